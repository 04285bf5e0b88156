/*
 * Maps rows of the PAUSCH_DEF table onto an entity whose sixteen column values live in indexed
 * slots of the Entity base, and exposes each slot as a typed property that turns null numbers into
 * zero and null dates into DBNull. The static lookups GetAll, GetById and ALuGetPauschaleDefByDate
 * check a per-type IGCache first. On a miss they call a stored procedure and cache the result only
 * when no select columns were asked for. Save picks Delete, Insert or SaveChanges from the
 * entity's flags; each throws on a non-positive result, otherwise reloads row version, mutation
 * time and user, then notifies the cache and DB events. GetTableInfo builds the shared column
 * metadata once.
 */
using System;
using System.Data;
using System.Runtime.Serialization;
using System.Collections;
using Ch.QuaroRa;
using Ch.Norrolix.DBLayer;
using Ch.Norrolix.Services;

namespace Ch.Norrolix.OpenEyeAL.DbObjects
{
	/// <summary>
	/// Common base for ALPauschDef: PEntityType, CloneEntity and the cache set-up all refer to the
	/// derived ALPauschDef and ALPauschDefSet types, not to this class.
	/// </summary>
	public class ALPauschDefBase : Entity, IConcurrentEntity, Ch.Norrolix.DBLayer.IEntity {
		public const string txtMarkenPrefix = "";

		/// <summary>
		/// The CP constants are the property names registered with each ColumnInfo in GetTableInfo,
		/// so they are the strings GetColumnInfoForProperty matches against.
		/// </summary>
		public const string CTableName = "PAUSCH_DEF";
		public const string CPRowIndex = "PRowIndex";
		public const string CPRowid = "PRowid";
		public const string CPPauschDefNrIntKey = "PPauschDefNrIntKey";
		public const string CPUstuetzUbring = "PUstuetzUbring";
		/// <summary>
		/// Each MaxLength and NumericScale pair repeats the precision and scale given to the
		/// column's ColumnInfo: 15 and 3 for the four 15-digit decimals here, 11 and 2 for the two
		/// columns further down.
		/// </summary>
		public const int CPUstuetzUbringMaxLength = 15;
		public const int CPUstuetzUbringNumericScale = 3;
		public const string CPBesUbring = "PBesUbring";
		public const int CPBesUbringMaxLength = 15;
		public const int CPBesUbringNumericScale = 3;
		public const string CPKkFranchErw = "PKkFranchErw";
		public const int CPKkFranchErwMaxLength = 15;
		public const int CPKkFranchErwNumericScale = 3;
		public const string CPKkFranchMind = "PKkFranchMind";
		public const int CPKkFranchMindMaxLength = 15;
		public const int CPKkFranchMindNumericScale = 3;
		public const string CPAlterMinderj = "PAlterMinderj";
		public const string CPGueltigVon = "PGueltigVon";
		/// <summary>
		/// The FormattedStringDate names belong to virtual entries in GetTableInfo that share slot
		/// index 7, 8 or 10 with the date they format.
		/// </summary>
		public const string CPGueltigVonFormattedStringDate = "PGueltigVonFormattedStringDate";
public const string CPGueltigBis = "PGueltigBis";
		public const string CPGueltigBisFormattedStringDate = "PGueltigBisFormattedStringDate";
		public const string CPMandantKey = "PMandantKey";
		public const string CPMutdatetime = "PMutdatetime";
		public const string CPMutdatetimeFormattedStringDate = "PMutdatetimeFormattedStringDate";
		public const string CPModulKey = "PModulKey";
		public const string CPMutUser = "PMutUser";
		public const string CPMutUserNameVorname = "PMutUserNameVorname";
		public const string CPMandHerk = "PMandHerk";
		public const string CPPauschaleAsyl = "PPauschaleAsyl";
		public const int CPPauschaleAsylMaxLength = 11;
		public const int CPPauschaleAsylNumericScale = 2;
		public const string CPPauschaleNoth = "PPauschaleNoth";
		public const int CPPauschaleNothMaxLength = 11;
		public const int CPPauschaleNothNumericScale = 2;

		/// <summary>
		/// Matches the slot indices 0 to 15 used by the properties below; the virtual formatted and
		/// user-name entries add no slots. It hides the base constant and is assigned to ObjectData
		/// in the constructor.
		/// </summary>
		public new const int CColumnCount = 16;

		/// <summary>
		/// Created lazily by PJournalKeyInterface and filled by FillJournalKeyInterface after each
		/// insert, update or delete.
		/// </summary>
		private JournalKeyInterface journalKeyInterface = null;
		private IGKeyBase igKeyBase = null;
		/// <summary>
		/// Built on the first GetTableInfo call and then shared by every instance and by all static
		/// lookups.
		/// </summary>
		private static TableInfo sTableInfo = null;
		/// <summary>
		/// The three format fields are static, so setting a format through any instance's property
		/// changes formatting for every instance.
		/// </summary>
		private static string pgueltigvonDateFormat = "dd.MM.yyyy";
		private static string pgueltigbisDateFormat = "dd.MM.yyyy";
		private static string pmutdatetimeDateFormat = "dd.MM.yyyy HH:mm:ss";

		protected ALPauschDefBase() : base() {
			ObjectData = CColumnCount;
		}

		protected ALPauschDefBase(SerializationInfo pInfo, StreamingContext pContext) : base(pInfo, pContext) {}

