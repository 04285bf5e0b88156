/*
 * Wraps a DataBaseHandler so that callers can share one connection and transaction and release
 * only what they set up. The constructor takes the handler passed in, or a handler with a
 * transaction found in DataBaseConnectionCollection, or a new one built from the template's
 * connection string. It opens the connection if needed and registers itself in the handler's
 * PHolderList. EnsureTransaction, Commit and RollBack track whether this holder began the
 * transaction. Dispose unregisters the holder, rolls back a transaction it began that is still
 * open, and closes the connection only if it opened it or accepted DelegateClose.
 */
using System;
using System.Linq;
using System.Collections.Generic;
using System.Data;
using Ch.QuaroRa;
using Ch.Norrolix.Windows.Common;
using System.Data.SqlClient;

namespace Ch.Norrolix.DBLayer
{
    ///<summary>
    ///Diese Klasse darf nur verwendet werden wenn man auf einen vor-handenen DatenbankHandler zugreift
    ///So wird sichergestellt, dass der Zugriff auf den DatenbankHandler synchron erfolgt.
    ///Desweiteren wird sicher gestellt, dass ein einhein-Case vorliegt.
    /// </summary>   
    public class DBHandlerHolder: IDisposable
    {
        /// <summary>
        /// Finalization runs Dispose, so a holder that is never disposed still leaves the holder
        /// list and releases what it owns.
        /// </summary>
        ~DBHandlerHolder()
        {
            Dispose();
        }
        /// <summary>
        /// Connections shared across holders, keyed by the type from GetStaticConnKey and looked up
        /// by Contains; it stays null until it is first created.
        /// </summary>
        private static Dictionary<Type, IDbConnection> staticConn = null;

        private DataBaseHandler handler = null;
        /// <summary>
        /// True while this holder is responsible for closing the connection in Dispose, either
        /// because it opened it or because DelegateClose accepted.
        /// </summary>
        private bool connOpened = false;
        /// <summary>
        /// True only when EnsureTransaction on this holder began the transaction, so only the owner
        /// commits or rolls back.
        /// </summary>
        private bool tranOpened = false;
        /// <summary>
        /// Set when the handler's connection was already open at construction.
        /// </summary>
        private bool connWasOpen = false;
        /// <summary>
        /// Stack traces already reported, so each open-transaction site is warned about once until
        /// PCheckMultiOpenTransaction is set again.
        /// </summary>
        private static List<string> openTransWarningDone = null;

        private List<string> POpenTransWarningDone
        {
            get
            {
                if (openTransWarningDone == null) { openTransWarningDone = new List<string>(); }
                return openTransWarningDone;
            }
        }

        private static bool checkMultiOpenTrans = false;

