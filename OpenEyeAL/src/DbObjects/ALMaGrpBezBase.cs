/*
 * Maps rows of table MA_GRP_BEZ, each linking a PA_NUMMER to a MA_GRP_NR and keyed by
 * MA_GRP_BEZ_NR, MANDANT and MODUL, onto an entity whose values sit in twelve indexed slots (0 to
 * 11) of the base Entity. Typed properties read and write those slots; several of them store a
 * default into an unset slot on first read. Static query methods build an empty ALMaGrpBezSet with
 * the table schema, call an ALStoredProcCallBase wrapper, and keep the result in one per-type
 * IGCache reached through GetIGCache, which in turn rests on GetTableInfo. Save picks Delete,
 * Insert or SaveChanges from the PIsToDelete, PIsNew and PIsDirty flags. Insert and update then
 * reread the rowid and audit columns through RefreshTimeStamp before they notify the cache, the
 * journal and IGDBEvents.
 */
namespace Ch.Norrolix.OpenEyeAL.DbObjects
{
	using System;
	using System.Collections;
	using System.Runtime.Serialization;
	using System.Data;
	using System.Collections.Generic;
	using System.Linq;

	using Ch.Norrolix.Services;
	using Ch.QuaroRa;
	using Ch.Norrolix.DBLayer;


	/// <summary>
	/// Works as the base of ALMaGrpBez: the instance and static members here create, cast to and
	/// cache ALMaGrpBez and ALMaGrpBezSet objects, so those types must keep deriving from this
	/// class and from the matching set type.
	/// </summary>
	public class ALMaGrpBezBase : Ch.Norrolix.DBLayer.Entity, IALMaGrpBezBase, IEntity
	{
		/// <summary>
		/// Null until the first GetTableInfo call, which builds the column and FK description and
		/// stores it here; every later call returns that same instance.
		/// </summary>
		static Entity.TableInfo sTableInfo = null;
		/// <summary>
		/// Formats used by the two FormattedStringDate properties; they are static, so a change
		/// through the format setters applies to every instance at once.
		/// </summary>
		static string pmutdatetimeDateFormat = "dd.MM.yyyy HH:mm:ss";
		static string perfdatumDateFormat = "dd.MM.yyyy HH:mm:ss";
		/// <summary>
		/// Returned through the derived type by PTextmarkenPrefix.
		/// </summary>
		public const string txtMarkenPrefix = "";
		/// <summary>
		/// Serves as the DataSet table name, the numerator key in Insert, the UPDATE target in
		/// UpdateField and the export exclusion and import lookup key.
		/// </summary>
		public const string CTableName = "MA_GRP_BEZ";
		/// <summary>
		/// Property names that GetTableInfo registers for each column; GetColumnInfoForProperty
		/// looks entries up by these strings, so a renamed property must keep its constant and its
		/// ColumnInfo in step.
		/// </summary>
		public const string CPRowIndex = "PRowIndex";
		public const string CPRowid = "PRowid";
		public const string CPMaGrpBezNrKey = "PMaGrpBezNrKey";
		public const string CPPaNummer = "PPaNummer";
		public const string CPMaGrpNr = "PMaGrpNr";
		public const string CPMandantKey = "PMandantKey";
		public const string CPModulKey = "PModulKey";
		public const string CPMutdatetime = "PMutdatetime";
		public const string CPMutdatetimeFormattedStringDate = "PMutdatetimeFormattedStringDate";
		public const string CPMutUsr = "PMutUsr";
		public const string CPMutUsrNameVorname = "PMutUsrNameVorname";
		public const string CPMandHerk = "PMandHerk";
		public const string CPErfDatum = "PErfDatum";
		public const string CPErfDatumFormattedStringDate = "PErfDatumFormattedStringDate";
		public const string CPErfUser = "PErfUser";
		public const string CPErfUserNameVorname = "PErfUserNameVorname";
		public const string CPDefDoGrp = "PDefDoGrp";
		public const string CPDefDoGrpBooleanValue = "PDefDoGrpBooleanValue";
		public const string CPMaGrpNrText = "PMaGrpNrText";
		/// <summary>
		/// Number of value slots. The properties address indexes 0 to 11, so this must equal the
		/// highest real column index in GetTableInfo plus one.
		/// </summary>
		public const int CColumnCount = 12;



		/// <summary>
		/// Created on the first read of PJournalKeyInterface; Insert, SaveChanges and Delete fill
		/// it through FillJournalKeyInterface after each successful write.
		/// </summary>
		private JournalKeyInterface journalKeyInterface = null;
		/// <summary>
		/// Only read and written through PIGKeyBase; nothing else in this class uses it.
		/// </summary>
		private IGKeyBase igKeyBase = null;

		/// <summary>
		/// ObjectData receives CColumnCount, the number of slots that the indexer calls below
		/// address.
		/// </summary>
		protected ALMaGrpBezBase() : base()
		{
			this.ObjectData = CColumnCount;
		}

		/// <summary>
		/// Restores state entirely through the base; GetObjectData also adds nothing, so both
		/// directions of serialization stay symmetric.
		/// </summary>
		protected ALMaGrpBezBase(SerializationInfo pInfo, StreamingContext pContext) : base(pInfo, pContext)
		{
		}

		/// <summary>
		/// Gives the derived type, which is also the type under which the table info and the cache
		/// are registered.
		/// </summary>
		public static Type PEntityType { get { return typeof(ALMaGrpBez); } }

		/// <summary>
		/// Forwards to the static getter, so instance code and static queries share one cache
		/// object.
		/// </summary>
		public override IGCache PIGCache { get { return GetIGCache(); } }

		/// <summary>
		/// Forwards to the static GetTableInfo, so all instances see the same column description.
		/// </summary>
		public override Entity.TableInfo PTableInfo { get { return GetTableInfo(); } }

		public override string PTextmarkenPrefix { get { return ALMaGrpBez.txtMarkenPrefix; } }

		/// <summary>
		/// Never returns null on get: an unset or nulled field is replaced with a fresh
		/// JournalKeyInterface.
		/// </summary>
		public override JournalKeyInterface PJournalKeyInterface
		{
			get
			{
				if (journalKeyInterface == null) journalKeyInterface = new JournalKeyInterface();
				return journalKeyInterface;
			}
			set
			{
				journalKeyInterface = value;
			}
		}

		public override IGKeyBase PIGKeyBase { get { return igKeyBase; } set { igKeyBase=value; } }
		/// <summary>
		/// Both setters change a static value, so they alter the date text of every entity of this
		/// type, not just this instance.
		/// </summary>
		public string PMutdatetimeDateFormat { get { return ALMaGrpBez.pmutdatetimeDateFormat; } set { ALMaGrpBez.pmutdatetimeDateFormat=value; } }
		public string PErfDatumDateFormat { get { return ALMaGrpBez.perfdatumDateFormat; } set { ALMaGrpBez.perfdatumDateFormat=value; } }

		#region DB-Properties
		/// <summary>
		/// Row version. Index 0 maps to column rowid with SqlDbType.Timestamp; HasNewerVersion
		/// compares it with the database, and SaveChanges and Delete pass it to their procedures. A
		/// null slot reads as an empty array, which is stored back into the slot. Unlike most
		/// setters here it passes false as the third SetValue argument, as PMutUsr and PErfUser do.
		/// </summary>
		public byte[] PRowid
		{
			get
			{
				if (IsNull(0)) this.PRowid = new Byte[0];
				return (Byte[])this[0];
			}
			set { SetValue(0, value, false); }
		}

		/// <summary>
		/// On a null slot the getter writes 0 through the setter and then returns it, so a plain
		/// read can change the stored slot. PPaNummer and PMaGrpNr follow the same pattern.
		/// </summary>
		public int PMaGrpBezNrKey
		{
			get
			{
				if (IsNull(1)) this.PMaGrpBezNrKey = 0;
				return (int)this[1];
			}
			set { SetValue(1, value); }
		}

		public int PPaNummer
		{
			get
			{
				if (IsNull(2)) this.PPaNummer = 0;
				return (int)this[2];
			}
			set { SetValue(2, value); }
		}

		public int PMaGrpNr
		{
			get
			{
				if (IsNull(3)) this.PMaGrpNr = 0;
				return (int)this[3];
			}
			set { SetValue(3, value); }
		}

		/// <summary>
		/// Uses IsFilled instead of IsNull; an unfilled slot takes the logged-in user's mandant. A
		/// new entity saved without FillKey therefore gets the current user's MANDANT, and
		/// PModulKey likewise gets the user's module.
		/// </summary>
		public int PMandantKey
		{
			get
			{
				if (!IsFilled(4)) this.PMandantKey = LoginUser.PUserInfo.PMandant;
				return (int)this[4];
			}
			set { SetValue(4, value); }
		}

