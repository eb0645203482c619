// Stand-in for Syncfusion.XlsIO (a paid library not served here): only the members that src/
// calls, written from those callers. IWorkbook.SaveAs writes a real .xlsx through
// DocumentFormat.OpenXml with the cell text, fonts, alignment, wrapping, column widths, row
// heights, ignored error checks and built-in document properties that the callers set.
using System;
using System.Collections.Generic;
using System.Linq;
using DocumentFormat.OpenXml;
using DocumentFormat.OpenXml.Packaging;
using X = DocumentFormat.OpenXml.Spreadsheet;

namespace Syncfusion.XlsIO
{
    /// <summary>
    /// Unset alignments read back here as left and top; in Excel and in the library a fresh cell is
    /// aligned general horizontally and bottom vertically. SaveAs likewise writes no horizontal or
    /// vertical attribute for a cell whose alignment was never set.
    /// </summary>
    public enum ExcelVersion { Excel2007, Excel2010 }
    public enum ExcelHAlign { HAlignLeft, HAlignCenter, HAlignRight }
    public enum ExcelVAlign { VAlignTop }
    public enum ExcelKnownColors { Black }
    public enum ExcelIgnoreError { All }

    public interface IApplication
    {
        bool UseSystemSeparators { get; set; }
        ExcelVersion DefaultVersion { get; set; }
        IWorkbooks Workbooks { get; }
    }

    public interface IWorkbooks
    {
        IWorkbook Create(int worksheets);
    }

    public interface IWorkbook
    {
        IList<IWorksheet> Worksheets { get; }
        BuiltInDocumentProperties BuiltInDocumentProperties { get; }
        void SaveAs(string path);
        void Close();
    }

    public interface IWorksheet
    {
        /// <summary>Indexed by an address such as "A1" or "A1:C9".</summary>
        IWorksheet Range { get; }
        IRange this[string address] { get; }
        void SetColumnWidth(int column, double width);
        void SetRowHeight(int row, double height);
    }

    public interface IRange
    {
        string Text { get; set; }
        IStyle CellStyle { get; }
        ExcelIgnoreError IgnoreErrorOptions { set; }
    }

    public interface IStyle
    {
        IFont Font { get; }
        bool WrapText { get; set; }
        ExcelHAlign HorizontalAlignment { get; set; }
        ExcelVAlign VerticalAlignment { get; set; }
    }

    public interface IFont
    {
        string FontName { get; set; }
        bool Bold { get; set; }
        double Size { get; set; }
        ExcelKnownColors Color { get; set; }
    }

    public class BuiltInDocumentProperties
    {
        public string Author { get; set; }
        public string LastAuthor { get; set; }
        public DateTime CreationDate { get; set; }
        public DateTime LastSaveDate { get; set; }
        public string ApplicationName { get; set; }
    }

    public class ExcelEngine : IDisposable
    {
        public IApplication Excel { get; private set; } = new Application();

        public void Dispose()
        {
            Excel = null;
        }
    }

    class Application : IApplication, IWorkbooks
    {
        public bool UseSystemSeparators { get; set; } = true;
        public ExcelVersion DefaultVersion { get; set; }
        public IWorkbooks Workbooks => this;

        public IWorkbook Create(int worksheets)
        {
            var workbook = new Workbook();
            for (int i = 1; i <= worksheets; i++)
            {
                workbook.Worksheets.Add(new Worksheet("Sheet" + i));
            }
            return workbook;
        }
    }

    /// <summary>One cell: its text and the style its ranges gave it.</summary>
    class Cell
    {
        public string Text = "";
        public string FontName = "Calibri";
        public double Size = 11;
        public bool Bold;
        public ExcelKnownColors Color;
        public bool Wrap;
        public ExcelHAlign? HAlign;
        public ExcelVAlign? VAlign;
    }

    class Worksheet : IWorksheet
    {
        public readonly string Name;
        public readonly SortedDictionary<Tuple<int, int>, Cell> Cells = new SortedDictionary<Tuple<int, int>, Cell>();
        public readonly SortedDictionary<int, double> ColumnWidths = new SortedDictionary<int, double>();
        public readonly Dictionary<int, double> RowHeights = new Dictionary<int, double>();
        public readonly List<string> IgnoredErrorRanges = new List<string>();

        public Worksheet(string name)
        {
            Name = name;
        }

        public IWorksheet Range => this;
        public IRange this[string address] => new Range(this, address);

