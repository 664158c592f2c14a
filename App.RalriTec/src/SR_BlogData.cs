/*
 * Defines the nested shape of one property listing. BlogArticleMain carries an article number and
 * a real-estate type, and its blogArticleData groups the listing into sections: detail, addition,
 * facility, floor, price, realtor, space, tax, one-room, photos, land price and administration
 * cost. Every type here is a plain get/set property bag with no logic, so nothing checks or links
 * fields across sections. The same fact can appear in several sections with different types;
 * latitude, for example, is a string in detail and addition but a double in the realtor section.
 * Reference-typed members stay null until assigned, while int, double and bool members fall back
 * to 0, 0.0 and false, so a missing value cannot be told apart from a real zero or false.
 */
using Microsoft.SqlServer.Server;
using System;
using System.Collections.Generic;

namespace App.RalriTec
{
    class SR_BlogData
    {
    }

    public class BlogArticleMain
    {
        /// <summary>
        /// ArticleNo and the type code and name sit beside blogArticleData rather than inside it.
        /// BlogArticleDetail and BlogArticleAddition hold their own articleNo and real-estate type
        /// fields, and nothing keeps these copies equal.
        /// </summary>
        public string ArticleNo { get; set; }
        public string realestateTypeCode { get; set; }
        public string realestateTypeName { get; set; }

        /// <summary>
        /// Null until assigned. Any path through it, such as
        /// blogArticleData.articlePrice.dealPrice, needs a null check at each step.
        /// </summary>
        public BlogArticleData blogArticleData { get; set; }
    }

    public class BlogArticleData
    {
        public BlogArticleDetail articleDetail { get; set; }
        public BlogArticleAddition articleAddition { get; set; }
        public BlogArticleFacility articleFacility { get; set; }
        public BlogArticleFloor articleFloor { get; set; }
        public BlogArticleNoneHscp articleNoneHscp { get; set; }
        public BlogArticlePrice articlePrice { get; set; }
        public BlogArticleRealtor articleRealtor { get; set; }
        public BlogArticleSpace articleSpace { get; set; }
        public BlogArticleTax articleTax { get; set; }
        public BlogArticleOneroom articleOneroom { get; set; }
        /// <summary>
        /// A plain list of strings, filled apart from the section properties; nothing here ties an
        /// entry to whether a section is set.
        /// </summary>
        public List<string> articleExistTabs { get; set; }
        /// <summary>
        /// Photos keep the order of the list itself. Each BlogArticlePhoto also carries an
        /// imageOrder number, and nothing here sorts the list by it.
        /// </summary>
        public List<BlogArticlePhoto> articlePhotos { get; set; }
        public BlogLandPrice landPrice { get; set; }
        public BlogAdministrationCostInfo administrationCostInfo { get; set; }
        /// <summary>
        /// BlogArticleAddition has its own isVrExposed; the two flags are separate fields and can
        /// differ.
        /// </summary>
        public bool isVrExposed { get; set; }
    }

