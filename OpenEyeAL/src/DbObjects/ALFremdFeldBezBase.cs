/*
 * Maps one row of the FREMD_FELD_BEZ table onto a typed entity and handles its reading, caching
 * and saving. Each column has an ordinal from 0 to 12, and the properties read and write the base
 * entity's storage by that ordinal. GetAll and GetById look in the shared IGCache first and only
 * call the stored procedures when the cache has nothing. Save sends the entity to Delete, Insert
 * or SaveChanges, and each of these reads back the audit columns and rowid afterwards so the
 * entity and the cache match the database. GetTableInfo builds the column metadata once and keeps
 * it in a static field, and GetIGCache and the lookup helpers all use that field.
 */
using System;
using System.Data;
using Ch.QuaroRa;
using Ch.Norrolix.DBLayer;
using Ch.Norrolix.Services;

namespace Ch.Norrolix.OpenEyeAL.DbObjects
{
	public partial class ALFremdFeldBezBase : Entity, IConcurrentEntity, IEntity
	{
		public const string txtMarkenPrefix = "";

		public const string CTableName = "FREMD_FELD_BEZ";

		public const string CPRowIndex = "PRowIndex";

		public const string CPFremdFeldBezNrKey = "PFremdFeldBezNrKey";

		public const string CPFremdSchluessel = "PFremdSchluessel";
		/// <summary>
		/// Used as both the VarChar size and the display length of FREMD_SCHLUESSEL in
		/// GetTableInfo.
		/// </summary>
		public const int CPFremdSchluesselMaxLength = 60;

		public const string CPObjTypNr = "PObjTypNr";

		public const string CPFeldDb = "PFeldDb";
		/// <summary>
		/// Used as both the VarChar size and the display length of FELD_DB in GetTableInfo.
		/// </summary>
		public const int CPFeldDbMaxLength = 30;

		public const string CPModulKey = "PModulKey";

		public const string CPMandantKey = "PMandantKey";

		public const string CPMutdatetime = "PMutdatetime";

		public const string CPMutdatetimeFormattedStringDate = "PMutdatetimeFormattedStringDate";

		public const string CPMutUser = "PMutUser";

		public const string CPMutUserNameVorname = "PMutUserNameVorname";

		public const string CPMandHerk = "PMandHerk";

		public const string CPNurCode = "PNurCode";

		public const string CPErfDatum = "PErfDatum";

		public const string CPErfDatumFormattedStringDate = "PErfDatumFormattedStringDate";

		public const string CPErfUser = "PErfUser";

		public const string CPErfUserNameVorname = "PErfUserNameVorname";

		public const string CPRowid = "PRowid";

		/// <summary>
		/// Built lazily by GetTableInfo and reused by every later call, including GetIGCache and
		/// the column lookups.
		/// </summary>
		private static Ch.Norrolix.DBLayer.Entity.TableInfo sTableInfo = null;

		/// <summary>
		/// Equals the number of distinct column ordinals (0 to 12). The derived display columns
		/// reuse their source ordinal, so they do not count here.
		/// </summary>
		public const int CColumnCount = 13;

		/// <summary>
		/// This field is static, so the instance setter PMutdatetimeDateFormat changes the format
		/// for every instance of this type.
		/// </summary>
		private static string pmutdatetimeDateFormat = "dd.MM.yyyy HH:mm:ss";

		private static string perfdatumDateFormat = "dd.MM.yyyy HH:mm:ss";

		/// <summary>
		/// Created lazily by the PJournalKeyInterface getter. FillJournalKeyInterface is called
		/// after each insert, update and delete.
		/// </summary>
		private Ch.Norrolix.Services.JournalKeyInterface journalKeyInterface = null;

		/// <summary>
		/// Stays null until a caller assigns it through PIGKeyBase. Nothing in this class fills it.
		/// </summary>
		private Ch.Norrolix.Services.IGKeyBase igKeyBase = null;

		#region Constructor

		protected ALFremdFeldBezBase() : base()
		{
			// Sets ObjectData to the 13 column ordinals that the indexed properties below read and
			// write.
			this.ObjectData = CColumnCount;
		}

		/// <summary>
		/// The serialization constructor hands all state to the base class and does not set
		/// ObjectData itself. GetObjectData likewise only delegates.
		/// </summary>
		protected ALFremdFeldBezBase(System.Runtime.Serialization.SerializationInfo pInfo, System.Runtime.Serialization.StreamingContext pContext) : base(pInfo, pContext)
		{
		}

		#endregion //Constructor

		#region Properties

		public static System.Type PEntityType
		{
			get
			{
				return typeof(ALFremdFeldBez);
			}
		}

		public override IGCache PIGCache
		{
			get
			{
				return ALFremdFeldBez.GetIGCache();
			}
		}

		public override TableInfo PTableInfo
		{
			get
			{
				return ALFremdFeldBez.GetTableInfo();
			}
		}

		public override string PTextmarkenPrefix
		{
			get
			{
				return txtMarkenPrefix;
			}
		}

