namespace App.RalriTec
{
    /// <summary>
    /// Search filters. The dates and check flags are strings, taken as they come from the form.
    /// </summary>
    public class SearchData
    {
        /// <summary>
        /// Picks which kind of time span SSDT and SEDT are applied to.
        /// </summary>
        public string TimeType { get; set; }
        public string SSDT { get; set; } // ?쒓퉰 寃???쒖옉 ?좎쭨
        public string SEDT { get; set; } // ?쒓퉰 寃??醫낅즺 ?좎쭨

        /// <summary>
        /// The three checkboxes are kept as separate string flags.
        /// </summary>
        public string CHK1 { get; set; } // 留ㅼ젏?щ? 泥댄겕諛뺤뒪1
        public string CHK2 { get; set; } // 留ㅼ젏?щ? 泥댄겕諛뺤뒪2
        public string CHK3 { get; set; } // 留ㅼ젏?щ? 泥댄겕諛뺤뒪3
    }
}
