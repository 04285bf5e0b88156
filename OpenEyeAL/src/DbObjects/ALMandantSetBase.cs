namespace Ch.Norrolix.OpenEyeAL.DbObjects
{
	using System;

	using System.Collections.Generic;
	using System.Data.SqlTypes;

	using Ch.Norrolix.DBLayer;
	using Ch.QuaroRa;
	using Ch.Norrolix.Services;
	using Ch.Norrolix.OpenEyeAL.DbObjects;

using Janus.Windows.GridEX;

	/// <summary>
	/// Datebank Layer Implementation for MANDANT
	/// Mandanten ? ALMandant
	/// 
	/// </summary>
	[System.ComponentModel.ToolboxItem( false )]
	public class ALMandantSetBase : EntitySet
	{
		#region SimpleProperties
		/// <summary>
		/// Prefix for the captions of the grid columns
		/// </summary>
		public const string CCaptionPrefix_ = "AL_ALMandant_";

		#endregion
		#region Constructor
		/// <summary>
		/// Both constructors run Setup so every set knows its entity type before the base class
		/// creates entities from rows.
		/// </summary>
		protected ALMandantSetBase() : base()
		{
			Setup();
		}
		protected ALMandantSetBase( string pTableName )
			: base( pTableName )
		{
			Setup();
		}
		#endregion
		#region Properties
		/// <summary>
		/// returns all entities as generic list
		/// </summary>
		public List<ALMandant> PEntityList
		{
			// Builds a new list on each call; adding to or removing from it does not change the
			// set. An empty set gives an empty list.
			get
			{
				List<ALMandant> list = new List<ALMandant>();
				// The cast in the foreach throws if the set holds an entity that is not an
				// ALMandant.
				foreach ( ALMandant entity in this )
				{
					list.Add( entity );
				}
				return list;
			}
		}

		/// <summary>
		/// returns GridExColumn for ClassPropertyName PRowid
		/// For SpecialColumns the default PropertyValues are set (ValueMember, DisplayMember etc)
		/// </summary>
		public virtual GridEXColumn PColPRowid
		{
			get
			{
				// Caption keys are the prefix plus the column name, e.g. "AL_ALMandant_" + "rowid"
				// gives "AL_ALMandant_rowid".
				return GetGridExColumn( "PRowid", CCaptionPrefix_ + "rowid" );
			}
		}
		/// <summary>
		/// returns GridExColumn for ClassPropertyName PMandantKey
		/// For SpecialColumns the default PropertyValues are set (ValueMember, DisplayMember etc)
		/// </summary>
		public virtual GridEXColumn PColPMandantKey
		{
			get
			{
				GridEXColumn col = GetGridExColumn( "PMandantKey", CCaptionPrefix_ + "MANDANT" );

				// MaxLength 10 matches the ten digits of the format "#########0", so a zero still
				// shows as "0" and not blank.
				col.MaxLength = 10;
				col.FormatString = "#########0";
				return col;
			}
		}
		/// <summary>
		/// returns GridExColumn for ClassPropertyName PMandantBez
		/// For SpecialColumns the default PropertyValues are set (ValueMember, DisplayMember etc)
		/// </summary>
		public virtual GridEXColumn PColPMandantBez
		{
			get
			{
				GridEXColumn col = GetGridExColumn( "PMandantBez", CCaptionPrefix_ + "MANDANT_BEZ" );

				col.MaxLength = 10;
				col.FormatString = "#########0";
				return col;
			}
		}
		/// <summary>
		/// returns GridExColumn for ClassPropertyName PMandantJournal
		/// For SpecialColumns the default PropertyValues are set (ValueMember, DisplayMember etc)
		/// </summary>
		public virtual GridEXColumn PColPMandantJournal
		{
			get
			{
				GridEXColumn col = GetGridExColumn( "PMandantJournal", CCaptionPrefix_ + "MANDANT_JOURNAL" );

				// Five-digit field: "####0" shows at most five digits and always at least one.
				col.MaxLength = 5;
				col.FormatString = "####0";
				return col;
			}
		}
		/// <summary>
		/// returns GridExColumn for ClassPropertyName PMutdatetime
		/// For SpecialColumns the default PropertyValues are set (ValueMember, DisplayMember etc)
		/// </summary>
		public virtual GridEXColumn PColPMutdatetime
		{
			get
			{
				GridEXColumn col = GetGridExColumn( "PMutdatetime", CCaptionPrefix_ + "MUTDATETIME" );

				// Dates are shown day-first with a 24-hour clock, e.g. 05.03.2014 14:07:09.
				col.FormatString = "dd.MM.yyyy HH:mm:ss";
				col.Width = 80;
				return col;
			}
		}
		/// <summary>
		/// returns GridExColumn for ClassPropertyName PMutUser
		/// For SpecialColumns the default PropertyValues are set (ValueMember, DisplayMember etc)
		/// </summary>
		public virtual GridEXColumn PColPMutUser
		{
			get
			{
				GridEXColumn col = GetGridExColumn( "PMutUser", CCaptionPrefix_ + "MUT_USER" );

				col.MaxLength = 10;
				col.FormatString = "#########0";
				return col;
			}
		}
		/// <summary>
		/// returns GridExColumn for ClassPropertyName PMutUserNameVorname
		/// For SpecialColumns the default PropertyValues are set (ValueMember, DisplayMember etc)
		/// </summary>
		public virtual GridEXColumn PColPMutUserNameVorname
		{
			get
			{
				// Shares the caption key of PMutUser, so both columns show the same header text.
				GridEXColumn col = GetGridExColumn( "PMutUserNameVorname", CCaptionPrefix_ + "MUT_USER" );

				col.MaxLength = 10;
				col.FormatString = "#########0";
				return col;
			}
		}
		/// <summary>
		/// returns GridExColumn for ClassPropertyName PMandHerk
		/// For SpecialColumns the default PropertyValues are set (ValueMember, DisplayMember etc)
		/// </summary>
		public virtual GridEXColumn PColPMandHerk
		{
			get
			{
				GridEXColumn col = GetGridExColumn( "PMandHerk", CCaptionPrefix_ + "MAND_HERK" );

				col.MaxLength = 10;
				col.FormatString = "#########0";
				return col;
			}
		}
		/// <summary>
		/// returns GridExColumn for ClassPropertyName PErfDatum
		/// For SpecialColumns the default PropertyValues are set (ValueMember, DisplayMember etc)
		/// </summary>
		public virtual GridEXColumn PColPErfDatum
		{
			get
			{
				GridEXColumn col = GetGridExColumn( "PErfDatum", CCaptionPrefix_ + "ERF_DATUM" );

				col.FormatString = "dd.MM.yyyy HH:mm:ss";
				col.Width = 80;
				return col;
			}
		}
		/// <summary>
		/// returns GridExColumn for ClassPropertyName PErfUser
		/// For SpecialColumns the default PropertyValues are set (ValueMember, DisplayMember etc)
		/// </summary>
		public virtual GridEXColumn PColPErfUser
		{
			get
			{
				GridEXColumn col = GetGridExColumn( "PErfUser", CCaptionPrefix_ + "ERF_USER" );

				col.MaxLength = 10;
				col.FormatString = "#########0";
				return col;
			}
		}
		/// <summary>
		/// returns GridExColumn for ClassPropertyName PErfUserNameVorname
		/// For SpecialColumns the default PropertyValues are set (ValueMember, DisplayMember etc)
		/// </summary>
		public virtual GridEXColumn PColPErfUserNameVorname
		{
			get
			{
				// Shares the caption key of PErfUser, so both columns show the same header text.
				GridEXColumn col = GetGridExColumn( "PErfUserNameVorname", CCaptionPrefix_ + "ERF_USER" );

				col.MaxLength = 10;
				col.FormatString = "#########0";
				return col;
			}
		}
		/// <summary>
		/// returns GridExColumn for ClassPropertyName PChecked
		/// For SpecialColumns the default PropertyValues are set (ValueMember, DisplayMember etc)
		/// </summary>
		public virtual GridEXColumn PColPChecked
		{
			get
			{
				GridEXColumn col = GetGridExColumn( "PChecked", CCaptionPrefix_ + "Checked" );

				col.ColumnType = ColumnType.CheckBox;
				col.EditType = EditType.CheckBox;
				// The checkbox maps directly to bool values, so the bound property must be bool
				// and not 0/1 or "Y"/"N".
				col.CheckBoxTrueValue = true;
				col.CheckBoxFalseValue = false;
				col.Width = 40;
				return col;
			}
		}
		/// <summary>
		/// returns GridExColumn for ClassPropertyName PIcon
		/// For SpecialColumns the default PropertyValues are set (ValueMember, DisplayMember etc)
		/// </summary>
		public virtual GridEXColumn PColPIcon
		{
			get
			{
				GridEXColumn col = GetGridExColumn( "PIcon", CCaptionPrefix_ + "Icon" );

				col.ColumnType = ColumnType.Image;
				return col;
			}
		}
		/// <summary>
		/// returns GridExColumn for ClassPropertyName PMandantBezText
		/// For SpecialColumns the default PropertyValues are set (ValueMember, DisplayMember etc)
		/// </summary>
		public virtual GridEXColumn PColPMandantBezText
		{
			get
			{
				GridEXColumn col = GetGridExColumn( "PMandantBezText", CCaptionPrefix_ + "MandantBezText" );

				return col;
			}
		}
		#endregion
		#region Load Columns
		public override GridEXColumn[] PDefaultGridExColumns
		{
			get
			{
				// An empty default array is swapped for a new empty array; this set defines no
				// default columns, so callers get an empty array and never null.
				if ( base.PDefaultGridExColumns.Length == 0 )
				{
					GridEXColumn[] tColumns = new GridEXColumn[0];
					base.PDefaultGridExColumns = tColumns;
				}
				return base.PDefaultGridExColumns;
			}
		}
		#endregion
		#region Setup Code

		private void Setup()
		{
			PEntityType = typeof ( ALMandant );

		}
		/// <summary>
		/// returns entity at specified index 
		/// cast for convenience
		/// </summary>
		public new ALMandant GetEntity( int pIndex )
		{
			// Throws InvalidCastException if the base returns an entity of another type.
			return ( ALMandant ) base.GetEntity( pIndex );
		}
		/// <summary>
		/// returns entity at specified index
		/// if there is no entity at Index returns a new instance (not in Set) when pReturnNewObject is set to true
		/// cast for convenience
		/// </summary>
		public new ALMandant GetEntity( int pIndex, bool pReturnNewObject )
		{
			return ( ALMandant ) base.GetEntity( pIndex, pReturnNewObject );
		}
		/// <summary>
		/// Converts a List of Entities to a generic List
		/// </summary>
		public static List<ALMandant> ConvertList( List<Entity> pEntities )
		{
			// Every item must be an ALMandant or the conversion throws; an empty input gives an
			// empty list.
			List<ALMandant> list = pEntities.ConvertAll<ALMandant>( delegate( Entity item )
					{
						return ( ALMandant ) item;
					} );
			return list;
		}
		/// <summary>
		/// all children where groupkey = pGroupKey
		/// </summary>
		public virtual List<ALMandant> GetRelatedFor( string pGroupKey )
		{
			List<ALMandant> list = base.GetRelatedFor( pGroupKey ).ConvertAll<ALMandant>( delegate( Entity item )
					{
						return ( ALMandant ) item;
					} );
			return list;
		}
		/// <summary>
		/// all children where properties = pProperties
		/// </summary>
		public virtual List<ALMandant> GetRelatedFor( Entity pEntity
			, params string[] pPropertyNames )
		{
			List<ALMandant> list = base.GetRelatedFor( pEntity, pPropertyNames ).ConvertAll<ALMandant>( delegate( Entity item )
					{
						return ( ALMandant ) item;
					} );
			return list;
		}
		#endregion Setup Code
	}
}
