/*
 * Tests code-table entries of directory 130, saved and deleted through a container ALTabEintragBO
 * that holds one child BO per row. NewTables empties the tables and registers modules 0, 1 and 2
 * of client 0 and module 1 of client 1. It also writes directory 130 either as module-bound or as
 * module-independent. Rows built by NewEintrag are wrapped by Container, then validated and saved
 * inside ALStandIn.AsClient0. The assertions read back with SQL to check three things: the
 * language siblings (3 French and 2 Italian, derived with " (fr)" and " (it)"), the copies in the
 * client's other modules for module-independent directories, and what happens to client 0's
 * PARTNER.PA_SEX_CD references on delete or renumbering.
 */
using System;
using System.Data;
using System.Reflection;
using Ch.Norrolix.DBLayer;
using Ch.Norrolix.OpenEyeAL.Business;
using Ch.Norrolix.OpenEyeAL.Common;
using Ch.Norrolix.OpenEyeAL.DbObjects;
using Ch.QuaroRa;
using Xunit;

namespace Enterprise.Tests.OpenEyeAL
{
    /// <summary>
    /// Code-table entries (ALTabEintragBO) saved and deleted as the table compare screen
    /// (ALTabAbgleichDialog) does: one ALTabEintragBO per row in a container BO, validated and saved.
    /// Against the SQL Server stand-in that .ci/test starts; client and module 0 are logged in.
    /// </summary>
    public class TabEintragTests
    {
        /// <summary>
        /// The name is "TE" plus 12 hex digits of a new GUID; being static, it gives every test of
        /// the class the same database.
        /// </summary>
        private static readonly string CDatabase = "TE" + Guid.NewGuid().ToString("N").Substring(0, 12);
        // Directory 130 is the sex code: DomaenenRepair maps it to PARTNER.PA_SEX_CD.
        private const int CTabVerz = 130;
        /// <summary>
        /// Static, so PARTNER is created only once per run in the shared database; a second create
        /// table on SQL Server would fail because the table already exists.
        /// </summary>
        private static bool partnerDa;

        /// <summary>
        /// Empty TAB_EINTRAG and TAB_VERZEICHNIS, the modules 0, 1, 2 of client 0 and 1 of client 1,
        /// and a PARTNER table with the column that stores directory 130's entry numbers.
        /// </summary>
        private static ALDataBaseHandler NewTables(bool pModulUnabh)
        {
            ALDataBaseHandler handler = ALStandIn.NewHandler(CDatabase);
            // PARTNER is the person module's table, not in this module's schema.
            if (!partnerDa)
                DataBaseFactory.ExecuteCommand(handler, "create table PARTNER (PA_NR int not null, MANDANT int not null, PA_SEX_CD int null)");
            partnerDa = true;
            // PARTNER is emptied like the module's own tables, so references inserted by one test
            // do not carry over to the next.
            foreach (string table in new string[] { "TAB_EINTRAG", "TAB_VERZEICHNIS", "MODUL", "PARTNER" })
                DataBaseFactory.ExecuteCommand(handler, "delete from " + table);
            // Each pair is client, module: three modules of client 0 and one of client 1. The copy
            // tests use this to show that only the saving client's modules receive copies.
            foreach (int[] modul in new int[][] { new int[] { 0, 0 }, new int[] { 0, 1 }, new int[] { 0, 2 }, new int[] { 1, 1 } })
                Insert(handler, "insert into MODUL (MANDANT, MODUL) values (@p0, @p1)", modul[0], modul[1]);
            // Directory 130 in German for client 0, module 0. MODUL_UNABH is written as 1 or 0
            // from the flag and decides whether its entries are copied into the other modules.
            Insert(handler, "insert into TAB_VERZEICHNIS (TAB_VERZ_NR, TAB_VERZ_SPR_CD, MANDANT, MODUL, TAB_VERZ_BEZ, MODUL_UNABH) values (@p0, 1, 0, 0, 'Geschlecht', @p1)", CTabVerz, pModulUnabh ? 1 : 0);
            // Cleared after the rows change, so cached entries, directories and modules from a
            // previous test are not read back.
            ALTabEintragBase.ClearCache();
            ALTabVerzeichnisBase.ClearCache();
            ALModulBase.ClearCache();
            return handler;
        }

        private static void Insert(DataBaseHandler pHandler, string pSql, params int[] pValues)
        {
            IDbCommand cmd = DataBaseFactory.CreateTextCommand(pHandler, pSql);
            for (int i = 0; i < pValues.Length; i++)
                DataBaseFactory.AddInputParameter(cmd, pHandler, "p" + i, SqlDbType.Int, -1, pValues[i]);
            Assert.Equal(1, DataBaseFactory.ExecuteCommand(pHandler, cmd));
        }

