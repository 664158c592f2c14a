/*
 * Describes nested response shapes for complex lookups and sale listings. Each root
 * (DongComplexList, ComplexDataSaleList, KBOfficeSaleList) pairs a DataHeader with a data body
 * that carries an int resultCode and the payload. In DongComplexList the body holds a list of
 * Datum entries. In ComplexDataSaleList the body holds one APTComplexData whose propertyList
 * contains the AptSalePropertyList records. Members typed object accept any runtime value and need
 * a type check before use, while int? and double? members are null when unset rather than 0.
 */
using System.Collections.Generic;

namespace App.RalriTec
{
    public class DongComplexList {
        /// <summary>
        /// DataHeader carries its own resultCode as a string, whereas the body's resultCode is an
        /// int; they are separate fields and can be read independently.
        /// </summary>
        public DataHeader dataHeader { get; set;  }
        public DongComplexDataBody dataBody { get; set; }

    }
    public class DongComplexDataBody {
        /// <summary>
        /// Null until assigned, so enumeration needs a null check first.
        /// </summary>
        public List<Datum> data { get; set; }
        public int resultCode { get; set; }

    }

    public class Datum {
        public int 단지기본일련번호 { get; set; }
        public string 물건식별자 { get; set; }
        /// <summary>
        /// Coordinates are strings, with wgs84포인트 as one value and wgs84경도 and wgs84위도 held
        /// separately; nothing here keeps them consistent.
        /// </summary>
        public string wgs84포인트 { get; set; }
        /// <summary>
        /// Typed object, so whatever value is assigned is held as is and must be type-checked
        /// before use; 분양진행단계명 below works the same way.
        /// </summary>
        public object 분양진행단계코드 { get; set; }
        public string 단지명 { get; set; }
        public string 법정동코드 { get; set; }
        public string 매물종별구분명 { get; set; }
        public string 매물종별구분 { get; set; }
        public string wgs84경도 { get; set; }
        public object 분양진행단계명 { get; set; }
        public string 재건축여부 { get; set; }
        public string wgs84위도 { get; set; }
    }

    public class ComplexDataSaleList
    {
        public DataHeader dataHeader { get; set; }
        public ComplexDataSaleDataBody dataBody { get; set; }
    }
    public class ComplexDataSaleDataBody
    {
        public APTComplexData data { get; set; }
        public int resultCode { get; set; }

    }

    public class APTComplexData
    {
        public int 페이지번호 { get; set; }
        public string 클린주택버튼노출여부 { get; set; }
        public int 페이지개수 { get; set; }
        /// <summary>
        /// A separate list from the int counts around it; nothing here checks its Count against
        /// those totals.
        /// </summary>
        public List<AptSalePropertyList> propertyList { get; set; }
        public int 총매물건수 { get; set; }
        public int 총조회수 { get; set; }
        public int 미중복총건수 { get; set; }
        public string 전자계약버튼여부 { get; set; }
        public string 비대면대출버튼노출여부 { get; set; }
        public int 페이지목록수 { get; set; }
    }

