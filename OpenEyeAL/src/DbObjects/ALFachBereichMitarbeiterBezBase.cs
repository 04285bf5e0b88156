using System;
using System.Data;
using System.Collections;
using System.Runtime.Serialization;

using Ch.Norrolix.DBLayer;
using Ch.Norrolix.Services;
using Ch.QuaroRa;


namespace Ch.Norrolix.OpenEyeAL.DbObjects
{
	///<summary>
	///Die Entity ALFachBereichMitarbeiterBezBase repräsentiert eine Zeile der Datenbank Tabelle FachBereichMitarbeiterBez
	///</summary>
 
public class ALFachBereichMitarbeiterBezBase : Entity, IConcurrentEntity, IEntity
{
	/// <summary>Falls Textmarken für Relationen verwendet werden, kann hier ein PREFIX angegeben
	/// werden um die eigene Relation zu erhalten.
	/// Bsp: PFkLKERelationBez steht normalerweise für die FK-Relation auf AL-LKERelation,
	/// falls man die Textmarke aber mit Vorsilbe des objektes haben will muss eine Konstante
	/// "ALFachBereichMitarbeiterBez" zugewiesen werden</summary>
	public new const string txtMarkenPrefix                  = "";

	///<summary>Konstante mit dem Tabellennamen FachBereichMitarbeiterBez</summary>
	public new const String CTableName          = "FachBereichMitarbeiterBez";
	
	///<summary>Property-Name PRowIndex</summary>
	public const string CPRowIndex          = "PRowIndex";
	///<summary>Property-Name PFachBereichMitarbeiterBezNrKey</summary>
	public const string CPFachBereichMitarbeiterBezNrKey      = "PFachBereichMitarbeiterBezNrKey";
	///<summary>Property-Name PMandantKey</summary>
	public const string CPMandantKey      = "PMandantKey";
	///<summary>Property-Name PModulKey</summary>
	public const string CPModulKey      = "PModulKey";
	///<summary>Property-Name PFachBereichNr</summary>
	public const string CPFachBereichNr      = "PFachBereichNr";
	///<summary>Property-Name PPaNummer</summary>
	public const string CPPaNummer      = "PPaNummer";
	///<summary>Property-Name PMUser</summary>
	public const string CPMUser      = "PMUser";
	///<summary>Property-Name PMUserNameVorname</summary>
	public const string CPMUserNameVorname              = "PMUserNameVorname";
	///<summary>Property-Name PMDate</summary>
	public const string CPMDate              = "PMDate";
	///<summary>Property-Name PMDateFormattedStringDate</summary>
	public const string CPMDateFormattedStringDate              = "PMDateFormattedStringDate";
	///<summary>Property-Name PCUser</summary>
	public const string CPCUser      = "PCUser";
	///<summary>Property-Name PCUserNameVorname</summary>
	public const string CPCUserNameVorname              = "PCUserNameVorname";
	///<summary>Property-Name PCDate</summary>
	public const string CPCDate              = "PCDate";
	///<summary>Property-Name PCDateFormattedStringDate</summary>
	public const string CPCDateFormattedStringDate              = "PCDateFormattedStringDate";
	///<summary>Property-Name PRowId</summary>
	public const string CPRowId              = "PRowId";
	
	///<summary>Anzahl der Spalten in der Tabelle FachBereichMitarbeiterBez</summary>
	public const int  CColumnCount          = 10;
    
	JournalKeyInterface     journalKeyInterface = null;
 	IGKeyBase igKeyBase = null;
 
	///<summary>Constructor</summary>
	protected ALFachBereichMitarbeiterBezBase() : base() { ObjectData = CColumnCount; }
	///<summary>Constructor</summary>
	protected ALFachBereichMitarbeiterBezBase(SerializationInfo pInfo, StreamingContext  pContext) : base(pInfo, pContext) { }
	
	/// <summary>EntityType</summary>       
	public static Type PEntityType
		{ get { return typeof(ALFachBereichMitarbeiterBez); } }
	///<summary>Die zu dieser Entity gehörenden IGCache</summary>
	public override IGCache          PIGCache
		{ get { return GetIGCache(); } }

	/// <summary>Die zu dieser Entity zugehörende TableInfo Implementierung</summary>
	public override TableInfo       PTableInfo
		{ get { return GetTableInfo(); } }
	 
	/// <summary>Falls Textmarken für Relationen verwendet werden, kann hier ein PREFIX angegeben
	/// werden um die eigene Relation zu erhalten.
	/// Bsp: PFkLKERelationBez steht normalerweise für die FK-Relation auf AL-LKERelation,
	/// falls man die Textmarke aber mit Vorsilbe des objektes haben will muss eine Konstante
	/// "ALFachBereichMitarbeiterBez" zugewiesen werden</summary>
	public override String PTextmarkenPrefix
		{ get { return txtMarkenPrefix; } }
	 
	/// <summary>Komponente von der die Daten des Benutzers für die Journalierung geholt werden sollen</summary>
	public override JournalKeyInterface PJournalKeyInterface
		{ get { if (journalKeyInterface == null)
				journalKeyInterface = new JournalKeyInterface();
			return journalKeyInterface;}
		set { journalKeyInterface = value; } }
	 
	/// <summary>Eigenschaft um den IGKeyBase zu setzen. Wird beim Einfügen eines Objektes bestimmt, um die Value einer Group der Ref.Typen zu bestimmen.</summary>
	public override IGKeyBase PIGKeyBase
		{ get { return igKeyBase; } set { igKeyBase = value; } }
 
	/// <summary>Accessor für das Format-Property PMDateDateFormat<summary>
	public string PMDateDateFormat
		{ get { return pmdateDateFormat; } set { pmdateDateFormat = value; } }
 
	/// <summary>Accessor für das Format-Property PCDateDateFormat<summary>
	public string PCDateDateFormat
		{ get { return pcdateDateFormat; } set { pcdateDateFormat = value; } }
 
