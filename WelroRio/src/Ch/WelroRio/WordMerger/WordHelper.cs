using System;
using Microsoft.Office.Interop.Word;
using Ch.QuaroRa;
using Word = Microsoft.Office.Interop.Word;
using System.Windows.Forms;
using Ch.Norrolix.Windows.Common;

namespace Ch.WelroRio.WordMerger {
	public class WordHelper	{

		/// <summary>
		/// True when the bookmark text equals its name, ignoring case and surrounding spaces. Any
		/// COM error also gives false.
		/// </summary>
		public static bool IsPlaceholderBookmark(Bookmark pBookmark ) {
			try {
				string strBookMarkText = pBookmark.Range.Text;
				if (pBookmark.Name.Trim().ToLower().Equals(strBookMarkText.Trim().ToLower())) {
					return true;
				}
			} catch {
			}
			return false;
		}

		
		public static void RefreshFields(Document pDoc) {
			LoggerIG.StartPerformance(typeof(WordHelper), "RefreshFields");
			try {
				try {
					// V11.0 update fields: document must be seen:
					if (!pDoc.Application.Visible) {
						foreach (Field item in pDoc.Fields) {
							if (item.Code != null && item.Code.Text != null) {
								// Field codes start with a space, so the checks look for a leading
								// " fillin" or " ask ".
								if (item.Code.Text.ToLower().StartsWith(" fillin") || item.Code.Text.ToLower().StartsWith(" ask ")) {
									// wichtig: hier muss das Fenster angezeigt werden
									pDoc.Application.Visible = true;
									pDoc.Application.Activate();
									pDoc.Activate();
									WordLoaderCom.BringToFront(pDoc);
									break;
								}
							}
						}
					}
					
					// StoryRanges gives only the first range of each story type; NextStoryRange
					// reaches the rest, such as further headers and text boxes.
					foreach (Range range in pDoc.StoryRanges)	{
						Range nextRange = range;
						while (nextRange != null) {
							nextRange.Fields.Update();
							nextRange = nextRange.NextStoryRange;
						}
					}
				} catch (Exception exc) {
					// Errors are shown to the user and not rethrown, so callers cannot tell that
					// an update failed.
					MessageBox.Show(exc.Message);
				}
			} finally {
				LoggerIG.EndPerformance();
			}
		}

		
		///// <summary>
		///// Returns the name of the referenced Field
		///// </summary>
		///// <param name="pField">the MailMerge-Field</param>
		///// <returns>name of the field</returns>
		public static string GetRefFieldName(Microsoft.Office.Interop.Word.Field pField) {
			return GetRefFieldName(pField.Code.Text );
		}

		///// <summary>
		///// Returns the name of the referenced Field
		///// </summary>
		///// <param name="pField">the MailMerge-Field</param>
		///// <returns>name of the field</returns>
		public static string GetRefFieldName(Microsoft.Office.Interop.Word.MailMergeField pField) {
			return GetRefFieldName(pField.Code.Text );
		}

		/// <summary>
		/// Returns the name of the referenced Field
		/// </summary>
		/// <param name="pText">the field code</param>
		/// <returns>name of the field</returns>
		public static string GetRefFieldName(string pText) {
			string ret = Ch.QuaroRa.StringHandler.RemoveEscapeChar(pText  ," ");
			// Backslashes, asterisks and quotes become spaces so that switches and quoted names
			// split into words, e.g. ' MERGEFIELD "Name" \* MERGEFORMAT ' gives Name.
			ret = ret.Replace('\\', ' ').Replace('*',' ').Replace('"',' ');

			string[] tmp = ret.Split(' ');
			bool next = false;
			foreach (string t in tmp) {
				if (Ch.QuaroRa.StringHandler.IsFilled(t)) {
					if (next) {
						return t.Trim();
					}
					if (t.Trim().ToLower().Equals("ref")) {
						next = true;
					}
					if (t.Trim().ToLower().Equals("mergefield")) {
						next = true;
					}
				}
			}

			// "error" is returned when no word follows REF or MERGEFIELD.
			return "error";
		}
	}
}
