/*
 * Maps rows of the ALXmlAblage table to an entity that holds twelve value slots, with typed
 * properties reading and writing those slots by position. The static query methods each follow the
 * same path: build a typed set, give it a table schema, call a stored-procedure wrapper and, only
 * when no column subset was requested, store the result in one per-type cache keyed by query name
 * and arguments. Save routes to Delete, Insert or SaveChanges by the entity's state flags. Insert
 * and SaveChanges then re-read the audit fields and rowid through RefreshTimeStamp, and that
 * stored rowid is what later updates and deletes pass back. Column metadata is built once in
 * GetTableInfo and reused by GetIGCache and the column-info helpers.
 */
using System;
using Ch.QuaroRa;
using Ch.Norrolix.DBLayer;
using Ch.Norrolix.Services;
using System.Collections;
using System.Data;
using System.Runtime.Serialization;
using System.Diagnostics;
using System.Windows.Forms;
using Janus.Windows.GridEX;

namespace Ch.Norrolix.OpenEyeAL.DbObjects
{ 
	// Die hier generierte Datenklassse repräsentiert die Datenbanktabelle ALXmlAblage.
	public class ALXmlAblageBase : Entity, IConcurrentEntity, IEntity
	{
		public const string txtMarkenPrefix = "";

		
		/// <summary>
		/// Name of the DataSet table added by every query and FillSchema, and the table named in
		/// the UPDATE built by UpdateField.
		/// </summary>
		public const string CTableName = "ALXmlAblage";

		public const string CPRowIndex = "PRowIndex";
		public const string CPXmlKeyKey = "PXmlKeyKey";
		public const string CPXmlProject = "PXmlProject";
		/// <summary>
		/// Same size as the VarChar length 50 that GetTableInfo declares for XmlProject.
		/// </summary>
		public const int CPXmlProjectMaxLength = 50;
		public const string CPXmlType = "PXmlType";
		/// <summary>
		/// Unlike the other length constants, this one is what GetTableInfo passes as the size of
		/// XmlType, so changing it changes the column metadata.
		/// </summary>
		public const int CPXmlTypeMaxLength = 20;
		public const string CPXmlObjektKey = "PXmlObjektKey";
		public const string CPXmlTitel = "PXmlTitel";
		public const int CPXmlTitelMaxLength = 50;
		public const string CPXmlArt = "PXmlArt";
		public const int CPXmlArtMaxLength = 50;
		public const string CPXmlString = "PXmlString";
		public const string CPCDate = "PCDate";
		public const string CPCDateFormattedStringDate = "PCDateFormattedStringDate";
		public const string CPCUser = "PCUser";
		public const string CPCUserNameVorname = "PCUserNameVorname";
		public const string CPMDate = "PMDate";
		public const string CPMDateFormattedStringDate = "PMDateFormattedStringDate";
		public const string CPMUser = "PMUser";
		public const string CPMUserNameVorname = "PMUserNameVorname";
		public const string CPRowid = "PRowid";
		/// <summary>
		/// Number of physical value slots, indexes 0 through 11; the derived formatted-date and
		/// user-name properties reuse slots 7 to 10 and add none of their own.
		/// </summary>
		public const int CColumnCount = 12;

		/// <summary>
		/// Built lazily by GetTableInfo and shared by every instance; GetIGCache reaches the cache
		/// through it.
		/// </summary>
		private static TableInfo sTableInfo = null;
		/// <summary>
		/// Created on the first read of PJournalKeyInterface.
		/// </summary>
		private JournalKeyInterface journalKeyInterface = null;
		private IGKeyBase igKeyBase = null;
		/// <summary>
		/// Static, so setting PCDateDateFormat on any one instance changes CDate formatting for all
		/// instances; the same holds for the MDate format below.
		/// </summary>
		private static string pcdateDateFormat = "dd.MM.yyyy HH:mm:ss";
		private static string pmdateDateFormat = "dd.MM.yyyy HH:mm:ss";

		protected ALXmlAblageBase() : base()
		{
			// Gives the base ObjectData the slot count, so the accessors below can index slots 0
			// to 11.
			base.ObjectData = CColumnCount;
		}
	
		/// <summary>
		/// Restores state only through the base constructor; GetObjectData also only calls the
		/// base, so the fields declared in this class are not written by either.
		/// </summary>
		protected ALXmlAblageBase(SerializationInfo pInfo,StreamingContext  pContext) : base(pInfo, pContext)
		{
		}
	
		
		/// <summary>
		/// Reports the concrete subclass ALXmlAblage, not this base, as the entity type.
		/// </summary>
		public static Type PEntityType
		{
			get { return typeof(ALXmlAblage); }
		}
		
		public override IGCache PIGCache
		{
			get { return GetIGCache(); }
		}

		public override Entity.TableInfo PTableInfo
		{
			get { return GetTableInfo(); }
		}

		public override string PTextmarkenPrefix
		{
			get { return txtMarkenPrefix;  }
		}
		
