/*
 * Maps rows of the BERECHTIGUNG table onto an entity whose values live in seventeen indexed slots,
 * read and written through typed properties that store a default on the first read of an empty
 * slot. Static lookups first ask a shared IGCache for a set or entity under a string key built
 * from their arguments. Only on a miss do they fill a fresh table schema and call the matching
 * stored procedure, storing the result back under that key when all columns were requested. Save
 * picks delete, insert or update from the entity's state flags, and insert and update then reread
 * the rowid and audit columns, so a later update or delete is checked against the row as the
 * database now holds it. The table description is built lazily once and shared by every instance
 * through a static field.
 */
using System;
using System.Collections;
using System.Data;
using System.Runtime.Serialization;
using System.Globalization;
using System.Security.Permissions;
using Ch.Norrolix.DBLayer;
using Ch.QuaroRa;
using Ch.Norrolix.Services;

namespace Ch.Norrolix.OpenEyeAL.DbObjects
{
	/// <summary>
	/// Base record for table BERECHTIGUNG; rows are keyed by BER_NR, MANDANT and MODUL together, and
	/// the cache key, the where clause and every stored procedure call use that triple.
	/// </summary>
	public class ALBerechtigungBase : Entity, IConcurrentEntity, IALBerechtigungBase, IEntity
	{

		#region typische Konstanten 

		public const string txtMarkenPrefix	   	   	 = @"";

		#endregion

		#region generelle Konstanten 

		/// <summary>
		/// Table name used for the DataTable added to each result set, for the check in FillSchema
		/// and as the numerator key in Insert.
		/// </summary>
		public const string	CTableName				 = "BERECHTIGUNG";

		/// <summary>
		/// Property-name strings registered with the matching ColumnInfo entries in GetTableInfo,
		/// where GetColumnInfoForProperty searches for them by name; a renamed property needs its
		/// constant changed too.
		/// </summary>
		public const string	CPRowIndex			 = "PRowIndex";
		public const string	CPRowid				 = "PRowid";
		public const string	CPBerNrKey				 = "PBerNrKey";
		public const string	CPObjName				 = "PObjName";
		public const string	CPFunkNr				 = "PFunkNr";
		public const string	CPStatus				 = "PStatus";
		public const string	CPMandantKey				 = "PMandantKey";
		public const string	CPMaEigene				 = "PMaEigene";
		public const string	CPMutdatetime				 = "PMutdatetime";
		public const string	CPMutdatetimeFormattedStringDate				 = "PMutdatetimeFormattedStringDate";
		public const string	CPMutUser				 = "PMutUser";
		public const string	CPMutUserNameVorname				 = "PMutUserNameVorname";
		public const string	CPMandHerk				 = "PMandHerk";
		public const string	CPModulKey				 = "PModulKey";
		public const string	CPMaGruppe				 = "PMaGruppe";
		public const string	CPNurAnzeigen				 = "PNurAnzeigen";
		public const string	CPObjTypNr				 = "PObjTypNr";
		public const string	CPLoeschenJn				 = "PLoeschenJn";
		public const string	CPErfDatum				 = "PErfDatum";
		public const string	CPErfDatumFormattedStringDate				 = "PErfDatumFormattedStringDate";
		public const string	CPErfUser				 = "PErfUser";
		public const string	CPErfUserNameVorname				 = "PErfUserNameVorname";
		/// <summary>
		/// Same sizes as the VarChar lengths 100 and 30 given to OBJ_NAME and OBJ_TYP_NR in
		/// GetTableInfo.
		/// </summary>
		public const int	CPObjNameMaxLength		 = 100;
		public const int	CPObjTypNrMaxLength		 = 30;

		/// <summary>
		/// Number of stored columns, indexes 0 to 16; the formatted and user-name entries in
		/// GetTableInfo reuse an index and add no slot.
		/// </summary>
		public const int CColumnCount			 = 17;
		/// <summary>
		/// Null until the first GetTableInfo call, which builds the description and keeps it here;
		/// GetIGCache asks this object for its cache before any other source.
		/// </summary>
		private static TableInfo sTableInfo = null;

		#endregion

		#region generelle Methoden

		
		/// <summary>
		/// Hands CColumnCount to the base's ObjectData, matching the slot indexes 0 to 16 that the
		/// column properties and RefreshTimeStamp address.
		/// </summary>
		protected ALBerechtigungBase()
		{
			ObjectData = CColumnCount;
		}

		/// <summary>
		/// Deserialization path: the slot data is restored entirely by the base constructor, and
		/// nothing is added here.
		/// </summary>
		protected ALBerechtigungBase(SerializationInfo pInfo, StreamingContext pContext) : base(pInfo, pContext)
		{}

		#endregion

		#region generelle Properties

		/// <summary>
		/// Reports the concrete subtype, the same type the cache and the table description are
		/// registered for.
		/// </summary>
		public static System.Type PEntityType
		{
			get
			{
				return typeof(ALBerechtigung);
			}
		}
	
		/// <summary>
		/// Both overrides route to the static accessors, so every instance shares one cache and one
		/// table description.
		/// </summary>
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
			get {return txtMarkenPrefix;}
		}

		/// <summary>
		/// Created on first read and recreated if null was assigned, so the getter never returns
		/// null.
		/// </summary>
		private JournalKeyInterface journalKeyInterface = null;
		public override Ch.Norrolix.Services.JournalKeyInterface PJournalKeyInterface 
		{
			get 
			{
				if(journalKeyInterface == null)
				{
					journalKeyInterface = new Ch.Norrolix.Services.JournalKeyInterface();
				}
				return journalKeyInterface;				
			}
			set
			{
				journalKeyInterface = value;
			}
		}

		/// <summary>
		/// Plain holder: unlike the journal interface it is not created on demand and stays null
		/// until something sets it.
		/// </summary>
		private IGKeyBase igKeyBase = null;
		public override Ch.Norrolix.Services.IGKeyBase PIGKeyBase 
		{
			get {return igKeyBase;}
			set{igKeyBase = value;}
		}

		/// <summary>
		/// Static field behind an instance property, so assigning PMutdatetimeDateFormat on any
		/// instance changes the pattern used by PMutdatetimeFormattedStringDate for every instance;
		/// the entry-date format below works the same way.
		/// </summary>
		private static string pmutdatetimeDateFormat = "dd.MM.yyyy HH:mm:ss";
		public string PMutdatetimeDateFormat
		{
			set {pmutdatetimeDateFormat = value;}
			get {return pmutdatetimeDateFormat;} 
		}

		private static string perfdatumDateFormat = "dd.MM.yyyy HH:mm:ss";
		public string PErfDatumDateFormat
		{
			set {perfdatumDateFormat = value;}
			get {return perfdatumDateFormat;} 
		}
	

		#endregion	

		#region Columns

		/// <summary>
		/// Each column getter reads its slot, and when the slot is empty it first stores a default
		/// through the setter, so a plain read can change the slot. Here the default is an empty
		/// byte array, which HasNewerVersion then compares against the rowid the database returns.
		/// </summary>
		public byte[] PRowid 
		{
			get 
			{
				if(IsNull(0))
				{
					PRowid = new byte[0];
				}
				return (byte[]) this[0];
			}
			set 
			{
				// Rowid and the two user columns are the only slots written with a third argument
				// of false; RefreshTimeStamp also overwrites all three directly after each insert
				// and update.
				SetValue(0, value, false); 
			}		
		}

		/// <summary>
		/// First key column; an empty slot reads as 0, which Insert replaces with the numerator's
		/// value unless numbering is disabled.
		/// </summary>
		public int PBerNrKey 
		{
			get 
			{
				if(IsNull(1))
				{
					PBerNrKey = 0;
				}
				return (int) this[1];
			}
			set 
			{
				SetValue(1, value); 
			}		
		}

