using System;
using System.Collections;
using System.Data;
using System.Runtime.Serialization;

using Ch.QuaroRa;
using Ch.Norrolix.DBLayer;
using Ch.Norrolix.Services;

namespace Ch.Norrolix.OpenEyeAL.DbObjects
{
	#region ALTextverzBase  
  
	///<summary>
	///ALTextverzBase does not contain any logic and may be overwritten by the generator.
	///</summary>
	public class ALTextverzBase : Entity, IConcurrentEntity, IALTextverzBase, IEntity
	{
		//Constants and Variables
		#region constant declarations
		#region PTextmarkenPrefix

		/// <summary>
		/// The prefix of the textmarks.
		/// </summary>
		public const string txtMarkenPrefix = "";

		#endregion

		#region CTableName

    /// <summary> 
    /// the table name
    /// </summary>
		public const string CTableName = "TEXTVERZ";

		#endregion

		#region CPRowIndex

		/// <summary>
		/// Constant for a column name in the database table TEXTVERZ.
		/// It can be used for the PRowIndex.
		/// </summary>
		/// <remarks>
		/// To access a row of the DataRow table,
    /// use the column names as index. For example:
    /// PTable.Row[0]["some column name"]
		/// </remarks>
		public const string CPRowIndex = "PRowIndex";

		#endregion

		#region CPMandantKey

		/// <summary>
		/// RowIndex for PMandant
		/// </summary>
		public const string CPMandantKey = "PMandantKey";

		#endregion

		#region CPTextNrKey

		/// <summary>
		/// RowIndex for TextNr
		/// </summary>
		public const string CPTextNrKey = "PTextNrKey";

		#endregion

		#region CPSpracheKey

		/// <summary>
		/// RowIndex for PSprache
		/// </summary>
		public const string CPSpracheKey = "PSpracheKey";

		#endregion

		#region CPTextInh

		/// <summary>
		/// RowIndex for TextInh
		/// </summary>
		public const string CPTextInh = "PTextInh";

		/// <summary>
    /// Max length of property TextInh
    /// </summary>
    public const int CPTextInhMaxLength = 254;

		#endregion

		#region CPMutdatetime

		/// <summary>
		/// RowIndex for Mutdatetime
		/// </summary>
		public const string CPMutdatetime = "PMutdatetime";

		/// <summary>
		/// RowIndex for MutdatetimeFormattedStringDate
		/// </summary>
		public const string CPMutdatetimeFormattedStringDate = "PMutdatetimeFormattedStringDate";

		#endregion

		#region CPMutUser

		/// <summary>
		/// RowIndex for MutUser
		/// </summary>
		public const string CPMutUser = "PMutUser";

		/// <summary>
		/// RowIndex for MutUserNameVorname
		/// </summary>
		public const string CPMutUserNameVorname = "PMutUserNameVorname";

		#endregion

		#region CPMandHerk

		/// <summary>
		/// RowIndex for MandHerk
		/// </summary>
		public const string CPMandHerk = "PMandHerk";

		#endregion

    #region CPModulKey

		/// <summary>
		/// RowIndex for Modul
		/// </summary>
		public const string CPModulKey = "PModulKey";

		#endregion

		#region CPErfDatum

		/// <summary>
		/// RowIndex for ErfDatum
		/// </summary>
		public const string CPErfDatum = "PErfDatum";

		/// <summary>
		/// RowIndex for ErfDatumFormattedStringDate
		/// </summary>
		public const string CPErfDatumFormattedStringDate = "PErfDatumFormattedStringDate";

		#endregion

		#region CPErfUser

		/// <summary>
		/// RowIndex for ErfUser
		/// </summary>
		public const string CPErfUser = "PErfUser";

		/// <summary>
		/// RowIndex for ErfUserNameVorname
		/// </summary>
		public const string CPErfUserNameVorname = "PErfUserNameVorname";

		#endregion

		#region CPRowid

		/// <summary>
		/// RowIndex for Rowid
		/// </summary>
		public const string CPRowid = "PRowid";

		#endregion

		#region CPSpracheText

		/// <summary>
		/// RowIndex for SpracheText
		/// </summary>
		public const string CPSpracheText = "PSpracheText";

		#endregion
		#region CPTextFranz

		/// <summary>
		/// RowIndex for TextFranz
		/// </summary>
		public const string CPTextFranz = "PTextFranz";

		#endregion
		#region CPTextItal

		/// <summary>
		/// RowIndex for TextItal
		/// </summary>
		public const string CPTextItal = "PTextItal";

		#endregion

		#region CColumnCount 

		/// <summary>
		/// The number of columns of the table TEXTVERZ
		/// </summary>
		public const int CColumnCount = 11;

		#endregion
		#endregion

		/// <summary>
		/// Interface to communication with journals
		/// </summary>
		private JournalKeyInterface journalKeyInterface = null;

		/// <summary>
		/// Base implementation
		/// </summary>
		private IGKeyBase igKeyBase = null;

		#region ctor...

		/// <summary>
		/// Base constructor
		/// </summary>
		protected ALTextverzBase()
		{
			// Allocates the 11 value slots (indexes 0 to 10) that the property getters address by
			// number. The count must match CColumnCount and the ColumnInfo indexes.
			ObjectData = CColumnCount;
		}

		/// <summary>
		/// Deserialization constructor.
		/// Called when remoting.
		/// </summary>
		/// <param name="pInfo"></param>
		/// <param name="pContext"></param>
		protected ALTextverzBase(SerializationInfo pInfo, StreamingContext pContext)
			: base(pInfo, pContext)
		{ }

		#endregion ctor...

		#region PEntityType

		/// <summary> 
		/// Returns the entity type.
		/// </summary>
		public static Type PEntityType
		{
			get { return typeof(ALTextverz); }
		}

		#endregion PEntityType

		#region PIGCache

		/// <summary> 
		/// Returns the Cache of the entity.
		/// </summary>
		public override IGCache PIGCache
		{
			get { return GetIGCache(); }
		}

		#endregion PIGCache

		#region PTableInfo

		/// <summary>
		/// Returns Metadata of the Entity
		/// </summary>
		public override TableInfo PTableInfo
		{
			get { return GetTableInfo(); }
		}

		#endregion PTableInfo

		#region PTextmarkenPrefix 

		/// <summary>
		/// The prefix of the textmarks.
		/// </summary>
		public override string PTextmarkenPrefix
		{
			get { return txtMarkenPrefix; }
		}

		#endregion 

		#region PJournalKeyInterface

		/// <summary> 
		/// The journal interface
		/// </summary>
		public override JournalKeyInterface PJournalKeyInterface
		{
			get
			{
				// Created lazily so every instance has a journal interface without allocating one
				// up front.
				if (journalKeyInterface == null)
				{
					journalKeyInterface = new JournalKeyInterface();
				}
				return journalKeyInterface;
			}
			set { journalKeyInterface = value; }
		}

		#endregion PJournalKeyInterface

		#region PIGKeyBase

		/// <summary> 
		/// used for changing event
		/// </summary>
		public override IGKeyBase PIGKeyBase
		{
			get { return igKeyBase; }
			set { igKeyBase = value; }
		}

		#endregion PIGKeyBase

		#region PMutdatetimeDateFormat

		/// <summary>
		/// The format is static, so setting PMutdatetimeDateFormat on any instance changes it for
		/// every instance.
		/// </summary>
		private static string pmutdatetimeDateFormat = "dd.MM.yyyy HH:mm:ss";
		/// <summary> 
		/// The DateFormat for PMutdatetime
		/// </summary>
		public string PMutdatetimeDateFormat
		{
			get { return pmutdatetimeDateFormat; }
			set { pmutdatetimeDateFormat = value; }
		}

		#endregion PMutdatetimeDateFormat

		#region PErfDatumDateFormat

		/// <summary>
		/// The format is static, so setting PErfDatumDateFormat on any instance changes it for
		/// every instance.
		/// </summary>
		private static string perfdatumDateFormat = "dd.MM.yyyy HH:mm:ss";
		/// <summary> 
		/// The DateFormat for PErfDatum
		/// </summary>
		public string PErfDatumDateFormat
		{
			get { return perfdatumDateFormat; }
			set { perfdatumDateFormat = value; }
		}

		#endregion PErfDatumDateFormat

		#region PMandantKey (int)

		/// <summary> 
		/// Key property, Mand. des Textes (default-WERT?) 
		/// </summary>
								public int PMandantKey
								{
			get
			{
				// Reading an unfilled key writes the logged-in user's Mandant into the entity. A
				// plain read therefore changes the entity's state.
				if (!IsFilled(0))
				{
					PMandantKey = LoginUser.PUserInfo.PMandant;
				}

				return (int)this[0];
			}
			set { SetValue(0, value); }
		}

		#endregion PMandant

		#region PTextNrKey (int)

		/// <summary> 
		/// Key property, 
		/// </summary>
								public int PTextNrKey
								{
			get
			{
				// This key checks only for null, not for filled, and defaults to 0 instead of a
				// user value.
				if (IsNull(1))
				{
					PTextNrKey = 0;
				}

				return (int)this[1];
			}
			set { SetValue(1, value); }
		}

		#endregion PTextNr

		#region PSpracheKey (int)

		/// <summary> 
		/// Key property, Sprache des Textes (default=0 = Deutsch) 
		/// </summary>
								public int PSpracheKey
								{
			get
			{
				// An unfilled language key takes the logged-in user's language, and the getter
				// stores it.
				if (!IsFilled(2))
				{
					PSpracheKey = LoginUser.PUserInfo.PSprache;
				}

				return (int)this[2];
			}
			set { SetValue(2, value); }
		}

		#endregion PSprache

		#region PTextInh (string)

		/// <summary> 
		/// 
		/// </summary>
		public string PTextInh
		{
			get
			{
				if (IsNull(3))
				{
					PTextInh = "";
				}

				return (string)this[3];
			}
			set { SetValue(3, value); }
		}

		#endregion PTextInh

		#region PMutdatetime (DateTime)

		/// <summary> 
		/// Änderungszeitpunkt
		/// </summary>
		public object PMutdatetime
		{
			get
			{
				if (IsNullDate(4))
				{
					// Returns DBNull rather than a DateTime when the date is unset, so callers
					// must check before casting.
					return System.DBNull.Value;
				}
				return (DateTime)this[4];
			}
		}
		#endregion PMutdatetime

		#region PMutdatetimeFormattedStringDate (string)

		/// <summary> 
		/// Änderungszeitpunkt
		/// </summary>
		public string PMutdatetimeFormattedStringDate
		{
			get
			{
				// An unset change time gives an empty string. Otherwise the invariant culture
				// keeps the separators fixed regardless of the thread culture.
				if (IsNull(PMutdatetime))
				{
					return "";
				}
				//Es soll auch am SameLine ein ReturnString optisch richtig funktionieren !
				return ((DateTime)PMutdatetime).ToString(PMutdatetimeDateFormat, System.Globalization.DateTimeFormatInfo.InvariantInfo);
			}
		}
		#endregion PMutdatetimeFormattedStringDate

		#region PMutUser (int)

		/// <summary> 
		/// Änderung
		/// </summary>
		public int PMutUser
		{
			get
			{
				if (!IsFilled(5))
				{
					// -1 stands for "no user recorded" until RefreshTimeStamp loads the real
					// value.
					PMutUser = -1;
				}

				return (int)this[5];
			}
			set { SetValue(5, value, false); }
		}

		#endregion PMutUser

		#region PMutUserNameVorname (string)

		/// <summary> 
		/// </summary>
		public string PMutUserNameVorname
		{
			get
			{
				// Resolves the user on every read; an unknown id (such as -1) yields an empty
				// string.
				UserInfo user = ISServices.GetUserInfoTryMiaPartner(PMutUser);
				if (user != null)
				{
					return user.PBenutzerNameVorname;
				}
				return "";
			}
		}

		#endregion PMutUserNameVorname

		#region PMandHerk (int)

		/// <summary> 
		/// Mand. des Erstellers
		/// </summary>
		public int PMandHerk
		{
			get
			{
				if (!IsFilled(6))
				{
					PMandHerk = LoginUser.PUserInfo.PMandant;
				}

				return (int)this[6];
			}
			set { SetValue(6, value); }
		}

		#endregion PMandHerk

		#region PModulKey (int)

		/// <summary> 
		/// Key property, Orig-Modul-Nr, mit ENUM Aufzählung!! (9000 ALe0002c)
		/// </summary>
								public int PModulKey
								{
			get
			{
				// An unfilled module key takes the logged-in user's module, and the getter stores
				// it.
				if (!IsFilled(7))
				{
					PModulKey = LoginUser.PUserInfo.PModul;
				}

				return (int)this[7];
			}
			set { SetValue(7, value); }
		}