		public override JournalKeyInterface PJournalKeyInterface
		{
			get
			{
				// The first read creates a fresh instance, so this getter never returns null
				// unless a caller has assigned null through the setter.
				if (journalKeyInterface == null)
				{
					journalKeyInterface = new JournalKeyInterface();
				}
				return journalKeyInterface;
			}
			set
			{
				journalKeyInterface = value;
			}
		}

		public override IGKeyBase PIGKeyBase
		{
			get
			{
				return igKeyBase;
			}

			set
			{
				igKeyBase = value;
			}
		}

		public string PMutdatetimeDateFormat
		{
			get
			{
				return pmutdatetimeDateFormat;
			}

			// Writes the shared static field, so the new format also applies to
			// PMutdatetimeFormattedStringDate on every other instance.
			set
			{
				pmutdatetimeDateFormat = value;
			}
		}

		public string PErfDatumDateFormat
		{
			get
			{
				return perfdatumDateFormat;
			}

			set
			{
				perfdatumDateFormat = value;
			}
		}

			/// <summary>
			/// Reading a null key column stores 0 through the setter before returning it. The read
			/// therefore writes into the entity's data.
			/// </summary>
			public Int32 PFremdFeldBezNrKey
			{
				get
				{
					if (this.IsNull(0))
					{
						this.PFremdFeldBezNrKey = 0;
					}
					return (Int32)this[0];
				}
				set
				{
					this.SetValue(0, value);
				}
			}

			/// <summary>
			/// A null value is replaced by an empty string and stored, so callers never get null
			/// back.
			/// </summary>
			public String PFremdSchluessel
			{
				get
				{
					if (this.IsNull(1))
					{
						this.PFremdSchluessel = "";
					}
					return (String)this[1];
				}
				set
				{
					this.SetValue(1, value);
				}
			}

			public Int32 PObjTypNr
			{
				get
				{
					if (this.IsNull(2))
					{
						this.PObjTypNr = 0;
					}
					return (Int32)this[2];
				}
				set
				{
					this.SetValue(2, value);
				}
			}

			public String PFeldDb
			{
				get
				{
					if (this.IsNull(3))
					{
						this.PFeldDb = "";
					}
					return (String)this[3];
				}
				set
				{
					this.SetValue(3, value);
				}
			}

			public Int32 PModulKey
			{
				get{
					// Uses IsFilled instead of IsNull. An unfilled module is set to the logged-in
					// user's module, which is then part of the three-part key.
					if (!this.IsFilled(4))
					{
						this.PModulKey = Ch.Norrolix.Services.LoginUser.PUserInfo.PModul;
					}
					return (Int32)this[4];
				}
				set
				{
					this.SetValue(4, value);
				}
			}

			public Int32 PMandantKey
			{
				get{
					// An unfilled mandant is taken from the logged-in user. GetWhereClause, GetPKs
					// and the cache key therefore use the login context unless a value was set
					// explicitly.
					if (!this.IsFilled(5))
					{
						this.PMandantKey = Ch.Norrolix.Services.LoginUser.PUserInfo.PMandant;
					}
					return (Int32)this[5];
				}
				set
				{
					this.SetValue(5, value);
				}
			}

			/// <summary>
			/// Read-only, because RefreshTimeStamp writes this value from the database. A null date
			/// becomes DBNull.Value instead of a DateTime.
			/// </summary>
			public System.Object PMutdatetime
			{
				get
				{
					if (this.IsNullDate(6))
					{
						return System.DBNull.Value;
					}
					return (System.DateTime)this[6];
				}
			}

			public string PMutdatetimeFormattedStringDate
			{
				get
				{
					// A DBNull from PMutdatetime gives an empty string. Any other value is
					// formatted with the invariant culture, so the day.month.year 24-hour text
					// does not depend on the thread culture.
					if (this.IsNull(this.PMutdatetime))
					{
						return "";
					}
					return ((System.DateTime)this.PMutdatetime).ToString(PMutdatetimeDateFormat,System.Globalization.DateTimeFormatInfo.InvariantInfo);
				}
			}

			public Int32 PMutUser
			{
				get{
					// An unfilled mutation user defaults to -1 and is stored, so
					// PMutUserNameVorname looks up -1 in that case.
					if (!this.IsFilled(7))
					{
						this.PMutUser = -1;
					}
					return (Int32)this[7];
				}
				set
				{
					this.SetValue(7, value,false);
				}
			}

			public string PMutUserNameVorname
			{
				get
				{
					// Looks the user up on every read, with no caching here. Returns an empty
					// string when the service finds no user.
					UserInfo user = ISServices.GetUserInfoTryMiaPartner(this.PMutUser);
					if (user != null)
					{
						return user.PBenutzerNameVorname;
					}
					return "";
				}
			}

			public Int32 PMandHerk
			{
				get{
					// An unfilled value defaults to the logged-in user's mandant, the same source
					// PMandantKey uses.
					if (!this.IsFilled(8))
					{
						this.PMandHerk = Ch.Norrolix.Services.LoginUser.PUserInfo.PMandant;
					}
					return (Int32)this[8];
				}
				set
				{
					this.SetValue(8, value);
				}
			}

