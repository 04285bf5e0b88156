/*
 * Reads typed column values from database rows, either by streaming a full SELECT through a data
 * reader or by stepping through primary-key rows fetched up front. The constructors pick the mode:
 * the where-clause constructors call CreateReader to open a command and reader, while the key-list
 * constructors run a key-only query into pkReaderList. Next advances either mode, and NextPKRead,
 * MoveToFirstRow, SetCurrentOverread and Count work only on the key list. Each getter resolves a
 * column name or DataColumn to a position and returns a default when the value is null; otherwise
 * it converts the raw value, with DisableEx(true) set around the read and reset afterwards.
 * PWriter hands out a DataRowWriter that is kept in step with the reader's current row and table.
 */
namespace Ch.QuaroRa
{
    using Ch.Norrolix.DBLayer;
    using Oracle.DataAccess.Client;
    using System;
    using System.Collections;
    using System.Collections.Generic;
    using System.Data;
    using System.IO;
    using System.Xml;

    /// <summary>
    /// The current row and table live in the base class. This class adds the fallback values,
    /// ownership of the command and connection when streaming, and the key-list cursor.
    /// </summary>
    public class DataRowReader : DataRowRWBase
    {
        /// <summary>
        /// Fallback for the DateTime getters that take no default. It stays default(DateTime) until
        /// SetDefault(DateTime) or the combined SetDefault changes it.
        /// </summary>
        private DateTime ddatetime;
        private short dint16 = -1;
        private int dint32 = -1;
        private long dint64 = -1L;
        private string dstring = null;
        private byte dbyte = 0;
        /// <summary>
        /// Fallback for GetBytes and GetBytesDecompressed when no default is passed. Every null
        /// read then returns this same array instance, which starts out empty.
        /// </summary>
        private byte[] dbytes = new byte[0];
        private char dchar = '\0';
        private double ddouble = -1.0;
        private decimal ddecimal = decimal.MinusOne;
        /// <summary>
        /// Fallback for GetBoolean when no default is passed; dbyte and dguid play the same role
        /// for GetByte and GetGuid.
        /// </summary>
        private bool dbool = false;
        private float dfloat = 0f;
        private Guid dGuid = Guid.Empty;
        private Guid dguid = Guid.Empty;
        private object dvalue = null;
        /// <summary>
        /// Command behind the streaming reader, and in key-list mode the most recent per-row
        /// select. Next disposes it once the streaming reader is exhausted.
        /// </summary>
        private IDbCommand cmd = null;
        /// <summary>
        /// Set only when CreateReader had to open a connection itself, so that Next closes that
        /// connection at the end. A connection that was already open is left to its owner.
        /// </summary>
        private bool doClose = false;
        /// <summary>
        /// Cached writer for PWriter. The PRow and PTable setters reset it to null, so the next
        /// PWriter access builds and synchronises a fresh one.
        /// </summary>
        private DataRowWriter drw = null;
        /// <summary>
        /// Key-only rows fetched by the key-list constructors. A non-null value means key-list
        /// mode, which Next and the key-list methods test for; Next sets it back to null once the
        /// list is exhausted.
        /// </summary>
        private List<DataRowReader> pkReaderList = null;
        private DataBaseHandler pkReaderHandler = null;
        /// <summary>
        /// Index of the next entry in pkReaderList. Next and NextPKRead advance it, MoveToFirstRow
        /// resets it, and SetCurrentOverread moves it back by one.
        /// </summary>
        private int pkReaderPos = 0;
        private string pkReaderParams = "";
        /// <summary>
        /// Key column names, in the order Next adds their parameters.
        /// </summary>
        private List<string> pkReaderPks = null;

        public DataRowReader() { }

        public DataRowReader(bool pThrowExeptionOnError) : base(pThrowExeptionOnError) { }

        public DataRowReader(DataRow pRow) : base(pRow) { }

        /// <summary>
        /// Key-list mode with caller-chosen key columns. It loads only the key values of every
        /// matching row, so Next later fetches each full row by its key. pWhereClause is appended
        /// unchanged after the table name, so it must carry its own WHERE keyword, for example
        /// "where STATUS = 1".
        /// </summary>
        public DataRowReader(string pTableName, DataBaseHandler pHandler, List<string> pPrimaryKeys, string pWhereClause = "")
        {
            PTable = DataBaseFactory.GetSchema(pHandler, pTableName);
            this.pkReaderPos = 0;
            this.pkReaderParams = "";
            this.pkReaderPks = new List<string>();
            string str = "";
            foreach (string str2 in pPrimaryKeys)
            {
                this.pkReaderPks.Add(str2);
                // Joins the conditions with " and "; the trailing joiner is stripped below.
                this.pkReaderParams = this.pkReaderParams + str2 + "=@" + str2 + " and ";
                str = str + str2 + ",";
            }
            str = str.TrimEnd(new char[] { ',' });
            // Strips the final " and " one character class at a time. For keys ID and NR, "ID=@ID
            // and NR=@NR and " loses a space, d, n, a and a space in turn, leaving "ID=@ID and
            // NR=@NR".
            this.pkReaderParams = this.pkReaderParams.TrimEnd(new char[] { ' ' }).TrimEnd(new char[] { 'd' }).TrimEnd(new char[] { 'n' }).TrimEnd(new char[] { 'a' }).TrimEnd(new char[] { ' ' });
            this.pkReaderHandler = pHandler;
            // Selects only the key columns, for example "Select ID,NR from T where ...".
            IDbCommand pCommand = DataBaseFactory.GetCommand(pHandler, "Select " + str + " from " + pTableName + " " + pWhereClause);
            this.pkReaderList = DataBaseFactory.GetResults(pHandler, pCommand);
            // With at least one row, PTable becomes the result table, which holds only the key
            // columns. That table is renamed to pTableName so that Next can build its select from
            // PTable.TableName. With no rows, the schema from GetSchema stays in place.
            if (this.pkReaderList.Count > 0)
            {
                this.pkReaderList[0].PRow.Table.TableName = pTableName;
                PTable = this.pkReaderList[0].PRow.Table;
            }
        }

