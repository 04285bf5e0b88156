/*
 * Checks DataBaseFactory's dialect handling and its schema and query helpers. The first tests
 * build handlers of a chosen database type over one fixed connection string, and only create,
 * parameterize and translate commands. The last two work on a database from StandIn.NewDatabase.
 * They create a Person table with ExecuteCommand and read it back through the schema queries and a
 * DataRowReader.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using Ch.Norrolix.DBLayer;
using Ch.QuaroRa;
using Oracle.DataAccess.Client;
using Xunit;

namespace Enterprise.Tests.DBLayer
{
    public class DataBaseFactoryTests
    {
        /// <summary>
        /// Only feeds Handler; the tests that use it check command objects and translated text and
        /// never read data through it.
        /// </summary>
        private const string CConnection = "Data Source=127.0.0.1;Initial Catalog=Test;User ID=test;Password=test";

        /// <summary>
        /// The database type chosen here picks the dialect and the command class the factory
        /// produces: MSSql gives SqlCommand and Oracle gives OracleCommand, as the asserts below
        /// expect.
        /// </summary>
        private static DataBaseHandler Handler(ConnectionStringHandler.DataBaseType pType)
        {
            return new DataBaseHandler(new ConnectionStringHandler(CConnection, pType));
        }

        [Fact]
        public void TextCommandGetsTypedParametersWithTheSqlServerMarker()
        {
            DataBaseHandler handler = Handler(ConnectionStringHandler.DataBaseType.MSSql);
            // For a SQL Server handler the factory must yield a Text SqlCommand bound to the
            // handler's own connection object, not to a copy.
            IDbCommand cmd = DataBaseFactory.CreateTextCommand(handler, "select * from T where ID=@pID and Name=@pName");
            // The name is passed without a marker and the factory prefixes it, so "pID" must come
            // out as "@pID".
            DataBaseFactory.AddInputParameter(cmd, handler, "pID", SqlDbType.Int, -1, 5, false);
            // A null value must arrive as DBNull.Value, and the size 50 must carry over to the
            // SqlParameter.
            DataBaseFactory.AddInputParameter(cmd, handler, "pName", SqlDbType.VarChar, 50, null, true);

            Assert.IsType<SqlCommand>(cmd);
            Assert.Equal(CommandType.Text, cmd.CommandType);
            Assert.Same(handler.PConnection, cmd.Connection);
            SqlParameter id = (SqlParameter)cmd.Parameters[0];
            SqlParameter name = (SqlParameter)cmd.Parameters[1];
            Assert.Equal("@pID", id.ParameterName);
            Assert.Equal(SqlDbType.Int, id.SqlDbType);
            Assert.Equal(50, name.Size);
            Assert.Equal(DBNull.Value, name.Value);
        }

        [Fact]
        public void SqlServerTextPassesThroughUnchanged()
        {
            // Brackets, getdate, isnull and the @ marker are all SQL Server syntax, so translating
            // for MSSql must return the text unchanged.
            string sql = "select getdate(), isnull(Name,'') from [T] where ID=@pID";
            Assert.Equal(sql, DataBaseFactory.TranslateCommand(Handler(ConnectionStringHandler.DataBaseType.MSSql), sql));
        }

        [Fact]
        public void OracleGetsItsDialectButLiteralsStayAsTheyAre()
        {
            DataBaseHandler handler = Handler(ConnectionStringHandler.DataBaseType.Oracle);
            // Expected rewrite: getdate() becomes SYSDATE, isnull becomes NVL, [T] loses its
            // brackets and @pID becomes :pID, while '@x [y]' inside the quotes stays as it is.
            Assert.Equal("select SYSDATE, NVL(Name,'@x [y]') from T where ID=:pID",
                DataBaseFactory.TranslateCommand(handler, "select getdate(), isnull(Name,'@x [y]') from [T] where ID=@pID"));
        }

        [Fact]
        public void OracleCommandBindsByNameWithColonParameters()
        {
            DataBaseHandler handler = Handler(ConnectionStringHandler.DataBaseType.Oracle);
            IDbCommand cmd = DataBaseFactory.CreateTextCommand(handler, "delete from T where ID=@pID");
            DataBaseFactory.AddInputParameter(cmd, handler, "pID", SqlDbType.Int, -1, 5, false);
            // The command overload rewrites both the command text and the names of the parameters
            // already added, so the parameter is added first.
            DataBaseFactory.TranslateCommand(handler, cmd);

            OracleCommand ora = Assert.IsType<OracleCommand>(cmd);
            // An OracleCommand binds by position unless BindByName is set, so the factory must
            // switch it on for named :pID parameters.
            Assert.True(ora.BindByName);
            Assert.Equal("delete from T where ID=:pID", cmd.CommandText);
            Assert.Equal(":pID", ((IDataParameter)cmd.Parameters[0]).ParameterName);
        }

        [Theory]
        [InlineData("numeric", SqlDbType.Decimal)]
        [InlineData("sysname", SqlDbType.NVarChar)]
        [InlineData("varchar", SqlDbType.VarChar)]
        public void SystemTypeNamesMapToSqlDbTypes(string pName, SqlDbType pExpected)
        {
            // Names are system type names as SQL Server reports them; sysname is nvarchar(128)
            // there, hence NVarChar.
            Assert.Equal(pExpected, DataBaseFactory.ParseSqlDbType(pName));
        }

        [Fact]
        public void UnknownSystemTypeNameThrows()
        {
            // ThrowsAny accepts ArgumentException or any subclass, so the exact exception type is
            // not pinned.
            Assert.ThrowsAny<ArgumentException>(() => DataBaseFactory.ParseSqlDbType("hierarchyid"));
        }

        [Fact]
        public void OracleNumberHoldsIntegersButVarchar2DoesNot()
        {
            // IsCompatible asks whether a value of the SqlDbType fits an Oracle column type given
            // by its name.
            Assert.True(DataBaseFactory.IsCompatible(SqlDbType.Int, "NUMBER"));
            Assert.False(DataBaseFactory.IsCompatible(SqlDbType.Int, "VARCHAR2"));
        }

        [Fact]
        public void OwnerPrefixIsDboOnSqlServer()
        {
            DataBaseHandler handler = Handler(ConnectionStringHandler.DataBaseType.MSSql);
            // Without the flag the owner prefix is plain; passing true wraps it in brackets.
            Assert.Equal("dbo.", DataBaseFactory.GetDBO(handler));
            Assert.Equal("[dbo].", DataBaseFactory.GetDBO(handler, true));
        }
        [Fact]
        public void SchemaQueriesSeeTheTableItsKeyAndColumns()
        {
            DataBaseHandler handler = new DataBaseHandler(StandIn.NewDatabase());
            DataBaseFactory.ExecuteCommand(handler, "create table Person (ID int not null primary key, Name varchar(50) null)");

            // Exists takes a table and optionally a column; a column the table lacks gives false,
            // not an error.
            Assert.True(DataBaseFactory.Exists(handler, "Person"));
            Assert.True(DataBaseFactory.Exists(handler, "Person", "Name"));
            Assert.False(DataBaseFactory.Exists(handler, "Person", "Ort"));
            // The one-column primary key must give exactly the list {"ID"}.
            Assert.Equal(new[] { "ID" }, DataBaseFactory.GetPks(handler, "Person").ToArray());
            DataTable schema = DataBaseFactory.GetSchema(handler, "Person");
            Assert.Equal("Person", schema.TableName);
            // The schema table is named after the database table and carries varchar(50) as
            // MaxLength 50.
            Assert.Equal(50, schema.Columns["Name"].MaxLength);
        }

        [Fact]
        public void StreamingReaderWalksTheRowsOnTheHandlersConnection()
        {
            DataBaseHandler handler = new DataBaseHandler(StandIn.NewDatabase());
            DataBaseFactory.ExecuteCommand(handler, "create table Person (ID int not null primary key, Name varchar(50) null)");
            DataBaseFactory.ExecuteCommand(handler, "insert into Person (ID, Name) values (1, 'Muster')");
            DataBaseFactory.ExecuteCommand(handler, "insert into Person (ID, Name) values (2, 'Meier')");

            // The third argument is added to the query on Person, so rows arrive in ID order and
            // the expected string is fixed.
            DataRowReader reader = new DataRowReader("Person", handler, "order by ID");
            string names = "";
            while (reader.Next())
            {
                // GetString reads the current row, with "" as fallback; after the second row Next
                // returns false and the loop ends.
                names += reader.GetString("Name", "") + ";";
            }
            Assert.Equal("Muster;Meier;", names);
        }
    }
}
