/*
 * Exposes a set of ALTabVerzeichnis entities on top of the generic EntitySet: it returns the set's
 * items as typed lists and provides preconfigured Janus GridEX column definitions for each entity
 * property. Both constructors call Setup, which stores the entity type in PEntityType, so the base
 * class knows which concrete entity the set holds. Each column getter asks the base
 * GetGridExColumn for a column by property name and by caption key built from CCaptionPrefix_,
 * then adjusts length, format, width or type. PDefaultGridExColumns fills the base default column
 * array from these getters the first time it finds the array empty.
 */
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Xml.Serialization;
using Ch.Norrolix.Services;
using Janus.Windows.GridEX;

namespace Ch.Norrolix.OpenEyeAL.DbObjects
{
    /// <summary>
    /// NORROLIX Entity class for './OpenEyeAL/DbObjects/ALTabVerzeichnisSetBase.cs'.
    /// </summary>
    /// <remarks>
    ///   <para>Da der Setup Code der speziellen Entity Klasse in der abstrakten Basisklasse vorkommt
    ///   und daher Aufrufe auf virtuelle Methoden ausführt, sollte der Konstruktor der speziellen 
    ///   Klasse kein eigenes Verhalten haben.</para>
    ///   <para>Die Grundkonfiguration findet im Konstruktor der Basisklasse statt. Diese muss 
    ///   (aktuell) in jedem Fall aufgerufen werden, um den Zugriff via PEntityType zu haben.</para>
    /// </remarks>
    [ToolboxItem(false)]
    public class ALTabVerzeichnisSetBase : Ch.Norrolix.DBLayer.EntitySet, System.Collections.IEnumerable, IALTabVerzeichnisSetBase, IServiceInfoSet
    {
        /// <summary>
        /// Shared prefix for every caption key in this class, e.g. "AL_ALTabVerzeichnis_" +
        /// "TAB_EINTR_LEN" gives "AL_ALTabVerzeichnis_TAB_EINTR_LEN".
        /// </summary>
        public const string CCaptionPrefix_ = "AL_ALTabVerzeichnis_"; 

        /// <summary>
        /// Both constructors run Setup after the base constructor, so PEntityType is set before any
        /// caller can use the new set.
        /// </summary>
        protected ALTabVerzeichnisSetBase() 
        {
            Setup();
        }
         
        /// <summary>
        /// pTableName goes unchanged to the EntitySet constructor; Setup then sets the entity type
        /// exactly as in the parameterless constructor.
        /// </summary>
        protected ALTabVerzeichnisSetBase(string pTableName) : base(pTableName)
        {
            Setup();
        }

        #region Properties

        /// <summary>
        /// Builds a new list on every read by enumerating the set and casting each item to
        /// ALTabVerzeichnis; an empty set yields an empty list, and an item of another type throws
        /// InvalidCastException.
        /// </summary>
        public List<ALTabVerzeichnis> PEntityList
        { 
            get 
            {
                List<ALTabVerzeichnis> list = new List<ALTabVerzeichnis>();
                foreach (ALTabVerzeichnis item in this)    
                    list.Add(item);
                 return list;
             }
        }

        /// <summary>
        /// Same enumeration as PEntityList, but each item is typed as the IALTabVerzeichnis
        /// interface for callers that work through that interface.
        /// </summary>
        public List<IALTabVerzeichnis> PIServiceList
        {
            get
            {
                List<IALTabVerzeichnis> list = new List<IALTabVerzeichnis>();
                foreach (IALTabVerzeichnis item in this)
                    list.Add(item);
                return list;
            }
        }

        public virtual GridEXColumn PColPTabEintrLen 
        { 
            get { 
                // The format "####0" has five digit places to match MaxLength 5; the final 0 makes
                // a zero value display as "0" instead of an empty cell.
                GridEXColumn column = GetGridExColumn("PTabEintrLen", CCaptionPrefix_+"TAB_EINTR_LEN");
                column.MaxLength = 5;
                column.FormatString = "####0"; 
                return column; 
            } 
        }
        