		public static Type PEntityType {
			get {return typeof(ALPauschDef);}
		}

		override public IGCache PIGCache {
			get { return ALPauschDefBase.GetIGCache(); }
		}

		public override TableInfo PTableInfo {
			get { return ALPauschDefBase.GetTableInfo(); }
		}

		override public string PTextmarkenPrefix {
			get { return txtMarkenPrefix; }
		}

		/// <summary>
		/// Lazily creates the interface on first read; setting it to null makes the next read
		/// create a fresh one.
		/// </summary>
		override public JournalKeyInterface PJournalKeyInterface {
			get	{
				if (journalKeyInterface == null) {
					journalKeyInterface = new JournalKeyInterface();
				}
				return journalKeyInterface;
			}
			set {
				journalKeyInterface = value;
			}
		}

		override public IGKeyBase PIGKeyBase {
			get {return igKeyBase;} 
			set {igKeyBase = value;} 
		}

		public string PGueltigVonDateFormat {
			get {return pgueltigvonDateFormat;} 
			set {pgueltigvonDateFormat = value;} 
		}

		public string PGueltigBisDateFormat {
			get {return pgueltigbisDateFormat;} 
			set {pgueltigbisDateFormat = value;} 
		}
		public string PMutdatetimeDateFormat {
			get {return pmutdatetimeDateFormat;} 
			set {pmutdatetimeDateFormat = value;} 
		}

		/// <summary>
		/// A null slot 0 is replaced by a zero-length array before the cast, so a new entity that
		/// was never refreshed yields an empty array. Like PMutUser, the setter passes false as a
		/// third argument to SetValue.
		/// </summary>
		public byte[] PRowid { 
			get {
				if (IsNull(0)) {PRowid = new byte[0];}
				return (byte[]) this[0]; 
			}
			set { SetValue(0, value, false);}
		}

		/// <summary>
		/// Reading a null slot writes 0 into it through the setter, so a read on a new entity goes
		/// through SetValue just like an assignment before returning 0. The other int and decimal
		/// properties follow the same pattern.
		/// </summary>
		public int PPauschDefNrIntKey { 
			get {
				if (IsNull(1)) {PPauschDefNrIntKey = 0;}
				return (int) this[1]; 
			}
			set { SetValue(1, value);}
		}

		/// <summary>
		/// Decimal columns default the same way; a value with more than three decimals is not
		/// rounded here.
		/// </summary>
		public decimal PUstuetzUbring { 
			get {
				if (IsNull(2)) {PUstuetzUbring = 0;}
				return (decimal) this[2]; 
			}
			set { SetValue(2, value);}
		}

		public decimal PBesUbring { 
			get {
				if (IsNull(3)) {PBesUbring = 0;}
				return (decimal) this[3]; 
			}
			set { SetValue(3, value);}
		}

		public decimal PKkFranchErw { 
			get {
				if (IsNull(4)) {PKkFranchErw = 0;}
				return (decimal) this[4]; 
			}
			set { SetValue(4, value);}
		}

		public decimal PKkFranchMind { 
			get {
				if (IsNull(5)) {PKkFranchMind = 0;}
				return (decimal) this[5]; 
			}
			set { SetValue(5, value);}
		}

		public int PAlterMinderj { 
			get {
				if (IsNull(6)) {PAlterMinderj = 0;}
				return (int) this[6]; 
			}
			set { SetValue(6, value);}
		}

		/// <summary>
		/// Unlike the numeric columns, a null date is not defaulted: the getter returns
		/// DBNull.Value. The setter clears the slot for any value IsNull accepts and otherwise
		/// converts with Convert.ToDateTime, which parses strings under the current culture.
		/// </summary>
		public object PGueltigVon { 
			get { if (IsNullDate(7)) { return System.DBNull.Value; } else { return (DateTime) this[7]; } }
			set { if (IsNull(value)) {SetToNull(7);} else {SetDateValue(7, Convert.ToDateTime(value));} }
		}
		/// <summary>
		/// Returns an empty string for a null date; otherwise it formats with the shared static
		/// format and invariant culture. With the default "dd.MM.yyyy", day and month are always
		/// two digits.
		/// </summary>
		public string PGueltigVonFormattedStringDate  { 
			get { if (IsNull(PGueltigVon)) {return "";} else { return ((DateTime) PGueltigVon).ToString(PGueltigVonDateFormat, System.Globalization.DateTimeFormatInfo.InvariantInfo); } } 
		}

		public object PGueltigBis { 
			get { if (IsNullDate(8)) { return System.DBNull.Value; } else { return (DateTime) this[8]; } }
			set { if (IsNull(value)) {SetToNull(8);} else {SetDateValue(8, Convert.ToDateTime(value));} }
		}
		public string PGueltigBisFormattedStringDate  { 
			get { if (IsNull(PGueltigBis)) {return "";} else { return ((DateTime) PGueltigBis).ToString(PGueltigBisDateFormat, System.Globalization.DateTimeFormatInfo.InvariantInfo); } } 
		}

		public int PMandantKey { 
			get {
				if (IsNull(9)) {PMandantKey = 0;}
				return (int) this[9]; 
			}
			set { SetValue(9, value);}
		}

