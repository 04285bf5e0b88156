using System;
using System.Collections;
using System.Runtime.Serialization;
using System.Data;
using System.Text;
using System.Text.RegularExpressions;
using System.Diagnostics;
using System.Globalization;
using System.Data.SqlClient;
using Ch.QuaroRa;
using Ch.Norrolix.DBLayer;
using Ch.Norrolix.Services;
using System.Xml.Serialization;
using System.Xml.Schema;
using System.Resources;
// You need to reference Ch.QuaroRa, Ch.Norrolix.DBLayer, 
// Ch.Norrolix.Scanning and System.Runtime.Serialization

namespace Ch.Norrolix.OpenEyeAL.DbObjects {
		/// <summary>
		/// The generated Object for Table IGKKorSprache
		/// <br />
		/// Don't modify this class because it is generated, instead extend IGOwnKorSprache
		/// </summary>
		// generated Attribute for Warnung check, don't modify: 1792|DBEntityDerivedStructureWarner|E1|
		[Serializable] 
		public class ALKorSpracheBase : Entity, IConcurrentEntity, IEntity {
		/// <summary>
		/// Position of the column behind a property (the column accessors below address columns by property name).
		/// </summary>
		private static int Col(string pPropertyName)
		{
			return GetTableInfo().PColumnInfos.FindProperty(pPropertyName).PIndex;
		}
 


			#region ALObject
			public const string txtMarkenPrefix ="";
			/* Table Name */
			public const string CTableName ="KOR_SPRACHE";
			public const string CPRowIndex ="PRowIndex";
			public const string CPMandantKey ="PMandantKey";
			public const string CPSpracheKey ="PSpracheKey";
			public const string CPSpracheTextNr ="PSpracheTextNr";
			public const string CPMutdatetime ="PMutdatetime";
			public const string CPMutdatetimeFormattedStringDate ="PMutdatetimeFormattedStringDate";
			public const string CPMutUser ="PMutUser";
			public const string CPMutUserNameVorname ="PMutUserNameVorname";
			public const string CPMandHerk ="PMandHerk";
			public const string CPErfDatum ="PErfDatum";
			public const string CPErfDatumFormattedStringDate ="PErfDatumFormattedStringDate";
			public const string CPErfUser ="PErfUser";
			public const string CPErfUserNameVorname ="PErfUserNameVorname";
			public const string CPRowid ="PRowid";
			public const string CPSpracheTextNrText ="PSpracheTextNrText";
			
			
			
			public const string CPFkKorSpracheTvMandBez_PTextInh = "PFkKorSpracheTvMandBez_PTextInh";
			public const int CPFkKorSpracheTvMandBez_PTextInhMaxLength = 254;
			
			public const string CPFkSprache = "PFkSprache";
			public const string CPFkModul = "PFkModul";
			#endregion ALObject

			#region generated properties

			/* The count of columns */
			public const int CColumnCount = 9;
			
			private static TableInfo sTableInfo = null;
			
			private static string pmutdatetimeDateFormat = "dd.MM.yyyy HH:mm:ss";
			private static string perfdatumDateFormat = "dd.MM.yyyy HH:mm:ss";
			
			/* Var for setted/storaged value for external key */
			int fksprache = 0;
			int fkmodul = 0;
			#endregion generated properties
			#region generated constructors

			/// <summary>
			/// Constructor of base class, should called in Constructor of derived class
			/// </summary>
			protected ALKorSpracheBase() : base() {
				base.ObjectData = CColumnCount;
			}

			/// <summary>
			/// Constructor for serialization
			/// </summary>
			/// <param name="pInfo"></param>
			/// <param name="pContext"></param>
			protected ALKorSpracheBase(SerializationInfo pInfo, StreamingContext pContext)
			: base(pInfo, pContext) {
			}
			#endregion generated constructors
			#region generated properties

			///<summary>
			/// access to the type of the object
			///</summary>
			public static Type PEntityType {
				get {
					return typeof(ALKorSprache);
				}
			}


			///<summary>
			/// access to the norrolix cache of this type
			///</summary>
			public override IGCache PIGCache {
				get {
					return GetIGCache();
				}
			}


			///<summary>
			/// access to the tableinfo of this type
			///</summary>
			public override TableInfo PTableInfo {
				get {
					return GetTableInfo();
				}
			}


			///<summary>
			/// access to the textmarken prefix defined for this object
			///</summary>
			public override string PTextmarkenPrefix {
				get {
					return "";
				}
			}


			/// <summary>
			/// access to the jounalkeyinterface of this object
			/// </summary>
			public override JournalKeyInterface PJournalKeyInterface {
				get {
					if(journalKeyInterface == null) {
						journalKeyInterface = new JournalKeyInterface();
					}
					return journalKeyInterface;
				}
				set { journalKeyInterface = value; }
			}

			/// <summary>
			/// access to the igkeybase of this object
			/// </summary>
			public override IGKeyBase PIGKeyBase {
				get {
					return igKeyBase; 
				}
				set { 
					igKeyBase = value; 
				}
			}


			/// <summary>
			/// Property for the format of the access to the column MUTDATETIME
			/// </summary>
			public string PMutdatetimeDateFormat {
				get {
					return pmutdatetimeDateFormat;
				}
				set {
					pmutdatetimeDateFormat = value;
				}
			}

			/// <summary>
			/// Property for the format of the access to the column ERF_DATUM
			/// </summary>
			public string PErfDatumDateFormat {
				get {
					return perfdatumDateFormat;
				}
				set {
					perfdatumDateFormat = value;
				}
			}

