/*
 * Maps rows of the FUNKTION table, keyed by function number, client and module, to entity objects,
 * and loads, caches, saves, exports and imports them. The static queries GetAll, GetById and
 * QueryMandMod fill a typed set through stored-procedure wrappers. When no column subset is
 * requested, they keep the result in a per-type cache reached through GetIGCache. Instance
 * properties read and write fixed column slots by index, and several fill a default, often taken
 * from the logged-in user, the first time they are read. Save routes to Insert, SaveChanges or
 * Delete by the state flags. Each of these runs a stored procedure, informs the cache, fills the
 * journal keys and raises a database event; Insert and SaveChanges also reload the rowid and audit
 * columns first.
 */
namespace Ch.Norrolix.OpenEyeAL.DbObjects
{
	using System;
	using System.Collections;
	using System.Data;
	using System.Data.SqlTypes;
	using System.Globalization;

	using Janus.Data;

	using Ch.QuaroRa;
	using Ch.Norrolix.DBLayer;
	using Ch.Norrolix.Services;

	/// <summary>
	/// Function
	/// </summary>
	public class ALFunktionBase : Ch.Norrolix.DBLayer.Entity, IEntity
	{

		#region TableName

		/// <summary>
		/// Table name used for the set's DataTable, for the numerator in Insert, in the SQL of
		/// UpdateField and as the prefix of export keys, so all of these must agree with it.
		/// </summary>
		public const string CTableName = "FUNKTION";

		#endregion	// TableName

		#region Properties

		/// <summary>
		/// Property-name constants passed as the property argument of each ColumnInfo in
		/// GetTableInfo, which is what lets GetColumnInfoForProperty find a column from one of
		/// these strings.
		/// </summary>
		public const string
			CPRowIndex = "PRowIndex",
			CPRowid = "PRowid",
			CPFunkNrKey = "PFunkNrKey",
			CPMandantKey = "PMandantKey",
			CPTextNr = "PTextNr",
			CPFunkStatus = "PFunkStatus",
			CPMutdatetime = "PMutdatetime",
			CPMutdatetimeFormattedStringDate = "PMutdatetimeFormattedStringDate",
			CPMutUser = "PMutUser",
			CPMutUserNameVorname = "PMutUserNameVorname",
			CPMandHerk = "PMandHerk",
			CPModulKey = "PModulKey",
			CPAbstimmBelJn = "PAbstimmBelJn";
		/// <summary>
		/// Public copies of the precision and scale that the ABSTIMM_BEL_JN ColumnInfo takes from
		/// the private CI constants of the same value: one digit with no decimals.
		/// </summary>
		public const int
			CPAbstimmBelJnMaxLength = 1,
			CPAbstimmBelJnNumericScale = 0;
		/// <summary>
		/// Property names for the creation audit columns and the document-number prefix, which come
		/// after the ABSTIMM_BEL_JN column in slot order.
		/// </summary>
		public const string
			CPErfDatum = "PErfDatum",
			CPErfDatumFormattedStringDate = "PErfDatumFormattedStringDate",
			CPErfUser = "PErfUser",
			CPErfUserNameVorname = "PErfUserNameVorname",
			CPBelegNrPrefix = "PBelegNrPrefix";

		#endregion	// Properties

		#region Properties Virtuell

		/// <summary>
		/// Returned as the text-mark prefix through PTextmarkenPrefix, which reads it via the
		/// derived ALFunktion type.
		/// </summary>
		public const string txtMarkenPrefix = "";

		/// <summary>
		/// Names of virtual columns. In GetTableInfo their ColumnInfo entries use index -1, except
		/// the Textverz text, which uses 3, so none of them has a slot of its own among the 13 data
		/// slots.
		/// </summary>
		public const string 
			CPChecked = "PChecked",
			CPIcon = "PIcon",
			CPTag = "PTag",
			CPTextNrText = "PTextNrText",
			CPFkFunktionTvMandBez_PTextInh = "PFkFunktionTvMandBez_PTextInh";
		/// <summary>
		/// Maximum length given to the ColumnInfo for the Textverz text column, both as its size
		/// and as its display length.
		/// </summary>
		public const int
			CPFkFunktionTvMandBez_PTextInhMaxLength = 254;
		public const string
			CPFkSprache = "PFkSprache",
			CPFkModul = "PFkModul";

		#endregion	// Properties Virtuell

		/// <summary>
		/// Number of the datacolumns 
		/// </summary>
		public const int CColumnCount = 13;

		#region Constructors
			
		/// <summary>
		/// Sizes the per-row value storage to CColumnCount, so slot indices 0 to 12 from the CI
		/// constants are the valid ones.
		/// </summary>
		protected ALFunktionBase()
		{
			this.ObjectData = CColumnCount;
		}
		
		/// <summary>
		/// Deserialization constructor. Everything is restored by the base, because GetObjectData
		/// below adds no fields of its own.
		/// </summary>
		protected ALFunktionBase(System.Runtime.Serialization.SerializationInfo pInfo, System.Runtime.Serialization.StreamingContext pContext) :
			base(pInfo, pContext)
		{
		}			

		#endregion	// Constructors

		#region Properties ColumnInfo
		
		/// <summary>
		/// Gets type of object
		/// </summary>
		public static System.Type PEntityType
		{
			// The derived ALFunktion is the type that CloneEntity and EntityImport create and that
			// the query results are cast to.
			get {return typeof(ALFunktion);}
		}

		/// <summary>
		/// Gets the static cache containing all loaded 'Function' objects
		/// </summary>
		public override IGCache PIGCache
		{
			// Instance access to the same static cache that GetIGCache returns, so every instance
			// shares one cache.
			get {return ALFunktion.GetIGCache();}
		}
		
		/// <summary>
		/// Gets table informations
		/// </summary>
		public override TableInfo PTableInfo
		{
			// Instance access to the static TableInfo, which is built once on the first call and
			// reused afterwards.
			get {return ALFunktion.GetTableInfo();}
		}
		
		/// <summary>
		/// Prefix for textmarks 
		/// </summary>
		public override string PTextmarkenPrefix 
		{
			get { return ALFunktion.txtMarkenPrefix; }
		}

		#endregion	// Properties ColumnInfo
		
		#region Properties JournalKeyInformations

		private JournalKeyInterface journalKeyInterface = null;

		public override JournalKeyInterface PJournalKeyInterface 
		{
			get
			{
				// Created lazily on the first read. Assigning null makes the next read create a
				// fresh, empty interface.
				if(this.journalKeyInterface == null)
				{
					this.journalKeyInterface = new JournalKeyInterface();
				}
				return this.journalKeyInterface;
			}
			set
			{
				this.journalKeyInterface = value;
			}
		}

		#endregion	// Properties JournalKeyInformations	

		#region IGKey

		private IGKeyBase igKeyBase = null;

		/// <summary>
		/// Plain holder with no default; it stays null until something assigns it.
		/// </summary>
		public override IGKeyBase PIGKeyBase 
		{
			get
			{
				return this.igKeyBase;
			}
			set
			{
				this.igKeyBase = value;
			}
		}

		#endregion	// IGKey

		#region Properties DateFormat

		/// <summary>
		/// Static, so setting PMutdatetimeDateFormat through any instance changes the format for
		/// every instance.
		/// </summary>
		private static string pmutdatetimeDateFormat = "dd.MM.yyyy HH:mm:ss";

		/// <summary>
		/// Gets or sets format used to set and get 'PMutdatetimeFormattedString'
		/// </summary>
		public string PMutdatetimeDateFormat 
		{
			get {return ALFunktionBase.pmutdatetimeDateFormat;}
			set {ALFunktionBase.pmutdatetimeDateFormat = value;}
		}

		/// <summary>
		/// Static as well: a format set through one instance applies to
		/// PErfDatumFormattedStringDate on all instances.
		/// </summary>
		private static string perfdatumDateFormat = "dd.MM.yyyy HH:mm:ss";

		/// <summary>
		/// Gets or sets format used to set and get 'PErfDatumFormattedString'
		/// </summary>
		public string PErfDatumDateFormat 
		{
			get {return ALFunktionBase.perfdatumDateFormat;}
			set {ALFunktionBase.perfdatumDateFormat = value;}
		}

		#endregion	// Properties Properties DateFormat

		#region Properties

		/// <summary>
		///  Returns the Rowid
		/// </summary>
		public byte[] PRowid 
		{
			get 
			{
				// A null slot is replaced by an empty byte array through the setter, so reading
				// the property also fills the slot and never returns null.
				if(IsNull(CIRowid))
				{
					this.PRowid = new byte[0];
				}
				return (byte[])this[CIRowid];
			}
			set {SetValue(CIRowid, value, false);}
		}

		/// <summary>
		/// Function No key
		/// </summary>
		public Int32 PFunkNrKey 
		{
			get 
			{
				// Checked with IsNull, unlike the client and module keys, which use IsFilled. A
				// missing number reads as 0; Insert replaces it unless disableNumerator is set.
				if(IsNull(CIFunkNrKey))
				{
					this.PFunkNrKey = 0;
				}
				return (Int32)this[CIFunkNrKey];
			}
			set {this.SetValue(CIFunkNrKey, value);}
		}

