using System;
using System.Collections.Generic;
using Ch.Norrolix.DBLayer;
using Janus.Windows.GridEX;


namespace Ch.Norrolix.OpenEyeAL.DbObjects
{
    /// <summary>
    /// Represents a typed collection of ALSchrittDef entities.
    /// </summary>
    [System.ComponentModel.ToolboxItem(false)]
    public class ALSchrittDefSetBase : EntitySet, System.Collections.IEnumerable
    {
        #region "  ============== FIELDS  ==========  "
        /// <summary>
        /// Caption prefix for field captions.
        /// </summary>
        public const string CCaptionPrefix_ = "AL_ALSchrittDef_";

        #endregion


        #region "  ============== CONSTRUCTORS  ======  "

        /// <summary>
        /// Create a new instance of ALSchrittDefSetBase.
        /// </summary>
        protected ALSchrittDefSetBase():base()
        {
            // Setup has to run in every constructor so that the set always knows its entity type.
            Setup();
        }

        /// <summary>
        /// Create a new instance of ALSchrittDefSetBase.
        /// </summary>
        /// <param name="pTableName">Name of database table where data is stored</param>
        protected ALSchrittDefSetBase(string pTableName):
            base(pTableName)
        {
            // The table name goes to the base class first. Setup then sets the entity type the
            // same way as in the parameterless constructor.
            Setup();
        }

        #endregion


        #region "  ============== PROPERTIES  ========  "

        /// <summary>
        /// List of all entities in this set.
        /// </summary>
        public List<ALSchrittDef> PEntityList
        {
            get
            {
                // A new list is built on every read, so adding to or removing from the returned
                // list does not change the set, and reading this property in a loop costs one full
                // pass per read.
                List<ALSchrittDef> lEntityList = new List<ALSchrittDef>();
                // Each element is cast to ALSchrittDef while iterating, so an element of another
                // type throws InvalidCastException here.
                foreach (ALSchrittDef lEntity in this)
                {
                    lEntityList.Add(lEntity);
                }
                return lEntityList;
            }
        }
        #region "  ============== PROPERTIES FOR GridEx columns  =============  "

