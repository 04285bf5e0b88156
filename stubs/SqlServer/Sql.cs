// Stand-in for SQL Server: turns the project's T-SQL into statements SQLite runs, and gives each
// SQLite database the functions and old catalog views (sysobjects, syscolumns, ...) it reads.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Text;
using System.Text.RegularExpressions;
using System.Threading;
using Microsoft.Data.Sqlite;

namespace SqlServerStandIn
{
    static class Sql
    {
        const RegexOptions I = RegexOptions.IgnoreCase;
        public const string Now = "strftime('%Y-%m-%d %H:%M:%f','now','localtime')";
        static long tsCounter = DateTime.UtcNow.Ticks / 10;

        #region values
        public static bool IsDateText(string s) => Regex.IsMatch(s, @"^\d{4}-\d\d-\d\d( \d\d:\d\d(:\d\d(\.\d+)?)?)?$");
        public static long ToLong(object v) => v is long l ? l : v is bool b ? (b ? 1 : 0) : Convert.ToInt64(v is string s ? decimal.Parse(s, CultureInfo.InvariantCulture) : v, CultureInfo.InvariantCulture);
        public static decimal ToDecimal(object v) => v is string s ? decimal.Parse(s, NumberStyles.Float, CultureInfo.InvariantCulture) : Convert.ToDecimal(v, CultureInfo.InvariantCulture);
        public static DateTime ToDate(object v) => v is DateTime d ? d : v is string s ? DateTime.Parse(s, CultureInfo.InvariantCulture) : DateTime.FromOADate(Convert.ToDouble(v, CultureInfo.InvariantCulture) + 2);
        public static string ToText(object v) => v is double d ? d.ToString("R", CultureInfo.InvariantCulture) : Convert.ToString(v, CultureInfo.InvariantCulture);
        public static byte[] TsBytes(long v) { byte[] b = BitConverter.GetBytes(v); Array.Reverse(b); return b; }

        /// <summary>A value as SQLite stores it: dates as sortable text, guids as text, decimals as REAL.</summary>
        public static object ToSqlite(object v)
        {
            switch (v)
            {
                case null: return DBNull.Value;
                case DateTime d: return d.ToString("yyyy-MM-dd HH:mm:ss.fff", CultureInfo.InvariantCulture);
                case Guid g: return g.ToString().ToUpperInvariant();
                // Decimals are kept as double, so values with more than about 15 significant
                // digits lose precision, unlike SQL Server's decimal, which is exact up to 38
                // digits.
                case decimal m: return (double)m;
                case bool b: return b ? 1L : 0L;
                case int i: return (long)i;
                case short s: return (long)s;
                case byte y: return (long)y;
                default: return v;
            }
        }
        #endregion

        #region literals
        /// <summary>
        /// Replaces string literals and quoted names by \x01n\x02 marks (so the rewrites below see only
        /// code), turns [name] into "name", drops N before literals, comments and the dbo owner.
        /// </summary>
        public static string Protect(string sql, List<string> lits)
        {
            var sb = new StringBuilder();
            for (int i = 0; i < sql.Length; i++)
            {
                char c = sql[i];
                if (c == '-' && i + 1 < sql.Length && sql[i + 1] == '-') { while (i < sql.Length && sql[i] != '\n') i++; sb.Append(' '); continue; }
                if (c == '/' && i + 1 < sql.Length && sql[i + 1] == '*') { int e = sql.IndexOf("*/", i + 2); i = e < 0 ? sql.Length : e + 1; sb.Append(' '); continue; }
                if (c == '\'' || c == '"' || c == '[' || (c == '#' && i + 1 < sql.Length && (char.IsLetterOrDigit(sql[i + 1]) || sql[i + 1] == '_')))
                {
                    char end = c == '[' ? ']' : c;
                    int j = i + 1; var t = new StringBuilder();
                    if (c == '#') { j = i; while (j < sql.Length && (char.IsLetterOrDigit(sql[j]) || sql[j] == '_' || sql[j] == '#')) t.Append(sql[j++]); j--; }
                    else
                        for (; j < sql.Length; j++)
                        {
                            if (sql[j] == end) { if (j + 1 < sql.Length && sql[j + 1] == end) { t.Append(end); j++; continue; } break; }
                            t.Append(sql[j]);
                        }
                    i = j;
                    if (c == '\'')
                    {
                        if (sb.Length > 0 && (sb[sb.Length - 1] == 'N' || sb[sb.Length - 1] == 'n') && (sb.Length == 1 || !char.IsLetterOrDigit(sb[sb.Length - 2]) && sb[sb.Length - 2] != '_')) sb.Length--;
                        lits.Add("'" + t.ToString().Replace("'", "''") + "'");
                    }
                    else
                    {
                        string name = t.ToString();
                        int k = i + 1; while (k < sql.Length && char.IsWhiteSpace(sql[k])) k++;
                        if (name.Equals("dbo", StringComparison.OrdinalIgnoreCase) && k < sql.Length && sql[k] == '.') { i = k; continue; }
                        lits.Add("\"" + name.Replace("\"", "\"\"") + "\"");
                    }
                    sb.Append('\x01').Append(lits.Count - 1).Append('\x02');
                    continue;
                }
                sb.Append(c);
            }
            return sb.ToString();
        }

        public static string Restore(string code, List<string> lits) => Regex.Replace(code, "\x01(\\d+)\x02", m => lits[int.Parse(m.Groups[1].Value)]);
        static string Lit(string code, List<string> lits) { var m = Regex.Match(code, "^\\s*\x01(\\d+)\x02\\s*$"); return m.Success ? lits[int.Parse(m.Groups[1].Value)] : code.Trim(); }
        public static string Name(string code, List<string> lits) => Lit(code, lits).Trim('"', '\'');
        #endregion

