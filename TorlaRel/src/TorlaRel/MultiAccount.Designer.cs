using System.Windows.Forms;

namespace TorlaRel
{
    partial class MultiAccount
    {
        private System.ComponentModel.IContainer components = null;
        private Label lblMsg;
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
            lblMsg = new Label();
            btnClose = new ComponentFactory.Krypton.Toolkit.KryptonButton();
            SuspendLayout();
            // 
            // lblMsg
            // 
            lblMsg.Location = new System.Drawing.Point(20, 20);
            lblMsg.Name = "lblMsg";
            lblMsg.Size = new System.Drawing.Size(320, 60);
            lblMsg.Text = "Sub계정 관리는 준비 중입니다.";
            lblMsg.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // btnClose
            // 
            btnClose.DialogResult = DialogResult.Cancel;
            btnClose.Location = new System.Drawing.Point(120, 90);
            btnClose.Name = "btnClose";
            btnClose.Size = new System.Drawing.Size(120, 36);
            btnClose.TabIndex = 0;
            btnClose.Values.Text = "닫기";
            // 
            // MultiAccount
            // 
            AutoScaleMode = AutoScaleMode.None;
            BackColor = System.Drawing.Color.White;
            CancelButton = btnClose;
            ClientSize = new System.Drawing.Size(360, 145);
            Controls.Add(btnClose);
            Controls.Add(lblMsg);
            Font = new System.Drawing.Font("맑은 고딕", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 129);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "MultiAccount";
            StartPosition = FormStartPosition.CenterParent;
            Text = "Sub계정";
            ResumeLayout(false);
        }

        #endregion
    }
}
