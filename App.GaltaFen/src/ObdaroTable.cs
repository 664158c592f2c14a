/*
 * Wraps a table grid in a user control that builds columns from descriptors, fills rows and
 * re-raises the grid's mouse and button events as its own events. Column helpers all append to
 * colModel, which is the grid's column model unless a caller's models are passed to the second
 * constructor. Bulk loads clear and repaint through a BeginUpdate, add rows, EndUpdate sequence;
 * EndUpdate, single Row adds and auto-resizing run through Invoke on the control's UI thread.
 * Style helpers return CellStyle objects and also keep the last one built in public properties.
 */
using App.GaltaFen.Events;
using App.GaltaFen.Models;
using App.GaltaFen.Renderers;
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.Collections.Generic;
using ComponentFactory.Krypton.Toolkit;

using Application = System.Windows.Forms.Application;
namespace App.GaltaFen
{
    public partial class ObdaroTable : UserControl
    {
        //변수선언부
        public Models.ColumnModel colModel;
        public Models.TableModel tbModel;
        public Models.Table tbGrid;
        /// <summary>
        /// Preset per-instance alignment styles; each control gets its own three objects.
        /// </summary>
        public CellStyle centerStyle = new CellStyle(ColumnAlignment.Center);
        public CellStyle rightStyle = new CellStyle(ColumnAlignment.Right);
        public CellStyle leftStyle = new CellStyle(ColumnAlignment.Left);
        /// <summary>
        /// Overwritten by both RowNumberSetting and CompareCellStyle, so it holds whichever of the
        /// two ran last.
        /// </summary>
        public CellStyle ingStyle { get; set; }
        public CellStyle favoristyle { get; set; }
        public CellStyle Tempstyle { get; set; }
        /// <summary>
        /// Shown by a right-click on a cell when set; with null, right-clicks only select the cell.
        /// </summary>
        public KryptonContextMenu KpContextMenu { get; set; }

        //이벤트 델리게이트
        public delegate void Grid_CellClick(object sender, CellMouseEventArgs e);
        /// <summary>
        /// Each delegate has the same signature as the grid's own handler, so the grid's arguments
        /// pass through unchanged.
        /// </summary>
        public delegate void Grid_HeaderDoubleClick(object sender, HeaderMouseEventArgs e);
        public delegate void Grid_CellDoubleClick(object sender, CellMouseEventArgs e);
        public delegate void Grid_CellButtonClick(object sender, CellButtonEventArgs e);

        //이벤트
        public event Grid_CellClick gridCellClick;
        /// <summary>
        /// Raised only from the matching grid handler below, with the grid as sender.
        /// </summary>
        public event Grid_HeaderDoubleClick gridHeaderDoubleClick;
        public event Grid_CellDoubleClick gridCellDoubleClick;
        public event Grid_CellButtonClick gridButtonClick;
        public ObdaroTable()
        {
            // The designer setup must run first because it creates tbGrid, colModel and tbModel
            // used below.
            InitializeComponent();
            // Swaps in a grey, centered gradient header; HeaderCreate does the same with a
            // caller-chosen colour.
            GradientHeaderRenderer HeaderRenderer = new GradientHeaderRenderer();
            HeaderRenderer.BackColor = Color.FromArgb(227, 227, 227);
            HeaderRenderer.Alignment = ColumnAlignment.Center;
            tbGrid.HeaderRenderer = HeaderRenderer;
        }

        public ObdaroTable(Models.ColumnModel ColModel, Models.TableModel TbModel) : this()
        {
            // Re-pointing the fields as well as the grid keeps the column and row helpers writing
            // into the caller's models; the grid no longer uses the models made by the designer.
            colModel = ColModel;
            tbModel = TbModel;
            tbGrid.ColumnModel = colModel;
            tbGrid.TableModel = tbModel;
        }

        private void ObdaroTable_Load(object sender, EventArgs e)
        {
        }

        public void HeaderCreate(int red = 227, int green = 227, int blue = 227)
        {
            GradientHeaderRenderer HeaderRenderer = new GradientHeaderRenderer();
            // Color.FromArgb throws ArgumentException if any component is outside 0 to 255.
            HeaderRenderer.BackColor = Color.FromArgb(red, green, blue);
            HeaderRenderer.Alignment = ColumnAlignment.Center;
            tbGrid.HeaderRenderer = HeaderRenderer;
        }

