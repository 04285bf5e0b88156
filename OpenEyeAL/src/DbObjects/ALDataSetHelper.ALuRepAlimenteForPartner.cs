/*
 * Builds the column layout of a caller-supplied DataTable for the CALuRepAlimenteForPartner table
 * name. The single static method keeps no state of its own: it renames the table, turns a null
 * prefix into an empty one, and then makes 249 DataHelper.AddNewColumn calls in a fixed order.
 * Each call passes the same table, the prefix joined to a column name, and a CLR type. The names
 * fall into four consecutive runs: one with no group start, then AL_AP_, PA_OBJ_ and PD_PA_, so
 * one flat row can hold all of these fields side by side. The caller must create the DataTable
 * before the call, and the caller keeps it afterwards.
 */
namespace Ch.Norrolix.OpenEyeAL.DbObjects
{
    using System;
    using System.Data;
    using Ch.QuaroRa;

    public partial class ALDataSetHelper
    {
        /// <summary>
        /// Every column name gets pPrefix in front, including the two names taken from CTnModul and
        /// CTnMandant. For example, with the prefix "R_" the first call passes "R_rowid" and the
        /// AL_AP_ run starts with "R_AL_AP_SPRACHE". With null or "", those names are "rowid" and
        /// "AL_AP_SPRACHE". Nothing is returned, so all effects land on pDataTable through its
        /// TableName and the AddNewColumn calls.
        /// </summary>
        public static void FillSchemaForTableALuRepAlimenteForPartner(DataTable pDataTable, string pColumnPrefix)
        {
            // The name is set first, before any column call, so a null pDataTable throws a
            // NullReferenceException here and no AddNewColumn call is reached. The name comes from
            // the class member CALuRepAlimenteForPartner and not from the prefix, so tables built
            // with different prefixes still get this same TableName.
            pDataTable.TableName = CALuRepAlimenteForPartner;

            // A null prefix is replaced by the empty string, so each concatenation below yields
            // the bare column name. Any other value is used unchanged and no separator is
            // inserted. A caller wanting "X_rowid" must therefore pass "X_" and not "X", which
            // would give "Xrowid".
            if (pColumnPrefix == null) pColumnPrefix = "";

            // This is the first run of 24 calls, ending with ERF_USER, and its names carry no
            // group start. Each run has its own rowid column typed byte[], so those cells hold
            // binary arrays and not numbers or text. Code reading them must cast to byte[].
            DataHelper.AddNewColumn(pDataTable, pColumnPrefix + "rowid", typeof(byte[]));
            DataHelper.AddNewColumn(pDataTable, pColumnPrefix + "OBJ_ZUST_NR", typeof(Int32));
            DataHelper.AddNewColumn(pDataTable, pColumnPrefix + "OBJ_NUMMER", typeof(Int32));
            DataHelper.AddNewColumn(pDataTable, pColumnPrefix + "OBJ_NUMMER_UEB", typeof(Int32));
            DataHelper.AddNewColumn(pDataTable, pColumnPrefix + "OBJ_TYP_UEB", typeof(Int32));
            DataHelper.AddNewColumn(pDataTable, pColumnPrefix + "BEZ", typeof(String));
            // BEGINN and ENDE are DateTime columns. This run has six more: PER, MUTDATETIME,
            // FALL_AUFN, FALL_ENDE and ERF_DATUM.
            DataHelper.AddNewColumn(pDataTable, pColumnPrefix + "BEGINN", typeof(DateTime));
            DataHelper.AddNewColumn(pDataTable, pColumnPrefix + "ENDE", typeof(DateTime));
            // These two columns and the other decimal columns below use System.Decimal, which
            // keeps exact base-10 digits instead of binary floating-point rounding. A double read
            // from or written to them must be converted.
            DataHelper.AddNewColumn(pDataTable, pColumnPrefix + "VERM_GLAEUB", typeof(decimal));
            DataHelper.AddNewColumn(pDataTable, pColumnPrefix + "EINK_GLAEUB", typeof(decimal));
            DataHelper.AddNewColumn(pDataTable, pColumnPrefix + "PER", typeof(DateTime));
            // Int16 columns such as BEVORSCH_JN and STATUS hold only values from -32768 to 32767.
            // A wider number is rejected when it is assigned to a row cell. To widen a column,
            // change the type passed on its line.
            DataHelper.AddNewColumn(pDataTable, pColumnPrefix + "BEVORSCH_JN", typeof(Int16));
            DataHelper.AddNewColumn(pDataTable, pColumnPrefix + "STATUS", typeof(Int16));
            DataHelper.AddNewColumn(pDataTable, pColumnPrefix + "SORTIER_NR", typeof(Int32));
            // These two names come from the class members CTnModul and CTnMandant, not from string
            // literals, so their values decide the column names, and the prefix is still put in
            // front. The AL_AP_ run spells its matching names as literals, AL_AP_MODUL and
            // AL_AP_MANDANT, so those members do not affect that run.
            DataHelper.AddNewColumn(pDataTable, pColumnPrefix + CTnModul, typeof(Int32));
            DataHelper.AddNewColumn(pDataTable, pColumnPrefix + CTnMandant, typeof(Int32));
            DataHelper.AddNewColumn(pDataTable, pColumnPrefix + "MUTDATETIME", typeof(DateTime));
            DataHelper.AddNewColumn(pDataTable, pColumnPrefix + "MUT_USER", typeof(Int32));
            DataHelper.AddNewColumn(pDataTable, pColumnPrefix + "MAND_HERK", typeof(Int32));
            DataHelper.AddNewColumn(pDataTable, pColumnPrefix + "FALL_AUFN", typeof(DateTime));
            DataHelper.AddNewColumn(pDataTable, pColumnPrefix + "FALL_ENDE", typeof(DateTime));
            DataHelper.AddNewColumn(pDataTable, pColumnPrefix + "OBJ_TYP_NR", typeof(Int32));
            DataHelper.AddNewColumn(pDataTable, pColumnPrefix + "ERF_DATUM", typeof(DateTime));
            DataHelper.AddNewColumn(pDataTable, pColumnPrefix + "ERF_USER", typeof(Int32));
            // The AL_AP_ run of 91 columns starts here and ends with AL_AP_ERF_USER. It repeats
            // many stems of the first run with the AL_AP_ start, such as rowid, OBJ_ZUST_NR,
            // BEGINN, ENDE, STATUS and MUTDATETIME. The two copies therefore have distinct names
            // and can sit in the same table.
            DataHelper.AddNewColumn(pDataTable, pColumnPrefix + "AL_AP_SPRACHE", typeof(Int32));
            DataHelper.AddNewColumn(pDataTable, pColumnPrefix + "AL_AP_rowid", typeof(byte[]));
            DataHelper.AddNewColumn(pDataTable, pColumnPrefix + "AL_AP_OBJ_ZUST_NR", typeof(Int32));
            DataHelper.AddNewColumn(pDataTable, pColumnPrefix + "AL_AP_OBJ_NUMMER", typeof(Int32));
            // This Int32 column is followed by String and DateTime columns that extend the same
            // stem with _PA_NAME, _PA_VORNAME and _PA_GEB_DATUM. The number and these related
            // fields therefore sit together in one row. The same shape follows for
            // AL_AP_PA_NR_SCHULDNER.
            DataHelper.AddNewColumn(pDataTable, pColumnPrefix + "AL_AP_PA_NR_AL_EMPF", typeof(Int32));
            DataHelper.AddNewColumn(pDataTable, pColumnPrefix + "AL_AP_PA_NR_AL_EMPF_PA_NAME", typeof(String));
            DataHelper.AddNewColumn(pDataTable, pColumnPrefix + "AL_AP_PA_NR_AL_EMPF_PA_VORNAME", typeof(String));
            DataHelper.AddNewColumn(pDataTable, pColumnPrefix + "AL_AP_PA_NR_AL_EMPF_PA_GEB_DATUM", typeof(DateTime));
            DataHelper.AddNewColumn(pDataTable, pColumnPrefix + "AL_AP_GEB_DAT_AL_EMPF", typeof(DateTime));
            DataHelper.AddNewColumn(pDataTable, pColumnPrefix + "AL_AP_OBJ_NUMMER_UEB", typeof(Int32));
            DataHelper.AddNewColumn(pDataTable, pColumnPrefix + "AL_AP_OBJ_ZUST_NR_UEB", typeof(Int32));
            DataHelper.AddNewColumn(pDataTable, pColumnPrefix + "AL_AP_PA_NR_SCHULDNER", typeof(Int32));
            // This name starts with AAP_ and not AL_AP_, unlike the columns around it. Code that
            // reads the column by name must use exactly this spelling.
            DataHelper.AddNewColumn(pDataTable, pColumnPrefix + "AAP_PA_NR_SCHULDNER_PA_NAME", typeof(String));
            DataHelper.AddNewColumn(pDataTable, pColumnPrefix + "AL_AP_PA_NR_SCHULDNER_PA_VORNAME", typeof(String));
            DataHelper.AddNewColumn(pDataTable, pColumnPrefix + "AL_AP_BEGINN", typeof(DateTime));
            DataHelper.AddNewColumn(pDataTable, pColumnPrefix + "AL_AP_ENDE", typeof(DateTime));
            DataHelper.AddNewColumn(pDataTable, pColumnPrefix + "AL_AP_ALIM_ZAHL_ENDE", typeof(DateTime));
            DataHelper.AddNewColumn(pDataTable, pColumnPrefix + "AL_AP_ARTIKEL_NR", typeof(Int32));
            DataHelper.AddNewColumn(pDataTable, pColumnPrefix + "AL_AP_ARTIKEL_NR_EXT", typeof(String));
            DataHelper.AddNewColumn(pDataTable, pColumnPrefix + "AL_AP_ARTIKEL_NR_TEXT", typeof(String));
            DataHelper.AddNewColumn(pDataTable, pColumnPrefix + "AL_AP_ALIM_BETRAG", typeof(decimal));
            // Two Int32 and String pairs plus the decimal column AL_AP_INDEX_STAND_NR_PUNKTE
            // follow one another. The pattern of a numeric column, then decimal or String columns
            // that extend its stem, returns later for AL_AP_INDEX_STAND_URTEIL.
            DataHelper.AddNewColumn(pDataTable, pColumnPrefix + "AL_AP_INDEX_ART_NR", typeof(Int32));
            DataHelper.AddNewColumn(pDataTable, pColumnPrefix + "AL_AP_INDEX_ART_NR_TEXT", typeof(String));
            DataHelper.AddNewColumn(pDataTable, pColumnPrefix + "AL_AP_INDEX_STAND_NR", typeof(Int32));
            DataHelper.AddNewColumn(pDataTable, pColumnPrefix + "AL_AP_INDEX_STAND_NR_PUNKTE", typeof(decimal));
            DataHelper.AddNewColumn(pDataTable, pColumnPrefix + "AL_AP_INDEX_STAND_NR_BEZ", typeof(String));
            DataHelper.AddNewColumn(pDataTable, pColumnPrefix + "AL_AP_BETR_ANGEPASST", typeof(decimal));
            DataHelper.AddNewColumn(pDataTable, pColumnPrefix + "AL_AP_BETR_BEVORSCH_J", typeof(decimal));
            DataHelper.AddNewColumn(pDataTable, pColumnPrefix + "AL_AP_BETR_BEVORSCH_N", typeof(decimal));
            DataHelper.AddNewColumn(pDataTable, pColumnPrefix + "AL_AP_ID_PKT_NEXT_ANPASS", typeof(decimal));
            // These four Int16 columns share the AL_AP_ANPASS_ stem. Each stores a small integer
            // with the same -32768 to 32767 limit as the other Int16 columns.
            DataHelper.AddNewColumn(pDataTable, pColumnPrefix + "AL_AP_ANPASS_ART_FIX", typeof(Int16));
            DataHelper.AddNewColumn(pDataTable, pColumnPrefix + "AL_AP_ANPASS_ART_PROZ", typeof(Int16));
            DataHelper.AddNewColumn(pDataTable, pColumnPrefix + "AL_AP_ANPASS_PERI_JAHR", typeof(Int16));
            DataHelper.AddNewColumn(pDataTable, pColumnPrefix + "AL_AP_ANPASS_PERI_MONAT", typeof(Int16));
            DataHelper.AddNewColumn(pDataTable, pColumnPrefix + "AL_AP_LETZTE_ANPASSUNG", typeof(DateTime));
            DataHelper.AddNewColumn(pDataTable, pColumnPrefix + "AL_AP_STATUS", typeof(Int16));
            DataHelper.AddNewColumn(pDataTable, pColumnPrefix + "AL_AP_MODUL", typeof(Int32));
            DataHelper.AddNewColumn(pDataTable, pColumnPrefix + "AL_AP_MANDANT", typeof(Int32));
            DataHelper.AddNewColumn(pDataTable, pColumnPrefix + "AL_AP_MUTDATETIME", typeof(DateTime));
            DataHelper.AddNewColumn(pDataTable, pColumnPrefix + "AL_AP_MUT_USER", typeof(Int32));
            DataHelper.AddNewColumn(pDataTable, pColumnPrefix + "AL_AP_MAND_HERK", typeof(Int32));
            DataHelper.AddNewColumn(pDataTable, pColumnPrefix + "AL_AP_INDEX_STAND_URTEIL", typeof(Int32));
            DataHelper.AddNewColumn(pDataTable, pColumnPrefix + "AL_AP_INDEX_STAND_URTEIL_PUNKTE", typeof(decimal));
            DataHelper.AddNewColumn(pDataTable, pColumnPrefix + "AL_AP_INDEX_STAND_URTEIL_BEZ", typeof(String));
            DataHelper.AddNewColumn(pDataTable, pColumnPrefix + "AL_AP_BETRAG_VEREINBAHRT", typeof(decimal));
            DataHelper.AddNewColumn(pDataTable, pColumnPrefix + "AL_AP_RUNDEN_AKTIV", typeof(Int16));
            // AL_AP_RUNDUNG_BETR is typed Int32, unlike the decimal amount columns around it, so
            // it holds only whole numbers. A fractional value would be rejected or have to be
            // converted before it is assigned.
            DataHelper.AddNewColumn(pDataTable, pColumnPrefix + "AL_AP_RUNDUNG_BETR", typeof(Int32));
            DataHelper.AddNewColumn(pDataTable, pColumnPrefix + "AL_AP_PKT_STAND_ANP", typeof(decimal));
            DataHelper.AddNewColumn(pDataTable, pColumnPrefix + "AL_AP_BETR_ANP_FIX_JN", typeof(Int16));
            DataHelper.AddNewColumn(pDataTable, pColumnPrefix + "AL_AP_BETRAG_ANP_FIX", typeof(decimal));
            DataHelper.AddNewColumn(pDataTable, pColumnPrefix + "AL_AP_PROZ_ANT_ANP_JN", typeof(Int16));
            DataHelper.AddNewColumn(pDataTable, pColumnPrefix + "AL_AP_PUNKT_ANP_JN", typeof(Int16));
            DataHelper.AddNewColumn(pDataTable, pColumnPrefix + "AL_AP_ANPASS_PERI_MAN", typeof(Int16));
            DataHelper.AddNewColumn(pDataTable, pColumnPrefix + "AL_AP_BEZ_PKT_STAND_ANP", typeof(Int16));
            DataHelper.AddNewColumn(pDataTable, pColumnPrefix + "AL_AP_BEZ_BETR_URTEIL", typeof(Int16));
            // Each code here comes as a group: an Int32 column, AL_AP_ZT_ART_FORD in this case, is
            // followed by two String columns that add _CD_TEXT and _TEXT to the same stem.
            // AL_AP_ZT_ART_VERP follows the same shape. AL_AP_AL_CODE_1 to AL_AP_AL_CODE_3 use a
            // single _TEXT column each.
            DataHelper.AddNewColumn(pDataTable, pColumnPrefix + "AL_AP_ZT_ART_FORD", typeof(Int32));
            DataHelper.AddNewColumn(pDataTable, pColumnPrefix + "AL_AP_ZT_ART_FORD_CD_TEXT", typeof(String));
            DataHelper.AddNewColumn(pDataTable, pColumnPrefix + "AL_AP_ZT_ART_FORD_TEXT", typeof(String));
            DataHelper.AddNewColumn(pDataTable, pColumnPrefix + "AL_AP_ZT_ART_VERP", typeof(Int32));
            DataHelper.AddNewColumn(pDataTable, pColumnPrefix + "AL_AP_ZT_ART_VERP_CD_TEXT", typeof(String));
            DataHelper.AddNewColumn(pDataTable, pColumnPrefix + "AL_AP_ZT_ART_VERP_TEXT", typeof(String));
            DataHelper.AddNewColumn(pDataTable, pColumnPrefix + "AL_AP_BEDINGUNG", typeof(decimal));
            DataHelper.AddNewColumn(pDataTable, pColumnPrefix + "AL_AP_AL_CODE_1", typeof(Int32));
            DataHelper.AddNewColumn(pDataTable, pColumnPrefix + "AL_AP_AL_CODE_1_TEXT", typeof(String));
            DataHelper.AddNewColumn(pDataTable, pColumnPrefix + "AL_AP_AL_CODE_2", typeof(Int32));
            DataHelper.AddNewColumn(pDataTable, pColumnPrefix + "AL_AP_AL_CODE_2_TEXT", typeof(String));
            DataHelper.AddNewColumn(pDataTable, pColumnPrefix + "AL_AP_AL_CODE_3", typeof(Int32));
            DataHelper.AddNewColumn(pDataTable, pColumnPrefix + "AL_AP_AL_CODE_3_TEXT", typeof(String));
            // AL_AP_RECHTSTITEL is itself a String column, and nine related columns follow with
            // the same stem. Three of them are DateTime columns (_VOM, _IN_KRAFT, _VERFALL) and
            // the rest are String columns. In total ten columns share this stem.
            DataHelper.AddNewColumn(pDataTable, pColumnPrefix + "AL_AP_RECHTSTITEL", typeof(String));
            DataHelper.AddNewColumn(pDataTable, pColumnPrefix + "AL_AP_RECHTSTITEL_BEZ", typeof(String));
            DataHelper.AddNewColumn(pDataTable, pColumnPrefix + "AL_AP_RECHTSTITEL_VOM", typeof(DateTime));
            DataHelper.AddNewColumn(pDataTable, pColumnPrefix + "AL_AP_RECHTSTITEL_IN_KRAFT", typeof(DateTime));
            DataHelper.AddNewColumn(pDataTable, pColumnPrefix + "AL_AP_RECHTSTITEL_VERFALL", typeof(DateTime));
            DataHelper.AddNewColumn(pDataTable, pColumnPrefix + "AL_AP_RECHTSTITEL_FALL_NR", typeof(String));
            DataHelper.AddNewColumn(pDataTable, pColumnPrefix + "AL_AP_RECHTSTITEL_TE", typeof(String));
            DataHelper.AddNewColumn(pDataTable, pColumnPrefix + "AL_AP_RECHTSTITEL_TEXT1", typeof(String));
            DataHelper.AddNewColumn(pDataTable, pColumnPrefix + "AL_AP_RECHTSTITEL_TEXT2", typeof(String));
            DataHelper.AddNewColumn(pDataTable, pColumnPrefix + "AL_AP_RECHTSTITEL_TEXT3", typeof(String));
            DataHelper.AddNewColumn(pDataTable, pColumnPrefix + "AL_AP_INDEX_MONAT_ANP", typeof(Int32));
            // AL_AP_MAX_BEV_DEF is Int32 and AL_AP_MAX_BETRAG_BEV just after it is decimal. Values
            // moved between the two need an explicit conversion.
            DataHelper.AddNewColumn(pDataTable, pColumnPrefix + "AL_AP_MAX_BEV_DEF", typeof(Int32));
            DataHelper.AddNewColumn(pDataTable, pColumnPrefix + "AL_AP_MAX_BETRAG_BEV", typeof(decimal));
            DataHelper.AddNewColumn(pDataTable, pColumnPrefix + "AL_AP_PROZ_ANT_ANP", typeof(decimal));
            DataHelper.AddNewColumn(pDataTable, pColumnPrefix + "AL_AP_ALUR_NR_INT", typeof(Int32));
            DataHelper.AddNewColumn(pDataTable, pColumnPrefix + "AL_AP_DOSSIER_VERR_ALIM", typeof(Int32));
            DataHelper.AddNewColumn(pDataTable, pColumnPrefix + "AL_AP_KONTO_VERR_ALIM", typeof(Int32));
            DataHelper.AddNewColumn(pDataTable, pColumnPrefix + "AL_AP_BA_VERR_ALIM_BEV_J", typeof(Int32));
            DataHelper.AddNewColumn(pDataTable, pColumnPrefix + "AL_AP_BA_VERR_ALIM_BEV_N", typeof(Int32));
            DataHelper.AddNewColumn(pDataTable, pColumnPrefix + "AL_AP_ZT_ART_VERP2", typeof(Int32));
            // AL_AP_ALT_ANPASS_JN is Int32, while the other AL_AP_ columns ending in _JN are
            // Int16. Code that casts cells must follow the type given on each line, not the name
            // ending.
            DataHelper.AddNewColumn(pDataTable, pColumnPrefix + "AL_AP_ALT_ANPASS_JN", typeof(Int32));
            DataHelper.AddNewColumn(pDataTable, pColumnPrefix + "AL_AP_ERF_DATUM", typeof(DateTime));
            DataHelper.AddNewColumn(pDataTable, pColumnPrefix + "AL_AP_ERF_USER", typeof(Int32));
            // This short PA_OBJ_ run of two Int32 columns sits between the AL_AP_ and PD_PA_ runs.
            // Because the names start with PA_OBJ_, they do not clash with the PA_ fields of the
            // other runs.
            DataHelper.AddNewColumn(pDataTable, pColumnPrefix + "PA_OBJ_PA_OBJ_ROLLE_NR", typeof(Int32));
            DataHelper.AddNewColumn(pDataTable, pColumnPrefix + "PA_OBJ_PA_SCHULDNER", typeof(Int32));
            // The final PD_PA_ run of 132 columns starts here and lasts to the last call. It has
            // its own byte[] rowid and its own MODUL, MANDANT, MUTDATETIME, MUT_USER and MAND_HERK
            // columns, which are kept apart from the earlier copies by the PD_PA_ start.
            DataHelper.AddNewColumn(pDataTable, pColumnPrefix + "PD_PA_rowid", typeof(byte[]));
            DataHelper.AddNewColumn(pDataTable, pColumnPrefix + "PD_PA_MODUL", typeof(Int32));
            DataHelper.AddNewColumn(pDataTable, pColumnPrefix + "PD_PA_SPRACHE", typeof(Int32));
            DataHelper.AddNewColumn(pDataTable, pColumnPrefix + "PD_PA_PA_NUMMER", typeof(Int32));
            // From here on, many Int32 code columns are each followed by a String column. That
            // column drops the inner PA_ and adds _TEXT, as in PD_PA_PA_TYP and PD_PA_TYP_TEXT.
            // PD_PA_PA_STAAT and PD_PA_PA_NATIONAL also get a _KURZBEZ String column.
            DataHelper.AddNewColumn(pDataTable, pColumnPrefix + "PD_PA_PA_TYP", typeof(Int32));
            DataHelper.AddNewColumn(pDataTable, pColumnPrefix + "PD_PA_TYP_TEXT", typeof(String));
            DataHelper.AddNewColumn(pDataTable, pColumnPrefix + "PD_PA_PA_ANREDE_CD", typeof(Int32));
            DataHelper.AddNewColumn(pDataTable, pColumnPrefix + "PD_PA_ANREDE_CD_TEXT", typeof(String));
            DataHelper.AddNewColumn(pDataTable, pColumnPrefix + "PD_PA_PA_NAME", typeof(String));
            DataHelper.AddNewColumn(pDataTable, pColumnPrefix + "PD_PA_PA_VORNAME", typeof(String));
            DataHelper.AddNewColumn(pDataTable, pColumnPrefix + "PD_PA_PA_STRASSE", typeof(String));
            DataHelper.AddNewColumn(pDataTable, pColumnPrefix + "PD_PA_PA_ZUSATZ", typeof(String));
            DataHelper.AddNewColumn(pDataTable, pColumnPrefix + "PD_PA_PA_SEX_CD", typeof(Int32));
            DataHelper.AddNewColumn(pDataTable, pColumnPrefix + "PD_PA_SEX_CD_TEXT", typeof(String));
            // The PLZ columns and PD_PA_PA_PLZZUS are typed String, not numeric, so leading zeros
            // or letters in these values are kept as text.
            DataHelper.AddNewColumn(pDataTable, pColumnPrefix + "PD_PA_PA_PLZ", typeof(String));
            DataHelper.AddNewColumn(pDataTable, pColumnPrefix + "PD_PA_ORT_TEXT", typeof(String));
            DataHelper.AddNewColumn(pDataTable, pColumnPrefix + "PD_PA_KANTON", typeof(String));
            DataHelper.AddNewColumn(pDataTable, pColumnPrefix + "PD_PA_PA_PLZZUS", typeof(String));
            DataHelper.AddNewColumn(pDataTable, pColumnPrefix + "PD_PA_PA_PLZ_ORT_AUSLAND", typeof(String));
            DataHelper.AddNewColumn(pDataTable, pColumnPrefix + "PD_PA_PA_STAAT", typeof(Int32));
            DataHelper.AddNewColumn(pDataTable, pColumnPrefix + "PD_PA_STAAT_TEXT", typeof(String));
            DataHelper.AddNewColumn(pDataTable, pColumnPrefix + "PD_PA_STAAT_KURZBEZ", typeof(String));
            DataHelper.AddNewColumn(pDataTable, pColumnPrefix + "PD_PA_PA_MU_SPR_CD", typeof(Int32));
            DataHelper.AddNewColumn(pDataTable, pColumnPrefix + "PD_PA_MU_SPR_CD_TEXT", typeof(String));
            DataHelper.AddNewColumn(pDataTable, pColumnPrefix + "PD_PA_PA_EMAIL", typeof(String));
            DataHelper.AddNewColumn(pDataTable, pColumnPrefix + "PD_PA_PA_GUEBIS", typeof(DateTime));
            DataHelper.AddNewColumn(pDataTable, pColumnPrefix + "PD_PA_PA_STATUS", typeof(Int32));
            DataHelper.AddNewColumn(pDataTable, pColumnPrefix + "PD_PA_STATUS_TEXT", typeof(String));
            DataHelper.AddNewColumn(pDataTable, pColumnPrefix + "PD_PA_PA_DATEN_QUAL", typeof(Int32));
            DataHelper.AddNewColumn(pDataTable, pColumnPrefix + "PD_PA_MANDANT", typeof(Int32));
            DataHelper.AddNewColumn(pDataTable, pColumnPrefix + "PD_PA_PA_KOR_SPRACHE", typeof(Int32));
            DataHelper.AddNewColumn(pDataTable, pColumnPrefix + "PD_PA_KOR_SPRACHE_TEXT", typeof(String));
            DataHelper.AddNewColumn(pDataTable, pColumnPrefix + "PD_PA_PA_NUMMER_ADR", typeof(Int32));
            DataHelper.AddNewColumn(pDataTable, pColumnPrefix + "PD_PA_PA_ZIVILSTAND", typeof(Int32));
            DataHelper.AddNewColumn(pDataTable, pColumnPrefix + "PD_PA_ZIVILSTAND_TEXT", typeof(String));
            DataHelper.AddNewColumn(pDataTable, pColumnPrefix + "PD_PA_PA_GEB_DATUM", typeof(DateTime));
            DataHelper.AddNewColumn(pDataTable, pColumnPrefix + "PD_PA_PA_TITEL", typeof(String));
            DataHelper.AddNewColumn(pDataTable, pColumnPrefix + "PD_PA_PA_NATIONAL", typeof(Int32));
            DataHelper.AddNewColumn(pDataTable, pColumnPrefix + "PD_PA_NATIONAL_TEXT", typeof(String));
            DataHelper.AddNewColumn(pDataTable, pColumnPrefix + "PD_PA_NATIONAL_KURZBEZ", typeof(String));
            DataHelper.AddNewColumn(pDataTable, pColumnPrefix + "PD_PA_PA_BERUF_TEXT_NR", typeof(Int32));
            DataHelper.AddNewColumn(pDataTable, pColumnPrefix + "PD_PA_BERUF_TEXT_NR_TEXT", typeof(String));
            DataHelper.AddNewColumn(pDataTable, pColumnPrefix + "PD_PA_PA_POSTFACH", typeof(String));
            DataHelper.AddNewColumn(pDataTable, pColumnPrefix + "PD_PA_PA_BERUF", typeof(String));
            DataHelper.AddNewColumn(pDataTable, pColumnPrefix + "PD_PA_PA_MU_SPRACHE", typeof(String));
            DataHelper.AddNewColumn(pDataTable, pColumnPrefix + "PD_PA_PA_DOS_TRAEGER", typeof(Int16));
            DataHelper.AddNewColumn(pDataTable, pColumnPrefix + "PD_PA_PA_FAM_OBERHAUPT", typeof(Int16));
            DataHelper.AddNewColumn(pDataTable, pColumnPrefix + "PD_PA_MUTDATETIME", typeof(DateTime));
            DataHelper.AddNewColumn(pDataTable, pColumnPrefix + "PD_PA_MUT_USER", typeof(Int32));
            DataHelper.AddNewColumn(pDataTable, pColumnPrefix + "PD_PA_MAND_HERK", typeof(Int32));
            DataHelper.AddNewColumn(pDataTable, pColumnPrefix + "PD_PA_PA_KURZ_BEZ", typeof(String));
            // Nine String columns, PD_PA_FREMD_NR_1 to PD_PA_FREMD_NR_9, are added one at a time
            // with no gap in the numbering. A tenth would need its own call.
            DataHelper.AddNewColumn(pDataTable, pColumnPrefix + "PD_PA_FREMD_NR_1", typeof(String));
            DataHelper.AddNewColumn(pDataTable, pColumnPrefix + "PD_PA_FREMD_NR_2", typeof(String));
            DataHelper.AddNewColumn(pDataTable, pColumnPrefix + "PD_PA_FREMD_NR_3", typeof(String));
            DataHelper.AddNewColumn(pDataTable, pColumnPrefix + "PD_PA_FREMD_NR_4", typeof(String));
            DataHelper.AddNewColumn(pDataTable, pColumnPrefix + "PD_PA_FREMD_NR_5", typeof(String));
            DataHelper.AddNewColumn(pDataTable, pColumnPrefix + "PD_PA_FREMD_NR_6", typeof(String));
            DataHelper.AddNewColumn(pDataTable, pColumnPrefix + "PD_PA_FREMD_NR_7", typeof(String));
            DataHelper.AddNewColumn(pDataTable, pColumnPrefix + "PD_PA_FREMD_NR_8", typeof(String));
            DataHelper.AddNewColumn(pDataTable, pColumnPrefix + "PD_PA_FREMD_NR_9", typeof(String));
            DataHelper.AddNewColumn(pDataTable, pColumnPrefix + "PD_PA_PENSUM", typeof(decimal));
            DataHelper.AddNewColumn(pDataTable, pColumnPrefix + "PD_PA_INITIALIEN", typeof(String));
            DataHelper.AddNewColumn(pDataTable, pColumnPrefix + "PD_PA_PA_ARBEITGEBER", typeof(String));
            DataHelper.AddNewColumn(pDataTable, pColumnPrefix + "PD_PA_PA_EINKOMMEN", typeof(decimal));
            DataHelper.AddNewColumn(pDataTable, pColumnPrefix + "PD_PA_PA_AUSL_ADR_JN", typeof(Int16));
            DataHelper.AddNewColumn(pDataTable, pColumnPrefix + "PD_PA_KLIENT_NR_EXT", typeof(String));
            DataHelper.AddNewColumn(pDataTable, pColumnPrefix + "PD_PA_PA_ETHNIE", typeof(Int32));
            DataHelper.AddNewColumn(pDataTable, pColumnPrefix + "PD_PA_ETHNIE_TEXT", typeof(String));
            DataHelper.AddNewColumn(pDataTable, pColumnPrefix + "PD_PA_PA_AUSL_AUFENTH", typeof(Int32));
            DataHelper.AddNewColumn(pDataTable, pColumnPrefix + "PD_PA_PA_DAT_1", typeof(DateTime));
            // A block of four columns repeats for n = 1, 2 and 3: PD_PA_PA_SPR_KENN_n, its _TEXT
            // column, PD_PA_PA_BEW_SPR_K_n and its _TEXT column. Each code is Int32 and each text
            // is String.
            DataHelper.AddNewColumn(pDataTable, pColumnPrefix + "PD_PA_PA_SPR_KENN_1", typeof(Int32));
            DataHelper.AddNewColumn(pDataTable, pColumnPrefix + "PD_PA_SPR_KENN_1_TEXT", typeof(String));
            DataHelper.AddNewColumn(pDataTable, pColumnPrefix + "PD_PA_PA_BEW_SPR_K_1", typeof(Int32));
            DataHelper.AddNewColumn(pDataTable, pColumnPrefix + "PD_PA_BEW_SPR_K_1_TEXT", typeof(String));
            DataHelper.AddNewColumn(pDataTable, pColumnPrefix + "PD_PA_PA_SPR_KENN_2", typeof(Int32));
            DataHelper.AddNewColumn(pDataTable, pColumnPrefix + "PD_PA_SPR_KENN_2_TEXT", typeof(String));
            DataHelper.AddNewColumn(pDataTable, pColumnPrefix + "PD_PA_PA_BEW_SPR_K_2", typeof(Int32));
            DataHelper.AddNewColumn(pDataTable, pColumnPrefix + "PD_PA_BEW_SPR_K_2_TEXT", typeof(String));
            DataHelper.AddNewColumn(pDataTable, pColumnPrefix + "PD_PA_PA_SPR_KENN_3", typeof(Int32));
            DataHelper.AddNewColumn(pDataTable, pColumnPrefix + "PD_PA_SPR_KENN_3_TEXT", typeof(String));
            DataHelper.AddNewColumn(pDataTable, pColumnPrefix + "PD_PA_PA_BEW_SPR_K_3", typeof(Int32));
            DataHelper.AddNewColumn(pDataTable, pColumnPrefix + "PD_PA_BEW_SPR_K_3_TEXT", typeof(String));
            DataHelper.AddNewColumn(pDataTable, pColumnPrefix + "PD_PA_PA_DAT_2", typeof(DateTime));
            DataHelper.AddNewColumn(pDataTable, pColumnPrefix + "PD_PA_PA_DO_TRAEG_CD", typeof(String));
            DataHelper.AddNewColumn(pDataTable, pColumnPrefix + "PD_PA_PA_FAHRAUSWEIS", typeof(Int32));
            DataHelper.AddNewColumn(pDataTable, pColumnPrefix + "PD_PA_FAHRAUSWEIS_TEXT", typeof(String));
            DataHelper.AddNewColumn(pDataTable, pColumnPrefix + "PD_PA_PA_KONTAKT_CD1", typeof(Int32));
            DataHelper.AddNewColumn(pDataTable, pColumnPrefix + "PD_PA_KONTAKT_CD1_TEXT", typeof(String));
            DataHelper.AddNewColumn(pDataTable, pColumnPrefix + "PD_PA_PA_KONTAKT_CD2", typeof(Int32));
            DataHelper.AddNewColumn(pDataTable, pColumnPrefix + "PD_PA_KONTAKT_CD2_TEXT", typeof(String));
            DataHelper.AddNewColumn(pDataTable, pColumnPrefix + "PD_PA_PA_KONTAKT_CD3", typeof(Int32));
            DataHelper.AddNewColumn(pDataTable, pColumnPrefix + "PD_PA_KONTAKT_CD3_TEXT", typeof(String));
            // PD_PA_LA_GEM_KT_JN is typed decimal, unlike the Int16 type of the other _JN columns
            // in this run such as PD_PA_PA_AUSL_ADR_JN and PD_PA_INSTITUTION_JN. PD_PA_EINWOHNER
            // is also decimal. Readers must convert these cells to match.
            DataHelper.AddNewColumn(pDataTable, pColumnPrefix + "PD_PA_LA_GEM_KT_JN", typeof(decimal));
            DataHelper.AddNewColumn(pDataTable, pColumnPrefix + "PD_PA_EINWOHNER", typeof(decimal));
            // Eight String columns come in two sets of four. The second set adds _VW to each name
            // of the first, so TEL_P pairs with TEL_P_VW, TEL_G with TEL_G_VW, and so on.
            DataHelper.AddNewColumn(pDataTable, pColumnPrefix + "PD_PA_PA_TEL_P", typeof(String));
            DataHelper.AddNewColumn(pDataTable, pColumnPrefix + "PD_PA_PA_TEL_G", typeof(String));
            DataHelper.AddNewColumn(pDataTable, pColumnPrefix + "PD_PA_PA_FAX_P", typeof(String));
            DataHelper.AddNewColumn(pDataTable, pColumnPrefix + "PD_PA_PA_FAX_G", typeof(String));
            DataHelper.AddNewColumn(pDataTable, pColumnPrefix + "PD_PA_PA_TEL_P_VW", typeof(String));
            DataHelper.AddNewColumn(pDataTable, pColumnPrefix + "PD_PA_PA_TEL_G_VW", typeof(String));
            DataHelper.AddNewColumn(pDataTable, pColumnPrefix + "PD_PA_PA_FAX_P_VW", typeof(String));
            DataHelper.AddNewColumn(pDataTable, pColumnPrefix + "PD_PA_PA_FAX_G_VW", typeof(String));
            DataHelper.AddNewColumn(pDataTable, pColumnPrefix + "PD_PA_INSTITUTION", typeof(String));
            DataHelper.AddNewColumn(pDataTable, pColumnPrefix + "PD_PA_PLATZIERUNG_VH", typeof(Int32));
            DataHelper.AddNewColumn(pDataTable, pColumnPrefix + "PD_PA_PA_TEXT_1", typeof(String));
            DataHelper.AddNewColumn(pDataTable, pColumnPrefix + "PD_PA_PA_TEXT_2", typeof(String));
            DataHelper.AddNewColumn(pDataTable, pColumnPrefix + "PD_PA_PA_TEXT_3", typeof(String));
            DataHelper.AddNewColumn(pDataTable, pColumnPrefix + "PD_PA_PA_TEL_MOBIL", typeof(String));
            DataHelper.AddNewColumn(pDataTable, pColumnPrefix + "PD_PA_PA_INTERNET", typeof(String));
            DataHelper.AddNewColumn(pDataTable, pColumnPrefix + "PD_PA_PA_TEL_ZENTRALE", typeof(String));
            // The code-and-text pattern repeats for PD_PA_PA_MITARB_CD1 to CD3. Each Int32 code is
            // followed by a String column that drops the inner PA_ and adds _TEXT.
            DataHelper.AddNewColumn(pDataTable, pColumnPrefix + "PD_PA_PA_MITARB_CD1", typeof(Int32));
            DataHelper.AddNewColumn(pDataTable, pColumnPrefix + "PD_PA_MITARB_CD1_TEXT", typeof(String));
            DataHelper.AddNewColumn(pDataTable, pColumnPrefix + "PD_PA_PA_MITARB_CD2", typeof(Int32));
            DataHelper.AddNewColumn(pDataTable, pColumnPrefix + "PD_PA_MITARB_CD2_TEXT", typeof(String));
            DataHelper.AddNewColumn(pDataTable, pColumnPrefix + "PD_PA_PA_MITARB_CD3", typeof(Int32));
            DataHelper.AddNewColumn(pDataTable, pColumnPrefix + "PD_PA_MITARB_CD3_TEXT", typeof(String));
            DataHelper.AddNewColumn(pDataTable, pColumnPrefix + "PD_PA_INSTITUTION_JN", typeof(Int16));
            DataHelper.AddNewColumn(pDataTable, pColumnPrefix + "PD_PA_PA_DO_ABGDT_CD", typeof(String));
            // In this run, PD_PA_ERF_USER comes before PD_PA_ERF_DATUM. That is the reverse of the
            // ERF_DATUM, ERF_USER order in the first run and in the AL_AP_ run. Code that relies
            // on column position must follow the order of these lines.
            DataHelper.AddNewColumn(pDataTable, pColumnPrefix + "PD_PA_ERF_USER", typeof(Int32));
            DataHelper.AddNewColumn(pDataTable, pColumnPrefix + "PD_PA_ERF_DATUM", typeof(DateTime));
            DataHelper.AddNewColumn(pDataTable, pColumnPrefix + "PD_PA_PA_ABTEILUNG", typeof(String));
            DataHelper.AddNewColumn(pDataTable, pColumnPrefix + "PD_PA_PA_FUNKTION", typeof(String));
            DataHelper.AddNewColumn(pDataTable, pColumnPrefix + "PD_PA_PA_NUMMER_INSTITUTION", typeof(Int32));
            DataHelper.AddNewColumn(pDataTable, pColumnPrefix + "PD_PA_PA_BISH_NAME", typeof(String));
            // The last eight columns are all String. They are the MUT_ and ERF_ forms of PA_NAME,
            // PA_VORNAME, PA_NMVN and PA_INITIALIEN. The method returns after the final call with
            // no further step, so this method sets no key, default value or constraint.
            DataHelper.AddNewColumn(pDataTable, pColumnPrefix + "PD_PA_MUT_PA_NAME", typeof(String));
            DataHelper.AddNewColumn(pDataTable, pColumnPrefix + "PD_PA_MUT_PA_VORNAME", typeof(String));
            DataHelper.AddNewColumn(pDataTable, pColumnPrefix + "PD_PA_MUT_PA_NMVN", typeof(String));
            DataHelper.AddNewColumn(pDataTable, pColumnPrefix + "PD_PA_MUT_PA_INITIALIEN", typeof(String));
            DataHelper.AddNewColumn(pDataTable, pColumnPrefix + "PD_PA_ERF_PA_NAME", typeof(String));
            DataHelper.AddNewColumn(pDataTable, pColumnPrefix + "PD_PA_ERF_PA_VORNAME", typeof(String));
            DataHelper.AddNewColumn(pDataTable, pColumnPrefix + "PD_PA_ERF_PA_NMVN", typeof(String));
            DataHelper.AddNewColumn(pDataTable, pColumnPrefix + "PD_PA_ERF_PA_INITIALIEN", typeof(String));
        }
    }
}
