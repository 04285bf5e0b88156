// Stand-in for Oracle.DataAccess.Client (ODP.NET): the provider factory, so generic System.Data.Common code can
// create the Oracle objects. Hands on to the other stand-in classes of this folder.
using System.Data.Common;

namespace Oracle.DataAccess.Client
{
    public sealed class OracleClientFactory : DbProviderFactory
    {
        public static readonly OracleClientFactory Instance = new OracleClientFactory();

        public override DbConnection CreateConnection() { return new OracleConnection(); }
        public override DbCommand CreateCommand() { return new OracleCommand(); }
        public override DbParameter CreateParameter() { return new OracleParameter(); }
        public override DbDataAdapter CreateDataAdapter() { return new OracleDataAdapter(); }
        public override DbCommandBuilder CreateCommandBuilder() { return new OracleCommandBuilder(); }
    }
}
