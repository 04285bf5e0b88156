/*
 * Gives typed access to a DBLayer EntitySet whose entity type is ALWhereZusatz. Both constructors
 * run Setup, which sets PEntityType to typeof(ALWhereZusatz). The typed accessors, converters and
 * GetRelatedFor overloads call the untyped base members and cast each result to ALWhereZusatz, so
 * an element of another type throws InvalidCastException. A block of virtual properties builds one
 * GridEX column per entity property through GetGridExColumn, using a caption key made from
 * CCaptionPrefix_ plus a column name, then sets length, format or width on it.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using Ch.Norrolix.DBLayer;
using Janus.Data;
using Janus.Windows.GridEX;
using Ch.Norrolix.OpenEyeAL.Common;

namespace Ch.Norrolix.OpenEyeAL.DbObjects
{
	#region EntitySet

	/// <summary>
	/// Base class for ALWhereZusatzSet

	/// </summary>
	[System.ComponentModel.ToolboxItem(false)]
	public class ALWhereZusatzSetBase : Ch.Norrolix.DBLayer.EntitySet, System.Collections.IEnumerable
	{
        #region Private/Public Fields
        /// <summary>
        /// Prepended to every caption key below; for example, PColPFormName asks for the caption
        /// key "AL_ALWhereZusatz_FORM_NAME".
        /// </summary>
        public const string CCaptionPrefix_ = "AL_ALWhereZusatz_";
        #endregion Private/Public Fields
		#region Constructors
		protected ALWhereZusatzSetBase()
		{
			// Setup runs from both constructors, so PEntityType is set whichever constructor a
			// subclass chains to.
			Setup();
		}
		/// <summary>
		/// The table name goes to the base EntitySet before Setup assigns the entity type.
		/// </summary>
		protected ALWhereZusatzSetBase(string pTableName): base(pTableName)
		{
			Setup();
		}
		#endregion
		#region Public Properties

		#region EntityList

		/// <summary>
		/// Returns a new List

		/// with copies of the Entities contained in the set

		/// </summary>

		/// <returns>List with ALWhereZusatz</returns>
		public System.Collections.Generic.List<ALWhereZusatz> PEntityList
		{
			get
			{
				// A fresh list is built on every get, so adding to or removing from the returned
				// list does not change the set's membership.
				System.Collections.Generic.List<ALWhereZusatz> vList = new System.Collections.Generic.List<ALWhereZusatz>();
				// Enumeration comes from the base set, and foreach casts each element to
				// ALWhereZusatz; an element of another type throws InvalidCastException.
				foreach (ALWhereZusatz vEntity in this)
				{
					vList.Add(vEntity);
				}
				return vList;
			}
		}
		#endregion EntityList


		#region GridEX column definitions
#pragma warning disable 1591

		public virtual Janus.Windows.GridEX.GridEXColumn PColPNrIntKey
		{
			get
			{ 
				// The property name binds the column and the second argument is its caption key.
				// MaxLength 10 with format "#########0" allows up to ten digits, and a zero value
				// shows as "0" rather than blank.
				GridEXColumn vCol = GetGridExColumn("PNrIntKey", CCaptionPrefix_ + "NR_INT");
				 // *** Attribute 'MaxLength':
				vCol.MaxLength = 10;
				// *** Attribute 'FormatString':
				vCol.FormatString = "#########0";
				return vCol;
			}
		}

		public virtual Janus.Windows.GridEX.GridEXColumn PColPFormName
		{
			get
			{ 
				// Only a maximum length of 254 characters is applied; no format string is set for
				// this text column.
				GridEXColumn vCol = GetGridExColumn("PFormName", CCaptionPrefix_ + "FORM_NAME");
				 // *** Attribute 'MaxLength':
				vCol.MaxLength = 254;

				return vCol;
			}
		}

		public virtual Janus.Windows.GridEX.GridEXColumn PColPBezNr
		{
			get
			{ 
				GridEXColumn vCol = GetGridExColumn("PBezNr", CCaptionPrefix_ + "BEZ_NR");
				 // *** Attribute 'MaxLength':
				vCol.MaxLength = 10;
				// *** Attribute 'FormatString':
				vCol.FormatString = "#########0";

				return vCol;
			}
		}

		public virtual Janus.Windows.GridEX.GridEXColumn PColPSfrom
		{
			get
			{ 
				// SFROM, SORDER and SSELECT share the 2000-character limit.
				GridEXColumn vCol = GetGridExColumn("PSfrom", CCaptionPrefix_ + "SFROM");
				 // *** Attribute 'MaxLength':
				vCol.MaxLength = 2000;

				return vCol;
			}
		}

		public virtual Janus.Windows.GridEX.GridEXColumn PColPSwhere
		{
			get
			{ 
				// Only the caption is set here, with no length or format applied.
				GridEXColumn vCol = GetGridExColumn("PSwhere", CCaptionPrefix_ + "SWHERE");
				return vCol;
			}
		}

		public virtual Janus.Windows.GridEX.GridEXColumn PColPSorder
		{
			get
			{ 
				GridEXColumn vCol = GetGridExColumn("PSorder", CCaptionPrefix_ + "SORDER");
				 // *** Attribute 'MaxLength':
				vCol.MaxLength = 2000;

				return vCol;
			}
		}

		public virtual Janus.Windows.GridEX.GridEXColumn PColPMandantKey
		{
			get
			{ 
				GridEXColumn vCol = GetGridExColumn("PMandantKey", CCaptionPrefix_ + "MANDANT");
				 // *** Attribute 'MaxLength':
				vCol.MaxLength = 10;
				// *** Attribute 'FormatString':
				vCol.FormatString = "#########0";

				return vCol;
			}
		}

		public virtual Janus.Windows.GridEX.GridEXColumn PColPModulKey
		{
			get
			{ 
				GridEXColumn vCol = GetGridExColumn("PModulKey", CCaptionPrefix_ + "MODUL");
				 // *** Attribute 'MaxLength':
				vCol.MaxLength = 10;
				// *** Attribute 'FormatString':
				vCol.FormatString = "#########0";

				return vCol;
			}
		}

		public virtual Janus.Windows.GridEX.GridEXColumn PColPMutdatetime
		{
			get
			{ 
				// The format shows 24-hour time, for example 05.03.2021 14:07:09, in a column 80
				// pixels wide; PColPErfDatum uses the same settings.
				GridEXColumn vCol = GetGridExColumn("PMutdatetime", CCaptionPrefix_ + "MUTDATETIME");
				 // *** Attribute 'FormatString':
				vCol.FormatString = "dd.MM.yyyy HH:mm:ss";
				// *** Attribute 'Width':
				vCol.Width = 80;
				return vCol;
			}
		}

		public virtual Janus.Windows.GridEX.GridEXColumn PColPMandHerk
		{
			get
			{ 
				GridEXColumn vCol = GetGridExColumn("PMandHerk", CCaptionPrefix_ + "MAND_HERK");
				 // *** Attribute 'MaxLength':
				vCol.MaxLength = 10;
				// *** Attribute 'FormatString':
				vCol.FormatString = "#########0";

				return vCol;
			}
		}

		public virtual Janus.Windows.GridEX.GridEXColumn PColPMutUser
		{
			get
			{ 
				GridEXColumn vCol = GetGridExColumn("PMutUser", CCaptionPrefix_ + "MUT_USER");
				 // *** Attribute 'MaxLength':
				vCol.MaxLength = 10;
				// *** Attribute 'FormatString':
				vCol.FormatString = "#########0";

				return vCol;
			}
		}

		public virtual Janus.Windows.GridEX.GridEXColumn PColPMutUserNameVorname
		{
			get
			{ 
				// Reuses the MUT_USER caption key, so this column gets the same caption key as
				// PColPMutUser, although it binds a different property.
				GridEXColumn vCol = GetGridExColumn("PMutUserNameVorname", CCaptionPrefix_ + "MUT_USER");
				 // *** Attribute 'MaxLength':
				vCol.MaxLength = 10;
				// *** Attribute 'FormatString':
				vCol.FormatString = "#########0";

				return vCol;
			}
		}

		public virtual Janus.Windows.GridEX.GridEXColumn PColPColTitleBezNr
		{
			get
			{ 
				GridEXColumn vCol = GetGridExColumn("PColTitleBezNr", CCaptionPrefix_ + "COL_TITLE_BEZ_NR");
				 // *** Attribute 'MaxLength':
				vCol.MaxLength = 10;
				// *** Attribute 'FormatString':
				vCol.FormatString = "#########0";

				return vCol;
			}
		}

		public virtual Janus.Windows.GridEX.GridEXColumn PColPSselect
		{
			get
			{ 
				GridEXColumn vCol = GetGridExColumn("PSselect", CCaptionPrefix_ + "SSELECT");
				 // *** Attribute 'MaxLength':
				vCol.MaxLength = 2000;

				return vCol;
			}
		}

		public virtual Janus.Windows.GridEX.GridEXColumn PColPErfDatum
		{
			get
			{ 
				GridEXColumn vCol = GetGridExColumn("PErfDatum", CCaptionPrefix_ + "ERF_DATUM");
				 // *** Attribute 'FormatString':
				vCol.FormatString = "dd.MM.yyyy HH:mm:ss";
				// *** Attribute 'Width':
				vCol.Width = 80;
				return vCol;
			}
		}

		public virtual Janus.Windows.GridEX.GridEXColumn PColPErfUser
		{
			get
			{ 
				GridEXColumn vCol = GetGridExColumn("PErfUser", CCaptionPrefix_ + "ERF_USER");
				 // *** Attribute 'MaxLength':
				vCol.MaxLength = 10;
				// *** Attribute 'FormatString':
				vCol.FormatString = "#########0";

				return vCol;
			}
		}

		public virtual Janus.Windows.GridEX.GridEXColumn PColPErfUserNameVorname
		{
			get
			{ 
				// Like the MUT_USER pair, this shares the ERF_USER caption key with PColPErfUser.
				GridEXColumn vCol = GetGridExColumn("PErfUserNameVorname", CCaptionPrefix_ + "ERF_USER");
				 // *** Attribute 'MaxLength':
				vCol.MaxLength = 10;
				// *** Attribute 'FormatString':
				vCol.FormatString = "#########0";

				return vCol;
			}
		}

		public virtual Janus.Windows.GridEX.GridEXColumn PColPRowid
		{
			get
			{ 
				// The caption key here is "AL_ALWhereZusatz_rowid", with a lowercase suffix,
				// unlike the uppercase keys above.
				GridEXColumn vCol = GetGridExColumn("PRowid", CCaptionPrefix_ + "rowid");
				return vCol;
			}
		}

		public virtual Janus.Windows.GridEX.GridEXColumn PColPBezNrText
		{
			get
			{ 
				// Only the caption is set here, with no length or format applied.
				GridEXColumn vCol = GetGridExColumn("PBezNrText", CCaptionPrefix_ + "BezNrText");

				return vCol;
			}
		}

#pragma warning restore 1591

		/// <summary>
		/// Default GridEX columns of the set; empty by default.
		/// </summary>
		public override Janus.Windows.GridEX.GridEXColumn[] PDefaultGridExColumns
		{ 
			get
			{
		 		// When the base holds no default columns, an empty array is assigned, so this
		 		// class adds no default columns of its own; callers always get the base value
		 		// back.
		 		if (base.PDefaultGridExColumns.Length == 0) 
				{
		 			GridEXColumn[] vCols = new GridEXColumn[]
					{
					};
					base.PDefaultGridExColumns = vCols;
				}
		 		return base.PDefaultGridExColumns;
			}
		}
		#endregion GridEX column definitions
		#endregion
		#region Setup
		private void Setup()
		{
			// The only setup step is the entity type assignment.
			PEntityType = typeof(ALWhereZusatz);
		}
		#endregion
		#region Collection behavour

		/// <summary>
		/// Get an entity from the set.

		/// </summary>
		/// <param name="pIndex">position of the entity in the set</param>
		/// <returns>entity at pIndex</returns>
		public ALWhereZusatz GetEntity(int pIndex)
		{
			// The base returns an untyped Entity; the cast throws InvalidCastException if the
			// stored entity is not an ALWhereZusatz.
			return (ALWhereZusatz)base.GetEntity(pIndex);
		}
		/// <summary>
		/// Get an entity from the set.

		/// </summary>
		/// <param name="pIndex">position of the entity in the set</param>
		/// <param name="pReturnNewObject">true: return a clone; false: return reference to the entity inside the set.</param>
		/// <returns>entity at pIndex</returns>
		public new ALWhereZusatz GetEntity(int pIndex, bool pReturnNewObject)
		{
			// The new modifier hides the base two-argument overload with a typed one;
			// pReturnNewObject is passed through unchanged.
			return (ALWhereZusatz)base.GetEntity(pIndex, pReturnNewObject);
		}
		#endregion
		#region Converter

		/// <summary>
		/// convert List<Entity> to a typed List
		/// </summary>
		/// <param name="pEntities">List with Entities</param>
		/// <returns>typed List with ALWhereZusatz</returns>
		public static System.Collections.Generic.List<ALWhereZusatz> ConvertList(System.Collections.Generic.List<Ch.Norrolix.DBLayer.Entity> pEntities)
		{
			// ConvertAll keeps the count and order of pEntities and casts each item. A null
			// pEntities throws NullReferenceException, and a non-ALWhereZusatz item throws
			// InvalidCastException.
			System.Collections.Generic.List<ALWhereZusatz> vList = pEntities.ConvertAll<ALWhereZusatz>(
                 delegate(Entity item) {
                        return (ALWhereZusatz)item;
                }
			);
			return vList;
		}
		#endregion

		#region GetRelatedFor

		/// <summary>
		/// Calls the base lookup by group key and casts each entity it returns, keeping the base
		/// order.
		/// </summary>
		public virtual System.Collections.Generic.List<ALWhereZusatz> GetRelatedFor(string pGroupKey)
		{
			System.Collections.Generic.List<ALWhereZusatz> vList = base.GetRelatedFor(pGroupKey).ConvertAll<ALWhereZusatz>(
                 delegate(Entity item) {
                        return (ALWhereZusatz)item;
                }
			);
			return vList;
		}

		/// <summary>
		/// The property names are forwarded as given to the base lookup, and its result is cast
		/// item by item in the same way.
		/// </summary>
		public virtual System.Collections.Generic.List<ALWhereZusatz> GetRelatedFor(Ch.Norrolix.DBLayer.Entity pEntity, params string[] pPropertyNames)
		{
			System.Collections.Generic.List<ALWhereZusatz> vList = base.GetRelatedFor(pEntity, pPropertyNames).ConvertAll<ALWhereZusatz>(
                 delegate(Entity item) {
                        return (ALWhereZusatz)item;
                }
			);
			return vList;
		}

		#endregion
	}
	#endregion
}
