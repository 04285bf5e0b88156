/*
 * Keeps the catalogue of reports: each nested class names one report, its server path, the names
 * of the parameters it takes, and a resource key for its caption. The shared base class stores
 * name, path and caption key and gives the display text through ToString, which looks the caption
 * up in ResourceManagerIG when one is set. GetAllReports builds one new instance of each listed
 * report on every call, and GetAllGrAfpAuswertungen filters that list by class name. Parameter
 * names are public constants, so callers read them from the class rather than from an instance.
 */
using System;
using System.Collections;
using System.Linq;
using System.Text;

using Ch.QuaroRa;

namespace Ch.WelroRio.ReportWrapper
{
    /// <summary>
    /// Class to contain all parameter Names for the reports
    /// Class holds basically only naming Segment
    /// </summary>
    [System.Runtime.InteropServices.ClassInterface(System.Runtime.InteropServices.ClassInterfaceType.None)]
    public class ReportIGParams
    {
        /// <summary>
        /// Only the eight classes added here are returned; ReportingServicesVersVertrag is not
        /// among them, so a new report class appears in these lists only after it is added here.
        /// </summary>
        public static ReportIGParamsBase[] GetAllReports()
        {
            ArrayList lReports = new ArrayList();
            lReports.Add(new ReportingServicesDetailReport());
            lReports.Add(new ReportingServicesObjUebersicht());
            lReports.Add(new GrAfpAuswertungen_Anwesenheitsliste());
            lReports.Add(new GrAfpAuswertungen_Bestandesliste());
            lReports.Add(new GrAfpAuswertungen_MaxPlaetzeProZentrumSubReport());
            lReports.Add(new GrAfpAuswertungen_PraesenzListe());
            lReports.Add(new GrAfpAuswertungen_Zimmerliste());
            lReports.Add(new Fallfuehrung_VerlaufPhaseBericht());
            
            // ToArray with the element type builds a typed ReportIGParamsBase array, which the
            // cast then exposes; every element must derive from that base or the copy throws.
            return (ReportIGParamsBase[])(lReports.ToArray(typeof(ReportIGParamsBase)));
        }

        public static ReportIGParamsBase[] GetAllGrAfpAuswertungen()
        {
            ArrayList lReports = new ArrayList();
            foreach (ReportIGParamsBase lItem in GetAllReports())
            {
                // Selection rests on the runtime class name, not the report path; the five classes
                // named with the GrAfpAuswertungen_ prefix match, and renaming a class changes the
                // result.
                if (lItem.GetType().Name.StartsWith("GrAfpAuswertungen_"))
                {
                    lReports.Add(lItem);
                }
            }
            return (ReportIGParamsBase[])(lReports.ToArray(typeof(ReportIGParamsBase)));
        }

        /// <summary>
        /// ClassInterfaceType.None keeps COM interop from generating a class interface for this
        /// type, as for the other report classes marked the same way.
        /// </summary>
        [System.Runtime.InteropServices.ClassInterface(System.Runtime.InteropServices.ClassInterfaceType.None)]
        public class ReportingServicesDetailReport : ReportIGParamsBase
        {
            /// <summary>
            /// Both Reporting Services classes share this display name and report path and differ
            /// only in their parameters and caption key.
            /// </summary>
            public const string CName = "Reporting Services";
            public const string CReportPath = "ReportingServicesReport";

            /// <summary>
            /// Each constant is the parameter name passed to the report, not a value.
            /// </summary>
            public const string CObjZustNr = "pObjZustNr";
            public const string CMandant = "pMandant";
            public const string CModul = "pModul";
            public const string CSprache = "pSprache";

            public const string CPaNummerMandant = "pPaNummerMandant";
            public const string CHasSubReport = "pHasSubReport";

            public ReportingServicesDetailReport()
                : base(CName, CReportPath, "PD_ReportingServicesDetailReport")
            {
            }
        }

        [System.Runtime.InteropServices.ClassInterface(System.Runtime.InteropServices.ClassInterfaceType.None)]
        public class ReportingServicesObjUebersicht : ReportIGParamsBase
        {
            public const string CName = "Reporting Services";
            public const string CReportPath = "ReportingServicesReport";

            public const string CDossierVer = "pDossierVer";
            public const string CDossierTyp = "pDossierTyp";
            public const string CDate = "pDate";
            public const string CMandant = "pMandant";
            public const string CModul = "pModul";
            public const string CSprache = "pSprache";

            public const string CPaNummerMandant = "pPaNummerMandant";
            public const string CHasSubReport = "pHasSubReport";

            public ReportingServicesObjUebersicht()
                : base(CName, CReportPath, "PD_ReportingServicesObjUebersicht")
            {
            }
        }

        [System.Runtime.InteropServices.ClassInterface(System.Runtime.InteropServices.ClassInterfaceType.None)]
        public class ReportingServicesVersVertrag : ReportIGParamsBase
        {
            public const string CName = "Reporting Services";
            public const string CReportPath = "ReportingServicesReport";

            public const string CObjZustNr = "pObjZustNr";
            public const string CPaNummer = "pPaNummer";
            public const string CMandant = "pMandant";
            public const string CModul = "pModul";
            public const string CSprache = "pSprache";

            public const string CPaNummerMandant = "pPaNummerMandant";
            public const string CHasSubReport = "pHasSubReport";

            public ReportingServicesVersVertrag()
                : base(CName, CReportPath, "PD_ReportingServicesVersVertrag")
            {
            }
        }

