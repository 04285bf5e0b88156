namespace Ch.Norrolix.OpenEyeAL.DbObjects
{
    #region Using directives
    using System;
    using System.Collections;
    using System.Data;
    using System.Data.SqlTypes;
    using System.Runtime.Serialization;
    using System.Text;
    using System.Windows.Forms;
    using System.Xml.Serialization;

    using Janus.Windows.GridEX;
    using Janus.Windows.GridEX.EditControls;

    using Ch.QuaroRa;
    using Ch.Norrolix.DBLayer;
    using Ch.Norrolix.Services;
    #endregion // Using directives

    /// <summary>
    /// Base class for <see cref="ALAltersGrp"/><br></br>
    /// Do not make any changes here, inherit from <see cref="ALAltersGrp"/> instead.
    /// </summary>
    [Serializable()]
    public class ALAltersGrpBase : Entity, IConcurrentEntity, IEntity
    {
        #region Class constants
        /// <summary>
        /// Textmarken Praefix
        /// </summary>
        public const string txtMarkenPrefix = "";
        /// <summary>
        /// Table name used in data base
        /// </summary>
        public const string CTableName = "ALTERS_GRP";
        /// <summary>
        /// PropertyName used for RowIndex
        /// </summary>
        public const string CPRowIndex = "PRowIndex";
        /// <summary>
        /// PropertyName used for AltersGrpNrInt
        /// </summary>
        public const string CPAltersGrpNrIntKey = "PAltersGrpNrIntKey";
        /// <summary>
        /// PropertyName used for AlterVon
        /// </summary>
        public const string CPAlterVon = "PAlterVon";
        /// <summary>
        /// PropertyName used for AlterBis
        /// </summary>
        public const string CPAlterBis = "PAlterBis";
        /// <summary>
        /// PropertyName used for Bezeichnung
        /// </summary>
        public const string CPBezeichnung = "PBezeichnung";
        /// <summary>
        /// MaxLength of PBezeichnung
        /// </summary>
        public const int CPBezeichnungMaxLength = 254;
        /// <summary>
        /// PropertyName used for MandantKey
        /// </summary>
        public const string CPMandantKey = "PMandantKey";
        /// <summary>
        /// PropertyName used for ModulKey
        /// </summary>
        public const string CPModulKey = "PModulKey";
        /// <summary>
        /// PropertyName used for Mutdatetime
        /// </summary>
        public const string CPMutdatetime = "PMutdatetime";
        /// <summary>
        /// PropertyName used for MutdatetimeFormattedStringDate. Virtual column
        /// </summary>
        public const string CPMutdatetimeFormattedStringDate = "PMutdatetimeFormattedStringDate";
        /// <summary>
        /// PropertyName used for MutUser
        /// </summary>
        public const string CPMutUser = "PMutUser";
        /// <summary>
        /// PropertyName used for MutUserNameVorname. Virtual column
        /// </summary>
        public const string CPMutUserNameVorname = "PMutUserNameVorname";
        /// <summary>
        /// PropertyName used for MandHerk
        /// </summary>
        public const string CPMandHerk = "PMandHerk";
        /// <summary>
        /// PropertyName used for ErfDatum
        /// </summary>
        public const string CPErfDatum = "PErfDatum";
        /// <summary>
        /// PropertyName used for ErfDatumFormattedStringDate. Virtual column
        /// </summary>
        public const string CPErfDatumFormattedStringDate = "PErfDatumFormattedStringDate";
        /// <summary>
        /// PropertyName used for ErfUser
        /// </summary>
        public const string CPErfUser = "PErfUser";
        /// <summary>
        /// PropertyName used for ErfUserNameVorname. Virtual column
        /// </summary>
        public const string CPErfUserNameVorname = "PErfUserNameVorname";
        /// <summary>
        /// PropertyName used for Rowid
        /// </summary>
        public const string CPRowid = "PRowid";
        /// <summary>
        /// Count of table's columns
        /// </summary>
        public const int CColumnCount = 12;
        #endregion // Class constants
        #region Class members
        private static TableInfo sTableInfo = null;
        private JournalKeyInterface journalKeyInterface = null;
        private IGKeyBase igKeyBase = null;

        /// <summary>
        /// These formats are static, so setting PMutdatetimeDateFormat or PErfDatumDateFormat on
        /// one instance changes it for every instance.
        /// </summary>
        private static string pmutdatetimeDateFormat = "dd.MM.yyyy HH:mm:ss";
        private static string perfdatumDateFormat = "dd.MM.yyyy HH:mm:ss";
        #endregion // Class members
        #region Constructors

        /// <summary>
        /// Standard constructor
        /// </summary>
        protected ALAltersGrpBase() : base()
        {
            // Reserves one data slot per real table column. Slots 0 to 11 match the indexes used
            // by the properties.
            ObjectData = CColumnCount;
        }

        /// <summary>
        /// Constructor for deserialization of data
        /// </summary>
        /// <param name="pContext">Source for serialization</param>
        /// <param name="pInfo">Serialization info</param>
        protected ALAltersGrpBase(SerializationInfo pInfo, StreamingContext pContext): base(pInfo, pContext)
        {
        }
        #endregion // Constructors
        #region Public properties

        /// <summary>
        /// Returns a type object for the entity <see cref="ALAltersGrp"/><br></br>
        /// Do not make any changes here, inherit from <see cref="ALAltersGrp"/> instead.
        /// </summary>
        public static Type PEntityType
        {
            get { return typeof(ALAltersGrp); }
        }
        public override IGCache PIGCache
        {
            get { return GetIGCache(); }
        }
        public override TableInfo PTableInfo
        {
            get { return GetTableInfo(); }
        }
        public override string PTextmarkenPrefix
        {
            get { return txtMarkenPrefix; }
        }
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
        public override IGKeyBase PIGKeyBase
        {
            get { return igKeyBase; }
            set { igKeyBase = value; }
        }

        /// <summary>
        /// Gets or sets date format for PMutdatetime.
        /// </summary>
        public string PMutdatetimeDateFormat { get { return pmutdatetimeDateFormat; } set { pmutdatetimeDateFormat = value; } }
        /// <summary>
        /// Gets or sets date format for PErfDatum.
        /// </summary>
        public string PErfDatumDateFormat { get { return perfdatumDateFormat; } set { perfdatumDateFormat = value; } }
        /// <summary>
        /// Sets\gets value of AltersGrpNrInt
        /// </summary>
        public int PAltersGrpNrIntKey
        {
            get
            {
                // A null slot is filled with the default before the cast, so the cast never sees
                // DBNull. The default stays stored for later reads.
                if (IsNull(0))
                {
                    PAltersGrpNrIntKey = 0;
                }

                return (int)this[0];
            }
            set { SetValue(0, value); }
        }

        /// <summary>
        /// Sets\gets value of AlterVon
        /// </summary>
        public int PAlterVon
        {
            get
            {
                if (IsNull(1))
                {
                    PAlterVon = 0;
                }

                return (int)this[1];
            }
            set { SetValue(1, value); }
        }

        /// <summary>
        /// Sets\gets value of AlterBis
        /// </summary>
        public int PAlterBis
        {
            get
            {
                if (IsNull(2))
                {
                    PAlterBis = 0;
                }

                return (int)this[2];
            }
            set { SetValue(2, value); }
        }

        /// <summary>
        /// Sets\gets value of Bezeichnung
        /// </summary>
        public string PBezeichnung
        {
            get
            {
                if (IsNull(3))
                {
                    PBezeichnung = "";
                }

                return (string)this[3];
            }
            set { SetValue(3, value); }
        }

        /// <summary>
        /// Sets\gets value of Mandant
        /// </summary>
        public int PMandantKey
        {
            get
            {
                // An unset client defaults to the client of the logged-in user. Reading the key
                // therefore depends on LoginUser being initialised.
                if (!IsFilled(4))
                {
                    PMandantKey = LoginUser.PUserInfo.PMandant;
                }

                return (int)this[4];
            }
            set { SetValue(4, value); }
        }

        /// <summary>
        /// Sets\gets value of Modul
        /// </summary>
        public int PModulKey
        {
            get
            {
                if (!IsFilled(5))
                {
                    // An unset module defaults to the module of the logged-in user.
                    PModulKey = LoginUser.PUserInfo.PModul;
                }

                return (int)this[5];
            }
            set { SetValue(5, value); }
        }

        /// <summary>
        /// Sets\gets value of Mutdatetime
        /// </summary>
        public object PMutdatetime
        {
            get
            {
                // A missing date is returned as DBNull rather than a DateTime, which is why the
                // property type is object.
                if (IsNullDate(6))
                {
                    return DBNull.Value;
                }

                return (DateTime)this[6];
            }
        }

        /// <summary>
        /// Sets\gets 'formatted' string date of Mutdatetime
        /// </summary>
        public string PMutdatetimeFormattedStringDate
        {
            get
            {
                if (IsNull(PMutdatetime))
                {
                    return "";
                }

                // With the default format the result is 19 characters, day first, with a 24-hour
                // clock. InvariantInfo keeps it independent of the user's culture.
                return ((DateTime)PMutdatetime).ToString(PMutdatetimeDateFormat, System.Globalization.DateTimeFormatInfo.InvariantInfo);
            }
        }

        /// <summary>
        /// Sets\gets value of MutUser
        /// </summary>
        public int PMutUser
        {
            get
            {
                if (!IsFilled(7))
                {
                    // -1 stands for "no user" when the change user was never set.
                    PMutUser = -1;
                }

                return (int)this[7];
            }
            set { SetValue(7, value, false); }
        }

        /// <summary>
        /// Sets\gets value of MutUserNameVorname
        /// </summary>
        public string PMutUserNameVorname
        {
            get
            {
                // The name is looked up each time the property is read, not stored. An unknown
                // user gives an empty string.
                UserInfo lUserInfo = ISServices.GetUserInfoTryMiaPartner(PMutUser);
                if (lUserInfo != null)
                {
                    return lUserInfo.PBenutzerNameVorname;
                }
                return "";
            }
        }

        /// <summary>
        /// Sets\gets value of MandHerk
        /// </summary>
        public int PMandHerk
        {
            get
            {
                if (!IsFilled(8))
                {
                    // The origin client defaults to the logged-in user's client, like PMandantKey.
                    PMandHerk = LoginUser.PUserInfo.PMandant;
                }

                return (int)this[8];
            }
            set { SetValue(8, value); }
        }

        /// <summary>
        /// Sets\gets value of ErfDatum
        /// </summary>
        public object PErfDatum
        {
            get
            {
                if (IsNullDate(9))
                {
                    return DBNull.Value;
                }

                return (DateTime)this[9];
            }
        }

        /// <summary>
        /// Sets\gets 'formatted' string date of ErfDatum
        /// </summary>
        public string PErfDatumFormattedStringDate
        {
            get
            {
                if (IsNull(PErfDatum))
                {
                    return "";
                }

                return ((DateTime)PErfDatum).ToString(PErfDatumDateFormat, System.Globalization.DateTimeFormatInfo.InvariantInfo);
            }
        }

        /// <summary>
        /// Sets\gets value of ErfUser
        /// </summary>
        public int PErfUser
        {
            get
            {
                if (!IsFilled(10))
                {
                    // -1 stands for "no user" when the creating user was never set.
                    PErfUser = -1;
                }

                return (int)this[10];
            }
            set { SetValue(10, value, false); }
        }

        /// <summary>
        /// Sets\gets value of ErfUserNameVorname
        /// </summary>
        public string PErfUserNameVorname
        {
            get
            {
                UserInfo lUserInfo = ISServices.GetUserInfoTryMiaPartner(PErfUser);
                if (lUserInfo != null)
                {
                    return lUserInfo.PBenutzerNameVorname;
                }
                return "";
            }
        }

        /// <summary>
        /// Sets\gets value of Rowid
        /// </summary>
        public Byte[] PRowid
        {
            get
            {
                if (IsNull(11))
                {
                    // A missing row version becomes an empty array, which never equals a version
                    // read from the database.
                    PRowid = new Byte[0];
                }

                return (Byte[])this[11];
            }
            set { SetValue(11, value, false); }
        }


        #endregion // Public properties

        #region Public methods

        /// <param name="pInfo">Serialization info</param>
        /// <param name="pContext">Source for serialization</param>
        public override void GetObjectData(SerializationInfo pInfo, StreamingContext pContext) 
        {
            base.GetObjectData(pInfo, pContext);
        }

		/// <summary>
		/// Clears the cache for this table
		/// </summary>
		public static void ClearCache()
		{
			GetIGCache().Clear(false);
		}

		/// <summary>
		/// Loads all data from the database.<br></br>
		/// Only call this function if you really need all of the table data because this function will allocate a lot of memory.<br></br>
		/// </summary>
		/// <param name="pHandler">DataBase handler. If null a temporary connection will be created.</param>
		/// <param name="pSelectColumns">Specific columns for select costs more performance than select all columns. If null or empty than all columns will be selected.</param>
		/// <returns>The requested <see cref="ALAltersGrpSet"/> object.<br></br></returns>
		public static ALAltersGrpSet GetAll(DataBaseHandler pHandler, params string[] pSelectColumns)
		{
			LoggerIG.StartPerformance(typeof(ALAltersGrpBase), "GetAll ");

			string  lCacheKey = "GetAll";
			// The whole-table result is cached under a single fixed key.
			ALAltersGrpSet lSet = (ALAltersGrpSet)GetIGCache().GetSet(lCacheKey);
			if (lSet == null)
			{
				LoggerIG.Perform(typeof(ALAltersGrpBase), "(uncached) GetAll ", LoggerIG.Priority.CACHE);

				lSet = new ALAltersGrpSet();
				lSet.Tables.Add(CTableName);
				ALDataSetHelper.FillSchemaForTableAltersGrp(lSet.PTable, "");

				lSet = (ALAltersGrpSet)ALStoredProcCallBase.ALe0062GetAll(pHandler, lSet.PTable, pSelectColumns);

				if (!StoredProcCallBase.HasSelectColumns(pSelectColumns))
				{
					// only the full set is stored in the cache
					lSet = (ALAltersGrpSet)GetIGCache().AddSet(lCacheKey, lSet);
				}
			}
			else
			{
				LoggerIG.Perform(typeof(ALAltersGrpBase), "(cached) get GetAll ", LoggerIG.Priority.CACHE);
			}

			LoggerIG.EndPerformance(typeof(ALAltersGrpBase), "GetAll aSet.PCount: {0}", lSet.PCount);

			return lSet;
		}

		/// <summary>
		/// Loads a <see cref="ALAltersGrp"/> object from the database.
		/// </summary>
		/// <param name="pHandler">DataBase handler. If null a temporary connection will be created.</param>
		/// <param name="pAltersGrpNrInt">Primary Key value</param>
		/// <param name="pSelectColumns">Specific columns for select const more performance than select all columns. If null or empty than all columns will be selected.</param>
		/// <returns>the requested <see cref="ALAltersGrp"/> object. Null if nothing found.</returns>
		public static ALAltersGrp GetById(DataBaseHandler pHandler, int pAltersGrpNrInt, params string[] pSelectColumns)
		{
			// Client and module are taken from the logged-in user, so only rows of the current
			// client and module are found.
			return GetById(pHandler, pAltersGrpNrInt, LoginUser.PUserInfo.PMandant, LoginUser.PUserInfo.PModul, pSelectColumns);
		}

		/// <summary>
		/// Loads a <see cref="ALAltersGrp"/> object from the database.
		/// </summary>
		/// <param name="pHandler">DataBase handler. If null a temporary connection will be created.</param>
		/// <param name="pAltersGrpNrInt">Primary Key AltersGrpNrInt</param>
		/// <param name="pMandant">Primary Key Mandant</param>
		/// <param name="pModul">Primary Key Modul</param>
		/// <param name="pSelectColumns">Specific columns for select const more performance than select all columns. If null or empty than all columns will be selected.</param>
		/// <returns>the requested <see cref="ALAltersGrp"/> object. Null if nothing found.</returns>
		public static ALAltersGrp GetById(DataBaseHandler pHandler, int pAltersGrpNrInt, int pMandant, int pModul, params string[] pSelectColumns)
		{
			LoggerIG.StartPerformance(typeof(ALAltersGrpBase), "GetById ");
			// The key joins the three key parts with underscores, the same format as
			// GetIGCacheKey, so loads and saves hit the same entry.
			string  lCacheKey = Entity.GetString(pAltersGrpNrInt) + "_" + Entity.GetString(pMandant) + "_" + Entity.GetString(pModul);
			ALAltersGrp lResult = (ALAltersGrp)GetIGCache().GetEntity(lCacheKey);
			// A null entity alone does not mean a cache miss. The cache can hold a key with a null
			// value, which records an id already looked up and not found. Only a key the cache has
			// never seen goes on to the database.
			if (lResult == null && !GetIGCache().ContainsEntityKey(lCacheKey))
			{
				// Once the cache reports that the whole table was loaded, an id missing from it
				// cannot exist, so the database is skipped. lResult stays null and is then cached
				// as "not found".
				if (!GetIGCache().PAllDone)
				{
					LoggerIG.Perform(typeof(ALAltersGrpBase), "(uncached) GetById pAltersGrpNrInt: {0},pMandant: {1},pModul: {2}", new object[]{pAltersGrpNrInt, pMandant, pModul});
					ALAltersGrpSet lSet = new ALAltersGrpSet();
					lSet.Tables.Add(CTableName);
					ALDataSetHelper.FillSchemaForTableAltersGrp(lSet.PTable, "");
					lSet = (ALAltersGrpSet)ALStoredProcCallBase.ALe0062GetById(pHandler, lSet.PTable, pAltersGrpNrInt, pMandant, pModul, pSelectColumns);

					lResult = lSet.GetEntity(0);
				}

				// Only full-column loads are cached, because a partial row would later be served
				// to callers expecting every column. The same rule applies in GetAll.
				if (!StoredProcCallBase.HasSelectColumns(pSelectColumns))
				{
					// Use the instance the cache returns, which may already be there from an
					// earlier load, so callers share one object per key.
					lResult = (ALAltersGrp)GetIGCache().AddEntity(lCacheKey, lResult);
				}
			}
			else
			{
				LoggerIG.Perform(typeof(ALAltersGrpBase), "(cached) GetById: pAltersGrpNrInt: {0},pMandant: {1},pModul: {2}", new object[]{pAltersGrpNrInt, pMandant, pModul});
			}
			LoggerIG.EndPerformance(typeof(ALAltersGrpBase), "GetById ");
			return lResult;
		}

		/// <summary>
		/// Checks if a version which is newer than the version of the object exists in the database
		/// </summary>
		/// <param name="pHandler">DataBase handler. If null a temporary connection will be created.</param>
		/// <returns>Returns true if newer version exists in the database.</returns>
        public override bool HasNewerVersion(DataBaseHandler pHandler)
        {
            Byte[] lRowid = new Byte[0];
            Byte[] lOldRowid = new Byte[0];

            lOldRowid = this.PRowid;
            // The key values are plain ints, so they are concatenated into the statement text.
            string lCmd = "Select rowid " +
                         "From ALTERS_GRP " +
                         "where ALTERS_GRP_NR_INT=" + PAltersGrpNrIntKey +
                            " and MANDANT=" + PMandantKey +
                            " and MODUL=" + PModulKey;

            DataTable lDataTable = new DataTable();
            DataHelper.AddNewColumn(lDataTable, "rowid", typeof(Byte[]));
            ALCommandExecutorBase.FillDataTableForSqlCommand(pHandler, lCmd, lDataTable);

            // With no matching row the empty array is kept. It then differs from any stored row
            // version, so a deleted row counts as a newer version. Two empty arrays compare equal
            // and give false.
            if (lDataTable.Rows.Count > 0)
            {
                lRowid = (Byte[])lDataTable.Rows[0][0];
            }
            if (!IGCompare.AssertEqual(lOldRowid, lRowid))
            {
                return true;
            }
            return false;
        }

		/// <summary>
		/// Sets the creation date of the table
		/// </summary>
		/// <param name="pHandler">DataBase handler. If null a temporary connection will be created.</param>
		/// <param name="pValue">The desired creation date</param>
		public override void SetCDate(DataBaseHandler pHandler, DateTime pValue)
		{
			// Writes immediately, through UpdateField, outside the normal save path.
			UpdateField(pHandler, "ERF_DATUM", pValue);
		}

		/// <summary>
		/// Sets modification date of the table
		/// </summary>
		/// <param name="pHandler">DataBase handler. If null a temporary connection will be created.</param>
		/// <param name="pValue">The desired modification date</param>
		public override void SetMDate(DataBaseHandler pHandler, DateTime pValue)
		{
			UpdateField(pHandler, "MUTDATETIME", pValue);
		}

		/// <summary>
		/// Sets a field of the table. Only use this method in migration scenarios! Table will be updated immediately.
		/// </summary>
		/// <param name="pHandler">DataBase handler. If null a temporary connection will be created.</param>
		/// <param name="pFieldName">Name of the field.</param>
		/// <param name="pValue">The desired value</param>
		public override void UpdateField(DataBaseHandler pHandler, string pFieldName, object pValue)
		{
			// Without a caller handler, a private handler with its own transaction is used and
			// committed here. With a caller handler, committing is left to the caller.
			DataBaseHandler lDBH = pHandler;
			if (lDBH == null)
			{
				lDBH = new ALDataBaseHandler();
				lDBH.BeginTransaction();
			}
			// pFieldName is inserted into the statement text as a column name, so it must be a
			// real column of the table.
			string lCmd = string.Format("Update {0}{1} SET {2}=@{2} WHERE {3}", DataBaseFactory.GetDBO(lDBH), CTableName, pFieldName, "ALTERS_GRP_NR_INT=@ALTERS_GRP_NR_INT AND MANDANT=@MANDANT AND MODUL=@MODUL");
			IDbCommand lSQLCommand = DataBaseFactory.CreateTextCommand(lDBH, lCmd);
			DataBaseFactory.AddParameter(lSQLCommand, lDBH, "ALTERS_GRP_NR_INT", PAltersGrpNrIntKey, false);
			DataBaseFactory.AddParameter(lSQLCommand, lDBH, "MANDANT", PMandantKey, false);
			DataBaseFactory.AddParameter(lSQLCommand, lDBH, "MODUL", PModulKey, false);

			// The parameter name equals the column name, matching the "@{2}" placeholder built
			// into the statement.
			DataBaseFactory.AddParameter(lSQLCommand, lDBH, pFieldName, pValue, false);
			ALCommandExecutorBase.ExecuteSqlCommand(lDBH, lSQLCommand);
			if (pHandler == null)
			{
				lDBH.Commit();
			}
		}

		/// <summary>
		/// Gets "where" clause for the primary key.<br></br>
		/// 'where' -keyword is included.
		/// </summary>
		/// <returns>A string value</returns>
		public override string GetWhereClause()
		{
            return " where " +
            "ALTERS_GRP_NR_INT=" + PAltersGrpNrIntKey +
            " and MANDANT=" + PMandantKey +
            " and MODUL=" + PModulKey;
        }

		/// <summary>
		/// Gets an object array with the values of all primary keys.
		/// </summary>
		/// <returns>The array of primary key values.</returns> 
		public Object[] GetPKs()
		{
			ArrayList lArray = new ArrayList();
			lArray.Add(this.PAltersGrpNrIntKey);
			lArray.Add(this.PMandantKey);
			lArray.Add(this.PModulKey);
			// The order is the key order: number, client, module.
			return (Object[])lArray.ToArray(typeof(Object));
		}

		/// <summary>
		/// Saves the current object into the database. It will do an insert or an update depending on the state:
		/// IsNew --> Insert
		/// IsDirty --> SaveChanges
		/// else --> do nothing
		/// </summary>
		/// <param name="pHandler">DataBase handler. If null a temporary connection will be created and destroyed before return.</param>
		/// <returns>Returns the number of affected rows.</returns>
		public int Save(DataBaseHandler pHandler)
        {
			// A false result aborts the save and reports 0 affected rows.
			if (!CheckBeforeSave())
				return 0;

			// Deletion is checked before the new state, so an object both flagged for deletion and
			// new still goes through Delete.
			if (PIsToDelete)
				return Delete(pHandler);

			if (PIsNew)
				return Insert(pHandler);

            {
                object[] lValues = new object[]
                {this.PAltersGrpNrIntKey,this.PAlterVon,this.PAlterBis,this.PBezeichnung,this.PMandantKey,this.PModulKey,this.PMutdatetime,this.PMutUser,this.PMandHerk,this.PErfDatum,this.PErfUser,this.PRowid} ;
            }
            
			// An object that is neither new, flagged for deletion nor dirty is not written at all.
			// Save then returns 0.
			if (PIsDirty)
				return SaveChanges(pHandler);

			LoggerIG.Debug(typeof(ALAltersGrpBase), "Save ignored object is not dirty ", LoggerIG.Priority.MAX);
			return 0;
		}

		private int Insert(DataBaseHandler pHandler)
		{
			LoggerIG.StartPerformance(typeof(ALAltersGrpBase), "Insert ");

            // With the numerator enabled, the key is always replaced by the next number for this
            // table, overwriting any key set by the caller. With it disabled, the caller must
            // supply a unique key.
            if (!disableNumerator)
            {
            PAltersGrpNrIntKey = ALNummerator.GetNextNr(pHandler, CTableName);
            }

			// The creating user is also passed as the changing user, so both user fields start
			// equal.
			int lResult = ALStoredProcCallBase.ALe0062Create(pHandler, this.PAltersGrpNrIntKey, this.PAlterVon, this.PAlterBis, this.PBezeichnung, this.PMandantKey, this.PModulKey, this.PUserInfo.PBenutzerID, this.PMandHerk, this.PUserInfo.PBenutzerID);

			// Zero or negative affected rows is treated as failure. The cache is told about the
			// error before the exception propagates.
			if (lResult <= 0)
			{
				GetIGCache().EntityError(this);
				LoggerIG.EndPerformance(typeof(ALAltersGrpBase), "Insert ");
				throw new Exception(ResourceManagerIG.GetString("IC_CouldNotInsert"));
			}

			// The server-set dates, users and row version are read back before the cache and the
			// event handlers see the entity, so they get current values.
			RefreshTimeStamp(pHandler);

			GetIGCache().EntityInserted(this);
			this.PIsNew = false;
			this.PIsDirty = false;
			FillJournalKeyInterface(ProcessTyp.Insert);
			IGDBEvents.EntityInserted(pHandler, this);
			LoggerIG.EndPerformance(typeof(ALAltersGrpBase), "Insert ");
			return lResult;
		}

        private int SaveChanges(DataBaseHandler pHandler)
		{
			LoggerIG.StartPerformance(typeof(ALAltersGrpBase), "SaveChanges ");
			// PRowid carries the row version read at load time. A non-positive result means the
			// row was changed or removed in between, or the update failed.
			int lResult = ALStoredProcCallBase.ALe0062Update(pHandler, this.PAltersGrpNrIntKey, this.PAlterVon, this.PAlterBis, this.PBezeichnung, this.PMandantKey, this.PModulKey, this.PUserInfo.PBenutzerID, this.PMandHerk, this.PRowid);
			if (lResult <= 0)
			{
				GetIGCache().EntityError(this);
				LoggerIG.EndPerformance(typeof(ALAltersGrpBase), "Update ");
				throw new Exception(ResourceManagerIG.GetString("IC_CouldNotUpdate"));
			}

			// After an update the server has changed the row version. Without this refresh a
			// second SaveChanges on the same object would fail.
			RefreshTimeStamp(pHandler);

			GetIGCache().EntityUpdated(this);
			this.PIsDirty = false;
			FillJournalKeyInterface(ProcessTyp.Update);
			IGDBEvents.EntityChanged(pHandler, this);
			LoggerIG.EndPerformance(typeof(ALAltersGrpBase), "SaveChanges ");
			return lResult;
		}

		private int Delete(DataBaseHandler pHandler)
		{
			LoggerIG.StartPerformance(typeof(ALAltersGrpBase), "Delete ");
			int lResult = 0;
			// The row version is passed here too, so a row changed since loading is not deleted.
			lResult = ALStoredProcCallBase.ALe0062Delete(pHandler, this.PAltersGrpNrIntKey, this.PMandantKey, this.PModulKey, this.PRowid);
			if (lResult <= 0)
			{
				GetIGCache().EntityError(this);
				LoggerIG.EndPerformance(typeof(ALAltersGrpBase), "Delete ");
				throw new Exception(ResourceManagerIG.GetString("IC_CouldNotDelete"));
			}
			GetIGCache().EntityDeleted(this);
			// After a deletion the object counts as new again. It is protected so that a following
			// save can only insert it, never update a row that no longer exists.
			this.PIsNew = true;
			this.PIsDirty = false;
			this.PIsToDelete = false;
			SetSaveProtected(ProtectReason.ForceInsert);
			FillJournalKeyInterface(ProcessTyp.Delete);
			IGDBEvents.EntityDeleted(pHandler, this);
			LoggerIG.EndPerformance(typeof(ALAltersGrpBase), "Delete ");
			return lResult;
		}

		    private void RefreshTimeStamp(DataBaseHandler pHandler)
		    {
		        LoggerIG.StartPerformance(typeof(ALAltersGrpBase), "RefreshTimeStamp ");
		        try
		        {
					DataSet lDataSet = new DataSet();
					lDataSet.Tables.Add("RefreshTimeStampAltersGrp");
					ALDataSetHelper.FillSchemaForALe0062RefTime(lDataSet.Tables[0], "");
					lDataSet = ALStoredProcCallBase.ALe0062RefTime(pHandler, lDataSet.Tables[0], this.PAltersGrpNrIntKey, this.PMandantKey, this.PModulKey);
		            // The RefTime result columns are, in order, MUTDATETIME, MUT_USER, ERF_DATUM,
		            // ERF_USER and rowid, mapped to slots 6, 7, 9, 10 and 11. The new rowid must
		            // be stored here. The next update or delete passes PRowid, and a stale value
		            // makes them affect no rows.
		            base[6] = lDataSet.Tables[0].Rows[0][0];
					base[7] = lDataSet.Tables[0].Rows[0][1];
					base[9] = lDataSet.Tables[0].Rows[0][2];
					base[10] = lDataSet.Tables[0].Rows[0][3];
					base[11] = lDataSet.Tables[0].Rows[0][4];
		        }
		        finally
		        {
		            LoggerIG.EndPerformance(typeof(ALAltersGrpBase), "RefreshTimeStamp ");
		        }
		    }

		/// <summary>
		/// Clones the current entity.<br></br>
		/// Virtual columns will be cloned if the given param is set to true.
		/// </summary>
		/// <param name="pIncludeVirtual">Specifies if virtual columns should be cloned as well.</param>
		/// <returns>A new instance of the current entity.</returns>
		public ALAltersGrp CloneEntity(bool pIncludeVirtual)
		{
			ALAltersGrp lNew = new ALAltersGrp();
			CloneEntityBase(lNew, pIncludeVirtual);
			return lNew;
		}

		/// <summary>
		/// Gets the IGCache instance for the current entity type.<br></br>
		/// If the cache can not be found a new one will be created.
		/// </summary>
		/// <returns>A IGCache instance.</returns>
		public static IGCache GetIGCache()
		{
			IGCache lCache = GetTableInfo().PIGCache;
			if (lCache == null)
			{
				lCache = IGCacheCollection.PInstance.GetCache(typeof(ALAltersGrp));
				if (lCache == null)
				{
					// No cache is registered yet, so a new LRU cache is created for this entity
					// type, holding up to 500 entries.
					lCache = IGCacheCollection.PInstance.CreateCache(typeof(ALAltersGrp), typeof(ALAltersGrpSet), IGCache.IGCacheTyp.LRU, 500, false);
				}
			}
			return lCache;
		}

		/// <summary>
		/// Gets the primary key dependant unique key for cache storage of this object.
		/// </summary>
		/// <returns>A string value.</returns>
		public override string GetIGCacheKey()
		{
			// Must match the key format built in GetById. Otherwise saved entities would not
			// replace cached ones.
			return Entity.GetString(this.PAltersGrpNrIntKey) + "_" + Entity.GetString(this.PMandantKey) + "_" + Entity.GetString(this.PModulKey);
		}

		/// <summary>
		/// Gets the <see cref="TableInfo"/> object for this entity.
		/// </summary>
		/// <returns>An instance of <see cref="TableInfo"/> class or of a derived class.</returns>
		public static TableInfo GetTableInfo()
		{
            // The table description is built once and then reused for all instances.
            if (sTableInfo != null)
                return sTableInfo;

			TableInfo lTableInfo = new TableInfo(CTableName, typeof(ALAltersGrp), typeof(ALAltersGrpSet), "AL_", true, false, false);

			ColumnInfoCollection lColumnInfos = new ColumnInfoCollection();
			lColumnInfos.Add(new ColumnInfo(0, "ALTERS_GRP_NR_INT", CPAltersGrpNrIntKey, typeof(int), typeof(int), SqlDbType.Int, -1, -1, "", 10, "PColCAltersGrpNrInt", "PColPAltersGrpNrIntKey", true, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, lTableInfo));
			lColumnInfos.Add(new ColumnInfo(1, "ALTER_VON", CPAlterVon, typeof(int), typeof(int), SqlDbType.Int, -1, -1, "", 10, "PColCAlterVon", "PColPAlterVon", false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, lTableInfo));
			lColumnInfos.Add(new ColumnInfo(2, "ALTER_BIS", CPAlterBis, typeof(int), typeof(int), SqlDbType.Int, -1, -1, "", 10, "PColCAlterBis", "PColPAlterBis", false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, lTableInfo));
			lColumnInfos.Add(new ColumnInfo(3, "BEZEICHNUNG", CPBezeichnung, typeof(string), typeof(string), SqlDbType.VarChar, CPBezeichnungMaxLength, -1, "", CPBezeichnungMaxLength, "PColCBezeichnung", "PColPBezeichnung", false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, lTableInfo));
			lColumnInfos.Add(new ColumnInfo(4, "MANDANT", CPMandantKey, typeof(int), typeof(int), SqlDbType.Int, -1, -1, "", 10, "PColCMandant", "PColPMandantKey", true, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, lTableInfo));
			lColumnInfos.Add(new ColumnInfo(5, "MODUL", CPModulKey, typeof(int), typeof(int), SqlDbType.Int, -1, -1, "", 10, "PColCModul", "PColPModulKey", true, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, lTableInfo));
			lColumnInfos.Add(new ColumnInfo(6, "MUTDATETIME", CPMutdatetime, typeof(object), typeof(DateTime), SqlDbType.DateTime, -1, -1, "", -1, "PColCMutdatetime", "PColPMutdatetime", false, false, false, false, false, false, true, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, lTableInfo));
			// Virtual columns reuse the index of the column they are derived from, so they have no
			// slot of their own. That is why CColumnCount is 12, although more ColumnInfo entries
			// are added.
			lColumnInfos.Add(new ColumnInfo(6, "MutdatetimeFormattedStringDate", CPMutdatetimeFormattedStringDate, typeof(string), typeof(DateTime), SqlDbType.DateTime, -1, -1, "", -1, "PColCMutdatetimeFormattedStringDate", "PColPMutdatetimeFormattedStringDate", false, false, false, false, false, false, true, false, false, false, false, false, true, false, false, false, false, true, false, false, false, false, false, lTableInfo));
			lColumnInfos.Add(new ColumnInfo(7, "MUT_USER", CPMutUser, typeof(int), typeof(int), SqlDbType.Int, -1, -1, "", 10, "PColCMutUser", "PColPMutUser", false, false, false, false, true, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, lTableInfo));
			lColumnInfos.Add(new ColumnInfo(7, "MutUserNameVorname", CPMutUserNameVorname, typeof(string), typeof(int), SqlDbType.Int, -1, -1, "", -1, "PColCMutUserNameVorname", "PColPMutUserNameVorname", false, false, false, false, true, false, false, false, false, false, false, true, false, false, false, false, false, true, false, false, false, false, false, lTableInfo));
			lColumnInfos.Add(new ColumnInfo(8, "MAND_HERK", CPMandHerk, typeof(int), typeof(int), SqlDbType.Int, -1, -1, "", 10, "PColCMandHerk", "PColPMandHerk", false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, lTableInfo));
			lColumnInfos.Add(new ColumnInfo(9, "ERF_DATUM", CPErfDatum, typeof(object), typeof(DateTime), SqlDbType.DateTime, -1, -1, "", -1, "PColCErfDatum", "PColPErfDatum", false, false, false, false, false, true, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, lTableInfo));
			lColumnInfos.Add(new ColumnInfo(9, "ErfDatumFormattedStringDate", CPErfDatumFormattedStringDate, typeof(string), typeof(DateTime), SqlDbType.DateTime, -1, -1, "", -1, "PColCErfDatumFormattedStringDate", "PColPErfDatumFormattedStringDate", false, false, false, false, false, true, false, false, false, false, false, false, true, false, false, false, false, true, false, false, false, false, false, lTableInfo));
			lColumnInfos.Add(new ColumnInfo(10, "ERF_USER", CPErfUser, typeof(int), typeof(int), SqlDbType.Int, -1, -1, "", 10, "PColCErfUser", "PColPErfUser", false, false, false, true, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, lTableInfo));
			lColumnInfos.Add(new ColumnInfo(10, "ErfUserNameVorname", CPErfUserNameVorname, typeof(string), typeof(int), SqlDbType.Int, -1, -1, "", -1, "PColCErfUserNameVorname", "PColPErfUserNameVorname", false, false, false, true, false, false, false, false, false, false, false, true, false, false, false, false, false, true, false, false, false, false, false, lTableInfo));
			// rowid is described as a Timestamp column, which the server changes on every write
			// and which the concurrency checks rely on.
			lColumnInfos.Add(new ColumnInfo(11, "rowid", CPRowid, typeof(Byte[]), typeof(Byte[]), SqlDbType.Timestamp, -1, -1, "", -1, "PColCRowid", "PColPRowid", false, true, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, lTableInfo));

			FKInfoCollection lFKInfos = new FKInfoCollection();
 
			lTableInfo.PColumnInfos = lColumnInfos;
			lTableInfo.PFKInfos = lFKInfos;
			lTableInfo.PDataBaseHandlerType = typeof(ALDataBaseHandler);

			sTableInfo = lTableInfo;

			return sTableInfo;
		}

		/// <summary>
		/// Gets the <see cref="ColumnInfo"/> for the specified Property name.
		/// </summary>
		/// <param name="pPropertyName">String value for the property name</param>
		/// <returns>A ColumnInfo object or null if not found</returns>
		public static ColumnInfo GetColumnInfoForProperty(string pPropertyName)
		{
			// Any lookup failure, including a missing name, is turned into null.
			try
			{
				return GetTableInfo().PColumnInfos.FindProperty(pPropertyName);
			}
			catch{}
			return null;
		}
		/// <summary>
		/// Gets the <see cref="ColumnInfo"/> for the specified Column name.
		/// </summary>
		/// <param name="pColumnName">String value for the column name</param>
		/// <returns>A ColumnInfo object or null if not found</returns>
		public static ColumnInfo GetColumnInfoForColumn(string pColumnName)
		{
			try
			{
				return GetTableInfo().PColumnInfos.Find(pColumnName);
			}
			catch{}
			return null;
		}
		public static DataTable FillSchema(DataSet pDataSet, string pPrefix)
		{
			DataTable lTable = null;
			// The schema is only added when the table is missing, so an existing table keeps its
			// columns. Either way the table by this name is returned.
			if (!pDataSet.Tables.Contains(CTableName))
			{
				lTable = pDataSet.Tables.Add(CTableName);
				ALDataSetHelper.FillSchemaForTableAltersGrp(lTable, pPrefix);
			}

			lTable = pDataSet.Tables[CTableName];

			return lTable;
		}
        #endregion // Public methods
    }
}
