using System.Windows.Forms;

namespace TorlaRel
{
    /// <summary>
    /// Transitional, until issue 8 brings MainForm.cs into the build: the two members GlobalData
    /// calls, so the core builds and its tests run. Issue 8 deletes this file and its line in the
    /// issue5 ItemGroup.
    /// </summary>
    public class MainForm : Form
    {
        public void SearchFlagUnLock()
        {
        }

        public bool OverSearchTaskWork()
        {
            return true;
        }

        // Called by the tab pages (issue 7): FavoriForm and MySales on a double-click.
        public void LeftDockDataViewer(string sUrl)
        {
        }

        // Called by DocPrintList (issue 7) for each issued document.
        public void PdfViewerPageOpen(string strPath)
        {
        }
    }
}
