/*
 * Gives typed access to a set of ALBfsObjfelder entities on top of the generic EntitySet. Both
 * constructors run Setup, which records the entity type in the base set. The set can then be read
 * by index, copied into a typed List, or searched for related entries, and each result is cast to
 * ALBfsObjfelder. A group of virtual properties each asks the base for a Janus GridEX column bound
 * to one entity property, with its caption key built from CCaptionPrefix_. Each property adjusts
 * length, format or width on that column before returning it.
 */
using System;
using System.Windows.Forms;
using System.ComponentModel;
using Ch.Norrolix.DBLayer;
using Ch.Norrolix.OpenEyeAL.DbObjects;
namespace Ch.Norrolix.OpenEyeAL.DbObjects {
    [System.ComponentModel.ToolboxItem(false)]
	public class ALBfsObjfelderSetBase: EntitySet, System.Collections.IEnumerable
	{		
		 
		/// <summary>
		/// Prepended to every caption key below. For example, "AL_ALBfsObjfelder_" + "OBJ_NAME"
		/// gives "AL_ALBfsObjfelder_OBJ_NAME".
		/// </summary>
		public const string CCaptionPrefix_ = "AL_ALBfsObjfelder_";

		/// <summary>
		/// Both constructors call Setup, so PEntityType is set however the set is created.
		/// </summary>
		protected ALBfsObjfelderSetBase()
		{
			Setup();
		}

		/// <summary>
		/// Passes the table name to the base before Setup sets the entity type.
		/// </summary>
		protected ALBfsObjfelderSetBase(string pTableName): base(pTableName)
		{
			Setup();
		}
		
		/// <summary>
		/// Builds a new List on every read by enumerating this set and casting each element in the
		/// foreach. Adding to or removing from the returned list does not change the set, and an
		/// element of another type throws InvalidCastException.
		/// </summary>
		public System.Collections.Generic.List<ALBfsObjfelder> PEntityList
		{ 
			get {				
				System.Collections.Generic.List<ALBfsObjfelder> lList = new System.Collections.Generic.List<ALBfsObjfelder>();	
				foreach (ALBfsObjfelder e in this) {
					lList.Add(e);
				}	
				return lList;
			}
		}
		
		public virtual Janus.Windows.GridEX.GridEXColumn PColPObjFeldNrKey
		{ 
			get {
				Janus.Windows.GridEX.GridEXColumn lColumn;
				// These settings are applied on every read, after the base returns the column for
				// this property and caption key.
				lColumn = base.GetGridExColumn("PObjFeldNrKey", CCaptionPrefix_ + "OBJ_FELD_NR");
				lColumn.MaxLength = 10;
				// "#########0" shows an integer with no group separators and at least one digit,
				// so zero prints as "0". Its ten digit positions line up with MaxLength 10.
				lColumn.FormatString = "#########0";

				return lColumn;
			}
		}
		
		public virtual Janus.Windows.GridEX.GridEXColumn PColPObjName
		{ 
			get {
				Janus.Windows.GridEX.GridEXColumn lColumn;
				lColumn = base.GetGridExColumn("PObjName", CCaptionPrefix_ + "OBJ_NAME");
				lColumn.MaxLength = 20;

				return lColumn;
			}
		}
		
		public virtual Janus.Windows.GridEX.GridEXColumn PColPObjFeldName
		{ 
			get {
				Janus.Windows.GridEX.GridEXColumn lColumn;
				lColumn = base.GetGridExColumn("PObjFeldName", CCaptionPrefix_ + "OBJ_FELD_NAME");
				lColumn.MaxLength = 20;

				return lColumn;
			}
		}
		
		public virtual Janus.Windows.GridEX.GridEXColumn PColPObjFeldBezNr
		{ 
			get {
				Janus.Windows.GridEX.GridEXColumn lColumn;
				lColumn = base.GetGridExColumn("PObjFeldBezNr", CCaptionPrefix_ + "OBJ_FELD_BEZ_NR");
				lColumn.MaxLength = 10;
				lColumn.FormatString = "#########0";

				return lColumn;
			}
		}
		
