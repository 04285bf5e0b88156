/*
 * Matches text against a user pattern of separator-split terms, each marked '+' (must), '-'
 * (exclude) or plain (or). It writes the text into the one cell of a private one-column DataTable
 * and runs each term's LIKE expression through DataTable.Select. The constructor turns the pattern
 * into SearchFilter objects, each building its LIKE expression plus an optional in-order part
 * check and placeholder regex, and Search tests the exclude, must and or lists in that order.
 * SearchFile runs a fresh searcher over the whole file as a prefilter, then calls Search line by
 * line, while per-filter hit counters carry the file-level must/or decision. GetFilter turns the
 * same filters into row filter strings for outside views and tables, and SearchAndReplaceInFile is
 * a separate plain text replace that keeps a backup file.
 */
using System;
using System.IO;
using Ch.Norrolix;
using Ch.Norrolix.Services;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Data;
using System.Text.RegularExpressions;
using System.Text;

namespace Ch.QuaroRa {
#pragma warning disable 1591
	public class StringSearcher {
		public enum SearchMode { Content, FileName }
		public enum SearchHitMode { HitFile, HitLine}
		public enum SearchResultMode { OnlyFirstHit, AllHits, NoDetail}
		/// <summary>
		/// ds, dt and dr form the evaluation surface: one table with one string column t and one
		/// row, which Search overwrites with each text before every filter's Select runs against
		/// it.
		/// </summary>
		private DataSet ds							= null;
		private DataTable dt						= null;
		private DataRow    dr						= null;
		/// <summary>
		/// Set by the constructor when the pattern yields no term at all; Search then returns false
		/// for every input.
		/// </summary>
		private bool noFilter						= false;
		/// <summary>
		/// Raised once per matching Search call; SearchFile saves and restores it around its loops
		/// and adds the result line count instead.
		/// </summary>
		private long foundCount						= 0;
		private string filterString					= "";
		private char wildcard						= '*';
		private char separator						= ';';
		private bool ignoreCase						= true;
		private int fileCount						= 0;
		/// <summary>
		/// Counts files whose content was read a second time with BOM detection after the first
		/// encoding gave no match.
		/// </summary>
		private int fileCount2						= 0;
		/// <summary>
		/// True only while SearchFile scans lines in HitFile mode; it lets a must list pass when
		/// any one of its terms hits, so hits can add up over the lines of a file.
		/// </summary>
		private bool fileMode						= false;
		/// <summary>
		/// Set from outside through PInterrupt; Select and SearchFile check it and stop early.
		/// Nothing in this class sets it back to false.
		/// </summary>
		private bool interrupt						= false;
		private List<string> resultList				= null;
		private Exception exception					= null;
		private bool throwException					= false;
		private string foundString					= "";
		/// <summary>
		/// Holds the exception SearchFile caught per file; a later failure for the same FileInfo
		/// object replaces the entry.
		/// </summary>
		private Dictionary<FileInfo, Exception> exFiles = new Dictionary<FileInfo,Exception>();
		private bool enabled						= true;
		/// <summary>
		/// When set, Select re-sorts a filter list by hit count once optimizerCalls has passed
		/// 5000.
		/// </summary>
		private bool useOptimizer					= true;
		private int optimizerCalls					= 0;

		/// <summary>
		/// ständig gefunden werden muss
		/// </summary>
		private List<SearchFilter> andFilter		= new List<SearchFilter>();
		/// <summary>
		/// oder gefunden werden kann
		/// </summary>
		private List<SearchFilter> orFilter			= new List<SearchFilter>();
		/// <summary>
		/// nicht gefunden werden darf
		/// </summary>
		private List<SearchFilter> exclFilter		= new List<SearchFilter>();
		/// <summary>
		/// Lazily built union of the three lists, used by ResetFilters; the constructor clears it
		/// after the lists are filled.
		/// </summary>
		private List<SearchFilter> allFilters		= null;

		/// <summary>
		/// One pattern term: its type, its LIKE expression for DataTable.Select, and the extra
		/// checks that LIKE alone cannot express.
		/// </summary>
		public class SearchFilter : IComparable<SearchFilter> {

			public enum FilterTyp {
				None, Must, Excl, Or
			}

			/// <summary>
			/// Built only when the term has a ^_ placeholder; it checks the lowercased text after
			/// LIKE has matched with a plain wildcard in that spot.
			/// </summary>
			private Regex regex							= null;
			private StringSearcher.SearchFilter.FilterTyp typ = FilterTyp.None;
			private string template						= "";
			private string regexExpr						= "";
			/// <summary>
			/// The finished expression, such as " t LIKE '%ab%'", bound to column t of the search
			/// table; GetFilter renames t to outside column names.
			/// </summary>
			private string filter						= "";
			/// <summary>
			/// foundCount is cleared by Reset for each file, while optCount only grows and drives
			/// the optimizer's sort order.
			/// </summary>
			private int foundCount						= 0;
			private int optCount						= 0;
			/// <summary>
			/// The literal pieces between inner wildcards, in order; filled only when checkPos is
			/// set.
			/// </summary>
			private List<string> filterParts			= new List<string>();
			private bool checkPos						= false;
			private bool checkPlaceHolder				= false;
			private bool found							= false;
			private bool enabled						= true;

