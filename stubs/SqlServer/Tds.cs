// Stand-in for SQL Server: the TDS 7.4 framing, the tokens it answers with and the typed
// values of RPC parameters, as far as System.Data.SqlClient (the Mono/corefx client) uses them.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Net.Sockets;
using System.Text;

namespace SqlServerStandIn
{
    /// <summary>SQL type of a column or parameter as TDS describes it.</summary>
    sealed class ColType
    {
        /// <summary>
        /// Flags default to 0x0009, which sets the nullable bit, so Fixed picks no fixed-length
        /// type unless a caller clears bit 0. SQL Server instead sets these flags from each
        /// column's real nullability.
        /// </summary>
        public byte Tds; public int Len; public byte Prec, Scale; public int UserType, Flags = 0x0009;
        public bool Plp => Len == 0xFFFF;
        /// <summary>
        /// This one collation describes every character column, where SQL Server sends the
        /// collation of each column.
        /// </summary>
        public static readonly byte[] Collation = { 0x09, 0x04, 0xD0, 0x00, 0x34 }; // SQL_Latin1_General_CP1_CI_AS

        public static ColType Of(byte tds, int len, byte prec = 0, byte scale = 0, int user = 0)
            => new ColType { Tds = tds, Len = len, Prec = prec, Scale = scale, UserType = user };

        /// <summary>Maps a declared T-SQL type name ("nvarchar(50)", "decimal(18,2)") to its TDS type.</summary>
        public static ColType FromDecl(string decl)
        {
            if (string.IsNullOrWhiteSpace(decl)) return null;
            string d = decl.Trim().ToLowerInvariant();
            string name = d, args = "";
            int p = d.IndexOf('(');
            if (p >= 0) { name = d.Substring(0, p).Trim(); args = d.Substring(p + 1).TrimEnd(')', ' '); }
            name = name.Split(' ')[0];
            string[] a = args.Split(',');
            int n = int.TryParse(a[0].Trim(), out int v) ? v : (a[0].Trim() == "max" ? -1 : 0);
            switch (name)
            {
                case "int": case "integer": return Of(0x26, 4);
                case "bigint": return Of(0x26, 8);
                case "smallint": return Of(0x26, 2);
                case "tinyint": return Of(0x26, 1);
                case "bit": case "boolean": return Of(0x68, 1);
                case "decimal": case "numeric":
                    return Of(0x6A, 17, (byte)(n > 0 ? n : 18), (byte)(a.Length > 1 && int.TryParse(a[1].Trim(), out int s) ? s : 0));
                // money and smallmoney are answered as decimal(19,4) and decimal(10,4), where SQL
                // Server sends its own money types.
                case "money": return Of(0x6A, 17, 19, 4);
                case "smallmoney": return Of(0x6A, 17, 10, 4);
                // real is widened to an 8-byte float here, where SQL Server sends real as a 4-byte
                // float.
                case "float": case "double": case "real": return Of(0x6D, 8);
                // All date and time types collapse to datetime. date, datetime2 and datetimeoffset
                // therefore lose the TDS types, precision and offset that SQL Server keeps for
                // them.
                case "datetime": case "smalldatetime": case "date": case "datetime2": case "datetimeoffset": return Of(0x6F, 8);
                case "uniqueidentifier": return Of(0x24, 16);
                case "timestamp": case "rowversion": return Of(0xAD, 8, 0, 0, 0x50);
                case "binary": case "varbinary": case "image": case "blob":
                    return Of(0xA5, name == "image" || name == "blob" || n <= 0 || n > 8000 ? 0xFFFF : n);
                case "sysname": return Of(0xE7, 256);
                // text, ntext and xml come back as nvarchar(max), not as the separate text, ntext
                // and xml types SQL Server uses.
                case "text": case "ntext": case "xml": return Of(0xE7, 0xFFFF);
                default: return Of(0xE7, n <= 0 || n > 4000 ? (n == 0 && p < 0 && name != "text" ? 8000 : 0xFFFF) : n * 2);
            }
        }