		/// <summary>
		/// Empty slot reads as an empty string; values longer than CPObjNameMaxLength exceed the
		/// column size declared in GetTableInfo.
		/// </summary>
		public string PObjName 
		{
			get 
			{
				if(IsNull(2))
				{
					PObjName = "";
				}
				return (string) this[2];
			}
			set 
			{
				SetValue(2, value); 
			}		
		}

		public int PFunkNr 
		{
			get 
			{
				if(IsNull(3))
				{
					PFunkNr = 0;
				}
				return (int) this[3];
			}
			set 
			{
				SetValue(3, value); 
			}		
		}

		/// <summary>
		/// Stored as short; PStatusBooleanValue maps it to a bool.
		/// </summary>
		public short PStatus 
		{
			get 
			{
				if(IsNull(4))
				{
					PStatus = 0;
				}
				return (short) this[4];
			}
			set 
			{
				SetValue(4, value); 
			}		
		}

		/// <summary>
		/// Second key column: an unfilled slot takes the logged-in user's PMandant, so a new entity
		/// belongs to the current login's client unless FillKey sets another value.
		/// </summary>
		public int PMandantKey 
		{
			get 
			{
				if(!IsFilled(5))
				{
					PMandantKey = LoginUser.PUserInfo.PMandant;
				}
				return (int) this[5];
			}
			set 
			{
				SetValue(5, value); 
			}		
		}

		/// <summary>
		/// Stored as short and read as a flag by PMaEigeneBoolean.
		/// </summary>
		public short PMaEigene 
		{
			get 
			{
				if(IsNull(6))
				{
					PMaEigene = 0;
				}
				return (short) this[6];
			}
			set 
			{
				SetValue(6, value); 
			}		
		}

		/// <summary>
		/// Read-only; when IsNullDate reports the slot empty it returns DBNull.Value instead of a
		/// DateTime, so callers must test before casting, as the formatted variant does.
		/// </summary>
		public Object PMutdatetime 
		{
			get 
			{
				if(IsNullDate(7))
				{
					return DBNull.Value;
				}
				return (System.DateTime) this[7];
			}
		}

		/// <summary>
		/// Uses the static pattern with the invariant culture, so the text does not depend on the
		/// thread's culture; a null date yields an empty string.
		/// </summary>
		public String PMutdatetimeFormattedStringDate 
		{
			get 
			{
				if(IsNull(PMutdatetime))
					return "";
				return	((System.DateTime)PMutdatetime).ToString(PMutdatetimeDateFormat, DateTimeFormatInfo.InvariantInfo);
			}
		}

		/// <summary>
		/// An unfilled user slot reads as -1 rather than 0, and that value is stored in the slot.
		/// </summary>
		public int PMutUser 
		{
			get 
			{
				if(!IsFilled(8))
				{
					PMutUser = -1;
				}
				return (int) this[8];
			}
			set 
			{
				SetValue(8, value, false); 
			}		
		}

		/// <summary>
		/// Resolved through ISServices on every read and never stored; an unknown user id,
		/// including the default -1, gives an empty string when the lookup returns null.
		/// </summary>
		public string PMutUserNameVorname 
		{
			get 
			{
				UserInfo user = ISServices.GetUserInfoTryMiaPartner(PMutUser);
				if(user != null)
					return user.PBenutzerNameVorname;
				return "";
			}
		}

		/// <summary>
		/// Defaults to the logged-in user's PMandant like PMandantKey, but it is not a key column;
		/// FillFields sets it explicitly.
		/// </summary>
		public int PMandHerk 
		{
			get 
			{
				if(!IsFilled(9))
				{
					PMandHerk = LoginUser.PUserInfo.PMandant;
				}
				return (int) this[9];
			}
			set 
			{
				SetValue(9, value); 
			}		
		}

		/// <summary>
		/// Third key column; an unfilled slot takes the logged-in user's PModul.
		/// </summary>
		public int PModulKey 
		{
			get 
			{
				if(!IsFilled(10))
				{
					PModulKey = LoginUser.PUserInfo.PModul;
				}
				return (int) this[10];
			}
			set 
			{
				SetValue(10, value); 
			}		
		}

		/// <summary>
		/// Stored as decimal, although PMaGruppeBoolean treats it as a 0 or 1 flag.
		/// </summary>
		public decimal PMaGruppe 
		{
			get 
			{
				if(IsNull(11))
				{
					PMaGruppe = 0;
				}
				return (decimal) this[11];
			}
			set 
			{
				SetValue(11, value); 
			}		
		}

		public decimal PNurAnzeigen 
		{
			get 
			{
				if(IsNull(12))
				{
					PNurAnzeigen = 0;
				}
				return (decimal) this[12];
			}
			set 
			{
				SetValue(12, value); 
			}		
		}

		/// <summary>
		/// Empty slot reads as an empty string; the column holds at most CPObjTypNrMaxLength
		/// characters.
		/// </summary>
		public string PObjTypNr 
		{
			get 
			{
				if(IsNull(13))
				{
					PObjTypNr = "";
				}
				return (string) this[13];
			}
			set 
			{
				SetValue(13, value); 
			}		
		}

		/// <summary>
		/// Stored as int; PLoeschenJNBoolean reads only 1 as true.
		/// </summary>
		public int PLoeschenJn 
		{
			get 
			{
				if(IsNull(14))
				{
					PLoeschenJn = 0;
				}
				return (int) this[14];
			}
			set 
			{
				SetValue(14, value); 
			}		
		}

		/// <summary>
		/// Same DBNull.Value rule as the change date: test before casting.
		/// </summary>
		public Object PErfDatum 
		{
			get 
			{
				if(IsNullDate(15))
				{
					return DBNull.Value;
				}
				return (System.DateTime) this[15];
			}
		}

		public String PErfDatumFormattedStringDate 
		{
			get 
			{
				if(IsNull(PErfDatum))
					return "";
				return	((System.DateTime)PErfDatum).ToString(PErfDatumDateFormat, DateTimeFormatInfo.InvariantInfo);
			}
		}

		/// <summary>
		/// Entry user; like the change user, an unfilled slot reads and stores -1.
		/// </summary>
		public int PErfUser 
		{
			get 
			{
				if(!IsFilled(16))
				{
					PErfUser = -1;
				}
				return (int) this[16];
			}
			set 
			{
				SetValue(16, value, false); 
			}		
		}

		public string PErfUserNameVorname 
		{
			get 
			{
				UserInfo user = ISServices.GetUserInfoTryMiaPartner(PErfUser);
				if(user != null)
					return user.PBenutzerNameVorname;
				return "";
			}
		}

		#endregion

		#region Boolean Properties

		/// <summary>
		/// STATUS als bool: nur 1 gilt als true.
		/// </summary>
		public virtual bool PStatusBooleanValue
		{
			get { return PStatus == 1; }
			set { PStatus = (short)(value ? 1 : 0); }
		}

		/// <summary>
		/// Same rule as the status flag: only 1 reads as true, so a stored 2 reads false, and
		/// writing true always stores 1.
		/// </summary>
		public virtual bool PLoeschenJNBoolean
		{
			get { return PLoeschenJn == 1; }
			set { PLoeschenJn = value ? 1 : 0; }
		}

		public virtual bool PMaEigeneBoolean
		{
			get { return PMaEigene == 1; }
			set { PMaEigene = (short)(value ? 1 : 0); }
		}

		/// <summary>
		/// The decimal comparison treats 1 and 1.0 alike as true; the setter stores 1 or 0.
		/// </summary>
		public virtual bool PMaGruppeBoolean
		{
			get { return PMaGruppe == 1; }
			set { PMaGruppe = value ? 1 : 0; }
		}

		public virtual bool PNurAnzeigenBoolean
		{
			get { return PNurAnzeigen == 1; }
			set { PNurAnzeigen = value ? 1 : 0; }
		}

		#endregion