        #region split
        static readonly Regex Word = new Regex(@"\(|\)|;|\x01\d+\x02|@*[A-Za-z_][\w$]*", RegexOptions.Compiled);
        static readonly Regex SetOption = new Regex(@"^\s*(@|(NOCOUNT|CONCAT_NULL_YIELDS_NULL|LOCK_TIMEOUT|IMPLICIT_TRANSACTIONS|TRANSACTION|ANSI_\w+|ARITHABORT|QUOTED_IDENTIFIER|XACT_ABORT|DATEFORMAT|DATEFIRST|LANGUAGE|TEXTSIZE|NO_BROWSETABLE|FMTONLY|DEADLOCK_PRIORITY|NUMERIC_ROUNDABORT|IDENTITY_INSERT|CURSOR_CLOSE_ON_COMMIT|ROWCOUNT|STATISTICS|SHOWPLAN_\w+|NOEXEC|PARSEONLY|FORCEPLAN)\b)", I);

        /// <summary>Cuts a protected T-SQL batch into statements (T-SQL needs no ';' between them).</summary>
        public static List<string> Split(string code)
        {
            var list = new List<string>();
            int start = 0, depth = 0, cases = 0; string first = null, prev = null; bool values = false, body = false, updSet = false;
            foreach (Match m in Word.Matches(code))
            {
                string w = m.Value.ToLowerInvariant();
                if (w == "(") { depth++; prev = w; continue; }
                if (w == ")") { depth--; prev = w; continue; }
                if (depth > 0) continue;
                bool cut = false;
                if (w == ";") { Add(list, code.Substring(start, m.Index - start)); start = m.Index + 1; first = null; prev = null; values = body = updSet = false; continue; }
                if (w == "case") cases++;
                if (first == null) { first = w; prev = w; continue; }
                if (!body)
                    switch (w)
                    {
                        case "trigger": case "procedure": case "proc": case "function": if (first == "create" || first == "alter") body = true; break;
                        case "values": values = true; break;
                        case "select":
                            cut = !(prev == "union" || prev == "all" || prev == "except" || prev == "intersect" || first == "insert" && !values || first == "create" || first == "alter" || first == "with" || first == "declare");
                            break;
                        case "set": cut = SetOption.IsMatch(code.Substring(m.Index + 3)) && (first != "update" || updSet); if (first == "update") updSet = true; break;
                        case "insert": case "update": case "delete": cut = prev != "on" && prev != "for" && prev != "of" && prev != ","; break;
                        case "begin": cut = true; break;
                        case "else": cut = cases == 0; break;
                        case "end": if (cases > 0) cases--; else cut = true; break;
                        case "drop": case "truncate": case "declare": case "exec": case "execute": case "create": case "alter": case "commit": case "rollback": case "print": case "if": case "use": cut = prev != "on"; break;
                    }
                // ALTER TABLE t ALTER COLUMN / DROP COLUMN / DROP CONSTRAINT stay one statement
                if (cut && (w == "alter" || w == "drop") && first == "alter" && Regex.IsMatch(code.Substring(m.Index + m.Length), @"^\s+(column|constraint)\b", I)) cut = false;
                if (cut) { Add(list, code.Substring(start, m.Index - start)); start = m.Index; first = w; values = body = updSet = false; }
                prev = w;
            }
            Add(list, code.Substring(start));
            return list;
        }

        static void Add(List<string> l, string s) { if (!string.IsNullOrWhiteSpace(s) && !Regex.IsMatch(s, @"^\s*go\s*$", I)) l.Add(s.Trim()); }
        #endregion

        #region rewrite
        static readonly (Regex re, string to)[] Rules =
        {
            (new Regex(@"\bmaster\s*\.\s*(dbo\s*)?\.", I), ""),
            (new Regex(@"\bdbo\s*\.\s*", I), ""),
            (new Regex(@"@@IDENTITY\b|\bSCOPE_IDENTITY\s*\(\s*\)|\bIDENT_CURRENT\s*\([^)]*\)", I), "last_insert_rowid()"),
            (new Regex(@"@@ROWCOUNT\b", I), "changes()"),
            (new Regex(@"@@ERROR\b", I), "0"),
            (new Regex(@"@@SPID\b", I), "55"),
            (new Regex(@"@@VERSION\b", I), "'Microsoft SQL Server 2019 - 15.0.2000.5 (SqlServer stand-in)'"),
            (new Regex(@"@@SERVERNAME\b", I), "'SqlServer'"),
            (new Regex(@"\b(getdate|sysdatetime)\s*\(\s*\)|\bcurrent_timestamp\b", I), Now),
            (new Regex(@"\bgetutcdate\s*\(\s*\)", I), "strftime('%Y-%m-%d %H:%M:%f','now')"),
            (new Regex(@"\bisnull\s*\(", I), "ifnull("),
            (new Regex(@"\blen\s*\(", I), "length("),
            (new Regex(@"\bsubstring\s*\(", I), "substr("),
            (new Regex(@"\bINFORMATION_SCHEMA\s*\.\s*", I), "INFORMATION_SCHEMA_"),
            (new Regex(@"(?<![.\w])sys\s*\.\s*(?=\w)", I), "sys_"),
            (new Regex(@"\bwith\s*\(\s*(nolock|rowlock|updlock|holdlock|readpast|tablock|tablockx|xlock|paglock|nowait|readuncommitted|readcommitted|repeatableread|serializable|index\s*\([^)]*\))(\s*,\s*(nolock|rowlock|updlock|holdlock|readpast|tablock|tablockx|xlock|paglock|nowait|readuncommitted|readcommitted|repeatableread|serializable|index\s*\([^)]*\)))*\s*\)", I), ""),
            (new Regex(@"\(\s*(nolock|rowlock|updlock|holdlock|readpast)\s*\)", I), ""),
            (new Regex(@"\bcollate\s+\w+", I), ""),
            (new Regex(@"\b(non)?clustered\b", I), ""),
            (new Regex(@"(?<=\)\s*)((textimage_)?on\s+(\x01\d+\x02|primary)\s*)+$", I), ""),
            (new Regex(@"^\s*delete\s+(?!from\b)", I), "DELETE FROM "),
            (new Regex(@"^(\s*alter\s+table\s+\S+\s+add\s+)(?!column\b|constraint\b|primary\b|unique\b|foreign\b)", I), "$1COLUMN "),
            (new Regex(@"\(\s*max\s*\)", I), "(-1)"),
            (new Regex(@"^(\s*drop\s+index\s+)(\x01\d+\x02|\w+)\s*\.\s*(\x01\d+\x02|\w+)\s*$", I), "$1$3"),
            (new Regex(@"^(\s*drop\s+index\s+(\x01\d+\x02|\w+))\s+on\s+.*$", I | RegexOptions.Singleline), "$1"),
        };

