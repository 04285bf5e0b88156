// Stand-in for SQL Server: listens on 127.0.0.1, speaks the TDS that System.Data.SqlClient sends
// (prelogin, login, SQL batches, RPC/sp_executesql, transaction requests, attention) and runs the
// statements on one SQLite file per database in the folder it is given.
//   usage: SqlServer [host] port folder
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Text.RegularExpressions;
using System.Threading;
using Microsoft.Data.Sqlite;

namespace SqlServerStandIn
{
    static class Program
    {
        static int Main(string[] args)
        {
            if (args.Length < 2) { Console.Error.WriteLine("usage: SqlServer [host] port folder"); return 2; }
            string host = args.Length > 2 ? args[0] : "127.0.0.1", folder = args[args.Length - 1];
            int port = int.Parse(args[args.Length - 2]);
            Directory.CreateDirectory(folder);
            var listener = new TcpListener(IPAddress.Parse(host), port);
            listener.Start();
            Console.WriteLine("SqlServer stand-in listening on " + host + ":" + port + ", data in " + Path.GetFullPath(folder));
            while (true)
            {
                TcpClient client = listener.AcceptTcpClient();
                client.NoDelay = true;
                new Thread(() => new Session(client, folder).Run()) { IsBackground = true }.Start();
            }
        }
    }

    sealed class Session
    {
        const RegexOptions I = RegexOptions.IgnoreCase | RegexOptions.Singleline;
        static readonly bool Trace = Environment.GetEnvironmentVariable("SQLSERVER_STANDIN_TRACE") != null;
        readonly TcpClient client; readonly NetworkStream ns; readonly string folder;
        int packetSize = 4096; string dbName = "master"; SqliteConnection db;
        Dictionary<string, object> vars = new Dictionary<string, object>();
        bool fmtOnly, noCount, noBrowse; int tranCount; long tranId; string bulkTable;
        // SQLite has one writer a file: while a session's transaction is open, another session on the same
        // database works inside it (its own transaction as a savepoint), as SQL Server's row locks let it.
        static readonly Dictionary<string, Session> owners = new Dictionary<string, Session>();
        static int sessions;
        readonly int id = Interlocked.Increment(ref sessions);
        string dbFile; Session host;
        SqliteConnection Conn => host?.db ?? db;

        public Session(TcpClient c, string f) { client = c; ns = c.GetStream(); folder = f; }

        public void Run()
        {
            try
            {
                while (true)
                {
                    byte[] data = TdsWriter.Receive(ns, out byte type, out byte status);
                    if (data == null) break;
                    if ((status & 0x18) != 0) Reset((status & 0x08) != 0);
                    var w = new TdsWriter();
                    Session owner; lock (owners) owners.TryGetValue(dbFile ?? "", out owner);
                    bool borrowed = host == null && owner != null && owner != this;
                    if (borrowed) host = owner;
                    lock ((object)Conn ?? this)
                    switch (type)
                    {
                        case 0x12: PreLogin(w); break;
                        case 0x10: Login(data, w); break;
                        case 0x01: { var r = new TdsReader(data); r.SkipAllHeaders(); Batch(r.Rest(), w); break; }
                        case 0x03: Rpc(data, w); break;
                        case 0x0E: TransactionRequest(data, w); break;
                        case 0x07: BulkLoad(data, w); break;
                        // An attention is only answered with a DONE carrying the attention bit.
                        // Each request here has already finished by the time the attention
                        // arrives, so nothing is cancelled, whereas SQL Server stops the running
                        // batch.
                        case 0x06: w.Done(0xFD, 0x20, 0, 0); break;
                        default: w.Error(50000, "TDS message type " + type + " is not supported"); w.Done(0xFD, 2, 0, 0); break;
                    }
                    if (borrowed && tranCount == 0) host = null;
                    TdsWriter.Send(ns, 0x04, w.ToArray(), packetSize);
                }
            }
            catch (IOException) { }
            catch (Exception ex) { Console.Error.WriteLine(ex); }
            finally { try { if (tranCount > 0) End("ROLLBACK"); } catch (Exception) { } db?.Dispose(); client.Dispose(); }
        }

