/*
 * Holds a typed collection of ALReportDef entities on top of the generic EntitySet and supplies
 * the Janus GridEX column definitions used to show them in a grid. Both constructors run Setup,
 * which records ALReportDef as the entity type of the set. The typed getters, GetEntity,
 * ConvertList and GetRelatedFor all take untyped results from EntitySet and cast each element to
 * ALReportDef. Each column property asks GetGridExColumn for a column by property name and caption
 * key, then sets its length, format, width or check-box behaviour. Explicit interface members pass
 * the interface calls through to the inherited EntitySet members.
 */
namespace Ch.Norrolix.OpenEyeAL.DbObjects
{
    using System.ComponentModel;
    using System.Collections;

    using Janus.Windows.GridEX;

    using Ch.Norrolix.DBLayer;
    using Ch.Norrolix.Services;

	/// <summary>
	/// ToolboxItem(false) keeps this component out of the Visual Studio designer toolbox.
	/// </summary>
	[ToolboxItem(false)]
    public class ALReportDefSetBase : EntitySet, IEnumerable, Ch.Norrolix.Services.IALReportDefSetBase, Ch.Norrolix.Services.IServiceInfoSet
    {
        #region EntitySet Implementation

        #region Setup
        /// <summary>
        /// Every caption key passed to GetGridExColumn below begins with this prefix, followed by
        /// the column name, as in "AL_ALReportDef_MODUL".
        /// </summary>
        public const string CCaptionPrefix_ = "AL_ALReportDef_";

        #region Constructors
        protected ALReportDefSetBase()
            : base()
        {
            // Setup runs after the base constructor, so the entity type is set before any caller
            // can use the set.
            Setup();
        }

        protected ALReportDefSetBase(string pTableName)
            : base(pTableName)
        {
            Setup();
        }
        #endregion

        #region Other Setup
        /// <summary>
        /// Setting PEntityType is the only step here, and both constructors depend on it to tie the
        /// set to ALReportDef.
        /// </summary>
        private void Setup()
        {
            this.PEntityType = typeof(ALReportDef);
        }

        #endregion
        #endregion

        #region Getter
        /// <summary>
        /// Builds a new list on each read by enumerating the set, so changes to the returned list
        /// do not change the set. The foreach casts each element, so any element that is not an
        /// ALReportDef throws InvalidCastException. An empty set gives an empty list.
        /// </summary>
        public System.Collections.Generic.List<ALReportDef> PEntityList
        {
            get
            {
                System.Collections.Generic.List<ALReportDef> lEntities =
                    new System.Collections.Generic.List<ALReportDef>();

                foreach (ALReportDef lEntity in this)
                {
                    lEntities.Add(lEntity);
                }

                return lEntities;
            }
        }

        /// <summary>
        /// Works like PEntityList but types each element as the IALReportDef service interface.
        /// Each read makes a new list.
        /// </summary>
        public System.Collections.Generic.List<IALReportDef> PIServiceList
        {
            get
            {
                System.Collections.Generic.List<IALReportDef> lIServiceInfos =
                    new System.Collections.Generic.List<IALReportDef>();

                foreach (IALReportDef lEntity in this)
                {
                    lIServiceInfos.Add(lEntity);
                }
                return lIServiceInfos;
            }
        }
        #endregion
        #endregion

