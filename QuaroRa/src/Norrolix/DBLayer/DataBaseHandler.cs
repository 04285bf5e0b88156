/*
 * Wraps one database connection and an optional transaction. A connection-string handler can be
 * given directly or taken from a configuration. The connection is created lazily through
 * DataBaseFactory and registered in DataBaseConnectionCollection under a number. The usual call
 * order is Open or BeginTransaction, then Commit or Rollback, which first pass down to child
 * handlers and then Close. Close asks each DBHandlerHolder first and only closes connections this
 * handler opened itself. SetConnection and SetTransaction adopt outside objects and set
 * suspendClose so Close(false) leaves them alone. Static counters shared by all instances track
 * opens, closes and transactions.
 */
using System;
using System.Collections.Generic;
using System.Collections;
using System.Data;
using Ch.Norrolix.Windows.Common;
using Ch.QuaroRa;
namespace Ch.Norrolix.DBLayer
{
    /// <summary>
    /// Both Dispose and the finalizer call Close(false), so a handler with suspendClose set keeps
    /// its connection open through disposal.
    /// </summary>
    public class DataBaseHandler : IDisposable
    {
        // die folgenden Werte geben die entsprechenden Total-Zähler für alle Instanzen an.
        private static long ctTotOpen     = 0; // Gesamtz. klassische Opens
        /// <summary>
        /// Counted in Close only when the connection was still open at that point, so closes of an
        /// already closed connection do not count.
        /// </summary>
        private static long ctTotClose    = 0; // Gesamtz. klass. Closes
        /// <summary>
        /// Counted only when BeginTransaction creates a new transaction; reusing an existing one
        /// does not count.
        /// </summary>
        private static long ctTotTrans    = 0; // Gesamtz. neue Transactions 
        /// <summary>
        /// Counted after a successful commit of a transaction that still had a connection.
        /// </summary>
        private static long ctTotCommit   = 0; // Gesamtz. Commits 
        /// <summary>
        /// Counted only when the rollback call itself did not throw.
        /// </summary>
        private static long ctTotRollback = 0; // Gesamtz. Rollabcks 

        /// <summary>
        /// Raised on each real conn.Open in Open and lowered in Close; Close logs an error when it
        /// exceeds 10.
        /// </summary>
        private static long ctAktOpen     = 0; // Aktuell geöffnete Connecions
        /// <summary>
        /// Raised by BeginTransaction and lowered by Commit or Rollback; a transaction adopted with
        /// SetTransaction is not counted.
        /// </summary>
        private static long ctAktTrans    = 0; // Momentan gestartete Transactions

        /// <summary>
        /// Keyed by connection number; Open appends a separator and the current stack trace, and
        /// Close removes the entry. It is filled only when aktivateStackTrace and the developer
        /// check are both true.
        /// </summary>
        internal static Dictionary<long, string> stackTraceList = new Dictionary<long, string>();

        // das jeweilige Object, für das die Datenbankdaten geholt werden sollen
        // wird ideallerweise den DataBaseHandler verwenden
        private Type currentDbHandlerType=null;

        // die Nummer der für diesen Haupthandler gültigen Connection im
        // DataBaseConnectionCollection
        private long connectionNr = -1;
        /// <summary>
        /// Managed thread id of the creating thread; it is only exposed through PThreadID.
        /// </summary>
        private int threadID = -1;

        // diese DatabaseConnection enthält normalerweise IDbConnection und IDbTransaction
        private DataBaseConnection dbConn = null;

        /// <summary>
        /// Child handlers. Commit commits each one except null entries and this handler, then
        /// clears the list. Rollback rolls each one back and keeps the list.
        /// </summary>
        private List<DataBaseHandler> handlerList = new List<DataBaseHandler>();

        /// <summary>
        /// Holders consulted first by Close; a holder whose DelegateClose returns true stops the
        /// close entirely.
        /// </summary>
        private List<DBHandlerHolder> holderList = new List<DBHandlerHolder>();