        #region login
        void PreLogin(TdsWriter w)
        {
            // VERSION, ENCRYPTION (not supported), INSTOPT, THREADID, MARS (off)
            w.Byte(0); w.Byte(0); w.Byte(26); w.Byte(0); w.Byte(6);
            w.Byte(1); w.Byte(0); w.Byte(32); w.Byte(0); w.Byte(1);
            w.Byte(2); w.Byte(0); w.Byte(33); w.Byte(0); w.Byte(1);
            w.Byte(3); w.Byte(0); w.Byte(34); w.Byte(0); w.Byte(4);
            w.Byte(4); w.Byte(0); w.Byte(38); w.Byte(0); w.Byte(1);
            w.Byte(0xFF);
            w.Bytes(new byte[] { 15, 0, 0x07, 0xD0, 0, 0 }); w.Byte(2); w.Byte(0); w.I32(0); w.Byte(0);
        }

        void Login(byte[] data, TdsWriter w)
        {
            // The login's user name and password are never read, so every login succeeds, unlike
            // SQL Server, which checks them and answers a failed login with error 18456.
            var r = new TdsReader(data);
            int size = BitConverter.ToInt32(data, 8);
            if (size >= 512 && size <= 32767) packetSize = size;
            string database = r.LoginField(68);
            Open(string.IsNullOrEmpty(database) ? "master" : database);
            w.EnvChange(1, dbName, "master");
            w.EnvChangeBytes(7, ColType.Collation, new byte[0]);
            w.EnvChange(2, "us_english", "");
            const string prog = "Microsoft SQL Server";
            w.Byte(0xAD); w.U16(1 + 4 + 1 + prog.Length * 2 + 4); w.Byte(1);
            w.Bytes(new byte[] { 0x74, 0, 0, 4 }); w.BVarChar(prog); w.Bytes(new byte[] { 15, 0, 0x07, 0xD0 });
            w.EnvChange(4, packetSize.ToString(), packetSize.ToString());
            w.Done(0xFD, 0, 0, 0);
        }

        void Open(string name)
        {
            // A database that does not exist yet is created as a new SQLite file, whereas SQL
            // Server refuses a login or USE that names an unknown database.
            string file = Regex.Replace(name, @"[^\w.-]", "_");
            db?.Dispose();
            db = new SqliteConnection(new SqliteConnectionStringBuilder { DataSource = Path.Combine(folder, file + ".db"), Pooling = false, DefaultTimeout = 15 }.ToString());
            db.Open(); dbFile = Path.GetFullPath(db.DataSource);
            using (var c = db.CreateCommand()) { c.CommandText = "PRAGMA journal_mode=WAL"; c.ExecuteNonQuery(); }
            Sql.Prepare(db, name, Directory.GetFiles(folder, "*.db").Select(Path.GetFileNameWithoutExtension).ToArray());
            dbName = name; tranCount = 0;
        }

        /// <summary>A pooled connection taken again: session settings back, an open transaction rolled back unless kept.</summary>
        void Reset(bool endTransaction)
        {
            // In neither case is the session switched back to the login's database, which SQL
            // Server's connection reset does.
            if (!endTransaction) { fmtOnly = noCount = noBrowse = false; return; }
            if (tranCount > 0) End("ROLLBACK");
            tranCount = 0; fmtOnly = noCount = noBrowse = false; vars.Clear();
        }
        #endregion

        #region requests
        void Batch(string sql, TdsWriter w)
        {
            vars = new Dictionary<string, object>(StringComparer.OrdinalIgnoreCase);
            bool ok = Exec(sql, w, 0xFD);
            w.Done(0xFD, ok ? 0 : 2, 0, 0);
        }

