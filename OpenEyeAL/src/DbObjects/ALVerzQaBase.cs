/*
 * Maps rows of the VERZ_QA table to an entity that keeps ten column values by index in the base
 * Entity. Typed properties read these values and, when a column is unset, store a default drawn
 * from the logged-in user or a fixed number. Reads go through one per-type IGCache. GetAll caches
 * the full set, and GetById caches single rows under a number_modul_mandant key, first loading
 * everything when the cache asks for that. Save sends the object to Insert, SaveChanges or Delete
 * according to its flags, and each of these checks the stored procedure's affected-row count,
 * updates the cache and raises journal and event hooks. GetTableInfo builds the column metadata
 * once and keeps it in a static field.
 */
using System;
using System.Collections;
using System.Data;
using System.Runtime.Serialization;
using System.Globalization;
using System.Security.Permissions;
using Ch.Norrolix.DBLayer;
using Ch.QuaroRa;
using Ch.Norrolix.Services;

namespace Ch.Norrolix.OpenEyeAL.DbObjects
{
	/// <summary>
	/// Base for ALVerzQa: PEntityType, the cache, the loaders and CloneEntity all use the derived
	/// type, so ALVerzQa objects are what callers get back.
	/// </summary>
	public class ALVerzQaBase : Entity, IConcurrentEntity, IEntity
	{

		#region typische Konstanten 

		public const string txtMarkenPrefix	   	   	 = @"";

		#endregion

		#region generelle Konstanten 

		/// <summary>
		/// Used as the DataSet table name, in the UpdateField statement, as the ALNummerator key
		/// and in TableInfo.
		/// </summary>
		public const string	CTableName				 = "VERZ_QA";

		/// <summary>
		/// Property-name constants that GetTableInfo passes into ColumnInfo, so a renamed property
		/// needs its constant changed to match.
		/// </summary>
		public const string	CPRowIndex			 = "PRowIndex";
		public const string	CPRowid				 = "PRowid";
		public const string	CPVerzQaNrKey				 = "PVerzQaNrKey";
		public const string	CPTabVerzNr				 = "PTabVerzNr";
		public const string	CPModulKey				 = "PModulKey";
		public const string	CPMandantKey				 = "PMandantKey";
		public const string	CPMutdatetime				 = "PMutdatetime";
		public const string	CPMutdatetimeFormattedStringDate				 = "PMutdatetimeFormattedStringDate";
		public const string	CPMutUser				 = "PMutUser";
		public const string	CPMutUserNameVorname				 = "PMutUserNameVorname";
		public const string	CPMandHerk				 = "PMandHerk";
		public const string	CPErfDatum				 = "PErfDatum";
		public const string	CPErfDatumFormattedStringDate				 = "PErfDatumFormattedStringDate";
		public const string	CPErfUser				 = "PErfUser";
		public const string	CPErfUserNameVorname				 = "PErfUserNameVorname";

		/// <summary>
		/// Stored columns use indices 0 to 9. The formatted-date and user-name entries in
		/// GetTableInfo reuse indices 5, 6, 8 and 9 rather than adding slots.
		/// </summary>
		public const int CColumnCount			 = 10;
		private static TableInfo sTableInfo = null;

		#endregion

		#region generelle Methoden

		
		protected ALVerzQaBase()
		{
			// Passes the column count to the base storage so that indices 0 to 9 used by the
			// column properties line up with it.
			ObjectData = CColumnCount;
		}

		/// <summary>
		/// Deserialization constructor; all state is restored by Entity, just as GetObjectData only
		/// defers to the base.
		/// </summary>
		protected ALVerzQaBase(SerializationInfo pInfo, StreamingContext pContext) : base(pInfo, pContext)
		{}

		#endregion

		#region generelle Properties

		public static System.Type PEntityType
		{
			get
			{
				return typeof(ALVerzQa);
			}
		}
	
		/// <summary>
		/// Delegates to the static GetIGCache, so instance code and static loaders share one cache.
		/// </summary>
		public override IGCache PIGCache
		{
			get 
			{
				return GetIGCache();				
			}
		}

		public override TableInfo PTableInfo
		{
			get 
			{
				return GetTableInfo();				
			}
		}

		public override string PTextmarkenPrefix 
		{
			get {return txtMarkenPrefix;}
		}

		private JournalKeyInterface journalKeyInterface = null;
		/// <summary>
		/// Created on first read, so the getter never returns null; assigning null only makes the
		/// next read create a fresh instance.
		/// </summary>
		public override Ch.Norrolix.Services.JournalKeyInterface PJournalKeyInterface 
		{
			get 
			{
				if(journalKeyInterface == null)
				{
					journalKeyInterface = new Ch.Norrolix.Services.JournalKeyInterface();
				}
				return journalKeyInterface;				
			}
			set
			{
				journalKeyInterface = value;
			}
		}

