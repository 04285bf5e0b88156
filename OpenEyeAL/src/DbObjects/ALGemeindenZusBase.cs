#pragma warning disable 1591 //Warnings über fehlende XML Kommentare im Quelltext ignorieren
#region Using directives

using System;
using System.Data;
using System.Globalization;
using System.Runtime.Serialization;
using System.Collections;
using System.Collections.Generic;

using Ch.QuaroRa;
using Ch.Norrolix.DBLayer;

using Ch.Norrolix.Services;

#endregion

namespace Ch.Norrolix.OpenEyeAL.DbObjects{
	#region IDataBaseobject

/// <date>08.12.2010 15:14:46</date>
/// <summary>
/// <code>ALGemeindenZus</code>-Objekt für Tabelle <code>GEMEINDEN_ZUS</code>.<br/>
///    Muss nicht verändert werden
///	
/// </summary>
	public class ALGemeindenZusBase : Entity ,IEntity{
		#region Constructor (1)

		/// <summary>
		/// Constructor of ALGemeindenZusBase.
		/// </summary>
		protected ALGemeindenZusBase() :base(){
			
			// The row data is sized to the column count, 8 values with indices 0 to 7.
			ObjectData = CColumnCount; 
		}
			
		/// <summary>
		/// <see cref="ALGemeindenZusBase"/> erweitert <see cref="Entity"/>.
		/// </summary>
		protected ALGemeindenZusBase(SerializationInfo pInfo, StreamingContext pContext) : base(pInfo, pContext) { }

		#endregion



		#region Constants (11)
		/// <summary>Prefix für die Textmarken</summary>
		public const string txtMarkenPrefix = "";

		/// <summary>
		/// Tabellenname "GEMEINDEN_ZUS"
		/// </summary>
		public const string CTableName = "GEMEINDEN_ZUS";
		
		/// <summary>Entitytyp</summary>
		public static System.Type PEntityType
		{
			get{
				return typeof(ALGemeindenZus);
			}
		}

		/// <summary>Cache dieser Klasse</summary>
		public override IGCache PIGCache
		{
			get{
				return GetIGCache();
			}
		}

		/// <summary>Meta-Infos dieser Klasse</summary>
		public override TableInfo PTableInfo
		{
			get{
				return GetTableInfo();
			}
		}
		
		/// <summary>Text für die Textmarken: 
		///   &lt;#TABLE.COLUMN#&gt; &lt;#ALGemeindenZus.PHerkunft#&gt;Diese Felder können mit dem MIA-Tool ausgelesen werden</summary>
		public override string PTextmarkenPrefix
		{
			get{ 
				string lPrefix = "";
				// lPrefix is the empty string, so this always returns an empty string.
				if (lPrefix==null || lPrefix.Length == 0){
					return "";
				}else{
					return lPrefix +  "_";
				}
			}
		}

		/// <summary>interne Zuordnung zwischen Captions außerhalb den JE_ Daten und den Propertynamen</summary>
		public override JournalKeyInterface PJournalKeyInterface
		{
			get{ 
				// The interface is created on first access.
				if(journalKeyInterface == null) //JE Interface wird erstellt, wenn von ausserhalb darauf zugegriffen wird
					journalKeyInterface = new JournalKeyInterface();
				return journalKeyInterface;
			}
			set
			{
				journalKeyInterface = value;
			}
		}

		#endregion

		#region public Variables
		public override Services.IGKeyBase PIGKeyBase
		{
			get { return igKeyBase; }
			set { igKeyBase = value; }
		}
		#endregion
		

					
		#region public Properties (4)

		public int PGemNrIntKey
		{     get{ 
						// Reading a null key writes 0 into the row before returning it, so the
						// cast below never sees DBNull.
						if(IsNull(0))
						{
							PGemNrIntKey = 0;
						}
				return (int)this[0];
				}
			set{ SetValue(0, value);}
		}  		

					
		public string PPlzKey
		{     get{ 
						// A null PLZ is replaced by an empty string in the row.
						if(IsNull(1))
						{
							PPlzKey = "";
						}
				return (string)this[1];
				}
			set{ SetValue(1, value);}
		}  		

					
		public string PPlzzusKey
		{     get{ 
						// A null PLZZUS is replaced by an empty string in the row.
						if(IsNull(2))
						{
							PPlzzusKey = "";
						}
				return (string)this[2];
				}
			set{ SetValue(2, value);}
		}  		
		public object PMutdatetime		{
			// A missing date is returned as DBNull rather than null, so callers test it with
			// IsNull.
			get{return IsNullDate(3) ? DBNull.Value : this[3];}
		}
		
		/// <summary>in lokalem Format formatierter Wert für Feld <see cref="PMutdatetime"/></summary>
		/// <seealso cref="PMutdatetime"/>
		public string PMutdatetimeFormattedStringDate
		{
			get{
				if (IsNull(PMutdatetime)) return "";
				// The date is formatted with the invariant culture, so the output depends only on
				// the format string and not on the thread culture.
				return ((DateTime)PMutdatetime).ToString(PMutdatetimeDateFormat, DateTimeFormatInfo.InvariantInfo);
			}
		}


