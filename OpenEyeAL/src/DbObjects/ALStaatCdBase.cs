/*
 * Maps the STAAT_CD table onto a cached entity type. Each row holds an integer key, a creation
 * date, a creating user and a rowid timestamp. GetAll and GetById load rows through
 * stored-procedure wrappers and keep them in a shared cache from GetIGCache, which reads the
 * metadata that GetTableInfo builds on first use. Save sends a row to Insert or Delete depending
 * on the entity's flags. Insert then calls RefreshTimeStamp to pull the database-generated values
 * back into the entity. EntityExport and EntityImport move rows between DataSets and the database,
 * and export recurses into related ALStaat rows.
 */
#pragma warning disable 1591

using System;
using System.Collections;
using System.Globalization;
using System.Text;
using System.Runtime.Serialization;
using System.Security.Permissions;
using System.Data;
using System.Data.SqlClient;

using Ch.Norrolix.Services;
using Ch.QuaroRa;

using Ch.Norrolix.DBLayer;

namespace  Ch.Norrolix.OpenEyeAL.DbObjects
{


	public class ALStaatCdBase : Entity, IConcurrentEntity, IEntity
    {
		#region static part

		#region Column Captions
		public const string txtMarkenPrefix = "";

        #endregion

        /// <summary>
        /// Serves as the DataSet table name for loading, export and import, and is also written
        /// directly into the SQL text of UpdateField and HasNewerVersion.
        /// </summary>
        public const String CTableName                     = "STAAT_CD";

		//Table Infos
		private static Entity.TableInfo sTableInfo = null;

		/// <summary>
		/// Static, so assigning PErfDatumDateFormat on any one instance changes the formatting used
		/// by every instance.
		/// </summary>
		private static string perfdatumDateFormat = "dd.MM.yyyy HH:mm:ss";

		//property names
		public const String CPRowIndex                    = "PRowIndex";
		/// <summary>
		/// GetTableInfo passes these names into its ColumnInfo entries, so lookups by property name
		/// through GetColumnInfoForProperty resolve to a column.
		/// </summary>
		public const String CPStaatcdKey                  = "PStaatcdKey";
        public const String CPErfDatum                    = "PErfDatum";
        public const String CPErfDatumFormattedStringDate = "PErfDatumFormattedStringDate";
        public const String CPErfUser                     = "PErfUser";
        public const String CPErfUserNameVorname          = "PErfUserNameVorname";
        public const String CPRowid                       = "PRowid";
		/// <summary>
		/// Matches the four value slots 0 to 3 that the properties index: key, creation date,
		/// creating user and rowid.
		/// </summary>
		public const int    CColumnCount                  = 4;

		/// <summary>
		/// Created on first read by PJournalKeyInterface rather than in the constructor.
		/// </summary>
		private JournalKeyInterface journalKeyInterface = null;
		private IGKeyBase igKeyBase = null;

		/// <summary>
		/// Hands the column count to the base through ObjectData before any slot is read or
		/// written.
		/// </summary>
		protected ALStaatCdBase()
		{
            ObjectData = CColumnCount;
		}
		/// <summary>
		/// Serialization adds no state of its own here; both this constructor and GetObjectData
		/// only defer to the base.
		/// </summary>
		protected ALStaatCdBase(SerializationInfo pInfo, StreamingContext pContext) :base (pInfo, pContext)
		{
		}

		public override void GetObjectData(SerializationInfo pInfo, StreamingContext pContext)
		{
			base.GetObjectData(pInfo, pContext);
		}
		#endregion static part

		#region properties

