using System;
using System.Data;
using System.Collections;
using System.Text;
using System.Runtime.Serialization;

using Ch.QuaroRa;
using Ch.Norrolix.DBLayer;
using Ch.Norrolix.Services;

namespace Ch.Norrolix.OpenEyeAL.DbObjects
{
    /// <summary>
    /// Base class for Entities.
    /// </summary>
    [Serializable]
    public class ALFachBereichBase : Entity, IConcurrentEntity, IEntity
    {
        #region Constants of TableModel

        //---------------------------------------------------------------------------
        /// <summary>textmarkenprefix</summary>
        public const string txtMarkenPrefix = "";

        /// <summary>Tablename in database FACHBEREICH </summary>
        public const string CTableName = "FachBereich";

        /// <summary>Propertyname which holds the pseudokey</summary>
        public const string CPRowIndex = "PRowIndex";

        /// <summary> PFachBereichNrKey </summary>
        public const string CPFachBereichNrKey = "PFachBereichNrKey";

        /// <summary> PBezeichnungNr </summary>
        public const string CPBezeichnungNr = "PBezeichnungNr";

        /// <summary> PBetrag </summary>
        public const string CPBetrag = "PBetrag";

        /// <summary> PBetrag MaxLength </summary>
        public const int CPBetragMaxLength = 12;

        /// <summary> PBetrag NumericScale </summary>
        public const int CPBetragNumericScale = 2;

        /// <summary> PMandantKey </summary>
        public const string CPMandantKey = "PMandantKey";

        /// <summary> PModulKey </summary>
        public const string CPModulKey = "PModulKey";

        /// <summary> PMUser </summary>
        public const string CPMUser = "PMUser";

        /// <summary> PMUserNameVorname </summary>
        public const string CPMUserNameVorname = "PMUserNameVorname";

        /// <summary> PMDate </summary>
        public const string CPMDate = "PMDate";

        /// <summary> PMDateFormattedStringDate </summary>
        public const string CPMDateFormattedStringDate = "PMDateFormattedStringDate";

        /// <summary> PCUser </summary>
        public const string CPCUser = "PCUser";

        /// <summary> PCUserNameVorname </summary>
        public const string CPCUserNameVorname = "PCUserNameVorname";

        /// <summary> PCDate </summary>
        public const string CPCDate = "PCDate";

        /// <summary> PCDateFormattedStringDate </summary>
        public const string CPCDateFormattedStringDate = "PCDateFormattedStringDate";

        /// <summary> PRowId </summary>
        public const string CPRowId = "PRowId";

        /// <summary> PBezeichnung - isn't a column in DB, its a virtual property
        ///           (which gets re-implemented in a user-class)</summary>
        public const string CPBezeichnung = "PBezeichnung";

        /// <summary> PFkFachBereichTvMandBez_PTextInh </summary>
        public const string CPFkFachBereichTvMandBez_PTextInh = "PFkFachBereichTvMandBez_PTextInh";

        /// <summary> PFkFachBereichTvMandBez_PTextInh MaxLength </summary>
        public const int CPFkFachBereichTvMandBez_PTextInhMaxLength = 254;

        /// <summary> PFkSprache - isn't a column in DB, its derived from a column of the FK TextVerz
        ///           which is pointing to self.</summary>
        public const string CPFkSprache = "PFkSprache";

        /// <summary> PFkModul - isn't a column in DB, its derived from a column of the FK TextVerz
        ///           which is pointing to self </summary>
        public const string CPFkModul = "PFkModul";

        /// <summary>Count of columns in Table</summary>
        public const int CColumnCount = 10;
        //---------------------------------------------------------------------------
        #endregion

//---------------------------------------------------------------------------
#region rMembers

        private int fksprache = 0;

        private int fkmodul = 0;

#endregion

        // interfaces for external journal handling
        /// <summary> journalKeyInterface</summary>
        private JournalKeyInterface journalKeyInterface = null;

        /// <summary> igKeyBase</summary>
        private IGKeyBase igKeyBase = null;

        //--------------------------------------------------------
        #region constructor
        /// <summary> ALFachBereichBase - constructor
        /// </summary>
        protected ALFachBereichBase()
        {
            //---------------------------------------
            ObjectData = CColumnCount;

            //---------------------------------------
        }

        //-------------------------------------------------------------------
        /// <summary> Deserialize constructor
        /// </summary>
        /// <param name="pInfo">Serialization Info</param>
        /// <param name="pContext">Serialization Stream</param>
        protected ALFachBereichBase(SerializationInfo pInfo, StreamingContext pContext)
            : base(pInfo, pContext)
        {}
#endregion

        //--------------------------------------------------------
        #region Properties
//---------------------------------------------------------------------------

        //-------------------------------------------------------------------
        /// <summary>establish class type </summary>
        public static Type PEntityType
        { get {
            // Returns the derived type ALFachBereich, not this base type, so reflection-based code
            // builds the subclass that overrides PBezeichnung.
            return typeof(ALFachBereich);
        } }

        //-----------------------------------------------------
        /// <summary>IGCache of this object</summary>
        public override DBLayer.IGCache PIGCache
        { get {  return GetIGCache(); } }


        //------------------------------------------------------------------
        /// <summary>tableinfo of this object</summary>
        public override Entity.TableInfo PTableInfo
        { get {  return GetTableInfo(); } }


        //---------------------------------------------------
        /// <summary>prefix for textmarks</summary>
        public override string  PTextmarkenPrefix
        { get { return txtMarkenPrefix; } }

        //--------------------------------------------------------
        /// <summary> JournalKeyInterface </summary>
        public override JournalKeyInterface PJournalKeyInterface
        { get {
            if( journalKeyInterface == null){
                journalKeyInterface = new JournalKeyInterface();
            }
            return journalKeyInterface;
        }
          set{
              journalKeyInterface = value;
          }
        }
        //--------------------------------------------------------
        /// <summary> IGKeyBase </summary>
        public override IGKeyBase PIGKeyBase
        { get {
            return igKeyBase ;
        }
          set{
              igKeyBase = value;
          }
        }



        //-------------------------------------------------------------------
        /// <summary>date-Format of PMDateFormattedStringDate - dates </summary>
        private static string pmdateDateFormat = "dd.MM.yyyy HH:mm:ss";

        /// <summary>date-Format of PMDateFormattedStringDate - dates </summary>
        public string PMDateDateFormat
        { get { return pmdateDateFormat; }
          // The format is stored in a static field, so this instance setter changes the format of
          // every ALFachBereich.
          set { pmdateDateFormat = value; }
        }