        /// <summary>Type of an expression column without declared type, from the values it holds.</summary>
        public static ColType Infer(List<object[]> rows, int i)
        {
            bool big = false, date = true, any = false, longText = false; object first = null;
            foreach (object[] r in rows)
            {
                object o = r[i];
                if (o == null || o is DBNull) continue;
                first ??= o; any = true;
                if (o is long l && (l > int.MaxValue || l < int.MinValue)) big = true;
                if (o is string s) { if (!Sql.IsDateText(s)) date = false; if (s.Length > 4000) longText = true; }
            }
            if (!any) return Of(0x26, 4);
            if (first is long) return Of(0x26, big ? 8 : 4);
            if (first is double) return Of(0x6D, 8);
            if (first is byte[]) return Of(0xA5, 0xFFFF);
            if (date) return Of(0x6F, 8);
            return Of(0xE7, longText ? 0xFFFF : 8000);
        }

        /// <summary>T-SQL type name as a parameter declaration or CAST would write it.</summary>
        public string Decl()
        {
            switch (Tds)
            {
                case 0x26: return Len == 8 ? "bigint" : Len == 2 ? "smallint" : Len == 1 ? "tinyint" : "int";
                case 0x68: return "bit";
                case 0x6A: return "decimal(" + Prec + "," + Scale + ")";
                case 0x6D: return "float";
                case 0x6F: return "datetime";
                case 0x24: return "uniqueidentifier";
                case 0xAD: return UserType == 0x50 ? "timestamp" : "binary";
                case 0xA5: return "varbinary";
                default: return "nvarchar";
            }
        }
    }

    /// <summary>Writes the tokens of one response; Flush cuts them into packets.</summary>
    sealed class TdsWriter
    {
        readonly MemoryStream ms = new MemoryStream();
        readonly BinaryWriter w;
        public TdsWriter() { w = new BinaryWriter(ms, Encoding.Unicode); }

        public void Byte(int b) => w.Write((byte)b);
        public void U16(int v) => w.Write((ushort)v);
        public void I32(int v) => w.Write(v);
        public void I64(long v) => w.Write(v);
        public void Bytes(byte[] b) => w.Write(b);
        public void BVarChar(string s) { s ??= ""; Byte(s.Length); Bytes(Encoding.Unicode.GetBytes(s)); }
        public void USVarChar(string s) { s ??= ""; U16(s.Length); Bytes(Encoding.Unicode.GetBytes(s)); }
        public byte[] ToArray() => ms.ToArray();

        public void EnvChange(int type, string nv, string ov)
        {
            Byte(0xE3); U16(3 + 2 * (nv.Length + ov.Length)); Byte(type); BVarChar(nv); BVarChar(ov);
        }

        public void EnvChangeBytes(int type, byte[] nv, byte[] ov)
        {
            Byte(0xE3); U16(3 + nv.Length + ov.Length); Byte(type);
            Byte(nv.Length); Bytes(nv); Byte(ov.Length); Bytes(ov);
        }

        public void Done(int token, int status, int curCmd, long count)
        {
            Byte(token); U16(status); U16(curCmd); I64(count);
        }

        public void Error(int number, string msg, int cls = 16)
        {
            byte[] m = Encoding.Unicode.GetBytes(msg), srv = Encoding.Unicode.GetBytes("SqlServer");
            Byte(0xAA); U16(4 + 1 + 1 + 2 + m.Length + 1 + srv.Length + 1 + 4);
            I32(number); Byte(1); Byte(cls); USVarChar(msg); BVarChar("SqlServer"); BVarChar(""); I32(1);
        }

        /// <summary>A NOT NULL int, bit, float or datetime column travels in the fixed-length type, as the client expects.</summary>
        static int Fixed(ColType t)
        {
            if ((t.Flags & 1) != 0) return 0;
            switch (t.Tds)
            {
                case 0x26: return t.Len == 1 ? 0x30 : t.Len == 2 ? 0x34 : t.Len == 4 ? 0x38 : 0x7F;
                case 0x68: return 0x32;
                case 0x6D: return 0x3E;
                case 0x6F: return 0x3D;
                default: return 0;
            }
        }

