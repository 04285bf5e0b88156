using System;
using System.Linq;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;

using Janus.Data;
using Janus.Windows.GridEX;

using Ch.Norrolix.Windows.Forms;
using Ch.Norrolix.DBLayer;

namespace Ch.Norrolix.OpenEyeAL.DbObjects {
    /// <summary>
    /// Summary description for ALFunktionSetBase.
    /// </summary>
    [ToolboxItem(false)]
    public class ALFunktionSetBase : EntitySet, IEnumerable {
        
        /// <summary>
        /// Prefix for all caption keys defined by this EntitySet. The prefix and the caption key
        /// is used by the EntitySet class to get the correct caption for an column or control.
        /// </summary>
        public const string CCaptionPrefix_ = "AL_ALFunktion_";

        /// <summary>
        /// Discourage construction using "new" prefix, because inherited classes shall be singleton
        /// </summary>
        protected ALFunktionSetBase() {
            // The entity type has to be set before the set is used, and both constructors rely on
            // this one call to do it.
            Setup();
        }
        
        /// <summary>
        /// Discourage construction using "new" prefix, because inherited classes shall be singleton
        /// </summary>
        protected ALFunktionSetBase(string pTableName)
            : base(pTableName) {
            // Same setup as the parameterless constructor; the table name only goes to the base
            // class.
            Setup();
        }
        
        /// <summary>
        /// Get all included <see cref="Entity"/> items in a list
        /// </summary>
        public List<ALFunktion> PEntityList {
            get {
                // The property builds a new list on every read, so callers may change it without
                // touching the set, but each read walks all items again.
                List<ALFunktion> resultList = new List<ALFunktion>();
                // The cast in the foreach throws an InvalidCastException if the set ever holds an
                // item that is not an ALFunktion.
                foreach (ALFunktion item in this) {
                    resultList.Add(item);
                }
                return resultList;
            }
        }
        
        public virtual GridEXColumn PColPRowid {
            get {
                // Only the property name and caption key are given here, so the row id column
                // keeps whatever defaults the base class applies.
                return base.GetGridExColumn("PRowid", "AL_ALFunktion_rowid");
            }
        }
        
        public virtual GridEXColumn PColPFunkNrKey {
            get {
                // A length of 10 matches the ten-digit format mask below; a value of 0 still shows
                // as "0" because the last mask position is a forced digit.
                GridEXColumn gridExColumn = base.GetGridExColumn("PFunkNrKey", "AL_ALFunktion_FUNK_NR");
                gridExColumn.MaxLength = 10;
                gridExColumn.FormatString = "#########0";
                return gridExColumn;
            }
        }
        
        public virtual GridEXColumn PColPMandantKey {
            get {
                GridEXColumn gridExColumn = base.GetGridExColumn("PMandantKey", "AL_ALFunktion_MANDANT");
                gridExColumn.MaxLength = 10;
                gridExColumn.FormatString = "#########0";
                return gridExColumn;
            }
        }
        
        public virtual GridEXColumn PColPTextNr {
            get {
                GridEXColumn gridExColumn = base.GetGridExColumn("PTextNr", "AL_ALFunktion_TEXT_NR");
                gridExColumn.MaxLength = 10;
                gridExColumn.FormatString = "#########0";
                return gridExColumn;
            }
        }
        
        public virtual GridEXColumn PColPFunkStatus {
            get {
                GridEXColumn gridExColumn = base.GetGridExColumn("PFunkStatus", "AL_ALFunktion_FUNK_STATUS");
                gridExColumn.MaxLength = 10;
                gridExColumn.FormatString = "#########0";
                return gridExColumn;
            }
        }
        
        public virtual GridEXColumn PColPMutdatetime {
            get {
                GridEXColumn gridExColumn = base.GetGridExColumn("PMutdatetime", "AL_ALFunktion_MUTDATETIME");
                // The date and time share one column, so a value shows as, for example,
                // "05.03.2014 14:07:09"; the fixed width of 80 may cut off the time part.
                gridExColumn.FormatString = "dd.MM.yyyy HH:mm:ss";
                gridExColumn.Width = 80;
                return gridExColumn;
            }
        }
        
        public virtual GridEXColumn PColPMutUser {
            get {
                GridEXColumn gridExColumn = base.GetGridExColumn("PMutUser", "AL_ALFunktion_MUT_USER");
                gridExColumn.MaxLength = 10;
                gridExColumn.FormatString = "#########0";
                return gridExColumn;
            }
        }

