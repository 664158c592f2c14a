/*
 * ComplexData carries one complex's summary and owns lists of Pyeong and Dong entries. AreaList,
 * ArticleCount and HoListOnFloor are standalone records. No type has behaviour, and list members
 * stay null until assigned.
 */
using System.Collections.Generic;

namespace App.RalriTec
{
    public class Dong
    {
        public string dongNo { get; set; }
        public string bildName { get; set; }
        /// <summary>
        /// Nothing enforces lowFloor &lt;= highFloor, so code looping over the floor range should
        /// check their order first.
        /// </summary>
        public int highFloor { get; set; }
        public int lowFloor { get; set; }
        public string sortNo { get; set; }
    }

    public class Pyeong
    {
        public int pyeongNo { get; set; }
        /// <summary>
        /// The supply area is kept both as a double and as text, each set independently; changing
        /// one does not change the other.
        /// </summary>
        public double supplyAreaDouble { get; set; }
        public string supplyArea { get; set; }
        public string pyeongName { get; set; }
        public string pyeongName2 { get; set; }
        public string exclusiveArea { get; set; }
        public string exclusivePyeong { get; set; }       
    }

    public class ComplexData
    {
        public string complexTypeName { get; set; }
        public string complexType { get; set; }
        public string complexName { get; set; }
        public string complexNo { get; set; }
        
        public int totalHouseHoldCount { get; set; }
        public int totalDongCount { get; set; }
        public string useApproveYmd { get; set; }
        public double minArea { get; set; }
        public double maxArea { get; set; }
        /// <summary>
        /// The numeric price bounds and their ByLetter text forms are separate members with no link
        /// between them.
        /// </summary>
        public int minPrice { get; set; }
        public int maxPrice { get; set; }
        public int minLeasePrice { get; set; }
        public int maxLeasePrice { get; set; }
        public string minPriceByLetter { get; set; }
        public string maxPriceByLetter { get; set; }
        public string minLeasePriceByLetter { get; set; }
        public string maxLeasePriceByLetter { get; set; }
        public double leasePerDealRate { get; set; }
        public string isaleDealRestrictionCode { get; set; }
        public string rebuildMembershipTransYn { get; set; }
        public string livingResidenceYn { get; set; }
        public double latitude { get; set; }
        public double longitude { get; set; }
        public List<Pyeong> pyeongs { get; set; }
        public List<Dong> dongs { get; set; }
        public List<string> complexExistTabs { get; set; }        
    }

    public class AreaList
    {
        public int pyeongNo { get; set; }
        public double totalAreaDouble { get; set; }
        public string totalArea { get; set; }
        public string classString { get; set; }
        public string pyeongName { get; set; }
        public string pyeongNameDecimal { get; set; }
    }

    public class ArticleCount
    {
        /// <summary>
        /// totalCount is a stored value, not computed from the four per-type counts below it.
        /// </summary>
        public int totalCount { get; set; }
        public int dealCount { get; set; }
        public int leaseCount { get; set; }
        public int rentCount { get; set; }
        public int shortTermRentCount { get; set; }
    }

    public class HoListOnFloor
    {
        public int floor { get; set; }
        /// <summary>
        /// One list per floor value; it stays null until assigned.
        /// </summary>
        public List<PyeongHoList> pyeongHoList { get; set; }
    }
}