        #region Implementation of custom Columns
        public virtual GridEXColumn PColPReportDefNrKey
        {
            get
            {
                GridEXColumn lColumn = GetGridExColumn("PReportDefNrKey", "AL_ALReportDef_REPORT_DEF_NR");
                // A length of 10 matches the ten-character format below: nine optional digits and
                // one required digit. A value of 0 shows as "0", not as an empty cell.
                lColumn.MaxLength = 10;
                lColumn.FormatString = "#########0";
                return lColumn;
            }
        }
        public virtual GridEXColumn PColPReportNorrolix
        {
            get
            {
                GridEXColumn lColumn = GetGridExColumn("PReportNorrolix", "AL_ALReportDef_REPORT_NORROLIX");
                lColumn.MaxLength = 254;
                return lColumn;
            }
        }
        public virtual GridEXColumn PColPReportKunde
        {
            get
            {
                GridEXColumn lColumn = GetGridExColumn("PReportKunde", "AL_ALReportDef_REPORT_KUNDE");
                lColumn.MaxLength = 254;
                return lColumn;
            }
        }
        public virtual GridEXColumn PColPBeschreibung
        {
            get
            {
                GridEXColumn lColumn = GetGridExColumn("PBeschreibung", "AL_ALReportDef_BESCHREIBUNG");
                lColumn.MaxLength = 254;
                return lColumn;
            }
        }
        public virtual GridEXColumn PColPBeschreibungFranz
        {
            get
            {
                GridEXColumn lColumn = GetGridExColumn("PBeschreibungFranz", "AL_ALReportDef_BESCHREIBUNG_FRANZ");
                lColumn.MaxLength = 254;
                return lColumn;
            }
        }
        public virtual GridEXColumn PColPMandantKey
        {
            get
            {
                GridEXColumn lColumn = GetGridExColumn("PMandantKey", "AL_ALReportDef_MANDANT");
                lColumn.MaxLength = 10;
                lColumn.FormatString = "#########0";
                return lColumn;
            }
        }
        public virtual GridEXColumn PColPModulKey
        {
            get
            {
                GridEXColumn lColumn = GetGridExColumn("PModulKey", "AL_ALReportDef_MODUL");
                lColumn.MaxLength = 10;
                lColumn.FormatString = "#########0";
                return lColumn;
            }
        }
        public virtual GridEXColumn PColPMutdatetime
        {
            get
            {
                GridEXColumn lColumn = GetGridExColumn("PMutdatetime", "AL_ALReportDef_MUTDATETIME");
                // The format shows day.month.four-digit year, then 24-hour time with seconds. A
                // fixed width of 80 is set for this layout.
                lColumn.FormatString = "dd.MM.yyyy HH:mm:ss";
                lColumn.Width = 80;
                return lColumn;
            }
        }
        public virtual GridEXColumn PColPMutUser
        {
            get
            {
                GridEXColumn lColumn = GetGridExColumn("PMutUser", "AL_ALReportDef_MUT_USER");
                lColumn.MaxLength = 10;
                lColumn.FormatString = "#########0";
                return lColumn;
            }
        }
        public virtual GridEXColumn PColPMutUserNameVorname
        {
            get
            {
                // Binds the PMutUserNameVorname property but reuses the MUT_USER caption key of
                // PColPMutUser, so both columns get the same caption key.
                GridEXColumn lColumn = GetGridExColumn("PMutUserNameVorname", "AL_ALReportDef_MUT_USER");
                lColumn.MaxLength = 10;
                lColumn.FormatString = "#########0";
                return lColumn;
            }
        }
        public virtual GridEXColumn PColPMandHerk
        {
            get
            {
                GridEXColumn lColumn = GetGridExColumn("PMandHerk", "AL_ALReportDef_MAND_HERK");
                lColumn.MaxLength = 10;
                lColumn.FormatString = "#########0";
                return lColumn;
            }
        }
        public virtual GridEXColumn PColPErfDatum
        {
            get
            {
                GridEXColumn lColumn = GetGridExColumn("PErfDatum", "AL_ALReportDef_ERF_DATUM");
                lColumn.FormatString = "dd.MM.yyyy HH:mm:ss";
                lColumn.Width = 80;
                return lColumn;
            }
        }
        public virtual GridEXColumn PColPErfUser
        {
            get
            {
                GridEXColumn lColumn = GetGridExColumn("PErfUser", "AL_ALReportDef_ERF_USER");
                lColumn.MaxLength = 10;
                lColumn.FormatString = "#########0";
                return lColumn;
            }
        }
        public virtual GridEXColumn PColPErfUserNameVorname
        {
            get
            {
                // Binds PErfUserNameVorname under the same ERF_USER caption key that PColPErfUser
                // uses.
                GridEXColumn lColumn = GetGridExColumn("PErfUserNameVorname", "AL_ALReportDef_ERF_USER");
                lColumn.MaxLength = 10;
                lColumn.FormatString = "#########0";
                return lColumn;
            }
        }
        public virtual GridEXColumn PColPOhneVorschau
        {
            get
            {
                GridEXColumn lColumn = GetGridExColumn("POhneVorschau", "AL_ALReportDef_OHNE_VORSCHAU");
                lColumn.MaxLength = 10;
                lColumn.FormatString = "#########0";
                return lColumn;
            }
        }
        /// <summary>
        /// Binds the same POhneVorschau property as PColPOhneVorschau, but shows it as a check box.
        /// A stored 1 shows as checked and 0 as unchecked. Editing writes those two values back.
        /// </summary>
        public virtual GridEXColumn PColPOhneVorschauCheckBox
        {
            get
            {
                GridEXColumn lColumn = GetGridExColumn("POhneVorschau", "AL_ALReportDef_OHNE_VORSCHAU");
                lColumn.ColumnType = ColumnType.CheckBox;
                lColumn.EditType = EditType.CheckBox;
                lColumn.CheckBoxTrueValue = 1;
                lColumn.CheckBoxFalseValue = 0;
                lColumn.Width = 40;
                return lColumn;
            }
        }
        public virtual GridEXColumn PColPXmlString
        {
            get
            {
                // No length or format is set, so the column keeps whatever GetGridExColumn
                // returns.
                GridEXColumn lColumn = GetGridExColumn("PXmlString", "AL_ALReportDef_XmlString");
                return lColumn;
            }
        }
        public virtual GridEXColumn PColPPrinterDevice
        {
            get
            {
                GridEXColumn lColumn = GetGridExColumn("PPrinterDevice", "AL_ALReportDef_PRINTER_DEVICE");
                lColumn.MaxLength = 254;
                return lColumn;
            }
        }
        public virtual GridEXColumn PColPPrinterDriver
        {
            get
            {
                GridEXColumn lColumn = GetGridExColumn("PPrinterDriver", "AL_ALReportDef_PRINTER_DRIVER");
                lColumn.MaxLength = 254;
                return lColumn;
            }
        }
        public virtual GridEXColumn PColPPrinterPort
        {
            get
            {
                GridEXColumn lColumn = GetGridExColumn("PPrinterPort", "AL_ALReportDef_PRINTER_PORT");
                lColumn.MaxLength = 254;
                return lColumn;
            }
        }
        public virtual GridEXColumn PColPRowid
        {
            get
            {
                // Like PColPXmlString, the row-id column is returned without any extra settings.
                GridEXColumn lColumn = GetGridExColumn("PRowid", "AL_ALReportDef_rowid");
                return lColumn;
            }
        }
        public virtual GridEXColumn PColPReportDrucken
        {
            get
            {
                GridEXColumn lColumn = GetGridExColumn("PReportDrucken", "AL_ALReportDef_ReportDrucken");
                return lColumn;
            }
        }
        #endregion

