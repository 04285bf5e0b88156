#region Using

using System;
using System.ComponentModel;
using System.Collections;
using System.Collections.Generic;
using Ch.Norrolix.DBLayer;



using System.Data.SqlClient;

using System.Windows.Forms;
using Janus.Windows.GridEX;

#endregion


namespace Ch.Norrolix.OpenEyeAL.DbObjects {
	/// <summary>
	/// Specialized <see cref="Ch.Norrolix.DBLayer.EntitySet"/> collection
	/// </summary>
	/// <remarks> ALGemeinden set </remarks>
	[ToolboxItem(false)]
	public class ALGemeindenSetBase : EntitySet, IEnumerable {

		/// <summary>
		/// CaptionPrefix of ALGemeinden-Translation-Lookup
		/// </summary>
		public const string CCaptionPrefix_ = "AL_ALGemeinden_";

        #region CTOR
		/// <summary>
		/// Default Constructor
		/// </summary>
		protected ALGemeindenSetBase() {
			// Runs after the base constructor, so PEntityType is set before any caller can use the
			// set.
			Setup();
		}

		/// <summary>
		/// Setting the tablename
		/// </summary>
		/// <param name="pTableName">SQL Server database table name</param>
		protected ALGemeindenSetBase(string pTableName) : base(pTableName) {
			Setup();
		}

        #endregion

        #region Enumerator
        ///<summary>
		///Returns a List'type with the data being stored in the EntitySet-object
		///</summary>
		public List<ALGemeinden> PEntityList {
			get {
				// A new list is built on every read, so adding to or removing from it does not
				// change the set.
				List<ALGemeinden> l = new List<ALGemeinden>();
				// The foreach relies on the set's own enumerator and casts every element to
				// ALGemeinden; an element of another type throws. An empty set gives an empty
				// list, not null.
				foreach (ALGemeinden e in this) {
					l.Add(e);
				}
				return l;
			}
		}
        #endregion

