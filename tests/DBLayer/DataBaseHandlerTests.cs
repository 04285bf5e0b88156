using System.Data;
using Ch.Norrolix.DBLayer;
using Ch.QuaroRa;
using Xunit;

namespace Enterprise.Tests.DBLayer
{
    public class DataBaseHandlerTests
    {
        private static DataBaseHandler NewTable(out ConnectionStringHandler pConn)
        {
            pConn = StandIn.NewDatabase();
            DataBaseHandler handler = new DataBaseHandler(pConn);
            DataBaseFactory.ExecuteCommand(handler, "create table Person (ID int not null primary key, Name varchar(50) null)");
            return handler;
        }

        private static int Count(ConnectionStringHandler pConn)
        {
            return DataBaseFactory.GetScalar(new DataBaseHandler(pConn), "select count(*) from Person");
        }

        [Fact]
        public void CommitKeepsAndRollbackDropsTheRows()
        {
            ConnectionStringHandler conn;
            DataBaseHandler handler = NewTable(out conn);

            handler.BeginTransaction();
            DataBaseFactory.ExecuteCommand(handler, "insert into Person (ID, Name) values (1, 'Muster')");
            handler.Rollback();
            Assert.Equal(0, Count(conn));

            handler.BeginTransaction();
            IDbCommand cmd = DataBaseFactory.CreateTextCommand(handler, "insert into Person (ID, Name) values (@pID, @pName)");
            DataBaseFactory.AddInputParameter(cmd, handler, "pID", SqlDbType.Int, -1, 2, false);
            DataBaseFactory.AddInputParameter(cmd, handler, "pName", SqlDbType.VarChar, 50, "Meier", true);
            DataBaseFactory.ExecuteCommand(handler, cmd);
            handler.Commit();

            Assert.Equal(1, Count(conn));
            Assert.Equal("Meier", DataBaseFactory.GetResult(handler, "select Name from Person where ID = 2").GetString("Name", null));
        }
        [Fact]
        public void HolderWithoutHandlerJoinsTheOpenTransactionOfTheSameDatabase()
        {
            ConnectionStringHandler conn;
            DataBaseHandler outer = NewTable(out conn);
            outer.BeginTransaction();
            DataBaseFactory.ExecuteCommand(outer, "insert into Person (ID, Name) values (1, 'Muster')");

            using (DBHandlerHolder holder = new DBHandlerHolder(null, new DataBaseHandler(conn)))
            {
                Assert.Same(outer, holder.PHandler);
                holder.EnsureTransaction();
                DataBaseFactory.ExecuteCommand(holder.PHandler, "insert into Person (ID, Name) values (2, 'Meier')");
                Assert.Equal(2, DataBaseFactory.GetScalar(holder.PHandler, "select count(*) from Person"));
                // The transaction belongs to the outer handler, so the holder's commit leaves it open.
                holder.Commit();
            }
            Assert.True(outer.PHasTransaction);

            outer.Rollback();
            Assert.Equal(0, Count(conn));
        }
    }
}
