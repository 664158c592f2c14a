namespace App.GaltaFen
{
    partial class ObdaroTable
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

        private void InitializeComponent()
        {
            App.GaltaFen.Models.DataSourceColumnBinder dataSourceColumnBinder1 = new App.GaltaFen.Models.DataSourceColumnBinder();
            App.GaltaFen.Renderers.DragDropRenderer dragDropRenderer1 = new App.GaltaFen.Renderers.DragDropRenderer();
            this.tbGrid = new App.GaltaFen.Models.Table();
            this.colModel = new App.GaltaFen.Models.ColumnModel();
            this.tbModel = new App.GaltaFen.Models.TableModel();
            ((System.ComponentModel.ISupportInitialize)(this.tbGrid)).BeginInit();
            this.SuspendLayout();
            // 
            // tbGrid
            // 
            this.tbGrid.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(218)))), ((int)(((byte)(218)))), ((int)(((byte)(218)))));
            this.tbGrid.ColumnModel = this.colModel;
            this.tbGrid.DataMember = null;
            this.tbGrid.DataSourceColumnBinder = dataSourceColumnBinder1;
            this.tbGrid.Dock = System.Windows.Forms.DockStyle.Fill;
            dragDropRenderer1.ForeColor = System.Drawing.Color.Red;
            this.tbGrid.DragDropRenderer = dragDropRenderer1;
            this.tbGrid.Font = new System.Drawing.Font("맑은 고딕", 12F);
            this.tbGrid.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(53)))), ((int)(((byte)(53)))));
            this.tbGrid.GridColor = System.Drawing.Color.FromArgb(((int)(((byte)(218)))), ((int)(((byte)(218)))), ((int)(((byte)(218)))));
            this.tbGrid.GridLines = App.GaltaFen.Models.GridLines.Both;
            this.tbGrid.GridLinesContrainedToData = false;
            this.tbGrid.HeaderFont = new System.Drawing.Font("맑은 고딕", 12.75F, System.Drawing.FontStyle.Bold);
            this.tbGrid.Location = new System.Drawing.Point(0, 0);
            this.tbGrid.Margin = new System.Windows.Forms.Padding(0);
            this.tbGrid.Name = "tbGrid";
            this.tbGrid.NoItemsText = "데이타를 조회해주세요.";
            this.tbGrid.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(207)))), ((int)(((byte)(243)))), ((int)(((byte)(255)))));
            this.tbGrid.SelectionForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(53)))), ((int)(((byte)(53)))));
            this.tbGrid.SelectionStyle = App.GaltaFen.Models.SelectionStyle.Grid;
            this.tbGrid.Size = new System.Drawing.Size(600, 600);
            this.tbGrid.TabIndex = 0;
            this.tbGrid.TableModel = this.tbModel;
            this.tbGrid.UnfocusedBorderColor = System.Drawing.Color.Black;
            this.tbGrid.CellClick += new App.GaltaFen.Events.CellMouseEventHandler(this.tbGrid_CellClick);
            this.tbGrid.CellDoubleClick += new App.GaltaFen.Events.CellMouseEventHandler(this.tbGrid_CellDoubleClick);
            this.tbGrid.CellButtonClicked += new App.GaltaFen.Events.CellButtonEventHandler(this.tbGrid_CellButtonClicked);
            this.tbGrid.HeaderDoubleClick += new App.GaltaFen.Events.HeaderMouseEventHandler(this.tbGrid_HeaderDoubleClick);
            this.tbGrid.BeginSort += new App.GaltaFen.Events.ColumnEventHandler(this.tbGrid_BeginSort);
            this.tbGrid.EndSort += new App.GaltaFen.Events.ColumnEventHandler(this.tbGrid_EndSort);
            // 
            // colModel
            // 
            this.colModel.HeaderHeight = 35;
            // 
            // tbModel
            // 
            this.tbModel.RowHeight = 30;
            // 
            // ObdaroTable
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.Controls.Add(this.tbGrid);
            this.Font = new System.Drawing.Font("맑은 고딕", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.Margin = new System.Windows.Forms.Padding(0);
            this.Name = "ObdaroTable";
            this.Size = new System.Drawing.Size(600, 600);
            this.Load += new System.EventHandler(this.ObdaroTable_Load);
            ((System.ComponentModel.ISupportInitialize)(this.tbGrid)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
    }
}
