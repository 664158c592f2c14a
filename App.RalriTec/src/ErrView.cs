/*
 * Holds one error entry as strings: time, description, method name, SQL command and trace.
 */
namespace App.RalriTec
{
    public class ErrView
    {
        public string Time { get; set; }
        public string Desc { get; set; }
        public string Method { get; set; }
        public string SqlComm { get; set; }
        public string Trace { get; set; }
    }
}
