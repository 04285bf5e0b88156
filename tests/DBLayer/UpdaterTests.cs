using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using Ch.Norrolix.DBLayer;
using Ch.Norrolix.DBLayer.Updater;
using System.Reflection;
using Ch.QuaroRa;
using Xunit;

namespace Enterprise.Tests.DBLayer
{
    /// <summary>
    /// The schema updater against the SQL Server stand-in: an AL project reads AL_DBSchema.xml from
    /// the updater folder (a DataSet of sysobjects, syscolumns, sysindexes, sysindexkeys and systypes,
    /// as DBUpdaterFunctions.ExportSchema writes it), and its objects are checked in DoUpdate's order:
    /// the tables first, then the other objects by create priority.
    /// </summary>
    public class UpdaterTests
    {
        private const string CTable = "UPD_KUNDE";

        /// <summary>
        /// The two key names are the ones the tests fill through SetToConfig ("mssql" under the
        /// type key, the connection string under the connection key). A handler built on this
        /// configuration therefore reaches the test database only after those keys are set.
        /// </summary>
        private class UpdaterConfiguration : ConfigurationBase
        {
            public UpdaterConfiguration()
                : base("UpdTestDataBaseType", "UpdTestDBConnection")
            {
            }
        }

        /// <summary>
        /// Builds a DataSet shaped like the SQL Server catalog, with rows linked by id: sysobjects
        /// id 10 is the table, and the syscolumns, sysindexes and sysindexkeys rows carry id 10. A
        /// sysindexkeys row (id, indid, colid, keyno) places column colid in index indid. For
        /// example, (10, 2, 2, 1) puts colid 2, NAME, first in IX_UPD_KUNDE_NAME. With pWithOrt
        /// false, NAME has prec 50 and there is no ORT. With true, NAME has prec 80, and ORT (colid
        /// 3) is added with its index at indid 3.
        /// </summary>
        private static void WriteSchema(string pFolder, bool pWithOrt)
        {
            DataSet ds = new DataSet("Schema");
            DataTable obj = ds.Tables.Add("sysobjects");
            obj.Columns.Add("name", typeof(string)); obj.Columns.Add("id", typeof(long));
            obj.Columns.Add("pid", typeof(long)); obj.Columns.Add("xtype", typeof(string));
            DataTable col = ds.Tables.Add("syscolumns");
            col.Columns.Add("name", typeof(string)); col.Columns.Add("id", typeof(long));
            col.Columns.Add("xtype", typeof(int)); col.Columns.Add("colid", typeof(int));
            col.Columns.Add("prec", typeof(int)); col.Columns.Add("scale", typeof(int));
            col.Columns.Add("isnullable", typeof(int)); col.Columns.Add("status", typeof(int));
            DataTable idx = ds.Tables.Add("sysindexes");
            idx.Columns.Add("name", typeof(string)); idx.Columns.Add("id", typeof(long));
            idx.Columns.Add("indid", typeof(int)); idx.Columns.Add("isUQ", typeof(bool));
            idx.Columns.Add("isPK", typeof(bool)); idx.Columns.Add("isUQConstr", typeof(bool));
            idx.Columns.Add("ignDupKey", typeof(bool)); idx.Columns.Add("typeDesc", typeof(string));
            DataTable keys = ds.Tables.Add("sysindexkeys");
            keys.Columns.Add("id", typeof(long)); keys.Columns.Add("indid", typeof(int));
            keys.Columns.Add("colid", typeof(int)); keys.Columns.Add("keyno", typeof(int));
            // The constraint and foreign-key tables get only their constid column and no rows.
            ds.Tables.Add("sysconstraints").Columns.Add("constid", typeof(long));
            ds.Tables.Add("sysforeignkeys").Columns.Add("constid", typeof(long));
            DataTable comments = ds.Tables.Add("syscomments");
            comments.Columns.Add("id", typeof(long)); comments.Columns.Add("text", typeof(string));
            DataTable types = ds.Tables.Add("systypes");
            types.Columns.Add("name", typeof(string)); types.Columns.Add("xtype", typeof(int));
            // systypes maps a type name to the xtype code used in syscolumns.xtype, so columns
            // with 56 are int and columns with 231 are nvarchar.
            types.Rows.Add("int", 56);
            types.Rows.Add("nvarchar", 231);

            // The PK row points to the table through pid 10, which makes the primary key belong to
            // UPD_KUNDE.
            obj.Rows.Add(CTable, 10L, 0L, "U");
            obj.Rows.Add("PK_" + CTable, 11L, 10L, "PK");
            // Values follow the column order name, id, xtype, colid, prec, scale, isnullable,
            // status, so ID is an int in position 1 with isnullable 0.
            col.Rows.Add("ID", 10L, 56, 1, 10, 0, 0, 0);
            // the second version widens NAME, adds ORT and an index on it
            col.Rows.Add("NAME", 10L, 231, 2, pWithOrt ? 80 : 50, 0, 1, 0);
            // The primary key is index indid 1, marked unique and clustered. The sysindexkeys row
            // (10, 1, 1, 1) puts ID at key position 1, which is why GetPks later returns just ID.
            idx.Rows.Add("PK_" + CTable, 10L, 1, true, true, false, false, "CLUSTERED");
            keys.Rows.Add(10L, 1, 1, 1);
            idx.Rows.Add("IX_" + CTable + "_NAME", 10L, 2, false, false, false, false, "NONCLUSTERED");
            keys.Rows.Add(10L, 2, 2, 1);
            if (pWithOrt)
            {
                col.Rows.Add("ORT", 10L, 231, 3, 40, 0, 1, 0);
                idx.Rows.Add("IX_" + CTable + "_ORT", 10L, 3, false, false, false, false, "NONCLUSTERED");
                keys.Rows.Add(10L, 3, 3, 1);
            }
            // The file is written with its schema, so a ReadXml with ReadSchema (as the DossierAlg
            // test does) gets back the typed columns. Each call overwrites the file, and that is
            // how the second pass replaces the first schema.
            ds.WriteXml(Path.Combine(pFolder, "AL_DBSchema.xml"), XmlWriteMode.WriteSchema);
        }