        /// <summary>
        /// Key-list mode with the key columns taken from DataBaseFactory.GetPks instead of passed
        /// in. Here the conditions are joined with commas rather than " and ", and pkReaderPos
        /// keeps its initial value of zero.
        /// </summary>
        public DataRowReader(string pTableName, DataBaseHandler pHandler, bool pSinglePKReader, string pWhereClause = "")
        {
            PTable = DataBaseFactory.GetSchema(pHandler, pTableName);
            this.pkReaderParams = "";
            this.pkReaderPks = new List<string>();
            string str = "";
            foreach (string str2 in DataBaseFactory.GetPks(pHandler, pTableName))
            {
                this.pkReaderPks.Add(str2);
                this.pkReaderParams = this.pkReaderParams + str2 + "=@" + str2 + ",";
                str = str + str2 + ",";
            }
            str = str.TrimEnd(new char[] { ',' });
            this.pkReaderParams = this.pkReaderParams.TrimEnd(new char[] { ',' });
            IDbCommand pCommand = DataBaseFactory.GetCommand(pHandler, "Select " + str + " from " + pTableName + " " + pWhereClause);
            this.pkReaderList = DataBaseFactory.GetResults(pHandler, pCommand);
        }

        /// <summary>
        /// Streaming mode: loads the column schema for pTableName, then CreateReader selects
        /// exactly those columns.
        /// </summary>
        public DataRowReader(string pTableName, DataBaseHandler pHandler, string pWhereClause)
        {
            PTable = DataBaseFactory.GetSchema(pHandler, pTableName);
            this.CreateReader(pHandler, pWhereClause);
        }

        /// <summary>
        /// Streaming mode with a caller-supplied schema. Its TableName and columns define the
        /// select, so they must match the database table.
        /// </summary>
        public DataRowReader(DataTable pSchema, DataBaseHandler pHandler, string pWhereClause)
        {
            PTable = pSchema;
            this.CreateReader(pHandler, pWhereClause);
        }

        public DataRowReader(DataRow pRow, bool pThrowExeptionOnError) : base(pRow, pThrowExeptionOnError) { }

        /// <summary>
        /// Builds and runs the streaming SELECT from PTable and stores the reader in base.reader;
        /// Next then reads from it and cleans up at the end.
        /// </summary>
        private void CreateReader(DataBaseHandler pHandler, string pWhereClause)
        {
            int num = 0;
            // On Oracle, counts the columns whose MaxLength exceeds 0x186a0 (100000); the log
            // message below treats these as Long/CLob columns.
            if (pHandler.PIsOracle)
            {
                foreach (DataColumn column in new ArrayList(PTable.Columns))
                {
                    if (column.MaxLength > 0x186a0)
                    {
                        num++;
                    }
                }
            }
            // More than one such column only logs an error-priority warning that several Long/CLob
            // fields can cause problems; the reader is still built.
            if (num > 1)
            {
                string message = "Achtung!! Bitte überprüfen ob alle Long/Clob/LLob/Varchar(4000) Felder korrekt gefüllt sind. Wenn mehrere Felder vom Typ Long/CLob/LLob vorkommen, kann es zu Problemen führen! ";
                LoggerIG.Error(this, message, LoggerIG.Priority.ERROR);
            }
            string pCommandString = "SELECT ";
            num = 0;
            // Lists every schema column explicitly. For example, columns A and B of table T with
            // the clause "where A > 0" give "SELECT A,B FROM T where A > 0".
            foreach (DataColumn column2 in new ArrayList(PTable.Columns))
            {
                pCommandString = pCommandString + column2.ColumnName + ",";
            }
            pCommandString = pCommandString.TrimEnd(new char[] { ',' });
            pCommandString = pCommandString + string.Format(" FROM {0} {1}", PTable.TableName, pWhereClause);
            this.cmd = DataBaseFactory.GetCommand(pHandler, pCommandString);
            DataBaseFactory.TranslateCommand(pHandler, this.cmd);
            // An already open handler connection is shared and doClose stays false, so Next will
            // not close it.
            if (pHandler.PConnection.State == ConnectionState.Open)
            {
                this.cmd.Connection = pHandler.PConnection;
            }
            else
            {
                // Otherwise the connection-string timeout is raised to 0x2328 (9000) only while
                // the connection is created and opened, then restored. doClose marks that
                // connection as owned by this reader.
                int pTimeout = pHandler.PConnectionStringHandler.PTimeout;
                pHandler.PConnectionStringHandler.PTimeout = 0x2328;
                this.cmd.Connection = DataBaseFactory.GetConnection(pHandler);
                pHandler.Open();
                pHandler.PConnectionStringHandler.PTimeout = pTimeout;
                this.doClose = true;
            }
            base.reader = DataBaseFactory.GetReader(pHandler, this.cmd);
            if (pHandler.PIsOracle)
            {
                OracleDataReader reader = (OracleDataReader)base.reader;
                // Sizes Oracle's fetch buffer to about 2000 rows, capped at 20,000,000. A RowSize
                // of 500 gives 1,000,000; a RowSize of 20,000 would give 40,000,000 and is capped.
                reader.FetchSize = Math.Min(20000000L, 0x7d0L * reader.RowSize);
            }
        }

