// Stand-in for the grid library's data side (App.GaltaFen.Models): rows of named cells, columns
// and styles, with only the members 003 and 005 use. Changes reach the Table that shows them.
using System.Collections.ObjectModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace App.GaltaFen.Models
{
    /// <summary>None leaves the alignment to the column.</summary>
    public enum ColumnAlignment { Left, Center, Right, None }
    /// <summary>
    /// These enums hold only the values the program sets. The library defines further modes.
    /// </summary>
    public enum ColumnAutoResizeMode { Any }
    public enum GridLines { Both }
    public enum SelectionStyle { Grid }

    public class CellStyle
    {
        public CellStyle() { }
        public CellStyle(ColumnAlignment alignment) { Alignment = alignment; }
        public Color BackColor { get; set; }
        public Color ForeColor { get; set; }
        public Font Font { get; set; }
        public ColumnAlignment Alignment { get; set; } = ColumnAlignment.None;
    }

    public class RowStyle
    {
        public Color BackColor { get; set; }
    }

    public struct CellPos
    {
        public CellPos(int row, int column) { Row = row; Column = column; }
        public int Row { get; }
        public int Column { get; }
    }

    public class DataSourceColumnBinder { }

    /// <summary>A cell carries its own name, which Row.Cells["name"] finds it by; Data (when given)
    /// is what the column sorts by.</summary>
    public class Cell
    {
        internal readonly string Name;
        internal Row Row;
        private string text;
        private bool check;
        private CellStyle style;

        public Cell(string name, string text) : this(name, text, null, null) { }
        public Cell(string name, string text, CellStyle cellStyle) : this(name, text, null, cellStyle) { }
        public Cell(string name, object data, CellStyle cellStyle) : this(name, data?.ToString(), data, cellStyle) { }
        public Cell(string name, string text, object data, CellStyle cellStyle)
        {
            Name = name; this.text = text; Data = data; style = cellStyle;
        }

        public string Text { get => text; set { text = value; Row?.Changed(); } }
        public object Data { get; set; }
        public CellStyle CellStyle { get => style; set { style = value; Row?.Changed(); } }
        public bool Checked { get => check; set { check = value; Row?.Changed(); } }
        public CheckState CheckState => check ? CheckState.Checked : CheckState.Unchecked;
    }

    public class CellCollection : Collection<Cell>
    {
        private readonly Row row;
        internal CellCollection(Row row) { this.row = row; }
        public Cell this[string name] => this.FirstOrDefault(c => c.Name == name);
        public void AddRange(Cell[] cells) { foreach (Cell c in cells) Add(c); }
        protected override void InsertItem(int index, Cell item) { item.Row = row; base.InsertItem(index, item); row.Changed(); }
    }

    public class Row
    {
        internal TableModel Model;
        private RowStyle style;
        public Row() { Cells = new CellCollection(this); }
        public Row(Cell[] cells) : this() { Cells.AddRange(cells); }
        public CellCollection Cells { get; }
        public RowStyle RowStyle { get => style; set { style = value; Changed(); } }
        internal void Changed() { Model?.Table?.ModelChanged(); }
    }

    public class RowCollection : Collection<Row>
    {
        private readonly TableModel model;
        internal RowCollection(TableModel model) { this.model = model; }
        protected override void InsertItem(int index, Row item) { item.Model = model; base.InsertItem(index, item); item.Changed(); }
        protected override void RemoveItem(int index) { this[index].Model = null; base.RemoveItem(index); model.Table?.ModelChanged(); }
        protected override void ClearItems() { foreach (Row r in this) r.Model = null; base.ClearItems(); model.Table?.ModelChanged(); }
        internal void Reorder(Row[] rows) { Items.Clear(); foreach (Row r in rows) Items.Add(r); }
    }

    public class Selections
    {
        internal CellPos Cell = new CellPos(-1, -1);
        private readonly TableModel model;
        internal Selections(TableModel model) { this.model = model; }
        public void SelectCell(CellPos cellPos) { Cell = cellPos; model.Table?.ModelChanged(); }
    }

    public class TableModel
    {
        internal Table Table;
        public TableModel() { Rows = new RowCollection(this); Selections = new Selections(this); }
        public RowCollection Rows { get; }
        public Selections Selections { get; }
        public int RowHeight { get; set; } = 20;
    }

    public class Column
    {
        internal ColumnModel Model;
        private int width = 75;
        private bool visible = true;
        public string Text { get; set; }
        public string Key { get; set; }
        public int Width { get => width; set { width = value; Model?.Table?.ModelChanged(); } }
        public bool Visible { get => visible; set { visible = value; Model?.Table?.ModelChanged(); } }
        public ColumnAlignment Alignment { get; set; }
        public ColumnAutoResizeMode AutoResizeMode { get; set; }
        public bool Editable { get; set; }
        public bool Sortable { get; set; } = true;
        public bool Resizable { get; set; } = true;
        public bool IsTextTrimmed { get; set; }
        internal bool Shown => visible && width > 0;
    }

    public class TextColumn : Column { }
    public class NumberColumn : Column { }
    public class CheckBoxColumn : Column { public int ContentWidth { get; set; } }
    public class ButtonColumn : Column
    {
        public int ContentWidth { get; set; }
        public ContentAlignment ImageAlignment { get; set; }
        public Image Image { get; set; }
    }
    public class ImageColumn : Column
    {
        public ImageColumn(string text, int width) { Text = text; Width = width; }
        public bool DrawText { get; set; }
    }

    public class ColumnCollection : Collection<Column>
    {
        private readonly ColumnModel model;
        internal ColumnCollection(ColumnModel model) { this.model = model; }
        protected override void InsertItem(int index, Column item) { item.Model = model; base.InsertItem(index, item); model.Table?.ModelChanged(); }
    }

    public class ColumnModel
    {
        internal Table Table;
        public ColumnModel() { Columns = new ColumnCollection(this); }
        public ColumnCollection Columns { get; }
        public int HeaderHeight { get; set; } = 20;
    }
}
