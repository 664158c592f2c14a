/*
 * Lists locally saved listings that match a search text and opens a listing's page in the main
 * form's left dock on double-click. Load defines the grid columns once, and the button or the
 * Enter key runs a search that rebuilds the grid from LiteDAL rows. Each row's article number
 * comes from its own column, while the other cells come from the JSON held in ArticleData.
 */
using App.GaltaFen;
using App.GaltaFen.Events;
using App.GaltaFen.Models;
using App.RalriTec;
using ComponentFactory.Krypton.Toolkit;
using Newtonsoft.Json;
using System;
using System.Data;
using System.Windows.Forms;

namespace TorlaRel
{
    /// <summary>
    /// 내 물건관리: 저장된 매물을 매물번호나 매물 내용(이름, 중개사 등)으로 찾는다.
    /// </summary>
    public partial class MySales : KryptonForm
    {
        #region Initialize
        public MySales()
        {
            InitializeComponent();
        }

        private void MySales_Load(object sender, EventArgs e)
        {
            // Each column Key here must match the key of the Cell built for it in
            // kbtnSearch_Click, or that cell will not line up with its column.
            mySaleTable.GridColumnAdd(new XpTableColumnType { Key = "articleNo", Text = "매물번호", Width = 120 });
            mySaleTable.GridColumnAdd(new XpTableColumnType { Key = "articleName", Text = "매물명", Width = 180 });
            mySaleTable.GridColumnAdd(new XpTableColumnType { Key = "tradeTypeName", Text = "거래", Width = 70 });
            mySaleTable.GridColumnAdd(new XpTableColumnType { Key = "dealOrWarrantPrc", Text = "매매/보증금", Width = 120 });
            mySaleTable.GridColumnAdd(new XpTableColumnType { Key = "rentPrc", Text = "월세", Width = 80 });
            mySaleTable.GridColumnAdd(new XpTableColumnType { Key = "areaName", Text = "면적", Width = 80 });
            mySaleTable.GridColumnAdd(new XpTableColumnType { Key = "floorInfo", Text = "층", Width = 80 });
            mySaleTable.GridColumnAdd(new XpTableColumnType { Key = "realtorName", Text = "중개사", Width = 200 });
            mySaleTable.GridColumnAdd(new XpTableColumnType { Key = "articleConfirmYmd", Text = "확인일자", Width = 100 });
        }
        #endregion

        #region Event
        private void kbtnSearch_Click(object sender, EventArgs e)
        {
            DataTable dtData = new DataTable();
            using (LiteDAL db = new LiteDAL())
            {
                // The search text is trimmed first; what it is matched against is decided inside
                // GetMySaleDataSearch.
                dtData = db.GetMySaleDataSearch(txtSearch.Text.Trim());
            }

            // The grid is cleared before filling, so each search replaces the previous results
            // instead of appending to them.
            mySaleTable.DataClear();
            for (int i = 0; i < dtData.Rows.Count; i++)
            {
                // 상세주소만 저장된 매물은 ArticleData 가 없다
                ArticleList art = JsonConvert.DeserializeObject<ArticleList>(dtData.Rows[i]["ArticleData"].ToString()) ?? new ArticleList();

                // When ArticleData is empty, the deserialize returns null and the fallback
                // ArticleList supplies its default values, so the row still shows its article
                // number.
                var rowAdd = new Row();
                rowAdd.Cells.AddRange(new[]
                {
                    new Cell("articleNo", dtData.Rows[i]["articleNo"].ToString(), mySaleTable.centerStyle),
                    new Cell("articleName", art.articleName, mySaleTable.leftStyle),
                    new Cell("tradeTypeName", art.tradeTypeName, mySaleTable.centerStyle),
                    new Cell("dealOrWarrantPrc", art.dealOrWarrantPrc, mySaleTable.rightStyle),
                    new Cell("rentPrc", art.rentPrc, mySaleTable.rightStyle),
                    new Cell("areaName", art.areaName, mySaleTable.centerStyle),
                    new Cell("floorInfo", art.floorInfo, mySaleTable.centerStyle),
                    new Cell("realtorName", art.realtorName, mySaleTable.leftStyle),
                    new Cell("articleConfirmYmd", art.articleConfirmYmd, mySaleTable.centerStyle)
                });
                mySaleTable.tbModel.Rows.Add(rowAdd);
            }
        }

        private void txtSearch_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                // Enter in the search box runs the same search as the button.
                kbtnSearch_Click(sender, e);
            }
        }

        private void mySaleTable_gridCellDoubleClick(object sender, CellMouseEventArgs e)
        {
            // e.Row indexes the model rows, and the articleNo cell text is placed into the listing
            // page address handed to LeftDockDataViewer.
            GlobalData.mMainForm.LeftDockDataViewer(string.Format("https://fin.land.naver.com/articles/{0}", mySaleTable.tbModel.Rows[e.Row].Cells["articleNo"].Text));
        }
        #endregion
    }
}