        /// <summary>One T-SQL statement (protected form) as SQLite text; a CREATE TABLE may become several statements.</summary>
        public static string Rewrite(string stmt, List<string> lits)
        {
            string s = stmt;
            foreach (var (re, to) in Rules) s = re.Replace(s, to);
            s = Regex.Replace(s, @"(?<!@)@(\w+)", m => "@" + m.Groups[1].Value.ToLowerInvariant());
            s = ConvertToCast(s);
            // '+' next to a string literal or a cast to text joins strings, as SQLite's ||
            s = Regex.Replace(s, "(\x01(\\d+)\x02|\\bas\\s+n?(var)?char(\\s*\\([^)]*\\))?\\s*\\))\\s*\\+(?!=)", m => m.Groups[2].Success && !lits[int.Parse(m.Groups[2].Value)].StartsWith("'") ? m.Value : m.Groups[1].Value + " || ", I);
            s = Regex.Replace(s, "(?<![=<>!])\\+\\s*(\x01(\\d+)\x02|cast\\s*\\([^()]*\\bas\\s+n?(var)?char\\b)", m => m.Groups[2].Success && !lits[int.Parse(m.Groups[2].Value)].StartsWith("'") ? m.Value : " || " + m.Groups[1].Value, I);
            // the layer sets CONCAT_NULL_YIELDS_NULL OFF: a NULL column joined to a string counts as ''
            const string operand = "((?!(case|null|end|else|then|when)\\b)(\x01\\d+\x02|[A-Za-z_]\\w*)(\\s*\\.\\s*(\x01\\d+\x02|\\w+))?)(?!\\s*[(.\\w\x01])";
            s = Regex.Replace(s, "\\|\\|\\s*" + operand, m => "|| ifnull(" + m.Groups[1].Value + ", '')", I);
            s = Regex.Replace(s, "(?<![\\w.\x01\x02])" + operand.Replace("(?!\\s*[(.\\w\x01])", "") + "\\s*\\|\\|", m => "ifnull(" + m.Groups[1].Value + ", '') ||", I);
            s = Top(s);
            s = Regex.Replace(s, @"^\s*create\s+table\s+(\x01\d+\x02)", m => lits[int.Parse(m.Groups[1].Value.Trim('\x01', '\x02'))].StartsWith("\"#") ? "CREATE TEMP TABLE " + m.Groups[1].Value : m.Value, I);
            var into = Regex.Match(s, @"^\s*select\s+(.*?)\binto\s+(\x01\d+\x02|\w+)\s+(from\b.*)$", I | RegexOptions.Singleline);
            if (into.Success)
                s = "CREATE " + (Lit(into.Groups[2].Value, lits).StartsWith("\"#") ? "TEMP " : "") + "TABLE " + into.Groups[2].Value + " AS SELECT " + into.Groups[1].Value + " " + into.Groups[3].Value;
            if (Regex.IsMatch(s, @"^\s*create\s+(temp\s+)?table\s+\S+\s*\(", I)) s = CreateTable(s, lits);
            var add = Regex.Match(s, @"^(\s*alter\s+table\s+\S+\s+add\s+column\s+)(.*)$", I | RegexOptions.Singleline);
            if (add.Success) // one ALTER TABLE ... ADD COLUMN per column, text columns case-blind
                s = string.Join(";\n", Args(add.Groups[2].Value, 0, out _)
                    .Select(d => Regex.Replace(d, "^(\\S+\\s+)(\x01\\d+\x02)", m => m.Groups[1].Value + Name(m.Groups[2].Value, lits)))
                    .Select(d => add.Groups[1].Value + d + (TextType.IsMatch(Regex.Replace(d, @"^\S+\s+", "")) ? " COLLATE CI" : "")));
            s = Regex.Replace(s, @"^\s*create\s+(unique\s+)?index\b(.*?\))\s*(with\s*\(.*)?$", "CREATE $1INDEX$2", I | RegexOptions.Singleline);
            return Restore(s, lits);
        }

        /// <summary>CONVERT(type, expr [, style]) as CAST(expr AS type).</summary>
        static string ConvertToCast(string s)
        {
            var m = Regex.Match(s, @"\bconvert\s*\(", I);
            while (m.Success)
            {
                var args = Args(s, m.Index + m.Length, out int end);
                if (args.Count < 2) break;
                string repl = "CAST(" + args[1] + " AS " + args[0] + ")";
                s = s.Substring(0, m.Index) + repl + s.Substring(end + 1);
                m = Regex.Match(s, @"\bconvert\s*\(", I);
            }
            return s;
        }

