/*
 * Wraps the generic EntitySet base as a typed set of ALTextverz records and supplies the grid
 * columns used to show them. Both constructors call Setup, which sets the base's entity type to
 * ALTextverz before any other member runs. The typed accessors, list properties and conversion
 * helpers get their items from the base and cast each one to ALTextverz or IALTextverz. Each
 * column property asks the base for a GridEXColumn by property name and caption key, then applies
 * its length, format or width settings again on every read. The explicit interface members only
 * forward to the matching base members.
 */
namespace Ch.Norrolix.OpenEyeAL.DbObjects
{
    using System.Collections;
    using System.Collections.Generic;
    using System.ComponentModel;

    using Ch.Norrolix.DBLayer;
    using Ch.Norrolix.Services;
    using Janus.Windows.GridEX;

    /// persistent class for disconnected (batch) data access layer of 'ALTextverz' records.
    ///
    [ToolboxItem(false)]
    public class ALTextverzSetBase : EntitySet, IEnumerable, IALTextverzSetBase, IServiceInfoSet
    {
        //-----------------------------------------------------------------------------------
        /// the prefix to combine database table / column name search.
        public const string CCaptionPrefix_ = "AL_ALTextverz_";

        //-----------------------------------------------------------------------------------
        protected ALTextverzSetBase()
        {
            // Setup runs here and in the table-name constructor, so base.PEntityType is ALTextverz
            // however the set is created.
            Setup();
        }

        //-----------------------------------------------------------------------------------
        protected ALTextverzSetBase(string pTableName)
            : base(pTableName)
        {
            // The table name goes straight to the base constructor, and Setup then sets the same
            // entity type as the parameterless constructor.
            Setup();
        }

        #region IServiceEntitySet Members

        //-----------------------------------------------------------------------------------
        /// typed list accessor.
        public List<ALTextverz> PEntityList
        {
            get
            {
                // A new list is built on every read, so adding to or removing from the returned
                // list leaves the set itself unchanged; an empty set gives an empty list.
                List<ALTextverz> iALTextverzList = new List<ALTextverz>();
                // The foreach casts each enumerated item to ALTextverz, so an item of any other
                // type throws InvalidCastException partway through the copy.
                foreach (ALTextverz iItem in this)
                {
                    iALTextverzList.Add(iItem);
                }
                return iALTextverzList;
            }
        }

        //-----------------------------------------------------------------------------------
        /// typed list accessor.
        public List<IALTextverz> PIServiceList
        {
            get
            {
                List<IALTextverz> iIALTextverzList = new List<IALTextverz>();
                // Same copy as PEntityList, but each item is cast to the IALTextverz interface, so
                // callers see only the service view of each record.
                foreach (IALTextverz iItem in this)
                {
                    iIALTextverzList.Add(iItem);
                }
                return iIALTextverzList;
            }
        }

        #endregion
        #region Properties

        //-------------------------------------------------------------------------------
        /// column accessor.
        public virtual GridEXColumn PColPMandantKey
        {
            get
            {
                // The first argument is the entity property name and the second is the caption
                // key, which is CCaptionPrefix_ followed by the database column name written out
                // in full.
                GridEXColumn iGridEXColumn = base.GetGridExColumn("PMandantKey", "AL_ALTextverz_MANDANT");
                iGridEXColumn.MaxLength = 10;
                // Nine optional digits and one required zero: 42 shows as "42", and 0 shows as "0"
                // rather than an empty cell.
                iGridEXColumn.FormatString = "#########0";
                return iGridEXColumn;
            }
        }

        //-------------------------------------------------------------------------------
        /// column accessor.
        public virtual GridEXColumn PColPTextNrKey
        {
            get
            {
                GridEXColumn iGridEXColumn = base.GetGridExColumn("PTextNrKey", "AL_ALTextverz_TEXT_NR");
                iGridEXColumn.MaxLength = 10;
                iGridEXColumn.FormatString = "#########0";
                return iGridEXColumn;
            }
        }

        //-------------------------------------------------------------------------------
        /// column accessor.
        public virtual GridEXColumn PColPSpracheKey
        {
            get
            {
                // Same ten-digit key settings as the mandant and text number columns.
                GridEXColumn iGridEXColumn = base.GetGridExColumn("PSpracheKey", "AL_ALTextverz_SPRACHE");
                iGridEXColumn.MaxLength = 10;
                iGridEXColumn.FormatString = "#########0";
                return iGridEXColumn;
            }
        }

        //-------------------------------------------------------------------------------
        /// column accessor.
        public virtual GridEXColumn PColPTextInh
        {
            get
            {
                // The text content is limited to 254 characters and has no format string, so it is
                // shown as entered.
                GridEXColumn iGridEXColumn = base.GetGridExColumn("PTextInh", "AL_ALTextverz_TEXT_INH");
                iGridEXColumn.MaxLength = 254;
                return iGridEXColumn;
            }
        }

