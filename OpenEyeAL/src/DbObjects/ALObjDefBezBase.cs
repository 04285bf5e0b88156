using System;
using System.ComponentModel;
using System.Collections;
using System.Runtime.Serialization;
using System.Globalization;
using System.Data;
using Ch.QuaroRa;
using Ch.Norrolix.DBLayer;
using Ch.Norrolix.Services;


// Dieser Code wurde generiert und wird bei späteren Generierungen ohne Warnung überschrieben.
namespace Ch.Norrolix.OpenEyeAL.DbObjects
{
	/// <summary>
	/// Implement ALObjDefBezBase and associate additional methods in the partial class, that is never regenerated.
	/// Implementiere ALObjDefBezBase und die zugehörige Geschäftslogik in der partiellen Klasse (wird nie generiert).
	/// </summary>
	[Serializable()]
	public class ALObjDefBezBase : Entity, IConcurrentEntity, IEntity
	{
	#region Class Members

	public const string txtMarkenPrefix = "";

		// Properties (NetName) Of  Columns (PropertyName - DBName).
		public const string CTableName = "OBJ_DEF_BEZ";
		public const string CPRowIndex = "PRowIndex";
		public const string CPObjDefBezNrKey = "PObjDefBezNrKey";
		public const string CPObjTypNr = "PObjTypNr";
		public const string CPFeldTyp = "PFeldTyp";
		public const string CPFeldBez = "PFeldBez";
			public const int CPFeldBezMaxLength = 254;
		public const string CPFeldName = "PFeldName";
			public const int CPFeldNameMaxLength = 254;
		public const string CPTrennzeichen = "PTrennzeichen";
			public const int CPTrennzeichenMaxLength = 254;
		public const string CPPrio = "PPrio";
		public const string CPMandantKey = "PMandantKey";
		public const string CPModulKey = "PModulKey";
		public const string CPMutdatetime = "PMutdatetime";
			public const string CPMutdatetimeFormattedStringDate = "PMutdatetimeFormattedStringDate";
		public const string CPMutUser = "PMutUser";
			public const string CPMutUserNameVorname = "PMutUserNameVorname";
		public const string CPMandHerk = "PMandHerk";
		public const string CPErfDatum = "PErfDatum";
			public const string CPErfDatumFormattedStringDate = "PErfDatumFormattedStringDate";
		public const string CPErfUser = "PErfUser";
			public const string CPErfUserNameVorname = "PErfUserNameVorname";
		public const string CPRowid = "PRowid";

		// Columncount.
		public new const int CColumnCount = 15;


		private JournalKeyInterface journalKeyInterface = null;
		private IGKeyBase igKeyBase = null;
		#endregion

		#region Constructors

		/// <summary>
		/// Constructor
		/// Konstruktor
		/// </summary>
		protected ALObjDefBezBase()
		{
			// Reserves one value slot per column, 15 in all, indexed 0 to 14 as used by the
			// properties.
			ObjectData = CColumnCount;
		}


		/// <summary>
		/// Constructor
		/// Konstruktor
		/// </summary>
		/// <param name="pInfo">SerializationInfo.</param>
		/// <param name="pContext">StreamingContext.</param>
		protected ALObjDefBezBase(SerializationInfo pInfo, StreamingContext pContext) : base(pInfo, pContext)
		{}


		#endregion

		#region Properties
		/// <summary>
		/// The Type of this entity.
		/// Der Type dieser Entität
		/// </summary>
		public static Type PEntityType 
		{
			get {return typeof(ALObjDefBez);}
		}

		/// <summary>
		/// The IGCache Object.
		/// Das IGCache Objekt dieser Entität.
		/// </summary>
		public override IGCache PIGCache
		{
			get {return GetIGCache();}
		}


		/// <summary>
		/// TableInfo of this entity.
		/// TableInfo dieser Entität.
		/// </summary>
		public override TableInfo PTableInfo
		{
			get {return GetTableInfo();}
		}



		/// <summary>
		/// Prefix for Dynamic Text.
		///  Prafix for Entity Textmarks (DynText).
		/// Prefix für dynamische Texte.
		/// Prafix Für  Entitäts-Textmarken (DynText).
		/// </summary>
		[Browsable(false)] 
		public override string PTextmarkenPrefix 
		{
			get { return txtMarkenPrefix; }
		}


		/// <summary>
		/// 	JournalKey derived from Entity: (DBName -  Alias)
		/// 	["OBJ_DEF_BEZ_NR" - "Objektdefinition Bez. Key."]
		///   ["MANDANT" - "Mandant"]
		///   ["MODUL" - "Modul"]
		/// 	Set With FillJournalKeyInterface().
		/// JournalKey aus Entität: (DBName -  Alias)
		/// 	["OBJ_DEF_BEZ_NR" - "Objektdefinition Bez. Key."]
		///   ["MANDANT" - "Mandant"]
		///   ["MODUL" - "Modul"]
		/// 	Werte mit FillJournalKeyInterface() setzen.
		/// 
		/// </summary>
		public override JournalKeyInterface PJournalKeyInterface 
		{
			get
			{
				{
					if ( journalKeyInterface == null ) 
					{
						journalKeyInterface = new JournalKeyInterface();
					}
					return journalKeyInterface;
				}
			}
			set { journalKeyInterface = value; }
		}


		/// <summary>
		///  Dynamic Key for Log or Loging purposes.
		///  Dynamischer Schlüssel für Log zwecke und Änderungskorrektur.
		/// </summary>
		public override IGKeyBase PIGKeyBase 
		{
			get { return igKeyBase; }
			set { igKeyBase = value; }
		}

