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

        // MainDockPage.PdfViewerHandle calls it.
        public void PdfViewerPageOpen(string strPath)
        {
        }
    }
}