			/// <summary>
			/// SetTyp must run first, because it strips the +/- prefix from template before
			/// SetFilter reads it.
			/// </summary>
			internal SearchFilter( string pFilter, char pWildCard, bool pSetStartWildcard, bool pSetEndWildcard ) {
				template		= pFilter;
				SetTyp();
				SetFilter( pWildCard, pSetStartWildcard, pSetEndWildcard );
			}
			internal FilterTyp PTyp {
				get { return typ; }
			}
			internal string PFilter {
				get { return filter; }
			}
			internal bool PFound {
				get { return found; }
			}
			internal int PFoundCount {
				get { return foundCount; }
			}
			internal bool PEnabled {
				get { return enabled; }
				set { enabled = value; }
			}

			internal void Add() {
				foundCount++;
				optCount++;
			}
			internal void Reset() {
				foundCount = 0;
				found = false;
			}
			#region internal private				
			private void SetTyp() {
				// The leading blanks are skipped before the prefix is cut, so " +ab" becomes
				// the term "ab".
				// A term that is empty after the prefix keeps typ None and AddFilter drops it.
				if( template.TrimStart( ' ' ).StartsWith( "+" ) ) {
					template		= template.TrimStart( ' ' ).Substring( 1 );
					if( template.Trim().Length > 0 ) {
						typ			= FilterTyp.Must;
					}
				} else if( template.TrimStart( ' ' ).StartsWith( "-" ) ) {
					template		= template.TrimStart( ' ' ).Substring( 1 );
					if( template.Trim().Length > 0 ) {
						typ			= FilterTyp.Excl;
					}
				} else {
					if( template.Trim().Length > 0 ) {
						typ			= FilterTyp.Or;
					}
				}
			}
			/// <summary>
			/// A wildcard at either end of the term is stripped and later turned into a % at that
			/// end, the same as the caller's start or end flag.
			/// </summary>
			private void SetFilter( char pWildCard, bool pSetStartWildcard, bool pSetEndWildcard ) {
				string temp			= template;
				string wild			= pWildCard.ToString();
				if( temp.StartsWith( wild ) ) {
					pSetStartWildcard = true;
					temp			= temp.Substring( 1 );
				}
				if( temp.EndsWith( wild ) ) {
					pSetEndWildcard	= true;
					temp			= temp.Substring( 0, temp.Length - 1 );
				}
				temp				= temp.Replace( "%", "*" ); // dfuer 'richt' und '*richt'
				// A % typed by the user is treated like *, and a single quote is doubled so it
				// stays inside the quoted LIKE literal.
				temp				= temp.Replace( "'", "''" );
				
				// [ and ] are bracketed for LIKE through markers, so the brackets added for [ are
				// not escaped again when ] is handled.
				string tempReplace	= "$#$#$#$#$#";
				string tempBack		= "@#@#@#@#@#";

				// []				= enthaelt einzelne zeichen
				temp				= temp.Replace( "[", tempReplace );
				temp				= temp.Replace( "]", tempBack );
				temp				= temp.Replace( tempReplace, "[[]");
				temp				= temp.Replace( tempBack, "[]]");

				tempReplace			= "^#@#@";
				tempBack			= "^."; // fuer [.]
				// ^_ marks a one-char placeholder: it becomes a plain * in the LIKE text and a .
				// in the regex, so LIKE accepts any run of chars and the regex then requires
				// exactly one.
				temp				= temp.Replace( "^_", tempBack );
				if( temp.Contains( tempBack ) ) {
					checkPlaceHolder= true; // !
				}
				// ^* marks a literal star; a marker hides it from the wildcard handling until it
				// returns as [*] in the regex and * in the LIKE text, which Select then brackets.
				temp				= temp.Replace( "^*", tempReplace );
				regexExpr			= temp.Replace( "^.", "." ).Replace( "*", ".*" );
				// The regex is wrapped in .* on both sides, so it tests containment regardless of
				// the start and end flags.
				regexExpr			= ".*" + regexExpr + ".*";

				temp				= temp.Replace( tempBack, "*");

				while( temp.Contains( "**" ) ) {
					temp			= temp.Replace( "**", "*" );
				}

				// _ is bracketed in both the LIKE text and the regex so it is read as a literal.
				temp				= temp.Replace( "_", "[_]" );
				
				regexExpr			= regexExpr.Replace( tempReplace, "[*]" );

				// The listed characters are put in brackets in the regex text, as [ and ] were for
				// LIKE above.
				regexExpr			= regexExpr.Replace( "_", "[_]" );
				regexExpr			= regexExpr.Replace( "?", "[?]");
				regexExpr			= regexExpr.Replace( "(", "[(]");
				regexExpr			= regexExpr.Replace( ")", "[)]");
				regexExpr			= regexExpr.Replace( "|", "[|]");
				regexExpr			= regexExpr.Replace( "$", "[$]");
				regexExpr			= regexExpr.Replace( "{", "[{]");
				regexExpr			= regexExpr.Replace( "}", "[}]");
				regexExpr			= regexExpr.Replace( "+", "[+]");
				regexExpr			= regexExpr.Replace( @"\", @"[\]");
				regexExpr			= regexExpr.Replace( "^", "[^]");

				// Keeps the LIKE text before the split, for cutting into the ordered parts below.
				string poskontr		= temp;

				// Each inner * closes the current LIKE literal and opens another one ANDed to it,
				// so 'ab*xy' becomes " t LIKE 'ab%' AND t LIKE '%xy'"; these clauses alone do not
				// require ab before xy.
				temp				= temp.Replace( "*", "%' AND t LIKE '%" );
				temp				= temp.Replace( tempReplace, "*" );

				// The text like shows up past position 0 once such a split was made, or when the
				// term itself contains it; the parts are then kept for CheckPosAndPlaceHolder's
				// order check.
				if( temp.ToLower().IndexOf( "like" ) > 0 ) { // wegen positionsabfrage mehrer terme
					checkPos		= true;
					// Stars become spaces before the split, so spaces inside the term also split
					// it into separate parts.
					poskontr		= poskontr.Replace( '*', ' ' ).ToLower();
					string[] angs	= poskontr.Split( new char[] { ' ' }, System.StringSplitOptions.RemoveEmptyEntries );
					foreach( string ang in angs ) {
						string angnew	= ang.Replace( "[[]", "[" ).Replace( "[]]", "]" ).Replace( "[_]", "_" ).Replace( tempReplace, "*" );
						filterParts.Add( angnew );
					}
				}

				// The end wildcards are added after the split, so they wrap the whole chain:
				// "%ab%' AND t LIKE '%xy%'".
				if( pSetStartWildcard ) {
					temp			= @"%" + temp;
				}
				if( pSetEndWildcard ) {
					temp			= temp + "%";
				}
				// The regex is lowercased to pair with the lowercased text CheckPosAndPlaceHolder
				// feeds it.
				if( checkPlaceHolder ) {
					regexExpr		= regexExpr.ToLower();
					regex			= new Regex( regexExpr );
				}

				temp				= " t LIKE '" + temp + "'";
				filter				= temp;

			}

			/// <summary>
			/// Runs the term's expression against the one-row table; a returned row means LIKE
			/// matched, and only then the order and placeholder checks run and both hit counters
			/// rise.
			/// </summary>
			internal bool Select( DataTable pTable ) {
				found				= false;
				// The star left from ^* is bracketed here so DataTable.Select reads it as a
				// literal star, not a wildcard.
				string filter		= this.filter.Replace( "*", "[*]");
				if( pTable.Select( filter ).Length > 0 ) {
					if( this.CheckPosAndPlaceHolder( pTable ) ) {
						found		= true;
						Add();
					}
				}
				return found;
			}

			/// <summary>
			/// Reads the text back from row 0, column 0 and lowercases it, so these checks ignore
			/// case even when the table compares case-sensitively.
			/// </summary>
			private bool CheckPosAndPlaceHolder( DataTable pTable ) {
				if( ! checkPos && ! checkPlaceHolder ) {
					return true;
				}
				string value		= ((string)pTable.Rows[0][0]).ToLower();
				if( checkPos ) {
					int pos			= -1;
					// Each part is searched from just after the previous part's start: for text
					// 'xy ab' with parts ab, xy, ab is at 3, xy is searched from 4, gives -1, and
					// the term fails.
					foreach( string s in filterParts ) {
						int acpos	= value.IndexOf( s.ToLower(), pos + 1 );
						if( acpos <= pos ) {
							return false;
						}
						pos			= acpos;
					}
				}
				if( checkPlaceHolder ) {
					Match match		= regex.Match( value );
					if( ! match.Success ) {
						return false;
					} else {
						return true;
					}
				}

				return true;
			}
			#endregion internal private

			#region IComparable<SearchFilter> Members
			/// <summary>
			///  => sortieren nach optimierung
			/// </summary>
			/// <param name="other"></param>
			/// <returns></returns>
			public int CompareTo( SearchFilter other ) {
				// Compares in reverse, so List.Sort puts the filters with the most hits first.
				return other.optCount.CompareTo( this.optCount );
			}

			#endregion
		}


