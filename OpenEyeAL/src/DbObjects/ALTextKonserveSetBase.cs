/*
 * Typed collection layer over EntitySet for ALTextKonserve records. Both constructors run Setup,
 * which sets the base entity type so that base lookups yield ALTextKonserve objects, and the typed
 * wrappers below cast those base results. The grid column properties fetch a column from
 * GetGridExColumn by property name and by a caption key built from CCaptionPrefix_, then set its
 * length, format or width. PDefaultGridExColumns fills the base default column array only when it
 * is empty.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using Ch.Norrolix.DBLayer;

namespace Ch.Norrolix.OpenEyeAL.DbObjects
{
	/// <summary>
	/// Base class to provide a type-save, named object collection.
	/// </summary>
	/// <remarks>
	/// Class ALTextKonserveSetBase.
	/// </remarks>
	[System.ComponentModel.ToolboxItem(false)]
	public class ALTextKonserveSetBase : EntitySet, IEnumerable
	{
		/// <summary>
		/// Joined with a column suffix to form the caption key passed to GetGridExColumn, e.g.
		/// "AL_ALTextKonserve_" + "ROWID" gives "AL_ALTextKonserve_ROWID".
		/// </summary>
		public const string CCaptionPrefix_ = "AL_ALTextKonserve_";

		#region constructors and destructors
		/// <summary>
		/// Setup must run in every constructor so PEntityType is set whichever base constructor was
		/// chosen.
		/// </summary>
		protected ALTextKonserveSetBase()
		{
			this.Setup();
		}

		protected ALTextKonserveSetBase(string pTableName) :
			base(pTableName)
		{
			this.Setup();
		}
		#endregion


		#region List Property (see also PEntityList)


		/// <summary>
		/// Hides the base PEntityList with a typed copy built anew on each get, so adding to or
		/// removing from the returned list leaves the set unchanged; the foreach cast throws
		/// InvalidCastException if an element is not an ALTextKonserve.
		/// </summary>
		new public List<ALTextKonserve> PEntityList
		{
			get
			{
				List<ALTextKonserve> lList = new List<ALTextKonserve>();
				foreach (ALTextKonserve lItem in this)
				{
					lList.Add(lItem);
				}
				return lList;
			}
		}
		#endregion

		#region Grid Column Properties

		public virtual Janus.Windows.GridEX.GridEXColumn PColPRowid
		{
			get { return GetGridExColumn("PRowid", CCaptionPrefix_ + "ROWID"); }
		}
		public virtual Janus.Windows.GridEX.GridEXColumn PColPTextKonserveNrKey
		{
			get 
			{ 
				Janus.Windows.GridEX.GridEXColumn lColumn = GetGridExColumn("PTextKonserveNrKey", CCaptionPrefix_ + "TEXT_KONSERVE_NR");
				lColumn.MaxLength = 10;
				// Ten digit positions match MaxLength 10, with no grouping separators; the
				// trailing 0 ensures a zero value shows as "0" rather than an empty cell.
				lColumn.FormatString = "#########0";
				return lColumn;
			}
		}
		public virtual Janus.Windows.GridEX.GridEXColumn PColPTextKonserveTyp
		{
			get 
			{ 
				Janus.Windows.GridEX.GridEXColumn lColumn = GetGridExColumn("PTextKonserveTyp", CCaptionPrefix_ + "TEXT_KONSERVE_TYP");
				lColumn.MaxLength = 10;
				lColumn.FormatString = "#########0";
				return lColumn;
			}
		}
		public virtual Janus.Windows.GridEX.GridEXColumn PColPKonserve
		{
			get { return GetGridExColumn("PKonserve", CCaptionPrefix_ + "KONSERVE"); }
		}
		public virtual Janus.Windows.GridEX.GridEXColumn PColPStichwort
		{
			get 
			{ 
				Janus.Windows.GridEX.GridEXColumn lColumn = GetGridExColumn("PStichwort", CCaptionPrefix_ + "STICHWORT");
				lColumn.MaxLength = 50;
				return lColumn;
			}
		}
		public virtual Janus.Windows.GridEX.GridEXColumn PColPSysBenutzer
		{
			get 
			{ 
				Janus.Windows.GridEX.GridEXColumn lColumn = GetGridExColumn("PSysBenutzer", CCaptionPrefix_ + "SYS_BENUTZER");
				lColumn.MaxLength = 10;
				lColumn.FormatString = "#########0";
				return lColumn;
			}
		}
		public virtual Janus.Windows.GridEX.GridEXColumn PColPModulKey
		{
			get 
			{ 
				Janus.Windows.GridEX.GridEXColumn lColumn = GetGridExColumn("PModulKey", CCaptionPrefix_ + "MODUL");
				lColumn.MaxLength = 10;
				lColumn.FormatString = "#########0";
				return lColumn;
			}
		}
		public virtual Janus.Windows.GridEX.GridEXColumn PColPMandantKey
		{
			get 
			{ 
				Janus.Windows.GridEX.GridEXColumn lColumn = GetGridExColumn("PMandantKey", CCaptionPrefix_ + "MANDANT");
				lColumn.MaxLength = 10;
				lColumn.FormatString = "#########0";
				return lColumn;
			}
		}
		public virtual Janus.Windows.GridEX.GridEXColumn PColPMutdatetime
		{
			get 
			{ 
				Janus.Windows.GridEX.GridEXColumn lColumn = GetGridExColumn("PMutdatetime", CCaptionPrefix_ + "MUTDATETIME");
				// Day, month, year and 24-hour time, e.g. 05.03.2021 14:07:09; the width of 80 is
				// set only for the two date columns.
				lColumn.FormatString = "dd.MM.yyyy HH:mm:ss";
				lColumn.Width = 80;
				return lColumn;
			}
		}
		public virtual Janus.Windows.GridEX.GridEXColumn PColPMutUser
		{
			get 
			{ 
				Janus.Windows.GridEX.GridEXColumn lColumn = GetGridExColumn("PMutUser", CCaptionPrefix_ + "MUT_USER");
				lColumn.MaxLength = 10;
				lColumn.FormatString = "#########0";
				return lColumn;
			}
		}
		public virtual Janus.Windows.GridEX.GridEXColumn PColPMutUserNameVorname
		{
			get 
			{ 
				// Uses the same MUT_USER caption key as PColPMutUser, so both columns get the same
				// caption.
				Janus.Windows.GridEX.GridEXColumn lColumn = GetGridExColumn("PMutUserNameVorname", CCaptionPrefix_ + "MUT_USER");
				lColumn.MaxLength = 10;
				lColumn.FormatString = "#########0";
				return lColumn;
			}
		}
		public virtual Janus.Windows.GridEX.GridEXColumn PColPMandHerk
		{
			get 
			{ 
				// Same ten-digit integer settings as the other key columns.
				Janus.Windows.GridEX.GridEXColumn lColumn = GetGridExColumn("PMandHerk", CCaptionPrefix_ + "MAND_HERK");
				lColumn.MaxLength = 10;
				lColumn.FormatString = "#########0";
				return lColumn;
			}
		}
		public virtual Janus.Windows.GridEX.GridEXColumn PColPErfDatum
		{
			get 
			{ 
				Janus.Windows.GridEX.GridEXColumn lColumn = GetGridExColumn("PErfDatum", CCaptionPrefix_ + "ERF_DATUM");
				lColumn.FormatString = "dd.MM.yyyy HH:mm:ss";
				lColumn.Width = 80;
				return lColumn;
			}
		}
		public virtual Janus.Windows.GridEX.GridEXColumn PColPErfUser
		{
			get 
			{ 
				Janus.Windows.GridEX.GridEXColumn lColumn = GetGridExColumn("PErfUser", CCaptionPrefix_ + "ERF_USER");
				lColumn.MaxLength = 10;
				lColumn.FormatString = "#########0";
				return lColumn;
			}
		}
		public virtual Janus.Windows.GridEX.GridEXColumn PColPErfUserNameVorname
		{
			get 
			{ 
				// Shares the ERF_USER caption key with PColPErfUser.
				Janus.Windows.GridEX.GridEXColumn lColumn = GetGridExColumn("PErfUserNameVorname", CCaptionPrefix_ + "ERF_USER");
				lColumn.MaxLength = 10;
				lColumn.FormatString = "#########0";
				return lColumn;
			}
		}

		public override Janus.Windows.GridEX.GridEXColumn[] PDefaultGridExColumns
		{
			get
			{
				// Lazy fill runs only while the base array is empty; since the literal below has
				// no elements, the base array stays empty and this branch runs again on every get.
				if (base.PDefaultGridExColumns.Length == 0)
				{

					Janus.Windows.GridEX.GridEXColumn[] lArray = 
					{
					};
					base.PDefaultGridExColumns = lArray;
				}
				return base.PDefaultGridExColumns;
			}
		}

		#endregion

		#region private methods
		private void Setup()
		{
			// Tells the base set which concrete type its entities have; the typed casts in this
			// class depend on it.
			base.PEntityType = typeof(ALTextKonserve);
		}
		#endregion
	
		#region methods for the GenerateClientServerFunction

		public ALTextKonserve GetEntity(int pIndex)
		{
			// A null from the base passes through the cast, but an entity of another type throws
			// InvalidCastException.
			return (ALTextKonserve)base.GetEntity(pIndex);
		}

		public ALTextKonserve GetEntity(int pIndex, Boolean pReturnNewObject)
		{
			return (ALTextKonserve)base.GetEntity(pIndex, pReturnNewObject);
		}
		public static List<ALTextKonserve> ConvertList(List<Entity> pEntities)
		{
			// ConvertAll returns a new list of the same length; a null pEntities throws
			// NullReferenceException, and an element of another type throws InvalidCastException.
			List<ALTextKonserve> lList = pEntities.ConvertAll<ALTextKonserve>(delegate(Entity item) { return (ALTextKonserve)(item); });
			return lList;
		}
		public virtual List<ALTextKonserve> GetRelatedFor(String pGroupKey)
		{
			// Casts each related entity from the base lookup by group key, failing on the first
			// element that is not an ALTextKonserve.
			List<ALTextKonserve> lResultList = base.GetRelatedFor(pGroupKey).ConvertAll<ALTextKonserve>(delegate(Entity item) { return (ALTextKonserve)(item); });
			return lResultList;
		}
		public virtual List<ALTextKonserve> GetRelatedFor(Entity pEntity, params string[] pPropertyNames)
		{
			// Same cast over the base lookup that relates pEntity through the given property
			// names.
			List<ALTextKonserve> lResultList = base.GetRelatedFor(pEntity, pPropertyNames).ConvertAll<ALTextKonserve>(delegate(Entity item) { return (ALTextKonserve)(item); });
			return lResultList;
		}
		#endregion
	}

}