		/// <summary>
		/// Write Accessible copy of "(cached static) static pmutdatetimeDateFormat = "dd.MM.yyyy HH:mm:ss";" to change global .
		/// Schreibbare Kopie von  "(cached static) static pmutdatetimeDateFormat = "dd.MM.yyyy HH:mm:ss";" um Globale Änderungen vornehmen zu können.
		/// </summary>
		public string PMutdatetimeDateFormat
		{
			// The backing field is static, so setting this on one instance changes the format for
			// every instance of this entity.
			get { return pmutdatetimeDateFormat; }
			set { pmutdatetimeDateFormat = value; }
		}


		/// <summary>
		/// Write Accessible copy of "(cached static) static perfdatumDateFormat = "dd.MM.yyyy HH:mm:ss";" to change global .
		/// Schreibbare Kopie von  "(cached static) static perfdatumDateFormat = "dd.MM.yyyy HH:mm:ss";" um Globale Änderungen vornehmen zu können.
		/// </summary>
		public string PErfDatumDateFormat
		{
			get { return perfdatumDateFormat; }
			set { perfdatumDateFormat = value; }
		}



		/// <summary>
		/// OBJ_DEF_BEZ_NR : Objektdefinition Bez. Key. </summary>
		public int PObjDefBezNrKey 
		{
			// Reading a null key writes 0 into the slot first, so the getter can change the
			// object's stored values.
			get
			{
				if (IsNull(0))
				{
					PObjDefBezNrKey = 0;
				}
				return (int) base[0];
			}
			set 
			{
				SetValue(0, value);
			}
		}

		/// <summary>
		/// OBJ_TYP_NR : Object type. </summary>
		public int PObjTypNr 
		{
			get
			{
				if (IsNull(1))
				{
					PObjTypNr = 0;
				}
				return (int) base[1];
			}
			set 
			{
				SetValue(1, value);
			}
		}

		/// <summary>
		/// FELD_TYP : Feld Type. </summary>
		public int PFeldTyp 
		{
			get
			{
				if (IsNull(2))
				{
					PFeldTyp = 0;
				}
				return (int) base[2];
			}
			set 
			{
				SetValue(2, value);
			}
		}

		/// <summary>
		/// FELD_BEZ : Feld Bezeichnung. </summary>
		public string PFeldBez 
		{
			get
			{
				if (IsNull(3))
				{
					PFeldBez = "";
				}
				return (string) base[3];
			}
			set 
			{
				SetValue(3, value);
			}
		}

		/// <summary>
		/// FELD_NAME : Feld name in document. </summary>
		public string PFeldName 
		{
			get
			{
				if (IsNull(4))
				{
					PFeldName = "";
				}
				return (string) base[4];
			}
			set 
			{
				SetValue(4, value);
			}
		}

		/// <summary>
		/// TRENNZEICHEN : Trennzeichen. </summary>
		public string PTrennzeichen 
		{
			get
			{
				if (IsNull(5))
				{
					PTrennzeichen = "";
				}
				return (string) base[5];
			}
			set 
			{
				SetValue(5, value);
			}
		}

		/// <summary>
		/// PRIO : Priority. </summary>
		public int PPrio 
		{
			// IsFilled is used instead of IsNull here, so a slot that was never filled also gets a
			// default.
			get
			{
				if (!IsFilled(6))
				{
					PPrio = 0;
				}
				return (int) base[6];
			}
			set 
			{
				SetValue(6, value);
			}
		}

		/// <summary>
		/// MANDANT : Mandant Key. </summary>
		public int PMandantKey 
		{
			// An unset client is filled from the logged-in user, so a new entity is saved under
			// the current client unless set otherwise.
			get
			{
				if (!IsFilled(7))
				{
					PMandantKey = LoginUser.PUserInfo.PMandant;
				}
				return (int) base[7];
			}
			set 
			{
				SetValue(7, value);
			}
		}

		/// <summary>
		/// MODUL : Modul Key. </summary>
		public int PModulKey 
		{
			get
			{
				// An unset module is likewise taken from the logged-in user.
				if (!IsFilled(8))
				{
					PModulKey = LoginUser.PUserInfo.PModul;
				}
				return (int) base[8];
			}
			set 
			{
				SetValue(8, value);
			}
		}

		/// <summary>
		/// MUTDATETIME : Mutationsdatum. </summary>
		public Object PMutdatetime 
		{
			// A null date is returned as DBNull rather than a DateTime, so callers must check
			// before casting.
			get
			{
				if (IsNullDate(9))
				{
					return System.DBNull.Value;
				}
				return (DateTime) base[9];
			}
		}

		/// <summary>
		/// MUTDATETIME : Mutationsdatum. </summary>
			public string PMutdatetimeFormattedStringDate
			{
				get
				{
					if (IsNull(PMutdatetime))
					{
						return "";
					}
					// The invariant culture keeps the output identical on every machine, e.g.
					// "05.03.2024 14:07:09" for the default format.
					return ((DateTime) PMutdatetime).ToString(PMutdatetimeDateFormat,DateTimeFormatInfo.InvariantInfo);
				}		
			}

		/// <summary>
		/// MUT_USER : Mutation Benutzer. </summary>
		public int PMutUser 
		{
			// -1 marks an unknown user when the column is unset.
			get
			{
				if (!IsFilled(10))
				{
					PMutUser = -1;
				}
				return (int) base[10];
			}
			set 
			{
				// Passing false as third argument keeps these audit values apart from normal
				// edits; the same form is used for the entry user and rowid.
				SetValue(10, value, false);
			}
		}