		public int PModulKey
		{
			get
			{
				if (!IsFilled(5)) this.PModulKey = LoginUser.PUserInfo.PModul;
				return (int)this[5];
			}
			set { SetValue(5, value); }
		}

		/// <summary>
		/// Read-only. It returns DBNull.Value when IsNullDate holds for slot 6, so callers must
		/// check before casting to DateTime; in this class only RefreshTimeStamp writes slot 6.
		/// </summary>
		public object PMutdatetime { get { return IsNullDate(6)? System.DBNull.Value: this[6]; } }

		/// <summary>
		/// Gives an empty string for a null date; otherwise it formats with the shared
		/// PMutdatetimeDateFormat and the invariant culture, so the separators come from the format
		/// string and do not depend on the thread culture.
		/// </summary>
		public string PMutdatetimeFormattedStringDate { get { return IsNull(PMutdatetime) ? "" : ((DateTime)PMutdatetime).ToString(PMutdatetimeDateFormat, System.Globalization.DateTimeFormatInfo.InvariantInfo); } }

		public int PMutUsr
		{
			get
			{
				// An unfilled modifying user reads as -1 and is stored in the slot.
				// RefreshTimeStamp overwrites it with the database value after each insert or
				// update.
				if (!IsFilled(7)) this.PMutUsr = -1;
				return (int)this[7];
			}
			set { SetValue(7, value, false); }
		}

		/// <summary>
		/// Resolves PMutUsr through ISServices on every read, with no caching here; when the lookup
		/// returns null the result is an empty string.
		/// </summary>
		public string PMutUsrNameVorname { get { UserInfo loUserInfo=ISServices.GetUserInfoTryMiaPartner(PMutUsr); return loUserInfo!=null ? loUserInfo.PBenutzerNameVorname: ""; } }

		public int PMandHerk
		{
			get
			{
				// Defaults to the logged-in user's mandant, the same source as PMandantKey, when
				// the slot is unfilled.
				if (!IsFilled(8)) this.PMandHerk = LoginUser.PUserInfo.PMandant;
				return (int)this[8];
			}
			set { SetValue(8, value); }
		}

		/// <summary>
		/// Same DBNull rule as PMutdatetime; slot 9 is written only by RefreshTimeStamp in this
		/// class.
		/// </summary>
		public object PErfDatum { get { return IsNullDate(9)? System.DBNull.Value: this[9]; } }

		public string PErfDatumFormattedStringDate { get { return IsNull(PErfDatum) ? "" : ((DateTime)PErfDatum).ToString(PErfDatumDateFormat, System.Globalization.DateTimeFormatInfo.InvariantInfo); } }

		public int PErfUser
		{
			get
			{
				// Creating user defaults to -1 like PMutUsr; the stored value comes from
				// RefreshTimeStamp after an insert.
				if (!IsFilled(10)) this.PErfUser = -1;
				return (int)this[10];
			}
			set { SetValue(10, value, false); }
		}

		public string PErfUserNameVorname { get { UserInfo loUserInfo=ISServices.GetUserInfoTryMiaPartner(PErfUser); return loUserInfo!=null ? loUserInfo.PBenutzerNameVorname: ""; } }

		/// <summary>
		/// Integer flag stored in DEF_DO_GRP; an unfilled slot defaults to 0.
		/// </summary>
		public int PDefDoGrp
		{
			get
			{
				if (!IsFilled(11)) this.PDefDoGrp = 0;
				return (int)this[11];
			}
			set { SetValue(11, value); }
		}

		public bool PDefDoGrpBooleanValue
		{
			// Only 1 maps to true; 0 and any other value, for example 2 or -1, read as false. The
			// setter writes only 1 or 0, so PDefDoGrp = 2 reads as false and setting false then
			// stores 0.
			get { switch(PDefDoGrp) { case 1: { return true; } case 0:default: { return false; } } }
			set { if (value==true) { this.PDefDoGrp=1; } else { this.PDefDoGrp=0; } }
		}

		public virtual string PMaGrpNrText
		{
			get { throw new System.Exception("Property: ALMaGrpBez:PMaGrpNrText not implemented!");}
			set { }
		}

		/// <summary>
		/// Goes through GetFkMaGrpBezMaGruppe with a null handler on each read. The result is never
		/// null: a missing group comes back as a new, empty ALMaGruppe.
		/// </summary>
		public ALMaGruppe PFkMaGrpBezMaGruppe				{
			get
			{
				return GetFkMaGrpBezMaGruppe(null);
			}
		}

		#endregion

		public override void GetObjectData(SerializationInfo pInfo, StreamingContext pContext)
		{
			base.GetObjectData(pInfo, pContext);
		}
		#region static-query-methods
        /// <summary>
        /// Explicit interface member that forwards to the base implementation, so the interface
        /// call and the base call reload the same way.
        /// </summary>
        bool IALMaGrpBezBase.ReloadFromDB() { return base.ReloadFromDB(); }

