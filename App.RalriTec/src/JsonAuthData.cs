/*
 * One authority-code record with DmlType beside its columns; every value, dates included, is a
 * string.
 */
namespace App.RalriTec
{
    /// <summary>
    /// JsonUserData ?대옒??
    /// </summary>
    public class JsonAuthData
    {
        /// <summary>
        /// Nothing here limits DmlType to a set of values.
        /// </summary>
        public string DmlType { get; set; }

        public string AUTH_CD { get; set; }
        public string AUTH_NM { get; set; }
        public string USE_YN { get; set; }
        public string AUTH_DESC { get; set; }
        public string CREATE_DT { get; set; }
        public string CREATE_NM { get; set; }
        public string UPDATE_DT { get; set; }
        public string UPDATE_NM { get; set; }
    }
}
