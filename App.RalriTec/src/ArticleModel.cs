/*
 * Property bags for one listing's full detail. ArticleDetailData bundles one instance each of the
 * section classes below: detail, addition, facility, floor, price, realtor, space, tax, building
 * register and land price. It also holds tab names and photo entries. No type here has logic;
 * every member is a public auto-property, so values come only from whoever populates them. Unset
 * references and strings stay null and unset numbers stay 0 or false, so a reader must null-check
 * each section before descending into its fields.
 */
using System.Collections.Generic;

namespace App.RalriTec
{
    /// <summary>
    /// Each section property is set independently, so any section may be null while others are
    /// filled; guard every access separately.
    /// </summary>
    public class ArticleDetailData
    {
        public ArticleDetail articleDetail { get; set; }
        public ArticleAddition articleAddition { get; set; }
        public ArticleFacility articleFacility { get; set; }
        public ArticleFloor articleFloor { get; set; }
        public ArticlePrice articlePrice { get; set; }            
        public ArticleRealtor articleRealtor { get; set; }
        public ArticleSpace articleSpace { get; set; }
        public ArticleTax articleTax { get; set; }
        /// <summary>
        /// A null list is distinct from an empty one, so check for null before iterating.
        /// </summary>
        public List<string> articleExistTabs { get; set; }
        /// <summary>
        /// Elements are typed as object and carry no compile-time shape; their runtime type is
        /// whatever the populating code puts in, so readers must cast or inspect each element.
        /// </summary>
        public List<object> articlePhotos { get; set; }
        public ArticleBuildingRegister articleBuildingRegister { get; set; }
        public LandPrice landPrice { get; set; }
    }

    /// <summary>
    /// Most values here are strings, including coordinates, counts and yes/no flags. Only
    /// totalDongCount, walkingTimeToNearSubway, monthlyManagementCost, parkingCount and the bool
    /// members are typed, so arithmetic or comparison on the string members needs parsing first.
    /// </summary>
    public class ArticleDetail
    {
        public string articleNo { get; set; }
        public string articleName { get; set; }
        public string articleSubName { get; set; }
        public string cpId { get; set; }
        public string cortarNo { get; set; }
        public string tradeBuildingTypeCode { get; set; }
        /// <summary>
        /// These date values are raw strings, not DateTime. String comparison matches date order
        /// only when both strings share one fixed-width format; otherwise parse before range
        /// checks.
        /// </summary>
        public string exposeStartYMD { get; set; }
        public string exposeEndYMD { get; set; }
        public string articleConfirmYMD { get; set; }
        public string aptName { get; set; }
        public string aptHeatMethodTypeName { get; set; }
        public string aptHeatFuelTypeName { get; set; }
        /// <summary>
        /// These apartment counts are strings while totalDongCount is an int, so the two cannot be
        /// compared or summed without converting.
        /// </summary>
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
        /// <summary>
        /// Members ending in YN or Yn are strings in this class, unlike the bool members further
        /// down. Test them by string comparison, and remember that null is a separate case from any
        /// flag text.
        /// </summary>
        public string directTradeYN { get; set; }
        public string mapLocationIndicationYn { get; set; }
        public string tradeCompleteYN { get; set; }
        public string buildingTypeName { get; set; }
        public string applyYN { get; set; }
        /// <summary>
        /// Coordinates are strings here but doubles in ArticleRealtor, so map or distance code must
        /// parse these before combining the two.
        /// </summary>
        public string latitude { get; set; }
        public string longitude { get; set; }
        public string pnu { get; set; }
        public string cityNo { get; set; }
        public string cityName { get; set; }
        public string divisionName { get; set; }
        public string sectionName { get; set; }
        public string realtorId { get; set; }
        /// <summary>
        /// An unassigned int reads as 0, so 0 here cannot be told apart from a missing value. The
        /// same holds for monthlyManagementCost and parkingCount.
        /// </summary>
        public int walkingTimeToNearSubway { get; set; }
        public List<object> grandPlanList { get; set; }
        public string detailAddress { get; set; }
        public string jibunAddressExposureYn { get; set; }
        public string etcAddress { get; set; }
        public string exposureAddress { get; set; }
        public string virtualAddressYn { get; set; }
        public string roomCount { get; set; }
        public string bathroomCount { get; set; }
        public string moveInTypeCode { get; set; }
        public string moveInTypeName { get; set; }
        public string moveInDiscussionPossibleYN { get; set; }
        public string moveInPossibleYmd { get; set; }
        public int monthlyManagementCost { get; set; }
        public string buildingTypeCode { get; set; }
        public string oneroomShapeCode { get; set; }
        public string articleFeatureDescription { get; set; }
        public string detailDescription { get; set; }
        public int parkingCount { get; set; }
        public string parkingPerHouseholdCount { get; set; }
        public string parkingPossibleYN { get; set; }
        public string duplexYN { get; set; }
        public string floorLayerName { get; set; }
        public bool hasBuildingUnitInfo { get; set; }
        public string lawUsage { get; set; }
        public List<string> tagList { get; set; }
        public bool isInterest { get; set; }
        public bool isFalseHoodDeclared { get; set; }
        public string kisoConnectionYN { get; set; }
        public string detailAddressYn { get; set; }
        public bool isComplex { get; set; }
        public bool isOwnerTradeCompleted { get; set; }
    }