        internal static List<string> Args(string s, int from, out int end)
        {
            var args = new List<string>(); int depth = 0, st = from;
            for (end = from; end < s.Length; end++)
            {
                char c = s[end];
                if (c == '(') depth++;
                else if (c == ')') { if (depth == 0) break; depth--; }
                else if (c == ',' && depth == 0) { args.Add(s.Substring(st, end - st).Trim()); st = end + 1; }
            }
            args.Add(s.Substring(st, Math.Min(end, s.Length) - st).Trim());
            return args;
        }

        /// <summary>SELECT [DISTINCT] TOP n ... as ... LIMIT n, at the end of the select's own parenthesis.</summary>
        static string Top(string s)
        {
            var m = Regex.Match(s, @"\bselect\s+(distinct\s+)?top\s*\(?\s*(\d+)\s*\)?(\s+percent)?(\s+with\s+ties)?\s", I);
            while (m.Success)
            {
                int depth = 0, end = m.Index + m.Length;
                for (; end < s.Length; end++)
                {
                    if (s[end] == '(') depth++;
                    else if (s[end] == ')') { if (depth == 0) break; depth--; }
                }
                // With PERCENT no LIMIT is added, so every row comes back, unlike SQL Server,
                // which returns that share of the rows. WITH TIES is dropped as well, so rows tied
                // with the last one are not added.
                string limit = m.Groups[3].Success ? "" : " LIMIT " + m.Groups[2].Value + " ";
                s = s.Substring(0, end) + limit + s.Substring(end);
                s = s.Substring(0, m.Index) + "SELECT " + m.Groups[1].Value + s.Substring(m.Index + m.Length);
                m = Regex.Match(s, @"\bselect\s+(distinct\s+)?top\s*\(?\s*(\d+)\s*\)?(\s+percent)?(\s+with\s+ties)?\s", I);
            }
            return s;
        }

        internal static readonly Regex TextType = new Regex(@"^(n?(var)?char|n?text|sysname|xml|uniqueidentifier)\b", I);

        /// <summary>
        /// CREATE TABLE: IDENTITY columns get their value from the row id (a trigger fills it), timestamp
        /// columns a new 8-byte stamp on every insert and update, text columns the case-blind collation.
        /// </summary>
        static string CreateTable(string s, List<string> lits)
        {
            int open = s.IndexOf('(');
            string head = s.Substring(0, open);
            var defs = Args(s, open + 1, out int end);
            string table = Regex.Match(head, @"(\x01\d+\x02|[\w#]+)\s*$").Groups[1].Value;
            string ident = null; var stamps = new List<string>(); var outDefs = new List<string>();
            foreach (string d0 in defs)
            {
                string d = d0;
                if (Regex.IsMatch(d, @"^(constraint|primary|unique|foreign|check|index)\b", I)) { outDefs.Add(Regex.Replace(d, @"\bwith\s*\([^)]*\)|\bon\s+(\x01\d+\x02|primary)\s*$", "", I)); continue; }
                var m = Regex.Match(d, @"^(\x01\d+\x02|\w+)\s+(\x01\d+\x02|\w+)(\s*\([^)]*\))?(.*)$", RegexOptions.Singleline);
                if (!m.Success) { outDefs.Add(d); continue; }
                string col = m.Groups[1].Value, type = Name(m.Groups[2].Value, lits) + m.Groups[3].Value.Trim(), rest = m.Groups[4].Value;
                rest = Regex.Replace(rest, @"\browguidcol\b", "", I);
                if (Regex.IsMatch(rest, @"\bidentity\b", I))
                {
                    ident = col;
                    // The IDENTITY seed and increment are dropped. Values come from SQLite's row
                    // id through the triggers built below, unlike SQL Server, which starts at the
                    // seed and steps by the increment.
                    rest = Regex.Replace(rest, @"\bidentity\s*(\(\s*\d+\s*,\s*\d+\s*\))?|\bnot\s+null\b|\bnot\s+for\s+replication\b", "", I);
                }
                if (Regex.IsMatch(type, @"^(timestamp|rowversion)$", I))
                {
                    stamps.Add(col);
                    rest = Regex.Replace(rest, @"\bnot\s+null\b", "", I) + " DEFAULT (newts())";
                }
                if (TextType.IsMatch(type)) rest += " COLLATE CI";
                outDefs.Add(col + " " + type + " " + rest.Trim());
            }
            var sb = new StringBuilder(head + "(" + string.Join(", ", outDefs) + ")");
            string tn = Name(table, lits), q = "\"" + tn.Replace("\"", "\"\"") + "\"";
            string temp = tn.StartsWith("#") ? "TEMP " : "";
            if (ident != null)
            {
                sb.Append($";\nCREATE {temp}TRIGGER \"{tn}__identity__{Name(ident, lits)}\" AFTER INSERT ON {q} FOR EACH ROW WHEN new.{ident} IS NULL BEGIN UPDATE {q} SET {ident} = new._rowid_ WHERE _rowid_ = new._rowid_; END");
                sb.Append($";\nCREATE {temp}TRIGGER \"{tn}__identity_set\" AFTER INSERT ON {q} FOR EACH ROW WHEN new.{ident} IS NOT NULL AND new.{ident} <> new._rowid_ BEGIN UPDATE {q} SET _rowid_ = new.{ident} WHERE _rowid_ = new._rowid_; END");
            }
            if (stamps.Count > 0)
                sb.Append($";\nCREATE {temp}TRIGGER \"{tn}__timestamp\" AFTER UPDATE ON {q} FOR EACH ROW BEGIN UPDATE {q} SET {string.Join(", ", stamps.Select(c => c + " = newts()"))} WHERE _rowid_ = new._rowid_; END");
            return sb.ToString();
        }
        #endregion