        private static object Scalar(DataBaseHandler pHandler, string pSql)
        {
            return DataBaseFactory.GetScalar(pHandler, pSql);
        }

        /// <summary>
        /// Built by concatenation from int arguments only, with client fixed to 0; it reads one
        /// designation by number, language code and module.
        /// </summary>
        private static string Bez(DataBaseHandler pHandler, int pNr, int pSprache, int pModul)
        {
            return DataBaseFactory.GetResult(pHandler, "select TAB_EINTR_BEZ from TAB_EINTRAG where TAB_EINTR_NR = " + pNr + " and TAB_EINTR_SPR_CD = " + pSprache
                + " and MANDANT = 0 and MODUL = " + pModul).GetString("TAB_EINTR_BEZ", null);
        }

        /// <summary>
        /// A new German row as the screen's grid holds it: number, directory, code and designation.
        /// </summary>
        private static ALTabEintrag NewEintrag(int pNr, string pCd, string pBez)
        {
            // Only number, directory, code and designation are set; the tests saving such a row
            // under AsClient0 find it stored as German in module 0.
            ALTabEintrag eintrag = new ALTabEintrag();
            eintrag.PTabEintrNrKey = pNr;
            eintrag.PTabVerzNr = CTabVerz;
            eintrag.PTabEintrCd = pCd;
            eintrag.PTabEintrBez = pBez;
            return eintrag;
        }

        /// <summary>
        /// The screen's GetBusinessObject: one ALTabEintragBO per row in a container BO.
        /// </summary>
        private static ALTabEintragBO Container(params ALTabEintrag[] pEintraege)
        {
            // The outer BO carries no entry of its own; each row gets a child BO added with
            // AddToContainer, and validation and saving go through the container.
            ALTabEintragBO container = new ALTabEintragBO();
            foreach (ALTabEintrag eintrag in pEintraege)
            {
                ALTabEintragBO bo = new ALTabEintragBO();
                bo.PALTabEintrag = eintrag;
                container.AddToContainer(bo);
            }
            return container;
        }

        private static void Save(params ALTabEintrag[] pEintraege)
        {
            ALTabEintragBO bo = Container(pEintraege);
            // The cast picks the Validate overload that takes a MessageProviderHandler, for a null
            // argument.
            Assert.True(bo.Validate((Ch.Norrolix.Windows.Common.MessageProviderHandler)null));
            // PMessagesString is the assertion message, so a failed save shows the BO's messages
            // in the test output.
            Assert.True(bo.Save(), bo.PMessages.PMessagesString);
        }

        [Fact]
        public void SavingAnEntrySavesItAsGermanWithItsFrenchAndItalianSiblings()
        {
            ALDataBaseHandler handler = NewTables(false);
            ALStandIn.AsClient0(() => Save(NewEintrag(12, "2", "Ledig")));

            // Three rows for number 12, one per language, all sharing code 2 and the TAB_EINTR_AF
            // and TAB_EINTR_STATUS values checked here.
            Assert.Equal(3, Scalar(handler, "select count(*) from TAB_EINTRAG where TAB_EINTR_NR = 12 and TAB_EINTR_CD = '2' and TAB_EINTR_AF = 2 and TAB_EINTR_STATUS = '1'"));
            Assert.Equal("Ledig", Bez(handler, 12, 1, 0));
            // Siblings are derived from the German designation: "Ledig" becomes "Ledig (fr)" in
            // language 3 and "Ledig (it)" in language 2.
            Assert.Equal("Ledig (fr)", Bez(handler, 12, 3, 0));
            Assert.Equal("Ledig (it)", Bez(handler, 12, 2, 0));
        }