		private List<SearchFilter> PFilters {
			get {
				if( allFilters == null ) {
					allFilters		= new List<SearchFilter>();
					allFilters.AddRange( andFilter );
					allFilters.AddRange( orFilter );
					allFilters.AddRange( exclFilter );
				}
				return allFilters;
			}
		}
		public long PFoundCount {
			get {
				return Math.Max( 0, foundCount );
			}
		}
		public string PFilterString {
			get {
				return filterString;
			}
		}
		/// <summary>
		/// Builds the help text for the pattern syntax; {0} to {5} are filled with German words for
		/// case 1 and the same English words for every other language value.
		/// </summary>
		public static string ToolTipExample {
			get {
				string template = @"---- xy;xy*;*xy;*xy*;-*xz*;+*uv*; {2} *ab*xy*;+*s*t*;-*f*g* ----
- 		= {0}
+ 		= {1}
^* {2} ^; 	= {3} '* ;' {4}
^_ {2} ^. 	= {5}";
				string toolTip		= "";
				switch( LoginUser.PUserInfo.PSprache ) {
					case 1:
						toolTip		= String.Format( template, "ausschliessen", "muss", "oder", "", "als Wert benutzen", "Platzhalter für ein Zeichen (langsamer)"  );
						break;
					case 2:
						toolTip		= String.Format( template, "exclude", "must", "or", "use", "as value", "placeholder for any char(slower)" );
						break;
					case 3:
						toolTip		= String.Format( template, "exclude", "must", "or", "use", "as value", "placeholder for any char(slower)" );
						break;
					case 4:									
						toolTip		     = String.Format( template,  "exclude" , "must", "or" , "use" ,"as value" , "placeholder for any char(slower)" );
						break;
					default:
						toolTip		= String.Format( template, "exclude", "must", "or", "use", "as value", "placeholder for any char(slower)" );
						break;
				}

				return toolTip;
			}
		}
		public string PToolTipExample {
			get {
				return ToolTipExample;
			}
		}	        
		public string PFoundString {
			get { return foundString; }
		}
		public Dictionary<FileInfo, Exception> PExFiles {
			get { return exFiles; }
		}
		public List<string> PResultList {
			get {
				if( resultList == null ) {
					resultList		= new List<string>();
				}
				return resultList;
			}
		}
		/// <summary>
		/// True when any exclude term hit since the last reset.
		/// </summary>
		private bool PExcludeFound {
			get {
				foreach( SearchFilter filter in exclFilter ) {
					if( filter.PFoundCount > 0 ) {
						return true;
					}
				}
				return false;
			}
		}
		/// <summary>
		/// True when every must term hit since the last reset, and also when there are none.
		/// </summary>
		private bool PAllMustFound {
			get {
				foreach( SearchFilter filter in andFilter ) {
					if( filter.PFoundCount <= 0 ) {
						return false;
					}
				}
				return true;
			}
		}
		/// <summary>
		/// True when there are no or terms, or at least one of them hit since the last reset.
		/// </summary>
		private bool POneOrFound {
			get {
				if( orFilter.Count <= 0 ) {
					return true;
				}
				foreach( SearchFilter filter in orFilter ) {
					if( filter.PFoundCount > 0 ) {
						return true;
					}
				}
				return false;
			}
		}
		public bool PInterrupt {
			set { interrupt = value; }
		}
		public Exception PException {
			get { return exception; }
		}
		public bool PThrowExceptionOnError {
			get { return throwException; }
			set { throwException = value; }
		}
		public bool PEnabled {
			get { return enabled; }
			set { enabled = value; }
		}
		public bool PUseOptimizer {
			set { useOptimizer = value; }
		}
		/// <summary>
		/// Clears the per-file counters and result lines; optCount is left alone, so the optimizer
		/// keeps its history.
		/// </summary>
		public void ResetFilters() {
			foreach( SearchFilter filter in PFilters ) {
				filter.Reset();
			}
			if( resultList != null ) {
				resultList.Clear();
			}
		}

