using System.Collections.Generic;
using System.Collections;
using System.ComponentModel;
using System.Windows.Forms;
using Ch.Norrolix.DBLayer;
using Janus.Windows.GridEX;
using System.Data.Common;
using System.Data.SqlClient;

namespace Ch.Norrolix.OpenEyeAL.DbObjects
{
#region ALStaatSetBase

    [ToolboxItem(false)]
    public class ALStaatSetBase: EntitySet, IEnumerable 
    {						

#region constructors and setup 

		/// <summary>
		/// Prefix shared by the caption keys passed to GetGridExColumn below, as in
		/// "AL_ALStaat_STAATCD".
		/// </summary>
		public const string CCaptionPrefix_ = "AL_ALStaat_";

		protected ALStaatSetBase()
	    {
            // Both constructors set the entity type so typed casts and new entities in the set use
            // ALStaat.
            Setup();
        }
	
	    protected ALStaatSetBase(string pTableName): base(pTableName)
	    {
            Setup();
	    }


        /// <summary>
        /// Convenience um List<ALStaat> zu erhalten
        /// </summary>
        public List<ALStaat> PEntityList
        {
            get
            {
                // Builds a new list on every read, so adding to or removing from the returned list
                // never changes the set.
                List<ALStaat> lEntityList = new List<ALStaat>();
                // Walks the set through its own enumerator and casts each element to ALStaat, so a
                // non-ALStaat element throws InvalidCastException here.
                foreach (ALStaat lEntity in this)
                {
                    lEntityList.Add(lEntity);
                }

                return lEntityList;
            }
        }


		/// <summary>
		/// Returns the grid column for "PStaatcdKey"
		/// </summary>
		public virtual GridEXColumn PColPStaatcdKey
		{
			get
			{
				// The second argument is the caption key; MaxLength 10 with "#########0" shows the
				// value as a whole number without grouping, for example 1234 as "1234".
				GridEXColumn lColumn = GetGridExColumn("PStaatcdKey", "AL_ALStaat_STAATCD");
				lColumn.MaxLength=10;
				lColumn.FormatString= "#########0"; 
				return lColumn;
			}
		}
		
		/// <summary>
		/// Returns the grid column for "PStaatbez"
		/// </summary>
		public virtual GridEXColumn PColPStaatbez
		{
			get
			{
				GridEXColumn lColumn = GetGridExColumn("PStaatbez", "AL_ALStaat_STAATBEZ");
				lColumn.MaxLength=45;
				return lColumn;
			}
		}
		
		/// <summary>
		/// Returns the grid column for "PKurzbez"
		/// </summary>
		public virtual GridEXColumn PColPKurzbez
		{
			get
			{
				GridEXColumn lColumn = GetGridExColumn("PKurzbez", "AL_ALStaat_KURZBEZ");
				// Limits editing to three characters, matching the short name length.
				lColumn.MaxLength=3;
				return lColumn;
			}
		}
		
		/// <summary>
		/// Returns the grid column for "PSpracheKey"
		/// </summary>
		public virtual GridEXColumn PColPSpracheKey
		{
			get
			{
				GridEXColumn lColumn = GetGridExColumn("PSpracheKey", "AL_ALStaat_SPRACHE");
				lColumn.MaxLength=10;
				lColumn.FormatString= "#########0"; 
				return lColumn;
			}
		}

		/// <summary>
		/// Returns the grid column for "PErfDatum"
		/// </summary>
		public virtual GridEXColumn PColPErfDatum
		{
			get
			{
				GridEXColumn lColumn = GetGridExColumn("PErfDatum", "AL_ALStaat_ERF_DATUM");
				// Shows date and time to the second, for example 05.03.2021 14:07:09; the fixed
				// width of 80 may clip the text depending on font.
				lColumn.FormatString="dd.MM.yyyy HH:mm:ss";
				lColumn.Width=80;
				return lColumn;
			}
		}
		
		/// <summary>
		/// Returns the grid column for "PErfUser"
		/// </summary>
		public virtual GridEXColumn PColPErfUser
		{
			get
			{
				GridEXColumn lColumn = GetGridExColumn("PErfUser", "AL_ALStaat_ERF_USER");
				lColumn.MaxLength=10;
				lColumn.FormatString= "#########0"; 
				return lColumn;
			}
		}
		