        //-------------------------------------------------------------------------------
        /// column accessor.
        public virtual GridEXColumn PColPMutdatetime
        {
            get
            {
                GridEXColumn iGridEXColumn = base.GetGridExColumn("PMutdatetime", "AL_ALTextverz_MUTDATETIME");
                // Day, month, four-digit year and 24-hour time, separated by dots and colons, with
                // the column fixed at width 80.
                iGridEXColumn.FormatString = "dd.MM.yyyy HH:mm:ss";
                iGridEXColumn.Width = 80;
                return iGridEXColumn;
            }
        }

        //-------------------------------------------------------------------------------
        /// column accessor.
        public virtual GridEXColumn PColPMutUser
        {
            get
            {
                // The user key is shown as a whole number with the same ten-digit settings as the
                // key columns.
                GridEXColumn iGridEXColumn = base.GetGridExColumn("PMutUser", "AL_ALTextverz_MUT_USER");
                iGridEXColumn.MaxLength = 10;
                iGridEXColumn.FormatString = "#########0";
                return iGridEXColumn;
            }
        }

        //-------------------------------------------------------------------------------
        /// column accessor.
        public virtual GridEXColumn PColPMutUserNameVorname
        {
            get
            {
                // This column is bound to PMutUserNameVorname but reuses the caption key of
                // PColPMutUser, so both columns get the same caption lookup and the same numeric
                // settings.
                GridEXColumn iGridEXColumn = base.GetGridExColumn("PMutUserNameVorname", "AL_ALTextverz_MUT_USER");
                iGridEXColumn.MaxLength = 10;
                iGridEXColumn.FormatString = "#########0";
                return iGridEXColumn;
            }
        }

        //-------------------------------------------------------------------------------
        /// column accessor.
        public virtual GridEXColumn PColPMandHerk
        {
            get
            {
                // The origin mandant is shown with the same ten-digit numeric settings as the key
                // columns.
                GridEXColumn iGridEXColumn = base.GetGridExColumn("PMandHerk", "AL_ALTextverz_MAND_HERK");
                iGridEXColumn.MaxLength = 10;
                iGridEXColumn.FormatString = "#########0";
                return iGridEXColumn;
            }
        }

        //-------------------------------------------------------------------------------
        /// column accessor.
        public virtual GridEXColumn PColPModulKey
        {
            get
            {
                GridEXColumn iGridEXColumn = base.GetGridExColumn("PModulKey", "AL_ALTextverz_MODUL");
                iGridEXColumn.MaxLength = 10;
                iGridEXColumn.FormatString = "#########0";
                return iGridEXColumn;
            }
        }

        //-------------------------------------------------------------------------------
        /// column accessor.
        public virtual GridEXColumn PColPErfDatum
        {
            get
            {
                GridEXColumn iGridEXColumn = base.GetGridExColumn("PErfDatum", "AL_ALTextverz_ERF_DATUM");
                // Same date and time format and width as PColPMutdatetime.
                iGridEXColumn.FormatString = "dd.MM.yyyy HH:mm:ss";
                iGridEXColumn.Width = 80;
                return iGridEXColumn;
            }
        }

        //-------------------------------------------------------------------------------
        /// column accessor.
        public virtual GridEXColumn PColPErfUser
        {
            get
            {
                GridEXColumn iGridEXColumn = base.GetGridExColumn("PErfUser", "AL_ALTextverz_ERF_USER");
                iGridEXColumn.MaxLength = 10;
                iGridEXColumn.FormatString = "#########0";
                return iGridEXColumn;
            }
        }

        //-------------------------------------------------------------------------------
        /// column accessor.
        public virtual GridEXColumn PColPErfUserNameVorname
        {
            get
            {
                // Like PColPMutUserNameVorname, this reuses the caption key of PColPErfUser and
                // the ten-digit numeric settings.
                GridEXColumn iGridEXColumn = base.GetGridExColumn("PErfUserNameVorname", "AL_ALTextverz_ERF_USER");
                iGridEXColumn.MaxLength = 10;
                iGridEXColumn.FormatString = "#########0";
                return iGridEXColumn;
            }
        }

        //-------------------------------------------------------------------------------
        /// column accessor.
        public virtual GridEXColumn PColPRowid
        {
            get
            {
                // The row id column is returned exactly as the base supplies it, with no length,
                // format or width applied.
                return base.GetGridExColumn("PRowid", "AL_ALTextverz_rowid");
            }
        }

        //-------------------------------------------------------------------------------
        /// column accessor.
        public virtual GridEXColumn PColPSpracheText
        {
            get
            {
                // The three columns from here down get only their binding and caption key, with no
                // length or format limits.
                GridEXColumn iGridEXColumn = base.GetGridExColumn("PSpracheText", "AL_ALTextverz_SpracheText");
                return iGridEXColumn;
            }
        }