		/// <summary>Default-Date-Format für Feld <see cref="PMutdatetime"/> für die Verwendung bei <see cref="PMutdatetimeFormattedStringDate"/></summary>
		/// <seealso cref="PMutdatetime"/>
		public string PMutdatetimeDateFormat
		{
			get{ 
				return pmutdatetimeDateFormat;
			}
			set{ pmutdatetimeDateFormat= value;}
		}  		
		//MutUser is ID
		public int PMutUser
		{
			get{
				// An unfilled user id is written as -1, and the false argument is passed on to
				// SetValue.
				if(!IsFilled(4))
				{
					PMutUser = -1 ;
				}
				return (int)this[4];
				}
			set{ SetValue(4, value, false); }
		}
		
		/// <summary>formatierter Wert für Feld <see cref="PMutUser"/></summary>
		/// <seealso cref="PMutUser"/>
		public string PMutUserNameVorname
		{
			get{
				// The name is looked up on every read. When no user info is found, the result is
				// an empty string.
				UserInfo lUserInfo = Ch.Norrolix.Services.ISServices.GetUserInfoTryMiaPartner(this.PMutUser);
				if (lUserInfo!=null){
					return lUserInfo.PBenutzerNameVorname;
				}else{
					return "";
				}
			}
		}
		public object PErfDatum		{
			get{return IsNullDate(5) ? DBNull.Value : this[5];}
		}
		
		/// <summary>in lokalem Format formatierter Wert für Feld <see cref="PErfDatum"/></summary>
		/// <seealso cref="PErfDatum"/>
		public string PErfDatumFormattedStringDate
		{
			get{
				if (IsNull(PErfDatum)) return "";
				return ((DateTime)PErfDatum).ToString(PErfDatumDateFormat, DateTimeFormatInfo.InvariantInfo);
			}
		}


		/// <summary>Default-Date-Format für Feld <see cref="PErfDatum"/> für die Verwendung bei <see cref="PErfDatumFormattedStringDate"/></summary>
		/// <seealso cref="PErfDatum"/>
		public string PErfDatumDateFormat
		{
			get{ 
				return perfdatumDateFormat;
			}
			set{ perfdatumDateFormat= value;}
		}  		
		//ErfUser is ID
		public int PErfUser
		{
			get{
				// An unfilled ERF_USER is written as -1, as with PMutUser.
				if(!IsFilled(6))
				{
					PErfUser = -1 ;
				}
				return (int)this[6];
				}
			set{ SetValue(6, value, false); }
		}
		
		/// <summary>formatierter Wert für Feld <see cref="PErfUser"/></summary>
		/// <seealso cref="PErfUser"/>
		public string PErfUserNameVorname
		{
			get{
				UserInfo lUserInfo = Ch.Norrolix.Services.ISServices.GetUserInfoTryMiaPartner(this.PErfUser);
				if (lUserInfo!=null){
					return lUserInfo.PBenutzerNameVorname;
				}else{
					return "";
				}
			}
		}
		  		
		public byte[] PRowid{     get{ 
						if(IsNull(7))
						{
							// A null rowid becomes an empty array, which HasNewerVersion relies
							// on.
							PRowid = new byte[] {};
						}
				return (byte[])this[7];
				}
			set{ SetValue(7, value, false);}
		}  		

		#endregion

		//---------------------------------------------------------------------

