using System;
using System.Data;
using System.IO;
using Ch.Norrolix.DBLayer;
using Ch.Norrolix.DBLayer.Updater;
using Ch.Norrolix.OpenEyeAL.Common;
using Ch.Norrolix.OpenEyeAL.DbObjects;
using Ch.QuaroRa;
using Xunit;

namespace Enterprise.Tests.DBLayer
{
    /// <summary>
    /// Export of a table to an XML file and its import back (DataBaseExportImport through the
    /// module's ALDataBaseExportImport), against the SQL Server stand-in that .ci/test starts. The
    /// file is written as BackupAll writes it (Export, then WriteExport with a path) and read in as
    /// the updater's data update reads its ALDaten.xml (DBUpdaterBase.UpdateDatas: a release import
    /// in one transaction, without dialogs).
    /// </summary>
    public class ExportImportTests
    {
        private static readonly string CDatabase = "EI" + Guid.NewGuid().ToString("N").Substring(0, 12);

        private static void SaveInit(DataBaseHandler pHandler, string pSchluessel, string pWert)
        {
            ALInit init = new ALInit();
            init.FillKey(pSchluessel, 0, 0);
            init.PWert = pWert;
            Assert.Equal(1, init.Save(pHandler));
        }

        private static string Wert(DataBaseHandler pHandler, string pSchluessel)
        {
            IDbCommand cmd = DataBaseFactory.CreateTextCommand(pHandler, "select WERT from INIT where SCHLUESSEL=@pKey");
            DataBaseFactory.AddInputParameter(cmd, pHandler, "pKey", SqlDbType.VarChar, 100, pSchluessel);
            return DataBaseFactory.GetResult(pHandler, cmd).GetString("WERT", null);
        }

        /// <summary>
        /// An INIT table with just two rows.
        /// </summary>
        private static ALDataBaseHandler NewInitTable()
        {
            ALDataBaseHandler handler = Enterprise.Tests.OpenEyeAL.ALStandIn.NewHandler(CDatabase);
            DataBaseFactory.ExecuteCommand(handler, "delete from INIT");
            SaveInit(handler, "Farbe", "rot");
            SaveInit(handler, "Groesse", "gross");
            ALCacheClearer.ClearAllCaches();
            return handler;
        }

        /// <summary>
        /// After the export one value changes, one row goes and one comes.
        /// </summary>
        private static void ChangeAfterExport(DataBaseHandler pHandler)
        {
            DataBaseFactory.ExecuteCommand(pHandler, "update INIT set WERT='blau' where SCHLUESSEL='Farbe'");
            DataBaseFactory.ExecuteCommand(pHandler, "delete from INIT where SCHLUESSEL='Groesse'");
            SaveInit(pHandler, "Neu", "x");
            ALCacheClearer.ClearAllCaches();
        }

        /// <summary>
        /// As DBUpdaterBase.UpdateDatas imports a data file: the project's importer, a release
        /// import in one transaction, the tables flagged never-update excluded.
        /// </summary>
        private static DataBaseExportImport ImportAsUpdater(string pFile, params string[] pNeverUpdate)
        {
            DataSet dsData = new DataSet();
            dsData.ReadXml(pFile, XmlReadMode.ReadSchema);
            DataBaseExportImport import = new DBUpdaterProject().GetImporter("AL");
            Assert.IsType<ALDataBaseExportImport>(import);
            import.PIsReleaseImport = true;
            import.PSummeryWithCommit = false;
            import.PSuppressLogging = true;
            import.PDataBaseHandler.PreDataUpdater();
            bool doCommit = false;
            try
            {
                import.PDataBaseHandler.PSuspendCommit = false;
                import.PDataBaseHandler.BeginTransaction();
                import.PDataBaseHandler.PSuspendCommit = true;
                foreach (string table in pNeverUpdate)
                    import.AddToExcludeFromImport(table);
                import.StartImport(dsData, new DataSet());
                import.PDataBaseHandler.PSuspendCommit = false;
                import.PDataBaseHandler.Commit();
                doCommit = true;
            }
            finally
            {
                import.PDataBaseHandler.PostDataUpdater(doCommit);
            }
            Assert.True(import.PStatusOK, import.PStatus + ": " + import.PReturnStatus.PMessage);
            return import;
        }

        [Fact]
        public void ExportedRowsAreWrittenToAnXmlFileAndImportedBack()
        {
            ALDataBaseHandler handler = NewInitTable();
            string file = Path.Combine(Path.GetTempPath(), "ALDaten" + Guid.NewGuid().ToString("N") + ".xml");
            try
            {
                ALDataBaseExportImport export = new ALDataBaseExportImport();
                export.Export(new string[] { "INIT" });
                Assert.Contains("gross", export.WriteExport(file));
                Assert.True(File.Exists(file));
                ChangeAfterExport(handler);

                ImportAsUpdater(file);

                // INIT was exported in full, so the row that came after the export goes again.
                Assert.Equal("rot", Wert(handler, "Farbe"));
                Assert.Equal("gross", Wert(handler, "Groesse"));
                Assert.Equal(2, DataBaseFactory.GetScalar(handler, "select count(*) from INIT"));
            }
            finally
            {
                File.Delete(file);
            }
        }

        [Fact]
        public void ATableFlaggedNeverUpdateKeepsItsRows()
        {
            ALDataBaseHandler handler = NewInitTable();
            string file = Path.Combine(Path.GetTempPath(), "ALDaten" + Guid.NewGuid().ToString("N") + ".xml");
            try
            {
                ALDataBaseExportImport export = new ALDataBaseExportImport();
                export.Export(new string[] { "INIT" });
                export.WriteExport(file);
                ChangeAfterExport(handler);

                ImportAsUpdater(file, "INIT");

                Assert.Equal("blau", Wert(handler, "Farbe"));
                Assert.Equal("x", Wert(handler, "Neu"));
                Assert.Equal(2, DataBaseFactory.GetScalar(handler, "select count(*) from INIT"));
            }
            finally
            {
                File.Delete(file);
            }
        }

        [Fact]
        public void TheOrderOfAnImporterWithOneTableIsThatTable()
        {
            ALDataBaseExportImport import = new ALDataBaseExportImport();
            import.PAllTables.Clear();
            import.PAllTables.Add("INIT");

            Assert.True(System.Threading.Tasks.Task.Run(() => import.SortTables()).Wait(10000), "SortTables did not end");
            Assert.Equal(new object[] { "INIT" }, import.PTableOrderList.ToArray());
        }
    }
}
