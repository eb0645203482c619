namespace nsNETxlsAuxReport
{
    /// <summary>
    /// Carries the monopole section results that NETClassMPSupRepXLS writes to the sheet.
    /// </summary>
    public class NETXlsMPSumReportDataContainer
    {
        // public members
        public string sDataItem1; // string to be written in a cell
        public string sDataItem2; // another string to be written in a cell
        public string MPAuxReportPath; // path of the auxiliary analysis report
        public int nMPSections;    // number of monopole shaft sections
        /// <summary>
        /// Read as 13 entries per section; section i uses indexes i*13+2 to i*13+12, so the array
        /// needs at least nMPSections*13 entries.
        /// </summary>
        public string[] sDataArray;       // array filled with monopole data

        // constructor
        public NETXlsMPSumReportDataContainer()
        {
        }
        // copy-constructor
        public NETXlsMPSumReportDataContainer(NETXlsMPSumReportDataContainer n)
        {
        }
    }
}
