/*
 * Maps rows of table CURSOR_DEF onto an entity whose column properties read and write value slots
 * by fixed index. It also supplies the table metadata, cache and cached query that the data
 * framework uses for this table. Several getters store a default into an empty slot on first read,
 * so reading a property can change the entity. GetTableInfo builds the column map once into a
 * static field, and GetIGCache, PTableInfo and the query all depend on it. QueryWindowNameFeldBez
 * loads rows through a stored procedure and keeps full-column results in the shared cache under a
 * key built from its four arguments.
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
	/// Base record for table BERECHTIGUNG; rows are keyed by CURSOR_DEF_NR, MANDANT and MODUL together, and
	/// the cache key, the where clause and every stored procedure call use that triple.
	/// </summary>
	public class ALCursorDefBase : Entity, IConcurrentEntity
	{

		#region typische Konstanten 

		public const string txtMarkenPrefix	   	   	 = @"";

		#endregion

		#region generelle Konstanten 

		/// <summary>
		/// Used both as the TableInfo table name and as the name of the DataTable that
		/// QueryWindowNameFeldBez adds to a new set.
		/// </summary>
		public const string	CTableName				 = "CURSOR_DEF";

		/// <summary>
		/// Each value equals the name of the property it stands for; GetTableInfo passes these
		/// constants to ColumnInfo, so GetColumnInfoForProperty finds a column by property name
		/// only while constant and property agree.
		/// </summary>
		public const string	CPRowIndex			 = "PRowIndex";
		public const string	CPRowid				 = "PRowid";
		public const string	CPCursorDefNrKey				 = "PCursorDefNrKey";
		public const string	CPWindowName				 = "PWindowName";
		public const string	CPFeldBez				 = "PFeldBez";
		public const string	CPFeldName				 = "PFeldName";
		public const string	CPPrio				 = "PPrio";
		public const string	CPMandantKey				 = "PMandantKey";
		public const string	CPModulKey				 = "PModulKey";
		public const string	CPMutdatetime				 = "PMutdatetime";
		public const string	CPMutdatetimeFormattedStringDate				 = "PMutdatetimeFormattedStringDate";
		public const string	CPMutUser				 = "PMutUser";
		public const string	CPMutUserNameVorname				 = "PMutUserNameVorname";
		public const string	CPMandHerk				 = "PMandHerk";
		public const string	CPErfDatum				 = "PErfDatum";
		public const string	CPErfDatumFormattedStringDate				 = "PErfDatumFormattedStringDate";
		public const string	CPErfUser				 = "PErfUser";
		public const string	CPErfUserNameVorname				 = "PErfUserNameVorname";
		public const string	CPMussFeld				 = "PMussFeld";
		public const string	CPFeldFarbe				 = "PFeldFarbe";
		public const string	CPNichtAnzeigen				 = "PNichtAnzeigen";

		/// <summary>
		/// Number of stored columns, indexes 0 to 15; the formatted and user-name entries in
		/// GetTableInfo reuse an index and add no slot.
		/// </summary>
		public const int CColumnCount			 = 16;
		/// <summary>
		/// Null until the first GetTableInfo call, then shared by every instance and every static
		/// method of the class.
		/// </summary>
		private static TableInfo sTableInfo = null;

		#endregion

		#region generelle Methoden

		
		protected ALCursorDefBase()
		{
			// Passes the column count, 16, to ObjectData; the column properties below address
			// slots 0 to 15 of this entity.
			ObjectData = CColumnCount;
		}

		/// <summary>
		/// Restores state only through the base constructor; the journal and key holders declared
		/// below start out null again after deserialization.
		/// </summary>
		protected ALCursorDefBase(SerializationInfo pInfo, StreamingContext pContext) : base(pInfo, pContext)
		{}

		#endregion

		#region generelle Properties

		public static System.Type PEntityType
		{
			get
			{
				// Returns the derived ALCursorDef rather than this base type; the same type is
				// registered in GetTableInfo and GetIGCache.
				return typeof(ALCursorDef);
			}
		}
	
		public override IGCache PIGCache
		{
			get 
			{
				// Delegates to the static method, so all instances share one cache.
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

		private JournalKeyInterface journalKeyInterface = null;
		public override Ch.Norrolix.Services.JournalKeyInterface PJournalKeyInterface 
		{
			get 
			{
				// Created lazily on first read; if null is assigned, the next read creates a fresh
				// instance, so the getter never returns null.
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

		private IGKeyBase igKeyBase = null;
		public override Ch.Norrolix.Services.IGKeyBase PIGKeyBase 
		{
			// Plain holder with no lazy creation, unlike PJournalKeyInterface: it stays null until
			// a caller assigns it.
			get {return igKeyBase;}
			set{igKeyBase = value;}
		}

		/// <summary>
		/// The backing field is static, so setting PMutdatetimeDateFormat on any one instance
		/// changes the format for every instance; PMutdatetimeFormattedStringDate applies it with
		/// the invariant culture.
		/// </summary>
		private static string pmutdatetimeDateFormat = "dd.MM.yyyy HH:mm:ss";
		public string PMutdatetimeDateFormat
		{
			set {pmutdatetimeDateFormat = value;}
			get {return pmutdatetimeDateFormat;} 
		}

		/// <summary>
		/// Static like the modification format: a change through any instance affects every
		/// ERF_DATUM display.
		/// </summary>
		private static string perfdatumDateFormat = "dd.MM.yyyy HH:mm:ss";
		public string PErfDatumDateFormat
		{
			set {perfdatumDateFormat = value;}
			get {return perfdatumDateFormat;} 
		}
	

		#endregion	

		#region Columns

		public byte[] PRowid 
		{
			get 
			{
				// A null timestamp slot is replaced by an empty array and stored, so the getter
				// returns an empty array instead of null.
				if(IsNull(0))
				{
					PRowid = new byte[0];
				}
				return (byte[]) this[0];
			}
			set 
			{
				SetValue(0, value, false); 
			}		
		}

		public int PCursorDefNrKey 
		{
			get 
			{
				// A null key is stored as 0 on first read; a new entity therefore reports key 0,
				// and its where clause tests CURSOR_DEF_NR=0.
				if(IsNull(1))
				{
					PCursorDefNrKey = 0;
				}
				return (int) this[1];
			}
			set 
			{
				SetValue(1, value); 
			}		
		}

		public string PWindowName 
		{
			get 
			{
				if(IsNull(2))
				{
					PWindowName = "";
				}
				return (string) this[2];
			}
			set 
			{
				SetValue(2, value); 
			}		
		}

		public string PFeldBez 
		{
			get 
			{
				if(IsNull(3))
				{
					PFeldBez = "";
				}
				return (string) this[3];
			}
			set 
			{
				SetValue(3, value); 
			}		
		}

		public string PFeldName 
		{
			get 
			{
				if(IsNull(4))
				{
					PFeldName = "";
				}
				return (string) this[4];
			}
			set 
			{
				SetValue(4, value); 
			}		
		}

		public int PPrio 
		{
			get 
			{
				if(IsNull(5))
				{
					PPrio = 0;
				}
				return (int) this[5];
			}
			set 
			{
				SetValue(5, value); 
			}		
		}

		public int PMandantKey 
		{
			get 
			{
				// Checks IsFilled rather than IsNull; an unfilled slot takes the logged-in user's
				// mandant and keeps it, so GetWhereClause, GetPKs and GetIGCacheKey use that value
				// for entities that never set it.
				if(!IsFilled(6))
				{
					PMandantKey = LoginUser.PUserInfo.PMandant;
				}
				return (int) this[6];
			}
			set 
			{
				SetValue(6, value); 
			}		
		}

		public int PModulKey 
		{
			get 
			{
				// Same rule as PMandantKey, with the logged-in user's PModul as the default.
				if(!IsFilled(7))
				{
					PModulKey = LoginUser.PUserInfo.PModul;
				}
				return (int) this[7];
			}
			set 
			{
				SetValue(7, value); 
			}		
		}

		public Object PMutdatetime 
		{
			// Read-only; when IsNullDate holds, it returns DBNull.Value rather than null, so
			// callers must test for DBNull.
			get 
			{
				if(IsNullDate(8))
				{
					return DBNull.Value;
				}
				return (System.DateTime) this[8];
			}
		}

		public String PMutdatetimeFormattedStringDate 
		{
			get 
			{
				// IsNull is applied to the returned object, which covers the DBNull.Value that
				// PMutdatetime gives for an empty date.
				if(IsNull(PMutdatetime))
					return "";
				return	((System.DateTime)PMutdatetime).ToString(PMutdatetimeDateFormat, DateTimeFormatInfo.InvariantInfo);
			}
		}

		public int PMutUser 
		{
			get 
			{
				if(!IsFilled(9))
				{
					// An unfilled user slot defaults to -1, and that -1 is what
					// PMutUserNameVorname then passes to the user lookup.
					PMutUser = -1;
				}
				return (int) this[9];
			}
			set 
			{
				SetValue(9, value, false); 
			}		
		}

		public string PMutUserNameVorname 
		{
			get 
			{
				// Re-reads user info on every get; when the lookup returns null, for example for
				// the default -1, the result is an empty string.
				UserInfo user = ISServices.GetUserInfoTryMiaPartner(PMutUser);
				if(user != null)
					return user.PBenutzerNameVorname;
				return "";
			}
		}

		public int PMandHerk 
		{
			get 
			{
				if(!IsFilled(10))
				{
					// Defaults to the logged-in user's mandant like PMandantKey, but this column
					// is not part of the key.
					PMandHerk = LoginUser.PUserInfo.PMandant;
				}
				return (int) this[10];
			}
			set 
			{
				SetValue(10, value); 
			}		
		}

		public Object PErfDatum 
		{
			get 
			{
				// Same null handling as PMutdatetime: DBNull.Value for an empty creation date,
				// otherwise the boxed DateTime.
				if(IsNullDate(11))
				{
					return DBNull.Value;
				}
				return (System.DateTime) this[11];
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

		public int PErfUser 
		{
			get 
			{
				if(!IsFilled(12))
				{
					// Defaults to -1 when unfilled, as PMutUser does; PErfUserNameVorname resolves
					// it through the same lookup.
					PErfUser = -1;
				}
				return (int) this[12];
			}
			set 
			{
				SetValue(12, value, false); 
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

		public int PMussFeld 
		{
			get 
			{
				// PMussFeld, PFeldFarbe and PNichtAnzeigen all store 0 into a null slot on first
				// read.
				if(IsNull(13))
				{
					PMussFeld = 0;
				}
				return (int) this[13];
			}
			set 
			{
				SetValue(13, value); 
			}		
		}

		public int PFeldFarbe 
		{
			get 
			{
				if(IsNull(14))
				{
					PFeldFarbe = 0;
				}
				return (int) this[14];
			}
			set 
			{
				SetValue(14, value); 
			}		
		}

		public int PNichtAnzeigen 
		{
			get 
			{
				if(IsNull(15))
				{
					PNichtAnzeigen = 0;
				}
				return (int) this[15];
			}
			set 
			{
				SetValue(15, value); 
			}		
		}
		#endregion

		/// <summary>
		/// LinkDemand requires the immediate caller to hold the SerializationFormatter permission.
		/// </summary>
		[SecurityPermission(SecurityAction.LinkDemand, Flags=SecurityPermissionFlag.SerializationFormatter)]
		public override void GetObjectData(SerializationInfo pInfo, StreamingContext pContext)
		{
			base.GetObjectData(pInfo, pContext);
		}

		#region Queries

		/// <summary>
		/// Cursor-Definitionen eines Fensters und Feldes für Mandant und Modul (ALe0108WindowNameFeldBez)
		/// </summary>
		public static ALCursorDefSet QueryWindowNameFeldBez(DataBaseHandler pHandler, string pWindowName, string pFeldBez, int pMandant, int pModul, params string[] pSelectColumns)
		{
			// Opens a performance measurement that the EndPerformance call closes on both the
			// cached and the uncached path.
			LoggerIG.StartPerformance(typeof(ALCursorDefBase), "QueryWindowNameFeldBez ");
			// The cache key is the prefix followed by the four arguments, each converted by
			// Entity.GetString and joined with underscores; pSelectColumns is not part of the key.
			string cacheKey = "ALe0108WindowNameFeldBez_"+Entity.GetString(pWindowName)+"_"+Entity.GetString(pFeldBez)+"_"+Entity.GetString(pMandant)+"_"+Entity.GetString(pModul);
			// A cache hit returns the stored set itself, without calling the stored procedure.
			ALCursorDefSet aEntitySet = (ALCursorDefSet) GetIGCache().GetSet(cacheKey);
			if(aEntitySet == null)
			{
				LoggerIG.Perform(typeof(ALCursorDefBase), "(uncached) QueryWindowNameFeldBez pWindowName: {0},pFeldBez: {1},pMandant: {2},pModul: {3}", pWindowName, pFeldBez, pMandant, pModul);

				aEntitySet = new ALCursorDefSet();
				aEntitySet.Tables.Add(CTableName);

				// The schema is filled before the call, so the table passed to the stored
				// procedure already has the CURSOR_DEF columns.
				ALDataSetHelper.FillSchemaForTableCursorDef(aEntitySet.PTable, "");
				// The stored-procedure call returns the set that is used from here on; it is cast
				// back to ALCursorDefSet.
				aEntitySet = (ALCursorDefSet) ALStoredProcCallBase.ALe0108WindowNameFeldBez(pHandler, aEntitySet.PTable, pWindowName, pFeldBez, pMandant, pModul, pSelectColumns);

				// A result restricted to selected columns is not cached, because the same key
				// would later serve it to callers that expect every column; the set returned by
				// AddSet replaces the local one.
				if(! StoredProcCallBase.HasSelectColumns(pSelectColumns))
					aEntitySet = (ALCursorDefSet) GetIGCache().AddSet(cacheKey, aEntitySet);
			}
			else
			{
				LoggerIG.Perform(typeof(ALCursorDefBase), "(cached) QueryWindowNameFeldBez pWindowName: {0},pFeldBez: {1},pMandant: {2},pModul: {3}", pWindowName, pFeldBez, pMandant, pModul);
			}
			LoggerIG.EndPerformance(typeof(ALCursorDefBase), "QueryWindowNameFeldBez aSet.PCount: {0}", aEntitySet.PCount);
			return aEntitySet;   
		}

		#endregion

		public override string GetWhereClause()
		{   
			// Reads the three key properties, which can fill MANDANT and MODUL from the login
			// user; for key 12, mandant 1 and modul 2 this yields " where CURSOR_DEF_NR=12 and
			// MANDANT=1 and MODUL=2", with a leading space for appending.
			return " where CURSOR_DEF_NR=" + this.PCursorDefNrKey 
			 + " and MANDANT=" + this.PMandantKey 
			 + " and MODUL=" + this.PModulKey ;
		}

		public System.Object[] GetPKs()
		{
			// Key values in the order number, mandant, modul, the same order as in GetWhereClause
			// and GetIGCacheKey.
			System.Collections.ArrayList aPKs = new ArrayList();

			aPKs.Add(PCursorDefNrKey);
			aPKs.Add(PMandantKey);
			aPKs.Add(PModulKey);

			return (System.Object[]) aPKs.ToArray(typeof(System.Object));
		}

		#region needed/optional for framework

		public static IGCache GetIGCache()
		{
			// Prefers a cache attached to the TableInfo, then one already registered for
			// ALCursorDef, and only then creates a static cache with the arguments shown.
			IGCache ret = GetTableInfo().PIGCache;
			if(ret == null)
			{
				// A newly created cache is not stored on the TableInfo, so later calls reach it
				// through this collection lookup.
				ret = IGCacheCollection.PInstance.GetCache(typeof(ALCursorDef));
				if(ret == null)
					ret = IGCacheCollection.PInstance.CreateCache(
								typeof(ALCursorDef), typeof(ALCursorDefSet),
								IGCache.IGCacheTyp.STATIC, 500, false);
			}
			return ret;
		}

		public override string GetIGCacheKey()
		{
			// Joins the three key values with underscores; for 12, 1 and 2 it gives "12_1_2" if
			// GetString yields the plain numbers.
			return (Entity.GetString(PCursorDefNrKey)+"_"+Entity.GetString(PMandantKey)+"_"+Entity.GetString(PModulKey));
		}

		public static TableInfo GetTableInfo()
		{
			if(sTableInfo != null)
				return sTableInfo;

			// Describes CURSOR_DEF with the entity type ALCursorDef and the set type
			// ALCursorDefSet; the remaining constructor arguments are passed as shown.
			TableInfo aInfo = new TableInfo(CTableName, typeof(ALCursorDef), typeof(ALCursorDefSet), "AL_", true, false, false);
		
			ColumnInfoCollection aColInfos = new ColumnInfoCollection();
			// The first argument of each ColumnInfo is the slot index that the matching property
			// reads, so indexes here and in the properties must stay equal.
			aColInfos.Add(new ColumnInfo(0, "rowid", CPRowid, typeof(byte[]), typeof(byte[]), SqlDbType.Timestamp,-1,-1,"", -1,"PColCRowid", "PColPRowid",false,true,false,false,false,false,false,false,false,false,false,false,false,false,false,false,false,false,false,false,false,false, aInfo)); 
			aColInfos.Add(new ColumnInfo(1, "CURSOR_DEF_NR", CPCursorDefNrKey, typeof(int), typeof(int), SqlDbType.Int,-1,-1,"", CColumnCount,"PColCCursorDefNr", "PColPCursorDefNrKey",true,false,false,false,false,false,false,false,false,false,false,false,false,false,false,false,false,false,false,false,false,false, aInfo)); 
			aColInfos.Add(new ColumnInfo(2, "WINDOW_NAME", CPWindowName, typeof(String), typeof(String), SqlDbType.VarChar,-1,-1,"", CColumnCount,"PColCWindowName", "PColPWindowName",false,false,false,false,false,false,false,false,false,false,false,false,false,false,false,false,false,false,false,false,false,false, aInfo)); 
			aColInfos.Add(new ColumnInfo(3, "FELD_BEZ", CPFeldBez, typeof(String), typeof(String), SqlDbType.VarChar,-1,-1,"", CColumnCount,"PColCFeldBez", "PColPFeldBez",false,false,false,false,false,false,false,false,false,false,false,false,false,false,false,false,false,false,false,false,false,false, aInfo)); 
			aColInfos.Add(new ColumnInfo(4, "FELD_NAME", CPFeldName, typeof(String), typeof(String), SqlDbType.VarChar,-1,-1,"", CColumnCount,"PColCFeldName", "PColPFeldName",false,false,false,false,false,false,false,false,false,false,false,false,false,false,false,false,false,false,false,false,false,false, aInfo)); 
			aColInfos.Add(new ColumnInfo(5, "PRIO", CPPrio, typeof(int), typeof(int), SqlDbType.Int,-1,-1,"", CColumnCount,"PColCPrio", "PColPPrio",false,false,false,false,false,false,false,false,false,false,false,false,false,false,false,false,false,false,false,false,false,false, aInfo)); 
			aColInfos.Add(new ColumnInfo(6, "MANDANT", CPMandantKey, typeof(int), typeof(int), SqlDbType.Int,-1,-1,"", CColumnCount,"PColCMandant", "PColPMandantKey",true,false,false,false,false,false,false,false,false,false,false,false,false,false,false,false,false,false,false,false,false,false, aInfo)); 
			aColInfos.Add(new ColumnInfo(7, "MODUL", CPModulKey, typeof(int), typeof(int), SqlDbType.Int,-1,-1,"", CColumnCount,"PColCModul", "PColPModulKey",true,false,false,false,false,false,false,false,false,false,false,false,false,false,false,false,false,false,false,false,false,false, aInfo)); 
			aColInfos.Add(new ColumnInfo(8, "MUTDATETIME", CPMutdatetime, typeof(Object), typeof(System.DateTime), SqlDbType.DateTime,-1,-1,"", -1,"PColCMutdatetime", "PColPMutdatetime",false,false,false,false,false,false,true,false,false,false,false,false,false,false,false,false,false,false,false,false,false,false, aInfo)); 
			// The formatted-date and user-name entries reuse the slot index of the column they
			// derive from (8, 9, 11 and 12) and add no slot, which keeps CColumnCount at 16.
			aColInfos.Add(new ColumnInfo(8, "MutdatetimeFormattedStringDate", CPMutdatetimeFormattedStringDate, typeof(String), typeof(System.DateTime), SqlDbType.DateTime,-1,-1,"", -1,"PColCMutdatetimeFormattedStringDate", "PColPMutdatetimeFormattedStringDate",false,false,false,false,false,false,true,false,false,false,false,true,false,false,false,false,true,false,false,false,false,false, aInfo)); 
			aColInfos.Add(new ColumnInfo(9, "MUT_USER", CPMutUser, typeof(int), typeof(int), SqlDbType.Int,-1,-1,"", CColumnCount,"PColCMutUser", "PColPMutUser",false,false,false,false,true,false,false,false,false,false,false,false,false,false,false,false,false,false,false,false,false,false, aInfo)); 
			aColInfos.Add(new ColumnInfo(9, "MutUserNameVorname", CPMutUserNameVorname, typeof(string), typeof(int), SqlDbType.Int,-1,-1,"", -1,"PColCMutUserNameVorname", "PColPMutUserNameVorname",false,false,false,false,true,false,false,false,false,false,true,false,false,false,false,false,true,false,false,false,false,false, aInfo)); 
			aColInfos.Add(new ColumnInfo(10, "MAND_HERK", CPMandHerk, typeof(int), typeof(int), SqlDbType.Int,-1,-1,"", CColumnCount,"PColCMandHerk", "PColPMandHerk",false,false,false,false,false,false,false,false,false,false,false,false,false,false,false,false,false,false,false,false,false,false, aInfo)); 
			aColInfos.Add(new ColumnInfo(11, "ERF_DATUM", CPErfDatum, typeof(Object), typeof(System.DateTime), SqlDbType.DateTime,-1,-1,"", -1,"PColCErfDatum", "PColPErfDatum",false,false,false,false,false,true,false,false,false,false,false,false,false,false,false,false,false,false,false,false,false,false, aInfo)); 
			aColInfos.Add(new ColumnInfo(11, "ErfDatumFormattedStringDate", CPErfDatumFormattedStringDate, typeof(String), typeof(System.DateTime), SqlDbType.DateTime,-1,-1,"", -1,"PColCErfDatumFormattedStringDate", "PColPErfDatumFormattedStringDate",false,false,false,false,false,true,false,false,false,false,false,true,false,false,false,false,true,false,false,false,false,false, aInfo)); 
			aColInfos.Add(new ColumnInfo(12, "ERF_USER", CPErfUser, typeof(int), typeof(int), SqlDbType.Int,-1,-1,"", CColumnCount,"PColCErfUser", "PColPErfUser",false,false,false,true,false,false,false,false,false,false,false,false,false,false,false,false,false,false,false,false,false,false, aInfo)); 
			aColInfos.Add(new ColumnInfo(12, "ErfUserNameVorname", CPErfUserNameVorname, typeof(string), typeof(int), SqlDbType.Int,-1,-1,"", -1,"PColCErfUserNameVorname", "PColPErfUserNameVorname",false,false,false,true,false,false,false,false,false,false,true,false,false,false,false,false,true,false,false,false,false,false, aInfo)); 
			aColInfos.Add(new ColumnInfo(13, "MUSS_FELD", CPMussFeld, typeof(int), typeof(int), SqlDbType.Int,-1,-1,"", CColumnCount,"PColCMussFeld", "PColPMussFeld",false,false,false,false,false,false,false,false,false,false,false,false,false,false,false,false,false,false,false,false,false,false, aInfo)); 
			aColInfos.Add(new ColumnInfo(14, "FELD_FARBE", CPFeldFarbe, typeof(int), typeof(int), SqlDbType.Int,-1,-1,"", CColumnCount,"PColCFeldFarbe", "PColPFeldFarbe",false,false,false,false,false,false,false,false,false,false,false,false,false,false,false,false,false,false,false,false,false,false, aInfo)); 
			aColInfos.Add(new ColumnInfo(15, "NICHT_ANZEIGEN", CPNichtAnzeigen, typeof(int), typeof(int), SqlDbType.Int,-1,-1,"", CColumnCount,"PColCNichtAnzeigen", "PColPNichtAnzeigen",false,false,false,false,false,false,false,false,false,false,false,false,false,false,false,false,false,false,false,false,false,false, aInfo)); 
			// Left empty, so no foreign keys are declared for this table.
			FKInfoCollection aFKInfos = new FKInfoCollection();
	   
			aInfo.PColumnInfos = aColInfos;
			aInfo.PFKInfos = aFKInfos;
			aInfo.PDataBaseHandlerType = typeof(ALDataBaseHandler);
			// Stored only after it is fully built; every later call returns this same instance.
			sTableInfo = aInfo;
			return sTableInfo;        
		}

		public static ColumnInfo GetColumnInfoForProperty(string pPropertyName)
		{
			try
			{
				// Any exception from the lookup, including one raised while building the
				// TableInfo, is swallowed and turns into a null result.
				return GetTableInfo().PColumnInfos.FindProperty(pPropertyName);
			}
			catch{}
			return null;
		}

		public static ColumnInfo GetColumnInfoForColumn(string pColumnName)
		{
			try
			{
				// Same as GetColumnInfoForProperty, but it looks up by database column name such
				// as "CURSOR_DEF_NR".
				return GetTableInfo().PColumnInfos.Find(pColumnName);
			}
			catch{}
			return null;
		}

		#endregion

	}
}