        #region catalog
        static readonly Dictionary<string, int> TypeIds = new Dictionary<string, int>(StringComparer.OrdinalIgnoreCase)
        {
            ["image"] = 34, ["text"] = 35, ["uniqueidentifier"] = 36, ["date"] = 40, ["datetime2"] = 42, ["tinyint"] = 48, ["smallint"] = 52, ["int"] = 56,
            ["integer"] = 56, ["smalldatetime"] = 58, ["real"] = 59, ["money"] = 60, ["datetime"] = 61, ["float"] = 62, ["ntext"] = 99, ["bit"] = 104,
            ["decimal"] = 106, ["numeric"] = 108, ["smallmoney"] = 122, ["bigint"] = 127, ["varbinary"] = 165, ["varchar"] = 167, ["binary"] = 173,
            ["char"] = 175, ["timestamp"] = 189, ["rowversion"] = 189, ["nvarchar"] = 231, ["sysname"] = 231, ["nchar"] = 239, ["xml"] = 241,
        };

        static string BaseType(string decl) => Regex.Match(decl ?? "", @"^\s*(\w+)").Groups[1].Value;
        /// <summary>
        /// Ids are a hash of the lower-cased name, so a dropped and re-created object keeps its id
        /// and a name has the same id in every database. SQL Server instead gives each new object
        /// an id of its own.
        /// </summary>
        public static int ObjId(string name) { uint h = 2166136261; foreach (char c in name.ToLowerInvariant()) h = (h ^ c) * 16777619; return (int)(h & 0x3FFFFFFF) + 1; }

