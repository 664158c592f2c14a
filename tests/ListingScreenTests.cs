/*
 * Runs the listing screens end to end inside a real MainForm. Each screen is hosted borderless and
 * driven through its combos, filter popup, grid clicks and context-menu handlers. The results are
 * checked through the rows its grids end up holding. Hosted reaches each screen's private controls
 * by reflection on BaseForm. It waits by pumping messages until the loading overlay hides or a
 * condition holds. Alert closes the message box that an action opens and returns its text. Favori
 * sets or clears a bookmark in the local database. Some tests first clear, and then read back,
 * detail finds stored by the screens.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using App.GaltaFen;
using App.GaltaFen.Models;
using App.RalriTec;
using TorlaRel;
using Xunit;

namespace Tests
{
    public class ListingScreenTests
    {
        public ListingScreenTests()
        {
            TestEnv.Ensure();
        }

        /// <summary>
        /// The back colour of a bookmarked listing's row, compared against its RowStyle.
        /// </summary>
        private static readonly Color BookMarkColor = Color.FromArgb(200, 255, 227);
        /// <summary>
        /// Used for every reflective lookup here, so private and public members are both found.
        /// </summary>
        private const BindingFlags Any = BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance;

        /// <summary>A listing screen hosted as MainForm hosts a page: borderless, filling a window.</summary>
        private sealed class Hosted : IDisposable
        {
            private readonly MainForm main = new MainForm { Width = 1280, Height = 860 };
            public readonly BaseForm Form;

            public Hosted(BaseForm form)
            {
                // Screens read the logged-in user and the area data from GlobalData, so both are
                // set before anything is shown.
                GlobalData.user = new UserLoginData { UserID = "demo", SiteAuthCD = "1" };
                GlobalData.AreaCode = new AreaData();
                // Shown, MainForm would open its login window (MainForm_Load); the screens need it only as the open main window.
                main.Load -= (EventHandler)Delegate.CreateDelegate(typeof(EventHandler), main, "MainForm_Load");
                main.Show();
                GlobalData.mMainForm = main;
                Form = form;
                // A form has to stop being top-level before it can be given a parent control.
                form.TopLevel = false;
                form.FormBorderStyle = FormBorderStyle.None;
                form.Dock = DockStyle.Fill;
                form.Parent = main;
                form.Show();
                // Lets the screen's load and first layout finish before the test drives it.
                Pump(200);
            }

            /// <summary>
            /// Reads a field declared on BaseForm, so every screen is reached the same way whatever
            /// its own type.
            /// </summary>
            public T Get<T>(string field) => (T)typeof(BaseForm).GetField(field, Any).GetValue(Form);
            public ObdaroTable Rows => Get<ObdaroTable>("detailTable");
            public ObdaroTable Sub => Get<PopupDetailViewer>("ucDetailViewer").subgrid;
            /// <summary>
            /// A column's cell texts in row order, taken from the listing grid unless another grid
            /// is given.
            /// </summary>
            public string[] Column(string key, ObdaroTable t = null) => (t ?? Rows).tbModel.Rows.Select(r => r.Cells[key].Text).ToArray();

            public void Pick(string combo, string text)
            {
                ComboBox cb = Get<ComboBox>(combo);
                // Selects by item text; a text that isn't there gives index -1, which clears the
                // selection.
                cb.SelectedIndex = cb.Items.Cast<object>().Select(i => i.ToString()).ToList().IndexOf(text);
                // A pick can start a load, such as the next area level's items, so each pick waits
                // for it.
                WaitLoading();
            }

            public void Area(string main, string sub, string detail)
            {
                // Set top level first, since each lower combo is searched by text after the one
                // above has been set.
                Pick("cbAreaMain", main); Pick("cbAreaSub", sub); Pick("cbAreaDetail", detail);
            }

            public void Search()
            {
                Get<Button>("kbtnSearch").PerformClick();
                WaitLoading();
            }

            /// <summary>Checks the item of that text in the popup's list of that name, the popup shown.</summary>
            public void Filter(string name, string item)
            {
                // psDeatilOption is the screen's filter popup; it is shown so that its viewer
                // exists and can be searched.
                PopupSearch ps = Get<PopupSearch>("psDeatilOption");
                ps.popup.Show(ps);
                Pump(100);
                // As in the popup tests, the viewer is the control hosted by the popup's first
                // ToolStrip item.
                var list = (CheckedListBox)((ToolStripControlHost)ps.popup.Items[0]).Control.Controls.Find(name, true)[0];
                list.SetItemChecked(list.Items.Cast<object>().Select(i => i.ToString()).ToList().IndexOf(item), true);
                // The checked state stays after closing, and the next Search filters by it.
                ps.popup.Close();
            }

            /// <summary>Clicks (or double-clicks) a cell as the mouse would: header 35 px, rows 30 px.</summary>
            public void Click(ObdaroTable t, int row, string key, bool twice = false)
            {
                var cols = t.colModel.Columns.Cast<Column>().ToList();
                int c = cols.FindIndex(x => x.Key == key);
                // Hidden and zero-width columns are left out of the widths summed before the
                // target column.
                int x0 = 1 + cols.Take(c).Where(x => x.Visible && x.Width > 0).Sum(x => x.Width) + cols[c].Width / 2;
                // A row's middle is at 1 + 35 + row × 30 + 15, so row 2 is at 111; a double click
                // also passes a click count of 2.
                typeof(Control).GetMethod(twice ? "OnMouseDoubleClick" : "OnMouseClick", Any)
                    .Invoke(t.tbGrid, new object[] { new MouseEventArgs(MouseButtons.Left, twice ? 2 : 1, x0, 1 + 35 + row * 30 + 15, 0) });
                WaitLoading();
            }

            public void Menu(string handler)
            {
                // Menu handlers are private and take a sender and EventArgs; they are called here
                // with a null sender.
                typeof(BaseForm).GetMethod(handler, Any).Invoke(Form, new object[] { null, EventArgs.Empty });
            }

            public void WaitLoading()
            {
                // This first pump lets the loading overlay appear before its visibility is tested.
                Pump(50);
                Control loading = Get<Control>("ucLoading");
                // Waits at most 20 seconds for the overlay to hide; a timeout doesn't throw, so
                // the test's own asserts fail instead.
                for (DateTime end = DateTime.Now.AddSeconds(20); loading.Visible && DateTime.Now < end;) Pump(20);
                Pump(50);
            }

            public void WaitFor(Func<bool> done)
            {
                // Polls a condition instead of the overlay, with the same 20-second limit and no
                // exception on timeout.
                for (DateTime end = DateTime.Now.AddSeconds(20); !done() && DateTime.Now < end;) Pump(20);
            }

            public void Dispose()
            {
                // The popup is disposed by hand first, then the screen, then the host window.
                Get<PopupSearch>("psDeatilOption").popup.Dispose();
                Form.Dispose();
                main.Dispose();
            }
        }

        private static void Pump(int ms)
        {
            // Processes messages in a loop with short sleeps, so timers and queued UI work on this
            // thread get to run for the given time.
            for (DateTime end = DateTime.Now.AddMilliseconds(ms); DateTime.Now < end; System.Threading.Thread.Sleep(5)) Application.DoEvents();
        }

        /// <summary>Runs act, closing the message box it shows; returns the box's text.</summary>
        private static string Alert(Action act)
        {
            // A modal box blocks act, so a timer on the same thread finds the box by its type
            // name, reads its private text and closes it, which lets act return.
            string text = null;
            using (var timer = new Timer { Interval = 100 })
            {
                timer.Tick += (s, e) =>
                {
                    Form box = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.GetType().Name == "MessageBoxForm");
                    // Ticks that come before the box opens do nothing.
                    if (box == null) return;
                    text = (string)box.GetType().GetField("msgbox_text", Any).GetValue(box);
                    box.Close();
                };
                timer.Start();
                act();
            }
            // Null when act opened no box.
            return text;
        }

        private static void Favori(string saleType, string articleNo, bool on)
        {
            using (var db = new LiteDAL())
            {
                // Deleting first means an add never duplicates the bookmark, and passing false
                // just clears it.
                db.SetFavoriArticleDel(new List<string> { articleNo });
                if (on) db.SetFavoriArticleManager(saleType, articleNo, "", null, FavoriType.ADD);
            }
        }

        [Fact]
        public void NaverSearchOfAnAreaTakesThePopupsFiltersAndShowsBookmarks()
        {
            // Bookmarks one villa listing under SaleVL; the finally block removes it even when an
            // assert fails.
            Favori("SaleVL", "2502000107", true);
            try
            {
                // The three screens run one after another, each in its own host, which is disposed
                // before the next one starts.
                foreach (BaseForm form in new BaseForm[] { new SaleVL(), new SaleRoom(), new SaleOffice() })
                {
                    using (var s = new Hosted(form))
                    {
                        s.Area("서울특별시", "강남구", "역삼동");
                        s.Filter("chkSaleType", "월세");
                        s.Search();
                        Assert.NotEmpty(s.Column("articleNo"));
                        Assert.All(s.Column("tradeName"), t => Assert.Equal("월세", t));
                        // Only the bookmarked listing has the bookmark colour; every other row
                        // must have a different colour or no style at all.
                        Assert.All(s.Rows.tbModel.Rows, r => Assert.Equal(r.Cells["articleNo"].Text == "2502000107", r.RowStyle?.BackColor == BookMarkColor));
                        // The bookmark is stored under SaleVL, and only the villa screen is
                        // required to list that number.
                        if (form is SaleVL) Assert.Contains("2502000107", s.Column("articleNo"));
                    }
                }
            }
            finally
            {
                Favori("SaleVL", "2502000107", false);
            }
        }

        [Fact]
        public void ApartmentComplexesLoadWhenCheckedAndTheDongSizeAndVerificationFiltersNarrowThem()
        {
            using (var s = new Hosted(new SaleAPT()))
            {
                s.Area("서울특별시", "강남구", "역삼동");
                s.Search();
                // Complexes appear in mainTable; the listings of the chosen or checked complexes
                // appear in detailTable.
                ObdaroTable complexes = s.Get<ObdaroTable>("mainTable");
                Assert.Equal(new[] { "역삼래미안", "역삼푸르지오", "역삼센트럴오피스텔" }, s.Column("ComplexName", complexes));

                // Clicking the first complex's name loads its three listings.
                s.Click(complexes, 0, "ComplexName");
                Assert.Equal(new[] { "2501000101", "2501000103", "2501000104" }, s.Column("articleNo"));
                // Checking the second complex adds its listings to the first's, six in all.
                s.Click(complexes, 1, "Check");
                Assert.Equal(6, s.Column("articleNo").Length);

                // Each pick narrows the listings shown; picking 전체 lifts the dong filter before
                // the size filter is tried.
                s.Pick("cbDongGubun", "역삼푸르지오 202동");
                Assert.Equal(new[] { "2501000202" }, s.Column("articleNo"));
                s.Pick("cbDongGubun", "전체");
                s.Pick("cbPyung", "112A㎡ / 84.9㎡ (34평)");
                Assert.Equal(new[] { "2501000101" }, s.Column("articleNo"));
                s.Pick("cbSaleRank", "전화확인 5순위");
                Assert.Equal(new[] { "2501000104" }, s.Column("articleNo"));
                // Picking the entry that is the complex's name rather than a size is refused with
                // this message.
                Assert.Equal("평수를 선택해주세요.", Alert(() => s.Pick("cbPyung", "역삼푸르지오")));
            }
        }

        [Fact]
        public void KBSearchListsEachKindAndTheApartmentsUnitLookupAndDetailPanel()
        {
            // Each KB screen, paired with the kind name and row count it should list for the area.
            var kinds = new (BaseForm form, string kind, int count)[] { (new KBSaleVL(), "빌라", 4), (new KBSaleRoom(), "원룸", 3), (new KBSaleOffice(), "사무실", 2) };
            foreach (var (form, kind, count) in kinds)
            {
                using (var s = new Hosted(form))
                {
                    s.Area("서울특별시", "강남구", "역삼동");
                    s.Search();
                    Assert.Equal(Enumerable.Repeat(kind, count), s.Column("EstateTypeName"));
                }
            }

            using (var s = new Hosted(new KBSaleAPT()))
            {
                s.Area("서울특별시", "강남구", "역삼동");
                s.Search();
                ObdaroTable complexes = s.Get<ObdaroTable>("mainTable");
                Assert.Equal(new[] { "역삼래미안", "역삼푸르지오" }, s.Column("ComplexName", complexes));
                s.Click(complexes, 0, "ComplexName");
                // Units with no known number show 검색하기 in its place.
                Assert.Equal(new[] { "1201", "1201", "검색하기", "검색하기" }, s.Column("HoNumber"));

                // Clicking that cell looks the unit up and replaces the text with the 호 it found.
                s.Click(s.Rows, 2, "HoNumber");
                Assert.Equal("703호", s.Column("HoNumber")[2]);
                // Double-clicking an address fills the detail panel with the offers at it, here
                // two at 1201호.
                s.Click(s.Rows, 0, "SaleAdress", true);
                Assert.Equal(new[] { "245000", "240000" }, s.Column("WarrantPrc", s.Sub));
                Assert.Equal(new[] { "1201호", "1201호" }, s.Column("DetailAddress", s.Sub));

                // A complex the service gives no offers for falls back to the unit lookup, where neither offer nor basic info has a 호.
                s.Sub.DataClear();
                s.Form.KBArticleDataSerch("31000104", "0", "");
                Assert.Equal(new[] { "" }, s.Column("DetailAddress", s.Sub));
            }
        }

        [Fact]
        public void DetailPanelListsTheSameAddressOffersAndItsFindButtonFillsFindDetail()
        {
            // The KB unit lookup of the villa at 역삼동 736-12 keeps its 호 for the find button.
            using (var kb = new Hosted(new KBSaleVL()))
            {
                kb.Area("서울특별시", "강남구", "역삼동");
                kb.Search();
                // The row is found by listing number, since this test doesn't rely on row order.
                int row = Array.IndexOf(kb.Column("articleNo"), "31000802");
                kb.Click(kb.Rows, row, "HoNumber");
                Assert.Equal("302호", kb.Column("HoNumber")[row]);
            }

            using (var db = new LiteDAL())
                db.SetDetailInfoData("SaleVL", "1168010100", "2502000101", "", "");   // forget an earlier run's find
            using (var s = new Hosted(new SaleVL()))
            {
                s.Area("서울특별시", "강남구", "역삼동");
                s.Search();
                // The first listing starts with no find.
                Assert.Equal(("2502000101", ""), (s.Column("articleNo")[0], s.Column("FindDetail")[0]));
                // A click comes before the double click, as it would with a mouse.
                s.Click(s.Rows, 0, "SaleAdress");
                s.Click(s.Rows, 0, "SaleAdress", true);
                // The panel fills after the double click returns, so the test polls until it has
                // two rows.
                s.WaitFor(() => s.Sub.tbModel.Rows.Count == 2);
                Assert.Equal(new[] { "2502000101", "2502000102" }, s.Column("articleno", s.Sub));

                // The find writes the 호 from the KB lookup into the listing's FindDetail and into
                // every offer row; KB's 302호 comes back as 302 호.
                s.Get<PopupDetailViewer>("ucDetailViewer").btnHeaderDetailFind.PerformClick();
                Assert.Equal("302 호", s.Column("FindDetail")[0]);
                Assert.All(s.Column("DetailAddress", s.Sub), a => Assert.Equal("302 호", a));

                // A panel holding no offers has nothing to find by.
                s.Sub.DataClear();
                Assert.Equal("죄송합니다. 주소를 찾을수 없습니다.", Alert(s.Get<PopupDetailViewer>("ucDetailViewer").btnHeaderDetailFind.PerformClick));
            }

            // An apartment's address is shown with "[name building] " before it; after its find, it is shown once still.
            using (var kb = new Hosted(new KBSaleAPT()))
            {
                kb.Area("서울특별시", "강남구", "역삼동");
                kb.Search();
                kb.Click(kb.Get<ObdaroTable>("mainTable"), 0, "ComplexName");
                kb.Click(kb.Rows, 0, "SaleAdress", true);   // keeps the units of 역삼래미안 101
            }
            using (var db = new LiteDAL())
                db.SetDetailInfoData("SaleAPT", "1168010100", "2501000101", "", "");
            using (var s = new Hosted(new SaleAPT()))
            {
                s.Area("서울특별시", "강남구", "역삼동");
                s.Search();
                s.Click(s.Get<ObdaroTable>("mainTable"), 0, "ComplexName");
                // The address text before the find, compared again after a fresh search.
                string shown = s.Column("SaleAdress")[0];
                s.Click(s.Rows, 0, "SaleAdress");
                s.Click(s.Rows, 0, "SaleAdress", true);
                s.WaitFor(() => s.Sub.tbModel.Rows.Count > 0);
                s.Get<PopupDetailViewer>("ucDetailViewer").btnHeaderDetailFind.PerformClick();
                // A fresh search and complex click reload the listings, so the asserts read what
                // the find saved.
                s.Search();
                s.Click(s.Get<ObdaroTable>("mainTable"), 0, "ComplexName");
                // The address is unchanged, and FindDetail holds 1201 호 from the KB unit looked up
                // above.
                Assert.Equal(("2501000101", shown, "1201 호"), (s.Column("articleNo")[0], s.Column("SaleAdress")[0], s.Column("FindDetail")[0]));
            }
        }

        [Fact]
        public void BookmarkFromTheMenuIsKeptAndShownOnTheNextSearch()
        {
            using (var s = new Hosted(new KBSaleRoom()))
            {
                s.Area("서울특별시", "강남구", "역삼동");
                s.Search();
                // Looks the row up again each time, because every search rebuilds the rows.
                Row Room() => s.Rows.tbModel.Rows.First(r => r.Cells["articleNo"].Text == "31000902");
                s.Click(s.Rows, s.Rows.tbModel.Rows.IndexOf(Room()), "SaleAdress");
                // Used on a listing that isn't bookmarked, the menu item adds a bookmark under
                // KBSaleRoom.
                s.Menu("kptKBContextMenuItemFavori_Click");
                s.Search();
                // After the next search, the BookMark cell reads 1 and the row has the bookmark
                // colour.
                Assert.Equal(("1", BookMarkColor), (Room().Cells["BookMark"].Text, Room().RowStyle?.BackColor));
                using (var db = new LiteDAL())
                    Assert.Contains("31000902", db.GetFavoriData("KBSaleRoom").Rows.Cast<System.Data.DataRow>().Select(r => r["ArticleNo"].ToString()));

                s.Click(s.Rows, s.Rows.tbModel.Rows.IndexOf(Room()), "SaleAdress");
                // The same item on a bookmarked listing removes the bookmark; after the search the
                // row has no style at all.
                s.Menu("kptKBContextMenuItemFavori_Click");
                s.Search();
                Assert.Equal(("", null), (Room().Cells["BookMark"].Text, Room().RowStyle));
            }
        }

        [Fact]
        public void SearchWithoutADetailAreaIsRefused()
        {
            using (var s = new Hosted(new SaleOffice()))
            {
                // With no area, and again with only two of the three levels chosen, the search is
                // refused and the grid stays empty.
                Assert.Equal("검색할 지역을 선택해주세요.", Alert(s.Get<Button>("kbtnSearch").PerformClick));
                s.Pick("cbAreaMain", "서울특별시");
                s.Pick("cbAreaSub", "강남구");
                Assert.Equal("검색할 지역을 선택해주세요.", Alert(s.Get<Button>("kbtnSearch").PerformClick));
                Assert.Empty(s.Column("articleNo"));
            }
        }

        [Fact]
        public void VerificationLabelsMapBackToTheirCodes()
        {
            using (var s = new Hosted(new SaleVL()))
            {
                foreach (string code in new[] { "MOBL", "OWNER", "NDOC1", "NDOC2", "DOCV2", "TEL", "DOC", "NONE" })
                {
                    // Turning each code into its label and back must give the same code.
                    Assert.Equal(code, s.Form.CheckverificationCode(s.Form.Checkverification(code)));
                }
                // 전체 maps to no code.
                Assert.Equal("", s.Form.CheckverificationCode("전체"));
            }
        }

        [Fact]
        public void KoreanPricesParseToManwon()
        {
            using (var s = new Hosted(new SaleVL()))
            {
                // 억 counts as 10000 and commas are dropped: 3억 5,000 gives 35000 and 12억 gives
                // 120000, while empty and null give 0.
                Assert.Equal(new[] { 35000, 120000, 5000, 0, 0 }, new[] { "3억 5,000", "12억", "5,000", "", null }.Select(s.Form.ChangeCheckInt));
                // CheckNullInt takes any object: a string is parsed the same way, an int passes
                // through unchanged, and null gives 0.
                Assert.Equal(new[] { 245000, 250, 0 }, new object[] { "24억 5,000", 250, null }.Select(s.Form.CheckNullInt));
            }
        }
    }
}