        public void TypeInfo(ColType t)
        {
            if (Fixed(t) != 0) { Byte(Fixed(t)); return; }
            Byte(t.Tds);
            switch (t.Tds)
            {
                case 0x26: case 0x68: case 0x6D: case 0x6F: case 0x24: Byte(t.Len); break;
                case 0x6A: Byte(17); Byte(t.Prec); Byte(t.Scale); break;
                case 0xA5: case 0xAD: U16(t.Len); break;
                default: U16(t.Len); Bytes(ColType.Collation); break;
            }
        }

        public void ColMetaData(List<(string name, ColType type)> cols)
        {
            Byte(0x81); U16(cols.Count);
            foreach (var c in cols)
            {
                I32(c.type.UserType);
                U16(c.type.Flags); // nullable 0x01, read/write 0x04, unknown 0x08, identity 0x10
                TypeInfo(c.type); BVarChar(c.name);
            }
        }

        /// <summary>One value in the layout of its type (null, fixed or PLP).</summary>
        public void Value(ColType t, object v)
        {
            bool isNull = v == null || v is DBNull, fx = Fixed(t) != 0;
            if (fx && isNull) { Bytes(new byte[t.Tds == 0x68 ? 1 : t.Len]); return; }
            switch (t.Tds)
            {
                case 0x26:
                    if (isNull) { Byte(0); return; }
                    long l = Sql.ToLong(v); if (!fx) Byte(t.Len);
                    if (t.Len == 8) I64(l); else if (t.Len == 4) I32((int)l); else if (t.Len == 2) U16((ushort)(short)l); else Byte((byte)l);
                    return;
                case 0x68: if (isNull) Byte(0); else { if (!fx) Byte(1); Byte(Sql.ToLong(v) != 0 ? 1 : 0); } return;
                case 0x6D: if (isNull) Byte(0); else { if (!fx) Byte(8); w.Write(Convert.ToDouble(v, CultureInfo.InvariantCulture)); } return;
                case 0x6A:
                    if (isNull) { Byte(0); return; }
                    decimal d = Math.Round(Sql.ToDecimal(v), t.Scale, MidpointRounding.AwayFromZero);
                    // The length byte is always 17, followed by a 16-byte magnitude, whatever the
                    // precision. SQL Server sends 5, 9, 13 or 17 bytes depending on precision.
                    Byte(17); Byte(d < 0 ? 0 : 1);
                    decimal scaled = Math.Abs(d) * (decimal)Math.Pow(10, t.Scale);
                    int[] bits = decimal.GetBits(decimal.Truncate(scaled));
                    I32(bits[0]); I32(bits[1]); I32(bits[2]); I32(0);
                    return;
                case 0x6F:
                    if (isNull) { Byte(0); return; }
                    DateTime dt = Sql.ToDate(v); TimeSpan tod = dt.TimeOfDay;
                    if (!fx) Byte(8); I32((dt.Date - new DateTime(1900, 1, 1)).Days); I32((int)Math.Round(tod.TotalMilliseconds * 0.3));
                    return;
                case 0x24:
                    if (isNull) { Byte(0); return; }
                    Byte(16); Bytes((v is byte[] gb && gb.Length == 16 ? new Guid(gb) : Guid.Parse(v.ToString())).ToByteArray());
                    return;
                case 0xA5: case 0xAD:
                    byte[] b = isNull ? null : v is byte[] bb ? bb : v is long lv ? Sql.TsBytes(lv) : Encoding.UTF8.GetBytes(v.ToString());
                    if (t.Tds == 0xAD && b != null && b.Length != t.Len) Array.Resize(ref b, t.Len);
                    Var(t, b);
                    return;
                default:
                    Var(t, isNull ? null : Encoding.Unicode.GetBytes(v is byte[] sb ? Encoding.UTF8.GetString(sb) : Sql.ToText(v)));
                    return;
            }
        }