		/// <summary>
		/// Empties the shared cache, so later queries, GetById and row counts go back to the
		/// database.
		/// </summary>
		public static void ClearCache() { GetIGCache().Clear(false); }
		/// <summary>
		/// Looks up the set under the fixed key GetAll first. A set loaded with only some columns
		/// is returned but not stored, so later calls without select columns never get a partial
		/// set. A cached full set is returned even when pSelectColumns is given.
		/// </summary>
		public static ALMaGrpBezSet GetAll(DataBaseHandler pHandler, params string[] pSelectColumns)
		{
			LoggerIG.StartPerformance(typeof(ALMaGrpBezBase), "GetAll ");
			String loCacheKey = "GetAll";
			ALMaGrpBezSet aSet = (ALMaGrpBezSet)GetIGCache().GetSet(loCacheKey);

			if (aSet != null)
			{
				LoggerIG.Perform(typeof(ALMaGrpBezBase), "(cached) get GetAll ", LoggerIG.Priority.LOW);
			}
			else
			{
				LoggerIG.Perform(typeof(ALMaGrpBezBase), "(uncached) GetAll ", LoggerIG.Priority.LOW);
				aSet = new ALMaGrpBezSet();
				aSet.Tables.Add(CTableName);
				ALDataSetHelper.FillSchemaForTableMaGrpBez(aSet.PTable, "");
				// The wrapper returns the set to use and replaces the local one; the schema
				// prepared just before is passed in through aSet.PTable.
				aSet = (ALMaGrpBezSet)ALStoredProcCallBase.ALe0034GetAll(pHandler, aSet.PTable, pSelectColumns);
				// AddSet returns the set that the caller must use from then on, so the result is
				// reassigned to it.
				if (!StoredProcCallBase.HasSelectColumns(pSelectColumns)) aSet = (ALMaGrpBezSet)GetIGCache().AddSet(loCacheKey, aSet);
			}
			LoggerIG.EndPerformance(typeof(ALMaGrpBezBase), "GetAll aSet.PCount: {0}", aSet.PCount);
			return aSet;
		}
		/// <summary>
		/// Splits on commas without trimming, so "1, 2" yields "1" and " 2"; the list overload does
		/// the rest.
		/// </summary>
		public static ALMaGrpBezSet GetIn(DataBaseHandler pHandler, string pColumnName, string pInString, bool pCreateRelateBy, params string[] pSelectColumns)
		{
			LoggerIG.StartPerformance(typeof(ALMaGrpBezBase), "GetIn ");
			List<string> loList = new List<string>(pInString.Split(','));
			return GetIn(pHandler, pColumnName, loList, pCreateRelateBy, pSelectColumns);
		}
		public static ALMaGrpBezSet GetIn(DataBaseHandler pHandler, string pColumnName, List<string> pInList, bool pCreateRelateBy, params string[] pSelectColumns)
		{
			LoggerIG.StartPerformance(typeof(ALMaGrpBezBase), "GetIn ");
			String loCacheKey = "";
			// Lists of fewer than 500 keys are cached under the keys joined by '_', for example
			// ["3","7"] gives "3_7". Longer lists keep an empty key, so the IsFilled check at the
			// end skips storing them.
			if(pInList.Count<500)loCacheKey=StringHandler.ArrayListToString(new ArrayList(pInList),'_');
			ALMaGrpBezSet aSet = (ALMaGrpBezSet)GetIGCache().GetSet(loCacheKey);

			if (aSet != null)
			{
				LoggerIG.Perform(typeof(ALMaGrpBezBase), "(cached) get GetIn ", LoggerIG.Priority.LOW);
			}
			else
			{
				String loInString = "";
				LoggerIG.Perform(typeof(ALMaGrpBezBase), "(uncached) GetIn ", LoggerIG.Priority.LOW);
				aSet = new ALMaGrpBezSet();
				aSet.Tables.Add(CTableName);
				ALDataSetHelper.FillSchemaForTableMaGrpBez(aSet.PTable, "");
				// Works on a copy, so the chunking loop below can remove entries without touching
				// the caller's list.
				var loKeyList = new List<string>(pInList);
				// Under 1000 keys one call gets a comma-joined list. From 1000 keys MS SQL loads
				// them into the temp table #GetIn, and other databases query in chunks.
				if (loKeyList.Count>=1000)
				{
					DataBaseHandler loHandler = null;
					loHandler = pHandler;
					// With no handler supplied, a new ALDataBaseHandler is created and opened here
					// and closed after the query.
					if (loHandler == null) loHandler = new ALDataBaseHandler();

					if (loHandler.PIsMSSql)
					{
						loHandler.Open();
						IDbCommand lo=DataBaseFactory.GetCommand(loHandler);
						string loSqlStr="Drop Table #GetIn";
						// Removes a #GetIn left on this connection from an earlier call; the
						// exception raised when the table does not exist is ignored.
						try{DataBaseFactory.ExecuteCommand(loHandler,loSqlStr);}catch{}
						// Reads the current database's collation, doubling any single quote in the
						// name so it stays a valid literal. The collation is used for the string
						// key column so comparisons with the table use the database collation
						// rather than the tempdb default.
						loSqlStr="SELECT COLLATION_NAME FROM sys.Databases where name = '"+(loHandler.PDataBase ?? "").Replace("'","''")+"'";
						DataTable loKlasTable = new DataTable();
						DataBaseFactory.FillDataTableForCmd(loHandler, loSqlStr, loKlasTable);

						lo=DataBaseFactory.GetCommand(loHandler);
						DataRowWriter LoDr=new DataRowWriter();
						// The first key alone decides the column type: a key containing a quote
						// means quoted string keys (varchar(250)); anything else means int keys.
						if(pInList[0].Contains("'"))
						{
							loSqlStr="Create Table #GetIn (KeyID varchar(250) collate "+loKlasTable.Rows[0][0]+")";
							LoDr.EnsureColumn("KeyID", typeof(string), "");
						}
						else
						{
							loSqlStr="Create Table #GetIn (KeyID int)";
							LoDr.EnsureColumn("KeyID", typeof(int), 0);
						}
						DataBaseFactory.ExecuteCommand(loHandler,loSqlStr);

						DataTable loDataTable = new DataTable();
						LoDr.PTable = loDataTable;
						foreach(string loKey in pInList)
						{
							// Each key is checked on its own: quoted keys have every quote
							// removed, so 'AB' becomes AB, and the rest go through
							// Convert.ToInt32, which throws for text that is not a number.
							if(loKey.Contains("'"))
							{
								String s=Convert.ToString(loKey.Replace("'",""));
								LoDr.AddRow(loDataTable.NewRow());
								LoDr.SetString("KeyID",s);
							}
							else
							{
								int i=Convert.ToInt32(loKey);
								LoDr.AddRow(loDataTable.NewRow());
								LoDr.SetInt32("KeyID",i);
							}
						}
						loDataTable.AcceptChanges();
						// The bulk copy uses the handler's own connection, which needs the MS SQL
						// check above; #GetIn is a session temp table and is visible only on that
						// connection.
						System.Data.SqlClient.SqlBulkCopy loSBCopy = new  System.Data.SqlClient.SqlBulkCopy((System.Data.SqlClient.SqlConnection)(loHandler.PConnection));
						loSBCopy.DestinationTableName = "#GetIn";
						loSBCopy.WriteToServer(loDataTable);
						// The wrapper gets the CGetInTempTable marker instead of a key list.
						loInString=ALStoredProcCallBase.CGetInTempTable;
						// The query must run on loHandler, the connection that holds #GetIn, so
						// pHandler is replaced before the call.
						pHandler = loHandler;
						aSet = (ALMaGrpBezSet)ALStoredProcCallBase.ALe0034GetIn(pHandler, aSet.PTable, pColumnName, loInString, LoginUser.PUserInfo.PMandant, LoginUser.PUserInfo.PModul, pSelectColumns);
						loHandler.Close(false);
					}
					else
					{
						// This path consumes loKeyList, a copy of pInList, so the list passed in
						// keeps its keys.
						ArrayList loDBCache = new ArrayList();
						// Takes keys from the front of the copy and drops duplicates within a
						// chunk. A chunk is sent once it holds more than 900 keys or the list is
						// empty: 1000 distinct keys give one call with 901 keys and one with 99. A
						// key repeated across chunks is queried again.
						while (loKeyList.Count>0)
						{
							if (!loDBCache.Contains(loKeyList[0])) loDBCache.Add(loKeyList[0]);
							loKeyList.RemoveAt(0);
							if (loDBCache.Count>900 || loKeyList.Count <=0)
							{
								loInString= StringHandler.ArrayListToString(loDBCache,',');
								// Each chunk's rows are merged into aSet, whose schema was
								// prepared before the branch.
								aSet.Merge(((ALMaGrpBezSet)ALStoredProcCallBase.ALe0034GetIn(pHandler, aSet.PTable, pColumnName, loInString, LoginUser.PUserInfo.PMandant, LoginUser.PUserInfo.PModul, pSelectColumns)).PTable.Select());
								loDBCache.Clear();
							}
						}
					}
				}
				else
				{
					loInString=StringHandler.ArrayListToString(new ArrayList(pInList),',');
					aSet=(ALMaGrpBezSet)ALStoredProcCallBase.ALe0034GetIn(pHandler, aSet.PTable, pColumnName, loInString, LoginUser.PUserInfo.PMandant, LoginUser.PUserInfo.PModul, pSelectColumns);
				}
				// Stores only when a key exists (fewer than 500 keys) and all columns were
				// selected.
				if (StringHandler.IsFilled(loCacheKey) && !StoredProcCallBase.HasSelectColumns(pSelectColumns)) aSet = (ALMaGrpBezSet)GetIGCache().AddSet(loCacheKey, aSet);
			}
			LoggerIG.EndPerformance(typeof(ALMaGrpBezBase), "GetIn aSet.PCount: {0}", aSet.PCount);
			// Runs on every call, cached or not, after caching, so it relates the returned set by
			// pColumnName each time.
			if (pCreateRelateBy) aSet.CreateRelateBy(pColumnName);
			return aSet;
		}
		/// <summary>
		/// Uses the logged-in user's mandant and module as the second and third key parts.
		/// </summary>
		public static ALMaGrpBez GetById(DataBaseHandler pHandler, int pMaGrpBezNr, params string[] pSelectColumns)
		{
			return GetById(pHandler,pMaGrpBezNr,LoginUser.PUserInfo.PMandant,LoginUser.PUserInfo.PModul,pSelectColumns);
		}
		public static ALMaGrpBez GetById(DataBaseHandler pHandler, int pMaGrpBezNr, int pMandant, int pModul, params string[] pSelectColumns)
		{
			LoggerIG.StartPerformance(typeof(ALMaGrpBezBase), "GetById ");
			// When the cache is set to load everything on GetById and has not done so yet, GetAll
			// fills it first, so this and later lookups can be answered from memory.
			if ((GetIGCache().PLoadOnGetById && !GetIGCache().PAllDone)) GetAll(pHandler);
			// Key format nr_mandant_modul, for example 42, 1, 3 gives "42_1_3"; it matches
			// GetIGCacheKey.
			String loCacheKey=GetString(pMaGrpBezNr) + "_" + GetString(pMandant) + "_" + GetString(pModul);
			ALMaGrpBez aEntity = (ALMaGrpBez)GetIGCache().GetEntity(loCacheKey);

			// A null entity with the key still present means an earlier lookup found no row; that
			// case goes to the cached branch and returns null without querying again.
			if (aEntity == null && !GetIGCache().ContainsEntityKey(loCacheKey))
			{
				// Once the whole table is cached, a missing key means no such row, so the database
				// is skipped and null is stored under the key.
				if (!GetIGCache().PAllDone)
				{
					LoggerIG.Perform(typeof(ALMaGrpBezBase), "(uncached) GetById pMaGrpBezNr: {0},pMandant: {1},pModul: {2}", pMaGrpBezNr, pMandant, pModul);
					ALMaGrpBezSet loSet = new ALMaGrpBezSet();
					loSet.Tables.Add(CTableName);
					ALDataSetHelper.FillSchemaForTableMaGrpBez(loSet.PTable, "");
					loSet = (ALMaGrpBezSet)ALStoredProcCallBase.ALe0034GetById(pHandler, loSet.PTable, pMaGrpBezNr, pMandant, pModul, pSelectColumns);
					aEntity = loSet.GetEntity(0);
				}
				// The result is stored even when it is null, which records a row that does not
				// exist; a partial column load is not stored.
				if (!StoredProcCallBase.HasSelectColumns(pSelectColumns)) aEntity = (ALMaGrpBez)GetIGCache().AddEntity(loCacheKey, aEntity);
			}
			else
			{
				LoggerIG.Perform(typeof(ALMaGrpBezBase), "(cached) GetById: pMaGrpBezNr: {0},pMandant: {1},pModul: {2}", pMaGrpBezNr, pMandant, pModul);
			}
			LoggerIG.EndPerformance(typeof(ALMaGrpBezBase), "GetById ");
			return aEntity;
		}
		/// <summary>
		/// Check if the Entity is still up to date or if the Entity is not up to date with the database
		/// </summary>
		public override bool HasNewerVersion(DataBaseHandler pHandler)
		{
			// Both helpers start empty, so a missing database row compares an empty array with the
			// local rowid. A new entity with an empty rowid and no row reports false; a loaded
			// entity whose row was deleted reports true.
			Byte[] lbEqualHelper = new Byte[]{};
			Byte[] lbRowidHelper = new Byte[]{};
			lbRowidHelper=this.PRowid;
			String loSqlStr="Select rowid From MA_GRP_BEZ where MA_GRP_BEZ_NR="+this.PMaGrpBezNrKey+" and MANDANT="+this.PMandantKey+" and MODUL="+this.PModulKey;
			DataTable loDataTable = new DataTable();
			DataHelper.AddNewColumn(loDataTable, "rowid", typeof(Byte[]));
			ALCommandExecutorBase.FillDataTableForSqlCommand(pHandler, loSqlStr, loDataTable);
			if (loDataTable.Rows.Count > 0) lbEqualHelper= (Byte[])loDataTable.Rows[0][0];
			// Any difference in the row version bytes counts as newer, whichever side changed.
			if (!IGCompare.AssertEqual(lbRowidHelper,lbEqualHelper)) return true;
			return false;
		}
		/// <summary>
		/// Sets the creation date of the current instance.
		/// </summary>
		public override void SetCDate(DataBaseHandler pHandler, DateTime pValue)
		{
			// Writes straight to the database through UpdateField; the in-memory PErfDatum, the
			// cache and the dirty flags are left as they are.
			UpdateField(pHandler, "ERF_DATUM", pValue);
		}
		/// <summary>
		/// Sets the modification date of the current instance.
		/// </summary>
		public override void SetMDate(DataBaseHandler pHandler, DateTime pValue)
		{
			// Same as SetCDate for MUTDATETIME; the slot keeps its old value until
			// RefreshTimeStamp or a reload.
			UpdateField(pHandler, "MUTDATETIME", pValue);
		}
		/// <summary>
		/// Updates a database field the current instance.
		/// </summary>
		public override void UpdateField(DataBaseHandler pHandler, string pFieldName, object pValue)
		{
			// A caller-supplied handler keeps control of its transaction. Only a handler created
			// here gets a transaction begun and committed by this method.
			bool lbOwnTransaction = false;
			DataBaseHandler loHandler = pHandler;
			if (loHandler == null)
			{
				loHandler = new ALDataBaseHandler();
				loHandler.BeginTransaction();
				lbOwnTransaction = true;
			}
			// pFieldName is used as both the column and the parameter name. ERF_DATUM, for
			// example, gives SET ERF_DATUM=@ERF_DATUM, with the rest of the WHERE clause matching
			// the three key parameters added next.
			string loSqlStr = string.Format("Update {0}{1} SET {2}=@{2} WHERE {3}", DataBaseFactory.GetDBO(loHandler), CTableName, pFieldName, "MA_GRP_BEZ_NR=@MA_GRP_BEZ_NR AND MANDANT=@MANDANT AND MODUL=@MODUL");
			IDbCommand loCommand = DataBaseFactory.CreateTextCommand(loHandler, loSqlStr);
			DataBaseFactory.AddParameter(loCommand, loHandler, "MA_GRP_BEZ_NR", this.PMaGrpBezNrKey, false);
			DataBaseFactory.AddParameter(loCommand, loHandler, "MANDANT", this.PMandantKey, false);
			DataBaseFactory.AddParameter(loCommand, loHandler, "MODUL", this.PModulKey, false);
			DataBaseFactory.AddParameter(loCommand, loHandler, pFieldName, pValue, false);
			ALCommandExecutorBase.ExecuteSqlCommand(loHandler, loCommand);
			if (lbOwnTransaction) loHandler.Commit();
		}
		/// <summary>
		/// Has a leading space so it can be appended to a statement, for example " where
		/// MA_GRP_BEZ_NR=42 and MANDANT=1 and MODUL=3".
		/// </summary>
		public override string GetWhereClause()
		{
			return " where MA_GRP_BEZ_NR=" + this.PMaGrpBezNrKey+" and MANDANT=" + this.PMandantKey+" and MODUL=" + this.PModulKey+"";
		}
		/// <summary>
		/// Uses a prefixed key, so its sets do not collide with other queries in the same cache; if
		/// building the key throws, the key stays null. Partial-column results are returned but not
		/// stored.
		/// </summary>
		public static ALMaGrpBezSet QueryAllForUser(DataBaseHandler pHandler, int pPaNummer, params string[] pSelectColumns)
		{
			LoggerIG.StartPerformance(typeof(ALMaGrpBezBase), "QueryAllForUser ");
			String loCacheKey = null;
			try{loCacheKey = "ALe0034AllForUser_" + GetString(pPaNummer);}catch{}
			ALMaGrpBezSet aSet = (ALMaGrpBezSet)GetIGCache().GetSet(loCacheKey, false);

			if (aSet != null)
			{
				LoggerIG.Perform(typeof(ALMaGrpBezBase), "(cached) QueryAllForUser pPaNummer: {0}", pPaNummer);
			}
			else
			{
				LoggerIG.Perform(typeof(ALMaGrpBezBase), "(uncached) QueryAllForUser pPaNummer: {0}", pPaNummer);
				aSet = new ALMaGrpBezSet();
				aSet.Tables.Add(CTableName);
				ALDataSetHelper.FillSchemaForTableMaGrpBez(aSet.PTable, "");
				aSet = (ALMaGrpBezSet)ALStoredProcCallBase.ALe0034AllForUser(pHandler, aSet.Tables[0], pPaNummer, pSelectColumns);
				if (!StoredProcCallBase.HasSelectColumns(pSelectColumns)) aSet = (ALMaGrpBezSet)GetIGCache().AddSet(loCacheKey, aSet, false);
			}
			LoggerIG.EndPerformance(typeof(ALMaGrpBezBase), "QueryAllForUser aSet.PCount: {0}", aSet.PCount);
			return aSet;
		}
		/// <summary>
		/// Same caching pattern as QueryAllForUser, with all three arguments in the key.
		/// </summary>
		public static ALMaGrpBezSet QueryForUserMandMod(DataBaseHandler pHandler, int pPaNummer, int pMandant, int pModul, params string[] pSelectColumns)
		{
			LoggerIG.StartPerformance(typeof(ALMaGrpBezBase), "QueryForUserMandMod ");
			String loCacheKey = null;
			try{loCacheKey = "ALe0034ForUserMandMod_" + GetString(pPaNummer) + "_" + GetString(pMandant) + "_" + GetString(pModul);}catch{}
			ALMaGrpBezSet aSet = (ALMaGrpBezSet)GetIGCache().GetSet(loCacheKey, false);

			if (aSet != null)
			{
				LoggerIG.Perform(typeof(ALMaGrpBezBase), "(cached) QueryForUserMandMod pPaNummer: {0},pMandant: {1},pModul: {2}", pPaNummer, pMandant, pModul);
			}
			else
			{
				LoggerIG.Perform(typeof(ALMaGrpBezBase), "(uncached) QueryForUserMandMod pPaNummer: {0},pMandant: {1},pModul: {2}", pPaNummer, pMandant, pModul);
				aSet = new ALMaGrpBezSet();
				aSet.Tables.Add(CTableName);
				ALDataSetHelper.FillSchemaForTableMaGrpBez(aSet.PTable, "");
				aSet = (ALMaGrpBezSet)ALStoredProcCallBase.ALe0034ForUserMandMod(pHandler, aSet.Tables[0], pPaNummer, pMandant, pModul, pSelectColumns);
				if (!StoredProcCallBase.HasSelectColumns(pSelectColumns)) aSet = (ALMaGrpBezSet)GetIGCache().AddSet(loCacheKey, aSet, false);
			}
			LoggerIG.EndPerformance(typeof(ALMaGrpBezBase), "QueryForUserMandMod aSet.PCount: {0}", aSet.PCount);
			return aSet;
		}
		/// <summary>
		/// Unlike the other user queries, it passes true as the cache flag. After loading it
		/// expects at most one row: more than one is logged as fatal and then raised as an
		/// exception with the same text, one row returns that entity and none returns null.
		/// </summary>
		public static ALMaGrpBez QueryGetDefaultForUser(DataBaseHandler pHandler, int pPaNummer, int pMandant, int pModul, params string[] pSelectColumns)
		{
			LoggerIG.StartPerformance(typeof(ALMaGrpBezBase), "QueryGetDefaultForUser ");
			String loCacheKey = null;
			try{loCacheKey = "ALe0034GetDefaultForUser_" + GetString(pPaNummer) + "_" + GetString(pMandant) + "_" + GetString(pModul);}catch{}
			ALMaGrpBezSet aSet = (ALMaGrpBezSet)GetIGCache().GetSet(loCacheKey, true);

			if (aSet != null)
			{
				LoggerIG.Perform(typeof(ALMaGrpBezBase), "(cached) QueryGetDefaultForUser pPaNummer: {0},pMandant: {1},pModul: {2}", pPaNummer, pMandant, pModul);
			}
			else
			{
				LoggerIG.Perform(typeof(ALMaGrpBezBase), "(uncached) QueryGetDefaultForUser pPaNummer: {0},pMandant: {1},pModul: {2}", pPaNummer, pMandant, pModul);
				aSet = new ALMaGrpBezSet();
				aSet.Tables.Add(CTableName);
				ALDataSetHelper.FillSchemaForTableMaGrpBez(aSet.PTable, "");
				aSet = (ALMaGrpBezSet)ALStoredProcCallBase.ALe0034GetDefaultForUser(pHandler, aSet.Tables[0], pPaNummer, pMandant, pModul, pSelectColumns);
				if (!StoredProcCallBase.HasSelectColumns(pSelectColumns)) aSet = (ALMaGrpBezSet)GetIGCache().AddSet(loCacheKey, aSet, true);
			}
			LoggerIG.EndPerformance(typeof(ALMaGrpBezBase), "QueryGetDefaultForUser aSet.PCount: {0}", aSet.PCount);
			if (aSet.PCount > 1)
			{
				LoggerIG.Fatal(typeof(ALMaGrpBezBase), "Query: QueryGetDefaultForUser should return 0-1 but returns  aSet.PCount: {0},pPaNummer: {1},pMandant: {2},pModul: {3}", aSet.PCount, pPaNummer, pMandant, pModul);
				String loMsg=LoggerIG.GetRawMessageString("Query: QueryGetDefaultForUser should return 0-1 but returns  aSet.PCount: {0},pPaNummer: {1},pMandant: {2},pModul: {3}", aSet.PCount, pPaNummer, pMandant, pModul);
				throw new System.Exception(loMsg);
			}
			if (aSet.PCount == 1)
			{
				return aSet.GetEntity(0);
			}
			return null;
		}
		/// <summary>
		/// Same caching pattern, keyed by person and mandant only, so the set is not limited to one
		/// module unless the procedure limits it.
		/// </summary>
		public static ALMaGrpBezSet QueryGetForUserMand(DataBaseHandler pHandler, int pPaNummer, int pMandant, params string[] pSelectColumns)
		{
			LoggerIG.StartPerformance(typeof(ALMaGrpBezBase), "QueryGetForUserMand ");
			String loCacheKey = null;
			try{loCacheKey = "ALe0034GetForUserMand_" + GetString(pPaNummer) + "_" + GetString(pMandant);}catch{}
			ALMaGrpBezSet aSet = (ALMaGrpBezSet)GetIGCache().GetSet(loCacheKey, false);

			if (aSet != null)
			{
				LoggerIG.Perform(typeof(ALMaGrpBezBase), "(cached) QueryGetForUserMand pPaNummer: {0},pMandant: {1}", pPaNummer, pMandant);
			}
			else
			{
				LoggerIG.Perform(typeof(ALMaGrpBezBase), "(uncached) QueryGetForUserMand pPaNummer: {0},pMandant: {1}", pPaNummer, pMandant);
				aSet = new ALMaGrpBezSet();
				aSet.Tables.Add(CTableName);
				ALDataSetHelper.FillSchemaForTableMaGrpBez(aSet.PTable, "");
				aSet = (ALMaGrpBezSet)ALStoredProcCallBase.ALe0034GetForUserMand(pHandler, aSet.Tables[0], pPaNummer, pMandant, pSelectColumns);
				if (!StoredProcCallBase.HasSelectColumns(pSelectColumns)) aSet = (ALMaGrpBezSet)GetIGCache().AddSet(loCacheKey, aSet, false);
			}
			LoggerIG.EndPerformance(typeof(ALMaGrpBezBase), "QueryGetForUserMand aSet.PCount: {0}", aSet.PCount);
			return aSet;
		}