		/// <summary>
		/// schnelle suche mit '*' .Net '%'
		/// </summary>
		/// <param name="pFind"></param>
		/// <param name="pWildCard"></param>
		/// <param name="pIgnoreCase"></param>
		public StringSearcher( string pFind, char pWildCard, bool pIgnoreCase )
			: this( pFind, pWildCard, ';',  pIgnoreCase, false, false ) {
		}
		/// <summary>
		/// schnelle suche mit '*' .Net '%'
		/// </summary>
		/// <param name="pFind"></param>
		/// <param name="pWildCard"></param>
		/// <param name="pIgnoreCase"></param>
		/// <param name="pSetStartWildCard">wenn erstes zeichen nicht wildcard - wildcard setzen</param>
		/// <param name="pSetEndWildCard">wenn letztes zeichen nicht wildcard - wildcard setzen</param>
		public StringSearcher( string pFind, char pWildCard, bool pIgnoreCase, bool pSetStartWildCard, bool pSetEndWildCard )
			: this( pFind, pWildCard, ';', pIgnoreCase, pSetStartWildCard, pSetEndWildCard ) {
		}
		/// <summary>
		/// schnelle suche mit '*' .Net '%'
		/// </summary>
		/// <param name="pFind"></param>
		/// <param name="pWildCard"></param>
		/// <param name="pSeparator">filterzeichen</param>
		/// <param name="pIgnoreCase"></param>
		/// <param name="pSetStartWildCard">wenn erstes zeichen nicht wildcard - wildcard setzen</param>
		/// <param name="pSetEndWildCard">wenn letztes zeichen nicht wildcard - wildcard setzen</param>
		public StringSearcher( string pFind, char pWildCard, char pSeparator, bool pIgnoreCase, bool pSetStartWildCard, bool pSetEndWildCard ) {
			// On null the constructor returns before the search table or any filter is created.
			if( pFind == null ) {
				return;
			}
			filterString				= pFind;
			wildcard					= pWildCard;
			separator					= pSeparator;
			ignoreCase					= pIgnoreCase;
			ds							= new DataSet();
			dt							= ds.Tables.Add( "Search" );
			dt.Columns.Add( "t", typeof( string ) );
			dr							= dt.NewRow();
			dt.Rows.Add( dr );
			// Case handling of every LIKE test comes from this table setting, not from the filter
			// text.
			dt.CaseSensitive			= ! pIgnoreCase;
			SetFilter( pFind, pWildCard, pSeparator, pIgnoreCase, pSetStartWildCard, pSetEndWildCard );
			// With only exclude terms, a catch-all or term '*' is added; it becomes " t LIKE '%'",
			// so any text no exclude matches counts as a hit.
			if( exclFilter.Count > 0 && andFilter.Count <= 0 && orFilter.Count <= 0 ) {
				orFilter.Add( new SearchFilter( "*", pWildCard, false, false ) );
			}
			if( exclFilter.Count <= 0 && andFilter.Count <= 0 && orFilter.Count <= 0 ) {
				noFilter				= true;
			}
			// Clears the cached union so PFilters rebuilds it from the filled lists.
			allFilters				= null;
		}

