// Stand-in for Oracle.DataAccess.Client (ODP.NET): builds INSERT/UPDATE/DELETE for an OracleDataAdapter with
// Oracle's ":name" parameter markers. Hands on to System.Data.Common.DbCommandBuilder.
using System.Data;
using System.Data.Common;

namespace Oracle.DataAccess.Client
{
    public sealed class OracleCommandBuilder : DbCommandBuilder
    {
        public OracleCommandBuilder() { QuotePrefix = "\""; QuoteSuffix = "\""; }
        public OracleCommandBuilder(OracleDataAdapter pAdapter) : this() { DataAdapter = pAdapter; }

        protected override void ApplyParameterInfo(DbParameter pParameter, DataRow pRow, StatementType pType, bool pWhereClause) { }
        protected override string GetParameterName(int pOrdinal) { return "p" + pOrdinal; }
        protected override string GetParameterName(string pName) { return pName; }
        protected override string GetParameterPlaceholder(int pOrdinal) { return ":p" + pOrdinal; }
        /// <summary>
        /// Empty: the adapter's RowUpdating stays unhooked, unlike ODP.NET, where Update uses the
        /// built commands.
        /// </summary>
        protected override void SetRowUpdatingHandler(DbDataAdapter pAdapter) { }
    }
}
