/*
 * Tests saves of staff groups (ALMaGruppe) and org units (ALOrgaStruktur) whose labels live in
 * TEXTVERZ. Each test starts from NewHandler, which empties the six tables and clears the entity
 * caches, so rows and cached entities from an earlier test cannot leak in. Groups are saved
 * through ALMaGruppeBO with their texts added as sub objects, and org units through their own
 * SaveOrgaStruk, each inside ALStandIn.AsClient0. Results are then checked with direct SQL rather
 * than through the cached entities. xUnit creates a new instance of the class for each test and
 * disposes it afterwards, so Dispose clears the caches once more after every test.
 */
using System;
using System.Data;
using Ch.Norrolix.DBLayer;
using Ch.Norrolix.OpenEyeAL.Business;
using Ch.Norrolix.OpenEyeAL.DbObjects;
using Ch.Norrolix.Services;
using Ch.QuaroRa;
using Xunit;

namespace Enterprise.Tests.OpenEyeAL
{
    /// <summary>
    /// Staff groups and org units saved with their texts (TEXTVERZ, numbered from NUMMERATOR),
    /// against the SQL Server stand-in that .ci/test starts.
    /// </summary>
    public class GroupTextTests : IDisposable
    {
        /// <summary>
        /// The name is "GT" plus the first 12 hex digits of a new GUID, 14 characters in all.
        /// Because the field is static, every test of the class shares one database, and ALStandIn
        /// runs the schema script only on the first NewHandler call for it.
        /// </summary>
        private static readonly string CDatabase = "GT" + Guid.NewGuid().ToString("N").Substring(0, 12);
        /// <summary>
        /// A handler on this class's database, with empty TEXTVERZ, NUMMERATOR, INIT, APP_SPRACHE (no
        /// rows: the default languages), MA_GRUPPE and ORGA_STRUKTUR tables.
        /// </summary>
        private static ALDataBaseHandler NewHandler()
        {
            ALDataBaseHandler handler = ALStandIn.NewHandler(CDatabase);
            // The table names come from each entity's TableInfo, so the deletes follow whatever
            // table name the entity class carries.
            Entity.TableInfo[] tables = { ALTextverzBase.GetTableInfo(), ALNummeratorBase.GetTableInfo(), ALInitBase.GetTableInfo(),
                ALAppSpracheBase.GetTableInfo(), ALMaGruppeBase.GetTableInfo(), ALOrgaStrukturBase.GetTableInfo() };
            foreach (Entity.TableInfo table in tables)
                DataBaseFactory.ExecuteCommand(handler, "delete from " + table.PTableName);
            // Cleared after the deletes, so that an entity cached from a row that is now gone is
            // not served to the next test.
            ClearCaches();
            return handler;
        }

        /// <summary>
        /// Only the text, group and org unit caches are cleared; these are the entity types the
        /// tests read back through GetById.
        /// </summary>
        private static void ClearCaches()
        {
            ALTextverzBase.ClearCache();
            ALMaGruppeBase.ClearCache();
            ALOrgaStrukturBase.ClearCache();
        }

        /// <summary>
        /// The entities cached here are not left to other test classes.
        /// </summary>
        public void Dispose()
        {
            ClearCaches();
        }

        /// <summary>
        /// Builds an unsaved text under client 0 and module 0. Its text number key is left unset,
        /// so the save has to assign it; the first test checks that the number comes back greater
        /// than 0.
        /// </summary>
        private static ALTextverz NewText(int pSprache, string pText)
        {
            ALTextverz text = new ALTextverz();
            text.PMandantKey = 0;
            text.PModulKey = 0;
            text.PSpracheKey = pSprache;
            text.PTextInh = pText;
            return text;
        }