        #region PDefaultGridExColumns
                
        
        /// <summary>
        /// Each column property builds a fresh column through GetGridExColumn on every read; the
        /// first argument must match the entity property name, and the caption key is
        /// CCaptionPrefix_ plus the field name, e.g. "AL_ALGemeinden_GEM_NR_INT".
        /// </summary>
        public virtual GridEXColumn PColPGemNrIntKey {
			get {
				GridEXColumn col = GetGridExColumn ("PGemNrIntKey", CCaptionPrefix_+"GEM_NR_INT");

				col.MaxLength = 10;				 
				// Nine optional digits and one mandatory digit give up to ten digits, matching
				// MaxLength 10; a value of 0 still shows as "0" instead of blank.
				col.FormatString = "#########0";				 

				return col;
			}
        }
        
        
        public virtual GridEXColumn PColPPlzId {
			get {
				GridEXColumn col = GetGridExColumn ("PPlzId", CCaptionPrefix_+"PLZ_ID");

				col.MaxLength = 8;				 

				return col;
			}
        }
        
        
        public virtual GridEXColumn PColPGemId {
			get {
				GridEXColumn col = GetGridExColumn ("PGemId", CCaptionPrefix_+"GEM_ID");

				col.MaxLength = 10;				 
				col.FormatString = "#########0";				 

				return col;
			}
        }
        
        
        public virtual GridEXColumn PColPGmfStatusId {
			get {
				GridEXColumn col = GetGridExColumn ("PGmfStatusId", CCaptionPrefix_+"GMF_STATUS_ID");

				col.MaxLength = 1;				 

				return col;
			}
        }
        
        
        public virtual GridEXColumn PColPPlz {
			get {
				GridEXColumn col = GetGridExColumn ("PPlz", CCaptionPrefix_+"PLZ");

				// Limits entry to four characters in the grid only; it does not validate the
				// stored value.
				col.MaxLength = 4;				 

				return col;
			}
        }
        
        
        public virtual GridEXColumn PColPZusatzzifferPos {
			get {
				GridEXColumn col = GetGridExColumn ("PZusatzzifferPos", CCaptionPrefix_+"ZUSATZZIFFER_POS");

				col.MaxLength = 10;				 
				col.FormatString = "#########0";				 

				return col;
			}
        }
        
        
        public virtual GridEXColumn PColPOrt {
			get {
				GridEXColumn col = GetGridExColumn ("POrt", CCaptionPrefix_+"ORT");

				col.MaxLength = 100;				 

				return col;
			}
        }
        
        
        public virtual GridEXColumn PColPNameGem {
			get {
				GridEXColumn col = GetGridExColumn ("PNameGem", CCaptionPrefix_+"NAME_GEM");

				col.MaxLength = 100;				 

				return col;
			}
        }
        
        
        public virtual GridEXColumn PColPKanton {
			get {
				GridEXColumn col = GetGridExColumn ("PKanton", CCaptionPrefix_+"KANTON");

				// Two characters, the same length limit as other short code fields here.
				col.MaxLength = 2;				 

				return col;
			}
        }
        
        
        public virtual GridEXColumn PColPAktiv {
			get {
				GridEXColumn col = GetGridExColumn ("PAktiv", CCaptionPrefix_+"AKTIV");

				col.MaxLength = 10;				 
				col.FormatString = "#########0";				 

				return col;
			}
        }
        
        
        public virtual GridEXColumn PColPStatus {
			get {
				GridEXColumn col = GetGridExColumn ("PStatus", CCaptionPrefix_+"STATUS");

				col.MaxLength = 10;				 
				col.FormatString = "#########0";				 

				return col;
			}
        }
        
        
        public virtual GridEXColumn PColPDatVon {
			get {
				GridEXColumn col = GetGridExColumn ("PDatVon", CCaptionPrefix_+"DAT_VON");

				// CalendarCombo edits date values; the format shows day, month and four-digit
				// year, e.g. "05.03.2021".
				col.EditType = EditType.CalendarCombo;
				col.FormatString = "dd.MM.yyyy";				 
				col.Width = 80;

				return col;
			}
        }
        
        
        public virtual GridEXColumn PColPDatBis {
			get {
				GridEXColumn col = GetGridExColumn ("PDatBis", CCaptionPrefix_+"DAT_BIS");

				col.EditType = EditType.CalendarCombo;
				col.FormatString = "dd.MM.yyyy";				 
				col.Width = 80;

				return col;
			}
        }
        
        
        public virtual GridEXColumn PColPPlzGueltigAbDatum {
			get {
				GridEXColumn col = GetGridExColumn ("PPlzGueltigAbDatum", CCaptionPrefix_+"PLZ_GUELTIG_AB_DATUM");

				col.EditType = EditType.CalendarCombo;
				col.FormatString = "dd.MM.yyyy";				 
				col.Width = 80;

				return col;
			}
        }
        
        
        public virtual GridEXColumn PColPMutdatetime {
			get {
				GridEXColumn col = GetGridExColumn ("PMutdatetime", CCaptionPrefix_+"MUTDATETIME");

				// Audit timestamps include the time to the second, e.g. "05.03.2021 14:07:09", but
				// keep the 80 pixel width of the date-only columns, so the text can be cut off.
				col.FormatString = "dd.MM.yyyy HH:mm:ss";				 
				col.Width = 80;

				return col;
			}
        }
        
        
        public virtual GridEXColumn PColPMutUser {
			get {
				GridEXColumn col = GetGridExColumn ("PMutUser", CCaptionPrefix_+"MUT_USER");

				col.MaxLength = 10;				 
				col.FormatString = "#########0";				 

				return col;
			}
        }
        

        /// <summary>
		/// Gridcolumns Pro Property "PColPMutUserNameVorname" of type "VarCharColumn"
		/// </summary>
		public virtual GridEXColumn PColPMutUserNameVorname {
			get {
				// Shares the MUT_USER caption key with PColPMutUser, so both columns show the same
				// translated caption; a distinct key would be needed to tell them apart in the
				// grid.
				GridEXColumn col = GetGridExColumn ("PMutUserNameVorname", CCaptionPrefix_+"MUT_USER");

				col.MaxLength = 10;				 
				col.FormatString = "#########0";				 

				return col;
			}
        }
        
        
        public virtual GridEXColumn PColPErfDatum {
			get {
				GridEXColumn col = GetGridExColumn ("PErfDatum", CCaptionPrefix_+"ERF_DATUM");

				col.FormatString = "dd.MM.yyyy HH:mm:ss";				 
				col.Width = 80;

				return col;
			}
        }
        
        
        public virtual GridEXColumn PColPErfUser {
			get {
				GridEXColumn col = GetGridExColumn ("PErfUser", CCaptionPrefix_+"ERF_USER");

				col.MaxLength = 10;				 
				col.FormatString = "#########0";				 

				return col;
			}
        }
        

