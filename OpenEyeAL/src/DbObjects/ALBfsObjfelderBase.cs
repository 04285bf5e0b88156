/*
 * Maps rows of the BFS_OBJFELDER table, identified by OBJ_FELD_NR, MANDANT and MODUL together,
 * onto an entity whose values live in thirteen base-class slots numbered 0 to 12. The static
 * readers GetAll, GetById, QueryManMod and QueryObjName first look in one per-type IGCache,
 * reached through GetIGCache and the lazily built TableInfo. On a miss they fill a fresh set with
 * the matching stored-procedure call, and they store the result only when no column subset was
 * requested. Save sends the entity to Delete, Insert or SaveChanges according to its flags. Insert
 * and SaveChanges then read the stored timestamps, users and rowid back through RefreshTimeStamp,
 * and all three then notify the cache, the journal and the database event hub. The rowid is passed
 * to update and delete, and HasNewerVersion compares it with the value currently in the table.
 */
namespace Ch.Norrolix.OpenEyeAL.DbObjects
{
	using System;
	using System.Collections;
	using System.Data;
	using System.Data.SqlTypes;
	using System.Runtime.Serialization;

	using Common = Ch.QuaroRa;
	using DBLayer = Ch.Norrolix.DBLayer;
	using Services = Ch.Norrolix.Services;

	/// <summary>
	///	Basis-Klasse für ALBfsObjfelder. Nicht verändern! Eigene Methoden in der abgeleiteten Klasse ablegen.
	/// </summary>
	public class ALBfsObjfelderBase : DBLayer.Entity, DBLayer.IConcurrentEntity
	{
	    /// <summary>
	    /// Returned unchanged by PTextmarkenPrefix.
	    /// </summary>
	    public const string txtMarkenPrefix          ="";
	    /// <summary>
	    /// Used as the DataTable name in every set built here, in the text of UpdateField, as the
	    /// numerator key in Insert and as the table name in TableInfo.
	    /// </summary>
	    public const string CTableName               ="BFS_OBJFELDER";
		public const string CPRowIndex               ="PRowIndex";
		
		// Attribut-Namen:	
		public const string CPObjFeldNrKey           ="PObjFeldNrKey";
		public const string CPObjName                ="PObjName";
		/// <summary>
		/// Agrees with the VarChar length 20 that GetTableInfo declares for OBJ_NAME.
		/// </summary>
		public const int    CPObjNameMaxLength       =20;
		public const string CPObjFeldName            ="PObjFeldName";
		/// <summary>
		/// Agrees with the VarChar length 20 that GetTableInfo declares for OBJ_FELD_NAME.
		/// </summary>
		public const int    CPObjFeldNameMaxLength   =20;
		public const string CPObjFeldBezNr           ="PObjFeldBezNr";
		public const string CPObjZusatz              ="PObjZusatz";
		public const string CPMandantKey             ="PMandantKey";
		public const string CPModulKey               ="PModulKey";
		public const string CPMutdatetime            ="PMutdatetime";
		/// <summary>
		/// Names a computed property. GetTableInfo registers it under slot 7, the slot that holds
		/// MUTDATETIME.
		/// </summary>
		public const string CPMutdatetimeFormattedStringDate ="PMutdatetimeFormattedStringDate";
		public const string CPMutUsr                 ="PMutUsr";
		/// <summary>
		/// Names a computed property. GetTableInfo registers it under slot 8, the slot whose user
		/// number it resolves.
		/// </summary>
		public const string CPMutUsrNameVorname      ="PMutUsrNameVorname";
		public const string CPMandHerk               ="PMandHerk";
		public const string CPErfDatum               ="PErfDatum";
		public const string CPErfDatumFormattedStringDate ="PErfDatumFormattedStringDate";
		public const string CPErfUser                ="PErfUser";
		public const string CPErfUserNameVorname     ="PErfUserNameVorname";
		public const string CPRowid                  ="PRowid";
		/// <summary>
		/// Registered in TableInfo with column index -1, so it has no storage slot of its own.
		/// </summary>
		public const string CPObjFeldBezNrText       ="PObjFeldBezNrText";
		/// <summary>
		/// One slot per stored column, 0 through 12. Every indexed property below stays inside this
		/// range.
		/// </summary>
		public const int    CColumnCount              =13;

		/// <summary>
		/// Built on the first call to GetTableInfo and then returned to every later caller,
		/// including GetIGCache.
		/// </summary>
		private static DBLayer.Entity.TableInfo               sTableInfo=null;
		
		/// <summary>
		/// Static, so a format set through PMutdatetimeDateFormat on any instance applies to all
		/// instances.
		/// </summary>
		private static string                                 pmutdatetimeDateFormat="dd.MM.yyyy HH:mm:ss";
		private static string                                 perfdatumDateFormat="dd.MM.yyyy HH:mm:ss";

		/// <summary>
		/// Created on first read of PJournalKeyInterface rather than in the constructor.
		/// </summary>
		private Services.JournalKeyInterface                  journalKeyInterface=null;
		private Services.IGKeyBase                            igKeyBase=null;
		
		/// <summary>
		/// Protected, so instances come from the derived ALBfsObjfelder. The column count is handed
		/// to the base class so that slots 0 to 12 are available.
		/// </summary>
		protected ALBfsObjfelderBase()
		{
		    base.ObjectData=CColumnCount;
		}

		/// <summary>
		/// Deserialization constructor. All state is restored by the base class, matching
		/// GetObjectData, which adds nothing of its own.
		/// </summary>
		protected ALBfsObjfelderBase(SerializationInfo pInfo,StreamingContext pContext):base(pInfo,pContext)
		{
		}

		/// <summary>
		/// Reports the derived entity type, not this base class. The cache and TableInfo are
		/// registered with that type as well.
		/// </summary>
		public static Type PEntityType                             { get { return typeof(ALBfsObjfelder);}}
		
		/// <summary>
		/// Routes to the static GetIGCache, so instance and static callers share the same cache.
		/// </summary>
		public override DBLayer.IGCache PIGCache                  { get { return GetIGCache();}}
		/// <summary>
		/// Routes to the static GetTableInfo, so every instance sees the same column metadata.
		/// </summary>
		public override DBLayer.Entity.TableInfo PTableInfo       { get { return GetTableInfo();}}
		public override string PTextmarkenPrefix               { get { return txtMarkenPrefix;}}
	    /// <summary>
	    /// If the setter stores null, the next read creates a new, empty JournalKeyInterface.
	    /// </summary>
	    public override Services.JournalKeyInterface PJournalKeyInterface
		{
		    get	
		    {
		        if (journalKeyInterface==null)
		        {
		            journalKeyInterface=new Services.JournalKeyInterface();
		        }
		        return journalKeyInterface;
		    }
		    set	{ journalKeyInterface=value;}
		}
		
		/// <summary>
		/// No default is created here: this stays null until a value is assigned.
		/// </summary>
		public override Services.IGKeyBase PIGKeyBase       { get { return igKeyBase; } set { igKeyBase=value;}}

		#region Properties

