using System.Windows.Forms;

namespace TorlaRel
{
    partial class NewsListViewer
    {
        private System.ComponentModel.IContainer components = null;
        private Label lblTitle;
        private ListView lvNews;
        private ColumnHeader colDate;
        private ColumnHeader colTitle;
        private Panel panelPage;
        private ComponentFactory.Krypton.Toolkit.KryptonButton kbtnPrev;
        private ComponentFactory.Krypton.Toolkit.KryptonButton kbtnNext;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region 구성 요소 디자이너에서 생성한 코드

        private void InitializeComponent()
        {
            lblTitle = new Label();
            lvNews = new ListView();
            colDate = new ColumnHeader();
            colTitle = new ColumnHeader();
            panelPage = new Panel();
            kbtnPrev = new ComponentFactory.Krypton.Toolkit.KryptonButton();
            kbtnNext = new ComponentFactory.Krypton.Toolkit.KryptonButton();
            panelPage.SuspendLayout();
            SuspendLayout();
            // 
            // lblTitle
            // 
            lblTitle.Dock = DockStyle.Top;
            lblTitle.ForeColor = System.Drawing.SystemColors.ControlText;
            lblTitle.Font = new System.Drawing.Font("맑은 고딕", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 129);
            lblTitle.Name = "lblTitle";
            lblTitle.Size = new System.Drawing.Size(692, 40);
            lblTitle.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            lblTitle.UseMnemonic = false;
            // 
            // lvNews
            // 
            lvNews.Columns.AddRange(new ColumnHeader[] { colDate, colTitle });
            lvNews.Dock = DockStyle.Fill;
            lvNews.FullRowSelect = true;
            lvNews.HeaderStyle = ColumnHeaderStyle.None;
            lvNews.MultiSelect = false;
            lvNews.Name = "lvNews";
            lvNews.TabIndex = 0;
            lvNews.View = View.Details;
            lvNews.Click += lvNews_Click;
            // 
            // colDate
            // 
            colDate.Text = "날짜";
            colDate.Width = 120;
            // 
            // colTitle
            // 
            colTitle.Text = "제목";
            colTitle.Width = 540;
            // 
            // panelPage
            // 
            panelPage.Controls.Add(kbtnNext);
            panelPage.Controls.Add(kbtnPrev);
            panelPage.Dock = DockStyle.Bottom;
            panelPage.Name = "panelPage";
            panelPage.Size = new System.Drawing.Size(692, 44);
            // 
            // kbtnPrev
            // 
            kbtnPrev.Location = new System.Drawing.Point(230, 5);
            kbtnPrev.Name = "kbtnPrev";
            kbtnPrev.Size = new System.Drawing.Size(110, 34);
            kbtnPrev.TabIndex = 1;
            kbtnPrev.Values.Text = "◀ 이전";
            kbtnPrev.Click += kbtnPrev_Click;
            // 
            // kbtnNext
            // 
            kbtnNext.Location = new System.Drawing.Point(350, 5);
            kbtnNext.Name = "kbtnNext";
            kbtnNext.Size = new System.Drawing.Size(110, 34);
            kbtnNext.TabIndex = 2;
            kbtnNext.Values.Text = "다음 ▶";
            kbtnNext.Click += kbtnNext_Click;
            // 
            // NewsListViewer
            // 
            Controls.Add(lvNews);
            Controls.Add(panelPage);
            Controls.Add(lblTitle);
            Name = "NewsListViewer";
            Size = new System.Drawing.Size(692, 631);
            panelPage.ResumeLayout(false);
            ResumeLayout(false);
        }

        #endregion
    }
}