			/// <summary>
			/// PColMandantKey
			/// <br />
			/// Mandant
			/// <br />
			/// </summary>
			public int PMandantKey {
				get {
					if(!IsFilled(Col(CPMandantKey))) {
						// An unset mandant falls back to the logged-in user's mandant and is
						// stored in the row. Reading this property therefore changes the object.
						PMandantKey = LoginUser.PUserInfo.PMandant ;
					}
					return (int)this[Col(CPMandantKey)];
				}
				set {
					SetValue(Col(CPMandantKey), value);
				}
			}
			/// <summary>
			/// PColSpracheKey
			/// <br />
			/// Sprache
			/// <br />
			/// </summary>
			public int PSpracheKey {
				get {
					if(!IsFilled(Col(CPSpracheKey))) {
						// An unset language falls back to the logged-in user's language and is
						// stored, the same way as the mandant.
						PSpracheKey = LoginUser.PUserInfo.PSprache ;
					}
					return (int)this[Col(CPSpracheKey)];
				}
				set {
					SetValue(Col(CPSpracheKey), value);
				}
			}
			/// <summary>
			/// PColSpracheTextNr
			/// <br />
			/// 
			/// <br />
			/// </summary>
			public int PSpracheTextNr {
				get {
					if(IsNull(Col(CPSpracheTextNr))) {
						PSpracheTextNr = 0;
					}
					return (int)this[Col(CPSpracheTextNr)];
				}
				set {
					SetValue(Col(CPSpracheTextNr), value);
				}
			}
			/// <summary>
			/// PColMutdatetime
			/// <br />
			/// 
			/// <br />
			/// </summary>
			public object PMutdatetime {
				get {
					if(IsNullDate(Col(CPMutdatetime))) {
						return DBNull.Value;
					}
					return (DateTime)this[Col(CPMutdatetime)];
				}
			}
			/// <summary>
			/// Access to the ColumnProperty PColMutdatetimeFormattedStringDate of the column MUTDATETIME
			/// <br />
			/// 
			/// <br />
			/// </summary>
			public string PMutdatetimeFormattedStringDate {
				get {
					if(IsNull(PMutdatetime)) {
						return "";
					}
					return ((DateTime)PMutdatetime).ToString(PMutdatetimeDateFormat,DateTimeFormatInfo.InvariantInfo);
				}
			}
			/// <summary>
			/// PColMutUser
			/// <br />
			/// 
			/// <br />
			/// </summary>
			public int PMutUser {
				get {
					if(!IsFilled(Col(CPMutUser))) {
						// -1 is stored as the value for an unknown user. The setter passes false
						// to SetValue, unlike the key setters.
						PMutUser = -1;
					}
					return (int)this[Col(CPMutUser)];
				}
				set {
					SetValue(Col(CPMutUser), value, false);
				}
			}
			/// <summary>
			/// Access to the ColumnProperty PColMutUserNameVorname of the column MUT_USER
			/// <br />
			/// Name Vorname des Bearbeiters aus dem UtilUser
			/// <br />
			/// </summary>
			public string PMutUserNameVorname {
				get {
					UserInfo aUserInfo = (UserInfo)ISServices.GetUserInfoTryMiaPartner(PMutUser);
					if(aUserInfo != null) {
						return aUserInfo.PBenutzerNameVorname;
					}
					return "";
				}
			}
			/// <summary>
			/// PColMandHerk
			/// <br />
			/// Mandantenherkunft bei Datenansatz in Detailtabellen
			/// <br />
			/// </summary>
			public int PMandHerk {
				get {
					if(!IsFilled(Col(CPMandHerk))) {
						PMandHerk = LoginUser.PUserInfo.PMandant ;
					}
					return (int)this[Col(CPMandHerk)];
				}
				set {
					SetValue(Col(CPMandHerk), value);
				}
			}
			/// <summary>
			/// PColErfDatum
			/// <br />
			/// 
			/// <br />
			/// </summary>
			public object PErfDatum {
				get {
					if(IsNullDate(Col(CPErfDatum))) {
						return DBNull.Value;
					}
					return (DateTime)this[Col(CPErfDatum)];
				}
			}
			/// <summary>
			/// Access to the ColumnProperty PColErfDatumFormattedStringDate of the column ERF_DATUM
			/// <br />
			/// 
			/// <br />
			/// </summary>
			public string PErfDatumFormattedStringDate {
				get {
					if(IsNull(PErfDatum)) {
						return "";
					}
					return ((DateTime)PErfDatum).ToString(PErfDatumDateFormat,DateTimeFormatInfo.InvariantInfo);
				}
			}
			/// <summary>
			/// PColErfUser
			/// <br />
			/// 
			/// <br />
			/// </summary>
			public int PErfUser {
				get {
					if(!IsFilled(Col(CPErfUser))) {
						PErfUser = -1;
					}
					return (int)this[Col(CPErfUser)];
				}
				set {
					SetValue(Col(CPErfUser), value, false);
				}
			}
			/// <summary>
			/// Access to the ColumnProperty PColErfUserNameVorname of the column ERF_USER
			/// <br />
			/// Name Vorname des Bearbeiters aus dem UtilUser
			/// <br />
			/// </summary>
			public string PErfUserNameVorname {
				get {
					UserInfo aUserInfo = (UserInfo)ISServices.GetUserInfoTryMiaPartner(PErfUser);
					if(aUserInfo != null) {
						return aUserInfo.PBenutzerNameVorname;
					}
					return "";
				}
			}
			/// <summary>
			/// PColRowid
			/// <br />
			/// 
			/// <br />
			/// </summary>
			public byte[] PRowid {
				get {
					if(IsNull(Col(CPRowid))) {
						// A missing rowid becomes an empty array, never null. HasNewerVersion
						// relies on this.
						PRowid = new byte[0];
					}
					return (byte[])this[Col(CPRowid)];
				}
				set {
					SetValue(Col(CPRowid), value, false);
				}
			}
			/// <summary>
			/// Access to the ColumnProperty PColSpracheTextNrText of the column 
			/// <br />
			/// 
			/// <br />
			/// </summary>
			public virtual string PSpracheTextNrText {
				get {
					throw new Exception("Property: ALKorSprache:PSpracheTextNrText not implemented!");
				}
				set {
				}
			}
			#endregion generated properties


			#region generated ForeignKeys Access