        /// <summary>
        /// Writes a text row straight into TEXTVERZ with MAND_HERK 0, bypassing ALTextverz's own
        /// insert and its number drawing, and asserts that exactly one row was written.
        /// </summary>
        private static void InsertText(DataBaseHandler pHandler, int pTextNr, int pSprache, string pText)
        {
            IDbCommand cmd = DataBaseFactory.CreateTextCommand(pHandler, "insert into TEXTVERZ (MANDANT, TEXT_NR, SPRACHE, MODUL, TEXT_INH, MAND_HERK) values (0, @pTextNr, @pSprache, 0, @pText, 0)");
            DataBaseFactory.AddInputParameter(cmd, pHandler, "pTextNr", SqlDbType.Int, -1, pTextNr);
            DataBaseFactory.AddInputParameter(cmd, pHandler, "pSprache", SqlDbType.Int, -1, pSprache);
            DataBaseFactory.AddInputParameter(cmd, pHandler, "pText", SqlDbType.VarChar, 50, pText);
            Assert.Equal(1, DataBaseFactory.ExecuteCommand(pHandler, cmd));
        }

        [Fact]
        public void AStaffGroupIsSavedWithItsTextsUnderOneTextNumber()
        {
            ALDataBaseHandler handler = NewHandler();
            ALMaGruppe gruppe = new ALMaGruppe();
            gruppe.PMandantKey = 0;
            gruppe.PModulKey = 0;
            gruppe.PPrio = 1;
            ALTextverz deutsch = NewText(1, "Sekretariat");
            ALTextverz franz = NewText(3, "Secretariat");
            // Both language texts go in as sub objects of the group's BO. The assertions below
            // expect them to share one drawn number, and expect the group to store that number.
            ALMaGruppeBO bo = new ALMaGruppeBO();
            bo.PALMaGruppe = gruppe;
            bo.AddSubDbObject(deutsch);
            bo.AddSubDbObject(franz);

            // Saved without warnings, as ALServiceInterface.UpdateMaGruppe saves a group.
            ALStandIn.AsClient0(() => Assert.True(bo.Save(true)));

            // Read from the entity after the save, so the save must write the drawn number back
            // into each sub object.
            int textNr = deutsch.PTextNrKey;
            Assert.True(textNr > 0);
            Assert.Equal(textNr, franz.PTextNrKey);
            Assert.True(gruppe.PMaGrpNrKey > 0);
            // MA_GRP_BEZ holds the text number, not the text itself.
            Assert.Equal(textNr, DataBaseFactory.GetScalar(handler, "select MA_GRP_BEZ from MA_GRUPPE where MA_GRP_NR = " + gruppe.PMaGrpNrKey));
            Assert.Equal("Sekretariat", DataBaseFactory.GetResult(handler, "select TEXT_INH from TEXTVERZ where SPRACHE = 1 and TEXT_NR = " + textNr).GetString("TEXT_INH", null));
            Assert.Equal("Secretariat", DataBaseFactory.GetResult(handler, "select TEXT_INH from TEXTVERZ where SPRACHE = 3 and TEXT_NR = " + textNr).GetString("TEXT_INH", null));
        }

        [Fact]
        public void DeletingAStaffGroupDeletesItsTexts()
        {
            ALDataBaseHandler handler = NewHandler();
            // Group 7 points at text number 8811 through MA_GRP_BEZ; the 8812 row inserted below
            // is the control that must survive the delete.
            DataBaseFactory.ExecuteCommand(handler, "insert into MA_GRUPPE (MA_GRP_NR, PRIO, MA_GRP_BEZ, MANDANT, MODUL) values (7, 1, 8811, 0, 0)");
            InsertText(handler, 8811, 1, "Sekretariat");
            InsertText(handler, 8811, 3, "Secretariat");
            InsertText(handler, 8812, 1, "Leitung");   // another group's text

            ALMaGruppe gruppe = ALMaGruppeBase.GetById(handler, 7, 0, 0);
            gruppe.PIsToDelete = true;
            ALMaGruppeBO bo = new ALMaGruppeBO();
            bo.PALMaGruppe = gruppe;

            ALStandIn.AsClient0(() => Assert.True(bo.Save(true)));

            // After the save only the 8812 row remains, so deleting the group removed both
            // language rows of its own number and nothing else.
            Assert.Equal(0, DataBaseFactory.GetScalar(handler, "select count(*) from MA_GRUPPE"));
            Assert.Equal(8812, DataBaseFactory.GetScalar(handler, "select TEXT_NR from TEXTVERZ"));
            Assert.Equal(1, DataBaseFactory.GetScalar(handler, "select count(*) from TEXTVERZ"));
        }