		/// <summary>
		/// The getter and setter work on a static field, so a change is visible through every
		/// instance of the type.
		/// </summary>
		public string PMutdatetimeDateFormat      
		{
			get	{ return pmutdatetimeDateFormat;}
			set	{ pmutdatetimeDateFormat=value;}
		}
		
		/// <summary>
		/// Shared across all instances in the same way as PMutdatetimeDateFormat.
		/// </summary>
		public string PErfDatumDateFormat      
		{
			get	{ return perfdatumDateFormat;}
			set	{ perfdatumDateFormat=value;}
		}

		/// <summary>
		/// Reading an empty slot first writes the default through the setter, so the slot is filled
		/// from then on. For example, a fresh entity reads 0 here, and slot 0 then holds 0.
		/// </summary>
		public int PObjFeldNrKey
		{
			get
			{ 
				if (this.IsNull(0))	PObjFeldNrKey=0;
				return (int) this[0];
		    }
			set
			{
				this.SetValue(0,value);
			}
		}

		/// <summary>
		/// A null OBJ_NAME reads as an empty string, and that empty string is written into slot 1.
		/// </summary>
		public string PObjName
		{
			get
			{ 
				if (this.IsNull(1))	PObjName="";
				return (string) this[1];
		    }
			set
			{
				this.SetValue(1,value);
			}
		}

		public string PObjFeldName
		{
			get
			{ 
				if (this.IsNull(2))	PObjFeldName="";
				return (string) this[2];
		    }
			set
			{
				this.SetValue(2,value);
			}
		}

		/// <summary>
		/// Same read pattern as PObjFeldNrKey: a null slot becomes 0 and is stored.
		/// </summary>
		public int PObjFeldBezNr
		{
			get
			{ 
				if (this.IsNull(3))	PObjFeldBezNr=0;
				return (int) this[3];
		    }
			set
			{
				this.SetValue(3,value);
			}
		}

		public int PObjZusatz
		{
			get
			{ 
				if (this.IsNull(4))	PObjZusatz=0;
				return (int) this[4];
		    }
			set
			{
				this.SetValue(4,value);
			}
		}

		/// <summary>
		/// Uses IsFilled instead of IsNull. An unset slot is filled with the logged-in user's
		/// mandant, which then feeds the cache key, the where clause and all keyed database calls.
		/// For example, for a user whose PMandant is 3, an unset entity reads and keeps 3.
		/// </summary>
		public int PMandantKey
		{
			get
			{ 
				if (!this.IsFilled(5))	PMandantKey=Services.LoginUser.PUserInfo.PMandant;
				return (int) this[5];
		    }
			set
			{
				this.SetValue(5,value);
			}
		}

		/// <summary>
		/// Defaults from the logged-in user's module in the same way as PMandantKey, so a new
		/// entity lands in the caller's module unless set explicitly.
		/// </summary>
		public int PModulKey
		{
			get
			{ 
				if (!this.IsFilled(6))	PModulKey=Services.LoginUser.PUserInfo.PModul;
				return (int) this[6];
		    }
			set
			{
				this.SetValue(6,value);
			}
		}

		/// <summary>
		/// Read-only. Returns DBNull.Value when the slot holds no date, and a boxed DateTime
		/// otherwise. Only RefreshTimeStamp writes slot 7 in this class.
		/// </summary>
		public object PMutdatetime
		{
			get
			{ 
				if (this.IsNullDate(7))	return System.DBNull.Value;
				return (DateTime) this[7];
		    }
		}

		/// <summary>
		/// Formats with the invariant culture, so the output follows the pattern exactly: two-digit
		/// day and month, four-digit year, 24-hour time. It is empty when PMutdatetime is DBNull.
		/// </summary>
		public string PMutdatetimeFormattedStringDate
		{
			get
			{ 
				if (this.IsNull(PMutdatetime))	return "";
				return ((DateTime) this.PMutdatetime).ToString(PMutdatetimeDateFormat,System.Globalization.DateTimeFormatInfo.InvariantInfo);
		    }
		}

		/// <summary>
		/// An unset slot reads as -1 and is stored as -1. The setter uses the three-argument
		/// SetValue with false, like PErfUser and PRowid, the settable slots that RefreshTimeStamp
		/// overwrites.
		/// </summary>
		public int PMutUsr
		{
			get
			{ 
				if (!this.IsFilled(8))	PMutUsr=-1;
				return (int) this[8];
		    }
			set
			{
				this.SetValue(8,value,false);
			}
		}

		/// <summary>
		/// Looks up the user on every read, with no caching here. It returns an empty string when
		/// the lookup gives null, for example for the default -1.
		/// </summary>
		public string PMutUsrNameVorname
		{
			get
			{ 
				Services.UserInfo vUserInfo = Services.ISServices.GetUserInfoTryMiaPartner(PMutUsr);
				if (vUserInfo!=null)
				{
				   return vUserInfo.PBenutzerNameVorname;
				}
				return "";
		    }
		}

		/// <summary>
		/// Defaults to the logged-in user's mandant, like PMandantKey, but is not part of the key.
		/// </summary>
		public int PMandHerk
		{
			get
			{ 
				if (!this.IsFilled(9))	PMandHerk=Services.LoginUser.PUserInfo.PMandant;
				return (int) this[9];
		    }
			set
			{
				this.SetValue(9,value);
			}
		}

		/// <summary>
		/// Read-only like PMutdatetime. Slot 10 is filled only by RefreshTimeStamp, and SetCDate
		/// changes the database column without touching it.
		/// </summary>
		public object PErfDatum
		{
			get
			{ 
				if (this.IsNullDate(10))	return System.DBNull.Value;
				return (DateTime) this[10];
		    }
		}

		/// <summary>
		/// Same invariant-culture formatting as PMutdatetimeFormattedStringDate, using the static
		/// PErfDatumDateFormat.
		/// </summary>
		public string PErfDatumFormattedStringDate
		{
			get
			{ 
				if (this.IsNull(PErfDatum))	return "";
				return ((DateTime) this.PErfDatum).ToString(PErfDatumDateFormat,System.Globalization.DateTimeFormatInfo.InvariantInfo);
		    }
		}

		/// <summary>
		/// An unset slot reads as -1 and is stored, matching PMutUsr.
		/// </summary>
		public int PErfUser
		{
			get
			{ 
				if (!this.IsFilled(11))	PErfUser=-1;
				return (int) this[11];
		    }
			set
			{
				this.SetValue(11,value,false);
			}
		}

		/// <summary>
		/// Resolves PErfUser on every read and returns an empty string when no user info is found.
		/// </summary>
		public string PErfUserNameVorname
		{
			get
			{ 
				Services.UserInfo vUserInfo = Services.ISServices.GetUserInfoTryMiaPartner(PErfUser);
				if (vUserInfo!=null)
				{
				   return vUserInfo.PBenutzerNameVorname;
				}
				return "";
		    }
		}

