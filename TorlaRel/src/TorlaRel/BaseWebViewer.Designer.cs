namespace TorlaRel
{
    partial class BaseWebViewer
    {
        /// <summary>
        /// 필수 디자이너 변수입니다.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        public Microsoft.Web.WebView2.WinForms.WebView2 WebView;
        public Microsoft.Web.WebView2.WinForms.WebView2 webViewAdBottom;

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

        #region 구성 요소 디자이너에서 생성한 코드

        private void InitializeComponent()
        {
            this.WebView = new Microsoft.Web.WebView2.WinForms.WebView2();
            this.webViewAdBottom = new Microsoft.Web.WebView2.WinForms.WebView2();
            ((System.ComponentModel.ISupportInitialize)(this.WebView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.webViewAdBottom)).BeginInit();
            this.SuspendLayout();
            // 
            // WebView
            // 
            this.WebView.Dock = System.Windows.Forms.DockStyle.Fill;
            this.WebView.Location = new System.Drawing.Point(0, 0);
            this.WebView.Name = "WebView";
            this.WebView.Size = new System.Drawing.Size(500, 500);
            this.WebView.TabIndex = 0;
            // 
            // webViewAdBottom
            // 
            this.webViewAdBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.webViewAdBottom.Location = new System.Drawing.Point(0, 500);
            this.webViewAdBottom.Name = "webViewAdBottom";
            this.webViewAdBottom.Size = new System.Drawing.Size(500, 100);
            this.webViewAdBottom.TabIndex = 1;
            this.webViewAdBottom.Visible = false;
            // 
            // BaseWebViewer
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.Controls.Add(this.WebView);
            this.Controls.Add(this.webViewAdBottom);
            this.Name = "BaseWebViewer";
            this.Size = new System.Drawing.Size(500, 600);
            this.Load += new System.EventHandler(this.BaseWebViewer_Load);
            ((System.ComponentModel.ISupportInitialize)(this.WebView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.webViewAdBottom)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion
    }
}
