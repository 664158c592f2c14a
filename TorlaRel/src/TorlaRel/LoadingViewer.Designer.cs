namespace TorlaRel
{
    partial class LoadingViewer
    {
        /// <summary>
        /// 필수 디자이너 변수입니다.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 사용 중인 모든 리소스를 정리합니다.
        /// </summary>
        /// <param name="disposing">관리되는 리소스를 삭제해야 하면 true이고, 그렇지 않으면 false입니다.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region 구성 요소 디자이너에서 생성한 코드

        /// <summary>
        /// 디자이너 지원에 필요한 메서드입니다.
        /// 이 메서드의 내용을 코드 편집기로 수정하지 마세요.
        /// </summary>
        private void InitializeComponent()
        {
            lblMsg = new System.Windows.Forms.Label();
            lblCount = new System.Windows.Forms.Label();
            btnCancle = new ComponentFactory.Krypton.Toolkit.KryptonButton();
            SuspendLayout();
            // 
            // lblMsg
            // 
            lblMsg.Dock = System.Windows.Forms.DockStyle.Top;
            lblMsg.Location = new System.Drawing.Point(0, 0);
            lblMsg.Name = "lblMsg";
            lblMsg.Size = new System.Drawing.Size(298, 100);
            lblMsg.TabIndex = 0;
            lblMsg.Text = "데이타 수집중";
            lblMsg.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            // 
            // lblCount
            // 
            lblCount.Dock = System.Windows.Forms.DockStyle.Top;
            lblCount.Font = new System.Drawing.Font("맑은 고딕", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 129);
            lblCount.ForeColor = System.Drawing.Color.FromArgb(207, 95, 149);
            lblCount.Location = new System.Drawing.Point(0, 100);
            lblCount.Name = "lblCount";
            lblCount.Size = new System.Drawing.Size(298, 60);
            lblCount.TabIndex = 1;
            lblCount.Text = "0 건";
            lblCount.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // btnCancle
            // 
            btnCancle.Location = new System.Drawing.Point(110, 180);
            btnCancle.Name = "btnCancle";
            btnCancle.Size = new System.Drawing.Size(80, 30);
            btnCancle.TabIndex = 2;
            btnCancle.Values.Text = "취소";
            btnCancle.Click += btnCancle_Click;
            // 
            // LoadingViewer
            // 
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            BackColor = System.Drawing.Color.White;
            BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            Controls.Add(btnCancle);
            Controls.Add(lblCount);
            Controls.Add(lblMsg);
            Name = "LoadingViewer";
            Size = new System.Drawing.Size(300, 240);
            ResumeLayout(false);
        }

        #endregion

        private System.Windows.Forms.Label lblMsg;
        private System.Windows.Forms.Label lblCount;
        private ComponentFactory.Krypton.Toolkit.KryptonButton btnCancle;
    }
}
