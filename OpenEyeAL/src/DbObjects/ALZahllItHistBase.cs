using System;
using System.Collections;
using System.Text;
using System.Runtime.Serialization;
using Ch.Norrolix.Services;
using Ch.Norrolix.DBLayer;
using Ch.QuaroRa;

namespace Ch.Norrolix.OpenEyeAL.DbObjects
{
	/// <summary>
	/// Business-Objekt Klasse für den Tabellentypen ALZahllItHist.
	/// </summary>
	public	class ALZahllItHistBase : Entity, IEntity
	{
		#region Texte und Marken
		public const string txtMarkenPrefix = "";
		#endregion Texte und Marken
		// Tabellenname der Entity
		public const string CTableName = "ZAHLL_IT_HIST";

		/// <summary>
		/// Name der Property PRowIndex.<br/>Position der Zeile im DataRow Array. Wird nur für die Performance gesetzt. Gibt es durch die IGErrorFilterRow.<br/><br/>Primary Key der Tabelle 'ZAHLL_IT_HIST'.
		/// </summary>
		public const string CPRowIndex				= "PRowIndex";	

		/// <summary>
		/// Feldname der Spalte HIST_NR_INT.<br/>Primärschlüssel Historische Tabelle Zahlungsverkehr 
		/// </summary>
		public const string CPHistNrIntKey = "PHistNrIntKey";	
		/// <summary>
		/// Feldname der Spalte LOG_TEXT.<br/>Pflichtfeld Log Text 
		/// </summary>
		public const string CPLogText = "PLogText";	
		/// <summary>
		/// Maximale Länge der Spalte LOG_TEXT = 254.<br/><br/>Feldname der Spalte LOG_TEXT.<br/>Pflichtfeld Log Text 
		/// </summary>
		public const int CPLogTextMaxLength = 254;	
		/// <summary>
		/// Feldname der Spalte NR_INT.<br/>Pflichtfeld NrInt 
		/// </summary>
		public const string CPNrInt = "PNrInt";	
		/// <summary>
		/// Feldname der Spalte DATUM.<br/>Datum 
		/// </summary>
		public const string CPDatum = "PDatum";	
		/// <summary>
		/// Feldname der Spalte DATUM als String.<br/>Datum 
		/// </summary>
		public const string CPDatumFormattedStringDate = "PDatumFormattedStringDate";			
		/// <summary>
		/// Feldname der Spalte BEZEICHNUNG.<br/>Bezeichnung 
		/// </summary>
		public const string CPBezeichnung = "PBezeichnung";	
		/// <summary>
		/// Maximale Länge der Spalte BEZEICHNUNG = 254.<br/><br/>Feldname der Spalte BEZEICHNUNG.<br/>Bezeichnung 
		/// </summary>
		public const int CPBezeichnungMaxLength = 254;	
		/// <summary>
		/// Feldname der Spalte ERF_USER.<br/>Erfasser in Kurzform 
		/// </summary>
		public const string CPErfUser = "PErfUser";	
		/// <summary>
		/// Feldname der Spalte ERF_USER_NAME_VORNAME als String.<br/>Erfasser in Kurzform 
		/// </summary>
		public const string CPErfUserNameVorname = "PErfUserNameVorname";			
		/// <summary>
		/// Feldname der Spalte ERF_DATUM.<br/>Erfassungsdatum der Belegposition 
		/// </summary>
		public const string CPErfDatum = "PErfDatum";	
		/// <summary>
		/// Feldname der Spalte ERF_DATUM als String.<br/>Erfassungsdatum der Belegposition 
		/// </summary>
		public const string CPErfDatumFormattedStringDate = "PErfDatumFormattedStringDate";			
		/// <summary>
		/// Feldname der Spalte MUT_USER.<br/>Bearbeiter in Kurzform 
		/// </summary>
		public const string CPMutUser = "PMutUser";	
		/// <summary>
		/// Feldname der Spalte MUT_USER_NAME_VORNAME als String.<br/>Bearbeiter in Kurzform 
		/// </summary>
		public const string CPMutUserNameVorname = "PMutUserNameVorname";			
		/// <summary>
		/// Feldname der Spalte MUTDATETIME.<br/>MutDateTimeOfASet 
		/// </summary>
		public const string CPMutdatetime = "PMutdatetime";	
		/// <summary>
		/// Feldname der Spalte MUTDATETIME als String.<br/>MutDateTimeOfASet 
		/// </summary>
		public const string CPMutdatetimeFormattedStringDate = "PMutdatetimeFormattedStringDate";			
		
		/// <summary>
		/// Anzahl der Entity Attribute - wird für die Konvertierung in ein DataSet benötigt. Konstante CColumnCount.
		/// </summary>
		public const int CColumnCount = 9;
	
		
		protected ALZahllItHistBase() : base()
		{
            // Reserves one slot per entity attribute; the property getters below index slots 0 to
            // 8, so this must stay equal to CColumnCount when a column is added or removed.
            this.ObjectData = CColumnCount;
		}
		
		/// <summary>
		/// Deserialization constructor; the slot data is restored by the base, so no CColumnCount
		/// setup is needed here.
		/// </summary>
		protected ALZahllItHistBase(SerializationInfo pInfo, StreamingContext pContext) : base(pInfo, pContext)
		{
		}
		
		
	
