/*
 * Maps rows of the REPORT_DEF table onto an entity with eighteen indexed value slots, read and
 * written through typed properties that store a default when a slot is empty. Static query methods
 * build a typed set, fill its schema, call the matching ALe0065 stored procedure and keep results
 * in a shared IGCache, but only when the caller asked for all columns. Save chooses delete, insert
 * or update from the entity's flags. Each of these updates the cache, the journal key and the DB
 * events, and insert and update re-read the audit columns and rowid afterwards. The rowid travels
 * with updates and deletes, and HasNewerVersion compares it with the stored row; the lazily built
 * static TableInfo describes the columns and leads to the cache.
 */
namespace Ch.Norrolix.OpenEyeAL.DbObjects
{
	/// <summary>
	/// Base entity for report definitions, identified by the composite key REPORT_DEF_NR, MANDANT
	/// and MODUL. That same order is used by GetPKs, GetWhereClause, GetIGCacheKey and every stored
	/// procedure call here.
	/// </summary>
	public class ALReportDefBase: Ch.Norrolix.DBLayer.Entity, Ch.Norrolix.DBLayer.IConcurrentEntity, Ch.Norrolix.Services.IALReportDefBase, Ch.Norrolix.Services.IServiceInfo, Ch.Norrolix.DBLayer.IEntity
	{

		public const string txtMarkenPrefix = "";
		/// <summary>
		/// Table name used for the DataSet table, the numerator lookup in Insert, the UPDATE text
		/// in UpdateField and the TableInfo.
		/// </summary>
		public const string CTableName = "REPORT_DEF";

		#region Constructors
		protected ALReportDefBase(): base()
		{
			// Passes CColumnCount (18) to the base, one value slot for each column ordinal 0 to 17
			// used by the properties below.
			this.ObjectData = CColumnCount;
		}
		/// <summary>
		/// Deserialization constructor; all restoring is left to the base, matching GetObjectData,
		/// which adds nothing of its own.
		/// </summary>
		protected ALReportDefBase(System.Runtime.Serialization.SerializationInfo pInfo, System.Runtime.Serialization.StreamingContext pContext):
			base(pInfo, pContext)
		{
		}
		#endregion

		#region Static Properties
		/// <summary>
		/// Reports the concrete entity type ALReportDef rather than this base type, the same type
		/// the cache and TableInfo are keyed on.
		/// </summary>
		public static System.Type PEntityType
		{
			get
			{
				return typeof(ALReportDef);
			}
		}
		#endregion

		#region Interface Properties
		/// <summary>
		/// Instance access to the static cache, so callers holding only the entity reach the same
		/// cache as the static queries.
		/// </summary>
		public override Ch.Norrolix.DBLayer.IGCache PIGCache
		{
			get
			{
				return GetIGCache();
			}
		}
		public override Ch.Norrolix.DBLayer.Entity.TableInfo PTableInfo
		{
			get
			{
				return GetTableInfo();
			}
		}
		#endregion

		#region Properties
		public override string PTextmarkenPrefix
		{
			get
			{
				return txtMarkenPrefix;
			}
		}

