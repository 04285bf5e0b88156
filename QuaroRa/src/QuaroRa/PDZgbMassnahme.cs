/*
 * Lists the table name and columns of ZGB_MASSNAHME as public string fields of PDZgbMassnahme,
 * nested in the partial class PDColName. Each column field holds text equal to its own name.
 * _TableName and _ExcludeLargeObjectCols carry values that are not columns of the table.
 */
namespace Ch.QuaroRa
{
    public partial class PDColName
    {
        public class PDZgbMassnahme : IGColNameBase
        {
            #region Alle
            public string _TableName = "ZGB_MASSNAHME";
            /// <summary>
            /// Not a column. It holds the text ExcludeLargeObjectCols, the same value found in
            /// PDBerPerInd and PDBerperMas.
            /// </summary>
            public string _ExcludeLargeObjectCols = "ExcludeLargeObjectCols";

            /// <summary>
            /// The first column here, and the same name appears in BER_PER_IND and BERPER_MASS.
            /// </summary>
            public string ZGB_NR_INT = "ZGB_NR_INT";
            public string OBJ_TYP_BESCHLUSS = "OBJ_TYP_BESCHLUSS";
            public string OBJ_NUMMER_BESCHLUSS = "OBJ_NUMMER_BESCHLUSS";
            public string ARTIKEL = "ARTIKEL";
            public string BEGINN_MASS = "BEGINN_MASS";
            public string ENDE_MASS = "ENDE_MASS";
            public string URTEIL_DATUM = "URTEIL_DATUM";
            public string BEENDIGUNG = "BEENDIGUNG";
            public string MODUL = "MODUL";
            public string MANDANT = "MANDANT";
            public string MUTDATETIME = "MUTDATETIME";
            /// <summary>
            /// Uses the MUT_USR spelling.
            /// </summary>
            public string MUT_USR = "MUT_USR";
            public string MAND_HERK = "MAND_HERK";
            public string OBJ_TYP_NR = "OBJ_TYP_NR";
            public string OBJ_NUMMER_DOS = "OBJ_NUMMER_DOS";
            public string OBJ_TYP_DOS = "OBJ_TYP_DOS";
            public string HAUPTMASSNAHME = "HAUPTMASSNAHME";
            public string GEF_MELDUNG_DURCH = "GEF_MELDUNG_DURCH";
            public string BEMERKUNG = "BEMERKUNG";
            public string UMWANDL_DATUM = "UMWANDL_DATUM";
            public string UMWANDL_MASSN_ALT = "UMWANDL_MASSN_ALT";
            /// <summary>
            /// The takeover columns (UEBERN_) and handover columns (UEBERTR_) each come as a name
            /// paired with a date field; all four are independent columns.
            /// </summary>
            public string UEBERN_MASSN_VON_KESB = "UEBERN_MASSN_VON_KESB";
            public string UEBERN_DATUM = "UEBERN_DATUM";
            public string UEBERTR_MASSN_AN_KESB = "UEBERTR_MASSN_AN_KESB";
            public string UEBERTR_DATUM = "UEBERTR_DATUM";
            public string ERW_SCHUTZ = "ERW_SCHUTZ";
            public string KIND_SCHUTZ = "KIND_SCHUTZ";
            public string ERF_DATUM = "ERF_DATUM";
            public string ERF_USER = "ERF_USER";
            /// <summary>
            /// Lowercase and listed last.
            /// </summary>
            public string rowid = "rowid";
            #endregion
        }

    }
}