		/// <summary>
		/// Routes a filter to its list by type, drops terms of type None, and skips a term whose
		/// built expression equals one already in that list, so 'ab;ab' adds one or filter.
		/// </summary>
		private void AddFilter( SearchFilter pFilter ) {
			List<SearchFilter> list	= null;
			switch( pFilter.PTyp ) {
				case SearchFilter.FilterTyp.Must :
					list			= andFilter;
					break;
				case SearchFilter.FilterTyp.Excl :
					list			= exclFilter;
					break;
				case SearchFilter.FilterTyp.Or :
					list			= orFilter;
					break;
				default :
					return;
			}
			bool exists				= false;
			foreach( SearchFilter search in list ) {
				if( search.PFilter.Equals( pFilter.PFilter ) ) {
					exists			= true; // doppelte filter aus filterparametern raus
				}
			}
			if( ! exists ) {
				list.Add( pFilter );
			}
		}

		private void SetFilter( string pFind, char pWildcard, char pSeparator, bool pIgnoreCase, bool pSetStartWildcard, bool pSetEndWildcard ) {
			string find				= pFind;
			// ^; is hidden behind a marker before the split, so 'a^;b;c' yields the terms 'a;b'
			// and 'c'; the marker is always restored as ';', whatever the separator is.
			find					= find.Replace( "^;", "^@#@" ); // um ^; am ende == ^@#@
			string[] finds			= find.Split( pSeparator );
			foreach( string s in finds ) {
				string s1				= s.Replace( "^@#@", ";" ); // wiederherstellen
				AddFilter( new SearchFilter( s1, pWildcard, pSetStartWildcard, pSetEndWildcard ) );
			}
		}

		/// <summary>
		/// Checks one text: any exclude hit returns false at once; outside fileMode a must miss
		/// also returns false, and when or terms exist their result is the answer, otherwise a
		/// passed must list is.
		/// </summary>
		public bool Search( string pSearchString ) {
			if( ! StringHandler.IsFilled( pSearchString ) ) {
				return false;
			}
			if( noFilter || ! enabled ) {
				return false;
			}
			// The same row is overwritten on every call, so the filters always see only the
			// current text.
			dr["t"]					= pSearchString;
			bool found              = false; // andfilter
			try {
				if( exclFilter.Count > 0 ) {
					if( Select( exclFilter ) ) {
						return false; // wenn etwas ausgeschlossen wurde
					}
				}	
				if( andFilter.Count > 0 ) {
					if( ! Select( andFilter ) ) {
						// In fileMode with or terms, a must miss is tolerated on this line, since
						// the must terms may hit on other lines.
						if( ! fileMode || orFilter.Count <= 0 ) {
							return false;
						}
					} else {
						found       = true; 
					}
				}
				if( andFilter.Count > 0 ) {
					// In fileMode a must hit makes the line a hit without checking or terms;
					// SearchFile judges the must and or counters for the whole file at the end.
					if( found && fileMode ) {
						return found;  // AllmustFound abfrage erfolgt spaeter
					}
					found           = true;
				} else {
					found           = false;
				}
				if( orFilter.Count > 0 ) {
					found           = false;
				}
				if( orFilter.Count > 0 && Select( orFilter ) ) {
					found           = true;
				}
			} catch {
			} finally {
				// Runs on the early returns too, where found is still false except for the
				// fileMode must hit, which is counted; any exception is swallowed and leaves found
				// as it was.
				if( found ) {
					foundCount++;
				}
			}
			
			return found;
		}