        /// <summary>The handler type's prefix "AL" puts it into the AL project, as LoadProjects does.</summary>
        private class ALUpdTestHandler : DataBaseHandler
        {
            /// <summary>
            /// The handler must be created after the test has set the connection keys and
            /// PInstance, because it reads them through its UpdaterConfiguration.
            /// </summary>
            public ALUpdTestHandler()
                : base(new UpdaterConfiguration())
            {
            }
        }

        /// <summary>
        /// Reads DBUpdaterBase's non-public static PHandlerProjects through reflection. The tests
        /// add a handler's project to the dictionary it returns and remove it again afterwards. If
        /// the property is not found, registry is null and the getter throws.
        /// </summary>
        private static Dictionary<DataBaseHandler, DBUpdaterProject> PRegistry
        {
            get
            {
                PropertyInfo registry = typeof(DBUpdaterBase).GetProperty("PHandlerProjects", BindingFlags.NonPublic | BindingFlags.Static);
                return (Dictionary<DataBaseHandler, DBUpdaterProject>)registry.GetValue(null);
            }
        }

        private static List<DataRowReader> Catalog(DataBaseHandler pHandler, string pSql)
        {
            IDbCommand cmd = DataBaseFactory.CreateTextCommand(pHandler, pSql);
            DataBaseFactory.AddInputParameter(cmd, pHandler, "pTable", SqlDbType.NVarChar, 128, CTable);
            return DataBaseFactory.GetResults(pHandler, cmd);
        }