		#region public Methods (15)
    //---------------------------------------------------------------------
    /// <summary>Serialisiert die Daten. Wird von .Net-Remoting für die Datenübertragung verwendet.</summary>
    /// <param name="pInfo">Serialisierungsinformationen</param>
    /// <param name="pContext">Serialisierungskontext</param>
    ///<seealso cref="Entity.GetObjectData"/>
    public override void GetObjectData(SerializationInfo pInfo, StreamingContext pContext){
			base.GetObjectData (pInfo, pContext);
		}
		//---------------------------------------------------------------------		
		/// <summary>Löscht alle Einträge im Cache dieser Klasse</summary>
		/// <remarks>
		///   Zusätzliche Verwendung der Methode neben dem Löschen des Cache-Objekts
		///   des entsprechenden <see cref="EntitySet"/>s
		/// </remarks>
		public static void ClearCache(){
			GetIGCache().Clear(false);
		}
		//---------------------------------------------------------------------
		/// <summary>
		/// Gibt eine Entity aus dem Cache oder anhand der Parameter neu aus der Datenbank
		/// </summary>
		public static ALGemeindenZus GetById(DataBaseHandler pHandler,int pGemNrInt,string pPlz,string pPlzzus,params string[] pSelectColumns){
			LoggerIG.StartPerformance(typeof(ALGemeindenZusBase) , "GetById ");
      
      // The key joins the three key values with underscores and must match GetIGCacheKey, so an
      // entity cached from a set and a later lookup by key land in the same cache slot.
      string lKey = Entity.GetString(pGemNrInt)+"_"+pPlz+"_"+pPlzzus;
      ALGemeindenZus lEntity = (ALGemeindenZus )GetIGCache().GetEntity(lKey);
      // A key that is present but holds no entity counts as a cache hit, so a row already found
      // missing is not queried again.
      if (lEntity == null && !GetIGCache().ContainsEntityKey(lKey) )
      {
        // When the cache reports that the whole table is loaded, no query runs: lEntity stays null
        // and that null is stored under the key, marking the row as absent.
        if(!GetIGCache().PAllDone)
        {
          LoggerIG.Perform(typeof(ALGemeindenZusBase) , "(uncached) GetById pGemNrInt: {0},pPlz: {1},pPlzzus: {2}", pGemNrInt,pPlz,pPlzzus);
          ALGemeindenZusSet lSet = new ALGemeindenZusSet();
          lSet.Tables.Add(CTableName);
          ALDataSetHelper.FillSchemaForTableGemeindenZus(lSet.PTable,"");
          lSet = (ALGemeindenZusSet) ALStoredProcCallBase.ALe0085GetById(pHandler,lSet.PTable,pGemNrInt,pPlz,pPlzzus,pSelectColumns);
          lEntity = lSet.GetEntity(0);

				}
				// Loads limited to some columns are not cached, so a later full lookup is never
				// served an entity with columns missing.
				if (!StoredProcCallBase.HasSelectColumns(pSelectColumns)){
					// The entity returned by AddEntity replaces the loaded one, so the caller gets
					// the instance the cache holds for this key.
					lEntity = (ALGemeindenZus)GetIGCache().AddEntity(lKey , lEntity);
				}
			}else{

				LoggerIG.Perform(typeof(ALGemeindenZusBase) , "(cached) GetById: pGemNrInt: {0},pPlz: {1},pPlzzus: {2}", pGemNrInt,pPlz,pPlzzus);
			}
      LoggerIG.EndPerformance(typeof(ALGemeindenZusBase) , "GetById ");

      return lEntity;
		}
		//---------------------------------------------------------------------
		/// <summary>
		/// Überprüft, ob eine neuere Version in der Datenbank existiert als die, die in dieser Entity
		/// geladen wurde, liefert true wenn dies der Fall ist, d.h diese Entität muss neu-eingelesen werden
		/// </summary>
		/// <remarks>Vergleich der ROWID </remarks>
		public override bool HasNewerVersion(DataBaseHandler pHandler) {
			// Both arrays start empty. If the row no longer exists, lRowid stays empty and differs
			// from a loaded rowid, so a deleted row also reports a newer version.
			byte[] lRowid = new byte[]{};
			byte[] lMyRowid = new byte[]{};
			// PRowid turns a null column into an empty array, so both sides of the comparison are
			// non-null.
			lMyRowid = PRowid;
			// Single quotes in the string keys are doubled so they stay inside the SQL literals.
			string lSql = "Select rowid From GEMEINDEN_ZUS where GEM_NR_INT=" + PGemNrIntKey +" and PLZ='" + PPlzKey.Replace("'", "''") +"' and PLZZUS='" + PPlzzusKey.Replace("'", "''") +"'";
			DataTable lTable = new DataTable();
			DataHelper.AddNewColumn(lTable, "rowid", typeof(byte[]));
			ALCommandExecutorBase.FillDataTableForSqlCommand(pHandler,lSql,lTable);

			// With no matching row, the empty array set above is what gets compared.
			if(lTable.Rows.Count > 0) {
				lRowid = (byte[])lTable.Rows[0][0];
			}

			// The rowid is a timestamp column, so any change to the row in the database gives a
			// different value.
			if(!IGCompare.AssertEqual(lMyRowid,lRowid)) {
				return true;
			}
			return false;
		}
		//---------------------------------------------------------------------
		/// <summary> Setzen des Erfassungsdatums </summary>
		public override void SetCDate(DataBaseHandler pHandler, DateTime pValue) {
			UpdateField(pHandler, "ERF_DATUM", pValue);
		}

		
		//---------------------------------------------------------------------
		/// <summary> Setzen des letzten Änderungsdatums </summary>
		public override void SetMDate(DataBaseHandler pHandler, DateTime pValue) {
			UpdateField(pHandler, "MUTDATETIME", pValue);
		}

		
		//---------------------------------------------------------------------
		/// <summary> Feld aktualisieren </summary>
		public override void UpdateField(DataBaseHandler pHandler, string pFieldName, object pValue) {
			// Without a caller handler, a new handler and transaction are opened here and
			// committed below. With a caller handler, committing is left to the caller.
			DataBaseHandler lHandler = pHandler;
			if(lHandler == null) {
				lHandler = new ALDataBaseHandler();
				lHandler.BeginTransaction();
			}
			// pFieldName goes into the SQL text and also serves as the parameter name, so it must
			// be a plain column name of this table such as ERF_DATUM or MUTDATETIME.
			string sqlStatement = "Update " + DataBaseFactory.GetDBO(lHandler) + CTableName  + " SET " + 
				pFieldName + "=@" + pFieldName + " WHERE " + "GEM_NR_INT=@GEM_NR_INT AND PLZ=@PLZ AND PLZZUS=@PLZZUS";
			IDbCommand lCmd = DataBaseFactory.CreateTextCommand(lHandler,sqlStatement);
			DataBaseFactory.AddParameter(lCmd, lHandler, "GEM_NR_INT", PGemNrIntKey, false);
			DataBaseFactory.AddParameter(lCmd, lHandler, "PLZ", PPlzKey, false);
			DataBaseFactory.AddParameter(lCmd, lHandler, "PLZZUS", PPlzzusKey, false);
			// The value is sent as a parameter. The three key parameters restrict the update to
			// this entity's row.
			DataBaseFactory.AddParameter(lCmd, lHandler, pFieldName, pValue, false);
			ALCommandExecutorBase.ExecuteSqlCommand(lHandler, lCmd);
			// The commit runs only after the command has executed, so an exception from the
			// command leaves the own transaction uncommitted.
			if(pHandler == null){
				lHandler.Commit();
			}
		}
		//---------------------------------------------------------------------
		/// <summary> WHERE-Klausel mit Primärschlüsselwerten für diese Instanz </summary>
		public override string GetWhereClause() {
			// Quotes are doubled as in HasNewerVersion. The clause starts with a space and
			// "where", so it can be appended directly to a statement.
			return "" +  " where GEM_NR_INT=" + PGemNrIntKey +" and PLZ='" + PPlzKey.Replace("'", "''") +"' and PLZZUS='" + PPlzzusKey.Replace("'", "''") +"'";
		}
		//---------------------------------------------------------------------
		/// <summary>
		/// Query für Plz.
		/// </summary>
		public static ALGemeindenZusSet QueryPlz(DataBaseHandler pHandler,String pPlz,params string[] pSelectColumns){
			LoggerIG.StartPerformance(typeof(ALGemeindenZusBase) , "QueryPlz ");
			// If building the key throws, lKey stays null and the lookup below runs with a null
			// key.
			String lKey = null;
			try{
				// The "ALe0085Plz_" prefix keeps these set keys apart from other queries in the
				// same cache.
				lKey = "ALe0085Plz_"+Entity.GetString(pPlz) ;
			}catch{}
			ALGemeindenZusSet lSet = (ALGemeindenZusSet)GetIGCache().GetSet(lKey, false);
			if (lSet == null){
        LoggerIG.Perform(typeof(ALGemeindenZusBase) , "(uncached) QueryPlz pPlz: {0}", pPlz);
				lSet = new ALGemeindenZusSet();
				lSet.Tables.Add(CTableName);
				ALDataSetHelper.FillSchemaForTableGemeindenZus(lSet.PTable,"");				
				lSet = (ALGemeindenZusSet)ALStoredProcCallBase.ALe0085Plz(pHandler,lSet.Tables[0],pPlz,pSelectColumns);
				// As in GetById, sets loaded with selected columns only are not cached.
				if (!StoredProcCallBase.HasSelectColumns(pSelectColumns)){
					// The set returned by AddSet replaces the loaded one, so callers share the
					// cached set.
					lSet = (ALGemeindenZusSet)GetIGCache().AddSet(lKey , lSet, false);
				}
			}else{
				LoggerIG.Perform(typeof(ALGemeindenZusBase) , "(cached) QueryPlz pPlz: {0}", pPlz);
			}
			LoggerIG.EndPerformance(typeof(ALGemeindenZusBase) , "QueryPlz aSet.PCount: {0}" , lSet.PCount);
			return lSet;
		}
		//---------------------------------------------------------------------
		/// <summary>
		/// Query für PlzPlzzus.
		/// </summary>
		public static ALGemeindenZusSet QueryPlzPlzzus(DataBaseHandler pHandler,String pPlz,String pPlzzus,params string[] pSelectColumns){
			LoggerIG.StartPerformance(typeof(ALGemeindenZusBase) , "QueryPlzPlzzus ");
			String lKey = null;
			try{
				// The key holds both values, so each postal code and supplement pair gets its own
				// cached set.
				lKey = "ALe0085PlzPlzzus_"+Entity.GetString(pPlz)+"_"+Entity.GetString(pPlzzus) ;
			}catch{}
			ALGemeindenZusSet lSet = (ALGemeindenZusSet)GetIGCache().GetSet(lKey, false);
			if (lSet == null){
        LoggerIG.Perform(typeof(ALGemeindenZusBase) , "(uncached) QueryPlzPlzzus pPlz: {0},pPlzzus: {1}", pPlz,pPlzzus);
				lSet = new ALGemeindenZusSet();
				lSet.Tables.Add(CTableName);
				ALDataSetHelper.FillSchemaForTableGemeindenZus(lSet.PTable,"");				
				lSet = (ALGemeindenZusSet)ALStoredProcCallBase.ALe0085PlzPlzzus(pHandler,lSet.Tables[0],pPlz,pPlzzus,pSelectColumns);
				// Sets loaded with selected columns only are not cached.
				if (!StoredProcCallBase.HasSelectColumns(pSelectColumns)){
					lSet = (ALGemeindenZusSet)GetIGCache().AddSet(lKey , lSet, false);
				}
			}else{
				LoggerIG.Perform(typeof(ALGemeindenZusBase) , "(cached) QueryPlzPlzzus pPlz: {0},pPlzzus: {1}", pPlz,pPlzzus);
			}
			LoggerIG.EndPerformance(typeof(ALGemeindenZusBase) , "QueryPlzPlzzus aSet.PCount: {0}" , lSet.PCount);
			return lSet;
		}
	