		public override JournalKeyInterface PJournalKeyInterface
		{
			// Created on demand, so the getter never returns null unless null was assigned through
			// the setter.
			get { if (journalKeyInterface == null){ journalKeyInterface = new JournalKeyInterface();}  return journalKeyInterface;}
			set {journalKeyInterface = value; }
		}

		public override IGKeyBase PIGKeyBase
		{
			get { return igKeyBase; }
			set {igKeyBase = value; }
		}
		
		public String PCDateDateFormat
		{
			get { return pcdateDateFormat; }
			set { pcdateDateFormat = value; }
		}

		public String PMDateDateFormat
		{
			get { return pmdateDateFormat; }
			set { pmdateDateFormat = value; }
		}

		public Int32 PXmlKeyKey
		{
			// A null slot is first replaced by 0 through the setter, so the cast never meets
			// DBNull and afterwards the slot is no longer null.
			get { if (IsNull (0)) PXmlKeyKey = 0;  return (Int32)this[0]; }
			set { SetValue(0, value ); }
		}
		
		public String PXmlProject
		{
			// Same pattern as PXmlKeyKey: a null slot is overwritten with an empty string before
			// the cast; the other string properties do likewise.
			get { if (IsNull (1)) PXmlProject = "";  return (String)this[1]; }
			set { SetValue(1, value ); }
		}
		
		public String PXmlType
		{
			get { if (IsNull (2)) PXmlType = "";  return (String)this[2]; }
			set { SetValue(2, value ); }
		}
		
		public Int32 PXmlObjektKey
		{
			get { if (IsNull (3)) PXmlObjektKey = 0;  return (Int32)this[3]; }
			set { SetValue(3, value ); }
		}
		
		public String PXmlTitel
		{
			get { if (IsNull (4)) PXmlTitel = "";  return (String)this[4]; }
			set { SetValue(4, value ); }
		}
		
		public String PXmlArt
		{
			get { if (IsNull (5)) PXmlArt = "";  return (String)this[5]; }
			set { SetValue(5, value ); }
		}
		
		public String PXmlString
		{
			get { if (IsNull (6)) PXmlString = "";  return (String)this[6]; }
			set { SetValue(6, value ); }
		}
		
		public Object PCDate
		{
            // There is no setter; slot 7 is written only by RefreshTimeStamp. The Object type lets
            // the getter return DBNull.Value when IsNullDate reports the slot empty.
            get { if (IsNullDate(7)) return DBNull.Value; else return (DateTime)this[7]; }
		}

		public string PCDateFormattedStringDate
		{
			// A DBNull date yields an empty string; otherwise the date is formatted with the
			// shared format and the invariant culture, so output does not depend on the thread
			// culture.
			get {return IsNull(PCDate) ? "" : ((DateTime)PCDate).ToString(PCDateDateFormat, System.Globalization.DateTimeFormatInfo.InvariantInfo);}
		}
		
		public Int32 PCUser
		{
            // Uses IsFilled rather than IsNull and defaults to -1 rather than 0; like PMUser and
            // PRowid, the slots RefreshTimeStamp reloads, the setter passes false as third
            // argument to SetValue.
            get { if (!IsFilled(8)) PCUser = -1;       return (Int32)this[8]; }
			set { SetValue(8, value, false ); }
		}
		
		public string PCUserNameVorname
		{
			// The user is looked up on every read; a null result gives an empty string. The
			// default -1 from PCUser is passed to the lookup unchanged.
			get { UserInfo userInfo = ISServices.GetUserInfoTryMiaPartner(PCUser); return userInfo != null ? userInfo.PBenutzerNameVorname : ""; }
		}
		
		public Object PMDate
		{
            get { if (IsNullDate(9)) return DBNull.Value; else return (DateTime)this[9]; }
		}

		public string PMDateFormattedStringDate
		{
			get {return IsNull(PMDate) ? "" : ((DateTime)PMDate).ToString(PMDateDateFormat, System.Globalization.DateTimeFormatInfo.InvariantInfo);}
		}
		
		public Int32 PMUser
		{
            get { if (!IsFilled(10)) PMUser = -1;       return (Int32)this[10]; }
			set { SetValue(10, value, false ); }
		}
		
		public string PMUserNameVorname
		{
			get { UserInfo userInfo = ISServices.GetUserInfoTryMiaPartner(PMUser); return userInfo != null ? userInfo.PBenutzerNameVorname : ""; }
		}
		
		public Byte[] PRowid
		{
			// Defaults to an empty byte array; HasNewerVersion compares this value with the rowid
			// read from the database.
			get { if (IsNull (11)) PRowid = new byte[0];  return (Byte[])this[11]; }
			set { SetValue(11, value, false ); }
		}
		
		public ALBuFaObjektTyp PFkALXmlAblageBuFaObjektTyp
		{
			// Passes a null handler to GetFkALXmlAblageBuFaObjektTyp, which never returns null.
			get { return GetFkALXmlAblageBuFaObjektTyp(null); }
		}
		
		public override void GetObjectData(SerializationInfo pInfo, StreamingContext  pContext)
		{
			base.GetObjectData(pInfo, pContext);
		}
		
