namespace TorlaRel
{
    partial class DocPrintList
    {
        /// <summary>
        /// 필수 디자이너 변수입니다.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel1;
        private System.Windows.Forms.Label lblAddress;
        private ComponentFactory.Krypton.Toolkit.KryptonTextBox txtAddress;
        private ComponentFactory.Krypton.Toolkit.KryptonButton kbtnSearch;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel2;
        private System.Windows.Forms.CheckBox chkA;
        private System.Windows.Forms.CheckBox chkB1;
        private System.Windows.Forms.CheckBox chkB2;
        private System.Windows.Forms.CheckBox chkB3;
        private System.Windows.Forms.CheckBox chkB4;
        private System.Windows.Forms.CheckBox chkC;
        private ComponentFactory.Krypton.Toolkit.KryptonButton kbtnIssue;
        private App.GaltaFen.ObdaroTable docTable;

        /// <summary>
        /// 사용 중인 모든 리소스를 정리합니다.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form 디자이너에서 생성한 코드

        private void InitializeComponent()
        {
            this.flowLayoutPanel1 = new System.Windows.Forms.FlowLayoutPanel();
            this.lblAddress = new System.Windows.Forms.Label();
            this.txtAddress = new ComponentFactory.Krypton.Toolkit.KryptonTextBox();
            this.kbtnSearch = new ComponentFactory.Krypton.Toolkit.KryptonButton();
            this.flowLayoutPanel2 = new System.Windows.Forms.FlowLayoutPanel();
            this.chkA = new System.Windows.Forms.CheckBox();
            this.chkB1 = new System.Windows.Forms.CheckBox();
            this.chkB2 = new System.Windows.Forms.CheckBox();
            this.chkB3 = new System.Windows.Forms.CheckBox();
            this.chkB4 = new System.Windows.Forms.CheckBox();
            this.chkC = new System.Windows.Forms.CheckBox();
            this.kbtnIssue = new ComponentFactory.Krypton.Toolkit.KryptonButton();
            this.docTable = new App.GaltaFen.ObdaroTable();
            this.flowLayoutPanel1.SuspendLayout();
            this.flowLayoutPanel2.SuspendLayout();
            this.SuspendLayout();
            // 
            // flowLayoutPanel1
            // 
            this.flowLayoutPanel1.Controls.Add(this.lblAddress);
            this.flowLayoutPanel1.Controls.Add(this.txtAddress);
            this.flowLayoutPanel1.Controls.Add(this.kbtnSearch);
            this.flowLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.flowLayoutPanel1.Location = new System.Drawing.Point(0, 0);
            this.flowLayoutPanel1.Name = "flowLayoutPanel1";
            this.flowLayoutPanel1.Padding = new System.Windows.Forms.Padding(5);
            this.flowLayoutPanel1.Size = new System.Drawing.Size(1200, 46);
            this.flowLayoutPanel1.TabIndex = 0;
            // 
            // lblAddress
            // 
            this.lblAddress.Name = "lblAddress";
            this.lblAddress.Size = new System.Drawing.Size(50, 30);
            this.lblAddress.TabIndex = 0;
            this.lblAddress.Text = "주소";
            this.lblAddress.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // txtAddress
            // 
            this.txtAddress.Name = "txtAddress";
            this.txtAddress.Size = new System.Drawing.Size(400, 27);
            this.txtAddress.TabIndex = 1;
            this.txtAddress.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtAddress_KeyDown);
            // 
            // kbtnSearch
            // 
            this.kbtnSearch.Name = "kbtnSearch";
            this.kbtnSearch.Size = new System.Drawing.Size(90, 30);
            this.kbtnSearch.TabIndex = 2;
            this.kbtnSearch.Values.Text = "검색";
            this.kbtnSearch.Click += new System.EventHandler(this.kbtnSearch_Click);
            // 
            // flowLayoutPanel2
            // 
            this.flowLayoutPanel2.Controls.Add(this.chkA);
            this.flowLayoutPanel2.Controls.Add(this.chkB1);
            this.flowLayoutPanel2.Controls.Add(this.chkB2);
            this.flowLayoutPanel2.Controls.Add(this.chkB3);
            this.flowLayoutPanel2.Controls.Add(this.chkB4);
            this.flowLayoutPanel2.Controls.Add(this.chkC);
            this.flowLayoutPanel2.Controls.Add(this.kbtnIssue);
            this.flowLayoutPanel2.Dock = System.Windows.Forms.DockStyle.Top;
            this.flowLayoutPanel2.Location = new System.Drawing.Point(0, 46);
            this.flowLayoutPanel2.Name = "flowLayoutPanel2";
            this.flowLayoutPanel2.Padding = new System.Windows.Forms.Padding(5);
            this.flowLayoutPanel2.Size = new System.Drawing.Size(1200, 46);
            this.flowLayoutPanel2.TabIndex = 1;
            // 
            // chkA
            // 
            this.chkA.Name = "chkA";
            this.chkA.Size = new System.Drawing.Size(110, 30);
            this.chkA.TabIndex = 0;
            this.chkA.Tag = "A";
            this.chkA.Text = "등기사항증명서";
            // 
            // chkB1
            // 
            this.chkB1.Name = "chkB1";
            this.chkB1.Size = new System.Drawing.Size(150, 30);
            this.chkB1.TabIndex = 1;
            this.chkB1.Tag = "B1";
            this.chkB1.Text = "건축물대장(표제부)";
            // 
            // chkB2
            // 
            this.chkB2.Name = "chkB2";
            this.chkB2.Size = new System.Drawing.Size(150, 30);
            this.chkB2.TabIndex = 2;
            this.chkB2.Tag = "B2";
            this.chkB2.Text = "건축물대장(전유부)";
            // 
            // chkB3
            // 
            this.chkB3.Name = "chkB3";
            this.chkB3.Size = new System.Drawing.Size(110, 30);
            this.chkB3.TabIndex = 3;
            this.chkB3.Tag = "B3";
            this.chkB3.Text = "토지이용계획";
            // 
            // chkB4
            // 
            this.chkB4.Name = "chkB4";
            this.chkB4.Size = new System.Drawing.Size(90, 30);
            this.chkB4.TabIndex = 4;
            this.chkB4.Tag = "B4";
            this.chkB4.Text = "토지대장";
            // 
            // chkC
            // 
            this.chkC.Name = "chkC";
            this.chkC.Size = new System.Drawing.Size(90, 30);
            this.chkC.TabIndex = 5;
            this.chkC.Tag = "C";
            this.chkC.Text = "공시가격";
            // 
            // kbtnIssue
            // 
            this.kbtnIssue.Name = "kbtnIssue";
            this.kbtnIssue.Size = new System.Drawing.Size(90, 30);
            this.kbtnIssue.TabIndex = 6;
            this.kbtnIssue.Values.Text = "발급";
            this.kbtnIssue.Click += new System.EventHandler(this.kbtnIssue_Click);
            // 
            // docTable
            // 
            this.docTable.Dock = System.Windows.Forms.DockStyle.Fill;
            this.docTable.Location = new System.Drawing.Point(0, 92);
            this.docTable.Name = "docTable";
            this.docTable.Size = new System.Drawing.Size(1200, 608);
            this.docTable.TabIndex = 2;
            // 
            // DocPrintList
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(1200, 700);
            this.Controls.Add(this.docTable);
            this.Controls.Add(this.flowLayoutPanel2);
            this.Controls.Add(this.flowLayoutPanel1);
            this.Font = new System.Drawing.Font("맑은 고딕", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "DocPrintList";
            this.Text = "문서출력";
            this.VisibleChanged += new System.EventHandler(this.DocPrintList_VisibleChanged);
            this.flowLayoutPanel1.ResumeLayout(false);
            this.flowLayoutPanel2.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion
    }
}