        /// <summary>
        /// Für Optimierung; wird im Konstruktor von <see cref="DbColumn.GetGridColumn(DbColumn)"/> überschrieben.<br/>
        /// GridEx column SCHR_DEF_NR.
        /// </summary>
        public virtual GridEXColumn PColPSchrDefNrKey
        {
            get
            {
                // The first argument is the entity property name and the second is the caption
                // key, which is CCaptionPrefix_ followed by the database column name. Keep both in
                // step if a column is renamed.
                GridEXColumn lGridExColumn = GetGridExColumn("PSchrDefNrKey", "AL_ALSchrittDef_SCHR_DEF_NR");
                // The numeric columns pair MaxLength 10 with a ten-place format. Nine optional
                // digits plus one required digit show 0 as "0" and 1234 as "1234", with no padding
                // and no group separators.
                lGridExColumn.MaxLength = 10;
                // The last "0" forces at least one digit, so a zero value is never shown as an
                // empty cell.
                lGridExColumn.FormatString = "#########0";
                return lGridExColumn;
            }
        }
        /// <summary>
        /// Für Optimierung; wird im Konstruktor von <see cref="DbColumn.GetGridColumn(DbColumn)"/> überschrieben.<br/>
        /// GridEx column OBJ_TYP_NR.
        /// </summary>
        public virtual GridEXColumn PColPObjTypNr
        {
            get
            {
                GridEXColumn lGridExColumn = GetGridExColumn("PObjTypNr", "AL_ALSchrittDef_OBJ_TYP_NR");
                lGridExColumn.MaxLength = 10;
                lGridExColumn.FormatString = "#########0";
                return lGridExColumn;
            }
        }
        /// <summary>
        /// Für Optimierung; wird im Konstruktor von <see cref="DbColumn.GetGridColumn(DbColumn)"/> überschrieben.<br/>
        /// GridEx column TEXT_NR.
        /// </summary>
        public virtual GridEXColumn PColPTextNr
        {
            get
            {
                GridEXColumn lGridExColumn = GetGridExColumn("PTextNr", "AL_ALSchrittDef_TEXT_NR");
                lGridExColumn.MaxLength = 10;
                lGridExColumn.FormatString = "#########0";
                return lGridExColumn;
            }
        }
        /// <summary>
        /// Für Optimierung; wird im Konstruktor von <see cref="DbColumn.GetGridColumn(DbColumn)"/> überschrieben.<br/>
        /// GridEx column PRIO.
        /// </summary>
        public virtual GridEXColumn PColPPrio
        {
            get
            {
                // PRIO and PRIO_SA both use the integer format, so they display whole numbers
                // only.
                GridEXColumn lGridExColumn = GetGridExColumn("PPrio", "AL_ALSchrittDef_PRIO");
                lGridExColumn.MaxLength = 10;
                lGridExColumn.FormatString = "#########0";
                return lGridExColumn;
            }
        }
        /// <summary>
        /// Für Optimierung; wird im Konstruktor von <see cref="DbColumn.GetGridColumn(DbColumn)"/> überschrieben.<br/>
        /// GridEx column ART_NR.
        /// </summary>
        public virtual GridEXColumn PColPArtNr
        {
            get
            {
                GridEXColumn lGridExColumn = GetGridExColumn("PArtNr", "AL_ALSchrittDef_ART_NR");
                lGridExColumn.MaxLength = 10;
                lGridExColumn.FormatString = "#########0";
                return lGridExColumn;
            }
        }
        /// <summary>
        /// Für Optimierung; wird im Konstruktor von <see cref="DbColumn.GetGridColumn(DbColumn)"/> überschrieben.<br/>
        /// GridEx column ALLOCATE_NR.
        /// </summary>
        public virtual GridEXColumn PColPAllocateNr
        {
            get
            {
                GridEXColumn lGridExColumn = GetGridExColumn("PAllocateNr", "AL_ALSchrittDef_ALLOCATE_NR");
                lGridExColumn.MaxLength = 10;
                lGridExColumn.FormatString = "#########0";
                return lGridExColumn;
            }
        }
        /// <summary>
        /// Für Optimierung; wird im Konstruktor von <see cref="DbColumn.GetGridColumn(DbColumn)"/> überschrieben.<br/>
        /// GridEx column ERF_DATUM.
        /// </summary>
        public virtual GridEXColumn PColPErfDatum
        {
            get
            {
                GridEXColumn lGridExColumn = GetGridExColumn("PErfDatum", "AL_ALSchrittDef_ERF_DATUM");
                // Date columns show day.month.year and a 24-hour time with seconds. With a width
                // of 80 and no MaxLength, the full text may not fit and can be cut off depending
                // on the grid font.
                lGridExColumn.FormatString = "dd.MM.yyyy HH:mm:ss";
                // The width is set only on the two date columns. The other columns keep whatever
                // width GetGridExColumn gives them.
                lGridExColumn.Width = 80;
                return lGridExColumn;
            }
        }
        /// <summary>
        /// Für Optimierung; wird im Konstruktor von <see cref="DbColumn.GetGridColumn(DbColumn)"/> überschrieben.<br/>
        /// GridEx column ERF_USER.
        /// </summary>
        public virtual GridEXColumn PColPErfUser
        {
            get
            {
                // User references are treated as numbers here, with the same ten-digit format as
                // the keys.
                GridEXColumn lGridExColumn = GetGridExColumn("PErfUser", "AL_ALSchrittDef_ERF_USER");
                lGridExColumn.MaxLength = 10;
                lGridExColumn.FormatString = "#########0";
                return lGridExColumn;
            }
        }
        /// <summary>
        /// Für Optimierung; wird im Konstruktor von <see cref="DbColumn.GetGridColumn(DbColumn)"/> überschrieben.<br/>
        /// GridEx column ERF_USER_NAME_VORNAME.
        /// </summary>
        public virtual GridEXColumn PColPErfUserNameVorname
        {
            get
            {
                // This column reuses the ERF_USER caption key of PColPErfUser, so both columns get
                // the same caption and changing that resource entry changes both.
                GridEXColumn lGridExColumn = GetGridExColumn("PErfUserNameVorname", "AL_ALSchrittDef_ERF_USER");
                lGridExColumn.MaxLength = 10;
                lGridExColumn.FormatString = "#########0";
                return lGridExColumn;
            }
        }
        /// <summary>
        /// Für Optimierung; wird im Konstruktor von <see cref="DbColumn.GetGridColumn(DbColumn)"/> überschrieben.<br/>
        /// GridEx column MANDANT.
        /// </summary>
        public virtual GridEXColumn PColPMandantKey
        {
            get
            {
                // The mandant key uses the same numeric format as the other keys. A subclass may
                // override this virtual property to change it.
                GridEXColumn lGridExColumn = GetGridExColumn("PMandantKey", "AL_ALSchrittDef_MANDANT");
                lGridExColumn.MaxLength = 10;
                lGridExColumn.FormatString = "#########0";
                return lGridExColumn;
            }
        }
        /// <summary>
        /// Für Optimierung; wird im Konstruktor von <see cref="DbColumn.GetGridColumn(DbColumn)"/> überschrieben.<br/>
        /// GridEx column MODUL.
        /// </summary>
        public virtual GridEXColumn PColPModulKey
        {
            get
            {
                GridEXColumn lGridExColumn = GetGridExColumn("PModulKey", "AL_ALSchrittDef_MODUL");
                lGridExColumn.MaxLength = 10;
                lGridExColumn.FormatString = "#########0";
                return lGridExColumn;
            }
        }
        /// <summary>
        /// Für Optimierung; wird im Konstruktor von <see cref="DbColumn.GetGridColumn(DbColumn)"/> überschrieben.<br/>
        /// GridEx column MUTDATETIME.
        /// </summary>
        public virtual GridEXColumn PColPMutdatetime
        {
            get
            {
                GridEXColumn lGridExColumn = GetGridExColumn("PMutdatetime", "AL_ALSchrittDef_MUTDATETIME");
                // Same format and width as the ERF_DATUM column, so capture and change timestamps
                // look the same.
                lGridExColumn.FormatString = "dd.MM.yyyy HH:mm:ss";
                lGridExColumn.Width = 80;
                return lGridExColumn;
            }
        }
        /// <summary>
        /// Für Optimierung; wird im Konstruktor von <see cref="DbColumn.GetGridColumn(DbColumn)"/> überschrieben.<br/>
        /// GridEx column MUT_USER.
        /// </summary>
        public virtual GridEXColumn PColPMutUser
        {
            get
            {
                GridEXColumn lGridExColumn = GetGridExColumn("PMutUser", "AL_ALSchrittDef_MUT_USER");
                lGridExColumn.MaxLength = 10;
                lGridExColumn.FormatString = "#########0";
                return lGridExColumn;
            }
        }
        /// <summary>
        /// Für Optimierung; wird im Konstruktor von <see cref="DbColumn.GetGridColumn(DbColumn)"/> überschrieben.<br/>
        /// GridEx column MUT_USER_NAME_VORNAME.
        /// </summary>
        public virtual GridEXColumn PColPMutUserNameVorname
        {
            get
            {
                // This column reuses the MUT_USER caption key of PColPMutUser, so both columns get
                // the same caption and changing that resource entry changes both.
                GridEXColumn lGridExColumn = GetGridExColumn("PMutUserNameVorname", "AL_ALSchrittDef_MUT_USER");
                lGridExColumn.MaxLength = 10;
                lGridExColumn.FormatString = "#########0";
                return lGridExColumn;
            }
        }
        /// <summary>
        /// Für Optimierung; wird im Konstruktor von <see cref="DbColumn.GetGridColumn(DbColumn)"/> überschrieben.<br/>
        /// GridEx column MAND_HERK.
        /// </summary>
        public virtual GridEXColumn PColPMandHerk
        {
            get
            {
                GridEXColumn lGridExColumn = GetGridExColumn("PMandHerk", "AL_ALSchrittDef_MAND_HERK");
                lGridExColumn.MaxLength = 10;
                lGridExColumn.FormatString = "#########0";
                return lGridExColumn;
            }
        }
        /// <summary>
        /// Für Optimierung; wird im Konstruktor von <see cref="DbColumn.GetGridColumn(DbColumn)"/> überschrieben.<br/>
        /// GridEx column NR_EXT.
        /// </summary>
        public virtual GridEXColumn PColPNrExt
        {
            get
            {
                GridEXColumn lGridExColumn = GetGridExColumn("PNrExt", "AL_ALSchrittDef_NR_EXT");
                lGridExColumn.MaxLength = 10;
                lGridExColumn.FormatString = "#########0";
                return lGridExColumn;
            }
        }
        /// <summary>
        /// Für Optimierung; wird im Konstruktor von <see cref="DbColumn.GetGridColumn(DbColumn)"/> überschrieben.<br/>
        /// GridEx column TEXT_NR_FELD1.
        /// </summary>
        public virtual GridEXColumn PColPTextNrFeld1
        {
            get
            {
                GridEXColumn lGridExColumn = GetGridExColumn("PTextNrFeld1", "AL_ALSchrittDef_TEXT_NR_FELD1");
                lGridExColumn.MaxLength = 10;
                lGridExColumn.FormatString = "#########0";
                return lGridExColumn;
            }
        }
        /// <summary>
        /// Für Optimierung; wird im Konstruktor von <see cref="DbColumn.GetGridColumn(DbColumn)"/> überschrieben.<br/>
        /// GridEx column TEXT_NR_FELD2.
        /// </summary>
        public virtual GridEXColumn PColPTextNrFeld2
        {
            get
            {
                GridEXColumn lGridExColumn = GetGridExColumn("PTextNrFeld2", "AL_ALSchrittDef_TEXT_NR_FELD2");
                lGridExColumn.MaxLength = 10;
                lGridExColumn.FormatString = "#########0";
                return lGridExColumn;
            }
        }
        /// <summary>
        /// Für Optimierung; wird im Konstruktor von <see cref="DbColumn.GetGridColumn(DbColumn)"/> überschrieben.<br/>
        /// GridEx column TEXT_NR_FELD3.
        /// </summary>
        public virtual GridEXColumn PColPTextNrFeld3
        {
            get
            {
                GridEXColumn lGridExColumn = GetGridExColumn("PTextNrFeld3", "AL_ALSchrittDef_TEXT_NR_FELD3");
                lGridExColumn.MaxLength = 10;
                lGridExColumn.FormatString = "#########0";
                return lGridExColumn;
            }
        }
        /// <summary>
        /// Für Optimierung; wird im Konstruktor von <see cref="DbColumn.GetGridColumn(DbColumn)"/> überschrieben.<br/>
        /// GridEx column TEXT_NR_FELD4.
        /// </summary>
        public virtual GridEXColumn PColPTextNrFeld4
        {
            get
            {
                GridEXColumn lGridExColumn = GetGridExColumn("PTextNrFeld4", "AL_ALSchrittDef_TEXT_NR_FELD4");
                lGridExColumn.MaxLength = 10;
                lGridExColumn.FormatString = "#########0";
                return lGridExColumn;
            }
        }
        /// <summary>
        /// Für Optimierung; wird im Konstruktor von <see cref="DbColumn.GetGridColumn(DbColumn)"/> überschrieben.<br/>
        /// GridEx column PRIO_SA.
        /// </summary>
        public virtual GridEXColumn PColPPrioSa
        {
            get
            {
                GridEXColumn lGridExColumn = GetGridExColumn("PPrioSa", "AL_ALSchrittDef_PRIO_SA");
                lGridExColumn.MaxLength = 10;
                lGridExColumn.FormatString = "#########0";
                return lGridExColumn;
            }
        }
        /// <summary>
        /// Für Optimierung; wird im Konstruktor von <see cref="DbColumn.GetGridColumn(DbColumn)"/> überschrieben.<br/>
        /// GridEx column rowid.
        /// </summary>
        public virtual GridEXColumn PColPRowid
        {
            get
            {
                // Unlike the other columns, rowid gets no MaxLength, format or width here, so it
                // keeps the defaults from GetGridExColumn.
                return GetGridExColumn("PRowid", "AL_ALSchrittDef_rowid");
            }
        }