        //-------------------------------------------------------------------
        /// <summary>date-Format of PCDateFormattedStringDate - dates </summary>
        private static string pcdateDateFormat = "dd.MM.yyyy HH:mm:ss";

        /// <summary>date-Format of PCDateFormattedStringDate - dates </summary>
        public string PCDateDateFormat
        { get { return pcdateDateFormat; }
          // This setter also writes a static field shared by all instances.
          set { pcdateDateFormat = value; }
        }

//---------------------------------------------------------------------------
#region Member-Properties

        //-------------------------------------------------------------------
        /// <summary>PFachBereichNrKey, Nr</summary>
        public Int32 PFachBereichNrKey
        { get { if (IsNull(0)) PFachBereichNrKey = 0; return (Int32)this[0]; }
          set { SetValue( 0, value); } }

        //-------------------------------------------------------------------
        /// <summary>BezeichnungNr, oPublicNr.Bezeichnung</summary>
        public Int32 PBezeichnungNr
        { get { if (IsNull(1)) PBezeichnungNr = 0; return (Int32)this[1]; }
          set { SetValue(1, value); } }

        //-------------------------------------------------------------------
        /// <summary>Betrag, </summary>
        public Decimal PBetrag
        { get { if (IsNull(2)) PBetrag = System.Decimal.Zero; return (Decimal)this[2]; }
          set { SetValue(2, value); } }

        //-------------------------------------------------------------------
        /// <summary>PMandantKey, @Mandant</summary>
        public Int32 PMandantKey
        { get { if (!IsFilled(3)) PMandantKey = LoginUser.PUserInfo.PMandant; return (Int32)this[3]; }
          set { SetValue( 3, value); } }

        //-------------------------------------------------------------------
        /// <summary>PModulKey, @Modul</summary>
        public Int32 PModulKey
        { get { if (!IsFilled(4)) PModulKey = LoginUser.PUserInfo.PModul; return (Int32)this[4]; }
          set { SetValue(4, value); } }

        //-------------------------------------------------------------------
        /// <summary>PMUser, </summary>
        public Int32 PMUser
        { get { if (!IsFilled(5)) PMUser = -1; return (Int32)this[5]; }
          set { SetValue( 5, value, false); } }

        //------------------------------------------------------------------
        /// <summary>UserName of PMUser</summary>
        public string PMUserNameVorname
        { get {
              // The user name is looked up on each read. An unknown user ID, including the default
              // -1, yields an empty string.
              UserInfo vUserInfo = ISServices.GetUserInfoTryMiaPartner(this.PMUser);
              if (vUserInfo != null) return vUserInfo.PBenutzerNameVorname;
              return "";
        }}

        //-------------------------------------------------------------------
        /// <summary>The value of property PMDate as object</summary>
        public object PMDate
        { get {
        if (IsNullDate(6))
        return System.DBNull.Value;
        return (System.DateTime)this[6];
        }
        }

        //------------------------------------------------------------------
        /// <summary> FormattedStringDate of PMDate</summary>
        public string PMDateFormattedStringDate
        { get {
        if (IsNull(PMDate)) return "";
        // InvariantInfo keeps the dd.MM.yyyy output independent of the thread culture. The format
        // field is static, so setting it changes it for all instances.
        return ((System.DateTime)PMDate).ToString(PMDateDateFormat, System.Globalization.DateTimeFormatInfo.InvariantInfo );
        }}

        //-------------------------------------------------------------------
        /// <summary>PCUser, </summary>
        public Int32 PCUser
        { get { if (!IsFilled(7)) PCUser = -1; return (Int32)this[7]; }
          set { SetValue( 7, value, false); } }

        //------------------------------------------------------------------
        /// <summary>UserName of PCUser</summary>
        public string PCUserNameVorname
        { get {
              UserInfo vUserInfo = ISServices.GetUserInfoTryMiaPartner(this.PCUser);
              if (vUserInfo != null) return vUserInfo.PBenutzerNameVorname;
              return "";
        }}

        //-------------------------------------------------------------------
        /// <summary>The value of property PCDate as object</summary>
        public object PCDate
        { get {
        if (IsNullDate(8))
        return System.DBNull.Value;
        return (System.DateTime)this[8];
        }
        }

        //------------------------------------------------------------------
        /// <summary> FormattedStringDate of PCDate</summary>
        public string PCDateFormattedStringDate
        { get {
        if (IsNull(PCDate)) return "";
        return ((System.DateTime)PCDate).ToString(PCDateDateFormat, System.Globalization.DateTimeFormatInfo.InvariantInfo );
        }}

        //-------------------------------------------------------------------
        /// <summary>PRowId, RowId</summary>
        public Byte[] PRowId
        { get { if (IsNull(9)) PRowId = new Byte[0]; return (Byte[])this[9]; }
          set { SetValue( 9, value, false); } }
#endregion
//---------------------------------------------------------------------------
#region virtual Properties
        //------------------------------------------------------------------
        /// <summary>Virtual property, must be overridden!<br/>
        /// Column(s): </summary>
        public virtual string PBezeichnung
        {  get {
                // The base class cannot resolve the label. ALFachBereich must override this
                // getter, or every read throws.
                throw new Exception("Property: ALFachBereich:PBezeichnung not implemented!");
                }
            set {}
        }

#endregion
//---------------------------------------------------------------------------
#region derived Properties
        //------------------------------------------------------------------
        /// <summary>Derived property PFkSprache</summary>
        public int PFkSprache
        {  get
            {
                // Values of zero or less mean not set. The logged-in user's language is then used
                // for the text lookup.
                if (fksprache > 0) return fksprache;
                return LoginUser.PUserInfo.PSprache;
            }
            set { fksprache = value; }
        }

        //------------------------------------------------------------------
        /// <summary>Derived property PFkModul</summary>
        public int PFkModul
        {  get
            {
                // Values of zero or less mean not set. The user's current module is then used to
                // resolve the text entry.
                if (fkmodul > 0) return fkmodul;
                return LoginUser.PUserInfo.PModul;
            }
            set { fkmodul = value; }
        }
#endregion
//---------------------------------------------------------------------------
#region FK-Properties
        //-------------------------------------------------------------------
        /// <summary>The FK Object 'ALTextverz'</summary>
        public ALTextverz PFkFachBereichTvMandBez
        { get {  return GetFkFachBereichTvMandBez(null); } }

