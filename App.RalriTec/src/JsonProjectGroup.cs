/*
 * Group record with an id, a name and a use flag, all strings.
 */
namespace App.RalriTec
{
    public class JsonProjectGroup
    {
        public string GROUPID { get; set; }
        public string GROUPNM { get; set; }
        public string USEYN { get; set; }
    }
}