		/// <summary>
		/// Delegates entirely to the base class; this type adds no serialized state of its own.
		/// </summary>
		[SecurityPermission(SecurityAction.LinkDemand, Flags=SecurityPermissionFlag.SerializationFormatter)]
		public override void GetObjectData(SerializationInfo pInfo, StreamingContext pContext)
		{
			base.GetObjectData(pInfo, pContext);
		}


		/// <summary>
		/// Empties this table's shared cache, so every later lookup, count or query goes back to
		/// the database.
		/// </summary>
		public static void ClearCache()
		{
			GetIGCache().Clear(false);
		}

		/// <summary>
		/// Sets the fields before you want to save this instance with Save.
		/// </summary>
		public void FillFields(string pPObjName, int pPFunkNr, short pPStatus, short pPMaEigene, int pPMandHerk, decimal pPMaGruppe, decimal pPNurAnzeigen, string pPObjTypNr, int pPLoeschenJn)
		{
			// Key and audit columns are not touched here; keys come from FillKey or, on insert,
			// from the numerator, and audit values from RefreshTimeStamp.
			this.PObjName = pPObjName;
			this.PFunkNr = pPFunkNr;
			this.PStatus = pPStatus;
			this.PMaEigene = pPMaEigene;
			this.PMandHerk = pPMandHerk;
			this.PMaGruppe = pPMaGruppe;
			this.PNurAnzeigen = pPNurAnzeigen;
			this.PObjTypNr = pPObjTypNr;
			this.PLoeschenJn = pPLoeschenJn;
		}

		/// <summary>
		/// Sets the keys before you want to save this instance with Save. When this instance already exists then it will become an update to table in the database
		/// </summary>
		public void FillKey(int pPBerNrKey, int pPMandantKey, int pPModulKey)
		{
			// Insert replaces PBerNrKey with the numerator's value unless disableNumerator is set,
			// so a number given here survives only for updates, deletes, or inserts with numbering
			// disabled.
			this.PBerNrKey = pPBerNrKey;
			this.PMandantKey = pPMandantKey;
			this.PModulKey = pPModulKey;
		}

		#region GetAll

		/// <summary>
		/// Loads every row of the table under the fixed key "GetAll"; GetById also calls it when
		/// the cache is set to load everything on a lookup.
		/// </summary>
		public static ALBerechtigungSet GetAll(DataBaseHandler pHandler, params string[] pSelectColumns)
		{
			LoggerIG.StartPerformance(typeof(ALBerechtigungBase), "GetAll ");
			string cacheKey = "GetAll";
			// Null means nothing is cached under the key, which triggers the database call.
			ALBerechtigungSet aEntitySet = (ALBerechtigungSet) GetIGCache().GetSet(cacheKey);
			if(aEntitySet == null)
			{
				LoggerIG.Perform(typeof(ALBerechtigungBase), "(uncached) GetAll ", LoggerIG.Priority.NORMAL);

				aEntitySet = new ALBerechtigungSet();
				aEntitySet.Tables.Add(CTableName);

				// The full table schema is filled here even when only some columns are requested.
				ALDataSetHelper.FillSchemaForTableBerechtigung(aEntitySet.PTable, "");
				aEntitySet = (ALBerechtigungSet) ALStoredProcCallBase.ALe0032GetAll(pHandler, aEntitySet.PTable, pSelectColumns);

				// A set loaded with only some columns is not stored, so it is never returned from
				// the cache to a caller expecting full rows; AddSet's return value replaces the
				// local set.
				if(! StoredProcCallBase.HasSelectColumns(pSelectColumns))
					aEntitySet = (ALBerechtigungSet) GetIGCache().AddSet(cacheKey, aEntitySet);
			}
			else
			{
				LoggerIG.Perform(typeof(ALBerechtigungBase), "(cached) get GetAll ", LoggerIG.Priority.NORMAL);
			}
			// Logs the row count, so the set must be non-null at this point.
			LoggerIG.EndPerformance(typeof(ALBerechtigungBase), "GetAll aSet.PCount: {0}", aEntitySet.PCount);
			return aEntitySet;   
		}

		#endregion

		#region GetById

		/// <summary>
		/// Fills client and module from the logged-in user, so it finds only rows of the current
		/// login's client and module.
		/// </summary>
		public static ALBerechtigung GetById(DataBaseHandler pHandler, int pBerNr, params string[] pSelectColumns)
		{
			return ALBerechtigungBase.GetById(pHandler, pBerNr, LoginUser.PUserInfo.PMandant, LoginUser.PUserInfo.PModul, pSelectColumns);
		}
 
		/// <summary>
		/// Looks up one row by its three key values. The cache can hold null for a key: GetEntity
		/// returning null while ContainsEntityKey reports the key marks a row known not to exist,
		/// and such a key is answered without a database call.
		/// </summary>
		public static ALBerechtigung GetById(DataBaseHandler pHandler, int pBerNr, int pMandant, int pModul, params string[] pSelectColumns)
		{
			LoggerIG.StartPerformance(typeof(ALBerechtigungBase), "GetById ");
			// With load-on-lookup set and the cache not yet complete, the whole table is first
			// read through GetAll before the single key is looked for.
			if (GetIGCache().PLoadOnGetById && !GetIGCache().PAllDone)
			{
				GetAll(pHandler);
			}
			// Same layout as GetIGCacheKey, e.g. number 12, client 1, module 3 gives "12_1_3".
			String key = (Entity.GetString(pBerNr)+"_"+Entity.GetString(pMandant)+"_"+Entity.GetString(pModul));

			ALBerechtigung aEntity = (ALBerechtigung) GetIGCache().GetEntity(key);
			if (aEntity == null && ! GetIGCache().ContainsEntityKey(key))
			{
				// Once the cache reports PAllDone, a key not found in it is taken as absent: no
				// query runs, and the null is stored below as a known miss.
				if(! GetIGCache().PAllDone)
				{
					LoggerIG.Perform(typeof(ALBerechtigungBase), "(uncached) GetById pBerNr: {0},pMandant: {1},pModul: {2}", pBerNr, pMandant, pModul); 

					ALBerechtigungSet aEntitySet = new ALBerechtigungSet();
					aEntitySet.Tables.Add(CTableName);
	 				ALDataSetHelper.FillSchemaForTableBerechtigung(aEntitySet.PTable, "");
					aEntitySet = (ALBerechtigungSet) ALStoredProcCallBase.ALe0032GetById(pHandler, aEntitySet.PTable, pBerNr, pMandant, pModul, pSelectColumns);
					// Takes the first row of the result; the three key values identify at most one
					// row.
					aEntity = aEntitySet.GetEntity(0);
				}					
				//falls im Cache als nicht vorhanden gekennzeichnet = null
				if(! Ch.Norrolix.DBLayer.StoredProcCallBase.HasSelectColumns(pSelectColumns))
					aEntity = (ALBerechtigung) GetIGCache().AddEntity(key, aEntity);
			}
			else
			{
				LoggerIG.Perform(typeof(ALBerechtigungBase), "(cached) GetById: pBerNr: {0},pMandant: {1},pModul: {2}", pBerNr, pMandant, pModul);
			}
			LoggerIG.EndPerformance(typeof(ALBerechtigungBase), "GetById ");
			return aEntity;
		}

		#endregion

		#region Queries