		/// <summary>
		/// Returns the grid column for "PErfUserNameVorname"
		/// </summary>
		public virtual GridEXColumn PColPErfUserNameVorname
		{
			get
			{
				// Reuses the ERF_USER caption, so this column and PColPErfUser show the same
				// header text in a grid.
				GridEXColumn lColumn = GetGridExColumn("PErfUserNameVorname", "AL_ALStaat_ERF_USER");
				lColumn.MaxLength=10;
				lColumn.FormatString= "#########0"; 
				return lColumn;
			}
		}
		
		/// <summary>
		/// Returns the grid column for "PBfsCode"
		/// </summary>
		public virtual GridEXColumn PColPBfsCode
		{
			get
			{
				GridEXColumn lColumn = GetGridExColumn("PBfsCode", "AL_ALStaat_BFS_CODE");
				// Limits the code to four characters.
				lColumn.MaxLength=4;
				return lColumn;
			}
		}
		
				
		/// <summary>
		/// Returns the grid column for "PRowid"
		/// </summary>
		public virtual GridEXColumn PColPRowid
		{
			get
			{
				GridEXColumn lColumn = GetGridExColumn("PRowid", "AL_ALStaat_rowid");
				return lColumn;
			}
		}
		
		/// <summary>
		/// Returns the grid column for "PAktiv"
		/// </summary>
		public virtual GridEXColumn PColPAktiv
		{
			get
			{
				GridEXColumn lColumn = GetGridExColumn("PAktiv", "AL_ALStaat_AKTIV");
				lColumn.MaxLength=10;
				lColumn.FormatString= "#########0"; 
				return lColumn;
			}
		}
		
		/// <summary>
		/// Returns the grid column for "PAktiv" as check box
		/// </summary>
		public virtual GridEXColumn PColPAktivCheckBox
		{
			get
			{
				// Binds the same PAktiv property as PColPAktiv, differing only in how the value is
				// shown and edited.
				GridEXColumn lColumn = GetGridExColumn("PAktiv", "AL_ALStaat_AKTIV");
				lColumn.ColumnType = ColumnType.CheckBox;
				lColumn.EditType = EditType.CheckBox;
				// The check box maps to the integer values 1 and 0, so the column binds to a
				// numeric flag rather than a bool; a value other than 1 or 0 shows as neither
				// state.
				lColumn.CheckBoxTrueValue = 1;
				lColumn.CheckBoxFalseValue = 0;
				lColumn.Width=40;
				return lColumn;
			}
		}
		
		/// <summary>
		/// Returns the grid column for "PStaatnrbfs"
		/// </summary>
		public virtual GridEXColumn PColPStaatnrbfs
		{
			get
			{
				GridEXColumn lColumn = GetGridExColumn("PStaatnrbfs", "AL_ALStaat_STAATNRBFS");
				lColumn.MaxLength=10;
				lColumn.FormatString= "#########0"; 
				return lColumn;
			}
		}
		
		/// <summary>
		/// Returns the grid column for "PColor"
		/// </summary>
		public virtual GridEXColumn PColPColor
		{
			get
			{
				GridEXColumn lColumn = GetGridExColumn("PColor", "AL_ALStaat_Color");
				return lColumn;
			}
		}
		
				
		/// <summary>
		/// Returns the grid column for "PStaatBezD"
		/// </summary>
		public virtual GridEXColumn PColPStaatBezD
		{
			get
			{
				GridEXColumn lColumn = GetGridExColumn("PStaatBezD", "AL_ALStaat_StaatBezD");
				return lColumn;
			}
		}
		
		/// <summary>
		/// Returns the grid column for "PStaatBezF"
		/// </summary>
		public virtual GridEXColumn PColPStaatBezF
		{
			get
			{
				GridEXColumn lColumn = GetGridExColumn("PStaatBezF", "AL_ALStaat_StaatBezF");
				return lColumn;
			}
		}
		
		/// <summary>
		/// Returns the grid column for "PStaatBezI"
		/// </summary>
		public virtual GridEXColumn PColPStaatBezI
		{
			get
			{
				GridEXColumn lColumn = GetGridExColumn("PStaatBezI", "AL_ALStaat_StaatBezI");
				return lColumn;
			}
		}
		