		public static void ClearCache()
		{
			// Empties the cache returned by GetIGCache, which all queries of this type share.
			GetIGCache().Clear(false);
		}
		
		/// <summary>
		/// Returns all rows under the fixed cache key "GetAll". A call with select columns is
		/// answered from the cache if a full set is already stored there; otherwise it loads the
		/// requested columns and does not cache them.
		/// </summary>
		public static ALXmlAblageSet GetAll(DataBaseHandler pHandler,params string[] pSelectColumns)
		{
			LoggerIG.StartPerformance( typeof(ALXmlAblageBase), "GetAll ");
			string key = "GetAll";
			ALXmlAblageSet aSet = (ALXmlAblageSet)GetIGCache().GetSet(key);
			if (aSet == null)
			{
				LoggerIG.Perform(typeof(ALXmlAblageBase),"(uncached) GetAll ", LoggerIG.Priority.Detail);
				aSet = new ALXmlAblageSet();
				aSet.Tables.Add(CTableName);
				// The full table schema is applied even when pSelectColumns is given; only the
				// stored-procedure wrapper receives the column list.
				ALDataSetHelper.FillSchemaForTableALXmlAblage(aSet.PTable, "");
				
				aSet = (ALXmlAblageSet)ALStoredProcCallBase.ALe0015GetAll(pHandler, aSet.PTable,  pSelectColumns);
				// Only full-column results are cached; the set returned by AddSet replaces the
				// local one and is what the caller receives.
				if (!StoredProcCallBase.HasSelectColumns(pSelectColumns))
				{
					aSet = (ALXmlAblageSet)GetIGCache().AddSet(key, aSet);
				}
			}
			else
			{
				LoggerIG.Perform(typeof(ALXmlAblageBase),"(cached) get GetAll ", LoggerIG.Priority.Detail);
			}
			 LoggerIG.EndPerformance( typeof(ALXmlAblageBase), "GetAll aSet.PCount: {0}", aSet.PCount);
			return aSet;
		}
		
		public static ALXmlAblage GetById(DataBaseHandler pHandler, int pXmlKey, params string[] pSelectColumns)
		{
			LoggerIG.StartPerformance( typeof(ALXmlAblageBase), "GetById ");
			// When the cache is set to load on GetById and the full load has not run, GetAll fills
			// it first so this lookup can be answered from it.
			if (GetIGCache().PLoadOnGetById && !GetIGCache().PAllDone)
			{
				GetAll(pHandler);
			}
			// Uses the same GetString conversion as GetIGCacheKey, so a lookup for 42 and an
			// entity whose PXmlKeyKey is 42 share one cache key.
			string key = GetString(pXmlKey);
			ALXmlAblage aEntity = (ALXmlAblage)GetIGCache().GetEntity(key);
			// If GetEntity returns null but ContainsEntityKey reports the key, the else branch
			// counts it as cached and null is returned without a query.
			if ((aEntity == null) && !GetIGCache().ContainsEntityKey(key))
			{
				// Once PAllDone is set, no query runs here and aEntity stays null; that null is
				// then added under the key when no select columns were given.
				if (!GetIGCache().PAllDone)
				{
					LoggerIG.Perform(typeof(ALXmlAblageBase),"(uncached) GetById pXmlKey: {0}", pXmlKey);
					ALXmlAblageSet aSet = new ALXmlAblageSet();
					aSet.Tables.Add(CTableName);
					ALDataSetHelper.FillSchemaForTableALXmlAblage(aSet.PTable, "");
					aSet = (ALXmlAblageSet)ALStoredProcCallBase.ALe0015GetById(pHandler, aSet.PTable, pXmlKey, pSelectColumns);
					// The first entity of the returned set is taken as the result.
					aEntity = aSet.GetEntity(0);
				}
				if (!StoredProcCallBase.HasSelectColumns(pSelectColumns))
				{
					aEntity = (ALXmlAblage)GetIGCache().AddEntity(key, aEntity);
				}
			}
			else
			{
				LoggerIG.Perform(typeof(ALXmlAblageBase),"(cached) GetById: pXmlKey: {0}", pXmlKey);
			}
			 LoggerIG.EndPerformance( typeof(ALXmlAblageBase), "GetById ");
			return aEntity;
		}
		
		/// <summary>
		/// Reads the current rowid of this XmlKey with plain SQL and compares it with the local
		/// PRowid. If the row no longer exists, rowId stays an empty array, so the result is true
		/// unless the local PRowid is empty as well.
		/// </summary>
		public override bool HasNewerVersion(DataBaseHandler pHandler) 
		{
			byte[] rowId = new byte[0];
			byte[] rowIdData = new byte[0];
			rowIdData = PRowid;
			string sqlCommand =  "Select rowid From ALXmlAblage where XmlKey="  + PXmlKeyKey;
			DataTable t = new DataTable();
			// The column is typed byte[] so the rowid value can be cast back to an array below.
			DataHelper.AddNewColumn(t, "rowid", System.Type.GetType("System.Byte[]"));
			ALCommandExecutorBase.FillDataTableForSqlCommand(pHandler, sqlCommand, t);
			if (t.Rows.Count > 0)
			{
				rowId = (byte[])t.Rows[0][0];
			}
			// Returns true exactly when IGCompare.AssertEqual reports the two arrays as different.
			if (!IGCompare.AssertEqual(rowIdData, rowId))
			{
				return true;
			}
			return false;
		}
		
