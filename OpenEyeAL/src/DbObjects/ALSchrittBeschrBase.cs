using System;
using System.Text;
using System.Collections;
using System.Data;
using System.Data.SqlClient;
using Ch.Norrolix.DBLayer;
using Ch.QuaroRa;
using Ch.Norrolix.Services;

namespace Ch.Norrolix.OpenEyeAL.DbObjects
{
    /// <summary>
    /// Die visuelle Klasse für IG-OpenEye.SCHRITT_BESCHR.
    /// </summary>
    /// $8.1.0$
    public class ALSchrittBeschrBase : Entity, IConcurrentEntity, IEntity
    {
        /// <summary>
        /// Text-Marken können eventuell einen Prefix besitzen.
        /// </summary>
        /// $8.1.0$
        public const string txtMarkenPrefix = "";
        
        /// <summary>
        /// Name of Database Table for entity ALSchrittBeschr.
        /// </summary>
        /// $8.1.0$
        public const string CTableName = "SCHRITT_BESCHR";
        
        /// <summary>
        /// DataRow/DataTable Property for column PRowIndex 
        /// </summary>
        /// $8.1.0$
        public const string CPRowIndex = "PRowIndex";
        /// <summary>
        /// DataRow/DataTable Property for Database Table column SCHR_BESCHR_NR 
        /// </summary>
        /// $8.1.0$
        public const string CPSchrBeschrNrKey = "PSchrBeschrNrKey";
        /// <summary>
        /// DataRow/DataTable Property for Database Table column SCHR_DEF_NR 
        /// </summary>
        /// $8.1.0$
        public const string CPSchrDefNr = "PSchrDefNr";
        /// <summary>
        /// DataRow/DataTable Property for Database Table column PRIO 
        /// </summary>
        /// $8.1.0$
        public const string CPPrio = "PPrio";
        /// <summary>
        /// DataRow/DataTable Property for Database Table column BESCHR_NR 
        /// </summary>
        /// $8.1.0$
        public const string CPBeschrNr = "PBeschrNr";
        /// <summary>
        /// DataRow/DataTable Property for Database Table column ERF_DATUM 
        /// </summary>
        /// $8.1.0$
        public const string CPErfDatum = "PErfDatum";
        /// <summary>
        /// DataRow/DataTable Property for View column ErfDatumFormattedStringDate
        /// </summary>
        /// $8.1.0$
        public const string CPErfDatumFormattedStringDate = "PErfDatumFormattedStringDate";
        /// <summary>
        /// DataRow/DataTable Property for Database Table column ERF_USER 
        /// </summary>
        /// $8.1.0$
        public const string CPErfUser = "PErfUser";
        /// <summary>
        /// DataRow/DataTable Property for View column ErfUserNameVorname
        /// </summary>
        /// $8.1.0$
        public const string CPErfUserNameVorname = "PErfUserNameVorname";
        /// <summary>
        /// DataRow/DataTable Property for Database Table column MANDANT 
        /// </summary>
        /// $8.1.0$
        public const string CPMandantKey = "PMandantKey";
        /// <summary>
        /// DataRow/DataTable Property for Database Table column MODUL 
        /// </summary>
        /// $8.1.0$
        public const string CPModulKey = "PModulKey";
        /// <summary>
        /// DataRow/DataTable Property for Database Table column MUTDATETIME 
        /// </summary>
        /// $8.1.0$
        public const string CPMutdatetime = "PMutdatetime";
        /// <summary>
        /// DataRow/DataTable Property for View column MutdatetimeFormattedStringDate
        /// </summary>
        /// $8.1.0$
        public const string CPMutdatetimeFormattedStringDate = "PMutdatetimeFormattedStringDate";
        /// <summary>
        /// DataRow/DataTable Property for Database Table column MUT_USER 
        /// </summary>
        /// $8.1.0$
        public const string CPMutUser = "PMutUser";
        /// <summary>
        /// DataRow/DataTable Property for View column MutUserNameVorname
        /// </summary>
        /// $8.1.0$
        public const string CPMutUserNameVorname = "PMutUserNameVorname";
        /// <summary>
        /// DataRow/DataTable Property for Database Table column MAND_HERK 
        /// </summary>
        /// $8.1.0$
        public const string CPMandHerk = "PMandHerk";
        /// <summary>
        /// DataRow/DataTable Property for Database Table column rowid 
        /// </summary>
        /// $8.1.0$
        public const string CPRowid = "PRowid";
        /// <summary>
        /// Number of columns for table SCHRITT_BESCHR
        /// The database columns rowid, mandant and modul are ignored!
        /// </summary>
        /// $8.1.0$
        public const int CColumnCount = 12;
             
        /// <summary>
        /// Standard-Constructor for ALSchrittBeschrBase
        /// </summary>
        /// $8.1.0$
        protected ALSchrittBeschrBase()
            : base()
        {
            // The entity's data is sized to twelve slots, indexed 0 to 11 as in the property
            // getters and the column infos.
            base.ObjectData = CColumnCount;
        }
        
        /// <summary>
        /// Besonderer Constructor für die Serialisierung.
        /// </summary>
        /// $8.1.0$
        protected ALSchrittBeschrBase(System.Runtime.Serialization.SerializationInfo pInfo, System.Runtime.Serialization.StreamingContext pContext)
            : base(pInfo, pContext)
        {
        }

        /// <summary>
        /// The entity type for instances of ALSchrittBeschr.
        /// If you need to create an instance of entity type ALSchrittBeschr via reflection use:
        /// Activator.CreateInstance(ALSchrittBeschr.PEntityType);
        /// </summary>
        /// $8.1.0$
        public static Type PEntityType
        {
            get
            {
                return typeof ( ALSchrittBeschr );
            }
        }