		private Ch.Norrolix.Services.JournalKeyInterface journalKeyInterface = null;
		/// <summary>
		/// Created lazily on first read, so the getter never returns null unless null was assigned
		/// through the setter afterwards. Insert, SaveChanges and Delete fill it through
		/// FillJournalKeyInterface.
		/// </summary>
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
				this.journalKeyInterface = value;
			}
		}

		private Ch.Norrolix.Services.IGKeyBase igKeyBase = null;
		/// <summary>
		/// Plain holder with no default: it stays null until something assigns it.
		/// </summary>
		public override Ch.Norrolix.Services.IGKeyBase PIGKeyBase
		{
			get
			{
				return igKeyBase;
			}
			set
			{
				this.igKeyBase = value;
			}
		}

		#region DateFormat
		/// <summary>
		/// Static backing field, so assigning PMutdatetimeDateFormat on any instance changes the
		/// format every instance uses. The pattern gives two-digit day, month, hours, minutes and
		/// seconds, a four-digit year and a 24-hour clock.
		/// </summary>
		private static string pmutdatetimeDateFormat = "dd.MM.yyyy HH:mm:ss";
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
		/// <summary>
		/// Static like the MUTDATETIME format, and shared by every instance in the same way;
		/// PErfDatumFormattedStringDate reads it.
		/// </summary>
		private static string perfdatumDateFormat = "dd.MM.yyyy HH:mm:ss";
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
		#endregion

		public const string CPRowIndex = "PRowIndex";
		#region ReportDefNrKey
		public const string CPReportDefNrKey = "PReportDefNrKey";
		/// <summary>
		/// Slot 0 of the composite key. Reading an empty slot first stores 0 through the setter, so
		/// the cast below never meets a null. Insert overwrites this with the numerator value
		/// unless disableNumerator is set.
		/// </summary>
		public int PReportDefNrKey
		{
			get
			{
				if(IsNull(0))
				{
					PReportDefNrKey = 0;
				}
				return (int)this[0];
			}
			set
			{
				this.SetValue(0, value);
			}
		}
		#endregion

		#region ReportNorrolix
		public const string CPReportNorrolix = "PReportNorrolix";
		public const int CPReportNorrolixMaxLength = 254;
		/// <summary>
		/// Slot 1. An empty slot is replaced by an empty string before reading, and the same
		/// pattern holds for every string column below. The 254 limit in the constant matches the
		/// VarChar length given in GetTableInfo.
		/// </summary>
		public string PReportNorrolix
		{
			get
			{
				if(IsNull(1))
				{
					PReportNorrolix = "";
				}
				return (string)this[1];
			}
			set
			{
				this.SetValue(1, value);
			}
		}
		#endregion

		#region ReportKunde
		public const string CPReportKunde = "PReportKunde";
		public const int CPReportKundeMaxLength = 254;
		/// <summary>
		/// Slot 2; null reads as an empty string, which is then stored in the slot.
		/// </summary>
		public string PReportKunde
		{
			get
			{
				if(IsNull(2))
				{
					PReportKunde = "";
				}
				return (string)this[2];
			}
			set
			{
				this.SetValue(2, value);
			}
		}
		#endregion

		#region Beschreibung
		public const string CPBeschreibung = "PBeschreibung";
		public const int CPBeschreibungMaxLength = 254;
		/// <summary>
		/// Slot 3, with the same empty-string default as the other string columns.
		/// </summary>
		public string PBeschreibung
		{
			get
			{
				if(IsNull(3))
				{
					PBeschreibung = "";
				}
				return (string)this[3];
			}
			set
			{
				this.SetValue(3, value);
			}
		}
		#endregion

		#region BeschreibungFranz
		public const string CPBeschreibungFranz = "PBeschreibungFranz";
		public const int CPBeschreibungFranzMaxLength = 254;
		/// <summary>
		/// Slot 4, with the same empty-string default.
		/// </summary>
		public string PBeschreibungFranz
		{
			get
			{
				if(IsNull(4))
				{
					PBeschreibungFranz = "";
				}
				return (string)this[4];
			}
			set
			{
				this.SetValue(4, value);
			}
		}
		#endregion

		#region MandantKey
		public const string CPMandantKey = "PMandantKey";
		/// <summary>
		/// Key slot 5. It uses IsFilled rather than IsNull, and an unfilled slot takes the
		/// logged-in user's PMandant. An entity that was never loaded therefore belongs to the
		/// current user's MANDANT as soon as this is read.
		/// </summary>
		public int PMandantKey
		{
			get
			{
				if(!IsFilled(5))
				{
					PMandantKey = Ch.Norrolix.Services.LoginUser.PUserInfo.PMandant;
				}
				return (int)this[5];
			}
			set
			{
				this.SetValue(5, value);
			}
		}
		#endregion

		#region ModulKey
		public const string CPModulKey = "PModulKey";
		/// <summary>
		/// Key slot 6, defaulting to the logged-in user's PModul when the slot is not filled, in
		/// the same way as PMandantKey.
		/// </summary>
		public int PModulKey
		{
			get
			{
				if(!IsFilled(6))
				{
					PModulKey = Ch.Norrolix.Services.LoginUser.PUserInfo.PModul;
				}
				return (int)this[6];
			}
			set
			{
				this.SetValue(6, value);
			}
		}
		#endregion

		#region Mutdatetime
		public const string CPMutdatetime = "PMutdatetime";
		/// <summary>
		/// Read-only view of slot 7. It returns DBNull.Value rather than a DateTime when IsNullDate
		/// reports no date, so callers must test before casting. The slot is written only through
		/// RefreshTimeStamp, after an insert or an update.
		/// </summary>
		public object PMutdatetime
		{
			get
			{
				if(IsNullDate(7))
				{
					return System.DBNull.Value;
				}
				return (System.DateTime)this[7];
			}
		}
		public const string CPMutdatetimeFormattedStringDate = "PMutdatetimeFormattedStringDate";
		/// <summary>
		/// Returns an empty string when PMutdatetime is DBNull. Otherwise it formats with the
		/// shared static pattern and the invariant culture, so the separators do not depend on the
		/// machine's regional settings.
		/// </summary>
		public string PMutdatetimeFormattedStringDate
		{
			get
			{
				if(IsNull(PMutdatetime))
				{
					return "";
				}
				else
				{
					return ((System.DateTime)PMutdatetime).ToString(PMutdatetimeDateFormat, System.Globalization.DateTimeFormatInfo.InvariantInfo);
				}
			}
		}
		#endregion

		#region MutUser
		public const string CPMutUser = "PMutUser";
		/// <summary>
		/// Slot 8. When unfilled it defaults to -1, and user id -1 is what the name lookup below
		/// then receives. It writes through the three-argument SetValue overload, the same one used
		/// for ERF_USER and rowid.
		/// </summary>
		public int PMutUser
		{
			get
			{
				if(!IsFilled(8))
				{
					PMutUser = -1;
				}
				return (int)this[8];
			}
			set
			{
				this.SetValue(8, value, false);
			}
		}
		public const string CPMutUserNameVorname = "PMutUserNameVorname";
		/// <summary>
		/// Resolves PMutUser through ISServices.GetUserInfoTryMiaPartner on every read, with no
		/// caching here. When the lookup returns null, for example for the -1 default, the result
		/// is an empty string.
		/// </summary>
		public string PMutUserNameVorname
		{
			get
			{
				Ch.Norrolix.Services.UserInfo lUserInfo = Ch.Norrolix.Services.ISServices.GetUserInfoTryMiaPartner(PMutUser);
				if(null != lUserInfo)
				{
					return lUserInfo.PBenutzerNameVorname;
				}
				return "";
			}
		}
		#endregion

		#region MandHerk
		public const string CPMandHerk = "PMandHerk";
		/// <summary>
		/// Slot 9. When unfilled it defaults to the current user's PMandant, like PMandantKey, but
		/// it is not part of the key. FillFields overwrites it with an explicit value.
		/// </summary>
		public int PMandHerk
		{
			get
			{
				if(!IsFilled(9))
				{
					PMandHerk = Ch.Norrolix.Services.LoginUser.PUserInfo.PMandant;
				}
				return (int)this[9];
			}
			set
			{
				this.SetValue(9, value);
			}
		}
		#endregion

		#region ErfDatum
		public const string CPErfDatum = "PErfDatum";
		/// <summary>
		/// Read-only slot 10. It returns DBNull.Value for no date and is filled only by
		/// RefreshTimeStamp after an insert or an update.
		/// </summary>
		public object PErfDatum
		{
			get
			{
				if(IsNullDate(10))
				{
					return System.DBNull.Value;
				}
				return (System.DateTime)this[10];
			}
		}
		public const string CPErfDatumFormattedStringDate = "PErfDatumFormattedStringDate";
		/// <summary>
		/// Empty string for a missing ERF_DATUM, otherwise the date formatted with the static
		/// ERF_DATUM pattern and the invariant culture.
		/// </summary>
		public string PErfDatumFormattedStringDate
		{
			get
			{
				if(IsNull(PErfDatum))
				{
					return "";
				}
				else
				{
					return ((System.DateTime)PErfDatum).ToString(PErfDatumDateFormat, System.Globalization.DateTimeFormatInfo.InvariantInfo);
				}
			}
		}
		#endregion

		#region ErfUser
		public const string CPErfUser = "PErfUser";
		/// <summary>
		/// Slot 11. When unfilled it defaults to -1 and writes through the same three-argument
		/// SetValue overload as MUT_USER.
		/// </summary>
		public int PErfUser
		{
			get
			{
				if(!IsFilled(11))
				{
					PErfUser = -1;
				}
				return (int)this[11];
			}
			set
			{
				this.SetValue(11, value, false);
			}
		}
		public const string CPErfUserNameVorname = "PErfUserNameVorname";
		/// <summary>
		/// Looks up the user in PErfUser on every read. It falls back to an empty string when no
		/// UserInfo comes back.
		/// </summary>
		public string PErfUserNameVorname
		{
			get
			{
				Ch.Norrolix.Services.UserInfo lUserInfo = Ch.Norrolix.Services.ISServices.GetUserInfoTryMiaPartner(PErfUser);
				if(null != lUserInfo)
				{
					return lUserInfo.PBenutzerNameVorname;
				}
				return "";
			}
		}
		#endregion

		#region OhneVorschau
		public const string CPOhneVorschau = "POhneVorschau";
		/// <summary>
		/// Integer slot 12. When unfilled it defaults to 0 and is stored as int, and
		/// POhneVorschauBooleanValue presents it as a bool.
		/// </summary>
		public int POhneVorschau
		{
			get
			{
				if(!IsFilled(12))
				{
					POhneVorschau = 0;
				}
				return (int)this[12];
			}
			set
			{
				this.SetValue(12, value);
			}
		}
		public const string CPOhneVorschauBooleanValue = "POhneVorschauBooleanValue";
		/// <summary>
		/// Only the stored value 1 reads as true; 0, 2 or -1 all read false. Writing true stores 1
		/// and writing false stores 0, so a round trip turns any other stored value into 0 or 1.
		/// </summary>
		public bool POhneVorschauBooleanValue
		{
			get
			{
				if(POhneVorschau == 1)
				{
					return true;
				}
				return false;
			}
			set
			{
				if(value == true)
				{
					POhneVorschau = 1;
					return;
				}
				POhneVorschau = 0;
				return;
			}
		}
		#endregion

		#region XmlString
		public const string CPXmlString = "PXmlString";
		/// <summary>
		/// Slot 13. Unlike the other string columns it has no MaxLength constant, and GetTableInfo
		/// declares it as SqlDbType.Text.
		/// </summary>
		public string PXmlString
		{
			get
			{
				if(IsNull(13))
				{
					PXmlString = "";
				}
				return (string)this[13];
			}
			set
			{
				this.SetValue(13, value);
			}
		}
		#endregion

		#region PrinterDevice
		public const string CPPrinterDevice = "PPrinterDevice";
		public const int CPPrinterDeviceMaxLength = 254;
		/// <summary>
		/// Slot 14, with an empty-string default and a 254 limit like the other VarChar columns.
		/// </summary>
		public string PPrinterDevice
		{
			get
			{
				if(IsNull(14))
				{
					PPrinterDevice = "";
				}
				return (string)this[14];
			}
			set
			{
				this.SetValue(14, value);
			}
		}
		#endregion

		#region PrinterDriver
		public const string CPPrinterDriver = "PPrinterDriver";
		public const int CPPrinterDriverMaxLength = 254;
		/// <summary>
		/// Slot 15, with an empty-string default and a 254 limit.
		/// </summary>
		public string PPrinterDriver
		{
			get
			{
				if(IsNull(15))
				{
					PPrinterDriver = "";
				}
				return (string)this[15];
			}
			set
			{
				this.SetValue(15, value);
			}
		}
		#endregion

		#region PrinterPort
		public const string CPPrinterPort = "PPrinterPort";
		public const int CPPrinterPortMaxLength = 254;
		/// <summary>
		/// Slot 16, with an empty-string default and a 254 limit.
		/// </summary>
		public string PPrinterPort
		{
			get
			{
				if(IsNull(16))
				{
					PPrinterPort = "";
				}
				return (string)this[16];
			}
			set
			{
				this.SetValue(16, value);
			}
		}
		#endregion

		#region rowid
		public const string CPRowid = "PRowid";
		/// <summary>
		/// Slot 17 holds the SQL Timestamp (rowversion) value. Null reads as an empty array, so
		/// HasNewerVersion compares against empty for a row never read from the database.
		/// SaveChanges and Delete pass it to the stored procedures, and an update or delete that
		/// affects no row raises an exception.
		/// </summary>
		public byte[] PRowid
		{
			get
			{
				if(IsNull(17))
				{
					PRowid = new byte[0];
				}
				return (byte[])this[17];
			}
			set
			{
				this.SetValue(17, value, false);
			}
		}
		#endregion

		#region ReportDrucken
		public const string CPReportDrucken = "PReportDrucken";
		/// <summary>
		/// Virtual placeholder: reading it throws unless a derived class overrides it, and
		/// assigning it does nothing. GetTableInfo lists it with ordinal -1, outside the value
		/// slots.
		/// </summary>
		public virtual string PReportDrucken
		{
			get
			{
				throw new System.Exception("Property: ALReportDef:PReportDrucken not implemented!");
			}
			set
			{
			}
		}
		#endregion
		#endregion

		#region GetObjectData
		public override void GetObjectData(System.Runtime.Serialization.SerializationInfo pInfo, System.Runtime.Serialization.StreamingContext pContext)
		{
			base.GetObjectData(pInfo, pContext);
		}
		#endregion

		#region CacheHelper
		/// <summary>
		/// Clears the whole shared cache for this entity type, including the GetAll set and every
		/// query set and single entity cached below.
		/// </summary>
		public static void ClearCache()
		{
			GetIGCache().Clear(false);
		}
		#endregion

		#region Querys
		/// <summary>
		/// Returns every row under the fixed cache key "GetAll". On a miss it adds a REPORT_DEF
		/// table, fills its schema, runs ALe0065GetAll and keeps the set returned by AddSet. A call
		/// that names select columns still reads from the cache but never stores its partial
		/// result, so a narrowed set cannot later be served as the full one.
		/// </summary>
		public static ALReportDefSet GetAll(Ch.Norrolix.DBLayer.DataBaseHandler pHandler, params string[] pSelectColumns)
		{
			Ch.QuaroRa.LoggerIG.StartPerformance(typeof(ALReportDefBase), "GetAll ");
			string keyString = "GetAll";
            ALReportDefSet aSet = (ALReportDefSet)GetIGCache().GetSet(keyString);
			if(aSet == null)
			{
				Ch.QuaroRa.LoggerIG.Perform(typeof(ALReportDefBase), "(uncached) GetAll ", Ch.QuaroRa.LoggerIG.Priority.LOW);
                aSet = new ALReportDefSet();
                aSet.Tables.Add(CTableName);
                OpenEyeAL.DbObjects.ALDataSetHelper.FillSchemaForTableReportDef(aSet.PTable, "");
                aSet = (ALReportDefSet)ALStoredProcCallBase.ALe0065GetAll(pHandler, aSet.PTable, pSelectColumns);
			    if(!Ch.Norrolix.DBLayer.StoredProcCallBase.HasSelectColumns(pSelectColumns))
				{
                    aSet = (ALReportDefSet)GetIGCache().AddSet(keyString, aSet);
				}
			}
			else
			{
				Ch.QuaroRa.LoggerIG.Perform(typeof(ALReportDefBase), "(cached) get GetAll ", Ch.QuaroRa.LoggerIG.Priority.LOW);
			}
			Ch.QuaroRa.LoggerIG.EndPerformance(typeof(ALReportDefBase), "GetAll aSet.PCount: {0}", aSet.PCount);
			return aSet;
		}
		#endregion

		#region By ID MID NID
		#region GetById
		/// <summary>
		/// Convenience overload that takes MANDANT and MODUL from the logged-in user, so the result
		/// depends on who is logged in.
		/// </summary>
		public static ALReportDef GetById(Ch.Norrolix.DBLayer.DataBaseHandler pHandler, int pReportDefNr, params string[] pSelectColumns)
		{
			return GetById(pHandler, pReportDefNr, Ch.Norrolix.Services.LoginUser.PUserInfo.PMandant, Ch.Norrolix.Services.LoginUser.PUserInfo.PModul, pSelectColumns);
		}
		/// <summary>
		/// Loads one entity by its composite key, first through the cache and then the database.
		/// When the cache is set to load on GetById and has not yet loaded everything, it runs
		/// GetAll first. After that first call the lookups below can be answered from the full
		/// load.
		/// </summary>
		public static ALReportDef GetById(Ch.Norrolix.DBLayer.DataBaseHandler pHandler, int pReportDefNr, int pMandant, int pModul, params string[] pSelectColumns)
		{
			Ch.QuaroRa.LoggerIG.StartPerformance(typeof(ALReportDefBase), "GetById ");
			if(GetIGCache().PLoadOnGetById && !GetIGCache().PAllDone)
			{
				GetAll(pHandler);
			}
			// Builds the same key shape as GetIGCacheKey: the GetString of each part joined by
			// underscores. If those parts are "42", "1" and "3", the key is "42_1_3".
			string lcachekey = Ch.Norrolix.DBLayer.Entity.GetString(pReportDefNr)
				 + "_" + Ch.Norrolix.DBLayer.Entity.GetString(pMandant)
				 + "_" + Ch.Norrolix.DBLayer.Entity.GetString(pModul);
			ALReportDef entity = (ALReportDef)GetIGCache().GetEntity(lcachekey);
			// A key that is present with a null entity counts as known. Such a cached miss is
			// returned as null without another database call.
			if(entity == null && !GetIGCache().ContainsEntityKey(lcachekey))
			{
                // Once the cache holds all rows, a key missing from it means the row does not
                // exist, so the database is skipped and entity stays null.
                if (!GetIGCache().PAllDone)
                {
                    Ch.QuaroRa.LoggerIG.Perform(typeof(ALReportDefBase), "(uncached) GetById pReportDefNr: {0},pMandant: {1},pModul: {2}", pReportDefNr, pMandant, pModul);
                    ALReportDefSet lSet = new ALReportDefSet();
                    lSet.Tables.Add(CTableName);
                    OpenEyeAL.DbObjects.ALDataSetHelper.FillSchemaForTableReportDef(lSet.PTable, "");
                    lSet = (ALReportDefSet)ALStoredProcCallBase.ALe0065GetById(pHandler, lSet.PTable, pReportDefNr, pMandant, pModul, pSelectColumns);
                    // Takes the first row of the returned set, which the key lookup is expected to
                    // produce.
                    entity = (ALReportDef)lSet.GetEntity(0);
                }
                if (!Ch.Norrolix.DBLayer.StoredProcCallBase.HasSelectColumns(pSelectColumns))
                {
                    // Only a full-column read is stored, and the stored value may be null, which
                    // records the miss under this key for later calls.
                    entity = (ALReportDef)GetIGCache().AddEntity(lcachekey, entity);
                }
            }
            else
            {
                Ch.QuaroRa.LoggerIG.Perform(typeof(ALReportDefBase), "(cached) GetById: pReportDefNr: {0},pMandant: {1},pModul: {2}", pReportDefNr, pMandant, pModul);
            }
            Ch.QuaroRa.LoggerIG.EndPerformance(typeof(ALReportDefBase), "GetById ");
            return entity;
        }
        #endregion

        #region HasNewerVersion
        /// <summary>
        /// Reads the current rowid of this key straight from REPORT_DEF and compares it byte-wise
        /// with the local PRowid. If the row is gone, newrowid stays an empty array, so an entity
        /// holding a rowid reports true. When both sides are empty, the result is false.
        /// </summary>
        public override bool HasNewerVersion(Ch.Norrolix.DBLayer.DataBaseHandler pHandler)
        {
            byte[] oldrowid = new byte[0];
            byte[] newrowid = new byte[0];
            oldrowid = PRowid;
            string sql = "Select rowid From REPORT_DEF where"
            		 + " REPORT_DEF_NR=" + this.PReportDefNrKey
            		 + " and MANDANT=" + this.PMandantKey
            		 + " and MODUL=" + this.PModulKey;
            System.Data.DataTable table = new System.Data.DataTable();
            Ch.QuaroRa.DataHelper.AddNewColumn(table, "rowid", typeof(byte[]));
            Ch.Norrolix.OpenEyeAL.DbObjects.ALCommandExecutorBase.FillDataTableForSqlCommand(pHandler, sql, table);
            if (table.Rows.Count > 0)
            {
                newrowid = (byte[])table.Rows[0]["rowid"];
            }
            if (!Ch.QuaroRa.IGCompare.AssertEqual(oldrowid, newrowid))
            {
                return true;
            }
            return false;
        }
        #endregion

        #region SetDates
        /// <summary>
        /// Writes ERF_DATUM directly in the database through UpdateField. The in-memory slot 10 is
        /// left unchanged until a later RefreshTimeStamp or reload.
        /// </summary>
        public override void SetCDate(Ch.Norrolix.DBLayer.DataBaseHandler pHandler, System.DateTime pValue)
        {
            UpdateField(pHandler, "ERF_DATUM", pValue);
        }
        /// <summary>
        /// Writes MUTDATETIME directly in the database; slot 7 is not updated here.
        /// </summary>
        public override void SetMDate(Ch.Norrolix.DBLayer.DataBaseHandler pHandler, System.DateTime pValue)
        {
            UpdateField(pHandler, "MUTDATETIME", pValue);
        }
        #endregion

        #region UpdateField
        /// <summary>
        /// Updates a single column of this row by key. With no handler passed, it creates an
        /// ALDataBaseHandler with its own transaction and commits it at the end. A handler the
        /// caller passes is never committed here, so the caller's transaction decides.
        /// </summary>
        public override void UpdateField(Ch.Norrolix.DBLayer.DataBaseHandler pHandler, string pFieldName, object pValue)
        {
            Ch.Norrolix.DBLayer.DataBaseHandler lHandler = pHandler;
            if(lHandler == null)
            {
                lHandler = new ALDataBaseHandler();
                lHandler.BeginTransaction();
            }
            // For pFieldName "ERF_DATUM" this yields "Update <dbo prefix>REPORT_DEF SET
            // ERF_DATUM=@ERF_DATUM WHERE REPORT_DEF_NR=@REPORT_DEF_NR AND MANDANT=@MANDANT AND
            // MODUL=@MODUL". The field name doubles as its parameter name, so it must not equal
            // one of the three key names.
            string lSql = string.Format("Update {0}{1} SET {2}=@{2} WHERE {3}"
            		, Ch.Norrolix.DBLayer.DataBaseFactory.GetDBO(lHandler)
            		, CTableName
            		, pFieldName
            		, "REPORT_DEF_NR=@REPORT_DEF_NR AND MANDANT=@MANDANT AND MODUL=@MODUL"
            );
            System.Data.IDbCommand lCmd = Ch.Norrolix.DBLayer.DataBaseFactory.CreateTextCommand(lHandler, lSql);
            Ch.Norrolix.DBLayer.DataBaseFactory.AddParameter(lCmd, lHandler, "REPORT_DEF_NR", PReportDefNrKey, false);
            Ch.Norrolix.DBLayer.DataBaseFactory.AddParameter(lCmd, lHandler, "MANDANT", PMandantKey, false);
            Ch.Norrolix.DBLayer.DataBaseFactory.AddParameter(lCmd, lHandler, "MODUL", PModulKey, false);
            Ch.Norrolix.DBLayer.DataBaseFactory.AddParameter(lCmd, lHandler, pFieldName, pValue, false);
            ALCommandExecutorBase.ExecuteSqlCommand(lHandler, lCmd);
            if(pHandler == null)
            {
                lHandler.Commit();
            }
        }
        #endregion

        #region GetWhereClause
        /// <summary>
        /// Key values are written into the text directly. For keys 42, 1 and 3 the result is "
        /// where REPORT_DEF_NR=42 and MANDANT=1 and MODUL=3", with a leading space so it can be
        /// appended to a statement.
        /// </summary>
        public override string GetWhereClause()
        {
            return " where REPORT_DEF_NR=" + this.PReportDefNrKey
            		 + " and MANDANT=" + this.PMandantKey
            		 + " and MODUL=" + this.PModulKey;
        }
        #endregion


        #region QueryAllMandantModul
        /// <summary>
        /// Returns all rows for one MANDANT and MODUL through ALe0065AllMandantModul. The cache key
        /// prefix keeps these sets apart from the other queries' sets. GetSet and AddSet receive
        /// false here, whereas QueryReportNorrolix passes true.
        /// </summary>
        public static ALReportDefSet QueryAllMandantModul(Ch.Norrolix.DBLayer.DataBaseHandler pHandler, int pMandant, int pModul, params string[] pSelectColumns)
        {
            Ch.QuaroRa.LoggerIG.StartPerformance(typeof(ALReportDefBase), "QueryAllMandantModul ");
            string lcachekey = null;
            try
            {
                // With MANDANT and MODUL strings "1" and "3" the key is
                // "ALe0065AllMandantModul_1_3".
                lcachekey = "ALe0065AllMandantModul" + "_" + Ch.Norrolix.DBLayer.Entity.GetString(pMandant) + "_" + Ch.Norrolix.DBLayer.Entity.GetString(pModul);
            }
            catch
            {
            }
            ALReportDefSet aSet = (ALReportDefSet)GetIGCache().GetSet(lcachekey, false);
            if (aSet == null)
            {
                Ch.QuaroRa.LoggerIG.Perform(typeof(ALReportDefBase), "(uncached) QueryAllMandantModul pMandant: {0},pModul: {1}", pMandant, pModul);
                aSet = new ALReportDefSet();
                aSet.Tables.Add(CTableName);
                OpenEyeAL.DbObjects.ALDataSetHelper.FillSchemaForTableReportDef(aSet.PTable, "");
                aSet = (ALReportDefSet)ALStoredProcCallBase.ALe0065AllMandantModul(pHandler, aSet.Tables[0], pMandant, pModul, pSelectColumns);
                if (!Ch.Norrolix.DBLayer.StoredProcCallBase.HasSelectColumns(pSelectColumns))
                {
                    aSet = (ALReportDefSet)GetIGCache().AddSet(lcachekey, aSet, false);
                }
            }
            else
            {
                Ch.QuaroRa.LoggerIG.Perform(typeof(ALReportDefBase), "(cached) QueryAllMandantModul pMandant: {0},pModul: {1}", pMandant, pModul);
            }
            Ch.QuaroRa.LoggerIG.EndPerformance(typeof(ALReportDefBase), "QueryAllMandantModul aSet.PCount: {0}", aSet.PCount);
            return aSet;
        }
        #endregion

        #region QueryAllMandModOrdNorrolix
        /// <summary>
        /// Same pattern as QueryAllMandantModul with its own cache-key prefix, so the two result
        /// sets for the same MANDANT and MODUL are cached separately. The rows come from
        /// ALe0065AllMandModOrdNorrolix.
        /// </summary>
        public static ALReportDefSet QueryAllMandModOrdNorrolix(Ch.Norrolix.DBLayer.DataBaseHandler pHandler, int pMandant, int pModul, params string[] pSelectColumns)
        {
            Ch.QuaroRa.LoggerIG.StartPerformance(typeof(ALReportDefBase), "QueryAllMandModOrdNorrolix ");
            string lcachekey = null;
            try
            {
                lcachekey = "ALe0065AllMandModOrdNorrolix" + "_" + Ch.Norrolix.DBLayer.Entity.GetString(pMandant) + "_" + Ch.Norrolix.DBLayer.Entity.GetString(pModul);
            }
            catch
            {
            }
            ALReportDefSet aSet = (ALReportDefSet)GetIGCache().GetSet(lcachekey, false);
            if (aSet == null)
            {
                Ch.QuaroRa.LoggerIG.Perform(typeof(ALReportDefBase), "(uncached) QueryAllMandModOrdNorrolix pMandant: {0},pModul: {1}", pMandant, pModul);
                aSet = new ALReportDefSet();
                aSet.Tables.Add(CTableName);
                OpenEyeAL.DbObjects.ALDataSetHelper.FillSchemaForTableReportDef(aSet.PTable, "");
                aSet = (ALReportDefSet)ALStoredProcCallBase.ALe0065AllMandModOrdNorrolix(pHandler, aSet.Tables[0], pMandant, pModul, pSelectColumns);
                if (!Ch.Norrolix.DBLayer.StoredProcCallBase.HasSelectColumns(pSelectColumns))
                {
                    aSet = (ALReportDefSet)GetIGCache().AddSet(lcachekey, aSet, false);
                }
            }
            else
            {
                Ch.QuaroRa.LoggerIG.Perform(typeof(ALReportDefBase), "(cached) QueryAllMandModOrdNorrolix pMandant: {0},pModul: {1}", pMandant, pModul);
            }
            Ch.QuaroRa.LoggerIG.EndPerformance(typeof(ALReportDefBase), "QueryAllMandModOrdNorrolix aSet.PCount: {0}", aSet.PCount);
            return aSet;
        }
        #endregion

        #region QueryReportNorrolix
        /// <summary>
        /// Finds the single definition for a REPORT_NORROLIX value within one MANDANT and MODUL. It
        /// returns null for no match and the entity for one. More than one match is logged as fatal
        /// and thrown.
        /// </summary>
        public static ALReportDef QueryReportNorrolix(Ch.Norrolix.DBLayer.DataBaseHandler pHandler, string pReportNorrolix, int pMandant, int pModul, params string[] pSelectColumns)
        {
            Ch.QuaroRa.LoggerIG.StartPerformance(typeof(ALReportDefBase), "QueryReportNorrolix ");
            string lcachekey = null;
            try
            {
                // With report "X", MANDANT "1" and MODUL "3" the key is
                // "ALe0065ReportNorrolix_X_1_3". A different report name therefore gets its own
                // cached set.
                lcachekey = "ALe0065ReportNorrolix" + "_" + Ch.Norrolix.DBLayer.Entity.GetString(pReportNorrolix) + "_" + Ch.Norrolix.DBLayer.Entity.GetString(pMandant) + "_" + Ch.Norrolix.DBLayer.Entity.GetString(pModul);
            }
            catch
            {
            }
            ALReportDefSet aSet = (ALReportDefSet)GetIGCache().GetSet(lcachekey, true);
            if (aSet == null)
            {
                Ch.QuaroRa.LoggerIG.Perform(typeof(ALReportDefBase), "(uncached) QueryReportNorrolix pReportNorrolix: {0},pMandant: {1},pModul: {2}", pReportNorrolix, pMandant, pModul);
                aSet = new ALReportDefSet();
                aSet.Tables.Add(CTableName);
                OpenEyeAL.DbObjects.ALDataSetHelper.FillSchemaForTableReportDef(aSet.PTable, "");
                aSet = (ALReportDefSet)ALStoredProcCallBase.ALe0065ReportNorrolix(pHandler, aSet.Tables[0], pReportNorrolix, pMandant, pModul, pSelectColumns);
                if (!Ch.Norrolix.DBLayer.StoredProcCallBase.HasSelectColumns(pSelectColumns))
                {
                    aSet = (ALReportDefSet)GetIGCache().AddSet(lcachekey, aSet, true);
                }
            }
            else
            {
                Ch.QuaroRa.LoggerIG.Perform(typeof(ALReportDefBase), "(cached) QueryReportNorrolix pReportNorrolix: {0},pMandant: {1},pModul: {2}", pReportNorrolix, pMandant, pModul);
            }
            Ch.QuaroRa.LoggerIG.EndPerformance(typeof(ALReportDefBase), "QueryReportNorrolix aSet.PCount: {0}", aSet.PCount);
            // The count check runs after the set has been cached. A cached set with two rows
            // therefore throws again on every later call until the cache is cleared.
            if (aSet.PCount > 1)
            {
                Ch.QuaroRa.LoggerIG.Fatal(typeof(ALReportDefBase), "Query: QueryReportNorrolix should return 0-1 but returns  aSet.PCount: {0},pReportNorrolix: {1},pMandant: {2},pModul: {3}", aSet.PCount, pReportNorrolix, pMandant, pModul);
                string lMessage = Ch.QuaroRa.LoggerIG.GetRawMessageString("Query: QueryReportNorrolix should return 0-1 but returns  aSet.PCount: {0},pReportNorrolix: {1},pMandant: {2},pModul: {3}", aSet.PCount, pReportNorrolix, pMandant, pModul);
                throw new System.Exception(lMessage);
            }
            if (aSet.PCount == 1)
            {
                return aSet.GetEntity(0);
            }
            return null;
        }
        #endregion
        #endregion

        #region Save
        /// <summary>
        /// Copies all writable non-key, non-audit columns in one call. The key columns are set by
        /// FillKey, and the dates, users and rowid come from the database through RefreshTimeStamp.
        /// </summary>
        public void FillFields(string pPReportNorrolix, string pPReportKunde, string pPBeschreibung, string pPBeschreibungFranz, int pPMandHerk, int pPOhneVorschau, string pPXmlString, string pPPrinterDevice, string pPPrinterDriver, string pPPrinterPort)
        {
            PReportNorrolix = pPReportNorrolix;
            PReportKunde = pPReportKunde;
            PBeschreibung = pPBeschreibung;
            PBeschreibungFranz = pPBeschreibungFranz;
            PMandHerk = pPMandHerk;
            POhneVorschau = pPOhneVorschau;
            PXmlString = pPXmlString;
            PPrinterDevice = pPPrinterDevice;
            PPrinterDriver = pPPrinterDriver;
            PPrinterPort = pPPrinterPort;
        }
        /// <summary>
        /// Sets the composite key. For a new entity, Insert replaces REPORT_DEF_NR from the
        /// numerator unless disableNumerator is set.
        /// </summary>
        public void FillKey(int pPReportDefNrKey, int pPMandantKey, int pPModulKey)
        {
            PReportDefNrKey = pPReportDefNrKey;
            PMandantKey = pPMandantKey;
            PModulKey = pPModulKey;
        }
        /// <summary>
        /// Returns the key values in the order REPORT_DEF_NR, MANDANT, MODUL, the same order as the
        /// where clause and the cache key.
        /// </summary>
        public object[] GetPKs()
        {
            System.Collections.ArrayList pKs = new System.Collections.ArrayList();
            pKs.Add(PReportDefNrKey);
            pKs.Add(PMandantKey);
            pKs.Add(PModulKey);
            return (object[])pKs.ToArray(typeof(object));
        }
        /// <summary>
        /// Picks the operation from the flags in a fixed order: a failed CheckBeforeSave returns 0
        /// and does nothing, a delete flag wins over new, a new entity is inserted, and a dirty one
        /// is updated. A clean, existing entity is only logged, and 0 is returned. Insert, update
        /// and delete throw when the procedure affects no row, and otherwise return its count.
        /// </summary>
        public int Save(Ch.Norrolix.DBLayer.DataBaseHandler pHandler)
        {
            if(!CheckBeforeSave())
            {
                return 0;
            }
            if(PIsToDelete)
            {
                return this.Delete(pHandler);
            }
            if(PIsNew)
            {
                return this.Insert(pHandler);
            }
            object[] col = new object[]{
            PReportDefNrKey,
            PReportNorrolix,
            PReportKunde,
            PBeschreibung,
            PBeschreibungFranz,
            PMandantKey,
            PModulKey,
            PMutdatetime,
            PMutUser,
            PMandHerk,
            PErfDatum,
            PErfUser,
            POhneVorschau,
            PXmlString,
            PPrinterDevice,
            PPrinterDriver,
            PPrinterPort,
            PRowid};
            if(PIsDirty)
            {
                return this.SaveChanges(pHandler);
            }
            Ch.QuaroRa.LoggerIG.Debug(typeof(ALReportDefBase), "Save ignored object is not dirty ", Ch.QuaroRa.LoggerIG.Priority.MIDDLE);
            return 0;
        }

        #region Insert
        /// <summary>
        /// Creates the row through ALe0065Create. The current user's PBenutzerID is passed twice,
        /// where the column order has MUT_USER and ERF_USER; the dates are not passed.
        /// </summary>
        private int Insert(Ch.Norrolix.DBLayer.DataBaseHandler pHandler)
        {
            Ch.QuaroRa.LoggerIG.StartPerformance(typeof(ALReportDefBase), "Insert ");
            if(!disableNumerator)
            {
                // Draws the next REPORT_DEF number before the create call, so the new key is known
                // locally and RefreshTimeStamp can re-read the row by it.
                PReportDefNrKey = OpenEyeAL.DbObjects.ALNummerator.GetNextNr(pHandler, CTableName);
            }
            int ln = ALStoredProcCallBase.ALe0065Create(pHandler, PReportDefNrKey, PReportNorrolix, PReportKunde, PBeschreibung, PBeschreibungFranz, PMandantKey, PModulKey, PUserInfo.PBenutzerID, PMandHerk, PUserInfo.PBenutzerID, POhneVorschau, PXmlString, PPrinterDevice, PPrinterDriver, PPrinterPort);
            // A count of zero or less marks the entity as failed in the cache and closes the
            // timing before throwing, because the code after the throw would not run.
            if(ln <= 0)
            {
                GetIGCache().EntityError(this);
                Ch.QuaroRa.LoggerIG.EndPerformance(typeof(ALReportDefBase), "Insert ");
                throw new System.Exception(Ch.QuaroRa.ResourceManagerIG.GetString("IC_CouldNotInsert"));
            }
            // Re-reads the database-assigned dates, users and rowid before the cache and events
            // see the entity. Without it, the next update would send an empty rowid.
            this.RefreshTimeStamp(pHandler);
            GetIGCache().EntityInserted(this);
            // Clearing PIsNew makes the next Save go to SaveChanges instead of inserting again.
            PIsNew = false;
            PIsDirty = false;
            FillJournalKeyInterface(Ch.Norrolix.Services.ProcessTyp.INSERT);
            Ch.Norrolix.Services.IGDBEvents.EntityInserted(pHandler, this);
            Ch.QuaroRa.LoggerIG.EndPerformance(typeof(ALReportDefBase), "Insert ");
            return ln;
        }
        #endregion

        #region SaveChanges
        /// <summary>
        /// Updates the row through ALe0065Update, passing the current user as MUT_USER and the
        /// rowid last. A rowid that no longer matches leaves no row updated, which ends in the
        /// exception below.
        /// </summary>
        private int SaveChanges(Ch.Norrolix.DBLayer.DataBaseHandler pHandler)
        {
            Ch.QuaroRa.LoggerIG.StartPerformance(typeof(ALReportDefBase), "SaveChanges ");
            int ln = ALStoredProcCallBase.ALe0065Update(pHandler, PReportDefNrKey, PReportNorrolix, PReportKunde, PBeschreibung, PBeschreibungFranz, PMandantKey, PModulKey, PUserInfo.PBenutzerID, PMandHerk, POhneVorschau, PXmlString, PPrinterDevice, PPrinterDriver, PPrinterPort, PRowid);
            if(ln <= 0)
            {
                GetIGCache().EntityError(this);
                Ch.QuaroRa.LoggerIG.EndPerformance(typeof(ALReportDefBase), "Update ");
                throw new System.Exception(Ch.QuaroRa.ResourceManagerIG.GetString("IC_CouldNotUpdate"));
            }
            // Fetches the new rowid the update produced, so a second Save on this instance sends
            // the current value.
            this.RefreshTimeStamp(pHandler);
            GetIGCache().EntityUpdated(this);
            PIsDirty = false;
            FillJournalKeyInterface(Ch.Norrolix.Services.ProcessTyp.UPDATE);
            Ch.Norrolix.Services.IGDBEvents.EntityChanged(pHandler, this);
            Ch.QuaroRa.LoggerIG.EndPerformance(typeof(ALReportDefBase), "SaveChanges ");
            return ln;
        }
        #endregion

        #region Delete
        /// <summary>
        /// Deletes by key and rowid. Afterwards the entity counts as new and unflagged and is
        /// save-protected with reason DELETE. No timestamp refresh follows, because the row no
        /// longer exists.
        /// </summary>
        private int Delete(Ch.Norrolix.DBLayer.DataBaseHandler pHandler)
        {
            Ch.QuaroRa.LoggerIG.StartPerformance(typeof(ALReportDefBase), "Delete ");
            int ln = ALStoredProcCallBase.ALe0065Delete(pHandler, PReportDefNrKey, PMandantKey, PModulKey, PRowid);
            if(ln <= 0)
            {
                GetIGCache().EntityError(this);
                Ch.QuaroRa.LoggerIG.EndPerformance(typeof(ALReportDefBase), "Delete ");
                throw new System.Exception(Ch.QuaroRa.ResourceManagerIG.GetString("IC_CouldNotDelete"));
            }
            GetIGCache().EntityDeleted(this);
            PIsNew = true;
            PIsDirty = false;
            PIsToDelete = false;
            SetSaveProtected(ProtectReason.DELETE);
            FillJournalKeyInterface(Ch.Norrolix.Services.ProcessTyp.DELETE);
            Ch.Norrolix.Services.IGDBEvents.EntityDeleted(pHandler, this);
            Ch.QuaroRa.LoggerIG.EndPerformance(typeof(ALReportDefBase), "Delete ");
            return ln;
        }
        #endregion

        #region RefreshTimeStamp
        /// <summary>
        /// Reads back the audit columns through ALe0065RefTime and writes them into their slots by
        /// index. This bypasses the property setters, as the two date properties have none. An
        /// empty result makes Rows[0] throw, and the finally block still closes the timing.
        /// </summary>
        private void RefreshTimeStamp(Ch.Norrolix.DBLayer.DataBaseHandler pHandler)
        {
            Ch.QuaroRa.LoggerIG.StartPerformance(typeof(ALReportDefBase), "RefreshTimeStamp ");
            try
            {
                System.Data.DataSet lSet = new System.Data.DataSet();
                lSet.Tables.Add("RefreshTimeStampReportDef");
                ALDataSetHelper.FillSchemaForALe0065RefTime(lSet.Tables[0], "");
                lSet = ALStoredProcCallBase.ALe0065RefTime(pHandler, lSet.Tables[0], this.PReportDefNrKey, this.PMandantKey, this.PModulKey);
                // Result columns 0 to 4 map to slots 7 (MUTDATETIME), 8 (MUT_USER), 10
                // (ERF_DATUM), 11 (ERF_USER) and 17 (rowid). The procedure's column order must
                // match this mapping.
                this[7] = lSet.Tables[0].Rows[0][0];
                this[8] = lSet.Tables[0].Rows[0][1];
                this[10] = lSet.Tables[0].Rows[0][2];
                this[11] = lSet.Tables[0].Rows[0][3];
                this[17] = lSet.Tables[0].Rows[0][4];
            }
            finally
            {
                Ch.QuaroRa.LoggerIG.EndPerformance(typeof(ALReportDefBase), "RefreshTimeStamp ");
            }
        }
        #endregion
        #endregion
		
		#region extern methods
		#region CloneEntity
        /// <summary>
        /// Creates a fresh ALReportDef and leaves the copying to CloneEntityBase, passing
        /// pIncludeVirtual through.
        /// </summary>
        public ALReportDef CloneEntity(bool pIncludeVirtual)
        {
        	ALReportDef lReportDef = new ALReportDef();
        	CloneEntityBase(lReportDef, pIncludeVirtual);
        	return lReportDef;
        }
        #endregion
		#endregion


		#region TableInfo
		#region IGCache
		/// <summary>
		/// Prefers the cache attached to the TableInfo, then the one registered for ALReportDef in
		/// the shared collection. Failing both, it creates a STANDARD cache with ALReportDefSet as
		/// its set type, 500 and false. The result is not stored back into the TableInfo here.
		/// </summary>
		public static Ch.Norrolix.DBLayer.IGCache GetIGCache()
		{
			Ch.Norrolix.DBLayer.IGCache lCache = GetTableInfo().PIGCache;
			if(lCache == null)
			{
				lCache = Ch.Norrolix.DBLayer.IGCacheCollection.PInstance.GetCache(typeof(ALReportDef));
				if(lCache == null)
				{
					lCache = Ch.Norrolix.DBLayer.IGCacheCollection.PInstance.CreateCache(typeof(ALReportDef), typeof(ALReportDefSet), Ch.Norrolix.DBLayer.IGCache.IGCacheTyp.STANDARD, 500, false);
				}
			}
			return lCache;
		}
		#endregion
		#region IGCacheKey
		/// <summary>
		/// Same underscore-joined shape as the key GetById builds, so entities the cache stores
		/// from Insert or Update can be found by GetById. Keys 42, 1 and 3 give "42_1_3".
		/// </summary>
		public override string GetIGCacheKey()
		{
			return Ch.Norrolix.DBLayer.Entity.GetString(PReportDefNrKey).ToString()
			 + "_" + Ch.Norrolix.DBLayer.Entity.GetString(PMandantKey).ToString()
			 + "_" + Ch.Norrolix.DBLayer.Entity.GetString(PModulKey).ToString();
		}
		#endregion
		#region ColumnInfos

		private static Ch.Norrolix.DBLayer.Entity.TableInfo sTableInfo = null;
		/// <summary>
		/// Built once on first call and then returned from the static field. Each entry pairs a
		/// slot ordinal with a column name and property name, plus its types, SqlDbType, length and
		/// flags.
		/// </summary>
		public static Ch.Norrolix.DBLayer.Entity.TableInfo GetTableInfo()
		{
			if(sTableInfo != null)
			{
				return sTableInfo;
			}
			Ch.Norrolix.DBLayer.Entity.TableInfo lTableInfo = new Ch.Norrolix.DBLayer.Entity.TableInfo(CTableName, typeof(ALReportDef), typeof(ALReportDefSet), "AL_", true, false, false);
			Ch.Norrolix.DBLayer.Entity.ColumnInfoCollection lColumnInfos = new Ch.Norrolix.DBLayer.Entity.ColumnInfoCollection();
			// The first boolean flag is true only for REPORT_DEF_NR, MANDANT and MODUL, the three
			// columns used as the key throughout this class.
			lColumnInfos.Add(new Ch.Norrolix.DBLayer.Entity.ColumnInfo(0, "REPORT_DEF_NR", CPReportDefNrKey, typeof(int), typeof(int), System.Data.SqlDbType.Int, -1, -1, "", 10, "PColCReportDefNr", "PColPReportDefNrKey", true, false, false, false, false, false, false, false, false, false, false, false, false, false, false, true, true, false, false, false, false, false, false, lTableInfo));
			lColumnInfos.Add(new Ch.Norrolix.DBLayer.Entity.ColumnInfo(1, "REPORT_NORROLIX", CPReportNorrolix, typeof(string), typeof(string), System.Data.SqlDbType.VarChar, 254, -1, "", 254, "PColCReportNorrolix", "PColPReportNorrolix", false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, true, true, false, false, false, false, false, false, lTableInfo));
			lColumnInfos.Add(new Ch.Norrolix.DBLayer.Entity.ColumnInfo(2, "REPORT_KUNDE", CPReportKunde, typeof(string), typeof(string), System.Data.SqlDbType.VarChar, 254, -1, "", 254, "PColCReportKunde", "PColPReportKunde", false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, true, true, false, false, false, false, false, false, lTableInfo));
			lColumnInfos.Add(new Ch.Norrolix.DBLayer.Entity.ColumnInfo(3, "BESCHREIBUNG", CPBeschreibung, typeof(string), typeof(string), System.Data.SqlDbType.VarChar, 254, -1, "", 254, "PColCBeschreibung", "PColPBeschreibung", false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, true, true, false, false, false, false, false, false, lTableInfo));
			lColumnInfos.Add(new Ch.Norrolix.DBLayer.Entity.ColumnInfo(4, "BESCHREIBUNG_FRANZ", CPBeschreibungFranz, typeof(string), typeof(string), System.Data.SqlDbType.VarChar, 254, -1, "", 254, "PColCBeschreibungFranz", "PColPBeschreibungFranz", false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, true, true, false, false, false, false, false, false, lTableInfo));
			lColumnInfos.Add(new Ch.Norrolix.DBLayer.Entity.ColumnInfo(5, "MANDANT", CPMandantKey, typeof(int), typeof(int), System.Data.SqlDbType.Int, -1, -1, "", 10, "PColCMandant", "PColPMandantKey", true, false, false, false, false, false, false, false, false, false, false, false, false, false, false, true, true, false, false, false, false, false, false, lTableInfo));
			lColumnInfos.Add(new Ch.Norrolix.DBLayer.Entity.ColumnInfo(6, "MODUL", CPModulKey, typeof(int), typeof(int), System.Data.SqlDbType.Int, -1, -1, "", 10, "PColCModul", "PColPModulKey", true, false, false, false, false, false, false, false, false, false, false, false, false, false, false, true, true, false, false, false, false, false, false, lTableInfo));
			// Two entries share ordinal 7: the DateTime column itself and its formatted-string
			// view. The same pairing holds for ordinals 8, 10 and 11 (name lookups or formatted
			// dates) and 12 (boolean view of OHNE_VORSCHAU).
			lColumnInfos.Add(new Ch.Norrolix.DBLayer.Entity.ColumnInfo(7, "MUTDATETIME", CPMutdatetime, typeof(object), typeof(System.DateTime), System.Data.SqlDbType.DateTime, -1, -1, "", -1, "PColCMutdatetime", "PColPMutdatetime", false, false, false, false, false, false, true, false, false, false, false, false, false, false, false, true, false, false, false, false, false, false, false, lTableInfo));
			lColumnInfos.Add(new Ch.Norrolix.DBLayer.Entity.ColumnInfo(7, "MutdatetimeFormattedStringDate", CPMutdatetimeFormattedStringDate, typeof(string), typeof(System.DateTime), System.Data.SqlDbType.DateTime, -1, -1, "", -1, "PColCMutdatetimeFormattedStringDate", "PColPMutdatetimeFormattedStringDate", false, false, false, false, false, false, true, false, false, false, false, false, true, false, false, true, false, true, false, false, false, false, false, lTableInfo));
			lColumnInfos.Add(new Ch.Norrolix.DBLayer.Entity.ColumnInfo(8, "MUT_USER", CPMutUser, typeof(int), typeof(int), System.Data.SqlDbType.Int, -1, -1, "", 10, "PColCMutUser", "PColPMutUser", false, false, false, false, true, false, false, false, false, false, false, false, false, false, false, true, false, false, false, false, false, false, false, lTableInfo));
			lColumnInfos.Add(new Ch.Norrolix.DBLayer.Entity.ColumnInfo(8, "MutUserNameVorname", CPMutUserNameVorname, typeof(string), typeof(int), System.Data.SqlDbType.Int, -1, -1, "", -1, "PColCMutUserNameVorname", "PColPMutUserNameVorname", false, false, false, false, true, false, false, false, false, false, false, true, false, false, false, true, false, true, false, false, false, false, false, lTableInfo));
			lColumnInfos.Add(new Ch.Norrolix.DBLayer.Entity.ColumnInfo(9, "MAND_HERK", CPMandHerk, typeof(int), typeof(int), System.Data.SqlDbType.Int, -1, -1, "", 10, "PColCMandHerk", "PColPMandHerk", false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, true, true, false, false, false, false, false, false, lTableInfo));
			lColumnInfos.Add(new Ch.Norrolix.DBLayer.Entity.ColumnInfo(10, "ERF_DATUM", CPErfDatum, typeof(object), typeof(System.DateTime), System.Data.SqlDbType.DateTime, -1, -1, "", -1, "PColCErfDatum", "PColPErfDatum", false, false, false, false, false, true, false, false, false, false, false, false, false, false, false, true, false, false, false, false, false, false, false, lTableInfo));
			lColumnInfos.Add(new Ch.Norrolix.DBLayer.Entity.ColumnInfo(10, "ErfDatumFormattedStringDate", CPErfDatumFormattedStringDate, typeof(string), typeof(System.DateTime), System.Data.SqlDbType.DateTime, -1, -1, "", -1, "PColCErfDatumFormattedStringDate", "PColPErfDatumFormattedStringDate", false, false, false, false, false, true, false, false, false, false, false, false, true, false, false, true, false, true, false, false, false, false, false, lTableInfo));
			lColumnInfos.Add(new Ch.Norrolix.DBLayer.Entity.ColumnInfo(11, "ERF_USER", CPErfUser, typeof(int), typeof(int), System.Data.SqlDbType.Int, -1, -1, "", 10, "PColCErfUser", "PColPErfUser", false, false, false, true, false, false, false, false, false, false, false, false, false, false, false, true, false, false, false, false, false, false, false, lTableInfo));
			lColumnInfos.Add(new Ch.Norrolix.DBLayer.Entity.ColumnInfo(11, "ErfUserNameVorname", CPErfUserNameVorname, typeof(string), typeof(int), System.Data.SqlDbType.Int, -1, -1, "", -1, "PColCErfUserNameVorname", "PColPErfUserNameVorname", false, false, false, true, false, false, false, false, false, false, false, true, false, false, false, true, false, true, false, false, false, false, false, lTableInfo));
			lColumnInfos.Add(new Ch.Norrolix.DBLayer.Entity.ColumnInfo(12, "OHNE_VORSCHAU", CPOhneVorschau, typeof(int), typeof(int), System.Data.SqlDbType.Int, -1, -1, "", 10, "PColCOhneVorschau", "PColPOhneVorschau", false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, true, true, false, false, false, false, false, false, lTableInfo));
			lColumnInfos.Add(new Ch.Norrolix.DBLayer.Entity.ColumnInfo(12, "OHNE_VORSCHAU", CPOhneVorschauBooleanValue, typeof(bool), typeof(int), System.Data.SqlDbType.Int, -1, -1, "", -1, "PColCOhneVorschauCheckBox", "PColPOhneVorschauCheckBox", false, false, false, false, false, false, false, false, false, true, false, false, false, false, true, false, false, true, false, false, false, false, false, lTableInfo));
			lColumnInfos.Add(new Ch.Norrolix.DBLayer.Entity.ColumnInfo(13, "XmlString", CPXmlString, typeof(string), typeof(string), System.Data.SqlDbType.Text, -1, -1, "", -1, "PColCXmlString", "PColPXmlString", false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, true, true, false, false, false, false, false, false, lTableInfo));
			lColumnInfos.Add(new Ch.Norrolix.DBLayer.Entity.ColumnInfo(14, "PRINTER_DEVICE", CPPrinterDevice, typeof(string), typeof(string), System.Data.SqlDbType.VarChar, 254, -1, "", 254, "PColCPrinterDevice", "PColPPrinterDevice", false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, true, true, false, false, false, false, false, false, lTableInfo));
			lColumnInfos.Add(new Ch.Norrolix.DBLayer.Entity.ColumnInfo(15, "PRINTER_DRIVER", CPPrinterDriver, typeof(string), typeof(string), System.Data.SqlDbType.VarChar, 254, -1, "", 254, "PColCPrinterDriver", "PColPPrinterDriver", false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, true, true, false, false, false, false, false, false, lTableInfo));
			lColumnInfos.Add(new Ch.Norrolix.DBLayer.Entity.ColumnInfo(16, "PRINTER_PORT", CPPrinterPort, typeof(string), typeof(string), System.Data.SqlDbType.VarChar, 254, -1, "", 254, "PColCPrinterPort", "PColPPrinterPort", false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, true, true, false, false, false, false, false, false, lTableInfo));
			// The rowid entry is the only one typed SqlDbType.Timestamp, matching the byte-array
			// concurrency value kept in slot 17.
			lColumnInfos.Add(new Ch.Norrolix.DBLayer.Entity.ColumnInfo(17, "rowid", CPRowid, typeof(byte[]), typeof(byte[]), System.Data.SqlDbType.Timestamp, -1, -1, "", -1, "PColCRowid", "PColPRowid", false, true, false, false, false, false, false, false, false, false, false, false, false, false, false, true, true, false, false, false, false, false, false, lTableInfo));
			// Ordinal -1 places ReportDrucken outside the 18 value slots, consistent with its
			// property never touching the indexer.
			lColumnInfos.Add(new Ch.Norrolix.DBLayer.Entity.ColumnInfo(-1, "ReportDrucken", CPReportDrucken, typeof(string), typeof(string), System.Data.SqlDbType.VarChar, 0, 0, "", -1, "PColCReportDrucken", "PColPReportDrucken", false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, true, true, true, false, false, false, false, false, lTableInfo));
			// No foreign keys are registered for this table; the empty collection is still
			// assigned so PFKInfos is not null.
			Ch.Norrolix.DBLayer.Entity.FKInfoCollection lFKInfos = new Ch.Norrolix.DBLayer.Entity.FKInfoCollection();
			lTableInfo.PColumnInfos = lColumnInfos;
			lTableInfo.PFKInfos = lFKInfos;
			lTableInfo.PDataBaseHandlerType = typeof(Ch.Norrolix.OpenEyeAL.DbObjects.ALDataBaseHandler);
			sTableInfo = lTableInfo;
			return sTableInfo;
		}
		/// <summary>
		/// Looks up a column entry by property name, such as CPReportNorrolix. It returns null both
		/// when nothing matches and when the lookup throws.
		/// </summary>
		public static Ch.Norrolix.DBLayer.Entity.ColumnInfo GetColumnInfoForProperty(string pPropertyName)
		{
			try
			{
				return GetTableInfo().PColumnInfos.FindProperty(pPropertyName);
			}
			catch
			{
			}
			return null;
		}
		/// <summary>
		/// Looks up a column entry by database column name, such as "REPORT_NORROLIX", and returns
		/// null on any exception.
		/// </summary>
		public static Ch.Norrolix.DBLayer.Entity.ColumnInfo GetColumnInfoForColumn(string pColumnName)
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
		#endregion
		#region FillSchema
		/// <summary>
		/// Adds and schema-fills a REPORT_DEF table only when the DataSet lacks one; an existing
		/// table is returned as it is. pPrefix therefore matters only on the first call for a given
		/// DataSet.
		/// </summary>
		public static System.Data.DataTable FillSchema(System.Data.DataSet pDataSet, string pPrefix)
		{
			System.Data.DataTable lTable = null;
			if(!pDataSet.Tables.Contains(CTableName))
			{
				lTable = pDataSet.Tables.Add(CTableName);
				OpenEyeAL.DbObjects.ALDataSetHelper.FillSchemaForTableReportDef(lTable, pPrefix);
			}
			lTable = pDataSet.Tables[CTableName];
			return lTable;
		}
		#endregion
		#endregion

		/// <summary>
		/// Explicit interface implementation that forwards to the base ReloadFromDB. It is
		/// reachable only through an IALReportDefBase reference.
		/// </summary>
		bool Ch.Norrolix.Services.IALReportDefBase.ReloadFromDB()
		{
			return base.ReloadFromDB();
		}

		#region ColumnCount
		/// <summary>
		/// Number of value slots, ordinals 0 through 17. It must grow together with the column list
		/// and the indices used by the properties and RefreshTimeStamp.
		/// </summary>
		public const int CColumnCount = 18;
		#endregion
	}
}