		public override void SetCDate(DataBaseHandler pHandler, System.DateTime pValue)
		{
			// Writes CDate straight to the database through UpdateField, outside Save; slot 7 of
			// this instance is not changed.
			UpdateField(pHandler, "CDate", pValue);
		}
		
		public override void SetMDate(DataBaseHandler pHandler, System.DateTime pValue)
		{
			// Like SetCDate, but for MDate; slot 9 is left as it is.
			UpdateField(pHandler, "MDate", pValue);
		}
	
		/// <summary>
		/// Without a handler, a new ALDataBaseHandler with its own transaction is created and
		/// committed here; with the caller's handler, the commit is left to the caller.
		/// </summary>
		public override void UpdateField(DataBaseHandler pHandler, string pFieldName , object pValue)
		{
			DataBaseHandler handler = pHandler;
			if (handler == null)
			{
				handler = new ALDataBaseHandler();
				handler.BeginTransaction();
			}
			// For MDate this builds "Update " plus the GetDBO prefix plus "ALXmlAblage SET
			// MDate=@MDate WHERE XmlKey=@XmlKey"; the field name goes into the SQL text and serves
			// as parameter name, while both values are bound as parameters.
			string sqlCommand = string.Format("Update {0}{1} SET {2}=@{2} WHERE {3}",
				DataBaseFactory.GetDBO(handler), CTableName, pFieldName, "XmlKey"+"=@XmlKey");
			IDbCommand command = DataBaseFactory.CreateTextCommand(handler, sqlCommand);
			DataBaseFactory.AddParameter(command, handler, "XmlKey",PXmlKeyKey);
			DataBaseFactory.AddParameter(command, handler, pFieldName,pValue);
			ALCommandExecutorBase.ExecuteSqlCommand(handler, command);
			if (pHandler == null)
			{
				handler.Commit();
			}
		}
		
		public override string GetWhereClause() 
		{
			// For PXmlKeyKey 42 this gives " where XmlKey=42"; the leading space lets it be
			// appended to a statement.
			return " where " + "XmlKey" + "="  + PXmlKeyKey;
		}
		
		/// <summary>
		/// Cached per combination of the four filter values, joined with underscores after the
		/// prefix "ALe0015ByProjDefKey_".
		/// </summary>
		public static ALXmlAblageSet QueryByProjDefKey(DataBaseHandler pHandler, string pXmlProject, string pXmlType, string pXmlArt, int pXmlObjektKey,params string[] pSelectColumns)
		{
			LoggerIG.StartPerformance( typeof(ALXmlAblageBase), "QueryByProjDefKey ");
			string key = null;
			// If any GetString call throws, the exception is swallowed and key stays null, and
			// that null is then passed to GetSet.
			try
			{
				key = "ALe0015ByProjDefKey_" + GetString(pXmlProject) + "_" + GetString(pXmlType) + "_" + GetString(pXmlArt) + "_" + GetString(pXmlObjektKey);
			}
		catch{}
			// This query uses the GetSet and AddSet overloads with a false flag, unlike GetAll and
			// the foreign-key query.
			ALXmlAblageSet aSet = (ALXmlAblageSet)GetIGCache().GetSet(key, false);
			if (aSet == null)
			{
				LoggerIG.Perform(typeof(ALXmlAblageBase),"(uncached) QueryByProjDefKey pXmlProject: {0},pXmlType: {1},pXmlArt: {2},pXmlObjektKey: {3}", pXmlProject, pXmlType, pXmlArt, pXmlObjektKey );
				aSet = new ALXmlAblageSet();
				aSet.Tables.Add(CTableName);
				ALDataSetHelper.FillSchemaForTableALXmlAblage(aSet.PTable, "");
				aSet = (ALXmlAblageSet)ALStoredProcCallBase.ALe0015ByProjDefKey(pHandler, aSet.Tables[0],  pXmlProject,  pXmlType,  pXmlArt,  pXmlObjektKey,  pSelectColumns);
				if (!StoredProcCallBase.HasSelectColumns(pSelectColumns))
				{
					aSet = (ALXmlAblageSet)GetIGCache().AddSet(key, aSet, false);
				}
			}
			else
			{
				LoggerIG.Perform(typeof(ALXmlAblageBase),"(cached) QueryByProjDefKey pXmlProject: {0},pXmlType: {1},pXmlArt: {2},pXmlObjektKey: {3}", pXmlProject, pXmlType, pXmlArt, pXmlObjektKey );
			}
			 LoggerIG.EndPerformance( typeof(ALXmlAblageBase), "QueryByProjDefKey aSet.PCount: {0}", aSet.PCount);
			return aSet;
		}
		
