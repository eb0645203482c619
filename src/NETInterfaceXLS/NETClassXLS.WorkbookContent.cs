/*
 * Lays out a report's values on the first worksheet of a workbook and stamps the workbook's
 * built-in properties. CreateWorksheets builds the layout by calling WriteHeading and WriteRow in
 * a fixed sequence. Both helpers take the same row counter by reference and advance it, so each
 * call lands on the row after the previous one, and reordering the calls reorders the sheet. After
 * all rows are written, the final counter sizes the ranges that get styled, so formatting must
 * come after the last write. CreateDocumentProperties is separate and only touches the workbook's
 * metadata.
 */
using System;

using Syncfusion.XlsIO;
using NETInterfaceXLS;

using System.Runtime;

namespace NETInterfaceXLS
{
    public partial class NETClassXLS
    {
        /// <summary>
        /// Fills the first worksheet with every field of the container but the report path: a
        /// label in column A and its value in column B (a document's date in column C), under a
        /// heading row for each group of fields.
        /// </summary>
        private static void CreateWorksheets( IWorkbook workbook, NETXlsDataContainer xls_data )
        {
            // Assumes the workbook already holds at least one worksheet; only this first one is
            // filled.
            IWorksheet worksheet = workbook.Worksheets[0];

            // this is the counter of the written rows
            int writtenCells = 1;

            // The counter is the 1-based number of the next row to write, not the last one
            // written, and starting at 1 stops WriteHeading from leaving a blank row above
            // "General". Trace: "General" goes in A1 and its five rows in rows 2 to 6, leaving the
            // counter at 7; the next heading skips row 7 and lands in A8.
            WriteHeading(worksheet, ref writtenCells, "General");
            WriteRow(worksheet, ref writtenCells, "Site Name:", xls_data.SiteName);
            WriteRow(worksheet, ref writtenCells, "Site Number:", xls_data.SiteNumber);
            WriteRow(worksheet, ref writtenCells, "FA Number:", xls_data.FANumber);
            WriteRow(worksheet, ref writtenCells, "Date of Analysis:", xls_data.DateOfAnalysis);
            WriteRow(worksheet, ref writtenCells, "Company Performing Analysis:", xls_data.CompanyPerformingAnalysis);

            WriteHeading(worksheet, ref writtenCells, "Tower Data");
            WriteRow(worksheet, ref writtenCells, "Tower Type:", xls_data.TowerType);
            WriteRow(worksheet, ref writtenCells, "Tower Height:", xls_data.TowerHeight);
            WriteRow(worksheet, ref writtenCells, "Tower Manufacturer:", xls_data.TowerManufacturer);
            WriteRow(worksheet, ref writtenCells, "Tower Model:", xls_data.TowerModel);
            // A fourth argument puts the document's date in column C of the same row.
            WriteRow(worksheet, ref writtenCells, "Tower Design:", xls_data.TowerDesign, xls_data.TowerDesignDate);

            WriteHeading(worksheet, ref writtenCells, "Foundation Data");
            WriteRow(worksheet, ref writtenCells, "Foundation Design:", xls_data.FoundationDesign, xls_data.FoundationDesignDate);
            WriteRow(worksheet, ref writtenCells, "Geotech Report:", xls_data.GeotechReport, xls_data.GeotechReportDate);
            WriteRow(worksheet, ref writtenCells, "Tower Mapping:", xls_data.TowerMapping, xls_data.TowerMappingDate);
            WriteRow(worksheet, ref writtenCells, "Previous Structural Analysis:", xls_data.PreviousStructuralAnalysis, xls_data.PreviousStructuralAnalysisDate);
            WriteRow(worksheet, ref writtenCells, "Foundation Mapping:", xls_data.FoundationMapping, xls_data.FoundationMappingDate);

            WriteHeading(worksheet, ref writtenCells, "Material");
            WriteRow(worksheet, ref writtenCells, "MP Pole Fy:", xls_data.MPPoleFy);
            WriteRow(worksheet, ref writtenCells, "MP Anchor Rods Fy:", xls_data.MPAnchorRodsFy);
            WriteRow(worksheet, ref writtenCells, "MP Base Plate Fy:", xls_data.MPBasePlateFy);
            WriteRow(worksheet, ref writtenCells, "MP Flange Plate Fy:", xls_data.MPFlangePlateFy);
            WriteRow(worksheet, ref writtenCells, "MP Flange Bolts:", xls_data.MPFlangeBolts);
            WriteRow(worksheet, ref writtenCells, "SST Legs Fy:", xls_data.SSTLegsFy);
            WriteRow(worksheet, ref writtenCells, "SST Diagonals Fy:", xls_data.SSTDiagonalsFy);
            WriteRow(worksheet, ref writtenCells, "SST Bolts Spec:", xls_data.SSTBoltsSpec);
            WriteRow(worksheet, ref writtenCells, "SST Anchor Rods Fy:", xls_data.SSTAnchorRodsFy);
            WriteRow(worksheet, ref writtenCells, "GT Legs Fy:", xls_data.GTLegsFy);
            WriteRow(worksheet, ref writtenCells, "GT Diagonals Fy:", xls_data.GTDiagonalsFy);
            WriteRow(worksheet, ref writtenCells, "GT Bolts Spec:", xls_data.GTBoltsSpec);
            WriteRow(worksheet, ref writtenCells, "GT Guys BS:", xls_data.GTGuysBS);
            WriteRow(worksheet, ref writtenCells, "GT Guys Grade:", xls_data.GTGuysGrade);

            WriteHeading(worksheet, ref writtenCells, "Design Code");
            WriteRow(worksheet, ref writtenCells, "TIA:", xls_data.DesignCodeTIA);
            WriteRow(worksheet, ref writtenCells, "IBC:", xls_data.DesignCodeIBC);

            WriteHeading(worksheet, ref writtenCells, "Wind and Ice");
            WriteRow(worksheet, ref writtenCells, "Tower Location:", xls_data.TowerLocation);
            WriteRow(worksheet, ref writtenCells, "Wind Speed:", xls_data.WindSpeed);
            WriteRow(worksheet, ref writtenCells, "Ice Thickness:", xls_data.IceThickness);
            WriteRow(worksheet, ref writtenCells, "Structure Classification:", xls_data.StructureClassification);
            WriteRow(worksheet, ref writtenCells, "Exposure Category:", xls_data.ExposureCat);
            WriteRow(worksheet, ref writtenCells, "Topographic Category:", xls_data.TopographicCat);

            WriteHeading(worksheet, ref writtenCells, "Tower Orientation");
            WriteRow(worksheet, ref writtenCells, "Leg A Azimuth:", xls_data.LegAAzimuth);

            WriteHeading(worksheet, ref writtenCells, "Modifications");
            WriteRow(worksheet, ref writtenCells, "Proposed Coax Route:", xls_data.ProposedCoaxRouteNote);
            WriteRow(worksheet, ref writtenCells, "Modifications:", xls_data.ModificationsNote);

            // one table: a row for each part, a column for each loading
            WriteHeading(worksheet, ref writtenCells, "Results of the Analysis");
            // This header row has four cells, A to D, the widest row written, which is why the
            // styling below reaches to column D.
            WriteRow(worksheet, ref writtenCells, "", "Existing", "Existing + Proposed", "Existing + Future + Proposed");
            WriteRow(worksheet, ref writtenCells, "Tower", xls_data.ResultsRatioTower_E, xls_data.ResultsRatioTower_E_P, xls_data.ResultsRatioTower_E_F_P);
            WriteRow(worksheet, ref writtenCells, "Base Plate", xls_data.ResultsRatioBasePlate_E, xls_data.ResultsRatioBasePlate_E_P, xls_data.ResultsRatioBasePlate_E_F_P);
            WriteRow(worksheet, ref writtenCells, "Guy Wires", xls_data.ResultsRatioGuyWires_E, xls_data.ResultsRatioGuyWires_E_P, xls_data.ResultsRatioGuyWires_E_F_P);
            WriteRow(worksheet, ref writtenCells, "Foundation", xls_data.ResultsRatioFoundation_E, xls_data.ResultsRatioFoundation_E_P, xls_data.ResultsRatioFoundation_E_F_P);
            WriteRow(worksheet, ref writtenCells, "Anchor Rods", xls_data.ResultsRatioAnchorRods_E, xls_data.ResultsRatioAnchorRods_E_P, xls_data.ResultsRatioAnchorRods_E_F_P);
            WriteRow(worksheet, ref writtenCells, "Foundation Adequate", xls_data.FoundationAdequate_E, xls_data.FoundationAdequate_E_P, xls_data.FoundationAdequate_E_F_P);

            // the loading tables are text that wraps in its cell
            WriteHeading(worksheet, ref writtenCells, "Loads Table");
            // The counter is read before the three rows are written, so the wrap range covers
            // exactly them. A heading in row 50 gives rows 51 to 53, a counter of 54 and the range
            // B51:B53.
            String firstLoadRow = writtenCells.ToString();
            WriteRow(worksheet, ref writtenCells, "Existing and Reserved Loading:", xls_data.ExistingReservedLoadingTable);
            WriteRow(worksheet, ref writtenCells, "Proposed Loading:", xls_data.ProposedLoadingTable);
            WriteRow(worksheet, ref writtenCells, "Future Loading:", xls_data.FutureLoadingTable);
            worksheet.Range["B" + firstLoadRow + ":B" + (writtenCells - 1).ToString()].CellStyle.WrapText = true;

            // font for all alpha-numeric fields; the headings keep their bold
            IRange startCellBarAll = worksheet.Range["A1:D" + writtenCells.ToString()];
            // The range above ends at the counter, which already points one row past the last
            // written row, so that empty row is styled too; every cell in it gets the same font
            // name, size and color.
            IFont font = startCellBarAll.CellStyle.Font;
            font.FontName = "Tahoma";
            font.Size = 10;
            font.Color = ExcelKnownColors.Black;
            // Top alignment keeps each label level with the first line of the wrapped loading text
            // beside it.
            startCellBarAll.CellStyle.VerticalAlignment = ExcelVAlign.VAlignTop;
            // to aviod the green triangle on the cells
            startCellBarAll.IgnoreErrorOptions = ExcelIgnoreError.All;

            // width of the columns
            worksheet.SetColumnWidth(1, 30);
            // SetColumnWidth counts columns from 1, so the call above sizes column A and these
            // size B, C and D.
            worksheet.SetColumnWidth(2, 40);
            worksheet.SetColumnWidth(3, 22);
            worksheet.SetColumnWidth(4, 28);
        }

