namespace TorlaRel
{
    partial class PopupDetailViewer
    {
        /// <summary>
        /// 필수 디자이너 변수입니다.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 사용 중인 모든 리소스를 정리합니다.
        /// </summary>
        /// <param name="disposing">관리되는 리소스를 삭제해야 하면 true이고, 그렇지 않으면 false입니다.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region 구성 요소 디자이너에서 생성한 코드

        /// <summary>
        /// 디자이너 지원에 필요한 메서드입니다.
        /// 이 메서드의 내용을 코드 편집기로 수정하지 마세요.
        /// </summary>
        private void InitializeComponent()
        {
            pnlHeader = new System.Windows.Forms.Panel();
            lblHeaderTitle = new System.Windows.Forms.Label();
            btnHeaderDetailFind = new ComponentFactory.Krypton.Toolkit.KryptonButton();
            btnHeaderClose = new ComponentFactory.Krypton.Toolkit.KryptonButton();
            subgrid = new App.GaltaFen.ObdaroTable();
            lblLoading = new System.Windows.Forms.Label();
            pnlHeader.SuspendLayout();
            SuspendLayout();
            // 
            // pnlHeader
            // 
            pnlHeader.BackColor = System.Drawing.Color.FromArgb(199, 213, 227);
            pnlHeader.Controls.Add(lblHeaderTitle);
            pnlHeader.Controls.Add(btnHeaderDetailFind);
            pnlHeader.Controls.Add(btnHeaderClose);
            pnlHeader.Dock = System.Windows.Forms.DockStyle.Top;
            pnlHeader.Location = new System.Drawing.Point(0, 0);
            pnlHeader.Name = "pnlHeader";
            pnlHeader.Padding = new System.Windows.Forms.Padding(3);
            pnlHeader.Size = new System.Drawing.Size(948, 36);
            pnlHeader.TabIndex = 0;
            // 
            // lblHeaderTitle
            // 
            lblHeaderTitle.Dock = System.Windows.Forms.DockStyle.Fill;
            lblHeaderTitle.Font = new System.Drawing.Font("맑은 고딕", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 129);
            lblHeaderTitle.Name = "lblHeaderTitle";
            lblHeaderTitle.TabIndex = 0;
            lblHeaderTitle.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // btnHeaderDetailFind
            // 
            btnHeaderDetailFind.Dock = System.Windows.Forms.DockStyle.Right;
            btnHeaderDetailFind.Name = "btnHeaderDetailFind";
            btnHeaderDetailFind.Size = new System.Drawing.Size(120, 30);
            btnHeaderDetailFind.TabIndex = 1;
            btnHeaderDetailFind.Values.Text = "상세주소 찾기";
            btnHeaderDetailFind.Click += btnHeaderDetailFind_Click;
            // 
            // btnHeaderClose
            // 
            btnHeaderClose.Dock = System.Windows.Forms.DockStyle.Right;
            btnHeaderClose.Name = "btnHeaderClose";
            btnHeaderClose.Size = new System.Drawing.Size(60, 30);
            btnHeaderClose.TabIndex = 2;
            btnHeaderClose.Values.Text = "닫기";
            btnHeaderClose.Click += btnHeaderClose_Click;
            // 
            // subgrid
            // 
            subgrid.Dock = System.Windows.Forms.DockStyle.Fill;
            subgrid.Font = new System.Drawing.Font("맑은 고딕", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 129);
            subgrid.Location = new System.Drawing.Point(0, 36);
            subgrid.Margin = new System.Windows.Forms.Padding(0);
            subgrid.Name = "subgrid";
            subgrid.Size = new System.Drawing.Size(948, 362);
            subgrid.TabIndex = 1;
            subgrid.gridCellDoubleClick += subgrid_gridCellDoubleClick;
            // 
            // lblLoading
            // 
            lblLoading.Anchor = System.Windows.Forms.AnchorStyles.None;
            lblLoading.BackColor = System.Drawing.Color.White;
            lblLoading.Location = new System.Drawing.Point(324, 180);
            lblLoading.Name = "lblLoading";
            lblLoading.Size = new System.Drawing.Size(300, 40);
            lblLoading.TabIndex = 2;
            lblLoading.Text = "매물 정보를 불러오는 중입니다.";
            lblLoading.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            lblLoading.Visible = false;
            // 
            // PopupDetailViewer
            // 
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            Controls.Add(lblLoading);
            Controls.Add(subgrid);
            Controls.Add(pnlHeader);
            Name = "PopupDetailViewer";
            Size = new System.Drawing.Size(950, 400);
            pnlHeader.ResumeLayout(false);
            ResumeLayout(false);
        }

        #endregion

        private System.Windows.Forms.Panel pnlHeader;
        private System.Windows.Forms.Label lblHeaderTitle;
        public ComponentFactory.Krypton.Toolkit.KryptonButton btnHeaderDetailFind;
        private ComponentFactory.Krypton.Toolkit.KryptonButton btnHeaderClose;
        public App.GaltaFen.ObdaroTable subgrid;
        private System.Windows.Forms.Label lblLoading;
    }
}
