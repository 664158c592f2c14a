using System.Collections.Generic;

namespace App.RalriTec
{
    /// <summary>
    /// One row of search results shown for document ordering. The fields marked for reference copy
    /// the raw search fields.
    /// </summary>
    public class DocRowData
    {

        /// <summary>
        /// Holds the document codes picked for this row. It is null until something assigns it.
        /// </summary>
        public List<string> OptionDoc { get; set; }

        /// <summary>
        /// A string row number used for display and lookup, not an index.
        /// </summary>
        public string RowNum { get; set; }
        /// <summary>
        /// 嫄대Ъ/?좉?
        /// </summary>
        public string ItemType { get; set; }
        /// <summary>
        /// 吏踰덉넗
        /// </summary>
        public string RealAddress { get; set; }
        /// <summary>
        /// 濡쒕챸二쇱냼
        /// </summary>
        public string RoadAddress { get; set; }
        /// <summary>
        /// PIN踰덊샇
        /// </summary>
        public string PinNumber { get; set; }

        /// <summary>
        /// ?듯빀?숇쾭??李멸퀬)
        /// </summary>
        public string real_indi_cont { get; set; }
        /// <summary>
        /// 吏踰?李멸퀬)
        /// </summary>
        public string lot_no { get; set; }

        /// <summary>
        /// 嫄대Ъ紐?李멸퀬)
        /// </summary>
        public string buld_name { get; set; }

        /// <summary>
        /// ?명샇(李멸퀬)
        /// </summary>
        public string buld_no_room { get; set; }
    }
}
