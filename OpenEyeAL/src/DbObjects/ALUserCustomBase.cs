/*
 * Maps rows of the UserCustom table, keyed by UserCustomNr and Mandant, onto an entity whose
 * values sit in eleven numbered slots, and supplies the static lookups and the save path for that
 * entity. The static readers GetAll, GetById and the two QueryBy methods each build a typed set
 * with the table schema and fill it through ALStoredProcCallBase stored-procedure wrappers. They
 * keep their results in one shared IGCache, which comes from GetIGCache. Save sends an instance to
 * Delete, Insert or SaveChanges according to its state flags. On success each of these updates the
 * cache, fills the journal key interface and raises an IGDBEvents event; on failure each reports
 * the entity to the cache and throws. GetTableInfo builds the column metadata once into a static
 * field, which the cache lookup and the column search helpers then reuse, and several property
 * getters write a default into an empty slot before returning it, so reading a property can change
 * the record.
 */
using System;
using System.Collections;
using System.Data;
using System.Runtime.Serialization;
using System.Globalization;
using System.Text.RegularExpressions;
using Ch.QuaroRa;
using Ch.Norrolix.Services;
using Ch.Norrolix.DBLayer;


namespace Ch.Norrolix.OpenEyeAL.DbObjects
{
	/// <summary>
	/// Handles retrieval, deletion and updating of certain 
    /// records in the &quot;UserCustom&quot; table.
    /// </summary>
	public class ALUserCustomBase: Entity, IEntity
	{
		#region Constants

		public new const String txtMarkenPrefix = "";
		/// <summary>
		/// Table name used for the DataTable in every set this class builds, as the numerator key
		/// in Insert, and in the UPDATE statement that UpdateField assembles.
		/// </summary>
		public const String CTableName = "UserCustom";
		public const String CPRowIndex = "PRowIndex";
		/// <summary>
		/// This constant and the CP name constants after it are passed as the property name of the
		/// matching ColumnInfo in GetTableInfo, which is what GetColumnInfoForProperty searches by.
		/// </summary>
		public const String CPUserCustomNrKey = "PUserCustomNrKey";
		public const String CPKundeID = "PKundeID";
		/// <summary>
		/// 36 is the length of Guid.NewGuid().ToString() in its default hyphenated form, which is
		/// the value PKundeID stores when its slot is empty; GetTableInfo also uses it as the
		/// VarChar length of KundeID.
		/// </summary>
		public const int CPKundeIDMaxLength = 36;
		public const String CPMiPaNr = "PMiPaNr";
		public const String CPMiUser = "PMiUser";
		/// <summary>
		/// Besides sizing MI_USER, this value 10 is the slot index that PErfUser reads and writes,
		/// and it is passed as an extra argument to several int ColumnInfo entries, so changing it
		/// moves all of these together.
		/// </summary>
		public const int CPMiUserMaxLength = 10;
		public const String CPCustomArt = "PCustomArt";
		/// <summary>
		/// VarChar length given to the CustomArt column in GetTableInfo.
		/// </summary>
		public const int CPCustomArtMaxLength = 50;
		public const String CPCustomXml = "PCustomXml";
		public const String CPMandantKey = "PMandantKey";
		public const String CPMutdatetime = "PMutdatetime";
		public const String CPMutdatetimeFormattedStringDate = "PMutdatetimeFormattedStringDate";
		public const String CPMutUser = "PMutUser";
		public const String CPMutUserNameVorname = "PMutUserNameVorname";
		public const String CPErfDatum = "PErfDatum";
		public const String CPErfDatumFormattedStringDate = "PErfDatumFormattedStringDate";
		public const String CPErfUser = "PErfUser";
		public const String CPErfUserNameVorname = "PErfUserNameVorname";
		/// <summary>
		/// Number of value slots, ordinals 0 to 10. GetTableInfo registers fifteen ColumnInfo
		/// entries for these slots because the formatted date and user-name columns reuse the
		/// ordinal of the column they derive from.
		/// </summary>
		public new const int CColumnCount = 11;

		#endregion

        #region Members

        /// <summary>
        /// Filled on the first call to GetTableInfo and returned unchanged to every later caller,
        /// for all instances.
        /// </summary>
        static private TableInfo sTableInfo = null;
        /// <summary>
        /// Static, so setting PMutdatetimeDateFormat on any one instance changes the format for all
        /// instances. The pattern gives a two-digit day, month and four-digit year, then 24-hour
        /// time to the second.
        /// </summary>
        static private String pmutdatetimeDateFormat="dd.MM.yyyy HH:mm:ss";
        /// <summary>
        /// Shared static format for ERF_DATUM; like the MUTDATETIME format, changing it through one
        /// instance affects every instance.
        /// </summary>
        static private String perfdatumDateFormat="dd.MM.yyyy HH:mm:ss";

        /// <summary>
        /// Created on first access by the PJournalKeyInterface getter, so that getter never returns
        /// null unless a caller assigns null explicitly.
        /// </summary>
        private JournalKeyInterface journalKeyInterface = null;
        private IGKeyBase igKeyBase = null;
        #endregion

        #region Constructors

        /// <summary>
        /// Ctor.
        /// </summary>
		protected ALUserCustomBase(): base()   
		{
            // Hands the slot count of 11, matching ordinals 0 to 10 in GetTableInfo, to the
            // inherited ObjectData.
            ObjectData = CColumnCount;
        }

	    /// <summary>
	    /// Custom Ctor used only for serialization.
	    /// </summary>
	    /// <param name="pInfo"></param>
	    /// <param name="pContext"></param>
        protected ALUserCustomBase(SerializationInfo pInfo, StreamingContext pContext):base(pInfo, pContext)
        {

        }
        #endregion

        #region Properties

        /// <summary>
        /// Provide Type of this Entity.
        /// </summary>
        public static Type PEntityType
        {
            get
            {
                // Returns the concrete subclass ALUserCustom rather than this base type, the same
                // type that GetTableInfo and GetIGCache register.
                return typeof(ALUserCustom);
            }
        }

        /// <summary>
        /// Provide the Cache for this Entity.
        /// </summary>
        public override IGCache PIGCache
        {
            get
            {
                // Delegates to the static GetIGCache, so instance callers and static callers work
                // on the same cache.
                return GetIGCache();
            }
        }

        /// <summary>
        /// Provide TableInfo for this Entity.
        /// </summary>
        public override TableInfo PTableInfo
        {
            get
            {
                // Delegates to the static GetTableInfo, so every instance sees the single shared
                // TableInfo object.
                return GetTableInfo();
            }
        }

        /// <summary>
        /// Provide Textmarken-Prefix for this BusinessObject.
        /// </summary>
        public override string PTextmarkenPrefix
        {
            get
            {
                return txtMarkenPrefix;
            }
        }