        void Rpc(byte[] data, TdsWriter w)
        {
            var r = new TdsReader(data); r.SkipAllHeaders();
            int nameLen = r.U16();
            // Of the procedure ids TDS allows, only 10 (sp_executesql) is known. Any other id,
            // such as sp_prepare or sp_execute, ends in error 2812, whereas SQL Server runs them.
            string proc = nameLen == 0xFFFF ? (r.U16() == 10 ? "sp_executesql" : "sp_unsupported") : r.Chars(nameLen);
            r.U16();
            var ps = new List<(string name, bool output, ColType type)>();
            vars = new Dictionary<string, object>(StringComparer.OrdinalIgnoreCase);
            var positional = new List<object>();
            bool ok = true;
            try
            {
                while (!r.End)
                {
                    int nl = r.Byte(); if (nl == 0x80 || nl == 0xFF) break;
                    string name = r.Chars(nl); byte status = r.Byte();
                    object v = r.TypedValue(out ColType t);
                    ps.Add((name, (status & 1) != 0, t));
                    positional.Add(v);
                    if (name.Length > 0) vars[name.TrimStart('@')] = v;
                }
                proc = Regex.Replace(proc, @"^(\[?dbo\]?\.|\[?master\]?\.\[?dbo\]?\.)|[\[\]]", "", RegexOptions.IgnoreCase);
                switch (proc.ToLowerInvariant())
                {
                    case "sp_executesql": ok = Exec((string)positional[0], w, 0xFF); break;
                    // These procedures succeed without doing anything, whereas SQL Server's
                    // sp_setapprole changes the security context and sp_refreshview updates a
                    // view's metadata.
                    case "sp_setapprole": case "sp_unsetapprole": case "sp_refreshview": break;
                    default: w.Error(2812, "Could not find stored procedure '" + proc + "'."); ok = false; break;
                }
            }
            catch (Exception ex) { w.Error(50000, ex.Message); ok = false; }
            // The return status is 0, or -6 after any error, whatever ran, whereas SQL Server
            // sends the procedure's own return value.
            w.Byte(0x79); w.I32(ok ? 0 : -6);
            for (int i = 0; i < ps.Count; i++)
            {
                if (!ps[i].output) continue;
                vars.TryGetValue(ps[i].name.TrimStart('@'), out object v);
                w.Byte(0xAC); w.U16(i); w.BVarChar(ps[i].name); w.Byte(1); w.I32(0); w.U16(0x0009);
                w.TypeInfo(ps[i].type); w.Value(ps[i].type, v);
            }
            w.Done(0xFE, ok ? 0 : 2, 0, 0);
        }

        /// <summary>The rows SqlBulkCopy sends after "insert bulk": column metadata, then ROW tokens.</summary>
        void BulkLoad(byte[] data, TdsWriter w)
        {
            var r = new TdsReader(data);
            int count = 0;
            try
            {
                if (r.Byte() != 0x81 || bulkTable == null) throw new InvalidOperationException("bulk load without insert bulk");
                int n = r.U16(); var raws = new ColType[n]; var names = new string[n];
                for (int i = 0; i < n; i++)
                {
                    r.I32(); r.U16(); raws[i] = r.TypeInfo(out _);
                    if (raws[i].Tds == 0x22 || raws[i].Tds == 0x23 || raws[i].Tds == 0x63) { int parts = r.Byte(); for (int k = 0; k < parts; k++) r.Chars(r.U16()); }
                    names[i] = r.Chars(r.Byte());
                }
                string sql = "INSERT INTO \"" + bulkTable + "\" (" + string.Join(", ", names.Select(x => "\"" + x + "\"")) + ") VALUES (" + string.Join(", ", names.Select((x, i) => "@b" + i)) + ")";
                while (!r.End && r.Byte() == 0xD1)
                {
                    for (int i = 0; i < n; i++) vars["b" + i] = r.Value(raws[i], true);
                    using var c = Command(sql); c.ExecuteNonQuery(); count++;
                }
                w.Done(0xFD, 0x10, 0, count);
            }
            catch (Exception ex) when (ex is SqliteException || ex is InvalidOperationException || ex is NotSupportedException)
            {
                Fail(w, 4819, ex.Message); w.Done(0xFD, 2, 0, count);
            }
            bulkTable = null;
        }

