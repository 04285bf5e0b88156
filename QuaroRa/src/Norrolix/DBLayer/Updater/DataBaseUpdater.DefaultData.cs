/*
 * Fills default values into columns of many existing tables, or in its other mode forces
 * OBJ_TYP_NR of a set of tables to a fixed number, with the tables' triggers switched off while
 * the updates run. SetDefaults makes three passes. A table list drives an optional schema check
 * and the switching off of triggers. A dictionary of TABLE#COLUMN keys and SQL SET/WHERE fragments
 * drives the column updates through FindColumn and UpdateFormat. The same list then drives the
 * switching back on. Every table or column step runs in its own transaction on PALDataBaseHandler.
 * On a failure the step is rolled back, EnableTriggers restores the tables already switched off,
 * and the exception is rethrown.
 */
using Ch.QuaroRa;
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace Ch.Norrolix.DBLayer.Updater
{
    public partial class DataBaseUpdater : DBUpdaterBase
    {
        #region default data

        /// <summary>
        /// Returns nothing; its result is the committed database changes. pWithSchemaCheck adds a
        /// CheckSchema call for each table before its triggers are switched off. pOnlyObjTypNr
        /// picks which of the two dictionaries below is filled. Because that choice is an if/else,
        /// one call never applies both, and rewriting OBJ_TYP_NR and filling null columns need two
        /// separate calls. In the first two passes an exception leaves only after the failing step
        /// is rolled back and triggers are switched back on. In the last pass it is rethrown after
        /// the rollback alone.
        /// </summary>
        private void SetDefaults(bool pWithSchemaCheck, bool pOnlyObjTypNr)
        {
            // Alle zu bearbeitenden Tabellen sammeln
            List<string> liTabelle = new List<string>();
            // The list drives both trigger passes: every table named here has its triggers
            // switched off before any default is written, and switched on again afterwards in this
            // same order. A table whose columns appear in a dictionary below but not in this list
            // would have those columns updated while its triggers stay active. A table that gains
            // a dictionary key therefore belongs here as well.
            liTabelle.Add("A_VERMITTL");
            liTabelle.Add("ABKLAERUNG");
            liTabelle.Add("ABRECH_ART");
            liTabelle.Add("ABRECH_PER");
            liTabelle.Add("ABRECH_POS");
            liTabelle.Add("ABRECHNUNG");
            liTabelle.Add("ADR_NW_ROLLE");
            liTabelle.Add("ADR_NW_ZUL");
            liTabelle.Add("AKT_ZEITRAUM");
            liTabelle.Add("AKTENNOTIZ");
            liTabelle.Add("AKTIVIT_FRIST");
            liTabelle.Add("AKTIVITAET");
            liTabelle.Add("AKTIVITAET_ART");
            liTabelle.Add("ALIMENTE");
            liTabelle.Add("ANAMNESE");
            liTabelle.Add("ANAMNESE_ARTIKEL");
            liTabelle.Add("ANMELDUNG");
            liTabelle.Add("ANTWORTBOGEN");
            liTabelle.Add("ARBEITSVERTRAG");
            liTabelle.Add("ASVS_MELDUNG");
            liTabelle.Add("ATTR_MODUL");
            liTabelle.Add("AUFL_ANORD");
            liTabelle.Add("AUFLAGE_POS");
            liTabelle.Add("BA_GRUPPE");
            liTabelle.Add("BANK_KTO");
            // BATCH_JOB and its three companion tables each get only a PRIO key in the null-fill
            // dictionary and none in the OBJ_TYP_NR one. Their triggers are switched off in both
            // modes, even though in OBJ_TYP_NR mode nothing in them is updated.
            liTabelle.Add("BATCH_JOB");
            liTabelle.Add("BATCH_JOB_HISTORY");
            liTabelle.Add("BATCH_JOB_LOG");
            liTabelle.Add("BATCH_JOB_PARAM");
            liTabelle.Add("BEITRAEGE");
            liTabelle.Add("BELEG_KREIS");
            liTabelle.Add("BEMERKUNG");
            liTabelle.Add("BER_PER_IND");
            liTabelle.Add("BERPER_MASS");
            liTabelle.Add("BERPER_ZUSTIMM");
            liTabelle.Add("BETREIBUNG");
            liTabelle.Add("BFS_OBJEKT");
            liTabelle.Add("BJ_AUFGABE");
            liTabelle.Add("BJ_TERMINPLAN");
            // BK_STAMM_2000 has a key only in the OBJ_TYP_NR dictionary. In null-fill mode its
            // triggers are toggled without any update to the table. The same holds for ABRECH_POS,
            // AKTENNOTIZ, BETREIBUNG, DA_BUCHUNG and several others that appear only in the first
            // dictionary.
            liTabelle.Add("BK_STAMM_2000");
            liTabelle.Add("BS_ART");
            liTabelle.Add("BS_GRP_BEZ");
            liTabelle.Add("BS_GRUPPE");
            liTabelle.Add("BUCH_SCH");
            liTabelle.Add("BUCH_SS");
            liTabelle.Add("BUCH_TEXT");
            liTabelle.Add("BUCHUNG");
            liTabelle.Add("BUDGET");
            liTabelle.Add("BUDGET_ARTIKEL");
            liTabelle.Add("BUDGET_POS");
            liTabelle.Add("BUDGET_STRUK");
            liTabelle.Add("BUDGET_STRUK_VER");
            liTabelle.Add("DA_BUCHUNG");
            liTabelle.Add("DARL_VERTRAG");
            liTabelle.Add("DAUER_AUFTR");
            liTabelle.Add("DIENSTLEIST");
            // DO_PA_BEZ_HIST has no key in either dictionary. In every call it still gets the
            // optional schema check and both trigger passes. KLIENT_VF_HIST, KLIENT_WS_HIST,
            // OBJEKT_TABELLE and PARTNER_HIST are in the same position.
            liTabelle.Add("DO_PA_BEZ_HIST");
            liTabelle.Add("DOK_TYP");
            liTabelle.Add("DOKUMENTE");
            liTabelle.Add("DOSSIER_ALG");
            // Names such as eBenutzer keep their mixed case. The list string goes to FindTable
            // unchanged. The table part of each dictionary key goes to FindColumn unchanged and is
            // written with the same spelling, so the trigger passes and the updates refer to the
            // table by identical text.
            liTabelle.Add("eBenutzer");
            liTabelle.Add("eContainerTyp");
            liTabelle.Add("eEreignisart");
            liTabelle.Add("eF_Bereich");
            liTabelle.Add("eF_Fragebogen");
            liTabelle.Add("eF_Subbereich");
            liTabelle.Add("eF_Thema");
            liTabelle.Add("eF_Verhaltensweise");
            liTabelle.Add("eLE_Abrechnung");
            liTabelle.Add("eNotiz");
            liTabelle.Add("eSpiegelKonfigurationZeile");
            liTabelle.Add("EVA_FRBOG_ELEM");
            liTabelle.Add("EVA_FRBOG_STRUK");
            liTabelle.Add("EVALUATION");
            liTabelle.Add("EWK_MUTARTEN");
            liTabelle.Add("EWK_PARTNER");
            liTabelle.Add("FALLF_OBJ_TYP_HIER");
            liTabelle.Add("FALLF_ZYKLUS");
            liTabelle.Add("FINANZIERUNG");
            liTabelle.Add("FINANZIERUNG_POS");
            liTabelle.Add("FORD_TYP");
            liTabelle.Add("FORDERUNG");
            liTabelle.Add("FRAGE_ANTWORT_STR");
            liTabelle.Add("FRAGEBOGEN");
            liTabelle.Add("FREMD_FINANZIERUNG");
            liTabelle.Add("FREMD_NR_VERW");
            liTabelle.Add("FUNKTIONSINHABER");
            liTabelle.Add("GRP_MEN_FU_BEZ");
            liTabelle.Add("GRUPPE_MENUE");
            liTabelle.Add("HIST_TAB_DEF");
            liTabelle.Add("IMPORT_FEHLER");
            liTabelle.Add("IMPORT_FELD");
            liTabelle.Add("IMPORT_PARAMETER");
            liTabelle.Add("INFO_DATEI_RAP");
            // ISAppObjUseCase opens a run of IS tables. Their null-fill entries are the only ones
            // in this method that use -1 instead of 0 or a positive number.
            liTabelle.Add("ISAppObjUseCase");
            liTabelle.Add("ISBenutzer");
            liTabelle.Add("ISBenutzerGruppeBez");
            liTabelle.Add("ISBenutzerRolle");
            liTabelle.Add("ISMandantModul");
            liTabelle.Add("ISObjectTyp");
            liTabelle.Add("ISRolleAppObjBerechtigung");
            liTabelle.Add("ISRolleUCPTBerechtigung");
            liTabelle.Add("KA_BS_VW");
            liTabelle.Add("KK_KONTO_TYP");
            liTabelle.Add("KLIENT_ART");
            liTabelle.Add("KLIENT_VF_HIST");
            liTabelle.Add("KLIENT_VORM_FUER");
            liTabelle.Add("KLIENT_WOHNSITZ");
            liTabelle.Add("KLIENT_WS_HIST");
            liTabelle.Add("KONTIERUNG");
            liTabelle.Add("KONTO");
            liTabelle.Add("KONTOPLAN");
            liTabelle.Add("KONTRAKT");
            liTabelle.Add("KONTRAKT_STRUKTUR");
            liTabelle.Add("KORRABRECH");
            liTabelle.Add("KOSTEN_GUTSPR");
            liTabelle.Add("KOSTEN_KONTR_POS");
            liTabelle.Add("KOSTEN_KONTROLLE");
            liTabelle.Add("KOSTENART");
            liTabelle.Add("KTO_ZINS_DEF");
            liTabelle.Add("MA_GRUPPE");
            liTabelle.Add("MAHN_SCHRITT");
            liTabelle.Add("MAHN_VERF");
            liTabelle.Add("MASSNAHME");
            liTabelle.Add("MIETVERTRAG");
            liTabelle.Add("OBJ_DEF_BEZ");
            liTabelle.Add("OBJ_SCHRITT");
            liTabelle.Add("OBJ_TYP");
            liTabelle.Add("OBJ_TYP_HIER");
            liTabelle.Add("OBJ_VERZ");
            liTabelle.Add("OBJEKT_ALG");
            liTabelle.Add("OBJEKT_TABELLE");
            liTabelle.Add("ObjTypVariabel");
            liTabelle.Add("ObjTypVarLayout");
            liTabelle.Add("ORGA_STRUKTUR");
            liTabelle.Add("PA_OBJ_BEZ");
            liTabelle.Add("PA_OBJ_ROLLE");
            liTabelle.Add("PA_OBJ_ZUL");
            liTabelle.Add("PA_PA_ROLLE");
            liTabelle.Add("PA_PA_ZUL");
            liTabelle.Add("PA_TYP");
            liTabelle.Add("PA_TYP_MODUL");
            liTabelle.Add("PARTNER");
            liTabelle.Add("PARTNER_HIST");
            liTabelle.Add("PASS_DETAILS");
            liTabelle.Add("PASSATIONEN");
            liTabelle.Add("PFLEGEPLATZ");
            liTabelle.Add("PLATZIER_STATGR");
            liTabelle.Add("PLATZIER_STELLE");
            liTabelle.Add("PLATZIERST_ART");
            liTabelle.Add("PLAUSI_ABHFELD");
            liTabelle.Add("PLAUSI_FENSTER");
            liTabelle.Add("PLAUSI_KOMBIFELD");
            liTabelle.Add("PLAUSI_MUSSFELD");
            liTabelle.Add("POST_CLR_BANK");
            liTabelle.Add("PRAESENZ");
            liTabelle.Add("PTM_KONTO_TYP");
            liTabelle.Add("REV_VERM_TEXT");
            liTabelle.Add("RUECKERSTATT");
            liTabelle.Add("SAD_DTA_BJ");
            liTabelle.Add("SCHRITT_BESCHR");
            liTabelle.Add("SCHRITT_DEF");
            liTabelle.Add("SCHRITT_STATUS");
            liTabelle.Add("SK_BUCH");
            liTabelle.Add("SOZIALVERS");
            liTabelle.Add("STEUERSATZ_ATTR");
            liTabelle.Add("SUBSIDIARITAET");
            liTabelle.Add("SUCHTBERAT");
            liTabelle.Add("TAB_EINTRAG");
            liTabelle.Add("TAB_VERZEICHNIS");
            liTabelle.Add("TEILNEHMER");
            liTabelle.Add("UNTERSTUETZUNG");
            liTabelle.Add("VATERSCH_REG");
            liTabelle.Add("VERFAHR_SCHR");
            liTabelle.Add("VERFUEG_STRUK");
            liTabelle.Add("VERFUEGUNG");
            liTabelle.Add("VERLUSTSCHEIN");
            liTabelle.Add("VERM_BETRAG");
            liTabelle.Add("VERMOEGEN");
            liTabelle.Add("VERPFLICHTUNG");
            liTabelle.Add("VERS_VERTRAG");
            liTabelle.Add("VERWANDTENUNT");
            // DALDERIO_RODEL sits between VERWANDTENUNT and VW_KONTO. A table's place in this list
            // only decides when, relative to the others, its triggers are switched off and back
            // on; nothing else depends on the order.
            liTabelle.Add("DALDERIO_RODEL");
            liTabelle.Add("VW_KONTO");
            liTabelle.Add("WHERE_ZUSATZ_VAR");
            liTabelle.Add("ZAHL_EINGANG");
            liTabelle.Add("ZGB_MASSNAHME");
            liTabelle.Add("ZIEL_DEFINITION");
            liTabelle.Add("ZIEL_EVAL");
            liTabelle.Add("ZIEL_HANDL_SCHR");
            liTabelle.Add("ZIEL_VEREINBAR");
            liTabelle.Add("ZT_ART");
            // Last entry: the list holds 193 tables. Any table added here goes through both
            // trigger passes, whether or not either dictionary has a key for it.
            liTabelle.Add("ZT_BS_BEZ");

            // The first pass can report two steps for each table, one for the schema check and one
            // for the trigger, so the total is twice the list length: 193 tables give 386. Without
            // pWithSchemaCheck only the trigger step runs. The pass then reports 193 steps, and
            // the next InitProgress call sets a new total for the update pass.
            InitProgress(liTabelle.Count * 2);

            // Each table gets its own transaction, so a failure rolls back only the current
            // table's check and trigger change. Tables already committed are switched back on.
            List<string> liDisabled = new List<string>();
            // liDisabled collects, in list order, only the tables whose trigger change has been
            // committed. A failing table is never added, because its change is rolled back. The
            // cleanup in the catch block therefore touches exactly the tables this pass has
            // already switched off and none after them.
            foreach (string strTabelle in liTabelle)
            {
                try
                {
                    // BeginTransaction is inside the try. A failure while opening the transaction
                    // therefore also reaches the catch, which logs it, calls Rollback and restores
                    // the tables in liDisabled.
                    PALDataBaseHandler.BeginTransaction();

                    // With pWithSchemaCheck false, both the schema lookup and its progress step
                    // are skipped, and the table gets only the trigger step below.
                    if (pWithSchemaCheck)
                    {
                        // The caption is reported before the check starts. If the check throws,
                        // the last caption names the table it failed on.
                        PerformStep("Check Schema: " + strTabelle);
                        // This lookup serves only the schema check. The trigger step below calls
                        // FindTable again for the same name and does not reuse this object.
                        DBUpdaterTable table = FindTable(PALDataBaseHandler, strTabelle);
                        // CheckSchema runs before the triggers are touched. If it throws, this
                        // table's triggers have not been switched off and the table is never added
                        // to liDisabled.
                        table.CheckSchema();
                    }

                    // This progress step is reported for every table, so each table accounts for
                    // one or two steps depending on pWithSchemaCheck.
                    PerformStep("Disable Trigger: " + strTabelle);
                    // Triggers are switched off so the bulk updates below do not fire per-row
                    // trigger logic. The matching DisableTriggers(false) pass at the end switches
                    // them back on; on a failure they are switched back on before the rethrow.
                    FindTable(PALDataBaseHandler, strTabelle).DisableTriggers(true);

                    // Committing per table makes each trigger change permanent at once. From here
                    // on only a later DisableTriggers(false) call, from EnableTriggers or from the
                    // last pass, undoes it.
                    PALDataBaseHandler.Commit();
                    // The table is recorded only after Commit returns. If it were recorded first,
                    // a failing Commit would put a rolled-back table into the list that the
                    // cleanup switches back on.
                    liDisabled.Add(strTabelle);
                }
                catch (Exception oError)
                {
                    // The error is logged before Rollback and the cleanup, so it is recorded even
                    // if one of those calls throws in turn and replaces it.
                    LoggerIG.FatalEx(this, oError);
                    // Rollback closes this table's transaction before EnableTriggers opens its own
                    // transactions, one per table, so the cleanup never starts while this
                    // transaction is still open.
                    PALDataBaseHandler.Rollback();
                    // Example: if the third table, ABRECH_ART, fails, liDisabled holds A_VERMITTL
                    // and ABKLAERUNG, and both are switched back on. ABRECH_ART was rolled back,
                    // and the 190 tables after it were never touched.
                    EnableTriggers(liDisabled);
                    // Rethrowing ends SetDefaults before the dictionary is built, so no default is
                    // written after a failed trigger pass. The last pass does not run either.
                    throw oError;
                }
                finally
                {
                }
            }

            // SET DEFAULTS
            // #1 Tabelle: Format, wo die gleiche Typnummer wie der Tabellenname.
            // #2 Tabelle: Format, alle anderen Vefaulwerte.
            Dictionary<string, string> diValues = new Dictionary<string, string>();
            // Keys have the form TABLE#COLUMN; values are SQL fragments in which {0} stands for
            // the column. Entries are set through the indexer, so writing one key twice keeps the
            // later value without error, where Add would throw. Exactly one branch fills the
            // dictionary. The first holds only OBJ_TYP_NR keys, and the second holds no key whose
            // column is OBJ_TYP_NR.
            if (pOnlyObjTypNr)
            {
                // These fragments overwrite as well as fill: rows whose column is NULL or holds
                // any other number get the table's fixed value. The IS NULL test is needed because
                // in SQL a comparison with NULL is never true, so NULL<>62 alone would skip null
                // rows. Example for A_VERMITTL with rows holding 62, 5 and NULL: the rows with 5
                // and NULL become 62, the row with 62 is left alone, and a rerun matches no row.
                diValues["A_VERMITTL#OBJ_TYP_NR"] = "SET {0}=62 WHERE {0} IS NULL OR {0}<>62";
                diValues["ABKLAERUNG#OBJ_TYP_NR"] = "SET {0}=122 WHERE {0} IS NULL OR {0}<>122";
                // Each fragment writes its number twice, once after SET and once in the test.
                // Changing a table's value means editing both. If the two differed, say SET 19 but
                // test against 20, every run would rewrite the same rows again.
                diValues["ABRECH_PER#OBJ_TYP_NR"] = "SET {0}=19 WHERE {0} IS NULL OR {0}<>19";
                diValues["ABRECH_POS#OBJ_TYP_NR"] = "SET {0}=108 WHERE {0} IS NULL OR {0}<>108";
                diValues["ABRECHNUNG#OBJ_TYP_NR"] = "SET {0}=18 WHERE {0} IS NULL OR {0}<>18";
                diValues["AKTENNOTIZ#OBJ_TYP_NR"] = "SET {0}=1221 WHERE {0} IS NULL OR {0}<>1221";
                diValues["AKTIVITAET#OBJ_TYP_NR"] = "SET {0}=27 WHERE {0} IS NULL OR {0}<>27";
                diValues["ALIMENTE#OBJ_TYP_NR"] = "SET {0}=99 WHERE {0} IS NULL OR {0}<>99";
                // The 13 written into ANAMNESE here is also the null default of
                // ANAMNESE_ARTIKEL.OBJ_TYP_UEB in the other branch. Only the repeated literal
                // links the two entries.
                diValues["ANAMNESE#OBJ_TYP_NR"] = "SET {0}=13 WHERE {0} IS NULL OR {0}<>13";
                diValues["ARBEITSVERTRAG#OBJ_TYP_NR"] = "SET {0}=11 WHERE {0} IS NULL OR {0}<>11";
                diValues["ASVS_MELDUNG#OBJ_TYP_NR"] = "SET {0}=1222 WHERE {0} IS NULL OR {0}<>1222";
                diValues["AUFL_ANORD#OBJ_TYP_NR"] = "SET {0}=1215 WHERE {0} IS NULL OR {0}<>1215";
                diValues["BANK_KTO#OBJ_TYP_NR"] = "SET {0}=1201 WHERE {0} IS NULL OR {0}<>1201";
                diValues["BEITRAEGE#OBJ_TYP_NR"] = "SET {0}=21 WHERE {0} IS NULL OR {0}<>21";
                diValues["BER_PER_IND#OBJ_TYP_NR"] = "SET {0}=29 WHERE {0} IS NULL OR {0}<>29";
                diValues["BERPER_MASS#OBJ_TYP_NR"] = "SET {0}=120 WHERE {0} IS NULL OR {0}<>120";
                diValues["BERPER_ZUSTIMM#OBJ_TYP_NR"] = "SET {0}=1206 WHERE {0} IS NULL OR {0}<>1206";
                diValues["BETREIBUNG#OBJ_TYP_NR"] = "SET {0}=160 WHERE {0} IS NULL OR {0}<>160";
                diValues["BFS_OBJEKT#OBJ_TYP_NR"] = "SET {0}=114 WHERE {0} IS NULL OR {0}<>114";
                diValues["BK_STAMM_2000#OBJ_TYP_NR"] = "SET {0}=1204 WHERE {0} IS NULL OR {0}<>1204";
                diValues["BUCHUNG#OBJ_TYP_NR"] = "SET {0}=102 WHERE {0} IS NULL OR {0}<>102";
                diValues["BUDGET#OBJ_TYP_NR"] = "SET {0}=14 WHERE {0} IS NULL OR {0}<>14";
                diValues["BUDGET_POS#OBJ_TYP_NR"] = "SET {0}=107 WHERE {0} IS NULL OR {0}<>107";
                // DA_BUCHUNG and DAUER_AUFTR both receive 1211. Their keys name different tables,
                // so the two entries are distinct, both are kept, and each is applied to its own
                // table.
                diValues["DA_BUCHUNG#OBJ_TYP_NR"] = "SET {0}=1211 WHERE {0} IS NULL OR {0}<>1211";
                diValues["DAUER_AUFTR#OBJ_TYP_NR"] = "SET {0}=1211 WHERE {0} IS NULL OR {0}<>1211";
                diValues["DOKUMENTE#OBJ_TYP_NR"] = "SET {0}=25 WHERE {0} IS NULL OR {0}<>25";
                diValues["FINANZIERUNG#OBJ_TYP_NR"] = "SET {0}=199 WHERE {0} IS NULL OR {0}<>199";
                diValues["FORDERUNG#OBJ_TYP_NR"] = "SET {0}=104 WHERE {0} IS NULL OR {0}<>104";
                diValues["FREMD_FINANZIERUNG#OBJ_TYP_NR"] = "SET {0}=59 WHERE {0} IS NULL OR {0}<>59";
                diValues["KONTO#OBJ_TYP_NR"] = "SET {0}=10 WHERE {0} IS NULL OR {0}<>10";
                diValues["KOSTEN_KONTROLLE#OBJ_TYP_NR"] = "SET {0}=1216 WHERE {0} IS NULL OR {0}<>1216";
                diValues["MIETVERTRAG#OBJ_TYP_NR"] = "SET {0}=17 WHERE {0} IS NULL OR {0}<>17";
                diValues["PASSATIONEN#OBJ_TYP_NR"] = "SET {0}=121 WHERE {0} IS NULL OR {0}<>121";
                diValues["PFLEGEPLATZ#OBJ_TYP_NR"] = "SET {0}=20 WHERE {0} IS NULL OR {0}<>20";
                diValues["POST_CLR_BANK#OBJ_TYP_NR"] = "SET {0}=1203 WHERE {0} IS NULL OR {0}<>1203";
                diValues["RUECKERSTATT#OBJ_TYP_NR"] = "SET {0}=127 WHERE {0} IS NULL OR {0}<>127";
                diValues["SK_BUCH#OBJ_TYP_NR"] = "SET {0}=197 WHERE {0} IS NULL OR {0}<>197";
                diValues["SOZIALVERS#OBJ_TYP_NR"] = "SET {0}=23 WHERE {0} IS NULL OR {0}<>23";
                diValues["SUBSIDIARITAET#OBJ_TYP_NR"] = "SET {0}=198 WHERE {0} IS NULL OR {0}<>198";
                diValues["TEILNEHMER#OBJ_TYP_NR"] = "SET {0}=1202 WHERE {0} IS NULL OR {0}<>1202";
                diValues["UNTERSTUETZUNG#OBJ_TYP_NR"] = "SET {0}=24 WHERE {0} IS NULL OR {0}<>24";
                diValues["VERMOEGEN#OBJ_TYP_NR"] = "SET {0}=28 WHERE {0} IS NULL OR {0}<>28";
                diValues["VERPFLICHTUNG#OBJ_TYP_NR"] = "SET {0}=103 WHERE {0} IS NULL OR {0}<>103";
                diValues["VERS_VERTRAG#OBJ_TYP_NR"] = "SET {0}=16 WHERE {0} IS NULL OR {0}<>16";
                // The 1200 written into ZGB_MASSNAHME here is also the null default of the
                // OBJ_TYP_ZGB columns of BER_PER_IND and BERPER_MASS in the other branch. Nothing
                // but that repeated literal ties them together.
                diValues["ZGB_MASSNAHME#OBJ_TYP_NR"] = "SET {0}=1200 WHERE {0} IS NULL OR {0}<>1200";
                // This branch holds 46 entries, one per table with distinct keys, so in this mode
                // the update pass reports 46 steps.
                diValues["ZIEL_EVAL#OBJ_TYP_NR"] = "SET {0}=1214 WHERE {0} IS NULL OR {0}<>1214";
            }
            else
            {
                // From here on every fragment only fills gaps: WHERE {0} IS NULL leaves any
                // existing value untouched, even one that differs from the default. Example for
                // A_VERMITTL.SORTIER_NR with rows holding NULL and 4: only the NULL row becomes 0.
                // A filled row no longer matches, so running this branch again changes nothing
                // further.
                diValues["A_VERMITTL#SORTIER_NR"] = "SET {0}=0 WHERE {0} IS NULL";
                // Every STATUS key in this branch gets 1, except the one for EWK_PARTNER, which
                // gets 0. The default is chosen per key, so the same column name can get different
                // values in different tables.
                diValues["A_VERMITTL#STATUS"] = "SET {0}=1 WHERE {0} IS NULL";
                diValues["ABKLAERUNG#PROZESSKON"] = "SET {0}=0 WHERE {0} IS NULL";
                diValues["ABKLAERUNG#SORTIER_NR"] = "SET {0}=0 WHERE {0} IS NULL";
                diValues["ABKLAERUNG#STATUS"] = "SET {0}=1 WHERE {0} IS NULL";
                // The two CHECK_DZ columns of ABRECH_ART default to 1 while its PRIO defaults to
                // 0. Keys of one table do not share a default.
                diValues["ABRECH_ART#CHECK_DZ_BA_KEP"] = "SET {0}=1 WHERE {0} IS NULL";
                diValues["ABRECH_ART#CHECK_DZ_BA_KPF"] = "SET {0}=1 WHERE {0} IS NULL";
                diValues["ABRECH_ART#PRIO"] = "SET {0}=0 WHERE {0} IS NULL";
                diValues["ABRECH_PER#SORTIER_NR"] = "SET {0}=0 WHERE {0} IS NULL";
                diValues["ABRECHNUNG#ZT_ART_NR"] = "SET {0}=0 WHERE {0} IS NULL";
                diValues["ABRECHNUNG#SORTIER_NR"] = "SET {0}=0 WHERE {0} IS NULL";
                diValues["ADR_NW_ROLLE#PRIO"] = "SET {0}=0 WHERE {0} IS NULL";
                diValues["ADR_NW_ZUL#PRIO"] = "SET {0}=0 WHERE {0} IS NULL";
                diValues["AKT_ZEITRAUM#PRIO"] = "SET {0}=0 WHERE {0} IS NULL";
                diValues["AKTIVIT_FRIST#PRIO"] = "SET {0}=0 WHERE {0} IS NULL";
                diValues["AKTIVITAET#SORTIER_NR"] = "SET {0}=0 WHERE {0} IS NULL";
                diValues["AKTIVITAET_ART#PRIO"] = "SET {0}=0 WHERE {0} IS NULL";
                diValues["AKTIVITAET_ART#STATUS"] = "SET {0}=1 WHERE {0} IS NULL";
                diValues["ALIMENTE#SORTIER_NR"] = "SET {0}=0 WHERE {0} IS NULL";
                diValues["ANAMNESE#SORTIER_NR"] = "SET {0}=0 WHERE {0} IS NULL";
                diValues["ANAMNESE#STATUS"] = "SET {0}=1 WHERE {0} IS NULL";
                // 13 is the number the OBJ_TYP_NR branch writes into ANAMNESE. If one of the two
                // literals changes alone, the two entries no longer agree.
                diValues["ANAMNESE_ARTIKEL#OBJ_TYP_UEB"] = "SET {0}=13 WHERE {0} IS NULL";
                diValues["ANMELDUNG#SORTIER_NR"] = "SET {0}=0 WHERE {0} IS NULL";
                diValues["ANTWORTBOGEN#SORTIER_NR"] = "SET {0}=0 WHERE {0} IS NULL";
                // Every value in this branch is an unquoted integer literal, including columns
                // such as LOHN, PENSUM and EUK_PROZENT, so each listed column must accept an
                // integer. If the database rejects the value for a key, that update step throws,
                // and the catch in the update loop ends the run after switching the triggers back
                // on.
                diValues["ARBEITSVERTRAG#ANDERE_ZULAGEN"] = "SET {0}=0 WHERE {0} IS NULL";
                diValues["ARBEITSVERTRAG#ANSTELLUNGSART"] = "SET {0}=0 WHERE {0} IS NULL";
                diValues["ARBEITSVERTRAG#AV_CODE_1"] = "SET {0}=0 WHERE {0} IS NULL";
                diValues["ARBEITSVERTRAG#AV_CODE_2"] = "SET {0}=0 WHERE {0} IS NULL";
                diValues["ARBEITSVERTRAG#AV_CODE_3"] = "SET {0}=0 WHERE {0} IS NULL";
                diValues["ARBEITSVERTRAG#AV_CODE_4"] = "SET {0}=0 WHERE {0} IS NULL";
                diValues["ARBEITSVERTRAG#AV_CODE_5"] = "SET {0}=0 WHERE {0} IS NULL";
                diValues["ARBEITSVERTRAG#AV_CODE_6"] = "SET {0}=0 WHERE {0} IS NULL";
                diValues["ARBEITSVERTRAG#EUK_PROZENT"] = "SET {0}=0 WHERE {0} IS NULL";
                diValues["ARBEITSVERTRAG#EUK_STUFE"] = "SET {0}=0 WHERE {0} IS NULL";
                diValues["ARBEITSVERTRAG#FAMILIEN_ZULAGE"] = "SET {0}=0 WHERE {0} IS NULL";
                diValues["ARBEITSVERTRAG#KIND_ZULAGE"] = "SET {0}=0 WHERE {0} IS NULL";
                diValues["ARBEITSVERTRAG#LOHN"] = "SET {0}=0 WHERE {0} IS NULL";
                diValues["ARBEITSVERTRAG#NACHTARBEITS_ZULAGE"] = "SET {0}=0 WHERE {0} IS NULL";
                diValues["ARBEITSVERTRAG#PENSUM"] = "SET {0}=0 WHERE {0} IS NULL";
                diValues["ARBEITSVERTRAG#SORTIER_NR"] = "SET {0}=0 WHERE {0} IS NULL";
                diValues["ARBEITSVERTRAG#STATUS"] = "SET {0}=1 WHERE {0} IS NULL";
                diValues["ARBEITSVERTRAG#WOHNSITZ_ZULAGE"] = "SET {0}=0 WHERE {0} IS NULL";
                diValues["ATTR_MODUL#PRIO"] = "SET {0}=0 WHERE {0} IS NULL";
                diValues["AUFL_ANORD#SORTIER_NR"] = "SET {0}=0 WHERE {0} IS NULL";
                diValues["AUFLAGE_POS#GEMAHNT_DURCH"] = "SET {0}=0 WHERE {0} IS NULL";
                // 1215 matches the OBJ_TYP_NR value the other branch writes into AUFL_ANORD.
                diValues["AUFLAGE_POS#OBJ_TYP_UEB"] = "SET {0}=1215 WHERE {0} IS NULL";
                diValues["AUFLAGE_POS#PRIO"] = "SET {0}=0 WHERE {0} IS NULL";
                diValues["AUFLAGE_POS#ZU_ERL_DURCH"] = "SET {0}=0 WHERE {0} IS NULL";
                diValues["BA_GRUPPE#PRIO"] = "SET {0}=0 WHERE {0} IS NULL";
                diValues["BANK_KTO#BANK_KTO_DEF"] = "SET {0}=0 WHERE {0} IS NULL";
                diValues["BANK_KTO#STATUS"] = "SET {0}=1 WHERE {0} IS NULL";
                diValues["BATCH_JOB#PRIO"] = "SET {0}=0 WHERE {0} IS NULL";
                diValues["BATCH_JOB_HISTORY#PRIO"] = "SET {0}=0 WHERE {0} IS NULL";
                diValues["BATCH_JOB_LOG#PRIO"] = "SET {0}=0 WHERE {0} IS NULL";
                diValues["BATCH_JOB_PARAM#PRIO"] = "SET {0}=0 WHERE {0} IS NULL";
                diValues["BEITRAEGE#SORTIER_NR"] = "SET {0}=0 WHERE {0} IS NULL";
                diValues["BEITRAEGE#STATUS"] = "SET {0}=1 WHERE {0} IS NULL";
                diValues["BELEG_KREIS#PRIO"] = "SET {0}=0 WHERE {0} IS NULL";
                // BEMERKUNG uses BEM_STATUS rather than STATUS and fills it with 0, not the 1 that
                // STATUS columns get.
                diValues["BEMERKUNG#BEM_STATUS"] = "SET {0}=0 WHERE {0} IS NULL";
                diValues["BER_PER_IND#BUCH_PERIODE"] = "SET {0}=0 WHERE {0} IS NULL";
                diValues["BER_PER_IND#GEDRUCKT"] = "SET {0}=0 WHERE {0} IS NULL";
                // BER_PER_IND carries two type columns. OBJ_TYP_BPM defaults to 120, the number
                // the other branch writes into BERPER_MASS. OBJ_TYP_ZGB defaults to 1200, the
                // number the other branch writes into ZGB_MASSNAHME.
                diValues["BER_PER_IND#OBJ_TYP_BPM"] = "SET {0}=120 WHERE {0} IS NULL";
                diValues["BER_PER_IND#OBJ_TYP_ZGB"] = "SET {0}=1200 WHERE {0} IS NULL";
                diValues["BER_PER_IND#SORTIER_NR"] = "SET {0}=0 WHERE {0} IS NULL";
                diValues["BER_PER_IND#STATUS"] = "SET {0}=1 WHERE {0} IS NULL";
                diValues["BERPER_MASS#MANF_INSTANZ"] = "SET {0}=0 WHERE {0} IS NULL";
                diValues["BERPER_MASS#OBJ_TYP_ZGB"] = "SET {0}=1200 WHERE {0} IS NULL";
                diValues["BERPER_MASS#SORTIER_NR"] = "SET {0}=0 WHERE {0} IS NULL";
                diValues["BERPER_ZUSTIMM#ZUSTIMM_GES"] = "SET {0}=0 WHERE {0} IS NULL";
                diValues["BJ_AUFGABE#PRIO"] = "SET {0}=0 WHERE {0} IS NULL";
                diValues["BJ_TERMINPLAN#PRIO"] = "SET {0}=0 WHERE {0} IS NULL";
                diValues["BS_ART#PRIO"] = "SET {0}=0 WHERE {0} IS NULL";
                diValues["BS_GRP_BEZ#PRIO"] = "SET {0}=0 WHERE {0} IS NULL";
                diValues["BS_GRUPPE#BUCH_ART"] = "SET {0}=0 WHERE {0} IS NULL";
                diValues["BS_GRUPPE#PRIO"] = "SET {0}=0 WHERE {0} IS NULL";
                diValues["BUCH_SCH#BUCH_SCH_ABRECH"] = "SET {0}=0 WHERE {0} IS NULL";
                diValues["BUCH_SCH#BUCH_SCH_BTRI_FKTO"] = "SET {0}=0 WHERE {0} IS NULL";
                diValues["BUCH_SCH#BUCH_SCH_DIFF_JN"] = "SET {0}=0 WHERE {0} IS NULL";
                diValues["BUCH_SCH#BUCH_SCH_UMSWKS"] = "SET {0}=0 WHERE {0} IS NULL";
                diValues["BUCH_SCH#BUCH_SCH_ZUSF"] = "SET {0}=0 WHERE {0} IS NULL";
                diValues["BUCH_SS#PRIO"] = "SET {0}=0 WHERE {0} IS NULL";
                diValues["BUCH_TEXT#PRIO"] = "SET {0}=0 WHERE {0} IS NULL";
                // Every BUCHUNG key, amounts such as BUCH_BETRAG and REST_BETRAG included, is
                // filled with 0. After this pass, rows that held no amount show zero.
                diValues["BUCHUNG#ABRECH_NR"] = "SET {0}=0 WHERE {0} IS NULL";
                diValues["BUCHUNG#ABSCHL_BUCH"] = "SET {0}=0 WHERE {0} IS NULL";
                diValues["BUCHUNG#AUSB_DIFF"] = "SET {0}=0 WHERE {0} IS NULL";
                diValues["BUCHUNG#AUSZ_STAT"] = "SET {0}=0 WHERE {0} IS NULL";
                diValues["BUCHUNG#AZ_NUMMER"] = "SET {0}=0 WHERE {0} IS NULL";
                diValues["BUCHUNG#BEL_KREIS_NR"] = "SET {0}=0 WHERE {0} IS NULL";
                diValues["BUCHUNG#BEL_NR_ART"] = "SET {0}=0 WHERE {0} IS NULL";
                diValues["BUCHUNG#BUCH_ART"] = "SET {0}=0 WHERE {0} IS NULL";
                diValues["BUCHUNG#BUCH_BETRAG"] = "SET {0}=0 WHERE {0} IS NULL";
                diValues["BUCHUNG#BUCH_JJJJMM"] = "SET {0}=0 WHERE {0} IS NULL";
                diValues["BUCHUNG#BUCH_NR_FIBU"] = "SET {0}=0 WHERE {0} IS NULL";
                diValues["BUCHUNG#BUCH_NR_ZUGE"] = "SET {0}=0 WHERE {0} IS NULL";
                diValues["BUCHUNG#BUCH_PAKET_NR"] = "SET {0}=0 WHERE {0} IS NULL";
                diValues["BUCHUNG#BUCH_SCH_NR_INT"] = "SET {0}=0 WHERE {0} IS NULL";
                diValues["BUCHUNG#BUCH_SS_LOG_NR"] = "SET {0}=0 WHERE {0} IS NULL";
                diValues["BUCHUNG#BUCH_SS_NR"] = "SET {0}=0 WHERE {0} IS NULL";
                diValues["BUCHUNG#BUCH_STAT"] = "SET {0}=0 WHERE {0} IS NULL";
                diValues["BUCHUNG#BUCH_TYP"] = "SET {0}=0 WHERE {0} IS NULL";
                diValues["BUCHUNG#BUCH_TYP_SALDO"] = "SET {0}=0 WHERE {0} IS NULL";
                diValues["BUCHUNG#FORD_NR_INT"] = "SET {0}=0 WHERE {0} IS NULL";
                diValues["BUCHUNG#FOVP_PAKET_NR"] = "SET {0}=0 WHERE {0} IS NULL";
                diValues["BUCHUNG#KK_KTO_HABEN"] = "SET {0}=0 WHERE {0} IS NULL";
                diValues["BUCHUNG#KK_KTO_SOLL"] = "SET {0}=0 WHERE {0} IS NULL";
                diValues["BUCHUNG#KONT_NR_VERR"] = "SET {0}=0 WHERE {0} IS NULL";
                diValues["BUCHUNG#REST_BETRAG"] = "SET {0}=0 WHERE {0} IS NULL";
                diValues["BUCHUNG#SA_DTA_SAD"] = "SET {0}=0 WHERE {0} IS NULL";
                diValues["BUCHUNG#STORNO_NR"] = "SET {0}=0 WHERE {0} IS NULL";
                diValues["BUCHUNG#VERPFL_NR_INT"] = "SET {0}=0 WHERE {0} IS NULL";
                diValues["BUCHUNG#VORSCHUSS"] = "SET {0}=0 WHERE {0} IS NULL";
                diValues["BUCHUNG#ZA_NR_INT"] = "SET {0}=0 WHERE {0} IS NULL";
                diValues["BUCHUNG#ZE_NR_INT"] = "SET {0}=0 WHERE {0} IS NULL";
                diValues["BUCHUNG#ZE_OP"] = "SET {0}=0 WHERE {0} IS NULL";
                diValues["BUCHUNG#ZINS_BUCH"] = "SET {0}=0 WHERE {0} IS NULL";
                diValues["BUDGET#TAG_FAELLIGKEIT"] = "SET {0}=0 WHERE {0} IS NULL";
                diValues["BUDGET#ZT_ART_NR"] = "SET {0}=0 WHERE {0} IS NULL";
                diValues["BUDGET#ABRECH_AUTOM"] = "SET {0}=0 WHERE {0} IS NULL";
                diValues["BUDGET#KTO_NR_VERR_FL"] = "SET {0}=0 WHERE {0} IS NULL";
                diValues["BUDGET#SORTIER_NR"] = "SET {0}=0 WHERE {0} IS NULL";
                diValues["BUDGET#STATUS"] = "SET {0}=1 WHERE {0} IS NULL";
                diValues["BUDGET_ARTIKEL#ABRECH_UEB"] = "SET {0}=0 WHERE {0} IS NULL";
                diValues["BUDGET_ARTIKEL#BETRIFFT_PA_JN"] = "SET {0}=0 WHERE {0} IS NULL";
                diValues["BUDGET_ARTIKEL#CHK_VERR_KTO"] = "SET {0}=0 WHERE {0} IS NULL";
                diValues["BUDGET_ARTIKEL#EINAUS"] = "SET {0}=0 WHERE {0} IS NULL";
                diValues["BUDGET_ARTIKEL#NUR_DIREKT"] = "SET {0}=0 WHERE {0} IS NULL";
                diValues["BUDGET_ARTIKEL#OP_JN"] = "SET {0}=0 WHERE {0} IS NULL";
                diValues["BUDGET_ARTIKEL#PRIO"] = "SET {0}=0 WHERE {0} IS NULL";
                diValues["BUDGET_ARTIKEL#VERRECHNEN"] = "SET {0}=0 WHERE {0} IS NULL";
                diValues["BUDGET_ARTIKEL#VST_BUCH"] = "SET {0}=0 WHERE {0} IS NULL";
                diValues["BUDGET_ARTIKEL#ZAHLB_VERW"] = "SET {0}=0 WHERE {0} IS NULL";
                diValues["BUDGET_ARTIKEL#ZINS_BUCH"] = "SET {0}=0 WHERE {0} IS NULL";
                diValues["BUDGET_POS#A_KONTO"] = "SET {0}=0 WHERE {0} IS NULL";
                diValues["BUDGET_POS#ZAHLB_VERW"] = "SET {0}=0 WHERE {0} IS NULL";
                diValues["BUDGET_STRUK#PRIO"] = "SET {0}=0 WHERE {0} IS NULL";
                diValues["BUDGET_STRUK_VER#PRIO"] = "SET {0}=0 WHERE {0} IS NULL";
                diValues["BUDGET_STRUK_VER#STATUS"] = "SET {0}=1 WHERE {0} IS NULL";
                diValues["DARL_VERTRAG#SORTIER_NR"] = "SET {0}=0 WHERE {0} IS NULL";
                diValues["DIENSTLEIST#SORTIER_NR"] = "SET {0}=0 WHERE {0} IS NULL";
                diValues["DOK_TYP#PRIO"] = "SET {0}=0 WHERE {0} IS NULL";
                diValues["DOKUMENTE#DOK_GESPERRT_JN"] = "SET {0}=0 WHERE {0} IS NULL";
                diValues["DOKUMENTE#SORTIER_NR"] = "SET {0}=0 WHERE {0} IS NULL";
                diValues["DOKUMENTE#STATUS"] = "SET {0}=1 WHERE {0} IS NULL";
                diValues["DOSSIER_ALG#ABRECHN_BERECHT"] = "SET {0}=0 WHERE {0} IS NULL";
                diValues["DOSSIER_ALG#BETR_EINHEIT"] = "SET {0}=0 WHERE {0} IS NULL";
                diValues["DOSSIER_ALG#CODE1"] = "SET {0}=0 WHERE {0} IS NULL";
                diValues["DOSSIER_ALG#CODE2"] = "SET {0}=0 WHERE {0} IS NULL";
                diValues["DOSSIER_ALG#CODE3"] = "SET {0}=0 WHERE {0} IS NULL";
                // DOSSIER_STAT gets 1, like the STATUS column of the same table below, while the
                // other DOSSIER_ALG keys get 0.
                diValues["DOSSIER_ALG#DOSSIER_STAT"] = "SET {0}=1 WHERE {0} IS NULL";
                diValues["DOSSIER_ALG#GESPERRT"] = "SET {0}=0 WHERE {0} IS NULL";
                diValues["DOSSIER_ALG#OBJ_NUMMER_UEB"] = "SET {0}=0 WHERE {0} IS NULL";
                diValues["DOSSIER_ALG#PA_NR_DT"] = "SET {0}=0 WHERE {0} IS NULL";
                diValues["DOSSIER_ALG#SORTIER_NR"] = "SET {0}=0 WHERE {0} IS NULL";
                diValues["DOSSIER_ALG#STATUS"] = "SET {0}=1 WHERE {0} IS NULL";
                diValues["DOSSIER_ALG#ZUST_MA"] = "SET {0}=0 WHERE {0} IS NULL";
                // For eBenutzer, DefaultSuche gets 1 and every other listed column gets 0. The
                // table part of these keys keeps the exact casing used in the table list.
                diValues["eBenutzer#Anzahl"] = "SET {0}=0 WHERE {0} IS NULL";
                diValues["eBenutzer#AnzahlBericht"] = "SET {0}=0 WHERE {0} IS NULL";
                diValues["eBenutzer#DefaultSuche"] = "SET {0}=1 WHERE {0} IS NULL";
                diValues["eBenutzer#Details"] = "SET {0}=0 WHERE {0} IS NULL";
                diValues["eBenutzer#DetailsBericht"] = "SET {0}=0 WHERE {0} IS NULL";
                diValues["eBenutzer#EreignisTipText"] = "SET {0}=0 WHERE {0} IS NULL";
                diValues["eBenutzer#Expand"] = "SET {0}=0 WHERE {0} IS NULL";
                diValues["eBenutzer#ExpandBericht"] = "SET {0}=0 WHERE {0} IS NULL";
                diValues["eBenutzer#Klassifikation"] = "SET {0}=0 WHERE {0} IS NULL";
                diValues["eBenutzer#LabelDefault"] = "SET {0}=0 WHERE {0} IS NULL";
                diValues["eBenutzer#TDAlleEigene"] = "SET {0}=0 WHERE {0} IS NULL";
                diValues["eBenutzer#TDAutoLoad"] = "SET {0}=0 WHERE {0} IS NULL";
                diValues["eBenutzer#TDDefaultObjekt"] = "SET {0}=0 WHERE {0} IS NULL";
                diValues["eBenutzer#TDMitOhne"] = "SET {0}=0 WHERE {0} IS NULL";
                diValues["eBenutzer#TDParameter"] = "SET {0}=0 WHERE {0} IS NULL";
                diValues["eBenutzer#TDTagePlus"] = "SET {0}=0 WHERE {0} IS NULL";
                diValues["eBenutzer#TDTageMinus"] = "SET {0}=0 WHERE {0} IS NULL";
                // Every eContainerTyp key receives 0 regardless of its name. The fragments never
                // vary by column type, only by the literal they write.
                diValues["eContainerTyp#AbmachungBezeichnung"] = "SET {0}=0 WHERE {0} IS NULL";
                diValues["eContainerTyp#AbmachungKategorie"] = "SET {0}=0 WHERE {0} IS NULL";
                diValues["eContainerTyp#AbmachungPartner"] = "SET {0}=0 WHERE {0} IS NULL";
                diValues["eContainerTyp#AbmachungStatus"] = "SET {0}=0 WHERE {0} IS NULL";
                diValues["eContainerTyp#AbmachungText"] = "SET {0}=0 WHERE {0} IS NULL";
                diValues["eContainerTyp#AbmachungUeberpruefungDurch"] = "SET {0}=0 WHERE {0} IS NULL";
                diValues["eContainerTyp#AbmachungUeberpruefung"] = "SET {0}=0 WHERE {0} IS NULL";
                diValues["eContainerTyp#AufgabeBeschreibung"] = "SET {0}=0 WHERE {0} IS NULL";
                diValues["eContainerTyp#AufgabeBezeichnung"] = "SET {0}=0 WHERE {0} IS NULL";
                diValues["eContainerTyp#AufgabeErledigtDurch"] = "SET {0}=0 WHERE {0} IS NULL";
                diValues["eContainerTyp#AufgabeErledigung"] = "SET {0}=0 WHERE {0} IS NULL";
                diValues["eContainerTyp#AufgabeFaellig"] = "SET {0}=0 WHERE {0} IS NULL";
                diValues["eContainerTyp#AufgabeKategorie"] = "SET {0}=0 WHERE {0} IS NULL";
                diValues["eContainerTyp#AufgabePartner"] = "SET {0}=0 WHERE {0} IS NULL";
                diValues["eContainerTyp#AufgabeStatus"] = "SET {0}=0 WHERE {0} IS NULL";
                diValues["eContainerTyp#AufgabeZeitBis"] = "SET {0}=0 WHERE {0} IS NULL";
                diValues["eContainerTyp#AufgabeZeitVon"] = "SET {0}=0 WHERE {0} IS NULL";
                diValues["eContainerTyp#EreignisArt"] = "SET {0}=0 WHERE {0} IS NULL";
                diValues["eContainerTyp#EreignisBezeichnung"] = "SET {0}=0 WHERE {0} IS NULL";
                diValues["eContainerTyp#EreignisDatum"] = "SET {0}=0 WHERE {0} IS NULL";
                diValues["eContainerTyp#NotizText"] = "SET {0}=0 WHERE {0} IS NULL";
                diValues["eContainerTyp#NotizTitel"] = "SET {0}=0 WHERE {0} IS NULL";
                diValues["eContainerTyp#ZielvereinbarungBeschreibung"] = "SET {0}=0 WHERE {0} IS NULL";
                diValues["eContainerTyp#ZielvereinbarungBezeichnung"] = "SET {0}=0 WHERE {0} IS NULL";
                diValues["eContainerTyp#ZielvereinbarungEvaluation"] = "SET {0}=0 WHERE {0} IS NULL";
                diValues["eContainerTyp#ZielvereinbarungEvaluationDurch"] = "SET {0}=0 WHERE {0} IS NULL";
                diValues["eContainerTyp#ZielvereinbarungKategorie"] = "SET {0}=0 WHERE {0} IS NULL";
                diValues["eContainerTyp#ZielvereinbarungMesskriterien"] = "SET {0}=0 WHERE {0} IS NULL";
                diValues["eContainerTyp#ZielvereinbarungPartner"] = "SET {0}=0 WHERE {0} IS NULL";
                diValues["eContainerTyp#ZielvereinbarungStatus"] = "SET {0}=0 WHERE {0} IS NULL";
                diValues["eContainerTyp#ZielvereinbarungUeberpruefungKommentar"] = "SET {0}=0 WHERE {0} IS NULL";
                diValues["eContainerTyp#ZielvereinbarungUeberpruefung"] = "SET {0}=0 WHERE {0} IS NULL";
                // eEreignisart fills Reihenfolge with 0 but Icon with 1.
                diValues["eEreignisart#Reihenfolge"] = "SET {0}=0 WHERE {0} IS NULL";
                diValues["eEreignisart#Icon"] = "SET {0}=1 WHERE {0} IS NULL";
                // The Gewichtung columns of eF_Bereich, eF_Subbereich and eF_Thema, and
                // VerhaltensweiseGewicht of eF_Verhaltensweise, default to 1 rather than 0.
                diValues["eF_Bereich#Gewichtung"] = "SET {0}=1 WHERE {0} IS NULL";
                diValues["eF_Fragebogen#Skala"] = "SET {0}=0 WHERE {0} IS NULL";
                diValues["eF_Subbereich#Gewichtung"] = "SET {0}=1 WHERE {0} IS NULL";
                diValues["eF_Thema#Gewichtung"] = "SET {0}=1 WHERE {0} IS NULL";
                diValues["eF_Verhaltensweise#Obligatorisch"] = "SET {0}=0 WHERE {0} IS NULL";
                diValues["eF_Verhaltensweise#VerhaltensweiseGewicht"] = "SET {0}=1 WHERE {0} IS NULL";
                diValues["eF_Verhaltensweise#vStatus"] = "SET {0}=1 WHERE {0} IS NULL";
                diValues["eLE_Abrechnung#Mahnung"] = "SET {0}=0 WHERE {0} IS NULL";
                diValues["eLE_Abrechnung#MWSTBetrag"] = "SET {0}=0 WHERE {0} IS NULL";
                diValues["eNotiz#NStatus"] = "SET {0}=0 WHERE {0} IS NULL";
                // Anzeigen is the only eSpiegelKonfigurationZeile key and gets 1.
                diValues["eSpiegelKonfigurationZeile#Anzeigen"] = "SET {0}=1 WHERE {0} IS NULL";
                diValues["EVA_FRBOG_ELEM#PRIO"] = "SET {0}=0 WHERE {0} IS NULL";
                diValues["EVA_FRBOG_STRUK#PRIORITAET"] = "SET {0}=0 WHERE {0} IS NULL";
                diValues["EVALUATION#SORTIER_NR"] = "SET {0}=0 WHERE {0} IS NULL";
                diValues["EWK_MUTARTEN#MUTART_BEZ_NR"] = "SET {0}=0 WHERE {0} IS NULL";
                // EWK_PARTNER shares many column names with PARTNER, but each key is looked up and
                // updated only on its own table. Here STATUS gets 0, while PARTNER.PA_STATUS gets
                // 7.
                diValues["EWK_PARTNER#AUSWEIS_KAT"] = "SET {0}=0 WHERE {0} IS NULL";
                diValues["EWK_PARTNER#DUBLETTE"] = "SET {0}=0 WHERE {0} IS NULL";
                diValues["EWK_PARTNER#EINR_VON"] = "SET {0}=0 WHERE {0} IS NULL";
                diValues["EWK_PARTNER#EWK_NR_ZUG"] = "SET {0}=0 WHERE {0} IS NULL";
                diValues["EWK_PARTNER#IP_FEHLERCD"] = "SET {0}=0 WHERE {0} IS NULL";
                diValues["EWK_PARTNER#IP_STATUS"] = "SET {0}=0 WHERE {0} IS NULL";
                diValues["EWK_PARTNER#LAND_HEIMATORT_1"] = "SET {0}=0 WHERE {0} IS NULL";
                diValues["EWK_PARTNER#LAND_WZG"] = "SET {0}=0 WHERE {0} IS NULL";
                diValues["EWK_PARTNER#MUTA_NR_INT"] = "SET {0}=0 WHERE {0} IS NULL";
                diValues["EWK_PARTNER#PA_ANREDE_CD"] = "SET {0}=0 WHERE {0} IS NULL";
                diValues["EWK_PARTNER#PA_AUSL_AUFENTH"] = "SET {0}=0 WHERE {0} IS NULL";
                diValues["EWK_PARTNER#PA_BERUF_TEXT_NR"] = "SET {0}=0 WHERE {0} IS NULL";
                diValues["EWK_PARTNER#PA_BEW_SPR_K_1"] = "SET {0}=0 WHERE {0} IS NULL";
                diValues["EWK_PARTNER#PA_BEW_SPR_K_2"] = "SET {0}=0 WHERE {0} IS NULL";
                diValues["EWK_PARTNER#PA_BEW_SPR_K_3"] = "SET {0}=0 WHERE {0} IS NULL";
                diValues["EWK_PARTNER#PA_CODE_1"] = "SET {0}=0 WHERE {0} IS NULL";
                diValues["EWK_PARTNER#PA_CODE_2"] = "SET {0}=0 WHERE {0} IS NULL";
                diValues["EWK_PARTNER#PA_CODE_3"] = "SET {0}=0 WHERE {0} IS NULL";
                diValues["EWK_PARTNER#PA_CODE_4"] = "SET {0}=0 WHERE {0} IS NULL";
                diValues["EWK_PARTNER#PA_CODE_5"] = "SET {0}=0 WHERE {0} IS NULL";
                diValues["EWK_PARTNER#PA_CODE_6"] = "SET {0}=0 WHERE {0} IS NULL";
                diValues["EWK_PARTNER#PA_EINKOMMEN"] = "SET {0}=0 WHERE {0} IS NULL";
                diValues["EWK_PARTNER#PA_ETHNIE"] = "SET {0}=0 WHERE {0} IS NULL";
                diValues["EWK_PARTNER#PA_FAHRAUSWEIS"] = "SET {0}=0 WHERE {0} IS NULL";
                diValues["EWK_PARTNER#PA_KONTAKT_CD1"] = "SET {0}=0 WHERE {0} IS NULL";
                diValues["EWK_PARTNER#PA_KONTAKT_CD2"] = "SET {0}=0 WHERE {0} IS NULL";
                diValues["EWK_PARTNER#PA_KONTAKT_CD3"] = "SET {0}=0 WHERE {0} IS NULL";
                diValues["EWK_PARTNER#PA_KOR_SPRACHE"] = "SET {0}=0 WHERE {0} IS NULL";
                diValues["EWK_PARTNER#PA_NATIONAL"] = "SET {0}=0 WHERE {0} IS NULL";
                diValues["EWK_PARTNER#PA_NUMMER_1"] = "SET {0}=0 WHERE {0} IS NULL";
                diValues["EWK_PARTNER#PA_NUMMER_2"] = "SET {0}=0 WHERE {0} IS NULL";
                diValues["EWK_PARTNER#PA_ROLLE_2"] = "SET {0}=0 WHERE {0} IS NULL";
                diValues["EWK_PARTNER#PA_SEX_CD"] = "SET {0}=0 WHERE {0} IS NULL";
                diValues["EWK_PARTNER#PA_SPR_KENN_1"] = "SET {0}=0 WHERE {0} IS NULL";
                diValues["EWK_PARTNER#PA_SPR_KENN_2"] = "SET {0}=0 WHERE {0} IS NULL";
                diValues["EWK_PARTNER#PA_SPR_KENN_3"] = "SET {0}=0 WHERE {0} IS NULL";
                diValues["EWK_PARTNER#PA_TYP"] = "SET {0}=0 WHERE {0} IS NULL";
                diValues["EWK_PARTNER#PA_ZIVILSTAND"] = "SET {0}=0 WHERE {0} IS NULL";
                diValues["EWK_PARTNER#PENSUM"] = "SET {0}=0 WHERE {0} IS NULL";
                diValues["EWK_PARTNER#RELIGION"] = "SET {0}=0 WHERE {0} IS NULL";
                diValues["EWK_PARTNER#STATUS"] = "SET {0}=0 WHERE {0} IS NULL";
                diValues["FALLF_OBJ_TYP_HIER#PRIORITAET"] = "SET {0}=0 WHERE {0} IS NULL";
                diValues["FALLF_ZYKLUS#SORTIER_NR"] = "SET {0}=0 WHERE {0} IS NULL";
                diValues["FINANZIERUNG#ERF_USER"] = "SET {0}=0 WHERE {0} IS NULL";
                diValues["FINANZIERUNG#OBJ_NUMMER"] = "SET {0}=0 WHERE {0} IS NULL";
                diValues["FINANZIERUNG#HEIM_JN"] = "SET {0}=0 WHERE {0} IS NULL";
                diValues["FINANZIERUNG#MUT_USER"] = "SET {0}=0 WHERE {0} IS NULL";
                diValues["FINANZIERUNG#OBJ_NUMMER_UEB"] = "SET {0}=0 WHERE {0} IS NULL";
                // FINANZIERUNG fills its own OBJ_TYP_UEB with 0. FINANZIERUNG_POS fills its column
                // of the same name with 199, the OBJ_TYP_NR value the other branch writes into
                // FINANZIERUNG.
                diValues["FINANZIERUNG#OBJ_TYP_UEB"] = "SET {0}=0 WHERE {0} IS NULL";
                diValues["FINANZIERUNG#PA_NUMMER_DT"] = "SET {0}=0 WHERE {0} IS NULL";
                diValues["FINANZIERUNG#SPITEX_JN"] = "SET {0}=0 WHERE {0} IS NULL";
                diValues["FINANZIERUNG#STATUS"] = "SET {0}=1 WHERE {0} IS NULL";
                diValues["FINANZIERUNG#STEUER_JN"] = "SET {0}=0 WHERE {0} IS NULL";
                diValues["FINANZIERUNG#WEITERE_JN"] = "SET {0}=0 WHERE {0} IS NULL";
                diValues["FINANZIERUNG_POS#ARTIKEL_NR"] = "SET {0}=0 WHERE {0} IS NULL";
                diValues["FINANZIERUNG_POS#BES_STEUERN_JN"] = "SET {0}=0 WHERE {0} IS NULL";
                diValues["FINANZIERUNG_POS#BES_WEITERE_JN"] = "SET {0}=0 WHERE {0} IS NULL";
                diValues["FINANZIERUNG_POS#BETRIFFT_PA_NR"] = "SET {0}=0 WHERE {0} IS NULL";
                diValues["FINANZIERUNG_POS#ERF_USER"] = "SET {0}=0 WHERE {0} IS NULL";
                diValues["FINANZIERUNG_POS#F_EL_JN"] = "SET {0}=0 WHERE {0} IS NULL";
                diValues["FINANZIERUNG_POS#F_EL_OBJ_NR"] = "SET {0}=0 WHERE {0} IS NULL";
                diValues["FINANZIERUNG_POS#F_EL_OBJ_TYP"] = "SET {0}=0 WHERE {0} IS NULL";
                diValues["FINANZIERUNG_POS#F_KRK_KGV_JN"] = "SET {0}=0 WHERE {0} IS NULL";
                diValues["FINANZIERUNG_POS#F_KRK_KVG_OBJ_NR"] = "SET {0}=0 WHERE {0} IS NULL";
                diValues["FINANZIERUNG_POS#F_KRK_KVG_OBJ_TYP_NR"] = "SET {0}=0 WHERE {0} IS NULL";
                diValues["FINANZIERUNG_POS#F_KRK_VVG_JN"] = "SET {0}=0 WHERE {0} IS NULL";
                diValues["FINANZIERUNG_POS#F_KRK_VVG_OBJ_NR"] = "SET {0}=0 WHERE {0} IS NULL";
                diValues["FINANZIERUNG_POS#F_KRK_VVG_OBJ_TYP"] = "SET {0}=0 WHERE {0} IS NULL";
                diValues["FINANZIERUNG_POS#F_SOZIALHILFE_JN"] = "SET {0}=0 WHERE {0} IS NULL";
                diValues["FINANZIERUNG_POS#F_SPENDEN_JN"] = "SET {0}=0 WHERE {0} IS NULL";
                diValues["FINANZIERUNG_POS#F_ZUDE_JN"] = "SET {0}=0 WHERE {0} IS NULL";
                diValues["FINANZIERUNG_POS#MUT_USER"] = "SET {0}=0 WHERE {0} IS NULL";
                diValues["FINANZIERUNG_POS#OBJ_NUMMER"] = "SET {0}=0 WHERE {0} IS NULL";
                diValues["FINANZIERUNG_POS#OBJ_NUMMER_DOSSIER"] = "SET {0}=0 WHERE {0} IS NULL";
                diValues["FINANZIERUNG_POS#OBJ_ZUST_NR_UEB"] = "SET {0}=0 WHERE {0} IS NULL";
                diValues["FINANZIERUNG_POS#OBJ_TYP_DOSSIER"] = "SET {0}=0 WHERE {0} IS NULL";
                diValues["FINANZIERUNG_POS#OBJ_TYP_UEB"] = "SET {0}=199 WHERE {0} IS NULL";
                diValues["FINANZIERUNG_POS#OBJ_ZUST_NR"] = "SET {0}=0 WHERE {0} IS NULL";
                diValues["FORD_TYP#PRIO"] = "SET {0}=0 WHERE {0} IS NULL";
                // Each FORDERUNG key, like every key here, becomes its own transaction and
                // progress step, so a table with fourteen keys adds fourteen steps.
                diValues["FORDERUNG#BETREIBUNG_NR_INT"] = "SET {0}=0 WHERE {0} IS NULL";
                diValues["FORDERUNG#BUCH_PAKET_NR"] = "SET {0}=0 WHERE {0} IS NULL";
                diValues["FORDERUNG#BUCH_SCH_ZT"] = "SET {0}=0 WHERE {0} IS NULL";
                diValues["FORDERUNG#BUCH_SS_LOG_NR"] = "SET {0}=0 WHERE {0} IS NULL";
                diValues["FORDERUNG#BUCH_SS_NR"] = "SET {0}=0 WHERE {0} IS NULL";
                diValues["FORDERUNG#FORD_STAT"] = "SET {0}=0 WHERE {0} IS NULL";
                diValues["FORDERUNG#FORD_TYP_NR"] = "SET {0}=0 WHERE {0} IS NULL";
                diValues["FORDERUNG#FORD_ZT_ART"] = "SET {0}=0 WHERE {0} IS NULL";
                diValues["FORDERUNG#FORD_ZT_STAT"] = "SET {0}=0 WHERE {0} IS NULL";
                diValues["FORDERUNG#KTO_NR_INT"] = "SET {0}=0 WHERE {0} IS NULL";
                diValues["FORDERUNG#KTO_TYP_NR_INT"] = "SET {0}=0 WHERE {0} IS NULL";
                diValues["FORDERUNG#MAHN_SPERRE"] = "SET {0}=0 WHERE {0} IS NULL";
                diValues["FORDERUNG#ZAHL_KTO"] = "SET {0}=0 WHERE {0} IS NULL";
                diValues["FORDERUNG#ZAHL_KTO_TYP"] = "SET {0}=0 WHERE {0} IS NULL";
                diValues["FRAGE_ANTWORT_STR#PRIO"] = "SET {0}=0 WHERE {0} IS NULL";
                diValues["FRAGEBOGEN#PRIO"] = "SET {0}=0 WHERE {0} IS NULL";
                diValues["FREMD_FINANZIERUNG#BEITRAG"] = "SET {0}=0 WHERE {0} IS NULL";
                diValues["FREMD_FINANZIERUNG#LEISTUNGS_ART"] = "SET {0}=0 WHERE {0} IS NULL";
                diValues["FREMD_FINANZIERUNG#PERIODIZITAET"] = "SET {0}=0 WHERE {0} IS NULL";
                diValues["FREMD_FINANZIERUNG#RUECKZAHLB_LEIST"] = "SET {0}=0 WHERE {0} IS NULL";
                diValues["FREMD_FINANZIERUNG#SORTIER_NR"] = "SET {0}=0 WHERE {0} IS NULL";
                diValues["FREMD_FINANZIERUNG#STATUS"] = "SET {0}=1 WHERE {0} IS NULL";
                diValues["FREMD_NR_VERW#PRIO"] = "SET {0}=0 WHERE {0} IS NULL";
                diValues["FUNKTIONSINHABER#PRIO"] = "SET {0}=0 WHERE {0} IS NULL";
                diValues["GRP_MEN_FU_BEZ#PRIO"] = "SET {0}=0 WHERE {0} IS NULL";
                diValues["GRUPPE_MENUE#PRIO"] = "SET {0}=0 WHERE {0} IS NULL";
                diValues["HIST_TAB_DEF#PRIO"] = "SET {0}=0 WHERE {0} IS NULL";
                diValues["IMPORT_FEHLER#FEHLER_NR"] = "SET {0}=0 WHERE {0} IS NULL";
                diValues["IMPORT_FEHLER#IP_NUMMER"] = "SET {0}=0 WHERE {0} IS NULL";
                diValues["IMPORT_FEHLER#IP_STATUS"] = "SET {0}=0 WHERE {0} IS NULL";
                diValues["IMPORT_FELD#FELD_BEZ_NR"] = "SET {0}=0 WHERE {0} IS NULL";
                diValues["IMPORT_FELD#MUSS"] = "SET {0}=0 WHERE {0} IS NULL";
                diValues["IMPORT_FELD#PRIO"] = "SET {0}=0 WHERE {0} IS NULL";
                diValues["IMPORT_FELD#VERZEICHNIS"] = "SET {0}=0 WHERE {0} IS NULL";
                diValues["IMPORT_PARAMETER#TAB_EINTR_NR"] = "SET {0}=0 WHERE {0} IS NULL";
                diValues["IMPORT_PARAMETER#TAB_VERZ_NR"] = "SET {0}=0 WHERE {0} IS NULL";
                diValues["INFO_DATEI_RAP#PRIO"] = "SET {0}=0 WHERE {0} IS NULL";
                // These IS tables hold the only -1 defaults in the method. The value goes to CUser
                // and MUser in most of them, to BenutzerID in ISBenutzer and to MenuID in
                // ISObjectTyp.
                diValues["ISAppObjUseCase#CUser"] = "SET {0}=-1 WHERE {0} IS NULL";
                diValues["ISAppObjUseCase#MUser"] = "SET {0}=-1 WHERE {0} IS NULL";
                diValues["ISBenutzer#BenutzerID"] = "SET {0}=-1 WHERE {0} IS NULL";
                diValues["ISBenutzerGruppeBez#CUser"] = "SET {0}=-1 WHERE {0} IS NULL";
                diValues["ISBenutzerGruppeBez#MUser"] = "SET {0}=-1 WHERE {0} IS NULL";
                diValues["ISBenutzerRolle#CUser"] = "SET {0}=-1 WHERE {0} IS NULL";
                diValues["ISBenutzerRolle#MUser"] = "SET {0}=-1 WHERE {0} IS NULL";
                diValues["ISMandantModul#CUser"] = "SET {0}=-1 WHERE {0} IS NULL";
                diValues["ISMandantModul#MUser"] = "SET {0}=-1 WHERE {0} IS NULL";
                // ISObjectTyp mixes defaults: MenuID gets -1, while SupportsNurEigene and
                // SupportsNurGruppe get 0.
                diValues["ISObjectTyp#MenuID"] = "SET {0}=-1 WHERE {0} IS NULL";
                diValues["ISObjectTyp#SupportsNurEigene"] = "SET {0}=0 WHERE {0} IS NULL";
                diValues["ISObjectTyp#SupportsNurGruppe"] = "SET {0}=0 WHERE {0} IS NULL";
                diValues["ISRolleAppObjBerechtigung#CUser"] = "SET {0}=-1 WHERE {0} IS NULL";
                diValues["ISRolleAppObjBerechtigung#MUser"] = "SET {0}=-1 WHERE {0} IS NULL";
                diValues["ISRolleUCPTBerechtigung#CUser"] = "SET {0}=-1 WHERE {0} IS NULL";
                diValues["ISRolleUCPTBerechtigung#MUser"] = "SET {0}=-1 WHERE {0} IS NULL";
                diValues["KA_BS_VW#PRIO"] = "SET {0}=0 WHERE {0} IS NULL";
                diValues["KK_KONTO_TYP#BA_SALDOUEBERTR"] = "SET {0}=0 WHERE {0} IS NULL";
                diValues["KK_KONTO_TYP#BA_VORSCHUSS"] = "SET {0}=0 WHERE {0} IS NULL";
                diValues["KK_KONTO_TYP#BRUT_PENS_JN"] = "SET {0}=0 WHERE {0} IS NULL";
                diValues["KK_KONTO_TYP#BUCH_SALDO_FOVP"] = "SET {0}=0 WHERE {0} IS NULL";
                diValues["KK_KONTO_TYP#BUCH_SALDO_ZEZA"] = "SET {0}=0 WHERE {0} IS NULL";
                diValues["KK_KONTO_TYP#BUCH_SCH_NR_FO"] = "SET {0}=0 WHERE {0} IS NULL";
                diValues["KK_KONTO_TYP#BUCH_SCH_NR_FO_KPF"] = "SET {0}=0 WHERE {0} IS NULL";
                diValues["KK_KONTO_TYP#BUCH_SCH_NR_VP"] = "SET {0}=0 WHERE {0} IS NULL";
                diValues["KK_KONTO_TYP#BUCH_SCH_NR_VP_KPF"] = "SET {0}=0 WHERE {0} IS NULL";
                diValues["KK_KONTO_TYP#BUCH_SCH_NR_ZA"] = "SET {0}=0 WHERE {0} IS NULL";
                diValues["KK_KONTO_TYP#BUCH_SCH_NR_ZE"] = "SET {0}=0 WHERE {0} IS NULL";
                diValues["KK_KONTO_TYP#EFFEKTIV"] = "SET {0}=0 WHERE {0} IS NULL";
                diValues["KK_KONTO_TYP#FINIS_EXP"] = "SET {0}=0 WHERE {0} IS NULL";
                diValues["KK_KONTO_TYP#KTO_BIZ_NR"] = "SET {0}=0 WHERE {0} IS NULL";
                diValues["KK_KONTO_TYP#KTO_LIQ_NR"] = "SET {0}=0 WHERE {0} IS NULL";
                diValues["KK_KONTO_TYP#KTO_TYP_KTO_ART"] = "SET {0}=0 WHERE {0} IS NULL";
                // 7 is the null default of KTO_TYP_STAT here, of PARTNER.PA_STATUS and of
                // VW_KONTO.VW_KTO_STAT. No other key in the method uses it.
                diValues["KK_KONTO_TYP#KTO_TYP_STAT"] = "SET {0}=7 WHERE {0} IS NULL";
                diValues["KK_KONTO_TYP#LIMITE_NEG"] = "SET {0}=0 WHERE {0} IS NULL";
                diValues["KK_KONTO_TYP#LIMITE_POS"] = "SET {0}=0 WHERE {0} IS NULL";
                diValues["KK_KONTO_TYP#MS_NR_INT"] = "SET {0}=0 WHERE {0} IS NULL";
                diValues["KK_KONTO_TYP#MV_VERS_NR"] = "SET {0}=0 WHERE {0} IS NULL";
                diValues["KK_KONTO_TYP#OP_FORD"] = "SET {0}=0 WHERE {0} IS NULL";
                diValues["KK_KONTO_TYP#POOL_KONTO"] = "SET {0}=0 WHERE {0} IS NULL";
                diValues["KK_KONTO_TYP#PRIO"] = "SET {0}=0 WHERE {0} IS NULL";
                diValues["KK_KONTO_TYP#QA_CHECK_JN"] = "SET {0}=0 WHERE {0} IS NULL";
                diValues["KK_KONTO_TYP#SAMMEL_OP_KTO"] = "SET {0}=0 WHERE {0} IS NULL";
                diValues["KK_KONTO_TYP#SK_BUCH_KTO"] = "SET {0}=0 WHERE {0} IS NULL";
                diValues["KK_KONTO_TYP#ZINS_DEF_NR"] = "SET {0}=0 WHERE {0} IS NULL";
                diValues["KK_KONTO_TYP#ZV_KONTO"] = "SET {0}=0 WHERE {0} IS NULL";
                diValues["KLIENT_ART#PRIO"] = "SET {0}=0 WHERE {0} IS NULL";
                diValues["KLIENT_VORM_FUER#EINR_VON"] = "SET {0}=0 WHERE {0} IS NULL";
                diValues["KLIENT_VORM_FUER#LAND_HEIMATORT_1"] = "SET {0}=0 WHERE {0} IS NULL";
                diValues["KLIENT_VORM_FUER#LAND_WZG"] = "SET {0}=0 WHERE {0} IS NULL";
                diValues["KLIENT_VORM_FUER#PA_CODE_1"] = "SET {0}=0 WHERE {0} IS NULL";
                diValues["KLIENT_VORM_FUER#PA_CODE_2"] = "SET {0}=0 WHERE {0} IS NULL";
                diValues["KLIENT_VORM_FUER#PA_CODE_3"] = "SET {0}=0 WHERE {0} IS NULL";
                diValues["KLIENT_VORM_FUER#PA_CODE_4"] = "SET {0}=0 WHERE {0} IS NULL";
                diValues["KLIENT_VORM_FUER#PA_CODE_5"] = "SET {0}=0 WHERE {0} IS NULL";
                diValues["KLIENT_VORM_FUER#PA_CODE_6"] = "SET {0}=0 WHERE {0} IS NULL";
                diValues["KLIENT_VORM_FUER#RELIGION"] = "SET {0}=0 WHERE {0} IS NULL";
                diValues["KLIENT_VORM_FUER#STATUS"] = "SET {0}=1 WHERE {0} IS NULL";
                diValues["KLIENT_WOHNSITZ#WO_AUSL_ADR_JN"] = "SET {0}=0 WHERE {0} IS NULL";
                // Each KONTIERUNG key is a separate entry and therefore a separate transaction and
                // progress step, so this table alone contributes 53 steps to the update pass.
                diValues["KONTIERUNG#ABRECH_POS_NR"] = "SET {0}=0 WHERE {0} IS NULL";
                diValues["KONTIERUNG#ABSCHL_BUCH"] = "SET {0}=0 WHERE {0} IS NULL";
                diValues["KONTIERUNG#ARTIKEL_NR"] = "SET {0}=0 WHERE {0} IS NULL";
                diValues["KONTIERUNG#AZ_STAT_AZ"] = "SET {0}=0 WHERE {0} IS NULL";
                diValues["KONTIERUNG#BETRAG"] = "SET {0}=0 WHERE {0} IS NULL";
                diValues["KONTIERUNG#BETRIFFT_KTO_NR"] = "SET {0}=0 WHERE {0} IS NULL";
                diValues["KONTIERUNG#BETRIFFT_PA_NR"] = "SET {0}=0 WHERE {0} IS NULL";
                diValues["KONTIERUNG#BUCH_ART"] = "SET {0}=0 WHERE {0} IS NULL";
                diValues["KONTIERUNG#BUCH_JJJJMM"] = "SET {0}=0 WHERE {0} IS NULL";
                diValues["KONTIERUNG#BUCH_NR_1"] = "SET {0}=0 WHERE {0} IS NULL";
                diValues["KONTIERUNG#BUCH_NR_2"] = "SET {0}=0 WHERE {0} IS NULL";
                diValues["KONTIERUNG#BUCH_NR_KST_PFL"] = "SET {0}=0 WHERE {0} IS NULL";
                diValues["KONTIERUNG#BUCH_NR_LAST"] = "SET {0}=0 WHERE {0} IS NULL";
                diValues["KONTIERUNG#BUCH_NR_VERR"] = "SET {0}=0 WHERE {0} IS NULL";
                diValues["KONTIERUNG#BUCH_NR_ZUGE"] = "SET {0}=0 WHERE {0} IS NULL";
                diValues["KONTIERUNG#BUCH_SCH_1"] = "SET {0}=0 WHERE {0} IS NULL";
                diValues["KONTIERUNG#BUCH_SCH_2"] = "SET {0}=0 WHERE {0} IS NULL";
                diValues["KONTIERUNG#BUCH_SS_LOG_NR"] = "SET {0}=0 WHERE {0} IS NULL";
                diValues["KONTIERUNG#BUCH_SS_NR"] = "SET {0}=0 WHERE {0} IS NULL";
                diValues["KONTIERUNG#CD_DIREKT"] = "SET {0}=0 WHERE {0} IS NULL";
                diValues["KONTIERUNG#CD_EFFEKTIV"] = "SET {0}=0 WHERE {0} IS NULL";
                diValues["KONTIERUNG#CD_STATISTIK"] = "SET {0}=0 WHERE {0} IS NULL";
                diValues["KONTIERUNG#CD_VERRECHN"] = "SET {0}=0 WHERE {0} IS NULL";
                diValues["KONTIERUNG#DOSSIER_ART"] = "SET {0}=0 WHERE {0} IS NULL";
                diValues["KONTIERUNG#DOSSIER_TYP"] = "SET {0}=0 WHERE {0} IS NULL";
                diValues["KONTIERUNG#DOSSIER_VER"] = "SET {0}=0 WHERE {0} IS NULL";
                diValues["KONTIERUNG#FIBU_KORR"] = "SET {0}=0 WHERE {0} IS NULL";
                diValues["KONTIERUNG#FIBU_NR_INT"] = "SET {0}=0 WHERE {0} IS NULL";
                diValues["KONTIERUNG#FIBU_NR_VORHER"] = "SET {0}=0 WHERE {0} IS NULL";
                diValues["KONTIERUNG#FIBU_NR_ZUGE_BUCH"] = "SET {0}=0 WHERE {0} IS NULL";
                diValues["KONTIERUNG#FIBU_OP"] = "SET {0}=0 WHERE {0} IS NULL";
                diValues["KONTIERUNG#FIBU_SS_STAT"] = "SET {0}=0 WHERE {0} IS NULL";
                diValues["KONTIERUNG#FIBU_STAT"] = "SET {0}=0 WHERE {0} IS NULL";
                diValues["KONTIERUNG#FOVP_PAKET_NR"] = "SET {0}=0 WHERE {0} IS NULL";
                diValues["KONTIERUNG#KART_NR"] = "SET {0}=0 WHERE {0} IS NULL";
                diValues["KONTIERUNG#KK_KTO_H_1"] = "SET {0}=0 WHERE {0} IS NULL";
                diValues["KONTIERUNG#KK_KTO_H_2"] = "SET {0}=0 WHERE {0} IS NULL";
                diValues["KONTIERUNG#KK_KTO_H_3"] = "SET {0}=0 WHERE {0} IS NULL";
                diValues["KONTIERUNG#KK_KTO_S_1"] = "SET {0}=0 WHERE {0} IS NULL";
                diValues["KONTIERUNG#KK_KTO_S_2"] = "SET {0}=0 WHERE {0} IS NULL";
                diValues["KONTIERUNG#KK_KTO_S_3"] = "SET {0}=0 WHERE {0} IS NULL";
                diValues["KONTIERUNG#KST_NR"] = "SET {0}=0 WHERE {0} IS NULL";
                diValues["KONTIERUNG#KSTPF_PA"] = "SET {0}=0 WHERE {0} IS NULL";
                diValues["KONTIERUNG#KSTPF_SATZ"] = "SET {0}=0 WHERE {0} IS NULL";
                diValues["KONTIERUNG#KTO_ABSCHL_NR"] = "SET {0}=0 WHERE {0} IS NULL";
                diValues["KONTIERUNG#KTR_NR"] = "SET {0}=0 WHERE {0} IS NULL";
                diValues["KONTIERUNG#PA_NUMMER_1"] = "SET {0}=0 WHERE {0} IS NULL";
                diValues["KONTIERUNG#PA_NUMMER_2"] = "SET {0}=0 WHERE {0} IS NULL";
                diValues["KONTIERUNG#REST_BETRAG"] = "SET {0}=0 WHERE {0} IS NULL";
                diValues["KONTIERUNG#VERR_SATZ"] = "SET {0}=0 WHERE {0} IS NULL";
                diValues["KONTIERUNG#VW_KTO_H_2"] = "SET {0}=0 WHERE {0} IS NULL";
                diValues["KONTIERUNG#VW_KTO_S_2"] = "SET {0}=0 WHERE {0} IS NULL";
                diValues["KONTIERUNG#ZINS_BUCH"] = "SET {0}=0 WHERE {0} IS NULL";
                diValues["KONTO#BANK_KTO_NR_INT"] = "SET {0}=0 WHERE {0} IS NULL";
                diValues["KONTO#KONTO_GESPERRT"] = "SET {0}=0 WHERE {0} IS NULL";
                diValues["KONTO#KTO_AUFH_NR"] = "SET {0}=0 WHERE {0} IS NULL";
                diValues["KONTO#KTO_REV_CODE"] = "SET {0}=0 WHERE {0} IS NULL";
                diValues["KONTO#KTO_REV_REV_NR"] = "SET {0}=0 WHERE {0} IS NULL";
                diValues["KONTO#KTO_WS_VST"] = "SET {0}=0 WHERE {0} IS NULL";
                diValues["KONTO#MAHN_SPERRE"] = "SET {0}=0 WHERE {0} IS NULL";
                diValues["KONTO#SORTIER_NR"] = "SET {0}=0 WHERE {0} IS NULL";
                diValues["KONTO#STATUS"] = "SET {0}=1 WHERE {0} IS NULL";
                diValues["KONTO#VERF_BERECHT"] = "SET {0}=0 WHERE {0} IS NULL";
                diValues["KONTO#VERR_KONTO"] = "SET {0}=0 WHERE {0} IS NULL";
                diValues["KONTO#VERR_SATZ"] = "SET {0}=0 WHERE {0} IS NULL";
                diValues["KONTO#VERZ_TUTORIS"] = "SET {0}=0 WHERE {0} IS NULL";
                diValues["KONTOPLAN#PRIO"] = "SET {0}=0 WHERE {0} IS NULL";
                diValues["KONTRAKT#SORTIER_NR"] = "SET {0}=0 WHERE {0} IS NULL";
                diValues["KONTRAKT_STRUKTUR#PRIORITAET"] = "SET {0}=0 WHERE {0} IS NULL";
                diValues["KORRABRECH#SORTIER_NR"] = "SET {0}=0 WHERE {0} IS NULL";
                diValues["KOSTEN_GUTSPR#SORTIER_NR"] = "SET {0}=0 WHERE {0} IS NULL";
                diValues["KOSTEN_KONTR_POS#ARTIKEL_BETRAG"] = "SET {0}=0 WHERE {0} IS NULL";
                diValues["KOSTEN_KONTR_POS#ARTIKEL_NR"] = "SET {0}=0 WHERE {0} IS NULL";
                diValues["KOSTEN_KONTR_POS#ARTIKEL_PERIODIZITAET"] = "SET {0}=0 WHERE {0} IS NULL";
                diValues["KOSTEN_KONTROLLE#BETRIFFT_PA"] = "SET {0}=0 WHERE {0} IS NULL";
                diValues["KOSTEN_KONTROLLE#BEWILLIGT_DURCH"] = "SET {0}=0 WHERE {0} IS NULL";
                diValues["KOSTEN_KONTROLLE#KONTROLL_ART"] = "SET {0}=0 WHERE {0} IS NULL";
                diValues["KOSTEN_KONTROLLE#KONTROLL_STATUS"] = "SET {0}=0 WHERE {0} IS NULL";
                diValues["KOSTEN_KONTROLLE#KTO_NR_INT"] = "SET {0}=0 WHERE {0} IS NULL";
                diValues["KOSTEN_KONTROLLE#MUT_USER"] = "SET {0}=0 WHERE {0} IS NULL";
                diValues["KOSTEN_KONTROLLE#PA_NR_DT"] = "SET {0}=0 WHERE {0} IS NULL";
                diValues["KOSTEN_KONTROLLE#SORTIER_NR"] = "SET {0}=0 WHERE {0} IS NULL";
                diValues["KOSTENART#BRUT_PENS_JN"] = "SET {0}=0 WHERE {0} IS NULL";
                diValues["KOSTENART#ERFOLGWIRKSAM"] = "SET {0}=0 WHERE {0} IS NULL";
                // FINIS_EXP gets 1 here but 0 in KK_KONTO_TYP. Keys include the table name, so the
                // same column name can carry different defaults without the entries colliding.
                diValues["KOSTENART#FINIS_EXP"] = "SET {0}=1 WHERE {0} IS NULL";
                diValues["KOSTENART#PRIO"] = "SET {0}=0 WHERE {0} IS NULL";
                diValues["KOSTENART#VST_PFLICHT_JN"] = "SET {0}=0 WHERE {0} IS NULL";
                diValues["KTO_ZINS_DEF#PRIORITAET"] = "SET {0}=0 WHERE {0} IS NULL";
                diValues["MA_GRUPPE#PRIO"] = "SET {0}=0 WHERE {0} IS NULL";
                diValues["MAHN_SCHRITT#PRIO"] = "SET {0}=0 WHERE {0} IS NULL";
                diValues["MAHN_VERF#PRIO"] = "SET {0}=0 WHERE {0} IS NULL";
                diValues["MASSNAHME#SORTIER_NR"] = "SET {0}=0 WHERE {0} IS NULL";
                diValues["MIETVERTRAG#ANTEIL_SCHEIN"] = "SET {0}=0 WHERE {0} IS NULL";
                diValues["MIETVERTRAG#GARAGE_ABSTELL"] = "SET {0}=0 WHERE {0} IS NULL";
                diValues["MIETVERTRAG#KOCHGELEGENHEIT"] = "SET {0}=0 WHERE {0} IS NULL";
                diValues["MIETVERTRAG#MIETOBJEKT_TYP"] = "SET {0}=0 WHERE {0} IS NULL";
                diValues["MIETVERTRAG#MIETBEGLEITUNG"] = "SET {0}=0 WHERE {0} IS NULL";
                diValues["MIETVERTRAG#SORTIER_NR"] = "SET {0}=0 WHERE {0} IS NULL";
                diValues["MIETVERTRAG#STATUS"] = "SET {0}=1 WHERE {0} IS NULL";
                diValues["OBJ_DEF_BEZ#PRIO"] = "SET {0}=0 WHERE {0} IS NULL";
                diValues["OBJ_SCHRITT#PRIO"] = "SET {0}=0 WHERE {0} IS NULL";
                diValues["OBJ_TYP#DOS_MEHRFACH"] = "SET {0}=0 WHERE {0} IS NULL";
                diValues["OBJ_TYP#PA_HA_HA_BEZ_JN"] = "SET {0}=0 WHERE {0} IS NULL";
                diValues["OBJ_TYP#PRIO"] = "SET {0}=0 WHERE {0} IS NULL";
                diValues["OBJ_TYP_HIER#PRIORITAET"] = "SET {0}=0 WHERE {0} IS NULL";
                diValues["OBJ_VERZ#PRIO"] = "SET {0}=0 WHERE {0} IS NULL";
                diValues["OBJEKT_ALG#SORTIER_NR"] = "SET {0}=0 WHERE {0} IS NULL";
                // ObjTypVariabel lists ten CheckBox, ten Datum and ten TextBox slots, each with a
                // BezNr and a JN column. It also lists ten TabVerzNr columns plus ObjTypID and
                // SubObjTypID, 72 keys in all, every one filled with 0.
                diValues["ObjTypVariabel#CheckBox10BezNr"] = "SET {0}=0 WHERE {0} IS NULL";
                diValues["ObjTypVariabel#CheckBox10JN"] = "SET {0}=0 WHERE {0} IS NULL";
                diValues["ObjTypVariabel#CheckBox1BezNr"] = "SET {0}=0 WHERE {0} IS NULL";
                diValues["ObjTypVariabel#CheckBox1JN"] = "SET {0}=0 WHERE {0} IS NULL";
                diValues["ObjTypVariabel#CheckBox2BezNr"] = "SET {0}=0 WHERE {0} IS NULL";
                diValues["ObjTypVariabel#CheckBox2JN"] = "SET {0}=0 WHERE {0} IS NULL";
                diValues["ObjTypVariabel#CheckBox3BezNr"] = "SET {0}=0 WHERE {0} IS NULL";
                diValues["ObjTypVariabel#CheckBox3JN"] = "SET {0}=0 WHERE {0} IS NULL";
                diValues["ObjTypVariabel#CheckBox4BezNr"] = "SET {0}=0 WHERE {0} IS NULL";
                diValues["ObjTypVariabel#CheckBox4JN"] = "SET {0}=0 WHERE {0} IS NULL";
                diValues["ObjTypVariabel#CheckBox5BezNr"] = "SET {0}=0 WHERE {0} IS NULL";
                diValues["ObjTypVariabel#CheckBox5JN"] = "SET {0}=0 WHERE {0} IS NULL";
                diValues["ObjTypVariabel#CheckBox6BezNr"] = "SET {0}=0 WHERE {0} IS NULL";
                diValues["ObjTypVariabel#CheckBox6JN"] = "SET {0}=0 WHERE {0} IS NULL";
                diValues["ObjTypVariabel#CheckBox7BezNr"] = "SET {0}=0 WHERE {0} IS NULL";
                diValues["ObjTypVariabel#CheckBox7JN"] = "SET {0}=0 WHERE {0} IS NULL";
                diValues["ObjTypVariabel#CheckBox8BezNr"] = "SET {0}=0 WHERE {0} IS NULL";
                diValues["ObjTypVariabel#CheckBox8JN"] = "SET {0}=0 WHERE {0} IS NULL";
                diValues["ObjTypVariabel#CheckBox9BezNr"] = "SET {0}=0 WHERE {0} IS NULL";
                diValues["ObjTypVariabel#CheckBox9JN"] = "SET {0}=0 WHERE {0} IS NULL";
                diValues["ObjTypVariabel#Datum10BezNr"] = "SET {0}=0 WHERE {0} IS NULL";
                diValues["ObjTypVariabel#Datum10JN"] = "SET {0}=0 WHERE {0} IS NULL";
                diValues["ObjTypVariabel#Datum1BezNr"] = "SET {0}=0 WHERE {0} IS NULL";
                diValues["ObjTypVariabel#Datum1JN"] = "SET {0}=0 WHERE {0} IS NULL";
                diValues["ObjTypVariabel#Datum2BezNr"] = "SET {0}=0 WHERE {0} IS NULL";
                diValues["ObjTypVariabel#Datum2JN"] = "SET {0}=0 WHERE {0} IS NULL";
                diValues["ObjTypVariabel#Datum3BezNr"] = "SET {0}=0 WHERE {0} IS NULL";
                diValues["ObjTypVariabel#Datum3JN"] = "SET {0}=0 WHERE {0} IS NULL";
                diValues["ObjTypVariabel#Datum4BezNr"] = "SET {0}=0 WHERE {0} IS NULL";
                diValues["ObjTypVariabel#Datum4JN"] = "SET {0}=0 WHERE {0} IS NULL";
                diValues["ObjTypVariabel#Datum5BezNr"] = "SET {0}=0 WHERE {0} IS NULL";
                diValues["ObjTypVariabel#Datum5JN"] = "SET {0}=0 WHERE {0} IS NULL";
                diValues["ObjTypVariabel#Datum6BezNr"] = "SET {0}=0 WHERE {0} IS NULL";
                diValues["ObjTypVariabel#Datum6JN"] = "SET {0}=0 WHERE {0} IS NULL";
                diValues["ObjTypVariabel#Datum7BezNr"] = "SET {0}=0 WHERE {0} IS NULL";
                diValues["ObjTypVariabel#Datum7JN"] = "SET {0}=0 WHERE {0} IS NULL";
                diValues["ObjTypVariabel#Datum8BezNr"] = "SET {0}=0 WHERE {0} IS NULL";
                diValues["ObjTypVariabel#Datum8JN"] = "SET {0}=0 WHERE {0} IS NULL";
                diValues["ObjTypVariabel#Datum9BezNr"] = "SET {0}=0 WHERE {0} IS NULL";
                diValues["ObjTypVariabel#Datum9JN"] = "SET {0}=0 WHERE {0} IS NULL";
                diValues["ObjTypVariabel#ObjTypID"] = "SET {0}=0 WHERE {0} IS NULL";
                diValues["ObjTypVariabel#SubObjTypID"] = "SET {0}=0 WHERE {0} IS NULL";
                diValues["ObjTypVariabel#TabVerzNr1"] = "SET {0}=0 WHERE {0} IS NULL";
                diValues["ObjTypVariabel#TabVerzNr10"] = "SET {0}=0 WHERE {0} IS NULL";
                diValues["ObjTypVariabel#TabVerzNr2"] = "SET {0}=0 WHERE {0} IS NULL";
                diValues["ObjTypVariabel#TabVerzNr3"] = "SET {0}=0 WHERE {0} IS NULL";
                diValues["ObjTypVariabel#TabVerzNr4"] = "SET {0}=0 WHERE {0} IS NULL";
                diValues["ObjTypVariabel#TabVerzNr5"] = "SET {0}=0 WHERE {0} IS NULL";
                diValues["ObjTypVariabel#TabVerzNr6"] = "SET {0}=0 WHERE {0} IS NULL";
                diValues["ObjTypVariabel#TabVerzNr7"] = "SET {0}=0 WHERE {0} IS NULL";
                diValues["ObjTypVariabel#TabVerzNr8"] = "SET {0}=0 WHERE {0} IS NULL";
                diValues["ObjTypVariabel#TabVerzNr9"] = "SET {0}=0 WHERE {0} IS NULL";
                diValues["ObjTypVariabel#TextBox10BezNr"] = "SET {0}=0 WHERE {0} IS NULL";
                diValues["ObjTypVariabel#TextBox10JN"] = "SET {0}=0 WHERE {0} IS NULL";
                diValues["ObjTypVariabel#TextBox1BezNr"] = "SET {0}=0 WHERE {0} IS NULL";
                diValues["ObjTypVariabel#TextBox1JN"] = "SET {0}=0 WHERE {0} IS NULL";
                diValues["ObjTypVariabel#TextBox2BezNr"] = "SET {0}=0 WHERE {0} IS NULL";
                diValues["ObjTypVariabel#TextBox2JN"] = "SET {0}=0 WHERE {0} IS NULL";
                diValues["ObjTypVariabel#TextBox3BezNr"] = "SET {0}=0 WHERE {0} IS NULL";
                diValues["ObjTypVariabel#TextBox3JN"] = "SET {0}=0 WHERE {0} IS NULL";
                diValues["ObjTypVariabel#TextBox4BezNr"] = "SET {0}=0 WHERE {0} IS NULL";
                diValues["ObjTypVariabel#TextBox4JN"] = "SET {0}=0 WHERE {0} IS NULL";
                diValues["ObjTypVariabel#TextBox5BezNr"] = "SET {0}=0 WHERE {0} IS NULL";
                diValues["ObjTypVariabel#TextBox5JN"] = "SET {0}=0 WHERE {0} IS NULL";
                diValues["ObjTypVariabel#TextBox6BezNr"] = "SET {0}=0 WHERE {0} IS NULL";
                diValues["ObjTypVariabel#TextBox6JN"] = "SET {0}=0 WHERE {0} IS NULL";
                diValues["ObjTypVariabel#TextBox7BezNr"] = "SET {0}=0 WHERE {0} IS NULL";
                diValues["ObjTypVariabel#TextBox7JN"] = "SET {0}=0 WHERE {0} IS NULL";
                diValues["ObjTypVariabel#TextBox8BezNr"] = "SET {0}=0 WHERE {0} IS NULL";
                diValues["ObjTypVariabel#TextBox8JN"] = "SET {0}=0 WHERE {0} IS NULL";
                diValues["ObjTypVariabel#TextBox9BezNr"] = "SET {0}=0 WHERE {0} IS NULL";
                diValues["ObjTypVariabel#TextBox9JN"] = "SET {0}=0 WHERE {0} IS NULL";
                // Column names are used exactly as written, ColNumer included. If FindColumn finds
                // no column of that name, the update loop only writes an Info log line and moves
                // on, so such a key fills nothing and stops nothing.
                diValues["ObjTypVarLayout#ColNumer"] = "SET {0}=0 WHERE {0} IS NULL";
                diValues["ObjTypVarLayout#RowNumber"] = "SET {0}=0 WHERE {0} IS NULL";
                diValues["ObjTypVarLayout#SubObjTypID"] = "SET {0}=0 WHERE {0} IS NULL";
                diValues["ObjTypVarLayout#TabOrder"] = "SET {0}=0 WHERE {0} IS NULL";
                diValues["ORGA_STRUKTUR#OS_BEZ_CODE"] = "SET {0}=0 WHERE {0} IS NULL";
                diValues["ORGA_STRUKTUR#OS_PA_NR"] = "SET {0}=0 WHERE {0} IS NULL";
                diValues["ORGA_STRUKTUR#OS_UEBG_NR"] = "SET {0}=0 WHERE {0} IS NULL";
                diValues["ORGA_STRUKTUR#PRIO"] = "SET {0}=0 WHERE {0} IS NULL";
                diValues["PA_OBJ_BEZ#AUFTRAGGEBER"] = "SET {0}=0 WHERE {0} IS NULL";
                diValues["PA_OBJ_BEZ#DOSSIER_ART"] = "SET {0}=0 WHERE {0} IS NULL";
                diValues["PA_OBJ_BEZ#KO_PFLICHT_STELLE"] = "SET {0}=0 WHERE {0} IS NULL";
                diValues["PA_OBJ_BEZ#VERR_PARTNER_PA_NR"] = "SET {0}=0 WHERE {0} IS NULL";
                diValues["PA_OBJ_BEZ#VW_KTO_NR_AUFW"] = "SET {0}=0 WHERE {0} IS NULL";
                diValues["PA_OBJ_BEZ#VW_KTO_NR_ERTR"] = "SET {0}=0 WHERE {0} IS NULL";
                diValues["PA_OBJ_ROLLE#AUFTRAGGEBER"] = "SET {0}=0 WHERE {0} IS NULL";
                diValues["PA_OBJ_ROLLE#MEHRFACH"] = "SET {0}=0 WHERE {0} IS NULL";
                diValues["PA_OBJ_ROLLE#PRIO"] = "SET {0}=0 WHERE {0} IS NULL";
                diValues["PA_OBJ_ZUL#PRIO"] = "SET {0}=0 WHERE {0} IS NULL";
                diValues["PA_PA_ROLLE#MEHRFACH"] = "SET {0}=0 WHERE {0} IS NULL";
                diValues["PA_PA_ROLLE#PRIO"] = "SET {0}=0 WHERE {0} IS NULL";
                diValues["PA_PA_ZUL#PRIORITAET"] = "SET {0}=0 WHERE {0} IS NULL";
                diValues["PA_TYP#ICON_INDEX"] = "SET {0}=0 WHERE {0} IS NULL";
                diValues["PA_TYP#PRIORITAET"] = "SET {0}=0 WHERE {0} IS NULL";
                diValues["PA_TYP_MODUL#ICON_INDEX"] = "SET {0}=0 WHERE {0} IS NULL";
                diValues["PA_TYP_MODUL#PRIORITAET"] = "SET {0}=0 WHERE {0} IS NULL";
                // PARTNER has 62 keys, and every one gets 0 except PA_STATUS further down, which
                // gets 7.
                diValues["PARTNER#ABG_AUSBILDUNG"] = "SET {0}=0 WHERE {0} IS NULL";
                diValues["PARTNER#ARB_WOCHE"] = "SET {0}=0 WHERE {0} IS NULL";
                diValues["PARTNER#ARBEITSLOS_3J"] = "SET {0}=0 WHERE {0} IS NULL";
                diValues["PARTNER#AUSBILD_ABG"] = "SET {0}=0 WHERE {0} IS NULL";
                diValues["PARTNER#AUSGESTEUERT"] = "SET {0}=0 WHERE {0} IS NULL";
                diValues["PARTNER#BESCHAEFT_AI"] = "SET {0}=0 WHERE {0} IS NULL";
                diValues["PARTNER#BESCHAEFT_GRAD"] = "SET {0}=0 WHERE {0} IS NULL";
                diValues["PARTNER#BESCHAEFT_KKB"] = "SET {0}=0 WHERE {0} IS NULL";
                diValues["PARTNER#BRANCHE"] = "SET {0}=0 WHERE {0} IS NULL";
                diValues["PARTNER#EINWOHNER"] = "SET {0}=0 WHERE {0} IS NULL";
                diValues["PARTNER#ERL_BERUF"] = "SET {0}=0 WHERE {0} IS NULL";
                diValues["PARTNER#ERWERBSSITU_1"] = "SET {0}=0 WHERE {0} IS NULL";
                diValues["PARTNER#ERWERBSSITU_2"] = "SET {0}=0 WHERE {0} IS NULL";
                diValues["PARTNER#ERWERBSSITU_3"] = "SET {0}=0 WHERE {0} IS NULL";
                diValues["PARTNER#ERWERBSSITU_4"] = "SET {0}=0 WHERE {0} IS NULL";
                diValues["PARTNER#ERWERBSSITU_AI"] = "SET {0}=0 WHERE {0} IS NULL";
                diValues["PARTNER#ERWERBSSITU_KKB"] = "SET {0}=0 WHERE {0} IS NULL";
                diValues["PARTNER#FRUEHERE_UNT"] = "SET {0}=0 WHERE {0} IS NULL";
                diValues["PARTNER#GRUND_IZU"] = "SET {0}=0 WHERE {0} IS NULL";
                diValues["PARTNER#GRUND_MIZ"] = "SET {0}=0 WHERE {0} IS NULL";
                diValues["PARTNER#GRUND_TEILZEIT"] = "SET {0}=0 WHERE {0} IS NULL";
                diValues["PARTNER#HILFL_ENTSCH"] = "SET {0}=0 WHERE {0} IS NULL";
                diValues["PARTNER#IN_CH_GEBURT"] = "SET {0}=0 WHERE {0} IS NULL";
                diValues["PARTNER#INSTITUTION_JN"] = "SET {0}=0 WHERE {0} IS NULL";
                diValues["PARTNER#IV_RENTE"] = "SET {0}=0 WHERE {0} IS NULL";
                diValues["PARTNER#KREG_ARBEIT"] = "SET {0}=0 WHERE {0} IS NULL";
                diValues["PARTNER#LA_GEM_KT_JN"] = "SET {0}=0 WHERE {0} IS NULL";
                diValues["PARTNER#LETZTABG_AUSB"] = "SET {0}=0 WHERE {0} IS NULL";
                diValues["PARTNER#LETZTER_BERUF"] = "SET {0}=0 WHERE {0} IS NULL";
                diValues["PARTNER#PA_ANREDE_CD"] = "SET {0}=0 WHERE {0} IS NULL";
                diValues["PARTNER#PA_AUSL_ADR_JN"] = "SET {0}=0 WHERE {0} IS NULL";
                diValues["PARTNER#PA_AUSL_AUFENTH"] = "SET {0}=0 WHERE {0} IS NULL";
                diValues["PARTNER#PA_BERUF_TEXT_NR"] = "SET {0}=0 WHERE {0} IS NULL";
                diValues["PARTNER#PA_BEW_SPR_K_1"] = "SET {0}=0 WHERE {0} IS NULL";
                diValues["PARTNER#PA_BEW_SPR_K_2"] = "SET {0}=0 WHERE {0} IS NULL";
                diValues["PARTNER#PA_BEW_SPR_K_3"] = "SET {0}=0 WHERE {0} IS NULL";
                diValues["PARTNER#PA_DOS_TRAEGER"] = "SET {0}=0 WHERE {0} IS NULL";
                diValues["PARTNER#PA_EINKOMMEN"] = "SET {0}=0 WHERE {0} IS NULL";
                diValues["PARTNER#PA_ETHNIE"] = "SET {0}=0 WHERE {0} IS NULL";
                diValues["PARTNER#PA_FAHRAUSWEIS"] = "SET {0}=0 WHERE {0} IS NULL";
                diValues["PARTNER#PA_FAM_OBERHAUPT"] = "SET {0}=0 WHERE {0} IS NULL";
                diValues["PARTNER#PA_KONTAKT_CD1"] = "SET {0}=0 WHERE {0} IS NULL";
                diValues["PARTNER#PA_KONTAKT_CD2"] = "SET {0}=0 WHERE {0} IS NULL";
                diValues["PARTNER#PA_KONTAKT_CD3"] = "SET {0}=0 WHERE {0} IS NULL";
                diValues["PARTNER#PA_KOR_SPRACHE"] = "SET {0}=0 WHERE {0} IS NULL";
                diValues["PARTNER#PA_MITARB_CD1"] = "SET {0}=0 WHERE {0} IS NULL";
                diValues["PARTNER#PA_MITARB_CD2"] = "SET {0}=0 WHERE {0} IS NULL";
                diValues["PARTNER#PA_MITARB_CD3"] = "SET {0}=0 WHERE {0} IS NULL";
                diValues["PARTNER#PA_MU_SPR_CD"] = "SET {0}=0 WHERE {0} IS NULL";
                diValues["PARTNER#PA_NATIONAL"] = "SET {0}=0 WHERE {0} IS NULL";
                diValues["PARTNER#PA_NUMMER_INSTITUTION"] = "SET {0}=0 WHERE {0} IS NULL";
                diValues["PARTNER#PA_SEX_CD"] = "SET {0}=0 WHERE {0} IS NULL";
                diValues["PARTNER#PA_SPR_KENN_1"] = "SET {0}=0 WHERE {0} IS NULL";
                diValues["PARTNER#PA_SPR_KENN_2"] = "SET {0}=0 WHERE {0} IS NULL";
                diValues["PARTNER#PA_SPR_KENN_3"] = "SET {0}=0 WHERE {0} IS NULL";
                diValues["PARTNER#PA_STAAT"] = "SET {0}=0 WHERE {0} IS NULL";
                diValues["PARTNER#PA_STATUS"] = "SET {0}=7 WHERE {0} IS NULL";
                diValues["PARTNER#PA_TYP"] = "SET {0}=0 WHERE {0} IS NULL";
                diValues["PARTNER#PA_ZIVILSTAND"] = "SET {0}=0 WHERE {0} IS NULL";
                diValues["PARTNER#PENSUM"] = "SET {0}=0 WHERE {0} IS NULL";
                diValues["PARTNER#PLATZIERUNG_VH"] = "SET {0}=0 WHERE {0} IS NULL";
                diValues["PARTNER#UNT_DAUER"] = "SET {0}=0 WHERE {0} IS NULL";
                // 121 is the number the other branch writes into PASSATIONEN.OBJ_TYP_NR.
                diValues["PASS_DETAILS#OBJ_TYP_PASS"] = "SET {0}=121 WHERE {0} IS NULL";
                diValues["PASSATIONEN#SORTIER_NR"] = "SET {0}=0 WHERE {0} IS NULL";
                diValues["PASSATIONEN#STATUS"] = "SET {0}=1 WHERE {0} IS NULL";
                diValues["PFLEGEPLATZ#SORTIER_NR"] = "SET {0}=0 WHERE {0} IS NULL";
                diValues["PFLEGEPLATZ#STATUS"] = "SET {0}=1 WHERE {0} IS NULL";
                diValues["PLATZIER_STATGR#PRIO"] = "SET {0}=0 WHERE {0} IS NULL";
                diValues["PLATZIER_STELLE#PRIORITAET"] = "SET {0}=0 WHERE {0} IS NULL";
                diValues["PLATZIERST_ART#PRIO"] = "SET {0}=0 WHERE {0} IS NULL";
                diValues["PLAUSI_ABHFELD#PRIO"] = "SET {0}=0 WHERE {0} IS NULL";
                diValues["PLAUSI_FENSTER#PRIO"] = "SET {0}=0 WHERE {0} IS NULL";
                diValues["PLAUSI_KOMBIFELD#PRIO"] = "SET {0}=0 WHERE {0} IS NULL";
                diValues["PLAUSI_MUSSFELD#PRIO"] = "SET {0}=0 WHERE {0} IS NULL";
                diValues["PRAESENZ#SORTIER_NR"] = "SET {0}=0 WHERE {0} IS NULL";
                diValues["PRAESENZ#STATUS"] = "SET {0}=1 WHERE {0} IS NULL";
                diValues["PTM_KONTO_TYP#PRIO"] = "SET {0}=0 WHERE {0} IS NULL";
                diValues["REV_VERM_TEXT#PRIO"] = "SET {0}=0 WHERE {0} IS NULL";
                diValues["RUECKERSTATT#SORTIER_NR"] = "SET {0}=0 WHERE {0} IS NULL";
                diValues["SAD_DTA_BJ#PRIO"] = "SET {0}=0 WHERE {0} IS NULL";
                diValues["SCHRITT_BESCHR#PRIO"] = "SET {0}=0 WHERE {0} IS NULL";
                diValues["SCHRITT_DEF#PRIO"] = "SET {0}=0 WHERE {0} IS NULL";
                diValues["SCHRITT_STATUS#PRIO"] = "SET {0}=0 WHERE {0} IS NULL";
                diValues["SK_BUCH#SORTIER_NR"] = "SET {0}=0 WHERE {0} IS NULL";
                diValues["SOZIALVERS#ABTR_GESUCH"] = "SET {0}=0 WHERE {0} IS NULL";
                diValues["SOZIALVERS#BESCHAEFT_PROG"] = "SET {0}=0 WHERE {0} IS NULL";
                diValues["SOZIALVERS#BILLAG_GRATIS"] = "SET {0}=0 WHERE {0} IS NULL";
                diValues["SOZIALVERS#LEISTUNGS_ART"] = "SET {0}=0 WHERE {0} IS NULL";
                diValues["SOZIALVERS#PERIODE"] = "SET {0}=0 WHERE {0} IS NULL";
                diValues["SOZIALVERS#SORTIER_NR"] = "SET {0}=0 WHERE {0} IS NULL";
                diValues["SOZIALVERS#STATUS"] = "SET {0}=1 WHERE {0} IS NULL";
                diValues["SOZIALVERS#SV_CODE_1"] = "SET {0}=0 WHERE {0} IS NULL";
                diValues["SOZIALVERS#SV_CODE_2"] = "SET {0}=0 WHERE {0} IS NULL";
                diValues["SOZIALVERS#SV_CODE_3"] = "SET {0}=0 WHERE {0} IS NULL";
                diValues["STEUERSATZ_ATTR#PRIORITAET"] = "SET {0}=0 WHERE {0} IS NULL";
                diValues["SUBSIDIARITAET#SORTIER_NR"] = "SET {0}=0 WHERE {0} IS NULL";
                diValues["SUCHTBERAT#SORTIER_NR"] = "SET {0}=0 WHERE {0} IS NULL";
                diValues["TAB_EINTRAG#BFS_CODE"] = "SET {0}=0 WHERE {0} IS NULL";
                diValues["TAB_EINTRAG#MAND_HERK"] = "SET {0}=0 WHERE {0} IS NULL";
                diValues["TAB_EINTRAG#MUT_USER"] = "SET {0}=0 WHERE {0} IS NULL";
                diValues["TAB_EINTRAG#TAB_EINTR_AF"] = "SET {0}=0 WHERE {0} IS NULL";
                // TAB_EINTR_LEN is the only key whose default is 3.
                diValues["TAB_EINTRAG#TAB_EINTR_LEN"] = "SET {0}=3 WHERE {0} IS NULL";
                diValues["TAB_VERZEICHNIS#IMPORT_FELD"] = "SET {0}=0 WHERE {0} IS NULL";
                diValues["TAB_VERZEICHNIS#MAND_HERK"] = "SET {0}=0 WHERE {0} IS NULL";
                diValues["TAB_VERZEICHNIS#MODUL_UNABH"] = "SET {0}=0 WHERE {0} IS NULL";
                diValues["TAB_VERZEICHNIS#MUT_USER"] = "SET {0}=0 WHERE {0} IS NULL";
                diValues["UNTERSTUETZUNG#SORTIER_NR"] = "SET {0}=0 WHERE {0} IS NULL";
                diValues["UNTERSTUETZUNG#STATUS"] = "SET {0}=1 WHERE {0} IS NULL";
                diValues["VATERSCH_REG#SORTIER_NR"] = "SET {0}=0 WHERE {0} IS NULL";
                diValues["VERFAHR_SCHR#SORTIER_NR"] = "SET {0}=0 WHERE {0} IS NULL";
                diValues["VERFUEG_STRUK#PRIORITAET"] = "SET {0}=0 WHERE {0} IS NULL";
                diValues["VERFUEGUNG#SORTIER_NR"] = "SET {0}=0 WHERE {0} IS NULL";
                diValues["VERLUSTSCHEIN#SORTIER_NR"] = "SET {0}=0 WHERE {0} IS NULL";
                // 28 is the number the other branch writes into VERMOEGEN.OBJ_TYP_NR.
                diValues["VERM_BETRAG#OBJ_TYP_VERM"] = "SET {0}=28 WHERE {0} IS NULL";
                diValues["VERMOEGEN#SORTIER_NR"] = "SET {0}=0 WHERE {0} IS NULL";
                diValues["VERMOEGEN#STATUS"] = "SET {0}=1 WHERE {0} IS NULL";
                diValues["VERS_VERTRAG#IPV_ANGERECH_AB"] = "SET {0}=0 WHERE {0} IS NULL";
                diValues["VERS_VERTRAG#IPV_BETRAG"] = "SET {0}=0 WHERE {0} IS NULL";
                diValues["VERS_VERTRAG#IPV_JAHR"] = "SET {0}=0 WHERE {0} IS NULL";
                diValues["VERS_VERTRAG#KANT_PR_SUB"] = "SET {0}=0 WHERE {0} IS NULL";
                diValues["VERS_VERTRAG#KORRESPONDENZ"] = "SET {0}=0 WHERE {0} IS NULL";
                diValues["VERS_VERTRAG#LEIST_AUFSCH"] = "SET {0}=0 WHERE {0} IS NULL";
                diValues["VERS_VERTRAG#LEISTUNGSEMPF"] = "SET {0}=0 WHERE {0} IS NULL";
                diValues["VERS_VERTRAG#MONAT_KKZUS"] = "SET {0}=0 WHERE {0} IS NULL";
                diValues["VERS_VERTRAG#MONAT_PRAEMIE"] = "SET {0}=0 WHERE {0} IS NULL";
                diValues["VERS_VERTRAG#PRAEMIENZAHLER"] = "SET {0}=0 WHERE {0} IS NULL";
                diValues["VERS_VERTRAG#SORTIER_NR"] = "SET {0}=0 WHERE {0} IS NULL";
                diValues["VERS_VERTRAG#STATUS"] = "SET {0}=1 WHERE {0} IS NULL";
                diValues["VERWANDTENUNT#SORTIER_NR"] = "SET {0}=0 WHERE {0} IS NULL";
                diValues["DALDERIO_RODEL#SORTIER_NR"] = "SET {0}=0 WHERE {0} IS NULL";
                diValues["VW_KONTO#AUSB_NACH_FIBU_UEB"] = "SET {0}=0 WHERE {0} IS NULL";
                diValues["VW_KONTO#FIBU_EFFEKTIV"] = "SET {0}=0 WHERE {0} IS NULL";
                diValues["VW_KONTO#KTO_ABST_JN"] = "SET {0}=0 WHERE {0} IS NULL";
                diValues["VW_KONTO#NICHT_AN_FIBU"] = "SET {0}=0 WHERE {0} IS NULL";
                diValues["VW_KONTO#PRIO"] = "SET {0}=0 WHERE {0} IS NULL";
                diValues["VW_KONTO#SAP_VM_JN"] = "SET {0}=0 WHERE {0} IS NULL";
                diValues["VW_KONTO#VW_KTO_SM_AMT"] = "SET {0}=0 WHERE {0} IS NULL";
                diValues["VW_KONTO#VW_KTO_STAT"] = "SET {0}=7 WHERE {0} IS NULL";
                diValues["WHERE_ZUSATZ_VAR#PRIO"] = "SET {0}=0 WHERE {0} IS NULL";
                diValues["ZAHL_EINGANG#BUCH_PAKET_NR"] = "SET {0}=0 WHERE {0} IS NULL";
                diValues["ZAHL_EINGANG#BUCH_SS_LOG_NR"] = "SET {0}=0 WHERE {0} IS NULL";
                diValues["ZAHL_EINGANG#BUCH_SS_NR"] = "SET {0}=0 WHERE {0} IS NULL";
                diValues["ZAHL_EINGANG#KTO_NR_INT"] = "SET {0}=0 WHERE {0} IS NULL";
                diValues["ZAHL_EINGANG#ZE_BETRAG"] = "SET {0}=0 WHERE {0} IS NULL";
                diValues["ZAHL_EINGANG#ZE_PTT_MIKNR"] = "SET {0}=0 WHERE {0} IS NULL";
                diValues["ZAHL_EINGANG#ZE_PTT_TNNR"] = "SET {0}=0 WHERE {0} IS NULL";
                diValues["ZAHL_EINGANG#ZE_STAT"] = "SET {0}=0 WHERE {0} IS NULL";
                diValues["ZAHL_EINGANG#ZE_ZTART"] = "SET {0}=0 WHERE {0} IS NULL";
                diValues["ZGB_MASSNAHME#ARTIKEL"] = "SET {0}=0 WHERE {0} IS NULL";
                diValues["ZGB_MASSNAHME#BEENDIGUNG"] = "SET {0}=0 WHERE {0} IS NULL";
                diValues["ZGB_MASSNAHME#HAUPTMASSNAHME"] = "SET {0}=0 WHERE {0} IS NULL";
                // ZGB_MASSNAHME.OBJ_TYP_UEB defaults to 120, the number the other branch writes
                // into BERPER_MASS.
                diValues["ZGB_MASSNAHME#OBJ_TYP_UEB"] = "SET {0}=120 WHERE {0} IS NULL";
                diValues["ZIEL_DEFINITION#EVAL_WERT"] = "SET {0}=0 WHERE {0} IS NULL";
                diValues["ZIEL_DEFINITION#GRUND"] = "SET {0}=0 WHERE {0} IS NULL";
                // 1214 is the number the other branch writes into ZIEL_EVAL.OBJ_TYP_NR.
                diValues["ZIEL_DEFINITION#OBJ_TYP_UEB"] = "SET {0}=1214 WHERE {0} IS NULL";
                diValues["ZIEL_DEFINITION#PRIO"] = "SET {0}=0 WHERE {0} IS NULL";
                diValues["ZIEL_DEFINITION#THEMA"] = "SET {0}=0 WHERE {0} IS NULL";
                diValues["ZIEL_EVAL#KEINE_ZIELV"] = "SET {0}=0 WHERE {0} IS NULL";
                diValues["ZIEL_EVAL#KEINE_ZIELV_GR_AND"] = "SET {0}=0 WHERE {0} IS NULL";
                diValues["ZIEL_EVAL#KEINE_ZIELV_GRUND"] = "SET {0}=0 WHERE {0} IS NULL";
                diValues["ZIEL_EVAL#SORTIER_NR"] = "SET {0}=0 WHERE {0} IS NULL";
                diValues["ZIEL_HANDL_SCHR#PRIO"] = "SET {0}=0 WHERE {0} IS NULL";
                diValues["ZIEL_HANDL_SCHR#WIRKUNG_CODE"] = "SET {0}=0 WHERE {0} IS NULL";
                diValues["ZIEL_HANDL_SCHR#ZU_ERL_DURCH"] = "SET {0}=0 WHERE {0} IS NULL";
                diValues["ZIEL_VEREINBAR#SORTIER_NR"] = "SET {0}=0 WHERE {0} IS NULL";
                diValues["ZT_ART#PRIO"] = "SET {0}=0 WHERE {0} IS NULL";
                // Last null-fill key. A key added anywhere in this branch is applied by the loop
                // below without further changes, and its table belongs in the list at the top so
                // that its triggers are off during the update.
                diValues["ZT_BS_BEZ#PRIO"] = "SET {0}=0 WHERE {0} IS NULL";
            }

            // The total is now the number of entries, with one PerformStep each: 46 in OBJ_TYP_NR
            // mode.
            InitProgress(diValues.Count);
            // Each entry runs and commits on its own, so a failure midway leaves the earlier
            // columns already updated. Every fragment matches only rows that still need the
            // change, so on a rerun after such a failure the completed statements match no rows.
            foreach (KeyValuePair<string, string> de in diValues)
            {
                // Each key must hold a '#' with the table before it and the column after it. A key
                // without one would leave a single element, and the PerformStep call would throw
                // IndexOutOfRangeException. These lines run before the try, outside the catch that
                // switches triggers back on.
                string[] strTabCol = de.Key.Split(new char[] { '#' });
                // The fragment is passed on unchanged; no column name is put into it here.
                string strFormat = de.Value;
                // The caption names table and column and is reported before the transaction opens.
                // After a failure it identifies the entry that failed.
                PerformStep("Set Default: " + strTabCol[0] + "/" + strTabCol[1]);
                try
                {
                    // One transaction per entry, so Rollback in the catch undoes no more than this
                    // one column update.
                    PALDataBaseHandler.BeginTransaction();

                    // FindColumn takes table and column as separate strings. Its PIsValid flag
                    // decides below between updating and logging the column as not found.
                    DBUpdaterColumn oDefValue = FindColumn(PALDataBaseHandler, strTabCol[0], strTabCol[1]);
                    if (oDefValue.PIsValid)
                    {
                        // UpdateFormat receives the fragment with {0} still in it. If {0} is
                        // replaced by the column name, ABRECH_ART#PRIO becomes SET PRIO=0 WHERE
                        // PRIO IS NULL.
                        oDefValue.UpdateFormat(strFormat);
                    }
                    else
                    {
                        // The arguments go column first and table second, matching {0} for the
                        // column and {1} for the table, so the message still reads table then
                        // column. A missing column does not throw, so the run continues with the
                        // next entry.
                        LoggerIG.Info(this, "Set Defaults: Table: {1} / Column: {0} not found.", strTabCol[1], strTabCol[0]);
                    }

                    // Commit also runs in the not-found case and closes a transaction that made no
                    // change. Every BeginTransaction in this loop is therefore matched by a Commit
                    // or a Rollback.
                    PALDataBaseHandler.Commit();
                }
                catch (Exception oError)
                {
                    // Only this entry's update is undone; entries committed earlier keep their new
                    // values.
                    PALDataBaseHandler.Rollback();
                    // The first pass finished for every table before this loop started, so the
                    // full list is switched back on rather than liDisabled. Example: a failure on
                    // ABRECH_ART#PRIO switches the triggers of all 193 tables back on, each in its
                    // own transaction, before the error is rethrown.
                    EnableTriggers(liTabelle);
                    // The rethrow skips the last pass, because EnableTriggers has already switched
                    // the tables back on.
                    throw oError;
                }
            }

            // The table list is walked again in the same order. Triggers switched off in the first
            // pass are switched back on here, unless a failure already did so earlier.
            InitProgress(liTabelle.Count);
            // Each table is switched back on in its own transaction, and this loop has no
            // EnableTriggers fallback. If table n fails, the tables before it are on and
            // committed, table n is rolled back, and the tables after it stay off when the
            // exception reaches the caller.
            foreach (string strTabelle in liTabelle)
            {
                // Reported before the transaction opens, so after a failure the last caption names
                // the table whose triggers stayed off.
                PerformStep("Enable Trigger: " + strTabelle);

                try
                {
                    // A fresh transaction per table keeps one table's failure from undoing the
                    // tables already switched back on in this pass.
                    PALDataBaseHandler.BeginTransaction();

                    // Passing false switches the triggers back on; EnableTriggers makes the same
                    // call.
                    FindTable(PALDataBaseHandler, strTabelle).DisableTriggers(false);

                    // Once committed, this table is back in its normal state whatever happens to
                    // later tables.
                    PALDataBaseHandler.Commit();
                }
                catch (Exception oError)
                {
                    // Unlike the first pass, this catch logs nothing before Rollback; the error
                    // reaches the caller only through the rethrow.
                    PALDataBaseHandler.Rollback();
                    throw oError;
                }
                finally
                {
                }
            }
        }

        /// <summary>
        /// Used only from the catch blocks above. It switches triggers back on for each table in
        /// pTabellen in turn, each in its own transaction. A failure on one table is logged and
        /// rolled back without stopping the rest. The caught errors are not rethrown, so the
        /// caller's own rethrow carries the error that started the cleanup.
        /// </summary>
        private void EnableTriggers(List<string> pTabellen)
        {
            // Tables are handled in the order given; an empty list, as when the first table of the
            // first pass fails, makes the call do nothing.
            foreach (string strTabelle in pTabellen)
            {
                try
                {
                    // A separate transaction per table lets the tables that succeed commit even
                    // when another one fails.
                    PALDataBaseHandler.BeginTransaction();
                    // Same call as in the last pass of SetDefaults: false switches the triggers
                    // on.
                    FindTable(PALDataBaseHandler, strTabelle).DisableTriggers(false);
                    // Each success is committed at once, so a later failure in this loop cannot
                    // undo it.
                    PALDataBaseHandler.Commit();
                }
                catch (Exception oEnableError)
                {
                    // Logging comes before Rollback, as in the first pass, so the failure is
                    // recorded even if Rollback throws.
                    LoggerIG.FatalEx(this, oEnableError);
                    // After the rollback the loop goes on to the next table. A table that failed
                    // here keeps its triggers switched off.
                    PALDataBaseHandler.Rollback();
                }
            }
        }
        #endregion
    }
}