        /// <summary>
        /// Custom properties.<br/>
        /// Für Optimierung; wird im Konstruktor von <see cref="DbColumn.GetGridColumn(DbColumn)"/> überschrieben.<br/>
        /// Custom columns.
        /// </summary>
        public override GridEXColumn[] PDefaultGridExColumns
        {
            get
            {
                // The array assigned below is empty, so the length stays 0 and this branch runs
                // again on every read, assigning a fresh empty array each time. Once columns are
                // listed here, the first read stores them and later reads return the stored array.
                if (base.PDefaultGridExColumns.Length == 0)
                {
                    GridEXColumn[] lGridExColumns = {
                                                   };
                    base.PDefaultGridExColumns = lGridExColumns;
                }
                // Returns the base array itself rather than a copy, so changes a caller makes to
                // its elements are visible to every later caller.
                return base.PDefaultGridExColumns;
            }
        }

        #endregion
        #endregion

        #region "  ============== SETUP FUNCTIONS  ===  "
        /// <summary>
        /// Used by constructors.<br/>
        /// Sets the default values for variables.
        /// </summary>
        private void Setup()
        {
            // Both constructors set the entity type here after the base constructor has finished,
            // so code running inside the base constructor does not yet see ALSchrittDef as the
            // entity type.
            PEntityType = typeof(ALSchrittDef);

        }