        /// <summary>
        /// Enables the open-transaction warning in the constructor; setting it clears the
        /// remembered traces so warnings can appear again.
        /// </summary>
        public static bool PCheckMultiOpenTransaction
        {
            get { return DBHandlerHolder.checkMultiOpenTrans; }
            set
            {
                DBHandlerHolder.checkMultiOpenTrans = value;
                openTransWarningDone = null;
            }
        }
        public DBHandlerHolder(DataBaseHandler pHandler, DataBaseHandler pTemplateHandler)
        {
            // The template drives both the search in the global collection and the creation of a
            // new handler, so it is derived from pHandler's connection string when it is missing.
            if (pTemplateHandler == null && pHandler != null)
            {
                #region ohne pTemplateHandler, aber mit pHandler
                pTemplateHandler = new DataBaseHandler(pHandler.PConnectionStringHandler);
                #endregion
            }

            #region warning wenn neuer DatenbankHandler aufgemacht und noch ein alter offen ist.
            // The check runs only for a given handler, with the switch on and for developers.
            if (pHandler != null && checkMultiOpenTrans && NorrolixDevCheck.PIsNorrolixDeveloper)
            {
                DataBaseHandler lHandlerWithOpenTrans = null;
                // Takes the first matching handler that neither runs an external transaction nor
                // is pHandler itself.
                foreach (DataBaseHandler tmpH in DataBaseConnectionCollection.FindTransHandlers(pTemplateHandler))
                {
                    if (tmpH.PExternalTransaction || tmpH == pHandler)
                    {//diese überspringen
                        continue;
                    }
                    else
                    {
                        lHandlerWithOpenTrans = tmpH;
                        break;
                    }
                }

                if (lHandlerWithOpenTrans != null
                    && lHandlerWithOpenTrans != pHandler
                    && lHandlerWithOpenTrans.PHasTransaction)
                {
                    bool lSuppressWarning = false;
                    // Calls made inside GetNextNr are never warned about.
                    if (StringHandler.IsFilled(pHandler.stackTrace)
                        && pHandler.stackTrace.Contains("GetNextNr("))
                    {
                        lSuppressWarning = true;
                    }
                    // At least one stack trace must be filled, and the open handler's trace must
                    // not have been reported yet.
                    if (!lSuppressWarning
                            && (StringHandler.IsFilled(lHandlerWithOpenTrans.stackTrace) ||
                                StringHandler.IsFilled(pHandler.stackTrace))
                        && !POpenTransWarningDone.Contains(lHandlerWithOpenTrans.stackTrace))
                    {
                        bool lDoWarn = true;
                        // lDoWarn becomes false if either handler runs an external transaction,
                        // and it is passed to the first Warn call.
                        if (lHandlerWithOpenTrans.PExternalTransaction
                            || pHandler.PExternalTransaction)
                        {
                            lDoWarn = false;
                        }

                        LoggerIG.Warn(this, lDoWarn, "Es wurde eine oder mehrere offene Transaktion gefunden.\n"
                                + "Dies könnte zu dead-locks führen!!\n"
                                + "akt Handler:\t{0}/{1}\nopen Trans:\t{2}/{3}\n\nMehr Infos im Log.",
                            pHandler.GetType().Name, pHandler.PConnectionNr,
                            lHandlerWithOpenTrans.GetType().Name, lHandlerWithOpenTrans.PConnectionNr);
                        LoggerIG.Warn(this, "StackTrace open Trans-Handler: " + lHandlerWithOpenTrans.stackTrace, LoggerIG.Priority.WARN);
                        LoggerIG.Warn(this, "StackTrace akt  Handler:       " + pHandler.stackTrace, LoggerIG.Priority.WARN);
                        // Only non-empty traces are remembered, so a handler without a trace can
                        // be reported again.
                        if (StringHandler.IsFilled(lHandlerWithOpenTrans.stackTrace))
                        {
                            POpenTransWarningDone.Add(lHandlerWithOpenTrans.stackTrace);
                        }
                    }
                }
            }
            #endregion

            handler = pHandler;
            bool checkForStaticHanlder = true;
            if (handler == null)
            {
                #region wenn kein Handler übergeben
                #region zuerst im Globalen Speicher suchen, ob es einen gleichen gibt
                // Reuses a handler from the global collection that matches the template.
                handler = DataBaseConnectionCollection.FindTransHandler(pTemplateHandler);
                if (handler != null)
                {//wenn gefunden, dann von einem static Einsatz ausgehen
                    checkForStaticHanlder = false;
                }
                #endregion
                #endregion
            }
            // Nothing was given or found, so a fresh handler is built on the template's connection
            // string.
            if (handler == null)
            {
                #region wenn kein passender im Globalen Speicher gefunden
                //neuen erstellen
                handler = new DataBaseHandler(pTemplateHandler.PConnectionStringHandler);
                #endregion
            }
            checkForStaticHanlder = false;

            if (checkForStaticHanlder && staticConn == null && handler.PIsOracle)
            {
                staticConn = new Dictionary<Type, IDbConnection>();
            }
            if (checkForStaticHanlder && pHandler == null
                && handler.PIsOracle && !handler.PHasTransaction)
            {
                if (staticConn.ContainsKey(GetStaticConnKey(handler)))
                {
                    IDbConnection con = staticConn[GetStaticConnKey(handler)];
                    if (con.State == ConnectionState.Open)
                    {
                        handler.SetConnection(staticConn[GetStaticConnKey(handler)]);
                    }
                }
            }
            #region gefundenen Handler öffnen
            // The connection is opened only if it is closed, and connOpened then makes Dispose
            // close it; an already open connection is left for its opener to close.
            if (!handler.PIsOpen)
            {
                handler.Open();
                connOpened = true;
                if (checkForStaticHanlder
                && pHandler == null
                && handler.PIsOracle)
                {
                    staticConn[GetStaticConnKey(handler)] = handler.PConnection;
                    if (handler.PConnection is SqlConnection)
                    {
                        ((SqlConnection)handler.PConnection).StateChange += DBHandlerHolder_StateChange;
                    }
                }
            }
            else
            {
                connWasOpen = true;
            }
            #endregion
            // Several holders can share one handler, so registration locks the shared list.
            lock (handler.PHolderList)
            {
                handler.PHolderList.Add(this);
            }
        }