        public virtual GridEXColumn PColPTabVerzBez 
        { 
            get { 
                GridEXColumn column = GetGridExColumn("PTabVerzBez", CCaptionPrefix_+"TAB_VERZ_BEZ");
                column.MaxLength = 30; 
                return column; 
            } 
        }
        
        public virtual GridEXColumn PColPTabVerzNrKey 
        { 
            get { 
                GridEXColumn column = GetGridExColumn("PTabVerzNrKey", CCaptionPrefix_+"TAB_VERZ_NR");
                column.MaxLength = 10; 
                // Ten digit places match MaxLength 10; the same pattern is used by every other
                // numeric key column below.
                column.FormatString = "#########0";
                return column; 
            } 
        }
        
        public virtual GridEXColumn PColPTabVerzSprCdKey 
        { 
            get { 
                GridEXColumn column = GetGridExColumn("PTabVerzSprCdKey", CCaptionPrefix_+"TAB_VERZ_SPR_CD");
                column.MaxLength = 10; 
                column.FormatString = "#########0";
                return column; 
            } 
        }

        public virtual GridEXColumn PColPMandantKey 
        { 
            get { 
                GridEXColumn column = GetGridExColumn("PMandantKey", CCaptionPrefix_+"MANDANT");
                column.MaxLength = 10; 
                column.FormatString = "#########0";
                return column; 
            } 
        }

        public virtual GridEXColumn PColPMutdatetime 
        { 
            get { 
                GridEXColumn column = GetGridExColumn("PMutdatetime", CCaptionPrefix_+"MUTDATETIME");
                // Day, month and four-digit year separated by dots, followed by time in 24-hour
                // hours, minutes and seconds.
                column.FormatString = "dd.MM.yyyy HH:mm:ss";
                column.Width = 80;
                return column; 
            } 
        }
        
         public virtual GridEXColumn PColPMutUser 
        { 
            get { 
                GridEXColumn column = GetGridExColumn("PMutUser", CCaptionPrefix_+"MUT_USER");
                column.MaxLength = 10; 
                column.FormatString = "#########0";
                return column; 
            } 
        }

		/// <summary>
		/// Uses the same caption key as PColPMutUser but binds to the PMutUserNameVorname property.
		/// </summary>
		public virtual GridEXColumn PColPMutUserNameVorname 
        { 
			get 
			{ 
				GridEXColumn column = GetGridExColumn("PMutUserNameVorname", CCaptionPrefix_+"MUT_USER");
                column.MaxLength = 10; 
                column.FormatString = "#########0";
                return column; 
            } 
        }


        public virtual GridEXColumn PColPMandHerk 
        { 
            get { 
                GridEXColumn column = GetGridExColumn("PMandHerk", CCaptionPrefix_+"MAND_HERK");
                column.MaxLength = 10; 
                column.FormatString = "#########0";
                return column; 
            } 
        }
        
        public virtual GridEXColumn PColPModulKey 
        { 
            get { 
                GridEXColumn column = GetGridExColumn("PModulKey", CCaptionPrefix_+"MODUL");
                column.MaxLength = 10; 
                column.FormatString = "#########0";
                return column; 
            } 
        }
        
        public virtual GridEXColumn PColPModulUnabh 
        { 
            get { 
                GridEXColumn column = GetGridExColumn("PModulUnabh", CCaptionPrefix_+"MODUL_UNABH");
                column.MaxLength = 10; 
                column.FormatString = "#########0";
                return column; 
            } 
        }
        
        /// <summary>
        /// Binds to the same PModulUnabh property and caption as PColPModulUnabh but shows it as a
        /// check box, so a caller chooses one of the two columns.
        /// </summary>
        public virtual GridEXColumn PColPModulUnabhCheckBox 
        { 
            get {
                GridEXColumn column = GetGridExColumn("PModulUnabh", CCaptionPrefix_ + "MODUL_UNABH");
                column.ColumnType = ColumnType.CheckBox;
                column.EditType = EditType.CheckBox;
                // The check box maps to the integer values 1 and 0, so the bound field is expected
                // to hold exactly those values; a checked box writes 1 and an unchecked box writes
                // 0.
                column.CheckBoxTrueValue = 1;
                column.CheckBoxFalseValue = 0;
                column.Width = 40;
                return column; 
            } 
        }
        
