/*
 * Lists the table name and columns of BK_STAMM_2000 as public string fields of PDBkStamm2000,
 * nested in the partial class PDColName. Each field is an instance field, not a constant, so every
 * instance gets its own copy set to text equal to the field's name.
 */
namespace Ch.QuaroRa
{
    public partial class PDColName
    {
        public class PDBkStamm2000 : IGColNameBase
        {
            #region Alle
            /// <summary>
            /// The leading underscore sets the table-name field apart from the column fields, which
            /// carry no prefix.
            /// </summary>
            public string _TableName = "BK_STAMM_2000";
            public string BK_STAMM_NR = "BK_STAMM_NR";
            public string BANKENGRUPPE = "BANKENGRUPPE";
            public string BC_NUMMER = "BC_NUMMER";
            public string FILIAL_ID = "FILIAL_ID";
            public string BC_NUMMER_NEU = "BC_NUMMER_NEU";
            public string SIC_NUMMER = "SIC_NUMMER";
            public string HAUPTSITZ = "HAUPTSITZ";
            public string BC_ART = "BC_ART";
            public string GUELTIG_AB = "GUELTIG_AB";
            public string SIC_TEILNAHME = "SIC_TEILNAHME";
            public string EURO_SIC_TEILN = "EURO_SIC_TEILN";
            public string SPRACHCODE = "SPRACHCODE";
            public string KURZBEZ = "KURZBEZ";
            public string BANK_INSTITUT = "BANK_INSTITUT";
            public string DOMIZIL_QUART = "DOMIZIL_QUART";
            public string POSTADRESSE = "POSTADRESSE";
            public string PLZ = "PLZ";
            public string ORT = "ORT";
            public string TELEFON = "TELEFON";
            public string FAX = "FAX";
            public string LANDES_VORWAHL = "LANDES_VORWAHL";
            public string LANDCODE = "LANDCODE";
            public string POSTKONTO = "POSTKONTO";
            public string SWIFT_ADR = "SWIFT_ADR";
            public string MODUL = "MODUL";
            public string MANDANT = "MANDANT";
            public string MUTDATETIME = "MUTDATETIME";
            /// <summary>
            /// Uses MUT_USER, unlike the MUT_USR spelling found in BERPER_ZUSTIMM.
            /// </summary>
            public string MUT_USER = "MUT_USER";
            public string MAND_HERK = "MAND_HERK";
            public string OBJ_TYP_NR = "OBJ_TYP_NR";
            public string ERF_DATUM = "ERF_DATUM";
            public string ERF_USER = "ERF_USER";
            /// <summary>
            /// Kept lowercase as given, unlike the uppercase column names.
            /// </summary>
            public string rowid = "rowid";
            #endregion
        }
    }
}
