using System;
using System.Data;
using System.Text;
using System.Runtime.Serialization;
using System.Collections;
using System.Globalization;
using Ch.QuaroRa;
using Ch.Norrolix.DBLayer;
using Ch.Norrolix.Services;

namespace Ch.Norrolix.OpenEyeAL.DbObjects


{
    public class ALAktZeitraumBase : Entity, IConcurrentEntity, IEntity
    {
        // ————————————————————————————————————————
        #region Constants
        // ————————————————————————————————————————
        // —- fields ——————————————————————————————
        public const string txtMarkenPrefix = "";		// IEntity.PTextmarkenPrefix
        public const string CTableName = "AKT_ZEITRAUM";			// IEntity.PTableName

        public const string CPRowIndex = "PRowIndex";		// int
        public const string CPRowid = "PRowid";			// byte[]
        public const string CPMandantKey = "PMandantKey";		// int
        public const string CPModulKey = "PModulKey";		// int
        public const string CPAktZeitraumNrKey = "PAktZeitraumNrKey";		// int
        public const string CPBezTextNr = "PBezTextNr";		// int
        public const string CPVon = "PVon";		// string
        public const int CPVonMaxLength = 60; // maximale Anzahl Zeichen für PVon
        public const string CPPrio = "PPrio";		// short
        public const string CPMutdatetime = "PMutdatetime";		// object
        public const string CPMutdatetimeFormattedStringDate = "PMutdatetimeFormattedStringDate";		// string
        public const string CPMutUser = "PMutUser";		// int
        public const string CPMutUserNameVorname = "PMutUserNameVorname";		// string
        public const string CPMandHerk = "PMandHerk";		// int
        public const string CPBis = "PBis";		// string
        public const int CPBisMaxLength = 60; // maximale Anzahl Zeichen für PBis
        public const string CPErfDatum = "PErfDatum";		// object
        public const string CPErfDatumFormattedStringDate = "PErfDatumFormattedStringDate";		// string
        public const string CPErfUser = "PErfUser";		// int
        public const string CPErfUserNameVorname = "PErfUserNameVorname";		// string
        /// <summary>
        /// Thirteen slots for indexes 0 to 12; the formatted and name columns share indexes 7, 8,
        /// 11 and 12 and add no slots.
        /// </summary>
        public new const int CColumnCount = 13;

        #endregion

        #region Variables

        private static TableInfo sTableInfo = null;

        // Darstellung der MUTDATETIME String Repräsentation
        private static string pmutdatetimeDateFormat = "dd.MM.yyyy HH:mm:ss";

        // Darstellung der ERF_DATUM String Repräsentation
        private static string perfdatumDateFormat = "dd.MM.yyyy HH:mm:ss";

        private JournalKeyInterface journalKeyInterface = null;

        private IGKeyBase igKeyBase = null;

        #endregion
        // Constructors

        protected ALAktZeitraumBase()
        {
            // The slot count must match CColumnCount and the highest index used, 12, plus one.
            this.ObjectData = CColumnCount;
        }

        #region "Serializable members" 
        // Serializable members
        protected ALAktZeitraumBase(SerializationInfo pInfo, StreamingContext pContext)
            : base(pInfo, pContext)
        {
        }

        #endregion

        #region "Entity members"
        // Entity members
        public static new Type PEntityType
        {
            get
            {
                return typeof(ALAktZeitraum);
            }
        }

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
            get
            {
                return txtMarkenPrefix;
            }
        }

        public override JournalKeyInterface PJournalKeyInterface
        {
            get
            {
                if (this.journalKeyInterface == null)
                {
                    this.journalKeyInterface = new JournalKeyInterface();
                }

                return this.journalKeyInterface;
            }
            set
            {
                this.journalKeyInterface = value;
            }
        }

        public override IGKeyBase PIGKeyBase
        {
            get
            {
                return this.igKeyBase;
            }
            set
            {
                this.igKeyBase = value;
            }
        }

        /// <summary>
        /// Format der MUTDATETIME String Repräsentation
        /// </summary>
        public string PMutdatetimeDateFormat
        {
            get
            {
                return pmutdatetimeDateFormat;
            }
            set
            {
                pmutdatetimeDateFormat = value;
            }
        }

        /// <summary>
        /// Format der ERF_DATUM String Repräsentation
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
        /// unterstützt MANDANT, INT
        /// </summary>
        public int PMandantKey
        {
            get
            {
                // Unset mandant falls back to the logged-in user's mandant, so reading the key can
                // change the entity's stored value.
                if (!this.IsFilled(1)) PMandantKey = LoginUser.PUserInfo.PMandant;
                return (int)this[1];
            }
            set { this.SetValue(1, value); }
        }

        /// <summary>
        /// unterstützt MODUL, INT
        /// </summary>
        public int PModulKey
        {
            get
            {
                // Unset modul falls back to the logged-in user's modul on first read.
                if (!this.IsFilled(2)) PModulKey = LoginUser.PUserInfo.PModul;
                return (int)this[2];
            }
            set { this.SetValue(2, value); }
        }

        /// <summary>
        /// unterstützt AKT_ZEITRAUM_NR, INT
        /// </summary>
        public int PAktZeitraumNrKey
        {
            get
            {
                // A null number reads as 0 and stores 0; Insert replaces it from the numerator
                // unless disableNumerator is set.
                if (this.IsNull(3)) PAktZeitraumNrKey = 0;
                return (int)this[3];
            }
            set { this.SetValue(3, value); }
        }

        /// <summary>
        /// unterstützt BEZ_TEXT_NR, INT
        /// </summary>
        public int PBezTextNr
        {
            get
            {
                if (this.IsNull(4)) PBezTextNr = 0;
                return (int)this[4];
            }
            set { this.SetValue(4, value); }
        }

        /// <summary>
        /// unterstützt VON, VARCHAR
        /// </summary>
        public string PVon
        {
            get
            {
				// Null reads as an empty string and is written back, so the value is no longer
				// null afterwards.
				if (this.IsNull(5)) PVon = "";
                return (string)this[5];
            }
            set { this.SetValue(5, value); }
        }

        /// <summary>
        /// unterstützt PRIO, SMALLINT
        /// </summary>
        public short PPrio
        {
            get
            {
                // Unset priority reads as 0 and is stored.
                if (!this.IsFilled(6)) PPrio = 0;
                return (short)this[6];
            }
            set { this.SetValue(6, value); }
        }