        #endregion


        #region "  ============== BASE FUNCTIONS  ====  "

        /// <summary>
        /// Liefert ein bestimmtes <see cref="ALSchrittDef"/> in diesem Set.
        /// </summary>
        /// <param name="pIndex">Der Index des Entities im Set</param>
        /// <returns>Das entsprechende Entity im Set</returns>
        public new ALSchrittDef GetEntity(int pIndex)
        {
            // A null from the base stays null through the cast. An entity of another type throws
            // InvalidCastException.
            return (ALSchrittDef)(base.GetEntity(pIndex));
        }

        /// <summary>
        /// Liefert ein bestimmtes <see cref="ALSchrittDef"/> in diesem Set.
        /// </summary>
        /// <param name="pIndex">Der Index des Entities Set</param>
        /// <param name="pReturnNewObject">Wenn true, wird im Fehlerfall ein neues Entity erstellt</param>
        /// <returns>Das entsprechende Entity im Set</returns>
        public new ALSchrittDef GetEntity(int pIndex, bool pReturnNewObject)
        {
            // Whether a missing index gives a new entity depends on pReturnNewObject in the base
            // method. The cast only narrows the type.
            return (ALSchrittDef)(base.GetEntity(pIndex, pReturnNewObject));
        }


        /// <summary>
        /// Konvertiert eine Liste von Entity nach ALSchrittDef.
        /// </summary>
        /// <param name="pEntities">Liste von Entity</param>
        /// <returns>Liste von <see cref="ALSchrittDef"/></returns>
        public static List<ALSchrittDef> ConvertList(List<Entity> pEntities)
        {
            // Calling ConvertAll on a null pEntities throws NullReferenceException. An empty list
            // gives an empty list. Order and count are kept, null items stay null, and an item of
            // another type throws InvalidCastException.
            List<ALSchrittDef> lEntities = pEntities.ConvertAll<ALSchrittDef>(new Converter<Entity, ALSchrittDef>(delegate(Entity item)
            {
                // A plain cast rather than "as", so a wrong type fails at once instead of putting
                // null into the result.
                return (ALSchrittDef)item;
            }));

            return lEntities;
        }