        void Var(ColType t, byte[] b)
        {
            if (!t.Plp)
            {
                if (b == null) { U16(0xFFFF); return; }
                if (b.Length > t.Len) Array.Resize(ref b, t.Len);
                U16(b.Length); Bytes(b); return;
            }
            if (b == null) { I64(-1); return; }
            I64(b.Length);
            if (b.Length > 0) { I32(b.Length); Bytes(b); }
            I32(0);
        }

        /// <summary>Sends everything written so far as packets of the given type and size.</summary>
        public static void Send(NetworkStream s, byte type, byte[] data, int packetSize)
        {
            int chunk = packetSize - 8, off = 0; byte id = 1;
            do
            {
                int n = Math.Min(chunk, data.Length - off);
                bool last = off + n >= data.Length;
                byte[] p = new byte[n + 8];
                // Every packet carries SPID 55 whatever the session, where SQL Server writes the
                // id of the session it answers.
                p[0] = type; p[1] = (byte)(last ? 1 : 0); p[2] = (byte)((n + 8) >> 8); p[3] = (byte)(n + 8); p[4] = 0; p[5] = 55; p[6] = id++;
                Buffer.BlockCopy(data, off, p, 8, n);
                s.Write(p, 0, p.Length);
                off += n;
            } while (off < data.Length);
        }

        /// <summary>Reads one message (all packets up to end-of-message); null when the client has gone.</summary>
        public static byte[] Receive(NetworkStream s, out byte type, out byte status)
        {
            var ms = new MemoryStream(); byte[] h = new byte[8]; type = 0; status = 0; bool first = true;
            while (true)
            {
                if (!Fill(s, h, 8)) return null;
                if (first) { type = h[0]; status = h[1]; first = false; }
                int len = (h[2] << 8) | h[3];
                byte[] body = new byte[len - 8];
                if (!Fill(s, body, body.Length)) return null;
                ms.Write(body, 0, body.Length);
                if ((h[1] & 1) != 0) return ms.ToArray();
            }
        }

        static bool Fill(NetworkStream s, byte[] b, int n)
        {
            int off = 0;
            while (off < n) { int r = s.Read(b, off, n - off); if (r <= 0) return false; off += r; }
            return true;
        }
    }

    /// <summary>Reads the request payloads: login fields, ALL_HEADERS and typed RPC values.</summary>
    sealed class TdsReader
    {
        readonly byte[] b; public int Pos;
        public TdsReader(byte[] data, int pos = 0) { b = data; Pos = pos; }
        public bool End => Pos >= b.Length;
        public byte Byte() => b[Pos++];
        public int U16() { int v = BitConverter.ToUInt16(b, Pos); Pos += 2; return v; }
        public int I32() { int v = BitConverter.ToInt32(b, Pos); Pos += 4; return v; }
        public long I64() { long v = BitConverter.ToInt64(b, Pos); Pos += 8; return v; }
        public byte[] Bytes(int n) { byte[] r = new byte[n]; Buffer.BlockCopy(b, Pos, r, 0, n); Pos += n; return r; }
        public string Chars(int n) { string s = Encoding.Unicode.GetString(b, Pos, n * 2); Pos += n * 2; return s; }
        public string Rest() => Encoding.Unicode.GetString(b, Pos, b.Length - Pos);
        public void SkipAllHeaders() { if (b.Length - Pos >= 4) { int total = BitConverter.ToInt32(b, Pos); if (total >= 4 && total <= b.Length - Pos) Pos += total; } }

        /// <summary>A login7 field (offset, length in characters) at the given place of the fixed part.</summary>
        public string LoginField(int at) { int off = BitConverter.ToUInt16(b, at), len = BitConverter.ToUInt16(b, at + 2); return Encoding.Unicode.GetString(b, off, len * 2); }