		/// <summary>
		/// Has no setter. Slot 10 is filled only by RefreshTimeStamp after a save, while SetMDate
		/// writes the column in the database without touching this slot.
		/// </summary>
		public object PMutdatetime { 
			get { if (IsNullDate(10)) { return System.DBNull.Value; } else { return (DateTime) this[10]; } }
		}
		public string PMutdatetimeFormattedStringDate  { 
			get { if (IsNull(PMutdatetime)) {return "";} else { return ((DateTime) PMutdatetime).ToString(PMutdatetimeDateFormat, System.Globalization.DateTimeFormatInfo.InvariantInfo); } } 
		}

		public int PModulKey { 
			get {
				if (IsNull(11)) {PModulKey = 0;}
				return (int) this[11]; 
			}
			set { SetValue(11, value);}
		}

		/// <summary>
		/// Filled by RefreshTimeStamp from the database after each save. Insert and SaveChanges
		/// send the current user's PBenutzerID, not this value.
		/// </summary>
		public int PMutUser { 
			get {
				if (IsNull(12)) {PMutUser = 0;}
				return (int) this[12]; 
			}
			set { SetValue(12, value, false);}
		}

		/// <summary>
		/// Looks the user up again on every read; it returns an empty string when no user info is
		/// found for PMutUser, including the default 0.
		/// </summary>
		public string PMutUserNameVorname {
			get {
				UserInfo lUserInfo = ISServices.GetUserInfoTryMiaPartner(PMutUser);
				if (lUserInfo != null) {
					return lUserInfo.PBenutzerNameVorname;
				}
				return "";
			}
		}

		public int PMandHerk { 
			get {
				if (IsNull(13)) {PMandHerk = 0;}
				return (int) this[13]; 
			}
			set { SetValue(13, value);}
		}

		public decimal PPauschaleAsyl { 
			get {
				if (IsNull(14)) {PPauschaleAsyl = 0;}
				return (decimal) this[14]; 
			}
			set { SetValue(14, value);}
		}

		public decimal PPauschaleNoth { 
			get {
				if (IsNull(15)) {PPauschaleNoth = 0;}
				return (decimal) this[15]; 
			}
			set { SetValue(15, value);}
		}

		public override void GetObjectData(SerializationInfo pInfo, StreamingContext pContext) {
			base.GetObjectData(pInfo, pContext);
		}

		/// <summary>
		/// Clears the whole shared cache, so cached sets and entities from every lookup are
		/// dropped.
		/// </summary>
		public static void ClearCache() {
			GetIGCache().Clear( false);
		}

		/// <summary>
		/// The cache key is the fixed string "GetAll", so all callers share one cached set. On a
		/// miss it creates a set with the PAUSCH_DEF schema, and the stored procedure returns the
		/// set that replaces it.
		/// </summary>
		public static ALPauschDefSet GetAll(DataBaseHandler pHandler, params string[] pSelectColumns) {
			LoggerIG.StartPerformance(typeof(ALPauschDefBase), "GetAll ");
			// if cached, return the cached object
			string lIGCacheKey = "GetAll";
			ALPauschDefSet lSet = (ALPauschDefSet) GetIGCache().GetSet( lIGCacheKey);

			// not cached: fetch
			if (lSet == null) {
				LoggerIG.Perform(typeof(ALPauschDefBase), "(uncached) GetAll ", LoggerIG.Priority.MEDIUM);
				lSet = new ALPauschDefSet();
				lSet.Tables.Add( CTableName);
				ALDataSetHelper.FillSchemaForTablePauschDef( lSet.PTable, "");

				// The returned set replaces the schema-filled one; only its PTable was handed to
				// the procedure.
				lSet = (ALPauschDefSet) ALStoredProcCallBase.ALe0112GetAll( pHandler, lSet.PTable, pSelectColumns);

				// only cache if we don't have specific columns requested
				if (!StoredProcCallBase.HasSelectColumns( pSelectColumns)) {
					lSet = (ALPauschDefSet) GetIGCache().AddSet( lIGCacheKey, lSet);
				}
			// cached
			} else {
				LoggerIG.Perform(typeof(ALPauschDefBase), "(cached) get GetAll ", LoggerIG.Priority.MEDIUM);
			}
			LoggerIG.EndPerformance(typeof(ALPauschDefBase), "GetAll aSet.PCount: {0}", lSet.PCount);
			return lSet;
		}