	/// <summary>Eigenschaft FachBereichMitarbeiterBezNrKey der Entity ALFachBereichMitarbeiterBez. 
	/// <br>repräsentiert die Datenbank-Spalte FachBereichMitarbeiterBezNr desDatentyps int</summary>
    public Int32 PFachBereichMitarbeiterBezNrKey
	{
		// Reading a null key column writes 0 into it first. A read can change the stored value.
		get { if(IsNull(0)) PFachBereichMitarbeiterBezNrKey = 0; return (Int32)this[0];}
		set { SetValue(0, value);}
	}
	/// <summary>Eigenschaft MandantKey der Entity ALFachBereichMitarbeiterBez. 
	/// <br>repräsentiert die Datenbank-Spalte Mandant desDatentyps int</summary>
    public Int32 PMandantKey
	{
		get { if(IsNull(1)) PMandantKey = 0; return (Int32)this[1];}
		set { SetValue(1, value);}
	}
	/// <summary>Eigenschaft ModulKey der Entity ALFachBereichMitarbeiterBez. 
	/// <br>repräsentiert die Datenbank-Spalte Modul desDatentyps int</summary>
    public Int32 PModulKey
	{
		get { if(IsNull(2)) PModulKey = 0; return (Int32)this[2];}
		set { SetValue(2, value);}
	}
	/// <summary>Eigenschaft FachBereichNr der Entity ALFachBereichMitarbeiterBez. 
	/// <br>repräsentiert die Datenbank-Spalte FachBereichNr desDatentyps int</summary>
    public Int32 PFachBereichNr
	{
		get { if(IsNull(3)) PFachBereichNr = 0; return (Int32)this[3];}
		set { SetValue(3, value);}
	}
	/// <summary>Eigenschaft PaNummer der Entity ALFachBereichMitarbeiterBez. 
	/// <br>repräsentiert die Datenbank-Spalte PaNummer desDatentyps int</summary>
    public Int32 PPaNummer
	{
		get { if(IsNull(4)) PPaNummer = 0; return (Int32)this[4];}
		set { SetValue(4, value);}
	}
	/// <summary>Eigenschaft MUser der Entity ALFachBereichMitarbeiterBez. 
	/// <br>repräsentiert die Datenbank-Spalte MUser desDatentyps int</summary>
    public Int32 PMUser
	{
		get { if(IsNull(5)) PMUser = 0; return (Int32)this[5];}
		// The third argument false is used only for the audit fields and RowId. They are filled
		// from the server by RefreshTimeStamp and are not user edits.
		set { SetValue(5, value, false);}
	}
	
	/// <summary>Eigenschaft MUserNameVorname der Entity ALFachBereichMitarbeiterBez</summary>
	public String PMUserNameVorname
	{
		get {
			// The name is looked up on each read and is never stored. An unknown user gives an
			// empty string.
			UserInfo ui = ISServices.GetUserInfoTryMiaPartner(PMUser);
			if (ui != null)
				return ui.PBenutzerNameVorname;
			else
				return "";}
     }
	/// <summary>Eigenschaft MDate der Entity ALFachBereichMitarbeiterBez. 
	/// <br>repräsentiert die Datenbank-Spalte MDate desDatentyps datetime</summary>
    public Object PMDate
	{
		get {
			if(IsNullDate(6))
				return System.DBNull.Value;
			else
				return (DateTime)this[6];}
	}
	
	/// <summary>Eigenschaft MDateFormattedStringDate der Entity ALFachBereichMitarbeiterBez</summary>
	public String PMDateFormattedStringDate
	{
		get {
			// A null date gives an empty string. Otherwise the shared static format is applied
			// with invariant culture, for example "05.03.2021 14:07:09".
			if(IsNull(PMDate))
				return "";
			else
				return ((DateTime)PMDate).ToString(PMDateDateFormat, System.Globalization.DateTimeFormatInfo.InvariantInfo);}
     }
	/// <summary>Eigenschaft CUser der Entity ALFachBereichMitarbeiterBez. 
	/// <br>repräsentiert die Datenbank-Spalte CUser desDatentyps int</summary>
    public Int32 PCUser
	{
		get { if(IsNull(7)) PCUser = 0; return (Int32)this[7];}
		set { SetValue(7, value, false);}
	}
	
	/// <summary>Eigenschaft CUserNameVorname der Entity ALFachBereichMitarbeiterBez</summary>
	public String PCUserNameVorname
	{
		get {
			UserInfo ui = ISServices.GetUserInfoTryMiaPartner(PCUser);
			if (ui != null)
				return ui.PBenutzerNameVorname;
			else
				return "";}
     }
	/// <summary>Eigenschaft CDate der Entity ALFachBereichMitarbeiterBez. 
	/// <br>repräsentiert die Datenbank-Spalte CDate desDatentyps datetime</summary>
    public Object PCDate
	{
		get {
			if(IsNullDate(8))
				return System.DBNull.Value;
			else
				return (DateTime)this[8];}
	}
	
	/// <summary>Eigenschaft CDateFormattedStringDate der Entity ALFachBereichMitarbeiterBez</summary>
	public String PCDateFormattedStringDate
	{
		get {
			if(IsNull(PCDate))
				return "";
			else
				return ((DateTime)PCDate).ToString(PCDateDateFormat, System.Globalization.DateTimeFormatInfo.InvariantInfo);}
     }
	/// <summary>Eigenschaft RowId der Entity ALFachBereichMitarbeiterBez. 
	/// <br>repräsentiert die Datenbank-Spalte RowId desDatentyps timestamp</summary>
    public Byte[] PRowId
	{
		// A missing timestamp is stored as an empty array rather than left null. HasNewerVersion
		// and the update/delete procedures therefore always get a byte array.
		get { if(IsNull(9)) PRowId = new byte[0]; return (Byte[])this[9];}
		set { SetValue(9, value, false);}
	}
	