        /// <summary>
        /// Run twice on the same handler, the first pass creates the table and the second alters
        /// it.
        /// </summary>
        private static void RunUpdater(DataBaseHandler pHandler)
        {
            // LoadProjects registers the projects of the handler types it finds in the program's
            // assemblies and lets each make its log tables; the test's handler goes the same way by hand.
            DBUpdaterFunctions.ClearSqlTypes();
            DBUpdaterProject prj = new DBUpdaterProject();
            prj.SetProjects(DBUpdaterProject.Prefered.AL, "AL", new List<DataBaseHandler> { pHandler }, "AL");
            prj.PBez = "Test";
            // The indexer replaces any earlier entry for this handler, so a second RunUpdater on
            // the same handler does not fail on a duplicate key. The project is registered before
            // FindTable and GetObjectsExcluding, which are given only the handler.
            PRegistry[pHandler] = prj;
            prj.EnsureTables();

            // The table is checked and committed before the other objects, so the index checks in
            // the loop below run against the committed table.
            pHandler.BeginTransaction();
            DBUpdaterBase.FindTable(pHandler, CTable).CheckSchema();
            pHandler.Commit();
            // Views, stored procedures and foreign keys are left out along with tables. The
            // remaining objects include the indexes the tests assert afterwards.
            List<DBUpdaterObject> objList = DBUpdaterBase.GetObjectsExcluding(pHandler, typeof(DBUpdaterTable),
                typeof(DBUpdaterView), typeof(DBUpdaterSproc), typeof(DBUpdaterFK));
            // Sorting by create priority sets the order in which the remaining objects are
            // checked.
            objList.Sort(new DBUpdaterObject.SortCreatePrio());
            foreach (DBUpdaterObject item in objList)
            {
                pHandler.BeginTransaction();
                item.CheckSchema();
                pHandler.Commit();
            }
        }

        /// <summary>
        /// Two passes over one database: the first schema creates UPD_KUNDE and row 7 is inserted.
        /// The second schema widens NAME from 50 to 80 and adds ORT with its index, and the row
        /// must survive that change.
        /// </summary>
        [Fact]
        public void CreatesAndAltersATableFromTheSchemaFile()
        {
            string server = Environment.GetEnvironmentVariable("SQLSERVER_STANDIN");
            Assert.False(string.IsNullOrEmpty(server), "SQLSERVER_STANDIN is not set (.ci/test starts the stand-in)");
            // A random 12-character suffix gives each run its own database name, which is also
            // used for the temporary product folder.
            string db = "U" + Guid.NewGuid().ToString("N").Substring(0, 12);
            string prod = Path.Combine(Path.GetTempPath(), db);
            Directory.CreateDirectory(Path.Combine(prod, "Updater"));
            ConfigurationBase saveConfig = ConfigurationBase.PInstance;
            // An unset key is saved as an empty string, and that is what the finally block writes
            // back.
            string saveProd = ConfigurationBase.GetFromConfig(ConfigurationBase.AppKeys.ProdFolderPath, false) ?? "";
            DataBaseHandler handler = null;
            try
            {
                string conn = string.Format("Data Source={0};Initial Catalog={1};User ID=sa;Password=sa", server, db);
                ConfigurationBase.SetToConfig("UpdTestDBConnection", conn);
                ConfigurationBase.SetToConfig("UpdTestDataBaseType", "mssql");
                ConfigurationBase.SetToConfig(ConfigurationBase.AppKeys.ProdFolderPath, prod);
                // PInstance is replaced only after the keys it reads have been set.
                ConfigurationBase.PInstance = new UpdaterConfiguration();
                handler = new ALUpdTestHandler();

                WriteSchema(Path.Combine(prod, "Updater"), false);
                RunUpdater(handler);
                Assert.Equal(new[] { "ID" }, DataBaseFactory.GetPks(handler, CTable));
                Assert.True(DataBaseFactory.Exists(handler, CTable, "NAME"));
                Assert.False(DataBaseFactory.Exists(handler, CTable, "ORT"));
                IDbCommand insert = DataBaseFactory.CreateTextCommand(handler, "insert into " + CTable + " (ID, NAME) values (7, @pName)");
                DataBaseFactory.AddInputParameter(insert, handler, "pName", SqlDbType.NVarChar, 50, "Muster");
                DataBaseFactory.ExecuteCommand(handler, insert);

                WriteSchema(Path.Combine(prod, "Updater"), true);
                RunUpdater(handler);
                Assert.True(DataBaseFactory.Exists(handler, CTable, "ORT"));
                // the rows stay when the table is altered
                Assert.Equal("Muster", DataBaseFactory.GetResult(handler, "select NAME from " + CTable + " where ID=7").GetString("NAME", null));
                // Reads the catalog directly to confirm that NAME's precision went from 50 to 80.
                Assert.Equal(80, Catalog(handler, "select c.prec from syscolumns c join sysobjects o on o.id=c.id where o.name=@pTable and c.name='NAME'")[0].GetInt32("prec", -1));
                List<string> indexes = new List<string>();
                foreach (DataRowReader row in Catalog(handler, "select i.name from sysindexes i join sysobjects o on o.id=i.id where o.name=@pTable"))
                {
                    indexes.Add(row.GetString("name", null));
                }
                Assert.Contains("IX_" + CTable + "_NAME", indexes);
                Assert.Contains("IX_" + CTable + "_ORT", indexes);
            }
            finally
            {
                // handler stays null if anything before its construction threw, and then no
                // registry entry exists to remove.
                if (handler != null)
                {
                    PRegistry.Remove(handler);
                }
                ConfigurationBase.PInstance = saveConfig;
                ConfigurationBase.SetToConfig(ConfigurationBase.AppKeys.ProdFolderPath, saveProd);
                // Deleting recursively also removes the Updater folder and the schema file inside
                // it.
                Directory.Delete(prod, true);
            }
        }

