/*
 * Wraps a Word document opened through COM and sorts its bookmarks and fields into lists. Those
 * lists back checks and conversions on the document. The lists are filled lazily by Load on first
 * access, through the copying properties, and stay cached until Refresh clears the loaded flag.
 * The nested Bookmark, Referenz and Field types each hold one Word object plus the analyser that
 * created them. They go back through that analyser to find related bookmarks and references.
 * Converting a bookmark edits the document and calls Refresh, so any list taken before a
 * conversion no longer matches the document.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using Microsoft.Office.Interop.Word;
using Ch.QuaroRa;

namespace Ch.Norrolix.Windows.Common {
	#region Klassen
	public class WordAnalyserCom {
		#region Members
		/// <summary>
		/// Word document whose bookmarks and fields are read; every wrapper created by Load points
		/// back to this analyser and through it to this document.
		/// </summary>
		private Document doc = null;
		/// <summary>
		/// Bookmarks whose name passes PHasProperName; the rest go to ebmList, so each loaded
		/// bookmark lands in exactly one of the two lists.
		/// </summary>
		private List<Bookmark> bmList = new List<Bookmark>();
		/// <summary>
		/// Name lookup cache for FindBookmark, built on demand from PBookmarks and emptied by Load
		/// so it is rebuilt after every Refresh.
		/// </summary>
		private Dictionary<string, Bookmark> bmNames = null;
		private List<Referenz> refList = new List<Referenz>();
		private List<Field> ifFieldList = new List<Field>();
		private List<Bookmark> ebmList = new List<Bookmark>();
		/// <summary>
		/// Keyed by range start; filled only for bookmarks whose range contains more than one
		/// bookmark, and read by PBookmarkMeldungen to report overlaps.
		/// </summary>
		private Dictionary<int, List<Bookmark>> posList = new Dictionary<int, List<Bookmark>>();
		private bool loaded = false;
		private bool isBusy = false;
		/// <summary>
		/// Set when the user answers "Alle" in Convert, so the remaining zero-length bookmarks of
		/// the same batch are converted without asking; ConvertBookmarks resets it.
		/// </summary>
		private bool setAllNames = false;
		private ProgressBarIG progBar = null;
		#endregion
		#region .ctor
		public WordAnalyserCom(Document pDoc) {
			this.doc = pDoc;
		}
		#endregion
		#region Properties
		public Document PDoc { get { return doc; } }
		public ProgressBarIG PProgBar { get { return progBar; } set { progBar = value; } }
		/// <summary>
		/// Returns a copy so callers can iterate while Convert or Delete triggers Refresh and
		/// rebuilds the internal list.
		/// </summary>
		public List<Bookmark> PBookmarks { get { Load(); return new List<Bookmark>(bmList); } }
		public List<Referenz> PReferences { get { Load(); return new List<Referenz>(refList); } }
		public List<Field> PIfFields { get { Load(); return new List<Field>(ifFieldList); } }
		public bool PIsBusy { get { return isBusy; } }
		internal bool PSetAllNames { get { return setAllNames; } set { setAllNames = value; } }
		public bool PHasDeprecatedBookmarks {
			get {
				// Reading PBookmarks runs Load, so this also fills posList before
				// PBookmarkMeldungen reads it.
				foreach(Bookmark b in PBookmarks) {
					if(b.PHasOrIsTutorisMark) return true;
				}
				return false;
			}
		}
		public MessageCollection PBookmarkMeldungen {
			get {
				MessageCollection ret = new MessageCollection();
				if(PHasDeprecatedBookmarks) ret.Add(new InfoMessage("Im Dokument hat es veraltete Textmarken-Konventionen.\nUnter 'Menu-Textmarken konvertieren' können diese umgestaltet werden."));
				List<string> added = new List<string>();
				// Overlap groups are reported once per distinct comma-joined name string, so two
				// bookmarks that produce the same name sequence give a single error message.
				foreach(List<Bookmark> l in posList.Values) {
					if(l.Count > 1) {
						string names = "";
						foreach(Bookmark b in l) names += b.PName + ",";
						if(!added.Contains(names)) added.Add(names);
					}
				}
				foreach(string s in added) ret.Add(new ErrorMessage(s.TrimEnd(',') + " haben überschneidende Positionen."));

				return ret;
			}
		}
		public string PReferenzMeldungen {
			get {
				return "";
			}
		}
		public string PIfFieldMeldungen {
			get {
				return "";
			}
		}
		#endregion
		#region Methoden
		/// <summary>
		/// Clearing the flag first makes Load rebuild every list and the name cache from the
		/// current document state.
		/// </summary>
		public void Refresh() { loaded = false; Load(); }
		private void Load() {
			if(loaded) return;
			// Load can run inside ConvertBookmarks or ConvertBookmark, which already set isBusy;
			// the old value is restored in the finally block so the outer busy state survives.
			bool oldBusy = isBusy;
			isBusy = true;
			try {
				bmList.Clear(); refList.Clear(); ebmList.Clear(); posList.Clear(); ifFieldList.Clear();
				if(bmNames != null) bmNames.Clear();
				#region Laden Textmarken
				try {
					// Any COM failure ends the bookmark scan silently and leaves the lists with
					// what was read up to that point.
					foreach(Microsoft.Office.Interop.Word.Bookmark b in doc.Bookmarks) {
						Bookmark bm = new Bookmark(this, b);
						Microsoft.Office.Interop.Word.Range r = b.Range;
						// When other bookmarks share this range, wrappers for all of them are
						// added under the range start; for example, two bookmarks over the same
						// text both add to posList at that start.
						if(r.Bookmarks.Count > 1) {
							int pos = r.Start;
							if(!posList.ContainsKey(pos)) posList[pos] = new List<Bookmark>();
							foreach(Microsoft.Office.Interop.Word.Bookmark bmps2 in r.Bookmarks) {
								posList[pos].Add(new Bookmark(this, bmps2));
							}
						}

						if(bm.PHasProperName) bmList.Add(bm);
						else ebmList.Add(bm);
					}
				} catch { }
				#endregion
				#region Laden Referenzen
				try {

					// Only REF fields become Referenz and only IF fields become Field; all other
					// field types are ignored.
					foreach(Microsoft.Office.Interop.Word.Field f in doc.Fields) {
						if(f.Type == WdFieldType.wdFieldRef) {
							refList.Add(new Referenz(this, f));
							continue;
						}
						if(f.Type == WdFieldType.wdFieldIf) {
							ifFieldList.Add(new Field(this, f));
							continue;
						}

					}
				} catch { }
				#endregion
			} finally {
				isBusy = false;
				if(oldBusy) isBusy = true;
				// Loaded is set even after a failed scan, so a partial result stays cached until
				// Refresh is called.
				loaded = true;
			}
		}
		private void PerformStep() {
			PerformStep("");
		}
		private void PerformStep(string pText) {
			if(PProgBar != null)
				PProgBar.PerformStep(pText);
			// The wait cursor is set on every step because dialogs shown during Convert may reset
			// it.
			Cursor.Current = Cursors.WaitCursor;
		}
		public void ConvertBookmarks() {
			isBusy = true; Cursor.Current = Cursors.WaitCursor;
			// The progress bar's range is the bookmark count, and one step is performed per
			// bookmark with its name as text.
			if(PProgBar != null) { PProgBar.Init("", PBookmarks.Count, 0, 1, true); PProgBar.PAppendCount = true; }
			try {
				// Convert can delete a partner bookmark and call Refresh, so the loop runs over
				// its own snapshot; a wrapper in the snapshot may then refer to a bookmark that no
				// longer exists.
				foreach(Bookmark b in new List<Bookmark>(PBookmarks)) {
					PerformStep(b.PName);
					b.Convert();
				}
			} finally {
				isBusy = false;
				// Resetting the flag means the next batch asks again for each zero-length
				// bookmark.
				setAllNames = false;
				Cursor.Current = Cursors.Default;
			}
		}
		public Bookmark FindBookmark(string pName) {
			if(!pName.IsFilled()) return null;
			// The cache is built when it is absent or empty; with no proper-named bookmarks it is
			// rebuilt on each call. Only bookmarks in bmList are found, so improperly named ones
			// return null.
			if(bmNames == null || bmNames.Count == 0) {
				bmNames = new Dictionary<string, Bookmark>();
				foreach(Bookmark b in PBookmarks) bmNames[b.PName] = b;
			}
			if(bmNames.ContainsKey(pName)) return bmNames[pName];
			return null;
		}
		public Referenz FindReferenz(string pName) {
			if(!pName.IsFilled()) return null;
			foreach(Referenz r in PReferences) {
				if(r.PName == pName) return r;
			}
			return null;
		}
		public List<Bookmark> PErrorBookmarks {
			get {
				return ebmList;
			}
		}

		/// <summary>
		/// Looks up the analyser's own wrapper by the Word bookmark's name, so a bookmark without a
		/// proper name is not converted.
		/// </summary>
		public void ConvertBookmark(Microsoft.Office.Interop.Word.Bookmark pBookmark) {
			isBusy = true;
			try {
				Bookmark b = FindBookmark(pBookmark.Name);
				if(b != null) b.Convert();

			} finally {
				isBusy = false;
			}
		}
		public class Bookmark {
			#region Members
			private WordAnalyserCom analyser = null;
			private Microsoft.Office.Interop.Word.Bookmark bookmark = null;
			#endregion
			#region .ctor
			public Bookmark(Document pDoc, Microsoft.Office.Interop.Word.Bookmark pBookmark) {
				this.bookmark = pBookmark;
				this.analyser = new WordAnalyserCom(pDoc);
			}
			public Bookmark(WordAnalyserCom pAnalyser, Microsoft.Office.Interop.Word.Bookmark pBookmark) {
				this.bookmark = pBookmark;
				this.analyser = pAnalyser;
			}
			public Bookmark(Microsoft.Office.Interop.Word.Bookmark pBookmark) {
				this.bookmark = pBookmark;
			}
			#endregion
			#region Properties
			public WordAnalyserCom PAnalyser { get { return analyser; } }
			public Microsoft.Office.Interop.Word.Bookmark PBookmark { get { return bookmark; } }

			public string PName {
				get {
					try {
						return bookmark.Name;
					} catch {
						return "";
					}
				}
			}
			/// <summary>
			/// Reads the text covered by the bookmark; the setter replaces that text and keeps the
			/// bookmark in place.
			/// </summary>
			public string PText {
				get { return PBookmark.Range.Text; }
				set {
					if(PText != value) {
						Microsoft.Office.Interop.Word.Range r = PBookmark.Range;
						bool hidden = PHidden;
						string name = PName;
						try {
							// The bookmark is deleted before the text is written and then added
							// again with the same name over the written range; the hidden state is
							// read beforehand and reapplied. After this the field holds a new Word
							// bookmark object.
							PBookmark.Delete();
						} catch {
						}
						r.Text = value;
						object o = r;
						this.bookmark = PAnalyser.PDoc.Bookmarks.Add(name, ref o);
						this.PHidden = hidden;
					}
				}
			}
			public MessageCollection PMeldungen {
				get {
					MessageCollection ret = new MessageCollection();
					// Overlap takes precedence; the text-content check runs only when this
					// bookmark is alone in its range. The reported count includes this bookmark
					// itself.
					if(PBookmark.Range.Bookmarks.Count > 1) {
						string others = "";
						foreach(Microsoft.Office.Interop.Word.Bookmark b in PBookmark.Range.Bookmarks) {
							if(b.Name.Equals(this.PName)) continue;
							others += b.Name + ",";
						}
						ret.Add(new ErrorMessage(string.Format("Textmarke: '{0}' überschneidet sich mit {1} anderen Textmarke(n): {2}!", PName, PBookmark.Range.Bookmarks.Count, others.TrimEnd(','))));
					} else if(this.PText.IsFilled() && !PIsPlaceholderBookmark) {
						ret.Add(new InfoMessage(string.Format("Textmarke: '{0}' ist keine korrekte Textmarke, da sie als Inhalt keinen Namen sondern Text enthält!:\n->'{1}'", this.PName, StringHandler.Substring(PText, 0, 100))));
					}

					// Either this is the zero-length half of a pair, or it has a one-character
					// partner, or, lacking both, the zero-length-but-visible case is reported.
					if(PIsTutorisMark) {
						ret.Add(new InfoMessage(string.Format("Textmarke: '{0}' ist Tutoris-Textmarke!", this.PName)));
					} else {
						Bookmark tbm = PTutorisBookMark;
						if(tbm != null) {
							ret.Add(new InfoMessage(string.Format("Textmarke: '{0}' hat Tutoris-Textmarke {1}!", this.PName, tbm.PName)));
							if(tbm.PReferences.Count > 0) ret.Add(new InfoMessage("Tutoris-Textmarke hat Referenzen und muss deshalb zuerst gelöscht werden.\nOder diese Textmarke konvertieren."));
						} else {
							if(PHasNoLength && !PHidden) ret.Add(new InfoMessage(string.Format("Textmarke: '{0}' hat Länge 0 und ist nicht versteckt. Die Textmarke sollte ev. konvertiert werden.", this.PName)));
						}
					}
					return ret;
				}
			}
			public bool PHasNoLength { get { if(PBookmark.Start == PBookmark.End) return true; return false; } }
			public bool PHasLength { get { if(PBookmark.Start != PBookmark.End) return true; return false; } }
			/// <summary>
			/// Word reports Font.Hidden as -1 for true and 0 for false; only negative values count
			/// as hidden, and read errors count as not hidden.
			/// </summary>
			public bool PHidden {
				get {
					try {
						if(PBookmark.Range.Font.Hidden < 0)
							return true;
						return false;
					} catch {
						return false;
					}
				}
				set {
					try {
						// Writes only on change; errors are swallowed so the bookmark keeps its
						// old formatting.
						if(!(PHidden == value)) {
							if(value)
								PBookmark.Range.Font.Hidden = -1;
							else
								PBookmark.Range.Font.Hidden = 0;
						}
					} catch {
					}
				}
			}
			/// <summary>
			/// Requires a non-empty name made of letters, digits or underscores that starts with a
			/// letter; for example "Kunde_1" passes while "1Kunde" and "Kunde-Name" fail.
			/// </summary>
			public bool PHasProperName {

				get {
					if(!PName.IsFilled()) return false;
					bool ret = true;
					foreach(char c in PName.ToCharArray()) {
						if(!Char.IsLetterOrDigit(c) && c != '_') {
							ret = false;
							break;
						}
					}
					if(!Char.IsLetter(PName, 0)) ret = false;
					return ret;
				}
			}
			/// <summary>
			/// True when another bookmark inside this range has zero length and starts where this
			/// one starts, which makes this bookmark the partner of a zero-length bookmark.
			/// </summary>
			public bool PIsTutorisMark {
				get {

					try {
						int start = PBookmark.Range.Start;
						foreach(Microsoft.Office.Interop.Word.Bookmark b in PBookmark.Range.Bookmarks) {
							if(this.PName.Equals(b.Name)) continue;
							Microsoft.Office.Interop.Word.Range r = b.Range;
							if(r.Start == r.End && r.Start == start) {
								return true;
							}
						}
					} catch {
					}
					return false;
				}
			}
			public bool PHasOrIsTutorisMark {
				get {
					try {
						if(PTutorisBookMark != null) return true;
						return PIsTutorisMark;
					} catch { }
					return false;

				}
			}
			/// <summary>
			/// A partner bookmark qualifies for conversion only if it spans exactly one character.
			/// </summary>
			public bool PIsRealTutorisBookmark {
				get {
					if(PBookmark.Range.End - PBookmark.Range.Start != 1) return false;
					return true;
				}
			}
			/// <summary>
			/// Compares name and text case-insensitively after trimming; for example, name "Kunde"
			/// with text " kunde " counts as a placeholder.
			/// </summary>
			public bool PIsPlaceholderBookmark {
				get {
					try {
						string t = PText;
						if(PName.Trim().ToLower().Equals(t.Trim().ToLower())) return true;
					} catch {
					}
					return false;
				}
			}
			/// <summary>
			/// Only a zero-length bookmark can have a partner: another bookmark with the same start
			/// and a length of one. It is returned through FindBookmark, so a partner without a
			/// proper name yields null.
			/// </summary>
			public Bookmark PTutorisBookMark {
				get {
					Microsoft.Office.Interop.Word.Range r = PBookmark.Range;
					if(r.Start == r.End) {
						foreach(Microsoft.Office.Interop.Word.Bookmark b in r.Bookmarks) {
							if(b.Name.Equals(PName)) continue;
							if(b.Range.Start == r.Start && b.Range.Start + 1 == b.Range.End) {
								return PAnalyser.FindBookmark(b.Name);
							}
						}
					}
					return null;
				}
			}
			/// <summary>
			/// Matches the analyser's REF fields by exact, case-sensitive name.
			/// </summary>
			public List<Referenz> PReferences {
				get {
					List<Referenz> ret = new List<Referenz>();
					foreach(Referenz r in PAnalyser.PReferences) {
						string name = r.PName;
						if(PName.Equals(name)) {
							ret.Add(r);
						}
					}
					return ret;
				}
			}
			#endregion
			#region Methoden
			public void Delete() {
				// The covered text is cleared before the bookmark itself is removed, and Refresh
				// then drops both from the analyser's lists.
				if(PBookmark.Range.Text != null) PBookmark.Range.Text = null;
				try {
					PBookmark.Delete();
				} catch { }

				PAnalyser.Refresh();

			}
			public void Convert() {

				try {
					// A zero-length bookmark with a one-character partner takes over the partner's
					// references; a partner of any other length stops the conversion with nothing
					// changed.
					Bookmark tutorisBookmark = PTutorisBookMark;
					if(tutorisBookmark != null) {
						if(!tutorisBookmark.PIsRealTutorisBookmark)
							return;
						foreach(Referenz r in tutorisBookmark.PReferences) {
							if(tutorisBookmark.PName.Equals(r.PName)) {
								// Every occurrence of the partner's name in the field code text is
								// replaced by this bookmark's name, so the REF fields point here
								// before the partner is deleted.
								string newFieldCode = r.PField.Code.Text.Replace(r.PName, PName);
								r.PField.Code.Text = newFieldCode;
							}
						}
						// Deleting the partner removes its character and calls Refresh, so the
						// analyser's lists change in the middle of a ConvertBookmarks run.
						tutorisBookmark.Delete();
					}


					if(this.PHasNoLength) {
						// The user is asked only for zero-length bookmarks that still have no
						// partner. Selecting the bookmark first shows its position in the
						// document.
						if(PTutorisBookMark == null) {
							if(!PAnalyser.PSetAllNames) {
								this.PBookmark.Select();
								string question =
									string.Format("Textmarke: '{0}' hat Länge 0. Soll sie mit dem Namen ergänzt werden?" +
																		 "\n\nKonvertieren?\n\nTip: Klicken Sie in den Titel der Word-Vorlage um die Position der Textmarke anzuzeigen.", this.PName);
								MsgButtonIG yes = new MsgButtonIG("&Ja", MsgBtnAction.Accept, true, true);
								MsgButtonIG no = new MsgButtonIG("&Nein", MsgBtnAction.None, false, true);
								MsgButtonIG all = new MsgButtonIG("&Alle", MsgBtnAction.None, false, true);
								MsgButtonIG cancel = new MsgButtonIG("Abbre&chen", MsgBtnAction.Cancel, false, true);
								MsgButtonIG pressed = MessageBoxIG.Show("Check", question, MsgIcon.Fragezeichen, yes, no, all, cancel);
								// "Nein" and "Abbrechen" both skip only this bookmark;
								// ConvertBookmarks continues with the next one. "Alle" sets
								// PSetAllNames so later bookmarks are filled without asking.
								if(pressed == no || pressed == cancel) return;
								if(pressed == all) PAnalyser.PSetAllNames = true;
							}
						}
					}
					// A zero-length bookmark receives its own name as text through the PText
					// setter, which recreates it over that text; for example, empty bookmark
					// "Kunde" then covers "Kunde".
					if(this.PHasNoLength)
						this.PText = this.PName;
				} catch(Exception e) {
					LoggerIG.FatalEx(this, e);
					MessageBox.Show(e.Message);
				}

			}
			#endregion
		}
		#endregion
		#region Statische Methoden
		public static void RefreshFields(Document pDoc) {
			LoggerIG.StartPerformance(typeof(WordAnalyserCom), "RefreshFields");
			try {
				#region if Fillin Fields -> do WordVisible(true)
				// FILLIN and ASK fields prompt the user when updated, so an invisible Word
				// instance is made visible and brought to the front before the update; codes are
				// matched lowercase with their leading space.
				if(!pDoc.Application.Visible) {
					foreach(Microsoft.Office.Interop.Word.Field f in pDoc.Fields) {
						if(f.Code != null && f.Code.Text != null) {
							if(f.Code.Text.ToLower().StartsWith(" fillin") || f.Code.Text.ToLower().StartsWith(" ask ")) {
								pDoc.Application.Visible = true;
								pDoc.Application.Activate();
								pDoc.Activate();
								WordLoaderCom.BringToFront(pDoc);
								break;
							}
						}
					}
				}
				#endregion
				#region Code
				foreach(Microsoft.Office.Interop.Word.Range range in pDoc.StoryRanges) {
					// StoryRanges yields only the first range of each story type; following
					// NextStoryRange reaches the linked ranges of the same type, so their fields
					// are updated too.
					for(Microsoft.Office.Interop.Word.Range r = range; r != null; r = r.NextStoryRange) {
						r.Fields.Update();
					}
				}
				#endregion
			} catch(Exception e) {
				MessageBox.Show(e.Message);
			} finally { LoggerIG.EndPerformance(); }
		}
		public static string GetRefFieldName(Microsoft.Office.Interop.Word.Field pField) {
			return GetRefFieldName(pField.Code.Text);
		}
		public static string GetRefFieldName(MailMergeField pField) {
			return GetRefFieldName(pField.Code.Text);
		}
		/// <summary>
		/// Backslashes, asterisks and quotes become spaces, and the first non-empty token after
		/// "ref" or "mergefield" (any case) is returned. For example, tokens REF, Kunde,
		/// MERGEFORMAT give "Kunde"; with no such keyword the result is the literal "error".
		/// </summary>
		public static string GetRefFieldName(string pText) {
			string text = pText;
			text = text.RemoveEscapeChar(" ");
			text = text.Replace('\\', ' ').Replace('*', ' ').Replace('"', ' ');
			string[] strings = text.Split(' ');

			bool next = false;
			foreach(string s in strings) {
				if(!s.IsFilled()) continue;
				if(next) return s.Trim();
				if(s.Trim().ToLower().Equals("ref")) next = true;
				if(s.Trim().ToLower().Equals("mergefield")) next = true;
			}
			return "error";
		}

		#endregion


		public class Referenz {
			#region Members
			private Microsoft.Office.Interop.Word.Field field = null;
			private WordAnalyserCom analyser = null;
			#endregion
			#region .ctor
			public Referenz(WordAnalyserCom pAnalyser, Microsoft.Office.Interop.Word.Field pField) {
				this.analyser = pAnalyser;
				this.field = pField;
			}
			public Referenz(Document pDoc, Microsoft.Office.Interop.Word.Field pField) {
				this.field = pField;
				analyser = new WordAnalyserCom(pDoc);
			}
			#endregion
			#region Properties
			public WordAnalyserCom PAnalyser { get { return analyser; } }
			public Microsoft.Office.Interop.Word.Field PField { get { return field; } }
			/// <summary>
			/// Parsed from the field code on every read, so it follows any edit made through PText.
			/// </summary>
			public string PName {
				get {
					return WordAnalyserCom.GetRefFieldName(this.field);
				}
			}
			public string PText {
				get {
					if(!field.Code.IsFilled()) return "";
					return field.Code.Text;
				}
				set {
					if(PText != value) {
						field.Code.Text = value;
					}
				}
			}
			public MessageCollection PMeldungen {
				get {
					MessageCollection ret = new MessageCollection();
					string meldung = "";
					Bookmark bm = PBookmark;
					// A missing bookmark includes one that exists only under an improper name,
					// since FindBookmark searches bmList alone.
					if(bm == null) {
						ret.Add(new InfoMessage(string.Format("Achtung: Referenz hat keine Textmarke: '{0}'!", this.PName)));
					} else {
						if(bm.PHidden) {

							string fieldT = this.PText.ToLower();
							// The hidden-bookmark hint is skipped when the code already contains
							// charformat or mergefield. The message depends on whether the wrapped
							// field is an IF field.
							if(!fieldT.Contains("charformat") && !fieldT.Contains("mergefield")) {

								if(PField.Type == WdFieldType.wdFieldIf) {
									meldung = "Achtung: IF-Referenz hat eine Textmarke die versteckt ist.";
									meldung += string.Format("\nSie sollten \\* CHARFORMAT setzen: '{0}'!", this.PName);
									ret.Add(new InfoMessage(meldung));
								} else {
									meldung = string.Format("Warning: IF-Referenz hat eine Textmarke die versteckt ist.");
									meldung += string.Format("\nSie sollten \\* CHARFORMAT setzen ansonsten wird der Wert nicht angezeigt: '{0}'!", this.PName);
									ret.Add(new InfoMessage(meldung));
								}
							}
						}

						// A zero-length target is reported whether or not it is hidden.
						if(bm.PHasNoLength) {
							meldung = string.Format("Achtung: Textmarke; '{0}' auf die referenziert wird hat Länge 0.", bm.PName);
							meldung += "\nDie Referenz wird nie aufgelöst!\n\nEv. 'Menu-Textmarken konvertieren' ausführen.";
							ret.Add(new InfoMessage(meldung));
						}
					}
					return ret;
				}
			}
			public bool PHasBookmark {
				get {
					if(this.analyser.FindBookmark(this.PName) != null) return true;
					return false;
				}
			}
			public Bookmark PBookmark { get { return analyser.FindBookmark(this.PName); } }

			/// <summary>
			/// Scans the words of the field code; "mergefield" is skipped and the result is true
			/// once a "ref" word is found.
			/// </summary>
			public bool PIsRealRef {
				get {
					bool ret = false;
					foreach(Microsoft.Office.Interop.Word.Range r in this.field.Code.Words) {
						string t = r.Text.Trim().ToLower();
						if(t.Equals("mergefield")) continue;
						if(t.Equals("ref")) {
							ret = true;
							break;
						}
					}
					return ret;
				}
			}
			public string PFieldDisplayText {
				get {
					System.Text.StringBuilder ret = new System.Text.StringBuilder();
					try {
						string t = this.PText;
						t = t.RemoveEscapeChar(" ");
						t = t.Replace('"', ' ').Replace('\'', ' ').Replace('/', ' ');
						t = t.Replace('{', ' ').Replace('}', ' ').Replace('\\', ' ');
						t = t.Replace('*', ' ');
						string[] fields = t.Split(' ');
						foreach(string s in fields) {
							// Tokens of at most one character are dropped, which removes the
							// single letters left by the replaced punctuation; each kept token is
							// followed by a space.
							if(s.Length <= 1) continue;
							ret.Append(s);
							ret.Append(" ");
						}
					} catch {
					}
					return ret.ToString();
				}
			}
			public string PIfFieldDisplayText {
				get {
					System.Text.StringBuilder ret = new System.Text.StringBuilder();
					try {
						string t = this.PText;
						t = t.RemoveEscapeChar(" ");
						t = t.Replace('\\', ' ');
						t = t.Replace('*', ' ');
						string[] fields = t.Split(' ');
						foreach(string s in fields) {
							if(!s.IsFilled()) continue;
							// Format switches are left out of the display text, and two control
							// characters are replaced by spaces in each kept token.
							if(s.ToLower().IndexOf("charformat") >= 0) continue;
							if(s.ToLower().IndexOf("mergeformat") >= 0) continue;
							string newS = s.Replace(Convert.ToChar(21), ' ').Replace(Convert.ToChar(19), ' ').Trim();
							ret.Append(newS);
							ret.Append(" ");
						}
					} catch { }
					return ret.ToString();

				}
			}
			#endregion
			#region Methoden
			public void Delete() {
				try {
					PField.Delete();
				} catch {
				}
				// Refresh afterwards removes the deleted field from the analyser's reference list.
				PAnalyser.Refresh();
			}

			#endregion
		}
		public class Field {
			#region Members
			private Microsoft.Office.Interop.Word.Field field = null;
			private WordAnalyserCom analyser = null;
			#endregion
			#region .ctor
			public Field(WordAnalyserCom pAnalyser, Microsoft.Office.Interop.Word.Field pField) {
				this.analyser = pAnalyser;
				this.field = pField;
			}
			public Field(Document pDoc, Microsoft.Office.Interop.Word.Field pField) {
				this.field = pField;
				analyser = new WordAnalyserCom(pDoc);
			}
			#endregion
			#region Properties
			public WordAnalyserCom PAnalyser { get { return analyser; } }
			public Microsoft.Office.Interop.Word.Field PField { get { return field; } }

			public string PText {
				get {
					if(!field.Code.IsFilled()) return "";
					return field.Code.Text;
				}
				set {
					if(PText != value) {
						field.Code.Text = value;
					}
				}
			}
			public MessageCollection PMeldungen {
				get {
					MessageCollection ret = new MessageCollection();
					StringSearcher ss = new StringSearcher("\"Herr \";\"Frau \";= \" \";=\" \";=   \" \"", '*', true, true, true);
					// If the field code matches any pattern of the searcher built above, one info
					// message quoting the whole code is added.
					if(ss.Search(this.PText)) {
						ret.Add(new InfoMessage(string.Format("Es hat if-Referenzen mit 'Herr '/'Frau ' oder ' '. Die Leerstelle sollte evtl. entfernt werden.{0}\n", this.PText)));
					}
					return ret;
				}
			}
			#endregion
		}




	}
	#endregion
}
