/*
 * Lists the table name and columns of BER_PER_IND as public string fields of PDBerPerInd, nested
 * in the partial class PDColName. Each field holds text equal to its own name. The fields are
 * plain instance fields, so each instance starts with these values and any holder of an instance
 * can reassign them. Two fields with a leading underscore carry values that are not columns of the
 * table.
 */
namespace Ch.QuaroRa
{
    public partial class PDColName
    {
        public class PDBerPerInd : IGColNameBase
        {
            #region Alle

            /// <summary>
            /// Holds the table name; the underscore prefix separates it from the column fields.
            /// </summary>
            public string _TableName = "BER_PER_IND";
            /// <summary>
            /// Not a column of BER_PER_IND. Its value is the text ExcludeLargeObjectCols, which
            /// differs from the field name only by the missing underscore. The same field with the
            /// same value appears in PDBerperMas and PDZgbMassnahme.
            /// </summary>
            public string _ExcludeLargeObjectCols = "ExcludeLargeObjectCols";

            /// <summary>
            /// Placed right after the two underscore fields, ahead of the ordinary columns. It is
            /// lowercase, unlike the rest.
            /// </summary>
            public string rowid = "rowid";

            public string OBJ_ZUST_NR = "OBJ_ZUST_NR";
            public string BEGINN = "BEGINN";
            public string ENDE = "ENDE";
            public string STATUS = "STATUS";
            public string BP_LETZTE_BEL_NR = "BP_LETZTE_BEL_NR";
            public string MODUL = "MODUL";
            public string MANDANT = "MANDANT";
            public string OBJ_NUMMER = "OBJ_NUMMER";
            public string MUTDATETIME = "MUTDATETIME";
            /// <summary>
            /// Spelled MUT_USER here, while the related BERPER_MASS uses MUT_USR.
            /// </summary>
            public string MUT_USER = "MUT_USER";
            public string MAND_HERK = "MAND_HERK";
            public string BP_LETZTE_BEL_EA = "BP_LETZTE_BEL_EA";
            public string OBJ_NUMMER_UEB = "OBJ_NUMMER_UEB";
            public string OBJ_TYP_UEB = "OBJ_TYP_UEB";
            public string OBJ_TYP_BESCHLUSS = "OBJ_TYP_BESCHLUSS";
            public string OBJ_NUMMER_BESCHLUSS = "OBJ_NUMMER_BESCHLUSS";
            public string BEZ = "BEZ";
            public string SORTIER_NR = "SORTIER_NR";
            public string OBJ_ZUST_UEB = "OBJ_ZUST_UEB";
            public string BUCH_PERIODE = "BUCH_PERIODE";
            public string REV_VERMERK = "REV_VERMERK";
            public string OBJ_NUMMER_BPM = "OBJ_NUMMER_BPM";
            public string PERS_VERHAELT = "PERS_VERHAELT";
            public string GEDRUCKT = "GEDRUCKT";
            public string PA_NMVN = "PA_NMVN";
            public string PA_GEB_DATUM = "PA_GEB_DATUM";
            public string FREMD_NR_1 = "FREMD_NR_1";
            public string HEIMATORT = "HEIMATORT";
            public string ZIVILSTAND = "ZIVILSTAND";
            public string BERUF = "BERUF";
            /// <summary>
            /// Three numbered address-line fields; each is a separate column with no array or loop
            /// tying them together here.
            /// </summary>
            public string KLI_ADR_Z1 = "KLI_ADR_Z1";
            public string KLI_ADR_Z2 = "KLI_ADR_Z2";
            public string KLI_ADR_Z3 = "KLI_ADR_Z3";
            public string ARTIKEL = "ARTIKEL";
            public string BEGINN_MASSN = "BEGINN_MASSN";
            public string GRUNDL = "GRUNDL";
            public string VV_KRK = "VV_KRK";
            public string VV_PHP = "VV_PHP";
            public string VV_HAUSR = "VV_HAUSR";
            public string VON = "VON";
            public string BIS = "BIS";
            public string VON_KONTO = "VON_KONTO";
            public string BIS_KONTO = "BIS_KONTO";
            public string PA_ROLLE = "PA_ROLLE";
            public string ELTERNTEIL_1 = "ELTERNTEIL_1";
            public string ELTERNTEIL_2 = "ELTERNTEIL_2";
            public string VM_NMVN = "VM_NMVN";
            public string VM_STRASSE = "VM_STRASSE";
            public string VM_PLZ_ORT = "VM_PLZ_ORT";
            public string VM_ROLLE = "VM_ROLLE";
            public string PA_OBJ_BEZ = "PA_OBJ_BEZ";
            public string ARCHIV_KENNZ = "ARCHIV_KENNZ";
            /// <summary>
            /// ARTIKEL and BEGINN_MASSN each repeat with suffixes 2 and 3 as separate fields. A
            /// change to one slot leaves the others untouched.
            /// </summary>
            public string ARTIKEL2 = "ARTIKEL2";
            public string BEGINN_MASSN2 = "BEGINN_MASSN2";
            public string ARTIKEL3 = "ARTIKEL3";
            public string BEGINN_MASSN3 = "BEGINN_MASSN3";
            /// <summary>
            /// The plural DEPOTS stands beside DEPOT2, and there is no DEPOT field; both spellings
            /// are kept as written.
            /// </summary>
            public string DEPOTS = "DEPOTS";
            public string ABGABEFRIST = "ABGABEFRIST";
            public string DEPOT2 = "DEPOT2";
            public string VM_TELG = "VM_TELG";
            public string OBJ_TYP_BPM = "OBJ_TYP_BPM";
            public string OBJ_TYP_NR = "OBJ_TYP_NR";
            public string OBJ_TYP_ZGB = "OBJ_TYP_ZGB";
            /// <summary>
            /// The same name appears in PDBerperMas and, as the first column, in PDZgbMassnahme.
            /// </summary>
            public string ZGB_NR_INT = "ZGB_NR_INT";
            public string RECHBER_ERL = "RECHBER_ERL";
            public string ERF_DATUM = "ERF_DATUM";
            public string ERF_USER = "ERF_USER";
            public string SACHBEARB = "SACHBEARB";
            public string LG_VERWALT = "LG_VERWALT";
            public string LG_ABRECHN = "LG_ABRECHN";
            public string K_AOAUFW = "K_AOAUFW";
            public string AO_WGFINAZ = "AO_WGFINAZ";

            #endregion
        }
    }
}