		private IGKeyBase igKeyBase = null;
		public override Ch.Norrolix.Services.IGKeyBase PIGKeyBase 
		{
			get {return igKeyBase;}
			set{igKeyBase = value;}
		}

		/// <summary>
		/// Static field behind an instance property, so setting the format on any one object
		/// changes PMutdatetimeFormattedStringDate for every instance.
		/// </summary>
		private static string pmutdatetimeDateFormat = "dd.MM.yyyy HH:mm:ss";
		public string PMutdatetimeDateFormat
		{
			set {pmutdatetimeDateFormat = value;}
			get {return pmutdatetimeDateFormat;} 
		}

		private static string perfdatumDateFormat = "dd.MM.yyyy HH:mm:ss";
		public string PErfDatumDateFormat
		{
			set {perfdatumDateFormat = value;}
			get {return perfdatumDateFormat;} 
		}
	

		#endregion	

		#region Columns

		/// <summary>
		/// Index 0 holds the row version passed to the update and delete procedures and compared by
		/// HasNewerVersion. When it is null, the getter stores an empty array, so a read alone
		/// changes the stored value.
		/// </summary>
		public byte[] PRowid 
		{
			get 
			{
				if(IsNull(0))
				{
					PRowid = new byte[0];
				}
				return (byte[]) this[0];
			}
			set 
			{
				SetValue(0, value, false); 
			}		
		}

		/// <summary>
		/// A null value is read as 0 and written back. Insert replaces this number from
		/// ALNummerator unless disableNumerator is set.
		/// </summary>
		public int PVerzQaNrKey 
		{
			get 
			{
				if(IsNull(1))
				{
					PVerzQaNrKey = 0;
				}
				return (int) this[1];
			}
			set 
			{
				SetValue(1, value); 
			}		
		}

		public int PTabVerzNr 
		{
			get 
			{
				if(IsNull(2))
				{
					PTabVerzNr = 0;
				}
				return (int) this[2];
			}
			set 
			{
				SetValue(2, value); 
			}		
		}

		/// <summary>
		/// Tested with IsFilled rather than IsNull, and defaults to the logged-in user's module on
		/// first read. Together with PVerzQaNrKey and PMandantKey it forms the key used by
		/// GetIGCacheKey, GetWhereClause, UpdateField and the procedures.
		/// </summary>
		public int PModulKey 
		{
			get 
			{
				if(!IsFilled(3))
				{
					PModulKey = LoginUser.PUserInfo.PModul;
				}
				return (int) this[3];
			}
			set 
			{
				SetValue(3, value); 
			}		
		}

		public int PMandantKey 
		{
			get 
			{
				if(!IsFilled(4))
				{
					PMandantKey = LoginUser.PUserInfo.PMandant;
				}
				return (int) this[4];
			}
			set 
			{
				SetValue(4, value); 
			}		
		}

		/// <summary>
		/// Read-only, and empty values come back as DBNull.Value, not null, so callers test with
		/// IsNull as the formatted property does. Only RefreshTimeStamp fills index 5.
		/// </summary>
		public Object PMutdatetime 
		{
			get 
			{
				if(IsNullDate(5))
				{
					return DBNull.Value;
				}
				return (System.DateTime) this[5];
			}
		}

		/// <summary>
		/// Returns "" for an empty date. Otherwise it uses the shared static format with the
		/// invariant culture, so the text does not depend on the thread culture.
		/// </summary>
		public String PMutdatetimeFormattedStringDate 
		{
			get 
			{
				if(IsNull(PMutdatetime))
					return "";
				return	((System.DateTime)PMutdatetime).ToString(PMutdatetimeDateFormat, DateTimeFormatInfo.InvariantInfo);
			}
		}

		/// <summary>
		/// Defaults to -1 when unfilled. RefreshTimeStamp overwrites index 6 with the database
		/// value after each insert or update.
		/// </summary>
		public int PMutUser 
		{
			get 
			{
				if(!IsFilled(6))
				{
					PMutUser = -1;
				}
				return (int) this[6];
			}
			set 
			{
				SetValue(6, value, false); 
			}		
		}

		/// <summary>
		/// Looks the user up on every read. When the lookup returns null, for instance for the -1
		/// default, the result is "".
		/// </summary>
		public string PMutUserNameVorname 
		{
			get 
			{
				UserInfo user = ISServices.GetUserInfoTryMiaPartner(PMutUser);
				if(user != null)
					return user.PBenutzerNameVorname;
				return "";
			}
		}