		/// <summary>
		/// Gibt den konkreten Typ dieses Entitytyps zurück.
		/// </summary>
		public static Type PEntityType
		{
			get {return typeof(ALZahllItHist);}
		}
		
		/// <summary>
		/// Gibt den IGCache dieser Tabelle zurück
		/// </summary>
		override public IGCache PIGCache
		{
			get {return GetIGCache();}
		}
		
		/// <summary>
		/// Gibt die definierten TableInfo für diese Entity zurück
		/// </summary>
		override public Entity.TableInfo PTableInfo
		{
			get {return GetTableInfo();}
		}
		
		/// <summary>
		/// Marken Prefix - nur des Kompatibilität mit JournalKeyInterface
		/// </summary>
		override public string PTextmarkenPrefix
		{
			get {return "";}
		}
		
		
		/// <summary>
		/// Property für das Journal.
		/// </summary>
		override public JournalKeyInterface PJournalKeyInterface
		{
			// Created lazily on first read so that entities which are never journaled do not
			// allocate a JournalKeyInterface.
			get { if(this.journalKeyInterface == null) this.journalKeyInterface = new JournalKeyInterface(); return this.journalKeyInterface; }
			set { this.journalKeyInterface = value; }
		}
		
		/// <summary>
		/// Property für den IGKey.
		/// </summary>
		override public IGKeyBase PIGKeyBase
		{
			get { return igKeyBase; }
			set { this.igKeyBase = value; }
		}
		
		// private für Performance Members
		private static string						pdatumDateFormat			= "dd.MM.yyyy";																			// Format für das DateTime als String Property
		/// <summary>
		/// These formats are static, so a change through a property setter affects every instance
		/// of this type, not only the one it is called on.
		/// </summary>
		private static string						perfdatumDateFormat			= "dd.MM.yyyy HH:mm:ss";																// Format für das DateTime als String Property
		private static string						pmutdatetimeDateFormat		= "dd.MM.yyyy HH:mm:ss";																// Format für das DateTime als String Property
		/// <summary>
		/// Filled once by GetTableInfo and reused afterwards; the check there is not locked, so two
		/// threads may each build a TableInfo on first use and the last one written is kept.
		/// </summary>
		private static TableInfo					sTableInfo					= null;																						// privater Cache für die Tabelleninformation
		// private für Referenzen
		private JournalKeyInterface					journalKeyInterface			= null;
		private IGKeyBase							igKeyBase					= null;

		/// <summary>
		/// Formatvorgabe für das Property PDatum als String.<br/><br/>Datum
		/// </summary>
		public string PDatumDateFormat
		{
			get {return pdatumDateFormat;}
			set {pdatumDateFormat=value;}
		}
		

		/// <summary>
		/// Formatvorgabe für das Property PErfDatum als String.<br/><br/>Erfassungsdatum der Belegposition
		/// </summary>
		public string PErfDatumDateFormat
		{
			get {return perfdatumDateFormat;}
			set {perfdatumDateFormat=value;}
		}
		

		/// <summary>
		/// Formatvorgabe für das Property PMutdatetime als String.<br/><br/>MutDateTimeOfASet
		/// </summary>
		public string PMutdatetimeDateFormat
		{
			get {return pmutdatetimeDateFormat;}
			set {pmutdatetimeDateFormat=value;}
		}
		