        /// <summary>
        /// When the inherited default-column array is empty, it is given a new array. That array is
        /// also empty, so the length check is still true on the next read, and the empty assignment
        /// repeats. Callers receive the inherited array in either case.
        /// </summary>
        public override GridEXColumn[] PDefaultGridExColumns
        {
            get
            {
                if (base.PDefaultGridExColumns.Length == 0)
                {
                    GridEXColumn[] lDefaultGridEXColumns = new GridEXColumn[]
					{
                    };
                    base.PDefaultGridExColumns = lDefaultGridEXColumns;
                }

                return base.PDefaultGridExColumns;
            }
        }

        #region Generated Getter and Setter for ALReportDef
        /// <returns><see cref="ALReportDef" /> element at pIndex in this Set.</returns>
        public ALReportDef GetEntity(int pIndex)
        {
            // Casts the base result to ALReportDef. An element of another entity type throws
            // InvalidCastException.
            return (ALReportDef)base.GetEntity(pIndex);
        }

        /// <returns><see cref="ALReportDef" /> element at pIndex in this Set.</returns>
        public ALReportDef GetEntity(int pIndex, bool pReturnNewObject)
        {
            // Passes pReturnNewObject unchanged to EntitySet.GetEntity and only casts what comes
            // back.
            return (ALReportDef)base.GetEntity(pIndex, pReturnNewObject);
        }
        #endregion

        #region ConvertList()
        /// <summary>
        /// Static, so it can convert any untyped entity list without an instance of the set.
        /// ConvertAll makes a new list of the same length: null items stay null, and a
        /// non-ALReportDef item throws InvalidCastException. A null pEntities throws
        /// NullReferenceException.
        /// </summary>
        public static System.Collections.Generic.List<ALReportDef> ConvertList(
            System.Collections.Generic.List<Entity> pEntities)
        {
            System.Collections.Generic.List<ALReportDef> lEntities = pEntities.ConvertAll(
                item => (ALReportDef) item
                );

            return lEntities;
        }
        #endregion

        #region GetRelatedFor() Functions
        public virtual System.Collections.Generic.List<ALReportDef> GetRelatedFor(string pGroupKey)
        {
            // The grouping is done by EntitySet.GetRelatedFor. This overload only changes the
            // element type of its result.
            System.Collections.Generic.List<ALReportDef> lEntities = base.GetRelatedFor(pGroupKey).ConvertAll(
                item => (ALReportDef) item
                );

            return lEntities;
        }

        public virtual System.Collections.Generic.List<ALReportDef> GetRelatedFor(Entity pEntity, params string[] pPropertyNames)
        {
            // The params array is passed through unchanged, so an empty pPropertyNames reaches the
            // base call as a zero-length array.
            System.Collections.Generic.List<ALReportDef> lEntities = base.GetRelatedFor(pEntity, pPropertyNames).ConvertAll(
                item => (ALReportDef) item
                );

            return lEntities;
        }
        #endregion

        #region Delegates
        /// <summary>
        /// Explicit implementation, so the interface member is reached only through
        /// IALReportDefSetBase. Inside it, this.PCount resolves to the class's own public PCount
        /// rather than to this member, which prevents the call from recursing.
        /// </summary>
        int IALReportDefSetBase.PCount
        {
            get
            {
                return this.PCount;
            }
        }

        GridEXColumn IServiceInfoSet.PColPIsToDelete
        {
            get
            {
                // The cast to EntitySet selects the inherited public member instead of this
                // explicit interface member, so the call does not recurse.
                return ((EntitySet) this).PColPIsToDelete;
            }
        }

        GridEXColumn IServiceInfoSet.PColPIsViewSelected
        {
            get
            {
                // Same pattern as PColPIsToDelete: the EntitySet cast reaches the inherited
                // column.
                return ((EntitySet) this).PColPIsViewSelected;
            }
        }

        GridEXColumn IServiceInfoSet.PColPHasTermineOrAufgabenVerweis
        {
            get
            {
                // Passes the call through to the EntitySet column, with the same cast that
                // prevents recursion.
                return ((EntitySet) this).PColPHasTermineOrAufgabenVerweis;
            }
        }
        #endregion
    }
}
