using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.ComponentModel.Design;
using GridEX = Janus.Windows.GridEX;
using Ch.Norrolix.DBLayer;

namespace Ch.Norrolix.OpenEyeAL.DbObjects {
/// <summary>
/// Base class for storing multiple ALFunktionsinhaber entities.
/// </summary>
/// <remarks>
/// This object can be used to fill the UI (DataGrid) with multiple records from the database. It can be used in Tables only, not in catalogues.  <p>
/// </remarks>
[ToolboxItem(false)]
public class ALFunktionsinhaberSetBase : EntitySet, IEnumerable {

	public const string CCaptionPrefix_ = "AL_ALFunktionsinhaber_";
	
	protected ALFunktionsinhaberSetBase() {
		// Runs after the base constructor, so PEntityType is set before any entity is read from
		// this set.
		Setup();
	}
	
	protected ALFunktionsinhaberSetBase(string pTableName) : base(pTableName) {
		// Same as the parameterless constructor: the entity type must be fixed no matter which
		// table name is passed.
		Setup();
	}

	public List<ALFunktionsinhaber> PEntityList {
		get {
			// A new list is built on every access, so adding to or removing from it does not
			// change the set.
			List<ALFunktionsinhaber> list = new List<ALFunktionsinhaber>();
			// Casts each enumerated item; the set must hold only ALFunktionsinhaber entities or
			// the loop throws.
			foreach (ALFunktionsinhaber entity in this) {
				list.Add(entity);
			}
			return list;
		}
	}

	/// <summary>
	/// Id (<code>Id</code>) (F)<br/>
	/// Id <br/>
	/// NUMBER(38) <br/>
	/// eigene Nr. Satz (wird automatische Generiert)
	/// </summary>
	public virtual GridEX.GridEXColumn PColPRowid { 
		get {
			return GetGridExColumn("PRowid", "AL_ALFunktionsinhaber_rowid");
		}
	}

	/// <summary>
	/// FI-Nr.-Key (<code>FiNrKey</code>) (F)<br/>
	/// FI-Nr.-Key <br/>
	/// NUMBER(38) <br/>
	/// Fi-Nr.
	/// </summary>
	public virtual GridEX.GridEXColumn PColPFiNrKey { 
		get {
			GridEX.GridEXColumn col = GetGridExColumn("PFiNrKey", "AL_ALFunktionsinhaber_FI_NR");
			// MaxLength 10 fits the ten-digit pattern below. Example: 42 is shown as "42", with no
			// grouping separators and no leading zeros.
			col.MaxLength = 10;
			col.FormatString = "#########0";
			return col;
		}
	}

	/// <summary>
	/// Fi-Nr. Person (<code>FiPaNr</code>) (F)<br/>
	/// Fi-Nr. Person <br/>
	/// NUMBER(38) <br/>
	/// Fi-Nr. Person
	/// </summary>
	public virtual GridEX.GridEXColumn PColPFiPaNr { 
		get {
			GridEX.GridEXColumn col = GetGridExColumn("PFiPaNr", "AL_ALFunktionsinhaber_FI_PA_NR");
			col.MaxLength = 10;
			col.FormatString = "#########0";
			return col;
		}
	}

	/// <summary>
	/// Fi-Nr. Funktion (<code>FiFunkNr</code>) (F)<br/>
	/// Fi-Nr. Funktion <br/>
	/// NUMBER(38) <br/>
	/// Fi-Nr. Funktion
	/// </summary>
	public virtual GridEX.GridEXColumn PColPFiFunkNr { 
		get {
			GridEX.GridEXColumn col = GetGridExColumn("PFiFunkNr", "AL_ALFunktionsinhaber_FI_FUNK_NR");
			col.MaxLength = 10;
			col.FormatString = "#########0";
			return col;
		}
	}

	/// <summary>
	/// Fi-Nr. Organisationseinheit (<code>FiOsNr</code>) (F)<br/>
	/// Fi-Nr. Organisationseinheit <br/>
	/// NUMBER(38) <br/>
	/// Fi-Nr. Organisationseinheit
	/// </summary>
	public virtual GridEX.GridEXColumn PColPFiOsNr { 
		get {
			GridEX.GridEXColumn col = GetGridExColumn("PFiOsNr", "AL_ALFunktionsinhaber_FI_OS_NR");
			col.MaxLength = 10;
			col.FormatString = "#########0";
			return col;
		}
	}