		/// <summary>
		/// An entity never read from or written to the database has an empty array here. This is
		/// the value HasNewerVersion compares against the table.
		/// </summary>
		public byte[] PRowid
		{
			get
			{ 
				if (this.IsNull(12))	PRowid=new byte[0];
				return (byte[]) this[12];
		    }
			set
			{
				this.SetValue(12,value,false);
			}
		}

		/// <summary>
		/// Listed in TableInfo with column index -1, so it has no slot. The setter discards
		/// whatever is assigned.
		/// </summary>
		public virtual string PObjFeldBezNrText
		{
			get
			{ 
				// Eigene Implementierung und Property 'ObjFeldBezNrText' virtual in ALBfsObjfelder
				throw new Exception ("Property: ALBfsObjfelder:PObjFeldBezNrText not implemented!");
		    } 
			set	{
			}
		}
		#endregion

		#region	Foreign Key Href-Funktionen
		
		/// <summary>
		/// Passes a null handler and no column selection to
		/// GetRelatedALBfsObjpara_FkBfsObjparaBfsObjfelder.
		/// </summary>
		public ALBfsObjparaSet PRelatedALBfsObjpara_FkBfsObjparaBfsObjfelder
		{
		    get	
			{ 
				return GetRelatedALBfsObjpara_FkBfsObjparaBfsObjfelder(null);
			}
		}

		/// <summary>
		/// Passes a null handler to the count method.
		/// </summary>
		public int PRelatedALBfsObjpara_FkBfsObjparaBfsObjfelderCount
		{
		    get	
			{ 
				return GetRelatedALBfsObjpara_FkBfsObjparaBfsObjfelderCount(null);
			}
		}
		#endregion

		#region ISerializable Member

		/// <summary>
		/// Adds nothing beyond the base data, which matches the deserialization constructor.
		/// </summary>
		public override void GetObjectData(SerializationInfo pInfo,StreamingContext pContext)
		{
			base.GetObjectData (pInfo,pContext);
		}
		#endregion

		#region Statische Funktionen

		/// <summary>
		///	Allen Speicher für diesen Entity-Bereich im IGCache freigeben.
		/// </summary>
		public static void ClearCache()
		{
			// Affects every caller, because GetIGCache hands out one cache for the whole type.
			GetIGCache().Clear(false);
		}

		public static ALBfsObjfelderSet    GetAll(DBLayer.DataBaseHandler pHandler,params string[] pSelectColumns)
		{
			Common.LoggerIG.StartPerformance(typeof(ALBfsObjfelderBase),"GetAll ");
			// The key is fixed and ignores pSelectColumns. For that reason only full-column
			// results are stored below.
			string  vCacheKeyAll="GetAll";
			ALBfsObjfelderSet aSet=(ALBfsObjfelderSet) GetIGCache().GetSet(vCacheKeyAll);
			if (aSet==null)
			{
				Common.LoggerIG.Perform(typeof(ALBfsObjfelderBase),"(uncached) GetAll ",Common.LoggerIG.Priority.LOW);
				aSet=new ALBfsObjfelderSet();
			    aSet.Tables.Add(CTableName);
				// The schema must be on the table before the procedure call so the table receives
				// typed columns.
				ALDataSetHelper.FillSchemaForTableBfsObjfelder(aSet.PTable,"");
				aSet=(ALBfsObjfelderSet) ALStoredProcCallBase.ALe0043GetAll(pHandler,aSet.PTable,pSelectColumns);
				if (!DBLayer.StoredProcCallBase.HasSelectColumns(pSelectColumns))
				{
				   // AddSet returns the set to use from now on, so aSet is reassigned to that
				   // instance.
				   aSet=(ALBfsObjfelderSet) GetIGCache().AddSet(vCacheKeyAll,aSet);
				}
			}
			else
			{
				Common.LoggerIG.Perform(typeof(ALBfsObjfelderBase),"(cached) get GetAll ",Common.LoggerIG.Priority.LOW);
			}
			Common.LoggerIG.EndPerformance(typeof(ALBfsObjfelderBase),"GetAll aSet.PCount: {0}",aSet.PCount);
			return aSet;
		}

		/// <summary>
		/// Uses the logged-in user's mandant and module as the rest of the key.
		/// </summary>
		public static ALBfsObjfelder GetById(DBLayer.DataBaseHandler pHandler,int pObjFeldNr,params string[] pSelectColumns)
		{
			return GetById(pHandler,pObjFeldNr,Services.LoginUser.PUserInfo.PMandant,Services.LoginUser.PUserInfo.PModul,pSelectColumns);
		}

		public static ALBfsObjfelder GetById(DBLayer.DataBaseHandler pHandler,int pObjFeldNr,int pMandant,int pModul,params string[] pSelectColumns)
		{
			Common.LoggerIG.StartPerformance (typeof(ALBfsObjfelderBase),"GetById ");
			// If the cache is set to load everything on GetById, one full GetAll runs first. After
			// that PAllDone holds, and the per-id query below is skipped.
			if (GetIGCache().PLoadOnGetById && !GetIGCache().PAllDone)	GetAll(pHandler);
			// Built from the same three keys in the same order as GetIGCacheKey, so it matches
			// keys of entities registered through the cache.
			string vCacheKeyById=DBLayer.Entity.GetString(pObjFeldNr)+"_"+DBLayer.Entity.GetString(pMandant)+"_"+DBLayer.Entity.GetString(pModul);
			ALBfsObjfelder aEntity=(ALBfsObjfelder) GetIGCache().GetEntity(vCacheKeyById);
			// A key present with a null entry counts as a hit. An earlier miss therefore returns
			// null again without another database call.
			if (aEntity==null && (!GetIGCache().ContainsEntityKey(vCacheKeyById)))
			{
				// When everything is already loaded, a missing key means no such row exists, so
				// aEntity stays null.
				if (!GetIGCache().PAllDone)
				{
					Common.LoggerIG.Perform(typeof(ALBfsObjfelderBase),"(uncached) GetById pObjFeldNr: {0},pMandant: {1},pModul: {2}",pObjFeldNr,pMandant,pModul);
					ALBfsObjfelderSet tmpSet=new ALBfsObjfelderSet();
			    	tmpSet.Tables.Add(CTableName);
					ALDataSetHelper.FillSchemaForTableBfsObjfelder(tmpSet.PTable,"");
					tmpSet=(ALBfsObjfelderSet) ALStoredProcCallBase.ALe0043GetById(pHandler,tmpSet.PTable,pObjFeldNr,pMandant,pModul,pSelectColumns);
					aEntity=tmpSet.GetEntity(0);
				}
				// As in GetAll, results restricted to some columns are not stored. Otherwise the
				// null or found entity is recorded under the key.
				if (! DBLayer.StoredProcCallBase.HasSelectColumns(pSelectColumns))
				{
					aEntity=(ALBfsObjfelder) GetIGCache().AddEntity(vCacheKeyById,aEntity);
				}
			}
			else
			{
				Common.LoggerIG.Perform (typeof(ALBfsObjfelderBase),"(cached) GetById: pObjFeldNr: {0},pMandant: {1},pModul: {2}",pObjFeldNr,pMandant,pModul);
			}
			Common.LoggerIG.EndPerformance(typeof(ALBfsObjfelderBase),"GetById ");
			return aEntity;
		}

