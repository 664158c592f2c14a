/*
 * Searches for places near a listing through the map site's /api/search, lists the results in
 * placeTable and keeps the saved 주요시설물 in savedTable through LiteDAL. A search starts from the
 * button, from Enter in the text box, from SearchTextSend called by the listing screen, or from
 * VisibleChanged picking up the text and position left in GlobalData. 추가 saves the clicked result
 * and 삭제 removes a saved row by its 지번주소. Each then reloads savedTable from the database.
 */
using App.GaltaFen;
using App.GaltaFen.Events;
using App.GaltaFen.Models;
using App.RalriTec;
using ComponentFactory.Krypton.Toolkit;
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;

namespace TorlaRel
{
    /// <summary>
    /// 상권분석: 매물 위치 주변의 장소를 지도 포털에서 찾아 보여주고, 주요시설물로 저장/삭제한다.
    /// 위치는 "경도,위도" (매물 화면이 넘겨준 값), 없으면 거리 없이 찾는다.
    /// </summary>
    public partial class PlaceStore : KryptonForm
    {
        #region Property
        /// <summary>
        /// Set only by SearchTextSend, so a later manual search reuses the last position handed in
        /// until another call replaces it.
        /// </summary>
        private string strPosition { get; set; } = string.Empty;
        #endregion

        #region Initialize
        public PlaceStore()
        {
            InitializeComponent();

            // The Keys match the Cell keys built in kbtnSearch_Click. The hidden address and
            // abbrAddress cells are what placeTable_gridButtonClick saves.
            placeTable.GridColumnAdd(new XpTableColumnType { Key = "name", Text = "상호명", Width = 160 });
            placeTable.GridColumnAdd(new XpTableColumnType { Key = "category", Text = "업종", Width = 110 });
            placeTable.GridColumnAdd(new XpTableColumnType { Key = "tel", Text = "전화번호", Width = 120 });
            placeTable.GridColumnAdd(new XpTableColumnType { Key = "roadAddress", Text = "도로명주소", Width = 250 });
            placeTable.GridColumnAdd(new XpTableColumnType { Key = "distance", Text = "거리", Width = 80 });
            placeTable.GridColumnAdd(new XpTableColumnType { Key = "bizhourInfo", Text = "영업시간", Width = 110 });
            placeTable.GridColumnAdd(new XpTableColumnType { Key = "ADDbtn", Text = "추가", Width = 60, columnType = XpColumnType.Button });
            placeTable.GridColumnAdd(new XpTableColumnType { Key = "address", Text = "지번주소", Visible = false });
            placeTable.GridColumnAdd(new XpTableColumnType { Key = "abbrAddress", Text = "약식주소", Visible = false });

            // The hidden Address cell is the key savedTable_gridButtonClick deletes by.
            savedTable.GridColumnAdd(new XpTableColumnType { Key = "DisplayName", Text = "주요시설물", Width = 140 });
            savedTable.GridColumnAdd(new XpTableColumnType { Key = "AbbrAddress", Text = "주소", Width = 110 });
            savedTable.GridColumnAdd(new XpTableColumnType { Key = "DELbtn", Text = "삭제", Width = 60, columnType = XpColumnType.Button });
            savedTable.GridColumnAdd(new XpTableColumnType { Key = "Address", Text = "지번주소", Visible = false });

            // Fills the saved list at construction, so it is there before the tab is first shown.
            PlaceSavedLoad();
        }
        #endregion

        /// <summary>
        /// 매물 화면에서 넘어온 검색어와 위치("경도,위도")로 검색
        /// </summary>
        public void SearchTextSend(string text, string position)
        {
            txtSearch.Text = text;
            // A null position becomes empty, so the coord query value is never null.
            strPosition = position ?? string.Empty;
            // Goes through the same path as the button, including the empty-text warning;
            // kbtnSearch_Click never reads its sender or args, so nulls are fine.
            kbtnSearch_Click(null, null);
        }

        #region Event
        /// <summary>
        /// 탭이 이미 열려 있으면 메인 화면은 검색어와 위치를 GlobalData 에 두고 이 탭을 보여준다
        /// </summary>
        private void PlaceStore_VisibleChanged(object sender, EventArgs e)
        {
            if (this.Visible && !string.IsNullOrEmpty(GlobalData.PlaceStoreSearchText))
            {
                string sText = GlobalData.PlaceStoreSearchText;
                string sPosition = GlobalData.PlaceStorePosition;
                // The GlobalData fields are cleared before searching, so a later show of the tab
                // does not repeat the same search.
                GlobalData.PlaceStoreSearchText = string.Empty;
                GlobalData.PlaceStorePosition = string.Empty;
                SearchTextSend(sText, sPosition);
            }
        }

