/*
 * Maps one row of the BERUF table onto an entity whose column values sit in a base-class value
 * array indexed by COLid, with property getters that store defaults when a slot is empty. Reads go
 * through one shared IGCache per type: GetAll caches the whole table, GetById looks up a
 * mandant/number key and may run GetAll first, and QueryQueryMandant caches one set per mandant.
 * Save picks Insert, SaveChanges or Delete from the entity's flags, and each of these calls a
 * stored procedure and then notifies the cache, the journal and IGDBEvents. Insert and SaveChanges
 * also reload the audit columns and rowid. GetTableInfo builds the column metadata once into a
 * static field, which GetIGCache, the column lookups and the export schema all use, and
 * EntityExport/EntityImport move rows between this table and a DataBaseExportImport data set.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Runtime.Serialization;
using System.Collections;
using System.Collections.Generic;
using System.Globalization;

using Ch.Norrolix.Services;
using Ch.QuaroRa;
using Ch.Norrolix.DBLayer;

namespace Ch.Norrolix.OpenEyeAL.DbObjects
{
    public partial class ALBerufBase : Entity, IConcurrentEntity, IEntity
    {
        #region Class constants and Class properties

        public const string txtMarkenPrefix = "";        
        /// <summary>
        /// Table name used in the UpdateField SQL text, as the data-set table name when loading and
        /// exporting, for the numerator in Insert, in the TableInfo, and for export exclusion and
        /// import lookup.
        /// </summary>
        public const string CTableName = "BERUF";
        /// <summary>
        /// Property-name constants; GetTableInfo passes them to ColumnInfo, so
        /// GetColumnInfoForProperty finds a column by these exact strings.
        /// </summary>
        public const string CPRowIndex = "PRowIndex";
        public const string CPMandantKey = "PMandantKey";
        public const string CPBerufNrKey = "PBerufNrKey";
        public const string CPBerufTextNr = "PBerufTextNr";
        public const string CPMutdatetime = "PMutdatetime";
        public const string CPMutdatetimeFormattedStringDate = "PMutdatetimeFormattedStringDate";                
        public const string CPMutUser = "PMutUser";
        public const string CPMutUserNameVorname = "PMutUserNameVorname";
        public const string CPMandHerk = "PMandHerk";
        public const string CPBfsCode = "PBfsCode";
        /// <summary>
        /// Passed to the BFS_CODE ColumnInfo as its VarChar size; the PBfsCode setter does not
        /// check it.
        /// </summary>
        public const int CPBfsCodeMaxLength = 8;
        public const string CPErfDatum = "PErfDatum";
        public const string CPErfDatumFormattedStringDate = "PErfDatumFormattedStringDate";                
        public const string CPErfUser = "PErfUser";
        public const string CPErfUserNameVorname = "PErfUserNameVorname";
        public const string CPRowid = "PRowid";
        public const string CPBerufTextNrText = "PBerufTextNrText";
        public const string CPFkBerufTvMandBez_PTextInh = "PFkBerufTvMandBez_PTextInh";
        /// <summary>
        /// Size given to the ColumnInfo of the related text property FkBerufTvMandBez_PTextInh.
        /// </summary>
        public const int CPFkBerufTvMandBez_PTextInhMaxLength = 254;
        public const string CPFkSprache = "PFkSprache";
        public const string CPFkModul = "PFkModul";
        /// <summary>
        /// Number of stored columns; the constructor hands it to ObjectData, and it equals the ten
        /// COLid members, indices 0 to 9.
        /// </summary>
        public const int CColumnCount = 10;

        /// <summary>
        /// Column positions of BERUF, in the order of GetTableInfo.
        /// </summary>
        public enum COLid
        {
            /// <summary>
            /// Each value is the index used by base[...] in the properties and RefreshTimeStamp, so
            /// changing an index changes which stored slot a property reads and writes.
            /// </summary>
            MANDANT = 0,
            BERUF_NR = 1,
            BERUF_TEXT_NR = 2,
            MUTDATETIME = 3,
            MUT_USER = 4,
            MAND_HERK = 5,
            BFS_CODE = 6,
            ERF_DATUM = 7,
            ERF_USER = 8,
            rowid = 9,
        }

        /// <summary>
        /// Built on the first GetTableInfo call and reused afterwards by every instance, since the
        /// field is static.
        /// </summary>
        static TableInfo sTableInfo = null;
        /// <summary>
        /// Zero or less makes PFkSprache fall back to the logged-in user's language; PFkModul
        /// treats fkmodul the same way.
        /// </summary>
        private int fksprache = 0;
        private int fkmodul = 0;

        /// <summary>
        /// Created on the first read of PJournalKeyInterface unless a value was set before that.
        /// </summary>
        private JournalKeyInterface journalKeyInterface = null;
        private IGKeyBase igKeyBase = null;


        /// <summary>
        /// Static formats for the formatted-date properties; because the instance setters write
        /// these fields, a change made through one instance affects formatting in all of them.
        /// </summary>
        private static string pmutdatetimeDateFormat = "dd.MM.yyyy HH:mm:ss";
        private static string perfdatumDateFormat = "dd.MM.yyyy HH:mm:ss";
        #endregion Class constants and Class properties
        
        #region Class constructors
        // Konstruktor, der eine neue Entität erzeugt
        protected ALBerufBase()
            : base()
        {
            // Gives the base class the column count before any property touches the value array.
            ObjectData = CColumnCount;
        }
    
        // Konstruktor, der bei der Deserialisierung aufgerufen wird 
        protected ALBerufBase(SerializationInfo pInfo, StreamingContext pContext) : base(pInfo, pContext) 
        {
        } 

        #endregion Class constructors

        #region Class methods

        public static Type PEntityType
        {
            // Returns the derived ALBeruf type rather than this base type; GetTableInfo and
            // GetIGCache register ALBeruf in the same way.
            get { return typeof(ALBeruf); }
        }         
        public override IGCache PIGCache
        {
            get { return GetIGCache(); }
        }
        public override Entity.TableInfo PTableInfo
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
                // Lazy creation, so every entity has a journal object by the time
                // FillJournalKeyInterface runs after a save.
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
            get { return igKeyBase; }
            set { igKeyBase = value; } 
        }

    
        #endregion Class methods

        #region Formatting properties

        public string PMutdatetimeDateFormat
        {
            get { return pmutdatetimeDateFormat; }
            set { pmutdatetimeDateFormat = value; }
        }
        public string PErfDatumDateFormat
        {
            get { return perfdatumDateFormat; }
            set { perfdatumDateFormat = value; }
        }

        #endregion Formatting properties

        #region Entity properties

        // Property für Feld Mandant 
        public int PMandantKey
        {
            // Uses IsFilled rather than IsNull, unlike BERUF_NR; an unfilled mandant is set from
            // the logged-in user's mandant through the setter and then read back from the slot.
            get { if (!IsFilled((int)COLid.MANDANT)) PMandantKey = LoginUser.PUserInfo.PMandant; return (int)base[(int)COLid.MANDANT]; } 
            set { SetValue((int)COLid.MANDANT, value); }
        }        
        // Property für Feld BerufNr 
        public int PBerufNrKey
        {
            // A null number is stored as 0 through the setter, so a new entity reads 0 until
            // Insert draws a number, unless disableNumerator is set.
            get { if (IsNull((int)COLid.BERUF_NR)) PBerufNrKey = 0; return (int)base[(int)COLid.BERUF_NR]; } 
            set { SetValue((int)COLid.BERUF_NR, value); }
        }        
        // Property für Feld BerufTextNr 
        public int PBerufTextNr
        {
            get { if (IsNull((int)COLid.BERUF_TEXT_NR)) PBerufTextNr = 0; return (int)base[(int)COLid.BERUF_TEXT_NR]; } 
            set { SetValue((int)COLid.BERUF_TEXT_NR, value); }
        }        
        // Property für Feld Mutdatetime 
        public object PMutdatetime
        {
            // Read-only; returns DBNull.Value rather than a DateTime when IsNullDate reports no
            // date, so callers must test before casting. In this class only RefreshTimeStamp
            // writes this slot.
            get { if (IsNullDate((int)COLid.MUTDATETIME)) return DBNull.Value; else return (DateTime)base[(int)COLid.MUTDATETIME]; } 
        }
        public string PMutdatetimeFormattedStringDate
        {
            // Empty string when no date is present; otherwise formats with the invariant culture,
            // so the output does not depend on the user's locale settings.
            get { if (IsNull(PMutdatetime)) return ""; return ((DateTime)PMutdatetime).ToString(PMutdatetimeDateFormat, System.Globalization.DateTimeFormatInfo.InvariantInfo); } 
        }
        // Property für Feld MutUser 
        public int PMutUser
        {
            // An unfilled user slot is stored as -1; the setter passes false as a third SetValue
            // argument, as the ERF_USER and rowid setters also do.
            get { if (!IsFilled((int)COLid.MUT_USER)) PMutUser = -1; return (int)base[(int)COLid.MUT_USER]; } 
            set { SetValue((int)COLid.MUT_USER, value, false); }
        }
        public string PMutUserNameVorname
        {
            get
            {
                // Resolves the user number through ISServices; when that lookup returns null, for
                // example for the -1 default, the result is an empty string.
                UserInfo aUserInfo = ISServices.GetUserInfoTryMiaPartner(PMutUser);
                if (aUserInfo != null) return aUserInfo.PBenutzerNameVorname;
                return "";
            }
        }
        // Property für Feld MandHerk 
        public int PMandHerk
        {
            // Same default rule as PMandantKey: an unfilled origin mandant takes the logged-in
            // user's mandant.
            get { if (!IsFilled((int)COLid.MAND_HERK)) PMandHerk = LoginUser.PUserInfo.PMandant; return (int)base[(int)COLid.MAND_HERK]; } 
            set { SetValue((int)COLid.MAND_HERK, value); }
        }        
        // Property für Feld BfsCode 
        public string PBfsCode
        {
            // A null code is stored as an empty string, so callers never get null from this
            // getter.
            get { if (IsNull((int)COLid.BFS_CODE)) PBfsCode = ""; return (string)base[(int)COLid.BFS_CODE]; } 
            set { SetValue((int)COLid.BFS_CODE, value); }
        }        
        // Property für Feld ErfDatum 
        public object PErfDatum
        {
            // Same DBNull rule as PMutdatetime; RefreshTimeStamp is the only writer in this class.
            get { if (IsNullDate((int)COLid.ERF_DATUM)) return DBNull.Value; else return (DateTime)base[(int)COLid.ERF_DATUM]; } 
        }
        public string PErfDatumFormattedStringDate
        {
            // Invariant-culture formatting with PErfDatumDateFormat, or an empty string when no
            // date is present.
            get { if (IsNull(PErfDatum)) return ""; return ((DateTime)PErfDatum).ToString(PErfDatumDateFormat, System.Globalization.DateTimeFormatInfo.InvariantInfo); } 
        }
        // Property für Feld ErfUser 
        public int PErfUser
        {
            // An unfilled creating user is stored as -1, the same way as PMutUser.
            get { if (!IsFilled((int)COLid.ERF_USER)) PErfUser = -1; return (int)base[(int)COLid.ERF_USER]; } 
            set { SetValue((int)COLid.ERF_USER, value, false); }
        }
        public string PErfUserNameVorname
        {
            get
            {
                // Same name lookup as PMutUserNameVorname, applied to the creating user.
                UserInfo aUserInfo = ISServices.GetUserInfoTryMiaPartner(PErfUser);
                if (aUserInfo != null) return aUserInfo.PBenutzerNameVorname;
                return "";
            }
        }
        // Property für Feld rowid 
        public byte[] PRowid
        {
            // A null rowid is stored as an empty byte array. This is the version value that
            // SaveChanges and Delete send and that HasNewerVersion compares with the database.
            get { if (IsNull((int)COLid.rowid)) PRowid = new byte[0]; return (byte[])base[(int)COLid.rowid]; } 
            set { SetValue((int)COLid.rowid, value, false); }
        }

        #endregion Entity properties

        #region Virtual Entity Properties
                
        // Property für BerufTextNrText wird vom  m o d e l l  geliefert!
        public virtual string PBerufTextNrText
        {
            // Virtual so a subclass can supply the text; on an instance that does not override it,
            // reading throws and writing is ignored.
            get { throw new Exception("Property: ALBeruf:PBerufTextNrText not implemented!"); }
            set {  }
        }        
        
        #endregion VirtualEntity Properties

        #region Individual properties

        public int PFkSprache
        {
            // The fallback is not stored, so an unset value keeps following the current login's
            // language.
            get { if (fksprache <= 0) return LoginUser.PUserInfo.PSprache; return fksprache; }
            set { fksprache = value; }
        }
        public int PFkModul
        {
            // Same rule for the module: zero or less returns the logged-in user's module without
            // storing it.
            get { if (fkmodul <= 0) return LoginUser.PUserInfo.PModul; return fkmodul; }
            set { fkmodul = value; }
        }

        #endregion Individual properties

        #region Related Properties
        
        public ALTextverz PFkBerufTvMandBez
        {
            // Calls GetFkBerufTvMandBez without a handler, so the result is never null: when
            // nothing matches, it is a new empty ALTextverz.
            get { return GetFkBerufTvMandBez(null); }
        }

        public string PFkBerufTvMandBez_PTextInh
        {
            // Every access calls PFkBerufTvMandBez again. The setter therefore changes PTextInh on
            // whatever ALTextverz that call returns, which is a new unattached object when no row
            // matches.
            get { return PFkBerufTvMandBez.PTextInh; }
            set { PFkBerufTvMandBez.PTextInh = value; }
        }


        
        public ALTextverzSet PRelatedALTextverz_FkBerufTvMandBez
        {
            // Null-handler shortcut; the method it calls replaces a null set with an empty one.
            get { return GetRelatedALTextverz_FkBerufTvMandBez(null); }
        }
        
        public int PRelatedALTextverz_FkBerufTvMandBezCount
        {
            get { return GetRelatedALTextverz_FkBerufTvMandBezCount(null); }
        }
        
        #endregion Related Properties

        #region Serialization
        
        // Wird beim Serialisieren der Entität aufgerufen
        public override void GetObjectData(SerializationInfo pInfo,StreamingContext pContext) 
        { 
            base.GetObjectData(pInfo, pContext);
        } 

        #endregion Serialization

        #region Entity methods

        public static void ClearCache()
        {
            // Empties the shared cache for this type, which GetAll, GetById and QueryQueryMandant
            // all read from.
            GetIGCache().Clear(false);
        }

        
        /// <summary>
        /// Serves the whole table from the cache key "GetAll" when present and ignores
        /// pSelectColumns on such a hit. On a miss it loads through the stored procedure and caches
        /// the result only when no column subset was asked for, so a partial set never replaces the
        /// full one. The set returned by AddSet is the one handed back.
        /// </summary>
        public static ALBerufSet GetAll(DataBaseHandler pHandler, params string[] pSelectColumns)
        {
            LoggerIG.StartPerformance(typeof(ALBerufBase), "GetAll ");
            string igCacheKey = "GetAll";
            ALBerufSet aSet = (ALBerufSet)GetIGCache().GetSet(igCacheKey);
            if (aSet == null)
            {
                LoggerIG.Perform(typeof(ALBerufBase), "(uncached) GetAll ");
                aSet = new ALBerufSet();
                aSet.Tables.Add(ALBerufBase.CTableName);
                

                // The empty BERUF table gets its schema before the stored procedure fills it.
                ALDataSetHelper.FillSchemaForTableBeruf(aSet.PTable, "");
                aSet = (ALBerufSet)ALStoredProcCallBase.ALe0001GetAll(pHandler, aSet.PTable, pSelectColumns);
                
                if (!StoredProcCallBase.HasSelectColumns(pSelectColumns))
                {
                    aSet = (ALBerufSet)GetIGCache().AddSet(igCacheKey, aSet);
                }
            }

            else
            {
                LoggerIG.Perform(typeof(ALBerufBase), "(cached) get GetAll ");
            }
            LoggerIG.EndPerformance(typeof(ALBerufBase), "GetAll aSet.PCount: {0}", aSet.PCount);
            return aSet;
        }
        public static ALBeruf GetById(DataBaseHandler pHandler, int pBerufNr, params string[] pSelectColumns)
        {
            // Uses the logged-in user's mandant as the first key part.
            return GetById(pHandler, LoginUser.PUserInfo.PMandant, pBerufNr, pSelectColumns);
        }
        public static ALBeruf GetById(DataBaseHandler pHandler, int pMandant, int pBerufNr, params string[] pSelectColumns)
        {
            LoggerIG.StartPerformance(typeof(ALBerufBase), "GetById ");
            // When the cache is configured to preload and PAllDone is not yet set, a full GetAll
            // runs first so the lookup below can be answered from it.
            if (GetIGCache().PLoadOnGetById && (!GetIGCache().PAllDone))
            {
                GetAll(pHandler);
            }
            // Same mandant_number form that GetIGCacheKey builds from an instance, so entries
            // stored for an instance match this lookup.
            string igCacheKey = GetString(pMandant) + "_" + GetString(pBerufNr);
            ALBeruf aEntity = (ALBeruf)GetIGCache().GetEntity(igCacheKey);
            // The database is queried only when no entity is returned and the key was never
            // stored. A key stored with a null entry therefore answers later calls with null,
            // without a query.
            if (aEntity == null && !GetIGCache().ContainsEntityKey(igCacheKey))
            {
                // With PAllDone set, no query runs and aEntity stays null; with no select columns,
                // that null is then stored under the key.
                if (!GetIGCache().PAllDone)
                {
                    LoggerIG.Perform(typeof(ALBerufBase), "(uncached) GetById pMandant: {0},pBerufNr: {1}", pMandant, pBerufNr);
                    ALBerufSet aSet = new ALBerufSet();
                    aSet.Tables.Add(ALBerufBase.CTableName);
                    
        
                    ALDataSetHelper.FillSchemaForTableBeruf(aSet.PTable, "");                    
                    aSet = (ALBerufSet)ALStoredProcCallBase.ALe0001GetById(pHandler, aSet.PTable, pMandant, pBerufNr, pSelectColumns);
                    aEntity = aSet.GetEntity(0);
                }
                // Only full-column results are stored; a fetch with select columns is returned to
                // the caller but not cached.
                if (!StoredProcCallBase.HasSelectColumns(pSelectColumns))
                {
                    aEntity = (ALBeruf)GetIGCache().AddEntity(igCacheKey, aEntity);
                }
            }
            else
            {
                LoggerIG.Perform(typeof(ALBerufBase), "(cached) GetById: pMandant: {0},pBerufNr: {1}", pMandant, pBerufNr);
            }
            LoggerIG.EndPerformance(typeof(ALBerufBase), "GetById ");
            return aEntity;
        }
        public override bool HasNewerVersion(DataBaseHandler pHandler)
        {
            // Both versions start as empty arrays; if no row matches the key, existingVersion
            // stays empty and is compared in that form.
            byte[] existingVersion = new byte[0];
            byte[] myVersion = new byte[0];
            myVersion = this.PRowid; // Die eigene Version des Objekts
            // Reading PMandantKey and PBerufNrKey here may first store their defaults (the login
            // mandant, 0) on the entity.
            String sqlCommand = "Select rowid From BERUF where MANDANT=" + this.PMandantKey + " and BERUF_NR=" + this.PBerufNrKey;
            DataTable aTable = new DataTable();
            // The single column is declared as byte[] before filling, so Rows[0][0] can be cast to
            // byte[] below.
            DataHelper.AddNewColumn(aTable, "rowid", typeof(byte[]));
            
            ALCommandExecutorBase.FillDataTableForSqlCommand(pHandler, sqlCommand, aTable);
            if (aTable.Rows.Count > 0)
            {
                existingVersion = (byte[])aTable.Rows[0][0];
            }
            
            // True whenever IGCompare.AssertEqual reports that the in-memory and stored rowid
            // differ.
            if (!IGCompare.AssertEqual(myVersion, existingVersion))
            {
                return true;
            }
            else
            {
                return false;
            }
        }
        /// <summary>
        /// SetCDate and SetMDate write straight to the database through UpdateField; the in-memory
        /// ERF_DATUM and MUTDATETIME slots are not changed.
        /// </summary>
        public override void SetCDate(DataBaseHandler pHandler, DateTime pValue)
        {
            UpdateField(pHandler, "ERF_DATUM", pValue);
        }
        public override void SetMDate(DataBaseHandler pHandler, DateTime pValue)
        {
            UpdateField(pHandler, "MUTDATETIME", pValue);
        }
        /// <summary>
        /// Without a handler it creates its own ALDataBaseHandler in a transaction and commits at
        /// the end. With a caller's handler, the caller owns the transaction. pFieldName serves as
        /// both column name and parameter name, so it must be a bare column name such as ERF_DATUM.
        /// </summary>
        public override void UpdateField(DataBaseHandler pHandler, string pFieldName, object pValue)
        {
            DataBaseHandler aHandler = pHandler;
            if (aHandler == null)
            {
                aHandler = new ALDataBaseHandler();
                aHandler.BeginTransaction();
            }

            // For pFieldName MUTDATETIME this gives "Update <dbo>BERUF SET
            // MUTDATETIME=@MUTDATETIME WHERE MANDANT=@MANDANT AND BERUF_NR=@BERUF_NR", where the
            // prefix comes from DataBaseFactory.GetDBO.
            string sqlCommand = String.Format("Update {0}{1} SET {2}=@{2} WHERE {3}", DataBaseFactory.GetDBO(aHandler), ALBerufBase.CTableName, pFieldName, "MANDANT=@MANDANT AND BERUF_NR=@BERUF_NR");
            IDbCommand cmd = DataBaseFactory.CreateTextCommand(aHandler, sqlCommand);
            DataBaseFactory.AddParameter(cmd, aHandler, "MANDANT", this.PMandantKey);
            DataBaseFactory.AddParameter(cmd, aHandler, "BERUF_NR", this.PBerufNrKey);
            DataBaseFactory.AddParameter(cmd, aHandler, pFieldName, pValue);
            ALCommandExecutorBase.ExecuteSqlCommand(aHandler, cmd);

            // Tests the original argument, not aHandler, so only a handler created in this method
            // is committed here.
            if (pHandler == null)
            {
                aHandler.Commit();
            }
        }

        public override string GetWhereClause()
        {
            // Same key condition as HasNewerVersion, with a leading space so it can follow a table
            // name directly.
            return " where MANDANT=" + this.PMandantKey + " and BERUF_NR=" + this.PBerufNrKey;
        }

        /// <summary>
        /// Caches one set per mandant under "ALe0001QueryMandant_" plus the mandant, and passes
        /// false as an extra argument to GetSet and AddSet, unlike GetAll. If building the key
        /// throws, igCacheKey stays null and the cache calls receive null.
        /// </summary>
        public static ALBerufSet QueryQueryMandant(DataBaseHandler pHandler, int pMandant, params string[] pSelectColumns)
        {
            LoggerIG.StartPerformance(typeof(ALBerufBase), "QueryQueryMandant ");
            string igCacheKey = null;
			try
			{
           igCacheKey = "ALe0001QueryMandant_" + GetString(pMandant);
			}
			catch{}
            ALBerufSet aSet = (ALBerufSet)GetIGCache().GetSet(igCacheKey, false);
            if (aSet == null)
            {
                LoggerIG.Perform(typeof(ALBerufBase), "(uncached) QueryQueryMandant pMandant: {0}", pMandant);
                aSet = new ALBerufSet();                
                aSet.Tables.Add(ALBerufBase.CTableName);
                

                ALDataSetHelper.FillSchemaForTableBeruf(aSet.PTable, "");
                // Passes Tables[0], the BERUF table added just above, where GetAll passes PTable.
                aSet = (ALBerufSet)ALStoredProcCallBase.ALe0001QueryMandant(pHandler, aSet.Tables[0], pMandant, pSelectColumns);
                
                // As in GetAll, a result limited to select columns is returned without being
                // stored.
                if (!StoredProcCallBase.HasSelectColumns(pSelectColumns))
                {
                    aSet = (ALBerufSet)GetIGCache().AddSet(igCacheKey, aSet, false);
                }
            }
            else
            {
                LoggerIG.Perform(typeof(ALBerufBase), "(cached) QueryQueryMandant pMandant: {0}", pMandant);
            }
            LoggerIG.EndPerformance(typeof(ALBerufBase), "QueryQueryMandant aSet.PCount: {0}", aSet.PCount);
            return aSet;
        }


		#region related blocks                
        public ALTextverzSet GetRelatedALTextverz_FkBerufTvMandBez(DataBaseHandler pHandler, params string[] pSelectColumns)
        {
            // Related texts are matched by this entity's text number and mandant.
            ALTextverzSet aALTextverzSet = ALTextverzBase.GetForFKALBeruf_FkBerufTvMandBez(pHandler, this.PBerufTextNr, this.PMandantKey, pSelectColumns);
            // A null set becomes an empty one, so EntityExport and other callers can enumerate it
            // without a null check.
            if (aALTextverzSet == null) aALTextverzSet = new ALTextverzSet();
            return aALTextverzSet;
        }
        public int GetRelatedALTextverz_FkBerufTvMandBezCount(DataBaseHandler pHandler)
        {
            // Counts with the same text-number and mandant pair as the set lookup above.
            return ALTextverzBase.GetForFKALBeruf_FkBerufTvMandBezCount(pHandler, this.PBerufTextNr, this.PMandantKey);
        }
		#endregion related blocks

		#region related blocks                
        public ALTextverz GetFkBerufTvMandBez(DataBaseHandler pHandler, params string[] pSelectColumns)
        {
            // Looks up the text entry by mandant, text number, language and module; PFkSprache and
            // PFkModul fall back to the logged-in user's values when unset.
            ALTextverz aResult = ALTextverzBase.GetById(pHandler, this.PMandantKey, this.PBerufTextNr, PFkSprache, PFkModul, pSelectColumns);
            // A missing entry becomes a new empty ALTextverz rather than null.
            if (aResult == null) aResult = new ALTextverz();
            return aResult;
        }
		#endregion related blocks

        public void Fill(int pBerufTextNr)
        {
            // Sets only the text number; keys and other columns keep their current or default
            // values.
            PBerufTextNr = pBerufTextNr;

        }
        
        #endregion Entity methods
        
        #region BO Contract methods
        
        /// <summary>
        /// Order is number first, then mandant, which is the reverse of the column order and of the
        /// cache key; callers that read by position depend on it.
        /// </summary>
        public object[] GetPKs()
        {
            ArrayList list = new ArrayList();
            list.Add(PBerufNrKey);
            list.Add(PMandantKey);
            return (object[]) list.ToArray(typeof(object));
        }

        /// <summary>
        /// Returns 0 without touching the database when CheckBeforeSave fails or an existing entity
        /// is not dirty. The delete flag is tested before PIsNew, so a marked entity goes to Delete
        /// even if it was never inserted. All three write paths throw when no rows are affected, so
        /// a nonzero result means the database changed.
        /// </summary>
        public int Save(DataBaseHandler pHandler)
        {
            if (!CheckBeforeSave()) return 0;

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
                object[] aValues = new Object [] {PMandantKey,  PBerufNrKey,  PBerufTextNr,  PMutdatetime,  PMutUser,  PMandHerk,  PBfsCode,  PErfDatum,  PErfUser,  PRowid };
                
                if (PIsDirty)
                {
                    return SaveChanges(pHandler);
                }
                else
                {
                    LoggerIG.Debug(typeof(ALBerufBase),  "Save ignored object is not dirty ", LoggerIG.Priority.INFO);
                    return 0;
                }
            }
        }


        /// <summary>
        /// generischer Insert
        /// </summary>
        /// <param name="pHandler"></param>
        /// <returns></returns>
        private int Insert(DataBaseHandler pHandler)
        {
            LoggerIG.StartPerformance(typeof(ALBerufBase), "Insert ");
            // Unless disableNumerator is set, a fresh number from ALNummerator for BERUF replaces
            // any number already on the entity, before PMandantKey and the other values are read
            // for the call.
            if (!disableNumerator)
            {
                PBerufNrKey = ALNummerator.GetNextNr(pHandler, CTableName);
            }
            // PUserInfo.PBenutzerID is passed in two argument positions; the dates are not passed
            // here and are read back afterwards.
            int rows  = ALStoredProcCallBase.ALe0001Create(pHandler, PMandantKey, PBerufNrKey, PBerufTextNr, PUserInfo.PBenutzerID, PMandHerk, PBfsCode, PUserInfo.PBenutzerID);            
                
            // Zero or fewer rows marks the entity in the cache as failed, closes the timing entry
            // and throws a localized message. The flags stay as they were, so a retry takes the
            // Insert path again and draws another number.
            if (rows <= 0)
            {
                GetIGCache().EntityError(this);
                LoggerIG.EndPerformance(typeof(ALBerufBase), "Insert ");
                throw new Exception(ResourceManagerIG.GetString("IC_CouldNotInsert"));
            }

            // Reloads the server-set audit columns and the new rowid, so the next SaveChanges or
            // Delete sends the current version.
            this.RefreshTimeStamp(pHandler);

            GetIGCache().EntityInserted(this);

            // The flags are cleared only after success, and the journal and IGDBEvents run after
            // this, so listeners see a saved, clean entity.
            PIsNew = false;
            PIsDirty = false;
            
            FillJournalKeyInterface(ProcessTyp.INSERT);

            IGDBEvents.EntityInserted(pHandler, this);

            LoggerIG.EndPerformance(typeof(ALBerufBase), "Insert ");
            return rows;
        }


        /// <summary>
        /// generischer Update. Der Update kann auch mit einem DataBaseHandler aufgerufen werden, welcher in einer höheren hierarchischen
        /// Stufe geöffnet wurde.
        /// </summary>
        /// <param name="pHandler"></param>
        /// <returns></returns>
        private int SaveChanges(DataBaseHandler pHandler)
        {
            LoggerIG.StartPerformance(typeof(ALBerufBase), "SaveChanges ");
            // Unlike Insert, this passes the in-memory PRowid along with the key and editable
            // columns; any result of zero or fewer rows counts as failure.
            int rows = ALStoredProcCallBase.ALe0001Update(pHandler, PMandantKey, PBerufNrKey, PBerufTextNr, PUserInfo.PBenutzerID, PMandHerk, PBfsCode, PRowid);
          
            if (rows <= 0)
            {
                GetIGCache().EntityError(this);
                LoggerIG.EndPerformance(typeof(ALBerufBase), "Update ");
                throw new  Exception(ResourceManagerIG.GetString("IC_CouldNotUpdate"));
            }

            // The refresh must come before the cache update so the cached entity carries the new
            // rowid and change date.
            this.RefreshTimeStamp(pHandler);
            GetIGCache().EntityUpdated(this);

            // Only the dirty flag is reset; PIsNew is already false on this path.
            PIsDirty = false;
            
            FillJournalKeyInterface(ProcessTyp.UPDATE);

            IGDBEvents.EntityChanged(pHandler, this);


            LoggerIG.EndPerformance(typeof(ALBerufBase), "SaveChanges ");
            return rows;
        }
        
        /// <summary>
        /// generischer Delete
        /// </summary>
        /// <param name="pHandler"></param>
        /// <returns></returns>
        private int Delete(DataBaseHandler pHandler)
        {
            LoggerIG.StartPerformance(typeof(ALBerufBase), "Delete ");
            // Sends the key and PRowid like SaveChanges; no refresh follows because the row no
            // longer exists.
            int rows = ALStoredProcCallBase.ALe0001Delete(pHandler, PMandantKey, PBerufNrKey, PRowid);
            
            if (rows <= 0)
            {
                GetIGCache().EntityError(this);
                LoggerIG.EndPerformance(typeof(ALBerufBase), "Delete ");
                throw new Exception(ResourceManagerIG.GetString("IC_CouldNotDelete"));
            }

            GetIGCache().EntityDeleted(this);

            // The entity is reset to new and then save-protected with reason DELETED; a later Save
            // would otherwise take the Insert path.
            PIsNew = true;
            PIsDirty = false;
            PIsToDelete = false;
            SetSaveProtected(ProtectReason.DELETED);
            
            FillJournalKeyInterface(ProcessTyp.DELETE);

            IGDBEvents.EntityDeleted(pHandler, this);
            
            LoggerIG.EndPerformance(typeof(ALBerufBase), "Delete ");
            return rows;
        }
              
        /// <summary>
        /// Calls the RefTime stored procedure for this key and copies the first row's five values,
        /// in order, into MUTDATETIME, MUT_USER, ERF_DATUM, ERF_USER and rowid. It writes base[...]
        /// directly, bypassing the setters. An empty result makes Rows[0] throw; the finally only
        /// closes the timing entry, and the exception reaches Insert or SaveChanges after the
        /// database change has been made.
        /// </summary>
        private void RefreshTimeStamp(DataBaseHandler pHandler)
        {
            LoggerIG.StartPerformance(typeof(ALBerufBase), "RefreshTimeStamp ");
            try
            {
                DataSet aSet = new DataSet();
                aSet.Tables.Add("RefreshTimeStampBeruf");
  
   
                ALDataSetHelper.FillSchemaForALe0001RefTime(aSet.Tables[0], "");
                aSet = ALStoredProcCallBase.ALe0001RefTime(pHandler, aSet.Tables[0], this.PMandantKey, this.PBerufNrKey);
                base[(int)COLid.MUTDATETIME] = aSet.Tables[0].Rows[0][0];
                base[(int)COLid.MUT_USER] = aSet.Tables[0].Rows[0][1];
                base[(int)COLid.ERF_DATUM] = aSet.Tables[0].Rows[0][2];
                base[(int)COLid.ERF_USER] = aSet.Tables[0].Rows[0][3];
                base[(int)COLid.rowid] = aSet.Tables[0].Rows[0][4];
            }
            finally
            {
                LoggerIG.EndPerformance(typeof(ALBerufBase), "RefreshTimeStamp ");
            }
        }
        
        #endregion BO Contract methods
        /// <summary>
        /// Creates a new ALBeruf and lets CloneEntityBase copy this entity's values into it;
        /// pIncludeVirtual is passed through unchanged.
        /// </summary>
        public ALBeruf CloneEntity(bool pIncludeVirtual)
        {
            ALBeruf target = new ALBeruf();
            CloneEntityBase(target, pIncludeVirtual);
            return target;
        }

        /// <summary>
        /// Uses the cache on the TableInfo if one is set, otherwise the one registered for ALBeruf
        /// in IGCacheCollection. Only when neither exists does it create a linked-list cache for
        /// ALBeruf/ALBerufSet, with 500 and false as further arguments. The new cache is not stored
        /// on sTableInfo here, so later calls find it through the collection.
        /// </summary>
        public static IGCache GetIGCache()
        {
            IGCache aIGCache = GetTableInfo().PIGCache;
            
            if (aIGCache == null)
            {
                aIGCache  = IGCacheCollection.PInstance.GetCache(typeof(ALBeruf));
                if (aIGCache == null)
                {
                    aIGCache = IGCacheCollection.PInstance.CreateCache(typeof(ALBeruf), typeof(ALBerufSet), 
                                        IGCache.IGCacheTyp.LinkedList, 500, false);
                    // The dependency on ALTextverz is registered only when the cache is created
                    // here.
                    aIGCache.AddDependCache(typeof(ALTextverz));
                    
                }
            }
            return aIGCache;
        }
        public override string GetIGCacheKey()
        {
            // Same mandant_number form that GetById builds from its arguments.
            return GetString(PMandantKey) + "_" + GetString(PBerufNrKey);
        }
        
        /// <summary>
        /// Liefert die TableInfo, die beim ersten Aufruf erzeugt wird
        /// </summary>
        public static TableInfo GetTableInfo()
        {
            // After the first call, the stored instance is returned and nothing below runs again.
            if (sTableInfo != null) return sTableInfo;

            TableInfo aTableInfo;
            ColumnInfoCollection aColumnInfos = new ColumnInfoCollection();
            FKInfo aFK;
            FKInfoCollection aFKInfos = new  FKInfoCollection();


            // Registers the table with the ALBeruf and ALBerufSet types and the prefix "AL_"; the
            // three booleans are passed as given.
            aTableInfo = new TableInfo(CTableName, typeof(ALBeruf), typeof(ALBerufSet), "AL_", true, false, false); 
            // Each stored column gets one ColumnInfo keyed by its COLid. The date and user columns
            // get a second ColumnInfo with the same index for their formatted or name property, so
            // several property names map to one slot. MANDANT and BERUF_NR are the only entries
            // with true in the first flag position; these are the same two columns GetWhereClause
            // and GetPKs use.
            aColumnInfos.Add(new ColumnInfo((int)ALBerufBase.COLid.MANDANT, "MANDANT", ALBerufBase.CPMandantKey, typeof(int), typeof(int), 
                                        SqlDbType.Int, -1, -1, "", ALBerufBase.CColumnCount, "PColCMandant", "PColPMandantKey", 
                                        true, false, true, false, false, false, false, false, false, false, false, false,
                                        false, false, false, false, false, false, false, false, false, false, false, aTableInfo));
            aColumnInfos.Add(new ColumnInfo((int)ALBerufBase.COLid.BERUF_NR, "BERUF_NR", ALBerufBase.CPBerufNrKey, typeof(int), typeof(int), 
                                        SqlDbType.Int, -1, -1, "", ALBerufBase.CColumnCount, "PColCBerufNr", "PColPBerufNrKey", 
                                        true, false, false, false, false, false, false, false, false, false, false, false,
                                        false, false, false, false, false, false, false, false, false, false, false, aTableInfo));
            aColumnInfos.Add(new ColumnInfo((int)ALBerufBase.COLid.BERUF_TEXT_NR, "BERUF_TEXT_NR", ALBerufBase.CPBerufTextNr, typeof(int), typeof(int), 
                                        SqlDbType.Int, -1, -1, "", ALBerufBase.CColumnCount, "PColCBerufTextNr", "PColPBerufTextNr", 
                                        false, false, true, false, false, false, false, false, false, false, false, false,
                                        false, false, false, false, false, false, false, false, false, false, false, aTableInfo));
            aColumnInfos.Add(new ColumnInfo((int)ALBerufBase.COLid.MUTDATETIME, "MUTDATETIME", ALBerufBase.CPMutdatetime, typeof(object), typeof(DateTime), 
                                        SqlDbType.DateTime, -1, -1, "", -1, "PColCMutdatetime", "PColPMutdatetime", 
                                        false, false, false, false, false, false, true, false, false, false, false, false,
                                        false, false, false, false, false, false, false, false, false, false, false, aTableInfo));
            aColumnInfos.Add(new ColumnInfo((int)ALBerufBase.COLid.MUTDATETIME, "MutdatetimeFormattedStringDate", ALBerufBase.CPMutdatetimeFormattedStringDate, typeof(String), typeof(DateTime), 
                                        SqlDbType.DateTime, -1, -1, "", -1, "PColCMutdatetimeFormattedStringDate", "PColPMutdatetimeFormattedStringDate", 
                                        false, false, false, false, false, false, true, false, false, false, false, false,
                                        true, false, false, false, false, true, false, false, false, false, false, aTableInfo));
            aColumnInfos.Add(new ColumnInfo((int)ALBerufBase.COLid.MUT_USER, "MUT_USER", ALBerufBase.CPMutUser, typeof(int), typeof(int), 
                                        SqlDbType.Int, -1, -1, "", ALBerufBase.CColumnCount, "PColCMutUser", "PColPMutUser", 
                                        false, false, false, false, true, false, false, false, false, false, false, false,
                                        false, false, false, false, false, false, false, false, false, false, false, aTableInfo));
            aColumnInfos.Add(new ColumnInfo((int)ALBerufBase.COLid.MUT_USER, "MutUserNameVorname", ALBerufBase.CPMutUserNameVorname, typeof(String), typeof(int), 
                                        SqlDbType.Int, -1, -1, "", -1, "PColCMutUserNameVorname", "PColPMutUserNameVorname", 
                                        false, false, false, false, true, false, false, false, false, false, false, true,
                                        false, false, false, false, false, true, false, false, false, false, false, aTableInfo));
            aColumnInfos.Add(new ColumnInfo((int)ALBerufBase.COLid.MAND_HERK, "MAND_HERK", ALBerufBase.CPMandHerk, typeof(int), typeof(int), 
                                        SqlDbType.Int, -1, -1, "", ALBerufBase.CColumnCount, "PColCMandHerk", "PColPMandHerk", 
                                        false, false, false, false, false, false, false, false, false, false, false, false,
                                        false, false, false, false, false, false, false, false, false, false, false, aTableInfo));
            aColumnInfos.Add(new ColumnInfo((int)ALBerufBase.COLid.BFS_CODE, "BFS_CODE", ALBerufBase.CPBfsCode, typeof(String), typeof(String), 
                                        SqlDbType.VarChar, (int)ALBerufBase.CPBfsCodeMaxLength, -1, "", (int)ALBerufBase.CPBfsCodeMaxLength, "PColCBfsCode", "PColPBfsCode", 
                                        false, false, false, false, false, false, false, false, false, false, false, false,
                                        false, false, false, false, false, false, false, false, false, false, false, aTableInfo));
            aColumnInfos.Add(new ColumnInfo((int)ALBerufBase.COLid.ERF_DATUM, "ERF_DATUM", ALBerufBase.CPErfDatum, typeof(object), typeof(DateTime), 
                                        SqlDbType.DateTime, -1, -1, "", -1, "PColCErfDatum", "PColPErfDatum", 
                                        false, false, false, false, false, true, false, false, false, false, false, false,
                                        false, false, false, false, false, false, false, false, false, false, false, aTableInfo));
            aColumnInfos.Add(new ColumnInfo((int)ALBerufBase.COLid.ERF_DATUM, "ErfDatumFormattedStringDate", ALBerufBase.CPErfDatumFormattedStringDate, typeof(String), typeof(DateTime), 
                                        SqlDbType.DateTime, -1, -1, "", -1, "PColCErfDatumFormattedStringDate", "PColPErfDatumFormattedStringDate", 
                                        false, false, false, false, false, true, false, false, false, false, false, false,
                                        true, false, false, false, false, true, false, false, false, false, false, aTableInfo));
            aColumnInfos.Add(new ColumnInfo((int)ALBerufBase.COLid.ERF_USER, "ERF_USER", ALBerufBase.CPErfUser, typeof(int), typeof(int), 
                                        SqlDbType.Int, -1, -1, "", ALBerufBase.CColumnCount, "PColCErfUser", "PColPErfUser", 
                                        false, false, false, true, false, false, false, false, false, false, false, false,
                                        false, false, false, false, false, false, false, false, false, false, false, aTableInfo));
            aColumnInfos.Add(new ColumnInfo((int)ALBerufBase.COLid.ERF_USER, "ErfUserNameVorname", ALBerufBase.CPErfUserNameVorname, typeof(String), typeof(int), 
                                        SqlDbType.Int, -1, -1, "", -1, "PColCErfUserNameVorname", "PColPErfUserNameVorname", 
                                        false, false, false, true, false, false, false, false, false, false, false, true,
                                        false, false, false, false, false, true, false, false, false, false, false, aTableInfo));
            // rowid is declared as SqlDbType.Timestamp, with byte[] as both of its types.
            aColumnInfos.Add(new ColumnInfo((int)ALBerufBase.COLid.rowid, "rowid", ALBerufBase.CPRowid, typeof(byte[]), typeof(byte[]), 
                                        SqlDbType.Timestamp, -1, -1, "", -1, "PColCRowid", "PColPRowid", 
                                        false, true, false, false, false, false, false, false, false, false, false, false,
                                        false, false, false, false, false, false, false, false, false, false, false, aTableInfo));
            // Index -1: BerufTextNrText has no slot in the value array and is served by the
            // virtual property.
            aColumnInfos.Add(new ColumnInfo(-1, "BerufTextNrText", ALBerufBase.CPBerufTextNrText, typeof(String), typeof(String), 
                                        SqlDbType.VarChar, 0,  0, "", -1, "PColCBerufTextNrText", "PColPBerufTextNrText",
                                        false, false, false, false, false, false, false, false, false, false, false, false,
                                        false, false, false, false, false, true, false, false, false, false, false, aTableInfo));
            aColumnInfos.Add(new ColumnInfo((int)ALBerufBase.COLid.MUTDATETIME, "FkBerufTvMandBez_PTextInh", ALBerufBase.CPFkBerufTvMandBez_PTextInh, typeof(String), typeof(String), 
                                        SqlDbType.VarChar, (int)ALBerufBase.CPFkBerufTvMandBez_PTextInhMaxLength, -1, "", (int)ALBerufBase.CPFkBerufTvMandBez_PTextInhMaxLength, "PColCFkBerufTvMandBezPTextInh", "PColPFkBerufTvMandBez_PTextInh",
                                        false, false, false, false, false, false, false, false, false, false, false, false,
                                        false, false, false, false, false, true, false, false, false, false, false, aTableInfo));
            // One foreign-key entry, named after the PFkBerufTvMandBez property, pointing to table
            // TEXTVERZ.
            aFKInfos.Add(new FKInfo("PFkBerufTvMandBez", "TEXTVERZ", aTableInfo));
                                        
            // The collections are attached after all entries are added, and sTableInfo is assigned
            // last, so a returned instance is complete.
            aTableInfo.PColumnInfos = aColumnInfos;
            aTableInfo.PFKInfos = aFKInfos;
            aTableInfo.PDataBaseHandlerType = typeof(ALDataBaseHandler);
            sTableInfo = aTableInfo;
            return sTableInfo;
        }


        
        /// <summary>
        /// Zugriff auf eine ColumInfo über PropertyName
        /// </summary>
        /// <param name="pPropertyName"></param>
        /// <returns></returns>
        public static ColumnInfo GetColumnInfoForProperty(string pPropertyName)
        {
            ColumnInfo aColInfo;
            // Any exception from the lookup, including the first GetTableInfo build, becomes a
            // null result instead of reaching the caller.
            try
            {
                aColInfo = GetTableInfo().PColumnInfos.FindProperty(pPropertyName);
            }
            catch
            {
                aColInfo = null;
            }
            return aColInfo;
        }

        /// <summary>
        /// Zugriff auf eine ColumInfo über ColumnName
        /// </summary>
        /// <param name="pColumnName"></param>
        /// <returns></returns>
        public static ColumnInfo GetColumnInfoForColumn(string pColumnName)
        {
            ColumnInfo aColInfo;
            // Same null-on-exception rule, applied to a lookup by database column name.
            try
            {
                aColInfo = GetTableInfo().PColumnInfos.Find(pColumnName);
            }
            catch
            {
                aColInfo = null;
            }
            return aColInfo;
        }

        #region export
        /// <summary>
        /// Wir bei EntityExport aufgerufen, um das Entity in die ES zu exportiert
        /// </summary>
        /// <param name="pDBExport"></param>
        public override void EntityExport(DataBaseExportImport pDBExport)
        {
            // An unsaved entity exports nothing, and neither does anything when BERUF is on the
            // exclusion list.
            if (PIsNew)
            {
                return;
            }
            // Ausnahmen
            if (pDBExport.IsExcludedFromExport(CTableName))
            {
                return;
            }


            LoggerIG.StartPerformance(typeof(ALBerufBase), "EntityExport ");
            
            // FillSchema adds the BERUF table to the export data set on first use and otherwise
            // returns the existing table.
            DataTable aTable = FillSchema(pDBExport.PDataSet, "");
            bool alreadyExported = false;
            // Key of the form BERUF_<mandant>_<number>; for mandant 3 and number 17 this gives
            // "BERUF_3_17", and a second export of that entity adds no second row.
            string myPKString = "BERUF_" + this.PMandantKey.ToString() +  "_" +this.PBerufNrKey.ToString();
            if (pDBExport.PKeyList.ContainsKey(myPKString))
            {
                alreadyExported = true;
            }
            if (!alreadyExported)
            {
                // The key is recorded before the row and the related texts are exported, so a path
                // that leads back to this entity stops at the check above.
                pDBExport.PKeyList.Add(myPKString, "");
                
                // related Beruf
                pDBExport.suppressRelatedLevel++;
                
                pDBExport.suppressRelatedLevel--;
                
                // Export der eigentlichen Daten
                System.Data.DataRow aNewDataRow = aTable.NewRow();
                // The row is added to the table before UpdateDataRow fills it; PExportWithVirtual
                // decides whether virtual columns are written too.
                aTable.Rows.Add(aNewDataRow);
                if (pDBExport.PExportWithVirtual)
                {
                    UpdateDataRow(aNewDataRow, "", true);
                }
                else
                {
                    UpdateDataRow(aNewDataRow, "", false);
                }
                                
                // Each related text entry exports itself through the same pDBExport, sharing its
                // key list and exclusion rules.
                foreach (ALTextverz aObj in this.PRelatedALTextverz_FkBerufTvMandBez)
                {
                    aObj.EntityExport(pDBExport);
                }                             
            }
            LoggerIG.EndPerformance(typeof(ALBerufBase), " ");
        }
        /// <summary>
        /// EntityImport macht einen Merge zwischen der Entität und der Standard-Tabelle und allen evtl. schon vorher exportierten
        /// Entitäten
        /// </summary>
        /// <param name="pDBImport"></param>
        /// <param name="pAllList"></param>
        public static void EntityImport(DataBaseExportImport pDBImport, ArrayList pAllList)
        {
            // Without a BERUF table in the import data set there is nothing to merge.
            if (pDBImport.PDataSet.Tables.Contains(CTableName) == false)
            {
                //Keine Daten->Abbrechen
                return;
            }

            LoggerIG.StartPerformance(typeof(ALBerufBase), "EntityImport ");
            
            DataTable aDataTable = pDBImport.PDataSet.Tables[CTableName];
            // If PDataSetEqual has no BERUF table, this empty table leaves the equal list empty.
            DataTable aEqualTable = new DataTable();
            if (pDBImport.PDataSetEqual.Tables.Contains(CTableName))
            {
                aEqualTable = pDBImport.PDataSetEqual.Tables[CTableName];
            }

            // Sammeln der Informationen zu den Updates, Inserts
            ArrayList updateList = new ArrayList();

            // Each incoming row becomes a temporary ALBeruf only so its key can be read; the key
            // has the form <mandant>_#_<number>, e.g. "3_#_17".
            foreach (DataRow aDRow in aDataTable.Rows)
            {
                // aus der eigenen Datenstruktur ES bestimmte Werte holen
                ALBeruf aEntity = new ALBeruf();
                aEntity.UpdateFromDataRow(aDRow, "", false);
                string myPK = aEntity.PMandantKey.ToString() + "_#_" +aEntity.PBerufNrKey.ToString();
                updateList.Add(new EntityImportObject(pDBImport, aEntity, aDRow, myPK));
            }

            ArrayList equalList = new ArrayList();
            foreach (DataRow aDRow in aEqualTable.Rows)
            {
                // aus der eigenen Datenstruktur ES bestimmte Werte holen
                ALBeruf aEntity = new ALBeruf();
                aEntity.UpdateFromDataRow(aDRow, "", false);
                string myPK = aEntity.PMandantKey.ToString() + "_#_" +aEntity.PBerufNrKey.ToString();
                // Equal-list keys are lower-cased, like the allListHash keys below, while
                // updateList keeps the key as built; for numeric keys the result is the same.
                equalList.Add(myPK.ToLower());

            }


            // Hashtable für schnelle Zuordnung während des Laufes bei FKs usw.
            Hashtable allListHash = new Hashtable();

            // Alle Entities durchgehen, die für die Übernahme infrage kommen
            foreach (ALBeruf aEntity in new ArrayList(pAllList))
            {
                // Walks a copy of pAllList; the foreach casts each element to ALBeruf, so any
                // other element type throws.
                string myPK = aEntity.PMandantKey.ToString() + "_#_" +aEntity.PBerufNrKey.ToString();
                EntityImportObject anObj = new EntityImportObject(pDBImport, aEntity, myPK);
                // A later entity with the same key replaces an earlier one in the hash.
                allListHash[myPK.ToLower()] = anObj;
            }
            

            // Hands the incoming rows, the equal keys and the existing entities by key to
            // MergeEntity for table BERUF.
            pDBImport.MergeEntity(CTableName, updateList, equalList, allListHash);

            LoggerIG.EndPerformance(typeof(ALBerufBase), " ");
        }

        public static DataTable FillSchema(System.Data.DataSet pDataSet, string pPrefix)
        {
            DataTable aTable = null;
            // The table is created and given its schema only when the data set lacks it; an
            // existing table is returned unchanged, whatever pPrefix is.
            if (!pDataSet.Tables.Contains(CTableName))
            {
                aTable = pDataSet.Tables.Add(CTableName);
                
                ALDataSetHelper.FillSchemaForTableBeruf(aTable, pPrefix);
            }
            aTable = pDataSet.Tables[CTableName];
            return aTable;
        }

        #endregion export
    }
}
