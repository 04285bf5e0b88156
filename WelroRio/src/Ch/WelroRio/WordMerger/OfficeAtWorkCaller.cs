/*
 * Builds a temporary OfficeAtWork OSC configuration and opens it through the shell. Bookmark
 * values from the merge parameters are gathered into one key/value map. An optional
 * master-properties OSC file next to the source is split into pass-through lines and filled
 * bookmark/value lines. The source OSC is then copied line by line: "::key::" placeholders are
 * filled, settings elements are rewritten from the parameters, and the master lines are spliced
 * in. After that the result is shown on request and launched, with launch errors reported in the
 * returned result.
 */
using System;

using System.IO;
using System.Text;
using System.Windows.Forms;
using System.Diagnostics;

using Ch.QuaroRa;
using Ch.Norrolix.Windows.Common;
using System.Collections.Generic;

namespace Ch.WelroRio.WordMerger
{
	/// <summary>
	/// Writes a temporary OSC configuration for OfficeAtWork and starts it
	/// </summary>
	internal class OfficeAtWorkCaller
	{
		/// <summary>
		/// Supplies the bookmark inputs and OfficeAtWork settings; ExecuteDocument also removes
		/// duplicate keys from its bookmark value collections.
		/// </summary>
		private MailMergeParam mmp = null;

		internal OfficeAtWorkCaller(MailMergeParam pMailMergeParam)
		{
			this.mmp = pMailMergeParam;
		}
		