			/// <summary>
			/// Access to the ForeignKey-Field of the related table KOR_SPRACHE
			/// from the table TEXTVERZ
			/// <br />
			/// </summary>
			public int PFkSprache {
				get {
					// Only positive values count as set. A value of 0 or less falls back to the
					// login language, so it can never be used as an explicit key.
					if(fksprache > 0) {
						return fksprache;
					}
					return LoginUser.PUserInfo.PSprache;
				}
				set {
					fksprache = value;
				}
			}
			/// <summary>
			/// Access to the ForeignKey-Field of the related table MODUL
			/// from the table TEXTVERZ
			/// <br />
			/// </summary>
			public int PFkModul {
				get {
					if(fkmodul > 0) {
						return fkmodul;
					}
					return LoginUser.PUserInfo.PModul;
				}
				set {
					fkmodul = value;
				}
			}
			/// <summary>
			/// Access to the related ALTextverz object via the ForeignKey PFkKorSpracheTvMandBez
			/// from ALKorSprache.FkKorSpracheTvMandBez to ALTextverz
			/// </summary>
			public ALTextverz PFkKorSpracheTvMandBez {
				get {
					return GetFkKorSpracheTvMandBez(null);
				}
			}


			/// <summary>
			/// Property for the attached related object PCValuePTextInh of the related object 
			/// PFkKorSpracheTvMandBez
			/// </summary>
			public string PFkKorSpracheTvMandBez_PTextInh {
				get {
					// Goes through GetFkKorSpracheTvMandBez, which returns a new, empty ALTextverz
					// when none is found. Setting this on a missing text changes only that unsaved
					// object.
					return PFkKorSpracheTvMandBez.PTextInh; 
				}
				set {
					PFkKorSpracheTvMandBez.PTextInh = value;  
				}
			}



			/// <summary>
			/// Access to the related ALTextverzSet object with a sql from ALKorSprache
			/// on the ForeignKey PFkKorSpracheTvMandBez to ALTextverz
			/// </summary>
			public ALTextverzSet PRelatedALTextverz_FkKorSpracheTvMandBez {
				get {
					return GetRelatedALTextverz_FkKorSpracheTvMandBez(null);
				}
			}
			/// <summary>
			/// Access to the count of related ALTextverz objects from ALKorSprache
			/// on the ForeignKey PFkKorSpracheTvMandBez to ALTextverz
			/// with out loading those objects
			/// </summary>
			public int PRelatedALTextverz_FkKorSpracheTvMandBezCount {
				get {
					return GetRelatedALTextverz_FkKorSpracheTvMandBezCount(null);
				}
			}
			#endregion generated ForeignKeys Access
			#region generated methods
			
			
			
			

			/// <summary>
			/// ALObject GetObject data for Serialization
			/// </summary>
			public override void GetObjectData(SerializationInfo pInfo, StreamingContext pContext) {
				base.GetObjectData(pInfo, pContext);
			}


			/// <summary>
			/// Clears the IGCache for this object
			/// </summary>
			public static void ClearCache() {
				GetIGCache().Clear(false);
			}


			#region Data access methods

			public static ALKorSpracheSet GetAll(DataBaseHandler pHandler, params string[] pSelectColumns) {
				LoggerIG.StartPerformance(typeof(ALKorSpracheBase), "GetAll ");
				// Important the key for the complete set, don't change this by hand
				string aCacheKey = "GetAll" ;
				ALKorSpracheSet aSet = (ALKorSpracheSet)GetIGCache().GetSet(aCacheKey);
				if(aSet == null) {
					LoggerIG.Perform(typeof(ALKorSpracheBase), "(uncached) GetAll ", LoggerIG.Priority.Normal);
					// Not found in cache so query all rows from the specified table.
					// First, create a empty dataset with table and columns
					aSet = new ALKorSpracheSet();
					aSet.Tables.Add(CTableName);
					ALDataSetHelper.FillSchemaForTableKorSprache(aSet.PTable, "");

					// Second, attach selectcolumns to the dataset
					// Third, call storedprocedure to fill the dataset
					aSet = (ALKorSpracheSet)ALStoredProcCallBase.ALe0004GetAll(pHandler, aSet.PTable, pSelectColumns);
					if(!StoredProcCallBase.HasSelectColumns(pSelectColumns)) {
						aSet = (ALKorSpracheSet)GetIGCache().AddSet(aCacheKey, aSet);
					}
				} else {
					LoggerIG.Perform(typeof(ALKorSpracheBase), "(cached) get GetAll ", LoggerIG.Priority.Normal);
				}
				LoggerIG.EndPerformance(typeof(ALKorSpracheBase), "GetAll aSet.PCount: {0}", aSet.PCount);
				return aSet;
			}


			/// <summary>
			/// Use active login for data
			/// </summary>
			public static ALKorSprache GetById(DataBaseHandler pHandler, params string[] pSelectColumns) {
				return GetById(pHandler, LoginUser.PUserInfo.PMandant, LoginUser.PUserInfo.PSprache, pSelectColumns);
			}

			public static ALKorSprache GetById(DataBaseHandler pHandler, int pMandant, int pSprache, params string[] pSelectColumns) {
				LoggerIG.StartPerformance(typeof(ALKorSpracheBase), "GetById ");
				// When the cache is set to load on GetById, the first lookup loads the whole table
				// once, so later lookups are served from the cache.
				if(GetIGCache().PLoadOnGetById && !GetIGCache().PAllDone) {
					GetAll(pHandler);
				}

				// The key must match the format of GetIGCacheKey, which is mandant, an underscore,
				// then sprache (for example 3_2), or the entities added by GetAll would never be
				// found here.
				string aCacheKey = GetString(pMandant) + "_" + GetString(pSprache);
				
				ALKorSprache aObj = (ALKorSprache)GetIGCache().GetEntity(aCacheKey);;
				// A key can be present in the cache with a null entity. That records a miss, and
				// in that case no query is sent again.
				if(aObj == null && !GetIGCache().ContainsEntityKey(aCacheKey)) {
					// Once the whole table is cached, a missing key means the row does not exist.
					// aObj stays null, and that null is cached below as well.
					if(!GetIGCache().PAllDone) {
						LoggerIG.Perform(typeof(ALKorSpracheBase), "(uncached) GetById pMandant: {0},pSprache: {1}", pMandant, pSprache);
						// Not found in cache do query so from the specified table.
						// First, create a empty dataset with table and columns
						ALKorSpracheSet aSet = new ALKorSpracheSet();
						aSet.Tables.Add(CTableName);
						ALDataSetHelper.FillSchemaForTableKorSprache(aSet.PTable, "");
						
						// Second, attach selectcolumns to the dataset
						// Third, call storedprocedure to fill the dataset
						aSet = (ALKorSpracheSet)ALStoredProcCallBase.ALe0004GetById(pHandler, aSet.PTable, pMandant, pSprache, pSelectColumns);
						aObj = aSet.GetEntity(0);
					}
					// Partial loads with explicit select columns are never cached, so the cache
					// never hands out objects with columns missing. The same rule applies to the
					// sets in GetAll and QueryGetAllOrderSprache.
					if(!StoredProcCallBase.HasSelectColumns(pSelectColumns)) {
						aObj = (ALKorSprache)GetIGCache().AddEntity(aCacheKey, aObj);
					}
				} else {
					LoggerIG.Perform(typeof(ALKorSpracheBase), "(cached) GetById: pMandant: {0},pSprache: {1}", pMandant, pSprache);
				}
				LoggerIG.EndPerformance(typeof(ALKorSpracheBase), "GetById ");
				return aObj;
			}