		/// <summary>
		/// Returns all rows whose XmlObjektKey matches. For a partial select, the schema is built
		/// from the requested columns on a new ALXmlAblage, so the table matches the narrowed
		/// result; such results are not cached.
		/// </summary>
		public static ALXmlAblageSet GetForFKALBuFaObjektTyp_FkALXmlAblageBuFaObjektTyp(DataBaseHandler pHandler, int pXmlObjektKey, params string[] pSelectColumns)
		{
			LoggerIG.StartPerformance( typeof(ALXmlAblageBase), "GetForFKALBuFaObjektTyp_FkALXmlAblageBuFaObjektTyp ");
			// The same key string is used by the count method below for its row-count entry.
			string key = "FKFkALXmlAblageBuFaObjektTyp_" + GetString(pXmlObjektKey);
			ALXmlAblageSet aSet = (ALXmlAblageSet)GetIGCache().GetSet(key);
			if (aSet == null)
			{
				LoggerIG.Perform(typeof(ALXmlAblageBase),"(uncached) GetForFKALBuFaObjektTyp_FkALXmlAblageBuFaObjektTyp pXmlObjektKey: {0}", pXmlObjektKey );
				aSet = new ALXmlAblageSet();
				if (StoredProcCallBase.HasSelectColumns(pSelectColumns))
				{
					new ALXmlAblage().FillSchemaForPartialSelect(aSet.Tables.Add(CTableName), "", pSelectColumns);
				}
				else
				{
					ALDataSetHelper.FillSchemaForTableALXmlAblage(aSet.Tables.Add(CTableName), "");
				}
				aSet = (ALXmlAblageSet)ALStoredProcCallBase.ALe0015gf0026_1(pHandler, aSet.Tables[0], pXmlObjektKey, pSelectColumns);
				if (!StoredProcCallBase.HasSelectColumns(pSelectColumns))
				{
					aSet = (ALXmlAblageSet)GetIGCache().AddSet(key, aSet);
				}
			}
			else
			{
				LoggerIG.Perform(typeof(ALXmlAblageBase),"(cached) get GetForFKALBuFaObjektTyp_FkALXmlAblageBuFaObjektTyp pXmlObjektKey: {0}", pXmlObjektKey );
			}
			 LoggerIG.EndPerformance( typeof(ALXmlAblageBase), "GetForFKALBuFaObjektTyp_FkALXmlAblageBuFaObjektTyp aSet.PCount: {0}", aSet.PCount);
			return aSet;
		}
		
		public static int GetForFKALBuFaObjektTyp_FkALXmlAblageBuFaObjektTypCount(DataBaseHandler pHandler, int pXmlObjektKey)
		{
			int result = 0;
			string key = "FKFkALXmlAblageBuFaObjektTyp_" + GetString(pXmlObjektKey);
			// A negative value from GetRowCount means no count is cached; zero or more is returned
			// directly.
			result = GetIGCache().GetRowCount(key);
			if (result >= 0)
			{
				LoggerIG.Perform(typeof(ALXmlAblageBase),"(cached) get GetForFKALBuFaObjektTyp_FkALXmlAblageBuFaObjektTypCount pXmlObjektKey: {0}", pXmlObjektKey );
			}
			else
			{
				LoggerIG.Perform(typeof(ALXmlAblageBase),"get GetForFKALBuFaObjektTyp_FkALXmlAblageBuFaObjektTypCount pXmlObjektKey: {0}", pXmlObjektKey );
				// Counts with plain SQL rather than a stored procedure and stores the count under
				// the shared key.
				string sqlCommand = "Select Count(*) From ALXmlAblage where XmlObjektKey="  + pXmlObjektKey;
				DataSet dataSet = ALCommandExecutorBase.GetDataSetForSqlCommand(pHandler,sqlCommand);
				// Convert.ToInt32 accepts whichever numeric type the provider returns for
				// Count(*).
				result = Convert.ToInt32(dataSet.Tables[0].Rows[0][0]);
				GetIGCache().AddRowCount(key, result);
			}
			return result;
		}
		
		public ALBuFaObjektTyp GetFkALXmlAblageBuFaObjektTyp(DataBaseHandler pHandler, params string[] pSelectColumns)
		{
			// Looks up the referenced ALBuFaObjektTyp by PXmlObjektKey; when nothing is found, an
			// empty new instance is returned instead of null.
			ALBuFaObjektTyp entity = ALBuFaObjektTypBase.GetById(pHandler,	PXmlObjektKey, pSelectColumns);
			if (entity == null)
			{
				entity = new ALBuFaObjektTyp();
			}
			return entity;
		}
		
		public object[] GetPKs() 
		{
			// Holds only the single key column, so the result is one element, for example { 42 }.
			ArrayList pks= new ArrayList();
			pks.Add(PXmlKeyKey);
			return (object[])pks.ToArray(typeof(object));
		}
		
