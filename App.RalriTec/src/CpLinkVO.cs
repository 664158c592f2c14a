/*
 * Carries data only; each member is a public auto-property, and unset strings stay null.
 */
namespace App.RalriTec
{
    public class CpLinkVO
    {

        public string cpId { get; set; }

        public string cpNm { get; set; }

        public string mobileArticleLinkTypeCode { get; set; }

        public string mobileBmsInspectPassYn { get; set; }

        /// <summary>
        /// Unassigned bool flags read false, so an absent value and false cannot be told apart.
        /// </summary>
        public bool pcArticleLinkUseAtArticleTitle { get; set; }

        public bool pcArticleLinkUseAtCpName { get; set; }

        public bool mobileArticleLinkUseAtArticleTitle { get; set; }

        public bool mobileArticleLinkUseAtCpName { get; set; }

        public string mobileArticleUrl { get; set; }

    }
}
