using System;
using Ch.Norrolix.DBLayer;
using Ch.QuaroRa;

namespace Enterprise.Tests.DBLayer
{
    /// <summary>
    /// Handlers on a fresh database of the SQL Server stand-in that .ci/test starts
    /// (SQLSERVER_STANDIN holds its address).
    /// </summary>
    internal static class StandIn
    {
        internal static ConnectionStringHandler NewDatabase()
        {
            string server = Environment.GetEnvironmentVariable("SQLSERVER_STANDIN");
            Xunit.Assert.NotNull(server);
            string db = "T" + Guid.NewGuid().ToString("N").Substring(0, 12);
            return new ConnectionStringHandler(string.Format("Data Source={0};Initial Catalog={1};User ID=sa;Password=sa", server, db));
        }
    }
}