		/// <summary>
		/// MUT_USER : Mutation Benutzer. </summary>
			public string PMutUserNameVorname
			{
				get
				{
					// Looks the user up on each read; an unknown ID, including -1, gives an empty
					// string.
					UserInfo ui = ISServices.GetUserInfoTryMiaPartner(PMutUser);
					if (ui != null)
					{
						return ui.PBenutzerNameVorname;
					}
					return "";
				}
			}

		/// <summary>
		/// MAND_HERK : Mandant Herkunft. </summary>
		public int PMandHerk 
		{
			get
			{
				if (!IsFilled(11))
				{
					// An unset origin client defaults to the logged-in user's client.
					PMandHerk = LoginUser.PUserInfo.PMandant;
				}
				return (int) base[11];
			}
			set 
			{
				SetValue(11, value);
			}
		}

		/// <summary>
		/// ERF_DATUM : Erfassungsdatum. </summary>
		public Object PErfDatum 
		{
			get
			{
				if (IsNullDate(12))
				{
					return System.DBNull.Value;
				}
				return (DateTime) base[12];
			}
		}

		/// <summary>
		/// ERF_DATUM : Erfassungsdatum. </summary>
			public string PErfDatumFormattedStringDate
			{
				get
				{
					if (IsNull(PErfDatum))
					{
						return "";
					}
					return ((DateTime) PErfDatum).ToString(PErfDatumDateFormat,DateTimeFormatInfo.InvariantInfo);
				}		
			}

		/// <summary>
		/// ERF_USER : Erfassung Benutzer. </summary>
		public int PErfUser 
		{
			get
			{
				if (!IsFilled(13))
				{
					PErfUser = -1;
				}
				return (int) base[13];
			}
			set 
			{
				SetValue(13, value, false);
			}
		}

		/// <summary>
		/// ERF_USER : Erfassung Benutzer. </summary>
			public string PErfUserNameVorname
			{
				get
				{
					UserInfo ui = ISServices.GetUserInfoTryMiaPartner(PErfUser);
					if (ui != null)
					{
						return ui.PBenutzerNameVorname;
					}
					return "";
				}
			}

		/// <summary>
		/// rowid : rowid. </summary>
		public byte[] PRowid
		{
			get
			{
				// A null rowid becomes an empty array, which HasNewerVersion then compares with
				// the server value.
				if (IsNull(14))
				{
					PRowid = new byte[0];
				}
				return (byte[]) base[14];
			}
			set 
			{
				SetValue(14, value, false);
			}
		}
	#endregion

		 #region Serialize/Deserialize
		/// <summary>
		/// Get's Object Data on Serialize.
		/// Gibt die Objektdaten bei Serialisierung weiter.
		/// </summary>
		/// <param name="pInfo">SerializationInfo</param>
		/// <param name="pContext">StreamingContext</param>
		public override void GetObjectData(SerializationInfo pInfo, StreamingContext pContext)
		{
			base.GetObjectData(pInfo, pContext);
		}

		#endregion

	#region Cache

		/// <summary>
		/// Leert den statischen Cache dieser Entität.
		/// </summary>
		public static void ClearCache()
		{
			// Clears the shared cache for this type for all callers.
			GetIGCache().Clear(false);
		}

	#endregion

		#region GetById static
		/// <summary>
		/// Erstellt ein ALObjDefBez-Objekt mit den Werten des angegebenen Index.
		/// Ist das Objekt schon im Cache wird es von dort zurückgegeben.
		/// </summary>
		/// <param name="pHandler">Handler für Datenbankzugriff.</param>
		/// <param name="pObjDefBezNr">Schlüssel dbname: OBJ_DEF_BEZ_NR alias: "Objektdefinition Bez. Key."</param>
		/// <param name="pSelectColumns">Nur benötigte Spalten</param>
		public static ALObjDefBez GetById(DataBaseHandler pHandler, int pObjDefBezNr, params string[] pSelectColumns)
		{
			// Uses the client and module of the logged-in user; call the overload for data of
			// another client or module.
			return ALObjDefBezBase.GetById(pHandler, pObjDefBezNr, LoginUser.PUserInfo.PMandant, LoginUser.PUserInfo.PModul, pSelectColumns);
		}
		/// <summary>
		/// Erstellt ein ALObjDefBez-Objekt mit den Werten des angegebenen Index.
		/// Ist das Objekt schon im Cache wird es von dort zurückgegeben.
		/// </summary>
		/// <param name="pHandler">Handler für Datenbankzugriff.</param>
		/// <param name="pObjDefBezNr">Schlüssel dbname: OBJ_DEF_BEZ_NR alias: "Objektdefinition Bez. Key."</param>
		/// <param name="pMandant">Schlüssel dbname: MANDANT alias: "Mandant"</param>
		/// <param name="pModul">Schlüssel dbname: MODUL alias: "Modul"</param>
		/// <param name="pSelectColumns">Nur benötigte Spalten</param>
		public static ALObjDefBez GetById(DataBaseHandler pHandler, int pObjDefBezNr, int pMandant, int pModul, params string[] pSelectColumns)
		{
			LoggerIG.StartPerformance(typeof(ALObjDefBezBase), "GetById ");
			// The cache key is number, client and module joined with underscores, e.g. 12, 3 and 1
			// give "12_3_1"; it must match GetIGCacheKey or cached and saved entities would not be
			// found again.
			string igCacheKey = Entity.GetString(pObjDefBezNr)+"_"+Entity.GetString(pMandant)+"_"+Entity.GetString(pModul);
			ALObjDefBez entity = (ALObjDefBez)GetIGCache().GetEntity(igCacheKey);
			// A key present in the cache with a null entity means an earlier lookup already found
			// nothing, so the database is not asked again for that key.
			if ((entity == null) && (!GetIGCache().ContainsEntityKey(igCacheKey)))
			{
				// When the cache reports that all rows are loaded, a missing key means no such row
				// exists, and the database query is skipped; entity stays null and that null is
				// what gets cached.
				if (!GetIGCache().PAllDone)
				{
				LoggerIG.Perform(typeof(ALObjDefBezBase), "(uncached) GetById pObjDefBezNr: {0},pMandant: {1},pModul: {2}", pObjDefBezNr, pMandant, pModul);
					ALObjDefBezSet entitySet = new ALObjDefBezSet();	
					entitySet.Tables.Add(CTableName);
					ALDataSetHelper.FillSchemaForTableObjDefBez(entitySet.PTable);
					entitySet = (ALObjDefBezSet)ALStoredProcCallBase.ALe0090GetById(pHandler, entitySet.PTable, pObjDefBezNr, pMandant, pModul, pSelectColumns);
					entity = entitySet.GetEntity(0);
				}
				// Entities loaded with only some columns are never cached, so a later full lookup
				// does not get an incomplete object.
				if (!StoredProcCallBase.HasSelectColumns(pSelectColumns))
				{
					// The cache may hand back an instance it already holds for this key, so its
					// return value replaces the freshly loaded one.
					entity = (ALObjDefBez)GetIGCache().AddEntity(igCacheKey, entity);
				}
			}
			else
			{
				LoggerIG.Perform(typeof(ALObjDefBezBase), "(cached) GetById: pObjDefBezNr: {0},pMandant: {1},pModul: {2}", pObjDefBezNr, pMandant, pModul);
			}
			LoggerIG.EndPerformance(typeof(ALObjDefBezBase), "GetById ");
			return entity;
		}
		#endregion

