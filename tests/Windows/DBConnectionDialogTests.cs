using System;
using System.Configuration;
using System.Data;
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using Ch.Norrolix.Windows.Common;
using Ch.QuaroRa;
using Xunit;

namespace Enterprise.Tests.Windows
{
    /// <summary>
    /// The DB connection dialog as Ctrl+Shift+T in FormIG opens it: it lists the module's connections
    /// of the configuration (OpenEyeDBConnection plus an extension per test set), and selecting one
    /// runs the updater's check under it; a connection string that fails marks its row invalid.
    /// </summary>
    public class DBConnectionDialogTests
    {
        /// <summary>
        /// The program reads its connections from the settings file (the dialog asks
        /// ConfigurationManager.AppSettings for each key). Mono hands those out read-only, so the
        /// keys go into the loaded configuration behind them, and through SetToConfig, whose values
        /// take precedence when read.
        /// </summary>
        private sealed class ConnectionSettings : IDisposable
        {
            private readonly Configuration config;
            private readonly string[] keys;
            private readonly string[] saved;
            private readonly string prodFolder;

            internal ConnectionSettings(params string[] pKeysAndValues)
            {
                object system = typeof(ConfigurationManager).GetProperty("ConfigurationSystem", BindingFlags.NonPublic | BindingFlags.Static).GetValue(null, null);
                config = (Configuration)system.GetType().GetProperty("Configuration", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(system, null);
                keys = new string[pKeysAndValues.Length / 2];
                saved = new string[keys.Length];
                ConfigurationBase.ResetMissing();
                for (int i = 0; i < keys.Length; i++)
                {
                    keys[i] = pKeysAndValues[2 * i];
                    saved[i] = ConfigurationBase.GetFromConfig(keys[i], false, "");
                    config.AppSettings.Settings.Add(keys[i], pKeysAndValues[2 * i + 1]);
                    ConfigurationBase.SetToConfig(keys[i], pKeysAndValues[2 * i + 1]);
                }
                // The updater checks only where the installation has its updater folder.
                prodFolder = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());
                Directory.CreateDirectory(Path.Combine(prodFolder, "Updater"));
                ConfigurationBase.PInstance.PProdFolder = new DirectoryInfo(prodFolder);
            }

            public void Dispose()
            {
                for (int i = 0; i < keys.Length; i++)
                {
                    config.AppSettings.Settings.Remove(keys[i]);
                    ConfigurationBase.SetToConfig(keys[i], saved[i]);
                }
                ConfigurationBase.PInstance.PProdFolder = null;
                ConfigurationBase.ReconnectConnections();
                Directory.Delete(prodFolder, true);
            }
        }

        /// <summary>Production on a port where no server listens, two test sets on the SQL Server stand-in.</summary>
        private static ConnectionSettings Connections()
        {
            string server = Environment.GetEnvironmentVariable("SQLSERVER_STANDIN");
            Assert.False(string.IsNullOrEmpty(server), "SQLSERVER_STANDIN is not set (.ci/test starts the stand-in)");
            string db = "DLG" + Guid.NewGuid().ToString("N").Substring(0, 12);
            return new ConnectionSettings(
                RuntimeInfoIG.PDDBConn, "Data Source=127.0.0.1,1;Initial Catalog=" + db + ";User ID=sa;Password=sa",
                RuntimeInfoIG.PDDBConn + "T1", string.Format("Data Source={0};Initial Catalog={1}A;User ID=sa;Password=sa", server, db),
                RuntimeInfoIG.PDDBConn + "T2", string.Format("Data Source={0};Initial Catalog={1}B;User ID=sa;Password=sa", server, db),
                RuntimeInfoIG.PDDBType, "mssql");
        }

        private static DataRow Bound(DataGridViewRow pRow)
        {
            return ((DataRowView)pRow.DataBoundItem).Row;
        }

        private static DataGridViewRow ViewRow(DataGridView pView, string pExtension)
        {
            foreach (DataGridViewRow row in pView.Rows)
            {
                if ((string)Bound(row)["colViewConnExt"] == pExtension)
                    return row;
            }
            return null;
        }

        private static string Status(Form pDialog)
        {
            return ((StatusStrip)pDialog.Controls.Find("statusStrip1", true)[0]).Items["tsslMsg"].Text;
        }

        [Fact]
        public void TheCheckMarksAConnectionThatFailsInvalidAndPassesOneOnTheStandIn()
        {
            using (Connections())
            {
                WindowsTestEnvironment.WithoutMessageBoxes(delegate
                {
                    using (DBConnectionDialog dialog = new DBConnectionDialog())
                    {
                        dialog.Show();
                        DataGridView view = (DataGridView)dialog.Controls.Find("geView", true)[0];
                        Assert.Equal(3, view.Rows.Count);
                        Assert.Equal("Prod", Bound(ViewRow(view, ""))["colViewConnType"]);

                        // The active (production) connection is selected and checked on load.
                        Assert.True(ViewRow(view, "").Selected);
                        Assert.True((bool)Bound(ViewRow(view, ""))["colViewConnInvalid"]);
                        Assert.Equal("ConnectionString: " + RuntimeInfoIG.PDDBConn + " not found or incorrect in config. ", Status(dialog));
                        // OK on the invalid connection is refused: the dialog stays, nothing switches.
                        ((Button)dialog.Controls.Find("btnOK", true)[0]).PerformClick();
                        Assert.True(dialog.Visible);
                        Assert.Equal(DialogResult.None, dialog.DialogResult);

                        // The user selects the test set T1: its database on the stand-in is reached
                        // and, being new, needs the updater.
                        view.CurrentCell = ViewRow(view, "T1").Cells[0];
                        Assert.False((bool)Bound(ViewRow(view, "T1"))["colViewConnInvalid"]);
                        DataGridView connections = (DataGridView)dialog.Controls.Find("geConnections", true)[0];
                        Assert.Equal(1, connections.Rows.Count);
                        Assert.Equal(RuntimeInfoIG.PDDBConn + "T1", Bound(connections.Rows[0])["colConnName"]);
                        Assert.True((bool)Bound(connections.Rows[0])["colConNeedsUpdate"]);
                        Assert.Equal("At least one Connection will need a update!!!", Status(dialog));
                        // The check ran under a temporary switch, which it undoes.
                        Assert.Equal("", RuntimeInfoIG.PAktDBConn.PExtension);
                    }
                });
            }
        }
    }
}