        /// <summary>
        /// Writes a group's heading in bold in column A, after a blank row unless it is the first row.
        /// </summary>
        private static void WriteHeading( IWorksheet worksheet, ref int writtenCells, String heading )
        {
            // Every heading after the first advances the counter once more, leaving one blank row
            // between groups.
            if (writtenCells > 1)
            {
                writtenCells++;
            }
            // Post-increment writes the heading in the current row and moves the counter past it.
            IRange startCell = worksheet.Range["A" + writtenCells++.ToString()];
            startCell.Text = heading;
            startCell.CellStyle.Font.Bold = true;
        }

        /// <summary>
        /// Writes the given texts in the next row, from column A on.
        /// </summary>
        private static void WriteRow( IWorksheet worksheet, ref int writtenCells, params String[] cells )
        {
            // The row number is taken before the increment, so all cells of this call share one
            // row and the caller's counter ends on the next one; a call with no cells still uses
            // up a row.
            String sWrittenCells = writtenCells++.ToString();
            for (int i = 0; i < cells.Length; i++)
            {
                // Column letters come from adding the index to 'A', so index 0 is A and 3 is D;
                // this gives single-letter columns only for up to 26 cells.
                worksheet.Range[(char)('A' + i) + sWrittenCells].Text = cells[i];
            }
        }

        /// <summary>
        /// Blanks both author fields, sets the creation and last-save times, and sets the
        /// application name.
        /// </summary>
        private static void CreateDocumentProperties( IWorkbook workbook, NETXlsDataContainer xls_data )
        {
            workbook.BuiltInDocumentProperties.Author = "";
            workbook.BuiltInDocumentProperties.LastAuthor = "";

            // The clock is read once, so the creation and last-save times are identical.
            DateTime date_time_now = System.DateTime.Now;
            workbook.BuiltInDocumentProperties.CreationDate = date_time_now;
            workbook.BuiltInDocumentProperties.LastSaveDate = date_time_now;
            workbook.BuiltInDocumentProperties.ApplicationName = "Microsoft Excel";
        }
    }
}