        /// <summary>
        /// unterstützt MUTDATETIME, DATETIME
        /// </summary>
        public object PMutdatetime
        {
            get
            {
                // Returns DBNull rather than a DateTime when no date is set, so callers must test
                // before casting.
                if (this.IsNullDate(7)) return DBNull.Value;
                else
                return (DateTime)this[7];
            }
        }

        /// <summary>
        /// unterstützt MutdatetimeFormattedStringDate, DATETIME
        /// </summary>
        public string PMutdatetimeFormattedStringDate
        {
            get
            {
                // An unset date yields an empty string; otherwise it is formatted with the
                // invariant culture, for example 05.03.2021 14:07:09 with the default pattern.
                if (this.IsNull(this.PMutdatetime)) return "";
                else
                    return ((DateTime)this.PMutdatetime).ToString(this.PMutdatetimeDateFormat, DateTimeFormatInfo.InvariantInfo);
            }
        }

        /// <summary>
        /// unterstützt MUT_USER, INT
        /// </summary>
        public int PMutUser
        {
            get
            {
                // -1 marks an unknown user; the setter passes false, so this default is written
                // with a different SetValue mode than the business fields.
                if (!this.IsFilled(8)) PMutUser = -1;
                return (int)this[8];
            }
            set { this.SetValue(8, value, false); }
        }

        /// <summary>
        /// unterstützt MutUserNameVorname, INT
        /// </summary>
        public string PMutUserNameVorname
        {
            get
            {
                // Resolved on every read through the user service; an unknown user gives an empty
                // string.
                UserInfo ui = ISServices.GetUserInfoTryMiaPartner(this.PMutUser);
                if (ui != null)
                    return ui.PBenutzerNameVorname;
                else return "";
            }
        }

        /// <summary>
        /// unterstützt MAND_HERK, INT
        /// </summary>
        public int PMandHerk
        {
            get
            {
                // The origin mandant defaults to the logged-in user's mandant, like PMandantKey.
                if (!this.IsFilled(9)) PMandHerk = LoginUser.PUserInfo.PMandant;
                return (int)this[9];
            }
            set { this.SetValue(9, value); }
        }

        /// <summary>
        /// unterstützt BIS, VARCHAR
        /// </summary>
        public string PBis
        {
            get
            {
				if (this.IsNull(10)) PBis = "";
                return (string)this[10];
            }
            set { this.SetValue(10, value); }
        }

        /// <summary>
        /// unterstützt ERF_DATUM, DATETIME
        /// </summary>
        public object PErfDatum
        {
            get
            {
                if (this.IsNullDate(11)) return DBNull.Value;
                else
                return (DateTime)this[11];
            }
        }

        /// <summary>
        /// unterstützt ErfDatumFormattedStringDate, DATETIME
        /// </summary>
        public string PErfDatumFormattedStringDate
        {
            get
            {
                if (this.IsNull(this.PErfDatum)) return "";
                else
                    return ((DateTime)this.PErfDatum).ToString(this.PErfDatumDateFormat, DateTimeFormatInfo.InvariantInfo);
            }
        }

        /// <summary>
        /// unterstützt ERF_USER, INT
        /// </summary>
        public int PErfUser
        {
            get
            {
                // -1 marks an unknown creating user.
                if (!this.IsFilled(12)) PErfUser = -1;
                return (int)this[12];
            }
            set { this.SetValue(12, value, false); }
        }

        /// <summary>
        /// unterstützt ErfUserNameVorname, INT
        /// </summary>
        public string PErfUserNameVorname
        {
            get
            {
                UserInfo ui = ISServices.GetUserInfoTryMiaPartner(this.PErfUser);
                if (ui != null)
                    return ui.PBenutzerNameVorname;
                else return "";
            }
        }

        /// <summary>
        /// ROWID, TIMEMSTAMP
        /// </summary>
        public byte[] PRowid
        {
            get 
            {
				// An empty array stands for no version yet; HasNewerVersion compares against it.
				if (this.IsNull(0)) PRowid = new byte[0];
                return (byte[])this[0]; 
            }
            set { this.SetValue(0, value, false); }
        }


        #endregion
        public override void GetObjectData(SerializationInfo pInfo, StreamingContext pContext)
        {
            base.GetObjectData(pInfo, pContext);
        }
    
        #region Methods

        public static void ClearCache()
        {
            GetIGCache().Clear(false);
        }

        /// <summary>
        /// Ruft alle ALAktZeitraumSet ab
        /// ALAktZeitraumSet wird nicht im Cache geführt ALAktZeitraum jedoch schon. Daher wird ALAktZeitraumSet beim Aufruf je 
        /// </summary>
        /// <param name="pHandler"></param>
        /// <param name="pSelectColumns">Spalten für die Select-Abfrage, wenn nichts mitgegeben wird gibt es ein 'select *'; <PROP> Makiert eine Property die im dataTable erwartet wird</param>
		/// <returns>ALAktZeitraumSet</returns>
        static public ALAktZeitraumSet GetAll(DataBaseHandler pHandler, params string[] pSelectColumns)
        {
            LoggerIG.StartPerformance(typeof (ALAktZeitraumBase), "GetAll " );

            string cacheKey = "GetAll";

            // The cache key does not include pSelectColumns, so a cached full set is returned even
            // when the caller asked for specific columns.
            ALAktZeitraumSet aSet = (ALAktZeitraumSet) GetIGCache().GetSet(cacheKey);


            if (aSet == null)
            {
                LoggerIG.Perform(typeof (ALAktZeitraumBase), "(uncached) GetAll ", LoggerIG.Priority.Info);
                aSet = new ALAktZeitraumSet();

                aSet.Tables.Add(CTableName);
                ALDataSetHelper.FillSchemaForTableAktZeitraum(aSet.PTable, "");

                aSet = (ALAktZeitraumSet) ALStoredProcCallBase.ALe0061GetAll(pHandler,aSet.PTable, pSelectColumns);

                // A set loaded with select columns holds only some columns, so it is returned to
                // the caller but never put into the cache, and the next call queries again.
                if (!StoredProcCallBase.HasSelectColumns(pSelectColumns))
                {
                    // ist das Set komplett geladen, so kann die Some!!! Memberfunktion angesprochen werden
                    aSet = (ALAktZeitraumSet) GetIGCache().AddSet(cacheKey, aSet);
                }
            }
            else
            {
                //	Set found in cache and filled
                LoggerIG.Perform(typeof (ALAktZeitraumBase), "(cached) get GetAll ", LoggerIG.Priority.Info);
            }

            LoggerIG.EndPerformance(typeof (ALAktZeitraumBase), "GetAll aSet.PCount: {0}", aSet.PCount);

            return aSet;
        }