        private void txtSearch_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                kbtnSearch_Click(sender, e);
            }
        }

        private void kbtnSearch_Click(object sender, EventArgs e)
        {
            // Text made only of spaces counts as empty.
            if (txtSearch.Text.Trim() == string.Empty)
            {
                ControlCommon.AlertMsg(this, "검색어를 입력해주세요.", enmType.Warning);
                return;
            }

            // For example, " 카페 " with position "127.03,37.50" sends query=카페, coord=127.03,37.50,
            // page=1. Only the first result page is ever asked for.
            Dictionary<string, string> query = new Dictionary<string, string>();
            query.Add("query", txtSearch.Text.Trim());
            query.Add("coord", strPosition);
            query.Add("page", "1");

            PlaceStoreData result = null;
            using (WebManager webManager = WebManager.Init("https://map.naver.com"))
            {
                // Result waits for the response before the grid is touched. The WebManager is
                // disposed as soon as the call returns.
                result = webManager.GetSendAsync<PlaceStoreData>("/api/search", query, "").Result;
            }

            // Clearing comes before the empty check, so a search with no hits leaves an empty grid
            // rather than the previous results.
            placeTable.DataClear();
            // A null at any level of the response becomes an empty list and is reported as no
            // results.
            List<PlaceList> placeList = result?.result?.place?.list ?? new List<PlaceList>();
            if (placeList.Count == 0)
            {
                ControlCommon.AlertMsg(this, "검색된 장소가 없습니다.", enmType.Info);
                return;
            }

            foreach (PlaceList place in placeList)
            {
                var rowAdd = new Row();
                // The category list is joined with commas, for example ["카페","디저트"] becomes
                // "카페,디저트", and a null list becomes "".
                rowAdd.Cells.AddRange(new[]
                {
                    new Cell("name", place.name, placeTable.leftStyle),
                    new Cell("category", string.Join(",", place.category ?? new List<string>()), placeTable.centerStyle),
                    new Cell("tel", place.tel, placeTable.centerStyle),
                    new Cell("roadAddress", place.roadAddress, placeTable.leftStyle),
                    new Cell("distance", place.distance, placeTable.rightStyle),
                    new Cell("bizhourInfo", place.bizhourInfo, placeTable.centerStyle),
                    new Cell("ADDbtn", "추가", placeTable.centerStyle),
                    new Cell("address", place.address),
                    new Cell("abbrAddress", place.abbrAddress)
                });
                placeTable.tbModel.Rows.Add(rowAdd);
            }
        }

        /// <summary>
        /// 검색 결과를 주요시설물로 추가
        /// </summary>
        private void placeTable_gridButtonClick(object sender, CellButtonEventArgs e)
        {
            // e.Row indexes tbModel.Rows directly and reads the hidden cells as well as the shown
            // name.
            Row row = placeTable.tbModel.Rows[e.Row];
            using (LiteDAL db = new LiteDAL())
            {
                // "0" is the save mode here, against "1" in savedTable_gridButtonClick.
                db.SetPlaceStoreData("0", row.Cells["address"].Text, row.Cells["name"].Text, row.Cells["abbrAddress"].Text);
            }
            PlaceSavedLoad();
        }

        /// <summary>
        /// 주요시설물 삭제 (지번주소로)
        /// </summary>
        private void savedTable_gridButtonClick(object sender, CellButtonEventArgs e)
        {
            using (LiteDAL db = new LiteDAL())
            {
                // Only the hidden 지번주소 is passed; the name and short address go in empty.
                db.SetPlaceStoreData("1", savedTable.tbModel.Rows[e.Row].Cells["Address"].Text, string.Empty, string.Empty);
            }
            PlaceSavedLoad();
        }
        #endregion

        #region 업무 메소드
        private void PlaceSavedLoad()
        {
            // This empty table is replaced by whatever GetPlaceStoreData returns.
            DataTable dtData = new DataTable();
            using (LiteDAL db = new LiteDAL())
            {
                dtData = db.GetPlaceStoreData();
            }

            savedTable.DataClear();
            // Each database row becomes one grid row. The table must have DisplayName, AbbrAddress
            // and Address columns, and ToString turns DBNull into "".
            for (int i = 0; i < dtData.Rows.Count; i++)
            {
                var rowAdd = new Row();
                rowAdd.Cells.AddRange(new[]
                {
                    new Cell("DisplayName", dtData.Rows[i]["DisplayName"].ToString(), savedTable.leftStyle),
                    new Cell("AbbrAddress", dtData.Rows[i]["AbbrAddress"].ToString(), savedTable.centerStyle),
                    new Cell("DELbtn", "삭제", savedTable.centerStyle),
                    new Cell("Address", dtData.Rows[i]["Address"].ToString())
                });
                savedTable.tbModel.Rows.Add(rowAdd);
            }
        }
        #endregion
    }
}
