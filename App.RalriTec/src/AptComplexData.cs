/*
 * Carries apartment-complex data as plain property bags with no logic. AptComplexData joins one
 * ComplexDetail with a list of ComplexPyeongDetailList entries, and each entry can carry a
 * LandPriceMaxByPtp and an ArticleStatistics object. The levels use different types, so code that
 * reads them must convert: ComplexDetail keeps counts as int and coordinates and areas as double,
 * while the per-entry classes keep counts, areas and prices as strings. APTSaleList wraps a list
 * of ComplexList.
 */
using System.Collections.Generic;

namespace App.RalriTec
{
    public class AptComplexData
    {
        /// <summary>
        /// Null until assigned; nothing here creates it.
        /// </summary>
        public ComplexDetail complexDetail { get; set; }

        /// <summary>
        /// Null until assigned, so iterating it without a check can throw.
        /// </summary>
        public List<ComplexPyeongDetailList> complexPyeongDetailList { get; set; }
    }

    public class ComplexDetail
    {
        public string complexNo { get; set; }

        public string complexName { get; set; }

        public string cortarNo { get; set; }
        public string realEstateTypeCode { get; set; }

        public string realEstateTypeName { get; set; }
        public string detailAddress { get; set; }

        public string roadAddress { get; set; }
        /// <summary>
        /// Latitude and longitude are doubles, so a missing value reads as 0.0 rather than null.
        /// </summary>
        public double latitude { get; set; }

        public double longitude { get; set; }

        public int totalHouseholdCount { get; set; }

        public int totalLeaseHouseholdCount { get; set; }

        public int permanentLeaseHouseholdCount { get; set; }
        public int nationLeaseHouseholdCount { get; set; }
        public int civilLeaseHouseholdCount { get; set; }
        public int publicLeaseHouseholdCount { get; set; }

        public int longTermLeaseHouseholdCount { get; set; }
        public int etcLeaseHouseholdCount { get; set; }
        public int highFloor { get; set; }
        public int lowFloor { get; set; }
        /// <summary>
        /// The approval date is kept as a string, not a DateTime, so any date arithmetic must parse
        /// it first.
        /// </summary>
        public string useApproveYmd { get; set; }
        public int totalDongCount { get; set; }
        /// <summary>
        /// Maximum and minimum supply area are doubles here, while
        /// ComplexPyeongDetailList.supplyArea is a string.
        /// </summary>
        public double maxSupplyArea { get; set; }
        public double minSupplyArea { get; set; }
        public int dealCount { get; set; }
        public int rentCount { get; set; }
        public int leaseCount { get; set; }
        public int shortTermRentCount { get; set; }
        public bool isBookmarked { get; set; }


        /// <summary>
        /// These two ratios are strings, unlike the numeric counts around them.
        /// </summary>
        public string batlRatio { get; set; }
        public string btlRatio { get; set; }
        public int parkingPossibleCount {  get; set; }

        public double parkingCountByHousehold { get; set; }

        public string constructionCompanyName { get; set; }

        public string heatMethodTypeCode { get; set; }

        public string heatFuelTypeCode { get; set; }
        public string pyoengNames { get; set; }
        public string managementOfficeTelNo { get; set; }
        public string address { get; set; }
        public string roadAddressPrefix { get; set; }
        public string roadZipCode { get; set; }



    }

    public class ComplexPyeongDetailList
    {
        /// <summary>
        /// ?고빀紐
        /// </summary>
        public string complextName { get; set; }

        /// <summary>
        /// 諛곕퀎踰덊샇
        /// </summary>
        public string pyeongNo { get; set; }
        /// <summary>
        /// Numeric twin of the string supplyArea below; nothing in this class keeps the two in
        /// step.
        /// </summary>
        public double supplyAreaDouble { get; set; }

        /// <summary>
        /// 怨듦툒硫댁쟻
        /// </summary>
        public string supplyArea { get; set; }

        /// <summary>
        /// 怨듦툒硫댁쟻(???몃??대쫫)
        /// </summary>
        public string pyeongName { get; set; }

        /// <summary>
        /// ?щ젮???붽껼
        /// </summary>
        public string supplyPyeong { get; set; }

        /// <summary>
        /// 怨듦툒硫댁쟻(???쒖떆)
        /// </summary>
        public string pyeongName2 { get; set; }

        /// <summary>
        /// ?꾩슜硫댁쟻
        /// </summary>
        public string exclusiveArea { get; set; }

        /// <summary>
        /// ?꾩슜?됱닔
        /// </summary>
        public string exclusivePyeong { get; set; }

        /// <summary>
        /// 湲곗??쇰줈
        /// </summary>
        public string householdCountByPyeong { get; set; }

        public string realEstateTypeCode { get; set; }

        public string exclusiveRate { get; set; }
        public string entranceType { get; set; }
        /// <summary>
        /// Nested price object; null when it has not been assigned.
        /// </summary>
        public LandPriceMaxByPtp landPriceMaxByPtp { get; set; }
        public string roomCnt { get; set; }
        public string bathroomCnt { get; set; }
        /// <summary>
        /// Per-entry counts and price ranges; its counts are strings, whereas ComplexDetail holds
        /// the complex-wide counts as int.
        /// </summary>
        public ArticleStatistics articleStatistics { get; set; }
    }

    public class LandPriceMaxByPtp
    {
        public string ptpNo { get; set; }

        public string supplyArea { get; set; }

        public string totalArea { get; set; }

        public string minPrice { get; set; }

        public string maxPrice { get; set; }

        /// <summary>
        /// stdYear is an int while stdYmd is a string, so the two forms are stored separately and
        /// neither is derived from the other.
        /// </summary>
        public int stdYear { get; set; }
        public string stdYmd { get; set; }
    }

    public class ArticleStatistics
    {
        public string pyeongNo { get; set; }

        public string dealCount { get; set; }

        public string leaseCount { get; set; }

        public string rentCount { get; set; }

        public string shortTermRentCount { get; set; }

        /// <summary>
        /// Minimum and maximum deal prices are strings, and a text comparison puts "900" above
        /// "1000", so parse them before comparing.
        /// </summary>
        public string dealPriceMin {  get; set; }

        public string dealPriceMax { get; set; }
        public string dealPricePerSpaceMin { get; set; }
        public string dealPricePerSpaceMax { get; set; }
        public string dealPriceString { get; set; }

        public string dealPricePerSpaceString { get; set; }

        public string leasePriceString { get; set; }
        public string leasePricePerSpaceString { get; set; }

        public string leasePriceRateString { get; set; }
    }

    /// <summary>
    /// 留ㅻℓ由ъ뒪??
    /// </summary>
    public class APTSaleList
    {
        /// <summary>
        /// ?쇱??醫낆떇怨?怨듭떆吏媛?議고쉶
        /// </summary>
        public List<ComplexList> complexList { get; set; }
    }

}
