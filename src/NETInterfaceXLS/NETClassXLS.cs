using Syncfusion.XlsIO;
using System.Drawing.Imaging;
using System.Windows.Forms;
using System.IO;
using System.Diagnostics;

namespace NETInterfaceXLS
{
    public partial class NETClassXLS
    {
        /// <summary>
        /// Builds the report workbook, saves it as the report path plus ".xlsx" and opens it; if
        /// the file cannot be created or opened, the user is told and nothing is saved.
        /// </summary>
        public void CreateXLS(NETXlsDataContainer xls_data)
        {
            ExcelEngine excelEngine = new ExcelEngine(); // Instantiate the spreadsheet creation engine.
            IApplication application = excelEngine.Excel; // Instantiate the excel application object.

            // we need to override set the system decimal and thousands separators because the container class passes us decimals and thousands separators as strings,
            // and if they do not match what is set in the system, we crash the program.
            application.UseSystemSeparators = false;
            application.DefaultVersion = ExcelVersion.Excel2007; // sets version 

            IWorkbook workbook = application.Workbooks.Create(1); // Create a single worksheet in the Excel spreadsheet.

            CreateWorksheets(workbook, xls_data); // Populate the worksheets

            CreateDocumentProperties(workbook, xls_data); // Populate the document properties fields of the .xlsx document.

            // save file and open
            string xlsxPath = xls_data.XlsReportPath + ".xlsx";
            FileInfo xlsxFile = new FileInfo(xlsxPath);
            FileCheck fileChecker = new FileCheck();
            // The check must come before SaveAs, since saving over a file held open elsewhere
            // would fail instead of showing the message.
            if (fileChecker.canCreateOpenFile(xlsxFile))
            {
                workbook.SaveAs(xlsxPath);
                workbook.Close();
                excelEngine.Dispose();

                // Started only after Close and Dispose, so the engine's handle on the file is
                // released before another program opens it.
                Process.Start(xlsxPath);
            }
            else
            {
                MessageBox.Show("Some documents being generated are open. Please close the GPD Report and/or the TAS spreadsheet, and press the Generate Report button again.",
                "GPD Report generation error", MessageBoxButtons.OK, MessageBoxIcon.Error);

                // The engine is disposed on both branches, even when nothing was saved.
                workbook.Close();
                excelEngine.Dispose();
            }
        }
    }
}
