using System;
using System.Windows.Forms;
using App.GaltaFen;
using App.GaltaFen.Events;
using App.RalriTec;

namespace TorlaRel
{
    /// <summary>
    /// The panel a listing screen opens on a row's double-click: the offers at the same address in
    /// subgrid, under a header with the title, the detail-address find button and close.
    /// </summary>
    public partial class PopupDetailViewer : UserControl
    {
        public event EventHandler onBtnHeaderDetailFindClick;
        public event EventHandler OnBtnHeaderCloseClick;
        public event ObdaroTable.Grid_CellDoubleClick gridCellDoubleClick;

        public string UserAuthCode { get; set; }

        private EnumSaleType primaryHeader;
        /// <summary>The kind of listing shown; the title starts as its source's name.</summary>
        public EnumSaleType PrimaryHeader
        {
            get { return primaryHeader; }
            set
            {
                primaryHeader = value;
                lblHeaderTitle.Text = value.ToString().IndexOf("KB") < 0 ? "네이버 동일주소 매물" : "KB 동일주소 매물";
            }
        }

        public string PrimaryHeaderTitle
        {
            get { return lblHeaderTitle.Text; }
            set { lblHeaderTitle.Text = value; }
        }

        public PopupDetailViewer()
        {
            InitializeComponent();
        }

        /// <summary>Shows or hides the loading notice over the grid; callable from any thread.</summary>
        public void LoadControl(bool bLoading)
        {
            if (InvokeRequired)
            {
                Invoke(new Action(() => LoadControl(bLoading)));
                return;
            }
            lblLoading.Visible = bLoading;
            if (bLoading) lblLoading.BringToFront();
        }

        /// <summary>
        /// The offer's address beyond the exposed area address: building (or listing) name and the
        /// extra address, e.g. "101동" for "역삼래미안" in 역삼동.
        /// </summary>
        public string ProductTitleAddress(string exposureAddress, ArticleDetailData model)
        {
            string addr = (model.articleAddition?.buildingName ?? model.articleDetail.articleName ?? "") + " " + (model.articleDetail.etcAddress ?? "");
            return (string.IsNullOrEmpty(exposureAddress) ? addr : addr.Replace(exposureAddress, string.Empty)).Trim();
        }

        private void btnHeaderDetailFind_Click(object sender, EventArgs e)
        {
            onBtnHeaderDetailFindClick?.Invoke(this, e);
        }

        private void btnHeaderClose_Click(object sender, EventArgs e)
        {
            OnBtnHeaderCloseClick?.Invoke(this, e);
        }

        private void subgrid_gridCellDoubleClick(object sender, CellMouseEventArgs e)
        {
            gridCellDoubleClick?.Invoke(sender, e);
        }
    }
}