 	/// <summary>Eigenschaft FkFachBereichMitarbeiterBezFachBereich der Entity ALFachBereichMitarbeiterBez</summary>
	public ALFachBereich PFkFachBereichMitarbeiterBezFachBereich
	{
		get {return GetFkFachBereichMitarbeiterBezFachBereich(null);}
	}
	
	///<summary>Methode zum serialisieren</summary>
	override public void GetObjectData(SerializationInfo pInfo, StreamingContext  pContext)
	{ base.GetObjectData(pInfo, pContext); }
	
	
	///<summary>Statische Methode um den Inhalt der Objekt - cache für ALFachBereichMitarbeiterBez zu löschen</summary>
	public new static void ClearCache()
	{
		GetIGCache().Clear(false);
	}
	
	///<summary>Methode um Entity von ALFachBereichMitarbeiterBez anhand der Schlüsselfelder zu erfragen.</summary>
	public static ALFachBereichMitarbeiterBez GetById(DataBaseHandler          pHandler, Int32 pFachBereichMitarbeiterBezNr, Int32 pMandant, Int32 pModul , params String[] pSelectColumns)
	{ 
		LoggerIG.StartPerformance(typeof(ALFachBereichMitarbeiterBezBase), "GetById ");
		
		// Cache key is "Nr_Mandant_Modul", for example 12, 3 and 7 give "12_3_7". It must match
		// GetIGCacheKey, or entities cached on save cannot be found here.
		String key = Entity.GetString(pFachBereichMitarbeiterBezNr) + "_" +Entity.GetString(pMandant) + "_" +Entity.GetString(pModul) ;
		ALFachBereichMitarbeiterBez aEnt = (ALFachBereichMitarbeiterBez)GetIGCache().GetEntity(key);
		// A null entity whose key is present means the row is already known to be missing. The
		// database is not asked again.
		if((aEnt == null && !GetIGCache().ContainsEntityKey(key)))
		{
			// When the cache reports PAllDone, it holds every row. A miss then means the row does
			// not exist, and no query is run.
			if (!GetIGCache().PAllDone)
			{
				LoggerIG.Perform(typeof(ALFachBereichMitarbeiterBezBase), "(uncached) GetById pFachBereichMitarbeiterBezNr: {0},pMandant: {1},pModul: {2}",pFachBereichMitarbeiterBezNr,pMandant,pModul);
				ALFachBereichMitarbeiterBezSet  aSet = new ALFachBereichMitarbeiterBezSet();
				aSet.Tables.Add(CTableName);
				ALDataSetHelper.FillSchemaForTableFachBereichMitarbeiterBez(aSet.PTable,"");
				aSet = (ALFachBereichMitarbeiterBezSet)ALStoredProcCallBase.ALe0115GetById(pHandler, aSet.PTable, pFachBereichMitarbeiterBezNr, pMandant, pModul, pSelectColumns);
				aEnt = aSet.GetEntity(0);
			}
			// Partial loads (explicit select columns) are never cached. A later full GetById would
			// otherwise get an incomplete entity.
			if (!StoredProcCallBase.HasSelectColumns(pSelectColumns))
			{	// nur für volle Objekte ignorieren
				// AddEntity's return value replaces aEnt, so the caller gets the cached instance
				// and not necessarily the one just loaded. A null result is also added, which
				// records the miss.
				aEnt = (ALFachBereichMitarbeiterBez)GetIGCache().AddEntity(key, aEnt);
			}
		} else
		{
			LoggerIG.Perform(typeof(ALFachBereichMitarbeiterBezBase), "(cached) GetById: pFachBereichMitarbeiterBezNr: {0},pMandant: {1},pModul: {2}",pFachBereichMitarbeiterBezNr,pMandant,pModul);
		}
		LoggerIG.EndPerformance(typeof(ALFachBereichMitarbeiterBezBase), "GetById ");
		return aEnt;
		}
	
	/// <summary>Diese Methode prüft, ob eine neuere Version der Daten in der Datenbank steht</summary>
	public override bool  HasNewerVersion(DataBaseHandler pHandler)
	{
		byte[] newRowId = new byte[0];
		byte[] myRowId = new byte[0];
		Byte[] rowId = this.PRowId;
		myRowId = rowId;
		// The key values are Int32 and are concatenated straight into the SQL text.
		string aCmdText = "Select RowId From FachBereichMitarbeiterBez where FachBereichMitarbeiterBezNr="+this.PFachBereichMitarbeiterBezNrKey+" and Mandant="+this.PMandantKey+" and Modul="+this.PModulKey;
		System.Data.DataTable aTable = new System.Data.DataTable();
		DataHelper.AddNewColumn(aTable, "RowId", typeof(byte[]));
		ALCommandExecutorBase.FillDataTableForSqlCommand(pHandler, aCmdText, aTable);
		if(aTable.Rows.Count > 0)
		{
			newRowId = (byte[])aTable.Rows[0][0];
		}
		// Returns true whenever the stored timestamp differs from the one held in memory. When the
		// row no longer exists, the stored value stays an empty array, so a held non-empty RowId
		// also reports a newer version.
		if(!IGCompare.AssertEqual(myRowId, newRowId))
		{
			return true;
		} else
		return false;
	}
	 
	///<summary> Methode zum setzen des CDate für die Entity </summary>
	public override void SetCDate(DataBaseHandler pHandler, DateTime pValue)
	{
		UpdateField(pHandler, "CDate", pValue);
	}
	
	///<summary> Methode zum setzen des MDate für die Entity </summary>
	public override void SetMDate(DataBaseHandler pHandler, DateTime pValue)
	{
		UpdateField(pHandler, "MDate", pValue);
	}
	
