// Stand-in for Microsoft.Office.Interop.Excel, the COM interface of an installed Excel, which is not
// here. Only the members ExcelMgr calls, over ClosedXML: the workbook is built in memory and SaveAs
// writes a real .xlsx. Excel's own rules the callers rely on are kept: a new workbook has one sheet
// and Worksheets.Add puts another before it; a value starting with ' is stored as text, without the
// '; one value set on a range fills every cell of it.
using System;
using System.Drawing;
using ClosedXML.Excel;

namespace Microsoft.Office.Interop.Excel
{
    public enum XlHAlign { xlHAlignCenter = -4108 }
    public enum XlVAlign { xlVAlignCenter = -4108 }
    public enum XlAutoFilterOperator { xlAnd = 1 }
    public enum XlLineStyle { xlContinuous = 1 }
    public enum XlBorderWeight { xlThin = 2 }
    public enum XlSaveAsAccessMode { xlNoChange = 1 }

    public class Application
    {
        public Workbooks Workbooks { get; } = new Workbooks();

        public void Quit()
        {
        }
    }

    public class Workbooks
    {
        public Workbook Add()
        {
            return new Workbook();
        }
    }

    public class Workbook
    {
        private readonly XLWorkbook book = new XLWorkbook();

        public Workbook()
        {
            book.AddWorksheet("Sheet1");
            Worksheets = new Sheets(book);
        }

        public Sheets Worksheets { get; }

        public void SaveAs(object Filename, object FileFormat, object Password, object WriteResPassword, object ReadOnlyRecommended, object CreateBackup,
                           XlSaveAsAccessMode AccessMode, object ConflictResolution, object AddToMru, object TextCodepage, object TextVisualLayout, object Local)
        {
            book.SaveAs((string)Filename);
        }

        public void Close(object SaveChanges, object Filename, object RouteWorkbook)
        {
            book.Dispose();
        }
    }

    public class Sheets
    {
        private readonly XLWorkbook book;

        internal Sheets(XLWorkbook book)
        {
            this.book = book;
        }

        /// <summary>A new sheet before the first one, as Excel adds it.</summary>
        public Worksheet Add()
        {
            return new Worksheet(book.Worksheets.Add("Sheet" + (book.Worksheets.Count + 1), 1));
        }
    }

    public class Worksheet
    {
        private readonly IXLWorksheet sheet;

        internal Worksheet(IXLWorksheet sheet)
        {
            this.sheet = sheet;
            Range = Cells = Columns = new Range(sheet, null);
            Hyperlinks = new Hyperlinks();
        }

        public string Name
        {
            get { return sheet.Name; }
            set { sheet.Name = value; }
        }

        /// <summary>The whole sheet: Range[cell1, cell2] and Range["A1"] pick ranges, Cells[row, column] a cell.</summary>
        public Range Range { get; }
        public Range Cells { get; }
        public Range Columns { get; }
        public Hyperlinks Hyperlinks { get; }
    }

    public class Range
    {
        private readonly IXLWorksheet sheet;
        private readonly IXLRange range;

        internal Range(IXLWorksheet sheet, IXLRange range)
        {
            this.sheet = sheet;
            this.range = range;
            Font = new Font(range);
            Borders = new Borders(range);
        }

        /// <summary>From the first cell of one range to the last of the other, or the cell at (row, column).</summary>
        public Range this[object Cell1, object Cell2]
        {
            get
            {
                if (Cell1 is Range first)
                    return new Range(sheet, sheet.Range(first.range.FirstCell(), ((Range)Cell2).range.LastCell()));
                return new Range(sheet, sheet.Cell(Convert.ToInt32(Cell1), Convert.ToInt32(Cell2)).AsRange());
            }
        }

        public Range this[string address] => new Range(sheet, sheet.Range(address));

        internal IXLCell FirstCell => range.FirstCell();

        public Font Font { get; }
        public Borders Borders { get; }

        /// <summary>A 2-D array fills the block from the first cell, a 1-D array the first row; one value fills every cell.</summary>
        public object Value
        {
            set
            {
                if (value is object[,] block)
                {
                    for (int r = 0; r < block.GetLength(0); r++)
                        for (int c = 0; c < block.GetLength(1); c++)
                            Put(range.Cell(r + 1, c + 1), block[r, c]);
                }
                else if (value is object[] row)
                {
                    for (int c = 0; c < row.Length; c++)
                        Put(range.Cell(1, c + 1), row[c]);
                }
                else
                {
                    foreach (IXLCell cell in range.Cells())
                        Put(cell, value);
                }
            }
        }

        private static void Put(IXLCell cell, object value)
        {
            string text = value as string;
            cell.Value = text != null && text.StartsWith("'") ? text.Substring(1) : XLCellValue.FromObject(value);
        }

        public XlHAlign HorizontalAlignment
        {
            set { range.Style.Alignment.Horizontal = XLAlignmentHorizontalValues.Center; }
        }

        public XlVAlign VerticalAlignment
        {
            set { range.Style.Alignment.Vertical = XLAlignmentVerticalValues.Center; }
        }

        public object RowHeight
        {
            set
            {
                foreach (IXLRangeRow row in range.Rows())
                    row.WorksheetRow().Height = Convert.ToDouble(value);
            }
        }

        public void Merge()
        {
            range.Merge();
        }

        /// <summary>Turns the filter buttons on over the range; no criteria are used.</summary>
        public object AutoFilter(object Field, object Criteria1, XlAutoFilterOperator Operator, object Criteria2, object VisibleDropDown)
        {
            range.SetAutoFilter();
            return true;
        }

        /// <summary>Fits the width of every used column to its contents.</summary>
        public object AutoFit()
        {
            sheet.ColumnsUsed().AdjustToContents();
            return true;
        }
    }

    public class Font
    {
        private readonly IXLRange range;

        internal Font(IXLRange range)
        {
            this.range = range;
        }

        public object Name { set { range.Style.Font.FontName = (string)value; } }
        public object Bold { set { range.Style.Font.Bold = (bool)value; } }
        public object Size { set { range.Style.Font.FontSize = Convert.ToDouble(value); } }
        public object Color { set { range.Style.Font.FontColor = XLColor.FromColor((System.Drawing.Color)value); } }
    }

    /// <summary>Every edge of every cell of the range: a continuous thin line.</summary>
    public class Borders
    {
        private readonly IXLRange range;

        internal Borders(IXLRange range)
        {
            this.range = range;
        }

        public object LineStyle { set { Thin(); } }
        public object Weight { set { Thin(); } }

        private void Thin()
        {
            range.Style.Border.OutsideBorder = XLBorderStyleValues.Thin;
            range.Style.Border.InsideBorder = XLBorderStyleValues.Thin;
        }
    }

    public class Hyperlinks
    {
        public Hyperlink Add(object Anchor, string Address, object SubAddress, object ScreenTip, object TextToDisplay)
        {
            ((Range)Anchor).FirstCell.SetHyperlink(new XLHyperlink(Address));
            return new Hyperlink();
        }
    }

    public class Hyperlink
    {
    }
}