		public int Save(DataBaseHandler pHandler)
		{
			// Returns 0 when CheckBeforeSave fails or nothing changed; otherwise it returns the
			// result of Delete, Insert or SaveChanges.
			if (!CheckBeforeSave())
			{
				return 0;
			}
			// The delete flag is checked first, so an entity marked both new and to-delete goes to
			// Delete.
			if (PIsToDelete)
			{
				return Delete(pHandler);
			}
			else if (PIsNew)
			{
				return Insert(pHandler);
			}
			else
			{
				object[] dataChanges = new object[]{PXmlKeyKey, PXmlProject, PXmlType, PXmlObjektKey, PXmlTitel, PXmlArt, PXmlString, PCDate, PCUser, PMDate, PMUser, PRowid};
				// A clean, existing entity is not written; the call only logs and returns 0.
				if (PIsDirty)
				{
					return SaveChanges(pHandler);
				}
				LoggerIG.Debug(typeof(ALXmlAblageBase),"Save ignored object is not dirty ", LoggerIG.Priority.Info);
				return 0;
			}
		}
		
		private int Insert(DataBaseHandler pHandler)
		{
			LoggerIG.StartPerformance( typeof(ALXmlAblageBase), "Insert ");

			// The current user id is passed twice, in the positions after the content fields; a
			// returned key of 0 or less counts as failure.
			Int32 newKey =  ALStoredProcCallBase.ALe0015Create(pHandler,	PXmlProject, PXmlType, PXmlObjektKey, PXmlTitel, PXmlArt, PXmlString, PUserInfo.PBenutzerID, PUserInfo.PBenutzerID);
			if (newKey <= 0)
			{
				// On failure the cache is told of the error and an exception with a localized
				// message is thrown.
				GetIGCache().EntityError(this);
				LoggerIG.EndPerformance( typeof(ALXmlAblageBase), "Insert ");
				throw new Exception(ResourceManagerIG.GetString("IC_CouldNotInsert"));
			}
			// The new key must be in slot 0 before RefreshTimeStamp, which queries by PXmlKeyKey.
			this[0] = newKey;
			
		    RefreshTimeStamp(pHandler);
			
			// The cache is notified only once key and timestamps are set; the flags, journal entry
			// and insert event follow in that order.
			GetIGCache().EntityInserted(this);
			PIsNew = false;
			PIsDirty = false;
			FillJournalKeyInterface(ProcessTyp.Create);
			Services.IGDBEvents.EntityInserted(pHandler, this);
			LoggerIG.EndPerformance( typeof(ALXmlAblageBase), "Insert ");
			return 1;
		}

		private int SaveChanges(DataBaseHandler pHandler)
		{
			LoggerIG.StartPerformance( typeof(ALXmlAblageBase), "SaveChanges ");

			// Sends PRowid with the content fields and the modifying user; any result of 0 or less
			// is treated as failure.
			int retValue = ALStoredProcCallBase.ALe0015Update(pHandler, PXmlKeyKey,	PXmlProject, PXmlType, PXmlObjektKey, PXmlTitel, PXmlArt, PXmlString, PUserInfo.PBenutzerID, PRowid);
			
			if (retValue <= 0)
			{
				GetIGCache().EntityError(this);
				LoggerIG.EndPerformance( typeof(ALXmlAblageBase), "Update ");
				throw new Exception(ResourceManagerIG.GetString("IC_CouldNotUpdate"));
			}
			// Reloads CDate, CUser, MDate, MUser and rowid, so the next SaveChanges or Delete
			// sends the new rowid.
			RefreshTimeStamp(pHandler);
			
			GetIGCache().EntityUpdated(this);
			PIsDirty = false;
			FillJournalKeyInterface(ProcessTyp.Change);
			Services.IGDBEvents.EntityChanged(pHandler, this);
			LoggerIG.EndPerformance( typeof(ALXmlAblageBase), "SaveChanges ");
			return retValue;
		}

		private int Delete(DataBaseHandler pHandler)
		{
			LoggerIG.StartPerformance( typeof(ALXmlAblageBase), "Delete ");

			// Sends the key and current PRowid; a result of 0 or less raises an exception after
			// the cache is told of the error.
			int retValue = ALStoredProcCallBase.ALe0015Delete(pHandler,	PXmlKeyKey, PRowid);
			if (retValue <= 0)
			{
				GetIGCache().EntityError(this);
				LoggerIG.EndPerformance( typeof(ALXmlAblageBase), "Delete ");
				throw new Exception(ResourceManagerIG.GetString("IC_CouldNotDelete"));
			}
			GetIGCache().EntityDeleted(this);
			// After deletion the entity is reset to new and save-protected with reason Deleted
			// before the journal entry and delete event.
			PIsNew = true;
			PIsDirty = false;
			PIsToDelete = false;
			SetSaveProtected(ProtectReason.Deleted);
			FillJournalKeyInterface(ProcessTyp.Delete);
			Services.IGDBEvents.EntityDeleted(pHandler, this);
			LoggerIG.EndPerformance( typeof(ALXmlAblageBase), "Delete ");
			return retValue;
		}
		
