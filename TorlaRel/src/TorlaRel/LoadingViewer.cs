using System;
using System.Windows.Forms;

namespace TorlaRel
{
    /// <summary>
    /// The panel a listing screen shows while it collects: the message, the count so far and a
    /// cancel button.
    /// </summary>
    public partial class LoadingViewer : UserControl
    {
        public event EventHandler btnCancleClick;

        public Form mParentForm { get; set; }

        private int collectionCount;
        public int CollectionCount
        {
            get { return collectionCount; }
            set { collectionCount = value; lblCount.Text = string.Format("{0:#,0} 건", value); }
        }

        public string CollectionMsg
        {
            get { return lblMsg.Text; }
            set { lblMsg.Text = value; }
        }

        public bool buttonVisible
        {
            get { return btnCancle.Visible; }
            set { btnCancle.Visible = value; }
        }

        public LoadingViewer()
        {
            InitializeComponent();
        }

        private void btnCancle_Click(object sender, EventArgs e)
        {
            btnCancleClick?.Invoke(this, e);
        }
    }
}