		public override bool HasNewerVersion(DataBaseHandler pHandler)
		{
			// Both rowids start empty so the comparison still works when the row is missing or the
			// entity was never loaded with a rowid.
			byte[] serverRowid = new byte[]{};
			byte[] loadedRowid = new byte[]{};
			loadedRowid = PRowid;

			// The row is matched on the full key of number, client and module; these values are
			// int properties, so concatenating them into the SQL cannot inject text.
			string sqlCommand = "Select rowid From OBJ_DEF_BEZ where OBJ_DEF_BEZ_NR=" + this.PObjDefBezNrKey + " and MANDANT=" + this.PMandantKey + " and MODUL=" + this.PModulKey + "";
			
			DataTable serverRowidDataTable = new DataTable();
								
			DataHelper.AddNewColumn(serverRowidDataTable, "rowid", typeof(byte[]));

			ALCommandExecutorBase.FillDataTableForSqlCommand(pHandler, sqlCommand, serverRowidDataTable);
			
			if (serverRowidDataTable.Rows.Count>0)
			{
				serverRowid = (byte[]) serverRowidDataTable.Rows[0][0];
			}
			// If no row exists any more, the server rowid stays empty while the loaded one is not,
			// so a deleted row also counts as a newer version.
			if (!IGCompare.AssertEqual(loadedRowid, serverRowid))
			{
				return true;
			}

			return false;
		}


		/// <summary>
		/// Setzt die Spalte Erfasst, mit dem pValue Parameter.
		/// </summary>
		/// <param name="pHandler">Handler für Datenbankzugriff.</param>
		/// <param name="pValue">Wert für Erfasst.</param>
		public override void SetCDate(DataBaseHandler pHandler, DateTime pValue)
		{
			UpdateField(pHandler, "ERF_DATUM", pValue);
		}

		/// <summary>
		/// Setzt die Spalte Mutiert mit dem pValue Parameter.
		/// </summary>
		/// <param name="pHandler">Handler für Datenbankzugriff.</param>
		/// <param name="pValue">Wert für Mutiert.</param>
		public override void SetMDate(DataBaseHandler pHandler, DateTime pValue)
		{
			UpdateField(pHandler, "MUTDATETIME", pValue);
		}

		/// <summary>
		/// Updatet ein einzelnes Feld der Tabelle mit dem angegebenen Wert.
		/// </summary>
		/// <param name="pHandler">Handler für Datenbankzugriff.</param>
		/// <param name="pFieldName">Spalten Name in der Datenbank.</param>
		/// <param name="pValue">Wert für das Update.</param>
		public override void UpdateField(DataBaseHandler pHandler, string pFieldName, object pValue)
		{
			// Without a handler a separate handler with its own transaction is opened and
			// committed here; with a handler the caller owns commit and rollback.
			DataBaseHandler localHandler = pHandler;
			if (localHandler == null)
			{
				localHandler = new ALDataBaseHandler();
				localHandler.BeginTransaction();
			}
			// The column name is inserted into the SQL text as given, while the value and key go
			// in as parameters; pFieldName must be a real column name of this table.
			string sqlCommand = string.Format("Update {0}{1} SET {2}=@{2} WHERE {3}", DataBaseFactory.GetDBO(localHandler), CTableName, pFieldName, "OBJ_DEF_BEZ_NR=@OBJ_DEF_BEZ_NR AND MANDANT=@MANDANT AND MODUL=@MODUL");	
			IDbCommand cmd = DataBaseFactory.CreateTextCommand(localHandler, sqlCommand);
			DataBaseFactory.AddParameter(cmd, localHandler, "OBJ_DEF_BEZ_NR", PObjDefBezNrKey);
			DataBaseFactory.AddParameter(cmd, localHandler, "MANDANT", PMandantKey);
			DataBaseFactory.AddParameter(cmd, localHandler, "MODUL", PModulKey);
			DataBaseFactory.AddParameter(cmd, localHandler, pFieldName, pValue);
			ALCommandExecutorBase.ExecuteSqlCommand(localHandler, cmd);
			// Only a handler created here is committed, never one passed in.
			if (pHandler == null)
			{
				localHandler.Commit();
			}
		}