        //------------------------------------------------------------------
        /// <summary>PTextInh of PFkFachBereichTvMandBez<br/>
        /// TableInfo-Comment is:<br/>
        /// Reihenfolge - Hauptkey#returntyp=string#nr,abgelegt mit folgend geschweiften Klammern</summary>
        public string PFkFachBereichTvMandBez_PTextInh
        {  get { return PFkFachBereichTvMandBez.PTextInh;}
           // This writes to the text entry object returned by the getter.
           // GetFkFachBereichTvMandBez may return a new empty ALTextverz, so the write can land on
           // an object that is not persisted here.
           set { PFkFachBereichTvMandBez.PTextInh=value; }
        }


        //--------------------------------
        //-------------------------------------------------------------------
        /// <summary>All related 'ALFachBereichMitarbeiterBez'-s</summary>
        public ALFachBereichMitarbeiterBezSet PRelatedALFachBereichMitarbeiterBez_FkFachBereichMitarbeiterBezFachBereich
        { get { return GetRelatedALFachBereichMitarbeiterBez_FkFachBereichMitarbeiterBezFachBereich(null);} }
        //-------------------------------------------------------------------
        /// <summary>The count of all related 'ALFachBereichMitarbeiterBez'-s</summary>
        public int PRelatedALFachBereichMitarbeiterBez_FkFachBereichMitarbeiterBezFachBereichCount
        { get { return GetRelatedALFachBereichMitarbeiterBez_FkFachBereichMitarbeiterBezFachBereichCount(null);} }
        //--------------------------------
        //-------------------------------------------------------------------
        /// <summary>All related 'ALTextverz'-s</summary>
        public ALTextverzSet PRelatedALTextverz_FkFachBereichTvMandBez
        { get { return GetRelatedALTextverz_FkFachBereichTvMandBez(null);} }
        //-------------------------------------------------------------------
        /// <summary>The count of all related 'ALTextverz'-s</summary>
        public int PRelatedALTextverz_FkFachBereichTvMandBezCount
        { get { return GetRelatedALTextverz_FkFachBereichTvMandBezCount(null);} }

#endregion
//---------------------------------------------------------------------------
#endregion

//------------------------------------------------------------------------------------
#region 1. IGEntity

        /// <summary>GetObjectData</summary>
        /// <param name="pInfo">Serialization Info</param>
        /// <param name="pContext">Serialization Stream</param>
        public override void GetObjectData(SerializationInfo pInfo, StreamingContext pContext)
        {
            base.GetObjectData(pInfo, pContext);
        }

        //----------------------------------------------------------------------------
        /// <summary>Only to be implemented in DbObjects-class -
        /// code for IGCache possible<br/>
        /// ClearCache clears the cache</summary>
        public static void ClearCache()
        {
            GetIGCache().Clear(false);
        }


        //-----------------------------------------------------------------------------
        /// <summary>Query-method, for one element by id<br/>
        /// Caching object to be implemented in own class</summary>
        /// <param name="pHandler">Database handler</param>
        /// <param name="pFachBereichNr">Parameter PFachBereichNr</param>
        /// <param name="pSelectColumns">array of strings with propertynames of columns to be selected</param>
        /// <returns>One object</returns>
    public static ALFachBereich GetById(DataBaseHandler pHandler,
        Int32 pFachBereichNr,
        params string[ ]  pSelectColumns)

        {
            return GetById(pHandler, pFachBereichNr, LoginUser.PUserInfo.PMandant, LoginUser.PUserInfo.PModul, pSelectColumns );
        }

    public static ALFachBereich GetById(DataBaseHandler pHandler,
        Int32 pFachBereichNr, Int32 pMandant, Int32 pModul,
        params string[ ]  pSelectColumns)

        {
        LoggerIG.StartPerformance( typeof( ALFachBereichBase) , "GetById ");

        // a) first try to get from cache
        string vCacheKey = GetString(pFachBereichNr)+"_"+GetString(pMandant)+"_"+GetString(pModul);
        // The cache key is "Nr_Mandant_Modul", for example 7, 1, 3 gives "7_1_3". It must match
        // GetIGCacheKey, or entities added by insert or update are never found here.
        ALFachBereich aEntity = (ALFachBereich)GetIGCache().GetEntity(vCacheKey);
        // A null entity whose key is still present means an earlier lookup found nothing. That
        // negative result is cached, so the database is not queried again for a missing record.
        if (aEntity == null && ! GetIGCache().ContainsEntityKey(vCacheKey))
        {
                // When the cache reports that all records were loaded, a miss means the record
                // does not exist, and the stored procedure is skipped. aEntity then stays null.
                if (!GetIGCache().PAllDone)
                {
                    LoggerIG.Perform (typeof(ALFachBereichBase), "(uncached) GetById pFachBereichNr: {0},pMandant: {1},pModul: {2}",
                        pFachBereichNr,pMandant,pModul);
                    // empty schema-only dataset with Table
                    ALFachBereichSet aSet=new ALFachBereichSet();
            // The set is schema-only until the stored procedure fills it. The table must exist
            // before FillSchemaForTableFachBereich can add its columns.
            aSet.Tables.Add(CTableName);

            // fill schema for Table of strong Typed ALFachBereichSet
            ALDataSetHelper.FillSchemaForTableFachBereich(aSet.PTable, "");
            // b) call the stored procedure
                    aSet = (ALFachBereichSet)ALStoredProcCallBase.ALe0114GetById(pHandler, aSet.PTable,
                                    pFachBereichNr, pMandant,pModul,pSelectColumns);

                    // c) extract element from set
                    aEntity = aSet.GetEntity(0);
                }

            // d) add to cache
            if (!StoredProcCallBase.HasSelectColumns(pSelectColumns))
                aEntity = (ALFachBereich) GetIGCache().AddEntity(vCacheKey, aEntity);
        }
        else
        {
            LoggerIG.Perform (typeof(ALFachBereichBase), "(cached) GetById: pFachBereichNr: {0},pMandant: {1},pModul: {2}",
                pFachBereichNr,pMandant,pModul);
        }


        LoggerIG.EndPerformance( typeof( ALFachBereichBase) , "GetById ");

        // g) return
        return( aEntity );
    }


