/*
 * Runs the main window of a desktop app built on Krypton ribbon and docking controls. On load it
 * clears two files under the Library folder, shows a modal login, and builds the docking layout
 * once: a left auto-hidden web viewer and a central workspace. Ribbon buttons and public methods
 * open forms as workspace pages keyed by a string Tag, and reuse an existing page when a page with
 * that Tag is already open. A ten-minute timer runs the update check, and it also logs out when
 * the day changes. LogOut clears the pages and calls MainForm_Load again, so the whole login
 * sequence repeats on the same form.
 */
using App.RalriTec;
using App.NorbeRex;
using App.GaltaFen;
using ComponentFactory.Krypton.Docking;
using ComponentFactory.Krypton.Navigator;
using ComponentFactory.Krypton.Ribbon;
using ComponentFactory.Krypton.Toolkit;
using ComponentFactory.Krypton.Workspace;
using Markdig;
using Microsoft.Web.WebView2.WinForms;
using Newtonsoft.Json;
using TorlaRel.Properties;
using System;
using System.Collections.Generic;
using System.Configuration;
using System.Data;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.IO.Compression;
using System.Linq;
using System.Net;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace TorlaRel
{
    public partial class MainForm : KryptonForm
    {
        private KryptonRibbon mainRibbon;
        private KryptonRibbonTab kryptonRibbonTab1;
        private KryptonRibbonGroup kryptonRibbonGroup1;
        private KryptonRibbonGroupTriple kryptonRibbonGroupTriple1;
        private KryptonRibbonGroupButton krgbtnAPT;
        private KryptonRibbonGroupTriple kryptonRibbonGroupTriple4;
        private KryptonRibbonGroupButton krgbtnVL;
        private KryptonRibbonGroupTriple kryptonRibbonGroupTriple5;
        private KryptonRibbonGroupButton krgbtnROOM;
        private KryptonRibbonGroupTriple kryptonRibbonGroupTriple3;
        private KryptonRibbonGroupButton krgbtnETC;
        private KryptonRibbonTab kryptonRibbonTab2;
        private KryptonRibbonTab kryptonRibbonTab3;
        private KryptonRibbonTab kryptonRibbonTab4;
        private KryptonRibbonGroup kryptonRibbonGroup2;
        private KryptonRibbonGroupTriple kryptonRibbonGroupTriple7;
        private KryptonRibbonGroupButton krgbtnProfile;
        private KryptonRibbonGroupButton krgbtnArea;
        private KryptonRibbonGroupSeparator kryptonRibbonGroupSeparator7;
        private KryptonRibbonGroupTriple kryptonRibbonGroupTriple8;
        private KryptonRibbonGroupTriple kryptonRibbonGroupTriple9;
        private KryptonRibbonGroupButton krgbtnLogOut;
        private KryptonRibbonGroupButton krgbtnExit;
        private KryptonPanel kryptonPanel;
        private KryptonDockableWorkspace kryptonDockableWorkspace;
        private KryptonDockingManager kryptonDockingManager;
        private StatusStrip statusStrip1;
        private System.Windows.Forms.Timer updateCheckTimer;
        private ToolStripStatusLabel tsResultMsg;
        private System.Windows.Forms.Timer statusTimer;
        private KryptonRibbonGroupTriple kryptonRibbonGroupTriple2;
        private KryptonRibbonGroupButton krgbtnFavori;
        private KryptonRibbonGroupButton krgbtnMySale;
        private KryptonRibbonGroupButton kryptonRibbonGroupButton1;
        public KryptonRibbonGroup kryptonRibbonGroup3;
        private KryptonRibbonGroupTriple kryptonRibbonGroupTriple6;
        private KryptonRibbonGroupButton kryptonRibbonGroupButton2;
        private KryptonRibbonGroupButton krMultiAccountMgr;
        private KryptonRibbonGroupButton kryptonRibbonGroupButton4;
        private KryptonRibbonGroupSeparator kryptonRibbonGroupSeparator1;
        private KryptonRibbonGroup kryptonRibbonGroup4;
        private KryptonRibbonGroupTriple kryptonRibbonGroupTriple11;
        private KryptonRibbonGroupButton kryptonRibbonGroupButton3;
        private KryptonRibbonGroupTriple kryptonRibbonGroupTriple12;
        private KryptonRibbonGroupButton kryptonRibbonGroupButton7;
        private KryptonRibbonGroupTriple kryptonRibbonGroupTriple13;
        private KryptonRibbonGroupButton kryptonRibbonGroupButton5;
        private KryptonRibbonGroupTriple kryptonRibbonGroupTriple14;
        private KryptonRibbonGroupButton kryptonRibbonGroupButton6;
        private KryptonRibbonGroup kryptonRibbonGroup5;
        private KryptonRibbonGroupTriple kryptonRibbonGroupTriple15;
        private KryptonRibbonGroupButton krgbtnPDF;
        private KryptonRibbonGroupButton krgbtnPlace;
        private KryptonRibbonGroupButton krgbtnMap;

        /// <summary>
        /// Holds the login day as an eight-digit yyyyMMdd integer, set in MainForm_Load;
        /// updateCheckTimer_Tick compares it with the current day and logs out when they differ.
        /// </summary>
        public int Today { get; set; }

        /// <summary>
        /// Detail 페이지 정보
        /// </summary>
        private KryptonDockingAutoHiddenGroup leftDetailViewer { get; set; }
        /// <summary>
        /// Created once by LeftWebViewerSetting and hosted in leftDockPage; LeftDockDataViewer
        /// navigates it.
        /// </summary>
        private BaseWebViewer SaleDetailViewer { get; set; }
        /// <summary>
        /// Assigned on the first load only; it stays set across logouts because dockingWorkspace is
        /// not null on later calls to MainForm_Load.
        /// </summary>
        private KryptonDockingDockspace leftDockspace { get; set; }
        private KryptonPage leftDockPage { get; set; }
        /// <summary>
        /// Doubles as the first-load marker: null means the docking manager has not yet been bound
        /// to the workspace, panel and form.
        /// </summary>
        private KryptonDockingWorkspace dockingWorkspace { get; set; }

        public MainForm()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Runs both at startup and from LogOut, which passes nulls. The order matters: the login
        /// dialog must succeed before any docking or data setup, and GlobalData.mMainForm and Today
        /// are set before Show and before the update check that reads Today.
        /// </summary>
        private void MainForm_Load(object sender, EventArgs e)
        {

            // The two files under the Library folder are deleted on every load, including loads
            // triggered by LogOut.
            string sFileName = "";

            sFileName = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, @"Library", "App.NorbeRex.dll.config");

            if (File.Exists(sFileName))
            {
                File.Delete(sFileName);
            }

            sFileName = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, @"Library", "SQLite.Interop.dll");

            if (File.Exists(sFileName))
            {
                File.Delete(sFileName);
            }

            // Keeps the main window out of view while the modal login dialog is up; Show below
            // brings it back only after a successful login.
            Hide();

            LoginForm FrmLogin = new LoginForm();

            // Any result other than OK counts as a failed login. The form is still inside its Load
            // event, so Exit is queued with BeginInvoke rather than called directly.
            if (FrmLogin.ShowDialog() == DialogResult.OK)
            {
                FrmLogin.Close();
            }
            else
            {
                // 처음 로그인에서는 메인 창을 띄우는 중이므로, 띄우기가 끝난 뒤 종료한다.
                this.BeginInvoke(new Action(Application.Exit));
                return;
            }

            // On a reload from LogOut the workspace is already managed. Calling ManageWorkspace or
            // AddDockspace again would set up a second layout, so only the pages are hidden.
            if (dockingWorkspace == null)
            {
                dockingWorkspace = kryptonDockingManager.ManageWorkspace(kryptonDockableWorkspace);
                kryptonDockingManager.ManageControl(kryptonPanel, dockingWorkspace);
                kryptonDockingManager.ManageFloating(this);

                leftDockPage = LeftWebViewerSetting();
                // The dockspace name "Control" must match the key that LeftDockDataViewer uses to
                // find the auto-hidden group.
                leftDockspace = kryptonDockingManager.AddDockspace("Control", DockingEdge.Left, new KryptonPage[] { leftDockPage });

                if (leftDockspace?.DockspaceControl != null)
                {
                    // Starts the left dockspace 480 px wide at full client height, then hides it
                    // until LeftDockDataViewer shows it.
                    leftDockspace.DockspaceControl.Size = new System.Drawing.Size(480, ClientSize.Height);
                    this.kryptonDockingManager.HideAllPages();
                }
            }
            else
            {
                this.kryptonDockingManager.HideAllPages();
            }

            // LogOut clears all workspace pages, so the page tagged "MainPage" is added again on
            // every load.
            kryptonDockingManager.AddToWorkspace("Workspace", new KryptonPage[] { FormPageSetting(new MainDockPage(), "MainPage") });

            FavoriTopMenuSetting();

            GlobalData.mMainForm = this;
            // For example, a day is stored as year*10000 + month*100 + day; any change to that
            // number at the next timer tick triggers LogOut.
            this.Today = Int32.Parse(DateTime.Now.ToString("yyyyMMdd"));

            Show();

            // The area dialog is forced only when BuyAreaCount is exactly 1 and fewer than three
            // user areas are stored.
            if (GlobalData.user.BuyAreaCount == 1 && GlobalData.userAreaList.Count < 3)
            {
                ControlCommon.MessageMsg(this, "지역설정을 해주시길 바랍니다.", enmType.Info);
                UserArea Frm = new UserArea();
                Frm.Owner = this;
                Frm.ShowDialog();
                Frm.Dispose();
            }

            using (TableCheck tC = new TableCheck())
            {
                //테이블 체크
                //주요시설물 콜럼 체크
                tC.PlaceStoreCheck();

                //article 필드체크
                tC.ArticleTableCheck();

                tC.SaleDataDetailAddrCheck();

                //KBUserInfo 필드체크
                tC.KBUserInfoCheck();
            }

            // Runs the update check right away instead of waiting ten minutes. The tick handler
            // restarts updateCheckTimer itself unless it logs out or exits.
            updateCheckTimer_Tick(null, null);
        }

        /// <summary>
        /// Builds the left detail page. Clearing the docking flags keeps it from being docked,
        /// closed or listed in a drop-down, so it can only slide in from the edge. The width is
        /// fixed at 500 px through the slide size, maximum size and size.
        /// </summary>
        private KryptonPage LeftWebViewerSetting()
        {
            KryptonPage DataDetailPage = new KryptonPage();
            DataDetailPage.Text = "상세보기";
            DataDetailPage.TextTitle = "매물상세보기";
            DataDetailPage.TextDescription = "네이버 매물 상세 정보";

            // The viewer calls back into PageUrlCallRequest, which lets content in the side panel
            // open pages in the central workspace.
            SaleDetailViewer = new BaseWebViewer(new App.GaltaFen.PageCallRequst(PageUrlCallRequest));
            SaleDetailViewer.Dock = System.Windows.Forms.DockStyle.Fill;
            SaleDetailViewer.Parent = this;
            SaleDetailViewer.ADBottomVisible();
            DataDetailPage.Controls.Add(SaleDetailViewer);
            DataDetailPage.ClearFlags(KryptonPageFlags.DockingAllowDocked | KryptonPageFlags.DockingAllowClose | KryptonPageFlags.DockingAllowDropDown | KryptonPageFlags.AllowConfigSave);
            DataDetailPage.AutoHiddenSlideSize = new System.Drawing.Size(500, 0);
            DataDetailPage.ClientSize = new System.Drawing.Size(500, DataDetailPage.ClientSize.Height);
            DataDetailPage.MaximumSize = new System.Drawing.Size(500, 0);
            DataDetailPage.Size = new System.Drawing.Size(500, 0);
            DataDetailPage.AutoSize = false;
            return DataDetailPage;
        }
        /// <summary>
        /// Uses Invoke so callers on worker threads can use it. It sets both web view sources and
        /// then slides the left auto-hidden page into view.
        /// </summary>
        public void LeftDockDataViewer(string sUrl)
        {
            this.Invoke(new Action(() =>
            {
                SaleDetailViewer.WebView.Source = new Uri(sUrl);
                SaleDetailViewer.webViewAdBottom.Source = new Uri("http://ads.example/LeftBottom.html");
                this.kryptonDockingManager["Control"].FindDockingEdgeAutoHidden("BFD8BD71C04E41364AB39F1283913FE8").DockingManager.FocusAutoHiddenGroupControl("Control", DockingEdge.Left, leftDockPage);
                this.kryptonDockingManager.ShowAllPages();
            }));
        }

        /// <summary>
        /// Wraps a Form in a KryptonPage. TopLevel must be false before the form is added as a
        /// child control. The form becomes the page's first control, and later code reads it back
        /// as Controls[0]. The cleared flags stop the user from moving, closing, reordering or
        /// saving the page's layout.
        /// </summary>
        private KryptonPage FormPageSetting(System.Windows.Forms.Form form, string sTag)
        {
            KryptonPage pageMain = new KryptonPage();
            pageMain.Text = form.Text;
            pageMain.TextTitle = form.Text;
            pageMain.Tag = sTag;
            form.TopLevel = false;
            form.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            form.Dock = System.Windows.Forms.DockStyle.Fill;
            pageMain.Parent = this;
            pageMain.Controls.Add(form);
            form.Show();
            pageMain.ClearFlags(KryptonPageFlags.DockingAllowDocked | KryptonPageFlags.DockingAllowWorkspace | KryptonPageFlags.DockingAllowNavigator | KryptonPageFlags.DockingAllowClose | KryptonPageFlags.DockingAllowDropDown | KryptonPageFlags.AllowConfigSave | KryptonPageFlags.AllowPageReorder);

            return pageMain;
        }

        /// <summary>
        /// Opens or focuses the page for a ribbon button. The button's Tag is the page key: a match
        /// among open pages only selects that page. Otherwise the form is chosen by prefix. For
        /// example, "KBAPT.Main".IndexOf("APT.Main") is 2, not 0, so a KB tag never matches the
        /// plain branch, and the order of the branches does not matter.
        /// </summary>
        private void krgRibbonbtn_Click(object sender, EventArgs e)
        {
            KryptonRibbonGroupButton btn = (KryptonRibbonGroupButton)sender;

            for (int i = 0; i < kryptonDockableWorkspace.PageCount; i++)
            {
                // Each page added by this class carries a string Tag, which makes this comparison
                // the page lookup.
                if (kryptonDockableWorkspace.AllPages()[i].Tag.ToString() == btn.Tag.ToString())
                {
                    kryptonDockableWorkspace.ActiveCell.SelectedPage = kryptonDockableWorkspace.AllPages()[i];
                    return;
                }
            }
            KryptonWorkspaceCell Cell = kryptonDockableWorkspace.ActiveCell;

            KryptonPage page = null;

            if (btn.Tag.ToString().IndexOf("APT.Main") == 0)
            {
                page = FormPageSetting(new SaleAPT(), btn.Tag.ToString());
            }
            else if (btn.Tag.ToString().IndexOf("VL.Main") == 0)
            {
                page = FormPageSetting(new SaleVL(), btn.Tag.ToString());
            }
            else if (btn.Tag.ToString().IndexOf("ROOM.Main") == 0)
            {
                page = FormPageSetting(new SaleRoom(), btn.Tag.ToString());
            }
            else if (btn.Tag.ToString().IndexOf("Land.Main") == 0)
            {
                page = FormPageSetting(new SaleOffice(), btn.Tag.ToString());
            }
            else if (btn.Tag.ToString().IndexOf("Favori.Main") == 0)
            {
                page = FormPageSetting(new FavoriForm(), btn.Tag.ToString());
            }
            else if (btn.Tag.ToString().IndexOf("MySale.Main") == 0)
            {
                page = FormPageSetting(new MySales(), btn.Tag.ToString());
            }
            else if (btn.Tag.ToString().IndexOf("Excel.Main") == 0)
            {
                page = FormPageSetting(new ExcelConfig(), btn.Tag.ToString());
            }
            else if (btn.Tag.ToString().IndexOf("DocPDF.Main") == 0)
            {
                page = FormPageSetting(new DocPrintList(), btn.Tag.ToString());
            }
            else if (btn.Tag.ToString().IndexOf("Place.Main") == 0)
            {
                page = FormPageSetting(new PlaceStore(), btn.Tag.ToString());
            }
            else if (btn.Tag.ToString().IndexOf("Map.Main") == 0)
            {
                page = FormPageSetting(new PlaceMap(), btn.Tag.ToString());
            }
            else if (btn.Tag.ToString().IndexOf("KBAPT.Main") == 0)
            {
                page = FormPageSetting(new KBSaleAPT(), btn.Tag.ToString());
            }
            else if (btn.Tag.ToString().IndexOf("KBVL.Main") == 0)
            {
                page = FormPageSetting(new KBSaleVL(), btn.Tag.ToString());
            }
            else if (btn.Tag.ToString().IndexOf("KBROOM.Main") == 0)
            {
                page = FormPageSetting(new KBSaleRoom(), btn.Tag.ToString());
            }
            else if (btn.Tag.ToString().IndexOf("KBLand.Main") == 0)
            {
                page = FormPageSetting(new KBSaleOffice(), btn.Tag.ToString());
            }

            page.Parent = this;
            page.Tag = btn.Tag.ToString();
            Cell.Pages.Add(page);
            // The tab text comes from the button's caption, not from the form's Text that
            // FormPageSetting used.
            Cell.Pages[Cell.Pages.Count - 1].Text = btn.TextLine1;
            Cell.SelectedPage = page;
        }
        /// <summary>
        /// Opens or focuses a page from other forms and passes search data into it. When the page
        /// is already open, the data goes through GlobalData fields for the form to read. A new
        /// page gets the data directly through SearchTextSend. Only the "Place.Main" and
        /// "DocPDF.Main" prefixes create pages; any other tag that is not already open does
        /// nothing.
        /// </summary>
        public void MainPageDockOpenFocus(string strTag, string sTitle, string SendData, string SendData2 = "")
        {
            for (int i = 0; i < kryptonDockableWorkspace.PageCount; i++)
            {
                if (kryptonDockableWorkspace.AllPages()[i].Tag.ToString() == strTag)
                {
                    GlobalData.PlaceStoreSearchText = SendData;
                    GlobalData.PlaceStorePosition = SendData2;
                    kryptonDockableWorkspace.ActiveCell.SelectedPage = kryptonDockableWorkspace.AllPages()[i];

                    return;
                }
            }

            KryptonWorkspaceCell Cell = kryptonDockableWorkspace.ActiveCell;
            KryptonPage page = null;

            if (strTag.IndexOf("Place.Main") == 0)
            {
                PlaceStore fmPlace = new PlaceStore();
                page = FormPageSetting(fmPlace, strTag);
                page.Parent = this;
                page.Tag = strTag;
                Cell.Pages.Add(page);
                Cell.Pages[Cell.Pages.Count - 1].Text = sTitle;
                Cell.SelectedPage = page;

                // Called after the page is added and selected, so the embedded form is already
                // shown when it receives the search text.
                fmPlace.SearchTextSend(SendData, SendData2);
            }
            else if (strTag.IndexOf("DocPDF.Main") == 0)
            {
                DocPrintList fmDocPdf = new DocPrintList();
                page = FormPageSetting(fmDocPdf, strTag);
                page.Parent = this;
                page.Tag = strTag;
                Cell.Pages.Add(page);
                Cell.Pages[Cell.Pages.Count - 1].Text = sTitle;
                Cell.SelectedPage = page;
                fmDocPdf.SearchTextSend(SendData);
            }
        }
        /// <summary>
        /// Keeps one reusable web page under a single fixed Tag. An open one is navigated to the
        /// new url and selected; otherwise a new page is created at that url.
        /// </summary>
        public void edgeWebViewerPage(string url)
        {
            for (int i = 0; i < kryptonDockableWorkspace.PageCount; i++)
            {
                if (kryptonDockableWorkspace.AllPages()[i].Tag.ToString() == "Coupang")
                {
                    KryptonPage selectPage = kryptonDockableWorkspace.AllPages()[i];
                    // FormPageSetting made the embedded form the page's first control, which is
                    // why index 0 holds the viewer form.
                    CoupangPage page = selectPage.Controls[0] as CoupangPage;
                    page.PageUrl(url);
                    kryptonDockableWorkspace.ActiveCell.SelectedPage = kryptonDockableWorkspace.AllPages()[i];
                    return;
                }
            }

            KryptonWorkspaceCell Cell = kryptonDockableWorkspace.ActiveCell;
            KryptonPage NewPage = null;
            NewPage = FormPageSetting(new CoupangPage(url), "Coupang");
            NewPage.Parent = this;
            NewPage.Tag = "Coupang";
            Cell.Pages.Add(NewPage);
            Cell.Pages[Cell.Pages.Count - 1].Text = "Coupang";
            Cell.SelectedPage = NewPage;
        }

        /// <summary>
        /// Callback handed to the side-panel viewer. Only the one page type string checked here is
        /// acted on; other types are ignored.
        /// </summary>
        public void PageUrlCallRequest(string pageType, string pageUrl)
        {
            if (pageType == "AdCoupangPage")
            {
                edgeWebViewerPage(pageUrl);
            }
        }


        /// <summary>
        /// Handles ribbon buttons that open modal dialogs. Logout and exit return early because
        /// they create no form. After the favorites-settings dialog closes, the favorites ribbon
        /// group is rebuilt so edits show at once.
        /// </summary>
        private void krgRibbonbtnPopup_Click(object sender, EventArgs e)
        {
            KryptonRibbonGroupButton btn = (KryptonRibbonGroupButton)sender;
            KryptonForm form = null;

            if (btn.Tag.ToString().IndexOf("Profile.Main") == 0)
            {
                form = new UserInfo();
            }
            else if (btn.Tag.ToString().IndexOf("Area.Main") == 0)
            {
                form = new UserArea();
            }
            else if (btn.Tag.ToString().IndexOf("Favori.Main") == 0)
            {
                form = new FavoriConfig();
            }
            else if (btn.Tag.ToString().IndexOf("Sub.Account") == 0)
            {
                form = new MultiAccount();
            }
            else if (btn.Tag.ToString().IndexOf("LogOut.Main") == 0) //로그아웃
            {
                if (MessageBox.Show("정말 로그아웃하시겠습니까?", "확인", MessageBoxButtons.OKCancel, MessageBoxIcon.Question) == DialogResult.OK)
                {
                    LogOut();
                }
                return;
            }
            else if (btn.Tag.ToString().IndexOf("Exit.Main") == 0) //프로그램 종료
            {
                // Exit order: release the search flag and stop the update timer, then run the
                // global logout, then quit.
                SearchFlagUnLock();
                updateCheckTimer.Stop();
                GlobalData.LogOut();
                Application.Exit();
                return;
            }

            // ShowDialog blocks until the dialog closes, so Dispose runs only after the user is
            // done with it.
            form.Owner = this;
            form.ShowDialog();
            form.Dispose();

            if (btn.Tag.ToString().IndexOf("Favori.Main") == 0)
            {
                FavoriTopMenuSetting();
            }
        }

        /// <summary>
        /// Shows a timed status message. The timer is stopped before the new text is set and
        /// started again afterwards, so the text clears 5000 ms after the latest message and not an
        /// earlier one. Any enmType value not listed here keeps the previous color.
        /// </summary>
        public void StatusTickMsg(string msg, enmType eType)
        {
            statusTimer.Stop();
            tsResultMsg.Text = msg;

            switch (eType)
            {
                case enmType.Completed:
                    tsResultMsg.ForeColor = Color.SeaGreen;
                    break;
                case enmType.Warning:
                    tsResultMsg.ForeColor = Color.DarkRed;
                    break;
                case enmType.Info:
                    tsResultMsg.ForeColor = Color.RoyalBlue;
                    break;
                case enmType.Process:
                    tsResultMsg.ForeColor = Color.DarkOrange;
                    break;
            }

            statusTimer.Start();
        }
        /// <summary>
        /// Leaves the timer stopped so this text stays until the next StatusTickMsg schedules a
        /// clear.
        /// </summary>
        public void SetSearchStatusCount(string msg)
        {
            statusTimer.Stop();
            tsResultMsg.Text = msg;
        }
        private void statusTimer_Tick(object sender, EventArgs e)
        {
            tsResultMsg.Text = string.Empty;
            statusTimer.Stop();
        }
        /// <summary>
        /// A stopped timer with text still showing means the text came from SetSearchStatusCount.
        /// Clicking it then asks the active page's form to show its loading panel, if that form is
        /// a BaseForm.
        /// </summary>
        private void tsResultMsg_Click(object sender, EventArgs e)
        {
            if (!statusTimer.Enabled && tsResultMsg.Text != string.Empty)
            {
                BaseForm form = kryptonDockableWorkspace.ActiveCell.SelectedPage.Controls[0] as BaseForm;
                if (form != null) form.LoadingPanel(true);
            }
        }
        private void krgbtnAPTNew_Click(object sender, EventArgs e)
        {
            if (statusTimer.Enabled && tsResultMsg.Text != string.Empty)
            {
                BaseForm form = kryptonDockableWorkspace.ActiveCell.SelectedPage.Controls[0] as BaseForm;
                if (form != null) form.LoadingPanel(true);
            }
        }

        /// <summary>
        /// Stops its own timer first because the work below blocks the UI thread on synchronous
        /// .Result calls and message boxes. The timer is restarted at the end only when the app
        /// neither logs out nor exits for an update.
        /// </summary>
        private void updateCheckTimer_Tick(object sender, EventArgs e)
        {
            this.Invoke(new Action(() =>
            {
                updateCheckTimer.Stop();
            }));

            // A change of day forces LogOut, which reloads the form; returning here leaves the
            // timer stopped, and the new load runs this check again.
            if (this.Today != Int32.Parse(DateTime.Now.ToString("yyyyMMdd")))
            {
                LogOut();
                return;
            }

            string sVersionName = string.Empty;
            using (WebManager api = WebManager.ILbulInit())
            {
                var data = new Dictionary<string, string>()
                {
                    { "UserIP", GlobalData.AddrIP },
                    { "AppVersion", GlobalData.AppVersion },
                };

                var Result = api.GetSendAsync<Dictionary<string, string>>("/Ixlemex/GetAppLastVersionCheck", data, "").Result;

                if (Result != null)
                {
                    // The response must contain a "Version" key. Any value different from the
                    // running AppVersion counts as an update.
                    if (Result["Version"] != GlobalData.AppVersion)
                    {

                        var result = MessageBox.Show("새로운 버전이 있습니다. 업데이트 하시겠습니까?", "업데이트 공지",
                                                        MessageBoxButtons.OKCancel, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1);
                        // Declining only warns the user; execution falls through to restart the
                        // timer, so the prompt comes back on the next tick.
                        if (result == DialogResult.Cancel)
                        {
                            MessageBox.Show("업데이트 미실행시 비정상적인 데이타 출력이 될수도 있습니다.", "경고", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        }
                        else
                        {
                            sVersionName = api.GetSendAsync("/Ixlemex/GetAppUpdateLastVersionCheck").Result.Replace("\"", string.Empty);

                            var path = AppDomain.CurrentDomain.BaseDirectory ?? "";

                            // Files are downloaded and copied only when the server's
                            // update-program version differs from GlobalData.AppUpdateVersion.
                            // Either way, the update executable is launched next.
                            if (sVersionName != GlobalData.AppUpdateVersion)
                            {
                                var updatePath = AppDomain.CurrentDomain.BaseDirectory + "UpdateFile\\WinUpdate";
                                // For example, a server version name "v" gives
                                // UpdateFile\WinUpdate\WinUpdate_v.zip under the app base
                                // directory, extracted into UpdateFile\WinUpdate\WinUpdate.
                                var subPath = updatePath + $"\\WinUpdate_{sVersionName}.zip";
                                var subPath2 = updatePath + "\\WinUpdate";

                                if (!Directory.Exists(updatePath))
                                {
                                    Directory.CreateDirectory(updatePath);
                                }

                                //downloads your file from the URL
                                using (WebClient myWebClient = new WebClient())
                                    myWebClient.DownloadFile(ConfigurationManager.AppSettings["WebHostType"] + "://" +
                                                                                                       ConfigurationManager.AppSettings["WebDownLoadUrl"] +
                                                                                                       ConfigurationManager.AppSettings["WebDownLoadUrlDetail"], subPath);

                                // Files left by an interrupted update would make the extraction fail.
                                if (Directory.Exists(subPath2))
                                {
                                    Directory.Delete(subPath2, true);
                                }

                                ZipFile.ExtractToDirectory(subPath, subPath2);

                                string[] fileEntries = Directory.GetFiles(subPath2);

                                // Copies the extracted tree over the app directory, overwriting
                                // files with the same name, before the whole UpdateFile folder is
                                // removed.
                                CopyDirectory(subPath2, path);

                                //업데이트파일 폴더 제거
                                Directory.Delete(AppDomain.CurrentDomain.BaseDirectory + "UpdateFile", true);
                            }

                            string sUpdateExe = path + "DorbeRa.exe";

                            ProcessStartInfo procInfo = new ProcessStartInfo();

                            procInfo.FileName = sUpdateExe;

                            Process.Start(procInfo);

                            // Exit is queued so this handler can return first; the launched update
                            // executable keeps running after the app closes.
                            this.BeginInvoke(new Action(Application.Exit));
                            return;
                        }
                    }
                }
            }

            // Reached when the server returns null, the versions match, or the user declines the
            // update.
            this.Invoke(new Action(() =>
            {
                updateCheckTimer.Start();
            }));
        }

        /// <summary>
        /// Deletes the stored auto-login so the login dialog is not skipped. It then clears every
        /// workspace page and calls MainForm_Load again, which hides the form and shows the login.
        /// The docking layout is kept because dockingWorkspace is already set.
        /// </summary>
        private void LogOut()
        {
            using (LiteDAL db = new LiteDAL())
            {
                db.SetUserAutoLoginDel();
            }

            kryptonDockableWorkspace.ClearAllPages();
            this.Invoke(new Action(() =>
            {
                updateCheckTimer.Stop();
            }));

            SearchFlagUnLock();
            GlobalData.LogOut();
            MainForm_Load(null, null);
        }

        /// <summary>
        /// Sets GlobalData.SearchFlagTimer to true and stops the update timer on the UI thread; it
        /// is called before both logout and exit.
        /// </summary>
        public void SearchFlagUnLock()
        {
            this.Invoke(new Action(() =>
            {
                GlobalData.SearchFlagTimer = true;
                updateCheckTimer.Stop();
            }));
        }

        /// <summary>
        /// Recursively copies every file and subfolder, overwriting existing files and creating
        /// missing folders. Each created folder and copied file is written to the log.
        /// </summary>
        public void CopyDirectory(string sourceFolder, string destFolder)
        {
            if (!Directory.Exists(destFolder))
            {
                AddLog(destFolder + " 폴더 생성");
                Directory.CreateDirectory(destFolder);
            }

            string[] files = Directory.GetFiles(sourceFolder);
            string[] folders = Directory.GetDirectories(sourceFolder);


            foreach (string file in files)
            {
                string name = Path.GetFileName(file);
                string dest = Path.Combine(destFolder, name);
                File.Copy(file, dest, true);
                AddLog(file + " 파일 복사");

            }

            foreach (string folder in folders)
            {
                string name = Path.GetFileName(folder);
                string dest = Path.Combine(destFolder, name);
                CopyDirectory(folder, dest);
            }
        }

        /// <summary>
        /// Marshals to the UI thread through the SetLog delegate when needed, so the log is written
        /// from one thread.
        /// </summary>
        public void AddLog(string sMsg)
        {
            if (InvokeRequired)
            {
                this.Invoke(new SetLog(AddLog), new object[] { sMsg });
            }
            else
            {
                GlobalData.log.SaveToLog(sMsg);
            }
        }

        /// <summary>
        /// The auto-hide request is not cancelled. After a 500 ms delay on a worker task, the form
        /// is minimized and maximized again when it is more than 200 px wider than the selected
        /// page. For example, a 1450 px form with a 1000 px page toggles, since 1450 &gt; 1200.
        /// </summary>
        private void kryptonDockingManager_PageAutoHiddenRequest(object sender, CancelUniqueNameEventArgs e)
        {
            Task.Factory.StartNew(() =>
            {
                CommonUtil.Delay(500);
                this.Invoke(new Action(() =>
                {
                    if (this.Width > this.kryptonDockableWorkspace.ActiveCell.SelectedPage.Width + 200)
                    {
                        this.WindowState = FormWindowState.Minimized;
                        this.WindowState = FormWindowState.Maximized;
                    }
                }));

            });
        }

        #region 즐겨찾기 메뉴 생성(동적)
        /// <summary>
        /// Rebuilds the favorites ribbon group from the local favorites table. Old buttons' images
        /// are disposed before the group is cleared. Each image is loaded from the favoriImage
        /// folder under the app directory, and each button's Tag holds its URL.
        /// </summary>
        public void FavoriTopMenuSetting()
        {
            // The images of the buttons being replaced are released with them.
            foreach (KryptonRibbonGroupTriple oldTriple in kryptonRibbonGroup3.Items)
                foreach (KryptonRibbonGroupButton oldBtn in oldTriple.Items)
                    oldBtn.ImageLarge?.Dispose();
            kryptonRibbonGroup3.Items.Clear();

            DataTable dtData = new DataTable();
            using (LiteDAL db = new LiteDAL())
            {
                dtData = db.GetFavoriList();
            }
            //trple 수 처리
            List<KryptonRibbonGroupTriple> krList = new List<KryptonRibbonGroupTriple>();

            for (int i = 0; i < dtData.Rows.Count; i++)
            {
                // Starts a new triple every third row, so each triple holds up to three buttons.
                // For example, seven rows give triples at i = 0, 3 and 6 holding 3, 3 and 1
                // buttons.
                if (i % 3 == 0)
                {
                    krList.Add(new KryptonRibbonGroupTriple());
                }

                KryptonRibbonGroupButton krgbtn = new KryptonRibbonGroupButton();
                krgbtn.ImageLarge = Image.FromFile(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "favoriImage", dtData.Rows[i]["FavoriImg"].ToString()));
                krgbtn.Tag = dtData.Rows[i]["FavoriURL"].ToString();
                krgbtn.TextLine1 = dtData.Rows[i]["FavoriName"].ToString();
                krgbtn.Click += new System.EventHandler(kfavoribtn_Click);
                krList[krList.Count - 1].Items.Add(krgbtn);
            }

            for (int i = 0; i < krList.Count; i++)
            {
                kryptonRibbonGroup3.Items.Add(krList[i]);
            }

        }

        /// <summary>
        /// The Tag is the favorite's URL and also the page key, so each URL opens at most one page
        /// and later clicks just select it.
        /// </summary>
        private void kfavoribtn_Click(object sender, EventArgs e)
        {
            KryptonRibbonGroupButton btn = (KryptonRibbonGroupButton)sender;

            for (int i = 0; i < kryptonDockableWorkspace.PageCount; i++)
            {
                if (kryptonDockableWorkspace.AllPages()[i].Tag.ToString() == btn.Tag.ToString())
                {
                    kryptonDockableWorkspace.ActiveCell.SelectedPage = kryptonDockableWorkspace.AllPages()[i];
                    return;
                }
            }

            KryptonWorkspaceCell Cell = kryptonDockableWorkspace.ActiveCell;

            KryptonPage NewPage = FormPageSetting(new CoupangPage(btn.Tag.ToString()), btn.Tag.ToString());
            NewPage.Parent = this;
            NewPage.Tag = btn.Tag.ToString();
            Cell.Pages.Add(NewPage);
            Cell.Pages[Cell.Pages.Count - 1].Text = btn.TextLine1;
            Cell.SelectedPage = NewPage;
        }
        #endregion
        /// <summary>
        /// The path is the page key, so each file gets its own page even though every tab is titled
        /// "PDF Viewer".
        /// </summary>
        public void PdfViewerPageOpen(string strPath)
        {
            for (int i = 0; i < kryptonDockableWorkspace.PageCount; i++)
            {
                if (kryptonDockableWorkspace.AllPages()[i].Tag.ToString() == strPath)
                {
                    kryptonDockableWorkspace.ActiveCell.SelectedPage = kryptonDockableWorkspace.AllPages()[i];
                    return;
                }
            }

            KryptonWorkspaceCell Cell = kryptonDockableWorkspace.ActiveCell;

            KryptonPage NewPage = FormPageSetting(new CoupangPage(strPath), "PDF Viewer");
            NewPage.Parent = this;
            NewPage.Tag = strPath;
            Cell.Pages.Add(NewPage);
            Cell.Pages[Cell.Pages.Count - 1].Text = "PDF Viewer";
            Cell.SelectedPage = NewPage;
        }

        /// <summary>
        /// Invoke runs the dialog on the UI thread and blocks the caller until it closes. The
        /// result is true only when the dialog returns OK; the initial true is always overwritten.
        /// </summary>
        public bool OverSearchTaskWork()
        {
            bool resultData = true;

            AbUseNaver FrmAbNaver = new AbUseNaver();

            this.Invoke(new Action(() =>
            {
                if (FrmAbNaver.ShowDialog() == DialogResult.OK)
                {
                    resultData = true;
                }
                else
                {
                    resultData = false;
                }
            }));

            return resultData;
        }
    }
}
