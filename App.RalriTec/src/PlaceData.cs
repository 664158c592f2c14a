/*
 * Models a place and address search result. PlaceStoreData.result leads to PlaceResult, which
 * splits into address matches and place matches. Address matches live in PlaceAddress as separate
 * jibun and road pages of AddressList items; place matches live in Place, whose list holds
 * PlaceList items. Each address item nests its parts in AddressElements and a further
 * MappedAddress. Coordinates and most numeric-looking values are strings, and since no class has
 * behaviour, any branch can be null and each step down the chain needs a guard.
 */
using System.Collections.Generic;

namespace App.RalriTec
{
    public class PlaceStoreData
    {
        /// <summary>
        /// This is the entry point for the whole result tree, and it is null if nothing was
        /// assigned.
        /// </summary>
        public PlaceResult result {  get; set; }
    }
    /// <summary>
    /// One place hit. Counts such as reviewCount fall back to 0 and bool flags to false when unset,
    /// while string flags such as isSite and menuExist stay null. An unset bool cannot be told
    /// apart from a real false.
    /// </summary>
    public class PlaceList
    {
        /// <summary>
        /// index and rank are strings, so ordering by them sorts as text: "10" comes before "9"
        /// unless the values are parsed first.
        /// </summary>
        public string index { get; set; }               // 순번
        public string rank { get; set; }                // 순번
        public string id { get; set; }
        public string name { get; set; }                // 상호명
        public string tel { get; set; }
        public bool isCallLink { get; set; }
        public string virtualTel { get; set; }
        public string virtualTelDisplay { get; set; }
        public string ppc { get; set; }
        public List<string> category { get; set; }         // 카테고리
        /// <summary>
        /// A list of lists, read as categoryPath[i][j]. Either level may be null or empty, so check
        /// both before indexing.
        /// </summary>
        public List<List<string>> categoryPath { get; set; }    // 카테고리경로
        public string rcode { get; set; }
        public object naviInfoText { get; set; }
        public string address { get; set; }             // 지번 주소
        public string roadAddress { get; set; }         // 도로명 주소
        public string abbrAddress { get; set; }
        public List<string> shortAddress { get; set; }
        public string display { get; set; }
        public string telDisplay { get; set; }
        public List<object> context { get; set; }
        public int reviewCount { get; set; }
        public int placeReviewCount { get; set; }
        public string ktCallMd { get; set; }
        public string coupon { get; set; }

        /// <summary>
        ///  사진 URL
        /// </summary>
        public string thumUrl { get; set; }
        /// <summary>
        /// thumUrls can hold several images where thumUrl holds one, and nothing links the single
        /// value to an entry in the list.
        /// </summary>
        public List<string> thumUrls { get; set; }

        public string type { get; set; }
        public string isSite { get; set; }
        public string posExact { get; set; }
        /// <summary>
        /// Coordinates are strings. Parse them with an invariant culture before doing arithmetic,
        /// because double.Parse otherwise uses the current culture's decimal separator.
        /// </summary>
        public string x { get; set; }                   // 경도
        public string y { get; set; }                   // 위도
        public string itemLevel { get; set; }
        public bool isAdultBusiness { get; set; }
        public object insidePanorama { get; set; }
        public object interiorPanorama { get; set; }
        public object indoorPanorama { get; set; }
        public object theme { get; set; }
        public string homePage { get; set; }            // 홈페이지 주소
        public string description { get; set; }         // 설명
        public bool isPollingPlace { get; set; }
        public string bizhourInfo { get; set; }         // 영업시간 문구
        public string menuInfo { get; set; }
        public object petrolInfo { get; set; }
        public object couponUrl { get; set; }
        public object couponUrlMobile { get; set; }
        public bool hasCardBenefit { get; set; }
        public string menuExist { get; set; }
        public bool hasNaverBooking { get; set; }
        public string naverBookingUrl { get; set; }
        public object naverEasyOrderUrl { get; set; }
        public bool hasNaverSmartOrder { get; set; }
        public bool hasBroadcastInfo { get; set; }
        public object broadcastInfo { get; set; }
        public object shopWindowInfo { get; set; }
        public bool hasNPay { get; set; }
        public string carWash { get; set; }
        public object parkingPrice { get; set; }
        public object card { get; set; }
        /// <summary>
        /// distance is text, so ordering nearest-first needs a parse.
        /// </summary>
        public string distance { get; set; }
        public string marker { get; set; }
        public string markerSelected { get; set; }
        public string markerId { get; set; }
        public List<object> microReview { get; set; }
        public object michelinGuide { get; set; }
        public object indoor { get; set; }
        public object subway { get; set; }
        public string evChargerVendor { get; set; }
        public string evChargerPublic { get; set; }
        public string evChargerParking { get; set; }
    }

    /// <summary>
    /// A page of place hits. list holds the items, and nothing here ties list.Count to totalCount
    /// or to page.
    /// </summary>
    public class Place
    {
        public int page { get; set; }
        public int totalCount { get; set; }
        /// <summary>
        /// boundary here is a list of strings, but AddressList.boundary is object, so the two need
        /// different handling.
        /// </summary>
        public List<string> boundary { get; set; }
        public List<string> feedback { get; set; }
        public object reSearch { get; set; }
        public bool isSiteSortAvailable { get; set; }
        public object specializedSearch { get; set; }
        public bool hasPollingPlace { get; set; }
        public bool isAdultKeyword { get; set; }
        public bool containAdultContents { get; set; }
        public object address { get; set; }
        public object brandPromotion { get; set; }
        public List<PlaceList> list { get; set; }
    }

