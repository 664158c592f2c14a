/*
 * Builds and reads the messages of an address search. The SaleDocData constructor fills a
 * WebsquareParam with fixed codes and puts the given address into swrd. SaleDocResultData holds
 * the reply as paging figures, a small status map and a list of DocDataList rows. The constructor
 * sets every WebsquareParam field and uses empty strings for the ones it does not use. Nothing
 * here sends the request or checks the reply.
 */
using System.Collections.Generic;

namespace App.RalriTec
{
    /// <summary>
    /// Holds the single websquare_param object the constructor creates; because a constructor with
    /// a parameter is declared, there is no parameterless one.
    /// </summary>
    public class SaleDocData
    {
        public WebsquareParam websquare_param { get; set; }

        /// <summary>
        /// address goes unchanged into swrd. A null address is stored as null, and swrd is the only
        /// field that can be null after construction.
        /// </summary>
        public SaleDocData(string address)
        {
            websquare_param = new WebsquareParam();
            // conn_menu_cls_cd through usg_cls_con are fixed literals, so instances differ only in
            // swrd.
            websquare_param.conn_menu_cls_cd = "01";
            websquare_param.prgs_mode_cls_cd = "01";
            websquare_param.inet_srch_cls_cd = "PR01";
            websquare_param.prgs_stg_cd = string.Empty;
            websquare_param.move_cls = string.Empty;
            websquare_param.swrd = address;
            // addr_cls and kind_cls are fixed to "3" and "all"; the setters are public, so a
            // caller can change them after construction.
            websquare_param.addr_cls = "3";
            websquare_param.kind_cls = "all";
            websquare_param.land_bing_yn = string.Empty;
            // The record-state filter is fixed to "현행".
            websquare_param.rgs_rec_stat = "현행";
            // admin_regn1 is the only region field given a value.
            websquare_param.admin_regn1 = "all";
            websquare_param.admin_regn2 = string.Empty;
            websquare_param.admin_regn3 = string.Empty;
            // lot_no through rd_buld_no2 are all left empty, so only swrd carries the address.
            websquare_param.lot_no = string.Empty;
            websquare_param.buld_name = string.Empty;
            websquare_param.buld_no_buld = string.Empty;
            websquare_param.buld_no_room = string.Empty;
            websquare_param.rd_name = string.Empty;
            websquare_param.rd_buld_no = string.Empty;
            websquare_param.rd_buld_no2 = string.Empty;
            websquare_param.issue_cls = "5";
            // pageIndex is left empty rather than set to a page number.
            websquare_param.pageIndex = string.Empty;
            // Asks for 1000 rows per page. If the reply honours it, 2,500 matches fill three pages
            // of 1000, 1000 and 500.
            websquare_param.pageUnit = 1000;
            websquare_param.cmort_flag = string.Empty;
            websquare_param.kap_seq_flag = string.Empty;
            websquare_param.trade_seq_flag = string.Empty;
            websquare_param.etdoc_sel_yn = string.Empty;
            websquare_param.show_cls = string.Empty;
            websquare_param.real_pin_con = string.Empty;
            websquare_param.svc_cls_con = string.Empty;
            websquare_param.item_cls_con = string.Empty;
            websquare_param.judge_enr_cls_con = string.Empty;
            websquare_param.cmort_cls_con = string.Empty;
            websquare_param.trade_cls_con = string.Empty;
            websquare_param.extend_srch = string.Empty;
            websquare_param.usg_cls_con = string.Empty;
        }

    }
    /// <summary>
    /// Flat parameter set; every member except pageUnit is a string, and the constructor above
    /// gives each one a value.
    /// </summary>
    public class WebsquareParam
    {
        public string conn_menu_cls_cd { get; set; }
        public string prgs_mode_cls_cd { get; set; }
        public string inet_srch_cls_cd { get; set; }
        public string prgs_stg_cd { get; set; }
        public string move_cls { get; set; }
        public string swrd { get; set; }
        public string addr_cls { get; set; }
        public string kind_cls { get; set; }
        public string land_bing_yn { get; set; }
        public string rgs_rec_stat { get; set; }
        public string admin_regn1 { get; set; }
        public string admin_regn2 { get; set; }
        public string admin_regn3 { get; set; }
        public string lot_no { get; set; }
        public string buld_name { get; set; }
        public string buld_no_buld { get; set; }
        public string buld_no_room { get; set; }
        public string rd_name { get; set; }
        public string rd_buld_no { get; set; }
        public string rd_buld_no2 { get; set; }
        public string issue_cls { get; set; }
        public string pageIndex { get; set; }
        /// <summary>
        /// The only int member, so unlike the others it cannot be empty; it is 0 until the
        /// constructor sets 1000.
        /// </summary>
        public int pageUnit { get; set; }
        public string cmort_flag { get; set; }
        public string kap_seq_flag { get; set; }
        public string trade_seq_flag { get; set; }
        public string etdoc_sel_yn { get; set; }
        public string show_cls { get; set; }
        public string real_pin_con { get; set; }
        public string svc_cls_con { get; set; }
        public string item_cls_con { get; set; }
        public string judge_enr_cls_con { get; set; }
        public string cmort_cls_con { get; set; }
        public string trade_cls_con { get; set; }
        public string extend_srch { get; set; }
        public string usg_cls_con { get; set; }

    }

