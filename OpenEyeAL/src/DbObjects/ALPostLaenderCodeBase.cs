/*
 * Maps rows of the PostLaenderCodes table onto a typed entity whose column values live in numbered
 * slots (0 to 10) of the Entity base, and loads them through a per-type cache. The static GetAll,
 * GetById and foreign-key lookups first ask the cache from GetIGCache; on a miss they call stored
 * procedures or plain SQL, and they cache only results that were loaded with the full column set.
 * Save chooses Delete, Insert or SaveChanges from the state flags. After an insert or update,
 * RefreshTimeStamp reloads the row version and the audit columns, and HasNewerVersion later
 * compares that row version with the database for optimistic concurrency. GetTableInfo builds the
 * column metadata once and keeps it in a static field that all instances share.
 */
using System;
using System.Data;
using System.Data.SqlTypes;
using System.Globalization;
using System.Runtime.Serialization;
using System.Collections;
using System.Resources;

using Ch.Norrolix.DBLayer;      
using Ch.QuaroRa;
using Ch.Norrolix.Services;

namespace Ch.Norrolix.OpenEyeAL.DbObjects
{
	#region ALPostLaenderCodeBase
	/// <summary>
	/// Object representation for database table <see cref="ALPostLaenderCode"/> 
	/// </summary>
	[Serializable]
	public class ALPostLaenderCodeBase : Entity, IConcurrentEntity, IEntity
	{
		#region constants
 		public const string txtMarkenPrefix = ""; 
		#endregion
		
		#region constants SQL Statement
	 		// table name
			public const string CTableName = "PostLaenderCodes";
 			// property names
	 		public const string CPRowIndex = "PRowIndex";
	 		public const string CPRowID = "PRowID";
	 		public const string CPLandCodeID = "PLandCodeID";
	 		public const string CPLandCodeKey = "PLandCodeKey";
			public const int CPLandCodeKeyMaxLength = 10;
	 		public const string CPLandTextID = "PLandTextID";
	 		public const string CPPLZCheck = "PPLZCheck";
	 		public const string CPPLZCheckBooleanValue = "PPLZCheckBooleanValue";
	 		public const string CPPLZFormatCheck = "PPLZFormatCheck";
	 		public const string CPPLZFormatCheckBooleanValue = "PPLZFormatCheckBooleanValue";
	 		public const string CPPLZFormat = "PPLZFormat";
			public const int CPPLZFormatMaxLength = 50;
	 		public const string CPCUser = "PCUser";
	 		public const string CPCUserNameVorname = "PCUserNameVorname";
	 		public const string CPCDate = "PCDate";
	 		public const string CPCDateFormattedStringDate = "PCDateFormattedStringDate";
	 		public const string CPMUser = "PMUser";
	 		public const string CPMUserNameVorname = "PMUserNameVorname";
	 		public const string CPMDate = "PMDate";
	 		public const string CPMDateFormattedStringDate = "PMDateFormattedStringDate";
	 		public const string CPFkSprache = "PFkSprache";
			public const int CColumnCount = 	11;
		#endregion
			#region Properties
		#region cached properties for temporary data	
		#region PSprache 
		/// <summary>
		/// Cached language id; zero or any negative value counts as unset, and PFkSprache then
		/// falls back to the logged-in user's language.
		/// </summary>
		private int fksprache = 0;
		#endregion // PSprache 
		#endregion	// cached properties for temporary data	
		#endregion 

		/// <summary>
		/// Type of the concrete entity
		/// </summary>
		public static Type PEntityType
		{
			get
			{
				// Returns the concrete derived type, so shared code works with ALPostLaenderCode
				// rather than with this abstract-style base.
				return typeof(ALPostLaenderCode);
			}
		}

		public override IGCache PIGCache
		{
			get
			{
				// Delegates to the static GetIGCache, so instance code and static loaders work on
				// one and the same cache.
				return GetIGCache();
			}
		}

		public override TableInfo PTableInfo
		{
			get
			{
				// Returns the single static TableInfo that GetTableInfo builds on first use.
				return GetTableInfo();
			}
		}

		public override string PTextmarkenPrefix
		{
			get
			{
				return "";
			}
		}