        public virtual GridEXColumn PColPMutUserNameVorname {
            get {
                // This column reuses the caption key of PColPMutUser, so both columns show the
                // same heading.
                GridEXColumn gridExColumn = base.GetGridExColumn("PMutUserNameVorname", "AL_ALFunktion_MUT_USER");
                gridExColumn.MaxLength = 10;
                gridExColumn.FormatString = "#########0";
                return gridExColumn;
            }
        }

        public virtual GridEXColumn PColPMandHerk {
            get {
                GridEXColumn gridExColumn = base.GetGridExColumn("PMandHerk", "AL_ALFunktion_MAND_HERK");
                gridExColumn.MaxLength = 10;
                gridExColumn.FormatString = "#########0";
                return gridExColumn;
            }
        }
        
        public virtual GridEXColumn PColPModulKey {
            get {
                GridEXColumn gridExColumn = base.GetGridExColumn("PModulKey", "AL_ALFunktion_MODUL");
                gridExColumn.MaxLength = 10;
                gridExColumn.FormatString = "#########0";
                return gridExColumn;
            }
        }
        
        public virtual GridEXColumn PColPAbstimmBelJn {
            get {
                // MaxLength 1 and the "0" mask fit a single-digit flag value, and Far alignment
                // puts it to the right like the other numeric columns.
                GridEXColumn gridExColumn = base.GetGridExColumn("PAbstimmBelJn", "AL_ALFunktion_ABSTIMM_BEL_JN");
                gridExColumn.MaxLength = 1;
                gridExColumn.FormatString = "0";
                gridExColumn.TextAlignment = TextAlignment.Far;
                return gridExColumn;
            }
        }
        
        public virtual GridEXColumn PColPErfDatum {
            get {
                GridEXColumn gridExColumn = base.GetGridExColumn("PErfDatum", "AL_ALFunktion_ERF_DATUM");
                gridExColumn.FormatString = "dd.MM.yyyy HH:mm:ss";
                gridExColumn.Width = 80;
                return gridExColumn;
            }
        }
        
        public virtual GridEXColumn PColPErfUser {
            get {
                GridEXColumn gridExColumn = base.GetGridExColumn("PErfUser", "AL_ALFunktion_ERF_USER");
                gridExColumn.MaxLength = 10;
                gridExColumn.FormatString = "#########0";
                return gridExColumn;
            }
        }

        public virtual GridEXColumn PColPErfUserNameVorname {
            get {
                // This column reuses the caption key of PColPErfUser, so both columns show the
                // same heading.
                GridEXColumn gridExColumn = base.GetGridExColumn("PErfUserNameVorname", "AL_ALFunktion_ERF_USER");
                gridExColumn.MaxLength = 10;
                gridExColumn.FormatString = "#########0";
                return gridExColumn;
            }
        }

        public virtual GridEXColumn PColPBelegNrPrefix {
            get {
                GridEXColumn gridExColumn = base.GetGridExColumn("PBelegNrPrefix", "AL_ALFunktion_BELEG_NR_PREFIX");
                // Five characters with the "####0" mask allow values from 0 up to 99999.
                gridExColumn.MaxLength = 5;
                gridExColumn.FormatString = "####0";
                return gridExColumn;
            }
        }
        
        /// <summary>
        /// Special Checked GridEXColumn for extensions of entities.
        /// To use you have to bind the column to any boolean property of the derrived entity.
        /// Please notice that TriState is not supported!
        /// </summary>
        public virtual GridEXColumn PColPChecked {
            get {
                GridEXColumn gridExColumn = base.GetGridExColumn("PChecked", "AL_ALFunktion_Checked");
                // explicitly set these settings 
                // to avoid exceptions for not matching our convention
                gridExColumn.ColumnType = ColumnType.CheckBox;
                // The edit type must match the checkbox column type; otherwise the grid would edit
                // the cell as plain text.
                gridExColumn.EditType = EditType.CheckBox;
                // The true and false values are real booleans, so the bound property must return a
                // bool; a null value is not handled as a third state.
                gridExColumn.CheckBoxTrueValue = true;
                gridExColumn.CheckBoxFalseValue = false;
                // A width of 40 is enough for a checkbox and keeps the column narrow.
                gridExColumn.Width = 40;
                return gridExColumn;
            }
        }
        
        /// <summary>
        /// Special Icon GridEXColumn for extensions of entities.
        /// To use you have to bind the column to any property of the derrived entity
        /// that returns an Icon-object.
        /// </summary>
        public virtual GridEXColumn PColPIcon {
            get {
                GridEXColumn gridExColumn = base.GetGridExColumn("PIcon", "AL_ALFunktion_Icon");
                // The bound property must return an Icon object, or the cell cannot be drawn as an
                // icon.
                gridExColumn.ColumnType = ColumnType.Icon;
                return gridExColumn;
            }
        }
        