    /// <summary>
    /// One flat listing record. Non-nullable ints such as 매물일련번호 and 총층수 read 0 when unset, while
    /// int? members such as 방수 and 욕실수 stay null.
    /// </summary>
    public class AptSalePropertyList
    {
        public string 해당층구분 { get; set; }
        public string 동영상여부 { get; set; }
        public object 연면적 { get; set; }
        public int? 욕실수 { get; set; }
        public object x좌표값 { get; set; }
        public string 주택형타입내용 { get; set; }
        public string 매물유입구분 { get; set; }
        public string wgs84위도 { get; set; }
        public object 건축면적 { get; set; }
        public string 허위매물처리결과구분명 { get; set; }
        public string 건축물용도코드명 { get; set; }
        public int? 방수 { get; set; }
        public string 사용월 { get; set; }
        public int? 전용면적 { get; set; }
        public string 재건축여부 { get; set; }
        public string 중개업소주소 { get; set; }
        public string 복층여부표시 { get; set; }
        public string 중개업소대표자명 { get; set; }
        public string 등록년월일 { get; set; }
        public string 중개업소사업자구분 { get; set; }
        public object 입주가능일타입 { get; set; }
        public string 매물상태구분 { get; set; }
        public string 가주소여부 { get; set; }
        /// <summary>
        /// A double, unlike the string 사용년 and 사용월 members, so the values cannot be compared
        /// without converting.
        /// </summary>
        public double 사용년차 { get; set; }
        public int nodupCnt { get; set; }
        public int 우대금리여부 { get; set; }
        public string 단지이미지파일명 { get; set; }
        public string 건폐율내용 { get; set; }
        public int 매물일련번호 { get; set; }
        public string 특징광고내용 { get; set; }
        public int? 건물최고층수 { get; set; }
        public string 지번노출여부 { get; set; }
        public object 매물이미지개수 { get; set; }
        public double? 순공급면적 { get; set; }
        public string 입주가능일협의여부 { get; set; }
        public string 매물종별구분명 { get; set; }
        public double? 순전용면적 { get; set; }
        public object 매물이미지디렉토리경로내용 { get; set; }
        public string 매물유입구분명 { get; set; }
        public string 관심단지여부 { get; set; }
        public string 기타매물명 { get; set; }
        public string 리브온매물여부 { get; set; }
        public int? 면적일련번호 { get; set; }
        public int? 단지이미지개수 { get; set; }
        public object 매물이미지구분 { get; set; }
        public string 매물거래구분명 { get; set; }
        public string 용적률내용 { get; set; }
        public string 융자금 { get; set; }
        public string 중개업소명 { get; set; }
        public string 사용일 { get; set; }
        public object 매물특징유형구분명 { get; set; }
        public int 총층수 { get; set; }
        public string 매물명 { get; set; }
        public string 중개업소대표사진파일명 { get; set; }
        public int? kms개발사업번호 { get; set; }
        public int? 단지기본일련번호 { get; set; }
        public string 공급면적 { get; set; }
        public string 계약면적 { get; set; }
        public string 입주가능일내용 { get; set; }
        public string 해당층수 { get; set; }
        public string wgs84경도 { get; set; }
        public string 사용년 { get; set; }
        public string 이미지디렉토리경로내용 { get; set; }
        public string 클러스터식별자 { get; set; }
        public string 시군구주소 { get; set; }
        public int? 평당단가 { get; set; }
        public object 중개업소대표자휴대폰번호 { get; set; }
        public string 방향구분명 { get; set; }
        public string 이미지도메인URL { get; set; }
        public int? 승강기유무 { get; set; }
        public string 매물종별구분 { get; set; }
        public string 층노출동의여부 { get; set; }
        public object 카테고리2 { get; set; }
        public string 매물종별그룹구분명 { get; set; }
        public string 상세번지내용 { get; set; }
        public object 건물명 { get; set; }
        public object 대지면적 { get; set; }
        public string 매물거래구분 { get; set; }
        public string 법정동코드 { get; set; }
        public string 허위매물처리결과구분 { get; set; }
        public string 매물상태구분명 { get; set; }
        public string 건물호명 { get; set; }
        public string 중개업소사업자구분명 { get; set; }
        public object 주거유형구분 { get; set; }
        public string 확인매물유형구분명 { get; set; }
        public string 읍면동명 { get; set; }
        public string 사용승인일 { get; set; }
        public string 매물알림수신여부 { get; set; }
        public string 확인매물유형구분 { get; set; }
        public string 매물종별그룹구분 { get; set; }
        public string 단지이미지디렉토리경로내용 { get; set; }
        public int 융자금여부 { get; set; }
        public string 중개업소전화번호 { get; set; }
        public string 전자계약여부 { get; set; }
        public int totalCnt { get; set; }
        public string 현관구조내용 { get; set; }
        public string 클린주택여부 { get; set; }
        public object 이미지파일명 { get; set; }
        public string 매물유입구분코드 { get; set; }
        public object 해당층공개여부 { get; set; }
        public string 지하구분 { get; set; }
        public string 매물확인년월일 { get; set; }
        public int 비대면대출여부 { get; set; }
        public object y좌표값 { get; set; }
        public int? 지하층수 { get; set; }
        public object 조합원분양여부 { get; set; }
        public int? 총지상층수 { get; set; }
        public string 이미지구분 { get; set; }
        public string 중개업소시세조사여부 { get; set; }
        public object 우대금리 { get; set; }
        public string 방향구분 { get; set; }
        public object 주거유형구분명 { get; set; }
        public object 매물이미지파일명 { get; set; }
        public string 융자여부구분 { get; set; }
        public string 순계약면적 { get; set; }
        /// <summary>
        /// Held as a double, not an int.
        /// </summary>
        public double 번호 { get; set; }
        public string 단지명 { get; set; }
        public string 건물동명 { get; set; }
        /// <summary>
        /// 월세가, 월세보증금 and 전세가 are object while 매매가 is int?, and each has string 최소 and 최대
        /// companions. Comparing or summing these needs a conversion per field.
        /// </summary>
        public object 월세가 { get; set; }
        public string 최소월세가 { get; set; }
        public string 최대월세가 { get; set; }
        public object 월세보증금 { get; set; }
        public string 최소월세보증금 { get; set; }
        public string 최대월세보증금 { get; set; }
        public object 전세가 { get; set; }
        public string 최소전세가 { get; set; }
        public string 최대전세가 { get; set; }
        public int? 매매가 { get; set; }
        public string 최소매매가 { get; set; }
        public string 최대매매가 { get; set; }
        /// <summary>
        /// An int that reads 0 when unset.
        /// </summary>
        public int 중복개수 { get; set; }
    }

    /// <summary>
    /// Unlike the other roots, this one carries a resultCode at the root as well as in its body, so
    /// two int codes exist and can differ.
    /// </summary>
    public class KBOfficeSaleList
    {
        public DataHeader dataHeader { get; set; }
        public OfficeDataSaleDataBody dataBody { get; set; }
        public int resultCode { get; set; }

    }
    public class OfficeDataSaleDataBody
    {
        public KBOfficeData data { get; set; }
        public int resultCode { get; set; }

    }
}
