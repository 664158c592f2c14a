/*
 * Generic reply of four strings; data carries any payload as text.
 */
namespace App.RalriTec
{
    public class ResultJson
    {
        public string Result { get; set; }
        public string Err { get; set; }
        public string Msg { get; set; }
        public string data { get; set; }
    }
}
