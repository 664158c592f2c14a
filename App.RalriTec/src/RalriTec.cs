/*
 * Holds small data carriers: a generic bookmark wrapper, area selection and area code records,
 * login and authorization results, listing rows with share counters, share and memo records, and a
 * dong/ho search row. None of them has behaviour. Most values are strings, so counts, prices and
 * statuses must be parsed or compared as text by the caller.
 */
using System.Collections.Generic;
using System.Data;

namespace App.RalriTec
{
    /// <summary>
    /// Pairs a listing key (saleType, articleNo) with a payload of any type T. articleNo is a long
    /// here, while the other classes keep the article number as a string, so matching a bookmark to
    /// them needs a conversion.
    /// </summary>
    public class Bookmark<T>
    {
        public int saleType { get; set; }
        public long articleNo { get; set; }
        /// <summary>
        /// 숫적반 그리드에 들어갈 리스트
        /// </summary>
        public T itemData { get; set; }
    }


    public class AreaData
    {
        public string AreaMain { get; set; }
        public string AreaSub { get; set; }
        public string AreaDetail { get; set; }
        /// <summary>
        /// A DataRow stays tied to its DataTable, so holding it here keeps that table reachable.
        /// Reading the row also shows later edits made through the table.
        /// </summary>
        public DataRow drArea { get; set; }             // GUU LIST DATA..
    }

    public class AreaCode
    {
        /// <summary>
        /// 시군구 , 지역코드 내역
        /// </summary>
        public string AreaCD { get; set; }
        public string AreaNM { get; set; }
        /// <summary>
        /// ParentCD, Lvl and Seq are plain values. Nothing here checks that ParentCD names an
        /// existing AreaCD or that Seq is unique.
        /// </summary>
        public string ParentCD { get; set; }
        public int Lvl { get; set; }
        public int Seq { get; set; }
    }

    public class LoginData
    {
        /// <summary>
        /// Result is a string, not a bool, so success is decided by comparing text.
        /// </summary>
        public string Result { get; set; }
        public string msg { get; set; }
        public UserLoginData Data { get; set; }
    }

    public class NaverAuthData
    {
        /// <summary>
        /// Both values are kept as raw strings, and this class does no parsing of the cookie
        /// string.
        /// </summary>
        public string Authorization { get; set; }
        public string Cookies { get; set; }
    }

    public class AreaSaleData
    {
        /// <summary>
        /// 매물결과 조회를 위한 필드값
        /// </summary>
        public bool nextpage { get; set; }
        public List<AreaSaleList> list { get; set; }
    }

    public class AreaSaleList
    {
        /// <summary>
        /// 매물결과 조회를 위한 필드값
        /// </summary>
        public string areadetail { get; set; }
        public string articleno { get; set; }
        public string rltrnm { get; set; }
        public string addrnm { get; set; }
        public string addrdetail { get; set; }
        public string atclnm { get; set; }
        public string tradtpcd { get; set; }
        public string atclrlettp { get; set; }
        public string leaseprc { get; set; }
        public string rentpr { get; set; }
        public string spc1 { get; set; }
        public string spc2 { get; set; }
        public string flrInfo { get; set; }
        public string direction { get; set; }
        public string atclfetrdesc { get; set; }
        public string taglist { get; set; }
        public string atclcfmymd { get; set; }
        public string naver_id { get; set; }

        /// <summary>
        /// 쉐어 제안 관련 필드값
        /// </summary>
        public string Idx { get; set; }
        /// <summary>
        /// The share counters are strings, so parse them before arithmetic. Compared as text, "10"
        /// sorts before "9".
        /// </summary>
        public string MyCnt { get; set; }
        public string Reqstaus { get; set; }
        public string Reqcnt { get; set; }
        public string Rescnt { get; set; }
    }

    /// <summary>
    /// 매물 쉐어 정보 조회
    /// </summary>
    public class ShareInfoData
    {
        public string ShareIdx { get; set; }
        public string AreaDetail { get; set; }
        public string RltrNM { get; set; }
        public string ArticleNo { get; set; }
        public string MainAdress { get; set; }
        public string SubAdress { get; set; }
        public string OnwerName { get; set; }
        public string TelType { get; set; }
        public string TelNumber { get; set; }
        public string ShareCnt { get; set; }
    }

    /// <summary>
    /// 매물 쉐어 상태
    /// </summary>
    public class ShareIngType
    {
        /// <summary>
        /// Repeats the share fields at the end of AreaSaleList, but under different casing (idx
        /// versus Idx, ArticleNo versus articleno). Copying between the two types is therefore
        /// manual.
        /// </summary>
        public string idx { get; set; }
        public string ArticleNo { get; set; }
        public string Reqstaus { get; set; }
        public string Reqcnt { get; set; }
        public string Rescnt { get; set; }
    }

    /// <summary>
    /// 매물 메모 정보
    /// </summary>
    public class MemoInfoData
    {

        public string UserId { get; set; }
        public string NaverId { get; set; }
        public string ArticleNo { get; set; }
        public string ArticleName { get; set; }
        public string RletTpCd { get; set; }
        public string DetailAddress { get; set; }
        public string memo { get; set; }
    }


    public class DongHoSearchData
    {
        /// <summary>
        /// Every member is an uppercase-named string, including the price fields, so numeric use
        /// needs parsing.
        /// </summary>
        public string COMPLEXNO { get; set; }
        public string ARTICLENO { get; set; }
        public string DONG { get; set; }
        public string HO { get; set; }
        public string TRADETYPECODE { get; set; }
        public string TRADETYPENAME { get; set; }
        public string DEALORWARRANTPRC { get; set; }
        public string RENTPRICE { get; set; }
        public string DETAILDATA { get; set; }
    }
}