        /// <summary>
        /// Removes itself from the connection's StateChange event after the first change to Open.
        /// </summary>
        void DBHandlerHolder_StateChange(object sender, StateChangeEventArgs e)
        {
            if (e.CurrentState == ConnectionState.Open)
            {
                if (sender is SqlConnection)
                {
                    ((SqlConnection)sender).StateChange -= DBHandlerHolder_StateChange;
                }
            }
        }

        /// <summary>
        /// With a single connection configured, all handler types share one key; otherwise each
        /// handler subtype gets its own entry.
        /// </summary>
        private Type GetStaticConnKey(DataBaseHandler pHandler)
        {
            if (RuntimeInfoIG.PAktDBConn.PHasSingle)
            {
                return typeof(DataBaseHandler);
            }
            else
            {
                return pHandler.GetType();
            }
        }


        public DataBaseHandler PHandler
        {
            get { return handler; }
        }
        /// <summary>
        /// Nested holders on one handler: if holder A calls this first, its tranOpened is true;
        /// holder B then sees PHasTransaction, keeps tranOpened false, and its Commit leaves the
        /// transaction for A.
        /// </summary>
        public void EnsureTransaction()
        {
            if (!handler.PHasTransaction)
            {
                tranOpened = true;
                handler.BeginTransaction();
            }
        }
        /// <summary>
        /// Clearing connOpened means Dispose no longer closes the connection after a commit. Open
        /// is called again when the connection was open before this holder existed.
        /// </summary>
        public void Commit()
        {
            canAcceptDelegate = false;
            if (tranOpened)
            {
                tranOpened = false;
                connOpened = false;
                handler.Commit();
            }
            if (connWasOpen)
            {
                connOpened = false;
                handler.Open();
            }
        }
        /// <summary>
        /// Unlike Commit, no Open call follows, and a transaction this holder did not begin is left
        /// untouched.
        /// </summary>
        public void RollBack()
        {
            canAcceptDelegate = false;
            if (tranOpened)
            {
                tranOpened = false;
                connOpened = false;
                handler.Rollback();
            }
        }
        private bool canAcceptDelegate = true;
        /// <summary>
        /// Lets other code hand the closing of the connection to this holder; it returns true only
        /// while no Commit, RollBack, Close or Dispose has run.
        /// </summary>
        internal bool DelegateClose()
        {
            if (canAcceptDelegate)
            {
                connOpened = true;
                return true;
            }
            return false;
        }

        public void Close()
        {
            canAcceptDelegate = false;
            Dispose();
        }
        /// <summary>
        /// Handler is set to null at the end, so a second call, such as from the finalizer, returns
        /// at the first check.
        /// </summary>
        public void Dispose()
        {
            canAcceptDelegate = false;
            if (handler == null)
            {
                return;
            }
            lock (handler.PHolderList)
            {
                if (handler.PHolderList.Contains(this))
                {
                    // Every occurrence is removed in case the holder was added more than once.
                    while (handler.PHolderList.Contains(this))
                    {
                        handler.PHolderList.Remove(this);
                    }
                }
                else
                {
                    // A holder that is not registered releases nothing.
                    return;
                }
            }
            // A transaction this holder began but never committed or rolled back is rolled back
            // here.
            if (tranOpened && handler.PHasTransaction)
            {
                handler.Rollback();
            }
            tranOpened = false;
            if (connOpened)
            {
                handler.Close(false);
            }
            connOpened = false;
            handler = null;
        }
        /// <summary>
        /// True only when the shared map exists and holds this exact connection as a value.
        /// </summary>
        public static bool Contains(IDbConnection pConnection)
        {
            if (staticConn != null 
                && pConnection != null
                && staticConn.ContainsValue(pConnection))
            {
                return true;
            }
            return false;
        }
    }
}
