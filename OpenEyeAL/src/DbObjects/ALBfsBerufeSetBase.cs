namespace Ch.Norrolix.OpenEyeAL.DbObjects
{
	using System;
	using System.ComponentModel;
	using System.Collections;
	using System.Collections.Generic;
	using Janus.Windows.GridEX;
	using Ch.Norrolix.DBLayer;
	using Ch.Norrolix.OpenEyeAL;

	/// <summary>
	/// Base class for data object 'ALBfsBerufeSet' to represent table 'AL_ALBfsBerufe'.
	/// Not intended to use directly in the Implementation classes!
	/// </summary>
	[ToolboxItem( false )]
	#region SendToGeneratorBegin

	#endregion

	public class ALBfsBerufeSetBase : EntitySet, IEnumerable
	{
		/// <summary>
		/// Prefix for captions</summary>
		public const string CCaptionPrefix_ = "AL_ALBfsBerufe_";
		/// <summary>
		/// Default Constructor </summary>
		protected ALBfsBerufeSetBase() : base()
		{
			Setup();
		}

		/// <summary>
		/// Overloaded Constructor taking the table name. </summary>
		protected ALBfsBerufeSetBase( string pTableName ) : base( pTableName )
		{
			Setup();
		}
		/// <summary>
		/// Generic accessor method for entities (maintains backwards compatibility) </summary>
		#region SendToGeneratorBegin

		#endregion

		public List<ALBfsBerufe> PEntityList
		{
			get
			{
				List<ALBfsBerufe> lList = new List<ALBfsBerufe>();
				// Each item is cast while enumerating; an item of another type throws
				// InvalidCastException, so the set must only hold ALBfsBerufe.
				foreach (ALBfsBerufe lEntity in this)
				{
					// Builds a new list on every access, so adding to or removing from the
					// returned list does not change the set.
					lList.Add( (ALBfsBerufe)lEntity );
				}
				return lList;
			}
		}

		#region GridEXColumn Replacement

		#region Entity Columns
		#region Property definition for PColPBerufNrKey

		/// <summary>
		/// GridEX Column Object for property 'PBerufNrKey'.</summary>
		public virtual GridEXColumn PColPBerufNrKey
		{
			get
			{
				GridEXColumn lGridEXColumn = GetGridExColumn( "PBerufNrKey", "AL_ALBfsBerufe_BERUF_NR" );
				lGridEXColumn.MaxLength = 10;
				// Ten digit placeholders match MaxLength 10; the final 0 forces at least one
				// digit, so a value of 0 shows as "0" rather than blank.
				lGridEXColumn.FormatString = "#########0";
				return lGridEXColumn;
			}
		}

		#endregion
		#region Property definition for PColPBezM

		/// <summary>
		/// GridEX Column Object for property 'PBezM'.</summary>
		public virtual GridEXColumn PColPBezM
		{
			get
			{
				GridEXColumn lGridEXColumn = GetGridExColumn( "PBezM", "AL_ALBfsBerufe_BEZ_M" );
				lGridEXColumn.MaxLength = 254;
				return lGridEXColumn;
			}
		}

		#endregion
		#region Property definition for PColPBezW

		/// <summary>
		/// GridEX Column Object for property 'PBezW'.</summary>
		public virtual GridEXColumn PColPBezW
		{
			get
			{
				GridEXColumn lGridEXColumn = GetGridExColumn( "PBezW", "AL_ALBfsBerufe_BEZ_W" );
				lGridEXColumn.MaxLength = 254;
				return lGridEXColumn;
			}
		}

		#endregion
		#region Property definition for PColPMandantKey

		/// <summary>
		/// GridEX Column Object for property 'PMandantKey'.</summary>
		public virtual GridEXColumn PColPMandantKey
		{
			get
			{
				GridEXColumn lGridEXColumn = GetGridExColumn( "PMandantKey", "AL_ALBfsBerufe_MANDANT" );
				lGridEXColumn.MaxLength = 10;
				lGridEXColumn.FormatString = "#########0";
				return lGridEXColumn;
			}
		}

		#endregion
		#region Property definition for PColPMutdatetime

		/// <summary>
		/// GridEX Column Object for property 'PMutdatetime'.</summary>
		public virtual GridEXColumn PColPMutdatetime
		{
			get
			{
				GridEXColumn lGridEXColumn = GetGridExColumn( "PMutdatetime", "AL_ALBfsBerufe_MUTDATETIME" );
				// Shows date and time with 24-hour clock, for example 05.03.2014 14:07:09; the
				// width of 80 may cut off the time part.
				lGridEXColumn.FormatString = "dd.MM.yyyy HH:mm:ss";
				lGridEXColumn.Width = 80;
				return lGridEXColumn;
			}
		}

		#endregion
		#region Property definition for PColPMutUsr

		/// <summary>
		/// GridEX Column Object for property 'PMutUsr'.</summary>
		public virtual GridEXColumn PColPMutUsr
		{
			get
			{
				GridEXColumn lGridEXColumn = GetGridExColumn( "PMutUsr", "AL_ALBfsBerufe_MUT_USR" );
				lGridEXColumn.MaxLength = 10;
				lGridEXColumn.FormatString = "#########0";
				return lGridEXColumn;
			}
		}

		#endregion
		#region Property definition for PColPMutUsrNameVorname

		/// <summary>
		/// GridEX Column Object for property 'PMutUsrNameVorname' ( Mutation User Name).</summary>
		public virtual GridEXColumn PColPMutUsrNameVorname
		{
			get
			{
				// This column reuses the caption key of PMutUsr, so both columns show the same
				// caption text; only the bound property differs.
				GridEXColumn lGridEXColumn = GetGridExColumn( "PMutUsrNameVorname", "AL_ALBfsBerufe_MUT_USR" );
				lGridEXColumn.MaxLength = 10;
				lGridEXColumn.FormatString = "#########0";
				return lGridEXColumn;
			}
		}

		#endregion
		#region Property definition for PColPMandHerk

		/// <summary>
		/// GridEX Column Object for property 'PMandHerk'.</summary>
		public virtual GridEXColumn PColPMandHerk
		{
			get
			{
				GridEXColumn lGridEXColumn = GetGridExColumn( "PMandHerk", "AL_ALBfsBerufe_MAND_HERK" );
				lGridEXColumn.MaxLength = 10;
				lGridEXColumn.FormatString = "#########0";
				return lGridEXColumn;
			}
		}

		#endregion
		#region Property definition for PColPErfDatum

		/// <summary>
		/// GridEX Column Object for property 'PErfDatum'.</summary>
		public virtual GridEXColumn PColPErfDatum
		{
			get
			{
				GridEXColumn lGridEXColumn = GetGridExColumn( "PErfDatum", "AL_ALBfsBerufe_ERF_DATUM" );
				lGridEXColumn.FormatString = "dd.MM.yyyy HH:mm:ss";
				lGridEXColumn.Width = 80;
				return lGridEXColumn;
			}
		}

		#endregion
		#region Property definition for PColPErfUser

		/// <summary>
		/// GridEX Column Object for property 'PErfUser'.</summary>
		public virtual GridEXColumn PColPErfUser
		{
			get
			{
				GridEXColumn lGridEXColumn = GetGridExColumn( "PErfUser", "AL_ALBfsBerufe_ERF_USER" );
				lGridEXColumn.MaxLength = 10;
				lGridEXColumn.FormatString = "#########0";
				return lGridEXColumn;
			}
		}

		#endregion
		#region Property definition for PColPErfUserNameVorname

		/// <summary>
		/// GridEX Column Object for property 'PErfUserNameVorname' ( Creation User Name).</summary>
		public virtual GridEXColumn PColPErfUserNameVorname
		{
			get
			{
				// Shares the caption key of PErfUser, so the name column carries the same caption
				// as the user number column.
				GridEXColumn lGridEXColumn = GetGridExColumn( "PErfUserNameVorname", "AL_ALBfsBerufe_ERF_USER" );
				lGridEXColumn.MaxLength = 10;
				lGridEXColumn.FormatString = "#########0";
				return lGridEXColumn;
			}
		}

		#endregion
		#region Property definition for PColPBezMFranz

		/// <summary>
		/// GridEX Column Object for property 'PBezMFranz'.</summary>
		public virtual GridEXColumn PColPBezMFranz
		{
			get
			{
				GridEXColumn lGridEXColumn = GetGridExColumn( "PBezMFranz", "AL_ALBfsBerufe_BEZ_M_FRANZ" );
				lGridEXColumn.MaxLength = 254;
				return lGridEXColumn;
			}
		}

		#endregion
		#region Property definition for PColPRowid

		/// <summary>
		/// GridEX Column Object for property 'PRowid'.</summary>
		public virtual GridEXColumn PColPRowid
		{
			get
			{
				// No length or format is set, so the column keeps whatever GetGridExColumn
				// returns.
				return GetGridExColumn( "PRowid", "AL_ALBfsBerufe_rowid" );
			}
		}

		#endregion
		#region Property definition for PColPBezUserSprache

		/// <summary>
		/// GridEX Column Object for property 'PBezUserSprache'.</summary>
		public virtual GridEXColumn PColPBezUserSprache
		{
			get
			{
				GridEXColumn lGridEXColumn = GetGridExColumn( "PBezUserSprache", "AL_ALBfsBerufe_BezUserSprache" );
				return lGridEXColumn;
			}
		}

		#endregion
		#endregion

		/// <summary>
		/// Default list of GridEX columns for this bo in a fixed sequence.</summary>
		public override GridEXColumn[] PDefaultGridExColumns
		{
			get
			{
				// The default column array is built once and cached on the base; it is rebuilt
				// only while the base still holds an empty array, so later changes to these column
				// getters do not affect an already cached list.
				if (base.PDefaultGridExColumns.Length == 0)
				{
					// Order here is the display order: male title, female title, then the
					// occupation number.
					GridEXColumn[] lCols = new GridEXColumn[]
					{
						 this.PColPBezM,
						 this.PColPBezW,
						 this.PColPBerufNrKey
					};
					base.PDefaultGridExColumns = lCols;
				}
				return base.PDefaultGridExColumns;
			}
		}

		#endregion

		private void Setup()
		{
			// Tells the base which entity type to create; both constructors call this so every
			// instance of the set is typed the same way.
			PEntityType = typeof( ALBfsBerufe );
		}
		/// <summary>
		/// Accessor method for entity objects </summary>
		public new ALBfsBerufe GetEntity( int pIndex )
		{
			// Hides the base accessor to return the typed entity; the cast throws if the base
			// returns another entity type.
			return (ALBfsBerufe) base.GetEntity( pIndex );
		}

		/// <summary>
		/// Accessor method for entity objects with explicit new to avoid confusion.</summary>
		public new ALBfsBerufe GetEntity( int pIndex, bool pReturnNewObject )
		{
			return (ALBfsBerufe) base.GetEntity( pIndex, pReturnNewObject );
		}

		#region SendToGeneratorBegin

		#endregion


		#region ConvertList


		/// <summary>
		/// Converts a List of generic entities to a list of typed entities </summary>
		public static List<ALBfsBerufe> ConvertList( List<Entity> pEntities )
		{
			// Casts every item; a null list throws, and a single item of another type makes the
			// whole conversion fail with InvalidCastException.
			List<ALBfsBerufe> list = pEntities.ConvertAll<ALBfsBerufe>( delegate( Entity item ) { return (ALBfsBerufe)item; } );
			return list;
		}


		/// <summary>
		/// Get a list of instances for entity objects; which are related to a given Group by Key (optional).</summary>
		#region SendToGeneratorBegin
		#endregion

		public virtual List<ALBfsBerufe> GetRelatedFor( string pGroupKey  )
		{
			// Wraps the base lookup and casts its results; the returned list is a new one.
			List<ALBfsBerufe> list = base.GetRelatedFor(  pGroupKey ).ConvertAll<ALBfsBerufe>( delegate( Entity item ) { return (ALBfsBerufe)item; } );
			return list;
		}


		/// <summary>
		/// Get a list of instances for entity objects; which are related by one or n PropertyNames of a given Entity.  If there is more than one propertyname; then the related entities have to match all given propertynames to be found!</summary>
		#region SendToGeneratorBegin
		/// <param name="pEntity">Entity to use for value lookup.</param>
		/// <param name="pPropertyNames">One or more property names; for which all these parameter names will be set to their value in the pExample instance as filter criterias.</param>
		#endregion

		public virtual List<ALBfsBerufe> GetRelatedFor( Entity pEntity, params string[] pPropertyNames )
		{
			// All given property names must match the values in pEntity; the results are cast to
			// the typed entity.
			List<ALBfsBerufe> list = base.GetRelatedFor( pEntity, pPropertyNames ).ConvertAll<ALBfsBerufe>( delegate( Entity item ) { return (ALBfsBerufe)item; } );
			return list;
		}
		#endregion
	}
}