		/// <summary>
		/// Defaults to the logged-in mandant like PMandantKey, but it is a separate column that the
		/// create and update procedures receive.
		/// </summary>
		public int PMandHerk 
		{
			get 
			{
				if(!IsFilled(7))
				{
					PMandHerk = LoginUser.PUserInfo.PMandant;
				}
				return (int) this[7];
			}
			set 
			{
				SetValue(7, value); 
			}		
		}

		public Object PErfDatum 
		{
			get 
			{
				if(IsNullDate(8))
				{
					return DBNull.Value;
				}
				return (System.DateTime) this[8];
			}
		}

		public String PErfDatumFormattedStringDate 
		{
			get 
			{
				if(IsNull(PErfDatum))
					return "";
				return	((System.DateTime)PErfDatum).ToString(PErfDatumDateFormat, DateTimeFormatInfo.InvariantInfo);
			}
		}

		public int PErfUser 
		{
			get 
			{
				if(!IsFilled(9))
				{
					PErfUser = -1;
				}
				return (int) this[9];
			}
			set 
			{
				SetValue(9, value, false); 
			}		
		}

		public string PErfUserNameVorname 
		{
			get 
			{
				UserInfo user = ISServices.GetUserInfoTryMiaPartner(PErfUser);
				if(user != null)
					return user.PBenutzerNameVorname;
				return "";
			}
		}


		#endregion


		/// <summary>
		/// Columns are serialized by Entity. The LinkDemand requires callers to hold the
		/// serialization-formatter permission.
		/// </summary>
		[SecurityPermission(SecurityAction.LinkDemand, Flags=SecurityPermissionFlag.SerializationFormatter)]
		public override void GetObjectData(SerializationInfo pInfo, StreamingContext pContext)
		{
			base.GetObjectData(pInfo, pContext);
		}


		/// <summary>
		/// Empties the shared cache, so the next GetAll or GetById reads from the database again.
		/// </summary>
		public static void ClearCache()
		{
			GetIGCache().Clear(false);
		}

		#region GetAll

		/// <summary>
		/// Serves the set cached under the fixed key "GetAll". On a miss it builds an empty typed
		/// set with schema and fills it through the stored procedure.
		/// </summary>
		public static ALVerzQaSet GetAll(DataBaseHandler pHandler, params string[] pSelectColumns)
		{
			LoggerIG.StartPerformance(typeof(ALVerzQaBase), "GetAll ");
			string cacheKey = "GetAll";
			ALVerzQaSet aEntitySet = (ALVerzQaSet) GetIGCache().GetSet(cacheKey);
			if(aEntitySet == null)
			{
				LoggerIG.Perform(typeof(ALVerzQaBase), "(uncached) GetAll ", LoggerIG.Priority.NORMAL);

				aEntitySet = new ALVerzQaSet();
				aEntitySet.Tables.Add(CTableName);

				ALDataSetHelper.FillSchemaForTableVerzQa(aEntitySet.PTable, "");
				// The returned DataSet replaces aEntitySet, and the cast needs it to be an
				// ALVerzQaSet.
				aEntitySet = (ALVerzQaSet) ALStoredProcCallBase.ALe0055GetAll(pHandler, aEntitySet.PTable, pSelectColumns);

				// Only loads of all columns are cached, so a partial load made with select columns
				// is never handed to a later plain GetAll. The value AddSet returns is the one
				// used from here on.
				if(! StoredProcCallBase.HasSelectColumns(pSelectColumns))
					aEntitySet = (ALVerzQaSet) GetIGCache().AddSet(cacheKey, aEntitySet);
			}
			else
			{
				LoggerIG.Perform(typeof(ALVerzQaBase), "(cached) get GetAll ", LoggerIG.Priority.NORMAL);
			}
			LoggerIG.EndPerformance(typeof(ALVerzQaBase), "GetAll aSet.PCount: {0}", aEntitySet.PCount);
			return aEntitySet;   
		}

		#endregion

		#region GetById

		/// <summary>
		/// Fills in the logged-in user's module and mandant for the key.
		/// </summary>
		public static ALVerzQa GetById(DataBaseHandler pHandler, int pVerzQaNr, params string[] pSelectColumns)
		{
			return ALVerzQaBase.GetById(pHandler, pVerzQaNr, LoginUser.PUserInfo.PModul, LoginUser.PUserInfo.PMandant, pSelectColumns);
		}
 
