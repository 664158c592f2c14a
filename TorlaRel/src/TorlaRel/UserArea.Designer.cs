namespace TorlaRel
{
    partial class UserArea
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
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
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(UserArea));
            this.kryptonPalette1 = new ComponentFactory.Krypton.Toolkit.KryptonPalette(this.components);
            this.lblMainTitle = new System.Windows.Forms.Label();
            this.panel1 = new System.Windows.Forms.Panel();
            this.tableLayoutPanel5 = new System.Windows.Forms.TableLayoutPanel();
            this.kbtnAreaADD = new ComponentFactory.Krypton.Toolkit.KryptonButton();
            this.label14 = new System.Windows.Forms.Label();
            this.flowLayoutPanel1 = new System.Windows.Forms.FlowLayoutPanel();
            this.cbAreaMain = new ComponentFactory.Krypton.Toolkit.KryptonComboBox();
            this.cbAreaSub = new ComponentFactory.Krypton.Toolkit.KryptonComboBox();
            this.cbAreaDetail = new ComponentFactory.Krypton.Toolkit.KryptonComboBox();
            this.chkMain = new System.Windows.Forms.CheckBox();
            this.panel2 = new System.Windows.Forms.Panel();
            this.kbtnClose = new ComponentFactory.Krypton.Toolkit.KryptonButton();
            this.kbtnSave = new ComponentFactory.Krypton.Toolkit.KryptonButton();
            this.bstbArea = new App.GaltaFen.ObdaroTable();
            this.tableLayoutPanel5.SuspendLayout();
            this.flowLayoutPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cbAreaMain)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbAreaSub)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbAreaDetail)).BeginInit();
            this.panel2.SuspendLayout();
            this.SuspendLayout();
            // 
            // kryptonPalette1
            // 
            this.kryptonPalette1.ButtonSpecs.FormClose.Image = ((System.Drawing.Image)(resources.GetObject("kryptonPalette1.ButtonSpecs.FormClose.Image")));
            this.kryptonPalette1.ButtonSpecs.FormClose.ImageStates.ImagePressed = ((System.Drawing.Image)(resources.GetObject("kryptonPalette1.ButtonSpecs.FormClose.ImageStates.ImagePressed")));
            this.kryptonPalette1.ButtonSpecs.FormClose.ImageStates.ImageTracking = ((System.Drawing.Image)(resources.GetObject("kryptonPalette1.ButtonSpecs.FormClose.ImageStates.ImageTracking")));
            this.kryptonPalette1.ButtonSpecs.FormMax.Image = ((System.Drawing.Image)(resources.GetObject("kryptonPalette1.ButtonSpecs.FormMax.Image")));
            this.kryptonPalette1.ButtonSpecs.FormMax.ImageStates.ImagePressed = ((System.Drawing.Image)(resources.GetObject("kryptonPalette1.ButtonSpecs.FormMax.ImageStates.ImagePressed")));
            this.kryptonPalette1.ButtonSpecs.FormMax.ImageStates.ImageTracking = ((System.Drawing.Image)(resources.GetObject("kryptonPalette1.ButtonSpecs.FormMax.ImageStates.ImageTracking")));
            this.kryptonPalette1.ButtonSpecs.FormMin.Image = ((System.Drawing.Image)(resources.GetObject("kryptonPalette1.ButtonSpecs.FormMin.Image")));
            this.kryptonPalette1.ButtonSpecs.FormMin.ImageStates.ImagePressed = ((System.Drawing.Image)(resources.GetObject("kryptonPalette1.ButtonSpecs.FormMin.ImageStates.ImagePressed")));
            this.kryptonPalette1.ButtonSpecs.FormMin.ImageStates.ImageTracking = ((System.Drawing.Image)(resources.GetObject("kryptonPalette1.ButtonSpecs.FormMin.ImageStates.ImageTracking")));
            this.kryptonPalette1.ButtonSpecs.FormRestore.Image = ((System.Drawing.Image)(resources.GetObject("kryptonPalette1.ButtonSpecs.FormRestore.Image")));
            this.kryptonPalette1.ButtonStyles.ButtonForm.StateNormal.Back.Color1 = System.Drawing.Color.White;
            this.kryptonPalette1.ButtonStyles.ButtonForm.StateNormal.Back.Color2 = System.Drawing.Color.White;
            this.kryptonPalette1.ButtonStyles.ButtonForm.StateNormal.Border.DrawBorders = ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.All;
            this.kryptonPalette1.ButtonStyles.ButtonForm.StateNormal.Border.Width = 0;
            this.kryptonPalette1.ButtonStyles.ButtonForm.StatePressed.Back.Color1 = System.Drawing.Color.White;
            this.kryptonPalette1.ButtonStyles.ButtonForm.StatePressed.Back.Color2 = System.Drawing.Color.White;
            this.kryptonPalette1.ButtonStyles.ButtonForm.StatePressed.Border.DrawBorders = ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.All;
            this.kryptonPalette1.ButtonStyles.ButtonForm.StatePressed.Border.Width = 0;
            this.kryptonPalette1.ButtonStyles.ButtonForm.StateTracking.Back.Color1 = System.Drawing.Color.White;
            this.kryptonPalette1.ButtonStyles.ButtonForm.StateTracking.Back.Color2 = System.Drawing.Color.White;
            this.kryptonPalette1.ButtonStyles.ButtonForm.StateTracking.Border.DrawBorders = ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.All;
            this.kryptonPalette1.ButtonStyles.ButtonForm.StateTracking.Border.Width = 0;
            this.kryptonPalette1.ButtonStyles.ButtonFormClose.StatePressed.Back.Color1 = System.Drawing.Color.FromArgb(250, 252, 252);
            this.kryptonPalette1.ButtonStyles.ButtonFormClose.StatePressed.Back.Color2 = System.Drawing.Color.FromArgb(250, 252, 252);
            this.kryptonPalette1.ButtonStyles.ButtonFormClose.StatePressed.Border.DrawBorders = ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.All;
            this.kryptonPalette1.ButtonStyles.ButtonFormClose.StatePressed.Border.Width = 0;
            this.kryptonPalette1.ButtonStyles.ButtonFormClose.StateTracking.Back.Color1 = System.Drawing.Color.FromArgb(250, 252, 252);
            this.kryptonPalette1.ButtonStyles.ButtonFormClose.StateTracking.Back.Color2 = System.Drawing.Color.FromArgb(250, 252, 252);
            this.kryptonPalette1.ButtonStyles.ButtonFormClose.StateTracking.Border.DrawBorders = ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.All;
            this.kryptonPalette1.ButtonStyles.ButtonFormClose.StateTracking.Border.Width = 0;
            this.kryptonPalette1.FormStyles.FormMain.StateCommon.Back.Color1 = System.Drawing.Color.FromArgb(250, 250, 252);
            this.kryptonPalette1.FormStyles.FormMain.StateCommon.Back.Color2 = System.Drawing.Color.FromArgb(250, 250, 252);
            this.kryptonPalette1.FormStyles.FormMain.StateCommon.Border.Color1 = System.Drawing.Color.FromArgb(250, 252, 252);
            this.kryptonPalette1.FormStyles.FormMain.StateCommon.Border.DrawBorders = ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.All;
            this.kryptonPalette1.FormStyles.FormMain.StateCommon.Border.GraphicsHint = ComponentFactory.Krypton.Toolkit.PaletteGraphicsHint.Inherit;
            this.kryptonPalette1.FormStyles.FormMain.StateCommon.Border.Rounding = 16;
            this.kryptonPalette1.HeaderStyles.HeaderForm.StateCommon.Back.Color1 = System.Drawing.Color.FromArgb(250, 250, 252);
            this.kryptonPalette1.HeaderStyles.HeaderForm.StateCommon.Back.Color2 = System.Drawing.Color.FromArgb(250, 250, 252);
            this.kryptonPalette1.HeaderStyles.HeaderForm.StateCommon.ButtonEdgeInset = 12;
            this.kryptonPalette1.HeaderStyles.HeaderForm.StateCommon.Content.Padding = new System.Windows.Forms.Padding(10, -1, -1, -1);
            // 
            // lblMainTitle
            // 
            this.lblMainTitle.BackColor = System.Drawing.Color.White;
            this.lblMainTitle.Dock = System.Windows.Forms.DockStyle.Top;
            this.lblMainTitle.Font = new System.Drawing.Font("맑은 고딕", 24F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.lblMainTitle.ForeColor = System.Drawing.Color.FromArgb(64, 64, 64);
            this.lblMainTitle.Location = new System.Drawing.Point(0, 0);
            this.lblMainTitle.Margin = new System.Windows.Forms.Padding(0);
            this.lblMainTitle.Name = "lblMainTitle";
            this.lblMainTitle.Size = new System.Drawing.Size(584, 45);
            this.lblMainTitle.TabIndex = 67;
            this.lblMainTitle.Text = "지역 정보 수정";
            this.lblMainTitle.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // panel1
            // 
            this.panel1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel1.Location = new System.Drawing.Point(0, 544);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(584, 17);
            this.panel1.TabIndex = 12;
            // 
            // tableLayoutPanel5
            // 
            this.tableLayoutPanel5.ColumnCount = 10;
            this.tableLayoutPanel5.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 10F));
            this.tableLayoutPanel5.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 10F));
            this.tableLayoutPanel5.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 10F));
            this.tableLayoutPanel5.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 10F));
            this.tableLayoutPanel5.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 10F));
            this.tableLayoutPanel5.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 10F));
            this.tableLayoutPanel5.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 10F));
            this.tableLayoutPanel5.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 10F));
            this.tableLayoutPanel5.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 10F));
            this.tableLayoutPanel5.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 10F));
            this.tableLayoutPanel5.Controls.Add(this.kbtnAreaADD, 8, 2);
            this.tableLayoutPanel5.Controls.Add(this.label14, 0, 1);
            this.tableLayoutPanel5.Controls.Add(this.flowLayoutPanel1, 2, 1);
            this.tableLayoutPanel5.Controls.Add(this.chkMain, 6, 2);
            this.tableLayoutPanel5.Dock = System.Windows.Forms.DockStyle.Top;
            this.tableLayoutPanel5.Location = new System.Drawing.Point(0, 45);
            this.tableLayoutPanel5.Margin = new System.Windows.Forms.Padding(0);
            this.tableLayoutPanel5.Name = "tableLayoutPanel5";
            this.tableLayoutPanel5.RowCount = 4;
            this.tableLayoutPanel5.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 10F));
            this.tableLayoutPanel5.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 35F));
            this.tableLayoutPanel5.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 35F));
            this.tableLayoutPanel5.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel5.Size = new System.Drawing.Size(584, 85);
            this.tableLayoutPanel5.TabIndex = 69;
            // 
            // kbtnAreaADD
            // 
            this.tableLayoutPanel5.SetColumnSpan(this.kbtnAreaADD, 2);
            this.kbtnAreaADD.Dock = System.Windows.Forms.DockStyle.Fill;
            this.kbtnAreaADD.Location = new System.Drawing.Point(467, 48);
            this.kbtnAreaADD.Name = "kbtnAreaADD";
            this.kbtnAreaADD.Size = new System.Drawing.Size(114, 29);
            this.kbtnAreaADD.StateCommon.Back.Color1 = System.Drawing.Color.FromArgb(207, 95, 149);
            this.kbtnAreaADD.StateCommon.Back.Color2 = System.Drawing.Color.FromArgb(207, 95, 149);
            this.kbtnAreaADD.StateCommon.Border.Color1 = System.Drawing.Color.FromArgb(207, 95, 149);
            this.kbtnAreaADD.StateCommon.Border.Color2 = System.Drawing.Color.FromArgb(207, 95, 149);
            this.kbtnAreaADD.StateCommon.Border.DrawBorders = ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.All;
            this.kbtnAreaADD.StateCommon.Border.Rounding = 5;
            this.kbtnAreaADD.StateCommon.Border.Width = 1;
            this.kbtnAreaADD.StateCommon.Content.ShortText.Color1 = System.Drawing.Color.White;
            this.kbtnAreaADD.StateCommon.Content.ShortText.Color2 = System.Drawing.Color.White;
            this.kbtnAreaADD.StateCommon.Content.ShortText.Font = new System.Drawing.Font("맑은 고딕", 10F, System.Drawing.FontStyle.Bold);
            this.kbtnAreaADD.TabIndex = 66;
            this.kbtnAreaADD.Values.Text = "지역추가";
            this.kbtnAreaADD.Click += new System.EventHandler(this.kbtnAreaADD_Click);
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.tableLayoutPanel5.SetColumnSpan(this.label14, 2);
            this.label14.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label14.Font = new System.Drawing.Font("맑은 고딕", 10F);
            this.label14.Location = new System.Drawing.Point(3, 10);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(110, 35);
            this.label14.TabIndex = 64;
            this.label14.Text = "선택 지역 추가";
            this.label14.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // flowLayoutPanel1
            // 
            this.tableLayoutPanel5.SetColumnSpan(this.flowLayoutPanel1, 8);
            this.flowLayoutPanel1.Controls.Add(this.cbAreaMain);
            this.flowLayoutPanel1.Controls.Add(this.cbAreaSub);
            this.flowLayoutPanel1.Controls.Add(this.cbAreaDetail);
            this.flowLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.flowLayoutPanel1.Location = new System.Drawing.Point(116, 10);
            this.flowLayoutPanel1.Margin = new System.Windows.Forms.Padding(0);
            this.flowLayoutPanel1.Name = "flowLayoutPanel1";
            this.flowLayoutPanel1.Size = new System.Drawing.Size(468, 35);
            this.flowLayoutPanel1.TabIndex = 1;
            // 
            // cbAreaMain
            // 
            this.cbAreaMain.AlwaysActive = false;
            this.cbAreaMain.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbAreaMain.DropDownWidth = 164;
            this.cbAreaMain.Location = new System.Drawing.Point(3, 3);
            this.cbAreaMain.Name = "cbAreaMain";
            this.cbAreaMain.Size = new System.Drawing.Size(120, 33);
            this.cbAreaMain.StateActive.ComboBox.Border.Color1 = System.Drawing.Color.FromArgb(207, 95, 149);
            this.cbAreaMain.StateActive.ComboBox.Border.Color2 = System.Drawing.Color.FromArgb(207, 95, 149);
            this.cbAreaMain.StateActive.ComboBox.Border.DrawBorders = ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.All;
            this.cbAreaMain.StateActive.ComboBox.Border.Rounding = 5;
            this.cbAreaMain.StateActive.ComboBox.Border.Width = 2;
            this.cbAreaMain.StateActive.ComboBox.Content.Font = new System.Drawing.Font("맑은 고딕", 12F);
            this.cbAreaMain.StateActive.ComboBox.Content.Padding = new System.Windows.Forms.Padding(0);
            this.cbAreaMain.StateCommon.ComboBox.Border.DrawBorders = ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.All;
            this.cbAreaMain.StateCommon.ComboBox.Border.Rounding = 5;
            this.cbAreaMain.StateCommon.ComboBox.Border.Width = 2;
            this.cbAreaMain.StateCommon.ComboBox.Content.Font = new System.Drawing.Font("맑은 고딕", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.cbAreaMain.StateCommon.ComboBox.Content.Padding = new System.Windows.Forms.Padding(0);
            this.cbAreaMain.StateCommon.Item.Content.LongText.Font = new System.Drawing.Font("맑은 고딕", 12F);
            this.cbAreaMain.StateCommon.Item.Content.LongText.TextH = ComponentFactory.Krypton.Toolkit.PaletteRelativeAlign.Center;
            this.cbAreaMain.StateCommon.Item.Content.LongText.TextV = ComponentFactory.Krypton.Toolkit.PaletteRelativeAlign.Center;
            this.cbAreaMain.StateCommon.Item.Content.Padding = new System.Windows.Forms.Padding(0);
            this.cbAreaMain.StateCommon.Item.Content.ShortText.Font = new System.Drawing.Font("맑은 고딕", 12F);
            this.cbAreaMain.StateCommon.Item.Content.ShortText.MultiLineH = ComponentFactory.Krypton.Toolkit.PaletteRelativeAlign.Center;
            this.cbAreaMain.StateCommon.Item.Content.ShortText.TextH = ComponentFactory.Krypton.Toolkit.PaletteRelativeAlign.Center;
            this.cbAreaMain.StateCommon.Item.Content.ShortText.TextV = ComponentFactory.Krypton.Toolkit.PaletteRelativeAlign.Center;
            this.cbAreaMain.StateNormal.Item.Content.LongText.TextH = ComponentFactory.Krypton.Toolkit.PaletteRelativeAlign.Center;
            this.cbAreaMain.StateNormal.Item.Content.LongText.TextV = ComponentFactory.Krypton.Toolkit.PaletteRelativeAlign.Center;
            this.cbAreaMain.StateNormal.Item.Content.ShortText.TextH = ComponentFactory.Krypton.Toolkit.PaletteRelativeAlign.Center;
            this.cbAreaMain.StateNormal.Item.Content.ShortText.TextV = ComponentFactory.Krypton.Toolkit.PaletteRelativeAlign.Center;
            this.cbAreaMain.StateTracking.Item.Content.LongText.TextH = ComponentFactory.Krypton.Toolkit.PaletteRelativeAlign.Center;
            this.cbAreaMain.StateTracking.Item.Content.LongText.TextV = ComponentFactory.Krypton.Toolkit.PaletteRelativeAlign.Center;
            this.cbAreaMain.StateTracking.Item.Content.ShortText.TextH = ComponentFactory.Krypton.Toolkit.PaletteRelativeAlign.Center;
            this.cbAreaMain.StateTracking.Item.Content.ShortText.TextV = ComponentFactory.Krypton.Toolkit.PaletteRelativeAlign.Center;
            this.cbAreaMain.TabIndex = 11;
            // 
            // cbAreaSub
            // 
            this.cbAreaSub.AlwaysActive = false;
            this.cbAreaSub.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbAreaSub.DropDownWidth = 164;
            this.cbAreaSub.Location = new System.Drawing.Point(129, 3);
            this.cbAreaSub.Name = "cbAreaSub";
            this.cbAreaSub.Size = new System.Drawing.Size(170, 33);
            this.cbAreaSub.StateActive.ComboBox.Border.Color1 = System.Drawing.Color.FromArgb(207, 95, 149);
            this.cbAreaSub.StateActive.ComboBox.Border.Color2 = System.Drawing.Color.FromArgb(207, 95, 149);
            this.cbAreaSub.StateActive.ComboBox.Border.DrawBorders = ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.All;
            this.cbAreaSub.StateActive.ComboBox.Border.Width = 2;
            this.cbAreaSub.StateCommon.ComboBox.Border.DrawBorders = ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.All;
            this.cbAreaSub.StateCommon.ComboBox.Border.Rounding = 5;
            this.cbAreaSub.StateCommon.ComboBox.Border.Width = 2;
            this.cbAreaSub.StateCommon.ComboBox.Content.Font = new System.Drawing.Font("맑은 고딕", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.cbAreaSub.StateCommon.ComboBox.Content.Padding = new System.Windows.Forms.Padding(0);
            this.cbAreaSub.StateCommon.Item.Content.LongText.Font = new System.Drawing.Font("맑은 고딕", 12F);
            this.cbAreaSub.StateCommon.Item.Content.LongText.TextH = ComponentFactory.Krypton.Toolkit.PaletteRelativeAlign.Center;
            this.cbAreaSub.StateCommon.Item.Content.LongText.TextV = ComponentFactory.Krypton.Toolkit.PaletteRelativeAlign.Center;
            this.cbAreaSub.StateCommon.Item.Content.Padding = new System.Windows.Forms.Padding(0);
            this.cbAreaSub.StateCommon.Item.Content.ShortText.Font = new System.Drawing.Font("맑은 고딕", 12F);
            this.cbAreaSub.StateCommon.Item.Content.ShortText.TextH = ComponentFactory.Krypton.Toolkit.PaletteRelativeAlign.Center;
            this.cbAreaSub.StateCommon.Item.Content.ShortText.TextV = ComponentFactory.Krypton.Toolkit.PaletteRelativeAlign.Center;
            this.cbAreaSub.TabIndex = 12;
            // 
            // cbAreaDetail
            // 
            this.cbAreaDetail.AlwaysActive = false;
            this.cbAreaDetail.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbAreaDetail.DropDownWidth = 164;
            this.cbAreaDetail.Location = new System.Drawing.Point(305, 3);
            this.cbAreaDetail.Name = "cbAreaDetail";
            this.cbAreaDetail.Size = new System.Drawing.Size(150, 33);
            this.cbAreaDetail.StateActive.ComboBox.Border.Color1 = System.Drawing.Color.FromArgb(207, 95, 149);
            this.cbAreaDetail.StateActive.ComboBox.Border.Color2 = System.Drawing.Color.FromArgb(207, 95, 149);
            this.cbAreaDetail.StateActive.ComboBox.Border.DrawBorders = ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.All;
            this.cbAreaDetail.StateActive.ComboBox.Border.Width = 2;
            this.cbAreaDetail.StateCommon.ComboBox.Border.DrawBorders = ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.All;
            this.cbAreaDetail.StateCommon.ComboBox.Border.Rounding = 5;
            this.cbAreaDetail.StateCommon.ComboBox.Border.Width = 2;
            this.cbAreaDetail.StateCommon.ComboBox.Content.Font = new System.Drawing.Font("맑은 고딕", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.cbAreaDetail.StateCommon.ComboBox.Content.Padding = new System.Windows.Forms.Padding(0);
            this.cbAreaDetail.StateCommon.Item.Content.LongText.Font = new System.Drawing.Font("맑은 고딕", 12F);
            this.cbAreaDetail.StateCommon.Item.Content.LongText.TextH = ComponentFactory.Krypton.Toolkit.PaletteRelativeAlign.Center;
            this.cbAreaDetail.StateCommon.Item.Content.LongText.TextV = ComponentFactory.Krypton.Toolkit.PaletteRelativeAlign.Center;
            this.cbAreaDetail.StateCommon.Item.Content.Padding = new System.Windows.Forms.Padding(0);
            this.cbAreaDetail.StateCommon.Item.Content.ShortText.Font = new System.Drawing.Font("맑은 고딕", 12F);
            this.cbAreaDetail.StateCommon.Item.Content.ShortText.TextH = ComponentFactory.Krypton.Toolkit.PaletteRelativeAlign.Center;
            this.cbAreaDetail.StateCommon.Item.Content.ShortText.TextV = ComponentFactory.Krypton.Toolkit.PaletteRelativeAlign.Center;
            this.cbAreaDetail.TabIndex = 13;
            // 
            // chkMain
            // 
            this.chkMain.AutoSize = true;
            this.tableLayoutPanel5.SetColumnSpan(this.chkMain, 2);
            this.chkMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.chkMain.Font = new System.Drawing.Font("맑은 고딕", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.chkMain.Location = new System.Drawing.Point(351, 48);
            this.chkMain.Name = "chkMain";
            this.chkMain.Size = new System.Drawing.Size(110, 29);
            this.chkMain.TabIndex = 65;
            this.chkMain.Text = "메인여부";
            this.chkMain.UseVisualStyleBackColor = true;
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.kbtnClose);
            this.panel2.Controls.Add(this.kbtnSave);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel2.Location = new System.Drawing.Point(0, 499);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(584, 45);
            this.panel2.TabIndex = 71;
            // 
            // kbtnClose
            // 
            this.kbtnClose.Location = new System.Drawing.Point(177, 3);
            this.kbtnClose.Margin = new System.Windows.Forms.Padding(0);
            this.kbtnClose.Name = "kbtnClose";
            this.kbtnClose.OverrideDefault.Back.Color1 = System.Drawing.Color.FromArgb(250, 252, 252);
            this.kbtnClose.OverrideDefault.Back.Color2 = System.Drawing.Color.FromArgb(250, 252, 252);
            this.kbtnClose.OverrideDefault.Back.ColorAngle = 45F;
            this.kbtnClose.OverrideDefault.Border.Color1 = System.Drawing.Color.FromArgb(8, 142, 254);
            this.kbtnClose.OverrideDefault.Border.Color2 = System.Drawing.Color.FromArgb(8, 142, 254);
            this.kbtnClose.OverrideDefault.Border.ColorAngle = 45F;
            this.kbtnClose.OverrideDefault.Border.DrawBorders = ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.All;
            this.kbtnClose.OverrideDefault.Border.GraphicsHint = ComponentFactory.Krypton.Toolkit.PaletteGraphicsHint.None;
            this.kbtnClose.OverrideDefault.Border.Rounding = 18;
            this.kbtnClose.OverrideDefault.Border.Width = 1;
            this.kbtnClose.PaletteMode = ComponentFactory.Krypton.Toolkit.PaletteMode.ProfessionalSystem;
            this.kbtnClose.Size = new System.Drawing.Size(100, 40);
            this.kbtnClose.StateCommon.Back.Color1 = System.Drawing.Color.FromArgb(250, 252, 252);
            this.kbtnClose.StateCommon.Back.Color2 = System.Drawing.Color.FromArgb(250, 252, 252);
            this.kbtnClose.StateCommon.Back.ColorAngle = 45F;
            this.kbtnClose.StateCommon.Border.Color1 = System.Drawing.Color.FromArgb(207, 95, 149);
            this.kbtnClose.StateCommon.Border.Color2 = System.Drawing.Color.FromArgb(207, 95, 149);
            this.kbtnClose.StateCommon.Border.ColorAngle = 45F;
            this.kbtnClose.StateCommon.Border.DrawBorders = ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.All;
            this.kbtnClose.StateCommon.Border.GraphicsHint = ComponentFactory.Krypton.Toolkit.PaletteGraphicsHint.None;
            this.kbtnClose.StateCommon.Border.Rounding = 5;
            this.kbtnClose.StateCommon.Border.Width = 1;
            this.kbtnClose.StateCommon.Content.Padding = new System.Windows.Forms.Padding(0);
            this.kbtnClose.StateCommon.Content.ShortText.Color1 = System.Drawing.Color.FromArgb(207, 95, 149);
            this.kbtnClose.StateCommon.Content.ShortText.Font = new System.Drawing.Font("맑은 고딕", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.kbtnClose.StatePressed.Back.Color1 = System.Drawing.Color.FromArgb(21, 146, 197);
            this.kbtnClose.StatePressed.Back.Color2 = System.Drawing.Color.FromArgb(22, 122, 206);
            this.kbtnClose.StatePressed.Back.ColorAngle = 130F;
            this.kbtnClose.StatePressed.Border.Color1 = System.Drawing.Color.FromArgb(21, 146, 197);
            this.kbtnClose.StatePressed.Border.Color2 = System.Drawing.Color.FromArgb(22, 122, 206);
            this.kbtnClose.StatePressed.Border.ColorAngle = 130F;
            this.kbtnClose.StatePressed.Border.DrawBorders = ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.All;
            this.kbtnClose.StatePressed.Border.Rounding = 18;
            this.kbtnClose.StatePressed.Border.Width = 1;
            this.kbtnClose.StatePressed.Content.ShortText.Color1 = System.Drawing.Color.White;
            this.kbtnClose.StateTracking.Back.ColorAngle = 45F;
            this.kbtnClose.StateTracking.Border.Color1 = System.Drawing.Color.FromArgb(128, 70, 155);
            this.kbtnClose.StateTracking.Border.Color2 = System.Drawing.Color.FromArgb(128, 70, 155);
            this.kbtnClose.StateTracking.Border.ColorAngle = 45F;
            this.kbtnClose.StateTracking.Border.DrawBorders = ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.All;
            this.kbtnClose.StateTracking.Border.GraphicsHint = ComponentFactory.Krypton.Toolkit.PaletteGraphicsHint.None;
            this.kbtnClose.StateTracking.Border.Rounding = 5;
            this.kbtnClose.StateTracking.Border.Width = 1;
            this.kbtnClose.StateTracking.Content.Padding = new System.Windows.Forms.Padding(0);
            this.kbtnClose.StateTracking.Content.ShortText.Color1 = System.Drawing.Color.FromArgb(128, 70, 155);
            this.kbtnClose.StateTracking.Content.ShortText.Color2 = System.Drawing.Color.FromArgb(128, 70, 155);
            this.kbtnClose.TabIndex = 70;
            this.kbtnClose.Values.Text = "취소";
            this.kbtnClose.Click += new System.EventHandler(this.kbtnClose_Click);
            // 
            // kbtnSave
            // 
            this.kbtnSave.Location = new System.Drawing.Point(307, 3);
            this.kbtnSave.Margin = new System.Windows.Forms.Padding(0);
            this.kbtnSave.Name = "kbtnSave";
            this.kbtnSave.OverrideDefault.Back.Color1 = System.Drawing.Color.FromArgb(6, 174, 244);
            this.kbtnSave.OverrideDefault.Back.Color2 = System.Drawing.Color.FromArgb(8, 142, 254);
            this.kbtnSave.OverrideDefault.Back.ColorAngle = 45F;
            this.kbtnSave.OverrideDefault.Border.Color1 = System.Drawing.Color.FromArgb(6, 174, 244);
            this.kbtnSave.OverrideDefault.Border.Color2 = System.Drawing.Color.FromArgb(8, 142, 254);
            this.kbtnSave.OverrideDefault.Border.ColorAngle = 45F;
            this.kbtnSave.OverrideDefault.Border.DrawBorders = ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.All;
            this.kbtnSave.OverrideDefault.Border.GraphicsHint = ComponentFactory.Krypton.Toolkit.PaletteGraphicsHint.None;
            this.kbtnSave.OverrideDefault.Border.Rounding = 18;
            this.kbtnSave.OverrideDefault.Border.Width = 1;
            this.kbtnSave.PaletteMode = ComponentFactory.Krypton.Toolkit.PaletteMode.ProfessionalOffice2003;
            this.kbtnSave.Size = new System.Drawing.Size(100, 40);
            this.kbtnSave.StateCommon.Back.Color1 = System.Drawing.Color.FromArgb(207, 95, 149);
            this.kbtnSave.StateCommon.Back.Color2 = System.Drawing.Color.FromArgb(207, 95, 149);
            this.kbtnSave.StateCommon.Back.ColorAngle = 45F;
            this.kbtnSave.StateCommon.Border.Color1 = System.Drawing.Color.FromArgb(207, 95, 149);
            this.kbtnSave.StateCommon.Border.Color2 = System.Drawing.Color.FromArgb(207, 95, 149);
            this.kbtnSave.StateCommon.Border.ColorAngle = 45F;
            this.kbtnSave.StateCommon.Border.DrawBorders = ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.All;
            this.kbtnSave.StateCommon.Border.GraphicsHint = ComponentFactory.Krypton.Toolkit.PaletteGraphicsHint.None;
            this.kbtnSave.StateCommon.Border.Rounding = 5;
            this.kbtnSave.StateCommon.Border.Width = 1;
            this.kbtnSave.StateCommon.Content.Padding = new System.Windows.Forms.Padding(0);
            this.kbtnSave.StateCommon.Content.ShortText.Color1 = System.Drawing.Color.White;
            this.kbtnSave.StateCommon.Content.ShortText.Color2 = System.Drawing.Color.White;
            this.kbtnSave.StateCommon.Content.ShortText.Font = new System.Drawing.Font("맑은 고딕", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.kbtnSave.StatePressed.Back.Color1 = System.Drawing.Color.FromArgb(21, 146, 197);
            this.kbtnSave.StatePressed.Back.Color2 = System.Drawing.Color.FromArgb(22, 122, 206);
            this.kbtnSave.StatePressed.Back.ColorAngle = 130F;
            this.kbtnSave.StatePressed.Border.Color1 = System.Drawing.Color.FromArgb(207, 95, 149);
            this.kbtnSave.StatePressed.Border.Color2 = System.Drawing.Color.FromArgb(207, 95, 149);
            this.kbtnSave.StatePressed.Border.ColorAngle = 45F;
            this.kbtnSave.StatePressed.Border.DrawBorders = ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.All;
            this.kbtnSave.StatePressed.Border.Rounding = 5;
            this.kbtnSave.StatePressed.Border.Width = 1;
            this.kbtnSave.StatePressed.Content.Padding = new System.Windows.Forms.Padding(0);
            this.kbtnSave.StateTracking.Back.Color1 = System.Drawing.Color.FromArgb(6, 174, 244);
            this.kbtnSave.StateTracking.Back.Color2 = System.Drawing.Color.FromArgb(6, 174, 244);
            this.kbtnSave.StateTracking.Back.ColorAngle = 45F;
            this.kbtnSave.StateTracking.Border.Color1 = System.Drawing.Color.FromArgb(8, 142, 254);
            this.kbtnSave.StateTracking.Border.Color2 = System.Drawing.Color.FromArgb(8, 142, 254);
            this.kbtnSave.StateTracking.Border.ColorAngle = 45F;
            this.kbtnSave.StateTracking.Border.DrawBorders = ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.All;
            this.kbtnSave.StateTracking.Border.GraphicsHint = ComponentFactory.Krypton.Toolkit.PaletteGraphicsHint.None;
            this.kbtnSave.StateTracking.Border.Rounding = 5;
            this.kbtnSave.StateTracking.Border.Width = 1;
            this.kbtnSave.StateTracking.Content.Padding = new System.Windows.Forms.Padding(0);
            this.kbtnSave.TabIndex = 69;
            this.kbtnSave.Values.Text = "저장";
            this.kbtnSave.Click += new System.EventHandler(this.kbtnSave_Click);
            // 
            // bstbArea
            // 
            this.bstbArea.Dock = System.Windows.Forms.DockStyle.Fill;
            this.bstbArea.favoristyle = null;
            this.bstbArea.Font = new System.Drawing.Font("맑은 고딕", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.bstbArea.ingStyle = null;
            this.bstbArea.KpContextMenu = null;
            this.bstbArea.Location = new System.Drawing.Point(0, 130);
            this.bstbArea.Margin = new System.Windows.Forms.Padding(0);
            this.bstbArea.Name = "bstbArea";
            this.bstbArea.Size = new System.Drawing.Size(584, 369);
            this.bstbArea.TabIndex = 70;
            this.bstbArea.Tempstyle = null;
            this.bstbArea.gridButtonClick += new App.GaltaFen.ObdaroTable.Grid_CellButtonClick(this.bstbArea_gridButtonClick);
            // 
            // UserArea
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.White;
            this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.ClientSize = new System.Drawing.Size(584, 561);
            this.Controls.Add(this.bstbArea);
            this.Controls.Add(this.tableLayoutPanel5);
            this.Controls.Add(this.lblMainTitle);
            this.Controls.Add(this.panel2);
            this.Controls.Add(this.panel1);
            this.Font = new System.Drawing.Font("맑은 고딕", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.Margin = new System.Windows.Forms.Padding(6);
            this.Name = "UserArea";
            this.Palette = this.kryptonPalette1;
            this.PaletteMode = ComponentFactory.Krypton.Toolkit.PaletteMode.Custom;
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.StateActive.Border.Color1 = System.Drawing.Color.FromArgb(207, 95, 149);
            this.StateActive.Border.Color2 = System.Drawing.Color.FromArgb(207, 95, 149);
            this.StateActive.Border.DrawBorders = ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.All;
            this.StateActive.Border.Width = 2;
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.UserArea_FormClosing);
            this.Load += new System.EventHandler(this.UserArea_Load);
            this.tableLayoutPanel5.ResumeLayout(false);
            this.tableLayoutPanel5.PerformLayout();
            this.flowLayoutPanel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.cbAreaMain)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbAreaSub)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbAreaDetail)).EndInit();
            this.panel2.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private ComponentFactory.Krypton.Toolkit.KryptonPalette kryptonPalette1;
        private System.Windows.Forms.Label lblMainTitle;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel5;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel1;
        private ComponentFactory.Krypton.Toolkit.KryptonComboBox cbAreaMain;
        private ComponentFactory.Krypton.Toolkit.KryptonComboBox cbAreaSub;
        private ComponentFactory.Krypton.Toolkit.KryptonComboBox cbAreaDetail;
        private System.Windows.Forms.CheckBox chkMain;
        private ComponentFactory.Krypton.Toolkit.KryptonButton kbtnAreaADD;
        private App.GaltaFen.ObdaroTable bstbArea;
        private System.Windows.Forms.Panel panel2;
        private ComponentFactory.Krypton.Toolkit.KryptonButton kbtnClose;
        private ComponentFactory.Krypton.Toolkit.KryptonButton kbtnSave;
    }
}
