using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Globalization;
using System.Runtime.Serialization;
using System.Text.RegularExpressions;
using Ch.QuaroRa;
using Ch.Norrolix.DBLayer;
using Ch.Norrolix.Services;



namespace Ch.Norrolix.OpenEyeAL.DbObjects
{
    // ----------------------------------------------------------------
    // AL base class (Base for Entity AL...) 
    // ----------------------------------------------------------------
	/// <summary>	
	/// Generated Class. Contains properties defining Table 'ATTR'
	/// </summary>	
    public class ALAttrBase : Entity, IConcurrentEntity, IEntity
    {
        #region constants
        /// <summary>
        /// Empty, and PTextmarkenPrefix also returns an empty string, so this entity has no
        /// text-mark prefix.
        /// </summary>
        public const string txtMarkenPrefix = "";
        public const string CTableName = "ATTR";
        public const string CPRowIndex = "PRowIndex";
        public const string CPAttrNrKey = "PAttrNrKey";
        public const string CPTbName = "PTbName";
        /// <summary>
        /// Used as the column size of TB_NAME in GetTableInfo; ATTR_NAME and ATTR_BEZ_DEF use a
        /// literal 30 there, which matches their constants.
        /// </summary>
        public const int CPTbNameMaxLength = 18;
        public const string CPAttrName = "PAttrName";
        public const int CPAttrNameMaxLength = 30;
        public const string CPAttrBezDef = "PAttrBezDef";
        public const int CPAttrBezDefMaxLength = 30;
        public const string CPErfDatum = "PErfDatum";
        public const string CPErfDatumFormattedStringDate = "PErfDatumFormattedStringDate";
        public const string CPErfUser = "PErfUser";
        public const string CPErfUserNameVorname = "PErfUserNameVorname";
        public const string CPRowid = "PRowid";
        /// <summary>
        /// Number of stored columns, indexes 0 to 6, that the constructor reserves in ObjectData.
        /// The two formatted display columns in GetTableInfo have no slot of their own.
        /// </summary>
        public const int CColumnCount = 7;
        #endregion // constants

        private JournalKeyInterface journalKeyInterface = null;
        private IGKeyBase igKeyBase = null;

        #region constructors
        
        protected ALAttrBase() : base() 
        {
            // Reserves one value slot per stored column, so that the this[0] to this[6] accessors
            // below stay in range.
            ObjectData = CColumnCount;
        }

        protected ALAttrBase(SerializationInfo pInfo, StreamingContext pContext) 
            : base (pInfo, pContext)
        {
            
        }
        #endregion // constructors

    #region PProperties of this Table
        public static Type PEntityType
        {
            get
            {
                return typeof(ALAttr);
            }
        }

        /// <summary>
		/// See <see cref="Entity.PIGCache"/>
		/// </summary>
		public override IGCache PIGCache
		{
			get
			{
				 return GetIGCache();
			}
		}
		/// <summary>
		/// See <see cref="Entity.PTableInfo"/>
		/// </summary>
		public override TableInfo PTableInfo
		{
			get
			{
				 return GetTableInfo();
			}
		}

		/// <summary>
		/// See <see cref="Entity.PTextmarkenPrefix"/>
		/// </summary>
		public override string PTextmarkenPrefix
		{
			get
			{
				 return "";
			}
		}


		/// <summary>
		/// User interface for providing journaling information in this object
		/// </summary>
		public override JournalKeyInterface PJournalKeyInterface
		{
		    get
		    {
                if (journalKeyInterface == null)
                {
                    journalKeyInterface = new JournalKeyInterface();
                }
                return journalKeyInterface;
		    }
		    set { journalKeyInterface = value; }
		}

		/// <summary>
		/// Instead of implementing a special journal interface, this entity offers one
		/// IGKeyBase for use with IGKey.
		/// </summary>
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


		/// <summary>
		/// Sets the date format for format-string of column PErfDatum
		/// The default is "dd.MM.yyyy HH:mm:ss"
		/// </summary>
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
		/// Gets or Sets the property AttrNrKey. <br/>
		/// Mapping of Database column: ATTR.ATTR_NR
		/// </summary>	
		public int PAttrNrKey
		{
			get
			{
			 	// A null key is first written back as 0, so the cast to int below never meets
			 	// DBNull. The getter therefore changes the stored value as a side effect.
			 	if(IsNull(0))
				{
	 				PAttrNrKey= 0;
				}
				return (int) this[0];
			}
			set
			{
				SetValue(0, value);
			}
		} 
			
		/// <summary>	
		/// Gets or Sets the property TbName. <br/>
		/// Mapping of Database column: ATTR.TB_NAME
		/// </summary>	
		public string PTbName
		{
			get
			{
			 	// A null column is stored as an empty string before it is read, so callers never
			 	// get null or DBNull.
			 	if(IsNull(1))
				{
	 				PTbName= "";
				}
				return (string) this[1];
			}
			set
			{
				SetValue(1, value);
			}
		} 
			
