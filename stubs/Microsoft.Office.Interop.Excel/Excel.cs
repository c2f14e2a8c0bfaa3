// Stand-in for Microsoft.Office.Interop.Excel (the Excel COM interop, which needs Excel and is
// not served), written from frm_ExportToExcel.cs: the export opens an Application, adds a
// workbook, fills the active sheet's cells and ranges (values, merges, column widths, row
// heights, alignment, fonts, fills, borders, number formats, named styles, frozen header rows)
// and then makes Excel visible. Here the workbook is kept through the served NPOI, and making
// the application visible writes it as <sheet name>.xlsx in the temporary folder and opens that
// file with the desktop's viewer where there is one.
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using NPOI.SS.UserModel;
using NPOI.SS.Util;
using NPOI.XSSF.UserModel;

namespace Microsoft.Office.Interop.Excel
{
    /// <summary>
    /// Values written through Range go straight into NPOI cells. Alignment, font, fill, border,
    /// number-format and style settings are only queued on the worksheet with their range.
    /// Workbook.Save runs Worksheet.ApplyFormats, which replays those steps cell by cell into one
    /// merged CellFormat per cell. StyleFor then turns each distinct format into one shared NPOI
    /// cell style.
    /// </summary>
    public enum XlHAlign
    {
        xlHAlignCenter = -4108,
        xlHAlignLeft = -4131,
        xlHAlignRight = -4152
    }

    public enum XlPattern
    {
        xlPatternSolid = 1
    }

    public enum XlBorderWeight
    {
        xlThin = 2,
        xlThick = 4
    }

    public enum XlColorIndex
    {
        xlColorIndexAutomatic = -4105
    }

    public class Application
    {
        public Application()
        {
            Workbooks = new Workbooks(this);
            ActiveWindow = new Window(this);
        }

        public Workbooks Workbooks { get; }

        public Workbook ActiveWorkbook { get; internal set; }

        public Window ActiveWindow { get; }

        private bool visible;

        /// <summary>Showing the application writes each workbook to a file and opens it.</summary>
        public bool Visible
        {
            get { return visible; }
            set
            {
                visible = value;
                if (!value)
                    return;
                foreach (Workbook workbook in Workbooks.All)
                {
                    string path = workbook.Save();
                    try
                    {
                        Process.Start(new ProcessStartInfo(path) { UseShellExecute = true });
                    }
                    catch (Exception)
                    {
                        // No viewer on this desktop: the file stays written.
                    }
                }
            }
        }
    }

    public class Window
    {
        private readonly Application application;

        internal Window(Application application)
        {
            this.application = application;
        }

        public int SplitRow { get; set; }

        public bool FreezePanes
        {
            set
            {
                Worksheet sheet = application.ActiveWorkbook?.ActiveSheet as Worksheet;
                if (sheet != null)
                    sheet.Sheet.CreateFreezePane(0, value ? SplitRow : 0);
            }
        }
    }

    public class Workbooks
    {
        private readonly Application application;

        internal readonly List<Workbook> All = new List<Workbook>();

        internal Workbooks(Application application)
        {
            this.application = application;
        }

        /// <summary>
        /// The template argument is ignored here, while Excel uses it to build the new workbook.
        /// </summary>
        public Workbook Add(object template)
        {
            Workbook workbook = new Workbook(application);
            All.Add(workbook);
            application.ActiveWorkbook = workbook;
            return workbook;
        }
    }

    public class Workbook
    {
        internal readonly XSSFWorkbook Book = new XSSFWorkbook();
        private readonly Dictionary<string, ICellStyle> cellStyles = new Dictionary<string, ICellStyle>();
        private readonly Dictionary<string, IFont> fonts = new Dictionary<string, IFont>();

        internal Workbook(Application application)
        {
            ActiveSheet = new Worksheet(this, application, Book.CreateSheet("Sheet1"));
            Styles = new Styles();
        }

        public object ActiveSheet { get; }

        public Styles Styles { get; }

        /// <summary>Writes the workbook as an .xlsx file named after its sheet and answers the path.</summary>
        internal string Save()
        {
            Worksheet sheet = (Worksheet)ActiveSheet;
            sheet.ApplyFormats();
            string name = sheet.Sheet.SheetName;
            foreach (char c in Path.GetInvalidFileNameChars())
                name = name.Replace(c, '_');
            string path = Path.Combine(Path.GetTempPath(), name + ".xlsx");
            using (FileStream stream = new FileStream(path, FileMode.Create, FileAccess.Write))
                Book.Write(stream);
            return path;
        }