        public virtual GridEXColumn PColPImportFeld 
        { 
            get { 
                GridEXColumn column = GetGridExColumn("PImportFeld", CCaptionPrefix_+"IMPORT_FELD");
                column.MaxLength = 10; 
                column.FormatString = "#########0";
                return column; 
            } 
        }

        /// <summary>
        /// Check box variant of PColPImportFeld, bound to the same PImportFeld property with the
        /// same 1 and 0 mapping.
        /// </summary>
        public virtual GridEXColumn PColPImportFeldCheckBox 
        { 
            get {
                GridEXColumn column = GetGridExColumn("PImportFeld", CCaptionPrefix_ + "IMPORT_FELD");
                column.ColumnType = ColumnType.CheckBox;
                column.EditType = EditType.CheckBox;
                column.CheckBoxTrueValue = 1;
                column.CheckBoxFalseValue = 0;
                column.Width = 40;
                return column; 
            } 
        }
        
        public virtual GridEXColumn PColPErfDatum 
        { 
            get { 
                GridEXColumn column = GetGridExColumn("PErfDatum", CCaptionPrefix_+"ERF_DATUM");
                column.FormatString = "dd.MM.yyyy HH:mm:ss";
                column.Width = 80;
                return column; 
            } 
        }
        
        public virtual GridEXColumn PColPErfUser 
        { 
            get { 
                GridEXColumn column = GetGridExColumn("PErfUser", CCaptionPrefix_+"ERF_USER");
                column.MaxLength = 10; 
                column.FormatString = "#########0";
                return column; 
            } 
        }

		public virtual GridEXColumn PColPErfUserNameVorname 
        { 
			get { 
				GridEXColumn column = GetGridExColumn("PErfUserNameVorname", CCaptionPrefix_+"ERF_USER");
                column.MaxLength = 10; 
                column.FormatString = "#########0";
                return column; 
            } 
		}

		/// <summary>
		/// Returns the base column unchanged, with no length or format applied.
		/// </summary>
		public virtual GridEXColumn PColPRowid 
        { 
			get 
			{ 
				return GetGridExColumn("PRowid", CCaptionPrefix_+"rowid");
            } 
        }
  
        public virtual GridEXColumn PColPAnzEintr 
        { 
            get { 
                GridEXColumn column = GetGridExColumn("PAnzEintr", CCaptionPrefix_+"ANZ_EINTR");
                column.MaxLength = 10; 
                column.FormatString = "#########0";
                return column; 
            } 
        }

        public virtual GridEXColumn PColPImage
        {
            get
            {
                GridEXColumn column = GetGridExColumn("PImage", CCaptionPrefix_ + "IMAGE");
                // ColumnType.Image makes the grid render the cell value as a picture instead of
                // text.
                column.ColumnType = ColumnType.Image;
                return column;
            }
        }

        /// <summary>
        /// The two columns below take only the base defaults; their caption suffixes are mixed
        /// case, unlike the upper-case suffixes above.
        /// </summary>
        public virtual GridEXColumn PColPTabVerzBezFranz 
        { 
			get 
			{ 				
				GridEXColumn column = GetGridExColumn("PTabVerzBezFranz", CCaptionPrefix_+"TabVerzBezFranz");
                return column; 
            }
		}

		public virtual GridEXColumn PColPTabVerzBezItal 
        { 
			get 
			{ 				
				GridEXColumn column = GetGridExColumn("PTabVerzBezItal", CCaptionPrefix_+"TabVerzBezItal");
                return column; 
            } 
		}