        /// <summary>Functions and catalog views the project's SQL uses, on a freshly opened database.</summary>
        public static void Prepare(SqliteConnection c, string db, string[] dbs)
        {
            c.CreateCollation("CI", (a, b) => string.Compare(a, b, StringComparison.OrdinalIgnoreCase));
            c.CreateFunction("like", (string p, string v) => Like(p, v, null));
            c.CreateFunction("like", (string p, string v, string e) => Like(p, v, e));
            c.CreateFunction("newts", () => TsBytes(Interlocked.Increment(ref tsCounter)), false);
            c.CreateFunction("newid", () => Guid.NewGuid().ToString().ToUpperInvariant(), false);
            c.CreateFunction("pkname", (string sql, string t) => { var m = Regex.Match(sql ?? "", @"constraint\s+(""?)([^""\s]+)\1\s+primary\s+key", I); return m.Success ? m.Groups[2].Value : "PK_" + t; });
            c.CreateFunction("fkname", (string sql, string t, long id) =>
            {
                // SQLite numbers a table's foreign keys from the last declared one
                var names = Regex.Matches(sql ?? "", @"constraint\s+(""?)([^""\s]+)\1\s+foreign\s+key", I).Select(x => x.Groups[2].Value).ToList();
                int k = names.Count - 1 - (int)id;
                return k >= 0 && k < names.Count ? names[k] : "FK_" + t + "_" + id;
            });
            c.CreateFunction("objid", (string n) => n == null ? (int?)null : ObjId(n));
            c.CreateFunction("typeid", (string t) => TypeIds.TryGetValue(BaseType(t), out int id) ? id : 231);
            c.CreateFunction("typename", (string t) => BaseType(t).ToLowerInvariant());
            c.CreateFunction("typelen", (string t) => { var ct = ColType.FromDecl(t); return ct == null ? 0 : ct.Plp ? -1 : ct.Tds == 0x6A ? 17 : ct.Len; });
            c.CreateFunction("typeprec", (string t) => ColType.FromDecl(t)?.Prec ?? 0);
            c.CreateFunction("typescale", (string t) => ColType.FromDecl(t)?.Scale ?? 0);
            c.CreateFunction("charindex", (string a, string b) => a == null || b == null ? (long?)null : b.IndexOf(a, StringComparison.OrdinalIgnoreCase) + 1);
            c.CreateFunction("charindex", (string a, string b, long st) => a == null || b == null ? (long?)null : b.IndexOf(a, (int)Math.Max(0, Math.Min(b.Length, st - 1)), StringComparison.OrdinalIgnoreCase) + 1);
            // Text counts as two bytes a character and any value that is neither binary nor text
            // counts as 8 bytes. In SQL Server DATALENGTH follows the type, for instance 4 for an
            // int and one byte a character for varchar.
            c.CreateFunction("datalength", (object v) => v is byte[] b ? b.Length : v is string s ? s.Length * 2 : v == null ? (long?)null : 8);
            c.CreateFunction("db_name", () => db);
            // user_name always gives dbo, suser_sname always gives sa, and schema_name ignores its
            // id. SQL Server answers these from the current user, login and schema.
            c.CreateFunction("user_name", () => "dbo");
            c.CreateFunction("schema_name", (long? id) => "dbo");
            // indexproperty answers 0 for every index and property, and is_member and
            // is_srvrolemember answer 1 for every role. SQL Server checks the index or the
            // caller's memberships.
            c.CreateFunction("indexproperty", (long id, string n, string p) => 0);
            c.CreateFunction("suser_sname", () => "sa");
            c.CreateFunction("is_member", (string r) => 1);
            c.CreateFunction("is_srvrolemember", (string r) => 1);
            // Only the Collation and Recovery properties get a value; any other gives null,
            // whereas SQL Server also answers properties such as Status or Version.
            c.CreateFunction("databasepropertyex", (string d, string p) => p.Equals("Collation", StringComparison.OrdinalIgnoreCase) ? "SQL_Latin1_General_CP1_CI_AS" : p.Equals("Recovery", StringComparison.OrdinalIgnoreCase) ? "SIMPLE" : null);
            // Only ProductVersion and Collation are answered. Any other property name gives the
            // text SqlServer, where SQL Server would give that property's own value or null.
            c.CreateFunction("serverproperty", (string p) => p.Equals("ProductVersion", StringComparison.OrdinalIgnoreCase) ? "15.0.2000.5" : p.Equals("Collation", StringComparison.OrdinalIgnoreCase) ? "SQL_Latin1_General_CP1_CI_AS" : "SqlServer");
            c.CreateFunction("year", (string d) => d == null ? (long?)null : ToDate(d).Year);
            c.CreateFunction("month", (string d) => d == null ? (long?)null : ToDate(d).Month);
            c.CreateFunction("day", (string d) => d == null ? (long?)null : ToDate(d).Day);
            c.CreateFunction("object_id", (string n) => Lookup(c, n, null) != null ? ObjId(Clean(n)) : (int?)null);
            // The type argument is ignored, so the object is found whatever its type. SQL Server
            // gives null when the object is not of the named type.
            c.CreateFunction("object_id", (string n, string t) => Lookup(c, n, null) != null ? ObjId(Clean(n)) : (int?)null);
            c.CreateFunction("object_name", (long id) => Lookup(c, null, id));
            c.CreateFunction("objectproperty", (long id, string p) =>
            {
                // Only IsUserTable, IsTable, IsView and IsTrigger are checked, and any other
                // property gives 0 for a known object. SQL Server gives the real answer, or null
                // for an unknown property name.
                string type = Lookup(c, null, id, true);
                if (type == null) return (int?)null;
                switch (p.ToLowerInvariant())
                {
                    case "isusertable": case "istable": return type == "table" ? 1 : 0;
                    case "isview": return type == "view" ? 1 : 0;
                    case "istrigger": return type == "trigger" ? 1 : 0;
                    default: return 0;
                }
            });
            string files = string.Join(" UNION ALL ", dbs.Select(d => "SELECT '" + d.Replace("'", "''") + "' AS name"));
            // These views fix values that SQL Server fills from each object. crdate is always
            // 2000-01-01, uid and schema_id are 1, and is_computed and cdefault are 0. Foreign
            // keys always show NO_ACTION for delete and update, whatever their ON DELETE or ON
            // UPDATE clause says.
            string views = $@"
CREATE TEMP VIEW IF NOT EXISTS sysobjects AS SELECT name, objid(name) AS id, CASE type WHEN 'table' THEN 'U' WHEN 'view' THEN 'V' ELSE 'TR' END AS xtype,
  CASE type WHEN 'table' THEN 'U' WHEN 'view' THEN 'V' ELSE 'TR' END AS type, 1 AS uid, CASE type WHEN 'trigger' THEN objid(tbl_name) ELSE 0 END AS parent_obj,
  '2000-01-01 00:00:00.000' AS crdate FROM main.sqlite_master WHERE type IN ('table','view','trigger') AND name NOT LIKE 'sqlite\_%' ESCAPE '\' AND name NOT LIKE '%\_\_identity%' ESCAPE '\' AND name NOT LIKE '%\_\_timestamp' ESCAPE '\'
  UNION ALL SELECT pkname(sql, name), objid(pkname(sql, name)), 'PK', 'K', 1, objid(name), '2000-01-01 00:00:00.000' FROM main.sqlite_master m
    WHERE type = 'table' AND EXISTS (SELECT 1 FROM pragma_table_info(m.name) WHERE pk > 0)
  UNION ALL SELECT DISTINCT fkname(m.sql, m.name, f.id), objid(fkname(m.sql, m.name, f.id)), 'F', 'F', 1, objid(m.name), '2000-01-01 00:00:00.000'
    FROM main.sqlite_master m JOIN pragma_foreign_key_list(m.name) f WHERE m.type = 'table';
CREATE TEMP VIEW IF NOT EXISTS sysforeignkeys AS SELECT objid(fkname(m.sql, m.name, f.id)) AS constid, objid(m.name) AS fkeyid, objid(f.""table"") AS rkeyid,
  (SELECT cid + 1 FROM pragma_table_info(m.name) WHERE name = f.""from"") AS fkey, (SELECT cid + 1 FROM pragma_table_info(f.""table"") WHERE name = f.""to"") AS rkey,
  f.seq + 1 AS keyno FROM main.sqlite_master m JOIN pragma_foreign_key_list(m.name) f WHERE m.type = 'table';
CREATE TEMP VIEW IF NOT EXISTS syscolumns AS SELECT objid(m.name) AS id, c.name AS name, c.cid + 1 AS colid, c.cid + 1 AS colorder, typeid(c.type) AS xtype,
  typeid(c.type) AS xusertype, typeid(c.type) AS type, typelen(c.type) AS length,
  CASE WHEN typeid(c.type) IN (167,175,231,239) THEN CASE WHEN typelen(c.type) < 0 THEN -1 ELSE typelen(c.type) / CASE WHEN typeid(c.type) IN (231,239) THEN 2 ELSE 1 END END
    ELSE typeprec(c.type) END AS prec, typescale(c.type) AS scale,
  CASE WHEN c.""notnull"" OR c.pk THEN 0 ELSE 1 END AS isnullable, 0 AS iscomputed, 0 AS typestat, typeprec(c.type) AS xprec, typescale(c.type) AS xscale,
  0 AS cdefault, 0 AS number, typeid(c.type) AS usertype, 0 AS isoutparam,
  (SELECT count(*) FROM main.sqlite_master t WHERE lower(t.name) = lower(m.name || '__identity__' || c.name)) * 128 AS status,
  CASE WHEN typeid(c.type) IN (35,99,167,175,231,239) THEN 872468488 END AS collationid,
  CASE WHEN typeid(c.type) IN (35,99,167,175,231,239) THEN 'SQL_Latin1_General_CP1_CI_AS' END AS collation
  FROM main.sqlite_master m JOIN pragma_table_info(m.name) c WHERE m.type IN ('table','view');
CREATE TEMP VIEW IF NOT EXISTS sysindexes AS SELECT objid(m.name) AS id, CASE WHEN il.origin = 'pk' THEN 1 ELSE il.seq + 2 END AS indid,
  CASE WHEN il.origin = 'pk' THEN pkname(m.sql, m.name) ELSE il.name END AS name, (SELECT count(*) FROM pragma_index_info(il.name)) AS keycnt,
  CASE WHEN il.origin = 'pk' THEN 2050 WHEN il.""unique"" THEN 2 ELSE 0 END AS status FROM main.sqlite_master m JOIN pragma_index_list(m.name) il WHERE m.type = 'table';
CREATE TEMP VIEW IF NOT EXISTS sysindexkeys AS SELECT objid(m.name) AS id, CASE WHEN il.origin = 'pk' THEN 1 ELSE il.seq + 2 END AS indid, ii.cid + 1 AS colid, ii.seqno + 1 AS keyno
  FROM main.sqlite_master m JOIN pragma_index_list(m.name) il JOIN pragma_index_info(il.name) ii WHERE m.type = 'table';
CREATE TEMP VIEW IF NOT EXISTS sysconstraints AS SELECT id AS constid, parent_obj AS id, 0 AS colid, CASE xtype WHEN 'PK' THEN 1 ELSE 3 END AS status FROM sysobjects WHERE xtype IN ('PK','F');
CREATE TEMP VIEW IF NOT EXISTS syscomments AS SELECT objid(name) AS id, 1 AS colid, sql AS text FROM main.sqlite_master WHERE type IN ('view','trigger') AND name NOT LIKE '%\_\_identity%' ESCAPE '\' AND name NOT LIKE '%\_\_timestamp' ESCAPE '\';
CREATE TEMP VIEW IF NOT EXISTS sys_tables AS SELECT name, id AS object_id, 1 AS schema_id, 0 AS is_ms_shipped, 'U' AS type, 'USER_TABLE' AS type_desc FROM sysobjects WHERE xtype = 'U';
CREATE TEMP VIEW IF NOT EXISTS sys_objects AS SELECT name, id AS object_id, 1 AS schema_id, parent_obj AS parent_object_id, 0 AS is_ms_shipped, xtype AS type FROM sysobjects;
CREATE TEMP VIEW IF NOT EXISTS sys_columns AS SELECT id AS object_id, name, colid AS column_id, xtype AS system_type_id, xtype AS user_type_id, length AS max_length, prec AS precision,
  scale, isnullable AS is_nullable, (SELECT count(*) FROM main.sqlite_master t WHERE lower(t.name) = lower(object_name(c.id) || '__identity__' || c.name)) AS is_identity, 0 AS is_computed FROM syscolumns c;
CREATE TEMP VIEW IF NOT EXISTS sys_indexes AS SELECT i.id AS object_id, i.name, i.indid AS index_id, CASE WHEN i.indid = 1 THEN 1 ELSE 2 END AS type,
  CASE WHEN i.indid = 1 THEN 'CLUSTERED' ELSE 'NONCLUSTERED' END AS type_desc, CASE WHEN i.status & 2 THEN 1 ELSE 0 END AS is_unique, CASE WHEN i.indid = 1 THEN 1 ELSE 0 END AS is_primary_key,
  0 AS is_unique_constraint, 0 AS ignore_dup_key, 0 AS is_disabled, 1 AS allow_row_locks, 1 AS allow_page_locks, 0 AS fill_factor, 0 AS is_padded FROM sysindexes i;
CREATE TEMP VIEW IF NOT EXISTS sys_index_columns AS SELECT id AS object_id, indid AS index_id, keyno AS index_column_id, colid AS column_id, keyno AS key_ordinal, 0 AS is_descending_key,
  0 AS is_included_column FROM sysindexkeys;
CREATE TEMP VIEW IF NOT EXISTS sys_foreign_keys AS SELECT name, id AS object_id, parent_obj AS parent_object_id, (SELECT rkeyid FROM sysforeignkeys k WHERE k.constid = o.id LIMIT 1) AS referenced_object_id,
  1 AS schema_id, 0 AS delete_referential_action, 'NO_ACTION' AS delete_referential_action_desc, 0 AS update_referential_action, 'NO_ACTION' AS update_referential_action_desc,
  0 AS is_disabled, 0 AS is_not_trusted FROM sysobjects o WHERE xtype = 'F';
CREATE TEMP VIEW IF NOT EXISTS sys_foreign_key_columns AS SELECT constid AS constraint_object_id, keyno AS constraint_column_id, fkeyid AS parent_object_id, fkey AS parent_column_id,
  rkeyid AS referenced_object_id, rkey AS referenced_column_id FROM sysforeignkeys;
CREATE TEMP VIEW IF NOT EXISTS sys_types AS SELECT name, xtype AS system_type_id, xusertype AS user_type_id, length AS max_length, 1 AS schema_id FROM systypes;
CREATE TEMP VIEW IF NOT EXISTS sys_databases AS SELECT name, objid(name) AS database_id FROM sysdatabases;
CREATE TEMP VIEW IF NOT EXISTS systypes AS SELECT column1 AS name, column2 AS xtype, column2 AS xusertype, column3 AS length FROM (VALUES
  {string.Join(",", TypeIds.Where(t => t.Key != "integer" && t.Key != "rowversion").Select(t => $"('{t.Key}',{t.Value},{(ColType.FromDecl(t.Key).Plp ? 16 : ColType.FromDecl(t.Key).Len)})"))});
CREATE TEMP VIEW IF NOT EXISTS sysdatabases AS {files};
CREATE TEMP VIEW IF NOT EXISTS INFORMATION_SCHEMA_TABLES AS SELECT '{db}' AS TABLE_CATALOG, 'dbo' AS TABLE_SCHEMA, name AS TABLE_NAME,
  CASE type WHEN 'view' THEN 'VIEW' ELSE 'BASE TABLE' END AS TABLE_TYPE FROM main.sqlite_master WHERE type IN ('table','view') AND name NOT LIKE 'sqlite\_%' ESCAPE '\';
CREATE TEMP VIEW IF NOT EXISTS INFORMATION_SCHEMA_COLUMNS AS SELECT '{db}' AS TABLE_CATALOG, 'dbo' AS TABLE_SCHEMA, m.name AS TABLE_NAME, c.name AS COLUMN_NAME,
  c.cid + 1 AS ORDINAL_POSITION, typename(c.type) AS DATA_TYPE, CASE WHEN c.""notnull"" THEN 'NO' ELSE 'YES' END AS IS_NULLABLE, c.dflt_value AS COLUMN_DEFAULT,
  CASE WHEN typeid(c.type) IN (167,175,231,239) THEN typelen(c.type) / CASE WHEN typeid(c.type) IN (231,239) THEN 2 ELSE 1 END END AS CHARACTER_MAXIMUM_LENGTH,
  typeprec(c.type) AS NUMERIC_PRECISION, typescale(c.type) AS NUMERIC_SCALE FROM main.sqlite_master m JOIN pragma_table_info(m.name) c WHERE m.type IN ('table','view');
CREATE TEMP VIEW IF NOT EXISTS INFORMATION_SCHEMA_TABLE_CONSTRAINTS AS SELECT pkname(sql, name) AS CONSTRAINT_NAME, name AS TABLE_NAME, 'PRIMARY KEY' AS CONSTRAINT_TYPE
  FROM main.sqlite_master m WHERE type = 'table' AND EXISTS (SELECT 1 FROM pragma_table_info(m.name) WHERE pk > 0);
CREATE TEMP VIEW IF NOT EXISTS INFORMATION_SCHEMA_KEY_COLUMN_USAGE AS SELECT pkname(m.sql, m.name) AS CONSTRAINT_NAME, m.name AS TABLE_NAME, c.name AS COLUMN_NAME, c.pk AS ORDINAL_POSITION
  FROM main.sqlite_master m JOIN pragma_table_info(m.name) c WHERE m.type = 'table' AND c.pk > 0;";
            using (var cmd = c.CreateCommand()) { cmd.CommandText = views; cmd.ExecuteNonQuery(); }
        }

