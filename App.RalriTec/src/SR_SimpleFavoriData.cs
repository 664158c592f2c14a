/*
 * Groups listing data used for favorites and for a user's own listings. FavoriData ties a
 * SaleGubun and ArticleNo to complex, article and article-detail objects. MySaleData and
 * MyDataList both pair an ArticleList with a MyArticleList. PyeongHoList and LandDongMain hold ho,
 * floor and area fields.
 */
using System;
using System.Collections.Generic;

namespace App.RalriTec
{
    public class PyeongHoList {
        public string hoNo { get; set; }
        public string hoName { get; set; }
        /// <summary>
        /// hoFloor is an int, while supplyArea and totalArea are strings, so any area arithmetic
        /// needs parsing.
        /// </summary>
        public int hoFloor { get; set; }
        public string pyeongNo { get; set; }
        public string pyeongContent { get; set; }
        public string supplyArea { get; set; }
        public string totalArea { get; set; }
        public string pyeongClassString { get; set; }
        public string lineNo { get; set; }
        public string pilotiYn { get; set; }
        public string existHo { get; set; }
        public string pyeongName { get; set; }
        public string pyeongNameDecimal { get; set; }
    }
    public class LandDongMain {
        public string dongNo { get; set; }
        public List<HoListOnFloor> hoListOnFloor { get; set; }
        public List<AreaList> areaList { get; set; }
        public ArticleCount articleCount { get; set; }
    }

    public class FavoriData
    {
        /// <summary>
        /// Stored beside the nested objects; nothing here ties ArticleNo to any number inside
        /// articleData or articleDetailData.
        /// </summary>
        public String SaleGubun { get; set; }
        public String ArticleNo { get; set; }
        public ComplexData complexData { get; set; }
        public ArticleList articleData { get; set; }
        public ArticleDetailData articleDetailData { get; set; }

    }

    /// <summary>
    /// Holds the same list and articleList pair as MyDataList plus myRank and Address. The two
    /// types are unrelated, so one cannot stand in for the other without copying.
    /// </summary>
    public class MySaleData
    {

        /// <summary>
        /// An int that reads 0 when unset, so an unranked entry and a rank of 0 look the same.
        /// </summary>
        public int myRank { get; set; }
        public string Address { get; set; }
        public ArticleList list { get; set; }
        public MyArticleList articleList { get; set; }


    }

    public class MyDataList
    {
        public ArticleList list { get; set; }
        public MyArticleList articleList { get; set; }


    }

}