		#endregion PModul

		#region PErfDatum (DateTime)

		/// <summary> 
		/// Erfassungszeitpunkt
		/// </summary>
		public object PErfDatum
		{
			get
			{
				if (IsNullDate(8))
				{
					return System.DBNull.Value;
				}
				return (DateTime)this[8];
			}
		}
		#endregion PErfDatum

		#region PErfDatumFormattedStringDate (string)

		/// <summary> 
		/// Erfassungszeitpunkt
		/// </summary>
		public string PErfDatumFormattedStringDate
		{
			get
			{
				// An unset creation time gives an empty string instead of a formatted date.
				if (IsNull(PErfDatum))
				{
					return "";
				}
				//Es soll auch am SameLine ein ReturnString optisch richtig funktionieren !
				return ((DateTime)PErfDatum).ToString(PErfDatumDateFormat, System.Globalization.DateTimeFormatInfo.InvariantInfo);
			}
		}
		#endregion PErfDatumFormattedStringDate

		#region PErfUser (int)

		/// <summary> 
		/// Erfassungszeitpunkt
		/// </summary>
		public int PErfUser
		{
			get
			{
				if (!IsFilled(9))
				{
					// -1 stands for "no creating user recorded" until RefreshTimeStamp loads the
					// real value.
					PErfUser = -1;
				}

				return (int)this[9];
			}
			set { SetValue(9, value, false); }
		}

		#endregion PErfUser

		#region PErfUserNameVorname (string)

		/// <summary> 
		/// </summary>
		public string PErfUserNameVorname
		{
			get
			{
				UserInfo user = ISServices.GetUserInfoTryMiaPartner(PErfUser);
				if (user != null)
				{
					return user.PBenutzerNameVorname;
				}
				return "";
			}
		}

		#endregion PErfUserNameVorname

		#region PRowid (byte [])
		/// <summary> 
		///rowversion
		/// </summary>
		public byte[] PRowid
		{
			get
			{
				// A null rowid becomes an empty array and is stored, so the rowid comparisons
				// never see null.
				if (IsNull(10))
				{
					PRowid = new byte[0];
				}

				return (byte[])this[10];
			}
			set { SetValue(10, value, false); }
		}

		#endregion PRowid

		#region PSpracheText (string)

    /// <summary> 
    /// Needed for the hostView.
		/// SpracheText
		/// </summary>
		public virtual string PSpracheText
		{
			// The base class has no value here. Reading it throws unless a subclass overrides it,
			// and assignments are ignored.
			get { throw new Exception("Property: ALTextverz:PSpracheText not implemented!"); }
			set { }
		}

		#endregion PSpracheText
		#region PTextFranz (string)

    /// <summary> 
    /// Needed for the hostView.
		/// e part of TextInh, but e if franz. language is needed
		/// </summary>
		public virtual string PTextFranz
		{
			get { throw new Exception("Property: ALTextverz:PTextFranz not implemented!"); }
			set { }
		}

		#endregion PTextFranz
		#region PTextItal (string)

    /// <summary> 
    /// Needed for the hostView.
		/// e part of TextInh, but e if ital. language is needed
		/// </summary>
		public virtual string PTextItal
		{
			get { throw new Exception("Property: ALTextverz:PTextItal not implemented!"); }
			set { }
		}

		#endregion PTextItal

		#region GetObjectData 

		/// <summary>
		/// Serialize the dataset for remoting
		/// </summary>
		/// <param name="pInfo"></param>
		/// <param name="pContext"></param>
		public override void GetObjectData(SerializationInfo pInfo,	StreamingContext pContext)
		{
			base.GetObjectData(pInfo, pContext);
		}

		#endregion GetObjectData

		#region ClearCache
		/// <summary>
		/// Clears the cache of the type 
		/// </summary>
		public static void ClearCache()
		{
			GetIGCache().Clear(false);
		}
		#endregion ClearCache

		#region GetAll
		/// <summary>
		/// Reads all from DB. Preferrably from cache.
		/// </summary>
		/// <param name="pHandler">Current DataBaseHandler or null</param>
		/// <param name="pSelectColumns">Columns to read</param>
		/// <returns></returns>
		public static ALTextverzSet GetAll(DataBaseHandler pHandler, params string[] pSelectColumns)
		{
			LoggerIG.StartPerformance(typeof(ALTextverzBase), "GetAll ");
			string queryId = "GetAll";
			ALTextverzSet aSet = (ALTextverzSet)GetIGCache().GetSet(queryId);
			if (aSet == null)
			{
				LoggerIG.Perform(typeof(ALTextverzBase), "(uncached) GetAll ");
				aSet = new ALTextverzSet();
				aSet.Tables.Add(CTableName);
				ALDataSetHelper.FillSchemaForTableTextverz(aSet.PTable);
				aSet = (ALTextverzSet)ALStoredProcCallBase.ALe0002GetAll(pHandler, aSet.PTable, pSelectColumns);

				// A read with a column subset is never cached. A set with missing columns stored
				// under the general key would otherwise be handed to callers that expect all
				// columns.
				if (StoredProcCallBase.HasSelectColumns(pSelectColumns) == false)
				{
					aSet = (ALTextverzSet)GetIGCache().AddSet(queryId, aSet);
				}
			}
			else
			{
				LoggerIG.Perform(typeof(ALTextverzBase), "(cached) get GetAll ");
			}

			LoggerIG.EndPerformance(typeof(ALTextverzBase), "GetAll aSet.PCount: {0}", aSet.PCount);
			return aSet;
		}
		#endregion GetAll

		#region GetById
		/// <summary>
    /// Reads an entity. Does nothing if the entity already exists.
		/// </summary>
		/// <param name="pHandler">The dbHandler or null</param>
		/// <param name="pTextNr">TextNr</param>
		/// <param name="pSelectColumns">columns to read</param>
		/// <returns></returns>
		public static ALTextverz GetById(DataBaseHandler pHandler, int pTextNr, params string[] pSelectColumns)
		{
			return GetById(pHandler, LoginUser.PUserInfo.PMandant, pTextNr, LoginUser.PUserInfo.PSprache, LoginUser.PUserInfo.PModul, pSelectColumns);
		}
		/// <summary>
    /// Reads an entity. Does nothing if the entity already exists.
		/// </summary>
		/// <param name="pHandler">The dbHandler or null</param>
		/// <param name="pMandant">Mand. des Textes (db-default-Mand.?)</param>
		/// <param name="pTextNr">TextNr</param>
		/// <param name="pSprache">Sprache des Textes (default=0 = Deutsch)</param>
		/// <param name="pModul">
		///         Orig-Modul-Nr.
		///         ,
		///         MIA-System, in dem Text
		///         erfaßt wurde
		/// </param>
		/// <param name="pSelectColumns">columns to read</param>
		/// <returns></returns>
		public static ALTextverz GetById(DataBaseHandler pHandler, int pMandant, int pTextNr, int pSprache, int pModul, params string[] pSelectColumns)
		{
			LoggerIG.StartPerformance(typeof(ALTextverzBase), "GetById ");
			ALTextverz aEntity;
			// When the cache is configured to load everything on first GetById, the whole table is
			// read first so later lookups are served from memory.
			if (GetIGCache().PLoadOnGetById && GetIGCache().PAllDone == false)
			{
				GetAll(pHandler, new string[] { });
			}

			// The key is built in the same way as GetIGCacheKey (Mandant_TextNr_Sprache_Modul).
			// Entities the cache stores on its own are then found again here, and the two must be
			// changed together.
			string key = GetString(pMandant) + "_" + GetString(pTextNr) + "_" + GetString(pSprache) + "_" + GetString(pModul);
			aEntity = (ALTextverz)GetIGCache().GetEntity(key);
			// A lookup can return null and still have its key present. That means the absence of
			// the row was already cached, and the database is not queried again.
			if (aEntity == null && GetIGCache().ContainsEntityKey(key) == false)
			{
				// Once the whole table is loaded (PAllDone), a miss in the cache means the row
				// does not exist, so no single-row query is issued and aEntity stays null.
				if (GetIGCache().PAllDone == false)
				{
					LoggerIG.Perform(typeof(ALTextverzBase), "(uncached) GetById pMandant: {0},pTextNr: {1},pSprache: {2},pModul: {3}", pMandant, pTextNr, pSprache, pModul);
					ALTextverzSet aSet = new ALTextverzSet();
					aSet.Tables.Add(CTableName);
				
					ALDataSetHelper.FillSchemaForTableTextverz(aSet.PTable);
					aSet = (ALTextverzSet)ALStoredProcCallBase.ALe0002GetById(pHandler, aSet.PTable, pMandant, pTextNr, pSprache, pModul, pSelectColumns);
					aEntity = aSet.GetEntity(0);
				}
			
				// The result is cached even when it is null, which records that the row is
				// missing. This happens only for full-column reads.
				if (StoredProcCallBase.HasSelectColumns(pSelectColumns) == false)
				{
					aEntity = (ALTextverz)GetIGCache().AddEntity(key, aEntity);
				}
			}
			else
			{
				LoggerIG.Perform(typeof(ALTextverzBase), "(cached) GetById: pMandant: {0},pTextNr: {1},pSprache: {2},pModul: {3}", pMandant, pTextNr, pSprache, pModul);
			}

			LoggerIG.EndPerformance(typeof(ALTextverzBase), "GetById ");
			return aEntity;
		}
		#endregion GetById

		#region HasNewerVersion
		/// <summary>
		/// Check if there is a newer version of this entity in the database
		/// </summary>
		/// <returns>true if there is a newer version in the DB</returns>
		public override bool HasNewerVersion(DataBaseHandler pHandler)
		{
			byte[] dbRowid = new byte[] { };
			byte[] objRowid = new byte[] { };

			// An unsaved entity has an empty rowid, because the PRowid getter fills in an empty
			// array.
			objRowid = PRowid;

			string query = "Select rowid From TEXTVERZ where MANDANT=" + PMandantKey + " and TEXT_NR=" + PTextNrKey + " and SPRACHE=" + PSpracheKey + " and MODUL=" + PModulKey;
			DataTable tbl = new DataTable();
			DataHelper.AddNewColumn(tbl, "rowid", typeof(byte[]));
			ALCommandExecutorBase.FillDataTableForSqlCommand(pHandler, query, tbl);
			// If the row no longer exists, dbRowid stays empty. A loaded entity with a real rowid
			// then reports a newer version, while an unsaved one (both empty) does not.
			if (tbl.Rows.Count > 0)
			{
				dbRowid = (byte[])tbl.Rows[0][0];
			}

			// Any difference in the rowversion bytes counts as a newer version. There is no
			// ordering, only equality.
			if (!IGCompare.AssertEqual(objRowid, dbRowid))
			{
				return true;
			}

			return false;
		}
		#endregion HasNewerVersion

		#region SetCDate
		/// <summary>
		/// Sets the current date of the entity
		/// </summary>
		public override void SetCDate(DataBaseHandler pHandler, DateTime pValue)
		{
			UpdateField(pHandler, "ERF_DATUM", pValue);
		}
		#endregion SetCDate

		#region SetMDate
		/// <summary>
		/// Sets the modifying date of the entity
		/// </summary>
		public override void SetMDate(DataBaseHandler pHandler, DateTime pValue)
		{
			UpdateField(pHandler, "MUTDATETIME", pValue);
		}
		#endregion SetMDate

		#region UpdateField
		/// <summary>
		/// Updateds only one field
		/// </summary>
		public override void UpdateField(DataBaseHandler pHandler, string pFieldName, object pValue)
		{
			DataBaseHandler dbHandler = pHandler;
			// Without a caller handler, the update runs in its own transaction and is committed
			// here. With a caller handler, committing is left to the caller.
			if (dbHandler == null)
			{
				dbHandler = new ALDataBaseHandler();
				dbHandler.BeginTransaction();
			}

			// pFieldName is used both as the column name in the SQL text and as the parameter
			// name, so it must be an actual TEXTVERZ column such as ERF_DATUM.
			string cmdText = "Update " + DataBaseFactory.GetDBO(dbHandler) + CTableName +
				" SET " + pFieldName + "=@" + pFieldName + " WHERE " + "MANDANT=@MANDANT AND TEXT_NR=@TEXT_NR AND SPRACHE=@SPRACHE AND MODUL=@MODUL";
			IDbCommand cmd = DataBaseFactory.CreateTextCommand(dbHandler, cmdText);
			DataBaseFactory.AddParameter(cmd, dbHandler, "MANDANT", PMandantKey, false);
			DataBaseFactory.AddParameter(cmd, dbHandler, "TEXT_NR", PTextNrKey, false);
			DataBaseFactory.AddParameter(cmd, dbHandler, "SPRACHE", PSpracheKey, false);
			DataBaseFactory.AddParameter(cmd, dbHandler, "MODUL", PModulKey, false);
			DataBaseFactory.AddParameter(cmd, dbHandler, pFieldName, pValue, false);

			ALCommandExecutorBase.ExecuteSqlCommand(dbHandler, cmd);

			if (pHandler == null)
			{
				dbHandler.Commit();
			}
		}
		#endregion UpdateField

