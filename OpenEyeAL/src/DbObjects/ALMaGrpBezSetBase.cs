using System;
using System.ComponentModel;
using Janus.Windows.GridEX;

using Ch.Norrolix.Services;
using Ch.Norrolix.DBLayer;

using Ch.Norrolix.OpenEyeAL.DbObjects;

namespace Ch.Norrolix.OpenEyeAL.DbObjects
{
	/// <summary>
	/// Strongly-typed collection of <see cref="ALMaGrpBez"/>.<BR>
	/// </summary>
	[ToolboxItem(false)]
	public class ALMaGrpBezSetBase : EntitySet , IALMaGrpBezSetBase, IServiceInfoSet
	{
		/// <summary>Caption Prefix</summary>
		public const string CCaptionPrefix_ = "AL_ALMaGrpBez_";

		#region Constructor			

		/// <summary>
		/// Protected constructor for ALMaGrpBezSetBase.
		/// </summary>
		protected ALMaGrpBezSetBase() 
			: base() 
			{
				// The entity type must be set at construction so that base lookups and conversions
				// create and return ALMaGrpBez instances.
				Setup();
			}

		/// <summary>
		/// Protected constructor for ALMaGrpBezSetBase.
		/// </summary>
		protected ALMaGrpBezSetBase(string pTableName) 
			: base(pTableName) 
			{
				Setup();
			}


		#endregion				
	
		#region PropertyAccess
	
		/// <summary>
		/// List of all entities <see cref="List&lt;ALMaGrpBez&gt;"/>
		/// </summary>
		public System.Collections.Generic.List<ALMaGrpBez> PEntityList
		{
			get
			{
				// Builds a fresh copy on each get, so adding to or removing from the returned list
				// never changes the set; calling it in a loop allocates every time.
				System.Collections.Generic.List<ALMaGrpBez> lList = new System.Collections.Generic.List<ALMaGrpBez>();
				// The cast in the foreach throws if the set holds an item that is not an
				// ALMaGrpBez.
				foreach (ALMaGrpBez lEntity in this)
				{
					lList.Add(lEntity);
				}
				return lList;
			}
		}
	
		/// <summary>
		/// List of all entities <see cref="List&lt;IALMaGrpBez&gt;"/>
		/// </summary>
		public System.Collections.Generic.List<IALMaGrpBez> PIServiceList
		{
			get
			{
				System.Collections.Generic.List<IALMaGrpBez>  lList = new System.Collections.Generic.List<IALMaGrpBez>();
				// Each item must implement IALMaGrpBez or the foreach cast throws.
				foreach (IALMaGrpBez lEntity in this)
				{
					lList.Add(lEntity);
				}

				return lList;
			}
		}

		#endregion			
		
		#region Grid Columns

		/// <summary>Grid Infoblack Column Configuration</summary>
		public virtual GridEXColumn PColPRowid
		{
			get
			{
				return GetGridExColumn("PRowid" , "AL_ALMaGrpBez_rowid");
			}
		}