        /// <summary>
        /// Special Tag GridEXColumn for extensions of entities.
        /// To use you have to bind the column to any property of the derrived entity.
        /// </summary>
        public virtual GridEXColumn PColPTag {
            get {
                // No type or format is set, so the tag column shows whatever the bound property
                // returns, using the grid's defaults.
                GridEXColumn gridExColumn = base.GetGridExColumn("PTag", "AL_ALFunktion_Tag");
                return gridExColumn;
            }
        }
        
        public virtual GridEXColumn PColPTextNrText {
            get {
                GridEXColumn gridExColumn = base.GetGridExColumn("PTextNrText", "AL_ALFunktion_Text_Nr_Text");
                return gridExColumn;
            }
        }
        
        public virtual GridEXColumn PColPFkFunktionTvMandBez_PTextInh {
            get {
                GridEXColumn gridExColumn = base.GetGridExColumn("PFkFunktionTvMandBez_PTextInh", "AL_ALFunktion_PFkFunktionTvMandBez_PTextInh");
                // 254 limits input to the length of the text content field.
                gridExColumn.MaxLength = 254;
                return gridExColumn;
            }
        }
        
        /// <summary>
        /// Returns an array of default <see cref="GridEXColumn"/>s (shared with all entities of same type)
        /// </summary>
        public override GridEXColumn[] PDefaultGridExColumns {
            get {
                // When the base array is empty, it is replaced with another empty array, so this
                // set never defines default columns of its own and always returns an empty array
                // unless something else fills the base value.
                if ((base.PDefaultGridExColumns.Length == 0)) {
                    GridEXColumn[] columns = new GridEXColumn[0];
                    base.PDefaultGridExColumns = columns;
                }
                return base.PDefaultGridExColumns;
            }
        }

        #region [Setup]

        /// <summary>Performs basic setup</summary>
        private void Setup() {
            base.PEntityType = typeof(ALFunktion);
        }

        #endregion [Setup]

        #region [GetEntity]

        /// <summary>
        /// Returns the entity with the specified index either from base.dsPrimary (PReferencedEntitySetDataSource == null)
        /// or from this Entity object (PReferencedEntitySetDataSource != null). If the index can not be found in a list,
        /// either null or a new entity is returned.
        /// </summary>
        /// <param name="pIndex">Index of wanted Entity</param>
        public ALFunktion GetEntity(int pIndex) {
            // The cast throws if the base call returns an entity of a different type; a null
            // result passes through as null.
            return (ALFunktion)base.GetEntity(pIndex);
        }

        /// <summary>
        /// Returns the entity with the specified index either from base.dsPrimary (PReferencedEntitySetDataSource == null)
        /// or from this Entity object (PReferencedEntitySetDataSource != null).
        /// </summary>
        /// <param name="pIndex">Index of wanted Entity</param>
        /// <param name="pReturnNewObject">Return a new entity if index is not found</param>
        public ALFunktion GetEntity(int pIndex, bool pReturnNewObject) {
            // With pReturnNewObject set to false, an index that is not found gives null instead of
            // a new entity.
            return (ALFunktion)base.GetEntity(pIndex, pReturnNewObject);
        }

        #endregion [GetEntity] 

        /// <summary>
        /// Converts a list of Entity items to a specialized List of ALFunktion items
        /// </summary>
        public static List<ALFunktion> ConvertList(List<Entity> pEntities) {
            // ConvertAll makes a new list and leaves pEntities unchanged; a null argument throws,
            // and any item that is not an ALFunktion makes the cast throw.
            List<ALFunktion> list =
                pEntities.ConvertAll<ALFunktion>(
                    delegate(Entity item) { return (ALFunktion)item; });
            return list;
        }
        
        /// <summary>
        /// The result is a new list, so changing it does not affect the set.
        /// </summary>
        public virtual List<ALFunktion> GetRelatedFor(string pGroupKey) {
            List<ALFunktion> list =
                base.GetRelatedFor(pGroupKey).ConvertAll<ALFunktion>(
                    delegate(Entity item) { return (ALFunktion)item; });
            return list;
        }

        /// <summary>
        /// The related entities are taken from the base class by pEntity and the given property
        /// names and are cast to ALFunktion; the cast throws on any other type.
        /// </summary>
        public virtual List<ALFunktion> GetRelatedFor(Entity pEntity, params string[] pPropertyNames) {
            List<ALFunktion> list =
                base.GetRelatedFor(pEntity, pPropertyNames).ConvertAll<ALFunktion>(
                    delegate(Entity item) { return (ALFunktion)item; });
            return list;
        }

    }
}