		/// <summary>
		/// Returns the rows pointing to one MA_GRUPPE row. A partial column request builds its
		/// schema from a temporary entity instead of the full table schema, and such sets are not
		/// cached.
		/// </summary>
		public static ALMaGrpBezSet GetForFKALMaGruppe_FkMaGrpBezMaGruppe(DataBaseHandler pHandler, int pMaGrpNr, int pMandant, int pModul, params string[] pSelectColumns)
		{
			LoggerIG.StartPerformance(typeof(ALMaGrpBezBase), "GetForFKALMaGruppe_FkMaGrpBezMaGruppe ");
			// Same key string as the count method below; the cache holds sets and row counts
			// separately under it.
			String loCacheKey = "FKFkMaGrpBezMaGruppe_" + GetString(pMaGrpNr) + "_" + GetString(pMandant) + "_" + GetString(pModul);
			ALMaGrpBezSet aSet = (ALMaGrpBezSet)GetIGCache().GetSet(loCacheKey);

			if (aSet != null)
			{
				LoggerIG.Perform(typeof(ALMaGrpBezBase), "(cached) get GetForFKALMaGruppe_FkMaGrpBezMaGruppe pMaGrpNr: {0},pMandant: {1},pModul: {2}", pMaGrpNr, pMandant, pModul);
			}
			else
			{
				LoggerIG.Perform(typeof(ALMaGrpBezBase), "(uncached) GetForFKALMaGruppe_FkMaGrpBezMaGruppe pMaGrpNr: {0},pMandant: {1},pModul: {2}", pMaGrpNr, pMandant, pModul);
				aSet = new ALMaGrpBezSet();
				aSet.Tables.Add(CTableName);
				if (StoredProcCallBase.HasSelectColumns(pSelectColumns))
				{
					ALMaGrpBez loTempEntity=new ALMaGrpBez();
					loTempEntity.FillSchemaForPartialSelect(aSet.PTable, "", pSelectColumns);
				}
				else
				{
					ALDataSetHelper.FillSchemaForTableMaGrpBez(aSet.PTable, "");
				}
				aSet = (ALMaGrpBezSet)ALStoredProcCallBase.ALe0034gf0033_1(pHandler, aSet.Tables[0], pMaGrpNr, pMandant, pModul, pSelectColumns);
				if (!StoredProcCallBase.HasSelectColumns(pSelectColumns)) aSet = (ALMaGrpBezSet)GetIGCache().AddSet(loCacheKey, aSet);
			}
			LoggerIG.EndPerformance(typeof(ALMaGrpBezBase), "GetForFKALMaGruppe_FkMaGrpBezMaGruppe aSet.PCount: {0}", aSet.PCount);
			return aSet;
		}
		/// <summary>
		/// GetRowCount returns a negative number when nothing is cached; a count of 0 is cached
		/// too, so a later call returns it without querying.
		/// </summary>
		public static int GetForFKALMaGruppe_FkMaGrpBezMaGruppeCount(DataBaseHandler pHandler, int pMaGrpNr, int pMandant, int pModul)
		{
			int lRowCount=0;
			String loCacheKey = "FKFkMaGrpBezMaGruppe_" + GetString(pMaGrpNr) + "_" + GetString(pMandant) + "_" + GetString(pModul);
			lRowCount = GetIGCache().GetRowCount(loCacheKey);

			if (lRowCount >= 0)
			{
				LoggerIG.Perform(typeof(ALMaGrpBezBase), "(cached) get GetForFKALMaGruppe_FkMaGrpBezMaGruppeCount pMaGrpNr: {0},pMandant: {1},pModul: {2}", pMaGrpNr, pMandant, pModul);
			}
			else
			{
				LoggerIG.Perform(typeof(ALMaGrpBezBase), "get GetForFKALMaGruppe_FkMaGrpBezMaGruppeCount pMaGrpNr: {0},pMandant: {1},pModul: {2}", pMaGrpNr, pMandant, pModul);
				String loSqlStr="Select Count(*) From MA_GRP_BEZ where MA_GRP_NR="+pMaGrpNr+" and MANDANT="+pMandant+" and MODUL="+pModul;
				DataSet loSet = ALCommandExecutorBase.GetDataSetForSqlCommand(pHandler, loSqlStr);
				// Count(*) always yields one row, so the first cell of the first row is the count.
				lRowCount=Convert.ToInt32(loSet.Tables[0].Rows[0][0]);
				GetIGCache().AddRowCount(loCacheKey, lRowCount);
			}
			return lRowCount;
		}