    /// <summary>
    /// Reply wrapper; each of its three parts stays null unless assigned, so check before use.
    /// </summary>
    public class SaleDocResultData
    {
        public PaginationInfo paginationInfo { get; set; }

        public DataMap dataMap { get; set; }

        public List<DocDataList> dataList { get; set; }

    }

    /// <summary>
    /// Every field is a string, including numeric-looking ones such as buld_no, so values keep
    /// their text form, leading zeros included. Several names also appear in WebsquareParam
    /// (lot_no, buld_name, buld_no_buld, buld_no_room) and in DocRowData (real_indi_cont, lot_no,
    /// buld_name, buld_no_room).
    /// </summary>
    public class DocDataList
    {
        /// <summary>
        /// ?꾨＼二쇱냼
        /// </summary>
        public string rd_addr_detail { get; set; }
        /// <summary>
        /// PIN
        /// </summary>
        public string pin_land { get; set; }
        /// <summary>
        /// 吏?섏꽱?곗뿬遺
        /// </summary>
        public string pin_mid_spe_yn { get; set; }
        /// <summary>
        /// ?⑸룄 肄붾뱶
        /// </summary>
        public string use_cls_cd { get; set; }
        /// <summary>
        /// ?⑸룄 肄붾뱶
        /// </summary>
        public string juris_regt_no { get; set; }
        /// <summary>
        /// ?⑸룄 肄붾뱶
        /// </summary>
        public string buld_no_floor { get; set; }
        /// <summary>
        /// ?⑸룄 肄붾뱶 PIN
        /// </summary>
        public string wk_pin { get; set; }
        /// <summary>
        /// ?꾨＼二쇱냼
        /// </summary>
        public string rd_addr { get; set; }
        /// <summary>
        /// 嫄대Ъ 紐낆묶
        /// </summary>
        public string buld_name { get; set; }
        /// <summary>
        /// ?몃뒫踰덊샇
        /// </summary>
        public string buld_no_room { get; set; }
        /// <summary>
        /// 異붽?湲곕줉?ы빆
        /// </summary>
        public string addItem { get; set; }
        /// <summary>
        /// 援щ텇肄붾뱶
        /// </summary>
        public string real_cls_cd { get; set; }
        /// <summary>
        /// 吏踰?
        /// </summary>
        public string lot_no { get; set; }
        /// <summary>
        /// PIN
        /// </summary>
        public string pin { get; set; }
        /// <summary>
        /// ?쒕룄肄붾뱶
        /// </summary>
        public string sido { get; set; }
        /// <summary>
        /// 怨좎쑀踰덊샇
        /// </summary>
        public string land_seq { get; set; }
        /// <summary>
        /// ?대???뱀닔援щ텇肄붾뱶
        /// </summary>
        public string buld_no_inner { get; set; }
        /// <summary>
        /// 嫄대Ъ踰덊샇
        /// </summary>
        public string buld_no_buld { get; set; }
        /// <summary>
        /// ?듯빀?곸슜 ?щ? 肄붾뱶
        /// </summary>
        public string real_indi_cont_detail { get; set; }
        /// <summary>
        /// ?띿? 肄붾뱶
        /// </summary>
        public string real_indi_cont { get; set; }
        /// <summary>
        /// 嫄대Ъ踰덊샇
        /// </summary>
        public string buld_no { get; set; }
    }

