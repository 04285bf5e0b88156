using System.Collections.Generic;
using Ch.Norrolix.DBLayer;
using Janus.Windows.GridEX;

namespace Ch.Norrolix.OpenEyeAL.DbObjects 
{
	#region ALZahllInvalideTage
	/// <summary>
	/// This is a DatabaseObject.ascx EntitySet of Entity ALZahllInvalideTage. It inherits from 
	/// EntitySet.
	/// </summary>
	[System.ComponentModel.ToolboxItem(false)]
    public class ALZahllInvalideTageSetBase : EntitySet
	{
        public const string CCaptionPrefix_ = "AL_ALZahllInvalideTage_";

		#region Constructors
		/// <summary>
		/// Initializes a new instance of the <see cref="ALZahllInvalideTageSetBase" /> class.
		/// </summary>
		/// <remarks>
		/// The Default Constructor will call the Setup method.
		/// </remarks>

		protected ALZahllInvalideTageSetBase() 
		{
			// Setup must run in every constructor so PEntityType is set before the set is filled
			// or entities are created.
			Setup();
		}

		/// <summary>
		/// Initializes a new instance of the <see cref="ALZahllInvalideTageSetBase" /> class.
		/// </summary>
		/// <param name="pTableName">The name of the database table or a string with Condition, OrderBy or Limit clauses.</param>
		/// <remarks>
		/// This Constructor allows you to specify the name of the database table. As with the 
		/// Default Constructor, it will also call the Setup method.
		/// </remarks>

		protected ALZahllInvalideTageSetBase(string pTableName) : base(pTableName) 
		{
			Setup();
		}
		#endregion

		public List<ALZahllInvalideTage> PEntityList
		{
			get
			{
				// A new list is built on each access, so adding to or removing from it does not
				// change the set itself.
				List<ALZahllInvalideTage> lConvert = new List<ALZahllInvalideTage>();
				foreach (ALZahllInvalideTage lEntity in this)
				{
					lConvert.Add(lEntity);
				}
				return lConvert;
			}
		}

        #region GridEX columns

        public virtual GridEXColumn PColPNrIntKey
        {
            get
            {
                GridEXColumn lGridCol = GetGridExColumn("PNrIntKey", "AL_ALZahllInvalideTage_NR_INT");
				lGridCol.MaxLength = 10;
				// Ten digit places with a leading zero only in the last place: 0 shows as "0" and
				// 42 as "42", matching MaxLength 10.
				lGridCol.FormatString = "#########0";
                return lGridCol;
            }
        }

        public virtual GridEXColumn PColPDatum
        {
            get
            {
                GridEXColumn lGridCol = GetGridExColumn("PDatum", "AL_ALZahllInvalideTage_DATUM");
				// Dates are edited with a calendar drop-down and shown day first, e.g. 05.03.2024;
				// the time part is not shown.
				lGridCol.EditType = EditType.CalendarCombo;
				lGridCol.FormatString = "dd.MM.yyyy";
				lGridCol.Width = 80;
                return lGridCol;
            }
        }

        public virtual GridEXColumn PColPBezeichnung
        {
            get
            {
                GridEXColumn lGridCol = GetGridExColumn("PBezeichnung", "AL_ALZahllInvalideTage_BEZEICHNUNG");
				// Limits entry in the grid to 254 characters for the description.
				lGridCol.MaxLength = 254;
                return lGridCol;
            }
        }

        public virtual GridEXColumn PColPErfUser
        {
            get
            {
                GridEXColumn lGridCol = GetGridExColumn("PErfUser", "AL_ALZahllInvalideTage_ERF_USER");
				lGridCol.MaxLength = 10;
				lGridCol.FormatString = "#########0";
                return lGridCol;
            }
        }

        public virtual GridEXColumn PColPErfUserNameVorname
        {
            get
            {
                // The name-and-first-name column reuses the ERF_USER caption key and the numeric
                // 10-digit format of the user number column, so both show the same caption.
                GridEXColumn lGridCol = GetGridExColumn("PErfUserNameVorname", "AL_ALZahllInvalideTage_ERF_USER");
				lGridCol.MaxLength = 10;
				lGridCol.FormatString = "#########0";
                return lGridCol;
            }
        }

        public virtual GridEXColumn PColPErfDatum
        {
            get
            {
                GridEXColumn lGridCol = GetGridExColumn("PErfDatum", "AL_ALZahllInvalideTage_ERF_DATUM");
				// Creation and change timestamps keep the time to the second, e.g. 05.03.2024
				// 14:07:09, unlike the plain payment date.
				lGridCol.FormatString = "dd.MM.yyyy HH:mm:ss";
				lGridCol.Width = 80;
                return lGridCol;
            }
        }