		//---------------------------------------------------------------------
		/// <summary>
		/// Return the Primary Keys. 
		/// </summary>
		public object[] GetPKs()
		{
		  // The order is GEM_NR_INT, PLZ, PLZZUS, matching the column indices 0 to 2.
		  System.Collections.ArrayList lPKs = new System.Collections.ArrayList();
		  lPKs.Add(PGemNrIntKey);
		  lPKs.Add(PPlzKey);
		  lPKs.Add(PPlzzusKey);
		  return (object[])lPKs.ToArray(typeof( object ) );
		}
		//---------------------------------------------------------------------
		/// <summary>
		/// Speichert die Entity.
		/// </summary>
		public int Save(DataBaseHandler pHandler){
			if (!CheckBeforeSave()){
				return 0;
			}
			if (PIsToDelete) {
				LoggerIG.Error(typeof(ALGemeindenZusBase) , "delete is not implemented " , LoggerIG.Priority.MEDIUM);
			}else if (PIsNew) {
				LoggerIG.Error(typeof(ALGemeindenZusBase) , "insert is not implemented " , LoggerIG.Priority.MEDIUM);
			}else {
				LoggerIG.Error(typeof(ALGemeindenZusBase) , "update is not implemented " , LoggerIG.Priority.MEDIUM);
			}
			return 0;
		}
		//---------------------------------------------------------------------
		/// <summary>
		/// Clont die Entity.
		/// </summary>
		public ALGemeindenZus CloneEntity( bool pIncludeVirtual){
			ALGemeindenZus lEntity = new ALGemeindenZus();
			CloneEntityBase(lEntity , pIncludeVirtual);
			return lEntity;
		}
		//---------------------------------------------------------------------
		#endregion

