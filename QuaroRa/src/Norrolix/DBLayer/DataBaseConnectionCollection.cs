/*
 * Keeps a process-wide registry of numbered database connections and a list of handlers that
 * currently hold a transaction. Add hands out increasing keys from GetKey and lazily creates a
 * Windows Forms timer whose ticks run KillConnections, which drops aged entries whose connection
 * is closed or broken and re-arms the timer only while entries remain. FindTransHandlers lets a
 * handler reuse an open transaction of the same thread and database, pruning dead entries it meets
 * on the way.
 */
using System;
using System.Data;
using System.Collections.Generic;
using System.Collections;
using Ch.QuaroRa;
using System.Windows.Forms;

namespace Ch.Norrolix.DBLayer
{
    public class DataBaseConnectionCollection
    {
        #region Public Methodes
        public static Int64 Add(DataBaseConnection pCon)
        {

            Int64 nr = GetKey();

            #region Timer
            // The timer is shared and created only once; because it is a Windows Forms timer, its
            // Tick is raised on the message loop of the thread that created it.
            if (timer == null)
            {
                timer = new Timer();
                timer.Interval = 5000;
                timer.Tick += new EventHandler(timer_Tick);
            }
            #endregion


            return nr;
        }

        private static void timer_Tick(object sender, EventArgs e)
        {
            KillConnections();
        }

        public static void Remove(Int64 pConnectionNr)
        {
            lock (connections)
            {
                if (connections.ContainsKey(pConnectionNr))
                {
                    connections.Remove(pConnectionNr);
                }
            }
        }

        #endregion
        #region Trans handler

        public static DataBaseHandler FindTransHandler(DataBaseHandler pDataBaseHandler)
        {
            // Among the candidates, one whose concrete type equals the caller's is preferred,
            // otherwise the first one found; null means no reusable transaction exists.
            List<DataBaseHandler> alHandler = FindTransHandlers(pDataBaseHandler);
            if (alHandler.Count > 0)
            {
                //Suche ob der gleiche Typ der sql-Verbindung besteht
                //is bei Datasets interessant
                foreach (DataBaseHandler aTmpHandler in alHandler)
                {
                    if (aTmpHandler.GetType() == pDataBaseHandler.GetType())
                    {
                        return aTmpHandler;
                    }
                }
                return alHandler[0];
            }
            return null;
        }

        public static List<DataBaseHandler> FindTransHandlers(DataBaseHandler pDataBaseHandler)
        {
            List<DataBaseHandler> liRet = new List<DataBaseHandler>();
            // Iterates over a copy so that entries can be removed from transHandler inside the
            // loop.
            ArrayList tmpHandlerList = new ArrayList(transHandler);
            foreach (DataBaseHandler aTmpHandler in tmpHandlerList)
            {
                // Wenn er selbst nicht in Transaktion ist
                if ((aTmpHandler.PThreadID != System.Threading.Thread.CurrentThread.ManagedThreadId))
                    continue;

                // found marks a stale entry to remove: a handler for the same database whose
                // transaction or its connection is missing or closed, or any handler whose check
                // threw.
                Boolean found = false;
                try
                {
                    //Laut .Net kann hier ein Transaction Leak auftreten
                    //es wird kein Fehler gegeben nur Daten gezogen die nicht existieren sollten ...
                    //Wenn der Verbindungs Pool vollläuft deutet alle drauf hin das die Transaction zombified ist (leak)
                    //Sicherstellung das die Transaction wirklich vorhanden ist
                    //und in der selben Datenbank?
                    if (pDataBaseHandler.PDataSource.ToLower().Equals(aTmpHandler.PDataSource.ToLower()) && pDataBaseHandler.PDataBase.ToLower().Equals(aTmpHandler.PDataBase.ToLower()))
                    {
                        // Handlers on the same thread for another data source or database are
                        // neither returned nor pruned; the comparison above ignores case, so
                        // SERVER1/Sales matches server1/sales.
                        if (aTmpHandler.PTransaction != null && aTmpHandler.PTransaction.Connection != null && aTmpHandler.PTransaction.Connection.State != ConnectionState.Closed)
                        {
                            if (!liRet.Contains(aTmpHandler))
                            {
                                liRet.Add(aTmpHandler);
                            }
                        }
                        else
                        {
                            found = true;
                        }
                    }
                }
                catch
                {
                    found = true;
                }
                finally
                {
                    if (found)
                    {
                        lock (transHandler)
                        {
                            transHandler.Remove(aTmpHandler);
                        }
                    }

                }




            }
            return liRet;
        }

