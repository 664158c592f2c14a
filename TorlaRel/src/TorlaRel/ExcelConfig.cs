/*
 * Edits, for each sale type, which export columns are used and in what order. Rows come from
 * LiteDAL and are filtered to the type chosen in cbSaleType. The user toggles the use checkbox and
 * moves rows with the arrow buttons. Saving writes each row's check state and its screen position
 * back, keyed by SaleType and the hidden CellKey. saleTypes must stay in the same order as the
 * combo items, because the selected index picks the type name.
 */
using App.GaltaFen;
using App.GaltaFen.Models;
using ComponentFactory.Krypton.Toolkit;
using System;
using System.Collections.Generic;
using System.Data;
using System.Text;

namespace TorlaRel
{
    /// <summary>
    /// 엑셀설정: 매물 구분별 엑셀 출력 항목(gridcollist)의 사용 여부와 순서. ExcelMgr 는 사용(CellStatus '1')
    /// 항목만 cellseq 순서로 출력한다.
    /// </summary>
    public partial class ExcelConfig : KryptonForm
    {
        #region Property
        // cbSaleType 항목 순서 그대로: EnumSaleType 이름과 즐겨찾기
        private static readonly string[] saleTypes = { "SaleAPT", "SaleVL", "SaleRoom", "SaleOffice", "KBSaleAPT", "KBSaleVL", "KBSaleRoom", "KBSaleOffice", "Favori" };
        #endregion

        #region Initialize
        public ExcelConfig()
        {
            InitializeComponent();
        }

        private void ExcelConfig_Load(object sender, EventArgs e)
        {
            // The hidden CellKey column carries the key that kbtnSave_Click uses to target each
            // database row.
            excelTable.GridColumnAdd(new XpTableColumnType { Key = "CHK", Text = "사용", Width = 60, columnType = XpColumnType.CheckBox });
            excelTable.GridColumnAdd(new XpTableColumnType { Key = "CellName", Text = "항목", Width = 250 });
            excelTable.GridColumnAdd(new XpTableColumnType { Key = "CellKey", Text = "키", Visible = false });

            // Setting the index raises SelectedIndexChanged, which loads the first type's rows;
            // the columns above must already exist by then.
            cbSaleType.SelectedIndex = 0;
        }
        #endregion

        #region Event
        /// <summary>
        /// 구분을 바꾸면 그 구분의 항목을 순서대로 불러온다
        /// </summary>
        private void cbSaleType_SelectedIndexChanged(object sender, EventArgs e)
        {
            DataTable dtData = new DataTable();
            using (LiteDAL db = new LiteDAL())
            {
                dtData = db.GetExcelConfig(string.Empty);
            }

            excelTable.DataClear();
            for (int i = 0; i < dtData.Rows.Count; i++)
            {
                // Rows from the other sale types are skipped; the grid shows the remaining rows in
                // the order the query returned them.
                if (dtData.Rows[i]["SaleType"].ToString() != saleTypes[cbSaleType.SelectedIndex]) continue;

                var rowAdd = new Row();
                rowAdd.Cells.AddRange(new[]
                {
                    new Cell("CHK", string.Empty) { Checked = dtData.Rows[i]["CellStatus"].ToString() == "1" },
                    new Cell("CellName", dtData.Rows[i]["CellName"].ToString(), excelTable.leftStyle),
                    new Cell("CellKey", dtData.Rows[i]["CellKey"].ToString())
                });
                excelTable.tbModel.Rows.Add(rowAdd);
            }
        }

        private void kbtnUp_Click(object sender, EventArgs e)
        {
            RowMove(-1);
        }

        private void kbtnDown_Click(object sender, EventArgs e)
        {
            RowMove(1);
        }

        /// <summary>
        /// 화면의 순서가 cellseq, 체크가 CellStatus
        /// </summary>
        private void kbtnSave_Click(object sender, EventArgs e)
        {
            // Builds one batch of UPDATE statements with a shared SaleType parameter. With three
            // rows it uses @CellStatus0 to @CellStatus2 and sets cellseq to 1, 2 and 3.
            StringBuilder SQL = new StringBuilder();
            Dictionary<string, string> dicParam = new Dictionary<string, string>();
            dicParam.Add("SaleType", saleTypes[cbSaleType.SelectedIndex]);

            for (int i = 0; i < excelTable.tbGrid.RowCount; i++)
            {
                // The row index suffix keeps each statement's parameter names distinct within the
                // single batch.
                SQL.Append("UPDATE gridcollist SET CellStatus=@CellStatus" + i + ", cellseq=@cellseq" + i + " WHERE SaleType=@SaleType AND CellKey=@CellKey" + i + "; ");
                dicParam.Add("CellStatus" + i, excelTable.tbModel.Rows[i].Cells["CHK"].Checked ? "1" : "0");
                // cellseq is the row's 1-based position on screen, so moving a row up or down
                // changes its stored order.
                dicParam.Add("cellseq" + i, (i + 1).ToString());
                dicParam.Add("CellKey" + i, excelTable.tbModel.Rows[i].Cells["CellKey"].Text);
            }

            using (LiteDAL db = new LiteDAL())
            {
                db.SetExcelConfigData(SQL.ToString(), dicParam);
            }

            ControlCommon.AlertMsg(this, "엑셀 설정을 저장하였습니다.", enmType.Completed);
        }
        #endregion

        #region 업무 메소드
        /// <summary>
        /// 선택한 줄을 위(-1) 또는 아래(1)로 한 칸 옮긴다
        /// </summary>
        private void RowMove(int iMove)
        {
            // Nothing happens when no row is focused (a negative row) or when the move would leave
            // the grid, for example moving row 0 up.
            int iRow = excelTable.tbGrid.FocusedCell.Row;
            int iTarget = iRow + iMove;
            if (iRow < 0 || iTarget < 0 || iTarget >= excelTable.tbGrid.RowCount) return;

            Row row = excelTable.tbModel.Rows[iRow];
            // Remove and then insert: with rows A, B, C and B focused, moving down gives A, C and
            // then inserts at index 2, giving A, C, B.
            excelTable.tbModel.Rows.RemoveAt(iRow);
            excelTable.tbModel.Rows.Insert(iTarget, row);
            // Focus follows the moved row, so pressing the button repeatedly keeps moving the same
            // row.
            excelTable.tbGrid.FocusedCell = new CellPos(iTarget, excelTable.tbGrid.FocusedCell.Column);
            excelTable.tbModel.Selections.SelectCell(excelTable.tbGrid.FocusedCell);
        }
        #endregion
    }
}