        //-------------------------------------------------------------------------------
        /// column accessor.
        public virtual GridEXColumn PColPTextFranz
        {
            get
            {
                GridEXColumn iGridEXColumn = base.GetGridExColumn("PTextFranz", "AL_ALTextverz_TextFranz");
                return iGridEXColumn;
            }
        }

        //-------------------------------------------------------------------------------
        /// column accessor.
        public virtual GridEXColumn PColPTextItal
        {
            get
            {
                GridEXColumn iGridEXColumn = base.GetGridExColumn("PTextItal", "AL_ALTextverz_TextItal");
                return iGridEXColumn;
            }
        }
        //-----------------------------------------------------------------------------------
        /// grid columns accessor.
        public override GridEXColumn[] PDefaultGridExColumns
        {
            get
            {
                // If the base holds no default columns, a new zero-length array is stored and
                // returned. For example, a length of 0 stores an empty array, so the result stays
                // empty unless the base already held columns.
                if (base.PDefaultGridExColumns.Length == 0)
                {
                    var iDefaultGridExColumns = new GridEXColumn[0];
                    base.PDefaultGridExColumns = iDefaultGridExColumns;
                }
                return base.PDefaultGridExColumns;
            }
        }

        #endregion
        #region Public methods

        //-----------------------------------------------------------------------------------
        private void Setup()
        {
            // This is the only place where the entity type is set.
            base.PEntityType = typeof(ALTextverz);
        }

        //------------------------------------------------------------------------------
        /// typed entity accessor.
        public ALTextverz GetEntity(int pIndex)
        {
            // The base result is cast directly, so an entity of another type at pIndex throws
            // InvalidCastException.
            return ((ALTextverz)(base.GetEntity(pIndex)));
        }

        //------------------------------------------------------------------------------
        /// typed entity accessor.
        public new ALTextverz GetEntity(int pIndex, bool pReturnNewObject)
        {
            // The new modifier hides the base overload so callers get an ALTextverz;
            // pReturnNewObject is passed through unchanged, and its meaning is decided by the
            // base.
            return ((ALTextverz)(base.GetEntity(pIndex, pReturnNewObject)));
        }

        //------------------------------------------------------------------------------
        /// code generated type converter.
        public static List<ALTextverz> ConvertList(List<Entity> pEntities)
        {
            // ConvertAll builds a new list of the same length. A null entry stays null, any entry
            // that is not an ALTextverz throws InvalidCastException, and a null pEntities throws
            // NullReferenceException.
            List<ALTextverz> iALTextverzList =  pEntities.ConvertAll(item => (ALTextverz)item);
            return iALTextverzList;
        }
        
        #endregion
        #region Operators / Overrides

        //-------------------------------------------------------------------------------
        /// helper accessor to query entity lists from db.
        public virtual List<ALTextverz> GetRelatedFor(string pGroupKey)
        {
            // The base performs the lookup for the group key; the untyped result is then cast item
            // by item into a new typed list.
            List<ALTextverz> iALTextverzList = base.GetRelatedFor(pGroupKey).ConvertAll(item => (ALTextverz)item);
            return iALTextverzList;
        }

        //------------------------------------------------------------------------------
        /// helper accessor to query entity sets from db.
        public virtual List<ALTextverz> GetRelatedFor(Entity pEntity, params string[] pPropertyNames)
        {
            // The entity and property names go unchanged to the base query, and its result is cast
            // to ALTextverz in a new list.
            List<ALTextverz> iALTextverzList = base.GetRelatedFor(pEntity, pPropertyNames).ConvertAll(item => (ALTextverz)item);
            return iALTextverzList;
        }

        #endregion
        #region Interface: IALTextverzSetBase

        #region Operators / Overrides

        //-------------------------------------------------------------------------------
        int IALTextverzSetBase.PCount
        {
            // This explicit implementation is reachable only through an IALTextverzSetBase
            // reference and returns the base count unchanged.
            get { return base.PCount; }
        }

        #endregion

        #endregion
        #region Interface: IServiceInfoSet

        #region Operators / Overrides

        //-------------------------------------------------------------------------------
        GridEXColumn IServiceInfoSet.PColPIsToDelete
        {
            // The three IServiceInfoSet columns are explicit implementations that return the base
            // columns as they are, with no settings added here.
            get { return base.PColPIsToDelete; }
        }

        //-------------------------------------------------------------------------------
        GridEXColumn IServiceInfoSet.PColPIsViewSelected
        {
            get { return base.PColPIsViewSelected; }
        }

        //-------------------------------------------------------------------------------
        GridEXColumn IServiceInfoSet.PColPHasTermineOrAufgabenVerweis
        {
            get { return base.PColPHasTermineOrAufgabenVerweis; }
        }
        #endregion

        #endregion
    }
}