		public virtual Janus.Windows.GridEX.GridEXColumn PColPObjZusatz
		{ 
			get {
				Janus.Windows.GridEX.GridEXColumn lColumn;
				lColumn = base.GetGridExColumn("PObjZusatz", CCaptionPrefix_ + "OBJ_ZUSATZ");
				lColumn.MaxLength = 10;
				lColumn.FormatString = "#########0";

				return lColumn;
			}
		}
		
		public virtual Janus.Windows.GridEX.GridEXColumn PColPMandantKey
		{ 
			get {
				Janus.Windows.GridEX.GridEXColumn lColumn;
				lColumn = base.GetGridExColumn("PMandantKey", CCaptionPrefix_ + "MANDANT");
				lColumn.MaxLength = 10;
				lColumn.FormatString = "#########0";

				return lColumn;
			}
		}
		
		public virtual Janus.Windows.GridEX.GridEXColumn PColPModulKey
		{ 
			get {
				Janus.Windows.GridEX.GridEXColumn lColumn;
				lColumn = base.GetGridExColumn("PModulKey", CCaptionPrefix_ + "MODUL");
				lColumn.MaxLength = 10;
				lColumn.FormatString = "#########0";

				return lColumn;
			}
		}
		
		public virtual Janus.Windows.GridEX.GridEXColumn PColPMutdatetime
		{ 
			get {
				Janus.Windows.GridEX.GridEXColumn lColumn;
				lColumn = base.GetGridExColumn("PMutdatetime", CCaptionPrefix_ + "MUTDATETIME");
				// Day.month.year with 24-hour time and seconds, and a fixed width of 80 instead of
				// a MaxLength.
				lColumn.FormatString = "dd.MM.yyyy HH:mm:ss";
				lColumn.Width = 80;

				return lColumn;
			}
		}
		
		public virtual Janus.Windows.GridEX.GridEXColumn PColPMutUsr
		{ 
			get {
				Janus.Windows.GridEX.GridEXColumn lColumn;
				lColumn = base.GetGridExColumn("PMutUsr", CCaptionPrefix_ + "MUT_USR");
				lColumn.MaxLength = 10;
				lColumn.FormatString = "#########0";

				return lColumn;
			}
		}
		
		public virtual Janus.Windows.GridEX.GridEXColumn PColPMutUsrNameVorname
		{ 
			get {
				Janus.Windows.GridEX.GridEXColumn lColumn;
				// Uses the same caption key, MUT_USR, as PColPMutUsr, so both columns get the same
				// caption.
				lColumn = base.GetGridExColumn("PMutUsrNameVorname", CCaptionPrefix_ + "MUT_USR");
				lColumn.MaxLength = 10;
				lColumn.FormatString = "#########0";

				return lColumn;
			}
		}
		
		public virtual Janus.Windows.GridEX.GridEXColumn PColPMandHerk
		{ 
			get {
				Janus.Windows.GridEX.GridEXColumn lColumn;
				lColumn = base.GetGridExColumn("PMandHerk", CCaptionPrefix_ + "MAND_HERK");
				lColumn.MaxLength = 10;
				lColumn.FormatString = "#########0";

				return lColumn;
			}
		}
		
		public virtual Janus.Windows.GridEX.GridEXColumn PColPErfDatum
		{ 
			get {
				Janus.Windows.GridEX.GridEXColumn lColumn;
				lColumn = base.GetGridExColumn("PErfDatum", CCaptionPrefix_ + "ERF_DATUM");
				lColumn.FormatString = "dd.MM.yyyy HH:mm:ss";
				lColumn.Width = 80;

				return lColumn;
			}
		}
		
		public virtual Janus.Windows.GridEX.GridEXColumn PColPErfUser
		{ 
			get {
				Janus.Windows.GridEX.GridEXColumn lColumn;
				lColumn = base.GetGridExColumn("PErfUser", CCaptionPrefix_ + "ERF_USER");
				lColumn.MaxLength = 10;
				lColumn.FormatString = "#########0";

				return lColumn;
			}
		}

