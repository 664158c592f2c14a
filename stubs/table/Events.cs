// Stand-in for the grid library's events (App.GaltaFen.Events): the handlers ObdaroTable wires and
// what their arguments carry.
using System;
using System.Windows.Forms;
using App.GaltaFen.Models;

namespace App.GaltaFen.Events
{
    public delegate void CellMouseEventHandler(object sender, CellMouseEventArgs e);
    public delegate void CellButtonEventHandler(object sender, CellButtonEventArgs e);
    public delegate void HeaderMouseEventHandler(object sender, HeaderMouseEventArgs e);
    public delegate void ColumnEventHandler(object sender, ColumnEventArgs e);

    public enum ColumnEventType { WidthChanged, Sorting }

    /// <summary>A mouse event on the cell at (Row, Column); Row indexes TableModel.Rows.</summary>
    public class CellMouseEventArgs : MouseEventArgs
    {
        public CellMouseEventArgs(int row, int column, MouseEventArgs e) : base(e.Button, e.Clicks, e.X, e.Y, e.Delta)
        {
            Row = row; Column = column;
        }
        public int Row { get; }
        public int Column { get; }
        public CellPos CellPos => new CellPos(Row, Column);
    }

    public class CellButtonEventArgs : EventArgs
    {
        public CellButtonEventArgs(int row, int column) { Row = row; Column = column; }
        public int Row { get; }
        public int Column { get; }
    }

    public class HeaderMouseEventArgs : MouseEventArgs
    {
        public HeaderMouseEventArgs(Column column, int index, MouseEventArgs e) : base(e.Button, e.Clicks, e.X, e.Y, e.Delta)
        {
            Column = column; Index = index;
        }
        public Column Column { get; }
        public int Index { get; }
    }

    public class ColumnEventArgs : EventArgs
    {
        /// <summary>
        /// eventType and oldValue are taken but dropped, so these args expose no event type or old
        /// value.
        /// </summary>
        public ColumnEventArgs(Column column, int index, ColumnEventType eventType, object oldValue)
        {
            Column = column; Index = index;
        }
        public Column Column { get; }
        public int Index { get; }
    }
}