        /// <summary>
		/// Liefert die Objekt instanz mit MANDANT,MODUL,AKT_ZEITRAUM_NR, aus der Datenbank
        /// </summary>
        /// <param name="pHandler"></param>
        /// <param name="pAktZeitraumNr">AktZeitraumNr: Die vorhandene Instanz der AktZeitraumNr aus der DB holen. (MANDANT, MODUL vom aktuellen User kommend) </param>
        /// <param name="pSelectColumns">Spalten für die Select-Abfrage, wenn nichts mitgegeben wird gibt es ein 'select *'</param>
		/// <returns>ALAktZeitraum</returns>
        static public ALAktZeitraum GetById(DataBaseHandler pHandler
			, int pAktZeitraumNr, params string[] pSelectColumns)
        {
            return GetById(pHandler
                    , LoginUser.PUserInfo.PMandant, LoginUser.PUserInfo.PModul
                    , pAktZeitraumNr, pSelectColumns);
        }
        /// <summary>
		/// Liefert die Objekt instanz mit MANDANT,MODUL,AKT_ZEITRAUM_NR, aus der Datenbank
        /// </summary>
        /// <param name="pHandler"></param>
        /// <param name="pMandant">MANDANT: Die vorhandene Instanz der Mandant aus der DB holen</param>
        /// <param name="pModul">MODUL: Die vorhandene Instanz der Modul aus der DB holen</param>
        /// <param name="pAktZeitraumNr">AktZeitraumNr: Die vorhandene Instanz der AktZeitraumNr aus der DB holen</param>
        /// <param name="pSelectColumns">Spalten für die Select-Abfrage, wenn nichts mitgegeben wird gibt es ein 'select *'</param>
		/// <returns>ALAktZeitraum</returns>
        static public ALAktZeitraum GetById(DataBaseHandler pHandler
			, int pMandant, int pModul
			, int pAktZeitraumNr, params string[] pSelectColumns)
        {
             LoggerIG.StartPerformance(typeof (ALAktZeitraumBase),  "GetById ");

            // Key format is mandant_modul_nr, for example mandant 3, modul 7, number 42 gives
            // "3_7_42"; it must match GetIGCacheKey so entities added by Insert are found here.
            string cacheKey = GetString(pMandant) + "_" + GetString(pModul) + "_" + GetString(pAktZeitraumNr);
            ALAktZeitraum obj = (ALAktZeitraum) GetIGCache().GetEntity(cacheKey);

            // A key already present in the cache with a null entity counts as a cached miss, so a
            // known-absent row is not queried again.
            if (obj == null && !(GetIGCache().ContainsEntityKey(cacheKey)))
            {
                // When the cache reports that all values are loaded, a key missing from it means
                // the row does not exist, so no query is run and null is cached for the key.
                if (!(GetIGCache().PAllDone))
                {
                    LoggerIG.Perform(typeof (ALAktZeitraumBase),
                                     "(uncached) GetById pMandant: {0},pModul: {1},pAktZeitraumNr: {2}",
                                     pMandant,
                                     pModul,
                                     pAktZeitraumNr);
                    ALAktZeitraumSet aSet = new ALAktZeitraumSet();
                    aSet.Tables.Add(CTableName);
                    ALDataSetHelper.FillSchemaForTableAktZeitraum(aSet.PTable, "");

                    aSet = (ALAktZeitraumSet) ALStoredProcCallBase.ALe0061GetById(pHandler,
                                                                                  aSet.PTable,
                                                                                  pMandant,
                                                                                  pModul,
                                                                                  pAktZeitraumNr,
                                                                                  pSelectColumns);

                    obj = aSet.GetEntity(0);
                }

                // Only a full-column load is cached; a partial select would leave later callers
                // with an entity missing columns. With select columns given, the result is
                // returned uncached.
                if (!StoredProcCallBase.HasSelectColumns(pSelectColumns))
                {
                    // muss im Cache geführt werden
                    obj = (ALAktZeitraum) GetIGCache().AddEntity(cacheKey, obj);
                }
            }
            else
            {
                //	Object found in cache
                LoggerIG.Perform(typeof (ALAktZeitraumBase),
                                        "(cached) GetById: pMandant: {0},pModul: {1},pAktZeitraumNr: {2}",
                                        pMandant,
                                        pModul,
                                        pAktZeitraumNr);
            }

            LoggerIG.EndPerformance(typeof (ALAktZeitraumBase), "GetById ");
            return obj;
        }
        /// <summary>
		/// Setze die AktZeitraumNr Verbundspezifischen Schluesselfelder (falls vorhanden - sonst ignorieren)
		/// </summary>
		public void Fill(int pBezTextNr)
		{
			PBezTextNr = pBezTextNr;
		}


        /// <summary>
        /// Liefert den verwendeten Primärschlüssel des entities
        /// </summary>
        /// <returns></returns>
        public object[] GetPKs()
        {
            // Order is number, mandant, modul, which differs from the key order used in the cache
            // key and where clause.
            ArrayList aList = new ArrayList();

            aList.Add(this.PAktZeitraumNrKey);
            aList.Add(this.PMandantKey);
            aList.Add(this.PModulKey);

            return (object[]) aList.ToArray(typeof (object));
        }

        #endregion
        #region Methods

