using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using DocumentFormat.OpenXml.Packaging;
using DocumentFormat.OpenXml.Spreadsheet;
using Xunit;

// The message boxes are shown and closed on the test's own thread: one test at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace ReportTests
{
    static class TestSupport
    {
        /// <summary>A new empty folder for one test's files.</summary>
        public static string NewFolder()
        {
            string folder = Path.Combine(Path.GetTempPath(), "report-tests", Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(folder);
            return folder;
        }

        /// <summary>
        /// Runs the call and closes the message box it shows; returns the box's caption, or null
        /// when no box came.
        /// </summary>
        public static string CloseMessageBox(Action call)
        {
            string caption = null;
            var timer = new System.Windows.Forms.Timer { Interval = 100 };
            timer.Tick += (sender, e) =>
            {
                Form box = Application.OpenForms.Cast<Form>().FirstOrDefault();
                if (box != null)
                {
                    caption = box.Text;
                    box.Close();
                    timer.Stop();
                }
            };
            timer.Start();
            try
            {
                call();
            }
            finally
            {
                timer.Stop();
                timer.Dispose();
            }
            return caption;
        }

        /// <summary>
        /// Runs a report that opens its saved file at the end; under Mono that start fails with
        /// Win32Exception once the file is saved.
        /// </summary>
        public static void RunAndOpen(Action call)
        {
            try
            {
                call();
            }
            catch (Win32Exception)
            {
            }
        }

        /// <summary>
        /// Holds the file open (so the report finds it in use) while the call runs; returns the
        /// message box's caption and checks that the file was left as it was.
        /// </summary>
        public static string CallWhileOpen(string path, Action call)
        {
            File.WriteAllText(path, "held open");
            string caption;
            using (new FileStream(path, FileMode.Open, FileAccess.ReadWrite, FileShare.ReadWrite))
            {
                caption = CloseMessageBox(call);
            }
            Assert.Equal("held open", File.ReadAllText(path));
            return caption;
        }

        /// <summary>The cells of the workbook's first sheet that hold text, by reference ("B2").</summary>
        public static Dictionary<string, string> ReadCells(string path)
        {
            using (var document = SpreadsheetDocument.Open(path, false))
            {
                return document.WorkbookPart.WorksheetParts.First().Worksheet.Descendants<Cell>()
                    .Where(cell => cell.InlineString != null)
                    .ToDictionary(cell => cell.CellReference.Value, cell => cell.InlineString.InnerText);
            }
        }

        /// <summary>The format and font of one cell of the workbook's first sheet.</summary>
        public static System.Tuple<CellFormat, Font> ReadStyle(string path, string reference)
        {
            using (var document = SpreadsheetDocument.Open(path, false))
            {
                WorkbookPart workbook = document.WorkbookPart;
                Cell cell = workbook.WorksheetParts.First().Worksheet.Descendants<Cell>().First(c => c.CellReference == reference);
                Stylesheet styles = workbook.WorkbookStylesPart.Stylesheet;
                var format = (CellFormat)styles.CellFormats.ElementAt((int)cell.StyleIndex.Value).CloneNode(true);
                var font = (Font)styles.Fonts.ElementAt((int)format.FontId.Value).CloneNode(true);
                return System.Tuple.Create(format, font);
            }
        }
    }
}
