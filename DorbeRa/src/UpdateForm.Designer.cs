using System;
using System.ComponentModel;
using System.Drawing;
using System.IO.Compression;
using System.Runtime.InteropServices;
using System.Windows.Forms;

namespace DorbeRa {
    partial class UpdateForm {
        private PictureBox pictureBox1;
        private Label lblUpdate;
        private Label lblBoldTitle;
        private Label lblMsg;
        private ProgressBar gnProgress;
        private TextBox txtLog;

        
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            pictureBox1 = new System.Windows.Forms.PictureBox();
            lblUpdate = new System.Windows.Forms.Label();
            lblBoldTitle = new System.Windows.Forms.Label();
            lblMsg = new System.Windows.Forms.Label();
            gnProgress = new System.Windows.Forms.ProgressBar();
            txtLog = new System.Windows.Forms.TextBox();
            ((System.ComponentModel.ISupportInitialize)pictureBox1).BeginInit();
            SuspendLayout();
            // 
            // pictureBox1
            // 
            pictureBox1.BackgroundImage = Properties.Resources.mainicon;
            pictureBox1.BackgroundImageLayout = ImageLayout.Zoom;
            pictureBox1.Location = new System.Drawing.Point(10, 5);
            pictureBox1.Margin = new System.Windows.Forms.Padding(0);
            pictureBox1.Name = "pictureBox1";
            pictureBox1.Size = new System.Drawing.Size(81, 96);
            pictureBox1.TabIndex = 0;
            pictureBox1.TabStop = false;
            // 
            // lblUpdate
            // 
            lblUpdate.Font = new System.Drawing.Font("맑은 고딕", 11F);
            lblUpdate.Location = new System.Drawing.Point(195, 43);
            lblUpdate.Margin = new System.Windows.Forms.Padding(0);
            lblUpdate.Name = "lblUpdate";
            lblUpdate.Size = new System.Drawing.Size(178, 20);
            lblUpdate.TabIndex = 13;
            lblUpdate.Text = " 업데이틀 진행중입니다.";
            lblUpdate.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblBoldTitle
            // 
            lblBoldTitle.Font = new System.Drawing.Font("맑은 고딕", 14F, System.Drawing.FontStyle.Bold);
            lblBoldTitle.ForeColor = System.Drawing.Color.FromArgb(18, 48, 100);
            lblBoldTitle.Location = new System.Drawing.Point(93, 38);
            lblBoldTitle.Margin = new System.Windows.Forms.Padding(0);
            lblBoldTitle.Name = "lblBoldTitle";
            lblBoldTitle.Size = new System.Drawing.Size(111, 25);
            lblBoldTitle.TabIndex = 12;
            lblBoldTitle.Text = "Ixlemex AD";
            // 
            // lblMsg
            // 
            lblMsg.AutoSize = true;
            lblMsg.Font = new System.Drawing.Font("맑은 고딕", 11F);
            lblMsg.Location = new System.Drawing.Point(93, 70);
            lblMsg.Name = "lblMsg";
            lblMsg.Size = new System.Drawing.Size(182, 20);
            lblMsg.TabIndex = 11;
            lblMsg.Text = "업데이트를 진행중입니다.";
            // 
            // gnProgress
            // 
            gnProgress.Location = new System.Drawing.Point(10, 115);
            gnProgress.Margin = new System.Windows.Forms.Padding(0);
            gnProgress.Name = "gnProgress";
            gnProgress.Size = new System.Drawing.Size(432, 23);
            gnProgress.TabIndex = 14;
            // 
            // txtLog
            // 
            txtLog.Dock = System.Windows.Forms.DockStyle.Bottom;
            txtLog.Location = new System.Drawing.Point(10, 146);
            txtLog.Margin = new System.Windows.Forms.Padding(0);
            txtLog.Multiline = true;
            txtLog.Name = "txtLog";
            txtLog.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            txtLog.Size = new System.Drawing.Size(430, 154);
            txtLog.TabIndex = 17;
            // 
            // UpdateForm
            // 
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            BackColor = System.Drawing.Color.White;
            ClientSize = new System.Drawing.Size(450, 310);
            Controls.Add(gnProgress);
            Controls.Add(lblUpdate);
            Controls.Add(lblBoldTitle);
            Controls.Add(lblMsg);
            Controls.Add(pictureBox1);
            Controls.Add(txtLog);
            Font = new System.Drawing.Font("맑은 고딕", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 129);
            FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            Name = "UpdateForm";
            Padding = new System.Windows.Forms.Padding(10, 0, 10, 10);
            StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            Text = "Form1";
            Load += UpdateForm_Load;
            ((System.ComponentModel.ISupportInitialize)pictureBox1).EndInit();
            ResumeLayout(false);
            PerformLayout();

        }

        #endregion
    }
}