		public override bool HasNewerVersion(DataBaseHandler pHandler)
        {
            // Both start as empty arrays so a missing row and a never-loaded entity compare as
            // equal.
            byte[] aRowIDOnDB = new byte[0];
            byte[] aRowIDInMemory = new byte[0];

            // Reading PRowid fills an empty array when the column is null, so a new entity
            // compares as empty.
            aRowIDInMemory = this.PRowid;
            
            // The key values are ints concatenated into the text, so only numbers enter the
            // statement.
            String sqlStmt = "Select rowid From AKT_ZEITRAUM where MANDANT=" +  PMandantKey + " and MODUL=" +  PModulKey + " and AKT_ZEITRAUM_NR=" + PAktZeitraumNrKey +""; 
            System.Data.DataTable aDTResultOfOneRow = new DataTable();
            DataHelper.AddNewColumn(aDTResultOfOneRow, "rowid", typeof(byte[]));
            ALCommandExecutorBase.FillDataTableForSqlCommand(pHandler, sqlStmt, aDTResultOfOneRow );
            
            if ( aDTResultOfOneRow.Rows.Count > 0 )
            {
                aRowIDOnDB =(byte[])(aDTResultOfOneRow.Rows[0][0]);
            }
            
            // Any difference between the remembered rowid and the one on the database means
            // another writer changed the row. If the row is gone, the database side stays an empty
            // array, which differs from a loaded rowid and so reports a newer version.
            if (IGCompare.AssertEqual(aRowIDInMemory, aRowIDOnDB) == false)
            {
                return true;
            }
            return false;
        }

        /// <summary>
        /// setzt die Spalte ERF_DATUM in der DB unabhängig von der DirtyFlag-Handhabung
        /// ACHTUNG: es ist nur die Änderung des Feldinhaltes auf die Datenbank, nicht die Aktualisierung
        /// auf der Instanz beherbergt!
        /// </summary>
        /// <param name="pHandler"></param>
        /// <param name="pValue"></param>
		public override void SetCDate(DataBaseHandler pHandler, DateTime pValue)
        {
            this.UpdateField(pHandler, "ERF_DATUM", pValue);
        }

        /// <summary>
        /// setzt die Spalte MUTDATETIME in der DB unabhängig von der DirtyFlag-Handhabung
        /// ACHTUNG: es ist nur die Änderung des Feldinhaltes auf die Datenbank, nicht die Aktualisierung
        /// auf der Instanz beherbergt!
        /// </summary>
        /// <param name="pHandler"></param>
        /// <param name="pValue"></param>
		public override void SetMDate(DataBaseHandler pHandler, DateTime pValue)
        {
            this.UpdateField(pHandler, "MUTDATETIME", pValue);
        }

        /// <summary>
        /// Setzt einen Wert in einem bestimmten Feld, bei Bedarf wird ein temporärer DBHandler erzeugt.
        /// </summary>
        /// <param name="pHandler"></param>
        /// <param name="pFieldName">auf die Gross-/Kleinschreibung muss acht gegeben werden !!</param>
        /// <param name="pValue"></param>
		public override void UpdateField(DataBaseHandler pHandler, string pFieldName, object pValue)
        {

            // Without a handler a private one is created with its own transaction and committed
            // here; with a handler given, commit is left to its owner.
            DataBaseHandler localhandler = pHandler;
            if (localhandler == null)
            {
                localhandler = new ALDataBaseHandler();
                localhandler.BeginTransaction();
            }

            // pFieldName goes into the statement text and as the parameter name, so it must be an
            // exact column name in the casing the database expects.
            String aSQL = string.Format("Update {0}{1} SET {2}=@{2} WHERE {3}",
                DataBaseFactory.GetDBO(localhandler),
                CTableName,
                pFieldName,
                "MANDANT=@MANDANT AND MODUL=@MODUL AND AKT_ZEITRAUM_NR=@AKT_ZEITRAUM_NR");

            System.Data.IDbCommand aCommand = DataBaseFactory.CreateTextCommand(localhandler, aSQL);

 			DataBaseFactory.AddParameter(aCommand, localhandler, "MANDANT", this.PMandantKey
				, false);
 			DataBaseFactory.AddParameter(aCommand, localhandler, "MODUL", this.PModulKey
				, false);
 			DataBaseFactory.AddParameter(aCommand, localhandler, "AKT_ZEITRAUM_NR", this.PAktZeitraumNrKey
				, false);
            DataBaseFactory.AddParameter(aCommand, localhandler, pFieldName, pValue, false);
            ALCommandExecutorBase.ExecuteSqlCommand(localhandler, aCommand);

            // No rollback is done for the private handler when the command throws.
            if (pHandler == null)
            {
                localhandler.Commit();
            }
        }

        /// <summary>
        /// baut die whereClause (ALLE PKs müssen angegeben sein) auf
        /// </summary>
        /// <returns>der whereClausetext beginnend mit " where ..."</returns>
        public override string GetWhereClause()
        {
            // All three key parts are needed; an unset mandant or modul is filled from the
            // logged-in user by the getters.
            return " where MANDANT=" + PMandantKey + " and MODUL=" + PModulKey + " and AKT_ZEITRAUM_NR=" + PAktZeitraumNrKey + "";
        }
        #endregion

        // ————————————————————————————————————————
        #region Persistence
        // ————————————————————————————————————————
        public int Save(DataBaseHandler pHandler)
        {
            // Check for not saving
            if (!this.CheckBeforeSave())
            {
                return 0;
            }

            // Delete takes precedence over new, so an entity flagged both is deleted, not
            // inserted.
            if (this.PIsToDelete)
            {
                return this.Delete(pHandler);
            }
            else if (this.PIsNew)
            {
                return this.Insert(pHandler);
            }
            else
            {
                // Values of store-procedure-params as reference.
                // Check for not updating where nothing changed
                object[] lvalue = new object[] {
this.PRowid, this.PMandantKey, this.PModulKey, this.PAktZeitraumNrKey, 
this.PBezTextNr, this.PVon, this.PPrio, this.PMutdatetime, 
this.PMutUser, this.PMandHerk, this.PBis, this.PErfDatum, 
this.PErfUser };       

				// Only dirty entities reach the update procedure; a clean one returns 0 and logs a
				// warning.
				if (this.PIsDirty)
        {
            return this.SaveChanges(pHandler);
        }
        else
        {
                    LoggerIG.Debug(typeof (ALAktZeitraumBase),"Save ignored object is not dirty " ,LoggerIG.Priority.Warning);
                    return 0;
            }
        }
        }

