namespace TorlaRel
{
    /// <summary>A news list asks for the page of board bdType before ("P") or after ("N") the row bdCode.</summary>
    public delegate void PrevDataCall(string bdType, string bdCode, string preneType);
}