        /// <summary>
        /// Filled lazily from config on the first read of PConnectionStringHandler, unless it was
        /// set explicitly.
        /// </summary>
        private ConnectionStringHandler conHandler=null;
        private ConfigurationBase config=null;

        /// <summary>
        /// When true, Close(false) returns at once; only Close(true) clears it.
        /// </summary>
        private bool suspendClose = false;
        /// <summary>
        /// When true, BeginTransaction and Commit return without doing anything; Rollback does not
        /// check it.
        /// </summary>
        private bool suspendCommit = false;

        /// <summary>
        /// Rollback returns early while this is set, so BeginTransaction must reset it before a new
        /// transaction can be rolled back.
        /// </summary>
        private bool rollbacked=false;
        /// <summary>
        /// Set by both Commit and Rollback, so PCommitted is also true after a rollback.
        /// </summary>
        private bool comitted=false;
        /// <summary>
        /// Commit and Rollback throw unless BeginTransaction set this; SetTransaction does not set
        /// it.
        /// </summary>
        private bool transStarted=false;

        /// <summary>
        /// Set only when Open really opened the connection. Without it Close unregisters but never
        /// closes or disposes the connection.
        /// </summary>
        private bool openedByHandler = false;
        private bool externalTransaction = false;

        private bool aktivateStackTrace = false;
        internal string stackTrace = "";


        //=========================================================================================//
        // Constructors
        //=========================================================================================//

        public DataBaseHandler()
        {
            // Recorded once; all other constructors chain here.
            threadID = System.Threading.Thread.CurrentThread.ManagedThreadId;
        }

        public DataBaseHandler(ConfigurationBase pConfigurationBase)
            : this()
        {
            // The connection-string handler is derived from this configuration on first use,
            // unless one is assigned directly.
            PConfigurationBase = pConfigurationBase;

        }

        public DataBaseHandler(ConnectionStringHandler pHandler)
            : this()
        {
            PConnectionStringHandler = pHandler;

        }

        //=========================================================================================//
        // Destructors/Desposer
        //=========================================================================================//

        ~DataBaseHandler()
        {
            // Runs on the finalizer thread with the same suspendClose and holder checks as an
            // explicit Close(false).
            Close(false);
        }
        public void Dispose()
        {
            Close(false);
        }

        //=========================================================================================//
        // Properties
        //=========================================================================================//

        public ConfigurationBase PConfigurationBase
        {
            get
            {
                return config;
            }
            set
            {
                config = value;
            }
        }

        public string PConnectionString
        {
            get
            {
                // When neither a handler nor a configuration was given, PConnectionStringHandler
                // is null and this read throws a NullReferenceException.
                return PConnectionStringHandler.PConnectionStringAktuell;
            }
        }

        public ConnectionStringHandler PConnectionStringHandler
        {
            get
            {
                // The handler is taken from config only once; assigning a different configuration
                // later does not replace an already cached handler.
                if (conHandler == null && config != null)
                {
                    conHandler = config.PConnectionStringHandler;
                }
                return conHandler;
            }
            set
            {
                conHandler = value;
            }
        }

        public string PDataSource
        {
            get
            {
                return PConnectionStringHandler.PServer;
            }
        }

        public string PDataBase
        {
            get
            {
                // For Oracle the user name is returned instead of the database name.
                if (PIsOracle)
                {
                    return PDataBaseUser;
                }
                return PConnectionStringHandler.PDatabase;

            }
        }
        public bool PHasApplRole
        {
            get
            {
                // Unlike the other connection-string properties, this one tolerates a missing
                // handler and answers false.
                if(PConnectionStringHandler!=null)
                {
                    return PConnectionStringHandler.PHasApplRole;
                }
                return false;
            }
        }

        public int PThreadID
        {
            get
            {
                return threadID;
            }
        }

        public string PInitialCatalog
        {
            get
            {
                return PConnectionStringHandler.PDatabase;
            }
        }