        private int Insert(DataBaseHandler pHandler)
        {
            LoggerIG.StartPerformance(typeof (ALAktZeitraumBase), "Insert " );

			// The number is drawn before the insert so the stored procedure gets a complete key;
			// when disableNumerator is set, the caller must have set PAktZeitraumNrKey already.
			if (!this.disableNumerator) this.PAktZeitraumNrKey = ALNummerator.GetNextNr(pHandler, CTableName);
            int fetchResult = ALStoredProcCallBase.
				ALe0061Create(pHandler,this.PMandantKey, this.PModulKey, this.PAktZeitraumNrKey
				, this.PBezTextNr, this.PVon, this.PPrio, this.PUserInfo.PBenutzerID
				, this.PMandHerk, this.PBis, this.PUserInfo.PBenutzerID);

            // A result of zero or less is treated as failure; the cache is told of the error
            // before the exception so it does not keep a half-saved entity.
            if (fetchResult <= 0)
            {
                GetIGCache().EntityError(this);
                LoggerIG.EndPerformance(typeof (ALAktZeitraumBase), "Insert " );
                throw new Exception(ResourceManagerIG.GetString("IC_CouldNotInsert"));
                // Fehler während des Datenbankzugriffes aufgetreten ...
            }

            // The timestamp must be reread after the write, because the database assigns the new
            // rowid and stamp columns; without it the next update would carry a stale rowid.
            this.RefreshTimeStamp(pHandler);

            // Cache and flags are updated only after the timestamp refresh, so the cached entity
            // already holds the new rowid.
            GetIGCache().EntityInserted(this);
            this.PIsNew = false;
            this.PIsDirty = false;

            this.FillJournalKeyInterface(ProcessTyp.INSERT);

            IGDBEvents.EntityInserted(pHandler, this);

            LoggerIG.EndPerformance(typeof (ALAktZeitraumBase), "Insert " );
            return fetchResult;
        }

        private int SaveChanges(DataBaseHandler pHandler)
        {
            LoggerIG.StartPerformance(typeof (ALAktZeitraumBase), "SaveChanges " );

            // The rowid is passed along with the key so the stored procedure can match on the
            // version the entity was read with.
            int fetchResult = ALStoredProcCallBase.
				ALe0061Update(pHandler,this.PRowid, this.PMandantKey, this.PModulKey, this.PAktZeitraumNrKey
				, this.PBezTextNr, this.PVon, this.PPrio, this.PUserInfo.PBenutzerID
				, this.PMandHerk, this.PBis);

            // Zero or fewer affected rows is reported as an update failure, which also covers a
            // row changed or removed by someone else since it was read.
            if (fetchResult <= 0)
            {
                GetIGCache().EntityError(this);
                LoggerIG.EndPerformance(typeof (ALAktZeitraumBase), "Update " );
                throw new Exception(ResourceManagerIG.GetString("IC_CouldNotUpdate"));
            }

            this.RefreshTimeStamp(pHandler);

            GetIGCache().EntityUpdated(this);
            this.PIsDirty = false;

            this.FillJournalKeyInterface(ProcessTyp.UPDATE);

            IGDBEvents.EntityChanged(pHandler, this);

            LoggerIG.EndPerformance(typeof (ALAktZeitraumBase), "SaveChanges " );
            return fetchResult;
        }

        private int Delete(DataBaseHandler pHandler)
        {
            LoggerIG.StartPerformance(typeof (ALAktZeitraumBase), "Delete " );

            // The rowid is passed so a delete only succeeds against the version that was read.
            int fetchResult = ALStoredProcCallBase.
				ALe0061Delete(pHandler, this.PRowid, this.PMandantKey, this.PModulKey, this.PAktZeitraumNrKey);

            if (fetchResult <= 0)
            {
                GetIGCache().EntityError(this);
                LoggerIG.EndPerformance(typeof (ALAktZeitraumBase), "Delete " );
                throw new Exception(ResourceManagerIG.GetString("IC_CouldNotDelete"));
                // Fehler während des Datenbankzugriffes aufgetreten ...
            }

            GetIGCache().EntityDeleted(this);
            // After a delete the entity is marked new and save-protected, so a later Save is
            // stopped by CheckBeforeSave instead of reinserting or updating a row that no longer
            // exists.
            this.PIsNew = true;
            this.PIsDirty = false;
            this.PIsToDelete = false;
            this.SetSaveProtected(ProtectReason.DELETED);

            this.FillJournalKeyInterface(ProcessTyp.DELETE);

            IGDBEvents.EntityDeleted(pHandler, this);

            LoggerIG.EndPerformance(typeof (ALAktZeitraumBase), "Delete " );
            return fetchResult;
        }

        /// <summary>
        /// Holt den aktuellen Timestamp aus der Datenbank und ersetzt den gemerkten Timestamp im Entity
        /// ausserdem wird die neue Aenderungs-ID ins Entity uebernommen
        /// </summary>
        /// <param name="pHandler">DatenbankHandler</param>
        private void RefreshTimeStamp(DataBaseHandler pHandler)
        {
            LoggerIG.StartPerformance(typeof (ALAktZeitraumBase), "RefreshTimeStamp " );

            // The try/finally only closes the performance log; exceptions from the refresh still
            // reach the caller.
            try
            {
                DataSet lDataSet = new DataSet();
                lDataSet.Tables.Add("RefreshTimeStampAktZeitraum");
                ALDataSetHelper.FillSchemaForALe0061RefTime(lDataSet.Tables[0], "");
                
				lDataSet = ALStoredProcCallBase.ALe0061RefTime(
						pHandler, lDataSet.Tables[0], PMandantKey, PModulKey, PAktZeitraumNrKey);
                // Column order of the result is rowid, mutdatetime, mutuser, erfdatum, erfuser,
                // matching the entity slots 0, 7, 8, 11 and 12; the first row is read without a
                // check, so an empty result throws here.
                this[0] = lDataSet.Tables[0].Rows[0][0];		// Rowid = 0
                this[7] = lDataSet.Tables[0].Rows[0][1];		// Mutdatetime = 7
                this[8] = lDataSet.Tables[0].Rows[0][2];		// MutUser = 8
                this[11] = lDataSet.Tables[0].Rows[0][3];		// ErfDatum = 11
                this[12] = lDataSet.Tables[0].Rows[0][4];		// ErfUser = 12
            }
			finally
			{
				LoggerIG.EndPerformance(typeof (ALAktZeitraumBase), "RefreshTimeStamp " );
			}
        }