		#endregion Statische Funktionen

		#region Zugriffs-Funktionen

		/// <summary>
		///	Aktuellste Entitaet aus der DB holen (ignoriert Cache!)
		/// </summary>
		public override bool HasNewerVersion(DBLayer.DataBaseHandler pHandler)
		{
			// If the table has no row for this key, vRowidDB stays empty. A loaded entity whose
			// row was removed therefore reports true, while a never-saved entity with an empty
			// rowid reports false.
			byte[] vRowidDB=new byte[0];
			byte[] vRowidEntity=new byte[0];
			vRowidEntity=this.PRowid;
			string aCommand;
			aCommand="Select rowid From BFS_OBJFELDER where OBJ_FELD_NR="
				+PObjFeldNrKey+
				" and MANDANT="+PMandantKey+
				" and MODUL="+PModulKey;
			DataTable vResult=new DataTable();
			// The single column the result table needs to receive the selected rowid.
			Common.DataHelper.AddNewColumn(vResult,"rowid",typeof(System.Byte[]));
			ALCommandExecutorBase.FillDataTableForSqlCommand(pHandler,aCommand,vResult);
			// Only the first returned row is used.
			if (vResult.Rows.Count>0)
			{
				vRowidDB=(byte[]) vResult.Rows[0][0];
			}
			// Any difference between the stored and in-memory rowid means the row changed after
			// this entity last read it.
			if (!Common.IGCompare.AssertEqual(vRowidEntity,vRowidDB))	return true;
			return false;
		}

		/// <summary>
		/// Wert für ERF_DATUM (Date-Feld) updaten
		/// </summary>
		/// <param name="pHandler">Datenbankzugriffs-Struktur</param>
		/// <param name="pValue">Neuer Wert</param>
		public override void SetCDate(DBLayer.DataBaseHandler pHandler,DateTime pValue)
		{
			// Writes ERF_DATUM directly in the table. Slot 10 and PErfDatum keep their old value
			// until RefreshTimeStamp runs.
			UpdateField(pHandler,"ERF_DATUM",pValue);
		}

		/// <summary>
		/// Wert für MUTDATETIME (Date-Feld) updaten
		/// </summary>
		/// <param name="pHandler">Datenbankzugriffs-Struktur</param>
		/// <param name="pValue">Neuer Wert</param>
		public override void SetMDate(DBLayer.DataBaseHandler pHandler,DateTime pValue)
		{
			// Writes MUTDATETIME directly in the table. Slot 7 keeps its old value.
			UpdateField(pHandler,"MUTDATETIME",pValue);
		}

		/// <summary>
		/// With a null handler a private handler and transaction are opened here and committed at
		/// the end. With a caller's handler, the commit is left to the caller.
		/// </summary>
		public override void UpdateField(DBLayer.DataBaseHandler pHandler,string pFieldName,object pValue)
		{
			DBLayer.DataBaseHandler vHandler=pHandler;
			if (vHandler==null)
			{
				vHandler=new ALDataBaseHandler();
				vHandler.BeginTransaction();
			}
			// pFieldName becomes both the column name and the parameter name, so it must be a
			// plain column identifier such as ERF_DATUM.
			string vText="Update "+DBLayer.DataBaseFactory.GetDBO(vHandler)+CTableName+" SET "+pFieldName+"=@"+pFieldName
				+" WHERE "+"OBJ_FELD_NR=@OBJ_FELD_NR AND MANDANT=@MANDANT AND MODUL=@MODUL"
				;
			IDbCommand vCommand=DBLayer.DataBaseFactory.CreateTextCommand(vHandler,vText);
			// The key values come from the current slots. Reading PMandantKey or PModulKey may
			// fill those slots with the user's defaults first.
			DBLayer.DataBaseFactory.AddParameter(vCommand,vHandler,"OBJ_FELD_NR",PObjFeldNrKey,false);
			DBLayer.DataBaseFactory.AddParameter(vCommand,vHandler,"MANDANT",PMandantKey,false);
			DBLayer.DataBaseFactory.AddParameter(vCommand,vHandler,"MODUL",PModulKey,false);
			DBLayer.DataBaseFactory.AddParameter(vCommand,vHandler,pFieldName,pValue,false);
			ALCommandExecutorBase.ExecuteSqlCommand(vHandler,vCommand);
			if (pHandler==null)	vHandler.Commit();
		}

		public override string GetWhereClause()
		{
			// Starts with a space and the word where, so it can be appended directly after a table
			// name.
			return " where "+
				"OBJ_FELD_NR="+PObjFeldNrKey+" and "+
				"MANDANT="+PMandantKey+" and "+
				"MODUL="+PModulKey;
		}
		#endregion

		#region Queries
		
		/// <summary>
		/// Alle Objekt-Felder aus der BfsObjfelder nach dem Mandant und dem Modul suchen 
		/// </summary>
		/// <param name="pHandler">Datenbankzugriffs-Struktur</param>
		/// <param name="pMandant">Mandant</param>
		/// <param name="pModul">Modul</param>
		/// <returns>ALBfsObjfelderSet</returns>
		public static ALBfsObjfelderSet QueryManMod(DBLayer.DataBaseHandler pHandler,int pMandant,int pModul,params string[] pSelectColumns)
		{
			Common.LoggerIG.StartPerformance(typeof(ALBfsObjfelderBase),"QueryManMod ");
			string vCacheKey=null;
			try
			{
				// The key includes both arguments, so each mandant and module pair gets its own
				// cache entry.
				vCacheKey="ALe0043ManMod"
					+"_"+DBLayer.Entity.GetString(pMandant)
					+"_"+DBLayer.Entity.GetString(pModul);
			}
			catch 
			{
			}
			// On a miss aSet is null, and the database is queried.
			ALBfsObjfelderSet aSet=(ALBfsObjfelderSet) GetIGCache().GetSet(vCacheKey,false);
			if (aSet==null)
			{
				Common.LoggerIG.Perform(typeof(ALBfsObjfelderBase),"(uncached) QueryManMod pMandant: {0},pModul: {1}",pMandant,pModul);
			    aSet=new ALBfsObjfelderSet();
			    aSet.Tables.Add(CTableName);
				ALDataSetHelper.FillSchemaForTableBfsObjfelder(aSet.PTable,"");
				aSet=(ALBfsObjfelderSet) ALStoredProcCallBase.ALe0043ManMod(pHandler,((DataSet)aSet).Tables[0],pMandant,pModul,pSelectColumns);
				// As in GetAll, only full-column results are stored in the cache.
				if (!DBLayer.StoredProcCallBase.HasSelectColumns(pSelectColumns))
				{
				   aSet=(ALBfsObjfelderSet) GetIGCache().AddSet(vCacheKey,aSet,false);
				}
			}
			else
			{
				Common.LoggerIG.Perform(typeof(ALBfsObjfelderBase),"(cached) QueryManMod pMandant: {0},pModul: {1}",pMandant,pModul);
			}
			Common.LoggerIG.EndPerformance(typeof(ALBfsObjfelderBase),"QueryManMod aSet.PCount: {0}",aSet.PCount);
			return aSet;
		}
		
