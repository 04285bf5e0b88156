/*
 * Imports exported entity rows into a database and applies SQL schema scripts. UpdateSchema splits
 * a script into batches at "go" lines. It runs the remaining batches pass after pass until a pass
 * removes none. SaveImport runs the data import in a fixed order. PrepareImport copies table
 * settings onto each EntityImportObject and indexes its rows. PrepareSave and PrepareDelete
 * decide, per object, whether to save or delete it, through a diff dialog in expert mode. Then,
 * usually inside a transaction, DoDeleteObjects, DoSave, DoDeleteFailed, MarkLastImport and
 * CreateSummary write the changes, shift modification dates and ask the user to commit. The sum
 * counters, summaryList, deleteErrorList, drEIDSaveHash and aktEID are shared by these steps and
 * only make sense in that order.
 */
using System;
using System.Data;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using System.IO;
using System.Threading;
using System.Text;
using System.Security;

using Ch.QuaroRa;
using Ch.Norrolix.Windows.Common;
using Ch.Norrolix.DBLayer.Updater;
using Ch.Norrolix.Services;

namespace Ch.Norrolix.DBLayer
{
    /// <summary>
    /// Adds to the base class the import run driven by SaveImport, the schema update and the merge
    /// of imported rows with existing rows; the per-table save lists, datasets, progress bar and
    /// status come from DataBaseExportImportBase.
    /// </summary>
    public class DataBaseExportImport : DataBaseExportImportBase
    {
        /// <summary>
        /// Klasse repräsentiert ein Unterschied beim Import
        /// </summary>
        public class ImportDifference
        {
            private string colName = "";
            private object value1 = null;
            private object value2 = null;

            public ImportDifference(string pColumnName, object pValue1, object pValue2)
            {
                colName = pColumnName;
                value1 = pValue1;
                value2 = pValue2;
            }

            public string PColumnName
            {
                get { return colName; }
            }
            public object PValue1
            {
                get { return value1; }
            }
            public object PValue2
            {
                get { return value2; }
            }
        }

        /// <summary>
        /// Created fresh in each SaveImport call and null before it; carries the expert-mode flag,
        /// the dialog result (PSave, PExit), the repeat hash and the customer-change switch between
        /// the prepare steps and the DataBaseImportDiff dialog.
        /// </summary>
        private DataBaseImportDiffInterface dbidi = null;
        /// <summary>
        /// Filled by DoDeleteObjects with objects still failing after its last retry pass, and
        /// drained by DoDeleteFailed once the inserts and updates have run.
        /// </summary>
        private List<EntityImportObject> deleteErrorList = new List<EntityImportObject>();

        /// <summary>
        /// Thread priority and connection timeout as they were before SaveImport changed them; both
        /// are written back at the end of SaveImport.
        /// </summary>
        private ThreadPriority oldPrio = ThreadPriority.Normal;
        private int oldTimeOut = 1000;

        /// <summary>
        /// Set by MarkLastImport to two seconds after that moment, and stored as the last import
        /// date when CreateSummary commits.
        /// </summary>
        private DateTime saveDate = DateTime.Now;
        /// <summary>
        /// Lazy cache for PLastImportDate; lastImportDateSet makes the database read happen once
        /// per instance.
        /// </summary>
        private DateTime lastImportDate = DateTime.MinValue;
        private bool lastImportDateSet = false;

        /// <summary>
        /// Counters accumulated over one import run and combined in CreateSummary; sumTotalImport
        /// counts every object in every save list, including check objects.
        /// </summary>
        private int sumTotalImport = 0;
        private int sumDelete = 0;
        private int sumInsert = 0;
        private int sumUpdate = 0;
        private int sumCustomerChange = 0;
        private int sumSaveErrors = 0;
        private int sumTotalSkipped = 0;
        private int sumDeleteSkipped = 0;
        private int sumInsertSkipped = 0;
        private int sumUpdateSkipped = 0;
        /// <summary>
        /// Of the updated objects, sumDirty counts those with changed values and sumNotDirty those
        /// without; only the dirty ones are actually saved.
        /// </summary>
        private int sumDirty = 0;
        private int sumNotDirty = 0;
        private int sumTotalAccepted = 0;
        private int sumMDate = 0;

        /// <summary>
        /// Ordered text lines for the final log summary: section headers added by SaveImport and
        /// count lines appended by GetCounter.
        /// </summary>
        private ArrayList summaryList = new ArrayList();

        /// <summary>
        /// The object currently being processed, so that the catch blocks in SaveImport can log its
        /// rows; stays null until a prepare loop reaches an object.
        /// </summary>
        private EntityImportObject aktEID = null;

        /// <summary>
        /// Maps each of the new, old and save DataRow of an object back to that object; the keys
        /// compare by DataRow reference. Filled in PrepareImport and read through GetEID.
        /// </summary>
        private Hashtable drEIDSaveHash = new Hashtable();

        #region Constructor/Destructor
        public DataBaseExportImport()
            : base()
        {
        }

        ~DataBaseExportImport()
        {
        }
        #endregion

        #region Properties
        /// <summary>
        /// Null until SaveImport has run.
        /// </summary>
        protected internal DataBaseImportDiffInterface PDBIDI
        {
            get { return dbidi; }
        }
        #endregion

        #region public Properties
        /// <summary>
        /// The first read asks DBUpdaterImporterInfo for the date stored for this handler and the
        /// runtime type. Later reads return the cached value, so a date written during the same run
        /// by CreateSummary is not seen here. MarkLastImport compares entity changes against this
        /// earlier date.
        /// </summary>
        protected internal DateTime PLastImportDate
        {
            get
            {
                if (!lastImportDateSet)
                {
                    lastImportDate = DBUpdaterImporterInfo.GetLastImportDate(PDataBaseHandler, this.GetType());
                    lastImportDateSet = true;
                }
                return lastImportDate;
            }
        }
        #endregion

        #region public Methods
        /// <summary>
        /// Converts the path to a DirectoryInfo and delegates to the base check.
        /// </summary>
        public static bool HasImportFiles(string pDirectory)
        {
            return DataBaseExportImportBase.HasImportFiles(new DirectoryInfo(pDirectory));
        }

        /// <summary>
        /// Delegates entirely to the base; the counters, summaryList, deleteErrorList and
        /// drEIDSaveHash of this class are left as they are.
        /// </summary>
        public override void Clear()
        {
            base.Clear();
        }

        /// <summary>
        /// Turns all caches off while the entity writes itself into this object. It records the
        /// table as exported and accepts the dataset changes, so the exported rows end in the
        /// Unchanged state. The caches are switched back on only when EntityExport returns
        /// normally.
        /// </summary>
        public void Export(Entity pEntity)
        {
            IGCacheCollection.PInstance.PAllCachesOff = true;
            PExportImportInfo.AddEntityExportedTable(pEntity.PTableInfo.PTableName);
            pEntity.EntityExport(this);
            PDataSet.AcceptChanges();
            IGCacheCollection.PInstance.PAllCachesOff = false;
        }