        public void SetColumnWidth(int column, double width)
        {
            ColumnWidths[column] = width;
        }

        public void SetRowHeight(int row, double height)
        {
            RowHeights[row] = height;
        }

        public Cell GetCell(int row, int column)
        {
            var key = Tuple.Create(row, column);
            if (!Cells.TryGetValue(key, out Cell cell))
            {
                Cells[key] = cell = new Cell();
            }
            return cell;
        }
    }

    /// <summary>A block of cells; a setting made through it applies to each of its cells.</summary>
    class Range : IRange, IStyle, IFont
    {
        readonly Worksheet sheet;
        readonly string address;
        readonly int row1, column1, row2, column2;

        public Range(Worksheet sheet, string address)
        {
            this.sheet = sheet;
            this.address = address;
            string[] corners = address.Split(':');
            Parse(corners[0], out row1, out column1);
            Parse(corners[corners.Length - 1], out row2, out column2);
        }

        static void Parse(string reference, out int row, out int column)
        {
            string letters = new string(reference.TakeWhile(char.IsLetter).ToArray()).ToUpperInvariant();
            column = letters.Aggregate(0, (n, c) => n * 26 + c - 'A' + 1);
            row = int.Parse(reference.Substring(letters.Length));
        }

        Cell First => sheet.GetCell(row1, column1);

        void Apply(Action<Cell> set)
        {
            for (int r = row1; r <= row2; r++)
                for (int c = column1; c <= column2; c++)
                    set(sheet.GetCell(r, c));
        }

        public string Text { get => First.Text; set => Apply(c => c.Text = value); }
        public IStyle CellStyle => this;
        public ExcelIgnoreError IgnoreErrorOptions { set => sheet.IgnoredErrorRanges.Add(address); }

        public IFont Font => this;
        public bool WrapText { get => First.Wrap; set => Apply(c => c.Wrap = value); }
        public ExcelHAlign HorizontalAlignment { get => First.HAlign ?? ExcelHAlign.HAlignLeft; set => Apply(c => c.HAlign = value); }
        public ExcelVAlign VerticalAlignment { get => First.VAlign ?? ExcelVAlign.VAlignTop; set => Apply(c => c.VAlign = value); }

        public string FontName { get => First.FontName; set => Apply(c => c.FontName = value); }
        public bool Bold { get => First.Bold; set => Apply(c => c.Bold = value); }
        public double Size { get => First.Size; set => Apply(c => c.Size = value); }
        public ExcelKnownColors Color { get => First.Color; set => Apply(c => c.Color = value); }
    }

    class Workbook : IWorkbook
    {
        public IList<IWorksheet> Worksheets { get; } = new List<IWorksheet>();
        public BuiltInDocumentProperties BuiltInDocumentProperties { get; } = new BuiltInDocumentProperties();

        public void Close()
        {
            Worksheets.Clear();
        }

        static string ColumnName(int column)
        {
            string name = "";
            for (; column > 0; column = (column - 1) / 26)
            {
                name = (char)('A' + (column - 1) % 26) + name;
            }
            return name;
        }

