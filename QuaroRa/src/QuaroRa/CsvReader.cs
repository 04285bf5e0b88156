using System;
using System.IO;
using System.Collections.Generic;
using System.Data;

namespace Ch.QuaroRa
{
        /// <summary>
        /// Reads the whole input into memory on first access through Load, then serves records by
        /// index. Every public getter triggers loading, so settings such as Delimiter,
        /// AutoFindDelimiters and ColumnCount only take effect if set before the first access.
        /// </summary>
        public class CsvReader  : IDisposable
        {
		public const char DefaultDelimiter = ';';
		public const char DefaultQuote = '"';
		public const char DefaultEscape = '"';
		public const char DefaultComment = '#';
		private FileInfo fileName = null;

		~CsvReader()
		{
			Dispose(); // Finalize method
		}

		public void Dispose()
		{ 
		}
		/// <summary>
		/// Reads data from FileName
		/// </summary>
		/// <param name="pFile"></param>
		/// <param name="pHasHeaders"></param>
		/// <param name="pDelimiter"></param>
		/// <param name="pTrimSpaces"></param>
		/// <param name="pSupportOriginalLineAccess"></param>
		public CsvReader(FileInfo pFile, bool pHasHeaders, char pDelimiter, bool pTrimSpaces = false, bool pSupportOriginalLineAccess = false)
			:this (pFile, pHasHeaders, Convert.ToString(pDelimiter),pTrimSpaces, pSupportOriginalLineAccess)
		{
		}
		private bool loaded = false;
		/// <summary>
		/// Loading is set while reading, because PopulateRecord calls CheckColumnCount and
		/// HeaderCount, which call Load again. Without this flag, loading would recurse.
		/// </summary>
		private bool loading = false;
        private TextReader reader = null;
        private char quote = DefaultQuote;
        private char comment = DefaultComment;
        private char escape = DefaultEscape;
		private string delimiter = DefaultDelimiter.ToString();
		private bool trimSpaces = false;
		private bool supportOriginalLineAccess = false;
		private List<char> autoFindDelimiters = new List<char>();