        #region "그리드 컬럼 설정부 Add or Delete"
        /// <summary>
        /// AuthCode only matters for AuthText columns; unlike XpColumnADD, this method centers Text
        /// and Number columns whatever the descriptor's alignment is.
        /// </summary>
        public void GridColumnAdd(XpTableColumnType addCol, string AuthCode = "0")
        {
            switch (addCol.columnType)
            {
                case XpColumnType.AuthText:
                    {
                        TextColumn ColData = new TextColumn();
                        ColData.Text = addCol.Text;
                        ColData.Width = addCol.Width;
                        ColData.Alignment = ColumnAlignment.Center;
                        ColData.Editable = addCol.Edit;
                        ColData.Key = addCol.Key;
                        ColData.AutoResizeMode = ColumnAutoResizeMode.Any;
                        // Substring test against the fixed list: AuthCode "2" is found at index 2,
                        // so the column shows; "3" gives -1, so the column is hidden and the
                        // descriptor's Width is set to 0.
                        if ("1,2,5".IndexOf(AuthCode) > -1)
                        {
                            addCol.Width = addCol.Width;
                            ColData.Visible = true;
                        }
                        else { addCol.Width = 0; ColData.Visible = false; }
                        colModel.Columns.Add(ColData);
                    }
                    break;
                case XpColumnType.Text:
                    {
                        TextColumn ColData = new TextColumn();
                        ColData.Text = addCol.Text;
                        ColData.Width = addCol.Width;
                        ColData.Alignment = ColumnAlignment.Center;
                        ColData.Editable = addCol.Edit;
                        ColData.Visible = addCol.Visible;
                        ColData.Key = addCol.Key;
                        ColData.AutoResizeMode = ColumnAutoResizeMode.Any;
                        // A zero width hides the column even when the descriptor asks for Visible.
                        if (addCol.Width == 0)
                        {
                            ColData.Visible = false;   //숨김가능
                        }
                        colModel.Columns.Add(ColData);
                    }
                    break;
                case XpColumnType.Number:
                    {
                        NumberColumn ColData = new NumberColumn();
                        ColData.Text = addCol.Text;
                        ColData.Width = addCol.Width;
                        ColData.Alignment = ColumnAlignment.Center;
                        ColData.Editable = addCol.Edit;
                        ColData.Visible = addCol.Visible;
                        ColData.Key = addCol.Key;
                        ColData.AutoResizeMode = ColumnAutoResizeMode.Any;
                        colModel.Columns.Add(ColData);
                    }
                    break;
                case XpColumnType.Button:
                    {
                        ButtonColumn ColData = new ButtonColumn();
                        ColData.Width = addCol.Width;
                        ColData.ContentWidth = addCol.Width;
                        ColData.Alignment = ColumnAlignment.Center;
                        ColData.ImageAlignment = ContentAlignment.MiddleCenter;
                        ColData.Sortable = false;
                        ColData.IsTextTrimmed = false;
                        ColData.Key = addCol.Key;
                        ColData.AutoResizeMode = ColumnAutoResizeMode.Any;
                        // A button shows either its text or its image; when an image is given the
                        // text is not applied.
                        if (addCol.image == null)
                        {
                            ColData.Text = addCol.Text;
                        }
                        else { ColData.Image = addCol.image; }
                        colModel.Columns.Add(ColData);
                    }
                    break;
                case XpColumnType.Image:
                    {
                        ImageColumn ColData = new ImageColumn(addCol.Text, 60);
                        // Width 0 falls back to the 60 pixels also passed to the constructor;
                        // XpColumnADD ignores Width and always uses 60.
                        if (addCol.Width == 0) { ColData.Width = 60; }
                        else { ColData.Width = addCol.Width; }
                        ColData.DrawText = true;
                        ColData.Editable = false;
                        ColData.Resizable = false;
                        ColData.Sortable = false;
                        ColData.Key = addCol.Key;
                        ColData.AutoResizeMode = ColumnAutoResizeMode.Any;
                        colModel.Columns.Add(ColData);
                        ColData.Alignment = ColumnAlignment.Center;
                    }
                    break;
                case XpColumnType.CheckBox:
                    {
                        CheckBoxColumn ColData = new CheckBoxColumn();
                        ColData.Text = addCol.Text;
                        ColData.Width = addCol.Width;
                        ColData.ContentWidth = addCol.Width;
                        ColData.Alignment = ColumnAlignment.Center;
                        ColData.Sortable = false;
                        ColData.IsTextTrimmed = false;
                        ColData.Key = addCol.Key;
                        ColData.AutoResizeMode = ColumnAutoResizeMode.Any;
                        colModel.Columns.Add(ColData);
                    }
                    break;
            }
        }
        /// <summary>
        /// 텍스트형 컬럼 생성 함수
        /// </summary>
        /// <param name="sText"></param>
        /// <param name="sKey"></param>
        /// <param name="iWidth"></param>
        public void XpColumnADD(string sText, string sKey, int iWidth)
        {
            // Builds a non-editable, centered Text descriptor; for example ("Name", "NAME", 0)
            // yields a hidden column that still carries key "NAME".
            XpTableColumnType mAcol = new XpTableColumnType();
            mAcol.columnType = XpColumnType.Text;
            mAcol.Text = sText;
            mAcol.Key = sKey;
            mAcol.Width = iWidth;
            mAcol.colAlige = ColumnAlignment.Center;
            mAcol.Edit = false;
            if (iWidth == 0) { mAcol.Visible = false; }
            else { mAcol.Visible = true; }
            XpColumnADD(mAcol);
        }

