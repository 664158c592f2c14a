using System.Windows.Forms;

namespace TorlaRel
{
    partial class AbUseNaver
    {
        private System.ComponentModel.IContainer components = null;
        private Label lblMsg;
        private ComponentFactory.Krypton.Toolkit.KryptonButton btnOK;
        private ComponentFactory.Krypton.Toolkit.KryptonButton btnCancel;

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
            btnOK = new ComponentFactory.Krypton.Toolkit.KryptonButton();
            btnCancel = new ComponentFactory.Krypton.Toolkit.KryptonButton();
            SuspendLayout();
            // 
            // lblMsg
            // 
            lblMsg.Location = new System.Drawing.Point(20, 20);
            lblMsg.Name = "lblMsg";
            lblMsg.Size = new System.Drawing.Size(420, 100);
            lblMsg.Text = "네이버 부동산 조회가 짧은 시간에 너무 많습니다.\r\n계속 조회하면 네이버에서 접속이 제한될 수 있습니다.\r\n\r\n계속 조회하시겠습니까?";
            // 
            // btnOK
            // 
            btnOK.DialogResult = DialogResult.OK;
            btnOK.Location = new System.Drawing.Point(190, 130);
            btnOK.Name = "btnOK";
            btnOK.Size = new System.Drawing.Size(120, 36);
            btnOK.TabIndex = 0;
            btnOK.Values.Text = "계속";
            // 
            // btnCancel
            // 
            btnCancel.DialogResult = DialogResult.Cancel;
            btnCancel.Location = new System.Drawing.Point(320, 130);
            btnCancel.Name = "btnCancel";
            btnCancel.Size = new System.Drawing.Size(120, 36);
            btnCancel.TabIndex = 1;
            btnCancel.Values.Text = "취소";
            // 
            // AbUseNaver
            // 
            AcceptButton = btnOK;
            AutoScaleMode = AutoScaleMode.None;
            BackColor = System.Drawing.Color.White;
            CancelButton = btnCancel;
            ClientSize = new System.Drawing.Size(460, 185);
            Controls.Add(btnCancel);
            Controls.Add(btnOK);
            Controls.Add(lblMsg);
            Font = new System.Drawing.Font("맑은 고딕", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 129);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "AbUseNaver";
            StartPosition = FormStartPosition.CenterScreen;
            Text = "네이버 과다 조회 경고";
            ResumeLayout(false);
        }

        #endregion
    }
}