			public Int16 PNurCode
			{
				get
				{
					if (this.IsNull(9))
					{
						this.PNurCode = 0;
					}
					return (Int16)this[9];
				}
				set
				{
					this.SetValue(9, value);
				}
			}

			/// <summary>
			/// Read-only like PMutdatetime. It returns DBNull.Value for a null date, and
			/// RefreshTimeStamp fills it after an insert or update.
			/// </summary>
			public System.Object PErfDatum
			{
				get
				{
					if (this.IsNullDate(10))
					{
						return System.DBNull.Value;
					}
					return (System.DateTime)this[10];
				}
			}

			public string PErfDatumFormattedStringDate
			{
				get
				{
					if (this.IsNull(this.PErfDatum))
					{
						return "";
					}
					return ((System.DateTime)this.PErfDatum).ToString(PErfDatumDateFormat,System.Globalization.DateTimeFormatInfo.InvariantInfo);
				}
			}

			public Int32 PErfUser
			{
				get{
					// An unfilled creation user defaults to -1 and is stored, so
					// PErfUserNameVorname then looks up -1.
					if (!this.IsFilled(11))
					{
						this.PErfUser = -1;
					}
					return (Int32)this[11];
				}
				set
				{
					this.SetValue(11, value,false);
				}
			}

			public string PErfUserNameVorname
			{
				get
				{
					UserInfo user = ISServices.GetUserInfoTryMiaPartner(this.PErfUser);
					if (user != null)
					{
						return user.PBenutzerNameVorname;
					}
					return "";
				}
			}

			/// <summary>
			/// Holds the row version read back by RefreshTimeStamp. SaveChanges, Delete and
			/// HasNewerVersion compare it or pass it along. A null value becomes an empty array.
			/// </summary>
			public System.Byte[] PRowid
			{
				get
				{
					if (this.IsNull(12))
					{
						this.PRowid = new byte[0];
					}
					return (System.Byte[])this[12];
				}
				set
				{
					this.SetValue(12, value,false);
				}
			}




		#endregion //Properties

		#region Methods

		public override void GetObjectData(System.Runtime.Serialization.SerializationInfo pInfo,System.Runtime.Serialization.StreamingContext pContext)
		{
			base.GetObjectData(pInfo,pContext);
		}

		/// <summary>
		/// remove all cached entities/sets for this class
		/// </summary>
		public static void ClearCache()
		{
			// Passes false to Clear. The effect of that flag is defined by IGCache, not here.
			ALFremdFeldBez.GetIGCache().Clear(false);
		}

		/// <summary>
		/// The cache key is fixed, so there is at most one cached full set. A set loaded with
		/// explicit select columns is returned but not cached, so a later full GetAll never
		/// receives partial rows.
		/// </summary>
		public static ALFremdFeldBezSet GetAll(Ch.Norrolix.DBLayer.DataBaseHandler pHandler, params string[] pSelectColumns)
		{
			LoggerIG.StartPerformance(typeof(ALFremdFeldBezBase),"GetAll ");
			string key = "GetAll";
			ALFremdFeldBezSet set = (ALFremdFeldBezSet)ALFremdFeldBez.GetIGCache().GetSet(key);
			if (set==null)
			{
				LoggerIG.Perform(typeof(ALFremdFeldBezBase),"(uncached) GetAll ",LoggerIG.Priority.MEDIUM);
				set = new ALFremdFeldBezSet();
				set.Tables.Add(CTableName);
				// The table needs its schema before the stored procedure fills it, so the order of
				// Tables.Add, FillSchemaForTableFremdFeldBez and ALe0071GetAll matters.
				ALDataSetHelper.FillSchemaForTableFremdFeldBez(set.PTable,"");
				set = (ALFremdFeldBezSet)ALStoredProcCallBase.ALe0071GetAll(pHandler,set.PTable,pSelectColumns);
				if (!DBLayer.StoredProcCallBase.HasSelectColumns(pSelectColumns))
				{
					// The set returned by AddSet replaces the local one, so the caller gets
					// whatever instance the cache keeps for this key.
					set = (ALFremdFeldBezSet)ALFremdFeldBez.GetIGCache().AddSet(key,set);
				}
			}
			else
			{
				LoggerIG.Perform(typeof(ALFremdFeldBezBase),"(cached) get GetAll ",LoggerIG.Priority.MEDIUM);
			}
			LoggerIG.EndPerformance(typeof(ALFremdFeldBezBase),"GetAll aSet.PCount: {0}",set.PCount);
			return set;
		}

		/// <summary>
		/// Convenience overload that fills module and mandant from the logged-in user, the same
		/// defaults PModulKey and PMandantKey use.
		/// </summary>
		public static ALFremdFeldBez GetById(Ch.Norrolix.DBLayer.DataBaseHandler pHandler,Int32 pFremdFeldBezNr,params string[] pSelectColumns)
		{
			return ALFremdFeldBez.GetById(pHandler,pFremdFeldBezNr,Ch.Norrolix.Services.LoginUser.PUserInfo.PModul,Ch.Norrolix.Services.LoginUser.PUserInfo.PMandant,pSelectColumns);
		}