		/// <summary>
		/// Property für die Spalte HIST_NR_INT.<br/><br/>Primärschlüssel Historische Tabelle Zahlungsverkehr
		/// </summary>
		public int PHistNrIntKey
		{
			// A null key is written back as 0 before the cast, so the read also changes the slot;
			// reading a fresh entity can therefore mark it as changed, depending on SetValue.
			get {	if(this.IsNull(0))
						this.PHistNrIntKey= 0;
					return (int)this[0];}
			set {this.SetValue(0, value);}
		}
		/// <summary>
		/// Property für die Spalte LOG_TEXT. Maximale Länge ist 254.<br/><br/>Pflichtfeld Log Text
		/// </summary>
		public string PLogText
		{
			// Same pattern as the key: a null LOG_TEXT is stored as an empty string before it is
			// returned.
			get {	if(this.IsNull(1))
						this.PLogText= "";
					return (string)this[1];}
			set {this.SetValue(1, value);}
		}
		/// <summary>
		/// Property für die Spalte NR_INT.<br/><br/>Pflichtfeld NrInt
		/// </summary>
		public int PNrInt
		{
			get {	if(this.IsNull(2))
						this.PNrInt= 0;
					return (int)this[2];}
			set {this.SetValue(2, value);}
		}
		/// <summary>
		/// Property für die Spalte DATUM.<br/><br/>Datum
		/// </summary>
		public object PDatum
		{
            // Returns DBNull.Value instead of a DateTime when empty, which is why the property is
            // typed object and callers must test for DBNull before casting.
            get { if (IsNullDate(3)) return DBNull.Value; else return (DateTime)this[3]; }
			// Any value that IsNull treats as empty clears the slot; anything else goes through
			// Convert.ToDateTime, so a string that cannot be parsed throws here.
			set {if ((IsNull(value))) this.SetToNull(3); else this.SetDateValue(3, Convert.ToDateTime(value));}
		}
		/// <summary>
		/// Property für die Spalte DATUM als String.<br/><br/>Datum
		/// </summary>
		public string PDatumFormattedStringDate
		{
			// Formatted with the invariant culture so the result does not depend on the thread
			// culture; with the default format a 5 March 2024 value gives "05.03.2024".
			get { if (IsNull(this.PDatum)) return ""; else return ((DateTime)this.PDatum).ToString(this.PDatumDateFormat, System.Globalization.DateTimeFormatInfo.InvariantInfo);}
		}
		/// <summary>
		/// Property für die Spalte BEZEICHNUNG. Maximale Länge ist 254.<br/><br/>Bezeichnung
		/// </summary>
		public string PBezeichnung
		{
			get {	if(this.IsNull(4))
						this.PBezeichnung= "";
					return (string)this[4];}
			set {this.SetValue(4, value);}
		}
		/// <summary>
		/// Property für die Spalte ERF_USER.<br/><br/>Erfasser in Kurzform
		/// </summary>
		public int PErfUser
		{
			get {	if(this.IsNull(5))
						this.PErfUser= 0;
					return (int)this[5];}
			// The extra false argument is passed for the user columns only, unlike the plain
			// SetValue calls used for the data columns.
			set {this.SetValue(5, value, false);}
		}
		/// <summary>
		/// Property für die Spalte ERF_USER_NAME_VORNAME als String.<br/><br/>Erfasser in Kurzform
		/// </summary>
		public string PErfUserNameVorname
		{
			// Looks up the user on every read and is not stored; it returns an empty string when
			// no user is found for the id, including id 0.
			get { UserInfo lUser = ISServices.GetUserInfoTryMiaPartner(this.PErfUser); if(lUser != null) return lUser.PBenutzerNameVorname; else return "";}
		}
		/// <summary>
		/// Property für die Spalte ERF_DATUM.<br/><br/>Erfassungsdatum der Belegposition
		/// </summary>
		public object PErfDatum
		{
            // Read-only: ERF_DATUM is written only through SetCDate, which updates the database
            // directly rather than this slot.
            get { if (IsNullDate(6)) return DBNull.Value; else return (DateTime)this[6]; }
		}
		/// <summary>
		/// Property für die Spalte ERF_DATUM als String.<br/><br/>Erfassungsdatum der Belegposition
		/// </summary>
		public string PErfDatumFormattedStringDate
		{
			get { if (IsNull(this.PErfDatum)) return ""; else return ((DateTime)this.PErfDatum).ToString(this.PErfDatumDateFormat, System.Globalization.DateTimeFormatInfo.InvariantInfo);}
		}
		/// <summary>
		/// Property für die Spalte MUT_USER.<br/><br/>Bearbeiter in Kurzform
		/// </summary>
		public int PMutUser
		{
			get {	if(this.IsNull(7))
						this.PMutUser= 0;
					return (int)this[7];}
			set {this.SetValue(7, value, false);}
		}
		/// <summary>
		/// Property für die Spalte MUT_USER_NAME_VORNAME als String.<br/><br/>Bearbeiter in Kurzform
		/// </summary>
		public string PMutUserNameVorname
		{
			get { UserInfo lUser = ISServices.GetUserInfoTryMiaPartner(this.PMutUser); if(lUser != null) return lUser.PBenutzerNameVorname; else return "";}
		}
		/// <summary>
		/// Property für die Spalte MUTDATETIME.<br/><br/>MutDateTimeOfASet
		/// </summary>
		public object PMutdatetime
		{
            // Read-only like PErfDatum; MUTDATETIME is changed only through SetMDate.
            get { if (IsNullDate(8)) return DBNull.Value; else return (DateTime)this[8]; }
		}
		/// <summary>
		/// Property für die Spalte MUTDATETIME als String.<br/><br/>MutDateTimeOfASet
		/// </summary>
		public string PMutdatetimeFormattedStringDate
		{
			get { if (IsNull(this.PMutdatetime)) return ""; else return ((DateTime)this.PMutdatetime).ToString(this.PMutdatetimeDateFormat, System.Globalization.DateTimeFormatInfo.InvariantInfo);}
		}

	
		// Entity Serialisierung 
		/// <summary>
		/// Serialisiert das BO Objekt
		/// </summary>
		public override void GetObjectData(SerializationInfo pInfo, StreamingContext pContext)
		{
			base.GetObjectData(pInfo, pContext);
		}
		


		/// <summary>
		/// leert den Cache dieses Businessobjektetyps
		/// </summary>
		static public void ClearCache()
		{
			GetIGCache().Clear(false);
		}
		