		//---------------------------------------------------------------------
		#region public Static Methods (5)
		//---------------------------------------------------------------------
		/// <summary>
		/// Klassen-Cache
		/// </summary>
		/// <remarks>
		/// Sämtliche Operationen, die auf dem Cache ausgeführt werden, sind über die Klasse IGCacheCollection zu beziehen
		/// </remarks>
		public static IGCache GetIGCache(){
			// The cache is looked up in order: first the one on the table info, then the one
			// registered in the collection for this type. A limited cache of size 500 is created
			// only when neither exists.
			IGCache lIGCache =  GetTableInfo().PIGCache;
			if (lIGCache == null){
				lIGCache =  IGCacheCollection.PInstance.GetCache(typeof(ALGemeindenZus));
				if (lIGCache == null){
					lIGCache = IGCacheCollection.PInstance.CreateCache(typeof(ALGemeindenZus) ,  typeof(ALGemeindenZusSet),IGCacheCollection.CCacheTypExtendLimited ,500  ,false);
				}
			}
			return lIGCache;
		}
		//---------------------------------------------------------------------
		/// <summary>Key definieren für Cache-Zugriff</summary>
		public override string GetIGCacheKey()
		{
			return Entity.GetString(PGemNrIntKey) +"_" +PPlzKey +"_" +PPlzzusKey ;
		}

