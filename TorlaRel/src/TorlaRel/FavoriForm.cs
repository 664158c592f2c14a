/*
 * Shows favorited articles from LiteDAL, filtered by the sale-type combo. From here the user can
 * delete checked rows or all rows, open an article in the main form's left viewer, or export to
 * Excel. FavoriSearch is the single reload path: it clears the grid and both article lists, then
 * for each stored row deserializes the saved JSON and rebuilds KB-format records into the same
 * article shape. Each row appends one entry to each list and one grid row, so list index i matches
 * grid row i. Search, delete and delete-all all end in FavoriSearch. Excel export works on copies
 * of the lists in a background task and sends its prompt back to the UI thread.
 */
using App.GaltaFen;
using App.GaltaFen.Events;
using App.GaltaFen.Models;
using App.RalriTec;
using ComponentFactory.Krypton.Toolkit;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using System;
using System.Collections.Generic;
using System.Data;
using System.Diagnostics;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace TorlaRel
{
    /// <summary>
    /// 즐겨찾기: 매물 화면에서 즐겨찾기한 매물을 구분별로 보여주고, 선택/전체 삭제와 엑셀 출력을 한다.
    /// </summary>
    public partial class FavoriForm : KryptonForm
    {
        #region Property
        // 그리드에 뿌린 순서 그대로 엑셀 출력에 넘긴다 (ExcelMgr 는 두 목록을 같은 인덱스로 읽는다)
        private List<ArticleList> articleList { get; set; } = new List<ArticleList>();
        /// <summary>
        /// This list runs in parallel with articleList, so the same index is the same favorite. For
        /// KB rows it holds a detail object built from the KB fields.
        /// </summary>
        private List<ArticleDetailData> articleDetailList { get; set; } = new List<ArticleDetailData>();
        #endregion

        #region Initialize
        public FavoriForm()
        {
            InitializeComponent();
        }

        private void FavoriForm_Load(object sender, EventArgs e)
        {
            // 구분: 전체 + 매물 화면이 즐겨찾기에 기록하는 EnumSaleType 이름
            cbSaleType.Items.Add(new ComboData { Key = string.Empty, Text = "전체" });
            // These labels are paired by index with the EnumSaleType values 0 to 3, so the combo
            // depends on those enum values lining up with these four names.
            string[] saleNames = { "아파트", "빌라", "원룸", "오피스" };
            // The first pass adds plain keys and the second adds "KB"-prefixed keys, giving 9
            // items including 전체. For example, the second pass with i=0 gives the key "KB" plus
            // the name of (EnumSaleType)0 and the text "KB아파트".
            foreach (string kb in new[] { "", "KB" })
            {
                for (int i = 0; i < saleNames.Length; i++)
                {
                    cbSaleType.Items.Add(new ComboData { Key = kb + (EnumSaleType)i, Text = kb + saleNames[i] });
                }
            }
            // Index 0 is 전체, with an empty key. FavoriSearch reads SelectedItem, so this must be
            // set before the search at the end of Load.
            cbSaleType.SelectedIndex = 0;

            // 셀 이름으로 찾으므로 순서는 화면 순서일 뿐이다 (0 은 체크)
            favoriTable.GridColumnAdd(new XpTableColumnType { Key = "CHK", Text = "", Width = 40, columnType = XpColumnType.CheckBox });
            favoriTable.GridColumnAdd(new XpTableColumnType { Key = "articleNo", Text = "매물번호", Width = 120 });
            favoriTable.GridColumnAdd(new XpTableColumnType { Key = "articleName", Text = "매물명", Width = 180 });
            favoriTable.GridColumnAdd(new XpTableColumnType { Key = "tradeTypeName", Text = "거래", Width = 70 });
            favoriTable.GridColumnAdd(new XpTableColumnType { Key = "dealOrWarrantPrc", Text = "매매/보증금", Width = 120 });
            favoriTable.GridColumnAdd(new XpTableColumnType { Key = "rentPrc", Text = "월세", Width = 80 });
            favoriTable.GridColumnAdd(new XpTableColumnType { Key = "area1", Text = "공급면적", Width = 90 });
            favoriTable.GridColumnAdd(new XpTableColumnType { Key = "area2", Text = "전용면적", Width = 90 });
            favoriTable.GridColumnAdd(new XpTableColumnType { Key = "floorInfo", Text = "층", Width = 80 });
            favoriTable.GridColumnAdd(new XpTableColumnType { Key = "realtorName", Text = "중개사", Width = 200 });

            FavoriSearch();
        }
        #endregion

        #region Event
        private void kbtnSearch_Click(object sender, EventArgs e)
        {
            FavoriSearch();
        }

        /// <summary>
        /// 선택삭제
        /// </summary>
        private void kbtnDelete_Click(object sender, EventArgs e)
        {
            // This collects the articleNo text of every row whose column 0 checkbox is checked.
            List<string> artList = new List<string>();
            for (int i = 0; i < favoriTable.tbGrid.RowCount; i++)
            {
                if (favoriTable.tbModel.Rows[i].Cells[0].CheckState == CheckState.Checked)
                {
                    artList.Add(favoriTable.tbModel.Rows[i].Cells["articleNo"].Text);
                }
            }

            if (artList.Count == 0)
            {
                ControlCommon.AlertMsg(this, "삭제할 매물을 선택해주세요.", enmType.Warning);
                return;
            }

            using (LiteDAL db = new LiteDAL())
            {
                // The list of checked article numbers is passed, and the grid is then reloaded to
                // drop the deleted rows.
                db.SetFavoriArticleDel(artList);
            }
            FavoriSearch();
        }

        /// <summary>
        /// 전체삭제
        /// </summary>
        private void kbtnDeleteAll_Click(object sender, EventArgs e)
        {
            if (ControlCommon.ConfirmMsg(this, "즐겨찾기를 모두 삭제하시겠습니까?", enmType.Question) == DialogResult.OK)
            {
                using (LiteDAL db = new LiteDAL())
                {
                    // Delete-all passes null where selected delete passes the list of article
                    // numbers.
                    db.SetFavoriArticleDel(null);
                }
                FavoriSearch();
            }
        }

        private void kbtnExcel_Click(object sender, EventArgs e)
        {
            // The ProgID lookup returns null when Excel is not registered, so this check runs
            // before any export work.
            Type type = Type.GetTypeFromProgID("Excel.Application");
            if (type == null)
            {
                ControlCommon.AlertMsg(this, "엑셀이 설치되어 있지 않아 엑셀을 생성할 수 없습니다.", enmType.Warning);
                return;
            }

            // articleList reflects the last search, so an empty result blocks the export.
            if (articleList.Count == 0)
            {
                ControlCommon.AlertMsg(this, "출력할 Data가 없습니다.", enmType.Warning);
                return;
            }

            // Copies are handed to the background task, so a search that clears the fields during
            // the export does not change the lists ExcelMgr reads.
            List<ArticleList> excelArticles = new List<ArticleList>(articleList);
            List<ArticleDetailData> excelDetails = new List<ArticleDetailData>(articleDetailList);

            Task.Factory.StartNew(() =>
            {
                ExcelMgr coll = new ExcelMgr(excelArticles, excelDetails);
                coll.FavoriExcelCreate();
                string strFile = coll.FileDirName;

                // The form and message box must be used on the UI thread, so the prompt is
                // marshalled there with Invoke.
                this.Invoke(new MethodInvoker(delegate ()
                {
                    if (ControlCommon.ConfirmMsg(this, "엑셀 생성을 완료하였습니다. 파일을 여시겠습니까?", enmType.Question) == DialogResult.OK)
                    {
                        ProcessStartInfo pInfo = new ProcessStartInfo();
                        pInfo.FileName = strFile;
                        Process.Start(pInfo);
                    }
                }));
            });
        }

        private void favoriTable_gridCellDoubleClick(object sender, CellMouseEventArgs e)
        {
            // Builds the article page address from the row's articleNo cell and opens it in the
            // main form's left dock viewer.
            GlobalData.mMainForm.LeftDockDataViewer(string.Format("https://fin.land.naver.com/articles/{0}", favoriTable.tbModel.Rows[e.Row].Cells["articleNo"].Text));
        }
        #endregion

        #region 업무 메소드
        /// <summary>
        /// 선택한 구분의 즐겨찾기 조회
        /// </summary>
        private void FavoriSearch()
        {
            DataTable dtData = new DataTable();
            using (LiteDAL db = new LiteDAL())
            {
                // The key is empty for 전체, otherwise it is the prefix plus the enum name chosen at
                // Load.
                dtData = db.GetFavoriData((cbSaleType.SelectedItem as ComboData).Key);
            }

            // All three are cleared together so list indices stay aligned with grid rows.
            articleList.Clear();
            articleDetailList.Clear();
            favoriTable.DataClear();

            for (int i = 0; i < dtData.Rows.Count; i++)
            {
                ArticleList art = JsonConvert.DeserializeObject<ArticleList>(dtData.Rows[i]["ArticleData"].ToString());
                ArticleDetailData detail = JsonConvert.DeserializeObject<ArticleDetailData>(dtData.Rows[i]["ArticleDetailData"].ToString());
                // Areas default to the plain article's area1/area2 and are replaced for KB rows.
                string[] area = { art.area1.ToString(), art.area2.ToString() };
                // The same JSON is parsed again as a JObject so a KB-layout record can be
                // recognized by its "매물일련번호" key.
                JObject kb = JsonConvert.DeserializeObject<JObject>(dtData.Rows[i]["ArticleData"].ToString());
                if (kb?["매물일련번호"] != null)
                {
                    // KB 매물은 KB 화면의 자료(AptSalePropertyList/OfficeSalePropertyList 의 이름)로 저장되어 있다: KB 화면의 셀 값(KBSaleDataRow)으로 옮긴다
                    string trade = (string)kb["매물거래구분"];
                    // 단지명 falls back to 매물명 when it is absent or null.
                    string name = (string)kb["단지명"] ?? (string)kb["매물명"];
                    // The price depends on 매물거래구분: "1" reads 매매가, "2" reads 전세가, and anything else
                    // reads 월세보증금. 월세가 is used only for "3". For example, trade "2" gives the 전세가
                    // value and rentPrc "0".
                    art = new ArticleList
                    {
                        articleNo = (string)kb["매물일련번호"],
                        articleName = name + " " + (string)kb["건물동명"],
                        tradeTypeName = (string)kb["매물거래구분명"],
                        dealOrWarrantPrc = (string)kb[trade == "1" ? "매매가" : trade == "2" ? "전세가" : "월세보증금"],
                        rentPrc = trade == "3" ? (string)kb["월세가"] : "0",
                        floorInfo = string.Format("{0}/{1}", kb["해당층수"], kb["총층수"]),
                        realtorName = (string)kb["중개업소명"]
                    };
                    area = new[] { (string)kb["공급면적"], (string)kb["전용면적"] };
                    // Only a few detail fields are filled for KB rows, and each space falls back
                    // to 0 when its value is absent or null.
                    detail = new ArticleDetailData
                    {
                        articleDetail = new ArticleDetail { articleNo = art.articleNo, articleName = name, tradeTypeName = art.tradeTypeName },
                        articleAddition = new ArticleAddition { buildingName = (string)kb["건물동명"], floorInfo = art.floorInfo },
                        articleSpace = new ArticleSpace { supplySpace = (double?)kb["공급면적"] ?? 0, exclusiveSpace = (double?)kb["전용면적"] ?? 0 }
                    };
                }
                // Both lists are appended together, once per data row.
                articleList.Add(art);
                articleDetailList.Add(detail);

                var rowAdd = new Row();
                rowAdd.Cells.AddRange(new[]
                {
                    new Cell("CHK", string.Empty),
                    new Cell("articleNo", dtData.Rows[i]["ArticleNo"].ToString(), favoriTable.centerStyle),
                    new Cell("articleName", art.articleName, favoriTable.leftStyle),
                    new Cell("tradeTypeName", art.tradeTypeName, favoriTable.centerStyle),
                    new Cell("dealOrWarrantPrc", art.dealOrWarrantPrc, favoriTable.rightStyle),
                    new Cell("rentPrc", art.rentPrc, favoriTable.rightStyle),
                    new Cell("area1", area[0], favoriTable.centerStyle),
                    new Cell("area2", area[1], favoriTable.centerStyle),
                    new Cell("floorInfo", art.floorInfo, favoriTable.centerStyle),
                    new Cell("realtorName", art.realtorName, favoriTable.leftStyle)
                });
                favoriTable.tbModel.Rows.Add(rowAdd);
            }
        }
        #endregion
    }
}
