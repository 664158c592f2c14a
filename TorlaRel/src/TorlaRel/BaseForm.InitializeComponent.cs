/*
 * Builds a filter bar above two side-by-side grids and wires control events and the context menus
 * to their handlers.
 */
using ComponentFactory.Krypton.Toolkit;
using ComponentFactory.Krypton.Workspace;
using Newtonsoft.Json.Linq;
using System;
using System.Drawing;
using System.Web.UI.WebControls;
using System.Windows.Forms;
using App.NorbeRex;
using App.RalriTec;
using App.GaltaFen;
using App.GaltaFen.Models;

namespace TorlaRel
{
    public partial class BaseForm : Form
    {
        /// <summary>
        /// Layout stays suspended while children are configured, then resumes once at the end.
        /// </summary>
        private void InitializeComponent()
        {
            flowLayoutPanel1 = new FlowLayoutPanel();
            flowLayoutPanel2 = new FlowLayoutPanel();
            cbAreaMain = new KryptonComboBox();
            cbAreaSub = new KryptonComboBox();
            cbAreaDetail = new KryptonComboBox();
            flowLayoutPanel3 = new FlowLayoutPanel();
            cbRank = new KryptonComboBox();
            psDeatilOption = new PopupSearch();
            txtSearch = new KryptonTextBox();
            btnDel = new ButtonSpecAny();
            cbDongGubun = new KryptonComboBox();
            cbPyung = new KryptonComboBox();
            cbSaleRank = new KryptonComboBox();
            kbtnSearch = new KryptonButton();
            kbtnExcel = new KryptonButton();
            kbtnDongViewer = new KryptonButton();
            MainSplitContainer = new KryptonSplitContainer();
            mainTable = new ObdaroTable();
            detailTable = new ObdaroTable();
            kptContextMenu = new KryptonContextMenu();
            kryptonContextMenuItems1 = new KryptonContextMenuItems();
            kptContextMenuItemFavori = new KryptonContextMenuItem();
            kptContextMenuItemPicture = new KryptonContextMenuItem();
            kptContextMenuItemNaver = new KryptonContextMenuItem();
            kptPlaceStore = new KryptonContextMenuItem();
            kptContextMenuItemDoc = new KryptonContextMenuItem();
            kryptonContextMenuSeparator1 = new KryptonContextMenuSeparator();
            kptContextMenuItemNewUpdate = new KryptonContextMenuItem();
            ucLoading = new LoadingViewer();
            ucDetailViewer = new PopupDetailViewer();
            kptKBContextMenu = new KryptonContextMenu();
            kryptonContextMenuItems2 = new KryptonContextMenuItems();
            kptKBContextMenuItemFavori = new KryptonContextMenuItem();
            kptKBContextMenuItemKBLand = new KryptonContextMenuItem();
            kptKBContextMenuItemDoc = new KryptonContextMenuItem();
            flowLayoutPanel1.SuspendLayout();
            flowLayoutPanel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)cbAreaMain).BeginInit();
            ((System.ComponentModel.ISupportInitialize)cbAreaSub).BeginInit();
            ((System.ComponentModel.ISupportInitialize)cbAreaDetail).BeginInit();
            flowLayoutPanel3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)cbRank).BeginInit();
            ((System.ComponentModel.ISupportInitialize)cbDongGubun).BeginInit();
            ((System.ComponentModel.ISupportInitialize)cbPyung).BeginInit();
            ((System.ComponentModel.ISupportInitialize)cbSaleRank).BeginInit();
            ((System.ComponentModel.ISupportInitialize)MainSplitContainer).BeginInit();
            ((System.ComponentModel.ISupportInitialize)MainSplitContainer.Panel1).BeginInit();
            MainSplitContainer.Panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)MainSplitContainer.Panel2).BeginInit();
            MainSplitContainer.Panel2.SuspendLayout();
            MainSplitContainer.SuspendLayout();
            SuspendLayout();
            // 
            // flowLayoutPanel1
            // 
            flowLayoutPanel1.AutoScroll = true;
            flowLayoutPanel1.AutoSize = true;
            flowLayoutPanel1.Controls.Add(flowLayoutPanel2);
            flowLayoutPanel1.Controls.Add(flowLayoutPanel3);
            flowLayoutPanel1.Dock = DockStyle.Top;
            flowLayoutPanel1.Location = new Point(0, 0);
            flowLayoutPanel1.Margin = new Padding(0);
            flowLayoutPanel1.Name = "flowLayoutPanel1";
            flowLayoutPanel1.Size = new Size(1400, 38);
            flowLayoutPanel1.TabIndex = 0;
            // 
            // flowLayoutPanel2
            // 
            flowLayoutPanel2.Controls.Add(cbAreaMain);
            flowLayoutPanel2.Controls.Add(cbAreaSub);
            flowLayoutPanel2.Controls.Add(cbAreaDetail);
            flowLayoutPanel2.Location = new Point(0, 0);
            flowLayoutPanel2.Margin = new Padding(0);
            flowLayoutPanel2.Name = "flowLayoutPanel2";
            flowLayoutPanel2.Size = new Size(500, 38);
            flowLayoutPanel2.TabIndex = 0;
            // 
            // cbAreaMain
            // 
            cbAreaMain.AlwaysActive = false;
            cbAreaMain.DropDownHeight = 500;
            cbAreaMain.DropDownStyle = ComboBoxStyle.DropDownList;
            cbAreaMain.DropDownWidth = 164;
            cbAreaMain.Location = new Point(5, 5);
            cbAreaMain.Margin = new Padding(5);
            cbAreaMain.MaxDropDownItems = 15;
            cbAreaMain.Name = "cbAreaMain";
            cbAreaMain.Size = new Size(120, 29);
            cbAreaMain.StateActive.ComboBox.Border.Color1 = Color.FromArgb(207, 95, 149);
            cbAreaMain.StateActive.ComboBox.Border.Color2 = Color.FromArgb(207, 95, 149);
            cbAreaMain.StateActive.ComboBox.Border.DrawBorders = PaletteDrawBorders.All;
            cbAreaMain.StateActive.ComboBox.Border.Rounding = 3;
            cbAreaMain.StateActive.ComboBox.Border.Width = 1;
            cbAreaMain.StateActive.ComboBox.Content.Font = new Font("맑은 고딕", 12F);
            cbAreaMain.StateActive.ComboBox.Content.Padding = new Padding(0);
            cbAreaMain.StateCommon.ComboBox.Border.Color1 = Color.FromArgb(199, 213, 227);
            cbAreaMain.StateCommon.ComboBox.Border.Color2 = Color.FromArgb(199, 213, 227);
            cbAreaMain.StateCommon.ComboBox.Border.DrawBorders = PaletteDrawBorders.All;
            cbAreaMain.StateCommon.ComboBox.Border.Rounding = 3;
            cbAreaMain.StateCommon.ComboBox.Border.Width = 1;
            cbAreaMain.StateCommon.ComboBox.Content.Font = new Font("맑은 고딕", 12F, FontStyle.Regular, GraphicsUnit.Point, 129);
            cbAreaMain.StateCommon.ComboBox.Content.Padding = new Padding(0);
            cbAreaMain.StateCommon.Item.Content.LongText.Font = new Font("맑은 고딕", 12F);
            cbAreaMain.StateCommon.Item.Content.LongText.TextH = PaletteRelativeAlign.Center;
            cbAreaMain.StateCommon.Item.Content.LongText.TextV = PaletteRelativeAlign.Center;
            cbAreaMain.StateCommon.Item.Content.Padding = new Padding(0);
            cbAreaMain.StateCommon.Item.Content.ShortText.Font = new Font("맑은 고딕", 12F);
            cbAreaMain.StateCommon.Item.Content.ShortText.MultiLineH = PaletteRelativeAlign.Center;
            cbAreaMain.StateCommon.Item.Content.ShortText.TextH = PaletteRelativeAlign.Center;
            cbAreaMain.StateCommon.Item.Content.ShortText.TextV = PaletteRelativeAlign.Center;
            cbAreaMain.StateNormal.Item.Content.LongText.TextH = PaletteRelativeAlign.Center;
            cbAreaMain.StateNormal.Item.Content.LongText.TextV = PaletteRelativeAlign.Center;
            cbAreaMain.StateNormal.Item.Content.ShortText.TextH = PaletteRelativeAlign.Center;
            cbAreaMain.StateNormal.Item.Content.ShortText.TextV = PaletteRelativeAlign.Center;
            cbAreaMain.StateTracking.Item.Content.LongText.TextH = PaletteRelativeAlign.Center;
            cbAreaMain.StateTracking.Item.Content.LongText.TextV = PaletteRelativeAlign.Center;
            cbAreaMain.StateTracking.Item.Content.ShortText.TextH = PaletteRelativeAlign.Center;
            cbAreaMain.StateTracking.Item.Content.ShortText.TextV = PaletteRelativeAlign.Center;
            cbAreaMain.TabIndex = 12;
            // 
            // cbAreaSub
            // 
            cbAreaSub.AlwaysActive = false;
            cbAreaSub.DropDownHeight = 500;
            cbAreaSub.DropDownStyle = ComboBoxStyle.DropDownList;
            cbAreaSub.DropDownWidth = 164;
            cbAreaSub.Location = new Point(135, 5);
            cbAreaSub.Margin = new Padding(5);
            cbAreaSub.MaxDropDownItems = 15;
            cbAreaSub.Name = "cbAreaSub";
            cbAreaSub.Size = new Size(150, 29);
            cbAreaSub.StateActive.ComboBox.Border.Color1 = Color.FromArgb(207, 95, 149);
            cbAreaSub.StateActive.ComboBox.Border.Color2 = Color.FromArgb(207, 95, 149);
            cbAreaSub.StateActive.ComboBox.Border.DrawBorders = PaletteDrawBorders.All;
            cbAreaSub.StateActive.ComboBox.Border.Rounding = 3;
            cbAreaSub.StateActive.ComboBox.Border.Width = 1;
            cbAreaSub.StateActive.ComboBox.Content.Font = new Font("맑은 고딕", 12F);
            cbAreaSub.StateActive.ComboBox.Content.Padding = new Padding(0);
            cbAreaSub.StateCommon.ComboBox.Border.Color1 = Color.FromArgb(199, 213, 227);
            cbAreaSub.StateCommon.ComboBox.Border.Color2 = Color.FromArgb(199, 213, 227);
            cbAreaSub.StateCommon.ComboBox.Border.DrawBorders = PaletteDrawBorders.All;
            cbAreaSub.StateCommon.ComboBox.Border.Rounding = 3;
            cbAreaSub.StateCommon.ComboBox.Border.Width = 1;
            cbAreaSub.StateCommon.ComboBox.Content.Font = new Font("맑은 고딕", 12F, FontStyle.Regular, GraphicsUnit.Point, 129);
            cbAreaSub.StateCommon.ComboBox.Content.Padding = new Padding(0);
            cbAreaSub.StateCommon.Item.Content.LongText.Font = new Font("맑은 고딕", 12F);
            cbAreaSub.StateCommon.Item.Content.LongText.TextH = PaletteRelativeAlign.Center;
            cbAreaSub.StateCommon.Item.Content.LongText.TextV = PaletteRelativeAlign.Center;
            cbAreaSub.StateCommon.Item.Content.Padding = new Padding(0);
            cbAreaSub.StateCommon.Item.Content.ShortText.Font = new Font("맑은 고딕", 12F);
            cbAreaSub.StateCommon.Item.Content.ShortText.MultiLineH = PaletteRelativeAlign.Center;
            cbAreaSub.StateCommon.Item.Content.ShortText.TextH = PaletteRelativeAlign.Center;
            cbAreaSub.StateCommon.Item.Content.ShortText.TextV = PaletteRelativeAlign.Center;
            cbAreaSub.StateNormal.Item.Content.LongText.TextH = PaletteRelativeAlign.Center;
            cbAreaSub.StateNormal.Item.Content.LongText.TextV = PaletteRelativeAlign.Center;
            cbAreaSub.StateNormal.Item.Content.ShortText.TextH = PaletteRelativeAlign.Center;
            cbAreaSub.StateNormal.Item.Content.ShortText.TextV = PaletteRelativeAlign.Center;
            cbAreaSub.StateTracking.Item.Content.LongText.TextH = PaletteRelativeAlign.Center;
            cbAreaSub.StateTracking.Item.Content.LongText.TextV = PaletteRelativeAlign.Center;
            cbAreaSub.StateTracking.Item.Content.ShortText.TextH = PaletteRelativeAlign.Center;
            cbAreaSub.StateTracking.Item.Content.ShortText.TextV = PaletteRelativeAlign.Center;
            cbAreaSub.TabIndex = 13;
            // 
            // cbAreaDetail
            // 
            cbAreaDetail.AlwaysActive = false;
            cbAreaDetail.DropDownHeight = 500;
            cbAreaDetail.DropDownStyle = ComboBoxStyle.DropDownList;
            cbAreaDetail.DropDownWidth = 164;
            cbAreaDetail.Location = new Point(295, 5);
            cbAreaDetail.Margin = new Padding(5);
            cbAreaDetail.MaxDropDownItems = 15;
            cbAreaDetail.Name = "cbAreaDetail";
            cbAreaDetail.Size = new Size(130, 29);
            cbAreaDetail.StateActive.ComboBox.Border.Color1 = Color.FromArgb(207, 95, 149);
            cbAreaDetail.StateActive.ComboBox.Border.Color2 = Color.FromArgb(207, 95, 149);
            cbAreaDetail.StateActive.ComboBox.Border.DrawBorders = PaletteDrawBorders.All;
            cbAreaDetail.StateActive.ComboBox.Border.Rounding = 3;
            cbAreaDetail.StateActive.ComboBox.Border.Width = 1;
            cbAreaDetail.StateActive.ComboBox.Content.Font = new Font("맑은 고딕", 12F);
            cbAreaDetail.StateActive.ComboBox.Content.Padding = new Padding(0);
            cbAreaDetail.StateCommon.ComboBox.Border.Color1 = Color.FromArgb(199, 213, 227);
            cbAreaDetail.StateCommon.ComboBox.Border.Color2 = Color.FromArgb(199, 213, 227);
            cbAreaDetail.StateCommon.ComboBox.Border.DrawBorders = PaletteDrawBorders.All;
            cbAreaDetail.StateCommon.ComboBox.Border.Rounding = 3;
            cbAreaDetail.StateCommon.ComboBox.Border.Width = 1;
            cbAreaDetail.StateCommon.ComboBox.Content.Font = new Font("맑은 고딕", 12F, FontStyle.Regular, GraphicsUnit.Point, 129);
            cbAreaDetail.StateCommon.ComboBox.Content.Padding = new Padding(0);
            cbAreaDetail.StateCommon.Item.Content.LongText.Font = new Font("맑은 고딕", 12F);
            cbAreaDetail.StateCommon.Item.Content.LongText.TextH = PaletteRelativeAlign.Center;
            cbAreaDetail.StateCommon.Item.Content.LongText.TextV = PaletteRelativeAlign.Center;
            cbAreaDetail.StateCommon.Item.Content.Padding = new Padding(0);
            cbAreaDetail.StateCommon.Item.Content.ShortText.Font = new Font("맑은 고딕", 12F);
            cbAreaDetail.StateCommon.Item.Content.ShortText.MultiLineH = PaletteRelativeAlign.Center;
            cbAreaDetail.StateCommon.Item.Content.ShortText.TextH = PaletteRelativeAlign.Center;
            cbAreaDetail.StateCommon.Item.Content.ShortText.TextV = PaletteRelativeAlign.Center;
            cbAreaDetail.StateNormal.Item.Content.LongText.TextH = PaletteRelativeAlign.Center;
            cbAreaDetail.StateNormal.Item.Content.LongText.TextV = PaletteRelativeAlign.Center;
            cbAreaDetail.StateNormal.Item.Content.ShortText.TextH = PaletteRelativeAlign.Center;
            cbAreaDetail.StateNormal.Item.Content.ShortText.TextV = PaletteRelativeAlign.Center;
            cbAreaDetail.StateTracking.Item.Content.LongText.TextH = PaletteRelativeAlign.Center;
            cbAreaDetail.StateTracking.Item.Content.LongText.TextV = PaletteRelativeAlign.Center;
            cbAreaDetail.StateTracking.Item.Content.ShortText.TextH = PaletteRelativeAlign.Center;
            cbAreaDetail.StateTracking.Item.Content.ShortText.TextV = PaletteRelativeAlign.Center;
            cbAreaDetail.TabIndex = 14;
            // 
            // flowLayoutPanel3
            // 
            flowLayoutPanel3.AutoSizeMode = AutoSizeMode.GrowAndShrink;
            flowLayoutPanel3.Controls.Add(cbRank);
            flowLayoutPanel3.Controls.Add(psDeatilOption);
            flowLayoutPanel3.Controls.Add(txtSearch);
            flowLayoutPanel3.Controls.Add(cbDongGubun);
            flowLayoutPanel3.Controls.Add(cbPyung);
            flowLayoutPanel3.Controls.Add(cbSaleRank);
            flowLayoutPanel3.Controls.Add(kbtnSearch);
            flowLayoutPanel3.Controls.Add(kbtnExcel);
            flowLayoutPanel3.Controls.Add(kbtnDongViewer);
            flowLayoutPanel3.Location = new Point(500, 0);
            flowLayoutPanel3.Margin = new Padding(0);
            flowLayoutPanel3.Name = "flowLayoutPanel3";
            flowLayoutPanel3.Size = new Size(900, 38);
            flowLayoutPanel3.TabIndex = 1;
            flowLayoutPanel3.WrapContents = false;
            // 
            // cbRank
            // 
            cbRank.AlwaysActive = false;
            cbRank.DropDownStyle = ComboBoxStyle.DropDownList;
            cbRank.DropDownWidth = 164;
            cbRank.Location = new Point(5, 5);
            cbRank.Margin = new Padding(5);
            cbRank.Name = "cbRank";
            cbRank.Size = new Size(80, 29);
            cbRank.StateActive.ComboBox.Border.Color1 = Color.FromArgb(207, 95, 149);
            cbRank.StateActive.ComboBox.Border.Color2 = Color.FromArgb(207, 95, 149);
            cbRank.StateActive.ComboBox.Border.DrawBorders = PaletteDrawBorders.All;
            cbRank.StateActive.ComboBox.Border.Rounding = 3;
            cbRank.StateActive.ComboBox.Border.Width = 1;
            cbRank.StateActive.ComboBox.Content.Font = new Font("맑은 고딕", 12F);
            cbRank.StateActive.ComboBox.Content.Padding = new Padding(0);
            cbRank.StateCommon.ComboBox.Border.Color1 = Color.FromArgb(199, 213, 227);
            cbRank.StateCommon.ComboBox.Border.Color2 = Color.FromArgb(199, 213, 227);
            cbRank.StateCommon.ComboBox.Border.DrawBorders = PaletteDrawBorders.All;
            cbRank.StateCommon.ComboBox.Border.Rounding = 3;
            cbRank.StateCommon.ComboBox.Border.Width = 1;
            cbRank.StateCommon.ComboBox.Content.Font = new Font("맑은 고딕", 12F, FontStyle.Regular, GraphicsUnit.Point, 129);
            cbRank.StateCommon.ComboBox.Content.Padding = new Padding(0);
            cbRank.StateCommon.Item.Border.Color1 = Color.FromArgb(207, 95, 149);
            cbRank.StateCommon.Item.Border.Color2 = Color.FromArgb(207, 95, 149);
            cbRank.StateCommon.Item.Border.DrawBorders = PaletteDrawBorders.All;
            cbRank.StateCommon.Item.Border.Rounding = 3;
            cbRank.StateCommon.Item.Border.Width = 1;
            cbRank.StateCommon.Item.Content.LongText.Font = new Font("맑은 고딕", 12F);
            cbRank.StateCommon.Item.Content.LongText.TextH = PaletteRelativeAlign.Center;
            cbRank.StateCommon.Item.Content.LongText.TextV = PaletteRelativeAlign.Center;
            cbRank.StateCommon.Item.Content.Padding = new Padding(0);
            cbRank.StateCommon.Item.Content.ShortText.Font = new Font("맑은 고딕", 12F);
            cbRank.StateCommon.Item.Content.ShortText.MultiLineH = PaletteRelativeAlign.Center;
            cbRank.StateCommon.Item.Content.ShortText.TextH = PaletteRelativeAlign.Center;
            cbRank.StateCommon.Item.Content.ShortText.TextV = PaletteRelativeAlign.Center;
            cbRank.StateNormal.Item.Content.LongText.TextH = PaletteRelativeAlign.Center;
            cbRank.StateNormal.Item.Content.LongText.TextV = PaletteRelativeAlign.Center;
            cbRank.StateNormal.Item.Content.ShortText.TextH = PaletteRelativeAlign.Center;
            cbRank.StateNormal.Item.Content.ShortText.TextV = PaletteRelativeAlign.Center;
            cbRank.StateTracking.Item.Content.LongText.TextH = PaletteRelativeAlign.Center;
            cbRank.StateTracking.Item.Content.LongText.TextV = PaletteRelativeAlign.Center;
            cbRank.StateTracking.Item.Content.ShortText.TextH = PaletteRelativeAlign.Center;
            cbRank.StateTracking.Item.Content.ShortText.TextV = PaletteRelativeAlign.Center;
            cbRank.TabIndex = 12;
            // 
            // psDeatilOption
            // 
            psDeatilOption.enumSaleType = EnumSaleType.Default;
            psDeatilOption.Font = new Font("맑은 고딕", 12F, FontStyle.Regular, GraphicsUnit.Point, 129);
            psDeatilOption.Location = new Point(90, 5);
            psDeatilOption.Margin = new Padding(0, 5, 5, 5);
            psDeatilOption.Name = "psDeatilOption";
            psDeatilOption.popup = null;
            psDeatilOption.Size = new Size(100, 29);
            psDeatilOption.TabIndex = 13;
            // 
            // txtSearch
            // 
            txtSearch.AlwaysActive = false;
            txtSearch.ButtonSpecs.AddRange(new ButtonSpecAny[] { btnDel });
            txtSearch.Location = new Point(195, 5);
            txtSearch.Margin = new Padding(0, 5, 5, 5);
            txtSearch.Name = "txtSearch";
            txtSearch.Size = new Size(130, 31);
            txtSearch.StateActive.Border.Color1 = Color.FromArgb(207, 95, 149);
            txtSearch.StateActive.Border.Color2 = Color.FromArgb(207, 95, 149);
            txtSearch.StateActive.Border.DrawBorders = PaletteDrawBorders.All;
            txtSearch.StateActive.Border.Rounding = 3;
            txtSearch.StateActive.Border.Width = 1;
            txtSearch.StateActive.Content.Font = new Font("맑은 고딕", 12F);
            txtSearch.StateCommon.Border.Color1 = Color.FromArgb(199, 213, 227);
            txtSearch.StateCommon.Border.Color2 = Color.FromArgb(199, 213, 227);
            txtSearch.StateCommon.Border.DrawBorders = PaletteDrawBorders.All;
            txtSearch.StateCommon.Border.Rounding = 3;
            txtSearch.StateCommon.Border.Width = 1;
            txtSearch.StateCommon.Content.Font = new Font("맑은 고딕", 12F);
            txtSearch.TabIndex = 14;
            txtSearch.Visible = false;
            txtSearch.KeyDown += txtSearch_KeyDown;
            // 
            // btnDel
            // 
            btnDel.Type = PaletteButtonSpecStyle.Close;
            btnDel.UniqueName = "035DA707DAF54DD51AA93A7E1235FA0A";
            btnDel.Click += btnDel_Click;
            // 
            // cbDongGubun
            // 
            cbDongGubun.AlwaysActive = false;
            cbDongGubun.DropDownHeight = 500;
            cbDongGubun.DropDownStyle = ComboBoxStyle.DropDownList;
            cbDongGubun.DropDownWidth = 400;
            cbDongGubun.Location = new Point(330, 5);
            cbDongGubun.Margin = new Padding(0, 5, 5, 5);
            cbDongGubun.Name = "cbDongGubun";
            cbDongGubun.Size = new Size(100, 29);
            cbDongGubun.StateActive.ComboBox.Border.Color1 = Color.FromArgb(207, 95, 149);
            cbDongGubun.StateActive.ComboBox.Border.Color2 = Color.FromArgb(207, 95, 149);
            cbDongGubun.StateActive.ComboBox.Border.DrawBorders = PaletteDrawBorders.All;
            cbDongGubun.StateActive.ComboBox.Border.Rounding = 3;
            cbDongGubun.StateActive.ComboBox.Border.Width = 1;
            cbDongGubun.StateActive.ComboBox.Content.Font = new Font("맑은 고딕", 12F);
            cbDongGubun.StateActive.ComboBox.Content.Padding = new Padding(0);
            cbDongGubun.StateCommon.ComboBox.Border.Color1 = Color.FromArgb(199, 213, 227);
            cbDongGubun.StateCommon.ComboBox.Border.Color2 = Color.FromArgb(199, 213, 227);
            cbDongGubun.StateCommon.ComboBox.Border.DrawBorders = PaletteDrawBorders.All;
            cbDongGubun.StateCommon.ComboBox.Border.Rounding = 3;
            cbDongGubun.StateCommon.ComboBox.Border.Width = 1;
            cbDongGubun.StateCommon.ComboBox.Content.Font = new Font("맑은 고딕", 12F, FontStyle.Regular, GraphicsUnit.Point, 129);
            cbDongGubun.StateCommon.ComboBox.Content.Padding = new Padding(0);
            cbDongGubun.StateCommon.Item.Content.LongText.Font = new Font("맑은 고딕", 12F);
            cbDongGubun.StateCommon.Item.Content.LongText.TextH = PaletteRelativeAlign.Center;
            cbDongGubun.StateCommon.Item.Content.LongText.TextV = PaletteRelativeAlign.Center;
            cbDongGubun.StateCommon.Item.Content.Padding = new Padding(0);
            cbDongGubun.StateCommon.Item.Content.ShortText.Font = new Font("맑은 고딕", 12F);
            cbDongGubun.StateCommon.Item.Content.ShortText.MultiLineH = PaletteRelativeAlign.Center;
            cbDongGubun.StateCommon.Item.Content.ShortText.TextH = PaletteRelativeAlign.Center;
            cbDongGubun.StateCommon.Item.Content.ShortText.TextV = PaletteRelativeAlign.Center;
            cbDongGubun.StateNormal.Item.Content.LongText.TextH = PaletteRelativeAlign.Center;
            cbDongGubun.StateNormal.Item.Content.LongText.TextV = PaletteRelativeAlign.Center;
            cbDongGubun.StateNormal.Item.Content.ShortText.TextH = PaletteRelativeAlign.Center;
            cbDongGubun.StateNormal.Item.Content.ShortText.TextV = PaletteRelativeAlign.Center;
            cbDongGubun.StateTracking.Item.Content.LongText.TextH = PaletteRelativeAlign.Center;
            cbDongGubun.StateTracking.Item.Content.LongText.TextV = PaletteRelativeAlign.Center;
            cbDongGubun.StateTracking.Item.Content.ShortText.TextH = PaletteRelativeAlign.Center;
            cbDongGubun.StateTracking.Item.Content.ShortText.TextV = PaletteRelativeAlign.Center;
            cbDongGubun.TabIndex = 18;
            cbDongGubun.Visible = false;
            cbDongGubun.SelectedIndexChanged += cbDongGubun_SelectedIndexChanged;
            // 
            // cbPyung
            // 
            cbPyung.AlwaysActive = false;
            cbPyung.DropDownHeight = 500;
            cbPyung.DropDownStyle = ComboBoxStyle.DropDownList;
            cbPyung.DropDownWidth = 300;
            cbPyung.Location = new Point(435, 5);
            cbPyung.Margin = new Padding(0, 5, 5, 5);
            cbPyung.Name = "cbPyung";
            cbPyung.Size = new Size(130, 29);
            cbPyung.StateActive.ComboBox.Border.Color1 = Color.FromArgb(207, 95, 149);
            cbPyung.StateActive.ComboBox.Border.Color2 = Color.FromArgb(207, 95, 149);
            cbPyung.StateActive.ComboBox.Border.DrawBorders = PaletteDrawBorders.All;
            cbPyung.StateActive.ComboBox.Border.Rounding = 3;
            cbPyung.StateActive.ComboBox.Border.Width = 1;
            cbPyung.StateActive.ComboBox.Content.Font = new Font("맑은 고딕", 12F);
            cbPyung.StateActive.ComboBox.Content.Padding = new Padding(0);
            cbPyung.StateCommon.ComboBox.Border.Color1 = Color.FromArgb(199, 213, 227);
            cbPyung.StateCommon.ComboBox.Border.Color2 = Color.FromArgb(199, 213, 227);
            cbPyung.StateCommon.ComboBox.Border.DrawBorders = PaletteDrawBorders.All;
            cbPyung.StateCommon.ComboBox.Border.Rounding = 3;
            cbPyung.StateCommon.ComboBox.Border.Width = 1;
            cbPyung.StateCommon.ComboBox.Content.Font = new Font("맑은 고딕", 12F, FontStyle.Regular, GraphicsUnit.Point, 129);
            cbPyung.StateCommon.ComboBox.Content.Padding = new Padding(0);
            cbPyung.StateCommon.Item.Content.LongText.Font = new Font("맑은 고딕", 12F);
            cbPyung.StateCommon.Item.Content.LongText.TextH = PaletteRelativeAlign.Center;
            cbPyung.StateCommon.Item.Content.LongText.TextV = PaletteRelativeAlign.Center;
            cbPyung.StateCommon.Item.Content.Padding = new Padding(0);
            cbPyung.StateCommon.Item.Content.ShortText.Font = new Font("맑은 고딕", 12F);
            cbPyung.StateCommon.Item.Content.ShortText.MultiLineH = PaletteRelativeAlign.Center;
            cbPyung.StateCommon.Item.Content.ShortText.TextH = PaletteRelativeAlign.Center;
            cbPyung.StateCommon.Item.Content.ShortText.TextV = PaletteRelativeAlign.Center;
            cbPyung.StateNormal.Item.Content.LongText.TextH = PaletteRelativeAlign.Center;
            cbPyung.StateNormal.Item.Content.LongText.TextV = PaletteRelativeAlign.Center;
            cbPyung.StateNormal.Item.Content.ShortText.TextH = PaletteRelativeAlign.Center;
            cbPyung.StateNormal.Item.Content.ShortText.TextV = PaletteRelativeAlign.Center;
            cbPyung.StateTracking.Item.Content.LongText.TextH = PaletteRelativeAlign.Center;
            cbPyung.StateTracking.Item.Content.LongText.TextV = PaletteRelativeAlign.Center;
            cbPyung.StateTracking.Item.Content.ShortText.TextH = PaletteRelativeAlign.Center;
            cbPyung.StateTracking.Item.Content.ShortText.TextV = PaletteRelativeAlign.Center;
            cbPyung.TabIndex = 19;
            cbPyung.Visible = false;
            cbPyung.SelectedIndexChanged += cbPyung_SelectedIndexChanged;
            // 
            // cbSaleRank
            // 
            cbSaleRank.AlwaysActive = false;
            cbSaleRank.DropDownHeight = 300;
            cbSaleRank.DropDownStyle = ComboBoxStyle.DropDownList;
            cbSaleRank.DropDownWidth = 200;
            cbSaleRank.Items.AddRange(new object[] { "전체", "모바일확인V1 2순위", "모바일확인V2 3순위", "신홍보확인 3순위", "신홍보위임 3순위", "홍보확인V2 4순위", "전화확인 5순위", "홍보확인 6순위", "협회" });
            cbSaleRank.Location = new Point(570, 5);
            cbSaleRank.Margin = new Padding(0, 5, 5, 5);
            cbSaleRank.Name = "cbSaleRank";
            cbSaleRank.Size = new Size(100, 29);
            cbSaleRank.StateActive.ComboBox.Border.Color1 = Color.FromArgb(207, 95, 149);
            cbSaleRank.StateActive.ComboBox.Border.Color2 = Color.FromArgb(207, 95, 149);
            cbSaleRank.StateActive.ComboBox.Border.DrawBorders = PaletteDrawBorders.All;
            cbSaleRank.StateActive.ComboBox.Border.Rounding = 3;
            cbSaleRank.StateActive.ComboBox.Border.Width = 1;
            cbSaleRank.StateActive.ComboBox.Content.Font = new Font("맑은 고딕", 12F);
            cbSaleRank.StateActive.ComboBox.Content.Padding = new Padding(0);
            cbSaleRank.StateCommon.ComboBox.Border.Color1 = Color.FromArgb(199, 213, 227);
            cbSaleRank.StateCommon.ComboBox.Border.Color2 = Color.FromArgb(199, 213, 227);
            cbSaleRank.StateCommon.ComboBox.Border.DrawBorders = PaletteDrawBorders.All;
            cbSaleRank.StateCommon.ComboBox.Border.Rounding = 3;
            cbSaleRank.StateCommon.ComboBox.Border.Width = 1;
            cbSaleRank.StateCommon.ComboBox.Content.Font = new Font("맑은 고딕", 12F, FontStyle.Regular, GraphicsUnit.Point, 129);
            cbSaleRank.StateCommon.ComboBox.Content.Padding = new Padding(0);
            cbSaleRank.StateCommon.Item.Content.LongText.Font = new Font("맑은 고딕", 12F);
            cbSaleRank.StateCommon.Item.Content.LongText.TextH = PaletteRelativeAlign.Center;
            cbSaleRank.StateCommon.Item.Content.LongText.TextV = PaletteRelativeAlign.Center;
            cbSaleRank.StateCommon.Item.Content.Padding = new Padding(0);
            cbSaleRank.StateCommon.Item.Content.ShortText.Font = new Font("맑은 고딕", 12F);
            cbSaleRank.StateCommon.Item.Content.ShortText.MultiLineH = PaletteRelativeAlign.Center;
            cbSaleRank.StateCommon.Item.Content.ShortText.TextH = PaletteRelativeAlign.Center;
            cbSaleRank.StateCommon.Item.Content.ShortText.TextV = PaletteRelativeAlign.Center;
            cbSaleRank.StateNormal.Item.Content.LongText.TextH = PaletteRelativeAlign.Center;
            cbSaleRank.StateNormal.Item.Content.LongText.TextV = PaletteRelativeAlign.Center;
            cbSaleRank.StateNormal.Item.Content.ShortText.TextH = PaletteRelativeAlign.Center;
            cbSaleRank.StateNormal.Item.Content.ShortText.TextV = PaletteRelativeAlign.Center;
            cbSaleRank.StateTracking.Item.Content.LongText.TextH = PaletteRelativeAlign.Center;
            cbSaleRank.StateTracking.Item.Content.LongText.TextV = PaletteRelativeAlign.Center;
            cbSaleRank.StateTracking.Item.Content.ShortText.TextH = PaletteRelativeAlign.Center;
            cbSaleRank.StateTracking.Item.Content.ShortText.TextV = PaletteRelativeAlign.Center;
            cbSaleRank.TabIndex = 20;
            cbSaleRank.Visible = false;
            // 
            // kbtnSearch
            // 
            kbtnSearch.Location = new Point(675, 5);
            kbtnSearch.Margin = new Padding(0, 5, 5, 5);
            kbtnSearch.Name = "kbtnSearch";
            kbtnSearch.Size = new Size(60, 27);
            kbtnSearch.StateCommon.Content.ShortText.Font = new Font("맑은 고딕", 9.75F, FontStyle.Bold, GraphicsUnit.Point, 129);
            kbtnSearch.TabIndex = 15;
            kbtnSearch.Values.Image = Properties.Resources.Zoom_16x16;
            kbtnSearch.Values.Text = "검색";
            kbtnSearch.Click += kbtnSearch_Click;
            // 
            // kbtnExcel
            // 
            kbtnExcel.Location = new Point(740, 5);
            kbtnExcel.Margin = new Padding(0, 5, 5, 5);
            kbtnExcel.Name = "kbtnExcel";
            kbtnExcel.Size = new Size(60, 27);
            kbtnExcel.StateCommon.Content.ShortText.Font = new Font("맑은 고딕", 9.75F, FontStyle.Bold, GraphicsUnit.Point, 129);
            kbtnExcel.TabIndex = 16;
            kbtnExcel.Values.Image = Properties.Resources.ExportToXLSX_16x16;
            kbtnExcel.Values.Text = "엑셀";
            kbtnExcel.Click += kbtnExcel_Click;
            // 
            // kbtnDongViewer
            // 
            kbtnDongViewer.Location = new Point(805, 5);
            kbtnDongViewer.Margin = new Padding(0, 5, 5, 5);
            kbtnDongViewer.Name = "kbtnDongViewer";
            kbtnDongViewer.Size = new Size(30, 27);
            kbtnDongViewer.StateCommon.Content.ShortText.Font = new Font("맑은 고딕", 9.75F, FontStyle.Bold, GraphicsUnit.Point, 129);
            kbtnDongViewer.TabIndex = 17;
            kbtnDongViewer.Values.Image = Properties.Resources.SelectTable_16x16;
            kbtnDongViewer.Values.Text = "";
            kbtnDongViewer.Click += kbtnDongViewer_Click;
            // 
            // MainSplitContainer
            // 
            MainSplitContainer.Cursor = Cursors.Default;
            MainSplitContainer.Dock = DockStyle.Fill;
            MainSplitContainer.FixedPanel = FixedPanel.Panel1;
            MainSplitContainer.IsSplitterFixed = true;
            MainSplitContainer.Location = new Point(0, 38);
            MainSplitContainer.Margin = new Padding(0);
            MainSplitContainer.Name = "MainSplitContainer";
            // 
            // MainSplitContainer.Panel1
            // 
            MainSplitContainer.Panel1.Controls.Add(mainTable);
            MainSplitContainer.Panel1.Padding = new Padding(0, 0, 0, 20);
            MainSplitContainer.Panel1MinSize = 0;
            // 
            // MainSplitContainer.Panel2
            // 
            MainSplitContainer.Panel2.Controls.Add(detailTable);
            MainSplitContainer.Panel2.Padding = new Padding(0, 0, 10, 20);
            MainSplitContainer.Panel2MinSize = 0;
            MainSplitContainer.Size = new Size(1400, 662);
            MainSplitContainer.SplitterDistance = 500;
            MainSplitContainer.SplitterWidth = 3;
            MainSplitContainer.TabIndex = 2;
            // 
            // mainTable
            // 
            mainTable.Dock = DockStyle.Fill;
            mainTable.favoristyle = null;
            mainTable.Font = new Font("맑은 고딕", 11.25F, FontStyle.Regular, GraphicsUnit.Point, 129);
            mainTable.ingStyle = null;
            mainTable.KpContextMenu = null;
            mainTable.Location = new Point(0, 0);
            mainTable.Margin = new Padding(0);
            mainTable.Name = "mainTable";
            mainTable.Size = new Size(500, 642);
            mainTable.TabIndex = 0;
            mainTable.Tempstyle = null;
            mainTable.gridCellClick += mainTable_gridCellClick;
            mainTable.gridHeaderDoubleClick += mainTable_gridHeaderDoubleClick;
            // 
            // detailTable
            // 
            detailTable.Dock = DockStyle.Fill;
            detailTable.favoristyle = null;
            detailTable.Font = new Font("맑은 고딕", 11.25F, FontStyle.Regular, GraphicsUnit.Point, 129);
            detailTable.ingStyle = null;
            detailTable.KpContextMenu = kptContextMenu;
            detailTable.Location = new Point(0, 0);
            detailTable.Margin = new Padding(0);
            detailTable.Name = "detailTable";
            detailTable.Size = new Size(887, 642);
            detailTable.TabIndex = 0;
            detailTable.Tempstyle = null;
            detailTable.gridCellClick += detailTable_gridCellClick;
            detailTable.gridCellDoubleClick += detailTable_gridCellDoubleClick;
            // 
            // kptContextMenu
            // 
            kptContextMenu.Items.AddRange(new KryptonContextMenuItemBase[] { kryptonContextMenuItems1 });
            // 
            // kryptonContextMenuItems1
            // 
            kryptonContextMenuItems1.Items.AddRange(new KryptonContextMenuItemBase[] { kptContextMenuItemFavori, kptContextMenuItemPicture, kptContextMenuItemNaver, kptPlaceStore, kptContextMenuItemDoc, kryptonContextMenuSeparator1, kptContextMenuItemNewUpdate });
            kryptonContextMenuItems1.Tag = "NAVER";
            // 
            // kptContextMenuItemFavori
            // 
            kptContextMenuItemFavori.Text = "즐겨찾기 선택/해제";
            kptContextMenuItemFavori.Click += kptContextMenuItemFavori_Click;
            // 
            // kptContextMenuItemPicture
            // 
            kptContextMenuItemPicture.Text = "사진정보보기";
            kptContextMenuItemPicture.Click += kptContextMenuItemPicture_Click;
            // 
            // kptContextMenuItemNaver
            // 
            kptContextMenuItemNaver.Text = "네이버에서보기";
            kptContextMenuItemNaver.Click += kptContextMenuItemNaver_Click;
            // 
            // kptPlaceStore
            // 
            kptPlaceStore.Text = "상권분석";
            kptPlaceStore.Click += kptPlaceStore_Click;
            // 
            // kptContextMenuItemDoc
            // 
            kptContextMenuItemDoc.Text = "정부문서출력";
            kptContextMenuItemDoc.Click += kptContextMenuItemDoc_Click;
            // 
            // kptContextMenuItemNewUpdate
            // 
            kptContextMenuItemNewUpdate.Text = "최신정보수정";
            kptContextMenuItemNewUpdate.Visible = false;
            kptContextMenuItemNewUpdate.Click += kptContextMenuItemNewUpdate_Click;
            // 
            // ucLoading
            // 
            ucLoading.buttonVisible = true;
            ucLoading.CollectionCount = 0;
            ucLoading.CollectionMsg = "데이타 수집중";
            ucLoading.Font = new Font("맑은 고딕", 12F, FontStyle.Regular, GraphicsUnit.Point, 129);
            ucLoading.Location = new Point(497, 81);
            ucLoading.Margin = new Padding(0);
            ucLoading.MaximumSize = new Size(300, 240);
            ucLoading.MinimumSize = new Size(300, 240);
            ucLoading.mParentForm = this;
            ucLoading.Name = "ucLoading";
            ucLoading.Padding = new Padding(0, 0, 0, 5);
            ucLoading.Size = new Size(300, 240);
            ucLoading.TabIndex = 1;
            ucLoading.Visible = false;
            ucLoading.btnCancleClick += ThreadWorkCancle;
            // 
            // ucDetailViewer
            // 
            ucDetailViewer.AutoScroll = true;
            ucDetailViewer.AutoSizeMode = AutoSizeMode.GrowAndShrink;
            ucDetailViewer.Font = new Font("맑은 고딕", 12F, FontStyle.Regular, GraphicsUnit.Point, 129);
            ucDetailViewer.Location = new Point(9, 270);
            ucDetailViewer.Margin = new Padding(0);
            ucDetailViewer.Name = "ucDetailViewer";
            ucDetailViewer.Size = new Size(950, 400);
            ucDetailViewer.TabIndex = 1;
            ucDetailViewer.UserAuthCode = null;
            ucDetailViewer.Visible = false;
            ucDetailViewer.onBtnHeaderDetailFindClick += ucDetailViewer_onBtnHeaderDetailFindClick;
            ucDetailViewer.OnBtnHeaderCloseClick += ucDetailViewer_OnBtnHeaderCloseClick;
            ucDetailViewer.gridCellDoubleClick += ucDetailViewer_gridCellDoubleClick;
            ucDetailViewer.VisibleChanged += ucDetailViewer_VisibleChanged;
            // 
            // kptKBContextMenu
            // 
            kptKBContextMenu.Items.AddRange(new KryptonContextMenuItemBase[] { kryptonContextMenuItems2 });
            // 
            // kryptonContextMenuItems2
            // 
            kryptonContextMenuItems2.Items.AddRange(new KryptonContextMenuItemBase[] { kptKBContextMenuItemFavori, kptKBContextMenuItemKBLand, kptKBContextMenuItemDoc });
            kryptonContextMenuItems2.Tag = "KBLand";
            // 
            // kptKBContextMenuItemFavori
            // 
            kptKBContextMenuItemFavori.Text = "즐겨찾기 선택/해제";
            kptKBContextMenuItemFavori.Click += kptKBContextMenuItemFavori_Click;
            // 
            // kptKBContextMenuItemKBLand
            // 
            kptKBContextMenuItemKBLand.Text = "KB에서 보기";
            kptKBContextMenuItemKBLand.Click += kptKBContextMenuItemKBLand_Click;
            // 
            // kptKBContextMenuItemDoc
            // 
            kptKBContextMenuItemDoc.Text = "정부문서 출력";
            kptKBContextMenuItemDoc.Visible = false;
            kptKBContextMenuItemDoc.Click += kptKBContextMenuItemDoc_Click;
            // 
            // BaseForm
            // 
            AutoScaleMode = AutoScaleMode.None;
            ClientSize = new Size(1400, 700);
            Controls.Add(ucLoading);
            Controls.Add(ucDetailViewer);
            Controls.Add(MainSplitContainer);
            Controls.Add(flowLayoutPanel1);
            Font = new Font("맑은 고딕", 12F, FontStyle.Regular, GraphicsUnit.Point, 129);
            FormBorderStyle = FormBorderStyle.None;
            Margin = new Padding(4, 5, 4, 5);
            Name = "BaseForm";
            Text = "BaseForm";
            Load += BaseForm_Load;
            ClientSizeChanged += BaseForm_ClientSizeChanged;
            SizeChanged += BaseForm_SizeChanged;
            flowLayoutPanel1.ResumeLayout(false);
            flowLayoutPanel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)cbAreaMain).EndInit();
            ((System.ComponentModel.ISupportInitialize)cbAreaSub).EndInit();
            ((System.ComponentModel.ISupportInitialize)cbAreaDetail).EndInit();
            flowLayoutPanel3.ResumeLayout(false);
            flowLayoutPanel3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)cbRank).EndInit();
            ((System.ComponentModel.ISupportInitialize)cbDongGubun).EndInit();
            ((System.ComponentModel.ISupportInitialize)cbPyung).EndInit();
            ((System.ComponentModel.ISupportInitialize)cbSaleRank).EndInit();
            ((System.ComponentModel.ISupportInitialize)MainSplitContainer.Panel1).EndInit();
            MainSplitContainer.Panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)MainSplitContainer.Panel2).EndInit();
            MainSplitContainer.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)MainSplitContainer).EndInit();
            MainSplitContainer.ResumeLayout(false);
            ResumeLayout(false);
            PerformLayout();
        }

    }
}