	/// <summary> Methode um ein einzelnes Feld direkt mittels SQL zu aktualisieren.
	/// Diese Methode wird für ModDatum, BenutzerMod und RowId verwendet, und kann aber auch für
	/// andere Felder eingesetzt werden. Ausser der Timestamp wird die Enity dabei nicht mehr geändert</summary>
	public override void UpdateField(DataBaseHandler pHandler, string pFieldName, object pValue)
	{
		// Without a handler, the method opens its own handler and transaction and commits it. With
		// a handler, the caller owns the commit.
		DataBaseHandler localHandler = pHandler;
		if(localHandler == null)
		{
			localHandler = new ALDataBaseHandler();
			localHandler.BeginTransaction();
		}
		// pFieldName is inserted into the SQL as both the column name and the parameter name. It
		// must be a real column name of this table.
		string sql = string.Format("Update {0}{1} SET {2}=@{2} WHERE {3}", DataBaseFactory.GetDBO(localHandler), CTableName, pFieldName, "FachBereichMitarbeiterBezNr=@FachBereichMitarbeiterBezNr AND Mandant=@Mandant AND Modul=@Modul");
		IDbCommand cmd = DataBaseFactory.CreateTextCommand(localHandler, sql);
		DataBaseFactory.AddParameter(cmd, localHandler, "FachBereichMitarbeiterBezNr", PFachBereichMitarbeiterBezNrKey, false);
		DataBaseFactory.AddParameter(cmd, localHandler, "Mandant", PMandantKey, false);
		DataBaseFactory.AddParameter(cmd, localHandler, "Modul", PModulKey, false);
		DataBaseFactory.AddParameter(cmd, localHandler, pFieldName, pValue, false);
		ALCommandExecutorBase.ExecuteSqlCommand(localHandler, cmd);
		if(pHandler == null)
			localHandler.Commit();
	}
	
	///<summary>Gibt die Where-Clause für den FachBereichMitarbeiterBez zurück (freie Schnittstelle)</summary>
	public override string GetWhereClause()
	{
		return " where FachBereichMitarbeiterBezNr="+this.PFachBereichMitarbeiterBezNrKey+" and Mandant="+this.PMandantKey+" and Modul="+this.PModulKey;
	}	 
	

	
	///<summary>Methode um alle ALFachBereichMitarbeiterBez anhand von FachBereichNr, Mandant, Modul zu holen</summary>
	public static ALFachBereichMitarbeiterBezSet QueryFaNrMandatModul(DataBaseHandler pHandler, Int32 pFachBereichNr, Int32 pMandant, Int32 pModul , params String[] pSelectColumns)
	{
		LoggerIG.StartPerformance(typeof(ALFachBereichMitarbeiterBezBase), "QueryFaNrMandatModul ");
		
		String key = null;
		try
		{
			// If building the key throws, key stays null and the lookup runs with a null key.
			key = "ALe0115FaNrMandatModul_"+ Entity.GetString(pFachBereichNr) + "_" +Entity.GetString(pMandant) + "_" +Entity.GetString(pModul) ;
		}
		catch
		{
		}
		ALFachBereichMitarbeiterBezSet aSet = (ALFachBereichMitarbeiterBezSet)GetIGCache().GetSet(key, false);
		if(aSet == null)
		{
			LoggerIG.Perform(typeof(ALFachBereichMitarbeiterBezBase), "(uncached) QueryFaNrMandatModul pFachBereichNr: {0},pMandant: {1},pModul: {2}",pFachBereichNr,pMandant,pModul);
		 
			aSet = new ALFachBereichMitarbeiterBezSet();
			aSet.Tables.Add(CTableName);
			ALDataSetHelper.FillSchemaForTableFachBereichMitarbeiterBez(aSet.PTable,"");
			aSet = (ALFachBereichMitarbeiterBezSet)ALStoredProcCallBase.ALe0115FaNrMandatModul(pHandler, aSet.Tables[0], pFachBereichNr, pMandant, pModul, pSelectColumns);
		  
			if (!StoredProcCallBase.HasSelectColumns(pSelectColumns))
			{	// nur für volle Sätze ignorieren
				// Only full result sets are cached. The AddSet result replaces aSet so callers
				// share the cached set.
				aSet = (ALFachBereichMitarbeiterBezSet)GetIGCache().AddSet(key, aSet, false);
			}
		} else
		{
			LoggerIG.Perform(typeof(ALFachBereichMitarbeiterBezBase), "(cached) QueryFaNrMandatModul pFachBereichNr: {0},pMandant: {1},pModul: {2}",pFachBereichNr,pMandant,pModul);
		}
		LoggerIG.EndPerformance(typeof(ALFachBereichMitarbeiterBezBase), "QueryFaNrMandatModul aSet.PCount: {0}" , aSet.PCount);
		return aSet;
	}
	
	///<summary>Methode um alle ALFachBereichMitarbeiterBez anhand von Mandant, Modul zu holen</summary>
	public static ALFachBereichMitarbeiterBezSet QueryMandantModul(DataBaseHandler pHandler, Int32 pMandant, Int32 pModul , params String[] pSelectColumns)
	{
		LoggerIG.StartPerformance(typeof(ALFachBereichMitarbeiterBezBase), "QueryMandantModul ");
		
		String key = null;
		try
		{
			key = "ALe0115MandantModul_"+ Entity.GetString(pMandant) + "_" +Entity.GetString(pModul) ;
		}
		catch
		{
		}
		ALFachBereichMitarbeiterBezSet aSet = (ALFachBereichMitarbeiterBezSet)GetIGCache().GetSet(key, false);
		if(aSet == null)
		{
			LoggerIG.Perform(typeof(ALFachBereichMitarbeiterBezBase), "(uncached) QueryMandantModul pMandant: {0},pModul: {1}",pMandant,pModul);
		 
			aSet = new ALFachBereichMitarbeiterBezSet();
			aSet.Tables.Add(CTableName);
			ALDataSetHelper.FillSchemaForTableFachBereichMitarbeiterBez(aSet.PTable,"");
			aSet = (ALFachBereichMitarbeiterBezSet)ALStoredProcCallBase.ALe0115MandantModul(pHandler, aSet.Tables[0], pMandant, pModul, pSelectColumns);
		  
			if (!StoredProcCallBase.HasSelectColumns(pSelectColumns))
			{	// nur für volle Sätze ignorieren
				aSet = (ALFachBereichMitarbeiterBezSet)GetIGCache().AddSet(key, aSet, false);
			}
		} else
		{
			LoggerIG.Perform(typeof(ALFachBereichMitarbeiterBezBase), "(cached) QueryMandantModul pMandant: {0},pModul: {1}",pMandant,pModul);
		}
		LoggerIG.EndPerformance(typeof(ALFachBereichMitarbeiterBezBase), "QueryMandantModul aSet.PCount: {0}" , aSet.PCount);
		return aSet;
	}
	
	
	
	