        /// <summary>
        /// The row and table setters defer to the base class and discard the cached writer, so
        /// PWriter never hands out a writer bound to an old row or table.
        /// </summary>
        public DataRow PRow
        {
            get { return base.PRow; }
            set
            {
                base.PRow = value;
                this.drw = null;
            }
        }

        public DataTable PTable
        {
            get { return base.PTable; }
            set
            {
                base.PTable = value;
                this.drw = null;
            }
        }

        /// <summary>
        /// Creates the writer lazily and reconciles it with the reader in both directions on every
        /// access. A row or table already on the writer wins over the reader's when they differ;
        /// otherwise the reader's row or table is copied onto the writer.
        /// </summary>
        public DataRowWriter PWriter
        {
            get
            {
                if (this.drw == null)
                {
                    this.drw = new DataRowWriter();
                }
                if ((this.drw.PRow != null) && ((this.PRow == null) || (this.drw.PRow != this.PRow)))
                {
                    // Writes base.PRow directly, because the local setter would null drw and
                    // discard the writer about to be returned.
                    base.PRow = this.drw.PRow;
                }
                if ((this.drw.PRow == null) && (this.PRow != null))
                {
                    this.drw.PRow = this.PRow;
                }
                // Tables are compared by reference, so an equal but separate DataTable still
                // counts as different and replaces the reader's table.
                if ((this.drw.PTable != null) && ((this.PTable == null) || !ReferenceEquals(this.drw.PTable, this.PTable)))
                {
                    base.PTable = this.drw.PTable;
                }
                if ((this.drw.PTable == null) && (this.PTable != null))
                {
                    this.drw.PTable = this.PTable;
                }
                return this.drw;
            }
        }

        /// <summary>
        /// Each overload only stores a fallback. The fallback takes effect in the getters that read
        /// the matching field instead of an explicit default argument.
        /// </summary>
        public void SetDefault(short int16)
        {
            this.dint16 = int16;
        }

        public void SetDefault(int int32)
        {
            this.dint32 = int32;
        }

        public void SetDefault(long int64)
        {
            this.dint64 = int64;
        }

        public void SetDefault(string s)
        {
            this.dstring = s;
        }

        public void SetDefault(byte b)
        {
            this.dbyte = b;
        }

        public void SetDefault(char c)
        {
            this.dchar = c;
        }

        public void SetDefault(double doub)
        {
            this.ddouble = doub;
        }

        public void SetDefault(decimal dec)
        {
            this.ddecimal = dec;
        }

        public void SetDefault(bool boolean)
        {
            this.dbool = boolean;
        }

        public void SetDefault(float f)
        {
            this.dfloat = f;
        }

        public void SetDefault(DateTime dt)
        {
            this.ddatetime = dt;
        }

        public void SetDefault(Guid guid)
        {
            this.dguid = guid;
        }

        public void SetDefaultObject(object value)
        {
            this.dvalue = value;
        }

        /// <summary>
        /// Sets every fallback in one call, overwriting any value from an earlier single
        /// SetDefault.
        /// </summary>
        public void SetDefault(short int16, int int32, long int64, string s, byte b, char c, double doub, decimal dec, bool boolean, float f, DateTime dt, Guid guid, object value)
        {
            this.dint16 = int16;
            this.dint32 = int32;
            this.dint64 = int64;
            this.dstring = s;
            this.dbyte = b;
            this.dchar = c;
            this.ddouble = doub;
            this.ddecimal = dec;
            this.dbool = boolean;
            this.dfloat = f;
            this.ddatetime = dt;
            this.dguid = guid;
            this.dvalue = value;
        }

        /// <summary>
        /// The name and DataColumn overloads resolve a position with base.GetPos and forward to the
        /// position overload; overloads without a default pass dbool. The same forwarding shape
        /// repeats for every getter below.
        /// </summary>
        public bool GetBoolean(DataColumn pColumn)
        {
            return this.GetBoolean(base.GetPos(pColumn.ColumnName));
        }

        public bool GetBoolean(string pColName)
        {
            return this.GetBoolean(base.GetPos(pColName));
        }

        public bool GetBoolean(int pPos)
        {
            return this.GetBoolean(pPos, this.dbool);
        }

