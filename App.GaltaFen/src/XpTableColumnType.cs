using App.GaltaFen.Models;
using System.Drawing;

namespace App.GaltaFen
{
    /// <summary>
    /// Kind of column GridColumnAdd and XpColumnADD build.
    /// </summary>
    public enum XpColumnType
    {
        AuthText,
        Text,
        Number,
        Button,
        Image,
        CheckBox
    }

    /// <summary>
    /// One column as ObdaroTable is asked to add it: a visible text column unless told otherwise.
    /// </summary>
    public class XpTableColumnType
    {
        public XpColumnType columnType { get; set; } = XpColumnType.Text;
        public string Key { get; set; }
        public string Text { get; set; }
        public int Width { get; set; }
        public bool Visible { get; set; } = true;
        public bool Edit { get; set; }
        public ColumnAlignment colAlige { get; set; }
        public ColumnAutoResizeMode autoSizeMode { get; set; }
        public Image image { get; set; }
    }
}