        public void XpColumnADD(string sText, string sKey, int iWidth, ColumnAlignment colAlignment)
        {
            XpTableColumnType mAcol = new XpTableColumnType();
            mAcol.columnType = XpColumnType.Text;
            mAcol.Text = sText;
            mAcol.Key = sKey;
            mAcol.Width = iWidth;
            mAcol.colAlige = colAlignment;
            mAcol.Edit = false;
            mAcol.autoSizeMode = ColumnAutoResizeMode.Any;
            if (iWidth == 0) { mAcol.Visible = false; }
            else { mAcol.Visible = true; }
            XpColumnADD(mAcol);
        }
        /// <summary>
        /// The only shorthand that lets the caller choose the column type, editability and
        /// visibility directly.
        /// </summary>
        public void XpColumnADD(XpColumnType ColumnType, string sText, string sKey, int iWidth, ColumnAlignment colAlignment, bool bEdit, bool bVisible)
        {
            XpTableColumnType mAcol = new XpTableColumnType();
            mAcol.columnType = ColumnType;
            mAcol.Text = sText;
            mAcol.Key = sKey;
            mAcol.Width = iWidth;
            mAcol.colAlige = colAlignment;
            mAcol.Edit = bEdit;
            mAcol.autoSizeMode = ColumnAutoResizeMode.Any;
            mAcol.Visible = bVisible;
            XpColumnADD(mAcol);
        }
        /// <summary>
        /// 컬럼 데이터(타입)에 관련되어 생성
        /// </summary>
        /// <param name="addCol"></param>
        public void XpColumnADD(XpTableColumnType addCol)
        {
            // Has no AuthText case, so a descriptor of that type, or any type not listed, adds no
            // column.
            switch (addCol.columnType)
            {
                case XpColumnType.Text:
                    {
                        TextColumn ColData = new TextColumn();
                        ColData.Text = addCol.Text;
                        ColData.Key = addCol.Key;
                        ColData.Width = addCol.Width;
                        // Uses the descriptor's alignment, whereas Button and CheckBox columns
                        // below are always centered.
                        ColData.Alignment = addCol.colAlige;
                        ColData.Editable = addCol.Edit;
                        ColData.Visible = addCol.Visible;
                        ColData.AutoResizeMode = ColumnAutoResizeMode.Any;
                        // Width 0 overrides addCol.Visible, same as in GridColumnAdd.
                        if (addCol.Width == 0)
                        {
                            ColData.Visible = false;   //숨김가능
                        }
                        colModel.Columns.Add(ColData);
                    }
                    break;
                case XpColumnType.Number:
                    {
                        NumberColumn ColData = new NumberColumn();
                        ColData.Text = addCol.Text;
                        ColData.Key = addCol.Key;
                        ColData.Width = addCol.Width;
                        ColData.Alignment = addCol.colAlige;
                        ColData.Editable = addCol.Edit;
                        ColData.Visible = addCol.Visible;
                        ColData.AutoResizeMode = ColumnAutoResizeMode.Any;
                        colModel.Columns.Add(ColData);
                    }
                    break;
                case XpColumnType.Button:
                    {
                        ButtonColumn ColData = new ButtonColumn();
                        ColData.Width = addCol.Width;
                        ColData.Key = addCol.Key;
                        ColData.ContentWidth = addCol.Width;
                        ColData.Alignment = ColumnAlignment.Center;
                        ColData.ImageAlignment = ContentAlignment.MiddleCenter;
                        ColData.Sortable = false;
                        ColData.IsTextTrimmed = false;
                        ColData.AutoResizeMode = ColumnAutoResizeMode.Any;
                        if (addCol.image == null)
                        {
                            ColData.Text = addCol.Text;
                        }
                        else { ColData.Image = addCol.image; }
                        colModel.Columns.Add(ColData);
                    }
                    break;
                case XpColumnType.Image:
                    {
                        ImageColumn ColData = new ImageColumn(addCol.Text, 60);
                        ColData.Key = addCol.Key;
                        ColData.Width = 60;
                        ColData.DrawText = true;
                        ColData.Editable = false;
                        ColData.Resizable = false;
                        ColData.Sortable = false;
                        ColData.AutoResizeMode = ColumnAutoResizeMode.Any;
                        colModel.Columns.Add(ColData);
                    }
                    break;
                case XpColumnType.CheckBox:
                    {
                        CheckBoxColumn ColData = new CheckBoxColumn();
                        ColData.Text = addCol.Text;
                        ColData.Key = addCol.Key;
                        ColData.Width = addCol.Width;
                        ColData.ContentWidth = addCol.Width;
                        ColData.Alignment = ColumnAlignment.Center;
                        ColData.Sortable = false;
                        ColData.IsTextTrimmed = false;
                        ColData.AutoResizeMode = ColumnAutoResizeMode.Any;
                        colModel.Columns.Add(ColData);
                    }
                    break;
            }
        }
        #endregion

