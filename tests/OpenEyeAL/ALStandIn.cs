using System;
using System.Collections.Generic;
using System.Data;
using System.Text;
using Ch.Norrolix.DBLayer;
using Ch.Norrolix.OpenEyeAL.Common;
using Ch.Norrolix.OpenEyeAL.DbObjects;
using Ch.Norrolix.Services;
using Ch.QuaroRa;
using Xunit;

namespace Enterprise.Tests.OpenEyeAL
{
    /// <summary>
    /// The module's database on the SQL Server stand-in that .ci/test starts. The module's
    /// ALDataBaseHandler reads its connection from the keys OpenEyeDBConnection and
    /// OpenEyeDataBaseType (RuntimeInfoIG.PDDBConn/PDDBType).
    /// </summary>
    internal static class ALStandIn
    {
        internal static ALDataBaseHandler NewHandler(string pDatabase)
        {
            string server = Environment.GetEnvironmentVariable("SQLSERVER_STANDIN");
            Assert.False(string.IsNullOrEmpty(server), "SQLSERVER_STANDIN is not set (.ci/test starts the stand-in)");
            ConfigurationBase.SetToConfig(RuntimeInfoIG.PDDBConn, string.Format("Data Source={0};Initial Catalog={1};User ID=sa;Password=sa", server, pDatabase));
            ConfigurationBase.SetToConfig(RuntimeInfoIG.PDDBType, "mssql");
            // The module's configuration keeps the connection it resolved first; the program drops
            // it this way when the database changes (RuntimeInfoIG.SetAktDBConnExtension).
            Configuration.PInstance.ReconnectConnection();
            return new ALDataBaseHandler();
        }

        /// <summary>
        /// The table as the entity's own column infos describe it (each database column once).
        /// </summary>
        internal static void CreateTable(DataBaseHandler pHandler, Entity.TableInfo pTableInfo)
        {
            StringBuilder sql = new StringBuilder("create table " + pTableInfo.PTableName + " (");
            List<string> done = new List<string>();
            foreach (Entity.ColumnInfo col in pTableInfo.PColumnInfos)
            {
                if (!col.PIsDBColumn || done.Contains(col.PColumnName))
                    continue;
                done.Add(col.PColumnName);
                string typ = col.PSqlType.ToString().ToLower();
                if (col.PSqlType == SqlDbType.VarChar || col.PSqlType == SqlDbType.NVarChar || col.PSqlType == SqlDbType.Char)
                    typ += "(" + (col.PSize > 0 ? col.PSize.ToString() : "max") + ")";
                sql.Append((done.Count > 1 ? ", " : "") + col.PColumnName + " " + typ + (col.PIsTimeStamp ? " not null" : " null"));
            }
            DataBaseFactory.ExecuteCommand(pHandler, sql.Append(")").ToString());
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