		#region GetWhereClause
		/// <summary>
		/// Gets a WhereClause for this entity
		/// </summary>
		/// <returns>Query</returns>
		public override string GetWhereClause()
		{
			return
				" where " +
				"MANDANT=" + PMandantKey + " and TEXT_NR=" + PTextNrKey + " and SPRACHE=" + PSpracheKey + " and MODUL=" + PModulKey;
		}

		#endregion GetWhereClause
		#region QueryAllForTextNr
		/// <summary>
		/// This is a query for: All objects existing for an TextNr
		/// For a given TextId, could return more than one Mandant
		/// </summary>
		/// <param name="pHandler">The dbHandler or null</param>
		/// <param name="pMandant">Mandant (db-default-Mandant?) of the Text</param>
		/// <param name="pModul">Key property, Orig-Module, with ENUM part! (9000 ALe0002)</param>
		/// <param name="pTextNr">The textNr</param>
		/// <param name="pSelectColumns">If not null, only select the specified columns.</param>
		/// <returns>The entityset with all data</returns>
		public static ALTextverzSet QueryAllForTextNr(DataBaseHandler pHandler, int pMandant, int pModul, int pTextNr, params string[] pSelectColumns)
		{
			LoggerIG.StartPerformance(typeof(ALTextverzBase), "QueryAllForTextNr ");
			string queryId = null;
			try
			{
				queryId = "ALe0002AllForTextNr_" + GetString(pMandant) + "_" + GetString(pModul) + "_" + GetString(pTextNr);
			}
			catch
			{ }
			ALTextverzSet aSet = (ALTextverzSet)GetIGCache().GetSet(queryId, false);
			if (aSet == null)
			{
				LoggerIG.Perform(typeof(ALTextverzBase), "(uncached) QueryAllForTextNr pMandant: {0},pModul: {1},pTextNr: {2}", pMandant, pModul, pTextNr);
				aSet = new ALTextverzSet();
				aSet.Tables.Add(CTableName);
				ALDataSetHelper.FillSchemaForTableTextverz(aSet.PTable);
				aSet = (ALTextverzSet)ALStoredProcCallBase.ALe0002AllForTextNr(pHandler, aSet.Tables[0], pMandant, pModul, pTextNr, pSelectColumns);

				if (StoredProcCallBase.HasSelectColumns(pSelectColumns) == false)
				{
					aSet = (ALTextverzSet)GetIGCache().AddSet(queryId, aSet, false);
				}
			}
			else
			{
				LoggerIG.Perform(typeof(ALTextverzBase), "(cached) QueryAllForTextNr pMandant: {0},pModul: {1},pTextNr: {2}", pMandant, pModul, pTextNr);
			}

			LoggerIG.EndPerformance(typeof(ALTextverzBase), "QueryAllForTextNr aSet.PCount: {0}", aSet.PCount);
			return aSet;
		}
		#endregion QueryAllForTextNr

		#region QueryByTextNrMaMoSpr
		/// <summary>
    /// Zum Zugriff per MIA-Texte... In dem ein Text-Manager in einer best. Sprache verlangt werden delivers wird.
		/// </summary>
		/// <param name="pHandler">The dbHandler or null</param>
		/// <param name="pTextNr">(Key-More-Mandant or Mandant=0 or sameMandnat or hereinMandant or...)</param>
		/// <param name="pMandant">Key property, Mandant des Textes (db-default-Mandant?)</param>
		/// <param name="pModul">Key property, Orig-Modul-Nr, with ENUM Aufzählung!! (9000 ALe0002) (ABER dann SpracheText???)</param>
		/// <param name="pSprache">Key property, Sprache des Textes (0 = Deutsch)</param>
		/// <param name="pSelectColumns">If not null, only select the specified columns.</param>
		/// <returns>The entityset with all data</returns>
		public static ALTextverz QueryByTextNrMaMoSpr(DataBaseHandler pHandler, int pTextNr, int pMandant, int pModul, int pSprache, params string[] pSelectColumns)
		{
			LoggerIG.StartPerformance(typeof(ALTextverzBase), "QueryByTextNrMaMoSpr ");
			string queryId = null;
			try
			{
				queryId = "ALe0002ByTextNrMaMoSpr_" + GetString(pTextNr) + "_" + GetString(pMandant) + "_" + GetString(pModul) + "_" + GetString(pSprache);
			}
			catch
			{ }
			ALTextverzSet aSet = (ALTextverzSet)GetIGCache().GetSet(queryId, true);
			if (aSet == null)
			{
				LoggerIG.Perform(typeof(ALTextverzBase), "(uncached) QueryByTextNrMaMoSpr pTextNr: {0},pMandant: {1},pModul: {2},pSprache: {3}", pTextNr, pMandant, pModul, pSprache);
				aSet = new ALTextverzSet();
				aSet.Tables.Add(CTableName);
				ALDataSetHelper.FillSchemaForTableTextverz(aSet.PTable);
				aSet = (ALTextverzSet)ALStoredProcCallBase.ALe0002ByTextNrMaMoSpr(pHandler, aSet.Tables[0], pTextNr, pMandant, pModul, pSprache, pSelectColumns);

				if (StoredProcCallBase.HasSelectColumns(pSelectColumns) == false)
				{
					aSet = (ALTextverzSet)GetIGCache().AddSet(queryId, aSet, true);
				}
			}
			else
			{
				LoggerIG.Perform(typeof(ALTextverzBase), "(cached) QueryByTextNrMaMoSpr pTextNr: {0},pMandant: {1},pModul: {2},pSprache: {3}", pTextNr, pMandant, pModul, pSprache);
			}

			LoggerIG.EndPerformance(typeof(ALTextverzBase), "QueryByTextNrMaMoSpr aSet.PCount: {0}", aSet.PCount);

			// This lookup is expected to find at most one row. More than one row is logged as
			// fatal and raised as an exception rather than picking one.
			if (aSet.PCount > 1)
			{
				LoggerIG.Fatal(typeof(ALTextverzBase), "Query: QueryByTextNrMaMoSpr should return 0-1 but returns  aSet.PCount: {0},pTextNr: {1},pMandant: {2},pModul: {3},pSprache: {4}", aSet.PCount, pTextNr, pMandant, pModul, pSprache);
				string msg = LoggerIG.GetRawMessageString("Query: QueryByTextNrMaMoSpr should return 0-1 but returns  aSet.PCount: {0},pTextNr: {1},pMandant: {2},pModul: {3},pSprache: {4}", aSet.PCount, pTextNr, pMandant, pModul, pSprache);
				throw new Exception(msg);
			}
			if (aSet.PCount == 1)
			{
				return aSet.GetEntity(0);
			}
			return null;
		}
		#endregion QueryByTextNrMaMoSpr
		#region QueryGetByTextSprMaMo
		/// <summary>
		/// per MIA-Text..
		/// </summary>
		/// <param name="pHandler">The dbHandler or null</param>
		/// <param name="pMandant">Mandant (db-default-Mandant?) of the Text</param>
		/// <param name="pModul">Orig-Module, with ENUM aspects (9000 ALe0002)</param>
		/// <param name="pSprache">Language of text (0 = german)</param>
		/// <param name="pTextInh">TextInh</param>
		/// <param name="pSelectColumns">If not null, only select the specified columns.</param>
		/// <returns>The entityset with all data</returns>
		public static ALTextverzSet QueryGetByTextSprMaMo(DataBaseHandler pHandler, int pMandant, int pModul, int pSprache, string pTextInh, params string[] pSelectColumns)
		{
			LoggerIG.StartPerformance(typeof(ALTextverzBase), "QueryGetByTextSprMaMo ");
			string queryId = null;
			try
			{
				queryId = "ALe0002GetByTextSprMaMo_" + GetString(pMandant) + "_" + GetString(pModul) + "_" + GetString(pSprache) + "_" + GetString(pTextInh);
			}
			catch
			{ }
			ALTextverzSet aSet = (ALTextverzSet)GetIGCache().GetSet(queryId, false);
			if (aSet == null)
			{
				LoggerIG.Perform(typeof(ALTextverzBase), "(uncached) QueryGetByTextSprMaMo pMandant: {0},pModul: {1},pSprache: {2},pTextInh: {3}", pMandant, pModul, pSprache, pTextInh);
				aSet = new ALTextverzSet();
				aSet.Tables.Add(CTableName);
				ALDataSetHelper.FillSchemaForTableTextverz(aSet.PTable);
				aSet = (ALTextverzSet)ALStoredProcCallBase.ALe0002GetByTextSprMaMo(pHandler, aSet.Tables[0], pMandant, pModul, pSprache, pTextInh, pSelectColumns);

				if (StoredProcCallBase.HasSelectColumns(pSelectColumns) == false)
				{
					aSet = (ALTextverzSet)GetIGCache().AddSet(queryId, aSet, false);
				}
			}
			else
			{
				LoggerIG.Perform(typeof(ALTextverzBase), "(cached) QueryGetByTextSprMaMo pMandant: {0},pModul: {1},pSprache: {2},pTextInh: {3}", pMandant, pModul, pSprache, pTextInh);
			}

			LoggerIG.EndPerformance(typeof(ALTextverzBase), "QueryGetByTextSprMaMo aSet.PCount: {0}", aSet.PCount);
			return aSet;
		}
		#endregion QueryGetByTextSprMaMo
		#region ALuGetTextVerzBySpracheFehlt
		/// <summary>
    /// zeigt alle Texte für best. Text-Mand, an Mandant an!&lt;br&gt;&lt;br&gt;
    /// <b>not so interesting for now</b>
		/// </summary>
		/// <param name="pHandler">The dbHandler or null</param>
		/// <param name="pSprache">Key property, Sprache des Textes (0 = Deutsch)</param>
		/// <param name="pMandant">Key property, Mandant des Textes (db-default-Mandant?)</param>
		/// <param name="pModul">Key property, Orig-Modul-Nr, with ENUM Aufzählung!! (9000 ALe0002) (ABER dann SpracheText???)</param>
		/// <param name="pSelectColumns">If not null, only select the specified columns.</param>
		/// <returns>The entityset with all data</returns>
		public static ALTextverzSet ALuGetTextVerzBySpracheFehlt(DataBaseHandler pHandler, int pSprache, int pMandant, int pModul, params string[] pSelectColumns)
		{
			LoggerIG.StartPerformance(typeof(ALTextverzBase), "ALuGetTextVerzBySpracheFehlt ");
			string queryId = null;
			try
			{
				queryId = "ALuGetTextVerzBySpracheFehlt_" + GetString(pSprache) + "_" + GetString(pMandant) + "_" + GetString(pModul);
			}
			catch
			{ }
			ALTextverzSet aSet = (ALTextverzSet)GetIGCache().GetSet(queryId, false);
			if (aSet == null)
			{
				LoggerIG.Perform(typeof(ALTextverzBase), "(uncached) ALuGetTextVerzBySpracheFehlt pSprache: {0},pMandant: {1},pModul: {2}", pSprache, pMandant, pModul);
				aSet = new ALTextverzSet();
				aSet.Tables.Add(CTableName);
				ALDataSetHelper.FillSchemaForTableTextverz(aSet.PTable);
				aSet = (ALTextverzSet)ALStoredProcCallBase.ALuGetTextVerzBySpracheFehlt(pHandler, aSet.Tables[0], pSprache, pMandant, pModul, pSelectColumns);

				if (StoredProcCallBase.HasSelectColumns(pSelectColumns) == false)
				{
					aSet = (ALTextverzSet)GetIGCache().AddSet(queryId, aSet, false);
				}
			}
			else
			{
				LoggerIG.Perform(typeof(ALTextverzBase), "(cached) ALuGetTextVerzBySpracheFehlt pSprache: {0},pMandant: {1},pModul: {2}", pSprache, pMandant, pModul);
			}

			LoggerIG.EndPerformance(typeof(ALTextverzBase), "ALuGetTextVerzBySpracheFehlt aSet.PCount: {0}", aSet.PCount);
			return aSet;
		}
		#endregion ALuGetTextVerzBySpracheFehlt
		#region GetForFKALBeruf_FkBerufTvMandBez
		/// <summary>
		/// This Query is for: For the query for the only FK FkBerufTvMandBez
		/// </summary>
		/// <param name="pHandler">The dbHandler or null</param>
		/// <param name="pTextNr">The Textid of the Multterm</param>
		/// <param name="pMandant">The Textid of the Multterm</param>
		/// <param name="pSelectColumns">If not null, only select the specified columns.</param>
		/// <returns>The entityset with all data</returns>
		public static ALTextverzSet GetForFKALBeruf_FkBerufTvMandBez(DataBaseHandler pHandler, int pTextNr, int pMandant, params string[] pSelectColumns)
		{
			LoggerIG.StartPerformance(typeof(ALTextverzBase), "GetForFKALBeruf_FkBerufTvMandBez ");
			string queryId = "FKFkBerufTvMandBez_" + GetString(pTextNr) + "_" + GetString(pMandant);

			ALTextverzSet aSet = (ALTextverzSet)GetIGCache().GetSet(queryId);
			if (aSet == null)
			{
				LoggerIG.Perform(typeof(ALTextverzBase), "(uncached) GetForFKALBeruf_FkBerufTvMandBez pTextNr: {0},pMandant: {1}", pTextNr, pMandant);
				aSet = new ALTextverzSet();
				aSet.Tables.Add(CTableName);

				// With a column subset, the table gets only those columns. Otherwise it gets the
				// full TEXTVERZ schema.
				if (StoredProcCallBase.HasSelectColumns(pSelectColumns))
				{
					new ALTextverz().FillSchemaForPartialSelect(aSet.PTable, "", pSelectColumns);
				}
				else
				{
					ALDataSetHelper.FillSchemaForTableTextverz(aSet.PTable);
				}

				aSet = (ALTextverzSet)ALStoredProcCallBase.ALe0002gf0001_1(pHandler, aSet.Tables[0], pTextNr, pMandant, pSelectColumns);

				if (StoredProcCallBase.HasSelectColumns(pSelectColumns) == false)
				{
					aSet = (ALTextverzSet)GetIGCache().AddSet(queryId, aSet);
				}
			}
			else
			{
				LoggerIG.Perform(typeof(ALTextverzBase), "(cached) get GetForFKALBeruf_FkBerufTvMandBez pTextNr: {0},pMandant: {1}", pTextNr, pMandant);
			}

			LoggerIG.EndPerformance(typeof(ALTextverzBase), "GetForFKALBeruf_FkBerufTvMandBez aSet.PCount: {0}", aSet.PCount);
			return aSet;
		}
		#endregion GetForFKALBeruf_FkBerufTvMandBez