		/// <summary>	
		/// Gets or Sets the property AttrName. <br/>
		/// Mapping of Database column: ATTR.ATTR_NAME
		/// </summary>	
		public string PAttrName
		{
			get
			{
			 	if(IsNull(2))
				{
	 				PAttrName= "";
				}
				return (string) this[2];
			}
			set
			{
				SetValue(2, value);
			}
		} 
			
		/// <summary>	
		/// Gets or Sets the property AttrBezDef. <br/>
		/// Mapping of Database column: ATTR.ATTR_BEZ_DEF
		/// </summary>	
		public string PAttrBezDef
		{
			get
			{
			 	if(IsNull(3))
				{
	 				PAttrBezDef= "";
				}
				return (string) this[3];
			}
			set
			{
				SetValue(3, value);
			}
		} 

		/// <summary>	
		/// Gets the property ErfDatum. <br/>
		/// Mapping of Database column: ATTR.ERF_DATUM
		/// </summary>	
		public object PErfDatum
		{
			get
			{
			 	// Returns DBNull instead of a DateTime, which is why the property type is object
			 	// and not DateTime.
			 	if(IsNullDate(4))
				{
					return System.DBNull.Value;
				}  
				return (DateTime) this[4];
			}
		} 

		/// <summary>	
		/// Gets the property ErfDatumFormattedStringDate. 14.04.2016 23:25:28<br/>
		/// Mapping of Database column: ATTR.ERF_DATUM
		/// </summary>	
		public string PErfDatumFormattedStringDate
		{
			get
			{
			 	// Checks for the DBNull from PErfDatum; in that case the result is an empty string
			 	// and no date is formatted.
			 	if (IsNull(PErfDatum))
				{
					return "";
				} 
				// InvariantInfo keeps the output independent of the user's culture. With the
				// default format, 14 April 2016 23:25:28 becomes "14.04.2016 23:25:28".
				return ((DateTime) PErfDatum).ToString(PErfDatumDateFormat, DateTimeFormatInfo.InvariantInfo);
			}
		} 
		
		/// <summary>	
		/// Gets the property ErfUser. <br/>
		/// Mapping of Database column: ATTR.ERF_USER
		/// </summary>	
		public int PErfUser
		{
			get
			{
			 	// An unset creating user becomes -1 rather than 0. The setter passes false to
			 	// SetValue, the same way as for PRowid, since both values come from the database.
			 	if(!IsFilled(5))
				{
	 				PErfUser= -1;
				}
				return (int) this[5];
			}
			set
			{
				SetValue(5, value, false);
			}
		} 
			
		

		/// <summary>	
		/// Gets the property ErfUserNameVorname. Vor- und Nachname des Benutzers<br/>
		/// </summary>	
		public string PErfUserNameVorname
		{
			get
			{
			    // The name is looked up again on every read. An unknown user gives an empty
			    // string.
			    UserInfo u = ISServices.GetUserInfoTryMiaPartner(PErfUser);
			    if (u != null)
			    {
			        return u.PBenutzerNameVorname;
			    }
			    else
			    {
			        return "";
			    }
			}
		} 

		/// <summary>	
		/// Gets or Sets the property Rowid. <br/>
		/// Mapping of Database column: ATTR.rowid
		/// </summary>	
		public byte[] PRowid
		{
			get
			{
			 	if(IsNull(6))
				{
	 				// A missing rowid becomes an empty array. HasNewerVersion then compares that
	 				// empty array against the value held in the database.
	 				PRowid= new byte[0];
				}
				return (byte[]) this[6];
			}
			set
			{
				SetValue(6, value, false);
			}
		} 
			
        #endregion // PProperties of this Table

        #region methods of this table
       
		/// <summary>
		/// See <see cref="Entity.GetObjectData"/>
		/// </summary>
		public override void GetObjectData(SerializationInfo pInfo, StreamingContext pContext)
		{				
		    base.GetObjectData(pInfo, pContext);		
		} 	

		/// <summary>
		/// Clears the Cache for this class
		/// </summary>
		public static void ClearCache()
		{
			GetIGCache().Clear(false);
		}
		
		        


        /// <summary>
        /// Loads all attrs.
        /// </summary>
        /// <returns>List of ALAttr objects</returns>
        public static ALAttrSet GetAll(/*D:DataBaseHandler Handler*/ DataBaseHandler pHandler, /*D:params string[] SelectColumns*/ params string[] pSelectColumns)
        {
            LoggerIG.StartPerformance(typeof(ALAttrBase), "GetAll ");
			const string CacheKey = "GetAll";
			// A set is only stored under "GetAll" when it was loaded with all columns, so a cached
			// hit here is always a complete set.
			ALAttrSet aSet = (ALAttrSet)GetIGCache().GetSet(CacheKey);
			if (aSet == null)
			{
    			LoggerIG.Perform(typeof(ALAttrBase), "(uncached) GetAll ");
                // Reset set from cache: is inactive, new allocated if not found in Cache above!
                aSet = new ALAttrSet();
                // Create a new table
				aSet.Tables.Add(CTableName);
				// The schema must exist before the stored procedure fills the table, so the
				// columns keep their typed layout even when no rows come back.
				ALDataSetHelper.FillSchemaForTableAttr(aSet.PTable); 
				// Load from DB
				aSet = (ALAttrSet)ALStoredProcCallBase.ALe0064GetAll(pHandler, aSet.PTable, pSelectColumns);
				// Add this set to the cache, if no select column list was given
				if (!StoredProcCallBase.HasSelectColumns(pSelectColumns))
				{
					// Partial column loads are never cached; doing so would give later callers
					// objects with missing fields.
					aSet = (ALAttrSet)GetIGCache().AddSet(CacheKey, aSet);
				}
			}
			else
			{
    			LoggerIG.Perform(typeof(ALAttrBase), "(cached) get GetAll ");
			}
		    LoggerIG.EndPerformance(typeof(ALAttrBase), "GetAll aSet.PCount: {0}", aSet.PCount);
			// Return result
			return aSet;
        }

