/*
 * Menu tree in which each JBMenuData node nests children of its own type and may point to a
 * JBMenuProgram.
 */
using System.Collections.Generic;

namespace App.RalriTec
{
    public class JBMenuProgram
    {
        public string progCd { get; set; }
        public string progNm { get; set; }
        public string progPh { get; set; }
        public string target { get; set; }

        public string id { get; set; }
    }

    public class JBMenuData
    {
        public string id { get; set; }

        public string menuId { get; set; }

        public string menuGrpCd { get; set; }
        public string menuNm { get; set; }

        public string name { get; set;}

        public string parentId { get; set; }
        /// <summary>
        /// level and sort are strings, so sorting by them compares text.
        /// </summary>
        public string level { get; set; }
        public string sort { get; set; }

        /// <summary>
        /// May be null, so recursive walks must check it.
        /// </summary>
        public List<JBMenuData> children { get; set; }

        public JBMenuProgram program { get; set; }

    }
}