        #endregion
        #region Hartcodiert

        /// <summary/>
        /// Kopiert dieses Entity Typsicher!!!
        /// <summary/>
        /// <param name="pIncludeVirtual">true => include virtual values</param>
        /// <summary>Clone of this instance as needed for tabpage</summary>
        public ALAktZeitraum CloneEntity(bool pIncludeVirtual)
        {
            ALAktZeitraum uis = new ALAktZeitraum();
            this.CloneEntityBase(uis, pIncludeVirtual);
            return uis;
        }

        #endregion
        #region IGEntityGetInfo Members

        /// <summary>IGEntityGetInfo.GetIGCache implementation for this entity class</summary>
        /// <returns>IGCache for this entity class</returns>
        public static IGCache GetIGCache()
        {
            // Reuses a cache attached to the table info, then one registered for the type, and
            // creates one only if neither exists.
            IGCache cache = GetTableInfo().PIGCache;
            if (cache == null)
            {
                cache = IGCacheCollection.PInstance.GetCache(typeof(ALAktZeitraum));
                if (cache == null)
                {
                        // Created to hold all values under a single key with a size of 500.
                        cache = IGCacheCollection.PInstance.CreateCache(typeof(ALAktZeitraum), typeof(ALAktZeitraumSet),
                        IGCache.IGCacheTyp.ALLVALUES_BY_SINGLE_KEY , 500, false);
                }
            }
            return cache;
        }

        /// <summary>IGEntityGetInfo.GetIGCacheKey implementation for this entity class</summary>
        /// <returns>Key for the IGCache of this entity object</returns>
        /// <remarks>Each Entity with unique key combinations has to overwrite
        /// this method!</remarks>
        public override string GetIGCacheKey()
        {
			// Must build the same string as the cache key in GetById, otherwise inserted or
			// updated entities would be stored under a key GetById never looks up.
			return GetString(PMandantKey) + "_" + GetString(PModulKey) + "_" + GetString(PAktZeitraumNrKey) ;
        }

