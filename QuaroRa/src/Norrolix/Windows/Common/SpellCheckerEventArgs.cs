/*
 * Carries a spell-check event's language, word and suggestion list, fixed at construction, while
 * handlers can set NewWord and Handled to pass back a replacement and a result.
 */
using System;
using System.Collections.Generic;


namespace Ch.Norrolix.Windows.Common
{
	public class SpellCheckerEventArgs : EventArgs
	{
		#region Fields

		private string word;
		private string language;
		private List<string> suggestions;

		#endregion


		#region Public Properties


		public string Word
		{
			get { return word; }
		}


		public string Language
		{
			get
			{
				return language;
			}
		}


		public string NewWord { get; set; }


		public List<string> Suggestions
		{
			get { return suggestions; }
		}


		public bool Handled { get; set; }


		#endregion


		#region Constructor


		/// <summary>
		/// Takes language before word.
		/// </summary>
		public SpellCheckerEventArgs(string language, string word, List<string> suggestions)
		{
			this.word = word;
			this.language = language;

			// Stores the caller's list reference, so edits through Suggestions change that same
			// list.
			this.suggestions = suggestions;
		}
		#endregion
	}
}