        public bool GetBoolean(DataColumn pColumn, bool pDefault)
        {
            return this.GetBoolean(base.GetPos(pColumn.ColumnName), pDefault);
        }

        public bool GetBoolean(string pColName, bool pDefault)
        {
            return this.GetBoolean(base.GetPos(pColName), pDefault);
        }

        /// <summary>
        /// DisableEx(true) is set before the null check and reset in finally, so it is restored
        /// both on the early default return and when conversion throws. A non-null value is turned
        /// into text and judged by ConfigurationBase.IsTrueValue rather than cast.
        /// </summary>
        public bool GetBoolean(int pPos, bool pDefault)
        {
            bool flag;
            try
            {
                base.DisableEx(true);
                if (this.IsNull(pPos))
                {
                    return pDefault;
                }
                flag = ConfigurationBase.IsTrueValue(Convert.ToString(this.GetValueInternal(pPos)));
            }
            finally
            {
                base.DisableEx(false);
            }
            return flag;
        }

        public byte GetByte(DataColumn pColumn)
        {
            return this.GetByte(base.GetPos(pColumn.ColumnName));
        }

        public byte GetByte(string pColName)
        {
            return this.GetByte(base.GetPos(pColName));
        }

        public byte GetByte(int pPos)
        {
            return this.GetByte(pPos, this.dbyte);
        }

        public byte GetByte(DataColumn pColumn, byte pDefault)
        {
            return this.GetByte(base.GetPos(pColumn.ColumnName), pDefault);
        }

        public byte GetByte(string pColName, byte pDefault)
        {
            return this.GetByte(base.GetPos(pColName), pDefault);
        }

        public byte GetByte(int pPos, byte pDefault)
        {
            byte num;
            try
            {
                base.DisableEx(true);
                if (this.IsNull(pPos))
                {
                    return pDefault;
                }
                // Convert.ToByte throws OverflowException for numbers outside 0 to 255, such as
                // 300, after the finally block has reset DisableEx.
                num = Convert.ToByte(this.GetValueInternal(pPos));
            }
            finally
            {
                base.DisableEx(false);
            }
            return num;
        }

        public byte[] GetBytes(DataColumn pColumn)
        {
            return this.GetBytes(base.GetPos(pColumn.ColumnName));
        }

        public byte[] GetBytes(string pColName)
        {
            return this.GetBytes(base.GetPos(pColName));
        }

        public byte[] GetBytes(int pPos)
        {
            return this.GetBytes(pPos, this.dbytes);
        }

        public byte[] GetBytes(DataColumn pColumn, byte[] pDefault)
        {
            return this.GetBytes(base.GetPos(pColumn.ColumnName), pDefault);
        }

        public byte[] GetBytes(string pColName, byte[] pDefault)
        {
            return this.GetBytes(base.GetPos(pColName), pDefault);
        }

        public byte[] GetBytes(int pPos, byte[] pDefault)
        {
            byte[] buffer;
            try
            {
                base.DisableEx(true);
                if (this.IsNull(pPos))
                {
                    return pDefault;
                }
                // Casts rather than converts, so a value that is not a byte array throws
                // InvalidCastException.
                buffer = (byte[])this.GetValueInternal(pPos);
            }
            finally
            {
                base.DisableEx(false);
            }
            return buffer;
        }

        public byte[] GetBytesDecompressed(DataColumn pColumn)
        {
            return this.GetBytesDecompressed(base.GetPos(pColumn.ColumnName));
        }

        public byte[] GetBytesDecompressed(string pColName)
        {
            return this.GetBytesDecompressed(base.GetPos(pColName));
        }

        public byte[] GetBytesDecompressed(int pPos)
        {
            return this.GetBytesDecompressed(pPos, this.dbytes);
        }

        public byte[] GetBytesDecompressed(DataColumn pColumn, byte[] pDefault)
        {
            return this.GetBytesDecompressed(base.GetPos(pColumn.ColumnName), pDefault);
        }

        public byte[] GetBytesDecompressed(string pColName, byte[] pDefault)
        {
            return this.GetBytesDecompressed(base.GetPos(pColName), pDefault);
        }

        public byte[] GetBytesDecompressed(int pPos, byte[] pDefault)
        {
            byte[] buffer;
            try
            {
                base.DisableEx(true);
                if (this.IsNull(pPos))
                {
                    return pDefault;
                }
                // The stored bytes are passed to StringHandler.DecompressToBytes; a null column
                // returns the default without decompressing.
                buffer = StringHandler.DecompressToBytes((byte[])this.GetValueInternal(pPos));
            }
            finally
            {
                base.DisableEx(false);
            }
            return buffer;
        }

        public byte[] GetRowID(DataColumn pColumn, DataBaseHandler pHandler)
        {
            return this.GetRowID(base.GetPos(pColumn.ColumnName), pHandler);
        }

        public byte[] GetRowID(string pColName, DataBaseHandler pHandler)
        {
            return this.GetRowID(base.GetPos(pColName), pHandler);
        }