		#region GetForFKALBeruf_FkBerufTvMandBezCount
		/// <summary>
		/// This Query is for: For the query for the only FK FkBerufTvMandBez
		/// </summary>
		/// <param name="pHandler">The dbHandler or null</param>
		/// <param name="pTextNr">The Textid of the Multterm</param>
		/// <param name="pMandant">The Textid of the Multterm</param>
		/// <returns>The number of rows</returns>
		public static int GetForFKALBeruf_FkBerufTvMandBezCount(DataBaseHandler pHandler, int pTextNr, int pMandant)
		{
			int rowCount = 0;
			string queryId = "FKFkBerufTvMandBez_" + GetString(pTextNr) + "_" + GetString(pMandant);


			// A negative result means no count is cached. The count is cached under the same
			// queryId as the matching set query, so both share one cache key.
			rowCount = GetIGCache().GetRowCount(queryId);
			if (rowCount >= 0)
			{
				LoggerIG.Perform(typeof(ALTextverzBase), "(cached) get GetForFKALBeruf_FkBerufTvMandBezCount pTextNr: {0},pMandant: {1}", pTextNr, pMandant);
			}
			else
			{
				LoggerIG.Perform(typeof(ALTextverzBase), "get GetForFKALBeruf_FkBerufTvMandBezCount pTextNr: {0},pMandant: {1}", pTextNr, pMandant);
				string query =
					"Select Count(*) From TEXTVERZ where TEXT_NR=" + pTextNr + " and MANDANT=" + pMandant;

				DataSet pDataSet = ALCommandExecutorBase.GetDataSetForSqlCommand(pHandler, query);
				// Count(*) always returns exactly one row, so reading row 0 column 0 is valid even
				// when no texts match (the value is then 0).
				rowCount = Convert.ToInt32(pDataSet.Tables[0].Rows[0][0]);
				GetIGCache().AddRowCount(queryId, rowCount);
			}
			return rowCount;
		}
		#endregion GetForFKALBeruf_FkBerufTvMandBezCount

		#region GetForFKALFachBereich_FkFachBereichTvMandBez
		/// <summary>
		/// This Query is for: For the query for the only FK FkFachBereichTvMandBez
		/// </summary>
		/// <param name="pHandler">The dbHandler or null</param>
		/// <param name="pTextNr">The Textid of the Multterm</param>
		/// <param name="pMandant">The Textid of the Multterm</param>
		/// <param name="pSelectColumns">If not null, only select the specified columns.</param>
		/// <returns>The entityset with all data</returns>
		public static ALTextverzSet GetForFKALFachBereich_FkFachBereichTvMandBez(DataBaseHandler pHandler, int pTextNr, int pMandant, params string[] pSelectColumns)
		{
			LoggerIG.StartPerformance(typeof(ALTextverzBase), "GetForFKALFachBereich_FkFachBereichTvMandBez ");
			string queryId = "FKFkFachBereichTvMandBez_" + GetString(pTextNr) + "_" + GetString(pMandant);

			ALTextverzSet aSet = (ALTextverzSet)GetIGCache().GetSet(queryId);
			if (aSet == null)
			{
				LoggerIG.Perform(typeof(ALTextverzBase), "(uncached) GetForFKALFachBereich_FkFachBereichTvMandBez pTextNr: {0},pMandant: {1}", pTextNr, pMandant);
				aSet = new ALTextverzSet();
				aSet.Tables.Add(CTableName);

				if (StoredProcCallBase.HasSelectColumns(pSelectColumns))
				{
					new ALTextverz().FillSchemaForPartialSelect(aSet.PTable, "", pSelectColumns);
				}
				else
				{
					ALDataSetHelper.FillSchemaForTableTextverz(aSet.PTable);
				}

				aSet = (ALTextverzSet)ALStoredProcCallBase.ALe0002gf0114_1(pHandler, aSet.Tables[0], pTextNr, pMandant, pSelectColumns);

				if (StoredProcCallBase.HasSelectColumns(pSelectColumns) == false)
				{
					aSet = (ALTextverzSet)GetIGCache().AddSet(queryId, aSet);
				}
			}
			else
			{
				LoggerIG.Perform(typeof(ALTextverzBase), "(cached) get GetForFKALFachBereich_FkFachBereichTvMandBez pTextNr: {0},pMandant: {1}", pTextNr, pMandant);
			}

			LoggerIG.EndPerformance(typeof(ALTextverzBase), "GetForFKALFachBereich_FkFachBereichTvMandBez aSet.PCount: {0}", aSet.PCount);
			return aSet;
		}
		#endregion GetForFKALFachBereich_FkFachBereichTvMandBez

		#region GetForFKALFachBereich_FkFachBereichTvMandBezCount
		/// <summary>
		/// This Query is for: For the query for the only FK FkFachBereichTvMandBez
		/// </summary>
		/// <param name="pHandler">The dbHandler or null</param>
		/// <param name="pTextNr">The Textid of the Multterm</param>
		/// <param name="pMandant">The Textid of the Multterm</param>
		/// <returns>The number of rows</returns>
		public static int GetForFKALFachBereich_FkFachBereichTvMandBezCount(DataBaseHandler pHandler, int pTextNr, int pMandant)
		{
			int rowCount = 0;
			string queryId = "FKFkFachBereichTvMandBez_" + GetString(pTextNr) + "_" + GetString(pMandant);


			// A negative result means no count is cached yet. The key is shared with
			// GetForFKALFachBereich_FkFachBereichTvMandBez.
			rowCount = GetIGCache().GetRowCount(queryId);
			if (rowCount >= 0)
			{
				LoggerIG.Perform(typeof(ALTextverzBase), "(cached) get GetForFKALFachBereich_FkFachBereichTvMandBezCount pTextNr: {0},pMandant: {1}", pTextNr, pMandant);
			}
			else
			{
				LoggerIG.Perform(typeof(ALTextverzBase), "get GetForFKALFachBereich_FkFachBereichTvMandBezCount pTextNr: {0},pMandant: {1}", pTextNr, pMandant);
				string query =
					"Select Count(*) From TEXTVERZ where TEXT_NR=" + pTextNr + " and MANDANT=" + pMandant;

				DataSet pDataSet = ALCommandExecutorBase.GetDataSetForSqlCommand(pHandler, query);
				rowCount = Convert.ToInt32(pDataSet.Tables[0].Rows[0][0]);
				GetIGCache().AddRowCount(queryId, rowCount);
			}
			return rowCount;
		}
		#endregion GetForFKALFachBereich_FkFachBereichTvMandBezCount

		#region GetForFKALFunktion_FkFunktionTvMandBez
		/// <summary>
		/// This Query is for: For the query for the only FK FkFunktionTvMandBez
		/// </summary>
		/// <param name="pHandler">The dbHandler or null</param>
		/// <param name="pTextNr">The Textid of the Multterm</param>
		/// <param name="pMandant">The Textid of the Multterm</param>
		/// <param name="pSelectColumns">If not null, only select the specified columns.</param>
		/// <returns>The entityset with all data</returns>
		public static ALTextverzSet GetForFKALFunktion_FkFunktionTvMandBez(DataBaseHandler pHandler, int pTextNr, int pMandant, params string[] pSelectColumns)
		{
			LoggerIG.StartPerformance(typeof(ALTextverzBase), "GetForFKALFunktion_FkFunktionTvMandBez ");
			string queryId = "FKFkFunktionTvMandBez_" + GetString(pTextNr) + "_" + GetString(pMandant);

			ALTextverzSet aSet = (ALTextverzSet)GetIGCache().GetSet(queryId);
			if (aSet == null)
			{
				LoggerIG.Perform(typeof(ALTextverzBase), "(uncached) GetForFKALFunktion_FkFunktionTvMandBez pTextNr: {0},pMandant: {1}", pTextNr, pMandant);
				aSet = new ALTextverzSet();
				aSet.Tables.Add(CTableName);

				if (StoredProcCallBase.HasSelectColumns(pSelectColumns))
				{
					new ALTextverz().FillSchemaForPartialSelect(aSet.PTable, "", pSelectColumns);
				}
				else
				{
					ALDataSetHelper.FillSchemaForTableTextverz(aSet.PTable);
				}

				aSet = (ALTextverzSet)ALStoredProcCallBase.ALe0002gf0023_1(pHandler, aSet.Tables[0], pTextNr, pMandant, pSelectColumns);

				if (StoredProcCallBase.HasSelectColumns(pSelectColumns) == false)
				{
					aSet = (ALTextverzSet)GetIGCache().AddSet(queryId, aSet);
				}
			}
			else
			{
				LoggerIG.Perform(typeof(ALTextverzBase), "(cached) get GetForFKALFunktion_FkFunktionTvMandBez pTextNr: {0},pMandant: {1}", pTextNr, pMandant);
			}

			LoggerIG.EndPerformance(typeof(ALTextverzBase), "GetForFKALFunktion_FkFunktionTvMandBez aSet.PCount: {0}", aSet.PCount);
			return aSet;
		}
		#endregion GetForFKALFunktion_FkFunktionTvMandBez

		#region GetForFKALFunktion_FkFunktionTvMandBezCount
		/// <summary>
		/// This Query is for: For the query for the only FK FkFunktionTvMandBez
		/// </summary>
		/// <param name="pHandler">The dbHandler or null</param>
		/// <param name="pTextNr">The Textid of the Multterm</param>
		/// <param name="pMandant">The Textid of the Multterm</param>
		/// <returns>The number of rows</returns>
		public static int GetForFKALFunktion_FkFunktionTvMandBezCount(DataBaseHandler pHandler, int pTextNr, int pMandant)
		{
			int rowCount = 0;
			string queryId = "FKFkFunktionTvMandBez_" + GetString(pTextNr) + "_" + GetString(pMandant);


			// A negative result means no count is cached yet. The key is shared with
			// GetForFKALFunktion_FkFunktionTvMandBez.
			rowCount = GetIGCache().GetRowCount(queryId);
			if (rowCount >= 0)
			{
				LoggerIG.Perform(typeof(ALTextverzBase), "(cached) get GetForFKALFunktion_FkFunktionTvMandBezCount pTextNr: {0},pMandant: {1}", pTextNr, pMandant);
			}
			else
			{
				LoggerIG.Perform(typeof(ALTextverzBase), "get GetForFKALFunktion_FkFunktionTvMandBezCount pTextNr: {0},pMandant: {1}", pTextNr, pMandant);
				string query =
					"Select Count(*) From TEXTVERZ where TEXT_NR=" + pTextNr + " and MANDANT=" + pMandant;

				DataSet pDataSet = ALCommandExecutorBase.GetDataSetForSqlCommand(pHandler, query);
				rowCount = Convert.ToInt32(pDataSet.Tables[0].Rows[0][0]);
				GetIGCache().AddRowCount(queryId, rowCount);
			}
			return rowCount;
		}
		#endregion GetForFKALFunktion_FkFunktionTvMandBezCount

