using Syncfusion.XlsIO;
using System;
using System.IO;
using System.Windows.Forms;

namespace nsNETxlsAuxReport
{
    public class NETClassMPSupRepXLS
    {
        /// <summary>
        /// This function creates excel report.
        /// </summary>
        /// <param name="xls_data"></param>
        public void CreateXLS(NETXlsMPSumReportDataContainer xls_data) {
            // create engine
            ExcelEngine excelEngine = new ExcelEngine();

            // initialize application object
            IApplication application = excelEngine.Excel;

            // Separators then come from the application settings instead of the Windows regional
            // settings.
            application.UseSystemSeparators = false;

            //Set the default version
            application.DefaultVersion = ExcelVersion.Excel2010;

            //Create a new workbook with one worksheet
            IWorkbook workbook = application.Workbooks.Create(1);

            CreateWorksheets(workbook, xls_data);

            CreateDocumentProperties(workbook, xls_data);

            // save and close avoiding race conditions

            string sXlsFilePath;
            // The extension is appended here, so MPAuxReportPath must be given without it.
            sXlsFilePath = xls_data.MPAuxReportPath + ".xlsx";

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
                MessageBox.Show("The Excel supplementary data sheet is open. Please close it and run the analysis again.", "Monopole Supplementary Data generation error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                workbook.Close();
                excelEngine.Dispose();
            }

        }
        /// <summary>
        /// This function creates worksheets.
        /// </summary>
        /// <param name="workbook"></param>
        /// <param name="xls_data"></param>
        static void CreateWorksheets(IWorkbook workbook, NETXlsMPSumReportDataContainer xls_data) {
            //Accessing worksheets using index
            IWorksheet worksheet = workbook.Worksheets[0];

            // this is the counter of the written cells
            int writtenCells = 1;

            // temporary variables necessary to store the cell names
            int nWrittenCells;
            String sWrittenCells;
            String sCell;
            IRange startCell;

            // loop on the monopole shaft sections
            for (int i = 0; i < xls_data.nMPSections; i++)
            {
                // elevation
                nWrittenCells = writtenCells++;
                sWrittenCells = nWrittenCells.ToString();
                sCell = "A" + sWrittenCells;
                startCell = worksheet.Range[sCell];   // A column
                startCell.Text = "Elevation [ft]:";
                sCell = "B" + sWrittenCells;
                startCell = worksheet.Range[sCell];   // B column
                // Each section occupies 13 slots in sDataArray; slots 0, 1, 5 and 11 are not
                // written to the sheet.
                startCell.Text = xls_data.sDataArray[i * 13 + 2];
                sCell = "C" + sWrittenCells;
                startCell = worksheet.Range[sCell];   // C column
                startCell.Text = "to";
                sCell = "D" + sWrittenCells;
                startCell = worksheet.Range[sCell];   // D column
                startCell.Text = xls_data.sDataArray[i * 13 + 3];

                // load case number
                nWrittenCells = writtenCells++;
                sWrittenCells = nWrittenCells.ToString();
                sCell = "A" + sWrittenCells;
                startCell = worksheet.Range[sCell];   // A column
                startCell.Text = "Condition:";
                sCell = "B" + sWrittenCells;
                startCell = worksheet.Range[sCell];   // B column
                startCell.Text = xls_data.sDataArray[i * 13 + 4];

                // moment
                nWrittenCells = writtenCells++;
                sWrittenCells = nWrittenCells.ToString();
                sCell = "A" + sWrittenCells;
                startCell = worksheet.Range[sCell];   // A column
                startCell.Text = "Moment [lb-ft]";
                sCell = "B" + sWrittenCells;
                startCell = worksheet.Range[sCell];   // B column
                startCell.Text = xls_data.sDataArray[i * 13 + 6];

                // axial force
                nWrittenCells = writtenCells++;
                sWrittenCells = nWrittenCells.ToString();
                sCell = "A" + sWrittenCells;
                startCell = worksheet.Range[sCell];   // A column
                startCell.Text = "Axial Force [lb]";
                sCell = "B" + sWrittenCells;
                startCell = worksheet.Range[sCell];   // B column
                startCell.Text = xls_data.sDataArray[i * 13 + 7];

                // shear
                nWrittenCells = writtenCells++;
                sWrittenCells = nWrittenCells.ToString();
                sCell = "A" + sWrittenCells;
                startCell = worksheet.Range[sCell];   // A column
                startCell.Text = "Shear [lb]";
                sCell = "B" + sWrittenCells;
                startCell = worksheet.Range[sCell];   // B column
                startCell.Text = xls_data.sDataArray[i * 13 + 8];

                // torsion
                nWrittenCells = writtenCells++;
                sWrittenCells = nWrittenCells.ToString();
                sCell = "A" + sWrittenCells;
                startCell = worksheet.Range[sCell];   // A column
                startCell.Text = "Torsion [lb-ft]";
                sCell = "B" + sWrittenCells;
                startCell = worksheet.Range[sCell];   // B column
                startCell.Text = xls_data.sDataArray[i * 13 + 9];

                // load case number
                nWrittenCells = writtenCells++;
                sWrittenCells = nWrittenCells.ToString();
                sCell = "A" + sWrittenCells;
                startCell = worksheet.Range[sCell];   // A column
                startCell.Text = "Condition:";
                sCell = "B" + sWrittenCells;
                startCell = worksheet.Range[sCell];   // B column
                startCell.Text = xls_data.sDataArray[i * 13 + 10];

                // deflection
                nWrittenCells = writtenCells++;
                sWrittenCells = nWrittenCells.ToString();
                sCell = "A" + sWrittenCells;
                startCell = worksheet.Range[sCell];   // A column
                startCell.Text = "Deflection [in]";
                sCell = "B" + sWrittenCells;
                startCell = worksheet.Range[sCell];   // B column
                startCell.Text = xls_data.sDataArray[i * 13 + 12];

                // char line
                nWrittenCells = writtenCells++;
                sWrittenCells = nWrittenCells.ToString();
                sCell = "A" + sWrittenCells;
                startCell = worksheet.Range[sCell];   // A column
                // The leading apostrophe makes Excel keep the dashes as text instead of reading
                // them as a formula.
                startCell.Text = "'---------------------------------------------------------------------------------------";
            }

            // font
            //  for all alpha-numeric fields
            String max = writtenCells.ToString();
            // writtenCells is one past the last written row, so the styled range covers one extra
            // empty row; with zero sections it is just A1:D1.
            String fullRange = "A1:D" + max;
            IRange startCellBarAll = worksheet.Range[fullRange];
            IFont font = startCellBarAll.CellStyle.Font;
            font.FontName = "Tahoma";
            font.Bold = false;
            font.Size = 10;
            font.Color = ExcelKnownColors.Black;
            // left aligment
            startCellBarAll.CellStyle.HorizontalAlignment = ExcelHAlign.HAlignLeft;
            // to aviod the green triangle on the cells
            startCellBarAll.IgnoreErrorOptions = ExcelIgnoreError.All;

            // font
            // right aligment for the second column (only numerical data)
            String afterMaxB = "B1:B" + max;
            IRange startCellBarB = worksheet.Range[afterMaxB];   
            // Set after the whole-range left alignment so it overrides it for the numeric columns.
            startCellBarB.CellStyle.HorizontalAlignment = ExcelHAlign.HAlignRight;
            // right aligment for the fourth column (only numerical data)
            String afterMaxD = "D1:D" + max;
            IRange startCellBarD = worksheet.Range[afterMaxD];   
            startCellBarD.CellStyle.HorizontalAlignment = ExcelHAlign.HAlignRight;

            // width of the first four columns
            worksheet.SetColumnWidth(1, 14);
            worksheet.SetColumnWidth(2, 24);
            worksheet.SetColumnWidth(3, 8);
            worksheet.SetColumnWidth(4, 14);

            // alignment for some cells
            int cloop1;
            // Row offsets 1, 2 and 7 must match the order of the rows written above (elevation,
            // first condition, seventh row condition); changing that order means changing these
            // offsets.
            for (cloop1 = 0; cloop1 < xls_data.nMPSections; cloop1++)
            {
                // "to" between the elevations
                int nRow1 = cloop1 * 9 + 1;
                String sRow1 = nRow1.ToString();
                IRange startCell1 = worksheet.Range["C" + sRow1];
                startCell1.CellStyle.HorizontalAlignment = ExcelHAlign.HAlignCenter;
                // first load condition
                int nRow2 = cloop1 * 9 + 2;
                String sRow2 = nRow2.ToString();
                startCell1 = worksheet.Range["B" + sRow2];
                // Condition cells in column B are text, so they are set back to left after the
                // column-wide right alignment.
                startCell1.CellStyle.HorizontalAlignment = ExcelHAlign.HAlignLeft;
                // second load condition
                int nRow3 = cloop1 * 9 + 7;
                String sRow3 = nRow3.ToString();
                startCell1 = worksheet.Range["B" + sRow3];
                startCell1.CellStyle.HorizontalAlignment = ExcelHAlign.HAlignLeft;
            }
        }
        /// <summary>
        /// This function adds document properties.
        /// </summary>
        /// <param name="workbook"></param>
        /// <param name="xls_data"></param>
        static void CreateDocumentProperties(IWorkbook workbook, NETXlsMPSumReportDataContainer xls_data) {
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
