using System.Windows.Forms;

namespace TorlaRel
{
    partial class LoginForm
    {
        private System.ComponentModel.IContainer components = null;
        private PictureBox pictureBox1;
        private Label lblMainTitle;
        private Label lblID;
        private Label lblPW;
        private ComponentFactory.Krypton.Toolkit.KryptonTextBox txtID;
        private ComponentFactory.Krypton.Toolkit.KryptonTextBox txtPW;
        private CheckBox chkSaveID;
        private CheckBox chkAutoLogin;
        private ComponentFactory.Krypton.Toolkit.KryptonButton btnLogin;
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
            pictureBox1 = new PictureBox();
            lblMainTitle = new Label();
            lblID = new Label();
            lblPW = new Label();
            txtID = new ComponentFactory.Krypton.Toolkit.KryptonTextBox();
            txtPW = new ComponentFactory.Krypton.Toolkit.KryptonTextBox();
            chkSaveID = new CheckBox();
            chkAutoLogin = new CheckBox();
            btnLogin = new ComponentFactory.Krypton.Toolkit.KryptonButton();
            btnClose = new ComponentFactory.Krypton.Toolkit.KryptonButton();
            ((System.ComponentModel.ISupportInitialize)pictureBox1).BeginInit();
            SuspendLayout();
            // 
            // pictureBox1
            // 
            pictureBox1.Dock = DockStyle.Left;
            pictureBox1.Image = Properties.Resources.LoginMainImg;
            pictureBox1.Name = "pictureBox1";
            pictureBox1.Size = new System.Drawing.Size(430, 461);
            pictureBox1.SizeMode = PictureBoxSizeMode.Zoom;
            pictureBox1.TabStop = false;
            // 
            // lblMainTitle
            // 
            lblMainTitle.Font = new System.Drawing.Font("맑은 고딕", 24F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 129);
            lblMainTitle.Location = new System.Drawing.Point(445, 20);
            lblMainTitle.Name = "lblMainTitle";
            lblMainTitle.Size = new System.Drawing.Size(391, 60);
            lblMainTitle.Text = "Ixlemex AD";
            lblMainTitle.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblID
            // 
            lblID.Location = new System.Drawing.Point(450, 110);
            lblID.Name = "lblID";
            lblID.Size = new System.Drawing.Size(100, 30);
            lblID.Text = "아이디";
            // 
            // txtID
            // 
            txtID.Location = new System.Drawing.Point(450, 140);
            txtID.Name = "txtID";
            txtID.Size = new System.Drawing.Size(370, 32);
            txtID.TabIndex = 0;
            // 
            // lblPW
            // 
            lblPW.Location = new System.Drawing.Point(450, 185);
            lblPW.Name = "lblPW";
            lblPW.Size = new System.Drawing.Size(100, 30);
            lblPW.Text = "비밀번호";
            // 
            // txtPW
            // 
            txtPW.Location = new System.Drawing.Point(450, 215);
            txtPW.Name = "txtPW";
            txtPW.PasswordChar = '●';
            txtPW.Size = new System.Drawing.Size(370, 32);
            txtPW.TabIndex = 1;
            // 
            // chkSaveID
            // 
            chkSaveID.Location = new System.Drawing.Point(450, 265);
            chkSaveID.Name = "chkSaveID";
            chkSaveID.Size = new System.Drawing.Size(170, 30);
            chkSaveID.TabIndex = 2;
            chkSaveID.Text = "아이디 저장";
            // 
            // chkAutoLogin
            // 
            chkAutoLogin.Location = new System.Drawing.Point(640, 265);
            chkAutoLogin.Name = "chkAutoLogin";
            chkAutoLogin.Size = new System.Drawing.Size(170, 30);
            chkAutoLogin.TabIndex = 3;
            chkAutoLogin.Text = "자동 로그인";
            // 
            // btnLogin
            // 
            btnLogin.Location = new System.Drawing.Point(437, 340);
            btnLogin.Name = "btnLogin";
            btnLogin.Size = new System.Drawing.Size(392, 48);
            btnLogin.TabIndex = 4;
            btnLogin.Values.Text = "로그인";
            btnLogin.Click += btnLogin_Click;
            // 
            // btnClose
            // 
            btnClose.Location = new System.Drawing.Point(437, 400);
            btnClose.Name = "btnClose";
            btnClose.Size = new System.Drawing.Size(392, 48);
            btnClose.TabIndex = 5;
            btnClose.Values.Text = "닫기";
            btnClose.Click += btnClose_Click;
            // 
            // LoginForm
            // 
            AcceptButton = btnLogin;
            AutoScaleMode = AutoScaleMode.None;
            BackColor = System.Drawing.Color.White;
            CancelButton = btnClose;
            ClientSize = new System.Drawing.Size(844, 461);
            Controls.Add(btnClose);
            Controls.Add(btnLogin);
            Controls.Add(chkAutoLogin);
            Controls.Add(chkSaveID);
            Controls.Add(txtPW);
            Controls.Add(lblPW);
            Controls.Add(txtID);
            Controls.Add(lblID);
            Controls.Add(lblMainTitle);
            Controls.Add(pictureBox1);
            Font = new System.Drawing.Font("맑은 고딕", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 129);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            Name = "LoginForm";
            ShowInTaskbar = true;
            StartPosition = FormStartPosition.CenterScreen;
            Text = "로그인";
            Load += LoginForm_Load;
            Shown += LoginForm_Shown;
            ((System.ComponentModel.ISupportInitialize)pictureBox1).EndInit();
            ResumeLayout(false);
        }

        #endregion
    }
}
