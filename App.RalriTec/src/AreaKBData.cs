using System.Collections.Generic;

namespace App.RalriTec
{
    /// <summary>
    /// Envelope for the bank portal's region lookup; each region has a legal-dong code and a center
    /// point.
    /// </summary>
    public class AreaKBData
    {
        public DataHeader dataHeader { get; set; }
        public AreaDataBody dataBody { get; set; }
    }


    public class AreaDataBody
    {
        /// <summary>
        /// A null or empty list means no region matched the request.
        /// </summary>
        public List<AreaDatum> data { get; set; }

        public int resultCode { get; set; }
    }

    public class AreaDatum
    {
        /// <summary>
        /// 현재 법정동코드 조회 리턴값 기준으로 적용,시군구코드,읍면동리코드
        // 10자리 숫자로 구성
        // +-----+-----+-----+
        // | 2자리   | 3자리   | 5자리    | 
        // +-----+-----+-----+ 
        // | 시   | 군/구 | 읍/면/동/리 | 
        // +-----+-----+-----
        /// </summary>
        public string 법정동코드 { get; set; }
        /// <summary>
        /// Center coordinates are strings and need parsing before being used on a map.
        /// </summary>
        public string wgs84중심위도 { get; set; }
        public string wgs84중심경도 { get; set; }
        public string 시군구명 { get; set; }
        public string 법정동명 { get; set; }
    }
}
