namespace App.RalriTec
{
    /// <summary>
    /// Listing category; the KB entries are a parallel set of the first four.
    /// </summary>
    public enum EnumSaleType
    {
        /// <summary>
        /// 아파트
        /// </summary>
        SaleAPT,

        /// <summary>
        /// 빌라
        /// </summary>
        SaleVL,

        /// <summary>
        /// 원룸
        /// </summary>
        SaleRoom,

        /// <summary>
        /// 오피스
        /// </summary>
        SaleOffice,

        /// <summary>
        /// 분류1
        /// </summary>
        SaleMethod1,

        /// <summary>
        /// 분류2
        /// </summary>
        SaleMethod2,

        /// <summary>
        /// 분류3
        /// </summary>
        SaleMethod3,

        /// <summary>
        /// 분류4
        /// </summary>
        SaleMethod4,

        /// <summary>
        /// 아파트-KB
        /// </summary>
        KBSaleAPT,

        /// <summary>
        /// 빌라-KB
        /// </summary>
        KBSaleVL,

        /// <summary>
        /// 원룸-KB
        /// </summary>
        KBSaleRoom,

        /// <summary>
        /// 오피스-KB
        /// </summary>
        KBSaleOffice,

        /// <summary>
        /// 기본
        /// </summary>
        Default = 99
    }

    /// <summary>
    /// DEL is 0 and ADD is 1, so a stored or sent number keeps its meaning only while this order
    /// holds.
    /// </summary>
    public enum FavoriType
    {
        /// <summary>
        /// 해제
        /// </summary>
        DEL,

        /// <summary>
        /// 추가
        /// </summary>
        ADD
    }

    /// <summary>
    /// Kind of value a range filter applies to; UnBinding, at 0, means no kind is chosen yet.
    /// </summary>
    public enum RangeDataType
    {
        /// <summary>
        /// 선택안됨
        /// </summary>
        UnBinding,

        /// <summary>
        /// 매매가
        /// </summary>
        SalePrice,

        /// <summary>
        /// 월세가
        /// </summary>
        MonthPrice,

        /// <summary>
        /// 관리비
        /// </summary>
        ManagePrice,

        /// <summary>
        /// 면적
        /// </summary>
        AreaNum,

        /// <summary>
        /// 면적대지
        /// </summary>
        AreaLandNum,

        /// <summary>
        /// 방구조
        /// </summary>
        RoomType,

        /// <summary>
        /// 층수
        /// </summary>
        Floor,

        /// <summary>
        /// 대출희망금
        /// </summary>
        Loan
    }
}
