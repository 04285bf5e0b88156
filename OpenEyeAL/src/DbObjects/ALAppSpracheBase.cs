using System;
using System.Collections;
using System.Data;
using System.Globalization;
using System.Text;
using System.Xml.Serialization;
using System.Runtime.Serialization;
using Ch.Norrolix.Services;
using Ch.Norrolix.DBLayer;
using Ch.QuaroRa;
using Ch.Norrolix.OpenEyeAL.DbObjects;

namespace Ch.Norrolix.OpenEyeAL.DbObjects
{
	/// <summary>
	/// Klasse zur Datenhaltung und ggf. Mutation einer Entität der Tabellen: APP_SPRACHE
	/// In der abgeleiteten Klasse 'ALAppSprache' sind allenfalls eigene Implementationen zu machen: z.B. Methoden für Master/Detail.
	/// </summary>
	public  class ALAppSpracheBase : Entity, IConcurrentEntity, IEntity
	{
	#region class members
		private static TableInfo sTableInfo = null;

		private JournalKeyInterface journalKeyInterface = null;

		private IGKeyBase igKeyBase = null;

	#endregion members

	#region constants
		/// <summary>
		/// Literal for property textmarken prefix
		/// </summary>
		public const string txtMarkenPrefix = "";

		/// <summary>
		/// name of the database table
		/// </summary>
		public const string CTableName = "APP_SPRACHE";

		public const string CPRowIndex = "PRowIndex";
		public const string CPRowid = "PRowid";
		public const string CPMandantKey = "PMandantKey";
		public const string CPSpracheKey = "PSpracheKey";
		public const string CPSpracheTextNr = "PSpracheTextNr";
		public const string CPMutdatetime = "PMutdatetime";
		public const string CPMutdatetimeFormattedStringDate = "PMutdatetimeFormattedStringDate";
		public const string CPMutUser = "PMutUser";
		public const string CPMutUserNameVorname = "PMutUserNameVorname";
		public const string CPMandHerk = "PMandHerk";
		public const string CPErfDatum = "PErfDatum";
		public const string CPErfDatumFormattedStringDate = "PErfDatumFormattedStringDate";
		public const string CPErfUser = "PErfUser";
		public const string CPErfUserNameVorname = "PErfUserNameVorname";
		public const string CPSpracheTextNrText = "PSpracheTextNrText";

		/// <summary>
		/// ALAppSprache: number of columns
		///  RowId
		///  MandantKey
		///  SpracheKey
		///  SpracheTextNr
		///  Mutdatetime
		///  MutUser
		///  MandHerk
		///  ErfDatum
		///  ErfUser
		/// </summary>
		public const int CColumnCount = 9;
		#endregion constants
		#region constructors
		/// <summary>
		/// protected Constructor for entity ALAppSprache
		/// </summary>
		protected ALAppSpracheBase()
		{
			// The entity's storage is sized to CColumnCount. The index-based accessors 0 to 8
			// depend on this count.
			this.ObjectData = CColumnCount;
		}

		/// <summary>
		/// protected ctor to deserialize
		/// </summary>
		protected ALAppSpracheBase(SerializationInfo pInfo,StreamingContext pContext) :
		base(pInfo, pContext)
		{
		}
		#endregion constructors
		#region properties
		/// <summary>
		/// retrieves the run time type of the business data entity
		/// </summary>
		public static Type PEntityType
		{
			get { return typeof(ALAppSprache); }
		}
		/// <summary>
		/// Retrieves the cache for this entity
		/// </summary>
		public override IGCache PIGCache
		{
			get { return GetIGCache (); }
		}
		/// <summary>
		/// retrieves the TableInfo of this entity.
		/// The tableInfo contains all the information about properties and columns of this entity.
		/// </summary>
		public override TableInfo PTableInfo
		{
			get { return GetTableInfo (); }
		}

		/// <summary>
		/// retrieves the prefix used for text id's in design window
		/// </summary>
		public override string PTextmarkenPrefix
		{
			get { return ""; }
		}
		/// <summary>
		/// Access to database journal key properties
		/// </summary>
		public override JournalKeyInterface PJournalKeyInterface
		{
			get
			{
				if (journalKeyInterface == null)
				{
					journalKeyInterface = new JournalKeyInterface ();
					}
				return journalKeyInterface;
				}
			set{journalKeyInterface = value;}
		}
		/// <summary>
		/// retrieves the IGKeyBase of this entity
		/// </summary>
		public override IGKeyBase PIGKeyBase
		{
			get { return igKeyBase; }
			set { igKeyBase = value; }
		}
		/// <summary>
		/// Property for date format "dd.MM.yyyy HH:mm:ss" for pmutdatetime
		/// </summary>
		public string PMutdatetimeDateFormat
		{
			get { return pmutdatetimeDateFormat; }
			set { pmutdatetimeDateFormat = value; }
		}

		/// <summary>
		/// Property for date format "dd.MM.yyyy HH:mm:ss" for perfdatum
		/// </summary>
		public string PErfDatumDateFormat
		{
			get { return perfdatumDateFormat; }
			set { perfdatumDateFormat = value; }
		}

		/// <summary>
		/// Accessor for property RowId (Index 0)
		/// </summary>
		public byte[] PRowid
		{
			// NULL is replaced by an empty array and stored, so callers and the comparison in
			// HasNewerVersion never see null.
			get{if (IsNull(0)){PRowid = new byte[0];} return (byte[]) this[0];}
			set{SetValue (0, value, false);}
		}
		/// <summary>
		/// Accessor for property MandantKey (Index 1)
		/// </summary>
		public int PMandantKey
		{
			get
			{
				// An unfilled mandant key defaults to the logged-in user's tenant. Reading it also
				// writes that value into the entity.
				if (! IsFilled (1))
				{
					// This assignment goes through the setter, so it can mark the entity dirty.
					PMandantKey = LoginUser.PUserInfo.PMandant;
				}
				return (int) this[1];
			}
			set
			{
				SetValue (1, value);
			}
		}

