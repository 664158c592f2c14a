using System.Windows.Forms;

namespace TorlaRel
{
    partial class FavoriConfig
    {
        private System.ComponentModel.IContainer components = null;
        private App.GaltaFen.ObdaroTable bstbFavori;
        private Label lblName;
        private Label lblURL;
        private Label lblImage;
        private ComponentFactory.Krypton.Toolkit.KryptonTextBox txtName;
        private ComponentFactory.Krypton.Toolkit.KryptonTextBox txtURL;
        private ComponentFactory.Krypton.Toolkit.KryptonComboBox cbImage;
        private ComponentFactory.Krypton.Toolkit.KryptonButton kbtnNew;
        private ComponentFactory.Krypton.Toolkit.KryptonButton kbtnSave;
        private ComponentFactory.Krypton.Toolkit.KryptonButton kbtnDelete;
        private ComponentFactory.Krypton.Toolkit.KryptonButton kbtnUp;
        private ComponentFactory.Krypton.Toolkit.KryptonButton kbtnDown;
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
            bstbFavori = new App.GaltaFen.ObdaroTable();
            lblName = new Label();
            lblURL = new Label();
            lblImage = new Label();
            txtName = new ComponentFactory.Krypton.Toolkit.KryptonTextBox();
            txtURL = new ComponentFactory.Krypton.Toolkit.KryptonTextBox();
            cbImage = new ComponentFactory.Krypton.Toolkit.KryptonComboBox();
            kbtnNew = new ComponentFactory.Krypton.Toolkit.KryptonButton();
            kbtnSave = new ComponentFactory.Krypton.Toolkit.KryptonButton();
            kbtnDelete = new ComponentFactory.Krypton.Toolkit.KryptonButton();
            kbtnUp = new ComponentFactory.Krypton.Toolkit.KryptonButton();
            kbtnDown = new ComponentFactory.Krypton.Toolkit.KryptonButton();
            kbtnClose = new ComponentFactory.Krypton.Toolkit.KryptonButton();
            ((System.ComponentModel.ISupportInitialize)cbImage).BeginInit();
            SuspendLayout();
            // 
            // bstbFavori
            // 
            bstbFavori.Location = new System.Drawing.Point(10, 10);
            bstbFavori.Name = "bstbFavori";
            bstbFavori.Size = new System.Drawing.Size(600, 280);
            bstbFavori.TabIndex = 0;
            bstbFavori.gridCellClick += new App.GaltaFen.ObdaroTable.Grid_CellClick(bstbFavori_gridCellClick);
            // 
            // lblName
            // 
            lblName.Location = new System.Drawing.Point(10, 305);
            lblName.Name = "lblName";
            lblName.Size = new System.Drawing.Size(80, 26);
            lblName.Text = "이름";
            // 
            // txtName
            // 
            txtName.Location = new System.Drawing.Point(100, 302);
            txtName.Name = "txtName";
            txtName.Size = new System.Drawing.Size(510, 28);
            txtName.TabIndex = 1;
            // 
            // lblURL
            // 
            lblURL.Location = new System.Drawing.Point(10, 340);
            lblURL.Name = "lblURL";
            lblURL.Size = new System.Drawing.Size(80, 26);
            lblURL.Text = "주소";
            // 
            // txtURL
            // 
            txtURL.Location = new System.Drawing.Point(100, 337);
            txtURL.Name = "txtURL";
            txtURL.Size = new System.Drawing.Size(510, 28);
            txtURL.TabIndex = 2;
            // 
            // lblImage
            // 
            lblImage.Location = new System.Drawing.Point(10, 375);
            lblImage.Name = "lblImage";
            lblImage.Size = new System.Drawing.Size(80, 26);
            lblImage.Text = "이미지";
            // 
            // cbImage
            // 
            cbImage.DropDownStyle = ComboBoxStyle.DropDownList;
            cbImage.Location = new System.Drawing.Point(100, 372);
            cbImage.Name = "cbImage";
            cbImage.Size = new System.Drawing.Size(250, 28);
            cbImage.TabIndex = 3;
            // 
            // kbtnNew
            // 
            kbtnNew.Location = new System.Drawing.Point(10, 420);
            kbtnNew.Name = "kbtnNew";
            kbtnNew.Size = new System.Drawing.Size(90, 34);
            kbtnNew.TabIndex = 4;
            kbtnNew.Values.Text = "신규";
            kbtnNew.Click += kbtnNew_Click;
            // 
            // kbtnSave
            // 
            kbtnSave.Location = new System.Drawing.Point(110, 420);
            kbtnSave.Name = "kbtnSave";
            kbtnSave.Size = new System.Drawing.Size(90, 34);
            kbtnSave.TabIndex = 5;
            kbtnSave.Values.Text = "저장";
            kbtnSave.Click += kbtnSave_Click;
            // 
            // kbtnDelete
            // 
            kbtnDelete.Location = new System.Drawing.Point(210, 420);
            kbtnDelete.Name = "kbtnDelete";
            kbtnDelete.Size = new System.Drawing.Size(90, 34);
            kbtnDelete.TabIndex = 6;
            kbtnDelete.Values.Text = "삭제";
            kbtnDelete.Click += kbtnDelete_Click;
            // 
            // kbtnUp
            // 
            kbtnUp.Location = new System.Drawing.Point(310, 420);
            kbtnUp.Name = "kbtnUp";
            kbtnUp.Size = new System.Drawing.Size(60, 34);
            kbtnUp.TabIndex = 7;
            kbtnUp.Values.Text = "▲";
            kbtnUp.Click += kbtnMove_Click;
            // 
            // kbtnDown
            // 
            kbtnDown.Location = new System.Drawing.Point(380, 420);
            kbtnDown.Name = "kbtnDown";
            kbtnDown.Size = new System.Drawing.Size(60, 34);
            kbtnDown.TabIndex = 8;
            kbtnDown.Values.Text = "▼";
            kbtnDown.Click += kbtnMove_Click;
            // 
            // kbtnClose
            // 
            kbtnClose.Location = new System.Drawing.Point(520, 420);
            kbtnClose.Name = "kbtnClose";
            kbtnClose.Size = new System.Drawing.Size(90, 34);
            kbtnClose.TabIndex = 9;
            kbtnClose.Values.Text = "닫기";
            kbtnClose.Click += kbtnClose_Click;
            // 
            // FavoriConfig
            // 
            AutoScaleMode = AutoScaleMode.None;
            BackColor = System.Drawing.Color.White;
            CancelButton = kbtnClose;
            ClientSize = new System.Drawing.Size(620, 470);
            Controls.Add(kbtnClose);
            Controls.Add(kbtnDown);
            Controls.Add(kbtnUp);
            Controls.Add(kbtnDelete);
            Controls.Add(kbtnSave);
            Controls.Add(kbtnNew);
            Controls.Add(cbImage);
            Controls.Add(lblImage);
            Controls.Add(txtURL);
            Controls.Add(lblURL);
            Controls.Add(txtName);
            Controls.Add(lblName);
            Controls.Add(bstbFavori);
            Font = new System.Drawing.Font("맑은 고딕", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 129);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            Name = "FavoriConfig";
            StartPosition = FormStartPosition.CenterParent;
            Text = "즐겨찾기설정";
            Load += FavoriConfig_Load;
            ((System.ComponentModel.ISupportInitialize)cbImage).EndInit();
            ResumeLayout(false);
        }

        #endregion
    }
}
