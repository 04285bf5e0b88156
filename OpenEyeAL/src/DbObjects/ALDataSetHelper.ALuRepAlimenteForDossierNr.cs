/*
 * Builds the column layout of a DataTable whose name comes from the CALuRepAlimenteForDossierNr
 * member. One static method sets that name, turns a null prefix into an empty one and then
 * requests each column through the AddNewColumn extension, each with a fixed CLR type. Names fall
 * into three runs: names with no group mark, names mostly starting AL_AP_, and names starting
 * PD_PA_. The caller's prefix goes in front of every name in all three runs. No rows are read or
 * written and nothing is returned, so the caller owns the table and fills it afterwards, and the
 * method keeps no state between calls.
 */
using System;
using System.Data;
using Ch.QuaroRa;

namespace Ch.Norrolix.OpenEyeAL.DbObjects
{
    /// <summary>
    /// Class implements typed data workarounds
    /// </summary>
    public partial class ALDataSetHelper
    {
        /// <summary>
        /// DataTable-Column-Schema
        /// </summary>
        /// <param name="pDataTable">DataTable</param>
        /// <param name="pColumnPrefix">Prefix</param>
        public static void FillSchemaForTableALuRepAlimenteForDossierNr(System.Data.DataTable pDataTable, string pColumnPrefix)
        {
            // The table name is set before any column is added and is used as is, so unlike the
            // column names it never carries pColumnPrefix. A null pDataTable fails here with a
            // NullReferenceException before any column work starts. If the table already belongs
            // to a DataSet that holds another table with this name, the TableName setter throws
            // before any column is added.
            pDataTable.TableName = CALuRepAlimenteForDossierNr;

            // After this line the prefix is a string in every case. With a null or empty prefix
            // the first column is named rowid; with the prefix X_ it becomes X_rowid. The same
            // rule holds for each later column, including the two built from CTnModul and
            // CTnMandant.
            if (pColumnPrefix == null) pColumnPrefix = "";

            // Columns are requested one call at a time in source order, and the method removes
            // nothing already on the table, so running it on a table that already has some of
            // these names leaves the outcome to AddNewColumn. This is one of three byte[] columns,
            // the only array type in the schema; the other two are AL_AP_rowid and PD_PA_rowid.
            pDataTable.AddNewColumn(pColumnPrefix + "rowid", typeof(byte[]));
            // The run without a group mark goes from rowid down to ERF_USER and mixes int, string,
            // DateTime, decimal and short columns. Each type is fixed when the schema is built, so
            // a value written into a row later must be convertible to the declared type of its
            // column.
            pDataTable.AddNewColumn(pColumnPrefix + "OBJ_ZUST_NR", typeof(int));
            pDataTable.AddNewColumn(pColumnPrefix + "OBJ_NUMMER", typeof(int));
            pDataTable.AddNewColumn(pColumnPrefix + "OBJ_NUMMER_UEB", typeof(int));
            pDataTable.AddNewColumn(pColumnPrefix + "OBJ_TYP_UEB", typeof(int));
            pDataTable.AddNewColumn(pColumnPrefix + "BEZ", typeof(string));
            // BEGINN and ENDE are DateTime columns; the AL_AP_ run later has its own AL_AP_BEGINN
            // and AL_AP_ENDE, which are separate columns with separate values.
            pDataTable.AddNewColumn(pColumnPrefix + "BEGINN", typeof(DateTime));
            pDataTable.AddNewColumn(pColumnPrefix + "ENDE", typeof(DateTime));
            // VERM_GLAEUB and EINK_GLAEUB are the first decimal columns. Decimal keeps base-10
            // fractions exact, so 0.1 plus 0.2 stays 0.3 in such a column.
            pDataTable.AddNewColumn(pColumnPrefix + "VERM_GLAEUB", typeof(decimal));
            pDataTable.AddNewColumn(pColumnPrefix + "EINK_GLAEUB", typeof(decimal));
            pDataTable.AddNewColumn(pColumnPrefix + "PER", typeof(DateTime));
            // BEVORSCH_JN and STATUS are declared short, a narrower type than the int used for
            // most numeric columns here, and code reading them must expect that type.
            pDataTable.AddNewColumn(pColumnPrefix + "BEVORSCH_JN", typeof(short));
            pDataTable.AddNewColumn(pColumnPrefix + "STATUS", typeof(short));
            pDataTable.AddNewColumn(pColumnPrefix + "SORTIER_NR", typeof(int));
            // These two names come from the CTnModul and CTnMandant members instead of literals,
            // yet they still get the prefix like every other column. AL_AP_MODUL and AL_AP_MANDANT
            // further down are literal names and do not depend on those members.
            pDataTable.AddNewColumn(pColumnPrefix + CTnModul, typeof(int));
            pDataTable.AddNewColumn(pColumnPrefix + CTnMandant, typeof(int));
            // MUTDATETIME, MUT_USER and MAND_HERK form a trio typed DateTime, int, int. The same
            // trio recurs later with AL_AP_ and with PD_PA_ in front, so the table holds three
            // distinct sets of these columns.
            pDataTable.AddNewColumn(pColumnPrefix + "MUTDATETIME", typeof(DateTime));
            pDataTable.AddNewColumn(pColumnPrefix + "MUT_USER", typeof(int));
            pDataTable.AddNewColumn(pColumnPrefix + "MAND_HERK", typeof(int));
            pDataTable.AddNewColumn(pColumnPrefix + "FALL_AUFN", typeof(DateTime));
            pDataTable.AddNewColumn(pColumnPrefix + "FALL_ENDE", typeof(DateTime));
            pDataTable.AddNewColumn(pColumnPrefix + "OBJ_TYP_NR", typeof(int));
            // ERF_DATUM and ERF_USER pair a DateTime with an int. The pair reappears as
            // AL_AP_ERF_DATUM and AL_AP_ERF_USER, and as PD_PA_ERF_USER and PD_PA_ERF_DATUM, the
            // last pair listed user first.
            pDataTable.AddNewColumn(pColumnPrefix + "ERF_DATUM", typeof(DateTime));
            pDataTable.AddNewColumn(pColumnPrefix + "ERF_USER", typeof(int));
            // AL_AP_SPRACHE is the first name with the AL_AP_ mark; it is an int and sits just
            // before AL_AP_rowid, which opens the rest of that run.
            pDataTable.AddNewColumn(pColumnPrefix + "AL_AP_SPRACHE", typeof(int));
            // Because this name differs from rowid only by its AL_AP_ part, both byte[] columns
            // exist side by side even when the prefix is empty.
            pDataTable.AddNewColumn(pColumnPrefix + "AL_AP_rowid", typeof(byte[]));
            pDataTable.AddNewColumn(pColumnPrefix + "AL_AP_OBJ_ZUST_NR", typeof(int));
            pDataTable.AddNewColumn(pColumnPrefix + "AL_AP_OBJ_NUMMER", typeof(int));
            // From here on, many int columns are followed by one or more string columns whose
            // names extend the int column's name, as with _PA_NAME and _PA_VORNAME after
            // AL_AP_PA_NR_AL_EMPF. The int and the strings are independent columns, and the schema
            // sets up no link or constraint between them.
            pDataTable.AddNewColumn(pColumnPrefix + "AL_AP_PA_NR_AL_EMPF", typeof(int));
            pDataTable.AddNewColumn(pColumnPrefix + "AL_AP_PA_NR_AL_EMPF_PA_NAME", typeof(string));
            pDataTable.AddNewColumn(pColumnPrefix + "AL_AP_PA_NR_AL_EMPF_PA_VORNAME", typeof(string));
            pDataTable.AddNewColumn(pColumnPrefix + "AL_AP_PA_NR_AL_EMPF_PA_GEB_DATUM", typeof(DateTime));
            // This DateTime column is separate from AL_AP_PA_NR_AL_EMPF_PA_GEB_DATUM just above,
            // and nothing in the schema ties their values together.
            pDataTable.AddNewColumn(pColumnPrefix + "AL_AP_GEB_DAT_AL_EMPF", typeof(DateTime));
            pDataTable.AddNewColumn(pColumnPrefix + "AL_AP_OBJ_NUMMER_UEB", typeof(int));
            pDataTable.AddNewColumn(pColumnPrefix + "AL_AP_OBJ_ZUST_NR_UEB", typeof(int));
            pDataTable.AddNewColumn(pColumnPrefix + "AL_AP_PA_NR_SCHULDNER", typeof(int));
            pDataTable.AddNewColumn(pColumnPrefix + "AAP_PA_NR_SCHULDNER_PA_NAME", typeof(string));
            pDataTable.AddNewColumn(pColumnPrefix + "AL_AP_PA_NR_SCHULDNER_PA_VORNAME", typeof(string));
            // AL_AP_BEGINN, AL_AP_ENDE and AL_AP_ALIM_ZAHL_ENDE form three consecutive DateTime
            // columns.
            pDataTable.AddNewColumn(pColumnPrefix + "AL_AP_BEGINN", typeof(DateTime));
            pDataTable.AddNewColumn(pColumnPrefix + "AL_AP_ENDE", typeof(DateTime));
            pDataTable.AddNewColumn(pColumnPrefix + "AL_AP_ALIM_ZAHL_ENDE", typeof(DateTime));
            // AL_AP_ARTIKEL_NR is an int while its _EXT and _TEXT siblings are strings, so a match
            // on the _EXT value compares text, not numbers.
            pDataTable.AddNewColumn(pColumnPrefix + "AL_AP_ARTIKEL_NR", typeof(int));
            pDataTable.AddNewColumn(pColumnPrefix + "AL_AP_ARTIKEL_NR_EXT", typeof(string));
            pDataTable.AddNewColumn(pColumnPrefix + "AL_AP_ARTIKEL_NR_TEXT", typeof(string));
            // AL_AP_ALIM_BETRAG starts a stretch where decimal columns such as the _PUNKTE, _BETR_
            // and _ID_PKT_ names alternate with int and string columns.
            pDataTable.AddNewColumn(pColumnPrefix + "AL_AP_ALIM_BETRAG", typeof(decimal));
            pDataTable.AddNewColumn(pColumnPrefix + "AL_AP_INDEX_ART_NR", typeof(int));
            pDataTable.AddNewColumn(pColumnPrefix + "AL_AP_INDEX_ART_NR_TEXT", typeof(string));
            // AL_AP_INDEX_STAND_NR is followed by _PUNKTE as decimal and _BEZ as string. The same
            // int, decimal, string triple is repeated for AL_AP_INDEX_STAND_URTEIL further down.
            pDataTable.AddNewColumn(pColumnPrefix + "AL_AP_INDEX_STAND_NR", typeof(int));
            pDataTable.AddNewColumn(pColumnPrefix + "AL_AP_INDEX_STAND_NR_PUNKTE", typeof(decimal));
            pDataTable.AddNewColumn(pColumnPrefix + "AL_AP_INDEX_STAND_NR_BEZ", typeof(string));
            pDataTable.AddNewColumn(pColumnPrefix + "AL_AP_BETR_ANGEPASST", typeof(decimal));
            pDataTable.AddNewColumn(pColumnPrefix + "AL_AP_BETR_BEVORSCH_J", typeof(decimal));
            pDataTable.AddNewColumn(pColumnPrefix + "AL_AP_BETR_BEVORSCH_N", typeof(decimal));
            pDataTable.AddNewColumn(pColumnPrefix + "AL_AP_ID_PKT_NEXT_ANPASS", typeof(decimal));
            // Four consecutive short columns follow, then AL_AP_LETZTE_ANPASSUNG as DateTime and
            // AL_AP_STATUS as short.
            pDataTable.AddNewColumn(pColumnPrefix + "AL_AP_ANPASS_ART_FIX", typeof(short));
            pDataTable.AddNewColumn(pColumnPrefix + "AL_AP_ANPASS_ART_PROZ", typeof(short));
            pDataTable.AddNewColumn(pColumnPrefix + "AL_AP_ANPASS_PERI_JAHR", typeof(short));
            pDataTable.AddNewColumn(pColumnPrefix + "AL_AP_ANPASS_PERI_MONAT", typeof(short));
            pDataTable.AddNewColumn(pColumnPrefix + "AL_AP_LETZTE_ANPASSUNG", typeof(DateTime));
            pDataTable.AddNewColumn(pColumnPrefix + "AL_AP_STATUS", typeof(short));
            pDataTable.AddNewColumn(pColumnPrefix + "AL_AP_MODUL", typeof(int));
            pDataTable.AddNewColumn(pColumnPrefix + "AL_AP_MANDANT", typeof(int));
            pDataTable.AddNewColumn(pColumnPrefix + "AL_AP_MUTDATETIME", typeof(DateTime));
            pDataTable.AddNewColumn(pColumnPrefix + "AL_AP_MUT_USER", typeof(int));
            pDataTable.AddNewColumn(pColumnPrefix + "AL_AP_MAND_HERK", typeof(int));
            // Second int, decimal, string triple, with the same shape as the AL_AP_INDEX_STAND_NR
            // triple above.
            pDataTable.AddNewColumn(pColumnPrefix + "AL_AP_INDEX_STAND_URTEIL", typeof(int));
            pDataTable.AddNewColumn(pColumnPrefix + "AL_AP_INDEX_STAND_URTEIL_PUNKTE", typeof(decimal));
            pDataTable.AddNewColumn(pColumnPrefix + "AL_AP_INDEX_STAND_URTEIL_BEZ", typeof(string));
            pDataTable.AddNewColumn(pColumnPrefix + "AL_AP_BETRAG_VEREINBAHRT", typeof(decimal));
            // AL_AP_RUNDEN_AKTIV is short, while AL_AP_RUNDUNG_BETR next to it is int rather than
            // decimal, so that column holds whole numbers only.
            pDataTable.AddNewColumn(pColumnPrefix + "AL_AP_RUNDEN_AKTIV", typeof(short));
            pDataTable.AddNewColumn(pColumnPrefix + "AL_AP_RUNDUNG_BETR", typeof(int));
            pDataTable.AddNewColumn(pColumnPrefix + "AL_AP_PKT_STAND_ANP", typeof(decimal));
            // AL_AP_BETR_ANP_FIX_JN, AL_AP_PROZ_ANT_ANP_JN and AL_AP_PUNKT_ANP_JN are short, and
            // AL_AP_BETRAG_ANP_FIX between them is decimal.
            pDataTable.AddNewColumn(pColumnPrefix + "AL_AP_BETR_ANP_FIX_JN", typeof(short));
            pDataTable.AddNewColumn(pColumnPrefix + "AL_AP_BETRAG_ANP_FIX", typeof(decimal));
            pDataTable.AddNewColumn(pColumnPrefix + "AL_AP_PROZ_ANT_ANP_JN", typeof(short));
            pDataTable.AddNewColumn(pColumnPrefix + "AL_AP_PUNKT_ANP_JN", typeof(short));
            pDataTable.AddNewColumn(pColumnPrefix + "AL_AP_ANPASS_PERI_MAN", typeof(short));
            pDataTable.AddNewColumn(pColumnPrefix + "AL_AP_BEZ_PKT_STAND_ANP", typeof(short));
            pDataTable.AddNewColumn(pColumnPrefix + "AL_AP_BEZ_BETR_URTEIL", typeof(short));
            // AL_AP_ZT_ART_FORD and AL_AP_ZT_ART_VERP each have two string companions, _CD_TEXT
            // and _TEXT, giving six columns. AL_AP_ZT_ART_VERP2 further down is a lone int with no
            // text columns.
            pDataTable.AddNewColumn(pColumnPrefix + "AL_AP_ZT_ART_FORD", typeof(int));
            pDataTable.AddNewColumn(pColumnPrefix + "AL_AP_ZT_ART_FORD_CD_TEXT", typeof(string));
            pDataTable.AddNewColumn(pColumnPrefix + "AL_AP_ZT_ART_FORD_TEXT", typeof(string));
            pDataTable.AddNewColumn(pColumnPrefix + "AL_AP_ZT_ART_VERP", typeof(int));
            pDataTable.AddNewColumn(pColumnPrefix + "AL_AP_ZT_ART_VERP_CD_TEXT", typeof(string));
            pDataTable.AddNewColumn(pColumnPrefix + "AL_AP_ZT_ART_VERP_TEXT", typeof(string));
            pDataTable.AddNewColumn(pColumnPrefix + "AL_AP_BEDINGUNG", typeof(decimal));
            // Three numbered code slots, each an int plus a _TEXT string. The count is fixed at
            // three here, so a fourth slot would need two more calls in the same pattern.
            pDataTable.AddNewColumn(pColumnPrefix + "AL_AP_AL_CODE_1", typeof(int));
            pDataTable.AddNewColumn(pColumnPrefix + "AL_AP_AL_CODE_1_TEXT", typeof(string));
            pDataTable.AddNewColumn(pColumnPrefix + "AL_AP_AL_CODE_2", typeof(int));
            pDataTable.AddNewColumn(pColumnPrefix + "AL_AP_AL_CODE_2_TEXT", typeof(string));
            pDataTable.AddNewColumn(pColumnPrefix + "AL_AP_AL_CODE_3", typeof(int));
            pDataTable.AddNewColumn(pColumnPrefix + "AL_AP_AL_CODE_3_TEXT", typeof(string));
            // AL_AP_RECHTSTITEL is itself a string, not an int key. It is followed by string and
            // DateTime columns and by three numbered text columns, all sharing the same name stem.
            pDataTable.AddNewColumn(pColumnPrefix + "AL_AP_RECHTSTITEL", typeof(string));
            pDataTable.AddNewColumn(pColumnPrefix + "AL_AP_RECHTSTITEL_BEZ", typeof(string));
            pDataTable.AddNewColumn(pColumnPrefix + "AL_AP_RECHTSTITEL_VOM", typeof(DateTime));
            pDataTable.AddNewColumn(pColumnPrefix + "AL_AP_RECHTSTITEL_IN_KRAFT", typeof(DateTime));
            pDataTable.AddNewColumn(pColumnPrefix + "AL_AP_RECHTSTITEL_VERFALL", typeof(DateTime));
            pDataTable.AddNewColumn(pColumnPrefix + "AL_AP_RECHTSTITEL_FALL_NR", typeof(string));
            pDataTable.AddNewColumn(pColumnPrefix + "AL_AP_RECHTSTITEL_TE", typeof(string));
            pDataTable.AddNewColumn(pColumnPrefix + "AL_AP_RECHTSTITEL_TEXT1", typeof(string));
            pDataTable.AddNewColumn(pColumnPrefix + "AL_AP_RECHTSTITEL_TEXT2", typeof(string));
            pDataTable.AddNewColumn(pColumnPrefix + "AL_AP_RECHTSTITEL_TEXT3", typeof(string));
            // AL_AP_INDEX_MONAT_ANP and AL_AP_MAX_BEV_DEF are int, while AL_AP_MAX_BETRAG_BEV and
            // AL_AP_PROZ_ANT_ANP are decimal.
            pDataTable.AddNewColumn(pColumnPrefix + "AL_AP_INDEX_MONAT_ANP", typeof(int));
            pDataTable.AddNewColumn(pColumnPrefix + "AL_AP_MAX_BEV_DEF", typeof(int));
            pDataTable.AddNewColumn(pColumnPrefix + "AL_AP_MAX_BETRAG_BEV", typeof(decimal));
            pDataTable.AddNewColumn(pColumnPrefix + "AL_AP_PROZ_ANT_ANP", typeof(decimal));
            // Plain int columns run from AL_AP_ALUR_NR_INT to AL_AP_ALT_ANPASS_JN, with no text
            // companions.
            pDataTable.AddNewColumn(pColumnPrefix + "AL_AP_ALUR_NR_INT", typeof(int));
            pDataTable.AddNewColumn(pColumnPrefix + "AL_AP_DOSSIER_VERR_ALIM", typeof(int));
            pDataTable.AddNewColumn(pColumnPrefix + "AL_AP_KONTO_VERR_ALIM", typeof(int));
            pDataTable.AddNewColumn(pColumnPrefix + "AL_AP_BA_VERR_ALIM_BEV_J", typeof(int));
            pDataTable.AddNewColumn(pColumnPrefix + "AL_AP_BA_VERR_ALIM_BEV_N", typeof(int));
            pDataTable.AddNewColumn(pColumnPrefix + "AL_AP_ZT_ART_VERP2", typeof(int));
            pDataTable.AddNewColumn(pColumnPrefix + "AL_AP_ALT_ANPASS_JN", typeof(int));
            // AL_AP_ERF_DATUM and AL_AP_ERF_USER close the AL_AP_ run.
            pDataTable.AddNewColumn(pColumnPrefix + "AL_AP_ERF_DATUM", typeof(DateTime));
            pDataTable.AddNewColumn(pColumnPrefix + "AL_AP_ERF_USER", typeof(int));
            // PD_PA_rowid opens the last and longest run. Within it, a name that continues with
            // PA_ after PD_PA_ is often followed by one without the inner PA_ that ends in _TEXT,
            // as with PD_PA_PA_TYP and PD_PA_TYP_TEXT.
            pDataTable.AddNewColumn(pColumnPrefix + "PD_PA_rowid", typeof(byte[]));
            pDataTable.AddNewColumn(pColumnPrefix + "PD_PA_MODUL", typeof(int));
            pDataTable.AddNewColumn(pColumnPrefix + "PD_PA_SPRACHE", typeof(int));
            pDataTable.AddNewColumn(pColumnPrefix + "PD_PA_PA_NUMMER", typeof(int));
            pDataTable.AddNewColumn(pColumnPrefix + "PD_PA_PA_TYP", typeof(int));
            pDataTable.AddNewColumn(pColumnPrefix + "PD_PA_TYP_TEXT", typeof(string));
            pDataTable.AddNewColumn(pColumnPrefix + "PD_PA_PA_ANREDE_CD", typeof(int));
            pDataTable.AddNewColumn(pColumnPrefix + "PD_PA_ANREDE_CD_TEXT", typeof(string));
            pDataTable.AddNewColumn(pColumnPrefix + "PD_PA_PA_NAME", typeof(string));
            pDataTable.AddNewColumn(pColumnPrefix + "PD_PA_PA_VORNAME", typeof(string));
            pDataTable.AddNewColumn(pColumnPrefix + "PD_PA_PA_STRASSE", typeof(string));
            pDataTable.AddNewColumn(pColumnPrefix + "PD_PA_PA_ZUSATZ", typeof(string));
            pDataTable.AddNewColumn(pColumnPrefix + "PD_PA_PA_SEX_CD", typeof(int));
            pDataTable.AddNewColumn(pColumnPrefix + "PD_PA_SEX_CD_TEXT", typeof(string));
            // PD_PA_PA_PLZ is a string, not an int, so leading zeros and non-digit characters in
            // that value are kept as written.
            pDataTable.AddNewColumn(pColumnPrefix + "PD_PA_PA_PLZ", typeof(string));
            pDataTable.AddNewColumn(pColumnPrefix + "PD_PA_ORT_TEXT", typeof(string));
            pDataTable.AddNewColumn(pColumnPrefix + "PD_PA_KANTON", typeof(string));
            pDataTable.AddNewColumn(pColumnPrefix + "PD_PA_PA_PLZZUS", typeof(string));
            pDataTable.AddNewColumn(pColumnPrefix + "PD_PA_PA_PLZ_ORT_AUSLAND", typeof(string));
            // PD_PA_PA_STAAT has two string companions, _TEXT and _KURZBEZ; PD_PA_PA_NATIONAL
            // below follows the same three-column shape.
            pDataTable.AddNewColumn(pColumnPrefix + "PD_PA_PA_STAAT", typeof(int));
            pDataTable.AddNewColumn(pColumnPrefix + "PD_PA_STAAT_TEXT", typeof(string));
            pDataTable.AddNewColumn(pColumnPrefix + "PD_PA_STAAT_KURZBEZ", typeof(string));
            pDataTable.AddNewColumn(pColumnPrefix + "PD_PA_PA_MU_SPR_CD", typeof(int));
            pDataTable.AddNewColumn(pColumnPrefix + "PD_PA_MU_SPR_CD_TEXT", typeof(string));
            pDataTable.AddNewColumn(pColumnPrefix + "PD_PA_PA_EMAIL", typeof(string));
            pDataTable.AddNewColumn(pColumnPrefix + "PD_PA_PA_GUEBIS", typeof(DateTime));
            pDataTable.AddNewColumn(pColumnPrefix + "PD_PA_PA_STATUS", typeof(int));
            pDataTable.AddNewColumn(pColumnPrefix + "PD_PA_STATUS_TEXT", typeof(string));
            pDataTable.AddNewColumn(pColumnPrefix + "PD_PA_PA_DATEN_QUAL", typeof(int));
            pDataTable.AddNewColumn(pColumnPrefix + "PD_PA_MANDANT", typeof(int));
            pDataTable.AddNewColumn(pColumnPrefix + "PD_PA_PA_KOR_SPRACHE", typeof(int));
            pDataTable.AddNewColumn(pColumnPrefix + "PD_PA_KOR_SPRACHE_TEXT", typeof(string));
            pDataTable.AddNewColumn(pColumnPrefix + "PD_PA_PA_NUMMER_ADR", typeof(int));
            pDataTable.AddNewColumn(pColumnPrefix + "PD_PA_PA_ZIVILSTAND", typeof(int));
            pDataTable.AddNewColumn(pColumnPrefix + "PD_PA_ZIVILSTAND_TEXT", typeof(string));
            pDataTable.AddNewColumn(pColumnPrefix + "PD_PA_PA_GEB_DATUM", typeof(DateTime));
            pDataTable.AddNewColumn(pColumnPrefix + "PD_PA_PA_TITEL", typeof(string));
            pDataTable.AddNewColumn(pColumnPrefix + "PD_PA_PA_NATIONAL", typeof(int));
            pDataTable.AddNewColumn(pColumnPrefix + "PD_PA_NATIONAL_TEXT", typeof(string));
            pDataTable.AddNewColumn(pColumnPrefix + "PD_PA_NATIONAL_KURZBEZ", typeof(string));
            pDataTable.AddNewColumn(pColumnPrefix + "PD_PA_PA_BERUF_TEXT_NR", typeof(int));
            pDataTable.AddNewColumn(pColumnPrefix + "PD_PA_BERUF_TEXT_NR_TEXT", typeof(string));
            pDataTable.AddNewColumn(pColumnPrefix + "PD_PA_PA_POSTFACH", typeof(string));
            pDataTable.AddNewColumn(pColumnPrefix + "PD_PA_PA_BERUF", typeof(string));
            pDataTable.AddNewColumn(pColumnPrefix + "PD_PA_PA_MU_SPRACHE", typeof(string));
            // PD_PA_PA_DOS_TRAEGER and PD_PA_PA_FAM_OBERHAUPT are short, like the short columns in
            // the earlier runs.
            pDataTable.AddNewColumn(pColumnPrefix + "PD_PA_PA_DOS_TRAEGER", typeof(short));
            pDataTable.AddNewColumn(pColumnPrefix + "PD_PA_PA_FAM_OBERHAUPT", typeof(short));
            pDataTable.AddNewColumn(pColumnPrefix + "PD_PA_MUTDATETIME", typeof(DateTime));
            pDataTable.AddNewColumn(pColumnPrefix + "PD_PA_MUT_USER", typeof(int));
            pDataTable.AddNewColumn(pColumnPrefix + "PD_PA_MAND_HERK", typeof(int));
            pDataTable.AddNewColumn(pColumnPrefix + "PD_PA_PA_KURZ_BEZ", typeof(string));
            // Nine numbered string columns, PD_PA_FREMD_NR_1 through PD_PA_FREMD_NR_9, all typed
            // string.
            pDataTable.AddNewColumn(pColumnPrefix + "PD_PA_FREMD_NR_1", typeof(string));
            pDataTable.AddNewColumn(pColumnPrefix + "PD_PA_FREMD_NR_2", typeof(string));
            pDataTable.AddNewColumn(pColumnPrefix + "PD_PA_FREMD_NR_3", typeof(string));
            pDataTable.AddNewColumn(pColumnPrefix + "PD_PA_FREMD_NR_4", typeof(string));
            pDataTable.AddNewColumn(pColumnPrefix + "PD_PA_FREMD_NR_5", typeof(string));
            pDataTable.AddNewColumn(pColumnPrefix + "PD_PA_FREMD_NR_6", typeof(string));
            pDataTable.AddNewColumn(pColumnPrefix + "PD_PA_FREMD_NR_7", typeof(string));
            pDataTable.AddNewColumn(pColumnPrefix + "PD_PA_FREMD_NR_8", typeof(string));
            pDataTable.AddNewColumn(pColumnPrefix + "PD_PA_FREMD_NR_9", typeof(string));
            // PD_PA_PENSUM and PD_PA_PA_EINKOMMEN are decimal, as are PD_PA_LA_GEM_KT_JN and
            // PD_PA_EINWOHNER further down.
            pDataTable.AddNewColumn(pColumnPrefix + "PD_PA_PENSUM", typeof(decimal));
            pDataTable.AddNewColumn(pColumnPrefix + "PD_PA_INITIALIEN", typeof(string));
            pDataTable.AddNewColumn(pColumnPrefix + "PD_PA_PA_ARBEITGEBER", typeof(string));
            pDataTable.AddNewColumn(pColumnPrefix + "PD_PA_PA_EINKOMMEN", typeof(decimal));
            pDataTable.AddNewColumn(pColumnPrefix + "PD_PA_PA_AUSL_ADR_JN", typeof(short));
            pDataTable.AddNewColumn(pColumnPrefix + "PD_PA_KLIENT_NR_EXT", typeof(string));
            pDataTable.AddNewColumn(pColumnPrefix + "PD_PA_PA_ETHNIE", typeof(int));
            pDataTable.AddNewColumn(pColumnPrefix + "PD_PA_ETHNIE_TEXT", typeof(string));
            pDataTable.AddNewColumn(pColumnPrefix + "PD_PA_PA_AUSL_AUFENTH", typeof(int));
            pDataTable.AddNewColumn(pColumnPrefix + "PD_PA_PA_DAT_1", typeof(DateTime));
            // Three numbered slots follow, each made of two int and string pairs (SPR_KENN_n and
            // BEW_SPR_K_n), for 12 columns through PD_PA_BEW_SPR_K_3_TEXT.
            pDataTable.AddNewColumn(pColumnPrefix + "PD_PA_PA_SPR_KENN_1", typeof(int));
            pDataTable.AddNewColumn(pColumnPrefix + "PD_PA_SPR_KENN_1_TEXT", typeof(string));
            pDataTable.AddNewColumn(pColumnPrefix + "PD_PA_PA_BEW_SPR_K_1", typeof(int));
            pDataTable.AddNewColumn(pColumnPrefix + "PD_PA_BEW_SPR_K_1_TEXT", typeof(string));
            pDataTable.AddNewColumn(pColumnPrefix + "PD_PA_PA_SPR_KENN_2", typeof(int));
            pDataTable.AddNewColumn(pColumnPrefix + "PD_PA_SPR_KENN_2_TEXT", typeof(string));
            pDataTable.AddNewColumn(pColumnPrefix + "PD_PA_PA_BEW_SPR_K_2", typeof(int));
            pDataTable.AddNewColumn(pColumnPrefix + "PD_PA_BEW_SPR_K_2_TEXT", typeof(string));
            pDataTable.AddNewColumn(pColumnPrefix + "PD_PA_PA_SPR_KENN_3", typeof(int));
            pDataTable.AddNewColumn(pColumnPrefix + "PD_PA_SPR_KENN_3_TEXT", typeof(string));
            pDataTable.AddNewColumn(pColumnPrefix + "PD_PA_PA_BEW_SPR_K_3", typeof(int));
            pDataTable.AddNewColumn(pColumnPrefix + "PD_PA_BEW_SPR_K_3_TEXT", typeof(string));
            pDataTable.AddNewColumn(pColumnPrefix + "PD_PA_PA_DAT_2", typeof(DateTime));
            pDataTable.AddNewColumn(pColumnPrefix + "PD_PA_PA_DO_TRAEG_CD", typeof(string));
            pDataTable.AddNewColumn(pColumnPrefix + "PD_PA_PA_FAHRAUSWEIS", typeof(int));
            pDataTable.AddNewColumn(pColumnPrefix + "PD_PA_FAHRAUSWEIS_TEXT", typeof(string));
            // Three KONTAKT_CD slots, each an int plus a _TEXT string, for six columns.
            pDataTable.AddNewColumn(pColumnPrefix + "PD_PA_PA_KONTAKT_CD1", typeof(int));
            pDataTable.AddNewColumn(pColumnPrefix + "PD_PA_KONTAKT_CD1_TEXT", typeof(string));
            pDataTable.AddNewColumn(pColumnPrefix + "PD_PA_PA_KONTAKT_CD2", typeof(int));
            pDataTable.AddNewColumn(pColumnPrefix + "PD_PA_KONTAKT_CD2_TEXT", typeof(string));
            pDataTable.AddNewColumn(pColumnPrefix + "PD_PA_PA_KONTAKT_CD3", typeof(int));
            pDataTable.AddNewColumn(pColumnPrefix + "PD_PA_KONTAKT_CD3_TEXT", typeof(string));
            pDataTable.AddNewColumn(pColumnPrefix + "PD_PA_LA_GEM_KT_JN", typeof(decimal));
            pDataTable.AddNewColumn(pColumnPrefix + "PD_PA_EINWOHNER", typeof(decimal));
            // Eight string columns follow; the last four repeat the first four names with _VW
            // appended.
            pDataTable.AddNewColumn(pColumnPrefix + "PD_PA_PA_TEL_P", typeof(string));
            pDataTable.AddNewColumn(pColumnPrefix + "PD_PA_PA_TEL_G", typeof(string));
            pDataTable.AddNewColumn(pColumnPrefix + "PD_PA_PA_FAX_P", typeof(string));
            pDataTable.AddNewColumn(pColumnPrefix + "PD_PA_PA_FAX_G", typeof(string));
            pDataTable.AddNewColumn(pColumnPrefix + "PD_PA_PA_TEL_P_VW", typeof(string));
            pDataTable.AddNewColumn(pColumnPrefix + "PD_PA_PA_TEL_G_VW", typeof(string));
            pDataTable.AddNewColumn(pColumnPrefix + "PD_PA_PA_FAX_P_VW", typeof(string));
            pDataTable.AddNewColumn(pColumnPrefix + "PD_PA_PA_FAX_G_VW", typeof(string));
            pDataTable.AddNewColumn(pColumnPrefix + "PD_PA_INSTITUTION", typeof(string));
            pDataTable.AddNewColumn(pColumnPrefix + "PD_PA_PLATZIERUNG_VH", typeof(int));
            pDataTable.AddNewColumn(pColumnPrefix + "PD_PA_PA_TEXT_1", typeof(string));
            pDataTable.AddNewColumn(pColumnPrefix + "PD_PA_PA_TEXT_2", typeof(string));
            pDataTable.AddNewColumn(pColumnPrefix + "PD_PA_PA_TEXT_3", typeof(string));
            pDataTable.AddNewColumn(pColumnPrefix + "PD_PA_PA_TEL_MOBIL", typeof(string));
            pDataTable.AddNewColumn(pColumnPrefix + "PD_PA_PA_INTERNET", typeof(string));
            pDataTable.AddNewColumn(pColumnPrefix + "PD_PA_PA_TEL_ZENTRALE", typeof(string));
            // Three MITARB_CD slots in the same int plus _TEXT pattern as the KONTAKT_CD slots,
            // for six columns.
            pDataTable.AddNewColumn(pColumnPrefix + "PD_PA_PA_MITARB_CD1", typeof(int));
            pDataTable.AddNewColumn(pColumnPrefix + "PD_PA_MITARB_CD1_TEXT", typeof(string));
            pDataTable.AddNewColumn(pColumnPrefix + "PD_PA_PA_MITARB_CD2", typeof(int));
            pDataTable.AddNewColumn(pColumnPrefix + "PD_PA_MITARB_CD2_TEXT", typeof(string));
            pDataTable.AddNewColumn(pColumnPrefix + "PD_PA_PA_MITARB_CD3", typeof(int));
            pDataTable.AddNewColumn(pColumnPrefix + "PD_PA_MITARB_CD3_TEXT", typeof(string));
            pDataTable.AddNewColumn(pColumnPrefix + "PD_PA_INSTITUTION_JN", typeof(short));
            pDataTable.AddNewColumn(pColumnPrefix + "PD_PA_PA_DO_ABGDT_CD", typeof(string));
            pDataTable.AddNewColumn(pColumnPrefix + "PD_PA_ERF_USER", typeof(int));
            pDataTable.AddNewColumn(pColumnPrefix + "PD_PA_ERF_DATUM", typeof(DateTime));
            pDataTable.AddNewColumn(pColumnPrefix + "PD_PA_PA_ABTEILUNG", typeof(string));
            pDataTable.AddNewColumn(pColumnPrefix + "PD_PA_PA_FUNKTION", typeof(string));
            pDataTable.AddNewColumn(pColumnPrefix + "PD_PA_PA_NUMMER_INSTITUTION", typeof(int));
            pDataTable.AddNewColumn(pColumnPrefix + "PD_PA_PA_BISH_NAME", typeof(string));
            // PD_PA_MUT_PA_ and PD_PA_ERF_PA_ each name four string columns (NAME, VORNAME, NMVN,
            // INITIALIEN), and the ERF set at the end matches the MUT set name for name.
            pDataTable.AddNewColumn(pColumnPrefix + "PD_PA_MUT_PA_NAME", typeof(string));
            pDataTable.AddNewColumn(pColumnPrefix + "PD_PA_MUT_PA_VORNAME", typeof(string));
            pDataTable.AddNewColumn(pColumnPrefix + "PD_PA_MUT_PA_NMVN", typeof(string));
            pDataTable.AddNewColumn(pColumnPrefix + "PD_PA_MUT_PA_INITIALIEN", typeof(string));
            pDataTable.AddNewColumn(pColumnPrefix + "PD_PA_ERF_PA_NAME", typeof(string));
            pDataTable.AddNewColumn(pColumnPrefix + "PD_PA_ERF_PA_VORNAME", typeof(string));
            pDataTable.AddNewColumn(pColumnPrefix + "PD_PA_ERF_PA_NMVN", typeof(string));
            // This is the last call; the method then returns without checking the resulting
            // columns or returning anything, and adding rows is left to the caller.
            pDataTable.AddNewColumn(pColumnPrefix + "PD_PA_ERF_PA_INITIALIEN", typeof(string));
        }     
    }
}
