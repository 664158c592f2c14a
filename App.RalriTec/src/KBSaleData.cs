/*
 * Models the response for one listing's detail. KBSaleData holds a header and a KBSaleDataBody,
 * whose data member wraps a single DtailInfo. A caller reaches the fields through
 * dataBody.data.dtailInfo and should check each level for null. DtailInfo is a flat bag of
 * listing, building, complex, address and price properties with no behaviour. Members typed object
 * take any value shape and leave conversion to the reader, while the int, double and DateTime
 * members fall back to 0 or DateTime.MinValue when no value is set.
 */
using System;

namespace App.RalriTec
{
    public class KBSaleData
    {
        public DataHeader dataHeader { get; set; }
        /// <summary>
        /// Unlike AreaDataBody, whose data is a list, this body carries a single record.
        /// </summary>
        public KBSaleDataBody dataBody { get; set; }
    }

    public class KBData
    {
        public DtailInfo dtailInfo { set; get; }
    }
    public class KBSaleDataBody
    {
        /// <summary>
        /// Null when no detail was filled in, so check it before reading dtailInfo.
        /// </summary>
        public KBData data { get; set; }

        /// <summary>
        /// resultCode defaults to 0 when never set, so a 0 on its own does not show that a value
        /// was received.
        /// </summary>
        public int resultCode { get; set; }
    }