        /// <summary>IGEntityGetInfo.GetTableInfo implementation for this entity class</summary>
        /// <returns>TableInfo</returns>
		public static TableInfo GetTableInfo()
		{
			#region Check static info

			// this information must be created only once and is then available for all uses
			if (sTableInfo != null) return sTableInfo;

			#endregion

			#region Create static info

			// Basic table information
			TableInfo ti = new TableInfo(
				CTableName			// SQL table name
				, typeof (ALAktZeitraum)	// type of entity
				, typeof (ALAktZeitraumSet)// type of entitySet
				
				, "AL_"
				, true					//pHasStampInfo
				, false					//pIsView
				, false					//pIsIGCustomizingAllowed
			);


			ColumnInfoCollection cic = new ColumnInfoCollection();
	
	#region ColumnInfo ColumnPosition=0

		// The rowid is the only column flagged for optimistic locking and is not part of the key.
		cic.Add(new ColumnInfo(0, "rowid",
				CPRowid			// Entity property name
			, typeof (byte[] )			// class type
			, typeof (byte[] )			// type of Value
			, SqlDbType.Timestamp	// MS SQL server datatype
			, -1						// MS SQL server size
			, -1					// Anz Nachkommastellen
			, ""					// MS SQL server default value
			, -1						// Anzahl Stellen
			, "PColCRowid"		//Name Property Spalte
			, "PColPRowid"		// Name Property Parameter
			, false, true //pIsPK, pIsOptimisticLock, 
			, false, false, false, false, false, false, false
			, false, false, false, false, false, false, false
			, false, false, false, false, false, false, false
			, ti						// Table information
			));

		#endregion


	#region ColumnInfo ColumnPosition=1

		// Mandant, modul and number together form the primary key.
		cic.Add(new ColumnInfo(1, "MANDANT",
				CPMandantKey			// Entity property name
			, typeof (System.Int32 )			// class type
			, typeof (System.Int32 )			// type of Value
			, SqlDbType.Int	// MS SQL server datatype
			, -1						// MS SQL server size
			, -1					// Anz Nachkommastellen
			, ""					// MS SQL server default value
			, 10						// Anzahl Stellen
			, "PColCMandant"		//Name Property Spalte
			, "PColPMandantKey"		// Name Property Parameter
			, true, false //pIsPK, pIsOptimisticLock, 
			, false, false, false, false, false, false, false
			, false, false, false, false, false, false, false
			, false, false, false, false, false, false, false
			, ti						// Table information
			));

		#endregion


	#region ColumnInfo ColumnPosition=2

		cic.Add(new ColumnInfo(2, "MODUL",
				CPModulKey			// Entity property name
			, typeof (System.Int32 )			// class type
			, typeof (System.Int32 )			// type of Value
			, SqlDbType.Int	// MS SQL server datatype
			, -1						// MS SQL server size
			, -1					// Anz Nachkommastellen
			, ""					// MS SQL server default value
			, 10						// Anzahl Stellen
			, "PColCModul"		//Name Property Spalte
			, "PColPModulKey"		// Name Property Parameter
			, true, false //pIsPK, pIsOptimisticLock, 
			, false, false, false, false, false, false, false
			, false, false, false, false, false, false, false
			, false, false, false, false, false, false, false
			, ti						// Table information
			));

		#endregion


	#region ColumnInfo ColumnPosition=3

		cic.Add(new ColumnInfo(3, "AKT_ZEITRAUM_NR",
				CPAktZeitraumNrKey			// Entity property name
			, typeof (System.Int32 )			// class type
			, typeof (System.Int32 )			// type of Value
			, SqlDbType.Int	// MS SQL server datatype
			, -1						// MS SQL server size
			, -1					// Anz Nachkommastellen
			, ""					// MS SQL server default value
			, 10						// Anzahl Stellen
			, "PColCAktZeitraumNr"		//Name Property Spalte
			, "PColPAktZeitraumNrKey"		// Name Property Parameter
			, true, false //pIsPK, pIsOptimisticLock, 
			, false, false, false, false, false, false, false
			, false, false, false, false, false, false, false
			, false, false, false, false, false, false, false
			, ti						// Table information
			));

		#endregion


	#region ColumnInfo ColumnPosition=4

		cic.Add(new ColumnInfo(4, "BEZ_TEXT_NR",
				CPBezTextNr			// Entity property name
			, typeof (System.Int32 )			// class type
			, typeof (System.Int32 )			// type of Value
			, SqlDbType.Int	// MS SQL server datatype
			, -1						// MS SQL server size
			, -1					// Anz Nachkommastellen
			, ""					// MS SQL server default value
			, 10						// Anzahl Stellen
			, "PColCBezTextNr"		//Name Property Spalte
			, "PColPBezTextNr"		// Name Property Parameter
			, false, false //pIsPK, pIsOptimisticLock, 
			, false, false, false, false, false, false, false
			, false, false, false, false, false, false, false
			, false, false, false, false, false, false, false
			, ti						// Table information
			));

		#endregion


	#region ColumnInfo ColumnPosition=5

		cic.Add(new ColumnInfo(5, "VON",
				CPVon			// Entity property name
			, typeof (System.String )			// class type
			, typeof (System.String )			// type of Value
			, SqlDbType.VarChar	// MS SQL server datatype
			, 60						// MS SQL server size
			, -1					// Anz Nachkommastellen
			, ""					// MS SQL server default value
			, 60						// Anzahl Stellen
			, "PColCVon"		//Name Property Spalte
			, "PColPVon"		// Name Property Parameter
			, false, false //pIsPK, pIsOptimisticLock, 
			, false, false, false, false, false, false, false
			, false, false, false, false, false, false, false
			, false, false, false, false, false, false, false
			, ti						// Table information
			));

		#endregion


	#region ColumnInfo ColumnPosition=6

		cic.Add(new ColumnInfo(6, "PRIO",
				CPPrio			// Entity property name
			, typeof (System.Int16 )			// class type
			, typeof (System.Int16 )			// type of Value
			, SqlDbType.SmallInt	// MS SQL server datatype
			, -1						// MS SQL server size
			, -1					// Anz Nachkommastellen
			, ""					// MS SQL server default value
			, 5						// Anzahl Stellen
			, "PColCPrio"		//Name Property Spalte
			, "PColPPrio"		// Name Property Parameter
			, false, false //pIsPK, pIsOptimisticLock, 
			, false, false, false, false, false, false, false
			, false, false, false, false, false, false, false
			, false, false, false, false, false, false, false
			, ti						// Table information
			));

		#endregion


	#region ColumnInfo ColumnPosition=7

		cic.Add(new ColumnInfo(7, "MUTDATETIME",
				CPMutdatetime			// Entity property name
			, typeof (System.Object)			// class type
			, typeof (System.DateTime)			// type of Value
			, SqlDbType.DateTime	// MS SQL server datatype
			, -1						// MS SQL server size
			, -1					// Anz Nachkommastellen
			, ""					// MS SQL server default value
			, -1						// Anzahl Stellen
			, "PColCMutdatetime"		//Name Property Spalte
			, "PColPMutdatetime"		// Name Property Parameter
			, false, false //pIsPK, pIsOptimisticLock, 
			, false, false, false, false, true, false, false
			, false, false, false, false, false, false, false
			, false, false, false, false, false, false, false
			, ti						// Table information
			));

		// Shares index 7 with MUTDATETIME because it derives its text from that slot.
		cic.Add(new ColumnInfo(7,"MutdatetimeFormattedStringDate",
				CPMutdatetimeFormattedStringDate			// Entity property name
			, typeof (System.String)			// class type
			, typeof (System.DateTime)			// type of Value
			, SqlDbType.DateTime	// MS SQL server datatype
			, -1						// MS SQL server size
			, -1					// Anz Nachkommastellen
			, ""					// MS SQL server default value
			, -1						// Anzahl Stellen
			, "PColCMutdatetimeFormattedStringDate"		//Name Property Spalte
			, "PColPMutdatetimeFormattedStringDate"		// Name Property Parameter
			, false, false //pIsPK, pIsOptimisticLock, 
			, false, false, false, false, true, false, false
			, false, false, false, true, false, false, false
			, false, true, false, false, false, false, false
			, ti						// Table information
			));

		#endregion


	#region ColumnInfo ColumnPosition=8

		cic.Add(new ColumnInfo(8, "MUT_USER",
				CPMutUser			// Entity property name
			, typeof (System.Int32 )			// class type
			, typeof (System.Int32 )			// type of Value
			, SqlDbType.Int	// MS SQL server datatype
			, -1						// MS SQL server size
			, -1					// Anz Nachkommastellen
			, ""					// MS SQL server default value
			, 10						// Anzahl Stellen
			, "PColCMutUser"		//Name Property Spalte
			, "PColPMutUser"		// Name Property Parameter
			, false, false //pIsPK, pIsOptimisticLock, 
			, false, false, true, false, false, false, false
			, false, false, false, false, false, false, false
			, false, false, false, false, false, false, false
			, ti						// Table information
			));

		// Shares index 8 with MUT_USER; the name is looked up from that user number.
		cic.Add(new ColumnInfo(8,"MutUserNameVorname",
				CPMutUserNameVorname			// Entity property name
			, typeof (System.String)			// class type
			, typeof (System.Int32)			// type of Value
			, SqlDbType.Int	// MS SQL server datatype
			, -1						// MS SQL server size
			, -1					// Anz Nachkommastellen
			, ""					// MS SQL server default value
			, -1						// Anzahl Stellen
			, "PColCMutUserNameVorname"		//Name Property Spalte
			, "PColPMutUserNameVorname"		// Name Property Parameter
			, false, false //pIsPK, pIsOptimisticLock, 
			, false, false, true, false, false, false, false
			, false, false, true, false, false, false, false
			, false, true, false, false, false, false, false
			, ti						// Table information
			));

		#endregion


	#region ColumnInfo ColumnPosition=9

		cic.Add(new ColumnInfo(9, "MAND_HERK",
				CPMandHerk			// Entity property name
			, typeof (System.Int32 )			// class type
			, typeof (System.Int32 )			// type of Value
			, SqlDbType.Int	// MS SQL server datatype
			, -1						// MS SQL server size
			, -1					// Anz Nachkommastellen
			, ""					// MS SQL server default value
			, 10						// Anzahl Stellen
			, "PColCMandHerk"		//Name Property Spalte
			, "PColPMandHerk"		// Name Property Parameter
			, false, false //pIsPK, pIsOptimisticLock, 
			, false, false, false, false, false, false, false
			, false, false, false, false, false, false, false
			, false, false, false, false, false, false, false
			, ti						// Table information
			));

		#endregion


	#region ColumnInfo ColumnPosition=10

		cic.Add(new ColumnInfo(10, "BIS",
				CPBis			// Entity property name
			, typeof (System.String )			// class type
			, typeof (System.String )			// type of Value
			, SqlDbType.VarChar	// MS SQL server datatype
			, 60						// MS SQL server size
			, -1					// Anz Nachkommastellen
			, ""					// MS SQL server default value
			, 60						// Anzahl Stellen
			, "PColCBis"		//Name Property Spalte
			, "PColPBis"		// Name Property Parameter
			, false, false //pIsPK, pIsOptimisticLock, 
			, false, false, false, false, false, false, false
			, false, false, false, false, false, false, false
			, false, false, false, false, false, false, false
			, ti						// Table information
			));

		#endregion


	#region ColumnInfo ColumnPosition=11

		cic.Add(new ColumnInfo(11, "ERF_DATUM",
				CPErfDatum			// Entity property name
			, typeof (System.Object)			// class type
			, typeof (System.DateTime)			// type of Value
			, SqlDbType.DateTime	// MS SQL server datatype
			, -1						// MS SQL server size
			, -1					// Anz Nachkommastellen
			, ""					// MS SQL server default value
			, -1						// Anzahl Stellen
			, "PColCErfDatum"		//Name Property Spalte
			, "PColPErfDatum"		// Name Property Parameter
			, false, false //pIsPK, pIsOptimisticLock, 
			, false, false, false, true, false, false, false
			, false, false, false, false, false, false, false
			, false, false, false, false, false, false, false
			, ti						// Table information
			));

		cic.Add(new ColumnInfo(11,"ErfDatumFormattedStringDate",
				CPErfDatumFormattedStringDate			// Entity property name
			, typeof (System.String)			// class type
			, typeof (System.DateTime)			// type of Value
			, SqlDbType.DateTime	// MS SQL server datatype
			, -1						// MS SQL server size
			, -1					// Anz Nachkommastellen
			, ""					// MS SQL server default value
			, -1						// Anzahl Stellen
			, "PColCErfDatumFormattedStringDate"		//Name Property Spalte
			, "PColPErfDatumFormattedStringDate"		// Name Property Parameter
			, false, false //pIsPK, pIsOptimisticLock, 
			, false, false, false, true, false, false, false
			, false, false, false, true, false, false, false
			, false, true, false, false, false, false, false
			, ti						// Table information
			));

		#endregion


	#region ColumnInfo ColumnPosition=12

		cic.Add(new ColumnInfo(12, "ERF_USER",
				CPErfUser			// Entity property name
			, typeof (System.Int32 )			// class type
			, typeof (System.Int32 )			// type of Value
			, SqlDbType.Int	// MS SQL server datatype
			, -1						// MS SQL server size
			, -1					// Anz Nachkommastellen
			, ""					// MS SQL server default value
			, 10						// Anzahl Stellen
			, "PColCErfUser"		//Name Property Spalte
			, "PColPErfUser"		// Name Property Parameter
			, false, false //pIsPK, pIsOptimisticLock, 
			, false, true, false, false, false, false, false
			, false, false, false, false, false, false, false
			, false, false, false, false, false, false, false
			, ti						// Table information
			));

		cic.Add(new ColumnInfo(12,"ErfUserNameVorname",
				CPErfUserNameVorname			// Entity property name
			, typeof (System.String)			// class type
			, typeof (System.Int32)			// type of Value
			, SqlDbType.Int	// MS SQL server datatype
			, -1						// MS SQL server size
			, -1					// Anz Nachkommastellen
			, ""					// MS SQL server default value
			, -1						// Anzahl Stellen
			, "PColCErfUserNameVorname"		//Name Property Spalte
			, "PColPErfUserNameVorname"		// Name Property Parameter
			, false, false //pIsPK, pIsOptimisticLock, 
			, false, true, false, false, false, false, false
			, false, false, true, false, false, false, false
			, false, true, false, false, false, false, false
			, ti						// Table information
			));

		#endregion

	
	#region FKInfo

		FKInfoCollection fic = new FKInfoCollection();

		#endregion

			ti.PColumnInfos = cic;
			ti.PFKInfos = fic;
			ti.PDataBaseHandlerType = typeof (ALDataBaseHandler );

            sTableInfo = ti;
			return sTableInfo;
			#endregion
		}