		/// <summary>
		/// Accessor for property SpracheKey (Index 2)
		/// </summary>
		public int PSpracheKey
		{
			get{if (IsNull (2)){PSpracheKey = 0;} return (int) this[2];}
			set{SetValue (2, value);}
		}
		/// <summary>
		/// Accessor for property SpracheTextNr (Index 3)
		/// </summary>
		public int PSpracheTextNr
		{
			get{if (IsNull (3)){PSpracheTextNr = 0;} return (int) this[3];}
			set{SetValue (3, value);}
		}
		/// <summary>
		/// Accessor for property Mutdatetime (Index 4)
		/// </summary>
		public Object PMutdatetime
		{
			// An unset date is reported as DBNull.Value rather than a DateTime. Callers must test
			// for it before casting.
			get{if (IsNullDate (4)){return DBNull.Value;}return (System.DateTime) this[4];}
		}
		/// <summary>
		/// returns the property pmutdatetime as string formatted with PMutdatetimeDateFormat
		/// </summary>
		public string PMutdatetimeFormattedStringDate
		{
			get
			{
				if (IsNull (this.PMutdatetime))
				{
					return "";
				}
				else
				{
					// The invariant culture keeps the separators fixed. With the default format, a
					// value gives for example "05.03.2020 14:07:09" whatever the UI culture.
					String aResult = ((System.DateTime)this.PMutdatetime).ToString (this.PMutdatetimeDateFormat, DateTimeFormatInfo.InvariantInfo);
					return aResult;
				}
			}
		}
		/// <summary>
		/// Accessor for property MutUser (Index 5)
		/// </summary>
		public int PMutUser
		{
			get
			{
				if (! IsFilled (5))
				{
					// -1 stands for "no user known" until RefreshTimeStamp loads the value the
					// database wrote.
					PMutUser = -1;
				}
				return (int) this[5];
			}
			set
			{
				// The third argument differs from the key setters. This column is filled from the
				// database, not edited by the user.
				SetValue (5, value, false);
			}
		}
		/// <summary>
		/// returns the name and first name of the user of property MutUser (Index 5)
		/// </summary>
		public string PMutUserNameVorname
		{
			get
			{
				// This looks up the user on every read, so binding it to grid columns can cost one
				// lookup per row.
				UserInfo aUI = ISServices.GetUserInfoTryMiaPartner (this.PMutUser);
				if (aUI != null) return aUI.PBenutzerNameVorname;
				return "";
			}
		}
		/// <summary>
		/// Accessor for property MandHerk (Index 6)
		/// </summary>
		public int PMandHerk
		{
			get
			{
				if (! IsFilled (6))
				{
					PMandHerk = LoginUser.PUserInfo.PMandant;
				}
				return (int) this[6];
			}
			set
			{
				SetValue (6, value);
			}
		}
		/// <summary>
		/// Accessor for property ErfDatum (Index 7)
		/// </summary>
		public Object PErfDatum
		{
			get{if (IsNullDate (7)){return DBNull.Value;}return (System.DateTime) this[7];}
		}
		/// <summary>
		/// returns the property perfdatum as string formatted with PErfDatumDateFormat
		/// </summary>
		public string PErfDatumFormattedStringDate
		{
			get
			{
				if (IsNull (this.PErfDatum))
				{
					return "";
				}
				else
				{
					String aResult = ((System.DateTime)this.PErfDatum).ToString (this.PErfDatumDateFormat, DateTimeFormatInfo.InvariantInfo);
					return aResult;
				}
			}
		}
		/// <summary>
		/// Accessor for property ErfUser (Index 8)
		/// </summary>
		public int PErfUser
		{
			get
			{
				if (! IsFilled (8))
				{
					PErfUser = -1;
				}
				return (int) this[8];
			}
			set
			{
				SetValue (8, value, false);
			}
		}
		/// <summary>
		/// returns the name and first name of the user of property ErfUser (Index 8)
		/// </summary>
		public string PErfUserNameVorname
		{
			get
			{
				UserInfo aUI = ISServices.GetUserInfoTryMiaPartner (this.PErfUser);
				if (aUI != null) return aUI.PBenutzerNameVorname;
				return "";
			}
		}

		/// <summary>
		/// virtual Accessor for property SpracheTextNrText
		/// </summary>
		public virtual string PSpracheTextNrText
		{
			// The base class gives no value. The derived ALAppSprache must override this, or every
			// read throws.
			get{throw new System.Exception ("Property: ALAppSprache:PSpracheTextNrText not implemented!");}
			set{;}
		}
		#endregion properties

		#region methods
		/// <summary>
		/// Stub to implement ISerializable Interface
		/// </summary>
		public override void GetObjectData (SerializationInfo pInfo, StreamingContext pContext)
		{
			base.GetObjectData (pInfo, pContext);
		}

		/// <summary>
		/// Clears the IGCache for this entity
		/// </summary>
		public static void ClearCache()
		{
			GetIGCache().Clear (false);
		}

