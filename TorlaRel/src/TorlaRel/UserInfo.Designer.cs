using System.Windows.Forms;

namespace TorlaRel
{
    partial class UserInfo
    {
        private System.ComponentModel.IContainer components = null;
        private Label lblUserInfo;
        private Label lblNaverID;
        private ComponentFactory.Krypton.Toolkit.KryptonTextBox txtNaverID;
        private Label lblCashgateNum1;
        private ComponentFactory.Krypton.Toolkit.KryptonTextBox txtCashgateNum1;
        private Label lblCashgateNum2;
        private ComponentFactory.Krypton.Toolkit.KryptonTextBox txtCashgateNum2;
        private Label lblCashgatePw;
        private ComponentFactory.Krypton.Toolkit.KryptonTextBox txtCashgatePw;
        private ComponentFactory.Krypton.Toolkit.KryptonButton kbtnSave;
        private ComponentFactory.Krypton.Toolkit.KryptonButton kbtnClose;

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
            lblUserInfo = new Label();
            lblNaverID = new Label();
            txtNaverID = new ComponentFactory.Krypton.Toolkit.KryptonTextBox();
            lblCashgateNum1 = new Label();
            txtCashgateNum1 = new ComponentFactory.Krypton.Toolkit.KryptonTextBox();
            lblCashgateNum2 = new Label();
            txtCashgateNum2 = new ComponentFactory.Krypton.Toolkit.KryptonTextBox();
            lblCashgatePw = new Label();
            txtCashgatePw = new ComponentFactory.Krypton.Toolkit.KryptonTextBox();
            kbtnSave = new ComponentFactory.Krypton.Toolkit.KryptonButton();
            kbtnClose = new ComponentFactory.Krypton.Toolkit.KryptonButton();
            SuspendLayout();
            // 
            // lblUserInfo
            // 
            lblUserInfo.BorderStyle = BorderStyle.FixedSingle;
            lblUserInfo.Location = new System.Drawing.Point(20, 20);
            lblUserInfo.Name = "lblUserInfo";
            lblUserInfo.Size = new System.Drawing.Size(440, 160);
            // 
            // lblNaverID
            // 
            lblNaverID.Location = new System.Drawing.Point(20, 198);
            lblNaverID.Name = "lblNaverID";
            lblNaverID.Size = new System.Drawing.Size(150, 26);
            lblNaverID.Text = "네이버 아이디";
            // 
            // txtNaverID
            // 
            txtNaverID.Location = new System.Drawing.Point(180, 195);
            txtNaverID.Name = "txtNaverID";
            txtNaverID.Size = new System.Drawing.Size(280, 28);
            txtNaverID.TabIndex = 0;
            // 
            // lblCashgateNum1
            // 
            lblCashgateNum1.Location = new System.Drawing.Point(20, 234);
            lblCashgateNum1.Name = "lblCashgateNum1";
            lblCashgateNum1.Size = new System.Drawing.Size(150, 26);
            lblCashgateNum1.Text = "캐시게이트 번호1";
            // 
            // txtCashgateNum1
            // 
            txtCashgateNum1.Location = new System.Drawing.Point(180, 231);
            txtCashgateNum1.Name = "txtCashgateNum1";
            txtCashgateNum1.Size = new System.Drawing.Size(280, 28);
            txtCashgateNum1.TabIndex = 1;
            // 
            // lblCashgateNum2
            // 
            lblCashgateNum2.Location = new System.Drawing.Point(20, 270);
            lblCashgateNum2.Name = "lblCashgateNum2";
            lblCashgateNum2.Size = new System.Drawing.Size(150, 26);
            lblCashgateNum2.Text = "캐시게이트 번호2";
            // 
            // txtCashgateNum2
            // 
            txtCashgateNum2.Location = new System.Drawing.Point(180, 267);
            txtCashgateNum2.Name = "txtCashgateNum2";
            txtCashgateNum2.Size = new System.Drawing.Size(280, 28);
            txtCashgateNum2.TabIndex = 2;
            // 
            // lblCashgatePw
            // 
            lblCashgatePw.Location = new System.Drawing.Point(20, 306);
            lblCashgatePw.Name = "lblCashgatePw";
            lblCashgatePw.Size = new System.Drawing.Size(150, 26);
            lblCashgatePw.Text = "캐시게이트 비밀번호";
            // 
            // txtCashgatePw
            // 
            txtCashgatePw.Location = new System.Drawing.Point(180, 303);
            txtCashgatePw.Name = "txtCashgatePw";
            txtCashgatePw.PasswordChar = '●';
            txtCashgatePw.Size = new System.Drawing.Size(280, 28);
            txtCashgatePw.TabIndex = 3;
            // 
            // kbtnSave
            // 
            kbtnSave.Location = new System.Drawing.Point(220, 349);
            kbtnSave.Name = "kbtnSave";
            kbtnSave.Size = new System.Drawing.Size(115, 36);
            kbtnSave.TabIndex = 4;
            kbtnSave.Values.Text = "저장";
            kbtnSave.Click += kbtnSave_Click;
            // 
            // kbtnClose
            // 
            kbtnClose.Location = new System.Drawing.Point(345, 349);
            kbtnClose.Name = "kbtnClose";
            kbtnClose.Size = new System.Drawing.Size(115, 36);
            kbtnClose.TabIndex = 5;
            kbtnClose.Values.Text = "닫기";
            kbtnClose.Click += kbtnClose_Click;
            // 
            // UserInfo
            // 
            AutoScaleMode = AutoScaleMode.None;
            BackColor = System.Drawing.Color.White;
            CancelButton = kbtnClose;
            ClientSize = new System.Drawing.Size(480, 405);
            Controls.Add(kbtnClose);
            Controls.Add(kbtnSave);
            Controls.Add(txtNaverID);
            Controls.Add(lblNaverID);
            Controls.Add(txtCashgateNum1);
            Controls.Add(lblCashgateNum1);
            Controls.Add(txtCashgateNum2);
            Controls.Add(lblCashgateNum2);
            Controls.Add(txtCashgatePw);
            Controls.Add(lblCashgatePw);
            Controls.Add(lblUserInfo);
            Font = new System.Drawing.Font("맑은 고딕", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 129);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            Name = "UserInfo";
            StartPosition = FormStartPosition.CenterParent;
            Text = "기본설정";
            Load += UserInfo_Load;
            ResumeLayout(false);
        }

        #endregion
    }
}
