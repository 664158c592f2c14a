/*
 * Tests each main-window tab page by hosting it in a plain 1200 by 700 form and driving it through
 * its buttons, combo boxes, grid cells and public methods. The tests then check grid text, written
 * files and web view addresses. Data is seeded through LiteDAL before a page is built, so the page
 * finds it when it loads. Shared helpers find controls by name, read a grid column, click a grid's
 * button cell at computed coordinates, and answer modal boxes on a timer while recording their
 * titles. Several tests set GlobalData fields that pages read when shown, and some reset them
 * afterwards.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text;
using System.Windows.Forms;
using App.GaltaFen;
using App.GaltaFen.Models;
using App.RalriTec;
using ComponentFactory.Krypton.Toolkit;
using ClosedXML.Excel;
using Microsoft.Web.WebView2.Core;
using Microsoft.Web.WebView2.WinForms;
using Newtonsoft.Json;
using TorlaRel;
using Xunit;

namespace Tests
{
    /// <summary>The main window's tab pages, each hosted as MainForm.FormPageSetting hosts it.</summary>
    public class TabPageTests
    {
        public TabPageTests()
        {
            // Each test instance calls Ensure, but it prepares the environment only on the first
            // call, so test order does not matter.
            TestEnv.Ensure();
        }

        private static Form Host(Form page)
        {
            // Disposing this host also disposes the page, because it is a child control; that is
            // why callers wrap the result in using.
            var host = new Form { ClientSize = new Size(1200, 700) };
            // TopLevel must be false before Parent is set, because WinForms refuses to add a
            // top-level form to another control.
            page.TopLevel = false;
            page.FormBorderStyle = FormBorderStyle.None;
            page.Dock = DockStyle.Fill;
            page.Parent = host;
            page.Show();
            host.Show();
            return host;
        }

        /// <summary>
        /// Searches all descendants, not only direct children. It throws if no control has the
        /// name, and the cast fails if that control has another type.
        /// </summary>
        private static T Find<T>(Control page, string name) where T : Control => (T)page.Controls.Find(name, true)[0];

        private static void Click(Control page, string name) => Find<Button>(page, name).PerformClick();

        /// <summary>
        /// One cell's text per row, in the grid's current row order, taken from the column with
        /// that key.
        /// </summary>
        private static string[] Column(ObdaroTable grid, string key) => grid.tbModel.Rows.Select(r => r.Cells[key].Text).ToArray();

        /// <summary>A left click on the button cell of the column key in row (header 35 px, rows 30 px, inside a 1 px border).</summary>
        private static void Press(ObdaroTable grid, string key, int row)
        {
            // Counts the columns before the first one whose key matches. A missing key therefore
            // gives the column count rather than a valid index.
            int col = grid.colModel.Columns.TakeWhile(c => c.Key != key).Count();
            // Finds the horizontal middle of the column: the 1 px border, plus the widths of all
            // earlier columns, plus half its own width. For example, earlier widths 40 and 100 and
            // an own width of 60 give 1 + 140 + 30 = 171.
            int x = 1 + grid.colModel.Columns.Take(col).Sum(c => c.Width) + grid.colModel.Columns[col].Width / 2;
            // Finds the vertical middle of the row: border 1, header 35, 30 for each earlier row,
            // then 15; row 2 gives 1 + 35 + 60 + 15 = 111. OnMouseClick is protected, so it is
            // invoked through reflection on the inner grid to run its click handling without a
            // real pointer.
            typeof(Control).GetMethod("OnMouseClick", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(grid.tbGrid, new object[] { new MouseEventArgs(MouseButtons.Left, 1, x, 1 + 35 + 30 * row + 15, 0) });
        }

        /// <summary>Runs act, giving answer to each message box it opens; the boxes' titles.</summary>
        private static List<string> Answer(Action act, DialogResult answer = DialogResult.OK)
        {
            var titles = new List<string>();
            // A WinForms timer ticks on this thread's message loop, which a modal box keeps
            // pumping. The ticks therefore run while act is blocked inside a dialog call.
            using (var timer = new Timer { Interval = 200 })
            {
                // Every 200 ms, each open modal form has its title recorded and its DialogResult
                // set, which closes it. The forms are copied to an array first, so OpenForms is
                // not enumerated while boxes close.
                timer.Tick += (s, e) => { foreach (Form box in Application.OpenForms.Cast<Form>().Where(f => f.Modal).ToArray()) { titles.Add(box.Text); box.DialogResult = answer; } };
                timer.Start();
                // The timer is disposed once act returns, so a box opened after that is not
                // answered.
                act();
            }
            return titles;
        }

        /// <summary>
        /// A sale listing with fixed details, where only the number and name vary.
        /// </summary>
        private static ArticleList Listing(string no, string name) => new ArticleList { articleNo = no, articleName = name, tradeTypeName = "매매", dealOrWarrantPrc = "12억", floorInfo = "5/15", realtorName = "역삼공인중개사사무소" };

        [Fact]
        public void AnAdWindowRequestAsksTheMainWindowForACoupangPage()
        {
            var asked = new List<string>();
            using (var form = new Form())
            {
                // The callback receives the page type and URL the viewer asks for; recording them
                // lets the test check that request.
                var viewer = new BaseWebViewer((type, url) => asked.Add(type + " " + url)) { Dock = DockStyle.Fill };
                form.Controls.Add(viewer);
                viewer.ADBottomVisible();
                form.Show();

                // No page runs in the WebView2 stand-in: the request is raised as a page would.
                CoreWebView2 core = viewer.webViewAdBottom.CoreWebView2;
                // Handled starts false, so the assertion below shows that the viewer's handler
                // claimed the request.
                var request = new CoreWebView2NewWindowRequestedEventArgs { Uri = "http://ads.example/item/7" };
                // Reads the event's backing delegate field through reflection, so that all
                // subscribed handlers can be called directly.
                var handlers = (EventHandler<CoreWebView2NewWindowRequestedEventArgs>)typeof(CoreWebView2)
                    .GetField("NewWindowRequested", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(core);
                handlers(core, request);

                Assert.True(request.Handled);
                Assert.True(viewer.webViewAdBottom.Visible);
                // Expects exactly one request, formatted as the type, a space, then the URL.
                Assert.Equal(new[] { "AdCoupangPage http://ads.example/item/7" }, asked);
            }
        }

        [Fact]
        public void WebPageTabShowsItsAddressThenAnotherOrALocalFile()
        {
            var page = new CoupangPage("https://new.land.naver.com/");
            using (Host(page))
            {
                var view = Find<WebView2>(page, "webView");
                Assert.Equal("https://new.land.naver.com/", view.Source.AbsoluteUri);
                // A rooted path without a scheme is expected to end up as a file URI.
                page.PageUrl("/tmp/1146-2006-012345_A.pdf");
                Assert.Equal("file:///tmp/1146-2006-012345_A.pdf", view.Source.AbsoluteUri);
            }
        }

        [Fact]
        public void FavouritesListByTypeAndDeleteCheckedThenAll()
        {
            using (var db = new LiteDAL())
            {
                // Called with null before seeding; the exact row assertions below rely on the
                // favourites holding only what this test adds.
                db.SetFavoriArticleDel(null);
                // Listings saved as the listing screens save them, then bookmarked from an apartment and a KB villa screen.
                db.SetMySaleDataDetailData("", new[] { "T7001", "7002" }.Select(no => new MyDataList { articleList = new MyArticleList { articleNo = no }, list = new ArticleList() }).ToList());
                db.SetFavoriArticleManager("SaleAPT", "T7001", JsonConvert.SerializeObject(Listing("T7001", "역삼래미안")), new ArticleDetailData(), FavoriType.ADD);
                // A KB row keeps KB's own data, as KBSaleDataRow serialises it.
                var kb = new AptSalePropertyList { 매물일련번호 = 7002, 매물명 = "대림빌라", 매물거래구분 = "3", 매물거래구분명 = "월세", 월세보증금 = 2000, 월세가 = 70, 해당층수 = "3", 총층수 = 5, 공급면적 = "46.2", 전용면적 = 36, 중개업소명 = "역삼공인중개사사무소" };
                // Unlike the apartment row, this row gets no detail object.
                db.SetFavoriArticleManager("KBSaleVL", "7002", JsonConvert.SerializeObject(kb), null, FavoriType.ADD);
            }
            var page = new FavoriForm();
            using (Host(page))
            {
                var grid = Find<ObdaroTable>(page, "favoriTable");
                // The expected order puts 7002, which was added later, first.
                Assert.Equal(new[] { "7002", "T7001" }, Column(grid, "articleNo"));
                Assert.Equal("역삼래미안", grid.tbModel.Rows[1].Cells["articleName"].Text);
                // The villa row is mapped from its own field names. Its rent deposit goes into the
                // price column, its floor is shown as floor/total (3/5), and its name carries a
                // trailing space.
                Assert.Equal(new[] { "대림빌라 ", "월세", "2000", "70", "46.2", "36", "3/5", "역삼공인중개사사무소" },
                             new[] { "articleName", "tradeTypeName", "dealOrWarrantPrc", "rentPrc", "area1", "area2", "floorInfo", "realtorName" }.Select(key => grid.tbModel.Rows[0].Cells[key].Text));

                Find<ComboBox>(page, "cbSaleType").SelectedIndex = 1;   // 아파트
                // The type filter applies only on search; index 1 keeps the apartment bookmark and
                // drops the villa.
                Click(page, "kbtnSearch");
                Assert.Equal(new[] { "T7001" }, Column(grid, "articleNo"));

                // Index 0 lists every type again before deleting.
                Find<ComboBox>(page, "cbSaleType").SelectedIndex = 0;
                Click(page, "kbtnSearch");
                // Delete with nothing checked shows a single warning box, and both rows remain.
                Assert.Equal(new[] { "경고" }, Answer(() => Click(page, "kbtnDelete")));
                // Cell 0 holds the row's check box, and row 0 is 7002.
                grid.tbModel.Rows[0].Cells[0].Checked = true;
                // Not wrapped in Answer: with a row checked, delete must open no box, or the test
                // would hang, and it removes only that row.
                Click(page, "kbtnDelete");
                Assert.Equal(new[] { "T7001" }, Column(grid, "articleNo"));

                // Cancel on the confirmation leaves the remaining row in place.
                Answer(() => Click(page, "kbtnDeleteAll"), DialogResult.Cancel);
                Assert.Single(grid.tbModel.Rows);
                // OK confirms the delete and empties the grid; the confirmation is the only box
                // shown.
                Assert.Equal(new[] { "확인" }, Answer(() => Click(page, "kbtnDeleteAll")));
                Assert.Empty(grid.tbModel.Rows);
            }
        }

        [Fact]
        public void MyListingsAreFoundByNumberOrByWhatTheyHold()
        {
            using (var db = new LiteDAL())
            {
                db.SetMySaleDataDetailData("SaleAPT", new List<MyDataList>
                {
                    new MyDataList { articleList = new MyArticleList { articleNo = "T7101", articleName = "역삼마이하우스", tradeTypeName = "전세" }, list = new ArticleList() },
                    new MyDataList { articleList = new MyArticleList { articleNo = "T7102", articleName = "개포마이빌", tradeTypeName = "월세" }, list = new ArticleList() },
                });
                db.SetDetailInfoData("SaleVL", "1168010100", "T7103", "역삼동 123-6", "201호");   // a listing saved with its address only
            }
            var page = new MySales();
            using (Host(page))
            {
                var grid = Find<ObdaroTable>(page, "mySaleTable");
                // The text matches neither number but is part of both names, so both rows are
                // expected, in the order they were saved.
                Find<TextBox>(page, "txtSearch").Text = "마이";
                Click(page, "kbtnSearch");
                Assert.Equal(new[] { "역삼마이하우스", "개포마이빌" }, Column(grid, "articleName"));

                // A full listing number narrows the result to that one row.
                Find<TextBox>(page, "txtSearch").Text = "T7102";
                Click(page, "kbtnSearch");
                Assert.Equal(new[] { "월세" }, Column(grid, "tradeTypeName"));

                // No search text: every saved listing.
                Find<TextBox>(page, "txtSearch").Text = "";
                Click(page, "kbtnSearch");
                // Subset rather than equality, because other tests save listings to the same
                // database.
                Assert.Subset(new HashSet<string>(Column(grid, "articleNo")), new HashSet<string> { "T7101", "T7102", "T7103" });
            }
        }

        [Fact]
        public void ExcelSettingsSavedOrderAndUseAreWhatTheFavouritesExportPrints()
        {
            var page = new ExcelConfig();
            using (Host(page))
            {
                var grid = Find<ObdaroTable>(page, "excelTable");
                Find<ComboBox>(page, "cbSaleType").SelectedIndex = 8;   // 즐겨찾기
                // The first row's key before any change tells Change which way to move.
                string first = grid.tbModel.Rows[0].Cells["CellKey"].Text;
                void Change()   // the 1st column down one and the 3rd on/off; twice gives back the start
                {
                    // While the original key is still first, it is moved down from row 0;
                    // otherwise it is moved up from row 1. Two calls therefore give back the
                    // start.
                    bool down = grid.tbModel.Rows[0].Cells["CellKey"].Text == first;
                    // The focused cell marks the row that the up and down buttons move.
                    grid.tbGrid.FocusedCell = new CellPos(down ? 0 : 1, 1);
                    Click(page, down ? "kbtnDown" : "kbtnUp");
                    // Toggles the third row's use flag; two toggles restore it.
                    grid.tbModel.Rows[2].Cells["CHK"].Checked = !grid.tbModel.Rows[2].Cells["CHK"].Checked;
                    // Saving shows one box. The saved settings are what the export reads.
                    Assert.Equal(new[] { "완료" }, Answer(() => Click(page, "kbtnSave")));
                }
                Change();
                // Names of the used columns in grid order after the change; the export's header
                // row must match this list exactly.
                string[] used = grid.tbModel.Rows.Where(r => r.Cells["CHK"].Checked).Select(r => r.Cells["CellName"].Text).ToArray();
                try
                {
                    var details = new[] { "T7201", "T7202" }.Select(no => new ArticleDetailData { articleDetail = new ArticleDetail { articleNo = no } }).ToList();
                    var excel = new ExcelMgr(new List<ArticleList> { Listing("T7201", "역삼래미안"), Listing("T7202", "개포자이") }, details);
                    // Last, ExcelMgr releases the workbook as a COM object: the stand-in's are managed objects, so that throws after the save.
                    Assert.Throws<ArgumentException>(() => excel.FavoriExcelCreate());
                    // The workbook is written before the exception, so its path is still readable.
                    using (var book = new XLWorkbook(excel.FileDirName))
                    {
                        IXLWorksheet sheet = book.Worksheet("즐겨찾기");
                        // Row 2 holds the headers: only the used columns, in the saved order.
                        Assert.Equal(used, sheet.Row(2).CellsUsed().Select(c => c.GetString()));
                        // Worksheet columns are 1-based, hence the + 1; listings start at row 3.
                        int no = Array.IndexOf(used, "매물번호") + 1;
                        Assert.Equal(new[] { "T7201", "T7202" }, new[] { sheet.Cell(3, no).GetString(), sheet.Cell(4, no).GetString() });
                    }
                    // Runs only when every assertion passes, so a failing run leaves the file
                    // behind.
                    File.Delete(excel.FileDirName);
                }
                finally
                {
                    // Runs even on failure, restoring the saved order and flag for other tests and
                    // later runs.
                    Change();
                }
            }
        }

        [Fact]
        public void DocumentsOfTheCheckedPropertyAreIssuedFetchedAndShown()
        {
            // The text's UTF-16 big-endian bytes as uppercase hex without dashes, the form in
            // which the unit is expected inside the PDF.
            string Hex(string text) => BitConverter.ToString(Encoding.BigEndianUnicode.GetBytes(text)).Replace("-", "");
            // Issued documents are written to the personal folder, named PIN_code.pdf.
            string Issued(string name) => Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.Personal), name);
            // The payment numbers and password the issue reads. The password is changed later to
            // provoke a refusal.
            GlobalData.CashgateNum1 = "cg-demo-01";
            GlobalData.CashgateNum2 = "cg-demo-02";
            GlobalData.CashgatePw = "cgdemo!1";
            // The page reaches the main form through GlobalData, so one is set here and disposed
            // in finally.
            GlobalData.mMainForm = new MainForm();
            var page = new DocPrintList();
            try
            {
                using (Host(page))
                {
                    var grid = Find<ObdaroTable>(page, "docTable");
                    // Blank search text gives one warning box.
                    Assert.Equal(new[] { "경고" }, Answer(() => page.SearchTextSend(" ")));
                    page.SearchTextSend("역삼동 754");
                    // Two properties are expected at that address, listed by PIN.
                    Assert.Equal(new[] { "1146-2006-012345", "1146-2006-012346" }, Column(grid, "PinNumber"));

                    // Only the second row is checked, so only its documents should be issued.
                    grid.tbModel.Rows[1].Cells[0].Checked = true;
                    // Each checked box adds one document type, so A and B2 give two files.
                    Find<CheckBox>(page, "chkA").Checked = true;
                    Find<CheckBox>(page, "chkB2").Checked = true;
                    Click(page, "kbtnIssue");
                    foreach (string code in new[] { "A", "B2" })
                    {
                        // Read as text: the checks only look for ASCII markers and a hex string.
                        string pdf = File.ReadAllText(Issued("1146-2006-012346_" + code + ".pdf"));
                        File.Delete(Issued("1146-2006-012346_" + code + ".pdf"));
                        Assert.StartsWith("%PDF-", pdf);
                        Assert.Contains("(Document " + code + ")", pdf);
                        Assert.Contains(Hex("503호"), pdf);   // the unit, in the title made from the order's address
                    }
                    // No document is issued for the unchecked row.
                    Assert.False(File.Exists(Issued("1146-2006-012345_A.pdf")));

                    // Numbers the payment service refuses: its message, nothing fetched.
                    GlobalData.CashgatePw = "wrong";
                    // The refusal shows one box, and no file is written.
                    Assert.Equal(new[] { "오류" }, Answer(() => Click(page, "kbtnIssue")));
                    Assert.False(File.Exists(Issued("1146-2006-012346_A.pdf")));

                    // A property the reply gives no building name (null): the plain address, no empty brackets.
                    var order = new DocPDFData();
                    // Empty strings fill the other fields; only the address should reach Address1.
                    order.DocAdd("B2", "건물", "", "서울특별시 강남구 역삼동 736-1", "", "", "", "", null);
                    Assert.Equal("서울특별시 강남구 역삼동 736-1", order.OptionB2.Address1);
                }
            }
            finally
            {
                // Disposed and cleared so that later tests do not see a main form.
                GlobalData.mMainForm.Dispose();
                GlobalData.mMainForm = null;
            }
        }

        [Fact]
        public void PlacesNearAListingAreFoundKeptDroppedAndSoughtAgainWhenShown()
        {
            using (var db = new LiteDAL())
            {
                db.SetPlaceStoreData("1", "서울특별시 강남구 역삼동 736-3", "", "");
            }
            var page = new PlaceStore();
            using (Host(page))
            {
                ObdaroTable found = Find<ObdaroTable>(page, "placeTable"), kept = Find<ObdaroTable>(page, "savedTable");
                // Blank text with a position still gives one warning.
                Assert.Equal(new[] { "경고" }, Answer(() => page.SearchTextSend(" ", "127.0366,37.5007")));
                page.SearchTextSend("카페", "127.0366,37.5007");   // 역삼동's centre
                // Each result carries its distance from the given position, and the nearer one is
                // expected first.
                Assert.Equal(new[] { "역삼중앙카페 194m", "역삼스퀘어 카페 422m" }, found.tbModel.Rows.Select(r => r.Cells["name"].Text + " " + r.Cells["distance"].Text));

                // The count before adding, which is also the index the added row will get.
                int before = kept.tbModel.Rows.Count;
                // Presses the add button of the first result, which appends that result to the
                // kept table.
                Press(found, "ADDbtn", 0);
                // The kept row shows the address without its first two parts.
                Assert.Equal("역삼중앙카페 역삼동 736-3", kept.tbModel.Rows.Last().Cells["DisplayName"].Text + " " + kept.tbModel.Rows.Last().Cells["AbbrAddress"].Text);
                // The new row sits at index before; pressing its delete button restores the count.
                Press(kept, "DELbtn", before);
                Assert.Equal(before, kept.tbModel.Rows.Count);

                // Asked again from a listing while the tab is open: MainForm leaves text and position, then shows the tab.
                page.Hide();
                GlobalData.PlaceStoreSearchText = "초등학교";
                GlobalData.PlaceStorePosition = "127.0557,37.4819";   // 개포동
                // Showing the page again runs the search from the GlobalData text and position.
                page.Show();
                Assert.Equal("개포초등학교", found.tbModel.Rows[0].Cells["name"].Text);
                // The shared search text is cleared once it has been used.
                Assert.Equal("", GlobalData.PlaceStoreSearchText);
            }
        }

        [Fact]
        public void AreaMapShowsTheAreaSelectedWhenTheTabIsShown()
        {
            // A fresh AreaData with nothing chosen yet.
            GlobalData.AreaCode = new AreaData();
            var page = new PlaceMap();
            Form host = null;
            // Showing the page warns once. The host is assigned inside the lambda so that it can
            // still be disposed afterwards.
            Assert.Equal(new[] { "경고" }, Answer(() => host = Host(page)));   // no area chosen yet
            using (host)
            {
                var view = Find<WebView2>(page, "WebView");
                // An admin picks from tb_area's rows (개포동 first); a regular user from the user's areas, codes and names only (역삼동).
                foreach (var user in new[] { ("1", "개포동,37.4783,127.0574"), ("2", "역삼동,37.5006,127.0366") })
                {
                    GlobalData.user = new UserLoginData { SiteAuthCD = user.Item1 };
                    GlobalData.userAreaList = new List<UserAreaList> { new UserAreaList { AreaMainCD = "1100000000", AreaMainNM = "서울특별시", AreaSubCD = "1168000000", AreaSubNM = "강남구", AreaDetailCD = "1168010100", AreaDetailNM = "역삼동" } };
                    var combos = new[] { new KryptonComboBox(), new KryptonComboBox(), new KryptonComboBox() };
                    // Only the manager's effect on the boxes and shared state matters; the
                    // instance itself is not kept.
                    new AreaComboMgr(combos[0], combos[1], combos[2]);
                    // Picks index 1 at each of the three levels, top to bottom.
                    foreach (var combo in combos) combo.SelectedIndex = 1;
                    page.Hide();
                    // Hiding and showing the page makes it rebuild its address from the current
                    // selection.
                    page.Show();
                    // The link carries the name, then latitude, then longitude.
                    Assert.Equal(new Uri("https://map.kakao.com/link/map/" + user.Item2), view.Source);
                }
                // Cleared so that later tests see no logged-in user.
                GlobalData.user = null;
            }
        }
    }
}