        /// <summary>Reads a TYPE_INFO and the value after it; gives the value as .NET object and the type.</summary>
        public object TypedValue(out ColType type) { var raw = TypeInfo(out type); return Value(raw); }

        /// <summary>Reads a TYPE_INFO: the raw TDS type (with its max length and scale) and the type to answer with.</summary>
        public ColType TypeInfo(out ColType type)
        {
            byte t = Byte(); int max = 0; byte prec = 0, scale = 0;
            switch (t)
            {
                case 0x30: type = ColType.Of(0x26, 1); max = 1; break;
                case 0x32: type = ColType.Of(0x68, 1); max = 1; break;
                case 0x34: type = ColType.Of(0x26, 2); max = 2; break;
                case 0x38: type = ColType.Of(0x26, 4); max = 4; break;
                case 0x7F: type = ColType.Of(0x26, 8); max = 8; break;
                case 0x3B: type = ColType.Of(0x6D, 8); max = 4; break;
                case 0x3E: type = ColType.Of(0x6D, 8); max = 8; break;
                case 0x3D: type = ColType.Of(0x6F, 8); max = 8; break;
                case 0x3A: type = ColType.Of(0x6F, 8); max = 4; break;
                case 0x3C: type = ColType.Of(0x6A, 17, 19, 4); max = 8; break;
                case 0x7A: type = ColType.Of(0x6A, 17, 10, 4); max = 4; break;
                case 0x26: case 0x68: case 0x6D: case 0x6E: case 0x6F: case 0x24:
                    max = Byte(); type = t == 0x6E ? ColType.Of(0x6A, 17, 19, 4) : ColType.Of(t, t == 0x6F ? 8 : max); break;
                case 0x6A: case 0x6C: Byte(); prec = Byte(); scale = Byte(); type = ColType.Of(0x6A, 17, prec, scale); break;
                case 0x28: type = ColType.Of(0x6F, 8); break;
                case 0x29: case 0x2A: case 0x2B: scale = Byte(); type = ColType.Of(0x6F, 8); break;
                case 0xA5: case 0xAD: case 0xA7: case 0xAF: case 0xE7: case 0xEF:
                    {
                        max = U16(); bool text = t >= 0xA7 && t != 0xAD;
                        if (text) Bytes(5);
                        type = text ? ColType.Of(0xE7, max == 0xFFFF ? 0xFFFF : Math.Min(8000, t == 0xE7 || t == 0xEF ? max : max * 2)) : ColType.Of(0xA5, max);
                        break;
                    }
                case 0x22: case 0x23: case 0x63:
                    max = I32(); if (t != 0x22) Bytes(5);
                    type = t == 0x22 ? ColType.Of(0xA5, 0xFFFF) : ColType.Of(0xE7, 0xFFFF); break;
                // An xml parameter's schema part is skipped and the value is answered as
                // nvarchar(max), where SQL Server keeps it as xml.
                case 0xF1: if (Byte() != 0) { Chars(Byte()); Chars(Byte()); Chars(U16()); } type = ColType.Of(0xE7, 0xFFFF); break;
                default: throw new NotSupportedException("TDS type 0x" + t.ToString("X2") + " is not supported");
            }
            return ColType.Of(t, max, prec, scale);
        }