		/// <summary>
		/// Reports the derived ALStaatCd type, which the loaders and the cache instantiate, not
		/// this base class.
		/// </summary>
		public static Type PEntityType
		{
			get
			{
				return typeof(ALStaatCd);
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
		/// A null value left by the setter is replaced with a fresh instance on the next read, so
		/// the getter never returns null.
		/// </summary>
		public override JournalKeyInterface PJournalKeyInterface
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
		/// When slot 0 is null, the getter first writes 0 through the setter, so an unset key reads
		/// as 0 and the slot is filled from then on.
		/// </summary>
		public int PStaatcdKey
		{
			get
			{
				if (IsNull(0))
				{
					PStaatcdKey = 0;
				}
				return (int)this[0];
			}
			set
			{
				SetValue(0, value);
			}
		}

		/// <summary>
		/// Typed as object so it can return DBNull.Value for an empty date. It has no setter; slot
		/// 1 is written by RefreshTimeStamp through the indexer.
		/// </summary>
		public object PErfDatum
		{
			get
			{
				if (IsNullDate(1))
				{
					return DBNull.Value;
				}
				return (DateTime)this[1];
			}
		}

		/// <summary>
		/// Returns an empty string when the date is DBNull. Otherwise it formats with the invariant
		/// culture, so separators and digits come from the format string and not from the thread
		/// culture.
		/// </summary>
		public string PErfDatumFormattedStringDate
		{
			get
			{
				if (IsNull(PErfDatum))
				{
					return "";
				}
				return ((DateTime)PErfDatum).ToString(PErfDatumDateFormat, DateTimeFormatInfo.InvariantInfo);
			}
		}

		/// <summary>
		/// An unfilled slot 2 is first set to -1, so an entity that was never saved or refreshed
		/// reports user -1.
		/// </summary>
		public int PErfUser
		{
			get
			{
				if (!IsFilled(2))
				{
					PErfUser = -1;
				}
				return (int)this[2];
			}
			set
			{
				SetValue(2, value, false);
			}
		}

		/// <summary>
		/// Looks up the display name for PErfUser on every read. If the lookup returns null, the
		/// result is an empty string.
		/// </summary>
		public string PErfUserNameVorname
		{
			get
			{
				UserInfo lUserInfo = ISServices.GetUserInfoTryMiaPartner(PErfUser);
				if (lUserInfo != null)
				{
					return lUserInfo.PBenutzerNameVorname;
				}
				return "";
			}
		}

		/// <summary>
		/// A null slot becomes an empty array. A never-loaded entity therefore carries an empty
		/// rowid into HasNewerVersion and Delete.
		/// </summary>
		public byte[] PRowid
		{
			get
			{
				if (IsNull(3))
				{
					PRowid = new byte[0];
				}
				return (byte[])this[3];
			}
			set
			{
				SetValue(3, value, false);
			}
		}

		#endregion properties


		#region Load from Database

		/// <summary>
		/// Results are cached under the fixed key "GetAll" only when no select columns are given,
		/// so a set holding only some columns is never served to later full requests. The instance
		/// returned by AddSet replaces the local one.
		/// </summary>
		public static ALStaatCdSet GetAll(Ch.Norrolix.DBLayer.DataBaseHandler pHandler, params string[] pSelectColumns)
		{
			LoggerIG.StartPerformance(typeof(ALStaatCdBase), "GetAll ");
			string lCacheKey = "GetAll";
			ALStaatCdSet lSet = (ALStaatCdSet)GetIGCache().GetSet(lCacheKey);
			if (lSet == null)
			{
				LoggerIG.Perform(typeof(ALStaatCdBase), "(uncached) GetAll ", LoggerIG.Priority.DEBUG);
				lSet = new ALStaatCdSet();
				lSet.Tables.Add(CTableName);
				ALDataSetHelper.FillSchemaForTableStaatCd(lSet.PTable, "");
				lSet = (ALStaatCdSet)ALStoredProcCallBase.ALe0008GetAll(pHandler, lSet.PTable, pSelectColumns);
				if (!StoredProcCallBase.HasSelectColumns(pSelectColumns))
				{
					lSet = (ALStaatCdSet)GetIGCache().AddSet(lCacheKey, lSet);
				}
			}
			else
			{
				LoggerIG.Perform(typeof(ALStaatCdBase), "(cached) get GetAll ", LoggerIG.Priority.DEBUG);
			}
			LoggerIG.EndPerformance(typeof(ALStaatCdBase), "GetAll aSet.PCount: {0}", lSet.PCount);
			return lSet;
		}

		/// <summary>
		/// When the cache is set to load on GetById and is not yet complete, GetAll fills it first,
		/// so the single-row query below is reached only for keys still missing.
		/// </summary>
		public static ALStaatCd GetById(Ch.Norrolix.DBLayer.DataBaseHandler pHandler, int pStaatcd, params string[] pSelectColumns)
		{
			LoggerIG.StartPerformance(typeof(ALStaatCdBase), "GetById ");
			if (GetIGCache().PLoadOnGetById && !GetIGCache().PAllDone)
			{
				GetAll(pHandler);
			}
			// The same GetString conversion is used by GetIGCacheKey, so keys from lookups and
			// from stored entities agree.
			string lCacheKey = GetString(pStaatcd);
			ALStaatCd lEntity = (ALStaatCd)GetIGCache().GetEntity(lCacheKey);
			// The second condition stops a key the cache already knows from being queried again,
			// even when its stored entity is null.
			if (lEntity == null && !GetIGCache().ContainsEntityKey(lCacheKey))
			{
				// Once the cache holds all rows, no query runs, so an id that is not in the cache
				// yields null.
				if (!GetIGCache().PAllDone)
				{
					LoggerIG.Perform(typeof(ALStaatCdBase), "(uncached) GetById pStaatcd: {0}", pStaatcd);
					ALStaatCdSet lSet = new ALStaatCdSet();
					lSet.Tables.Add(CTableName);
					ALDataSetHelper.FillSchemaForTableStaatCd(lSet.PTable, "");
					lSet = (ALStaatCdSet)ALStoredProcCallBase.ALe0008GetById(pHandler, lSet.PTable, pStaatcd, pSelectColumns);
					lEntity = lSet.GetEntity(0);
				}
				if (!StoredProcCallBase.HasSelectColumns(pSelectColumns))
				{
					lEntity = (ALStaatCd)GetIGCache().AddEntity(lCacheKey, lEntity);
				}
			}
			else
			{
				LoggerIG.Perform(typeof(ALStaatCdBase), "(cached) GetById: pStaatcd: {0}", pStaatcd);
			}
			LoggerIG.EndPerformance(typeof(ALStaatCdBase), "GetById ");
			return lEntity;
		}

		#endregion

		#region static universal methods  

		/// <summary>
		/// Clears the shared cache from GetIGCache, so later GetAll and GetById calls that miss the
		/// cache go back to the database.
		/// </summary>
		public static void ClearCache()
		{
			GetIGCache().Clear(false);
		}

		#endregion


		#region 		class helper methods  - public - start


        public void Fill(int pStaatcd)
		{
            this.PStaatcdKey = pStaatcd;
		}


		/// <summary>
		/// The key is the only primary key column, so the array always has exactly one element.
		/// </summary>
		public object[] GetPKs()
		{
			ArrayList lArrayList = new ArrayList();
            lArrayList.Add(this.PStaatcdKey);
            return lArrayList.ToArray(typeof(object)) as object[];
		}

		/// <summary>
		/// Reads the current rowid for this key and compares it with the one held in PRowid. If the
		/// row no longer exists, the database side stays an empty array, so a loaded entity with a
		/// non-empty rowid reports a newer version.
		/// </summary>
		public override bool HasNewerVersion(Ch.Norrolix.DBLayer.DataBaseHandler pHandler)
		{
			// Starting both arrays empty means a missing row is compared as an empty array rather
			// than as null.
			byte[] lDbRowid = new byte[0];
			byte[] lRowid = new byte[0];
			lRowid = PRowid;
			// The integer key is concatenated straight into the SQL text; this is the same form
			// GetWhereClause returns.
			string lSql = "Select rowid From STAAT_CD where STAATCD=" + PStaatcdKey;
			DataTable lTable = new DataTable();
			DataHelper.AddNewColumn(lTable, "rowid", typeof(byte[]));
			ALCommandExecutorBase.FillDataTableForSqlCommand(pHandler, lSql, lTable);
			if (lTable.Rows.Count > 0)
			{
				lDbRowid = (byte[])lTable.Rows[0][0];
			}
			if (!IGCompare.AssertEqual(lRowid, lDbRowid))
			{
				return true;
			}
			return false;
		}

		/// <summary>
		/// Writes ERF_DATUM in the database only; the date held in slot 1 is left unchanged.
		/// </summary>
		public override void SetCDate(Ch.Norrolix.DBLayer.DataBaseHandler pHandler, DateTime pValue)
		{
			UpdateField(pHandler, "ERF_DATUM", pValue);
		}

		public override void UpdateField(Ch.Norrolix.DBLayer.DataBaseHandler pHandler, string pFieldName, object pValue)
		{
			Ch.Norrolix.DBLayer.DataBaseHandler lHandler = pHandler;
			// Without a caller handler, a private handler with its own transaction is opened and
			// committed at the end. A handler passed in is never committed here, so the caller
			// controls its transaction.
			if (lHandler == null)
			{
				lHandler = new ALDataBaseHandler();
				lHandler.BeginTransaction();
			}
			string lSql = string.Format("Update {0}{1} SET {2}=@{2} WHERE {3}", DataBaseFactory.GetDBO(lHandler), CTableName, pFieldName, "STAATCD=@STAATCD");
			IDbCommand lCommand = DataBaseFactory.CreateTextCommand(lHandler, lSql);
			DataBaseFactory.AddParameter(lCommand, lHandler, "STAATCD", PStaatcdKey, false);
			DataBaseFactory.AddParameter(lCommand, lHandler, pFieldName, pValue, false);
			ALCommandExecutorBase.ExecuteSqlCommand(lHandler, lCommand);
			if (pHandler == null)
			{
				lHandler.Commit();
			}
		}

		/// <summary>
		/// Starts with a space and the word where, so callers can append it directly to a
		/// statement.
		/// </summary>
		public override string GetWhereClause()
		{
			return " where STAATCD=" + PStaatcdKey;
		}

		#endregion 		class helper methods  - public - end

		#region class handling - public - start 

		#region save
		/// <summary>
		/// Returns the number of affected rows, or 0 when CheckBeforeSave fails. A pending delete
		/// is checked before the new flag. An existing entity that is not marked for deletion is
		/// only logged and returns 0, so its changes are not written.
		/// </summary>
		public int Save(Ch.Norrolix.DBLayer.DataBaseHandler pHandler)
		{
			if(!CheckBeforeSave())
			{
				return 0;
			}

			if(PIsToDelete)
			{
				return Delete(pHandler);
			}
			if(PIsNew)
			{
				return Insert(pHandler);
			}

			LoggerIG.Error(typeof(ALStaatCdBase), "update is not implemented ", LoggerIG.Priority.ERROR);
			return 0;
		}
		#endregion save
				
		#region insert
		/// <summary>
		/// Creates the row with the key and the current user's ID. A row count of zero or less
		/// marks the entity as failed in the cache and throws a localized message.
		/// </summary>
		private int Insert(Ch.Norrolix.DBLayer.DataBaseHandler pHandler)
		{
      		LoggerIG.StartPerformance(typeof(ALStaatCdBase), "Insert ");
			int rowCount = ALStoredProcCallBase.ALe0008Create(pHandler, PStaatcdKey, PUserInfo.PBenutzerID);

			if (rowCount <= 0) 
			{
				GetIGCache().EntityError(this);
                LoggerIG.EndPerformance(typeof(ALStaatCdBase), "Insert ");
                throw(new Exception(ResourceManagerIG.GetString("IC_CouldNotInsert")));
			}

			// Must run before the cache and event notifications so they see the date, user and
			// rowid generated by the database. Without it, a later Delete would pass an empty
			// rowid.
			RefreshTimeStamp(pHandler);

            GetIGCache().EntityInserted(this);
			// Clearing the new flag means a later Save no longer takes the insert branch.
			PIsNew		= false;
			PIsDirty	= false;

			FillJournalKeyInterface(ProcessTyp.Insert);	
			IGDBEvents.EntityInserted(pHandler, this);
            LoggerIG.EndPerformance(typeof(ALStaatCdBase), "Insert ");
			return rowCount;
		}
		#endregion insert				

		#region delete
		/// <summary>
		/// Passes the rowid last read together with the key. A row count of zero or less is treated
		/// as failure: the cache is told, and a localized exception is thrown.
		/// </summary>
		private int Delete(Ch.Norrolix.DBLayer.DataBaseHandler pHandler)
		{
      		LoggerIG.StartPerformance(typeof(ALStaatCdBase), "Delete ");
			
			int rowCount = ALStoredProcCallBase.ALe0008Delete(pHandler, PStaatcdKey, PRowid);

			if (rowCount <= 0) 
			{
				GetIGCache().EntityError(this);
                LoggerIG.EndPerformance(typeof(ALStaatCdBase), "Delete ");
				throw(new Exception(ResourceManagerIG.GetString("IC_CouldNotDelete")));
			}

            GetIGCache().EntityDeleted(this);
			
			// After deletion the entity counts as new again and is save-protected with the Deleted
			// reason.
			PIsNew			= true;
			PIsDirty		= false;
			PIsToDelete		= false;

			SetSaveProtected(Entity.ProtectReason.Deleted);

			FillJournalKeyInterface(ProcessTyp.Delete);	
			IGDBEvents.EntityDeleted(pHandler, this);
            LoggerIG.EndPerformance(typeof(ALStaatCdBase), "Delete ");
			return rowCount;
		}
		#endregion delete

        #region refresh

        /// <summary>
        /// Fills slots 1 to 3 from the first result row in column order date, user, rowid. The
        /// stored procedure must return at least one row, or Rows[0] throws. The finally block
        /// still closes the performance entry.
        /// </summary>
        private void RefreshTimeStamp(Ch.Norrolix.DBLayer.DataBaseHandler pHandler)
        {
            LoggerIG.StartPerformance(typeof(ALStaatCdBase), "RefreshTimeStamp ");

            try
            {
                DataSet dataSet = new DataSet();
                dataSet.Tables.Add("RefreshTimeStampStaatCd");                
                ALDataSetHelper.FillSchemaForALe0008RefTime(dataSet.Tables[0], "");
                dataSet = ALStoredProcCallBase.ALe0008RefTime(pHandler, dataSet.Tables[0], PStaatcdKey);                
                this[1] = dataSet.Tables[0].Rows[0][0];
                this[2] = dataSet.Tables[0].Rows[0][1];
                this[3] = dataSet.Tables[0].Rows[0][2];
            }
            finally
            {
                LoggerIG.EndPerformance(typeof(ALStaatCdBase), "RefreshTimeStamp ");
            }
        }
		#endregion

		#region clone
		/// <summary>
		/// Copies values into a new ALStaatCd through CloneEntityBase; pIncludeVirtual is passed
		/// through unchanged.
		/// </summary>
		public ALStaatCd CloneEntity(Boolean pIncludeVirtual)
		{
			ALStaatCd LClone = new ALStaatCd();
			CloneEntityBase(LClone, pIncludeVirtual );
			return LClone;
		}
		#endregion

		#region cache
		/// <summary>
		/// get cache instance for this entity and initialize if needed with appropriate values
		/// </summary>
		/// <returns></returns>
		public static IGCache GetIGCache()
		{
			// Uses the cache attached to the table info first, then one registered in the
			// collection for ALStaatCd, and creates a Full cache only when neither exists.
			IGCache lInstance  = GetTableInfo().PIGCache;

			if(lInstance == null)
			{
				lInstance = IGCacheCollection.PInstance.GetCache(typeof(ALStaatCd));
				if(lInstance == null)
				{
					lInstance = IGCacheCollection.PInstance.CreateCache(typeof(ALStaatCd), typeof(ALStaatCdSet), IGCache.IGCacheTyp.Full, 500, true);
				}
			}
			return lInstance;
		}

		/// <summary>
		/// returns the cache key of this instance
		/// </summary>
		/// <returns></returns>
		public override string GetIGCacheKey()
		{
			return GetString(PStaatcdKey);
		}

		#endregion

		#region table info

		/// <summary>
		/// get table info
		/// </summary>
		/// <returns></returns>
		public static Entity.TableInfo GetTableInfo()
		{
			// The metadata is built once and then held in the static field for all later calls.
			if(sTableInfo != null) return sTableInfo;

			Entity.TableInfo LTableInfo = new Entity.TableInfo(
									CTableName, 
									typeof(ALStaatCd), 
									typeof(ALStaatCdSet), 
									"AL_",
                                    false,
                                    false,
									true
									);

			Entity.ColumnInfoCollection LColumnInfos = new Entity.ColumnInfoCollection();

			// The first argument is the value slot index that the properties read through the
			// indexer.
			LColumnInfos.Add(new Entity.ColumnInfo(0, "STAATCD", CPStaatcdKey, typeof(int), typeof(int), SqlDbType.Int, -1, -1, "", 10, "PColCStaatcd", "PColPStaatcdKey", true, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, LTableInfo));
			LColumnInfos.Add(new Entity.ColumnInfo(1, "ERF_DATUM", CPErfDatum, typeof(object), typeof(DateTime), SqlDbType.DateTime, -1, -1, "", -1, "PColCErfDatum", "PColPErfDatum", false, false, false, false, false, true, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, LTableInfo));
            // Reuses slot 1, so the formatted date string is a derived view of ERF_DATUM rather
            // than a separate stored value; entry 534 does the same for the user name on slot 2.
            LColumnInfos.Add(new Entity.ColumnInfo(1, "ErfDatumFormattedStringDate", CPErfDatumFormattedStringDate, typeof(string), typeof(DateTime), SqlDbType.DateTime, -1, -1, "", -1, "PColCErfDatumFormattedStringDate", "PColPErfDatumFormattedStringDate", false, false, false, false, false, true, false, false, false, false, false, false, true, false, false, false, false, true, false, false, false, false, false, LTableInfo));
            LColumnInfos.Add(new Entity.ColumnInfo(2, "ERF_USER", CPErfUser, typeof(int), typeof(int), SqlDbType.Int, -1, -1, "", 10, "PColCErfUser", "PColPErfUser", false, false, false, true, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, LTableInfo));
            LColumnInfos.Add(new Entity.ColumnInfo(2, "ErfUserNameVorname", CPErfUserNameVorname, typeof(string), typeof(int), SqlDbType.Int, -1, -1, "", -1, "PColCErfUserNameVorname", "PColPErfUserNameVorname", false, false, false, true, false, false, false, false, false, false, false, true, false, false, false, false, false, true, false, false, false, false, false, LTableInfo));
            // The rowid column uses the Timestamp SQL type, which the byte-array comparison in
            // HasNewerVersion relies on.
            LColumnInfos.Add(new Entity.ColumnInfo(3, "rowid", CPRowid, typeof(byte[]), typeof(byte[]), SqlDbType.Timestamp, -1, -1, "", -1, "PColCRowid", "PColPRowid", false, true, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, LTableInfo));
			
			// The collection is left empty, so no foreign keys are declared in this metadata.
			Entity.FKInfoCollection LFKInfos = new Entity.FKInfoCollection();

			LTableInfo.PColumnInfos = LColumnInfos;
			LTableInfo.PFKInfos     = LFKInfos;
			LTableInfo.PDataBaseHandlerType = typeof(ALDataBaseHandler);
			sTableInfo = LTableInfo;

			return sTableInfo;
		}
		#endregion

		#region get info for property/column			
		/// <summary>
		/// get column info for given property
		/// </summary>
		/// <param name="pPropertyName"></param>
		/// <returns></returns>
		public static Entity.ColumnInfo GetColumnInfoForProperty(string pPropertyName)
		{
			// Any exception during the lookup is swallowed and reported as null, the same result
			// as a missing property; GetColumnInfoForColumn behaves the same way for column names.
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
		/// get column info for given column
		/// </summary>
		/// <param name="pColumnName"></param>
		/// <returns></returns>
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
		#endregion get info for property/column
				
		#endregion class handling - public - end

		#region export / import

		#region Export

		/// <summary>
		/// Skips entities that are unsaved or whose table is excluded. Otherwise it adds one row
		/// and then exports every related ALStaat row.
		/// </summary>
		public override void EntityExport(DataBaseExportImport pDBExport)
		{
			if(PIsNew)
			{
				return;
		    }

			if(pDBExport.IsExcludedFromExport(CTableName))
			{
				return;
			}

			
			LoggerIG.StartPerformance(typeof(ALStaatCdBase), "EntityExport ");
			// create a table with the name of this table
			DataTable lTable = FillSchema(pDBExport.PDataSet, "");

			// the table must be available to fill an exact row
			bool lAlreadyExists = false;
			// For key 41 the marker is "STAAT_CD_41". It is added to PKeyList before the related
			// rows are exported, so a path leading back here stops at the ContainsKey check.
			string lEntityKey = "STAAT_CD_" + PStaatcdKey.ToString();
			if (pDBExport.PKeyList.ContainsKey(lEntityKey))
			{
				lAlreadyExists = true;
			}

			if (!lAlreadyExists)
			{
				// we store this info before, so that recursion is not going wrong
				pDBExport.PKeyList.Add(lEntityKey, "");
				
				pDBExport.suppressRelatedLevel++;
				pDBExport.suppressRelatedLevel--;

				DataRow LRowNew = lTable.NewRow();
				lTable.Rows.Add(LRowNew);
				// create one row for it
				if (pDBExport.PExportWithVirtual)
				{
					UpdateDataRow(LRowNew, "", true);
				}
				else
				{
					UpdateDataRow(LRowNew, "", false);
				}

				foreach (ALStaat item in this.PRelatedALStaat_FkStaatStaatCd)
				{						
					item.EntityExport(pDBExport);			
				}
			}
			LoggerIG.EndPerformance(typeof(ALStaatCdBase), " ");
		}
		#endregion

		#region Import
		/// <summary>
		/// Does nothing when the exported DataSet has no STAAT_CD table. Otherwise it wraps the
		/// exported rows, the keys of the equal rows and the rows already in the database, and
		/// hands all three to MergeEntity.
		/// </summary>
		public static void EntityImport(DataBaseExportImport pDBImport, ArrayList pAllList)
		{	
			//contains the table to import?
			if(!pDBImport.PDataSet.Tables.Contains(CTableName))
			{
				return;
			}

			LoggerIG.StartPerformance(typeof(ALStaatCdBase), "EntityImport ");
			// get the exported table
			DataTable lTable = pDBImport.PDataSet.Tables[CTableName];
			// get the equal table
			DataTable lTableEqual = new DataTable();
			// it may or may not contain it
			if (pDBImport.PDataSetEqual.Tables.Contains(CTableName))
			{
				lTableEqual = pDBImport.PDataSetEqual.Tables[CTableName];
			}

			// for the currently exported rows create the ondemand ereated objects
			ArrayList lEntityImportList = new ArrayList();
            foreach(DataRow dataRow in lTable.Rows)
            {
                ALStaatCd lCreated = new ALStaatCd();
                lCreated.UpdateFromDataRow(dataRow,"",false);
                string lKey = lCreated.PStaatcdKey.ToString();
				lEntityImportList.Add(new EntityImportObject(pDBImport, lCreated, dataRow, lKey));
            }

			// for the eqaul dataset rows create string list only, the object may be created ondemand, if required
			ArrayList lEqualList = new ArrayList();
			foreach (DataRow dataRow in lTableEqual.Rows)
			{
				ALStaatCd lCreated = new ALStaatCd();
				lCreated.UpdateFromDataRow(dataRow, "", false);
				string lKey = lCreated.PStaatcdKey.ToString();
				// Keys go into the equal list and the lookup table in lower case alike, so both
				// sides match in MergeEntity; for an integer key this changes nothing.
				lEqualList.Add(lKey.ToLower());
			}

			// transform the all db list to a hashtable
			Hashtable lAllDbData = new Hashtable();
			foreach (ALStaatCd item in new ArrayList(pAllList))
			{
				string lKey = item.PStaatcdKey.ToString();

				// create a wrapper
				EntityImportObject lEntityImport = new EntityImportObject(pDBImport, item, lKey);
				// and allow access by key from eqaul/not equal lists
				lAllDbData[lKey.ToLower()] = lEntityImport;
			}

			pDBImport.MergeEntity(CTableName, lEntityImportList, lEqualList, lAllDbData);
			LoggerIG.EndPerformance(typeof(ALStaatCdBase), " ");
		}

		/// <summary>
		/// create schema for this table
		/// </summary>
		/// <param name="pDataSet"></param>
		/// <param name="pPrefix"></param>
		/// <returns></returns>
		public static DataTable FillSchema(DataSet pDataSet, string pPrefix)
		{
			DataTable lTable = null;

			if(!pDataSet.Tables.Contains(CTableName))
			{
				lTable = pDataSet.Tables.Add(CTableName);
                ALDataSetHelper.FillSchemaForTableStaatCd(lTable, pPrefix);
			}

			lTable = pDataSet.Tables[CTableName];

			return lTable;
		}
		#endregion
		#endregion

		#region relations other objects - public - start

		#region relations to:  
		#region all ALStaat where  STAAT.FK_STAAT_STAAT_CD = this.STAAT_CD  and/or  all ALStaat where  STAAT.STAATCD = this.FK_STAAT_STAAT_CD
		/// <summary>
		/// Both properties query with a null handler; use the Get methods to pass a handler or
		/// select columns.
		/// </summary>
		public ALStaatSet PRelatedALStaat_FkStaatStaatCd
		{
			get
			{
				return GetRelatedALStaat_FkStaatStaatCd(null);
			}
		}
        public int PRelatedALStaat_FkStaatStaatCdCount
        {
            get
            {
                return GetRelatedALStaat_FkStaatStaatCdCount(null);
            }
        }
        #endregion
		#endregion relations to

		#region including from other objects
		#endregion also create other direction		
		#endregion relations other objects - public - end

		#region data exchange  - public - start 

		#region update from dataset
		#endregion


		#region update dataset
		#endregion

		#region update datarow
		#endregion

		#region update from datarow
		#endregion
		#region update / create für Set in der Entitätsklasse
		#endregion
		#endregion data exchange  - public - end

		#region data access - public  - start 

		#region get for... - static
		#endregion get for static


		#region get for other objects

		#region get for related objects

		#region get for relation to ALStaat  on STAAT.FK_STAAT_STAAT_CD = this.STAAT_CD
		/// <summary>
		/// Looks up ALStaat rows by this entity's key and returns an empty set instead of null when
		/// nothing is found.
		/// </summary>
		public ALStaatSet GetRelatedALStaat_FkStaatStaatCd(Ch.Norrolix.DBLayer.DataBaseHandler pHandler, params string[] pSelectColumns)
		{
			ALStaatSet lALStaatSet = ALStaatBase.GetForFKALStaatCd_FkStaatStaatCd(pHandler, this.PStaatcdKey, pSelectColumns);
			if(lALStaatSet == null)
			{
				lALStaatSet = new ALStaatSet();
			}
			return lALStaatSet;
		}
        public int GetRelatedALStaat_FkStaatStaatCdCount(Ch.Norrolix.DBLayer.DataBaseHandler pHandler)
        {
            return ALStaatBase.GetForFKALStaatCd_FkStaatStaatCdCount(pHandler, this.PStaatcdKey);
        }
        #endregion
		#endregion get for related objects


		#region Achtung: inverse Kopplungen
		#endregion get for inverse objects

		#endregion get for other objects

		#region get from other objects
		#endregion		
		#endregion get for  - public - end
	
	}
}

#pragma warning restore 1591