		#endregion

		#region methods for FK-Properties
		/// <summary>
		/// Resolves the group through ALMaGruppeBase.GetById, using that type's cache, with this
		/// row's group number, mandant and module. A missing group comes back as a new ALMaGruppe,
		/// so callers must tell an empty entity from a real one.
		/// </summary>
		public ALMaGruppe GetFkMaGrpBezMaGruppe(DataBaseHandler pHandler, params string[] pSelectColumns)
		{
			ALMaGruppe aEntity=ALMaGruppeBase.GetById(pHandler, this.PMaGrpNr, this.PMandantKey, this.PModulKey, pSelectColumns);
			if (aEntity == null) aEntity = new ALMaGruppe();
			return aEntity;
		}
		#endregion

		#region save-operations

		/// <summary>
		/// Initialize the NewValueObject before you want to save this instance with Save where this instance will become a new row in table the database
		/// </summary>
		public void Fill(int pPaNummer, int pMaGrpNr)
		{
			this.PPaNummer = pPaNummer;
			this.PMaGrpNr = pMaGrpNr;
		}
		/// <summary>
		/// Initialize the NewValueObject before you want to save this instance with Save where this instance will become a new row in table the database
		/// </summary>
		public void FillFields(int pPPaNummer, int pPMaGrpNr, int pPMandHerk, int pPDefDoGrp)
		{
			this.PPaNummer = pPPaNummer;
			this.PMaGrpNr = pPMaGrpNr;
			this.PMandHerk = pPMandHerk;
			this.PDefDoGrp = pPDefDoGrp;
		}
		/// <summary>
		/// Sets the keys before you want to save this instance with Save. When this instance already exists then it will become an update to table in the database
		/// </summary>
		public void FillKey(int pPMaGrpBezNrKey, int pPMandantKey, int pPModulKey)
		{
			this.PMaGrpBezNrKey = pPMaGrpBezNrKey;
			this.PMandantKey = pPMandantKey;
			this.PModulKey = pPModulKey;
		}