        /// <summary>
        /// Lazily fills the default column set: if the base array has no entries, thirteen columns
        /// are built from the virtual getters in the listed order and stored in the base, and every
        /// later read returns that stored array. Because the getters are virtual, a subclass
        /// override changes the defaults only if it is in place before this first read.
        /// </summary>
        public override GridEXColumn[] PDefaultGridExColumns 
		{
            get
            {
                // A length of zero is the only trigger, so once the array has been stored it is
                // not rebuilt.
                if (base.PDefaultGridExColumns.Length == 0)
                {
                    GridEXColumn[] columns = new GridEXColumn[] { PColPImage, PColPTabVerzNrKey, PColPTabVerzBez, PColPAnzEintr, PColPTabVerzSprCdKey, PColPErfDatum, PColPErfUser, PColPMandantKey, PColPMandHerk, PColPModulKey, PColPMutdatetime, PColPMutUser, PColPTabEintrLen };
                    base.PDefaultGridExColumns = columns;
                }
                return base.PDefaultGridExColumns;
            }
        }
        #endregion Properties

        /// <summary>
        /// Stores the concrete entity type in the base class; the class remarks require this for
        /// access through PEntityType.
        /// </summary>
        private void Setup()
        {
            this.PEntityType = typeof(ALTabVerzeichnis);
        }


        /// <summary>
        /// Fetches the entity at pIndex from the base and casts it; a null result stays null, and
        /// an entity of another type throws InvalidCastException.
        /// </summary>
        public ALTabVerzeichnis GetEntity(int pIndex)
        {
            return (ALTabVerzeichnis)base.GetEntity(pIndex);
        }
        
        /// <summary>
        /// Passes pReturnNewObject straight to the base overload and applies the same cast to its
        /// result.
        /// </summary>
        public ALTabVerzeichnis GetEntity(int pIndex, bool pReturnNewObject)
        {
            return (ALTabVerzeichnis)base.GetEntity(pIndex, pReturnNewObject);
        }

        /// <summary>
        /// Static helper that casts every element of pEntities into a new list of the same length;
        /// a null list throws NullReferenceException, and an element of another type throws
        /// InvalidCastException.
        /// </summary>
        public static List<ALTabVerzeichnis> ConvertList(List<Ch.Norrolix.DBLayer.Entity> pEntities)
        {
            List<ALTabVerzeichnis> list = pEntities.ConvertAll( item => (ALTabVerzeichnis)item);
            return list;
        }

        /// <summary>
        /// Delegates the lookup by group key to the base and casts each returned entity in the same
        /// way as ConvertList.
        /// </summary>
        public virtual List<ALTabVerzeichnis> GetRelatedFor(string pGroupKey)
        {
            List<ALTabVerzeichnis> list = base.GetRelatedFor(pGroupKey).ConvertAll(item => (ALTabVerzeichnis)item);
            return list;
        }

        /// <summary>
        /// Passes pEntity and the property names unchanged to the base lookup, then casts each
        /// returned entity to ALTabVerzeichnis.
        /// </summary>
        public virtual List<ALTabVerzeichnis> GetRelatedFor(Ch.Norrolix.DBLayer.Entity pEntity, params string[] pPropertyNames)
        {
            List<ALTabVerzeichnis> list = base.GetRelatedFor(pEntity, pPropertyNames).ConvertAll(item => (ALTabVerzeichnis)item);
            return list;
        }

        #region legacy for services

        #region IALTabVerzeichnisSetBase
        /// <summary>
        /// Explicit interface member that forwards to the inherited PCount, so callers that see
        /// only the interface get the same count.
        /// </summary>
        int IALTabVerzeichnisSetBase.PCount { get { return this.PCount; } }
        #endregion IALTabVerzeichnisSetBase

        #region IServiceInfoSet Members
        /// <summary>
        /// These three explicit members forward to columns inherited from the base, so
        /// IServiceInfoSet callers get the same column objects as direct callers.
        /// </summary>
        GridEXColumn IServiceInfoSet.PColPIsToDelete { get { return this.PColPIsToDelete; } }
        GridEXColumn IServiceInfoSet.PColPIsViewSelected { get { return this.PColPIsViewSelected; } }
        GridEXColumn IServiceInfoSet.PColPHasTermineOrAufgabenVerweis { get { return this.PColPHasTermineOrAufgabenVerweis; } }
        #endregion IServiceInfoSet Members

        #endregion services
    }
}