        void TransactionRequest(byte[] data, TdsWriter w)
        {
            var r = new TdsReader(data); r.SkipAllHeaders();
            int req = r.U16();
            // Request 9 saves a transaction point in TDS, yet here it records nothing, whereas SQL
            // Server creates a savepoint that a later rollback can return to.
            bool ok = req switch { 5 => Begin(w), 7 => Commit(w), 8 => Rollback(w), 9 => true, _ => Fail(w, 50000, "Distributed transactions are not supported") };
            w.Done(0xFD, ok ? 0 : 2, 0, 0);
        }
        #endregion

        #region transactions
        bool Begin(TdsWriter w)
        {
            if (tranCount++ > 0) return true;
            lock (owners)
            {
                owners.TryGetValue(dbFile, out Session owner);
                if (owner != null && owner != this) host = owner; else owners[dbFile] = this;
            }
            Plain(host != null ? "SAVEPOINT g" + id : "BEGIN IMMEDIATE");
            w.EnvChangeBytes(8, BitConverter.GetBytes(++tranId), new byte[0]);
            return true;
        }

        bool Commit(TdsWriter w)
        {
            if (tranCount == 0) return Fail(w, 3902, "The COMMIT TRANSACTION request has no corresponding BEGIN TRANSACTION.");
            if (--tranCount > 0) return true;
            End("COMMIT");
            w.EnvChangeBytes(9, new byte[0], BitConverter.GetBytes(tranId));
            return true;
        }

        bool Rollback(TdsWriter w)
        {
            if (tranCount == 0) return Fail(w, 3903, "The ROLLBACK TRANSACTION request has no corresponding BEGIN TRANSACTION.");
            // The whole transaction ends even when a savepoint name was given, whereas SQL Server
            // rolls back only to that savepoint and leaves @@TRANCOUNT unchanged.
            tranCount = 0;
            End("ROLLBACK");
            w.EnvChangeBytes(10, new byte[0], BitConverter.GetBytes(tranId));
            return true;
        }

        /// <summary>Ends the session's transaction, or its savepoint inside another session's.</summary>
        void End(string how)
        {
            tranCount = 0;
            if (host == null) { lock (owners) owners.Remove(dbFile); Plain(how); return; }
            // the host may have ended its transaction first: the savepoint is gone with it
            try { Plain((how == "ROLLBACK" ? "ROLLBACK TO g" + id + "; " : "") + "RELEASE g" + id); } catch (SqliteException) { }
            host = null;
        }

        static bool Fail(TdsWriter w, int nr, string msg) { Console.Error.WriteLine("error " + nr + ": " + msg); w.Error(nr, msg); return false; }
        void Plain(string sql) { using var c = Conn.CreateCommand(); c.CommandText = sql; c.ExecuteNonQuery(); }

        /// <summary>SQLite can't add a constraint or change a column: the table is rebuilt with the edited
        /// definitions (new table, rows copied, old one dropped, new one renamed) and its indexes and triggers made again.</summary>
        void Rebuild(string t, Func<List<string>, IEnumerable<string>> edit)
        {
            vars["__t"] = t;
            string sql = Scalar("SELECT sql FROM main.sqlite_master WHERE type = 'table' AND lower(name) = lower(@__t)") as string
                ?? throw new InvalidOperationException("Invalid object name '" + t + "'.");
            var others = new List<string>();
            using (var c = Command("SELECT sql FROM main.sqlite_master WHERE type IN ('index','trigger') AND lower(tbl_name) = lower(@__t) AND sql IS NOT NULL"))
            using (var r = c.ExecuteReader()) while (r.Read()) others.Add(r.GetString(0));
            Plain($"CREATE TABLE \"{t}__new\" ({string.Join(", ", edit(Sql.Args(sql, sql.IndexOf('(') + 1, out _)))})");
            // the row ids go along: an identity column's next value comes from them
            string cols = Scalar("SELECT group_concat('\"' || replace(name, '\"', '\"\"') || '\"', ', ') FROM pragma_table_info(@__t)") as string;
            Plain($"INSERT INTO \"{t}__new\" (_rowid_, {cols}) SELECT _rowid_, {cols} FROM \"{t}\"");
            Plain($"DROP TABLE \"{t}\"");
            Plain($"ALTER TABLE \"{t}__new\" RENAME TO \"{t}\"");
            foreach (string o in others) Plain(o);
        }
        #endregion

