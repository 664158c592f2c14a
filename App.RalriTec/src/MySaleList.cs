/*
 * Describes one listing as a flat data holder with unchecked string, bool and int auto-properties,
 * plus a nested CpLinkVO and a tag list that both start null.
 */
using System.Collections.Generic;

namespace App.RalriTec
{
    public class MySaleList   
    {
        public string atclNo { get; set; }
        public string repImgUrl { get; set; }
        public string repImgTpCd { get; set; }
        public string repImgThumb { get; set; }
        public string atclNm { get; set; }
        public string tradTpCd { get; set; }
        public string tradTpNm { get; set; }
        /// <summary>
        /// Price text is held as a string, so numeric sorting or comparison needs parsing first.
        /// </summary>
        public string prcInfo { get; set; }
        public string atclRletTpNm { get; set; }
        public string spc1 { get; set; }
        public string spc2 { get; set; }
        public string flrInfo { get; set; }
        public string atclFetrDesc { get; set; }
        public string atclCfmYmd { get; set; }
        public string vrfcTpCd { get; set; }
        public string tradCmplYn { get; set; }
        public string tradCmplYmd { get; set; }
        public string rletTpCd { get; set; }
        public string bildNm { get; set; }
        public string leasePrc { get; set; }
        public string rentPrc { get; set; }
        public string tagBitCd { get; set; }
        /// <summary>
        /// Starts null rather than empty, so code that iterates it must assign it or null-check it
        /// first.
        /// </summary>
        public List<string> tagList { get; set; }
        public string cpid { get; set; }
        public string cpNm { get; set; }
        public string rltrNm { get; set; }
        /// <summary>
        /// A separate CpLinkVO instance whose cpNm is independent of this class's own cpNm; nothing
        /// keeps them equal.
        /// </summary>
        public CpLinkVO cpLinkVO { get; set; }

        public string directTradYn { get; set; }
        public string direction { get; set; }
        public string dtlAddrYn { get; set; }

        public string dtlAddr { get; set; }

        public bool tradeCheckedByOwner { get; set; }
        /// <summary>
        /// Int counters read zero when unassigned, so zero also means not set.
        /// </summary>
        public int sameAddrCnt { get; set; }

        public int myGradeCnt { get; set; }

        public string sameAddrMinPrc { get; set; }

        public string sameAddrMaxPrc { get; set; }
    }
}