        /// <summary>
        /// This procedure processes one sql-schema file
        /// </summary>
        /// <param name="pSqlSchemaFile"></param>
        /// <param name="pIgnoreError"></param>
        public override void UpdateSchema(FileInfo pSqlSchemaFile, bool pIgnoreError, bool pWithAutoCommit)
        {
            // Does nothing unless the current status is Ok, so a failed earlier step blocks all
            // later schema files.
            if (PStatus != ImportStatus.Ok)
                return;

            // A missing file is only logged; the status stays Ok and no imported file is counted.
            if (!pSqlSchemaFile.Exists)
            {
                LoggerIG.Info(this, "Schemafile: " + pSqlSchemaFile.FullName + " not found import ignored",
                    LoggerIG.Priority.INFO);
                return;
            }

            LoggerIG.Info(this, "Import sql-schema from file: " + pSqlSchemaFile.FullName,
                LoggerIG.Priority.INFO);

            FileInfo file = pSqlSchemaFile;

            StreamReader sr = null;
            ArrayList sqlCommandList = new ArrayList();

            try
            {
                // Encoding.GetEncoding(0) gives the system default code page encoding; the same
                // encoding is used when Error.sql is written.
                FileStream fs = new FileStream(file.FullName, FileMode.Open,
                    FileAccess.Read, FileShare.Read);
                sr = new StreamReader(fs, Encoding.GetEncoding(0));

                // Starting with an empty string makes the first pass take the skip branch, which
                // reads the first line; the loop ends when ReadLine returns null at the end of the
                // stream.
                string lastLine = "";

                StringBuilder sql = new StringBuilder();

                while (lastLine != null)
                {
                    string aktLine = lastLine.Trim();

                    // Lines starting with "--rem" in any case, and blank lines, are dropped; every
                    // other line is trimmed before use.
                    if (aktLine.ToLower().Trim().StartsWith("--rem")
                        || !StringHandler.IsFilled(aktLine))
                        lastLine = sr.ReadLine();
                    else if (StringHandler.RemoveEscapeChar(aktLine, "").ToLower().Trim().Equals("go"))
                    {
                        sqlCommandList.Add(sql.ToString());
                        sql = new StringBuilder();
                        lastLine = sr.ReadLine();
                    }
                    else
                    {
                        // Lines are rejoined with CRLF, so a batch keeps its line structure but
                        // loses its indentation.
                        sql.Append(aktLine + "\r\n");
                        lastLine = sr.ReadLine();
                    }
                }
                sr.Close();

                // With no batch, the method returns without touching the status or the
                // imported-file count.
                if (sqlCommandList.Count <= 0)
                    return;

                // lastCount holds the batch count at the start of the previous pass; an equal
                // count at the next pass means nothing succeeded, which ends the retries.
                int lastCount = -1;
                bool abort = false;
                Exception saveEx = null;

                string progressBarText = "Upgrade database: " + PDataBaseHandler.PConnectionStringHandler.PDatabase
                    + " on server: " + PDataBaseHandler.PConnectionStringHandler.PServer;

                PProgressBar.Init(progressBarText,
                    sqlCommandList.Count, 0, 1, true, false, false);
                int loopCount = 0;

                // Each pass tries every remaining batch and removes those that succeed or are
                // dropped. For example, with batches A, B and C, where the view B needs C: pass
                // one runs A, keeps B and runs C, leaving [B]; pass two runs B, leaving an empty
                // list.
                while (sqlCommandList.Count > 0)
                {
                    // No progress in the last pass: with pIgnoreError the leftover batches are
                    // abandoned and the file still counts as imported; otherwise they are logged
                    // and the last error is rethrown to the outer catch.
                    if (lastCount == sqlCommandList.Count)
                    {
                        if (!pIgnoreError)
                        {
                            LoggerIG.Error(this, "Could not execute the following sqlCode(s): ", LoggerIG.Priority.ERROR);
                            foreach (string errSql in sqlCommandList)
                            {
                                LoggerIG.Error(this, errSql, LoggerIG.Priority.ERROR);
                            }
                            // The new exception carries only the message of the last failure; the
                            // outer catch writes the leftover batches to Error.sql and sets
                            // Failed.
                            throw new Exception(saveEx.Message);
                        }
                        else
                            break;
                    }
                    if (loopCount > 0)
                    {
                        LoggerIG.Info(this, "try again with previously failed sqls: " + loopCount,
                            LoggerIG.Priority.INFO);
                    }

                    lastCount = sqlCommandList.Count;

                    // pos tracks the position of the current batch in sqlCommandList while the
                    // loop walks a copy. A removal keeps pos, and a batch kept for the next pass
                    // moves it up by one.
                    int pos = 0;

                    PProgressBar.Init(progressBarText,
                        sqlCommandList.Count, 0, 1, true, false, false);
                    PProgressBar.CalculateSteps();

                    // Enumerating a copy allows RemoveAt on the real list inside the loop.
                    foreach (string aktSql in new ArrayList(sqlCommandList))
                    {
                        if (PProgressBar.PIsRedirected)
                            PProgressBar.PerformStep(progressBarText);
                        else
                            PProgressBar.PerformStep();

                        // Empty batches, for example from two consecutive "go" lines, are removed
                        // without being executed.
                        if (!StringHandler.IsFilled(aktSql.Trim()))
                        {
                            sqlCommandList.RemoveAt(pos);
                            continue;
                        }

                        LoggerIG.Info(this, "execute: " + aktSql, LoggerIG.Priority.INFO);
                        // -999 stays in retVal when ExecuteCommand throws, so the log shows that
                        // no return code was received.
                        int retVal = -999;

                        try
                        {
                            // With auto-commit each batch gets its own transaction, begun with
                            // PSuspendCommit cleared and committed right after the command.
                            if (pWithAutoCommit)
                            {
                                PDataBaseHandler.PSuspendCommit = false;
                                PDataBaseHandler.BeginTransaction();
                            }
                            retVal = DataBaseFactory.ExecuteCommand(PDataBaseHandler, aktSql);
                            LoggerIG.Info(this, "Return-Code: " + retVal.ToString(),
                                LoggerIG.Priority.INFO);
                            if (pWithAutoCommit)
                                PDataBaseHandler.Commit();

                            sqlCommandList.RemoveAt(pos);
                        }
                        catch (Exception ex)
                        {
                            LoggerIG.Info(this, "Return-Code: " + retVal.ToString(),
                                LoggerIG.Priority.INFO);
                            try
                            {
                                // The checks run in order and the first match wins. A message
                                // containing "already" or "bereits" drops the batch at once, with
                                // no retry.
                                if (ex.Message.ToLower().IndexOf("already") >= 0
                                    || ex.Message.ToLower().IndexOf("bereits") >= 0)
                                    sqlCommandList.RemoveAt(pos);
                                else if (aktSql.ToLower().IndexOf(" view ") >= 0 || aktSql.ToLower().IndexOf("sp_refreshview") >= 0
                                    || aktSql.ToLower().IndexOf(" procedure ") >= 0)
                                    pos++;
                                else if (ex.Message.ToLower().IndexOf("verbindung") >= 0
                                    && ex.Message.ToLower().IndexOf("geschlossen") >= 0
                                    || (ex.Message.ToLower().IndexOf("connection") >= 0
                                    && ex.Message.ToLower().IndexOf("closed") >= 0))
                                {
                                    LoggerIG.Fatal(this, "Connection is closed");
                                    try
                                    {
                                        PDataBaseHandler.Rollback();
                                    }
                                    catch { }
                                    throw new Exception(ex.Message);
                                }
                                else if (PDataBaseHandler.PRollBacked || PDataBaseHandler.PTransaction.Connection == null
                                    || PDataBaseHandler.PTransaction.Connection.State != ConnectionState.Open)
                                {
                                    LoggerIG.Fatal(this, "Connection is closed and/or rollbacked");
                                    throw;
                                }
                                else
                                {
                                    // Any other failure rolls back the batch transaction in
                                    // auto-commit mode. Failed index creations are dropped for
                                    // good, while the remaining batches wait for the next pass.
                                    if (pWithAutoCommit)
                                        PDataBaseHandler.Rollback();
                                    if (aktSql.ToLower().IndexOf("create index") >= 0
                                        || aktSql.ToLower().IndexOf("create unique index") >= 0
                                        || aktSql.ToLower().IndexOf("sp_refreshview") >= 0)
                                        sqlCommandList.RemoveAt(pos);
                                    else
                                        pos++;
                                }
                            }
                            finally
                            {
                                // The finally block logs every failure, dropped ones included, and
                                // keeps it in saveEx for the no-progress throw.
                                LoggerIG.Fatal(this, ex.Message);
                                saveEx = ex;
                            }
                        }
                    }
                    loopCount++;
                }
            }
            catch (Exception ex)
            {
                // Any exception reaching here, including the rethrows above, appends the batches
                // still left to Error.sql next to the schema file; errors while writing are
                // swallowed.
                if (sqlCommandList.Count > 0)
                {
                    FileStream fs = null;
                    StreamWriter sw = null;

                    try
                    {
                        DirectoryInfo dir = pSqlSchemaFile.Directory;
                        string errorSqlName = Path.Combine(dir.FullName, "Error.sql");
                        // The file is created empty first if needed, and the using block closes
                        // that creation stream before it is reopened for appending.
                        if (!File.Exists(errorSqlName))
                        {
                            fs = File.Create(errorSqlName);
                            using (fs) { }
                        }
                        fs = new FileStream(errorSqlName, FileMode.Append,
                            FileAccess.Write, FileShare.Write);
                        sw = new StreamWriter(fs, Encoding.GetEncoding(0));

                        foreach (string aktSql in sqlCommandList)
                            sw.WriteLine(aktSql);
                    }
                    catch { }
                    finally
                    {
                        // Closing the writer also closes the FileStream it wraps.
                        if (sw != null)
                            sw.Close();
                    }

                }
                // A modal box points the user to the log file; the status becomes Failed, which
                // makes every later UpdateSchema call return at once.
                string mes = "openEye-Upgrade:\n\n";
                mes += "Heavy-Error.\n\n" + "For more infos see log-file.\n\n" + LoggerIG.PLogFileName;

                MessageBox.Show(mes, "Upgrade: Heavy-Error");


                LoggerIG.FatalEx(this, ex);
                PStatus = ImportStatus.Failed;
                return;
            }
            // Reached when every batch ran or was dropped, or when pIgnoreError ended the retries
            // early.
            PStatus = ImportStatus.Ok;
            this.PReturnStatus.AddImportedFile();
        }