    /// <summary>
    /// Four status strings from the reply; none is parsed here.
    /// </summary>
    public class DataMap
    {
        /// <summary>
        /// 愿댄샇媛 ?쏅씪??
        /// </summary>
        public string strInitSrch { get; set; }
        public string spcl_lect_yn { get; set; }
        public string swrd_check_rslt { get; set; }
        /// <summary>
        /// ?붾━?앹븴
        /// </summary>
        public string bSrchEngine { get; set; }
    }

    /// <summary>
    /// Paging figures as ints, and a missing one reads as 0. Nothing in this class computes one
    /// figure from another. Getting a page count from totalRecordCount and recordCountPerPage takes
    /// a ceiling division, so 2,500 records at 1,000 per page give 3 pages.
    /// </summary>
    public class PaginationInfo
    {
        /// <summary>
        /// ?꾩옱?섏씠吏 踰덊샇
        /// </summary>
        public int currentPageNo { get; set; }
        /// <summary>
        /// ?섏씠吏??異쒕젰???or 1000
        /// </summary>
        public int recordCountPerPage { get; set; }
        /// <summary>
        /// ?섏씠吏由ъ뒪?몄뿉 ?몄텧???섏씠吏 媛?(10)
        /// </summary>
        public int pageSize { get; set; }
        /// <summary>
        /// 愿묒뿭??꾩껜 ?섏씠吏 ?섏씠吏 ?섎굹???먭렇 ?섎? ?먯쑝濡?쟻?뺥빐?섍?吏怨		
        /// </summary>
        public int totalRecordCount { get; set; }
        /// <summary>
        /// ?꾩껜 ?섏씠吏 ?섎줈 怨꾩궛?묓븳媛?
        /// </summary>
        public int totalPageCount { get; set; }
        /// <summary>
        /// ?섏씠吏由ъ뒪???쒖옉 ?섏씠吏 踰덊샇
        /// </summary>
        public int firstPageNoOnPageList { get; set; }
        /// <summary>
        /// ?섏씠吏由ъ뒪??留덉?留??섏씠吏 踰덊샇
        /// </summary>
        public int lastPageNoOnPageList { get; set; }
        /// <summary>
        /// 由ъ뒪?몄쓽 ?꾩옱?섏씠吏???붿꼭??紐뉕굠吏寃쎌슦 移댁슫??
        /// </summary>
        public int firstRecordIndex { get; set; }
        /// <summary>
        /// 由ъ뒪?몄쓽 ?꾩옱?섏씠吏???쇨??섎（留덉????꾩씠?쒖닚??
        /// </summary>
        public int lastRecordIndex { get; set; }
        /// <summary>
        /// ?꾩옱 ?섏씠吏??踰덊샇
        /// </summary>
        public int firstPageNo { get; set; }
        /// <summary>
        /// ?꾩옱?섏씠吏??留덉?留됰쾲??
        /// </summary>
        public int lastPageNo { get; set; }
    }
}