        public ConnectionStringHandler.DataBaseType PDataBaseType
        {
            get
            {
                ConnectionStringHandler.DataBaseType retValue;
                retValue = PConnectionStringHandler.PDatabaseType;
                // A handler without a database type is treated as MSSql.
                if(retValue==ConnectionStringHandler.DataBaseType.None)
                {
                    retValue= ConnectionStringHandler.DataBaseType.MSSql;
                }
                return retValue;
            }
        }

        public bool PIsMSSql
        {
            get
            {
                return PConnectionStringHandler.PIsMSSql;
            }
        }

        public bool PIsOracle
        {
            get
            {
                return PConnectionStringHandler.PIsOracle;
            }
        }

        public string PDataBaseUser
        {
            get
            {
                return PConnectionStringHandler.PUser;
            }
        }

        public bool PSuspendClose
        {
            get
            {
                return suspendClose;
            }
            set
            {
                suspendClose=value;
            }
        }

        public bool PSuspendCommit
        {
            get
            {
                return suspendCommit;
            }
            set
            {
                suspendCommit = value;
            }
        }

        public bool PCommitted
        {
            get
            {
                return comitted;
            }
        }

        public bool PRollBacked
        {
            get
            {
                return rollbacked;
            }
        }

        public bool PTransactionStarted
        {
            get
            {
                return transStarted;
            }
        }

        public bool PCommittedOrRollbacked
        {
            get
            {
                // Rollback sets both flags, so this is true after either outcome.
                if(comitted || rollbacked)
                {
                    return true;
                }
                return false;
            }
        }

        protected internal long PConnectionNr
        {
            get
            {
                return connectionNr;
            }
        }

        public System.Type PCurrentDbHandlerType
        {
            get
            {
                return currentDbHandlerType;
            }
            set
            {
                currentDbHandlerType=value;
            }
        }
        /// <summary>
        /// Every read of PConnection, PTransaction, PHasConnection and PHasTransaction goes through
        /// here, so those reads can create and register a connection.
        /// </summary>
        private DataBaseConnection PDBConn
        {
            get
            {
                // The factory is called only when no DataBaseConnection exists; Close sets dbConn
                // to null, so the next access builds a fresh one.
                if (dbConn == null)
                {
                    IDbConnection conn = DataBaseFactory.GetConnection(this);
                    dbConn = new DataBaseConnection(conn);
                }
                // Registration follows the number, not the object. Example: after Commit sets
                // connectionNr to -1 while dbConn survives a suspended Close, the same dbConn is
                // added again under a new number.
                if (connectionNr < 0)
                {
                    connectionNr = DataBaseConnectionCollection.Add(dbConn);
                }
                return dbConn;
            }
        }


        // der Connection-Status gibt an, ob der DataBaseHandler schon eine Connection hat
        // es aber noch nicht sicher ist, ob die Connection
        // auch geöffnet wird
        public bool PHasConnection
        {
            get
            {
                // In design mode no connection is created at all.
                if (DesignModeCheck.PDesignMode)
                {
                    return false;
                }

                IDbConnection conn = null;
                // Any failure to create the connection is swallowed and reported as false, but a
                // connection that was created stays registered.
                try
                {
                    conn = PDBConn.PConnection;
                }
                catch
                {
                }
                if (conn == null)
                {
                    return false;
                }
                return true;
            }
        }



        public IDbConnection PConnection
        {
            get
            {
                if (DesignModeCheck.PDesignMode)
                {
                    // In design mode each read returns a new unopened SqlConnection, so callers
                    // never reach the factory.
                    return new System.Data.SqlClient.SqlConnection(); ;
                }

                return PDBConn.PConnection;
            }
        }



        public bool PIsOpen
        {
            get
            {
                // Checking dbConn first keeps this read from creating a connection.
                if (dbConn != null && PDBConn.PIsOpen)
                {
                    return true;
                }
                return false;
            }
        }

        public bool POpenedByHandler
        {
            get
            {
                return openedByHandler;
            }
        }

        public bool PExternalTransaction
        {
            get
            {
                return externalTransaction;
            }
        }