        [Fact]
        public void SavingATextOfAnotherClientKeepsItsTranslations()
        {
            ALDataBaseHandler handler = NewHandler();
            InsertText(handler, 8811, 1, "Sekretariat");
            InsertText(handler, 8811, 3, "Secretariat");

            // Edited by a user logged in to client 5: the texts stay those of client 0.
            ALStandIn.AsClient0(() =>
            {
                // Set inside AsClient0, whose finally block restores the original client along
                // with module and language afterwards.
                LoginUser.PUserInfo.PMandant = 5;
                ALTextverzBO bo = new ALTextverzBO();
                // The text is read with client 0 in its key, even though the logged-in client is
                // now 5.
                bo.PALTextverz = ALTextverzBase.GetById(handler, 0, 8811, 1, 0);
                bo.PALTextverz.PTextInh = "Kanzlei";
                Assert.True(bo.Save(true));
            });

            // The German text changes, the French one is untouched, and the count shows that no
            // second language-3 row was added under any client.
            Assert.Equal("Kanzlei", DataBaseFactory.GetResult(handler, "select TEXT_INH from TEXTVERZ where SPRACHE = 1 and TEXT_NR = 8811").GetString("TEXT_INH", null));
            Assert.Equal("Secretariat", DataBaseFactory.GetResult(handler, "select TEXT_INH from TEXTVERZ where SPRACHE = 3 and TEXT_NR = 8811").GetString("TEXT_INH", null));
            Assert.Equal(1, DataBaseFactory.GetScalar(handler, "select count(*) from TEXTVERZ where SPRACHE = 3"));
        }

        [Fact]
        public void ANewOrgUnitGetsANewText()
        {
            ALDataBaseHandler handler = NewHandler();
            // A new unit with no number of its own; its label is given only as text, with no text
            // number.
            ALOrgaStruktur einheit = new ALOrgaStruktur();
            einheit.PMandantKey = 0;
            einheit.POsBezCodeText = "Informatik";

            // The new text is saved on a connection of its own while the unit's save is open.
            ALStandIn.AsClient0(() => Assert.True(einheit.SaveOrgaStruk()));

            // The text row is looked up by its content because its number is drawn during the
            // save; NotNull shows the text was written.
            object textNr = DataBaseFactory.GetScalar(handler, "select TEXT_NR from TEXTVERZ where TEXT_INH = 'Informatik'");
            Assert.NotNull(textNr);
            // POsNrKey is read after the save, so the save assigned the unit's number, and
            // OS_BEZ_CODE must equal the drawn text number.
            Assert.Equal(textNr, DataBaseFactory.GetScalar(handler, "select OS_BEZ_CODE from ORGA_STRUKTUR where OS_NR = " + einheit.POsNrKey));
        }

        [Fact]
        public void RenamingAnOrgUnitRewritesItsText()
        {
            ALDataBaseHandler handler = NewHandler();
            // Unit 5 points at text 8811 through OS_BEZ_CODE.
            DataBaseFactory.ExecuteCommand(handler, "insert into ORGA_STRUKTUR (OS_NR, OS_BEZ_CODE, MANDANT) values (5, 8811, 0)");
            InsertText(handler, 8811, 1, "Buchhaltung");

            ALStandIn.AsClient0(() =>
            {
                // Renamed as a screen does: the label text edited on the unit, then SaveOrgaStruk.
                ALOrgaStruktur einheit = ALOrgaStrukturBase.GetById(handler, 5, 0);
                // The label is resolved from TEXTVERZ, here from the language-1 row inserted
                // above.
                Assert.Equal("Buchhaltung", einheit.POsBezCodeText);
                einheit.POsBezCodeText = "Finanzen";
                Assert.True(einheit.SaveOrgaStruk());
            });

            // The text is rewritten in place under the same number, and the unit still references
            // 8811, so no new text number was drawn.
            Assert.Equal("Finanzen", DataBaseFactory.GetResult(handler, "select TEXT_INH from TEXTVERZ where TEXT_NR = 8811 and SPRACHE = 1").GetString("TEXT_INH", null));
            Assert.Equal(8811, DataBaseFactory.GetScalar(handler, "select OS_BEZ_CODE from ORGA_STRUKTUR"));
        }
    }
}
