using System.Collections.Generic;

namespace App.RalriTec
{
    /// <summary>
    /// ?ъ슜?먯씤利앹젙蹂댁븘?댄듃
    /// </summary>
    public class UserDetail
    {
        /// <summary>
        /// dmltype
        /// </summary>
        public string DMLTYPE { get; set; }
        /// <summary>
        /// ?ъ슜?먯븘?대뵒
        /// </summary>
        public string USER_ID { get; set; }
        /// <summary>
        /// ?ъ슜?먯씠由?
        /// </summary>
        public string USER_NM { get; set; }
        /// <summary>
        /// 鍮꾨?踰덊샇
        /// </summary>
        public string USERPW { get; set; }
        /// <summary>
        /// 沅뚰븳肄붾뱶
        /// </summary>
        public string AUTH { get; set; }
        /// <summary>
        /// ?ъ슜?먯긽?쒕列곹겕 肄붾뱶
        /// </summary>
        public string STATUS { get; set; }

        /// <summary>
        /// ?ъ슜?먯쟾?붾쾲??
        /// </summary>
        public string USERTEL { get; set; }

        /// <summary>
        /// ?대찓??
        /// </summary>
        public string EMAIL { get; set; }

        /// <summary>
        /// 硫붾え
        /// </summary>
        public string MEMO { get; set; }

        /// <summary>
        /// ?ъ슜?먯궗?댄듃 沅뚰븳 肄붾뱶(?대? 肄붾뱶???곌?)
        /// </summary>
        public string SITEAUTHCD { get; set; }
        /// <summary>
        /// ?띿썝紐?
        /// </summary>
        public string CORPNAME { get; set; }
        /// <summary>
        /// ?ъ뾽?먮벉?명솚踰
        /// </summary>
        public string CORPNUMBER { get; set; }
        /// <summary>
        /// ?먮벉援щ텇 肄붾뱶
        /// </summary>
        public string CORPTYPE { get; set; }
        /// <summary>
        /// 鍮꾨버?깅줉踰
        /// </summary>
        public string REGNUMBER { get; set; }
        /// <summary>
        /// 硫붾땲?epm肄붾뱶
        /// </summary>
        public string MANAGERID { get; set; }
        /// <summary>
        /// 二쇨151쓽二쇱냼
        /// </summary>
        public string AREAMAIN { get; set; }
        /// <summary>
        /// The second and third address sets repeat AREAMAIN, AREASUB and AREADETAIL; each slot is
        /// filled on its own, and this class does not keep them in step.
        /// </summary>
        public string AREAMAIN2 { get; set; }
        public string AREAMAIN3 { get; set; }
        /// <summary>
        /// 二쇱냼?대쫫
        /// </summary>
        public string AREASUB { get; set; }
        /// <summary>
        /// Holds the second and third values of the AREASUB field.
        /// </summary>
        public string AREASUB2 { get; set; }
        public string AREASUB3 { get; set; }
        /// <summary>
        /// ?곸꽭二쇱냼
        /// </summary>
        public string AREADETAIL { get; set; }
        /// <summary>
        /// Holds the second and third values of the AREADETAIL field; no combined value is built
        /// here from the numbered slots.
        /// </summary>
        public string AREADETAIL2 { get; set; }
        public string AREADETAIL3 { get; set; }
        /// <summary>
        /// 蹂듧빀二쇱냼
        /// </summary>
        public string AREAFULLDATA { get; set; }
        /// <summary>
        /// ?대쾭?꾩씠??
        /// </summary>
        public string NAVER_ID { get; set; }
        /// <summary>
        /// ?뚯궗遺?몄퐫??
        /// </summary>
        public string GroupID { get; set; }
        /// <summary>
        /// 怨꾩빟留뚮즺??
        /// </summary>
        public string TERMDT { get; set; }
        /// <summary>
        /// Same three fields as on UserLoginData, kept as plain strings with no checks in this
        /// class.
        /// </summary>
        public string CashgateNum1 { get; set; }
        public string CashgateNum2 { get; set; }
        public string CashgatePw { get; set; }
        /// <summary>
        /// 1 ?④굔李⑤━?댄듃 沅뚰븳????긽 1議곌굔 怨좎젙
        /// </summary>
        public int BuyAreaCount { get; set; } = 1;

        /// <summary>
        /// ?ъ슜???띿썝二쇱냼 由ъ뒪?
        /// </summary>
        public List<UserAreaList> userAreaLists { get; set; }

        /// <summary>
        /// ??젣?щ? Y(?쒖꽦?붾맂?곗씠?? or N(??젣??沅뚰븳紐⑤몢)
        /// </summary>
        public string DELYN { get; set; }
        /// <summary>
        /// ?앹꽦?먯븘?대뵒
        /// </summary>
        public string CREATE_ID { get; set; }
        /// <summary>
        /// ?앹꽦?쇱옄
        /// </summary>
        public string CREATE_DT { get; set; }
        /// <summary>
        /// ?섏젙?먯븘?대뵒
        /// </summary>
        public string UPDATE_ID { get; set; }
        /// <summary>
        /// ?섏젙?쇱쓽
        /// </summary>
        public string UPDATE_DT { get; set; }
    }

    /// <summary>
    /// ?ъ슜???듅???대? 由ъ뒪?
    /// </summary>
    public class UserAreaList
    {
        /// <summary>
        /// ?듅???대 肄붾뱶
        /// </summary>
        public string AreaMainCD { get; set; }
        /// <summary>
        /// ?듅???대 肄붾뱶
        /// </summary>
        public string AreaSubCD { get; set; }
        /// <summary>
        /// ?듅???대 肄붾뱶
        /// </summary>
        public string AreaDetailCD { get; set; }
        /// <summary>
        /// ?대??
        /// </summary>
        public string AreaMainNM { get; set; }
        /// <summary>
        /// ?대??
        /// </summary>
        public string AreaSubNM { get; set; }
        /// <summary>
        /// ?몃????대
        /// </summary>
        public string AreaDetailNM { get; set; }

        /// <summary>
        /// Defaults to the string "0", not to null or a bool, so code that reads it must compare
        /// strings. Unlike UserLoginData, the userAreaLists list on UserDetail has no initializer
        /// and is null until something assigns it.
        /// </summary>
        public string MainYN { get; set; } = "0";
    }

}
