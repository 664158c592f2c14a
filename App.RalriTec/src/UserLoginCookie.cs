namespace App.RalriTec
{
    /// <summary>
    /// ?ъ슜?먯씤利앹젙蹂댁븘?댄듃
    /// </summary>
    public class UserLoginCookie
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
        /// ?ъ슜?먯궗?댄듃沅뚰븳 肄붾뱶
        /// </summary>
        public string SiteAuthCD { get; set; }
    }
}