        /// <summary>
        /// Pairs the imported objects of one table with the existing ones in pAllHash by
        /// lower-cased compare key, and appends the results to the table's save list. pAllHash is
        /// changed: matched entries are removed from it.
        /// </summary>
        public void MergeEntity(string pTableName, ArrayList pImportObject, ArrayList pEqualKeys, Hashtable pAllHash)
        {
            // A table not present in PDataSet is left out without any change.
            if (!PDataSet.Tables.Contains(pTableName))
                return;

            DataTable dt = PDataSet.Tables[pTableName];
            DataTable dtEqual = new DataTable();
            // The table of the same name in PDataSetEqual, if there is one, is emptied before the
            // merge.
            if (PDataSetEqual.Tables.Contains(pTableName))
            {
                dtEqual = PDataSetEqual.Tables[pTableName];
                dtEqual.Clear();
            }

            // The save list returned here is the one the later steps read; objects are appended to
            // it, never replaced.
            ArrayList saveList = GetSaveList(pTableName);

            PProgressBar.Init("Merge " + pTableName, pImportObject.Count, 0, 1, true, false);
            PProgressBar.CalculateSteps();

            foreach (EntityImportObject eio in new ArrayList(pImportObject))
            {
                if (PProgressBar.PIsRedirected)
                    PProgressBar.PerformStep("Merge " + pTableName);
                else
                    PProgressBar.PerformStep();

                DataRow dr = eio.PRowNew;
                Entity entity = eio.PEntity;

                // Match: the existing object takes the imported row as its new row and builds its
                // old and save rows. For example, an imported key "ABC" finds the existing object
                // stored under "abc".
                if (pAllHash.ContainsKey(eio.PCompareKey.ToLower()))
                {
                    EntityImportObject eio2 = (EntityImportObject)pAllHash[eio.PCompareKey.ToLower()];
                    eio2.PRowNew = dr;
                    eio2.AddOldRow();
                    eio2.AddSaveRow();
                    saveList.Add(eio2);

                    pAllHash.Remove(eio.PCompareKey.ToLower());

                    // A matched key also listed in pEqualKeys turns the existing object into a
                    // check object, which the save and delete steps skip.
                    if (pEqualKeys.Contains(eio.PCompareKey.ToLower()))
                    {
                        eio2.PIsCheckObj = true;
                    }
                }
                else
                {
                    // No existing counterpart: the imported object is kept as it is and gets only
                    // a save row.
                    saveList.Add(eio);
                    eio.AddSaveRow();
                }
            }

            // Entries still in pAllHash exist only in the database. For a fully exported table
            // they are marked for deletion; otherwise they become check objects and are kept.
            foreach (EntityImportObject eio in pAllHash.Values)
            {
                eio.AddOldRow();
                eio.AddSaveRow();
                saveList.Add(eio);
                if (IsFullExportedTable(pTableName))
                    eio.PIsToDelete = true;
                else
                    eio.PIsCheckObj = true;
            }
        }

        #endregion

        #region Protected and internal methods
        /// <summary>
        /// Runs one data import against pDataBaseHandler. It prepares all objects outside any
        /// transaction opened here, then does deletes, saves, retried deletes, date marks and the
        /// summary inside one. The status set along the way decides the return counter, the commit
        /// or the rollback.
        /// </summary>
        protected void SaveImport(DataBaseHandler pDataBaseHandler)
        {
            PDataBaseHandler = pDataBaseHandler;

            dbidi = new DataBaseImportDiffInterface(this, PCheckDateTables);

            // ShowOptions may set the status to Cancelled; the check comes before the thread
            // priority and timeout are changed, so nothing needs restoring on that return.
            ShowOptions();

            if (PStatusCancelled)
                return;

            oldPrio = Thread.CurrentThread.Priority;
            Thread.CurrentThread.Priority = ThreadPriority.Highest;

            // The connection timeout is set to 0 for the whole run and put back at the end.
            oldTimeOut = PDataBaseHandler.PConnectionStringHandler.PTimeout;
            PDataBaseHandler.PConnectionStringHandler.PTimeout = 0;

            LoggerIG.StartPerformance(this, "SaveImport");

            // The global caches stay off for the whole run.
            IGCacheCollection.PInstance.PAllCachesOff = true;

            // PrepareDelete also runs when PrepareSave returned early with status Cancelled; the
            // status check after this block stops the writing phase in that case.
            try
            {
                PrepareImport();


                summaryList.Add("");
                summaryList.Add("prepare save summary:");
                PrepareSave();

                summaryList.Add("");
                summaryList.Add("prepare delete summary:");
                PrepareDelete();
            }
            catch (IGCancelException)
            {
                PStatus = ImportStatus.Cancelled;
            }
            catch (Exception ex)
            {
                LoggerIG.FatalEx(this, ex);
                // aktEID is still null if the failure came before any object was processed.
                if (aktEID != null)
                    WriteFatalToLog(this, "", aktEID);
                PStatus = ImportStatus.Failed;
            }


            if (PStatusOK)
            {
                bool hasBGTransaction = false;
                // A transaction is opened only when none is open and the handler's type name does
                // not start with "IC". PSuspendCommit is cleared just for BeginTransaction and
                // then restored to its earlier value.
                if (!PDataBaseHandler.PHasTransaction
                    && !PDataBaseHandler.GetType().Name.StartsWith("IC"))
                {
                    bool oldSuspend = PDataBaseHandler.PSuspendCommit;
                    PDataBaseHandler.PSuspendCommit = false;
                    PDataBaseHandler.BeginTransaction();
                    PDataBaseHandler.PSuspendCommit = oldSuspend;

                    hasBGTransaction = true;
                }

                try
                {
                    summaryList.Add("");
                    summaryList.Add("delete summary:");
                    // Deletes run before the saves, and failed deletes are retried only after the
                    // saves.
                    DoDeleteObjects();

                    summaryList.Add("");
                    summaryList.Add("insert/update summary:");
                    DoSave();

                    summaryList.Add("");
                    summaryList.Add("delete diverse summary:");
                    DoDeleteFailed();

                    MarkLastImport();

                    CreateSummary();

                    // Only a transaction opened by this method is committed here, and only while
                    // the status is OK; otherwise it is rolled back. A transaction that existed
                    // before is left for its owner.
                    if (hasBGTransaction && PDataBaseHandler.PHasTransaction)
                    {
                        if (PStatusOK)
                            PDataBaseHandler.Commit();
                        else
                            PDataBaseHandler.Rollback();
                    }
                }
                catch (IGCancelException)
                {
                    // A cancel in this phase does no explicit rollback here.
                    PStatus = DataBaseExportImportBase.ImportStatus.Cancelled;
                    PReturnStatus.PMessage = "Cancelled";
                }
                catch (Exception ex)
                {
                    LoggerIG.FatalEx(this, ex);
                    // Any other failure rolls back the handler's transaction, whoever opened it,
                    // and sets Failed with the exception message.
                    WriteFatalToLog(this, "", aktEID);
                    try
                    {
                        LoggerIG.Error(this,
                            "Rollback: DataBase: " + PDataBaseHandler.PConnectionStringHandler.PDatabase +
                            " on Server: " + PDataBaseHandler.PConnectionStringHandler.PServer,
                            LoggerIG.Priority.ERROR);
                        PDataBaseHandler.Rollback();
                    }
                    catch (Exception exRoll)
                    {
                        LoggerIG.FatalEx(this, exRoll);
                    }
                    PStatus = DataBaseExportImportBase.ImportStatus.Failed;
                    PReturnStatus.PMessage = ex.Message;
                }
            }


            // Exactly one status counter of PReturnStatus is raised, matching the final status.
            if (PStatusFailed)
                PReturnStatus.AddFailedFile();

            if (PStatusCancelled)
                PReturnStatus.AddCancelledFile();

            if (PStatusIgnored)
                PReturnStatus.AddIgnoredFile();

            if (PStatusOK)
                PReturnStatus.AddImportedFile();

            LoggerIG.Info(this, "Import finished with Status: " + PStatus.ToString(),
                LoggerIG.Priority.INFO);

            // Priority, timeout, cursor, progress bar and caches are restored on every path that
            // reaches this point.
            PDataBaseHandler.PConnectionStringHandler.PTimeout = oldTimeOut;
            Thread.CurrentThread.Priority = oldPrio;

            LoggerIG.EndPerformance();
            Cursor.Current = Cursors.Default;
            PProgressBarClose();

            IGCacheCollection.PInstance.PAllCachesOff = false;
        }

        #endregion

        #region Private methods
        /// <summary>
        /// Has no body here; the cancel check after the call in SaveImport depends on any status it
        /// sets.
        /// </summary>
        private void ShowOptions()
        {
        }