        /// <summary>
        /// Returns a new empty array for a null value and takes no default. Oracle values are read
        /// as text and turned into bytes by StringHandler.GetBytes; MSSql and every other database
        /// type cast the raw value to byte[].
        /// </summary>
        public byte[] GetRowID(int pPos, DataBaseHandler pHandler)
        {
            byte[] bytes;
            try
            {
                base.DisableEx(true);
                if (this.IsNull(pPos))
                {
                    return new byte[0];
                }
                switch (pHandler.PDataBaseType)
                {
                    case ConnectionStringHandler.DataBaseType.Oracle:
                        bytes = StringHandler.GetBytes(this.GetString(pPos, null));
                        break;

                    case ConnectionStringHandler.DataBaseType.MSSql:
                        bytes = (byte[])this.GetValueInternal(pPos);
                        break;

                    default:
                        bytes = (byte[])this.GetValueInternal(pPos);
                        break;
                }
            }
            finally
            {
                base.DisableEx(false);
            }
            return bytes;
        }

        /// <summary>
        /// The default comes from the optional argument, which is '\0' unless given.
        /// </summary>
        public char GetChar(DataColumn pColumn, char pDefault = '\0')
        {
            return this.GetChar(base.GetPos(pColumn.ColumnName), pDefault);
        }

        public char GetChar(string pColName, char pDefault = '\0')
        {
            return this.GetChar(base.GetPos(pColName), pDefault);
        }

        public char GetChar(int pPos, char pDefault = '\0')
        {
            char ch;
            try
            {
                base.DisableEx(true);
                if (this.IsNull(pPos))
                {
                    return pDefault;
                }
                // A string value must hold exactly one character for Convert.ToChar, otherwise it
                // throws FormatException.
                ch = Convert.ToChar(this.GetValueInternal(pPos));
            }
            finally
            {
                base.DisableEx(false);
            }
            return ch;
        }

        /// <summary>
        /// The DateTime wrappers go through the object-returning GetDateTime and convert its
        /// result. Overloads without a default reach ddatetime via GetDateTime(int).
        /// </summary>
        public DateTime GetDateTimeValue(DataColumn pColumn)
        {
            return Convert.ToDateTime(this.GetDateTime(pColumn.ColumnName));
        }

        public DateTime GetDateTimeValue(string pColName)
        {
            return Convert.ToDateTime(this.GetDateTime(pColName));
        }

        public DateTime GetDateTimeValue(int pPos)
        {
            return Convert.ToDateTime(this.GetDateTime(pPos, this.ddatetime));
        }

        public DateTime GetDateTimeValue(DataColumn pColumn, DateTime pDefault)
        {
            return Convert.ToDateTime(this.GetDateTime(pColumn.ColumnName, pDefault));
        }

        public DateTime GetDateTimeValue(string pColName, DateTime pDefault)
        {
            return Convert.ToDateTime(this.GetDateTime(pColName, pDefault));
        }

        public DateTime GetDateTimeValue(int pPos, DateTime pDefault)
        {
            return Convert.ToDateTime(this.GetDateTime(pPos, pDefault));
        }

        public object GetDateTime(DataColumn pColumn)
        {
            return this.GetDateTime(base.GetPos(pColumn.ColumnName));
        }

        public object GetDateTime(string pColName)
        {
            return this.GetDateTime(base.GetPos(pColName));
        }

        public object GetDateTime(int pPos)
        {
            return this.GetDateTime(pPos, this.ddatetime);
        }

        public object GetDateTime(DataColumn pColumn, object pDefault)
        {
            return this.GetDateTime(base.GetPos(pColumn.ColumnName), pDefault);
        }

        public object GetDateTime(string pColName, object pDefault)
        {
            return this.GetDateTime(base.GetPos(pColName), pDefault);
        }

        /// <summary>
        /// Returns object so that a caller-supplied default, including null, passes through
        /// unconverted; non-null values are converted with Convert.ToDateTime.
        /// </summary>
        public object GetDateTime(int pPos, object pDefault)
        {
            try
            {
                base.DisableEx(true);
                if (this.IsNull(pPos))
                {
                    return pDefault;
                }
                return Convert.ToDateTime(this.GetValueInternal(pPos));
            }
            finally
            {
                base.DisableEx(false);
            }
        }

        public string GetDateTimeString(DataColumn pColumn, string pFormat = "")
        {
            return this.GetDateTimeString(pColumn.ColumnName, pFormat);
        }

        public string GetDateTimeString(string pColName, string pFormat = "")
        {
            return this.GetDateTimeString(pColName, this.ddatetime, pFormat);
        }

        public string GetDateTimeString(int pPos, string pFormat = "")
        {
            return this.GetDateTimeString(pPos, this.ddatetime, pFormat);
        }

        public string GetDateTimeString(DataColumn pColumn, DateTime pDefault, string pFormat = "")
        {
            return this.GetDateTimeString(pColumn.ColumnName, pDefault, pFormat);
        }

        public string GetDateTimeString(string pColName, DateTime pDefault, string pFormat = "")
        {
            return this.GetDateTimeString(base.GetPos(pColName), pDefault, pFormat);
        }