	/// <summary>
	/// Mandant (<code>MandantKey</code>) (F)<br/>
	/// Mandant <br/>
	/// NUMBER(38) <br/>
	/// Mandant
	/// </summary>
	public virtual GridEX.GridEXColumn PColPMandantKey { 
		get {
			GridEX.GridEXColumn col = GetGridExColumn("PMandantKey", "AL_ALFunktionsinhaber_MANDANT");
			col.MaxLength = 10;
			col.FormatString = "#########0";
			return col;
		}
	}

	/// <summary>
	/// Priorität (<code>Prio</code>) (F)<br/>
	/// Priorität <br/>
	/// NUMBER(38) <br/>
	/// Priorität
	/// </summary>
	public virtual GridEX.GridEXColumn PColPPrio { 
		get {
			GridEX.GridEXColumn col = GetGridExColumn("PPrio", "AL_ALFunktionsinhaber_PRIO");
			col.MaxLength = 10;
			col.FormatString = "#########0";
			return col;
		}
	}

	/// <summary>
	/// Mutationsdatum (<code>Mutdatetime</code>) (F)<br/>
	/// Mutationsdatum <br/>
	/// TIMESTAMP(6) <br/>
	/// Mutationsdatum
	/// </summary>
	public virtual GridEX.GridEXColumn PColPMutdatetime { 
		get {
			GridEX.GridEXColumn col = GetGridExColumn("PMutdatetime", "AL_ALFunktionsinhaber_MUTDATETIME");
			// Shows date and time to the second, e.g. 03.07.2014 09:05:00; fractional seconds of
			// the TIMESTAMP(6) value are not shown.
			col.FormatString = "dd.MM.yyyy HH:mm:ss";
			col.Width = 80;
			return col;
		}
	}

	/// <summary>
	/// Mutations-User (<code>MutUser</code>) (F)<br/>
	/// Mutations-User <br/>
	/// NUMBER(38) <br/>
	/// Mutations-User
	/// </summary>
	public virtual GridEX.GridEXColumn PColPMutUser { 
		get {
			GridEX.GridEXColumn col = GetGridExColumn("PMutUser", "AL_ALFunktionsinhaber_MUT_USER");
			col.MaxLength = 10;
			col.FormatString = "#########0";
			return col;
		}
	}

	/// <summary>
	/// Mutations-User.Name, Vorname (<code>MutUserNameVorname</code>) (F)<br/>
	/// Mutations-User.Name, Vorname <br/>
	/// NUMBER(38) <br/>
	/// Mutations-User.Name, Vorname
	/// </summary>
	public virtual GridEX.GridEXColumn PColPMutUserNameVorname { 
		get {
			// Maps to the same caption key as PColPMutUser, so both columns show the same header
			// text; they differ only by the bound property name.
			GridEX.GridEXColumn col = GetGridExColumn("PMutUserNameVorname", "AL_ALFunktionsinhaber_MUT_USER");
			col.MaxLength = 10;
			col.FormatString = "#########0";
			return col;
		}
	}

	/// <summary>
	/// Mandanten-Herkunft (<code>MandHerk</code>) (F)<br/>
	/// Mandanten-Herkunft <br/>
	/// NUMBER(38) <br/>
	/// Verweis auf die Einflussgebende Instanz, wird für Oracel RLS benötigt.
	/// </summary>
	public virtual GridEX.GridEXColumn PColPMandHerk { 
		get {
			GridEX.GridEXColumn col = GetGridExColumn("PMandHerk", "AL_ALFunktionsinhaber_MAND_HERK");
			col.MaxLength = 10;
			col.FormatString = "#########0";
			return col;
		}
	}

	/// <summary>
	/// Modul-Nr. (<code>ModulKey</code>) (F)<br/>
	/// Modul-Nr. <br/>
	/// NUMBER(38) <br/>
	/// Modul-Nr.
	/// </summary>
	public virtual GridEX.GridEXColumn PColPModulKey { 
		get {
			GridEX.GridEXColumn col = GetGridExColumn("PModulKey", "AL_ALFunktionsinhaber_MODUL");
			col.MaxLength = 10;
			col.FormatString = "#########0";
			return col;
		}
	}