		/// <summary>
		/// Looks up one row by its three-part key, caching both found and missing rows.
		/// </summary>
		public static ALVerzQa GetById(DataBaseHandler pHandler, 
	    	int pVerzQaNr, 
	    	int pModul, 
	    	int pMandant, 
		params string[] pSelectColumns)
		{
			LoggerIG.StartPerformance(typeof(ALVerzQaBase), "GetById ");
			// When the cache is set to load on GetById and has not yet loaded everything, GetAll
			// runs first so the lookup below can hit the cache.
			if (GetIGCache().PLoadOnGetById && !GetIGCache().PAllDone)
			{
				GetAll(pHandler);
			}
			String key;
				// Number, module and mandant joined by "_" in the same order as GetIGCacheKey, so
				// entities cached by either path share keys.
				key = (Entity.GetString(pVerzQaNr)+"_"+Entity.GetString(pModul)+"_"+Entity.GetString(pMandant));

			ALVerzQa aEntity = (ALVerzQa) GetIGCache().GetEntity(key);
			// A null entity whose key is present counts as a hit, so repeated lookups of a missing
			// row do not query again.
			if (aEntity == null && ! GetIGCache().ContainsEntityKey(key))
			{
				// When PAllDone is set the full table is already cached, so a missing key means no
				// such row. No query runs, and the null is recorded under the key.
				if(! GetIGCache().PAllDone)
				{
					LoggerIG.Perform(typeof(ALVerzQaBase), "(uncached) GetById pVerzQaNr: {0},pModul: {1},pMandant: {2}", 
						pVerzQaNr, 
			pModul, 
			pMandant); 

					ALVerzQaSet aEntitySet = new ALVerzQaSet();
					aEntitySet.Tables.Add(CTableName);
	 				ALDataSetHelper.FillSchemaForTableVerzQa(aEntitySet.PTable, "");
					// The caller's select columns are passed through; when they are given, the
					// result is returned but not cached.
					aEntitySet = (ALVerzQaSet) ALStoredProcCallBase.ALe0055GetById(pHandler, 
aEntitySet.PTable, 
pVerzQaNr, 
			pModul, 
			pMandant, 
pSelectColumns);
					aEntity = aEntitySet.GetEntity(0);
				}					
				//falls im Cache als nicht vorhanden gekennzeichnet = null
				if(! Ch.Norrolix.DBLayer.StoredProcCallBase.HasSelectColumns(pSelectColumns))
					aEntity = (ALVerzQa) GetIGCache().AddEntity(key, aEntity);
			}
			else
			{
				LoggerIG.Perform(typeof(ALVerzQaBase), "(cached) GetById: pVerzQaNr: {0},pModul: {1},pMandant: {2}", pVerzQaNr, 
	pModul, 
	pMandant);
			}
			LoggerIG.EndPerformance(typeof(ALVerzQaBase), "GetById ");
			return aEntity;
		}

		#endregion

		#region public methods

		/// <summary>
		/// Reads the current rowid for this key with a direct SQL query and compares its bytes with
		/// the held PRowid. If no row is found, an empty array is compared instead.
		/// </summary>
		public override bool HasNewerVersion(DataBaseHandler pHandler)
		{
			byte[] rowid = new byte[0];
			byte[] compareRowid = new byte[0];
			compareRowid = PRowid;    

			string sqlCommand = "Select rowid From VERZ_QA where VERZ_QA_NR=" + PVerzQaNrKey + " and MODUL=" + PModulKey + " and MANDANT=" + PMandantKey;
			DataTable table=new DataTable();
			DataHelper.AddNewColumn(table, "rowid", typeof(byte[]));
			ALCommandExecutorBase.FillDataTableForSqlCommand(pHandler, 
				sqlCommand, 
				table);
			if(table.Rows.Count>0)
				rowid = (byte[])table.Rows[0][0];
			if(!IGCompare.AssertEqual(compareRowid, rowid))
				return true;
			return false;
		}

		/// <summary>
		/// Writes ERF_DATUM in the database only; the in-memory index 8 stays as it was until the
		/// next RefreshTimeStamp.
		/// </summary>
		public override void SetCDate(DataBaseHandler pHandler, DateTime pValue)
		{
			this.UpdateField(pHandler, "ERF_DATUM", pValue);
		}

		/// <summary>
		/// Same as SetCDate for MUTDATETIME, index 5.
		/// </summary>
		public override void SetMDate(DataBaseHandler pHandler, DateTime pValue)
		{
			this.UpdateField(pHandler, "MUTDATETIME", pValue);
		}
    
