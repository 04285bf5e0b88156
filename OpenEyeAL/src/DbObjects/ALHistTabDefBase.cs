namespace Ch.Norrolix.OpenEyeAL.DbObjects
{
	using System;
	using System.Collections;
	using System.Data;
	using System.Data.SqlClient;
	using System.Data.OleDb;
	using System.Runtime.Serialization;
	using Ch.QuaroRa;
	using Ch.Norrolix.Services;
	using Ch.Norrolix.DBLayer;

    /// <summary>
    /// Base Class
    /// "ALHistTabDef" - entity by genAIL, Version 7.1.1.******* 
    /// <see cref="Ch.Norrolix.DBLayer.Entity"/><br />
    /// </summary>
	public class ALHistTabDefBase : Entity, IEntity
	{
        #region Constructors
        
		#region Constructors... (public)
		#endregion
		
		#region Constructors... (protected)
        
        // (public) constructors are in class ALHistTabDef

		/// <summary>
		/// Default Constructor
		/// </summary>
		protected ALHistTabDefBase()
			: base ()
		{
			// The "rowid" column is a timestamp: the clrtype byte[8] and not DateTime is used, so it is 
			// handled in the Update and Insert Statements and the where clause only.
			ObjectData = CColumnCount; // CColumnCount is 12
		}
		
		#region constructors for serialization 

		/// <summary>
		/// Constructor for the Serialization Mechanism
		/// (like described by MSDN for example).
		/// </summary>
		/// <param name="pInfo"></param>
		/// <param name="pContext"></param>
		protected ALHistTabDefBase(SerializationInfo pInfo, StreamingContext pContext)
			: base (pInfo, pContext)
		{
		}
		#endregion
		
		#endregion
		#endregion

        #region Text-Markers and Field Markers

        #region Table Literal Marker for Translation  
        /// <summary>
        /// Text-Marker for Table 
        /// </summary>
        public const string txtMarkenPrefix = "";

        #endregion

        #region markers for table 
        /// <summary>
        /// Property-value for ".TableName"
        /// </summary>
        public const string CTableName = "HIST_TAB_DEF";
        #endregion

        #region markers for columns (fields)
        /// <summary>
        /// Field marker for the RowIndex
        /// </summary>
        public const string CPRowIndex = "PRowIndex";

        /// <summary>
        /// type: int
        /// length: 10!
        /// desc: String-Constant of Column "HIST_TAB_DEF_NR", Pk...
        /// </summary>
        public const string CPHistTabDefNrKey = "PHistTabDefNrKey";

        /// <summary>
        /// type: int
        /// length: 10
        /// desc: String-Constant of Column "PRIO"...
        /// </summary>
        public const string CPPrio = "PPrio";

        /// <summary>
        /// type: string
        /// length: 254
        /// desc: String-Constant of Column "HIST_ATTR"...
        /// </summary>
        public const string CPHistAttr = "PHistAttr";
        /// <summary>
        /// This matches the VarChar size given for HIST_ATTR in GetTableInfo. Change both together.
        /// </summary>
        public const int CPHistAttrMaxLength = 254;

        /// <summary>
        /// type: string
        /// length: 254
        /// desc: String-Constant of Column "TAB_NAME"...
        /// </summary>
        public const string CPTabName = "PTabName";
        /// <summary>
        /// This matches the VarChar size given for TAB_NAME in GetTableInfo. Change both together.
        /// </summary>
        public const int CPTabNameMaxLength = 254;

        /// <summary>
        /// type: short
        /// length: 5
        /// desc: String-Constant of Column "STATUS"...
        /// </summary>
        public const string CPStatus = "PStatus";

        /// <summary>
        /// type: int
        /// length: 10!
        /// desc: String-Constant of Column "MANDANT", Pk...
        /// </summary>
        public const string CPMandantKey = "PMandantKey";

        /// <summary>
        /// type: DateTime
        /// length: 
        /// desc: String-Constant of Column "MUTDATETIME"...
        /// </summary>
        public const string CPMutdatetime = "PMutdatetime";

        /// <summary>
        /// Property marker String-Constant of Column "PMutdatetimeFormattedStringDate" 
        /// </summary>
        public const string CPMutdatetimeFormattedStringDate = "PMutdatetimeFormattedStringDate";

        /// <summary>
        /// type: int
        /// length: 10
        /// desc: String-Constant of Column "MUT_USER"...
        /// </summary>
        public const string CPMutUser = "PMutUser";

        /// <summary>
        /// Property marker String-Constant of Column "PMutUserNameVorname" 
        /// </summary>
        public const string CPMutUserNameVorname = "PMutUserNameVorname";

        /// <summary>
        /// type: int
        /// length: 10
        /// desc: String-Constant of Column "MAND_HERK"...
        /// </summary>
        public const string CPMandHerk = "PMandHerk";

        /// <summary>
        /// type: DateTime
        /// length: 
        /// desc: String-Constant of Column "ERF_DATUM"...
        /// </summary>
        public const string CPErfDatum = "PErfDatum";

        /// <summary>
        /// Property marker String-Constant of Column "PErfDatumFormattedStringDate" 
        /// </summary>
        public const string CPErfDatumFormattedStringDate = "PErfDatumFormattedStringDate";

        /// <summary>
        /// type: int
        /// length: 10
        /// desc: String-Constant of Column "ERF_USER"...
        /// </summary>
        public const string CPErfUser = "PErfUser";

        /// <summary>
        /// Property marker String-Constant of Column "PErfUserNameVorname" 
        /// </summary>
        public const string CPErfUserNameVorname = "PErfUserNameVorname";

        /// <summary>
        /// Property marker String-Constant of Column "Rowid" 
        /// </summary>
        public const string CPRowid = "PRowid";
		#endregion

		
		#region marker for column count
		/// <summary>
		/// Count of DB table columns
		/// </summary>
		public const int CColumnCount = 12;
		#endregion
		
		#endregion

		#region member

		/// <summary>
		///  Type of Entity class
		/// </summary>
		public static Type PEntityType
		{
			get { return typeof(ALHistTabDef); }
		}

		#region member overrides

		#region TableInfo

		/// <summary>
		/// returns the "IG-Cache" of this entity.
		/// </summary>
		public override IGCache PIGCache
		{
			get { return GetIGCache(); }
		}

		/// <summary>
		/// returns the "TableInfo"-object of this entity.
		/// </summary>
		public override TableInfo PTableInfo
		{
			get { return GetTableInfo(); }
		}

		#endregion
		
		#region Prefix for translations

		/// <summary>
		/// returns the prefix for translations of this entity.
		/// </summary>
		public override string PTextmarkenPrefix
		{
			get { return ALHistTabDefBase.txtMarkenPrefix; }
		}

		#endregion

		#region JournalKeyInterface

        /// <summary>
        /// the field.
        /// </summary>
		private JournalKeyInterface journalKeyInterface = null;

		public override JournalKeyInterface PJournalKeyInterface
		{
			get 
			{
				// The interface is created lazily on first read. Setting it to null means the next
				// read creates a new one.
				if (this.journalKeyInterface == null)
				{
					this.journalKeyInterface = new JournalKeyInterface();
				}
				return journalKeyInterface; 
			}
			set { journalKeyInterface = value; }
		}

		#endregion

		#region IGKeyBase

        /// <summary>
        /// the field.
        /// </summary>
        private IGKeyBase igKeyBase = null;

		/// <summary>
		/// IGKey object inherited from Entity
		/// </summary>
		public override IGKeyBase PIGKeyBase
		{
			get { return igKeyBase; }
			set { igKeyBase = value; }
		}

		#endregion
		
		#endregion
		
		#region QryCols Properties with markers, type, length ... 

		#endregion

		#region Properties (non DB) with markers, type, length ... 

		/// <summary>
		/// DateTime format of the Property in this class (default is (culture-)"dd.MM.yyyy HH:mm:ss")
		/// </summary>
		public string PMutdatetimeDateFormat
		{
			set { pmutdatetimeDateFormat = value; }
			get { return pmutdatetimeDateFormat; }
		}

		/// <summary>
		/// DateTime format of the Property in this class (default is (culture-)"dd.MM.yyyy HH:mm:ss")
		/// </summary>
		public string PErfDatumDateFormat
		{
			set { perfdatumDateFormat = value; }
			get { return perfdatumDateFormat; }
		}

		#endregion

		#region DB Properties with markers, type, length ... 

		#region Properties (DataField) for column "HIST_TAB_DEF_NR" 

		public int PHistTabDefNrKey
		{
			get 
			{
                // A null key is replaced by 0 and stored through the setter, so this getter also
                // writes to the entity and never returns null.
                if (IsNull(0))
				{
					PHistTabDefNrKey = 0;
				}
                return (int)this[0];
			}
			set { this.SetValue(0, value); }
		}

		#endregion

		#region Properties (DataField) for column "PRIO" 

		public int PPrio
		{
			get 
			{
                // This tests IsFilled rather than IsNull, so a slot that was never set is also
                // defaulted to 0 and written back.
                if (! IsFilled(1))
				{
					PPrio = 0;
				}
                return (int)this[1];
			}
			set { this.SetValue(1, value); }
		}

		#endregion

		#region Properties (DataField) for column "HIST_ATTR" 

		public string PHistAttr
		{
			get 
			{
                if (IsNull(2))
				{
					PHistAttr = "";
				}
                return (string)this[2];
			}
			set { this.SetValue(2, value); }
		}

		#endregion

		#region Properties (DataField) for column "TAB_NAME" 

		public string PTabName
		{
			get 
			{
                if (IsNull(3))
				{
					PTabName = "";
				}
                return (string)this[3];
			}
			set { this.SetValue(3, value); }
		}

		#endregion

		#region Properties (DataField) for column "STATUS" 

		public short PStatus
		{
			get 
			{
                if (IsNull(4))
				{
					PStatus = 0;
				}
                return (short)this[4];
			}
			set { this.SetValue(4, value); }
		}

		#endregion

		#region Properties (DataField) for column "MANDANT" 

		public int PMandantKey
		{
			get 
			{
                if (! IsFilled(5))
				{
					// A missing tenant key defaults to the tenant of the logged-in user and is
					// stored. This means reading the key changes the entity and needs a logged-in
					// user.
					PMandantKey = LoginUser.PUserInfo.PMandant;
				}
                return (int)this[5];
			}
			set { this.SetValue(5, value); }
		}

		#endregion

		#region Properties (DataField) for column "MUTDATETIME" 

		public object PMutdatetime
		{
			get 
			{
                // Empty dates come back as DBNull.Value rather than DateTime.MinValue. That is why
                // the property is typed object and the formatted variant checks IsNull first.
                if (IsNullDate(6))
				{
					return DBNull.Value;
				}
                else
                {
				    return (DateTime) this[6];
                }
			}
		}
		
		#endregion

		#region Properties (utility, find by column "MUTDATETIME" ) with markers, type, length ... 

		/// <summary>
		/// A String representation of {MUTDATETIME} in desired/defined FormatString.
		/// DateTime format is to set corresponding to PropertyDateFormat (default is "dd.MM.yyyy HH:mm:ss")
		/// </summary>
		public string PMutdatetimeFormattedStringDate
		{
			get 
			{
                if (IsNull(PMutdatetime))
				{
					return "";
				}
				// The invariant culture keeps the output the same on every machine. For example, 5
				// March 2021 14:07:09 gives "05.03.2021 14:07:09" with the default format.
				return ((DateTime) PMutdatetime).ToString(PMutdatetimeDateFormat, System.Globalization.DateTimeFormatInfo.InvariantInfo);
			}
		}
		#endregion

		#region Properties (DataField) for column "MUT_USER" 

		public int PMutUser
		{
			get 
			{
                if (! IsFilled(7))
				{
					// Users that are not set default to -1, which is stored. The setter passes
					// false as a third argument to SetValue, unlike the business columns.
					PMutUser = -1;
				}
                return (int)this[7];
			}
			set { this.SetValue(7, value, false); }
		}

		#endregion

		#region Properties (utility, find by column "MUT_USER" ) with markers, type, length ... 

		/// <summary>
		/// Nachname + ", " + Vorname aus der {Benutzer}-Tabelle mit {MUT_USER}.
		/// Norrolix-Service is used and the standard implementation "GetUserInfoTryMiaPartner".
		/// </summary>
		public string PMutUserNameVorname
		{
			get 
			{
                // The user is looked up on every read, so binding this column to a grid calls the
                // service once per row. If no user is found, the result is an empty string.
                UserInfo ui = ISServices.GetUserInfoTryMiaPartner(PMutUser); 
                if (ui != null)
                {
					return ui.PBenutzerNameVorname;
				}
				return "";
			}
		}
		#endregion

		#region Properties (DataField) for column "MAND_HERK" 

		public int PMandHerk
		{
			get 
			{
                if (! IsFilled(8))
				{
					// Like the tenant key, the origin tenant defaults to the logged-in user's
					// tenant and is written back.
					PMandHerk = LoginUser.PUserInfo.PMandant;
				}
                return (int)this[8];
			}
			set { this.SetValue(8, value); }
		}

		#endregion

		#region Properties (DataField) for column "ERF_DATUM" 

		public object PErfDatum
		{
			get 
			{
                if (IsNullDate(9))
				{
					return DBNull.Value;
				}
                else
                {
				    // ERF_DATUM has no setter here. It is only written by reading from the
				    // database or through SetCDate.
				    return (DateTime) this[9];
                }
			}
		}
		
		#endregion

		#region Properties (utility, find by column "ERF_DATUM" ) with markers, type, length ... 

		/// <summary>
		/// A String representation of {ERF_DATUM} in desired/defined FormatString.
		/// DateTime format is to set corresponding to PropertyDateFormat (default is "dd.MM.yyyy HH:mm:ss")
		/// </summary>
		public string PErfDatumFormattedStringDate
		{
			get 
			{
                if (IsNull(PErfDatum))
				{
					return "";
				}
				return ((DateTime) PErfDatum).ToString(PErfDatumDateFormat, System.Globalization.DateTimeFormatInfo.InvariantInfo);
			}
		}
		#endregion

		#region Properties (DataField) for column "ERF_USER" 

		public int PErfUser
		{
			get 
			{
                if (! IsFilled(10))
				{
					PErfUser = -1;
				}
                return (int)this[10];
			}
			set { this.SetValue(10, value, false); }
		}

		#endregion

		#region Properties (utility, find by column "ERF_USER" ) with markers, type, length ... 

		/// <summary>
		/// Nachname + ", " + Vorname aus der {Benutzer}-Tabelle mit {ERF_USER}.
		/// Norrolix-Service is used and the standard implementation "GetUserInfoTryMiaPartner".
		/// </summary>
		public string PErfUserNameVorname
		{
			get 
			{
                UserInfo ui = ISServices.GetUserInfoTryMiaPartner(PErfUser); 
                if (ui != null)
                {
					return ui.PBenutzerNameVorname;
				}
				return "";
			}
		}
		#endregion

		#region Properties (DataField) for column "rowid" 

		public byte[] PRowid
		{
			get 
			{
                if (IsNull(11))
				{
					// A null row version becomes an empty array. HasNewerVersion then compares an
					// empty array with the value in the database.
					PRowid = new byte[0];
				}
                return (byte[])this[11];
			}
			set { this.SetValue(11, value, false); }
		}

		#endregion

		#endregion
		#endregion

		#region Methods

		#region Serialization

		/// <summary>
		/// Implements the GetObjectData method for serialization.
		/// </summary>
		public override void GetObjectData(SerializationInfo pInfo, StreamingContext pContext)
		{
			base.GetObjectData(pInfo, pContext);
		}
		#endregion

		#region Cache Methods

		/// <summary>
		/// Clears the cache 
		/// </summary>
		public static void ClearCache()
		{
			// The false argument goes to IGCache.Clear. The cache is shared by every ALHistTabDef
			// in the process.
			ALHistTabDefBase.GetIGCache().Clear(false); 
		}

		#endregion

		#region Factory Methods (fetching objects from db into entity [and the cache])

		#region GetById (... primary key)

		/// <summary>
		/// Get the specified entry from db if not found from IG - Cache 
		/// </summary>
		/// <param name="pHandler"></param>
		/// <param name="pHistTabDefNr">finds by primary key field {HIST_TAB_DEF_NR}</param>
		/// <param name="pSelectColumns">the columns to get when selecting the object from the db table</param>
		/// <returns></returns>
		public static ALHistTabDef GetById(DataBaseHandler pHandler, int pHistTabDefNr, params string[] pSelectColumns )
		{
            // This overload always uses the logged-in user's tenant as the second key part.
            return GetById(pHandler, pHistTabDefNr, LoginUser.PUserInfo.PMandant, pSelectColumns);
		}

		/// <summary>
		/// Get the specified entry from db if not found from IG - Cache 
		/// </summary>
		/// <param name="pHandler"></param>
		/// <param name="pHistTabDefNr">finds by primary key field {HIST_TAB_DEF_NR}</param>
		/// <param name="pMandant">finds by primary key field {MANDANT}</param>
		/// <param name="pSelectColumns">the columns to get when selecting the object from the db table</param>
		/// <returns></returns>
		public static ALHistTabDef GetById(DataBaseHandler pHandler, int pHistTabDefNr, int pMandant, params string[] pSelectColumns )
		{	
			LoggerIG.StartPerformance(typeof(ALHistTabDefBase), "GetById "); 

			ALHistTabDef lEntity = null;
			// The cache key is "<nr>_<tenant>", e.g. nr 12 and tenant 3 give "12_3". It must match
			// the format used in GetIGCacheKey, or cached entries will never be found.
			string lCacheKey = Entity.GetString(pHistTabDefNr) + "_" + Entity.GetString(pMandant); 

			lEntity = (ALHistTabDef) ALHistTabDef.GetIGCache().GetEntity(lCacheKey); 
			// The ContainsEntityKey check lets a key that is cached with a null entity count as a
			// hit, so a row known to be missing is not fetched again.
			if (lEntity == null  &&  ! ALHistTabDef.GetIGCache().ContainsEntityKey(lCacheKey))
			{
                // If the cache is marked as fully loaded, a miss means the row does not exist.
                // lEntity then stays null with no database call.
                if (! ALHistTabDef.GetIGCache().PAllDone)
                {
				    LoggerIG.Perform(typeof(ALHistTabDefBase), "(uncached) GetById " + 
					    "pHistTabDefNr: {0}" +
					    ",pMandant: {1}", 
					    pHistTabDefNr, pMandant);

				    ALHistTabDefSet lSet = new ALHistTabDefSet();

				    lSet.Tables.Add(ALHistTabDefBase.CTableName);
				    ALDataSetHelper.FillSchemaForTableHistTabDef(lSet.PTable, ""); // no prefix 
				    
				    // The stored procedure returns the set it fills. GetEntity(0) gives null when
				    // no row matched.
				    lSet = (ALHistTabDefSet) ALStoredProcCallBase.ALe0067GetById(pHandler, lSet.PTable, 						    pHistTabDefNr, pMandant, pSelectColumns);
				
				    lEntity = lSet.GetEntity(0);
                }

				// A read of only some columns is never cached, because a later full read would
				// otherwise get a partly filled entity. Null results from full reads are cached.
				if (!StoredProcCallBase.HasSelectColumns(pSelectColumns))
				{
					// only cache the whole object if this is not a partial read
					lEntity = (ALHistTabDef) ALHistTabDef.GetIGCache().AddEntity(lCacheKey, lEntity); 
				}

			}
			else
			{
				LoggerIG.Perform(typeof(ALHistTabDefBase), "(cached) GetById: " + 
					"pHistTabDefNr: {0}" +
					",pMandant: {1}", 
					pHistTabDefNr, pMandant);
			}

            LoggerIG.EndPerformance(typeof(ALHistTabDefBase), "GetById ");

			return lEntity; 
		}

		#endregion
		#endregion

		/// <summary>
		/// Gets the information if the object has a newer version from the db than the version in memory
		/// </summary>
		/// <param name="pHandler"></param>
		/// <returns></returns>
		public override bool HasNewerVersion(DataBaseHandler pHandler)
		{
			byte[] lDbValue = new byte[0]; 
			byte[] lMemoryValue = new byte[0]; 
			// Reading PRowid can store an empty array on this entity as a side effect.
			lMemoryValue = this.PRowid; 

			
			// The keys are built into the SQL as text. This is only valid because both are ints.
			string lSql = "Select rowid From HIST_TAB_DEF where "+ 	 
					 "HIST_TAB_DEF_NR=" + this.PHistTabDefNrKey +
					 " and MANDANT=" + this.PMandantKey; 

			 
			System.Data.DataTable lDataTab = new System.Data.DataTable(); 						 
			DataHelper.AddNewColumn(lDataTab, "rowid", typeof(byte[])); 
			 
			ALCommandExecutorBase.FillDataTableForSqlCommand(pHandler, lSql, lDataTab);

			// If the row is gone, lDbValue stays empty. A rowid in memory that is not empty then
			// shows as newer, and two empty arrays show as not newer.
			if (lDataTab.Rows.Count > 0) 
			{
				// A DBNull in the rowid column would make this cast throw. A timestamp column is
				// never null.
				lDbValue = (byte[])  lDataTab.Rows[0][0];
			}

			if (! IGCompare.AssertEqual(lMemoryValue, lDbValue))
			{
				return true; 
			}
			else
			{
				return false;
			}
		}

		#region set Creation- and Modification- Date 

		/// <summary>
		/// Spezialmethode, setzt das Erfassungs- Datum
		/// </summary>
		/// <param name="pHandler"></param>
		/// <param name="pValue"></param>
		public override void SetCDate(DataBaseHandler pHandler, DateTime pValue)
		{
			// The date is written straight to the database. The ERF_DATUM value in memory is left
			// as it was.
			UpdateField(pHandler, "ERF_DATUM", pValue); 
		}

		/// <summary>
		/// Spezialmethode, setzt das Bearbeitungs- Datum
		/// </summary>
		/// <param name="pHandler"></param>
		/// <param name="pValue"></param>
		public override void SetMDate(DataBaseHandler pHandler, DateTime pValue)
		{
			UpdateField(pHandler, "MUTDATETIME", pValue); 
		}
		#endregion

		#region update single field	
		/// <summary>
		/// The update statement with a single field 
		/// </summary>
		/// <param name="pHandler"></param>
		/// <param name="pFieldName"></param>
		/// <param name="pValue"></param>
		public override void UpdateField(DataBaseHandler pHandler, string pFieldName, object pValue)
		{
			DataBaseHandler lDbHandler = pHandler; 
			// With no handler passed in, a local handler and transaction are opened, and it is
			// committed only at the end. A caller's transaction is never committed here.
			if (lDbHandler == null)
			{
				lDbHandler = new ALDataBaseHandler();
				lDbHandler.BeginTransaction();
			}

			// The field name goes into the SQL unescaped. Callers must pass a real column name,
			// not user input. Only the value is sent as a parameter.
			string lcommandText = "Update " + 
				DataBaseFactory.GetDBO(lDbHandler) + ALHistTabDefBase.CTableName + 
				" SET " + pFieldName + "=@" + pFieldName + " WHERE " + 
				"HIST_TAB_DEF_NR" + "=@" + "HIST_TAB_DEF_NR" + " AND " + "MANDANT" + "=@" + "MANDANT";

			IDbCommand lCommand = DataBaseFactory.CreateTextCommand(lDbHandler, lcommandText);

            // Both key parts are needed in the WHERE clause, because the primary key is
            // HIST_TAB_DEF_NR together with MANDANT.
            DataBaseFactory.AddParameter(lCommand, lDbHandler, "HIST_TAB_DEF_NR" , this.PHistTabDefNrKey, false);
            DataBaseFactory.AddParameter(lCommand, lDbHandler, "MANDANT" , this.PMandantKey, false);

			DataBaseFactory.AddParameter(lCommand, lDbHandler, pFieldName, pValue, false); 

			try
			{
				ALCommandExecutorBase.ExecuteSqlCommand(lDbHandler, lCommand);
			}
			catch
			{
				if (pHandler == null)
				{
					lDbHandler.Rollback();
				}
				throw;
			}

			// If ExecuteSqlCommand throws, a local transaction is rolled back and the exception is
			// passed on.
			if (pHandler == null)
			{
				lDbHandler.Commit();
			}

		}
		#endregion

		#region utilities

		/// <summary>
		/// Gibt den Where-Clause for das WHERE-AND Pattern zurück.
		/// </summary>
		/// <returns></returns>
		public override string GetWhereClause()
		{
			// The keys go into the clause as text and the clause starts with " where ". Callers
			// add further conditions with " and ".
			return " where " + 
				"HIST_TAB_DEF_NR" + "=" + this.PHistTabDefNrKey +
				" and " + "MANDANT" + "=" + this.PMandantKey; 
		}

		/// <summary>
		/// Gets all Primary Key values as Object 
		/// </summary>
		/// <returns></returns>
		public object[] GetPKs()
		{
			System.Collections.ArrayList lPkValues = new System.Collections.ArrayList();
			lPkValues.Add (this.PHistTabDefNrKey); 
			lPkValues.Add (this.PMandantKey); 
			// The order is HIST_TAB_DEF_NR, then MANDANT, matching the key order in the cache key
			// and the WHERE clause.
			return (object[]) lPkValues.ToArray(typeof (Object)); ;
		}

		#endregion
		#region Factory Methods (insert, update  to db with this entity)
		/// <summary>
		/// Inserts or Updates or Deletes the entity. 
		/// The result it the count of updated items in db...
		/// </summary>
		/// <returns></returns>
		public int Save(DataBaseHandler pHandler)
		{
			// A failed CheckBeforeSave returns 0 before any branch runs. Every later branch also
			// returns 0, so the result is always 0.
			if (! CheckBeforeSave())
			{
				return 0;
			}
			
			if (this.PIsToDelete)
			{
				LoggerIG.Error(typeof(ALHistTabDefBase), "delete is not implemented ", LoggerIG.Priority.ERROR);
			}
			else if (this.PIsNew)
			{
				LoggerIG.Error(typeof(ALHistTabDefBase), "insert is not implemented ", LoggerIG.Priority.ERROR);
			}
			else
			{
				LoggerIG.Error(typeof(ALHistTabDefBase), "update is not implemented ", LoggerIG.Priority.ERROR);
			}
			return 0;
		}

		#endregion

		#region further methods

		/// <summary>
		/// Clones the Object / Entity into a new specific Object / Entity 
		/// </summary>
		/// <returns></returns>
		public ALHistTabDef CloneEntity(bool pIncludeVirtual)
		{
			ALHistTabDef lEntity = new ALHistTabDef();
			// pIncludeVirtual is passed on to CloneEntityBase unchanged. The clone is a new
			// ALHistTabDef and is not added to the cache.
			CloneEntityBase(lEntity, pIncludeVirtual);
			return lEntity; 
		}

        #region inherited stuff ...

		/// <summary>
		/// Convenience Method
		/// </summary>
		public static IGCache GetIGCache()
		{
			// A cache set on the table info comes first. Otherwise the shared collection is used,
			// and an LRU cache of 500 entries is created on first use.
			IGCache lCache = GetTableInfo().PIGCache;
			if (lCache == null)
			{
				lCache = IGCacheCollection.PInstance.GetCache(typeof(ALHistTabDef));
				if (lCache == null)
				{
					lCache = IGCacheCollection.PInstance.CreateCache(typeof(ALHistTabDef), typeof(ALHistTabDefSet), 
						IGCache.IGCacheTyp.LRU, 500, false); 
				}
			}
			return lCache; 
		}

		/// <summary>
		/// Gets the cache key for this instance
		/// </summary>
		/// <returns></returns>
		public override string GetIGCacheKey()
		{
			return Entity.GetString(this.PHistTabDefNrKey) + "_" + Entity.GetString(this.PMandantKey); 
		}

        private static TableInfo sTableInfo = null;

        public static TableInfo GetTableInfo()
        {
            // The table info is built once per process and cached in a static field. This check
            // has no lock, so two threads starting at once may each build one, and the last one
            // built is kept.
            if (sTableInfo != null) return sTableInfo;

            TableInfo lTableInfo = new TableInfo(CTableName, typeof(ALHistTabDef), typeof(ALHistTabDefSet), 
                "AL_", true, false, false);
            
            ColumnInfoCollection lColumnInfos = new ColumnInfoCollection();
            lColumnInfos.Add(new ColumnInfo(0, "HIST_TAB_DEF_NR", CPHistTabDefNrKey, typeof(Int32), 
                typeof(Int32), SqlDbType.Int, -1, -1, "", 
                10, "PColCHistTabDefNr", "PColPHistTabDefNrKey", 
                        true, false, false, false, false, false,
                        false, false, false, false, false, false,
                        false, false, false, false, false, false,
                        false, false, false, false, false, lTableInfo));

            lColumnInfos.Add(new ColumnInfo(1, "PRIO", CPPrio, typeof(Int32), 
                typeof(Int32), SqlDbType.Int, -1, -1, "", 
                10, "PColCPrio", "PColPPrio", 
                        false, false, false, false, false, false,
                        false, false, false, false, false, false,
                        false, false, false, false, false, false,
                        false, false, false, false, false, lTableInfo));

            lColumnInfos.Add(new ColumnInfo(2, "HIST_ATTR", CPHistAttr, typeof(String), 
                typeof(String), SqlDbType.VarChar, 254, -1, "", 
                254, "PColCHistAttr", "PColPHistAttr", 
                        false, false, false, false, false, false,
                        false, false, false, false, false, false,
                        false, false, false, false, false, false,
                        false, false, false, false, false, lTableInfo));

            lColumnInfos.Add(new ColumnInfo(3, "TAB_NAME", CPTabName, typeof(String), 
                typeof(String), SqlDbType.VarChar, 254, -1, "", 
                254, "PColCTabName", "PColPTabName", 
                        false, false, false, false, false, false,
                        false, false, false, false, false, false,
                        false, false, false, false, false, false,
                        false, false, false, false, false, lTableInfo));

            lColumnInfos.Add(new ColumnInfo(4, "STATUS", CPStatus, typeof(Int16), 
                typeof(Int16), SqlDbType.SmallInt, -1, -1, "", 
                5, "PColCStatus", "PColPStatus", 
                        false, false, false, false, false, false,
                        false, false, false, false, false, false,
                        false, false, false, false, false, false,
                        false, false, false, false, false, lTableInfo));

            lColumnInfos.Add(new ColumnInfo(5, "MANDANT", CPMandantKey, typeof(Int32), 
                typeof(Int32), SqlDbType.Int, -1, -1, "", 
                10, "PColCMandant", "PColPMandantKey", 
                        true, false, false, false, false, false,
                        false, false, false, false, false, false,
                        false, false, false, false, false, false,
                        false, false, false, false, false, lTableInfo));

            lColumnInfos.Add(new ColumnInfo(6, "MUTDATETIME", CPMutdatetime, typeof(Object), 
                typeof(DateTime), SqlDbType.DateTime, -1, -1, "", 
                -1, "PColCMutdatetime", "PColPMutdatetime", 
                        false, false, false, false, false, false,
                        true, false, false, false, false, false,
                        false, false, false, false, false, false,
                        false, false, false, false, false, lTableInfo));

            // The extra formatted and user-name columns reuse the index of their source column (6,
            // 7, 9, 10). Their data comes from that slot, so CColumnCount stays 12 while the
            // collection holds 16 entries.
            lColumnInfos.Add(new ColumnInfo(6, "MutdatetimeFormattedStringDate", CPMutdatetimeFormattedStringDate, typeof(String), 
                typeof(DateTime), SqlDbType.DateTime, -1, -1, "", 
                -1, "PColCMutdatetimeFormattedStringDate", "PColPMutdatetimeFormattedStringDate", 
                        false, false, false, false, false, false,
                        true, false, false, false, false, false,
                        true, false, false, false, false, true,
                        false, false, false, false, false, lTableInfo));

            lColumnInfos.Add(new ColumnInfo(7, "MUT_USER", CPMutUser, typeof(Int32), 
                typeof(Int32), SqlDbType.Int, -1, -1, "", 
                10, "PColCMutUser", "PColPMutUser", 
                        false, false, false, false, true, false,
                        false, false, false, false, false, false,
                        false, false, false, false, false, false,
                        false, false, false, false, false, lTableInfo));

            lColumnInfos.Add(new ColumnInfo(7, "MutUserNameVorname", CPMutUserNameVorname, typeof(String), 
                typeof(Int32), SqlDbType.Int, -1, -1, "", 
                -1, "PColCMutUserNameVorname", "PColPMutUserNameVorname", 
                        false, false, false, false, true, false,
                        false, false, false, false, false, true,
                        false, false, false, false, false, true,
                        false, false, false, false, false, lTableInfo));

            lColumnInfos.Add(new ColumnInfo(8, "MAND_HERK", CPMandHerk, typeof(Int32), 
                typeof(Int32), SqlDbType.Int, -1, -1, "", 
                10, "PColCMandHerk", "PColPMandHerk", 
                        false, false, false, false, false, false,
                        false, false, false, false, false, false,
                        false, false, false, false, false, false,
                        false, false, false, false, false, lTableInfo));

            lColumnInfos.Add(new ColumnInfo(9, "ERF_DATUM", CPErfDatum, typeof(Object), 
                typeof(DateTime), SqlDbType.DateTime, -1, -1, "", 
                -1, "PColCErfDatum", "PColPErfDatum", 
                        false, false, false, false, false, true,
                        false, false, false, false, false, false,
                        false, false, false, false, false, false,
                        false, false, false, false, false, lTableInfo));

            lColumnInfos.Add(new ColumnInfo(9, "ErfDatumFormattedStringDate", CPErfDatumFormattedStringDate, typeof(String), 
                typeof(DateTime), SqlDbType.DateTime, -1, -1, "", 
                -1, "PColCErfDatumFormattedStringDate", "PColPErfDatumFormattedStringDate", 
                        false, false, false, false, false, true,
                        false, false, false, false, false, false,
                        true, false, false, false, false, true,
                        false, false, false, false, false, lTableInfo));

            lColumnInfos.Add(new ColumnInfo(10, "ERF_USER", CPErfUser, typeof(Int32), 
                typeof(Int32), SqlDbType.Int, -1, -1, "", 
                10, "PColCErfUser", "PColPErfUser", 
                        false, false, false, true, false, false,
                        false, false, false, false, false, false,
                        false, false, false, false, false, false,
                        false, false, false, false, false, lTableInfo));

            lColumnInfos.Add(new ColumnInfo(10, "ErfUserNameVorname", CPErfUserNameVorname, typeof(String), 
                typeof(Int32), SqlDbType.Int, -1, -1, "", 
                -1, "PColCErfUserNameVorname", "PColPErfUserNameVorname", 
                        false, false, false, true, false, false,
                        false, false, false, false, false, true,
                        false, false, false, false, false, true,
                        false, false, false, false, false, lTableInfo));

            // The rowid is a SQL timestamp mapped to byte[]. The database sets it, and
            // HasNewerVersion compares it.
            lColumnInfos.Add(new ColumnInfo(11, "rowid", CPRowid, typeof(Byte[]), 
                typeof(Byte[]), SqlDbType.Timestamp, -1, -1, "", 
                -1, "PColCRowid", "PColPRowid", 
                        false, true, false, false, false, false,
                        false, false, false, false, false, false,
                        false, false, false, false, false, false,
                        false, false, false, false, false, lTableInfo));


		 
            FKInfoCollection lFKInfos = new FKInfoCollection();
			lTableInfo.PColumnInfos = lColumnInfos;
			lTableInfo.PFKInfos = lFKInfos;
            lTableInfo.PDataBaseHandlerType = typeof(ALDataBaseHandler);

            sTableInfo = lTableInfo;

			return sTableInfo;
		}

		/// <summary>
		/// Gets the column info for a property name, null if not found
		/// </summary>
		/// <returns></returns>
		public static ColumnInfo GetColumnInfoForProperty(string pPropertyName)
		{
            try
		    {
		        // A lookup failure gives null because the catch block swallows every exception.
		        return ALHistTabDefBase.GetTableInfo().PColumnInfos.FindProperty(pPropertyName);
		    }
		    catch 
		    {
            }
		    return null; 
		}

		/// <summary>
		/// Gets the column info for a column name, null if not found
		/// </summary>
		/// <returns></returns>
		public static ColumnInfo GetColumnInfoForColumn(string pColumnName)
		{
            try
		    {
		        return ALHistTabDefBase.GetTableInfo().PColumnInfos.Find(pColumnName);
		    }
		    catch 
		    {
            }
		    return null; 
		}

		/// <summary>Fills only the schema of this table
		/// </summary>
		/// <param name="pDataSet">the DataSet holding the table</param>
		/// <param name="pPrefix">the prefix used for the schema of the table</param>
		/// <returns>The DataTable of this table in the DataSet</returns>
        public static System.Data.DataTable FillSchema(System.Data.DataSet pDataSet, string pPrefix)
        {
            System.Data.DataTable lDataTable = null;

            // The schema is added only when the table is missing, so calling this twice does not
            // add a duplicate table. An existing table keeps its schema and is never refilled with
            // a new prefix.
            if (!pDataSet.Tables.Contains(CTableName))
            {
                lDataTable = pDataSet.Tables.Add(CTableName);
                ALDataSetHelper.FillSchemaForTableHistTabDef(lDataTable, pPrefix);
            }
            lDataTable = pDataSet.Tables[CTableName];

            return lDataTable;
        }

        #endregion

		#endregion
		#endregion

        #region member variables

        /// <summary>
        /// These are static fields, so changing the format through either property changes it for
        /// every instance.
        /// </summary>
        private static string pmutdatetimeDateFormat = "dd.MM.yyyy HH:mm:ss";
        private static string perfdatumDateFormat = "dd.MM.yyyy HH:mm:ss";

        #endregion
	}
}