	/// <summary>
	/// Erfassungsdatum (<code>ErfDatum</code>) (F)<br/>
	/// Erfassungsdatum <br/>
	/// TIMESTAMP(6) <br/>
	/// Erfassungsdatum
	/// </summary>
	public virtual GridEX.GridEXColumn PColPErfDatum { 
		get {
			GridEX.GridEXColumn col = GetGridExColumn("PErfDatum", "AL_ALFunktionsinhaber_ERF_DATUM");
			// Same display pattern and width as the mutation date, so creation and change times
			// line up in the grid.
			col.FormatString = "dd.MM.yyyy HH:mm:ss";
			col.Width = 80;
			return col;
		}
	}

	/// <summary>
	/// ErfAuse-User (<code>ErfUser</code>) (F)<br/>
	/// ErfAuse-User <br/>
	/// NUMBER(38) <br/>
	/// ErfAuse-User
	/// </summary>
	public virtual GridEX.GridEXColumn PColPErfUser { 
		get {
			GridEX.GridEXColumn col = GetGridExColumn("PErfUser", "AL_ALFunktionsinhaber_ERF_USER");
			col.MaxLength = 10;
			col.FormatString = "#########0";
			return col;
		}
	}

	/// <summary>
	/// ErfAuse-User.Name, Vorname (<code>ErfUserNameVorname</code>) (F)<br/>
	/// ErfAuse-User.Name, Vorname <br/>
	/// NUMBER(38) <br/>
	/// ErfAuse-User.Name, Vorname
	/// </summary>
	public virtual GridEX.GridEXColumn PColPErfUserNameVorname { 
		get {
			// Uses the same caption key as PColPErfUser, so the header matches the plain user
			// column.
			GridEX.GridEXColumn col = GetGridExColumn("PErfUserNameVorname", "AL_ALFunktionsinhaber_ERF_USER");
			col.MaxLength = 10;
			col.FormatString = "#########0";
			return col;
		}
	}

	/// <summary>
	/// Defaultrecord (<code>DefaultJn</code>) (F)<br/>
	/// Defaultrecord <br/>
	/// NUMBER(38) <br/>
	/// Defaultrecord
	/// </summary>
	public virtual GridEX.GridEXColumn PColPDefaultJn { 
		get {
			// Shown as a number like the other keys, not as a check box, so the flag appears as
			// its stored numeric value.
			GridEX.GridEXColumn col = GetGridExColumn("PDefaultJn", "AL_ALFunktionsinhaber_DEFAULT_JN");
			col.MaxLength = 10;
			col.FormatString = "#########0";
			return col;
		}
	}

	/// <summary>
	/// Fi-Nr. Funktion (Text) (<code>FiFunkNrText</code>)<br/>
	/// Fi-Nr. Funktion (Text) 
	/// </summary>
	public virtual GridEX.GridEXColumn PColPFiFunkNrText { 
		get {
			// Text column with no length limit or format, filled from the related function record
			// rather than stored as a key.
			GridEX.GridEXColumn col = GetGridExColumn("PFiFunkNrText", "AL_ALFunktionsinhaber_FiFunkNrText");
			return col;
		}
	}

	/// <summary>
	/// Fi-Nr. Organisationseinheit (Text) (<code>FiOsNrText</code>)<br/>
	/// Fi-Nr. Organisationseinheit (Text) 
	/// </summary>
	public virtual GridEX.GridEXColumn PColPFiOsNrText { 
		get {
			// Text column with no length limit or format, taken from the related organisational
			// unit.
			GridEX.GridEXColumn col = GetGridExColumn("PFiOsNrText", "AL_ALFunktionsinhaber_FiOsNrText");
			return col;
		}
	}

