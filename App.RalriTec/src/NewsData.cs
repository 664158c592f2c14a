using System.Collections.Generic;

namespace App.RalriTec
{
    /// <summary>
    /// The wrapper for a list of news rows. rows is null when nothing is assigned.
    /// </summary>
    public class NewsData
    {
        public List<NewsRow> rows { get; set; }
    }

    /// <summary>
    /// One board row. The date, image path and link are all strings, shown as received.
    /// </summary>
    public class NewsRow
    {
        /// <summary>
        /// 寃뚯떆?먮떒?낇궎
        /// </summary>
        public string BDTYPE { get; set; }
        /// <summary>
        /// 寃뚯떆洹몃９ 肄붾뱶 寃뚯떆媛?
        /// </summary>
        public string BDKEY { get; set; }
        /// <summary>
        /// ?좎쭨
        /// </summary>
        public string BDDATE { get; set; }
        /// <summary>
        /// ?쒕ぉ
        /// </summary>
        public string BDTITLE { get; set; }
        /// <summary>
        /// ?대?吏寃쎈줈
        /// </summary>
        public string BDIMG { get; set; }
        /// <summary>
        /// 留곹겕url
        /// </summary>
        public string BDURL { get; set; }
    }
}
