/*
 * Wraps EntitySet for ALFachBereich entities, adding typed accessors and grid column definitions.
 * Setup runs from both constructors and stores the entity type on the base. The typed getters and
 * relation helpers then cast the base's Entity results to ALFachBereich. The PCol properties each
 * take a column from the base by property name and caption key, then set its length, number or
 * date format, alignment or width, repeating this on every read.
 */
using System.Windows.Forms;
using System.Data.SqlClient;

using Janus.Windows.GridEX;
using Ch.Norrolix.DBLayer;
using Ch.QuaroRa;
using System.Collections.Generic;			

namespace Ch.Norrolix.OpenEyeAL.DbObjects {
	/// <summary>
	/// Hides this component from the Windows Forms designer toolbox.
	/// </summary>
	[System.ComponentModel.ToolboxItem(false)]
	public class ALFachBereichSetBase: EntitySet, System.Collections.IEnumerable {
		/// <summary>
		/// Prefix for caption keys; e.g. "AL_ALFachBereich_" + "Betrag" yields
		/// "AL_ALFachBereich_Betrag".
		/// </summary>
		public const string CCaptionPrefix_ = "AL_ALFachBereich_";

		protected ALFachBereichSetBase()
		: base() {
			Setup();
		}

		protected ALFachBereichSetBase(string pTableName)
		: base(pTableName) { 
			Setup(); 
		}
	
		
		public List<ALFachBereich> PEntityList {
		
			get {
				// Each read creates a fresh list, separate from the set's own storage.
				List<ALFachBereich> lList = new List<ALFachBereich>();
				// The loop variable's type forces a cast of each item, so a foreign element throws
				// InvalidCastException.
				foreach (ALFachBereich lKundeKst in this) {lList.Add(lKundeKst);}
				return lList;
			}
		}

		public virtual GridEXColumn PColPFachBereichNrKey {
			get {
				GridEXColumn col = base.GetGridExColumn("PFachBereichNrKey", CCaptionPrefix_ + "FachBereichNr");
				// Ten characters fit the ten digit positions of "#########0"; 0 displays as "0"
				// and 1234 as "1234".
				col.MaxLength = 10;
				col.FormatString = "#########0";
				return col;
			}
		}
	
		public virtual GridEXColumn PColPBezeichnungNr {
			get {
				GridEXColumn col = base.GetGridExColumn("PBezeichnungNr", CCaptionPrefix_ + "BezeichnungNr");
				col.MaxLength = 10;
				col.FormatString = "#########0";
				return col;
			}
		}
	
		public virtual GridEXColumn PColPBetrag {
			get {
				GridEXColumn col = base.GetGridExColumn("PBetrag", CCaptionPrefix_ + "Betrag");
				// Twelve characters cover the grouped amount with two decimals.
				col.MaxLength = 12;
				// Always shows two decimals and groups thousands with the culture's separator;
				// 1234.5 shows as "1,234.50" under a comma-grouping culture, and 0 as "0.00".
				col.FormatString = "#,###,###,##0.00";
				// Far aligns the text to the trailing edge, right in left-to-right layouts.
				col.TextAlignment = TextAlignment.Far;
				return col;
			}
		}
	
		public virtual GridEXColumn PColPMandantKey {
			get {
				GridEXColumn col = base.GetGridExColumn("PMandantKey", CCaptionPrefix_ + "Mandant");
				col.MaxLength = 10;
				col.FormatString = "#########0";
				return col;
			}
		}
	
		public virtual GridEXColumn PColPModulKey {
			get {
				GridEXColumn col = base.GetGridExColumn("PModulKey", CCaptionPrefix_ + "Modul");
				col.MaxLength = 10;
				col.FormatString = "#########0";
				return col;
			}
		}
	
		public virtual GridEXColumn PColPMUser {
			get {
				GridEXColumn col = base.GetGridExColumn("PMUser", CCaptionPrefix_ + "MUser");
				col.MaxLength = 10;
				col.FormatString = "#########0";
				return col;
			}
		}
	
		public virtual GridEXColumn PColPMUserNameVorname {
			get {
				GridEXColumn col = base.GetGridExColumn("PMUserNameVorname", CCaptionPrefix_ + "MUser");
				col.MaxLength = 10;
				col.FormatString = "#########0";
				return col;
			}
		}
	
