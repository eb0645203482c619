using Syncfusion.XlsIO;
using System;
using System.IO;
using System.Windows.Forms;

namespace nsNETxlsAuxReport
{
    public class NETClassWeightSupRepXLS
    {
        /// <summary>
        /// This function creates excel report.
        /// </summary>
        /// <param name="xls_data"></param>
        public void CreateXLS(NETXlsWeightsSumReportDataContainer xls_data)
        {
            // create engine
            ExcelEngine excelEngine = new ExcelEngine();

            // initialize application object
            IApplication application = excelEngine.Excel;

            application.UseSystemSeparators = false;

            //Set the default version
            application.DefaultVersion = ExcelVersion.Excel2010;

            //Create a new workbook with one worksheet
            IWorkbook workbook = application.Workbooks.Create(1);

            CreateWorksheets(workbook, xls_data);

            CreateDocumentProperties(workbook, xls_data);

            // save and close avoiding race conditions
            string sXlsFilePath;
            // The extension is appended here, so TowerWeightAuxReportPath must be given without
            // it.
            sXlsFilePath = xls_data.TowerWeightAuxReportPath + ".xlsx";

            // check if the auxiliary data report file can be created/opened
            FileInfo fi = new FileInfo(sXlsFilePath);
            FileCheck fileCheckObject = new FileCheck();

            // Saving is only attempted when the target is missing or can be opened exclusively;
            // otherwise the workbook is discarded and the user is told to close the sheet.
            if (fileCheckObject.canCreateOpenFile(fi))
            {
                workbook.SaveAs(sXlsFilePath);
                workbook.Close();

                excelEngine.Dispose();
            }
            else
            {
                MessageBox.Show("The Excel supplementary data sheet is open. Please close it and run the analysis again.", "Tower Weights Supplementary Data generation error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                workbook.Close();
                excelEngine.Dispose();
            }
        }
        /// <summary>
        /// This function creates worksheets.
        /// </summary>
        /// <param name="workbook"></param>
        /// <param name="xls_data"></param>
        static void CreateWorksheets(IWorkbook workbook, NETXlsWeightsSumReportDataContainer xls_data)
        {
            //Accessing worksheets using index
            IWorksheet worksheet = workbook.Worksheets[0];

            // accessing to cells and ranges
            //Assigning values to cells

            // tower sections weights
            String sCell;
            IRange startCell;
            
            String sToHabove = "Tower Height Above Base (ft):";
            String sSectL = "Section Length (ft):";
            String sWins = "Unfactored Section Dead Weight (kips):";
            String sGelev = "Guy elevation (ft):";
            String sGU = "Unfactored Total Dead Weight of Guys  (kips):";

            // write the column titles
            sCell = "A1";
            startCell = worksheet.Range[sCell];
            startCell.Text = sToHabove;
            startCell.CellStyle.WrapText = true;

            sCell = "B1";
            startCell = worksheet.Range[sCell];
            startCell.Text = sSectL;
            startCell.CellStyle.WrapText = true;

            sCell = "C1";
            startCell = worksheet.Range[sCell];
            startCell.Text = sWins;
            startCell.CellStyle.WrapText = true;

            // this is the counter of the written cells
            int writtenCells = 2;

            // temporary variables necessary to store the cell names
            String sWrittenCellsx;

            // loop on the tower sections
            for (int i = 0; i < xls_data.nTowerSections; i++)
            {
                int nWrittenCellsx = writtenCells++;
                sWrittenCellsx = nWrittenCellsx.ToString();

                // height above the base
                sCell = "A" + sWrittenCellsx;
                startCell = worksheet.Range[sCell];
                // Each section occupies 5 slots in sSectWtDataArray; slots 0 and 1 are not written
                // to the sheet.
                startCell.Text = xls_data.sSectWtDataArray[i * 5 + 2];

                // section length
                sCell = "B" + sWrittenCellsx;
                startCell = worksheet.Range[sCell];
                startCell.Text = xls_data.sSectWtDataArray[i * 5 + 3];

                // weight due to the section
                sCell = "C" + sWrittenCellsx;
                startCell = worksheet.Range[sCell];
                startCell.Text = xls_data.sSectWtDataArray[i * 5 + 4];
            }

            // guy data
            int guyTitlesRow = 0;
            if ( xls_data.nGuyLevels > 0) {
                //blank line preceding the guy wire data
                int nWrittenCells4 = writtenCells++;
                sWrittenCellsx = nWrittenCells4.ToString();
                sCell = "A" + sWrittenCellsx;
                startCell = worksheet.Range[sCell];
                startCell.Text = "";

                // line of dashes
                nWrittenCells4 = writtenCells++;
                sWrittenCellsx = nWrittenCells4.ToString();
                sCell = "A" + sWrittenCellsx;
                startCell = worksheet.Range[sCell];
                // The leading apostrophe keeps the dashes as text instead of a formula.
                startCell.Text = "'------------------------";
                sCell = "B" + sWrittenCellsx;
                startCell = worksheet.Range[sCell];
                startCell.Text = "'------------------------";
                sCell = "C" + sWrittenCellsx;
                startCell = worksheet.Range[sCell];
                startCell.Text = "'------------------------";

                // blank line following the dashes
                nWrittenCells4 = writtenCells++;
                sWrittenCellsx = nWrittenCells4.ToString();
                sCell = "A" + sWrittenCellsx;
                startCell = worksheet.Range[sCell];
                startCell.Text = "";

                // guy columns titles
                guyTitlesRow = writtenCells;
                nWrittenCells4 = writtenCells++;
                sWrittenCellsx = nWrittenCells4.ToString();
                sCell = "A" + sWrittenCellsx;
                startCell = worksheet.Range[sCell];
                startCell.Text = sGelev;
                startCell.CellStyle.WrapText = true;

                sCell = "B" + sWrittenCellsx;
                startCell = worksheet.Range[sCell];
                startCell.Text = sGU;
                startCell.CellStyle.WrapText = true;

                // guy wire data
                for (int i = 0; i < xls_data.nGuyLevels; i++)
                {
                    nWrittenCells4 = writtenCells++;
                    sWrittenCellsx = nWrittenCells4.ToString();

                    // guy level elevation
                    sCell = "A" + sWrittenCellsx;
                    startCell = worksheet.Range[sCell];
                    startCell.Text = xls_data.sGuyWtDataArray[i * 2];

                    // guy weight
                    sCell = "B" + sWrittenCellsx;
                    startCell = worksheet.Range[sCell];
                    startCell.Text = xls_data.sGuyWtDataArray[i * 2 + 1];
                }

                // Height 42 leaves room for the wrapped title text.
                worksheet.SetRowHeight(guyTitlesRow, 42);
            }

            // font
            //  for all alpha-numeric fields
            String max = writtenCells.ToString();
            // writtenCells is one past the last row written, so one empty row is also styled.
            String fullRange = "A1:C" + max;
            IRange startCellBarAll = worksheet.Range[fullRange];
            IFont font = startCellBarAll.CellStyle.Font;
            font.FontName = "Tahoma";
            font.Bold = false;
            font.Size = 10;
            font.Color = ExcelKnownColors.Black;

            // width of the columns
            worksheet.SetColumnWidth(1, 16);
            worksheet.SetColumnWidth(2, 16);
            worksheet.SetColumnWidth(3, 16);
            worksheet.SetRowHeight(1, 42);

            // right and top aligment
            startCellBarAll.CellStyle.HorizontalAlignment = ExcelHAlign.HAlignRight;
            startCellBarAll.CellStyle.VerticalAlignment = ExcelVAlign.VAlignTop;
            // to aviod the green triangle on the cells
            startCellBarAll.IgnoreErrorOptions = ExcelIgnoreError.All;

            // center the column headers
            String sHeaderCellsCenter = "A1:C1";
            // Must come after the whole-range right alignment, or that setting would undo the
            // centering.
            IRange startCellRangeCenterHeaders = worksheet.Range[sHeaderCellsCenter];
            startCellRangeCenterHeaders.CellStyle.HorizontalAlignment = ExcelHAlign.HAlignCenter;

            // center guy headers, after the whole-range right alignment as well
            if (guyTitlesRow > 0) {
                String sGuyTitlesCenter = "A" + guyTitlesRow.ToString() + ":B" + guyTitlesRow.ToString();
                IRange startCellRangeCenter = worksheet.Range[sGuyTitlesCenter];
                startCellRangeCenter.CellStyle.HorizontalAlignment = ExcelHAlign.HAlignCenter;
            }
        }
        /// <summary>
        /// This function adds document properties.
        /// </summary>
        /// <param name="workbook"></param>
        /// <param name="xls_data"></param>
        static void CreateDocumentProperties(IWorkbook workbook, NETXlsWeightsSumReportDataContainer xls_data)
        {
            //Adding Document Properties
            workbook.BuiltInDocumentProperties.Author = "";
            workbook.BuiltInDocumentProperties.LastAuthor = "";

            DateTime creationDate = DateTime.Now;
            workbook.BuiltInDocumentProperties.CreationDate = creationDate;
            workbook.BuiltInDocumentProperties.LastSaveDate = creationDate;
            workbook.BuiltInDocumentProperties.ApplicationName = "Microsoft Excel";
        }
    }
}