        #region "그리드 자료 설정"

        //자료 처리부        
        public void BeginUpdate(bool initType = true)
        {
            // Suspends grid repainting until EndUpdate; with initType true all existing rows are
            // dropped first.
            this.tbGrid.BeginUpdate();
            if (initType)
            {
                this.tbGrid.TableModel.Rows.Clear();
            }
        }

        public void EndUpdate(bool AutoResize)
        {
            // Runs EndUpdate through Invoke, which needs the control's handle to exist.
            this.Invoke((MethodInvoker)delegate
            {
                this.tbGrid.EndUpdate();
            });
        }
        public void DataClear()
        {
            tbGrid.ClearAllData();
        }
        /// <summary>
        /// 컬럼 넓이 자동정렬
        /// </summary>
        public void AutoResizeColumnWidths()
        {
            this.Invoke((MethodInvoker)delegate
            {
                // Library auto-size runs first; then every sortable column gets 25 more pixels,
                // e.g. 80 becomes 105, while Button, Image and CheckBox columns, made unsortable
                // above, keep their fitted width.
                tbGrid.AutoResizeColumnWidths();
                for (int i = 0; i < tbGrid.ColumnCount; i++)
                {
                    if (colModel.Columns[i].Sortable)
                    {
                        colModel.Columns[i].Width = colModel.Columns[i].Width + 25;
                    }
                }
            });
        }

        public void ResizeColumnWidths(Column col, int colindex)
        {
            // Builds a WidthChanged event for the column's current width and hands it to the
            // grid's auto-resize entry point.
            ColumnEventArgs arg = new ColumnEventArgs(col, colindex, ColumnEventType.WidthChanged, col.Width);
            tbGrid.OnColumnAutoResize(arg);
        }


