/*
 * Builds an order for documents. The constructor creates INFO with an empty OrderDoc list and
 * fixed login values. Each later DocAdd call appends one document code to that list and fills the
 * matching Option property. Call DocAdd once per wanted document after construction; options that
 * are never requested stay null, and INFO keeps the codes in call order.
 */
using System.Collections.Generic;

namespace App.RalriTec
{
    public class DocPDFData
    {
        /// <summary>
        /// Creating OrderDoc here is what lets DocAdd call Add without a null check.
        /// </summary>
        public DocPDFData()
        {
            this.INFO = new INFO();
            this.INFO.OrderDoc = new List<string>();
            this.INFO.LoginID = "sample_user";
            this.INFO.LoginPW = "YOUR_PASSWORD";
        }

        public string Order { get; set; }

        public INFO INFO {get;set;}

        public OptionData OptionA { get; set; }

        public OptionData OptionB1 { get; set; }

        public OptionData OptionB2 { get; set; }

        public OptionData OptionB3 { get; set; }

        public OptionData OptionB4 { get; set; }

        public OptionData OptionC { get; set; }

        /// <summary>
        /// A repeated code is appended again and its Option object is replaced. A code that matches
        /// no case is still appended but sets no option. Matching is exact and case-sensitive, so
        /// "b1" fills nothing.
        /// </summary>
        public void DocAdd(string sOrderDoc, string AddrType, string sADs, string sAD1, string sAD2, string sAD3, string sAD4, string sAD5, string buldname)
        {
            this.INFO.OrderDoc.Add(sOrderDoc);

            switch (sOrderDoc)
            {
                case "A":
                    OptionA = new OptionData();
                    OptionA.SaleType = new List<string>() { "전체" };
                    OptionA.UseType = new List<string>() { "열람" };
                    OptionA.etc = new List<string>() { "공동담보/전세목록", "매매목록" };
                    // Case A uses only sADs; the numbered address parts and buldname are ignored.
                    OptionA.Address = sADs;
                    break;

                case "B1":
                    OptionB1 = new OptionData();
                    // AddrType "건물" gives DjType "일반(단독주택)" and DJGubun "일반". Any other value,
                    // null included, gives "집합(아파트,연립주택 등)" and "표제부".
                    bool isBuildingB1 = AddrType == "건물";
                    OptionB1.DjType = new List<string>() { isBuildingB1 ? "일반(단독주택)" : "집합(아파트,연립주택 등)" };
                    OptionB1.DJGubun = new List<string>() { isBuildingB1 ? "일반" : "표제부" };
                    // If buldname is "Y" and sAD1 is "X", Address1 becomes "X [Y]". If buldname is
                    // empty or null, Address1 is sAD1, or "" when sAD1 is null.
                    OptionB1.Address1 = !string.IsNullOrEmpty(buldname) ? sAD1 + " [" + buldname + "]" : (sAD1 ?? "");
                    OptionB1.Address2 = sAD2;
                    OptionB1.Address3 = sAD3;
                    OptionB1.Address4 = sAD4;
                    OptionB1.Address5 = sAD5;
                    break;

                case "B2":
                    OptionB2 = new OptionData();
                    // Same as B1, except that an AddrType other than "건물" gets DJGubun "전유부"
                    // instead of "표제부".
                    bool isBuildingB2 = AddrType == "건물";
                    OptionB2.DjType = new List<string>() { isBuildingB2 ? "일반(단독주택)" : "집합(아파트,연립주택 등)" };
                    OptionB2.DJGubun = new List<string>() { isBuildingB2 ? "일반" : "전유부" };
                    // Same Address1 rule as B1.
                    OptionB2.Address1 = !string.IsNullOrEmpty(buldname) ? sAD1 + " [" + buldname + "]" : (sAD1 ?? "");
                    OptionB2.Address2 = sAD2;
                    OptionB2.Address3 = sAD3;
                    OptionB2.Address4 = sAD4;
                    OptionB2.Address5 = sAD5;
                    break;

                case "B3":
                    OptionB3 = new OptionData();
                    // B3 sets a fixed Rate string and takes only the first three address parts,
                    // with Address1 defaulting to "".
                    OptionB3.Rate = "1600";
                    OptionB3.Address1 = sAD1 ?? "";
                    OptionB3.Address2 = sAD2;
                    OptionB3.Address3 = sAD3;
                    break;

                case "B4":
                    OptionB4 = new OptionData();
                    OptionB4.PrintYN = new List<string>() { "인쇄함" };
                    // Unlike B1 to B3, Address1 here is not defaulted, so a null sAD1 stays null.
                    OptionB4.Address1 = sAD1;
                    OptionB4.Address2 = sAD2;
                    OptionB4.Address3 = sAD3;
                    break;

                case "C":
                    OptionC = new OptionData();
                    // Joins sAD1 and sAD4 with a space. C# treats a null operand as empty, so sAD1
                    // "X" with a null sAD4 gives "X ".
                    OptionC.Address1 = sAD1 + " " + sAD4;
                    break;
            }
        }
    }

    public class INFO
    {
        public List<string> OrderDoc { get; set; }

        /// <summary>
        /// The constructor and DocAdd leave FileName and the three PayNumber fields null.
        /// </summary>
        public string FileName { get; set; }

        public string PayNumber1 {get;set;}

        public string PayNumber2 { get; set; }

        public string PayNumber3 { get; set; }

        public string LoginID { get; set; }
        public string LoginPW { get; set; }

    }

    /// <summary>
    /// One shape serves every document kind, and each DocAdd case fills only its own subset of
    /// these fields.
    /// </summary>
    public class OptionData
    {
        public string Address { get; set; }
        /// <summary>
        /// 二쇱냼1
        /// </summary>
        public string Address1 { get; set; }

        /// <summary>
        /// 二쇱냼2
        /// </summary>
        public string Address2 { get; set; }

        /// <summary>
        /// 二쇱냼3
        /// </summary>
        public string Address3 { get; set; }

        /// <summary>
        /// 二쇱냼4
        /// </summary>
        public string Address4 { get; set; }
        /// <summary>
        /// 二쇱냼5
        /// </summary>
        public string Address5 { get; set; }

        /// <summary>
        /// 留ㅻ룄援щ텇
        /// </summary>
        public List<string> SaleType { get; set; }

        /// <summary>
        /// ?몄긽 / 痍⑦빀?⑸룄
        /// </summary>
        public List<string> UseType { get; set; }

        /// <summary>
        /// 異붽?怨듯넻?듯빀
        /// </summary>
        public List<string> etc { get; set; }

        /// <summary>
        /// ?쇨큵?닿? 
        /// </summary>
        public List<string> DjType { get; set; }

        public List<string> DJGubun { get; set; }

        /// <summary>
        /// 吏踰덈퀎?몄뇙 ?щ?
        /// </summary>
        public List<string> PrintYN { get; set; }

        public string Rate { get; set; }
    }
}