        [Fact]
        public void TheSiblingsOfAnotherModulesEntryStayInThatModule()
        {
            ALDataBaseHandler handler = NewTables(false);
            // German rows of entry 12 in modules 1 and 2 only; module 0 has none.
            foreach (int modul in new int[] { 1, 2 })
                Insert(handler, "insert into TAB_EINTRAG (TAB_EINTR_NR, TAB_EINTR_SPR_CD, TAB_VERZ_NR, MANDANT, MODUL, TAB_EINTR_CD, TAB_EINTR_BEZ) values (12, 1, @p0, 0, @p1, '2', 'Ledig')", CTabVerz, modul);
            ALStandIn.AsClient0(() =>
            {
                // The modules' rows as ALTabAbgleichDialog changes them: each one's text, saved together.
                ALTabEintrag modul1 = ALTabEintragBase.GetById(null, 12, 1, 0, 1);
                // The two keys differ only in their last argument, the module the row sits in.
                ALTabEintrag modul2 = ALTabEintragBase.GetById(null, 12, 1, 0, 2);
                modul1.PTabEintrBez = "Ledig 1";
                modul2.PTabEintrBez = "Ledig 2";
                Save(modul1, modul2);
            });

            // Each module's siblings are derived from that module's own new designation and
            // created in that module.
            Assert.Equal("Ledig 1 (fr)", Bez(handler, 12, 3, 1));
            Assert.Equal("Ledig 2 (it)", Bez(handler, 12, 2, 2));
            // Neither save put a row into the logged-in module 0.
            Assert.Equal(0, Scalar(handler, "select count(*) from TAB_EINTRAG where MODUL = 0"));
        }

        [Fact]
        public void AnEntryWithoutDesignationIsRefused()
        {
            ALDataBaseHandler handler = NewTables(false);
            ALStandIn.AsClient0(() =>
            {
                // Validate alone already refuses the empty designation.
                Assert.False(Container(NewEintrag(12, "2", "")).Validate((Ch.Norrolix.Windows.Common.MessageProviderHandler)null));
                // A second container checks that Save on its own also refuses the row and leaves
                // an error-level message.
                ALTabEintragBO bo = Container(NewEintrag(12, "2", ""));
                Assert.False(bo.Save());
                Assert.True(bo.PMessages.PHasErrorLevelAndHigherMessages);
            });
            // Neither refusal wrote any row.
            Assert.Equal(0, Scalar(handler, "select count(*) from TAB_EINTRAG"));
        }

        [Fact]
        public void DeletingAReferencedEntryWarnsThenDeletesItsSiblingsAndSetsTheReferencesToMinusOne()
        {
            ALDataBaseHandler handler = NewTables(false);
            // Partner 1 of client 0 references entry 12, and partner 2 of client 1 references the
            // same number.
            Insert(handler, "insert into PARTNER (PA_NR, MANDANT, PA_SEX_CD) values (1, 0, @p0)", 12);
            Insert(handler, "insert into PARTNER (PA_NR, MANDANT, PA_SEX_CD) values (2, 1, @p0)", 12);   // another client's
            ALStandIn.AsClient0(() =>
            {
                Save(NewEintrag(12, "2", "Ledig"));
                // Cleared so that GetById reads the saved row from the table.
                ALTabEintragBase.ClearCache();

                ALTabEintrag eintrag = ALTabEintragBase.GetById(handler, 12, 1, 0, 0);
                eintrag.PIsToDelete = true;
                ALTabEintragBO bo = Container(eintrag);
                // The first OK shows the warning; the second one deletes.
                Assert.False(bo.Validate((Ch.Norrolix.Windows.Common.MessageProviderHandler)null));
                // The messages are all below error level: Validate returns false on a warning
                // alone, and Save then goes through.
                Assert.True(bo.PMessages.PHasMessages);
                Assert.False(bo.PMessages.PHasErrorLevelAndHigherMessages);
                Assert.True(bo.Save(), bo.PMessages.PMessagesString);
            });
            // All three language rows are gone. Client 0's reference is set to -1, and client 1's
            // keeps 12.
            Assert.Equal(0, Scalar(handler, "select count(*) from TAB_EINTRAG"));
            Assert.Equal(-1, Scalar(handler, "select PA_SEX_CD from PARTNER where PA_NR = 1"));
            Assert.Equal(12, Scalar(handler, "select PA_SEX_CD from PARTNER where PA_NR = 2"));
        }

        [Fact]
        public void AnEntryOfAModuleIndependentDirectoryIsCopiedIntoTheClientsOtherModules()
        {
            ALDataBaseHandler handler = NewTables(true);
            ALStandIn.AsClient0(() => Save(NewEintrag(12, "2", "Ledig")));

            // Three languages in each of the client's three modules, none in the other client's.
            Assert.Equal(9, Scalar(handler, "select count(*) from TAB_EINTRAG where TAB_EINTR_NR = 12 and MANDANT = 0"));
            Assert.Equal(3, Scalar(handler, "select count(distinct MODUL) from TAB_EINTRAG"));
            // The copy in module 2 carries the same designations as the saved row.
            Assert.Equal("Ledig", Bez(handler, 12, 1, 2));
            Assert.Equal("Ledig (fr)", Bez(handler, 12, 3, 2));
        }