	///<summary>Gibt für die Relation FkFachBereichMitarbeiterBezFachBereich ein FachBereichMitarbeiterBezSet mit den entsprechenden ALFachBereichMitarbeiterBez zurück.
	///<br> entspricht 0:N</summary>
	public static ALFachBereichMitarbeiterBezSet GetForFKALFachBereich_FkFachBereichMitarbeiterBezFachBereich(DataBaseHandler pHandler, Int32 pFachBereichNr, Int32 pMandant, Int32 pModul , params String[] pSelectColumns)
	{
	   LoggerIG.StartPerformance(typeof(ALFachBereichMitarbeiterBezBase), "GetForFKALFachBereich_FkFachBereichMitarbeiterBezFachBereich ");
	   String key = "FKFkFachBereichMitarbeiterBezFachBereich_" + Entity.GetString(pFachBereichNr) + "_" + Entity.GetString(pMandant) + "_" + Entity.GetString(pModul);
	   ALFachBereichMitarbeiterBezSet aSet = (ALFachBereichMitarbeiterBezSet)GetIGCache().GetSet(key);
	   if(aSet == null)
	   {
			LoggerIG.Perform(typeof(ALFachBereichMitarbeiterBezBase), "(uncached) GetForFKALFachBereich_FkFachBereichMitarbeiterBezFachBereich pFachBereichNr: {0},pMandant: {1},pModul: {2}",pFachBereichNr,pMandant,pModul);
			aSet = new ALFachBereichMitarbeiterBezSet();
			aSet.Tables.Add(CTableName);
			// Partial selects build a reduced schema from the requested columns. The full table
			// schema would expect columns the procedure does not return.
			if (StoredProcCallBase.HasSelectColumns(pSelectColumns))
			{
				ALFachBereichMitarbeiterBez aEntTemp = new ALFachBereichMitarbeiterBez();
				aEntTemp.FillSchemaForPartialSelect(aSet.PTable, "", pSelectColumns);
			}
			else
			{
				ALDataSetHelper.FillSchemaForTableFachBereichMitarbeiterBez(aSet.PTable, "");
			}
			aSet = (ALFachBereichMitarbeiterBezSet)ALStoredProcCallBase.ALe0115gf0114_1(pHandler, aSet.Tables[0], pFachBereichNr, pMandant, pModul, pSelectColumns);
			if (!StoredProcCallBase.HasSelectColumns(pSelectColumns))
			{
				aSet = (ALFachBereichMitarbeiterBezSet)GetIGCache().AddSet(key, aSet);
			}
	   } else
	   {
			LoggerIG.Perform(typeof(ALFachBereichMitarbeiterBezBase), "(cached) get GetForFKALFachBereich_FkFachBereichMitarbeiterBezFachBereich pFachBereichNr: {0},pMandant: {1},pModul: {2}",pFachBereichNr,pMandant,pModul);
	   }
	  LoggerIG.EndPerformance(typeof(ALFachBereichMitarbeiterBezBase), "GetForFKALFachBereich_FkFachBereichMitarbeiterBezFachBereich aSet.PCount: {0}" , aSet.PCount);
	  return aSet;
	}
	
	///<summary>Gibt für die Relation FkFachBereichMitarbeiterBezFachBereich die Anzahl der ALFachBereichMitarbeiterBez zurück.
	///<br> entspricht 0:N</summary>
	public static int GetForFKALFachBereich_FkFachBereichMitarbeiterBezFachBereichCount(DataBaseHandler pHandler, Int32 pFachBereichNr, Int32 pMandant, Int32 pModul)
	{
		int count = 0;
		String key = "FKFkFachBereichMitarbeiterBezFachBereich_" + Entity.GetString(pFachBereichNr) + "_" + Entity.GetString(pMandant) + "_" + Entity.GetString(pModul);
		// A negative count means no cached count exists. Zero is a valid cached answer.
		count = GetIGCache().GetRowCount(key);
		if(count >= 0)
		{
			LoggerIG.Perform(typeof(ALFachBereichMitarbeiterBezBase), "(cached) get GetForFKALFachBereich_FkFachBereichMitarbeiterBezFachBereichCount pFachBereichNr: {0},pMandant: {1},pModul: {2}",pFachBereichNr,pMandant,pModul);

		} else
		{
			LoggerIG.Perform(typeof(ALFachBereichMitarbeiterBezBase), "get GetForFKALFachBereich_FkFachBereichMitarbeiterBezFachBereichCount pFachBereichNr: {0},pMandant: {1},pModul: {2}",pFachBereichNr,pMandant,pModul);
			string sqlCommand = "Select Count(*) From FachBereichMitarbeiterBez where FachBereichNr="+ pFachBereichNr +" and Mandant="+ pMandant +" and Modul="+ pModul;
			DataSet aSet = ALCommandExecutorBase.GetDataSetForSqlCommand(pHandler, sqlCommand);
			count = Convert.ToInt32(aSet.Tables[0].Rows[0][0]);
			// The count is stored under the same key as the FK set from
			// GetForFKALFachBereich_FkFachBereichMitarbeiterBezFachBereich.
			GetIGCache().AddRowCount(key, count);
		}
		return count;
	}


	
	///<summary>Gibt ein ALFachBereich für die Beziehung FkFachBereichMitarbeiterBezFachBereich auf ggf. neuem Handler zurück.</summary>
	public ALFachBereich GetFkFachBereichMitarbeiterBezFachBereich(DataBaseHandler pHandler , params String[] pSelectColumns)
	{
		ALFachBereich aEnt = ALFachBereichBase.GetById(pHandler, this.PFachBereichNr, this.PMandantKey, this.PModulKey, pSelectColumns);
		// Never returns null. A missing department gives an empty new ALFachBereich.
		if (aEnt == null)
			aEnt = new ALFachBereich();
		return aEnt;
	}