        /// <summary>
		/// Gridcolumns Pro Property "PColPErfUserNameVorname" of type "VarCharColumn"
		/// </summary>
		public virtual GridEXColumn PColPErfUserNameVorname {
			get {
				// Shares the ERF_USER caption key with PColPErfUser, so both columns show the same
				// translated caption.
				GridEXColumn col = GetGridExColumn ("PErfUserNameVorname", CCaptionPrefix_+"ERF_USER");

				col.MaxLength = 10;				 
				col.FormatString = "#########0";				 

				return col;
			}
        }
        

        /// <summary>
		/// Gridcolumns Pro Property "PColPRowid" of type "VarCharColumn"
		/// </summary>
		public virtual GridEXColumn PColPRowid {
			get {
				// No length or format is set, so the column keeps the defaults from
				// GetGridExColumn.
				GridEXColumn col = GetGridExColumn ("PRowid", CCaptionPrefix_+"rowid");

				return col;
			}
        }
        
        
        public virtual GridEXColumn PColPOrdnungsnummerPost {
			get {
				GridEXColumn col = GetGridExColumn ("POrdnungsnummerPost", CCaptionPrefix_+"ORDNUNGSNUMMER_POST");

				col.MaxLength = 10;				 
				col.FormatString = "#########0";				 

				return col;
			}
        }
        
        
        public virtual GridEXColumn PColPGueltigAbVersion {
			get {
				GridEXColumn col = GetGridExColumn ("PGueltigAbVersion", CCaptionPrefix_+"GUELTIG_AB_VERSION");

				col.MaxLength = 50;				 

				return col;
			}
        }
        
        
        public virtual GridEXColumn PColPNamePolitnameKanton {
			get {
				GridEXColumn col = GetGridExColumn ("PNamePolitnameKanton", CCaptionPrefix_+"NAME_POLITNAME_KANTON");

				col.MaxLength = 250;				 

				return col;
			}
        }
        
        
        public virtual GridEXColumn PColPInstitutSh {
			get {
				GridEXColumn col = GetGridExColumn ("PInstitutSh", CCaptionPrefix_+"INSTITUT_SH");

				col.MaxLength = 10;				 

				return col;
			}
        }
        
        
        public virtual GridEXColumn PColPInstitutAl {
			get {
				GridEXColumn col = GetGridExColumn ("PInstitutAl", CCaptionPrefix_+"INSTITUT_AL");

				col.MaxLength = 10;				 

				return col;
			}
        }
        
        
        public virtual GridEXColumn PColPInstitutKkbb {
			get {
				GridEXColumn col = GetGridExColumn ("PInstitutKkbb", CCaptionPrefix_+"INSTITUT_KKBB");

				col.MaxLength = 10;				 

				return col;
			}
        }
        
        
        public virtual GridEXColumn PColPInstitutKb {
			get {
				GridEXColumn col = GetGridExColumn ("PInstitutKb", CCaptionPrefix_+"INSTITUT_KB");

				col.MaxLength = 10;				 

				return col;
			}
        }
        
        
        public virtual GridEXColumn PColPInstitutZh {
			get {
				GridEXColumn col = GetGridExColumn ("PInstitutZh", CCaptionPrefix_+"INSTITUT_ZH");

				col.MaxLength = 10;				 

				return col;
			}
        }
        
        
        public virtual GridEXColumn PColPBezirk {
			get {
				// The caption key keeps the mixed case "Bezirk" as written; the translation lookup
				// must use the same spelling.
				GridEXColumn col = GetGridExColumn ("PBezirk", CCaptionPrefix_+"Bezirk");

				col.MaxLength = 10;				 
				col.FormatString = "#########0";				 

				return col;
			}
        }
        
        
        public virtual GridEXColumn PColPBezirkName {
			get {
				GridEXColumn col = GetGridExColumn ("PBezirkName", CCaptionPrefix_+"BezirkName");

				col.MaxLength = 100;				 

				return col;
			}
        }
        

        /// <summary>
		/// Gridcolumns Pro Property "PColPMeldung" of type "VarCharColumn"
		/// </summary>
		public virtual GridEXColumn PColPMeldung {
			get {
				GridEXColumn col = GetGridExColumn ("PMeldung", CCaptionPrefix_+"Meldung");

				return col;
			}
        }
        

        /// <summary>
		/// Gridcolumns Pro Property "PColPStatusText" of type "VarCharColumn"
		/// </summary>
		public virtual GridEXColumn PColPStatusText {
			get {
				GridEXColumn col = GetGridExColumn ("PStatusText", CCaptionPrefix_+"StatusText");

				return col;
			}
        }
        