		#region GetForFKALKlientArt_FkKlientArtTvMandBez
		/// <summary>
		/// This Query is for: For the query for the only FK FkKlientArtTvMandBez
		/// </summary>
		/// <param name="pHandler">The dbHandler or null</param>
		/// <param name="pTextNr">The Textid of the Multterm</param>
		/// <param name="pMandant">The Textid of the Multterm</param>
		/// <param name="pSelectColumns">If not null, only select the specified columns.</param>
		/// <returns>The entityset with all data</returns>
		public static ALTextverzSet GetForFKALKlientArt_FkKlientArtTvMandBez(DataBaseHandler pHandler, int pTextNr, int pMandant, params string[] pSelectColumns)
		{
			LoggerIG.StartPerformance(typeof(ALTextverzBase), "GetForFKALKlientArt_FkKlientArtTvMandBez ");
			string queryId = "FKFkKlientArtTvMandBez_" + GetString(pTextNr) + "_" + GetString(pMandant);

			ALTextverzSet aSet = (ALTextverzSet)GetIGCache().GetSet(queryId);
			if (aSet == null)
			{
				LoggerIG.Perform(typeof(ALTextverzBase), "(uncached) GetForFKALKlientArt_FkKlientArtTvMandBez pTextNr: {0},pMandant: {1}", pTextNr, pMandant);
				aSet = new ALTextverzSet();
				aSet.Tables.Add(CTableName);

				if (StoredProcCallBase.HasSelectColumns(pSelectColumns))
				{
					new ALTextverz().FillSchemaForPartialSelect(aSet.PTable, "", pSelectColumns);
				}
				else
				{
					ALDataSetHelper.FillSchemaForTableTextverz(aSet.PTable);
				}

				aSet = (ALTextverzSet)ALStoredProcCallBase.ALe0002gf0014_1(pHandler, aSet.Tables[0], pTextNr, pMandant, pSelectColumns);

				if (StoredProcCallBase.HasSelectColumns(pSelectColumns) == false)
				{
					aSet = (ALTextverzSet)GetIGCache().AddSet(queryId, aSet);
				}
			}
			else
			{
				LoggerIG.Perform(typeof(ALTextverzBase), "(cached) get GetForFKALKlientArt_FkKlientArtTvMandBez pTextNr: {0},pMandant: {1}", pTextNr, pMandant);
			}

			LoggerIG.EndPerformance(typeof(ALTextverzBase), "GetForFKALKlientArt_FkKlientArtTvMandBez aSet.PCount: {0}", aSet.PCount);
			return aSet;
		}
		#endregion GetForFKALKlientArt_FkKlientArtTvMandBez

		#region GetForFKALKlientArt_FkKlientArtTvMandBezCount
		/// <summary>
		/// This Query is for: For the query for the only FK FkKlientArtTvMandBez
		/// </summary>
		/// <param name="pHandler">The dbHandler or null</param>
		/// <param name="pTextNr">The Textid of the Multterm</param>
		/// <param name="pMandant">The Textid of the Multterm</param>
		/// <returns>The number of rows</returns>
		public static int GetForFKALKlientArt_FkKlientArtTvMandBezCount(DataBaseHandler pHandler, int pTextNr, int pMandant)
		{
			int rowCount = 0;
			string queryId = "FKFkKlientArtTvMandBez_" + GetString(pTextNr) + "_" + GetString(pMandant);


			// A negative result means no count is cached yet. The key is shared with
			// GetForFKALKlientArt_FkKlientArtTvMandBez.
			rowCount = GetIGCache().GetRowCount(queryId);
			if (rowCount >= 0)
			{
				LoggerIG.Perform(typeof(ALTextverzBase), "(cached) get GetForFKALKlientArt_FkKlientArtTvMandBezCount pTextNr: {0},pMandant: {1}", pTextNr, pMandant);
			}
			else
			{
				LoggerIG.Perform(typeof(ALTextverzBase), "get GetForFKALKlientArt_FkKlientArtTvMandBezCount pTextNr: {0},pMandant: {1}", pTextNr, pMandant);
				string query =
					"Select Count(*) From TEXTVERZ where TEXT_NR=" + pTextNr + " and MANDANT=" + pMandant;

				DataSet pDataSet = ALCommandExecutorBase.GetDataSetForSqlCommand(pHandler, query);
				rowCount = Convert.ToInt32(pDataSet.Tables[0].Rows[0][0]);
				GetIGCache().AddRowCount(queryId, rowCount);
			}
			return rowCount;
		}
		#endregion GetForFKALKlientArt_FkKlientArtTvMandBezCount

		#region GetForFKALKorSprache_FkKorSpracheTvMandBez
		/// <summary>
		/// This Query is for: For the query for the only FK FkKorSpracheTvMandBez
		/// </summary>
		/// <param name="pHandler">The dbHandler or null</param>
		/// <param name="pTextNr">The Textid of the Multterm</param>
		/// <param name="pMandant">The Textid of the Multterm</param>
		/// <param name="pSelectColumns">If not null, only select the specified columns.</param>
		/// <returns>The entityset with all data</returns>
		public static ALTextverzSet GetForFKALKorSprache_FkKorSpracheTvMandBez(DataBaseHandler pHandler, int pTextNr, int pMandant, params string[] pSelectColumns)
		{
			LoggerIG.StartPerformance(typeof(ALTextverzBase), "GetForFKALKorSprache_FkKorSpracheTvMandBez ");
			string queryId = "FKFkKorSpracheTvMandBez_" + GetString(pTextNr) + "_" + GetString(pMandant);

			ALTextverzSet aSet = (ALTextverzSet)GetIGCache().GetSet(queryId);
			if (aSet == null)
			{
				LoggerIG.Perform(typeof(ALTextverzBase), "(uncached) GetForFKALKorSprache_FkKorSpracheTvMandBez pTextNr: {0},pMandant: {1}", pTextNr, pMandant);
				aSet = new ALTextverzSet();
				aSet.Tables.Add(CTableName);

				if (StoredProcCallBase.HasSelectColumns(pSelectColumns))
				{
					new ALTextverz().FillSchemaForPartialSelect(aSet.PTable, "", pSelectColumns);
				}
				else
				{
					ALDataSetHelper.FillSchemaForTableTextverz(aSet.PTable);
				}

				aSet = (ALTextverzSet)ALStoredProcCallBase.ALe0002gf0004_1(pHandler, aSet.Tables[0], pTextNr, pMandant, pSelectColumns);

				if (StoredProcCallBase.HasSelectColumns(pSelectColumns) == false)
				{
					aSet = (ALTextverzSet)GetIGCache().AddSet(queryId, aSet);
				}
			}
			else
			{
				LoggerIG.Perform(typeof(ALTextverzBase), "(cached) get GetForFKALKorSprache_FkKorSpracheTvMandBez pTextNr: {0},pMandant: {1}", pTextNr, pMandant);
			}

			LoggerIG.EndPerformance(typeof(ALTextverzBase), "GetForFKALKorSprache_FkKorSpracheTvMandBez aSet.PCount: {0}", aSet.PCount);
			return aSet;
		}
		#endregion GetForFKALKorSprache_FkKorSpracheTvMandBez

		#region GetForFKALKorSprache_FkKorSpracheTvMandBezCount
		/// <summary>
		/// This Query is for: For the query for the only FK FkKorSpracheTvMandBez
		/// </summary>
		/// <param name="pHandler">The dbHandler or null</param>
		/// <param name="pTextNr">The Textid of the Multterm</param>
		/// <param name="pMandant">The Textid of the Multterm</param>
		/// <returns>The number of rows</returns>
		public static int GetForFKALKorSprache_FkKorSpracheTvMandBezCount(DataBaseHandler pHandler, int pTextNr, int pMandant)
		{
			int rowCount = 0;
			string queryId = "FKFkKorSpracheTvMandBez_" + GetString(pTextNr) + "_" + GetString(pMandant);


			// A negative result means no count is cached yet. The key is shared with
			// GetForFKALKorSprache_FkKorSpracheTvMandBez.
			rowCount = GetIGCache().GetRowCount(queryId);
			if (rowCount >= 0)
			{
				LoggerIG.Perform(typeof(ALTextverzBase), "(cached) get GetForFKALKorSprache_FkKorSpracheTvMandBezCount pTextNr: {0},pMandant: {1}", pTextNr, pMandant);
			}
			else
			{
				LoggerIG.Perform(typeof(ALTextverzBase), "get GetForFKALKorSprache_FkKorSpracheTvMandBezCount pTextNr: {0},pMandant: {1}", pTextNr, pMandant);
				string query =
					"Select Count(*) From TEXTVERZ where TEXT_NR=" + pTextNr + " and MANDANT=" + pMandant;

				DataSet pDataSet = ALCommandExecutorBase.GetDataSetForSqlCommand(pHandler, query);
				rowCount = Convert.ToInt32(pDataSet.Tables[0].Rows[0][0]);
				GetIGCache().AddRowCount(queryId, rowCount);
			}
			return rowCount;
		}
		#endregion GetForFKALKorSprache_FkKorSpracheTvMandBezCount

		#region GetForFKALMaGruppe_FkMaGruppeTvMandBez
		/// <summary>
		/// This Query is for: For the query for the only FK FkMaGruppeTvMandBez
		/// </summary>
		/// <param name="pHandler">The dbHandler or null</param>
		/// <param name="pTextNr">The Textid of the Multterm</param>
		/// <param name="pMandant">The Textid of the Multterm</param>
		/// <param name="pSelectColumns">If not null, only select the specified columns.</param>
		/// <returns>The entityset with all data</returns>
		public static ALTextverzSet GetForFKALMaGruppe_FkMaGruppeTvMandBez(DataBaseHandler pHandler, int pTextNr, int pMandant, params string[] pSelectColumns)
		{
			LoggerIG.StartPerformance(typeof(ALTextverzBase), "GetForFKALMaGruppe_FkMaGruppeTvMandBez ");
			string queryId = "FKFkMaGruppeTvMandBez_" + GetString(pTextNr) + "_" + GetString(pMandant);

			ALTextverzSet aSet = (ALTextverzSet)GetIGCache().GetSet(queryId);
			if (aSet == null)
			{
				LoggerIG.Perform(typeof(ALTextverzBase), "(uncached) GetForFKALMaGruppe_FkMaGruppeTvMandBez pTextNr: {0},pMandant: {1}", pTextNr, pMandant);
				aSet = new ALTextverzSet();
				aSet.Tables.Add(CTableName);

				if (StoredProcCallBase.HasSelectColumns(pSelectColumns))
				{
					new ALTextverz().FillSchemaForPartialSelect(aSet.PTable, "", pSelectColumns);
				}
				else
				{
					ALDataSetHelper.FillSchemaForTableTextverz(aSet.PTable);
				}

				aSet = (ALTextverzSet)ALStoredProcCallBase.ALe0002gf0033_1(pHandler, aSet.Tables[0], pTextNr, pMandant, pSelectColumns);

				if (StoredProcCallBase.HasSelectColumns(pSelectColumns) == false)
				{
					aSet = (ALTextverzSet)GetIGCache().AddSet(queryId, aSet);
				}
			}
			else
			{
				LoggerIG.Perform(typeof(ALTextverzBase), "(cached) get GetForFKALMaGruppe_FkMaGruppeTvMandBez pTextNr: {0},pMandant: {1}", pTextNr, pMandant);
			}

			LoggerIG.EndPerformance(typeof(ALTextverzBase), "GetForFKALMaGruppe_FkMaGruppeTvMandBez aSet.PCount: {0}", aSet.PCount);
			return aSet;
		}
		#endregion GetForFKALMaGruppe_FkMaGruppeTvMandBez

