using System;
using System.Data;
using Ch.Norrolix.DBLayer;
using Ch.QuaroRa;
using Xunit;

namespace Enterprise.Tests.SqlServer
{
    /// <summary>
    /// The framework's own DataBaseHandler and DataBaseFactory against the SQL Server stand-in
    /// that .ci/test starts (SQLSERVER_STANDIN). The connection comes, as in the program, from a
    /// ConfigurationBase whose settings name the connection string and the database type.
    /// </summary>
    public class SqlServerStandInTests
    {
        private const string CConnKey = "SqlTestDBConnection";
        private const string CTypeKey = "SqlTestDataBaseType";
        private static readonly string CDatabase = "S" + Guid.NewGuid().ToString("N").Substring(0, 12);

        private class TestConfiguration : ConfigurationBase
        {
            public TestConfiguration()
                : base(CTypeKey, CConnKey)
            {
            }
        }

        private static DataBaseHandler NewHandler()
        {
            string server = Environment.GetEnvironmentVariable("SQLSERVER_STANDIN");
            Assert.False(string.IsNullOrEmpty(server), "SQLSERVER_STANDIN is not set (.ci/test starts the stand-in)");
            ConfigurationBase.SetToConfig(CConnKey, string.Format("Data Source={0};Initial Catalog={1};User ID=sa;Password=sa", server, CDatabase));
            ConfigurationBase.SetToConfig(CTypeKey, "mssql");
            return new DataBaseHandler(new TestConfiguration());
        }

        private static void CreateTable(DataBaseHandler pHandler, string pTable)
        {
            DataBaseFactory.ExecuteCommand(pHandler, "create table " + pTable
                + " (ID int identity(1,1) not null primary key, Name nvarchar(50) null, Betrag decimal(10,2) null, rowid timestamp not null)");
        }

        private static int Insert(DataBaseHandler pHandler, string pTable, string pName)
        {
            IDbCommand cmd = DataBaseFactory.CreateTextCommand(pHandler, "insert into " + pTable + " (Name, Betrag) values (@pName, @pBetrag); select @@IDENTITY");
            DataBaseFactory.AddInputParameter(cmd, pHandler, "pName", SqlDbType.NVarChar, 50, pName);
            DataBaseFactory.AddInputParameter(cmd, pHandler, "pBetrag", SqlDbType.Decimal, -1, 12.5m);
            return Convert.ToInt32(DataBaseFactory.GetResult(pHandler, cmd).GetValue(0));
        }

        private static int UpdateUnderRowid(DataBaseHandler pHandler, string pTable, int pID, byte[] pRowid, string pName)
        {
            IDbCommand cmd = DataBaseFactory.CreateTextCommand(pHandler, "update " + pTable + " set Name=@pName where ID=@pID and rowid=@pRowid");
            DataBaseFactory.AddInputParameter(cmd, pHandler, "pName", SqlDbType.NVarChar, 50, pName);
            DataBaseFactory.AddInputParameter(cmd, pHandler, "pID", SqlDbType.Int, -1, pID);
            DataBaseFactory.AddInputParameter(cmd, pHandler, "pRowid", SqlDbType.Timestamp, 8, pRowid);
            return DataBaseFactory.ExecuteCommand(pHandler, cmd);
        }

        [Fact]
        public void InsertReadBackAndUpdateUnderTheRowidCheck()
        {
            DataBaseHandler handler = NewHandler();
            CreateTable(handler, "Kunde");
            int id = Insert(handler, "Kunde", "Muster");
            Assert.Equal(id + 1, Insert(handler, "Kunde", "Meier"));

            DataRowReader row = DataBaseFactory.GetResult(handler, "select ID, Name, Betrag, rowid from Kunde where ID=" + id);
            Assert.Equal("Muster", row.GetString("Name", null));
            Assert.Equal(12.5m, row.GetDecimal("Betrag"));
            byte[] rowid = row.GetBytes("rowid");
            Assert.Equal(8, rowid.Length);

            Assert.Equal(1, UpdateUnderRowid(handler, "Kunde", id, rowid, "Muster AG"));
            // The first update changed the row and so its rowid: the old one no longer matches.
            Assert.Equal(0, UpdateUnderRowid(handler, "Kunde", id, rowid, "Muster GmbH"));
            Assert.Equal("Muster AG", DataBaseFactory.GetResult(handler, "select Name from Kunde where ID=" + id).GetString("Name", null));
        }

        [Fact]
        public void CommitKeepsAndRollbackDropsNestedAndJoinedWork()
        {
            DataBaseHandler handler = NewHandler();
            CreateTable(handler, "Auftrag");

            // A second BeginTransaction on the same handler nests into the running transaction.
            handler.BeginTransaction();
            Insert(handler, "Auftrag", "bleibt");
            handler.BeginTransaction();
            Insert(handler, "Auftrag", "bleibt auch");
            handler.Commit();
            Assert.Equal(2, DataBaseFactory.GetScalar(NewHandler(), "select count(*) from Auftrag"));

            // Another handler of the same database joins the open transaction and is rolled back with it.
            handler.BeginTransaction();
            Insert(handler, "Auftrag", "weg");
            DataBaseHandler joined = DataBaseConnectionCollection.FindTransHandler(NewHandler());
            Assert.Same(handler, joined);
            Insert(joined, "Auftrag", "auch weg");
            handler.Rollback();
            Assert.False(handler.PHasTransaction);
            Assert.Equal(2, DataBaseFactory.GetScalar(NewHandler(), "select count(*) from Auftrag"));
        }
    }
}
