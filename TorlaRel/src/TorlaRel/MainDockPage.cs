/*
 * Runs the home screen, with six news boards on hidden tab pages in the left column and a web
 * viewer in the right. On load, one background request fetches the first rows for every board and
 * sends them to viewers by board type, then wires each viewer's eventMoreData to PrevDataCall,
 * which fetches one board's next rows and replaces its list. The board buttons switch pages by
 * their TabIndex, while board links and the fixed site buttons all set the same web viewer's
 * Source. A second background task then shows the login dialog on the UI thread and, after an
 * update, the update notes.
 */
using App.RalriTec;
using App.GaltaFen;
using ComponentFactory.Krypton.Toolkit;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace TorlaRel
{
    /// <summary>
    /// Borderless home page. Tabbed boards on the left pick a board with the button row and page
    /// through it with eventMoreData, while the embedded web viewer on the right opens links from
    /// the boards and the site buttons.
    /// </summary>
    public class MainDockPage : KryptonForm
    {
        /// <summary>
        /// Root grid: three columns of 700, 480 and auto width, and rows of 35 (buttons), fill
        /// (content) and 20; the board side sits in column 0 and the web side spans columns 1 and
        /// 2.
        /// </summary>
        private TableLayoutPanel Maintblayout;
        private Panel panel1;
        private FlowLayoutPanel flowLayoutPanel1;
        /// <summary>
        /// All six board buttons share kbtnNews_Click, which maps each button to a page through its
        /// TabIndex.
        /// </summary>
        private KryptonButton kbtnNews1;
        private KryptonButton kbtnNews2;
        private KryptonButton kbtnNews3;
        private KryptonButton kbtnNews4;
        private KryptonButton kbtnNews5;
        private KryptonButton kbtnNews6;
        /// <summary>
        /// Its tab strip is shrunk to one pixel high with fixed sizing, so pages are switched only
        /// through the kbtnNews buttons.
        /// </summary>
        private TabControl tabControl1;
        private TabPage tabPage1;
        /// <summary>
        /// Shows board type N1, and in this code also receives N2 rows; newsViewer2 to newsViewer6
        /// show N4, N5, N7, N8 and N9.
        /// </summary>
        private NewsListViewer newsViewer1;
        private TabPage tabPage2;
        private NewsListViewer newsViewer2;
        private TabPage tabPage3;
        private NewsListViewer newsViewer3;
        private TabPage tabPage4;
        private NewsListViewer newsViewer4;
        private TabPage tabPage5;
        private NewsListViewer newsViewer5;
        private TabPage tabPage6;
        private NewsListViewer newsViewer6;
        private FlowLayoutPanel flowLayoutPanel2;
        private KryptonButton kbtnCafe;
        private KryptonButton kbtnYoutube;
        /// <summary>
        /// Single navigation target for the startup page, every board link and every site button;
        /// each one replaces the previous Source.
        /// </summary>
        private BaseWebViewer mainWebViewer;
        private KryptonButton kbtnEZReator;
        private KryptonButton kbtnHome;
        private KryptonButton kbtnKakaoChatting;
        /// <summary>
        /// Never assigned in InitializeComponent here, so Dispose only reaches base.Dispose.
        /// </summary>
        private IContainer components = null;

        public MainDockPage()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Starts three steps in this order: the board fetch task, the web viewer's first
        /// navigation, and the login task. The two tasks are not ordered against each other, so the
        /// login dialog may appear before or after the boards fill.
        /// </summary>
        private void MainDockPage_Load(object sender, EventArgs e)
        {
            
            // Runs off the UI thread. The first request sends empty bdType, iPage and prneType and
            // dispatches each row to a viewer by its BDTYPE. N1 and N2 share newsViewer1, and rows
            // with any other type are dropped. The link handler is removed before it is added, so
            // each viewer has it once however many rows it gets.
            Task.Factory.StartNew(() =>
            {
                NewsData newsDatas = null;
                // Result blocks until the response arrives, so the using block only disposes the
                // manager after newsDatas is set.
                using (WebManager webManagerLib = WebManager.ILbulInit())
                {
                    newsDatas = webManagerLib.GetSendAsync<NewsData>("/System/GetBoardDataList?bdType=&iPage=&prneType=").Result;
                }
                
                // Rows are handed out in response order, so each viewer receives its rows in the
                // order the server sent them.
                for (int i = 0; i < newsDatas.rows.Count; i++)
                {
                    switch(newsDatas.rows[i].BDTYPE)
                    {
                        case "N1":
                        case "N2":
                            this.newsViewer1.NewsDataRequest(newsDatas.rows[i]);
                            this.newsViewer1.newsLinkShow -= newsViewer1_newsLinkShow;
                            this.newsViewer1.newsLinkShow += newsViewer1_newsLinkShow;
                            break;

                        case "N4":
                            this.newsViewer2.NewsDataRequest(newsDatas.rows[i]);
                            this.newsViewer2.newsLinkShow -= newsViewer1_newsLinkShow;
                            this.newsViewer2.newsLinkShow += newsViewer1_newsLinkShow;
                            break;

                        case "N5":
                            this.newsViewer3.NewsDataRequest(newsDatas.rows[i]);
                            this.newsViewer3.newsLinkShow -= newsViewer1_newsLinkShow;
                            this.newsViewer3.newsLinkShow += newsViewer1_newsLinkShow;
                            break;

                        case "N7":
                            this.newsViewer4.NewsDataRequest(newsDatas.rows[i]);
                            this.newsViewer4.newsLinkShow -= newsViewer1_newsLinkShow;
                            this.newsViewer4.newsLinkShow += newsViewer1_newsLinkShow;
                            break;

                        case "N8":
                            this.newsViewer5.NewsDataRequest(newsDatas.rows[i]);
                            this.newsViewer5.newsLinkShow -= newsViewer1_newsLinkShow;
                            this.newsViewer5.newsLinkShow += newsViewer1_newsLinkShow;
                            break;

                        case "N9":
                            this.newsViewer6.NewsDataRequest(newsDatas.rows[i]);
                            this.newsViewer6.newsLinkShow -= newsViewer1_newsLinkShow;
                            this.newsViewer6.newsLinkShow += newsViewer1_newsLinkShow;
                            break;
                    }
                }

                // The designer sets eventMoreData to null, so no viewer can request more rows
                // until these subscriptions are made, which happens after the first batch is
                // handed out.
                this.newsViewer1.eventMoreData += new PrevDataCall(PrevDataCall);
                this.newsViewer2.eventMoreData += new PrevDataCall(PrevDataCall);
                this.newsViewer3.eventMoreData += new PrevDataCall(PrevDataCall);
                this.newsViewer4.eventMoreData += new PrevDataCall(PrevDataCall);
                this.newsViewer5.eventMoreData += new PrevDataCall(PrevDataCall);
                this.newsViewer6.eventMoreData += new PrevDataCall(PrevDataCall);
            });
            //  이지부동산 메인페이지 로드
            this.Invoke((Action)(() =>
            {
                // Load runs on the UI thread, so this Invoke runs at once and the page starts
                // loading while the board fetch may still be in progress.
                this.mainWebViewer.WebView.Source = new Uri("https://bdseasy.com/");
            }));
            // The login dialog is marshalled onto the UI thread with Invoke, and ShowDialog keeps
            // the update check below from running until the login form closes.
            Task.Factory.StartNew(() =>
            {
                // Invoke blocks this worker until both dialogs and the config write have finished
                // on the UI thread.
                this.Invoke((Action)(() =>
                {
                    //  로그인페이지 로드
                    KBLogin frmLogin = new KBLogin();
                    frmLogin.Focus();
                    frmLogin.ShowDialog();
                    // A form shown with ShowDialog is not disposed when it closes, so it is
                    // disposed here.
                    frmLogin.Dispose();

                    ConfigMgr cm = new ConfigMgr();
                    // The update notes appear only while FirstTime reads "0". The value is written
                    // as "1" only after the notes dialog closes, so closing the app earlier shows
                    // them again on the next start.
                    if (cm.ConfigAppDataManager("FirstTime", "") == "0")
                    {
                        ControlCommon.ConfirmMsg(this, "업데이트를 완료하였습니다. 내용을 꼭 확인해주세요.", enmType.Info);

                        // The notes dialog gets the address stored under UpdateURL in the same
                        // config, read after the confirmation message closes.
                        UpdateNote frmUpdateNote = new UpdateNote(cm.ConfigAppDataManager("UpdateURL", ""));
                        // Setting the owner keeps the notes dialog tied to this page while it is
                        // modal.
                        frmUpdateNote.Owner = this;
                        frmUpdateNote.ShowDialog();

                        cm.ConfigAppSave("FirstTime", "1");
                    }
                }));
            });
        }

        /// <summary>
        /// Fetches another page for one board. bdCode is sent as the iPage argument and preneType
        /// as prneType. The type-to-viewer mapping must match the one in MainDockPage_Load.
        /// </summary>
        public void PrevDataCall(string bdType, string bdCode, string preneType)
        {
            // Runs on whatever thread raises eventMoreData and blocks it on Result until the
            // response arrives. For example, PrevDataCall("N5", "abc", "P") requests
            // /System/GetBoardDataList?bdType=N5&iPage=abc&prneType=P.
            NewsData newsDatas = null;
            using (WebManager webManagerLib = WebManager.ILbulInit())
            {
                newsDatas = webManagerLib.GetSendAsync<NewsData>("/System/GetBoardDataList?bdType=" + bdType + "&iPage=" + bdCode + "&prneType=" + preneType).Result;
            }
            // An empty result leaves the current list on screen. Only when rows come back is the
            // viewer's page table reset before the new rows are added, so the list is replaced,
            // not appended.
            if(newsDatas.rows.Count > 0)
            {
                // N1 and N2 both map to newsViewer1, the same as in the initial load.
                switch (bdType)
                {
                    case "N1":
                    case "N2":
                        this.newsViewer1.PageTableInit();
                        break;

                    case "N4":
                        this.newsViewer2.PageTableInit();
                        break;

                    case "N5":
                        this.newsViewer3.PageTableInit();
                        break;

                    case "N7":
                        this.newsViewer4.PageTableInit();
                        break;

                    case "N8":
                        this.newsViewer5.PageTableInit();
                        break;

                    case "N9":
                        this.newsViewer6.PageTableInit();  
                        break;
                }

                // Rows are routed by the requested bdType and not by each row's BDTYPE, so every
                // returned row goes to the board that asked. A bdType outside the six cases
                // fetches rows but changes no viewer.
                for (int i = 0; i < newsDatas.rows.Count; i++)
                {
                    switch (bdType)
                    {
                        case "N1":
                        case "N2":
                            this.newsViewer1.NewsDataRequest(newsDatas.rows[i]);
                            break;

                        case "N4":
                            this.newsViewer2.NewsDataRequest(newsDatas.rows[i]);
                            break;

                        case "N5":
                            this.newsViewer3.NewsDataRequest(newsDatas.rows[i]);
                            break;

                        case "N7":
                            this.newsViewer4.NewsDataRequest(newsDatas.rows[i]);
                            break;

                        case "N8":
                            this.newsViewer5.NewsDataRequest(newsDatas.rows[i]);
                            break;

                        case "N9":
                            this.newsViewer6.NewsDataRequest(newsDatas.rows[i]);
                            break;
                    }
                }
            }
        }

        /// <summary>
        /// A sender that is not a KryptonButton is ignored, so the selected page stays as it is.
        /// </summary>
        private void kbtnNews_Click(object sender, EventArgs e)
        {
            KryptonButton btn = sender as KryptonButton;
            if(btn != null)
            {
                // Buttons select tabs by their TabIndex, so kbtnNews1..6 must keep TabIndex 0..5
                // in the same order as tabPage1..6, or a button opens the wrong board.
                this.tabControl1.SelectedIndex = btn.TabIndex;
            }            
        }

        /// <summary>
        /// Shared link handler for all six viewers. newsViewer1 gets it in InitializeComponent, and
        /// the others get it in MainDockPage_Load.
        /// </summary>
        private void newsViewer1_newsLinkShow(string NewsLink)
        {
            // NewsLink must be an absolute URI, or the Uri constructor throws UriFormatException.
            this.mainWebViewer.WebView.Source = new Uri(NewsLink);
        }

        /// <summary>
        /// Each site button handler only replaces WebView.Source with a fixed address. kbtnEZReator
        /// loads the same address as the first navigation in MainDockPage_Load.
        /// </summary>
        private void kbtnKakaoChatting_Click(object sender, EventArgs e)
        {
            this.mainWebViewer.WebView.Source = new Uri("https://openchat.example/o/support");
        }

        private void kbtnEZReator_Click(object sender, EventArgs e)
        {
            this.mainWebViewer.WebView.Source = new Uri("https://bdseasy.com/");
        }

        private void kbtnCafe_Click(object sender, EventArgs e)
        {
            this.mainWebViewer.WebView.Source = new Uri("https://cafe.example/community");
        }

        private void kbtnHome_Click(object sender, EventArgs e)
        {
            this.mainWebViewer.WebView.Source = new Uri("https://kbland.kr");
        }

        private void kbtnYoutube_Click(object sender, EventArgs e)
        {
            this.mainWebViewer.WebView.Source = new Uri("https://www.youtube.com/results?search_query=%EB%B6%80%EB%8F%99%EC%82%B0");
        }

        public void PdfViewerHandle(string strPath)
        {
            // Hands the path to the main form held in GlobalData, which must already be set when
            // this is called.
            GlobalData.mMainForm.PdfViewerPageOpen(strPath);
        }

        /// <summary>
        /// Disposes components when it is set and disposing is true, then always calls the base
        /// KryptonForm Dispose, which releases the child controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the layout with layout suspended and resumes it at the end without an immediate
        /// pass. Each viewer gets its BoardType and BoardTitle, and eventMoreData is set to null.
        /// Only newsViewer1 gets newsLinkShow here. The form is borderless, uses no auto scaling
        /// and wires Load to MainDockPage_Load.
        /// </summary>
        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(MainDockPage));
            this.Maintblayout = new TableLayoutPanel();
            this.flowLayoutPanel2 = new FlowLayoutPanel();
            this.kbtnKakaoChatting = new KryptonButton();
            this.kbtnEZReator = new KryptonButton();
            this.kbtnCafe = new KryptonButton();
            this.kbtnHome = new KryptonButton();
            this.kbtnYoutube = new KryptonButton();
            this.tabControl1 = new TabControl();
            this.tabPage1 = new TabPage();
            this.newsViewer1 = new NewsListViewer();
            this.tabPage2 = new TabPage();
            this.newsViewer2 = new NewsListViewer();
            this.tabPage3 = new TabPage();
            this.newsViewer3 = new NewsListViewer();
            this.tabPage4 = new TabPage();
            this.newsViewer4 = new NewsListViewer();
            this.tabPage5 = new TabPage();
            this.newsViewer5 = new NewsListViewer();
            this.tabPage6 = new TabPage();
            this.newsViewer6 = new NewsListViewer();
            this.panel1 = new Panel();
            this.flowLayoutPanel1 = new FlowLayoutPanel();
            this.kbtnNews1 = new KryptonButton();
            this.kbtnNews2 = new KryptonButton();
            this.kbtnNews3 = new KryptonButton();
            this.kbtnNews4 = new KryptonButton();
            this.kbtnNews5 = new KryptonButton();
            this.kbtnNews6 = new KryptonButton();
            this.mainWebViewer = new BaseWebViewer();
            this.Maintblayout.SuspendLayout();
            this.flowLayoutPanel2.SuspendLayout();
            this.tabControl1.SuspendLayout();
            this.tabPage1.SuspendLayout();
            this.tabPage2.SuspendLayout();
            this.tabPage3.SuspendLayout();
            this.tabPage4.SuspendLayout();
            this.tabPage5.SuspendLayout();
            this.tabPage6.SuspendLayout();
            this.panel1.SuspendLayout();
            this.flowLayoutPanel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // Maintblayout
            // 
            this.Maintblayout.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.Maintblayout.ColumnCount = 3;
            this.Maintblayout.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 700F));
            this.Maintblayout.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 480F));
            this.Maintblayout.ColumnStyles.Add(new ColumnStyle());
            this.Maintblayout.Controls.Add(this.flowLayoutPanel2, 1, 0);
            this.Maintblayout.Controls.Add(this.tabControl1, 0, 1);
            this.Maintblayout.Controls.Add(this.panel1, 0, 0);
            this.Maintblayout.Controls.Add(this.mainWebViewer, 1, 1);
            this.Maintblayout.Location = new Point(0, 5);
            this.Maintblayout.Margin = new Padding(0);
            this.Maintblayout.Name = "Maintblayout";
            this.Maintblayout.RowCount = 1;
            this.Maintblayout.RowStyles.Add(new RowStyle(SizeType.Absolute, 35F));
            this.Maintblayout.RowStyles.Add(new RowStyle());
            this.Maintblayout.RowStyles.Add(new RowStyle(SizeType.Absolute, 20F));
            this.Maintblayout.Size = new Size(1600, 675);
            this.Maintblayout.TabIndex = 1;
            // 
            // flowLayoutPanel2
            // 
            this.Maintblayout.SetColumnSpan(this.flowLayoutPanel2, 2);
            this.flowLayoutPanel2.Controls.Add(this.kbtnKakaoChatting);
            this.flowLayoutPanel2.Controls.Add(this.kbtnEZReator);
            this.flowLayoutPanel2.Controls.Add(this.kbtnCafe);
            this.flowLayoutPanel2.Controls.Add(this.kbtnHome);
            this.flowLayoutPanel2.Controls.Add(this.kbtnYoutube);
            this.flowLayoutPanel2.Dock = DockStyle.Fill;
            this.flowLayoutPanel2.Location = new Point(700, 0);
            this.flowLayoutPanel2.Margin = new Padding(0);
            this.flowLayoutPanel2.Name = "flowLayoutPanel2";
            this.flowLayoutPanel2.Size = new Size(1157, 35);
            this.flowLayoutPanel2.TabIndex = 5;
            // 
            // kbtnKakaoChatting
            // 
            this.kbtnKakaoChatting.Location = new Point(5, 3);
            this.kbtnKakaoChatting.Margin = new Padding(5, 3, 5, 0);
            this.kbtnKakaoChatting.Name = "kbtnKakaoChatting";
            this.kbtnKakaoChatting.Size = new Size(176, 28);
            this.kbtnKakaoChatting.TabIndex = 4;
            this.kbtnKakaoChatting.Values.Text = "문의하기(카카오 오픈채팅)";
            this.kbtnKakaoChatting.Click += new EventHandler(this.kbtnKakaoChatting_Click);
            // 
            // kbtnEZReator
            // 
            this.kbtnEZReator.Location = new Point(191, 3);
            this.kbtnEZReator.Margin = new Padding(5, 3, 5, 0);
            this.kbtnEZReator.Name = "kbtnEZReator";
            this.kbtnEZReator.Size = new Size(126, 28);
            this.kbtnEZReator.TabIndex = 2;
            this.kbtnEZReator.Values.Text = "EZ부동산";
            this.kbtnEZReator.Click += new EventHandler(this.kbtnEZReator_Click);
            // 
            // kbtnCafe
            // 
            this.kbtnCafe.Location = new Point(327, 3);
            this.kbtnCafe.Margin = new Padding(5, 3, 5, 0);
            this.kbtnCafe.Name = "kbtnCafe";
            this.kbtnCafe.Size = new Size(126, 28);
            this.kbtnCafe.TabIndex = 0;
            this.kbtnCafe.Values.Text = "IxlemexAD Cafe";
            this.kbtnCafe.Click += new EventHandler(this.kbtnCafe_Click);
            // 
            // kbtnHome
            // 
            this.kbtnHome.Location = new Point(463, 3);
            this.kbtnHome.Margin = new Padding(5, 3, 5, 0);
            this.kbtnHome.Name = "kbtnHome";
            this.kbtnHome.Size = new Size(126, 28);
            this.kbtnHome.TabIndex = 3;
            this.kbtnHome.Values.Text = "IxlemexAD Home";
            this.kbtnHome.Click += new EventHandler(this.kbtnHome_Click);
            // 
            // kbtnYoutube
            // 
            this.kbtnYoutube.Location = new Point(599, 3);
            this.kbtnYoutube.Margin = new Padding(5, 3, 5, 0);
            this.kbtnYoutube.Name = "kbtnYoutube";
            this.kbtnYoutube.Size = new Size(86, 28);
            this.kbtnYoutube.TabIndex = 1;
            this.kbtnYoutube.Values.Text = "Youtube";
            this.kbtnYoutube.Click += new EventHandler(this.kbtnYoutube_Click);
            // 
            // tabControl1
            // 
            this.tabControl1.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.tabControl1.Controls.Add(this.tabPage1);
            this.tabControl1.Controls.Add(this.tabPage2);
            this.tabControl1.Controls.Add(this.tabPage3);
            this.tabControl1.Controls.Add(this.tabPage4);
            this.tabControl1.Controls.Add(this.tabPage5);
            this.tabControl1.Controls.Add(this.tabPage6);
            this.tabControl1.ItemSize = new Size(0, 1);
            this.tabControl1.Location = new Point(0, 35);
            this.tabControl1.Margin = new Padding(0);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.Padding = new Point(0, 0);
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Size = new Size(700, 640);
            this.tabControl1.SizeMode = TabSizeMode.Fixed;
            this.tabControl1.TabIndex = 0;
            // 
            // tabPage1
            // 
            this.tabPage1.Controls.Add(this.newsViewer1);
            this.tabPage1.Location = new Point(4, 5);
            this.tabPage1.Margin = new Padding(0);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Size = new Size(692, 631);
            this.tabPage1.TabIndex = 0;
            this.tabPage1.Text = "tabPage1";
            this.tabPage1.UseVisualStyleBackColor = true;
            // 
            // newsViewer1
            // 
            this.newsViewer1.BoardTitle = "공지사항&사용Tip";
            this.newsViewer1.BoardType = "N1";
            this.newsViewer1.Dock = DockStyle.Fill;
            this.newsViewer1.eventMoreData = null;
            this.newsViewer1.FirstCode = "";
            this.newsViewer1.Font = new Font("맑은 고딕", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(129)));
            this.newsViewer1.LastCode = "";
            this.newsViewer1.Location = new Point(0, 0);
            this.newsViewer1.Margin = new Padding(0);
            this.newsViewer1.Name = "newsViewer1";
            this.newsViewer1.Size = new Size(692, 631);
            this.newsViewer1.TabIndex = 1;
            this.newsViewer1.newsLinkShow += new NewsViewerShow(this.newsViewer1_newsLinkShow);
            // 
            // tabPage2
            // 
            this.tabPage2.Controls.Add(this.newsViewer2);
            this.tabPage2.Location = new Point(4, 5);
            this.tabPage2.Name = "tabPage2";
            this.tabPage2.Padding = new Padding(3);
            this.tabPage2.Size = new Size(692, 631);
            this.tabPage2.TabIndex = 1;
            this.tabPage2.Text = "tabPage2";
            this.tabPage2.UseVisualStyleBackColor = true;
            // 
            // newsViewer2
            // 
            this.newsViewer2.BoardTitle = "한국 부동산 뉴스";
            this.newsViewer2.BoardType = "N4";
            this.newsViewer2.Dock = DockStyle.Fill;
            this.newsViewer2.eventMoreData = null;
            this.newsViewer2.FirstCode = "";
            this.newsViewer2.Font = new Font("맑은 고딕", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(129)));
            this.newsViewer2.LastCode = "";
            this.newsViewer2.Location = new Point(3, 3);
            this.newsViewer2.Margin = new Padding(0);
            this.newsViewer2.Name = "newsViewer2";
            this.newsViewer2.Size = new Size(686, 625);
            this.newsViewer2.TabIndex = 2;
            // 
            // tabPage3
            // 
            this.tabPage3.Controls.Add(this.newsViewer3);
            this.tabPage3.Location = new Point(4, 5);
            this.tabPage3.Name = "tabPage3";
            this.tabPage3.Padding = new Padding(3);
            this.tabPage3.Size = new Size(692, 631);
            this.tabPage3.TabIndex = 2;
            this.tabPage3.Text = "tabPage3";
            this.tabPage3.UseVisualStyleBackColor = true;
            // 
            // newsViewer3
            // 
            this.newsViewer3.BoardTitle = "매일경제 최신뉴스";
            this.newsViewer3.BoardType = "N5";
            this.newsViewer3.Dock = DockStyle.Fill;
            this.newsViewer3.eventMoreData = null;
            this.newsViewer3.FirstCode = "";
            this.newsViewer3.Font = new Font("맑은 고딕", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(129)));
            this.newsViewer3.LastCode = "";
            this.newsViewer3.Location = new Point(3, 3);
            this.newsViewer3.Margin = new Padding(0);
            this.newsViewer3.Name = "newsViewer3";
            this.newsViewer3.Size = new Size(686, 625);
            this.newsViewer3.TabIndex = 5;
            // 
            // tabPage4
            // 
            this.tabPage4.Controls.Add(this.newsViewer4);
            this.tabPage4.Location = new Point(4, 5);
            this.tabPage4.Name = "tabPage4";
            this.tabPage4.Padding = new Padding(3);
            this.tabPage4.Size = new Size(692, 631);
            this.tabPage4.TabIndex = 3;
            this.tabPage4.Text = "tabPage4";
            this.tabPage4.UseVisualStyleBackColor = true;
            // 
            // newsViewer4
            // 
            this.newsViewer4.BoardTitle = "연합뉴스";
            this.newsViewer4.BoardType = "N7";
            this.newsViewer4.Dock = DockStyle.Fill;
            this.newsViewer4.eventMoreData = null;
            this.newsViewer4.FirstCode = "";
            this.newsViewer4.Font = new Font("맑은 고딕", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(129)));
            this.newsViewer4.LastCode = "";
            this.newsViewer4.Location = new Point(3, 3);
            this.newsViewer4.Margin = new Padding(0);
            this.newsViewer4.Name = "newsViewer4";
            this.newsViewer4.Size = new Size(686, 625);
            this.newsViewer4.TabIndex = 3;
            // 
            // tabPage5
            // 
            this.tabPage5.Controls.Add(this.newsViewer5);
            this.tabPage5.Location = new Point(4, 5);
            this.tabPage5.Name = "tabPage5";
            this.tabPage5.Padding = new Padding(3);
            this.tabPage5.Size = new Size(692, 631);
            this.tabPage5.TabIndex = 4;
            this.tabPage5.Text = "tabPage5";
            this.tabPage5.UseVisualStyleBackColor = true;
            // 
            // newsViewer5
            // 
            this.newsViewer5.BoardTitle = "네이버 부동산뉴스";
            this.newsViewer5.BoardType = "N8";
            this.newsViewer5.Dock = DockStyle.Fill;
            this.newsViewer5.eventMoreData = null;
            this.newsViewer5.FirstCode = "";
            this.newsViewer5.Font = new Font("맑은 고딕", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(129)));
            this.newsViewer5.LastCode = "";
            this.newsViewer5.Location = new Point(3, 3);
            this.newsViewer5.Margin = new Padding(0);
            this.newsViewer5.Name = "newsViewer5";
            this.newsViewer5.Size = new Size(686, 625);
            this.newsViewer5.TabIndex = 4;
            // 
            // tabPage6
            // 
            this.tabPage6.Controls.Add(this.newsViewer6);
            this.tabPage6.Location = new Point(4, 5);
            this.tabPage6.Name = "tabPage6";
            this.tabPage6.Padding = new Padding(3);
            this.tabPage6.Size = new Size(692, 631);
            this.tabPage6.TabIndex = 5;
            this.tabPage6.Text = "tabPage6";
            this.tabPage6.UseVisualStyleBackColor = true;
            // 
            // newsViewer6
            // 
            this.newsViewer6.BoardTitle = "네이버 실시간뉴스";
            this.newsViewer6.BoardType = "N9";
            this.newsViewer6.Dock = DockStyle.Fill;
            this.newsViewer6.eventMoreData = null;
            this.newsViewer6.FirstCode = "";
            this.newsViewer6.Font = new Font("맑은 고딕", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(129)));
            this.newsViewer6.LastCode = "";
            this.newsViewer6.Location = new Point(3, 3);
            this.newsViewer6.Margin = new Padding(0);
            this.newsViewer6.Name = "newsViewer6";
            this.newsViewer6.Size = new Size(686, 625);
            this.newsViewer6.TabIndex = 6;
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.flowLayoutPanel1);
            this.panel1.Dock = DockStyle.Top;
            this.panel1.Location = new Point(0, 0);
            this.panel1.Margin = new Padding(0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new Size(700, 33);
            this.panel1.TabIndex = 4;
            // 
            // flowLayoutPanel1
            // 
            this.flowLayoutPanel1.Controls.Add(this.kbtnNews1);
            this.flowLayoutPanel1.Controls.Add(this.kbtnNews2);
            this.flowLayoutPanel1.Controls.Add(this.kbtnNews3);
            this.flowLayoutPanel1.Controls.Add(this.kbtnNews4);
            this.flowLayoutPanel1.Controls.Add(this.kbtnNews5);
            this.flowLayoutPanel1.Controls.Add(this.kbtnNews6);
            this.flowLayoutPanel1.Dock = DockStyle.Fill;
            this.flowLayoutPanel1.Location = new Point(0, 0);
            this.flowLayoutPanel1.Margin = new Padding(0);
            this.flowLayoutPanel1.Name = "flowLayoutPanel1";
            this.flowLayoutPanel1.Size = new Size(700, 33);
            this.flowLayoutPanel1.TabIndex = 0;
            // 
            // kbtnNews1
            // 
            this.kbtnNews1.Location = new Point(5, 3);
            this.kbtnNews1.Margin = new Padding(5, 3, 5, 0);
            this.kbtnNews1.Name = "kbtnNews1";
            this.kbtnNews1.Size = new Size(86, 28);
            this.kbtnNews1.TabIndex = 0;
            this.kbtnNews1.Values.Text = "공지사항&Tip";
            this.kbtnNews1.Click += new EventHandler(this.kbtnNews_Click);
            // 
            // kbtnNews2
            // 
            this.kbtnNews2.Location = new Point(101, 3);
            this.kbtnNews2.Margin = new Padding(5, 3, 5, 0);
            this.kbtnNews2.Name = "kbtnNews2";
            this.kbtnNews2.Size = new Size(86, 28);
            this.kbtnNews2.TabIndex = 1;
            this.kbtnNews2.Values.Text = "한국부동산";
            this.kbtnNews2.Click += new EventHandler(this.kbtnNews_Click);
            // 
            // kbtnNews3
            // 
            this.kbtnNews3.Location = new Point(197, 3);
            this.kbtnNews3.Margin = new Padding(5, 3, 5, 0);
            this.kbtnNews3.Name = "kbtnNews3";
            this.kbtnNews3.Size = new Size(86, 28);
            this.kbtnNews3.TabIndex = 2;
            this.kbtnNews3.Values.Text = " 매경 최신";
            this.kbtnNews3.Click += new EventHandler(this.kbtnNews_Click);
            // 
            // kbtnNews4
            // 
            this.kbtnNews4.Location = new Point(293, 3);
            this.kbtnNews4.Margin = new Padding(5, 3, 5, 0);
            this.kbtnNews4.Name = "kbtnNews4";
            this.kbtnNews4.Size = new Size(86, 28);
            this.kbtnNews4.TabIndex = 3;
            this.kbtnNews4.Values.Text = "연합뉴스";
            this.kbtnNews4.Click += new EventHandler(this.kbtnNews_Click);
            // 
            // kbtnNews5
            // 
            this.kbtnNews5.Location = new Point(389, 3);
            this.kbtnNews5.Margin = new Padding(5, 3, 5, 0);
            this.kbtnNews5.Name = "kbtnNews5";
            this.kbtnNews5.Size = new Size(86, 28);
            this.kbtnNews5.TabIndex = 4;
            this.kbtnNews5.Values.Text = "네이버부동산";
            this.kbtnNews5.Click += new EventHandler(this.kbtnNews_Click);
            // 
            // kbtnNews6
            // 
            this.kbtnNews6.Location = new Point(485, 3);
            this.kbtnNews6.Margin = new Padding(5, 3, 5, 0);
            this.kbtnNews6.Name = "kbtnNews6";
            this.kbtnNews6.Size = new Size(86, 28);
            this.kbtnNews6.TabIndex = 5;
            this.kbtnNews6.Values.Text = "네이버실시간";
            this.kbtnNews6.Click += new EventHandler(this.kbtnNews_Click);
            // 
            // mainWebViewer
            // 
            this.mainWebViewer.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.Maintblayout.SetColumnSpan(this.mainWebViewer, 2);
            this.mainWebViewer.Location = new Point(700, 35);
            this.mainWebViewer.Margin = new Padding(0);
            this.mainWebViewer.Name = "mainWebViewer";
            this.mainWebViewer.Padding = new Padding(0, 0, 0, 5);
            this.mainWebViewer.Size = new Size(1157, 640);
            this.mainWebViewer.TabIndex = 6;
            // 
            // MainDockPage
            // 
            this.AutoScaleMode = AutoScaleMode.None;
            this.ClientSize = new Size(1600, 700);
            this.Controls.Add(this.Maintblayout);
            this.Font = new Font("맑은 고딕", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(129)));
            this.FormBorderStyle = FormBorderStyle.None;
            this.Icon = ((Icon)(resources.GetObject("$this.Icon")));
            this.Name = "MainDockPage";
            this.Padding = new Padding(0, 5, 0, 20);
            this.Text = "메인페이지";
            this.Load += new EventHandler(this.MainDockPage_Load);
            this.Maintblayout.ResumeLayout(false);
            this.flowLayoutPanel2.ResumeLayout(false);
            this.tabControl1.ResumeLayout(false);
            this.tabPage1.ResumeLayout(false);
            this.tabPage2.ResumeLayout(false);
            this.tabPage3.ResumeLayout(false);
            this.tabPage4.ResumeLayout(false);
            this.tabPage5.ResumeLayout(false);
            this.tabPage6.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.flowLayoutPanel1.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
