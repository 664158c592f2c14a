/*
 * Reply shape holding an Order string, an OrderDoc list like the one DocPDFData builds, DocPage
 * and Status lists with a Complete string, and an Err code and message.
 */
using System.Collections.Generic;

namespace App.RalriTec
{
    public class DocResultData
    {
        public string Order { get; set; }
        public InfoResult Info { get; set; }
        public Result Result { get; set; }
        public Err Err { get; set; }
    }

    public class Err
    {
        public string ErrCode { get; set; }
        public string ErrMsg { get; set; }
    }

    public class InfoResult
    {
        public List<string> OrderDoc { get; set; }
    }

    public class Result
    {
        public List<string> DocPage { get; set; }
        public List<string> Status { get; set; }
        public string Complete { get; set; }
    }
}