		public override JournalKeyInterface PJournalKeyInterface
		{
			get
			{	
				// Created lazily, so the getter never returns null: a null assigned through the
				// setter is replaced by a fresh instance on the next read.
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
		
		private JournalKeyInterface journalKeyInterface = null; 
		
 		
		/// <summary>
        /// IGKey
		/// </summary>
		public override IGKeyBase PIGKeyBase
		{
			set { igKeyBase = value; } 
			get { return igKeyBase;}
		}
		private IGKeyBase igKeyBase = null; 
		///<summary>
		///Get/Set format used for formatting CDate
		///</summary>
		public string PCDateDateFormat
		{
			get
			{
				return pcdateDateFormat;
			}
			// The backing field is static, so setting the format on one instance changes
			// PCDateFormattedStringDate for every instance of this type.
			set
			{
				pcdateDateFormat = value;
			}
		}
		///<summary>
		///Get/Set format used for formatting MDate
		///</summary>
		public string PMDateDateFormat
		{
			get
			{
				return pmdateDateFormat;
			}
			// Also writes a static field, so the MDate format is shared by all instances, just
			// like the CDate format.
			set
			{
				pmdateDateFormat = value;
			}
		}

		#region Constructors
		/// <summary>
		/// Constructor, new data will be inserted into database
		/// </summary>
 		protected ALPostLaenderCodeBase()
 		{
			// Sets up the value slots with the column count of 11, which matches the slot indexes
			// 0 to 10 used by the properties below.
			ObjectData = CColumnCount;
		}
		
		/// <summary>
		/// SerializationInfo-Konstruktor
		/// </summary>
		protected ALPostLaenderCodeBase( SerializationInfo pInfo, StreamingContext pContext ): base(pInfo,pContext)
		{		} 
 
		#endregion // Constructors

		#region Properties
		#region Property Read/write methods



		/// <summary>
		/// Column: RowID  
		/// Original DataType: byte[]
		/// </summary>
		public byte[] PRowID
		{
			get
			{
				// A null slot is filled with an empty array through the setter before the cast, so
				// the cast never meets DBNull; reading an unset column therefore also writes a
				// value into it.
				if (IsNull(0))
				    PRowID =  new byte[0];
	
				return (byte[])base[0];
			}
			set
			{
				SetValue(0, value, false);
			}
		}
		/// <summary>
		/// Column: LandCodeID  
		/// Original DataType: int
		/// </summary>
		public int PLandCodeID
		{
			get
			{
				// Same pattern: an unset id is stored as 0 and then returned, so a fresh entity
				// reads 0 instead of failing on the cast.
				if (IsNull(1))
				    PLandCodeID =  0;
	
				return (int)base[1];
			}
			set
			{
				SetValue(1, value);
			}
		}
		/// <summary>
		/// Column: LandCode  
		/// Original DataType: string
		/// </summary>
		public string PLandCodeKey
		{
			get
			{
				// The land code is the primary key; GetPKs, GetIGCacheKey, GetWhereClause,
				// UpdateField and HasNewerVersion all identify the row by this value, and an unset
				// key reads as an empty string.
				if (IsNull(2))
				    PLandCodeKey =  "";
	
				return (string)base[2];
			}
			set
			{
				SetValue(2, value);
			}
		}
		/// <summary>
		/// Column: LandTextID  
		/// Original DataType: int
		/// </summary>
		public int PLandTextID
		{
			get
			{
				// The text id is the foreign key used by the ALTexteAlg lookups below; when it is
				// unset it reads as 0.
				if (IsNull(3))
				    PLandTextID =  0;
	
				return (int)base[3];
			}
			set
			{
				SetValue(3, value);
			}
		}
		/// <summary>
		/// Column: PLZCheck  
		/// Original DataType: byte
		/// </summary>
		public byte PPLZCheck
		{
			get
			{
				// Stored as a byte in slot 4; the boolean view below reads and writes this same
				// slot.
				if (IsNull(4))
				    PPLZCheck =  0;
	
				return (byte)base[4];
			}
			set
			{
				SetValue(4, value);
			}
		}
		/// <summary>
		/// Column: PLZCheck  
		/// Original DataType: byte
		/// Value Interpretation: boolean     false = 0      true = 1                
		/// </summary>
		public  bool PPLZCheckBooleanValue
		{
			get
			{
				// Only the exact byte 1 counts as true; any other stored value, for example 2,
				// reads as false.
				if (PPLZCheck == 1)
					return true;
				else
					return false;
			}
			set
			{ 
				// Writes through PPLZCheck, so true is stored as 1 and false as 0 in slot 4.
				if (value == true)
					PPLZCheck = 1;
				else
					PPLZCheck = 0; 
			}			

		}
		/// <summary>
		/// Column: PLZFormatCheck  
		/// Original DataType: byte
		/// </summary>
		public byte PPLZFormatCheck
		{
			get
			{
				// Slot 5 holds the format-check flag; an unset slot is stored as 0 on first read.
				if (IsNull(5))
				    PPLZFormatCheck =  0;
	
				return (byte)base[5];
			}
			set
			{
				SetValue(5, value);
			}
		}
		/// <summary>
		/// Column: PLZFormatCheck  
		/// Original DataType: byte
		/// Value Interpretation: boolean     false = 0      true = 1                
		/// </summary>
		public  bool PPLZFormatCheckBooleanValue
		{
			get
			{
				// As with PPLZCheckBooleanValue, only a stored 1 is true; 0 and every other byte
				// read as false.
				if (PPLZFormatCheck == 1)
					return true;
				else
					return false;
			}
			set
			{ 
				if (value == true)
					PPLZFormatCheck = 1;
				else
					PPLZFormatCheck = 0; 
			}			

		}
		/// <summary>
		/// Column: PLZFormat  
		/// Original DataType: string
		/// </summary>
		public string PPLZFormat
		{
			get
			{
				// An unset format reads as an empty string; Fill does not set this column, so it
				// keeps whatever value was loaded or assigned.
				if (IsNull(6))
				    PPLZFormat =  "";
	
				return (string)base[6];
			}
			set
			{
				SetValue(6, value);
			}
		}
		/// <summary>
		/// Column: CUser  
		/// Original DataType: int
		/// </summary>
		public int PCUser
		{
			get
			{
				// Creator user id in slot 7; RefreshTimeStamp overwrites it after each insert and
				// update.
				if (IsNull(7))
				    PCUser =  0;
	
				return (int)base[7];
			}
			set
			{
				SetValue(7, value, false);
			}
		}
		/// <summary>
		/// Column: CUser  
		/// Original DataType: int
		/// Lookup Table: Norrolix_CommonUserTables.dbo.ALPersonal
		/// </summary>
		public string PCUserNameVorname
		{
			get
			{
				// Looks the name up again on every read, so an unset creator (id 0) goes through
				// the same lookup, and an empty string comes back when no user info is found.
				UserInfo info = ISServices.GetUserInfoTryMiaPartner(PCUser);
				if (info != null)
					return info.PBenutzerNameVorname;
				return "";
			}
		}
		/// <summary>
		/// Column: CDate  
		/// Original DataType: DateTime
		/// Handling needed for unset DateTime
		/// </summary>
		public object PCDate
		{
			get
			{
				// Returns DBNull.Value instead of a default DateTime, so callers can tell an unset
				// date apart from a real one; the property has no setter, and its slot is filled
				// by loading or by RefreshTimeStamp.
				if (IsNullDate(8))
				    return DBNull.Value;
				else
					return (DateTime)base[8];
			}
		}
		/// <summary>
		/// Column: CDate  
		/// Original DataType: DateTime
		/// </summary>
		public string PCDateFormattedStringDate
		{
			get
			{
				// An unset date yields an empty string; otherwise the shared static pattern is
				// used with invariant culture, so the separators come out exactly as written in
				// the pattern whatever the thread culture.
				if (IsNull(PCDate))
				    return "";
				return ((DateTime)PCDate).ToString(PCDateDateFormat, DateTimeFormatInfo.InvariantInfo);
			}
		}
		/// <summary>
		/// Column: MUser  
		/// Original DataType: int
		/// </summary>
		public int PMUser
		{
			get
			{
				// Modifier user id in slot 9; RefreshTimeStamp refreshes it after saving.
				if (IsNull(9))
				    PMUser =  0;
	
				return (int)base[9];
			}
			set
			{
				SetValue(9, value, false);
			}
		}
		/// <summary>
		/// Column: MUser  
		/// Original DataType: int
		/// Lookup Table: Norrolix_CommonUserTables.dbo.ALPersonal
		/// </summary>
		public string PMUserNameVorname
		{
			get
			{
				// Resolves the modifier's display name on each read; an empty string comes back
				// when no user info is found.
				UserInfo info = ISServices.GetUserInfoTryMiaPartner(PMUser);
				if (info != null)
					return info.PBenutzerNameVorname;
				return "";
			}
		}
		/// <summary>
		/// Column: MDate  
		/// Original DataType: DateTime
		/// Handling needed for unset DateTime
		/// </summary>
		public object PMDate
		{
			get
			{
				// Slot 10 holds MDate; as with PCDate, an unset value comes back as DBNull.Value.
				if (IsNullDate(10))
				    return DBNull.Value;
				else
					return (DateTime)base[10];
			}
		}
		/// <summary>
		/// Column: MDate  
		/// Original DataType: DateTime
		/// </summary>
		public string PMDateFormattedStringDate
		{
			get
			{
				// Formatted with the static MDate pattern and invariant culture; unset dates give
				// an empty string.
				if (IsNull(PMDate))
				    return "";
				return ((DateTime)PMDate).ToString(PMDateDateFormat, DateTimeFormatInfo.InvariantInfo);
			}
		}

        public int PFkSprache
        {
            get
            {
                // A positive cached value wins; for example, after setting 3 the getter returns 3,
                // and after setting 0 or -1 it returns the login user's language again.
                if (fksprache > 0)
                    return fksprache;
                return LoginUser.PUserInfo.PSprache;
            }
            set
            {
                this.fksprache = value;
            }
        }


		/// <summary>
		/// Foreign Key FKTextForPostLandCode  
		/// Navigation property returning Foreign Data
		/// </summary>
		public ALTexteAlg PFKTextForPostLandCode  
		{ 
			get
			{
				// Uses no explicit handler; the value is never null because
				// GetFKTextForPostLandCode substitutes an empty ALTexteAlg.
				return GetFKTextForPostLandCode(null);
			}
		}

		/// <summary>
		/// Foreign Key FKTextForPostLandCode  
		/// Get related ALTexteAlg. 
		/// </summary>
		public ALTexteAlgSet PRelatedALTexteAlg_FKTextForPostLandCode  
		{ 
			get
			{
				// Never null, because the called method replaces a null result with an empty set.
				return GetRelatedALTexteAlg_FKTextForPostLandCode(null);
			}
		}

		/// <summary>
		/// Foreign Key FKTextForPostLandCode  
		/// Count related ALTexteAlg.
		/// </summary>
		public int PRelatedALTexteAlg_FKTextForPostLandCodeCount  
		{ 
			get
			{
				// Counts related texts for the current PLandTextID without passing a handler.
				return GetRelatedALTexteAlg_FKTextForPostLandCodeCount(null);
			}
		}

		#endregion
		#endregion	
		#region SerializationInfo
		///<summary>
        /// Serializes members of this entity class in to SerializationInfo
        ///</summary>
        public override void GetObjectData( SerializationInfo pInfo, StreamingContext pContext)
        {
			// Only the base data is serialized; fields declared in this class, such as fksprache,
			// igKeyBase and journalKeyInterface, are not added here.
			base.GetObjectData( pInfo, pContext);
        }		
		#endregion // SerializationInfo
		
		#region static Methods
		/// <summary>
		/// clear all cached entries
		/// </summary>
		public static void ClearCache()
		{
			// Clears the shared type cache, so the next GetAll or uncached GetById goes back to
			// the database.
			ALPostLaenderCodeBase.GetIGCache().Clear(false);
		}

		/// <summary>
		/// delivers all data as strong typed set
		/// </summary>
		public static ALPostLaenderCodeSet GetAll(DataBaseHandler pHandler, params string[] pSelectColumns)
		{
			LoggerIG.StartPerformance(typeof(ALPostLaenderCodeBase), "GetAll ");
			// One fixed key for the whole table, so at most one cached full set exists regardless
			// of which columns a caller asked for.
			string cacheKey = "GetAll";
			ALPostLaenderCodeSet set = (ALPostLaenderCodeSet)GetIGCache().GetSet(cacheKey);
			if (set == null)
			{
			    LoggerIG.Perform(typeof(ALPostLaenderCodeBase), "(uncached) GetAll ", LoggerIG.Priority.LOW);
				set = new ALPostLaenderCodeSet() ;
				set.Tables.Add(ALPostLaenderCodeBase.CTableName);
				// The schema must be filled before the stored procedure call, so the returned rows
				// land in typed columns.
				ALDataSetHelper.FillSchemaForTablePostLaenderCodes(set.PTable, "");
				set = (ALPostLaenderCodeSet)ALStoredProcCallBase.ALe0116GetAll(pHandler,set.PTable,pSelectColumns);
				// Results loaded with a partial column list are not cached, so a later full GetAll
				// never receives a set with missing columns.
				if (!StoredProcCallBase.HasSelectColumns(pSelectColumns))
				{
					// The set returned by AddSet is what the caller gets, so the caller and the
					// cache hold the value that AddSet returns.
					set = (ALPostLaenderCodeSet)GetIGCache().AddSet(cacheKey, set);
				}
			}
			else
			{
			    LoggerIG.Perform(typeof(ALPostLaenderCodeBase), "(cached) get GetAll ", LoggerIG.Priority.LOW);
			}
			// set is not null here: it comes either from the cache or from the stored procedure
			// call.
			LoggerIG.EndPerformance(typeof(ALPostLaenderCodeBase), "GetAll aSet.PCount: {0}", set.PCount);
			return set;
		}

		/// <summary>
		/// delivers a strong typed object (or null if not found)
		/// </summary>
		public static ALPostLaenderCode GetById(DataBaseHandler pHandler, string pLandCode, params string[] pSelectColumns) 
		{
			LoggerIG.StartPerformance(typeof(ALPostLaenderCodeBase), "GetById ");
			// When the cache is set to preload and the table has not been fully loaded yet, the
			// whole table is loaded first, so this and later lookups can be served from the cache.
			if (GetIGCache().PLoadOnGetById && !GetIGCache().PAllDone)
			{
				ALPostLaenderCodeBase.GetAll(pHandler);
			}
			string cacheKey = pLandCode;
			ALPostLaenderCode entity = (ALPostLaenderCode)GetIGCache().GetEntity(cacheKey);
			// A key that is cached with no entity counts as a cached miss: the else branch runs,
			// no query is made, and null is returned.
			if (entity == null && !GetIGCache().ContainsEntityKey(cacheKey))
			{
				// Once the whole table has been loaded, a key missing from the cache means there
				// is no such row, so the query is skipped and entity stays null.
				if (!GetIGCache().PAllDone)
				{
				    LoggerIG.Perform(typeof(ALPostLaenderCodeBase), "(uncached) GetById pLandCode: {0}", pLandCode);
					ALPostLaenderCodeSet set = new ALPostLaenderCodeSet();
					set.Tables.Add(ALPostLaenderCodeBase.CTableName);
					ALDataSetHelper.FillSchemaForTablePostLaenderCodes(set.PTable, "");
					set = (ALPostLaenderCodeSet)ALStoredProcCallBase.ALe0116GetById(pHandler, set.PTable, pLandCode, pSelectColumns);
					// The land code is the key, so the first row is the match.
					entity = set.GetEntity(0);
				}
				// Even a null result is stored under the key when all columns were requested,
				// which records the miss for later calls.
				if (!StoredProcCallBase.HasSelectColumns(pSelectColumns))
				{
					entity = (ALPostLaenderCode)GetIGCache().AddEntity(cacheKey, entity);
				}
			}
			else
			{
			    LoggerIG.Perform(typeof(ALPostLaenderCodeBase), "(cached) GetById: pLandCode: {0}", pLandCode);
			}
			LoggerIG.EndPerformance(typeof(ALPostLaenderCodeBase), "GetById ");
			return entity;
		}

		#endregion // static Methods

		#region CompleteData
		public override bool HasNewerVersion(DataBaseHandler pHandler)
		{
			Byte [] rowid = new Byte[0];
			Byte [] rowidbuffered = new Byte[0];
			// The row version held in memory; the getter turns an unset slot into an empty array,
			// so the comparison below never gets null from this side.
			rowidbuffered =  PRowID;
            String sql;
			DataTable dataTable;
			
            // Single quotes in the key are doubled, so a key such as O'X is sent as O''X inside
            // the string literal.
            sql = @"Select RowID From PostLaenderCodes where LandCode='" + PLandCodeKey.Replace("'", "''") + "'";

			dataTable = new DataTable();
            
			DataHelper.AddNewColumn(dataTable, "RowID", typeof(byte[]));
			
			ALCommandExecutorBase.FillDataTableForSqlCommand(pHandler, sql, dataTable);
			
			// When no row matches, rowid stays an empty array, so a loaded row that has since been
			// removed reports a newer version.
			if (dataTable.Rows.Count > 0)
			{ 	
                rowid = (byte[]) dataTable.Rows[0][0];
			}			

            // Any difference between the buffered and the current row version returns true.
            if (!IGCompare.AssertEqual(rowidbuffered, rowid))
                return true;

           	
			return false;
		} 

		public override void SetCDate(DataBaseHandler pHandler, DateTime pValue)
		{
			// Writes only the database column; slot 8 in memory is not changed by this call.
			UpdateField(pHandler,"CDate",pValue);
		}
		public override void SetMDate(DataBaseHandler pHandler, DateTime pValue)
		{
			UpdateField(pHandler,"MDate",pValue);
		}

		/// <summary>
		/// used by new save mechanism
		/// </summary>
		public override void UpdateField(DataBaseHandler pHandler, string pFieldName, object pValue)
		{
			DataBaseHandler l_pHandler = pHandler;
			// Without a caller handler a local handler and transaction are created and committed
			// after the command; with a caller handler, committing is left to the caller.
			if (l_pHandler == null)
			{
				// handling of local transaction
				l_pHandler = new ALDataBaseHandler();
				l_pHandler.BeginTransaction();
			}
			// The field name is inserted both as the column and as the parameter name; for "MDate"
			// the text becomes Update <dbo>PostLaenderCodes SET MDate=@MDate WHERE
			// LandCode=@LandCode.
			string sql = String.Format("Update {0}{1} SET {2}=@{2} WHERE {3}",
				DataBaseFactory.GetDBO(l_pHandler),
				CTableName, 
				pFieldName, 
				"LandCode=@LandCode");
				
			IDbCommand cmd = DataBaseFactory.CreateTextCommand(l_pHandler,sql );
			// The row is matched by the current land code value, so changing PLandCodeKey in
			// memory first would target a different row.
			DataBaseFactory.AddParameter(cmd,l_pHandler, "LandCode",  PLandCodeKey,false);
			DataBaseFactory.AddParameter(cmd,l_pHandler, 
				pFieldName, 
				pValue,
			    false);
			
			ALCommandExecutorBase.ExecuteSqlCommand(l_pHandler, cmd);
			if (pHandler == null)
			{
				// handling of local transaction
				l_pHandler.Commit();
			}
		}
		
		/// <summary>
		/// delivers the where clause identifying this object
		/// </summary>
		public override string GetWhereClause()
		{
			// The leading space lets callers append the clause straight after a table name.
			return " where LandCode='" + PLandCodeKey.Replace("'", "''") + "'";
		}
		#endregion // CompleteData

		#region Methods

		/// <summary>
		/// delivers all data as strong typed set, filters are set by parameters
		/// Only used by ALPostLaenderCode
		/// </summary>
		public static ALPostLaenderCodeSet GetForFKALTexteAlg_FKTextForPostLandCode(DataBaseHandler pHandler, 
			int pLandTextID,
			params string[] pSelectColumns)
		{
			LoggerIG.StartPerformance(typeof(ALPostLaenderCodeBase), "GetForFKALTexteAlg_FKTextForPostLandCode ");
            // One cache entry per text id; the count method below reads its row count under this
            // same key.
            string cacheKey = "FKFKTextForPostLandCode_"
				+ Entity.GetString(pLandTextID)
				;
			ALPostLaenderCodeSet set = (ALPostLaenderCodeSet)GetIGCache().GetSet(cacheKey);
			if (set == null)
			{
				{
				    LoggerIG.Perform(typeof(ALPostLaenderCodeBase), 
					    "(uncached) GetForFKALTexteAlg_FKTextForPostLandCode pLandTextID: {0}", 
					    pLandTextID);
				}
				set = new ALPostLaenderCodeSet() ;
				set.Tables.Add(ALPostLaenderCodeBase.CTableName);
				// With a partial column list, the schema is built only from the requested columns
				// through a temporary entity instead of the full table schema.
				if (StoredProcCallBase.HasSelectColumns(pSelectColumns))
				{
					ALPostLaenderCode temp = new ALPostLaenderCode();
					temp.FillSchemaForPartialSelect(set.PTable, "", pSelectColumns);
				}
				else
				{
					ALDataSetHelper.FillSchemaForTablePostLaenderCodes(set.PTable, "");
				}
				// Tables[0] is the table added just above, the same one PTable refers to.
				set = (ALPostLaenderCodeSet)ALStoredProcCallBase.ALe0116gf0117_1(pHandler, set.Tables[0], pLandTextID, pSelectColumns);
				// As in GetAll, partial results are not stored in the cache.
				if (!StoredProcCallBase.HasSelectColumns(pSelectColumns))
				{
					set = (ALPostLaenderCodeSet)GetIGCache().AddSet(cacheKey, set);
				}
			}
			else
			{
			    LoggerIG.Perform(typeof(ALPostLaenderCodeBase), "(cached) get GetForFKALTexteAlg_FKTextForPostLandCode pLandTextID: {0}", 
				    pLandTextID);
			}
			LoggerIG.EndPerformance(typeof(ALPostLaenderCodeBase), "GetForFKALTexteAlg_FKTextForPostLandCode aSet.PCount: {0}", 
				set.PCount);
			return set;
		}
		
		/// <summary> 
		/// delivers count of rows for MainEntity, filters are set by parameters
		/// Only used by ALPostLaenderCode
		/// </summary>
		public static int GetForFKALTexteAlg_FKTextForPostLandCodeCount (DataBaseHandler pHandler, 
			int pLandTextID)
		{
			int count = 0;
			string cacheKey = "FKFKTextForPostLandCode_"
				+ Entity.GetString(pLandTextID)
				;
            
			count = GetIGCache().GetRowCount(cacheKey);
			// A negative value means no count is cached for this text id.
			if (count < 0)
			{
			    LoggerIG.Perform(typeof(ALPostLaenderCodeBase), 
				    "get GetForFKALTexteAlg_FKTextForPostLandCodeCount pLandTextID: {0}", 
				    pLandTextID);
                String sql; 
			    // The text id is an int, so it is appended without quotes.
			    sql = "Select Count(*) From PostLaenderCodes where LandTextID=" + pLandTextID ;
				
				DataSet dataSet = ALCommandExecutorBase.GetDataSetForSqlCommand(pHandler, sql );

				// Count(*) returns a single row with a single column, which is read and then
				// cached under the shared key.
				count = Convert.ToInt32(dataSet.Tables[0].Rows[0][0]);
                GetIGCache().AddRowCount(cacheKey, count);
			}
			else
			{
			    LoggerIG.Perform(typeof(ALPostLaenderCodeBase), 
				    "(cached) get GetForFKALTexteAlg_FKTextForPostLandCodeCount pLandTextID: {0}", 
				    pLandTextID);
			}
			return count;
		}

		public ALTexteAlgSet GetRelatedALTexteAlg_FKTextForPostLandCode(DataBaseHandler pHandler, params string[] pSelectColumns)
		{
			// Fetches the text rows whose text id equals this entity's PLandTextID.
			ALTexteAlgSet set = ALTexteAlgBase.GetForFKALPostLaenderCode_FKTextForPostLandCode(pHandler, 
				PLandTextID,
				pSelectColumns);
			
			// Replaces a null result with an empty set, so callers can iterate without a null
			// check.
			if (set == null)
				set = new ALTexteAlgSet();
			
			return set;
		}
		
		
		public int GetRelatedALTexteAlg_FKTextForPostLandCodeCount(DataBaseHandler pHandler)
		{
			// Delegates to the ALTexteAlg side using this entity's text id.
			return ALTexteAlgBase.GetForFKALPostLaenderCode_FKTextForPostLandCodeCount(
				pHandler,
				PLandTextID);
		}

		
		
		/// <summary>
		/// delivers (as strong typed object) the entity that ALPostLaenderCode refers to
		/// </summary>
		public ALTexteAlg GetFKTextForPostLandCode(DataBaseHandler pHandler, params string[] pSelectColumns)
		{
			// The text is looked up by text id and language, so the result depends on PFkSprache:
			// the cached language if one was set, otherwise the login user's language.
			ALTexteAlg entity = ALTexteAlgBase.GetById(
				pHandler,
				PLandTextID,
				PFkSprache,
				pSelectColumns);
			// A missing text gives a new empty ALTexteAlg rather than null.
			if (entity == null)
				entity = new ALTexteAlg();
			return entity;
		}
		
		/// <summary>
		/// Fills object data base values (used by <see cref="ALPostLaenderCodeSet"/>)
		/// </summary>
		public void Fill(int pLandCodeID,
			string pLandCode,
			int pLandTextID,
			byte pPLZCheck,
			byte pPLZFormatCheck)
		{
			// Only five columns are set; RowID, PLZFormat and the audit columns keep their current
			// slot values.
			PLandCodeID = pLandCodeID;
			PLandCodeKey = pLandCode;
			PLandTextID = pLandTextID;
 			PPLZCheck = pPLZCheck;
 			PPLZFormatCheck = pPLZFormatCheck;
		}
		/// <summary>
		/// Returns key values of object
		/// </summary>
		public object[] GetPKs()
		{
			ArrayList l_Keys = new ArrayList();
			// The key list holds one value, the land code.
			l_Keys.Add(PLandCodeKey);
			return (Object[]) l_Keys.ToArray(typeof(System.Object));
		}

		#endregion // Methods

		#region Save behaviour

		/// <summary>
		/// Deletes, inserts or updates the object depending on its state
		/// </summary>
		public int Save(DataBaseHandler pHandler)
		{ 
			// A failed pre-save check returns 0 without touching the database.
			if (!CheckBeforeSave()) return 0;
			// Deletion is checked before newness, so an object flagged both new and to-delete goes
			// to Delete.
			if (PIsToDelete) 
			{ 
				return Delete(pHandler);
			} 
			if (PIsNew) 
			{ 
				return Insert(pHandler);
			} 
			object [] vals = {
				PRowID,
				PLandCodeID,
				PLandCodeKey,
				PLandTextID,
				PPLZCheck,
				PPLZFormatCheck,
				PPLZFormat,
				PCUser,
				PCDate,
				PMUser,
				PMDate};
			// A clean object is not written; the call is logged and returns 0.
			if (PIsDirty)
			{
				return SaveChanges(pHandler);
			}
			else
			{
				LoggerIG.Debug(typeof(ALPostLaenderCodeBase), "Save ignored object is not dirty ", LoggerIG.Priority.MIDDLE);
			}
			return 0;
		}


		/// <summary>
		/// used by standard save mechanism
		/// </summary>
		private int Insert(DataBaseHandler pHandler)
		{
			LoggerIG.StartPerformance(typeof(ALPostLaenderCodeBase), "Insert ");
			// RowID and the dates are not sent; the current user's id is passed for both of the
			// last two arguments, and the stored values are read back afterwards by
			// RefreshTimeStamp.
			int ret = ALStoredProcCallBase.ALe0116Create(
				pHandler,
				PLandCodeID,
				PLandCodeKey,
				PLandTextID,
				PPLZCheck,
				PPLZFormatCheck,
				PPLZFormat,PUserInfo.PBenutzerID, 
		        PUserInfo.PBenutzerID
				);
			// A result of zero or less reports the entity to the cache as an error and throws; the
			// state flags stay unchanged, so the object still counts as new.
			if (ret <= 0) { 
			
				GetIGCache().EntityError(this);
				LoggerIG.EndPerformance(typeof(ALPostLaenderCodeBase), "Insert ");
				throw new Exception(ResourceManagerIG.GetString("IC_CouldNotInsert"));
			}

	        // The row version and audit columns are reloaded before the cache is notified, so the
	        // cached entity carries the database's values.
	        RefreshTimeStamp(pHandler);
			GetIGCache().EntityInserted(this);

			
			// The flags are cleared only after a successful insert, and before the journal data
			// and events are produced.
			PIsNew = false;
			PIsDirty = false;	
			FillJournalKeyInterface(ProcessTyp.INSERT);
			IGDBEvents.EntityInserted(pHandler, this);
				
			LoggerIG.EndPerformance(typeof(ALPostLaenderCodeBase), "Insert ");
			return ret;
		}




		/// <summary>
		/// used by standard save mechanism
		/// </summary>
		private int SaveChanges(DataBaseHandler pHandler)
		{		
			LoggerIG.StartPerformance(typeof(ALPostLaenderCodeBase), "SaveChanges ");
			// The buffered row version is sent along with the changed columns.
			int ret = ALStoredProcCallBase.ALe0116Update(
				pHandler,
				PRowID,
				PLandCodeID,
				PLandCodeKey,
				PLandTextID,
				PPLZCheck,
				PPLZFormatCheck,
				PPLZFormat, PUserInfo.PBenutzerID);
			// On failure the cache gets an error notice and an exception is thrown; PIsDirty stays
			// true.
			if (ret <= 0)
			{
				GetIGCache().EntityError(this);
				LoggerIG.EndPerformance(typeof(ALPostLaenderCodeBase), "Update ");
				throw new Exception(ResourceManagerIG.GetString("IC_CouldNotUpdate"));
			}

		    // After a successful update the new row version replaces the old one, so
		    // HasNewerVersion compares against the state just written.
		    RefreshTimeStamp(pHandler);
			GetIGCache().EntityUpdated(this);
			
			PIsDirty = false;
			
			FillJournalKeyInterface(ProcessTyp.UPDATE);
			IGDBEvents.EntityChanged(pHandler, this);
				
			LoggerIG.EndPerformance(typeof(ALPostLaenderCodeBase), "SaveChanges ");
			return ret;
		}


		
		/// <summary>
		/// used by standard save mechanism
		/// </summary>
		private int Delete(DataBaseHandler pHandler)
		{		
			LoggerIG.StartPerformance(typeof(ALPostLaenderCodeBase), "Delete ");
			// The delete is keyed by both the row version and the land code.
			int ret = ALStoredProcCallBase.ALe0116Delete(pHandler, PRowID,PLandCodeKey);
			if (ret <= 0)
			{
				GetIGCache().EntityError(this);
				LoggerIG.EndPerformance(typeof(ALPostLaenderCodeBase), "Delete ");
				throw new Exception(ResourceManagerIG.GetString("IC_CouldNotDelete"));
			}

			GetIGCache().EntityDeleted(this);
			// After a delete the object is marked new and save-protected with the reason DELETED.
			PIsNew = true;  
			PIsDirty = false;
			PIsToDelete = false;
			SetSaveProtected(ProtectReason.DELETED);
			FillJournalKeyInterface(ProcessTyp.DELETE);
			IGDBEvents.EntityDeleted(pHandler, this);
			
			LoggerIG.EndPerformance(typeof(ALPostLaenderCodeBase), "Delete ");
			return ret;
		}

		/// <summary>
		/// Used for optimistic concurrency mechanism
		/// </summary>
		private void RefreshTimeStamp(DataBaseHandler pHandler)
		{
			LoggerIG.StartPerformance(typeof(ALPostLaenderCodeBase), "RefreshTimeStamp ");
	        try
	        {
			DataSet set = new DataSet();
			set.Tables.Add("RefreshTimeStampPostLaenderCodes");
			ALDataSetHelper.FillSchemaForALe0116RefTime(set.Tables[0], "");
			set = ALStoredProcCallBase.ALe0116RefTime(pHandler, set.Tables[0], PLandCodeKey);
			// Reads the first row of the result: columns 0 to 4 go to slot 0 (RowID), 7 (CUser), 8
			// (CDate), 9 (MUser) and 10 (MDate), written straight through the indexer and not
			// through the property setters.
			this[0] = set.Tables[0].Rows[0][0];
			// If the result had no rows, Rows[0] would throw; the finally block still closes the
			// performance log.
			this[7] = set.Tables[0].Rows[0][1];
			this[8] = set.Tables[0].Rows[0][2];
			this[9] = set.Tables[0].Rows[0][3];
			this[10] = set.Tables[0].Rows[0][4];
	        }
	        finally
	        {
				LoggerIG.EndPerformance(typeof(ALPostLaenderCodeBase), "RefreshTimeStamp ");
	        }
		}
		#endregion //Save Behaviour

		#region Implement IClone

		/// <summary>
		/// delivers a clone version of a ALPostLaenderCode 
		/// Every filled property will be copied, properties for object and object list are not copied
		/// </summary>
		public ALPostLaenderCode CloneEntity(bool pIncludeVirtual)
		{
			ALPostLaenderCode entity = new ALPostLaenderCode();
			// The copying is done by CloneEntityBase; the new entity is created here so that the
			// clone has the concrete type.
			CloneEntityBase(entity, pIncludeVirtual);
			return entity;
		} 

		#endregion // Implement IClone
		#region utility functions to support work with ALPostLaenderCode

		public static IGCache GetIGCache() 
		{
			// Looks in three places: first the TableInfo's cache, then the global collection, and
			// only then creates a new cache.
			IGCache cache = GetTableInfo().PIGCache;
			if (cache == null)
			{
				cache = IGCacheCollection.PInstance.GetCache(typeof(ALPostLaenderCode));
				if (cache == null)
				{
				    cache = IGCacheCollection.PInstance.CreateCache(typeof(ALPostLaenderCode), typeof(ALPostLaenderCodeSet),IGCache.IGCacheTyp.ALL,500, false);
					// Registers ALTexteAlg as a dependency of this cache, and only when the cache
					// is first created here.
					cache.AddDependCache(typeof(ALTexteAlg));
				}
			}
			return cache;
		}
		public override string GetIGCacheKey()
		{
			// The cache key is the land code, the same key GetById uses.
			return PLandCodeKey;
		}

		public static TableInfo GetTableInfo()
		{
			// Built on the first call and reused afterwards through the static field.
			if (sTableInfo != null) 
				return sTableInfo;
			TableInfo tableInfo= new TableInfo(CTableName, typeof(ALPostLaenderCode),
				typeof(ALPostLaenderCodeSet), "AL_",false,false,true);
            ColumnInfoCollection columnInfos = new ColumnInfoCollection();
            // Entries are listed by slot index; slots 4, 5, 7, 8 and 9 appear twice, once for the
            // raw column and once for its derived property (boolean, user name or formatted date).
            columnInfos.Add( new ColumnInfo(0, "RowID", CPRowID,typeof(byte[]), typeof(byte[]), SqlDbType.Timestamp,-1,-1,"",-1,"PColCRowID","PColPRowID",false,true,false,false,false,false,false,false,false,false,false,false,false,false,false,false,false,false,false,false,false,false,false,tableInfo));
            columnInfos.Add( new ColumnInfo(1, "LandCodeID", CPLandCodeID,typeof(int), typeof(int), SqlDbType.Int, -1 , -1, "",CPLandCodeKeyMaxLength, "PColCLandCodeID", "PColPLandCodeID",false,false,false,false,false,false,false,false,false,false,false,false,false,false,false,false,false,false,false,false,false,false,false,tableInfo)); 
            columnInfos.Add( new ColumnInfo(2, "LandCode", CPLandCodeKey, typeof(string), typeof(string), SqlDbType.VarChar, CPLandCodeKeyMaxLength ,-1, "",CPLandCodeKeyMaxLength, "PColCLandCode", "PColPLandCodeKey",true,false,false,false,false,false,false,false,false,false,false,false,false,false,false,false,false,false,false,false,false,false,false,tableInfo)); 
            columnInfos.Add( new ColumnInfo(3, "LandTextID", CPLandTextID,typeof(int), typeof(int), SqlDbType.Int, -1 , -1, "",CPLandCodeKeyMaxLength, "PColCLandTextID", "PColPLandTextID",false,false,true,false,false,false,false,false,false,false,false,false,false,false,false,false,false,false,false,false,false,false,false,tableInfo)); 
            columnInfos.Add( new ColumnInfo(4, "PLZCheck", CPPLZCheck, typeof(byte), typeof(byte), SqlDbType.Bit, -1,-1,"",-1,"PColCPLZCheck","PColPPLZCheck",false,false,false,false,false,false,false,false,false,false,false,false,false,false,false,false,false,false,false,false,false,false,false,tableInfo)); 
            columnInfos.Add( new ColumnInfo(4, "PLZCheck", CPPLZCheckBooleanValue, typeof(bool), typeof(byte), SqlDbType.Bit, -1, -1, "",-1, "PColCPLZCheckCheckBox", "PColPPLZCheckCheckBox",false,false,false,false,false,false,false,false,false,true,false,false,false,false,true,false,false,true,false,false,false,false,false,tableInfo)); 
            columnInfos.Add( new ColumnInfo(5, "PLZFormatCheck", CPPLZFormatCheck, typeof(byte), typeof(byte), SqlDbType.Bit, -1,-1,"",-1,"PColCPLZFormatCheck","PColPPLZFormatCheck",false,false,false,false,false,false,false,false,false,false,false,false,false,false,false,false,false,false,false,false,false,false,false,tableInfo)); 
            columnInfos.Add( new ColumnInfo(5, "PLZFormatCheck", CPPLZFormatCheckBooleanValue, typeof(bool), typeof(byte), SqlDbType.Bit, -1, -1, "",-1, "PColCPLZFormatCheckCheckBox", "PColPPLZFormatCheckCheckBox",false,false,false,false,false,false,false,false,false,true,false,false,false,false,true,false,false,true,false,false,false,false,false,tableInfo)); 
            columnInfos.Add( new ColumnInfo(6, "PLZFormat", CPPLZFormat, typeof(string), typeof(string), SqlDbType.VarChar, CPPLZFormatMaxLength,-1,"",CPPLZFormatMaxLength, "PColCPLZFormat", "PColPPLZFormat",false,false,false,false,false,false,false,false,false,false,false,false,false,false,false,false,false,false,false,false,false,false,false,tableInfo)); 
            columnInfos.Add( new ColumnInfo(7, "CUser", CPCUser, typeof(int), typeof(int), SqlDbType.Int, -1 , -1, "",CPLandCodeKeyMaxLength, "PColCCUser", "PColPCUser",false,false,false,true,false,false,false,false,false,false,false,false,false,false,false,false,false,false,false,false,false,false,false,tableInfo)); 
            columnInfos.Add(new ColumnInfo(7,"CUserNameVorname",CPCUserNameVorname,typeof(String),typeof(int), SqlDbType.Int, -1, -1, "",-1, "PColCCUserNameVorname","PColPCUserNameVorname",false,false,false,true,false,false,false,false,false,false,false,true,false,false,false,false,false,true,false,false,false,false,false,tableInfo));
            columnInfos.Add( new ColumnInfo(8, "CDate", CPCDate, typeof(object), typeof(DateTime), SqlDbType.DateTime, -1, -1, "", -1, "PColCCDate", "PColPCDate",false,false,false,false,false,true,false,false,false,false,false,false,false,false,false,false,false,false,false,false,false,false,false,tableInfo)); 
            columnInfos.Add( new ColumnInfo(8, "CDateFormattedStringDate", CPCDateFormattedStringDate, typeof(string), typeof(DateTime), SqlDbType.DateTime, -1, -1, "", -1, "PColCCDateFormattedStringDate", "PColPCDateFormattedStringDate",false,false,false,false,false,true,false,false,false,false,false,false,true,false,false,false,false,true,false,false,false,false,false,tableInfo)); 
            columnInfos.Add( new ColumnInfo(9, "MUser", CPMUser, typeof(int), typeof(int), SqlDbType.Int, -1 , -1, "",CPLandCodeKeyMaxLength, "PColCMUser", "PColPMUser",false,false,false,false,true,false,false,false,false,false,false,false,false,false,false,false,false,false,false,false,false,false,false,tableInfo)); 
            columnInfos.Add(new ColumnInfo(9,"MUserNameVorname",CPMUserNameVorname,typeof(String),typeof(int), SqlDbType.Int, -1, -1, "",-1, "PColCMUserNameVorname","PColPMUserNameVorname",false,false,false,false,true,false,false,false,false,false,false,true,false,false,false,false,false,true,false,false,false,false,false,tableInfo));
            columnInfos.Add( new ColumnInfo(CPLandCodeKeyMaxLength, "MDate", CPMDate, typeof(object), typeof(DateTime), SqlDbType.DateTime, -1, -1, "", -1, "PColCMDate", "PColPMDate",false,false,false,false,false,false,true,false,false,false,false,false,false,false,false,false,false,false,false,false,false,false,false,tableInfo)); 
            columnInfos.Add( new ColumnInfo(CPLandCodeKeyMaxLength, "MDateFormattedStringDate", CPMDateFormattedStringDate, typeof(string), typeof(DateTime), SqlDbType.DateTime, -1, -1, "", -1, "PColCMDateFormattedStringDate", "PColPMDateFormattedStringDate",false,false,false,false,false,false,true,false,false,false,false,false,true,false,false,false,false,true,false,false,false,false,false,tableInfo)); 

            FKInfoCollection fKInfos = new FKInfoCollection();
            // Declares the single foreign key, whose navigation property is PFKTextForPostLandCode
            // and whose target table is TexteAlg.
            fKInfos.Add(new FKInfo("PFKTextForPostLandCode", "TexteAlg", tableInfo));

			tableInfo.PColumnInfos = columnInfos;
			tableInfo.PFKInfos = fKInfos;
			tableInfo.PDataBaseHandlerType = typeof(ALDataBaseHandler) ;
			// Cached only after the columns, foreign keys and handler type have all been assigned.
			sTableInfo = tableInfo;
            return sTableInfo;
		}

		public static ColumnInfo GetColumnInfoForProperty(string pPropertyName)
		{
			try
			{
				// Any exception during the lookup is swallowed, and null is returned instead.
				return GetTableInfo().PColumnInfos.FindProperty(pPropertyName);
			}
			catch
			{
			}
			return null;
		}

		public static ColumnInfo GetColumnInfoForColumn(string pColumnName)
		{
			try
			{
				// Looks up by database column name; failures likewise lead to null.
				return GetTableInfo().PColumnInfos.Find(pColumnName);
			}
			catch
			{
			}
			return null;
		}

		/// <summary>
		/// Enriches passed DataSet by this table
		/// </summary>
		public static DataTable FillSchema(DataSet pDataSet, string pPrefix)
		{
			DataTable t = null;
			// An existing table is returned as it is, without the prefix being applied or the
			// schema filled again.
			if (!pDataSet.Tables.Contains(CTableName))
			{
				t = pDataSet.Tables.Add(CTableName);
				ALDataSetHelper.FillSchemaForTablePostLaenderCodes(t,pPrefix);
				return t;
			}
			t = pDataSet.Tables[CTableName];
			return t;
		}
		#endregion	// utility functions to support work with ALPostLaenderCode

		#region static members
		private static TableInfo sTableInfo = null;
        /// <summary>
        /// Both default patterns are static and shared by every instance until a property setter
        /// changes them.
        /// </summary>
        private static string pcdateDateFormat = @"dd.MM.yyyy HH:mm:ss";
        private static string pmdateDateFormat = @"dd.MM.yyyy HH:mm:ss";
		#endregion // static members
	}	
	#endregion

}
