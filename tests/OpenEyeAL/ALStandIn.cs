using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using Ch.Norrolix.DBLayer;
using Ch.Norrolix.OpenEyeAL.Common;
using Ch.Norrolix.OpenEyeAL.DbObjects;
using Ch.Norrolix.Services;
using Ch.QuaroRa;
using Xunit;

namespace Enterprise.Tests.OpenEyeAL
{
    /// <summary>
    /// The module's database on the SQL Server stand-in that .ci/test starts, created from the
    /// module's schema script (OpenEyeAL.sql beside OpenEyeAL.dll). The module's ALDataBaseHandler
    /// reads its connection from the keys OpenEyeDBConnection and OpenEyeDataBaseType
    /// (RuntimeInfoIG.PDDBConn/PDDBType).
    /// </summary>
    internal static class ALStandIn
    {
        private static readonly HashSet<string> created = new HashSet<string>();

        /// <summary>
        /// A handler on pDatabase; the first call for a database runs the schema script on it.
        /// </summary>
        internal static ALDataBaseHandler NewHandler(string pDatabase)
        {
            string server = Environment.GetEnvironmentVariable("SQLSERVER_STANDIN");
            Assert.False(string.IsNullOrEmpty(server), "SQLSERVER_STANDIN is not set (.ci/test starts the stand-in)");
            ConfigurationBase.SetToConfig(RuntimeInfoIG.PDDBConn, string.Format("Data Source={0};Initial Catalog={1};User ID=sa;Password=sa", server, pDatabase));
            ConfigurationBase.SetToConfig(RuntimeInfoIG.PDDBType, "mssql");
            // The module's configuration keeps the connection it resolved first; the program drops
            // it this way when the database changes (RuntimeInfoIG.SetAktDBConnExtension).
            Configuration.PInstance.ReconnectConnection();
            ALDataBaseHandler handler = new ALDataBaseHandler();
            if (created.Add(pDatabase))
                CreateDatabase(handler);
            return handler;
        }

        /// <summary>
        /// Runs the module's schema script on pHandler's (empty) database.
        /// </summary>
        internal static void CreateDatabase(DataBaseHandler pHandler)
        {
            string script = Path.Combine(Path.GetDirectoryName(typeof(ALDataBaseHandler).Assembly.Location), "OpenEyeAL.sql");
            DataBaseFactory.ExecuteCommand(pHandler, File.ReadAllText(script));
        }
    
        /// <summary>
        /// Runs pAction with client 0 and module 0 logged in, in language 1 (the module reads its rows
        /// and texts under them).
        /// </summary>
        internal static void AsClient0(Action pAction)
        {
            UserInfo user = LoginUser.PUserInfo;
            int mandant = user.PMandant, modul = user.PModul, sprache = user.PSprache;
            user.PMandant = 0;
            user.PModul = 0;
            user.PSprache = 1;
            try
            {
                pAction();
            }
            finally
            {
                user.PMandant = mandant;
                user.PModul = modul;
                user.PSprache = sprache;
            }
        }
    }
}