		/// <summary>
		/// With a null handler this method opens its own ALDataBaseHandler transaction and commits
		/// it after the statement; with a caller's handler, transaction control stays with the
		/// caller. pFieldName becomes both the SET column and the parameter name, so it must be a
		/// real column name.
		/// </summary>
		public override void UpdateField(DataBaseHandler pHandler, string pFieldName, object pValue)
		{
			DataBaseHandler db = pHandler;
    
			if (db == null) 
			{
				db = new ALDataBaseHandler();
				db.BeginTransaction();
			}
            
			// For "ERF_DATUM" this yields "Update <dbo>VERZ_QA SET ERF_DATUM=@ERF_DATUM WHERE
			// VERZ_QA_NR=@VERZ_QA_NR AND MODUL=@MODUL AND MANDANT=@MANDANT", with the owner prefix
			// from GetDBO.
			string sqlStatement =  string.Format("Update {0}{1} SET {2}=@{2} WHERE {3}", 
				DataBaseFactory.GetDBO(db),
				CTableName, pFieldName, 
				"VERZ_QA_NR=@VERZ_QA_NR AND MODUL=@MODUL AND MANDANT=@MANDANT");

			IDbCommand command = DataBaseFactory.CreateTextCommand(db, sqlStatement);

				DataBaseFactory.AddParameter(command, db, "VERZ_QA_NR", PVerzQaNrKey, false);
				DataBaseFactory.AddParameter(command, db, "MODUL", PModulKey, false);
				DataBaseFactory.AddParameter(command, db, "MANDANT", PMandantKey, false);
				DataBaseFactory.AddParameter(command, db, pFieldName, pValue, false);
    
			ALCommandExecutorBase.ExecuteSqlCommand(db, command);
			
			if (pHandler == null) 
			{
				db.Commit();
			}
        
		}

		/// <summary>
		/// Starts with a space so it can be appended directly after a table name.
		/// </summary>
		public override string GetWhereClause()
		{   
			return " where VERZ_QA_NR=" + this.PVerzQaNrKey 
			 + " and MODUL=" + this.PModulKey 
			 + " and MANDANT=" + this.PMandantKey ;
		}

		/// <summary>
		/// Order here is number, mandant, module, which differs from the cache key order of number,
		/// module, mandant. Positional callers must follow this order.
		/// </summary>
		public System.Object[] GetPKs()
		{
			System.Collections.ArrayList aPKs = new ArrayList();

		aPKs.Add(PVerzQaNrKey);
		aPKs.Add(PMandantKey);
		aPKs.Add(PModulKey);

			return (System.Object[]) aPKs.ToArray(typeof(System.Object));
		}

		/// <summary>
		/// Returns affected rows. A failed CheckBeforeSave returns 0 first, the delete flag wins
		/// over the new flag, and a clean existing object returns 0.
		/// </summary>
		public int Save(DataBaseHandler pHandler)
		{
	 		if (!CheckBeforeSave()) //anywayDirty dirty wert in business object			
				return 0;

			if (PIsToDelete)
				return Delete(pHandler);

			if (PIsNew) 
				return Insert(pHandler);
        
			//just for debugging
			object[] objects = new object[]{PRowid, 
						   	PVerzQaNrKey, 
						   	PTabVerzNr, 
						   	PModulKey, 
						   	PMandantKey, 
						   	PMutdatetime, 
						   	PMutUser, 
						   	PMandHerk, 
						   	PErfDatum, 
						   	PErfUser};
        
			if (PIsDirty) 
			{
				return SaveChanges(pHandler);
			}
			else
			{
				Ch.QuaroRa.LoggerIG.Debug(typeof(ALVerzQaBase), "Save ignored object is not dirty ", Ch.QuaroRa.LoggerIG.Priority.LOW);	
				return 0;
			}
		}

		#endregion

		#region private methods insert/update/delete

		/// <summary>
		/// Unless disableNumerator is set, the key number is drawn from ALNummerator for this
		/// table; otherwise the caller's PVerzQaNrKey is used. The current user's id is passed for
		/// both user arguments of the create procedure.
		/// </summary>
		private int Insert(DataBaseHandler pHandler)
		{
			LoggerIG.StartPerformance(typeof(ALVerzQaBase), "Insert ");
 
			if (!disableNumerator) 
				this.PVerzQaNrKey = ALNummerator.GetNextNr(pHandler,  CTableName);
			
			int numberOfAffectedRows = ALStoredProcCallBase.ALe0055Create(pHandler, 
				this.PVerzQaNrKey, 
				this.PTabVerzNr, 
				this.PModulKey, 
				this.PMandantKey, 
				this.PUserInfo.PBenutzerID, 
				this.PMandHerk, 
				this.PUserInfo.PBenutzerID);

			// On zero or fewer rows the cache records the error and an exception is thrown. PIsNew
			// stays true, so the object is still treated as unsaved.
			if (numberOfAffectedRows <= 0)
			{
				GetIGCache().EntityError(this);		
				LoggerIG.EndPerformance(typeof(ALVerzQaBase), "Insert ");
				throw new Exception(ResourceManagerIG.GetString("IC_CouldNotInsert"));
			}
			// Loads the rowid and audit columns the database set before the cache is told, so the
			// cached entity carries them.
			RefreshTimeStamp(pHandler);
			GetIGCache().EntityInserted(this);
			
			// Flags are cleared only after the cache update; the journal for an insert uses
			// ProcessTyp.EDIT.
			PIsNew = false;
			PIsDirty = false;	
	FillJournalKeyInterface(ProcessTyp.EDIT);
IGDBEvents.EntityInserted(pHandler, this);

			LoggerIG.EndPerformance(typeof(ALVerzQaBase), "Insert ");
			return numberOfAffectedRows;        
		}

