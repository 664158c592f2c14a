/*
 * Code row with a name, sequence, attribute code, description and audit fields, all strings;
 * ordering by SEQ as text puts "10" before "2".
 */
namespace App.RalriTec
{
    public class ReportSave
    {
        public string CD { get; set; }
        public string CD_NM { get; set; }
        public string SEQ { get; set; }
        public string ATTRCODE { get; set; }
        public string CD_DESC { get; set; }
        public string CREATE_DT { get; set; }
        public string CREATE_ID { get; set; }
        public string UPDATE_DT { get; set; }
        public string UPDATE_ID { get; set; }
    }
}