        /// <summary>
        /// IGCache for entity type ALSchrittBeschr.
        /// </summary>
        /// $8.1.0$
        public override IGCache PIGCache
        {
            get
            {
                return GetIGCache();
            }
        }
                
        /// <summary>
        /// TableInfo for entity type ALSchrittBeschr.
        /// </summary>
        /// $8.1.0$
        public override TableInfo PTableInfo
        {
            get
            {
                return GetTableInfo();
            }
        }
                
        /// <summary>
        /// Text-Marken können eventuell einen Prefix besitzen.
        /// </summary>
        /// $8.1.0$
        public override String PTextmarkenPrefix
        {
            get
            {
                return txtMarkenPrefix;
            }
        }
                        
        /// <summary>
        /// Interface Property for the journal-entries. Is filled automatically.
        /// </summary>
        /// $8.1.0$
        public override JournalKeyInterface PJournalKeyInterface
        {
            get
            {
                if ( journalKeyInterface == null )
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
        /// Interface Property for IG context.
        /// </summary>
        /// $8.1.0$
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

        private static TableInfo sTableInfo = null;        

        private JournalKeyInterface journalKeyInterface = null;
        
        private IGKeyBase igKeyBase = null;


        /// <summary>
        /// PERF_DATUM format (see http://www.microsoft.com/globaldev/reference/dateTime.asp)
        /// </summary>
        /// $8.1.0$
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
        /// MUTDATETIME format (see http://www.microsoft.com/globaldev/reference/dateTime.asp)
        /// </summary>
        /// $8.1.0$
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
        /// These formats are static, so setting them through an instance property changes the
        /// output for every instance of this entity.
        /// </summary>
        private static string perfdatumDateFormat = "dd.MM.yyyy HH:mm:ss";
        private static string pmutdatetimeDateFormat = "dd.MM.yyyy HH:mm:ss";

        #region Propertymethods
        
        /// <summary>
        /// SCHR_BESCHR_NR (Primary Key) 
        /// </summary>
        /// $8.1.0$
        public int PSchrBeschrNrKey
        {
            get
            {
                // A null key is stored as 0 on first read, so reading the getter changes the
                // entity's data.
                if ( IsNull ( 0 ) )
                    PSchrBeschrNrKey = 0;
                return (int)this[0];
            }
            set
            {
                this.SetValue ( 0, value );
            }
        }        
        
        /// <summary>
        /// SCHR_DEF_NR 
        /// </summary>
        /// $8.1.0$
        public int PSchrDefNr
        {
            get
            {
                if ( IsNull ( 1 ) )
                    PSchrDefNr = 0;
                return (int)this[1];
            }
            set
            {
                this.SetValue ( 1, value );
            }
        }        
        
        /// <summary>
        /// PRIO 
        /// </summary>
        /// $8.1.0$
        public int PPrio
        {
            get
            {
                // PRIO uses IsFilled and not IsNull, so a value that was never set is written as 0
                // before the cast; the same pattern applies to the user, tenant, module and origin
                // fields.
                if ( !IsFilled ( 2 ) )
                    PPrio = 0;
                return (int)this[2];
            }
            set
            {
                this.SetValue ( 2, value );
            }
        }        
        
        /// <summary>
        /// BESCHR_NR 
        /// </summary>
        /// $8.1.0$
        public int PBeschrNr
        {
            get
            {
                if ( IsNull ( 3 ) )
                    PBeschrNr = 0;
                return (int)this[3];
            }
            set
            {
                this.SetValue ( 3, value );
            }
        }        
        
        /// <summary>
        /// ERF_DATUM 
        /// </summary>
        /// $8.1.0$
        public object PErfDatum
        {
            get
            {
                // Returns DBNull rather than a default date, so callers must test before casting;
                // the formatted property does that and yields an empty string.
                if ( IsNullDate ( 4 ) )
                    return System.DBNull.Value;
                return (DateTime)this[4];
            }
        }        
        
        /// <summary>
        /// The property ErfDatumFormattedStringDate 
        /// </summary>
        /// $8.1.0$
        public string PErfDatumFormattedStringDate
        {
            get
            {
                if ( IsNull ( PErfDatum ) )
                    return "";
                // The invariant culture keeps the output independent of the user's regional
                // settings; with the default format a date becomes for example "05.03.2024
                // 14:07:09".
                return ( ( DateTime ) PErfDatum ).ToString( PErfDatumDateFormat, System.Globalization.DateTimeFormatInfo.InvariantInfo );
            }
        }        
        
        /// <summary>
        /// ERF_USER 
        /// </summary>
        /// $8.1.0$
        public int PErfUser
        {
            get
            {
                // An unknown user is stored as -1, and the name lookup then receives -1 and yields
                // an empty string if no user matches.
                if ( !IsFilled ( 5 ) )
                    PErfUser = -1;
                return (int)this[5];
            }
            set
            {
                // The third argument false is also used for MUT_USER and rowid, the fields that
                // the server sets and RefreshTimeStamp reads back.
                this.SetValue ( 5, value, false );
            }
        }        
        
        /// <summary>
        /// The property ErfUserNameVorname gets a name and surname of a IG-OpenEye.BENUTZER: IG-OpenEye.BENUTZER.benutzer_Nachnam 'Ihr Nachname' || IG-OpenEye.BENUTZER.benutzer_Vornam 'Vorname', in the case, if it is not undefined and reassigning in the other case ( PODSOperationMsg.PHINWEIS_ERFASST ).
        /// </summary>
        /// $8.1.0$
        public string PErfUserNameVorname
        {
            get
            {
                UserInfo vUserinfo = ISServices.GetUserInfoTryMiaPartner ( PErfUser );
                if ( vUserinfo != null )
                    return vUserinfo.PBenutzerNameVorname;
                return "";
            }
        }        
        
        /// <summary>
        /// Mandant 
        /// </summary>
        /// $8.1.0$
        public int PMandantKey
        {
            get
            {
                // An unset tenant defaults to the logged-in user's tenant; this makes
                // GetWhereClause, GetPKs and the cache key use that tenant when none was assigned.
                if ( !IsFilled ( 6 ) )
                    PMandantKey = LoginUser.PUserInfo.PMandant;
                return (int)this[6];
            }
            set
            {
                this.SetValue ( 6, value );
            }
        }        
        
        /// <summary>
        /// Modul 
        /// </summary>
        /// $8.1.0$
        public int PModulKey
        {
            get
            {
                if ( !IsFilled ( 7 ) )
                    PModulKey = LoginUser.PUserInfo.PModul;
                return (int)this[7];
            }
            set
            {
                this.SetValue ( 7, value );
            }
        }        
        
        /// <summary>
        /// MUTDATETIME 
        /// </summary>
        /// $8.1.0$
        public object PMutdatetime
        {
            get
            {
                if ( IsNullDate ( 8 ) )
                    return System.DBNull.Value;
                return (DateTime)this[8];
            }
        }        
        
        /// <summary>
        /// The property MutdatetimeFormattedStringDate 
        /// </summary>
        /// $8.1.0$
        public string PMutdatetimeFormattedStringDate
        {
            get
            {
                if ( IsNull ( PMutdatetime ) )
                    return "";
                return ( ( DateTime ) PMutdatetime ).ToString( PMutdatetimeDateFormat, System.Globalization.DateTimeFormatInfo.InvariantInfo );
            }
        }        
        
        /// <summary>
        /// MUT_USER 
        /// </summary>
        /// $8.1.0$
        public int PMutUser
        {
            get
            {
                if ( !IsFilled ( 9 ) )
                    PMutUser = -1;
                return (int)this[9];
            }
            set
            {
                this.SetValue ( 9, value, false );
            }
        }        
        
        /// <summary>
        /// The property MutUserNameVorname gets a name and surname of a IG-OpenEye.BENUTZER: IG-OpenEye.BENUTZER.benutzer_Nachnam 'Ihr Nachname' || IG-OpenEye.BENUTZER.benutzer_Vornam 'Vorname', in the case, if it is not undefined and reassigning in the other case ( PODSOperationMsg.PHINWEIS_ERFASST ).
        /// </summary>
        /// $8.1.0$
        public string PMutUserNameVorname
        {
            get
            {
                UserInfo vUserinfo = ISServices.GetUserInfoTryMiaPartner ( PMutUser );
                if ( vUserinfo != null )
                    return vUserinfo.PBenutzerNameVorname;
                return "";
            }
        }        
        
        /// <summary>
        /// MAND_HERK 
        /// </summary>
        /// $8.1.0$
        public int PMandHerk
        {
            get
            {
                // The origin tenant also defaults to the login tenant, not to PMandantKey.
                if ( !IsFilled ( 10 ) )
                    PMandHerk = LoginUser.PUserInfo.PMandant;
                return (int)this[10];
            }
            set
            {
                this.SetValue ( 10, value );
            }
        }        
        
        /// <summary>
        /// rowid 
        /// </summary>
        /// $8.1.0$
        public byte[] PRowid
        {
            get
            {
                // A null rowid becomes an empty array, which HasNewerVersion compares against the
                // database value.
                if ( IsNull ( 11 ) )
                    PRowid = new byte[0];
                return (byte[])this[11];
            }
            set
            {
                this.SetValue ( 11, value, false );
            }
        }        
                
        #endregion
        
        
        /// <summary>
        /// The standard GetObjectData to serialize the entity.
        /// </summary>
        /// $8.1.0$
        public override void GetObjectData(System.Runtime.Serialization.SerializationInfo pInfo, System.Runtime.Serialization.StreamingContext pContext)
        {
            base.GetObjectData(pInfo, pContext);
        }
        
        /// <summary>
        /// Removes all ALSchrittBeschr instances from cachefor entity ALSchrittBeschr. 
        /// )
        /// </summary>  
        /// $8.1.0$
        public static void ClearCache()
        {
            GetIGCache().Clear ( false );
            return;
        }
        

		/// <summary>
		/// Returns all ALSchrittBeschr entities.
		/// If pSelectColumns is used, only the selected columns are returned and the entities are not cached!
        /// </summary>        
		/// <param name="pHandler">Database-Handler</param>        
		/// <param name="pSelectColumns">Columns to select</param> 
		/// <returns>ALSchrittBeschrSet with the rows.</returns>
        /// $8.1.0$
        public static ALSchrittBeschrSet GetAll(DataBaseHandler pHandler, params string[] pSelectColumns)
        {
            LoggerIG.StartPerformance(typeof(ALSchrittBeschrBase), "GetAll ");
            String vCacheKey = "GetAll";
            ALSchrittBeschrSet aSet = (ALSchrittBeschrSet)GetIGCache().GetSet(vCacheKey);
            if ( aSet == null )
            {
                LoggerIG.Perform(typeof(ALSchrittBeschrBase), "(uncached) GetAll ", LoggerIG.Priority.SYSTEM);
                aSet = new ALSchrittBeschrSet();
                aSet.Tables.Add(ALSchrittBeschrBase.CTableName);
                ALDataSetHelper.FillSchemaForTableSchrittBeschr ( aSet.PTable, "" );
                aSet = (ALSchrittBeschrSet)ALStoredProcCallBase.ALe0058GetAll(pHandler, aSet.PTable, pSelectColumns);
                // A set read with a column subset is returned without caching, so the next GetAll
                // without columns reads the database again.
                if ( ! StoredProcCallBase.HasSelectColumns(pSelectColumns) )
                    aSet = (ALSchrittBeschrSet)GetIGCache().AddSet(vCacheKey, aSet);
            }
            else
            {
                LoggerIG.Perform ( typeof(ALSchrittBeschrBase), "(cached) get GetAll ", LoggerIG.Priority.SYSTEM );
            }
            LoggerIG.EndPerformance(typeof(ALSchrittBeschrBase), "GetAll aSet.PCount: {0}", aSet.PCount);
            return aSet;
        }

        
        
		/// <summary>
		/// Returns all ALSchrittBeschrSet with an key:
		/// and the actual mandant and modul of user.
		/// If pSelectColumns is used, only the selected columns are returned and the entities are not cached!
        /// </summary>        
		/// <param name="pHandler">Database-Handler</param>        
		/// <param name="pSchrBeschrNr">pSchrBeschrNr PK, int, not null, default 0 NOT NULL </param>      
		/// <param name="pSelectColumns">Columns to select</param> 
		/// <returns>ALSchrittBeschr with the row.</returns>
        /// $8.1.0$
        public static ALSchrittBeschr GetById(DataBaseHandler pHandler, int pSchrBeschrNr, params string[] pSelectColumns)
        {
            return GetById(pHandler, pSchrBeschrNr, LoginUser.PUserInfo.PMandant, LoginUser.PUserInfo.PModul, pSelectColumns);
        }
        
        
        
        /// <summary>
        /// Returns the ALSchrittBeschr entity via its Id.
        /// If pSelectColumns is used, only the selected columns are returned and the entity is not cached!
        /// </summary>        
		/// <param name="pHandler">Database-Handler</param>        
		/// <param name="pSchrBeschrNr">pSchrBeschrNr PK, int, not null, default 0 NOT NULL </param>      
		/// <param name="pMandant">Mandant</param>
		/// <param name="pModul">Modul</param>
		/// <param name="pSelectColumns">Columns to select</param>
        /// <returns>ALSchrittBeschr with the row data.</returns>
        /// $8.1.0$
        public static ALSchrittBeschr GetById(DataBaseHandler pHandler, int pSchrBeschrNr, int pMandant, int pModul, params string[] pSelectColumns)
        {
            LoggerIG.StartPerformance(typeof(ALSchrittBeschrBase), "GetById ");

            // The cache key joins key, tenant and module with underscores, for example 17, 3 and 2
            // give "17_3_2"; it must match GetIGCacheKey or entities saved through this class are
            // not found again.
            string vCacheKey = GetString ( pSchrBeschrNr ) + "_" + GetString ( pMandant ) + "_" + GetString ( pModul );
            ALSchrittBeschr schrittbeschr = (ALSchrittBeschr) GetIGCache().GetEntity( vCacheKey );

            // A cached null entry counts as a hit, so a key that was looked up once and not found
            // is not queried again until the cache is cleared.
            if ( schrittbeschr == null && !GetIGCache().ContainsEntityKey ( vCacheKey ) )
            {
                // When the cache already holds every row, a miss means the row does not exist, so
                // no database call is made and null is cached under the key.
                if ( !GetIGCache().PAllDone )
                {
                    LoggerIG.Perform(typeof(ALSchrittBeschrBase), "(uncached) GetById pSchrBeschrNr: {0},pMandant: {1},pModul: {2}", pSchrBeschrNr, pMandant, pModul);
                    ALSchrittBeschrSet aSet = new ALSchrittBeschrSet();
                    aSet.Tables.Add(ALSchrittBeschrBase.CTableName);
                    ALDataSetHelper.FillSchemaForTableSchrittBeschr ( aSet.PTable, "" );
                    aSet = (ALSchrittBeschrSet)ALStoredProcCallBase.ALe0058GetById(pHandler, aSet.PTable, pSchrBeschrNr, pMandant, pModul, pSelectColumns);
                    schrittbeschr   = aSet.GetEntity(0);
                }
                // Results read with a column subset are only partly filled, so they are never
                // cached; otherwise a later full GetById would get the partial entity.
                if ( ! StoredProcCallBase.HasSelectColumns(pSelectColumns) )
                    schrittbeschr = (ALSchrittBeschr)GetIGCache().AddEntity ( vCacheKey, schrittbeschr );
            }
            else
            {
                LoggerIG.Perform ( typeof(ALSchrittBeschrBase), "(cached) GetById: pSchrBeschrNr: {0},pMandant: {1},pModul: {2}", pSchrBeschrNr, pMandant, pModul );
            }
            LoggerIG.EndPerformance(typeof(ALSchrittBeschrBase), "GetById ");
            return schrittbeschr;
        }

                
               
        /// <summary>
        /// Check if the database entity is newer than the object.
        /// </summary>
        /// $8.1.0$
        public override bool HasNewerVersion( DataBaseHandler pHandler )
        {
            byte[] dbVersion = new byte[0];
            byte[] thisVersion = new byte[0];
            
            // For an entity never read back, PRowid is an empty array; if the row also does not
            // exist, both sides are empty and the method returns false.
            thisVersion = PRowid;
                        
            // The values are integers from the typed getters, so the text built here holds only
            // digits; the getters may fill in defaults, such as the login tenant and module,
            // before they are read.
            string vCommandText = "Select rowid From SCHRITT_BESCHR" 
                                + " where SCHR_BESCHR_NR=" + PSchrBeschrNrKey
                                + " and MANDANT=" + PMandantKey
                                + " and MODUL=" + PModulKey
                                ;

            DataTable vTable = new DataTable();
            DataHelper.AddNewColumn ( vTable, "rowid", typeof(byte[] ) );
            ALCommandExecutorBase.FillDataTableForSqlCommand ( pHandler, vCommandText, vTable );
            if ( vTable.Rows.Count > 0 )
            {
                dbVersion = (byte[])vTable.Rows[0][0];
            }
            
            // Any difference in the rowid bytes counts as newer, including a row that is gone from
            // the table, because the database value then stays an empty array.
            if ( ! IGCompare.AssertEqual ( thisVersion, dbVersion ) )
                return true;

            return false;
        }
        
        /// <summary>
        /// Set the creation-date to the given value.
        /// </summary>
        /// $8.1.0$
        public override void SetCDate( DataBaseHandler pHandler, DateTime pValue )
        {
            UpdateField( pHandler, "ERF_DATUM", pValue );
        }

		
        /// <summary>
        /// Set the last-modification-date time to the given value.
        /// </summary>
        /// $8.1.0$
        public override void SetMDate( DataBaseHandler pHandler, DateTime pValue )
        {
            UpdateField( pHandler, "MUTDATETIME", pValue );
        }

		
        /// <summary>
        /// Update the given field in the database.
        /// </summary>
        /// $8.1.0$
        public override void UpdateField( DataBaseHandler pHandler, string pFieldName, object pValue )
        {
            DataBaseHandler vDataBaseHandler = pHandler;
            // Without a handler, a private handler and transaction are opened here and committed
            // after the update; an exception before the commit leaves that transaction
            // uncommitted.
            if ( vDataBaseHandler == null )
            {
                vDataBaseHandler = new ALDataBaseHandler ();
                vDataBaseHandler.BeginTransaction ();
            }
            // The field name goes into the SQL text and also names the parameter, so it must be a
            // plain column name of this table, such as ERF_DATUM or MUTDATETIME.
            string vCommandText 
                = string.Format("Update {0}{1} SET {2}=@{2} WHERE {3}", 
                            DataBaseFactory.GetDBO ( vDataBaseHandler ),
                            CTableName, 
                            pFieldName,
                            "SCHR_BESCHR_NR=@SCHR_BESCHR_NR AND MANDANT=@MANDANT AND MODUL=@MODUL");
            IDbCommand vCommand = DataBaseFactory.CreateTextCommand ( vDataBaseHandler, vCommandText );

            DataBaseFactory.AddParameter ( vCommand, vDataBaseHandler, "SCHR_BESCHR_NR", PSchrBeschrNrKey, false );
            DataBaseFactory.AddParameter ( vCommand, vDataBaseHandler, "MANDANT", PMandantKey, false );
            DataBaseFactory.AddParameter ( vCommand, vDataBaseHandler, "MODUL", PModulKey, false );

            DataBaseFactory.AddParameter ( vCommand, vDataBaseHandler, pFieldName, pValue, false );

            ALCommandExecutorBase.ExecuteSqlCommand( vDataBaseHandler, vCommand );
            if ( pHandler == null )
            {
                vDataBaseHandler.Commit ();
            }
            return ;
        }


        /// <summary>
        /// Get the Where-Clause for IG-OpenEye.SCHRITT_BESCHR
        /// </summary>
        /// $8.1.0$
        public override string GetWhereClause()
        {
            return " where SCHR_BESCHR_NR=" + PSchrBeschrNrKey + " and MANDANT=" + PMandantKey + " and MODUL=" + PModulKey ;
        }
        
        /// <summary>
        /// Get the primary key values from IG-OpenEye.SCHRITT_BESCHR
        /// </summary>
        /// $8.1.0$
        public object[] GetPKs()
        {
            ArrayList vPKList = new ArrayList();
            vPKList.Add( PSchrBeschrNrKey );
            vPKList.Add( PMandantKey );
            vPKList.Add( PModulKey );
            return (object[]) vPKList.ToArray(typeof(object));
        }


        /// <summary>
		/// Save the database entity.
        /// Each of the update will return 1, if the row was changed in that moment.
        /// In case of NoNewerVersion and sp.s we need to read the row back from database,
        /// because of timetrigger.
        /// </summary>
        /// $8.1.0$
        public int Save( DataBaseHandler pHandler )
        {
            // Checks come first so that a rejected entity is neither deleted, inserted nor
            // updated.
            if ( ! CheckBeforeSave() )
                return 0;

            // Deletion takes precedence over the new flag, so an entity marked both new and to
            // delete goes to the delete procedure with its current key and rowid.
            if ( this.PIsToDelete )
            {
                return Delete (pHandler);
            }
            if ( this.PIsNew )
            {
                return Insert( pHandler );
            }
            // These values are collected before the dirty check but are not used again in this
            // method.
            object[] oldData = new object[] {PSchrBeschrNrKey, PSchrDefNr, PPrio, PBeschrNr, PErfDatum, PErfUser, PMandantKey, PModulKey, PMutdatetime, PMutUser, PMandHerk, PRowid};
            if ( this.PIsDirty )
            {
                return SaveChanges( pHandler );
            }
            LoggerIG.Debug(typeof(ALSchrittBeschrBase), "Save ignored object is not dirty ", LoggerIG.Priority.COMPLICATED);
            return 0;
        }
        
        /// <summary>
		/// Do the insert.
		/// The error values from the query will occur as exceptions.
		/// </summary>
		/// <param name="pHandler">Database-Handler</param>
        /// <returns>Return-Value of stored procedure: 1, if the row was changed.</returns>
        /// $8.1.0$
        private int Insert( DataBaseHandler pHandler )
        {
            LoggerIG.StartPerformance(typeof(ALSchrittBeschrBase), "Insert ");
            // When numbering is not disabled, the key comes from the shared counter for this table
            // and overwrites any key set by the caller.
            if ( ! disableNumerator )
            {
                PSchrBeschrNrKey = ALNummerator.GetNextNr( pHandler, CTableName );
            }

            // The current user's ID is passed both as creator and as modifier; creation and
            // modification dates are not sent and are read back afterwards.
            int vReturnValue = ALStoredProcCallBase.ALe0058Create( 
                                  pHandler
                                , PSchrBeschrNrKey
                                , PSchrDefNr
                                , PPrio
                                , PBeschrNr
                                , PUserInfo.PBenutzerID
                                , PMandantKey
                                , PModulKey
                                , PUserInfo.PBenutzerID
                                , PMandHerk
                                );
            // Zero or a negative return is taken as failure: the cache is told about the error
            // before the exception, and the entity keeps its new and dirty flags.
            if  ( vReturnValue <= 0 )
            {
                GetIGCache().EntityError ( this );
                LoggerIG.EndPerformance(typeof(ALSchrittBeschrBase), "Insert ");
                throw( new System.Exception( ResourceManagerIG.GetString("IC_CouldNotInsert")));
            }

            // Refresh timestamp.
            RefreshTimeStamp(pHandler);

            GetIGCache ().EntityInserted( this );

            // Reset isNew and isDirty flag.
            PIsNew = false;
            PIsDirty = false;

            // FillJournalKeyInterface
            FillJournalKeyInterface( Ch.Norrolix.Services.ProcessTyp.PPROCESS_INSERT );

            IGDBEvents.EntityInserted(pHandler,this);

            LoggerIG.EndPerformance(typeof(ALSchrittBeschrBase), "Insert ");

            return vReturnValue;
        }
        
        
        /// <summary>
		/// Do the SaveChanges.
		/// The error values from the query will occur as exceptions.
		/// </summary>
		/// <param name="pHandler">Database-Handler</param>
        /// <returns>Return-Value of stored procedure: 1, if the row was changed.</returns>
        /// $8.1.0$
        private int SaveChanges( DataBaseHandler pHandler )
        {
            LoggerIG.StartPerformance(typeof(ALSchrittBeschrBase), "SaveChanges ");
            // The rowid read earlier goes with the update so that the procedure can reject the row
            // if someone else changed it in the meantime, which shows up as a return of zero or
            // less.
            int vReturnValue = ALStoredProcCallBase.ALe0058Update( 
                                  pHandler
								, PSchrBeschrNrKey
								, PSchrDefNr
								, PPrio
								, PBeschrNr
								, PMandantKey
								, PModulKey
								, PUserInfo.PBenutzerID
								, PMandHerk
								, PRowid
                                );
            if ( vReturnValue <= 0 )
            {
                GetIGCache().EntityError ( this );
                LoggerIG.EndPerformance(typeof(ALSchrittBeschrBase), "Update ");
                throw( new System.Exception( ResourceManagerIG.GetString("IC_CouldNotUpdate")));
            }

            // Refresh timestamp.
            RefreshTimeStamp(pHandler);

			GetIGCache ().EntityUpdated( this );

            // Reset isDirty flag.
            PIsDirty = false;

            // FillJournalKeyInterface
            FillJournalKeyInterface( Ch.Norrolix.Services.ProcessTyp.PPROCESS_UPDATE );

            IGDBEvents.EntityChanged(pHandler,this);
                        
            LoggerIG.EndPerformance(typeof(ALSchrittBeschrBase), "SaveChanges ");
            return vReturnValue;
        }


        
        /// <summary>
		/// Do the Delete.
		/// The error values from the query will occur as exceptions.
		/// </summary>
		/// <param name="pHandler">Database-Handler</param>
        /// <returns>Return-Value of stored procedure: 1, if the row was changed.</returns>
        /// $8.1.0$
        private int Delete( DataBaseHandler pHandler )
        {
            LoggerIG.StartPerformance(typeof(ALSchrittBeschrBase), "Delete ");
            int vReturnValue = ALStoredProcCallBase.ALe0058Delete( 
                                  pHandler
								, PSchrBeschrNrKey
								, PMandantKey
								, PModulKey
								, PRowid
                                );
            if ( vReturnValue <= 0 )
            {
                GetIGCache().EntityError ( this );
                LoggerIG.EndPerformance(typeof(ALSchrittBeschrBase), "Delete ");
                throw( new System.Exception( ResourceManagerIG.GetString("IC_CouldNotDelete")));
            }

            GetIGCache ().EntityDeleted( this );

			// After deletion the entity counts as new again and is save-protected, so a further
			// Save on this instance does not re-insert the deleted row.
			PIsNew = true;
            PIsDirty = false;
			PIsToDelete = false;
			
			SetSaveProtected ( Entity.ProtectReason.DELETED );
			
            FillJournalKeyInterface( Ch.Norrolix.Services.ProcessTyp.PPROCESS_DELETE );
            IGDBEvents.EntityDeleted(pHandler,this);
            
            LoggerIG.EndPerformance(typeof(ALSchrittBeschrBase), "Delete ");
            return vReturnValue;
        }


        
        
        /// <summary>
        /// Refresh the timestamp after the storedproc is processed.
        /// </summary>
        /// $8.1.0$
        private void RefreshTimeStamp( DataBaseHandler pHandler )
        {
            LoggerIG.StartPerformance(typeof(ALSchrittBeschrBase), "RefreshTimeStamp ");
            DataSet vDataSet;
            try
            {
                vDataSet = new DataSet();
                vDataSet.Tables.Add ( "RefreshTimeStampSchrittBeschr" );
                ALDataSetHelper.FillSchemaForALe0058RefTime ( vDataSet.Tables[0], "" );
                vDataSet = ALStoredProcCallBase.ALe0058RefTime ( pHandler, vDataSet.Tables[ 0 ], PSchrBeschrNrKey, PMandantKey, PModulKey );
                                
                this[4] = vDataSet.Tables[0].Rows[0][0];
                this[5] = vDataSet.Tables[0].Rows[0][1];
                this[8] = vDataSet.Tables[0].Rows[0][2];
                this[9] = vDataSet.Tables[0].Rows[0][3];
                this[11] = vDataSet.Tables[0].Rows[0][4];
            }
            finally
            {
                LoggerIG.EndPerformance(typeof(ALSchrittBeschrBase), "RefreshTimeStamp ");
            }
        }

        /// <summary>
        /// Clone this object.
        /// </summary>
        /// $8.1.0$
        public ALSchrittBeschr CloneEntity( bool pIncludeVirtual )
        {
            ALSchrittBeschr vCloneEntity = new ALSchrittBeschr();
            CloneEntityBase( vCloneEntity, pIncludeVirtual );
            return vCloneEntity;
        }        
        
        /// <summary>
        /// Liefert den Cache IGCacheSchrittBeschr.
        /// Jede aktuelle instantiierte ALSchrittBeschr-Instanz wird sofort hinzugefügt.
        /// </summary>
        /// $8.1.0$
        public static IGCache GetIGCache()
        {
            // The cache registered on the table info is preferred; otherwise a shared one is
            // looked up or created, continuously filled with a size of 500.
            IGCache vIGCache = GetTableInfo().PIGCache;
            if ( vIGCache == null )
            {
                vIGCache = IGCacheCollection.PInstance.GetCache ( typeof(ALSchrittBeschr) );
                if ( vIGCache == null )
                {
                    vIGCache = IGCacheCollection.PInstance.CreateCache ( typeof(ALSchrittBeschr), typeof ( ALSchrittBeschrSet ), IGCache.IGCacheTyp.CONTINOUSLY_FILLED, 500, false );
                }
            }            
            return vIGCache;
        }        
        
        
        /// <summary>
        /// Liefert den CacheKey für diese instanz.
        /// </summary>
        /// $8.1.0$
        public override string GetIGCacheKey()
        {
            // Must build the same text as the key in GetById, for example "17_3_2", so that
            // inserted and updated entities replace the entries that lookups read.
            return GetString ( PSchrBeschrNrKey ) + "_" + GetString ( PMandantKey ) + "_" + GetString ( PModulKey );
        }

        /// <summary>
        /// Liefert das TableInfo für die Entity ALSchrittBeschr.
        /// </summary>
        /// $8.1.0$
        public static TableInfo GetTableInfo()
        {
            // The table info is built once and then shared; building it twice in parallel gives
            // two equivalent objects, and the last one wins.
            if ( sTableInfo != null )
                return sTableInfo;

            TableInfo vTableInfo = new TableInfo(CTableName, typeof(ALSchrittBeschr), typeof ( ALSchrittBeschrSet ), "AL_", true, false, false );
            
            ColumnInfoCollection vColInfos = new ColumnInfoCollection();
    		vColInfos.Add ( new ColumnInfo( 0, "SCHR_BESCHR_NR", CPSchrBeschrNrKey, typeof( int ), typeof( int ), SqlDbType.Int, -1, -1, "", 10, "PColCSchrBeschrNr", "PColPSchrBeschrNrKey", true, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, vTableInfo ) ); // 0
    		vColInfos.Add ( new ColumnInfo( 1, "SCHR_DEF_NR", CPSchrDefNr, typeof( int ), typeof( int ), SqlDbType.Int, -1, -1, "", 10, "PColCSchrDefNr", "PColPSchrDefNr", false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, vTableInfo ) ); // 1
    		vColInfos.Add ( new ColumnInfo( 2, "PRIO", CPPrio, typeof( int ), typeof( int ), SqlDbType.Int, -1, -1, "", 10, "PColCPrio", "PColPPrio", false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, vTableInfo ) ); // 2
    		vColInfos.Add ( new ColumnInfo( 3, "BESCHR_NR", CPBeschrNr, typeof( int ), typeof( int ), SqlDbType.Int, -1, -1, "", 10, "PColCBeschrNr", "PColPBeschrNr", false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, vTableInfo ) ); // 3
    		vColInfos.Add ( new ColumnInfo( 4, "ERF_DATUM", CPErfDatum, typeof( object ), typeof( DateTime ), SqlDbType.DateTime, -1, -1, "", -1, "PColCErfDatum", "PColPErfDatum", false, false, false, false, false, true, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, vTableInfo ) ); // 4
    		// The display columns reuse the index of their source column, 4, 5, 8 and 9, so they
    		// read that slot and need no storage of their own.
    		vColInfos.Add ( new ColumnInfo( 4, "ErfDatumFormattedStringDate", CPErfDatumFormattedStringDate, typeof( string ), typeof( DateTime ), SqlDbType.DateTime, -1, -1, "", -1, "PColCErfDatumFormattedStringDate", "PColPErfDatumFormattedStringDate", false, false, false, false, false, true, false, false, false, false, false, false, true, false, false, false, false, true, false, false, false, false, false, vTableInfo ) ); // 5
    		vColInfos.Add ( new ColumnInfo( 5, "ERF_USER", CPErfUser, typeof( int ), typeof( int ), SqlDbType.Int, -1, -1, "", 10, "PColCErfUser", "PColPErfUser", false, false, false, true, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, vTableInfo ) ); // 5
    		vColInfos.Add ( new ColumnInfo( 5, "ErfUserNameVorname", CPErfUserNameVorname, typeof( string ), typeof( int ), SqlDbType.Int, -1, -1, "", -1, "PColCErfUserNameVorname", "PColPErfUserNameVorname", false, false, false, true, false, false, false, false, false, false, false, true, false, false, false, false, false, true, false, false, false, false, false, vTableInfo ) ); // 6
    		vColInfos.Add ( new ColumnInfo( 6, "MANDANT", CPMandantKey, typeof( int ), typeof( int ), SqlDbType.Int, -1, -1, "", 10, "PColCMandant", "PColPMandantKey", true, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, vTableInfo ) ); // 6
    		vColInfos.Add ( new ColumnInfo( 7, "MODUL", CPModulKey, typeof( int ), typeof( int ), SqlDbType.Int, -1, -1, "", 10, "PColCModul", "PColPModulKey", true, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, vTableInfo ) ); // 7
    		vColInfos.Add ( new ColumnInfo( 8, "MUTDATETIME", CPMutdatetime, typeof( object ), typeof( DateTime ), SqlDbType.DateTime, -1, -1, "", -1, "PColCMutdatetime", "PColPMutdatetime", false, false, false, false, false, false, true, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, vTableInfo ) ); // 8
    		vColInfos.Add ( new ColumnInfo( 8, "MutdatetimeFormattedStringDate", CPMutdatetimeFormattedStringDate, typeof( string ), typeof( DateTime ), SqlDbType.DateTime, -1, -1, "", -1, "PColCMutdatetimeFormattedStringDate", "PColPMutdatetimeFormattedStringDate", false, false, false, false, false, false, true, false, false, false, false, false, true, false, false, false, false, true, false, false, false, false, false, vTableInfo ) ); // 9
    		vColInfos.Add ( new ColumnInfo( 9, "MUT_USER", CPMutUser, typeof( int ), typeof( int ), SqlDbType.Int, -1, -1, "", 10, "PColCMutUser", "PColPMutUser", false, false, false, false, true, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, vTableInfo ) ); // 9
    		vColInfos.Add ( new ColumnInfo( 9, "MutUserNameVorname", CPMutUserNameVorname, typeof( string ), typeof( int ), SqlDbType.Int, -1, -1, "", -1, "PColCMutUserNameVorname", "PColPMutUserNameVorname", false, false, false, false, true, false, false, false, false, false, false, true, false, false, false, false, false, true, false, false, false, false, false, vTableInfo ) ); // 10
    		vColInfos.Add ( new ColumnInfo( 10, "MAND_HERK", CPMandHerk, typeof( int ), typeof( int ), SqlDbType.Int, -1, -1, "", 10, "PColCMandHerk", "PColPMandHerk", false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, vTableInfo ) ); // 10
    		// The rowid is an SQL Server timestamp, which the server changes on every write; this
    		// is the version compared for concurrent edits.
    		vColInfos.Add ( new ColumnInfo( 11, "rowid", CPRowid, typeof( byte[] ), typeof( byte[] ), SqlDbType.Timestamp, -1, -1, "", -1, "PColCRowid", "PColPRowid", false, true, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, vTableInfo ) ); // 11
            
            FKInfoCollection vFKInfos = new FKInfoCollection();

            vTableInfo.PColumnInfos = vColInfos;
            vTableInfo.PFKInfos = vFKInfos;
            vTableInfo.PDataBaseHandlerType = typeof(ALDataBaseHandler);
            sTableInfo = vTableInfo;
            return sTableInfo;
        }
        
        /// <summary>
        /// Liefert das ColumnInfo anhand eines Property-Namens.
        /// Wenn nicht gefunden, wird null geliefert.
        /// </summary>
        /// $8.1.0$
        public static ColumnInfo GetColumnInfoForProperty( string pPropertyName )
        {
            ColumnInfo vColumnInfo;
            // Any failure of the lookup, including an exception, is reported as null, as the
            // summary promises.
            try
            {
                vColumnInfo = GetTableInfo().PColumnInfos.FindProperty ( pPropertyName );
            }
            catch
            {
                vColumnInfo = null;
            }
            return vColumnInfo;
        }
        
        /// <summary>
        /// Liefert das ColumnInfo anhand eines Spalten-Namens.
        /// Wenn nicht gefunden, wird null geliefert.
        /// </summary>
        /// $8.1.0$
        public static ColumnInfo GetColumnInfoForColumn( string pColumnName )
        {
            ColumnInfo vColumnInfo;
            try
            {
                vColumnInfo = GetTableInfo().PColumnInfos.Find ( pColumnName );
            }
            catch
            {
                vColumnInfo = null;
            }
            return vColumnInfo;
        }

        /// <summary>
        /// Fill the Schema for the DataTable SCHRITT_BESCHR
        /// </summary>
        /// $8.1.0$
        public static DataTable FillSchema(DataSet pDataSet, String pPrefix)
        {
            DataTable vTable = null;
            // An existing table of this name is returned unchanged, so its schema is not filled or
            // checked again.
            if (!pDataSet.Tables.Contains(ALSchrittBeschrBase.CTableName))
            {
                vTable = pDataSet.Tables.Add(ALSchrittBeschrBase.CTableName);
                ALDataSetHelper.FillSchemaForTableSchrittBeschr ( vTable, pPrefix );
            }
            vTable = pDataSet.Tables[ALSchrittBeschrBase.CTableName];
            return vTable;
        }        
        
    }
}