        /// <summary>IGEntityGetInfo.GetColumnInfo implementation for this entity class</summary>
        /// <returns>ColumnInfo for one property name</returns>
        public static ColumnInfo GetColumnInfoForProperty(string pPropertyName)
        {
            ColumnInfo ci;
            try
            {
                // Any lookup failure is turned into null, so callers must handle a null result
                // instead of an exception.
                ci = GetTableInfo().PColumnInfos.FindProperty(pPropertyName);
            }
            catch
            {
                ci = null;
            }
            return ci;
        }

        /// <summary>IGEntityGetInfo.GetColumnInfo implementation for this entity class</summary>
        /// <returns>ColumnInfo for one column name</returns>
        public static ColumnInfo GetColumnInfoForColumn(string pColumnName)
        {
            ColumnInfo ci;
            try
            {
                // Like the property lookup, failures return null.
                ci = GetTableInfo().PColumnInfos.Find(pColumnName);
            }
            catch
            {
                ci = null;
            }
            return ci;
		}

        #endregion
		#region FillSchemaFunctions
        #region FillSchema 

        public static DataTable FillSchema(DataSet pDataSet, string pPrefix)
        {
            DataTable aDataTab = null;
            // The schema is added only once; an existing table is returned as it is, without
            // refilling its schema or applying pPrefix.
            if (!pDataSet.Tables.Contains(CTableName))
            {
                aDataTab = pDataSet.Tables.Add(CTableName);
                ALDataSetHelper.FillSchemaForTableAktZeitraum(aDataTab, pPrefix);
            }
            aDataTab = pDataSet.Tables[CTableName];
            return aDataTab;
        }
        #endregion
        #endregion
   }


}