		/// <summary>Grid Infoblack Column Configuration</summary>
		public virtual GridEXColumn PColPMaGrpBezNrKey
		{
			get
			{
				GridEXColumn lColumn = GetGridExColumn("PMaGrpBezNrKey" , "AL_ALMaGrpBez_MA_GRP_BEZ_NR");
				lColumn.MaxLength = 10;
				// Nine optional digits and one required digit: zero shows as "0" and 12345 as
				// "12345", with no group separators; MaxLength 10 allows up to ten characters of
				// input.
				lColumn.FormatString = "#########0";
				return lColumn;
			}
		}
		/// <summary>Grid Infoblack Column Configuration</summary>
		public virtual GridEXColumn PColPPaNummer
		{
			get
			{
				GridEXColumn lColumn = GetGridExColumn("PPaNummer" , "AL_ALMaGrpBez_PA_NUMMER");
				lColumn.MaxLength = 10;
				lColumn.FormatString = "#########0";
				return lColumn;
			}
		}
		/// <summary>Grid Infoblack Column Configuration</summary>
		public virtual GridEXColumn PColPMaGrpNr
		{
			get
			{
				GridEXColumn lColumn = GetGridExColumn("PMaGrpNr" , "AL_ALMaGrpBez_MA_GRP_NR");
				lColumn.MaxLength = 10;
				lColumn.FormatString = "#########0";
				return lColumn;
			}
		}
		/// <summary>Grid Infoblack Column Configuration</summary>
		public virtual GridEXColumn PColPMandantKey
		{
			get
			{
				GridEXColumn lColumn = GetGridExColumn("PMandantKey" , "AL_ALMaGrpBez_MANDANT");
				lColumn.MaxLength = 10;
				lColumn.FormatString = "#########0";
				return lColumn;
			}
		}
		/// <summary>Grid Infoblack Column Configuration</summary>
		public virtual GridEXColumn PColPModulKey
		{
			get
			{
				GridEXColumn lColumn = GetGridExColumn("PModulKey" , "AL_ALMaGrpBez_MODUL");
				lColumn.MaxLength = 10;
				lColumn.FormatString = "#########0";
				return lColumn;
			}
		}
		/// <summary>Grid Infoblack Column Configuration</summary>
		public virtual GridEXColumn PColPMutdatetime
		{
			get
			{
				GridEXColumn lColumn = GetGridExColumn("PMutdatetime" , "AL_ALMaGrpBez_MUTDATETIME");
				// Day first with a 24-hour clock, for example 05.03.2024 14:07:09; width 80 is in
				// pixels and may cut off the time part.
				lColumn.FormatString = "dd.MM.yyyy HH:mm:ss";
				lColumn.Width = 80;
				return lColumn;
			}
		}
		/// <summary>Grid Infoblack Column Configuration</summary>
		public virtual GridEXColumn PColPMutUsr
		{
			get
			{
				GridEXColumn lColumn = GetGridExColumn("PMutUsr" , "AL_ALMaGrpBez_MUT_USR");
				lColumn.MaxLength = 10;
				lColumn.FormatString = "#########0";
				return lColumn;
			}
		}
		/// <summary>Grid Infoblack Column Configuration</summary>
		public virtual GridEXColumn PColPMutUsrNameVorname
		{
			get
			{
				// The name column reuses the MUT_USR caption key, so it shows the same header text
				// as the user number column.
				GridEXColumn lColumn = GetGridExColumn("PMutUsrNameVorname" , "AL_ALMaGrpBez_MUT_USR");
				lColumn.MaxLength = 10;
				lColumn.FormatString = "#########0";
				return lColumn;
			}
		}
		/// <summary>Grid Infoblack Column Configuration</summary>
		public virtual GridEXColumn PColPMandHerk
		{
			get
			{
				GridEXColumn lColumn = GetGridExColumn("PMandHerk" , "AL_ALMaGrpBez_MAND_HERK");
				lColumn.MaxLength = 10;
				lColumn.FormatString = "#########0";
				return lColumn;
			}
		}
		/// <summary>Grid Infoblack Column Configuration</summary>
		public virtual GridEXColumn PColPErfDatum
		{
			get
			{
				GridEXColumn lColumn = GetGridExColumn("PErfDatum" , "AL_ALMaGrpBez_ERF_DATUM");
				lColumn.FormatString = "dd.MM.yyyy HH:mm:ss";
				lColumn.Width = 80;
				return lColumn;
			}
		}
		/// <summary>Grid Infoblack Column Configuration</summary>
		public virtual GridEXColumn PColPErfUser
		{
			get
			{
				GridEXColumn lColumn = GetGridExColumn("PErfUser" , "AL_ALMaGrpBez_ERF_USER");
				lColumn.MaxLength = 10;
				lColumn.FormatString = "#########0";
				return lColumn;
			}
		}
		/// <summary>Grid Infoblack Column Configuration</summary>
		public virtual GridEXColumn PColPErfUserNameVorname
		{
			get
			{
				// Reuses the ERF_USER caption key, so the header matches the ERF_USER number
				// column.
				GridEXColumn lColumn = GetGridExColumn("PErfUserNameVorname" , "AL_ALMaGrpBez_ERF_USER");
				lColumn.MaxLength = 10;
				lColumn.FormatString = "#########0";
				return lColumn;
			}
		}
		/// <summary>Grid Infoblack Column Configuration</summary>
		public virtual GridEXColumn PColPDefDoGrp
		{
			get
			{
				GridEXColumn lColumn = GetGridExColumn("PDefDoGrp" , "AL_ALMaGrpBez_DEF_DO_GRP");
				lColumn.MaxLength = 10;
				lColumn.FormatString = "#########0";
				return lColumn;
			}
		}
		/// <summary>Infoblack Column Configuration with Checkbox</summary>
		public virtual GridEXColumn PColPDefDoGrpCheckBox
		{
			get
			{
				// Binds the same data member and caption key as PColPDefDoGrp; only one of the two
				// should be added to a grid, since both would show the DEF_DO_GRP field.
				GridEXColumn lColumn = GetGridExColumn("PDefDoGrp" , "AL_ALMaGrpBez_DEF_DO_GRP");
				lColumn.ColumnType = ColumnType.CheckBox;
				lColumn.EditType = EditType.CheckBox;
				// The checkbox maps to the integer flag: checked writes 1, unchecked writes 0, so
				// the field must hold 1 or 0 for the box to show a clear state.
				lColumn.CheckBoxTrueValue = 1;
				lColumn.CheckBoxFalseValue = 0;
				lColumn.Width = 40;
				return lColumn;
			}
		}
		/// <summary>Grid Infoblack Column Configuration</summary>
		public virtual GridEXColumn PColPMaGrpNrText
		{
			get
			{
				GridEXColumn lColumn = GetGridExColumn("PMaGrpNrText" , "AL_ALMaGrpBez_MaGrpNrText");
				return lColumn;
			}
		}
		/// <summary>Default Grid Infoblack column collection</summary>
		public override GridEXColumn[] PDefaultGridExColumns
		{
			get
			{
				// The base array is lazily built once; an empty literal is assigned here, so this
				// branch runs again on every call while the base still reports zero columns.
				if (base.PDefaultGridExColumns.Length == 0)
				{
					GridEXColumn[] lColumns = new GridEXColumn[]
					{
					};
					PDefaultGridExColumns = lColumns;
				}
				return base.PDefaultGridExColumns;
			}
		}