		/// <summary>
		/// The key joins number, mandant and modul with underscores, in the same order and with the
		/// same GetString calls as GetIGCacheKey, so entities cached by key line up with this
		/// lookup.
		/// </summary>
		public static ALPauschDef GetById(DataBaseHandler pHandler, int pPauschDefNrInt, int pMandant, int pModul, params string[] pSelectColumns) {
			LoggerIG.StartPerformance(typeof(ALPauschDefBase), "GetById ");
			// if cached, return the cached object
			string lIGCacheKey = Entity.GetString(pPauschDefNrInt) + "_" + Entity.GetString(pMandant) + "_" + Entity.GetString(pModul);

			// A key the cache holds without an entity counts as a hit through ContainsEntityKey,
			// so the database is not asked again for a row already looked up.
			ALPauschDef lEntity = (ALPauschDef) GetIGCache().GetEntity( lIGCacheKey);

			// not cached: fetch
			if (lEntity == null && !GetIGCache().ContainsEntityKey( lIGCacheKey)) {
//If not allready all loaded
				if (!GetIGCache().PAllDone) {
					// Runs only when the cache has not marked everything as loaded. If PAllDone is
					// set, no query is made, lEntity stays null, and that null is what gets added
					// under the key below.
					LoggerIG.Perform(typeof(ALPauschDefBase), "(uncached) GetById pPauschDefNrInt: {0},pMandant: {1},pModul: {2}", pPauschDefNrInt, pMandant, pModul);
					ALPauschDefSet lSet = new ALPauschDefSet();
					lSet.Tables.Add( CTableName);
					ALDataSetHelper.FillSchemaForTablePauschDef( lSet.PTable, "");

					lSet = (ALPauschDefSet) ALStoredProcCallBase.ALe0112GetById( pHandler, lSet.PTable, pPauschDefNrInt, pMandant, pModul, pSelectColumns);
					// Takes the first row of the result; the three key arguments identify at most
					// the one row those keys select.
					lEntity = lSet.GetEntity(0);
				}

				// only cache if we don't have specific columns requested
				if (!StoredProcCallBase.HasSelectColumns( pSelectColumns)) {
					// AddEntity's return value replaces lEntity, so callers receive the instance
					// the cache keeps.
					lEntity = (ALPauschDef) GetIGCache().AddEntity( lIGCacheKey, lEntity);
				}
			// cached
			} else {
				LoggerIG.Perform(typeof(ALPauschDefBase), "(cached) GetById: pPauschDefNrInt: {0},pMandant: {1},pModul: {2}", pPauschDefNrInt, pMandant, pModul);
			}
			LoggerIG.EndPerformance(typeof(ALPauschDefBase), "GetById ");
			return lEntity;
		}

		/// <summary>
		/// Reads the stored ROWID for the entity's three keys and reports a newer version whenever
		/// it differs from the in-memory PRowid.
		/// </summary>
		override public bool HasNewerVersion(DataBaseHandler pHandler) {
			// If the row no longer exists, lDbValueRowid stays an empty array. A loaded entity
			// whose row was deleted therefore differs and returns true, while a never-saved entity
			// has an empty PRowid on both sides.
			byte[] lDbValueRowid = new byte[0];
			byte[] lCodeValueRowid = new byte[0];

			lCodeValueRowid = PRowid;
// Filters on the same three key columns as GetWhereClause and UpdateField, using the current
// in-memory key values.
string lSqlSelect = "Select ROWID From PAUSCH_DEF" + " where PAUSCH_DEF_NR_INT=" + PPauschDefNrIntKey + " and MANDANT=" + PMandantKey + " and MODUL=" + PModulKey + "";
			DataTable lTable = new DataTable();
			// The column is typed byte[] so the cast of the first cell below succeeds.
			DataHelper.AddNewColumn(lTable, "ROWID", typeof(byte[]));
			ALCommandExecutorBase.FillDataTableForSqlCommand( pHandler, lSqlSelect, lTable);

			if (lTable.Rows.Count > 0) {
				lDbValueRowid = (byte[]) lTable.Rows[0][0];
			}
			if (!IGCompare.AssertEqual(lCodeValueRowid, lDbValueRowid)) {
				return true; // yep, it IS
			}
			return false;
		}

		/// <summary>
		/// Writes the new MUTDATETIME only to the database; slot 10 keeps its old value until
		/// RefreshTimeStamp runs.
		/// </summary>
		override public void SetMDate(DataBaseHandler pHandler, DateTime pValue) {
			UpdateField( pHandler, "MUTDATETIME", pValue);
		} //of the method

		/// <summary>
		/// With no handler given, it opens its own ALDataBaseHandler and transaction and commits it
		/// at the end. A caller's handler is used as is, and committing is left to that caller.
		/// </summary>
		override public void UpdateField(DataBaseHandler pHandler, string pFieldName, object pValue) {
			DataBaseHandler lHandler = pHandler;

			if (lHandler == null) {
				lHandler = new ALDataBaseHandler();
				lHandler.BeginTransaction();
			}

// pFieldName is used both as the column and as the parameter name. For example, "MUTDATETIME"
// gives "SET MUTDATETIME=@MUTDATETIME", so it must be a plain column name. The DBO prefix from
// DataBaseFactory is placed before the table name.
string lSqlUpdate = String.Format("Update {0}{1} SET {2}=@{2} WHERE {3}", DataBaseFactory.GetDBO(lHandler), CTableName, pFieldName, "PAUSCH_DEF_NR_INT=@PAUSCH_DEF_NR_INT AND MANDANT=@MANDANT AND MODUL=@MODUL");
			IDbCommand lCommand = DataBaseFactory.CreateTextCommand(lHandler, lSqlUpdate);

// The key parameters take the entity's current key values, so keys changed in memory but not yet
// saved address a different row.
DataBaseFactory.AddParameter(lCommand, lHandler, "PAUSCH_DEF_NR_INT", PPauschDefNrIntKey, false);
DataBaseFactory.AddParameter(lCommand, lHandler, "MANDANT", PMandantKey, false);
DataBaseFactory.AddParameter(lCommand, lHandler, "MODUL", PModulKey, false);

			DataBaseFactory.AddParameter( lCommand, lHandler, pFieldName, pValue, false);

			ALCommandExecutorBase.ExecuteSqlCommand( lHandler, lCommand);

			if (pHandler == null) {
				lHandler.Commit();
			}
		} //of the method



