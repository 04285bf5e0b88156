/*
 * Maps rows of the MA_GRUPPE table to entity objects. Each object keeps its twelve columns in
 * indexed slots of the base Entity and is identified by group number, Mandant and Modul. The
 * static lookups (GetAll, GetIn, GetById, QueryMandMod) first check a shared per-type IGCache and
 * only then call ALStoredProcCallBase procedures; a result is cached only when no select columns
 * were requested. Save sends the entity to Insert, SaveChanges or Delete. Insert and SaveChanges
 * reload rowid and audit columns, and all three notify the cache and IGDBEvents. GetTableInfo
 * builds, once, the column metadata that the cache, the data-row code and export/import rely on.
 */
using System;
using System.Data;
using System.Text;
using System.Collections;
using System.Runtime.Serialization;
using System.Collections.Generic;

using Ch.QuaroRa;
using Ch.Norrolix.DBLayer;
using Ch.Norrolix.Services;

using Ch.Norrolix.OpenEyeAL.DbObjects;

namespace Ch.Norrolix.OpenEyeAL.DbObjects
{
	/// <summary>
	/// Holds one MA_GRUPPE row. The slot numbers 0 to 11 used by the properties, the ColumnInfo
	/// indexes in GetTableInfo and the assignments in RefreshTimeStamp all refer to the same slots,
	/// so changing one requires changing all three.
	/// </summary>
	public class ALMaGruppeBase : Entity, IConcurrentEntity, IALMaGruppeBase, IEntity
	{
		#region constants
		public const string txtMarkenPrefix = "";

		/// <summary>
		/// Used as the DataTable name of every fetched set, in the SQL text of HasNewerVersion and
		/// UpdateField, as the numerator key in Insert and as the table name for export and import.
		/// </summary>
		public const string CTableName = "MA_GRUPPE";
		/// <summary>
		/// These strings match the property names and are handed to the ColumnInfo entries in
		/// GetTableInfo, so GetColumnInfoForProperty can find a column by property name.
		/// </summary>
		public const string CPRowIndex = "PRowIndex";
		public const string CPRowid = "PRowid";
		public const string CPMaGrpNrKey = "PMaGrpNrKey";
		public const string CPPrio = "PPrio";
		public const string CPMaGrpBez = "PMaGrpBez";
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
		public const string CPGrpLeiter = "PGrpLeiter";
		public const string CPGrpLeiterText = "PGrpLeiterText";
		public const string CPIsDefault = "PIsDefault";
		public const string CPMaGrpBezText = "PMaGrpBezText";
		public const string CPFkMaGruppeTvMandBez_PTextInh = "PFkMaGruppeTvMandBez_PTextInh";
		/// <summary>
		/// Serves as both the size and the length argument of the ColumnInfo for the text pulled
		/// from TEXTVERZ.
		/// </summary>
		public const int CPFkMaGruppeTvMandBez_PTextInhMaxLength = 254;
		public const string CPFkSprache = "PFkSprache";
		public const string CPFkModul = "PFkModul";
		/// <summary>
		/// Number of stored slots, 0 to 11. Display columns that share a slot and the virtual
		/// columns with index -1 are not counted.
		/// </summary>
		public const int CColumnCount = 12;


		#endregion

		#region fields
		/// <summary>
		/// A value of 0 or below means "not set". PFkSprache and PFkModul then fall back to the
		/// login user's values. Neither field is a row slot.
		/// </summary>
		private int fksprache = 0;
		private int fkmodul = 0;
		/// <summary>
		/// Created on first read of PJournalKeyInterface.
		/// </summary>
		private JournalKeyInterface journalKeyInterface = null;
		private IGKeyBase igKeyBase = null;
		/// <summary>
		/// Static, so setting PMutdatetimeDateFormat or PErfDatumDateFormat on any instance changes
		/// the format for every instance.
		/// </summary>
		private static string pmutdatetimeDateFormat = "dd.MM.yyyy HH:mm:ss";
		private static string perfdatumDateFormat = "dd.MM.yyyy HH:mm:ss";
		#endregion

		#region constructors and destructors
		protected ALMaGruppeBase()
		{
			// Gives the base Entity the slot count, twelve, before any property is read or
			// written.
			ObjectData = CColumnCount;
		}
		/// <summary>
		/// Restores state only through the base class. The four instance fields are neither read
		/// here nor written by GetObjectData, so after deserialization they hold their default
		/// values.
		/// </summary>
		protected ALMaGruppeBase(SerializationInfo pInfo, StreamingContext pContext)
			: base(pInfo, pContext)
		{
		}
		#endregion
		
		#region public properties interface ro
		/// <summary>
		/// Returns the concrete ALMaGruppe type, not this base type.
		/// </summary>
		public static Type PEntityType
		{
			get
			{
				return typeof(ALMaGruppe);
			}

		}

		public override IGCache PIGCache
		{
			get
			{
				return GetIGCache();
			}
		}
		public override Entity.TableInfo PTableInfo
		{
			get
			{
				return GetTableInfo();
			}
		}
		public override string PTextmarkenPrefix
		{
			get
			{
				return txtMarkenPrefix;
			}
		}