        /// <summary>
        /// Sorts the tables and logs their order, which every later step follows (deletes in
        /// reverse). It accepts the changes of all three datasets so they start clean. It then
        /// copies the table settings onto each object and registers its rows for GetEID.
        /// </summary>
        private void PrepareImport()
        {
            Cursor.Current = Cursors.WaitCursor;

            LoggerIG.Info(this, "Start Import into DataBase: " + PDataBaseHandler.PConnectionStringHandler.PDatabase,
                LoggerIG.Priority.INFO);
            SortTables();

            LoggerIG.Info(this, "Sort-Order:", LoggerIG.Priority.INFO);
            foreach (string tableName in PTableOrderList)
            {
                LoggerIG.Info(this, tableName, LoggerIG.Priority.INFO);
            }

            PDataSet.AcceptChanges();
            PDataSetOld.AcceptChanges();
            PDataSetSave.AcceptChanges();

            // The repeat hash is cleared before the prepare dialogs and again in PrepareDelete.
            dbidi.PRepeatHash.Clear();

            foreach (string tableName in PTableOrderList)
            {
                ArrayList saveList = GetSaveList(tableName);
                foreach (EntityImportObject eio in saveList)
                {
                    // PWasToDelete keeps the delete flag as the merge left it, before the
                    // PChangedDirFKTables rule below can clear PIsToDelete.
                    eio.PWasToDelete = eio.PIsToDelete;

                    if (PNeverUpdate.Contains(tableName))
                        eio.PNeverUpdate = true;

                    if (PCheckDateTables.Contains(tableName))
                        eio.PCheckCustomerChange = true;

                    if (PDeleteEvenParentIsSkipped.Contains(tableName))
                        eio.PDeleteEvenParentIsSkipped = true;

                    if (PDeleteOnlyIfParentDeleted.Contains(tableName))
                        eio.PDeleteOnlyIfParentDeleted = true;

                    if (IsFullExportedTable(tableName))
                        eio.PIsFullImportedTable = true;

                    if (PChangedDirFKTables.Contains(tableName) && eio.PIsToDelete)
                        eio.PIsToDelete = false;

                    // All three rows of the object point back to it; if the same DataRow belongs
                    // to two objects, the later one overwrites the entry.
                    drEIDSaveHash[eio.PRowNew] = eio;
                    drEIDSaveHash[eio.PRowOld] = eio;
                    drEIDSaveHash[eio.PRowSave] = eio;
                }
            }
        }

        /// <summary>
        /// Decides for each non-check object whether it is saved. In expert mode each new or dirty
        /// object is shown in the diff dialog, and skipped objects are counted as insert or update
        /// skips.
        /// </summary>
        private void PrepareSave()
        {
            // Backup files are imported without customer-change management, which changes how
            // ManageIgnoreFields is called below.
            if (PExportImportInfo.PIsBackupFile)
            {
                dbidi.PManageCustomerChanges = false;
            }

            int preparedForInsert = 0;
            int preparedForUpdate = 0;
            int sumPreparedForInsert = 0;
            int sumPreparedForUpdate = 0;

            foreach (string tableName in PTableOrderList)
            {
                // The running sums take in the previous table's counts at the top of each table
                // iteration, before those counts are reset.
                sumPreparedForInsert += preparedForInsert;
                sumPreparedForUpdate += preparedForUpdate;
                preparedForInsert = 0;
                preparedForUpdate = 0;

                List<EntityImportObject> eios = new List<EntityImportObject>(
                    (EntityImportObject[])GetSaveList(tableName).ToArray(typeof(EntityImportObject)));
                eios = eios.Where(eio => !eio.PIsCheckObj).ToList();

                PProgressBar.Init("Prepare import for table: " + tableName, eios.Count, 0, 1, true, false, true);
                PProgressBar.CalculateSteps();

                // GetCounter returns the line and also appends it to summaryList.
                string counter = GetCounter(eios.Count, "prepare insert/update", "for table:", tableName);
                LoggerIG.Info(this, counter, LoggerIG.Priority.INFO);
                LoggerIG.StartPerformance(this, counter);

                foreach (EntityImportObject eio in new ArrayList(eios))
                {
                    if (PProgressBar.PIsRedirected)
                        PProgressBar.PerformStep("Prepare import for table: " + tableName);
                    else
                        PProgressBar.PerformStep();

                    if (eio.PIsCheckObj)
                        continue;

                    bool doSave = true;

                    // A skip flag set earlier keeps doSave false, so such an object goes straight
                    // to the skip branch below without a dialog.
                    if (eio.PSkipSave)
                        doSave = false;

                    aktEID = eio;

                    // ManageKeys runs before the delete check, so objects marked for deletion have
                    // their keys managed too; they are then left to PrepareDelete.
                    eio.ManageKeys();

                    if (eio.PIsToDelete)
                        continue;

                    eio.ManageIgnoreAlwaysFields();
                    // The customer-change flag of dbidi decides how ignored fields are handled.
                    eio.ManageIgnoreFields(dbidi.PManageCustomerChanges);

                    bool dbiDone = false;

                    if (doSave)
                    {
                        // Only new or dirty objects can reach the dialog; unchanged existing
                        // objects keep doSave true and are counted as prepared for update.
                        if (!eio.PIsToDelete && (eio.PIsDirty || eio.PIsNew))
                        {
                            if (dbidi.PExpertMode)
                            {
                                // PAllowSkip is set before Fill, so the dialog sees whether
                                // skipping is allowed for this object.
                                using (DataBaseImportDiff dbid = new DataBaseImportDiff())
                                {
                                    eio.PAllowSkip = eio.CheckAllowSkip();
                                    dbidi.Fill(eio);
                                    dbid.ShowDialog(dbidi);
                                    // Exit from the dialog closes the progress bar, sets Cancelled
                                    // and leaves PrepareSave at once; the remaining objects of all
                                    // tables stay unprepared.
                                    if (dbidi.PExit)
                                    {
                                        try { PProgressBar.Close(); }
                                        catch { }
                                        PStatus = ImportStatus.Cancelled;
                                        return;
                                    }
                                    dbiDone = true;
                                    doSave = dbidi.PSave;
                                }
                            }
                            else
                            {
                                doSave = true;
                            }
                        }
                    }


                    // A declined or pre-skipped object is marked PSkipSave, which makes DoSave log
                    // it as skipped instead of saving it.
                    if (!doSave)
                    {
                        eio.PSkipSave = true;
                        eio.WriteActionMsg();


                        if (eio.PIsNew)
                        {
                            sumInsertSkipped++;
                        }
                        else
                        {
                            // If the user declined in the dialog and the object has customer
                            // changes, its fields are handled again as with customer-change
                            // management switched on.
                            if (dbiDone && eio.PIsCustomChanged)
                            {
                                eio.ManageIgnoreAlwaysFields();
                                eio.ManageIgnoreFields(true);
                            }
                            sumUpdateSkipped++;
                        }
                    }
                    else
                    {
                        if (eio.PIsNew)
                        {
                            preparedForInsert++;
                        }
                        else
                        {
                            preparedForUpdate++;
                        }
                    }
                }

                LoggerIG.EndPerformance();
                // Only the summary line matters here; the returned string is not used.
                GetCounter(preparedForInsert, "prepared for insert", "in table:", tableName);
                GetCounter(preparedForUpdate, "prepared for update", "in table:", tableName);
            }
            summaryList.Add("total prepared for insert/update");
            GetCounter(sumPreparedForInsert, "prepared for insert", "", "");
            GetCounter(sumPreparedForUpdate, "prepared for update", "", "");
        }

