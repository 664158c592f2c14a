/*
 * One complex entry in a list: identity, address, household and building totals, and
 * per-trade-type listing counts, held as auto-properties with no behaviour; an unset count reads
 * as 0, the same as a real zero.
 */
namespace App.RalriTec
{
    public class ComplexList
    {
        public string complexNo { get; set; }
        public string complexName { get; set; }
        public string cortarNo { get; set; }
        public string realEstateTypeCode { get; set; }
        public string realEstateTypeName { get; set; }
        public string detailAddress { get; set; }
        public int totalHouseholdCount { get; set; }
        public int totalBuildingCount { get; set; }
        public string useApproveYmd { get; set; }
        public int dealCount { get; set; }
        public int leaseCount { get; set; }
        public int rentCount { get; set; }
        public int shortTermRentCount { get; set; }
        public bool isInterest { get; set; }
        public string cortarAddress { get; set; }
    }
}