		/// <summary>
		/// Gets a set of all rows of table ALAppSpracheSet in table APP_SPRACHE
		/// </summary>
		/// <param name="pHandler">database handler or null if this function is not used within a transaction</param>
		/// <param name="pSelectColumns">
		/// list of columns to select optional<br>
		/// RowId<br>
		/// MandantKey<br>
		/// SpracheKey<br>
		/// SpracheTextNr<br>
		/// Mutdatetime<br>
		/// MutUser<br>
		/// MandHerk<br>
		/// ErfDatum<br>
		/// ErfUser<br>
		/// </param>
		public static ALAppSpracheSet GetAll(DataBaseHandler pHandler,params String [] pSelectColumns)
		{
			LoggerIG.StartPerformance (typeof (ALAppSpracheBase), "GetAll ");

			String aQueryKey = "GetAll";
			ALAppSpracheSet aSet = (ALAppSpracheSet)GetIGCache().GetSet (aQueryKey);

			if (aSet == null)	// nicht gecached
			{
				LoggerIG.Perform (typeof (ALAppSpracheBase), "(uncached) GetAll ", LoggerIG.Priority.NORMAL);
				aSet = new ALAppSpracheSet ();
				aSet.Tables.Add (CTableName);
				ALDataSetHelper.FillSchemaForTableAppSprache (aSet.PTable, "");
				aSet = (ALAppSpracheSet) ALStoredProcCallBase.ALe0052GetAll(pHandler, aSet.PTable, pSelectColumns);
            
				// A column-limited set is returned but not cached, for the same reason: the
				// "GetAll" key must always hold complete rows.
				if (! StoredProcCallBase.HasSelectColumns(pSelectColumns))
				{
					aSet = (ALAppSpracheSet) GetIGCache().AddSet(aQueryKey,aSet);
				}
			}
			else
			{
				LoggerIG.Perform (typeof (ALAppSpracheBase), "(cached) get GetAll ", LoggerIG.Priority.NORMAL);
			}
			LoggerIG.EndPerformance (typeof (ALAppSpracheBase), "GetAll aSet.PCount: {0}", new object[]{aSet.PCount});
			return (aSet);
		}

		/// <summary>
		/// Retrieves one Entitiy of Type ALAppSprache in table APP_SPRACHE
		/// </summary>
		/// <param name="pHandler">database handler or null if this function is not used within a transaction</param>
		/// <param name="pSprache"></param>
		///   <param name="pSelectColumns">
		///  list of columns to select optional<br>
		///  RowId<br>
		///  MandantKey<br>
		///  SpracheKey<br>
		///  SpracheTextNr<br>
		///  Mutdatetime<br>
		///  MutUser<br>
		///  MandHerk<br>
		///  ErfDatum<br>
		///  ErfUser<br>
		///</param>
		public static ALAppSprache GetById(DataBaseHandler pHandler, int pSprache,params String [] pSelectColumns)
		{
		return GetById(pHandler, LoginUser.PUserInfo.PMandant, pSprache,pSelectColumns);
		}

		/// <summary>
		/// Retrieves one Entitiy of Type ALAppSprache in table APP_SPRACHE
		/// </summary>
		/// <param name="pHandler">database handler or null if this function is not used within a transaction</param>
		/// <param name="pMandant"></param>
		/// <param name="pSprache"></param>
		///   <param name="pSelectColumns">
		///  list of columns to select optional<br>
		///  RowId<br>
		///  MandantKey<br>
		///  SpracheKey<br>
		///  SpracheTextNr<br>
		///  Mutdatetime<br>
		///  MutUser<br>
		///  MandHerk<br>
		///  ErfDatum<br>
		///  ErfUser<br>
		///</param>
		public static ALAppSprache GetById(DataBaseHandler pHandler, int pMandant, int pSprache,params String [] pSelectColumns)
		{
			LoggerIG.StartPerformance (typeof (ALAppSpracheBase), "GetById ");

			// The cache key has the form "mandant_sprache", for example "3_2". It must match
			// GetIGCacheKey, or entities saved through the instance path will not be found here.
			string aKey = GetString (pMandant) + "_" + GetString (pSprache);
			ALAppSprache aEntity = (ALAppSprache) GetIGCache().GetEntity (aKey);

			// A null entity whose key is present in the cache marks a record already known not to
			// exist. The second test prevents a fresh database query for each such miss.
			if (aEntity == null && !GetIGCache().ContainsEntityKey(aKey))	// nicht gecached und nicht "inexistent"
			{
				// Once the cache reports PAllDone, a missing key means the row does not exist. No
				// query runs, and null is stored under the key so later lookups stay in the cache.
				if (! GetIGCache().PAllDone)
				{
					LoggerIG.Perform (typeof (ALAppSpracheBase), "(uncached) GetById pMandant: {0},pSprache: {1}", new object[]{pMandant, pSprache});
					ALAppSpracheSet aSet = new ALAppSpracheSet ();
					aSet.Tables.Add (CTableName);
					ALDataSetHelper.FillSchemaForTableAppSprache (aSet.PTable, "");
					aSet = (ALAppSpracheSet) ALStoredProcCallBase.ALe0052GetById(pHandler, aSet.PTable, pMandant, pSprache, pSelectColumns);
					aEntity   = (ALAppSprache) aSet.GetEntity (0); 
           }
				// Only results with full columns are cached. A partial projection stored under
				// this key would hand later callers entities with unfilled columns.
				if (! StoredProcCallBase.HasSelectColumns(pSelectColumns))
				{
					aEntity = (ALAppSprache) GetIGCache().AddEntity(aKey, aEntity);
				}
			}
			else
			{
				LoggerIG.Perform (typeof (ALAppSpracheBase), "(cached) GetById: pMandant: {0},pSprache: {1}", new object[]{pMandant, pSprache});
			}
			LoggerIG.EndPerformance (typeof (ALAppSpracheBase), "GetById ");
			return (aEntity);
		}