	///<summary>Methode um die Felder dieser Entity zu befüllen</summary>
	public void Fill(Int32 pMandant, Int32 pModul, Int32 pFachBereichNr, Int32 pPaNummer)
	{
		PMandantKey = pMandant;
		PModulKey = pModul;
		PFachBereichNr = pFachBereichNr;
		PPaNummer = pPaNummer;
	}

	///<summary>Methode um die PKs dieser Entity zurückzugeben</summary>
	public object[] GetPKs()
	{
		System.Collections.ArrayList list = new System.Collections.ArrayList();
		list.Add(this.PFachBereichMitarbeiterBezNrKey);
		list.Add(this.PMandantKey);
		list.Add(this.PModulKey);
		return (object[])list.ToArray(typeof(object));
	}
	
	///<summary>Save - Methode der Entity ALFachBereichMitarbeiterBez. Es wird direkt mittels
	///Stored Prozeduren in der DB geschrieben</summary>
	public int Save(DataBaseHandler pHandler)
	{
		// A failed pre-save check returns 0, the same value as a clean entity that needed no
		// write.
		if(!CheckBeforeSave())
			return 0;
		if (PIsToDelete)
		{
			return Delete(pHandler);
		} else
			if (PIsNew)
		{
			return Insert(pHandler);
		} else
		{
		   // data is built here but never passed on.
		   object[] data =		   new object[] { this.PFachBereichMitarbeiterBezNrKey, this.PMandantKey, this.PModulKey, this.PFachBereichNr, this.PPaNummer, this.PMUser, this.PMDate, this.PCUser, this.PCDate, this.PRowId };
			if (PIsDirty)
			{
			   return SaveChanges(pHandler);
			} else
			{
			   LoggerIG.Debug(typeof(ALFachBereichMitarbeiterBezBase), "Save ignored object is not dirty " , LoggerIG.Priority.DEBUG);
			   return 0;
			}
		}
	}

	private int Insert(DataBaseHandler pHandler)
	{
		LoggerIG.StartPerformance(typeof(ALFachBereichMitarbeiterBezBase), "Insert ");

		// Keys come from the shared numerator unless disableNumerator is set. In that case the
		// caller must have set PFachBereichMitarbeiterBezNrKey beforehand.
		if(!disableNumerator)
			PFachBereichMitarbeiterBezNrKey = ALNummerator.GetNextNr(pHandler, CTableName); 
	
		// callen
		int rowsAffected = ALStoredProcCallBase.ALe0115Create(pHandler, this.PFachBereichMitarbeiterBezNrKey, this.PMandantKey, this.PModulKey, this.PFachBereichNr, this.PPaNummer, PUserInfo.PBenutzerID, PUserInfo.PBenutzerID);
		// Zero or fewer rows affected counts as failure. The entity is reported to the cache as in
		// error, and the timing block is closed before the throw.
		if (rowsAffected <= 0)
		{
			GetIGCache().EntityError(this);
			LoggerIG.EndPerformance(typeof(ALFachBereichMitarbeiterBezBase), "Insert ");
			throw new Exception(ResourceManagerIG.GetString("IC_CouldNotInsert"));
		}
		// Re-reads the timestamp the server just wrote. Without it PRowId keeps its old value, and
		// the next update or delete is rejected as a concurrent edit.
		RefreshTimeStamp(pHandler);
		GetIGCache().EntityInserted(this);
		// State flags are cleared only after the row, the timestamp and the cache agree. Journal
		// and event listeners then see a saved entity.
		PIsNew = false;
		PIsDirty = false;
		FillJournalKeyInterface(ProcessTyp.InsertTyp);
		IGDBEvents.EntityInserted(pHandler, this);
		LoggerIG.EndPerformance(typeof(ALFachBereichMitarbeiterBezBase), "Insert ");
		return rowsAffected;
	}

	private int SaveChanges(DataBaseHandler pHandler)
	{
		LoggerIG.StartPerformance(typeof(ALFachBereichMitarbeiterBezBase), "SaveChanges ");
	
		// callen
     	int rowsAffected = ALStoredProcCallBase.ALe0115Update(pHandler, this.PFachBereichMitarbeiterBezNrKey, this.PMandantKey, this.PModulKey, this.PFachBereichNr, this.PPaNummer, PUserInfo.PBenutzerID, this.PRowId);
		if (rowsAffected <= 0)
		{
			GetIGCache().EntityError(this);
			LoggerIG.EndPerformance(typeof(ALFachBereichMitarbeiterBezBase), "Update ");
			throw new Exception(ResourceManagerIG.GetString("IC_CouldNotUpdate"));
		}
		RefreshTimeStamp(pHandler);
		GetIGCache().EntityUpdated(this);
		PIsDirty = false;
		FillJournalKeyInterface(ProcessTyp.UpdateTyp);
		IGDBEvents.EntityChanged(pHandler, this);
		LoggerIG.EndPerformance(typeof(ALFachBereichMitarbeiterBezBase), "SaveChanges ");
		return rowsAffected;
	 }
	 