    //----------------------------------------------------
    /// <summary>do we have a change in GND by another user ?
    /// </summary>
    /// <param name="pHandler">Database handler</param>
    /// <returns>bool</returns>
    public override bool HasNewerVersion(DataBaseHandler pHandler)
    {
        // Both row versions start as empty arrays. When no row exists in the database, a loaded
        // object with a non-empty RowId then compares unequal and is reported as newer.
        byte[] vRowIdInDB  = new byte[0];
        byte[] vRowIdInObj = new byte[0];
        // обэкт
        vRowIdInObj = this.PRowId;

        // The key values are concatenated into the SQL text. This is possible only because all
        // three are Int32, so no quoting is involved.
        string vSelectCIB = @"Select RowId From "+CTableName+ " where " + 
                    "FachBereichNr=" + PFachBereichNrKey  +
                    " and Mandant=" + PMandantKey  +
                    " and Modul=" + PModulKey;

        // Neues Tabelle
        DataTable vDataTableTemp = new DataTable();
        // The RowId column is declared as byte[] before filling so that the cast below gets the
        // raw row-version bytes.
        DataHelper.AddNewColumn(vDataTableTemp, "RowId", typeof(System.Byte[]));
        ALCommandExecutorBase.FillDataTableForSqlCommand(  pHandler, vSelectCIB, vDataTableTemp);
        // если такой есть
        if (vDataTableTemp.Rows.Count > 0)
        {
            // вз€ть его RowId
            vRowIdInDB = (byte[]) vDataTableTemp.Rows[0][0];
        }
        // сравнить
        if ( ! IGCompare.AssertEqual( vRowIdInObj, vRowIdInDB))
        {
            // Any difference counts as newer, including a deleted row or an object that was never
            // loaded and still holds an empty RowId.
            return true;
        }
        return false;
    }


//---------------------------------------------------------------------------
        /// <summary>setter of CDate in database</summary>
        /// <param name="pHandler">Database handler</param>
        /// <param name="pValue">the new value for CDate in database as object</param>
public override void SetCDate( DataBaseHandler pHandler, DateTime pValue)
{
            UpdateField( pHandler, "CDate", pValue);
}

        /// <summary>setter of PMDate in database</summary>
        /// <param name="pHandler">Database handler</param>
        /// <param name="pValue">the new value for PMDate in database as object</param>
        public override void SetMDate(DataBaseHandler pHandler, DateTime pValue)
{
    UpdateField(pHandler, "MDate", pValue);
}

/// <summary>partial update of a field in one row of the table in the database.
/// Other Columns are neither inspected nor changed</summary>
/// <param name="pHandler">Database handler</param>
/// <param name="pFieldName">Columnname as property name to be updated</param>
/// <param name="pValue">new value for column</param>
public override void UpdateField( DataBaseHandler pHandler, string pFieldName, object pValue)
    {
        DataBaseHandler vHandler = pHandler;
        // With no caller handler, this method opens its own handler and transaction and commits
        // them below. With a caller handler, committing is left to the caller.
        if (vHandler == null)
    {
        vHandler = new ALDataBaseHandler();
        vHandler.BeginTransaction();
    }

    // pFieldName is inserted into the SQL both as the column name and as the parameter name. It
    // must be a bare column name such as "CDate" or "MDate", because it is not escaped.
    string vUpdateCmdTxt = string.Format(
        "Update {0}{1} SET {2}=@{2} WHERE {3}",
        DataBaseFactory.GetDBO(vHandler), CTableName,
        pFieldName, "FachBereichNr=@FachBereichNr AND Mandant=@Mandant AND Modul=@Modul");

    IDbCommand vUpdateCmd = DataBaseFactory.CreateTextCommand( vHandler, vUpdateCmdTxt);
    // The WHERE clause uses the full composite key of Nr, Mandant and Modul. Only one row of one
    // tenant and module can be hit.
    DataBaseFactory.AddParameter(vUpdateCmd, vHandler, "FachBereichNr", this.PFachBereichNrKey, false);
    DataBaseFactory.AddParameter(vUpdateCmd, vHandler, "Mandant", this.PMandantKey, false);
    DataBaseFactory.AddParameter(vUpdateCmd, vHandler, "Modul", this.PModulKey, false);
    DataBaseFactory.AddParameter(vUpdateCmd, vHandler, pFieldName, pValue, false);

    ALCommandExecutorBase.ExecuteSqlCommand(vHandler, vUpdateCmd);
    // The commit happens only when no handler was passed in. If ExecuteSqlCommand throws, the
    // self-created transaction is neither committed nor rolled back here.
    if (pHandler == null) vHandler.Commit();
    }

    //--------------------------------------------------------------
    /// <summary>
    /// makes a concatenated WHERE-Clause of PKProperties
    /// </summary>
    /// <returns>sqlcode-string</returns>
    public override string GetWhereClause()
    {
        // This clause must stay in step with the key columns used in UpdateField and
        // HasNewerVersion. The values are Int32 and are inlined unquoted.
        return " where FachBereichNr=" + PFachBereichNrKey  +
                    " and Mandant=" + PMandantKey  +
                    " and Modul=" + PModulKey;
    }

    //------------------------------------------------------------------------------------------
    /// <summary> QueryMandantModul</summary>
        /// <param name="pHandler">Database handler</param>
    /// <param name="pMandant">Parameter pMandant</param>
        /// <param name="pModul">Parameter pModul</param>
    /// <param name="pSelectColumns"></param>
    /// <returns>Set ALFachBereichSet</returns>
    public static ALFachBereichSet QueryMandantModul(DataBaseHandler pHandler,
            Int32 pMandant, Int32 pModul, params string[ ]  pSelectColumns)
    {
        LoggerIG.StartPerformance( typeof( ALFachBereichBase) , "QueryMandantModul ");

        // a) first try to get from cache
        string vCacheKey = null;
    try
    {
        // The set key has the form "ALe0114MandantModul_Mandant_Modul", for example
        // "ALe0114MandantModul_1_3". It is separate from the entity keys of the form
        // "Nr_Mandant_Modul".
        vCacheKey = "ALe0114MandantModul" +
                "_"+GetString(pMandant) + "_"+GetString(pModul);
    }
    catch{}
        // If building the key failed, vCacheKey stays null and the lookup is made with a null key.
        ALFachBereichSet aSet = (ALFachBereichSet) GetIGCache().GetSet(vCacheKey, false);
        if (aSet == null)
        {
            LoggerIG.Perform (typeof(ALFachBereichBase), "(uncached) QueryMandantModul pMandant: {0},pModul: {1}",
                pMandant,pModul);
            // empty schema-only dataset with Table
            aSet=new ALFachBereichSet();
        aSet.Tables.Add(CTableName);

        // fill schema for Table of strong Typed DataSet
        ALDataSetHelper.FillSchemaForTableFachBereich(aSet.PTable, "");

        // b) call the stored procedure
            aSet = (ALFachBereichSet)ALStoredProcCallBase.ALe0114MandantModul(
                    pHandler, aSet.Tables[0], pMandant, pModul,pSelectColumns);

            // c) add to cache
            if (!StoredProcCallBase.HasSelectColumns(pSelectColumns))
                aSet = (ALFachBereichSet) GetIGCache().AddSet(vCacheKey, aSet, false);
        }
        else
        {
            LoggerIG.Perform (typeof(ALFachBereichBase), "(cached) QueryMandantModul pMandant: {0},pModul: {1}",
                pMandant,pModul);
        }

        // This line reads aSet.PCount, so aSet must be non-null on both the cached and uncached
        // paths.
        LoggerIG.EndPerformance( typeof( ALFachBereichBase) , "QueryMandantModul aSet.PCount: {0}",aSet.PCount);

        // d) return
        return( aSet );
    }