    public class BlogAdministrationCostInfo
    {
        public string chargeCodeType { get; set; }
        public string chargeCriteriaCode { get; set; }
        /// <summary>
        /// A single object rather than a list, so one cost info holds only one detail code type and
        /// one fee amount.
        /// </summary>
        public BlogEtcFeeDetails etcFeeDetails { get; set; }
    }
    /// <summary>
    /// Summary of the listing that repeats many detail fields in looser types. Prices such as
    /// rentPrc, dealOrWarrantPrc and the sameAddr min and max are strings here, while
    /// BlogArticlePrice holds prices as int.
    /// </summary>
    public class BlogArticleAddition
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
        /// <summary>
        /// area1 and area2 are ints, so fractional areas cannot be held here; BlogArticleSpace
        /// keeps its areas as double.
        /// </summary>
        public int area1 { get; set; }
        public int area2 { get; set; }
        public string direction { get; set; }
        public string articleConfirmYmd { get; set; }
        public string representativeImgUrl { get; set; }
        public string representativeImgTypeCode { get; set; }
        public string representativeImgThumb { get; set; }
        /// <summary>
        /// A stored count, not derived from articlePhotos, so the two can disagree.
        /// </summary>
        public int siteImageCount { get; set; }
        public string articleFeatureDesc { get; set; }
        public List<string> tagList { get; set; }
        public string buildingName { get; set; }
        /// <summary>
        /// The same-address counts are ints, but the matching max and min prices below are strings,
        /// so comparing prices needs parsing first.
        /// </summary>
        public int sameAddrCnt { get; set; }
        public int sameAddrDirectCnt { get; set; }
        public string sameAddrMaxPrc { get; set; }
        public string sameAddrMinPrc { get; set; }
        public string cpid { get; set; }
        public string cpName { get; set; }
        public string cpPcArticleUrl { get; set; }
        public string cpPcArticleBridgeUrl { get; set; }
        /// <summary>
        /// These link-use flags are bools, whereas BlogArticleDetail keeps its yes/no values, such
        /// as directTradeYN, as strings.
        /// </summary>
        public bool cpPcArticleLinkUseAtArticleTitleYn { get; set; }
        public bool cpPcArticleLinkUseAtCpNameYn { get; set; }
        public string cpMobileArticleUrl { get; set; }
        public bool cpMobileArticleLinkUseAtArticleTitleYn { get; set; }
        public bool cpMobileArticleLinkUseAtCpNameYn { get; set; }
        /// <summary>
        /// Coordinates are strings here, so any map or distance use must parse them; an empty or
        /// malformed value fails numeric parsing.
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
        public bool isVrExposed { get; set; }
        public bool isSafeLessorOfHug { get; set; }
    }

    /// <summary>
    /// Full listing record in which most values are strings, including counts like roomCount and
    /// aptHouseholdCount. Only totalDongCount, walkingTimeToNearSubway and parkingCount are ints.
    /// </summary>
    public class BlogArticleDetail
    {
        public string articleNo { get; set; }
        public string articleName { get; set; }
        public string articleSubName { get; set; }
        public string cpId { get; set; }
        public string cortarNo { get; set; }
        public string hscpNo { get; set; }
        public string ptpNo { get; set; }
        public string ptpName { get; set; }
        public string tradeBuildingTypeCode { get; set; }
        /// <summary>
        /// Dates are plain strings, so ordering or range checks need parsing. A direct string
        /// comparison orders correctly only when both values share one fixed-width format.
        /// </summary>
        public string exposeStartYMD { get; set; }
        public string exposeEndYMD { get; set; }
        public string buildNo { get; set; }
        public string articleConfirmYMD { get; set; }
        /// <summary>
        /// Values ending in YN or Yn are strings, while the flags at the end of this class are
        /// bools; both kinds sit side by side in one record.
        /// </summary>
        public string tradeCompleteYN { get; set; }
        public string aptName { get; set; }
        public string aptHeatMethodTypeName { get; set; }
        public string aptHeatFuelTypeName { get; set; }
        public string aptParkingCount { get; set; }
        public string aptParkingCountPerHousehold { get; set; }
        public string aptHouseholdCount { get; set; }
        public string aptConstructionCompanyName { get; set; }
        public string aptUseApproveYmd { get; set; }
        public string isaleDealRestrictionCode { get; set; }
        public int totalDongCount { get; set; }
        public string articleStatusCode { get; set; }
        public string articleTypeCode { get; set; }
        public string realestateTypeCode { get; set; }
        public string realestateTypeName { get; set; }
        public string tradeTypeCode { get; set; }
        public string tradeTypeName { get; set; }
        public string verificationTypeCode { get; set; }
        public string verificationTypeName { get; set; }
        public string applyYN { get; set; }
        public string directTradeYN { get; set; }
        public string mapLocationIndicationYn { get; set; }
        public string latitude { get; set; }
        public string longitude { get; set; }
        public string cityNo { get; set; }
        public string cityName { get; set; }
        public string divisionName { get; set; }
        public string sectionName { get; set; }
        public string householdCountByPtp { get; set; }
        public string realtorId { get; set; }
        public int walkingTimeToNearSubway { get; set; }
        /// <summary>
        /// Each entry is an image reference whose id, order, source and type fields match four of
        /// the fields in BlogArticlePhoto.
        /// </summary>
        public List<BlogGrandPlanList> grandPlanList { get; set; }
        public string detailAddress { get; set; }
        public string exposureAddress { get; set; }
        public string roomCount { get; set; }
        public string bathroomCount { get; set; }
        public string moveInTypeCode { get; set; }
        public string moveInTypeName { get; set; }
        public string moveInDiscussionPossibleYN { get; set; }
        public string moveInPossibleYmd { get; set; }
        public string originBuildingName { get; set; }
        public string buildingName { get; set; }
        public string articleFeatureDescription { get; set; }
        public string detailDescription { get; set; }
        /// <summary>
        /// parkingCount is an int, but parkingPerHouseholdCount and aptParkingCount are strings, so
        /// mixing them in arithmetic needs parsing.
        /// </summary>
        public int parkingCount { get; set; }
        public string parkingPerHouseholdCount { get; set; }
        public string parkingPossibleYN { get; set; }
        public string duplexYN { get; set; }
        public string floorLayerName { get; set; }
        public bool hasBuildingUnitInfo { get; set; }
        public string principalUse { get; set; }
        public List<string> tagList { get; set; }
        public bool isInterest { get; set; }
        public bool isFalseHoodDeclared { get; set; }
        public string kisoConnectionYN { get; set; }
        public string detailAddressYn { get; set; }
        public bool isComplex { get; set; }
        public bool isOwnerTradeCompleted { get; set; }
        public bool isSafeLessorOfHug { get; set; }
    }

    public class BlogArticleFacility
    {
        public string directionTypeCode { get; set; }
        public string directionTypeName { get; set; }
        public string directionBaseTypeCode { get; set; }
        public string directionBaseTypeName { get; set; }
        public string entranceTypeCode { get; set; }
        public string entranceTypeName { get; set; }
        public string usageTypeCode { get; set; }
        public string usageTypeName { get; set; }
        /// <summary>
        /// airconFacilityList is one string and airconFacilities is a list; the two properties are
        /// set on their own, and nothing here builds one from the other.
        /// </summary>
        public string airconFacilityList { get; set; }
        public List<string> airconFacilities { get; set; }
        public string floorAreaRatio { get; set; }
        public string buildingCoverageRatio { get; set; }
    }

    public class BlogArticleFloor
    {
        /// <summary>
        /// All floor values are strings. Nothing checks that the upperground and underground counts
        /// add up to totalFloorCount; for example, "15" and "2" against "17" would need parsing
        /// before any such check.
        /// </summary>
        public string totalFloorCount { get; set; }
        public string undergroundFloorCount { get; set; }
        public string uppergroundFloorCount { get; set; }
        public string floorTypeCode { get; set; }
        public string floorInputMethodCode { get; set; }
        public string correspondingFloorCount { get; set; }
        public string buildingHighestFloor { get; set; }
        public string complexHighestFloor { get; set; }
    }

    public class BlogArticleNoneHscp
    {
    }

    public class BlogArticleOneroom
    {
        public string buildingType { get; set; }
        public string roomType { get; set; }
        /// <summary>
        /// Same split as in the facility section: roomFacilityCodes is one string and
        /// roomFacilities a list, with no link kept between them.
        /// </summary>
        public string roomFacilityCodes { get; set; }
        public List<string> roomFacilities { get; set; }
        public string roofTopYN { get; set; }
    }

    public class BlogArticlePhoto
    {
        public string imageKey { get; set; }
        public string imageSrc { get; set; }
        public string imageType { get; set; }
        public string imageId { get; set; }
        public string smallCategoryName { get; set; }
        public string registYmdt { get; set; }
        /// <summary>
        /// An int that reads 0 when unset, so an unset photo sorts alongside a photo whose order
        /// really is 0.
        /// </summary>
        public int imageOrder { get; set; }
    }

    public class BlogArticlePrice
    {
        /// <summary>
        /// Prices are ints, so each holds at most 2,147,483,647. A larger amount cannot be stored,
        /// and an absent price reads as 0.
        /// </summary>
        public int rentPrice { get; set; }
        public int dealPrice { get; set; }
        public int warrantPrice { get; set; }
        public int allWarrantPrice { get; set; }
        public int financePrice { get; set; }
        public int premiumPrice { get; set; }
        public int isalePrice { get; set; }
        public int allRentPrice { get; set; }
        /// <summary>
        /// The only non-integer price. It is stored as given, not computed here from dealPrice and
        /// the space values.
        /// </summary>
        public Double priceBySpace { get; set; }
        public int bondPrice { get; set; }
        public int middlePayment { get; set; }
    }

    public class BlogArticleRealtor
    {
        public string realtorId { get; set; }
        public string realtorName { get; set; }
        public string representativeName { get; set; }
        public string address { get; set; }
        public string establishRegistrationNo { get; set; }
        /// <summary>
        /// The counts are ints that default to 0, so "no deals" and "not supplied" look the same.
        /// </summary>
        public int dealCount { get; set; }
        public int leaseCount { get; set; }
        public int rentCount { get; set; }
        public int shortTermRentCount { get; set; }
        public string profileImageUrl { get; set; }
        public string profileFullImageUrl { get; set; }
        public int tradeCompleteCount { get; set; }
        public int ownerArticleCount { get; set; }
        public string badgeType { get; set; }
        /// <summary>
        /// The realtor's coordinates are doubles, unlike the string coordinates in the detail and
        /// addition sections.
        /// </summary>
        public double latitude { get; set; }
        public double longitude { get; set; }
        public string representativeTelNo { get; set; }
        public string cellPhoneNo { get; set; }
        /// <summary>
        /// The exposure flags sit beside the phone numbers, but nothing here hides a number when
        /// its flag is false; any caller that displays numbers has to check the flag.
        /// </summary>
        public bool isCellPhoneExposure { get; set; }
        public bool isRepresentativeTelExposure { get; set; }
        public string cortarNo { get; set; }
        public string exposeTelTypeCode { get; set; }
        public string homePageUrl { get; set; }
    }

    public class BlogArticleSpace
    {
        /// <summary>
        /// Spaces are doubles, while exclusiveRate below is a string that is not derived from them.
        /// </summary>
        public double supplySpace { get; set; }
        public double exclusiveSpace { get; set; }
        public double groundSpace { get; set; }
        public double totalSpace { get; set; }
        public double buildingSpace { get; set; }
        public double expectSpace { get; set; }
        public double groundShareSpace { get; set; }
        public string exclusiveRate { get; set; }
    }

    public class BlogArticleTax
    {
        /// <summary>
        /// Mixes int and Double members. totalPrice is a stored int, not a sum computed here, so it
        /// need not match the other fields.
        /// </summary>
        public int acquisitionTax { get; set; }
        public Double registTax { get; set; }
        public Double registFee { get; set; }
        public Double brokerFee { get; set; }
        public Double maxBrokerFee { get; set; }
        public int eduTax { get; set; }
        public int specialTax { get; set; }
        public int registApplyFee { get; set; }
        public Double digitalRevenuStamp { get; set; }
        public Double nationHouseBond { get; set; }
        public int totalPrice { get; set; }
    }

    public class BlogEtcFeeDetails
    {
        public string detailCodeType { get; set; }
        /// <summary>
        /// An int amount that defaults to 0 when unset.
        /// </summary>
        public int etcFeeAmount { get; set; }
        /// <summary>
        /// A list of code strings; it may be null when unset, so callers check it before
        /// enumerating.
        /// </summary>
        public List<string> includeCodeTypes { get; set; }
    }

    public class BlogGrandPlanList
    {
        public string imageId { get; set; }
        public int imageOrder { get; set; }
        public string imageSrc { get; set; }
        public string imageType { get; set; }
    }

    /// <summary>
    /// price and prevPrice are strings, while stdYear and stdYmd are ints that read 0 when unset.
    /// </summary>
    public class BlogLandPrice
    {
        public string hscpNo { get; set; }
        public string hscpType { get; set; }
        public string hscpNm { get; set; }
        public string bildNo { get; set; }
        public string dongNm { get; set; }
        public string hoFloor { get; set; }
        public string pilotiYn { get; set; }
        public string existHo { get; set; }
        public string price { get; set; }
        public string prevPrice { get; set; }
        public string ptpNo { get; set; }
        public string supplyArea { get; set; }
        public string totalArea { get; set; }
        public int stdYear { get; set; }
        public int stdYmd { get; set; }
    }
}
