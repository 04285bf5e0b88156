/*
 * Writes delimited text records to a file or to a caller-supplied TextWriter. Values arrive as a
 * list built with AddValue, as a DataRow through DataRowReader, or as header-keyed dictionaries,
 * and every path ends in WriteRecord(List), which writes any pending header first, opens the file
 * on first use, joins the values with the delimiter and flushes. Header state and the column count
 * of the first checked record are kept across calls, so later records must match that count. A
 * record with a different count throws only after it has already been written.
 */
using Ch.QuaroRa;
using System;
using System.Data;
using System.IO;
using System.Collections;
using System.Collections.Generic;
using System.Text;
using System.Text.RegularExpressions;

namespace Ch.QuaroRa
{
    public class CsvWriter : IDisposable
    {
		~CsvWriter()
		{
			Dispose(); // Finalize method
		}
		/// <summary>
		/// Closes only a writer this instance opened itself (canClose), so a caller-supplied
		/// TextWriter is left open; exceptions from Close are swallowed and the reference is
		/// dropped either way.
		/// </summary>
		public void Dispose()
		{ 
			try {
				if (canClose) {
					Close();
				}
			} catch {
				
			}
			writer = null;
		}

        public CsvWriter(FileInfo pFile, char pDelimiter) : this(pFile, Convert.ToString(pDelimiter))
        {
        }

		private List<string> headers = null;
		private List<string> record = null;
		private Dictionary<string, string> colFormattingByColName = new Dictionary<string, string>();
		private Dictionary<Type, string> colFormattingByType = new Dictionary<Type, string>();
		private string delimiter = ";";
		private bool trimValues = false;
		private bool withHeader = true;
		/// <summary>
		/// Code page 0 selects the default encoding; it is read only when OpenWriter creates the
		/// StreamWriter, so changing Encoding after the first write has no effect.
		/// </summary>
		private Encoding encode = Encoding.GetEncoding(0);

		private FileInfo file = null;
		private TextWriter writer = null;
		private bool headerWritten = false;
		private bool autoReplaceDelimiter = false;//Replaces with ^## at writing; CsvReader restores the delimiter at reading
		/// <summary>
		/// -1 means no checked record has been written yet; afterwards it holds that record's value
		/// count.
		/// </summary>
		private int maxCols = -1; 
		private int wroteCount = 0;
		private bool canClose = false;
		public CsvWriter(FileInfo pFile, string pDelimiter = ";")
		{
			file = pFile;
			delimiter = pDelimiter;
		}
		public CsvWriter(TextWriter pWriter, char pDelimiter) : this(pWriter, Convert.ToString(pDelimiter))
		{
		}
		public CsvWriter(TextWriter pWriter, string pDelimiter = ";")
		{
			writer = pWriter;
			delimiter = pDelimiter;			
		}
		public char Delimiter
		{
			set { 
				delimiter = Convert.ToString(value); 
			}
		}
		public string DelimiterString
		{
			get { 
				return delimiter; 
			}
			set {
				delimiter = value; 
			}
		}
		public Encoding Encoding {
			get {
				return encode;
			}
			set {
				encode = value;
			}		
		}		
		public bool WithHeader { 
			get {
				return withHeader;
			}
			set {
				withHeader = value;
			}
		}
        /// <summary>
        /// When CsvReader would be used to open the file later on - with the implicite check of correct colcount
        /// and when any of the values contain the delimiter, check for Auto-Replace: the delimiter would be replaced instead of placing the line between quotes = " 
        /// </summary>
        public bool AutoReplaceDelimiter
        {
            get
            {
                return autoReplaceDelimiter;
            }
            set
            {
                autoReplaceDelimiter = value;
            }
        }
		public int PCount {
			get { return wroteCount; }
		}
		/// <summary>
		/// WriteRecord() clears the pending list it writes, so this reads 0 right after a record is
		/// written.
		/// </summary>
		public int PColumnCount {
			get {
				if (record != null) {
					return record.Count;
				} else return 0;
			}
		}
		public void AddColumnFormatting(Type pType, string pFormat)
		{
			colFormattingByType[pType] = pFormat;
		}
		public void AddColumnFormatting(string pColName, string pFormat)
		{
			colFormattingByColName[pColName] = pFormat;
		}
		public void AddHeader(string pHeader) {
			if (headers == null) {
				headers = new List<string>();
			}
			headers.Add(pHeader);
		}
		public void WriteHeader()
		{
			WriteHeader(headers);
		}
		public void WriteHeader(params string[] pHeaders)
		{
			WriteHeader(new List<string>(pHeaders));
		}
		public void WriteHeader(List<string> pHeaders)
		{
			// The header goes out at most once per instance; with withHeader false it is skipped
			// on every call.
			if (headerWritten || !withHeader) return;
			if (pHeaders == null) return;
			OpenWriter();
			ArrayList values = GetValueList(pHeaders);
			writer.WriteLine(StringHandler.ArrayListToString(values, delimiter));
			headerWritten = true;
		}

