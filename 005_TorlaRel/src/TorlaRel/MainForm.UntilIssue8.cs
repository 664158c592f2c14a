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

        // The listing screens' calls (BaseForm), until MainForm.cs joins; LeftDockDataViewer also
        // FavoriForm's and MySales' (issue 7).
        public void StatusTickMsg(string msg, enmType eType)
        {
        }

        public void SetSearchStatusCount(string msg)
        {
        }

        public void LeftDockDataViewer(string sUrl)
        {
        }

        public void MainPageDockOpenFocus(string strTag, string sTitle, string SendData, string SendData2 = "")
        {
        }

        // Called by DocPrintList (issue 7) for each issued document.
        public void PdfViewerPageOpen(string strPath)
        {
        }
    }
}