		/// <summary>
		/// A null set here is replaced by a fresh JournalKeyInterface on the next read.
		/// </summary>
		public override Ch.Norrolix.Services.JournalKeyInterface PJournalKeyInterface
		{
			get
			{
				if (journalKeyInterface == null)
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

		public override Ch.Norrolix.Services.IGKeyBase PIGKeyBase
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

		#endregion

		#region public properties interface datafields
		public string PMutdatetimeDateFormat
		{
			get
			{
				return pmutdatetimeDateFormat;
			}
			set
			{
				pmutdatetimeDateFormat = value;
			}
		}

		public string PErfDatumDateFormat
		{
			get
			{
				return perfdatumDateFormat;
			}
			set
			{
				perfdatumDateFormat = value;
			}
		}

		/// <summary>
		/// If the slot is null, the getter first stores an empty array through the setter, so
		/// reading PRowid can change the row's contents. The value normally comes from the database
		/// in RefreshTimeStamp.
		/// </summary>
		public byte[] PRowid
		{
			get
			{
				if (IsNull(0))
				{
					PRowid = new Byte[0];
				}
				return (Byte[])this[0];
			}
			set { SetValue(0, value, false); }
		}

		/// <summary>
		/// Defaults to 0 when the slot is null. Insert overwrites it from ALNummerator unless
		/// disableNumerator is set, in which case FillKey must supply it.
		/// </summary>
		public int PMaGrpNrKey
		{
			get
			{
				if (IsNull(1))
				{
					PMaGrpNrKey = 0;
				}
				return (int)this[1];
			}
			set { SetValue(1, value); }
		}

		/// <summary>
		/// Unlike PMaGrpNrKey, this checks IsFilled rather than IsNull before storing the default
		/// 0.
		/// </summary>
		public int PPrio
		{
			get
			{
				if (!IsFilled(2))
				{
					PPrio = 0;
				}
				return (int)this[2];
			}
			set { SetValue(2, value); }
		}

		public int PMaGrpBez
		{
			get
			{
				if (IsNull(3))
				{
					PMaGrpBez = 0;
				}
				return (int)this[3];
			}
			set { SetValue(3, value); }
		}

		/// <summary>
		/// An unfilled slot takes the current login user's Mandant, so a newly created entity reads
		/// as belonging to that Mandant. PModulKey and PMandHerk follow the same rule.
		/// </summary>
		public int PMandantKey
		{
			get
			{
				if (!IsFilled(4))
				{
					PMandantKey = LoginUser.PUserInfo.PMandant;
				}
				return (int)this[4];
			}
			set { SetValue(4, value); }
		}

		public int PModulKey
		{
			get
			{
				if (!IsFilled(5))
				{
					PModulKey = LoginUser.PUserInfo.PModul;
				}
				return (int)this[5];
			}
			set { SetValue(5, value); }
		}

		/// <summary>
		/// Read-only and typed object. It returns DBNull.Value when the slot holds no date,
		/// otherwise a boxed DateTime. Only RefreshTimeStamp writes slot 6.
		/// </summary>
		public object PMutdatetime
		{
			get
			{
				if (IsNullDate(6))
					return DBNull.Value;
				return (DateTime)this[6];
			}
		}

		/// <summary>
		/// Returns an empty string when the date is DBNull. Otherwise it formats with the shared
		/// pattern and the invariant culture, so an afternoon time such as 2:07:09 p.m. appears as
		/// 14:07:09 whatever the thread culture.
		/// </summary>
		public string PMutdatetimeFormattedStringDate
		{
			get
			{
				
				if (IsNull(PMutdatetime))
				{
					return "";
				}
				return ((DateTime)PMutdatetime).ToString(PMutdatetimeDateFormat,  System.Globalization.DateTimeFormatInfo.InvariantInfo);
			}
		}

		/// <summary>
		/// Defaults to -1 when unfilled. Like slot 0, it is written through SetValue with the extra
		/// false argument.
		/// </summary>
		public int PMutUsr
		{
			get
			{
				if (!IsFilled(7))
				{
					PMutUsr = -1;
				}
				return (int)this[7];
			}
			set { SetValue(7, value, false); }
		}

		/// <summary>
		/// Looks the user up again on every read and caches nothing. Returns an empty string when
		/// the lookup yields null.
		/// </summary>
		public string PMutUsrNameVorname
		{
			get
			{

				UserInfo userinfo = ISServices.GetUserInfoTryMiaPartner(PMutUsr);
				if (userinfo != null)
				{
					return userinfo.PBenutzerNameVorname;
				}
				else
				{
					return "";
				}
			}
		}

		public int PMandHerk
		{
			get
			{
				if (!IsFilled(8))
				{
					PMandHerk = LoginUser.PUserInfo.PMandant;
				}
				return (int)this[8];
			}
			set { SetValue(8, value); }
		}

		/// <summary>
		/// Same pattern as PMutdatetime for slot 9, which only RefreshTimeStamp fills.
		/// </summary>
		public object PErfDatum
		{
			get
			{
				if (IsNullDate(9))
					return DBNull.Value;
				return (DateTime)this[9];
			}
		}

		public string PErfDatumFormattedStringDate
		{
			get
			{
				
				if (IsNull(PErfDatum))
				{
					return "";
				}
				return ((DateTime)PErfDatum).ToString(PErfDatumDateFormat,  System.Globalization.DateTimeFormatInfo.InvariantInfo);
			}
		}

		/// <summary>
		/// Defaults to -1 when unfilled. RefreshTimeStamp replaces it with the database value after
		/// insert or update.
		/// </summary>
		public int PErfUser
		{
			get
			{
				if (!IsFilled(10))
				{
					PErfUser = -1;
				}
				return (int)this[10];
			}
			set { SetValue(10, value, false); }
		}

		public string PErfUserNameVorname
		{
			get
			{

				UserInfo userinfo = ISServices.GetUserInfoTryMiaPartner(PErfUser);
				if (userinfo != null)
				{
					return userinfo.PBenutzerNameVorname;
				}
				else
				{
					return "";
				}
			}
		}

		/// <summary>
		/// Defaults to 0 when the slot is null.
		/// </summary>
		public int PGrpLeiter
		{
			get
			{
				if (IsNull(11))
				{
					PGrpLeiter = 0;
				}
				return (int)this[11];
			}
			set { SetValue(11, value); }
		}

		public virtual string PGrpLeiterText
		{
			get
			{
				
				throw new Exception("Property: ALMaGruppe:PGrpLeiterText not implemented!");
			}
			set
			{
				
			}
		}

		public virtual bool PIsDefault
		{
			get
			{
				
				throw new Exception("Property: ALMaGruppe:PIsDefault not implemented!");
			}
			set
			{
				
			}
		}

		public virtual string PMaGrpBezText
		{
			get
			{
				
				throw new Exception("Property: ALMaGruppe:PMaGrpBezText not implemented!");
			}
			set
			{
				
			}
		}

		/// <summary>
		/// The fallback is not stored, so as long as no positive value is set, each read reflects
		/// the login user's current language. GetFkMaGruppeTvMandBez uses this value to choose the
		/// text.
		/// </summary>
		public int PFkSprache
		{
			get
			{
				if (fksprache <= 0)
				{
					return LoginUser.PUserInfo.PSprache;
				}
				return fksprache;
			}
			set
			{
				fksprache = value;
			}
		}


		/// <summary>
		/// Same fallback as PFkSprache, but for the login user's Modul.
		/// </summary>
		public int PFkModul
		{
			get
			{
				if (fkmodul <= 0)
				{
					return LoginUser.PUserInfo.PModul;
				}
				return fkmodul;
			}
			set
			{
				fkmodul = value;
			}
		}

		/// <summary>
		/// Each read runs a new lookup with no handler. The result is never null, because a missing
		/// text becomes a new empty ALTextverz.
		/// </summary>
		public ALTextverz PFkMaGruppeTvMandBez
		{
			get
			{
				return GetFkMaGruppeTvMandBez(null);
			}
		}
		/// <summary>
		/// The setter changes PTextInh on whatever entity the lookup returns; this entity does not
		/// save it. If the lookup found nothing, the value lands on a new ALTextverz that nothing
		/// here keeps.
		/// </summary>
		public string PFkMaGruppeTvMandBez_PTextInh
		{
			get
			{
				return PFkMaGruppeTvMandBez.PTextInh;
			} 
			set
			{
				PFkMaGruppeTvMandBez.PTextInh = value;
			}
		}

		/// <summary>
		/// The relation properties below all pass a null handler, leaving the choice of connection
		/// to the called lookup.
		/// </summary>
		public ALMaGrpBezSet PRelatedALMaGrpBez_FkMaGrpBezMaGruppe
		{
			get
			{
				return GetRelatedALMaGrpBez_FkMaGrpBezMaGruppe(null);
			}
		}
		public int PRelatedALMaGrpBez_FkMaGrpBezMaGruppeCount
		{
			get
			{
				return GetRelatedALMaGrpBez_FkMaGrpBezMaGruppeCount(null);
			}
		}
		
		public ALTextverzSet PRelatedALTextverz_FkMaGruppeTvMandBez
		{
			get
			{
				return GetRelatedALTextverz_FkMaGruppeTvMandBez(null);
			}
		}
		public int PRelatedALTextverz_FkMaGruppeTvMandBezCount
		{
			get
			{
				return GetRelatedALTextverz_FkMaGruppeTvMandBezCount(null);
			}
		}
		
		#endregion

		#region serialization
		public override void GetObjectData(SerializationInfo pInfo, StreamingContext pContext)
		{
			base.GetObjectData(pInfo, pContext);
		}
        #endregion

        #region Static
        /// <summary>
        /// Empties the cache shared by all ALMaGruppe instances, dropping cached sets and entities
        /// for every key.
        /// </summary>
        public static void ClearCache()
        {
            ALMaGruppeBase.GetIGCache().Clear(false);
        }
		/// <summary>
		/// Reads the whole table. The result is cached under the fixed key "GetAll" only when no
		/// select columns are given, so a set holding only some columns is never handed to a later
		/// caller.
		/// </summary>
		public static ALMaGruppeSet GetAll(DataBaseHandler pHandler, params string[] pSelectColumns)
		{
			LoggerIG.StartPerformance(typeof(ALMaGruppeBase), "GetAll ");
			string key = "GetAll";

			ALMaGruppeSet set = (ALMaGruppeSet)ALMaGruppeBase.GetIGCache().GetSet(key);
			if (set == null)
			{

				LoggerIG.Perform(typeof(ALMaGruppeBase), "(uncached) GetAll ", LoggerIG.Priority.DEBUG);
				set = new ALMaGruppeSet();
				set.Tables.Add(CTableName);
				// The empty table is given the MA_GRUPPE schema before the stored procedure fills
				// it. The set the procedure returns replaces the local one.
				ALDataSetHelper.FillSchemaForTableMaGruppe(set.PTable, "");
				set = (ALMaGruppeSet)ALStoredProcCallBase.ALe0033GetAll(pHandler, set.PTable, pSelectColumns);
				if (!StoredProcCallBase.HasSelectColumns(pSelectColumns))
				{
					// AddSet's return value replaces set, so the caller receives the instance the
					// cache now holds.
					set = (ALMaGruppeSet)ALMaGruppeBase.GetIGCache().AddSet(key, set);
				}
			}
			else
			{

				LoggerIG.Perform(typeof(ALMaGruppeBase), "(cached) get GetAll ", LoggerIG.Priority.DEBUG);
			}
			LoggerIG.EndPerformance(typeof(ALMaGruppeBase), "GetAll aSet.PCount: {0}", set.PCount);
			return set;
		}

		/// <summary>
		/// Splits on commas only, with no trimming: "4, 7" gives "4" and " 7". String keys must
		/// carry their own single quotes, since the list overload treats a quote as the sign of a
		/// text key.
		/// </summary>
		public static ALMaGruppeSet GetIn(DataBaseHandler pHandler, string pColumnName, string pInString, bool pCreateRelateBy, params string[] pSelectColumns)
		{
			LoggerIG.StartPerformance(typeof(ALMaGruppeBase), "GetIn ");
			List<string> inValues = new List<string>(pInString.Split(new char[] { ',' }));
			return GetIn(pHandler, pColumnName, inValues, pCreateRelateBy, pSelectColumns);
		}

		/// <summary>
		/// Fetches the rows whose pColumnName is in pInList, along one of three paths: a single
		/// comma list below 1000 entries, a temp table filled by bulk copy at 1000 or more on SQL
		/// Server, and batches of 901 keys at 1000 or more on other databases.
		/// </summary>
		public static ALMaGruppeSet GetIn(DataBaseHandler pHandler, string pColumnName, List<string> pInList, bool pCreateRelateBy, params string[] pSelectColumns)
		{
			LoggerIG.StartPerformance(typeof(ALMaGruppeBase), "GetIn ");
			string key = "";

			// Only lists under 500 entries get a cache key, joined with '_'. For example,
			// ["4","7"] gives "4_7". For longer lists the key stays empty, and the check before
			// AddSet keeps such results out of the cache.
			if (pInList.Count < 500)
			{
				key = StringHandler.ArrayListToString(new ArrayList(pInList), '_');
			}

			ALMaGruppeSet set = (ALMaGruppeSet)ALMaGruppeBase.GetIGCache().GetSet(key);
			if (set == null)
			{
				string inString = "";

				LoggerIG.Perform(typeof(ALMaGruppeBase), "(uncached) GetIn ", LoggerIG.Priority.DEBUG);
				set = new ALMaGruppeSet();
				set.Tables.Add(CTableName);
				ALDataSetHelper.FillSchemaForTableMaGruppe(set.PTable, "");
				// Works on a copy so the batching loop can drain it without touching the caller's
				// list.
				List<string> myInList = new List<string>(pInList);

				if (myInList.Count >= 1000)
				{
					// With no handler supplied, a new ALDataBaseHandler is created; it is opened
					// below and closed after the query.
					DataBaseHandler lHandler = null;
					lHandler = pHandler;
					if (lHandler == null)
					{
						lHandler = new ALDataBaseHandler();
					}
					if (lHandler.PIsMSSql)
					{
						lHandler.Open();
						IDbCommand lCommand = DataBaseFactory.GetCommand(lHandler);
						// #GetIn is a session-scoped temp table. Dropping it first prevents a
						// leftover from an earlier call on the same connection from making the
						// Create fail. The error raised when no such table exists is ignored.
						string dropTable = "Drop Table #GetIn";
						try
						{
							DataBaseFactory.ExecuteCommand(lHandler, dropTable);
						}
						catch
						{
						}

						// Temp tables otherwise take tempdb's collation. Reading the current
						// database's collation lets the text KeyID column compare with the queried
						// table's text columns without a collation conflict.
						string colCollation = "SELECT COLLATION_NAME FROM sys.Databases where name = '" + (lHandler.PDataBase ?? "").Replace("'", "''") + "'";
						DataTable colCollTable = new DataTable();
						DataBaseFactory.FillDataTableForCmd(lHandler, colCollation, colCollTable);

						lCommand = DataBaseFactory.GetCommand(lHandler);

						DataRowWriter lDataRowWriter = new DataRowWriter();
						string createTable = "";
						// The column type is chosen from the first entry only. A quote, as in
						// "'AB'", gives a varchar(250) column; anything else gives an int column.
						// At least 1000 entries exist here, so index 0 is present.
						if (pInList[0].Contains("'"))
						{
							createTable = "Create Table #GetIn (KeyID varchar(250) collate " + colCollTable.Rows[0][0] + ")";
							lDataRowWriter.EnsureColumn("KeyID", typeof(string), "");
						}
						else
						{
							createTable = "Create Table #GetIn (KeyID int)";
							lDataRowWriter.EnsureColumn("KeyID", typeof(int), 0);
						}
						DataBaseFactory.ExecuteCommand(lHandler, createTable);

						DataTable lDataTable = new DataTable();
						lDataRowWriter.PTable = lDataTable;

						// Quoted values lose their quotes, so "'AB'" is stored as AB. Unquoted
						// values go through Convert.ToInt32, which throws on non-numeric text.
						foreach (string inValue in pInList)
						{
							if (inValue.Contains("'"))
							{
								string myStrKey = Convert.ToString(inValue.Replace("'", ""));
								lDataRowWriter.AddRow(lDataTable.NewRow());
								lDataRowWriter.SetString("KeyID", myStrKey);
							}
							else
							{
								int myIntKey = Convert.ToInt32(inValue);
								lDataRowWriter.AddRow(lDataTable.NewRow());
								lDataRowWriter.SetInt32("KeyID", myIntKey);
							}
						}
						lDataTable.AcceptChanges();


						// The bulk copy uses the handler's own connection, opened above. Only that
						// session can see the #GetIn temp table.
						System.Data.SqlClient.SqlBulkCopy lSqlBulkCopy = new System.Data.SqlClient.SqlBulkCopy((System.Data.SqlClient.SqlConnection)lHandler.PConnection);
						lSqlBulkCopy.DestinationTableName = "#GetIn";

						lSqlBulkCopy.WriteToServer(lDataTable);

						// Instead of a list of keys, the constant CGetInTempTable is passed as the
						// in-string, because the keys now sit in #GetIn.
						inString = ALStoredProcCallBase.CGetInTempTable;

						// pHandler is reassigned so the query runs on the same connection and
						// session that holds #GetIn.
						pHandler = lHandler;
						set = (ALMaGruppeSet)ALStoredProcCallBase.ALe0033GetIn(pHandler, set.PTable, pColumnName, inString, LoginUser.PUserInfo.PMandant, LoginUser.PUserInfo.PModul, pSelectColumns);
						lHandler.Close(false);
					}
					else
					{
						// Removes duplicates within a batch only, because keys is cleared after
						// each call. A batch is sent once it holds 901 keys or the list runs out,
						// so 2000 distinct keys go out as 901, 901 and 198. Each batch's rows are
						// merged into set.
						ArrayList keys = new ArrayList();
						// This loop empties myInList, a copy of pInList, so the list passed in
						// keeps its keys.
						while (myInList.Count > 0)
						{
							if (!keys.Contains(myInList[0]))
							{
								keys.Add(myInList[0]);
							}
							myInList.RemoveAt(0);
							if (keys.Count > 900 || myInList.Count <= 0)
							{
								inString = StringHandler.ArrayListToString(keys, ',');
								set.Merge(((ALMaGruppeSet)ALStoredProcCallBase.ALe0033GetIn(pHandler, set.PTable, pColumnName, inString, LoginUser.PUserInfo.PMandant, LoginUser.PUserInfo.PModul, pSelectColumns)).PTable.Select());
								keys.Clear();
							}
						}
					}
				}
				else
				{
					// Below 1000 entries a single call gets the comma list, e.g. ["4","7"] becomes
					// "4,7". The values are passed exactly as given.
					inString = StringHandler.ArrayListToString(new ArrayList(myInList), ',');
					set = (ALMaGruppeSet)ALStoredProcCallBase.ALe0033GetIn(pHandler, set.PTable, pColumnName, inString, LoginUser.PUserInfo.PMandant, LoginUser.PUserInfo.PModul, pSelectColumns);
				}

				// Caches only when a key was built (fewer than 500 entries) and all columns were
				// requested.
				if (StringHandler.IsFilled(key) && !StoredProcCallBase.HasSelectColumns(pSelectColumns))
				{
					set = (ALMaGruppeSet)ALMaGruppeBase.GetIGCache().AddSet(key, set);
				}
			}
			else
			{

				LoggerIG.Perform(typeof(ALMaGruppeBase), "(cached) get GetIn ", LoggerIG.Priority.DEBUG);
			}
			LoggerIG.EndPerformance(typeof(ALMaGruppeBase), "GetIn aSet.PCount: {0}", set.PCount);
			// Runs on the returned set on every call, whether it came from the cache or from the
			// database.
			if (pCreateRelateBy)
			{
				set.CreateRelateBy(new string[] { pColumnName });
			}
			return set;
		}

		/// <summary>
		/// Uses the login user's Mandant and Modul as the other two key parts.
		/// </summary>
		public static ALMaGruppe GetById(DataBaseHandler pHandler, int pMaGrpNr, params string[] pSelectColumns)
		{
			return GetById(pHandler, pMaGrpNr, LoginUser.PUserInfo.PMandant, LoginUser.PUserInfo.PModul, pSelectColumns);
		}

		/// <summary>
		/// Looks up one row by its three-part key, e.g. group 12, Mandant 3, Modul 5 gives cache
		/// key "12_3_5", the same format as GetIGCacheKey.
		/// </summary>
		public static ALMaGruppe GetById(DataBaseHandler pHandler, int pMaGrpNr, int pMandant, int pModul, params string[] pSelectColumns)
		{
			LoggerIG.StartPerformance(typeof(ALMaGruppeBase), "GetById ");
			// If the cache is set to load on GetById and has not loaded everything yet, the whole
			// table is read once through GetAll first.
			if (ALMaGruppeBase.GetIGCache().PLoadOnGetById && !ALMaGruppeBase.GetIGCache().PAllDone)
			{
				GetAll(pHandler);
			}
			string key = GetString(pMaGrpNr) + "_" + GetString(pMandant) + "_" + GetString(pModul);
			ALMaGruppe entity = (ALMaGruppe)ALMaGruppeBase.GetIGCache().GetEntity(key);
			// ContainsEntityKey catches keys stored with a null entity, so a row already known to
			// be absent is not queried again.
			if (entity == null && !ALMaGruppeBase.GetIGCache().ContainsEntityKey(key))
			{
				// Once the cache reports everything loaded, a key it does not hold is treated as
				// absent without a query, and entity stays null.
				if (!ALMaGruppeBase.GetIGCache().PAllDone)
				{
					LoggerIG.Perform(typeof(ALMaGruppeBase), "(uncached) GetById pMaGrpNr: {0},pMandant: {1},pModul: {2}", pMaGrpNr, pMandant, pModul);
					ALMaGruppeSet set = new ALMaGruppeSet();
					set.Tables.Add(CTableName);
					ALDataSetHelper.FillSchemaForTableMaGruppe(set.PTable, "");
					set = (ALMaGruppeSet)ALStoredProcCallBase.ALe0033GetById(pHandler, set.PTable, pMaGrpNr, pMandant, pModul, pSelectColumns);
					// Takes the first row of the result as the entity.
					entity = (ALMaGruppe)set.GetEntity(0);
				}
				if (!StoredProcCallBase.HasSelectColumns(pSelectColumns))
				{
					// This stores null as well when no row was found, which records the miss for
					// the ContainsEntityKey check above.
					entity = (ALMaGruppe)ALMaGruppeBase.GetIGCache().AddEntity(key, entity);
				}
			}
			else
			{

				LoggerIG.Perform(typeof(ALMaGruppeBase), "(cached) GetById: pMaGrpNr: {0},pMandant: {1},pModul: {2}", pMaGrpNr, pMandant, pModul);
			}
			LoggerIG.EndPerformance(typeof(ALMaGruppeBase), "GetById ");
			return entity;
		}
		#endregion

		#region overrides
		/// <summary>
		/// Compares the in-memory rowid, a SQL Server timestamp column, with the database's current
		/// value and returns true when they differ. If the row no longer exists, dbRowid stays an
		/// empty array, so the result is true unless the local rowid is also empty.
		/// </summary>
		public override bool HasNewerVersion(DataBaseHandler pHandler)
		{
			byte[] dbRowid = new byte[0];
			byte[] objRowid = new byte[0];

			objRowid = PRowid;

			string sql = "Select rowid From " + CTableName + " where MA_GRP_NR=" + PMaGrpNrKey + " and MANDANT=" + PMandantKey + " and MODUL=" + PModulKey;

			DataTable table = new DataTable();
			DataHelper.AddNewColumn(table, "rowid", typeof(byte[]));
			ALCommandExecutorBase.FillDataTableForSqlCommand(pHandler, sql, table);

			if (table.Rows.Count > 0)
			{
				dbRowid = (byte[])table.Rows[0][0];
			}

			if (!IGCompare.AssertEqual(objRowid, dbRowid))
			{
				return true;
			}

			return false;
		}

		/// <summary>
		/// Writes ERF_DATUM directly in the database. The in-memory slot 9 is not changed;
		/// RefreshTimeStamp is the only code that updates it.
		/// </summary>
		public override void SetCDate(DataBaseHandler pHandler, DateTime pValue)
		{
			UpdateField(pHandler, "ERF_DATUM", pValue);
		}

		/// <summary>
		/// Writes MUTDATETIME directly in the database without touching slot 6.
		/// </summary>
		public override void SetMDate(DataBaseHandler pHandler, DateTime pValue)
		{
			UpdateField(pHandler, "MUTDATETIME", pValue);
		}

		/// <summary>
		/// Updates one column of this row by its three key parts. pFieldName is used both as the
		/// column name in the SQL text and as the parameter name, so it must be a real column name.
		/// </summary>
		public override void UpdateField(DataBaseHandler pHandler, string pFieldName, object pValue)
		{
			DataBaseHandler myHandler = pHandler;

			// With no handler given, the method opens its own, wraps the update in a transaction
			// and commits it below. A handler passed in by the caller is neither committed nor
			// closed.
			if (myHandler == null)
			{
				myHandler = new ALDataBaseHandler();
				myHandler.BeginTransaction();
			}
			string updateStatement = string.Format("Update {0}{1} SET {2}=@{2} WHERE {3}", DataBaseFactory.GetDBO(myHandler), CTableName, pFieldName, "MA_GRP_NR=@MA_GRP_NR AND MANDANT=@MANDANT AND MODUL=@MODUL");
			IDbCommand lCommand = DataBaseFactory.CreateTextCommand(myHandler, updateStatement);

			DataBaseFactory.AddParameter(lCommand, myHandler, "MA_GRP_NR", PMaGrpNrKey, false);
			DataBaseFactory.AddParameter(lCommand, myHandler, "MANDANT", PMandantKey, false);
			DataBaseFactory.AddParameter(lCommand, myHandler, "MODUL", PModulKey, false);
			DataBaseFactory.AddParameter(lCommand, myHandler, pFieldName, pValue, false);

			ALCommandExecutorBase.ExecuteSqlCommand(myHandler, lCommand);

			if (pHandler == null)
			{
				myHandler.Commit();
			}
		}
		/// <summary>
		/// The clause starts with a space and holds literal values, e.g. " where MA_GRP_NR=12 and
		/// MANDANT=3 and MODUL=5".
		/// </summary>
		public override string GetWhereClause()
		{
			return " where MA_GRP_NR=" + PMaGrpNrKey + " and MANDANT=" + PMandantKey + " and MODUL=" + PModulKey;
		}
		#endregion

		#region query
		/// <summary>
		/// Reads all groups of one Mandant and Modul. The result is cached under a key such as
		/// "ALe0033MandMod_3_5", and only when no select columns were requested.
		/// </summary>
		public static ALMaGruppeSet QueryMandMod(DataBaseHandler pHandler, int pMandant, int pModul, params string[] pSelectColumns)
		{
			LoggerIG.StartPerformance(typeof(ALMaGruppeBase), "QueryMandMod ");
			string key = null;
			try
			{
				key = "ALe0033MandMod_" + GetString(pMandant) + "_" + GetString(pModul);
			}
			catch { }

			ALMaGruppeSet set = (ALMaGruppeSet)ALMaGruppeBase.GetIGCache().GetSet(key, false);
			if (set == null)
			{
				LoggerIG.Perform(typeof(ALMaGruppeBase), "(uncached) QueryMandMod pMandant: {0},pModul: {1}", pMandant, pModul);
				set = new ALMaGruppeSet();
				set.Tables.Add(CTableName);
				ALDataSetHelper.FillSchemaForTableMaGruppe(set.PTable, "");
				set = (ALMaGruppeSet)ALStoredProcCallBase.ALe0033MandMod(pHandler, ((ALMaGruppeSet)set).Tables[0], pMandant, pModul, pSelectColumns);
				if (!StoredProcCallBase.HasSelectColumns(pSelectColumns))
				{
					set = (ALMaGruppeSet)ALMaGruppeBase.GetIGCache().AddSet(key, set, false);
				}
			}
			else
			{

				LoggerIG.Perform(typeof(ALMaGruppeBase), "(cached) QueryMandMod pMandant: {0},pModul: {1}", pMandant, pModul);
			}
			LoggerIG.EndPerformance(typeof(ALMaGruppeBase), "QueryMandMod aSet.PCount: {0}", set.PCount);
			return set;
		}
		#endregion

		#region relations

		/// <summary>
		/// Returns an empty set instead of null, so callers can enumerate the result directly.
		/// </summary>
		public ALMaGrpBezSet GetRelatedALMaGrpBez_FkMaGrpBezMaGruppe(DataBaseHandler pHandler, params string[] pSelectColumns)
		{
			ALMaGrpBezSet set = ALMaGrpBezBase.GetForFKALMaGruppe_FkMaGrpBezMaGruppe(pHandler, PMaGrpNrKey, PMandantKey, PModulKey, pSelectColumns);
			if (set == null)
			{
				set = new ALMaGrpBezSet();
			}
			return set;
		}

		public int GetRelatedALMaGrpBez_FkMaGrpBezMaGruppeCount(DataBaseHandler pHandler)
		{
			return ALMaGrpBezBase.GetForFKALMaGruppe_FkMaGrpBezMaGruppeCount(pHandler, PMaGrpNrKey, PMandantKey, PModulKey);
		}

		public ALTextverzSet GetRelatedALTextverz_FkMaGruppeTvMandBez(DataBaseHandler pHandler, params string[] pSelectColumns)
		{
			// The TEXTVERZ relation is matched on PMaGrpBez and Mandant, not on the group number.
			ALTextverzSet set = ALTextverzBase.GetForFKALMaGruppe_FkMaGruppeTvMandBez(pHandler, PMaGrpBez, PMandantKey, pSelectColumns);
			if (set == null)
			{
				set = new ALTextverzSet();
			}
			return set;
		}

		public int GetRelatedALTextverz_FkMaGruppeTvMandBezCount(DataBaseHandler pHandler)
		{
			return ALTextverzBase.GetForFKALMaGruppe_FkMaGruppeTvMandBezCount(pHandler, PMaGrpBez, PMandantKey);
		}
		public ALTextverz GetFkMaGruppeTvMandBez(DataBaseHandler pHandler, params string[] pSelectColumns)
		{
			// The language and Modul come from PFkSprache and PFkModul, which fall back to the
			// login user's values when not set.
			ALTextverz entity = ALTextverzBase.GetById(pHandler, PMandantKey, PMaGrpBez, PFkSprache, PFkModul, pSelectColumns);
			if (entity == null)
			{
				entity = new ALTextverz();
			}
			return entity;
		}
		#endregion

		#region public methods
		/// <summary>
		/// Sets only the text reference PMaGrpBez; keys and other fields keep their current or
		/// default values.
		/// </summary>
		public void Fill(int pMaGrpBez )
		{
			PMaGrpBez = pMaGrpBez;
		}

		public void FillFields(int pPPrio, int pPMaGrpBez, int pPMandHerk, int pPGrpLeiter)
		{
			PPrio = pPPrio;
			PMaGrpBez = pPMaGrpBez;
			PMandHerk = pPMandHerk;
			PGrpLeiter = pPGrpLeiter;
		}

		/// <summary>
		/// Used when the caller supplies the group number itself, for example with disableNumerator
		/// set.
		/// </summary>
		public void FillKey(int pPMaGrpNrKey, int pPMandantKey, int pPModulKey)
		{
			PMaGrpNrKey = pPMaGrpNrKey;
			PMandantKey = pPMandantKey;
			PModulKey = pPModulKey;
		}

		/// <summary>
		/// Returns the keys in the same order that GetIGCacheKey and GetById join them.
		/// </summary>
		public object[] GetPKs()
		{
			ArrayList keylist = new ArrayList();
			keylist.Add(PMaGrpNrKey);
			keylist.Add(PMandantKey);
			keylist.Add(PModulKey);
			return (object[])keylist.ToArray(typeof(object));
		}
		#endregion

		#region database
		/// <summary>
		/// The checks run in a fixed order. A failed CheckBeforeSave returns 0. A pending delete
		/// wins even over a new entity, a new entity is inserted, and a dirty one is updated. An
		/// unchanged entity is logged and returns 0.
		/// </summary>
		public int Save(DataBaseHandler pHandler)
		{
			if (!CheckBeforeSave())
			{
				return 0;
			}
			if (PIsToDelete == true)
			{
				return Delete(pHandler);
			}
			if (PIsNew == true)
			{
				return Insert(pHandler);
			}
			object[] objectList = new object[]
			{
				PRowid,
				PMaGrpNrKey,
				PPrio,
				PMaGrpBez,
				PMandantKey,
				PModulKey,
				PMutdatetime,
				PMutUsr,
				PMandHerk,
				PErfDatum,
				PErfUser,
				PGrpLeiter
			};
			if (PIsDirty == true)
			{
				return SaveChanges(pHandler);
			}
			LoggerIG.Debug(typeof(ALMaGruppeBase), "Save ignored object is not dirty ", LoggerIG.Priority.NOTICE);
			return 0;
		}

		/// <summary>
		/// Inserts the row through the create procedure. A result of 0 or below marks the entity as
		/// failed in the cache and throws.
		/// </summary>
		private int Insert(DataBaseHandler pHandler)
		{
			LoggerIG.StartPerformance(typeof(ALMaGruppeBase), "Insert ");
			
			// Takes the next number from ALNummerator for MA_GRUPPE; otherwise the key already set
			// on the entity is used.
			if (!disableNumerator)
			{
				PMaGrpNrKey = ALNummerator.GetNextNr(pHandler, CTableName);
			}
			

			int retVal = ALStoredProcCallBase.ALe0033Create(pHandler, PMaGrpNrKey, PPrio, PMaGrpBez, PMandantKey, PModulKey, PUserInfo.PBenutzerID, PMandHerk, PUserInfo.PBenutzerID, PGrpLeiter);

			if (retVal <= 0)
			{
				GetIGCache().EntityError(this);
				LoggerIG.EndPerformance(typeof(ALMaGruppeBase), "Insert ");
				throw new Exception(ResourceManagerIG.GetString("IC_CouldNotInsert"));
			}

			// Reloads rowid and audit columns before the cache and the event listeners are
			// notified, so they see the values the database wrote.
			RefreshTimeStamp(pHandler);

			GetIGCache().EntityInserted(this);
			PIsNew = false;
			PIsDirty = false;
			FillJournalKeyInterface(ProcessTyp.CREATION);
			IGDBEvents.EntityInserted(pHandler, this);
			LoggerIG.EndPerformance(typeof(ALMaGruppeBase), "Insert ");
			return retVal;
		}

		/// <summary>
		/// Sends the in-memory rowid together with the keys and fields to the update procedure. A
		/// result of 0 or below throws after marking the entity as failed in the cache.
		/// </summary>
		private int SaveChanges(DataBaseHandler pHandler)
		{
			LoggerIG.StartPerformance(typeof(ALMaGruppeBase), "SaveChanges ");
			int retVal = ALStoredProcCallBase.ALe0033Update(pHandler, PRowid, PMaGrpNrKey, PPrio, PMaGrpBez, PMandantKey, PModulKey, PUserInfo.PBenutzerID, PMandHerk, PGrpLeiter);

			if (retVal <= 0)
			{
				GetIGCache().EntityError(this);
				LoggerIG.EndPerformance(typeof(ALMaGruppeBase), "Update ");
				throw new Exception(ResourceManagerIG.GetString("IC_CouldNotUpdate"));
			}

			RefreshTimeStamp(pHandler);

			GetIGCache().EntityUpdated(this);
			PIsDirty = false;
			FillJournalKeyInterface(ProcessTyp.UPDATE);
			IGDBEvents.EntityChanged(pHandler, this);
			LoggerIG.EndPerformance(typeof(ALMaGruppeBase), "SaveChanges ");
			return retVal;
		}

		/// <summary>
		/// Deletes by rowid and keys. A result of 0 or below throws after marking the entity as
		/// failed in the cache.
		/// </summary>
		private int Delete(DataBaseHandler pHandler)
		{
			LoggerIG.StartPerformance(typeof(ALMaGruppeBase), "Delete ");
			int retVal = ALStoredProcCallBase.ALe0033Delete(pHandler, PRowid, PMaGrpNrKey, PMandantKey, PModulKey);

			if (retVal <= 0)
			{
				GetIGCache().EntityError(this);
				LoggerIG.EndPerformance(typeof(ALMaGruppeBase), "Delete ");
				throw new Exception(ResourceManagerIG.GetString("IC_CouldNotDelete"));
			}

			GetIGCache().EntityDeleted(this);
			// After deletion the object counts as new, no longer dirty or pending deletion, and is
			// save-protected with reason DELETION.
			PIsNew = true;
			PIsDirty = false;
			PIsToDelete = false;
			SetSaveProtected(ProtectReason.DELETION);
			FillJournalKeyInterface(ProcessTyp.DELETION);

			IGDBEvents.EntityDeleted(pHandler, this);
			LoggerIG.EndPerformance(typeof(ALMaGruppeBase), "Delete ");
			return retVal;
		}

		/// <summary>
		/// Copies the five result columns in order into slots 0 (rowid), 6 (MUTDATETIME), 7
		/// (MUT_USR), 9 (ERF_DATUM) and 10 (ERF_USER) through the indexer rather than through
		/// SetValue. If the procedure returns no row, Rows[0] throws; the finally block still ends
		/// the timing.
		/// </summary>
		private void RefreshTimeStamp(DataBaseHandler pHandler)
		{
			LoggerIG.StartPerformance(typeof(ALMaGruppeBase), "RefreshTimeStamp ");
			try
			{
				DataSet set = new DataSet();
				set.Tables.Add("RefreshTimeStampMaGruppe");
				ALDataSetHelper.FillSchemaForALe0033RefTime(set.Tables[0], "");
				set = ALStoredProcCallBase.ALe0033RefTime(pHandler, set.Tables[0], PMaGrpNrKey, PMandantKey, PModulKey);
				this[0] = set.Tables[0].Rows[0][0];
				this[6] = set.Tables[0].Rows[0][1];
				this[7] = set.Tables[0].Rows[0][2];
				this[9] = set.Tables[0].Rows[0][3];
				this[10] = set.Tables[0].Rows[0][4];
			}
			finally
			{
				LoggerIG.EndPerformance(typeof(ALMaGruppeBase), "RefreshTimeStamp ");
			}
		}

		/// <summary>
		/// Creates a new ALMaGruppe and lets the base copy the data, with virtual columns only when
		/// pIncludeVirtual is true.
		/// </summary>
		public ALMaGruppe CloneEntity(bool pIncludeVirtual)
		{
			ALMaGruppe newU = new ALMaGruppe();
			CloneEntityBase(newU, pIncludeVirtual);

			return newU;
		}
		#endregion

		#region IGCache
		/// <summary>
		/// Uses the cache attached to the table info first, then the one registered for ALMaGruppe.
		/// Only if neither exists does it create a MID_LIVING_CACHE with a size argument of 500,
		/// tied as dependent to the ALTextverz cache.
		/// </summary>
		public static IGCache GetIGCache()
		{
			IGCache cache = ALMaGruppeBase.GetTableInfo().PIGCache;

			if (cache == null)
			{
				cache = IGCacheCollection.PInstance.GetCache(typeof(ALMaGruppe));
				if (cache == null)
				{
					cache = IGCacheCollection.PInstance.CreateCache(typeof(ALMaGruppe), typeof(ALMaGruppeSet), IGCache.IGCacheTyp.MID_LIVING_CACHE, 500, false);
					cache.AddDependCache(typeof(ALTextverz));
				}
			}
			return cache;
		}

		/// <summary>
		/// Joins the three keys with '_', e.g. "12_3_5", matching the key GetById builds.
		/// </summary>
		public override string GetIGCacheKey()
		{
			return GetString(PMaGrpNrKey) + "_" + GetString(PMandantKey) + "_" + GetString(PModulKey);
		}
		#endregion
		#region tableinfos
		/// <summary>
		/// Built on the first GetTableInfo call and reused by every later one.
		/// </summary>
		private static TableInfo sTableInfo = null;

		public static TableInfo GetTableInfo()
		{
			if (sTableInfo != null)
			{
				return sTableInfo;
			}
			TableInfo myTableInfo = new TableInfo(CTableName, typeof(ALMaGruppe), typeof(ALMaGruppeSet), "AL_", true, false, false);
			ColumnInfoCollection colInfos = new ColumnInfoCollection();

			// The first ColumnInfo argument is the slot index. The formatted-date and user-name
			// columns share the index of their source (6, 7, 9, 10), the three virtual properties
			// use -1, and the TEXTVERZ text uses 3 because it follows MA_GRP_BEZ.
			colInfos.Add(new ColumnInfo(0, "rowid", CPRowid, typeof(Byte[]), typeof(Byte[]), System.Data.SqlDbType.Timestamp, -1, -1, "", -1, "PColCRowid", "PColPRowid", false, true, false, false, false, false, false, false, false, false, false, false, false, false, false, true, true, false, false, false, false, false, false, myTableInfo));
			colInfos.Add(new ColumnInfo(1, "MA_GRP_NR", CPMaGrpNrKey, typeof(int), typeof(int), System.Data.SqlDbType.Int, -1, -1, "", 10, "PColCMaGrpNr", "PColPMaGrpNrKey", true, false, false, false, false, false, false, false, false, false, false, false, false, false, false, true, true, false, false, false, false, false, false, myTableInfo));
			colInfos.Add(new ColumnInfo(2, "PRIO", CPPrio, typeof(int), typeof(int), System.Data.SqlDbType.Int, -1, -1, "", 10, "PColCPrio", "PColPPrio", false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, true, true, false, false, false, false, false, false, myTableInfo));
			colInfos.Add(new ColumnInfo(3, "MA_GRP_BEZ", CPMaGrpBez, typeof(int), typeof(int), System.Data.SqlDbType.Int, -1, -1, "", 10, "PColCMaGrpBez", "PColPMaGrpBez", false, false, true, false, false, false, false, false, false, false, false, false, false, false, false, true, true, false, false, false, false, false, false, myTableInfo));
			colInfos.Add(new ColumnInfo(4, "MANDANT", CPMandantKey, typeof(int), typeof(int), System.Data.SqlDbType.Int, -1, -1, "", 10, "PColCMandant", "PColPMandantKey", true, false, true, false, false, false, false, false, false, false, false, false, false, false, false, true, true, false, false, false, false, false, false, myTableInfo));
			colInfos.Add(new ColumnInfo(5, "MODUL", CPModulKey, typeof(int), typeof(int), System.Data.SqlDbType.Int, -1, -1, "", 10, "PColCModul", "PColPModulKey", true, false, false, false, false, false, false, false, false, false, false, false, false, false, false, true, true, false, false, false, false, false, false, myTableInfo));
			colInfos.Add(new ColumnInfo(6, "MUTDATETIME", CPMutdatetime, typeof(object), typeof(DateTime), System.Data.SqlDbType.DateTime, -1, -1, "", -1, "PColCMutdatetime", "PColPMutdatetime", false, false, false, false, false, false, true, false, false, false, false, false, false, false, false, true, false, false, false, false, false, false, false, myTableInfo));
			colInfos.Add(new ColumnInfo(6, "MutdatetimeFormattedStringDate", CPMutdatetimeFormattedStringDate, typeof(string), typeof(DateTime), System.Data.SqlDbType.DateTime, -1, -1, "", -1, "PColCMutdatetimeFormattedStringDate", "PColPMutdatetimeFormattedStringDate", false, false, false, false, false, false, true, false, false, false, false, false, true, false, false, true, false, true, false, false, false, false, false, myTableInfo));
			colInfos.Add(new ColumnInfo(7, "MUT_USR", CPMutUsr, typeof(int), typeof(int), System.Data.SqlDbType.Int, -1, -1, "", 10, "PColCMutUsr", "PColPMutUsr", false, false, false, false, true, false, false, false, false, false, false, false, false, false, false, true, false, false, false, false, false, false, false, myTableInfo));
			colInfos.Add(new ColumnInfo(7, "MutUsrNameVorname", CPMutUsrNameVorname, typeof(string), typeof(int), System.Data.SqlDbType.Int, -1, -1, "", -1, "PColCMutUsrNameVorname", "PColPMutUsrNameVorname", false, false, false, false, true, false, false, false, false, false, false, true, false, false, false, true, false, true, false, false, false, false, false, myTableInfo));
			colInfos.Add(new ColumnInfo(8, "MAND_HERK", CPMandHerk, typeof(int), typeof(int), System.Data.SqlDbType.Int, -1, -1, "", 10, "PColCMandHerk", "PColPMandHerk", false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, true, true, false, false, false, false, false, false, myTableInfo));
			colInfos.Add(new ColumnInfo(9, "ERF_DATUM", CPErfDatum, typeof(object), typeof(DateTime), System.Data.SqlDbType.DateTime, -1, -1, "", -1, "PColCErfDatum", "PColPErfDatum", false, false, false, false, false, true, false, false, false, false, false, false, false, false, false, true, false, false, false, false, false, false, false, myTableInfo));
			colInfos.Add(new ColumnInfo(9, "ErfDatumFormattedStringDate", CPErfDatumFormattedStringDate, typeof(string), typeof(DateTime), System.Data.SqlDbType.DateTime, -1, -1, "", -1, "PColCErfDatumFormattedStringDate", "PColPErfDatumFormattedStringDate", false, false, false, false, false, true, false, false, false, false, false, false, true, false, false, true, false, true, false, false, false, false, false, myTableInfo));
			colInfos.Add(new ColumnInfo(10, "ERF_USER", CPErfUser, typeof(int), typeof(int), System.Data.SqlDbType.Int, -1, -1, "", 10, "PColCErfUser", "PColPErfUser", false, false, false, true, false, false, false, false, false, false, false, false, false, false, false, true, false, false, false, false, false, false, false, myTableInfo));
			colInfos.Add(new ColumnInfo(10, "ErfUserNameVorname", CPErfUserNameVorname, typeof(string), typeof(int), System.Data.SqlDbType.Int, -1, -1, "", -1, "PColCErfUserNameVorname", "PColPErfUserNameVorname", false, false, false, true, false, false, false, false, false, false, false, true, false, false, false, true, false, true, false, false, false, false, false, myTableInfo));
			colInfos.Add(new ColumnInfo(11, "GRP_LEITER", CPGrpLeiter, typeof(int), typeof(int), System.Data.SqlDbType.Int, -1, -1, "", 10, "PColCGrpLeiter", "PColPGrpLeiter", false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, true, true, false, false, false, false, false, false, myTableInfo));
			colInfos.Add(new ColumnInfo(-1, "GrpLeiterText", CPGrpLeiterText, typeof(string), typeof(string), System.Data.SqlDbType.VarChar, 0, 0, "", -1, "PColCGrpLeiterText", "PColPGrpLeiterText", false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, true, true, true, false, false, false, false, false, myTableInfo));
			colInfos.Add(new ColumnInfo(-1, "IsDefault", CPIsDefault, typeof(bool), typeof(bool), System.Data.SqlDbType.Bit, 0, 0, "", -1, "PColCIsDefault", "PColPIsDefault", false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, true, true, true, false, false, false, false, false, myTableInfo));
			colInfos.Add(new ColumnInfo(-1, "MaGrpBezText", CPMaGrpBezText, typeof(string), typeof(string), System.Data.SqlDbType.VarChar, 0, 0, "", -1, "PColCMaGrpBezText", "PColPMaGrpBezText", false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, true, true, true, false, false, false, false, false, myTableInfo));
			colInfos.Add(new ColumnInfo(3, "FkMaGruppeTvMandBez_PTextInh", CPFkMaGruppeTvMandBez_PTextInh, typeof(string), typeof(string), System.Data.SqlDbType.VarChar, CPFkMaGruppeTvMandBez_PTextInhMaxLength, -1, "", CPFkMaGruppeTvMandBez_PTextInhMaxLength, "PColCFkMaGruppeTvMandBezPTextInh", "PColPFkMaGruppeTvMandBez_PTextInh", false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, true, false, true, false, false, false, false, false, myTableInfo));
			
			

			FKInfoCollection fkInfos = new FKInfoCollection();
			// Registers the single foreign key, from PFkMaGruppeTvMandBez to TEXTVERZ.
			fkInfos.Add(new FKInfo("PFkMaGruppeTvMandBez", "TEXTVERZ", myTableInfo));
			
			myTableInfo.PColumnInfos = colInfos;
			myTableInfo.PFKInfos = fkInfos;
			myTableInfo.PDataBaseHandlerType = typeof(ALDataBaseHandler);
			sTableInfo = myTableInfo;
			return sTableInfo;
		}

		/// <summary>
		/// Returns null instead of throwing when the property name is unknown or the lookup fails.
		/// </summary>
		public static ColumnInfo GetColumnInfoForProperty(string pPropertyName)
		{
			try
			{
				return ALMaGruppeBase.GetTableInfo().PColumnInfos.FindProperty(pPropertyName);
			}
			catch { }
			return null;
		}

		/// <summary>
		/// Looks up by database column name and returns null when the lookup fails.
		/// </summary>
		public static ColumnInfo GetColumnInfoForColumn(string pColumnName)
		{
			try
			{
				return ALMaGruppeBase.GetTableInfo().PColumnInfos.Find(pColumnName);
			}
			catch { }
			return null;
		}
		#endregion

		#region export
		/// <summary>
		/// Writes this row and its TEXTVERZ texts into the export data set. New entities and
		/// excluded tables are skipped.
		/// </summary>
		public override void EntityExport(DataBaseExportImport pDBExport)
		{
			if (PIsNew == true)
			{
				return;
			}
			if (pDBExport.IsExcludedFromExport(CTableName) == true)
			{
				return;
			}
			LoggerIG.StartPerformance(typeof(ALMaGruppeBase), "EntityExport ");
			DataTable dt = FillSchema(pDBExport.PDataSet, "");
			bool found = false;
			// A key such as "MA_GRUPPE_12_3_5" in PKeyList means the row has already been
			// exported, so recursion through related entities cannot write it twice or loop.
			string key = "MA_GRUPPE_" + PMaGrpNrKey.ToString() + "_" + PMandantKey.ToString() + "_" + PModulKey.ToString();
			if (pDBExport.PKeyList.ContainsKey(key) == true)
			{
				found = true;
			}

			if (found == false)
			{
				pDBExport.PKeyList.Add(key, "");

				pDBExport.suppressRelatedLevel++;
				pDBExport.suppressRelatedLevel--;
				#region relation
				//relation FkMaGruppeTvMandBez -> TEXTVERZ
				DataRow drow = dt.NewRow();
				dt.Rows.Add(drow);
				// Virtual columns are written only when the export asks for them.
				if (pDBExport.PExportWithVirtual == true)
				{
					UpdateDataRow(drow, "", true);
				}
				else
				{
					UpdateDataRow(drow, "", false);
				}
				// Exports each related text recursively, using the same shared key list.
				foreach (ALTextverz entity in PRelatedALTextverz_FkMaGruppeTvMandBez)
				{
					entity.EntityExport(pDBExport);
				}
				#endregion
			}
			LoggerIG.EndPerformance(typeof(ALMaGruppeBase), " ");
		}

		/// <summary>
		/// Collects three views keyed like "12_#_3_#_5" and lets MergeEntity do the work: the rows
		/// to import, the keys of the equal data set (lowercased), and the entities already in
		/// pAllList (lowercased). Without a MA_GRUPPE table in the import data, it returns at once.
		/// </summary>
		public static void EntityImport(DataBaseExportImport pDBImport, ArrayList pAllList)
		{
			if (!pDBImport.PDataSet.Tables.Contains(CTableName))
			{
				return;
			}
			LoggerIG.StartPerformance(typeof(ALMaGruppeBase), "EntityImport ");

			DataTable dt = pDBImport.PDataSet.Tables[CTableName];
			// Stays an empty table when the equal data set has no MA_GRUPPE table, so the loop
			// below adds nothing.
			DataTable dtEqual = new DataTable();

			if (pDBImport.PDataSetEqual.Tables.Contains(CTableName) == true)
			{
				dtEqual = pDBImport.PDataSetEqual.Tables[CTableName];
			}
			ArrayList importList = new ArrayList();
			foreach (DataRow drow in dt.Rows)
			{
				ALMaGruppe myALMaGruppe = new ALMaGruppe();
				myALMaGruppe.UpdateFromDataRow(drow, "", false);
				string key = myALMaGruppe.PMaGrpNrKey.ToString() + "_#_" + myALMaGruppe.PMandantKey.ToString() + "_#_" + myALMaGruppe.PModulKey.ToString();
				importList.Add(new EntityImportObject(pDBImport, myALMaGruppe, drow, key));
			}

			ArrayList equalList = new ArrayList();
			foreach (DataRow drow in dtEqual.Rows)
			{
				ALMaGruppe myALMaGruppe = new ALMaGruppe();
				myALMaGruppe.UpdateFromDataRow(drow, "", false);
				string key = myALMaGruppe.PMaGrpNrKey.ToString() + "_#_" + myALMaGruppe.PMandantKey.ToString() + "_#_" + myALMaGruppe.PModulKey.ToString();
				equalList.Add(key.ToLower());
			}

			Hashtable collectionKeyTableKey = new Hashtable();
			// Iterates over a copy, so pAllList can change during the loop without breaking it.
			foreach (ALMaGruppe myALMaGruppe in new ArrayList(pAllList))
			{
				string key = myALMaGruppe.PMaGrpNrKey.ToString() + "_#_" + myALMaGruppe.PMandantKey.ToString() + "_#_" + myALMaGruppe.PModulKey.ToString();
				EntityImportObject eio = new EntityImportObject(pDBImport, myALMaGruppe, key);
				// The indexer overwrites earlier entries, so for a duplicate key the last entity
				// in pAllList wins.
				collectionKeyTableKey[key.ToLower()] = eio;
			}
			pDBImport.MergeEntity(CTableName, importList, equalList, collectionKeyTableKey);
			LoggerIG.EndPerformance(typeof(ALMaGruppeBase), " ");
		}

		/// <summary>
		/// Adds and shapes the table only when it is missing, so repeated exports into one data set
		/// reuse the same MA_GRUPPE table.
		/// </summary>
		public static DataTable FillSchema(DataSet pDataSet, string pPrefix)
		{
			DataTable dt = null;
			if (!pDataSet.Tables.Contains(ALMaGruppeBase.CTableName))
			{
				dt = pDataSet.Tables.Add(ALMaGruppeBase.CTableName);
				ALDataSetHelper.FillSchemaForTableMaGruppe(dt, pPrefix);
			}
			dt = pDataSet.Tables[ALMaGruppeBase.CTableName];
			return dt;
		}
		#endregion

	}
}
