using System.Windows.Forms;

namespace TorlaRel
{
    partial class UpdateNote
    {
        private System.ComponentModel.IContainer components = null;
        private Microsoft.Web.WebView2.WinForms.WebView2 webViewNote;
        private Panel panelBottom;
        private ComponentFactory.Krypton.Toolkit.KryptonButton btnClose;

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
            webViewNote = new Microsoft.Web.WebView2.WinForms.WebView2();
            panelBottom = new Panel();
            btnClose = new ComponentFactory.Krypton.Toolkit.KryptonButton();
            ((System.ComponentModel.ISupportInitialize)webViewNote).BeginInit();
            panelBottom.SuspendLayout();
            SuspendLayout();
            // 
            // webViewNote
            // 
            webViewNote.Dock = DockStyle.Fill;
            webViewNote.Name = "webViewNote";
            webViewNote.TabIndex = 0;
            // 
            // panelBottom
            // 
            panelBottom.Controls.Add(btnClose);
            panelBottom.Dock = DockStyle.Bottom;
            panelBottom.Name = "panelBottom";
            panelBottom.Size = new System.Drawing.Size(800, 50);
            // 
            // btnClose
            // 
            btnClose.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            btnClose.Location = new System.Drawing.Point(680, 8);
            btnClose.Name = "btnClose";
            btnClose.Size = new System.Drawing.Size(110, 34);
            btnClose.TabIndex = 1;
            btnClose.Values.Text = "닫기";
            btnClose.Click += btnClose_Click;
            // 
            // UpdateNote
            // 
            AutoScaleMode = AutoScaleMode.None;
            CancelButton = btnClose;
            ClientSize = new System.Drawing.Size(800, 600);
            Controls.Add(webViewNote);
            Controls.Add(panelBottom);
            Font = new System.Drawing.Font("맑은 고딕", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 129);
            Name = "UpdateNote";
            StartPosition = FormStartPosition.CenterScreen;
            Text = "업데이트 내용";
            Load += UpdateNote_Load;
            ((System.ComponentModel.ISupportInitialize)webViewNote).EndInit();
            panelBottom.ResumeLayout(false);
            ResumeLayout(false);
        }

        #endregion
    }
}
