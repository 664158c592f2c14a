namespace TorlaRel
{
    partial class ExcelConfig
    {
        /// <summary>
        /// 필수 디자이너 변수입니다.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel1;
        private System.Windows.Forms.Label lblSaleType;
        private ComponentFactory.Krypton.Toolkit.KryptonComboBox cbSaleType;
        private ComponentFactory.Krypton.Toolkit.KryptonButton kbtnUp;
        private ComponentFactory.Krypton.Toolkit.KryptonButton kbtnDown;
        private ComponentFactory.Krypton.Toolkit.KryptonButton kbtnSave;
        private App.GaltaFen.ObdaroTable excelTable;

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
            this.lblSaleType = new System.Windows.Forms.Label();
            this.cbSaleType = new ComponentFactory.Krypton.Toolkit.KryptonComboBox();
            this.kbtnUp = new ComponentFactory.Krypton.Toolkit.KryptonButton();
            this.kbtnDown = new ComponentFactory.Krypton.Toolkit.KryptonButton();
            this.kbtnSave = new ComponentFactory.Krypton.Toolkit.KryptonButton();
            this.excelTable = new App.GaltaFen.ObdaroTable();
            this.flowLayoutPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cbSaleType)).BeginInit();
            this.SuspendLayout();
            // 
            // flowLayoutPanel1
            // 
            this.flowLayoutPanel1.Controls.Add(this.lblSaleType);
            this.flowLayoutPanel1.Controls.Add(this.cbSaleType);
            this.flowLayoutPanel1.Controls.Add(this.kbtnUp);
            this.flowLayoutPanel1.Controls.Add(this.kbtnDown);
            this.flowLayoutPanel1.Controls.Add(this.kbtnSave);
            this.flowLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.flowLayoutPanel1.Location = new System.Drawing.Point(0, 0);
            this.flowLayoutPanel1.Name = "flowLayoutPanel1";
            this.flowLayoutPanel1.Padding = new System.Windows.Forms.Padding(5);
            this.flowLayoutPanel1.Size = new System.Drawing.Size(1200, 46);
            this.flowLayoutPanel1.TabIndex = 0;
            // 
            // lblSaleType
            // 
            this.lblSaleType.Location = new System.Drawing.Point(8, 5);
            this.lblSaleType.Name = "lblSaleType";
            this.lblSaleType.Size = new System.Drawing.Size(50, 30);
            this.lblSaleType.TabIndex = 0;
            this.lblSaleType.Text = "구분";
            this.lblSaleType.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // cbSaleType
            // 
            this.cbSaleType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbSaleType.Items.AddRange(new object[] { "아파트", "빌라", "원룸", "오피스", "KB아파트", "KB빌라", "KB원룸", "KB오피스", "즐겨찾기" });
            this.cbSaleType.Location = new System.Drawing.Point(64, 8);
            this.cbSaleType.Name = "cbSaleType";
            this.cbSaleType.Size = new System.Drawing.Size(140, 25);
            this.cbSaleType.TabIndex = 1;
            this.cbSaleType.SelectedIndexChanged += new System.EventHandler(this.cbSaleType_SelectedIndexChanged);
            // 
            // kbtnUp
            // 
            this.kbtnUp.Location = new System.Drawing.Point(210, 8);
            this.kbtnUp.Name = "kbtnUp";
            this.kbtnUp.Size = new System.Drawing.Size(60, 30);
            this.kbtnUp.TabIndex = 2;
            this.kbtnUp.Values.Text = "▲";
            this.kbtnUp.Click += new System.EventHandler(this.kbtnUp_Click);
            // 
            // kbtnDown
            // 
            this.kbtnDown.Location = new System.Drawing.Point(276, 8);
            this.kbtnDown.Name = "kbtnDown";
            this.kbtnDown.Size = new System.Drawing.Size(60, 30);
            this.kbtnDown.TabIndex = 3;
            this.kbtnDown.Values.Text = "▼";
            this.kbtnDown.Click += new System.EventHandler(this.kbtnDown_Click);
            // 
            // kbtnSave
            // 
            this.kbtnSave.Location = new System.Drawing.Point(342, 8);
            this.kbtnSave.Name = "kbtnSave";
            this.kbtnSave.Size = new System.Drawing.Size(90, 30);
            this.kbtnSave.TabIndex = 4;
            this.kbtnSave.Values.Text = "저장";
            this.kbtnSave.Click += new System.EventHandler(this.kbtnSave_Click);
            // 
            // excelTable
            // 
            this.excelTable.Dock = System.Windows.Forms.DockStyle.Fill;
            this.excelTable.Location = new System.Drawing.Point(0, 46);
            this.excelTable.Name = "excelTable";
            this.excelTable.Size = new System.Drawing.Size(1200, 654);
            this.excelTable.TabIndex = 1;
            // 
            // ExcelConfig
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(1200, 700);
            this.Controls.Add(this.excelTable);
            this.Controls.Add(this.flowLayoutPanel1);
            this.Font = new System.Drawing.Font("맑은 고딕", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "ExcelConfig";
            this.Text = "엑셀설정";
            this.Load += new System.EventHandler(this.ExcelConfig_Load);
            this.flowLayoutPanel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.cbSaleType)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion
    }
}
