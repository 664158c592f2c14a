namespace App.GaltaFen
{
    /// <summary>A page asks the main window to open a page of the given type at pageUrl.</summary>
    public delegate void PageCallRequst(string pageType, string pageUrl);
}
