/*
 * One listing row with realtor contact members. Its listing summary members match those of
 * ArticleList and MyArticleList, and its representativeName, address and phone numbers also appear
 * in ArticleRealtor. The class is a standalone property bag with no base class or behaviour. The
 * repeated members are therefore copies rather than shared definitions and must be edited in every
 * type that declares them.
 */
using System.Collections.Generic;

namespace App.RalriTec
{
    /// <summary>
    /// Despite the name, this holds a single row, not a collection; a set of rows would be a
    /// List&lt;RealtorList&gt;.
    /// </summary>
    public class RealtorList
    {
        public string articleNo { get; set; }
        public string articleName { get; set; }
        public string articleStatus { get; set; }
        public string realEstateTypeCode { get; set; }
        public string realEstateTypeName { get; set; }
        public string articleRealEstateTypeCode { get; set; }
        public string articleRealEstateTypeName { get; set; }
        public string tradeTypeCode { get; set; }
        public string tradeTypeName { get; set; }
        public string verificationTypeCode { get; set; }
        public string floorInfo { get; set; }
        public string priceChangeState { get; set; }
        public bool isPriceModification { get; set; }
        public string dealOrWarrantPrc { get; set; }
        public string areaName { get; set; }
        public int area1 { get; set; }
        public int area2 { get; set; }
        public string direction { get; set; }
        public string articleConfirmYmd { get; set; }
        public string representativeImgUrl { get; set; }
        public string representativeImgTypeCode { get; set; }
        public string representativeImgThumb { get; set; }
        public int siteImageCount { get; set; }
        public string articleFeatureDesc { get; set; }
        public List<string> tagList { get; set; }
        public string buildingName { get; set; }
        public int sameAddrCnt { get; set; }
        public int sameAddrDirectCnt { get; set; }
        public string sameAddrMaxPrc { get; set; }
        public string sameAddrMinPrc { get; set; }
        public string cpid { get; set; }
        public string cpName { get; set; }
        public string cpPcArticleUrl { get; set; }
        public string cpPcArticleBridgeUrl { get; set; }
        public bool cpPcArticleLinkUseAtArticleTitleYn { get; set; }
        public bool cpPcArticleLinkUseAtCpNameYn { get; set; }
        public string cpMobileArticleUrl { get; set; }
        public bool cpMobileArticleLinkUseAtArticleTitleYn { get; set; }
        public bool cpMobileArticleLinkUseAtCpNameYn { get; set; }
        /// <summary>
        /// Coordinates are strings, unlike the doubles in ArticleRealtor, so converting between the
        /// two types requires parsing.
        /// </summary>
        public string latitude { get; set; }
        public string longitude { get; set; }
        public bool isLocationShow { get; set; }
        public string realtorName { get; set; }
        public string realtorId { get; set; }
        public bool tradeCheckedByOwner { get; set; }
        public bool isDirectTrade { get; set; }
        public bool isInterest { get; set; }
        public bool isComplex { get; set; }
        public string detailAddress { get; set; }
        public string detailAddressYn { get; set; }
        public string representativeName { get; set; }
        public string address { get; set; }
        /// <summary>
        /// Phone numbers are plain strings, with no format enforced here.
        /// </summary>
        public string representativeTelNo { get; set; }
        public string cellPhoneNo { get; set; }
    }
}
