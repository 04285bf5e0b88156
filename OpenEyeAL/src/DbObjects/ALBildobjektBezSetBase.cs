/*
 * Adapts the generic EntitySet to rows of type ALBildobjektBez, so callers get typed entities and
 * preconfigured Janus GridEX columns instead of base Entity objects. Both constructors run Setup,
 * which sets PEntityType to ALBildobjektBez. The casts in PEntityList, GetEntity, ConvertList and
 * GetRelatedFor depend on that setting. Each PCol property asks the base for a column by property
 * name and caption key, then applies length and display format on every read.
 */
namespace Ch.Norrolix.OpenEyeAL.DbObjects {
    using Ch.Norrolix.OpenEyeAL.DbObjects;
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
    /// Keeps this class out of the Windows Forms designer toolbox, since it is a data set and not a
    /// control.
    /// </summary>
    [ToolboxItem(false)]
    public class ALBildobjektBezSetBase
        : Ch.Norrolix.DBLayer.EntitySet {
        
        /// <summary>
        /// Every caption key below starts with this prefix, but the keys are written out as
        /// literals, so changing the constant does not change them.
        /// </summary>
        public const string CCaptionPrefix_ = "AL_ALBildobjektBez_";
        
        /// <summary>
        /// Default Konstruktor
        /// </summary>
        protected ALBildobjektBezSetBase() {
            // Must run in every constructor: the typed accessors below cast to ALBildobjektBez and
            // fail if the set holds another entity type.
            Setup();
        }

        /// <summary>
        /// Konstruktor mit Angabe eines bestimmten TableNamens
        /// </summary>
        /// <param name="pTableName">Zielhaltende TableName</param>
        protected ALBildobjektBezSetBase(string pTableName) : base (pTableName) {
            // Same setup as the default constructor; only the table name passed to the base
            // differs.
            Setup();
        }

        /// <summary>
        /// List of entities contained in this entity set.
        /// </summary>
        public List<Ch.Norrolix.OpenEyeAL.DbObjects.ALBildobjektBez> PEntityList {
            get {
                // Builds a new list on each read, so adding to or removing from the returned list
                // leaves the set unchanged.
                List<Ch.Norrolix.OpenEyeAL.DbObjects.ALBildobjektBez> Result = new List<Ch.Norrolix.OpenEyeAL.DbObjects.ALBildobjektBez> ();
                // The typed foreach variable casts each element, so an element of another entity
                // type throws InvalidCastException here.
                foreach (Ch.Norrolix.OpenEyeAL.DbObjects.ALBildobjektBez Entity in this) {
                    Result.Add(Entity);
                }
                return Result;
            }
        }
        
        public virtual GridEXColumn PColPBildobjBezNrKey {
            get {
                // The first argument names the entity property bound to the column, and the second
                // is the caption key.
                GridEXColumn Result = GetGridExColumn("PBildobjBezNrKey", "AL_ALBildobjektBez_BILDOBJ_BEZ_NR");
                Result.MaxLength = 10;
                // Integer display with no group separators: 1234567 shows as "1234567", and zero
                // shows as "0" because of the final mandatory digit.
                Result.FormatString = "#########0";
                return Result; }
        }
        
        public virtual GridEXColumn PColPObjektNr {
            get {
                GridEXColumn Result = GetGridExColumn("PObjektNr", "AL_ALBildobjektBez_OBJEKT_NR");
                Result.MaxLength = 10;
                Result.FormatString = "#########0";
                return Result; }
        }
        
        public virtual GridEXColumn PColPObjektTyp {
            get {
                GridEXColumn Result = GetGridExColumn("PObjektTyp", "AL_ALBildobjektBez_OBJEKT_TYP");
                Result.MaxLength = 10;
                Result.FormatString = "#########0";
                return Result; }
        }
        
        public virtual GridEXColumn PColPBildObjektNr {
            get {
                GridEXColumn Result = GetGridExColumn("PBildObjektNr", "AL_ALBildobjektBez_BildObjektNr");
                Result.MaxLength = 10;
                Result.FormatString = "#########0";
                return Result; }
        }
        
        public virtual GridEXColumn PColPMandantKey {
            get {
                GridEXColumn Result = GetGridExColumn("PMandantKey", "AL_ALBildobjektBez_MANDANT");
                Result.MaxLength = 10;
                Result.FormatString = "#########0";
                return Result; }
        }
        
        public virtual GridEXColumn PColPModulKey {
            get {
                GridEXColumn Result = GetGridExColumn("PModulKey", "AL_ALBildobjektBez_MODUL");
                Result.MaxLength = 10;
                Result.FormatString = "#########0";
                return Result; }
        }
        
        public virtual GridEXColumn PColPBezeichnung {
            get {
                // Text column, so it gets only a length limit and no numeric format string.
                GridEXColumn Result = GetGridExColumn("PBezeichnung", "AL_ALBildobjektBez_Bezeichnung");
                Result.MaxLength = 255;
                return Result; }
        }
        
        public virtual GridEXColumn PColPExtern {
            get {
                GridEXColumn Result = GetGridExColumn("PExtern", "AL_ALBildobjektBez_Extern");
                Result.MaxLength = 5;
                // Five-digit numeric format matching MaxLength 5; 42 displays as "42".
                Result.FormatString = "####0";
                return Result; }
        }
        
        public virtual GridEXColumn PColPErfDatum {
            get {
                GridEXColumn Result = GetGridExColumn("PErfDatum", "AL_ALBildobjektBez_ERF_DATUM");
                // Shows day.month.year with 24-hour time and seconds; the width of 80 is set along
                // with it.
                Result.FormatString = "dd.MM.yyyy HH:mm:ss";
                Result.Width = 80;
                return Result; }
        }
        
        public virtual GridEXColumn PColPErfUser {
            get {
                GridEXColumn Result = GetGridExColumn("PErfUser", "AL_ALBildobjektBez_ERF_USER");
                Result.MaxLength = 10;
                Result.FormatString = "#########0";
                return Result; }
        }
        
        public virtual GridEXColumn PColPErfUserNameVorname {
            get {
                // Passes the same caption key as PColPErfUser, so both columns share that second
                // argument.
                GridEXColumn Result = GetGridExColumn("PErfUserNameVorname", "AL_ALBildobjektBez_ERF_USER");
                Result.MaxLength = 10;
                Result.FormatString = "#########0";
                return Result; }
        }
        
        public virtual GridEXColumn PColPMutdatetime {
            get {
                GridEXColumn Result = GetGridExColumn("PMutdatetime", "AL_ALBildobjektBez_MUTDATETIME");
                Result.FormatString = "dd.MM.yyyy HH:mm:ss";
                Result.Width = 80;
                return Result; }
        }
        
        public virtual GridEXColumn PColPMutUser {
            get {
                GridEXColumn Result = GetGridExColumn("PMutUser", "AL_ALBildobjektBez_MUT_USER");
                Result.MaxLength = 10;
                Result.FormatString = "#########0";
                return Result; }
        }
        
        public virtual GridEXColumn PColPMutUserNameVorname {
            get {
                GridEXColumn Result = GetGridExColumn("PMutUserNameVorname", "AL_ALBildobjektBez_MUT_USER");
                Result.MaxLength = 10;
                Result.FormatString = "#########0";
                return Result; }
        }
        
        public virtual GridEXColumn PColPRowid {
            get {
                // Returned as the base builds it, with no length or format applied.
                return GetGridExColumn("PRowid", "AL_ALBildobjektBez_ROWID");
            }
        }
        
        public override GridEXColumn[] PDefaultGridExColumns {
            get {
                // If the base holds no default columns, an empty array is stored; otherwise the
                // base's columns are returned unchanged.
                if ((base.PDefaultGridExColumns.Length == 0)) {
                    GridEXColumn[] Columns = new GridEXColumn[] {};
                    base.PDefaultGridExColumns = Columns;
                }
                return base.PDefaultGridExColumns;
            }
        }

        private void Setup() {
            PEntityType = typeof(ALBildobjektBez);
        }
        
        public ALBildobjektBez GetEntity(int pIndex) {
            // A null result from the base passes through the cast as null, but an entity of
            // another type throws InvalidCastException.
            return ((ALBildobjektBez)(base.GetEntity(pIndex)));
        }
        
        public ALBildobjektBez GetEntity(int pIndex, bool pReturnNewObject) {
            return ((ALBildobjektBez)(base.GetEntity(pIndex, pReturnNewObject)));
        }
        
        public static List<ALBildobjektBez> ConvertList(List<Entity> pEntities) {
            // An empty input gives an empty list, null elements stay null, and any element that is
            // not an ALBildobjektBez throws InvalidCastException.
            List<ALBildobjektBez> List_ = pEntities.ConvertAll<ALBildobjektBez>(delegate (Entity item) {return (ALBildobjektBez)item;});
            return List_;
        }
        
        /// <summary>
        /// Returns all elements related to the specified group key.
        /// </summary>
        public virtual List<ALBildobjektBez> GetRelatedFor(string pGroupKey) {
            // Delegates the lookup by group key to the base and only casts each match to the typed
            // entity.
            List<ALBildobjektBez> List_ = base.GetRelatedFor(pGroupKey).ConvertAll<ALBildobjektBez>(delegate (Entity item) {return (ALBildobjektBez)item;});
            return List_;
        }
        
        /// <summary>
        /// Returns all elements that depend on the specified object.
        /// </summary>
        /// <param name="pEntity">Entity for lookup</param>
        /// <param name="pPropertyNames">names of properties used on the specified entity for relationship</param>
        public virtual List<ALBildobjektBez> GetRelatedFor(Entity pEntity, params string[] pPropertyNames) {
            // The base finds entities that depend on pEntity through the named properties; this
            // override casts the result list.
            List<ALBildobjektBez> List_ = base.GetRelatedFor(pEntity, pPropertyNames).ConvertAll<ALBildobjektBez>(delegate (Entity item) {return (ALBildobjektBez)item;});
            return List_;
        }
    }
}