        /// <summary>One cell style per distinct format.</summary>
        internal ICellStyle StyleFor(CellFormat format)
        {
            string key = format.Key();
            if (cellStyles.TryGetValue(key, out ICellStyle style))
                return style;
            XSSFCellStyle s = (XSSFCellStyle)Book.CreateCellStyle();
            if (format.HAlign.HasValue)
                s.Alignment = format.HAlign == XlHAlign.xlHAlignCenter ? HorizontalAlignment.Center
                    : format.HAlign == XlHAlign.xlHAlignLeft ? HorizontalAlignment.Left : HorizontalAlignment.Right;
            if (format.VAlign.HasValue)
                s.VerticalAlignment = format.VAlign == XlHAlign.xlHAlignCenter ? VerticalAlignment.Center
                    : format.VAlign == XlHAlign.xlHAlignLeft ? VerticalAlignment.Top : VerticalAlignment.Bottom;
            if (format.Fill.HasValue)
            {
                s.SetFillForegroundColor(new XSSFColor(new[] { format.Fill.Value.R, format.Fill.Value.G, format.Fill.Value.B }));
                s.FillPattern = FillPattern.SolidForeground;
            }
            s.BorderTop = format.Top;
            s.BorderBottom = format.Bottom;
            s.BorderLeft = format.Left;
            s.BorderRight = format.Right;
            if (format.NumberFormat != null)
                s.DataFormat = Book.CreateDataFormat().GetFormat(format.NumberFormat == "General" ? "General" : format.NumberFormat.ToLowerInvariant());
            // Every cell that a formatting step reaches gets wrapped text here, whereas Excel
            // leaves wrapping off unless it is set.
            s.WrapText = true;
            if (format.FontName != null || format.FontSize.HasValue || format.FontColor.HasValue)
            {
                string fontKey = format.FontName + "|" + format.FontSize + "|" + format.FontColor;
                if (!fonts.TryGetValue(fontKey, out IFont font))
                {
                    XSSFFont f = (XSSFFont)Book.CreateFont();
                    if (format.FontName != null) f.FontName = format.FontName;
                    if (format.FontSize.HasValue) f.FontHeightInPoints = format.FontSize.Value;
                    if (format.FontColor.HasValue)
                        f.SetColor(new XSSFColor(new[] { format.FontColor.Value.R, format.FontColor.Value.G, format.FontColor.Value.B }));
                    fonts[fontKey] = font = f;
                }
                s.SetFont(font);
            }
            cellStyles[key] = s;
            return s;
        }
    }

    public class Styles
    {
        internal readonly Dictionary<string, Style> Named = new Dictionary<string, Style>();

        public Style Add(string name, object basedOn)
        {
            Style style = new Style();
            Named[name] = style;
            return style;
        }
    }

    public class Style
    {
        public Font Font { get; } = new Font();

        public Interior Interior { get; } = new Interior();
    }

    public class Font
    {
        public string Name { get; set; }

        public object Size { get; set; }

        /// <summary>An OLE colour (ColorTranslator.ToOle) or a Color.</summary>
        public object Color { get; set; }
    }

    public class Interior
    {
        /// <summary>A Color or an OLE colour (ColorTranslator.ToOle).</summary>
        public object Color { get; set; }

        public XlPattern Pattern { get; set; }
    }

    public class Borders
    {
        /// <summary>1 (xlContinuous) draws thin lines round every cell.</summary>
        public object Value { get; set; }
    }

    /// <summary>What a cell shows besides its value.</summary>
    internal class CellFormat
    {
        public XlHAlign? HAlign, VAlign;
        public string FontName, NumberFormat;
        public double? FontSize;
        public Color? FontColor, Fill;
        public BorderStyle Top, Bottom, Left, Right;

        public string Key() => string.Join("|", HAlign, VAlign, FontName, NumberFormat, FontSize, FontColor, Fill, Top, Bottom, Left, Right);
    }

    public class Worksheet
    {
        internal readonly ISheet Sheet;
        private readonly Workbook workbook;
        // Each formatting step with the area it covers, replayed in order over the cells on save.
        private readonly List<KeyValuePair<Range, Action<Range, int, int, CellFormat>>> steps = new List<KeyValuePair<Range, Action<Range, int, int, CellFormat>>>();

        internal Worksheet(Workbook workbook, Application application, ISheet sheet)
        {
            this.workbook = workbook;
            Application = application;
            Sheet = sheet;
            Cells = new Range(this, 1, 1, 1048576, 16384);
        }

        public Application Application { get; }

        public Range Cells { get; }