        //데이터 단일 적용
        public void DataAdd(Cell[] cellData)
        {
            // Added directly on the calling thread, unlike the Row overload below, which goes
            // through Invoke.
            Models.Row row = new Models.Row(cellData);
            tbGrid.TableModel.Rows.Add(row);
        }
        //데이터 단일 적용
        public void DataAdd(Models.Row rowData)
        {
            this.Invoke((MethodInvoker)delegate
            {
                tbGrid.TableModel.Rows.Add(rowData);
            });
        }
        //Object형 리스트 자료연동
        public void DataAdd<T>(List<T> listData, bool binit = true)
        {
            // With binit false the existing rows stay and no update bracket is opened, so the
            // caller must manage BeginUpdate and EndUpdate.
            if (binit) { this.BeginUpdate(binit); }
            if (listData != null)
            {
                for (int i = 0; i < listData.Count; i++)
                {
                    // Adds one empty row per list item; the items themselves are not read, so
                    // cells have to be filled afterwards.
                    tbGrid.TableModel.Rows.Add(CellIndexSetting());
                }
            }
            if (binit) { this.EndUpdate(binit); }
        }

        public void DataAdd(DataTable dtData, bool binit = true)
        {
            if (binit) { this.BeginUpdate(binit); }
            if (dtData != null)
            {
                for (int i = 0; i < dtData.Rows.Count; i++)
                {

                    // Each DataTable column becomes a cell keyed by its column name, so row.Cells
                    // can be indexed by that name in the next two lines.
                    Models.Row row = new Models.Row();
                    //텍스트만 추가
                    for (int j = 0; j < dtData.Columns.Count; j++)
                    {
                        row.Cells.Add(new Cell(dtData.Columns[j].ColumnName, string.Empty));
                        // Text and Data both get the value's string form; a value 5 becomes "5" in
                        // both, so the cell data is always a string, not the original type.
                        row.Cells[dtData.Columns[j].ColumnName].Text = dtData.Rows[i][dtData.Columns[j].ColumnName].ToString();
                        row.Cells[dtData.Columns[j].ColumnName].Data = dtData.Rows[i][dtData.Columns[j].ColumnName].ToString();

                    }
                    tbGrid.TableModel.Rows.Add(row);
                }
            }
            if (binit) { this.EndUpdate(binit); }
        }

        /// <summary>
        /// 기본 셀 스타일링 기존 자료의 개수만큼 Cell 인덱스를 미리설정(비워둠 : 속도)
        /// </summary>
        /// <returns></returns>
        public Models.Row CellIndexSetting()
        {
            // Returns a row with no cells; nothing here pre-sizes the cell list.
            return new Models.Row(); //새로줄 생성
        }

        #endregion

        #region "그리드 이벤트 처리"

        //이벤트 Handler
        private void tbGrid_CellButtonClicked(object sender, CellButtonEventArgs e)
        {
            // The sender passed on is the inner tbGrid, not this control. Handlers must not cast
            // it to ObdaroTable. With no subscriber the click is ignored.
            if (this.gridButtonClick != null)
            {
                this.gridButtonClick(sender, e);
            }
        }

        //셀 클릭 이벤트 처리
        private void tbGrid_CellClick(object sender, CellMouseEventArgs e)
        {
            // Focus and selection move to the clicked cell before anything else, so a context menu
            // or subscriber sees that cell selected.
            tbGrid.FocusedCell = e.CellPos;
            tbModel.Selections.SelectCell(e.CellPos);
            if (e.Button == MouseButtons.Right) //마우스 우측버튼 클릭시 메뉴화 표시
            {
                if (this.KpContextMenu != null)
                {
                    // The menu opens on this control, and the click is still forwarded to
                    // gridCellClick below.
                    this.KpContextMenu.Show(this);
                }
            }

            if (this.gridCellClick != null)
            {
                this.gridCellClick(sender, e);
            }
        }
        //해더 더블클릭 이벤트 처리
        private void tbGrid_HeaderDoubleClick(object sender, HeaderMouseEventArgs e)
        {
            if (this.gridHeaderDoubleClick != null)
            {
                // Forwarded with the grid as sender, like the other handlers.
                this.gridHeaderDoubleClick(sender, e);
            }
        }
        //셀 더블클릭 이벤트 처리
        private void tbGrid_CellDoubleClick(object sender, CellMouseEventArgs e)
        {
            if (this.gridCellDoubleClick != null)
            {
                this.gridCellDoubleClick(sender, e);
            }
        }

        //그리드 정렬
        private void tbGrid_BeginSort(object sender, ColumnEventArgs e)
        {
        }