		/// <summary>
		/// lädt ein Entityobjekt anhand seines PrimaryKey<br/>
		/// Es kann auch über {@link Ch.Norrolix.OpenEyeAL.DbObjects.ALZahllItHist#QueryNrInt(pNrInt)}  eine Collection ({@link Ch.Norrolix.OpenEyeAL.DbObjects.ALZahllItHistSet}) aller
		/// Einträge geladen werden.<br>
		/// Wenn das Objekt bereits im Cache ist wird direkt ein Objekt geliefert, ansonsten von der DB neu geladen.
		/// </summary>
		/// <param name="pHandler">DataBaseHandler-Objekt</param>
		/// <param name="pHistNrInt">HIST_NR_INT</param>
		/// <param name="pSelectColumns">optional Feldname aus der Lookup Tabelle für die Komma getrennte Feldnamen geladen werden sollen, wird das Feld nicht im Set gefunden wird ein Fehler geworfen. <br/>Mit der Angabe von Feldnamen wird der Cache NICHT benutzt!</param>
		/// <returns>ALZahllItHist oder null</returns>
		public static ALZahllItHist GetById(DataBaseHandler pHandler, int pHistNrInt, params string[] pSelectColumns)
		{
			LoggerIG.StartPerformance(typeof(ALZahllItHistBase), "GetById ");
			
		
			string lKey = GetString(pHistNrInt);
			// A null result alone is not a cache miss: the key may be cached with a null entity,
			// which ContainsEntityKey tells apart, so a known missing row is not queried again.
			ALZahllItHist lEntity = (ALZahllItHist)GetIGCache().GetEntity(lKey);
			if(lEntity == null && GetIGCache().ContainsEntityKey(lKey) == false)
			{
				// When the cache reports that every row has already been loaded, a key that is not
				// present cannot exist, so the database call is skipped and the null result is
				// cached.
				if (GetIGCache().PAllDone == false)
				{
					LoggerIG.Perform(typeof(ALZahllItHistBase), "(uncached) GetById pHistNrInt: {0}", pHistNrInt);
						
					ALZahllItHistSet	lSet		= new ALZahllItHistSet();
					lSet.Tables.Add(CTableName);
					ALDataSetHelper.FillSchemaForTableZahllItHist(lSet.PTable, "");
					// The set built above only carries the schema; the procedure returns the set
					// that is actually used, and GetEntity(0) takes its first row.
					lSet			= (ALZahllItHistSet)ALStoredProcCallBase.ALe0101GetById(pHandler, lSet.PTable, pHistNrInt, pSelectColumns);
					lEntity			= lSet.GetEntity(0);
				}
				// Results loaded with a reduced column list are partial and are therefore never
				// put into the cache.
				if(StoredProcCallBase.HasSelectColumns(pSelectColumns) == false)
				{
					// AddEntity returns the entity held by the cache, which may replace the
					// freshly loaded one, so callers always get the cached instance.
					lEntity			= (ALZahllItHist)GetIGCache().AddEntity(lKey, lEntity);
				}				
			}
			else
			{
				LoggerIG.Perform(typeof(ALZahllItHistBase), "(cached) GetById: pHistNrInt: {0}", pHistNrInt);
			}

			LoggerIG.EndPerformance(typeof(ALZahllItHistBase), "GetById ");
			return lEntity;
			
		}
		

		
		#region BO-Helper Methods 

		/// <summary>
		/// Immer true. Nicht möglich bei Schlüsselwertlisten<br/><br/>Prüft ob in der Datenbank eine neuere Version dieses Datensatzes existiert. (welche via Optimistic Locking benutzt wird)
		/// </summary>
		/// <param name="pHandler">DataBaseHandler-Objekt</param>
		public override bool HasNewerVersion(DataBaseHandler pHandler)
		{
			// Always true, with no database check, so callers relying on optimistic locking always
			// see this row as changed.
			return true;
		}
		
		/// <summary>
		/// aktualisiert sofort in der DB das ERF_DATUM
		/// </summary>
		/// <param name="pHandler">DataBaseHandler-Objekt</param>
		/// <param name="pValue">Wert des Feldes/Property</param>
		public override void SetCDate(DataBaseHandler pHandler, DateTime pValue)
		{
			UpdateField(pHandler, "ERF_DATUM", pValue);
		}
		/// <summary>
		/// aktualisiert sofort in der DB das MUTDATETIME
		/// </summary>
		/// <param name="pHandler">DataBaseHandler-Objekt</param>
		/// <param name="pValue">Wert des Feldes/Property</param>
		public override void SetMDate(DataBaseHandler pHandler, DateTime pValue)
		{
			UpdateField(pHandler, "MUTDATETIME", pValue);
		}
		/// <summary>
		/// führt ein sofortiges UPDATE auf das angebenen Feld in der Datenbank aus.
		/// </summary>
		/// <param name="pHandler">DataBaseHandler-Objekt</param>
		/// <param name="pFieldName">Feldname des Feldes/Property</param>
		/// <param name="pValue">Wert des Feldes/Property</param>
		public override void UpdateField(DataBaseHandler pHandler, string pFieldName, object pValue)
		{
			DataBaseHandler	lHandler			= pHandler;
			// Without a caller handler a private handler and transaction are opened here and
			// committed at the end; with a caller handler the commit is left to the caller.
			if(lHandler == null)
			{
				lHandler = new ALDataBaseHandler();
				lHandler.BeginTransaction();
			}
			
			string			lDBOName			= DataBaseFactory.GetDBO(lHandler);
			// The field name is put straight into the SQL text as well as used as the parameter
			// name, so it must be a real column name such as "ERF_DATUM"; only the values are
			// passed as parameters.
			string			lSqlUpdate			= "Update {0}{1} SET {2}=@{2} WHERE {3}";
			string			lSql				= "";
			System.Data.IDbCommand lDbCommand	= null;

			// With a "dbo." schema prefix and field DATUM this gives "Update dbo.ZAHLL_IT_HIST SET
			// DATUM=@DATUM WHERE HIST_NR_INT=@HIST_NR_INT".
			lSql = string.Format(lSqlUpdate, lDBOName, CTableName, pFieldName, "HIST_NR_INT=@HIST_NR_INT");

			lDbCommand	= DataBaseFactory.CreateTextCommand(lHandler, lSql);
			DataBaseFactory.AddParameter(lDbCommand, lHandler, "HIST_NR_INT", this.PHistNrIntKey, false);
			DataBaseFactory.AddParameter(lDbCommand, lHandler, pFieldName, pValue, false);
			
			ALCommandExecutorBase.ExecuteSqlCommand(lHandler, lDbCommand);

			// If the command throws, the private transaction is neither committed nor rolled back
			// here.
			if(pHandler == null)
				lHandler.Commit();
		}
		