		public static ALFremdFeldBez GetById(Ch.Norrolix.DBLayer.DataBaseHandler pHandler,Int32 pFremdFeldBezNr,Int32 pModul,Int32 pMandant,params string[] pSelectColumns)
		{
			LoggerIG.StartPerformance(typeof(ALFremdFeldBezBase),"GetById ");
			// Joins the three key parts with underscores in the same order as GetIGCacheKey, so an
			// entity the cache stored after a save is found again here.
			string key = Entity.GetString(pFremdFeldBezNr) + "_" + Entity.GetString(pModul) + "_" + Entity.GetString(pMandant);
			ALFremdFeldBez entity = (ALFremdFeldBez)ALFremdFeldBez.GetIGCache().GetEntity(key);
			// Goes to the database only when the lookup returned null and the key is absent. A key
			// that is cached with a null entity counts as a cached miss, so the row is not queried
			// again.
			if (entity == null && !ALFremdFeldBez.GetIGCache().ContainsEntityKey(key))
			{
				// When the cache reports PAllDone, the database is skipped and entity stays null.
				// That null is then cached under the key by the next step.
				if (!ALFremdFeldBez.GetIGCache().PAllDone)
				{
					LoggerIG.Perform(typeof(ALFremdFeldBezBase),"(uncached) GetById pFremdFeldBezNr: {0},pModul: {1},pMandant: {2}",pFremdFeldBezNr,pModul,pMandant);
					ALFremdFeldBezSet set = new ALFremdFeldBezSet();
					set.Tables.Add(CTableName);
					ALDataSetHelper.FillSchemaForTableFremdFeldBez(set.PTable,"");
					set = (ALFremdFeldBezSet)ALStoredProcCallBase.ALe0071GetById(pHandler,set.PTable,pFremdFeldBezNr,pModul,pMandant,pSelectColumns);
					// Takes the first row of the result. How an empty result is handled depends on
					// the set's GetEntity.
					entity = set.GetEntity(0);
				}
				// Like GetAll, a lookup with select columns is never cached. A lookup without
				// select columns also caches a null result, so the next call with this key goes to
				// the else branch.
				if (!DBLayer.StoredProcCallBase.HasSelectColumns(pSelectColumns))
				{
					entity = (ALFremdFeldBez)ALFremdFeldBez.GetIGCache().AddEntity(key,entity);
				}
			}
			else
			{
				LoggerIG.Perform(typeof(ALFremdFeldBezBase),"(cached) GetById: pFremdFeldBezNr: {0},pModul: {1},pMandant: {2}",pFremdFeldBezNr,pModul,pMandant);
			}
			LoggerIG.EndPerformance(typeof(ALFremdFeldBezBase),"GetById ");
			return entity;
		}

		public override bool HasNewerVersion(Ch.Norrolix.DBLayer.DataBaseHandler pHandler)
		{
			// If the database returns no row, MutalRowid stays an empty array, and the comparison
			// below runs against that empty array.
			byte[] MutalRowid = new byte[0];
			byte[] DbOwnRowid = new byte[0];
			DbOwnRowid = this.PRowid;
			// Uses the same three-column key as GetWhereClause to read only the current rowid of
			// this row.
			string sql = "Select rowid From FREMD_FELD_BEZ where FREMD_FELD_BEZ_NR=" + this.PFremdFeldBezNrKey.ToString() + " and MODUL=" + this.PModulKey.ToString() + " and MANDANT=" + this.PMandantKey.ToString();
			System.Data.DataTable dataTable = new System.Data.DataTable();
			Ch.QuaroRa.DataHelper.AddNewColumn(dataTable, "rowid", typeof(System.Byte[]));
			ALCommandExecutorBase.FillDataTableForSqlCommand(pHandler,sql,dataTable);
			if (dataTable.Rows.Count > 0)
			{
				MutalRowid = (System.Byte[])dataTable.Rows[0][0];
			}
			// Any difference between the rowid held in memory and the one in the database is
			// reported as a newer version.
			if (!Ch.QuaroRa.IGCompare.AssertEqual(DbOwnRowid,MutalRowid))
			{
				return true;
			}
			return false;
		}

		/// <summary>
		/// Writes the creation date column directly through UpdateField, without changing the
		/// in-memory value or the cache.
		/// </summary>
		public override void SetCDate(DataBaseHandler pHandler, DateTime pValue)
		{
			UpdateField(pHandler, "ERF_DATUM", pValue);
		}

		/// <summary>
		/// Writes the mutation date column directly, like SetCDate. PMutdatetime keeps its old
		/// value until RefreshTimeStamp runs again.
		/// </summary>
		public override void SetMDate(DataBaseHandler pHandler, DateTime pValue)
		{
			UpdateField(pHandler, "MUTDATETIME", pValue);
		}