        [System.Runtime.InteropServices.ClassInterface(System.Runtime.InteropServices.ClassInterfaceType.None)]
        public class GrAfpAuswertungen_Anwesenheitsliste : ReportIGParamsBase
        {
            public const string CName = "Anwesenheitsliste";
            public const string CReportPath = "GrAfpAuswertungen/Anwesenheitsliste";

            /// <summary>
            /// Year and month parameters for the attendance list; the caption key set in the
            /// constructor is looked up by ToString.
            /// </summary>
            public const string CJahr = "pJahr";
            public const string CMonat = "pEnde";
            public const string CZentrum = "pZentrum";

            public GrAfpAuswertungen_Anwesenheitsliste()
                : base(CName, CReportPath, "PD_AnwesenheitsListe")
            {
            }
        }

        [System.Runtime.InteropServices.ClassInterface(System.Runtime.InteropServices.ClassInterfaceType.None)]
        public class GrAfpAuswertungen_Bestandesliste : ReportIGParamsBase
        {
            public const string CName = "Bestandesliste";
            public const string CReportPath = "GrAfpAuswertungen/Bestandesliste";

            public const string CStichtag = "pStichtag";
            public const string CZentrum = "pZentrum";

            /// <summary>
            /// An empty caption key makes ToString show CName, here "Bestandesliste", unchanged.
            /// </summary>
            public GrAfpAuswertungen_Bestandesliste()
                : base(CName, CReportPath, "")
            {
            }
        }

        [System.Runtime.InteropServices.ClassInterface(System.Runtime.InteropServices.ClassInterfaceType.None)]
        public class GrAfpAuswertungen_MaxPlaetzeProZentrumSubReport : ReportIGParamsBase
        {
            public const string CName = "MaxPlaetzeProZentrumSubReport";
            public const string CReportPath = "GrAfpAuswertungen/MaxPlaetzeProZentrumSubReport";

            public const string CStichtag = "pStichtag";
            public const string CZentrum = "pZentrum";

            public GrAfpAuswertungen_MaxPlaetzeProZentrumSubReport()
                : base(CName, CReportPath, "")
            {
            }
        }

        [System.Runtime.InteropServices.ClassInterface(System.Runtime.InteropServices.ClassInterfaceType.None)]
        public class GrAfpAuswertungen_PraesenzListe : ReportIGParamsBase
        {
            public const string CName = "PraesenzListe";
            public const string CReportPath = "GrAfpAuswertungen/PraesenzListe";

            public const string CBeginn = "pBeginn";
            public const string CEnde = "pEnde";
            public const string CZentrum = "pZentrum";

            public GrAfpAuswertungen_PraesenzListe()
                : base(CName, CReportPath, "")
            {
            }
        }

        [System.Runtime.InteropServices.ClassInterface(System.Runtime.InteropServices.ClassInterfaceType.None)]
        public class GrAfpAuswertungen_Zimmerliste : ReportIGParamsBase
        {
            public const string CName = "Zimmerliste";
            public const string CReportPath = "GrAfpAuswertungen/Zimmerliste";

            public const string CStichtag = "pStichtag";
            public const string CZentrum = "pZentrum";

            public GrAfpAuswertungen_Zimmerliste()
                : base(CName, CReportPath, "")
            {
            }
        }

        [System.Runtime.InteropServices.ClassInterface(System.Runtime.InteropServices.ClassInterfaceType.None)]
        public class Fallfuehrung_VerlaufPhaseBericht : ReportIGParamsBase
        {
            public const string CName = "VerlaufPhaseBericht";
            /// <summary>
            /// This path sits under a different folder from the GrAfpAuswertungen reports, so the
            /// name filter does not select it.
            /// </summary>
            public const string CReportPath = "Produkte/Fallführung/VerlaufPhaseBericht";

            public const string CIsSubReport = "pIsSubreport";
            public const string CEreignisID = "pEreignisID";
            public const string CSprache = "pSpracheID";

            public Fallfuehrung_VerlaufPhaseBericht()
                : base(CName, CReportPath, "")
            {
            }
        }

        /// <summary>
        /// Abstract Report IG Parameter class.
        /// </summary>
        public abstract class ReportIGParamsBase
        {
            private string name = "";
            private string reportPath = "";
            private string captionIG = "";

            /// <summary>
            /// Values are fixed at construction; the properties below only read them, so a report's
            /// name, path and caption key never change after creation.
            /// </summary>
            public ReportIGParamsBase(string pName, string pReportPath, string pCaptionIG)
            {
                name = pName;
                reportPath = pReportPath;
                captionIG = pCaptionIG;
            }

            public string PName
            {
                get { return name; }
            }

            public string PReportPath
            {
                get { return reportPath; }
            }

            public string PCaptionIG
            {
                get { return captionIG; }
            }

            /// <summary>
            /// Gives the text shown for the report: for Anwesenheitsliste it is the resource string
            /// for "PD_AnwesenheitsListe", while for Zimmerliste, with an empty caption key, it is
            /// "Zimmerliste".
            /// </summary>
            public override string ToString()
            {
                string lResult = name;
                // Only a caption key that StringHandler.IsFilled accepts replaces the name with
                // the resource string.
                if (StringHandler.IsFilled(captionIG))
                {
                    lResult = ResourceManagerIG.GetString(captionIG);
                }
                return lResult;
            }
        }
    }
}