		/// <summary>
		/// Berechtigungen einer Funktion für Mandant und Modul
		/// </summary>
		public static ALBerechtigungSet QueryFunkMandantModul(DataBaseHandler pHandler, int pFunkNr, int pMandant, int pModul, params string[] pSelectColumns)
		{
			LoggerIG.StartPerformance(typeof(ALBerechtigungBase), "QueryFunkMandantModul ");
			// The key starts with a per-query prefix so results of different queries never share
			// an entry, e.g. function 5, client 1, module 3 gives "ALe0032FunkMandantModul_5_1_3".
			string cacheKey = "ALe0032FunkMandantModul_"+Entity.GetString(pFunkNr)+"_"+Entity.GetString(pMandant)+"_"+Entity.GetString(pModul);
			ALBerechtigungSet aEntitySet = (ALBerechtigungSet) GetIGCache().GetSet(cacheKey);
			if(aEntitySet == null)
			{
				LoggerIG.Perform(typeof(ALBerechtigungBase), "(uncached) QueryFunkMandantModul pFunkNr: {0},pMandant: {1},pModul: {2}", pFunkNr, pMandant, pModul);

				aEntitySet = new ALBerechtigungSet();
				aEntitySet.Tables.Add(CTableName);

				ALDataSetHelper.FillSchemaForTableBerechtigung(aEntitySet.PTable, "");
				// Like every query in this class, a result read with select columns skips the
				// cache and is fetched again on each call.
				aEntitySet = (ALBerechtigungSet) ALStoredProcCallBase.ALe0032FunkMandantModul(pHandler, aEntitySet.PTable, pFunkNr, pMandant, pModul, pSelectColumns);

				if(! StoredProcCallBase.HasSelectColumns(pSelectColumns))
					aEntitySet = (ALBerechtigungSet) GetIGCache().AddSet(cacheKey, aEntitySet);
			}
			else
			{
				LoggerIG.Perform(typeof(ALBerechtigungBase), "(cached) QueryFunkMandantModul pFunkNr: {0},pMandant: {1},pModul: {2}", pFunkNr, pMandant, pModul);
			}
			LoggerIG.EndPerformance(typeof(ALBerechtigungBase), "QueryFunkMandantModul aSet.PCount: {0}", aEntitySet.PCount);
			return aEntitySet;   
		}

		/// <summary>
		/// Berechtigungen für Mandant und Modul
		/// </summary>
		public static ALBerechtigungSet QueryMandantModul(DataBaseHandler pHandler, int pMandant, int pModul, params string[] pSelectColumns)
		{
			LoggerIG.StartPerformance(typeof(ALBerechtigungBase), "QueryMandantModul ");
			// Example: client 1, module 3 gives "ALe0032MandantModul_1_3".
			string cacheKey = "ALe0032MandantModul_"+Entity.GetString(pMandant)+"_"+Entity.GetString(pModul);
			ALBerechtigungSet aEntitySet = (ALBerechtigungSet) GetIGCache().GetSet(cacheKey);
			if(aEntitySet == null)
			{
				LoggerIG.Perform(typeof(ALBerechtigungBase), "(uncached) QueryMandantModul pMandant: {0},pModul: {1}", pMandant, pModul);

				aEntitySet = new ALBerechtigungSet();
				aEntitySet.Tables.Add(CTableName);

				ALDataSetHelper.FillSchemaForTableBerechtigung(aEntitySet.PTable, "");
				aEntitySet = (ALBerechtigungSet) ALStoredProcCallBase.ALe0032MandantModul(pHandler, aEntitySet.PTable, pMandant, pModul, pSelectColumns);

				if(! StoredProcCallBase.HasSelectColumns(pSelectColumns))
					aEntitySet = (ALBerechtigungSet) GetIGCache().AddSet(cacheKey, aEntitySet);
			}
			else
			{
				LoggerIG.Perform(typeof(ALBerechtigungBase), "(cached) QueryMandantModul pMandant: {0},pModul: {1}", pMandant, pModul);
			}
			LoggerIG.EndPerformance(typeof(ALBerechtigungBase), "QueryMandantModul aSet.PCount: {0}", aEntitySet.PCount);
			return aEntitySet;   
		}

		/// <summary>
		/// Berechtigungen eines Objekts und einer Funktion für Mandant und Modul
		/// </summary>
		public static ALBerechtigungSet QueryObjNameFunkNrMandMod(DataBaseHandler pHandler, string pObjName, int pFunkNr, int pMandant, int pModul, params string[] pSelectColumns)
		{
			LoggerIG.StartPerformance(typeof(ALBerechtigungBase), "QueryObjNameFunkNrMandMod ");
			// The object name enters the key as text, between the prefix and the function, client
			// and module numbers, all joined with underscores.
			string cacheKey = "ALe0032ObjNameFunkNrMandMod_"+Entity.GetString(pObjName)+"_"+Entity.GetString(pFunkNr)+"_"+Entity.GetString(pMandant)+"_"+Entity.GetString(pModul);
			ALBerechtigungSet aEntitySet = (ALBerechtigungSet) GetIGCache().GetSet(cacheKey);
			if(aEntitySet == null)
			{
				LoggerIG.Perform(typeof(ALBerechtigungBase), "(uncached) QueryObjNameFunkNrMandMod pObjName: {0},pFunkNr: {1},pMandant: {2},pModul: {3}", pObjName, pFunkNr, pMandant, pModul);

				aEntitySet = new ALBerechtigungSet();
				aEntitySet.Tables.Add(CTableName);

				ALDataSetHelper.FillSchemaForTableBerechtigung(aEntitySet.PTable, "");
				aEntitySet = (ALBerechtigungSet) ALStoredProcCallBase.ALe0032ObjNameFunkNrMandMod(pHandler, aEntitySet.PTable, pObjName, pFunkNr, pMandant, pModul, pSelectColumns);

				if(! StoredProcCallBase.HasSelectColumns(pSelectColumns))
					aEntitySet = (ALBerechtigungSet) GetIGCache().AddSet(cacheKey, aEntitySet);
			}
			else
			{
				LoggerIG.Perform(typeof(ALBerechtigungBase), "(cached) QueryObjNameFunkNrMandMod pObjName: {0},pFunkNr: {1},pMandant: {2},pModul: {3}", pObjName, pFunkNr, pMandant, pModul);
			}
			LoggerIG.EndPerformance(typeof(ALBerechtigungBase), "QueryObjNameFunkNrMandMod aSet.PCount: {0}", aEntitySet.PCount);
			return aEntitySet;   
		}

		/// <summary>
		/// Berechtigungen eines Objekts für Mandant und Modul
		/// </summary>
		public static ALBerechtigungSet QueryObjNameMandMod(DataBaseHandler pHandler, string pObjName, int pMandant, int pModul, params string[] pSelectColumns)
		{
			LoggerIG.StartPerformance(typeof(ALBerechtigungBase), "QueryObjNameMandMod ");
			// Same layout without the function number, so it cannot collide with the key above,
			// whose prefix differs.
			string cacheKey = "ALe0032ObjNameMandMod_"+Entity.GetString(pObjName)+"_"+Entity.GetString(pMandant)+"_"+Entity.GetString(pModul);
			ALBerechtigungSet aEntitySet = (ALBerechtigungSet) GetIGCache().GetSet(cacheKey);
			if(aEntitySet == null)
			{
				LoggerIG.Perform(typeof(ALBerechtigungBase), "(uncached) QueryObjNameMandMod pObjName: {0},pMandant: {1},pModul: {2}", pObjName, pMandant, pModul);

				aEntitySet = new ALBerechtigungSet();
				aEntitySet.Tables.Add(CTableName);

				ALDataSetHelper.FillSchemaForTableBerechtigung(aEntitySet.PTable, "");
				aEntitySet = (ALBerechtigungSet) ALStoredProcCallBase.ALe0032ObjNameMandMod(pHandler, aEntitySet.PTable, pObjName, pMandant, pModul, pSelectColumns);

				if(! StoredProcCallBase.HasSelectColumns(pSelectColumns))
					aEntitySet = (ALBerechtigungSet) GetIGCache().AddSet(cacheKey, aEntitySet);
			}
			else
			{
				LoggerIG.Perform(typeof(ALBerechtigungBase), "(cached) QueryObjNameMandMod pObjName: {0},pMandant: {1},pModul: {2}", pObjName, pMandant, pModul);
			}
			LoggerIG.EndPerformance(typeof(ALBerechtigungBase), "QueryObjNameMandMod aSet.PCount: {0}", aEntitySet.PCount);
			return aEntitySet;   
		}