		public override void UpdateField(Ch.Norrolix.DBLayer.DataBaseHandler pHandler,string pFieldName, object pValue)
		{
			DataBaseHandler handler = pHandler;
			// A null handler makes this method open its own handler and transaction. It commits
			// only in that case, and a handler passed in by the caller is left for the caller to
			// commit.
			if (handler == null)
			{
				handler = new ALDataBaseHandler();
				handler.BeginTransaction();
			}
			// The field name goes into the SQL text both as the column and as the parameter name,
			// so pFieldName must be a plain column name such as ERF_DATUM.
			string sql = string.Format("Update {0}{1} SET {2}=@{2} WHERE {3}",DBLayer.DataBaseFactory.GetDBO(handler),CTableName,pFieldName,"FREMD_FELD_BEZ_NR=@FREMD_FELD_BEZ_NR AND MODUL=@MODUL AND MANDANT=@MANDANT");
			System.Data.IDbCommand command = DBLayer.DataBaseFactory.CreateTextCommand(handler,sql);
			DBLayer.DataBaseFactory.AddParameter(command,handler,"FREMD_FELD_BEZ_NR",this.PFremdFeldBezNrKey,false);
			DBLayer.DataBaseFactory.AddParameter(command,handler,"MODUL",this.PModulKey,false);
			DBLayer.DataBaseFactory.AddParameter(command,handler,"MANDANT",this.PMandantKey,false);
			DBLayer.DataBaseFactory.AddParameter(command,handler,pFieldName,pValue,false);
			ALCommandExecutorBase.ExecuteSqlCommand(handler,command);
			if (pHandler == null)
			{
				handler.Commit();
			}
		}

		/// <summary>
		/// Builds the same three-key filter as HasNewerVersion. It starts with a space so it can be
		/// appended straight after a table name.
		/// </summary>
		public override string GetWhereClause()
		{
			return " where FREMD_FELD_BEZ_NR=" + this.PFremdFeldBezNrKey.ToString() + " and MODUL=" + this.PModulKey.ToString() + " and MANDANT=" + this.PMandantKey.ToString();
		}

		/// <summary>
		/// Returns the key values in column order: the number, then module, then mandant. The key
		/// getters may write defaults such as 0 or the login context.
		/// </summary>
		public object[] GetPKs()
		{
			System.Collections.ArrayList pks = new System.Collections.ArrayList();

			pks.Add(this.PFremdFeldBezNrKey);
			pks.Add(this.PModulKey);
			pks.Add(this.PMandantKey);
			return (object[])pks.ToArray(typeof(object));
		}

		public int Save(DataBaseHandler pHandler)
		{
			// A failed CheckBeforeSave returns 0 without touching the database.
			if (!this.CheckBeforeSave())
			{
				return 0;
			}
			// The delete flag is checked before PIsNew, so a new entity marked for deletion goes
			// to Delete and not to Insert.
			if (this.PIsToDelete)
			{
				return Delete(pHandler);
			}
			if (this.PIsNew)
			{
				return Insert(pHandler);
			}
			object[] oldValues = new object[] {
				this.PFremdFeldBezNrKey,
				this.PFremdSchluessel,
				this.PObjTypNr,
				this.PFeldDb,
				this.PModulKey,
				this.PMandantKey,
				this.PMutdatetime,
				this.PMutUser,
				this.PMandHerk,
				this.PNurCode,
				this.PErfDatum,
				this.PErfUser,
				this.PRowid
				};
			// An entity that is not new and not dirty is only logged, and the method returns 0.
			if (this.PIsDirty)
			{
				return SaveChanges(pHandler);
			}
			else
			{
				LoggerIG.Debug(typeof(ALFremdFeldBezBase),"Save ignored object is not dirty ",LoggerIG.Priority.LOW);
			}
			return 0;
		}

		private int Insert(Ch.Norrolix.DBLayer.DataBaseHandler pHandler)
		{
			LoggerIG.StartPerformance(typeof(ALFremdFeldBezBase),"Insert ");
			// Unless numbering is disabled, the key is replaced by the next number for this table
			// before the insert. This overwrites any key already set.
			if (!disableNumerator)
			{
				this.PFremdFeldBezNrKey = ALNummerator.GetNextNr(pHandler,CTableName);
			}
			// The current user's id is passed in two positions. The creation and mutation dates
			// are not passed, and RefreshTimeStamp reads them back afterwards.
			System.Int32 rowCount = ALStoredProcCallBase.ALe0071Create(pHandler,this.PFremdFeldBezNrKey,this.PFremdSchluessel,this.PObjTypNr,this.PFeldDb,this.PModulKey,this.PMandantKey,this.PUserInfo.PBenutzerID,this.PMandHerk,this.PNurCode,this.PUserInfo.PBenutzerID);
			// Zero or negative affected rows marks the entity as failed in the cache and throws.
			// The flags stay unchanged, so the entity is still new and dirty.
			if (rowCount <= 0)
			{
				ALFremdFeldBez.GetIGCache().EntityError(this);
				LoggerIG.EndPerformance(typeof(ALFremdFeldBezBase),"Insert ");
				throw new System.Exception(Ch.QuaroRa.ResourceManagerIG.GetString("IC_CouldNotInsert"));
			}
			// The timestamp refresh runs before the cache and event notifications, so they see the
			// stored dates, users and rowid.
			this.RefreshTimeStamp(pHandler);
			ALFremdFeldBez.GetIGCache().EntityInserted(this);
			this.PIsNew = false;
			this.PIsDirty = false;
			this.FillJournalKeyInterface(Ch.Norrolix.Services.ProcessTyp.INSERT);
			IGDBEvents.EntityInserted(pHandler,this);
			LoggerIG.EndPerformance(typeof(ALFremdFeldBezBase),"Insert ");
			return rowCount;
		}