        /// <summary>
        /// Query one attr by PAttrNrKey
        /// </summary>
        /// <param name="PAttrNrKey">Key value for the result set filter</param>
        /// <returns>ALAttr result object</returns>
        public static ALAttr GetById(/*D:DataBaseHandler Handler*/ DataBaseHandler pHandler, /*D:int AttrNr*/ int pAttrNr, /*D:params string[] SelectColumns*/ params string[] pSelectColumns)
        {
            LoggerIG.StartPerformance(typeof(ALAttrBase), "GetById ");
            // With PLoadOnGetById, the first lookup loads the whole table, so later lookups by id
            // are served from the cache.
            if (GetIGCache().PLoadOnGetById && !GetIGCache().PAllDone)
            {
                // Prepare whole set
				GetAll(pHandler);
            }
			// Create the hash key
    		string CacheKey = GetString(pAttrNr);
			ALAttr aEntity = (ALAttr)GetIGCache().GetEntity(CacheKey);
			// A key that is present but maps to null counts as a known miss, so the database is
			// not queried again for an id that does not exist.
			if ((aEntity == null)&&(!GetIGCache().ContainsEntityKey(CacheKey)))
			{
				// Once PAllDone is set, the cache holds every row, so a missing key means the row
				// does not exist and aEntity stays null.
				if (!GetIGCache().PAllDone)
				{
    			    LoggerIG.Perform(typeof(ALAttrBase), "(uncached) GetById pAttrNr: {0}", pAttrNr);
					ALAttrSet aSet = new ALAttrSet();
					// Create a new table
 					aSet.Tables.Add(CTableName);
					ALDataSetHelper.FillSchemaForTableAttr(aSet.PTable);
					// Load from DB
					aSet = (ALAttrSet)ALStoredProcCallBase.ALe0064GetById(pHandler, aSet.PTable, pAttrNr
                    , pSelectColumns
                    );
					// Get first entity from set
					aEntity = aSet.GetEntity(0);
				}

				// Add entity to cache if it is a complete object
				if (!StoredProcCallBase.HasSelectColumns(pSelectColumns))
				{
					// This also caches a null entity when the row was not found, which makes the
					// known-miss check above work on the next call.
					aEntity = (ALAttr)GetIGCache().AddEntity(CacheKey, aEntity);
				}
			}
			else
			{
    			LoggerIG.Perform(typeof(ALAttrBase), "(cached) GetById: pAttrNr: {0}", pAttrNr);
			}
		    LoggerIG.EndPerformance(typeof(ALAttrBase), "GetById ");
            // Return result
            return aEntity;
        }       


		/// <summary>
        /// Tests, if this object was changed by another user.
		/// </summary>
		/// <param name="pHandler">DB handler</param>
        /// <returns>true: object was changed, false: object is at latest version</returns>
		public override bool HasNewerVersion(/*D:DataBaseHandler Handler*/ DataBaseHandler pHandler)
		{
		    Byte[] rowid = new Byte[0];
		    Byte[] refreshedRowid = new Byte[0];
            // The rowid held in memory is compared with the one now stored in the database. An
            // update in between changes the value.
            refreshedRowid = PRowid;
			// Get current rowid und compare with cached value
			string selectRowidSql = "Select rowid From ATTR where ATTR_NR=" + PAttrNrKey;
			DataTable rowidTable = new DataTable();
			DataHelper.AddNewColumn(rowidTable, "rowid", typeof(Byte[]));
			ALCommandExecutorBase.FillDataTableForSqlCommand(pHandler, selectRowidSql, rowidTable);
			// If the row no longer exists, rowid stays empty, and the check below reports a newer
			// version unless the local rowid is empty too.
			if (rowidTable.Rows.Count > 0)
			{
				rowid = (Byte[])rowidTable.Rows[0][0];
			}
			if(!IGCompare.AssertEqual(refreshedRowid, rowid))
			{
				return true;
			}
			else
			{
                // No newer version found
				return false;
			}		
		}