        #region statements
        /// <summary>Runs the statements of one T-SQL text; false after the first error (then reported).</summary>
        bool Exec(string tsql, TdsWriter w, int doneToken)
        {
            if (Trace) Console.Error.WriteLine("sql: " + tsql);
            var lits = new List<string>();
            var list = Sql.Split(Sql.Protect(tsql, lits));
            bool lastIf = true; int tries = 0;
            for (int i = 0; i < list.Count; i++)
            {
                string st = list[i], error; int nr = 50000;
                try
                {
                    string first = Regex.Match(st, @"^\w+").Value.ToLowerInvariant();
                    Match m;
                    switch (first)
                    {
                        case "set":
                            if ((m = Regex.Match(st, @"^set\s+@(\w+)\s*=\s*(.*)$", I)).Success) vars[m.Groups[1].Value] = Scalar(Sql.Rewrite("SELECT " + m.Groups[2].Value, lits));
                            else if ((m = Regex.Match(st, @"^set\s+(fmtonly|nocount|no_browsetable)\s+(on|off)", I)).Success)
                            {
                                bool on = m.Groups[2].Value.Equals("on", StringComparison.OrdinalIgnoreCase);
                                switch (m.Groups[1].Value.ToLowerInvariant()) { case "fmtonly": fmtOnly = on; break; case "nocount": noCount = on; break; default: noBrowse = on; break; }
                            }
                            continue;
                        case "declare":
                            foreach (Match d in Regex.Matches(st, @"@(\w+)\s+[^,=]*?(\([^)]*\))?\s*(=\s*([^,]+))?(,|$)", I))
                                vars[d.Groups[1].Value] = d.Groups[4].Success ? Scalar(Sql.Rewrite("SELECT " + d.Groups[4].Value, lits)) : null;
                            continue;
                        case "begin":
                            if (Regex.IsMatch(st, @"^begin\s+(tran|transaction|distributed)\b", I)) { if (!Begin(w)) return false; }
                            else if (Regex.IsMatch(st, @"^begin\s+try\b", I)) tries++;
                            else if (Regex.IsMatch(st, @"^begin\s+catch\b", I)) i = Block(list, i); // no error came: the CATCH block is left out
                            continue;
                        case "end": if (Regex.IsMatch(st, @"^end\s+try\b", I)) tries--; continue;
                        case "commit": if (!Commit(w)) return false; continue;
                        case "rollback": if (!Rollback(w)) return false; continue;
                        case "if":
                            lastIf = Sql.ToLong(Scalar(Sql.Rewrite("SELECT CASE WHEN " + st.Substring(2) + " THEN 1 ELSE 0 END", lits))) != 0;
                            if (!lastIf) i = Block(list, i + 1);
                            continue;
                        case "else": if (lastIf) i = Block(list, i + 1); continue;
                        case "use": Open(Sql.Name(st.Substring(3), lits)); w.EnvChange(1, dbName, dbName); continue;
                        case "exec": case "execute":
                            string proc = Regex.Replace(Sql.Restore(Regex.Match(st, @"^\w+\s+(\S+)").Groups[1].Value, lits), @"^.*\.|[\[\]""]", "", RegexOptions.IgnoreCase);
                            if (Regex.IsMatch(proc, @"^sp_tablecollations(_\d+)?$", RegexOptions.IgnoreCase))
                            {
                                // SqlBulkCopy asks for the collations of the destination's columns
                                string tn = Regex.Replace(Sql.Name(Regex.Match(st, @"\x01\d+\x02").Value, lits), @"^.*\.|[\[\]]", "");
                                vars["__t"] = tn; vars["__s"] = tn.StartsWith("#") ? "temp" : "main";
                                // Every text column is reported with SQL_Latin1_General_CP1_CI_AS
                                // and the same collation bytes, and other columns with none,
                                // whatever their declaration. SQL Server reports each column's own
                                // collation.
                                Run("SELECT cid + 1 AS colid, name, X'0904D00034' AS tds_collation_100, CASE WHEN typeid(type) IN (35,99,167,175,231,239) THEN 'SQL_Latin1_General_CP1_CI_AS' END AS collation_100 "
                                    + "FROM pragma_table_info(@__t, @__s) ORDER BY cid", "select", w, doneToken);
                            }
                            else if (!Regex.IsMatch(proc, @"^sp_(setapprole|unsetapprole|refreshview|refreshsqlmodule)$", RegexOptions.IgnoreCase)) throw new MissingMethodException("Could not find stored procedure '" + proc + "'.");
                            continue;
                        case "insert" when (m = Regex.Match(st, @"^insert\s+bulk\s+(\x01\d+\x02|\S+)", I)).Success:
                            bulkTable = Regex.Replace(Sql.Name(m.Groups[1].Value, lits), @"^.*\.", "");
                            continue;
                        case "alter" when (m = Regex.Match(st, @"^alter\s+table\s+(\S+)\s+add\s+constraint\s+(\S+)\s+primary\s+key\s+((non)?clustered\s*)?\((.*)\)\s*$", I)).Success:
                            string pk = $"CONSTRAINT \"{Sql.Name(m.Groups[2].Value, lits).Trim('[', ']')}\" PRIMARY KEY ({Sql.Restore(m.Groups[5].Value, lits)})";
                            Rebuild(Regex.Replace(Sql.Name(m.Groups[1].Value, lits), @"^.*\.|[\[\]]", ""), d => d.Append(pk));
                            continue;
                        case "alter" when (m = Regex.Match(st, @"^alter\s+table\s+(\S+)\s+alter\s+column\s+(\S+)\s+(.*)$", I)).Success:
                            string col = Sql.Name(m.Groups[2].Value, lits).Trim('[', ']'), def = Sql.Restore(m.Groups[3].Value, lits).Trim();
                            def = $"\"{col}\" {def}{(Sql.TextType.IsMatch(def) ? " COLLATE CI" : "")}";
                            Rebuild(Regex.Replace(Sql.Name(m.Groups[1].Value, lits), @"^.*\.|[\[\]]", ""),
                                d => d.Select(x => Regex.IsMatch(x, "^[\"\\[]?" + Regex.Escape(col) + "[\"\\]]?\\s", I) ? def : x));
                            continue;
                        // the stand-in's own triggers (identity, timestamp) keep running: ENABLE/DISABLE TRIGGER ALL changes nothing
                        case "alter" when Regex.IsMatch(st, @"^alter\s+table\s+\S+\s+(enable|disable)\s+trigger\s+all\s*$", I):
                        // PRINT sends no INFO message, and ALTER DATABASE, DBCC, GRANT, REVOKE,
                        // DENY and CHECKPOINT have no effect and return no result, whereas SQL
                        // Server carries them out.
                        case "print": case "alter" when Regex.IsMatch(st, @"^alter\s+database\b", I): case "dbcc": case "grant": case "revoke": case "deny": case "checkpoint": continue;
                        case "select" when (m = Regex.Match(st, @"^select\s+@(\w+)\s*=\s*(.*)$", I)).Success:
                            vars[m.Groups[1].Value] = Scalar(Sql.Rewrite("SELECT " + m.Groups[2].Value, lits));
                            continue;
                    }
                    Run(Sql.Rewrite(st, lits), first, w, doneToken);
                    continue;
                }
                catch (SqliteException ex) { nr = Number(ex); error = ex.Message; }
                catch (MissingMethodException ex) { nr = 2812; error = ex.Message; }
                catch (Exception ex) when (ex is FormatException || ex is InvalidCastException || ex is OverflowException || ex is InvalidOperationException) { error = ex.Message; }
                int k = tries > 0 ? list.FindIndex(i + 1, x => Regex.IsMatch(x, @"^begin\s+catch\b", I)) : -1;
                // Outside TRY, the first error ends the whole batch. SQL Server, after a
                // statement-level error such as a constraint violation (2627, 547), goes on with
                // the next statement unless XACT_ABORT is on.
                if (k < 0) return Fail(w, nr, nr == 2812 ? error : error + " (" + Sql.Restore(st, lits) + ")");
                i = k; tries--; // an error inside BEGIN TRY goes on in the CATCH block
            }
            return true;
        }