		//---------------------------------------------------------------------
		/// <summary>
		/// Gibt addidtionale Meta-Infos für diese Klasse als <see cref="TableInfo"/>-Objekt zurück.
		/// Besteht die Möglichkeit, dass diese Klasse von der Datenbank gelesen wird und in diesem Falle
		/// zuerst nachsehen, ob noch weitere Metadaten vorhanden sind.
		/// </summary>
		public static  TableInfo GetTableInfo() {
			
			// The table info is built once and then reused for every later call.
			if (sTableInfo != null) return sTableInfo;
			TableInfo lTableInfo = new TableInfo("GEMEINDEN_ZUS" , typeof(ALGemeindenZus) , typeof(ALGemeindenZusSet) ,  "AL_" , false , false , true ); 
			ColumnInfoCollection lColumnInfos = new ColumnInfoCollection();
			// Columns 0 to 2 are flagged as key columns, and together they form the key used by
			// GetById, UpdateField and the WHERE clauses.
			lColumnInfos.Add(new ColumnInfo(0 , "GEM_NR_INT" , CPGemNrIntKey , typeof(int) , typeof(int) , SqlDbType.Int , -1,  -1 , "" , 10 , "PColCGemNrInt" , "PColPGemNrIntKey" ,true , false , false , false , false , false , false , false , false , false , false , false , false , false , false , false , false , false , false , false , false , false , false , lTableInfo ));
			// The length 4 here matches CPPlzKeyMaxLength.
			lColumnInfos.Add(new ColumnInfo(1 , "PLZ" , CPPlzKey , typeof(string) , typeof(string) , SqlDbType.VarChar ,  4  , -1 , "" ,  4  , "PColCPlz" , "PColPPlzKey" ,true , false , false , false , false , false , false , false , false , false , false , false , false , false , false , false , false , false , false , false , false , false , false , lTableInfo ));
			// The length 2 here matches CPPlzzusKeyMaxLength.
			lColumnInfos.Add(new ColumnInfo(2 , "PLZZUS" , CPPlzzusKey , typeof(string) , typeof(string) , SqlDbType.VarChar ,  2  , -1 , "" ,  2  , "PColCPlzzus" , "PColPPlzzusKey" ,true , false , false , false , false , false , false , false , false , false , false , false , false , false , false , false , false , false , false , false , false , false , false , lTableInfo ));
			lColumnInfos.Add(new ColumnInfo(3 , "MUTDATETIME" , CPMutdatetime , typeof(object) , typeof(DateTime) , SqlDbType.DateTime , -1,  -1 , ""   , -1  , "PColCMutdatetime" , "PColPMutdatetime" ,false, false , false , false , false , false , true  , false , false , false , false , false , false , false , false , false , false , false , false , false , false , false , false , false , false , lTableInfo ));
			// The formatted date entry reuses index 3, so it reads the same row value as
			// MUTDATETIME and is not a separate stored column.
			lColumnInfos.Add(new ColumnInfo(3 , "MutdatetimeFormattedStringDate" , CPMutdatetimeFormattedStringDate , typeof(string)  , typeof(DateTime)  , SqlDbType.DateTime , -1  ,  -1 , "" ,  -1  , "PColCMutdatetimeFormattedStringDate" ,  "PColPMutdatetimeFormattedStringDate"  , false , false , false , false , false , false , true , false , false , false , false , false , true , false , false , false , false , true  , false , false , false ,false  , false , false ,  lTableInfo));
			lColumnInfos.Add(new ColumnInfo(4 , "MUT_USER" , CPMutUser , typeof(int) , typeof(int) , SqlDbType.Int  , -1,  -1 , "" , 10 , "PColCMutUser" , "PColPMutUser" ,false, false , false , false , true  , false , false , false , false , false , false , false , false , false , false , false , false , false , false , false , false , false , false , false , lTableInfo ));
			// The user name entry reuses index 4 of MUT_USER. Its text is resolved from the user
			// id.
			lColumnInfos.Add(new ColumnInfo(4 , "MutUserNameVorname" , CPMutUserNameVorname , typeof(string) , typeof(int) , SqlDbType.Int , -1  ,  -1 ,  ""  ,  -1  ,  "PColCMutUserNameVorname"  , "PColPMutUserNameVorname"  ,false  , false , false , false , true  , false , false , false , false , false , false , true  , false , false , false , false , false , true  , false , false , false , false , false , lTableInfo));
			lColumnInfos.Add(new ColumnInfo(5 , "ERF_DATUM" , CPErfDatum , typeof(object) , typeof(DateTime) , SqlDbType.DateTime , -1,  -1 , "" , -1 , "PColCErfDatum" , "PColPErfDatum" ,false, false , false , false , false , true  , false , false , false , false , false , false , false , false , false , false , false , false , false , false , false , false , false , false , lTableInfo ));
			// This entry reuses index 5 of ERF_DATUM.
			lColumnInfos.Add(new ColumnInfo(5 , "ErfDatumFormattedStringDate" , CPErfDatumFormattedStringDate , typeof(string)  , typeof(DateTime)  , SqlDbType.DateTime , -1  ,  -1 , "" ,  -1  , "PColCErfDatumFormattedStringDate" ,  "PColPErfDatumFormattedStringDate"  , false , false , false , false , false , true , false , false , false , false , false , false , true , false , false , false , false , true  , false , false , false ,false  , false , false ,  lTableInfo));
			lColumnInfos.Add(new ColumnInfo(6 , "ERF_USER" , CPErfUser , typeof(int) , typeof(int) , SqlDbType.Int  , -1,  -1 , "" , 10 , "PColCErfUser" , "PColPErfUser" ,false, false , false , true  , false , false , false , false , false , false , false , false , false , false , false , false , false , false , false , false , false , false , false , lTableInfo ));
			// This entry reuses index 6 of ERF_USER.
			lColumnInfos.Add(new ColumnInfo(6 , "ErfUserNameVorname" , CPErfUserNameVorname , typeof(string) , typeof(int) , SqlDbType.Int , -1  ,  -1 ,  ""  ,  -1  ,  "PColCErfUserNameVorname"  , "PColPErfUserNameVorname"  ,false  , false , false , true  , false , false , false , false , false , false , false , true  , false , false , false , false , false , true  , false , false , false , false , false , lTableInfo));
			// The rowid is a timestamp. HasNewerVersion compares it to detect changes in the
			// database.
			lColumnInfos.Add(new ColumnInfo(7 , "rowid" , CPRowid , typeof(byte[]) , typeof(byte[]) , SqlDbType.Timestamp , -1,  -1 , "" , -1 , "PColCRowid" , "PColPRowid" ,false, true  , false , false , false , false , false , false , false , false , false , false , false , false , false , false , false , false , false , false , false , false , false , false , lTableInfo ));
			FKInfoCollection lFKInfos = new FKInfoCollection();
			lTableInfo.PColumnInfos = lColumnInfos;
			lTableInfo.PFKInfos = lFKInfos;
			lTableInfo.PDataBaseHandlerType = typeof(ALDataBaseHandler);
			sTableInfo = lTableInfo;
			return sTableInfo;
		}
		//---------------------------------------------------------------------
    /// <summary>
    /// Gibt für eine Property der Enitiy die Metadaten als <see cref="ColumnInfo"/>-Objekt zurück
    /// </summary>
		public static ColumnInfo GetColumnInfoForProperty(string pPropertyName){
			try {
				// Any exception during the lookup is swallowed, and null is returned instead.
				return GetTableInfo().PColumnInfos.FindProperty(pPropertyName);
      } catch {
			}
			return null;
    }
    //---------------------------------------------------------------------
    /// <summary>
    /// Gibt für einen Spalte der Enitiy die Metadaten als <see cref="ColumnInfo"/>-Objekt zurück
    /// </summary>
    public static ColumnInfo GetColumnInfoForColumn(string pColumnName){
      try {
        // Exceptions are swallowed here too, so null means either an unknown column or a failed
        // lookup.
        return GetTableInfo().PColumnInfos.Find(pColumnName);
      } catch {
      }
      return null;
    }
    //---------------------------------------------------------------------
		/// <summary>
		/// Legt die Tabelle dieser Klasse im DataSet an, falls sie fehlt, und gibt sie zurück.
		/// </summary>
		public static DataTable FillSchema(DataSet pDataSet , string pPrefix){
			

            DataTable lTable = null;
			// An existing table is kept as it is. Its schema is not refilled, and pPrefix is then
			// ignored.
			if( !pDataSet.Tables.Contains( CTableName )){
                lTable = pDataSet.Tables.Add( CTableName );
                ALDataSetHelper.FillSchemaForTableGemeindenZus( lTable , pPrefix);
            }
            lTable = pDataSet.Tables[CTableName];

            return lTable;
		}