        [Fact]
        public void SavingAnEntryAgainRefreshesItsCopiesInTheOtherModules()
        {
            ALDataBaseHandler handler = NewTables(true);
            ALStandIn.AsClient0(() =>
            {
                Save(NewEintrag(12, "2", "Ledig"));
                ALTabEintragBase.ClearCache();

                // The screen's grid holds the rows of the directory in the module, every language.
                ALTabEintrag eintrag = null;
                // The query returns every language row of directory 130 for client 0, module 0,
                // and the loop keeps the German one (language code 1).
                foreach (ALTabEintrag zeile in ALTabEintragBase.QueryByTabVerzNrMandantModul(handler, CTabVerz, 0, 0, new string[0]).PEntities)
                    if (zeile.PTabEintrSprCdKey == 1)
                        eintrag = zeile;
                // German and French are edited while Italian is left as it was.
                eintrag.PTabEintrBez = "ledig";
                eintrag.PTabEintrBezFranz = "célibataire";
                Save(eintrag);
            });
            // Still 9 rows, so the second save updated the copies instead of adding more.
            Assert.Equal(9, Scalar(handler, "select count(*) from TAB_EINTRAG"));
            // Module 1's copy takes the new German and French texts, and its Italian keeps the
            // derived "Ledig (it)".
            Assert.Equal("ledig", Bez(handler, 12, 1, 1));
            Assert.Equal("célibataire", Bez(handler, 12, 3, 1));
            Assert.Equal("Ledig (it)", Bez(handler, 12, 2, 1));
        }

        [Fact]
        public void DeletingAnEntryOfAModuleIndependentDirectoryDeletesItsCopiesInTheOtherModules()
        {
            ALDataBaseHandler handler = NewTables(true);
            ALStandIn.AsClient0(() =>
            {
                // Entry 13 is the control: it is saved alongside 12 and must keep all its copies.
                Save(NewEintrag(12, "2", "Ledig"), NewEintrag(13, "3", "Verheiratet"));
                ALTabEintragBase.ClearCache();

                ALTabEintrag eintrag = ALTabEintragBase.GetById(handler, 12, 1, 0, 0);
                eintrag.PIsToDelete = true;
                Assert.True(Container(eintrag).Save());
            });
            // Deleting entry 12 in module 0 removed all nine of its rows across modules and
            // languages, while entry 13's nine rows stay.
            Assert.Equal(0, Scalar(handler, "select count(*) from TAB_EINTRAG where TAB_EINTR_NR = 12"));
            Assert.Equal(9, Scalar(handler, "select count(*) from TAB_EINTRAG where TAB_EINTR_NR = 13"));
        }

        [Fact]
        public void AModuleIndependentDirectoryIsCopiedWithItsSiblingsAndEntriesIntoTheClientsOtherModules()
        {
            // Directory 130 is module-bound here; the module independence under test belongs to
            // the new directory 131.
            ALDataBaseHandler handler = NewTables(false);
            ALStandIn.AsClient0(() =>
            {
                ALTabVerzeichnis verz = new ALTabVerzeichnis();
                verz.PTabVerzNrKey = 131;
                verz.PTabVerzBez = "Zivilstand";
                verz.PModulUnabhBooleanValue = true;
                ALTabVerzeichnisBO bo = new ALTabVerzeichnisBO();
                bo.PALTabVerzeichnis = verz;
                ALTabEintrag eintrag = NewEintrag(20, "1", "Ledig");
                // Set to 0 so the directory save has to attach the entry; the check at the end
                // expects it under 131.
                eintrag.PTabVerzNr = 0;
                bo.AddSubDbObject(eintrag);
                Assert.True(bo.Save(), bo.PMessages.PMessagesString);
            });
            // Three languages in each of the client's three modules, none in the other client's.
            Assert.Equal(9, Scalar(handler, "select count(*) from TAB_VERZEICHNIS where TAB_VERZ_NR = 131 and MANDANT = 0"));
            // The directory's French label is derived like the entries' labels, and it appears in
            // module 2's copy.
            Assert.Equal("Zivilstand (fr)", DataBaseFactory.GetResult(handler, "select TAB_VERZ_BEZ from TAB_VERZEICHNIS where TAB_VERZ_NR = 131 and TAB_VERZ_SPR_CD = 3 and MODUL = 2")
                .GetString("TAB_VERZ_BEZ", null));
            // The entry is attached to the directory and copied with it.
            Assert.Equal(9, Scalar(handler, "select count(*) from TAB_EINTRAG where TAB_EINTR_NR = 20 and TAB_VERZ_NR = 131 and MANDANT = 0"));
        }