        /// <summary>Index of the last statement of the statement or BEGIN ... END block that starts at j.</summary>
        static int Block(List<string> list, int j)
        {
            if (j >= list.Count || !Regex.IsMatch(list[j], @"^begin\b(?!\s+(tran|transaction|distributed)\b)", RegexOptions.IgnoreCase)) return j;
            for (int depth = 0; j < list.Count; j++)
            {
                if (Regex.IsMatch(list[j], @"^begin\b(?!\s+(tran|transaction|distributed)\b)", RegexOptions.IgnoreCase)) depth++;
                else if (Regex.IsMatch(list[j], @"^end\b", RegexOptions.IgnoreCase) && --depth == 0) return j;
            }
            return list.Count - 1;
        }

        /// <summary>
        /// The error number is chosen by matching SQLite's message text, and anything unmatched
        /// becomes 50000. A client may therefore see a number other than the one SQL Server gives
        /// for the same failure.
        /// </summary>
        static int Number(SqliteException ex)
        {
            string m = ex.Message;
            if (m.Contains("UNIQUE constraint")) return 2627;
            if (m.Contains("NOT NULL constraint")) return 515;
            if (m.Contains("FOREIGN KEY constraint")) return 547;
            if (m.Contains("no such table")) return 208;
            if (m.Contains("no such column")) return 207;
            if (m.Contains("already exists")) return 2714;
            if (ex.SqliteErrorCode == 5 || ex.SqliteErrorCode == 6) return 1222;
            return 50000;
        }