		private bool hasHeaders = false;
		private List<string> fieldHeaders = new List<string>();
		private List<List<string>> daten = new List<List<string>>();
		private List<string> lines = new List<string>();
		/// <summary>
		/// -1 means there is no current record until ReadNextRecord or MoveTo is called.
		/// </summary>
		private int currentRecordIndex = -1;
		private int fieldCount = 0;
		/// <summary>
		/// A value of 0 or less means the expected column count is taken from the first record.
		/// </summary>
		private int checkColCount = 0;
		public CsvReader(FileInfo pFile, bool pHasHeaders, string pDelimiter = ";", bool pTrimSpaces = false, bool pSupportOriginalLineAccess = false)
        {
			fileName = pFile;
			delimiter = pDelimiter; 
			hasHeaders = pHasHeaders;
			trimSpaces = pTrimSpaces;
			supportOriginalLineAccess = pSupportOriginalLineAccess;
			currentRecordIndex = -1;
		}
		/// <summary>
		/// Reads data from Reader
		/// </summary>
		/// <param name="pReader"></param>
		/// <param name="pHasHeaders"></param>
		/// <param name="pDelimiter"></param>
		/// <param name="pTrimSpaces"></param>
		public CsvReader(TextReader pReader, bool pHasHeaders, char pDelimiter, bool pTrimSpaces = false)
			: this(pReader, pHasHeaders, Convert.ToString(pDelimiter), pTrimSpaces)
		{
		}
		public CsvReader(TextReader pReader, bool pHasHeaders, string pDelimiter = ";", bool pTrimSpaces = false)
        {
			reader = pReader;
			hasHeaders = pHasHeaders;
			delimiter = pDelimiter;
			hasHeaders = pHasHeaders;
			trimSpaces = pTrimSpaces;
			currentRecordIndex = -1;
		}
		/// <summary>
		/// Gets or sets a value indicating the character to use as a comment identifier.
		/// </summary>
		public char Comment
        {
			get { 
				return comment; 
			}
			set {
				comment = value; 
			}
		}
		/// <summary>
		/// Gets or sets a value indicating the character used for escaping quotes.
		/// </summary> 
		public char Escape
        {
			get { 
				return escape; 
			}
			set {
				escape = value; 
			}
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
		public char Quote
        {
			get { 
				return quote; 
			}
			set {
				quote = value; 
			}
		}
		public bool HasHeaders
        {
			get { 
				return hasHeaders; 
			}
		}
		public bool SupportOriginalLineAccess {
			set {
				supportOriginalLineAccess = value;
			}
		}
		/// <summary>
		/// Gets or sets a value indicating whether to trim whitespace from around the fields.
		/// </summary>
		public bool TrimSpaces
        {
			get { 
				return trimSpaces; 
			}
			set {
				trimSpaces = value; 
			}
		}
		/// <summary>
		/// Gets the number of columns in the current CSV record.
		/// </summary> 
		public int FieldCount
        {
			get { 
				Load(); 
				return fieldCount; 
			}
		}
		/// <summary>
		/// Gets the total number of records read by the reader.
		/// </summary>
		public int RecordCount
		{
			get
			{
				Load();
				return Count;
			}
		}
		/// <summary>
		/// Gets the number of loaded records.
		/// </summary> 
		public int Count
        {
			get { 
				Load();
				if (daten != null) {
					return daten.Count;
				} else return 0;
			}
		}

        public List<string> FieldHeaders
        {
			get { 
				Load(); 
				return fieldHeaders; 
			}
		}
		public List<string> CurrentRecord
        {
			get { 
				Load(); 
				return daten[currentRecordIndex]; 
			}
		}
		/// <summary>
		/// Lines are only collected when SupportOriginalLineAccess is set; otherwise this indexer
		/// throws.
		/// </summary>
		public string CurrentLine
        {
			get { 
				Load(); 
				return lines[currentRecordIndex]; 
			}
		}
		/// <summary>
		/// Returns null on any failure, including an index out of range or original lines not being
		/// kept.
		/// </summary>
		public string GetLine(int pRecordIndex)
		{
			try {
				Load();
				return lines[pRecordIndex];
			} catch {
				
			}
			return null;
		}

        public Dictionary<string, string> CurrentRecordAndHeader
        {
			get { 
				Load(); 
				Dictionary<string, string> result = new Dictionary<string, string>();
				CopyCurrentRecordTo(result);
				return result;
			}
		}
		/// <summary>
		/// Gets the current record index (0-based). For a new Reader instance, this will be -1.
		/// </summary> 
		public int CurrentRecordIndex {
			get { 
				Load();
				return this.currentRecordIndex; 
			}
		}
		/// <summary>
		/// Gets the field at the specified field index of the specified record (marked with index).
		/// Load is called before.
		/// </summary> 
		public string this[int record, string field]
        {
			get
            {
				Load();
				if (field == null) throw new ArgumentNullException("field");
				// Header names are matched exactly and case-sensitively. Names read from a header
				// line have been trimmed.
				if (!this.fieldHeaders.Contains(field)) throw new ArgumentException(string.Format(ExceptionMessage.FieldHeaderNotFound, field), "field");
				int index = this.fieldHeaders.IndexOf(field);
				return this[record, index];
			}
		}
		/// <summary>
		/// Gets the field at the specified field index of the current record.
		/// Load is called before.
		/// </summary>
		public string this[string field]
        {
			get
            {
				Load();
				if (field == null) throw new ArgumentNullException("field");
				if (!this.fieldHeaders.Contains(field)) throw new ArgumentException(string.Format(ExceptionMessage.FieldHeaderNotFound, field), "field");
				int index = this.fieldHeaders.IndexOf(field);
				return this[index];
			}
		}
		/// <summary>
		/// Gets the field at the specified field index and record index.
		/// Load is called before.
		/// </summary> 
		public string this[int record, int field]
        {
			get
            {
				Load();
				// Moves the current record as a side effect, so later single-index reads use this
				// record.
				MoveTo(record);
				return this[field]; 
			}
		}
		/// <summary>
		/// Gets the field at the specified field index of the current record.
		/// Load is called before.
		/// </summary> 
		public virtual string this[int field]
        {
			get
            {
				Load();
				return ReadField(field);
			}
		}

		public void SetHeader(List<string> pHeaders)
        {
			fieldHeaders = new List<string>(pHeaders);
			hasHeaders = true;
		}
		public void SetHeader(params string[] pHeaders)
		{
			fieldHeaders = new List<string>(pHeaders);
			hasHeaders = true;
		}
		/// <summary>
		/// Creates the names H_1 to H_n, where n is the field count of the last loaded record. For
		/// example, 3 fields give H_1, H_2, H_3.
		/// </summary>
		private void SetDefaultHeader()
		{
			List<string> headers = new List<string>();
			int i = 1;
			while (headers.Count < FieldCount)
			{
				headers.Add("H_" + i);
				i++;
			}
			this.SetHeader(headers);
		}
		public List<string> GetHeaders()
		{
			Load();
			return fieldHeaders;
		}
		public int HeaderCount
		{
			get
			{
				Load();
				return fieldHeaders.Count; 
			}
		}
		public int ColumnCount
		{
			set
			{
				this.checkColCount = value;
			}
		}
		/// <summary>
		/// Runs after every record. The first call fixes the expected count unless ColumnCount was
		/// set, and each later record must match it. A non-empty header must also match the record
		/// width.
		/// </summary>
		public void CheckColumnCount(int pCount)
		{
			Load();
			if (this.checkColCount <= 0) this.checkColCount = pCount;
			if (this.fieldCount > 0 && this.checkColCount > 0 && this.checkColCount != this.fieldCount) {
				throw new Exception(string.Format("CsvReader-Error:\n\nColumn-Count: {0} != CheckSum: {1}", fieldCount, checkColCount));
			}
			if (this.HeaderCount > 0 && this.HeaderCount != this.fieldCount) 
			{
				throw new Exception(string.Format("CsvReader-Error:\n\nHeader-Column-Count: {0} != Record-Column-Count: {1}", this.HeaderCount, this.fieldCount));
			}
		}

		/// <summary>
		/// Copies the current record contents to a provided array.
		/// </summary>
		/// <param name="array">The array to copy to.</param>
		/// <exception cref="ArgumentNullException">The array is a null reference</exception>
		public void CopyCurrentRecordTo(string[] array)
        {
			Load();
			CopyCurrentRecordTo(array, 0);
		}
		/// <summary>
		/// Copies the current record contents to a provided array starting at the specified index.
		/// </summary>
		/// <param name="array">The array to copy to.</param>
		/// <param name="index">
		/// The index to start copying to. This index must be greater than zero and less than the
		/// array length. There must be enough space between this index and the end of array to
		/// accommodate the current record fields. Specify a value of zero (0) to copy the
		/// complete array.
		/// </param>
		/// <exception cref="ArgumentNullException">The array is a null reference</exception>
		/// <exception cref="ArgumentOutOfRangeException">The array does not have enough space to
		/// accommodate the fields and/or specified index.</exception>
		public void CopyCurrentRecordTo(string[] array, int index)
        {
			Load();
			if (array == null) throw new ArgumentNullException("array");
			if (index < 0 || index >= array.Length) throw new ArgumentOutOfRangeException("array", index, "");
			// For example, an array of length 10, index 8 and 3 fields leaves 2 slots, so this
			// throws.
			if (array.Length - index <fieldCount) throw new ArgumentException(ExceptionMessage.NotEnoughSpaceInArray, "index");
			for (int i=0; i<fieldCount; i++) array[index + i] = this[i];
		}
		/// <summary>
		/// Copies the current record contents to a provided dictionary
		/// </summary>
		/// <param name="pHeaderValue">Dictionary - the dictionary filled with the data</param>
		public void CopyCurrentRecordTo(Dictionary<string, string> pHeaderValue)
        {
			Load();
			// Without a header line, default names are generated so that every value gets a key.
			if (!this.HasHeaders) this.SetDefaultHeader();
			List<string> cf = this.CurrentRecord;
			int index = 0;
			foreach(string key in this.fieldHeaders)
			{
				string val = cf[index]; 
				val = StringHandler.EnableEscapeChar(val);
				pHeaderValue[key] = val;
				index++;
			}
		}
        /// <summary>
        /// Copies the current record contents to a new row of the provided table
        /// </summary>
        /// <param name="pTable">Data Table - columns are added if new</param>
        public DataRowReader CopyCurrentRecordTo(DataTable pTable)
        {
            Load();
            DataRowWriter drw = new DataRowWriter(false);
            drw.AddRow(pTable.NewRow()); 
            drw.PAddColumnIfNew = true;
            // Keys are trimmed before they are used as column names.
            foreach (KeyValuePair<string, string> itm in this.CurrentRecordAndHeader)
            {
                drw.SetString(itm.Key.Trim(), itm.Value);
            }
            return new DataRowReader(drw.PRow);
        }

        private void LoadFile(FileInfo pFile)
        {
            // FileShare.ReadWrite lets the file be read while another process holds it open for
            // writing.
            FileStream fs = new FileStream(pFile.FullName, FileMode.Open, FileAccess.Read, FileShare.ReadWrite);
            TextReader reader = new StreamReader(fs, FileHandler.GetFileEncoding(pFile.FullName));
            using (reader)
            {
                LoadFile(reader);
            }
            Close();
        }
        private void LoadFile(TextReader pReader)
        {
			if (pReader == null) {
				throw new ArgumentNullException("pReader");
			}
			if (!loaded) {
				loading = true;
				try {
					int line = 0;					
					string aLine = pReader.ReadLine();
					while (aLine != null) {	
						// Delimiter detection runs on the first physical line only. It picks the
						// candidate that occurs most often, and on a tie the earlier candidate
						// wins. For example, with candidates ',' and ';', "a;b;c,d" gives ';' (2
						// against 1).
						if (autoFindDelimiters.Count > 0) {							
							char useDelimiter = 'x';
							int count = 0;
							foreach(char tsd in autoFindDelimiters) {
								int cur = StringHandler.CountChar(aLine, tsd);
								if (count < cur) {
									useDelimiter = tsd;
									count = cur;
								}
							}
							// Throws when no candidate occurs in the first line.
							if (useDelimiter == 'x') {
								throw new Exception("CsvReader-Error:\n\nCould not determine delimiter!");
							}
							this.Delimiter = useDelimiter;
							// Cleared so that detection happens only once.
							autoFindDelimiters.Clear();
						}
						try {
							// Line counts logical records rather than physical lines, because
							// joined lines count once. Its value appears as "Record-Line" in error
							// messages.
							if (hasHeaders && line == 0) {
								PopulateHeader(aLine);						
							} else {
								int minHeaderFields = HeaderCount;
								if (this.checkColCount > 0) {
									minHeaderFields = checkColCount;
								}
								// Joins wrapped lines until the expected field count is reached.
								// Lines are appended without a line break and quotes are ignored.
								// For example, with 3 expected fields, "a;b" followed by "x;c"
								// becomes "a;bx;c". At end of input the short record is kept, and
								// CheckColumnCount then rejects it.
								if (minHeaderFields > 0) {
                                    while (minHeaderFields > aLine.Split(new string[] { delimiter }, StringSplitOptions.None).Length)
                                    {
										string nextLine = pReader.ReadLine();
										if (nextLine == null) break;
										aLine += nextLine;
									}								
								}
								PopulateRecord(aLine);					
								if (supportOriginalLineAccess) {
									lines.Add(aLine);
								}
							}
							line++;
						} catch(Exception ee) {
							// The caller receives a plain Exception with the record index appended
							// to the message.
							Exception e = new Exception(ee.Message + "\n\nRecord-Line: " + line, ee.InnerException);							
							throw e;
						} finally {
							aLine = pReader.ReadLine();
						}				
					}
				} finally {
					// After a failure, loaded stays false, so a later Load reads again from
					// wherever the source now stands.
					loading = false;
				}
				loaded = true;	
			}
        }
        private void PopulateHeader(string pLine)
        {
			string line = pLine.Replace("^"+delimiter, delimiter);
			// Empty header names are dropped, so "a;;b" gives 2 headers, and a 3-field record then
			// fails the header check. Headers are always trimmed, whatever TrimSpaces says.
			foreach(string val in line.Split(new string[] { delimiter }, StringSplitOptions.RemoveEmptyEntries))
			{
				fieldHeaders.Add(val.Trim());
			}
        }
        private void PopulateRecord(string pLine)
        {
			// Lines rejected by StringHandler.IsFilled add no record.
			if (!StringHandler.IsFilled(pLine)) return;
			List<string> fields = new List<string>();
            foreach (string val in pLine.Split(new string[] { delimiter }, StringSplitOptions.None))
            {
				// Restores delimiters that CsvWriter replaced with "^##". This happens after
				// splitting, so the restored delimiter stays inside the field.
				string useVal = val.Replace("^##", delimiter);
				if (trimSpaces) {
					useVal = useVal.Trim();
				}
				fields.Add(useVal);
			}
			daten.Add(fields);
			// Holds the width of the last record. CheckColumnCount keeps all records the same
			// width.
			fieldCount = fields.Count;
			CheckColumnCount(fieldCount);						
        }

		/// <summary>
		/// Must be called before the first load, because detection happens while loading.
		/// </summary>
		public void AutoFindDelimiters (params char[] pTryDelimiters) {
			autoFindDelimiters = new List<char>(pTryDelimiters);
		}

		#region Public Methods
		/// <summary>
		/// Loads the data unless it is already loaded
		/// </summary>
		public void Load()
		{
			if (loaded || loading) return;
			if (reader != null) {
				LoadFile(reader);
			} else {
				LoadFile(fileName);
			}
		} 
		/// <summary>
		/// Reads the next record from the CSV file setting fields for retrieval.
		/// </summary>
		public bool ReadNextRecord() 
		{
			Load();
            currentRecordIndex++;
            if (currentRecordIndex >= daten.Count)
            {
                return false;
            }         
			return true;
        }
		/// <summary>
		/// Moves to the specified record index for reading the CSV file. 
		/// A call to moveTo(0) will position the index to the first record.
		/// </summary>      
		public virtual void MoveTo(int record)
		{
			Load();
			if (record < 0)
			{
				throw new ArgumentOutOfRangeException(
					"record",
					record,
					ExceptionMessage.RecordIndexLessThanZero);
			} 
			currentRecordIndex = record;
		}
		/// <summary>
		/// Reads a specified field of the current record. This method will throw an
		/// error if there is no current record.
		/// </summary>
		private string ReadField(int field)
        {
			// Bounds are taken from the last record's width, which equals every record's width
			// after CheckColumnCount.
			if (field < 0 || field >= fieldCount)
			{
				throw new ArgumentOutOfRangeException(
					"field",
					field,
					string.Format(ExceptionMessage.FieldIndexOutOfRange, field));
			}
			if (currentRecordIndex < 0)
			{
				throw new InvalidOperationException(ExceptionMessage.NoCurrentRecord);
			}
			List<string> fields = daten[this.currentRecordIndex];
			return fields[field];
		}
		/// <summary>
		/// Closes the reader
		/// </summary>
		public void Close()
        {
            try
            {
                if (reader != null)
                {
                    reader.Close();
                }
                reader = null;
            }
            catch (Exception e)
            {
                // Errors on closing are logged, not thrown.
                LoggerIG.FatalEx(this, e);
            }
		}

        /// <summary>
        /// If more columns are found in each record, than in the header, they will be skipped
        /// </summary>
        /// <returns></returns>
        public DataRowReader GetReader()
        {
            Load();
            DataTable dt = new DataTable();
            return CopyCurrentRecordTo(dt);
        }
        /// <summary>
        /// If more columns are found in each record, than in the header, they will be skipped
        /// </summary>
        /// <returns></returns>
        public static DataRowReader GetReader(Dictionary<string, string> pRecord)
        {
            DataTable dt = new DataTable();
            DataRowWriter drw = new DataRowWriter(dt.NewRow());
            foreach (KeyValuePair<string, string> itm in pRecord)
            {
                drw.SetString(itm.Key.Trim(), itm.Value);
            }
            return new DataRowReader(drw.PRow);
        }
		#endregion
    }
}