		/// <summary>
		/// Client key
		/// </summary>
		public Int32 PMandantKey 
		{
			get 
			{
				// When the slot is not filled, the first read stores the logged-in user's client.
				// The key of a new entity therefore depends on who reads it first unless it is set
				// explicitly.
				if(IsFilled(CIMandantKey) == false)
				{
					this.PMandantKey = LoginUser.PUserInfo.PMandant;
				}
				return (Int32)this[CIMandantKey];
			}
			set {this.SetValue(CIMandantKey, value);}
		}

		/// <summary>
		/// Reference to TEXTVERZ
		/// </summary>
		public Int32 PTextNr 
		{
			get 
			{
				// A null text number becomes 0. The Textverz lookups use this value as the text
				// key.
				if(IsNull(CITextNr))
				{
					this.PTextNr = 0;
				}
				return (Int32)this[CITextNr];
			}
			set {this.SetValue(CITextNr, value);}
		}

		/// <summary>
		/// Status of function
		/// </summary>
		public Int32 PFunkStatus 
		{
			get 
			{
				// Defaults to status 0 when not yet filled.
				if(IsFilled(CIFunkStatus) == false)
				{
					this.PFunkStatus = 0;
				}
				return (Int32)this[CIFunkStatus];
			}
			set {this.SetValue(CIFunkStatus, value);}
		}

		/// <summary>
		/// Datetime of last updates
		/// </summary>
		public object PMutdatetime 
		{
			get
			{
				// Read-only, and returns DBNull.Value instead of null when no date is held.
				// Callers must test for DBNull before casting. Within this class the slot is
				// assigned only by RefreshTimeStamp.
				if(this.IsNullDate(CIMutdatetime))
				{
					return DBNull.Value;
				}
				return (DateTime)this[CIMutdatetime];
			}
		}

		/// <summary>
		/// Data access layer function for formatting: 'PMutdatetime' 
		/// </summary>
		public string PMutdatetimeFormattedStringDate
		{
			get
			{
				// Tests the boxed value with the IsNull overload, so DBNull gives an empty string.
				// Otherwise the date is formatted with the shared pattern (day.month.year
				// hours:minutes:seconds by default) and invariant culture, so the separators don't
				// depend on the machine's locale.
				if(this.IsNull(this.PMutdatetime))
				{
					return "";
				}
				return ((DateTime)this.PMutdatetime).ToString(this.PMutdatetimeDateFormat, System.Globalization.DateTimeFormatInfo.InvariantInfo);
			}
		}

		/// <summary>
		/// User id of last update
		/// </summary>
		public Int32 PMutUser 
		{
			get 
			{
				// Defaults to -1 when not filled; the slot is later overwritten from the database
				// by RefreshTimeStamp after an insert or an update.
				if(IsFilled(CIMutUser) == false)
				{
					this.PMutUser = -1;
				}
				return (Int32)this[CIMutUser];
			}
			set {SetValue(CIMutUser, value, false);}
		}

		/// <summary>
		/// Get name firstname of last update
		/// </summary>
		public string PMutUserNameVorname
		{
			get 
			{ 
				// Looks the user up again on every read, with no caching here. It gives an empty
				// string when the lookup returns null.
				UserInfo userInfo = ISServices.GetUserInfoTryMiaPartner(this.PMutUser);
				if(userInfo != null)
				{
					return userInfo.PBenutzerNameVorname;
				}
				return "";
			}
		}

		/// <summary>
		/// Client key of creator
		/// </summary>
		public Int32 PMandHerk 
		{
			get 
			{
				// Client of origin. When not filled, the first read stores the logged-in user's
				// client, just as PMandantKey does.
				if(IsFilled(CIMandHerk) == false)
				{
					this.PMandHerk = LoginUser.PUserInfo.PMandant;
				}
				return (Int32)this[CIMandHerk];
			}
			set {this.SetValue(CIMandHerk, value);}
		}

		/// <summary>
		/// Key for abstimmklasse
		/// </summary>
		public Int32 PModulKey 
		{
			get 
			{
				// Third key column. When not filled, the first read stores the logged-in user's
				// module.
				if(IsFilled(CIModulKey) == false)
				{
					this.PModulKey = LoginUser.PUserInfo.PModul;
				}
				return (Int32)this[CIModulKey];
			}
			set {this.SetValue(CIModulKey, value);}
		}

		/// <summary>
		/// Abstimmklasse yes or no
		/// </summary>
		public decimal PAbstimmBelJn 
		{
			get 
			{
				// Stored as a one-digit decimal with scale 0 and defaults to zero when not filled.
				if(IsFilled(CIAbstimmBelJn) == false)
				{
					this.PAbstimmBelJn = Decimal.Zero;
				}
				return (decimal)this[CIAbstimmBelJn];
			}
			set {this.SetValue(CIAbstimmBelJn, value);}
		}

		/// <summary>
		/// Insert datetime of new record
		/// </summary>
		public object PErfDatum 
		{
			get
			{
				// Same DBNull convention as PMutdatetime. In memory it is set only by
				// RefreshTimeStamp, which runs after Insert or SaveChanges.
				if(this.IsNullDate(CIErfDatum))
				{
					return DBNull.Value;
				}
				return (DateTime)this[CIErfDatum];
			}
		}

		/// <summary>
		/// Data access layer function for formatting: 'PErfDatum' 
		/// </summary>
		public string PErfDatumFormattedStringDate
		{
			get
			{
				// Same formatting rule as the modification date, but it uses its own static
				// pattern, PErfDatumDateFormat.
				if(this.IsNull(this.PErfDatum))
				{
					return "";
				}
				return ((DateTime)this.PErfDatum).ToString(this.PErfDatumDateFormat, System.Globalization.DateTimeFormatInfo.InvariantInfo);
			}
		}

		/// <summary>
		/// User id of creator
		/// </summary>
		public Int32 PErfUser 
		{
			get 
			{
				// Creator id, which defaults to -1. Insert sends PUserInfo.PBenutzerID for it, and
				// the stored value comes back through RefreshTimeStamp.
				if(IsFilled(CIErfUser) == false)
				{
					this.PErfUser = -1;
				}
				return (Int32)this[CIErfUser];
			}
			set {SetValue(CIErfUser, value, false);}
		}

		/// <summary>
		/// Get name firstname of creator
		/// </summary>
		public string PErfUserNameVorname
		{
			get 
			{ 
				// Resolves the creator id on every read. It returns an empty string when no user
				// info is found.
				UserInfo userInfo = ISServices.GetUserInfoTryMiaPartner(this.PErfUser);
				if(userInfo != null)
				{
					return userInfo.PBenutzerNameVorname;
				}
				return "";
			}
		}

		/// <summary>
		/// Prefix for belegNr
		/// </summary>
		public Int16 PBelegNrPrefix 
		{
			get 
			{
				// Int16 slot backed by SqlDbType.SmallInt in the table info. A null value becomes
				// 0.
				if(IsNull(CIBelegNrPrefix))
				{
					this.PBelegNrPrefix = 0;
				}
				return (Int16)this[CIBelegNrPrefix];
			}
			set {this.SetValue(CIBelegNrPrefix, value);}
		}

		#endregion	// Properties

		#region Properties Virtuell
		/// <summary>
		/// Gets the virtual column PChecked
		/// </summary>
		public virtual bool PChecked
		{
			get
			{
				// In this class, reading any of these virtual columns throws, and assigning to
				// them discards the value. A subclass must override a getter before that column
				// can be read.
				throw new System.Exception("Property: ALFunktion:PChecked not implemented!");
			}
			set
			{
			}
		}
		/// <summary>
		/// Gets the virtual column PIcon
		/// </summary>
		public virtual System.Drawing.Image PIcon
		{
			get
			{
				// Reading throws here unless the getter is overridden; the setter stores nothing.
				throw new System.Exception("Property: ALFunktion:PIcon not implemented!");
			}
			set
			{
			}
		}
		/// <summary>
		/// Gets the virtual column PTag
		/// </summary>
		public virtual object PTag
		{
			get
			{
				// Reading throws here unless the getter is overridden; the setter stores nothing.
				throw new System.Exception("Property: ALFunktion:PTag not implemented!");
			}
			set
			{
			}
		}
		/// <summary>
		/// Gets the virtual column PTextNrText
		/// </summary>
		public virtual string PTextNrText
		{
			get
			{
				// Reading throws here unless the getter is overridden; the setter stores nothing.
				throw new System.Exception("Property: ALFunktion:PTextNrText not implemented!");
			}
			set
			{
			}
		}
		/// <summary>
		/// Language 
		/// </summary>
		public int PFkSprache
		{
			// A stored value above zero wins; 0 or below falls back to the logged-in user's
			// language. For example, after setting 2 it returns 2, and after setting 0 it follows
			// the user again.
			get {	return (fksprache > 0) ? fksprache : LoginUser.PUserInfo.PSprache; }
			set {	fksprache = value; }
		}
		/// <summary>
		/// Zero means no explicit language, so PFkSprache uses the user's language.
		/// </summary>
		private int fksprache = 0;
		/// <summary>
		/// Column PFkModul 
		/// </summary>
		public int PFkModul
		{
			// Same rule as PFkSprache: a positive stored module is used, anything else gives the
			// logged-in user's module.
			get {	return (fkmodul > 0) ? fkmodul : LoginUser.PUserInfo.PModul; }
			set {	fkmodul = value; }
		}
		/// <summary>
		/// Zero means no explicit module, so PFkModul uses the user's module.
		/// </summary>
		private int fkmodul = 0;

