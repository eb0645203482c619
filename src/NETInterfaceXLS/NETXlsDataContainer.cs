/*
 * Holds the values of a structural analysis report as public string fields, grouped into site,
 * tower, foundation documents, material, design code, wind and ice, orientation, notes, result
 * ratios, loading tables and the output path. Callers fill the fields directly and read them back;
 * the class does no checking, parsing or formatting, so numbers and dates stay text as given.
 */
namespace NETInterfaceXLS
{
    /// <summary>
    /// No field has an initializer and neither constructor assigns any, so every field is null
    /// until a caller sets it; readers must allow for null.
    /// </summary>
    public class NETXlsDataContainer    
    {
        // public members

        // general
        public string SiteName;
        public string SiteNumber;
        public string FANumber;
        public string DateOfAnalysis;
        public string CompanyPerformingAnalysis;

        // tower data
        public string TowerType;
        /// <summary>
        /// Sizes such as height are kept as text, with no unit or numeric check here.
        /// </summary>
        public string TowerHeight;
        public string TowerManufacturer;
        public string TowerModel;
        public string TowerDesign;
        public string TowerDesignDate;

        // foundation data
        public string FoundationDesign;
        /// <summary>
        /// Each document field is followed by its matching Date field; both are free text, so no
        /// date format is enforced.
        /// </summary>
        public string FoundationDesignDate;
        public string GeotechReport;
        public string GeotechReportDate;
        public string TowerMapping;
        public string TowerMappingDate;
        public string PreviousStructuralAnalysis;
        public string PreviousStructuralAnalysisDate;
        public string FoundationMapping;
        public string FoundationMappingDate;

        // material
        public string MPPoleFy;
        public string MPAnchorRodsFy;
        public string MPBasePlateFy;
        public string MPFlangePlateFy;
        public string MPFlangeBolts;
        public string SSTLegsFy;
        public string SSTDiagonalsFy;
        public string SSTBoltsSpec;
        public string SSTAnchorRodsFy;
        public string GTLegsFy;
        public string GTDiagonalsFy;
        public string GTBoltsSpec;
        public string GTGuysBS;
        public string GTGuysGrade;

        // design code
        public string DesignCodeTIA;
        public string DesignCodeIBC;

        // wind and ice
        public string TowerLocation;
        public string WindSpeed;
        public string IceThickness;
        public string StructureClassification;
        public string ExposureCat;
        public string TopographicCat;

        // tower orientation
        public string LegAAzimuth;

        // modifications made note
        public string ProposedCoaxRouteNote;
        public string ModificationsNote;

        // results of the analysis
        public string ResultsRatioTower_E_F_P;
        public string ResultsRatioBasePlate_E_F_P;
        public string ResultsRatioGuyWires_E_F_P;
        public string ResultsRatioFoundation_E_F_P;
        public string ResultsRatioAnchorRods_E_F_P;
        public string FoundationAdequate_E_F_P;
        /// <summary>
        /// Same six fields as the group above, repeated with the _E suffix; the group starting at
        /// ResultsRatioTower_E_P repeats them with _E_P, so a new result field needs adding to all
        /// three groups to keep them parallel.
        /// </summary>
        public string ResultsRatioTower_E;
        public string ResultsRatioBasePlate_E;
        public string ResultsRatioGuyWires_E;
        public string ResultsRatioFoundation_E;
        public string ResultsRatioAnchorRods_E;
        public string FoundationAdequate_E;
        public string ResultsRatioTower_E_P;
        public string ResultsRatioBasePlate_E_P;
        public string ResultsRatioGuyWires_E_P;
        public string ResultsRatioFoundation_E_P;
        public string ResultsRatioAnchorRods_E_P;
        public string FoundationAdequate_E_P;

        // loads table
        public string ExistingReservedLoadingTable;
        /// <summary>
        /// Each loading table is held whole in one string.
        /// </summary>
        public string ProposedLoadingTable;
        public string FutureLoadingTable;

        // path of the auxiliary analysis report
        public string XlsReportPath;


        // constructor
        public NETXlsDataContainer()
        {
        }
        // copy-constructor
        public NETXlsDataContainer(NETXlsDataContainer n)
        {
        }
    }
}