		#region GetForFKALMaGruppe_FkMaGruppeTvMandBezCount
		/// <summary>
		/// This Query is for: For the query for the only FK FkMaGruppeTvMandBez
		/// </summary>
		/// <param name="pHandler">The dbHandler or null</param>
		/// <param name="pTextNr">The Textid of the Multterm</param>
		/// <param name="pMandant">The Textid of the Multterm</param>
		/// <returns>The number of rows</returns>
		public static int GetForFKALMaGruppe_FkMaGruppeTvMandBezCount(DataBaseHandler pHandler, int pTextNr, int pMandant)
		{
			int rowCount = 0;
			string queryId = "FKFkMaGruppeTvMandBez_" + GetString(pTextNr) + "_" + GetString(pMandant);


			// A negative result means no count is cached yet. The key is shared with
			// GetForFKALMaGruppe_FkMaGruppeTvMandBez.
			rowCount = GetIGCache().GetRowCount(queryId);
			if (rowCount >= 0)
			{
				LoggerIG.Perform(typeof(ALTextverzBase), "(cached) get GetForFKALMaGruppe_FkMaGruppeTvMandBezCount pTextNr: {0},pMandant: {1}", pTextNr, pMandant);
			}
			else
			{
				LoggerIG.Perform(typeof(ALTextverzBase), "get GetForFKALMaGruppe_FkMaGruppeTvMandBezCount pTextNr: {0},pMandant: {1}", pTextNr, pMandant);
				string query =
					"Select Count(*) From TEXTVERZ where TEXT_NR=" + pTextNr + " and MANDANT=" + pMandant;

				DataSet pDataSet = ALCommandExecutorBase.GetDataSetForSqlCommand(pHandler, query);
				rowCount = Convert.ToInt32(pDataSet.Tables[0].Rows[0][0]);
				GetIGCache().AddRowCount(queryId, rowCount);
			}
			return rowCount;
		}
		#endregion GetForFKALMaGruppe_FkMaGruppeTvMandBezCount

		#region GetForFKALOrgaStruktur_FkOrgaStrukturTvMandBez
		/// <summary>
		/// This Query is for: For the query for the only FK FkOrgaStrukturTvMandBez
		/// </summary>
		/// <param name="pHandler">The dbHandler or null</param>
		/// <param name="pTextNr">The Textid of the Multterm</param>
		/// <param name="pMandant">The Textid of the Multterm</param>
		/// <param name="pSelectColumns">If not null, only select the specified columns.</param>
		/// <returns>The entityset with all data</returns>
		public static ALTextverzSet GetForFKALOrgaStruktur_FkOrgaStrukturTvMandBez(DataBaseHandler pHandler, int pTextNr, int pMandant, params string[] pSelectColumns)
		{
			LoggerIG.StartPerformance(typeof(ALTextverzBase), "GetForFKALOrgaStruktur_FkOrgaStrukturTvMandBez ");
			string queryId = "FKFkOrgaStrukturTvMandBez_" + GetString(pTextNr) + "_" + GetString(pMandant);

			ALTextverzSet aSet = (ALTextverzSet)GetIGCache().GetSet(queryId);
			if (aSet == null)
			{
				LoggerIG.Perform(typeof(ALTextverzBase), "(uncached) GetForFKALOrgaStruktur_FkOrgaStrukturTvMandBez pTextNr: {0},pMandant: {1}", pTextNr, pMandant);
				aSet = new ALTextverzSet();
				aSet.Tables.Add(CTableName);

				if (StoredProcCallBase.HasSelectColumns(pSelectColumns))
				{
					new ALTextverz().FillSchemaForPartialSelect(aSet.PTable, "", pSelectColumns);
				}
				else
				{
					ALDataSetHelper.FillSchemaForTableTextverz(aSet.PTable);
				}

				aSet = (ALTextverzSet)ALStoredProcCallBase.ALe0002gf0037_1(pHandler, aSet.Tables[0], pTextNr, pMandant, pSelectColumns);

				if (StoredProcCallBase.HasSelectColumns(pSelectColumns) == false)
				{
					aSet = (ALTextverzSet)GetIGCache().AddSet(queryId, aSet);
				}
			}
			else
			{
				LoggerIG.Perform(typeof(ALTextverzBase), "(cached) get GetForFKALOrgaStruktur_FkOrgaStrukturTvMandBez pTextNr: {0},pMandant: {1}", pTextNr, pMandant);
			}

			LoggerIG.EndPerformance(typeof(ALTextverzBase), "GetForFKALOrgaStruktur_FkOrgaStrukturTvMandBez aSet.PCount: {0}", aSet.PCount);
			return aSet;
		}
		#endregion GetForFKALOrgaStruktur_FkOrgaStrukturTvMandBez

		#region GetForFKALOrgaStruktur_FkOrgaStrukturTvMandBezCount
		/// <summary>
		/// This Query is for: For the query for the only FK FkOrgaStrukturTvMandBez
		/// </summary>
		/// <param name="pHandler">The dbHandler or null</param>
		/// <param name="pTextNr">The Textid of the Multterm</param>
		/// <param name="pMandant">The Textid of the Multterm</param>
		/// <returns>The number of rows</returns>
		public static int GetForFKALOrgaStruktur_FkOrgaStrukturTvMandBezCount(DataBaseHandler pHandler, int pTextNr, int pMandant)
		{
			int rowCount = 0;
			string queryId = "FKFkOrgaStrukturTvMandBez_" + GetString(pTextNr) + "_" + GetString(pMandant);


			// A negative result means no count is cached yet. The key is shared with
			// GetForFKALOrgaStruktur_FkOrgaStrukturTvMandBez.
			rowCount = GetIGCache().GetRowCount(queryId);
			if (rowCount >= 0)
			{
				LoggerIG.Perform(typeof(ALTextverzBase), "(cached) get GetForFKALOrgaStruktur_FkOrgaStrukturTvMandBezCount pTextNr: {0},pMandant: {1}", pTextNr, pMandant);
			}
			else
			{
				LoggerIG.Perform(typeof(ALTextverzBase), "get GetForFKALOrgaStruktur_FkOrgaStrukturTvMandBezCount pTextNr: {0},pMandant: {1}", pTextNr, pMandant);
				string query =
					"Select Count(*) From TEXTVERZ where TEXT_NR=" + pTextNr + " and MANDANT=" + pMandant;

				DataSet pDataSet = ALCommandExecutorBase.GetDataSetForSqlCommand(pHandler, query);
				rowCount = Convert.ToInt32(pDataSet.Tables[0].Rows[0][0]);
				GetIGCache().AddRowCount(queryId, rowCount);
			}
			return rowCount;
		}
		#endregion GetForFKALOrgaStruktur_FkOrgaStrukturTvMandBezCount

		#region GetForFKALSchrittStatu_FkSchrittStatusTvMandBez
		/// <summary>
		/// This Query is for: For the query for the only FK FkSchrittStatusTvMandBez
		/// </summary>
		/// <param name="pHandler">The dbHandler or null</param>
		/// <param name="pTextNr">The Textid of the Multterm</param>
		/// <param name="pMandant">The Textid of the Multterm</param>
		/// <param name="pSelectColumns">If not null, only select the specified columns.</param>
		/// <returns>The entityset with all data</returns>
		public static ALTextverzSet GetForFKALSchrittStatu_FkSchrittStatusTvMandBez(DataBaseHandler pHandler, int pTextNr, int pMandant, params string[] pSelectColumns)
		{
			LoggerIG.StartPerformance(typeof(ALTextverzBase), "GetForFKALSchrittStatu_FkSchrittStatusTvMandBez ");
			string queryId = "FKFkSchrittStatusTvMandBez_" + GetString(pTextNr) + "_" + GetString(pMandant);

			ALTextverzSet aSet = (ALTextverzSet)GetIGCache().GetSet(queryId);
			if (aSet == null)
			{
				LoggerIG.Perform(typeof(ALTextverzBase), "(uncached) GetForFKALSchrittStatu_FkSchrittStatusTvMandBez pTextNr: {0},pMandant: {1}", pTextNr, pMandant);
				aSet = new ALTextverzSet();
				aSet.Tables.Add(CTableName);

				if (StoredProcCallBase.HasSelectColumns(pSelectColumns))
				{
					new ALTextverz().FillSchemaForPartialSelect(aSet.PTable, "", pSelectColumns);
				}
				else
				{
					ALDataSetHelper.FillSchemaForTableTextverz(aSet.PTable);
				}

				aSet = (ALTextverzSet)ALStoredProcCallBase.ALe0002gf0060_1(pHandler, aSet.Tables[0], pTextNr, pMandant, pSelectColumns);

				if (StoredProcCallBase.HasSelectColumns(pSelectColumns) == false)
				{
					aSet = (ALTextverzSet)GetIGCache().AddSet(queryId, aSet);
				}
			}
			else
			{
				LoggerIG.Perform(typeof(ALTextverzBase), "(cached) get GetForFKALSchrittStatu_FkSchrittStatusTvMandBez pTextNr: {0},pMandant: {1}", pTextNr, pMandant);
			}

			LoggerIG.EndPerformance(typeof(ALTextverzBase), "GetForFKALSchrittStatu_FkSchrittStatusTvMandBez aSet.PCount: {0}", aSet.PCount);
			return aSet;
		}
		#endregion GetForFKALSchrittStatu_FkSchrittStatusTvMandBez

		#region GetForFKALSchrittStatu_FkSchrittStatusTvMandBezCount
		/// <summary>
		/// This Query is for: For the query for the only FK FkSchrittStatusTvMandBez
		/// </summary>
		/// <param name="pHandler">The dbHandler or null</param>
		/// <param name="pTextNr">The Textid of the Multterm</param>
		/// <param name="pMandant">The Textid of the Multterm</param>
		/// <returns>The number of rows</returns>
		public static int GetForFKALSchrittStatu_FkSchrittStatusTvMandBezCount(DataBaseHandler pHandler, int pTextNr, int pMandant)
		{
			int rowCount = 0;
			string queryId = "FKFkSchrittStatusTvMandBez_" + GetString(pTextNr) + "_" + GetString(pMandant);


			// A negative result means no count is cached yet. The key is shared with
			// GetForFKALSchrittStatu_FkSchrittStatusTvMandBez.
			rowCount = GetIGCache().GetRowCount(queryId);
			if (rowCount >= 0)
			{
				LoggerIG.Perform(typeof(ALTextverzBase), "(cached) get GetForFKALSchrittStatu_FkSchrittStatusTvMandBezCount pTextNr: {0},pMandant: {1}", pTextNr, pMandant);
			}
			else
			{
				LoggerIG.Perform(typeof(ALTextverzBase), "get GetForFKALSchrittStatu_FkSchrittStatusTvMandBezCount pTextNr: {0},pMandant: {1}", pTextNr, pMandant);
				string query =
					"Select Count(*) From TEXTVERZ where TEXT_NR=" + pTextNr + " and MANDANT=" + pMandant;

				DataSet pDataSet = ALCommandExecutorBase.GetDataSetForSqlCommand(pHandler, query);
				rowCount = Convert.ToInt32(pDataSet.Tables[0].Rows[0][0]);
				GetIGCache().AddRowCount(queryId, rowCount);
			}
			return rowCount;
		}
		#endregion GetForFKALSchrittStatu_FkSchrittStatusTvMandBezCount

		#region FillFields
		/// <summary>
		/// Fills all fields which can be written by user
		/// </summary>
		public void FillFields(
			string pPTextInh, 
			int pPMandHerk)
		{
			PTextInh = pPTextInh;
			PMandHerk = pPMandHerk;
		}
		#endregion FillFields
		#region FillKey
		/// <summary>
		/// Fills all key fields
		/// </summary>
		public void FillKey(
			int pPMandantKey, 
			int pPTextNrKey, 
			int pPSpracheKey, 
			int pPModulKey)
		{
			PMandantKey = pPMandantKey;
			PTextNrKey = pPTextNrKey;
			PSpracheKey = pPSpracheKey;
			PModulKey = pPModulKey;
		}
		#endregion
		#region GetPKs
		/// <summary>
		/// Gets an array of a primary key values.
		/// </summary>
		/// <returns>The primary key values.</returns>
		public object[] GetPKs()
		{
			ArrayList all = new ArrayList();
			
			// The primary key values are returned in the order TextNr, Sprache, Modul, Mandant,
			// which is not the order used by the cache and import keys.
			all.Add(PTextNrKey);
			all.Add(PSpracheKey);
			all.Add(PModulKey);
			all.Add(PMandantKey);
			

			return (object[])all.ToArray(typeof(object));
		}
		#endregion GetPKs
		#region Save methods for persistence