        public static void AddTransHandler(DataBaseHandler pDataBaseHandler)
        {
            // Locked like the removal in FindTransHandlers; a handler that is already present is
            // not added twice.
            lock (transHandler)
            {
                if (!transHandler.Contains(pDataBaseHandler))
                {
                    transHandler.Add(pDataBaseHandler);
                }
            }

        }
        public static void RemoveTransHandler(DataBaseHandler pDataBaseHandler)
        {
            lock (transHandler)
            {
                if (transHandler.Contains(pDataBaseHandler))
                {
                    transHandler.Remove(pDataBaseHandler);
                }
            }
        }

        #endregion
        #region private methodes
        private static Int64 GetKey()
        {
            lock (lockVar)
            {
                // Keys start at 1 and rise by one per call; the lock keeps concurrent callers from
                // receiving the same number.
                count++;
                return count;
            }
        }

        #endregion

        #region Accessors
        public static DataBaseConnection[] PConnectionList
        {
            get
            {
                // Returns a snapshot array, so later changes to the registry do not affect it.
                ArrayList liCon = new ArrayList();
                liCon.AddRange(connections.Values);
                return (DataBaseConnection[])liCon.ToArray(typeof(DataBaseConnection));
            }
        }

        public static void ListConnections()
        {
        }

        public static Dictionary<Int64, DataBaseConnection> PConnections
        {
            get
            {
                // Returns the live dictionary itself, not a copy, so callers see and can change
                // the shared registry; Remove locks on this same object.
                return connections;
            }
        }

        #endregion
        internal static void KillConnections()
        {


            // Stopped for the duration of the sweep; the finally block decides whether it runs
            // again.
            timer.Enabled = false;

            try
            {
                try
                {
                    // The default age limit is five minutes; a connection with a positive
                    // ConnectionTimeout replaces it with that timeout plus ten seconds, so 15 s
                    // gives 25 s.
                    TimeSpan killConnTime = new TimeSpan(0, 5, 0);

                    // The keys are copied first because entries are removed while iterating.
                    foreach (Int64 key in new ArrayList(connections.Keys))
                    {
                        DataBaseConnection tmpConn = connections[key];

                        //Vom Connection Timeout des Connection Objekts uebernehmen
                        if (tmpConn != null && tmpConn.PConnection.ConnectionTimeout > 0)
                        {
                            killConnTime = new TimeSpan(0, 0, tmpConn.PConnection.ConnectionTimeout + 10);
                        }

                        if (tmpConn != null && DateTime.Now - tmpConn.PDateTime > killConnTime)
                        {
                            // Old entries are dropped only if their connection is Closed or
                            // Broken; an open connection stays whatever its age.
                            if (tmpConn.PHasConnection && (
                                tmpConn.PConnection.State == ConnectionState.Closed ||
                                tmpConn.PConnection.State == ConnectionState.Broken
                                ))
                            {

                                if (connections.ContainsKey(key))
                                {
                                    connections.Remove(key);
                                }
                            }

                        }
                    }
                    if (LoggerIG.PDebugEnabled)
                        ListConnections();
                }
                catch (Exception)
                {
                }
            }
            finally
            {
                // Any error in the sweep is swallowed; afterwards the timer keeps running only
                // while at least one connection remains registered.
                if (connections.Count <= 0)
                {
                    timer.Enabled = false;
                }
                else
                {
                    timer.Enabled = true;
                }
            }
        }


        private static Dictionary<Int64, DataBaseConnection> connections = new Dictionary<Int64, DataBaseConnection>();
        private static List<DataBaseHandler> transHandler = new List<DataBaseHandler>();

        private static Int64 count = 0;
        private static String lockVar = "";
        private static Timer timer = null;
    }
}
