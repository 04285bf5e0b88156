using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Text;
using Ch.Norrolix.OpenEyeAL.Common;
using Ch.Norrolix.Services;
using Ch.Norrolix.DBLayer;
using Ch.Norrolix.OpenEyeAL.DbObjects;
using Ch.QuaroRa;
using Xunit;

namespace Enterprise.Tests.OpenEyeAL
{
    /// <summary>
    /// A module entity through its own Save, GetById and SQL (ALStoredProcCallBase) against the SQL
    /// Server stand-in that .ci/test starts. The module's ALDataBaseHandler reads its connection from
    /// the keys OpenEyeDBConnection and OpenEyeDataBaseType (RuntimeInfoIG.PDDBConn/PDDBType).
    /// </summary>
    public class EntityDbTests
    {
        private static readonly string CDatabase = "AL" + Guid.NewGuid().ToString("N").Substring(0, 12);

        [Fact]
        public void PostLaenderCodeIsCreatedReadUpdatedUnderTheRowidCheckAndDeleted()
        {
            ALDataBaseHandler handler = ALStandIn.NewHandler(CDatabase);

            ALPostLaenderCode neu = new ALPostLaenderCode();
            neu.Fill(1, "CH", 7, 1, 1);
            neu.PPLZFormat = "9999";
            Assert.Equal(1, neu.Save(handler));
            Assert.False(neu.PIsNew);
            Assert.Equal(8, neu.PRowID.Length);

            ALPostLaenderCodeBase.ClearCache();
            ALPostLaenderCode gelesen = ALPostLaenderCodeBase.GetById(handler, "ch");
            Assert.NotNull(gelesen);
            Assert.Equal(7, gelesen.PLandTextID);
            Assert.True(gelesen.PPLZFormatCheckBooleanValue);
            Assert.Equal("9999", gelesen.PPLZFormat);

            // A second copy still holding the row as it was read.
            ALPostLaenderCode veraltet = gelesen.CloneEntity(false);
            veraltet.PIsNew = false;
            veraltet.PRowID = gelesen.PRowID;

            gelesen.PPLZFormat = "99999";
            Assert.Equal(1, gelesen.Save(handler));
            Assert.NotEqual(veraltet.PRowID, gelesen.PRowID);
            Assert.Equal("99999", DataBaseFactory.GetResult(handler, "select PLZFormat from PostLaenderCodes").GetString("PLZFormat", null));

            // The stale copy's update is refused by the rowid in its where clause.
            veraltet.PPLZFormat = "0000";
            Assert.ThrowsAny<Exception>(() => veraltet.Save(handler));
            Assert.Equal("99999", DataBaseFactory.GetResult(handler, "select PLZFormat from PostLaenderCodes").GetString("PLZFormat", null));

            gelesen.PIsToDelete = true;
            Assert.Equal(1, gelesen.Save(handler));
            Assert.Equal(0, DataBaseFactory.GetScalar(handler, "select count(*) from PostLaenderCodes"));
        }

        [Fact]
        public void AFailedDateUpdateWithoutAHandlerLeavesNoTransactionOpen()
        {
            ALDataBaseHandler handler = ALStandIn.NewHandler(CDatabase);
            int open = DataBaseConnectionCollection.FindTransHandlers(handler).Count;

            // A date SQL Server cannot hold makes the update fail.
            ALBildobjekt bild = new ALBildobjekt();
            bild.PBildObjektNrKey = 1;
            Assert.ThrowsAny<Exception>(() => bild.SetMDate(null, DateTime.MinValue));

            // Later work on this thread without a handler would join a transaction left open.
            Assert.Equal(open, DataBaseConnectionCollection.FindTransHandlers(handler).Count);
        }

        [Fact]
        public void ALServicesAnswersThroughTheModulesServiceInterfaceFoundInOpenEyeAL()
        {
            ALDataBaseHandler handler = ALStandIn.NewHandler(CDatabase);
            // ALTextverz's own insert first draws its number from NUMMERATOR and INIT; the row goes in directly.
            IDbCommand cmd = DataBaseFactory.CreateTextCommand(handler, "insert into TEXTVERZ (MANDANT, TEXT_NR, SPRACHE, MODUL, TEXT_INH, MAND_HERK) values (0, @pTextNr, 1, 0, @pText, 0)");
            DataBaseFactory.AddInputParameter(cmd, handler, "pTextNr", SqlDbType.Int, -1, 4711);
            DataBaseFactory.AddInputParameter(cmd, handler, "pText", SqlDbType.VarChar, 50, "Adresse");
            Assert.Equal(1, DataBaseFactory.ExecuteCommand(handler, cmd));

            // In the program the production folder is the one of the exe (bin/) unless the setting
            // ProdFolderPath names another; the test runner starts elsewhere, so the setting names bin/.
            string bin = Path.GetDirectoryName(typeof(ALServiceInterface).Assembly.Location);
            ConfigurationBase.PInstance.PProdFolder = new DirectoryInfo(bin);
            try
            {
                Assert.Equal(Path.Combine(bin, "OpenEyeAL.dll"), AssemblyHandler.PInstance.GetAssemblyPath("ALdll"));

                IALTextverz found = ALServices.GetTextverz(4711, 1, 0, 0);
                Assert.IsType<ALServiceInterface>(ALServices.PHelper.PService);
                Assert.IsType<ALTextverz>(found);
                Assert.Equal("Adresse", ((ALTextverz)found).PTextInh);
                Assert.Null(ALServices.GetTextverz(4712, 1, 0, 0));
            }
            finally
            {
                ConfigurationBase.PInstance.PProdFolder = null;
            }
        }
    }
}