		/// <summary>
		/// Sends PRowid together with the key and the editable columns. On success it reloads the
		/// timestamps, updates the cache and clears PIsDirty.
		/// </summary>
		private int SaveChanges(DataBaseHandler pHandler)
		{
			LoggerIG.StartPerformance(typeof(ALVerzQaBase), "SaveChanges ");

			int numberOfAffectedRows = ALStoredProcCallBase.ALe0055Update(pHandler, 
				this.PRowid, 
				this.PVerzQaNrKey, 
				this.PTabVerzNr, 
				this.PModulKey, 
				this.PMandantKey, 
				this.PUserInfo.PBenutzerID, 
				this.PMandHerk);
			// On failure PIsDirty stays true, so the pending changes remain on the object.
			if (numberOfAffectedRows <= 0)
			{
				GetIGCache().EntityError(this);		
				LoggerIG.EndPerformance(typeof(ALVerzQaBase), "Update ");
				throw new Exception(ResourceManagerIG.GetString("IC_CouldNotUpdate"));
			}


			RefreshTimeStamp(pHandler);
			GetIGCache().EntityUpdated(this);
			PIsDirty = false;	
			FillJournalKeyInterface(ProcessTyp.CHANGE);
			IGDBEvents.EntityChanged(pHandler, this);

			LoggerIG.EndPerformance(typeof(ALVerzQaBase), "SaveChanges ");
			return numberOfAffectedRows;        
		}

		/// <summary>
		/// No RefreshTimeStamp runs here because there is nothing left to read back.
		/// </summary>
		private int Delete(DataBaseHandler pHandler)
		{
			LoggerIG.StartPerformance(typeof(ALVerzQaBase), "Delete ");
			
			int numberOfAffectedRows = ALStoredProcCallBase.ALe0055Delete(pHandler, 
				this.PRowid, 
				this.PVerzQaNrKey, 
				this.PModulKey, 
				this.PMandantKey);

			if (numberOfAffectedRows <= 0)
			{
				GetIGCache().EntityError(this);		
				LoggerIG.EndPerformance(typeof(ALVerzQaBase), "Delete ");
				throw new Exception(ResourceManagerIG.GetString("IC_CouldNotDelete"));
			}
			
			GetIGCache().EntityDeleted(this);

			// Marks the object as no longer in the database and save-protects it with reason
			// DELETED before the journal and event hooks run.
			PIsNew = true;
			PIsDirty = false;
			PIsToDelete = false;
			SetSaveProtected(ProtectReason.DELETED);
			FillJournalKeyInterface(ProcessTyp.DELETE);

			IGDBEvents.EntityDeleted(pHandler, this);

			LoggerIG.EndPerformance(typeof(ALVerzQaBase), "Delete ");
			return numberOfAffectedRows;
		}

		/// <summary>
		/// Reads back, for this key, the five columns that the database sets and writes them by
		/// index, since PMutdatetime and PErfDatum have no setters. Rows[0] needs at least one
		/// returned row; the finally block still closes the performance log if it is missing.
		/// </summary>
		private void RefreshTimeStamp(DataBaseHandler pHandler)
		{
			LoggerIG.StartPerformance(typeof(ALVerzQaBase), "RefreshTimeStamp ");

			try
			{
				DataSet aRefTimeDataSet = new DataSet();
				aRefTimeDataSet.Tables.Add("RefreshTimeStampVerzQa");
				ALDataSetHelper.FillSchemaForALe0055RefTime(aRefTimeDataSet.Tables[0], "");	
				aRefTimeDataSet = ALStoredProcCallBase.ALe0055RefTime(pHandler, 
	 			aRefTimeDataSet.Tables[0], 
				this.PVerzQaNrKey, 
				this.PModulKey, 
				this.PMandantKey);

				// Result column order maps 0 to rowid, 1 to MUTDATETIME, 2 to MUT_USER, 3 to
				// ERF_DATUM and 4 to ERF_USER, and FillSchemaForALe0055RefTime must keep that
				// order.
				this[0] = aRefTimeDataSet.Tables[0].Rows[0][0];	
				this[5] = aRefTimeDataSet.Tables[0].Rows[0][1];	
				this[6] = aRefTimeDataSet.Tables[0].Rows[0][2];	
				this[8] = aRefTimeDataSet.Tables[0].Rows[0][3];	
				this[9] = aRefTimeDataSet.Tables[0].Rows[0][4];	
			}
			finally
			{
				LoggerIG.EndPerformance(typeof(ALVerzQaBase), "RefreshTimeStamp ");
			}
		}