		/// <summary>
		/// Alle Objekt-Felder aus der BfsObjfelder nach dem Objekt-Namen, dem Mandant und dem Modul suchen 
		/// </summary>
		/// <param name="pHandler">Datenbankzugriffs-Struktur</param>
		/// <param name="pObjName">Object-Name</param>
		/// <param name="pMandant">Mandant</param>
		/// <param name="pModul">Modul</param>
		/// <returns>ALBfsObjfelderSet</returns>
		public static ALBfsObjfelderSet QueryObjName(DBLayer.DataBaseHandler pHandler,string pObjName,int pMandant,int pModul,params string[] pSelectColumns)
		{
			Common.LoggerIG.StartPerformance(typeof(ALBfsObjfelderBase),"QueryObjName ");
			string vCacheKey=null;
			try
			{
				// The object name is part of the key, so each name gets its own cache entry per
				// mandant and module.
				vCacheKey="ALe0043ObjName"
					+"_"+DBLayer.Entity.GetString(pObjName)
					+"_"+DBLayer.Entity.GetString(pMandant)
					+"_"+DBLayer.Entity.GetString(pModul);
			}
			catch 
			{
			}
			ALBfsObjfelderSet aSet=(ALBfsObjfelderSet) GetIGCache().GetSet(vCacheKey,false);
			if (aSet==null)
			{
				Common.LoggerIG.Perform(typeof(ALBfsObjfelderBase),"(uncached) QueryObjName pObjName: {0},pMandant: {1},pModul: {2}",pObjName,pMandant,pModul);
			    aSet=new ALBfsObjfelderSet();
			    aSet.Tables.Add(CTableName);
				ALDataSetHelper.FillSchemaForTableBfsObjfelder(aSet.PTable,"");
				// Same miss path as QueryManMod, with pObjName added as a procedure argument.
				aSet=(ALBfsObjfelderSet) ALStoredProcCallBase.ALe0043ObjName(pHandler,((DataSet)aSet).Tables[0],pObjName,pMandant,pModul,pSelectColumns);
				if (!DBLayer.StoredProcCallBase.HasSelectColumns(pSelectColumns))
				{
				   aSet=(ALBfsObjfelderSet) GetIGCache().AddSet(vCacheKey,aSet,false);
				}
			}
			else
			{
				Common.LoggerIG.Perform(typeof(ALBfsObjfelderBase),"(cached) QueryObjName pObjName: {0},pMandant: {1},pModul: {2}",pObjName,pMandant,pModul);
			}
			Common.LoggerIG.EndPerformance(typeof(ALBfsObjfelderBase),"QueryObjName aSet.PCount: {0}",aSet.PCount);
			return aSet;
		}
		
		#endregion Queries

		#region	Foreign-Key-Zugriffe
		
		public ALBfsObjparaSet        GetRelatedALBfsObjpara_FkBfsObjparaBfsObjfelder(DBLayer.DataBaseHandler pHandler,params string[] pSelectColumns)
		{
			// Passes this entity's three key values as the foreign key. A null result is replaced
			// with an empty set so callers can iterate without a null check.
			ALBfsObjparaSet aSet=ALBfsObjparaBase.GetForFKALBfsObjfelder_FkBfsObjparaBfsObjfelder(pHandler,PObjFeldNrKey,PMandantKey,PModulKey,pSelectColumns);
			if (aSet==null) aSet=new ALBfsObjparaSet();
			return aSet;
		}

		public int        GetRelatedALBfsObjpara_FkBfsObjparaBfsObjfelderCount(DBLayer.DataBaseHandler pHandler)
		{
			// Uses the same three keys as the set method, so the count matches that set.
			return ALBfsObjparaBase.GetForFKALBfsObjfelder_FkBfsObjparaBfsObjfelderCount(pHandler,PObjFeldNrKey,PMandantKey,PModulKey);
		}
		#endregion
		#region	Abgeleitete Funktionen
			
		    /// <summary>
			/// Returns the primary keys of the entity
			/// </summary>
			/// <returns></returns>
		    public object[] GetPKs()
			{
				// The order is object field number, mandant, module, the same order as the cache
				// key and the where clause.
				ArrayList arrayList = new ArrayList();
				arrayList.Add(PObjFeldNrKey);
				arrayList.Add(PMandantKey);
				arrayList.Add(PModulKey);	   
				return  (object[]) arrayList.ToArray(typeof(object));
			}
		    
			#endregion Abgeleitete Funktionen

		#region	Zugriffs-Funktionen (Save,Insert,Delete,CloneNew)
		
		/// <summary>
		/// CheckBeforeSave runs first and returns 0 on failure. Deletion is checked before newness,
		/// so an entity flagged both new and to-delete goes to Delete.
		/// </summary>
		public int Save(DBLayer.DataBaseHandler pHandler)
		{
			if (!CheckBeforeSave())
			{
				return 0;
			}
			else if (PIsToDelete)
			{
				return Delete(pHandler);
			}
			else if (PIsNew)
			{
				return Insert(pHandler);
			}
			object[] vLoadedValues= {                
									   PObjFeldNrKey,
									   PObjName,
									   PObjFeldName,
									   PObjFeldBezNr,
									   PObjZusatz,
									   PMandantKey,
									   PModulKey,
									   PMutdatetime,
									   PMutUsr,
									   PMandHerk,
									   PErfDatum,
									   PErfUser,
									   PRowid
								   };
			// An existing entity that is not dirty is logged and skipped with result 0.
			if (PIsDirty)
			{
				return SaveChanges(pHandler);
			}
			else
			{
				Common.LoggerIG.Debug(typeof (ALBfsObjfelderBase),
					"Save ignored object is not dirty ",
					Common.LoggerIG.Priority.HIGH);
				return 0;
			}
		}
		/// <summary>
		///	Alle Änderungen in diesem Entity-Objekt an Datenbank schicken (INSERT)
		/// </summary>
		/// <param name="pHandler">Datenbankzugriff</param>
		/// <returns>Anzahl betroffener Records</returns>
		private int Insert(DBLayer.DataBaseHandler pHandler)
		{
			Common.LoggerIG.StartPerformance(typeof(ALBfsObjfelderBase),"Insert ");
			// Unless disableNumerator is set, any key set by the caller is replaced with the next
			// number for CTableName.
			if (!disableNumerator)	PObjFeldNrKey=ALNummerator.GetNextNr(pHandler,CTableName);
	        
			// Both user columns receive the current user's id rather than the slot values. The
			// dates are not passed and are read back afterwards.
			int vResult=ALStoredProcCallBase.ALe0043Create(pHandler,
                PObjFeldNrKey /* CPObjFeldNrKey */ ,
				PObjName /* CPObjName */ ,
				PObjFeldName /* CPObjFeldName */ ,
				PObjFeldBezNr /* CPObjFeldBezNr */ ,
				PObjZusatz /* CPObjZusatz */ ,
				PMandantKey /* CPMandantKey */ ,
				PModulKey /* CPModulKey */ ,
			    PUserInfo.PBenutzerID /* Aktuellen Benutzer eintragen (CPMutUsr) */,
				PMandHerk /* CPMandHerk */ ,
				PUserInfo.PBenutzerID /* Aktuellen Benutzer eintragen (CPErfUser) */ );
			// On failure the cache is told about the error and the flags stay as they were, so the
			// entity remains new.
			if (vResult<=0)
			{
				GetIGCache().EntityError(this);
				Common.LoggerIG.EndPerformance(typeof(ALBfsObjfelderBase),"Insert ");
				throw new Exception(Common.ResourceManagerIG.GetString("IC_CouldNotInsert"));
			}
			// Refreshing before EntityInserted makes sure the cache receives the entity with the
			// stored dates, users and rowid.
			RefreshTimeStamp(pHandler);
			GetIGCache().EntityInserted(this);
			// Flags are cleared only after success, so a later Save with no changes does nothing.
			PIsNew=false;
	        PIsDirty=false;
			FillJournalKeyInterface(Services.ProcessTyp.INSERT);
		    Services.IGDBEvents.EntityInserted(pHandler,this);
			Common.LoggerIG.EndPerformance(typeof(ALBfsObjfelderBase),"Insert ");
			return vResult;
		}		
				
