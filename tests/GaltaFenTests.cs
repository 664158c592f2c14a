/*
 * Tests two controls on a bare form. The first is the search filter popup, whose getters turn
 * checked items and picked range steps into query strings. The second is the ObdaroTable grid,
 * which sorts on header clicks, renumbers its rows and raises button clicks. Input is simulated by
 * calling Control's protected On... raisers through reflection. The popup's inner viewer is
 * reached through its first ToolStrip item. Each popup layout is opened afresh in place of the
 * previous PopupSearch, so no checked state carries over between layouts.
 */
using System;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using App.GaltaFen;
using App.GaltaFen.Models;
using App.RalriTec;
using Xunit;

namespace Tests
{
    public class GaltaFenTests
    {
        public GaltaFenTests()
        {
            TestEnv.Ensure();
        }

        /// <summary>
        /// Invokes a protected event raiser, such as OnClick, by name, so the control's handlers
        /// run as they would on real input.
        /// </summary>
        private static void Raise(Control c, string method, EventArgs e) =>
            typeof(Control).GetMethod(method, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(c, new object[] { e });

        [Fact]
        public void FilterPopupGettersFollowWhatIsCheckedAndPicked()
        {
            using (var form = new Form())
            {
                PopupSearch ps = null;
                Control viewer = null;
                // Rebuilds the popup for one layout: disposes the old one, sets up and shows a new
                // one from the form, then pumps messages so the hosted viewer exists before it is
                // searched.
                void Open(EnumSaleType layout)
                {
                    ps?.popup.Dispose();   // not in the form: closing alone leaves it to a finalizer, which Mono's WinForms can't run
                    form.Controls.Clear();
                    ps = new PopupSearch();
                    ps.PageSetting(layout);
                    form.Controls.Add(ps);
                    form.Show();
                    ps.popup.Show(ps);
                    Application.DoEvents();
                    viewer = ((ToolStripControlHost)ps.popup.Items[0]).Control;
                }
                // Searches the viewer's whole control tree and takes the first match; a name that
                // isn't found throws.
                T Find<T>(string name) where T : Control => (T)viewer.Controls.Find(name, true)[0];
                void Check(string list, int index, bool on) => Find<CheckedListBox>(list).SetItemChecked(index, on);
                // Clicks the step label whose text matches, inside the named range box.
                void Pick(string range, string step) => Raise(Find<RangeBoxList>(range).Controls.Cast<Control>().First(l => l.Text == step), "OnClick", EventArgs.Empty);

                Open(EnumSaleType.SaleAPT);
                // With nothing checked, the sale option lists every apartment type and the sale
                // type is empty.
                Assert.Equal(("APT:ABYG:JGC:OPST:OBYG:JGB", ""), (ps.SearchSaleOption(), ps.SearchSaleTypeOption()));
                Check("chkList", 1, true); Check("chkList", 3, true);
                Check("chkSaleType", 1, true); Check("chkSaleType", 2, true);
                Check("chkSaleOption", 1, true);
                // The first pick sets the lower bound and the second the upper: 1억 and 3억 become
                // 10000 and 30000.
                Pick("ucSalePrice", "1억"); Pick("ucSalePrice", "3억");
                Pick("ucArea", "20평"); Pick("ucArea", "20평");
                // Checking items 1 and 3 narrows the option to APT:JGC, and checked option 1 puts
                // DUPLEX in the second of eight colon-separated fields.
                Assert.Equal(("APT:JGC", "A1:B1", ":DUPLEX::::::"), (ps.SearchSaleOption(), ps.SearchSaleTypeOption(), ps.SearchSaleETCOption()));
                Assert.Equal(("10000", "30000"), (ps.GetSalePriceMin(), ps.GetSalePriceMax()));
                Assert.Equal(("66", "99"), (ps.GetAreaeMin(), ps.GetAreaMax()));   // 20평 picked twice searches 20~30평
                Find<Control>("ktxtAreaMin").Text = "20평";                          // typed text that isn't a number: the picked 20평
                Assert.Equal("66", ps.GetAreaeMin());
                Check("chkList", 1, false); Check("chkList", 3, false);             // the last one cleared: 전체 again
                Check("chkSaleType", 0, true);                                      // 전체 clears the others
                Assert.Equal(("APT:ABYG:JGC:OPST:OBYG:JGB", ""), (ps.SearchSaleOption(), ps.SearchSaleTypeOption()));

                Open(EnumSaleType.SaleVL);
                Check("chkList", 1, true); Check("chkSaleType", 3, true);
                // The room count is set by checking a radio button inside the RadioBoxList's top
                // panel, which puts TWOROOM into the extra options.
                Find<RadioBoxList>("rdRoomOption").Controls.Find("flpTop", true)[0].Controls.OfType<RadioButton>().First(r => r.Text == "2개").Checked = true;
                Pick("ucMonth", "50만");
                Assert.Equal(("VL", "B2", ":TWOROOM::::::"), (ps.SearchSaleOption(), ps.SearchSaleTypeOption(), ps.SearchSaleETCOption()));
                // Only a lower monthly step was picked, so the upper bound stays at 900000000, the
                // same value the fee range shows after the reset below.
                Assert.Equal(("50", "900000000"), (ps.GetMonthMin(), ps.GetMonthMax()));

                Open(EnumSaleType.SaleRoom);
                // The room layout starts with SMALLSPCRENT in the eighth of the room option
                // string's ten fields.
                Assert.Equal(":::::::SMALLSPCRENT::", ps.SearchSaleETCRoomOption());
                Check("chkSaleOption", 4, true);
                // Item 4 in the room layout's option list is 큰길가, which maps to MAINROAD.
                Assert.Equal(("큰길가", ":MAINROAD::::::"), (Find<CheckedListBox>("chkSaleOption").CheckedItems[0].ToString(), ps.SearchSaleETCOption()));
                // Unchecking item 0 adds TWOROOM in the ninth field, beside SMALLSPCRENT.
                Check("chkList", 0, false);
                Assert.Equal(":::::::SMALLSPCRENT:TWOROOM:", ps.SearchSaleETCRoomOption());
                Check("chkList", 2, true);
                // Checking item 2 gives OPST in the room option.
                Assert.Equal("OPST:", ps.SearchSaleRoomOption());

                Open(EnumSaleType.SaleOffice);
                Check("chkList", 6, true);
                Pick("ucManage", "10만"); Pick("ucManage", "30만");
                // In the office layout, item 6 alone gives TJ, and the two fee picks give 10 and
                // 30.
                Assert.Equal(("TJ", "10", "30"), (ps.SearchSaleOption(), ps.GetManageMoneyMin(), ps.GetManageMoneyeMax()));
                // The init button resets both the type list and the fee range to their defaults.
                Raise(Find<Control>("btnInit"), "OnClick", EventArgs.Empty);
                Assert.Equal(("SG:SMS:GJCG:APTHGJ:GM:TJ", "0", "900000000"), (ps.SearchSaleOption(), ps.GetManageMoneyMin(), ps.GetManageMoneyeMax()));
                // Disposed by hand for the same reason as in Open.
                ps.popup.Dispose();
            }
        }

        [Fact]
        public void GridFindsCellsByNameRenumbersAfterASortAndPassesButtonClicks()
        {
            using (var form = new Form { Width = 800 })
            {
                var grid = new ObdaroTable { Dock = DockStyle.Fill };
                form.Controls.Add(grid);
                form.Show();
                grid.GridColumnAdd(new XpTableColumnType { Key = "RowNum", Text = "번호", Width = 50 });
                grid.GridColumnAdd(new XpTableColumnType { Key = "Name", Text = "이름", Width = 150 });
                grid.GridColumnAdd(new XpTableColumnType { Key = "Price", Text = "가격", Width = 100 });
                grid.GridColumnAdd(new XpTableColumnType { Key = "Del", Text = "삭제", Width = 70, columnType = XpColumnType.Button });
                foreach (var (name, price) in new[] { ("래미안", 35000), ("자이", 9000), ("힐스테이트", 120000) })
                {
                    // Row numbers come from the current row count, so they read 1, 2, 3 in
                    // insertion order. Price also carries its number as cell data; the order after
                    // the sort below (9000, 35000, 120000) is numeric, which text order would not
                    // give.
                    grid.DataAdd(new Row(new[] { new Cell("RowNum", (grid.tbGrid.RowCount + 1).ToString(), grid.RowNumberSetting()),
                        new Cell("Name", name, grid.leftStyle), new Cell("Price", price.ToString(), price, grid.rightStyle), new Cell("Del", "삭제", grid.centerStyle) }));
                }
                Assert.Equal("자이", grid.tbModel.Rows[1].Cells["Name"].Text);

                // Header 35 px and rows 30 px high (ObdaroTable's designer), inside a 1 px border.
                int X(int col) => 1 + grid.colModel.Columns.Take(col).Sum(c => c.Width) + grid.colModel.Columns[col].Width / 2;
                void Click(int x, int y) => Raise(grid.tbGrid, "OnMouseClick", new MouseEventArgs(MouseButtons.Left, 1, x, y, 0));
                // y 10 is inside the Price header, so the click sorts by price, and the number
                // column is renumbered afterwards.
                Click(X(2), 10);
                Assert.Equal(new[] { "1 자이", "2 래미안", "3 힐스테이트" }, grid.tbModel.Rows.Select(r => r.Cells["RowNum"].Text + " " + r.Cells["Name"].Text));

                int clicked = -1;
                grid.gridButtonClick += (s, e) => clicked = e.Row;
                // y = 1 + 35 + 30 + 15 = 81 is the middle of the second row, which holds 래미안 after
                // the sort; the event's Row gives that row's index.
                Click(X(3), 1 + 35 + 30 + 15);
                Assert.Equal("래미안", grid.tbModel.Rows[clicked].Cells["Name"].Text);

                ColumnModel cols = new ColumnModel(); TableModel rows = new TableModel();   // a grid on the caller's models, filled from a DataTable
                var grid2 = new ObdaroTable(cols, rows) { Dock = DockStyle.Bottom };
                form.Controls.Add(grid2);
                grid2.GridColumnAdd(new XpTableColumnType { Key = "Name", Text = "이름", Width = 150 });
                var dt = new System.Data.DataTable();
                dt.Columns.Add("Name"); dt.Rows.Add("래미안"); dt.Rows.Add("자이");
                grid2.DataAdd(dt);
                Assert.Equal(new[] { "래미안", "자이" }, rows.Rows.Select(r => r.Cells["Name"].Text));
                // The grid uses the column model it was handed, not one of its own.
                Assert.Same(cols, grid2.tbGrid.ColumnModel);
            }
        }
    }
}
