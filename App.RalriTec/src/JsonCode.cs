using System.Collections.Generic;

namespace App.RalriTec
{
    /// <summary>
    /// JsonCode ?대옒??
    /// </summary>
    public class JsonCode
    {
        /// <summary>
        /// A code-tree node. menuId and parentId link the nodes, and children holds the nested
        /// nodes.
        /// </summary>
        public string menuId { get; set; }
        public string parentId { get; set; }
        public string name { get; set; }
        /// <summary>
        /// Tells the tree view whether this node starts expanded.
        /// </summary>
        public bool open { get; set; }
        /// <summary>
        /// The full code record behind the node, so an edit can be made from the tree without
        /// another lookup.
        /// </summary>
        public JsonCodeData CodeData { get; set; }
        /// <summary>
        /// Null or empty for a leaf node.
        /// </summary>
        public List<JsonCode> children { get; set; }
    }

    public class JsonCodeData
    {
        /// <summary>
        /// Marks which data change to apply to this record when it is saved.
        /// </summary>
        public string DmlType { get; set; }

        /// <summary>
        /// 肄붾뱶洹몃９肄붾뱶
        /// </summary>
        public string GRP_CD { get; set; }
        /// <summary>
        /// 肄붾뱶
        /// </summary>
        public string CD { get; set; }
        /// <summary>
        /// 肄붾뱶紐
        /// </summary>
        public string CD_NM { get; set; }
        /// <summary>
        /// ?곸쐞肄붾뱶
        /// </summary>
        public string PRIOR_CD { get; set; }
        /// <summary>
        /// ?곸쐞肄붾뱶紐
        /// </summary>
        public string PRIOR_NM { get; set; }
        /// <summary>
        /// ?덈꺼
        /// </summary>
        public string LVL { get; set; }
        /// <summary>
        /// 肄붾뱶???肄붾뱶
        /// </summary>
        public string CD_TYPE_CD { get; set; }
        /// <summary>
        /// ?ㅻⅨ肄붾뱶(留ㅽ븨肄붾뱶?)
        /// </summary>
        public string OCD { get; set; }
        /// <summary>
        /// ?ъ슜?щ?
        /// </summary>
        public string USE_YN { get; set; }
        /// <summary>
        /// ?뺣젹?쒖꽌
        /// </summary>
        public string SEQ { get; set; }
        /// <summary>
        /// 肄붾뱶?ㅻ챸
        /// </summary>
        public string CD_DESC { get; set; }
        /// <summary>
        /// 誘멸뎄?꾩쁺??(?ш린濡?癒쇱?媛?吏꾧쾾???먭꺽移섑솕 ?덉젙愿??)
        /// </summary>
        public string ATTR1 { get; set; }
        /// <summary>
        /// '+'? ?쒖떆?섍퀬 蹂듭궗?몃? ?대┃???곸슜?섎룄濡
        /// </summary>
        public string ATTR2 { get; set; }
        /// <summary>
        /// ?먭꺽 肄붾뱶濡?URL?몃? ?깅줉?덈떎媛? 肄붾뱶泥섎읆媛??⑸땲??
        /// </summary>
        public string ATTR3 { get; set; }
        /// <summary>
        /// ?볤톼 ?붿껌諛쏆쓣 ?ㅼ씠踰꾧낵 ?곌껐??媛앹껜???좏겙 肄붾뱶 ???
        /// </summary>
        public string ATTR4 { get; set; }
        /// <summary>
        /// [諛쒗뻾??? codeAttr吏?뺣뒗 肄붾뱶?앹꽦 諛⑹떇?먯꽌 ?ъ슜???묐땲??
        /// </summary>
        public string ATTR5 { get; set; }
        /// <summary>
        /// [諛쒗뻾?  codeAttr吏?뺣뒗 肄붾뱶?앹꽦 諛⑹떇?먯꽌 ?ъ슜???묐땲??
        /// </summary>
        public string ATTR6 { get; set; }
        /// <summary>
        /// ?앹꽦臾닿린???앹꽦?쇱옄
        /// </summary>
        public string CREATE_DT { get; set; }
        /// <summary>
        /// ?앹꽦臾닿린???앹꽦?먯씠由
        /// </summary>
        public string CREATE_NM { get; set; }
        /// <summary>
        ///  ?섏젙臾닿린???섏젙?쇱옄
        /// </summary>
        public string UPDATE_DT { get; set; }
        /// <summary>
        ///  ?섏젙臾닿린???섏젙?먯씠由
        /// </summary>
        public string UPDATE_NM { get; set; }


    }
}