        public bool PHasTransaction
        {
            get
            {
                if (DesignModeCheck.PDesignMode)
                {
                    return false;
                }
                IDbTransaction tran = null;
                try
                {
                    // Without a registered number this answers false without creating a connection
                    // through PDBConn.
                    if (PConnectionNr < 0)
                    {
                        return false;
                    }
                    tran = PDBConn.PTransaction;
                }
                catch
                {
                    //temporär wird exception verschluckt
                }
                // A transaction whose Connection is null counts as absent; providers such as
                // SqlClient clear it once the transaction is committed or rolled back.
                if (tran == null || tran.Connection == null)
                {
                    return false;
                }

                return true;
            }
        }

        // this property MUST only used READ-ONLY
        public IDbTransaction PTransaction
        {
            get
            {
                if (DesignModeCheck.PDesignMode)
                {
                    return null;
                }
                IDbTransaction trans = null;
                    try
                    {
                        // Failures are logged and the property returns null instead of throwing.
                        trans = PDBConn.PTransaction;
                    }
                    catch (Exception ex)
                    {
                        LoggerIG.FatalEx(this, ex);
                    }  
                
                return trans;

            }
        }


        public List<DataBaseHandler> PHandlerList
        {
            get
            {
                return handlerList;
            }
        }

        internal List<DBHandlerHolder> PHolderList
        {
            get
            {
                return holderList;
            }
        }

        public static void PrintStatistik()
        {
            // Statistics are logged only for the developer check; otherwise the call does nothing.
            if (NorrolixDevCheck.PIsNorrolixDeveloper)
            {

                LoggerIG.Info(typeof(DataBaseHandler), "Total AktOpen:  {0}", ctAktOpen);
                LoggerIG.Info(typeof(DataBaseHandler), "Total AktTrans: {0}", ctAktTrans);
                LoggerIG.Info(typeof(DataBaseHandler), "Total Open:     {0}", ctTotOpen);
                LoggerIG.Info(typeof(DataBaseHandler), "Total Close:    {0}", ctTotClose);
                LoggerIG.Info(typeof(DataBaseHandler), "Total Trans:    {0}", ctTotTrans);
                LoggerIG.Info(typeof(DataBaseHandler), "Total Commit:   {0}", ctTotCommit);
                LoggerIG.Info(typeof(DataBaseHandler), "Total Rollback: {0}", ctTotRollback);
            }

        }


        //=========================================================================================//
        // Member functions
        //=========================================================================================//


        public void BeginTransaction()
        {
            // With suspendCommit set, the connection is not opened and the transaction flags keep
            // their old values.
            if (PSuspendCommit)
            {
                return;
            }
            try
            {
                // A zombied connection is closed first so Open builds a new one; if suspendClose
                // is set, the Close returns early and the old connection is kept.
                if (PDBConn.PIsZombied)
                {
                    Close(false);
                }
                // Open does nothing when the connection is already open.
                Open();
                
                // An existing live transaction is reused, so repeated calls neither create a
                // second transaction nor raise the counters.
                if (!PHasTransaction)
                {
                    PDBConn.PTransaction = PDBConn.PConnection.BeginTransaction();
                    ctAktTrans++;
                    ctTotTrans++;
                    if (aktivateStackTrace && NorrolixDevCheck.PIsNorrolixDeveloper)
                    {
                        stackTrace=Environment.StackTrace;
                    }
                }
            }
            catch (Exception ex)
            {
                // On any failure the connection is closed and the exception is passed on, so the
                // flags below keep their old values.
                LoggerIG.FatalEx(this,ex);
                Close(false);
                throw;
            }
            // Reached only on success; the handler is removed and added again so it is registered
            // afresh with the collection on every call.
            DataBaseConnectionCollection.RemoveTransHandler(this);
            DataBaseConnectionCollection.AddTransHandler(this);
            // Resetting both outcome flags lets a handler start a new transaction after an earlier
            // commit or rollback.
            comitted = false;
            rollbacked = false;
            transStarted = true;
        }