		/// <summary>
		/// Gibt den Where-Clause des Primary Keys im Format where ...= ...,...=... zurück.
		/// </summary>
		/// <returns>where ...= ...,...=...</returns>
		public override string GetWhereClause()
		{		
			return " where OBJ_DEF_BEZ_NR=" + PObjDefBezNrKey + " and MANDANT=" + PMandantKey + " and MODUL=" + PModulKey + "";
		}

		#region QueryObjTypNr static
		/// <summary>
		/// Alle Objekt-Definitions-Bezeichner eines Objekttyps für den angegebenen Mandanten und das angegebene Modul.
		/// </summary>
		/// <param name="pHandler">Datenbankverbindungshandler</param>
		/// <param name="pObjTypNr">Index Parameter dbname: OBJ_TYP_NR alias: "Objekttyp Nr".</param>
		/// <param name="pMandant">Index Parameter dbname: MANDANT alias: "Mandant".</param>
		/// <param name="pModul">Index Parameter dbname: MODUL alias: "Modul".</param>
		/// <param name="pSelectColumns">Nur benötigte Spalten</param>
		public static ALObjDefBezSet QueryObjTypNr(DataBaseHandler pHandler, int pObjTypNr, int pMandant, int pModul, params string[] pSelectColumns)
		{
			LoggerIG.StartPerformance(typeof(ALObjDefBezBase), "QueryObjTypNr ");
			string setName = null;
			try
			{
				// Set names carry the stored procedure prefix so they stay distinct from
				// single-entity keys in the same cache.
				setName = "ALe0090ObjTypNr_" + Entity.GetString(pObjTypNr)+"_"+Entity.GetString(pMandant)+"_"+Entity.GetString(pModul)+"";
			}
			catch{}
			// A null set name, left when building it throws, is passed to the cache as is.
			ALObjDefBezSet entitySet = (ALObjDefBezSet)GetIGCache().GetSet(setName, false);
			if (entitySet == null)
			{
				LoggerIG.Perform(typeof(ALObjDefBezBase), "(uncached) QueryObjTypNr pObjTypNr: {0},pMandant: {1},pModul: {2}", pObjTypNr, pMandant, pModul);
				entitySet = new ALObjDefBezSet();
				entitySet.Tables.Add(CTableName);
				ALDataSetHelper.FillSchemaForTableObjDefBez(entitySet.PTable);
				entitySet = (ALObjDefBezSet) ALStoredProcCallBase.ALe0090ObjTypNr(pHandler, entitySet.Tables[0],pObjTypNr,pMandant,pModul, pSelectColumns);
				// Partial-column sets are not cached for the same reason as in GetById.
				if (!StoredProcCallBase.HasSelectColumns(pSelectColumns))
				{
					// The cache may return an already held set for this name, which then replaces
					// the loaded one.
					entitySet = (ALObjDefBezSet)GetIGCache().AddSet(setName, entitySet, false);			
				}
			}
			else
			{
				LoggerIG.Perform(typeof(ALObjDefBezBase), "(cached) QueryObjTypNr pObjTypNr: {0},pMandant: {1},pModul: {2}", pObjTypNr, pMandant, pModul);
			}
			LoggerIG.EndPerformance(typeof(ALObjDefBezBase), "QueryObjTypNr aSet.PCount: {0}", entitySet.PCount);
			return entitySet;
		}
		#endregion

		/// <summary>
		/// Setzt den Schlüssel des Objekts. Updatet nicht den IGCache.
		/// </summary>
		/// <param name="pObjDefBezNr">Wert Key.</param>
		public void Fill(int pObjDefBezNr)
		{
			// Only the number is set; client and module keep their current or default values, and
			// the cache is not updated.
			PObjDefBezNrKey = pObjDefBezNr;
		}

		/// <summary>
		/// Gibt die Primärschlüsselwerte als Array zurück.
		/// </summary>
		/// <returns>Array der Schlüsselwerte.</returns>
		public object[] GetPKs()
		{
			ArrayList valueList = new ArrayList();

			// The order number, client, module matches the key order used in the where clauses.
			valueList.Add(PObjDefBezNrKey);
			valueList.Add(PMandantKey);
			valueList.Add(PModulKey);

			return (object[])valueList.ToArray(typeof(object));
		}

		#region Save, Insert, SaveChanges, Delete

		/// <summary>
		/// Speichert den Service ab, wenn IsNew True ist. Wenn IsDirty True ist werden die Änderungen gespeichert. 
		/// Wenn IsToDelete True ist wird der Service-Datensatz gelöscht. (inklusive Zeitüberprüfung)
		/// </summary>
		/// <param name="pHandler">Datenbankverbindungshandler</param>
		public int Save(DataBaseHandler pHandler)
		{
			// A failed pre-save check ends the save with 0 and changes nothing.
			if (!CheckBeforeSave())
			{
				return 0;
			}

			// Delete is checked before new, so an entity flagged for deletion is deleted even if
			// it is also new.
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
				// This array of current values is built but not used afterwards.
				object [] pksBeforeSave = new object[]
				{ 
					PObjDefBezNrKey, PObjTypNr, PFeldTyp, PFeldBez, PFeldName, PTrennzeichen, PPrio, PMandantKey, PModulKey, 
					PMutdatetime, PMutUser, PMandHerk, 
					PErfDatum, PErfUser, PRowid 
				};

				// An unchanged existing entity is not written; Save then returns 0, as it does on
				// a failed check.
				if (this.PIsDirty)
				{
					return SaveChanges(pHandler);
				}
				else
				{
					LoggerIG.Debug(typeof(ALObjDefBezBase), "Save ignored object is not dirty ", LoggerIG.Priority.DEBUGGING);
				}
			}

			
			return 0;
		}