		/// <summary>
		/// Liefert String mit WHERE Abfragestatements für die PK Spalten.
		/// </summary>
		public override string GetWhereClause()
		{
			// Concatenates the integer key, e.g. key 42 gives " where HIST_NR_INT=42"; the leading
			// space lets it be appended directly to a statement.
			return " where HIST_NR_INT=" + PHistNrIntKey;
		}
		/// <summary>
		/// Gibt eine Collection aller Einträge der Tabelle {@link Ch.Norrolix.OpenEyeAL.DbObjects.ALZahllItHist} zurück.<br/>
		/// Die Collection ist ein ALZahllItHistSet ({@link Ch.Norrolix.OpenEyeAL.DbObjects.ALZahllItHistSet}).<br/>
		/// Alle Zeilen der Tabelle mit der angegebenen NR_INT werden geladen und in der ALZahllItHistSet Collection zurückgeliefert.<br/>
		/// Über die Collection kann dann auf die einzelnen Elemente des Types {@link Ch.Norrolix.OpenEyeAL.DbObjects.ALZahllItHist} zugegriffen werden<br/>
		/// <br/>ALe0101NrInt
		/// </summary>
		/// <param name="pHandler">DataBaseHandler-Objekt</param>
		/// <param name="pNrInt">NR_INT</param>
		/// <param name="pSelectColumns">optional Feldnamen die geladen werden sollen (Komma getrennt), wird das Feld nicht im Set gefunden wird ein Fehler geworfen.<br/>Mit der Angabe von Feldnamen wird der Cache NICHT benutzt!</param>
		/// <returns>{@link Ch.Norrolix.OpenEyeAL.DbObjects.ALZahllItHistSet}</returns>
		public static ALZahllItHistSet QueryNrInt(DataBaseHandler pHandler, int pNrInt, params string[] pSelectColumns)
		{
			LoggerIG.StartPerformance(typeof(ALZahllItHistBase), "QueryNrInt ");
            
			string lQueryId = null;
			try
			{
				// Cache id per reference number, e.g. pNrInt 7 gives "ALe0101NrInt_7"; if
				// GetString throws, the id stays null and the null id is passed to the cache.
				lQueryId = "ALe0101NrInt_" + GetString(pNrInt);
			}
			catch{}
			
			ALZahllItHistSet lSet = (ALZahllItHistSet)GetIGCache().GetSet(lQueryId, false);
			if(lSet == null)
			{
				LoggerIG.Perform(typeof(ALZahllItHistBase), "(uncached) QueryNrInt pNrInt: {0}", pNrInt);
				
				lSet = new ALZahllItHistSet();
				lSet.Tables.Add(CTableName);
				ALDataSetHelper.FillSchemaForTableZahllItHist(lSet.PTable, "");
				lSet	= (ALZahllItHistSet)ALStoredProcCallBase.ALe0101NrInt(pHandler, lSet.Tables[0], pNrInt, pSelectColumns);
				if(StoredProcCallBase.HasSelectColumns(pSelectColumns) == false)
				{
					// As in GetById, only full-column results are cached, and the set returned by
					// the cache is the one handed back.
					lSet			= (ALZahllItHistSet)GetIGCache().AddSet(lQueryId, lSet, false);
				}
			}
			else
			{
				LoggerIG.Perform(typeof(ALZahllItHistBase), "(cached) QueryNrInt pNrInt: {0}", pNrInt);
			}
			// lSet is assumed to be non-null after the procedure call; a null result would throw
			// here.
			LoggerIG.EndPerformance(typeof(ALZahllItHistBase), "QueryNrInt aSet.PCount: {0}", lSet.PCount);
			return lSet;
		}

		
		/// <summary>
		/// Setzt die beiden Felder NR_INT und DATUM auf pNrInt, pDatum 
		/// für die neue Entity
		/// </summary>
		/// <param name="pNrInt">Pflichtfeld NrInt</param>
		/// <param name="pDatum">Datum</param>
		public void Fill(
			int pNrInt,
			DateTime pDatum)
		{
			this.PNrInt			= pNrInt;
			this.PDatum			= pDatum;
		}