		/// <summary>
		/// Checks if there exists a newer version of the object in the db than the object in memory
		/// by comparing the property rowid wit hthe one in the database.
		/// If the property rowid does not exist or is NULL a newer version in the database is never found
		/// 
		/// </summary>
		/// <returns>
		/// returns true if there is a newer version, or false if there is no newer version
		/// </returns>
		/// <param name="pHandler">database handler or null if this function is not used within a transaction</param>
		/// <include file='include.xml' path='CC/HasNewerVersion/*'/>
		public override bool HasNewerVersion(DataBaseHandler pHandler)
		{
			// The in-memory rowid is always a non-null array, because the PRowid getter replaces
			// NULL with an empty array. When no database row exists, an empty array is compared,
			// so a new unsaved entity with no row counts as unchanged.
			byte[] aDBRowversion = new byte[0];
			byte[] aMemoryRowversion = new byte[0];
			aMemoryRowversion = this.PRowid;

			// Database-Aktionen
			string aSql = "Select rowid From APP_SPRACHE where MANDANT=" + PMandantKey + " and SPRACHE=" + PSpracheKey;
			DataTable aDT = new DataTable();
			DataHelper.AddNewColumn(aDT, "rowid", typeof(byte[]));
			ALCommandExecutorBase.FillDataTableForSqlCommand(pHandler, aSql, aDT);

			// Only the first row is read. The key columns identify at most one row.
			if (aDT.Rows.Count > 0)
			{
				aDBRowversion = (byte[])aDT.Rows[0][0];
			}

			// Rückgabe ermitteln: true, wenn eine neuere Version vorliegt
			if (!IGCompare.AssertEqual(aMemoryRowversion, aDBRowversion))
				return true;
			else
				return false;
		}


		/// <summary>
		/// Setzt das Erfassungsdatum für die Entität und speichert sie in die Datenbank.
		/// <p>
		/// Das Erfassungsdatum wird sonst implizit vom SYSDATE (Datenbank) abgeleitet.
		/// Mit dieser Funktion überschreibt das Erfassungsdatum.
		/// ACHTUNG:<p>Eine allfällige Transaktion muss manuell abgeschlossen werden (Commit bzw. Rollback).
		/// </summary>
		public override void SetCDate(DataBaseHandler pHandler, System.DateTime pValue)
		{
			UpdateField (pHandler, "ERF_DATUM", pValue);
		}
		/// <summary>
		/// Setzt das Mutationsdatum für die Entität und speichert sie in die Datenbank.
		/// <p>
		/// Das Mutationsdatum wird sonst implizit durch die Datenbank bei jedem Speicherzugriff gesetzt.
		/// Mit dieser Funktion übeschreibt man diesen Wert.
		/// ACHTUNG:<p>Eine allfällige Transaktion muss manuell abgeschlossen werden (Commit bzw. Rollback).
		/// </summary>
		public override void SetMDate(DataBaseHandler pHandler, System.DateTime pValue)
		{
			UpdateField (pHandler, "MUTDATETIME", pValue);
		}
		/// <summary>
		/// Setzt den Wert des angegebenen Feldes und aktualisiert sie in die Datenbank.
		/// <p>
		/// Liesse sich analog auch für weitere Felder implementieren
		/// <p> ACHTUNG:<p>Eine allfällige Transaktion muss manuell abgeschlossen werden (Commit bzw. Rollback).
		/// </summary>
		/// <param name="pHandler"></param>
		/// <param name="pFieldName"></param>
		/// <param name="pValue"></param>
		public override void UpdateField(DataBaseHandler pHandler, string pFieldName, object pValue)
		{
			// When no handler is passed, a private transaction is opened and committed here. With
			// a caller's handler, committing or rolling back is the caller's job.
			DataBaseHandler aHandler = pHandler;
			if (aHandler == null)
			{
				aHandler = new ALDataBaseHandler ();
				aHandler.BeginTransaction ();
			}
			// The field name is put into the SQL text and used as the parameter name. It must be a
			// real column name of APP_SPRACHE, for example "ERF_DATUM" gives "SET
			// ERF_DATUM=@ERF_DATUM".
			string aTmpS = string.Format ("Update {0}{1} SET {2}=@{2} WHERE {3}",
				DataBaseFactory.GetDBO (aHandler), CTableName, pFieldName, "MANDANT=@MANDANT AND SPRACHE=@SPRACHE");
			IDbCommand aIDbCommand = DataBaseFactory.CreateTextCommand (aHandler, aTmpS);
			DataBaseFactory.AddParameter (aIDbCommand, aHandler, "MANDANT", PMandantKey, false);
			DataBaseFactory.AddParameter (aIDbCommand, aHandler, "SPRACHE", PSpracheKey, false);
			DataBaseFactory.AddParameter (aIDbCommand, aHandler, pFieldName, pValue, false);
			ALCommandExecutorBase.ExecuteSqlCommand (aHandler, aIDbCommand);
			if (pHandler == null)
				aHandler.Commit ();
		}

		/// <summary>
		/// returns the Sql where clause that is used in read/write access to the database 
		///	Sql: where MANDANT=@MANDANT AND SPRACHE=@SPRACHE
		/// </summary>
		public override string GetWhereClause ()
		{
			// The keys are int values built into the string. The result, for example for mandant 3
			// and language 2, is " where MANDANT=3 and SPRACHE=2".
			string aWhereClause = " where MANDANT=" + PMandantKey + 
				" and SPRACHE=" + PSpracheKey;
			return (aWhereClause);
		}