		/// <summary>
		/// Same order as the cache key and the where clause: number, mandant, module. Reading them
		/// applies the same defaults as the properties.
		/// </summary>
		public object[] GetPKs()
		{
			ArrayList loPKs = new ArrayList();
			loPKs.Add(this.PMaGrpBezNrKey);
			loPKs.Add(this.PMandantKey);
			loPKs.Add(this.PModulKey);
			return (object[])loPKs.ToArray(typeof(object));
		}

		/// <summary>
		/// Returns the affected row count, or 0 when CheckBeforeSave refuses or nothing changed.
		/// The delete flag is checked before the new flag, and the insert path is taken whether or
		/// not the entity is dirty.
		/// </summary>
		public int Save(DataBaseHandler pHandler)
		{
			if (!CheckBeforeSave()) return 0;

			if (PIsToDelete) return Delete(pHandler);
			if (PIsNew) return Insert(pHandler);

			Object[] loDebugData =new Object[]{PRowid,
								PMaGrpBezNrKey,
								PPaNummer,
								PMaGrpNr,
								PMandantKey,
								PModulKey,
								PMutdatetime,
								PMutUsr,
								PMandHerk,
								PErfDatum,
								PErfUser,
								PDefDoGrp};
			if (PIsDirty) return SaveChanges(pHandler);
			LoggerIG.Debug(typeof(ALMaGrpBezBase), "Save ignored object is not dirty ", LoggerIG.Priority.MIDDLE);
			return 0;
		}
		private int Insert(DataBaseHandler pHandler)
		{
			LoggerIG.StartPerformance(typeof(ALMaGrpBezBase), "Insert ");
			// Unless disableNumerator is set, the key is replaced by the next number for
			// MA_GRP_BEZ, so a value set by FillKey is overwritten on insert.
			if (!disableNumerator) PMaGrpBezNrKey = ALNummerator.GetNextNr(pHandler, CTableName);

			// The current user's id fills both user positions of the create procedure; the
			// argument order must match that procedure's parameters.
			int l_RowCount= ALStoredProcCallBase.ALe0034Create(pHandler, PMaGrpBezNrKey, PPaNummer, PMaGrpNr, PMandantKey, PModulKey, PUserInfo.PBenutzerID, PMandHerk, PUserInfo.PBenutzerID, PDefDoGrp);
			// On failure the cache is told of the error and the timer closed before the exception;
			// the flags stay unchanged, so the entity is still new.
			if (l_RowCount <= 0)
			{
				GetIGCache().EntityError(this);
				LoggerIG.EndPerformance(typeof(ALMaGrpBezBase), "Insert ");
				throw new System.Exception(ResourceManagerIG.GetString("IC_CouldNotInsert"));
			}

			// Runs before the cache is told about the insert, so the cached entity carries the
			// database's rowid, dates and users.
			RefreshTimeStamp(pHandler);

			GetIGCache().EntityInserted(this);

			// Flags are reset and the journal filled before the event is raised, so listeners see
			// a saved, clean entity.
			PIsNew = false;
			PIsDirty = false;
			FillJournalKeyInterface(ProcessTyp.INSERT);
			IGDBEvents.EntityInserted(pHandler, this);
			LoggerIG.EndPerformance(typeof(ALMaGrpBezBase), "Insert ");

			return l_RowCount;
		}
		private int SaveChanges(DataBaseHandler pHandler)
		{
			LoggerIG.StartPerformance(typeof(ALMaGrpBezBase), "SaveChanges ");
			// Passes the rowid read at load or last refresh along with the values; a returned
			// count of 0 or less raises IC_CouldNotUpdate.
			int l_RowCount= ALStoredProcCallBase.ALe0034Update(pHandler,
			PRowid,
			PMaGrpBezNrKey,
			PPaNummer,
			PMaGrpNr,
			PMandantKey,
			PModulKey,
			PUserInfo.PBenutzerID,
			PMandHerk,
			PDefDoGrp);
			if (l_RowCount <= 0)
			{
				GetIGCache().EntityError(this);
				LoggerIG.EndPerformance(typeof(ALMaGrpBezBase), "Update ");
				throw new System.Exception(ResourceManagerIG.GetString("IC_CouldNotUpdate"));
			}

			RefreshTimeStamp(pHandler);
			GetIGCache().EntityUpdated(this);
			PIsDirty = false;
			FillJournalKeyInterface(ProcessTyp.UPDATE);
			IGDBEvents.EntityChanged(pHandler, this);
			LoggerIG.EndPerformance(typeof(ALMaGrpBezBase), "SaveChanges ");
			return l_RowCount;
		}
		private int Delete(DataBaseHandler pHandler)
		{
			LoggerIG.StartPerformance(typeof(ALMaGrpBezBase), "Delete ");
			// Deletes by rowid plus the three key columns; a count of 0 or less raises
			// IC_CouldNotDelete and leaves the flags unchanged.
			int l_RowCount= ALStoredProcCallBase.ALe0034Delete(pHandler, PRowid, PMaGrpBezNrKey, PMandantKey, PModulKey);
			if (l_RowCount <= 0)
			{
				GetIGCache().EntityError(this);
				LoggerIG.EndPerformance(typeof(ALMaGrpBezBase), "Delete ");
				throw new System.Exception(ResourceManagerIG.GetString("IC_CouldNotDelete"));
			}
			GetIGCache().EntityDeleted(this);

			// After a delete the entity is marked new and save-protected with reason DELETED; what
			// that protection blocks is decided in the base.
			PIsNew = true;
			PIsDirty = false;
			PIsToDelete = false;
			SetSaveProtected(ProtectReason.DELETED);
			FillJournalKeyInterface(ProcessTyp.DELETE);
			IGDBEvents.EntityDeleted(pHandler, this);
			LoggerIG.EndPerformance(typeof(ALMaGrpBezBase), "Delete ");

			return l_RowCount;
		}