		/// <summary>
		///	Alle Veränderungen in diesem Entity-Objekt an Datenbank schicken (Save)
		/// </summary>
		/// <param name="pHandler">Datenbankzugriff</param>
		/// <returns>Anzahl betroffener Records</returns>
		private int SaveChanges(DBLayer.DataBaseHandler pHandler)
		{
			Common.LoggerIG.StartPerformance(typeof(ALBfsObjfelderBase),"SaveChanges ");
			// PRowid is passed with the key, so the procedure receives the row version this entity
			// last read.
			int aResult=ALStoredProcCallBase.ALe0043Update(pHandler	
                                     ,PObjFeldNrKey /* CPObjFeldNrKey */
				,PObjName /* CPObjName */
				,PObjFeldName /* CPObjFeldName */
				,PObjFeldBezNr /* CPObjFeldBezNr */
				,PObjZusatz /* CPObjZusatz */
				,PMandantKey /* CPMandantKey */
				,PModulKey /* CPModulKey */
				,PUserInfo.PBenutzerID /* Aktuellen Benutzer eintragen (CPMutUsr) */
				,PMandHerk /* CPMandHerk */
				,PRowid /* CPRowid */
);
			// A result of zero or less is treated as a failed update and raised as an exception
			// after the cache has been told.
			if (aResult<=0)
			{
				GetIGCache().EntityError(this);
				Common.LoggerIG.EndPerformance(typeof(ALBfsObjfelderBase),"Update ");
				throw new Exception(Common.ResourceManagerIG.GetString("IC_CouldNotUpdate"));
			}
			// Reads the new rowid back, so a second SaveChanges sends the current version.
			RefreshTimeStamp(pHandler);
			GetIGCache().EntityUpdated(this);
			PIsDirty=false;
			FillJournalKeyInterface(Services.ProcessTyp.UPDATE);
			Services.IGDBEvents.EntityChanged(pHandler,this);
			Common.LoggerIG.EndPerformance(typeof(ALBfsObjfelderBase),"SaveChanges ");
			return aResult;
		}		
				
		/// <summary>
		///	Alle Änderungen in diesem Entity-Objekt an Datenbank schicken (Delete)
		/// </summary>
		/// <param name="pHandler">Datenbankzugriff</param>
		/// <returns>Anzahl betroffener Records</returns>
		private int Delete(DBLayer.DataBaseHandler pHandler)
		{
			Common.LoggerIG.StartPerformance(typeof(ALBfsObjfelderBase),"Delete ");
			// The delete is keyed by the three key columns and also receives PRowid.
			int aResult=ALStoredProcCallBase.ALe0043Delete(pHandler	
                                     ,PObjFeldNrKey /* CPObjFeldNrKey */
				,PMandantKey /* CPMandantKey */
				,PModulKey /* CPModulKey */
				,PRowid /* CPRowid */
);
			// A result of zero or less raises an exception. The entity then stays flagged for
			// deletion.
			if (aResult<=0)
			{
				GetIGCache().EntityError(this);
				Common.LoggerIG.EndPerformance(typeof(ALBfsObjfelderBase),"Delete ");
				throw new Exception(Common.ResourceManagerIG.GetString("IC_CouldNotDelete"));
			}
			// There is no RefreshTimeStamp because the row is gone. The entity is marked new and
			// protected with the DELETED reason.
			GetIGCache().EntityDeleted(this);
			PIsNew=true;
			PIsDirty=false;
			PIsToDelete=false;
	        SetSaveProtected(ProtectReason.DELETED);
			FillJournalKeyInterface(Services.ProcessTyp.DELETE);
			Services.IGDBEvents.EntityDeleted(pHandler,this);
			Common.LoggerIG.EndPerformance(typeof(ALBfsObjfelderBase),"Delete ");
			return aResult;
		}		
				
		/// <summary>
		/// Aktuellen Timestamp holen
		/// </summary>
		/// <param name="pHandler">Datenbankzugriff</param>
		private void RefreshTimeStamp(DBLayer.DataBaseHandler pHandler)
		{
			// Requires at least one result row. With none, Rows[0] throws, and the finally block
			// still closes the performance log.
			Common.LoggerIG.StartPerformance(typeof(ALBfsObjfelderBase),"RefreshTimeStamp ");
			DataSet vResultDataSet=null;
	        try
			{
			  vResultDataSet=new DataSet();
			  vResultDataSet.Tables.Add("RefreshTimeStampBfsObjfelder");
		      ALDataSetHelper.FillSchemaForALe0043RefTime(vResultDataSet.Tables[0],"");
		      vResultDataSet=ALStoredProcCallBase.ALe0043RefTime(pHandler,
	           vResultDataSet.Tables[0],
	           PObjFeldNrKey /* CPObjFeldNrKey */ ,
	           PMandantKey /* CPMandantKey */ ,
	           PModulKey /* CPModulKey */ );
				// Result columns 0 to 4 are written straight into slots 7, 8, 10, 11 and 12
				// through the indexer. Slots 7 and 10 have no setter.
				this[7]=vResultDataSet.Tables[0].Rows[0][0]; // New value er populated property PMutdatetime
				this[8]=vResultDataSet.Tables[0].Rows[0][1]; // New value er populated property PMutUsr
				this[10]=vResultDataSet.Tables[0].Rows[0][2]; // New value er populated property PErfDatum
				this[11]=vResultDataSet.Tables[0].Rows[0][3]; // New value er populated property PErfUser
				this[12]=vResultDataSet.Tables[0].Rows[0][4]; // New value er populated property PRowid
			}
			finally
			{
				Common.LoggerIG.EndPerformance(typeof(ALBfsObjfelderBase),"RefreshTimeStamp ");
			}
		}
		#endregion Zugriffs-Funktionen	
		
