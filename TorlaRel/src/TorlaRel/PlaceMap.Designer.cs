namespace TorlaRel
{
    partial class PlaceMap
    {
        /// <summary>
        /// 필수 디자이너 변수입니다.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        private BaseWebViewer mapViewer;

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
            this.mapViewer = new BaseWebViewer();
            this.SuspendLayout();
            // 
            // mapViewer
            // 
            this.mapViewer.Dock = System.Windows.Forms.DockStyle.Fill;
            this.mapViewer.Location = new System.Drawing.Point(0, 0);
            this.mapViewer.Name = "mapViewer";
            this.mapViewer.Size = new System.Drawing.Size(1200, 700);
            this.mapViewer.TabIndex = 0;
            // 
            // PlaceMap
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(1200, 700);
            this.Controls.Add(this.mapViewer);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "PlaceMap";
            this.Text = "상권지도";
            this.Load += new System.EventHandler(this.PlaceMap_Load);
            this.VisibleChanged += new System.EventHandler(this.PlaceMap_VisibleChanged);
            this.ResumeLayout(false);
        }

        #endregion
    }
}
