/*
 * Holds one page of a property listing search. KBOfficeData carries the paging figures and counts,
 * and its propertyList holds one OfficeSalePropertyList per listed property. Both classes are
 * plain get/set data with no logic. Nothing here checks that the list length agrees with the page
 * size or with the totals.
 */
using System.Collections.Generic;

namespace App.RalriTec
{
    public class KBOfficeData
    {
        public int 페이지번호 { get; set; }
        /// <summary>
        /// Flags such as this one are strings, not bool, so a caller has to compare text values.
        /// Only the counts and page numbers in this class are int, and they default to 0 when never
        /// set.
        /// </summary>
        public string 클린주택버튼노출여부 { get; set; }
        public int 페이지개수 { get; set; }
        /// <summary>
        /// Null until it is assigned, so code that loops over it should check for null as well as
        /// for an empty list.
        /// </summary>
        public List<OfficeSalePropertyList> propertyList { get; set; }
        public int 총매물건수 { get; set; }
        public int 총조회수 { get; set; }
        /// <summary>
        /// This count is kept separately from 총매물건수, and nothing here relates the two.
        /// </summary>
        public int 미중복총건수 { get; set; }
        public string 전자계약버튼여부 { get; set; }
        public string 비대면대출버튼노출여부 { get; set; }
        public int 페이지목록수 { get; set; }
    }