			/// <summary>
			/// HasNewerVersion
			/// </summary>
			public override bool HasNewerVersion(DataBaseHandler pHandler) {
				// compare rowids
				byte[] aCompareRowid = new byte[0];
				byte[] aActualRowid = new byte[0];
				aActualRowid = PRowid;
				// The key values are ints, so concatenating them into the statement only ever
				// produces digits. The rowid column is a SQL Server timestamp, which changes on
				// every write to the row.
				string aSelectRowid = "Select " +("rowid") +" From " +(CTableName)+ " where " + ("MANDANT") + "=" + PMandantKey.ToString() + " and " + ("SPRACHE") + "=" + PSpracheKey.ToString()
				;
				DataTable aDataTableRowid = new DataTable();
				DataHelper.AddNewColumn(aDataTableRowid, "rowid", typeof(byte[]));
				ALCommandExecutorBase.FillDataTableForSqlCommand(pHandler, aSelectRowid, aDataTableRowid);
				// No row found leaves aCompareRowid as an empty array instead of null.
				if(aDataTableRowid.Rows.Count > 0) {
					aCompareRowid = (byte[])aDataTableRowid.Rows[0][0];
				}
				
				// Any difference means the stored row changed after this object last read it. If
				// the row no longer exists, the compare value stays an empty array, so a loaded
				// object also reports a newer version.
				if(!IGCompare.AssertEqual(aActualRowid,aCompareRowid)) {
					return true;
				}
				return false;
			}

			/// <summary>
			/// Sets the SpacticCDate
			/// </summary>
			public override void SetCDate(DataBaseHandler pHandler, DateTime pValue) {
				UpdateField(pHandler, "ERF_DATUM", pValue);
			}



			/// <summary>
			/// Sets the SpacticMDate
			/// </summary>
			public override void SetMDate(DataBaseHandler pHandler, DateTime pValue) {
				UpdateField(pHandler, "MUTDATETIME", pValue);
			}

			/// <summary>
			/// Sets the field with value, concurrency is ignored
			/// </summary>
			public override void UpdateField(DataBaseHandler pHandler, string pFieldName, object pValue) {
				// The field name cannot be passed as a parameter and goes into the SQL text as is.
				// Only identifier-shaped names get through. For example "MUTDATETIME" passes,
				// while "X; DROP" or null throws before any SQL is built.
				if(pFieldName == null || !Regex.IsMatch(pFieldName, @"^[A-Za-z_][A-Za-z0-9_]*$")) {
					throw new ArgumentException("Invalid field name", "pFieldName");
				}

				DataBaseHandler aDataBaseHandler = pHandler;
				// With no handler given, the method opens its own handler and transaction and
				// commits it below. A caller-supplied handler is never committed here, so the
				// caller stays in charge of its own transaction.
				if(aDataBaseHandler == null) {
					aDataBaseHandler = new ALDataBaseHandler();
					aDataBaseHandler.BeginTransaction();
				}

				// The field value and both keys go in as parameters named after their columns. A
				// field named MANDANT or SPRACHE would add a second parameter with the same name
				// as a key parameter.
				string aCommandText =  string.Format("Update {0}{1} SET {2}=@{2} WHERE {3}", DataBaseFactory.GetDBO(aDataBaseHandler), CTableName, pFieldName, "MANDANT=@MANDANT AND SPRACHE=@SPRACHE");
				IDbCommand aCommand = DataBaseFactory.CreateTextCommand(aDataBaseHandler, aCommandText);
				DataBaseFactory.AddParameter(aCommand, aDataBaseHandler, "MANDANT", PMandantKey);
				DataBaseFactory.AddParameter(aCommand, aDataBaseHandler, "SPRACHE", PSpracheKey);
				DataBaseFactory.AddParameter(aCommand, aDataBaseHandler, pFieldName, pValue);
				
	   			ALCommandExecutorBase.ExecuteSqlCommand(aDataBaseHandler, aCommand);
				if(pHandler == null) {
					aDataBaseHandler.Commit();
				}
			}

			/// <summary>
			/// GetWhereClause
			/// </summary>
			public override string GetWhereClause() {
				return " where " + ("MANDANT") + "=" + PMandantKey.ToString() + " and " + ("SPRACHE") + "=" + PSpracheKey.ToString()
				;
			}
			