        /// <summary>
        /// Ueberprueft, ob diese Entity verwendet wird.
        /// </summary>
        /// <param name="pGroupKey">Der GroupKey, der gesetzt werden soll</param>
        /// <returns>Liste von <see cref="ALSchrittDef"/></returns>
        public new virtual List<ALSchrittDef> GetRelatedFor(string pGroupKey)
        {
            // Each related entity is cast to ALSchrittDef, so a result of another type throws
            // InvalidCastException. Because this method hides the base method with "new", a caller
            // holding an EntitySet reference calls the base version and gets untyped entities.
            List<ALSchrittDef> lEntities = base.GetRelatedFor(pGroupKey).ConvertAll<ALSchrittDef>(new Converter<Entity, ALSchrittDef>(delegate(Entity item)
            {
                return (ALSchrittDef)item;
            }));
            return lEntities;
        }

        /// <summary>
        /// Ueberprueft, ob diese Entity verwendet wird.
        /// </summary>
        /// <param name="pEntity">Die Entity, welche ueberprueft werden soll</param>
        /// <param name="pPropertyNames">Liste mit den Namen der Properties, welche ueberprueft werden sollen</param>
        /// <returns>Liste von <see cref="ALSchrittDef"/></returns>
        public new virtual List<ALSchrittDef> GetRelatedFor(Entity pEntity, params string[] pPropertyNames)
        {
            // Same cast rule as the group-key overload. The entity and property names go to the
            // base method unchanged, and an empty result gives an empty list.
            List<ALSchrittDef> lEntities = base.GetRelatedFor(pEntity, pPropertyNames).ConvertAll<ALSchrittDef>(new Converter<Entity, ALSchrittDef>(delegate(Entity item)
            {
                return (ALSchrittDef)item;
            }));
            return lEntities;
        }

        #endregion
    }

}