		#region Kopierroutinen
		
		/// <summary>
		///	Erzeugt eine Kopie von diesem ALBfsObjfelder.
		/// </summary>
		/// <param name="pIncludeVirtual">Sollten die virtuellen Properties mit kopiert werden?</param>
		/// <returns>Neue Entity-Instanz</returns>
		public ALBfsObjfelder CloneEntity(bool pIncludeVirtual)
		{
			// Creates the derived type and lets the base class copy values into it, with virtual
			// properties included only when pIncludeVirtual is true.
			ALBfsObjfelder aEntity=new ALBfsObjfelder();
			base.CloneEntityBase (aEntity,pIncludeVirtual);
			return aEntity;
		}

		#endregion 

		#region Cache-Key-Funktionen

		/// <summary>
		///	Liefert die IGCache-Instanz für diesen Entity-Typ ALBfsObjfelder. Cache existiert als single-instance
		/// </summary>
		/// <returns>Cache für die Basis-Klasse ALBfsObjfelderBase</returns>
		public static DBLayer.IGCache GetIGCache()
		{
			// Tries the cache held in TableInfo first, then the shared collection by entity type,
			// and creates a cache there only when both are missing.
			DBLayer.IGCache vIGCache=GetTableInfo().PIGCache;
			if (vIGCache==null)
			{
				vIGCache=DBLayer.IGCacheCollection.PInstance.GetCache(typeof(ALBfsObjfelder));
			    if (vIGCache==null)
				{
					vIGCache=DBLayer.IGCacheCollection.PInstance.CreateCache
						(typeof(ALBfsObjfelder),typeof(ALBfsObjfelderSet),DBLayer.IGCache.IGCacheTyp.ENTITY,500,false);
				}
			}
			return vIGCache;
		}
		/// <summary>
		/// Liefert den IGCache-Schlüssel für diese Instanz
		/// </summary>
		/// <returns></returns>
		public override string GetIGCacheKey()
		{
			// Same composition as the key built in GetById, so entities stored by the cache can be
			// found again by id.
			return DBLayer.Entity.GetString(PObjFeldNrKey)+"_"+DBLayer.Entity.GetString(PMandantKey)+"_"+DBLayer.Entity.GetString(PModulKey);
		}
		#endregion