        /// <summary>
        /// Confirms or cancels each pending delete of existing, non-check objects.
        /// CheckCanOrMustDelete and the dialog may withdraw a delete, and the decision is passed on
        /// to the children through SkipChildDelete or DeleteChilds.
        /// </summary>
        private void PrepareDelete()
        {
            dbidi.PRepeatHash.Clear();
            int preparedForDelete = 0;
            int sumPreparedForDelete = 0;

            foreach (string tableName in PTableOrderList)
            {
                // sumTotalImport is counted here, once per table, over the whole save list
                // including check and new objects.
                sumTotalImport += GetSaveList(tableName).Count;

                sumPreparedForDelete += preparedForDelete;
                preparedForDelete = 0;

                List<EntityImportObject> eios = new List<EntityImportObject>(
                    (EntityImportObject[])GetSaveList(tableName).ToArray(typeof(EntityImportObject)));
                eios = eios.Where(eio => !eio.PIsCheckObj && !eio.PIsNew && eio.PIsToDelete).ToList();

                PProgressBar.Init("Prepare delete objects for table: " + tableName, eios.Count, 0, 1, true, false, true);
                PProgressBar.CalculateSteps();

                string counter = GetCounter(eios.Count, "prepare delete", "for table:", tableName);
                LoggerIG.StartPerformance(this, counter);
                LoggerIG.Info(this, counter, LoggerIG.Priority.INFO);

                foreach (EntityImportObject eio in new ArrayList(eios))
                {
                    if (PProgressBar.PIsRedirected)
                        PProgressBar.PerformStep("Prepare delete objects for table: " + tableName);
                    else
                        PProgressBar.PerformStep();

                    if (eio.PIsCheckObj || eio.PIsNew || !eio.PIsToDelete)
                        continue;

                    // CheckCanOrMustDelete may clear PIsToDelete; such objects are left out and
                    // not counted.
                    eio.CheckCanOrMustDelete();

                    if (!eio.PIsToDelete)
                        continue;

                    bool doDelete = false;

                    aktEID = eio;

                    if (eio.PIsToDelete)
                        doDelete = true;

                    // For these tables a skip flag inherited from a skipped parent is cleared, so
                    // the delete can go ahead.
                    if (eio.PDeleteEvenParentIsSkipped && eio.PIsToDelete)
                        eio.PSkipDelete = false;

                    // While PSkipDelete stays set, no dialog is shown and doDelete keeps the true
                    // set above, so the object still takes the delete branch below.
                    if (!eio.PSkipDelete)
                    {
                        if (dbidi.PExpertMode)
                        {
                            using (DataBaseImportDiff dbid = new DataBaseImportDiff())
                            {
                                dbidi.Fill(eio);
                                dbid.ShowDialog(dbidi);
                                // Exit throws IGCancelException, which SaveImport turns into
                                // status Cancelled.
                                if (dbidi.PExit)
                                {
                                    throw new IGCancelException("", false);
                                }
                                doDelete = dbidi.PSave;
                                dbid.Dispose();
                            }
                        }
                        else
                        {
                            doDelete = true;
                        }
                    }

                    // A declined delete clears PIsToDelete, so DoDeleteObjects skips the object,
                    // and SkipChildDelete is called so its children can follow that decision.
                    if (!doDelete)
                    {
                        eio.PSkipDelete = true;
                        eio.PIsToDelete = false;
                        eio.WriteActionMsg();
                        eio.SkipChildDelete();
                        sumDeleteSkipped++;
                    }
                    else
                    {
                        eio.PSkipDelete = false;
                        eio.PIsToDelete = true;
                        eio.WriteActionMsg();
                        eio.DeleteChilds();
                        preparedForDelete++;
                    }
                }

                LoggerIG.EndPerformance();
                GetCounter(preparedForDelete, "prepared for delete", "from table:", tableName);
            }
            summaryList.Add("total prepared for delete");
            GetCounter(sumPreparedForDelete, "prepared for delete", "", "");
        }

        /// <summary>
        /// Deletes every non-check object marked PIsToDelete, walking the tables in the reverse of
        /// PTableOrderList. Each table is retried in passes, and objects still failing after the
        /// last pass go to deleteErrorList.
        /// </summary>
        private void DoDeleteObjects()
        {
            // With PSummeryWithCommit a transaction is begun here with PSuspendCommit cleared;
            // CreateSummary later commits it or rolls it back.
            if (PSummeryWithCommit)
            {
                PDataBaseHandler.PSuspendCommit = false;
                PDataBaseHandler.BeginTransaction();
            }

            ArrayList tableList = new ArrayList(PTableOrderList);
            tableList.Reverse();

            int sumDeleted = 0;
            int deleted = 0;
            int tries = 0;

            foreach (string tableName in tableList)
            {
                // Tables excluded from the import are neither deleted from nor saved into.
                if (IsExcludedFromImport(tableName))
                    continue;

                ArrayList saveList = GetSaveList(tableName);
                sumDeleted += deleted;
                deleted = 0;

                List<EntityImportObject> eios = new List<EntityImportObject>(
                    (EntityImportObject[])saveList.ToArray(typeof(EntityImportObject)));
                eios = eios.Where(eio => !eio.PIsCheckObj && eio.PIsToDelete).ToList();

                PProgressBar.Init("Delete from table: " + tableName, eios.Count, 0, 1, true, false, true);
                PProgressBar.CalculateSteps();

                string counter = GetCounter(eios.Count, "delete", "from table:", tableName);
                LoggerIG.StartPerformance(this, counter);
                LoggerIG.Info(this, counter, LoggerIG.Priority.INFO);

                tries = 0;
                List<EntityImportObject> repeatList = null;

                // Up to eleven passes run per table. The first runs with tries 0, and the check at
                // the top stops the loop once tries reaches 11, moving whatever still fails into
                // deleteErrorList.
                while (repeatList == null || repeatList.Count > 0)
                {
                    if (tries > 10)
                    {
                        if (repeatList.Count > 0)
                            deleteErrorList.AddRange(repeatList);
                        break;
                    }
                    if (tries >= 1)
                    {
                        eios = new List<EntityImportObject>(repeatList);
                        PProgressBar.Init("Delete from table: " + tableName, eios.Count, 0, 1, true, false);
                        PProgressBar.CalculateSteps();

                        LoggerIG.Info(this, "try delete again: " + tries + " for " + eios.Count
                            + " entities from table: " + tableName, LoggerIG.Priority.INFO);
                    }

                    repeatList = new List<EntityImportObject>();
                    tries++;

                    foreach (EntityImportObject eio in eios)
                    {
                        if (PProgressBar.PIsRedirected)
                            PProgressBar.PerformStep("Delete from table: " + tableName);
                        else
                            PProgressBar.PerformStep();

                        if (!eio.PIsToDelete)
                            continue;

                        try
                        {
                            // The entity is loaded from the save row and marked Undo-protected
                            // before Save is called on the handler.
                            eio.PIsToDelete = true;
                            aktEID = eio;
                            eio.PEntity.UpdateFromDataRow(eio.PRowSave, "", false);
                            eio.PEntity.SetSaveProtected(Entity.ProtectReason.Undo);
                            ((IEntity)eio.PEntity).Save(PDataBaseHandler);
                            // A deleted object leaves the save list, so DoSave and MarkLastImport
                            // no longer see it.
                            saveList.Remove(eio);
                            sumDelete++;
                            deleted++;
                            WriteKeysToLog(this, 3, eio);
                        }
                        catch (Exception ex)
                        {
                            repeatList.Add(eio);
                            // Errors are counted and logged only in the first pass (tries is
                            // already 1 then); later passes only re-queue the object.
                            if (tries > 1)
                                continue;
                            sumSaveErrors++;
                            LoggerIG.FatalEx(this, ex);
                            WriteFatalToLog(this, "", aktEID);
                        }
                    }
                }

                LoggerIG.EndPerformance();
                LoggerIG.Info(this, GetCounter(deleted, "deleted", "from table:", tableName), LoggerIG.Priority.INFO);
            }
            summaryList.Add("total deleted summary:");
            LoggerIG.Info(this, GetCounter(sumDeleted, "deleted", "", ""), LoggerIG.Priority.INFO);
        }