		private void RefreshTimeStamp(DataBaseHandler pHandler)
		{
			LoggerIG.StartPerformance(typeof(ALMaGrpBezBase), "RefreshTimeStamp ");
			try
			{
				DataSet aSet;
				aSet = new DataSet();
				aSet.Tables.Add("RefreshTimeStampMaGrpBez");
				ALDataSetHelper.FillSchemaForALe0034RefTime(aSet.Tables[0], "");
				aSet = ALStoredProcCallBase.ALe0034RefTime(pHandler, aSet.Tables[0], this.PMaGrpBezNrKey, this.PMandantKey, this.PModulKey);
				// Result columns 0 to 4 go to slots 0, 6, 7, 9 and 10: rowid, modification time,
				// modifying user, creation date and creating user. They are written through the
				// indexer, so the read-only date properties are refreshed too. An empty result
				// makes Rows[0] throw; the finally block still closes the timer.
				this[0] = aSet.Tables[0].Rows[0][0];
				this[6] = aSet.Tables[0].Rows[0][1];
				this[7] = aSet.Tables[0].Rows[0][2];
				this[9] = aSet.Tables[0].Rows[0][3];
				this[10] = aSet.Tables[0].Rows[0][4];
			}
			finally
			{
				LoggerIG.EndPerformance(typeof(ALMaGrpBezBase), "RefreshTimeStamp ");
			}
		}
		#endregion



		/// <summary>
		/// Copies all properties of the current instance and returns the copy
		/// </summary>
		public ALMaGrpBez CloneEntity(bool pIncludeVirtual)
		{
			ALMaGrpBez newEntity = new ALMaGrpBez();
			// CloneEntityBase copies the values into the new entity; pIncludeVirtual is passed
			// through unchanged.
			CloneEntityBase(newEntity, pIncludeVirtual);
			return newEntity;
		}

		public static IGCache GetIGCache()
		{
			// The table info's cache is used first. Otherwise IGCacheCollection is asked on every
			// call, and a full cache holding up to 500 entries is created only when the collection
			// has none for ALMaGrpBez.
			IGCache loIGCache = GetTableInfo().PIGCache;
			if (loIGCache == null)
			{
				loIGCache = IGCacheCollection.PInstance.GetCache(typeof(ALMaGrpBez));
				if (loIGCache == null)
				{
					loIGCache = IGCacheCollection.PInstance.CreateCache(typeof(ALMaGrpBez),typeof(ALMaGrpBezSet),IGCache.IGCacheTyp.FULL_CACHE,500,false);
					// Registers ALMaGruppe as a dependency of this cache when the cache is
					// created.
					loIGCache.AddDependCache(typeof(ALMaGruppe));
				}
			}
			return loIGCache;
		}

		public override String GetIGCacheKey()
		{
			// Must keep the nr_mandant_modul format of GetById, for example "42_1_3", so entries
			// stored by either path are found by the other.
			return ALMaGrpBez.GetString(PMaGrpBezNrKey)+"_"+ALMaGrpBez.GetString(PMandantKey)+"_"+ALMaGrpBez.GetString(PModulKey);
		}

