/*
 * Lets the user maintain the favorites shortcut list stored through LiteDAL. The grid is filled
 * from GetFavoriList, a clicked row is copied into the name, URL and image editors, and save,
 * delete and move write to the database and then reload the grid. selRow holds the index of the
 * row being edited, with -1 meaning a new entry. Every reload goes through FavoriListLoad, which
 * ends in RowSelect, so selRow and the editors match the row picked after the reload. Image
 * choices are the file names in the favoriImage folder under the application base directory.
 */
using App.GaltaFen;
using App.GaltaFen.Events;
using App.GaltaFen.Models;
using ComponentFactory.Krypton.Toolkit;
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;

namespace TorlaRel
{
    /// <summary>
    /// 즐겨찾기설정: 리본 즐겨찾기 탭의 바로가기(FavoriList)를 추가, 수정, 삭제하고 순서를 바꾼다.
    /// 주소는 탭에 열리므로 http(s) 주소여야 하고, 이미지는 favoriImage 폴더의 파일이다.
    /// </summary>
    public partial class FavoriConfig : KryptonForm
    {
        /// <summary>
        /// -1 means no row is chosen: save then sends SEQ "0" as a new record, and delete and move
        /// return without doing anything.
        /// </summary>
        private int selRow { get; set; } = -1;

        public FavoriConfig()
        {
            InitializeComponent();
        }

        private void FavoriConfig_Load(object sender, EventArgs e)
        {
            this.MinButtonSpecDisable();
            this.MaxButtonDisable();

            bstbFavori.GridColumnAdd(new XpTableColumnType { Key = "FavoriName", Text = "이름", Width = 150 });
            bstbFavori.GridColumnAdd(new XpTableColumnType { Key = "FavoriURL", Text = "주소", Width = 300 });
            bstbFavori.GridColumnAdd(new XpTableColumnType { Key = "FavoriImg", Text = "이미지", Width = 130 });
            // FavoriSeq and FavoriOrder are hidden, but they carry the record key and sort
            // position that save, delete and move read back from the row cells.
            bstbFavori.GridColumnAdd(new XpTableColumnType { Key = "FavoriSeq", Text = "번호", Visible = false });
            bstbFavori.GridColumnAdd(new XpTableColumnType { Key = "FavoriOrder", Text = "순서", Visible = false });

            // Only file names go into the combo, and save rejects any image text that is not one
            // of these items.
            foreach (string file in Directory.GetFiles(AppDomain.CurrentDomain.BaseDirectory + "favoriImage"))
            {
                cbImage.Items.Add(Path.GetFileName(file));
            }

            FavoriListLoad(-1);
        }

        /// <summary>
        /// iSelect is the row index to reselect after the reload, and -1 clears the editors. Rows
        /// are added in the order GetFavoriList returns them, so indices passed here refer to that
        /// order.
        /// </summary>
        private void FavoriListLoad(int iSelect)
        {
            DataTable dtData;
            using (LiteDAL db = new LiteDAL())
            {
                dtData = db.GetFavoriList();
            }

            // The grid is cleared before it is refilled so that a reload does not duplicate rows.
            bstbFavori.DataClear();
            foreach (DataRow dr in dtData.Rows)
            {
                bstbFavori.tbModel.Rows.Add(new Row(new[]
                {
                    new Cell("FavoriName", dr["FavoriName"].ToString()),
                    new Cell("FavoriURL", dr["FavoriURL"].ToString()),
                    new Cell("FavoriImg", dr["FavoriImg"].ToString(), bstbFavori.centerStyle),
                    new Cell("FavoriSeq", dr["FavoriSeq"].ToString()),
                    new Cell("FavoriOrder", dr["FavoriOrder"].ToString()),
                }));
            }

            RowSelect(iSelect);
        }