		#region Insert , SaveChanges , Delete
		/// <summary>
		/// Speichert den Service ab. Neuer Eintrag in der Datenbank.
		/// </summary>
		/// <param name="pHandler">Datenbankverbindungshandler</param>
		private int Insert(DataBaseHandler pHandler)
		{
			LoggerIG.StartPerformance(typeof(ALObjDefBezBase), "Insert ");

			int ret = ALStoredProcCallBase.ALe0090Create(pHandler, 
				PObjDefBezNrKey 
				, PObjTypNr 
				, PFeldTyp 
				, PFeldBez 
				, PFeldName 
				, PTrennzeichen 
				, PPrio 
				, PMandantKey 
				, PModulKey 
				, PUserInfo.PBenutzerID
				, PMandHerk 
				, PUserInfo.PBenutzerID
				);		
			// Any result of zero or less counts as a failure: the cache is told of the error and
			// an exception is thrown, so the flags stay as they were and Save can be retried.
			if (ret <= 0) 
			{
				GetIGCache().EntityError(this);
				LoggerIG.EndPerformance(typeof(ALObjDefBezBase), "Insert ");
				throw new Exception(ResourceManagerIG.GetString("IC_CouldNotInsert"));
			}

			// The timestamps and rowid are read back before the cache and events see the entity,
			// so they carry the values set by the database and a later update passes the rowid
			// check.
			RefreshTimeStamp(pHandler);
			GetIGCache().EntityInserted(this);

			// The flags are cleared only after a successful insert; clearing them earlier would
			// hide a failed insert from a retry.
			PIsNew = false;
			PIsDirty = false;
			FillJournalKeyInterface(ProcessTyp.Insert);
			IGDBEvents.EntityInserted(pHandler, this);
			
			LoggerIG.EndPerformance(typeof(ALObjDefBezBase), "Insert ");
			return ret;
		}
		/// <summary>
		/// Speichert den Service ab. Update einzelne Felder in der Datenbank.
		/// </summary>
		/// <param name="pHandler">Datenbankverbindungshandler</param>
		private int SaveChanges(DataBaseHandler pHandler)
		{
			LoggerIG.StartPerformance(typeof(ALObjDefBezBase), "SaveChanges ");
			int ret = ALStoredProcCallBase.ALe0090Update(pHandler, 
				PObjDefBezNrKey,
				PObjTypNr, 
				PFeldTyp, 
				PFeldBez, 
				PFeldName, 
				PTrennzeichen, 
				PPrio, 
				PMandantKey, 
				PModulKey, 
				PUserInfo.PBenutzerID,
				PMandHerk,
				PRowid
				);
			if (ret <= 0) 
			{
				GetIGCache().EntityError(this);
				// This failure path ends the timing under "Update " while the start used
				// "SaveChanges ".
				LoggerIG.EndPerformance(typeof(ALObjDefBezBase), "Update ");
				throw new Exception(ResourceManagerIG.GetString("IC_CouldNotUpdate"));
			}
			// Reloading the rowid after the update is required, otherwise the next save of this
			// object would be sent with the old rowid.
			RefreshTimeStamp(pHandler);
			GetIGCache().EntityUpdated(this);

			PIsDirty = false;

			FillJournalKeyInterface(ProcessTyp.Update);
			IGDBEvents.EntityChanged(pHandler, this);

			LoggerIG.EndPerformance(typeof(ALObjDefBezBase), "SaveChanges ");
			return ret;
		}

		/// <summary>
		/// Löscht den Service ab.
		/// </summary>
		/// <param name="pHandler">Datenbankverbindungshandler</param>
		private int Delete(DataBaseHandler pHandler)
		{			
			LoggerIG.StartPerformance(typeof(ALObjDefBezBase), "Delete ");
			// Deletion also passes the rowid, so a row changed by someone else is reported as
			// failure.
			int ret = ALStoredProcCallBase.ALe0090Delete(pHandler, PObjDefBezNrKey, PMandantKey, PModulKey, PRowid);				
			if (ret <= 0) 
			{
				GetIGCache().EntityError(this);				
				LoggerIG.EndPerformance(typeof(ALObjDefBezBase), "Delete ");
				throw new Exception(ResourceManagerIG.GetString("IC_CouldNotDelete"));
			}
			GetIGCache().EntityDeleted(this);
			// After deletion the object counts as new again and is protected against saving, so it
			// is not silently reinserted by a later Save.
			PIsNew = true;
			PIsDirty = false;
			PIsToDelete = false;

			SetSaveProtected(ProtectReason.IsDeleted);

			FillJournalKeyInterface(ProcessTyp.Delete);
			IGDBEvents.EntityDeleted(pHandler, this);
			LoggerIG.EndPerformance(typeof(ALObjDefBezBase), "Delete ");
			return ret;
		}