		public ALTextverz PFkFunktionTvMandBez
		{
			get
			{
				// Runs GetFkFunktionTvMandBez with a null handler on every access and is never
				// null, because a missing Textverz is replaced by a new empty one.
				return this.GetFkFunktionTvMandBez(
					null);
			}
		}
		public string PFkFunktionTvMandBez_PTextInh
		{
			get
			{
				// Both accessors fetch the Textverz anew. The setter changes PTextInh on the
				// returned object only; nothing here saves that change.
				return this.PFkFunktionTvMandBez.PTextInh;
			}
			set
			{
				this.PFkFunktionTvMandBez.PTextInh = value;
			}
		}
		public ALBerechtigungSet PRelatedALBerechtigung_FkBerechtigungFunktion
		{
			get
			{
				// Each access runs a fresh query with a null handler and gives an empty set rather
				// than null when nothing is found.
				return this.GetRelatedALBerechtigung_FkBerechtigungFunktion(
					null);
			}
		}
		public int PRelatedALBerechtigung_FkBerechtigungFunktionCount
		{
			get
			{
				// Counts the related rows through the Berechtigung base class without loading
				// them; the count is queried again on each access.
				return this.GetRelatedALBerechtigung_FkBerechtigungFunktionCount(
					null);
			}
		}
		public ALFunktionsinhaberSet PRelatedALFunktionsinhaber_FkFunktionInhFunktion
		{
			get
			{
				// Used by EntityExport to walk the child rows. It is queried again on every
				// access.
				return this.GetRelatedALFunktionsinhaber_FkFunktionInhFunktion(
					null);
			}
		}
		public int PRelatedALFunktionsinhaber_FkFunktionInhFunktionCount
		{
			get
			{
				return this.GetRelatedALFunktionsinhaber_FkFunktionInhFunktionCount(
					null);
			}
		}
		/// <summary>
		/// Matched by text number and client only, unlike the other relations, which use the
		/// function's three key columns.
		/// </summary>
		public ALTextverzSet PRelatedALTextverz_FkFunktionTvMandBez
		{
			get
			{
				return this.GetRelatedALTextverz_FkFunktionTvMandBez(
					null);
			}
		}
		public int PRelatedALTextverz_FkFunktionTvMandBezCount
		{
			get
			{
				return this.GetRelatedALTextverz_FkFunktionTvMandBezCount(
					null);
			}
		}
		/// <summary>
		/// Same pattern as the other relations: a fresh query with a null handler, and an empty set
		/// when nothing is found.
		/// </summary>
		public ALBerechtObjTypSet PRelatedALBerechtObjTyp_FkObjTypBerFunktion
		{
			get
			{
				return this.GetRelatedALBerechtObjTyp_FkObjTypBerFunktion(
					null);
			}
		}
		public int PRelatedALBerechtObjTyp_FkObjTypBerFunktionCount
		{
			get
			{
				return this.GetRelatedALBerechtObjTyp_FkObjTypBerFunktionCount(
					null);
			}
		}


		#endregion	// Properties Virtuell

		#region Serialization
		
		/// <summary>
		/// Adds nothing beyond the base, so fksprache, fkmodul, the journal interface and the key
		/// holder are not written by this override.
		/// </summary>
		public override void GetObjectData(
				System.Runtime.Serialization.SerializationInfo pInfo, 
				System.Runtime.Serialization.StreamingContext pContext)
		{
			base.GetObjectData(pInfo, pContext);
		}

		#endregion	// Serialization

		#region Cache

		/// <summary>
		/// Clears the static cache containing all loaded 'Function' objects
		/// </summary>
		public static void ClearCache()
		{
			// Empties the shared cache that GetAll, GetById and QueryMandMod read from, so the
			// next call queries the database again.
			GetIGCache().Clear(false);
		}

		#endregion	// Cache Functions

		#region Functions

		/// <summary>
		/// Gets all 'Function' objects
		/// </summary>
		/// <param name="pHandler">DataBaseHandler that may contain active transaction</param>
		/// <param name="pSelectColumns">Columns to be returned, pass nothing to get all columns</param>
		/// <returns>Function set</returns>
		public static ALFunktionSet GetAll(DataBaseHandler pHandler, params string[] pSelectColumns)
		{
			// The cache key is the fixed string "GetAll" whatever columns are asked for. Once a
			// full set is cached, later calls get that full set back even if they pass select
			// columns.
			LoggerIG.StartPerformance(typeof(ALFunktionBase), "GetAll ");
			string cacheKey ="GetAll";
			ALFunktionSet resultSet = (ALFunktionSet)GetIGCache().GetSet(cacheKey);
			if(resultSet == null)
			{
				LoggerIG.Perform(typeof(ALFunktionBase), "(uncached) GetAll ", LoggerIG.Priority.FULL);
				resultSet = new ALFunktionSet();
				resultSet.Tables.Add(ALFunktionBase.CTableName);
				// The schema is built before the stored procedure runs, so the procedure fills
				// typed columns of the FUNKTION table.
				ALDataSetHelper.FillSchemaForTableFunktion(resultSet.PTable, "");

				// fill data into resultSet and use this resultSet for further processing
				resultSet = (ALFunktionSet)ALStoredProcCallBase.ALe0023GetAll(
					pHandler, 
					resultSet.PTable, 
					pSelectColumns);

				// cache the loaded entity or the reloaded
				if(!StoredProcCallBase.HasSelectColumns(pSelectColumns))
				{
					// Only full-column results are cached, so a partial set never replaces the
					// complete one. The set the cache returns is the one handed back to the
					// caller.
					resultSet = (ALFunktionSet)GetIGCache().AddSet(cacheKey, resultSet);
				}
			}
			else
			{
				LoggerIG.Perform(typeof(ALFunktionBase), "(cached) get GetAll ", LoggerIG.Priority.FULL);
			}
			// Logs the row count of whichever set is returned, cached or freshly loaded.
			LoggerIG.EndPerformance(typeof(ALFunktionBase), "GetAll aSet.PCount: {0}", resultSet.PCount);
			return resultSet;
		}

		/// <summary>
		/// Queries 'Function' by his primary key
		/// </summary>
		/// <param name="pHandler">DataBaseHandler that may contain active transaction</param>
		/// <param name="pFunkNr">Primarykey</param>
		/// <param name="pSelectColumns">Columns wich will be loaded, empty means all</param>
		/// <returns>Function</returns>
		public static ALFunktion GetById(DataBaseHandler pHandler, 
			int pFunkNr, 
			params string[] pSelectColumns)
		{
			// Fills in the client and module of the logged-in user, so this overload finds only
			// functions of the current client and module.
			return GetById(pHandler, 
				pFunkNr, 
				LoginUser.PUserInfo.PMandant, 
				LoginUser.PUserInfo.PModul, 
				pSelectColumns);
		}

		/// <summary>
		/// Queries 'Function' by his primary key
		/// </summary>
		/// <param name="pHandler">DataBaseHandler that may contain active transaction</param>
		/// <param name="pFunkNr">Primarykey</param>
		/// <param name="pMandant">Primarykey</param>
		/// <param name="pModul">Primarykey</param>
		/// <param name="pSelectColumns">Columns wich will be loaded, empty means all</param>
		/// <returns>Function</returns>
		public static ALFunktion GetById(
			DataBaseHandler pHandler, 
			int pFunkNr, 
			int pMandant, 
			int pModul, 
			params string[] pSelectColumns)
		{
			// The three arguments together form the primary key. If the cache is set to load
			// everything on GetById and has not done so, GetAll runs first, so later lookups can
			// be served from memory.
			LoggerIG.StartPerformance(typeof(ALFunktionBase), "GetById ");

			// Load all related data out of the db
			if(GetIGCache().PLoadOnGetById && (!GetIGCache().PAllDone))
			{
				ALFunktionBase.GetAll(pHandler);
			}

			// Joins the keys in the order function, client, module with underscores, the same
			// layout GetIGCacheKey builds, so entities stored by the cache and keys looked up here
			// match.
			string cacheKey = Entity.GetString(pFunkNr) + "_" + 
				Entity.GetString(pMandant) + "_" + 
				Entity.GetString(pModul);
			ALFunktion resultEntity = (ALFunktion)GetIGCache().GetEntity(cacheKey);
			// The database is consulted only when the cache has neither an entity nor a record of
			// the key. A key the cache already holds with a null entity counts as a hit and
			// returns null without a query.
			if(resultEntity == null && !GetIGCache().ContainsEntityKey(cacheKey))
			{
				// When the cache reports everything loaded, the query is skipped and resultEntity
				// stays null. With no select columns, that null is then passed to AddEntity under
				// this key.
				if(!GetIGCache().PAllDone)
				{
					LoggerIG.Perform(typeof(ALFunktionBase), "(uncached) GetById pFunkNr: {0},pMandant: {1},pModul: {2}", pFunkNr, pMandant, pModul);
					ALFunktionSet resultSet = new ALFunktionSet();
					resultSet.Tables.Add(ALFunktionBase.CTableName);
					ALDataSetHelper.FillSchemaForTableFunktion(resultSet.PTable, "");

					// fill data into resultSet and use this resultSet for further processing
					resultSet = (ALFunktionSet)ALStoredProcCallBase.ALe0023GetById(
						pHandler, 
						resultSet.PTable, 
						pFunkNr, 
						pMandant, 
						pModul, 
						pSelectColumns);

					// The first row of the filled set becomes the result.
					resultEntity = resultSet.GetEntity(0);
				}

				// cache the loaded entity or the reloaded
				if(!StoredProcCallBase.HasSelectColumns(pSelectColumns))
				{
					// A partial-column load is returned without being cached, so a later full
					// GetById for the same key still reaches the database.
					resultEntity = (ALFunktion)GetIGCache().AddEntity(cacheKey, resultEntity);
				}
			}
			else
			{
				LoggerIG.Perform(typeof(ALFunktionBase), "(cached) GetById: pFunkNr: {0},pMandant: {1},pModul: {2}", pFunkNr, pMandant, pModul);
			}
			LoggerIG.EndPerformance(typeof(ALFunktionBase), "GetById ");
			return resultEntity;
		}

