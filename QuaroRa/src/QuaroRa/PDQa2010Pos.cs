/*
 * Names the columns of QA2010_POS as public string fields of a nested PDColName class. Each value
 * is identical to its identifier, and _TableName holds the table name. Its QA2010_NR field has the
 * same text as the one in PDQa2010, and ORIGINAL, NEU, MUTIERT, GELOESCHT, FEHLERCODE and
 * FEHLERTEXT match the QA2008 import classes.
 */
namespace Ch.QuaroRa
{
    public partial class PDColName
    {
        /// <summary>
        /// ColNames for QA2010_POS
        /// </summary>
        public class PDQa2010Pos : IGColNameBase
        {
            /// <summary>
            /// not an actual column. contains the tablename
            /// </summary>
            public string _TableName = "QA2010_POS";

            /// <summary>
            /// Here rowid is declared first, ahead of the QA2010_POSNR field.
            /// </summary>
            public string rowid = "rowid";
            public string QA2010_POSNR = "QA2010_POSNR";
            public string QA2010_NR = "QA2010_NR";
            /// <summary>
            /// N_NUMMER_DT and N_NUMMER are two separate columns, like PARTNER_NR_DT and PARTNER_NR
            /// further down; the _DT suffix is part of the text.
            /// </summary>
            public string N_NUMMER_DT = "N_NUMMER_DT";
            public string N_NUMMER = "N_NUMMER";
            /// <summary>
            /// This is spelled ZEMIS_NUMMER, whereas PDBffMeldestamm has ZEMIS_NR, so the two
            /// fields are not interchangeable by name.
            /// </summary>
            public string ZEMIS_NUMMER = "ZEMIS_NUMMER";
            public string DOSSIERTRAEGERJN = "DOSSIERTRAEGERJN";
            public string NAME = "NAME";
            public string VORNAME = "VORNAME";
            public string GEB_DATUM = "GEB_DATUM";
            public string ZEILENART = "ZEILENART";
            public string BEGINN = "BEGINN";
            public string ENDE = "ENDE";
            public string ANZ_TG = "ANZ_TG";
            public string HH_GROESSE = "HH_GROESSE";
            public string ANSATZ = "ANSATZ";
            public string PAUSCHALE = "PAUSCHALE";
            public string UNTERKUNFT = "UNTERKUNFT";
            public string SONDERUNTERBRINGUNG = "SONDERUNTERBRINGUNG";
            public string EINKUENFTE = "EINKUENFTE";
            public string PENSUM = "PENSUM";
            public string FREIBETRAG_EP = "FREIBETRAG_EP";
            public string FREIBETRAG_UE = "FREIBETRAG_UE";
            public string RECHNUNG_VSGP = "RECHNUNG_VSGP";
            public string PARTNER_NR_DT = "PARTNER_NR_DT";
            public string PARTNER_NR = "PARTNER_NR";
            public string DOSSIER_TYP_NR = "DOSSIER_TYP_NR";
            public string ABRECHNUNGSARTNR = "ABRECHNUNGSARTNR";
            public string DOSSIER_NR = "DOSSIER_NR";
            public string DOSSIER_ZUST_NR = "DOSSIER_ZUST_NR";
            public string PLST_NUMMER = "PLST_NUMMER";
            public string PRAESENZ_NR = "PRAESENZ_NR";
            public string PRAES_ART = "PRAES_ART";
            /// <summary>
            /// PARTNER_NR_AG and DOSSIER_NR_VERR extend PARTNER_NR and DOSSIER_NR with suffixes and
            /// are distinct names.
            /// </summary>
            public string PARTNER_NR_AG = "PARTNER_NR_AG";
            public string DOSSIER_NR_VERR = "DOSSIER_NR_VERR";
            public string ORIGINAL = "ORIGINAL";
            public string NEU = "NEU";
            public string MUTIERT = "MUTIERT";
            public string GELOESCHT = "GELOESCHT";
            public string BEMERKUNG = "BEMERKUNG";
            public string FEHLERCODE = "FEHLERCODE";
            public string FEHLERTEXT = "FEHLERTEXT";
            /// <summary>
            /// MAND_HERK appears here but not in PDQa2010.
            /// </summary>
            public string MANDANT = "MANDANT";
            public string MAND_HERK = "MAND_HERK";
            public string MODUL = "MODUL";
            public string MUTDATETIME = "MUTDATETIME";
            public string MUT_USER = "MUT_USER";
            public string ERF_DATUM = "ERF_DATUM";
            public string ERF_USER = "ERF_USER";

            /// <summary>
            /// The field initializers above run before this base() call.
            /// </summary>
            public PDQa2010Pos() : base() { }
        }

    }

}