		#region UntereHierarchie-Members
		#endregion UntereHierarchie-Members
		
		/// <summary>
		/// Gibt ein Array der PrimaryKey-Felder zurück. <br/>Diese werden in den (generierten) Stored Procedures erwartet.
		/// </summary>
		public object[] GetPKs()
		{
			ArrayList lPKList = new ArrayList();
			lPKList.Add(PHistNrIntKey);
			return (object[])lPKList.ToArray(typeof(object));
		}
		#endregion BO-Helper Methods 
		                
		#region BO Communication Methods 

		/// <summary>
		/// Speichert dieses BO.
		/// </summary>
		public int Save(DataBaseHandler pHandler)
		{
			// When the pre-save check fails, nothing is written and 0 is returned rather than an
			// exception.
			if (CheckBeforeSave() == false)
				return 0;
			
			// Delete is checked before new, so an entity flagged for deletion is deleted even if
			// it is also marked new.
			if (this.PIsToDelete)
				return Delete(pHandler);
			else if (this.PIsNew)
				return Insert(pHandler);
			else
			{
				object[] lDebugValues = {PHistNrIntKey,PLogText,PNrInt,PDatum,PBezeichnung,PErfUser,PErfDatum,PMutUser,PMutdatetime};

				if (this.PIsDirty)
					return SaveChanges(pHandler);
				else
					LoggerIG.Debug(typeof(ALZahllItHistBase), "Save ignored object is not dirty ", LoggerIG.Priority.DEBUG);
			}

			// 0 means nothing was written; a failed write throws instead of returning 0.
			return 0;
		}
		// Intern: INSERT
		private int Insert(DataBaseHandler pHandler)
		{
			LoggerIG.StartPerformance(typeof(ALZahllItHistBase), "Insert ");

			// INSERT über die Stored Procedue ALe0101Create
			if (! disableNumerator)
			{
				// The key is taken from the numerator only when numbering is enabled; otherwise
				// the caller must set PHistNrIntKey before saving.
				PHistNrIntKey = ALNummerator.GetNextNr(pHandler, ALZahllItHist.CTableName);
			}
			// ERF_DATUM and MUTDATETIME are not passed, and the current user id is passed twice,
			// once for ERF_USER and once for MUT_USER.
			int lReturn = 	ALStoredProcCallBase.ALe0101Create(pHandler
				
				,PHistNrIntKey
				,PLogText
				,PNrInt
				,PDatum
				,PBezeichnung
				,PUserInfo.PBenutzerID
				,PUserInfo.PBenutzerID
				
				
				);
			// A result of 0 or less counts as failure: the cache is told about the error and an
			// exception is thrown, leaving PIsNew and PIsDirty unchanged.
			if (!(lReturn > 0))
			{
				GetIGCache().EntityError(this);
				LoggerIG.EndPerformance(typeof(ALZahllItHistBase), "Insert ");
				throw new Exception(ResourceManagerIG.GetString("IC_CouldNotInsert"));
			}
			// The flags are reset only after the cache is updated and before the journal and
			// events run, so handlers see a saved entity.
			GetIGCache().EntityInserted(this);
			PIsNew = false;
			PIsDirty = false;
			FillJournalKeyInterface(ProcessTyp.Create);
			IGDBEvents.EntityInserted(pHandler, this);
			LoggerIG.EndPerformance(typeof(ALZahllItHistBase), "Insert ");

			return lReturn;
		}
		
		// Intern: UPDATE
		private int SaveChanges(DataBaseHandler pHandler)
		{
			LoggerIG.StartPerformance(typeof(ALZahllItHistBase), "SaveChanges ");
			// UPDATE über die Stored Procedue ALe0101Update
			int lReturn = 	ALStoredProcCallBase.ALe0101Update(pHandler
			
			,PHistNrIntKey
			,PLogText
			,PNrInt
			,PDatum
			,PBezeichnung
			,PUserInfo.PBenutzerID
			);
			
			if (!(lReturn > 0))
			{
				GetIGCache().EntityError(this);
				// This error path ends the timing under "Update" while the start used
				// "SaveChanges".
				LoggerIG.EndPerformance(typeof(ALZahllItHistBase), "Update ");
				throw new Exception(ResourceManagerIG.GetString("IC_CouldNotUpdate"));
			}
			GetIGCache().EntityUpdated(this);
			PIsDirty = false;
			FillJournalKeyInterface(ProcessTyp.Update);
			IGDBEvents.EntityChanged(pHandler, this);
			LoggerIG.EndPerformance(typeof(ALZahllItHistBase), "SaveChanges ");
			return lReturn;
		}
		
