/*
 * Maps rows of the TEXT_KONSERVE table to entity objects and loads, caches and saves them. The
 * static loaders (GetAll, GetById, the QueryBy methods) first look in a per-type IGCache under a
 * string key. On a miss they build an ALTextKonserveSet, give its table the schema, call a
 * stored-procedure wrapper, and cache the result only when no select columns were passed. Save
 * picks Delete, Insert or SaveChanges from the entity's flags. After a write, the cache is
 * notified and a DB event is raised. GetTableInfo builds the shared column metadata once and keeps
 * it for GetIGCache and the column lookups.
 */
using System;
using System.Data;
using Ch.Norrolix.DBLayer;
using Ch.QuaroRa;
using Ch.Norrolix.Services;
using System.Runtime.Serialization;
using System.Globalization;
using System.Collections;




namespace Ch.Norrolix.OpenEyeAL.DbObjects
{
	/// <summary>
	/// Entity values live in 13 slots indexed 0 to 12. The slot numbers used by the properties,
	/// Save, RefreshTimeStamp and GetTableInfo must stay aligned, or a property will read another
	/// column's value.
	/// </summary>
	public class ALTextKonserveBase 
		: Ch.Norrolix.DBLayer.Entity, IConcurrentEntity, IEntity 
	{
	

		public const string txtMarkenPrefix = "";

		/// <summary>
		/// Used as the DataSet table name, as the SQL table name in HasNewerVersion and
		/// UpdateField, and as the key passed to ALNummerator when numbering inserts.
		/// </summary>
		public const string CTableName = "TEXT_KONSERVE";


		public const string CPRowIndex = "PRowIndex";
		/// <summary>
		/// Property-name constants that the ColumnInfo entries in GetTableInfo reference, linking
		/// each column to the property that exposes it.
		/// </summary>
		public const string CPRowid = "PRowid";
		public const string CPTextKonserveNrKey = "PTextKonserveNrKey";
		public const string CPTextKonserveTyp = "PTextKonserveTyp";
		public const string CPKonserve = "PKonserve";
		public const string CPStichwort = "PStichwort";
		/// <summary>
		/// Used in GetTableInfo as both the VarChar size and the length for the STICHWORT column.
		/// </summary>
		public const int CPStichwortMaxLength = 50;
		public const string CPSysBenutzer = "PSysBenutzer";
		public const string CPModulKey = "PModulKey";
		public const string CPMandantKey = "PMandantKey";
		public const string CPMutdatetime = "PMutdatetime";
		public const string CPMutdatetimeFormattedStringDate = "PMutdatetimeFormattedStringDate";
		public const string CPMutUser = "PMutUser";
		public const string CPMutUserNameVorname = "PMutUserNameVorname";
		public const string CPMandHerk = "PMandHerk";
		public const string CPErfDatum = "PErfDatum";
		public const string CPErfDatumFormattedStringDate = "PErfDatumFormattedStringDate";
		public const string CPErfUser = "PErfUser";
		public const string CPErfUserNameVorname = "PErfUserNameVorname";
		/// <summary>
		/// Matches slots 0 to 12. GetTableInfo lists 17 ColumnInfo entries because the four
		/// formatted or name entries reuse the slot of the column they derive from, so this count
		/// is not the number of entries.
		/// </summary>
		public const int CColumnCount = 13;

		/// <summary>
		/// Filled on the first GetTableInfo call and returned by every later call, so all instances
		/// and the cache share one metadata object.
		/// </summary>
		private static Ch.Norrolix.DBLayer.Entity.TableInfo sTableInfo = null;
		/// <summary>
		/// Created on demand by the PJournalKeyInterface getter.
		/// </summary>
		private JournalKeyInterface journalKeyInterface = null;
		/// <summary>
		/// Has no default; PIGKeyBase returns null until a caller sets it.
		/// </summary>
		private IGKeyBase igKeyBase = null;


		#region Constructors and initializers

		/// <summary>
		/// Gives the base the slot count before any property touches a slot index.
		/// </summary>
		protected ALTextKonserveBase() : base()
		{
			base.ObjectData = CColumnCount;
		}


		/// <summary>
		/// Deserialisation is left entirely to the base. GetObjectData below also only defers to
		/// the base, so both directions of serialisation go through Entity.
		/// </summary>
		protected ALTextKonserveBase(SerializationInfo pInfo, StreamingContext pContext)
			:base(pInfo, pContext) {}

		#endregion

		/// <summary>
		/// Returns the derived ALTextKonserve rather than this base class, so code working from the
		/// type gets the concrete entity.
		/// </summary>
		public static Type PEntityType
		{
			get
			{
				return typeof(ALTextKonserve);
			}
		}


		/// <summary>
		/// Routes instance-level cache access to the single static cache that GetIGCache resolves.
		/// </summary>
		public override Ch.Norrolix.DBLayer.IGCache PIGCache
		{
			get
			{
				return ALTextKonserveBase.GetIGCache();
			}
		}

		public override Entity.TableInfo PTableInfo
		{
			get
			{
				return ALTextKonserveBase.GetTableInfo();				
			}
		}
		public override string PTextmarkenPrefix
		{
			get
			{
				return "";				
			}
		}

		/// <summary>
		/// The getter never returns null. Setting null only makes the next get create a fresh
		/// JournalKeyInterface.
		/// </summary>
		public override JournalKeyInterface PJournalKeyInterface
		{
			get
			{
				if(journalKeyInterface == null)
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
			get
			{
				return igKeyBase;
			}
			set
			{
				igKeyBase = value;
			}
		}

		/// <summary>
		/// Although exposed through an instance property, the pattern is a static field. Setting
		/// PMutdatetimeDateFormat on one entity changes the output of
		/// PMutdatetimeFormattedStringDate for every instance.
		/// </summary>
		private static string pmutdatetimeDateFormat = "dd.MM.yyyy HH:mm:ss";
		public string PMutdatetimeDateFormat { get {return pmutdatetimeDateFormat;} set {pmutdatetimeDateFormat = value;} }
		/// <summary>
		/// Same as above: the ERF date pattern is shared by all instances through a static field.
		/// </summary>
		private static string perfdatumDateFormat = "dd.MM.yyyy HH:mm:ss";
		public string PErfDatumDateFormat { get {return perfdatumDateFormat;} set {perfdatumDateFormat = value;} }		

		/// <summary>
		/// A null ROWID slot is replaced by an empty array before the cast, so callers and
		/// HasNewerVersion never see null. Like PMutUser and PErfUser, this uses the three-argument
		/// SetValue with false; these are the slots RefreshTimeStamp reloads from the database.
		/// </summary>
		public byte[] PRowid { get { if (IsNull(0)) PRowid = new Byte[0]; return (byte[])this[0]; } set { SetValue(0, value, false); } }
		/// <summary>
		/// Reading an unfilled slot first stores 0 through the setter, so a read can write to the
		/// entity. The same pattern with other defaults runs through the integer properties below.
		/// </summary>
		public int PTextKonserveNrKey { get { if (!this.IsFilled(1)) PTextKonserveNrKey = 0; return (int)this[1]; } set { SetValue(1, value); } }
		public int PTextKonserveTyp { get { if (!this.IsFilled(2)) PTextKonserveTyp = 0; return (int)this[2]; } set { SetValue(2, value); } }
		public string PKonserve { get { if (IsNull(3)) PKonserve = ""; return (string)this[3]; } set { SetValue(3, value); } }
		public string PStichwort { get { if (IsNull(4)) PStichwort = ""; return (string)this[4]; } set { SetValue(4, value); } }
		public int PSysBenutzer { get { if (!this.IsFilled(5)) PSysBenutzer = 0; return (int)this[5]; } set { SetValue(5, value); } }
		/// <summary>
		/// An unfilled module slot takes the logged-in user's module. A new entity whose key parts
		/// are read without being set therefore gets its module from the current session.
		/// PMandantKey below does the same with the mandant.
		/// </summary>
		public int PModulKey { get { if (!this.IsFilled(6)) PModulKey = LoginUser.PUserInfo.PModul; return (int)this[6]; } set { SetValue(6, value); } }
		public int PMandantKey { get { if (!this.IsFilled(7)) PMandantKey = LoginUser.PUserInfo.PMandant; return (int)this[7]; } set { SetValue(7, value); } }

		/// <summary>
		/// The return type is object and has no setter. A null date gives DBNull.Value, so callers
		/// must test for DBNull before casting to DateTime. The value is changed only by
		/// RefreshTimeStamp and SetMDate.
		/// </summary>
		public object PMutdatetime { get { if (IsNullDate(8)) return System.DBNull.Value; else return( (DateTime)this[8] );} }
		/// <summary>
		/// Formats with the invariant culture so that separators do not follow the thread culture.
		/// A null date gives an empty result instead of throwing on the cast.
		/// </summary>
		public string PMutdatetimeFormattedStringDate { get { if(IsNull(PMutdatetime)) return ""; else return ((DateTime)PMutdatetime).ToString(PMutdatetimeDateFormat, System.Globalization.DateTimeFormatInfo.InvariantInfo); } }
		/// <summary>
		/// An unset user defaults to -1.
		/// </summary>
		public int PMutUser { get { if (!this.IsFilled(9)) PMutUser = -1; return (int)this[9]; } set { SetValue(9, value, false); } }
		public string PMutUserNameVorname 
		{ 
			get 
			{
				// Looks the user up through ISServices on every read; nothing is cached here. If
				// no UserInfo is found, the result is empty.
				UserInfo ui = ISServices.GetUserInfoTryMiaPartner(PMutUser);
				if (ui != null)
					return ui.PBenutzerNameVorname;
				return "";
			} 
		}
		/// <summary>
		/// Defaults to the logged-in user's mandant, the same source that PMandantKey uses.
		/// </summary>
		public int PMandHerk { get { if (!this.IsFilled(10)) PMandHerk = LoginUser.PUserInfo.PMandant; return (int)this[10]; } set { SetValue(10, value); } }

		/// <summary>
		/// Creation-date counterpart of PMutdatetime, in slot 11. It gives DBNull.Value when null
		/// and is set only by RefreshTimeStamp or SetCDate.
		/// </summary>
		public object PErfDatum { get { if (IsNullDate(11)) return System.DBNull.Value; else return( (DateTime)this[11] );} }
		public string PErfDatumFormattedStringDate { get { if(IsNull(PErfDatum)) return ""; else return ((DateTime)PErfDatum).ToString(PErfDatumDateFormat, System.Globalization.DateTimeFormatInfo.InvariantInfo); } }
		/// <summary>
		/// Creation user, in slot 12; it defaults to -1 like PMutUser.
		/// </summary>
		public int PErfUser { get { if (!this.IsFilled(12)) PErfUser = -1; return (int)this[12]; } set { SetValue(12, value, false); } }
		public string PErfUserNameVorname 
		{ 
			get 
			{
				// Resolves the creator through ISServices on each access, the same way
				// PMutUserNameVorname resolves the last modifier.
				UserInfo ui = ISServices.GetUserInfoTryMiaPartner(PErfUser);
				if (ui != null)
					return ui.PBenutzerNameVorname;
				return "";
			} 
		}


		#region GetObjectData

		public override void GetObjectData(SerializationInfo pInfo, StreamingContext pContext)
		{
			base.GetObjectData(pInfo, pContext);
		}


		#endregion
		

		// Cache

		public static void ClearCache()
		{
			// Clears the whole per-type cache, including the GetAll set, the query sets and the
			// single entities cached by GetById.
			ALTextKonserveBase.GetIGCache().Clear(false);
		}


		// Entity Load

		public static ALTextKonserveSet GetAll(DataBaseHandler pHandler, params string[] pSelectColumns)
		{
			// Uses one fixed cache key because the result does not depend on any parameter. When
			// select columns are given, the narrowed set is returned but not cached, so later
			// callers are not served a set with missing columns as if it were complete.
			LoggerIG.StartPerformance(typeof(ALTextKonserveBase), "GetAll ");

			string key = "GetAll";
			ALTextKonserveSet set = (ALTextKonserveSet)ALTextKonserveBase.GetIGCache().GetSet(key);
						
			if (set == null) 
			{
				LoggerIG.Perform(typeof(ALTextKonserveBase), "(uncached) GetAll ", LoggerIG.Priority.NORMAL);

				set = new ALTextKonserveSet();
				set.Tables.Add(CTableName);
				// The empty table gets the TEXT_KONSERVE schema before the stored procedure fills
				// it. The set returned by the wrapper replaces the one prepared here.
				ALDataSetHelper.FillSchemaForTableTextKonserve(set.PTable,"");
				set = (ALTextKonserveSet)ALStoredProcCallBase.ALe0089GetAll( pHandler, set.PTable, pSelectColumns);
				if ( !StoredProcCallBase.HasSelectColumns(pSelectColumns) )
					set = (ALTextKonserveSet)ALTextKonserveBase.GetIGCache().AddSet(key, set);
			} 
			else
				LoggerIG.Perform(typeof(ALTextKonserveBase), "(cached) get GetAll ", LoggerIG.Priority.NORMAL);

			LoggerIG.EndPerformance(typeof(ALTextKonserveBase), "GetAll aSet.PCount: {0}", set.PCount);
			return set;
		}

		public static ALTextKonserve GetById(DataBaseHandler pHandler, int pTextKonserveNr, params string[] pSelectColumns)
		{
			// Convenience overload that takes module and mandant from the logged-in user, so it
			// can only find rows of the current session's module and mandant.
			return GetById(pHandler, pTextKonserveNr, LoginUser.PUserInfo.PModul, LoginUser.PUserInfo.PMandant, pSelectColumns);
		}
		public static ALTextKonserve GetById(DataBaseHandler pHandler, int pTextKonserveNr, int pModul, int pMandant, params string[] pSelectColumns)
		{
			LoggerIG.StartPerformance(typeof(ALTextKonserveBase), "GetById ");
			
			// Joins number, module and mandant with underscores in the same order GetIGCacheKey
			// uses. Entities cached by Insert or SaveChanges under their own key can therefore be
			// found here.
			string key = Ch.Norrolix.DBLayer.Entity.GetString(pTextKonserveNr) + "_" + Ch.Norrolix.DBLayer.Entity.GetString(pModul) + "_" + Ch.Norrolix.DBLayer.Entity.GetString(pMandant);

			ALTextKonserve obj =  (ALTextKonserve)ALTextKonserveBase.GetIGCache().GetEntity(key);
						
			// A key that is present with a null entity counts as a hit. A lookup that already came
			// back empty is answered from the cache with null instead of going to the database
			// again.
			if (obj == null && !ALTextKonserveBase.GetIGCache().ContainsEntityKey(key)) 
			{
				// When the cache reports PAllDone, the database is not queried. obj stays null,
				// and the null is stored under the key by the AddEntity call below.
				if ( ! ALTextKonserveBase.GetIGCache().PAllDone ) 
				{ 
					LoggerIG.Perform(typeof(ALTextKonserveBase), "(uncached) GetById pTextKonserveNr: {0},pModul: {1},pMandant: {2}", pTextKonserveNr, pModul, pMandant);
					ALTextKonserveSet set = new ALTextKonserveSet();
					set.Tables.Add(CTableName);
					ALDataSetHelper.FillSchemaForTableTextKonserve(set.PTable,"");
					set = (ALTextKonserveSet)ALStoredProcCallBase.ALe0089GetById( pHandler, set.PTable, pTextKonserveNr, pModul, pMandant, pSelectColumns);

					// Takes the first entity of the result, since number, module and mandant
					// together address one row.
					obj = set.GetEntity(0);
				}
				// As in GetAll, a lookup restricted to some columns is returned but not cached.
				if ( !StoredProcCallBase.HasSelectColumns(pSelectColumns) )
					obj = (ALTextKonserve)ALTextKonserveBase.GetIGCache().AddEntity(key, obj);
			} 
			else
				LoggerIG.Perform(typeof(ALTextKonserveBase), "(cached) GetById: pTextKonserveNr: {0},pModul: {1},pMandant: {2}", pTextKonserveNr, pModul, pMandant);

			LoggerIG.EndPerformance(typeof(ALTextKonserveBase), "GetById ");
			
			return obj;
		}

		public override bool HasNewerVersion(DataBaseHandler pHandler)
		{
			// Both arrays start empty. If the row no longer exists, the database side stays empty
			// and differs from a loaded entity's non-empty ROWID, so a deleted row also counts as
			// newer.
			byte[] pRowIdOfDatabase = new byte[0];
			byte[] pRowIdOfObject = new byte[0];
		
			// PRowid turns a null slot into an empty array, so the comparison below never gets
			// null from the object side.
			pRowIdOfObject = this.PRowid;

			string lSqlCommand = "Select ROWID From "+ALTextKonserveBase.CTableName
				                + " where TEXT_KONSERVE_NR="+this.PTextKonserveNrKey
				                + " and MODUL="+this.PModulKey
				                + " and MANDANT="+this.PMandantKey;

			DataTable lTable = new System.Data.DataTable();
			// Declaring the column as byte[] lets the cast of the first cell below succeed.
			DataHelper.AddNewColumn(lTable, "ROWID", typeof(Byte[]));
			ALCommandExecutorBase.FillDataTableForSqlCommand(pHandler, lSqlCommand, lTable);
			if (lTable.Rows.Count > 0) 
			{
				pRowIdOfDatabase = (byte[])lTable.Rows[0][0];
			}

			// Returns true whenever the stored ROWID and this entity's ROWID are not equal
			// according to IGCompare.AssertEqual.
			if (!IGCompare.AssertEqual(pRowIdOfObject, pRowIdOfDatabase)) 
			{
				return true;
			} 
			else
				return false;
		}

		public override void SetCDate(DataBaseHandler pHandler, DateTime pValue)
		{
			// Writes ERF_DATUM directly through UpdateField. The in-memory slot 11 is not changed
			// here, so PErfDatum keeps its old value until RefreshTimeStamp reloads it.
			UpdateField(pHandler, "ERF_DATUM", pValue);
		}

		public override void SetMDate(DataBaseHandler pHandler, DateTime pValue)
		{
			// Writes MUTDATETIME through UpdateField; slot 8 is not updated in memory.
			UpdateField(pHandler, "MUTDATETIME", pValue);
		}

		public override void UpdateField(DataBaseHandler pHandler, string pFieldName, object pValue)
		{
			// With a null handler, this method opens its own ALDataBaseHandler and transaction and
			// commits at the end. With a handler passed in, committing is left to the caller.
			DataBaseHandler lDataBaseHandler = pHandler;
			if ( lDataBaseHandler == null ) 
			{
				lDataBaseHandler = new ALDataBaseHandler();
				lDataBaseHandler.BeginTransaction();
			}
			// The field name becomes both the column and the parameter name, so it must be a valid
			// column identifier. Example: ERF_DATUM gives "Update <dbo>TEXT_KONSERVE SET
			// ERF_DATUM=@ERF_DATUM WHERE TEXT_KONSERVE_NR=@TEXT_KONSERVE_NR AND MODUL=@MODUL AND
			// MANDANT=@MANDANT".
			string lSqlCommand = string.Format( "Update {0}{1} SET {2}=@{2} WHERE {3}", DataBaseFactory.GetDBO(lDataBaseHandler), CTableName, pFieldName, "TEXT_KONSERVE_NR=@TEXT_KONSERVE_NR AND MODUL=@MODUL AND MANDANT=@MANDANT" );
			IDbCommand cmd = DataBaseFactory.CreateTextCommand(lDataBaseHandler, lSqlCommand);
		
			DataBaseFactory.AddParameter( cmd, lDataBaseHandler, "TEXT_KONSERVE_NR", this.PTextKonserveNrKey, false );
			DataBaseFactory.AddParameter( cmd, lDataBaseHandler, "MODUL", this.PModulKey, false );
			DataBaseFactory.AddParameter( cmd, lDataBaseHandler, "MANDANT", this.PMandantKey, false );
			// The value is added last as its own parameter, while the key parameters are read from
			// the current properties. The row updated is therefore the one this entity's key
			// points at.
			DataBaseFactory.AddParameter( cmd, lDataBaseHandler, pFieldName, pValue, false );
			ALCommandExecutorBase.ExecuteSqlCommand(lDataBaseHandler, cmd);
			// Only a transaction this method opened itself is committed here.
			if ( pHandler == null ) 
				lDataBaseHandler.Commit();
		}


		public override string GetWhereClause()
		{
			// Starts with a space so it can be appended directly after a table name. Key 17,
			// module 3, mandant 1 gives " where TEXT_KONSERVE_NR=17 and MODUL=3 and MANDANT=1".
			return " where "
			+ "TEXT_KONSERVE_NR="+PTextKonserveNrKey +" and "
			+ "MODUL="+PModulKey +" and "
			+ "MANDANT="+PMandantKey 
			;
		}

		public static ALTextKonserveSet QueryByBenutzer(DataBaseHandler pHandler, int pTextKonserveTyp, int pSysBenutzer, int pMandant, int pModul, params string[] pSelectColumns)
		{
			// Follows the same cache-aside pattern as GetAll, keyed by the query parameters. Note
			// that the key and the wrapper take mandant before module, while GetById puts module
			// before mandant.
			LoggerIG.StartPerformance(typeof(ALTextKonserveBase), "QueryByBenutzer ");
						
			string key = null;
			try
			{
				// The key starts with the query's name so that its sets never share a key with
				// another QueryBy method that has the same values.
				key = "ALe0089ByBenutzer_" + Ch.Norrolix.DBLayer.Entity.GetString(pTextKonserveTyp) + "_" + Ch.Norrolix.DBLayer.Entity.GetString(pSysBenutzer) + "_" + Ch.Norrolix.DBLayer.Entity.GetString(pMandant) + "_" + Ch.Norrolix.DBLayer.Entity.GetString(pModul);
			}
			catch
			{
			}
					
			ALTextKonserveSet set = (ALTextKonserveSet)ALTextKonserveBase.GetIGCache().GetSet(key, false);
						
			if (set == null) 
			{
				LoggerIG.Perform(typeof(ALTextKonserveBase), "(uncached) QueryByBenutzer pTextKonserveTyp: {0},pSysBenutzer: {1},pMandant: {2},pModul: {3}", pTextKonserveTyp, pSysBenutzer, pMandant, pModul);
				set = new ALTextKonserveSet();
				set.Tables.Add(CTableName);
				ALDataSetHelper.FillSchemaForTableTextKonserve(set.PTable,"");
				// Passes the table just added and given the schema. The returned set replaces the
				// prepared one.
				set = (ALTextKonserveSet)ALStoredProcCallBase.ALe0089ByBenutzer( pHandler, set.Tables[0], pTextKonserveTyp, pSysBenutzer, pMandant, pModul, pSelectColumns);
				// A result narrowed by select columns is returned uncached, as in the other
				// loaders.
				if ( !StoredProcCallBase.HasSelectColumns(pSelectColumns) )
					set = (ALTextKonserveSet)ALTextKonserveBase.GetIGCache().AddSet(key, set, false);
			} 
			else
				LoggerIG.Perform(typeof(ALTextKonserveBase), "(cached) QueryByBenutzer pTextKonserveTyp: {0},pSysBenutzer: {1},pMandant: {2},pModul: {3}", pTextKonserveTyp, pSysBenutzer, pMandant, pModul);

			LoggerIG.EndPerformance(typeof(ALTextKonserveBase), "QueryByBenutzer aSet.PCount: {0}", set.PCount);			
			return set;
			
		}
		public static ALTextKonserveSet QueryByBenutzerStichwort(DataBaseHandler pHandler, int pTextKonserveTyp, int pSysBenutzer, string pStichwort, int pMandant, int pModul, params string[] pSelectColumns)
		{
			// Like QueryByBenutzer, with the keyword added. Each distinct keyword gets its own
			// cached set, so the cache grows with the number of different keywords queried.
			LoggerIG.StartPerformance(typeof(ALTextKonserveBase), "QueryByBenutzerStichwort ");
						
			string key = null;
			try
			{
				// The keyword goes into the key through GetString between the user and the
				// mandant, matching the order of the wrapper's arguments.
				key = "ALe0089ByBenutzerStichwort_" + Ch.Norrolix.DBLayer.Entity.GetString(pTextKonserveTyp) + "_" + Ch.Norrolix.DBLayer.Entity.GetString(pSysBenutzer) + "_" + Ch.Norrolix.DBLayer.Entity.GetString(pStichwort) + "_" + Ch.Norrolix.DBLayer.Entity.GetString(pMandant) + "_" + Ch.Norrolix.DBLayer.Entity.GetString(pModul);
			}
			catch
			{
			}
					
			ALTextKonserveSet set = (ALTextKonserveSet)ALTextKonserveBase.GetIGCache().GetSet(key, false);
						
			if (set == null) 
			{
				LoggerIG.Perform(typeof(ALTextKonserveBase), "(uncached) QueryByBenutzerStichwort pTextKonserveTyp: {0},pSysBenutzer: {1},pStichwort: {2},pMandant: {3},pModul: {4}", pTextKonserveTyp, pSysBenutzer, pStichwort, pMandant, pModul);
				set = new ALTextKonserveSet();
				set.Tables.Add(CTableName);
				ALDataSetHelper.FillSchemaForTableTextKonserve(set.PTable,"");
				set = (ALTextKonserveSet)ALStoredProcCallBase.ALe0089ByBenutzerStichwort( pHandler, set.Tables[0], pTextKonserveTyp, pSysBenutzer, pStichwort, pMandant, pModul, pSelectColumns);
				if ( !StoredProcCallBase.HasSelectColumns(pSelectColumns) )
					set = (ALTextKonserveSet)ALTextKonserveBase.GetIGCache().AddSet(key, set, false);
			} 
			else
				LoggerIG.Perform(typeof(ALTextKonserveBase), "(cached) QueryByBenutzerStichwort pTextKonserveTyp: {0},pSysBenutzer: {1},pStichwort: {2},pMandant: {3},pModul: {4}", pTextKonserveTyp, pSysBenutzer, pStichwort, pMandant, pModul);

			LoggerIG.EndPerformance(typeof(ALTextKonserveBase), "QueryByBenutzerStichwort aSet.PCount: {0}", set.PCount);			
			return set;
			
		}
		public static ALTextKonserveSet QueryByStichwort(DataBaseHandler pHandler, int pTextKonserveTyp, string pStichwort, int pMandant, int pModul, params string[] pSelectColumns)
		{
			// Searches by type and keyword for all users of a mandant and module, with its own key
			// prefix so its sets stay apart from the per-user keyword sets.
			LoggerIG.StartPerformance(typeof(ALTextKonserveBase), "QueryByStichwort ");
						
			string key = null;
			try
			{
				key = "ALe0089ByStichwort_" + Ch.Norrolix.DBLayer.Entity.GetString(pTextKonserveTyp) + "_" + Ch.Norrolix.DBLayer.Entity.GetString(pStichwort) + "_" + Ch.Norrolix.DBLayer.Entity.GetString(pMandant) + "_" + Ch.Norrolix.DBLayer.Entity.GetString(pModul);
			}
			catch
			{
			}
					
			ALTextKonserveSet set = (ALTextKonserveSet)ALTextKonserveBase.GetIGCache().GetSet(key, false);
						
			if (set == null) 
			{
				LoggerIG.Perform(typeof(ALTextKonserveBase), "(uncached) QueryByStichwort pTextKonserveTyp: {0},pStichwort: {1},pMandant: {2},pModul: {3}", pTextKonserveTyp, pStichwort, pMandant, pModul);
				set = new ALTextKonserveSet();
				set.Tables.Add(CTableName);
				ALDataSetHelper.FillSchemaForTableTextKonserve(set.PTable,"");
				set = (ALTextKonserveSet)ALStoredProcCallBase.ALe0089ByStichwort( pHandler, set.Tables[0], pTextKonserveTyp, pStichwort, pMandant, pModul, pSelectColumns);
				if ( !StoredProcCallBase.HasSelectColumns(pSelectColumns) )
					set = (ALTextKonserveSet)ALTextKonserveBase.GetIGCache().AddSet(key, set, false);
			} 
			else
				LoggerIG.Perform(typeof(ALTextKonserveBase), "(cached) QueryByStichwort pTextKonserveTyp: {0},pStichwort: {1},pMandant: {2},pModul: {3}", pTextKonserveTyp, pStichwort, pMandant, pModul);

			LoggerIG.EndPerformance(typeof(ALTextKonserveBase), "QueryByStichwort aSet.PCount: {0}", set.PCount);			
			return set;
			
		}
		public static ALTextKonserveSet QueryByTyp(DataBaseHandler pHandler, int pTextKonserveTyp, int pMandant, int pModul, params string[] pSelectColumns)
		{
			// Returns all preserves of one type for a mandant and module and caches them under the
			// type-only key.
			LoggerIG.StartPerformance(typeof(ALTextKonserveBase), "QueryByTyp ");
						
			string key = null;
			try
			{
				key = "ALe0089ByTyp_" + Ch.Norrolix.DBLayer.Entity.GetString(pTextKonserveTyp) + "_" + Ch.Norrolix.DBLayer.Entity.GetString(pMandant) + "_" + Ch.Norrolix.DBLayer.Entity.GetString(pModul);
			}
			catch
			{
			}
					
			ALTextKonserveSet set = (ALTextKonserveSet)ALTextKonserveBase.GetIGCache().GetSet(key, false);
						
			if (set == null) 
			{
				LoggerIG.Perform(typeof(ALTextKonserveBase), "(uncached) QueryByTyp pTextKonserveTyp: {0},pMandant: {1},pModul: {2}", pTextKonserveTyp, pMandant, pModul);
				set = new ALTextKonserveSet();
				set.Tables.Add(CTableName);
				ALDataSetHelper.FillSchemaForTableTextKonserve(set.PTable,"");
				set = (ALTextKonserveSet)ALStoredProcCallBase.ALe0089ByTyp( pHandler, set.Tables[0], pTextKonserveTyp, pMandant, pModul, pSelectColumns);
				if ( !StoredProcCallBase.HasSelectColumns(pSelectColumns) )
					set = (ALTextKonserveSet)ALTextKonserveBase.GetIGCache().AddSet(key, set, false);
			} 
			else
				LoggerIG.Perform(typeof(ALTextKonserveBase), "(cached) QueryByTyp pTextKonserveTyp: {0},pMandant: {1},pModul: {2}", pTextKonserveTyp, pMandant, pModul);

			LoggerIG.EndPerformance(typeof(ALTextKonserveBase), "QueryByTyp aSet.PCount: {0}", set.PCount);			
			return set;
			
		}

		// Methods

		public object[] GetPKs ()
		{
			// Returns the key parts in the order number, module, mandant. This is the same order
			// used by GetIGCacheKey, GetWhereClause and the Delete call.
			System.Collections.ArrayList lPKs = new System.Collections.ArrayList();
			lPKs.Add (this.PTextKonserveNrKey);
			lPKs.Add (this.PModulKey);
			lPKs.Add (this.PMandantKey);
			return (object[])lPKs.ToArray(typeof(object));
		}

        public int Save(DataBaseHandler pHandler)
		{
			// The checks run in a fixed order: save protection first, then the delete flag, then
			// the new flag. A new entity that is also marked for deletion is therefore sent to
			// Delete, not Insert.
			if (!CheckBeforeSave()) 
			{
				// Object is savingprotected
				return 0;
			}

			if (this.PIsToDelete) 
			{
				// Object is marked to delete
				return Delete(pHandler);
			}

			if (this.PIsNew) 
			{
				// Object is new
				return Insert(pHandler);
			}

			object[] ovValues = new object[13];
			ovValues[0] = this.PRowid; 
			ovValues[1] = this.PTextKonserveNrKey; 
			ovValues[2] = this.PTextKonserveTyp; 
			ovValues[3] = this.PKonserve; 
			ovValues[4] = this.PStichwort; 
			ovValues[5] = this.PSysBenutzer; 
			ovValues[6] = this.PModulKey; 
			ovValues[7] = this.PMandantKey; 
			ovValues[8] = this.PMutdatetime; 
			ovValues[9] = this.PMutUser; 
			ovValues[10] = this.PMandHerk; 
			ovValues[11] = this.PErfDatum; 
			ovValues[12] = this.PErfUser; 

			// Only a dirty existing entity reaches the update procedure. A clean one is skipped,
			// and the method returns 0 just as it does for a protected entity.
			if (this.PIsDirty) 
			{
				// Object is dirty

				return SaveChanges(pHandler);
			}

			LoggerIG.Debug(typeof(ALTextKonserveBase), "Save ignored object is not dirty ", LoggerIG.Priority.LOW);
			// Object is not dirty 
			return 0;
		}

		private int Insert(DataBaseHandler pHandler)
		{
			// Numbers the row if needed, creates it, reloads the server-maintained columns, and
			// only then informs the cache and resets the flags. The cache therefore receives the
			// entity with its ROWID and dates.
			LoggerIG.StartPerformance(typeof(ALTextKonserveBase), "Insert ");
						
			Int32  lResult;
			
			// Automatische Nr Vergabe
			if (!disableNumerator)
			{
				// With numbering enabled, any key number set by the caller is overwritten by the
				// next number for TEXT_KONSERVE.
				PTextKonserveNrKey = ALNummerator.GetNextNr( pHandler, CTableName );
			}

			// The current user's ID is passed twice, for the creating user and for the modifying
			// user.
			lResult = ALStoredProcCallBase.ALe0089Create(pHandler, PTextKonserveNrKey, PTextKonserveTyp, PKonserve, PStichwort, PSysBenutzer, PModulKey, PMandantKey, 
				PUserInfo.PBenutzerID, PMandHerk, PUserInfo.PBenutzerID);
			

			// A result of 0 or less counts as failure. The cache is told of the error, and the
			// performance log is closed before throwing so that start and end stay paired.
			if (lResult <= 0) 
			{
				GetIGCache().EntityError(this);
				LoggerIG.EndPerformance(typeof(ALTextKonserveBase), "Insert ");
				throw new Exception(ResourceManagerIG.GetString("IC_CouldNotInsert"));
			}

			// Loads ROWID, the dates and the users written by the database. Without this step the
			// entity would keep an empty ROWID, and HasNewerVersion would report every saved row
			// as newer.
			RefreshTimeStamp(pHandler);

			GetIGCache().EntityInserted(this);
			
			// Reset flags
			this.PIsNew = false;
			this.PIsDirty = false;
			FillJournalKeyInterface(ProcessTyp.INSERT);
			// Generate stored proc event
			Ch.Norrolix.Services.IGDBEvents.EntityInserted(pHandler, this);	
			
			LoggerIG.EndPerformance(typeof(ALTextKonserveBase), "Insert ");
			return lResult;
		}

		/// <summary>
		/// Passes the ROWID the entity currently holds, together with all editable columns, to the
		/// update procedure. A result of 0 or less is treated as failure.
		/// </summary>
		private int SaveChanges(DataBaseHandler pHandler)
		{
			LoggerIG.StartPerformance(typeof(ALTextKonserveBase), "SaveChanges ");
						
			Int32  lResult;

			//update-call
			lResult = ALStoredProcCallBase.ALe0089Update(pHandler, this.PRowid, PTextKonserveNrKey, PTextKonserveTyp, PKonserve, PStichwort, PSysBenutzer, PModulKey, PMandantKey, PUserInfo.PBenutzerID, this.PMandHerk);

			if (lResult <= 0) 
			{
				GetIGCache().EntityError(this);
				LoggerIG.EndPerformance(typeof(ALTextKonserveBase), "Update ");
				throw new Exception(ResourceManagerIG.GetString("IC_CouldNotUpdate"));
			}

			// Reloads the new ROWID and modification data so that later updates and
			// HasNewerVersion use the current row version.
			RefreshTimeStamp(pHandler);
			GetIGCache().EntityUpdated(this);

			// Reset dirty flag
			this.PIsDirty = false; 
			FillJournalKeyInterface(ProcessTyp.UPDATE);
			// Generate stored proc event
			Ch.Norrolix.Services.IGDBEvents.EntityChanged(pHandler, this);	
			

			LoggerIG.EndPerformance(typeof(ALTextKonserveBase), "SaveChanges ");
			return lResult;
		}

		private int Delete(DataBaseHandler pHandler)
		{
			// Deletes by the held ROWID and the three key parts, then resets the entity so that it
			// no longer stands for a stored row.
			LoggerIG.StartPerformance(typeof(ALTextKonserveBase), "Delete ");
	
			// Delete the record

			int lResult = ALStoredProcCallBase.ALe0089Delete(pHandler, this.PRowid,  PTextKonserveNrKey, PModulKey, PMandantKey);

			if (lResult <= 0) 
			{
				GetIGCache().EntityError(this);
				LoggerIG.EndPerformance(typeof(ALTextKonserveBase), "Delete ");

				throw new Exception(ResourceManagerIG.GetString("IC_CouldNotDelete"));
			}

			GetIGCache().EntityDeleted(this);
			
			// After the delete the object counts as new again, and it is save-protected with
			// AFTER_DELETE.
			this.PIsNew = true;
			this.PIsDirty = false;
			this.PIsToDelete = false;
			this.SetSaveProtected(Entity.ProtectReason.AFTER_DELETE);
			FillJournalKeyInterface(ProcessTyp.DELETE);
			
			// Generate stored proc event
			Ch.Norrolix.Services.IGDBEvents.EntityDeleted(pHandler, this);	
			
		
			LoggerIG.EndPerformance(typeof(ALTextKonserveBase), "Delete ");
			return lResult;
		}


		private void RefreshTimeStamp(DataBaseHandler pHandler)
		{
			// Reads the row by its key and copies result columns 0 to 4 into slots 0, 8, 9, 11 and
			// 12 (ROWID, modification date and user, creation date and user). The values are
			// written through the indexer, not the property setters.
			LoggerIG.StartPerformance(typeof(ALTextKonserveBase), "RefreshTimeStamp ");

			try
			{

				DataSet lDataSet = new DataSet();
				lDataSet.Tables.Add("RefreshTimeStampTextKonserve");
				ALDataSetHelper.FillSchemaForALe0089RefTime(lDataSet.Tables[0],"");
				lDataSet = ALStoredProcCallBase.ALe0089RefTime( pHandler, lDataSet.Tables[0], this.PTextKonserveNrKey, this.PModulKey, this.PMandantKey);

				// Requires at least one returned row. With none, Rows[0] throws, and the finally
				// block still closes the performance log.
				this[0] = lDataSet.Tables[0].Rows[0][0]; 
				this[8] = lDataSet.Tables[0].Rows[0][1]; 
				this[9] = lDataSet.Tables[0].Rows[0][2]; 
				this[11] = lDataSet.Tables[0].Rows[0][3]; 
				this[12] = lDataSet.Tables[0].Rows[0][4]; 
			}
			finally
			{
				LoggerIG.EndPerformance(typeof(ALTextKonserveBase), "RefreshTimeStamp ");
			}
		}



		public ALTextKonserve CloneEntity(bool pIncludeVirtual)
		{
			// Creates the concrete derived type and lets the base copy the values; pIncludeVirtual
			// is passed on unchanged.
			ALTextKonserve lEntityClone = new ALTextKonserve();
            CloneEntityBase(lEntityClone, pIncludeVirtual);	
            return lEntityClone;
		}





		public static IGCache GetIGCache()
		{

			// Resolves the cache in three steps: the table info's cache, then the cache registered
			// for ALTextKonserve in the shared collection, and only then a newly created NORMAL
			// cache with the arguments shown.
			IGCache igCache = ALTextKonserveBase.GetTableInfo().PIGCache;
			if (igCache == null)
			{
				igCache = IGCacheCollection.PInstance.GetCache(typeof(ALTextKonserve));
				if (igCache == null)
				{
					igCache = IGCacheCollection.PInstance.CreateCache(typeof(ALTextKonserve), typeof(ALTextKonserveSet), IGCache.IGCacheTyp.NORMAL, 500, false);
				}
			}
			return igCache;
		}

		public override string GetIGCacheKey()
		{
			// Uses the same underscore layout as the GetById key, so an entity can be found under
			// the same key whether it was cached through a lookup or a write.
			return Ch.Norrolix.DBLayer.Entity.GetString(this.PTextKonserveNrKey)+"_"+Ch.Norrolix.DBLayer.Entity.GetString(this.PModulKey)+"_"+Ch.Norrolix.DBLayer.Entity.GetString(this.PMandantKey);
		}

		public static Entity.TableInfo GetTableInfo()
		{
			// Built once, then reused for every later call.
			if (sTableInfo != null)
			{
				return sTableInfo;
			}

			// One TableInfo ties the table name to the entity and set types for the whole program.
			Entity.TableInfo lTableInfo = new Entity.TableInfo(ALTextKonserveBase.CTableName, typeof(ALTextKonserve), typeof(ALTextKonserveSet), "AL_", true, false, false);

			Entity.ColumnInfoCollection lColumns = new Entity.ColumnInfoCollection();

			#region initialize the columninformation
			// The ROWID column uses SqlDbType.Timestamp; this is the value compared by
			// HasNewerVersion.
			lColumns.Add(new Entity.ColumnInfo(0, "ROWID", ALTextKonserveBase.CPRowid, typeof(Byte[]), typeof(Byte[]), SqlDbType.Timestamp, -1, -1, "", -1, "PColCRowid", "PColPRowid", false, true, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, lTableInfo));
			// The first boolean flag is true only for TEXT_KONSERVE_NR, MODUL and MANDANT, the
			// three columns this class uses as its key.
			lColumns.Add(new Entity.ColumnInfo(1, "TEXT_KONSERVE_NR", ALTextKonserveBase.CPTextKonserveNrKey, typeof(Int32), typeof(Int32), SqlDbType.Int, -1, -1, "", 10, "PColCTextKonserveNr", "PColPTextKonserveNrKey", true, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, lTableInfo));
			lColumns.Add(new Entity.ColumnInfo(2, "TEXT_KONSERVE_TYP", ALTextKonserveBase.CPTextKonserveTyp, typeof(Int32), typeof(Int32), SqlDbType.Int, -1, -1, "", 10, "PColCTextKonserveTyp", "PColPTextKonserveTyp", false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, lTableInfo));
			lColumns.Add(new Entity.ColumnInfo(3, "KONSERVE", ALTextKonserveBase.CPKonserve, typeof(String), typeof(String), SqlDbType.Text, -1, -1, "", -1, "PColCKonserve", "PColPKonserve", false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, lTableInfo));
			lColumns.Add(new Entity.ColumnInfo(4, "STICHWORT", ALTextKonserveBase.CPStichwort, typeof(String), typeof(String), SqlDbType.VarChar, CPStichwortMaxLength, -1, "", CPStichwortMaxLength, "PColCStichwort", "PColPStichwort", false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, lTableInfo));
			lColumns.Add(new Entity.ColumnInfo(5, "SYS_BENUTZER", ALTextKonserveBase.CPSysBenutzer, typeof(Int32), typeof(Int32), SqlDbType.Int, -1, -1, "", 10, "PColCSysBenutzer", "PColPSysBenutzer", false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, lTableInfo));
			lColumns.Add(new Entity.ColumnInfo(6, "MODUL", ALTextKonserveBase.CPModulKey, typeof(Int32), typeof(Int32), SqlDbType.Int, -1, -1, "", 10, "PColCModul", "PColPModulKey", true, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, lTableInfo));
			lColumns.Add(new Entity.ColumnInfo(7, "MANDANT", ALTextKonserveBase.CPMandantKey, typeof(Int32), typeof(Int32), SqlDbType.Int, -1, -1, "", 10, "PColCMandant", "PColPMandantKey", true, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, lTableInfo));
			lColumns.Add(new Entity.ColumnInfo(8, "MUTDATETIME", ALTextKonserveBase.CPMutdatetime, typeof(object), typeof(DateTime), SqlDbType.DateTime, -1, -1, "", -1, "PColCMutdatetime", "PColPMutdatetime", false, false, false, false, false, false, true, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, lTableInfo));
			// A derived display entry that reuses slot 8 with the string type. This is why the
			// entry count exceeds CColumnCount.
			lColumns.Add(new Entity.ColumnInfo(8, "MutdatetimeFormattedStringDate", ALTextKonserveBase.CPMutdatetimeFormattedStringDate, typeof(string), typeof(DateTime), SqlDbType.DateTime, -1, -1, "", -1, "PColCMutdatetimeFormattedStringDate", "PColPMutdatetimeFormattedStringDate", false, false, false, false, false, false, true, false, false, false, false, false, true, false, false, false, false, true, false, false, false, false, false, lTableInfo));
			lColumns.Add(new Entity.ColumnInfo(9, "MUT_USER", ALTextKonserveBase.CPMutUser, typeof(Int32), typeof(Int32), SqlDbType.Int, -1, -1, "", 10, "PColCMutUser", "PColPMutUser", false, false, false, false, true, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, lTableInfo));
			// A derived name entry on slot 9; its value comes from PMutUserNameVorname, not from a
			// database column.
			lColumns.Add(new Entity.ColumnInfo(9, "MutUserNameVorname", ALTextKonserveBase.CPMutUserNameVorname, typeof(string), typeof(Int32), SqlDbType.Int, -1, -1, "", -1, "PColCMutUserNameVorname", "PColPMutUserNameVorname", false, false, false, false, true, false, false, false, false, false, false, true, false, false, false, false, false, true, false, false, false, false, false, lTableInfo));
			lColumns.Add(new Entity.ColumnInfo(10, "MAND_HERK", ALTextKonserveBase.CPMandHerk, typeof(Int32), typeof(Int32), SqlDbType.Int, -1, -1, "", 10, "PColCMandHerk", "PColPMandHerk", false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, lTableInfo));
			lColumns.Add(new Entity.ColumnInfo(11, "ERF_DATUM", ALTextKonserveBase.CPErfDatum, typeof(object), typeof(DateTime), SqlDbType.DateTime, -1, -1, "", -1, "PColCErfDatum", "PColPErfDatum", false, false, false, false, false, true, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, lTableInfo));
			lColumns.Add(new Entity.ColumnInfo(11, "ErfDatumFormattedStringDate", ALTextKonserveBase.CPErfDatumFormattedStringDate, typeof(string), typeof(DateTime), SqlDbType.DateTime, -1, -1, "", -1, "PColCErfDatumFormattedStringDate", "PColPErfDatumFormattedStringDate", false, false, false, false, false, true, false, false, false, false, false, false, true, false, false, false, false, true, false, false, false, false, false, lTableInfo));
			lColumns.Add(new Entity.ColumnInfo(12, "ERF_USER", ALTextKonserveBase.CPErfUser, typeof(Int32), typeof(Int32), SqlDbType.Int, -1, -1, "", 10, "PColCErfUser", "PColPErfUser", false, false, false, true, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, lTableInfo));
			lColumns.Add(new Entity.ColumnInfo(12, "ErfUserNameVorname", ALTextKonserveBase.CPErfUserNameVorname, typeof(string), typeof(Int32), SqlDbType.Int, -1, -1, "", -1, "PColCErfUserNameVorname", "PColPErfUserNameVorname", false, false, false, true, false, false, false, false, false, false, false, true, false, false, false, false, false, true, false, false, false, false, false, lTableInfo));

			#endregion

			// Fks
			Entity.FKInfoCollection lFks = new Entity.FKInfoCollection();

			lTableInfo.PColumnInfos = lColumns;
			lTableInfo.PFKInfos = lFks;

			// The same handler type that UpdateField creates when it is called without a handler.
			lTableInfo.PDataBaseHandlerType = typeof(ALDataBaseHandler);

			sTableInfo = lTableInfo;

			return sTableInfo;
		}

		public static Entity.ColumnInfo GetColumnInfoForProperty(string pPropertyName)
		{
			try
			{
				// Returns null for any failure of the property lookup instead of passing the
				// exception on.
				return ALTextKonserveBase.GetTableInfo().PColumnInfos.FindProperty(pPropertyName);
			}
			catch
			{
				return null;
			}
		}

		public static Entity.ColumnInfo GetColumnInfoForColumn(string pColumnName)
		{
			try
			{
				// Looks up by database column name; any exception gives null.
				return ALTextKonserveBase.GetTableInfo().PColumnInfos.Find(pColumnName);
			}
			catch
			{
				return null;
			}
		}


		public static DataTable FillSchema(DataSet pDataSet, string pPrefix)
		{
			DataTable lTable = null;
			// Reuses an existing table of this name without touching its columns. The schema and
			// prefix are applied only to a table created here.
			if (pDataSet.Tables.Contains(ALTextKonserveBase.CTableName))
			{
				lTable = pDataSet.Tables[ALTextKonserveBase.CTableName];				
			}
			if (lTable == null)
			{
				lTable = pDataSet.Tables.Add(ALTextKonserveBase.CTableName);
				ALDataSetHelper.FillSchemaForTableTextKonserve(lTable, pPrefix);
			}
			return lTable;
		}

		
	}
}