        //---------------------------------------------------------------------------
        /// <summary>Query method, related Tables</summary>
        /// <param name="pHandler">Database handler</param>
        /// <param name="pSelectColumns">array of strings with propertynames of columns to be selected</param>
        /// <returns>Relation-Result, or if no result empty ALFachBereichMitarbeiterBezSet
        /// - even not null</returns>
    public ALFachBereichMitarbeiterBezSet GetRelatedALFachBereichMitarbeiterBez_FkFachBereichMitarbeiterBezFachBereich(
                    DataBaseHandler pHandler,
                    params string[ ] pSelectColumns)
    {
        // 1. get related objects
        ALFachBereichMitarbeiterBezSet aRelatedSet = ALFachBereichMitarbeiterBezBase.GetForFKALFachBereich_FkFachBereichMitarbeiterBezFachBereich(
                pHandler, this.PFachBereichNrKey, this.PMandantKey, this.PModulKey, pSelectColumns);

        // 2. empty return if none
        if ( aRelatedSet == null) aRelatedSet = new ALFachBereichMitarbeiterBezSet();

        // 3. und zurьck
        return aRelatedSet;
    }

    //-------------------------------------------------------------------------------
    /// <summary>Query method, count of related tables</summary>
    /// <param name="pHandler">Database handler</param>
    /// <returns>Anzahl der zugefr gnden FK-Objrkte</returns>
    public int GetRelatedALFachBereichMitarbeiterBez_FkFachBereichMitarbeiterBezFachBereichCount(
                    DataBaseHandler pHandler)
    {
        return ALFachBereichMitarbeiterBezBase.GetForFKALFachBereich_FkFachBereichMitarbeiterBezFachBereichCount(
                pHandler, this.PFachBereichNrKey, this.PMandantKey, this.PModulKey);
    }
        //---------------------------------------------------------------------------
        /// <summary>Query method, related Tables</summary>
        /// <param name="pHandler">Database handler</param>
        /// <param name="pSelectColumns">array of strings with propertynames of columns to be selected</param>
        /// <returns>Relation-Result, or if no result empty ALTextverzSet
        /// - even not null</returns>
    public ALTextverzSet GetRelatedALTextverz_FkFachBereichTvMandBez(
                    DataBaseHandler pHandler,
                    params string[ ] pSelectColumns)
    {
        // 1. get related objects
        ALTextverzSet aRelatedSet = ALTextverzBase.GetForFKALFachBereich_FkFachBereichTvMandBez(
                pHandler, this.PBezeichnungNr, this.PMandantKey, pSelectColumns);

        // 2. empty return if none
        if ( aRelatedSet == null) aRelatedSet = new ALTextverzSet();

        // 3. und zurьck
        return aRelatedSet;
    }

    //-------------------------------------------------------------------------------
    /// <summary>Query method, count of related tables</summary>
    /// <param name="pHandler">Database handler</param>
    /// <returns>Anzahl der zugefr gnden FK-Objrkte</returns>
    public int GetRelatedALTextverz_FkFachBereichTvMandBezCount(
                    DataBaseHandler pHandler)
    {
        return ALTextverzBase.GetForFKALFachBereich_FkFachBereichTvMandBezCount(
                pHandler, this.PBezeichnungNr, this.PMandantKey);
    }

//---------------------------------------------------------------------------
        /// <summary>Query the record of FK-Table FkFachBereichTvMandBez (was Textverz)</summary>
        /// <param name="pHandler">Database handler</param>
        /// <param name="pSelectColumns">array of strings with propertynames of columns to be selected</param>
        /// <returns>Der gelesene FK, if ALFachBereich none was read otherwise empty ALTextverz
        /// - even not null</returns>
    public ALTextverz GetFkFachBereichTvMandBez(DataBaseHandler pHandler,params string[] pSelectColumns)
    {
        // 1. zuordnete Obnkte holen
        ALTextverz aFkSet = ALTextverzBase.GetById( pHandler,
                       this.PMandantKey, this.PBezeichnungNr  , this.PFkSprache, this.PFkModul, pSelectColumns);
        // 2. empty return if none
        if ( aFkSet == null) aFkSet = new ALTextverz();

        // 3. und zurьck
        return aFkSet;
    }

//---------------------------------------------------------------------------
        /// <summary>Fills an Entity with the "main-columns"</summary>
        /// <param name="pBezeichnungNr">pBezeichnungNr</param>
        /// <param name="pBetrag">pBetrag</param>
    public void Fill(Int32 pBezeichnungNr, Decimal pBetrag)
{
    PBezeichnungNr=pBezeichnungNr;
    PBetrag=pBetrag;
}

        /// <summary>Returns a ArrayList (fill from PKs)</summary>
        /// <returns>Returned Object[],</returns>
    public object[] GetPKs()
{
        ArrayList aReturn = new ArrayList();
        // The order is Nr, Mandant, Modul, which is the same key order used by the cache key and
        // the WHERE clauses.
        aReturn.Add(this.PFachBereichNrKey);
        aReturn.Add(this.PMandantKey);
        aReturn.Add(this.PModulKey);
    return (Object[])aReturn.ToArray(typeof(object));
}
#endregion
//------------------------------------------------------------------------------------
#region 2. IGEntitySet
/// <summary>
/// Saves one Entity - inherited from Entity of DbLayer<br/>
/// in theory nothing needs to be overridden<br/>
/// - because the code is generic,<br/>
/// but generic isn't possible
/// </summary>
/// <param name="pHandler">Database handler</param>
/// <returns>Count of changed rows</returns>
public int Save(DataBaseHandler pHandler)
{
    // 1. check before save
    if ( ! CheckBeforeSave()) return 0;

    // 2. Delete is the most significant - if toDelete - do and return
    if (PIsToDelete) return Delete(pHandler);

    // 3. if new insert and return
    if (PIsNew) return Insert(pHandler);

    // 3.1 debug code
    object[] pk = new object[] { PFachBereichNrKey, PBezeichnungNr, PBetrag,PMandantKey, PModulKey, PMUser, PMDate, PCUser, PCDate, PRowId};

    // 4. else if dirty update
        if (PIsDirty) return SaveChanges(pHandler);

        // 5. here, only if not dirty
        LoggerIG.Debug (typeof(ALFachBereichBase), "Save ignored object is not dirty ", LoggerIG.Priority.NORMAL);
    // Clean records are not written and return 0 changed rows, the same as a failed
    // CheckBeforeSave.
    return 0;
}