		/// <summary>
		/// Berechtigungen eines Objekts mit Objekttyp (OBJ_TYP_NR) und Funktion für Mandant und Modul
		/// </summary>
		public static ALBerechtigungSet QueryObjNameObjTypFunkMdMo(DataBaseHandler pHandler, string pObjName, string pObjTypNr, int pFunkNr, int pMandant, int pModul, params string[] pSelectColumns)
		{
			LoggerIG.StartPerformance(typeof(ALBerechtigungBase), "QueryObjNameObjTypFunkMdMo ");
			// The object type string joins the key between object name and function number, so the
			// same object with another type is cached separately.
			string cacheKey = "ALe0032ObjNameObjTypFunkMdMo_"+Entity.GetString(pObjName)+"_"+Entity.GetString(pObjTypNr)+"_"+Entity.GetString(pFunkNr)+"_"+Entity.GetString(pMandant)+"_"+Entity.GetString(pModul);
			ALBerechtigungSet aEntitySet = (ALBerechtigungSet) GetIGCache().GetSet(cacheKey);
			if(aEntitySet == null)
			{
				LoggerIG.Perform(typeof(ALBerechtigungBase), "(uncached) QueryObjNameObjTypFunkMdMo pObjName: {0},pObjTypNr: {1},pFunkNr: {2},pMandant: {3},pModul: {4}", pObjName, pObjTypNr, pFunkNr, pMandant, pModul);

				aEntitySet = new ALBerechtigungSet();
				aEntitySet.Tables.Add(CTableName);

				ALDataSetHelper.FillSchemaForTableBerechtigung(aEntitySet.PTable, "");
				aEntitySet = (ALBerechtigungSet) ALStoredProcCallBase.ALe0032ObjNameObjTypFunkMdMo(pHandler, aEntitySet.PTable, pObjName, pObjTypNr, pFunkNr, pMandant, pModul, pSelectColumns);

				if(! StoredProcCallBase.HasSelectColumns(pSelectColumns))
					aEntitySet = (ALBerechtigungSet) GetIGCache().AddSet(cacheKey, aEntitySet);
			}
			else
			{
				LoggerIG.Perform(typeof(ALBerechtigungBase), "(cached) QueryObjNameObjTypFunkMdMo pObjName: {0},pObjTypNr: {1},pFunkNr: {2},pMandant: {3},pModul: {4}", pObjName, pObjTypNr, pFunkNr, pMandant, pModul);
			}
			LoggerIG.EndPerformance(typeof(ALBerechtigungBase), "QueryObjNameObjTypFunkMdMo aSet.PCount: {0}", aEntitySet.PCount);
			return aEntitySet;   
		}

		#endregion

		#region Foreign keys

		/// <summary>
		/// GetForFKALFunktion_FkBerechtigungFunktion
		/// </summary>
		public static ALBerechtigungSet GetForFKALFunktion_FkBerechtigungFunktion(DataBaseHandler pHandler, int pFunkNr, int pModul, int pMandant, params string[] pSelectColumns)
		{
			LoggerIG.StartPerformance(typeof(ALBerechtigungBase), "GetForFKALFunktion_FkBerechtigungFunktion ");
			// This key and the one in the matching Count method must stay identical.
			string cachekey = "FKFkBerechtigungFunktion_"+Entity.GetString(pFunkNr)+"_"+Entity.GetString(pModul)+"_"+Entity.GetString(pMandant);
			ALBerechtigungSet aSet = (ALBerechtigungSet) GetIGCache().GetSet(cachekey);
			if (aSet == null)
			{
				LoggerIG.Perform(typeof(ALBerechtigungBase), "(uncached) GetForFKALFunktion_FkBerechtigungFunktion pFunkNr: {0},pModul: {1},pMandant: {2}",pFunkNr,pModul,pMandant);
				aSet = new ALBerechtigungSet();
				aSet.Tables.Add(CTableName);
				if (StoredProcCallBase.HasSelectColumns(pSelectColumns))
				{
					// With select columns, only the requested columns get a schema, built through
					// a throwaway ALBerechtigung instance; such partial sets are never cached.
					new ALBerechtigung().FillSchemaForPartialSelect(aSet.PTable, "", pSelectColumns);
				}
				else
				{
					ALDataSetHelper.FillSchemaForTableBerechtigung(aSet.PTable,"");
				}
				// Argument order here is function, module, client, the same as the cache key but
				// not the order QueryFunkMandantModul uses.
				aSet = (ALBerechtigungSet) ALStoredProcCallBase.ALe0032gf0023_1(pHandler,aSet.PTable,pFunkNr,pModul,pMandant,pSelectColumns);
				if (!StoredProcCallBase.HasSelectColumns(pSelectColumns))
				{
					aSet = (ALBerechtigungSet) GetIGCache().AddSet(cachekey, aSet);
				}
			}
			else
			{
				LoggerIG.Perform(typeof(ALBerechtigungBase), "(cached) get GetForFKALFunktion_FkBerechtigungFunktion pFunkNr: {0},pModul: {1},pMandant: {2}",pFunkNr,pModul,pMandant);
			}
			LoggerIG.EndPerformance(typeof(ALBerechtigungBase), "GetForFKALFunktion_FkBerechtigungFunktion aSet.PCount: {0}",aSet.PCount);
			return aSet;
		}

		/// <summary>
		/// GetForFKALFunktion_FkBerechtigungFunktionCount
		/// </summary>
		public static int GetForFKALFunktion_FkBerechtigungFunktionCount(DataBaseHandler pHandler, int pFunkNr, int pModul, int pMandant)
		{
			int aCount = 0;
			string cachekey = "FKFkBerechtigungFunktion_"+Entity.GetString(pFunkNr)+"_"+Entity.GetString(pModul)+"_"+Entity.GetString(pMandant);
			// A negative value means no count is cached under the key; zero or more is a cached
			// count and is returned without a query.
			aCount = GetIGCache().GetRowCount(cachekey);
			if (aCount >= 0)
			{
				LoggerIG.Perform(typeof(ALBerechtigungBase), "(cached) get GetForFKALFunktion_FkBerechtigungFunktionCount pFunkNr: {0},pModul: {1},pMandant: {2}",pFunkNr,pModul,pMandant);
			}
			else
			{
				LoggerIG.Perform(typeof(ALBerechtigungBase), "get GetForFKALFunktion_FkBerechtigungFunktionCount pFunkNr: {0},pModul: {1},pMandant: {2}",pFunkNr,pModul,pMandant);
				// The key values are int parameters, so only digits and a minus sign reach the SQL.
				string aSqlStatement = "Select Count(*) From BERECHTIGUNG where FUNK_NR="+pFunkNr+" and MODUL="+pModul+" and MANDANT="+pMandant+"";
				DataSet aSet = ALCommandExecutorBase.GetDataSetForSqlCommand(pHandler, aSqlStatement);
				// Count(*) yields one row with one column, converted to int here.
				aCount = Convert.ToInt32(aSet.Tables[0].Rows[0][0]);
				// Cached so that repeated counts for the same three values skip the query until
				// the cache is cleared.
				GetIGCache().AddRowCount(cachekey, aCount);
			}
			return aCount;
		}