	    /// <summary>
	    /// Expects the first result row to hold CDate, CUser, MDate, MUser and rowid in that order
	    /// and writes them into slots 7 to 11. With no row, Rows[0] throws; the finally only ends
	    /// the performance log.
	    /// </summary>
	    private void RefreshTimeStamp(DataBaseHandler pHandler)
		{
			LoggerIG.StartPerformance( typeof(ALXmlAblageBase), "RefreshTimeStamp ");
			try
			{
				System.Data.DataSet aSet = new System.Data.DataSet();
				aSet.Tables.Add("RefreshTimeStampALXmlAblage");
				ALDataSetHelper.FillSchemaForALe0015RefTime(aSet.Tables[0], "");
				aSet = ALStoredProcCallBase.ALe0015RefTime(pHandler, aSet.Tables[0], PXmlKeyKey);
				this[7] = aSet.Tables[0].Rows[0][0];
				this[8] = aSet.Tables[0].Rows[0][1];
				this[9] = aSet.Tables[0].Rows[0][2];
				this[10] = aSet.Tables[0].Rows[0][3];
				this[11] = aSet.Tables[0].Rows[0][4];
			}
			finally
			{
				LoggerIG.EndPerformance( typeof(ALXmlAblageBase), "RefreshTimeStamp ");
			}
	    }
	    
	    public ALXmlAblage CloneEntity(bool pIncludeVirtual)
		{
			ALXmlAblage newEntity = new ALXmlAblage();
			// Copying is done entirely by CloneEntityBase; pIncludeVirtual is passed through
			// unchanged.
			base.CloneEntityBase(newEntity, pIncludeVirtual);
			return newEntity;
		}

		
		/// <summary>
		/// Looks for the cache first on the TableInfo, then in the global collection, and only then
		/// creates one with the arguments shown.
		/// </summary>
		public static IGCache GetIGCache()
		{
			IGCache igCache = GetTableInfo().PIGCache;
			if (igCache == null)
			{
				igCache =  IGCacheCollection.PInstance.GetCache(typeof(ALXmlAblage));
				if (igCache == null)
				{
					igCache = IGCacheCollection.PInstance.CreateCache(typeof(ALXmlAblage), typeof(ALXmlAblageSet), IGCache.IGCacheTyp.Medium, 500, false);
					// Registers ALBuFaObjektTyp as a dependent type, matching the foreign key
					// declared in GetTableInfo.
					igCache.AddDependCache(typeof(ALBuFaObjektTyp));
				}
			}
			return igCache;			
		}
		
		public override string GetIGCacheKey()
		{
			return GetString(PXmlKeyKey);
		}

