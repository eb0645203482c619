/*
 * Holds the values for one report as public fields that callers set and read directly. There are
 * three flags and a long list of strings, with numbered runs for members 1 to 20, provided
 * documents 1 to 12 and assumptions 1 to 20. The type has no methods and does no checking, parsing
 * or formatting, so numbers, dates and coordinates are all kept as text exactly as a caller stores
 * them. A new instance from the parameterless constructor has every string null and every flag
 * false until a caller assigns it, so readers must handle null for any field nobody filled.
 */
using System;
using Syncfusion.DocIO;
using Syncfusion.DocIO.DLS;
using NETInterfaceXLS;

namespace NETInterfaceDOC
{
    /// <summary>
    /// Fields are public rather than properties, so any code holding a reference can change a value
    /// at any time, and the class keeps no rule across fields, such as a pass/fail string agreeing
    /// with its capacity.
    /// </summary>
    public class NETDocDataContainer
    {
        /// <summary>
        /// Each of these three booleans is false until a caller sets it.
        /// </summary>
        public Boolean bModelHasDishes;
        public Boolean bHasModificationDesign;
        public Boolean bHasPreviousModificationDesign;

        /// <summary>
        /// The two logo entries are plain strings, like the stamp, signature and report entries
        /// further down whose names end in Path; nothing here checks that they name an existing
        /// file.
        /// </summary>
        public string strClientLogoPath;
        public string strBELSADEXLogoPath;
        public string strClientTitle;
        public string strClientFirstName;
        public string strClientLastName;
        public string strClientCompany;
        public string strClientAddressLine1;
        public string strClientAddressLine2;
        public string strClientPhone;

        public string strBELSADEXProjectManagerName;
        public string strBELSADEXProjectManagerAddressLine1;
        public string strBELSADEXProjectManagerAddressLine2;
        public string strBELSADEXProjectManagerPhone;
        public string strBELSADEXProjectManagerEmail;

        /// <summary>
        /// strDate is a string, not a DateTime, so its format is whatever the caller wrote, with no
        /// parsing or culture handling here.
        /// </summary>
        public string strBELSADEXNumber;
        public string strDate;
        public string strAnalysisType;
        public string strReportType;

        public string strSiteUSID;
        public string strSiteFA;
        public string strSiteName;
        public string strSiterraProjectName;
        public string strTIACode;
        public string strIBCandStateReference;
        public string strSiteClientNo;
        /// <summary>
        /// The azimuth is text; nothing here limits it to a numeric range or even to digits.
        /// </summary>
        public string strBELSADEXLegAAzimuth;
        public string strWindSpeedNoIce;
        public string strWindSpeedIce;
        public string strWindSpeedMethod;
        public string strIceThickness;
        public string strSiteStreetAddress;
        public string strSiteCity;
        public string strSiteState;
        public string strSiteZip;
        public string strSiteCounty;
        /// <summary>
        /// Latitude and longitude are each split into three strings for degrees, minutes and
        /// seconds, so 40° 26' 46'' is stored as "40", "26" and "46", and nothing here combines
        /// them or checks their ranges.
        /// </summary>
        public string strSiteLatitudeDeg;
        public string strSiteLatitudeMin;
        public string strSiteLatitudeSec;
        public string strSiteLongitudeDeg;
        public string strSiteLongitudeMin;
        public string strSiteLongitudeSec;

        public string strSiteMarket;

        public string strSiteTowerHeight;
        public string strSiteTowerType;
        public string strSiteTowerManufacturer;
        public string strSiteTowerModel;

        public string strSiteCarrier;

        /// <summary>
        /// The stress level and its pass/fail result are separate strings; setting one does not
        /// change the other.
        /// </summary>
        public string strStressLevelPercent;
        public string strStressLevelPassFail;
        public string strTwist;
        public string strSway;

        /// <summary>
        /// The engineer's name, licence and image path fields are independent strings with no
        /// required order of assignment.
        /// </summary>
        public string strEngFirstName;
        public string strEngLastName;
        public string strEngLicType;
        public string strEngState; 
        public string strEngLicNumber;
        public string strEngStampPath;
        public string strEngSignaturePath;

        public string strProposedCoaxRouteNote;

        public string strSeismicNote;
        public string strPreviousModificationDesignNote;
        public string strProposedModificationDesignNote;