		public virtual Janus.Windows.GridEX.GridEXColumn PColPErfUserNameVorname
		{ 
			get {
				Janus.Windows.GridEX.GridEXColumn lColumn;
				// Like PColPMutUsrNameVorname, this column shares its caption key, ERF_USER, with
				// PColPErfUser.
				lColumn = base.GetGridExColumn("PErfUserNameVorname", CCaptionPrefix_ + "ERF_USER");
				lColumn.MaxLength = 10;
				lColumn.FormatString = "#########0";

				return lColumn;
			}
		}
		
		public virtual Janus.Windows.GridEX.GridEXColumn PColPRowid
		{ 
			get {
				Janus.Windows.GridEX.GridEXColumn lColumn;
				// The caption key is the lowercase "rowid", and no length or format is set on this
				// column.
				lColumn = base.GetGridExColumn("PRowid", CCaptionPrefix_ + "rowid");

				return lColumn;
			}
		}
		
		public virtual Janus.Windows.GridEX.GridEXColumn PColPObjFeldBezNrText
		{ 
			get {
				Janus.Windows.GridEX.GridEXColumn lColumn;
				lColumn = base.GetGridExColumn("PObjFeldBezNrText", CCaptionPrefix_ + "ObjFeldBezNrText");

				return lColumn;
			}
		}
										
		public override Janus.Windows.GridEX.GridEXColumn[] PDefaultGridExColumns
		{ 
			get {
				// The array built here is empty, so the stored value still has Length 0
				// afterwards, and this branch runs again on each later read.
				if(base.PDefaultGridExColumns.Length == 0) {
					Janus.Windows.GridEX.GridEXColumn[] lList = {																																		      
						};
					base.PDefaultGridExColumns = lList;
				}
				return base.PDefaultGridExColumns;
			}
		}

		private void Setup() {	
			base.PEntityType = typeof(Ch.Norrolix.OpenEyeAL.DbObjects.ALBfsObjfelder);
		}

		/// <summary>
		/// Hides the base method with new and casts its result. A null from the base stays null,
		/// and an entity of another type throws InvalidCastException.
		/// </summary>
		public new Ch.Norrolix.OpenEyeAL.DbObjects.ALBfsObjfelder GetEntity(Int32 pIndex)
		{ 
			return (ALBfsObjfelder)base.GetEntity(pIndex);
		}

		public new Ch.Norrolix.OpenEyeAL.DbObjects.ALBfsObjfelder GetEntity(Int32 pIndex, bool pReturnNewObject)
		{ 
			// pReturnNewObject is passed through to the base unchanged; only the cast is added
			// here.
			return (ALBfsObjfelder)base.GetEntity(pIndex, pReturnNewObject);
		}
	
		public static System.Collections.Generic.List<Ch.Norrolix.OpenEyeAL.DbObjects.ALBfsObjfelder> ConvertList(System.Collections.Generic.List<Ch.Norrolix.DBLayer.Entity> pEntities)
		{ 
			// ConvertAll casts item by item into a new list. Null items stay null, a wrong type
			// throws InvalidCastException, and a null pEntities throws NullReferenceException.
			System.Collections.Generic.List<Ch.Norrolix.OpenEyeAL.DbObjects.ALBfsObjfelder> lNew = pEntities.ConvertAll(item => (ALBfsObjfelder)item);
			return lNew;
		}

		public virtual System.Collections.Generic.List<ALBfsObjfelder> GetRelatedFor(string pGroupKey) {
			// Typed wrapper around the base group-key lookup; the returned list is a new typed
			// copy.
			System.Collections.Generic.List<ALBfsObjfelder> lRelated = base.GetRelatedFor(pGroupKey).ConvertAll(item => (ALBfsObjfelder)item);
			return lRelated;
		}

		public virtual System.Collections.Generic.List<ALBfsObjfelder> GetRelatedFor(Entity pEntity, params string[] pPropertyNames) {
			// Passes the entity and property names to the base lookup, then casts each result the
			// same way.
			System.Collections.Generic.List<ALBfsObjfelder> lRelated = base.GetRelatedFor(pEntity, pPropertyNames).ConvertAll(item => (ALBfsObjfelder)item);
			return lRelated;
		}
	}
} // nameSpace Ch.Norrolix.OpenEyeAL.DbObjects 