			public static ALKorSpracheSet QueryGetAllOrderSprache(DataBaseHandler pHandler, int pMandant, params string[] pSelectColumns) {
				LoggerIG.StartPerformance(typeof(ALKorSpracheBase), "QueryGetAllOrderSprache ");
				string aCacheKey = null;
				// If building the key fails, the key stays null and is passed to the cache as is.
				try {
					aCacheKey = "ALe0004GetAllOrderSprache" + "_" + GetString(pMandant);
				} catch{}
				// Unlike GetAll, this set is looked up and added with false as the extra argument,
				// so it is handled differently from the complete set.
				ALKorSpracheSet aSet = (ALKorSpracheSet) GetIGCache().GetSet(aCacheKey, false);
				if(aSet == null) {
					LoggerIG.Perform(typeof(ALKorSpracheBase), "(uncached) QueryGetAllOrderSprache pMandant: {0}", pMandant);
					// Not found in cache so query all rows from the specified query and put in dataset.
					// First, create a dataset and table
					aSet = new ALKorSpracheSet();
					aSet.Tables.Add(CTableName);
					ALDataSetHelper.FillSchemaForTableKorSprache(aSet.PTable, "");
					// Second, attach selectcolumns to the dataset
					// Third, call storedprocedure to fill the dataset
					aSet = (ALKorSpracheSet)ALStoredProcCallBase.ALe0004GetAllOrderSprache(pHandler, aSet.Tables[0], pMandant, pSelectColumns);
					
					if(!StoredProcCallBase.HasSelectColumns(pSelectColumns)) {
						aSet = (ALKorSpracheSet) GetIGCache().AddSet(aCacheKey, aSet, false);
					}
				} else {
					LoggerIG.Perform(typeof(ALKorSpracheBase), "(cached) QueryGetAllOrderSprache pMandant: {0}", pMandant);
				}
				LoggerIG.EndPerformance(typeof(ALKorSpracheBase), "QueryGetAllOrderSprache aSet.PCount: {0}", aSet.PCount);
				return aSet;
			}

			/// <summary>
			/// Access to all related ALTextverz object via the ForeignKey PFkKorSpracheTvMandBez
			/// </summary>
			public ALTextverzSet GetRelatedALTextverz_FkKorSpracheTvMandBez(DataBaseHandler pHandler, params string[] pSelectColumns) {
				ALTextverzSet aSet = ALTextverzBase.GetForFKALKorSprache_FkKorSpracheTvMandBez(pHandler, PSpracheTextNr, PMandantKey, pSelectColumns);
				if(aSet == null) {
					aSet = new ALTextverzSet();
				}
				return aSet;
			}

			/// <summary>
			/// Access to the count of all related ALTextverz object via the ForeignKey PFkKorSpracheTvMandBez
			/// </summary>
			public int GetRelatedALTextverz_FkKorSpracheTvMandBezCount(DataBaseHandler pHandler) {
				return ALTextverzBase.GetForFKALKorSprache_FkKorSpracheTvMandBezCount(pHandler, PSpracheTextNr, PMandantKey);
			}
			/// <summary>
			/// Access to the related ALTextverz object via the ForeignKey PFkKorSpracheTvMandBez
			/// </summary>
			public ALTextverz GetFkKorSpracheTvMandBez(DataBaseHandler pHandler, params string[] pSelectColumns) {
				// The text entry is looked up by mandant, text number, language and module, and
				// the last two fall back to the login values.
				ALTextverz aObj = ALTextverzBase.GetById(pHandler, PMandantKey, PSpracheTextNr, PFkSprache, PFkModul, pSelectColumns);
				if(aObj == null) {
					aObj = new ALTextverz();
				}
				return aObj;
			}
			public void Fill(int pSpracheTextNr) {
 				PSpracheTextNr = pSpracheTextNr;
			}
			/// <summary>
			/// Return all PKValues for this entity
			/// </summary>			
			public object[] GetPKs() {
				ArrayList aArrayList = new ArrayList();
				// Key order here is sprache, then mandant, which is the reverse of the cache key
				// order.
				aArrayList.Add(PSpracheKey);aArrayList.Add(PMandantKey);
				return (object[])aArrayList.ToArray(typeof(object));
			}
			#endregion Data access methods

			#region Save
			/// <summary>
			/// Saves the object: deletes, inserts or updates it depending on its state
			/// </summary>
			public int Save(DataBaseHandler pHandler) {
				// When the pre-save check fails, nothing is written and 0 is returned. State
				// checks run in order: delete first, then insert, then update.
				if(!CheckBeforeSave()) {
					return 0;
				}
				if(PIsToDelete) {
					return Delete(pHandler);
				}
				if(PIsNew) {
					return Insert(pHandler);
				}
				// read all columns so that unset values get their defaults
				object[] aValues = new object[] {PMandantKey, PSpracheKey, PSpracheTextNr, PMutdatetime, PMutUser, PMandHerk, PErfDatum, PErfUser, PRowid};
				if(PIsDirty) {
					return SaveChanges(pHandler);
				}
				LoggerIG.Debug(typeof(ALKorSpracheBase), "Save ignored object is not dirty ", LoggerIG.Priority.High);
				// A clean, existing object saves nothing and returns 0, the same result as a
				// failed pre-save check.
				return 0;
			}

			private int Insert(DataBaseHandler pHandler) {
			// create the record
				LoggerIG.StartPerformance(typeof(ALKorSpracheBase), "Insert ");
				// Unless numbering is disabled, insert overwrites PSpracheKey with the next number
				// for this table. Any key set by the caller is lost.
				if(!disableNumerator) {
					PSpracheKey = ALNummerator.GetNextNr(pHandler, CTableName);
				}
				int aRetVal = ALStoredProcCallBase.ALe0004Create(pHandler, PMandantKey, PSpracheKey, PSpracheTextNr, PUserInfo.PBenutzerID, PMandHerk, PUserInfo.PBenutzerID);
				// The stored procedure reports success with a positive value. Zero or less marks
				// the cache entry as failed and throws. The same rule applies to update and
				// delete.
				if(aRetVal <= 0) {
					GetIGCache().EntityError(this);
					LoggerIG.EndPerformance(typeof(ALKorSpracheBase), "Insert ");
					throw new Exception(ResourceManagerIG.GetString("IC_CouldNotInsert"));
				}
				// read the timestamp field contents for updating
				RefreshTimeStamp(pHandler);
				// Cache Events
				GetIGCache().EntityInserted(this);
				PIsNew = false;
				PIsDirty = false;
				FillJournalKeyInterface(ProcessTyp.Insert);
				IGDBEvents.EntityInserted(pHandler, this);
				LoggerIG.EndPerformance(typeof(ALKorSpracheBase), "Insert ");
				return aRetVal;
			}