		private int SaveChanges(Ch.Norrolix.DBLayer.DataBaseHandler pHandler)
		{
			LoggerIG.StartPerformance(typeof(ALFremdFeldBezBase),"SaveChanges ");
			// The key, the editable columns and the current rowid are sent. Zero affected rows is
			// treated as failure below.
			System.Int32 rowCount = ALStoredProcCallBase.ALe0071Update(pHandler,this.PFremdFeldBezNrKey,this.PFremdSchluessel,this.PObjTypNr,this.PFeldDb,this.PModulKey,this.PMandantKey,this.PUserInfo.PBenutzerID,this.PMandHerk,this.PNurCode,this.PRowid);
			if (rowCount <= 0)
			{
				ALFremdFeldBez.GetIGCache().EntityError(this);
				LoggerIG.EndPerformance(typeof(ALFremdFeldBezBase),"Update ");
				throw new System.Exception(Ch.QuaroRa.ResourceManagerIG.GetString("IC_CouldNotUpdate"));
			}
			// Loads the new rowid into the entity after a successful update. Without it, the next
			// SaveChanges or HasNewerVersion would use the old rowid.
			this.RefreshTimeStamp(pHandler);
			ALFremdFeldBez.GetIGCache().EntityUpdated(this);
			this.PIsDirty = false;
			this.FillJournalKeyInterface(Ch.Norrolix.Services.ProcessTyp.UPDATE);
			IGDBEvents.EntityChanged(pHandler,this);
			LoggerIG.EndPerformance(typeof(ALFremdFeldBezBase),"SaveChanges ");
			return rowCount;
		}

		private int Delete(Ch.Norrolix.DBLayer.DataBaseHandler pHandler)
		{
			LoggerIG.StartPerformance(typeof(ALFremdFeldBezBase),"Delete ");
			// Only the three key columns and the rowid are passed to the delete procedure.
			System.Int32 rowCount = ALStoredProcCallBase.ALe0071Delete(pHandler,this.PFremdFeldBezNrKey,this.PModulKey,this.PMandantKey,this.PRowid);
			if (rowCount <= 0)
			{
				ALFremdFeldBez.GetIGCache().EntityError(this);
				LoggerIG.EndPerformance(typeof(ALFremdFeldBezBase),"Delete ");
				throw new System.Exception(Ch.QuaroRa.ResourceManagerIG.GetString("IC_CouldNotDelete"));
			}
			ALFremdFeldBez.GetIGCache().EntityDeleted(this);
			// After deletion the entity is marked new again but save-protected with reason
			// Deleted. CheckBeforeSave then decides whether a later Save may insert it again.
			this.PIsNew = true;
			this.PIsDirty = false;
			this.PIsToDelete = false;
			this.SetSaveProtected(Entity.ProtectReason.Deleted);
			this.FillJournalKeyInterface(Ch.Norrolix.Services.ProcessTyp.DELETE);
			IGDBEvents.EntityDeleted(pHandler,this);
			LoggerIG.EndPerformance(typeof(ALFremdFeldBezBase),"Delete ");
			return rowCount;
		}

		private void RefreshTimeStamp(Ch.Norrolix.DBLayer.DataBaseHandler pHandler)
		{
			LoggerIG.StartPerformance(typeof(ALFremdFeldBezBase),"RefreshTimeStamp ");
			try
			{
			// The temporary table gets its schema from FillSchemaForALe0071RefTime, and the
			// procedure fills it using the entity's three key values.
			System.Data.DataSet dataSet = new System.Data.DataSet();
			dataSet.Tables.Add("RefreshTimeStampFremdFeldBez");
			ALDataSetHelper.FillSchemaForALe0071RefTime(dataSet.Tables[0],"");
			dataSet = ALStoredProcCallBase.ALe0071RefTime(pHandler,dataSet.Tables[0],this.PFremdFeldBezNrKey,this.PModulKey,this.PMandantKey);
			// Writes through the base indexer instead of the property setters, because
			// PMutdatetime and PErfDatum have no setters. Column positions 0 to 4 of the result
			// map to ordinals 6, 7, 10, 11 and 12. The code reads Rows[0] without a check, so an
			// empty result throws, and finally still ends the performance log.
			base[6] = dataSet.Tables[0].Rows[0][0];
			base[7] = dataSet.Tables[0].Rows[0][1];
			base[10] = dataSet.Tables[0].Rows[0][2];
			base[11] = dataSet.Tables[0].Rows[0][3];
			base[12] = dataSet.Tables[0].Rows[0][4];
			}
			finally
			{
				LoggerIG.EndPerformance(typeof(ALFremdFeldBezBase),"RefreshTimeStamp ");
			}
		}