        /// <summary>
        /// An empty format falls back to day.month.year with dots (dd.MM.yyyy). Only a null from
        /// GetDateTime yields the empty string.
        /// </summary>
        public string GetDateTimeString(int pPos, DateTime pDefault, string pFormat = "")
        {
            object dateTime = this.GetDateTime(pPos, pDefault);
            if (dateTime != null)
            {
                if (StringHandler.NotIsFilled(pFormat))
                {
                    pFormat = "dd.MM.yyyy";
                }
                return ((DateTime)dateTime).ToString(pFormat);
            }
            return "";
        }

        /// <summary>
        /// Numeric getters take their default from an optional argument: -1 for the integer types,
        /// decimal and double, and 0 for float. They convert through Convert or IGConvert.
        /// </summary>
        public decimal GetDecimal(DataColumn pColumn, decimal pDefault = -1M)
        {
            return this.GetDecimal(base.GetPos(pColumn.ColumnName), pDefault);
        }

        public decimal GetDecimal(string pColName, decimal pDefault = -1M)
        {
            return this.GetDecimal(base.GetPos(pColName), pDefault);
        }

        public decimal GetDecimal(int pPos, decimal pDefault = -1M)
        {
            decimal num;
            try
            {
                base.DisableEx(true);
                if (this.IsNull(pPos))
                {
                    return pDefault;
                }
                num = IGConvert.ToDecimal(this.GetValueInternal(pPos));
            }
            finally
            {
                base.DisableEx(false);
            }
            return num;
        }

        public double GetDouble(DataColumn pColumn, double pDefault = -1.0)
        {
            return this.GetDouble(base.GetPos(pColumn.ColumnName), pDefault);
        }

        public double GetDouble(string pColName, double pDefault = -1.0)
        {
            return this.GetDouble(base.GetPos(pColName), pDefault);
        }

        public double GetDouble(int pPos, double pDefault = -1.0)
        {
            double num;
            try
            {
                base.DisableEx(true);
                if (this.IsNull(pPos))
                {
                    return pDefault;
                }
                num = IGConvert.ToDouble(this.GetValueInternal(pPos));
            }
            finally
            {
                base.DisableEx(false);
            }
            return num;
        }

        public float GetFloat(DataColumn pColumn, float pDefault = 0f)
        {
            return this.GetFloat(base.GetPos(pColumn.ColumnName), pDefault);
        }

        public float GetFloat(string pColName, float pDefault = 0f)
        {
            return this.GetFloat(base.GetPos(pColName), pDefault);
        }

        public float GetFloat(int pPos, float pDefault = 0f)
        {
            float num;
            try
            {
                base.DisableEx(true);
                if (this.IsNull(pPos))
                {
                    return pDefault;
                }
                num = IGConvert.ToFloat(this.GetValueInternal(pPos));
            }
            finally
            {
                base.DisableEx(false);
            }
            return num;
        }

        public Guid GetGuid(DataColumn pColumn)
        {
            return this.GetGuid(base.GetPos(pColumn.ColumnName));
        }

        public Guid GetGuid(string pColName)
        {
            return this.GetGuid(base.GetPos(pColName));
        }

        public Guid GetGuid(int pPos)
        {
            return this.GetGuid(pPos, this.dguid);
        }

        public Guid GetGuid(DataColumn pColumn, Guid pDefault)
        {
            return this.GetGuid(base.GetPos(pColumn.ColumnName), pDefault);
        }

        public Guid GetGuid(string pColName, Guid pDefault)
        {
            return this.GetGuid(base.GetPos(pColName), pDefault);
        }

        /// <summary>
        /// Reads the value as text through GetString and parses it with the Guid string
        /// constructor, so malformed text throws FormatException.
        /// </summary>
        public Guid GetGuid(int pPos, Guid pDefault)
        {
            Guid guid2;
            try
            {
                base.DisableEx(true);
                if (this.IsNull(pPos))
                {
                    return pDefault;
                }
                guid2 = new Guid(this.GetString(pPos));
            }
            finally
            {
                base.DisableEx(false);
            }
            return guid2;
        }

        public short GetInt16(DataColumn pColumn, short pDefault = -1)
        {
            return this.GetInt16(base.GetPos(pColumn.ColumnName), pDefault);
        }

        public short GetInt16(string pColName, short pDefault = -1)
        {
            return this.GetInt16(base.GetPos(pColName), pDefault);
        }

        public short GetInt16(int pPos, short pDefault = -1)
        {
            short num;
            try
            {
                base.DisableEx(true);
                if (this.IsNull(pPos))
                {
                    return pDefault;
                }
                // Convert.ToInt16 throws OverflowException outside -32768 to 32767 and rounds
                // fractional values to the nearest even number, so 2.5 gives 2.
                num = Convert.ToInt16(this.GetValueInternal(pPos));
            }
            finally
            {
                base.DisableEx(false);
            }
            return num;
        }

        public int GetInt32(DataColumn pColumn, int pDefault = -1)
        {
            return this.GetInt32(base.GetPos(pColumn.ColumnName), pDefault);
        }

        public int GetInt32(string pColName, int pDefault = -1)
        {
            return this.GetInt32(base.GetPos(pColName), pDefault);
        }

        public int GetInt32(int pPos, int pDefault = -1)
        {
            int num;
            try
            {
                base.DisableEx(true);
                if (this.IsNull(pPos))
                {
                    return pDefault;
                }
                num = Convert.ToInt32(this.GetValueInternal(pPos));
            }
            finally
            {
                base.DisableEx(false);
            }
            return num;
        }

