/*
 * Its members match the keys System.Exception writes when serialized, so such output can be read
 * back into it; the members typed object accept any value.
 */
namespace App.RalriTec
{
    public class ErrorLogData
    {
        public string ClassName { get; set; }
        public string Message { get; set; }
        public object InnerException { get; set; }
        public object HelpURL { get; set; }
        public string StackTraceString { get; set; }
        public object RemoteStackTraceString { get; set; }
        public int RemoteStackIndex { get; set; }
        public string ExceptionMethod { get; set; }
        public int HResult { get; set; }
        public string Source { get; set; }
        public object WatsonBuckets { get; set; }

    }
}