        public void SaveAs(string path)
        {
            using (var document = SpreadsheetDocument.Create(path, SpreadsheetDocumentType.Workbook))
            {
                WorkbookPart workbookPart = document.AddWorkbookPart();
                var sheets = new X.Sheets();
                workbookPart.Workbook = new X.Workbook(sheets);

                // Each distinct cell style becomes one font and one cell format.
                var fonts = new X.Fonts(new X.Font(new X.FontSize { Val = 11 }, new X.FontName { Val = "Calibri" }));
                var formats = new X.CellFormats(new X.CellFormat());
                var formatIndex = new Dictionary<string, uint>();

                uint sheetId = 1;
                foreach (Worksheet sheet in Worksheets)
                {
                    var sheetData = new X.SheetData();
                    foreach (var rowCells in sheet.Cells.GroupBy(pair => pair.Key.Item1))
                    {
                        var row = new X.Row { RowIndex = (uint)rowCells.Key };
                        if (sheet.RowHeights.TryGetValue(rowCells.Key, out double height))
                        {
                            row.Height = height;
                            row.CustomHeight = true;
                        }
                        foreach (var pair in rowCells)
                        {
                            Cell cell = pair.Value;
                            // A leading apostrophe marks text: the cell shows the rest.
                            bool quoted = cell.Text.StartsWith("'");
                            string key = string.Join("|", cell.FontName, cell.Size, cell.Bold, cell.Color, cell.Wrap, cell.HAlign, cell.VAlign, quoted);
                            if (!formatIndex.TryGetValue(key, out uint styleIndex))
                            {
                                // The font colour is written as black whatever Color holds, where
                                // the library writes the chosen known colour.
                                var font = new X.Font(new X.FontSize { Val = cell.Size }, new X.Color { Rgb = "FF000000" }, new X.FontName { Val = cell.FontName });
                                if (cell.Bold)
                                {
                                    font.PrependChild(new X.Bold());
                                }
                                fonts.Append(font);
                                var alignment = new X.Alignment { WrapText = cell.Wrap };
                                if (cell.HAlign != null)
                                {
                                    alignment.Horizontal = cell.HAlign == ExcelHAlign.HAlignLeft ? X.HorizontalAlignmentValues.Left
                                        : cell.HAlign == ExcelHAlign.HAlignCenter ? X.HorizontalAlignmentValues.Center : X.HorizontalAlignmentValues.Right;
                                }
                                if (cell.VAlign != null)
                                {
                                    alignment.Vertical = X.VerticalAlignmentValues.Top;
                                }
                                formats.Append(new X.CellFormat(alignment)
                                {
                                    FontId = (uint)fonts.ChildElements.Count - 1,
                                    ApplyFont = true,
                                    ApplyAlignment = true,
                                    QuotePrefix = quoted
                                });
                                styleIndex = formatIndex[key] = (uint)formats.ChildElements.Count - 1;
                            }
                            var xCell = new X.Cell { CellReference = ColumnName(pair.Key.Item2) + pair.Key.Item1, StyleIndex = styleIndex };
                            if (cell.Text.Length > 0)
                            {
                                xCell.DataType = X.CellValues.InlineString;
                                xCell.InlineString = new X.InlineString(new X.Text(quoted ? cell.Text.Substring(1) : cell.Text) { Space = SpaceProcessingModeValues.Preserve });
                            }
                            row.Append(xCell);
                        }
                        sheetData.Append(row);
                    }

                    var worksheet = new X.Worksheet();
                    if (sheet.ColumnWidths.Count > 0)
                    {
                        worksheet.Append(new X.Columns(sheet.ColumnWidths.Select(w =>
                            new X.Column { Min = (uint)w.Key, Max = (uint)w.Key, Width = w.Value, CustomWidth = true })));
                    }
                    worksheet.Append(sheetData);
                    if (sheet.IgnoredErrorRanges.Count > 0)
                    {
                        worksheet.Append(new X.IgnoredErrors(new X.IgnoredError
                        {
                            SequenceOfReferences = new ListValue<StringValue> { InnerText = string.Join(" ", sheet.IgnoredErrorRanges) },
                            EvalError = true, TwoDigitTextYear = true, NumberStoredAsText = true, Formula = true, FormulaRange = true,
                            UnlockedFormula = true, EmptyCellReference = true, ListDataValidation = true, CalculatedColumn = true
                        }));
                    }

                    WorksheetPart worksheetPart = workbookPart.AddNewPart<WorksheetPart>();
                    worksheetPart.Worksheet = worksheet;
                    sheets.Append(new X.Sheet { Name = sheet.Name, SheetId = sheetId++, Id = workbookPart.GetIdOfPart(worksheetPart) });
                }

                workbookPart.AddNewPart<WorkbookStylesPart>().Stylesheet = new X.Stylesheet(
                    fonts,
                    new X.Fills(new X.Fill(new X.PatternFill { PatternType = X.PatternValues.None }),
                                new X.Fill(new X.PatternFill { PatternType = X.PatternValues.Gray125 })),
                    new X.Borders(new X.Border(new X.LeftBorder(), new X.RightBorder(), new X.TopBorder(), new X.BottomBorder(), new X.DiagonalBorder())),
                    formats);

                document.PackageProperties.Creator = BuiltInDocumentProperties.Author;
                document.PackageProperties.LastModifiedBy = BuiltInDocumentProperties.LastAuthor;
                document.PackageProperties.Created = BuiltInDocumentProperties.CreationDate;
                document.PackageProperties.Modified = BuiltInDocumentProperties.LastSaveDate;
                document.AddExtendedFilePropertiesPart().Properties = new DocumentFormat.OpenXml.ExtendedProperties.Properties(
                    new DocumentFormat.OpenXml.ExtendedProperties.Application(BuiltInDocumentProperties.ApplicationName));
            }
        }
    }
}