		#endregion
		#region Fields (21) 

		private static TableInfo sTableInfo = null;
		public const string CPRowIndex = "PRowIndex" ; //for column Rowindex

		/// <summary>Propertyname (C#) für die Spalte header <see cref="GEM_NR_INT"/></summary>
		public const string CPGemNrIntKey = "PGemNrIntKey";

		/// <summary>Propertyname (C#) für die Spalte header <see cref="PLZ"/></summary>
		public const string CPPlzKey = "PPlzKey";

		/// <summary>Max-Länge der Spalte header: PLZ</summary>
		/// <seealso cref="PPlzKey"/>
		public const int CPPlzKeyMaxLength = 4;

		/// <summary>Propertyname (C#) für die Spalte header <see cref="PLZZUS"/></summary>
		public const string CPPlzzusKey = "PPlzzusKey";

		/// <summary>Max-Länge der Spalte header: PLZZUS</summary>
		/// <seealso cref="PPlzzusKey"/>
		public const int CPPlzzusKeyMaxLength = 2;

		/// <summary>Propertyname (C#) für die Spalte header <see cref="MUTDATETIME"/></summary>
		public const string CPMutdatetime = "PMutdatetime";

		/// <summary>Propertyname (C#) für die Spalte header <see cref="MUTDATETIME"/></summary>
		public const string CPMutdatetimeFormattedStringDate = "PMutdatetimeFormattedStringDate";

		/// <summary>Propertyname (C#) für die Spalte header <see cref="MUT_USER"/></summary>
		public const string CPMutUser = "PMutUser";

		/// <summary>Propertyname (C#) für die Spalte header <see cref="MutUserNameVorname"/></summary>
		public const string CPMutUserNameVorname = "PMutUserNameVorname";

		/// <summary>Propertyname (C#) für die Spalte header <see cref="ERF_DATUM"/></summary>
		public const string CPErfDatum = "PErfDatum";

		/// <summary>Propertyname (C#) für die Spalte header <see cref="ERF_DATUM"/></summary>
		public const string CPErfDatumFormattedStringDate = "PErfDatumFormattedStringDate";

		/// <summary>Propertyname (C#) für die Spalte header <see cref="ERF_USER"/></summary>
		public const string CPErfUser = "PErfUser";