		/// <summary>
		/// Queries set of ALAppSpracheSet in Table APP_SPRACHE by property MANDANT
		/// </summary>
		/// <param name="pHandler">database handler or null if this function is not used within a transaction</param>
		/// <param name="pMandant"></param>
		/// <param name="pSelectColumns">
		/// list of columns to select optional<br>
		/// RowId<br>
		/// MandantKey<br>
		/// SpracheKey<br>
		/// SpracheTextNr<br>
		/// Mutdatetime<br>
		/// MutUser<br>
		/// MandHerk<br>
		/// ErfDatum<br>
		/// ErfUser<br>
		/// </param>
		public static ALAppSpracheSet QueryMand(DataBaseHandler pHandler, int pMandant,params String [] pSelectColumns)
		{
			LoggerIG.StartPerformance (typeof (ALAppSpracheBase), "QueryMand ");
			string aQueryKey = null;
			try
			{
				aQueryKey = "ALe0052Mand_" + GetString (pMandant);
			}
			catch
			{
			}
			
			// This passes false, matching the AddSet call below. Changing only one of the two
			// would make cached sets unreachable.
			ALAppSpracheSet aSet = (ALAppSpracheSet)GetIGCache().GetSet (aQueryKey, false);

			if (aSet == null)	// nicht gecached
			{
				LoggerIG.Perform (typeof (ALAppSpracheBase), "(uncached) QueryMand pMandant: {0}", new object[]{pMandant});
				aSet = new ALAppSpracheSet ();
				aSet.Tables.Add (CTableName);
				ALDataSetHelper.FillSchemaForTableAppSprache (aSet.PTable, "");
				aSet = (ALAppSpracheSet) ALStoredProcCallBase.ALe0052Mand(pHandler, aSet.Tables[0], pMandant,pSelectColumns);
            
				if (! StoredProcCallBase.HasSelectColumns(pSelectColumns))
				{
					aSet = (ALAppSpracheSet) GetIGCache().AddSet(aQueryKey,aSet,false);
				}
			}
			else
			{
				LoggerIG.Perform (typeof (ALAppSpracheBase), "(cached) QueryMand pMandant: {0}", new object[]{pMandant});
			}
			LoggerIG.EndPerformance (typeof (ALAppSpracheBase), "QueryMand aSet.PCount: {0}", new object[]{aSet.PCount});
			return (aSet);
		}

		/// <summary>
		/// Queries set of ALAppSpracheSet in Table APP_SPRACHE by properties MandantKey and SpracheKey
		/// returns 0 or 1 instances but never more than one
		/// </summary>
		/// <param name="pHandler">database handler or null if this function is not used within a transaction</param>
		/// <param name="pMandant">MandantKey </param>
		/// <param name="pSprache">SpracheKey </param>
		/// <param name="pSelectColumns">
		/// list of columns to select optional<br>
		/// RowId<br>
		/// MandantKey<br>
		/// SpracheKey<br>
		/// SpracheTextNr<br>
		/// Mutdatetime<br>
		/// MutUser<br>
		/// MandHerk<br>
		/// ErfDatum<br>
		/// ErfUser<br>
		/// </param>
		public static ALAppSprache QueryMandSprache(DataBaseHandler pHandler, int pMandant, int pSprache,params String [] pSelectColumns)
		{
			LoggerIG.StartPerformance (typeof (ALAppSpracheBase), "QueryMandSprache ");
			string aQueryKey = null;
			try
			{
				aQueryKey = "ALe0052MandSprache_" + GetString (pMandant) + "_" + GetString (pSprache);
			}
			catch
			{
			}
			
			// Unlike QueryMand, this lookup and its AddSet pass true. Both calls must use the same
			// flag so the set is found again under the same key.
			ALAppSpracheSet aSet = (ALAppSpracheSet)GetIGCache().GetSet (aQueryKey, true);

			if (aSet == null)	// nicht gecached
			{
				LoggerIG.Perform (typeof (ALAppSpracheBase), "(uncached) QueryMandSprache pMandant: {0},pSprache: {1}", new object[]{pMandant, pSprache});
				aSet = new ALAppSpracheSet ();
				aSet.Tables.Add (CTableName);
				ALDataSetHelper.FillSchemaForTableAppSprache (aSet.PTable, "");
				aSet = (ALAppSpracheSet) ALStoredProcCallBase.ALe0052MandSprache(pHandler, aSet.Tables[0], pMandant, pSprache,pSelectColumns);
            
				if (! StoredProcCallBase.HasSelectColumns(pSelectColumns))
				{
					aSet = (ALAppSpracheSet) GetIGCache().AddSet(aQueryKey,aSet,true);
				}
			}
			else
			{
				LoggerIG.Perform (typeof (ALAppSpracheBase), "(cached) QueryMandSprache pMandant: {0},pSprache: {1}", new object[]{pMandant, pSprache});
			}
			LoggerIG.EndPerformance (typeof (ALAppSpracheBase), "QueryMandSprache aSet.PCount: {0}", new object[]{aSet.PCount});
			// The pair (MANDANT, SPRACHE) is the primary key, so more than one row means corrupt
			// data. It is logged as fatal and thrown rather than returning an arbitrary row.
			if (aSet.PCount > 1)
			{
				LoggerIG.Fatal (typeof (ALAppSpracheBase), "Query: QueryMandSprache should return 0-1 but returns  aSet.PCount: {0},pMandant: {1},pSprache: {2}", new object[]{aSet.PCount, pMandant, pSprache});
				
				String aFatalMsg = LoggerIG.GetRawMessageString ("Query: QueryMandSprache should return 0-1 but returns  aSet.PCount: {0},pMandant: {1},pSprache: {2}", new object[]{aSet.PCount, pMandant, pSprache});
				throw new Exception (aFatalMsg);
			}
			if (aSet.PCount == 1)
				return (ALAppSprache) aSet.GetEntity (0);
			
			return null;
		}


		/// <summary>
		/// returns all primary keys (p.k.) of the entity as an array of objects.
		/// In case of a single p.k. an object array of one element is returned.
		/// This array can be used to directly retrieve the entitiy from cache or to store the entitiy 
		/// in a hashtable que in a standard class member WQSearchResult of a QueryMask.
		/// <p> 
		/// To do cache management the cache functions are called that use the key of
		/// this array type. Within cache the real key is calculated using the PIGCachekey that uses all p.k.
		/// But this pk array is used by the GUI and business layers in order retrieve the entitiy from
		/// cache by the method PIGCache.GetEntity (aKeyArray). 
		/// </summary>
		public object[] GetPKs ()
		{
			ArrayList aList = new ArrayList ();
			// The order is SpracheKey first, then MandantKey. Callers that rely on positions in
			// this array need this order.
			aList.Add (this.PSpracheKey);
			aList.Add (this.PMandantKey);
			return (object[]) aList.ToArray (typeof (object));
		}