        public long GetInt64(DataColumn pColumn, long pDefault = -1L)
        {
            return this.GetInt64(base.GetPos(pColumn.ColumnName), pDefault);
        }

        public long GetInt64(string pColName, long pDefault = -1L)
        {
            return this.GetInt64(base.GetPos(pColName), pDefault);
        }

        public long GetInt64(int pPos, long pDefault = -1L)
        {
            long num;
            try
            {
                base.DisableEx(true);
                if (this.IsNull(pPos))
                {
                    return pDefault;
                }
                num = Convert.ToInt64(this.GetValueInternal(pPos));
            }
            finally
            {
                base.DisableEx(false);
            }
            return num;
        }

        public string GetString(DataColumn pColumn, string pDefault = null)
        {
            return this.GetString(base.GetPos(pColumn.ColumnName), pDefault);
        }

        public string GetString(string pColName, string pDefault = null)
        {
            return this.GetString(base.GetPos(pColName), pDefault);
        }

        public string GetString(int pPos, string pDefault = null)
        {
            string str;
            try
            {
                base.DisableEx(true);
                if (this.IsNull(pPos))
                {
                    return pDefault;
                }
                // Convert.ToString uses the current culture, so numbers and dates come out in that
                // culture's format.
                str = Convert.ToString(this.GetValueInternal(pPos));
            }
            finally
            {
                base.DisableEx(false);
            }
            return str;
        }

        public string GetStringDecompressed(DataColumn pColumn, string pDefault = null)
        {
            return this.GetStringDecompressed(base.GetPos(pColumn.ColumnName), pDefault);
        }

        public string GetStringDecompressed(string pColName, string pDefault = null)
        {
            return this.GetStringDecompressed(base.GetPos(pColName), pDefault);
        }

        public string GetStringDecompressed(int pPos, string pDefault = null)
        {
            string str;
            try
            {
                base.DisableEx(true);
                if (this.IsNull(pPos))
                {
                    return pDefault;
                }
                // Decompression works on the text form of the value, via
                // StringHandler.DecompressToString.
                str = StringHandler.DecompressToString(Convert.ToString(this.GetValueInternal(pPos)));
            }
            finally
            {
                base.DisableEx(false);
            }
            return str;
        }

        public List<string> GetList(DataColumn pColumn)
        {
            return this.GetList(base.GetPos(pColumn.ColumnName));
        }

        public List<string> GetList(string pColName)
        {
            return this.GetList(base.GetPos(pColName));
        }

        public List<string> GetList(int pPos)
        {
            // Creates a new empty list per call, so a caller can change the result without
            // affecting later reads.
            return this.GetList(pPos, new List<string>());
        }

        public List<string> GetList(DataColumn pColumn, List<string> pDefault)
        {
            return this.GetList(base.GetPos(pColumn.ColumnName), pDefault);
        }

        public List<string> GetList(string pColName, List<string> pDefault)
        {
            return this.GetList(base.GetPos(pColName), pDefault);
        }

        /// <summary>
        /// Null returns the default. Otherwise each item from
        /// StringHandler.StringToArrayList(input, ',') has #%#%#%# replaced by a comma, so an item
        /// "b#%#%#%#c" becomes "b,c". A value that StringHandler.IsFilled rejects yields an empty
        /// list, not the default.
        /// </summary>
        public List<string> GetList(int pPos, List<string> pDefault)
        {
            List<string> list2;
            try
            {
                base.DisableEx(true);
                if (this.IsNull(pPos))
                {
                    return pDefault;
                }
                string input = Convert.ToString(this.GetValueInternal(pPos));
                List<string> list = new List<string>();
                if (StringHandler.IsFilled(input))
                {
                    foreach (string str2 in StringHandler.StringToArrayList(input, ','))
                    {
                        string item = str2.Replace("#%#%#%#", ",");
                        list.Add(item);
                    }
                }
                list2 = list;
            }
            finally
            {
                base.DisableEx(false);
            }
            return list2;
        }

        public DataSet GetDataSet(DataColumn pColumn, string pDefault)
        {
            return this.GetDataSet(base.GetPos(pColumn.ColumnName), pDefault);
        }

        public DataSet GetDataSet(string pColName, string pDefault)
        {
            return this.GetDataSet(base.GetPos(pColName), pDefault);
        }

        /// <summary>
        /// Parses the column's text as DataSet XML. A null column uses pDefault as the text, and
        /// text that StringHandler.IsFilled rejects yields an empty DataSet.
        /// </summary>
        public DataSet GetDataSet(int pPos, string pDefault)
        {
            DataSet set = new DataSet();
            string s = this.GetString(pPos, pDefault);
            if (StringHandler.IsFilled(s))
            {
                // DTD processing is ignored and no XmlResolver is set, so external entities and
                // DTDs are not resolved while ReadXml runs.
                using (StringReader reader = new StringReader(s))
                using (XmlReader xmlReader = XmlReader.Create(reader, new XmlReaderSettings { DtdProcessing = DtdProcessing.Ignore, XmlResolver = null }))
                {
                    set.ReadXml(xmlReader);
                }
            }
            return set;
        }