		/// <summary>
		/// Searches one file into PResultList: HitLine reports lines that pass Search on their own,
		/// HitFile requires every must term and one or term somewhere in the file and reports the
		/// lines that hit.
		/// </summary>
		public bool SearchFile( FileInfo pFile, SearchHitMode pHitMode, SearchResultMode pResultMode, bool pWithLineNr ) {
			resultList		= new List<string>();
			ResetFilters();
			FileStream fs			= null;
			StreamReader sr			= null;
			bool isReadOnly			= pFile.IsReadOnly;
			bool retval				= false;
			try {
				fileCount++;
				// The read-only flag is cleared for the time of the search and restored in
				// finally, ignoring errors on restore.
				pFile.IsReadOnly	= false;
				fs					= new FileStream( pFile.FullName, FileMode.Open, FileAccess.Read, FileShare.ReadWrite );
				sr					= new StreamReader( fs, FileHandler.GetFileEncoding( pFile.FullName, null, true ) );
				Encoding enc		= sr.CurrentEncoding;

				// In HitLine mode exclude terms are disabled for the whole-file pass, so an
				// excluded word on one line does not reject the other lines; they are enabled
				// again before the line loop.
				if( pHitMode == SearchHitMode.HitLine ) {
					foreach( SearchFilter filter in exclFilter ) {
						filter.PEnabled = false;
					}
				}
				if( interrupt ) {
					return false;
				}
				string inhalt		= sr.ReadToEnd();
				if( interrupt ) {
					return false;
				}

				// A separate searcher with start and end wildcards set tests the whole content
				// first; if it finds nothing, no line is read at all.
				StringSearcher search = new StringSearcher( filterString, wildcard, separator, ignoreCase, true, true );
				if( pHitMode == SearchHitMode.HitLine ) {
					foreach( SearchFilter filter in search.exclFilter ) {
						filter.PEnabled = false;
					}
				}
				long cfoundCount	= foundCount;
				if( ! search.Search( inhalt ) ) {
					bool ende		= true;
					// When the detected encoding is the system default code page, the file is
					// reopened with BOM detection; if that reader reports another code page, the
					// content is read and tested again.
					if( enc.CodePage == Encoding.GetEncoding( 0 ).CodePage ) {
						sr.Close();
						fs			= new FileStream( pFile.FullName, FileMode.Open, FileAccess.Read, FileShare.ReadWrite );
						sr			= new StreamReader( fs, true );
						if( sr.CurrentEncoding.CodePage != enc.CodePage ) {
							fileCount2++;
							inhalt	= sr.ReadToEnd();
							if( ! search.Search( inhalt ) ) {
								ende = true;
							} else {
								ende = false;
							}
						}
					}
					if( ende ) {
						ResetFilters();
						return false;
					}
				}

				foundCount			= cfoundCount;
				if( pHitMode == SearchHitMode.HitLine ) {
					foreach( SearchFilter filter in exclFilter ) {
						filter.PEnabled = true;
					}
				}

				// wenn hitmode=file aber exclude gefunden - datei verwerfen
				if( interrupt ) {
					return false;
				}
				if( pHitMode == SearchHitMode.HitFile ) {
					if( PExcludeFound ) {
						ResetFilters();
						return false;
					}
				}

				// The counters are cleared so the line loop alone decides the file result;
				// rewinding the stream lets the reader read the file again from the start.
				ResetFilters();
				fs.Position			= 0;
				fileMode			= false;
				if( pHitMode == SearchHitMode.HitFile ) {
					fileMode		= true; // erst pruefen: wenn andfilter nicht insgesamt in der datei gefunden wurde, dann braucht suche zeilenweise gar nicht ablaufen
				}

				string line			= sr.ReadLine();
				int callDoEvents	= 0;
				int lineNr			= 1;
				cfoundCount			= foundCount;
				while( line != null ) {
					if( interrupt ) {
						break;
					}
					// Blank lines are skipped but still counted in lineNr.
					if( line.Trim().Length > 0 ) {
						if( Search( line ) ) {
							retval	  = true;
							if( pWithLineNr ) {
								resultList.Add( string.Format( "{0:00000} {1}", lineNr, line ) );
							} else {
								resultList.Add( line );
							}
							// HitLine stops at the first hit line; HitFile stops once the counters
							// already meet the file condition.
							if( pResultMode == SearchResultMode.OnlyFirstHit ) {
								if( pHitMode == SearchHitMode.HitLine ) {
									retval = true;
									break;
								}
								// wenn hitmode=file und mode 1. fund 
								if( PAllMustFound && POneOrFound ) { // dann sind wir schon fertig
									retval = true;
									break;
								}
							}
						}
					}
					line		= sr.ReadLine();
					lineNr++;
					// About every 500 lines the message loop is pumped and the wait cursor set
					// again, so the UI keeps responding during long files.
					if( callDoEvents > 500 ) {
						Application.DoEvents();
						Cursor.Current	= Cursors.WaitCursor;
						callDoEvents	= 0;
					}
					callDoEvents++;
				}
				// The per-line increments from Search are dropped here; finally adds the number of
				// result lines instead.
				foundCount		= cfoundCount; // !
			} catch( Exception ex ) {
				// The failure is recorded per file and logged; the search of other files can go
				// on.
				exFiles[pFile]	= ex;
				LoggerIG.FatalEx( typeof( StringSearcher ), ex );
			} finally {
				// Runs on errors and early returns too, so fileMode and the exclude filters are
				// always put back for the next call.
				fileMode		= false;
				if( pHitMode == SearchHitMode.HitLine ) {
					foreach( SearchFilter filter in exclFilter ) {
						filter.PEnabled = true;
					}
				}
				try {
					pFile.IsReadOnly = isReadOnly;
				} catch { }
				if( sr != null ) {
					sr.Close();
				}
				if( fs != null ) {
					fs.Close();
				}
				// Decides the HitFile result from the counters the line loop filled; an early
				// return inside try has already fixed its value, and resultList is still empty on
				// those paths, so the count is unchanged there.
				if( pHitMode == SearchHitMode.HitFile ) {
					if( PAllMustFound && POneOrFound ) {
						foundCount += resultList.Count;
						retval		= true;
					} else {
						ResetFilters();
						retval		= false;
					}
				} else {
					foundCount += resultList.Count;
				}
			}
			return retval;
		}