    /// <summary>
    /// One listed property. The value types vary by member: areas and prices use nullable numbers,
    /// strings or object. The same kind of value, such as a price or an area, may therefore need
    /// different handling depending on which member is read.
    /// </summary>
    public class OfficeSalePropertyList
    {
        public string 해당층구분 { get; set; }
        public string 동영상여부 { get; set; }
        /// <summary>
        /// Nullable doubles such as this one stay null when no value is set. Non-nullable members
        /// such as 총층수 fall back to 0 instead, so only the nullable members can tell "no data"
        /// apart from a real zero.
        /// </summary>
        public double? 연면적 { get; set; }
        /// <summary>
        /// Declared as object, so it accepts any value shape. Callers must inspect or convert it
        /// before use, and a change in the input type will not fail when the object is filled.
        /// </summary>
        public object 욕실수 { get; set; }
        public object x좌표값 { get; set; }
        public object 주택형타입내용 { get; set; }
        /// <summary>
        /// The minimum and maximum price members are strings, while the single price members (월세가,
        /// 매매가, 전세가) are int?. Comparing a range bound with a price therefore needs a parse first.
        /// </summary>
        public string 최소월세가 { get; set; }
        public string 매물유입구분 { get; set; }
        /// <summary>
        /// Coordinates are kept as strings, so parse them before any distance or map calculation.
        /// </summary>
        public string wgs84위도 { get; set; }
        public double? 건축면적 { get; set; }
        public string 허위매물처리결과구분명 { get; set; }
        public string 건축물용도코드명 { get; set; }
        public object 단지명 { get; set; }
        public int? 월세보증금 { get; set; }
        public int? 방수 { get; set; }
        public string 최소월세보증금 { get; set; }
        public string 사용월 { get; set; }
        /// <summary>
        /// 전용면적 is int? here but 순전용면적 is double?, so fractional values can be kept only in the
        /// latter.
        /// </summary>
        public int? 전용면적 { get; set; }
        public object 재건축여부 { get; set; }
        public string 중개업소주소 { get; set; }
        public string 복층여부표시 { get; set; }
        public string 중개업소대표자명 { get; set; }
        public string 등록년월일 { get; set; }
        public string 중개업소사업자구분 { get; set; }
        public object 건물동명 { get; set; }
        public string 입주가능일타입 { get; set; }
        public string 매물상태구분 { get; set; }
        public string 가주소여부 { get; set; }
        public double 사용년차 { get; set; }
        /// <summary>
        /// nodupCnt, totalCnt and 중복개수 sit on each item as well as in the page-level counts of
        /// KBOfficeData, and nothing here keeps them in agreement.
        /// </summary>
        public int nodupCnt { get; set; }
        /// <summary>
        /// Yes/no members use mixed types: this one, 융자금여부 and 승강기유무 are int, while most other 여부
        /// members are strings.
        /// </summary>
        public int 우대금리여부 { get; set; }
        public object 건폐율내용 { get; set; }
        public int 매물일련번호 { get; set; }
        public string 특징광고내용 { get; set; }
        public object 건물최고층수 { get; set; }
        public string 지번노출여부 { get; set; }
        public object 순공급면적 { get; set; }
        public string 입주가능일협의여부 { get; set; }
        public string 매물종별구분명 { get; set; }
        public double? 순전용면적 { get; set; }
        public string 매물유입구분명 { get; set; }
        public string 관심단지여부 { get; set; }
        public string 기타매물명 { get; set; }
        public string 리브온매물여부 { get; set; }
        public object 면적일련번호 { get; set; }
        public int? 매매가 { get; set; }
        public string 최대전세가 { get; set; }
        public string 매물거래구분명 { get; set; }
        public object 용적률내용 { get; set; }
        public string 융자금 { get; set; }
        public string 중개업소명 { get; set; }
        public string 사용일 { get; set; }
        public object 매물특징유형구분명 { get; set; }
        public int 총층수 { get; set; }
        public string 매물명 { get; set; }
        public string 중개업소대표사진파일명 { get; set; }
        public string 최소매매가 { get; set; }
        public object kms개발사업번호 { get; set; }
        public object 단지기본일련번호 { get; set; }
        public object 공급면적 { get; set; }
        public string 계약면적 { get; set; }
        public string 입주가능일내용 { get; set; }
        /// <summary>
        /// The floor is a string here, while DtailInfo stores 해당층수 as int, so mapping between the
        /// two models needs a conversion.
        /// </summary>
        public string 해당층수 { get; set; }
        public string wgs84경도 { get; set; }
        public string 사용년 { get; set; }
        public string 클러스터식별자 { get; set; }
        public string 시군구주소 { get; set; }
        public int? 평당단가 { get; set; }
        public string 중개업소대표자휴대폰번호 { get; set; }
        public string 방향구분명 { get; set; }
        public string 이미지도메인URL { get; set; }
        public int 승강기유무 { get; set; }
        public string 매물종별구분 { get; set; }
        public int? 월세가 { get; set; }
        public object 층노출동의여부 { get; set; }
        public string 카테고리2 { get; set; }
        public string 매물종별그룹구분명 { get; set; }
        public string 상세번지내용 { get; set; }
        public string 건물명 { get; set; }
        public double? 대지면적 { get; set; }
        public string 매물거래구분 { get; set; }
        public string 법정동코드 { get; set; }
        /// <summary>
        /// 번호 is a double, so using it as an integer key needs an explicit conversion.
        /// </summary>
        public double 번호 { get; set; }
        public string 허위매물처리결과구분 { get; set; }
        public string 매물상태구분명 { get; set; }
        public object 건물호명 { get; set; }
        public string 중개업소사업자구분명 { get; set; }
        public object 주거유형구분 { get; set; }
        public string 확인매물유형구분명 { get; set; }
        public string 읍면동명 { get; set; }
        public string 사용승인일 { get; set; }
        public string 매물알림수신여부 { get; set; }
        public string 확인매물유형구분 { get; set; }
        public string 최대월세가 { get; set; }
        public int 중복개수 { get; set; }
        public string 최대월세보증금 { get; set; }
        public string 매물종별그룹구분 { get; set; }
        public int? 전세가 { get; set; }
        public int 융자금여부 { get; set; }
        public string 중개업소전화번호 { get; set; }
        public string 최대매매가 { get; set; }
        public string 전자계약여부 { get; set; }
        public int totalCnt { get; set; }
        public object 현관구조내용 { get; set; }
        public string 클린주택여부 { get; set; }
        public string 매물유입구분코드 { get; set; }
        public object 해당층공개여부 { get; set; }
        public string 지하구분 { get; set; }
        public string 매물확인년월일 { get; set; }
        public object 조합원분양여부 { get; set; }
        public int? 총지상층수 { get; set; }
        public string 중개업소시세조사여부 { get; set; }
        public object 우대금리 { get; set; }
        public string 방향구분 { get; set; }
        public object 주거유형구분명 { get; set; }
        public string 최소전세가 { get; set; }
        public string 융자여부구분 { get; set; }
    }


}