        /// <summary>
        /// Provide JournalKeyInterface.
        /// </summary>
        public override JournalKeyInterface PJournalKeyInterface
        {
            get
            {
                // Lazy creation: the first read allocates an empty JournalKeyInterface, which
                // FillJournalKeyInterface later fills after Insert, SaveChanges or Delete.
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

        /// <summary>
        /// Provide IGKeyBase.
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
        /// Get/Set FormatString for PMutdatetimeFormattedStringDate.
        /// </summary>
        public String PMutdatetimeDateFormat
        {
            get
            {
               return  pmutdatetimeDateFormat;
            }
            set
            {
                pmutdatetimeDateFormat = value;
            }
        }

        /// <summary>
        /// Get/Set FormatString for PErfDatumFormattedStringDate.
        /// </summary>
        public String PErfDatumDateFormat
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
        /// The Key-Property &quot;UserCustomNr&quot;
        /// </summary>
        public Int32 PUserCustomNrKey
        {
            get
            {
                // An empty key slot is set to 0 through the setter, so the cast below never meets
                // a null. Insert overwrites the key from ALNummerator unless numbering is
                // disabled.
                if (IsNull(0))
                {
                    PUserCustomNrKey = 0;
                }

                return (Int32) this[0];
            }
            set 
            {
                SetValue(0, value);
            }
        }

		/// <summary>
        /// The Property &quot;KundeID&quot;
        /// </summary>
        public String PKundeID
        {
            get
            {
                // Uses IsFilled rather than the IsNull check of the plain fields. When the slot
                // fails that check, a new 36-character GUID string is stored and returned, so each
                // unsaved record gets its own KundeID on first read, including the read that
                // Insert makes for the stored procedure call.
                if (!IsFilled(1))
                {
                    PKundeID = Guid.NewGuid().ToString();
                }

                return (String) this[1];
            }
            set 
            {
                SetValue(1, value);
            }
        }

		/// <summary>
        /// The Property &quot;MiPaNr&quot;
        /// </summary>
        public Int32 PMiPaNr
        {
            get
            {
                // An empty MI_PA_NR reads as 0 and is stored as 0, so later reads see the same
                // value.
                if (IsNull(2))
                {
                    PMiPaNr = 0;
                }

                return (Int32) this[2];
            }
            set 
            {
                SetValue(2, value);
            }
        }

		/// <summary>
        /// The Property &quot;MiUser&quot;
        /// </summary>
        public String PMiUser
        {
            get
            {
                // Defaults MI_USER to an empty string, so the String cast below always works on a
                // stored value.
                if (IsNull(3))
                {
                    PMiUser = "";
                }

                return (String) this[3];
            }
            set 
            {
                SetValue(3, value);
            }
        }

		/// <summary>
        /// The Property &quot;CustomArt&quot;
        /// </summary>
        public String PCustomArt
        {
            get
            {
                // An empty CustomArt becomes an empty string. The QueryBy methods take CustomArt
                // as a parameter and do not read this property.
                if (IsNull(4))
                {
                    PCustomArt = "";
                }

                return (String) this[4];
            }
            set 
            {
                SetValue(4, value);
            }
        }

		/// <summary>
        /// The Property &quot;CustomXml&quot;
        /// </summary>
        public String PCustomXml
        {
            get
            {
                // An empty CustomXml becomes an empty string. It is the only Text-typed column and
                // is sent in full to the create and update procedures.
                if (IsNull(5))
                {
                    PCustomXml = "";
                }

                return (String) this[5];
            }
            set 
            {
                SetValue(5, value);
            }
        }

		/// <summary>
        /// The Property &quot;Mandant&quot;
        /// </summary>
        public Int32 PMandantKey
        {
            get
            {
                if (!IsFilled(6))
                {
                    // A record with no Mandant takes the logged-in user's Mandant. Once this
                    // property has been read, GetPKs, GetWhereClause, the cache key and the stored
                    // procedures all see that value.
                    PMandantKey = LoginUser.PUserInfo.PMandant;
                }

                return (Int32) this[6];
            }
            set 
            {
                SetValue(6, value);
            }
        }

		/// <summary>
        /// The Property &quot;MUTDATETIME&quot;
        /// </summary>
        public Object PMutdatetime
        {
            get
            {
                // Returns DBNull.Value rather than a null reference for an empty date, which is
                // why the type is Object and why callers must test it before casting. There is no
                // setter: the slot comes from loaded data, and SetMDate writes only to the
                // database.
                if (IsNullDate(7))
                {
                    return DBNull.Value;
                } else
                {
                    return (DateTime) this[7];
                }
            }
        }

		/// <summary>
        /// The Property &quot;MutdatetimeFormattedStringDate&quot;
        /// </summary>
        public String PMutdatetimeFormattedStringDate
        {
            get
            {                
                // An empty date gives an empty string. Otherwise the shared static pattern is
                // applied with the invariant culture, so the output does not depend on the thread
                // culture.
                if (IsNull(PMutdatetime))
                {
                    return "";
                }
                else
                {
                    return ((DateTime)PMutdatetime).ToString(PMutdatetimeDateFormat,DateTimeFormatInfo.InvariantInfo);
                } 
            }
        }

        /// <summary>
        /// The Property &quot;MutUser&quot;
        /// </summary>
        public Int32 PMutUser
        {
            get
            {
                // An unset MUT_USER defaults to -1. Unlike the data fields, the setter passes
                // false as the third SetValue argument.
                if (!IsFilled(8))
                {
                    PMutUser = -1;
                }

                return (Int32) this[8];
            }
            set 
            {
                SetValue(8, value, false);
            }
        }

        /// <summary>
        /// The Property &quot;MutUserNameVorname&quot;. Format "Name Vorname"
        /// </summary>
        public String PMutUserNameVorname
        {
            get
            {
                UserInfo lUserInfo;

                // Each read asks ISServices for the user matching PMutUser, which may first be
                // defaulted to -1. When no UserInfo comes back, the result is an empty string.
                lUserInfo=ISServices.GetUserInfoTryMiaPartner(PMutUser);
                if (lUserInfo!=null)
                {
                    return lUserInfo.PBenutzerNameVorname;
                } else
                {
                    return "";
                }
            }
        }

		/// <summary>
        /// The Property &quot;ERF_DATUM&quot;
        /// </summary>
        public Object PErfDatum
        {
            get
            {
                // Same DBNull convention as PMutdatetime. The value is read-only here, and
                // SetCDate changes only the database column.
                if (IsNullDate(9))
                {
                    return DBNull.Value;
                } else
                {
                    return (DateTime) this[9];
                }
            }
        }

		/// <summary>
        /// The Property &quot;ErfDatumFormattedStringDate&quot;
        /// </summary>
        public String PErfDatumFormattedStringDate
        {
            get
            {                
                // Formats ERF_DATUM with the shared static ERF pattern and the invariant culture,
                // or returns an empty string when the date is empty.
                if (IsNull(PErfDatum))
                {
                    return "";
                }
                else
                {
                    return ((DateTime)PErfDatum).ToString(PErfDatumDateFormat,DateTimeFormatInfo.InvariantInfo);
                } 
            }
        }

        /// <summary>
        /// The Property &quot;ErfUser&quot;
        /// </summary>
        public Int32 PErfUser
        {
            get
            {
                // Slot 10 is addressed through CPMiUserMaxLength, whose value 10 equals the
                // ordinal of ERF_USER in GetTableInfo. Unset values default to -1, as they do for
                // PMutUser.
                if (!IsFilled(CPMiUserMaxLength))
                {
                    PErfUser = -1;
                }

                return (Int32) this[CPMiUserMaxLength];
            }
            set 
            {
                SetValue(CPMiUserMaxLength, value, false);
            }
        }

        /// <summary>
        /// The Property &quot;ErfUserNameVorname&quot;. Format "Name Vorname"
        /// </summary>
        public String PErfUserNameVorname
        {
            get
            {
                UserInfo lUserInfo;

                // Looks up the creating user through ISServices on every read; a null UserInfo
                // gives an empty string.
                lUserInfo=ISServices.GetUserInfoTryMiaPartner(PErfUser);
                if (lUserInfo!=null)
                {
                    return lUserInfo.PBenutzerNameVorname;
                } else
                {
                    return "";
                }
            }
        }
        #endregion

        #region ISerializeable Overrides

        /// <summary>
        /// Serialize record to SerializationInfo.
        /// </summary>
        /// <param name="pInfo"></param>
        /// <param name="pContext"></param>
        public override void GetObjectData(SerializationInfo pInfo, StreamingContext pContext)
        {
            // Pairs with the protected serialization constructor; both only forward to Entity.
            base.GetObjectData(pInfo,pContext);
        }
        #endregion

        #region Methods

        /// <summary>
        /// Retrieve the cache and reset. 
        /// </summary>
        public static void ClearCache()
        {
            // Clears the same cache instance that GetAll, GetById and the QueryBy methods read
            // from and add to.
            GetIGCache().Clear(false);
        }

        
        /// <summary>
        /// Get the whole set 
        /// </summary>
        /// <param name="pHandler">PHandler</param>
        /// <param name="pSelectColumns">PSelectColumns</param>
        /// <returns>A set containing all records.</returns>
        public static ALUserCustomSet GetAll(DataBaseHandler pHandler, params String[] pSelectColumns)
        {
            LoggerIG.StartPerformance(typeof(ALUserCustomBase),"GetAll ");

            // A single fixed key, so every GetAll call made without chosen columns shares one
            // cached full set.
            String key = "GetAll";

            // A cache hit skips the database entirely and returns the stored set, whatever handler
            // is passed.
            ALUserCustomSet set = (ALUserCustomSet) GetIGCache().GetSet(key);
            if (set==null)
            {
                LoggerIG.Perform(typeof(ALUserCustomBase),"(uncached) GetAll ",LoggerIG.Priority.LOW);

                // The empty set gets a UserCustom table with its schema filled in before the
                // stored procedure loads rows into it.
                set = new ALUserCustomSet();
                set.Tables.Add(CTableName);
                ALDataSetHelper.FillSchemaForTableUserCustom(set.PTable,"");
                
                // The wrapper's return value replaces the local set, and the cast relies on it
                // being an ALUserCustomSet.
                set = (ALUserCustomSet) ALStoredProcCallBase.ALe0099GetAll(pHandler,set.PTable,pSelectColumns);
                
                // The set is cached only when HasSelectColumns is false for pSelectColumns, so a
                // set limited to chosen columns is not stored under the shared key. The set that
                // AddSet returns is used from then on.
                if (!StoredProcCallBase.HasSelectColumns(pSelectColumns))
                {
                    set = (ALUserCustomSet) GetIGCache().AddSet(key,set);
                }
            } else
            {
              LoggerIG.Perform(typeof(ALUserCustomBase),"(cached) get GetAll ",LoggerIG.Priority.LOW);
            }

            // The logged count is taken from the set actually returned, whether it was cached or
            // freshly loaded.
            LoggerIG.EndPerformance(typeof(ALUserCustomBase),"GetAll aSet.PCount: {0}", set.PCount);

            return set;
        }

        /// <summary>
        /// Get ALUserCustom by key fields.
        /// </summary>
        /// <param name="pHandler">PHandler</param>
        /// <param name="pUserCustomNr">PUserCustomNr</param>
        /// <param name="pSelectColumns">PSelectColumns</param>
        /// <returns>ALUserCustom</returns>
        static public ALUserCustom GetById(DataBaseHandler pHandler,Int32 pUserCustomNr,params String[]  pSelectColumns)
        {
        	// Convenience overload that supplies the logged-in user's Mandant as the second key
        	// part.
        	return GetById(pHandler,pUserCustomNr,LoginUser.PUserInfo.PMandant, pSelectColumns);
        }
        /// <summary>
        /// Get ALUserCustom by key fields.
        /// </summary>
        /// <param name="pHandler">PHandler</param>
        /// <param name="pUserCustomNr">PUserCustomNr</param>
        /// <param name="pMandant">PMandant</param>
        /// <param name="pSelectColumns">PSelectColumns</param>
        /// <returns>ALUserCustom</returns>
        static public ALUserCustom GetById(DataBaseHandler pHandler,
                                                        Int32 pUserCustomNr, 
                                                        Int32 pMandant, 
                                                        params String[] pSelectColumns)
        {
            LoggerIG.StartPerformance(typeof(ALUserCustomBase),"GetById ");

            // Same format as GetIGCacheKey, so both name an entity the same way: number 42 in
            // Mandant 3 gives GetString(42) + "_" + GetString(3) in both places.
            String key = GetString(pUserCustomNr) + "_" + GetString(pMandant);

            ALUserCustom lNeedle = (ALUserCustom) GetIGCache().GetEntity(key);
            // A null from GetEntity counts as a miss only when the key is also absent. A key that
            // is present with a null entry is treated as a cached "not found" and skips the
            // database.
            if (lNeedle == null && !GetIGCache().ContainsEntityKey(key))
            {
                // When the cache reports PAllDone, the database is not queried and lNeedle stays
                // null.
                if (!GetIGCache().PAllDone)
                {
                    LoggerIG.Perform(typeof(ALUserCustomBase),"(uncached) GetById pUserCustomNr: {0},pMandant: {1}",pUserCustomNr,pMandant);
                    ALUserCustomSet set = new ALUserCustomSet();
                    set.Tables.Add(CTableName);
                    ALDataSetHelper.FillSchemaForTableUserCustom(set.PTable,"");
                    
                    set = (ALUserCustomSet) ALStoredProcCallBase.ALe0099GetById(pHandler,set.PTable,pUserCustomNr, pMandant, pSelectColumns);
                    // The first row of the result becomes the entity. With the two key columns as
                    // filter, at most one row is expected.
                    lNeedle = set.GetEntity(0);
                }

                // Unless specific columns were requested, the result is added under the key even
                // when it is null, which is what lets the ContainsEntityKey check above recognise
                // a known miss.
                if (!StoredProcCallBase.HasSelectColumns(pSelectColumns))
                {
                    lNeedle = (ALUserCustom) GetIGCache().AddEntity(key, lNeedle);
                }
            } else
            {
              LoggerIG.Perform(typeof(ALUserCustomBase),"(cached) GetById: pUserCustomNr: {0},pMandant: {1}",pUserCustomNr,pMandant);
            }

            LoggerIG.EndPerformance(typeof(ALUserCustomBase),"GetById ");

            return lNeedle;
        }

		/// <summary>
		/// Check if there is a newer version of this entity in the persistence store.
		/// </summary>
		/// <param name="pHandler">PHandler</param>
		/// <returns>Yes/No.</returns>
		public override bool HasNewerVersion(DataBaseHandler pHandler)
		{
		    // Always returns true for this entity, whatever handler is passed.
		    return true;
		}

		/// <summary>
		/// Set MDate in field MUTDATETIME.
		/// </summary>
		/// <param name="pHandler"> PHandler</param>
		/// <param name="pValue">PDate</param>
		public override void SetMDate(DataBaseHandler pHandler, DateTime pValue)
		{
		    // Writes straight to the database through UpdateField. The in-memory MUTDATETIME slot
		    // is not changed here.
		    UpdateField(pHandler, "MUTDATETIME", pValue);
		}

        /// <summary>
		/// Set CDate in field ERF_DATUM.
		/// </summary>
		/// <param name="pHandler">PHandler</param>
		/// <param name="pValue">PDate</param>
		public override void SetCDate(DataBaseHandler pHandler, DateTime pValue)
        {
            // Like SetMDate, this updates only the ERF_DATUM column in the database and not the
            // local slot.
            UpdateField(pHandler, "ERF_DATUM", pValue);
        }

		/// <summary>
		/// Change single field of this record..
		/// </summary>
		/// <param name="pHandler">PHandler </param>
		/// <param name="pFieldName">PFieldName</param>
		/// <param name="pValue">PValue</param>
		public override void UpdateField(DataBaseHandler pHandler, string pFieldName, Object pValue)
		{
			// The field name goes into the SQL text and is also used as the parameter name. Only a
			// name that starts with a letter or underscore and continues with letters, digits or
			// underscores is accepted: "ERF_DATUM" passes, while "ERF DATUM" or "1ABC" throws
			// ArgumentException before any database work.
			if (pFieldName == null || !Regex.IsMatch(pFieldName, "^[A-Za-z_][A-Za-z0-9_]*$"))
			{
				throw new ArgumentException("Invalid field name.", "pFieldName");
			}

			DataBaseHandler lHandler = pHandler;
			
			// Without a handler, a new ALDataBaseHandler is opened with its own transaction.
			// pHandler itself stays null, which is what the commit check at the end relies on.
			if (lHandler==null)
			{
				lHandler=new ALDataBaseHandler();
				lHandler.BeginTransaction();
			}
			
		    // Builds "Update <dbo prefix>UserCustom SET F=@F WHERE UserCustomNr=@UserCustomNr AND
		    // Mandant=@Mandant", so the row is chosen by the same two key values that GetPKs
		    // returns.
		    String query = "Update " + 
		        DataBaseFactory.GetDBO(lHandler)+CTableName + 
		        " SET " + pFieldName + "=@"+pFieldName + 
		        " WHERE " + "UserCustomNr=@UserCustomNr AND Mandant=@Mandant";
		    IDbCommand lCmd = DataBaseFactory.CreateTextCommand(lHandler, query);
		    // Reading the key properties here may first apply their defaults, 0 and the login
		    // Mandant, if the slots are empty.
		    DataBaseFactory.AddParameter(lCmd, lHandler, "UserCustomNr", PUserCustomNrKey, false);
		    DataBaseFactory.AddParameter(lCmd, lHandler, "Mandant", PMandantKey, false);
		    DataBaseFactory.AddParameter(lCmd, lHandler, pFieldName, pValue, false);
		    ALCommandExecutorBase.ExecuteSqlCommand(lHandler, lCmd);
			
			// Commits only a transaction this method opened itself. With a caller's handler, the
			// commit is left to the caller.
			if (pHandler==null)
			{
				lHandler.Commit();
			}
		}

		/// <summary>
		/// Provides Where clause, searching on the key.
		/// </summary>
		/// <returns>Where clause.</returns>
		public override String GetWhereClause()
		{
			// The key values are joined directly as integers, for example " where UserCustomNr=42
			// and Mandant=3", with a leading space so the text can be appended to a statement.
			return " where UserCustomNr=" + PUserCustomNrKey
		+ " and Mandant=" + PMandantKey;
		}

		/// <summary>
		/// Query by the following constraints: KundeMitarbArt.<br/>
		/// </summary>
		/// <param name="pHandler">PHandler</param>
		/// <param name="pMandant">PMandant</param>
		/// <param name="pKundeID">PKundeID</param>
		/// <param name="pMiPaNr">PMiPaNr</param>
		/// <param name="pCustomArt">PCustomArt</param>
		/// <param name="pSelectColumns">PSelectColumns</param>
		/// <returns>ALUserCustom</returns>
		static public ALUserCustom QueryByKundeMitarbArt(DataBaseHandler pHandler, 
		                                           Int32 pMandant, 
		                                           String pKundeID, 
		                                           Int32 pMiPaNr,
		                                           String pCustomArt,
		                                           params String[] pSelectColumns)
		{
			LoggerIG.StartPerformance(typeof(ALUserCustomBase),"QueryByKundeMitarbArt ");
			// Declared outside the try, so it stays null if building the key throws; the lookup
			// below then runs with a null key.
			String lKeyForCaching=null;
		    try 
		    {
		         // The prefix is followed by Mandant, KundeID, MiPaNr and CustomArt, joined by
		         // underscores, so each distinct parameter combination has its own cache entry.
		         lKeyForCaching =  "ALe0099ByKundeMitarbArt" + 
		             "_" + GetString(pMandant) +
		             "_" + GetString(pKundeID) +
		             "_" + GetString(pMiPaNr) +
		             "_" + GetString(pCustomArt);
		    } catch
		    {}
			// The extra true argument is passed the same way to AddSet below, so lookup and store
			// use matching options.
			ALUserCustomSet lNeedle = (ALUserCustomSet) GetIGCache().GetSet(lKeyForCaching, true);
			if (lNeedle==null)
			{
		        LoggerIG.Perform(typeof(ALUserCustomBase),"(uncached) QueryByKundeMitarbArt pMandant: {0},pKundeID: {1},pMiPaNr: {2},pCustomArt: {3}",
		                                                   pMandant,pKundeID,pMiPaNr,pCustomArt);
				lNeedle = new ALUserCustomSet();
				lNeedle.Tables.Add(CTableName);
				ALDataSetHelper.FillSchemaForTableUserCustom(lNeedle.PTable,"");

                // The stored procedure filters on all four values, and its returned set replaces
                // lNeedle.
                lNeedle=(ALUserCustomSet) ALStoredProcCallBase.ALe0099ByKundeMitarbArt(pHandler,
                                                              lNeedle.Tables[0],
                                                              
                                                              pMandant, 
                                                              
                                                              pKundeID, 
                                                              
                                                              pMiPaNr, 
                                                              
                                                              pCustomArt, 
                                                              
                                                              pSelectColumns);

                // As in GetAll, a result restricted to chosen columns is returned but not cached.
                if (!StoredProcCallBase.HasSelectColumns(pSelectColumns))
				{
			        lNeedle = (ALUserCustomSet) GetIGCache().AddSet(lKeyForCaching, lNeedle, true);
				}
			} else
		    {
		      LoggerIG.Perform(typeof(ALUserCustomBase),"(cached) QueryByKundeMitarbArt pMandant: {0},pKundeID: {1},pMiPaNr: {2},pCustomArt: {3}",
		                                                 pMandant,pKundeID,pMiPaNr,pCustomArt);
		    }

		    LoggerIG.EndPerformance(typeof(ALUserCustomBase),"QueryByKundeMitarbArt aSet.PCount: {0}", lNeedle.PCount);

		    // More than one matching row is logged as fatal and then thrown as an exception with
		    // the same text, so callers receive either one entity or null.
		    if (lNeedle.PCount > 1)
		    {
		        LoggerIG.Fatal(typeof(ALUserCustomBase),"Query: QueryByKundeMitarbArt should return 0-1 but returns  aSet.PCount: {0},pMandant: {1},pKundeID: {2},pMiPaNr: {3},pCustomArt: {4}",
		            lNeedle.PCount,pMandant,pKundeID,pMiPaNr,pCustomArt);
		        String lErr = LoggerIG.GetRawMessageString("Query: QueryByKundeMitarbArt should return 0-1 but returns  aSet.PCount: {0},pMandant: {1},pKundeID: {2},pMiPaNr: {3},pCustomArt: {4}",
		                                                    lNeedle.PCount,pMandant,pKundeID,pMiPaNr,pCustomArt);
		        throw new Exception(lErr);
		    }

		    // Exactly one row returns that entity; zero rows return null.
		    if (lNeedle.PCount == 1)
		    {
		        
		        return lNeedle.GetEntity(0);
		    } else
		    {
		        
		        return null;
		    }
		}
		/// <summary>
		/// Query by the following constraints: User.<br/>
		/// </summary>
		/// <param name="pHandler">PHandler</param>
		/// <param name="pMandant">PMandant</param>
		/// <param name="pKundeID">PKundeID</param>
		/// <param name="pMiUser">PMiUser</param>
		/// <param name="pCustomArt">PCustomArt</param>
		/// <param name="pSelectColumns">PSelectColumns</param>
		/// <returns>ALUserCustom</returns>
		static public ALUserCustom QueryByKundeUserArt(DataBaseHandler pHandler, 
		                                           Int32 pMandant, 
		                                           String pKundeID, 
		                                           String pMiUser, 
		                                           String pCustomArt, 
		                                           params String[] pSelectColumns)
		{
			LoggerIG.StartPerformance(typeof(ALUserCustomBase),"QueryByKundeUserArt ");
			String lKeyForCaching=null;
		    try 
		    {
		         // Same key scheme as QueryByKundeMitarbArt, but with MiUser in place of MiPaNr
		         // and its own prefix, so the two queries never share cache entries.
		         lKeyForCaching =  "ALe0099ByKundeUserArt" + 
		             "_" + GetString(pMandant) +
		             "_" + GetString(pKundeID) +
		             "_" + GetString(pMiUser) +
		             "_" + GetString(pCustomArt);
		    } catch
		    {}
			ALUserCustomSet lNeedle = (ALUserCustomSet) GetIGCache().GetSet(lKeyForCaching, true);
			if (lNeedle==null)
			{
		        LoggerIG.Perform(typeof(ALUserCustomBase),"(uncached) QueryByKundeUserArt pMandant: {0},pKundeID: {1},pMiUser: {2},pCustomArt: {3}",
		                                                   pMandant,pKundeID,pMiUser,pCustomArt);
				lNeedle = new ALUserCustomSet();
				lNeedle.Tables.Add(CTableName);
				ALDataSetHelper.FillSchemaForTableUserCustom(lNeedle.PTable,"");

                // The filter is Mandant, KundeID, MiUser and CustomArt. The result set replaces
                // lNeedle before the caching decision.
                lNeedle=(ALUserCustomSet) ALStoredProcCallBase.ALe0099ByKundeUserArt(pHandler,
                                                              lNeedle.Tables[0],
                                                              
                                                              pMandant, 
                                                              
                                                              pKundeID, 
                                                              
                                                              pMiUser, 
                                                              
                                                              pCustomArt, 
                                                              
                                                              pSelectColumns);

                if (!StoredProcCallBase.HasSelectColumns(pSelectColumns))
				{
			        lNeedle = (ALUserCustomSet) GetIGCache().AddSet(lKeyForCaching, lNeedle, true);
				}
			} else
		    {
		      LoggerIG.Perform(typeof(ALUserCustomBase),"(cached) QueryByKundeUserArt pMandant: {0},pKundeID: {1},pMiUser: {2},pCustomArt: {3}",
		                                                 pMandant,pKundeID,pMiUser,pCustomArt);
		    }

		    LoggerIG.EndPerformance(typeof(ALUserCustomBase),"QueryByKundeUserArt aSet.PCount: {0}", lNeedle.PCount);

		    // Same zero-or-one rule: two or more rows raise an exception after the fatal log
		    // entry.
		    if (lNeedle.PCount > 1)
		    {
		        LoggerIG.Fatal(typeof(ALUserCustomBase),"Query: QueryByKundeUserArt should return 0-1 but returns  aSet.PCount: {0},pMandant: {1},pKundeID: {2},pMiUser: {3},pCustomArt: {4}",
		            lNeedle.PCount,pMandant,pKundeID,pMiUser,pCustomArt);
		        String lErr = LoggerIG.GetRawMessageString("Query: QueryByKundeUserArt should return 0-1 but returns  aSet.PCount: {0},pMandant: {1},pKundeID: {2},pMiUser: {3},pCustomArt: {4}",
		                                                    lNeedle.PCount,pMandant,pKundeID,pMiUser,pCustomArt);
		        throw new Exception(lErr);
		    }

		    if (lNeedle.PCount == 1)
		    {
		        
		        return lNeedle.GetEntity(0);
		    } else
		    {
		        
		        return null;
		    }
		}
		/// <summary>
		/// Fill values.
		/// </summary>
		/// <param name="pMiPaNr">PMiPaNr</param>
		/// <param name="pMiUser">PMiUser</param>
		public void Fill(Int32 pMiPaNr, 
		                         String pMiUser )
		{
			
		    // Sets only the two employee fields through their setters; all other slots stay as
		    // they are.
		    PMiPaNr = pMiPaNr;
		    PMiUser = pMiUser;
		}

		#region IEntity Member
		
		/// <summary>
		/// Get all primary keys, in the order of the primary key index.
		/// </summary>
		/// <returns>Primary Keys</returns>
		public object[] GetPKs()
		{
			// The order matters: UserCustomNr comes first and Mandant second, matching the cache
			// key and the WHERE clauses. Reading the properties may apply their defaults.
			ArrayList lList = new ArrayList();
			lList.Add(PUserCustomNrKey);
			lList.Add(PMandantKey);
		    return (object[])lList.ToArray(typeof(object));
		}


		/// <summary>
		/// Save record to database but do not commit!
		/// </summary>
		/// <param name="pHandler">PHandler</param>
		/// <returns>New Id in auto-inc column OR (-1) for error OR (0) for warning.</returns>
		public int Save(DataBaseHandler pHandler)
		{
			// The checks run in this order. A failed CheckBeforeSave returns 0 before anything is
			// written. Deletion is tested before PIsNew, so a record marked both new and to-delete
			// goes to Delete. A stored record that is not dirty returns 0 without a database call.
			if (!CheckBeforeSave())
			{
				return 0;
			}
			
			if (PIsToDelete)
			{
				return Delete(pHandler);
			}
			
			if (PIsNew)
			{
				return Insert(pHandler);
			}
			
		    if (!PIsDirty) 
		    {
	           LoggerIG.Debug(typeof(ALUserCustomBase),"Save ignored object is not dirty ",LoggerIG.Priority.VERY_LOW);
           	   return 0;
		    }
			
            return SaveChanges(pHandler);
		}

		/// <summary>
		/// Insert Changes to this Entity with DB Procedure.
		/// </summary>
		/// <param name="pHandler">PHandler</param>
		/// <returns></returns>
		private int Insert(DataBaseHandler pHandler)
	    {
			LoggerIG.StartPerformance(typeof(ALUserCustomBase),"Insert ");

			// disableNumerator is inherited. When it is set, the caller must already have put the
			// key into PUserCustomNrKey; otherwise the getter's default of 0 is sent.
			if (!disableNumerator)
			{
				PUserCustomNrKey = ALNummerator.GetNextNr(pHandler, CTableName);
			}
			// The arguments are read through the property getters, so empty KundeID and Mandant
			// slots receive a new GUID and the login Mandant right here. The current user's
			// PBenutzerID is passed for both trailing user arguments.
			int lRows = ALStoredProcCallBase.ALe0099Create(
				            pHandler
				            ,
				           PUserCustomNrKey,
                           PKundeID,
                           PMiPaNr,
                           PMiUser,
                           PCustomArt,
                           PCustomXml,
				           PMandantKey,
				           
				            PUserInfo.PBenutzerID,PUserInfo.PBenutzerID);
                    
			// Zero or negative affected rows counts as failure. The cache is told of the error,
			// the timing block is closed, and an exception with the localized IC_CouldNotInsert
			// text is thrown, leaving PIsNew and PIsDirty unchanged.
			if (lRows <= 0)
			{
				GetIGCache().EntityError(this);
	            LoggerIG.EndPerformance(typeof(ALUserCustomBase),"Insert ");

			    throw new Exception(ResourceManagerIG.GetString("IC_CouldNotInsert"));
			}

			// On success the cache is updated first. The flags are then cleared, so a repeated
			// Save falls into the not-dirty branch, and the journal entry and insert event follow.
			GetIGCache().EntityInserted(this);
		    PIsNew = false;
		    PIsDirty = false;
		
			FillJournalKeyInterface(ProcessTyp.INSERT);
			
			IGDBEvents.EntityInserted(pHandler, this);
			
	        LoggerIG.EndPerformance(typeof(ALUserCustomBase),"Insert ");

			return lRows;
	    }

		/// <summary>
		/// Save changes with DB Procedure.
		/// </summary>
		/// <param name="pHandler">PHandler</param>
		/// <returns></returns>
		private int SaveChanges(DataBaseHandler pHandler)
	    {
            LoggerIG.StartPerformance(typeof(ALUserCustomBase),"SaveChanges ");

	        // No key is generated here. The existing UserCustomNr and Mandant identify the row,
	        // and only the current user's id is passed as the changing user.
	        int lRows = ALStoredProcCallBase.ALe0099Update(
				              pHandler
				              ,
				           PUserCustomNrKey, 
                           PKundeID, 
                           PMiPaNr, 
                           PMiUser, 
                           PCustomArt, 
                           PCustomXml, 
				            PMandantKey, 
				            
				            PUserInfo.PBenutzerID);
                      
	        // A result of zero or fewer rows reports the error to the cache and throws
	        // IC_CouldNotUpdate, leaving PIsDirty set so the record still counts as changed.
	        if (lRows <= 0)
		    {
				GetIGCache().EntityError(this);
	            LoggerIG.EndPerformance(typeof(ALUserCustomBase),"Update ");

	            throw new Exception(ResourceManagerIG.GetString("IC_CouldNotUpdate"));
		    }
		
			// After a successful update only the dirty flag is cleared; then the journal is filled
			// and EntityChanged is raised for the same handler.
			GetIGCache().EntityUpdated(this);
		    PIsDirty = false;
		
			FillJournalKeyInterface(ProcessTyp.UPDATE);
			
			IGDBEvents.EntityChanged(pHandler, this);
			
            LoggerIG.EndPerformance(typeof(ALUserCustomBase),"SaveChanges ");

	        return lRows;
	    }

	    /// <summary>
	    /// Delete this record.
	    /// </summary>
	    /// <returns>Count of rows deleted</returns>
        /// <param name="pHandler">PHandler</param>
	    private int Delete(DataBaseHandler pHandler)
	    {
            LoggerIG.StartPerformance(typeof(ALUserCustomBase),"Delete ");
 
            // Only the two key values are sent, so a record whose keys have not been read yet gets
            // their defaults at this point.
            int lRows = ALStoredProcCallBase.ALe0099Delete(
				              pHandler
				              ,
				         PUserCustomNrKey
				         , PMandantKey
				  );

	        // A failed delete keeps PIsToDelete set and throws IC_CouldNotDelete after reporting
	        // the error to the cache.
	        if (lRows <= 0)
	        {
				GetIGCache().EntityError(this);
		        LoggerIG.EndPerformance(typeof(ALUserCustomBase),"Delete ");

		        throw new Exception(ResourceManagerIG.GetString("IC_CouldNotDelete"));
	        }

			GetIGCache().EntityDeleted(this);
            // After a delete the entity is marked new, clean and no longer pending deletion, and
            // the base is told to save-protect it with reason IS_DELETED.
            PIsNew = true;
            PIsDirty = false;
            PIsToDelete = false;
            base.SetSaveProtected(ProtectReason.IS_DELETED);
		
			FillJournalKeyInterface(ProcessTyp.DELETE);
			
			IGDBEvents.EntityDeleted(pHandler, this);
			
	        LoggerIG.EndPerformance(typeof(ALUserCustomBase),"Delete ");

	        return lRows;
	    }
		#endregion

		
		/// <summary>
		/// Clone this record.
		/// </summary>
		/// <param name="pIncludeVirtual"></param>
		/// <returns>ALUserCustom</returns>
		public ALUserCustom CloneEntity(bool pIncludeVirtual)
		{
			// Creates an empty subclass instance and lets the inherited CloneEntityBase copy the
			// values into it, including virtual ones when pIncludeVirtual is true.
			ALUserCustom lEntity = new ALUserCustom();
			CloneEntityBase(lEntity,pIncludeVirtual);
			return lEntity;
    	}

		/// <summary>
		/// Provide the Cache for this Entity.
		/// </summary>
		/// <returns>IGCache</returns>
		static new public IGCache GetIGCache()
		{
			// The first choice is the cache registered on the shared TableInfo, then the
			// collection's cache for ALUserCustom. Only when neither exists is a NORMAL cache
			// created, with the remaining arguments as shown.
			IGCache lCache = GetTableInfo().PIGCache;
			if (lCache==null)
			{
				lCache = IGCacheCollection.PInstance.GetCache(typeof(ALUserCustom));
					
				if (lCache ==null)
				{
					lCache = IGCacheCollection.PInstance.CreateCache(typeof(ALUserCustom),typeof(ALUserCustomSet),
						           IGCache.IGCacheTyp.NORMAL,
						           500, false);
				}
			} 
				
			return lCache;
		}

		/// <summary>
		/// Get unique entity key for cache.
		/// </summary>
		/// <returns>Cachekey for this entity</returns>
		public override string GetIGCacheKey()
		{
			// Must keep the same format as the key built in GetById, or cached entities would not
			// be found by that method.
			return GetString(PUserCustomNrKey)+ "_" + GetString(PMandantKey);
		}

		/// <summary>
		/// Provide TableInfo for this Entity.
		/// </summary>
		/// <returns>TableInfo for this Entity</returns>
		public new static TableInfo GetTableInfo()
		{
			// Lazy initialization: after the first full build, every call returns the same object.
			if (sTableInfo != null)
			{
				return sTableInfo;
			}
			
			// The table is registered with the concrete entity and set types, the "AL_" prefix and
			// three flags, all passed as given.
			TableInfo lTable = new TableInfo(
				CTableName,
				typeof(ALUserCustom),
				typeof(ALUserCustomSet),
				
				"AL_",
				true, false, false);
		
			ColumnInfoCollection lColInfo = new ColumnInfoCollection();
			// In this entry and the fourteen after it, the first integer is the slot ordinal that
			// the property getters index by. Only UserCustomNr and Mandant set the first boolean
			// flag, matching the two values GetPKs returns.
			lColInfo.Add(new ColumnInfo(0, "UserCustomNr", CPUserCustomNrKey, 
								/*System Type*/typeof(Int32),/*DBType*/typeof(Int32), 
								SqlDbType.Int, /*length*/-1, -1, 
								"",CPMiUserMaxLength,
								"PColCUserCustomNr", "PColPUserCustomNrKey", 
								true, false, false, false, false, false, 
								false, false, false, false, false, 
								false, false, 
								false, false, false, false, 
								false, false, false, false, 
								false, false,  lTable));
			lColInfo.Add(new ColumnInfo(1, "KundeID", CPKundeID, 
								/*System Type*/typeof(String),/*DBType*/typeof(String), 
								SqlDbType.VarChar, /*length*/CPKundeIDMaxLength, -1, 
								"",CPKundeIDMaxLength,
								"PColCKundeID", "PColPKundeID", 
								false, false, false, false, false, false, 
								false, false, false, false, false, 
								false, false, 
								false, false, false, false, 
								false, false, false, false, 
								false, false,  lTable));
			lColInfo.Add(new ColumnInfo(2, "MI_PA_NR", CPMiPaNr, 
								/*System Type*/typeof(Int32),/*DBType*/typeof(Int32), 
								SqlDbType.Int, /*length*/-1, -1, 
								"",CPMiUserMaxLength,
								"PColCMiPaNr", "PColPMiPaNr", 
								false, false, false, false, false, false, 
								false, false, false, false, false, 
								false, false, 
								false, false, false, false, 
								false, false, false, false, 
								false, false,  lTable));
			lColInfo.Add(new ColumnInfo(3, "MI_USER", CPMiUser, 
								/*System Type*/typeof(String),/*DBType*/typeof(String), 
								SqlDbType.VarChar, /*length*/CPMiUserMaxLength, -1, 
								"",CPMiUserMaxLength,
								"PColCMiUser", "PColPMiUser", 
								false, false, false, false, false, false, 
								false, false, false, false, false, 
								false, false, 
								false, false, false, false, 
								false, false, false, false, 
								false, false,  lTable));
			lColInfo.Add(new ColumnInfo(4, "CustomArt", CPCustomArt, 
								/*System Type*/typeof(String),/*DBType*/typeof(String), 
								SqlDbType.VarChar, /*length*/CPCustomArtMaxLength, -1, 
								"",CPCustomArtMaxLength,
								"PColCCustomArt", "PColPCustomArt", 
								false, false, false, false, false, false, 
								false, false, false, false, false, 
								false, false, 
								false, false, false, false, 
								false, false, false, false, 
								false, false,  lTable));
			// CustomXml is the only Text column and passes -1 where the VarChar columns pass their
			// maximum length.
			lColInfo.Add(new ColumnInfo(5, "CustomXml", CPCustomXml, 
								/*System Type*/typeof(String),/*DBType*/typeof(String), 
								SqlDbType.Text, /*length*/-1, -1, 
								"",-1,
								"PColCCustomXml", "PColPCustomXml", 
								false, false, false, false, false, false, 
								false, false, false, false, false, 
								false, false, 
								false, false, false, false, 
								false, false, false, false, 
								false, false,  lTable));
			lColInfo.Add(new ColumnInfo(6, "Mandant", CPMandantKey, 
								/*System Type*/typeof(Int32),/*DBType*/typeof(Int32), 
								SqlDbType.Int, /*length*/-1, -1, 
								"",CPMiUserMaxLength,
								"PColCMandant", "PColPMandantKey", 
								true, false, false, false, false, false, 
								false, false, false, false, false, 
								false, false, 
								false, false, false, false, 
								false, false, false, false, 
								false, false,  lTable));
			lColInfo.Add(new ColumnInfo(7, "MUTDATETIME", CPMutdatetime, 
								/*System Type*/typeof(Object),/*DBType*/typeof(DateTime), 
								SqlDbType.DateTime, /*length*/-1, -1, 
								"",-1,
								"PColCMutdatetime", "PColPMutdatetime", 
								false, false, false, false, false, false, 
								true, false, false, false, false, 
								false, false, 
								false, false, false, false, 
								false, false, false, false, 
								false, false,  lTable));
			// Derived entry for the formatted date. It shares ordinal 7 with MUTDATETIME, has
			// String as its system type, and sets flags that the raw column leaves false.
			lColInfo.Add(new ColumnInfo(7, "MutdatetimeFormattedStringDate", CPMutdatetimeFormattedStringDate, 
								/*System Type*/typeof(String),/*DBType*/typeof(DateTime), 
								SqlDbType.DateTime, /*length*/-1, -1, 
								"",-1,
								"PColCMutdatetimeFormattedStringDate", "PColPMutdatetimeFormattedStringDate", 
								false, false, false, false, false, false, 
								true, false, false, false, false, 
								false, true, 
								false, false, false, false, 
								true, false, false, false, 
								false, false,  lTable));
			lColInfo.Add(new ColumnInfo(8, "MUT_USER", CPMutUser, 
								/*System Type*/typeof(Int32),/*DBType*/typeof(Int32), 
								SqlDbType.Int, /*length*/-1, -1, 
								"",CPMiUserMaxLength,
								"PColCMutUser", "PColPMutUser", 
								false, false, false, false, true, false, 
								false, false, false, false, false, 
								false, false, 
								false, false, false, false, 
								false, false, false, false, 
								false, false,  lTable));
			// Derived entry for the user name. It shares ordinal 8 with MUT_USER, and its system
			// type is String while its database type stays Int32.
			lColInfo.Add(new ColumnInfo(8, "MutUserNameVorname", CPMutUserNameVorname, 
								/*System Type*/typeof(String),/*DBType*/typeof(Int32), 
								SqlDbType.Int, /*length*/-1, -1, 
								"",-1,
								"PColCMutUserNameVorname", "PColPMutUserNameVorname", 
								false, false, false, false, true, false, 
								false, false, false, false, false, 
								true, false, 
								false, false, false, false, 
								true, false, false, false, 
								false, false,  lTable));
			lColInfo.Add(new ColumnInfo(9, "ERF_DATUM", CPErfDatum, 
								/*System Type*/typeof(Object),/*DBType*/typeof(DateTime), 
								SqlDbType.DateTime, /*length*/-1, -1, 
								"",-1,
								"PColCErfDatum", "PColPErfDatum", 
								false, false, false, false, false, true, 
								false, false, false, false, false, 
								false, false, 
								false, false, false, false, 
								false, false, false, false, 
								false, false,  lTable));
			// Formatted counterpart of ERF_DATUM on ordinal 9, set up the same way as the
			// MUTDATETIME pair.
			lColInfo.Add(new ColumnInfo(9, "ErfDatumFormattedStringDate", CPErfDatumFormattedStringDate, 
								/*System Type*/typeof(String),/*DBType*/typeof(DateTime), 
								SqlDbType.DateTime, /*length*/-1, -1, 
								"",-1,
								"PColCErfDatumFormattedStringDate", "PColPErfDatumFormattedStringDate", 
								false, false, false, false, false, true, 
								false, false, false, false, false, 
								false, true, 
								false, false, false, false, 
								true, false, false, false, 
								false, false,  lTable));
			lColInfo.Add(new ColumnInfo(10, "ERF_USER", CPErfUser, 
								/*System Type*/typeof(Int32),/*DBType*/typeof(Int32), 
								SqlDbType.Int, /*length*/-1, -1, 
								"",CPMiUserMaxLength,
								"PColCErfUser", "PColPErfUser", 
								false, false, false, true, false, false, 
								false, false, false, false, false, 
								false, false, 
								false, false, false, false, 
								false, false, false, false, 
								false, false,  lTable));
			// Name entry sharing ordinal 10 with ERF_USER, mirroring the MUT_USER pair.
			lColInfo.Add(new ColumnInfo(10, "ErfUserNameVorname", CPErfUserNameVorname, 
								/*System Type*/typeof(String),/*DBType*/typeof(Int32), 
								SqlDbType.Int, /*length*/-1, -1, 
								"",-1,
								"PColCErfUserNameVorname", "PColPErfUserNameVorname", 
								false, false, false, true, false, false, 
								false, false, false, false, false, 
								true, false, 
								false, false, false, false, 
								true, false, false, false, 
								false, false,  lTable));
			
			// No foreign keys are registered; the collection stays empty.
			FKInfoCollection        lFKInfo  = new FKInfoCollection();

		    lTable.PColumnInfos = lColInfo;
		    lTable.PFKInfos = lFKInfo;
		
			lTable.PDataBaseHandlerType = typeof(ALDataBaseHandler);
			// The static field is assigned only after columns, foreign keys and the handler type
			// are attached, so the shared object is complete when it becomes visible here.
			sTableInfo = lTable;
			return sTableInfo;
		}
		
		/// <summary>
		/// Get ColumnInfo for Property.
		/// </summary>
		/// <param name="pPropertyName">Name of the Property</param>
		/// <returns>ColumnInfo</returns>
		public static ColumnInfo GetColumnInfoForProperty(string pPropertyName)
		{
            // Any exception from the lookup, including one while building the TableInfo, is
            // swallowed and null is returned.
            try
			{
				return GetTableInfo().PColumnInfos.FindProperty(pPropertyName);
			} catch
			{
			}
			
			return null;
		}

		/// <summary>
		/// Get ColumnInfo for Column.
		/// </summary>
		/// <param name="pColumnName">Name of the Column</param>
		/// <returns>ColumnInfo</returns>
		public static ColumnInfo GetColumnInfoForColumn(string pColumnName)
		{
			// Searches by database column name instead of property name, and turns any exception
			// into a null result in the same way.
			try
			{
				return GetTableInfo().PColumnInfos.Find(pColumnName);
			} catch
			{
			}
			
			return null;
		}

		/// <summary>
		/// Fills Table Schema.
		/// </summary>
		/// <param name="pDataSet">DataSet</param>
		/// <param name="pPrefix">Prefix of result columns</param>
		/// <returns>Table with Schema</returns>
        public static System.Data.DataTable FillSchema(System.Data.DataSet pDataSet, String pPrefix)
        {
            System.Data.DataTable lTable = null;

            // Adds and fills the table only when the DataSet has none named UserCustom. An
            // existing table is returned untouched, even if its schema was built with another
            // prefix.
            if (!pDataSet.Tables.Contains(CTableName))
            {
                lTable = pDataSet.Tables.Add(CTableName);
                ALDataSetHelper.FillSchemaForTableUserCustom(lTable,pPrefix);
            }
                
            // The table is looked up by name in both cases, so a newly added table and an existing
            // one are returned the same way.
            lTable = pDataSet.Tables[CTableName];
            return lTable;
        }

        #endregion
	}
}