		public virtual GridEXColumn PColPMDate {
			get {
				GridEXColumn col = base.GetGridExColumn("PMDate", CCaptionPrefix_ + "MDate");
				// Timestamp as day.month.four-digit-year and 24-hour time with seconds, in an
				// 80-wide column.
				col.FormatString = "dd.MM.yyyy HH:mm:ss";
				col.Width = 80;
				return col;
			}
		}
	
		public virtual GridEXColumn PColPCUser {
			get {
				GridEXColumn col = base.GetGridExColumn("PCUser", CCaptionPrefix_ + "CUser");
				col.MaxLength = 10;
				col.FormatString = "#########0";
				return col;
			}
		}
	
		public virtual GridEXColumn PColPCUserNameVorname {
			get {
				GridEXColumn col = base.GetGridExColumn("PCUserNameVorname", CCaptionPrefix_ + "CUser");
				col.MaxLength = 10;
				col.FormatString = "#########0";
				return col;
			}
		}
	
		public virtual GridEXColumn PColPCDate {
			get {
				GridEXColumn col = base.GetGridExColumn("PCDate", CCaptionPrefix_ + "CDate");
				col.FormatString = "dd.MM.yyyy HH:mm:ss";
				col.Width = 80;
				return col;
			}
		}
	
		public virtual GridEXColumn PColPRowId {
			get {
				GridEXColumn col = base.GetGridExColumn("PRowId", CCaptionPrefix_ + "RowId");
				return col;
			}
		}
	
		public virtual GridEXColumn PColPBezeichnung {
			get {
				GridEXColumn col = base.GetGridExColumn("PBezeichnung", CCaptionPrefix_ + "Bezeichnung");
				// Returned as fetched, without length or format changes.
				return col;
			}
		}
	
		public virtual GridEXColumn PColPFkFachBereichTvMandBez_PTextInh {
			get {
				// The caption suffix here is the full property name, not a shortened one.
				GridEXColumn col = base.GetGridExColumn("PFkFachBereichTvMandBez_PTextInh", CCaptionPrefix_ + "PFkFachBereichTvMandBez_PTextInh");
				// Limits input to 254 characters.
				col.MaxLength = 254;
				return col;
			}
		}


	
		public override GridEXColumn[] PDefaultGridExColumns {
			get {
				// With no default columns in the base, an empty array is assigned; either way the
				// base array is what is returned.
				if (base.PDefaultGridExColumns.Length == 0) {
					GridEXColumn[] lGridExColumns = {
					};
					base.PDefaultGridExColumns = lGridExColumns;
				}
				return base.PDefaultGridExColumns;
			}
		}



		private void Setup() {
			// Sets PEntityType on the base; called from both constructors.
			base.PEntityType = typeof(ALFachBereich);
		}

		/// <summary>
		/// Hides the base overload via new; through an EntitySet reference the untyped version
		/// runs. The cast fails if the entry is not an ALFachBereich.
		/// </summary>
		new public ALFachBereich GetEntity(int pIndex) {
			return (ALFachBereich)base.GetEntity(pIndex);
		}

		/// <summary>
		/// pReturnNewObject goes to the base unchanged, and its result is cast like the
		/// single-argument overload.
		/// </summary>
		new public ALFachBereich GetEntity(int pIndex, bool pReturnNewObject) {
			return (ALFachBereich)base.GetEntity(pIndex, pReturnNewObject);
		}

		/// <summary>
		/// Needs no instance. An empty input yields an empty list, a null input throws on the
		/// ConvertAll call, and a non-ALFachBereich element throws InvalidCastException.
		/// </summary>
		public static List<ALFachBereich> ConvertList(List<Entity> pEntities){
			List<ALFachBereich> lRC = pEntities.ConvertAll<ALFachBereich>(delegate(Entity item) { return (ALFachBereich)item; });
			return lRC;
		}

		public virtual List<ALFachBereich> GetRelatedFor(string pGroupKey){
			// Turns the base's related entities for pGroupKey into a new typed list by casting
			// each one.
			List<ALFachBereich> lRC = base.GetRelatedFor (pGroupKey) 
				.ConvertAll<ALFachBereich>(delegate(Entity item) { return (ALFachBereich)item; });
			return lRC;
		}


		public virtual List<ALFachBereich> GetRelatedFor(Entity pEntity, params string[]pPropertyNames){
			// Forwards pEntity and pPropertyNames as given, then casts every returned entity to
			// ALFachBereich.
			List<ALFachBereich> lRC = base.GetRelatedFor (pEntity, pPropertyNames)
				.ConvertAll<ALFachBereich>(delegate(Entity item) { return (ALFachBereich)item; });
			return lRC;
		}

	}

}