	/// <summary>
	/// Fi-Nr. Person (Nachname, Vorname) (<code>FiPaNrNameVorname</code>)<br/>
	/// Fi-Nr. Person (Nachname, Vorname) 
	/// </summary>
	public virtual GridEX.GridEXColumn PColPFiPaNrNameVorname { 
		get {
			// Text column holding the person's name; unlike PColPFiPaNr it has no numeric format.
			GridEX.GridEXColumn col = GetGridExColumn("PFiPaNrNameVorname", "AL_ALFunktionsinhaber_FiPaNrNameVorname");
			return col;
		}
	}

	

	public override GridEX.GridEXColumn[] PDefaultGridExColumns { 
		get {
			// When no default columns are set yet, an empty array is stored, so callers never get
			// a zero-length result from an unset list but always the stored base value.
			if( base.PDefaultGridExColumns.Length == 0 ) {
				GridEX.GridEXColumn[] cols = new GridEX.GridEXColumn[0];
				this.PDefaultGridExColumns = cols;
			}
			return base.PDefaultGridExColumns;
		}
	}

	

	private void Setup() { 
		// Tells the base set which concrete type to create and return, which the casts in
		// GetEntity and ConvertList rely on.
		PEntityType = typeof(ALFunktionsinhaber);
	}
	
	/// <summary>
	/// Returns the entity at the position pIndex.
	/// </summary>
	public new ALFunktionsinhaber GetEntity(int pIndex) {
		// The hidden base method returns Entity; the cast throws if the entry at pIndex is of
		// another type.
		return (ALFunktionsinhaber) base.GetEntity(pIndex);
	}
	
	public new ALFunktionsinhaber GetEntity(int pIndex, bool pReturnNewObject) {
		// pReturnNewObject is passed through unchanged; its handling lies with the base method,
		// and only the result type is narrowed here.
		return (ALFunktionsinhaber) base.GetEntity(pIndex, pReturnNewObject);
	}
	
	/// <summary>
	/// Converter method used to convert a list of Entity to a list of ALFunktionsinhaber.
	/// </summary>
	public static List<ALFunktionsinhaber> ConvertList(List<Entity> pEntities) {
		// Each item is cast directly, so an element that is not an ALFunktionsinhaber throws
		// InvalidCastException and no partial list is returned. A null element passes through as
		// null. A null pEntities throws before any conversion.
		List<ALFunktionsinhaber> list = pEntities.ConvertAll(new Converter<Entity, ALFunktionsinhaber>(delegate(Entity item) {
			return (ALFunktionsinhaber)item; }));
		return list;
	}

	/// <summary>
	/// Convenient method for GetRelatedFor(Entity, string[]) that gets all ALFunktionsinhaber related for entity objects
	/// with a given GroupKey. This method is generated for all tables that have a CatalogueGroupName 
	/// defined in the Tabinfo XML, the entity called Catalog in the XML. A typical case is that a table for a 
	/// drop-down, like Zustand.KodeZustand, has 
	/// <code>
	///	CatalogueGroupName="Zustand"
	///	</code>.<p/>
	///  
	/// You can call this method as many times as you want, with different group keys every time.
	/// </summary>
	public virtual List<ALFunktionsinhaber> GetRelatedFor(string pGroupKey) {
		// Narrows the untyped base result to ALFunktionsinhaber; an entity of another type in the
		// base result throws InvalidCastException.
		List<ALFunktionsinhaber> list = base.GetRelatedFor(pGroupKey).ConvertAll(new Converter<Entity, ALFunktionsinhaber>(
			delegate(Entity item) { return (ALFunktionsinhaber) item; }
		));
		return list;
	}

	/// <summary>
	/// Convenient method for GetRelatedFor that gets all ALFunktionsinhaber related for entity objects
	/// with a given relation, passed with the parameter pPropertyNames in order.<p/>
	/// 
	/// You can call this method as many times as you want, with different group keys every time.
	/// </summary>
	public virtual List<ALFunktionsinhaber> GetRelatedFor(Entity pEntity, params string[] pPropertyNames) {
		// Same narrowing as the group-key overload; pPropertyNames is passed on unchanged and in
		// order, since the relation is followed in that sequence.
		List<ALFunktionsinhaber> list = base.GetRelatedFor(pEntity, pPropertyNames).ConvertAll(new Converter<Entity, ALFunktionsinhaber>(
			delegate(Entity item) { return (ALFunktionsinhaber) item; }
		));
		return list;
	}

}




}