		/// <summary>
		/// Tests if another more recent row with the same key exits
		/// </summary>
		/// <param name="pHandler">DataBaseHandler that may contain active transaction</param>
		/// <returns>true if newer version exits</returns>
		public override bool HasNewerVersion(DataBaseHandler pHandler)
		{
			// Compares the rowid held in memory with the one currently stored for the same three
			// keys. The rowid column is a SQL timestamp, which the server changes on every update
			// of the row.
			byte[] newRowid = new byte[0];
			byte[] oldRowid = new byte[0];
			oldRowid = this.PRowid;

			string txtSQL = "Select rowid From FUNKTION where FUNK_NR=" + 
					this.PFunkNrKey + " and MANDANT=" + 
					this.PMandantKey + " and MODUL=" + 
					this.PModulKey;
			DataTable tabelle = new DataTable();
			DataHelper.AddNewColumn(tabelle, "rowid", typeof(byte[]));
			ALCommandExecutorBase.FillDataTableForSqlCommand(pHandler, txtSQL, tabelle);
			// When no row matches, newRowid stays an empty array. The result then depends on
			// whether the held rowid compares equal to an empty one.
			if(tabelle.Rows.Count > 0)
			{
				newRowid = (byte[])tabelle.Rows[0][0];
			}

			if(!IGCompare.AssertEqual(oldRowid, newRowid))
			{
				return true;
			}
			return false;
		}

		/// <summary>
		/// Sets the virtual column 'CDate' 
		/// </summary>
		/// <param name="pHandler">DataBaseHandler that may contain active transaction</param>
		/// <param name="pValue">value to set</param>
		public override void SetCDate(DataBaseHandler pHandler, DateTime pValue)
		{
			// Writes ERF_DATUM in the database only. The in-memory PErfDatum keeps its old value
			// until RefreshTimeStamp runs again.
			this.UpdateField(pHandler, "ERF_DATUM", pValue);
		}

		/// <summary>
		/// Sets the virtual column 'MDate' 
		/// </summary>
		/// <param name="pHandler">DataBaseHandler that may contain active transaction</param>
		/// <param name="pValue">value to set</param>
		public override void SetMDate(DataBaseHandler pHandler, DateTime pValue)
		{
			// Writes MUTDATETIME in the database only; the in-memory slot does not change.
			this.UpdateField(pHandler, "MUTDATETIME", pValue);
		}

		/// <summary>
		/// Updates a field in the db
		/// </summary>
		/// <param name="pHandler">DataBaseHandler that may contain active transaction</param>
		/// <param name="pFieldName">name of the field to update</param>
		/// <param name="pValue">value for the DataParameter</param>
		public override void UpdateField(DataBaseHandler pHandler, string pFieldName, object pValue)
		{
			DataBaseHandler handler = pHandler;
			// Without a caller handler, a new handler is opened with its own transaction, which is
			// committed below only in that case. A caller's handler is left for the caller to
			// commit.
			if(handler == null)
			{
				handler = new ALDataBaseHandler();
				handler.BeginTransaction();
			}

			// The field name is used both as the column and as the parameter name, so it must be a
			// plain column name. For example, "ERF_DATUM" gives "SET ERF_DATUM=@ERF_DATUM WHERE
			// FUNK_NR=@FUNK_NR AND MANDANT=@MANDANT AND MODUL=@MODUL", prefixed by the handler's
			// owner prefix.
			string SQLCommand = String.Format("Update {0}{1} SET {2}=@{2} WHERE {3}",
				DataBaseFactory.GetDBO(handler),
				ALFunktionBase.CTableName, 
				pFieldName, 
				"FUNK_NR=@FUNK_NR AND "+
					"MANDANT=@MANDANT AND "+
					"MODUL=@MODUL"
				);

			IDbCommand myCommand = DataBaseFactory.CreateTextCommand(handler, SQLCommand);
			// Key parameters are taken from the current properties. Reading the client or module
			// key here can still fill a default from the logged-in user.
			DataBaseFactory.AddParameter(myCommand, handler, "FUNK_NR", this.PFunkNrKey, false);
			DataBaseFactory.AddParameter(myCommand, handler, "MANDANT", this.PMandantKey, false);
			DataBaseFactory.AddParameter(myCommand, handler, "MODUL", this.PModulKey, false);
			DataBaseFactory.AddParameter(myCommand, handler, pFieldName, pValue, false);
			ALCommandExecutorBase.ExecuteSqlCommand(handler, myCommand);
			if(pHandler == null)
			{
				handler.Commit();
			}
		}

		/// <summary>
		/// Gets a Sql where condition clause
		/// </summary>
		/// <returns>Where condition clause</returns>
		public override string GetWhereClause()
		{

			// Starts with a space and the keyword, so it can be appended directly to a statement.
			// With keys 5, 1 and 3 it yields " where FUNK_NR=5 and MANDANT=1 and MODUL=3".
			return string.Concat(" where FUNK_NR=",
				PFunkNrKey, " and MANDANT=",
				PMandantKey, " and MODUL=",
				PModulKey);
		}

		/// <summary>
		/// Gets all 'Function' objects of a client and module
		/// </summary>
		/// <param name="pHandler">DataBaseHandler that may contain active transaction</param>
		/// <param name="pMandant">Client/company key</param>
		/// <param name="pModul">Modul key</param>
		/// <param name="pSelectColumns">Columns to be returned, pass nothing to get all columns</param>
		/// <returns>Function set</returns>
		public static ALFunktionSet QueryMandMod(DataBaseHandler pHandler, int pMandant, int pModul, params string[] pSelectColumns)
		{
			// Lists the functions of one client and module. Results are cached per client and
			// module pair, and only when no select columns are given.
			LoggerIG.StartPerformance(typeof(ALFunktionBase), "QueryMandMod ");

			string cacheKey = null;
			try
			{
				// If building the key throws, the empty catch leaves cacheKey null, and that null
				// is what GetSet and AddSet receive.
				cacheKey = "ALe0023MandMod_" + 
					Entity.GetString(pMandant) + "_" + 
					Entity.GetString(pModul);
			}
			catch{}


			ALFunktionSet resultSet = (ALFunktionSet)GetIGCache().GetSet(cacheKey, false);
			if(resultSet == null)
			{	
				LoggerIG.Perform(typeof(ALFunktionBase), "(uncached) QueryMandMod pMandant: {0},pModul: {1}", pMandant, pModul);
				resultSet = new ALFunktionSet();
				resultSet.Tables.Add(ALFunktionBase.CTableName);
				ALDataSetHelper.FillSchemaForTableFunktion(resultSet.PTable, "");
				// Tables[0] is the FUNKTION table just added, the same table that PTable gives in
				// GetAll.
				resultSet = (ALFunktionSet)ALStoredProcCallBase.ALe0023MandMod(
					pHandler, 
					resultSet.Tables[0], 
					pMandant, pModul, pSelectColumns);

				if(!StoredProcCallBase.HasSelectColumns(pSelectColumns))
				{
					resultSet = (ALFunktionSet)GetIGCache().AddSet(cacheKey, resultSet, false);
				}
			}
			else
			{
				LoggerIG.Perform(typeof(ALFunktionBase), "(cached) QueryMandMod pMandant: {0},pModul: {1}", pMandant, pModul);
			}
			LoggerIG.EndPerformance(typeof(ALFunktionBase), "QueryMandMod aSet.PCount: {0}", resultSet.PCount);
			return resultSet;
		}

		/// <summary>
		/// Gets the 'Berechtigung' whose key columns refer to this entity
		/// </summary>
		/// <param name="pHandler">DataBaseHandler that may contain active transaction</param>
		/// <returns>related Berechtigung</returns>
		public ALBerechtigungSet GetRelatedALBerechtigung_FkBerechtigungFunktion(
			DataBaseHandler pHandler,
			params string[] pSelectColumns
			)
		{
			// Key order here is function, module, client, which differs from the order GetById
			// takes. A null result becomes an empty set, so callers can enumerate without a null
			// check.
			ALBerechtigungSet resultSet = ALBerechtigungBase.GetForFKALFunktion_FkBerechtigungFunktion(
				pHandler,
				this.PFunkNrKey,
				this.PModulKey,
				this.PMandantKey,
				pSelectColumns);
			if(resultSet == null)
			{
				resultSet = new ALBerechtigungSet();
			}
			return resultSet;
		}
		
