/*
 * Models a listing's map location and the result of an address lookup. KakaoData pairs an article
 * number with longitude, latitude and a place name, all as strings. KakaoAdress holds a list of
 * Document entries, each with a KakaoRoadAddress and an Address.
 */
using System;
using System.Collections.Generic;

namespace App.RalriTec
{
    /// <summary>
    /// 카카오맵 정보
    /// </summary>
    public class KakaoData {
        /// <summary>
        /// 매물번호
        /// </summary>
        public String articleNo { get; set; }
        /// <summary>
        /// 경도
        /// </summary>
        public String longitude { get; set; }
        /// <summary>
        /// 위도
        /// </summary>
        public string latitude { get; set; }
        /// <summary>
        /// 위치명
        /// </summary>
        public string addrName { get;  set; }
    }

    /// <summary>
    /// 카카오맵 주소정보
    /// </summary>
    public class KakaoAdress {
        /// <summary>
        /// Null until assigned, so callers check it before indexing an entry such as documents[0].
        /// </summary>
        public List<Document> documents { get; set; }

    }
    public class Document
    {
        /// <summary>
        /// A Document can hold both road_address and address, and each may be null on its own.
        /// </summary>
        public KakaoRoadAddress road_address { get; set; }
        public Address address { get; set; }
    }
    /// <summary>
    /// Shares address_name and the three region depth names with KakaoRoadAddress, but it is a
    /// separate type with its own number and zip members.
    /// </summary>
    public class Address
    {
        public string address_name { get; set; }
        public string region_1depth_name { get; set; }
        public string region_2depth_name { get; set; }
        public string region_3depth_name { get; set; }
        public string mountain_yn { get; set; }
        public string main_address_no { get; set; }
        public string sub_address_no { get; set; }
        public string zip_code { get; set; }
    }
    public class KakaoRoadAddress
    {
        public string address_name { get; set; }
        public string region_1depth_name { get; set; }
        public string region_2depth_name { get; set; }
        public string region_3depth_name { get; set; }
        public string road_name { get; set; }
        /// <summary>
        /// Yes/no values such as underground_yn here and mountain_yn in Address are strings, not
        /// bools.
        /// </summary>
        public string underground_yn { get; set; }
        public string main_building_no { get; set; }
        public string sub_building_no { get; set; }
        public string building_name { get; set; }
        public string zone_no { get; set; }
    }
}
