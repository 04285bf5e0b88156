// Stand-in for Oracle.DataAccess.Client (ODP.NET): a connection built on System.Data.Common.
// Hands on to nothing: there is no Oracle client on this machine, so Open fails with an OracleException
// that says so; everything else (connection string, commands) works as plain objects.
using System.Data;
using System.Data.Common;

namespace Oracle.DataAccess.Client
{
    /// <summary>
    /// Gives a connection that can never open: Open always throws an OracleException and State
    /// always reports Closed, unlike ODP.NET, where Open connects to the server and State follows
    /// the connection.
    /// </summary>
    public sealed class OracleConnection : DbConnection
    {
        private string connectionString = string.Empty;

        public OracleConnection() { }
        public OracleConnection(string pConnectionString) { ConnectionString = pConnectionString; }

        public override string ConnectionString
        {
            get { return connectionString; }
            set { connectionString = value ?? string.Empty; }
        }
        public override string Database { get { return string.Empty; } }
        public override string DataSource
        {
            get
            {
                DbConnectionStringBuilder builder = new DbConnectionStringBuilder { ConnectionString = connectionString };
                object source;
                return builder.TryGetValue("Data Source", out source) ? (string)source : string.Empty;
            }
        }
        public override string ServerVersion { get { return string.Empty; } }
        public override ConnectionState State { get { return ConnectionState.Closed; } }

        public override void Open()
        {
            throw new OracleException("No Oracle client is available on this machine: cannot open a connection to '" + DataSource + "'.");
        }
        public override void Close() { }
        public override void ChangeDatabase(string pDatabaseName)
        {
            throw new System.InvalidOperationException("The connection is not open.");
        }
        protected override DbTransaction BeginDbTransaction(IsolationLevel pIsolationLevel)
        {
            throw new System.InvalidOperationException("The connection is not open.");
        }
        public new OracleCommand CreateCommand() { return new OracleCommand { Connection = this }; }
        protected override DbCommand CreateDbCommand() { return CreateCommand(); }
    }
}