    //--------------------------------------------------------------
    /// <summary>INSERT-Method inserts the new ObjectRecord in the database and<br/>
    /// makes an update of "timestamps" out of the database</summary>
    /// <param name="pHandler">Database handler</param>
    /// <returns>Count of changed rows</returns>
    private int Insert(DataBaseHandler pHandler)
    {
        LoggerIG.StartPerformance( typeof( ALFachBereichBase) , "Insert ");

        // get Nr for new key
    if (!disableNumerator)
            PFachBereichNrKey = ALNummerator.GetNextNr(pHandler, ALFachBereichBase.CTableName);

        // 1. call the stored procedure for insert and check result
        int numCols = ALStoredProcCallBase.ALe0114Create(
                pHandler,
                PFachBereichNrKey, PBezeichnungNr, PBetrag,PMandantKey, PModulKey, PUserInfo.PBenutzerID, PUserInfo.PBenutzerID);
        // A non-positive row count is treated as failure. The cache is told of the error before
        // the exception, so it does not keep a half-inserted entity.
        if (numCols <=0)
        {
            GetIGCache().EntityError(this);
            LoggerIG.EndPerformance( typeof( ALFachBereichBase) , "Insert ");
            throw  new Exception( ResourceManagerIG.GetString("IC_CouldNotInsert"));
        }
        // 2. get the new values: RefreshTimeStamp
        RefreshTimeStamp(pHandler);

        // 3. inform caching, and db_events and return value
        GetIGCache().EntityInserted(this);
        // The flags are cleared only after the cache has been updated. A later Save then goes to
        // SaveChanges, not Insert.
        PIsNew = false;
        PIsDirty = false;

        // 7. fill the output object if defined
        FillJournalKeyInterface(ProcessTyp.Insert );

        // 8. inform IGDB-Events
        IGDBEvents.EntityInserted(pHandler, this);

        LoggerIG.EndPerformance( typeof( ALFachBereichBase) , "Insert ");
        // 9. and return number of changed cols
        return numCols;
    }


    //----------------------------------------------------------------------------
    /// <summary>SaveChanges-Method saves the changed Object in the database and<br/>
    /// makes an update of "timestamps" out  of the database</summary>
    /// <param name="pHandler">Database handler</param>
    /// <returns>Count of changed rows</returns>
    private int SaveChanges(DataBaseHandler pHandler)
    {
        LoggerIG.StartPerformance( typeof( ALFachBereichBase) , "SaveChanges ");
        // 1. call the stored procedure for Update and check result
        int numCols = ALStoredProcCallBase.ALe0114Update(
                pHandler,
                PFachBereichNrKey, PBezeichnungNr, PBetrag,PMandantKey, PModulKey, PUserInfo.PBenutzerID,
                PRowId);
        if (numCols <=0)
        {
            GetIGCache().EntityError(this);
            // The performance section was started as "SaveChanges" but is ended here as "Update".
            LoggerIG.EndPerformance( typeof( ALFachBereichBase) , "Update ");
            throw  new Exception( ResourceManagerIG.GetString("IC_CouldNotUpdate"));
        }

        // 2. get the new values after "update" from db: mainly timestamps
        RefreshTimeStamp(pHandler);

        // 4. inform cache, and db_events and return value
        GetIGCache().EntityUpdated(this);
        PIsDirty = false;

        // 7. fill the output object if defined
        FillJournalKeyInterface(ProcessTyp.Update);

        // 8. inform
        IGDBEvents.EntityChanged(pHandler, this);

        LoggerIG.EndPerformance( typeof( ALFachBereichBase) , "SaveChanges ");
        // 9. and return number of changed cols
        return numCols;
    }


    //----------------------------------------------------------------------------
    /// <summary>Delete-method deletes the object in the database</summary>
    /// <param name="pHandler">Database handler</param>
    /// <returns>Count of deleted rows</returns>
    private int Delete(DataBaseHandler pHandler)
    {
        LoggerIG.StartPerformance( typeof( ALFachBereichBase) , "Delete ");

        // 1. call the stored procedure for delete (of ourselbst)
        int numCols = ALStoredProcCallBase.ALe0114Delete( pHandler,
            PFachBereichNrKey, PMandantKey, PModulKey, PRowId);
        if (numCols <= 0)
        {
            GetIGCache().EntityError(this);
            LoggerIG.EndPerformance( typeof( ALFachBereichBase) , "Delete ");
            throw  new Exception( ResourceManagerIG.GetString("IC_CouldNotDelete"));
        }


        GetIGCache().EntityDeleted(this);

        // 5. reset the Flags
        PIsNew   = true;
        PIsDirty = false;
        PIsToDelete = false;
        SetSaveProtected( ProtectReason.Deleted);

        // 6. fill the output object if defined
        FillJournalKeyInterface(ProcessTyp.Delete);

        // 7. inform IGDB-Events
        IGDBEvents.EntityDeleted(pHandler, this);

        LoggerIG.EndPerformance( typeof( ALFachBereichBase) , "Delete ");
        return numCols;
    }
    //----------------------------------
    //--------------------------------------------------------------------------
    /// <summary> RefreshTimeStamp - called by save</summary>
    /// <param name="pHandler">Database handler</param>
    private void RefreshTimeStamp(DataBaseHandler pHandler)
    //-------------------------------------------------------------------------
    {
        LoggerIG.StartPerformance( typeof( ALFachBereichBase) , "RefreshTimeStamp ");
        try
        {
        DataSet aDataSet = new DataSet();
            aDataSet.Tables.Add("RefreshTimeStampFachBereich");

        // fill schema for Table RefreshTimeStamp
        ALDataSetHelper.FillSchemaForALe0114RefTime(aDataSet.Tables[0], "");

                // 1. call the storedProc
            aDataSet = ALStoredProcCallBase.ALe0114RefTime(pHandler, aDataSet.Tables[0],PFachBereichNrKey, PMandantKey, PModulKey);

            // 2. update properties from the results
            this[5]= aDataSet.Tables[0].Rows[0][0];
            // Assigning through this[] bypasses the property setters, so the server-side values do
            // not mark the entity dirty.
            this[6]= aDataSet.Tables[0].Rows[0][1];
            this[7]= aDataSet.Tables[0].Rows[0][2];
            this[8]= aDataSet.Tables[0].Rows[0][3];
            this[9]= aDataSet.Tables[0].Rows[0][4];
        }
        finally
        {
        // The performance end runs in finally, so a failing refresh still closes the timing
        // section before the exception reaches Save.
        LoggerIG.EndPerformance( typeof( ALFachBereichBase) , "RefreshTimeStamp " );
        }
    }
#endregion