		/// <summary>
		/// GetForFKALObjVerz_FkBerechtigungObjVerz
		/// </summary>
		public static ALBerechtigungSet GetForFKALObjVerz_FkBerechtigungObjVerz(DataBaseHandler pHandler, string pObjName, int pModul, params string[] pSelectColumns)
		{
			LoggerIG.StartPerformance(typeof(ALBerechtigungBase), "GetForFKALObjVerz_FkBerechtigungObjVerz ");
			// Example: object name and module number joined by underscores after the
			// "FKFkBerechtigungObjVerz_" prefix.
			string cachekey = "FKFkBerechtigungObjVerz_"+Entity.GetString(pObjName)+"_"+Entity.GetString(pModul);
			ALBerechtigungSet aSet = (ALBerechtigungSet) GetIGCache().GetSet(cachekey);
			if (aSet == null)
			{
				LoggerIG.Perform(typeof(ALBerechtigungBase), "(uncached) GetForFKALObjVerz_FkBerechtigungObjVerz pObjName: {0},pModul: {1}",pObjName,pModul);
				aSet = new ALBerechtigungSet();
				aSet.Tables.Add(CTableName);
				if (StoredProcCallBase.HasSelectColumns(pSelectColumns))
				{
					new ALBerechtigung().FillSchemaForPartialSelect(aSet.PTable, "", pSelectColumns);
				}
				else
				{
					ALDataSetHelper.FillSchemaForTableBerechtigung(aSet.PTable,"");
				}
				aSet = (ALBerechtigungSet) ALStoredProcCallBase.ALe0032gf0051_1(pHandler,aSet.PTable,pObjName,pModul,pSelectColumns);
				if (!StoredProcCallBase.HasSelectColumns(pSelectColumns))
				{
					aSet = (ALBerechtigungSet) GetIGCache().AddSet(cachekey, aSet);
				}
			}
			else
			{
				LoggerIG.Perform(typeof(ALBerechtigungBase), "(cached) get GetForFKALObjVerz_FkBerechtigungObjVerz pObjName: {0},pModul: {1}",pObjName,pModul);
			}
			LoggerIG.EndPerformance(typeof(ALBerechtigungBase), "GetForFKALObjVerz_FkBerechtigungObjVerz aSet.PCount: {0}",aSet.PCount);
			return aSet;
		}

		/// <summary>
		/// GetForFKALObjVerz_FkBerechtigungObjVerzCount
		/// </summary>
		public static int GetForFKALObjVerz_FkBerechtigungObjVerzCount(DataBaseHandler pHandler, string pObjName, int pModul)
		{
			// Counted over the rows of the foreign-key query, so the object name is passed as a
			// parameter and never concatenated into SQL.
			return GetForFKALObjVerz_FkBerechtigungObjVerz(pHandler, pObjName, pModul).PCount;
		}

		#endregion

		#region public methods

		/// <summary>
		/// Asks the database for the row's current rowid through the refresh procedure and compares
		/// it with the rowid held here; true means the two are not equal according to
		/// IGCompare.AssertEqual.
		/// </summary>
		public override bool HasNewerVersion(DataBaseHandler pHandler)
		{
			// Stays an empty array when the refresh query returns no row, as for a deleted record.
			byte[] rowid = new byte[0];
			// Reading PRowid turns a null slot into an empty array first, so a never-saved entity
			// also has an array to compare.
			byte[] compareRowid = PRowid;    

			DataSet aRefTimeDataSet = new DataSet();
			aRefTimeDataSet.Tables.Add("RefreshTimeStampBerechtigung");
			ALDataSetHelper.FillSchemaForALe0032RefTime(aRefTimeDataSet.Tables[0], "");	
			aRefTimeDataSet = ALStoredProcCallBase.ALe0032RefTime(pHandler, aRefTimeDataSet.Tables[0], this.PBerNrKey, this.PMandantKey, this.PModulKey);
			if(aRefTimeDataSet.Tables[0].Rows.Count>0)
				rowid = (byte[])aRefTimeDataSet.Tables[0].Rows[0][0];
			if(!IGCompare.AssertEqual(compareRowid, rowid))
				return true;
			return false;
		}

		public override string GetWhereClause()
		{   
			// The key values are ints, so the clause holds only numbers, e.g. " where BER_NR=12
			// and MANDANT=1 and MODUL=3"; reading the key properties can first fill empty MANDANT
			// or MODUL slots from the login.
			return " where BER_NR=" + this.PBerNrKey 
			 + " and MANDANT=" + this.PMandantKey 
			 + " and MODUL=" + this.PModulKey ;
		}

		/// <summary>
		/// Key values boxed in the same order as GetIGCacheKey and the where clause: number,
		/// client, module.
		/// </summary>
		public System.Object[] GetPKs()
		{
			System.Collections.ArrayList aPKs = new ArrayList();

			aPKs.Add(PBerNrKey);
			aPKs.Add(PMandantKey);
			aPKs.Add(PModulKey);

			return (System.Object[]) aPKs.ToArray(typeof(System.Object));
		}

		/// <summary>
		/// Returns the affected row count, or 0 when CheckBeforeSave refuses or nothing changed.
		/// The order of checks decides the action: a delete mark wins over a new entity, and a new
		/// entity is inserted even when it is also dirty.
		/// </summary>
		public int Save(DataBaseHandler pHandler)
		{
	 		if (!CheckBeforeSave())
				return 0;

			if (PIsToDelete)
				return Delete(pHandler);

			if (PIsNew) 
				return Insert(pHandler);
        
			if (PIsDirty) 
			{
				return SaveChanges(pHandler);
			}
			else
			{
				// A clean, existing entity causes no database call; only a debug log records the
				// skipped save.
				Ch.QuaroRa.LoggerIG.Debug(typeof(ALBerechtigungBase), "Save ignored object is not dirty ", Ch.QuaroRa.LoggerIG.Priority.LOW);	
				return 0;
			}
		}

		#endregion

		#region private methods insert/update/delete

		private int Insert(DataBaseHandler pHandler)
		{
			LoggerIG.StartPerformance(typeof(ALBerechtigungBase), "Insert ");
 
			// The key number comes from ALNummerator for this table and overwrites any number set
			// earlier through FillKey.
			if (!disableNumerator) 
				this.PBerNrKey = ALNummerator.GetNextNr(pHandler,  CTableName);
			
			// The current user's id is passed in two positions, after PMaEigene and at the end.
			int numberOfAffectedRows = ALStoredProcCallBase.ALe0032Create(pHandler, 
				this.PBerNrKey, 
				this.PObjName, 
				this.PFunkNr, 
				this.PStatus, 
				this.PMandantKey, 
				this.PMaEigene, 
				this.PUserInfo.PBenutzerID, 
				this.PMandHerk, 
				this.PModulKey, 
				this.PMaGruppe, 
				this.PNurAnzeigen, 
				this.PObjTypNr, 
				this.PLoeschenJn, 
				this.PUserInfo.PBenutzerID);

			// On zero rows the cache is told of the error, the timing is closed and a localized
			// message is thrown; the state flags stay as they were.
			if (numberOfAffectedRows <= 0)
			{
				GetIGCache().EntityError(this);		
				LoggerIG.EndPerformance(typeof(ALBerechtigungBase), "Insert ");
				throw new Exception(ResourceManagerIG.GetString("IC_CouldNotInsert"));
			}
			// Reads back the rowid and audit values the database set, before the cache is
			// notified, so later updates and deletes carry the current rowid.
			RefreshTimeStamp(pHandler);
			GetIGCache().EntityInserted(this);
			
			// Cleared only after the write and the refresh succeeded, so an exception above leaves
			// the entity marked as new.
			PIsNew = false;
			PIsDirty = false;	
			// Journal data is filled after the flags change and before the insert event, so event
			// handlers see the entity in its saved state.
			FillJournalKeyInterface(ProcessTyp.EDIT);
			IGDBEvents.EntityInserted(pHandler, this);

			LoggerIG.EndPerformance(typeof(ALBerechtigungBase), "Insert ");
			return numberOfAffectedRows;        
		}