		/// <summary>
		/// CloneEntityBase copies into a new ALFremdFeldBez. pIncludeVirtual is passed through
		/// unchanged.
		/// </summary>
		public ALFremdFeldBez CloneEntity(bool pIncludeVirtual)
		{
			ALFremdFeldBez entity = new ALFremdFeldBez();
			this.CloneEntityBase(entity,pIncludeVirtual);
			return entity;
		}

		public static IGCache GetIGCache()
		{
			// Looks in three places in turn: the cache attached to the table info, then the global
			// cache collection for the entity type, then a newly created cache. Each later step
			// runs only when the previous one found nothing.
			IGCache cache = GetTableInfo().PIGCache;
			if (cache == null)
			{
				cache = IGCacheCollection.PInstance.GetCache(typeof(ALFremdFeldBez));
				if (cache == null)
				{
					cache = IGCacheCollection.PInstance.CreateCache(typeof(ALFremdFeldBez),typeof(ALFremdFeldBezSet), DBLayer.IGCache.IGCacheTyp.Unlimited, 500, false);
				}
			}
			return cache;
		}

		public override string GetIGCacheKey()
		{
			// Must produce the same string as the key built in GetById, or cached entities would
			// not be found by id.
			return Ch.Norrolix.DBLayer.Entity.GetString(PFremdFeldBezNrKey) + "_" + Ch.Norrolix.DBLayer.Entity.GetString(PModulKey) + "_" + Ch.Norrolix.DBLayer.Entity.GetString(PMandantKey);
		}