        /// <summary>
        /// Each Capacity and PassFail pair from here on is two independent strings; nothing derives
        /// a pass/fail value from its capacity.
        /// </summary>
        public string strMonopoleCapacity;
        public string strMonopolePassFail;

        public string strAnchorRodsCapacity;
        public string strAnchorRodsPassFail;

        /// <summary>
        /// Members are held in twenty numbered triples of designation, capacity and pass/fail
        /// rather than a collection, with no count field. Which slots are in use can only be told
        /// from which are non-null or non-empty, and a twenty-first member would need a new set of
        /// fields.
        /// </summary>
        public string strMemberDesignation_1;
        public string strMemberCapacity_1;
        public string strMemberPassFail_1;

        public string strMemberDesignation_2;
        public string strMemberCapacity_2;
        public string strMemberPassFail_2;

        public string strMemberDesignation_3;
        public string strMemberCapacity_3;
        public string strMemberPassFail_3;

        public string strMemberDesignation_4;
        public string strMemberCapacity_4;
        public string strMemberPassFail_4;

        public string strMemberDesignation_5;
        public string strMemberCapacity_5;
        public string strMemberPassFail_5;

        public string strMemberDesignation_6;
        public string strMemberCapacity_6;
        public string strMemberPassFail_6;

        public string strMemberDesignation_7;
        public string strMemberCapacity_7;
        public string strMemberPassFail_7;

        public string strMemberDesignation_8;
        public string strMemberCapacity_8;
        public string strMemberPassFail_8;

        public string strMemberDesignation_9;
        public string strMemberCapacity_9;
        public string strMemberPassFail_9;

        public string strMemberDesignation_10;
        public string strMemberCapacity_10;
        public string strMemberPassFail_10;

        public string strMemberDesignation_11;
        public string strMemberCapacity_11;
        public string strMemberPassFail_11;

        public string strMemberDesignation_12;
        public string strMemberCapacity_12;
        public string strMemberPassFail_12;

        public string strMemberDesignation_13;
        public string strMemberCapacity_13;
        public string strMemberPassFail_13;

        public string strMemberDesignation_14;
        public string strMemberCapacity_14;
        public string strMemberPassFail_14;

        public string strMemberDesignation_15;
        public string strMemberCapacity_15;
        public string strMemberPassFail_15;

        public string strMemberDesignation_16;
        public string strMemberCapacity_16;
        public string strMemberPassFail_16;

        public string strMemberDesignation_17;
        public string strMemberCapacity_17;
        public string strMemberPassFail_17;

        public string strMemberDesignation_18;
        public string strMemberCapacity_18;
        public string strMemberPassFail_18;

        public string strMemberDesignation_19;
        public string strMemberCapacity_19;
        public string strMemberPassFail_19;

        public string strMemberDesignation_20;
        public string strMemberCapacity_20;
        public string strMemberPassFail_20;

        /// <summary>
        /// Base plate and foundation results follow the same two-string pattern as the monopole and
        /// anchor rod pairs above.
        /// </summary>
        public string strBasePlateCapacity;
        public string strBasePlatePassFail;

        public string strFoundationCapacity;
        public string strFoundationPassFail;

        /// <summary>
        /// The SST, GT and MP groups each repeat the capacity and pass/fail pattern for their
        /// parts. All of them exist on every instance, whatever tower type strSiteTowerType
        /// records.
        /// </summary>
        public string strSSTCapacityFoundation;
        public string strSSTCapacityFoundationPassFail;

        public string strSSTCapacityAnchRods;
        public string strSSTCapacityAnchRodsPassFail;

        public string strGTCapacityFoundation;
        public string strGTCapacityFoundationPassFail;

        public string strGTCapacityGuyAnchFoundation;
        public string strGTCapacityGuyAnchFoundationPassFail;

        public string strMPCapacityFoundation;
        public string strMPCapacityFoundationPassFail;

        public string strMPCapacityBasePlate;
        public string strMPCapacityBasePlatePassFail;

        public string strMPCapacityAnchRods;
        public string strMPCapacityAnchRodsPassFail;

        public string strMPCapacityFlangePlates;
        public string strMPCapacityFlangePlatesPassFail;

        public string strMPCapacityFlangeBolts;
        public string strMPCapacityFlangeBoltsPassFail;

