/*
 * Tree node for programs, holding menuId, parentId, name, an open flag, an int lvl and children of
 * the same type. The record itself sits in JsonProgramData.
 */
using System.Collections.Generic;

namespace App.RalriTec
{
    /// <summary>
    /// JsonProgram ?대옒?
    /// </summary>
    public class JsonProgram
    {
        public string menuId { get; set; }
        public string parentId { get; set; }
        public string name { get; set; }
        public bool open { get; set; }
        /// <summary>
        /// The node's lvl is an int while JsonProgramData.LVL is a string, and nothing ties the two
        /// together.
        /// </summary>
        public int lvl { get; set; }
        /// <summary>
        /// Null unless set, so recursive code must check it.
        /// </summary>
        public List<JsonProgram> children { get; set; }
        public JsonProgramData ProgramData { get; set; }
    }


    public class JsonProgramData
    {

        public string DmlType { get; set; }

        public string MENU_NM { get; set; }
        public string PRIOR_MENU_NO { get; set; }
        public string PRIOR_MENU_NM { get; set; }
        public string MENU_TYPE_CD { get; set; }
        public string SEQ { get; set; }
        public string TARGET { get; set; }
        public string PRG_PATH { get; set; }
        public string MENU_DESC { get; set; }
        public string masterCompCd { get; set; }
        public string MENU_NO { get; set; }
        public string LVL { get; set; }
        /// <summary>
        /// ORD_STR is a string, so any ordering by it compares text.
        /// </summary>
        public string ORD_STR { get; set; }
        public string CREATE_DT { get; set; }
        public string CREATE_NM { get; set; }
        public string UPDATE_DT { get; set; }
        public string UPDATE_NM { get; set; }
    }
}
