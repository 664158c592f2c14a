namespace TorlaRel
{
    /// <summary>A news row was clicked: show its link.</summary>
    public delegate void NewsViewerShow(string NewsLink);
}