		/// <summary>
		/// Useful for applications, which want to save the time separated from
		/// saving the whole object.
		/// Sets the creation date to a other value.
		/// </summary>
		/// <param name="pHandler">DB handler</param>
		/// <param name="pValue">the new date value</param>
		public override void SetCDate(/*D:DataBaseHandler Handler*/ DataBaseHandler pHandler, /*D:DateTime Value*/ DateTime pValue)
		{
			UpdateField(pHandler, "ERF_DATUM", pValue);
		}

		/// <summary>
		/// Useful for update-statements setting one field
		/// </summary>
		/// <param name="pHandler">DB handler</param>
		/// <param name="pFieldName">Name of the field to update</param>
		/// <param name="pValue">New value for the field</param>
		public override void UpdateField(/*D:DataBaseHandler Handler*/ DataBaseHandler pHandler, /*D:string FieldName*/ string pFieldName,  /*D:object Value*/object pValue)
		{
			// The field name is placed into the statement, so only plain identifiers are allowed
			if (pFieldName == null || !Regex.IsMatch(pFieldName, "^[A-Za-z_][A-Za-z0-9_]*$"))
			{
				throw new ArgumentException("Invalid field name.", "pFieldName");
			}

			DataBaseHandler aConHandler = pHandler;
			// With no handler, the method opens its own connection and transaction and commits
			// them itself. A handler passed in by the caller is left to the caller to commit.
			if (aConHandler == null)
			{
				aConHandler = new ALDataBaseHandler();
				aConHandler.BeginTransaction();
			}

			// For example, pFieldName "ERF_DATUM" gives "Update <dbo>ATTR SET ERF_DATUM=@ERF_DATUM
			// WHERE ATTR_NR=@ATTR_NR", where <dbo> is the prefix from GetDBO.
			string updateSQL = string.Format("Update {0}{1} SET {2}=@{2} WHERE {3}"
				, DataBaseFactory.GetDBO(aConHandler), CTableName, pFieldName
				, "ATTR_NR=@ATTR_NR"
			);
			IDbCommand aDbCommand = DataBaseFactory.CreateTextCommand(aConHandler, updateSQL);
			// Add PKs 
			DataBaseFactory.AddParameter(aDbCommand, aConHandler, "ATTR_NR", PAttrNrKey);

			// Add parameters
			DataBaseFactory.AddParameter(aDbCommand, aConHandler, pFieldName, pValue);

			ALCommandExecutorBase.ExecuteSqlCommand(aConHandler, aDbCommand);
			// only commit, if the transaction was started within, and not in outher method
			if (pHandler == null)
			{
				aConHandler.Commit();
			}		
		}

        /// <summary>
        /// Gets the where clause identifying this object.
        /// Example:<code>
        ///     string where = aEntitySet.PEntityList[0].GetWhereClause();
        ///     string sql = "Select * From " + ALAttr.CTableName 
        ///        + where + " ORDER BY xy";
        /// </code>
        /// </summary>
        /// <returns>Where clause filtering for the primary key of this object.</returns>
        public override string GetWhereClause()
        {
            return " where ATTR_NR=" + PAttrNrKey + "";
        }

        
 		/// <summary>
		/// Queries the attrs by attr name (ALe0064ByAttrName).
		/// </summary>
		public static ALAttrSet QueryByAttrName(DataBaseHandler pHandler, params string[] pSelectColumns)
		{
            LoggerIG.StartPerformance(typeof(ALAttrBase), "QueryByAttrName ");
			string CacheKey = null; 
			try{CacheKey = "ALe0064ByAttrName";}catch{}
		    ALAttrSet aSet  = (ALAttrSet)GetIGCache().GetSet(CacheKey,false);
		    if (aSet == null)
			{
    			LoggerIG.Perform(typeof(ALAttrBase), "(uncached) QueryByAttrName ");
			    aSet = new ALAttrSet();
			    aSet.Tables.Add(CTableName);
			    ALDataSetHelper.FillSchemaForTableAttr(aSet.PTable);
				aSet = (ALAttrSet)ALStoredProcCallBase.ALe0064ByAttrName(pHandler, aSet.Tables[0], pSelectColumns);
				if (!StoredProcCallBase.HasSelectColumns(pSelectColumns))
				{
					aSet = (ALAttrSet)GetIGCache().AddSet(CacheKey, aSet, false);
				}
			}
			else
			{
    			LoggerIG.Perform(typeof(ALAttrBase), "(cached) QueryByAttrName ");
			}
		    LoggerIG.EndPerformance(typeof(ALAttrBase),"QueryByAttrName aSet.PCount: {0}", aSet.PCount);
			return aSet;
		}
        
        

        
        
		#region Access and handling of database data
        /// <summary>
        /// Fills all properties of this class exception pk's
        /// Handy for cached data, the calleer needs to base copy from a Entity object not at cache.
        /// </summary>
        /// <param name="pTbName">New Value</param>
        public void Fill(string pTbName)
        {
            PTbName = pTbName;
        }

		/// <summary>
		/// Returns the primary key values of this object.
		/// </summary>
		public object[] GetPKs()
		{
			ArrayList aList = new ArrayList(); 
			aList.Add(PAttrNrKey);
			return (object[])aList.ToArray(typeof(object));
		}