    /// <summary>
    /// Repeats several identity members of ArticleDetail, such as articleNo, tradeTypeCode,
    /// realtorId and the coordinates, under partly different casing: realEstateTypeCode against
    /// realestateTypeCode, and cpid against cpId. Nothing here keeps the two copies in step, so
    /// code editing one copy has to decide which one it treats as authoritative.
    /// </summary>
    public class ArticleAddition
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
        /// <summary>
        /// The price arrives as text, unlike the int members of ArticlePrice, so numeric use
        /// requires parsing whatever format the populating code wrote.
        /// </summary>
        public string dealOrWarrantPrc { get; set; }
        public string areaName { get; set; }
        /// <summary>
        /// Whole-number areas; an int cannot hold a fractional part, whereas ArticleSpace keeps
        /// areas as double.
        /// </summary>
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
        /// <summary>
        /// The same-address counts are ints but the matching max and min prices are strings, so
        /// range checks across same-address listings need those two parsed.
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
        /// These link-use members end in Yn yet are bool, unlike the string YN members of
        /// ArticleDetail, so the suffix alone does not reveal a member's type.
        /// </summary>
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
    }

    /// <summary>
    /// Each facility group is stored twice: once as a single string and once as a
    /// List&lt;string&gt;, as in lifeFacilityList and lifeFacilities. No code links a pair, so a
    /// writer updating one form must update the other for readers to see consistent data.
    /// </summary>
    public class ArticleFacility
    {
        public string directionTypeCode { get; set; }
        public string directionTypeName { get; set; }
        public string directionBaseTypeCode { get; set; }
        public string directionBaseTypeName { get; set; }
        public string entranceTypeCode { get; set; }
        public string entranceTypeName { get; set; }
        public string buildingUseAprvYmd { get; set; }
        public string heatMethodTypeCode { get; set; }
        public string heatMethodTypeName { get; set; }
        public string heatFuelTypeCode { get; set; }
        public string heatFuelTypeName { get; set; }
        public string lifeFacilityList { get; set; }
        public List<string> lifeFacilities { get; set; }
        public string securityFacilityList { get; set; }
        public List<string> securityFacilities { get; set; }
        public string etcFacilityList { get; set; }
        public List<string> etcFacilities { get; set; }
        /// <summary>
        /// These ratios are strings here, while the comparable bcRat and vlRat in
        /// ArticleBuildingRegister are doubles.
        /// </summary>
        public string floorAreaRatio { get; set; }
        public string buildingCoverageRatio { get; set; }
        public string facilityVeranda { get; set; }
    }

    /// <summary>
    /// All floor counts are strings, so underground plus upperground must be parsed before summing.
    /// ArticleBuildingRegister keeps comparable counts, grndFlrCnt and ugrndFlrCnt, as int.
    /// </summary>
    public class ArticleFloor
    {
        public string totalFloorCount { get; set; }
        public string undergroundFloorCount { get; set; }
        public string uppergroundFloorCount { get; set; }
        public string floorTypeCode { get; set; }
        public string floorInputMethodCode { get; set; }
        public string correspondingFloorCount { get; set; }
    }

    /// <summary>
    /// Amounts are int, whose maximum is 2,147,483,647. A sum such as dealPrice plus premiumPrice
    /// is computed in int and wraps silently in an unchecked context unless one operand is widened
    /// to long first. priceBySpace alone is double.
    /// </summary>
    public class ArticlePrice       
    {
        public int rentPrice { get; set; }
        public int dealPrice { get; set; }
        public int warrantPrice { get; set; }
        public int allWarrantPrice { get; set; }
        public string financeTypeCode { get; set; }
        public int financePrice { get; set; }
        public int premiumPrice { get; set; }
        public int isalePrice { get; set; }
        public int allRentPrice { get; set; }
        public double priceBySpace { get; set; }
        public int bondPrice { get; set; }
        public int middlePayment { get; set; }
    }

    public class ArticleRealtor
    {
        public string realtorId { get; set; }
        public string realtorName { get; set; }
        public string representativeName { get; set; }
        public string address { get; set; }
        public string establishRegistrationNo { get; set; }
        public int dealCount { get; set; }
        public int leaseCount { get; set; }
        public int rentCount { get; set; }
        public int shortTermRentCount { get; set; }
        public string profileImageUrl { get; set; }
        public string profileFullImageUrl { get; set; }
        public int tradeCompleteCount { get; set; }
        public int ownerArticleCount { get; set; }
        public string badgeType { get; set; }
        public double latitude { get; set; }
        public double longitude { get; set; }
        public string representativeTelNo { get; set; }
        public string cellPhoneNo { get; set; }
        public bool isRepresentativeTelExposure { get; set; }
        public string cortarNo { get; set; }
        public string exposeTelTypeCode { get; set; }
        public string homePageUrl { get; set; }
    }

    /// <summary>
    /// Areas are doubles, so equality between computed and stored areas needs a tolerance.
    /// exclusiveRate alone is a string and must be parsed before numeric use.
    /// </summary>
    public class ArticleSpace
    {
        public double supplySpace { get; set; }
        public double exclusiveSpace { get; set; }
        public double groundSpace { get; set; }
        public double totalSpace { get; set; }
        public double buildingSpace { get; set; }
        public double expectSpace { get; set; }
        public double groundShareSpace { get; set; }
        public string exclusiveRate { get; set; }
    }

    /// <summary>
    /// Tax figures mix ulong and double, and ulong members cannot hold negative amounts. Adding a
    /// ulong to an int or long does not compile without a cast, while adding it to a double
    /// converts the ulong to double. Storing a double sum into totalPrice needs an explicit cast
    /// that drops the fraction; for example, 1234.9 becomes 1234.
    /// </summary>
    public class ArticleTax
    {
        public ulong acquisitionTax { get; set; }
        public double registTax { get; set; }
        public double registFee { get; set; }
        public double brokerFee { get; set; }
        public double maxBrokerFee { get; set; }
        public ulong eduTax { get; set; }
        public ulong specialTax { get; set; }
        public ulong registApplyFee { get; set; }
        public double digitalRevenuStamp { get; set; }
        public double nationHouseBond { get; set; }
        public ulong totalPrice { get; set; }
    }

    public class ArticleBuildingRegister
    {
        public string mgmBldrgstPk { get; set; }
        public string regstrGbCdNm { get; set; }
        public string regstrKindCdNm { get; set; }
        public string bldNm { get; set; }
        public int bylotCnt { get; set; }
        public string dongNm { get; set; }
        public string mainAtchGbCdNm { get; set; }
        public double platArea { get; set; }
        public double archArea { get; set; }
        public double bcRat { get; set; }
        public double totArea { get; set; }
        public double vlRatEstmTotArea { get; set; }
        public double vlRat { get; set; }
        public string strctCdNm { get; set; }
        public string mainPurpsCdNm { get; set; }
        public int hhldCnt { get; set; }
        public int fmlyCnt { get; set; }
        public int allHoCnt { get; set; }
        public string generationUnit { get; set; }
        public int grndFlrCnt { get; set; }
        public int ugrndFlrCnt { get; set; }
        /// <summary>
        /// totalElvtCnt is stored rather than computed from the two counts above, so it can differ
        /// from their sum unless the populating code keeps them equal.
        /// </summary>
        public int rideUseElvtCnt { get; set; }
        public int emgenUseElvtCnt { get; set; }
        public int totalElvtCnt { get; set; }
        public string elvtInfo { get; set; }
        public int atchBldCnt { get; set; }
        public double totDongTotArea { get; set; }
        /// <summary>
        /// These four parking counts and totalParkingCnt are likewise independent stored values
        /// with no computed relation.
        /// </summary>
        public int indrMechUtcnt { get; set; }
        public int oudrMechUtcnt { get; set; }
        public int indrAutoUtcnt { get; set; }
        public int oudrAutoUtcnt { get; set; }
        public string etcParkInfo { get; set; }
        public int totalParkingCnt { get; set; }
        public string useAprDay { get; set; }
        public double engrRat { get; set; }
        public int engrEpi { get; set; }
        public int gnBldCert { get; set; }
        public int itgBldCert { get; set; }
        public double bldX { get; set; }
        public double bldY { get; set; }
        /// <summary>
        /// Each link string is paired with a count; nothing here checks that a count matches the
        /// contents of its string.
        /// </summary>
        public string jiyukNmLink { get; set; }
        public int jiyukCount { get; set; }
        public string jiguNmLink { get; set; }
        public int jiguCount { get; set; }
        public string guyukNmLink { get; set; }
        public int guyukCount { get; set; }
        public string naid { get; set; }
        public string pnu { get; set; }
        public string bsource { get; set; }
        public string serviceYn { get; set; }
        public int hoCnt { get; set; }
        public bool exposureBldName { get; set; }        
    }

    /// <summary>
    /// Prices are strings, so the change between price and prevPrice needs both parsed. stdYmd is
    /// an int, while other Ymd members in these files are strings, so it must be converted before
    /// comparing with them.
    /// </summary>
    public class LandPrice
    {
        public string hscpNo { get; set; }
        public string hscpType { get; set; }
        public string hscpNm { get; set; }
        public string bildNo { get; set; }
        public string dongNm { get; set; }
        public string hoNm { get; set; }
        public string hoFloor { get; set; }
        public string lineNo { get; set; }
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