		public static TableInfo GetTableInfo()
		{
			// After the first successful call, every caller shares the same TableInfo instance.
			if (sTableInfo != null)
			{
				return sTableInfo;
			}
			TableInfo tableInfo = new TableInfo(CTableName, typeof(ALFremdFeldBez), typeof(ALFremdFeldBezSet), "AL_", true, false, false);
			ColumnInfoCollection columnInfos = new ColumnInfoCollection();

			// The first boolean after the property column name is true only for FREMD_FELD_BEZ_NR,
			// MODUL and MANDANT. These are the same three columns used by GetWhereClause, GetPKs
			// and the cache key.
			columnInfos.Add(new ColumnInfo(0, "FREMD_FELD_BEZ_NR", CPFremdFeldBezNrKey, typeof(System.Int32), typeof(System.Int32), SqlDbType.Int, -1, -1, "", 10, "PColCFremdFeldBezNr", "PColPFremdFeldBezNrKey", true, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, tableInfo));
			columnInfos.Add(new ColumnInfo(1, "FREMD_SCHLUESSEL", CPFremdSchluessel, typeof(System.String), typeof(System.String), SqlDbType.VarChar, CPFremdSchluesselMaxLength, -1, "", CPFremdSchluesselMaxLength, "PColCFremdSchluessel", "PColPFremdSchluessel", false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, tableInfo));
			columnInfos.Add(new ColumnInfo(2, "OBJ_TYP_NR", CPObjTypNr, typeof(System.Int32), typeof(System.Int32), SqlDbType.Int, -1, -1, "", 10, "PColCObjTypNr", "PColPObjTypNr", false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, tableInfo));
			columnInfos.Add(new ColumnInfo(3, "FELD_DB", CPFeldDb, typeof(System.String), typeof(System.String), SqlDbType.VarChar, CPFeldDbMaxLength, -1, "", CPFeldDbMaxLength, "PColCFeldDb", "PColPFeldDb", false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, tableInfo));
			columnInfos.Add(new ColumnInfo(4, "MODUL", CPModulKey, typeof(System.Int32), typeof(System.Int32), SqlDbType.Int, -1, -1, "", 10, "PColCModul", "PColPModulKey", true, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, tableInfo));
			columnInfos.Add(new ColumnInfo(5, "MANDANT", CPMandantKey, typeof(System.Int32), typeof(System.Int32), SqlDbType.Int, -1, -1, "", 10, "PColCMandant", "PColPMandantKey", true, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, tableInfo));
			columnInfos.Add(new ColumnInfo(6, "MUTDATETIME", CPMutdatetime, typeof(System.Object), typeof(System.DateTime), SqlDbType.DateTime, -1, -1, "", -1, "PColCMutdatetime", "PColPMutdatetime", false, false, false, false, false, false, true, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, tableInfo));
			// The derived display column reuses ordinal 6 of MUTDATETIME, so it describes a view
			// of the same stored value and adds no separate storage.
			columnInfos.Add(new ColumnInfo(6, "MutdatetimeFormattedStringDate", CPMutdatetimeFormattedStringDate, typeof(string), typeof(System.DateTime), SqlDbType.DateTime, -1, -1, "", -1, "PColCMutdatetimeFormattedStringDate", "PColPMutdatetimeFormattedStringDate", false, false, false, false, false, false, true, false, false, false, false, false, true, false, false, false, false, true, false, false, false, false, false, tableInfo));
			columnInfos.Add(new ColumnInfo(7, "MUT_USER", CPMutUser, typeof(System.Int32), typeof(System.Int32), SqlDbType.Int, -1, -1, "", 10, "PColCMutUser", "PColPMutUser", false, false, false, false, true, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, tableInfo));
			// Reuses ordinal 7 of MUT_USER, so the name shown depends on the stored user id.
			columnInfos.Add(new ColumnInfo(7, "MutUserNameVorname", CPMutUserNameVorname, typeof(string), typeof(Int32), SqlDbType.Int, -1, -1, "", -1, "PColCMutUserNameVorname", "PColPMutUserNameVorname", false, false, false, false, true, false, false, false, false, false, false, true, false, false, false, false, false, true, false, false, false, false, false, tableInfo));
			columnInfos.Add(new ColumnInfo(8, "MAND_HERK", CPMandHerk, typeof(System.Int32), typeof(System.Int32), SqlDbType.Int, -1, -1, "", 10, "PColCMandHerk", "PColPMandHerk", false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, tableInfo));
			columnInfos.Add(new ColumnInfo(9, "NUR_CODE", CPNurCode, typeof(System.Int16), typeof(System.Int16), SqlDbType.SmallInt, -1, -1, "", 5, "PColCNurCode", "PColPNurCode", false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, tableInfo));
			columnInfos.Add(new ColumnInfo(10, "ERF_DATUM", CPErfDatum, typeof(System.Object), typeof(System.DateTime), SqlDbType.DateTime, -1, -1, "", -1, "PColCErfDatum", "PColPErfDatum", false, false, false, false, false, true, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, tableInfo));
			columnInfos.Add(new ColumnInfo(10, "ErfDatumFormattedStringDate", CPErfDatumFormattedStringDate, typeof(string), typeof(System.DateTime), SqlDbType.DateTime, -1, -1, "", -1, "PColCErfDatumFormattedStringDate", "PColPErfDatumFormattedStringDate", false, false, false, false, false, true, false, false, false, false, false, false, true, false, false, false, false, true, false, false, false, false, false, tableInfo));
			columnInfos.Add(new ColumnInfo(11, "ERF_USER", CPErfUser, typeof(System.Int32), typeof(System.Int32), SqlDbType.Int, -1, -1, "", 10, "PColCErfUser", "PColPErfUser", false, false, false, true, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, tableInfo));
			columnInfos.Add(new ColumnInfo(11, "ErfUserNameVorname", CPErfUserNameVorname, typeof(string), typeof(Int32), SqlDbType.Int, -1, -1, "", -1, "PColCErfUserNameVorname", "PColPErfUserNameVorname", false, false, false, true, false, false, false, false, false, false, false, true, false, false, false, false, false, true, false, false, false, false, false, tableInfo));
			// The rowid is declared as SqlDbType.Timestamp, the row version that RefreshTimeStamp
			// reads back and HasNewerVersion compares.
			columnInfos.Add(new ColumnInfo(12, "rowid", CPRowid, typeof(System.Byte[]), typeof(System.Byte[]), SqlDbType.Timestamp, -1, -1, "", -1, "PColCRowid", "PColPRowid", false, true, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, tableInfo));
			// The foreign key collection is created empty and attached as it is.
			FKInfoCollection FKInfos = new FKInfoCollection();

			tableInfo.PColumnInfos = columnInfos;
			tableInfo.PFKInfos = FKInfos;
			tableInfo.PDataBaseHandlerType = typeof(ALDataBaseHandler);
			sTableInfo = tableInfo;
			return sTableInfo;
		}

		public static ColumnInfo GetColumnInfoForProperty(string pPropertyName)
		{
			try
			{
				// Any exception from the lookup, including one raised while building the table
				// info, is turned into null.
				return GetTableInfo().PColumnInfos.FindProperty(pPropertyName);
			}
			catch
			{
				return null;
			}
		}

		public static ColumnInfo GetColumnInfoForColumn(string pColumnName)
		{
			try
			{
				// Searches by database column name where GetColumnInfoForProperty searches by
				// property name. Both swallow all exceptions and return null.
				return GetTableInfo().PColumnInfos.Find(pColumnName);
			}
			catch
			{
				return null;
			}
		}

		/// <summary>
		/// Schema-Daten sind optional! 
		/// Es wird nur angelegt, wenn sie fehlen
		/// </summary>
		public static System.Data.DataTable FillSchema(System.Data.DataSet pDataSet,string pPrefix)
		{
			System.Data.DataTable dataTable = null;
			// The prefix is used only when the table is created here. An existing table is
			// returned unchanged, whatever its schema.
			if (!pDataSet.Tables.Contains(CTableName))
			{
				dataTable = pDataSet.Tables.Add(CTableName);
				ALDataSetHelper.FillSchemaForTableFremdFeldBez(dataTable,pPrefix);
			}
			else
			{
				dataTable = pDataSet.Tables[CTableName];
			}
			return dataTable;
		}

		#endregion //Methods
	}
}