        public Range Range => Cells;

        public string Name
        {
            get { return Sheet.SheetName; }
            set { workbook.Book.SetSheetName(workbook.Book.GetSheetIndex(Sheet), value); }
        }

        public bool DisplayRightToLeft
        {
            get { return Sheet.IsRightToLeft; }
            set { Sheet.IsRightToLeft = value; }
        }

        internal Styles Styles => workbook.Styles;

        internal void AddStep(Range area, Action<Range, int, int, CellFormat> step)
        {
            steps.Add(new KeyValuePair<Range, Action<Range, int, int, CellFormat>>(area, step));
        }

        internal ICell Cell(int row, int column)
        {
            IRow r = Sheet.GetRow(row - 1) ?? Sheet.CreateRow(row - 1);
            return r.GetCell(column - 1) ?? r.CreateCell(column - 1);
        }

        /// <summary>Gives every cell that a formatting step covers its cell style.</summary>
        internal void ApplyFormats()
        {
            Dictionary<long, CellFormat> formats = new Dictionary<long, CellFormat>();
            foreach (KeyValuePair<Range, Action<Range, int, int, CellFormat>> step in steps)
            {
                Range a = step.Key;
                // Formatting stops at the sheet's last existing row, or at the range's first row
                // if that lies lower, while Excel formats the whole range; for Cells with data in
                // rows 1 to 10 (LastRowNum 9), lastRow is min(1048576, max(1, 10)) = 10.
                int lastRow = Math.Min(a.Row2, Math.Max(a.Row1, Sheet.LastRowNum + 1));
                for (int r = a.Row1; r <= lastRow; r++)
                    for (int c = a.Column1; c <= a.Column2; c++)
                    {
                        long key = (long)r << 16 | (uint)c;
                        if (!formats.TryGetValue(key, out CellFormat f))
                            formats[key] = f = new CellFormat();
                        step.Value(a, r, c, f);
                    }
            }
            foreach (KeyValuePair<long, CellFormat> cell in formats)
                Cell((int)(cell.Key >> 16), (int)(cell.Key & 0xFFFF)).CellStyle = workbook.StyleFor(cell.Value);
        }
    }

    public class Range
    {
        private readonly Worksheet sheet;
        internal readonly int Row1, Column1, Row2, Column2;

        internal Range(Worksheet sheet, int row1, int column1, int row2, int column2)
        {
            this.sheet = sheet;
            Row1 = Math.Min(row1, row2);
            Column1 = Math.Min(column1, column2);
            Row2 = Math.Max(row1, row2);
            Column2 = Math.Max(column1, column2);
        }

        /// <summary>[row, column] is one cell (1-based, from this range's corner); [range, range] the area the two span.</summary>
        public dynamic this[object a, object b]
        {
            get { return At(a, b); }
            set { At(a, b).Value = value; }
        }

        private Range At(object a, object b)
        {
            if (a is Range first && b is Range last)
                return new Range(sheet, Math.Min(first.Row1, last.Row1), Math.Min(first.Column1, last.Column1),
                    Math.Max(first.Row2, last.Row2), Math.Max(first.Column2, last.Column2));
            int row = Row1 + Convert.ToInt32(a) - 1, column = Column1 + Convert.ToInt32(b) - 1;
            return new Range(sheet, row, column, row, column);
        }

        /// <summary>A scalar fills every cell of the range; an object[,] fills the cells from the corner.</summary>
        public object Value
        {
            // Reading gives only the top-left cell, and a date comes back as its serial number,
            // while Excel gives an object[,] for several cells and a DateTime for a date cell.
            get { return Read(sheet.Cell(Row1, Column1)); }
            set
            {
                if (value is object[,] values)
                {
                    for (int r = 0; r < values.GetLength(0); r++)
                        for (int c = 0; c < values.GetLength(1); c++)
                            Write(sheet.Cell(Row1 + r, Column1 + c), values[r, c]);
                }
                else
                {
                    for (int r = Row1; r <= Row2; r++)
                        for (int c = Column1; c <= Column2; c++)
                            Write(sheet.Cell(r, c), value);
                }
            }
        }

        public void set_Value(object rangeValueDataType, object value)
        {
            Value = value;
        }

        public void Merge()
        {
            sheet.Sheet.AddMergedRegion(new CellRangeAddress(Row1 - 1, Row2 - 1, Column1 - 1, Column2 - 1));
        }