		/// <summary>
		/// waehlt nach den vorhandenen filtern aus dem string und .PFoundString mit filterwerten
		/// </summary>
		/// <param name="pFilter"></param>
		/// <returns></returns>
		private bool Select( List<SearchFilter> pFilter ) {
			if( pFilter.Count <= 0 ) {
				return false;
			}
			bool callAnd		= false;
			int foundCnt        = 0;
			try {
				#region optimierung				
				if( useOptimizer ) {
					// Past 5000 calls, a list with several filters is sorted by optCount, most
					// hits first; outside fileMode a must list is then reversed, fewest hits
					// first, so a missing term ends the loop sooner.
					if( optimizerCalls > 5000 ) {
						if( pFilter.Count > 1 ) {
							foreach( SearchFilter filter in pFilter ) {
								if( ! fileMode ) {
									if( filter.PTyp == SearchFilter.FilterTyp.Must ) {
										callAnd				= true;
										break;
									}
								}
							}
							pFilter.Sort();
							if( callAnd ) {
								pFilter.Reverse(); // von gross zu klein sortieren
							}
						}
						callAnd			= false;
						optimizerCalls	= 0;
					}
					optimizerCalls++;
				}

				foreach( SearchFilter filter in pFilter ) {
					if( interrupt ) {
						break;
					}
					// Disabled filters count neither as hit nor miss.
					if( ! filter.PEnabled ) {
						continue;
					}
					if( filter.PTyp == SearchFilter.FilterTyp.Must ) {
						callAnd	= true; // andfilter soll ausgewuerfelt werden - und alle tref. gefunden werden muesen. => false
					}
					if( filter.Select( dt ) ) {
                        foundCnt++;
						if( callAnd ) {
							foundString = foundString + filter.PFilter + ";";
							continue;
						}
						foundString	+= filter.PFilter;
						return true;
					} else if( callAnd && ! fileMode ) { // eine dazuvon nicht gefunden => exit
						foundString	= "";
						return false;
					}
				}
				#endregion
			} catch( Exception ex ) {
				// The error is kept in PException; with PThrowExceptionOnError it is rethrown,
				// otherwise the list counts as not found.
				exception				= ex;
				if( throwException ) {
					throw;
				}
				return false;
			}
			// A must list reaching here outside fileMode had no miss and passes; a list without an
			// enabled must term reaching here had no hit.
			if( callAnd ) {
				if( fileMode ) {
					if( foundCnt > 0 ) {
						return true;
					} else return false;
				} else return true;
            } else {
    			foundString				= "";
	    		return false;
            }
		}

        /// <summary>
        /// setzt filter auf das übergebene DataView
        /// die Spalten für Suche sind in pColumns anzugeben
        /// </summary>
        /// <param name="pExternalView"></param>
        /// <param name="pColumns"></param>
		public void Filter( DataView pExternalView, params string[] pColumns ) {
			try {
				// On an invalid expression the view falls back to 1=1, which shows every row.
				pExternalView.RowFilter	= GetFilter( pColumns );
			} catch {
				pExternalView.RowFilter	= "1=1";
			}
		}

        /// <summary>
        /// setzt filter auf das übergebene BindingSource
        /// die Spalten für Suche sind in pColumns anzugeben
        /// </summary>
        /// <param name="pBindingSource"></param>
        /// <param name="pColumns"></param>
		public void Filter( BindingSource pBindingSource, params string[] pColumns ) {
			try {
				pBindingSource.Filter	= GetFilter( pColumns );
			} catch( Exception ex ) {
				string test			= ex.Message;
				// As for DataView, an invalid expression leaves the binding showing every row.
				pBindingSource.Filter	= "1=1"; // select nur nach suchmuster
			}
		}

        /// <summary>
        /// selektiert DataRows
        /// die Spalten für Suche sind in pColumns anzugeben
        /// </summary>
        /// <param name="pExternalTable"></param>
        /// <param name="pColumns"></param>
        /// <returns></returns>
		public DataRow[] Select( DataTable pExternalTable, params string[] pColumns ) {
			DataRow[] dataRows		= new DataRow[] { };
			try {
				// Returns an empty array when the expression or the column names are rejected.
				dataRows			= pExternalTable.Select( GetFilter( pColumns ) );
			} catch {
			}
			return dataRows;
		}
		/// <summary>
		/// ersetzt 
		/// </summary>
		/// <param name="pFile"></param>
		/// <param name="pFind"></param>
		/// <param name="pReplaceTo"></param>
		/// <returns>true, wenn erfolgreich geschrieben und File ein Backup hat - false wenn nicht</returns>
		public static bool SearchAndReplaceInFile( FileInfo pFile, string pFind, string pReplaceTo ) {
			// Replaces every exact, case-sensitive occurrence of pFind with pReplaceTo; wildcards
			// and the term syntax play no part here.
			FileStream fs			= null;
			StreamReader sr			= null;
			bool isReadOnly			= pFile.IsReadOnly;
			try {
				pFile.IsReadOnly	= false;
				fs					= new FileStream( pFile.FullName, FileMode.Open, FileAccess.Read, FileShare.ReadWrite );
				sr					= new StreamReader( fs, FileHandler.GetFileEncoding( pFile.FullName, null, true ), true );
				Encoding enc		= sr.CurrentEncoding;
				string inhalt		= sr.ReadToEnd();
				string newhalt		= inhalt;
				newhalt				= newhalt.Replace( pFind, pReplaceTo );
				bool write			= false;
				if( inhalt == newhalt ) {
					// With no change under the system default code page, the file is reread with
					// BOM detection and the replace is tried again in that encoding.
					if( enc.CodePage == Encoding.GetEncoding( 0 ).CodePage ) {
						sr.Close();
						fs.Close();
						fs			= new FileStream( pFile.FullName, FileMode.Open, FileAccess.Read, FileShare.ReadWrite );
						fs.Seek( 0, SeekOrigin.Begin );
						sr			= new StreamReader( fs, true );
						if( sr.CurrentEncoding.CodePage != enc.CodePage ) {
							enc		= sr.CurrentEncoding;
							inhalt	= sr.ReadToEnd();
							newhalt	= inhalt;
							newhalt	= newhalt.Replace( pFind, pReplaceTo );
							if( inhalt != newhalt ) {
								write	= true;
							}
						}
					}
				} else {
					write		= true;
				}
				// The original is moved to name + '.bak', replacing an older backup, and the new
				// content is written, in the encoding it was read with, into a new file at the old
				// path.
				if( write ) {
					fs.Seek( 0, SeekOrigin.Begin );
					sr.Close();
					fs.Close();
					string bak	= pFile.FullName + ".bak";
					FileHandler.Delete( bak, false );
					File.Move( pFile.FullName, bak );
					FileStream fs2			 = new FileStream( pFile.FullName, FileMode.OpenOrCreate, FileAccess.ReadWrite, FileShare.ReadWrite );
					fs2.Seek( 0, SeekOrigin.Begin );
					StreamWriter sw			 = new StreamWriter( fs2, enc );
					sw.Write( newhalt );
					sw.Flush();
					sw.Close();
					fs.Close();
					fs2.Close();
					return true;
				}
			} catch( Exception ex ) {
				LoggerIG.FatalEx( typeof( StringSearcher ), ex );
			} finally {
				try {
					// The flag is restored on whatever file is at the path now, the new one after
					// a write; the backup keeps the cleared flag.
					pFile.IsReadOnly	= isReadOnly;
				} catch { }
				if( sr != null ) {
					sr.Close();
				}
				if( fs != null ) {
					fs.Close();
				}
			}
			// Reached when nothing changed or an error was logged.
			return false;
		}
		public string GetFilter( params string[] pColumns ) {
			return GetFilter( false, pColumns );
		}