		#endregion
		
		#region Setup

		private void Setup()
		{
			PEntityType = typeof(ALMaGrpBez);
		}
    	
		#endregion

		#region GetEntity	
	
		/// <summary>Get an Entity object from the EntitySet for a given db index</summary>
		/// <returns><see cref="ALMaGrpBez"/></returns>
		public new ALMaGrpBez GetEntity(int pIndex)
		{
			// Hides the base method with new, so callers holding the base type get the untyped
			// result; the cast throws if the stored entity has another type.
			return (ALMaGrpBez)base.GetEntity(pIndex);
		}		
		/// <summary>Get an Entity object from the EntitySet for a given db index</summary>
		/// <param name="pReturnNewObject">true, leads to an empty object (<see cref="ALMaGrpBez"/>) if no object matches. <b>If false return a null object.</b></param>
		/// <returns><see cref="ALMaGrpBez"/></returns>
		public new ALMaGrpBez GetEntity(int pIndex, bool pReturnNewObject)
		{
			// When pReturnNewObject is false and nothing matches, null passes through the cast
			// unchanged.
			return (ALMaGrpBez)base.GetEntity(pIndex, pReturnNewObject);
		}


		#endregion

	#region ConvertList

		/// <summary>Convert Entities-list in list</summary>
		/// <returns type="ALMaGrpBez"><see cref="ALMaGrpBez"/></returns>
		public static new System.Collections.Generic.List<ALMaGrpBez> ConvertList(System.Collections.Generic.List<Entity> pEntities)
		{
			// Each element is cast directly, so a list holding any other Entity subtype throws
			// InvalidCastException; a null pEntities throws before any conversion.
			System.Collections.Generic.List<ALMaGrpBez> lResult =  pEntities.ConvertAll<ALMaGrpBez>(item => (ALMaGrpBez)item);
    		return lResult;
		}
		
		#endregion	
	
		#region GetRelated
	
		/// <summary>Return entities in list for a given GroupKey</summary>
		/// <returns><see cref="List&lt;ALMaGrpBez&gt;"/></returns>
		public virtual System.Collections.Generic.List<ALMaGrpBez> GetRelatedFor(string pGroupKey)
		{
			var lItems = base.GetRelatedFor(pGroupKey);
			// Same direct cast as ConvertList: every related item must be an ALMaGrpBez or the
			// whole call throws.
			System.Collections.Generic.List<ALMaGrpBez>  lResultSet = lItems.ConvertAll<ALMaGrpBez>(item => (ALMaGrpBez)item);
			return lResultSet;
		}

		/// <summary>Return a list of entities in the <see cref="EntitySet">EntitySet</see> for a given <see cref="Entity">Entity</see> and a array of related PropertyNames</summary>
		/// <returns><see cref="List&lt;ALMaGrpBez&gt;"/></returns>
		public virtual System.Collections.Generic.List<ALMaGrpBez> GetRelatedFor(Entity pEntity, params string [] pPropertyNames)
		{
			var lItems = base.GetRelatedFor(pEntity, pPropertyNames);
			System.Collections.Generic.List<ALMaGrpBez>  lResultSet = lItems.ConvertAll<ALMaGrpBez>(item => (ALMaGrpBez)item);
			return lResultSet;
		}

		#endregion

		#region Explicit Interface Implementation

		/// <summary>
		/// Explicit implementations forward to the inherited members so the interfaces expose them
		/// without adding new public members.
		/// </summary>
		int IALMaGrpBezSetBase.PCount
		{
			get { return this.PCount; }
		}
		Janus.Windows.GridEX.GridEXColumn IServiceInfoSet.PColPIsToDelete 
		{ 
			get { return this.PColPIsToDelete; }
		}
		Janus.Windows.GridEX.GridEXColumn IServiceInfoSet.PColPIsViewSelected
		{ 
			get { return this.PColPIsViewSelected; }
		}
		Janus.Windows.GridEX.GridEXColumn IServiceInfoSet.PColPHasTermineOrAufgabenVerweis
		{ 
			get { return this.PColPHasTermineOrAufgabenVerweis; }
		}
		#endregion
	}
}