        private void RowSelect(int iRow)
        {
            selRow = iRow;
            Row row = iRow < 0 ? null : bstbFavori.tbModel.Rows[iRow];
            txtName.Text = row?.Cells["FavoriName"].Text ?? string.Empty;
            txtURL.Text = row?.Cells["FavoriURL"].Text ?? string.Empty;
            cbImage.Text = row?.Cells["FavoriImg"].Text ?? string.Empty;
            // Selecting column 0 highlights the row. This only happens for a real row index.
            if (row != null) bstbFavori.tbModel.Selections.SelectCell(new CellPos(iRow, 0));
        }

        private void bstbFavori_gridCellClick(object sender, CellMouseEventArgs e)
        {
            RowSelect(e.Row);
        }

        private void kbtnNew_Click(object sender, EventArgs e)
        {
            RowSelect(-1);
        }

        private void kbtnSave_Click(object sender, EventArgs e)
        {
            // A save needs a non-blank name, an absolute URI whose scheme starts with "http" (so
            // http and https both pass), and an image text that exactly matches a listed file. A
            // URL typed without a scheme fails TryCreate as absolute and shows the warning.
            if (txtName.Text.Trim() == string.Empty || !Uri.TryCreate(txtURL.Text, UriKind.Absolute, out Uri uri) || !uri.Scheme.StartsWith("http") || !cbImage.Items.Contains(cbImage.Text))
            {
                ControlCommon.AlertMsg(this, "이름, 주소(http:// 또는 https://), 이미지를 확인해주세요.", enmType.Warning);
                return;
            }

            using (LiteDAL db = new LiteDAL())
            {
                // SEQ is "0" for a new entry, otherwise it is the selected row's FavoriSeq. The
                // name is trimmed, the URL is sent as typed, and CMD is always empty.
                db.SetFavoriData(new Dictionary<string, string>()
                {
                    { "SEQ", selRow < 0 ? "0" : bstbFavori.tbModel.Rows[selRow].Cells["FavoriSeq"].Text },
                    { "NAME", txtName.Text.Trim() },
                    { "URL", txtURL.Text },
                    { "IMG", cbImage.Text },
                    { "CMD", string.Empty },
                });
            }

            // Rows.Count is read before the reload runs. For example, with 3 rows a new save calls
            // FavoriListLoad(3), which after reloading 4 rows selects the last one; an edit keeps
            // its own index.
            FavoriListLoad(selRow < 0 ? bstbFavori.tbModel.Rows.Count : selRow);
        }

        private void kbtnDelete_Click(object sender, EventArgs e)
        {
            // Delete asks for no confirmation and needs a selected row.
            if (selRow < 0) return;

            using (LiteDAL db = new LiteDAL())
            {
                db.SetFavoriDelete(bstbFavori.tbModel.Rows[selRow].Cells["FavoriSeq"].Text);
            }

            // The grid reloads with no selection because the deleted index no longer points at the
            // same entry.
            FavoriListLoad(-1);
        }

        /// <summary>
        /// 선택한 행과 위(▲) 또는 아래(▼) 행의 순서를 맞바꾼다.
        /// </summary>
        private void kbtnMove_Click(object sender, EventArgs e)
        {
            // The up and down buttons share this handler: kbtnUp targets the row above, and any
            // other sender targets the row below.
            int iOther = selRow + (sender == kbtnUp ? -1 : 1);
            // The top row cannot move up and the last row cannot move down.
            if (selRow < 0 || iOther < 0 || iOther >= bstbFavori.tbModel.Rows.Count) return;

            CellCollection sel = bstbFavori.tbModel.Rows[selRow].Cells;
            CellCollection other = bstbFavori.tbModel.Rows[iOther].Cells;
            using (LiteDAL db = new LiteDAL())
            {
                // The two records swap FavoriOrder values. For example, selected seq 5 / order 2
                // and the row above seq 8 / order 1 give the call (5, 1, 8, 2).
                db.SetFavoriOrderChange(int.Parse(sel["FavoriSeq"].Text), int.Parse(other["FavoriOrder"].Text),
                                        int.Parse(other["FavoriSeq"].Text), int.Parse(sel["FavoriOrder"].Text));
            }

            // The reload reselects iOther so the selection follows the moved entry to its new
            // position.
            FavoriListLoad(iOther);
        }

        private void kbtnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