        /// <summary>Reads one value of the raw type TypeInfo gave (as an RPC parameter or a bulk-load row has it).</summary>
        public object Value(ColType raw, bool row = false)
        {
            byte t = raw.Tds; int max = raw.Len; byte scale = raw.Scale;
            switch (t)
            {
                case 0x30: return (long)Byte();
                case 0x32: return (long)Byte();
                case 0x34: return (long)(short)U16();
                case 0x38: return (long)I32();
                case 0x7F: return I64();
                case 0x3B: { float f = BitConverter.ToSingle(b, Pos); Pos += 4; return (double)f; }
                case 0x3E: { double d = BitConverter.ToDouble(b, Pos); Pos += 8; return d; }
                case 0x3D: return DateTimeValue(8);
                case 0x3A: return DateTimeValue(4);
                case 0x3C: return MoneyValue(8);
                case 0x7A: return MoneyValue(4);
                case 0x26: case 0x68: case 0x6D: case 0x6E: case 0x6F: case 0x24:
                    {
                        int len = Byte();
                        if (len == 0) return null;
                        switch (t)
                        {
                            case 0x26: return len == 1 ? Byte() : len == 2 ? (short)U16() : len == 4 ? I32() : I64();
                            case 0x68: return (long)Byte();
                            case 0x6D: if (len == 4) { float f = BitConverter.ToSingle(b, Pos); Pos += 4; return (double)f; } return BitConverter.ToDouble(Bytes(8), 0);
                            case 0x6E: return MoneyValue(len);
                            case 0x6F: return DateTimeValue(len);
                            default: return new Guid(Bytes(16));
                        }
                    }
                case 0x6A: case 0x6C:
                    {
                        int len = Byte();
                        if (len == 0) return null;
                        bool pos = Byte() == 1; byte[] m = Bytes(len - 1); Array.Resize(ref m, 16);
                        return new decimal(BitConverter.ToInt32(m, 0), BitConverter.ToInt32(m, 4), BitConverter.ToInt32(m, 8), !pos, scale);
                    }
                case 0x28: case 0x29: case 0x2A: case 0x2B:
                    {
                        int len = Byte();
                        if (len == 0) return null;
                        byte[] v = Bytes(len); int tl = t == 0x28 ? 0 : scale <= 2 ? 3 : scale <= 4 ? 4 : 5;
                        long ticks = 0; for (int i = tl - 1; i >= 0; i--) ticks = ticks * 256 + v[i];
                        for (int i = scale; i < 7; i++) ticks *= 10;
                        if (t == 0x29) return new DateTime(1900, 1, 1).AddTicks(ticks);
                        int days = v[tl] | (v[tl + 1] << 8) | (v[tl + 2] << 16);
                        return new DateTime(1, 1, 1).AddDays(days).AddTicks(ticks);
                    }
                case 0xA5: case 0xAD: case 0xA7: case 0xAF: case 0xE7: case 0xEF:
                    {
                        bool text = t >= 0xA7 && t != 0xAD;
                        byte[] v;
                        if (max == 0xFFFF) v = Plp();
                        else { int len = U16(); v = len == 0xFFFF ? null : Bytes(len); }
                        if (v == null || !text) return v;
                        return t == 0xE7 || t == 0xEF ? Encoding.Unicode.GetString(v) : Encoding.Latin1.GetString(v);
                    }
                case 0x22: case 0x23: case 0x63:
                    {
                        if (row) { int tp = Byte(); if (tp == 0) return null; Bytes(tp + 8); }
                        int len = I32(); if (len == -1) return null;
                        byte[] v = Bytes(len);
                        return t == 0x22 ? v : t == 0x63 ? Encoding.Unicode.GetString(v) : (object)Encoding.Latin1.GetString(v);
                    }
                default: { byte[] v = Plp(); return v == null ? null : Encoding.Unicode.GetString(v); }
            }
        }

        byte[] Plp()
        {
            long total = I64();
            if (total == -1) return null;
            var ms = new MemoryStream();
            while (true) { int n = I32(); if (n == 0) break; ms.Write(b, Pos, n); Pos += n; }
            return ms.ToArray();
        }

        DateTime DateTimeValue(int len)
        {
            if (len == 4) { int days = U16(), min = U16(); return new DateTime(1900, 1, 1).AddDays(days).AddMinutes(min); }
            int d = I32(); uint ticks = (uint)I32();
            return new DateTime(1900, 1, 1).AddDays(d).AddMilliseconds(Math.Round(ticks * 10 / 3.0));
        }

        decimal MoneyValue(int len)
        {
            long v = len == 4 ? I32() : ((long)I32() << 32) | (uint)I32();
            return v / 10000m;
        }
    }
}