		public void AddValue(string pValue) {
			if (record == null) {
				record = new List<string>();
			}
			pValue = StringHandler.DisableEscapeChar(pValue);
			// Each delimiter inside a value becomes a space, so an added value never splits a
			// column; with ";" the value "a;b" is stored as "a b".
			pValue = StringHandler.Replace(pValue, delimiter.ToString(), " ");
			record.Add(pValue);		
		}

		public bool WriteRecord() {
			return WriteRecord(this.record, true);
		}
        public void WriteRecords(DataTable pTable, bool pWriteHeader, List<string> pIncludeColumns, List<string> pExcludeColumns)
        {
            foreach (DataRow row in pTable.Rows)
            {
                WriteRecord(new DataRowReader(row), pWriteHeader, pIncludeColumns, pExcludeColumns);
            }
        }
		public bool WriteRecord(DataRowReader pReader, bool pWriteHeader, List<string> pIncludeColumns, List<string> pExcludeColumns) {
			// This overwrites WithHeader for the instance, so the last table write decides whether
			// a header is emitted.
			this.withHeader = pWriteHeader;
			List<string> values = new List<string>();
			foreach (DataColumn cl in pReader.PRow.Table.Columns) {
				if (pIncludeColumns != null && !pIncludeColumns.Contains(cl.ColumnName)) continue;
				if (pExcludeColumns != null && pExcludeColumns.Contains(cl.ColumnName)) continue;
				// Column names are collected only until the header is written, and the WriteRecord
				// call below writes them just before the first row.
				if (pWriteHeader && !headerWritten) {
					this.AddHeader(cl.ColumnName);
				}
				string format = "";
				if (colFormattingByType.ContainsKey(cl.DataType)) {
					format = colFormattingByType[cl.DataType];
				}
				// Checked after the type format, so a per-column format wins over a per-type one.
				if (colFormattingByColName.ContainsKey(cl.ColumnName)) {
					format = colFormattingByColName[cl.ColumnName];
				}
				string value = "";
				if (format.Length > 0) {
					// For example, the format "0.00" builds "{0:0.00}", which writes 3.5 as
					// "3.50".
					string f = "{0:" + format + "}";
					object objValue = pReader.GetValue(cl.ColumnName, null);
					value = string.Format(f, objValue);		
				}	else {									
					value = pReader.GetString(cl.ColumnName, null);
				}
				// A value containing quotes has each one doubled and is wrapped in quotes, e.g.
				// a"b becomes "a""b". Otherwise a value containing the delimiter is rewritten with
				// ^## (which CsvReader's PopulateRecord turns back into the delimiter) or is
				// quoted. A value with a line break is quoted.
				if (value != null && value.Contains("\"")) {
					value = value.Replace("\"", "\"\"");
					value = "\"" + value + "\"";
				}
				else if (value != null && value.Length > 0 && value.Contains(delimiter))
				{
					if (autoReplaceDelimiter)
					{
						value = value.Replace(delimiter, "^##");
					}
					else
					{					
						value = "\"" + value + "\"";
					}
				}
				else if(value != null && Regex.Match(value, @"\n|\r\n?").Success)
				{
					value = "\"" + value + "\"";
				}
				values.Add(value);		
			}	
			return this.WriteRecord(values);					
		}
		public bool WriteRecord(List<string> pValues, bool pCheckColumnsCount = true) {						
			this.WriteHeader(headers);
			OpenWriter();

			ArrayList al = GetValueList(pValues);
			writer.WriteLine(StringHandler.ArrayListToString(al, delimiter));
			writer.Flush();
			if (pCheckColumnsCount)
			{
				// The count is checked after the line is already written and flushed.
				if (maxCols >= 0 && maxCols != al.Count) {
					throw new Exception(string.Format("CsvWriter-Error:\n\nCol-Count changed from {0} to {1} while writting record", maxCols, al.Count));
				}
				maxCols = al.Count;
			}
			wroteCount++;
			// Clears the caller's list. WriteRecord() passes the AddValue list here, so the next
			// AddValue starts a new record.
			pValues.Clear();						
			return true;
		}

