/*
 * Static helpers that turn a DataBaseHandler into ready commands for SQL Server or Oracle and run
 * them. GetCommand picks the provider from PIsOracle and attaches the new command to the handler's
 * connection and transaction. The Execute, Fill, Result and Schema methods then pass commands
 * through Run, which, inside a DBHandlerHolder scope, rewrites T-SQL text and @ parameter names
 * for Oracle and attaches the command again before executing it. The parameter helpers prefix
 * names with the dialect's marker, and the schema and administration methods choose a catalog
 * query per dialect. Apart from the static table of Oracle rewrite rules, no state is kept between
 * calls.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Text;
using System.Text.RegularExpressions;
using Ch.QuaroRa;
using Ch.Norrolix.Windows.Common;

namespace Ch.Norrolix.DBLayer
{
    /// <summary>
    /// Baut Connections, Commands und Parameter für die Datenbank des Handlers (MSSql über
    /// System.Data.SqlClient, Oracle über OracleIG) und führt sie aus. Ein Command wird immer an
    /// die Connection und die Transaktion des Handlers gehängt; wo die Connection noch zu ist,
    /// öffnet ein DBHandlerHolder sie für die Dauer des Aufrufs.
    /// </summary>
    public static class DataBaseFactory
    {
        /// <summary>
        /// SetSqlServerRecoveryMode writes the member name as text into ALTER DATABASE ... SET
        /// RECOVERY, so each name must be exactly SQL Server's keyword, and renaming a member
        /// changes the SQL that is sent.
        /// </summary>
        public enum RecoveryMode
        {
            SIMPLE,
            FULL,
            BULK_LOGGED
        }

        #region Connection
        /// <summary>
        /// Returns a connection built from PConnectionStringAktuell that the caller owns and must
        /// open and dispose. The SqlConnection is created closed.
        /// </summary>
        public static IDbConnection GetConnection(ConnectionStringHandler pHandler)
        {
            if (pHandler.PIsOracle)
            {
                return OracleIG.GetOracleConnection(pHandler.PConnectionStringAktuell);
            }
            return new SqlConnection(pHandler.PConnectionStringAktuell);
        }

        /// <summary>
        /// On SQL Server this is a new SqlConnection, separate from pHandler.PConnection and its
        /// transaction.
        /// </summary>
        public static IDbConnection GetConnection(DataBaseHandler pHandler)
        {
            return GetConnection(pHandler.PConnectionStringHandler);
        }

        /// <summary>
        /// Setzt auf einer eben geöffneten SQL-Server-Connection die Applikationsrolle, falls der
        /// ConnectionString eine hat.
        /// </summary>
        public static void SetApplicationRole(DataBaseHandler pHandler, IDbConnection pConnection)
        {
            // Does nothing on Oracle or when no application role is set. The role name and the
            // decrypted password are sent as parameters, not as SQL text. pConnection must already
            // be open, because ExecuteNonQuery is called without opening it.
            if (!pHandler.PIsMSSql || !pHandler.PHasApplRole)
            {
                return;
            }
            using (IDbCommand cmd = pConnection.CreateCommand())
            {
                cmd.CommandText = "sp_setapprole";
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.Parameters.Add(new SqlParameter("@rolename", pHandler.PConnectionStringHandler.PApplRoleName));
                cmd.Parameters.Add(new SqlParameter("@password", pHandler.PConnectionStringHandler.PApplRolePwdDeCrypted));
                cmd.ExecuteNonQuery();
            }
        }
        #endregion

        #region Command
        /// <summary>
        /// With empty text the caller can set CommandText later; the command is attached to the
        /// handler's connection and transaction either way.
        /// </summary>
        public static IDbCommand GetCommand(DataBaseHandler pHandler)
        {
            return GetCommand(pHandler, "");
        }

        public static IDbCommand GetCommand(DataBaseHandler pHandler, string pCommandText)
        {
            IDbCommand cmd;
            // Bind by name makes Oracle match parameters by their :name and not by the order in
            // which they were added.
            if (pHandler.PIsOracle)
            {
                cmd = OracleIG.GetOracleCommand(pCommandText);
                OracleIG.SetBindByName(cmd, true);
            }
            else
            {
                cmd = new SqlCommand(pCommandText);
            }
            // pReplaceClosed is false here; a new SqlCommand has no connection yet, so it gets the
            // handler's connection anyway.
            AttachCommand(pHandler, cmd, false);
            return cmd;
        }

        /// <summary>
        /// Only the command type is set on top of GetCommand; nothing is translated for Oracle
        /// until the command goes through Run.
        /// </summary>
        public static IDbCommand CreateTextCommand(DataBaseHandler pHandler, string pCommandText)
        {
            IDbCommand cmd = GetCommand(pHandler, pCommandText);
            cmd.CommandType = CommandType.Text;
            return cmd;
        }

        public static IDbCommand CreateSprocCommand(DataBaseHandler pHandler, string pSprocName)
        {
            IDbCommand cmd = GetCommand(pHandler, pSprocName);
            cmd.CommandType = CommandType.StoredProcedure;
            return cmd;
        }

        /// <summary>
        /// Hängt einen Command ohne Connection an die Connection des Handlers (mit pReplaceClosed
        /// auch einen, dessen Connection zu ist) und, wo der Handler eine hat, an dessen
        /// Transaktion. Ein Command auf einer eigenen Connection bleibt dort.
        /// </summary>
        private static void AttachCommand(DataBaseHandler pHandler, IDbCommand pCommand, bool pReplaceClosed)
        {
            // A command that already has an open connection of its own keeps it. With
            // pReplaceClosed, a command whose connection is closed is moved onto the handler's
            // connection, so the holder in Run can open that one.
            if (pCommand.Connection == null || (pReplaceClosed && pCommand.Connection.State != ConnectionState.Open))
            {
                pCommand.Connection = pHandler.PConnection;
            }
            // The transaction is attached only when the command ended up on the transaction's own
            // connection object, since an ADO.NET transaction cannot be used on a different
            // connection. A command on another connection runs outside it.
            if (pHandler.PHasTransaction && pCommand.Connection == pHandler.PTransaction.Connection)
            {
                pCommand.Transaction = pHandler.PTransaction;
            }
        }
        #endregion

        #region Parameter
        /// <summary>
        /// Parametermarker des Dialekts: @ für MSSql, : für Oracle.
        /// </summary>
        public static string GetParameterMarker(DataBaseHandler pHandler)
        {
            return pHandler.PIsOracle ? ":" : "@";
        }

        private static IDbDataParameter CreateParameter(IDbCommand pCommand, DataBaseHandler pHandler, string pName, object pValue, bool pAllowNull)
        {
            IDbDataParameter param = pCommand.CreateParameter();
            param.ParameterName = GetParameterMarker(pHandler) + pName.TrimStart('@', ':');
            param.Value = pValue ?? DBNull.Value;
            if (param is SqlParameter)
            {
                ((SqlParameter)param).IsNullable = pAllowNull;
            }
            pCommand.Parameters.Add(param);
            return param;
        }

        /// <summary>
        /// Callers always describe types in SQL Server terms; for Oracle the type is mapped through
        /// OracleIG.ConvertType. A size of 0 or less leaves Size as the provider set it, which fits
        /// fixed-size types such as Int.
        /// </summary>
        private static void SetParameterType(DataBaseHandler pHandler, IDbDataParameter pParam, SqlDbType pType, int pSize)
        {
            if (pHandler.PIsOracle)
            {
                OracleIG.SetOracleDbType(pParam, OracleIG.ConvertType(pType));
            }
            else
            {
                ((SqlParameter)pParam).SqlDbType = pType;
            }
            if (pSize > 0)
            {
                pParam.Size = pSize;
            }
        }

        /// <summary>
        /// Parameter ohne Typ; der Provider leitet ihn vom Wert ab. null wird DBNull.
        /// </summary>
        public static IDbDataParameter AddParameter(IDbCommand pCommand, DataBaseHandler pHandler, string pName, object pValue, bool pAllowNull = true)
        {
            return CreateParameter(pCommand, pHandler, pName, pValue, pAllowNull);
        }

        /// <summary>
        /// Type and size are set after the value, so the value stays as given and only the declared
        /// type and size change.
        /// </summary>
        public static IDbDataParameter AddInputParameter(IDbCommand pCommand, DataBaseHandler pHandler, string pName, SqlDbType pType, int pSize, object pValue, bool pAllowNull = true)
        {
            IDbDataParameter param = CreateParameter(pCommand, pHandler, pName, pValue, pAllowNull);
            SetParameterType(pHandler, param, pType, pSize);
            param.Direction = ParameterDirection.Input;
            return param;
        }

        /// <summary>
        /// Returns the parameter so its Value can be read once the command has run. With pSize 0 or
        /// less, Size stays unset.
        /// </summary>
        public static IDbDataParameter AddOutputParameter(IDbCommand pCommand, DataBaseHandler pHandler, string pName, SqlDbType pType, int pSize, object pValue, bool pAllowNull = true)
        {
            IDbDataParameter param = CreateParameter(pCommand, pHandler, pName, pValue, pAllowNull);
            SetParameterType(pHandler, param, pType, pSize);
            param.Direction = ParameterDirection.Output;
            return param;
        }
        #endregion

        #region Translate
        // T-SQL -> Oracle, nur ausserhalb von '...'-Literalen
        private static readonly KeyValuePair<Regex, string>[] oracleRules = new KeyValuePair<Regex, string>[]
        {
            new KeyValuePair<Regex, string>(new Regex(@"(?<![@\w])@(?=[A-Za-z_])"), ":"),
            new KeyValuePair<Regex, string>(new Regex(@"\[([^\]]*)\]"), "$1"),
            new KeyValuePair<Regex, string>(new Regex(@"\bgetdate\s*\(\s*\)", RegexOptions.IgnoreCase), "SYSDATE"),
            new KeyValuePair<Regex, string>(new Regex(@"\bnewid\s*\(\s*\)", RegexOptions.IgnoreCase), "SYS_GUID()"),
            new KeyValuePair<Regex, string>(new Regex(@"\bisnull\s*\(", RegexOptions.IgnoreCase), "NVL("),
            new KeyValuePair<Regex, string>(new Regex(@"\blen\s*\(", RegexOptions.IgnoreCase), "LENGTH("),
        };

        /// <summary>
        /// Übersetzt T-SQL in den Dialekt des Handlers. Für MSSql bleibt der Text wie er ist; für
        /// Oracle werden Parametermarker, [Namen] und die Funktionen getdate, newid, isnull und len
        /// übersetzt, Text in '...' bleibt unberührt.
        /// </summary>
        public static string TranslateCommand(DataBaseHandler pHandler, string pCommandText)
        {
            if (pCommandText == null || !pHandler.PIsOracle)
            {
                return pCommandText;
            }
            // Splitting on the quote character puts literal contents at the odd indexes. For
            // "select @a, 'x@y' from [T]" the parts are "select @a, ", "x@y" and " from [T]"; only
            // parts 0 and 2 are rewritten, which gives "select :a, 'x@y' from T". A doubled quote
            // inside a literal yields an empty part and keeps even and odd in step.
            StringBuilder sb = new StringBuilder();
            // gerade Teile: SQL, ungerade Teile: Literale
            string[] parts = pCommandText.Split('\'');
            for (int i = 0; i < parts.Length; i++)
            {
                string part = parts[i];
                if (i % 2 == 0)
                {
                    // The rules run in array order, each on the result of the one before. The @
                    // rule skips @@ names and an @ that directly follows a word character, such as
                    // the @ in x@y.
                    foreach (KeyValuePair<Regex, string> rule in oracleRules)
                    {
                        part = rule.Key.Replace(part, rule.Value);
                    }
                }
                // Puts back the quote that Split removed in front of every part except the first,
                // so the text keeps all of its original quotes.
                if (i > 0)
                {
                    sb.Append('\'');
                }
                sb.Append(part);
            }
            return sb.ToString();
        }

        /// <summary>
        /// Übersetzt Text und Parameternamen des Commands und hängt ihn an Connection und
        /// Transaktion des Handlers; danach kann er direkt ausgeführt werden.
        /// </summary>
        public static void TranslateCommand(DataBaseHandler pHandler, IDbCommand pCommand)
        {
            TranslateCommand(pHandler, pCommand, false);
        }

        /// <summary>
        /// pReplaceClosed is true only when called from Run. The text rules do not reach the
        /// Parameters collection, so parameter names are rewritten separately below.
        /// </summary>
        private static void TranslateCommand(DataBaseHandler pHandler, IDbCommand pCommand, bool pReplaceClosed)
        {
            if (pHandler.PIsOracle)
            {
                pCommand.CommandText = TranslateCommand(pHandler, pCommand.CommandText);
                foreach (IDataParameter param in pCommand.Parameters)
                {
                    // Only names that start with @ are renamed; names that already use : or have
                    // no marker are left as they are, so a second pass changes no names.
                    if (param.ParameterName != null && param.ParameterName.StartsWith("@"))
                    {
                        param.ParameterName = ":" + param.ParameterName.Substring(1);
                    }
                }
            }
            AttachCommand(pHandler, pCommand, pReplaceClosed);
        }
        #endregion

        #region Execute
        /// <summary>
        /// Führt pAction mit offener Connection des Handlers aus; was hier geöffnet wurde, wird
        /// danach wieder geschlossen.
        /// </summary>
        private static T Run<T>(DataBaseHandler pHandler, IDbCommand pCommand, Func<IDbCommand, T> pAction)
        {
            // The command is translated and attached on holder.PHandler, and pAction's result is
            // returned before the holder is disposed, so T must not depend on the connection
            // staying open afterwards.
            using (DBHandlerHolder holder = new DBHandlerHolder(pHandler, pHandler))
            {
                TranslateCommand(holder.PHandler, pCommand, true);
                return pAction(pCommand);
            }
        }

        /// <summary>
        /// Does not use Run: the returned reader needs its connection open while it is read, so
        /// nothing here closes the connection it opened. Text and parameter names are used as
        /// given, with no Oracle translation. When the command sits on the handler's closed
        /// connection, the handler is opened and the command attached again, so it picks up the
        /// connection and transaction the handler has after opening.
        /// </summary>
        public static IDataReader GetReader(DataBaseHandler pHandler, IDbCommand pCommand)
        {
            AttachCommand(pHandler, pCommand, false);
            if (pCommand.Connection.State != ConnectionState.Open)
            {
                if (pCommand.Connection == pHandler.PConnection)
                {
                    pHandler.Open();
                    AttachCommand(pHandler, pCommand, false);
                }
                else
                {
                    pCommand.Connection.Open();
                }
            }
            return pCommand.ExecuteReader();
        }

        public static int ExecuteCommand(DataBaseHandler pHandler, string pCommandText)
        {
            return ExecuteCommand(pHandler, CreateTextCommand(pHandler, pCommandText));
        }

        public static int ExecuteCommand(DataBaseHandler pHandler, IDbCommand pCommand)
        {
            return Run(pHandler, pCommand, c => c.ExecuteNonQuery());
        }

        /// <summary>
        /// Führt den Befehl in einer eigenen (oder der schon laufenden) Transaktion aus; bei einem
        /// Fehler wird zurückgerollt und weitergeworfen.
        /// </summary>
        public static int ExecuteTransaction(DataBaseHandler pHandler, string pCommandText)
        {
            // The command runs on holder.PHandler, so it is attached to the transaction that
            // EnsureTransaction provided. The rollback happens before the exception is rethrown,
            // so the caller never sees a transaction left half done.
            using (DBHandlerHolder holder = new DBHandlerHolder(pHandler, pHandler))
            {
                holder.EnsureTransaction();
                try
                {
                    int ret = ExecuteCommand(holder.PHandler, pCommandText);
                    holder.Commit();
                    return ret;
                }
                catch
                {
                    holder.RollBack();
                    throw;
                }
            }
        }

        public static int ExecuteTransaction(ConnectionStringHandler pHandler, string pCommandText)
        {
            return ExecuteTransaction(new DataBaseHandler(pHandler), pCommandText);
        }

        /// <summary>
        /// Erste Spalte der ersten Zeile als int; keine Zeile oder NULL gibt 0.
        /// </summary>
        public static int GetScalar(DataBaseHandler pHandler, string pCommandText)
        {
            object o = Run(pHandler, CreateTextCommand(pHandler, pCommandText), c => c.ExecuteScalar());
            if (o == null || o == DBNull.Value)
            {
                return 0;
            }
            // Convert.ToInt32 takes any convertible value: a decimal 3.6 becomes 4 and the string
            // "12" becomes 12. Non-numeric text throws FormatException, and a value outside the
            // int range throws OverflowException.
            return Convert.ToInt32(o);
        }
        #endregion

        #region Fill
        public static int FillDataTable(DataBaseHandler pHandler, IDbCommand pCommand, DataTable pDataTable)
        {
            // Returns the number of rows added. For Oracle this is the row count after filling
            // minus the count before, so a table with 5 rows that has 8 afterwards gives 3. The
            // adapter is created inside Run with the connection already open, so Fill leaves it
            // open and does not close it itself.
            return Run(pHandler, pCommand, c =>
            {
                if (pHandler.PIsOracle)
                {
                    int before = pDataTable.Rows.Count;
                    OracleIG.FillOracleDataAdapter(c, pDataTable);
                    return pDataTable.Rows.Count - before;
                }
                using (SqlDataAdapter da = new SqlDataAdapter((SqlCommand)c))
                {
                    return da.Fill(pDataTable);
                }
            });
        }

        /// <summary>
        /// pDataTable.DataSet is null when the table belongs to no DataSet.
        /// </summary>
        public static DataSet FillDataTableForCmd(DataBaseHandler pHandler, IDbCommand pCommand, DataTable pDataTable)
        {
            FillDataTable(pHandler, pCommand, pDataTable);
            return pDataTable.DataSet;
        }

        public static DataSet FillDataTableForCmd(DataBaseHandler pHandler, string pCommandText, DataTable pDataTable)
        {
            return FillDataTableForCmd(pHandler, CreateTextCommand(pHandler, pCommandText), pDataTable);
        }

        public static DataTable GetDataTableForCmd(DataBaseHandler pHandler, string pCommandText)
        {
            DataTable dt = new DataTable();
            FillDataTable(pHandler, CreateTextCommand(pHandler, pCommandText), dt);
            return dt;
        }

        /// <summary>
        /// IDataAdapter does not extend IDisposable, so the adapter is cast in order to dispose it.
        /// Fill's count is dropped and pDataSet itself is returned. When the DataSet does not have
        /// them yet, each result set becomes a table named Table, Table1 and so on.
        /// </summary>
        public static DataSet FillDataSetForCmd(DataBaseHandler pHandler, IDbCommand pCommand, DataSet pDataSet)
        {
            Run(pHandler, pCommand, c =>
            {
                IDataAdapter da = pHandler.PIsOracle ? OracleIG.GetOracleDataAdapter(c) : new SqlDataAdapter((SqlCommand)c);
                try
                {
                    return da.Fill(pDataSet);
                }
                finally
                {
                    ((IDisposable)da).Dispose();
                }
            });
            return pDataSet;
        }

        public static DataSet FillDataSetForCmd(DataBaseHandler pHandler, string pCommandText, DataSet pDataSet)
        {
            return FillDataSetForCmd(pHandler, CreateTextCommand(pHandler, pCommandText), pDataSet);
        }

        public static DataSet GetDataSetForCmd(DataBaseHandler pHandler, IDbCommand pCommand)
        {
            return FillDataSetForCmd(pHandler, pCommand, new DataSet());
        }

        public static DataSet GetDataSetForCmd(DataBaseHandler pHandler, string pCommandText)
        {
            return FillDataSetForCmd(pHandler, pCommandText, new DataSet());
        }

        public static DataSet GetDataSetForCmd(ConnectionStringHandler pHandler, string pCommandText)
        {
            return GetDataSetForCmd(new DataBaseHandler(pHandler), pCommandText);
        }
        #endregion

        #region DataRowReader
        /// <summary>
        /// The whole result is loaded into a DataTable first, so the command has finished before
        /// the list is built. An empty result gives an empty list.
        /// </summary>
        public static List<DataRowReader> GetResults(DataBaseHandler pHandler, IDbCommand pCommand)
        {
            DataTable dt = new DataTable();
            FillDataTable(pHandler, pCommand, dt);
            List<DataRowReader> ret = new List<DataRowReader>();
            foreach (DataRow row in dt.Rows)
            {
                ret.Add(new DataRowReader(row));
            }
            return ret;
        }

        public static List<DataRowReader> GetResults(DataBaseHandler pHandler, string pCommandText)
        {
            return GetResults(pHandler, CreateTextCommand(pHandler, pCommandText));
        }

        /// <summary>
        /// Die erste Zeile des Resultats; ohne Zeile ein Reader ohne PRow, aber mit der Tabelle.
        /// </summary>
        public static DataRowReader GetResult(DataBaseHandler pHandler, IDbCommand pCommand, bool pThrowException = true)
        {
            // Every row is still fetched but only the first is kept. pThrowException is passed
            // unchanged to DataRowReader.
            DataTable dt = new DataTable();
            FillDataTable(pHandler, pCommand, dt);
            if (dt.Rows.Count > 0)
            {
                return new DataRowReader(dt.Rows[0], pThrowException);
            }
            DataRowReader ret = new DataRowReader(pThrowException);
            ret.PTable = dt;
            return ret;
        }

        public static DataRowReader GetResult(DataBaseHandler pHandler, string pCommandText, bool pThrowException = true)
        {
            return GetResult(pHandler, CreateTextCommand(pHandler, pCommandText), pThrowException);
        }
        #endregion

        #region Schema
        /// <summary>
        /// Leere Tabelle mit den Spalten (Typ, Länge, Nullable, Primärschlüssel) von pTableName.
        /// </summary>
        public static DataTable GetSchema(DataBaseHandler pHandler, string pTableName)
        {
            // The condition 1=2 is never true, so no rows come back and only column metadata is
            // loaded. On Oracle a schema-only reader with key info fills the columns; on SQL
            // Server FillSchema with SchemaType.Source keeps the database's own column names.
            DataTable dt = new DataTable(pTableName);
            IDbCommand cmd = CreateTextCommand(pHandler, "select * from " + pTableName + " where 1=2");
            Run(pHandler, cmd, c =>
            {
                if (pHandler.PIsOracle)
                {
                    using (IDataReader reader = c.ExecuteReader(CommandBehavior.SchemaOnly | CommandBehavior.KeyInfo))
                    {
                        dt.Load(reader);
                    }
                    return 0;
                }
                using (SqlDataAdapter da = new SqlDataAdapter((SqlCommand)c))
                {
                    da.FillSchema(dt, SchemaType.Source);
                }
                return 0;
            });
            // The name is set again after loading so that the returned table always carries
            // pTableName.
            dt.TableName = pTableName;
            return dt;
        }

        /// <summary>
        /// Returns the primary key columns in key order; the list is empty when the table has no
        /// key or does not exist. Oracle's USER_ views cover only the current user's schema and
        /// store unquoted names in upper case, which is why the name is upper-cased for Oracle.
        /// </summary>
        public static List<string> GetPks(DataBaseHandler pHandler, string pTableName)
        {
            string sql;
            if (pHandler.PIsOracle)
            {
                sql = "select cols.COLUMN_NAME from USER_CONSTRAINTS cons join USER_CONS_COLUMNS cols on cons.CONSTRAINT_NAME = cols.CONSTRAINT_NAME "
                    + "where cons.CONSTRAINT_TYPE = 'P' and cons.TABLE_NAME = @pTable order by cols.POSITION";
            }
            else
            {
                sql = "select ku.COLUMN_NAME from INFORMATION_SCHEMA.TABLE_CONSTRAINTS tc join INFORMATION_SCHEMA.KEY_COLUMN_USAGE ku "
                    + "on tc.CONSTRAINT_NAME = ku.CONSTRAINT_NAME and tc.TABLE_NAME = ku.TABLE_NAME "
                    + "where tc.CONSTRAINT_TYPE = 'PRIMARY KEY' and tc.TABLE_NAME = @pTable order by ku.ORDINAL_POSITION";
            }
            // Both queries use @pTable. For Oracle, Run's translation turns it into :pTable, which
            // matches the :pTable name that CreateParameter gives the parameter.
            IDbCommand cmd = CreateTextCommand(pHandler, sql);
            AddParameter(cmd, pHandler, "pTable", pHandler.PIsOracle ? pTableName.ToUpper() : pTableName, false);
            List<string> ret = new List<string>();
            foreach (DataRowReader r in GetResults(pHandler, cmd))
            {
                ret.Add(r.GetString(0, ""));
            }
            return ret;
        }

        /// <summary>
        /// On SQL Server, INFORMATION_SCHEMA.TABLES also lists views, from every schema of the
        /// current database. On Oracle only tables and views of the user's own schema count.
        /// Testing count &gt; 0 means that a name found in two schemas still gives true.
        /// </summary>
        public static bool Exists(DataBaseHandler pHandler, string pTableName)
        {
            string sql = pHandler.PIsOracle
                ? "select count(*) from USER_OBJECTS where OBJECT_TYPE in ('TABLE','VIEW') and OBJECT_NAME = @pTable"
                : "select count(*) from INFORMATION_SCHEMA.TABLES where TABLE_NAME = @pTable";
            IDbCommand cmd = CreateTextCommand(pHandler, sql);
            AddParameter(cmd, pHandler, "pTable", pHandler.PIsOracle ? pTableName.ToUpper() : pTableName, false);
            return Convert.ToInt32(Run(pHandler, cmd, c => c.ExecuteScalar())) > 0;
        }

        /// <summary>
        /// The table and column names are compared as given on SQL Server and upper-cased on
        /// Oracle.
        /// </summary>
        public static bool Exists(DataBaseHandler pHandler, string pTableName, string pColumnName)
        {
            string sql = pHandler.PIsOracle
                ? "select count(*) from USER_TAB_COLUMNS where TABLE_NAME = @pTable and COLUMN_NAME = @pColumn"
                : "select count(*) from INFORMATION_SCHEMA.COLUMNS where TABLE_NAME = @pTable and COLUMN_NAME = @pColumn";
            IDbCommand cmd = CreateTextCommand(pHandler, sql);
            AddParameter(cmd, pHandler, "pTable", pHandler.PIsOracle ? pTableName.ToUpper() : pTableName, false);
            AddParameter(cmd, pHandler, "pColumn", pHandler.PIsOracle ? pColumnName.ToUpper() : pColumnName, false);
            return Convert.ToInt32(Run(pHandler, cmd, c => c.ExecuteScalar())) > 0;
        }

        public static bool Exists(ConnectionStringHandler pHandler, string pTableName)
        {
            return Exists(new DataBaseHandler(pHandler), pTableName);
        }

        /// <summary>
        /// Besitzer-Präfix vor Objektnamen: "dbo." (mit Klammern "[dbo].") bzw. bei Oracle das
        /// Schema des Users.
        /// </summary>
        public static string GetDBO(DataBaseHandler pHandler)
        {
            return GetDBO(pHandler, false);
        }

        /// <summary>
        /// On SQL Server this always gives "dbo." or "[dbo].". On Oracle a user "app" gives "APP."
        /// or "\"APP\"."; a null PDataBaseUser gives just "." or "\"\".".
        /// </summary>
        public static string GetDBO(DataBaseHandler pHandler, bool pMitKlammern)
        {
            string owner = pHandler.PIsOracle ? (pHandler.PDataBaseUser ?? "").ToUpper() : "dbo";
            if (pMitKlammern)
            {
                return pHandler.PIsOracle ? "\"" + owner + "\"." : "[" + owner + "].";
            }
            return owner + ".";
        }

        /// <summary>
        /// On SQL Server the names come from master.dbo.sysdatabases. On Oracle every user from
        /// ALL_USERS is listed, because there a schema takes the place of a database.
        /// </summary>
        public static List<string> GetDatabaseNames(DataBaseHandler pHandler)
        {
            string sql = pHandler.PIsOracle
                ? "select USERNAME from ALL_USERS order by USERNAME"
                : "select name from master.dbo.sysdatabases order by name";
            List<string> ret = new List<string>();
            foreach (DataRowReader r in GetResults(pHandler, sql))
            {
                ret.Add(r.GetString(0, ""));
            }
            return ret;
        }

        /// <summary>
        /// On Oracle the NLS_SORT setting is returned in place of a collation. With no row the
        /// result is null, and no exception is thrown.
        /// </summary>
        public static string GetDatabaseCollation(DataBaseHandler pHandler)
        {
            string sql = pHandler.PIsOracle
                ? "select VALUE from NLS_DATABASE_PARAMETERS where PARAMETER = 'NLS_SORT'"
                : "select convert(nvarchar(128), DATABASEPROPERTYEX(DB_NAME(), 'Collation'))";
            DataRowReader r = GetResult(pHandler, sql, false);
            return r.PHasRow ? r.GetString(0, null) : null;
        }

        /// <summary>
        /// SQL Server: Mitglied von db_owner oder sysadmin. Unter Oracle gehört das Schema dem User.
        /// </summary>
        public static bool HasDBOwnerRights(DataBaseHandler pHandler)
        {
            if (pHandler.PIsOracle)
            {
                return true;
            }
            // GetScalar turns a missing or NULL result into 0, so that case counts as having no
            // rights.
            return GetScalar(pHandler, "select case when IS_MEMBER('db_owner') = 1 or IS_SRVROLEMEMBER('sysadmin') = 1 then 1 else 0 end") == 1;
        }

        public static bool IsServer2000(DataBaseHandler pHandler)
        {
            if (pHandler.PIsOracle)
            {
                return false;
            }
            // Only a ProductVersion whose text starts with "8." matches. No row gives false
            // without throwing, since pThrowException is false.
            DataRowReader r = GetResult(pHandler, "select convert(nvarchar(128), SERVERPROPERTY('ProductVersion'))", false);
            return r.PHasRow && r.GetString(0, "").StartsWith("8.");
        }
        #endregion

        #region Types
        /// <summary>
        /// SqlDbType zu einem Typnamen aus systypes; unbekannte Namen werfen eine Exception.
        /// </summary>
        public static SqlDbType ParseSqlDbType(string pTypeName)
        {
            // The four type names that match no SqlDbType member are mapped first. All other names
            // are parsed without regard to case, so "varchar" gives VarChar. A null name reaches
            // Enum.Parse and throws ArgumentNullException, an unknown name throws
            // ArgumentException, and a numeric string is taken as the enum value with that number.
            switch ((pTypeName ?? "").ToLower())
            {
                case "numeric": return SqlDbType.Decimal;
                case "sysname": return SqlDbType.NVarChar;
                case "sql_variant": return SqlDbType.Variant;
                case "rowversion": return SqlDbType.Timestamp;
            }
            return (SqlDbType)Enum.Parse(typeof(SqlDbType), pTypeName, true);
        }

        /// <summary>
        /// Ob eine Oracle-Spalte vom Typ pOracleType den SqlDbType pSqlDbType halten kann.
        /// </summary>
        public static bool IsCompatible(SqlDbType pSqlDbType, string pOracleType)
        {
            // Every TIMESTAMP variant, such as "TIMESTAMP(6)", is treated as DATE. Other names
            // must come without length or precision: "VARCHAR2(50)" or "NUMBER(10,2)" match no
            // case and give false, and so does null.
            string ora = (pOracleType ?? "").ToUpper();
            if (ora.StartsWith("TIMESTAMP"))
            {
                ora = "DATE";
            }
            switch (ora)
            {
                // NUMBER and INTEGER accept every numeric SqlDbType, integer or not, whatever the
                // column's precision.
                case "NUMBER":
                case "INTEGER":
                    return pSqlDbType == SqlDbType.Int || pSqlDbType == SqlDbType.BigInt || pSqlDbType == SqlDbType.SmallInt
                        || pSqlDbType == SqlDbType.TinyInt || pSqlDbType == SqlDbType.Bit || pSqlDbType == SqlDbType.Decimal
                        || pSqlDbType == SqlDbType.Money || pSqlDbType == SqlDbType.SmallMoney
                        || pSqlDbType == SqlDbType.Float || pSqlDbType == SqlDbType.Real;
                case "FLOAT":
                case "BINARY_DOUBLE":
                case "BINARY_FLOAT":
                    return pSqlDbType == SqlDbType.Float || pSqlDbType == SqlDbType.Real || pSqlDbType == SqlDbType.Decimal;
                case "VARCHAR2":
                case "VARCHAR":
                    return pSqlDbType == SqlDbType.VarChar || pSqlDbType == SqlDbType.NVarChar;
                case "NVARCHAR2":
                    return pSqlDbType == SqlDbType.NVarChar || pSqlDbType == SqlDbType.VarChar;
                case "CHAR":
                case "NCHAR":
                    return pSqlDbType == SqlDbType.Char || pSqlDbType == SqlDbType.NChar;
                case "DATE":
                    return pSqlDbType == SqlDbType.DateTime || pSqlDbType == SqlDbType.SmallDateTime || pSqlDbType == SqlDbType.Date
                        || pSqlDbType == SqlDbType.DateTime2;
                case "CLOB":
                case "NCLOB":
                case "LONG":
                    return pSqlDbType == SqlDbType.Text || pSqlDbType == SqlDbType.NText || pSqlDbType == SqlDbType.VarChar
                        || pSqlDbType == SqlDbType.NVarChar || pSqlDbType == SqlDbType.Xml;
                case "BLOB":
                case "RAW":
                case "LONG RAW":
                    // UniqueIdentifier and Timestamp count as binary here, so they are accepted
                    // for BLOB and RAW columns.
                    return pSqlDbType == SqlDbType.Binary || pSqlDbType == SqlDbType.VarBinary || pSqlDbType == SqlDbType.Image
                        || pSqlDbType == SqlDbType.UniqueIdentifier || pSqlDbType == SqlDbType.Timestamp;
            }
            return false;
        }
        #endregion

        #region Administration
        public static void ShrinkDB(DataBaseHandler pHandler)
        {
            // Runs only on SQL Server, where database id 0 in DBCC SHRINKDATABASE means the
            // current database; on Oracle nothing happens.
            if (pHandler.PIsMSSql)
            {
                ExecuteCommand(pHandler, "DBCC SHRINKDATABASE (0)");
            }
        }

        public static void RefreshView(DataBaseHandler pHandler, string pViewName)
        {
            if (pHandler.PIsOracle)
            {
                // On Oracle the view name is placed into the text, and TranslateCommand removes
                // any [..] brackets from it. On SQL Server the name goes to sp_refreshview as a
                // parameter.
                ExecuteCommand(pHandler, TranslateCommand(pHandler, "ALTER VIEW " + pViewName + " COMPILE"));
                return;
            }
            IDbCommand cmd = CreateTextCommand(pHandler, "EXEC sp_refreshview @pViewName");
            AddParameter(cmd, pHandler, "pViewName", pViewName, false);
            ExecuteCommand(pHandler, cmd);
        }

        public static void RefreshAllViews(DataBaseHandler pHandler)
        {
            RefreshAllViews(pHandler, null);
        }

        public static void RefreshAllViews(DataBaseHandler pHandler, ProgressBarIG pProgressBar)
        {
            string sql = pHandler.PIsOracle
                ? "select VIEW_NAME from USER_VIEWS order by VIEW_NAME"
                : "select name from sysobjects where xtype = 'V' order by name";
            // GetResults reads the whole list of views before the loop starts, so each refresh
            // runs after the catalog query has finished. The progress bar text changes before each
            // view is refreshed.
            foreach (DataRowReader r in GetResults(pHandler, sql))
            {
                string name = r.GetString(0, "");
                if (pProgressBar != null)
                {
                    pProgressBar.PText = "Refresh View: " + name;
                }
                // On SQL Server each name is addressed in the dbo schema and quoted with ]
                // doubled, so view a]b becomes [dbo].[a]]b]. On Oracle the name is passed as it
                // is.
                RefreshView(pHandler, pHandler.PIsOracle ? name : GetDBO(pHandler, true) + "[" + name.Replace("]", "]]") + "]");
            }
        }

        /// <summary>
        /// Recovery-Modell der Datenbank (SIMPLE, FULL, BULK_LOGGED); null unter Oracle.
        /// </summary>
        public static string GetSqlServerRecoveryMode(DataBaseHandler pHandler)
        {
            if (!pHandler.PIsMSSql)
            {
                return null;
            }
            DataRowReader r = GetResult(pHandler, "select convert(nvarchar(60), DATABASEPROPERTYEX(DB_NAME(), 'Recovery'))", false);
            return r.PHasRow ? r.GetString(0, null) : null;
        }

        public static void SetSqlServerRecoveryMode(DataBaseHandler pHandler, RecoveryMode pMode)
        {
            if (!pHandler.PIsMSSql)
            {
                return;
            }
            // The database name is put in brackets with ] doubled, and the enum member name
            // becomes the keyword; for database Db and BULK_LOGGED this gives ALTER DATABASE [Db]
            // SET RECOVERY BULK_LOGGED.
            ExecuteCommand(pHandler, string.Format("ALTER DATABASE [{0}] SET RECOVERY {1}", pHandler.PDataBase.Replace("]", "]]"), pMode));
        }

        public static void SetSqlServerRecoveryMode(DataBaseHandler pHandler, string pMode)
        {
            // The text is parsed without regard to case, so "simple" works. Unknown text throws
            // ArgumentException before any SQL runs, and the numeric text "1" maps to FULL.
            SetSqlServerRecoveryMode(pHandler, (RecoveryMode)Enum.Parse(typeof(RecoveryMode), pMode, true));
        }
        #endregion
    }
}