        /// <summary>T-SQL LIKE (%, _, [set], [^set]), blind to case as the server collation.</summary>
        static bool? Like(string pattern, string value, string escape)
        {
            if (pattern == null || value == null) return null;
            var sb = new StringBuilder("^");
            for (int i = 0; i < pattern.Length; i++)
            {
                char ch = pattern[i];
                if (escape != null && escape.Length > 0 && ch == escape[0] && i + 1 < pattern.Length) sb.Append(Regex.Escape(pattern[++i].ToString()));
                else if (ch == '%') sb.Append(".*");
                else if (ch == '_') sb.Append('.');
                else if (ch == '[' && pattern.IndexOf(']', i + 1) > i + 1)
                {
                    int e = pattern.IndexOf(']', i + 1);
                    string set = pattern.Substring(i + 1, e - i - 1);
                    sb.Append('[').Append(set.StartsWith("^") ? "^" + set.Substring(1).Replace("\\", "\\\\") : set.Replace("\\", "\\\\")).Append(']');
                    i = e;
                }
                else sb.Append(Regex.Escape(ch.ToString()));
            }
            return Regex.IsMatch(value, sb.Append('$').ToString(), RegexOptions.IgnoreCase | RegexOptions.Singleline | RegexOptions.CultureInvariant);
        }

        static string Clean(string n) => Regex.Replace(n ?? "", @"[\[\]""]|^dbo\.|^.*\.", "", I);

        /// <summary>Name (or type) of a table, view or trigger by name or by id.</summary>
        static string Lookup(SqliteConnection c, string name, long? id, bool type = false)
        {
            using var cmd = c.CreateCommand();
            cmd.CommandText = "SELECT name, type FROM main.sqlite_master WHERE type IN ('table','view','trigger') UNION ALL SELECT name, type FROM temp.sqlite_master WHERE type IN ('table','view','trigger')";
            using var r = cmd.ExecuteReader();
            string clean = name == null ? null : Clean(name);
            while (r.Read())
            {
                string n = r.GetString(0);
                if (clean != null ? n.Equals(clean, StringComparison.OrdinalIgnoreCase) : ObjId(n) == id) return type ? r.GetString(1) : n;
            }
            return null;
        }
        #endregion
    }
}