		/// <summary>
		/// Headers come from the first dictionary's keys when none exist yet; later dictionaries
		/// are written in that header order. Missing keys are logged and written as empty, and
		/// extra keys are ignored.
		/// </summary>
		public bool WriteRecord(Dictionary<string, string> pHeaderAndValues) {
			if (headers == null) {
				foreach (string key in pHeaderAndValues.Keys) {
					this.AddHeader(key);
				}
			}
			// Drops any values added earlier through AddValue, so only this dictionary's values
			// are written.
			record = null;
			foreach (string header in headers) {
				if (pHeaderAndValues.ContainsKey(header)) {
					AddValue(pHeaderAndValues[header]);
				} else {
					 LoggerIG.Error(this, "Key : " + header + " not in pHeaderAndVales", LoggerIG.Priority.ERROR); 
					AddValue("");
				}
			}
			WriteRecord();
			return true;
		}

        /// <summary>
        /// Same as the Dictionary overload, except that headers derived from keys follow the
        /// dictionary's sort order.
        /// </summary>
        public bool WriteRecord(SortedDictionary<string, string> pHeaderAndValues)
        {
            if (headers == null)
            {
                foreach (string key in pHeaderAndValues.Keys)
                {
                    this.AddHeader(key);
                }
            }
            record = null;
            foreach (string header in headers)
            {
                if (pHeaderAndValues.ContainsKey(header))
                {
                    AddValue(pHeaderAndValues[header]);
                }
                else
                {
                    LoggerIG.Error(this, "Key : " + header + " not in pHeaderAndVales", LoggerIG.Priority.ERROR);
                    AddValue("");
                }
            }
            WriteRecord();
            return true;
        }
		private ArrayList GetValueList(List<string> pValues)
		{
			ArrayList ausgabe = new ArrayList();
			foreach(string value in pValues) 
			{
				string val = value;
                if (val == null)
                {
					val = "";
				}
				if (trimValues) {
                    ausgabe.Add(val.Trim());					
				} else {
					ausgabe.Add(val);
				}					
			}
			return ausgabe;
		}
        /// <summary>
        /// Flushes and closes the writer
        /// </summary>
        public void Close()
        {
			if (writer != null) {
				// Clearing canClose stops Dispose from closing again; a caller-supplied writer is
				// also flushed and closed here.
				canClose = false;
				writer.Flush();
				writer.Close();
			}
        }

		private void OpenWriter()
		{
			if (writer == null)
			{
				// Creates a missing directory. FileMode.Create replaces any existing file, and
				// FileShare.ReadWrite lets other handles open it while writing.
				if (!file.Directory.Exists) {
					file.Directory.Create();
				}
				FileStream fs = new FileStream(file.FullName, FileMode.Create, FileAccess.ReadWrite, FileShare.ReadWrite);		
				writer = new StreamWriter(fs, Encoding);	
				canClose = true;			
			}
		}
    }	
}