		/// <summary>
		/// Saves the entity to the database.
		/// Decides if it is an insert, update or delete.
		/// You should not use this method directly.
		/// </summary>
		/// <param name="pHandler">The dbHandler or null</param>
		/// <returns>Number of dbrows persisted</returns>
		public int Save(DataBaseHandler pHandler)
		{
			// The order of checks matters: a pending delete wins over the new and dirty flags, and
			// new wins over dirty. A new entity that is also dirty is inserted, not updated.
			if (!CheckBeforeSave())
			{
				return 0;
			}

			if (PIsToDelete)
			{
				return Delete(pHandler);
			}

			if (PIsNew)
			{
				return Insert(pHandler);
			}

			object[] debug = new object[] {
				  PMandantKey
				, PTextNrKey
				, PSpracheKey
				, PTextInh
				, PMutdatetime
				, PMutUser
				, PMandHerk
				, PModulKey
				, PErfDatum
				, PErfUser
			, PRowid };


			// Only entities with changes reach the database. A clean, existing entity returns 0
			// and nothing is written.
			if (PIsDirty)
			{
				return SaveChanges(pHandler);
			}
			LoggerIG.Debug(typeof(ALTextverzBase), "Save ignored object is not dirty ");
			return 0;
		}

		#region Insert
		/// <summary>
		/// Inserts the entity in the database.
		/// You should not use this method directly.
		/// </summary>
		/// <param name="pHandler">The dbHandler or null</param>
		/// <returns>The number of rows affected by this SQL-statement.</returns>
		private int Insert(DataBaseHandler pHandler)
		{
			LoggerIG.StartPerformance(typeof(ALTextverzBase), "Insert ");

			int retVal;

			// Unless numbering is disabled, TEXT_NR is always replaced by the next number from the
			// numerator, so any text number set before insert is discarded.
			if (!disableNumerator)
			{
				PTextNrKey = ALNummerator.GetNextNr(pHandler, CTableName);
			}

			// The arguments are positional and must match the procedure signature. The current
			// user's id is passed twice, once as the change user and once as the creating user.
			retVal = ALStoredProcCallBase.ALe0002Create(
				pHandler
				, PMandantKey
, PTextNrKey
, PSpracheKey
, PTextInh
, PUserInfo.PBenutzerID
, PMandHerk
, PModulKey
, PUserInfo.PBenutzerID );
			// A non-positive row count marks the entity as failed in the cache before throwing, so
			// the cache does not keep the unsaved state as valid.
			if (retVal <= 0)
			{
				GetIGCache().EntityError(this);
				LoggerIG.EndPerformance(typeof(ALTextverzBase), "Insert ");
				throw new Exception(ResourceManagerIG.GetString("IC_CouldNotInsert"));
			}

			// Reads back the timestamps, users and rowid that the database assigned. A later
			// SaveChanges or Delete sends PRowid for the concurrency check, so skipping this step
			// would make the next save of this instance fail.
			RefreshTimeStamp(pHandler);

			GetIGCache().EntityInserted(this);
			PIsNew = false;
			PIsDirty = false;
			FillJournalKeyInterface(ProcessTyp.journalProcessTypInsert);
			IGDBEvents.EntityInserted(pHandler, this);
			LoggerIG.EndPerformance(typeof(ALTextverzBase), "Insert ");
			return retVal;
		}
		#endregion Insert
		#region Update
		/// <summary>
		/// Saves the changes made to the entity to the database.
		/// You should not use this method directly.
		/// </summary>
		/// <param name="pHandler">The dbHandler or null</param>
		/// <returns>The number of rows affected by this SQL-statement.</returns>
		private int SaveChanges(DataBaseHandler pHandler)
		{
			LoggerIG.StartPerformance(typeof(ALTextverzBase), "SaveChanges ");

			int retVal;

			// PRowid is sent with the update as the concurrency token. If someone else changed the
			// row since it was loaded, no row matches, retVal is 0 and an exception is thrown.
			retVal = ALStoredProcCallBase.ALe0002Update(
				pHandler
				, PMandantKey
, PTextNrKey
, PSpracheKey
, PTextInh
, PUserInfo.PBenutzerID
, PMandHerk
, PModulKey
, PRowid);
			if (retVal <= 0)
			{
				GetIGCache().EntityError(this);
				LoggerIG.EndPerformance(typeof(ALTextverzBase), "Update ");
				throw new Exception(ResourceManagerIG.GetString("IC_CouldNotUpdate"));
			}

			// Refreshes PRowid after every successful update. Without this, a second save of the
			// same instance would send the old rowid and be rejected.
			RefreshTimeStamp(pHandler);

			GetIGCache().EntityUpdated(this);
			PIsDirty = false;
			FillJournalKeyInterface(ProcessTyp.journalProcessTypUpdate);
			IGDBEvents.EntityChanged(pHandler, this);
			LoggerIG.EndPerformance(typeof(ALTextverzBase), "SaveChanges ");
			return retVal;
		}
		#endregion Update
		#region Delete
		/// <summary>
		/// Deletes the entity from the database.
		/// You should not use this method directly.
		/// </summary>
		/// <param name="pHandler">The dbHandler or null</param>
		/// <returns>The number of rows affected by this SQL-statement.</returns>
		private int Delete(DataBaseHandler pHandler)
		{
			LoggerIG.StartPerformance(typeof(ALTextverzBase), "Delete ");

			int retVal;

			// Delete is also conditioned on PRowid. A row changed elsewhere is not deleted, and
			// the method throws.
			retVal = ALStoredProcCallBase.ALe0002Delete(
				pHandler
				, PMandantKey
, PTextNrKey
, PSpracheKey
, PModulKey, PRowid);
			if (retVal <= 0)
			{
				GetIGCache().EntityError(this);
				LoggerIG.EndPerformance(typeof(ALTextverzBase), "Delete ");
				throw new Exception(ResourceManagerIG.GetString("IC_CouldNotDelete"));
			}
			GetIGCache().EntityDeleted(this);
			// After a delete the instance counts as new again but is save-protected, so a later
			// Save cannot silently re-insert it.
			PIsNew = true;
			PIsDirty = false;
			PIsToDelete = false;
			SetSaveProtected(ProtectReason.NotSaveableInDB);
			FillJournalKeyInterface(ProcessTyp.journalProcessTypDelete);
			IGDBEvents.EntityDeleted(pHandler, this);
			LoggerIG.EndPerformance(typeof(ALTextverzBase), "Delete ");
			return retVal;
		}
		#endregion Delete

		#region RefreshTimeStamp

		/// <summary>
		/// \~german Aktualisiert die eigene Instanz mit Ladezeitpunkt, Änderungszeitpunkt, Erfassungszeitpunkt aus der Datenbank. 
    /// \~english Refreshes the selfreference with loaded datetime, mutated datetime anc creation datetime from the database.
    /// This method is normally used after an SQL- SP- or DB-function-execution.
		/// </summary>
		/// <param name="pHandler">The dbHandler or null</param>
		private void RefreshTimeStamp(DataBaseHandler pHandler)
		{
			LoggerIG.StartPerformance(typeof(ALTextverzBase), "RefreshTimeStamp ");
			try
			{
				DataSet ds = new DataSet();
				ds.Tables.Add("RefreshTimeStampTextverz");
				ALDataSetHelper.FillSchemaForALe0002RefTime(ds.Tables[0]);
				ds = ALStoredProcCallBase.ALe0002RefTime(pHandler, ds.Tables[0],
          PMandantKey, PTextNrKey, PSpracheKey, PModulKey);

				// The stored procedure's result columns are copied by position: 0 to MUTDATETIME,
				// 1 to MUT_USER, 2 to ERF_DATUM, 3 to ERF_USER and 4 to rowid. The order must
				// match the schema from FillSchemaForALe0002RefTime and the slot numbers in the
				// property getters.
				this[4] = ds.Tables[0].Rows[0][0];
				this[5] = ds.Tables[0].Rows[0][1];
				this[8] = ds.Tables[0].Rows[0][2];
				this[9] = ds.Tables[0].Rows[0][3];
				this[10] = ds.Tables[0].Rows[0][4];
			}
			finally
			{
				LoggerIG.EndPerformance(typeof(ALTextverzBase), "RefreshTimeStamp ");
			}
		}

		#endregion RefreshTimeStamp

		#endregion Save methods for persistence

		#region Clone

    /// <summary>
    /// Does a deep clone of this object.
    /// </summary>
    /// <param name="pIncludeVirtual">If true, deep clone the virtual properties.</param>
    /// <returns>New cloned object</returns>
		public ALTextverz CloneEntity(bool pIncludeVirtual)
		{
			ALTextverz clone;


			clone = new ALTextverz();
			CloneEntityBase(clone, pIncludeVirtual);

			return clone;
		}

		#endregion Clone

		#region GetIGCache
		/// <summary>
		/// Returns the cache for this entitiy.
		/// </summary>
		public static IGCache GetIGCache()
		{
			// The cache recorded on the table metadata takes precedence. A new cache is created
			// only if neither the metadata nor the global collection has one.
			IGCache retVal = GetTableInfo().PIGCache;
			if (retVal == null)
			{
				retVal = IGCacheCollection.PInstance.GetCache(typeof(ALTextverz));
				if (retVal == null)
				{
					retVal = IGCacheCollection.PInstance.CreateCache(typeof(ALTextverz), typeof(ALTextverzSet), IGCache.IGCacheTyp.Changeable, 5000, false);
				}
			}
			return retVal;
		}
		#endregion GetIGCache

    #region GetIGCacheKey

    /// <summary>
    /// Key for the Cache
    /// </summary>
    /// <returns>A cache key</returns>
    public override string GetIGCacheKey()
    {
      return GetString(PMandantKey) + "_" + GetString(PTextNrKey) + "_" + GetString(PSpracheKey) + "_" + GetString(PModulKey);
    }

    #endregion GetIGCacheKey

