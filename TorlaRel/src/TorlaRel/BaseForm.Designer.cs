using App.GaltaFen;
using ComponentFactory.Krypton.Docking;
using System.Windows.Forms;

namespace TorlaRel
{
    public partial class BaseForm: System.Windows.Forms.Form
    { 
        private void ShowListViewDetail(int recordCount)
        {
            if(recordCount > 0)
            {
                var hsCpList = (HsMapCPList.SelectedItems as HsCPListView).hsCpList;

                var dongViewerForm = new DongViewer(hsCpList[0].Cells[4].Text, this.articleList);
                dongViewerForm.Owner = this;
                dongViewerForm.ShowDialog();
                dongViewerForm.Dispose();
            }
        }
    }
}
