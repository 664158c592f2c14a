/*
 * Defines two data holders with no behavior: BusinessStatus groups four text fields, and
 * PlaceDetailList carries one place record that points to a BusinessStatus through its
 * businessStatus property. Every property is a public auto-property, so reference-typed members,
 * including the lists, stay null until something assigns them and callers must check before use.
 */
using System.Collections.Generic;

namespace App.RalriTec
{
    /// <summary>
    /// Keeps each time-related field as raw text; nothing here parses or validates the format.
    /// </summary>
    public class BusinessStatus
    {
        public string requestTime { get; set; }
        public string businessHours { get; set; }
        public string breakTime { get; set; }
        public string lastOrder { get; set; }
    }

    /// <summary>
    /// Mixes typed members with loosely typed ones: flag-like values such as isSite and menuExist
    /// are strings, while others are real bools.
    /// </summary>
    public class PlaceDetailList
    {
        /// <summary>
        /// index and rank are strings, so sorting on them compares text, where "10" comes before
        /// "9".
        /// </summary>
        public string index { get; set; }
        public string rank { get; set; }
        public string id { get; set; }
        public string name { get; set; }
        public string tel { get; set; }
        public bool isCallLink { get; set; }
        public string virtualTel { get; set; }
        public string virtualTelDisplay { get; set; }
        public string ppc { get; set; }
        public List<string> category { get; set; }
        public string categoryData { get; set; }
        /// <summary>
        /// A list of lists, where the outer list and each inner list can each be null on its own.
        /// </summary>
        public List<List<string>> categoryPath { get; set; }
        public string rcode { get; set; }
        public BusinessStatus businessStatus { get; set; }
        /// <summary>
        /// Typed as object, so any value can be stored; readers must cast or type-check it first,
        /// and the same holds for every other object-typed member below.
        /// </summary>
        public object naviInfoText { get; set; }
        public string address { get; set; }
        public string roadAddress { get; set; }
        public string abbrAddress { get; set; }
        public List<string> shortAddress { get; set; }
        public string display { get; set; }
        public string telDisplay { get; set; }
        public List<object> context { get; set; }
        /// <summary>
        /// Ints default to zero, so an unset reviewCount or placeReviewCount looks the same as a
        /// real zero.
        /// </summary>
        public int reviewCount { get; set; }
        public int placeReviewCount { get; set; }
        public string ktCallMd { get; set; }
        public string coupon { get; set; }
        public string thumUrl { get; set; }
        /// <summary>
        /// thumUrls is a separate list alongside thumUrl; nothing here keeps the two in step.
        /// </summary>
        public List<string> thumUrls { get; set; }
        public string type { get; set; }
        public string isSite { get; set; }
        public string posExact { get; set; }
        public string x { get; set; }
        public string y { get; set; }
        public string itemLevel { get; set; }
        public bool isAdultBusiness { get; set; }
        public object insidePanorama { get; set; }
        public object interiorPanorama { get; set; }
        public object indoorPanorama { get; set; }
        public object theme { get; set; }
        public string homePage { get; set; }
        public string description { get; set; }
        public bool isPollingPlace { get; set; }
        public string bizhourInfo { get; set; }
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
        public string distance { get; set; }
        public string marker { get; set; }
        public string markerSelected { get; set; }
        public string markerId { get; set; }
        public List<string> microReview { get; set; }
        public object michelinGuide { get; set; }
        public object indoor { get; set; }
        public object markerLabel { get; set; }
        public object subway { get; set; }
        public object evChargerVendor { get; set; }
        public object evChargerPublic { get; set; }
        public object evChargerParking { get; set; }
        public object evChargerInfo { get; set; }
    }
}