		/// <summary>
		/// For keys 5, 1 and 2 this yields " where PAUSCH_DEF_NR_INT=5 and MANDANT=1 and MODUL=2".
		/// The leading space lets it be appended straight after a table name.
		/// </summary>
		override public string GetWhereClause() {
			return " where PAUSCH_DEF_NR_INT=" + PPauschDefNrIntKey + " and MANDANT=" + PMandantKey + " and MODUL=" + PModulKey; // sqlite-> no single quotes
		}

		/// <summary>
		/// Lookup by reference date, cached per date, mandant and modul; unlike GetAll and GetById,
		/// it passes false to GetSet and AddSet.
		/// </summary>
		public static ALPauschDefSet ALuGetPauschaleDefByDate(DataBaseHandler pHandler, object pStichtag, int pMandant, int pModul, params string[] pSelectColumns) {
			LoggerIG.StartPerformance(typeof(ALPauschDefBase), "ALuGetPauschaleDefByDate ");

			string lIGCacheKey = null;
			// Any exception while building the key is swallowed, leaving lIGCacheKey null for both
			// GetSet and AddSet.
			try {
				lIGCacheKey = "ALuGetPauschaleDefByDate_" + Entity.GetString(pStichtag) + "_" + Entity.GetString(pMandant) + "_" + Entity.GetString(pModul);
			} catch {}
			ALPauschDefSet lSet = (ALPauschDefSet) GetIGCache().GetSet( lIGCacheKey, false);

			// not cached: fetch
			if (lSet == null) {
				LoggerIG.Perform(typeof(ALPauschDefBase), "(uncached) ALuGetPauschaleDefByDate pStichtag: {0},pMandant: {1},pModul: {2}", pStichtag, pMandant, pModul);
				lSet = new ALPauschDefSet();
				lSet.Tables.Add( CTableName);
				ALDataSetHelper.FillSchemaForTablePauschDef( lSet.PTable, "");

				// The procedure returns the set that replaces the schema-filled one; the reference
				// date is passed through unchanged as an object.
				lSet = (ALPauschDefSet) ALStoredProcCallBase.ALuGetPauschaleDefByDate( pHandler, lSet.Tables[0], pStichtag, pMandant, pModul, pSelectColumns);

				// only cache if we don't have specific columns requested
				if (!StoredProcCallBase.HasSelectColumns( pSelectColumns)) {
					lSet = (ALPauschDefSet) GetIGCache().AddSet( lIGCacheKey, lSet, false);
				}
			// cached
			} else {
				LoggerIG.Perform(typeof(ALPauschDefBase), "(cached) ALuGetPauschaleDefByDate pStichtag: {0},pMandant: {1},pModul: {2}", pStichtag, pMandant, pModul);
			}
			LoggerIG.EndPerformance(typeof(ALPauschDefBase), "ALuGetPauschaleDefByDate aSet.PCount: {0}", lSet.PCount);
			return lSet;
		}



		/// <summary>
		/// Sets only mandant and modul. The number key is left alone, since Insert assigns it from
		/// the numerator.
		/// </summary>
		public void Fill(int pMandant, int pModul) {
			// the primarykeys who are filled by this method should never be changed, if there is a and-condition in the where-clause for example mandant, just fill the business key which is in the where-clause but do not change the mandant number if it is a primary key
			PMandantKey = pMandant;
			PModulKey = pModul;
		}

		/// <summary>
		/// Order is number, mandant, modul, the same order GetById takes its keys and the where
		/// clauses list them.
		/// </summary>
		public object[] GetPKs() {
			ArrayList lReturn = new ArrayList();
			lReturn.Add(PPauschDefNrIntKey);
			lReturn.Add(PMandantKey);
			lReturn.Add(PModulKey);
			return (object[]) lReturn.ToArray( typeof(object));
		}

		/// <summary>
		/// The checks run in this order: a failed CheckBeforeSave returns 0 without touching the
		/// database, and delete is tested before new, so an entity flagged both new and to-delete
		/// goes to Delete. A clean, existing entity is not written and returns 0.
		/// </summary>
		public int Save(DataBaseHandler pHandler) {
			if (!CheckBeforeSave()) {return 0;}
			if (PIsToDelete) {return Delete(pHandler);}
			if (PIsNew) {return Insert(pHandler);}

			object[] lCols = new object[] { PRowid, PPauschDefNrIntKey, PUstuetzUbring, PBesUbring, PKkFranchErw, PKkFranchMind, PAlterMinderj, PGueltigVon, PGueltigBis, PMandantKey, PMutdatetime, PModulKey, PMutUser, PMandHerk, PPauschaleAsyl, PPauschaleNoth };

			if (PIsDirty) {return SaveChanges(pHandler);}

			LoggerIG.Debug(typeof(ALPauschDefBase), "Save ignored object is not dirty ", LoggerIG.Priority.LOW);
			return 0;
		}

