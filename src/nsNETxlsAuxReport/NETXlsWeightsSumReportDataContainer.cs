namespace nsNETxlsAuxReport
{
    /// <summary>
    /// Carries the section and guy weight data that NETClassWeightSupRepXLS writes to the sheet.
    /// </summary>
    public class NETXlsWeightsSumReportDataContainer
    {
        // public members
        public string sDataItem1; // string to be written in a cell
        public string sDataItem2; // another string to be written in a cell
        public string TowerWeightAuxReportPath; // path of the auxiliary analysis report
        public int nTowerSections;    // number of tower sections, weight 
        /// <summary>
        /// Zero or less skips the whole guy block in the sheet.
        /// </summary>
        public int nGuyLevels;      // number of guy levels
        /// <summary>
        /// Read as 5 entries per section (indexes i*5+2 to i*5+4), so it needs at least
        /// nTowerSections*5 entries.
        /// </summary>
        public string[] sSectWtDataArray;     // array filled with unfactored section dead weight data
        /// <summary>
        /// Read as pairs of elevation then weight, so it needs at least nGuyLevels*2 entries.
        /// </summary>
        public string[] sGuyWtDataArray;     // array filled with guy wire weight data

        // constructor
        public NETXlsWeightsSumReportDataContainer()
        {
        }
        // copy-constructor
        public NETXlsWeightsSumReportDataContainer(NETXlsWeightsSumReportDataContainer n)
        {
        }
    }
}