    	/// <summary>
		/// Saves this object
		/// </summary>
		public int Save(/*D:DataBaseHandler Handler*/ DataBaseHandler pHandler)
		{
            // Prevents saving of protected objects
            if (!CheckBeforeSave()) 
            { 
                // A save-protected object, for example one already deleted, is skipped and reports
                // 0 affected rows.
                return 0; 
            }
            
            // Delete is checked before new, so an object marked for deletion never gets inserted.
            if (PIsToDelete)
			{
				return Delete(pHandler);
			}
			else if (PIsNew)
			{						
				return Insert(pHandler);
			}
			else
			{
				object[] keys = new object[] {
					 	PAttrNrKey
					,PTbName
					,PAttrName
					,PAttrBezDef
					,PErfDatum
					,PErfUser
					,PRowid					
				};
				// An object that has not changed causes no database call and returns 0.
				if (PIsDirty)
				{
					return SaveChanges(pHandler);
				} 
				else
				{
    				LoggerIG.Debug(typeof(ALAttrBase), "Save ignored object is not dirty ");
                    // Nothing to do
					return 0;
				}
			}
		}

		/// <summary>
		/// Inserts this object
		/// </summary>
		private int Insert(/*D:DataBaseHandler Handler*/ DataBaseHandler pHandler)
		{
            LoggerIG.StartPerformance(typeof(ALAttrBase), "Insert ");
			// Only if enabled
			if(!disableNumerator)
			{
 				// Fill incremental key (no error-checking: caller sets directly)
 				 PAttrNrKey = ALNummerator.GetNextNr(pHandler, CTableName);       
			}
			
			int NoOfAffectedRows = ALStoredProcCallBase.ALe0064Create(pHandler, 
			    PAttrNrKey,
			    PTbName,
			    PAttrName,
			    PAttrBezDef,
			    PUserInfo.PBenutzerID
				);
			// Zero affected rows is treated as a failure. The cache is told about the error before
			// the exception is thrown.
			if (NoOfAffectedRows <= 0)
			{
				GetIGCache().EntityError(this);
				LoggerIG.EndPerformance(typeof(ALAttrBase), "Insert ");
				throw new Exception(ResourceManagerIG.GetString("IC_CouldNotInsert"));
			}

			// Reloads ERF_DATUM, ERF_USER and rowid, which the database sets. Without this step,
			// the next update or delete would send a stale rowid.
			this.RefreshTimeStamp(pHandler);
    		GetIGCache().EntityInserted(this);

		    PIsNew = false;
		    PIsDirty = false;
		    FillJournalKeyInterface(ProcessTyp.INSERT);
            IGDBEvents.EntityInserted(pHandler, this);		    
            LoggerIG.EndPerformance(typeof(ALAttrBase), "Insert ");
    		return NoOfAffectedRows;			
		}

		/// <summary>
		/// Updates changed values of this object.
		/// </summary>
		private int SaveChanges(/*D:DataBaseHandler Handler*/ DataBaseHandler pHandler)
		{
            LoggerIG.StartPerformance(typeof(ALAttrBase),"SaveChanges ");
			// The rowid is passed so the update can be tied to the version that was loaded. If it
			// affects no rows, the update fails below.
			int NoOfAffectedRows = ALStoredProcCallBase.ALe0064Update(pHandler
			    , PAttrNrKey
			        , PTbName
			        , PAttrName
			        , PAttrBezDef
			        , PRowid
			);
			if (NoOfAffectedRows <= 0)
			{
				GetIGCache().EntityError(this);
                LoggerIG.EndPerformance(typeof(ALAttrBase), "Update ");
                throw new Exception(ResourceManagerIG.GetString("IC_CouldNotUpdate"));
			}

			this.RefreshTimeStamp(pHandler);
    		GetIGCache().EntityUpdated(this);

		    PIsDirty = false;
		    FillJournalKeyInterface(ProcessTyp.UPDATE);
            IGDBEvents.EntityChanged(pHandler, this);		    
            LoggerIG.EndPerformance(typeof(ALAttrBase), "SaveChanges ");
            return NoOfAffectedRows;			
		}

		/// <summary>
		/// Deletes this object
		/// </summary>
		private int Delete(/*D:DataBaseHandler Handler*/ DataBaseHandler pHandler)
		{
			LoggerIG.StartPerformance(typeof(ALAttrBase),"Delete ");
			int NoOfAffectedRows = ALStoredProcCallBase.ALe0064Delete(pHandler , PAttrNrKey, PRowid);
			if (NoOfAffectedRows <= 0)
			{
				GetIGCache().EntityError(this);
				LoggerIG.EndPerformance(typeof(ALAttrBase),"Delete ");
				throw new Exception(ResourceManagerIG.GetString("IC_CouldNotDelete"));
			}

		    GetIGCache().EntityDeleted(this);

		    // After a delete, the object counts as new again but is protected against saving, so
		    // Save then returns 0 instead of inserting it again.
		    PIsNew = true;
		    PIsDirty = false;
		    PIsToDelete = false;
            SetSaveProtected(ProtectReason.Deleted);
		    FillJournalKeyInterface(ProcessTyp.DELETE);
            IGDBEvents.EntityDeleted(pHandler, this);		    
            LoggerIG.EndPerformance(typeof(ALAttrBase), "Delete ");
            return NoOfAffectedRows;			
		}