		/// <summary>
		/// Unless disableNumerator is set, the number key is replaced with the next number for
		/// PAUSCH_DEF, overwriting any value the caller set. The create call gets no ROWID or
		/// mutation time; those come back from RefreshTimeStamp.
		/// </summary>
		private int Insert(DataBaseHandler pHandler) {
			LoggerIG.StartPerformance(typeof(ALPauschDefBase), "Insert ");
			if (!disableNumerator) {
				{
					PPauschDefNrIntKey = ALNummerator.GetNextNr( pHandler, CTableName);
				}
			}

			int lResult = ALStoredProcCallBase.ALe0112Create( pHandler, PPauschDefNrIntKey, PUstuetzUbring, PBesUbring, PKkFranchErw, PKkFranchMind, PAlterMinderj, PGueltigVon, PGueltigBis, PMandantKey, PModulKey, PUserInfo.PBenutzerID, PMandHerk, PPauschaleAsyl, PPauschaleNoth);

			// On failure the cache is told of the error and an exception is thrown. The flags stay
			// as they were, so the entity is still new and not clean.
			if (lResult <= 0) {
				GetIGCache().EntityError( this);
				LoggerIG.EndPerformance(typeof(ALPauschDefBase), "Insert ");
				throw new System.Exception( ResourceManagerIG.GetString( "IC_CouldNotInsert"));
			}

			// ROWID, mutation time and mutation user are reloaded before the cache, the journal
			// interface and event listeners are told of the insert.
			RefreshTimeStamp( pHandler);
			GetIGCache().EntityInserted( this);

			PIsNew = false;
			PIsDirty = false;
			FillJournalKeyInterface(ProcessTyp.NEW);
			IGDBEvents.EntityInserted(pHandler, this);
			LoggerIG.EndPerformance(typeof(ALPauschDefBase), "Insert ");
			return lResult;
		}

		/// <summary>
		/// Passes the current PRowid with every writable column. The procedure's result decides
		/// success, and any non-positive value throws after the cache is told of the error.
		/// </summary>
		private int SaveChanges(DataBaseHandler pHandler) {
			LoggerIG.StartPerformance(typeof(ALPauschDefBase), "SaveChanges ");
			int lResult = ALStoredProcCallBase.ALe0112Update( pHandler, PRowid, PPauschDefNrIntKey, PUstuetzUbring, PBesUbring, PKkFranchErw, PKkFranchMind, PAlterMinderj, PGueltigVon, PGueltigBis, PMandantKey, PModulKey, PUserInfo.PBenutzerID, PMandHerk, PPauschaleAsyl, PPauschaleNoth);

			if (lResult <= 0) {
				GetIGCache().EntityError( this);
				LoggerIG.EndPerformance(typeof(ALPauschDefBase), "Update ");
				throw new System.Exception( ResourceManagerIG.GetString( "IC_CouldNotUpdate"));
			}

			// As with Insert, the fresh row version must be loaded, or a later HasNewerVersion
			// would compare against the pre-update ROWID.
			RefreshTimeStamp( pHandler);
			GetIGCache().EntityUpdated( this);
			PIsDirty = false;
			FillJournalKeyInterface(ProcessTyp.UPDATE);
			IGDBEvents.EntityChanged(pHandler, this);
			LoggerIG.EndPerformance(typeof(ALPauschDefBase), "SaveChanges ");
			return lResult;
		}

		/// <summary>
		/// Sends PRowid with the three keys to the delete procedure; a non-positive result throws
		/// and leaves the flags untouched.
		/// </summary>
		private int Delete(DataBaseHandler pHandler) {
			LoggerIG.StartPerformance(typeof(ALPauschDefBase), "Delete ");
			int lResult = ALStoredProcCallBase.ALe0112Delete( pHandler, PRowid, PPauschDefNrIntKey, PMandantKey, PModulKey);

			if (lResult <= 0) {
				GetIGCache().EntityError( this);
				LoggerIG.EndPerformance(typeof(ALPauschDefBase), "Delete ");
				throw new System.Exception( ResourceManagerIG.GetString( "IC_CouldNotDelete"));
			}

			GetIGCache().EntityDeleted( this);
			// After a successful delete the object reads as new, clean and not to-delete, and
			// SetSaveProtected marks it INCOMPLETE, so the object describes an unsaved row again.
			PIsNew = true;
			PIsDirty = false;
			PIsToDelete = false;
			SetSaveProtected(ProtectReason.INCOMPLETE);
			FillJournalKeyInterface(ProcessTyp.DELETE);
			IGDBEvents.EntityDeleted(pHandler, this);
			LoggerIG.EndPerformance(typeof(ALPauschDefBase), "Delete ");
			return lResult;
		}

		/// <summary>
		/// Reads the first row of the refresh procedure's result and writes its three cells
		/// straight into slots 0, 10 and 12 (ROWID, MUTDATETIME, MUT_USER) through the indexer,
		/// bypassing the property setters.
		/// </summary>
		void RefreshTimeStamp(DataBaseHandler pHandler) {
			LoggerIG.StartPerformance(typeof(ALPauschDefBase), "RefreshTimeStamp ");
			try {
				DataSet aSet = new DataSet();
				aSet.Tables.Add("RefreshTimeStampPauschDef");
				ALDataSetHelper.FillSchemaForALe0112RefTime(aSet.Tables[0], "");
				aSet = ALStoredProcCallBase.ALe0112RefTime( pHandler, aSet.Tables[0], PPauschDefNrIntKey, PMandantKey, PModulKey);
				// An empty result makes Rows[0] throw; the exception propagates after the finally
				// block has logged the end of the timing.
				this[0] = aSet.Tables[0].Rows[0][0];
				this[10] = aSet.Tables[0].Rows[0][1];
				this[12] = aSet.Tables[0].Rows[0][2];
			} finally {
				LoggerIG.EndPerformance(typeof(ALPauschDefBase), "RefreshTimeStamp ");
			}
		}

