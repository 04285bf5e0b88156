/*
 * Pairs a database connection with an optional transaction and records when the pair was created,
 * so DataBaseConnectionCollection can sweep old closed entries by age. The finalizer disposes the
 * held objects only after PAllowDispose has been set to true, and PIsZombied inspects a
 * SqlTransaction's internal state through reflection.
 */
using System;
using System.Data;
using System.Reflection;

namespace Ch.Norrolix.DBLayer
{
    public class DataBaseConnection
    {

        /// <summary>
        /// Set once in the constructor; KillConnections compares it with the current time to decide
        /// whether an entry is old enough to drop.
        /// </summary>
        private DateTime createDate;
        private IDbConnection connection;
        private IDbTransaction transaction;

        #region Constructors
        ~DataBaseConnection()
        {
            // Disposal is opt-in: with the default of false, the finalizer leaves both objects
            // alone and they remain with whoever created them.
            if (allowDispose)
            {
                // Each dispose has its own try, so a failing connection dispose still lets the
                // transaction be disposed; exceptions are swallowed because one escaping a
                // finalizer would end the process.
                try
                {
                    if (connection != null && !DBHandlerHolder.Contains(connection))
                    {
                        connection.Dispose();
                    }
                }
                catch { }
                try
                {
                    if (transaction != null)
                    {
                        transaction.Dispose();
                    }
                }
                catch { }
            }


        }
        private bool allowDispose = false;
        public DataBaseConnection(IDbConnection pConnection)
        {
            createDate = DateTime.Now;
            connection = pConnection;
        }

        public DataBaseConnection(IDbConnection pConnection, IDbTransaction pTransaction)
            : this(pConnection)
        {
            transaction = pTransaction;
        }
        #endregion

        #region Accessors
        public bool PAllowDispose
        {
            get { return allowDispose; }
            set { allowDispose = value; }
        }

        public DateTime PDateTime
        {
            get { return createDate; }
        }

        
        public IDbConnection PConnection
        {
            get { return connection; }
            set { connection = value; }
        }

        public bool PIsOpen
        {
            get
            {
                // True only for State Open; Connecting, Executing, Fetching, Broken and Closed all
                // report false.
                if (connection != null && connection.State == ConnectionState.Open)
                    return true;
                
                return false;
            }

        }

        /// <summary>
        /// Prüft ob das angehängte Transaction Objekt zombified ist
        /// Leider haben wir den Zombie handle nicht öffentlich
        /// </summary>
        public bool PIsZombied
        {
            get
            {
                if (PHasTransaction)
                {
                    if (this.PTransaction is System.Data.SqlClient.SqlTransaction)
                    {
                        // IsZombied is non-public, so it is read through reflection; if the
                        // property is missing or returns null, the getter falls back to false, as
                        // it does for transactions that are not SqlClient ones.
                        BindingFlags flag = BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.FlattenHierarchy;

                        PropertyInfo prop = this.PTransaction.GetType().GetProperty("IsZombied", flag);

                        if (prop != null)
                        {
                            object oIsZombied = prop.GetValue(this.PTransaction, null);
                            if (oIsZombied != null)
                            {
                                bool isZombied = System.Convert.ToBoolean(oIsZombied);
                                if (isZombied)
                                    return true;
                            }
                        }
                    }
                }
                return false;
            }
        }
        
        
        public bool PHasConnection
        {
            get
            {
                if (connection != null)
                    return true;
                
                return false;
            }
        }

        public IDbTransaction PTransaction
        {
            get { return transaction; }
            set { transaction = value; }
        }

        public bool PHasTransaction
        {
            get
            {
                if (transaction != null)
                    return true ;
                return false ;
            }
        }

        #endregion

        public void SetTransaction(IDbTransaction pTransaction)
        {
            transaction = pTransaction;
        }

    }
}