    //----------------------------------------------------------------------
    /// <summary>Clone creates a copy of the object
    /// </summary>
    /// <param name="pIncludeVirtual">if false not virtual properties of object areto be copied</param>
    /// <returns>clone of object</returns>
    public ALFachBereich CloneEntity(bool pIncludeVirtual)
    {
        ALFachBereich cloneEntity = new ALFachBereich();
        CloneEntityBase(cloneEntity,pIncludeVirtual);
        return cloneEntity;
    }

    //-----------------------------------------------------
    /// <summary>Get the cache object</summary>
    /// <returns>IGCache of this object</returns>
    public static IGCache GetIGCache()
    {
    //-----------------------------------
        IGCache son = GetTableInfo().PIGCache;
        // The TableInfo cache is used first. After that the shared cache collection is checked,
        // and a cache is created only if neither holds one, so all instances share a single cache
        // per type.
        if ( son == null)
    {
        son = IGCacheCollection.PInstance.GetCache( typeof( ALFachBereich));
            if ( son == null)
        {
            // The cache holds entities and sets and is sized 500.
            son = IGCacheCollection.PInstance.CreateCache(
                typeof( ALFachBereich), typeof(ALFachBereichSet), IGCache.IGCacheTyp.EntityAndSet, 500, false);
        //-------------------
            son.AddDependCache( typeof( ALTextverz));
        //-----------------------------
        }
    }
        return son;
    }

    //-----------------------------------------------------
    /// <summary>Returns the cache key</summary>
    /// <returns>string for the itemhash of this object</returns>
    public override string GetIGCacheKey()
    {
        //-----------------------------------
        return GetString(PFachBereichNrKey)+"_"+GetString(PMandantKey)+"_"+GetString(PModulKey);
    }

    //-------------------------------------------------------------------
    private static TableInfo sTableInfo = null;