        SqliteCommand Command(string sql)
        {
            var c = Conn.CreateCommand(); c.CommandText = sql = Regex.Replace(sql, "@@TRANCOUNT", tranCount.ToString(), RegexOptions.IgnoreCase);
            foreach (string p in Regex.Matches(sql, @"(?<!@)@(\w+)").Select(m => m.Groups[1].Value).Distinct())
                c.Parameters.AddWithValue("@" + p, vars.TryGetValue(p, out object v) ? Sql.ToSqlite(v) : DBNull.Value);
            return c;
        }

        object Scalar(string sql)
        {
            using var c = Command(sql);
            object o = c.ExecuteScalar();
            return o is DBNull ? null : o;
        }

        /// <summary>Runs one SQLite statement; its tokens reach the response only when all of it went through.</summary>
        void Run(string sql, string first, TdsWriter response, int doneToken)
        {
            var w = new TdsWriter();
            RunInto(sql, first, w, doneToken);
            response.Bytes(w.ToArray());
        }

        void RunInto(string sql, string first, TdsWriter w, int doneToken)
        {
            bool select = first == "select" || first == "with";
            if (fmtOnly && !select) return;
            using var c = Command(sql);
            using var r = c.ExecuteReader();
            do
            {
                if (r.FieldCount == 0) continue;
                var rows = new List<object[]>();
                while (!fmtOnly && r.Read()) { var row = new object[r.FieldCount]; r.GetValues(row); rows.Add(row); }
                var cols = new List<(string, ColType)>();
                var tables = new List<string>(); var colInfo = new List<(int table, int status, string col)>();
                var schema = r.GetSchemaTable();
                for (int i = 0; i < r.FieldCount; i++)
                {
                    string table = schema.Rows[i]["BaseTableName"] as string, col = schema.Rows[i]["BaseColumnName"] as string, sch = schema.Rows[i]["BaseSchemaName"] as string;
                    string name = r.GetName(i);
                    ColType t = null; int status = 0x04;
                    if (!string.IsNullOrEmpty(table) && !string.IsNullOrEmpty(col))
                    {
                        var d = Decl(sch, table, col);
                        t = ColType.FromDecl(d.type);
                        if (t != null) t.Flags = (d.notNull || d.pk ? 0 : 1) | (t.UserType == 0x50 || d.ident ? 0 : 0x08) | (d.ident ? 0x10 : 0);
                        if (!tables.Contains(table)) tables.Add(table);
                        status = (d.pk ? 0x08 : 0) | (name != col ? 0x20 : 0);
                    }
                    if (t == null) t = ColType.Infer(rows, i);
                    colInfo.Add((status == 0x04 ? 0 : tables.IndexOf(table) + 1, status, col));
                    // A column whose name is not a plain identifier, such as an alias containing a
                    // space, is sent with an empty name, whereas SQL Server sends the alias as
                    // written.
                    cols.Add((Regex.IsMatch(name, @"^[A-Za-z_#@][\w#$@]*$") && !name.StartsWith("@") ? name : "", t)); // unnamed expressions stay unnamed
                }
                w.ColMetaData(cols);
                if (noBrowse)
                {
                    // key information (CommandBehavior.KeyInfo): the base tables, then per column its table and key flag
                    w.Byte(0xA4); w.U16(tables.Sum(x => 3 + 2 * x.Length));
                    foreach (string x in tables) { w.Byte(1); w.USVarChar(x); }
                    w.Byte(0xA5); w.U16(colInfo.Sum(x => 3 + ((x.status & 0x20) != 0 ? 1 + 2 * x.col.Length : 0)));
                    for (int i = 0; i < colInfo.Count; i++)
                    {
                        w.Byte(i + 1); w.Byte(colInfo[i].table); w.Byte(colInfo[i].status);
                        if ((colInfo[i].status & 0x20) != 0) w.BVarChar(colInfo[i].col);
                    }
                }
                foreach (object[] row in rows)
                {
                    w.Byte(0xD1);
                    for (int i = 0; i < row.Length; i++) w.Value(cols[i].Item2, row[i]);
                }
                w.Done(doneToken, 0x11, 0xC1, rows.Count);
                select = true;
            } while (r.NextResult());
            if (!select)
            {
                int cmd = first == "insert" ? 0xC3 : first == "update" ? 0xC5 : first == "delete" ? 0xC4 : 0;
                w.Done(doneToken, cmd != 0 && !noCount ? 0x11 : 0x01, cmd, cmd != 0 ? Math.Max(0, r.RecordsAffected) : 0);
            }
        }

        (string type, bool notNull, bool pk, bool ident) Decl(string schema, string table, string col)
        {
            using var c = Conn.CreateCommand();
            string info = string.IsNullOrEmpty(schema) ? "pragma_table_info(@t)" : "pragma_table_info(@t, @s)";
            c.CommandText = "SELECT type, \"notnull\", pk, (SELECT count(*) FROM (SELECT name FROM main.sqlite_master UNION ALL SELECT name FROM temp.sqlite_master) "
                + "WHERE lower(name) = lower(@t || '__identity__' || @c)) FROM " + info + " WHERE name = @c";
            c.Parameters.AddWithValue("@t", table); c.Parameters.AddWithValue("@s", schema ?? ""); c.Parameters.AddWithValue("@c", col);
            using var r = c.ExecuteReader();
            return r.Read() ? (r.GetString(0), r.GetInt64(1) != 0, r.GetInt64(2) != 0, r.GetInt64(3) != 0) : (null, false, false, false);
        }
        #endregion
    }
}
