using App.GaltaFen;
using App.GaltaFen.Events;
using App.GaltaFen.Models;
using App.RalriTec;
using ComponentFactory.Krypton.Toolkit;
using Newtonsoft.Json;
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
            string[] saleNames = { "아파트", "빌라", "원룸", "오피스" };
            foreach (string kb in new[] { "", "KB" })
            {
                for (int i = 0; i < saleNames.Length; i++)
                {
                    cbSaleType.Items.Add(new ComboData { Key = kb + (EnumSaleType)i, Text = kb + saleNames[i] });
                }
            }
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
                    db.SetFavoriArticleDel(null);
                }
                FavoriSearch();
            }
        }

        private void kbtnExcel_Click(object sender, EventArgs e)
        {
            Type type = Type.GetTypeFromProgID("Excel.Application");
            if (type == null)
            {
                ControlCommon.AlertMsg(this, "엑셀이 설치되어 있지 않아 엑셀을 생성할 수 없습니다.", enmType.Warning);
                return;
            }

            if (articleList.Count == 0)
            {
                ControlCommon.AlertMsg(this, "출력할 Data가 없습니다.", enmType.Warning);
                return;
            }

            List<ArticleList> excelArticles = new List<ArticleList>(articleList);
            List<ArticleDetailData> excelDetails = new List<ArticleDetailData>(articleDetailList);

            Task.Factory.StartNew(() =>
            {
                ExcelMgr coll = new ExcelMgr(excelArticles, excelDetails);
                coll.FavoriExcelCreate();
                string strFile = coll.FileDirName;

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
                dtData = db.GetFavoriData((cbSaleType.SelectedItem as ComboData).Key);
            }

            articleList.Clear();
            articleDetailList.Clear();
            favoriTable.DataClear();

            for (int i = 0; i < dtData.Rows.Count; i++)
            {
                ArticleList art = JsonConvert.DeserializeObject<ArticleList>(dtData.Rows[i]["ArticleData"].ToString());
                articleList.Add(art);
                articleDetailList.Add(JsonConvert.DeserializeObject<ArticleDetailData>(dtData.Rows[i]["ArticleDetailData"].ToString()));

                var rowAdd = new Row();
                rowAdd.Cells.AddRange(new[]
                {
                    new Cell("CHK", string.Empty),
                    new Cell("articleNo", dtData.Rows[i]["ArticleNo"].ToString(), favoriTable.centerStyle),
                    new Cell("articleName", art.articleName, favoriTable.leftStyle),
                    new Cell("tradeTypeName", art.tradeTypeName, favoriTable.centerStyle),
                    new Cell("dealOrWarrantPrc", art.dealOrWarrantPrc, favoriTable.rightStyle),
                    new Cell("rentPrc", art.rentPrc, favoriTable.rightStyle),
                    new Cell("area1", art.area1.ToString(), favoriTable.centerStyle),
                    new Cell("area2", art.area2.ToString(), favoriTable.centerStyle),
                    new Cell("floorInfo", art.floorInfo, favoriTable.centerStyle),
                    new Cell("realtorName", art.realtorName, favoriTable.leftStyle)
                });
                favoriTable.tbModel.Rows.Add(rowAdd);
            }
        }
        #endregion
    }
}
