using System.Windows.Forms;

namespace TorlaRel
{
    partial class KBLogin
    {
        private System.ComponentModel.IContainer components = null;
        private Label lblTitle;
        private Label lblKBID;
        private Label lblKBPW;
        private ComponentFactory.Krypton.Toolkit.KryptonTextBox txtKBID;
        private ComponentFactory.Krypton.Toolkit.KryptonTextBox txtKBPW;
        private CheckBox chkSave;
        private ComponentFactory.Krypton.Toolkit.KryptonButton btnLogin;
        private ComponentFactory.Krypton.Toolkit.KryptonButton btnSkip;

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
            lblTitle = new Label();
            lblKBID = new Label();
            lblKBPW = new Label();
            txtKBID = new ComponentFactory.Krypton.Toolkit.KryptonTextBox();
            txtKBPW = new ComponentFactory.Krypton.Toolkit.KryptonTextBox();
            chkSave = new CheckBox();
            btnLogin = new ComponentFactory.Krypton.Toolkit.KryptonButton();
            btnSkip = new ComponentFactory.Krypton.Toolkit.KryptonButton();
            SuspendLayout();
            // 
            // lblTitle
            // 
            lblTitle.Font = new System.Drawing.Font("맑은 고딕", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 129);
            lblTitle.Location = new System.Drawing.Point(20, 15);
            lblTitle.Name = "lblTitle";
            lblTitle.Size = new System.Drawing.Size(380, 35);
            lblTitle.Text = "KB부동산 로그인";
            // 
            // lblKBID
            // 
            lblKBID.Location = new System.Drawing.Point(20, 65);
            lblKBID.Name = "lblKBID";
            lblKBID.Size = new System.Drawing.Size(100, 28);
            lblKBID.Text = "아이디";
            // 
            // txtKBID
            // 
            txtKBID.Location = new System.Drawing.Point(130, 62);
            txtKBID.Name = "txtKBID";
            txtKBID.Size = new System.Drawing.Size(270, 28);
            txtKBID.TabIndex = 0;
            // 
            // lblKBPW
            // 
            lblKBPW.Location = new System.Drawing.Point(20, 105);
            lblKBPW.Name = "lblKBPW";
            lblKBPW.Size = new System.Drawing.Size(100, 28);
            lblKBPW.Text = "비밀번호";
            // 
            // txtKBPW
            // 
            txtKBPW.Location = new System.Drawing.Point(130, 102);
            txtKBPW.Name = "txtKBPW";
            txtKBPW.PasswordChar = '●';
            txtKBPW.Size = new System.Drawing.Size(270, 28);
            txtKBPW.TabIndex = 1;
            // 
            // chkSave
            // 
            chkSave.Location = new System.Drawing.Point(130, 140);
            chkSave.Name = "chkSave";
            chkSave.Size = new System.Drawing.Size(270, 28);
            chkSave.TabIndex = 2;
            chkSave.Text = "아이디/비밀번호 저장";
            // 
            // btnLogin
            // 
            btnLogin.Location = new System.Drawing.Point(130, 180);
            btnLogin.Name = "btnLogin";
            btnLogin.Size = new System.Drawing.Size(130, 36);
            btnLogin.TabIndex = 3;
            btnLogin.Values.Text = "로그인";
            btnLogin.Click += btnLogin_Click;
            // 
            // btnSkip
            // 
            btnSkip.Location = new System.Drawing.Point(270, 180);
            btnSkip.Name = "btnSkip";
            btnSkip.Size = new System.Drawing.Size(130, 36);
            btnSkip.TabIndex = 4;
            btnSkip.Values.Text = "건너뛰기";
            btnSkip.Click += btnSkip_Click;
            // 
            // KBLogin
            // 
            AcceptButton = btnLogin;
            AutoScaleMode = AutoScaleMode.None;
            BackColor = System.Drawing.Color.White;
            CancelButton = btnSkip;
            ClientSize = new System.Drawing.Size(420, 235);
            Controls.Add(btnSkip);
            Controls.Add(btnLogin);
            Controls.Add(chkSave);
            Controls.Add(txtKBPW);
            Controls.Add(lblKBPW);
            Controls.Add(txtKBID);
            Controls.Add(lblKBID);
            Controls.Add(lblTitle);
            Font = new System.Drawing.Font("맑은 고딕", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 129);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            Name = "KBLogin";
            StartPosition = FormStartPosition.CenterScreen;
            Text = "KB부동산 로그인";
            Load += KBLogin_Load;
            ResumeLayout(false);
        }

        #endregion
    }
}
