/*
 * Search side of the listing screen shared by the Naver and KB property kinds; enumSale picks the
 * data source, the column set and which calls run. A search checks the area, builds the filter
 * query from the popup, clears the tables and hands the work to SearchTask, which runs it on a
 * pool thread behind the loading panel. Every grid or control change from that thread goes back
 * through Invoke. Complex screens fill mainTable first, and checking complexes there loads their
 * listings into detailTable. Results feed articleList, dicPyung and the bookmark store in LiteDAL.
 * The context menu acts on the focused detail row, and cancelRequested stops the paging loops
 * between pages.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using App.GaltaFen;
using App.GaltaFen.Events;
using App.GaltaFen.Models;
using App.RalriTec;
using ComponentFactory.Krypton.Toolkit;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace TorlaRel
{
    public partial class BaseForm : Form
    {
        #region 변수선언부
        /// <summary>
        /// Decides the source everywhere. An enum name containing "KB" means a KB screen and
        /// anything else means Naver (see IsNaver).
        /// </summary>
        public EnumSaleType enumSale;
        public MainForm mForm;
        /// <summary>
        /// Naver listings of the last search, replaced whole by NaverArticleSearch and reset by
        /// SearchClear; FavoriToggle keeps each item's BookMark in step with the grid.
        /// </summary>
        public List<ArticleList> articleList = new List<ArticleList>();
        public List<ArticleDetailData> articleDetailData = new List<ArticleDetailData>();
        /// <summary>
        /// Filled by NaverArticleSearch with one entry per complex number (the name only) and one
        /// per area type under "cx_pyeongNo"; it is cleared before each complex search.
        /// </summary>
        public Dictionary<string, ComplexPyeongDetailList> dicPyung = new Dictionary<string, ComplexPyeongDetailList>();
        public List<string> AgentcyList = new List<string>();
        // Set by the loading panel's cancel button; the paging loops stop after the current page.
        private volatile bool cancelRequested;

        // KB 물건종류 of each KB screen.
        private static readonly Dictionary<EnumSaleType, string> KBKinds = new Dictionary<EnumSaleType, string>
        {
            { EnumSaleType.KBSaleAPT, "01,05,41" }, { EnumSaleType.KBSaleVL, "06" }, { EnumSaleType.KBSaleRoom, "07" }, { EnumSaleType.KBSaleOffice, "08" }
        };
        #endregion

        public BaseForm()
        {
            InitializeComponent();
        }

        private void BaseForm_Load(object sender, EventArgs e)
        {
            // mForm is set here from GlobalData, not in the constructor, so it is only usable
            // after load.
            mForm = GlobalData.mMainForm;
            new AreaComboMgr(cbAreaMain, cbAreaSub, cbAreaDetail, null);
            PopupDetailViewerLoad();

            // The Key is what NaverQuery sends as "order": "date" for newest first, "prc" for
            // price.
            cbRank.Items.Add(new ComboData { Key = "date", Text = "최신순" });
            cbRank.Items.Add(new ComboData { Key = "prc", Text = "가격순" });
            cbRank.SelectedIndex = 0;

            // The handler is detached while the first item is selected, so the initial selection
            // does not run the filter before any data exists.
            cbDongGubun.SelectedIndexChanged -= cbDongGubun_SelectedIndexChanged;
            cbDongGubun.Items.Add(new ComboData { Key = string.Empty, Text = "전체" });
            cbDongGubun.SelectedIndex = 0;
            cbDongGubun.SelectedIndexChanged += cbDongGubun_SelectedIndexChanged;

            // Only the Naver listings carry a verification type to filter by.
            if (IsNaver)
            {
                // The index is set before the handler is attached, so the initial selection raises
                // nothing.
                cbSaleRank.SelectedIndex = 0;
                cbSaleRank.Visible = true;
                cbSaleRank.SelectedIndexChanged += cbSaleRank_SelectedIndexChanged;
            }

            // Only the Naver apartment screen prepares area data at load; its searches rebuild the
            // data again.
            if (enumSale == EnumSaleType.SaleAPT)
            {
                PyungDataSetting();
            }
        }

        /// <summary>
        /// The check is on the enum's name: KBSaleAPT, KBSaleVL and the other "KB" values count as
        /// KB, and all others as Naver.
        /// </summary>
        private bool IsNaver => enumSale.ToString().IndexOf("KB") < 0;

        #region 컬럼 설정
        /// <summary>detailTable of the Naver screens, in SaleDataRow's cell order.</summary>
        protected void NaverColumnSetting()
        {
            // The part before each colon is the cell key that rows and lookups use, and the part
            // after is the header. jsonData has no header, so it becomes a hidden column that
            // carries the raw listing.
            ColumnAdd(detailTable, "RowNum:번호", "EstateTypeName:매물종류", "SaleAdress:주소", "SaleCount:동일매물", "FindDetail:상세주소", "VerificationTypeCode:등록방식",
                "tradeName:거래구분", "SelPrice:매매(보증)금", "MonthPrice:월세", "sameAddrMinPrc:최저가", "sameAddrMaxPrc:최고가", "Floor:층", "Pyung:면적(공급/전용)",
                "Direct:방향", "Comment:설명", "Etc:특징", "BookMark:즐겨찾기", "articleNo:매물번호", "jsonData:");
        }

        /// <summary>detailTable of the KB screens, in KBSaleDataRow's cell order.</summary>
        protected void KBColumnSetting()
        {
            // Uses the same scheme as the Naver set. HoNumber is the cell where
            // detailTable_gridCellClick looks for the "검색하기" prompt.
            ColumnAdd(detailTable, "RowNum:번호", "EstateTypeName:매물종류", "SaleAdress:주소", "HoNumber:호", "tradeName:거래구분", "SelPrice:매매(보증)금", "MonthPrice:월세",
                "Floor:층", "Pyung:면적(공급/전용)", "realtorName:중개소명", "Comment:설명", "RegDate:등록일", "BookMark:즐겨찾기", "articleNo:매물번호", "jsonData:");
        }

        /// <summary>mainTable of the complex screens: a check box, then name, kind and the hidden number.</summary>
        protected void ComplexColumnSetting()
        {
            // The check box has to stay in column 0, because the header double click and the cell
            // click read Cells[0].
            mainTable.GridColumnAdd(new XpTableColumnType { Key = "Check", Text = "", Width = 30, columnType = XpColumnType.CheckBox });
            mainTable.GridColumnAdd(new XpTableColumnType { Key = "ComplexName", Text = "단지명", Width = 250 });
            mainTable.GridColumnAdd(new XpTableColumnType { Key = "ComplexType", Text = "종류", Width = 120 });
            // Width 0 hides the complex number, which mainTable_gridCellClick reads back by key.
            mainTable.GridColumnAdd(new XpTableColumnType { Key = "ComplexNo", Text = "", Width = 0 });
        }

        // "Key:Text" each; an empty text makes a hidden column.
        private static void ColumnAdd(ObdaroTable table, params string[] columns)
        {
            // Each entry is split at its colons; only the first two parts are used.
            foreach (string[] col in columns.Select(c => c.Split(':')))
            {
                // For example, "Floor:층" gives key Floor, header 층 and width 80, while "jsonData:"
                // gives an empty header and width 0.
                table.GridColumnAdd(new XpTableColumnType { Key = col[0], Text = col[1], Width = col[1] == string.Empty ? 0 : 80 });
            }
        }
        #endregion

        #region 로딩 패널
        /// <summary>
        /// Runs through Invoke, so the worker thread can call it too. Invoke blocks the caller
        /// until the UI thread has run the delegate.
        /// </summary>
        public void LoadingPanel(bool bShow)
        {
            this.Invoke(new MethodInvoker(delegate ()
            {
                if (bShow)
                {
                    // The count and message are reset so the previous search's numbers do not
                    // show.
                    ucLoading.CollectionCount = 0;
                    ucLoading.CollectionMsg = "데이타 수집중";
                    // The panel is centred each time it is shown, so a resized form still shows it
                    // in the middle.
                    ucLoading.Location = new Point((this.Width - ucLoading.Width) / 2, (this.Height - ucLoading.Height) / 2);
                    ucLoading.BringToFront();
                }
                ucLoading.Visible = bShow;
            }));
        }

        public void SetLoadingCount(int iCount)
        {
            this.Invoke(new MethodInvoker(delegate () { ucLoading.CollectionCount = iCount; }));
        }

        /// <summary>
        /// Uses the same Invoke hop as LoadingPanel; only the message changes.
        /// </summary>
        public void LoadingPaenlMsg(string sMsg)
        {
            this.Invoke(new MethodInvoker(delegate () { ucLoading.CollectionMsg = sMsg; }));
        }

        /// <summary>
        /// Only raises the flag and hides the panel. A page request that is already running
        /// finishes, and the loops stop at their next check.
        /// </summary>
        private void ThreadWorkCancle(object sender, EventArgs e)
        {
            cancelRequested = true;
            LoadingPanel(false);
        }

        /// <summary>
        /// Shows a running total both on the panel and as "N건 수집중" on the main window's status
        /// line.
        /// </summary>
        private void CollectCount(int iCount)
        {
            SetLoadingCount(iCount);
            this.Invoke(new MethodInvoker(delegate () { mForm.SetSearchStatusCount(iCount + "건 수집중"); }));
        }

        /// <summary>
        /// Runs work (which returns the number of rows found) off the UI thread behind the loading
        /// panel, then reports on the main window's status line.
        /// </summary>
        private void SearchTask(Func<int> work)
        {
            // The panel is shown before the task starts, so it is up even if the work fails at
            // once.
            LoadingPanel(true);
            // The work runs on a thread-pool thread. Its web calls block with .Result, which ties
            // up that thread instead of the UI.
            Task.Factory.StartNew(() =>
            {
                try
                {
                    // The count chooses the message: 0 gives "검색된 매물이 없습니다.", and anything else
                    // gives "N건 검색".
                    int count = work();
                    this.Invoke(new MethodInvoker(delegate ()
                    {
                        if (count == 0) MainStatusDispaly("검색된 매물이 없습니다.", enmType.Info);
                        else MainStatusDispaly(count + "건 검색", enmType.Completed);
                    }));
                }
                catch (Exception ex)
                {
                    // Failures are logged and shown as the base exception's message, which reaches
                    // the inner error behind an AggregateException thrown by .Result.
                    GlobalData.errorLog.SaveExceptionToLog(ex);
                    this.Invoke(new MethodInvoker(delegate () { MainStatusDispaly(ex.GetBaseException().Message, enmType.Warning); }));
                }
                finally
                {
                    // Runs after success and failure alike, so the panel hides and GlobalData's
                    // search lock is released either way.
                    LoadingPanel(false);
                    GlobalData.SearchTypeUnLock();
                }
            });
        }
        #endregion

        #region 검색
        /// <summary>
        /// Starts a new search; Enter in txtSearch comes here too.
        /// </summary>
        private void kbtnSearch_Click(object sender, EventArgs e)
        {
            // An empty key means the placeholder item is selected, so no area has been chosen.
            if (cbAreaDetail.SelectedItem == null || ((ComboData)cbAreaDetail.SelectedItem).Key == string.Empty)
            {
                ControlCommon.AlertMsg(this.mForm, "검색할 지역을 선택해주세요.", enmType.Warning);
                return;
            }

            // A true SearchFlagTimer lets one search through unchecked; otherwise
            // OverSearchTaskWork decides, and false drops the search. The flag is cleared in both
            // cases, so the next search is checked unless something sets the flag again.
            if (!GlobalData.SearchFlagTimer && !GlobalData.OverSearchTaskWork())
                return;
            GlobalData.SearchFlagTimer = false;

            // The area and the query are read here on the UI thread, and the work lambda uses only
            // these captured values.
            string areaCd = ((ComboData)cbAreaDetail.SelectedItem).Key;
            Dictionary<string, string> query = NaverQuery();
            SearchClear();
            // Complex screens also empty mainTable and the area data, because a new area brings
            // new complexes.
            if (enumSale == EnumSaleType.SaleAPT || enumSale == EnumSaleType.KBSaleAPT)
            {
                mainTable.DataClear();
                dicPyung.Clear();
                if (enumSale == EnumSaleType.SaleAPT) PyungDataSetting();
            }

            SearchTask(() =>
            {
                switch (enumSale)
                {
                    case EnumSaleType.SaleAPT:
                        return NaverComplexSearch(areaCd, query["realEstateType"]);
                    case EnumSaleType.KBSaleAPT:
                        return KBComplexSearch(areaCd);
                    case EnumSaleType.SaleVL:
                    case EnumSaleType.SaleRoom:
                    case EnumSaleType.SaleOffice:
                        // Listing screens search the whole area: cortarNo joins the query, and the
                        // single empty complex makes NaverArticleSearch call /api/articles.
                        query.Add("cortarNo", areaCd);
                        return NaverArticleSearch(areaCd, new[] { ("", "") }, query);
                    default:
                        // Every remaining value, which covers the KB screens other than KBSaleAPT,
                        // searches the whole area through one empty complex.
                        return KBArticleSearch(areaCd, new[] { "" }, query);
                }
            });
        }

        /// <summary>The popup's filters and the order as the Naver listing calls take them (KB reads tradeType and order).</summary>
        private Dictionary<string, string> NaverQuery()
        {
            bool room = enumSale == EnumSaleType.SaleRoom;
            Dictionary<string, string> query = new Dictionary<string, string>
            {
                { "realEstateType", room ? psDeatilOption.SearchSaleRoomOption().TrimEnd(':') : psDeatilOption.SearchSaleOption() },
                { "tradeType", psDeatilOption.SearchSaleTypeOption() },
                { "tag", room ? psDeatilOption.SearchSaleETCRoomOption() : psDeatilOption.SearchSaleETCOption() },
                { "priceMin", psDeatilOption.GetSalePriceMin() },
                { "priceMax", psDeatilOption.GetSalePriceMax() },
                { "rentPriceMin", psDeatilOption.GetMonthMin() },
                { "rentPriceMax", psDeatilOption.GetMonthMax() },
                { "areaMin", psDeatilOption.GetAreaeMin() },
                { "areaMax", psDeatilOption.GetAreaMax() },
                { "order", ((ComboData)cbRank.SelectedItem).Key },
            };
            // Maintenance-cost filters are sent on every screen except SaleAPT.
            if (enumSale != EnumSaleType.SaleAPT)
            {
                query.Add("minMaintenanceCost", psDeatilOption.GetManageMoneyMin());
                query.Add("maxMaintenanceCost", psDeatilOption.GetManageMoneyeMax());
            }
            return query;
        }

        /// <summary>Empties the listings and resets their filters, with the filter handlers detached.</summary>
        private void SearchClear()
        {
            detailTable.DataClear();
            articleList = new List<ArticleList>();
            // Cleared here so a cancel left over from the previous search does not stop the new
            // one at once.
            cancelRequested = false;

            cbSaleRank.SelectedIndexChanged -= cbSaleRank_SelectedIndexChanged;
            cbSaleRank.SelectedIndex = 0;
            // Reattached only on Naver screens, matching BaseForm_Load, which never attaches the
            // handler on KB screens.
            if (IsNaver) cbSaleRank.SelectedIndexChanged += cbSaleRank_SelectedIndexChanged;

            cbDongGubun.SelectedIndexChanged -= cbDongGubun_SelectedIndexChanged;
            cbDongGubun.SelectedIndex = 0;
            cbDongGubun.SelectedIndexChanged += cbDongGubun_SelectedIndexChanged;
        }

        /// <summary>The area's Naver complexes into mainTable.</summary>
        private int NaverComplexSearch(string areaCd, string realEstateType)
        {
            APTSaleList complexes;
            // The session is disposed right after its single call; .Result blocks this pool thread
            // until the response has been parsed.
            using (WebManager wmBiz = WebManager.Init("https://new.land.naver.com"))
            {
                complexes = wmBiz.GetSendAsync<APTSaleList>("/api/regions/complexes", new Dictionary<string, string> { { "cortarNo", areaCd }, { "realEstateType", realEstateType } }).Result;
            }
            // A response without complexList gives zero rows and a count of 0.
            List<ComplexList> list = complexes.complexList ?? new List<ComplexList>();
            ComplexRows(list.Select(c => (c.complexName, c.realEstateTypeName, c.complexNo)));
            return list.Count;
        }

        /// <summary>The area's KB complexes into mainTable.</summary>
        private int KBComplexSearch(string areaCd)
        {
            DongComplexList complexes;
            using (WebManager wmBiz = WebManager.KBTokenInit("https://api.kbland.kr"))
            {
                complexes = wmBiz.GetSendAsync<DongComplexList>("/land-complex/complexList", new Dictionary<string, string> { { "법정동코드", areaCd } }).Result;
            }
            List<Datum> list = complexes.dataBody.data ?? new List<Datum>();
            // KB's complex number is numeric and is stored as text, so the cell click can pass it
            // back as the 단지기본일련번호 filter.
            ComplexRows(list.Select(c => (c.단지명, c.매물종별구분명, c.단지기본일련번호.ToString())));
            return list.Count;
        }

        /// <summary>
        /// Adds every row in one Invoke, because the callers run off the UI thread. The tuple order
        /// (name, kind, number) matches ComplexColumnSetting.
        /// </summary>
        private void ComplexRows(IEnumerable<(string name, string type, string no)> complexes)
        {
            this.Invoke(new MethodInvoker(delegate ()
            {
                foreach (var c in complexes)
                {
                    mainTable.DataAdd(new Row(new[] { new Cell("Check", string.Empty, mainTable.centerStyle), new Cell("ComplexName", c.name, mainTable.leftStyle),
                        new Cell("ComplexType", c.type, mainTable.centerStyle), new Cell("ComplexNo", c.no, mainTable.centerStyle) }));
                }
            }));
        }

        /// <summary>
        /// The Naver listings of each complex (cx, name) on SaleAPT, of the area elsewhere (one complex ""):
        /// every page, then the stored addresses and bookmarks, then the rows.
        /// </summary>
        private int NaverArticleSearch(string areaCd, IEnumerable<(string cx, string name)> complexes, Dictionary<string, string> query)
        {
            List<ArticleList> items = new List<ArticleList>();
            // Bookmarked article numbers gathered over all complexes, used when the apartment rows
            // are drawn.
            List<string> favs = new List<string>();

            // One web session and one database connection serve every complex and page.
            using (WebManager wmBiz = WebManager.Init("https://new.land.naver.com"))
            using (LiteDAL db = new LiteDAL())
            {
                foreach (var (cx, name) in complexes)
                {
                    // For a real complex, its detail is fetched and stored first. dicPyung gets
                    // the name under cx and each area type under cx_pyeongNo.
                    if (cx != string.Empty)
                    {
                        AptComplexData cd = wmBiz.GetSendAsync<AptComplexData>("/api/complexes/" + cx + "?sameAddressGroup=true").Result;
                        db.SetComplexNo(cx, areaCd, cd);
                        dicPyung[cx] = new ComplexPyeongDetailList { complextName = name };
                        foreach (ComplexPyeongDetailList p in cd.complexPyeongDetailList ?? new List<ComplexPyeongDetailList>())
                        {
                            dicPyung[cx + "_" + p.pyeongNo] = p;
                        }
                    }

                    List<ArticleList> found = new List<ArticleList>();
                    // Pages start at 1 and go on while the server reports isMoreData. The shared
                    // query's "page" value is overwritten each round.
                    for (int page = 1; ; page++)
                    {
                        query["page"] = page.ToString();
                        // An empty cx takes the area path, with cortarNo already in the query.
                        SaleList sale = wmBiz.GetSendAsync<SaleList>(cx == string.Empty ? "/api/articles" : "/api/articles/complex/" + cx, query).Result;
                        if (sale.articleList != null) found.AddRange(sale.articleList);
                        // The total includes earlier complexes, so the panel shows a running
                        // count.
                        CollectCount(items.Count + found.Count);
                        // A cancel takes effect only after the current page has been added.
                        if (!sale.isMoreData || cancelRequested) break;
                    }
                    foreach (ArticleList item in found)
                    {
                        item.tagList = item.tagList ?? new List<string>();
                        // Only complex searches stamp ComplexNo; area searches keep whatever value
                        // the API sent.
                        if (cx != string.Empty) item.ComplexNo = cx;
                    }
                    // Skipped when nothing was found, so a complex without listings makes no
                    // database calls.
                    if (found.Count > 0) favs.AddRange(NaverDataSetting(db, areaCd, cx, found));
                    items.AddRange(found);
                    // A cancel also stops the move to further complexes, and what was gathered so
                    // far is still shown.
                    if (cancelRequested) break;
                }
            }

            articleList = items;
            this.Invoke(new MethodInvoker(delegate ()
            {
                // Apartment results rebuild the dong filter with "전체" plus one entry per distinct
                // "articleName buildingName". The handler is detached during the rebuild so it
                // does not filter.
                if (enumSale == EnumSaleType.SaleAPT)
                {
                    PyungDataSetting();
                    cbDongGubun.SelectedIndexChanged -= cbDongGubun_SelectedIndexChanged;
                    cbDongGubun.Items.Clear();
                    cbDongGubun.Items.Add(new ComboData { Key = string.Empty, Text = "전체" });
                    foreach (string dong in items.Select(x => string.Concat(x.articleName, " ", x.buildingName)).Distinct())
                    {
                        cbDongGubun.Items.Add(new ComboData { Key = dong, Text = dong });
                    }
                    cbDongGubun.SelectedIndex = 0;
                    cbDongGubun.SelectedIndexChanged += cbDongGubun_SelectedIndexChanged;
                    // Apartment rows are drawn with favs so the bookmarked numbers can be marked.
                    foreach (ArticleList item in items) APTSaleDataRow(item, favs);
                }
                else
                {
                    foreach (ArticleList item in items) SaleDataRow(item);
                }
                // Column widths are set once, after all rows are in.
                detailTable.AutoResizeColumnWidths();
            }));
            return items.Count;
        }

        /// <summary>
        /// Stores what the listings say about their addresses, reads back what is stored (found
        /// addresses, KB unit numbers) and the bookmarks; returns the bookmarked numbers.
        /// </summary>
        private List<string> NaverDataSetting(LiteDAL db, string areaCd, string cx, List<ArticleList> items)
        {
            // Holds the addresses as the API sent them, with null turned into empty, indexed like
            // items.
            List<string> apiAddr = items.Select(x => x.detailAddress ?? string.Empty).ToList();
            // Only listings that arrived with an address are written to the store.
            List<ArticleList> known = items.Where((x, i) => apiAddr[i] != string.Empty).ToList();
            if (known.Count > 0) db.SetDetailAddress(enumSale.ToString(), areaCd, known);

            // Bookmarks are read before the two address lookups, because those lookups overwrite
            // BookMark.
            List<string> favs = db.SetArticleBookMarkFind(enumSale.ToString(), areaCd, cx, items);
            // The first lookup is keyed by screen, area and complex. Its results are saved in
            // before.
            db.GetArticleDetailAressSearch(enumSale.ToString(), areaCd, items, cx);
            List<string> before = items.Select(x => x.detailAddress).ToList();
            // The second lookup takes only the items. Where it leaves detailAddress empty, the
            // value from the first lookup is put back.
            db.GetArticleDetailAressSearch(items);
            for (int i = 0; i < items.Count; i++)
            {
                if (string.IsNullOrEmpty(items[i].detailAddress)) items[i].detailAddress = before[i];
            }
            // Only listings that have a building name go to the stored sale-data lookup.
            db.GetNaverSaleDataSearch(areaCd, items.Where(x => x.buildingName != null).ToList());

            // Last: the two address reads above overwrite BookMark.
            foreach (ArticleList item in items)
            {
                // For example, if favs holds one listing's number, that listing gets "1" and every
                // other listing gets an empty mark.
                item.BookMark = favs.Contains(item.articleNo) ? "1" : string.Empty;
            }
            return favs;
        }

        /// <summary>The KB listings of each complex on KBSaleAPT, of the area elsewhere (one complex ""): every page into rows.</summary>
        private int KBArticleSearch(string areaCd, IEnumerable<string> complexes, Dictionary<string, string> query)
        {
            // A1 매매, B1 전세, B2 월세 are 1, 2, 3 here; none means all.
            string trades = string.Join(",", query["tradeType"].Split(':').Select(t => t == "A1" ? "1" : t == "B1" ? "2" : t == "B2" ? "3" : "").Where(t => t != ""));
            // count totals the properties over all complexes and pages. The trades value above
            // turns, for example, "A1:B2" into "1,3"; other codes are dropped, and an empty result
            // asks for all trades.
            int count = 0;

            // One KB session and one database connection are kept for all complexes and pages.
            using (WebManager wmBiz = WebManager.KBTokenInit("https://api.kbland.kr"))
            using (LiteDAL db = new LiteDAL())
            {
                foreach (string cx in complexes)
                {
                    // Pages count from 1 with up to 100 properties each. Paging ends at the
                    // reported 페이지개수, at an empty page, or on cancel.
                    for (int page = 1; ; page++)
                    {
                        // The body is rebuilt for each page, because BodyData is given the whole
                        // dictionary before every post.
                        Dictionary<string, object> body = new Dictionary<string, object>
                        {
                            { "법정동코드", areaCd }, { "물건종류", KBKinds[enumSale] }, { "매물거래구분", trades },
                            { "정렬타입", query["order"] }, { "페이지번호", page }, { "페이지목록수", 100 },
                        };
                        // Only a complex search narrows the results by 단지기본일련번호; an empty cx
                        // searches the whole 법정동.
                        if (cx != string.Empty) body.Add("단지기본일련번호", cx);
                        wmBiz.BodyData(body);
                        string json = wmBiz.PostSendAsync("/land-property/propList/filter").Result;

                        IList props;
                        int pages;
                        // The office response has its own shape, but both shapes carry
                        // propertyList and 페이지개수, so the rest of the loop treats them alike
                        // through IList.
                        if (enumSale == EnumSaleType.KBSaleOffice)
                        {
                            KBOfficeData data = JsonConvert.DeserializeObject<KBOfficeSaleList>(json).dataBody.data;
                            props = data.propertyList;
                            pages = data.페이지개수;
                        }
                        else
                        {
                            APTComplexData data = JsonConvert.DeserializeObject<ComplexDataSaleList>(json).dataBody.data;
                            props = data.propertyList;
                            pages = data.페이지개수;
                        }

                        if (props.Count > 0)
                        {
                            // The bookmark lookup needs only numbers and the complex, so plain
                            // ArticleList items are built from each property's 매물일련번호 through
                            // dynamic.
                            List<string> favs = db.SetArticleBookMarkFind(enumSale.ToString(), areaCd, cx,
                                props.Cast<dynamic>().Select(p => new ArticleList { articleNo = (string)p.매물일련번호.ToString(), ComplexNo = cx }).ToList());
                            this.Invoke(new MethodInvoker(delegate ()
                            {
                                // Rows before first belong to earlier pages or complexes, so only
                                // the rows just added are checked against this page's bookmarks.
                                int first = detailTable.tbGrid.RowCount;
                                foreach (object p in props)
                                {
                                    // Office properties have their own row builder; every other
                                    // property is cast to the apartment type.
                                    if (p is OfficeSalePropertyList office) OfficeKBSaleDataRow(office);
                                    else APTKBSaleDataRow((AptSalePropertyList)p);
                                }
                                for (int i = first; i < detailTable.tbGrid.RowCount; i++)
                                {
                                    Row row = detailTable.tbModel.Rows[i];
                                    if (favs.Contains(row.Cells["articleNo"].Text)) BookMarkSetting(row, true);
                                }
                            }));
                        }
                        count += props.Count;
                        CollectCount(count);
                        // For example, with 페이지개수 3 the loop asks for pages 1, 2 and 3 and then
                        // stops; a page with no properties stops it earlier.
                        if (page >= pages || props.Count == 0 || cancelRequested) break;
                    }
                    if (cancelRequested) break;
                }
            }

            // Column widths are set once at the end, even after a cancel.
            this.Invoke(new MethodInvoker(delegate () { detailTable.AutoResizeColumnWidths(); }));
            return count;
        }

        /// <summary>
        /// A KB detailTable row of an AptSalePropertyList or OfficeSalePropertyList (same member names):
        /// the price cells follow 매물거래구분 (1 매매, 2 전세, 3 월세).
        /// </summary>
        protected void KBSaleDataRow(dynamic item)
        {
            // 매물거래구분 picks the price fields. For example, "3" puts 월세보증금 in SelPrice and 월세가 in
            // MonthPrice, while "1" puts 매매가 in SelPrice and leaves MonthPrice at "0".
            string trade = item.매물거래구분;
            object price = trade == "1" ? item.매매가 : trade == "2" ? item.전세가 : trade == "3" ? item.월세보증금 : null;
            object rent = trade == "3" ? item.월세가 : null;

            // Cells follow KBColumnSetting's keys. RowNum is the current row count plus 1, and
            // jsonData keeps the whole property for later lookups of 법정동코드, 단지기본일련번호 and 클러스터식별자.
            Row row = new Row();
            row.Cells.AddRange(new Cell[]
            {
                new Cell("RowNum", (this.detailTable.tbGrid.RowCount + 1).ToString(), this.detailTable.RowNumberSetting()),
                new Cell("EstateTypeName", (string)item.매물종별구분명, this.detailTable.centerStyle),
                new Cell("SaleAdress", (string)((item.단지명?.ToString() ?? item.매물명) + " " + item.건물동명?.ToString()), this.detailTable.leftStyle),
                new Cell("HoNumber", CheckDetailAddress((string)item.건물호명?.ToString() ?? ""), this.detailTable.centerStyle),
                new Cell("tradeName", (string)item.매물거래구분명, this.detailTable.centerStyle),
                new Cell("SelPrice", CheckNull(price), CheckNullInt(price), this.detailTable.rightStyle),
                new Cell("MonthPrice", rent == null ? "0" : CheckNull(rent), CheckNullInt(rent), this.detailTable.rightStyle),
                new Cell("Floor", (string)string.Format("{0}/{1}", item.해당층수, item.총층수), this.detailTable.centerStyle),
                new Cell("Pyung", (string)string.Format("{0}/{1}", item.공급면적, item.전용면적), this.detailTable.centerStyle),
                new Cell("realtorName", (string)item.중개업소명, this.detailTable.centerStyle),
                new Cell("Comment", CheckArticleFeatureDesc((string)item.특징광고내용), this.detailTable.leftStyle),
                new Cell("RegDate", (string)item.등록년월일, this.detailTable.centerStyle),
                new Cell("BookMark", string.Empty, this.detailTable.centerStyle),
                new Cell("articleNo", (string)item.매물일련번호.ToString(), this.detailTable.centerStyle),
                new Cell("jsonData", (string)JsonConvert.SerializeObject(item), this.detailTable.leftStyle)
            });

            this.detailTable.DataAdd(row);
        }

        /// <summary>
        /// Keeps the BookMark cell and the row colour together: "1" goes with a light green row,
        /// and an empty mark goes with the default style.
        /// </summary>
        private static void BookMarkSetting(Row row, bool bBookMark)
        {
            row.Cells["BookMark"].Text = bBookMark ? "1" : string.Empty;
            row.RowStyle = bBookMark ? new App.GaltaFen.Models.RowStyle { BackColor = Color.FromArgb(200, 255, 227) } : null;
        }
        #endregion

        #region 이벤트
        private void txtSearch_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                kbtnSearch_Click(sender, e);
            }
        }

        private void btnDel_Click(object sender, EventArgs e)
        {
            txtSearch.Text = string.Empty;
        }

        /// <summary>
        /// Dong changes go through the shared option filter handler.
        /// </summary>
        private void cbDongGubun_SelectedIndexChanged(object sender, EventArgs e)
        {
            cbOption_SelectedIndexChanged(sender, e);
        }

        private void mainTable_gridHeaderDoubleClick(object sender, HeaderMouseEventArgs e)
        {
            // Only the header of the check box column toggles.
            if (e.Index != 0) return;

            // All on, unless all are on already.
            bool bCheck = mainTable.tbModel.Rows.Any(r => !r.Cells[0].Checked);
            // For example, with 3 rows of which 2 are checked, all 3 become checked;
            // double-clicking again then unchecks all.
            foreach (Row row in mainTable.tbModel.Rows)
            {
                row.Cells[0].Checked = bCheck;
            }
        }

        /// <summary>A click checks the complex (the check box toggles itself); the listings of every checked complex load.</summary>
        private void mainTable_gridCellClick(object sender, CellMouseEventArgs e)
        {
            // A click on the check box cell is left to the box itself. A click on any other cell
            // only checks its row and never unchecks it.
            if (e.Column != 0)
            {
                mainTable.tbModel.Rows[e.Row].Cells[0].Checked = true;
            }

            // The rows are gathered before the clear. With none left, for example after unchecking
            // the last complex, detailTable just stays empty.
            List<Row> rows = SelectRowFind();
            SearchClear();
            if (rows.Count == 0)
            {
                return;
            }

            string areaCd = ((ComboData)cbAreaDetail.SelectedItem).Key;
            Dictionary<string, string> query = NaverQuery();
            // KB needs only the complex numbers. Naver also takes each name, which
            // NaverArticleSearch stores in dicPyung.
            if (enumSale == EnumSaleType.KBSaleAPT)
            {
                List<string> complexes = rows.Select(r => r.Cells["ComplexNo"].Text).ToList();
                SearchTask(() => KBArticleSearch(areaCd, complexes, query));
            }
            else
            {
                var complexes = rows.Select(r => (r.Cells["ComplexNo"].Text, r.Cells["ComplexName"].Text)).ToList();
                dicPyung.Clear();
                SearchTask(() => NaverArticleSearch(areaCd, complexes, query));
            }
        }

        /// <summary>The 호 cell's "검색하기" looks the unit number up (KB screens but the office one).</summary>
        private void detailTable_gridCellClick(object sender, CellMouseEventArgs e)
        {
            // Naver screens return here as well, since their tables have no HoNumber column.
            if (enumSale != EnumSaleType.KBSaleAPT && enumSale != EnumSaleType.KBSaleVL && enumSale != EnumSaleType.KBSaleRoom)
                return;
            if (detailTable.colModel.Columns[e.Column].Key != "HoNumber")
                return;

            Row row = detailTable.tbModel.Rows[e.Row];
            // Only a cell that still shows the prompt starts the lookup; a cell that shows a unit
            // number does nothing.
            if (row.Cells["HoNumber"].Text != "검색하기")
                return;

            string jsonData = row.Cells["jsonData"].Text;
            // This is the same lookup the double click makes on KBSaleVL, called here with false
            // where that call passes true.
            KBVLArticleDataSerch(row.Cells["SaleAdress"].Text, row.Cells["articleNo"].Text, KBAreaCode(jsonData), jsonData, false);
        }

        private string KBAreaCode(string jsonData)
        {
            // Uses the property's own 법정동코드 when the JSON has one, otherwise the area chosen in
            // cbAreaDetail.
            return (string)JObject.Parse(jsonData)["법정동코드"] ?? ((ComboData)cbAreaDetail.SelectedItem).Key;
        }

        /// <summary>Opens the detail panel with the offers at the row's address.</summary>
        private void detailTable_gridCellDoubleClick(object sender, CellMouseEventArgs e)
        {
            Row row = detailTable.tbModel.Rows[e.Row];
            string articleNo = row.Cells["articleNo"].Text;
            string title = row.Cells["SaleAdress"].Text;
            string jsonData = row.Cells["jsonData"].Text;

            // The panel is cleared, placed and shown before any lookup starts, so results arrive
            // in an empty grid.
            ucDetailViewer.subgrid.DataClear();
            ucDetailViewer.Location = new Point(20, (this.Height / 2) - (this.ucDetailViewer.Height / 2));
            ucDetailViewer.Visible = true;
            ucDetailViewer.BringToFront();
            ucDetailViewer.PrimaryHeader = enumSale;
            ucDetailViewer.LoadControl(true);

            if (IsNaver)
            {
                // The listing's own address: the shown one carries the "[name building] " prefix.
                ArticleList item = JsonConvert.DeserializeObject<ArticleList>(jsonData);
                // Naver lookups run on a pool thread. A missing detailAddress or ComplexNo is
                // passed as empty.
                Task.Factory.StartNew(() => ArticleDataSerch(articleNo, item.detailAddress ?? string.Empty, item.ComplexNo ?? string.Empty));
                return;
            }

            // The KB lookups run here on the UI thread.
            JObject p = JObject.Parse(jsonData);
            switch (enumSale)
            {
                case EnumSaleType.KBSaleAPT:
                    // KB apartments are looked up by the property's complex number and 클러스터식별자,
                    // each passed as empty when absent.
                    KBArticleDataSerch(articleNo, (string)p["단지기본일련번호"] ?? string.Empty, (string)p["클러스터식별자"] ?? string.Empty);
                    break;
                case EnumSaleType.KBSaleVL:
                    KBVLArticleDataSerch(title, articleNo, KBAreaCode(jsonData), jsonData, true);
                    break;
                case EnumSaleType.KBSaleRoom:
                    KBROOMArticleDataSerch(title, articleNo, KBAreaCode(jsonData), jsonData, true);
                    break;
                case EnumSaleType.KBSaleOffice:
                    KBOFFICEArticleDataSerch(title, articleNo, KBAreaCode(jsonData));
                    break;
            }
        }

        private void ucDetailViewer_OnBtnHeaderCloseClick(object sender, EventArgs e)
        {
            // Closing also clears the sub grid, so the panel is empty when it reopens.
            ucDetailViewer.Visible = false;
            ucDetailViewer.subgrid.DataClear();
        }

        private void ucDetailViewer_VisibleChanged(object sender, EventArgs e)
        {
            if (ucDetailViewer.Visible)
            {
                // Recentred every time it becomes visible, since the form may have been resized in
                // between.
                ucDetailViewer.Location = new Point(20, (this.Height / 2) - (this.ucDetailViewer.Height / 2));
                ucDetailViewer.BringToFront();
            }
        }

        private void ucDetailViewer_gridCellDoubleClick(object sender, CellMouseEventArgs e)
        {
            if (IsNaver)
            {
                // Only Naver offers open a listing page, read from the sub grid's lower-case
                // "articleno" cell.
                AritclePageViewer(ucDetailViewer.subgrid.tbModel.Rows[e.Row].Cells["articleno"].Text);
            }
        }
        #endregion

        #region 메뉴
        // The row under the last click (the grid focuses the clicked cell, right clicks too).
        private Row FocusedRow()
        {
            int i = detailTable.tbGrid.FocusedCell.Row;
            // A focus outside 0..RowCount-1, for example after the table was cleared, gives null,
            // and the menu items then do nothing.
            return i >= 0 && i < detailTable.tbGrid.RowCount ? detailTable.tbModel.Rows[i] : null;
        }

        /// <summary>Bookmarks the focused row, or takes its bookmark off; a Naver bookmark keeps the listing's detail.</summary>
        private void FavoriToggle()
        {
            Row row = FocusedRow();
            if (row == null) return;

            string articleNo = row.Cells["articleNo"].Text;
            // The new state is the opposite of the cell: "1" means bookmarked, so the bookmark
            // comes off; anything else turns it on.
            bool bBookMark = row.Cells["BookMark"].Text != "1";
            using (LiteDAL db = new LiteDAL())
            {
                if (!bBookMark)
                {
                    db.SetFavoriArticleDel(new List<string> { articleNo });
                }
                else
                {
                    ArticleDetailData detail = null;
                    // Only Naver bookmarks fetch and store the full listing detail; KB bookmarks
                    // pass null.
                    if (IsNaver)
                    {
                        using (WebManager wmBiz = WebManager.Init("https://new.land.naver.com"))
                        {
                            detail = wmBiz.GetSendAsync<ArticleDetailData>("/api/articles/" + articleNo).Result;
                        }
                    }
                    db.SetFavoriArticleManager(enumSale.ToString(), articleNo, row.Cells["jsonData"].Text, detail, FavoriType.ADD);
                }
            }

            // The row and articleList change only after the store call returns, so an exception
            // above leaves both as they were.
            BookMarkSetting(row, bBookMark);
            // KB searches do not fill articleList, so on KB screens only the row changes.
            ArticleList item = articleList.FirstOrDefault(x => x.articleNo == articleNo);
            if (item != null) item.BookMark = row.Cells["BookMark"].Text;
        }

        private void kptContextMenuItemFavori_Click(object sender, EventArgs e)
        {
            FavoriToggle();
        }

        private void kptKBContextMenuItemFavori_Click(object sender, EventArgs e)
        {
            FavoriToggle();
        }

        private void kptContextMenuItemPicture_Click(object sender, EventArgs e)
        {
            // The picture item opens the same listing page as the Naver item.
            kptContextMenuItemNaver_Click(sender, e);
        }

        private void kptContextMenuItemNaver_Click(object sender, EventArgs e)
        {
            Row row = FocusedRow();
            if (row != null) AritclePageViewer(row.Cells["articleNo"].Text);
        }

        private void kptPlaceStore_Click(object sender, EventArgs e)
        {
            Row row = FocusedRow();
            if (row == null) return;

            // Longitude and latitude are read from the row's JSON as an ArticleList and passed on
            // as "longitude,latitude".
            ArticleList item = JsonConvert.DeserializeObject<ArticleList>(row.Cells["jsonData"].Text);
            mForm.MainPageDockOpenFocus("Place.Main", "상권분석", row.Cells["SaleAdress"].Text, item.longitude + "," + item.latitude);
        }

        private void kptContextMenuItemDoc_Click(object sender, EventArgs e)
        {
            Row row = FocusedRow();
            if (row != null) mForm.MainPageDockOpenFocus("DocPDF.Main", "문서출력", row.Cells["SaleAdress"].Text);
        }

        private void kptKBContextMenuItemDoc_Click(object sender, EventArgs e)
        {
            kptContextMenuItemDoc_Click(sender, e);
        }

        private void kptContextMenuItemNewUpdate_Click(object sender, EventArgs e)
        {
        }

        private void kptKBContextMenuItemKBLand_Click(object sender, EventArgs e)
        {
            Row row = FocusedRow();
            // Opens the KB page for the row's article number in the left dock.
            if (row != null) mForm.LeftDockDataViewer("https://kbland.kr/p/" + row.Cells["articleNo"].Text);
        }
        #endregion

        #region 컨트롤
        protected FlowLayoutPanel flowLayoutPanel1;
        protected FlowLayoutPanel flowLayoutPanel2;
        protected KryptonComboBox cbAreaMain;
        protected KryptonComboBox cbAreaSub;
        protected KryptonComboBox cbAreaDetail;
        protected FlowLayoutPanel flowLayoutPanel3;
        protected KryptonComboBox cbRank;
        protected PopupSearch psDeatilOption;
        protected KryptonTextBox txtSearch;
        protected ButtonSpecAny btnDel;
        protected KryptonComboBox cbDongGubun;
        protected KryptonComboBox cbPyung;
        protected KryptonComboBox cbSaleRank;
        protected KryptonButton kbtnSearch;
        protected KryptonButton kbtnExcel;
        protected KryptonButton kbtnDongViewer;
        protected KryptonSplitContainer MainSplitContainer;
        /// <summary>
        /// mainTable lists complexes with a check box in column 0; detailTable lists the offers.
        /// </summary>
        protected ObdaroTable mainTable;
        protected ObdaroTable detailTable;
        protected KryptonContextMenu kptContextMenu;
        protected KryptonContextMenuItems kryptonContextMenuItems1;
        protected KryptonContextMenuItem kptContextMenuItemFavori;
        protected KryptonContextMenuItem kptContextMenuItemPicture;
        protected KryptonContextMenuItem kptContextMenuItemNaver;
        protected KryptonContextMenuItem kptPlaceStore;
        protected KryptonContextMenuItem kptContextMenuItemDoc;
        protected KryptonContextMenuSeparator kryptonContextMenuSeparator1;
        protected KryptonContextMenuItem kptContextMenuItemNewUpdate;
        /// <summary>
        /// Driven through LoadingPanel, SetLoadingCount and LoadingPaenlMsg.
        /// </summary>
        protected LoadingViewer ucLoading;
        protected PopupDetailViewer ucDetailViewer;
        protected KryptonContextMenu kptKBContextMenu;
        protected KryptonContextMenuItems kryptonContextMenuItems2;
        protected KryptonContextMenuItem kptKBContextMenuItemFavori;
        protected KryptonContextMenuItem kptKBContextMenuItemKBLand;
        protected KryptonContextMenuItem kptKBContextMenuItemDoc;
        #endregion
    }
}