		private int SaveChanges(DataBaseHandler pHandler)
		{
			LoggerIG.StartPerformance(typeof(ALBerechtigungBase), "SaveChanges ");

			// The rowid passed in lets the update touch only the unchanged row; zero affected
			// rows then means another user changed or deleted it.
			int numberOfAffectedRows = ALStoredProcCallBase.ALe0032Update(pHandler, 
				this.PRowid, 
				this.PBerNrKey, 
				this.PObjName, 
				this.PFunkNr, 
				this.PStatus, 
				this.PMandantKey, 
				this.PMaEigene, 
				this.PUserInfo.PBenutzerID, 
				this.PMandHerk, 
				this.PModulKey, 
				this.PMaGruppe, 
				this.PNurAnzeigen, 
				this.PObjTypNr, 
				this.PLoeschenJn);
			// Zero rows means the rowid no longer matched; the entity stays dirty and the
			// exception reaches the caller.
			if (numberOfAffectedRows <= 0)
			{
				GetIGCache().EntityError(this);		
				LoggerIG.EndPerformance(typeof(ALBerechtigungBase), "Update ");
				throw new Exception(ResourceManagerIG.GetString("IC_CouldNotUpdate"));
			}

			// A SQL Server timestamp column changes on every update, so the new rowid must be read
			// back or the next update would pass the old one and match no row.
			RefreshTimeStamp(pHandler);
			GetIGCache().EntityUpdated(this);
			PIsDirty = false;	
			FillJournalKeyInterface(ProcessTyp.CHANGE);
			IGDBEvents.EntityChanged(pHandler, this);

			LoggerIG.EndPerformance(typeof(ALBerechtigungBase), "SaveChanges ");
			return numberOfAffectedRows;        
		}

		private int Delete(DataBaseHandler pHandler)
		{
			LoggerIG.StartPerformance(typeof(ALBerechtigungBase), "Delete ");
			
			// Passes the rowid too, so a row changed since it was read is not deleted and the call
			// ends in the exception below.
			int numberOfAffectedRows = ALStoredProcCallBase.ALe0032Delete(pHandler, 
				this.PRowid, 
				this.PBerNrKey, 
				this.PMandantKey, 
				this.PModulKey);

			if (numberOfAffectedRows <= 0)
			{
				GetIGCache().EntityError(this);		
				LoggerIG.EndPerformance(typeof(ALBerechtigungBase), "Delete ");
				throw new Exception(ResourceManagerIG.GetString("IC_CouldNotDelete"));
			}
			
			// No timestamp refresh follows, because the row is gone.
			GetIGCache().EntityDeleted(this);

			// After deletion the entity counts as new again, has its delete mark cleared and is
			// made save-protected with reason DELETED.
			PIsNew = true;
			PIsDirty = false;
			PIsToDelete = false;
			SetSaveProtected(ProtectReason.DELETED);
			FillJournalKeyInterface(ProcessTyp.DELETE);

			IGDBEvents.EntityDeleted(pHandler, this);

			LoggerIG.EndPerformance(typeof(ALBerechtigungBase), "Delete ");
			return numberOfAffectedRows;
		}

		private void RefreshTimeStamp(DataBaseHandler pHandler)
		{
			LoggerIG.StartPerformance(typeof(ALBerechtigungBase), "RefreshTimeStamp ");

			// The finally closes the timing even when the query fails or returns no row, in which
			// case indexing Rows[0] throws and the exception reaches the caller.
			try
			{
				DataSet aRefTimeDataSet = new DataSet();
				aRefTimeDataSet.Tables.Add("RefreshTimeStampBerechtigung");
				ALDataSetHelper.FillSchemaForALe0032RefTime(aRefTimeDataSet.Tables[0], "");	
				aRefTimeDataSet = ALStoredProcCallBase.ALe0032RefTime(pHandler, aRefTimeDataSet.Tables[0], this.PBerNrKey, this.PMandantKey, this.PModulKey);

				// Column order of the refresh result is rowid, change date, change user, entry
				// date, entry user, written to slots 0, 7, 8, 15 and 16.
				this[0] = aRefTimeDataSet.Tables[0].Rows[0][0];	
				this[7] = aRefTimeDataSet.Tables[0].Rows[0][1];	
				this[8] = aRefTimeDataSet.Tables[0].Rows[0][2];	
				this[15] = aRefTimeDataSet.Tables[0].Rows[0][3];	
				this[16] = aRefTimeDataSet.Tables[0].Rows[0][4];	
			}
			finally
			{
				LoggerIG.EndPerformance(typeof(ALBerechtigungBase), "RefreshTimeStamp ");
			}
		}

		#endregion

		/// <summary>
		/// Copies this entity's data into a fresh ALBerechtigung through CloneEntityBase, passing
		/// pIncludeVirtual through unchanged.
		/// </summary>
		public ALBerechtigung CloneEntity(bool pIncludeVirtual)
		{
			ALBerechtigung ret = new ALBerechtigung();
			this.CloneEntityBase(ret, pIncludeVirtual);
			return ret; 
		}

		#region needed/optional for framework

		/// <summary>
		/// Searches in order: the cache attached to the table description, then one registered for
		/// ALBerechtigung in the global collection, and only when both are absent a newly created
		/// STATIC cache with the arguments shown.
		/// </summary>
		public static IGCache GetIGCache()
		{
			IGCache ret = GetTableInfo().PIGCache;
			if(ret == null)
			{
				ret = IGCacheCollection.PInstance.GetCache(typeof(ALBerechtigung));
				if(ret == null)
					ret = IGCacheCollection.PInstance.CreateCache(
								typeof(ALBerechtigung), typeof(ALBerechtigungSet),
								IGCache.IGCacheTyp.STATIC, 500, false);
			}
			return ret;
		}

		/// <summary>
		/// Joins the three key values with underscores in the same layout GetById builds, so
		/// changing one without the other breaks cached lookups by id.
		/// </summary>
		public override string GetIGCacheKey()
		{
			return (Entity.GetString(PBerNrKey)+"_"+Entity.GetString(PMandantKey)+"_"+Entity.GetString(PModulKey));
		}