			private int SaveChanges(DataBaseHandler pHandler) {
			// update an existing record
				LoggerIG.StartPerformance(typeof(ALKorSpracheBase), "SaveChanges ");
				// PRowid is passed so the procedure can detect a change made by someone else in
				// the meantime. For that reason RefreshTimeStamp has to run after every write.
				int aRetVal = ALStoredProcCallBase.ALe0004Update(pHandler, PMandantKey, PSpracheKey, PSpracheTextNr, PUserInfo.PBenutzerID, PMandHerk, PRowid);
				if(aRetVal <= 0) {
					GetIGCache().EntityError(this);
					LoggerIG.EndPerformance(typeof(ALKorSpracheBase), "Update ");
					throw new Exception(ResourceManagerIG.GetString("IC_CouldNotUpdate"));
				}
				// read the timestamp field contents for updating
				RefreshTimeStamp(pHandler);
				// Cache Events
				GetIGCache().EntityUpdated(this);
				PIsDirty = false;
				FillJournalKeyInterface(ProcessTyp.Update);
				IGDBEvents.EntityChanged(pHandler, this);
				LoggerIG.EndPerformance(typeof(ALKorSpracheBase), "SaveChanges ");
				return aRetVal;
			}

			private int Delete(DataBaseHandler pHandler) {
				LoggerIG.StartPerformance(typeof(ALKorSpracheBase), "Delete ");
				// delete the record
				int aRetVal = ALStoredProcCallBase.ALe0004Delete(pHandler, PMandantKey, PSpracheKey, PRowid);
				if(aRetVal <= 0)	{
					GetIGCache().EntityError(this);
					LoggerIG.EndPerformance(typeof(ALKorSpracheBase), "Delete ");
					throw new Exception(ResourceManagerIG.GetString("IC_CouldNotDelete"));
				}
				// Cache Events
				GetIGCache().EntityDeleted(this);
				// After a delete the object counts as new again and is protected from saving, so a
				// later Save does not bring the row back by accident.
				PIsNew = true;
				PIsDirty = false;
				PIsToDelete = false;
				SetSaveProtected(ProtectReason.Delete);
				FillJournalKeyInterface(ProcessTyp.Delete);
				IGDBEvents.EntityDeleted(pHandler, this);
				LoggerIG.EndPerformance(typeof(ALKorSpracheBase), "Delete ");
				return aRetVal;
			}

			private void RefreshTimeStamp(DataBaseHandler pHandler) {
				LoggerIG.StartPerformance(typeof(ALKorSpracheBase), "RefreshTimeStamp ");
				try {
					DataSet aDataSet = new DataSet();
					aDataSet.Tables.Add("RefreshTimeStampKorSprache");
					ALDataSetHelper.FillSchemaForALe0004RefTime(aDataSet.Tables[0], "");
					aDataSet = ALStoredProcCallBase.ALe0004RefTime(pHandler, aDataSet.Tables[0], PMandantKey, PSpracheKey);
					// The columns are read by position, so their order has to match the RefTime
					// result: mutdatetime, mut user, erf datum, erf user, rowid. If no row is
					// returned, this line throws.
					this[Col(CPMutdatetime)] = aDataSet.Tables[0].Rows[0][0];
					this[Col(CPMutUser)] = aDataSet.Tables[0].Rows[0][1];
					this[Col(CPErfDatum)] = aDataSet.Tables[0].Rows[0][2];
					this[Col(CPErfUser)] = aDataSet.Tables[0].Rows[0][3];
					this[Col(CPRowid)] = aDataSet.Tables[0].Rows[0][4];
				} finally {
					LoggerIG.EndPerformance(typeof(ALKorSpracheBase), "RefreshTimeStamp ");
				}
			}
			#endregion Save
			/// <summary>
			/// Clone the object
			/// </summary>
			public ALKorSprache CloneEntity(bool pIncludeVirtual) {
				ALKorSprache aNewObj = new ALKorSprache();
				CloneEntityBase(aNewObj, pIncludeVirtual);
				return aNewObj;
			}

			/// <summary>
			/// Returns the IGCache of this object
			/// </summary>
			public static IGCache GetIGCache() {
				IGCache aCache = GetTableInfo().PIGCache;
				if(aCache == null) {
					aCache = IGCacheCollection.PInstance.GetCache(typeof(ALKorSprache));
					if(aCache == null) {
						// The cache is created once per type, holding up to 500 entries. It
						// depends on the ALTextverz cache, so changes to text entries also affect
						// cached language records.
						aCache = IGCacheCollection.PInstance.CreateCache(typeof(ALKorSprache),typeof(ALKorSpracheSet),IGCache.IGCacheTyp.ByValue ,500,false);
						aCache.AddDependCache(typeof(ALTextverz));
					}
				}
				return aCache;
			}


			///<summary>
			/// key for igcache 
			///</summary>
			public override string GetIGCacheKey() {
				return GetString(PMandantKey)+"_"+GetString(PSpracheKey);
			}