        public virtual GridEXColumn PColPMutUser
        {
            get
            {
                GridEXColumn lGridCol = GetGridExColumn("PMutUser", "AL_ALZahllInvalideTage_MUT_USER");
				lGridCol.MaxLength = 10;
				lGridCol.FormatString = "#########0";
                return lGridCol;
            }
        }

        public virtual GridEXColumn PColPMutUserNameVorname
        {
            get
            {
                // Like the creator column, this reuses the MUT_USER caption key and numeric format
                // of the user number column.
                GridEXColumn lGridCol = GetGridExColumn("PMutUserNameVorname", "AL_ALZahllInvalideTage_MUT_USER");
				lGridCol.MaxLength = 10;
				lGridCol.FormatString = "#########0";
                return lGridCol;
            }
        }

        public virtual GridEXColumn PColPMutdatetime
        {
            get
            {
                GridEXColumn lGridCol = GetGridExColumn("PMutdatetime", "AL_ALZahllInvalideTage_MUTDATETIME");
				lGridCol.FormatString = "dd.MM.yyyy HH:mm:ss";
				lGridCol.Width = 80;
                return lGridCol;
            }
        }

        #endregion

        #region Default GridEXColumns
        public override GridEXColumn[] PDefaultGridExColumns
        {
            get
            {
                // An empty default set is replaced by a fresh empty array, so no default columns
                // are defined here and callers always get a non-null array; a subclass overriding
                // this can supply its own.
                if (base.PDefaultGridExColumns.Length == 0)
                {
                    GridEXColumn[] lDefaultGridExCols = new GridEXColumn[] { };
                    base.PDefaultGridExColumns = lDefaultGridExCols;
                }
                return base.PDefaultGridExColumns;
            }
        }
        #endregion

		#region Framework Setup
		/// <summary>
		/// Setup() is called by the constructors of this class.
		/// </summary>
		/// <remarks>
		/// Setup() specifies the <see cref="EntitySet.PEntityType"/> property.
		/// </remarks>
		private void Setup()
		{
			// The base class uses this type to create entities, which is why every cast to
			// ALZahllInvalideTage in this class relies on it.
			PEntityType = typeof(ALZahllInvalideTage);
		}
		#endregion

		#region TypeSafe Enumeration
		/// <summary>
		/// Returns the ALZahllInvalideTage element at the specified index.
		/// </summary>
		/// <param name="pIndex">The index of the element to return.</param>
		/// <returns>The ALZahllInvalideTage at the specified index.</returns>
		/// <remarks>
		/// This is a type-safe version of the abstract EntitySet class' 
		/// <see cref="EntitySet.GetEntity(int)" /> method.
		/// </remarks>
		public ALZahllInvalideTage GetEntity(int pIndex)
		{
			// Returns null unchanged if the base returns null; a non-matching entity type throws
			// on the cast.
			return (ALZahllInvalideTage) base.GetEntity(pIndex);
		}
		/// <summary>
		/// Returns the ALZahllInvalideTage element at the specified index.
		/// </summary>
		/// <param name="pIndex">The index of the element to return.</param>
		/// <param name="pReturnNewObject">Returns a new object if list is empty.</param>
		/// <returns>The ALZahllInvalideTage at the specified index.</returns>
		/// <remarks>
		/// This is a type-safe version of the abstract EntitySet class' 
		/// <see cref="EntitySet.GetEntity(int,bool)" /> method.
		/// </remarks>
		public ALZahllInvalideTage GetEntity(int pIndex, bool pReturnNewObject)
		{
			return (ALZahllInvalideTage) base.GetEntity(pIndex, pReturnNewObject);
		}
		public static List<ALZahllInvalideTage> ConvertList(List<Entity> pEntities)
		{
			// Every element must be an ALZahllInvalideTage; any other Entity makes the cast throw
			// InvalidCastException. A null list throws before any conversion.
			List<ALZahllInvalideTage> lSubClasses = pEntities.ConvertAll(delegate (Entity item) { return (ALZahllInvalideTage)item; });
			return lSubClasses;
		}
		#endregion

		#region Related Entities

        public virtual List<ALZahllInvalideTage> GetRelatedFor(string pGroupKey)
        {
            // The base result is cast element by element, so the set must only hold
            // ALZahllInvalideTage entities.
            List<ALZahllInvalideTage> lSubClasses = base.GetRelatedFor(pGroupKey).ConvertAll(delegate (Entity item) { return (ALZahllInvalideTage)item; });
            return lSubClasses;
        }

        public virtual List<ALZahllInvalideTage> GetRelatedFor(Entity pEntity, params string[] pPropertyNames)
        {
            List<ALZahllInvalideTage> lSubClasses = base.GetRelatedFor(pEntity, pPropertyNames).ConvertAll(delegate (Entity item) { return (ALZahllInvalideTage)item; });
            return lSubClasses;
        }

		#endregion
	}
	#endregion
}
