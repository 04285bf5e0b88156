/*
 * Gives the column names of QA2008_IMP as public string fields of a nested PDColName class, each
 * value the same text as its identifier, with _TableName naming the table. Its QA_NR field carries
 * the same text as the QA_NR fields of PDQA2008AsylImp and PDQa2008NothImp.
 */
namespace Ch.QuaroRa
{
    public partial class PDColName
    {
        /// <summary>
        /// ColNames for QA2008_IMP
        /// </summary>
        public class PDQA2008Imp : IGColNameBase
        {
            /// <summary>
            /// not an actual column. contains the tablename
            /// </summary>
            public string _TableName = "QA2008_IMP";

            public string QA_NR = "QA_NR";
            public string FILENAME = "FILENAME";
            public string PARTNER_NR_VERR = "PARTNER_NR_VERR";
            public string PLST_NUMMER = "PLST_NUMMER";
            public string JAHR = "JAHR";
            public string QUARTAL = "QUARTAL";
            public string BEZEICHNUNG = "BEZEICHNUNG";
            public string ZUS_BEZ = "ZUS_BEZ";
            public string BEZEICHNUNG_KT = "BEZEICHNUNG_KT";
            /// <summary>
            /// EINGELESEN, VERGUETET, GEPRUEFT, DEFINITIV and DIFF_VERGUETET are also declared with
            /// the same text in PDQa2010.
            /// </summary>
            public string EINGELESEN = "EINGELESEN";
            public string VERGUETET = "VERGUETET";
            public string GEPRUEFT = "GEPRUEFT";
            public string DEFINITIV = "DEFINITIV";
            public string DIFF_VERGUETET = "DIFF_VERGUETET";
            public string DOSSIER_NR = "DOSSIER_NR";
            public string DOKUMENT_TYP = "DOKUMENT_TYP";
            public string DOKUMENT_NR = "DOKUMENT_NR";
            public string ANZ_FEHLER = "ANZ_FEHLER";
            public string ANZ_WARNUNGEN = "ANZ_WARNUNGEN";
            public string ANZ_UNGEPRUEFT = "ANZ_UNGEPRUEFT";
            /// <summary>
            /// The eight totals are built as TOT_, then AUSG or EINN, then ASYL or NOTH, then ORIG
            /// or KORR, giving 2 times 2 times 2 = 8 fields. Each one is a literal, and none is
            /// composed at run time.
            /// </summary>
            public string TOT_AUSG_ASYL_ORIG = "TOT_AUSG_ASYL_ORIG";
            public string TOT_EINN_ASYL_ORIG = "TOT_EINN_ASYL_ORIG";
            public string TOT_AUSG_NOTH_ORIG = "TOT_AUSG_NOTH_ORIG";
            public string TOT_EINN_NOTH_ORIG = "TOT_EINN_NOTH_ORIG";
            public string TOT_AUSG_ASYL_KORR = "TOT_AUSG_ASYL_KORR";
            public string TOT_EINN_ASYL_KORR = "TOT_EINN_ASYL_KORR";
            public string TOT_AUSG_NOTH_KORR = "TOT_AUSG_NOTH_KORR";
            public string TOT_EINN_NOTH_KORR = "TOT_EINN_NOTH_KORR";
            /// <summary>
            /// TOT_DIFF_ASYL and TOT_DIFF_NOTH have no AUSG or EINN part. PDQa2010 repeats both and
            /// adds TOT_DIFF_FLUE.
            /// </summary>
            public string TOT_DIFF_ASYL = "TOT_DIFF_ASYL";
            public string TOT_DIFF_NOTH = "TOT_DIFF_NOTH";
            public string DIFF_VERGUETET_QA_NR = "DIFF_VERGUETET_QA_NR";
            public string ERF_USER = "ERF_USER";
            public string MUTDATETIME = "MUTDATETIME";
            public string MUT_USER = "MUT_USER";
            public string MODUL = "MODUL";
            public string MANDANT = "MANDANT";
            public string rowid = "rowid";

            public PDQA2008Imp() : base() { }
        }

    }

}
