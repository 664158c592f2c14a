namespace App.RalriTec
{
    /// <summary>
    /// ?꾩껜寃???듭뀡!!
    /// </summary>
    public class SearchOptionData
    {
        /// <summary>
        /// ?듭뀡紐?
        /// </summary>
        public string sName { get; set; }

        /// <summary>
        /// ?듭뀡媛?
        /// </summary>
        public string sValue { get; set; }

        /// <summary>
        /// 湲곕낯?ㅼ젙?댁??섎뒗媛?
        /// </summary>
        public bool SelectCheck { get; set; } = false;

        /// <summary>
        /// 湲곕낯媛?
        /// </summary>
        public string DefaultValue { get; set; }

        /// <summary>
        /// 理쒖냼媛?
        /// </summary>
        public string MinValue { get; set; }

        /// <summary>
        /// 理쒕?媛?
        /// </summary>
        public string MaxValue { get; set; }
    }
}