        /// <summary>
		/// Default GridEXColumn-list
		/// </summary>
		/// <remarks> Tip: Because it is invalid to save views with the same name, the persistent view database generation accepted a lokal variable instead of an "new" (not shared) method to return the default columns </remarks>
		/// <returns>Array of <see cref="GridEXColumn"/> compatible columns</returns>
        public override GridEXColumn[] PDefaultGridExColumns { 
			get {
				// The default column list is built once and cached in the base; an empty array
				// counts as "not built yet", so because the initializer below is empty, every call
				// rebuilds and reassigns an empty array.
				if (base.PDefaultGridExColumns.Length == 0) {
					GridEXColumn[] l = {
						
					};
					// Later reads return whatever the base holds, so a derived class that assigns
					// its own non-empty array to base.PDefaultGridExColumns first keeps that array
					// instead of this one.
					base.PDefaultGridExColumns = l;
				}
				return base.PDefaultGridExColumns;
			}
		}
        #endregion

		private void Setup() {
			// Both constructors call this so the base set knows which entity type to create and
			// hold; without it typed access through the casts below would not line up.
			base.PEntityType = typeof(ALGemeinden);
		}

		/// <summary>
		/// Returns a specific entityobject from the collection
		/// </summary>
		/// <param name="pIndex">Indexposition within the internal hashtable</param>
		/// <returns>One <see cref="Ch.Norrolix.DBLayer.Entity">DAL Entity</see> instance</returns>
		public new ALGemeinden GetEntity (int pIndex) {
			// The double cast through object compiles whatever static type base.GetEntity returns;
			// a stored entity that is not an ALGemeinden throws InvalidCastException here, not
			// null.
			return (ALGemeinden) (object) base.GetEntity(pIndex);
		}

		/// <summary>
		/// Returns a specific entityobject from the collection
		/// </summary>
		/// <param name="pIndex">Indexposition within the internal hashtable</param>
		/// <param name="pReturnNewObject">(True: if there is no Entity for the given index a new Entity will be retrieved and returned)</param>
		/// <returns>One <see cref="Ch.Norrolix.DBLayer.Entity">DAL Entity</see> instance</returns>
		public new ALGemeinden GetEntity (int pIndex, bool pReturnNewObject) {
			return (ALGemeinden) (object) base.GetEntity(pIndex, pReturnNewObject);
		}

		/// <summary>
		/// Option of converting a generic list (emitter-specific mostly returned by Entity methods like the DoLoad) into a more specific version
		/// </summary>
		/// <param name="pEntities">List of entities</param>
		/// <returns>Converted list</returns>
        public static new List<ALGemeinden> ConvertList (List<Entity> pEntities) {
            // A null pEntities throws NullReferenceException; null items stay null, and items of
            // another entity type throw InvalidCastException during the conversion.
            List<ALGemeinden> l = pEntities.ConvertAll<ALGemeinden>(delegate(Entity item) {return (ALGemeinden) (object) item;});
			return l;
		}

		#region Related
		/// <summary>
		/// Get a list of objects retrieved from a string representation of the needed data
		/// </summary>
		/// <param name="pGroupKey">Stringified list of parameters connected with ~ characters (Server~Database~param as string1 - e.g.)</param>
		public virtual new List<ALGemeinden> GetRelatedFor (string pGroupKey) {
            // The result keeps the order and count of the base lookup; only the element type
            // changes.
            List<ALGemeinden> l = base.GetRelatedFor (pGroupKey).ConvertAll<ALGemeinden>(delegate(Entity item) {return (ALGemeinden) (object) item;});
			return l;
		}
		/// <summary>
		/// Generic method for retrieving related entities by FK and collecting them into this specific setobject
		/// </summary>
		/// <param name="pEntity">Related context - or parent - entity</param>
		/// <param name="pPropertyNames">Name of the related property</param>
		public virtual new List<ALGemeinden> GetRelatedFor (Entity pEntity, params string[] pPropertyNames) {
            // Same conversion as the string overload, for entities found through the given parent
            // entity and property names.
            List<ALGemeinden> l = base.GetRelatedFor (pEntity, pPropertyNames).ConvertAll<ALGemeinden>(delegate(Entity item) {return (ALGemeinden) (object) item;});
			return l;
		}

		#endregion
	}

}
