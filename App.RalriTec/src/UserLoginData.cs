using System.Collections.Generic;

namespace App.RalriTec
{
    /// <summary>
    /// ?ъ슜?먯씤利앹젙蹂댁븘?댄듃
    /// </summary>
    public class UserLoginData
    {
        /// <summary>
        /// ?ъ슜?먯븘?대뵒
        /// </summary>
        public string UserID { get; set; }
        /// <summary>
        /// ?ъ슜?먯씠由?
        /// </summary>
        public string UserNm { get; set; }
        /// <summary>
        /// 沅뚰븳肄붾뱶
        /// </summary>
        public string AuthCD { get; set; }
        /// <summary>
        /// 沅뚰븳紐?
        /// </summary>
        public string AuthNm { get; set; }
        /// <summary>
        /// ?ъ슜?먯궗?댄듃沅뚰븳 肄붾뱶
        /// </summary>
        public string SiteAuthCD { get; set; }
        /// <summary>
        /// ?ъ슜?먯궗?댄듃沅뚰븳 紐? 
        /// </summary>
        public string SiteAuthNM { get; set; }
        /// <summary>
        /// ?띿썝紐?
        /// </summary>
        public string CorpNM { get; set; }
        /// <summary>
        /// ?듅???대?
        /// </summary>
        public List<UserAreaList> userAreaLists { get; set; } = new List<UserAreaList>();
        /// <summary>
        /// ?대???쒖떆
        /// </summary>
        public string AreaMain { get; set; }
        /// <summary>
        /// ?대???쒖떆
        /// </summary>
        public string AreaSub { get; set; }
        /// <summary>
        /// ?몃????대???쒖떆
        /// </summary>
        public string AreaDetail { get; set; }
        /// <summary>
        /// 怨꾩빟湲곌컙(?쒖옉)
        /// </summary>
        public string StartDay { get; set; }
        /// <summary>
        /// 怨꾩빟湲곌컙(醫낅즺)
        /// </summary>
        public string EndDay { get; set; }
        /// <summary>
        /// ?대쾭?꾩씠??
        /// </summary>
        public string NaverID { get; set; }
        /// <summary>
        /// These three values are held as plain strings alongside the login data; nothing in this
        /// class checks or formats them.
        /// </summary>
        public string CashgateNum1 { get; set; }
        public string CashgateNum2 { get; set; }
        public string CashgatePw { get; set; }
        /// <summary>
        /// Starts at 1, so a new login object counts one purchased area even before any data is
        /// loaded into it.
        /// </summary>
        public int BuyAreaCount { get; set; } = 1;
    }
}