 	private int Delete(DataBaseHandler pHandler)
	{
		LoggerIG.StartPerformance(typeof(ALFachBereichMitarbeiterBezBase), "Delete ");
	
		// callen
	    int rowsAffected = ALStoredProcCallBase.ALe0115Delete(pHandler , this.PFachBereichMitarbeiterBezNrKey, this.PMandantKey, this.PModulKey, this.PRowId);
		if (rowsAffected <= 0)
		{
			GetIGCache().EntityError(this);
			LoggerIG.EndPerformance(typeof(ALFachBereichMitarbeiterBezBase), "Delete ");
			throw new Exception(ResourceManagerIG.GetString("IC_CouldNotDelete"));
		}
		GetIGCache().EntityDeleted(this);
		// After a delete the entity is marked new and protected against saving with the delete
		// reason.
		PIsNew = true;
		PIsDirty = false;
		PIsToDelete = false;
	 
		SetSaveProtected(ProtectReason.ET_SaveDelete);
		FillJournalKeyInterface(ProcessTyp.DeleteTyp);
		IGDBEvents.EntityDeleted(pHandler, this);
		LoggerIG.EndPerformance(typeof(ALFachBereichMitarbeiterBezBase), "Delete ");
		return rowsAffected;
	}
	
	private void RefreshTimeStamp(DataBaseHandler pHandler)
	{
		LoggerIG.StartPerformance(typeof(ALFachBereichMitarbeiterBezBase), "RefreshTimeStamp ");
		try {
			DataSet aSet = new DataSet();
			aSet.Tables.Add("RefreshTimeStampFachBereichMitarbeiterBez");
			ALDataSetHelper.FillSchemaForALe0115RefTime(aSet.Tables[0], "");
			aSet = ALStoredProcCallBase.ALe0115RefTime(pHandler, aSet.Tables[0], this.PFachBereichMitarbeiterBezNrKey, this.PMandantKey, this.PModulKey); 
			// RefTime returns the audit columns as one row in table order: MUser, MDate, CUser,
			// CDate, RowId. They land in slots 5 to 9, so a change to either order silently mixes
			// up the fields. An empty result throws here, but the insert or update has already
			// run.
			this[5] = aSet.Tables[0].Rows[0][0];
			this[6] = aSet.Tables[0].Rows[0][1];
			this[7] = aSet.Tables[0].Rows[0][2];
			this[8] = aSet.Tables[0].Rows[0][3];
			this[9] = aSet.Tables[0].Rows[0][4];
		}
		finally
		{
			LoggerIG.EndPerformance(typeof(ALFachBereichMitarbeiterBezBase), "RefreshTimeStamp ");
		}
	}
	
	/// <summary>Entity clonen, inklusive/ohne virtuelle Spalten. Es wird bewusst eine neue
	/// Entity als Rückgabewert geliefert, falls die Relation auf dem Cache gearbeitet wird</summary>
	public ALFachBereichMitarbeiterBez CloneEntity(bool pIncludeVirtual)
	{
		ALFachBereichMitarbeiterBez aEntity = new ALFachBereichMitarbeiterBez();
		CloneEntityBase(aEntity, pIncludeVirtual);
		return aEntity;
	}
	
	///<summary>Methode um den Cache IGCache für ALFachBereichMitarbeiterBez zu holen</summary>
	public static IGCache GetIGCache()
	{

		// The cache comes from TableInfo first, then the shared collection. Only if both are
		// missing is a reference cache of size 500 created. It depends on ALFachBereich, so
		// department changes reach it.
		IGCache aCache = GetTableInfo().PIGCache;
		if(aCache == null)
		{
			aCache = IGCacheCollection.PInstance.GetCache(typeof(ALFachBereichMitarbeiterBez)); 
			if(aCache == null)
			{
				aCache = IGCacheCollection.PInstance.CreateCache(typeof(ALFachBereichMitarbeiterBez), typeof(ALFachBereichMitarbeiterBezSet), IGCache.IGCacheTyp.REFERENCECACHE, 500, false);
				aCache.AddDependCache(typeof(ALFachBereich));
			}
		}
		return aCache;
	}
	
	///<summary>IG-Cache-Key erhalten</summary>
	public override string GetIGCacheKey()
	{
		return Entity.GetString(this.PFachBereichMitarbeiterBezNrKey) + "_"+Entity.GetString(this.PMandantKey) + "_"+Entity.GetString(this.PModulKey);
	}

	static TableInfo sTableInfo = null;