		/// <summary>
		/// Aktualisiert die Timestamp Felder der Entität neu aus der Datenbank.
		/// </summary>
		/// <param name="pHandler">Datenbankverbindungshandler</param>
		private void RefreshTimeStamp(DataBaseHandler pHandler)
		{				
			LoggerIG.StartPerformance(typeof(ALObjDefBezBase), "RefreshTimeStamp ");
			// The try/finally only ensures the timing is closed; exceptions still reach the
			// caller.
			try
			{
				DataSet loDataset = new DataSet();
				loDataset.Tables.Add("RefreshTimeStampObjDefBez");
				ALDataSetHelper.FillSchemaForALe0090RefTime(loDataset.Tables[0]);
				loDataset = ALStoredProcCallBase.ALe0090RefTime(pHandler, loDataset.Tables[0], PObjDefBezNrKey, PMandantKey, PModulKey);

				// The refresh returns one row with columns in this order: change date, change
				// user, entry date, entry user, rowid; they map to slots 9, 10, 12, 13 and 14. An
				// empty result throws here.
				base[9] = loDataset.Tables[0].Rows[0][0];
				base[10] = loDataset.Tables[0].Rows[0][1];
				base[12] = loDataset.Tables[0].Rows[0][2];
				base[13] = loDataset.Tables[0].Rows[0][3];
				base[14] = loDataset.Tables[0].Rows[0][4];
			}
			finally
			{
				LoggerIG.EndPerformance(typeof(ALObjDefBezBase), "RefreshTimeStamp ");
			}
		}
		#endregion

		#endregion

		/// <summary>
		/// Erstellt eine Kopie des Objektes selbst. Die virtuellen Felder werden in der Kopie nur bei pIncludeVirtual = True übernommen.
		/// </summary>
		/// <param name="pIncludeVirtual">Virtuelle Kopieren.</param>
		/// <returns>ALObjDefBez Objekt</returns>
		public ALObjDefBez CloneEntity(bool pIncludeVirtual)
		{
			ALObjDefBez entity = new ALObjDefBez();
			base.CloneEntityBase(entity, pIncludeVirtual);
			return entity;
		}

		#region internal-methods
		/// <summary>
		/// Gibt die IGCache Klasse dieser Entität zurück.
		/// </summary>
		/// <returns>IGCache</returns>
		public static IGCache GetIGCache()
		{
			// The cache is looked up from table info, then from the global collection, and only
			// created when none exists, so all callers share one cache for this type.
			IGCache cache = GetTableInfo().PIGCache;
			if (cache == null)
			{
				cache = IGCacheCollection.PInstance.GetCache(typeof(ALObjDefBez));
				if (cache == null)
				{
					// Creates an item cache for this type with 500 as its size argument.
					cache = IGCacheCollection.PInstance.CreateCache(typeof(ALObjDefBez), typeof(ALObjDefBezSet), IGCache.IGCacheTyp.ItemCache, 500, false);
				}
			}
			return cache;
		}

		/// <summary>
		/// Gibt den IGCache Key dieser Entität zurück.
		/// </summary>
		/// <returns>Stringrepräsentation für den IGCacheKey</returns>
		public override string GetIGCacheKey()
		{
		// Must use the same format as the key built in GetById, e.g. "12_3_1", so inserts, updates
		// and deletes reach the same cache entry.
		return Entity.GetString(PObjDefBezNrKey)+"_"+Entity.GetString(PMandantKey)+"_"+Entity.GetString(PModulKey);
		}

