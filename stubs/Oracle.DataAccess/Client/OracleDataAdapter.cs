// Stand-in for Oracle.DataAccess.Client (ODP.NET): the data adapter over OracleCommand.
// Hands on to System.Data.Common.DbDataAdapter (Fill opens the command's connection, which fails here).
using System.Data.Common;

namespace Oracle.DataAccess.Client
{
    public sealed class OracleDataAdapter : DbDataAdapter
    {
        public OracleDataAdapter() { }
        public OracleDataAdapter(OracleCommand pSelectCommand) { SelectCommand = pSelectCommand; }
        public OracleDataAdapter(string pSelectCommandText, OracleConnection pConnection)
        {
            SelectCommand = new OracleCommand(pSelectCommandText, pConnection);
        }

        public new OracleCommand SelectCommand
        {
            get { return (OracleCommand)base.SelectCommand; }
            set { base.SelectCommand = value; }
        }
    }
}