		#region GetTableInfo
		private static TableInfo sTableInfo = null;
		/// <summary>
		/// Get Metadata of the entity
		/// </summary>
		/// <returns>The Metadata</returns>
		public static TableInfo GetTableInfo()
		{
			// Metadata is built once and then reused for the lifetime of the process.
			if (sTableInfo != null)
			{
				return sTableInfo;
			}
			TableInfo ti = new TableInfo(CTableName, typeof(ALTextverz), typeof(ALTextverzSet),
							"AL_", // prefix for Textmarktable
			true,  // hasToBeInformed to server if changed by client
			false, // hasFiles
			false  // hasVirtualColumns
			);

			ColumnInfoCollection coli = new ColumnInfoCollection();

			// The first ColumnInfo argument is the value slot and must equal the index used by the
			// matching property getter.
			coli.Add(new ColumnInfo(0, "MANDANT", CPMandantKey, typeof(int), typeof(int),
							SqlDbType.Int, -1, -1, "", 10, "PColCMandant", "PColPMandantKey",
							true, false, true, false, false, false, false, false,
							false, false, false, false, false, false, false, true,
							true, false, false, false, false, false, false,
							ti));
				
		coli.Add(new ColumnInfo(1, "TEXT_NR", CPTextNrKey, typeof(int), typeof(int),
							SqlDbType.Int, -1, -1, "", 10, "PColCTextNr", "PColPTextNrKey",
							true, false, true, false, false, false, false, false,
							false, false, false, false, false, false, false, true,
							true, false, false, false, false, false, false,
							ti));
				
		coli.Add(new ColumnInfo(2, "SPRACHE", CPSpracheKey, typeof(int), typeof(int),
							SqlDbType.Int, -1, -1, "", 10, "PColCSprache", "PColPSpracheKey",
							true, false, false, false, false, false, false, false,
							false, false, false, false, false, false, false, true,
							true, false, false, false, false, false, false,
							ti));
				
		coli.Add(new ColumnInfo(3, "TEXT_INH", CPTextInh, typeof(string), typeof(string),
							SqlDbType.VarChar, CPTextInhMaxLength, -1, "", CPTextInhMaxLength, "PColCTextInh", "PColPTextInh",
							false, false, false, false, false, false, false, false,
							false, false, false, false, false, false, false, true,
							true, false, false, false, false, false, false,
							ti));
				
		coli.Add(new ColumnInfo(4, "MUTDATETIME", CPMutdatetime, typeof(object), typeof(DateTime),
			SqlDbType.DateTime, -1, -1, "", -1, "PColCMutdatetime", "PColPMutdatetime",
			false, false, false, false, false, false, true, false,
			false, false, false, false, false, false, false, true,
			false, false, false, false, false, false, false,
			ti));
		// The formatted column reuses slot 4 of MUTDATETIME. It has no storage of its own and is
		// derived from that value.
		coli.Add(new ColumnInfo(4, "MutdatetimeFormattedStringDate", CPMutdatetimeFormattedStringDate, typeof(string), typeof(DateTime),
			SqlDbType.DateTime, -1, -1, "", -1, "PColCMutdatetimeFormattedStringDate", "PColPMutdatetimeFormattedStringDate",
			false, false, false, false, false, false, true, false,
			false, false, false, false, true, false, false, true,
			false, true, false, false, false, false, false,
			ti));
				
		coli.Add(new ColumnInfo(5, "MUT_USER", CPMutUser, typeof(int), typeof(int),
			SqlDbType.Int, -1, -1, "", 10, "PColCMutUser", "PColPMutUser",
			false, false, false, false, true, false, false, false,
			false, false, false, false, false, false, false, true,
			false, false, false, false, false, false, false,
			ti));
		// The name column reuses slot 5 of MUT_USER and is resolved from the user id.
		coli.Add(new ColumnInfo(5, "MutUserNameVorname", CPMutUserNameVorname, typeof(string), typeof(int),
			SqlDbType.Int, -1, -1, "", -1, "PColCMutUserNameVorname", "PColPMutUserNameVorname",
			false, false, false, false, true, false, false, false,
			false, false, false, true, false, false, false, true,
			false, true, false, false, false, false, false,
			ti));
				
		coli.Add(new ColumnInfo(6, "MAND_HERK", CPMandHerk, typeof(int), typeof(int),
							SqlDbType.Int, -1, -1, "", 10, "PColCMandHerk", "PColPMandHerk",
							false, false, false, false, false, false, false, false,
							false, false, false, false, false, false, false, true,
							true, false, false, false, false, false, false,
							ti));
				
		coli.Add(new ColumnInfo(7, "MODUL", CPModulKey, typeof(int), typeof(int),
							SqlDbType.Int, -1, -1, "", 10, "PColCModul", "PColPModulKey",
							true, false, false, false, false, false, false, false,
							false, false, false, false, false, false, false, true,
							true, false, false, false, false, false, false,
							ti));
				
		coli.Add(new ColumnInfo(8, "ERF_DATUM", CPErfDatum, typeof(object), typeof(DateTime),
			SqlDbType.DateTime, -1, -1, "", -1, "PColCErfDatum", "PColPErfDatum",
			false, false, false, false, false, true, false, false,
			false, false, false, false, false, false, false, true,
			false, false, false, false, false, false, false,
			ti));
		// The formatted column reuses slot 8 of ERF_DATUM.
		coli.Add(new ColumnInfo(8, "ErfDatumFormattedStringDate", CPErfDatumFormattedStringDate, typeof(string), typeof(DateTime),
			SqlDbType.DateTime, -1, -1, "", -1, "PColCErfDatumFormattedStringDate", "PColPErfDatumFormattedStringDate",
			false, false, false, false, false, true, false, false,
			false, false, false, false, true, false, false, true,
			false, true, false, false, false, false, false,
			ti));
				
		coli.Add(new ColumnInfo(9, "ERF_USER", CPErfUser, typeof(int), typeof(int),
			SqlDbType.Int, -1, -1, "", 10, "PColCErfUser", "PColPErfUser",
			false, false, false, true, false, false, false, false,
			false, false, false, false, false, false, false, true,
			false, false, false, false, false, false, false,
			ti));
		// The name column reuses slot 9 of ERF_USER.
		coli.Add(new ColumnInfo(9, "ErfUserNameVorname", CPErfUserNameVorname, typeof(string), typeof(int),
			SqlDbType.Int, -1, -1, "", -1, "PColCErfUserNameVorname", "PColPErfUserNameVorname",
			false, false, false, true, false, false, false, false,
			false, false, false, true, false, false, false, true,
			false, true, false, false, false, false, false,
			ti));
				
		coli.Add(new ColumnInfo(10, "rowid", CPRowid, typeof(byte[]), typeof(byte[]),
							SqlDbType.Timestamp, -1, -1, "", -1, "PColCRowid", "PColPRowid",
							false, true, false, false, false, false, false, false,
							false, false, false, false, false, false, false, true,
							true, false, false, false, false, false, false,
							ti));
		// Slot -1 means the column has no value slot in the entity.
		coli.Add(new ColumnInfo(-1, "SpracheText", CPSpracheText, typeof(string), typeof(string),
							SqlDbType.VarChar, 0, 0, "", -1, "PColCSpracheText", "PColPSpracheText",
							false, false, false, false, false, false, false, false,
							false, false, false, false, false, false, false, true,
							true, true, false, false, false, false, false,
							ti));
		coli.Add(new ColumnInfo(-1, "TextFranz", CPTextFranz, typeof(string), typeof(string),
							SqlDbType.VarChar, 0, 0, "", -1, "PColCTextFranz", "PColPTextFranz",
							false, false, false, false, false, false, false, false,
							false, false, false, false, false, false, false, true,
							true, true, false, false, false, false, false,
							ti));
		coli.Add(new ColumnInfo(-1, "TextItal", CPTextItal, typeof(string), typeof(string),
							SqlDbType.VarChar, 0, 0, "", -1, "PColCTextItal", "PColPTextItal",
							false, false, false, false, false, false, false, false,
							false, false, false, false, false, false, false, true,
							true, true, false, false, false, false, false,
							ti));

			FKInfoCollection fki = new FKInfoCollection();

			ti.PColumnInfos = coli;
			ti.PFKInfos = fki;
			ti.PDataBaseHandlerType = typeof(ALDataBaseHandler);
			sTableInfo = ti;
			return sTableInfo;
		}
		#endregion GetTableInfo

		#region GetColumnInfoForProperty

		/// <summary>
		/// Returns TablinInfo for a given property . Caution: use PropertyNameName and not ColumnName (e.g. PMandantKey )
		/// </summary>
		/// <param name="pPropertyName">The name of the Property</param>
		/// <returns>ColumnInfo for the ColumnName</returns>
		public static ColumnInfo GetColumnInfoForProperty(string pPropertyName)
		{
			ColumnInfo retVal;
			try
			{
				// Any failure in the lookup is reported as null rather than thrown.
				retVal = GetTableInfo().PColumnInfos.FindProperty(pPropertyName);
			}
			catch
			{
				retVal = null;
			}
			return retVal;
		}

		#endregion GetColumnInfoForProperty

		#region GetColumnInfoForColumn

		/// <summary>
		/// Returns TablinInfo for a given table column name (e.g. ALArtTxt in AL_ARTTXT).
		/// Caution: use ColumnName and not property name (e.g. PMandantKey ) 
		/// </summary>
		/// <param name="pColumnName">The name of the Column</param>
		/// <returns>ColumnInfo for the ColumnName</returns>
		public static ColumnInfo GetColumnInfoForColumn(string pColumnName)
		{
			ColumnInfo retVal;
			try
			{
				// Any failure in the lookup is reported as null rather than thrown.
				retVal = GetTableInfo().PColumnInfos.Find(pColumnName);
			}
			catch
			{
				retVal = null;
			}
			return retVal;
		}

		#endregion GetColumnInfoForColumn

		#region EntityExport

		/// <summary>
		/// Virtual method to export an entity.
		/// Needed for expanding multithreading Exportfunctionality.
		/// </summary>
		/// <param name="pDBExport">The export object which holds the Dataset to fill</param>
		public override void EntityExport(DataBaseExportImport pDBExport)
		{
			// Unsaved entities, including ones reset after a delete, are not exported.
			if (PIsNew)
			{
				//do not export entities with error when deleted
			}
			else
			{
				if (pDBExport.IsExcludedFromExport(CTableName))
				{
					return;
				}

				LoggerIG.StartPerformance(typeof(ALTextverzBase), "EntityExport ");
				DataTable tblExport = FillSchema(pDBExport.PDataSet, "");
				bool bIsAlreadyThere = false;

				//build unique key string
				string onceInAppKey;
				// For example, Mandant 1, TextNr 42, Sprache 0 and Modul 9000 give
				// "TEXTVERZ_1_42_0_9000". The key is shared in PKeyList across the whole export,
				// so each row is written once.
				onceInAppKey = "TEXTVERZ_" + PMandantKey.ToString() + "_" + PTextNrKey.ToString() + "_" + PSpracheKey.ToString() + "_" + PModulKey.ToString() + "";
				if (pDBExport.PKeyList.ContainsKey(onceInAppKey))
				{
					bIsAlreadyThere = true;
				}

				if (!bIsAlreadyThere)
				{
					pDBExport.PKeyList.Add(onceInAppKey, "");

					pDBExport.suppressRelatedLevel++;
					pDBExport.suppressRelatedLevel--;
					//create the datarow
					DataRow tblExportRow = tblExport.NewRow();
					// The row is added first and then filled, with virtual columns only when the
					// export asks for them.
					tblExport.Rows.Add(tblExportRow);
					if (pDBExport.PExportWithVirtual)
					{
						UpdateDataRow(tblExportRow, "", true);
					}
					else
					{
						UpdateDataRow(tblExportRow, "", false);
					}

				}
				LoggerIG.EndPerformance(typeof(ALTextverzBase), " ");
			}
		}

		#endregion EntityExport

		#region EntityImport

		/// <summary>
		/// This method import the entity filtered by dataset
		/// </summary>
		/// <param name="pDBImport">dataBaseDataExchange</param>
		/// <param name="pAllList">entity table of the destinationsystem</param>
		public static void EntityImport(DataBaseExportImport pDBImport, ArrayList pAllList)
		{
			if (!pDBImport.PDataSet.Tables.Contains(CTableName))
			{
				return;
			}
			LoggerIG.StartPerformance(typeof(ALTextverzBase), "EntityImport ");

			DataTable tblImport = pDBImport.PDataSet.Tables[CTableName];
			DataTable tblImportEqualStructure = new DataTable();

			// If the equal-structure set has no TEXTVERZ table, an empty table is used, so that
			// list stays empty.
			if (pDBImport.PDataSetEqual.Tables.Contains(CTableName))
			{
				tblImportEqualStructure = pDBImport.PDataSetEqual.Tables[CTableName];
			}

			//fil three list whit the filteres data of each location
			ArrayList importList = new ArrayList();
			foreach (DataRow rowImport in tblImport.Rows)
			{
				ALTextverz entity = new ALTextverz();
				entity.UpdateFromDataRow(rowImport, "");
				// For example, the key for 1/42/0/9000 is "1_#_42_#_0_#_9000". Keys from the
				// import table are kept as built, while the equal-structure and destination keys
				// are lowercased.
				string keyImport = entity.PMandantKey.ToString() + "_#_" + entity.PTextNrKey.ToString() + "_#_" + entity.PSpracheKey.ToString() + "_#_" + entity.PModulKey.ToString() + "";
				importList.Add(new EntityImportObject(pDBImport, entity, rowImport, keyImport));
			}

			ArrayList newTopEqualStructureList = new ArrayList();
			foreach (DataRow rowImport in tblImportEqualStructure.Rows)
			{
				ALTextverz entity = new ALTextverz();
				entity.UpdateFromDataRow(rowImport, "");
				string keyImport = entity.PMandantKey.ToString() + "_#_" + entity.PTextNrKey.ToString() + "_#_" + entity.PSpracheKey.ToString() + "_#_" + entity.PModulKey.ToString() + "";
				keyImport = keyImport.ToLower();
				newTopEqualStructureList.Add(keyImport);
			}

			Hashtable destinationList = new Hashtable();
			// Iterates over a copy, so changes to pAllList while the loop runs do not break the
			// enumeration.
			foreach (ALTextverz entity in new ArrayList(pAllList))
			{
				string keyLocal = entity.PMandantKey.ToString() + "_#_" + entity.PTextNrKey.ToString() + "_#_" + entity.PSpracheKey.ToString() + "_#_" + entity.PModulKey.ToString() + "";
				EntityImportObject entityLocation = new EntityImportObject(pDBImport, entity, keyLocal);
				// When two local entities share a key, the later one replaces the earlier one.
				destinationList[keyLocal.ToLower()] = entityLocation;
			}

			pDBImport.MergeEntity(CTableName, importList, newTopEqualStructureList, destinationList);

			LoggerIG.EndPerformance(typeof(ALTextverzBase), " ");
		}

		#endregion EntityImport

		#region FillSchema
		/// <summary>
		/// This method fills a schema of a table in a dataset
		/// </summary>
		/// <param name="pDataSet">The dataset to fill</param>
		/// <param name="pPrefix">The prefix for columnnames</param>
		/// <returns></returns>
		public static DataTable FillSchema(DataSet pDataSet, string pPrefix)
		{
			DataTable retVal = null;

			// The schema is created only on first use for a dataset. pPrefix applies only then,
			// and later calls return the existing table unchanged.
			if (!pDataSet.Tables.Contains(CTableName))
			{
				retVal =  pDataSet.Tables.Add(CTableName);
				ALDataSetHelper.FillSchemaForTableTextverz(retVal, pPrefix);
			}
			retVal =  pDataSet.Tables[CTableName];
			return retVal;
		}
		#endregion
	}

	#endregion ALTextverzBase
}