		/// <summary>
		/// Gets the 'Berechtigung' whose key columns refer to this entity
		/// </summary>
		/// <param name="pHandler">DataBaseHandler that may contain active transaction</param>
		/// <returns>related Berechtigung</returns>
		public int GetRelatedALBerechtigung_FkBerechtigungFunktionCount(
			DataBaseHandler pHandler
			)
		{
			// Returns only a count, with keys in the same function, module, client order as the
			// set query.
			return ALBerechtigungBase.GetForFKALFunktion_FkBerechtigungFunktionCount(
				pHandler,
				this.PFunkNrKey,
				this.PModulKey,
				this.PMandantKey);
		}
							
		/// <summary>
		/// Gets the 'Funktionsinhaber' whose key columns refer to this entity
		/// </summary>
		/// <param name="pHandler">DataBaseHandler that may contain active transaction</param>
		/// <returns>related Funktionsinhaber</returns>
		public ALFunktionsinhaberSet GetRelatedALFunktionsinhaber_FkFunktionInhFunktion(
			DataBaseHandler pHandler,
			params string[] pSelectColumns
			)
		{
			// Feeds the child-row export in EntityExport. A null result is replaced by an empty
			// set, so the foreach there is always valid.
			ALFunktionsinhaberSet resultSet = ALFunktionsinhaberBase.GetForFKALFunktion_FkFunktionInhFunktion(
				pHandler,
				this.PFunkNrKey,
				this.PModulKey,
				this.PMandantKey,
				pSelectColumns);
			if(resultSet == null)
			{
				resultSet = new ALFunktionsinhaberSet();
			}
			return resultSet;
		}
		
		/// <summary>
		/// Gets the 'Funktionsinhaber' whose key columns refer to this entity
		/// </summary>
		/// <param name="pHandler">DataBaseHandler that may contain active transaction</param>
		/// <returns>related Funktionsinhaber</returns>
		public int GetRelatedALFunktionsinhaber_FkFunktionInhFunktionCount(
			DataBaseHandler pHandler
			)
		{
			// Counts the function holders for this function, with keys in the function, module,
			// client order.
			return ALFunktionsinhaberBase.GetForFKALFunktion_FkFunktionInhFunktionCount(
				pHandler,
				this.PFunkNrKey,
				this.PModulKey,
				this.PMandantKey);
		}
							
		/// <summary>
		/// Gets the 'Textverz' whose key columns refer to this entity
		/// </summary>
		/// <param name="pHandler">DataBaseHandler that may contain active transaction</param>
		/// <returns>related Textverz</returns>
		public ALTextverzSet GetRelatedALTextverz_FkFunktionTvMandBez(
			DataBaseHandler pHandler,
			params string[] pSelectColumns
			)
		{
			// Matches Textverz by PTextNr and client only. A null result becomes an empty
			// ALTextverzSet.
			ALTextverzSet resultSet = ALTextverzBase.GetForFKALFunktion_FkFunktionTvMandBez(
				pHandler,
				this.PTextNr,
				this.PMandantKey,
				pSelectColumns);
			if(resultSet == null)
			{
				resultSet = new ALTextverzSet();
			}
			return resultSet;
		}
		
		/// <summary>
		/// Gets the 'Textverz' whose key columns refer to this entity
		/// </summary>
		/// <param name="pHandler">DataBaseHandler that may contain active transaction</param>
		/// <returns>related Textverz</returns>
		public int GetRelatedALTextverz_FkFunktionTvMandBezCount(
			DataBaseHandler pHandler
			)
		{
			// Counts the Textverz rows that share this text number and client.
			return ALTextverzBase.GetForFKALFunktion_FkFunktionTvMandBezCount(
				pHandler,
				this.PTextNr,
				this.PMandantKey);
		}
							
		/// <summary>
		/// Gets the 'BerechtObjTyp' whose key columns refer to this entity
		/// </summary>
		/// <param name="pHandler">DataBaseHandler that may contain active transaction</param>
		/// <returns>related BerechtObjTyp</returns>
		public ALBerechtObjTypSet GetRelatedALBerechtObjTyp_FkObjTypBerFunktion(
			DataBaseHandler pHandler,
			params string[] pSelectColumns
			)
		{
			// Keys are again passed as function, module, client; an empty set replaces null.
			ALBerechtObjTypSet resultSet = ALBerechtObjTypBase.GetForFKALFunktion_FkObjTypBerFunktion(
				pHandler,
				this.PFunkNrKey,
				this.PModulKey,
				this.PMandantKey,
				pSelectColumns);
			if(resultSet == null)
			{
				resultSet = new ALBerechtObjTypSet();
			}
			return resultSet;
		}
		
		/// <summary>
		/// Gets the 'BerechtObjTyp' whose key columns refer to this entity
		/// </summary>
		/// <param name="pHandler">DataBaseHandler that may contain active transaction</param>
		/// <returns>related BerechtObjTyp</returns>
		public int GetRelatedALBerechtObjTyp_FkObjTypBerFunktionCount(
			DataBaseHandler pHandler
			)
		{
			// Count of the related object types, queried with the same three keys.
			return ALBerechtObjTypBase.GetForFKALFunktion_FkObjTypBerFunktionCount(
				pHandler,
				this.PFunkNrKey,
				this.PModulKey,
				this.PMandantKey);
		}
							

		/// <summary>
		/// Gets the 'Textverz' refered by this object
		/// </summary>
		/// <param name="pHandler">DataBaseHandler that may contain active transaction</param>
		/// <returns>related Textverz</returns>
		public ALTextverz GetFkFunktionTvMandBez(
			DataBaseHandler pHandler, 
			params string[] pSelectColumns)
		{
			// Argument order is client, text number, language, module. Language and module come
			// from PFkSprache and PFkModul, so they follow the logged-in user unless set to
			// positive values.
			ALTextverz resultEntity = ALTextverzBase.GetById(
				pHandler, 
				this.PMandantKey, 
				this.PTextNr, 
				this.PFkSprache, 
				this.PFkModul, 
				pSelectColumns);
			if(resultEntity == null)
			{
				// A missing Textverz gives a new empty instance rather than null, which lets
				// PFkFunktionTvMandBez_PTextInh read through it without a check.
				resultEntity = new ALTextverz();
			}
			return resultEntity;
		}		
		#endregion	// Functions

		#region Custom Functions

		public void Fill(
			int pTextNr
			)
		{
			// Sets only the text number; the key columns and other fields keep their values or
			// defaults.
			PTextNr = pTextNr;
		}

		public object[] GetPKs()
		{
			// Key values in the order function, module, client. This matches the related-row
			// queries, not the cache key order.
			ArrayList lAlArray = new ArrayList();
			lAlArray.Add(this.PFunkNrKey);
			lAlArray.Add(this.PModulKey);
			lAlArray.Add(this.PMandantKey);
			return (object[])lAlArray.ToArray(typeof(object));
		}

		#endregion	// Custom Functions

		#region Save

		/// <summary>
		/// Saves the changes
		/// </summary>
		/// <param name="pHandler">DataBaseHandler that may contain active transaction</param>
		/// <returns>Number of changed records, 0: no changed record</returns>
		public int Save(DataBaseHandler pHandler)
		{
			// Returns 0 without touching the database when CheckBeforeSave fails. The delete flag
			// is tested before the new flag, so an entity that is both goes to Delete.
			if(CheckBeforeSave() == false)
			{
				return 0;
			}
	
			if(this.PIsToDelete)
			{
				return this.Delete(pHandler);
			}
			else if(this.PIsNew)
			{
				return this.Insert(pHandler);
			}
			else
			{
				object[] 
					values = {
				                 PRowid
								,PFunkNrKey
								,PMandantKey
								,PTextNr
								,PFunkStatus
								,PMutdatetime
								,PMutUser
								,PMandHerk
								,PModulKey
								,PAbstimmBelJn
								,PErfDatum
								,PErfUser
								,PBelegNrPrefix
									};

				// An existing entity is written only when dirty; otherwise nothing happens and 0
				// is returned.
				if(this.PIsDirty)
				{
					return this.SaveChanges(pHandler);
				}

				LoggerIG.Debug(typeof(ALFunktionBase), "Save ignored object is not dirty ", LoggerIG.Priority.BASIC);
				return 0;
			}
		}