		/// <summary>
		/// Reloads creation date, creation user and rowid from the database.
		/// </summary>
		private void RefreshTimeStamp(/*D:DataBaseHandler Handler*/ DataBaseHandler pHandler)
		{
			LoggerIG.StartPerformance(typeof(ALAttrBase), "RefreshTimeStamp ");
			try 
			{
					DataSet aSet = new DataSet();
					aSet.Tables.Add("RefreshTimeStampAttr");
					ALDataSetHelper.FillSchemaForALe0064RefTime(aSet.Tables[0]);
					aSet = ALStoredProcCallBase.ALe0064RefTime(pHandler, aSet.Tables[0], PAttrNrKey);
					// Indexes 4, 5 and 6 are ERF_DATUM, ERF_USER and rowid. The procedure must
					// return them in that column order.
					this[4] = aSet.Tables[0].Rows[0][0];
					this[5] = aSet.Tables[0].Rows[0][1];
					this[6] = aSet.Tables[0].Rows[0][2];
				
			}
			finally
			{
				LoggerIG.EndPerformance(typeof(ALAttrBase), "RefreshTimeStamp ");
			}
		}
        #endregion

		/// <summary>
		/// Can be used for cloning this object containing the same primary key.
		/// </summary>
		/// <param name="pIncludeVirtual">
		/// If this is true then also the virtual properties are cloned.
		/// </param>
		/// <returns></returns>
		public ALAttr CloneEntity(bool pIncludeVirtual)
		{
			ALAttr aCopy = new ALAttr();
			this.CloneEntityBase(aCopy, pIncludeVirtual);
			return aCopy;
		}

        #region IGCache
		/// <summary>
		/// Gets the IGCache for this entity type.
		/// If there is no cache for the type registered yet, then this mehtod creates one
		/// with default settings.
		/// </summary>
		/// <returns></returns>
		public static IGCache GetIGCache()
		{
			// Looks first at the cache attached to the table info, then at the global registry. If
			// neither has one, an LRU cache for 500 entries is created.
			IGCache aCache = GetTableInfo().PIGCache;
			if (aCache == null)
			{
				aCache = IGCacheCollection.PInstance.GetCache(typeof(ALAttr));
	            if (aCache == null)
	            {
	                aCache = IGCacheCollection.PInstance.CreateCache(typeof(ALAttr), typeof(ALAttrSet), IGCache.IGCacheTyp.LRU, 500, false);
	            }
			}
            return aCache;
        }

		/// <summary>
		/// Returns a key string made from PK values of this entity 
		/// </summary> 
		public override string GetIGCacheKey()
		{
			return GetString(this.PAttrNrKey);
		}

        #endregion // IGCache

        #endregion // methods of this table

        #region table information

		//--------- TableInfo ----------------
        private static TableInfo sTableInfo = null;
	    private static string perfdatumDateFormat = "dd.MM.yyyy HH:mm:ss";

