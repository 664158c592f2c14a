/*
 * Groups a page of MySaleList entries with type codes and paging counters, none of which the class
 * checks against each other.
 */
using System.Collections.Generic;

namespace App.RalriTec
{
    public class MyList
    {

        public string tradTpCd { get; set; }
        public string atclRletTpCd { get; set; }
        /// <summary>
        /// Starts null, not empty, until assigned.
        /// </summary>
        public List<MySaleList> list{ get; set; }
        public int totalCnt { get; set; }
        public int moreCnt { get; set; }
        public int currentCnt { get; set; }
        public int page { get; set; }
        public int pageSize { get; set; }

    }
}