		/// <summary>
		/// Saves a new object into the db
		/// </summary>
		/// <param name="pHandler">DataBaseHandler that may contain active transaction</param>
		/// <returns>Number of changed records, 0: no changed record</returns>
		private int Insert(DataBaseHandler pHandler)
		{
			LoggerIG.StartPerformance(typeof(ALFunktionBase), "Insert ");

			// Unless disableNumerator is set, the key is replaced by the next number for FUNKTION,
			// overwriting any number set beforehand. With it set, the caller's PFunkNrKey is
			// inserted as it stands.
			if(!disableNumerator)
			{
				PFunkNrKey = ALNummerator.GetNextNr(pHandler, ALFunktionBase.CTableName);
			}

			// PUserInfo.PBenutzerID is passed twice, in the positions of MUT_USER and ERF_USER in
			// column order. The dates and rowid are not sent; they are read back afterwards.
			int changedRows = ALStoredProcCallBase.ALe0023Create(
					pHandler, 
					PFunkNrKey, 
					PMandantKey, 
					PTextNr, 
					PFunkStatus, 
					PUserInfo.PBenutzerID, 
					PMandHerk, 
					PModulKey, 
					PAbstimmBelJn, 
					PUserInfo.PBenutzerID, 
					PBelegNrPrefix);

			// No inserted row counts as failure. The cache is told of the error and the timer is
			// closed before the exception, and the flags stay unchanged, so the entity remains
			// new.
			if(changedRows <= 0)
			{
				GetIGCache().EntityError(this);
				LoggerIG.EndPerformance(typeof(ALFunktionBase), "Insert ");
				throw new Exception(ResourceManagerIG.GetString("IC_CouldNotInsert"));
			}

			// update timestamp and so on
			RefreshTimeStamp(pHandler);

			// Runs after RefreshTimeStamp, so the cache and the insert event see the rowid and
			// audit values from the database. Clearing PIsNew makes the next Save take the update
			// path.
			GetIGCache().EntityInserted(this);
			this.PIsNew = false;
			this.PIsDirty = false;

			// Füllt die Journal Variabler beim neuen oder geänderten objekt
			this.FillJournalKeyInterface(ProcessTyp.Insert);

			IGDBEvents.EntityInserted(pHandler, this);
			LoggerIG.EndPerformance(typeof(ALFunktionBase), "Insert ");
			return changedRows;
		}

		/// <summary>
		/// Updates a changed object in the db
		/// </summary>
		/// <param name="pHandler">DataBaseHandler that may contain active transaction</param>
		/// <returns>Number of changed records, 0: no changed record</returns>
		private int SaveChanges(DataBaseHandler pHandler)
		{
			LoggerIG.StartPerformance(typeof(ALFunktionBase), "SaveChanges ");

			// Sends the held rowid along with the keys and the changed columns; the user id takes
			// the place of the modifying user.
			int changedRows = ALStoredProcCallBase.ALe0023Update(
				pHandler, 
				PRowid,
				PFunkNrKey, 
				PMandantKey, 
				PTextNr, 
				PFunkStatus, 
				PUserInfo.PBenutzerID, 
				PMandHerk, 
				PModulKey, 
				PAbstimmBelJn, 
				PBelegNrPrefix);

			// Zero rows changed counts as failure. The entity stays dirty and the cache is told of
			// the error before the exception is thrown.
			if(changedRows <= 0)
			{
				GetIGCache().EntityError(this);
				LoggerIG.EndPerformance(typeof(ALFunktionBase), "Update ");
				throw new Exception(ResourceManagerIG.GetString("IC_CouldNotUpdate"));
			}
			// update timestamp and so on
			RefreshTimeStamp(pHandler);

			// The cache is notified only after the rowid and audit values have been refreshed,
			// then the dirty flag is cleared and journal data filled.
			GetIGCache().EntityUpdated(this);
			this.PIsDirty = false;
			// Füllt die Journal Variabler beim neuen oder geänderten objekt
			this.FillJournalKeyInterface(ProcessTyp.Update);

			IGDBEvents.EntityChanged(pHandler, this);
			LoggerIG.EndPerformance(typeof(ALFunktionBase), "SaveChanges ");
			return changedRows;
		}

		/// <summary>
		/// Deletes a object from the db
		/// </summary>
		/// <param name="pHandler">DataBaseHandler that may contain active transaction</param>
		/// <returns>Number of changed records, 0: no changed record</returns>
		private int Delete(DataBaseHandler pHandler)
		{
			LoggerIG.StartPerformance(typeof(ALFunktionBase), "Delete ");

			// Deletes by rowid and the three keys; no timestamp refresh follows, since the row no
			// longer exists.
			int changedRows = ALStoredProcCallBase.ALe0023Delete(
				pHandler, PRowid, 
 			     PFunkNrKey, 
			     PMandantKey, 
			     PModulKey);

			if(changedRows <= 0)
			{
				GetIGCache().EntityError(this);
				LoggerIG.EndPerformance(typeof(ALFunktionBase), "Delete ");
				throw new Exception(ResourceManagerIG.GetString("IC_CouldNotDelete"));
			}

			GetIGCache().EntityDeleted(this);
			// After deletion the entity counts as new again, with the dirty and delete flags
			// cleared, and it is then marked save-protected with ProtectReason.Saved.
			this.PIsNew = true;
			this.PIsDirty = false;
			this.PIsToDelete = false;
			this.SetSaveProtected(ProtectReason.Saved);

			// Füllt die Journal Variabler beim neuen oder geänderten objekt
			this.FillJournalKeyInterface(ProcessTyp.Delete);

			IGDBEvents.EntityDeleted(pHandler, this);
			LoggerIG.EndPerformance(typeof(ALFunktionBase), "Delete ");
			return changedRows;
		}

		/// <summary>
		/// Refreshes the timestamp and update user
		/// </summary>
		/// <param name="pHandler">DataBaseHandler that may contain active transaction</param>
		private void RefreshTimeStamp(DataBaseHandler pHandler)
		{
			// Reads back the server-set values after an insert or update. It expects the
			// procedure's first row to hold rowid, modification date, modifying user, creation
			// date and creating user in that order.
			LoggerIG.StartPerformance(typeof(ALFunktionBase), "RefreshTimeStamp ");
			try
			{
				DataSet dataSet = new DataSet();
				dataSet.Tables.Add("RefreshTimeStampFunktion");
				ALDataSetHelper.FillSchemaForALe0023RefTime(dataSet.Tables[0], "");
				// fill data into dataSet 
				dataSet = ALStoredProcCallBase.ALe0023RefTime(
					pHandler, dataSet.Tables[0], 
					PFunkNrKey, 
					PMandantKey, 
					PModulKey);

				// Writes straight into the slots through the indexer rather than the property
				// setters. With no row returned, Rows[0] throws, and the finally block still
				// closes the timer.
				this[CIRowid] = dataSet.Tables[0].Rows[0][0];
				this[CIMutdatetime] = dataSet.Tables[0].Rows[0][1];
				this[CIMutUser] = dataSet.Tables[0].Rows[0][2];
				this[CIErfDatum] = dataSet.Tables[0].Rows[0][3];
				this[CIErfUser] = dataSet.Tables[0].Rows[0][4];
			}
			finally
			{
				LoggerIG.EndPerformance(typeof(ALFunktionBase), "RefreshTimeStamp ");
			}
		}
				
		#endregion	// Save

		#region Clone

		public ALFunktion CloneEntity(bool pIncludeVirtual)
		{
			ALFunktion entity = new ALFunktion();
			// CloneEntityBase copies the values into the new ALFunktion; the flag decides whether
			// virtual columns are copied too.
			this.CloneEntityBase(entity, pIncludeVirtual);

			return entity;
		}

		#endregion	// Clone
		
		#region IGCache

		/// <summary>
		/// Gets the static cache containing all loaded 'Function' objects
		/// </summary>
		/// <returns>IGCache</returns>
		public static IGCache GetIGCache()
		{
			// Prefers the cache held by the TableInfo, then the global collection, and creates one
			// only if both are missing. The cache found here is not written back into the
			// TableInfo, so the lookup repeats on later calls.
			IGCache igCache = ALFunktionBase.GetTableInfo().PIGCache;
			if(igCache == null)
			{
				igCache = IGCacheCollection.PInstance.GetCache(typeof(ALFunktion));
				if(igCache == null)
				{
					igCache = IGCacheCollection.PInstance.CreateCache(typeof(ALFunktion), typeof(ALFunktionSet), IGCache.IGCacheTyp.All, 500, false);
					// The dependency on ALTextverz is registered only when this cache is first
					// created.
					igCache.AddDependCache(typeof(ALTextverz));
				}
			}
			return igCache;
		}

		/// <summary>
		/// Gets the key for caching, may not be empty
		/// </summary>
		/// <returns>object</returns>
		public override string GetIGCacheKey()
		{
			// Same function_client_module layout as the keys built in GetById. Reading the key
			// properties here can fill defaults for client and module.
			return Entity.GetString(PFunkNrKey) + "_" + 
				Entity.GetString(PMandantKey) + "_" + 
				Entity.GetString(PModulKey);
		}

		#endregion	// IGCache

		#region StaticTableInfo