        /// <summary>
        /// baut ein Filterstatemant für dataTable.Select aus den Filterparametern
        /// die Spalten für Suche sind in pColumns anzugeben
        /// </summary>
        /// <param name="pUseAndFilter"></param>
        /// <param name="pColumns"></param>
        /// <returns></returns>
		public string GetFilter( bool pUseAndFilter, params string[] pColumns ) {
			// Builds '(excludes) AND ((musts) OR (ors))' for outside rows, renaming t to each
			// given column: excludes become col NOT LIKE joined with AND, must terms are ANDed
			// within one column and those groups ORed over the columns, and every or term on every
			// column is ORed.
			StringBuilder sbNotLike	= new StringBuilder();
			StringBuilder sbAnd		= new StringBuilder();
			StringBuilder sbOr		= new StringBuilder();
			foreach( string sp in pColumns ) {
				foreach( SearchFilter sf in exclFilter ) {
					if( sbNotLike.Length > 0 ) {
						sbNotLike.Append( " AND " );
					}
					string filter		= sf.PFilter.Replace( "t LIKE", sp + " NOT LIKE" ); // nach der spalte und nicht t selektieren
					sbNotLike.Append( filter );
				}
			}
			// alles nach and filtern suchen
			if( pUseAndFilter ) {
				// With pUseAndFilter the or terms move into the must list for good, which changes
				// later Search and GetFilter calls too.
				foreach( SearchFilter sf in orFilter ) {
					andFilter.Add( sf );
				}
				orFilter.Clear();
			}
			if( andFilter.Count > 0 ) {
				foreach( string sp in pColumns ) {
					if( sbAnd.Length > 0 ) {
						sbAnd.Append( " OR " );
					}
					StringBuilder sbAndSub		= new StringBuilder();
					sbAndSub.Append( "(" );
					foreach( SearchFilter sf in andFilter ) {
						if( sbAndSub.Length > 1 ) {
							sbAndSub.Append( " AND " );
						}
						// Replace renames every t LIKE of a split term, so the whole chain moves
						// to the column.
						string filter		= sf.PFilter.Replace( "t LIKE", sp + " LIKE" ); // nach der spalte und nicht t selektieren
						sbAndSub.Append( filter );
					}
					sbAndSub.Append( ")" );
					sbAnd.Append( sbAndSub.ToString() );
				}
			}
			
			if( orFilter.Count > 0 ) {
				foreach( string sp in pColumns ) {
					foreach( SearchFilter sf in orFilter ) {
						if( sbOr.Length > 0 ) {
							sbOr.Append( " OR " );
						}
						string filter		= sf.PFilter.Replace( "t LIKE", sp + " LIKE" ); // nach der spalte und nicht t selektieren
						sbOr.Append( filter );
					}
				}
			}
			// An empty side becomes 1=2 so the other side decides; both empty become 1=1. For
			// '+ab;cd' with end wildcards and column Name: (1=1) AND ((( Name LIKE '%ab%')) OR (
			// Name LIKE '%cd%')).
			string finalFilter				= "({0}) AND (({1}) OR ({2}))";
			string allFalse					= "1=2";
			if( sbNotLike.Length <= 0 ) {
				sbNotLike.Append( "1=1"); // nach suchmuster = durchsuchen
			}
			if( sbAnd.Length <= 0 && sbOr.Length <= 0) {
				allFalse					= "1=1"; // nach suchmuster = durchsuchen
			}
			if( sbAnd.Length <= 0 ) {
				sbAnd.Append( allFalse );
			}
			if( sbOr.Length <= 0 ) {
				sbOr.Append( allFalse );
			}
			return string.Format( finalFilter, sbNotLike.ToString(), sbAnd.ToString(), sbOr.ToString() );
		}
	} // StringSearcher
#pragma warning restore 1591
} // NameSpace
