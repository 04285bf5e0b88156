/*
 * Lets the user choose which configured database connection set the application uses, inspect and
 * prune a connection's update log, and start the database updater. On load, the app-settings keys
 * that contain "dbconnection" fill dtConnections with one row per connection and dtView with one
 * row per extension. The view grid lists the extensions, and the connections grid is filtered to
 * the extension selected there. A selection change in geView sets that filter and then calls
 * geConnections_SelectionChanged, which applies the selection as a temporary connection, checks
 * the shown connections for pending updates and resets the temporary connection again.
 * GetSingleDBConn allows at most one flagged single connection per extension and feeds
 * SetSelectedInfo, which OK, the updater button and the tab handler use to switch the active
 * connection. The ignoreSelectionChanged field is shared by these handlers to suppress
 * SelectionChanged events that code raises while it changes filters.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Ch.QuaroRa;
using Ch.Norrolix.DBLayer;
using Ch.Norrolix.DBLayer.Updater;
using Ch.Norrolix.Windows.Forms;
using static Ch.QuaroRa.IGColNameBase;
using static Ch.Norrolix.Windows.Common.CommonHelper;

namespace Ch.Norrolix.Windows.Common
{
    public class DBConnectionDialog : FormIG
    {
        private Panel panel1;
        private Button btnOK;
        private Button btnCancel;
        private Panel panel3;
        private SplitContainer splitContainer1;
        private DataGridView geConnections;
        private DataGridView geView;
        private Panel panel4;
        private TextBox tbAktConn;
        private Label label1;
        private Button btnProd;
        private TabControl tabControl1;
        private TabPage tpConnections;
        private TabPage tpUpdates;
        private DataGridView geUpdates;
        private Panel panel5;
        private Button btnSave;
        private StatusStrip statusStrip1;
        private ToolStripStatusLabel tsslMsg;
        private Label label2;
        private TextBox tbFilter;
        private BindingSource bsUpdates;
        private Button btnRunUpdater;
        private ToolTip toolTip1;
        private CheckBox cbFullUpdate;
        private Panel panel6;
        private ToolStrip toolStrip1;
        private ToolStripButton tsbExit;
        private RealPosition realPosition1;
        private DataSet dsConnections;
        private DataTable dtView;
        private DataColumn dcViewConnExt;
        private DataColumn dcViewConnInvalid;
        private DataColumn dcViewConnType;
        private DataColumn dcViewConnSingle;
        private DataTable dtConnections;
        private DataColumn dcConnName;
        private DataColumn dcConnNeedsUpdate;
        private DataColumn dcConnValue;
        private BindingSource bsView;
        private BindingSource bsConnections;
        private DataColumn dcViewConnName;
        private DataColumn dcConnExt;
        private DataTable dtUpdates;
        private DataColumn dcUpdateDelete;
        private DataColumn dcUpdateKey;
        private DataColumn dcUpdateDescr;
        private DataColumn dcUpdateDate;
        private DataColumn dcUpdateConnection;
        private DataGridViewCheckBoxColumn colUpdateDeleteDataGridViewCheckBoxColumn;
        private DataGridViewTextBoxColumn colUpdateKeyDataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumn colUpdateDescrDataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumn colUpdateDateDataGridViewTextBoxColumn;
        private DataColumn dcUpdateDateString;
        private DataColumn dcViewConnDBs;
        private DataGridViewTextBoxColumn colViewConnExtDataGridViewTextBoxColumn;
        private DataGridViewCheckBoxColumn colViewConnInvalidDataGridViewCheckBoxColumn;
        private DataGridViewTextBoxColumn colViewConnTypeDataGridViewTextBoxColumn;
        private DataGridViewCheckBoxColumn colViewConnSingleDataGridViewCheckBoxColumn;
        private DataGridViewTextBoxColumn colViewConnDatabaseDataGridViewTextBoxColumn;
        private TextBox tbConnFilter;
        private Label label3;
        private TextBox tbAktSingleDBConn;
        private Label label4;
        private DataColumn dcConnSingle;
        private DataGridViewCheckBoxColumn colConnSingle;
        private DataGridViewTextBoxColumn colConnNameDataGridViewTextBoxColumn;
        private DataGridViewCheckBoxColumn colConNeedsUpdateDataGridViewCheckBoxColumn;
        private DataGridViewTextBoxColumn colConnValueDataGridViewTextBoxColumn;
        private ToolStripSeparator toolStripSeparator1;
        private ToolStripButton tsbConnectionStringDialog;
        private ToolStripButton tsbChangeCollation;
        private ToolStripSeparator toolStripSeparator2;

        /// <summary>
        /// Set only through PForceShow. When true, Load shows the dialog even with one or two
        /// extensions, cases in which it would otherwise close or switch connections without
        /// appearing.
        /// </summary>
        private bool forceShow = false;
        /// <summary>
        /// Both SelectionChanged handlers return at once while this is true.
        /// geView_SelectionChanged, geConnections_SelectionChanged and the Load finally block each
        /// reset it to false.
        /// </summary>
        private bool ignoreSelectionChanged = false;
        /// <summary>
        /// Owns the binding sources, the tool tip and the position helper created in
        /// InitializeComponent, and is disposed in Dispose.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        public DBConnectionDialog()
        {
            InitializeComponent();
            // The designed size becomes the minimum, so the form can grow but cannot shrink below
            // its layout.
            MinimumSize = this.Size;
        }

        /// <summary>
        /// Write-only. It takes effect only if set before the form loads, because
        /// DBConnectionDialog_Load is the only reader of forceShow.
        /// </summary>
        public bool PForceShow { set { forceShow = value; } }

        //- Form_Load ------------------------------------------------------------
        //-------------------------------------------------------------------------
        private void DBConnectionDialog_Load(System.Object sender, System.EventArgs e)
        {
            // The form stays hidden throughout loading. It is made visible by
            // geView_SelectionChanged or by the catch block below, so the quick-exit paths close
            // it without it ever appearing.
            this.Visible = false;
            try
            {
                tbAktConn.Text = RuntimeInfoIG.PAktDBConn.PExtension;
                tbAktSingleDBConn.Text = RuntimeInfoIG.PAktDBConn.PName;
                
                // The connection-string toolbar button is offered only when the active connection
                // reports PHasSingle.
                tsbConnectionStringDialog.Visible = RuntimeInfoIG.PAktDBConn.PHasSingle;

                // The filter "1=2" matches no row, so neither grid binds rows or raises selection
                // work while the tables are filled. Both filters are cleared again only after the
                // quick-exit checks have passed.
                bsConnections.Filter = "1=2";
                bsView.Filter = "1=2";
                // The designer makes tbConnFilter read-only, so the extension filter becomes
                // editable only once loading has started.
                tbConnFilter.ReadOnly = false;

                // The grids show only the designer columns. Columns such as dcConnExt and
                // dcUpdateConnection stay in the tables but out of sight.
                geView.AutoGenerateColumns = false;
                geConnections.AutoGenerateColumns = false;
                geUpdates.AutoGenerateColumns = false;

                // Keeps an empty name when no key containing "singledbconnection" has a value.
                // Otherwise the first such key ends the loop, and its configured value, not the
                // key text, becomes the single connection name.
                RuntimeInfoIG.DBConnInfo singleInfo = new RuntimeInfoIG.DBConnInfo("", "");
                foreach (string keyStr in ConfigurationBase.GetAllConfigKeys())
                {
                    // Keys the configuration lists but appSettings lacks are skipped. The match is
                    // a case-insensitive substring test, so single keys also pass the
                    // "dbconnection" check.
                    if (System.Configuration.ConfigurationManager.AppSettings[keyStr] == null) continue;
                    if (keyStr.ToLower().Contains("dbconnection") == false) continue;
                    string name = keyStr;
                    if (keyStr.ToLower().Contains("singledbconnection") == true)
                    {
                        name = ConfigurationBase.GetFromConfig(keyStr, false, "");
                        singleInfo = new RuntimeInfoIG.DBConnInfo(name, "");
                        break;
                    }
                }//for connections

                // Ends up as the view row whose extension equals the active one. It is selected
                // once the filters are cleared.
                DataRow dr =null;
                // Lower-case extensions that already have a view row.
                List<string> viewIdentList = new List<string>();

                // Second pass: every other connection key with a value becomes one connection row.
                // Single keys are skipped here because their value names a connection instead of
                // holding a connection string.
                foreach (string keyStr in ConfigurationBase.GetAllConfigKeys())
                {
                    if (System.Configuration.ConfigurationManager.AppSettings[keyStr] == null) continue;
                    if (keyStr.ToLower().Contains("dbconnection") == false) continue;
                    if (keyStr.ToLower().Contains("singledbconnection") == true) continue;

                    RuntimeInfoIG.DBConnInfo connInfo = new RuntimeInfoIG.DBConnInfo(keyStr, "");

                    DataRow drConn = dtConnections.NewRow();
                    // A connection counts as the single database when it matches the configured
                    // single database key or, in an extension that the single key does not name, the
                    // currently active connection. This lets the active connection be preselected
                    // even when no single key is configured.
                    if (connInfo.PNameExtensionLower.Equals(singleInfo.PNameExtensionLower) || ((StringHandler.NotIsFilled(singleInfo.PName) || !connInfo.PExtensionLower.Equals(singleInfo.PExtensionLower)) && connInfo.PNameExtensionLower.Equals(RuntimeInfoIG.PAktDBConn.PNameExtensionLower)))
                        drConn[dcConnSingle] = true;
                    else
                        drConn[dcConnSingle] = false;
                    // The full key is stored as the name, and its extension is stored separately
                    // so that the grid filter on dcConnExt can group the rows under their view
                    // row.
                    drConn[dcConnName] = connInfo.PNameExtension;
                    drConn[dcConnExt] = connInfo.PExtension;
                    drConn[dcConnNeedsUpdate] = false;
                    drConn[dcConnValue] = ConfigurationBase.GetFromConfig(connInfo.PNameExtension, false, "");
                    // Keys without a value are skipped before they are added, so every row in
                    // dtConnections holds a connection string that ConnectionStringHandler can be
                    // given later.
                    if (StringHandler.NotIsFilled((string)drConn[dcConnValue]))
                        continue;
                    dtConnections.Rows.Add(drConn);

                    try
                    {
                        // The view table holds one row per extension, compared in lower case.
                        // Connections that share an extension are grouped under the row the first
                        // one created.
                        if (viewIdentList.Contains(connInfo.PExtensionLower) == true) continue;

                        viewIdentList.Add(connInfo.PExtensionLower);
                        DataRow drView = dtView.NewRow();

                        drView[dcViewConnExt] = connInfo.PExtension;
                        // Set to false explicitly, because the column default is true. It turns
                        // true again only when an update check throws in
                        // geConnections_SelectionChanged.
                        drView[dcViewConnInvalid] = false;
                        drView[dcViewConnSingle] = false;
                        // Compared in lower case, so the active extension is found whatever case
                        // the key uses.
                        if (((string)drView[dcViewConnExt]).ToLower().Equals(RuntimeInfoIG.PAktDBConn.PExtensionLower))
                            dr = drView;
                        // An empty extension marks the production connection, and any other
                        // extension marks a test set.
                        if (StringHandler.IsFilled(connInfo.PExtension))
                            drView[dcViewConnType] = "Test";
                        else
                            drView[dcViewConnType] = "Prod";
                        dtView.Rows.Add(drView);
                    }
                    finally
                    {
                        // Runs even when an earlier step hit continue, so every row added to
                        // dtConnections also adds its database to the view row for its extension,
                        // including the second and later connections sharing that extension. The
                        // view row is always found because the first connection for an extension
                        // created it in the try block.
                        DataRow viewRow = dtView.Select(string.Format("{0}='{1}'", dcViewConnExt.ColumnName, connInfo.PExtension))[0];
                        // The connection string is read from configuration again and parsed only
                        // for its database, server and application role name.
                        ConnectionStringHandler connHandler  = new ConnectionStringHandler(ConfigurationBase.GetFromConfig(connInfo.PNameExtension, false, ""));
                        viewRow[dcViewConnDBs] = ((string)viewRow[dcViewConnDBs]) +(";"+ connHandler.PDatabase + ":" + connHandler.PServer + ":" + connHandler.PApplRoleName);
                        // Trimming the separators drops the leading ";" of the first entry, so one
                        // database "Db1" on server "Srv" with no role reads "Db1:Srv". A second
                        // one appends to "Db1:Srv;Db2:Srv2:Role".
                        viewRow[dcViewConnDBs] = ((string)viewRow[dcViewConnDBs]).Trim().TrimStart(':', ';').TrimEnd(';', ':');
                    }
                }

                // The result is not used. The loop is run for its side effects: it sets the single
                // flag on each view row and flags rows that hold more than one single connection.
                foreach (DataRow drView in dtView.Rows)
                {
                    string dbName = GetSingleDBConn(drView);
                }

                // With only one extension there is nothing to choose, so the dialog closes unless
                // the caller set PForceShow.
                if (forceShow == false && dtView.Rows.Count <= 1)
                {
                    // Closing inside Load ends the dialog before it is first shown. The same path
                    // is taken when no connection key has a value and dtView is empty.
                    this.Close();
                    return;
                }
                // With exactly two extensions the dialog switches without being shown: from a test
                // connection to production, or from production to the one non-empty extension. The
                // finally block closes the dialog in both cases, and the exception is swallowed so
                // that it still closes.
                if (forceShow == false && dtView.Rows.Count == 2)
                {
                    this.Visible = false;
                    try
                    {
                        if (RuntimeInfoIG.PAktDBConn.PHasExtension)
                        {
                            RuntimeInfoIG.SetAktDBConnToProd(true);
                            return;
                        }
                        // Production has an empty extension, so the row with a non-empty extension
                        // is the only other row. The active connection name is passed on
                        // unchanged.
                        DataRow viewRow = dtView.Select(string.Format("{0} not =''", dcViewConnExt.ColumnName))[0];
                        RuntimeInfoIG.SetAktDBConnExtension(((string)viewRow[dcViewConnExt]), RuntimeInfoIG.PAktDBConn.PName, true, false, false);
                        return;
                    }
                    catch { }
                    finally
                    {
                        this.Visible = false;
                        // Runs after either switch and also after a swallowed exception, so the
                        // test-mode message appears in all three cases.
                        RuntimeInfoIG.ShowTestDBModeMsg();
                        this.Close();
                    }
                }

                // The view grid is ordered by extension text, and the designer columns are used
                // because auto-generation was turned off above.
                bsView.Sort = dcViewConnExt.ColumnName;
                geView.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
                geConnections.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
                geUpdates.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
                // Clearing the filters below raises SelectionChanged on both grids. The flag
                // blocks those events until the row that matches the active extension has been
                // selected. After that the handler is called once by hand.
                ignoreSelectionChanged = true;
                bsConnections.Filter = "";
                bsView.Filter = "";

                // With dr null, because the active extension has no view row, the loop selects
                // nothing and the grid keeps its own default selection.
                foreach (DataGridViewRow drv in geView.Rows)
                {
                    if (dr != null && ((DataRowView)drv.DataBoundItem).Row == dr)
                    {
                        drv.Selected = true;
                        break;
                    }
                }
            }
            catch (Exception ex)
            {
                // After a failure, the form is made visible so that the user sees the dialog
                // behind the message and can still act.
                this.Visible = true;
                MessageBox.Show(ex.Message);
            }
            finally
            {
                // The early returns above also pass through this block, but they leave the method
                // here, so the explicit handler call after the block runs only on the normal path
                // and after a caught exception.
                ignoreSelectionChanged = false;
                SetSeparatorVisibility(toolStrip1);
            }
            // This call sits outside the try block so that it runs after ignoreSelectionChanged
            // has been reset. Otherwise the handler would return at once.
            this.geView_SelectionChanged(this.geView, EventArgs.Empty);
        }

        //- BtnOk_click ------------------------------------------------------------
        //--------------------------------------------------------------------------
        private void btnOK_Click(System.Object sender, System.EventArgs e)
        {
            try
            {
                // Applies the selection with the change event, not as a temporary connection. The
                // result is null when no view row is selected, when the row is invalid, or when
                // more than one single connection is flagged for it.
                string extStr = SetSelectedInfo(true, false);
                if (extStr == null)
                {
                    // Setting DialogResult to None keeps the form open, because btnOK has
                    // DialogResult.OK.
                    this.DialogResult = System.Windows.Forms.DialogResult.None;
                    return;
                }
                this.Close();
            }
            catch
            {
                this.Visible = true;
            }
            finally { }
        }

        //- SetSelectedInfo --------------------------------------------
        //--------------------------------------------------------------------------
        private string SetSelectedInfo(bool pWithChangeEvent, bool pForTemp)
        {
            DataRow rowView = GetSelectedRow(geView);
            if (rowView == null)
                return null;

            string extStr = (string)rowView[dcViewConnExt];
            if ((bool)rowView[dcViewConnInvalid] == true)
            {
                string strMsg = "Connection is invalid.\n\n" +
                    "Every Connection needs a ConnectionString ending with '{0}' in *.config.\n\nSet ignored.";
                strMsg = string.Format(strMsg, extStr);
                MessageBox.Show(strMsg, "Connection invalid");
                // Keeps the form open when the caller is the OK button, whose DialogResult would
                // otherwise close it.
                this.DialogResult = System.Windows.Forms.DialogResult.None;
                return null;
            }
            // A null result means two or more connections are flagged, and GetSingleDBConn has
            // already marked them with row errors. An empty result, meaning none is flagged, is
            // still passed on as the database name.
            string dbName = GetSingleDBConn();
            if (dbName == null)
                return null;

            // The dialog is hidden while the change event runs and is shown again afterwards.
            if (pWithChangeEvent)
                this.Hide();

            RuntimeInfoIG.SetAktDBConnExtension(extStr, dbName, pWithChangeEvent, pForTemp, false);

            if (pWithChangeEvent)
                this.Visible = true;
            return extStr;
        }

        /// <summary>
        /// Besides handling the grid event, this method is called directly by
        /// geView_SelectionChanged and geConnections_CellValueChanged. Whichever grid triggered it,
        /// the selected view row drives the work, not the connections row.
        /// </summary>
        private void geConnections_SelectionChanged(object sender, EventArgs e)
        {
            if (ignoreSelectionChanged == true) return;

            tsslMsg.Text = "";

            DataRow rowView = GetSelectedRow(geView);
            if (rowView == null) return;


            try
            {
                // An invalid row is given another chance: if the check for a single connection now
                // yields one, the flag is cleared before the connection is applied.
                if ((bool)rowView[dcViewConnInvalid] == true)
                {
                    if (StringHandler.IsFilled(GetSingleDBConn(rowView)) == true)
                        rowView[dcViewConnInvalid] = false;
                }

                // Makes the selected extension the temporary connection, so CheckNeedsUpdate below
                // runs in its context. The finally block undoes it.
                string extStr = SetSelectedInfo(false, true);
                if (extStr == null) return;

                Cursor.Current = Cursors.WaitCursor;
                try
                {
                    bool willNeedUpdate = false;
                    DataBaseUpdater updater = new DataBaseUpdater();

                    // Only the rows that match the current extension filter are checked, and each
                    // one is reset first so that a result from earlier does not remain.
                    foreach (DataRow dr in dtConnections.Select(bsConnections.Filter))
                    {
                        // Each row's own connection string is parsed, so every database of the
                        // extension is checked separately.
                        ConnectionStringHandler connHandler = new ConnectionStringHandler((string)dr[dcConnValue]);

                        dr[dcConnNeedsUpdate] = false;
                        if (updater.CheckNeedsUpdate(connHandler, true))
                        {
                            dr[dcConnNeedsUpdate] = true;
                            willNeedUpdate = true;
                        }
                    }
                    if (willNeedUpdate)
                        tsslMsg.Text = "At least one Connection will need a update!!!";

                    // The result is not used. The call refreshes the view row's single flag and
                    // the row errors after the check.
                    string singleDB = GetSingleDBConn(rowView);
                }
                catch (Exception ex)
                {
                    LoggerIG.FatalEx(this, ex);
                    tsslMsg.Text = ex.Message;
                    // Any failure while checking for updates marks the view row invalid, so a
                    // later OK on that row is refused.
                    rowView[dcViewConnInvalid] = true;
                }
            }
            finally
            {
                // Runs on every path, including the early returns, so no temporary connection
                // remains after this handler.
                RuntimeInfoIG.ResetTempConnection();
                Cursor.Current = Cursors.Default;
                ignoreSelectionChanged = false;
            }
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Passing null for both the extension and the name selects production. btnProd has
        /// DialogResult.OK, and the form closes even if the switch throws.
        /// </summary>
        private void btnProd_Click(object sender, EventArgs e)
        {
            try
            {
                this.Hide();
                RuntimeInfoIG.SetAktDBConnExtension(null, null, true, false, false);
            }
            finally
            {
                this.Close();
            }
        }

        private void tabControl1_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (tabControl1.SelectedTab == tpUpdates)
            {
                string filter = tbFilter.Text;
                tbFilter.Text = "";
                // Setting Text to the value it already has raises no TextChanged, so the text is
                // cleared first. Restoring it then reapplies the filter to the rows just loaded.
                tbFilter.Text = filter;
                tbFilter.Focus();
                tbFilter.SelectAll();
            }
        }

        private void geConnections_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // A double click on any cell loads the update log of the selected connection and moves
            // to the updates tab.
            LoadUpdateGrid();
        }

        //- LoadUpdateGrid --------------------------------------------------
        //--------------------------------------------------------------------------
        private void LoadUpdateGrid()
        {
            tsslMsg.Text = "";
            dtUpdates.Rows.Clear();
            DataRow dr = GetSelectedRow(geConnections);
            if (dr == null) return;

            // The updates grid is hidden during the reload, and the finally block puts the text
            // filter back.
            bsUpdates.Filter = "1=2";
            Cursor.Current = Cursors.WaitCursor;
            try
            {
                ConnectionStringHandler connHandler = new ConnectionStringHandler((string)dr[dcConnValue]);
                // When TestConnection reports failure, loading stops with a status message and no
                // database command is run.
                if (connHandler == null || connHandler.TestConnection(false, false) == false)
                {
                    tsslMsg.Text = "Connection failed";
                    return;
                }

                Ver_Upd_Log taVerUpdLog = new Ver_Upd_Log();
                // A database without the log table only gets a message, and nothing is deleted or
                // read.
                if (false == DataBaseFactory.Exists(connHandler, taVerUpdLog._TableName))
                {
                    tsslMsg.Text = string.Format("No '{0}' table", taVerUpdLog._TableName);
                    return;
                }

                // Before the log is read, the entries that match 'Done for%.dll' or 'Done
                // for%.exe' are removed from the database itself, not just from the grid.
                string strDel = string.Format("Delete from {0} where Bez like 'Done for%.dll' or Bez like 'Done for%.exe'",
                    taVerUpdLog._TableName);
                DataBaseHandler gpHdl = new DataBaseHandler(connHandler);
                DataBaseFactory.ExecuteCommand(gpHdl, strDel);

                // The whole log table is read, and each record becomes one grid row.
                DataSet data = DataBaseFactory.GetDataSetForCmd(connHandler, "Select * from " + taVerUpdLog._TableName);
                foreach (DataRowReader drr in DataSetHelper.GetResults(data.Tables[0]))
                {
                    DataRow drUpt = dtUpdates.NewRow();
                    drUpt[dcUpdateDelete] = false;
                    drUpt[dcUpdateKey] = drr.GetString(taVerUpdLog.BEZ, "");
                    drUpt[dcUpdateDescr] = drr.GetString(taVerUpdLog.BESCHREIBUNG, "");
                    // A missing date falls back to DateTime.MinValue.
                    drUpt[dcUpdateDate] = drr.GetDateTimeValue(taVerUpdLog.MUTDATETIME, DateTime.MinValue);
                    // The date is also stored as text, day.month.year with a 24-hour time.
                    // tbFilter_TextChanged matches against this text.
                    drUpt[dcUpdateDateString] = drr.GetDateTimeValue(taVerUpdLog.MUTDATETIME, DateTime.MinValue).ToString("dd.MM.yyyy HH:mm:ss");
                    // Each row carries the connection string it was read from, which btnSave_Click
                    // uses to send the deletion back to the same database.
                    drUpt[dcUpdateConnection] = (string)dr[dcConnValue];
                    dtUpdates.Rows.Add(drUpt);
                }

                // A sort is set only the first time, so any sort the user chose later is kept
                // across reloads.
                if (bsUpdates.Sort == null)
                    bsUpdates.Sort = dcUpdateDate.ColumnName;
                // The loaded rows start as unchanged, so only later user edits show up as changes.
                dtUpdates.AcceptChanges();
                tabControl1.SelectedTab = tpUpdates;
                // Checked again because the Selecting handler can cancel the switch. The database
                // and server appear in the status bar only when the updates tab is actually shown.
                if (tabControl1.SelectedTab == tpUpdates)
                    tsslMsg.Text = string.Format("DataBase: {0} Server: {1}", connHandler.PDatabase, connHandler.PServer);
            }
            catch (Exception ex)
            {
                LoggerIG.FatalEx(this, ex);
                tsslMsg.Text = ex.Message;
            }
            finally
            {
                // Runs even after an early return, so the "1=2" filter set above is always
                // replaced by the text filter or by no filter.
                tbFilter_TextChanged(this.tbFilter, EventArgs.Empty);
                Cursor.Current = Cursors.Default;
            }
        }


        //- btnSave_Click -----------------------------------------------
        //--------------------------------------------------------------------------
        private void btnSave_Click(object sender, EventArgs e)
        {
            Ver_Upd_Log taVerUpdLog = new Ver_Upd_Log();
            // Each row stores its own connection string, so a deletion goes to the database the
            // entry came from. A failure is logged and does not stop the other deletions.
            List<DataRowReader> rowsToDelete = DataSetHelper.GetResults(dtUpdates, dcUpdateDelete.ColumnName + "=true");

            foreach (DataRowReader drr in rowsToDelete)
            {
                try
                {
                    if (drr.GetBoolean(dcUpdateDelete.ColumnName, false))
                    {
                        ConnectionStringHandler tmpConnHandler = new ConnectionStringHandler(drr.GetString(dcUpdateConnection.ColumnName, ""));

                        // Quotes in the key are doubled, so a key such as it's becomes it''s
                        // inside the SQL literal.
                        DataBaseFactory.ExecuteTransaction(tmpConnHandler, string.Format("delete from {0} where {1}='{2}'", taVerUpdLog._TableName,
                            taVerUpdLog.BEZ, drr.GetString(dcUpdateKey.ColumnName, "").Replace("'", "''")));
                        // The grid row is deleted only after the database delete succeeded. When
                        // the delete fails, the row stays and remains ticked.
                        drr.PRow.Delete();

                    }
                }
                catch (Exception ex)
                {
                    LoggerIG.FatalEx(this, ex);
                }
            }
            // The done handler is cleared only when at least one row was marked, so that the
            // updater reads the log again.
            if (rowsToDelete.Count > 0)
                DBUpdaterBase.ClearDoneHandler();
            // Commits the row deletions so that the deleted rows leave dtUpdates.
            dtUpdates.AcceptChanges();
        }

        /// <summary>
        /// Entering the updates tab reloads the log of the selected connection each time. Returning
        /// to the connections tab rechecks the selected connection row for a pending update.
        /// </summary>
        private void tabControl1_Selecting(object sender, TabControlCancelEventArgs e)
        {
            tsslMsg.Text = "";
            if (e.TabPage == tpUpdates)
            {
                LoadUpdateGrid();
                // When the log is empty or cannot be loaded, switching to the updates tab is
                // cancelled.
                if (geUpdates.Rows.Count <= 0)
                {
                    tsslMsg.Text = "No Updates";
                    e.Cancel = true;
                }
            }
            else if (e.TabPage == tpConnections)
            {
                DataRow dr = GetSelectedRow(geConnections);
                if (dr == null) return;

                tsslMsg.Text = "";
                try
                {
                    // The result is ignored, so the update check below runs even when
                    // SetSelectedInfo refuses the selection.
                    SetSelectedInfo(false, true);
                    ConnectionStringHandler connHdl = new ConnectionStringHandler((string)dr[dcConnValue]);
                    DataBaseUpdater updater = new DataBaseUpdater();

                    dr[dcConnNeedsUpdate] = updater.CheckNeedsUpdate(connHdl, true);
                    if ((bool)dr[dcConnNeedsUpdate] == true)
                        tsslMsg.Text = "Will need update!!!";
                }
                catch (Exception ex)
                {
                    LoggerIG.FatalEx(this, ex);
                }
                finally
                {
                    // Undoes the temporary connection that SetSelectedInfo set with pForTemp true.
                    RuntimeInfoIG.ResetTempConnection();
                }
            }
        }

        /// <summary>
        /// Filters the log rows by substring on the key, the description or the date text. For the
        /// text "12", a row matches if any of the three columns contains "12". The label turns red
        /// while a filter is active.
        /// </summary>
        private void tbFilter_TextChanged(System.Object sender, System.EventArgs e)
        {
            try
            {
                if (StringHandler.IsFilled(tbFilter.Text))
                {
                    // Quotes are doubled for the DataView filter syntax. The date is matched
                    // through its text column, because LIKE cannot be used on the DateTime column.
                    string filterStr = tbFilter.Text.Replace("'", "''");
                    bsUpdates.Filter = string.Format("{1} like '%{0}%' or {2} like '%{0}%' or {3} like '%{0}%'", filterStr,
                        dcUpdateKey.ColumnName, dcUpdateDescr.ColumnName, dcUpdateDateString.ColumnName);
                    label2.ForeColor = Color.Red;
                }
                else
                {
                    bsUpdates.Filter = "";
                    label2.ForeColor = Color.Black;
                }
            }
            catch (Exception ex)
            {
                LoggerIG.ErrorEx(this, ex, LoggerIG.Priority.ERROR);
                tsslMsg.Text = ex.Message;
            }
        }

        private void geView_SelectionChanged(object sender, EventArgs e)
        {
            if (ignoreSelectionChanged == true) return;
            // The result is ignored. The call resets the view row's single flag and the row errors
            // of its connections before the filter changes.
            GetSingleDBConn();
            // Changing the connections filter raises SelectionChanged on geConnections, so the
            // flag blocks it. The handler is then called once explicitly after the flag is reset.
            ignoreSelectionChanged = true;
            try
            {
                DataRow dr = GetSelectedRow(geView);
                // With no selected row, the return still runs the finally block but skips showing
                // the form and the connection check below.
                if (dr == null) return;

                string extension = (string)dr[dcViewConnExt];
                // For the extension T1 the filter becomes colConnExt='T1', so only that
                // extension's connections stay in geConnections.
                bsConnections.Filter = string.Format("{0}='{1}'", dcConnExt.ColumnName, extension);
            }
            catch { }
            finally
            {
                ignoreSelectionChanged = false;
            }
            // After loading, this is where the form first becomes visible.
            this.Visible = true;
            this.geConnections_SelectionChanged(this.geConnections, EventArgs.Empty);
        }

        /// <summary>
        /// Checks the extension of the view row currently selected.
        /// </summary>
        private string GetSingleDBConn()
        {
            return GetSingleDBConn(null);
        }
        /// <summary>
        /// Checks the connections of one extension, taken from pRow or the selected view row, for
        /// the single flag. It returns the name if exactly one is set, "" if none is set, and null
        /// if more than one is set. In that case it shows a row error on each of them.
        /// </summary>
        private string GetSingleDBConn(DataRow pRow)
        {
            DataRow dr = pRow;
            if (dr == null)
                dr = GetSelectedRow(geView);
            if (dr == null) return null;

            string extStr = (string)dr[dcViewConnExt];
            // The view flag is reset first and set again only when exactly one connection is
            // found.
            dr[dcViewConnSingle] = false;
            string result = "";
            int foundCount = 0;
            List<DataRow> drList = new List<DataRow>();
            // Every connection of the extension has its row error cleared first. Errors from an
            // earlier check therefore disappear once the flags are corrected.
            foreach (DataRow drConn in dtConnections.Select(string.Format("{0}='{1}'", dcConnExt.ColumnName, extStr)))
            {
                drConn.RowError = "";
                if ((bool)drConn[dcConnSingle] == true)
                {
                    // Keeps the last flagged name. It is returned only when exactly one flag is
                    // set. Example: flags true, false, true give foundCount 2, so both flagged
                    // rows get the error and null is returned.
                    result = (string)drConn[dcConnName];
                    drList.Add(drConn);
                    foundCount++;
                }
            }
            if (foundCount > 1)
            {
                // Row headers are shown only while errors exist, because the grid shows row error
                // icons in the header column.
                geConnections.RowHeadersVisible = true;
                foreach (DataRow rerrD in drList)
                {
                    rerrD.RowError = "Only one Single-Db-Connection allowed";
                }
                return null;
            }

            geConnections.RowHeadersVisible = false;
            if (foundCount == 1)
                dr[dcViewConnSingle] = true;
            return result;
        }


        /// <summary>
        /// Asks for confirmation, then runs the updater for the selected extension applied as a
        /// temporary connection. Without the full-update box it first checks whether any update is
        /// needed. A failed run offers to exit the application, and a successful run offers a
        /// restart.
        /// </summary>
        private void btnRunUpdater_Click(object sender, EventArgs e)
        {
            try
            {
                string extStr = SetSelectedInfo(false, true);
                if (extStr == null)
                {
                    tsslMsg.Text = "Connection is invalid. Update not possible!!!!!";
                    this.DialogResult = System.Windows.Forms.DialogResult.None;
                    return;
                }

                string tmpExtStr = extStr;
                if (StringHandler.IsFilled(tmpExtStr) == false)
                    tmpExtStr = "Produktion";
                // May be null when several connections are flagged. The message then shows an
                // empty name.
                string dbName = GetSingleDBConn();

                string messageStr = string.Format("Would you really like to run the updater for\n\nConnection:\t'{0}'\nSingleDBConn:\t'{1}'\n\n?",
                    tmpExtStr, dbName);
                if (MessageBox.Show(messageStr, "Run Updater " + extStr, MessageBoxButtons.YesNo, MessageBoxIcon.Hand) == DialogResult.No)
                {
                    this.DialogResult = System.Windows.Forms.DialogResult.None;
                    return;
                }

                DataBaseUpdater updateHandler = new DataBaseUpdater();
                updateHandler.PSuppressExitOnError = true;
                // Without a full update, the updater does not run when no update is needed.
                if (cbFullUpdate.Checked == false && updateHandler.CheckNeedsUpdate(true) == false)
                {
                    tsslMsg.Text = "Nothing to update!!!";
                    this.DialogResult = System.Windows.Forms.DialogResult.None;
                    return;
                }
                // The dialog is hidden while the updater runs, and the finally block shows it
                // again.
                this.Visible = false;
                if (cbFullUpdate.Checked)
                    updateHandler.SetFullUpdate();
                DBUpdaterStatus executedUpdates = updateHandler.RunUpdate(true, true);
                // After a failed update the dialog stays open unless the user chooses to exit.
                if (executedUpdates.PStatus == false)
                {
                    if (MessageBox.Show("Update was not successfull!\n\nYou should close the application.\n\nWould you like to close the application now?",
                        "Error on Update", MessageBoxButtons.YesNo, MessageBoxIcon.Hand) == DialogResult.Yes)
                        Application.Exit();

                    return;
                }
                if (MessageBox.Show("After updating you should restart the application.\n\nWould you like to restart the application now?",
                    "Restart application", MessageBoxButtons.YesNo, MessageBoxIcon.Hand) == DialogResult.Yes)
                {
                    // The return skips Close. The finally block still resets the temporary
                    // connection first.
                    Application.Restart();
                    return;
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString());
                tsslMsg.Text = ex.Message;
            }
            finally
            {
                // Runs on every exit from the try block, including the No answers and the early
                // returns, so the temporary connection never remains set.
                RuntimeInfoIG.ResetTempConnection();
                this.Visible = true;
            }
            // Reached only after a successful update when the user declines the restart, or after
            // an exception has been reported.
            this.Close();
        }

        private void tsbExit_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Returns the DataRow behind the first selected grid row, or null when nothing is
        /// selected. All three grids disallow multi-select, so this row is the only selected one.
        /// </summary>
        private DataRow GetSelectedRow(DataGridView pView)
        {
            if (pView.SelectedRows.Count <= 0)
                return null;

            DataGridViewRow drv = pView.SelectedRows[0];
            DataRowView drowv = (DataRowView)drv.DataBoundItem;
            return drowv.Row;
        }

        /// <summary>
        /// Filters the extensions by substring on their database list, which has the form
        /// "db:server:role;db:server". The text Srv keeps every extension with a database or server
        /// containing Srv.
        /// </summary>
        private void tbConnFilter_TextChanged(object sender, EventArgs e)
        {
            if (StringHandler.IsFilled(tbConnFilter.Text))
            {
                bsView.Filter = string.Format("{0} like '%{1}%'", dcViewConnDBs.ColumnName, tbConnFilter.Text.Replace("'", "''"));
                label3.ForeColor = Color.Red;
            }
            else
            {
                bsView.Filter = "";
                label3.ForeColor = Color.Black;
            }
        }

        private void geConnections_CellClick(object sender, DataGridViewCellEventArgs e)
        {
        }

        /// <summary>
        /// Reacts only to the single-connection checkbox column.
        /// </summary>
        private void geConnections_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            if (e.ColumnIndex == this.colConnSingle.Index)
            {
                // A checkbox change is committed at once, so the single-connection check reads the
                // new value and not the previous one.
                geConnections.EndEdit();
                // Re-runs the selection handler, so the single-flag check and the row errors
                // reflect the ticked box at once.
                this.geConnections_SelectionChanged(sender, EventArgs.Empty);
                // Commits the edit to the underlying DataRow through the binding source.
                bsConnections.EndEdit();
            }
        }

        /// <summary>
        /// Edits the active connection's connection string in ConnectionStringDialog. Only when
        /// that dialog returns RC.Changed is the new string written to configuration, the change
        /// announced and this dialog closed.
        /// </summary>
        private void tsbConnectionStringDialog_Click(object sender, EventArgs e)
        {
            string connectionStr = ConfigurationBase.GetFromConfig(RuntimeInfoIG.PAktDBConn.PNameExtension, false, "");
            if (StringHandler.IsFilled(connectionStr))
            {
                ConnectionStringDialog csD = new ConnectionStringDialog();
                csD.PConnStringHandler = new ConnectionStringHandler(connectionStr);
                using (csD)
                {
                    csD.ShowDialog();
                    if (csD.PReturnCode == ConnectionStringDialog.RC.Changed)
                    {
                        ConfigurationBase.SetToConfig(RuntimeInfoIG.PAktDBConn.PNameExtension, csD.PConnStringHandler.PConnectionStringForSave, false);
                        RuntimeInfoIG.DBConnectionChanged();
                        this.Close();
                    }
                }
            }
        }

        /// <summary>
        /// Opens the collation form modally and disposes it afterwards. Any exception it raises is
        /// ignored.
        /// </summary>
        private void tsbChangeCollation_Click(object sender, EventArgs e)
        {
            try
            {
                FrmChangeCollation change = new FrmChangeCollation();
                using (change)
                {
                    change.ShowDialog();
                }
            }
            catch { }
        }

        /// <summary>
        /// DisposeIG.DisposeControls is called for the toolbar and the connections grid whatever
        /// the value of disposing.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            DisposeIG.DisposeControls(toolStrip1);
            DisposeIG.DisposeControls(geConnections);
            base.Dispose(disposing);
        }


        /// <summary>
        /// Builds dsConnections with the tables View, Connections and Updates and binds each grid
        /// to its own BindingSource by DataMember. Each grid column's DataPropertyName must equal a
        /// DataColumn name, such as colConnSingle, or the column stays empty. The Load and control
        /// event handlers are wired here, and dcViewConnInvalid defaults to true.
        /// </summary>
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            DataGridViewCellStyle dataGridViewCellStyle7 = new DataGridViewCellStyle();
            ComponentResourceManager resources = new ComponentResourceManager(typeof(DBConnectionDialog));
            panel1 = new Panel();
            geConnections = new DataGridView();
            colConnSingle = new DataGridViewCheckBoxColumn();
            colConnNameDataGridViewTextBoxColumn = new DataGridViewTextBoxColumn();
            colConNeedsUpdateDataGridViewCheckBoxColumn = new DataGridViewCheckBoxColumn();
            colConnValueDataGridViewTextBoxColumn = new DataGridViewTextBoxColumn();
            bsConnections = new BindingSource(components);
            dsConnections = new DataSet();
            dtView = new DataTable();
            dcViewConnExt = new DataColumn();
            dcViewConnInvalid = new DataColumn();
            dcViewConnType = new DataColumn();
            dcViewConnSingle = new DataColumn();
            dcViewConnName = new DataColumn();
            dcViewConnDBs = new DataColumn();
            dtConnections = new DataTable();
            dcConnName = new DataColumn();
            dcConnNeedsUpdate = new DataColumn();
            dcConnValue = new DataColumn();
            dcConnExt = new DataColumn();
            dcConnSingle = new DataColumn();
            dtUpdates = new DataTable();
            dcUpdateDelete = new DataColumn();
            dcUpdateKey = new DataColumn();
            dcUpdateDescr = new DataColumn();
            dcUpdateDate = new DataColumn();
            dcUpdateConnection = new DataColumn();
            dcUpdateDateString = new DataColumn();
            statusStrip1 = new StatusStrip();
            tsslMsg = new ToolStripStatusLabel();
            btnProd = new Button();
            btnOK = new Button();
            btnCancel = new Button();
            panel3 = new Panel();
            geView = new DataGridView();
            colViewConnExtDataGridViewTextBoxColumn = new DataGridViewTextBoxColumn();
            colViewConnInvalidDataGridViewCheckBoxColumn = new DataGridViewCheckBoxColumn();
            colViewConnTypeDataGridViewTextBoxColumn = new DataGridViewTextBoxColumn();
            colViewConnSingleDataGridViewCheckBoxColumn = new DataGridViewCheckBoxColumn();
            colViewConnDatabaseDataGridViewTextBoxColumn = new DataGridViewTextBoxColumn();
            bsView = new BindingSource(components);
            splitContainer1 = new SplitContainer();
            panel4 = new Panel();
            tbAktSingleDBConn = new TextBox();
            label4 = new Label();
            tbConnFilter = new TextBox();
            label3 = new Label();
            cbFullUpdate = new CheckBox();
            btnRunUpdater = new Button();
            tbAktConn = new TextBox();
            label1 = new Label();
            tabControl1 = new TabControl();
            tpConnections = new TabPage();
            panel6 = new Panel();
            tpUpdates = new TabPage();
            geUpdates = new DataGridView();
            colUpdateDeleteDataGridViewCheckBoxColumn = new DataGridViewCheckBoxColumn();
            colUpdateKeyDataGridViewTextBoxColumn = new DataGridViewTextBoxColumn();
            colUpdateDescrDataGridViewTextBoxColumn = new DataGridViewTextBoxColumn();
            colUpdateDateDataGridViewTextBoxColumn = new DataGridViewTextBoxColumn();
            bsUpdates = new BindingSource(components);
            panel5 = new Panel();
            label2 = new Label();
            tbFilter = new TextBox();
            btnSave = new Button();
            toolTip1 = new ToolTip(components);
            toolStrip1 = new ToolStrip();
            tsbExit = new ToolStripButton();
            toolStripSeparator1 = new ToolStripSeparator();
            tsbConnectionStringDialog = new ToolStripButton();
            tsbChangeCollation = new ToolStripButton();
            realPosition1 = new RealPosition(components);
            toolStripSeparator2 = new ToolStripSeparator();
            panel1.SuspendLayout();
            ((ISupportInitialize)geConnections).BeginInit();
            ((ISupportInitialize)bsConnections).BeginInit();
            ((ISupportInitialize)dsConnections).BeginInit();
            ((ISupportInitialize)dtView).BeginInit();
            ((ISupportInitialize)dtConnections).BeginInit();
            ((ISupportInitialize)dtUpdates).BeginInit();
            statusStrip1.SuspendLayout();
            panel3.SuspendLayout();
            ((ISupportInitialize)geView).BeginInit();
            ((ISupportInitialize)bsView).BeginInit();
            ((ISupportInitialize)splitContainer1).BeginInit();
            splitContainer1.Panel1.SuspendLayout();
            splitContainer1.Panel2.SuspendLayout();
            splitContainer1.SuspendLayout();
            panel4.SuspendLayout();
            tabControl1.SuspendLayout();
            tpConnections.SuspendLayout();
            panel6.SuspendLayout();
            tpUpdates.SuspendLayout();
            ((ISupportInitialize)geUpdates).BeginInit();
            ((ISupportInitialize)bsUpdates).BeginInit();
            panel5.SuspendLayout();
            toolStrip1.SuspendLayout();
            SuspendLayout();
            // 
            // panel1
            // 
            panel1.Controls.Add(geConnections);
            panel1.Dock = DockStyle.Fill;
            panel1.Location = new Point(0, 0);
            panel1.Name = "panel1";
            panel1.Size = new Size(722, 179);
            panel1.TabIndex = 0;
            // 
            // geConnections
            // 
            geConnections.AllowUserToAddRows = false;
            geConnections.AllowUserToDeleteRows = false;
            geConnections.AutoGenerateColumns = false;
            geConnections.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            geConnections.Columns.AddRange(new DataGridViewColumn[] { colConnSingle, colConnNameDataGridViewTextBoxColumn, colConNeedsUpdateDataGridViewCheckBoxColumn, colConnValueDataGridViewTextBoxColumn });
            geConnections.DataSource = bsConnections;
            geConnections.Dock = DockStyle.Fill;
            geConnections.Location = new Point(0, 0);
            geConnections.MultiSelect = false;
            geConnections.Name = "geConnections";
            geConnections.RowHeadersVisible = false;
            geConnections.Size = new Size(722, 179);
            geConnections.TabIndex = 0;
            geConnections.CellClick += geConnections_CellClick;
            geConnections.CellDoubleClick += geConnections_CellDoubleClick;
            geConnections.CellValueChanged += geConnections_CellValueChanged;
            geConnections.SelectionChanged += geConnections_SelectionChanged;
            // 
            // colConnSingle
            // 
            colConnSingle.DataPropertyName = "colConnSingle";
            colConnSingle.HeaderText = "use as Single-DB.Connection";
            colConnSingle.Name = "colConnSingle";
            colConnSingle.Width = 160;
            // 
            // colConnNameDataGridViewTextBoxColumn
            // 
            colConnNameDataGridViewTextBoxColumn.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
            colConnNameDataGridViewTextBoxColumn.DataPropertyName = "colConnName";
            colConnNameDataGridViewTextBoxColumn.HeaderText = "Name";
            colConnNameDataGridViewTextBoxColumn.Name = "colConnNameDataGridViewTextBoxColumn";
            colConnNameDataGridViewTextBoxColumn.ReadOnly = true;
            colConnNameDataGridViewTextBoxColumn.Width = 59;
            // 
            // colConNeedsUpdateDataGridViewCheckBoxColumn
            // 
            colConNeedsUpdateDataGridViewCheckBoxColumn.AutoSizeMode = DataGridViewAutoSizeColumnMode.ColumnHeader;
            colConNeedsUpdateDataGridViewCheckBoxColumn.DataPropertyName = "colConNeedsUpdate";
            colConNeedsUpdateDataGridViewCheckBoxColumn.HeaderText = "Needs Update";
            colConNeedsUpdateDataGridViewCheckBoxColumn.Name = "colConNeedsUpdateDataGridViewCheckBoxColumn";
            colConNeedsUpdateDataGridViewCheckBoxColumn.ReadOnly = true;
            colConNeedsUpdateDataGridViewCheckBoxColumn.Width = 73;
            // 
            // colConnValueDataGridViewTextBoxColumn
            // 
            colConnValueDataGridViewTextBoxColumn.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            colConnValueDataGridViewTextBoxColumn.DataPropertyName = "colConnValue";
            colConnValueDataGridViewTextBoxColumn.HeaderText = "Connectionstring";
            colConnValueDataGridViewTextBoxColumn.Name = "colConnValueDataGridViewTextBoxColumn";
            colConnValueDataGridViewTextBoxColumn.ReadOnly = true;
            // 
            // bsConnections
            // 
            bsConnections.DataSource = dsConnections;
            bsConnections.DataMember = "Connections";
            // 
            // dsConnections
            // 
            dsConnections.DataSetName = "NewDataSet";
            dsConnections.Tables.AddRange(new DataTable[] { dtView, dtConnections, dtUpdates });
            // 
            // dtView
            // 
            dtView.Columns.AddRange(new DataColumn[] { dcViewConnExt, dcViewConnInvalid, dcViewConnType, dcViewConnSingle, dcViewConnName, dcViewConnDBs });
            dtView.TableName = "View";
            // 
            // dcViewConnExt
            // 
            dcViewConnExt.ColumnName = "colViewConnExt";
            dcViewConnExt.DefaultValue = "";
            // 
            // dcViewConnInvalid
            // 
            dcViewConnInvalid.ColumnName = "colViewConnInvalid";
            dcViewConnInvalid.DataType = typeof(bool);
            dcViewConnInvalid.DefaultValue = true;
            // 
            // dcViewConnType
            // 
            dcViewConnType.ColumnName = "colViewConnType";
            // 
            // dcViewConnSingle
            // 
            dcViewConnSingle.ColumnName = "colViewConnSingle";
            dcViewConnSingle.DataType = typeof(bool);
            dcViewConnSingle.DefaultValue = false;
            // 
            // dcViewConnName
            // 
            dcViewConnName.ColumnName = "colViewConnName";
            dcViewConnName.DefaultValue = "";
            // 
            // dcViewConnDBs
            // 
            dcViewConnDBs.Caption = "colViewConnDBs";
            dcViewConnDBs.ColumnName = "colViewConnDBs";
            dcViewConnDBs.DefaultValue = "";
            // 
            // dtConnections
            // 
            dtConnections.Columns.AddRange(new DataColumn[] { dcConnName, dcConnNeedsUpdate, dcConnValue, dcConnExt, dcConnSingle });
            dtConnections.TableName = "Connections";
            // 
            // dcConnName
            // 
            dcConnName.ColumnName = "colConnName";
            dcConnName.DefaultValue = "";
            // 
            // dcConnNeedsUpdate
            // 
            dcConnNeedsUpdate.ColumnName = "colConNeedsUpdate";
            dcConnNeedsUpdate.DataType = typeof(bool);
            dcConnNeedsUpdate.DefaultValue = false;
            // 
            // dcConnValue
            // 
            dcConnValue.ColumnName = "colConnValue";
            dcConnValue.DefaultValue = "";
            // 
            // dcConnExt
            // 
            dcConnExt.ColumnName = "colConnExt";
            dcConnExt.DefaultValue = "";
            // 
            // dcConnSingle
            // 
            dcConnSingle.ColumnName = "colConnSingle";
            dcConnSingle.DataType = typeof(bool);
            dcConnSingle.DefaultValue = false;
            // 
            // dtUpdates
            // 
            dtUpdates.Columns.AddRange(new DataColumn[] { dcUpdateDelete, dcUpdateKey, dcUpdateDescr, dcUpdateDate, dcUpdateConnection, dcUpdateDateString });
            dtUpdates.TableName = "Updates";
            // 
            // dcUpdateDelete
            // 
            dcUpdateDelete.Caption = "Delete";
            dcUpdateDelete.ColumnName = "colUpdateDelete";
            dcUpdateDelete.DataType = typeof(bool);
            dcUpdateDelete.DefaultValue = false;
            // 
            // dcUpdateKey
            // 
            dcUpdateKey.Caption = "Update-Key";
            dcUpdateKey.ColumnName = "colUpdateKey";
            dcUpdateKey.DefaultValue = "";
            // 
            // dcUpdateDescr
            // 
            dcUpdateDescr.Caption = "Description";
            dcUpdateDescr.ColumnName = "colUpdateDescr";
            dcUpdateDescr.DefaultValue = "";
            // 
            // dcUpdateDate
            // 
            dcUpdateDate.Caption = "Date";
            dcUpdateDate.ColumnName = "colUpdateDate";
            dcUpdateDate.DataType = typeof(DateTime);
            // 
            // dcUpdateConnection
            // 
            dcUpdateConnection.ColumnName = "colUpdateConnection";
            dcUpdateConnection.DefaultValue = "";
            // 
            // dcUpdateDateString
            // 
            dcUpdateDateString.ColumnName = "colUpdateDateString";
            dcUpdateDateString.DefaultValue = "";
            // 
            // statusStrip1
            // 
            statusStrip1.Items.AddRange(new ToolStripItem[] { tsslMsg });
            statusStrip1.Location = new Point(0, 584);
            statusStrip1.Name = "statusStrip1";
            statusStrip1.Size = new Size(738, 22);
            statusStrip1.TabIndex = 3;
            statusStrip1.Text = "statusStrip1";
            // 
            // tsslMsg
            // 
            tsslMsg.Name = "tsslMsg";
            tsslMsg.Size = new Size(10, 17);
            tsslMsg.Text = ".";
            // 
            // btnProd
            // 
            btnProd.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            btnProd.DialogResult = DialogResult.OK;
            btnProd.Location = new Point(475, 6);
            btnProd.Name = "btnProd";
            btnProd.Size = new Size(75, 23);
            btnProd.TabIndex = 2;
            btnProd.Text = "&Produktion";
            toolTip1.SetToolTip(btnProd, "Setzt die Connection auf Produktion und schliesst das Bild");
            btnProd.UseVisualStyleBackColor = true;
            btnProd.Click += btnProd_Click;
            // 
            // btnOK
            // 
            btnOK.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            btnOK.DialogResult = DialogResult.OK;
            btnOK.Location = new Point(565, 6);
            btnOK.Name = "btnOK";
            btnOK.Size = new Size(75, 23);
            btnOK.TabIndex = 1;
            btnOK.Text = "&Ok";
            toolTip1.SetToolTip(btnOK, "Wechselt zur aktuell selektierten Connection und schliesst das Bild");
            btnOK.UseVisualStyleBackColor = true;
            btnOK.Click += btnOK_Click;
            // 
            // btnCancel
            // 
            btnCancel.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            btnCancel.DialogResult = DialogResult.Cancel;
            btnCancel.Location = new Point(646, 6);
            btnCancel.Name = "btnCancel";
            btnCancel.Size = new Size(75, 23);
            btnCancel.TabIndex = 0;
            btnCancel.Text = "&Cancel";
            toolTip1.SetToolTip(btnCancel, "Schliesst das Bild");
            btnCancel.UseVisualStyleBackColor = true;
            btnCancel.Click += btnCancel_Click;
            // 
            // panel3
            // 
            panel3.Controls.Add(geView);
            panel3.Dock = DockStyle.Fill;
            panel3.Location = new Point(0, 63);
            panel3.Name = "panel3";
            panel3.Size = new Size(722, 244);
            panel3.TabIndex = 1;
            // 
            // geView
            // 
            geView.AllowUserToAddRows = false;
            geView.AllowUserToDeleteRows = false;
            geView.AutoGenerateColumns = false;
            geView.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            geView.Columns.AddRange(new DataGridViewColumn[] { colViewConnExtDataGridViewTextBoxColumn, colViewConnInvalidDataGridViewCheckBoxColumn, colViewConnTypeDataGridViewTextBoxColumn, colViewConnSingleDataGridViewCheckBoxColumn, colViewConnDatabaseDataGridViewTextBoxColumn });
            geView.DataSource = bsView;
            geView.Dock = DockStyle.Fill;
            geView.Location = new Point(0, 0);
            geView.MultiSelect = false;
            geView.Name = "geView";
            geView.ReadOnly = true;
            geView.RowHeadersVisible = false;
            geView.Size = new Size(722, 244);
            geView.TabIndex = 0;
            geView.SelectionChanged += geView_SelectionChanged;
            // 
            // colViewConnExtDataGridViewTextBoxColumn
            // 
            colViewConnExtDataGridViewTextBoxColumn.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
            colViewConnExtDataGridViewTextBoxColumn.DataPropertyName = "colViewConnExt";
            colViewConnExtDataGridViewTextBoxColumn.HeaderText = "Connection";
            colViewConnExtDataGridViewTextBoxColumn.Name = "colViewConnExtDataGridViewTextBoxColumn";
            colViewConnExtDataGridViewTextBoxColumn.ReadOnly = true;
            colViewConnExtDataGridViewTextBoxColumn.Width = 86;
            // 
            // colViewConnInvalidDataGridViewCheckBoxColumn
            // 
            colViewConnInvalidDataGridViewCheckBoxColumn.AutoSizeMode = DataGridViewAutoSizeColumnMode.ColumnHeader;
            colViewConnInvalidDataGridViewCheckBoxColumn.DataPropertyName = "colViewConnInvalid";
            colViewConnInvalidDataGridViewCheckBoxColumn.HeaderText = "Invalid";
            colViewConnInvalidDataGridViewCheckBoxColumn.Name = "colViewConnInvalidDataGridViewCheckBoxColumn";
            colViewConnInvalidDataGridViewCheckBoxColumn.ReadOnly = true;
            colViewConnInvalidDataGridViewCheckBoxColumn.Width = 45;
            // 
            // colViewConnTypeDataGridViewTextBoxColumn
            // 
            colViewConnTypeDataGridViewTextBoxColumn.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
            colViewConnTypeDataGridViewTextBoxColumn.DataPropertyName = "colViewConnType";
            colViewConnTypeDataGridViewTextBoxColumn.HeaderText = "Type";
            colViewConnTypeDataGridViewTextBoxColumn.Name = "colViewConnTypeDataGridViewTextBoxColumn";
            colViewConnTypeDataGridViewTextBoxColumn.ReadOnly = true;
            colViewConnTypeDataGridViewTextBoxColumn.Width = 56;
            // 
            // colViewConnSingleDataGridViewCheckBoxColumn
            // 
            colViewConnSingleDataGridViewCheckBoxColumn.DataPropertyName = "colViewConnSingle";
            colViewConnSingleDataGridViewCheckBoxColumn.HeaderText = "is SingleDB-Conn";
            colViewConnSingleDataGridViewCheckBoxColumn.Name = "colViewConnSingleDataGridViewCheckBoxColumn";
            colViewConnSingleDataGridViewCheckBoxColumn.ReadOnly = true;
            // 
            // colViewConnDatabaseDataGridViewTextBoxColumn
            // 
            colViewConnDatabaseDataGridViewTextBoxColumn.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
            colViewConnDatabaseDataGridViewTextBoxColumn.DataPropertyName = "colViewConnDBs";
            colViewConnDatabaseDataGridViewTextBoxColumn.HeaderText = "Databases";
            colViewConnDatabaseDataGridViewTextBoxColumn.Name = "colViewConnDatabaseDataGridViewTextBoxColumn";
            colViewConnDatabaseDataGridViewTextBoxColumn.ReadOnly = true;
            colViewConnDatabaseDataGridViewTextBoxColumn.Width = 83;
            // 
            // bsView
            // 
            bsView.DataSource = dsConnections;
            bsView.DataMember = "View";
            // 
            // splitContainer1
            // 
            splitContainer1.BorderStyle = BorderStyle.FixedSingle;
            splitContainer1.Dock = DockStyle.Fill;
            splitContainer1.Location = new Point(3, 3);
            splitContainer1.Name = "splitContainer1";
            splitContainer1.Orientation = Orientation.Horizontal;
            // 
            // splitContainer1.Panel1
            // 
            splitContainer1.Panel1.Controls.Add(panel3);
            splitContainer1.Panel1.Controls.Add(panel4);
            // 
            // splitContainer1.Panel2
            // 
            splitContainer1.Panel2.Controls.Add(panel1);
            splitContainer1.Size = new Size(724, 494);
            splitContainer1.SplitterDistance = 309;
            splitContainer1.TabIndex = 2;
            // 
            // panel4
            // 
            panel4.Controls.Add(tbAktSingleDBConn);
            panel4.Controls.Add(label4);
            panel4.Controls.Add(tbConnFilter);
            panel4.Controls.Add(label3);
            panel4.Controls.Add(cbFullUpdate);
            panel4.Controls.Add(btnRunUpdater);
            panel4.Controls.Add(tbAktConn);
            panel4.Controls.Add(label1);
            panel4.Dock = DockStyle.Top;
            panel4.Location = new Point(0, 0);
            panel4.Name = "panel4";
            panel4.Size = new Size(722, 63);
            panel4.TabIndex = 1;
            // 
            // tbAktSingleDBConn
            // 
            tbAktSingleDBConn.Location = new Point(448, 6);
            tbAktSingleDBConn.Name = "tbAktSingleDBConn";
            tbAktSingleDBConn.ReadOnly = true;
            tbAktSingleDBConn.Size = new Size(256, 21);
            tbAktSingleDBConn.TabIndex = 9;
            toolTip1.SetToolTip(tbAktSingleDBConn, "akutelle Connection-Endung");
            // 
            // label4
            // 
            label4.AutoSize = true;
            label4.Location = new Point(338, 9);
            label4.Name = "label4";
            label4.Size = new Size(104, 13);
            label4.TabIndex = 8;
            label4.Text = "Akt. Single-DB-Conn";
            // 
            // tbConnFilter
            // 
            tbConnFilter.Location = new Point(93, 32);
            tbConnFilter.Name = "tbConnFilter";
            tbConnFilter.ReadOnly = true;
            tbConnFilter.Size = new Size(239, 21);
            tbConnFilter.TabIndex = 7;
            toolTip1.SetToolTip(tbConnFilter, "akutelle Connection-Endung");
            tbConnFilter.TextChanged += tbConnFilter_TextChanged;
            // 
            // label3
            // 
            label3.AutoSize = true;
            label3.Location = new Point(4, 37);
            label3.Name = "label3";
            label3.Size = new Size(31, 13);
            label3.TabIndex = 6;
            label3.Text = "Filter";
            // 
            // cbFullUpdate
            // 
            cbFullUpdate.AutoSize = true;
            cbFullUpdate.Location = new Point(558, 40);
            cbFullUpdate.Name = "cbFullUpdate";
            cbFullUpdate.Size = new Size(96, 17);
            cbFullUpdate.TabIndex = 5;
            cbFullUpdate.Text = "run full update";
            toolTip1.SetToolTip(cbFullUpdate, "Es läuft ein kompleter Update (Schema und Daten)");
            cbFullUpdate.UseVisualStyleBackColor = true;
            // 
            // btnRunUpdater
            // 
            btnRunUpdater.Location = new Point(448, 37);
            btnRunUpdater.Name = "btnRunUpdater";
            btnRunUpdater.Size = new Size(104, 23);
            btnRunUpdater.TabIndex = 4;
            btnRunUpdater.Text = "Run Updater";
            toolTip1.SetToolTip(btnRunUpdater, "Started den Updater (login erfoderderlich)");
            btnRunUpdater.UseVisualStyleBackColor = true;
            btnRunUpdater.Click += btnRunUpdater_Click;
            // 
            // tbAktConn
            // 
            tbAktConn.Location = new Point(93, 5);
            tbAktConn.Name = "tbAktConn";
            tbAktConn.ReadOnly = true;
            tbAktConn.Size = new Size(239, 21);
            tbAktConn.TabIndex = 1;
            toolTip1.SetToolTip(tbAktConn, "akutelle Connection-Endung");
            // 
            // label1
            // 
            label1.AutoSize = true;
            label1.Location = new Point(3, 8);
            label1.Name = "label1";
            label1.Size = new Size(84, 13);
            label1.TabIndex = 0;
            label1.Text = "Akt. Connection";
            // 
            // tabControl1
            // 
            tabControl1.Controls.Add(tpConnections);
            tabControl1.Controls.Add(tpUpdates);
            tabControl1.Dock = DockStyle.Fill;
            tabControl1.Location = new Point(0, 25);
            tabControl1.Name = "tabControl1";
            tabControl1.SelectedIndex = 0;
            tabControl1.Size = new Size(738, 559);
            tabControl1.TabIndex = 1;
            tabControl1.SelectedIndexChanged += tabControl1_SelectedIndexChanged;
            tabControl1.Selecting += tabControl1_Selecting;
            // 
            // tpConnections
            // 
            tpConnections.Controls.Add(splitContainer1);
            tpConnections.Controls.Add(panel6);
            tpConnections.Location = new Point(4, 22);
            tpConnections.Name = "tpConnections";
            tpConnections.Padding = new Padding(3);
            tpConnections.Size = new Size(730, 533);
            tpConnections.TabIndex = 0;
            tpConnections.Text = "Connections";
            tpConnections.UseVisualStyleBackColor = true;
            // 
            // panel6
            // 
            panel6.Controls.Add(btnProd);
            panel6.Controls.Add(btnCancel);
            panel6.Controls.Add(btnOK);
            panel6.Dock = DockStyle.Bottom;
            panel6.Location = new Point(3, 497);
            panel6.Name = "panel6";
            panel6.Size = new Size(724, 33);
            panel6.TabIndex = 1;
            // 
            // tpUpdates
            // 
            tpUpdates.Controls.Add(geUpdates);
            tpUpdates.Controls.Add(panel5);
            tpUpdates.Location = new Point(4, 22);
            tpUpdates.Name = "tpUpdates";
            tpUpdates.Padding = new Padding(3);
            tpUpdates.Size = new Size(730, 533);
            tpUpdates.TabIndex = 1;
            tpUpdates.Text = "Updates";
            tpUpdates.UseVisualStyleBackColor = true;
            // 
            // geUpdates
            // 
            geUpdates.AllowUserToAddRows = false;
            geUpdates.AllowUserToDeleteRows = false;
            geUpdates.AutoGenerateColumns = false;
            geUpdates.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            geUpdates.Columns.AddRange(new DataGridViewColumn[] { colUpdateDeleteDataGridViewCheckBoxColumn, colUpdateKeyDataGridViewTextBoxColumn, colUpdateDescrDataGridViewTextBoxColumn, colUpdateDateDataGridViewTextBoxColumn });
            geUpdates.DataSource = bsUpdates;
            geUpdates.Dock = DockStyle.Fill;
            geUpdates.Location = new Point(3, 3);
            geUpdates.MultiSelect = false;
            geUpdates.Name = "geUpdates";
            geUpdates.RowHeadersVisible = false;
            geUpdates.Size = new Size(724, 499);
            geUpdates.TabIndex = 0;
            // 
            // colUpdateDeleteDataGridViewCheckBoxColumn
            // 
            colUpdateDeleteDataGridViewCheckBoxColumn.AutoSizeMode = DataGridViewAutoSizeColumnMode.ColumnHeader;
            colUpdateDeleteDataGridViewCheckBoxColumn.DataPropertyName = "colUpdateDelete";
            colUpdateDeleteDataGridViewCheckBoxColumn.HeaderText = "Delete";
            colUpdateDeleteDataGridViewCheckBoxColumn.Name = "colUpdateDeleteDataGridViewCheckBoxColumn";
            colUpdateDeleteDataGridViewCheckBoxColumn.Width = 44;
            // 
            // colUpdateKeyDataGridViewTextBoxColumn
            // 
            colUpdateKeyDataGridViewTextBoxColumn.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            colUpdateKeyDataGridViewTextBoxColumn.DataPropertyName = "colUpdateKey";
            colUpdateKeyDataGridViewTextBoxColumn.HeaderText = "Update-Key";
            colUpdateKeyDataGridViewTextBoxColumn.Name = "colUpdateKeyDataGridViewTextBoxColumn";
            colUpdateKeyDataGridViewTextBoxColumn.ReadOnly = true;
            // 
            // colUpdateDescrDataGridViewTextBoxColumn
            // 
            colUpdateDescrDataGridViewTextBoxColumn.DataPropertyName = "colUpdateDescr";
            colUpdateDescrDataGridViewTextBoxColumn.HeaderText = "Description";
            colUpdateDescrDataGridViewTextBoxColumn.MinimumWidth = 200;
            colUpdateDescrDataGridViewTextBoxColumn.Name = "colUpdateDescrDataGridViewTextBoxColumn";
            colUpdateDescrDataGridViewTextBoxColumn.ReadOnly = true;
            colUpdateDescrDataGridViewTextBoxColumn.Width = 300;
            // 
            // colUpdateDateDataGridViewTextBoxColumn
            // 
            colUpdateDateDataGridViewTextBoxColumn.AutoSizeMode = DataGridViewAutoSizeColumnMode.DisplayedCells;
            colUpdateDateDataGridViewTextBoxColumn.DataPropertyName = "colUpdateDate";
            dataGridViewCellStyle7.Format = "G";
            dataGridViewCellStyle7.NullValue = null;
            colUpdateDateDataGridViewTextBoxColumn.DefaultCellStyle = dataGridViewCellStyle7;
            colUpdateDateDataGridViewTextBoxColumn.HeaderText = "Date";
            colUpdateDateDataGridViewTextBoxColumn.Name = "colUpdateDateDataGridViewTextBoxColumn";
            colUpdateDateDataGridViewTextBoxColumn.ReadOnly = true;
            colUpdateDateDataGridViewTextBoxColumn.Width = 55;
            // 
            // bsUpdates
            // 
            bsUpdates.DataSource = dsConnections;
            bsUpdates.DataMember = "Updates";
            // 
            // panel5
            // 
            panel5.Controls.Add(label2);
            panel5.Controls.Add(tbFilter);
            panel5.Controls.Add(btnSave);
            panel5.Dock = DockStyle.Bottom;
            panel5.Location = new Point(3, 502);
            panel5.Name = "panel5";
            panel5.Size = new Size(724, 28);
            panel5.TabIndex = 1;
            // 
            // label2
            // 
            label2.AutoSize = true;
            label2.Location = new Point(96, 8);
            label2.Name = "label2";
            label2.Size = new Size(31, 13);
            label2.TabIndex = 2;
            label2.Text = "Filter";
            // 
            // tbFilter
            // 
            tbFilter.Location = new Point(131, 3);
            tbFilter.Name = "tbFilter";
            tbFilter.Size = new Size(189, 21);
            tbFilter.TabIndex = 1;
            toolTip1.SetToolTip(tbFilter, "Filtert die Liste");
            tbFilter.TextChanged += tbFilter_TextChanged;
            // 
            // btnSave
            // 
            btnSave.Location = new Point(3, 3);
            btnSave.Name = "btnSave";
            btnSave.Size = new Size(75, 23);
            btnSave.TabIndex = 0;
            btnSave.Text = "Delete sel.";
            toolTip1.SetToolTip(btnSave, "Löscht alle selektierten Einträge");
            btnSave.UseVisualStyleBackColor = true;
            btnSave.Click += btnSave_Click;
            // 
            // toolStrip1
            // 
            toolStrip1.GripStyle = ToolStripGripStyle.Hidden;
            toolStrip1.Items.AddRange(new ToolStripItem[] { tsbExit, toolStripSeparator1, tsbConnectionStringDialog, toolStripSeparator2, tsbChangeCollation });
            toolStrip1.Location = new Point(0, 0);
            toolStrip1.Name = "toolStrip1";
            toolStrip1.Size = new Size(738, 25);
            toolStrip1.TabIndex = 3;
            toolStrip1.Text = "toolStrip1";
            // 
            // tsbExit
            // 
            tsbExit.DisplayStyle = ToolStripItemDisplayStyle.Image;
            tsbExit.Image = (Image)resources.GetObject("tsbExit.Image");
            tsbExit.ImageTransparentColor = Color.Magenta;
            tsbExit.Name = "tsbExit";
            tsbExit.Size = new Size(23, 22);
            tsbExit.Text = "Close";
            tsbExit.Click += tsbExit_Click;
            // 
            // toolStripSeparator1
            // 
            toolStripSeparator1.Name = "toolStripSeparator1";
            toolStripSeparator1.Size = new Size(6, 25);
            // 
            // tsbConnectionStringDialog
            // 
            tsbConnectionStringDialog.DisplayStyle = ToolStripItemDisplayStyle.Image;
            tsbConnectionStringDialog.Image = (Image)resources.GetObject("tsbConnectionStringDialog.Image");
            tsbConnectionStringDialog.ImageTransparentColor = Color.Magenta;
            tsbConnectionStringDialog.Name = "tsbConnectionStringDialog";
            tsbConnectionStringDialog.Size = new Size(23, 22);
            tsbConnectionStringDialog.Text = "ConnectionString-Dialog";
            tsbConnectionStringDialog.Click += tsbConnectionStringDialog_Click;
            // 
            // tsbChangeCollation
            // 
            tsbChangeCollation.DisplayStyle = ToolStripItemDisplayStyle.Image;
            tsbChangeCollation.Image = (Image)resources.GetObject("tsbChangeCollation.Image");
            tsbChangeCollation.ImageTransparentColor = Color.Magenta;
            tsbChangeCollation.Name = "tsbChangeCollation";
            tsbChangeCollation.Size = new Size(23, 22);
            tsbChangeCollation.Text = "Change Collation";
            tsbChangeCollation.Click += tsbChangeCollation_Click;
            // 
            // toolStripSeparator2
            // 
            toolStripSeparator2.Name = "toolStripSeparator2";
            toolStripSeparator2.Size = new Size(6, 25);
            // 
            // DBConnectionDialog
            // 
            AcceptButton = btnOK;
            AutoScaleDimensions = new SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            CancelButton = btnCancel;
            ClientSize = new Size(738, 606);
            Controls.Add(tabControl1);
            Controls.Add(toolStrip1);
            Controls.Add(statusStrip1);
            Icon = (Icon)resources.GetObject("$this.Icon");
            Name = "DBConnectionDialog";
            realPosition1.SetRestoreLocation(this, true);
            Text = "DB-Connection Selector";
            Load += DBConnectionDialog_Load;
            panel1.ResumeLayout(false);
            ((ISupportInitialize)geConnections).EndInit();
            ((ISupportInitialize)bsConnections).EndInit();
            ((ISupportInitialize)dsConnections).EndInit();
            ((ISupportInitialize)dtView).EndInit();
            ((ISupportInitialize)dtConnections).EndInit();
            ((ISupportInitialize)dtUpdates).EndInit();
            statusStrip1.ResumeLayout(false);
            statusStrip1.PerformLayout();
            panel3.ResumeLayout(false);
            ((ISupportInitialize)geView).EndInit();
            ((ISupportInitialize)bsView).EndInit();
            splitContainer1.Panel1.ResumeLayout(false);
            splitContainer1.Panel2.ResumeLayout(false);
            ((ISupportInitialize)splitContainer1).EndInit();
            splitContainer1.ResumeLayout(false);
            panel4.ResumeLayout(false);
            panel4.PerformLayout();
            tabControl1.ResumeLayout(false);
            tpConnections.ResumeLayout(false);
            panel6.ResumeLayout(false);
            tpUpdates.ResumeLayout(false);
            ((ISupportInitialize)geUpdates).EndInit();
            ((ISupportInitialize)bsUpdates).EndInit();
            panel5.ResumeLayout(false);
            panel5.PerformLayout();
            toolStrip1.ResumeLayout(false);
            toolStrip1.PerformLayout();
            ResumeLayout(false);
            PerformLayout();
        }
    }
}
