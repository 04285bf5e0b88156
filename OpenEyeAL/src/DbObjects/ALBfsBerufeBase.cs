/*
 * Maps one row of the BFS_BERUFE table, keyed by BERUF_NR together with MANDANT, onto an entity
 * whose column values sit in numbered slots of the inherited Entity store. The static read methods
 * look first in a shared IGCache. On a miss they build an empty typed set, fill its schema, call
 * an ALStoredProcCallBase wrapper, and cache the result only when no column subset was requested.
 * Save checks the entity's flags and hands off to Insert, SaveChanges or Delete. Each of these
 * updates the cache, fills the journal interface and raises an IGDBEvents notification, and Insert
 * and SaveChanges also reload the server-set columns through RefreshTimeStamp. GetTableInfo builds
 * the column metadata once into a static field, and GetIGCache, the PTableInfo property and the
 * column lookups all read it from there.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Collections.Generic;

using Ch.QuaroRa;
using Ch.Norrolix.DBLayer;
using Ch.Norrolix.Services;

namespace Ch.Norrolix.OpenEyeAL.DbObjects
{
    /// <summary>
    /// Base-Entity abteilungsberufe
    /// </summary>
    [Serializable]
    public class ALBfsBerufeBase : Entity, IConcurrentEntity, IEntity
    {
        #region json
        
        #endregion

        #region variables
        /// <summary>
        /// Textmarkenprefix der Entity
        /// </summary>
        public const string txtMarkenPrefix = "";
        /// <summary>
        /// TableName der Entity
        /// </summary>
        public const string CTableName = "BFS_BERUFE";
        /// <summary>
        /// PropertyName on PRowIndex
        /// </summary>
        public const String CPRowIndex = "PRowIndex";
        /// <summary>
        /// PropertyName on PBerufNr
        /// </summary>
        public const String CPBerufNrKey = "PBerufNrKey";
        /// <summary>
        /// PropertyName on PBezM
        /// </summary>
        public const String CPBezM = "PBezM";
        /// <summary>
        /// PropertyMaxLength on PBezM
        /// </summary>
        public const int CPBezMMaxLength = 254;
        /// <summary>
        /// PropertyName on PBezW
        /// </summary>
        public const String CPBezW = "PBezW";
        /// <summary>
        /// PropertyMaxLength on PBezW
        /// </summary>
        public const int CPBezWMaxLength = 254;
        /// <summary>
        /// PropertyName on PMandant
        /// </summary>
        public const String CPMandantKey = "PMandantKey";
        /// <summary>
        /// PropertyName on PMutdatetime
        /// </summary>
        public const String CPMutdatetime = "PMutdatetime";
        /// <summary>
        /// PropertyName on PMutdatetime as Formatted DateString
        /// </summary>
        public const String CPMutdatetimeFormattedStringDate = "PMutdatetimeFormattedStringDate";
        /// <summary>
        /// PropertyName on PMutUsr
        /// </summary>
        public const String CPMutUsr = "PMutUsr";
        /// <summary>
        /// PropertyName on PMutUsrNameVorname
        /// </summary>
        public const String CPMutUsrNameVorname = "PMutUsrNameVorname";
        /// <summary>
        /// PropertyName on PMandHerk
        /// </summary>
        public const String CPMandHerk = "PMandHerk";
        /// <summary>
        /// PropertyName on PErfDatum
        /// </summary>
        public const String CPErfDatum = "PErfDatum";
        /// <summary>
        /// PropertyName on PErfDatum as Formatted DateString
        /// </summary>
        public const String CPErfDatumFormattedStringDate = "PErfDatumFormattedStringDate";
        /// <summary>
        /// PropertyName on PErfUser
        /// </summary>
        public const String CPErfUser = "PErfUser";
        /// <summary>
        /// PropertyName on PErfUserNameVorname
        /// </summary>
        public const String CPErfUserNameVorname = "PErfUserNameVorname";
        /// <summary>
        /// PropertyName on PBezMFranz
        /// </summary>
        public const String CPBezMFranz = "PBezMFranz";
        /// <summary>
        /// PropertyMaxLength on PBezMFranz
        /// </summary>
        public const int CPBezMFranzMaxLength = 254;
        /// <summary>
        /// PropertyName on PRowid
        /// </summary>
        public const String CPRowid = "PRowid";
        /// <summary>
        /// PropertyName on PBezUserSprache
        /// </summary>
        public const String CPBezUserSprache = "PBezUserSprache";

        /// <summary>
        /// maximal count of columns
        /// </summary>
        public const int CColumnCount = 11;
        #endregion

        /// <summary>
        /// Journal Provider for SaveJournal()
        /// </summary>
        private JournalKeyInterface journalKeyInterface = null;
        /// <summary>
        /// IGKeyBase
        /// </summary>
        private IGKeyBase igKeyBase = null;

        #region constructors
        /// <summary>
        /// Constructor ALBfsBerufe with all default values
        /// </summary>
        protected ALBfsBerufeBase()
        {
            // Hands CColumnCount (11) to the inherited ObjectData. This matches the slot indices 0
            // to 10 that the properties below read and write through the indexer, so a new column
            // needs a new slot index and a higher count together.
            ObjectData = CColumnCount;
        }

        /// <summary>
        /// Deserializations Constructor
        /// </summary>
        /// <param name="pInfo">Serialization Info</param>
        /// <param name="pContext">Streaming Context</param>
        protected ALBfsBerufeBase( System.Runtime.Serialization.SerializationInfo pInfo
                              , System.Runtime.Serialization.StreamingContext pContext
                              ) : base( pInfo
                                      , pContext
                                      )
        {
        }
        #endregion

        #region properties
        /// <summary>
        /// PEntityType of the Entity
        /// </summary>
        public static Type PEntityType
        {
            get 
            {
                // Returns the concrete ALBfsBerufe type rather than this base class, because that
                // is the type the cache, the TableInfo and CloneEntity create instances of.
                return typeof(ALBfsBerufe);
            }
        }

        /// <summary>
        /// Property PIGCache of the Entity
        /// </summary>
        public override IGCache PIGCache
        {
            get 
            {
                // Delegates to the static GetIGCache, so instance code and the static read methods
                // work against the same cache object.
                return GetIGCache();
            }
        }

        /// <summary>
        /// Property PTableInfo of the Entity
        /// </summary>
        public override Entity.TableInfo PTableInfo
        {
            get 
            {
                // Returns the static TableInfo built once by GetTableInfo, shared by every
                // instance of the class.
                return GetTableInfo();
            }
        }

        /// <summary>
        /// Property PTextmarkenPrefix of the Entity
        /// </summary>
        public override string PTextmarkenPrefix
        {
            get 
            {
                return txtMarkenPrefix;
            }
        }

        /// <summary>
        /// PJournalKeyInterface of this Entityedit
        /// </summary>
        public override JournalKeyInterface PJournalKeyInterface
        {
            get
            {
                // Created lazily on first read. Even after the setter stores null, the next read
                // replaces it with a fresh JournalKeyInterface, so the getter never returns null.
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
        /// PIGKeyBase of this Entityedit
        /// </summary>
        public override IGKeyBase PIGKeyBase
        {
            get
            {
                // Unlike the journal interface, there is no lazy default here, so this returns
                // null until something assigns it.
                return igKeyBase;
            }
            set
            {
                igKeyBase = value;
            }          
        }

        /// <summary>
        /// PMutdatetime DateFormat used by PMutdatetimeFormattedStringDate
        /// </summary>
        public string PMutdatetimeDateFormat
        {
            // Backed by a static field, so assigning a format through any one instance changes how
            // PMutdatetimeFormattedStringDate renders for every instance.
            get { return pmutdatetimeDateFormat; }
            set { pmutdatetimeDateFormat = value; }
        }

        /// <summary>
        /// PErfDatum DateFormat used by PErfDatumFormattedStringDate
        /// </summary>
        public string PErfDatumDateFormat
        {
            // Also static: a format set here applies to PErfDatumFormattedStringDate on all
            // instances, not just this one.
            get { return perfdatumDateFormat; }
            set { perfdatumDateFormat = value; }
        }

		/// <summary>
		/// the PBerufNr
		/// </summary>
        
        public Int32 PBerufNrKey
        {
            get
            {
                // Reading an unset key writes 0 back through the setter before returning. The cast
                // below therefore never meets DBNull, but a plain read can change the slot.
                if ( IsNull( 0 ) )
                    PBerufNrKey = 0;
                    
                return (Int32)this[ 0 ];
            }
            set
            {
                // Uses the two-argument SetValue, while PMutUsr, PErfUser and PRowid pass an extra
                // false. Copy the form of a neighbouring column when adding one.
                SetValue( 0, value );
                                                                                                                                                                                                                                                                                                                
            }
        }
		/// <summary>
		/// the PBez_M
		/// </summary>
        
        public String PBezM
        {
            get
            {
                // A null label is stored back as an empty string through the setter, so callers
                // always get a non-null String.
                if ( IsNull( 1 ) )
                    PBezM = "";
                    
                // The slot holds a String once filled. Its length is capped at 254 by
                // CPBezMMaxLength and by the VarChar(254) ColumnInfo entry.
                return (String)this[ 1 ];
            }
            set
            {
                SetValue( 1, value );
                                                                                                                                                                                                                                                                                                                
            }
        }
		/// <summary>
		/// the PBez_W
		/// </summary>
        
        public String PBezW
        {
            get
            {
                // Same lazy empty-string default as PBezM, written into slot 2 before the cast.
                if ( IsNull( 2 ) )
                    PBezW = "";
                    
                return (String)this[ 2 ];
            }
            set
            {
                SetValue( 2, value );
                                                                                                                                                                                                                                                                                                                
            }
        }
		/// <summary>
		/// the PMandant
		/// </summary>
        
        public Int32 PMandantKey
        {
            get
            {
                // Checks IsFilled rather than IsNull and defaults to the logged-in user's
                // PMandant. For example, with LoginUser.PUserInfo.PMandant at 3, an entity never
                // given a value reports 3. That value then becomes half of the key used by
                // GetWhereClause, UpdateField, GetPKs and GetIGCacheKey.
                if ( ! IsFilled( 3 ) )
                  PMandantKey = LoginUser.PUserInfo.PMandant;

                // The slot now holds the Int32 just stored or an earlier assignment, so the
                // unboxing cast is safe.
                return (Int32)this[ 3 ];
            }
            set
            {
                SetValue( 3, value );
                                                                                                                                                                                                                                                                                                                
            }
        }
		/// <summary>
		/// the PMutdatetime
		/// </summary>
        public Object PMutdatetime
        {
            get
            {
                // Has no setter, so the value only changes when RefreshTimeStamp writes slot 4
                // directly. The property is typed Object so that it can hand back DBNull.Value for
                // an empty date instead of a DateTime.
                if ( IsNullDate( 4 ) )
                    return DBNull.Value;
                    
                // Returns the slot as a boxed DateTime. Callers must cast it themselves, as
                // PMutdatetimeFormattedStringDate does.
                return (DateTime)this[ 4 ];
            }
        }
		/// <summary>
		/// the formatted string for PMutdatetime
		/// </summary>
        /// <seealso cref="PMutdatetime"/>
        public String PMutdatetimeFormattedStringDate
        {
            get
            {
                // Tests the boxed result of PMutdatetime. When that is DBNull.Value, the formatted
                // string is empty rather than an exception from the DateTime cast below.
                if ( IsNull( PMutdatetime ) )
                    return "";
                
                // Formats with the shared static pattern and the invariant culture, so the
                // separators and the 24-hour clock do not follow the thread culture. With the
                // default pattern, half past two in the afternoon prints its time part as
                // 14:30:00.
                return ((DateTime)PMutdatetime).ToString( PMutdatetimeDateFormat, System.Globalization.DateTimeFormatInfo.InvariantInfo );
            }
        }
		/// <summary>
		/// the PMutUsr
		/// </summary>
        
        public Int32 PMutUsr
        {
            get
            {
                // An unfilled user id defaults to -1, written through the setter so that later
                // reads and the NameVorname lookup see the same value.
                if ( ! IsFilled( 5 ) )
                  PMutUsr = -1;

                return (Int32)this[ 5 ];
            }
            set
            {
                // Passes false as the extra SetValue argument, like PErfUser and PRowid. The slot
                // is otherwise overwritten from the database by RefreshTimeStamp after each insert
                // or update.
                SetValue( 5, value, false );
                                                                                                                                                                                                                                                                                                                
            }
        }
		/// <summary>
		/// the VirtualProperty PMutUsrNameVorname
		/// </summary>
        public String PMutUsrNameVorname
        {
            get
            {
                // Reads PMutUsr, so it may first store the -1 default. It then asks ISServices for
                // the matching UserInfo; when no user is found, the name below falls back to an
                // empty string.
                UserInfo lUserInfo = ISServices.GetUserInfoTryMiaPartner(PMutUsr);
                if (lUserInfo != null)
                    return lUserInfo.PBenutzerNameVorname;
                return "";
            }
        }
		/// <summary>
		/// the PMandHerk
		/// </summary>
        
        public Int32 PMandHerk
        {
            get
            {
                // Defaults to the logged-in user's PMandant just as PMandantKey does, so a fresh
                // entity starts with both fields equal.
                if ( ! IsFilled( 6 ) )
                  PMandHerk = LoginUser.PUserInfo.PMandant;

                return (Int32)this[ 6 ];
            }
            set
            {
                SetValue( 6, value );
                                                                                                                                                                                                                                                                                                                
            }
        }
		/// <summary>
		/// the PErfDatum
		/// </summary>
        public Object PErfDatum
        {
            get
            {
                // Read-only in the same way as PMutdatetime: slot 7 is only written by
                // RefreshTimeStamp, and an empty date comes back as DBNull.Value.
                if ( IsNullDate( 7 ) )
                    return DBNull.Value;
                    
                return (DateTime)this[ 7 ];
            }
        }
		/// <summary>
		/// the formatted string for PErfDatum
		/// </summary>
        /// <seealso cref="PErfDatum"/>
        public String PErfDatumFormattedStringDate
        {
            get
            {
                // An empty PErfDatum gives an empty string instead of failing on the DateTime
                // cast.
                if ( IsNull( PErfDatum ) )
                    return "";
                
                // Uses the static PErfDatumDateFormat with invariant culture, so the output is
                // identical on every machine for the same stored value.
                return ((DateTime)PErfDatum).ToString( PErfDatumDateFormat, System.Globalization.DateTimeFormatInfo.InvariantInfo );
            }
        }
		/// <summary>
		/// the PErfUser
		/// </summary>
        
        public Int32 PErfUser
        {
            get
            {
                // Same -1 default as PMutUsr for an unset user id.
                if ( ! IsFilled( 8 ) )
                  PErfUser = -1;

                return (Int32)this[ 8 ];
            }
            set
            {
                // Written with the extra false argument. Insert and SaveChanges refresh it from
                // the database through RefreshTimeStamp after the procedure call.
                SetValue( 8, value, false );
                                                                                                                                                                                                                                                                                                                
            }
        }
		/// <summary>
		/// the VirtualProperty PErfUserNameVorname
		/// </summary>
        public String PErfUserNameVorname
        {
            get
            {
                // Looks up the user behind PErfUser, which may first store -1. If the lookup
                // yields null, an empty string is returned.
                UserInfo lUserInfo = ISServices.GetUserInfoTryMiaPartner(PErfUser);
                if (lUserInfo != null)
                    return lUserInfo.PBenutzerNameVorname;
                return "";
            }
        }
		/// <summary>
		/// the PBez_M_Franz
		/// </summary>
        
        public String PBezMFranz
        {
            get
            {
                // Lazy empty-string default for the third label, written back before the cast,
                // like PBezM and PBezW.
                if ( IsNull( 9 ) )
                    PBezMFranz = "";
                    
                return (String)this[ 9 ];
            }
            set
            {
                SetValue( 9, value );
                                                                                                                                                                                                                                                                                                                
            }
        }
		/// <summary>
		/// the Prowid
		/// </summary>
        
        public Byte[] PRowid
        {
            get
            {
                // An unset rowid becomes an empty byte array. The column is declared
                // SqlDbType.Timestamp, and this value is the version token sent to the update and
                // delete procedures and compared in HasNewerVersion.
                if ( IsNull( 10 ) )
                    PRowid = new byte[] {};
                    
                return (Byte[])this[ 10 ];
            }
            set
            {
                // Set with the extra false argument. The authoritative value arrives from the
                // database in RefreshTimeStamp after every insert or update.
                SetValue( 10, value, false );
                                                                                                                                                                
            }
        }
		/// <summary>
		/// the VirtualProperty PBezUserSprache
		/// </summary>
        public virtual String PBezUserSprache
        {
            get
            {
                throw new Exception("Property: ALBfsBerufe:PBezUserSprache not implemented!");
            }
            set
            {
                // ignored if not implemented
            }
        }

        #endregion
      
        #region serdeserializingMethods
        /// <summary>
        /// Protects the wastefully serialization of the DataBaseHandler
        /// </summary>
        /// <param name="pInfo"><see cref="System.Runtime.Serialization.SerializationInfo"/></param>
        /// <param name="pContext"><see cref="System.Runtime.Serialization.StreamingContext"/></param>
        public override void GetObjectData(System.Runtime.Serialization.SerializationInfo pInfo, System.Runtime.Serialization.StreamingContext pContext)
        {
            // Adds nothing of its own; the base Entity decides what is written into pInfo.
            base.GetObjectData(pInfo, pContext);
        }
        #endregion

        #region readMethods
        /// <summary>
        /// clears the cache
        /// </summary>
        public static void ClearCache()
        {
            // Empties the shared cache returned by GetIGCache, so the next GetAll, GetById or
            // query goes to the database. The false argument's meaning is defined by IGCache.
            GetIGCache().Clear( false );
        } 

        /// <summary>
        /// GetAll
        /// </summary>
        /// <param name="pHandler">DataBaseHandler</param>
        /// <param name="pSelectColumns">Names of needed columns or blank for all columns</param>
        /// <returns>List of all</returns>
        public static ALBfsBerufeSet GetAll(DataBaseHandler pHandler, params string[] pSelectColumns)
        {    
            // The performance block opened here is closed by the EndPerformance call below on both
            // the cached and the uncached path.
            LoggerIG.StartPerformance( typeof(ALBfsBerufeBase), "GetAll ");
            
            // The whole table is cached under the fixed key "GetAll", so every caller without a
            // column list receives the same set object.
            ALBfsBerufeSet lSet = ( ALBfsBerufeSet ) GetIGCache().GetSet( "GetAll" );

            if ( lSet == null )
            {
                LoggerIG.Perform( typeof(ALBfsBerufeBase), "(uncached) GetAll ", LoggerIG.Priority.INFO );
                
                // A fresh typed set gets one table named CTableName, and its schema is built with
                // no prefix before any rows are loaded.
                lSet = new ALBfsBerufeSet();
                lSet.Tables.Add( CTableName );

                ALDataSetHelper.FillSchemaForTableBfsBerufe( lSet.PTable, "" );

                // The procedure wrapper fills the table and returns a DataSet, which is cast back
                // to the typed set. Only the requested columns are loaded when pSelectColumns is
                // non-empty.
                lSet = (ALBfsBerufeSet) ALStoredProcCallBase.ALe0042GetAll( pHandler, lSet.PTable, pSelectColumns );
                
                // Results of a column-restricted call are never cached, so a later full GetAll
                // cannot be served a set that lacks columns. For example, GetAll(handler, "BEZ_M")
                // reaches the database on every call.
                if ( ! StoredProcCallBase.HasSelectColumns(pSelectColumns) )
                  lSet = (ALBfsBerufeSet) GetIGCache().AddSet( "GetAll", lSet );
            }
            else
            {
              LoggerIG.Perform( typeof(ALBfsBerufeBase), "(cached) get GetAll ", LoggerIG.Priority.INFO );
            }
            
            // Logs the row count of whichever set is returned, cached or freshly loaded.
            LoggerIG.EndPerformance( typeof(ALBfsBerufeBase), "GetAll aSet.PCount: {0}", lSet.PCount );

            return lSet;
        }	
         
        /// <summary>
        /// GetById
        /// </summary>
        /// <param name="pHandler">DataBaseHandler</param>
        /// <param name="pBerufNr">Key</param>
        /// <param name="pSelectColumns">Names of needed columns or blank for all columns</param>
        /// <returns>ALBfsBerufe</returns>
        public static ALBfsBerufe GetById( DataBaseHandler pHandler
																				, Int32 pBerufNr
                                        , params String[] pSelectColumns)
        {
            // Convenience overload that fills the second key column from the logged-in user's
            // PMandant, the same source PMandantKey uses for its default.
            return GetById( pHandler , pBerufNr, LoginUser.PUserInfo.PMandant, pSelectColumns);
        }

        /// <summary>
        /// GetById
        /// </summary>
        /// <param name="pHandler">DataBaseHandler</param>
        /// <param name="pBerufNr">Key</param>
        /// <param name="pMandant">Key</param>
        /// <param name="pSelectColumns">Names of needed columns or blank for all columns</param>
        /// <returns>ALBfsBerufe</returns>
        public static ALBfsBerufe GetById( DataBaseHandler pHandler
																				, Int32 pBerufNr
																				, Int32 pMandant
                                        , params String[] pSelectColumns)
        {
            LoggerIG.StartPerformance( typeof(ALBfsBerufeBase), "GetById ");

            // When the cache is configured to load everything on a key lookup and has not done so
            // yet, a full GetAll runs first. It runs without a column list so its result can be
            // cached, and the GetEntity lookup below can then be answered from that load.
            if ( GetIGCache().PLoadOnGetById && ! GetIGCache().PAllDone )
            {
              // GetById has to load all if PLoadOnGetById
              GetAll( pHandler );
            }

            // Builds the cache key from both key values in the same underscore-joined form as
            // GetIGCacheKey. An entity cached by either path is therefore found by the other.
            string lIGKeyFinal = Entity.GetString( pBerufNr ) + "_" + Entity.GetString( pMandant );
            
            // GetEntity can return null either because the key is unknown or because a null was
            // stored for it earlier; the test below tells the two apart.
            ALBfsBerufe lResult =  (ALBfsBerufe) GetIGCache().GetEntity( lIGKeyFinal );
            
            // Queries only when the key was never seen. A key already stored with a null entity
            // counts as a known miss and takes the cached branch instead of asking the database
            // again.
            if ( lResult == null && ! GetIGCache().ContainsEntityKey( lIGKeyFinal ) )
            {
                // Once the whole table has been loaded, a missing key means there is no such row.
                // The database is skipped and lResult stays null.
                if ( ! GetIGCache().PAllDone )
                {
                  LoggerIG.Perform( typeof(ALBfsBerufeBase), "(uncached) GetById " 
                                                            + "pBerufNr: {0}"
                                                            + ",pMandant: {1}"
                                                            , pBerufNr
                                                            , pMandant
                                                            );

                  // Same set construction as in GetAll: one table named CTableName, schema filled
                  // with no prefix, before the by-key procedure loads it.
                  ALBfsBerufeSet lSet = new ALBfsBerufeSet();
                  lSet.Tables.Add( CTableName );
                  ALDataSetHelper.FillSchemaForTableBfsBerufe( lSet.PTable, "");

                  lSet = (ALBfsBerufeSet) ALStoredProcCallBase.ALe0042GetById( pHandler, lSet.PTable, pBerufNr
                                                                                                                                  , pMandant
                                    , pSelectColumns );
                  
                  // Takes the first entity of the loaded set. The lookup passes both key columns,
                  // BERUF_NR and MANDANT.
                  lResult = lSet.GetEntity( 0 );
                }

                // A full-column result is stored even when it is null. That is what lets the
                // ContainsEntityKey check above skip the database on the next lookup of the same
                // missing key.
                if ( ! StoredProcCallBase.HasSelectColumns(pSelectColumns) )
                  lResult = (ALBfsBerufe) GetIGCache().AddEntity( lIGKeyFinal, lResult );
            }
            else
            {
              LoggerIG.Perform( typeof(ALBfsBerufeBase), "(cached) GetById: " 
                                                            + "pBerufNr: {0}"
                                                            + ",pMandant: {1}"
                                                            , pBerufNr
                                                            , pMandant
                                                            );
            }

            LoggerIG.EndPerformance( typeof(ALBfsBerufeBase), "GetById ");
            // Can return null when no row matches the key pair, so callers must check the result.
            return lResult;
        }

        /// <summary>
        /// checks if the rowid from the entity is still the current db version
        /// </summary>
        /// <param name="pHandler">DataBaseHandler</param>
        /// <returns>true if yes, false if not</returns>
        
        public override bool HasNewerVersion( DataBaseHandler pHandler )
        {
            // Starts empty, so if the SELECT below finds no row, the comparison is against an
            // empty array.
            byte[] lCurRowid = new byte[] {};
            
            byte[] lRowid = new byte[]{};
            // Reading PRowid stores an empty array first if the slot is null, so lRowid is never
            // null here.
            lRowid = PRowid;
            // Both key parts are Int32 values formatted into the text, which reads the current
            // rowid of this row only.
            String lCommand = "Select rowid From BFS_BERUFE where BERUF_NR=" + PBerufNrKey + " and MANDANT=" + PMandantKey;
            
            DataTable lDT = new DataTable();
            // The single byte[] column lets the result be cast back to byte[] below without
            // conversion.
            DataHelper.AddNewColumn( lDT, "rowid", typeof(byte[]) );
            
            ALCommandExecutorBase.FillDataTableForSqlCommand( pHandler, lCommand, lDT );
            
            // With no matching row, lCurRowid stays empty. A deleted row therefore reports a newer
            // version whenever the local PRowid is not empty. An entity that was never saved,
            // holding an empty PRowid, matches the empty array and reports false.
            if ( lDT.Rows.Count > 0 )
              lCurRowid = (byte[]) lDT.Rows[0][0];

            // Returns true exactly when IGCompare.AssertEqual reports the local and database
            // tokens as different.
            if ( ! IGCompare.AssertEqual( lRowid, lCurRowid ) )
              return true;
            else 
              return false;
        }
        
        /// <summary>
        /// SetCDate
        /// </summary>
        /// <param name="pHandler">DataBaseHandler</param>
        /// <param name="pValue">Value</param>
         
        public override void SetCDate( DataBaseHandler pHandler
                                 , DateTime pValue )
        {
            // Writes ERF_DATUM straight through UpdateField, bypassing the stored procedures. Slot
            // 7 in memory is not changed, so PErfDatum keeps its old value until the next
            // RefreshTimeStamp.
            UpdateField( pHandler, "ERF_DATUM", pValue );
        }
        
        /// <summary>
        /// SetMDate
        /// </summary>
        /// <param name="pHandler">DataBaseHandler</param>
        /// <param name="pValue">Value</param>
        
        public override void SetMDate( DataBaseHandler pHandler
                                 , DateTime pValue )
        {
            // Same direct column write for MUTDATETIME. The in-memory PMutdatetime is left as it
            // was.
            UpdateField( pHandler, "MUTDATETIME", pValue );
        }

        /// <summary>
        /// Update a field in the database
        /// </summary>
        /// <param name="pFieldName">the fieldname in the database e.g. YOURFIELD_ID</param>
        /// <param name="pValue">value</param>
        /// <param name="pHandler">DataBaseHandler</param>
        
        public override void UpdateField( DataBaseHandler pHandler, String pFieldName, object pValue )
        {
            DataBaseHandler lDataBaseHandler = pHandler;
            // With no caller handler, the method opens its own ALDataBaseHandler and transaction
            // and commits it itself at the end.
            if (lDataBaseHandler == null)
            {
                lDataBaseHandler = new ALDataBaseHandler();
                lDataBaseHandler.BeginTransaction();
            }

            // The field name is placed into the SQL text both as the column and as the parameter
            // name, while the key values go through parameters. For pFieldName "ERF_DATUM" the
            // statement reads Update, then the GetDBO prefix and BFS_BERUFE, then SET
            // ERF_DATUM=@ERF_DATUM WHERE BERUF_NR=@BERUF_NR AND MANDANT=@MANDANT.
            String lUpdateCommandString = 
            string.Format( "Update {0}{1} SET {2}=@{2} WHERE {3}"
                                        , DataBaseFactory.GetDBO(lDataBaseHandler)
                                        , CTableName
                                        , pFieldName                                        
                                        , "BERUF_NR=@BERUF_NR AND MANDANT=@MANDANT"
                                        );

            IDbCommand lUpdateCommand = DataBaseFactory.CreateTextCommand( lDataBaseHandler, lUpdateCommandString );
            // Reading PBerufNrKey and PMandantKey here applies their defaults if unset. An unsaved
            // entity can thus target key 0 with the logged-in user's mandant.
            DataBaseFactory.AddParameter(lUpdateCommand, lDataBaseHandler, "BERUF_NR", PBerufNrKey, false);
            DataBaseFactory.AddParameter(lUpdateCommand, lDataBaseHandler, "MANDANT", PMandantKey, false);
            
            // The value parameter is named after pFieldName, so it matches the @name placeholder
            // formatted into the statement above.
            DataBaseFactory.AddParameter( lUpdateCommand, lDataBaseHandler, pFieldName, pValue, false );
            
            ALCommandExecutorBase.ExecuteSqlCommand( lDataBaseHandler, lUpdateCommand );
            
            // Commits only the transaction this method opened. A caller-supplied handler's
            // transaction is left for the caller to commit or roll back.
            if ( pHandler == null )
            {
                lDataBaseHandler.Commit();
            }
        }
        
        /// <summary>
        /// Supportmethod for primaryKeyIn
        /// </summary>
        /// <returns>where statement for pk</returns>
        
        public override String GetWhereClause()
        {
            // Returns the key filter with a leading space, ready to append after a table name; key
            // 17 with mandant 3 gives " where BERUF_NR=17 and MANDANT=3".
            return " where BERUF_NR=" + PBerufNrKey + " and MANDANT=" + PMandantKey;
        }
        
        /// <summary>
        /// QueryByMandantNr
        /// </summary>
        /// <param name="pHandler">DataBaseHandler</param>
        /// <param name="pMandant">Index</param>
        /// <param name="pSelectColumns">Names of needed columns or blank for all columns</param>
        /// <returns>Set of ALBfsBerufe</returns>
        
        public static ALBfsBerufeSet QueryByMandantNr( DataBaseHandler pHandler
                                                      ,Int32 pMandant
                                       , params String[] pSelectColumns )
        {
            LoggerIG.StartPerformance( typeof(ALBfsBerufeBase), "QueryByMandantNr ");
            // Starts null, so if building the key fails inside the try, the cache is asked with a
            // null key.
            string lALgnKeyBase = null;
            
            try 
            { 
              // Each mandant value gets its own cache entry under the prefix
              // "ALe0042ByMandantNr_", so sets for different mandants never overwrite one another.
              lALgnKeyBase = "ALe0042ByMandantNr_"
                                            + Entity.GetString( pMandant )
                                            ;
            } catch {}

            // Uses the two-argument GetSet with false, and AddSet below passes the same flag.
            // GetAll uses the forms without it.
            ALBfsBerufeSet lSet = (ALBfsBerufeSet) GetIGCache().GetSet( lALgnKeyBase, false );
            
            if ( lSet == null )
            {
                LoggerIG.Perform( typeof(ALBfsBerufeBase), "(uncached) QueryByMandantNr " 
                                                          + "pMandant: {0}"
                                                          , pMandant
                                                          );
                lSet = new ALBfsBerufeSet();
                lSet.Tables.Add( CTableName );

                ALDataSetHelper.FillSchemaForTableBfsBerufe( lSet.PTable, "");
                // The procedure fills Tables[0], the table added just above, and its DataSet
                // result is cast to the typed set.
                lSet = (ALBfsBerufeSet) ALStoredProcCallBase.ALe0042ByMandantNr( pHandler, lSet.Tables[0], pMandant
                                 , pSelectColumns );
                
                // As in GetAll, only full-column results are cached. A call with a column list
                // always reaches the database and never leaves a partial set behind in the cache.
                if ( ! StoredProcCallBase.HasSelectColumns(pSelectColumns) )  
                  lSet = (ALBfsBerufeSet) GetIGCache().AddSet( lALgnKeyBase, lSet, false );
                  
            }
            else
            {
              LoggerIG.Perform( typeof(ALBfsBerufeBase), "(cached) QueryByMandantNr " 
                                                          + "pMandant: {0}"
                                                          , pMandant
                                                          );
            }

            LoggerIG.EndPerformance( typeof(ALBfsBerufeBase), "QueryByMandantNr aSet.PCount: {0}", lSet.PCount );
            // Returns the cached or freshly loaded set. Its rows come from the database or cache,
            // not from unsaved entities in memory.
            return lSet;
        }
                                                                                                                                                                                          
        /// <summary>
        /// ALu0042ByBezeichnung
        /// </summary>
        /// <param name="pHandler">DataBaseHandler</param>
        /// <param name="pBezM">Index</param>
        /// <param name="pBerufNr">Ausschlussschlüssel</param>
        /// <param name="pMandant">Index</param>
        /// <param name="pSelectColumns">Names of needed columns or blank for all columns</param>
        /// <returns>Set of ALBfsBerufe</returns>
        
        public static ALBfsBerufeSet ALu0042ByBezeichnung( DataBaseHandler pHandler
                                                      ,String pBezM
                                                      ,String pBerufNr
                                                      ,Int32 pMandant
                                       , params String[] pSelectColumns )
        {
            LoggerIG.StartPerformance( typeof(ALBfsBerufeBase), "ALu0042ByBezeichnung ");
            string lALgnKeyBase = null;
            
            try 
            { 
              // The key joins all three arguments with underscores, so results for each
              // combination of label, pBerufNr string and mandant are cached separately.
              lALgnKeyBase = "ALu0042ByBezeichnung_"
                                            + Entity.GetString( pBezM )
                                             + "_"
                                            + Entity.GetString( pBerufNr )
                                             + "_"
                                            + Entity.GetString( pMandant )
                                            ;
            } catch {}

            // Same cache access form as QueryByMandantNr, with false passed to both GetSet and
            // AddSet.
            ALBfsBerufeSet lSet = (ALBfsBerufeSet) GetIGCache().GetSet( lALgnKeyBase, false );
            
            if ( lSet == null )
            {
                LoggerIG.Perform( typeof(ALBfsBerufeBase), "(uncached) ALu0042ByBezeichnung " 
                                                          + "pBezM: {0}"
                                                          + ",pBerufNr: {1}"
                                                          + ",pMandant: {2}"
                                                          , pBezM
                                                          , pBerufNr
                                                          , pMandant
                                                          );
                lSet = new ALBfsBerufeSet();
                lSet.Tables.Add( CTableName );

                ALDataSetHelper.FillSchemaForTableBfsBerufe( lSet.PTable, "");
                // Passes pBerufNr as a String alongside the label and mandant to the
                // ALu0042ByBezeichnung procedure wrapper, which fills the prepared table.
                lSet = (ALBfsBerufeSet) ALStoredProcCallBase.ALu0042ByBezeichnung( pHandler, lSet.Tables[0], pBezM
                                                                                                                                                    , pBerufNr
                                                                                                                                                    , pMandant
                                 , pSelectColumns );
                
                // Full-column results go into the cache under the three-part key; restricted ones
                // are returned uncached.
                if ( ! StoredProcCallBase.HasSelectColumns(pSelectColumns) )  
                  lSet = (ALBfsBerufeSet) GetIGCache().AddSet( lALgnKeyBase, lSet, false );
                  
            }
            else
            {
              LoggerIG.Perform( typeof(ALBfsBerufeBase), "(cached) ALu0042ByBezeichnung " 
                                                          + "pBezM: {0}"
                                                          + ",pBerufNr: {1}"
                                                          + ",pMandant: {2}"
                                                          , pBezM
                                                          , pBerufNr
                                                          , pMandant
                                                          );
            }

            LoggerIG.EndPerformance( typeof(ALBfsBerufeBase), "ALu0042ByBezeichnung aSet.PCount: {0}", lSet.PCount );
            // The returned set may come from the cache, so changes callers make to it are visible
            // to later callers that hit the same key.
            return lSet;
        }
                                                                                                                                                                  
        #endregion
      
        #region saveMethods

        #endregion
      
        #region saveMethods
        /// <summary>
        /// returns the Primarykey fields as in DB order
        /// </summary>
        /// <returns>object[] with Prim Keys</returns>
        
        public object[] GetPKs()
        {
          // Collects the key values in table order, BERUF_NR first and MANDANT second, matching
          // the two entries flagged as key in GetTableInfo.
          System.Collections.ArrayList lPKs = new System.Collections.ArrayList();
          // Reading the key properties applies their defaults, 0 and the logged-in mandant, when
          // the slots are still empty.
          lPKs.Add( PBerufNrKey );

          lPKs.Add( PMandantKey );
          
          // Converts to a plain object array whose two elements are boxed Int32 values.
          return (object[])lPKs.ToArray(typeof (object));
        }
        
        /// <summary>
        /// Save the Entity ALBfsBerufe
        /// </summary>
        /// <param name="pHandler">DataBaseHandler</param>
        /// <returns>Count of affected rows</returns>
        
         public int Save( DataBaseHandler pHandler )
         {     
            // CheckBeforeSave is the gate for every branch. When it fails, nothing is written and
            // 0 is returned even for a pending delete.
            if ( ! CheckBeforeSave() )
            {
                return 0;
            }
            
            // The delete flag is tested before the new flag, so an entity marked for deletion goes
            // to Delete even if it is also marked new.
            if ( PIsToDelete )
            {
                return Delete( pHandler );
            }
            if ( PIsNew )
            {
                return Insert( pHandler );
            }
            object[] lObj=new object[] { PBerufNrKey
, PBezM
, PBezW
, PMandantKey
, PMutdatetime
, PMutUsr
, PMandHerk
, PErfDatum
, PErfUser
, PBezMFranz
, PRowid
 };

            // An existing entity is written only when dirty. Otherwise the call logs at CONFIG
            // priority and returns 0 without touching the database.
            if ( PIsDirty )
            {
                return SaveChanges( pHandler );
            }
            
            LoggerIG.Debug( typeof(ALBfsBerufeBase), "Save ignored object is not dirty " , LoggerIG.Priority.CONFIG );
            return 0;
         }

         
        /// <summary>
        /// Insert the Entity into DB
        /// </summary>
        /// <param name="pHandler">DataBaseHandler</param>
        /// <returns>Count of affected rows</returns>
        private int Insert( DataBaseHandler pHandler )
        {    
          LoggerIG.StartPerformance( typeof(ALBfsBerufeBase), "Insert ");

          // Unless numbering is disabled, the key is always replaced with the next number for
          // CTableName. Any BerufNr the caller assigned before an insert is then overwritten.
          if ( ! disableNumerator )
          {
            PBerufNrKey = ALNummerator.GetNextNr( pHandler, CTableName  );
          
          }
          
          
          // The current user's PBenutzerID goes in two argument positions. No date or rowid values
          // are sent; those slots are filled afterwards from the database by RefreshTimeStamp.
          int count = ALStoredProcCallBase.ALe0042Create( pHandler 
																																												, PBerufNrKey
																																												, PBezM
																																												, PBezW
																																												, PMandantKey
																																												, PUserInfo.PBenutzerID
																																												, PMandHerk
																																												, PUserInfo.PBenutzerID
																																												, PBezMFranz
																							);
          // A positive row count is success, and only then are the server-set columns reloaded
          // into the entity.
          if( count > 0 )
          {
            RefreshTimeStamp( pHandler );
          }
          else
          {
            // On a zero count the cache is told of the error and the performance block is closed
            // before throwing, so the PIsNew and PIsDirty flags stay set for another attempt.
            GetIGCache().EntityError(this);
            LoggerIG.EndPerformance( typeof(ALBfsBerufeBase), "Insert ");
            throw new Exception( ResourceManagerIG.GetString("IC_CouldNotInsert") );
          }
          
          // The cache learns of the new entity before the flags are cleared; after that the entity
          // counts as a saved row.
          GetIGCache().EntityInserted(this);
          
          PIsNew = false;
          PIsDirty = false;
                    
          // The journal interface is filled for INSERT before IGDBEvents is raised, so event
          // handlers can read it.
          FillJournalKeyInterface( ProcessTyp.INSERT );
          IGDBEvents.EntityInserted( pHandler, this );

          LoggerIG.EndPerformance( typeof(ALBfsBerufeBase), "Insert ");
          return count;
        }

        /// <summary>
        /// Save change of the Entity in DB
        /// </summary>
        /// <param name="pHandler">DataBaseHandler</param>
        /// <returns>Count of affected rows</returns>
        private int SaveChanges( DataBaseHandler pHandler )
        {
          LoggerIG.StartPerformance( typeof(ALBfsBerufeBase), "SaveChanges ");
          // Sends PRowid with the data as the version token. A count of zero from the procedure is
          // treated as failure below.
          int count = ALStoredProcCallBase.ALe0042Update( pHandler 
																																												, PBerufNrKey
																																												, PBezM
																																												, PBezW
																																												, PMandantKey
																																												, PUserInfo.PBenutzerID
																																												, PMandHerk
																																												, PBezMFranz
                                      , PRowid
					);
          
          if( count > 0 )
          {
            // Reloading the timestamp columns stores the new rowid, which the next update or
            // delete must send.
            RefreshTimeStamp( pHandler );
          }
          else
          {
            // On failure the cache is notified and an exception with the IC_CouldNotUpdate text is
            // thrown. PIsDirty stays true, so the changes remain pending.
            GetIGCache().EntityError(this);
            LoggerIG.EndPerformance( typeof(ALBfsBerufeBase), "Update ");
            throw new Exception( ResourceManagerIG.GetString("IC_CouldNotUpdate") );
          }
          
          // Only PIsDirty is cleared after an update; PIsNew was already false on this path.
          GetIGCache().EntityUpdated(this);
          
          PIsDirty = false;
          
          // Fills the journal interface for UPDATE before raising the change event, in the same
          // order as Insert.
          FillJournalKeyInterface( ProcessTyp.UPDATE );
          IGDBEvents.EntityChanged( pHandler, this );

          LoggerIG.EndPerformance( typeof(ALBfsBerufeBase), "SaveChanges ");
          return count;
        }
        
        /// <summary>
        /// Deletes the Entity from DB
        /// </summary>
        /// <param name="pHandler">DataBaseHandler</param>
        /// <returns>Count of affected rows</returns>
        private int Delete( DataBaseHandler pHandler )
        {
          LoggerIG.StartPerformance( typeof(ALBfsBerufeBase), "Delete ");
          // Deletes by both key columns and passes PRowid as well.
          int count = ALStoredProcCallBase.ALe0042Delete( pHandler, PBerufNrKey
																																			, PMandantKey
																								 , PRowid );
          
          // Zero or a negative count counts as failure. The entity stays flagged for deletion and
          // the exception carries the IC_CouldNotDelete text.
          if( count <= 0 )
          {
            GetIGCache().EntityError(this);
            LoggerIG.EndPerformance( typeof(ALBfsBerufeBase), "Delete ");
            throw new Exception( ResourceManagerIG.GetString("IC_CouldNotDelete") );
          }
          
          // The cache is notified before the flags are reset below.
          GetIGCache().EntityDeleted(this);
          
          // it's like a new instance
					PIsNew = true;
          // The flags are reset so the object reads as an unsaved entity with nothing pending.
          PIsDirty = false;
          PIsToDelete = false;
          // Also marks the entity save-protected for the DELETING reason; how that affects a later
          // Save is decided by the base Entity.
          SetSaveProtected( ProtectReason.DELETING );

          // Fills the journal interface for DELETE before the deletion event is raised.
          FillJournalKeyInterface( ProcessTyp.DELETE );
          IGDBEvents.EntityDeleted( pHandler, this );

          LoggerIG.EndPerformance( typeof(ALBfsBerufeBase), "Delete ");
          return count;
        }

        /// <summary>
        /// Refreshes the Timestamp values from database
        /// </summary>
        /// <param name="pHandler">DataBaseHandler</param>
        private void RefreshTimeStamp( DataBaseHandler pHandler )
        {
          LoggerIG.StartPerformance( typeof(ALBfsBerufeBase), "RefreshTimeStamp ");
          try
          {
            // The table name matches the one used for the RefTime schema helper, which defines the
            // columns read back below.
            DataSet lDataSet = new DataSet();
            lDataSet.Tables.Add( "RefreshTimeStampBfsBerufe" );
            ALDataSetHelper.FillSchemaForALe0042RefTime( lDataSet.Tables[0], "" );

            // Loads the server-side values for this key pair after an insert or update.
            lDataSet = ALStoredProcCallBase.ALe0042RefTime( pHandler, lDataSet.Tables[0]
                                                               , PBerufNrKey
																																															, PMandantKey
                                                               );

            // Result columns 0 to 4 go into slots 4, 5, 7, 8 and 10: MUTDATETIME, MUT_USR,
            // ERF_DATUM, ERF_USER and rowid. They are written through the indexer, so the property
            // setters are not involved. Rows[0] requires the procedure to return a row; with none,
            // the indexer throws.
            this[4] = lDataSet.Tables[0].Rows[0][0];
						this[5] = lDataSet.Tables[0].Rows[0][1];
						this[7] = lDataSet.Tables[0].Rows[0][2];
						this[8] = lDataSet.Tables[0].Rows[0][3];
						this[10] = lDataSet.Tables[0].Rows[0][4];
					}
          finally
          {
            // The finally block closes the performance log even when the reload throws.
            LoggerIG.EndPerformance( typeof(ALBfsBerufeBase), "RefreshTimeStamp ");
          }
        }      
        #endregion
        
        #region clone
         
         /// <summary>
         /// CloneEntity ( without collections )
         /// </summary>
         /// <param name="pIncludeVirtual">true to incude virtual properties too</param>
         /// <returns>Entity</returns>
         public ALBfsBerufe CloneEntity( bool pIncludeVirtual )
         {
         	 // Creates a new ALBfsBerufe and lets CloneEntityBase copy the values into it.
         	 // Collections are not copied, and pIncludeVirtual is passed through unchanged.
         	 ALBfsBerufe lResult = new ALBfsBerufe();
            
         	 CloneEntityBase( lResult, pIncludeVirtual );
         	 
           return lResult;
         }
        #endregion clone
        
        #region IGCache
        /// <summary>
        /// sharable Entity-Cache
        /// </summary>
        /// <returns>IGCache</returns>
        public static IGCache GetIGCache()
        {
            // Takes the cache from the shared TableInfo first. Only when that is null is the
            // process-wide IGCacheCollection consulted.
            IGCache lCache = GetTableInfo().PIGCache;
            if ( lCache == null )
            {
              // Looks up an existing cache registered for the ALBfsBerufe type, so instances and
              // sets share one cache per type.
              lCache = IGCacheCollection.PInstance.GetCache( typeof(ALBfsBerufe) );
              if ( lCache == null )
              {
                  // Creates and registers an ENTITYORSET cache for the entity and set types with
                  // the arguments shown. It is not written back into TableInfo here, so later
                  // calls find it through the collection lookup above.
                  lCache = IGCacheCollection.PInstance.CreateCache( typeof(ALBfsBerufe)
                                              , typeof(ALBfsBerufeSet)
                                              , IGCache.IGCacheTyp.ENTITYORSET
                                              , 500
                                              , false
                                            );
              }
            }

            return lCache;
        }
        
        /// <returns>the virtual primary key IGCache key of the Entity</returns>
        public override string GetIGCacheKey()
        {
          // Produces the same underscore-joined pair that GetById uses, so entities stored through
          // Insert, SaveChanges or Delete line up with key lookups.
          return Entity.GetString( PBerufNrKey )
            + "_" +
            Entity.GetString( PMandantKey )
          ;
        }
 
        #endregion
        #region info-methods
        /// <summary>
        /// Built on the first GetTableInfo call and then returned unchanged for the life of the
        /// process.
        /// </summary>
        private static Entity.TableInfo sTableInfo = null; 

        /// <summary>
        /// Returns and/or creates the TableInfo of ALBfsBerufeBase
        /// </summary>
        /// <returns> TableInfo</returns>
        public static Entity.TableInfo GetTableInfo()
        {
            // After the first call the stored instance is returned as is, so later changes to the
            // column list would not be seen.
            if( sTableInfo != null )
            {
                return sTableInfo;
            }
    
            // Registers the table name with the entity and set types; the remaining arguments are
            // passed to TableInfo as they stand.
            Entity.TableInfo lTableInfo = new Entity.TableInfo( "BFS_BERUFE", typeof( ALBfsBerufe )
                                , typeof( ALBfsBerufeSet ), "AL_", true, false, false );
            
            Entity.ColumnInfoCollection lColumns = new Entity.ColumnInfoCollection();

            // Each entry gives the slot index, the database column, the property name, the
            // property and value types, the SqlDbType, and the lengths. The first flag of the long
            // flag list is true only here and for MANDANT, the two columns used as key elsewhere
            // in this class.
            lColumns.Add( new Entity.ColumnInfo( 0, "BERUF_NR", "PBerufNrKey", typeof(Int32), typeof(Int32), SqlDbType.Int,  -1, -1, "", 10, "PColCBerufNr", "PColPBerufNrKey"
	                                            , true, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, lTableInfo ) );
            // The first 254 is the VarChar size, matching CPBezMMaxLength; the later 254 repeats
            // the same length for the property.
            lColumns.Add( new Entity.ColumnInfo( 1, "BEZ_M", "PBezM", typeof(String), typeof(String), SqlDbType.VarChar, 254, -1, "", 254, "PColCBezM", "PColPBezM"
	                                            , false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, lTableInfo ) );
            lColumns.Add( new Entity.ColumnInfo( 2, "BEZ_W", "PBezW", typeof(String), typeof(String), SqlDbType.VarChar, 254, -1, "", 254, "PColCBezW", "PColPBezW"
	                                            , false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, lTableInfo ) );
            lColumns.Add( new Entity.ColumnInfo( 3, "MANDANT", "PMandantKey", typeof(Int32), typeof(Int32), SqlDbType.Int,  -1, -1, "", 10, "PColCMandant", "PColPMandantKey"
	                                            , true, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, lTableInfo ) );
            // The property type is object while the value type is DateTime, matching the
            // PMutdatetime getter that can return DBNull.Value.
            lColumns.Add( new Entity.ColumnInfo( 4, "MUTDATETIME", "PMutdatetime", typeof(object), typeof(DateTime), SqlDbType.DateTime, -1, -1, "", -1, "PColCMutdatetime", "PColPMutdatetime"
	                                            , false, false, false, false, false, false, true, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, lTableInfo ) );
            // The formatted-string entry reuses slot 4 of the date it is derived from. Derived
            // entries share the slot index of their source column, and their last flag group marks
            // them apart from the stored column.
            lColumns.Add( new Entity.ColumnInfo( 4, "MutdatetimeFormattedStringDate", "PMutdatetimeFormattedStringDate", typeof(String), typeof(DateTime), SqlDbType.DateTime, -1, -1, "", -1, "PColCMutdatetimeFormattedStringDate", "PColPMutdatetimeFormattedStringDate"
	                                            , false, false, false, false, false, false, true, false, false, false, false, false, true, false, false, false, false, true, false, false, false, false, false, lTableInfo ) );
            lColumns.Add( new Entity.ColumnInfo( 5, "MUT_USR", "PMutUsr", typeof(Int32), typeof(Int32), SqlDbType.Int,  -1, -1, "", 10, "PColCMutUsr", "PColPMutUsr"
	                                            , false, false, false, false, true, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, lTableInfo ) );
            // Shares slot 5 with MUT_USR; the name is computed by the PMutUsrNameVorname getter
            // and has no slot of its own.
            lColumns.Add( new Entity.ColumnInfo( 5, "MutUsrNameVorname", "PMutUsrNameVorname", typeof(String), typeof(Int32), SqlDbType.Int,  -1, -1, "", -1, "PColCMutUsrNameVorname", "PColPMutUsrNameVorname"
	                                            , false, false, false, false, true, false, false, false, false, false, false, true, false, false, false, false, false, true, false, false, false, false, false, lTableInfo ) );
            lColumns.Add( new Entity.ColumnInfo( 6, "MAND_HERK", "PMandHerk", typeof(Int32), typeof(Int32), SqlDbType.Int,  -1, -1, "", 10, "PColCMandHerk", "PColPMandHerk"
	                                            , false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, lTableInfo ) );
            lColumns.Add( new Entity.ColumnInfo( 7, "ERF_DATUM", "PErfDatum", typeof(object), typeof(DateTime), SqlDbType.DateTime, -1, -1, "", -1, "PColCErfDatum", "PColPErfDatum"
	                                            , false, false, false, false, false, true, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, lTableInfo ) );
            lColumns.Add( new Entity.ColumnInfo( 7, "ErfDatumFormattedStringDate", "PErfDatumFormattedStringDate", typeof(String), typeof(DateTime), SqlDbType.DateTime, -1, -1, "", -1, "PColCErfDatumFormattedStringDate", "PColPErfDatumFormattedStringDate"
	                                            , false, false, false, false, false, true, false, false, false, false, false, false, true, false, false, false, false, true, false, false, false, false, false, lTableInfo ) );
            lColumns.Add( new Entity.ColumnInfo( 8, "ERF_USER", "PErfUser", typeof(Int32), typeof(Int32), SqlDbType.Int,  -1, -1, "", 10, "PColCErfUser", "PColPErfUser"
	                                            , false, false, false, true, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, lTableInfo ) );
            lColumns.Add( new Entity.ColumnInfo( 8, "ErfUserNameVorname", "PErfUserNameVorname", typeof(String), typeof(Int32), SqlDbType.Int,  -1, -1, "", -1, "PColCErfUserNameVorname", "PColPErfUserNameVorname"
	                                            , false, false, false, true, false, false, false, false, false, false, false, true, false, false, false, false, false, true, false, false, false, false, false, lTableInfo ) );
            lColumns.Add( new Entity.ColumnInfo( 9, "BEZ_M_FRANZ", "PBezMFranz", typeof(String), typeof(String), SqlDbType.VarChar, 254, -1, "", 254, "PColCBezMFranz", "PColPBezMFranz"
	                                            , false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, lTableInfo ) );
            // The rowid entry is the only one whose second flag is true, and its
            // SqlDbType.Timestamp type matches the byte[] token compared in HasNewerVersion.
            lColumns.Add( new Entity.ColumnInfo( 10, "rowid", "PRowid", typeof(Byte[]), typeof(Byte[]), SqlDbType.Timestamp, -1, -1, "", -1, "PColCRowid", "PColPRowid"
	                                            , false, true, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, lTableInfo ) );
            // Uses index -1 because PBezUserSprache has no slot in ObjectData.
            lColumns.Add( new Entity.ColumnInfo( -1, "BezUserSprache", "PBezUserSprache", typeof(String), typeof(String), SqlDbType.VarChar, 0, 0, "", -1, "PColCBezUserSprache", "PColPBezUserSprache"
	                                            , false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, true, false, false, false, false, false, lTableInfo ) );
            
            // An empty foreign-key collection: no foreign keys are registered for this table.
            Entity.FKInfoCollection lFKs = new Entity.FKInfoCollection();
            
            lTableInfo.PColumnInfos = lColumns;
            lTableInfo.PFKInfos = lFKs;
            // The same handler type that UpdateField creates when it is called with a null
            // handler.
            lTableInfo.PDataBaseHandlerType = typeof(ALDataBaseHandler);
            // Publishes the fully built TableInfo only after its column and FK lists are attached,
            // so readers of sTableInfo see a complete object.
            sTableInfo = lTableInfo;
            return sTableInfo;
        }

        /// <summary>
        /// gets the ColumnInfo from the given Property
        /// </summary>
        /// <param name="pPropertyName">Property name</param>
        /// <returns>the ColumnInfo for the property</returns>
        public static Entity.ColumnInfo GetColumnInfoForProperty( String pPropertyName )
        {
            try
            {
                // Searches by property name, for example "PBezM", rather than by database column
                // name.
                return GetTableInfo().PColumnInfos.FindProperty( pPropertyName );
            }
            catch
            {
                // Any exception during the lookup becomes null, so callers must handle null for an
                // unknown property name.
                return null;
            }
        }

        /// <summary>
        /// gets the ColumnInfo from the given Column
        /// </summary>
        /// <param name="pColumnName">SQL-Columnname</param>
        /// <returns>the ColumnInfo forthe Column</returns>
        public static Entity.ColumnInfo GetColumnInfoForColumn( String pColumnName )
        {
            try
            {
                // Searches by database column name, for example "BEZ_M"; GetColumnInfoForProperty
                // is the lookup by property name.
                return GetTableInfo().PColumnInfos.Find( pColumnName );
            }
            catch
            {
                // As with the property lookup, any failure is turned into a null result.
                return null;
            }
        }
        
        /// <summary>
        /// Fills Schema
        /// </summary>
        /// <param name="pDataSet"><see cref="System.Runtime.Serialization.DataSet"/>System.Runtime.Serialization.DataSet</param>
        /// <param name="pPrefix">Prefix</param>
        /// <returns><see cref="System.Runtime.Serialization.DataTable"/>System.Runtime.Serialization.DataTable</returns>
        public static DataTable FillSchema( DataSet pDataSet, String pPrefix )
        {
            DataTable lResult = null;
            
            // Adds and prepares the table only when the DataSet lacks it. A second call leaves the
            // existing table, including the prefix of the first call, unchanged.
            if ( ! pDataSet.Tables.Contains( CTableName ) )
            {                
                lResult = pDataSet.Tables.Add( CTableName );

                ALDataSetHelper.FillSchemaForTableBfsBerufe( lResult, pPrefix );
            }

            // Fetches the table by name on both paths, so the returned table is the existing one
            // or the one just added.
            lResult = pDataSet.Tables[CTableName];

            return lResult;
        } 
        #endregion
        /// <summary>
        /// Static default shared by all instances and changed class-wide through
        /// PMutdatetimeDateFormat. It gives day.month.year followed by 24-hour time with seconds.
        /// </summary>
        private static string pmutdatetimeDateFormat = "dd.MM.yyyy HH:mm:ss";
        /// <summary>
        /// Same shared default pattern for the creation date, changed independently through
        /// PErfDatumDateFormat.
        /// </summary>
        private static string perfdatumDateFormat = "dd.MM.yyyy HH:mm:ss";
    }
}
