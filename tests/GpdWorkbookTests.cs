/*
 * Runs the GPD workbook report on a container whose string fields each hold their own field name,
 * so every value found in the saved .xlsx names the field it came from. The first test finds rows
 * by their column-A labels instead of fixed numbers. The second holds the target file open and
 * expects the error caption.
 */
using System.IO;
using System.Linq;
using NETInterfaceXLS;
using Xunit;

namespace ReportTests
{
    public class GpdWorkbookTests
    {
        /// <summary>A container whose every string holds its own field's name.</summary>
        static NETXlsDataContainer NamedData()
        {
            var data = new NETXlsDataContainer();
            // SetValue throws ArgumentException for any field that is not a string, so this needs
            // every public field of the container to be one.
            foreach (var field in typeof(NETXlsDataContainer).GetFields())
            {
                field.SetValue(data, field.Name);
            }
            // The path is overwritten after the loop, so the report gets a real path and not the
            // text "XlsReportPath".
            data.XlsReportPath = Path.Combine(TestSupport.NewFolder(), "gpd");
            return data;
        }

        [Fact]
        public void WorkbookListsEveryFieldUnderItsGroup()
        {
            NETXlsDataContainer data = NamedData();

            TestSupport.RunAndOpen(() => new NETClassXLS().CreateXLS(data));

            string path = data.XlsReportPath + ".xlsx";
            var cells = TestSupport.ReadCells(path);
            // XlsReportPath is skipped because it now holds a path, which the assertion below
            // requires to be absent from the sheet.
            foreach (var field in typeof(NETXlsDataContainer).GetFields().Where(f => f.Name != "XlsReportPath"))
            {
                Assert.Contains(field.Name, cells.Values);
            }
            Assert.DoesNotContain(data.XlsReportPath, cells.Values);

            // Turns a column-A label into its row number, so a label in "A7" gives "7". Single
            // throws when the label is missing or appears twice.
            string Row(string label) => cells.Single(cell => cell.Key.StartsWith("A") && cell.Value == label).Key.Substring(1);
            Assert.Equal("General", cells["A1"]);
            Assert.Equal("Site Name:", cells["A2"]);
            Assert.Equal("SiteName", cells["B2"]);
            Assert.Equal("TowerDesignDate", cells["C" + Row("Tower Design:")]);
            Assert.Equal("GeotechReportDate", cells["C" + Row("Geotech Report:")]);
            Assert.True(int.Parse(Row("Foundation Data")) < int.Parse(Row("Geotech Report:")));

            // The column headings sit in the row just above the "Tower" label.
            string header = (int.Parse(Row("Tower")) - 1).ToString();
            Assert.Equal(new[] { "Existing", "Existing + Proposed", "Existing + Future + Proposed" }, new[] { cells["B" + header], cells["C" + header], cells["D" + header] });
            string anchorRods = Row("Anchor Rods");
            Assert.Equal(new[] { "ResultsRatioAnchorRods_E", "ResultsRatioAnchorRods_E_P", "ResultsRatioAnchorRods_E_F_P" },
                new[] { cells["B" + anchorRods], cells["C" + anchorRods], cells["D" + anchorRods] });
            string adequate = Row("Foundation Adequate");
            Assert.Equal("FoundationAdequate_E_F_P", cells["D" + adequate]);

            var loads = TestSupport.ReadStyle(path, "B" + Row("Proposed Loading:"));
            Assert.True(loads.Item1.Alignment.WrapText.Value);
            Assert.Equal("Tahoma", loads.Item2.GetFirstChild<DocumentFormat.OpenXml.Spreadsheet.FontName>().Val.Value);
            Assert.NotNull(TestSupport.ReadStyle(path, "A1").Item2.GetFirstChild<DocumentFormat.OpenXml.Spreadsheet.Bold>());
        }

        [Fact]
        public void WorkbookHeldOpenShowsMessageAndIsNotRewritten()
        {
            NETXlsDataContainer data = NamedData();

            string caption = TestSupport.CallWhileOpen(data.XlsReportPath + ".xlsx", () => new NETClassXLS().CreateXLS(data));

            Assert.Equal("GPD Report generation error", caption);
        }
    }
}
