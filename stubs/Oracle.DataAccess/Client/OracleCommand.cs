// Stand-in for Oracle.DataAccess.Client (ODP.NET): a command with the ODP.NET fetch settings the code sets.
// Hands on to nothing: executing needs an open OracleConnection, which this machine cannot give.
using System;
using System.Data;
using System.Data.Common;

namespace Oracle.DataAccess.Client
{
    public sealed class OracleCommand : DbCommand
    {
        private readonly OracleParameterCollection parameters = new OracleParameterCollection();

        public OracleCommand() { CommandText = string.Empty; CommandTimeout = 30; CommandType = CommandType.Text; }
        public OracleCommand(string pCommandText) : this() { CommandText = pCommandText; }
        public OracleCommand(string pCommandText, OracleConnection pConnection) : this(pCommandText) { Connection = pConnection; }

        public long FetchSize { get; set; } = 131072;
        public int InitialLONGFetchSize { get; set; }
        public int InitialLOBFetchSize { get; set; }
        public bool BindByName { get; set; }

        public override string CommandText { get; set; }
        public override int CommandTimeout { get; set; }
        public override CommandType CommandType { get; set; }
        public override bool DesignTimeVisible { get; set; }
        public override UpdateRowSource UpdatedRowSource { get; set; }
        public new OracleConnection Connection { get; set; }
        public new OracleParameterCollection Parameters { get { return parameters; } }

        protected override DbConnection DbConnection
        {
            get { return Connection; }
            set { Connection = (OracleConnection)value; }
        }
        protected override DbParameterCollection DbParameterCollection { get { return parameters; } }
        protected override DbTransaction DbTransaction { get; set; }

        public new OracleParameter CreateParameter() { return new OracleParameter(); }
        protected override DbParameter CreateDbParameter() { return CreateParameter(); }

        public new OracleDataReader ExecuteReader() { return ExecuteReader(CommandBehavior.Default); }
        public new OracleDataReader ExecuteReader(CommandBehavior pBehavior)
        {
            EnsureOpen();
            // Unlike ODP.NET, which runs the statement on the open connection and returns a reader
            // over its rows, this stub always throws here.
            throw new InvalidOperationException("Unreachable: an OracleConnection never opens here.");
        }
        protected override DbDataReader ExecuteDbDataReader(CommandBehavior pBehavior) { return ExecuteReader(pBehavior); }
        /// <summary>
        /// ODP.NET runs the statement and returns the affected row count; this stub runs nothing
        /// and returns 0, and ExecuteScalar below returns null.
        /// </summary>
        public override int ExecuteNonQuery() { EnsureOpen(); return 0; }
        public override object ExecuteScalar() { EnsureOpen(); return null; }
        public override void Prepare() { EnsureOpen(); }
        public override void Cancel() { }

        private void EnsureOpen()
        {
            if (Connection == null)
            {
                throw new InvalidOperationException("OracleCommand has no connection.");
            }
            if (Connection.State != ConnectionState.Open)
            {
                throw new InvalidOperationException("The OracleConnection is not open.");
            }
        }
    }
}