			/// <summary>
			/// Returns the TableInfo of this object
			/// </summary>
			public static TableInfo GetTableInfo() {
				// The table info is built once and then kept in a static field. Two threads
				// arriving first at the same time can each build one, and the last one written is
				// the one kept.
				if(sTableInfo != null) {
					return sTableInfo;
				}
				// to ignore column in get dataset for cache use postFixForGetDataCache = "_NO_..."
				TableInfo aInfo = new TableInfo(CTableName, typeof(ALKorSprache), typeof(ALKorSpracheSet), "AL_", true, false, false);
				
				ColumnInfoCollection aAllColumnInfos = new ColumnInfoCollection();
				aAllColumnInfos.Add(new ColumnInfo(0, "MANDANT", CPMandantKey, typeof(int),typeof(int), System.Data.SqlDbType.Int,-1, -1, "", 10, "PColCMandant", "PColPMandantKey", true, false, true,false, false, false, false, false, false, false,false, false, false, false, false, false, false, false,false, false, false,aInfo));
				aAllColumnInfos.Add(new ColumnInfo(1, "SPRACHE", CPSpracheKey, typeof(int),typeof(int), System.Data.SqlDbType.Int,-1, -1, "", 10, "PColCSprache", "PColPSpracheKey", true, false, false,false, false, false, false, false, false, false, false,false, false, false, false, false, false, false, false,false, false, false,aInfo));
				aAllColumnInfos.Add(new ColumnInfo(2, "SPRACHE_TEXT_NR", CPSpracheTextNr, typeof(int),typeof(int), System.Data.SqlDbType.Int,-1, -1, "", 10, "PColCSpracheTextNr", "PColPSpracheTextNr", false, false, true,false, false, false, false, false, false, false,false, false, false, false, false, false, false, false,false, false, false,aInfo));
				aAllColumnInfos.Add(new ColumnInfo(3, "MUTDATETIME", CPMutdatetime, typeof(object),typeof(DateTime), System.Data.SqlDbType.DateTime,-1, -1, "", -1, "PColCMutdatetime", "PColPMutdatetime", false, false, false,false, false, false, true, false, false, false,false, false, false, false, false, false, false, false,false, false, false,aInfo));
				// Formatted and name columns share the ordinal of their source column. For
				// example, MutdatetimeFormattedStringDate uses 3, the same as MUTDATETIME.
				aAllColumnInfos.Add(new ColumnInfo(3, "MutdatetimeFormattedStringDate", CPMutdatetimeFormattedStringDate, typeof(string),typeof(DateTime), System.Data.SqlDbType.DateTime,-1, -1, "", -1, "PColCMutdatetimeFormattedStringDate", "PColPMutdatetimeFormattedStringDate", false, false, false,false, false, false, true, false, false, false,false, false, true, false, false, false, false, true,false, false, false,aInfo));
				aAllColumnInfos.Add(new ColumnInfo(4, "MUT_USER", CPMutUser, typeof(int),typeof(int), System.Data.SqlDbType.Int,-1, -1, "", 10, "PColCMutUser", "PColPMutUser", false, false, false,false, true, false, false, false, false, false,false, false, false, false, false, false, false, false,false, false, false,aInfo));
				aAllColumnInfos.Add(new ColumnInfo(4, "MutUserNameVorname", CPMutUserNameVorname, typeof(string),typeof(int), System.Data.SqlDbType.Int,-1, -1, "", -1, "PColCMutUserNameVorname", "PColPMutUserNameVorname", false, false, false,false, true, false, false, false, false, false,false, true, false, false, false, false, false, true,false, false, false,aInfo));
				aAllColumnInfos.Add(new ColumnInfo(5, "MAND_HERK", CPMandHerk, typeof(int),typeof(int), System.Data.SqlDbType.Int,-1, -1, "", 10, "PColCMandHerk", "PColPMandHerk", false, false, false,false, false, false, false, false, false, false,false, false, false, false, false, false, false, false,false, false, false,aInfo));
				aAllColumnInfos.Add(new ColumnInfo(6, "ERF_DATUM", CPErfDatum, typeof(object),typeof(DateTime), System.Data.SqlDbType.DateTime,-1, -1, "", -1, "PColCErfDatum", "PColPErfDatum", false, false, false,false, false, true, false, false, false, false,false, false, false, false, false, false, false, false,false, false, false,aInfo));
				aAllColumnInfos.Add(new ColumnInfo(6, "ErfDatumFormattedStringDate", CPErfDatumFormattedStringDate, typeof(string),typeof(DateTime), System.Data.SqlDbType.DateTime,-1, -1, "", -1, "PColCErfDatumFormattedStringDate", "PColPErfDatumFormattedStringDate", false, false, false,false, false, true, false, false, false, false,false, false, true, false, false, false, false, true,false, false, false,aInfo));
				aAllColumnInfos.Add(new ColumnInfo(7, "ERF_USER", CPErfUser, typeof(int),typeof(int), System.Data.SqlDbType.Int,-1, -1, "", 10, "PColCErfUser", "PColPErfUser", false, false, false,true, false, false, false, false, false, false,false, false, false, false, false, false, false, false,false, false, false,aInfo));
				aAllColumnInfos.Add(new ColumnInfo(7, "ErfUserNameVorname", CPErfUserNameVorname, typeof(string),typeof(int), System.Data.SqlDbType.Int,-1, -1, "", -1, "PColCErfUserNameVorname", "PColPErfUserNameVorname", false, false, false,true, false, false, false, false, false, false,false, true, false, false, false, false, false, true,false, false, false,aInfo));
				aAllColumnInfos.Add(new ColumnInfo(8, "rowid", CPRowid, typeof(byte[]),typeof(byte[]), System.Data.SqlDbType.Timestamp,-1, -1, "", -1, "PColCRowid", "PColPRowid", false, true, false,false, false, false, false, false, false, false,false, false, false, false, false, false, false, false,false, false, false,aInfo));
				// virtual columns
				aAllColumnInfos.Add(new ColumnInfo(-1, "SpracheTextNrText", CPSpracheTextNrText, typeof(string),typeof(string), System.Data.SqlDbType.VarChar,0 , 0, "", -1, "PColCSpracheTextNrText", "PColPSpracheTextNrText",false, false, false,false, false, false, false, false, false, false, false,false, false, false, false, false, false, false, true,false, false, false,aInfo));
				aAllColumnInfos.Add(new ColumnInfo(3, "FkKorSpracheTvMandBez_PTextInh", CPFkKorSpracheTvMandBez_PTextInh, typeof(string),typeof(string), System.Data.SqlDbType.VarChar, CPFkKorSpracheTvMandBez_PTextInhMaxLength, -1, "", CPFkKorSpracheTvMandBez_PTextInhMaxLength, "PColCFkKorSpracheTvMandBezPTextInh", "PColPFkKorSpracheTvMandBez_PTextInh",false, false, false,false, false, false, false, false, false, false, false,false, false, false, false, false, false, false, true,false, false, false,aInfo));
				
				
				// save all column infos in table info
				aInfo.PColumnInfos = aAllColumnInfos;
				
				// Create FK infos
				FKInfoCollection aAllFkInfos = new FKInfoCollection();
				aAllFkInfos.Add(new FKInfo("PFkKorSpracheTvMandBez", "TEXTVERZ", aInfo));
				
				// save all fk infos in table info
				aInfo.PFKInfos = aAllFkInfos;
				aInfo.PDataBaseHandlerType = typeof(ALDataBaseHandler);
				sTableInfo = aInfo;
				return sTableInfo;
			}