        private void tbGrid_EndSort(object sender, ColumnEventArgs e)
        {
            // Renumbering only happens when the first column is keyed "RowNum"; its cells are
            // rewritten in the new display order.
            if (tbGrid.ColumnModel.Columns[0].Key == "RowNum")
            {
                //RowNum 정렬관련 인덱스 재정렬
                tbGrid.BeginUpdate();
                for (int i = 0; i < tbGrid.RowCount; i++)
                {
                    // Numbers follow position, not the old values: after any sort of three rows
                    // they read "1", "2", "3" top to bottom.
                    tbGrid.TableModel.Rows[i].Cells["RowNum"].Text = (i + 1).ToString();
                }
                tbGrid.EndUpdate();
            }
            //정렬후 첫번째 줄 선택
            tbGrid.FocusedCell = new CellPos(0, 1);
        }

        //딜레이 지연 함수
        public static DateTime Delay(int MS)
        {
            // Blocks the caller while pumping Windows messages, so clicks and other handlers can
            // run in the middle of the wait.
            DateTime ThisMoment = DateTime.Now;
            TimeSpan duration = new System.TimeSpan(0, 0, 0, 0, MS);
            DateTime AfterWards = ThisMoment.Add(duration);
            // The >= test makes the loop run at least once even for MS zero or negative; for MS
            // 500 started at time T it spins until the clock passes T plus 500 ms.
            while (AfterWards >= ThisMoment)
            {
                System.Windows.Forms.Application.DoEvents();
                ThisMoment = System.DateTime.Now;
            }
            // Returns the time the wait ended, which is at or after the target.
            return DateTime.Now;
        }
        #endregion

        /// <summary>
        /// 그리드 RowNumber 스타일 세팅
        /// </summary>
        /// <example>
        /// CellStyle mColStyle = bmTable1.RowNumberSetting;
        /// </example>
        /// <returns></returns>
        public CellStyle RowNumberSetting()
        {
            // Each call creates a fresh style and replaces ingStyle; styles returned earlier are
            // separate objects.
            ingStyle = new CellStyle();
            ingStyle.BackColor = Color.FromArgb(227, 227, 227);
            ingStyle.Font = new System.Drawing.Font("맑은 고딕", 12.75F, (FontStyle.Bold));
            ingStyle.Alignment = ColumnAlignment.Center;
            return ingStyle;
        }

        /// <summary>
        /// 특정 금액 컬럼 스타일 세팅
        /// </summary>
        /// <example>
        ///   CellStyle mIngStyle = bmTable1.CompareCellStyle();
        /// </example>
        /// <returns></returns>
        public CellStyle CompareCellStyle()
        {
            ingStyle = new CellStyle();
            // Colours come from HTML hex strings via ColorTranslator, unlike the RGB values used
            // elsewhere.
            ingStyle.BackColor = ColorTranslator.FromHtml("#FFF4F4");
            ingStyle.ForeColor = ColorTranslator.FromHtml("#F02632");
            ingStyle.Font = new System.Drawing.Font("맑은 고딕", 12.75F, FontStyle.Bold);
            ingStyle.Alignment = ColumnAlignment.Right;
            return ingStyle;
        }

        public CellStyle ColumnStyle(ColumnAlignment colAlign)
        {
            // Creates a new style per call and keeps the latest in Tempstyle; only the alignment
            // varies between calls.
            Tempstyle = new CellStyle();
            Tempstyle.BackColor = Color.FromArgb(255, 245, 204);
            Tempstyle.Alignment = colAlign;
            return Tempstyle;
        }
        /// <summary>
        /// 즐겨찾기 스타일(연두) 표시
        /// </summary>
        /// <returns></returns>
        public CellStyle FavoriStyle()
        {
            // Unlike the other style helpers, one object is created once and reused, so every call
            // returns the same instance.
            if (favoristyle == null)
            {
                favoristyle = new CellStyle();
            }
            // Colours and alignment are reset on each call, undoing any change a caller made to
            // the shared object.
            favoristyle.BackColor = Color.FromArgb(200, 255, 227);
            favoristyle.ForeColor = System.Drawing.Color.Blue;
            favoristyle.Alignment = ColumnAlignment.Left;
            return favoristyle;
        }
    }
}