		#endregion

		/// <summary>
		/// Copies values into a new ALVerzQa through CloneEntityBase; pIncludeVirtual is handed on
		/// unchanged.
		/// </summary>
		public ALVerzQa CloneEntity(bool pIncludeVirtual)
		{
			ALVerzQa ret = new ALVerzQa();
			this.CloneEntityBase(ret, pIncludeVirtual);
			return ret; 
		}

		#region needed/optional for framework

		/// <summary>
		/// Prefers the cache held by TableInfo. Otherwise it asks the global collection by entity
		/// type and creates a STATIC cache there if none exists. A cache created here is not stored
		/// back into TableInfo.
		/// </summary>
		public static IGCache GetIGCache()
		{
			IGCache ret = GetTableInfo().PIGCache;
			if(ret == null)
			{
				ret = IGCacheCollection.PInstance.GetCache(typeof(ALVerzQa));
				if(ret == null)
					ret = IGCacheCollection.PInstance.CreateCache(
								typeof(ALVerzQa), typeof(ALVerzQaSet),
								IGCache.IGCacheTyp.STATIC, 500, false);
			}
			return ret;
		}

		/// <summary>
		/// Must match the key built in GetById so that cached entities are found by their id.
		/// </summary>
		public override string GetIGCacheKey()
		{
			return (Entity.GetString(PVerzQaNrKey)+"_"+Entity.GetString(PModulKey)+"_"+Entity.GetString(PMandantKey));
		}