		// Intern: DELETE
		private int Delete(DataBaseHandler pHandler)
		{
			LoggerIG.StartPerformance(typeof(ALZahllItHistBase), "Delete ");
			// Delete über ALe0101Delete - die Stored Proc muessen mit den Generator erzeugt sein
			int lReturn = 	ALStoredProcCallBase.ALe0101Delete(pHandler
			
			,PHistNrIntKey
			);
			
			if (!(lReturn > 0))
			{
				GetIGCache().EntityError(this);
				LoggerIG.EndPerformance(typeof(ALZahllItHistBase), "Delete ");
				throw new Exception(ResourceManagerIG.GetString("IC_CouldNotDelete"));
			}
			GetIGCache().EntityDeleted(this);
			// After a delete the entity counts as new again and is save-protected, so a later Save
			// does not insert it again.
			PIsNew = true;
			PIsDirty = false;
			PIsToDelete = false;
			SetSaveProtected(ProtectReason.Deleted);
			FillJournalKeyInterface(ProcessTyp.Delete);
			IGDBEvents.EntityDeleted(pHandler, this);
			LoggerIG.EndPerformance(typeof(ALZahllItHistBase), "Delete ");

			return lReturn;
		}
		
		/// <summary>
		/// Liefert eine clone-Version dieses Types zurück für die Abarbeitungen im Chargingservice<br/>
		/// pIncludeVirtual = true: Virtuelle Felder werden gecloned
		/// </summary>
		public ALZahllItHist CloneEntity(bool pIncludeVirtual)
		{
			ALZahllItHist lEntity = new ALZahllItHist();
			this.CloneEntityBase(lEntity, pIncludeVirtual);

			return lEntity;
		}
		
		#endregion BO Communication Methods 
		
		/// <summary>
		/// static Helpermethode: liefert den IGCache dieses Tabellentypen zurück
		///</summary>
		static public IGCache GetIGCache()
		{
			// The cache is looked up in order: the TableInfo first, then the shared collection; a
			// new one is created only when neither has it.
			IGCache lCache = GetTableInfo().PIGCache;
			if(lCache == null)
			{
				lCache	= IGCacheCollection.PInstance.GetCache(typeof(ALZahllItHist));
				if(lCache == null)
					lCache	= IGCacheCollection.PInstance.CreateCache(typeof(ALZahllItHist), typeof(ALZahllItHistSet), IGCache.IGCacheTyp.CacheAll, 500, false);
			}
			return lCache;
		}

		/// <summary>
		/// Nur für Extentions gedacht, die ebenfalls diesen Tabellentyp cachen wollen
		/// Wird benutzt, wenn dieser Tabellentype aufgrund einer Beziehung zweier Entities im Cache abgelegt werden soll!
		/// </summary>
		/// <returns>der Key wie er im Cache geführt wird</returns>
		override public string GetIGCacheKey()
		{
			return GetString(this.PHistNrIntKey);
		}