		/// <summary>Propertyname (C#) für die Spalte header <see cref="ErfUserNameVorname"/></summary>
		public const string CPErfUserNameVorname = "PErfUserNameVorname";

		/// <summary>Propertyname (C#) für die Spalte header <see cref="rowid"/></summary>
		public const string CPRowid = "PRowid";

		/// <summary>
		/// This count must match the number of distinct column indices in GetTableInfo, which is 8.
		/// </summary>
		public const int CColumnCount = 8;
		private JournalKeyInterface journalKeyInterface = null;
		private Services.IGKeyBase igKeyBase = null;
		/// <summary>
		/// The format is static, so setting it through one instance changes it for all instances.
		/// </summary>
		private static string pmutdatetimeDateFormat = "dd.MM.yyyy HH:mm:ss"; //Date-Format für die Verwendung bei Feld PMutdatetimeFormattedStringDate
		/// <summary>
		/// This format is static too and is shared across all instances.
		/// </summary>
		private static string perfdatumDateFormat = "dd.MM.yyyy HH:mm:ss"; //Date-Format für die Verwendung bei Feld PErfDatumFormattedStringDate
		#endregion 
	}

	
	/// <date>08.12.2010 15:14:46</date>
  /// <summary>
  /// <code>ALGemeindenZusCollection</code>-Sammlung für Tabelle <code>GEMEINDEN_ZUS</code>.<br/>
  ///    Muss nicht verändert werden
	/// </summary>
	[System.ComponentModel.ToolboxItem(false)]
	public class ALGemeindenZusSetBase : EntitySet, System.Collections.IEnumerable {

		#region Fields (1) 
		public const string CCaptionPrefix_ = "AL_ALGemeindenZus_";
		#endregion 

		#region Constructors (2) 
		/// <summary>
		/// Constructor of ALGemeindenZusCollectionBase.
		/// </summary>
		protected ALGemeindenZusSetBase() : base() 
		{
			Setup();
		}
		
		/// <summary>
		/// Constructor of ALGemeindenZusCollectionBase.
		/// </summary>
		protected ALGemeindenZusSetBase(string pTableName) : base(pTableName) 
		{
			Setup();
		}
		#endregion 

    public List<ALGemeindenZus> PEntityList
    {
      get 
      { 
        List<ALGemeindenZus> lList = new List<ALGemeindenZus>();
        // A new list is built on every access. Changing it does not change the set.
        foreach (ALGemeindenZus lEntity in this)
          lList.Add(lEntity);
        return lList;
      }
    }

		#region Methods (7) 
		/// <summary>
		/// Konstruktor;
		/// </summary>
		private void Setup(){
			PEntityType = typeof(ALGemeindenZus);
		}
		//---------------------------------------------------------------------
		/// <summary>
		/// Entitäten mit besonderem Typ
		/// </summary>
		public new ALGemeindenZus GetEntity( int pIndex ) {
			return (ALGemeindenZus)base.GetEntity( pIndex );
		}
		//---------------------------------------------------------------------
		/// <summary>
		/// Entitäten mit besonderem Typ
		/// </summary>
		public new ALGemeindenZus GetEntity( int pIndex , bool pReturnNewObject ) {
			return (ALGemeindenZus)base.GetEntity( pIndex , pReturnNewObject );
		}
		//---------------------------------------------------------------------
		/// <summary>
		/// Konvertieren der List<Entity> in eine von ALGemeindenZus
		/// </summary>
    /// <remarks>Muss von Hand ausformuliert werden.</remarks>
		public static List<ALGemeindenZus> ConvertList(List<Entity> pEntities){
      // Each item is cast, so an entity of another type throws InvalidCastException.
      List<ALGemeindenZus> lListe = pEntities.ConvertAll<ALGemeindenZus>( delegate ( Entity item ) { return (ALGemeindenZus) item; } );
			return lListe;
		}
		//---------------------------------------------------------------------
		/// <summary>
		/// Returns the Related Entities for a Group as list;
		/// </summary>
		public virtual List<ALGemeindenZus> GetRelatedFor( string pGroupKey){
			List<Entity> lList = base.GetRelatedFor(pGroupKey);
      // The related entities are cast in the same way and must all be of this type.
      List<ALGemeindenZus> lReturn = lList.ConvertAll<ALGemeindenZus>( delegate ( Entity item ) { return (ALGemeindenZus) item; } );
			return lReturn;
		}

		//---------------------------------------------------------------------
		/// <summary>
		/// Returns the Releated Entities as List
		/// </summary>
		public virtual List<ALGemeindenZus> GetRelatedFor( Entity pEntity , params string[] pPropertyNames ) {
			List<Entity> lList = base.GetRelatedFor(pEntity , pPropertyNames);
      List<ALGemeindenZus> lReturn = lList.ConvertAll<ALGemeindenZus>( delegate ( Entity item ) { return (ALGemeindenZus) item; } );
			return lReturn;
		}

		#endregion 

	}
	#endregion
}