		/// <summary>
		/// Gibt die TableInfo dieser Entität zurück.
		/// </summary>
		/// <returns>TableInfo</returns>
		public static TableInfo GetTableInfo()
		{
		// The table info is built once and kept in a static field; concurrent first calls may each
		// build one, and the last assignment wins.
		if (sTableInfo != null)
		{
			return sTableInfo;
		}
	
		// Primary key field's info
			TableInfo info = new TableInfo(CTableName, typeof(ALObjDefBez), typeof(ALObjDefBezSet), "AL_", false,false, true);
		
			ColumnInfoCollection columns = new ColumnInfoCollection();

			columns.Add(new ColumnInfo(0, "OBJ_DEF_BEZ_NR", CPObjDefBezNrKey, typeof(int), typeof(int), SqlDbType.Int, -1, -1, "", 10, "PColCObjDefBezNr", "PColPObjDefBezNrKey", true, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, info));
			columns.Add(new ColumnInfo(1, "OBJ_TYP_NR", CPObjTypNr, typeof(int), typeof(int), SqlDbType.Int, -1, -1, "", 10, "PColCObjTypNr", "PColPObjTypNr", false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, info));
			columns.Add(new ColumnInfo(2, "FELD_TYP", CPFeldTyp, typeof(int), typeof(int), SqlDbType.Int, -1, -1, "", 10, "PColCFeldTyp", "PColPFeldTyp", false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, info));
			columns.Add(new ColumnInfo(3, "FELD_BEZ", CPFeldBez, typeof(string), typeof(string), SqlDbType.VarChar, 254, -1, "", 254, "PColCFeldBez", "PColPFeldBez", false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, info));
			columns.Add(new ColumnInfo(4, "FELD_NAME", CPFeldName, typeof(string), typeof(string), SqlDbType.VarChar, 254, -1, "", 254, "PColCFeldName", "PColPFeldName", false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, info));
			columns.Add(new ColumnInfo(5, "TRENNZEICHEN", CPTrennzeichen, typeof(string), typeof(string), SqlDbType.VarChar, 254, -1, "", 254, "PColCTrennzeichen", "PColPTrennzeichen", false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, info));
			columns.Add(new ColumnInfo(6, "PRIO", CPPrio, typeof(int), typeof(int), SqlDbType.Int, -1, -1, "", 10, "PColCPrio", "PColPPrio", false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, info));
			columns.Add(new ColumnInfo(7, "MANDANT", CPMandantKey, typeof(int), typeof(int), SqlDbType.Int, -1, -1, "", 10, "PColCMandant", "PColPMandantKey", true, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, info));
			columns.Add(new ColumnInfo(8, "MODUL", CPModulKey, typeof(int), typeof(int), SqlDbType.Int, -1, -1, "", 10, "PColCModul", "PColPModulKey", true, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, info));
			columns.Add(new ColumnInfo(9, "MUTDATETIME", CPMutdatetime, typeof(object), typeof(DateTime), SqlDbType.DateTime, -1, -1, "", -1, "PColCMutdatetime", "PColPMutdatetime", false, false, false, false, false, false, true, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, info));
			// Formatted and name columns reuse the index of their source column, so the collection
			// has more entries than CColumnCount.
			columns.Add(new ColumnInfo(9, "MutdatetimeFormattedStringDate", CPMutdatetimeFormattedStringDate, typeof(string), typeof(DateTime), SqlDbType.DateTime, -1, -1, "", -1, "PColCMutdatetimeFormattedStringDate", "PColPMutdatetimeFormattedStringDate", false, false, false, false, false, false, true, false, false, false, false, false, true, false, false, false, false, true, false, false, false, false, false, info));
			columns.Add(new ColumnInfo(10, "MUT_USER", CPMutUser, typeof(int), typeof(int), SqlDbType.Int, -1, -1, "", 10, "PColCMutUser", "PColPMutUser", false, false, false, false, true, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, info));
			columns.Add(new ColumnInfo(10, "MutUserNameVorname", CPMutUserNameVorname, typeof(string), typeof(int), SqlDbType.Int, -1, -1, "", -1, "PColCMutUserNameVorname", "PColPMutUserNameVorname", false, false, false, false, true, false, false, false, false, false, false, true, false, false, false, false, false, true, false, false, false, false, false, info));
			columns.Add(new ColumnInfo(11, "MAND_HERK", CPMandHerk, typeof(int), typeof(int), SqlDbType.Int, -1, -1, "", 10, "PColCMandHerk", "PColPMandHerk", false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, info));
			columns.Add(new ColumnInfo(12, "ERF_DATUM", CPErfDatum, typeof(object), typeof(DateTime), SqlDbType.DateTime, -1, -1, "", -1, "PColCErfDatum", "PColPErfDatum", false, false, false, false, false, true, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, info));
			columns.Add(new ColumnInfo(12, "ErfDatumFormattedStringDate", CPErfDatumFormattedStringDate, typeof(string), typeof(DateTime), SqlDbType.DateTime, -1, -1, "", -1, "PColCErfDatumFormattedStringDate", "PColPErfDatumFormattedStringDate", false, false, false, false, false, true, false, false, false, false, false, false, true, false, false, false, false, true, false, false, false, false, false, info));
			columns.Add(new ColumnInfo(13, "ERF_USER", CPErfUser, typeof(int), typeof(int), SqlDbType.Int, -1, -1, "", 10, "PColCErfUser", "PColPErfUser", false, false, false, true, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, info));
			columns.Add(new ColumnInfo(13, "ErfUserNameVorname", CPErfUserNameVorname, typeof(string), typeof(int), SqlDbType.Int, -1, -1, "", -1, "PColCErfUserNameVorname", "PColPErfUserNameVorname", false, false, false, true, false, false, false, false, false, false, false, true, false, false, false, false, false, true, false, false, false, false, false, info));
			columns.Add(new ColumnInfo(14, "rowid", CPRowid, typeof(byte[]), typeof(byte[]), SqlDbType.Timestamp, -1, -1, "", -1, "PColCRowid", "PColPRowid", false, true, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, info));
			
			FKInfoCollection fkinfos = new FKInfoCollection();
			info.PColumnInfos = columns;
			info.PFKInfos = fkinfos;
			info.PDataBaseHandlerType = typeof(ALDataBaseHandler);			
			sTableInfo = info;
		return sTableInfo;
		}

		/// <summary>
		/// Gibt die ColumnInfo für eine bestehende Propertie zurück.
		/// </summary>
		/// <param name="pPropertyName">Netname der Propertie.</param>
		/// <returns>Die ColumnInfo</returns>
		public static ColumnInfo GetColumnInfoForProperty(string pPropertyName)
		{
			// Lookup errors are swallowed and null returned, so callers must check for null.
			try
			{
				return GetTableInfo().PColumnInfos.FindProperty(pPropertyName);
			}
			catch 
			{
				// ignored
			}
			return null;
		}

		/// <summary>
		/// Gibt die ColumnInfo für eine bestehende Propertie zurück.
		/// </summary>
		/// <param name="pColumnName">DBName der Spalte.</param>
		/// <returns>Die ColumnInfo</returns>
		public static ColumnInfo GetColumnInfoForColumn(string pColumnName)
		{
			try
			{
				return GetTableInfo().PColumnInfos.Find(pColumnName);
			}
			catch 
			{
				// ignored
			}
			return null;
		}

		/// <summary>
		/// Erstellt ein DataTable Schema in dem angegebenen DataSet für die Entität.
		/// Die Tabelle wird nur erstellt wenn noch keine Tabelle mit diesem Namen vorhanden ist.
		/// </summary>
		/// <param name="pDataSet">DataSet in dem die Tabelle erstellt werden soll.</param>
		/// <param name="pPrefix">Prefix für die Tabelle.</param>
		/// <returns>Die Tabelle</returns>
		public static DataTable FillSchema(DataSet pDataSet, string pPrefix)
		{
			DataTable loADataTable = null;
			// An existing table with this name is returned as it is, without applying the prefix
			// or schema again.
			if (!pDataSet.Tables.Contains(CTableName))
			{
				loADataTable = pDataSet.Tables.Add(CTableName);
				ALDataSetHelper.FillSchemaForTableObjDefBez(loADataTable, pPrefix);
			}
			loADataTable = pDataSet.Tables[CTableName];

			return loADataTable;
		}

		private static TableInfo sTableInfo = null;
		private static string pmutdatetimeDateFormat = "dd.MM.yyyy HH:mm:ss";
		private static string perfdatumDateFormat = "dd.MM.yyyy HH:mm:ss";
		#endregion
	}
}