		/// <summary>
		/// static Methode liefert die TableInfo dieses Typs und sorgt für die Initialisierung der PropertyInfo Collection<br/>
		/// die TableInfo Informtionen bitte mit ValidateAndFixTableInfo() abgleichen.
		/// </summary>
		static public Entity.TableInfo GetTableInfo()
		{
			if(sTableInfo != null)
				return sTableInfo;

			// "AL_" is the caption prefix used for this table, matching CCaptionPrefix_ in the set
			// class.
			TableInfo lTableInfo = new TableInfo(CTableName, typeof(ALZahllItHist), typeof(ALZahllItHistSet), "AL_", true, false, false);
			ColumnInfoCollection lColumnInfos = new ColumnInfoCollection();
			lColumnInfos.Add(new ColumnInfo(0, "HIST_NR_INT", CPHistNrIntKey, typeof(int), typeof(int), System.Data.SqlDbType.Int , -1, -1, "", 10, "PColCHistNrInt", "PColPHistNrIntKey", true, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, lTableInfo));
			lColumnInfos.Add(new ColumnInfo(1, "LOG_TEXT", CPLogText, typeof(string), typeof(string), System.Data.SqlDbType.VarChar , 254, -1, "", 254, "PColCLogText", "PColPLogText", false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, lTableInfo));
			lColumnInfos.Add(new ColumnInfo(2, "NR_INT", CPNrInt, typeof(int), typeof(int), System.Data.SqlDbType.Int , -1, -1, "", 10, "PColCNrInt", "PColPNrInt", false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, lTableInfo));
			lColumnInfos.Add(new ColumnInfo(3, "DATUM", CPDatum, typeof(Object), typeof(DateTime), System.Data.SqlDbType.DateTime, -1, -1, "", -1, "PColCDatum", "PColPDatum", false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, lTableInfo));
			// Derived string columns reuse the index of their source column (3, 5, 6, 7, 8), so
			// index is not unique in this list, and CColumnCount 9 counts only the stored slots.
			lColumnInfos.Add(new ColumnInfo(3, "DatumFormattedStringDate", CPDatumFormattedStringDate, typeof(string), typeof(DateTime), System.Data.SqlDbType.DateTime, -1, -1, "", -1, "PColCDatumFormattedStringDate", "PColPDatumFormattedStringDate", false, false, false, false, false, false, false, false, false, false, false, false, true, false, false, false, false, true, false, false, false, false, false, lTableInfo));
			lColumnInfos.Add(new ColumnInfo(4, "BEZEICHNUNG", CPBezeichnung, typeof(string), typeof(string), System.Data.SqlDbType.VarChar , 254, -1, "", 254, "PColCBezeichnung", "PColPBezeichnung", false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, lTableInfo));
			lColumnInfos.Add(new ColumnInfo(5, "ERF_USER", CPErfUser, typeof(int), typeof(int), System.Data.SqlDbType.Int , -1, -1, "", 10, "PColCErfUser", "PColPErfUser", false, false, false, true, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, lTableInfo));
			lColumnInfos.Add(new ColumnInfo(5, "ErfUserNameVorname", CPErfUserNameVorname, typeof(string), typeof(int), System.Data.SqlDbType.Int, -1, -1, "", -1, "PColCErfUserNameVorname", "PColPErfUserNameVorname", false, false, false, true, false, false, false, false, false, false, false, true, false, false, false, false, false, true, false, false, false, false, false, lTableInfo));
			lColumnInfos.Add(new ColumnInfo(6, "ERF_DATUM", CPErfDatum, typeof(Object), typeof(DateTime), System.Data.SqlDbType.DateTime, -1, -1, "", -1, "PColCErfDatum", "PColPErfDatum", false, false, false, false, false, true, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, lTableInfo));
			lColumnInfos.Add(new ColumnInfo(6, "ErfDatumFormattedStringDate", CPErfDatumFormattedStringDate, typeof(string), typeof(DateTime), System.Data.SqlDbType.DateTime, -1, -1, "", -1, "PColCErfDatumFormattedStringDate", "PColPErfDatumFormattedStringDate", false, false, false, false, false, true, false, false, false, false, false, false, true, false, false, false, false, true, false, false, false, false, false, lTableInfo));
			lColumnInfos.Add(new ColumnInfo(7, "MUT_USER", CPMutUser, typeof(int), typeof(int), System.Data.SqlDbType.Int , -1, -1, "", 10, "PColCMutUser", "PColPMutUser", false, false, false, false, true, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, lTableInfo));
			lColumnInfos.Add(new ColumnInfo(7, "MutUserNameVorname", CPMutUserNameVorname, typeof(string), typeof(int), System.Data.SqlDbType.Int, -1, -1, "", -1, "PColCMutUserNameVorname", "PColPMutUserNameVorname", false, false, false, false, true, false, false, false, false, false, false, true, false, false, false, false, false, true, false, false, false, false, false, lTableInfo));
			lColumnInfos.Add(new ColumnInfo(8, "MUTDATETIME", CPMutdatetime, typeof(Object), typeof(DateTime), System.Data.SqlDbType.DateTime, -1, -1, "", -1, "PColCMutdatetime", "PColPMutdatetime", false, false, false, false, false, false, true, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, lTableInfo));
			lColumnInfos.Add(new ColumnInfo(8, "MutdatetimeFormattedStringDate", CPMutdatetimeFormattedStringDate, typeof(string), typeof(DateTime), System.Data.SqlDbType.DateTime, -1, -1, "", -1, "PColCMutdatetimeFormattedStringDate", "PColPMutdatetimeFormattedStringDate", false, false, false, false, false, false, true, false, false, false, false, false, true, false, false, false, false, true, false, false, false, false, false, lTableInfo));
			// This table has no foreign keys, so the collection stays empty.
			FKInfoCollection lFKInfos = new FKInfoCollection();

			lTableInfo.PColumnInfos			= lColumnInfos;
			lTableInfo.PFKInfos				= lFKInfos;
			lTableInfo.PDataBaseHandlerType	= typeof(ALDataBaseHandler);

			sTableInfo = lTableInfo;

			return sTableInfo;
		}
			
		/// <summary>
		/// Liefert die ColInfo für die Eigenschaft (Property "..") des Entity-Objektes.
		/// </summary>
		static public Entity.ColumnInfo GetColumnInfoForProperty(string pPropertyName)
		{		
			try
			{
				// Any lookup failure is swallowed and turned into null, so callers must check for
				// null instead of catching an exception.
				return GetTableInfo().PColumnInfos.FindProperty(pPropertyName);
			}
			catch{}
			return null;
		}
		
		/// <summary>
		/// Liefert die ColInfo für eine Tabellenspalte
		/// </summary>
		static public Entity.ColumnInfo GetColumnInfoForColumn(string pColumnName)
		{		
			try
			{
				return GetTableInfo().PColumnInfos.Find(pColumnName);
			}
			catch{}
			return null;
		}
		
		/// <summary>
		/// Fügt der DataSet das DataTable <c>ZAHLL_IT_HIST</c> samt aller nötigen DataColumns hinzu.
		/// </summary>
		static public System.Data.DataTable FillSchema(System.Data.DataSet pDataSet, string pPrefix)
		{
			System.Data.DataTable lTable = null;
			// Adds and fills the table only once; on later calls the existing table is returned
			// without a schema check and pPrefix is ignored.
			if (! pDataSet.Tables.Contains(CTableName))
			{
				lTable = pDataSet.Tables.Add(CTableName);
				ALDataSetHelper.FillSchemaForTableZahllItHist(lTable, pPrefix);
			}
			lTable = pDataSet.Tables[CTableName];
			return lTable;
		}
	}
}
