// Stand-in for Oracle.DataAccess.Client (ODP.NET): the error a connection raises when it cannot reach Oracle.
// Hands on to nothing: no Oracle client runs here, so every attempt to open a connection ends in this exception.
using System.Data.Common;

namespace Oracle.DataAccess.Client
{
    public sealed class OracleException : DbException
    {
        public OracleException(string pMessage) : base(pMessage) { }
    }
}
