/*
 * Wraps the generic EntitySet for ALBildobjekt rows, returning typed entities and GridEX column
 * definitions in place of base Entity objects. Setup runs from both constructors and sets
 * PEntityType to ALBildobjekt. The typed PEntityList, GetEntity, ConvertList and GetRelatedFor
 * casts rely on that setting. Each column property gets a column from the base by property name
 * and caption key, then sets its length limit and display format each time it is read.
 */
namespace Ch.Norrolix.OpenEyeAL.DbObjects {
    using Ch.Norrolix.DBLayer;
    using Janus.Data;
    using Janus.Windows;
    using Janus.Windows.GridEX;
    using Janus.Windows.UI.Dock;
    using Janus.Windows.UI.Tab;
    using System.ComponentModel;
    using System.Collections.Generic;
    using System.Data.Common;
    using System.Data.SqlClient;
    using System.Windows.Forms;


    /// <summary>
    /// Hidden from the Windows Forms designer toolbox because the class holds data rather than
    /// acting as a visual control.
    /// </summary>
    [ToolboxItem(false)]
    public class ALBildobjektSetBase
        : Ch.Norrolix.DBLayer.EntitySet {
        
        /// <summary>
        /// All caption keys in this class begin with this prefix, yet they are literal strings, so
        /// editing the constant leaves them as they are.
        /// </summary>
        public const string CCaptionPrefix_ = "AL_ALBildobjekt_";
        
        /// <summary>
        /// Default Konstruktor
        /// </summary>
        protected ALBildobjektSetBase() {
            // Required in each constructor, because all typed members cast stored entities to
            // ALBildobjekt.
            Setup();
        }

        /// <summary>
        /// Konstruktor mit Angabe eines bestimmten TableNamens
        /// </summary>
        /// <param name="pTableName">Zielhaltende TableName</param>
        protected ALBildobjektSetBase(string pTableName) : base (pTableName) {
            // Only the table name handed to the base differs from the default constructor.
            Setup();
        }

        /// <summary>
        /// List of entities contained in this entity set.
        /// </summary>
        public List<Ch.Norrolix.OpenEyeAL.DbObjects.ALBildobjekt> PEntityList {
            get {
                // Returns a fresh copy on every access, so changes to the list do not reach the
                // set.
                List<Ch.Norrolix.OpenEyeAL.DbObjects.ALBildobjekt> Result = new List<Ch.Norrolix.OpenEyeAL.DbObjects.ALBildobjekt> ();
                // The explicit element type makes foreach cast each entry, so a non-ALBildobjekt
                // entry raises InvalidCastException.
                foreach (Ch.Norrolix.OpenEyeAL.DbObjects.ALBildobjekt Entity in this) {
                    Result.Add(Entity);
                }
                return Result;
            }
        }
        
        public virtual GridEXColumn PColPBildObjektNrKey {
            get {
                // Property name first, caption key second; the key ends in the column name of the
                // underlying row.
                GridEXColumn Result = GetGridExColumn("PBildObjektNrKey", "AL_ALBildobjekt_BildObjektNr");
                Result.MaxLength = 10;
                // Whole-number display with no thousands separator, for example 98765 as "98765"
                // and zero as "0".
                Result.FormatString = "#########0";
                return Result; }
        }
        
        public virtual GridEXColumn PColPBildObjekt {
            get {
                // No length or format is applied, so the column keeps whatever the base
                // configured.
                return GetGridExColumn("PBildObjekt", "AL_ALBildobjekt_BildObjekt");
            }
        }
        
        public virtual GridEXColumn PColPMandantKey {
            get {
                GridEXColumn Result = GetGridExColumn("PMandantKey", "AL_ALBildobjekt_MANDANT");
                Result.MaxLength = 10;
                Result.FormatString = "#########0";
                return Result; }
        }
        
        public virtual GridEXColumn PColPModulKey {
            get {
                GridEXColumn Result = GetGridExColumn("PModulKey", "AL_ALBildobjekt_MODUL");
                Result.MaxLength = 10;
                Result.FormatString = "#########0";
                return Result; }
        }
        
        public virtual GridEXColumn PColPMutdatetime {
            get {
                GridEXColumn Result = GetGridExColumn("PMutdatetime", "AL_ALBildobjekt_MUTDATETIME");
                // Day.month.year plus 24-hour time with seconds, shown in a column 80 wide.
                Result.FormatString = "dd.MM.yyyy HH:mm:ss";
                Result.Width = 80;
                return Result; }
        }
        
        public virtual GridEXColumn PColPMutUser {
            get {
                GridEXColumn Result = GetGridExColumn("PMutUser", "AL_ALBildobjekt_MUT_USER");
                Result.MaxLength = 10;
                Result.FormatString = "#########0";
                return Result; }
        }
        
        public virtual GridEXColumn PColPMutUserNameVorname {
            get {
                // Uses the same caption key as PColPMutUser.
                GridEXColumn Result = GetGridExColumn("PMutUserNameVorname", "AL_ALBildobjekt_MUT_USER");
                Result.MaxLength = 10;
                Result.FormatString = "#########0";
                return Result; }
        }
        
        public virtual GridEXColumn PColPErfDatum {
            get {
                GridEXColumn Result = GetGridExColumn("PErfDatum", "AL_ALBildobjekt_ERF_DATUM");
                Result.FormatString = "dd.MM.yyyy HH:mm:ss";
                Result.Width = 80;
                return Result; }
        }
        
        public virtual GridEXColumn PColPErfUser {
            get {
                GridEXColumn Result = GetGridExColumn("PErfUser", "AL_ALBildobjekt_ERF_USER");
                Result.MaxLength = 10;
                Result.FormatString = "#########0";
                return Result; }
        }
        
        public virtual GridEXColumn PColPErfUserNameVorname {
            get {
                // Shares its caption key with PColPErfUser.
                GridEXColumn Result = GetGridExColumn("PErfUserNameVorname", "AL_ALBildobjekt_ERF_USER");
                Result.MaxLength = 10;
                Result.FormatString = "#########0";
                return Result; }
        }
        
        public virtual GridEXColumn PColPRowid {
            get {
                return GetGridExColumn("PRowid", "AL_ALBildobjekt_ROWID");
            }
        }
        
        public virtual GridEXColumn PColPDateiname {
            get {
                GridEXColumn Result = GetGridExColumn("PDateiname", "AL_ALBildobjekt_Dateiname");
                // File name text column, limited to 255 characters and left without a format
                // string.
                Result.MaxLength = 255;
                return Result; }
        }
        
        public virtual GridEXColumn PColPExtension {
            get {
                GridEXColumn Result = GetGridExColumn("PExtension", "AL_ALBildobjekt_Extension");
                // Text column limited to 10 characters, with no numeric format.
                Result.MaxLength = 10;
                return Result; }
        }
        
        public virtual GridEXColumn PColPFileTyp {
            get {
                GridEXColumn Result = GetGridExColumn("PFileTyp", "AL_ALBildobjekt_FileTyp");
                Result.MaxLength = 10;
                // Numeric type code shown as a plain integer of up to ten digits.
                Result.FormatString = "#########0";
                return Result; }
        }
        
        public override GridEXColumn[] PDefaultGridExColumns {
            get {
                // Stores an empty array only when the base has none; an existing non-empty base
                // array is returned unchanged.
                if ((base.PDefaultGridExColumns.Length == 0)) {
                    GridEXColumn[] Columns = new GridEXColumn[] {};
                    base.PDefaultGridExColumns = Columns;
                }
                return base.PDefaultGridExColumns;
            }
        }

        private void Setup() {
            PEntityType = typeof(ALBildobjekt);
        }
        
        public ALBildobjekt GetEntity(int pIndex) {
            // Null from the base remains null after the cast; any other entity type throws
            // InvalidCastException.
            return ((ALBildobjekt)(base.GetEntity(pIndex)));
        }
        
        public ALBildobjekt GetEntity(int pIndex, bool pReturnNewObject) {
            return ((ALBildobjekt)(base.GetEntity(pIndex, pReturnNewObject)));
        }
        
        public static List<ALBildobjekt> ConvertList(List<Entity> pEntities) {
            // Element-by-element cast: empty stays empty, null entries stay null, and a wrong type
            // throws InvalidCastException.
            List<ALBildobjekt> List_ = pEntities.ConvertAll<ALBildobjekt>(delegate (Entity item) {return (ALBildobjekt)item;});
            return List_;
        }
        
        /// <summary>
        /// Returns all elements related to the specified group key.
        /// </summary>
        public virtual List<ALBildobjekt> GetRelatedFor(string pGroupKey) {
            // The base does the group-key lookup; this wrapper only retypes the matches.
            List<ALBildobjekt> List_ = base.GetRelatedFor(pGroupKey).ConvertAll<ALBildobjekt>(delegate (Entity item) {return (ALBildobjekt)item;});
            return List_;
        }
        
        /// <summary>
        /// Returns all elements that depend on the specified object.
        /// </summary>
        /// <param name="pEntity">Entity for lookup</param>
        /// <param name="pPropertyNames">names of properties used on the specified entity for relationship</param>
        public virtual List<ALBildobjekt> GetRelatedFor(Entity pEntity, params string[] pPropertyNames) {
            // Relationship matching through pPropertyNames happens in the base; the resulting
            // entities are cast to ALBildobjekt.
            List<ALBildobjekt> List_ = base.GetRelatedFor(pEntity, pPropertyNames).ConvertAll<ALBildobjekt>(delegate (Entity item) {return (ALBildobjekt)item;});
            return List_;
        }
    }
}
