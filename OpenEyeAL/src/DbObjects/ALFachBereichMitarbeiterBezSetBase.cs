/*
 * Gives a set of ALFachBereichMitarbeiterBez entities typed access and grid column setup on top of
 * EntitySet. Both constructors run Setup, which records the entity type on the base set. The typed
 * getters and list helpers then cast the untyped Entity results of the base class to that type.
 * Each PCol property fetches a column from the base by property name and caption key, then applies
 * length, format or width to it on every read.
 */
using System.Windows.Forms;
using System.Data.SqlClient;

using Janus.Windows.GridEX;
using Ch.Norrolix.DBLayer;
using Ch.QuaroRa;
using System.Collections.Generic;			

namespace Ch.Norrolix.OpenEyeAL.DbObjects {
	/// <summary>
	/// ToolboxItem(false) keeps this component out of the Windows Forms designer toolbox.
	/// </summary>
	[System.ComponentModel.ToolboxItem(false)]
	public class ALFachBereichMitarbeiterBezSetBase: EntitySet, System.Collections.IEnumerable {
		/// <summary>
		/// Joined with a per-column suffix to form the caption key, e.g.
		/// "AL_ALFachBereichMitarbeiterBez_" + "Mandant".
		/// </summary>
		public const string CCaptionPrefix_ = "AL_ALFachBereichMitarbeiterBez_";

		protected ALFachBereichMitarbeiterBezSetBase()
		: base() {
			// Runs after the base constructor has finished, so the entity type is already set when
			// the constructor returns.
			Setup();
		}

		protected ALFachBereichMitarbeiterBezSetBase(string pTableName)
		: base(pTableName) { 
			Setup(); 
		}
	
		
		public List<ALFachBereichMitarbeiterBez> PEntityList {
		
			get {
				// A new list is built on each read; adding or removing items in it leaves the set
				// unchanged.
				List<ALFachBereichMitarbeiterBez> lList = new List<ALFachBereichMitarbeiterBez>();
				// The foreach casts every item, so an element of another type throws
				// InvalidCastException.
				foreach (ALFachBereichMitarbeiterBez lKundeKst in this) {lList.Add(lKundeKst);}
				return lList;
			}
		}

		public virtual GridEXColumn PColPFachBereichMitarbeiterBezNrKey {
			get {
				GridEXColumn col = base.GetGridExColumn("PFachBereichMitarbeiterBezNrKey", CCaptionPrefix_ + "FachBereichMitarbeiterBezNr");
				// MaxLength 10 matches the ten digit positions of the format, and the trailing 0
				// makes a zero value show as "0" instead of blank; 42 shows as "42".
				col.MaxLength = 10;
				col.FormatString = "#########0";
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
	
		public virtual GridEXColumn PColPFachBereichNr {
			get {
				GridEXColumn col = base.GetGridExColumn("PFachBereichNr", CCaptionPrefix_ + "FachBereichNr");
				col.MaxLength = 10;
				col.FormatString = "#########0";
				return col;
			}
		}
	
		public virtual GridEXColumn PColPPaNummer {
			get {
				GridEXColumn col = base.GetGridExColumn("PPaNummer", CCaptionPrefix_ + "PaNummer");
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
				// Day.month.four-digit-year followed by 24-hour time with seconds.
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
				// Only fetched: no length, format or width is applied to this column.
				return col;
			}
		}
	
		public override GridEXColumn[] PDefaultGridExColumns {
			get {
				// If the base holds no default columns, an empty array is stored; the base array
				// is returned in both branches.
				if (base.PDefaultGridExColumns.Length == 0) {
					GridEXColumn[] lGridExColumns = {
					};
					base.PDefaultGridExColumns = lGridExColumns;
				}
				return base.PDefaultGridExColumns;
			}
		}



		private void Setup() {
			// Records the concrete entity type on the base set; both constructors call this.
			base.PEntityType = typeof(ALFachBereichMitarbeiterBez);
		}

		/// <summary>
		/// new hides the base method, so a call through an EntitySet reference gets the untyped
		/// base result. The cast throws if the entry is not this entity type.
		/// </summary>
		new public ALFachBereichMitarbeiterBez GetEntity(int pIndex) {
			return (ALFachBereichMitarbeiterBez)base.GetEntity(pIndex);
		}

		/// <summary>
		/// Passes pReturnNewObject straight to the base and casts its result the same way.
		/// </summary>
		new public ALFachBereichMitarbeiterBez GetEntity(int pIndex, bool pReturnNewObject) {
			return (ALFachBereichMitarbeiterBez)base.GetEntity(pIndex, pReturnNewObject);
		}

		/// <summary>
		/// Static, so it needs no set instance. An empty list gives an empty list, a null list
		/// throws when ConvertAll is called, and any element of another type throws
		/// InvalidCastException.
		/// </summary>
		public static List<ALFachBereichMitarbeiterBez> ConvertList(List<Entity> pEntities){
			List<ALFachBereichMitarbeiterBez> lRC = pEntities.ConvertAll<ALFachBereichMitarbeiterBez>(delegate(Entity item) { return (ALFachBereichMitarbeiterBez)item; });
			return lRC;
		}

		public virtual List<ALFachBereichMitarbeiterBez> GetRelatedFor(string pGroupKey){
			// Casts each entity the base returns for the group key into a new typed list.
			List<ALFachBereichMitarbeiterBez> lRC = base.GetRelatedFor (pGroupKey) 
				.ConvertAll<ALFachBereichMitarbeiterBez>(delegate(Entity item) { return (ALFachBereichMitarbeiterBez)item; });
			return lRC;
		}


		public virtual List<ALFachBereichMitarbeiterBez> GetRelatedFor(Entity pEntity, params string[]pPropertyNames){
			// pPropertyNames are passed to the base unchanged; the base result is then cast
			// element by element, as in ConvertList.
			List<ALFachBereichMitarbeiterBez> lRC = base.GetRelatedFor (pEntity, pPropertyNames)
				.ConvertAll<ALFachBereichMitarbeiterBez>(delegate(Entity item) { return (ALFachBereichMitarbeiterBez)item; });
			return lRC;
		}

	}

}