        /// <summary>
        /// Gets the TableInfo object containing all necessary informations	
        /// for the management of this entity.
        /// </summary>
        public new static TableInfo GetTableInfo()
        {
			// The table info is built once and reused. Two threads arriving here together can each
			// build one, and the last assignment wins.
			if (sTableInfo != null) return sTableInfo;

            TableInfo aTableInfo = new TableInfo(
				CTableName, 
				typeof(ALAttr), 
				typeof(ALAttrSet), 
				"AL_", 
				true, 
				false
				, false
				);

            ColumnInfoCollection aColumnInfos = new ColumnInfoCollection();
            FKInfoCollection aFKInfos = new FKInfoCollection();
			aColumnInfos.Add(new ColumnInfo(
				/*D:int PositionInTable*/ 0, 
				/*D:string ColumnName*/ "ATTR_NR", 
				/*D:string PropertyName*/ CPAttrNrKey, 
				/*D:Type PropertyType*/ typeof(int),
				/*D:Type DatabaseType*/ typeof(int),
				/*D:SqlDbType DatabaseSqlType*/ SqlDbType.Int, 
				/*D:int ColumnSize*/ -1,
				/*D:int DecimalDigits*/ -1, 
				/*D:string FormatString*/ "", 
				/*D:int ColumnSizeForUI*/ 10,
				/*D:string ColumnAlias*/ "PColCAttrNr",
				/*D:string ColumnAliasWithPrefix*/ "PColPAttrNrKey",
				true, false, false, false, false, false,
				false, false, false, false, false, false,
				false, false, false, false, false, false,
				false, false, false, false, false,
				/*D:TableInfo TableInfo*/ aTableInfo)); 
			aColumnInfos.Add(new ColumnInfo(
				/*D:int PositionInTable*/ 1, 
				/*D:string ColumnName*/ "TB_NAME", 
				/*D:string PropertyName*/ CPTbName, 
				/*D:Type PropertyType*/ typeof(string),
				/*D:Type DatabaseType*/ typeof(string),
				/*D:SqlDbType DatabaseSqlType*/ SqlDbType.VarChar, 
				/*D:int ColumnSize*/ CPTbNameMaxLength,
				/*D:int DecimalDigits*/ -1, 
				/*D:string FormatString*/ "", 
				/*D:int ColumnSizeForUI*/ CPTbNameMaxLength,
				/*D:string ColumnAlias*/ "PColCTbName",
				/*D:string ColumnAliasWithPrefix*/ "PColPTbName",
				false, false, false, false, false, false,
				false, false, false, false, false, false,
				false, false, false, false, false, false,
				false, false, false, false, false,
				/*D:TableInfo TableInfo*/ aTableInfo)); 
			aColumnInfos.Add(new ColumnInfo(
				/*D:int PositionInTable*/ 2, 
				/*D:string ColumnName*/ "ATTR_NAME", 
				/*D:string PropertyName*/ CPAttrName, 
				/*D:Type PropertyType*/ typeof(string),
				/*D:Type DatabaseType*/ typeof(string),
				/*D:SqlDbType DatabaseSqlType*/ SqlDbType.VarChar, 
				/*D:int ColumnSize*/ 30,
				/*D:int DecimalDigits*/ -1, 
				/*D:string FormatString*/ "", 
				/*D:int ColumnSizeForUI*/ 30,
				/*D:string ColumnAlias*/ "PColCAttrName",
				/*D:string ColumnAliasWithPrefix*/ "PColPAttrName",
				false, false, false, false, false, false,
				false, false, false, false, false, false,
				false, false, false, false, false, false,
				false, false, false, false, false,
				/*D:TableInfo TableInfo*/ aTableInfo)); 
			aColumnInfos.Add(new ColumnInfo(
				/*D:int PositionInTable*/ 3, 
				/*D:string ColumnName*/ "ATTR_BEZ_DEF", 
				/*D:string PropertyName*/ CPAttrBezDef, 
				/*D:Type PropertyType*/ typeof(string),
				/*D:Type DatabaseType*/ typeof(string),
				/*D:SqlDbType DatabaseSqlType*/ SqlDbType.VarChar, 
				/*D:int ColumnSize*/ 30,
				/*D:int DecimalDigits*/ -1, 
				/*D:string FormatString*/ "", 
				/*D:int ColumnSizeForUI*/ 30,
				/*D:string ColumnAlias*/ "PColCAttrBezDef",
				/*D:string ColumnAliasWithPrefix*/ "PColPAttrBezDef",
				false, false, false, false, false, false,
				false, false, false, false, false, false,
				false, false, false, false, false, false,
				false, false, false, false, false,
				/*D:TableInfo TableInfo*/ aTableInfo)); 
			aColumnInfos.Add(new ColumnInfo(
				/*D:int PositionInTable*/ 4, 
				/*D:string ColumnName*/ "ERF_DATUM", 
				/*D:string PropertyName*/ CPErfDatum, 
				/*D:Type PropertyType*/ typeof(object),
				/*D:Type DatabaseType*/ typeof(DateTime),
				/*D:SqlDbType DatabaseSqlType*/ SqlDbType.DateTime, 
				/*D:int ColumnSize*/ -1,
				/*D:int DecimalDigits*/ -1, 
				/*D:string FormatString*/ "", 
				/*D:int ColumnSizeForUI*/ -1,
				/*D:string ColumnAlias*/ "PColCErfDatum",
				/*D:string ColumnAliasWithPrefix*/ "PColPErfDatum",
				false, false, false, false, false, true,
				false, false, false, false, false, false,
				false, false, false, false, false, false,
				false, false, false, false, false,
				/*D:TableInfo TableInfo*/ aTableInfo)); 
			// This formatted column shares position 4 with ERF_DATUM because it shows that same
			// value as text. It is not a separate stored column.
			aColumnInfos.Add(new ColumnInfo(
				/*D:int PositionInTable*/ 4, 
				/*D:string ColumnName*/ "ErfDatumFormattedStringDate", 
				/*D:string PropertyName*/ CPErfDatumFormattedStringDate, 
				/*D:Type PropertyType*/ typeof(string),
				/*D:Type DatabaseType*/ typeof(DateTime),
				/*D:SqlDbType DatabaseSqlType*/ SqlDbType.DateTime, 
				/*D:int ColumnSize*/ -1,
				/*D:int DecimalDigits*/ -1, 
				/*D:string FormatString*/ "", 
				/*D:int ColumnSizeForUI*/ -1,
				/*D:string ColumnAlias*/ "PColCErfDatumFormattedStringDate",
				/*D:string ColumnAliasWithPrefix*/ "PColPErfDatumFormattedStringDate",
				false, false, false, false, false, true,
				false, false, false, false, false, false,
				true, false, false, false, false, true,
				false, false, false, false, false,
				/*D:TableInfo TableInfo*/ aTableInfo)); 
			aColumnInfos.Add(new ColumnInfo(
				/*D:int PositionInTable*/ 5, 
				/*D:string ColumnName*/ "ERF_USER", 
				/*D:string PropertyName*/ CPErfUser, 
				/*D:Type PropertyType*/ typeof(int),
				/*D:Type DatabaseType*/ typeof(int),
				/*D:SqlDbType DatabaseSqlType*/ SqlDbType.Int, 
				/*D:int ColumnSize*/ -1,
				/*D:int DecimalDigits*/ -1, 
				/*D:string FormatString*/ "", 
				/*D:int ColumnSizeForUI*/ 10,
				/*D:string ColumnAlias*/ "PColCErfUser",
				/*D:string ColumnAliasWithPrefix*/ "PColPErfUser",
				false, false, false, true, false, false,
				false, false, false, false, false, false,
				false, false, false, false, false, false,
				false, false, false, false, false,
				/*D:TableInfo TableInfo*/ aTableInfo)); 
			// Shares position 5 with ERF_USER, since the name is looked up from the user id.
			aColumnInfos.Add(new ColumnInfo(
				/*D:int PositionInTable*/ 5, 
				/*D:string ColumnName*/ "ErfUserNameVorname", 
				/*D:string PropertyName*/ CPErfUserNameVorname, 
				/*D:Type PropertyType*/ typeof(string),
				/*D:Type DatabaseType*/ typeof(int),
				/*D:SqlDbType DatabaseSqlType*/ SqlDbType.Int, 
				/*D:int ColumnSize*/ -1,
				/*D:int DecimalDigits*/ -1, 
				/*D:string FormatString*/ "", 
				/*D:int ColumnSizeForUI*/ -1,
				/*D:string ColumnAlias*/ "PColCErfUserNameVorname",
				/*D:string ColumnAliasWithPrefix*/ "PColPErfUserNameVorname",
				false, false, false, true, false, false,
				false, false, false, false, false, true,
				false, false, false, false, false, true,
				false, false, false, false, false,
				/*D:TableInfo TableInfo*/ aTableInfo)); 
			aColumnInfos.Add(new ColumnInfo(
				/*D:int PositionInTable*/ 6, 
				/*D:string ColumnName*/ "rowid", 
				/*D:string PropertyName*/ CPRowid, 
				/*D:Type PropertyType*/ typeof(Byte[]),
				/*D:Type DatabaseType*/ typeof(Byte[]),
				/*D:SqlDbType DatabaseSqlType*/ SqlDbType.Timestamp, 
				/*D:int ColumnSize*/ -1,
				/*D:int DecimalDigits*/ -1, 
				/*D:string FormatString*/ "", 
				/*D:int ColumnSizeForUI*/ -1,
				/*D:string ColumnAlias*/ "PColCRowid",
				/*D:string ColumnAliasWithPrefix*/ "PColPRowid",
				false, true, false, false, false, false,
				false, false, false, false, false, false,
				false, false, false, false, false, false,
				false, false, false, false, false,
				/*D:TableInfo TableInfo*/ aTableInfo)); 

			aTableInfo.PColumnInfos = aColumnInfos;
			aTableInfo.PFKInfos = aFKInfos;
            aTableInfo.PDataBaseHandlerType = typeof (ALDataBaseHandler); // Get connection type 

			sTableInfo = aTableInfo;
			return sTableInfo;
        }