		/// <summary>
		/// Stores the entity. An existing record is updated. If the entity is new it gets inserted.
		///</summary>
		/// <param name="pHandler">database handler or null if this function is not used within a transaction</param>
		/// <include file='include.xml' path='CC/Save/*'/>
		public int Save(DataBaseHandler pHandler)
		{
			// When CheckBeforeSave fails, 0 is returned and nothing is written. The order matters:
			// delete wins over insert, and insert over update.
			if (! CheckBeforeSave())
			{
			return 0;
			}

			if(PIsToDelete)
			{
				return Delete(pHandler);
			}
			else if(PIsNew)
			{
				return Insert(pHandler);
			}
			else
			{
				// These values are read, which can fill defaults through the getters, before the
				// dirty check below.
				object[] aTmpOldValues = new object[]{
					this.PRowid,
					this.PMandantKey,
					 this.PSpracheKey,
					 this.PSpracheTextNr,
					 this.PMutdatetime,
					 this.PMutUser,
					 this.PMandHerk,
					 this.PErfDatum,
					 this.PErfUser,
				};
				// A clean existing entity is skipped, and 0 is returned as if nothing was saved.
				if (PIsDirty)
				{
					return SaveChanges(pHandler);
				}
				else
				{
					LoggerIG.Debug (typeof (ALAppSpracheBase), "Save ignored object is not dirty ", LoggerIG.Priority.TRIVIAL);
					return 0;
				}
			}
		}

		/// <summary>
		/// creates a new ALAppSpracheBase entity in the database using a stored procedure and updates all
		/// database generated properties like autonumber and timestamp.
		/// </summary>
		/// <param name="pHandler">database handler or null if this function is not used within a transaction</param>
		/// <include file='include.xml' path='CC/Save/*'/>
		private int Insert(DataBaseHandler pHandler)
		{
			LoggerIG.StartPerformance (typeof (ALAppSpracheBase), "Insert ");
			if (!disableNumerator)
			{
				// The key is numbered before the create call, so the record is written with the
				// new number. When disableNumerator is set, the caller must have set PSpracheKey
				// already, and the getter otherwise yields 0.
				this.PSpracheKey = ALNummerator.GetNextNr(pHandler, CTableName);
			}
			
			int aRet = ALStoredProcCallBase.ALe0052Create(pHandler, PMandantKey, PSpracheKey, PSpracheTextNr, PUserInfo.PBenutzerID, PMandHerk, PUserInfo.PBenutzerID);
			// A result of zero or less means no row was affected. The cache marks the entity as in
			// error and the caller gets an exception, with no state reset.
			if (aRet <= 0)
			{
				GetIGCache().EntityError(this);
				LoggerIG.EndPerformance (typeof (ALAppSpracheBase), "Insert ");
  				throw new Exception (ResourceManagerIG.GetString("IC_CouldNotInsert")); 
			}

			// The timestamps are refreshed before the cache and events are told, so listeners see
			// the new rowid. Without this step the next HasNewerVersion call would compare the
			// stale in-memory rowid and report a newer version.
			RefreshTimeStamp (pHandler);
			GetIGCache().EntityInserted(this);
			this.PIsNew = false;
			this.PIsDirty = false;
			FillJournalKeyInterface(ProcessTyp.INSERT);
			IGDBEvents.EntityInserted (pHandler, this);
			LoggerIG.EndPerformance (typeof (ALAppSpracheBase), "Insert ");
			return aRet;
		}
		/// <summary>
		/// Modifies the ALAppSpracheBase entity in the database using a stored procedure and updates all
		/// database generated properties like autonumber and timestamp.
		/// </summary>
		/// <param name="pHandler">database handler or null if this function is not used within a transaction</param>
		/// <include file='include.xml' path='CC/Save/*'/>
		private int SaveChanges(DataBaseHandler pHandler)
		{
			LoggerIG.StartPerformance (typeof (ALAppSpracheBase), "SaveChanges ");
			int aRet = ALStoredProcCallBase.ALe0052Update(pHandler, PRowid, PMandantKey, PSpracheKey, PSpracheTextNr, PUserInfo.PBenutzerID, PMandHerk);
			if (aRet <= 0)
			{
				GetIGCache().EntityError(this);
				LoggerIG.EndPerformance (typeof (ALAppSpracheBase), "Update ");
				throw new Exception (ResourceManagerIG.GetString("IC_CouldNotUpdate")); 
			}
			// The update changes the database rowid. Refreshing it here keeps the later
			// concurrency checks from flagging this instance's own save as a foreign change.
			RefreshTimeStamp (pHandler);
			GetIGCache().EntityUpdated(this);
			this.PIsDirty = false;
			FillJournalKeyInterface(ProcessTyp.UPDATE);
			IGDBEvents.EntityChanged (pHandler, this);
			LoggerIG.EndPerformance (typeof (ALAppSpracheBase), "SaveChanges ");
			return aRet;
		}
		/// <summary>
		/// Deletes the ALAppSpracheBase entity from the database using a stored procedure.
		/// Do not use allways: Normaly deletes
		/// should be stored in the system log.
		/// </summary>
		/// <param name="pHandler">database handler or null if this function is not used within a transaction</param>
		/// <include file='include.xml' path='CC/Save/*'/>
		private int Delete(DataBaseHandler pHandler)
		{
			LoggerIG.StartPerformance (typeof (ALAppSpracheBase), "Delete ");
			int aRet = ALStoredProcCallBase.ALe0052Delete(pHandler, PRowid, PMandantKey, PSpracheKey);
			if (aRet <= 0)
			{
				GetIGCache().EntityError(this);
				LoggerIG.EndPerformance (typeof (ALAppSpracheBase), "Delete ");
   				throw new Exception (ResourceManagerIG.GetString("IC_CouldNotDelete")); 
			}
			GetIGCache().EntityDeleted(this);
			// After deletion the instance counts as new again but is save-protected, so calling
			// Save once more does not reinsert it.
			this.PIsNew = true;
			this.PIsDirty = false;
			this.PIsToDelete = false;
			SetSaveProtected(ProtectReason.BECAUSE_DELETED);
			FillJournalKeyInterface(ProcessTyp.DELETE);
			IGDBEvents.EntityDeleted (pHandler, this);
			LoggerIG.EndPerformance (typeof (ALAppSpracheBase), "Delete ");
			return aRet;
		}