        public void Open()
        {
            // In design mode only the number is reset; the rest still runs, and PDBConn registers
            // the connection again under a new number.
            if (DesignModeCheck.PDesignMode)
            {
                connectionNr = -1;
            }
            try
            {
                IDbConnection conn=PDBConn.PConnection;

                // An already open connection is left as is: no counters, no setup commands and
                // openedByHandler unchanged.
                if (conn.State != ConnectionState.Open)
                {
 
                    if (aktivateStackTrace && NorrolixDevCheck.PIsNorrolixDeveloper)
                    {
                        stackTrace = Environment.StackTrace;
                        string stackTraceText = "";
                        if (stackTraceList.ContainsKey(PConnectionNr))
                        {
                            stackTraceText = stackTraceList[PConnectionNr];
                        }
                        // Traces accumulate per connection number until Close removes the entry.
                        stackTraceList[PConnectionNr] = stackTraceText + "*******************\n" + Environment.StackTrace;
                    }
                    conn.Open();
                    openedByHandler=true;
                    PDBConn.PAllowDispose=true;
                    ctAktOpen++;
                    ctTotOpen++;



                    // While the setup commands run, suspendClose is forced true so that any
                    // Close(false) reached meanwhile returns without closing the new connection.
                    // The finally restores the old value even on failure, before the outer catch
                    // calls Close(false).
                    bool oldSusp;
                    oldSusp = suspendClose;
                    suspendClose = true;
                    try
                    {
                        DataBaseFactory.SetApplicationRole(this,conn);
                    }
                    finally
                    {
                        suspendClose=oldSusp;
                    }
                    // For SQL Server, NOCOUNT OFF keeps affected-row counts reported, and
                    // CONCAT_NULL_YIELDS_NULL OFF makes 'a' + NULL give 'a' instead of NULL.
                    if (PIsMSSql)
                    {
                        oldSusp = suspendClose;
                        suspendClose = true;
                        try
                        {
                            DataBaseFactory.ExecuteCommand(this, "SET NOCOUNT OFF ");
                            DataBaseFactory.ExecuteCommand(this, "SET CONCAT_NULL_YIELDS_NULL OFF ");
                        }
                        finally
                        {
                            suspendClose = oldSusp;
                        }

                    }
                }

            }
            catch (Exception ex)
            {
                // After a failed open or failed setup, the handler is closed and the exception is
                // passed on to the caller.
                LoggerIG.FatalEx(this, ex);
                Close(false);
                throw;
            }
        }



        public void SetConnection(IDbConnection pConnection)
        {
            // A null connection is ignored and leaves the handler unchanged.
            if (pConnection != null)
            {
                if (aktivateStackTrace && NorrolixDevCheck.PIsNorrolixDeveloper)
                {
                    stackTrace = Environment.StackTrace;
                }
                // Set permanently so Close(false) leaves the adopted connection open; only
                // Close(true) clears it.
                suspendClose = true;

                // A connection-string handler is built from the adopted connection only when none
                // was set or cached yet.
                if (conHandler == null)
                {
                    PConnectionStringHandler = new ConnectionStringHandler(pConnection.ConnectionString);
                }
                // The existing dbConn reference is replaced; the earlier one is not closed here.
                dbConn = new DataBaseConnection(pConnection, null);
                // A handler that already has a number keeps it and does not register the new
                // connection.
                if (connectionNr < 0)
                {
                    connectionNr = DataBaseConnectionCollection.Add(dbConn);
                }
            }
            
        }

        public void SetTransaction(IDbTransaction pTransaction, bool pSuspendCommit)
        {
            // A null transaction is ignored.
            if (pTransaction == null)
            {
                return;
            }
            // Adopting the transaction's connection also sets suspendClose through SetConnection.
            if (dbConn == null)
            {
                SetConnection(pTransaction.Connection);
            }
            // Failure to parse the connection string is swallowed and leaves the handler without a
            // connection-string handler.
            if (PConnectionStringHandler == null)
            {
                try
                {
                    PConnectionStringHandler = new ConnectionStringHandler(pTransaction.Connection.ConnectionString);
                }
                catch
                {
                }
            }

            dbConn.SetTransaction(pTransaction);
            DataBaseConnectionCollection.AddTransHandler(this);
            // With pSuspendCommit true, Commit and BeginTransaction become no-ops and Close(false)
            // is suppressed. With false, Commit still throws because transStarted is not set here.
            PSuspendCommit = pSuspendCommit;

            if (pSuspendCommit)
            {
                suspendClose = true;
            }

            externalTransaction = true;
            if (aktivateStackTrace && NorrolixDevCheck.PIsNorrolixDeveloper)
            {
                stackTrace = Environment.StackTrace;
            }

        }