		// DataColumn stuff
		private const int CIRowid = 0;
		private const int CIFunkNrKey = 1;
		private const int CIMandantKey = 2;
		private const int CITextNr = 3;
		private const int CIFunkStatus = 4;
		private const int CIMutdatetime = 5;
		/// <summary>
		/// Derived columns share the slot of their source: the formatted modification date uses
		/// slot 5, and the user name below uses slot 6.
		/// </summary>
		private const int CIMutdatetimeFormattedStringDate = 5;
		private const int CIMutUser = 6;
		private const int CIMutUserNameVorname = 6;
		private const int CIMandHerk = 7;
		private const int CIModulKey = 8;
		private const int CIAbstimmBelJn = 9;
		/// <summary>
		/// Precision and scale passed to the ABSTIMM_BEL_JN ColumnInfo; they mirror the public
		/// constants of the same value.
		/// </summary>
		private const int CIAbstimmBelJnMaxLength = 1;
		private const int CIAbstimmBelJnNumericScale = 0;
		private const int CIErfDatum = 10;
		private const int CIErfDatumFormattedStringDate = 10;
		private const int CIErfUser = 11;
		private const int CIErfUserNameVorname = 11;
		private const int CIBelegNrPrefix = 12;
		/// <summary>
		/// Index -1 marks the virtual columns, which have no storage slot and are backed only by
		/// properties.
		/// </summary>
		private const int CIChecked = -1;
		private const int CIIcon = -1;
		private const int CITag = -1;
		private const int CITextNrText = -1;
		/// <summary>
		/// The Textverz text column points at slot 3, the TEXT_NR slot that holds the foreign key
		/// it is reached through.
		/// </summary>
		private const int CIFkFunktionTvMandBez_PTextInh = 3;


		/// <summary>
		/// Built on the first GetTableInfo call and then reused for the lifetime of the process.
		/// </summary>
		private static TableInfo sTableInfo = null;

		/// <summary>
		/// Gets information on the underlying db table and corresponding class
		/// </summary>
		/// <returns>TableInfo</returns> 
		public static TableInfo GetTableInfo()
		{
			if(sTableInfo != null) return sTableInfo;

			// Describes the table for the data layer, together with its entity type, its set type
			// and the "AL_" prefix.
			TableInfo lTableInfo = new TableInfo(CTableName, typeof(ALFunktion), typeof(ALFunktionSet), "AL_", true, false, false);

			ColumnInfoCollection lColumnInfoCollection = new ColumnInfoCollection();
			// Each entry ties a slot index to a database column name, a property-name constant,
			// the property's CLR type, the stored CLR type and the SqlDbType. The order of entries
			// follows the slot indices.
			lColumnInfoCollection.Add(new ColumnInfo(CIRowid, "rowid", CPRowid, typeof(byte[]), typeof(byte[]), SqlDbType.Timestamp, -1, -1, "", -1, "PColCRowid", "PColPRowid", false, true, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, lTableInfo));
			lColumnInfoCollection.Add(new ColumnInfo(CIFunkNrKey, "FUNK_NR", CPFunkNrKey, typeof(Int32), typeof(Int32), SqlDbType.Int, -1, -1, "", 10, "PColCFunkNr", "PColPFunkNrKey", true, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, lTableInfo));
			lColumnInfoCollection.Add(new ColumnInfo(CIMandantKey, "MANDANT", CPMandantKey, typeof(Int32), typeof(Int32), SqlDbType.Int, -1, -1, "", 10, "PColCMandant", "PColPMandantKey", true, false, true, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, lTableInfo));
			lColumnInfoCollection.Add(new ColumnInfo(CITextNr, "TEXT_NR", CPTextNr, typeof(Int32), typeof(Int32), SqlDbType.Int, -1, -1, "", 10, "PColCTextNr", "PColPTextNr", false, false, true, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, lTableInfo));
			lColumnInfoCollection.Add(new ColumnInfo(CIFunkStatus, "FUNK_STATUS", CPFunkStatus, typeof(Int32), typeof(Int32), SqlDbType.Int, -1, -1, "", 10, "PColCFunkStatus", "PColPFunkStatus", false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, lTableInfo));
			// The property type is object because PMutdatetime returns either DBNull.Value or a
			// DateTime.
			lColumnInfoCollection.Add(new ColumnInfo(CIMutdatetime, "MUTDATETIME", CPMutdatetime, typeof(object), typeof(DateTime), SqlDbType.DateTime, -1, -1, "", -1, "PColCMutdatetime", "PColPMutdatetime", false, false, false, false, false, false, true, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, lTableInfo));
			// Formatted entry on slot 5: a string property whose stored type is still DateTime.
			lColumnInfoCollection.Add(new ColumnInfo(CIMutdatetimeFormattedStringDate, "MutdatetimeFormattedStringDate", CPMutdatetimeFormattedStringDate, typeof(string), typeof(DateTime), SqlDbType.DateTime, -1, -1, "", -1, "PColCMutdatetimeFormattedStringDate", "PColPMutdatetimeFormattedStringDate", false, false, false, false, false, false, true, false, false, false, false, false, true, false, false, false, false, true, false, false, false, false, false, lTableInfo));
			lColumnInfoCollection.Add(new ColumnInfo(CIMutUser, "MUT_USER", CPMutUser, typeof(Int32), typeof(Int32), SqlDbType.Int, -1, -1, "", 10, "PColCMutUser", "PColPMutUser", false, false, false, false, true, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, lTableInfo));
			lColumnInfoCollection.Add(new ColumnInfo(CIMutUserNameVorname, "MutUserNameVorname", CPMutUserNameVorname, typeof(string), typeof(Int32), SqlDbType.Int, -1, -1, "", -1, "PColCMutUserNameVorname", "PColPMutUserNameVorname", false, false, false, false, true, false, false, false, false, false, false, true, false, false, false, false, false, true, false, false, false, false, false, lTableInfo));
			lColumnInfoCollection.Add(new ColumnInfo(CIMandHerk, "MAND_HERK", CPMandHerk, typeof(Int32), typeof(Int32), SqlDbType.Int, -1, -1, "", 10, "PColCMandHerk", "PColPMandHerk", false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, lTableInfo));
			lColumnInfoCollection.Add(new ColumnInfo(CIModulKey, "MODUL", CPModulKey, typeof(Int32), typeof(Int32), SqlDbType.Int, -1, -1, "", 10, "PColCModul", "PColPModulKey", true, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, lTableInfo));
			// The only decimal column; its precision and scale come from the private constants, so
			// it holds one digit and no decimals.
			lColumnInfoCollection.Add(new ColumnInfo(CIAbstimmBelJn, "ABSTIMM_BEL_JN", CPAbstimmBelJn, typeof(decimal), typeof(decimal), SqlDbType.Decimal, CIAbstimmBelJnMaxLength, CIAbstimmBelJnNumericScale, "", CIAbstimmBelJnMaxLength, "PColCAbstimmBelJn", "PColPAbstimmBelJn", false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, lTableInfo));
			lColumnInfoCollection.Add(new ColumnInfo(CIErfDatum, "ERF_DATUM", CPErfDatum, typeof(object), typeof(DateTime), SqlDbType.DateTime, -1, -1, "", -1, "PColCErfDatum", "PColPErfDatum", false, false, false, false, false, true, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, lTableInfo));
			lColumnInfoCollection.Add(new ColumnInfo(CIErfDatumFormattedStringDate, "ErfDatumFormattedStringDate", CPErfDatumFormattedStringDate, typeof(string), typeof(DateTime), SqlDbType.DateTime, -1, -1, "", -1, "PColCErfDatumFormattedStringDate", "PColPErfDatumFormattedStringDate", false, false, false, false, false, true, false, false, false, false, false, false, true, false, false, false, false, true, false, false, false, false, false, lTableInfo));
			lColumnInfoCollection.Add(new ColumnInfo(CIErfUser, "ERF_USER", CPErfUser, typeof(Int32), typeof(Int32), SqlDbType.Int, -1, -1, "", 10, "PColCErfUser", "PColPErfUser", false, false, false, true, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, lTableInfo));
			lColumnInfoCollection.Add(new ColumnInfo(CIErfUserNameVorname, "ErfUserNameVorname", CPErfUserNameVorname, typeof(string), typeof(Int32), SqlDbType.Int, -1, -1, "", -1, "PColCErfUserNameVorname", "PColPErfUserNameVorname", false, false, false, true, false, false, false, false, false, false, false, true, false, false, false, false, false, true, false, false, false, false, false, lTableInfo));
			lColumnInfoCollection.Add(new ColumnInfo(CIBelegNrPrefix, "BELEG_NR_PREFIX", CPBelegNrPrefix, typeof(Int16), typeof(Int16), SqlDbType.SmallInt, -1, -1, "", 5, "PColCBelegNrPrefix", "PColPBelegNrPrefix", false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, lTableInfo));
			// The virtual entries use size 0 and index -1, so they describe properties without
			// data slots.
			lColumnInfoCollection.Add(new ColumnInfo(CIChecked, "Checked", CPChecked, typeof(bool), typeof(bool), SqlDbType.Bit, 0, 0, "", -1, "PColCChecked", "PColPChecked", false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, true, false, false, false, false, false, lTableInfo));
			lColumnInfoCollection.Add(new ColumnInfo(CIIcon, "Icon", CPIcon, typeof(System.Drawing.Image), typeof(System.Drawing.Image), SqlDbType.VarBinary, 0, 0, "", -1, "PColCIcon", "PColPIcon", false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, true, false, false, false, false, false, lTableInfo));
			lColumnInfoCollection.Add(new ColumnInfo(CITag, "Tag", CPTag, typeof(object), typeof(object), SqlDbType.VarChar, 0, 0, "", -1, "PColCTag", "PColPTag", false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, true, false, false, false, false, false, lTableInfo));
			lColumnInfoCollection.Add(new ColumnInfo(CITextNrText, "Text_Nr_Text", CPTextNrText, typeof(string), typeof(string), SqlDbType.VarChar, 0, 0, "", -1, "PColCTextNrText", "PColPTextNrText", false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, true, false, false, false, false, false, lTableInfo));
			// Its size and display length both come from CPFkFunktionTvMandBez_PTextInhMaxLength,
			// which is 254.
			lColumnInfoCollection.Add(new ColumnInfo(CIFkFunktionTvMandBez_PTextInh, "FkFunktionTvMandBez_PTextInh", CPFkFunktionTvMandBez_PTextInh, typeof(string), typeof(string), SqlDbType.VarChar, CPFkFunktionTvMandBez_PTextInhMaxLength, -1, "", CPFkFunktionTvMandBez_PTextInhMaxLength, "PColCFkFunktionTvMandBezPTextInh", "PColPFkFunktionTvMandBez_PTextInh", false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, true, false, false, false, false, false, lTableInfo));

			FKInfoCollection lFKInfoCollection = new FKInfoCollection();
			// Registers the single foreign key, which leads to TEXTVERZ through the
			// PFkFunktionTvMandBez property.
			lFKInfoCollection.Add(new FKInfo("PFkFunktionTvMandBez", "TEXTVERZ", lTableInfo));

			lTableInfo.PColumnInfos = lColumnInfoCollection;
			lTableInfo.PFKInfos = lFKInfoCollection;
			lTableInfo.PDataBaseHandlerType = typeof(ALDataBaseHandler);
			// The column and key collections and the handler type are all set before the instance
			// is stored, so the static field holds a finished TableInfo.
			sTableInfo = lTableInfo;
			return sTableInfo;
		}