		/// <summary>
		/// Database row was modified outside of this instance.
		/// Update timestamps and autonumbers from database 
		/// </summary>
		/// <param name="pHandler">database handler or null if this function is not used within a transaction</param>
		private void RefreshTimeStamp (DataBaseHandler pHandler)
		{
			LoggerIG.StartPerformance (typeof (ALAppSpracheBase), "RefreshTimeStamp ");
			try
			{
				// Select new timestamps
				DataSet aSet = new DataSet ();
				aSet.Tables.Add ("RefreshTimeStampAppSprache");
				ALDataSetHelper.FillSchemaForALe0052RefTime (aSet.Tables[0],"");

				aSet = ALStoredProcCallBase.ALe0052RefTime (pHandler, aSet.Tables[0], this.PMandantKey, this.PSpracheKey);	
				// RefreshTimeStamp assumes the procedure returns at least one row in this column
				// order: rowid, MUTDATETIME, MUT_USER, ERF_DATUM, ERF_USER. These go into indexes
				// 0, 4, 5, 7 and 8. An empty result throws here, and a reordered result would mix
				// up the timestamps and the users.
				this [0] = aSet.Tables [0].Rows [0].ItemArray[0];
				this [4] = aSet.Tables [0].Rows [0].ItemArray[1];
				this [5] = aSet.Tables [0].Rows [0].ItemArray[2];
				this [7] = aSet.Tables [0].Rows [0].ItemArray[3];
				this [8] = aSet.Tables [0].Rows [0].ItemArray[4];
			}
			finally
			{
				LoggerIG.EndPerformance (typeof (ALAppSpracheBase), "RefreshTimeStamp ");
			}
		}

	#region clone operations
		/// <summary>
		/// clone the entity (complete data) 
		/// </summary>
		/// <param name="pIncludeVirtual">
		/// include virtual properties<br/>
		/// true : clone the entire entity data including all virtual properties (useful for sorting and programming)
		/// false: clone only real columns of the entity data. Sets all other properties to 0,null,false (smaller footprint)
		/// </param>
		public  ALAppSprache CloneEntity(bool pIncludeVirtual)
		{
			ALAppSprache aNew = new ALAppSprache();
			this.CloneEntityBase (aNew, pIncludeVirtual);
			return aNew;
		}
	#endregion clone operations

	#region cache implementation
		/// <summary>
		/// returns the IGCache of this Entity ALAppSpracheBase
		/// </summary>
		public static IGCache GetIGCache()
		{
		// The cache is created lazily: the TableInfo cache is tried first, then the global
		// collection, and only then is a new ALWAYS_COMPLETE cache with capacity 500 built.
		IGCache aCache = GetTableInfo().PIGCache;
			if (aCache == null)
			{
				aCache = IGCacheCollection.PInstance.GetCache (typeof (ALAppSprache));
				if (aCache == null)
				{
					aCache = IGCacheCollection.PInstance.CreateCache (typeof(ALAppSprache), typeof(ALAppSpracheSet), IGCache.IGCacheTyp.ALWAYS_COMPLETE, 500, false);
				}
			}
			return (aCache);
		}
		/// <summary>
		/// returns the IGCache Identifier of this Entity ALAppSpracheBase
		/// </summary>
		public override string GetIGCacheKey()
		{
			// This must produce the same format as the key built in GetById.
			return GetString(PMandantKey) + "_" + GetString(PSpracheKey);
		}
		#endregion cache implementation