        /// <summary>Runs pTest on a fresh database whose table the updater made from the first schema.</summary>
        private static void WithUpdatedTable(Action<DataBaseHandler> pTest)
        {
            string server = Environment.GetEnvironmentVariable("SQLSERVER_STANDIN");
            Assert.False(string.IsNullOrEmpty(server), "SQLSERVER_STANDIN is not set (.ci/test starts the stand-in)");
            string db = "U" + Guid.NewGuid().ToString("N").Substring(0, 12);
            string prod = Path.Combine(Path.GetTempPath(), db);
            Directory.CreateDirectory(Path.Combine(prod, "Updater"));
            ConfigurationBase saveConfig = ConfigurationBase.PInstance;
            string saveProd = ConfigurationBase.GetFromConfig(ConfigurationBase.AppKeys.ProdFolderPath, false) ?? "";
            DataBaseHandler handler = null;
            try
            {
                string conn = string.Format("Data Source={0};Initial Catalog={1};User ID=sa;Password=sa", server, db);
                ConfigurationBase.SetToConfig("UpdTestDBConnection", conn);
                ConfigurationBase.SetToConfig("UpdTestDataBaseType", "mssql");
                ConfigurationBase.SetToConfig(ConfigurationBase.AppKeys.ProdFolderPath, prod);
                ConfigurationBase.PInstance = new UpdaterConfiguration();
                handler = new ALUpdTestHandler();
                WriteSchema(Path.Combine(prod, "Updater"), false);
                RunUpdater(handler);
                // pTest runs inside the try block, so the configuration and registry are restored
                // even when one of its asserts fails.
                pTest(handler);
            }
            finally
            {
                if (handler != null)
                {
                    PRegistry.Remove(handler);
                }
                ConfigurationBase.PInstance = saveConfig;
                ConfigurationBase.SetToConfig(ConfigurationBase.AppKeys.ProdFolderPath, saveProd);
                Directory.Delete(prod, true);
            }
        }

        [Fact]
        public void ATableCheckInTheCallersTransactionLeavesItsRollbackToTheCaller()
        {
            // Row 8 is inserted inside the caller's transaction, and then CheckSchema is given the
            // handler. The transaction must still be open afterwards, and the rollback must remove
            // row 8, so the check neither commits nor closes it.
            WithUpdatedTable(handler =>
            {
                handler.BeginTransaction();
                IDbCommand insert = DataBaseFactory.CreateTextCommand(handler, "insert into " + CTable + " (ID, NAME) values (8, @pName)");
                DataBaseFactory.AddInputParameter(insert, handler, "pName", SqlDbType.NVarChar, 50, "Beispiel");
                DataBaseFactory.ExecuteCommand(handler, insert);
                DBUpdaterBase.FindTable(handler, CTable).CheckSchema(handler);
                Assert.True(handler.PHasTransaction);
                handler.Rollback();
                Assert.False(DataBaseFactory.GetResult(handler, "select NAME from " + CTable + " where ID=8").PHasRow);
            });
        }