	///<summary>Methode um die TableInfo für diese Entity zu holen</summary>
	public static TableInfo GetTableInfo()
	{
	  // The first call builds TableInfo and keeps it for the life of the process. Concurrent first
	  // calls may each build one, and the last one written wins.
	  if(sTableInfo != null)
	  {
		 return sTableInfo;
	  }
		TableInfo aTableInfo = new TableInfo(CTableName, typeof(ALFachBereichMitarbeiterBez), typeof(ALFachBereichMitarbeiterBezSet), "AL_", true, false, false);
		ColumnInfoCollection columns = new ColumnInfoCollection();
    	columns.Add(new ColumnInfo(0, "FachBereichMitarbeiterBezNr", CPFachBereichMitarbeiterBezNrKey, typeof(Int32), typeof(Int32),SqlDbType.Int, -1, -1, "", CColumnCount, "PColCFachBereichMitarbeiterBezNr", "PColPFachBereichMitarbeiterBezNrKey", true, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, aTableInfo));
		columns.Add(new ColumnInfo(1, "Mandant", CPMandantKey, typeof(Int32), typeof(Int32),SqlDbType.Int, -1, -1, "", CColumnCount, "PColCMandant", "PColPMandantKey", true, false, true, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, aTableInfo));
		columns.Add(new ColumnInfo(2, "Modul", CPModulKey, typeof(Int32), typeof(Int32),SqlDbType.Int, -1, -1, "", CColumnCount, "PColCModul", "PColPModulKey", true, false, true, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, aTableInfo));
		columns.Add(new ColumnInfo(3, "FachBereichNr", CPFachBereichNr, typeof(Int32), typeof(Int32),SqlDbType.Int, -1, -1, "", CColumnCount, "PColCFachBereichNr", "PColPFachBereichNr", false, false, true, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, aTableInfo));
		columns.Add(new ColumnInfo(4, "PaNummer", CPPaNummer, typeof(Int32), typeof(Int32),SqlDbType.Int, -1, -1, "", CColumnCount, "PColCPaNummer", "PColPPaNummer", false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, aTableInfo));
		columns.Add(new ColumnInfo(5, "MUser", CPMUser, typeof(Int32), typeof(Int32),SqlDbType.Int, -1, -1, "", CColumnCount, "PColCMUser", "PColPMUser", false, false, false, false, true, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, aTableInfo));
		// The virtual name and formatted-date columns share the index of their source column (5 to
		// 8). They are derived values with no storage slot of their own, so CColumnCount stays 10.
		columns.Add(new ColumnInfo(5, "MUserNameVorname", CPMUserNameVorname, typeof(String), typeof(Int32),SqlDbType.Int, -1, -1, "", -1, "PColCMUserNameVorname", "PColPMUserNameVorname", false, false, false, false, true, false, false, false, false, false, false, true, false, false, false, false, false, true, false, false, false, false, false, aTableInfo));
		columns.Add(new ColumnInfo(6, "MDate", CPMDate, typeof(Object), typeof(DateTime),SqlDbType.DateTime, -1, -1, "", -1, "PColCMDate", "PColPMDate", false, false, false, false, false, false, true, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, aTableInfo));
		columns.Add(new ColumnInfo(6, "MDateFormattedStringDate", CPMDateFormattedStringDate, typeof(System.String), typeof(DateTime),SqlDbType.DateTime, -1, -1, "", -1, "PColCMDateFormattedStringDate", "PColPMDateFormattedStringDate", false, false, false, false, false, false, true, false, false, false, false, false, true, false, false, false, false, true, false, false, false, false, false, aTableInfo));
		columns.Add(new ColumnInfo(7, "CUser", CPCUser, typeof(Int32), typeof(Int32),SqlDbType.Int, -1, -1, "", CColumnCount, "PColCCUser", "PColPCUser", false, false, false, true, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, aTableInfo));
		columns.Add(new ColumnInfo(7, "CUserNameVorname", CPCUserNameVorname, typeof(String), typeof(Int32),SqlDbType.Int, -1, -1, "", -1, "PColCCUserNameVorname", "PColPCUserNameVorname", false, false, false, true, false, false, false, false, false, false, false, true, false, false, false, false, false, true, false, false, false, false, false, aTableInfo));
		columns.Add(new ColumnInfo(8, "CDate", CPCDate, typeof(Object), typeof(DateTime),SqlDbType.DateTime, -1, -1, "", -1, "PColCCDate", "PColPCDate", false, false, false, false, false, true, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, aTableInfo));
		columns.Add(new ColumnInfo(8, "CDateFormattedStringDate", CPCDateFormattedStringDate, typeof(System.String), typeof(DateTime),SqlDbType.DateTime, -1, -1, "", -1, "PColCCDateFormattedStringDate", "PColPCDateFormattedStringDate", false, false, false, false, false, true, false, false, false, false, false, false, true, false, false, false, false, true, false, false, false, false, false, aTableInfo));
		columns.Add(new ColumnInfo(9, "RowId", CPRowId, typeof(Byte[]), typeof(byte[]),SqlDbType.Timestamp, -1, -1, "", -1, "PColCRowId", "PColPRowId", false, true, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, aTableInfo));
		FKInfoCollection fKInfos = new FKInfoCollection();
		fKInfos.Add(new FKInfo("PFkFachBereichMitarbeiterBezFachBereich", "FachBereich", aTableInfo));
		aTableInfo.PColumnInfos = columns;
		aTableInfo.PFKInfos = fKInfos;
		aTableInfo.PDataBaseHandlerType = typeof(ALDataBaseHandler);
		sTableInfo = aTableInfo;
		return sTableInfo;
	}
	
	///<summary>Methode um die ColumnInfo anhand eines Property-Namens zu holen</summary>
	public static ColumnInfo GetColumnInfoForProperty(string pPropertyName)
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
	
	///<summary>Methode um die ColumnInfo anhand eines Spaltennamens zu holen</summary>
	public static ColumnInfo GetColumnInfoForColumn(string pColumnName)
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
	
	///<summary>Methode um das DataTable-Schema für die Entity FachBereichMitarbeiterBez zu erzeugen</summary>
	public static DataTable FillSchema(DataSet pDataSet, string pPrefix)
	{
		DataTable table = null;
		// Builds the schema only when the table is missing. An existing table is returned as it
		// is, even if its schema differs.
		if(!pDataSet.Tables.Contains(CTableName))
		{
			table = pDataSet.Tables.Add(CTableName);
			ALDataSetHelper.FillSchemaForTableFachBereichMitarbeiterBez(table, pPrefix);
		}
		table = pDataSet.Tables[CTableName];
		return table;
	}
	
//=====================   FORMAT-PROPERTIES  ===================================
	/// <summary>String-Format für das DateTime-Property MDateFormattedStringDate </summary>
	private static String   pmdateDateFormat = "dd.MM.yyyy HH:mm:ss";	
	/// <summary>String-Format für das DateTime-Property CDateFormattedStringDate </summary>
	private static String   pcdateDateFormat = "dd.MM.yyyy HH:mm:ss";	
}

}
