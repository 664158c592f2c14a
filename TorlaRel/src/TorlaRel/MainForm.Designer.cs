namespace TorlaRel
{
    partial class MainForm
    {
        private System.ComponentModel.IContainer components = null;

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
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MainForm));
            this.mainRibbon = new ComponentFactory.Krypton.Ribbon.KryptonRibbon();
            this.kryptonRibbonTab1 = new ComponentFactory.Krypton.Ribbon.KryptonRibbonTab();
            this.kryptonRibbonGroup1 = new ComponentFactory.Krypton.Ribbon.KryptonRibbonGroup();
            this.kryptonRibbonGroupTriple1 = new ComponentFactory.Krypton.Ribbon.KryptonRibbonGroupTriple();
            this.krgbtnAPT = new ComponentFactory.Krypton.Ribbon.KryptonRibbonGroupButton();
            this.kryptonRibbonGroupTriple4 = new ComponentFactory.Krypton.Ribbon.KryptonRibbonGroupTriple();
            this.krgbtnVL = new ComponentFactory.Krypton.Ribbon.KryptonRibbonGroupButton();
            this.kryptonRibbonGroupTriple5 = new ComponentFactory.Krypton.Ribbon.KryptonRibbonGroupTriple();
            this.krgbtnROOM = new ComponentFactory.Krypton.Ribbon.KryptonRibbonGroupButton();
            this.kryptonRibbonGroupTriple3 = new ComponentFactory.Krypton.Ribbon.KryptonRibbonGroupTriple();
            this.krgbtnETC = new ComponentFactory.Krypton.Ribbon.KryptonRibbonGroupButton();
            this.kryptonRibbonGroupTriple2 = new ComponentFactory.Krypton.Ribbon.KryptonRibbonGroupTriple();
            this.krgbtnFavori = new ComponentFactory.Krypton.Ribbon.KryptonRibbonGroupButton();
            this.krgbtnMySale = new ComponentFactory.Krypton.Ribbon.KryptonRibbonGroupButton();
            this.kryptonRibbonGroup5 = new ComponentFactory.Krypton.Ribbon.KryptonRibbonGroup();
            this.kryptonRibbonGroupTriple15 = new ComponentFactory.Krypton.Ribbon.KryptonRibbonGroupTriple();
            this.krgbtnPDF = new ComponentFactory.Krypton.Ribbon.KryptonRibbonGroupButton();
            this.krgbtnPlace = new ComponentFactory.Krypton.Ribbon.KryptonRibbonGroupButton();
            this.krgbtnMap = new ComponentFactory.Krypton.Ribbon.KryptonRibbonGroupButton();
            this.kryptonRibbonTab2 = new ComponentFactory.Krypton.Ribbon.KryptonRibbonTab();
            this.kryptonRibbonGroup4 = new ComponentFactory.Krypton.Ribbon.KryptonRibbonGroup();
            this.kryptonRibbonGroupTriple11 = new ComponentFactory.Krypton.Ribbon.KryptonRibbonGroupTriple();
            this.kryptonRibbonGroupButton3 = new ComponentFactory.Krypton.Ribbon.KryptonRibbonGroupButton();
            this.kryptonRibbonGroupTriple12 = new ComponentFactory.Krypton.Ribbon.KryptonRibbonGroupTriple();
            this.kryptonRibbonGroupButton7 = new ComponentFactory.Krypton.Ribbon.KryptonRibbonGroupButton();
            this.kryptonRibbonGroupTriple13 = new ComponentFactory.Krypton.Ribbon.KryptonRibbonGroupTriple();
            this.kryptonRibbonGroupButton5 = new ComponentFactory.Krypton.Ribbon.KryptonRibbonGroupButton();
            this.kryptonRibbonGroupTriple14 = new ComponentFactory.Krypton.Ribbon.KryptonRibbonGroupTriple();
            this.kryptonRibbonGroupButton6 = new ComponentFactory.Krypton.Ribbon.KryptonRibbonGroupButton();
            this.kryptonRibbonTab3 = new ComponentFactory.Krypton.Ribbon.KryptonRibbonTab();
            this.kryptonRibbonGroup3 = new ComponentFactory.Krypton.Ribbon.KryptonRibbonGroup();
            this.kryptonRibbonTab4 = new ComponentFactory.Krypton.Ribbon.KryptonRibbonTab();
            this.kryptonRibbonGroup2 = new ComponentFactory.Krypton.Ribbon.KryptonRibbonGroup();
            this.kryptonRibbonGroupTriple7 = new ComponentFactory.Krypton.Ribbon.KryptonRibbonGroupTriple();
            this.krgbtnProfile = new ComponentFactory.Krypton.Ribbon.KryptonRibbonGroupButton();
            this.krgbtnArea = new ComponentFactory.Krypton.Ribbon.KryptonRibbonGroupButton();
            this.kryptonRibbonGroupButton1 = new ComponentFactory.Krypton.Ribbon.KryptonRibbonGroupButton();
            this.kryptonRibbonGroupSeparator7 = new ComponentFactory.Krypton.Ribbon.KryptonRibbonGroupSeparator();
            this.kryptonRibbonGroupTriple6 = new ComponentFactory.Krypton.Ribbon.KryptonRibbonGroupTriple();
            this.kryptonRibbonGroupButton2 = new ComponentFactory.Krypton.Ribbon.KryptonRibbonGroupButton();
            this.krMultiAccountMgr = new ComponentFactory.Krypton.Ribbon.KryptonRibbonGroupButton();
            this.kryptonRibbonGroupButton4 = new ComponentFactory.Krypton.Ribbon.KryptonRibbonGroupButton();
            this.kryptonRibbonGroupSeparator1 = new ComponentFactory.Krypton.Ribbon.KryptonRibbonGroupSeparator();
            this.kryptonRibbonGroupTriple8 = new ComponentFactory.Krypton.Ribbon.KryptonRibbonGroupTriple();
            this.krgbtnLogOut = new ComponentFactory.Krypton.Ribbon.KryptonRibbonGroupButton();
            this.krgbtnExit = new ComponentFactory.Krypton.Ribbon.KryptonRibbonGroupButton();
            this.kryptonRibbonGroupTriple9 = new ComponentFactory.Krypton.Ribbon.KryptonRibbonGroupTriple();
            this.kryptonPanel = new ComponentFactory.Krypton.Toolkit.KryptonPanel();
            this.kryptonDockableWorkspace = new ComponentFactory.Krypton.Docking.KryptonDockableWorkspace();
            this.kryptonDockingManager = new ComponentFactory.Krypton.Docking.KryptonDockingManager();
            this.statusStrip1 = new System.Windows.Forms.StatusStrip();
            this.tsResultMsg = new System.Windows.Forms.ToolStripStatusLabel();
            this.updateCheckTimer = new System.Windows.Forms.Timer(this.components);
            this.statusTimer = new System.Windows.Forms.Timer(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.mainRibbon)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonPanel)).BeginInit();
            this.kryptonPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonDockableWorkspace)).BeginInit();
            this.statusStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // mainRibbon
            // 
            this.mainRibbon.HideRibbonSize = new System.Drawing.Size(100, 250);
            this.mainRibbon.InDesignHelperMode = true;
            this.mainRibbon.Name = "mainRibbon";
            this.mainRibbon.OverrideFocus.RibbonTab.BackColor1 = System.Drawing.Color.White;
            this.mainRibbon.OverrideFocus.RibbonTab.BackColor2 = System.Drawing.Color.White;
            this.mainRibbon.OverrideFocus.RibbonTab.BackColor3 = System.Drawing.Color.White;
            this.mainRibbon.OverrideFocus.RibbonTab.BackColor4 = System.Drawing.Color.White;
            this.mainRibbon.OverrideFocus.RibbonTab.BackColor5 = System.Drawing.Color.White;
            this.mainRibbon.QATLocation = ComponentFactory.Krypton.Ribbon.QATLocation.Hidden;
            this.mainRibbon.QATUserChange = false;
            this.mainRibbon.RibbonAppButton.AppButtonBaseColorDark = System.Drawing.Color.White;
            this.mainRibbon.RibbonAppButton.AppButtonBaseColorLight = System.Drawing.Color.White;
            this.mainRibbon.RibbonAppButton.AppButtonShowRecentDocs = false;
            this.mainRibbon.RibbonAppButton.AppButtonVisible = false;
            this.mainRibbon.RibbonTabs.AddRange(new ComponentFactory.Krypton.Ribbon.KryptonRibbonTab[] {
            this.kryptonRibbonTab1,
            this.kryptonRibbonTab2,
            this.kryptonRibbonTab3,
            this.kryptonRibbonTab4});
            this.mainRibbon.SelectedContext = null;
            this.mainRibbon.SelectedTab = this.kryptonRibbonTab1;
            this.mainRibbon.ShowMinimizeButton = false;
            this.mainRibbon.Size = new System.Drawing.Size(1434, 115);
            this.mainRibbon.TabIndex = 1;
            // 
            // kryptonRibbonTab1
            // 
            this.kryptonRibbonTab1.Groups.AddRange(new ComponentFactory.Krypton.Ribbon.KryptonRibbonGroup[] {
            this.kryptonRibbonGroup1,
            this.kryptonRibbonGroup5});
            this.kryptonRibbonTab1.Text = "매물조회";
            // 
            // kryptonRibbonGroup1
            // 
            this.kryptonRibbonGroup1.AllowCollapsed = false;
            this.kryptonRibbonGroup1.DialogBoxLauncher = false;
            this.kryptonRibbonGroup1.Items.AddRange(new ComponentFactory.Krypton.Ribbon.KryptonRibbonGroupContainer[] {
            this.kryptonRibbonGroupTriple1,
            this.kryptonRibbonGroupTriple4,
            this.kryptonRibbonGroupTriple5,
            this.kryptonRibbonGroupTriple3,
            this.kryptonRibbonGroupTriple2});
            this.kryptonRibbonGroup1.TextLine1 = " ";
            // 
            // kryptonRibbonGroupTriple1
            // 
            this.kryptonRibbonGroupTriple1.Items.AddRange(new ComponentFactory.Krypton.Ribbon.KryptonRibbonGroupItem[] {
            this.krgbtnAPT});
            // 
            // krgbtnAPT
            // 
            this.krgbtnAPT.ImageLarge = global::TorlaRel.Properties.Resources.APT;
            this.krgbtnAPT.Tag = "APT.Main";
            this.krgbtnAPT.TextLine1 = "아파트";
            this.krgbtnAPT.Click += new System.EventHandler(this.krgRibbonbtn_Click);
            // 
            // kryptonRibbonGroupTriple4
            // 
            this.kryptonRibbonGroupTriple4.Items.AddRange(new ComponentFactory.Krypton.Ribbon.KryptonRibbonGroupItem[] {
            this.krgbtnVL});
            // 
            // krgbtnVL
            // 
            this.krgbtnVL.ImageLarge = global::TorlaRel.Properties.Resources.VL;
            this.krgbtnVL.Tag = "VL.Main";
            this.krgbtnVL.TextLine1 = "빌라.주택";
            this.krgbtnVL.Click += new System.EventHandler(this.krgRibbonbtn_Click);
            // 
            // kryptonRibbonGroupTriple5
            // 
            this.kryptonRibbonGroupTriple5.Items.AddRange(new ComponentFactory.Krypton.Ribbon.KryptonRibbonGroupItem[] {
            this.krgbtnROOM});
            // 
            // krgbtnROOM
            // 
            this.krgbtnROOM.ImageLarge = global::TorlaRel.Properties.Resources.ROOM;
            this.krgbtnROOM.Tag = "ROOM.Main";
            this.krgbtnROOM.TextLine1 = "원룸.투룸";
            this.krgbtnROOM.Click += new System.EventHandler(this.krgRibbonbtn_Click);
            // 
            // kryptonRibbonGroupTriple3
            // 
            this.kryptonRibbonGroupTriple3.Items.AddRange(new ComponentFactory.Krypton.Ribbon.KryptonRibbonGroupItem[] {
            this.krgbtnETC});
            // 
            // krgbtnETC
            // 
            this.krgbtnETC.ImageLarge = global::TorlaRel.Properties.Resources.OFC;
            this.krgbtnETC.Tag = "Land.Main";
            this.krgbtnETC.TextLine1 = "상가.업무.토지";
            this.krgbtnETC.Click += new System.EventHandler(this.krgRibbonbtn_Click);
            // 
            // kryptonRibbonGroupTriple2
            // 
            this.kryptonRibbonGroupTriple2.Items.AddRange(new ComponentFactory.Krypton.Ribbon.KryptonRibbonGroupItem[] {
            this.krgbtnFavori,
            this.krgbtnMySale});
            // 
            // krgbtnFavori
            // 
            this.krgbtnFavori.ImageLarge = global::TorlaRel.Properties.Resources.Favoritor;
            this.krgbtnFavori.Tag = "Favori.Main";
            this.krgbtnFavori.TextLine1 = "즐겨찾기";
            this.krgbtnFavori.Click += new System.EventHandler(this.krgRibbonbtn_Click);
            // 
            // krgbtnMySale
            // 
            this.krgbtnMySale.ImageLarge = ((System.Drawing.Image)(resources.GetObject("krgbtnMySale.ImageLarge")));
            this.krgbtnMySale.Tag = "MySale.Main";
            this.krgbtnMySale.TextLine1 = "내 물건관리";
            this.krgbtnMySale.Click += new System.EventHandler(this.krgRibbonbtn_Click);
            // 
            // kryptonRibbonGroup5
            // 
            this.kryptonRibbonGroup5.AllowCollapsed = false;
            this.kryptonRibbonGroup5.DialogBoxLauncher = false;
            this.kryptonRibbonGroup5.Items.AddRange(new ComponentFactory.Krypton.Ribbon.KryptonRibbonGroupContainer[] {
            this.kryptonRibbonGroupTriple15});
            this.kryptonRibbonGroup5.TextLine1 = " ";
            // 
            // kryptonRibbonGroupTriple15
            // 
            this.kryptonRibbonGroupTriple15.Items.AddRange(new ComponentFactory.Krypton.Ribbon.KryptonRibbonGroupItem[] {
            this.krgbtnPDF,
            this.krgbtnPlace,
            this.krgbtnMap});
            // 
            // krgbtnPDF
            // 
            this.krgbtnPDF.ImageLarge = global::TorlaRel.Properties.Resources.Print_32x32;
            this.krgbtnPDF.Tag = "DocPDF.Main";
            this.krgbtnPDF.TextLine1 = "문서출력";
            this.krgbtnPDF.Click += new System.EventHandler(this.krgRibbonbtn_Click);
            // 
            // krgbtnPlace
            // 
            this.krgbtnPlace.ImageLarge = global::TorlaRel.Properties.Resources.Placestore;
            this.krgbtnPlace.Tag = "Place.Main";
            this.krgbtnPlace.TextLine1 = "상권분석";
            this.krgbtnPlace.Visible = false;
            this.krgbtnPlace.Click += new System.EventHandler(this.krgRibbonbtn_Click);
            // 
            // krgbtnMap
            // 
            this.krgbtnMap.ImageLarge = global::TorlaRel.Properties.Resources.Map_32x32;
            this.krgbtnMap.Tag = "Map.Main";
            this.krgbtnMap.TextLine1 = "상권지도";
            this.krgbtnMap.Click += new System.EventHandler(this.krgRibbonbtn_Click);
            // 
            // kryptonRibbonTab2
            // 
            this.kryptonRibbonTab2.Groups.AddRange(new ComponentFactory.Krypton.Ribbon.KryptonRibbonGroup[] {
            this.kryptonRibbonGroup4});
            this.kryptonRibbonTab2.Text = "KB부동산";
            // 
            // kryptonRibbonGroup4
            // 
            this.kryptonRibbonGroup4.Items.AddRange(new ComponentFactory.Krypton.Ribbon.KryptonRibbonGroupContainer[] {
            this.kryptonRibbonGroupTriple11,
            this.kryptonRibbonGroupTriple12,
            this.kryptonRibbonGroupTriple13,
            this.kryptonRibbonGroupTriple14});
            this.kryptonRibbonGroup4.TextLine1 = " ";
            // 
            // kryptonRibbonGroupTriple11
            // 
            this.kryptonRibbonGroupTriple11.Items.AddRange(new ComponentFactory.Krypton.Ribbon.KryptonRibbonGroupItem[] {
            this.kryptonRibbonGroupButton3});
            // 
            // kryptonRibbonGroupButton3
            // 
            this.kryptonRibbonGroupButton3.ImageLarge = global::TorlaRel.Properties.Resources.APT;
            this.kryptonRibbonGroupButton3.Tag = "KBAPT.Main";
            this.kryptonRibbonGroupButton3.TextLine1 = "KB아파트";
            this.kryptonRibbonGroupButton3.Click += new System.EventHandler(this.krgRibbonbtn_Click);
            // 
            // kryptonRibbonGroupTriple12
            // 
            this.kryptonRibbonGroupTriple12.Items.AddRange(new ComponentFactory.Krypton.Ribbon.KryptonRibbonGroupItem[] {
            this.kryptonRibbonGroupButton7});
            // 
            // kryptonRibbonGroupButton7
            // 
            this.kryptonRibbonGroupButton7.ImageLarge = global::TorlaRel.Properties.Resources.VL;
            this.kryptonRibbonGroupButton7.Tag = "KBVL.Main";
            this.kryptonRibbonGroupButton7.TextLine1 = "KB빌라.주택";
            this.kryptonRibbonGroupButton7.Click += new System.EventHandler(this.krgRibbonbtn_Click);
            // 
            // kryptonRibbonGroupTriple13
            // 
            this.kryptonRibbonGroupTriple13.Items.AddRange(new ComponentFactory.Krypton.Ribbon.KryptonRibbonGroupItem[] {
            this.kryptonRibbonGroupButton5});
            // 
            // kryptonRibbonGroupButton5
            // 
            this.kryptonRibbonGroupButton5.ImageLarge = global::TorlaRel.Properties.Resources.ROOM;
            this.kryptonRibbonGroupButton5.Tag = "KBROOM.Main";
            this.kryptonRibbonGroupButton5.TextLine1 = "KB원룸/투룸";
            this.kryptonRibbonGroupButton5.Click += new System.EventHandler(this.krgRibbonbtn_Click);
            // 
            // kryptonRibbonGroupTriple14
            // 
            this.kryptonRibbonGroupTriple14.Items.AddRange(new ComponentFactory.Krypton.Ribbon.KryptonRibbonGroupItem[] {
            this.kryptonRibbonGroupButton6});
            // 
            // kryptonRibbonGroupButton6
            // 
            this.kryptonRibbonGroupButton6.ImageLarge = global::TorlaRel.Properties.Resources.OFC;
            this.kryptonRibbonGroupButton6.Tag = "KBLand.Main";
            this.kryptonRibbonGroupButton6.TextLine1 = "KB상가,업무,토지";
            this.kryptonRibbonGroupButton6.Click += new System.EventHandler(this.krgRibbonbtn_Click);
            // 
            // kryptonRibbonTab3
            // 
            this.kryptonRibbonTab3.Groups.AddRange(new ComponentFactory.Krypton.Ribbon.KryptonRibbonGroup[] {
            this.kryptonRibbonGroup3});
            this.kryptonRibbonTab3.Text = "즐겨찾기";
            // 
            // kryptonRibbonGroup3
            // 
            this.kryptonRibbonGroup3.DialogBoxLauncher = false;
            this.kryptonRibbonGroup3.TextLine1 = " ";
            // 
            // kryptonRibbonTab4
            // 
            this.kryptonRibbonTab4.Groups.AddRange(new ComponentFactory.Krypton.Ribbon.KryptonRibbonGroup[] {
            this.kryptonRibbonGroup2});
            this.kryptonRibbonTab4.Text = "환경설정";
            // 
            // kryptonRibbonGroup2
            // 
            this.kryptonRibbonGroup2.Items.AddRange(new ComponentFactory.Krypton.Ribbon.KryptonRibbonGroupContainer[] {
            this.kryptonRibbonGroupTriple7,
            this.kryptonRibbonGroupSeparator7,
            this.kryptonRibbonGroupTriple6,
            this.kryptonRibbonGroupSeparator1,
            this.kryptonRibbonGroupTriple8});
            this.kryptonRibbonGroup2.TextLine1 = " ";
            // 
            // kryptonRibbonGroupTriple7
            // 
            this.kryptonRibbonGroupTriple7.Items.AddRange(new ComponentFactory.Krypton.Ribbon.KryptonRibbonGroupItem[] {
            this.krgbtnProfile,
            this.krgbtnArea,
            this.kryptonRibbonGroupButton1});
            // 
            // krgbtnProfile
            // 
            this.krgbtnProfile.ImageLarge = global::TorlaRel.Properties.Resources.mnPrifileMgr;
            this.krgbtnProfile.Tag = "Profile.Main";
            this.krgbtnProfile.TextLine1 = "기본설정";
            this.krgbtnProfile.Click += new System.EventHandler(this.krgRibbonbtnPopup_Click);
            // 
            // krgbtnArea
            // 
            this.krgbtnArea.ImageLarge = global::TorlaRel.Properties.Resources.mnAreaMgr;
            this.krgbtnArea.Tag = "Area.Main";
            this.krgbtnArea.TextLine1 = "지역설정";
            this.krgbtnArea.Click += new System.EventHandler(this.krgRibbonbtnPopup_Click);
            // 
            // kryptonRibbonGroupButton1
            // 
            this.kryptonRibbonGroupButton1.ImageLarge = global::TorlaRel.Properties.Resources.mnExcelMgr;
            this.kryptonRibbonGroupButton1.Tag = "Excel.Main";
            this.kryptonRibbonGroupButton1.TextLine1 = "엑셀설정";
            this.kryptonRibbonGroupButton1.Click += new System.EventHandler(this.krgRibbonbtn_Click);
            // 
            // kryptonRibbonGroupTriple6
            // 
            this.kryptonRibbonGroupTriple6.Items.AddRange(new ComponentFactory.Krypton.Ribbon.KryptonRibbonGroupItem[] {
            this.kryptonRibbonGroupButton2,
            this.krMultiAccountMgr,
            this.kryptonRibbonGroupButton4});
            // 
            // kryptonRibbonGroupButton2
            // 
            this.kryptonRibbonGroupButton2.ImageLarge = global::TorlaRel.Properties.Resources.favorimenu;
            this.kryptonRibbonGroupButton2.Tag = "Favori.Main";
            this.kryptonRibbonGroupButton2.TextLine1 = "즐겨찾기설정";
            this.kryptonRibbonGroupButton2.Click += new System.EventHandler(this.krgRibbonbtnPopup_Click);
            // 
            // krMultiAccountMgr
            // 
            this.krMultiAccountMgr.ImageLarge = global::TorlaRel.Properties.Resources.images_removebg_preview;
            this.krMultiAccountMgr.Tag = "Sub.Account";
            this.krMultiAccountMgr.TextLine1 = "Sub계정";
            this.krMultiAccountMgr.Visible = false;
            this.krMultiAccountMgr.Click += new System.EventHandler(this.krgRibbonbtnPopup_Click);
            // 
            // kryptonRibbonGroupButton4
            // 
            this.kryptonRibbonGroupButton4.Visible = false;
            // 
            // kryptonRibbonGroupTriple8
            // 
            this.kryptonRibbonGroupTriple8.Items.AddRange(new ComponentFactory.Krypton.Ribbon.KryptonRibbonGroupItem[] {
            this.krgbtnLogOut,
            this.krgbtnExit});
            // 
            // krgbtnLogOut
            // 
            this.krgbtnLogOut.ImageLarge = global::TorlaRel.Properties.Resources.login_96px;
            this.krgbtnLogOut.Tag = "LogOut.Main";
            this.krgbtnLogOut.TextLine1 = "로그아웃";
            this.krgbtnLogOut.Click += new System.EventHandler(this.krgRibbonbtnPopup_Click);
            // 
            // krgbtnExit
            // 
            this.krgbtnExit.ImageLarge = global::TorlaRel.Properties.Resources.AppExit;
            this.krgbtnExit.Tag = "Exit.Main";
            this.krgbtnExit.TextLine1 = "프로그램종료";
            this.krgbtnExit.Click += new System.EventHandler(this.krgRibbonbtnPopup_Click);
            // 
            // kryptonPanel
            // 
            this.kryptonPanel.Controls.Add(this.kryptonDockableWorkspace);
            this.kryptonPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.kryptonPanel.Location = new System.Drawing.Point(0, 115);
            this.kryptonPanel.Margin = new System.Windows.Forms.Padding(0);
            this.kryptonPanel.Name = "kryptonPanel";
            this.kryptonPanel.Size = new System.Drawing.Size(1434, 546);
            this.kryptonPanel.TabIndex = 3;
            // 
            // kryptonDockableWorkspace
            // 
            this.kryptonDockableWorkspace.AutoHiddenHost = false;
            this.kryptonDockableWorkspace.CompactFlags = ComponentFactory.Krypton.Workspace.CompactFlags.RemoveEmptyCells | ComponentFactory.Krypton.Workspace.CompactFlags.RemoveEmptySequences | ComponentFactory.Krypton.Workspace.CompactFlags.PromoteLeafs;
            this.kryptonDockableWorkspace.Dock = System.Windows.Forms.DockStyle.Fill;
            this.kryptonDockableWorkspace.Location = new System.Drawing.Point(0, 0);
            this.kryptonDockableWorkspace.Margin = new System.Windows.Forms.Padding(0);
            this.kryptonDockableWorkspace.Name = "kryptonDockableWorkspace";
            this.kryptonDockableWorkspace.Root.UniqueName = "DD6C54DD697947528CB8A9EA22AFB558";
            this.kryptonDockableWorkspace.Root.WorkspaceControl = this.kryptonDockableWorkspace;
            this.kryptonDockableWorkspace.ShowMaximizeButton = false;
            this.kryptonDockableWorkspace.Size = new System.Drawing.Size(1434, 546);
            this.kryptonDockableWorkspace.SplitterWidth = 500;
            this.kryptonDockableWorkspace.TabIndex = 2;
            this.kryptonDockableWorkspace.TabStop = true;
            // 
            // kryptonDockingManager
            // 
            this.kryptonDockingManager.PageAutoHiddenRequest += new System.EventHandler<ComponentFactory.Krypton.Docking.CancelUniqueNameEventArgs>(this.kryptonDockingManager_PageAutoHiddenRequest);
            // 
            // statusStrip1
            // 
            this.statusStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsResultMsg});
            this.statusStrip1.LayoutStyle = System.Windows.Forms.ToolStripLayoutStyle.HorizontalStackWithOverflow;
            this.statusStrip1.Location = new System.Drawing.Point(0, 639);
            this.statusStrip1.Name = "statusStrip1";
            this.statusStrip1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.statusStrip1.Size = new System.Drawing.Size(1434, 22);
            this.statusStrip1.TabIndex = 4;
            this.statusStrip1.Text = "statusStrip1";
            // 
            // tsResultMsg
            // 
            this.tsResultMsg.Font = new System.Drawing.Font("맑은 고딕", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 129);
            this.tsResultMsg.ForeColor = System.Drawing.Color.Black;
            this.tsResultMsg.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.tsResultMsg.Name = "tsResultMsg";
            this.tsResultMsg.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.tsResultMsg.Size = new System.Drawing.Size(0, 17);
            this.tsResultMsg.TextDirection = System.Windows.Forms.ToolStripTextDirection.Horizontal;
            this.tsResultMsg.TextImageRelation = System.Windows.Forms.TextImageRelation.TextAboveImage;
            this.tsResultMsg.Click += new System.EventHandler(this.tsResultMsg_Click);
            // 
            // updateCheckTimer
            // 
            this.updateCheckTimer.Interval = 600000;
            this.updateCheckTimer.Tick += new System.EventHandler(this.updateCheckTimer_Tick);
            // 
            // statusTimer
            // 
            this.statusTimer.Interval = 5000;
            this.statusTimer.Tick += new System.EventHandler(this.statusTimer_Tick);
            // 
            // MainForm
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(1434, 661);
            this.Controls.Add(this.statusStrip1);
            this.Controls.Add(this.kryptonPanel);
            this.Controls.Add(this.mainRibbon);
            this.ForeColor = System.Drawing.Color.White;
            this.HeaderStyle = ComponentFactory.Krypton.Toolkit.HeaderStyle.Primary;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MinimumSize = new System.Drawing.Size(1450, 700);
            this.Name = "MainForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.StateActive.Header.Back.Color1 = System.Drawing.Color.White;
            this.StateActive.Header.Back.Color2 = System.Drawing.Color.White;
            this.StateCommon.Back.Color1 = System.Drawing.Color.White;
            this.StateCommon.Back.Color2 = System.Drawing.Color.White;
            this.StateCommon.Header.Back.Color1 = System.Drawing.Color.White;
            this.StateCommon.Header.Back.Color2 = System.Drawing.Color.White;
            this.StateCommon.Header.Border.Color1 = System.Drawing.Color.White;
            this.StateCommon.Header.Border.Color2 = System.Drawing.Color.White;
            this.StateCommon.Header.Border.DrawBorders = ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Top | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Bottom | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Left | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Right;
            this.StateCommon.Header.Border.Rounding = 5;
            this.StateCommon.Header.Border.Width = 1;
            this.StateCommon.Header.Content.LongText.Color1 = System.Drawing.Color.White;
            this.StateCommon.Header.Content.LongText.Color2 = System.Drawing.Color.White;
            this.StateCommon.Header.Content.ShortText.Color1 = System.Drawing.Color.White;
            this.StateCommon.Header.Content.ShortText.Color2 = System.Drawing.Color.White;
            this.StateCommon.OverlayHeaders = ComponentFactory.Krypton.Toolkit.InheritBool.True;
            this.StateInactive.Back.Color1 = System.Drawing.Color.White;
            this.StateInactive.Back.Color2 = System.Drawing.Color.White;
            this.StateInactive.Header.Back.Color1 = System.Drawing.Color.White;
            this.StateInactive.Header.Back.Color2 = System.Drawing.Color.White;
            this.Text = "Ixlemex AD";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.Load += new System.EventHandler(this.MainForm_Load);
            ((System.ComponentModel.ISupportInitialize)(this.mainRibbon)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonPanel)).EndInit();
            this.kryptonPanel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.kryptonDockableWorkspace)).EndInit();
            this.statusStrip1.ResumeLayout(false);
            this.statusStrip1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}