    /// <summary>
    /// Address and place results sit side by side and either may be null. type is a plain string,
    /// not an enum, so it is checked by text comparison.
    /// </summary>
    public class PlaceResult
    {
        public string type { get; set; }
        public PlaceAddress address {  get; set; }      // 주소 정보
        public Place place { get; set; }        // 장소 검색 정보
        public object bus { get; set; }

    }

    public class PlaceAddress
    {
        public string subType {  get; set; }
        /// <summary>
        /// Jibun and road pages use two classes with identical members but no common base type.
        /// Code written for one must be duplicated or made generic to handle the other.
        /// </summary>
        public JibunsAddress jibunsAddress {  get; set; }
        public RoadAddress roadAddress { get; set; }
    }

    public class JibunsAddress
    {
        public int page {  get; set; }
        public int totalCount { get; set; }
        public bool isExtendedSearch { get; set; }
        public List<AddressList> list { get; set; }
    }

    public class RoadAddress
    {
        public int page { get; set; }
        public int totalCount { get; set; }
        public bool isExtendedSearch { get; set; }
        public List<AddressList> list { get; set; }
    }

    /// <summary>
    /// Address parts are kept as strings, so codes such as bcode, hcode and zipcode keep any
    /// leading zeros.
    /// </summary>
    public class AddressElements
    {
        public string sido { get; set; }
        public string sidoShort { get; set; }
        public string sigugun { get; set; }
        public string dongmyun { get; set; }
        public string ri { get; set; }
        public string roadName { get; set; }
        public string buildNumber { get; set; }
        public string jibun { get; set; }
        public string buildName { get; set; }
        public object roadGroupId { get; set; }
        public string zipcode { get; set; }
        public string bcode { get; set; }
        public string hcode { get; set; }
    }

    /// <summary>
    /// A second address form nested in each AddressList. isJibunAddress and isNewAddress are
    /// separate bools, and nothing here makes them exclusive.
    /// </summary>
    public class MappedAddress
    {
        public string name { get; set; }
        public string fullAddress { get; set; }
        public List<string> shortAddress { get; set; }
        public string abbrAddress { get; set; }
        public string id { get; set; }
        public string rCode { get; set; }
        public string itemLevel { get; set; }
        public string siteCount { get; set; }
        public string buildId { get; set; }
        public string zipcode { get; set; }
        public string roadGroupId { get; set; }
        public object siteSearchQuery { get; set; }
        /// <summary>
        /// mappedAddressList is object, so it does not reuse this class for nested entries and
        /// needs its own conversion.
        /// </summary>
        public object mappedAddressList { get; set; }
        public string x { get; set; }
        public string y { get; set; }
        public bool isJibunAddress { get; set; }
        public bool isNewAddress { get; set; }
        public string mappedAddr { get; set; }
    }

    /// <summary>
    /// One address hit. Unlike PlaceList, it carries addressElements and mappedAddress, and either
    /// of them may be null.
    /// </summary>
    public class AddressList
    {
        public string index { get; set; }
        public string rank { get; set; }
        public string id { get; set; }
        public string name { get; set; }
        /// <summary>
        /// 도로명 기준 주소
        /// </summary>
        public string fullAddress { get; set; }

        /// <summary>
        /// 한국어 지번 주소
        /// </summary>
        public string koreanAddress { get; set; }

        /// <summary>
        /// 영어 지번 주소
        /// </summary>
        public string englishAddress { get; set; }
        public AddressElements addressElements { get; set; }
        public List<string> shortAddress { get; set; }
        public string siteSearchQuery { get; set; }
        public string display { get; set; }
        public string siteCount { get; set; }
        public string siteRepName { get; set; }
        public string distance { get; set; }
        public string rCode { get; set; }
        public string itemLevel { get; set; }
        public bool isJibunAddress { get; set; }
        public object boundary { get; set; }
        public MappedAddress mappedAddress { get; set; }
        /// <summary>
        /// zipcode here is object, while AddressElements.zipcode is a string. Read the latter when
        /// a string is needed.
        /// </summary>
        public object zipcode { get; set; }

        /// <summary>
        /// 건물 이름
        /// </summary>
        public string buildName { get; set; }
        public object roadGroupId { get; set; }

        /// <summary>
        /// 도로명 주소의 
        /// 코드
        /// </summary>
        public object relatedRegionAddressList { get; set; }
        public object favoriteList { get; set; }
        public object buildId { get; set; }
        public object emdNumber { get; set; }
        public object baseType { get; set; }
        /// <summary>
        /// x and y are strings, as in PlaceList, so parse them before numeric use.
        /// </summary>
        public string x { get; set; }
        public string y { get; set; }
        public bool isNewAddress { get; set; }
        public object streetPanorama { get; set; }
        public object skyPanorama { get; set; }
    }
}
