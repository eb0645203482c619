using System;

using Syncfusion.XlsIO;
using NETInterfaceXLS;

using System.Runtime;

namespace NETInterfaceXLS
{
    public partial class NETClassXLS
    {
        private static void CreateDocumentProperties( IWorkbook workbook, NETXlsDataContainer xls_data )
        {
            workbook.BuiltInDocumentProperties.Author = "";
            workbook.BuiltInDocumentProperties.LastAuthor = "";

            // One timestamp is read and used for both dates, so creation and last-save times are
            // identical; reading the clock twice could leave them apart.
            DateTime date_time_now = System.DateTime.Now;
            workbook.BuiltInDocumentProperties.CreationDate = date_time_now;
            workbook.BuiltInDocumentProperties.LastSaveDate = date_time_now;
            workbook.BuiltInDocumentProperties.ApplicationName = "Microsoft Excel";
        }
    }
}