		/// <summary>
		/// Creates a fresh ALPauschDef and lets CloneEntityBase copy into it; pIncludeVirtual is
		/// passed through unchanged.
		/// </summary>
		public ALPauschDef CloneEntity(bool pIncludeVirtual) {
			ALPauschDef lNewEntity = new ALPauschDef();
			CloneEntityBase( lNewEntity, pIncludeVirtual);
			return lNewEntity;
		}

		/// <summary>
		/// Uses the cache attached to the table info if there is one, then the cache collection's
		/// cache for ALPauschDef, and creates a NODE cache with the shown arguments only when
		/// neither exists. The created cache is not stored on the table info here.
		/// </summary>
		public static IGCache GetIGCache() {
			IGCache lIGCache = GetTableInfo().PIGCache;
			if (lIGCache == null) {
				lIGCache = IGCacheCollection.PInstance.GetCache( typeof(ALPauschDef));
				if (lIGCache == null) {
					lIGCache = IGCacheCollection.PInstance.CreateCache( typeof(ALPauschDef), typeof(ALPauschDefSet), IGCache.IGCacheTyp.NODE, 500, false);
				}
			}
			return lIGCache;
		}
		/// <summary>
		/// Built the same way as GetById's key, for example keys 5, 1 and 2 joined as number,
		/// mandant, modul with underscores.
		/// </summary>
		public override string GetIGCacheKey() {
			return Entity.GetString(PPauschDefNrIntKey)
			 + "_"
			 + Entity.GetString(PMandantKey)
			 + "_"
			 + Entity.GetString(PModulKey);
		}