        [Fact]
        public void DroppingAnEntryOntoAnotherRenumbersTheClientsReferences()
        {
            ALDataBaseHandler handler = NewTables(false);
            // Partners 1 (client 0) and 2 (client 1) reference 12, and partner 3 references 13 as
            // a control.
            Insert(handler, "insert into PARTNER (PA_NR, MANDANT, PA_SEX_CD) values (1, 0, @p0)", 12);
            Insert(handler, "insert into PARTNER (PA_NR, MANDANT, PA_SEX_CD) values (2, 1, @p0)", 12);   // another client's
            Insert(handler, "insert into PARTNER (PA_NR, MANDANT, PA_SEX_CD) values (3, 0, @p0)", 13);
            ALStandIn.AsClient0(() =>
            {
                Save(NewEintrag(12, "2", "Ledig"), NewEintrag(13, "3", "Verheiratet"));
                ALTabEintragBase.ClearCache();

                // As the screen's drop does: entry 15 replaces entry 12, which goes to the delete
                // list, and the number change 12 -> 15 rides on the last row that is not deleted.
                ALTabEintrag alt = ALTabEintragBase.GetById(handler, 12, 1, 0, 0);
                alt.PIsToDelete = true;
                ALTabEintrag neu = NewEintrag(15, "2", "Ledig");
                // neu is passed first, ahead of the deleted alt.
                ALTabEintragBO bo = Container(neu, alt);
                // The constructor is non-public and is called through reflection; the first three
                // arguments are the old number 12, the new number 15 and directory 130.
                object change = Activator.CreateInstance(typeof(DomaenenRepairTabNumberToChange), BindingFlags.Instance | BindingFlags.NonPublic, null,
                    new object[] { 12, 15, CTabVerz, 0, 1 }, null);
                // Set on the container's first ALTabEintragBO sub object, the row that is not
                // deleted.
                typeof(ALTabEintragBO).GetProperty("PTabEintrChange", BindingFlags.Instance | BindingFlags.NonPublic)
                    .SetValue(bo.GetSubObjects(typeof(ALTabEintragBO))[0], change, null);
                // Entry 12 is still referenced: the first OK shows the warning, the second one saves.
                Assert.False(bo.Validate((Ch.Norrolix.Windows.Common.MessageProviderHandler)null));
                Assert.True(bo.Save(), bo.PMessages.PMessagesString);
            });
            // Only client 0's reference to 12 is renumbered to 15; client 1's stays 12, and the
            // reference to 13 is untouched.
            Assert.Equal(15, Scalar(handler, "select PA_SEX_CD from PARTNER where PA_NR = 1"));
            Assert.Equal(12, Scalar(handler, "select PA_SEX_CD from PARTNER where PA_NR = 2"));
            Assert.Equal(13, Scalar(handler, "select PA_SEX_CD from PARTNER where PA_NR = 3"));
            Assert.Equal(0, Scalar(handler, "select count(*) from TAB_EINTRAG where TAB_EINTR_NR = 12"));
            // Three language rows for 15 and none for 12; the directory is module-bound, so there
            // are no copies in other modules.
            Assert.Equal(3, Scalar(handler, "select count(*) from TAB_EINTRAG where TAB_EINTR_NR = 15"));
        }

        [Fact]
        public void SavingWithoutWarningsDeletesAReferencedEntryAtOnce()
        {
            ALDataBaseHandler handler = NewTables(false);
            Insert(handler, "insert into PARTNER (PA_NR, MANDANT, PA_SEX_CD) values (1, 0, @p0)", 12);
            ALStandIn.AsClient0(() =>
            {
                Save(NewEintrag(12, "2", "Ledig"));
                ALTabEintragBase.ClearCache();

                ALTabEintrag eintrag = ALTabEintragBase.GetById(handler, 12, 1, 0, 0);
                eintrag.PIsToDelete = true;
                ALTabEintragBO bo = Container(eintrag);
                // The reference gives only a warning, which a save without warnings goes past.
                Assert.True(bo.Save(true), bo.PMessages.PMessagesString);
            });
            // Save(true) goes straight past the warning: the rows are gone and the reference is
            // set to -1, with no Validate round first.
            Assert.Equal(0, Scalar(handler, "select count(*) from TAB_EINTRAG"));
            Assert.Equal(-1, Scalar(handler, "select PA_SEX_CD from PARTNER where PA_NR = 1"));
        }
    }
}