			///<summary>
			/// Returns the ColumnInfo with PropertyName
			///</summary>
			public static ColumnInfo GetColumnInfoForProperty(string pPropertyName) {
				try {
					return GetTableInfo().PColumnInfos.FindProperty(pPropertyName);
				} catch {}
				return null;
			}


			///<summary>
			/// Returns the ColumnInfo with ColumnName
			///</summary>
			public static ColumnInfo GetColumnInfoForColumn(string pColumnName) {
				try {
					return GetTableInfo().PColumnInfos.Find(pColumnName);
				} catch {}
				return null;
			}

			/// <summary>
			/// Export the Entity
			/// </summary>
			public override void EntityExport(DataBaseExportImport pDBExport) {
				// Unsaved objects have no row in the database, so they are never exported.
				if(PIsNew) {
					return;
				}
				// no export of excluded tables
				if(pDBExport.IsExcludedFromExport(CTableName)) {
					return;
				}
				LoggerIG.StartPerformance(typeof(ALKorSpracheBase), "EntityExport ");
				// Filldataset
				DataTable aTable = FillSchema(pDBExport.PDataSet, "");
				
				// check if already in export
				bool aShouldExport = false;
				// The export key list keeps every record from being exported twice. For example,
				// mandant 3 with language 2 gives KOR_SPRACHE_3_2.
				string aKey = "KOR_SPRACHE_" + PMandantKey.ToString() +"_"+ PSpracheKey.ToString();
				// If the key is already in the list, aShouldExport becomes true, and the row and
				// its text entries are skipped.
				if(pDBExport.PKeyList.ContainsKey(aKey)) {
					aShouldExport = true;
				}
				if(!aShouldExport) {
					// insert in Keylist
					pDBExport.PKeyList.Add(aKey,"");
			
					// Export externen Relationen falls nicht ausgeschlossen
					// suppress export for related level
					pDBExport.suppressRelatedLevel++;
					
					pDBExport.suppressRelatedLevel--;
					
					DataRow aNewRow;
					aNewRow = aTable.NewRow();
					aTable.Rows.Add(aNewRow);
					if(pDBExport.PExportWithVirtual) {
						UpdateDataRow(aNewRow, "", true);
					} else {
						UpdateDataRow(aNewRow, "", false);
					}
					// The related text entries are exported after the row itself, so one export
					// brings along the texts that belong to the record.
					foreach(ALTextverz aRelatedALTextverz in PRelatedALTextverz_FkKorSpracheTvMandBez) {
						aRelatedALTextverz.EntityExport(pDBExport);
					}
					
					
					
				}
				
				
				LoggerIG.EndPerformance(typeof(ALKorSpracheBase), " ");
			}

			/// <summary>
			/// Import the entities
			/// </summary>
			public static void EntityImport(DataBaseExportImport pDBImport, System.Collections.ArrayList pAllList) {
				if(!pDBImport.PDataSet.Tables.Contains(CTableName)) {
					// nix importieren
					return;
				}
				LoggerIG.StartPerformance(typeof(ALKorSpracheBase), "EntityImport ");
				DataTable aTable = pDBImport.PDataSet.Tables[CTableName];
				DataTable aEqualTable = new DataTable();
				if(pDBImport.PDataSetEqual.Tables.Contains(CTableName)) {
					aEqualTable = pDBImport.PDataSetEqual.Tables[CTableName];
				}
			
				// Create EntityList
				ArrayList aList = new System.Collections.ArrayList();
				foreach(DataRow aRow in aTable.Rows) {
					ALKorSprache aObj = new ALKorSprache();
					aObj.UpdateFromDataRow(aRow, "", false);
					// Import keys use "_#_" as the separator and are lowercased in the lookup
					// tables, so the same key matches across the import list, the equal list and
					// the database list.
					string aEntityKeyString = aObj.PMandantKey.ToString() + "_#_" + aObj.PSpracheKey.ToString();
					aList.Add(new EntityImportObject(pDBImport, aObj, aRow, aEntityKeyString));
				}
			
				// Create EqualList
				ArrayList aEqualList = new System.Collections.ArrayList();
				foreach(DataRow aRow in aEqualTable.Rows) {
					ALKorSprache aObj = new ALKorSprache();
					aObj.UpdateFromDataRow(aRow, "", false);
					string aEntityKeyString = aObj.PMandantKey.ToString() + "_#_" + aObj.PSpracheKey.ToString();
					aEqualList.Add(aEntityKeyString.ToLower() );
				}
				
				// Create Hashtable with DB entries
				System.Collections.Hashtable aDBEntriesWithKeyAsHashtable = new System.Collections.Hashtable();
				// Iterating over a copy keeps this loop working even if pAllList changes while it
				// runs. A duplicate key overwrites the earlier entry, so the last one wins.
				foreach(ALKorSprache aObj in new System.Collections.ArrayList(pAllList)) {
					string aEntityKeyString = aObj.PMandantKey.ToString() + "_#_" + aObj.PSpracheKey.ToString();
					EntityImportObject aO = (EntityImportObject)new EntityImportObject(pDBImport, aObj, aEntityKeyString);
					aDBEntriesWithKeyAsHashtable[aEntityKeyString.ToLower()] = aO;
				}
				pDBImport.MergeEntity(CTableName, aList, aEqualList, aDBEntriesWithKeyAsHashtable);
				LoggerIG.EndPerformance(typeof(ALKorSpracheBase), " ");
			}

			/// <summary>
			/// FillSchema PreFix is prepended for use in foreign keys
			/// </summary>
			public static System.Data.DataTable FillSchema(System.Data.DataSet pDataSet, string pPrefix) {
				System.Data.DataTable aNewTable = null;
				// The schema is filled only when the table is first added. Later calls return the
				// existing table, and a new prefix is ignored.
				if(!pDataSet.Tables.Contains(CTableName)) {
					aNewTable = pDataSet.Tables.Add(CTableName);
					ALDataSetHelper.FillSchemaForTableKorSprache(aNewTable, pPrefix);
				}
				aNewTable = pDataSet.Tables[CTableName];


				return aNewTable;
			}
			#endregion generated methods
			#region own implementfields inside for Base
			private JournalKeyInterface journalKeyInterface = null;
			private IGKeyBase igKeyBase = null;
			#endregion own implementfields inside
		}
	}
