using System;
using System.Collections.Generic;
using System.Linq;
using System.Net;
using System.Diagnostics;
using System.IO;
using System.IO.Compression;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using ComponentFactory.Krypton.Docking;
using ComponentFactory.Krypton.Ribbon;
using ComponentFactory.Krypton.Workspace;
using TorlaRel;
using Xunit;

namespace Tests
{
    /// <summary>Login (behind the expiry check), the main window and its dialogs, against the test stand-in server.</summary>
    public class LoginAndMainTests
    {
        public LoginAndMainTests()
        {
            TestEnv.Ensure();
        }

        /// <summary>A test's own call to the stand-in (e.g. "/test/paid?UID=demo").</summary>
        private static string Call(string pathAndQuery)
        {
            using (var web = new WebClient())
                return web.UploadString("http://127.0.0.1:8781" + pathAndQuery, "");
        }

        private static T Field<T>(object o, string name) =>
            (T)o.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(o);

        /// <summary>Runs act while a timer hands each modal window that opens (message boxes too) to answer once.</summary>
        private static void Answering(Action<Form> answer, Action act)
        {
            var seen = new HashSet<Form>();
            using (var timer = new System.Windows.Forms.Timer { Interval = 200 })
            {
                // Answered after the tick: a window the answer opens gets its own answer (Mono's timer does not tick inside its own tick).
                timer.Tick += (s, e) => { foreach (Form f in Application.OpenForms.Cast<Form>().ToArray()) if (f.Modal && f.Visible && seen.Add(f)) f.BeginInvoke(answer, f); };
                timer.Start();
                act();
            }
        }

        /// <summary>The text of a message box (Mono's MessageBoxForm), or null for another form.</summary>
        private static string BoxText(Form f) => f.GetType().Name == "MessageBoxForm" ? Field<string>(f, "msgbox_text") : null;

        [Fact]
        public void LoginIsRefusedWhileUnpaidAndAcceptedAfterTheTestsPaidCall()
        {
            GlobalData.LogOut();
            var seen = new List<string>();
            using (var login = new LoginForm())
            {
                login.Show();
                Field<TextBox>(login, "txtID").Text = "tester";
                Field<TextBox>(login, "txtPW").Text = "wrong";
                Answering(f => { seen.Add(BoxText(f) ?? f.Controls["lblSubTittle2"].Text); f.Close(); }, () =>
                {
                    Field<Button>(login, "btnLogin").PerformClick();
                    Field<TextBox>(login, "txtPW").Text = "tester1234";
                    Field<Button>(login, "btnLogin").PerformClick();
                });
                Assert.Equal(new[] { "아이디 또는 비밀번호가 일치하지 않습니다.", "사용기간 : 2024-06-01 ~ " + DateTime.Today.AddDays(-1).ToString("yyyy-MM-dd") }, seen);
                Assert.NotEqual(DialogResult.OK, login.DialogResult);
                Assert.Null(GlobalData.user);

                Call("/test/paid?UID=tester");
                Field<TextBox>(login, "txtPW").Text = "tester1234";
                Field<Button>(login, "btnLogin").PerformClick();
                Assert.Equal(DialogResult.OK, login.DialogResult);
                Assert.Equal("tester", GlobalData.user.UserID);
                Assert.StartsWith("SESSIONID=", GlobalData.soltaVioCookie);
                Assert.Equal("4113510300", GlobalData.AreaCode.AreaDetail);
            }

            // 닫기 on the login window of the program's start ends the program.
            Exception error = null;
            var program = new Thread(() =>
            {
                try { Answering(f => Field<Button>(f, "btnClose").PerformClick(), () => Application.Run(new MainForm())); }
                catch (Exception ex) { error = ex; }
            });
            program.SetApartmentState(ApartmentState.STA);
            program.Start();
            Assert.True(program.Join(30000), "the program did not end");
            Assert.Null(error);
        }

        [Fact]
        public void AWarningOverADialogLeavesTheFinalizersNoFormOfIt()
        {
            // KB login with both fields empty: its warning is shown over the dialog. Under Mono the box was left owned by
            // the dialog, and the finalizers later laid the dialog out after its fonts were gone, which ended the program.
            var said = new List<string>();
            var kb = new KBLogin();
            Answering(f =>
            {
                if (BoxText(f) != null) said.Add(BoxText(f));
                else Field<Button>(f, "btnLogin").PerformClick();
                f.Close();
            }, () => kb.ShowDialog());
            Assert.Equal(new[] { "아이디와 비밀번호를 입력해주세요." }, said);
            Assert.Empty(kb.OwnedForms);
            kb = null;
            GC.Collect();
            GC.WaitForPendingFinalizers();
        }