        /// <summary>
        /// Gets the ColumnInfo object containing all necessary informations	
        /// for the management of columns corresponding properties of this entity.
        /// </summary>
        public new static ColumnInfo GetColumnInfoForProperty(string pPropertyName)
        {
            ColumnInfo aColumnInfo;
            // An error during the lookup gives null instead of an exception, so callers must check
            // for null.
            try 
            {
                TableInfo svList = GetTableInfo();
                aColumnInfo = svList.PColumnInfos.FindProperty(pPropertyName);
            } 
            catch 
            {
                return null;
            } 
            return aColumnInfo;
        }

        /// <summary>
        /// Gets the ColumnInfo for a requested database column.
        /// </summary>
        /// <param name="pColumnName">The name of the column.</param>
        /// <returns>The corresponding ColumnInfo object.</returns>
        public new static ColumnInfo GetColumnInfoForColumn(string pColumnName)
        {
            ColumnInfo aColumnInfo;
            try 
            {
                TableInfo svList = GetTableInfo();
                aColumnInfo = svList.PColumnInfos.Find(pColumnName);
            } 
            catch 
            {
                return null;
            } 
            return aColumnInfo;
        }		
		

		/// <summary>
		/// Provides columns for an empty result set. This allows
		/// the set based schema types to work without a database present.
		/// </summary>
		public static new DataTable FillSchema(DataSet pDataSet, string pPrefix)
		{
			DataTable aTable = null;
			//----- Table ATTR = ATTR -----
			if (!pDataSet.Tables.Contains(CTableName))
			{
				aTable = pDataSet.Tables.Add(CTableName);
				ALDataSetHelper.FillSchemaForTableAttr(aTable, pPrefix);
			}
			// Add table into out dataset		
			aTable = pDataSet.Tables[CTableName];
			return aTable;
		}
        #endregion
    }
}
