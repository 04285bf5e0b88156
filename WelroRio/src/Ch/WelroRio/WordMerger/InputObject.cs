/*
 * Holds one set of merge-field key/value pairs and writes them out as a one-row,
 * semicolon-separated CSV file. Values come from a Hashtable or Dictionary passed in, or are
 * loaded lazily from an XML file, an XML string, a CSV file or a key=value text file through
 * PContent and PKeyValues. They are cached in keysHash until RefreshInput or a setter clears it.
 * PProperKeyValues builds a second cache from that one, with keys reduced to letters and digits.
 * PInputFile and the Save overloads turn any source into a CSV file on disk, and ask the user
 * through dialogs when a delete fails or a target name is requested.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Text;
using System.Windows.Forms;
using System.Xml;

using Ch.QuaroRa;
using Ch.Norrolix.Windows.Common;

namespace Ch.WelroRio.WordMerger {
	public abstract class InputObject {
		/// <summary>
		/// AutoDetect is only a constructor request; the constructor resolves it to a file type by
		/// extension, to XMLString, or to None, so PType never reports it.
		/// </summary>
		public enum InputObjectType {
			None,
			Hashtable,
			AutoDetect,
			CSVFile,
			XMLFile,
			TXTFile,
			XMLString
		}

		#region Field
		private string fileName = "";
		private string content = "";
		private InputObjectType type = InputObjectType.None;
		/// <summary>
		/// The type in force before SetKeyValueHash or SetXmlContent first replaced it, or the type
		/// that PInputFile last saved from; RefreshInput restores it.
		/// </summary>
		private InputObjectType typeOld = InputObjectType.None;
		private Hashtable keysHash = null;
		private Hashtable propHash = null;
		/// <summary>
		/// Once RemoveDuplicateKeys has run, ToProperKey also drops keys whose proper forms match
		/// case-insensitively.
		/// </summary>
		private bool removeDuplicateMode = false;
		#endregion

		#region Constructor
		public InputObject() {
			PKeyValues = new Hashtable();
			// The generated name contains no ':', so Save treats it as "no real path" and writes
			// to a generated temp CSV instead.
			fileName = "Default" + DateTime.Now.ToString("yyyyMMddHHmmss");
			type = InputObjectType.Hashtable;
		}

		public InputObject(Hashtable pKeyValues) {
			PKeyValues = pKeyValues;
			fileName = "Default" + DateTime.Now.ToString("yyyyMMddHHmmss");
			type = InputObjectType.Hashtable;
		}

		public InputObject(Dictionary<string, string> pKeyValues) {
			// Copied into a Hashtable because the key cache and every consumer work on Hashtable.
			Hashtable hash = new Hashtable();
			foreach (KeyValuePair<string, string> kvp in pKeyValues) {
                hash[kvp.Key] = kvp.Value;
			}
			PKeyValues = hash;
			fileName = "Default" + DateTime.Now.ToString("yyyyMMddHHmmss");
			type = InputObjectType.Hashtable;
		}

		public InputObject(string pFileOrValue, InputObjectType pType) {
			switch (pType) {
				case InputObjectType.XMLFile:
					type = InputObjectType.XMLFile;
					this.fileName = pFileOrValue;
					break;
				case InputObjectType.CSVFile:
					type = InputObjectType.CSVFile;
					this.fileName = pFileOrValue;
					break;
				case InputObjectType.TXTFile:
					type = InputObjectType.TXTFile;
					this.fileName = pFileOrValue;
					break;
				case InputObjectType.XMLString:
					type = InputObjectType.XMLString;
					this.fileName = "";
					break;
				// If the value names an existing file, the extension (ignoring case) picks the
				// type; a missing file or any other extension leaves type None and the name empty.
				case InputObjectType.AutoDetect:
					FileInfo fi = null;
					try {
						if (pFileOrValue != null && pFileOrValue.Length > 0) {
							fi = new FileInfo(pFileOrValue);

							if (fi.Exists) {
								if (fi.Extension.ToLower().Equals(".xml")) {
									type = InputObjectType.XMLFile;
								}
								if (fi.Extension.ToLower().Equals(".csv")) {
									type = InputObjectType.CSVFile;
								}
								if (fi.Extension.ToLower().Equals(".txt")) {
									type = InputObjectType.TXTFile;
								}
								this.fileName = pFileOrValue;
							}
						}
					} catch {
						// Building a FileInfo throws for text that cannot be a path, such as XML
						// markup, so that text is kept as XML content instead.
						type = InputObjectType.XMLString;
						this.fileName = "";
						this.content = pFileOrValue;
					}
					break;
				default:
					type = InputObjectType.None;
					this.fileName = "";
					break;
			}
			// An empty or null value overrides every case above and yields None with no file name.
			if (!(pFileOrValue != null && pFileOrValue.Length > 0)) {
				type = InputObjectType.None;
				this.fileName = "";
			}
		}
		#endregion

		public string PFileName {
			get { return fileName; }
		}

		public string PContent {
			// File-based types reread the file on every get, so later changes on disk show up;
			// XMLString returns the stored text, and other types return whatever content holds.
			get {
				switch (type) {
					case InputObjectType.XMLFile:
						this.content = GetXmlContent();
						break;
					case InputObjectType.CSVFile:
						this.content = GetCsvContent();
						break;
					case InputObjectType.TXTFile:
						this.content = GetTxtContent();
						break;
					case InputObjectType.XMLString:
						break;
				}
				return content;
			}
		}

		public InputObjectType PType {
			get {
				return type;
			}
		}

		public bool PHasFile {
			get { 
				if (StringHandler.IsFilled(PFileName)) {
					try {
						return File.Exists(PFileName);
					} catch {
						return false;
					}
				}
				return false;
			}
		}

		public bool PHasInput {
			get {
				// Reading PKeyValues here may trigger the lazy load from the source file.
				if (PHasFile || (PKeyValues.Count > 0)) {
					return true;
				} else return false;
			}
		}

		public FileInfo PInputFile {
			get {
				FileInfo fiRes = null;
				// An existing file is returned directly; otherwise the current key values are
				// written to a CSV file and that file is returned, or null when Save declines.
				if (File.Exists(this.PFileName)) {
					return new FileInfo(this.PFileName);
				} else {
					switch (PType) {
						case InputObjectType.XMLFile:
							fiRes = Save(this, false);
							typeOld = type;
							break;
						case InputObjectType.CSVFile:
							try {
								// A CSV whose header and value counts differ yields null instead
								// of a file.
								CheckCsvFile();
							} catch {
								return null;
							}
							fiRes = new FileInfo(this.PFileName);
							break;
						case InputObjectType.TXTFile:
							fiRes = Save(this, false);
							typeOld = type;
							break;
						case InputObjectType.XMLString:
							fiRes = Save(this, false);
							typeOld = type;
							break;
						case InputObjectType.Hashtable:
							fiRes = Save(this, false);
							typeOld = type;
							break;
					}
					return fiRes;
				}
			}
		}

		public void RefreshInput() {
			// Clearing both caches makes the next PKeyValues get reload from the restored source
			// type; with type Hashtable or None, that reload yields an empty table.
			keysHash = null;
			propHash = null;
			if (typeOld != InputObjectType.None ) {
				type = typeOld;
			}
		}
	
		public string[] PKeys {
			get {
				// A snapshot array; later changes to the table do not affect it.
				return (string[])new System.Collections.ArrayList(this.PKeyValues.Keys).ToArray(typeof(String));
			}
		}

		public string[] PProperKeys {
			get {
				// The cache is dropped so the array always reflects the current key table.
				propHash = null; // REFRESH
				return (string[])new System.Collections.ArrayList(this.PProperKeyValues.Keys).ToArray(typeof(String));
			}
		}

		public Hashtable PKeyValues {
			get {
				// Loads from the source only once; the table stays cached until keysHash is set to
				// null.
				if (this.keysHash == null) {
					this.keysHash = new Hashtable(); // init
					switch (this.type) {
						case InputObjectType.XMLFile:
							this.keysHash = GetXmlKeyValues(this.PContent);
							break;
						case InputObjectType.CSVFile:
							this.keysHash = GetCsvKeyValues();
							break;
						case InputObjectType.TXTFile:
							this.keysHash = GetTxtKeyValues(this.PContent);
							break;
						case InputObjectType.XMLString:
							this.keysHash = GetXmlKeyValues(this.PContent);
							break;
					}
					// A failed XML parse returns null, which becomes an empty table here.
					if (this.keysHash == null) {
						this.keysHash = new Hashtable();
					}
					propHash = null; // REFRESH
				}
				// This filter runs on every get, so a key containing any of the listed characters
				// is dropped even if it was added later through AddKey or the setter.
				System.Collections.ArrayList removeList = new System.Collections.ArrayList(this.keysHash.Keys);
				foreach (string key in removeList) {
					if (key.Contains("Ã")
						|| key.Contains("ã")
						|| key.Contains(".")
						|| key.Contains(".")
						 || key.Contains("¬")) {

						this.keysHash.Remove(key);
					}
				}

				return this.keysHash;
			}
			set {
				// The given table is used as is, not copied, so later changes the caller makes to
				// it show up here.
				this.keysHash = value;
				propHash = null; // REFRESH
			}
		}

		public Hashtable PProperKeyValues {
			get {
				if (propHash == null) {
					// Rebuilt only after some change set propHash to null.
					propHash = ToProperKey(this.PKeyValues);
				}
				return propHash;
			}
		}

		#region Util
		public FileInfo SaveFor(string pTemplateFileName, bool pFakeValues) {
			// Writes a CSV beside the template with the same base name, for example letter.docx
			// gives letter.csv; a missing template yields null.
			if (pTemplateFileName == null || !File.Exists(pTemplateFileName)) {
				return null;
			}
			string saveFile = Path.ChangeExtension(pTemplateFileName, ".csv");
 
            return Save(this, saveFile, pFakeValues);
		}

		public FileInfo SaveFor(string pTemplateFileName) {
			// Unlike the overload above, this one does not check that the template exists, and it
			// always writes fake values.
			if (pTemplateFileName == null) {
				return null;
			}
			string saveFile = Path.ChangeExtension(pTemplateFileName, ".csv");
			return Save(this, saveFile, true);
		}
		public FileInfo Save(string pFileName, bool pFakeValues) {
			// The name is stored first; a name without ':' makes Save write a generated temp file
			// instead, and fileName then points to that file.
			this.fileName = pFileName;
			return Save(this, pFakeValues);
		}

		public FileInfo Save(string pFileName, bool pFakeValues, bool pAskSave) {
			fileName = pFileName;
			return Save(this, pFakeValues, pAskSave);
		}

		public FileInfo Save() {
			return Save(this, false);
		}

		public static FileInfo Save(InputObject pInput, bool pFakeValues) {
			return Save(pInput, pFakeValues, false);
		}

		public static FileInfo Save(InputObject pInput, bool pFakeValues, bool pAskSave) {
			// A filled name is saved without prompting; a name lacking ':' goes to a generated
			// temp file. With pAskSave set, the dialog is shown even when a name is filled.
			if (StringHandler.IsFilled(pInput.PFileName) && !pAskSave) {
                if (!pInput.PFileName.Contains(":")) {
                    return Save(pInput, null, pFakeValues);
				}
                return Save(pInput, pInput.PFileName, pFakeValues);
                

			} else {
				if (!pAskSave) {
					return null;
				}
				//  ask for Save
				SaveFileDialog dialog = new SaveFileDialog();
				
				using (dialog) {
					dialog.Title      = "speichern CSV-Datei";
					dialog.OverwritePrompt = true;
					// The dialog starts with the current name, so the user can confirm or change
					// it.
					dialog.FileName = pInput.PFileName;
					dialog.Filter     = "Bookmark-Input csv|*.csv";
					if (dialog.ShowDialog() == DialogResult.OK) {						
						return Save(pInput, dialog.FileName, pFakeValues);
					}
				}
				return null;
			}
		}

		/// <summary>
		/// Saves the key values as a new CSV file.
		/// </summary>
		public static FileInfo Save(InputObject pInput, string pOutputFile,  bool pFakeValues) {
			if (pInput.PKeyValues == null) {
				return null;
            }

            string fileName = null;
			// Up to 21 attempts: each one either picks a name and breaks, or, after a failed
			// delete the user chose to continue past, tries the delete again.
			for (int i = 0; i <= 20; i++) {
				try {
                    // An empty target, or a target named like the shared bookmark lists or a
                    // generated temp file, is replaced by a fresh default temp name, so those
                    // files are never overwritten here.
                    if (!StringHandler.IsFilled(pOutputFile) || Path.GetFileName(pOutputFile).StartsWith("AlleTutorisTextmarken.txt") ||
                    	Path.GetFileName(pOutputFile).StartsWith("AlleEcaseTextmarken.txt") ||
                    Path.GetFileNameWithoutExtension(pOutputFile).StartsWith("MailMergeTemp")
                    || Path.GetFileNameWithoutExtension(pOutputFile).StartsWith("BookMarkTemp")) {
                        fileName = pInput.GetDefaultFileNameFor();
						break;
					}
					fileName = pOutputFile;

					// An existing target is deleted before writing; a delete that fails, for
					// example while the file is open, lets the user stop (null) or retry.
					if (File.Exists(fileName)) {
						try {
						    File.Delete(fileName);
						    break;
						} catch (Exception exx) {
						    if (StringHandler.IsFilled(pOutputFile)) {
						        string msg = "File: " + fileName + " darf nicht geöffnet sein!!\n\n" + exx.Message +
						                     "\n\nFortfahren?";
						        if (MessageBox.Show(msg, "Fehler beim Löschen", MessageBoxButtons.YesNo, MessageBoxIcon.Error) ==
						            DialogResult.No) {
						            return null;
						        }
						    }
						}
					} else {
						break; // all is OK
					}
				} catch {
				}
			}
			// If the attempts run out, fileName still holds the target, so writing is still tried
			// with that name.
			if (StringHandler.IsFilled(fileName)) {
				CsvWriter csv = new CsvWriter(new FileInfo(fileName), ";");
				try {
					// Each key becomes a header column and its value a field of the single record;
					// for example {Name: Meier} gives a header Name and a record Meier.
					foreach (System.Collections.DictionaryEntry kvp in pInput.PKeyValues) {
						string key = (string)kvp.Key;
						csv.AddHeader(key);

						string value = "";
						if (StringHandler.IsFilled(kvp.Value)) {
							value = (string)kvp.Value;
						}
						if (pFakeValues && StringHandler.IsFilled(value)) {
							// With fake values, every non-empty value is replaced except for keys
							// containing "anrede" in any case.
							if (!key.ToLower().Contains("anrede")) {
								value = StringHandler.FakeValue(value);
							}
						}
						// The delimiter is removed from values, so "a;b" is written as "ab" and
						// the columns stay aligned.
						value = value.Replace(csv.DelimiterString, "");
						csv.AddValue(value);
					}
					csv.WriteRecord();
					// From now on the object points at the written CSV, so PHasFile becomes true.
					pInput.fileName = fileName;
				} finally {
					csv.Close();
				}

				// Only when both developer checks pass are the keys merged into a shared list
				// file; any error in this block is ignored.
				if (NorrolixDevCheck.PIsNorrolixDeveloper && NorrolixDevCheck.PIsInNorrolixNetwork) {
					try {
						string pPath = ConfigurationBase.PInstance.POfficeAtWorkFolder.FullName;
						pPath = Path.Combine(pPath,"AlleTutorisTextmarken.txt");

						var placeholders = new Dictionary<string, string>();
						// The loop works on a copy, so entries can be removed from the live table;
						// an entry whose key string was already recorded is removed.
						foreach (DictionaryEntry entry in new System.Collections.ArrayList(pInput.PKeyValues)) {
							if (placeholders.ContainsKey(entry.Key.ToString())) {
								pInput.PKeyValues.Remove(entry.Key);							
							} else placeholders[entry.Key.ToString()] = null;
							
						}

						if (RuntimeInfoIG.PLeadingSystem == RuntimeInfoIG.LeadingSystem.eCASE) {
							pPath = Path.Combine(Path.GetDirectoryName(pPath), "AlleEcaseTextmarken.txt");
						}

						// The list is updated only if it already exists; it is never created here.
						if (File.Exists(pPath)) {
					
							Encoding enc = FileHandler.GetFileEncoding(pPath, null, true);
							FileStream fs = new FileStream(pPath, FileMode.OpenOrCreate, FileAccess.Read, FileShare.ReadWrite);
							StreamReader sr = new StreamReader(fs, enc);

							// Lines and keys merge into a sorted set, so each name appears once;
							// for example a list of Name and Ort plus keys Ort and Plz goes from 2
							// to 3 entries.
							var sortedKeys = new SortedDictionary<string, string>();
							using (sr) {
								string sLine = null;
								while ((sLine = sr.ReadLine()) != null) {
									sortedKeys[sLine] = "";
								}
							}
							int iCount = sortedKeys.Count;

							foreach (DictionaryEntry entry in pInput.PKeyValues) {
								sortedKeys[entry.Key.ToString()] = "";
							}
							// neue Textmarken hinzukommen
							if (sortedKeys.Count > iCount) {	
								fs = new FileStream(pPath, FileMode.Open, FileAccess.ReadWrite, FileShare.ReadWrite);
								StreamWriter sw = new StreamWriter(fs, enc);
								using (sw) {
									foreach (string key in sortedKeys.Keys) {
										sw.WriteLine(key);
									}
								}
							}
						}

					} catch {
					}
				}

				return new FileInfo(fileName);
			} else throw new Exception("Could not save");
		}

		// used to create CSV File
		public void SetKeyValueHash(Hashtable pKeyValues) {
			// Only the first override records the earlier type, so RefreshInput can return to the
			// original source after several calls.
			if (typeOld == InputObjectType.None ) {
				typeOld = type;
			}
			// The getter may first load keys from the old source; they are then cleared and
			// replaced.
			this.PKeyValues.Clear();
			propHash = null; // REFRESH
			foreach (DictionaryEntry entry in pKeyValues) {				
				this.PKeyValues.Add(entry.Key, entry.Value);
			}
			// Switching to Hashtable means a later reload after the cache is cleared yields
			// nothing; the copied entries live only in the cache.
			type = InputObjectType.Hashtable;
		}

		// sets an XML string as input
		public void SetXmlContent(String pXmlString) {

			if (typeOld == InputObjectType.None ) {
				typeOld = type;
			}
			// The cached key table is left as is; the new XML is parsed only once that cache is
			// empty.
			this.content = pXmlString;
			type = InputObjectType.XMLString;

		}

		/// <summary>
		/// Gets the XML content from file.
		/// </summary>
		/// <returns>The XML content from file.</returns>
		private string GetXmlContent() {
			XmlDocument xdoc = new XmlDocument();
			// External entities and DTDs are not resolved while loading.
			xdoc.XmlResolver = null;
			
			// Opening the file happens outside the try, so a missing file throws to the caller; a
			// parse error only shows a message and returns the document's empty markup.
			FileStream fs = new FileStream(PFileName, FileMode.Open, FileAccess.Read, FileShare.ReadWrite);
			try {

				using (fs) {
					xdoc.Load(fs);
				}
			} catch (System.Exception ex) {
				MessageBox.Show(ex.ToString());
			}

			return xdoc.OuterXml;
		}

		/// <summary>
		/// Gets the CSV content from file.
		/// </summary>
		/// <returns>The CSV content from file.</returns>
		private string GetCsvContent() {
			string res = "";
			try {
				FileInfo fi = new FileInfo(PFileName);
				FileStream fs = new FileStream(fi.FullName, FileMode.Open, FileAccess.Read, FileShare.ReadWrite);
				// Encoding 0 is the system's default ANSI code page.
				StreamReader sr = new StreamReader(fs, System.Text.Encoding.GetEncoding(0));

				using (sr) {
					res = sr.ReadToEnd();
				}
			} catch (System.Exception ex) {
				MessageBox.Show(ex.ToString());
			}

			return res;
		}

		/// <summary>
		/// Gets the TXT content from file.
		/// </summary>
		/// <returns>The TXT content from file.</returns>
		private string GetTxtContent() {
			FileStream fs = new FileStream(PFileName, FileMode.Open, FileAccess.Read, FileShare.ReadWrite);
			StreamReader sr = new StreamReader(fs, FileHandler.GetFileEncoding(PFileName, null, true));
			StringBuilder sb = new StringBuilder();
			try {
				string line;
				using (sr) {

					// Each line becomes key=value, keeping only the text up to a second '=';
					// "Name=Meier=X" gives "Name=Meier", and "Name" alone gives "Name=".
					while ((line = sr.ReadLine()) != null) {
						string s = line;
						string[] parts = s.Split(new char[] { '=' });
						if (parts.Length == 0) {
							continue;
						}
						sb.Append(parts[0]);
						sb.Append("=");
						if (parts.Length > 1) {
							string value = parts[1];
							value = value.Replace("=", " ");
							sb.Append(value);
						}
						sb.Append("\n");
					}
				}
			} catch (System.Exception ex) {
				MessageBox.Show(ex.ToString());
			}

			string res = sb.ToString();
			// Only trailing newlines are removed; empty lines inside the text become "=" entries.
			res = res.TrimEnd( new Char[] { '\n'} );
			return res;
		}

		private Hashtable GetTxtKeyValues(string pTxtContent) {
			Hashtable res = new Hashtable();
			try {
				// Newlines become '=' so the whole text is one '='-separated sequence; for example
				// "A=1\nB=2" turns into "A=1=B=2" before StringHandler.StringToHashtable is
				// called.
				string s = pTxtContent.Replace("\n", "=");
				res = StringHandler.StringToHashtable(s, '=');
			} catch (Exception ex) {
				MessageBox.Show(ex.ToString());
			}
			return res;
		}

		private Hashtable GetXmlKeyValues(string pXmlString) {
			return GetNodeValues(pXmlString);
		}

		/// <summary>
		/// Gets the XML document nodes.
		/// </summary>
		/// <param name="pXmlString">The XML nodes.</param>
		private Hashtable GetNodeValues(string pXmlString) {
			Hashtable res = new Hashtable();
			try {
				XmlDocument xdoc = new XmlDocument();
				xdoc.XmlResolver = null;
				xdoc.LoadXml(pXmlString);
				XmlNode node = xdoc.DocumentElement;
				FillAllNodes(node, res);

			} catch (Exception ex) {
				MessageBox.Show(ex.ToString());
				// Null (not an empty table) marks a parse failure; PKeyValues replaces it with an
				// empty table.
				return null;
			}
			return res;
		}

		/// <summary>
		/// Recursive method to fill all nodes into a Hashtable.
		/// </summary>
		private void FillAllNodes(XmlNode pNode, Hashtable pNodeValues) {
			// Depth-first in document order: nested elements are visited before the text of the
			// current child is checked.
			foreach (XmlNode childNode in pNode.ChildNodes) {
				if (childNode.HasChildNodes) {
					FillAllNodes(childNode, pNodeValues);

				}
				if (childNode.NodeType == System.Xml.XmlNodeType.Text) {
					// Text is keyed by the name of its enclosing element, and the first occurrence
					// wins; in <r><a>1</a><b><a>2</a></b></r>, a keeps the value 1.
					string key = childNode.ParentNode.Name;
					if (!pNodeValues.ContainsKey(key)) {

						string value = childNode.Value;
						value = value ?? " ";
						// ';' is the CSV delimiter used by Save, so it is replaced by ',' here.
						value = value.Replace(";", ",");
						pNodeValues.Add(key, value);
					}
				}
			}
		}

		/// <summary>
		/// Gets the CSV key values.
		/// </summary>
		/// <returns>Hashtable with Key -&gt; Value Pairs</returns>
		private Hashtable GetCsvKeyValues() {
			Hashtable res = new Hashtable();
			try {
				FileInfo fi = new FileInfo(PFileName);
				CsvReader csv = new CsvReader(fi, true, ";", false, false);

				using (csv) {
					// Only one record is read; any further rows in the file are ignored. On error
					// the message names the file, and the pairs read so far are returned.
					csv.ReadNextRecord();

					foreach (KeyValuePair<string, string> kvp in csv.CurrentRecordAndHeader) {

						res[kvp.Key] = kvp.Value;
					}
				}
			} catch (System.Exception ex) {
				MessageBox.Show("Fehler beim auslesen von : " + PFileName + "\n\nException: " + ex.ToString());
			}

			return res;
		}

		public void CheckCsvFile() {
			FileInfo fi = new FileInfo(PFileName);
			CsvReader csv = new CsvReader(fi, true, ";", false, false);

			using (csv) {
				// Used by PInputFile; the exception message gives both counts so the user can fix
				// the file.
				if (csv.HeaderCount != csv.FieldCount) {
					string msg = string.Format("File: {0}\n hat {1} KeyFelder aber {2} WerteFelder\n\nDie Anzahl muss übereinstimmen",
						fi.FullName, csv.HeaderCount, csv.FieldCount);
					throw new Exception(msg);
				}
			}
		}

		/// <summary>
		/// Gets the default filepath and filename based upon the object type.
		/// </summary>
		/// <returns>The default file path and file name.</returns>
		public string GetDefaultFileNameFor() {


			string fileName = "";

			string file = "MailMergeTemp";
			// BookmarkInput gets its own base name, so bookmark and mail-merge temp files do not
			// share a name.
			if (this is BookmarkInput) {
				file = "BookMarkTemp";
			}

			file = string.Format("{0}.csv", file);
			fileName = Path.Combine(ConfigurationBase.PInstance.PWordMergerFolder.FullName, file);
			fileName = FileHandler.IterateNameWhileExisting(fileName, true, true);
			FileInfo fiTemplate = new FileInfo(fileName);
			// The folder is created on demand so the later CsvWriter can create the file.
			if (!fiTemplate.Directory.Exists) {
				// create Dir
				fiTemplate.Directory.Create();
			}

			return fileName;
		}

		public void RemoveDuplicateKeys() {
			this.propHash = null; // Refresh
			// This also switches ToProperKey into dropping proper keys that collide
			// case-insensitively.
			removeDuplicateMode = true;
			var hash = new List<string>();
			foreach (string key in new System.Collections.ArrayList(this.PKeyValues.Keys)) {
				// Keys that are empty, or equal to an earlier key ignoring case, are removed;
				// which one counts as earlier follows Hashtable enumeration order, not insertion
				// order.
				if (StringHandler.NotIsFilled(key) || hash.Contains(key.ToLower())) {
					this.keysHash.Remove(key);
				}
				hash.Add(key.ToLower());
			}
		}

		/// <summary>
		/// Creates a Hashtable with proper Key Values based on the current Keys.
		/// </summary>
		/// <param name="pHash">The P hash.</param>
		/// <returns>Proper key Hashtable</returns>
		private Hashtable ToProperKey(Hashtable pHash) {

			var duplHash = new Dictionary<string, string>();
			Hashtable res = new Hashtable();
			// Without duplicate mode, keys with the same proper form overwrite each other; for
			// example "Vor_name" and "Vorname" both become "Vorname", and the one enumerated last
			// wins.
			foreach (string entry in pHash.Keys) {
				string propKey = GetProperKey(entry);

                // Keys that reduce to nothing, such as "__", are skipped.
                if (StringHandler.NotIsFilled(propKey) || duplHash.ContainsKey(propKey.ToLower())) {
				} else {			   
                    res[propKey] = pHash[entry];                 
                    if(removeDuplicateMode) duplHash[propKey.ToLower()] = null;
                }                                                 
			}
			return res;
		}

		/// <summary>
		/// Adds or replaces a key value.
		/// </summary>
		/// <param name="pName"></param>
		/// <param name="pValue"></param>
		public void AddKey(string pName, string pValue) {
			// If the key table has not been loaded yet, the call does nothing, which keeps the
			// lazy load from the source intact.
			if (keysHash != null) {
				keysHash[pName] = pValue;
				propHash = null; // REFRESH
			}
		}

		/// <summary>
		/// Gets the proper key.
		/// </summary>
		/// <param name="pKey">The key.</param>
		/// <returns>A Key without special characters.</returns>
		public static string GetProperKey(string pKey) {
			StringBuilder sb = new StringBuilder();
			bool firstChar = true;
			bool cancel = false;
			// Keeps letters and digits and drops everything else, including every underscore; a
			// leading digit is replaced by "D", so "1. Name_x" gives "DNamex".
			foreach (char c in pKey.ToCharArray()) {
				cancel = false;
				// firstChar refers to the input's first character, not the first one kept, so
				// "-1a" gives "1a" without the "D".
				if (!firstChar && c == '_') {
					cancel = true;
				} else if (firstChar && Char.IsDigit(c)) {
					sb.Append("D"); // Ziffern am Anfang -> D davor schreiben
					cancel = true;
				} else if (!Char.IsLetterOrDigit(c)) {
					cancel = true;
				}

				if (!cancel) {
					sb.Append(c);
				}

				firstChar = false;
			}
			return sb.ToString();
		}

		/// <summary>
		/// Determines whether the specified p key is a proper key.
		/// </summary>
		/// <param name="pKey">The p key.</param>
		/// <returns>
		/// 	<c>true</c> if the specified p key is proper; otherwise, <c>false</c>.
		/// </returns>
		public static bool IsProperKey(string pKey) {
			if (pKey == null || pKey.Length == 0) {
				return false;
			}
			bool res = true;
			foreach (char c in pKey.ToCharArray()) {
				 if (!Char.IsLetterOrDigit(c) && c != '_' ) {
					 res = false;
					 break;
				 }
			}
			// The first character must be a letter, so "_a" and "1a" are rejected even though
			// their characters are allowed.
			if (!Char.IsLetter(pKey, 0)) { // beginning with char
				res = false; 
			}

			return res;
		}
		#endregion 
	}
}