		/// <summary>
		/// Erzeugt eine TableInfo-Struktur, die Informationen über diese Entity enthält
		/// </summary>
		/// <returns>TableInfo-Struktur</returns>
		public static DBLayer.Entity.TableInfo GetTableInfo()
		{
			// Built only once. Later calls return the same instance.
			if (sTableInfo!=null) return sTableInfo;
			
			DBLayer.Entity.TableInfo				aInfo=new DBLayer.Entity.TableInfo(
														CTableName
														,typeof(ALBfsObjfelder)
														,typeof(ALBfsObjfelderSet)
														,"AL_"
														,true
														,false
														,false);
			DBLayer.Entity.ColumnInfoCollection		aColumns=new DBLayer.Entity.ColumnInfoCollection();
												
													// Of all entries, only OBJ_FELD_NR, MANDANT and
													// MODUL pass true as the first flag. These are the
													// same three columns used by GetPKs and the where
													// clause.
													aColumns.Add(new DBLayer.Entity.ColumnInfo(0,"OBJ_FELD_NR",CPObjFeldNrKey,typeof(System.Int32),typeof(System.Int32),SqlDbType.Int,-1,-1,"",10,"PColCObjFeldNr","PColPObjFeldNrKey",true,false,false,false,false,false,false,false,false,false,false,false,false,false,false,false,false,false,false,false,false,false,false,aInfo));
													aColumns.Add(new DBLayer.Entity.ColumnInfo(1,"OBJ_NAME",CPObjName,typeof(System.String),typeof(System.String),SqlDbType.VarChar,20,-1,"",20,"PColCObjName","PColPObjName",false,false,false,false,false,false,false,false,false,false,false,false,false,false,false,false,false,false,false,false,false,false,false,aInfo));
													aColumns.Add(new DBLayer.Entity.ColumnInfo(2,"OBJ_FELD_NAME",CPObjFeldName,typeof(System.String),typeof(System.String),SqlDbType.VarChar,20,-1,"",20,"PColCObjFeldName","PColPObjFeldName",false,false,false,false,false,false,false,false,false,false,false,false,false,false,false,false,false,false,false,false,false,false,false,aInfo));
													aColumns.Add(new DBLayer.Entity.ColumnInfo(3,"OBJ_FELD_BEZ_NR",CPObjFeldBezNr,typeof(System.Int32),typeof(System.Int32),SqlDbType.Int,-1,-1,"",10,"PColCObjFeldBezNr","PColPObjFeldBezNr",false,false,false,false,false,false,false,false,false,false,false,false,false,false,false,false,false,false,false,false,false,false,false,aInfo));
													aColumns.Add(new DBLayer.Entity.ColumnInfo(4,"OBJ_ZUSATZ",CPObjZusatz,typeof(System.Int32),typeof(System.Int32),SqlDbType.Int,-1,-1,"",10,"PColCObjZusatz","PColPObjZusatz",false,false,false,false,false,false,false,false,false,false,false,false,false,false,false,false,false,false,false,false,false,false,false,aInfo));
													aColumns.Add(new DBLayer.Entity.ColumnInfo(5,"MANDANT",CPMandantKey,typeof(System.Int32),typeof(System.Int32),SqlDbType.Int,-1,-1,"",10,"PColCMandant","PColPMandantKey",true,false,false,false,false,false,false,false,false,false,false,false,false,false,false,false,false,false,false,false,false,false,false,aInfo));
													aColumns.Add(new DBLayer.Entity.ColumnInfo(6,"MODUL",CPModulKey,typeof(System.Int32),typeof(System.Int32),SqlDbType.Int,-1,-1,"",10,"PColCModul","PColPModulKey",true,false,false,false,false,false,false,false,false,false,false,false,false,false,false,false,false,false,false,false,false,false,false,aInfo));
													// MUTDATETIME is exposed as object and stored as
													// DateTime, matching the DBNull-or-date getter.
													aColumns.Add(new DBLayer.Entity.ColumnInfo(7,"MUTDATETIME",CPMutdatetime,typeof(System.Object),typeof(System.DateTime),SqlDbType.DateTime,-1,-1,"",-1,"PColCMutdatetime","PColPMutdatetime",false,false,false,false,false,false,true,false,false,false,false,false,false,false,false,false,false,false,false,false,false,false,false,aInfo));
													// Shares slot 7 with MUTDATETIME, because the
													// formatted string is derived from that slot.
													aColumns.Add(new DBLayer.Entity.ColumnInfo(7,"MutdatetimeFormattedStringDate",CPMutdatetimeFormattedStringDate,typeof(System.String),typeof(System.DateTime),SqlDbType.DateTime,-1,-1,"",-1,"PColCMutdatetimeFormattedStringDate","PColPMutdatetimeFormattedStringDate",false,false,false,false,false,false,true,false,false,false,false,false,true,false,false,false,false,true,false,false,false,false,false,aInfo));
													aColumns.Add(new DBLayer.Entity.ColumnInfo(8,"MUT_USR",CPMutUsr,typeof(System.Int32),typeof(System.Int32),SqlDbType.Int,-1,-1,"",10,"PColCMutUsr","PColPMutUsr",false,false,false,false,true,false,false,false,false,false,false,false,false,false,false,false,false,false,false,false,false,false,false,aInfo));
													// Shares slot 8 with MUT_USR, because the name is
													// resolved from that user number.
													aColumns.Add(new DBLayer.Entity.ColumnInfo(8,"MutUsrNameVorname",CPMutUsrNameVorname,typeof(System.String),typeof(System.Int32),SqlDbType.Int,-1,-1,"",-1,"PColCMutUsrNameVorname","PColPMutUsrNameVorname",false,false,false,false,true,false,false,false,false,false,false,true,false,false,false,false,false,true,false,false,false,false,false,aInfo));
													aColumns.Add(new DBLayer.Entity.ColumnInfo(9,"MAND_HERK",CPMandHerk,typeof(System.Int32),typeof(System.Int32),SqlDbType.Int,-1,-1,"",10,"PColCMandHerk","PColPMandHerk",false,false,false,false,false,false,false,false,false,false,false,false,false,false,false,false,false,false,false,false,false,false,false,aInfo));
													aColumns.Add(new DBLayer.Entity.ColumnInfo(10,"ERF_DATUM",CPErfDatum,typeof(System.Object),typeof(System.DateTime),SqlDbType.DateTime,-1,-1,"",-1,"PColCErfDatum","PColPErfDatum",false,false,false,false,false,true,false,false,false,false,false,false,false,false,false,false,false,false,false,false,false,false,false,aInfo));
													// Shares slot 10 with ERF_DATUM.
													aColumns.Add(new DBLayer.Entity.ColumnInfo(10,"ErfDatumFormattedStringDate",CPErfDatumFormattedStringDate,typeof(System.String),typeof(System.DateTime),SqlDbType.DateTime,-1,-1,"",-1,"PColCErfDatumFormattedStringDate","PColPErfDatumFormattedStringDate",false,false,false,false,false,true,false,false,false,false,false,false,true,false,false,false,false,true,false,false,false,false,false,aInfo));
													aColumns.Add(new DBLayer.Entity.ColumnInfo(11,"ERF_USER",CPErfUser,typeof(System.Int32),typeof(System.Int32),SqlDbType.Int,-1,-1,"",10,"PColCErfUser","PColPErfUser",false,false,false,true,false,false,false,false,false,false,false,false,false,false,false,false,false,false,false,false,false,false,false,aInfo));
													// Shares slot 11 with ERF_USER.
													aColumns.Add(new DBLayer.Entity.ColumnInfo(11,"ErfUserNameVorname",CPErfUserNameVorname,typeof(System.String),typeof(System.Int32),SqlDbType.Int,-1,-1,"",-1,"PColCErfUserNameVorname","PColPErfUserNameVorname",false,false,false,true,false,false,false,false,false,false,false,true,false,false,false,false,false,true,false,false,false,false,false,aInfo));
													// The rowid slot is declared as SqlDbType.Timestamp
													// with byte[] values, matching PRowid and the value
													// HasNewerVersion reads.
													aColumns.Add(new DBLayer.Entity.ColumnInfo(12,"rowid",CPRowid,typeof(System.Byte[]),typeof(System.Byte[]),SqlDbType.Timestamp,-1,-1,"",-1,"PColCRowid","PColPRowid",false,true,false,false,false,false,false,false,false,false,false,false,false,false,false,false,false,false,false,false,false,false,false,aInfo));
													// Index -1 marks a property with no storage slot,
													// matching the virtual PObjFeldBezNrText.
													aColumns.Add(new DBLayer.Entity.ColumnInfo(-1,"ObjFeldBezNrText",CPObjFeldBezNrText,typeof(System.String),typeof(System.String),SqlDbType.VarChar,0,0,"",-1,"PColCObjFeldBezNrText","PColPObjFeldBezNrText",false,false,false,false,false,false,false,false,false,false,false,false,false,false,false,false,false,true,false,false,false,false,false,aInfo));
	
			// No foreign-key infos are registered here. Related ALBfsObjpara rows are reached
			// through the explicit methods above.
			DBLayer.Entity.FKInfoCollection vFKInfoCollection=new DBLayer.Entity.FKInfoCollection();
			aInfo.PColumnInfos=aColumns;
			aInfo.PFKInfos=vFKInfoCollection;
			// Records ALDataBaseHandler as the handler type, the same type UpdateField creates
			// when given no handler.
			aInfo.PDataBaseHandlerType=typeof(ALDataBaseHandler);
			sTableInfo=aInfo;
			return sTableInfo;
		}	
		/// <summary>
		/// Erzeugt die dazu gehörende Column-Info-Instanz anhand des Spaltenamen
		/// </summary>
		/// <returns>Null wenn column nicht existiert</returns>
		public static DBLayer.Entity.ColumnInfo GetColumnInfoForProperty(string pPropertyName)
		{
			try
			{
				// Looks up by property name, for example PObjName. Any exception is swallowed, and
				// the method returns null.
				return GetTableInfo().PColumnInfos.FindProperty(pPropertyName);
			}
			catch 
			{
			}
			return null;
		}
		/// <summary>
		/// Erzeugt die dazu gehörende Column-Info-Instanz anhand des DB-Feldnamen
		/// </summary>
		/// <returns>Null wenn column nicht existiert</returns>
		public static DBLayer.Entity.ColumnInfo GetColumnInfoForColumn(string pColumnName)
		{
			try
			{
				// Looks up by database column name, for example OBJ_NAME. On any exception the
				// method returns null.
				return GetTableInfo().PColumnInfos.Find(pColumnName);
			}
			catch 
			{
			}
			return null;
		}
		/// <summary>
		///	Erzeugt und initialisiert die DataSet-Table für diesen Entity-Typen. Wird kein Table übergeben, wird ein neuer erzeugt.
		/// </summary>
		/// <param name="pDataSet">DataSet</param>
		/// <param name="pPrefix">Tabellenpräfix</param>
		/// <returns>Neue alte Data-Set-Table-Instanz</returns>
		public static DataTable FillSchema(DataSet pDataSet,String pPrefix)
		{ 
			DataTable aTable=null;

			// The schema is filled only when the table is first added. An existing table is
			// returned as it is, and pPrefix is not applied to it.
			if (!pDataSet.Tables.Contains(CTableName))
			{
				aTable=pDataSet.Tables.Add(CTableName);
				ALDataSetHelper.FillSchemaForTableBfsObjfelder(aTable,pPrefix);
			}
			aTable=pDataSet.Tables[CTableName];
			return aTable;
		}		

	}

}