		public static TableInfo GetTableInfo() 
		{
			// Built on the first call and kept in sTableInfo; later calls return that instance.
			if (sTableInfo != null)
			{
				return sTableInfo;
			}
			TableInfo aTableInfo = new TableInfo(CTableName, typeof(ALXmlAblage), typeof(ALXmlAblageSet), "AL_", false, true, false);
			ColumnInfoCollection colInfos = new ColumnInfoCollection();
			// Each ColumnInfo gives slot index, column name, property name, property and data
			// types, SQL type and sizes. Derived display properties such as
			// CDateFormattedStringDate reuse the slot of their source column, so indexes 7 to 10
			// each appear twice.
			colInfos.Add(new ColumnInfo(0, "XmlKey","PXmlKeyKey",  typeof(Int32),  typeof(Int32),  SqlDbType.Int,-1,-1,"",10,"PColCXmlKey","PColPXmlKeyKey", true, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, aTableInfo));
			colInfos.Add(new ColumnInfo(1, "XmlProject","PXmlProject",  typeof(String),  typeof(String),  SqlDbType.VarChar,50,-1,"",50,"PColCXmlProject","PColPXmlProject", false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, aTableInfo));
			colInfos.Add(new ColumnInfo(2, "XmlType","PXmlType",  typeof(String),  typeof(String),  SqlDbType.VarChar,CPXmlTypeMaxLength,-1,"",CPXmlTypeMaxLength,"PColCXmlType","PColPXmlType", false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, aTableInfo));
			colInfos.Add(new ColumnInfo(3, "XmlObjektKey","PXmlObjektKey",  typeof(Int32),  typeof(Int32),  SqlDbType.Int,-1,-1,"",10,"PColCXmlObjektKey","PColPXmlObjektKey", false, false, true, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, aTableInfo));
			colInfos.Add(new ColumnInfo(4, "XmlTitel","PXmlTitel",  typeof(String),  typeof(String),  SqlDbType.VarChar,50,-1,"",50,"PColCXmlTitel","PColPXmlTitel", false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, aTableInfo));
			colInfos.Add(new ColumnInfo(5, "XmlArt","PXmlArt",  typeof(String),  typeof(String),  SqlDbType.VarChar,50,-1,"",50,"PColCXmlArt","PColPXmlArt", false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, aTableInfo));
			colInfos.Add(new ColumnInfo(6, "XmlString","PXmlString",  typeof(String),  typeof(String),  SqlDbType.Text,-1,-1,"",-1,"PColCXmlString","PColPXmlString", false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, aTableInfo));
			colInfos.Add(new ColumnInfo(7, "CDate","PCDate",  typeof(Object),  typeof(DateTime),  SqlDbType.DateTime,-1,-1,"",-1,"PColCCDate","PColPCDate", false, false, false, false, false, true, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, aTableInfo));
			colInfos.Add(new ColumnInfo(7, "CDateFormattedStringDate","PCDateFormattedStringDate",  typeof(String),  typeof(DateTime),  SqlDbType.DateTime,-1,-1,"",-1,"PColCCDateFormattedStringDate","PColPCDateFormattedStringDate", false, false, false, false, false, true, false, false, false, false, false, false, true, false, false, false, false, true, false, false, false, false, false, aTableInfo));
			colInfos.Add(new ColumnInfo(8, "CUser","PCUser",  typeof(Int32),  typeof(Int32),  SqlDbType.Int,-1,-1,"",10,"PColCCUser","PColPCUser", false, false, false, true, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, aTableInfo));
			colInfos.Add(new ColumnInfo(8, "CUserNameVorname","PCUserNameVorname",  typeof(String),  typeof(Int32),  SqlDbType.Int,-1,-1,"",-1,"PColCCUserNameVorname","PColPCUserNameVorname", false, false, false, true, false, false, false, false, false, false, false, true, false, false, false, false, false, true, false, false, false, false, false, aTableInfo));
			colInfos.Add(new ColumnInfo(9, "MDate","PMDate",  typeof(Object),  typeof(DateTime),  SqlDbType.DateTime,-1,-1,"",-1,"PColCMDate","PColPMDate", false, false, false, false, false, false, true, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, aTableInfo));
			colInfos.Add(new ColumnInfo(9, "MDateFormattedStringDate","PMDateFormattedStringDate",  typeof(String),  typeof(DateTime),  SqlDbType.DateTime,-1,-1,"",-1,"PColCMDateFormattedStringDate","PColPMDateFormattedStringDate", false, false, false, false, false, false, true, false, false, false, false, false, true, false, false, false, false, true, false, false, false, false, false, aTableInfo));
			colInfos.Add(new ColumnInfo(10, "MUser","PMUser",  typeof(Int32),  typeof(Int32),  SqlDbType.Int,-1,-1,"",10,"PColCMUser","PColPMUser", false, false, false, false, true, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, aTableInfo));
			colInfos.Add(new ColumnInfo(10, "MUserNameVorname","PMUserNameVorname",  typeof(String),  typeof(Int32),  SqlDbType.Int,-1,-1,"",-1,"PColCMUserNameVorname","PColPMUserNameVorname", false, false, false, false, true, false, false, false, false, false, false, true, false, false, false, false, false, true, false, false, false, false, false, aTableInfo));
			// rowid is declared as Timestamp; this is the value HasNewerVersion compares and
			// Update and Delete pass back.
			colInfos.Add(new ColumnInfo(11, "rowid","PRowid",  typeof(Byte[]),  typeof(Byte[]),  SqlDbType.Timestamp,-1,-1,"",-1,"PColCRowid","PColPRowid", false, true, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, aTableInfo));

			FKInfoCollection fkInfos = new FKInfoCollection();
			// Describes the PFkALXmlAblageBuFaObjektTyp reference, whose target
			// GetFkALXmlAblageBuFaObjektTyp loads by XmlObjektKey.
			fkInfos.Add(new FKInfo("PFkALXmlAblageBuFaObjektTyp", "BuFaObjektTyp",  aTableInfo));

			aTableInfo.PColumnInfos = colInfos;
			aTableInfo.PFKInfos = fkInfos;
			// Records the handler type that this table uses.
			aTableInfo.PDataBaseHandlerType = typeof(ALDataBaseHandler);
			sTableInfo = aTableInfo;
			return sTableInfo;
		}
		
		public static ColumnInfo GetColumnInfoForProperty(string pPropertyName)
		{
			ColumnInfo ci = null;
			try
			{
				// Any exception from the lookup is swallowed, and the method then returns null.
				ci = GetTableInfo().PColumnInfos.FindProperty(pPropertyName);
			}
		catch{}
			return ci;
		}
	    
		public static ColumnInfo GetColumnInfoForColumn(string pColumnName)
		{
			ColumnInfo ci = null;
			try
			{
				// Same as GetColumnInfoForProperty, but looks up by database column name.
				ci = GetTableInfo().PColumnInfos.Find(pColumnName);
			}
		catch{}
			return ci;
		}
	    
		public static DataTable FillSchema(DataSet pDataSet, string pPrefix)
		{
			DataTable table = null;
			// Adds and fills the table only when missing; if pDataSet already has an ALXmlAblage
			// table, that table is returned unchanged and pPrefix is not applied.
			if (!pDataSet.Tables.Contains(CTableName))
			{
				table = pDataSet.Tables.Add(CTableName);
				ALDataSetHelper.FillSchemaForTableALXmlAblage(table, pPrefix);
			}
			table = pDataSet.Tables[CTableName];
			return table;
		}
	}
}