        /// <summary>
        /// Inserts and updates the objects of each table in PTableOrderList. Each table is retried
        /// in passes until none fail or a pass makes no progress. A failed save may be replaced by
        /// saving an existing row that matches the same where clause, and the creation and
        /// modification dates are set from the import after each save.
        /// </summary>
        private void DoSave()
        {
            int sumInserted = 0;
            int sumUpdated = 0;
            int inserted = 0;
            int updated = 0;

            foreach (string tableName in PTableOrderList)
            {
                if (IsExcludedFromImport(tableName))
                    continue;

                sumInserted += inserted;
                sumUpdated += updated;
                inserted = 0;
                updated = 0;

                List<EntityImportObject> eios = new List<EntityImportObject>(
                    (EntityImportObject[])GetSaveList(tableName).ToArray(typeof(EntityImportObject)));
                eios = eios.Where(eio => !eio.PIsCheckObj).ToList();

                string counter = GetCounter(eios.Count, "import", "into table:", tableName);
                LoggerIG.StartPerformance(this, counter);
                LoggerIG.Info(this, counter, LoggerIG.Priority.INFO);

                foreach (EntityImportObject eio in eios)
                {
                    if (eio.PIsCheckObj)
                        continue;
                    // CheckParentRelation runs for every object of the table before any of them is
                    // saved.
                    if (eio.PSkipSave)
                        continue;
                    eio.CheckParentRelation();
                }

                int tries = 0;
                int lastEntities = eios.Count;
                List<EntityImportObject> repeatList = null;

                // A later pass stops if its failure count equals the size of the pass before. For
                // example, five objects with two failures run a second pass over two; if both fail
                // again, the third iteration sees 2 equal to 2 and ends.
                while (repeatList == null || repeatList.Count > 0)
                {
                    if (tries >= 1)
                    {
                        eios = new List<EntityImportObject>(repeatList);
                        if (lastEntities == eios.Count)
                            break;
                        LoggerIG.Info(this, "try update again: " + tries + " for " + eios.Count
                            + " entities into table: " + tableName, LoggerIG.Priority.INFO);
                    }

                    repeatList = new List<EntityImportObject>();
                    tries++;

                    PProgressBar.Init("Import into table: " + tableName, eios.Count, 0, 1, true, false, true);
                    PProgressBar.CalculateSteps();
                    lastEntities = eios.Count;

                    foreach (EntityImportObject saveEio in eios)
                    {
                        // A local copy, so the object can be switched to the replacement found
                        // below while the loop variable stays fixed.
                        EntityImportObject eio = saveEio;

                        if (PProgressBar.PIsRedirected)
                        {
                            PProgressBar.PerformStep("Import into table: " + tableName);
                            PProgressBar.PAppendCount = true;
                        }
                        else
                            PProgressBar.PerformStep();

                        if (eio.PIsCheckObj)
                            continue;

                        aktEID = eio;

                        if (eio.PIsCustomChanged)
                            sumCustomerChange++;

                        if (!eio.PSkipSave)
                        {
                            // An existing entity is first set to its stored values with the dirty
                            // state reset, then loaded from the save row, so its changes are
                            // relative to the old row.
                            if (!eio.PIsNew)
                            {
                                eio.PEntity.UpdateFromDataRow(eio.PRowOld, "", false);
                                eio.PEntity.ResetIsDirty();
                            }
                            eio.PEntity.UpdateFromDataRow(eio.PRowSave, "", false);

                            // Inserts and updates are counted before Save is tried; the
                            // super-admin branch below takes counts back when a replacement is
                            // saved.
                            if (eio.PIsNew)
                            {
                                sumInsert++;
                                inserted++;
                            }
                            else
                            {
                                sumUpdate++;

                                if (eio.PIsDirty)
                                {
                                    sumDirty++;
                                    updated++;
                                }
                                else
                                    sumNotDirty++;
                            }

                            // Existing objects without changes are counted as not dirty but never
                            // saved; ManagePK and the date updates are skipped for them.
                            if (!eio.PIsDirty && !eio.PIsNew)
                                continue;

                            // 1 means insert and 2 means update, the same codes WriteKeysToLog
                            // uses; an object that is both new and dirty is logged as an insert.
                            int type = 0;
                            if (eio.PIsDirty)
                                type = 2;
                            if (eio.PIsNew)
                                type = 1;



                            // The date is read from the import before Save and used after it as
                            // the creation and modification date.
                            DateTime cDate = eio.GetMDateFromImport();


                            // Only the first database column flagged as last import date is set to
                            // the current time, and the entity is reloaded from the save row.
                            if (eio.PTableInfo.PHasLastImportDate)
                            {
                                foreach (Entity.ColumnInfo column in eio.PTableInfo.PColumnInfos)
                                {
                                    if (column.PIsDBColumn && column.PIsLastImportDate)
                                    {
                                        DataHelper.SetDataRowValue(eio.PRowSave, column.PColumnName, DateTime.Now,
                                            false);
                                        eio.PEntity.UpdateFromDataRow(eio.PRowSave, "", false);
                                        break;
                                    }
                                }

                            }

                            if (!PSuppressLogging)
                                eio.WriteActionMsg();

                            // Newness is recorded before Save, so the date handling and ManagePK
                            // below still treat the object as an insert once it is saved.
                            eio.PWasNewBeforeSave = eio.PIsNew;
                            eio.PEntity.SetSaveProtected(Entity.ProtectReason.Undo);
                            try
                            {
                                if (((IEntity)eio.PEntity).Save(PDataBaseHandler) > 0)
                                {
                                    WriteKeysToLog(this, type, eio);
                                }
                            }
                            catch (Exception ex)
                            {
                                LoggerIG.Fatal(this, ex.Message + " -- " + eio.PEntity.GetType().Name
                                    + ": key='" + eio.PCompareKey + "'");
                                // A message containing "timedout" sets Failed and leaves DoSave
                                // for all remaining tables. SaveImport still runs the later steps,
                                // and their non-OK status leads to the rollback of the transaction
                                // SaveImport opened.
                                if (ex.Message.ToLower().IndexOf("timedout") >= 0)
                                {
                                    PStatus = ImportStatus.Failed;
                                    return;
                                }
                                else
                                {
                                    // Any other failure queues the object for the next pass; from
                                    // the second pass on nothing more is done.
                                    repeatList.Add(eio);

                                    if (tries > 1)
                                        continue;

                                    sumSaveErrors++;

                                    eio.PEntity.disableNumerator = false;
                                    EntityImportObject eioExist = null;
                                    try
                                    {
                                        // The keyword "where" is stripped because DataTable.Select
                                        // takes a filter expression without it; every lower-case
                                        // occurrence is removed.
                                        string where = eio.PEntity.GetWhereClause();
                                        if (StringHandler.IsFilled(where))
                                            where = where.Replace("where", "");
                                        DataRow[] rows = this.PDataSetOld.Tables[eio.PRowOld.Table.TableName].Select(where);

                                        // Other old rows matching the same filter are searched.
                                        // For the first one with a release-guid column, that
                                        // column is copied from the failed object's old row and
                                        // the row's own object is saved. On success it takes the
                                        // failed object's place.
                                        foreach (DataRow dr in rows)
                                        {
                                            if (dr == eio.PRowOld)
                                                continue;

                                            EntityImportObject rowEIO = GetEID(dr);
                                            foreach (Entity.ColumnInfo column in rowEIO.PTableInfo.PColumnInfos)
                                            {
                                                if (column.PIsReleaseGuid)
                                                {
                                                    DataHelper.SetDataRowValue(rowEIO.PRowSave, column.PColumnName, eio.PRowOld[column.PColumnName]);
                                                    rowEIO.PEntity.UpdateFromDataRow(rowEIO.PRowSave, "", false);
                                                    rowEIO.PWasNewBeforeSave = rowEIO.PIsNew;
                                                    rowEIO.PEntity.SetSaveProtected(Entity.ProtectReason.Undo);
                                                    try
                                                    {
                                                        LoggerIG.Info(this, "set releaseGuid to existing entity:", LoggerIG.Priority.INFO);
                                                        WriteKeysToLog(this, type, rowEIO);
                                                        ((IEntity)rowEIO.PEntity).Save(PDataBaseHandler);
                                                        repeatList.Remove(eio);
                                                        eio = rowEIO;
                                                        eioExist = rowEIO;
                                                    }
                                                    catch (Exception exIgnore)
                                                    {
                                                        LoggerIG.FatalEx(this, exIgnore);
                                                    }
                                                    break;
                                                }
                                            }
                                        }
                                    }
                                    catch (Exception exTable)
                                    {
                                        LoggerIG.ErrorEx(this, exTable, LoggerIG.Priority.ERROR);
                                    }

                                    // Without a replacement the object stays in repeatList for the
                                    // next pass.
                                    if (eioExist == null)
                                        continue;

                                    // Only for a super-admin user, the counts taken at the start
                                    // are undone. The newness checked is that of the replacement,
                                    // since eio now refers to it.
                                    if (LoginUser.PUserInfo.PIsSuperAdmin)
                                    {
                                        if (eio.PIsNew)
                                        {
                                            sumInsert--;
                                            inserted--;
                                        }
                                        else
                                        {
                                            sumUpdate--;
                                            sumDirty--;
                                            updated--;
                                        }
                                    }
                                    LoggerIG.FatalEx(this, ex);
                                    WriteFatalToLog(this, "", eio);
                                    // The replacement skips the date setting and the write-back
                                    // below.
                                    continue;
                                }
                            }

                            if (eio.PWasNewBeforeSave)
                            {
                                // New objects get both dates set to the import date, except in the
                                // iccaption table; updated objects get only the modification date.
                                if (!eio.PEntity.PTableInfo.PTableName.ToLower().Equals("iccaption"))
                                {
                                    eio.PEntity.SetCDate(PDataBaseHandler, cDate);
                                    eio.PEntity.SetMDate(PDataBaseHandler, cDate);
                                }
                            }
                            else
                            {
                                eio.PEntity.SetMDate(PDataBaseHandler, cDate);
                            }


                            eio.PEntity.disableNumerator = false;


                            // Values the entity holds after saving are copied back into the save
                            // row.
                            eio.PEntity.UpdateDataRow(eio.PRowSave, "", false);
                        }
                        else
                            WriteInfoToLog(this, "Skipped", eio);

                        if (eio.PWasNewBeforeSave)
                            eio.ManagePK();
                    }
                }
                // Objects still failing after the last pass are logged; the message box is shown
                // only inside the NorrolixDevCheck network.
                if (repeatList != null && repeatList.Count > 0)
                {
                    string errorMessage = " Error occurred while updating object(s) from table: " + tableName
                                          + ".\n\nFor more infos see log.";
                    LoggerIG.Fatal(this, errorMessage);

                    if (NorrolixDevCheck.PIsInNorrolixNetwork)
                        MessageBox.Show(repeatList.Count + errorMessage);
                }

                LoggerIG.EndPerformance();
                LoggerIG.Info(this, GetCounter(inserted, "inserted", "into table:", tableName), LoggerIG.Priority.INFO);
                LoggerIG.Info(this, GetCounter(updated, "updated", "in table:", tableName), LoggerIG.Priority.INFO);

            }
            summaryList.Add("total insert/update summary:");
            LoggerIG.Info(this, GetCounter(sumInserted, "inserted", "", ""), LoggerIG.Priority.INFO);
            LoggerIG.Info(this, GetCounter(sumUpdated, "updated", "", ""), LoggerIG.Priority.INFO);
        }