        public void Close(bool pForce=false)
        {
            if (DesignModeCheck.PDesignMode)
            {
                return;
            }
            // Forcing clears suspendClose for good; it is not restored after this call.
            if (pForce)
            {
                suspendClose = false;
            }
            if (suspendClose)
            {
                return;
            }

            // More than 10 open connections across all handlers logs an error and the statistics,
            // but only for developers or inside the network.
            if (ctAktOpen > 10 && (NorrolixDevCheck.PIsNorrolixDeveloper || NorrolixDevCheck.PIsInNorrolixNetwork))
            {
                LoggerIG.Error(this, "Es sind zuviele Connections offen. Evtl. liegt ein Fehler vor. Meistens wird ein DBHandlerHolder nicht disposed.", LoggerIG.Priority.ERROR);
                PrintStatistik();
            }

            // die Holder müssen vor einem Close() gelöscht werden
            // wenn versucht wird, zuletzt einen Reader in einem nicht geschlossenen Zustand,
            // wird der Handler automatisch wieder geöffnet
            // dieser Reader kann in einem vorherigen Abarbeitungsschritt nicht mehr ordentlich geschlossen werden
            // da das Schliessen des Handler durch eine Exception im vorhergehenden Code verhindert wird!
            // die Close-Methode wird ständig im Destruktor aufgerufen.
            DBHandlerHolder curHolder = null;
            try
            {
                lock (PHolderList)
                {
                    // The loop runs over a copy, so removals from PHolderList during DelegateClose
                    // do not break it; the lock is reentrant for the same thread.
                    foreach (DBHandlerHolder dbHolder in new ArrayList(PHolderList))
                    {
                        curHolder = dbHolder;
                        bool retValue = dbHolder.DelegateClose();
                        if (retValue)
                        {
                            // This return happens before the try/finally below, so the connection,
                            // its number and dbConn all stay intact.
                            return;
                        }
                        // WARNING: the handler closed the DataBaseHandler so PHolderList is modified!
                        PHolderList.Remove(dbHolder);
                    }
                }
            }
            catch
            {
                // If a holder throws, it is dropped from the list and Close is called again with
                // default arguments, which repeats the holder loop on the holders still in the list.
                lock (PHolderList)
                {
                    PHolderList.Remove(curHolder);
                }
                Close();
            }

            try
            {
                // Returning here still runs the finally, so an adopted connection is forgotten and
                // unregistered-by-number without being closed.
                if (!POpenedByHandler)
                {
                    return;
                }
                // If any holder still uses the connection or the transaction's connection, it is
                // left open; the finally still drops this handler's references.
                if (DBHandlerHolder.Contains(PConnection) || (PHasTransaction && DBHandlerHolder.Contains(PTransaction.Connection)))
                {
                    return;
                }
                // The counters change only when the connection was actually open, which keeps
                // ctAktOpen from being lowered twice.
                if (PConnection != null && PConnection.State == ConnectionState.Open)
                {
                    if (aktivateStackTrace)
                    {
                        if (stackTraceList.ContainsKey(PConnectionNr))
                        {
                            stackTraceList.Remove(PConnectionNr);
                        }
                    }
                    ctAktOpen--;
                    ctTotClose++;
                }

                // Errors while closing or disposing are swallowed so the cleanup below still runs.
                try
                {
                    PConnection.Close();
                    PConnection.Dispose();
                }
                catch
                {
                    //temp
                }


                // PDBConn still returns the same dbConn here because dbConn is only cleared in the
                // finally.
                PDBConn.PConnection = null;

                if (PHasTransaction)
                {
                    try
                    {
                        PTransaction.Dispose();
                    }
                    catch
                    {
                        //temp
                    }

                    PDBConn.PTransaction = null;
                }

                // Unregistration uses the number before the finally resets it to -1.
                DataBaseConnectionCollection.Remove(PConnectionNr);
                DataBaseConnectionCollection.RemoveTransHandler(this);

            }
            finally
            {
                // With both cleared, the next access through PDBConn creates and registers a new
                // connection.
                connectionNr = -1;
                dbConn = null;

            }
        }