    /// <summary>GetTableInfo as static member</summary>
    /// <returns>specific TableInfo for Type</returns>
    public static TableInfo GetTableInfo()
    {
        // Lazy and unsynchronized. Concurrent first calls may each build a TableInfo, and the last
        // assignment wins.
        if( sTableInfo != null) return sTableInfo;

        //-------------------------------------------
        TableInfo son = new TableInfo( CTableName, typeof( ALFachBereich),
                typeof( ALFachBereichSet), "AL_",
                true, false, false);
        //-----------------------
        // Definition der ColumnInfos
        ColumnInfoCollection infos = new ColumnInfoCollection();
        infos.Add( new ColumnInfo(0, "FachBereichNr", "PFachBereichNrKey",
            System.Type.GetType("System.Int32"),
            System.Type.GetType("System.Int32"),
            SqlDbType.Int, -1, -1,  "", CColumnCount, "PColCFachBereichNr", "PColPFachBereichNrKey"
             , true, false, false, false, false
             , false, false, false, false, false
             , false, false, false, false, false
             , false, false, false, false, false
             , false, false, false
             , son));
        infos.Add( new ColumnInfo(1, "BezeichnungNr", "PBezeichnungNr",
            System.Type.GetType("System.Int32"),
            System.Type.GetType("System.Int32"),
            SqlDbType.Int, -1, -1,  "", CColumnCount, "PColCBezeichnungNr", "PColPBezeichnungNr"
              , false, false, true, false, false
             , false, false, false, false, false
             , false, false, false, false, false
             , false, false, false, false, false
             , false, false, false
             , son));
        infos.Add( new ColumnInfo(2, "Betrag", "PBetrag",
            System.Type.GetType("System.Decimal"),
            System.Type.GetType("System.Decimal"),
            SqlDbType.Decimal, CPBetragMaxLength, CPBetragNumericScale,  "", CPBetragMaxLength, "PColCBetrag", "PColPBetrag"
              , false, false, false, false, false
             , false, false, false, false, false
             , false, false, false, false, false
             , false, false, false, false, false
             , false, false, false
             , son));
        infos.Add( new ColumnInfo(3, "Mandant", "PMandantKey",
            System.Type.GetType("System.Int32"),
            System.Type.GetType("System.Int32"),
            SqlDbType.Int, -1, -1,  "", CColumnCount, "PColCMandant", "PColPMandantKey"
             , true, false, true, false, false
             , false, false, false, false, false
             , false, false, false, false, false
             , false, false, false, false, false
             , false, false, false
             , son));
        infos.Add( new ColumnInfo(4, "Modul", "PModulKey",
            System.Type.GetType("System.Int32"),
            System.Type.GetType("System.Int32"),
            SqlDbType.Int, -1, -1,  "", CColumnCount, "PColCModul", "PColPModulKey"
             , true, false, false, false, false
             , false, false, false, false, false
             , false, false, false, false, false
             , false, false, false, false, false
             , false, false, false
             , son));
        infos.Add( new ColumnInfo(5, "MUser", "PMUser",
            System.Type.GetType("System.Int32"),
            System.Type.GetType("System.Int32"),
            SqlDbType.Int, -1, -1,  "", CColumnCount, "PColCMUser", "PColPMUser"
              , false, false, false, false, true
             , false, false, false, false, false
             , false, false, false, false, false
             , false, false, false, false, false
             , false, false, false
             , son));
        // This shares index 5 with MUser because it is derived from that column and holds no
        // storage slot of its own.
        infos.Add( new ColumnInfo(5, "MUserNameVorname", "PMUserNameVorname",
            System.Type.GetType("System.String"),
            System.Type.GetType("System.Int32"),
            SqlDbType.Int, -1, -1,  "", -1, "PColCMUserNameVorname", "PColPMUserNameVorname"
              , false, false, false, false, true
             , false, false, false, false, false
             , false, true,  false, false, false
             , false, false, true,  false, false
             , false, false, false
             , son));
        infos.Add( new ColumnInfo(6, "MDate", "PMDate",
            System.Type.GetType("System.Object"),
            System.Type.GetType("System.DateTime"),
            SqlDbType.DateTime, -1, -1,  "", -1, "PColCMDate", "PColPMDate"
              , false, false, false, false, false
             , false, true,  false, false, false
             , false, false, false, false, false
             , false, false, false, false, false
             , false, false, false
             , son));
        infos.Add( new ColumnInfo(6, "MDateFormattedStringDate", "PMDateFormattedStringDate",
            System.Type.GetType("System.String"),
            System.Type.GetType("System.DateTime"),
            SqlDbType.DateTime, -1, -1,  "", -1, "PColCMDateFormattedStringDate", "PColPMDateFormattedStringDate"
              , false, false, false, false, false
             , false, true,  false, false, false
             , false, false, true,  false, false
             , false, false, true,  false, false
             , false, false, false
             , son));
        infos.Add( new ColumnInfo(7, "CUser", "PCUser",
            System.Type.GetType("System.Int32"),
            System.Type.GetType("System.Int32"),
            SqlDbType.Int, -1, -1,  "", CColumnCount, "PColCCUser", "PColPCUser"
              , false, false, false, true, false
             , false, false, false, false, false
             , false, false, false, false, false
             , false, false, false, false, false
             , false, false, false
             , son));
        infos.Add( new ColumnInfo(7, "CUserNameVorname", "PCUserNameVorname",
            System.Type.GetType("System.String"),
            System.Type.GetType("System.Int32"),
            SqlDbType.Int, -1, -1,  "", -1, "PColCCUserNameVorname", "PColPCUserNameVorname"
              , false, false, false, true, false
             , false, false, false, false, false
             , false, true,  false, false, false
             , false, false, true,  false, false
             , false, false, false
             , son));
        infos.Add( new ColumnInfo(8, "CDate", "PCDate",
            System.Type.GetType("System.Object"),
            System.Type.GetType("System.DateTime"),
            SqlDbType.DateTime, -1, -1,  "", -1, "PColCCDate", "PColPCDate"
              , false, false, false, false, false
             , true,  false, false, false, false
             , false, false, false, false, false
             , false, false, false, false, false
             , false, false, false
             , son));
        infos.Add( new ColumnInfo(8, "CDateFormattedStringDate", "PCDateFormattedStringDate",
            System.Type.GetType("System.String"),
            System.Type.GetType("System.DateTime"),
            SqlDbType.DateTime, -1, -1,  "", -1, "PColCCDateFormattedStringDate", "PColPCDateFormattedStringDate"
              , false, false, false, false, false
             , true,  false, false, false, false
             , false, false, true,  false, false
             , false, false, true,  false, false
             , false, false, false
             , son));
        infos.Add( new ColumnInfo(9, "RowId", "PRowId",
            System.Type.GetType("System.Byte[]"),
            System.Type.GetType("System.Byte[]"),
            SqlDbType.Timestamp, -1, -1,  "", -1, "PColCRowId", "PColPRowId"
              , false, true,  false, false, false
             , false, false, false, false, false
             , false, false, false, false, false
             , false, false, false, false, false
             , false, false, false
             , son));
        // Index -1 marks a property with no data column. The value comes only from the overriding
        // getter.
        infos.Add( new ColumnInfo(-1, "Bezeichnung", "PBezeichnung",
            System.Type.GetType("System.String"),
            System.Type.GetType("System.String"),
            SqlDbType.VarChar, 0, 0,  "", -1, "PColCBezeichnung", "PColPBezeichnung"
             , false, false, false, false, false
             , false, false, false, false, false
             , false, false, false, false, false
             , false, false, true,  false, false
             , false, false, false
             , son));
        // Index 3 is the Mandant column, which is part of the foreign key to the text table, and
        // the length matches the text constant of 254.
        infos.Add( new ColumnInfo(3, "FkFachBereichTvMandBez_PTextInh", "PFkFachBereichTvMandBez_PTextInh",
            System.Type.GetType("System.String"),
            System.Type.GetType("System.String"),
            SqlDbType.VarChar, CPFkFachBereichTvMandBez_PTextInhMaxLength, -1,  "", CPFkFachBereichTvMandBez_PTextInhMaxLength, "PColCFkFachBereichTvMandBezPTextInh", "PColPFkFachBereichTvMandBez_PTextInh"
              , false, false, false, false, false
             , false, false, false, false, false
             , false, false, false, false, false
             , false, false, true,  false, false
             , false, false, false
             , son));


        //-----------------------
        FKInfoCollection fkinfos = new FKInfoCollection();
        fkinfos.Add(new FKInfo( "PFkFachBereichTvMandBez", "TEXTVERZ", son));

        //-----------------------
        son.PColumnInfos = infos;
        son.PFKInfos = fkinfos;
    // Code that builds handlers from TableInfo gets the AL-specific handler type.
    son.PDataBaseHandlerType = typeof( ALDataBaseHandler);
        sTableInfo = son;
        return sTableInfo;
    }


    //-------------------------------------------------------------------
    /// <summary>GetColumnInfoForProperty get for a propertyName the specific columninfo</summary>
    /// <param name="pPropertyName">Parameter pPropertyName</param>
    /// <returns>ColumnInfo</returns>
    public static ColumnInfo GetColumnInfoForProperty(string pPropertyName)
    {
        // Lookup errors are swallowed, and an unknown property yields null instead of an
        // exception.
        try
        {
            return GetTableInfo().PColumnInfos.FindProperty( pPropertyName);
        }
        catch
        {
            return null;
        }
    }


    //-------------------------------------------------------------------
    /// <summary>GetColumnInfoForColumn get for a dbColumnName the specific columninfo</summary>
    /// <param name="pColumnName">Parameter pColumnName</param>
    /// <returns>ColumnInfo</returns>
    public static ColumnInfo GetColumnInfoForColumn(string pColumnName)
    {
        try
        {
            return GetTableInfo().PColumnInfos.Find( pColumnName);
        }
        catch
        {
            return null;
        }
    }


    //-------------------------------------------------------------------
    /// <summary>FillSchema of Table in dataset and adding if missing</summary>
    /// <param name="pDataSet">dataset whre to add a Table</param>
    /// <param name="pPrefix">prefix for columns</param>
    /// <returns>Table</returns>
    public static DataTable FillSchema( DataSet pDataSet, string pPrefix)
    {
        DataTable son = null;
        // An existing table is reused as it is. Its schema is filled only when this method adds
        // the table, so a pre-existing table with other columns is not corrected.
        if( ! pDataSet.Tables.Contains( CTableName))
        {
            son = pDataSet.Tables.Add( CTableName);
            ALDataSetHelper.FillSchemaForTableFachBereich(son, pPrefix);
        }
        son = pDataSet.Tables[ CTableName];
        return son;
    }

    }
}// end name space