        /// <summary>
        /// Retries the deletes collected in deleteErrorList after all saves have run. It removes
        /// each object that saves and takes it back out of the error count.
        /// </summary>
        private void DoDeleteFailed()
        {
            int sumDeleted = 0;
            int deleted = 0;
            int tries = 0;
            bool showCounter = false;

            if (deleteErrorList.Count > 0)
            {
                LoggerIG.Info(this, "--------- try to delete previously failed delete ----------", LoggerIG.Priority.INFO);

                PProgressBar.Init("Delete: ", deleteErrorList.Count, 0, 1, true, false, true);
                PProgressBar.CalculateSteps();

                string counter = GetCounter(deleteErrorList.Count, "delete", "from table:", "diverse");
                LoggerIG.StartPerformance(this, counter);
                LoggerIG.Info(this, counter, LoggerIG.Priority.INFO);
                showCounter = true;
            }

            // Passes go on while objects remain, until tries exceeds the number left. For example,
            // three objects that keep failing get four passes, with tries 0 to 3.
            while (deleteErrorList.Count > 0)
            {
                if (tries > deleteErrorList.Count)
                {
                    break;
                }
                if (tries >= 1)
                {
                    LoggerIG.Info(this, "try delete again: " + tries + " for " + deleteErrorList.Count
                                        + " entities into table: diverse", LoggerIG.Priority.INFO);
                }

                tries++;

                foreach (EntityImportObject eio in new ArrayList(deleteErrorList))
                {
                    if (PProgressBar.PIsRedirected)
                        PProgressBar.PerformStep("Delete: " + deleteErrorList.Count);
                    else
                        PProgressBar.PerformStep();

                    try
                    {
                        // Save runs on the entity exactly as DoDeleteObjects left it; it is not
                        // reloaded from its rows.
                        eio.PEntity.SetSaveProtected(Entity.ProtectReason.Undo);
                        ((IEntity)eio.PEntity).Save(PDataBaseHandler);
                        deleteErrorList.Remove(eio);
                        sumDelete++;
                        deleted++;
                        // These objects were counted as errors in the first pass of
                        // DoDeleteObjects, so a late success takes one error back.
                        sumSaveErrors--;
                        WriteKeysToLog(this, 3, eio);
                    }
                    catch (Exception ex)
                    {
                        // Only the first pass logs the exception and keys.
                        if (tries > 1)
                            continue;
                        LoggerIG.FatalEx(this, ex);
                        WriteKeysToLog(this, "Delete failed again for", eio);
                    }
                }
                // After every pass that leaves objects, the error is logged, and inside the
                // NorrolixDevCheck network a box is shown.
                if (deleteErrorList.Count > 0)
                {
                    string errorMessage = " Error occurred while deleting object(s).\n\nFor more infos see log.";
                    LoggerIG.Fatal(this, errorMessage);

                    if (NorrolixDevCheck.PIsInNorrolixNetwork)
                        MessageBox.Show(deleteErrorList.Count + errorMessage);
                }
            }
            if (showCounter)
            {
                LoggerIG.EndPerformance();
                LoggerIG.Info(this, GetCounter(deleted, "deleted", "from table:", "diverse")
                    , LoggerIG.Priority.INFO);
            }
        }