		/// <summary>
		/// Built on first call and then reused for every instance and static method.
		/// </summary>
		public static TableInfo GetTableInfo()
		{
			if(sTableInfo != null)
				return sTableInfo;

			TableInfo aInfo = new TableInfo(CTableName, typeof(ALVerzQa), typeof(ALVerzQaSet), "AL_", true, false, false);
		
			ColumnInfoCollection aColInfos = new ColumnInfoCollection();
						
					// Each entry gives index, database column, property-name constant, types and
					// SqlDbType. Stored columns pass CColumnCount, while the formatted and name
					// entries pass -1 and share the index of their source column.
					aColInfos.Add(new ColumnInfo(0, "rowid", CPRowid, typeof(byte[]), typeof(byte[]), SqlDbType.Timestamp,-1,-1,"", -1,"PColCRowid", "PColPRowid",false,true,false,false,false,false,false,false,false,false,false,false,false,false,false,false,false,false,false,false,false,false, false, aInfo)); 
					aColInfos.Add(new ColumnInfo(1, "VERZ_QA_NR", CPVerzQaNrKey, typeof(int), typeof(int), SqlDbType.Int,-1,-1,"", CColumnCount,"PColCVerzQaNr", "PColPVerzQaNrKey",true,false,false,false,false,false,false,false,false,false,false,false,false,false,false,false,false,false,false,false,false,false, false, aInfo)); 
					aColInfos.Add(new ColumnInfo(2, "TAB_VERZ_NR", CPTabVerzNr, typeof(int), typeof(int), SqlDbType.Int,-1,-1,"", CColumnCount,"PColCTabVerzNr", "PColPTabVerzNr",false,false,false,false,false,false,false,false,false,false,false,false,false,false,false,false,false,false,false,false,false,false, false, aInfo)); 
					aColInfos.Add(new ColumnInfo(3, "MODUL", CPModulKey, typeof(int), typeof(int), SqlDbType.Int,-1,-1,"", CColumnCount,"PColCModul", "PColPModulKey",true,false,false,false,false,false,false,false,false,false,false,false,false,false,false,false,false,false,false,false,false,false, false, aInfo)); 
					aColInfos.Add(new ColumnInfo(4, "MANDANT", CPMandantKey, typeof(int), typeof(int), SqlDbType.Int,-1,-1,"", CColumnCount,"PColCMandant", "PColPMandantKey",true,false,false,false,false,false,false,false,false,false,false,false,false,false,false,false,false,false,false,false,false,false, false, aInfo)); 
					aColInfos.Add(new ColumnInfo(5, "MUTDATETIME", CPMutdatetime, typeof(Object), typeof(System.DateTime), SqlDbType.DateTime,-1,-1,"", -1,"PColCMutdatetime", "PColPMutdatetime",false,false,false,false,false,false,true,false,false,false,false,false,false,false,false,false,false,false,false,false,false,false, false, aInfo)); 
		aColInfos.Add(new ColumnInfo(5, "MutdatetimeFormattedStringDate", CPMutdatetimeFormattedStringDate, typeof(String), typeof(System.DateTime), SqlDbType.DateTime,-1,-1,"", -1,"PColCMutdatetimeFormattedStringDate", "PColPMutdatetimeFormattedStringDate",false,false,false,false,false,false,true,false,false,false,false,false, true,false,false,false,false, true, false,false,false,false,false, aInfo)); 
					aColInfos.Add(new ColumnInfo(6, "MUT_USER", CPMutUser, typeof(int), typeof(int), SqlDbType.Int,-1,-1,"", CColumnCount,"PColCMutUser", "PColPMutUser",false,false,false,false,true,false,false,false,false,false,false,false,false,false,false,false,false,false,false,false,false,false, false, aInfo)); 
		aColInfos.Add(new ColumnInfo(6, "MutUserNameVorname", CPMutUserNameVorname, typeof(string), typeof(int), SqlDbType.Int,-1,-1,"", -1,"PColCMutUserNameVorname", "PColPMutUserNameVorname",false,false,false,false,true,false,false,false,false,false,false, true,false,false,false,false,false, true,false,false,false,false,false, aInfo)); 
					aColInfos.Add(new ColumnInfo(7, "MAND_HERK", CPMandHerk, typeof(int), typeof(int), SqlDbType.Int,-1,-1,"", CColumnCount,"PColCMandHerk", "PColPMandHerk",false,false,false,false,false,false,false,false,false,false,false,false,false,false,false,false,false,false,false,false,false,false, false, aInfo)); 
					aColInfos.Add(new ColumnInfo(8, "ERF_DATUM", CPErfDatum, typeof(Object), typeof(System.DateTime), SqlDbType.DateTime,-1,-1,"", -1,"PColCErfDatum", "PColPErfDatum",false,false,false,false,false,true,false,false,false,false,false,false,false,false,false,false,false,false,false,false,false,false, false, aInfo)); 
		aColInfos.Add(new ColumnInfo(8, "ErfDatumFormattedStringDate", CPErfDatumFormattedStringDate, typeof(String), typeof(System.DateTime), SqlDbType.DateTime,-1,-1,"", -1,"PColCErfDatumFormattedStringDate", "PColPErfDatumFormattedStringDate",false,false,false,false,false,true,false,false,false,false,false,false, true,false,false,false,false, true, false,false,false,false,false, aInfo)); 
					aColInfos.Add(new ColumnInfo(9, "ERF_USER", CPErfUser, typeof(int), typeof(int), SqlDbType.Int,-1,-1,"", CColumnCount,"PColCErfUser", "PColPErfUser",false,false,false,true,false,false,false,false,false,false,false,false,false,false,false,false,false,false,false,false,false,false, false, aInfo)); 
		aColInfos.Add(new ColumnInfo(9, "ErfUserNameVorname", CPErfUserNameVorname, typeof(string), typeof(int), SqlDbType.Int,-1,-1,"", -1,"PColCErfUserNameVorname", "PColPErfUserNameVorname",false,false,false,true,false,false,false,false,false,false,false, true,false,false,false,false,false, true,false,false,false,false,false, aInfo)); 


            // No foreign keys are declared for this table.
            FKInfoCollection aFKInfos = new FKInfoCollection();
	   
            aInfo.PColumnInfos = aColInfos;
			aInfo.PFKInfos = aFKInfos;
			// Same handler type that UpdateField creates when it is given no handler.
			aInfo.PDataBaseHandlerType = typeof(ALDataBaseHandler);
			sTableInfo = aInfo;
			return sTableInfo;        
		}

		/// <summary>
		/// Returns null both when nothing matches and when the lookup throws.
		/// </summary>
		public static ColumnInfo GetColumnInfoForProperty(string pPropertyName)
		{
			try
			{
				return GetTableInfo().PColumnInfos.FindProperty(pPropertyName);
			}
			catch{}
			return null;
		}

		/// <summary>
		/// Looks up by database column name such as "VERZ_QA_NR", with the same null-on-exception
		/// behaviour.
		/// </summary>
		public static ColumnInfo GetColumnInfoForColumn(string pColumnName)
		{
			try
			{
				return GetTableInfo().PColumnInfos.Find(pColumnName);
			}
			catch{}
			return null;
		}

		/// <summary>
		/// Adds and fills the table only when it is absent. An existing table is returned as it is,
		/// so a different pPrefix has no effect on it.
		/// </summary>
		public static DataTable FillSchema(DataSet pDataSet, string pPrefix)
		{
			DataTable table=null;
			if(! pDataSet.Tables.Contains(CTableName))
			{
				table = pDataSet.Tables.Add(CTableName);
				ALDataSetHelper.FillSchemaForTableVerzQa(table, pPrefix);
			}    
			table = pDataSet.Tables[CTableName];
			return table;
		}

		#endregion

	}
}