		public static Entity.TableInfo GetTableInfo()
		{
			if (sTableInfo != null) return sTableInfo;
			// ColumnInfo entries share the slot index of the column they are derived from: 6 for
			// the modification date text, 7 and 10 for user names, 9 for the creation date text,
			// 11 for the boolean view. MaGrpNrText uses -1 because it has no slot.
			Entity.TableInfo loTableInfo = new Entity.TableInfo(CTableName, typeof(ALMaGrpBez), typeof(ALMaGrpBezSet),"AL_",true,false,false);
			Entity.ColumnInfoCollection loColumnInfos = new Entity.ColumnInfoCollection();
			loColumnInfos.Add(new Entity.ColumnInfo(0, "rowid", CPRowid, typeof(byte[]), typeof(byte[]), System.Data.SqlDbType.Timestamp, -1, -1, "", -1, "PColCRowid", "PColPRowid", false, true, false, false, false, false, false, false, false, false, false, false, false, false, false, true, true, false, false, false, false, false, false, loTableInfo));
			loColumnInfos.Add(new Entity.ColumnInfo(1, "MA_GRP_BEZ_NR", CPMaGrpBezNrKey, typeof(int), typeof(int), System.Data.SqlDbType.Int, -1, -1, "", 10, "PColCMaGrpBezNr", "PColPMaGrpBezNrKey", true, false, false, false, false, false, false, false, false, false, false, false, false, false, false, true, true, false, false, false, false, false, false, loTableInfo));
			loColumnInfos.Add(new Entity.ColumnInfo(2, "PA_NUMMER", CPPaNummer, typeof(int), typeof(int), System.Data.SqlDbType.Int, -1, -1, "", 10, "PColCPaNummer", "PColPPaNummer", false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, true, true, false, false, false, false, false, false, loTableInfo));
			loColumnInfos.Add(new Entity.ColumnInfo(3, "MA_GRP_NR", CPMaGrpNr, typeof(int), typeof(int), System.Data.SqlDbType.Int, -1, -1, "", 10, "PColCMaGrpNr", "PColPMaGrpNr", false, false, true, false, false, false, false, false, false, false, false, false, false, false, false, true, true, false, false, false, false, false, false, loTableInfo));
			loColumnInfos.Add(new Entity.ColumnInfo(4, "MANDANT", CPMandantKey, typeof(int), typeof(int), System.Data.SqlDbType.Int, -1, -1, "", 10, "PColCMandant", "PColPMandantKey", true, false, true, false, false, false, false, false, false, false, false, false, false, false, false, true, true, false, false, false, false, false, false, loTableInfo));
			loColumnInfos.Add(new Entity.ColumnInfo(5, "MODUL", CPModulKey, typeof(int), typeof(int), System.Data.SqlDbType.Int, -1, -1, "", 10, "PColCModul", "PColPModulKey", true, false, true, false, false, false, false, false, false, false, false, false, false, false, false, true, true, false, false, false, false, false, false, loTableInfo));
			loColumnInfos.Add(new Entity.ColumnInfo(6, "MUTDATETIME", CPMutdatetime, typeof(object), typeof(DateTime), System.Data.SqlDbType.DateTime, -1, -1, "", -1, "PColCMutdatetime", "PColPMutdatetime", false, false, false, false, false, false, true, false, false, false, false, false, false, false, false, true, false, false, false, false, false, false, false, loTableInfo));
			loColumnInfos.Add(new Entity.ColumnInfo(6, "MutdatetimeFormattedStringDate", CPMutdatetimeFormattedStringDate, typeof(string), typeof(DateTime), System.Data.SqlDbType.DateTime, -1, -1, "", -1, "PColCMutdatetimeFormattedStringDate", "PColPMutdatetimeFormattedStringDate", false, false, false, false, false, false, true, false, false, false, false, false, true, false, false, true, false, true, false, false, false, false, false, loTableInfo));
			loColumnInfos.Add(new Entity.ColumnInfo(7, "MUT_USR", CPMutUsr, typeof(int), typeof(int), System.Data.SqlDbType.Int, -1, -1, "", 10, "PColCMutUsr", "PColPMutUsr", false, false, false, false, true, false, false, false, false, false, false, false, false, false, false, true, false, false, false, false, false, false, false, loTableInfo));
			loColumnInfos.Add(new Entity.ColumnInfo(7, "MutUsrNameVorname", CPMutUsrNameVorname, typeof(string), typeof(int), System.Data.SqlDbType.Int, -1, -1, "", -1, "PColCMutUsrNameVorname", "PColPMutUsrNameVorname", false, false, false, false, true, false, false, false, false, false, false, true, false, false, false, true, false, true, false, false, false, false, false, loTableInfo));
			loColumnInfos.Add(new Entity.ColumnInfo(8, "MAND_HERK", CPMandHerk, typeof(int), typeof(int), System.Data.SqlDbType.Int, -1, -1, "", 10, "PColCMandHerk", "PColPMandHerk", false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, true, true, false, false, false, false, false, false, loTableInfo));
			loColumnInfos.Add(new Entity.ColumnInfo(9, "ERF_DATUM", CPErfDatum, typeof(object), typeof(DateTime), System.Data.SqlDbType.DateTime, -1, -1, "", -1, "PColCErfDatum", "PColPErfDatum", false, false, false, false, false, true, false, false, false, false, false, false, false, false, false, true, false, false, false, false, false, false, false, loTableInfo));
			loColumnInfos.Add(new Entity.ColumnInfo(9, "ErfDatumFormattedStringDate", CPErfDatumFormattedStringDate, typeof(string), typeof(DateTime), System.Data.SqlDbType.DateTime, -1, -1, "", -1, "PColCErfDatumFormattedStringDate", "PColPErfDatumFormattedStringDate", false, false, false, false, false, true, false, false, false, false, false, false, true, false, false, true, false, true, false, false, false, false, false, loTableInfo));
			loColumnInfos.Add(new Entity.ColumnInfo(10, "ERF_USER", CPErfUser, typeof(int), typeof(int), System.Data.SqlDbType.Int, -1, -1, "", 10, "PColCErfUser", "PColPErfUser", false, false, false, true, false, false, false, false, false, false, false, false, false, false, false, true, false, false, false, false, false, false, false, loTableInfo));
			loColumnInfos.Add(new Entity.ColumnInfo(10, "ErfUserNameVorname", CPErfUserNameVorname, typeof(string), typeof(int), System.Data.SqlDbType.Int, -1, -1, "", -1, "PColCErfUserNameVorname", "PColPErfUserNameVorname", false, false, false, true, false, false, false, false, false, false, false, true, false, false, false, true, false, true, false, false, false, false, false, loTableInfo));
			loColumnInfos.Add(new Entity.ColumnInfo(11, "DEF_DO_GRP", CPDefDoGrp, typeof(int), typeof(int), System.Data.SqlDbType.Int, -1, -1, "", 10, "PColCDefDoGrp", "PColPDefDoGrp", false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, true, true, false, false, false, false, false, false, loTableInfo));
			loColumnInfos.Add(new Entity.ColumnInfo(11, "DEF_DO_GRP", CPDefDoGrpBooleanValue, typeof(bool), typeof(int), System.Data.SqlDbType.Int, -1, -1, "", -1, "PColCDefDoGrpCheckBox", "PColPDefDoGrpCheckBox", false, false, false, false, false, false, false, false, false, true, false, false, false, false, true, false, false, true, false, false, false, false, false, loTableInfo));
			loColumnInfos.Add(new Entity.ColumnInfo(-1, "MaGrpNrText", CPMaGrpNrText, typeof(string), typeof(string), System.Data.SqlDbType.VarChar, 0, 0, "", -1, "PColCMaGrpNrText", "PColPMaGrpNrText", false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, true, true, true, false, false, false, false, false, loTableInfo));

			Entity.FKInfoCollection loFKInfos =new Entity.FKInfoCollection();
			// The single FK entry names the PFkMaGrpBezMaGruppe property and table MA_GRUPPE.
			loFKInfos.Add(new Entity.FKInfo("PFkMaGrpBezMaGruppe","MA_GRUPPE",loTableInfo));

			loTableInfo.PColumnInfos = loColumnInfos;
			loTableInfo.PFKInfos = loFKInfos;

			loTableInfo.PDataBaseHandlerType = typeof(ALDataBaseHandler);

			// Stored only after all column and FK infos are attached, so a later call never sees a
			// half-built description.
			sTableInfo = loTableInfo;
			return sTableInfo;
		}
		public static Entity.ColumnInfo GetColumnInfoForProperty(string pPropertyName)
		{
			try
			{
				// Any exception from the lookup is swallowed and the method returns null.
				return GetTableInfo().PColumnInfos.FindProperty(pPropertyName);
			}
			catch
			{
			}
			return null;
		}
		public static Entity.ColumnInfo GetColumnInfoForColumn(string pColumnName)
		{
			try
			{
				return GetTableInfo().PColumnInfos.Find(pColumnName);
			}
			catch
			{
			}
			return null;
		}
		public override void EntityExport(DataBaseExportImport pDBExport)
		{
			// New entities and excluded tables are skipped before any schema or key work.
			if (PIsNew) return;
			if (pDBExport.IsExcludedFromExport(CTableName)) return;
			LoggerIG.StartPerformance(typeof(ALMaGrpBezBase), "EntityExport ");

			System.Data.DataTable loDataTable = FillSchema(pDBExport.PDataSet, "");
			Boolean lbExport=false;
			// Key such as "MA_GRP_BEZ_42_1_3"; once recorded in PKeyList the same row is not
			// exported again, which also stops cycles through related entities.
			String lsKeyList="MA_GRP_BEZ_"+PMaGrpBezNrKey.ToString()+"_"+PMandantKey.ToString()+"_"+PModulKey.ToString();
			if (pDBExport.PKeyList.ContainsKey(lsKeyList)) lbExport=true;
			if (!lbExport)
			{
				pDBExport.PKeyList.Add(lsKeyList, "");
				// The referenced group is exported first, with suppressRelatedLevel raised around
				// the call and lowered afterwards.
				pDBExport.suppressRelatedLevel++;
				PFkMaGrpBezMaGruppe.EntityExport(pDBExport);
				pDBExport.suppressRelatedLevel--;
				DataRow loDataRow = loDataTable.NewRow();
				loDataTable.Rows.Add(loDataRow);
				// Virtual columns are written only when PExportWithVirtual is set.
				if (pDBExport.PExportWithVirtual)
					UpdateDataRow(loDataRow,"",true);
				else
					UpdateDataRow(loDataRow,"",false);
				}
				LoggerIG.EndPerformance(typeof(ALMaGrpBezBase), " ");
		}
		public static void EntityImport(DataBaseExportImport pDBImport, ArrayList pAllList)
		{
			if (!pDBImport.PDataSet.Tables.Contains(CTableName)) return;
            LoggerIG.StartPerformance(typeof(ALMaGrpBezBase), "EntityImport ");

			// Three inputs go to MergeEntity: the incoming rows as import objects, the keys of
			// rows known to be equal, and the existing entities by key. Every key has the form
			// nr_#_mandant_#_modul.
			System.Data.DataTable loDataToMerge = pDBImport.PDataSet.Tables[CTableName];
			System.Data.DataTable loDataEqual = new System.Data.DataTable();
			// Without an equal table an empty DataTable is used, so the loop below runs zero
			// times.
			if (pDBImport.PDataSetEqual.Tables.Contains(CTableName)) loDataEqual = pDBImport.PDataSetEqual.Tables[CTableName];
			ArrayList loNewList=new ArrayList();
			foreach (System.Data.DataRow aRow in loDataToMerge.Rows)
			{
				ALMaGrpBez aEntity = new ALMaGrpBez();
				aEntity.UpdateFromDataRow(aRow,"",false);
				String lsPropertiesToString=aEntity.PMaGrpBezNrKey.ToString()+"_#_"+aEntity.PMandantKey.ToString()+"_#_"+aEntity.PModulKey.ToString();
				loNewList.Add(new EntityImportObject(pDBImport, aEntity, aRow, lsPropertiesToString));
			}
			ArrayList loEqualList=new ArrayList();
			foreach (System.Data.DataRow aRow in loDataEqual.Rows)
			{
				ALMaGrpBez aEntity = new ALMaGrpBez();
				aEntity.UpdateFromDataRow(aRow,"",false);
				String lsPropertiesToString=aEntity.PMaGrpBezNrKey.ToString()+"_#_"+aEntity.PMandantKey.ToString()+"_#_"+aEntity.PModulKey.ToString();
				loEqualList.Add(lsPropertiesToString.ToLower());
			}
			Hashtable loAllDictionary=new Hashtable();
			// Iterates over a copy of pAllList. Two entities with the same key leave only the
			// later one in the dictionary.
			foreach (ALMaGrpBez aEntity in new ArrayList(pAllList))
			{
				String lsPropertiesToString=aEntity.PMaGrpBezNrKey.ToString()+"_#_"+aEntity.PMandantKey.ToString()+"_#_"+aEntity.PModulKey.ToString();
				EntityImportObject newImportObject=new EntityImportObject(pDBImport, aEntity, lsPropertiesToString);
				loAllDictionary[lsPropertiesToString.ToLower()]=newImportObject;
			}

			pDBImport.MergeEntity(CTableName,loNewList,loEqualList,loAllDictionary);
			LoggerIG.EndPerformance(typeof(ALMaGrpBezBase), " ");
		}
		/// <summary>
		/// Adds and fills the table only when the DataSet lacks it; an existing table is returned
		/// as is, and pPrefix is then not applied.
		/// </summary>
		public static System.Data.DataTable FillSchema(System.Data.DataSet pDataSet, string pPrefix)
		{
			System.Data.DataTable loDataTable = null;
			if (!pDataSet.Tables.Contains(CTableName))
			{
				loDataTable = pDataSet.Tables.Add(CTableName);
				ALDataSetHelper.FillSchemaForTableMaGrpBez(loDataTable, pPrefix);
			}
			loDataTable = pDataSet.Tables[CTableName];
			return loDataTable;
		}
	}
}
