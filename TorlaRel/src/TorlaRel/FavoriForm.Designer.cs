namespace TorlaRel
{
    partial class FavoriForm
    {
        /// <summary>
        /// 필수 디자이너 변수입니다.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel1;
        private System.Windows.Forms.Label lblSaleType;
        private ComponentFactory.Krypton.Toolkit.KryptonComboBox cbSaleType;
        private ComponentFactory.Krypton.Toolkit.KryptonButton kbtnSearch;
        private ComponentFactory.Krypton.Toolkit.KryptonButton kbtnDelete;
        private ComponentFactory.Krypton.Toolkit.KryptonButton kbtnDeleteAll;
        private ComponentFactory.Krypton.Toolkit.KryptonButton kbtnExcel;
        private App.GaltaFen.ObdaroTable favoriTable;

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
            this.kbtnSearch = new ComponentFactory.Krypton.Toolkit.KryptonButton();
            this.kbtnDelete = new ComponentFactory.Krypton.Toolkit.KryptonButton();
            this.kbtnDeleteAll = new ComponentFactory.Krypton.Toolkit.KryptonButton();
            this.kbtnExcel = new ComponentFactory.Krypton.Toolkit.KryptonButton();
            this.favoriTable = new App.GaltaFen.ObdaroTable();
            this.flowLayoutPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cbSaleType)).BeginInit();
            this.SuspendLayout();
            // 
            // flowLayoutPanel1
            // 
            this.flowLayoutPanel1.Controls.Add(this.lblSaleType);
            this.flowLayoutPanel1.Controls.Add(this.cbSaleType);
            this.flowLayoutPanel1.Controls.Add(this.kbtnSearch);
            this.flowLayoutPanel1.Controls.Add(this.kbtnDelete);
            this.flowLayoutPanel1.Controls.Add(this.kbtnDeleteAll);
            this.flowLayoutPanel1.Controls.Add(this.kbtnExcel);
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
            this.cbSaleType.Location = new System.Drawing.Point(64, 8);
            this.cbSaleType.Name = "cbSaleType";
            this.cbSaleType.Size = new System.Drawing.Size(140, 25);
            this.cbSaleType.TabIndex = 1;
            // 
            // kbtnSearch
            // 
            this.kbtnSearch.Location = new System.Drawing.Point(210, 8);
            this.kbtnSearch.Name = "kbtnSearch";
            this.kbtnSearch.Size = new System.Drawing.Size(90, 30);
            this.kbtnSearch.TabIndex = 2;
            this.kbtnSearch.Values.Text = "조회";
            this.kbtnSearch.Click += new System.EventHandler(this.kbtnSearch_Click);
            // 
            // kbtnDelete
            // 
            this.kbtnDelete.Location = new System.Drawing.Point(306, 8);
            this.kbtnDelete.Name = "kbtnDelete";
            this.kbtnDelete.Size = new System.Drawing.Size(90, 30);
            this.kbtnDelete.TabIndex = 3;
            this.kbtnDelete.Values.Text = "선택삭제";
            this.kbtnDelete.Click += new System.EventHandler(this.kbtnDelete_Click);
            // 
            // kbtnDeleteAll
            // 
            this.kbtnDeleteAll.Location = new System.Drawing.Point(402, 8);
            this.kbtnDeleteAll.Name = "kbtnDeleteAll";
            this.kbtnDeleteAll.Size = new System.Drawing.Size(90, 30);
            this.kbtnDeleteAll.TabIndex = 4;
            this.kbtnDeleteAll.Values.Text = "전체삭제";
            this.kbtnDeleteAll.Click += new System.EventHandler(this.kbtnDeleteAll_Click);
            // 
            // kbtnExcel
            // 
            this.kbtnExcel.Location = new System.Drawing.Point(498, 8);
            this.kbtnExcel.Name = "kbtnExcel";
            this.kbtnExcel.Size = new System.Drawing.Size(90, 30);
            this.kbtnExcel.TabIndex = 5;
            this.kbtnExcel.Values.Text = "엑셀";
            this.kbtnExcel.Click += new System.EventHandler(this.kbtnExcel_Click);
            // 
            // favoriTable
            // 
            this.favoriTable.Dock = System.Windows.Forms.DockStyle.Fill;
            this.favoriTable.Location = new System.Drawing.Point(0, 46);
            this.favoriTable.Name = "favoriTable";
            this.favoriTable.Size = new System.Drawing.Size(1200, 654);
            this.favoriTable.TabIndex = 1;
            this.favoriTable.gridCellDoubleClick += new App.GaltaFen.ObdaroTable.Grid_CellDoubleClick(this.favoriTable_gridCellDoubleClick);
            // 
            // FavoriForm
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(1200, 700);
            this.Controls.Add(this.favoriTable);
            this.Controls.Add(this.flowLayoutPanel1);
            this.Font = new System.Drawing.Font("맑은 고딕", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "FavoriForm";
            this.Text = "즐겨찾기";
            this.Load += new System.EventHandler(this.FavoriForm_Load);
            this.flowLayoutPanel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.cbSaleType)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion
    }
}
