/*
 * Runs the monopole and tower-weight supplementary reports on arrays of index-tagged values such
 * as "v15" or "g2", so each cell shows which array slot the report put there. Each expected layout
 * is a dictionary from cell reference to text, compared whole with ReadCells, so any extra or
 * missing text cell fails. A few cells are also checked for alignment, wrapping, quote prefix and
 * font. The held-open tests expect each report's own error caption.
 */
using System.Collections.Generic;
using System.IO;
using System.Linq;
using nsNETxlsAuxReport;
using Xunit;

namespace ReportTests
{
    public class SupplementarySheetTests
    {
        /// <summary>
        /// The separator is compared as an exact string, once per section in column A.
        /// </summary>
        const string Dashes = "---------------------------------------------------------------------------------------";

        [Fact]
        public void MonopoleSheetWritesEachShaftSection()
        {
            string folder = TestSupport.NewFolder();
            // The 26 values are two sections of 13 slots each, matching the slot = section * 13
            // offset below.
            var data = new NETXlsMPSumReportDataContainer
            {
                MPAuxReportPath = Path.Combine(folder, "monopole"),
                nMPSections = 2,
                sDataArray = Enumerable.Range(0, 26).Select(i => "v" + i).ToArray()
            };

            new NETClassMPSupRepXLS().CreateXLS(data);

            string path = data.MPAuxReportPath + ".xlsx";
            var expected = new Dictionary<string, string>();
            for (int section = 0; section < 2; section++)
            {
                // Each section takes nine rows: eight labelled rows, then the dashes. Section 1
                // starts at row 10 with slot 13, giving A10 "Elevation [ft]:", B10 "v15", C10 "to"
                // and D10 "v16".
                int row = section * 9 + 1;
                int slot = section * 13;
                string[] labels = { "Elevation [ft]:", "Condition:", "Moment [lb-ft]", "Axial Force [lb]", "Shear [lb]", "Torsion [lb-ft]", "Condition:", "Deflection [in]" };
                // Slots 0, 1, 5 and 11 of a section never appear here, and the whole-dictionary
                // comparison requires them to be absent from the sheet.
                int[] slots = { 2, 4, 6, 7, 8, 9, 10, 12 };
                for (int i = 0; i < labels.Length; i++)
                {
                    expected["A" + (row + i)] = labels[i];
                    expected["B" + (row + i)] = "v" + (slot + slots[i]);
                }
                expected["C" + row] = "to";
                expected["D" + row] = "v" + (slot + 3);
                expected["A" + (row + 8)] = Dashes;
            }
            Assert.Equal(expected, TestSupport.ReadCells(path));

            // The dashes are text (quote prefix); conditions are left aligned, numbers right, "to" centred.
            Assert.True(TestSupport.ReadStyle(path, "A9").Item1.QuotePrefix.Value);
            Assert.Equal("left", TestSupport.ReadStyle(path, "B11").Item1.Alignment.Horizontal.InnerText);
            Assert.Equal("right", TestSupport.ReadStyle(path, "B12").Item1.Alignment.Horizontal.InnerText);
            Assert.Equal("center", TestSupport.ReadStyle(path, "C10").Item1.Alignment.Horizontal.InnerText);
            Assert.Equal("Tahoma", TestSupport.ReadStyle(path, "A18").Item2.GetFirstChild<DocumentFormat.OpenXml.Spreadsheet.FontName>().Val.Value);
        }

        static NETXlsWeightsSumReportDataContainer WeightsData(string folder, int guyLevels)
        {
            // Each of the two sections gets five values (s0–s4, s5–s9), and each guy level gets
            // two, so level k holds g(2k) and g(2k+1).
            return new NETXlsWeightsSumReportDataContainer
            {
                TowerWeightAuxReportPath = Path.Combine(folder, "weights"),
                nTowerSections = 2,
                sSectWtDataArray = Enumerable.Range(0, 10).Select(i => "s" + i).ToArray(),
                nGuyLevels = guyLevels,
                sGuyWtDataArray = Enumerable.Range(0, 2 * guyLevels).Select(i => "g" + i).ToArray()
            };
        }

        /// <summary>
        /// Only positions 2–4 of each section's five values are expected on the sheet, below the
        /// heading row.
        /// </summary>
        static readonly Dictionary<string, string> SectionCells = new Dictionary<string, string>
        {
            ["A1"] = "Tower Height Above Base (ft):", ["B1"] = "Section Length (ft):", ["C1"] = "Unfactored Section Dead Weight (kips):",
            ["A2"] = "s2", ["B2"] = "s3", ["C2"] = "s4",
            ["A3"] = "s7", ["B3"] = "s8", ["C3"] = "s9",
        };

        [Fact]
        public void WeightsSheetWritesSectionsThenGuyLevels()
        {
            var data = WeightsData(TestSupport.NewFolder(), 2);

            new NETClassWeightSupRepXLS().CreateXLS(data);

            string path = data.TowerWeightAuxReportPath + ".xlsx";
            // Rows 4 and 6 stay empty. Dashes fill row 5, the guy headings row 7, and guy level k
            // sits on row 8 + k.
            var expected = new Dictionary<string, string>(SectionCells)
            {
                ["A5"] = "------------------------", ["B5"] = "------------------------", ["C5"] = "------------------------",
                ["A7"] = "Guy elevation (ft):", ["B7"] = "Unfactored Total Dead Weight of Guys  (kips):",
                ["A8"] = "g0", ["B8"] = "g1",
                ["A9"] = "g2", ["B9"] = "g3",
            };
            Assert.Equal(expected, TestSupport.ReadCells(path));
            Assert.True(TestSupport.ReadStyle(path, "A7").Item1.Alignment.WrapText.Value);
            Assert.Equal("center", TestSupport.ReadStyle(path, "B7").Item1.Alignment.Horizontal.InnerText);
            Assert.Equal("right", TestSupport.ReadStyle(path, "B8").Item1.Alignment.Horizontal.InnerText);
        }

        [Fact]
        public void WeightsSheetWithoutGuyLevelsHasNoGuyBlock()
        {
            var data = WeightsData(TestSupport.NewFolder(), 0);

            new NETClassWeightSupRepXLS().CreateXLS(data);

            // With no guy levels, neither the dashes row nor the guy headings appear: the sheet is
            // exactly the section block.
            Assert.Equal(SectionCells, TestSupport.ReadCells(data.TowerWeightAuxReportPath + ".xlsx"));
        }

        [Fact]
        public void MonopoleSheetHeldOpenShowsMessageAndIsNotRewritten()
        {
            string folder = TestSupport.NewFolder();
            // The thirteen slots for the single section are left null.
            var data = new NETXlsMPSumReportDataContainer { MPAuxReportPath = Path.Combine(folder, "monopole"), nMPSections = 1, sDataArray = new string[13] };

            string caption = TestSupport.CallWhileOpen(data.MPAuxReportPath + ".xlsx", () => new NETClassMPSupRepXLS().CreateXLS(data));

            Assert.Equal("Monopole Supplementary Data generation error", caption);
        }

        [Fact]
        public void WeightsSheetHeldOpenShowsMessageAndIsNotRewritten()
        {
            var data = WeightsData(TestSupport.NewFolder(), 1);

            string caption = TestSupport.CallWhileOpen(data.TowerWeightAuxReportPath + ".xlsx", () => new NETClassWeightSupRepXLS().CreateXLS(data));

            Assert.Equal("Tower Weights Supplementary Data generation error", caption);
        }
    }
}