        public void Commit()
        {
            // With suspendCommit set, child handlers are not committed and no flags change.
            if (PSuspendCommit)
            {
                return;
            }

            // Children are committed before this handler; skipping this handler avoids endless
            // recursion.
            foreach (DataBaseHandler dbHndl in handlerList)
            {
                if(dbHndl==null || dbHndl==this)
                {
                    continue;
                }
                dbHndl.Commit();
            }

            // Cleared so each child is committed only once.
            handlerList.Clear();
            if (PTransactionStarted)
            {

                if (PDBConn.PHasTransaction)
                {
                    // A transaction without a connection is already finished; the method returns
                    // without closing and without setting the outcome flags.
                    if (PDBConn.PTransaction.Connection == null)
                    {
                        return;
                    }
                    PDBConn.PTransaction.Commit();
                    PDBConn.PTransaction = null;
                    ctAktTrans--;
                    ctTotCommit++;
                        // DB events fire only after a real commit.
                        Services.IGDBEvents.FireDBEvents(this);
                }
                // A failing Close is logged and swallowed so the commit still counts as done.
                try
                {
                    Close();
                }
                catch (Exception ex)
                {
                    // sollte nichts tun
                    LoggerIG.FatalEx(this, ex);
                }
            }
            else
            {
                // Commit without a prior BeginTransaction logs an error and throws.
                string estr = "No BeginTransaction called - commit ignored";
                LoggerIG.Error(this, estr, LoggerIG.Priority.ERROR);
                throw new Exception(estr);
            }
            // The number is reset even when Close returned early, so a later PDBConn access
            // registers dbConn again.
            connectionNr=-1;
            comitted = true;
            rollbacked = false;
            transStarted = false;

        }

        public void Rollback()
        {
            // A second Rollback without a new BeginTransaction does nothing, including for child
            // handlers.
            if(rollbacked)
            {
                return;
            }

            // Children are rolled back first; unlike in Commit, the list is not cleared.
            foreach (DataBaseHandler dbHndl in handlerList)
             {
                dbHndl.Rollback();
             }
            if (PTransactionStarted)
            {
                // Rollback errors are logged and swallowed so Close still runs and the flags are
                // still set.
                try
                {
                    if (PDBConn.PHasTransaction)
                    {
                        PDBConn.PTransaction.Rollback();
                        PDBConn.PTransaction = null;
                        ctAktTrans--;
                        ctTotRollback++;
                    }
                }
                catch (Exception ex)
                {
                    // tut nix
                    LoggerIG.FatalEx(this,ex);
                }
                try
                {
                    Close();
                }
                catch (Exception ex)
                {
                    // sollte nixt tun
                    LoggerIG.FatalEx(this, ex);
                }
            }
            else
            {
                // Rollback without a prior BeginTransaction logs an error and throws.
                string estr = "No BeginTransaction called - rollback ignored";
                LoggerIG.Error(this, estr, LoggerIG.Priority.ERROR);
                throw new Exception(estr);
            }
            connectionNr=-1;
            rollbacked = true;
            // Both outcome flags end up true after a rollback.
            comitted = true;
            transStarted = false;
        }

        /// <summary>
        /// Empty virtual hooks that subclasses can override; nothing in this class calls them.
        /// </summary>
        public virtual void PreDataUpdater()
        {
        }

        public virtual void PostDataUpdater(bool pDataUpdated)
        {
        }
    }
    
}