		public static TableInfo GetTableInfo()
		{
			// Built once; every later call returns the same instance, and the column list cannot
			// change after that.
			if(sTableInfo != null)
				return sTableInfo;

			TableInfo aInfo = new TableInfo(CTableName, typeof(ALBerechtigung), typeof(ALBerechtigungSet), "AL_", true, false, false);
		
			ColumnInfoCollection aColInfos = new ColumnInfoCollection();

			// Entries are added in slot order, each derived display entry directly after the
			// stored column whose index it shares; rowid and the date columns pass -1 in the
			// position where other stored columns pass CColumnCount.
			aColInfos.Add(new ColumnInfo(0, "rowid", CPRowid, typeof(byte[]), typeof(byte[]), SqlDbType.Timestamp,-1,-1,"", -1,"PColCRowid", "PColPRowid",false,true,false,false,false,false,false,false,false,false,false,false,false,false,false,false,false,false,false,false,false,false, aInfo)); 
			aColInfos.Add(new ColumnInfo(1, "BER_NR", CPBerNrKey, typeof(int), typeof(int), SqlDbType.Int,-1,-1,"", CColumnCount,"PColCBerNr", "PColPBerNrKey",true,false,false,false,false,false,false,false,false,false,false,false,false,false,false,false,false,false,false,false,false,false, aInfo)); 
			aColInfos.Add(new ColumnInfo(2, "OBJ_NAME", CPObjName, typeof(String), typeof(String), SqlDbType.VarChar,100,-1,"", CColumnCount,"PColCObjName", "PColPObjName",false,false,false,false,false,false,false,false,false,false,false,false,false,false,false,false,false,false,false,false,false,false, aInfo)); 
			aColInfos.Add(new ColumnInfo(3, "FUNK_NR", CPFunkNr, typeof(int), typeof(int), SqlDbType.Int,-1,-1,"", CColumnCount,"PColCFunkNr", "PColPFunkNr",false,false,false,false,false,false,false,false,false,false,false,false,false,false,false,false,false,false,false,false,false,false, aInfo)); 
			aColInfos.Add(new ColumnInfo(4, "STATUS", CPStatus, typeof(short), typeof(short), SqlDbType.SmallInt,-1,-1,"", CColumnCount,"PColCStatus", "PColPStatus",false,false,false,false,false,false,false,false,false,false,false,false,false,false,false,false,false,false,false,false,false,false, aInfo)); 
			aColInfos.Add(new ColumnInfo(5, "MANDANT", CPMandantKey, typeof(int), typeof(int), SqlDbType.Int,-1,-1,"", CColumnCount,"PColCMandant", "PColPMandantKey",true,false,false,false,false,false,false,false,false,false,false,false,false,false,false,false,false,false,false,false,false,false, aInfo)); 
			aColInfos.Add(new ColumnInfo(6, "MA_EIGENE", CPMaEigene, typeof(short), typeof(short), SqlDbType.SmallInt,-1,-1,"", CColumnCount,"PColCMaEigene", "PColPMaEigene",false,false,false,false,false,false,false,false,false,false,false,false,false,false,false,false,false,false,false,false,false,false, aInfo)); 
			aColInfos.Add(new ColumnInfo(7, "MUTDATETIME", CPMutdatetime, typeof(Object), typeof(System.DateTime), SqlDbType.DateTime,-1,-1,"", -1,"PColCMutdatetime", "PColPMutdatetime",false,false,false,false,false,false,true,false,false,false,false,false,false,false,false,false,false,false,false,false,false,false, aInfo)); 
			aColInfos.Add(new ColumnInfo(7, "MutdatetimeFormattedStringDate", CPMutdatetimeFormattedStringDate, typeof(String), typeof(System.DateTime), SqlDbType.DateTime,-1,-1,"", -1,"PColCMutdatetimeFormattedStringDate", "PColPMutdatetimeFormattedStringDate",false,false,false,false,false,false,true,false,false,false,false,true,false,false,false,false,true,false,false,false,false,false, aInfo)); 
			aColInfos.Add(new ColumnInfo(8, "MUT_USER", CPMutUser, typeof(int), typeof(int), SqlDbType.Int,-1,-1,"", CColumnCount,"PColCMutUser", "PColPMutUser",false,false,false,false,true,false,false,false,false,false,false,false,false,false,false,false,false,false,false,false,false,false, aInfo)); 
			aColInfos.Add(new ColumnInfo(8, "MutUserNameVorname", CPMutUserNameVorname, typeof(string), typeof(int), SqlDbType.Int,-1,-1,"", -1,"PColCMutUserNameVorname", "PColPMutUserNameVorname",false,false,false,false,true,false,false,false,false,false,true,false,false,false,false,false,true,false,false,false,false,false, aInfo)); 
			aColInfos.Add(new ColumnInfo(9, "MAND_HERK", CPMandHerk, typeof(int), typeof(int), SqlDbType.Int,-1,-1,"", CColumnCount,"PColCMandHerk", "PColPMandHerk",false,false,false,false,false,false,false,false,false,false,false,false,false,false,false,false,false,false,false,false,false,false, aInfo)); 
			aColInfos.Add(new ColumnInfo(10, "MODUL", CPModulKey, typeof(int), typeof(int), SqlDbType.Int,-1,-1,"", CColumnCount,"PColCModul", "PColPModulKey",true,false,false,false,false,false,false,false,false,false,false,false,false,false,false,false,false,false,false,false,false,false, aInfo)); 
			aColInfos.Add(new ColumnInfo(11, "MA_GRUPPE", CPMaGruppe, typeof(decimal), typeof(decimal), SqlDbType.Decimal,-1,-1,"", CColumnCount,"PColCMaGruppe", "PColPMaGruppe",false,false,false,false,false,false,false,false,false,false,false,false,false,false,false,false,false,false,false,false,false,false, aInfo)); 
			aColInfos.Add(new ColumnInfo(12, "NUR_ANZEIGEN", CPNurAnzeigen, typeof(decimal), typeof(decimal), SqlDbType.Decimal,-1,-1,"", CColumnCount,"PColCNurAnzeigen", "PColPNurAnzeigen",false,false,false,false,false,false,false,false,false,false,false,false,false,false,false,false,false,false,false,false,false,false, aInfo)); 
			aColInfos.Add(new ColumnInfo(13, "OBJ_TYP_NR", CPObjTypNr, typeof(String), typeof(String), SqlDbType.VarChar,30,-1,"", CColumnCount,"PColCObjTypNr", "PColPObjTypNr",false,false,false,false,false,false,false,false,false,false,false,false,false,false,false,false,false,false,false,false,false,false, aInfo)); 
			aColInfos.Add(new ColumnInfo(14, "LOESCHEN_JN", CPLoeschenJn, typeof(int), typeof(int), SqlDbType.Int,-1,-1,"", CColumnCount,"PColCLoeschenJn", "PColPLoeschenJn",false,false,false,false,false,false,false,false,false,false,false,false,false,false,false,false,false,false,false,false,false,false, aInfo)); 
			aColInfos.Add(new ColumnInfo(15, "ERF_DATUM", CPErfDatum, typeof(Object), typeof(System.DateTime), SqlDbType.DateTime,-1,-1,"", -1,"PColCErfDatum", "PColPErfDatum",false,false,false,false,false,true,false,false,false,false,false,false,false,false,false,false,false,false,false,false,false,false, aInfo)); 
			aColInfos.Add(new ColumnInfo(15, "ErfDatumFormattedStringDate", CPErfDatumFormattedStringDate, typeof(String), typeof(System.DateTime), SqlDbType.DateTime,-1,-1,"", -1,"PColCErfDatumFormattedStringDate", "PColPErfDatumFormattedStringDate",false,false,false,false,false,true,false,false,false,false,false,true,false,false,false,false,true,false,false,false,false,false, aInfo)); 
			aColInfos.Add(new ColumnInfo(16, "ERF_USER", CPErfUser, typeof(int), typeof(int), SqlDbType.Int,-1,-1,"", CColumnCount,"PColCErfUser", "PColPErfUser",false,false,false,true,false,false,false,false,false,false,false,false,false,false,false,false,false,false,false,false,false,false, aInfo)); 
			aColInfos.Add(new ColumnInfo(16, "ErfUserNameVorname", CPErfUserNameVorname, typeof(string), typeof(int), SqlDbType.Int,-1,-1,"", -1,"PColCErfUserNameVorname", "PColPErfUserNameVorname",false,false,false,true,false,false,false,false,false,false,true,false,false,false,false,false,true,false,false,false,false,false, aInfo)); 

			// An empty collection: no foreign-key descriptions are registered for this table.
			FKInfoCollection aFKInfos = new FKInfoCollection();
	   
			aInfo.PColumnInfos = aColInfos;
			aInfo.PFKInfos = aFKInfos;
			aInfo.PDataBaseHandlerType = typeof(ALDataBaseHandler);
			// Stored only after the columns, foreign keys and handler type are set, so a returned
			// description is always complete.
			sTableInfo = aInfo;
			return sTableInfo;        
		}

		/// <summary>
		/// Any exception from the lookup is caught, and the method then returns null.
		/// </summary>
		public static ColumnInfo GetColumnInfoForProperty(string pPropertyName)
		{
			try
			{
				return GetTableInfo().PColumnInfos.FindProperty(pPropertyName);
			}
			catch{}
			return null;
		}

		public static ColumnInfo GetColumnInfoForColumn(string pColumnName)
		{
			try
			{
				return GetTableInfo().PColumnInfos.Find(pColumnName);
			}
			catch{}
			return null;
		}

		/// <summary>
		/// Adds and fills the table only when the data set has none named BERECHTIGUNG; an existing
		/// table is returned with its schema untouched, so pPrefix applies only to a newly added
		/// table.
		/// </summary>
		public static DataTable FillSchema(DataSet pDataSet, string pPrefix)
		{
			DataTable table=null;
			if(! pDataSet.Tables.Contains(CTableName))
			{
				table = pDataSet.Tables.Add(CTableName);
				ALDataSetHelper.FillSchemaForTableBerechtigung(table, pPrefix);
			}    
			table = pDataSet.Tables[CTableName];
			return table;
		}

		#endregion

	}
}