		/// <summary>
		/// Gets column informations about a property
		/// </summary>
		/// <param name="pPropertyName">The name of the property</param>
		/// <returns>ColumnInfo</returns>
		public static ColumnInfo GetColumnInfoForProperty(string pPropertyName)
		{
			ColumnInfo value;
			try
			{
				// Any exception during the lookup, including one from building the table info,
				// gives null, so callers must check the result.
				value = GetTableInfo().PColumnInfos.FindProperty(pPropertyName);
			}
			catch
			{
				value = null;
			}
			return value;
		}	

		/// <summary>
		/// Gets column informations about a column
		/// </summary>
		/// <param name="pColumnName">The name of the column</param>
		/// <returns>ColumnInfo</returns>
		public static ColumnInfo GetColumnInfoForColumn(string pColumnName)
		{
			ColumnInfo value;
			try
			{
				// Looks up by database column name, for example "FUNK_NR"; failures give null
				// rather than an exception.
				value = GetTableInfo().PColumnInfos.Find(pColumnName);
			}
			catch
			{
				value = null;
			}
			return value;
		}	

		#endregion	// StaticTableInfo

		#region XML Export/Import

		public override void EntityExport(DataBaseExportImport pDBExport)
		{
			// New entities have no database row and are skipped, as is the whole table when the
			// export excludes FUNKTION.
			if(this.PIsNew)
			{
				return;
			}

			// Überprüfung ob die Tabelle exportiert werden soll
			if(pDBExport.IsExcludedFromExport(ALFunktionBase.CTableName))
			{
				return;
			}

			LoggerIG.StartPerformance(typeof(ALFunktionBase), "EntityExport ");
			DataTable pSchemaTable = FillSchema(pDBExport.PDataSet, "");

			bool existsInExport = false;
			// The key "FUNKTION_" plus function, client and module is recorded in PKeyList.
			// Reaching the same row again through another relation then adds no second row and
			// does not walk its relations again.
			string uniqueKey = "FUNKTION_" + this.PFunkNrKey+"_"+this.PMandantKey+"_"+this.PModulKey;
			if(pDBExport.PKeyList.ContainsKey(uniqueKey))
			{
				existsInExport = true;
			}

			if(existsInExport == false)
			{
				pDBExport.PKeyList.Add(uniqueKey, "");
	
				pDBExport.suppressRelatedLevel ++;
				pDBExport.suppressRelatedLevel --;
				DataRow pRow;

				// The row is added to the table before its values are filled in;
				// PExportWithVirtual decides whether virtual columns are written too.
				pRow = pSchemaTable.NewRow();
				pSchemaTable.Rows.Add(pRow);
				if(pDBExport.PExportWithVirtual)
				{
                    this.UpdateDataRow(pRow, "", true);
				}
				else
				{
                    this.UpdateDataRow(pRow, "", false);
				}
				// Function holders are exported only when related rows are not suppressed and the
				// export lists FUNKTIONSINHABER as a child of FUNKTION.
				if((pDBExport.suppressRelatedLevel <= 0) && pDBExport.IsChildTable(ALFunktionBase.CTableName, "FUNKTIONSINHABER"))
				{
					foreach(ALFunktionsinhaber relatedEntity in this.PRelatedALFunktionsinhaber_FkFunktionInhFunktion)
					{
						relatedEntity.EntityExport(pDBExport);
					}

				}

				// The referenced Textverz rows are exported whatever the suppression level, and
				// each export call guards against duplicates through its own key list.
				foreach(ALTextverz parentEntity in this.PRelatedALTextverz_FkFunktionTvMandBez)
				{
					parentEntity.EntityExport(pDBExport);
				}

			}
			LoggerIG.EndPerformance(typeof(ALFunktionBase), " ");
		}

		public static void EntityImport(DataBaseExportImport pDBImport, ArrayList pAllList)
		{
			// Does nothing when the import data has no FUNKTION table.
			if(!pDBImport.PDataSet.Tables.Contains(ALFunktionBase.CTableName))
			{
				return;
			}

			LoggerIG.StartPerformance(typeof(ALFunktionBase), "EntityImport ");
			DataTable pDataTable = pDBImport.PDataSet.Tables[ALFunktionBase.CTableName];

			// An empty table stands in when the comparison data set lacks FUNKTION, so the loop
			// over equal rows then runs zero times.
			DataTable pEqualDataTable = new DataTable();
			if(pDBImport.PDataSetEqual.Tables.Contains(ALFunktionBase.CTableName))
			{
				pEqualDataTable = pDBImport.PDataSetEqual.Tables[ALFunktionBase.CTableName];
			}
			ArrayList importObjects = new ArrayList();
			foreach(DataRow lRow in pDataTable.Rows)
			{
				ALFunktion newObject = new ALFunktion();
				newObject.UpdateFromDataRow(lRow, "", false);
				// Import keys use "_#_" as separator, for example "5_#_1_#_3" for function 5,
				// client 1 and module 3. Since they contain only digits, minus signs and
				// separators, they read the same as the lowercased keys below.
				string uniqueKey = newObject.PFunkNrKey+"_#_"+newObject.PMandantKey+"_#_"+newObject.PModulKey;
				importObjects.Add(new EntityImportObject(pDBImport, newObject, lRow, uniqueKey));
			}

			ArrayList equalObjects = new ArrayList();
			foreach(DataRow equalRow in pEqualDataTable.Rows)
			{
				ALFunktion newEqualObject = new ALFunktion();
				newEqualObject.UpdateFromDataRow(equalRow, "", false);
				string uniqueKey = newEqualObject.PFunkNrKey+"_#_"+newEqualObject.PMandantKey+"_#_"+newEqualObject.PModulKey;
				// Only the lowercased key is kept for each matching row; the entity built from it
				// is discarded after the key is taken.
				equalObjects.Add(uniqueKey.ToLower());
			}

			Hashtable allEntities = new Hashtable();
			// Iterates a copy of pAllList. Every element must be an ALFunktion or the cast throws,
			// and duplicate keys leave the last entity under that key.
			foreach(ALFunktion entity in new ArrayList(pAllList))
			{
				string uniqueKey = entity.PFunkNrKey+"_#_"+entity.PMandantKey+"_#_"+entity.PModulKey;
				EntityImportObject entityImportObject = new EntityImportObject(pDBImport, entity, uniqueKey);
				allEntities[uniqueKey.ToLower()] = entityImportObject;
			}

			// Hands the imported rows, the matching keys and the existing entities to the import
			// object, which merges them for FUNKTION.
			pDBImport.MergeEntity(ALFunktionBase.CTableName, importObjects, equalObjects, allEntities);
			LoggerIG.EndPerformance(typeof(ALFunktionBase), " ");
		}


		public static DataTable FillSchema(DataSet pDataSet, string pPrefix)
		{
			DataTable pSchemaTable = null;
			// Creates and fills the schema only when the data set lacks the table, so pPrefix
			// takes effect only on that first call. Later calls return the existing table
			// unchanged.
			if(!pDataSet.Tables.Contains(ALFunktionBase.CTableName))
			{
				pSchemaTable = pDataSet.Tables.Add(ALFunktionBase.CTableName);
				ALDataSetHelper.FillSchemaForTableFunktion(pSchemaTable, pPrefix);
			}
			pSchemaTable = pDataSet.Tables[ALFunktionBase.CTableName];
			return pSchemaTable;
		}
		#endregion	// Xml Export/Import

	}	// public class ALFunktionBase : Entity

}	// namespace Ch.Norrolix.OpenEyeAL.DbObjects