		/// <summary>
		/// Only failures while starting the process end up in the returned result; the version
		/// check and file access errors throw to the caller.
		/// </summary>
		internal MailMergeReturn ExecuteDocument()
		{
			MailMergeReturn result = new MailMergeReturn();
			Version ver = Ch.QuaroRa.ConfigurationBase.PInstance.POfficeAtWorkVersion;
			if (ver > new Version(4, 0, 0, 0)) {
				throw new Exception(string.Format("OfficeAtWork-Version: {0} nicht unterstützt.",Ch.QuaroRa.ConfigurationBase.PInstance.POfficeAtWorkVersion));
			}
			
			// Entferne das zweite Vorkommen eines Bookmark:
			foreach (BookmarkInput bI in mmp.PBookmarkInput) {
				// The set is recreated for each BookmarkInput, so duplicates are removed only
				// within one input; keys are compared lowercased, so "Name" after "name" counts as
				// a duplicate.
				Dictionary<string,string> usedKeys = new Dictionary<string, string>();
				foreach (string key in bI.PProperKeys) {
					if (usedKeys.ContainsKey(key.ToLower())) {
						bI.PProperKeyValues.Remove(key);
					} else {
						usedKeys[key.ToLower()] = null;
					}
				}
			}
			
			Dictionary<string,string> allMasterConstKeys = new Dictionary<string, string>();
			foreach (BookmarkInput bI in mmp.PBookmarkInput) {
				foreach (string key in bI.PProperKeys) {
					// Keys keep their original case, so later lookups are case-sensitive; an equal
					// key in a later input overwrites the earlier value.
					allMasterConstKeys[key] = (string) bI.PProperKeyValues[key];
				}
			}

			// Pass-through master lines; after the second pass these are only the lines outside
			// the bookmarks block.
			List<string> lstTmpMasterCosts = new List<string>();
			// Filled bookmark lines, written before the first <Bookmark line of the source.
			List<string> lstMasterCosts = new List<string>();
			// The same filled lines renamed to <Value, written before the first <Value line of the
			// source.
			List<string> lstMasterConst = new List<string>();
			
			List<string> lstMasterExcl = new List<string>();
			// The master file is looked up from the directory of the source OSC file.
			FileInfo fiMasterCosts = Ch.QuaroRa.ConfigurationBase.PInstance.GetOfficeAtWorkMasterPropsOsc(Path.GetDirectoryName(this.mmp.POfficeAtWork.POSCFile));
			
			if (fiMasterCosts.Exists) {
				FileStream fs = null;
				StreamReader sr = null;
				fs = new FileStream(fiMasterCosts.FullName,FileMode.Open, FileAccess.Read, FileShare.ReadWrite);
				sr = new StreamReader(fs, FileHandler.GetFileEncoding(fiMasterCosts.FullName, null, true));
				using (sr) {
					string line = sr.ReadLine();
					// True while inside the MasterProperty block whose opening line contains
					// idname and excludeonwizard; its entries become names to exclude.
					bool blnInOscExcl = false;
					
					while (line != null) {
						try {
							// das folgende wird verwendet, um die Ausschluss-Einträge zu füllen:
							if (line.ToLower().Contains("<masterproperty") && line.ToLower().Contains("idname") && line.ToLower().Contains("excludeonwizard")) {
								blnInOscExcl = true;
								// The continue still runs the finally, so the reader advances and
								// the header line is not collected.
								continue;
							} else if (blnInOscExcl && line.ToLower().Contains("</masterproperty")) {
								blnInOscExcl = false;
								// Reading stops at the end of the exclusion block, so master lines
								// after it are not collected.
								break;
							} else if (blnInOscExcl) {
								string s = line;
								s = StringHandler.TruncBefore(s,"name=\"",false,true, true);
								s = StringHandler.TruncAfter(s,"\"",false,false, true);
								lstMasterExcl.Add(s);
								continue;
							}
							// folgendes wird verwendet, um den eigentlichen Inhalt abzubilden:
							lstTmpMasterCosts.Add(line);
						} finally {
							line = sr.ReadLine();
						}
					}
				}
				
				// evt. Einträge entfernen:
				if (!this.mmp.POfficeAtWork.PShowWizard) {
					// Without the wizard nothing is excluded; the name filter below runs only when
					// the wizard is shown.
					lstMasterExcl.Clear();
				}
				
				// A copy is iterated so the original list can be refilled with only the lines
				// outside the bookmarks block.
				List<string> lstTmp = new List<string> (lstTmpMasterCosts);
				lstTmpMasterCosts.Clear();
				bool blnInOscMasterCosts = false;
				foreach (string line in lstTmp) {

					try {
						// Opening and closing lines of the bookmarks block are dropped; a closing
						// line counts only while inside the block, so other </MasterProperty>
						// lines pass through.
						if (line.ToLower().Contains("<masterproperty") && line.ToLower().Contains("idname") && line.ToLower().Contains("bookmarks")) {
							blnInOscMasterCosts = true;
							continue;
						} else if (blnInOscMasterCosts &&  line.ToLower().Contains("</masterproperty")) {
							
							blnInOscMasterCosts = false;
							continue;
						}
						string tmp = line;
						
						// With the wizard shown, any line whose name is on the exclusion list is
						// dropped, inside or outside the bookmarks block.
						if (this.mmp.POfficeAtWork.PShowWizard) {
							string s = tmp;
							s = StringHandler.TruncBefore(s,"name=\"",false,true, true);
							s = StringHandler.TruncAfter(s,"\"",false,false, true);
							
							if (lstMasterExcl.Count > 0 && lstMasterExcl.Contains(s)) {
								continue;
							}
						} 
						
						if (blnInOscMasterCosts) {
							// umbenennen in Bookmark - das muss üebrall geschehen:
							tmp = tmp.Replace("<Field ", "<Bookmark ");
							tmp = tmp.Replace("\"::\"","").Replace("\"::\"","")
								.Replace("::'","").Replace("::'","");
							
							// Isolates the key between the :: markers; later the key is replaced
							// together with both markers.
							string const_tmp = StringHandler.TruncBefore(tmp, "::", false, false, true);
							const_tmp = StringHandler.TruncAfter(const_tmp, "::", false, false, true);
							
							// Lines whose key has no value are dropped; here an empty value still
							// yields a line.
							if (allMasterConstKeys.ContainsKey(const_tmp)) {
								string value = allMasterConstKeys[const_tmp];
								//replace no-content-characters
								value = System.Security.SecurityElement.Escape(value);
								// Escaping happens before filtering, so entities such as &amp;
								// survive. Characters outside printable ASCII, Latin-1 and CR/LF
								// are removed, matching the ISO-8859-1 writer.
								value = StringHandler.GetValidString(value, "[ -~]|[\u00A0-ÿ]|[\r]|[\n]");
	
								tmp = tmp.Replace("::" + const_tmp + "::",value);
								
								// The filled line is kept twice, once as a bookmark and once
								// renamed to a value.
								lstMasterCosts.Add(tmp);
								
								// und zuletzt das Umbenennen in <Value machen:
								tmp = tmp.Replace("<Bookmark ", "<Value ");
								lstMasterConst.Add(tmp);
							}
						} else {
							lstTmpMasterCosts.Add(line);
						}
					} finally {
					}
				}
			}
			
			// original File:
			FileInfo fiSource = new FileInfo(this.mmp.POfficeAtWork.POSCFile);
			// The source is read with its detected encoding, but the temp file is written as
			// ISO-8859-1.
			FileStream fsSource = new FileStream(fiSource.FullName,FileMode.Open, FileAccess.Read, FileShare.ReadWrite);
			StreamReader srSource = new StreamReader(fsSource, FileHandler.GetFileEncoding(this.mmp.POfficeAtWork.POSCFile, null, true));
			//"temporary file" to OSC-Configuration for OfficeAtWork:
			string strTempFile  = Path.Combine(Ch.QuaroRa.ConfigurationBase.PInstance.PUserLocalTempFolder.FullName , fiSource.Name);
			FileInfo fiTemp = new FileInfo(strTempFile);
			
			// Deleting first matters because OpenOrCreate does not truncate, so leftover bytes of
			// a longer older file would remain.
			if (fiTemp.Exists) {
				fiTemp.Delete();
			}
			
			FileStream fsTarget = new FileStream(fiTemp.FullName, FileMode.OpenOrCreate, FileAccess.ReadWrite, FileShare.ReadWrite);
			StreamWriter sw = new StreamWriter(fsTarget, Encoding.GetEncoding("ISO-8859-1"));
			
			using (srSource) {
				using (sw) {
					string line = srSource.ReadLine();

					while (line != null) {
						
						StringSearcher bookmarkWithContent = new StringSearcher("*<bookmark *::*;*<value *::*",'*', true);
						StringSearcher language = new StringSearcher("*<language>*",'*', true);
						StringSearcher closeDocument = new StringSearcher("*<closedocument>*",'*', true);
						StringSearcher templateId = new StringSearcher("*<templateid>*",'*', true);
						StringSearcher output = new StringSearcher("*<output>*;*</output>*",'*', true);
						StringSearcher saveasLoc = new StringSearcher("*<saveaslocation>*",'*', true);
						StringSearcher showWzrd = new StringSearcher("*<showdocumentwizard>*",'*', true);
						StringSearcher replEx = new StringSearcher("*<replaceexisting>*",'*', true);
						StringSearcher masterPropsStart = new StringSearcher("*<masterproperties>*",'*', true);
						StringSearcher masterPropsEnd = new StringSearcher("*</masterproperties>*",'*', true);
						
						
						try {
							// The first bookmark line pulls in all master bookmark lines, and the
							// first value line pulls in all master value lines; the lists are
							// cleared so each is emitted once.
							if (bookmarkWithContent.Search(line)) {
								// include the const-Fields:
								if (lstMasterCosts.Count > 0 && line.ToLower().Contains("<bookmark ")) {
									foreach (string item in lstMasterCosts) {
										sw.WriteLine("\t" + item);
									}
									lstMasterCosts.Clear();
								}
								if (lstMasterConst.Count > 0 && line.ToLower().Contains("<value ")) {
									foreach (string item in lstMasterConst) {
										sw.WriteLine("\t" + item);
									}
									lstMasterConst.Clear();
								}
								
								string tmp = line;
								tmp = tmp.Replace("\"::\"","").Replace("\"::\"","")
									.Replace("::'","").Replace("::'","");
								
								string const_tmp = StringHandler.TruncBefore(tmp, "::", false, false, true);
								const_tmp = StringHandler.TruncAfter(const_tmp, "::", false, false, true);
								
								if (allMasterConstKeys.ContainsKey(const_tmp)) {
									string value = allMasterConstKeys[const_tmp];
									//replace no-content-characters
									value = System.Security.SecurityElement.Escape(value);
									value = StringHandler.GetValidString(value, "[ -~]|[\u00A0-ÿ]|[\r]|[\n]");
									
									//schreibt nur die gefüllten Fields (inkl. Masterdata)
									if (StringHandler.IsFilled(value)) {
										tmp = tmp.Replace("::" + const_tmp + "::",value);
										sw.WriteLine(tmp);
									}
								}
								
								// Continue inside try still runs the finally, so the next line is
								// read.
								continue;
								
							} else if (language.Search(line)) {
								int intLanguage = -1;
								if (this.mmp.POfficeAtWork.PLanguage == 1) {
									intLanguage = 2055;
								} else if (this.mmp.POfficeAtWork.PLanguage == 3)  {
									intLanguage = 4108;
								} else if (this.mmp.POfficeAtWork.PLanguage == 2)  {
									intLanguage = 2064;
								} else if (this.mmp.POfficeAtWork.PLanguage == 4)  {
									intLanguage = 2057;
								}
								
								// Language codes other than 1 to 4 keep the source line unchanged.
								if (intLanguage > 0) {
									sw.WriteLine(string.Format("<Language>{0}</Language>",intLanguage));
								} else {
									sw.WriteLine(line);
								}
								continue;
							} else if (closeDocument.Search(line)) {
								int intOpenDoc = 0;
								if (this.mmp.POfficeAtWork.PCloseDocument) {
									// Flags are written as -1 for true and 0 for false; wizard,
									// replace-existing and print dialog use the same convention.
									intOpenDoc = -1;
								}
								sw.WriteLine(string.Format("<CloseDocument>{0}</CloseDocument>",intOpenDoc));
								continue;
							} else if (templateId.Search(line)) {
								string strTemplate = line;
								if (StringHandler.IsFilled(mmp.POfficeAtWork.PTemplate)) {
									strTemplate = string.Format("<TemplateID>{0}</TemplateID>", this.mmp.POfficeAtWork.PTemplate);
								}
								sw.WriteLine(strTemplate);
								continue;
							} else if (output.Search(line)) {
								string printOutput = line;
								int intPrintDialog = 0;
								if (this.mmp.POfficeAtWork.PPrintDialog) {
									intPrintDialog = -1;
								}
								
								// Without direct print or print dialog, the source output line is
								// dropped and no Output element is written.
								if (this.mmp.POfficeAtWork.PPrintDirect || this.mmp.POfficeAtWork.PPrintDialog) {
									sw.WriteLine("<Output>");
									if (this.mmp.POfficeAtWork.PPrintDirect || this.mmp.POfficeAtWork.PPrintDialog) {
										// The UID is the current time down to seven
										// fractional-second digits.
										printOutput = string.Format("<Print UID=\"{0}\" ShowDialog=\"{1}\" />",DateTime.Now.ToString("yyyyMMddHHmmssfffffff"),intPrintDialog );
										sw.WriteLine(printOutput);
									} 
									sw.WriteLine("</Output>");
								}
								continue;
							} else if (saveasLoc.Search(line)) {
								// An empty save-as path removes the SaveAsLocation element
								// entirely.
								if (StringHandler.IsFilled(this.mmp.POfficeAtWork.PSaveAs)) {
									sw.WriteLine(string.Format("<SaveAsLocation>{0}</SaveAsLocation>",this.mmp.POfficeAtWork.PSaveAs));
								}
								
								continue;
							} else if (showWzrd.Search(line)) {
								int intShowWzrd = 0;
								if (this.mmp.POfficeAtWork.PShowWizard) {
									intShowWzrd = -1;
								}
								sw.WriteLine(string.Format("<ShowDocumentWizard>{0}</ShowDocumentWizard>",intShowWzrd));
								continue;
							} else if (replEx.Search(line)) {
								int intReplaceExisting = 0;
								if (this.mmp.POfficeAtWork.PReplaceExisting) {
									intReplaceExisting = -1;
								}
								sw.WriteLine(string.Format("<ReplaceExisting>{0}</ReplaceExisting>",intReplaceExisting));
								continue;
							} else if (masterPropsStart.Search(line)) {
								// Without a master file, both tags are dropped, while the inner
								// source lines are handled by the other branches.
								if (fiMasterCosts.Exists) {
									sw.WriteLine("<MasterProperties>");
									// The inner source lines are copied verbatim; the end tag is
									// consumed here, and the finally reads past it.
									if (!masterPropsEnd.Search(line)) {
										line = srSource.ReadLine();
										while (!masterPropsEnd.Search(line)) {
											sw.WriteLine(line);
											line = srSource.ReadLine();
										}
									}
									
									// Master pass-through lines follow; MasterProperty tags are
									// copied, and other lines only when their key has a non-empty
									// value.
									foreach (string item in lstTmpMasterCosts) {
										try {
											if (item.ToLower().Contains("<masterproperty") || item.ToLower().Contains("</masterproperty")) {
												sw.WriteLine(item);
											} else {
												
												string tmp = item;
												// das folgende ersetzt alle ": Constants:
												tmp = tmp.Replace("\"::\"","").Replace("\"::\"","").Replace("::'","").Replace("::'","");

												string const_tmp = StringHandler.TruncBefore(tmp, "::", false, false, true);
												const_tmp = StringHandler.TruncAfter(const_tmp, "::", false, false, true);
												
												if (allMasterConstKeys.ContainsKey(const_tmp)) {
													
													string value = allMasterConstKeys[const_tmp];
													
													//replace no-content-characters
													value = System.Security.SecurityElement.Escape(value);
													value = StringHandler.GetValidString(value, "[ -~]|[\u00A0-ÿ]|[\r]|[\n]");
													if (StringHandler.IsFilled(value)) {
														tmp = item.Replace("::" + const_tmp + "::",value);
														sw.WriteLine(tmp);
													}
													
												}
											}
										} finally {
										}
									}
									sw.WriteLine("</MasterProperties>");
								}
								continue;
							} else if (masterPropsEnd.Search(line)) {
								// Reached only for a stray closing tag, because the start branch
								// writes its own closing tag.
								continue;
							} else {
								sw.WriteLine(line);
							}
						} finally {
							line = srSource.ReadLine();
						}
					}
				}
			}

			// Shows the generated file for inspection before it is launched.
			if (mmp.POfficeAtWork.PShowOSCTemp) {
				Ch.QuaroRa.FileHandler.SelectInExplorer(fiTemp.FullName);
				Ch.QuaroRa.FileHandler.OpenInNotePad(fiTemp.FullName);
			}
			
			try {
				Process p = new Process();
				using (p) {
					// With shell execution, the quoted path is opened by the application
					// associated with its extension; ErrorDialog false makes failures surface as
					// exceptions caught below.
					p.StartInfo.FileName = "\"" + fiTemp.FullName + "\"";
					p.StartInfo.UseShellExecute = true;
					p.StartInfo.ErrorDialog = false;
					
					p.Start();
					if (mmp.POfficeAtWork.PWaitForExit) {
						p.WaitForExit();
					}
				}
			} catch (Exception exc) {
				result.SetError("Fehler in OfficeAtWorkCaller:\n\n");
				result.SetException(exc);
			}
			
			return result;
		}
	}
}