        /// <summary>Raises the control's Click as a click on it does.</summary>
        private static void Click(Control c) =>
            typeof(Control).GetMethod("OnClick", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(c, new object[] { EventArgs.Empty });

        /// <summary>Presses a ribbon button (the stand-in's button that shows it).</summary>
        private static void Press(KryptonRibbonGroupButton button) =>
            Click((Control)typeof(KryptonRibbonGroupButton).GetProperty("View", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(button));

        private static void Press(MainForm main, string button) => Press(Field<KryptonRibbonGroupButton>(main, button));

        private static void Until(Func<bool> done)
        {
            for (var clock = Stopwatch.StartNew(); !done() && clock.ElapsedMilliseconds < 20000; Thread.Sleep(20)) Application.DoEvents();
            Assert.True(done());
        }

        private static KryptonWorkspace Workspace(MainForm main) => Field<KryptonWorkspace>(main, "kryptonDockableWorkspace");

        /// <summary>The form on the selected tab of the main window.</summary>
        private static Control SelectedPage(MainForm main) => Workspace(main).ActiveCell.SelectedPage.Controls[0];

        /// <summary>
        /// Opens the main window after the test's paid call for demo: its login window is answered with demo's password,
        /// KB login is skipped, other windows go to answer. script runs once the home page has loaded.
        /// </summary>
        /// <returns>For each login window shown, whether the main window was visible then.</returns>
        private static List<bool> WithMainWindow(Action<MainForm> script, Action<Form> answer)
        {
            Call("/test/paid?UID=demo");
            int kbAsked = 0;
            var mainShownAtLogin = new List<bool>();
            using (var main = new MainForm())
                Answering(f =>
                {
                    if (f is LoginForm)
                    {
                        mainShownAtLogin.Add(main.Visible);
                        Field<TextBox>(f, "txtID").Text = "demo";
                        Field<TextBox>(f, "txtPW").Text = "demo1234";
                        Field<Button>(f, "btnLogin").PerformClick();
                    }
                    else if (f is KBLogin)
                    {
                        f.Close();
                        kbAsked++;
                    }
                    else answer(f);
                }, () =>
                {
                    main.Show();
                    Until(() => kbAsked > 0);
                    script(main);
                    // Each login's home page asks for the KB login (so that none is left to open later).
                    Until(() => kbAsked == mainShownAtLogin.Count);
                });
            // The program closes its dialogs without disposing them: they would stay in Application.OpenForms.
            foreach (Form f in Application.OpenForms.Cast<Form>().ToArray()) f.Dispose();
            return mainShownAtLogin;
        }

        [Fact]
        public void TheMainWindowShowsTheBoardsAndEachRibbonButtonOpensItsPageOrDialog()
        {
            var tabs = new Dictionary<string, Type>
            {
                { "krgbtnAPT", typeof(SaleAPT) }, { "krgbtnVL", typeof(SaleVL) }, { "krgbtnROOM", typeof(SaleRoom) }, { "krgbtnETC", typeof(SaleOffice) },
                { "krgbtnFavori", typeof(FavoriForm) }, { "krgbtnMySale", typeof(MySales) }, { "krgbtnPDF", typeof(DocPrintList) },
                { "krgbtnPlace", typeof(PlaceStore) }, { "krgbtnMap", typeof(PlaceMap) }, { "kryptonRibbonGroupButton1", typeof(ExcelConfig) },
                { "kryptonRibbonGroupButton3", typeof(KBSaleAPT) }, { "kryptonRibbonGroupButton7", typeof(KBSaleVL) },
                { "kryptonRibbonGroupButton5", typeof(KBSaleRoom) }, { "kryptonRibbonGroupButton6", typeof(KBSaleOffice) },
            };
            var dialogs = new Dictionary<string, Type>
            {
                { "krgbtnProfile", typeof(UserInfo) }, { "krgbtnArea", typeof(UserArea) }, { "kryptonRibbonGroupButton2", typeof(FavoriConfig) }, { "krMultiAccountMgr", typeof(MultiAccount) },
            };
            var opened = new List<Type>();
            var said = new List<string>();
            string shortcut = "http://127.0.0.1:8781/board/201.html";
            try
            {
                WithMainWindow(main =>
                {
                    // The home page's first board, its next page (the rows after the last one shown), a row's link in the page's viewer.
                    Control home = Workspace(main).AllPages()[0].Controls[0];
                    var viewer = Field<NewsListViewer>(home, "newsViewer1");
                    var news = Field<ListView>(viewer, "lvNews");
                    Until(() => news.Items.Count == 5);
                    Field<Button>(viewer, "kbtnNext").PerformClick();
                    Assert.Equal(new[] { "2025-03-20", "2025-03-02" }, news.Items.Cast<ListViewItem>().Select(i => i.Text));
                    news.Items[0].Selected = true;
                    Click(news);
                    Assert.Equal("http://127.0.0.1:8781/board/102.html", Field<BaseWebViewer>(home, "mainWebViewer").WebView.Source.AbsoluteUri);

                    foreach (var tab in tabs)
                    {
                        Press(main, tab.Key);
                        Assert.IsType(tab.Value, SelectedPage(main));
                    }
                    Press(main, "krgbtnAPT");
                    Assert.IsType<SaleAPT>(SelectedPage(main));
                    Assert.Equal(1 + tabs.Count, Workspace(main).PageCount);

                    foreach (var dialog in dialogs) Press(main, dialog.Key);
                    var favorites = main.kryptonRibbonGroup3.Items.Cast<KryptonRibbonGroupTriple>().SelectMany(t => t.Items).Cast<KryptonRibbonGroupButton>().ToList();
                    Assert.Equal(new[] { "네이버부동산", "Kakao Map" }, favorites.Select(b => b.TextLine1));
                    Press(favorites[1]);
                    Assert.Equal(shortcut, Field<Microsoft.Web.WebView2.WinForms.WebView2>(SelectedPage(main), "webView").Source.AbsoluteUri);
                }, f =>
                {
                    if (BoxText(f) != null) said.Add(BoxText(f));
                    else opened.Add(f.GetType());
                    if (f is UserArea) Field<Button>(f, "kbtnSave").PerformClick();
                    else if (f is FavoriConfig)
                    {
                        Field<TextBox>(f, "txtName").Text = "Kakao Map";
                        Field<TextBox>(f, "txtURL").Text = shortcut;
                        Field<ComboBox>(f, "cbImage").SelectedIndex = 0;
                        Field<Button>(f, "kbtnSave").PerformClick();
                        f.Close();
                    }
                    else f.Close();
                });
            }
            finally
            {
                using (var db = new LiteDAL())
                    foreach (System.Data.DataRow added in db.GetFavoriList().Select("FavoriName = 'Kakao Map'"))
                        db.SetFavoriDelete(added["FavoriSeq"].ToString());
            }

            Assert.Equal(dialogs.Values, opened);
            Assert.Contains("사용자 지역을 수정하였습니다.", said);
        }

        [Fact]
        public void TheListingMenusReachTheLeftViewerAndThePlaceAndDocumentPages()
        {
            WithMainWindow(main =>
            {
                // 상세보기, 상권분석 and 문서출력 of a listing's menu, as BaseForm calls them.
                main.LeftDockDataViewer("https://fin.land.naver.com/articles/2502000101");
                Control left = Field<KryptonDockingManager>(main, "kryptonDockingManager")["Control"].DockspaceControl;
                Assert.True(left.Visible);
                Assert.Equal("https://fin.land.naver.com/articles/2502000101", ((BaseWebViewer)left.Controls[0].Controls[0]).WebView.Source.AbsoluteUri);

                main.MainPageDockOpenFocus("Place.Main", "상권분석", "역삼동 804", "127.0364,37.5006");
                Assert.Contains("역삼역 2호선", Field<App.GaltaFen.ObdaroTable>(SelectedPage(main), "placeTable").tbModel.Rows.Select(r => r.Cells[0].Text));
                main.MainPageDockOpenFocus("DocPDF.Main", "문서출력", "역삼동 754");
                var docs = Field<App.GaltaFen.ObdaroTable>(SelectedPage(main), "docTable");
                Assert.Equal(2, docs.tbModel.Rows.Count);

                // An open page is brought back with the new search.
                main.MainPageDockOpenFocus("Place.Main", "상권분석", "역삼동 721", "127.0372,37.4963");
                Assert.IsType<PlaceStore>(SelectedPage(main));
                Assert.Equal(3, Workspace(main).PageCount);
            }, f => f.Close());
        }

        [Fact]
        public void LogoutReturnsToTheLoginWindow()
        {
            string asked = null;
            var mainShownAtLogin = WithMainWindow(main =>
            {
                Press(main, "krgbtnAPT");
                Press(main, "krgbtnLogOut");
                // Logged in again there: the main window is back with its home page only.
                Assert.True(main.Visible);
                Assert.Equal(1, Workspace(main).PageCount);
            }, box =>
            {
                asked = BoxText(box);
                Field<Button[]>(box, "buttons")[0].PerformClick();
            });
            Assert.Equal("정말 로그아웃하시겠습니까?", asked);
            Assert.Equal(new[] { false, false }, mainShownAtLogin);
        }

        [Fact]
        public void ANewerVersionIsInstalledOnlyAfterOkThenDorbeRaStartsAndTheProgramEnds()
        {
            // The update is copied over the program's folder and DorbeRa.exe started from there: here the folder is a
            // temporary one whose DorbeRa.exe is a script that only notes it was started (a test runs no updater).
            string dir = Path.Combine(Path.GetTempPath(), "torlarel-update-" + Guid.NewGuid().ToString("N")) + "/";
            Directory.CreateDirectory(dir);
            File.WriteAllText(dir + "DorbeRa.exe", "#!/bin/sh\ntouch \"$(dirname \"$0\")/started\"\n");
            Process.Start("chmod", "+x " + dir + "DorbeRa.exe").WaitForExit();
            string zip = Path.Combine(TestEnv.FilesDir, "update.zip");
            File.Delete(zip);
            using (var archive = ZipFile.Open(zip, ZipArchiveMode.Create))
            using (var entry = new StreamWriter(archive.CreateEntry("new.txt").Open()))
                entry.Write("1.0.4.4");

            // Files an interrupted update left unpacked.
            Directory.CreateDirectory(dir + "UpdateFile/WinUpdate/WinUpdate");
            File.WriteAllText(dir + "UpdateFile/WinUpdate/WinUpdate/new.txt", "1.0.4.3");

            var said = new List<string>();
            MainForm main = null;
            Exception error = null;
            var setup = (AppDomainSetup)typeof(AppDomain).GetProperty("SetupInformationNoCopy", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(AppDomain.CurrentDomain);
            string bin = setup.ApplicationBase;
            Assert.Equal("1.0.4.3", GlobalData.AppUpdateVersion);
            Call("/test/version?Version=1.0.4.4&UpdateVersion=1.0.4.4");
            try
            {
                // On a thread of its own whose main window Application.Exit ends, as the program's.
                var thread = new Thread(() =>
                {
                    var host = new Form();
                    host.Shown += (s, e) => host.BeginInvoke(new Action(() =>
                    {
                        try
                        {
                            main = new MainForm { Today = int.Parse(DateTime.Now.ToString("yyyyMMdd")) };
                            Assert.NotEqual(IntPtr.Zero, main.Handle);
                            var tick = typeof(MainForm).GetMethod("updateCheckTimer_Tick", BindingFlags.NonPublic | BindingFlags.Instance);
                            setup.ApplicationBase = dir;
                            Answering(box =>
                            {
                                said.Add(BoxText(box));
                                Field<Button[]>(box, "buttons")[said.Count == 1 ? 1 : 0].PerformClick();
                            }, () =>
                            {
                                tick.Invoke(main, new object[] { null, null });
                                Assert.False(File.Exists(dir + "new.txt"));
                                tick.Invoke(main, new object[] { null, null });
                            });
                        }
                        catch (Exception ex) { error = ex; host.Close(); }
                    }));
                    Application.Run(host);
                });
                thread.SetApartmentState(ApartmentState.STA);
                thread.Start();
                Assert.True(thread.Join(30000), "the program did not end");
            }
            finally
            {
                setup.ApplicationBase = bin;
                Call("/test/version?Version=1.0.4.3&UpdateVersion=1.0.4.3");
            }
            Assert.Null(error);

            string ask = "새로운 버전이 있습니다. 업데이트 하시겠습니까?";
            Assert.Equal(new[] { ask, "업데이트 미실행시 비정상적인 데이타 출력이 될수도 있습니다.", ask }, said);
            Assert.Equal("1.0.4.4", File.ReadAllText(dir + "new.txt"));
            Assert.False(Directory.Exists(dir + "UpdateFile"));
            Until(() => File.Exists(dir + "started"));
            main.Dispose();
            Directory.Delete(dir, true);
        }
    }
}