        /// <summary>
        /// Moves the modification date of customer-changed entities past the import. changeDate is
        /// two seconds later than saveDate, the value stored as last import date on commit, so
        /// these entities keep a modification date after the recorded import.
        /// </summary>
        private void MarkLastImport()
        {
            PProgressBarClose();

            saveDate = DateTime.Now.AddSeconds(2);
            DateTime changeDate = DateTime.Now.AddSeconds(4);

            LoggerIG.Info(this, "Set MDate for changed entities", LoggerIG.Priority.INFO);

            // First loop: every saved, non-check object with customer changes, in all tables not
            // excluded from the import.
            foreach (string tableName in PTableOrderList)
            {
                if (IsExcludedFromImport(tableName))
                    continue;
                ArrayList saveList = new ArrayList(GetSaveList(tableName));

                foreach (EntityImportObject eio in saveList)
                {
                    if (eio.PIsCheckObj)
                        continue;
                    if (!eio.PIsCustomChanged)
                        continue;
                    try
                    {
                        WriteInfoToLog(this, string.Format("Set MDate to -{0}- because of customerchanges",
                            changeDate.ToString("dd.MM.yyyy HH:mm:ss")), eio);
                        eio.PEntity.SetMDate(PDataBaseHandler, changeDate);
                        sumMDate++;
                    }
                    catch (Exception ex)
                    {
                        LoggerIG.FatalEx(this, ex);
                        WriteFatalToLog(this, "", eio);
                    }
                }
            }
            LoggerIG.Info(this, "Set MDate for unchanged entities", LoggerIG.Priority.INFO);

            // Second loop: only check objects in PCheckDateTables. Their modification date is
            // moved if the entity changed since the previous import, which is read through
            // PLastImportDate.
            foreach (string tableName in PTableOrderList)
            {
                if (!PCheckDateTables.Contains(tableName))
                    continue;
                ArrayList saveList = new ArrayList(GetSaveList(tableName));

                foreach (EntityImportObject eio in saveList)
                {
                    if (!eio.PIsCheckObj)
                        continue;
                    // break ends the scan of this table at the first check object whose table has
                    // a last-import-date column.
                    if (eio.PTableInfo.PHasLastImportDate)
                        break;
                    if (eio.PIsCustomChanged)
                        continue;
                    if (eio.PEntity.HasChangedSince(PLastImportDate))
                    {
                        try
                        {
                            WriteInfoToLog(this,
                                string.Format("Set MDate to -{0}- because of customerchanges", changeDate.ToString("dd.MM.yyyy HH:mm:ss")),
                                eio);
                            eio.PEntity.SetMDate(PDataBaseHandler, changeDate);
                            sumMDate++;
                        }
                        catch (Exception ex)
                        {
                            LoggerIG.FatalEx(this, ex);
                            WriteFatalToLog(this, "", eio);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Logs the collected summary lines and the totals. Unless this is a release import, it
        /// shows them to the user, and with PSummeryWithCommit it commits or rolls back the
        /// transaction opened in DoDeleteObjects.
        /// </summary>
        private void CreateSummary()
        {
            LoggerIG.Info(this, "Summary for dataBase: " + PDataBaseHandler.PConnectionStringHandler.PDatabase,
                LoggerIG.Priority.INFO);

            foreach (string summaryLine in summaryList)
            {
                LoggerIG.Info(this, summaryLine, LoggerIG.Priority.INFO);
            }

            // For example, 2 deletes, 5 inserts and 7 updates, 4 of them dirty, give 14 accepted
            // and 4 + 2 + 5 = 11 saved.
            sumTotalAccepted = sumDelete + sumInsert + sumUpdate;
            sumTotalSkipped = sumDeleteSkipped + sumInsertSkipped + sumUpdateSkipped + sumCustomerChange;
            int sumTotalSave = sumDirty + sumDelete + sumInsert;

            string separator = StringHandler.RepeatString("-", 30);
            string summary = "Total-Import:  \t" + sumTotalImport
                + "\n#" + separator
                + "\n#Delete-Skipped:\t" + sumDeleteSkipped
                + "\n#Insert-Skipped:\t" + sumInsertSkipped
                + "\n#Update-Skipped:\t" + sumUpdateSkipped
                + "\n#Date-Skipped:  \t" + sumCustomerChange
                + "\n#" + separator
                + "\n#Total-Skipped: \t" + sumTotalSkipped
                + "\n#Total-Accepted:\t" + sumTotalAccepted
                + "\n#Total-Errors:  \t" + sumSaveErrors
                + "\n#Date-Shifted:  \t" + sumMDate
                + "\n#\n#Delete-Total:  \t" + sumDelete
                + "\n#Insert-Total:  \t" + sumInsert
                + "\n#Update-Total:  \t" + sumDirty + "        " + sumUpdate + "(Update) - " + sumNotDirty + "(unchanged)"
                + "\n#" + separator
                + "\n#Total-Save:    \t" + sumTotalSave;

            LoggerIG.Info(this, "", LoggerIG.Priority.INFO);
            // Lines are joined with "#" so the log gets one entry per line; the marks are removed
            // again for the message box.
            ArrayList summaryLines = StringHandler.StringToArrayList(summary, '#');
            foreach (string summaryLine in summaryLines)
            {
                LoggerIG.Info(this, summaryLine, LoggerIG.Priority.INFO);
            }
            LoggerIG.Info(this, "", LoggerIG.Priority.INFO);

            summary = summary.Replace("#", "");

            // A release import stops here, with no dialog, commit or rollback.
            if (PIsReleaseImport)
                return;

            // A non-OK status is shown as an error and requests a rollback.
            if (!PStatusOK)
            {
                string statusText = "\n\nSave not possible because status is :\n\n" + PStatus.ToString();
                MessageBox.Show(summary + statusText + "\n\nMore infos see log", "Error",
                    MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                PDoRollback = true;
            }
            else
            {
                string target = " into dataBase: " + PDataBaseHandler.PConnectionStringHandler.PDatabase
                    + " on server: " + PDataBaseHandler.PConnectionStringHandler.PServer;
                string question = summary + "\n\nSave?\n\n" + target + "\n\nMore infos see log";
                question += "\n\nAttention: No-Button cancels the hole import and makes a rollback for all imported datas";

                // Yes commits only with PSummeryWithCommit; without it the commit is left to
                // SaveImport. No sets Cancelled, which also makes SaveImport roll back its own
                // transaction.
                if (MessageBox.Show(question, "Save" + target, MessageBoxButtons.YesNo, MessageBoxIcon.Question)
                    == DialogResult.Yes)
                {
                    if (PSummeryWithCommit)
                    {
                        LoggerIG.Info(this, "Commit:" + target, LoggerIG.Priority.INFO);
                        PDataBaseHandler.PSuspendCommit = false;
                        try
                        {
                            // A failing commit is logged and sets the status to Failed. The
                            // data-imported flag and the last import date are set only when the
                            // commit does not throw.
                            PDataBaseHandler.Commit();
                            PReturnStatus.PDataImported = true;
                            DBUpdaterImporterInfo.SetLastImportDate(PDataBaseHandler, this.GetType(), saveDate);
                        }
                        catch (Exception ex)
                        {
                            LoggerIG.FatalEx(this, ex);
                            PStatus = ImportStatus.Failed;
                            PReturnStatus.PMessage = ex.Message;
                        }
                    }
                }
                else
                {
                    PDoRollback = true;
                    PStatus = ImportStatus.Cancelled;
                }
            }

            // The rollback happens here only with PSummeryWithCommit, with PSuspendCommit cleared
            // first.
            if (PDoRollback && PSummeryWithCommit)
            {
                LoggerIG.Info(this,
                    "Rollback: DataBase: " + PDataBaseHandler.PConnectionStringHandler.PDatabase +
                    " on Server: " + PDataBaseHandler.PConnectionStringHandler.PServer,
                    LoggerIG.Priority.INFO);
                PDataBaseHandler.PSuspendCommit = false;
                PDataBaseHandler.Rollback();
            }
        }

        /// <summary>
        /// Builds one summary line: the count passed through AlignRight with width 10, then the
        /// action and the text each padded by SetFiller to 25, then the table name. The line is
        /// appended to summaryList and also returned.
        /// </summary>
        private string GetCounter(int pCount, string pAction, string pText, string pTable)
        {
            string retVal = StringHandler.AlignRight(pCount.ToString(), 10) + " ";
            retVal += StringHandler.SetFiller(pAction, 25) + " ";
            retVal += StringHandler.SetFiller(pText, 25) + " ";
            retVal += pTable;
            summaryList.Add(retVal);
            return retVal;
        }

        /// <summary>
        /// Both checks go through GetEID, so they cover only rows registered in PrepareImport.
        /// </summary>
        private bool IsSaveObj(DataRow pDataRow)
        {
            EntityImportObject eio = GetEID(pDataRow);
            return !eio.PIsCheckObj;
        }

        private bool IsCheckObj(DataRow pDataRow)
        {
            EntityImportObject eio = GetEID(pDataRow);
            return eio.PIsCheckObj;
        }

        /// <summary>
        /// Returns null for a row that PrepareImport did not register.
        /// </summary>
        protected internal EntityImportObject GetEID(DataRow pDataRow)
        {
            if (drEIDSaveHash.ContainsKey(pDataRow))
                return (EntityImportObject)drEIDSaveHash[pDataRow];
            else
                return null;
        }

        
        #region Logger methods
        /// <summary>
        /// A type of 0 or less is derived from the object: delete (3) before insert (1) before
        /// update (2). If none applies, the line has no prefix. Insert lines are suppressed when
        /// PSuppressLogging is set.
        /// </summary>
        private void WriteKeysToLog(object pSender, int pType, EntityImportObject pEID)
        {
            if (pType <= 0)
            {
                if (pEID.PIsToDelete)
                    pType = 3;
                else if (pEID.PIsNew)
                    pType = 1;
                else if (pEID.PIsDirty)
                    pType = 2;
            }
            if (pType == 1 && PSuppressLogging)
                return;
            string t = "";
            switch (pType)
            {
                case 1:
                    t = "insert into";
                    break;
                case 2:
                    t = "update into";
                    break;
                case 3:
                    t = "delete from";
                    break;
            }
            WriteKeysToLog(pSender, t, pEID);
        }

        /// <summary>
        /// Writes one info line with the table name and the property name and value of every key
        /// and foreign-key column of the entity.
        /// </summary>
        private void WriteKeysToLog(object pSender, string pMsg, EntityImportObject pEID)
        {
            StringBuilder idList = new StringBuilder();

            if (StringHandler.IsFilled(pMsg))
            {
                idList.Append(pMsg);
                idList.Append(": ");
            }

            idList.Append("table: ");
            idList.Append(pEID.PTableInfo.PTableName);
            idList.Append(": ");

            foreach (Entity.ColumnInfo ci in pEID.PTableInfo.PColumnInfos)
            {
                if (!(ci.PIsKey || ci.PIsFK))
                    continue;

                idList.Append(ci.PPropertyName);
                idList.Append(": ");
                idList.Append(ci.GetPropertyValue(pEID.PEntity));
                idList.Append(" ");
            }

            LoggerIG.Info(pSender, idList.ToString(), LoggerIG.Priority.INFO);
        }

        /// <summary>
        /// A null message becomes empty; the header line is followed by the non-empty new, old and
        /// save lines from GetLogData.
        /// </summary>
        internal protected void WriteDebugToLog(object pSender, string pMsg, EntityImportObject pEID)
        {
            if (pMsg == null)
                pMsg = "";
            LoggerIG.Debug(pSender, "Table: " + pEID.PTableInfo.PTableName + ": " + pMsg, LoggerIG.Priority.DEBUG);
            foreach (string logData in GetLogData(pEID))
                if (StringHandler.IsFilled(logData))
                    LoggerIG.Debug(pSender, logData, LoggerIG.Priority.DEBUG);
        }

        internal protected void WriteInfoToLog(object pSender, string pMsg, EntityImportObject pEID)
        {
            if (pMsg == null)
                pMsg = "";
            LoggerIG.Info(pSender, "Table: " + pEID.PTableInfo.PTableName + ": " + pMsg, LoggerIG.Priority.INFO);
            foreach (string logData in GetLogData(pEID))
                if (StringHandler.IsFilled(logData))
                    LoggerIG.Info(pSender, logData, LoggerIG.Priority.INFO);
        }

        internal protected void WriteFatalToLog(object pSender, string pMsg, EntityImportObject pEID)
        {
            if (pMsg == null)
                pMsg = "";
            LoggerIG.Fatal(pSender, "Table: " + pEID.PTableInfo.PTableName + ": " + pMsg);
            foreach (string logData in GetLogData(pEID))
                if (StringHandler.IsFilled(logData))
                    LoggerIG.Fatal(pSender, logData);
        }

        /// <summary>
        /// Builds three lines listing the columns of the new, old and save rows. The old line is
        /// empty for a new entity, so the logging methods drop it. Any exception is swallowed, and
        /// the lines return with what was built up to that point.
        /// </summary>
        private string[] GetLogData(EntityImportObject pEID)
        {
            StringBuilder newLog = new StringBuilder("new:  ");
            StringBuilder oldLog = new StringBuilder("old:  ");
            StringBuilder saveLog = new StringBuilder("save: ");
            try
            {
                foreach (string colName in pEID.GetSortedCols(pEID.PRowNew))
                {
                    newLog.Append(colName);
                    newLog.Append(": '");
                    newLog.Append(pEID.PRowNew[colName]);
                    newLog.Append("' ");
                }
                if (!pEID.PEntity.PIsNew)
                {
                    foreach (string colName in pEID.GetSortedCols(pEID.PRowOld))
                    {
                        oldLog.Append(colName);
                        oldLog.Append(": '");
                        oldLog.Append(pEID.PRowOld[colName]);
                        oldLog.Append("' ");
                    }
                }
                else
                    oldLog = new StringBuilder();

                foreach (string colName in pEID.GetSortedCols(pEID.PRowSave))
                {
                    saveLog.Append(colName);
                    saveLog.Append(": '");
                    saveLog.Append(pEID.PRowSave[colName]);
                    saveLog.Append("' ");
                }
            }
            catch
            {
            }

            return new string[] { newLog.ToString(), oldLog.ToString(), saveLog.ToString() };
        }
        #endregion
        #endregion
    }
}