        public object GetValue(DataColumn pColumn, object pDefault = null)
        {
            return this.GetValue(base.GetPos(pColumn.ColumnName), pDefault);
        }

        public object GetValue(string pColName, object pDefault = null)
        {
            return this.GetValue(base.GetPos(pColName), pDefault);
        }

        /// <summary>
        /// Returns the raw provider value with no conversion; only a value that IsNull reports as
        /// null is replaced by the default.
        /// </summary>
        public object GetValue(int pPos, object pDefault = null)
        {
            object valueInternal;
            try
            {
                base.DisableEx(true);
                if (this.IsNull(pPos))
                {
                    return pDefault;
                }
                valueInternal = this.GetValueInternal(pPos);
            }
            finally
            {
                base.DisableEx(false);
            }
            return valueInternal;
        }

        /// <summary>
        /// Steps through the pre-fetched key rows without querying, so the current row holds only
        /// the key columns.
        /// </summary>
        public bool NextPKRead()
        {
            if (this.pkReaderList == null)
            {
                throw new Exception("Function not available. (Only SinglePKReader)");
            }
            if (this.pkReaderList.Count <= this.pkReaderPos)
            {
                return false;
            }
            DataRowReader reader = this.pkReaderList[this.pkReaderPos];
            // PTable is captured before PRow is set and reassigned afterwards, so it ends as it
            // was whatever the row assignment does to the table. Both setters also drop the cached
            // writer.
            DataTable pTable = this.PTable;
            this.PRow = reader.PRow;
            this.PTable = pTable;
            this.pkReaderPos++;
            return true;
        }

        /// <summary>
        /// Drops the current row from the key list, matched by reference, and moves the cursor back
        /// by one so that the next read does not skip the entry sliding into the freed slot. After
        /// reading index 2 the cursor is 3; removing index 2 and decrementing to 2 makes the former
        /// index 3 the next entry.
        /// </summary>
        public void SetCurrentOverread()
        {
            if (this.pkReaderList == null)
            {
                throw new Exception("Function not available. (Only SinglePKReader)");
            }
            foreach (DataRowReader reader in new List<DataRowReader>(this.pkReaderList))
            {
                if (ReferenceEquals(reader.PRow, this.PRow))
                {
                    this.pkReaderList.Remove(reader);
                    break;
                }
            }
            this.pkReaderPos--;
        }

        /// <summary>
        /// Rewinds only the key-list cursor; entries removed by SetCurrentOverread stay removed.
        /// </summary>
        public void MoveToFirstRow()
        {
            if (this.pkReaderList == null)
            {
                throw new Exception("Function not available. (Only SinglePKReader)");
            }
            this.pkReaderPos = 0;
        }

        /// <summary>
        /// Counts the entries still in the key list, after any SetCurrentOverread removals.
        /// </summary>
        public int Count()
        {
            if (this.pkReaderList == null)
            {
                throw new Exception("Function not available. (Only SinglePKReader)");
            }
            return this.pkReaderList.Count;
        }

        /// <summary>
        /// Uses streaming mode when pkReaderList is null and key-list mode otherwise.
        /// </summary>
        public bool Next()
        {
            if (this.pkReaderList == null)
            {
                bool flag = base.reader.Read();
                // At the end of the results the command and reader are closed and disposed, and so
                // is the connection if CreateReader opened it. The reader cannot be read again
                // after this.
                if (!flag)
                {
                    if (this.doClose)
                    {
                        this.cmd.Connection.Close();
                        this.cmd.Connection.Dispose();
                    }
                    this.cmd.Dispose();
                    base.reader.Close();
                    base.reader.Dispose();
                }
                return flag;
            }
            // Exhausting the key list clears it together with the handler and the params.
            // pkReaderList is then null, so later Next calls take the streaming branch, and
            // NextPKRead, Count, MoveToFirstRow and SetCurrentOverread throw.
            if (this.pkReaderList.Count <= this.pkReaderPos)
            {
                this.pkReaderHandler = null;
                this.pkReaderList = null;
                this.pkReaderParams = "";
                return false;
            }
            DataRowReader reader = this.pkReaderList[this.pkReaderPos];
            // Fetches the full row by its key, for example "select * from T where ID=@ID and
            // NR=@NR", with one parameter per key taken from the current key row.
            this.cmd = DataBaseFactory.GetCommand(this.pkReaderHandler, "select * from " + this.PTable.TableName + " where " + this.pkReaderParams);
            foreach (string str in this.pkReaderPks)
            {
                object pValue = reader.GetValue(str, null);
                DataBaseFactory.AddParameter(this.cmd, this.pkReaderHandler, str, pValue, true);
            }
            // The cursor advances before the fetch, so if the query throws, the next call moves on
            // to the following entry.
            this.pkReaderPos++;
            // The table name is saved before PRow is replaced by the query result and written back
            // onto PTable afterwards, so later selects still use that name.
            string tableName = this.PTable.TableName;
            this.PRow = DataBaseFactory.GetResult(this.pkReaderHandler, this.cmd).PRow;
            this.PTable.TableName = tableName;
            return true;
        }
    }
}
