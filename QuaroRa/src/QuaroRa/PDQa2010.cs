/*
 * Holds the column names of QA2010 as public string fields of a nested PDColName class, each value
 * equal to its identifier. _TableName names the table, and _ExcludeLargeObjectCols holds only its
 * own name as text. Compared with PDQA2008Imp, the totals add a FLUE group, and STRASSE, PLZ, ORT
 * and related fields are new.
 */
namespace Ch.QuaroRa
{
    public partial class PDColName
    {
        /// <summary>
        /// ColNames for QA2010
        /// </summary>
        public class PDQa2010 : IGColNameBase
        {
            /// <summary>
            /// not an actual column. contains the tablename
            /// </summary>
            public string _TableName = "QA2010";

            /// <summary>
            /// not an actual column.  contains a list of columns that should be excluded if "ExcludeLOBCols" option is active
            /// </summary>
            public string _ExcludeLargeObjectCols = "ExcludeLargeObjectCols";

            /// <summary>
            /// QA2010_NR has the same text in PDQa2010Pos, where QA2010_POSNR is a separate field.
            /// </summary>
            public string QA2010_NR = "QA2010_NR";
            public string FILENAME = "FILENAME";
            public string PARTNER_NR_VERR = "PARTNER_NR_VERR";
            public string PLST_NUMMER = "PLST_NUMMER";
            public string JAHR = "JAHR";
            public string QUARTAL = "QUARTAL";
            public string BEZEICHNUNG = "BEZEICHNUNG";
            public string GEMEINDE_NAME = "GEMEINDE_NAME";
            public string ZUSATZ_NAME = "ZUSATZ_NAME";
            public string STRASSE = "STRASSE";
            public string PLZ = "PLZ";
            public string ORT = "ORT";
            public string ZUSATZ_ADRESSE = "ZUSATZ_ADRESSE";
            public string ERSTELLTAM = "ERSTELLTAM";
            public string EINGELESEN = "EINGELESEN";
            public string VERGUETET = "VERGUETET";
            public string GEPRUEFT = "GEPRUEFT";
            public string DEFINITIV = "DEFINITIV";
            public string DIFF_VERGUETET = "DIFF_VERGUETET";
            public string ANZ_FEHLER = "ANZ_FEHLER";
            public string ANZ_WARNUNGEN = "ANZ_WARNUNGEN";
            public string ANZ_UNGEPRUEFT = "ANZ_UNGEPRUEFT";
            /// <summary>
            /// TOT_ORIG, TOT_KORR and TOT_DIFF have no group part. The nine fields after them
            /// combine ASYL, FLUE or NOTH with ORIG, KORR or DIFF, giving 3 times 3 = 9, and the
            /// DIFF ones put DIFF first, as in TOT_DIFF_ASYL.
            /// </summary>
            public string TOT_ORIG = "TOT_ORIG";
            public string TOT_KORR = "TOT_KORR";
            public string TOT_DIFF = "TOT_DIFF";
            public string TOT_ASYL_ORIG = "TOT_ASYL_ORIG";
            public string TOT_FLUE_ORIG = "TOT_FLUE_ORIG";
            public string TOT_NOTH_ORIG = "TOT_NOTH_ORIG";
            public string TOT_ASYL_KORR = "TOT_ASYL_KORR";
            public string TOT_FLUE_KORR = "TOT_FLUE_KORR";
            public string TOT_NOTH_KORR = "TOT_NOTH_KORR";
            public string TOT_DIFF_ASYL = "TOT_DIFF_ASYL";
            public string TOT_DIFF_FLUE = "TOT_DIFF_FLUE";
            public string TOT_DIFF_NOTH = "TOT_DIFF_NOTH";
            /// <summary>
            /// DIFF_VERGUETET_QA_NR keeps the QA_NR spelling even though this table's own number
            /// field is QA2010_NR.
            /// </summary>
            public string DIFF_VERGUETET_QA_NR = "DIFF_VERGUETET_QA_NR";
            /// <summary>
            /// XML_POSITIONEN is declared like the other columns, and nothing in this class marks
            /// it as a large object.
            /// </summary>
            public string XML_POSITIONEN = "XML_POSITIONEN";
            public string ERF_USER = "ERF_USER";
            public string MUTDATETIME = "MUTDATETIME";
            public string MUT_USER = "MUT_USER";
            public string MODUL = "MODUL";
            public string MANDANT = "MANDANT";
            public string rowid = "rowid";

            public PDQa2010() : base() { }
        }

    }

}