        public object ColumnWidth
        {
            set
            {
                // The width is rounded by Convert.ToInt32 and capped at 255, so 10.5 becomes 10
                // (2560 units), while Excel keeps fractional widths.
                for (int c = Column1; c <= Column2; c++)
                    sheet.Sheet.SetColumnWidth(c - 1, Math.Min(255, Convert.ToInt32(value)) * 256);
            }
        }

        public object RowHeight
        {
            set
            {
                for (int r = Row1; r <= Row2; r++)
                    (sheet.Sheet.GetRow(r - 1) ?? sheet.Sheet.CreateRow(r - 1)).HeightInPoints = Convert.ToSingle(value);
            }
        }

        public object HorizontalAlignment
        {
            set { XlHAlign a = (XlHAlign)value; sheet.AddStep(this, (s, r, c, f) => f.HAlign = a); }
        }

        public object VerticalAlignment
        {
            set { XlHAlign a = (XlHAlign)value; sheet.AddStep(this, (s, r, c, f) => f.VAlign = a); }
        }

        public object NumberFormat
        {
            set { string format = value.ToString(); sheet.AddStep(this, (s, r, c, f) => f.NumberFormat = format); }
        }

        /// <summary>The name of a style added to the workbook's Styles; its font and fill are read when the file is written.</summary>
        public object Style
        {
            set
            {
                Style style = sheet.Styles.Named[value.ToString()];
                sheet.AddStep(this, (s, r, c, f) =>
                {
                    ApplyFont(style.Font, f);
                    if (style.Interior.Color != null) f.Fill = ToColor(style.Interior.Color);
                });
            }
        }

        public Font Font
        {
            // A blank Font is returned, so its Name, Size and Color read as null, unlike Excel,
            // where they give the range's current font.
            get
            {
                Font font = new Font();
                sheet.AddStep(this, (s, r, c, f) => ApplyFont(font, f));
                return font;
            }
        }

        public Interior Interior
        {
            get
            {
                Interior interior = new Interior();
                sheet.AddStep(this, (s, r, c, f) => { if (interior.Color != null) f.Fill = ToColor(interior.Color); });
                return interior;
            }
        }

        public Borders Borders
        {
            get
            {
                Borders borders = new Borders();
                sheet.AddStep(this, (s, r, c, f) =>
                {
                    if (borders.Value != null && Convert.ToInt32(borders.Value) == 1)
                        f.Top = f.Bottom = f.Left = f.Right = BorderStyle.Thin;
                });
                return borders;
            }
        }

        /// <summary>Draws a line of the given weight round the outside of the range.</summary>
        public object BorderAround(object lineStyle, XlBorderWeight weight, XlColorIndex colorIndex, object color)
        {
            // Only the weight is used here, and any weight but xlThick becomes thin; Excel also
            // honours the line style and colour, which are ignored here.
            BorderStyle line = weight == XlBorderWeight.xlThick ? BorderStyle.Thick : BorderStyle.Thin;
            sheet.AddStep(this, (s, r, c, f) =>
            {
                if (r == s.Row1) f.Top = line;
                if (r == s.Row2) f.Bottom = line;
                if (c == s.Column1) f.Left = line;
                if (c == s.Column2) f.Right = line;
            });
            return true;
        }

        private static void ApplyFont(Font font, CellFormat f)
        {
            if (font.Name != null) f.FontName = font.Name;
            if (font.Size != null) f.FontSize = Convert.ToDouble(font.Size);
            if (font.Color != null) f.FontColor = ToColor(font.Color);
        }

        private static Color ToColor(object color)
        {
            return color is Color c ? c : ColorTranslator.FromOle(Convert.ToInt32(color));
        }

        private static object Read(ICell cell)
        {
            switch (cell.CellType)
            {
                case CellType.Numeric: return cell.NumericCellValue;
                case CellType.Boolean: return cell.BooleanCellValue;
                case CellType.String: return cell.StringCellValue;
                default: return null;
            }
        }

        private static void Write(ICell cell, object value)
        {
            // A DateTime is stored as a serial number with no date format, so it shows as a plain
            // number unless NumberFormat sets one, while Excel formats an assigned date on its
            // own.
            if (value == null || value == DBNull.Value || value == Type.Missing)
                cell.SetCellType(CellType.Blank);
            else if (value is DateTime date)
                cell.SetCellValue(date);
            else if (value is bool flag)
                cell.SetCellValue(flag);
            else if (value is sbyte || value is byte || value is short || value is ushort || value is int || value is uint
                     || value is long || value is ulong || value is float || value is double || value is decimal)
                cell.SetCellValue(Convert.ToDouble(value));
            else
                cell.SetCellValue(value.ToString());
        }
    }
}