		/// <summary>
		/// Builds the metadata only once: twenty ColumnInfo entries over sixteen slots, because the
		/// formatted-date and user-name entries reuse indices 7, 8, 10 and 12. The three entries
		/// whose first boolean is true are the three key columns.
		/// </summary>
		public static TableInfo GetTableInfo() {
			if (sTableInfo != null) {
				return sTableInfo;
			}

			TableInfo lTableInfo = new TableInfo(CTableName, typeof(ALPauschDef), typeof(ALPauschDefSet), "AL_", true, false, false);
			ColumnInfoCollection lColInfoCol = new ColumnInfoCollection();
			// ROWID is described with SqlDbType.Timestamp and typed byte[], matching the byte
			// array PRowid and HasNewerVersion work with.
			lColInfoCol.Add( new ColumnInfo(0, "ROWID", CPRowid, typeof(byte[]), typeof(byte[]), SqlDbType.Timestamp, -1, -1, "", -1, "PColCRowid", "PColPRowid", false, true, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, lTableInfo));
lColInfoCol.Add( new ColumnInfo(1, "PAUSCH_DEF_NR_INT", CPPauschDefNrIntKey, typeof(int), typeof(int), SqlDbType.Int, -1, -1, "", 10, "PColCPauschDefNrInt", "PColPPauschDefNrIntKey", true, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, lTableInfo));
lColInfoCol.Add( new ColumnInfo(2, "USTUETZ_UBRING", CPUstuetzUbring, typeof(decimal), typeof(decimal), SqlDbType.Decimal, 15, 3, "", 15, "PColCUstuetzUbring", "PColPUstuetzUbring", false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, lTableInfo));
lColInfoCol.Add( new ColumnInfo(3, "BES_UBRING", CPBesUbring, typeof(decimal), typeof(decimal), SqlDbType.Decimal, 15, 3, "", 15, "PColCBesUbring", "PColPBesUbring", false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, lTableInfo));
lColInfoCol.Add( new ColumnInfo(4, "KK_FRANCH_ERW", CPKkFranchErw, typeof(decimal), typeof(decimal), SqlDbType.Decimal, 15, 3, "", 15, "PColCKkFranchErw", "PColPKkFranchErw", false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, lTableInfo));
lColInfoCol.Add( new ColumnInfo(5, "KK_FRANCH_MIND", CPKkFranchMind, typeof(decimal), typeof(decimal), SqlDbType.Decimal, 15, 3, "", 15, "PColCKkFranchMind", "PColPKkFranchMind", false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, lTableInfo));
lColInfoCol.Add( new ColumnInfo(6, "ALTER_MINDERJ", CPAlterMinderj, typeof(int), typeof(int), SqlDbType.Int, -1, -1, "", 10, "PColCAlterMinderj", "PColPAlterMinderj", false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, lTableInfo));
lColInfoCol.Add( new ColumnInfo(7, "GUELTIG_VON", CPGueltigVon, typeof(object), typeof(DateTime), SqlDbType.DateTime, -1, -1, "", -1, "PColCGueltigVon", "PColPGueltigVon", false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, lTableInfo));
lColInfoCol.Add( new ColumnInfo(7, "GueltigVonFormattedStringDate", CPGueltigVonFormattedStringDate, typeof(string), typeof(DateTime), SqlDbType.DateTime, -1, -1, "", -1, "PColCGueltigVonFormattedStringDate", "PColPGueltigVonFormattedStringDate", false, false, false, false, false, false, false, false, false, false, false, false, true, false, false, false, false, true, false, false, false, false, false, lTableInfo));
lColInfoCol.Add( new ColumnInfo(8, "GUELTIG_BIS", CPGueltigBis, typeof(object), typeof(DateTime), SqlDbType.DateTime, -1, -1, "", -1, "PColCGueltigBis", "PColPGueltigBis", false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, lTableInfo));
lColInfoCol.Add( new ColumnInfo(8, "GueltigBisFormattedStringDate", CPGueltigBisFormattedStringDate, typeof(string), typeof(DateTime), SqlDbType.DateTime, -1, -1, "", -1, "PColCGueltigBisFormattedStringDate", "PColPGueltigBisFormattedStringDate", false, false, false, false, false, false, false, false, false, false, false, false, true, false, false, false, false, true, false, false, false, false, false, lTableInfo));
lColInfoCol.Add( new ColumnInfo(9, "MANDANT", CPMandantKey, typeof(int), typeof(int), SqlDbType.Int, -1, -1, "", 10, "PColCMandant", "PColPMandantKey", true, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, lTableInfo));
lColInfoCol.Add( new ColumnInfo(10, "MUTDATETIME", CPMutdatetime, typeof(object), typeof(DateTime), SqlDbType.DateTime, -1, -1, "", -1, "PColCMutdatetime", "PColPMutdatetime", false, false, false, false, false, false, true, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, lTableInfo));
lColInfoCol.Add( new ColumnInfo(10, "MutdatetimeFormattedStringDate", CPMutdatetimeFormattedStringDate, typeof(string), typeof(DateTime), SqlDbType.DateTime, -1, -1, "", -1, "PColCMutdatetimeFormattedStringDate", "PColPMutdatetimeFormattedStringDate", false, false, false, false, false, false, true, false, false, false, false, false, true, false, false, false, false, true, false, false, false, false, false, lTableInfo));
lColInfoCol.Add( new ColumnInfo(11, "MODUL", CPModulKey, typeof(int), typeof(int), SqlDbType.Int, -1, -1, "", 10, "PColCModul", "PColPModulKey", true, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, lTableInfo));
lColInfoCol.Add( new ColumnInfo(12, "MUT_USER", CPMutUser, typeof(int), typeof(int), SqlDbType.Int, -1, -1, "", 10, "PColCMutUser", "PColPMutUser", false, false, false, false, true, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, lTableInfo));
lColInfoCol.Add( new ColumnInfo(12, "MutUserNameVorname", CPMutUserNameVorname, typeof(string), typeof(int), SqlDbType.Int, -1, -1, "", -1, "PColCMutUserNameVorname", "PColPMutUserNameVorname", false, false, false, false, true, false, false, false, false, false, false, true, false, false, false, false, false, true, false, false, false, false, false, lTableInfo));
lColInfoCol.Add( new ColumnInfo(13, "MAND_HERK", CPMandHerk, typeof(int), typeof(int), SqlDbType.Int, -1, -1, "", 10, "PColCMandHerk", "PColPMandHerk", false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, lTableInfo));
lColInfoCol.Add( new ColumnInfo(14, "PAUSCHALE_ASYL", CPPauschaleAsyl, typeof(decimal), typeof(decimal), SqlDbType.Decimal, 11, 2, "", 11, "PColCPauschaleAsyl", "PColPPauschaleAsyl", false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, lTableInfo));
lColInfoCol.Add( new ColumnInfo(15, "PAUSCHALE_NOTH", CPPauschaleNoth, typeof(decimal), typeof(decimal), SqlDbType.Decimal, 11, 2, "", 11, "PColCPauschaleNoth", "PColPPauschaleNoth", false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, lTableInfo));

			// Stays empty; no foreign keys are registered for this table.
			FKInfoCollection lFKInfoCol = new FKInfoCollection();



			lTableInfo.PColumnInfos = lColInfoCol;
			lTableInfo.PFKInfos = lFKInfoCol;

			// The same handler type UpdateField creates when it is given none.
			lTableInfo.PDataBaseHandlerType = typeof(ALDataBaseHandler);
			// The static field is assigned only after the column and foreign-key collections are
			// attached.
			sTableInfo = lTableInfo;
			return sTableInfo;
		}//GetTableInfo

		/// <summary>
		/// Matches a property-name constant such as CPBesUbring; any exception from the lookup is
		/// swallowed and gives null.
		/// </summary>
		public static ColumnInfo GetColumnInfoForProperty(string pPropertyName) {
			try {
				return GetTableInfo().PColumnInfos.FindProperty( pPropertyName);
			} catch {
			}
			return null;
		}

		/// <summary>
		/// Matches a database column name such as "BES_UBRING"; as above, failures give null
		/// instead of an exception.
		/// </summary>
		public static ColumnInfo GetColumnInfoForColumn(string pColumnName) {
			try {
				return GetTableInfo().PColumnInfos.Find( pColumnName);
			} catch {
			}
			return null;
		}

		/// <summary>
		/// Adds and fills the PAUSCH_DEF table only when the data set lacks it. An existing table
		/// is returned unchanged, so pPrefix has an effect only on creation.
		/// </summary>
		public static DataTable FillSchema(DataSet pDataSet, string pPrefix) {
			DataTable lReturnTable = null;
			if (!pDataSet.Tables.Contains( CTableName)) {
				lReturnTable = pDataSet.Tables.Add( CTableName);
				ALDataSetHelper.FillSchemaForTablePauschDef( lReturnTable, pPrefix);
			}
			lReturnTable = pDataSet.Tables[CTableName];
			return lReturnTable;
		}
	}
}