        [Fact]
        public void GetDataTableGivesEachColumnItsNetType()
        {
            WithUpdatedTable(handler =>
            {
                // The expected types follow from the schema file: xtype 56 (int) gives
                // typeof(int), and 231 (nvarchar) gives typeof(string).
                DataTable dt = DBUpdaterBase.FindTable(handler, CTable).GetDataTable();
                Assert.Equal(typeof(int), dt.Columns["ID"].DataType);
                Assert.Equal(typeof(string), dt.Columns["NAME"].DataType);
            });
        }

        /// <summary>
        /// Row 9's NAME holds a literal "()", and the asserts require InsertParam to store and read
        /// it back unchanged.
        /// </summary>
        [Fact]
        public void InsertParamBindsATextThatContainsEmptyParentheses()
        {
            WithUpdatedTable(handler =>
            {
                DBUpdaterTable table = DBUpdaterBase.FindTable(handler, CTable);
                table.SetParam("ID", 9);
                table.SetParam("NAME", "Rueckruf () offen");
                table.InsertParam();
                Assert.Equal("Rueckruf () offen", DataBaseFactory.GetResult(handler, "select NAME from " + CTable + " where ID=9").GetString("NAME", null));
            });
        }

        /// <summary>An updater with no steps of its own, to reach the counter in NUMMERATOR.</summary>
        private class NumberUpdater : DBUpdaterBase
        {
            /// <summary>
            /// Each step is overridden with an empty body, so the instance serves only to reach the
            /// protected GetNextNr through NextNr.
            /// </summary>
            protected override void DoRun() { }
            protected override void BeforeCheckUpdate() { }
            protected override void BeforeSchemaCheck() { }
            protected override void AfterSchemaCheck() { }
            protected override void BeforeDataUpdates() { }
            protected override void AlwaysRunAtEnd() { }

            public int NextNr(string pTable)
            {
                return GetNextNr(pTable);
            }
        }

        /// <summary>
        /// Adds the counter table NUMMERATOR (id 20) to the first schema, with datetime registered
        /// as xtype 61 for ERF_DATUM, and then draws numbers through GetNextNr.
        /// </summary>
        [Fact]
        public void DossierAlgDrawsItsNumbersFromTheDossierCounter()
        {
            WithUpdatedTable(handler =>
            {
                // the schema gets the counter table NUMMERATOR, which GetNextNr creates on first use
                string file = Path.Combine(ConfigurationBase.GetFromConfig(ConfigurationBase.AppKeys.ProdFolderPath, false), "Updater", "AL_DBSchema.xml");
                DataSet ds = new DataSet();
                // Reading with its schema keeps the typed columns, so the rows added below match
                // the long and int columns.
                ds.ReadXml(file, XmlReadMode.ReadSchema);
                ds.Tables["systypes"].Rows.Add("datetime", 61);
                ds.Tables["sysobjects"].Rows.Add("NUMMERATOR", 20L, 0L, "U");
                ds.Tables["syscolumns"].Rows.Add("FILE_NAME", 20L, 231, 1, 50, 0, 0, 0);
                ds.Tables["syscolumns"].Rows.Add("NEXT_NR", 20L, 56, 2, 10, 0, 1, 0);
                ds.Tables["syscolumns"].Rows.Add("FILE_NR", 20L, 56, 3, 10, 0, 1, 0);
                ds.Tables["syscolumns"].Rows.Add("ERF_DATUM", 20L, 61, 4, 0, 0, 1, 0);
                ds.Tables["syscolumns"].Rows.Add("ERF_USER", 20L, 231, 5, 20, 0, 1, 0);
                ds.WriteXml(file, XmlWriteMode.WriteSchema);
                // the updater's constructor empties the project registry, so the project is registered again
                NumberUpdater updater = new NumberUpdater();
                // The second run checks the rewritten schema, which now includes NUMMERATOR.
                RunUpdater(handler);

                // DOSSIER and DOSSIER_ALG draw from one sequence: the calls give 1, then 2 for
                // DOSSIER_ALG, then 3 for DOSSIER again rather than 2.
                Assert.Equal(1, updater.NextNr("DOSSIER"));
                Assert.Equal(2, updater.NextNr("DOSSIER_ALG"));
                Assert.Equal(3, updater.NextNr("DOSSIER"));
            });
        }
    }
}