		#region static methods TableInfo,ColumnInfo,FillSchema
		/// <summary>
		/// delivers table information for designtime mapping of entity
		/// </summary>
		public static TableInfo GetTableInfo()
		{
			// The table metadata is built once and reused. The check is not locked, so two threads
			// may each build an instance, and the last one is kept.
			if (sTableInfo != null)
			{
				return sTableInfo;
			}
			else
			{
				TableInfo aTableInfo;
				ColumnInfoCollection aColumnInfos;
				FKInfoCollection aFKInfos;

				aTableInfo = new TableInfo(CTableName, 
					typeof(ALAppSprache), 
					typeof(ALAppSpracheSet),
					"AL_",
					true,
					false,
					false);

				aColumnInfos = new ColumnInfoCollection();
				aColumnInfos.Add (new ColumnInfo(0, "rowid", CPRowid, typeof(byte[]), typeof(byte[]), SqlDbType.Timestamp, -1, -1, "", -1, "PColCRowid", "PColPRowid", false, true, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, aTableInfo));
				aColumnInfos.Add (new ColumnInfo(1, "MANDANT", CPMandantKey, typeof(int), typeof(int), SqlDbType.Int, -1, -1, "", 10, "PColCMandant", "PColPMandantKey", true, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, aTableInfo));
				aColumnInfos.Add (new ColumnInfo(2, "SPRACHE", CPSpracheKey, typeof(int), typeof(int), SqlDbType.Int, -1, -1, "", 10, "PColCSprache", "PColPSpracheKey", true, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, aTableInfo));
				aColumnInfos.Add (new ColumnInfo(3, "SPRACHE_TEXT_NR", CPSpracheTextNr, typeof(int), typeof(int), SqlDbType.Int, -1, -1, "", 10, "PColCSpracheTextNr", "PColPSpracheTextNr", false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, aTableInfo));
				aColumnInfos.Add (new ColumnInfo(4, "MUTDATETIME", CPMutdatetime, typeof(object), typeof(DateTime), SqlDbType.DateTime, -1, -1, "", -1, "PColCMutdatetime", "PColPMutdatetime", false, false, false, false, false, false, true, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, aTableInfo));
				// Derived display columns reuse the index of their source column.
				// SpracheTextNrText uses -1 because it has no database column.
				aColumnInfos.Add (new ColumnInfo(4, "MutdatetimeFormattedStringDate", CPMutdatetimeFormattedStringDate, typeof(string), typeof(DateTime), SqlDbType.DateTime, -1, -1, "", -1, "PColCMutdatetimeFormattedStringDate", "PColPMutdatetimeFormattedStringDate", false, false, false, false, false, false, true, false, false, false, false, false, true, false, false, false, false, true, false, false, false, false, false, aTableInfo));
				aColumnInfos.Add (new ColumnInfo(5, "MUT_USER", CPMutUser, typeof(int), typeof(int), SqlDbType.Int, -1, -1, "", 10, "PColCMutUser", "PColPMutUser", false, false, false, false, true, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, aTableInfo));
				aColumnInfos.Add (new ColumnInfo(5, "MutUserNameVorname", CPMutUserNameVorname, typeof(string), typeof(int), SqlDbType.Int, -1, -1, "", -1, "PColCMutUserNameVorname", "PColPMutUserNameVorname", false, false, false, false, true, false, false, false, false, false, false, true, false, false, false, false, false, true, false, false, false, false, false, aTableInfo));
				aColumnInfos.Add (new ColumnInfo(6, "MAND_HERK", CPMandHerk, typeof(int), typeof(int), SqlDbType.Int, -1, -1, "", 10, "PColCMandHerk", "PColPMandHerk", false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, aTableInfo));
				aColumnInfos.Add (new ColumnInfo(7, "ERF_DATUM", CPErfDatum, typeof(object), typeof(DateTime), SqlDbType.DateTime, -1, -1, "", -1, "PColCErfDatum", "PColPErfDatum", false, false, false, false, false, true, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, aTableInfo));
				aColumnInfos.Add (new ColumnInfo(7, "ErfDatumFormattedStringDate", CPErfDatumFormattedStringDate, typeof(string), typeof(DateTime), SqlDbType.DateTime, -1, -1, "", -1, "PColCErfDatumFormattedStringDate", "PColPErfDatumFormattedStringDate", false, false, false, false, false, true, false, false, false, false, false, false, true, false, false, false, false, true, false, false, false, false, false, aTableInfo));
				aColumnInfos.Add (new ColumnInfo(8, "ERF_USER", CPErfUser, typeof(int), typeof(int), SqlDbType.Int, -1, -1, "", 10, "PColCErfUser", "PColPErfUser", false, false, false, true, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, aTableInfo));
				aColumnInfos.Add (new ColumnInfo(8, "ErfUserNameVorname", CPErfUserNameVorname, typeof(string), typeof(int), SqlDbType.Int, -1, -1, "", -1, "PColCErfUserNameVorname", "PColPErfUserNameVorname", false, false, false, true, false, false, false, false, false, false, false, true, false, false, false, false, false, true, false, false, false, false, false, aTableInfo));
				// This virtual column has no index. It depends on the derived class overriding
				// PSpracheTextNrText.
				aColumnInfos.Add (new ColumnInfo(-1, "SpracheTextNrText",CPSpracheTextNrText, typeof(string), typeof(string), SqlDbType.VarChar, 0, 0, "", -1, "PColCSpracheTextNrText", "PColPSpracheTextNrText", false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, true, false, false, false, false, false, aTableInfo));
				
				aFKInfos = new FKInfoCollection();

				aTableInfo.PColumnInfos = aColumnInfos;
				aTableInfo.PFKInfos = aFKInfos;
				aTableInfo.PDataBaseHandlerType = typeof(ALDataBaseHandler);
				sTableInfo = aTableInfo;
				return sTableInfo;
			}
		}

		/// <summary>
		/// delivers column information for designtime mapping of properties to columns 
		/// </summary>
		public static ColumnInfo GetColumnInfoForProperty(string pPropertyName)
		{
			try
			{
				return GetTableInfo().PColumnInfos.FindProperty (pPropertyName);
			}
			catch
			{
				return null;
			}
		}
		
		/// <summary>
		/// delivers column information for designtime mapping of real database columns to columns 
		/// </summary>
		public static ColumnInfo GetColumnInfoForColumn(string pColumnName)
		{
			try
			{
				return GetTableInfo().PColumnInfos.Find (pColumnName);
			}
			catch
			{
				return null;
			}
		}

		/// <summary>
		/// returns the table for an entity set. The table is filled with columns that are not yet
		/// contained in the schema.
		/// </summary>
		/// <param name="pDataSet">The data set of an entity container (entity set) as ALAppSpracheSet</param>
		/// <param name="pPrefix">
		/// a prefix used on table and columns of the result table
		/// </param>
		public static DataTable FillSchema (DataSet pDataSet, string pPrefix)
		{
			DataTable aTableAppSprache = null;
			// The table is added and its schema filled only if it is missing. An existing table is
			// returned as it stands, so repeated calls do not duplicate columns.
			if (! pDataSet.Tables.Contains (CTableName))
			{	
				aTableAppSprache = pDataSet.Tables.Add(CTableName);	
				ALDataSetHelper.FillSchemaForTableAppSprache (aTableAppSprache, pPrefix);
				}
			aTableAppSprache = pDataSet.Tables[CTableName];
			return (aTableAppSprache);
		}
	#region class members
		/// <summary>
		/// class member declaration
		/// </summary>
		private static string pmutdatetimeDateFormat = "dd.MM.yyyy HH:mm:ss";

		private static string perfdatumDateFormat = "dd.MM.yyyy HH:mm:ss";

		#endregion class members

	#endregion static methods TableInfo,ColumnInfo,FillSchema
		#endregion methods
	}
}
