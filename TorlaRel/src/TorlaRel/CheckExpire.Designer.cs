using System.Windows.Forms;

namespace TorlaRel
{
    partial class CheckExpire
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

        #region Windows Form 디자이너에서 생성한 코드

        /// <summary>
        /// 디자이너 지원에 필요한 메서드입니다.
        /// 이 메서드의 내용을 코드 편집기로 수정하지 마세요.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CheckExpire));
            kryptonPalette1 = new ComponentFactory.Krypton.Toolkit.KryptonPalette(this.components);
            pictureBox1 = new System.Windows.Forms.PictureBox();
            lblSubTittle2 = new System.Windows.Forms.Label();
            btnMainTitle = new System.Windows.Forms.Button();
            btnOpenChat = new ComponentFactory.Krypton.Toolkit.KryptonButton();
            label1 = new System.Windows.Forms.Label();
            btnClose = new ComponentFactory.Krypton.Toolkit.KryptonButton();
            ((System.ComponentModel.ISupportInitialize)pictureBox1).BeginInit();
            SuspendLayout();
            // 
            // kryptonPalette1
            // 
            kryptonPalette1.BasePaletteMode = ComponentFactory.Krypton.Toolkit.PaletteMode.Office2010Blue;
            kryptonPalette1.ButtonSpecs.FormClose.Image = (System.Drawing.Image)resources.GetObject("kryptonPalette1.ButtonSpecs.FormClose.Image");
            kryptonPalette1.ButtonSpecs.FormClose.ImageStates.ImagePressed = (System.Drawing.Image)resources.GetObject("kryptonPalette1.ButtonSpecs.FormClose.ImageStates.ImagePressed");
            kryptonPalette1.ButtonSpecs.FormClose.ImageStates.ImageTracking = (System.Drawing.Image)resources.GetObject("kryptonPalette1.ButtonSpecs.FormClose.ImageStates.ImageTracking");
            kryptonPalette1.ButtonSpecs.FormClose.Orientation = ComponentFactory.Krypton.Toolkit.PaletteButtonOrientation.Inherit;
            kryptonPalette1.ButtonSpecs.FormClose.Style = ComponentFactory.Krypton.Toolkit.PaletteButtonStyle.Inherit;
            kryptonPalette1.ButtonSpecs.FormMax.Image = (System.Drawing.Image)resources.GetObject("kryptonPalette1.ButtonSpecs.FormMax.Image");
            kryptonPalette1.ButtonSpecs.FormMax.ImageStates.ImagePressed = (System.Drawing.Image)resources.GetObject("kryptonPalette1.ButtonSpecs.FormMax.ImageStates.ImagePressed");
            kryptonPalette1.ButtonSpecs.FormMax.ImageStates.ImageTracking = (System.Drawing.Image)resources.GetObject("kryptonPalette1.ButtonSpecs.FormMax.ImageStates.ImageTracking");
            kryptonPalette1.ButtonSpecs.FormMax.Orientation = ComponentFactory.Krypton.Toolkit.PaletteButtonOrientation.Inherit;
            kryptonPalette1.ButtonSpecs.FormMax.Style = ComponentFactory.Krypton.Toolkit.PaletteButtonStyle.Inherit;
            kryptonPalette1.ButtonSpecs.FormMin.Image = (System.Drawing.Image)resources.GetObject("kryptonPalette1.ButtonSpecs.FormMin.Image");
            kryptonPalette1.ButtonSpecs.FormMin.ImageStates.ImagePressed = (System.Drawing.Image)resources.GetObject("kryptonPalette1.ButtonSpecs.FormMin.ImageStates.ImagePressed");
            kryptonPalette1.ButtonSpecs.FormMin.ImageStates.ImageTracking = (System.Drawing.Image)resources.GetObject("kryptonPalette1.ButtonSpecs.FormMin.ImageStates.ImageTracking");
            kryptonPalette1.ButtonSpecs.FormMin.Orientation = ComponentFactory.Krypton.Toolkit.PaletteButtonOrientation.Inherit;
            kryptonPalette1.ButtonSpecs.FormMin.Style = ComponentFactory.Krypton.Toolkit.PaletteButtonStyle.Inherit;
            kryptonPalette1.ButtonSpecs.FormRestore.Image = (System.Drawing.Image)resources.GetObject("kryptonPalette1.ButtonSpecs.FormRestore.Image");
            kryptonPalette1.ButtonSpecs.FormRestore.Orientation = ComponentFactory.Krypton.Toolkit.PaletteButtonOrientation.Inherit;
            kryptonPalette1.ButtonSpecs.FormRestore.Style = ComponentFactory.Krypton.Toolkit.PaletteButtonStyle.Inherit;
            kryptonPalette1.ButtonStyles.ButtonForm.StateNormal.Back.Color1 = System.Drawing.Color.White;
            kryptonPalette1.ButtonStyles.ButtonForm.StateNormal.Back.Color2 = System.Drawing.Color.White;
            kryptonPalette1.ButtonStyles.ButtonForm.StateNormal.Back.ImageStyle = ComponentFactory.Krypton.Toolkit.PaletteImageStyle.Inherit;
            kryptonPalette1.ButtonStyles.ButtonForm.StateNormal.Border.DrawBorders = ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.All;
            kryptonPalette1.ButtonStyles.ButtonForm.StateNormal.Border.ImageStyle = ComponentFactory.Krypton.Toolkit.PaletteImageStyle.Inherit;
            kryptonPalette1.ButtonStyles.ButtonForm.StateNormal.Border.Width = 0;
            kryptonPalette1.ButtonStyles.ButtonForm.StatePressed.Back.Color1 = System.Drawing.Color.White;
            kryptonPalette1.ButtonStyles.ButtonForm.StatePressed.Back.Color2 = System.Drawing.Color.White;
            kryptonPalette1.ButtonStyles.ButtonForm.StatePressed.Back.ImageStyle = ComponentFactory.Krypton.Toolkit.PaletteImageStyle.Inherit;
            kryptonPalette1.ButtonStyles.ButtonForm.StatePressed.Border.DrawBorders = ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.All;
            kryptonPalette1.ButtonStyles.ButtonForm.StatePressed.Border.ImageStyle = ComponentFactory.Krypton.Toolkit.PaletteImageStyle.Inherit;
            kryptonPalette1.ButtonStyles.ButtonForm.StatePressed.Border.Width = 0;
            kryptonPalette1.ButtonStyles.ButtonForm.StateTracking.Back.Color1 = System.Drawing.Color.White;
            kryptonPalette1.ButtonStyles.ButtonForm.StateTracking.Back.Color2 = System.Drawing.Color.White;
            kryptonPalette1.ButtonStyles.ButtonForm.StateTracking.Back.ImageStyle = ComponentFactory.Krypton.Toolkit.PaletteImageStyle.Inherit;
            kryptonPalette1.ButtonStyles.ButtonForm.StateTracking.Border.DrawBorders = ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.All;
            kryptonPalette1.ButtonStyles.ButtonForm.StateTracking.Border.ImageStyle = ComponentFactory.Krypton.Toolkit.PaletteImageStyle.Inherit;
            kryptonPalette1.ButtonStyles.ButtonForm.StateTracking.Border.Width = 0;
            kryptonPalette1.ButtonStyles.ButtonFormClose.StatePressed.Back.Color1 = System.Drawing.Color.FromArgb(250, 252, 252);
            kryptonPalette1.ButtonStyles.ButtonFormClose.StatePressed.Back.Color2 = System.Drawing.Color.FromArgb(250, 252, 252);
            kryptonPalette1.ButtonStyles.ButtonFormClose.StatePressed.Back.ImageStyle = ComponentFactory.Krypton.Toolkit.PaletteImageStyle.Inherit;
            kryptonPalette1.ButtonStyles.ButtonFormClose.StatePressed.Border.DrawBorders = ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.All;
            kryptonPalette1.ButtonStyles.ButtonFormClose.StatePressed.Border.ImageStyle = ComponentFactory.Krypton.Toolkit.PaletteImageStyle.Inherit;
            kryptonPalette1.ButtonStyles.ButtonFormClose.StatePressed.Border.Width = 0;
            kryptonPalette1.ButtonStyles.ButtonFormClose.StateTracking.Back.Color1 = System.Drawing.Color.FromArgb(250, 252, 252);
            kryptonPalette1.ButtonStyles.ButtonFormClose.StateTracking.Back.Color2 = System.Drawing.Color.FromArgb(250, 252, 252);
            kryptonPalette1.ButtonStyles.ButtonFormClose.StateTracking.Back.ImageStyle = ComponentFactory.Krypton.Toolkit.PaletteImageStyle.Inherit;
            kryptonPalette1.ButtonStyles.ButtonFormClose.StateTracking.Border.DrawBorders = ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.All;
            kryptonPalette1.ButtonStyles.ButtonFormClose.StateTracking.Border.ImageStyle = ComponentFactory.Krypton.Toolkit.PaletteImageStyle.Inherit;
            kryptonPalette1.ButtonStyles.ButtonFormClose.StateTracking.Border.Width = 0;
            kryptonPalette1.FormStyles.FormMain.StateCommon.Back.Color1 = System.Drawing.Color.FromArgb(250, 250, 252);
            kryptonPalette1.FormStyles.FormMain.StateCommon.Back.Color2 = System.Drawing.Color.FromArgb(250, 250, 252);
            kryptonPalette1.FormStyles.FormMain.StateCommon.Back.ImageStyle = ComponentFactory.Krypton.Toolkit.PaletteImageStyle.Inherit;
            kryptonPalette1.FormStyles.FormMain.StateCommon.Border.Color1 = System.Drawing.Color.FromArgb(250, 252, 252);
            kryptonPalette1.FormStyles.FormMain.StateCommon.Border.DrawBorders = ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.All;
            kryptonPalette1.FormStyles.FormMain.StateCommon.Border.GraphicsHint = ComponentFactory.Krypton.Toolkit.PaletteGraphicsHint.Inherit;
            kryptonPalette1.FormStyles.FormMain.StateCommon.Border.ImageStyle = ComponentFactory.Krypton.Toolkit.PaletteImageStyle.Inherit;
            kryptonPalette1.FormStyles.FormMain.StateCommon.Border.Rounding = 16;
            kryptonPalette1.HeaderStyles.HeaderForm.StateCommon.Back.Color1 = System.Drawing.Color.FromArgb(250, 250, 252);
            kryptonPalette1.HeaderStyles.HeaderForm.StateCommon.Back.Color2 = System.Drawing.Color.FromArgb(250, 250, 252);
            kryptonPalette1.HeaderStyles.HeaderForm.StateCommon.Back.ImageStyle = ComponentFactory.Krypton.Toolkit.PaletteImageStyle.Inherit;
            kryptonPalette1.HeaderStyles.HeaderForm.StateCommon.ButtonEdgeInset = 12;
            kryptonPalette1.HeaderStyles.HeaderForm.StateCommon.Content.Padding = new System.Windows.Forms.Padding(10, -1, -1, -1);
            // 
            // pictureBox1
            // 
            pictureBox1.BackgroundImageLayout = ImageLayout.Stretch;
            pictureBox1.Dock = DockStyle.Left;
            pictureBox1.Image = Properties.Resources.LoginMainImg;
            pictureBox1.Location = new System.Drawing.Point(0, 0);
            pictureBox1.Margin = new Padding(0);
            pictureBox1.Name = "pictureBox1";
            pictureBox1.Size = new System.Drawing.Size(430, 461);
            pictureBox1.SizeMode = PictureBoxSizeMode.Zoom;
            pictureBox1.TabIndex = 8;
            pictureBox1.TabStop = false;
            // 
            // lblSubTittle2
            // 
            lblSubTittle2.AutoSize = true;
            lblSubTittle2.Font = new System.Drawing.Font("맑은 고딕", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 129);
            lblSubTittle2.ForeColor = System.Drawing.Color.Fuchsia;
            lblSubTittle2.Location = new System.Drawing.Point(454, 107);
            lblSubTittle2.Name = "lblSubTittle2";
            lblSubTittle2.Size = new System.Drawing.Size(373, 30);
            lblSubTittle2.TabIndex = 1;
            lblSubTittle2.Text = "사용기간 : 2025-01-31 ~ 2025-03-09";
            // 
            // btnMainTitle
            // 
            btnMainTitle.BackColor = System.Drawing.Color.Transparent;
            btnMainTitle.BackgroundImageLayout = ImageLayout.Zoom;
            btnMainTitle.FlatAppearance.BorderSize = 0;
            btnMainTitle.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            btnMainTitle.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            btnMainTitle.FlatStyle = FlatStyle.Flat;
            btnMainTitle.Font = new System.Drawing.Font("맑은 고딕", 24F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 129);
            btnMainTitle.ForeColor = System.Drawing.Color.Black;
            btnMainTitle.Location = new System.Drawing.Point(445, 0);
            btnMainTitle.Margin = new Padding(0);
            btnMainTitle.Name = "btnMainTitle";
            btnMainTitle.Size = new System.Drawing.Size(391, 107);
            btnMainTitle.TabIndex = 15;
            btnMainTitle.Tag = "";
            btnMainTitle.Text = "Ixlemex AD\r\n사용기간 확인 요망";
            btnMainTitle.TextImageRelation = TextImageRelation.ImageBeforeText;
            btnMainTitle.UseVisualStyleBackColor = false;
            // 
            // btnOpenChat
            // 
            btnOpenChat.Location = new System.Drawing.Point(437, 353);
            btnOpenChat.Margin = new Padding(0);
            btnOpenChat.Name = "btnOpenChat";
            btnOpenChat.OverrideDefault.Back.Color1 = System.Drawing.Color.FromArgb(6, 174, 244);
            btnOpenChat.OverrideDefault.Back.Color2 = System.Drawing.Color.FromArgb(8, 142, 254);
            btnOpenChat.OverrideDefault.Back.ColorAngle = 45F;
            btnOpenChat.OverrideDefault.Back.ImageStyle = ComponentFactory.Krypton.Toolkit.PaletteImageStyle.Inherit;
            btnOpenChat.OverrideDefault.Border.Color1 = System.Drawing.Color.FromArgb(6, 174, 244);
            btnOpenChat.OverrideDefault.Border.Color2 = System.Drawing.Color.FromArgb(8, 142, 254);
            btnOpenChat.OverrideDefault.Border.ColorAngle = 45F;
            btnOpenChat.OverrideDefault.Border.DrawBorders = ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.All;
            btnOpenChat.OverrideDefault.Border.GraphicsHint = ComponentFactory.Krypton.Toolkit.PaletteGraphicsHint.None;
            btnOpenChat.OverrideDefault.Border.ImageStyle = ComponentFactory.Krypton.Toolkit.PaletteImageStyle.Inherit;
            btnOpenChat.OverrideDefault.Border.Rounding = 18;
            btnOpenChat.OverrideDefault.Border.Width = 1;
            btnOpenChat.PaletteMode = ComponentFactory.Krypton.Toolkit.PaletteMode.ProfessionalOffice2003;
            btnOpenChat.Size = new System.Drawing.Size(392, 48);
            btnOpenChat.StateCommon.Back.Color1 = System.Drawing.Color.FromArgb(207, 95, 149);
            btnOpenChat.StateCommon.Back.Color2 = System.Drawing.Color.FromArgb(207, 95, 149);
            btnOpenChat.StateCommon.Back.ColorAngle = 45F;
            btnOpenChat.StateCommon.Back.ImageStyle = ComponentFactory.Krypton.Toolkit.PaletteImageStyle.Inherit;
            btnOpenChat.StateCommon.Border.Color1 = System.Drawing.Color.FromArgb(207, 95, 149);
            btnOpenChat.StateCommon.Border.Color2 = System.Drawing.Color.FromArgb(207, 95, 149);
            btnOpenChat.StateCommon.Border.ColorAngle = 45F;
            btnOpenChat.StateCommon.Border.DrawBorders = ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.All;
            btnOpenChat.StateCommon.Border.GraphicsHint = ComponentFactory.Krypton.Toolkit.PaletteGraphicsHint.None;
            btnOpenChat.StateCommon.Border.ImageStyle = ComponentFactory.Krypton.Toolkit.PaletteImageStyle.Inherit;
            btnOpenChat.StateCommon.Border.Rounding = 5;
            btnOpenChat.StateCommon.Border.Width = 1;
            btnOpenChat.StateCommon.Content.Padding = new Padding(0);
            btnOpenChat.StateCommon.Content.ShortText.Color1 = System.Drawing.Color.White;
            btnOpenChat.StateCommon.Content.ShortText.Color2 = System.Drawing.Color.White;
            btnOpenChat.StateCommon.Content.ShortText.Font = new System.Drawing.Font("맑은 고딕", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 129);
            btnOpenChat.StateCommon.Content.ShortText.ImageStyle = ComponentFactory.Krypton.Toolkit.PaletteImageStyle.Inherit;
            btnOpenChat.StateCommon.Content.ShortText.Trim = ComponentFactory.Krypton.Toolkit.PaletteTextTrim.Inherit;
            btnOpenChat.StatePressed.Back.Color1 = System.Drawing.Color.FromArgb(21, 146, 197);
            btnOpenChat.StatePressed.Back.Color2 = System.Drawing.Color.FromArgb(22, 122, 206);
            btnOpenChat.StatePressed.Back.ColorAngle = 130F;
            btnOpenChat.StatePressed.Back.ImageStyle = ComponentFactory.Krypton.Toolkit.PaletteImageStyle.Inherit;
            btnOpenChat.StatePressed.Border.Color1 = System.Drawing.Color.FromArgb(207, 95, 149);
            btnOpenChat.StatePressed.Border.Color2 = System.Drawing.Color.FromArgb(207, 95, 149);
            btnOpenChat.StatePressed.Border.ColorAngle = 45F;
            btnOpenChat.StatePressed.Border.DrawBorders = ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.All;
            btnOpenChat.StatePressed.Border.ImageStyle = ComponentFactory.Krypton.Toolkit.PaletteImageStyle.Inherit;
            btnOpenChat.StatePressed.Border.Rounding = 5;
            btnOpenChat.StatePressed.Border.Width = 1;
            btnOpenChat.StatePressed.Content.Padding = new Padding(0);
            btnOpenChat.StateTracking.Back.Color1 = System.Drawing.Color.FromArgb(6, 174, 244);
            btnOpenChat.StateTracking.Back.Color2 = System.Drawing.Color.FromArgb(6, 174, 244);
            btnOpenChat.StateTracking.Back.ColorAngle = 45F;
            btnOpenChat.StateTracking.Back.ImageStyle = ComponentFactory.Krypton.Toolkit.PaletteImageStyle.Inherit;
            btnOpenChat.StateTracking.Border.Color1 = System.Drawing.Color.FromArgb(8, 142, 254);
            btnOpenChat.StateTracking.Border.Color2 = System.Drawing.Color.FromArgb(8, 142, 254);
            btnOpenChat.StateTracking.Border.ColorAngle = 45F;
            btnOpenChat.StateTracking.Border.DrawBorders = ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.All;
            btnOpenChat.StateTracking.Border.GraphicsHint = ComponentFactory.Krypton.Toolkit.PaletteGraphicsHint.None;
            btnOpenChat.StateTracking.Border.ImageStyle = ComponentFactory.Krypton.Toolkit.PaletteImageStyle.Inherit;
            btnOpenChat.StateTracking.Border.Rounding = 5;
            btnOpenChat.StateTracking.Border.Width = 1;
            btnOpenChat.StateTracking.Content.Padding = new Padding(0);
            btnOpenChat.TabIndex = 16;
            btnOpenChat.Values.Text = "카카오 Open Chatting 신청";
            btnOpenChat.Click += btnOpenChat_Click;
            // 
            // label1
            // 
            label1.AutoSize = true;
            label1.Font = new System.Drawing.Font("맑은 고딕", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 129);
            label1.ForeColor = System.Drawing.Color.Black;
            label1.Location = new System.Drawing.Point(440, 205);
            label1.Name = "label1";
            label1.Size = new System.Drawing.Size(370, 125);
            label1.TabIndex = 17;
            label1.Text = "케이뱅크 000-000-000000\r\n예금주:홍길동(예시상점)\r\n\r\n입금하시고 카카오 챗팅이나 문자 주시면 \r\n바로 처리해드립니다.";
            // 
            // btnClose
            // 
            btnClose.Location = new System.Drawing.Point(437, 413);
            btnClose.Margin = new Padding(0);
            btnClose.Name = "btnClose";
            btnClose.OverrideDefault.Back.Color1 = System.Drawing.Color.FromArgb(250, 252, 252);
            btnClose.OverrideDefault.Back.Color2 = System.Drawing.Color.FromArgb(250, 252, 252);
            btnClose.OverrideDefault.Back.ColorAngle = 45F;
            btnClose.OverrideDefault.Back.ImageStyle = ComponentFactory.Krypton.Toolkit.PaletteImageStyle.Inherit;
            btnClose.OverrideDefault.Border.Color1 = System.Drawing.Color.FromArgb(8, 142, 254);
            btnClose.OverrideDefault.Border.Color2 = System.Drawing.Color.FromArgb(8, 142, 254);
            btnClose.OverrideDefault.Border.ColorAngle = 45F;
            btnClose.OverrideDefault.Border.DrawBorders = ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.All;
            btnClose.OverrideDefault.Border.GraphicsHint = ComponentFactory.Krypton.Toolkit.PaletteGraphicsHint.None;
            btnClose.OverrideDefault.Border.ImageStyle = ComponentFactory.Krypton.Toolkit.PaletteImageStyle.Inherit;
            btnClose.OverrideDefault.Border.Rounding = 18;
            btnClose.OverrideDefault.Border.Width = 1;
            btnClose.PaletteMode = ComponentFactory.Krypton.Toolkit.PaletteMode.ProfessionalSystem;
            btnClose.Size = new System.Drawing.Size(392, 48);
            btnClose.StateCommon.Back.Color1 = System.Drawing.Color.FromArgb(250, 252, 252);
            btnClose.StateCommon.Back.Color2 = System.Drawing.Color.FromArgb(250, 252, 252);
            btnClose.StateCommon.Back.ColorAngle = 45F;
            btnClose.StateCommon.Back.ImageStyle = ComponentFactory.Krypton.Toolkit.PaletteImageStyle.Inherit;
            btnClose.StateCommon.Border.Color1 = System.Drawing.Color.FromArgb(207, 95, 149);
            btnClose.StateCommon.Border.Color2 = System.Drawing.Color.FromArgb(207, 95, 149);
            btnClose.StateCommon.Border.ColorAngle = 45F;
            btnClose.StateCommon.Border.DrawBorders = ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.All;
            btnClose.StateCommon.Border.GraphicsHint = ComponentFactory.Krypton.Toolkit.PaletteGraphicsHint.None;
            btnClose.StateCommon.Border.ImageStyle = ComponentFactory.Krypton.Toolkit.PaletteImageStyle.Inherit;
            btnClose.StateCommon.Border.Rounding = 5;
            btnClose.StateCommon.Border.Width = 1;
            btnClose.StateCommon.Content.Padding = new Padding(0);
            btnClose.StateCommon.Content.ShortText.Color1 = System.Drawing.Color.FromArgb(207, 95, 149);
            btnClose.StateCommon.Content.ShortText.Font = new System.Drawing.Font("맑은 고딕", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 129);
            btnClose.StateCommon.Content.ShortText.ImageStyle = ComponentFactory.Krypton.Toolkit.PaletteImageStyle.Inherit;
            btnClose.StateCommon.Content.ShortText.Trim = ComponentFactory.Krypton.Toolkit.PaletteTextTrim.Inherit;
            btnClose.StatePressed.Back.Color1 = System.Drawing.Color.FromArgb(21, 146, 197);
            btnClose.StatePressed.Back.Color2 = System.Drawing.Color.FromArgb(22, 122, 206);
            btnClose.StatePressed.Back.ColorAngle = 130F;
            btnClose.StatePressed.Back.ImageStyle = ComponentFactory.Krypton.Toolkit.PaletteImageStyle.Inherit;
            btnClose.StatePressed.Border.Color1 = System.Drawing.Color.FromArgb(21, 146, 197);
            btnClose.StatePressed.Border.Color2 = System.Drawing.Color.FromArgb(22, 122, 206);
            btnClose.StatePressed.Border.ColorAngle = 130F;
            btnClose.StatePressed.Border.DrawBorders = ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.All;
            btnClose.StatePressed.Border.ImageStyle = ComponentFactory.Krypton.Toolkit.PaletteImageStyle.Inherit;
            btnClose.StatePressed.Border.Rounding = 18;
            btnClose.StatePressed.Border.Width = 1;
            btnClose.StatePressed.Content.ShortText.Color1 = System.Drawing.Color.White;
            btnClose.StatePressed.Content.ShortText.ImageStyle = ComponentFactory.Krypton.Toolkit.PaletteImageStyle.Inherit;
            btnClose.StatePressed.Content.ShortText.Trim = ComponentFactory.Krypton.Toolkit.PaletteTextTrim.Inherit;
            btnClose.StateTracking.Back.ColorAngle = 45F;
            btnClose.StateTracking.Back.ImageStyle = ComponentFactory.Krypton.Toolkit.PaletteImageStyle.Inherit;
            btnClose.StateTracking.Border.Color1 = System.Drawing.Color.FromArgb(207, 95, 149);
            btnClose.StateTracking.Border.Color2 = System.Drawing.Color.FromArgb(207, 95, 149);
            btnClose.StateTracking.Border.ColorAngle = 45F;
            btnClose.StateTracking.Border.DrawBorders = ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.All;
            btnClose.StateTracking.Border.GraphicsHint = ComponentFactory.Krypton.Toolkit.PaletteGraphicsHint.None;
            btnClose.StateTracking.Border.ImageStyle = ComponentFactory.Krypton.Toolkit.PaletteImageStyle.Inherit;
            btnClose.StateTracking.Border.Rounding = 5;
            btnClose.StateTracking.Border.Width = 1;
            btnClose.StateTracking.Content.Padding = new Padding(0);
            btnClose.StateTracking.Content.ShortText.Color1 = System.Drawing.Color.FromArgb(8, 142, 254);
            btnClose.StateTracking.Content.ShortText.ImageStyle = ComponentFactory.Krypton.Toolkit.PaletteImageStyle.Inherit;
            btnClose.StateTracking.Content.ShortText.Trim = ComponentFactory.Krypton.Toolkit.PaletteTextTrim.Inherit;
            btnClose.TabIndex = 18;
            btnClose.Values.Text = "닫기 (확인완료)";
            btnClose.Click += btnClose_Click;
            // 
            // CheckExpire
            // 
            AutoScaleMode = AutoScaleMode.None;
            BackColor = System.Drawing.Color.White;
            BackgroundImageLayout = ImageLayout.Center;
            ClientSize = new System.Drawing.Size(844, 461);
            Controls.Add(btnClose);
            Controls.Add(label1);
            Controls.Add(btnOpenChat);
            Controls.Add(btnMainTitle);
            Controls.Add(pictureBox1);
            Controls.Add(lblSubTittle2);
            Font = new System.Drawing.Font("맑은 고딕", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            Margin = new System.Windows.Forms.Padding(6);
            Name = "CheckExpire";
            Palette = kryptonPalette1;
            PaletteMode = ComponentFactory.Krypton.Toolkit.PaletteMode.Custom;
            StartPosition = FormStartPosition.CenterScreen;
            Load += RejectForm_Load;
            ((System.ComponentModel.ISupportInitialize)pictureBox1).EndInit();
            ResumeLayout(false);
            PerformLayout();
        }

        #endregion
    }
}
