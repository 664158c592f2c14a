/*
 * Listing search results: SaleList wraps a page of ArticleList entries with an isMoreData flag and
 * map-exposure figures, and ArticleList holds one listing summary. ComplexHoNmData is a compact
 * record of one unit's trade type and prices. All three types hold data only. ArticleList adds
 * members absent from the other listing types, such as BookMark, ComplexNo, addressName and
 * detailAddress2.
 */
using System.Collections.Generic;

namespace App.RalriTec
{
    public class SaleList
    {
        public bool isMoreData { get; set; }
        public List<ArticleList> articleList { get; set; }
        public int mapExposedCount { get; set; }
        public bool nonMapExposedIncluded { get; set; }
    }

    /// <summary>
    /// The attribute lets formatter-based runtime serializers that require it, such as
    /// BinaryFormatter, handle ArticleList; SaleList and ComplexHoNmData lack it, so those
    /// serializers reject them.
    /// </summary>
    [System.Serializable]
    public class ArticleList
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
        public string rentPrc { get; set; }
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
        public string virtualAddressYn { get; set; }
        public string addressName { get; set; }
        /// <summary>
        /// BookMark and ComplexNo use PascalCase, unlike the camelCase members around them, so any
        /// case-sensitive name-based mapping matches them only under these exact spellings.
        /// </summary>
        public string BookMark { get; set; }
         public string ComplexNo { get; set; }
        /// <summary>
        /// Initialised to string.Empty, so unlike the other strings here it is not null on a fresh
        /// object; assigning null explicitly is still allowed.
        /// </summary>
        public string detailAddress2 { get; set; } = string.Empty;

    }

    public class ComplexHoNmData
    {
        public string HoNm { get; set; }
        public string ArticleNo { get; set; }
        public string tradeTypeCode { get; set; }
        public string tradeTypeName { get; set; }
        public string dealOrWarrantPrc { get; set; }
        /// <summary>
        /// rentPrice here is a string while ArticlePrice.rentPrice is an int, so copying between
        /// them needs parsing or formatting.
        /// </summary>
        public string rentPrice { get; set; }
    }
}