    /// <summary>
    /// A flat record for one listing. Code and name pairs sit side by side, such as 방향구분 with 방향명,
    /// 난방방식구분 with 난방방식명, and 건축물용도코드 with 건축물용도코드명. Nothing here keeps each name in step with its
    /// code.
    /// </summary>
    public class DtailInfo        // 매물기본정보
    {
        public int 매물일련번호 { get; set; }
        public int 단지기본일련번호 { get; set; }
        /// <summary>
        /// Members typed object, such as this one, accept whatever value shape arrives. Compare or
        /// convert them explicitly, because the == operator on object compares references, not
        /// values.
        /// </summary>
        public object 면적일련번호 { get; set; }
        public object 매물물건식별자 { get; set; }      // DB & MongoDB 저장시 참조키
        public string 매물종별그룹구분 { get; set; }
        public string 매물종별구분 { get; set; }        //A01, A02, A09 등
        public string 법정동코드 { get; set; }
        public string 매물상태구분 { get; set; }        //D01(일반), D02(확정), D03(동일), D04(보류), D05(삭제), D06(가격변경)
        public object 매물상태변경사유 { get; set; }
        public object 매물상태변경사유구분 { get; set; }
        public string 재건축여부 { get; set; }            // SAFR_RCNS_YN
        public string 카테고리1 { get; set; }             // 아파트, 빌라, 원룸 등
        public string 카테고리2 { get; set; }             // A01, A02, A09 등
        public string 매물명 { get; set; }
        public object 건물동명 { get; set; }
        /// <summary>
        /// Floor counts are int, so an absent value reads as 0. 해당층구분 and 해당층명 carry the text form
        /// and are not derived from these numbers here.
        /// </summary>
        public int 해당층수 { get; set; }
        public int 지하층수 { get; set; }
        public string 지하구분 { get; set; }
        public string 해당층공개여부 { get; set; }
        public string 층노출동의여부 { get; set; }
        public int 총지상층수 { get; set; }
        public string 해당층구분 { get; set; }         // 1층, 3층/5층, 25층, 중층(4~9층), 저층(1~3), 고층(15~)
        public string 해당층명 { get; set; }
        public string 지번노출여부 { get; set; }             // Y:지번 공개, N:도로명주소 공개
        public string 가주소여부 { get; set; }
        public object 매물주소표시구분 { get; set; }
        public string 매물도로기본주소 { get; set; }
        public object 매물도로상세주소 { get; set; }
        public object 면적세대수 { get; set; }
        public string 방향구분 { get; set; }             // N:북, S:남, W:서, E:동, NW:북서, ES:동남 등
        public string 방향명 { get; set; }
        public string 방향기준구분 { get; set; }          // HND5:도로, HND6:남향, HND7:북향, HND8:거실, HND9:침실/주실, HND10:안방
        public string 방향기준명 { get; set; }
        public object 주택형타입내용 { get; set; }
        /// <summary>
        /// Areas and their 평 counterparts are stored separately as strings or object. Nothing here
        /// converts between square metres and 평, so setting one does not change the other.
        /// </summary>
        public string 공급면적 { get; set; }
        public string 전용면적 { get; set; }
        public object 계약면적 { get; set; }
        public object 예상면적 { get; set; }
        public object 연면적 { get; set; }
        public object 대지면적 { get; set; }
        public object 건축면적 { get; set; }
        public string 공급면적평 { get; set; }
        public string 전용면적평 { get; set; }
        public object 연면적평 { get; set; }
        public object 계약면적평 { get; set; }
        public object 대지면적평 { get; set; }
        public object 건축면적평 { get; set; }
        public object 예상면적평 { get; set; }
        public int 방수 { get; set; }
        public int 욕실수 { get; set; }
        public int 화장실수 { get; set; }
        public string 현관구조내용 { get; set; }        // 01: 복도식, 02: 계단식, 03: 복도계단혼합식, 09: 기타
        public string 복층여부 { get; set; }           // Y:복층, N:일반
        public string 입주가능일내용 { get; set; }
        public string 입주가능일협의여부 { get; set; }
        public object 입주가능일타입명 { get; set; }
        public string 매물거래구분 { get; set; }        //A1:매매, B1:전세, B2:월세
        /// <summary>
        /// Sale and 전세가 prices are object, while monthly rent, deposit and loan amounts are int.
        /// Read the former with a type check, and expect 0, not null, for missing int amounts.
        /// </summary>
        public object 매매가 { get; set; }
        public object 전세가 { get; set; }
        public int 월세가 { get; set; }
        public int 월세보증금 { get; set; }
        public int 융자금액 { get; set; }
        public object 융자여부구분 { get; set; }
        public object 보증금총액 { get; set; }
        public object 월세금총액 { get; set; }
        public int 기전세금액 { get; set; }
        public int 기월세액 { get; set; }
        public object 관리비 { get; set; }
        public string 관리비유무 { get; set; }
        public object 사용료 { get; set; }
        public int 권리금액 { get; set; }
        public object 분양가 { get; set; }
        public object 매물프리미엄금액 { get; set; }
        public object 납부금액 { get; set; }
        public object 채권금액 { get; set; }
        public int 전세전환시금액 { get; set; }
        public object 옵션금액 { get; set; }
        public string 특징광고내용 { get; set; }          // 매물 특징 광고성,키워드 문구
        public string 물건특징내용 { get; set; }          // 특징 키워드
        public object 홍보의뢰식별자 { get; set; }
        public string 매물번호 { get; set; }           // 예: 3163683
        public string 제휴중개업소명 { get; set; }
        public string 중개업소대표사진파일명 { get; set; }
        public string 건축물일자유형 { get; set; }       // MM:년월, YM:월년
        public string 사용승인일 { get; set; }          // 예: 2022년 11월
        public string 사용년 { get; set; }              // 예: 2022
        public string 사용월 { get; set; }              // 예: 11
        public string 사용일 { get; set; }             // 예: 01
        /// <summary>
        /// 사용년차, 입주년차 and 준공년차 are doubles held alongside the year, month and day strings. This
        /// class does not compute them from those strings.
        /// </summary>
        public double 사용년차 { get; set; }            // 예: 1.92
        public string WGS84위도 { get; set; }           // 예: 37.6121677897
        public string WGS84경도 { get; set; }           // 예: 126.9330576651
        public string WGS84포인트 { get; set; }
        /// <summary>
        /// This is the only DateTime member; every other date here is text. Date arithmetic on the
        /// other members therefore needs parsing first, and an unset value here reads as
        /// DateTime.MinValue.
        /// </summary>
        public DateTime 수정일시 { get; set; }
        public string 도시형생활주택여부 { get; set; }
        public string 입주년월 { get; set; }           // 예: 2022-11
        public string 입주년 { get; set; }
        public string 입주월 { get; set; }
        public double 입주년차 { get; set; }           // 예: 1.92
        public string 준공년월일 { get; set; }          // 예: 2022-11-01
        public string 준공년 { get; set; }
        public string 준공월 { get; set; }
        public string 준공일 { get; set; }
        public double 준공년차 { get; set; }           // 예: 1.92
        public string 매물주차가능여부 { get; set; }           // Y:주차가능, N:주차불가능
        public int 매물주차대수 { get; set; }           // 예: 27
        public int 매물주차대수비율 { get; set; }
        public string 제휴매물주차가능여부 { get; set; }       // Y:주차가능, N:주차불가능, X:제휴사 기본항목 미제공
        public int 제휴매물주차대수 { get; set; }
        public double 제휴매물세대당주차대수비율 { get; set; }  // 예: 0.1018518519
        public int 총세대수 { get; set; }               // 예: 108
        public int 임대세대수 { get; set; }             // 예: 0
        public int 총동수 { get; set; }                 // 예: 1
        /// <summary>
        /// The sample figures in these comments agree with 총주차대수 / 총세대수, that is 11 / 108 ≈ 0.1019.
        /// However, nothing in this class computes the ratio or updates it when either count
        /// changes.
        /// </summary>
        public double 세대당주차대수비율 { get; set; }  // 예: 0.1018518519
        public int 총주차대수 { get; set; }             // 예: 11
        public string 단지도로기본주소 { get; set; }
        /// <summary>
        /// 낮은최고층 and 높은최고층 are independent ints, and nothing here checks how they relate to each
        /// other.
        /// </summary>
        public int 낮은최고층 { get; set; }
        public int 높은최고층 { get; set; }
        public string 난방방식구분 { get; set; }         // A:개별난방, B:중앙난방, C:지역난방
        public string 난방방식명 { get; set; }
        public string 난방연료구분 { get; set; }        // A01:전기, A02:가스, A03:도시가스, A04:유류, A05:지역난방, A06:기타, A09:가스(LPG)
        public string 난방연료명 { get; set; }            //전기, 가스, 도시가스, 지역난방, 유류, 기타, 가스(LPG)
        public string 대지면적내용 { get; set; }          //예: 2199 m^2(665.0775평)
        public string 건축면적내용 { get; set; }
        public string 연면적내용 { get; set; }
        public object 승강기유무 { get; set; }
        public string 내진설계여부 { get; set; }          // Y:설계, N:비설계
        public object 재개발여부 { get; set; }
        public string 시공사명 { get; set; }
        public string 시행업체명 { get; set; }
        public string 관리사무소전화번호내용 { get; set; }
        /// <summary>
        /// 용적률내용 and 건폐율내용 are doubles here but object in OfficeSalePropertyList, so mapping code
        /// shared between the two models must handle both types.
        /// </summary>
        public double 용적률내용 { get; set; }            // 예: 197.8886
        public double 건폐율내용 { get; set; }            // 예: 16.4847
        public object 관리비포함항목전기세여부 { get; set; }
        public object 관리비포함항목가스여부 { get; set; }
        public object 관리비포함항목수도여부 { get; set; }
        public object 관리비포함항목인터넷여부 { get; set; }
        public object 관리비포함항목tv여부 { get; set; }
        public object 조합원분양여부 { get; set; }
        public object 현이용상태명 { get; set; }
        public object 추천용도명 { get; set; }
        public object 용도지역명 { get; set; }
        public string 방거실형태 { get; set; }           // 예: N+LDK, LDK, DK, LD, 원
        public string 원룸구조 { get; set; }          // 예: 분리형, 오픈
        public object 점포수 { get; set; }
        public object 사용전력구분 { get; set; }
        public object 사용전력구분명 { get; set; }
        public string 건축물용도코드 { get; set; }        // A01,A02,A09,D01,D02,D03 등
        public string 건축물용도코드명 { get; set; }      // 아파트,도시형생활주택,다중주택,근린생활(사무소),근린생활(의료)
        public string 주거유형구분 { get; set; }          // B01:단독, B02:다가구, B03:다세대, B04:연립, B09:원룸
        public string 주거유형구분명 { get; set; }        // 단독, 다가구, 다세대, 원룸, 원룸(오피스텔), 아파트, 연립
        public string 구주소 { get; set; }
        public string 리단위구주소 { get; set; }
        public string 신주소 { get; set; }
        public object 미등기건물여부 { get; set; }
        public object 위반건축물여부 { get; set; }
        public string 동명 { get; set; }             // 예: 맹지
        /// <summary>
        /// Building and unit identifiers are strings, so values such as 101 and 104 sort as text,
        /// not as numbers.
        /// </summary>
        public string 동일련번호 { get; set; }           // 예: 맹지, 101, 104, 106
        public string 호명 { get; set; }             // 예: 맹지
        public string 호일련번호 { get; set; }           // 예: 맹지, 101, 104, 106
        public string 우편번호 { get; set; }           // 예: 03598
        /// <summary>
        /// 건물최고층수, 최고층수 and 최저층수 are separate ints. The sample value 15 for all three shows they
        /// can coincide, and no ordering between them is checked.
        /// </summary>
        public int 건물최고층수 { get; set; }           // 예: 15
        public int 최고층수 { get; set; }             // 예: 15
        public int 최저층수 { get; set; }             // 예: 15
        public string 이미지도메인URL { get; set; }      // 예: http://img.mobile.kbstar.com:14080/
    }


}