		/// <summary>
		/// Returns the grid column for "PStaatBezPlusInaktiv"
		/// </summary>
		public virtual GridEXColumn PColPStaatBezPlusInaktiv
		{
			get
			{
				GridEXColumn lColumn = GetGridExColumn("PStaatBezPlusInaktiv", "AL_ALStaat_StaatBezPlusInaktiv");
				return lColumn;
			}
		}

		/// <summary>
		/// Provides set of grid columns.
		/// Set once for use in default grex layout storage
		/// </summary>
		public override GridEXColumn[] PDefaultGridExColumns
		{
			get
			{
				// The default columns are built only while the stored array is empty; once a
				// non-empty array is set, later reads return it unchanged.
				if (base.PDefaultGridExColumns.Length == 0)
				{
					// The default set holds no columns, so the empty check above stays true and
					// this runs again on every read.
					GridEXColumn[] lDefaultGridExColumns = { };
					base.PDefaultGridExColumns = lDefaultGridExColumns;
				}

				return base.PDefaultGridExColumns;
			}
		}

		/// <summary>
		/// Sets the entity type of the set
		/// </summary>
		private void Setup()
		{
			base.PEntityType = typeof(ALStaat);
		}


#endregion //constructors


#region convenience methods

		/// <summary>
		/// Convenience method to return the set entity instance at position pIndex,
		/// cast to ALStaat.
		/// </summary>
		/// <param name="pIndex">the index of the instance in the set</param>
		/// <returns>ALStaat</returns>
		public ALStaat GetEntity(int pIndex)
		{
			return (ALStaat)base.GetEntity(pIndex);
		}
		
		
		/// <summary>
		/// Convenience method to return the set entity instance at position pIndex,
		/// cast to ALStaat.
		/// </summary>
		/// <param name="pIndex">the index of the instance in the set</param>
		/// <param name="pReturnNewObject">return new ALStaat if entity at index position is null or new</param>
		/// <returns>ALStaat</returns>
		public ALStaat GetEntity(int pIndex, bool pReturnNewObject)
		{
			// With pReturnNewObject true, a null or new entry at pIndex yields a new ALStaat
			// instead.
			return (ALStaat)base.GetEntity(pIndex, pReturnNewObject);
		}
	
		
		/// <summary>
		/// Converts List<Entity> to List<ALStaat>
		/// </summary>
		/// <param name="pEntities">List[Entity]</param>
		/// <returns>List[ALStaat]</returns>
		public static List<ALStaat> ConvertList(List<Entity> pEntities)
		{
			// Every element must be an ALStaat; a null item passes the cast as null, any other
			// type throws InvalidCastException, and a null list throws before conversion.
			List<ALStaat> lList = pEntities.ConvertAll<ALStaat>(delegate(Entity item) { return (ALStaat)item; });
			return lList;
		}

        /// <summary>
        /// Returns set of related Entity-objects identified by identifier parameter
        /// </summary>
        /// <param name="pGroupKey">Related Entities identifier</param>
        /// <returns>List<ALStaat></returns>
        public virtual List<ALStaat> GetRelatedFor(string pGroupKey)
        {
            List<ALStaat> lList =
            base.GetRelatedFor(pGroupKey).ConvertAll<ALStaat>(delegate(Entity item) { return (ALStaat)item; });
            return lList;
        }

        /// <summary>
        /// Returns set of related Entity-objects identified by identifier parameter
        /// </summary>
        /// <param name="pEntity">Entity on which grouping is based</param>
        /// <param name="pPropertyNames">Properties on which grouping is based. WhereClause and Sortstring are based upon this parameters</param>
        /// <returns>List<ALStaat></returns>
        public virtual List<ALStaat> GetRelatedFor(Entity pEntity, params string[] pPropertyNames)
        {
            List<ALStaat> lList =
            base.GetRelatedFor(pEntity, pPropertyNames).ConvertAll<ALStaat>(delegate(Entity item) { return (ALStaat)item; });
            return lList;
        }

#endregion //convenience methods
        
    }

#endregion  //ALStaatSetBase

}
