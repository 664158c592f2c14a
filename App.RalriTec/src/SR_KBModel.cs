/*
 * Defines the token response shape and the shared response header. TokenRoot wraps a
 * TokenDataHeader and a TokenDataBody, whose data is one TokenData holding token fields alongside
 * user profile fields such as nickname and email.
 */
namespace App.RalriTec
{
    class SR_KBModel
    {
    }

    public class TokenRoot
    {
        public TokenDataHeader dataHeader { get; set; }
        public TokenDataBody dataBody { get; set; }
    }

    public class TokenData
    {
        public string access_token { get; set; }
        public string token_type { get; set; }
        public string refresh_token { get; set; }
        /// <summary>
        /// A bare int with no timestamp beside it, so an expiry time has to be computed by the
        /// caller from when the token was received.
        /// </summary>
        public int expires_in { get; set; }
        public string scope { get; set; }
        public string imgUrl { get; set; }
        public string provider { get; set; }
        public string phone { get; set; }
        public string intgraYn { get; set; }
        public string nickname { get; set; }
        public string useYn { get; set; }
        public string pwdModfiYn { get; set; }
        public string email { get; set; }
        public int userseq { get; set; }
    }

    public class TokenDataBody
    {
        public TokenData data { get; set; }
        public int resultCode { get; set; }
    }

    /// <summary>
    /// Has the same two string members as DataHeader but is a distinct type, so an instance of one
    /// cannot be used where the other is expected.
    /// </summary>
    public class TokenDataHeader
    {
        public string resultCode { get; set; }
        public string message { get; set; }
    }
    public class DataHeader
    {
        public string resultCode { get; set; }
        public string message { get; set; }
    }


}
