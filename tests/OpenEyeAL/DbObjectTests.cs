/*
 * Reads and writes module entities through their own static and instance methods and checks the
 * outcome with plain SQL through DataBaseFactory. All tests share one database name; NewHandler
 * empties the five tables the tests write and clears the four entity caches, so a test sees
 * neither rows nor cached entities left by another. Because xUnit builds a new instance for each
 * test and disposes it afterwards, Dispose clears the caches again once each test ends. Tables
 * outside that list, such as TAB_EINTRAG, are cleared inside the test that fills them. The Oracle
 * test needs no database: it uses a handler on an address where no Oracle server answers.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using Ch.Norrolix.DBLayer;
using Ch.Norrolix.OpenEyeAL.DbObjects;
using Ch.Norrolix.Services;
using Ch.QuaroRa;
using Xunit;

namespace Enterprise.Tests.OpenEyeAL
{
    /// <summary>
    /// Module entities (professions, staff group defaults, queries, rights) read and written through
    /// their own SQL against the SQL Server stand-in that .ci/test starts.
    /// </summary>
    public class DbObjectTests : IDisposable
    {
        /// <summary>
        /// One name for the whole class; tests in one xUnit class run one after another, and
        /// NewHandler's deletes are what separate them.
        /// </summary>
        private static readonly string CDatabase = "DO" + Guid.NewGuid().ToString("N").Substring(0, 12);

        /// <summary>
        /// A handler on this class's database, with empty BFS_BERUFE, MA_GRP_BEZ, ABFRAGE and
        /// BERECHTIGUNG and Kompetenzen tables.
        /// </summary>
        private static ALDataBaseHandler NewHandler()
        {
            ALDataBaseHandler handler = ALStandIn.NewHandler(CDatabase);
            // Only these tables are emptied; a test that writes to any other table must clear it
            // itself.
            foreach (string table in new[] { "BFS_BERUFE", "MA_GRP_BEZ", "ABFRAGE", "BERECHTIGUNG", "Kompetenzen" })
                DataBaseFactory.ExecuteCommand(handler, "delete from " + table);
            // Cleared after the deletes, so entities cached by an earlier test cannot stand in for
            // rows that are now gone.
            ClearCaches();
            return handler;
        }

        private static void ClearCaches()
        {
            ALBfsBerufeBase.ClearCache();
            ALMaGrpBezBase.ClearCache();
            ALAbfrageBase.ClearCache();
            ALKompetenzenBase.ClearCache();
        }

        public void Dispose()
        {
            // Keeps cached entities from this class's database out of later tests in other
            // classes.
            ClearCaches();
        }

        [Fact]
        public void ProfessionsGoneFromTheSourceClientAreDeletedInTheTargetClient()
        {
            ALDataBaseHandler handler = NewHandler();
            // Client 0 has profession 1 "Schreiner"; client 5 has 1 "Tischler" and 2 "Wagner".
            DataBaseFactory.ExecuteCommand(handler, "insert into BFS_BERUFE (BERUF_NR, BEZ_M, MANDANT) values (1, 'Schreiner', 0)");
            DataBaseFactory.ExecuteCommand(handler, "insert into BFS_BERUFE (BERUF_NR, BEZ_M, MANDANT) values (1, 'Tischler', 5)");
            DataBaseFactory.ExecuteCommand(handler, "insert into BFS_BERUFE (BERUF_NR, BEZ_M, MANDANT) values (2, 'Wagner', 5)");

            // Copying client 0 onto client 5 must delete profession 2, which client 0 lacks, and
            // overwrite profession 1's name with "Schreiner".
            ALBfsBerufe.UpdateBfsBerufe(0, 5);

            Assert.Equal(1, DataBaseFactory.GetScalar(handler, "select count(*) from BFS_BERUFE where MANDANT = 5"));
            Assert.Equal("Schreiner", DataBaseFactory.GetResult(handler, "select BEZ_M from BFS_BERUFE where MANDANT = 5 and BERUF_NR = 1").GetString("BEZ_M", null));
        }

        [Fact]
        public void OnlyTheUsersDefaultStaffGroupCountsAsDefault()
        {
            ALDataBaseHandler handler = NewHandler();
            ALStandIn.AsClient0(() =>
            {
                // The user number is bound as a parameter, so the row belongs to whichever user
                // LoginUser reports; the row names staff group 7 with DEF_DO_GRP 1.
                IDbCommand cmd = DataBaseFactory.CreateTextCommand(handler, "insert into MA_GRP_BEZ (MA_GRP_BEZ_NR, PA_NUMMER, MA_GRP_NR, MANDANT, MODUL, DEF_DO_GRP) values (1, @pPaNummer, 7, 0, 0, 1)");
                DataBaseFactory.AddInputParameter(cmd, handler, "pPaNummer", SqlDbType.Int, -1, LoginUser.PUserInfo.PBenutzerID);
                Assert.Equal(1, DataBaseFactory.ExecuteCommand(handler, cmd));

                ALMaGruppe standard = new ALMaGruppe();
                standard.PMaGrpNrKey = 7;
                ALMaGruppe andere = new ALMaGruppe();
                andere.PMaGrpNrKey = 8;

                // Group 7 has the user's row; group 8 has none and must not count as default.
                Assert.True(standard.IsDefaultForUser(LoginUser.PUserInfo));
                Assert.False(andere.IsDefaultForUser(LoginUser.PUserInfo));
            });
        }

        [Fact]
        public void AThousandStaffGroupKeysOnOracleStayInTheCallersList()
        {
            // No Oracle server runs here: the first batch's query fails after its keys were taken.
            DataBaseHandler oracle = new DataBaseHandler(new ConnectionStringHandler("Data Source=127.0.0.1;User ID=test;Password=test", ConnectionStringHandler.DataBaseType.Oracle));
            // Both entity bases get the same list handling test.
            foreach (Action<List<string>> getIn in new Action<List<string>>[] {
                pKeys => ALMaGruppeBase.GetIn(oracle, "MA_GRP_NR", pKeys, false),
                pKeys => ALMaGrpBezBase.GetIn(oracle, "MA_GRP_NR", pKeys, false) })
            {
                // Keys "1" to "1000" as strings, one fresh list per pass.
                List<string> keys = Enumerable.Range(1, 1000).Select(i => i.ToString()).ToList();
                // Record.Exception catches the expected connection failure so the assert below
                // still runs; the exception itself is not examined.
                Record.Exception(() => ALStandIn.AsClient0(() => getIn(keys)));
                // Whatever the batching does internally, the caller's list must still hold all
                // 1000 keys.
                Assert.Equal(1000, keys.Count);
            }
        }

        [Fact]
        public void AQueryNoticesWhenItsRowWasChangedInTheDatabase()
        {
            ALDataBaseHandler handler = NewHandler();
            DataBaseFactory.ExecuteCommand(handler, "insert into ABFRAGE (ABFRAGE_NR_INT, ABFRAGEBEZ, MANDANT, MODUL) values (3, 'Offene Faelle', 0, 0)");
            DataBaseFactory.ExecuteCommand(handler, "insert into ABFRAGE (ABFRAGE_NR_INT, ABFRAGEBEZ, MANDANT, MODUL) values (4, 'Alle Faelle', 0, 0)");
            ALAbfrage abfrage = new ALAbfrage();
            abfrage.PAbfrageNrInt = 3;
            // The row's version value as read now; HasNewerVersion compares against it.
            abfrage.PRowid = (byte[])DataBaseFactory.GetDataTableForCmd(handler, "select rowid from ABFRAGE where ABFRAGE_NR_INT = 3").Rows[0][0];

            // Row 4 also exists, so the check must look at row 3 alone; unchanged, it reports
            // nothing newer.
            Assert.False(abfrage.HasNewerVersion(handler));

            DataBaseFactory.ExecuteCommand(handler, "update ABFRAGE set ABFRAGEBEZ = 'Erledigte Faelle' where ABFRAGE_NR_INT = 3");
            // The update changes row 3's version value, so the stored one is now outdated.
            Assert.True(abfrage.HasNewerVersion(handler));
        }

        [Fact]
        public void RightsAreReadWithoutATargetTable()
        {
            ALDataBaseHandler handler = NewHandler();
            DataBaseFactory.ExecuteCommand(handler, "insert into BERECHTIGUNG (BER_NR, OBJ_NAME, FUNK_NR, MANDANT, MODUL) values (1, 'Dossier', 2, 0, 0)");

            // The null second argument is the case the test name covers; rights come back in the
            // first table of the DataSet.
            DataSet result = ALStoredProcCallBase.ALe0032GetAll(handler, null);

            Assert.Equal("Dossier", result.Tables[0].Rows[0]["OBJ_NAME"]);
        }

        [Fact]
        public void AnAmountFindsTheCompetenceWhoseFinancialRangeHoldsIt()
        {
            ALDataBaseHandler handler = NewHandler();
            DataBaseFactory.ExecuteCommand(handler, "insert into Kompetenzen (KompetenzID, OrgaStrukturNr, PartnerNr, StellenBez, FinanzellesVisum, VonCHF, BisCHF, Mandant, Modul) values (1, 2, 3, 'Leitung', 1, 0, 1000, 0, 0)");
            // Ranges 0 to 1000 and 0 to 100: an amount of 500 lies only in the first.
            DataBaseFactory.ExecuteCommand(handler, "insert into Kompetenzen (KompetenzID, OrgaStrukturNr, PartnerNr, StellenBez, FinanzellesVisum, VonCHF, BisCHF, Mandant, Modul) values (2, 2, 4, 'Sachbearbeitung', 1, 0, 100, 0, 0)");

            ALKompetenzenSet result = ALKompetenzenBase.ALuGetKompetenzenByKriterien(handler, 0, 0, 0, "", 0, 0, 1, 500, 0, 0, 0);

            // Assert.Single fails if "Sachbearbeitung" is also returned.
            Assert.Equal("Leitung", Assert.Single(result.PTable.Rows.Cast<DataRow>())["StellenBez"]);
        }

        [Fact]
        public void TheInstituteCodeOfTheAlMbCatalogueIsTheAlInstitute()
        {
            ALDataBaseHandler handler = NewHandler();
            // TAB_EINTRAG is not among NewHandler's tables, so directory 50 is cleared here.
            DataBaseFactory.ExecuteCommand(handler, "delete from TAB_EINTRAG where TAB_VERZ_NR = 50");
            // Catalogues (directory 50): code 1 social assistance, code 2 AL/MB.
            DataBaseFactory.ExecuteCommand(handler, "insert into TAB_EINTRAG (TAB_EINTR_NR, TAB_EINTR_SPR_CD, TAB_VERZ_NR, MANDANT, MODUL, TAB_EINTR_CD, TAB_EINTR_BEZ) values (5001, 1, 50, 0, 0, '1', 'SH')");
            DataBaseFactory.ExecuteCommand(handler, "insert into TAB_EINTRAG (TAB_EINTR_NR, TAB_EINTR_SPR_CD, TAB_VERZ_NR, MANDANT, MODUL, TAB_EINTR_CD, TAB_EINTR_BEZ) values (5002, 1, 50, 0, 0, '2', 'AL/MB')");
            // Cleared so the code lookup reads the two entries just inserted.
            ALTabEintragBase.ClearCache();
            ALGemeinden gemeinde = new ALGemeinden();
            gemeinde.PInstitutSh = "1234";
            gemeinde.PInstitutAl = "5678";

            // The AL catalogue picks PInstitutAl: "5678" comes back zero-padded to six characters,
            // "005678", not the SH value "1234".
            ALStandIn.AsClient0(() => Assert.Equal("005678", gemeinde.PBfsInstitutCode(ALTabEintrag.PBfsKatalogALMB)));
        }

        [Fact]
        public void ADocumentNumberThatCannotBeDrawnIsAnErrorNotANumber()
        {
            // Called for the database setup and the cache clearing it performs.
            NewHandler();
            // Cleared so NextNr reads the counter table rather than a cached counter.
            ALNummeratorDokBase.ClearCache();

            // NUMMERATOR_DOK holds no counter for the prefix 'p'.
            Assert.ThrowsAny<Exception>(() => ALNummeratorDok.NextNr("p"));
        }
    }
}
