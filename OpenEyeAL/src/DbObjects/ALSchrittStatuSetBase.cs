/*
 * Wraps the generic EntitySet as a typed set of ALSchrittStatu rows. Both constructors run Setup
 * so the base set records which entity type it holds. Every accessor then casts the base set's
 * Entity results back to ALSchrittStatu. A series of virtual properties builds Janus GridEX column
 * definitions: each one fetches a column from the base class by property name and a caption key
 * made from the shared prefix, then sets its length, width or display format.
 * PDefaultGridExColumns replaces an empty default column array in the base class with a fresh
 * empty one when it is read.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;

using Janus.Windows.GridEX;

using Ch.Norrolix.DBLayer;

namespace Ch.Norrolix.OpenEyeAL.DbObjects
{
	/// <summary>
	/// Encapsulates a collection of typed entities   
	/// DO NOT CHANGE THIS CLASS! Put all your manual code in the ALSchrittStatuSet class.
	///</summary>
	[ToolboxItem(false)]
	public class ALSchrittStatuSetBase : EntitySet, IEnumerable
	{
		#region " Constants "
			
		/// <summary>
		/// Prefix joined to a column name to form each grid column's caption key, e.g.
		/// "AL_ALSchrittStatu_" + "PRIO" gives "AL_ALSchrittStatu_PRIO".
		/// </summary>
		public const string CCaptionPrefix_ = "AL_ALSchrittStatu_";

		#endregion
		#region " Standard Constructors "
			
		#region " Constructor <Standard Preset> "
		protected ALSchrittStatuSetBase() 
			: base ()
		{
			// Setup runs in both constructors so PEntityType names ALSchrittStatu before the set
			// is used by any caller.
			Setup();
		}
		#endregion
		#region " Constructor <Standard Tablename> "
		/// <summary>
		/// The table name is handed unchanged to EntitySet; Setup still fixes the entity type
		/// afterwards.
		/// </summary>
		protected ALSchrittStatuSetBase( string pTableName )
			: base (pTableName)
		{
			Setup();
		}
		#endregion
		#endregion

		#region " Properties and Indexers "
        /// <summary>
        /// Returns a snapshot rather than a live view, so adding to or removing from the returned
        /// list does not change the set.
        /// </summary>
        public List<ALSchrittStatu> PEntityList
        {
            get
            {
                List<ALSchrittStatu> returnList = new List<ALSchrittStatu>();
                // The foreach variable is typed, so each enumerated item is cast; any element that
                // is not an ALSchrittStatu raises InvalidCastException here.
                foreach (ALSchrittStatu item in this)
                {
                    returnList.Add(item);
                }
                return returnList;
            }
        }

         
        //----------------------------------------------------------------
        #region " PColPSchrStatNrKey "
        public virtual GridEXColumn PColPSchrStatNrKey
        {
            get
            {
                // The first argument is the entity property the column binds to, the second its
                // caption key.
                GridEXColumn result = GetGridExColumn("PSchrStatNrKey", CCaptionPrefix_ + "SCHR_STAT_NR");
                
                // The ten-character limit and the format "#########0" show whole numbers up to ten
                // digits with no group separators; the trailing 0 forces a digit, so 0 prints as
                // "0" and 42 as "42".
                result.MaxLength = 10;
				result.FormatString = "#########0";
                return result;
            }
        }
        #endregion
        //----------------------------------------------------------------
        #region " PColPSchrDefNr "
        public virtual GridEXColumn PColPSchrDefNr
        {
            get
            {
                GridEXColumn result = GetGridExColumn("PSchrDefNr", CCaptionPrefix_ + "SCHR_DEF_NR");
                
                result.MaxLength = 10;
				result.FormatString = "#########0";
                return result;
            }
        }
        #endregion
        //----------------------------------------------------------------
        #region " PColPPrio "
        public virtual GridEXColumn PColPPrio
        {
            get
            {
                GridEXColumn result = GetGridExColumn("PPrio", CCaptionPrefix_ + "PRIO");
                
                result.MaxLength = 10;
				result.FormatString = "#########0";
                return result;
            }
        }
        #endregion
        //----------------------------------------------------------------
        #region " PColPStatusTextNr "
        public virtual GridEXColumn PColPStatusTextNr
        {
            get
            {
                GridEXColumn result = GetGridExColumn("PStatusTextNr", CCaptionPrefix_ + "STATUS_TEXT_NR");
                
                result.MaxLength = 10;
				result.FormatString = "#########0";
                return result;
            }
        }
        #endregion
        //----------------------------------------------------------------
        #region " PColPErfDatum "
        public virtual GridEXColumn PColPErfDatum
        {
            get
            {
                GridEXColumn result = GetGridExColumn("PErfDatum", CCaptionPrefix_ + "ERF_DATUM");
                
                // Shows day.month.year followed by 24-hour time with seconds; the width is set
                // explicitly because this column takes no MaxLength.
                result.FormatString = "dd.MM.yyyy HH:mm:ss";
                result.Width = 80;
                return result;
            }
        }
        #endregion
        //----------------------------------------------------------------
        #region " PColPErfUser "
        public virtual GridEXColumn PColPErfUser
        {
            get
            {
                GridEXColumn result = GetGridExColumn("PErfUser", CCaptionPrefix_ + "ERF_USER");
                
                // Set up exactly like the numeric key columns, with a ten-digit limit and an
                // integer format.
                result.MaxLength = 10;
				result.FormatString = "#########0";
                return result;
            }
        }
        #endregion
        //----------------------------------------------------------------
        #region " PColPErfUserNameVorname "
        public virtual GridEXColumn PColPErfUserNameVorname
        {
            get
            {
                // Uses the same ERF_USER caption key as PColPErfUser, so both columns look up the
                // same caption while binding to different properties.
                GridEXColumn result = GetGridExColumn("PErfUserNameVorname", CCaptionPrefix_ + "ERF_USER");
                
                result.MaxLength = 10;
				result.FormatString = "#########0";
                return result;
            }
        }
        #endregion
        //----------------------------------------------------------------
        #region " PColPMandantKey "
        public virtual GridEXColumn PColPMandantKey
        {
            get
            {
                // Same ten-digit integer layout as the other key columns, under the MANDANT
                // caption key.
                GridEXColumn result = GetGridExColumn("PMandantKey", CCaptionPrefix_ + "MANDANT");
                
                result.MaxLength = 10;
				result.FormatString = "#########0";
                return result;
            }
        }
        #endregion
        //----------------------------------------------------------------
        #region " PColPModulKey "
        public virtual GridEXColumn PColPModulKey
        {
            get
            {
                GridEXColumn result = GetGridExColumn("PModulKey", CCaptionPrefix_ + "MODUL");
                
                result.MaxLength = 10;
				result.FormatString = "#########0";
                return result;
            }
        }
        #endregion
        //----------------------------------------------------------------
        #region " PColPMutdatetime "
        public virtual GridEXColumn PColPMutdatetime
        {
            get
            {
                // Timestamp column with the same date-time format and width as PColPErfDatum.
                GridEXColumn result = GetGridExColumn("PMutdatetime", CCaptionPrefix_ + "MUTDATETIME");
                
                result.FormatString = "dd.MM.yyyy HH:mm:ss";
                result.Width = 80;
                return result;
            }
        }
        #endregion
        //----------------------------------------------------------------
        #region " PColPMutUser "
        public virtual GridEXColumn PColPMutUser
        {
            get
            {
                GridEXColumn result = GetGridExColumn("PMutUser", CCaptionPrefix_ + "MUT_USER");
                
                result.MaxLength = 10;
				result.FormatString = "#########0";
                return result;
            }
        }
        #endregion
        //----------------------------------------------------------------
        #region " PColPMutUserNameVorname "
        public virtual GridEXColumn PColPMutUserNameVorname
        {
            get
            {
                // Shares the MUT_USER caption key with PColPMutUser while binding to the name
                // property.
                GridEXColumn result = GetGridExColumn("PMutUserNameVorname", CCaptionPrefix_ + "MUT_USER");
                
                result.MaxLength = 10;
				result.FormatString = "#########0";
                return result;
            }
        }
        #endregion
        //----------------------------------------------------------------
        #region " PColPMandHerk "
        public virtual GridEXColumn PColPMandHerk
        {
            get
            {
                // Same ten-digit integer setup as the other numeric columns.
                GridEXColumn result = GetGridExColumn("PMandHerk", CCaptionPrefix_ + "MAND_HERK");
                
                result.MaxLength = 10;
				result.FormatString = "#########0";
                return result;
            }
        }
        #endregion
        //----------------------------------------------------------------
        #region " PColPRowid "
        public virtual GridEXColumn PColPRowid
        {
            get
            {
                // No length, width or format is applied, so the column keeps whatever
                // GetGridExColumn returns; the caption suffix is the lower-case "rowid".
                GridEXColumn result = GetGridExColumn("PRowid", CCaptionPrefix_ + "rowid");
                return result;
            }
        }
        #endregion
        //----------------------------------------------------------------
        #region " PColPStatusTextNrText "
        public virtual GridEXColumn PColPStatusTextNrText
        {
            get
            {
            	// The caption suffix here is the property name itself rather than an upper-case
            	// column name, and no layout settings are applied.
            	GridEXColumn result = GetGridExColumn("PStatusTextNrText", CCaptionPrefix_ + "StatusTextNrText");
                return result;
            }
        }
        #endregion
        //----------------------------------------------------------------
        #region " PColPFkSchrittStatusTvMandBez_PTextInh "
        public virtual GridEXColumn PColPFkSchrittStatusTvMandBez_PTextInh
        {
            get
            {
            	GridEXColumn result = GetGridExColumn("PFkSchrittStatusTvMandBez_PTextInh", CCaptionPrefix_ + "PFkSchrittStatusTvMandBez_PTextInh");
	                // Text column allowing up to 254 characters, with no format string.
	                result.MaxLength = 254;
                return result;
            }
        }
        #endregion
        //----------------------------------------------------------------
        #region " PGridExColumns "
        public override GridEXColumn[] PDefaultGridExColumns
        {
            get
            {
                // Reads Length directly, so the base getter must return a non-null array; a
                // non-empty base array is returned as it is.
                if (base.PDefaultGridExColumns.Length == 0)
                {
                    // Replaces an empty default with a new empty array, so this class defines no
                    // default columns of its own; an override must add them.
                    GridEXColumn[] result = new GridEXColumn[0];
                    base.PDefaultGridExColumns = result;
                }
                return base.PDefaultGridExColumns;
            }
        }
        #endregion
		#endregion
		#region "Setup"
		private void Setup()
		{
			// Tells the base set which concrete type its entries are, which the casts throughout
			// this class rely on.
			PEntityType = typeof(ALSchrittStatu);
		}
		#endregion
        #region "Get Entity"
        /// <summary>
        /// Hides the base method with a typed version; a null from the base stays null after the
        /// cast, and a non-ALSchrittStatu entry throws InvalidCastException.
        /// </summary>
        public new ALSchrittStatu GetEntity(int pIndex)
        {
            return (ALSchrittStatu) base.GetEntity(pIndex);
        }
        public new ALSchrittStatu GetEntity(int pIndex, bool pReturnNewObject)
        {
            // pReturnNewObject is passed through unchanged; its effect is decided entirely by
            // EntitySet.GetEntity.
            return (ALSchrittStatu) base.GetEntity(pIndex, pReturnNewObject);
        }
        #endregion
        #region " Convert List to type AlSchrittStatu "
        /// <summary>
        /// Static helper that needs no set instance: it keeps order and count, turns null elements
        /// into null, and throws InvalidCastException on the first element of another type.
        /// </summary>
        public static List<ALSchrittStatu> ConvertList(List<Entity> pEntities)
        {
            List<ALSchrittStatu> result = pEntities.ConvertAll<ALSchrittStatu>(delegate(Entity item)
            {
                return (ALSchrittStatu)item;
            });
            return result;
        }
        #endregion
        #region " Get Related for "
        public virtual List<ALSchrittStatu> GetRelatedFor(string pGroupKey)
        {
            // Forwards the group key to the base lookup and casts each returned Entity, so the
            // result list has the same order as the base result.
            List<ALSchrittStatu> result = base.GetRelatedFor(pGroupKey).ConvertAll<ALSchrittStatu>(delegate(Entity item)
            {
                return (ALSchrittStatu)item;
            });
            return result;
        }

        public virtual List<ALSchrittStatu> GetRelatedFor(Entity pEntity, params string[] pPropertyNames)
        {
            // The property names are forwarded as the same params array, so calling with none
            // passes an empty array to the base.
            List<ALSchrittStatu> result = base.GetRelatedFor(pEntity, pPropertyNames).ConvertAll<ALSchrittStatu>(delegate(Entity item)
            {
                return (ALSchrittStatu)item;
            });
            return result;

        }
        #endregion


    }

}
