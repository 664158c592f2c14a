/*
 * A page of listings: MyNewList wraps a list of MyArticleList entries with isMoreData, a
 * map-exposed count and a flag for non-map-exposed items. MyArticleList repeats ArticleAddition's
 * listing summary members and adds address, exposure and rent price members. The two types share
 * no base class, so changing one is not reflected in the other.
 */
using System.Collections.Generic;

namespace App.RalriTec
{
    public class MyNewList
    {
        /// <summary>
        /// Only a flag; the type carries no cursor or page number, so code requesting further pages
        /// must track its own position.
        /// </summary>
        public bool isMoreData { get; set; }
        public List<MyArticleList> articleList { get; set; }
        /// <summary>
        /// Stored separately from articleList, so it need not equal articleList.Count.
        /// </summary>
        public int mapExposedCount { get; set; }
        public bool nonMapExposedIncluded { get; set; }
    }

    public class MyArticleList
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
        /// Coordinates are strings here, as in ArticleAddition, and need parsing before any numeric
        /// use.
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
        public bool isVrExposed { get; set; }
        public bool isSafeLessorOfHug { get; set; }
        public string representativeImgUrl { get; set; }
        public string representativeImgTypeCode { get; set; }
        public string representativeImgThumb { get; set; }
        /// <summary>
        /// rentPrc and dealOrWarrantPrc are both text, so arithmetic on either needs parsing.
        /// </summary>
        public string rentPrc { get; set; }
        public string buildingTypeName { get; set; }
        public string virtualAddressYn { get; set; }
    }
}