        /// <summary>
        /// The Fy values and the flange bolt spec are text; any units or formatting are left to
        /// whoever fills them.
        /// </summary>
        public string strSSTAnchorRodsFy;

        public string strMPBasePlateFy;
        public string strMPAnchorRodsFy;

        public string strMPFlangePlateFy;

        public string strMPFlangeBoltsSpec;

        /// <summary>
        /// Free-text notes, stored as given, with no length limit or line-break handling here.
        /// </summary>
        public string strTowerSummaryAndResultsNotes;

        public string strRecommendationsNote;

        /// <summary>
        /// These three are independent of bHasModificationDesign, and nothing here clears them when
        /// that flag is false.
        /// </summary>
        public string strModDesDesignBy;
        public string strModDesProjectNo;
        public string strModDesDated;

        /// <summary>
        /// A version string stored as text, with nothing here comparing or parsing it.
        /// </summary>
        public string strtnxTowerVersion;

        /// <summary>
        /// Provided documents use twelve numbered groups of label, remarks, source and date. Like
        /// the member slots, they have no count, and every entry is null until set.
        /// </summary>
        public string strDocsProvidedLabel1;
        public string strDocsProvidedRemarks1;
        public string strDocsProvidedSource1;
        public string strDocsProvidedDate1;

        public string strDocsProvidedLabel2;
        public string strDocsProvidedRemarks2;
        public string strDocsProvidedSource2;
        public string strDocsProvidedDate2;

        public string strDocsProvidedLabel3;
        public string strDocsProvidedRemarks3;
        public string strDocsProvidedSource3;
        public string strDocsProvidedDate3;

        public string strDocsProvidedLabel4;
        public string strDocsProvidedRemarks4;
        public string strDocsProvidedSource4;
        public string strDocsProvidedDate4;

        public string strDocsProvidedLabel5;
        public string strDocsProvidedRemarks5;
        public string strDocsProvidedSource5;
        public string strDocsProvidedDate5;

        public string strDocsProvidedLabel6;
        public string strDocsProvidedRemarks6;
        public string strDocsProvidedSource6;
        public string strDocsProvidedDate6;

        public string strDocsProvidedLabel7;
        public string strDocsProvidedRemarks7;
        public string strDocsProvidedSource7;
        public string strDocsProvidedDate7;

        public string strDocsProvidedLabel8;
        public string strDocsProvidedRemarks8;
        public string strDocsProvidedSource8;
        public string strDocsProvidedDate8;

        public string strDocsProvidedLabel9;
        public string strDocsProvidedRemarks9;
        public string strDocsProvidedSource9;
        public string strDocsProvidedDate9;

        public string strDocsProvidedLabel10;
        public string strDocsProvidedRemarks10;
        public string strDocsProvidedSource10;
        public string strDocsProvidedDate10;


        /// <summary>
        /// Groups 11 and 12 follow the same four-field pattern as 1 to 10.
        /// </summary>
        public string strDocsProvidedLabel11;
        public string strDocsProvidedRemarks11;
        public string strDocsProvidedSource11;
        public string strDocsProvidedDate11;

        public string strDocsProvidedLabel12;
        public string strDocsProvidedRemarks12;
        public string strDocsProvidedSource12;
        public string strDocsProvidedDate12;

        /// <summary>
        /// Twenty numbered assumption strings; their order comes only from the number in each name.
        /// </summary>
        public string strAssumptions1;
        public string strAssumptions2;
        public string strAssumptions3;
        public string strAssumptions4;
        public string strAssumptions5;
        public string strAssumptions6;
        public string strAssumptions7;
        public string strAssumptions8;
        public string strAssumptions9;
        public string strAssumptions10;
        public string strAssumptions11;
        public string strAssumptions12;
        public string strAssumptions13;
        public string strAssumptions14;
        public string strAssumptions15;
        public string strAssumptions16;
        public string strAssumptions17;
        public string strAssumptions18;
        public string strAssumptions19;
        public string strAssumptions20;

        /// <summary>
        /// The report path is a plain string, and nothing here checks or creates the location it
        /// names.
        /// </summary>
        public string strDocReportPath;

        /// <summary>
        /// Sets nothing, so every string starts null and every flag false.
        /// </summary>
        public NETDocDataContainer()
        {

        }
        public NETDocDataContainer( NETDocDataContainer n )
        {

        }

    }
}
