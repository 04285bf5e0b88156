/*
 * Typed entity set for ALTabEintrag records, built on EntitySet from the DBLayer, which adds Janus
 * GridEX column definitions and typed wrappers around the base lookups. Both constructors run
 * Setup, which tells the base class which entity type the set holds. Each column property asks the
 * base class for a column by property name and caption key, then applies length, format or width
 * settings. PDefaultGridExColumns builds its column array on first use and stores it in the base
 * class. The typed methods pass calls to the base class and cast each Entity it returns to
 * ALTabEintrag.
 */
namespace Ch.Norrolix.OpenEyeAL.DbObjects {
    using Janus.Windows.GridEX;
    using Ch.Norrolix.DBLayer;
    using System.Collections;
    using System.Collections.Generic;
    using System.ComponentModel;
    
    
    /// <summary>
    /// ToolboxItem(false) keeps this component class out of the Visual Studio designer toolbox.
    /// </summary>
    [ToolboxItemAttribute(false)]
    public class ALTabEintragSetBase : Ch.Norrolix.DBLayer.EntitySet, IEnumerable {
        /// <summary>
        /// Every caption key passed to GetGridExColumn below starts with this text, but the keys
        /// are written out in full, so changing this constant does not change them.
        /// </summary>
        public const string CCaptionPrefix_ = "AL_ALTabEintrag_";
        
        /// <summary>
        /// Protected, so only subclasses can create a set. Both constructors must call Setup, or
        /// the base class would not know which entity type to create.
        /// </summary>
        protected ALTabEintragSetBase() {
            Setup();
        }
        
        /// <summary>
        /// The table name goes unchanged to the EntitySet constructor, and Setup runs after it.
        /// </summary>
        protected ALTabEintragSetBase(string pTableName) : 
                base(pTableName) {
            Setup();
        }
        
        /// <summary>
        /// Each read enumerates the set and builds a new list, so adding to or removing from the
        /// result leaves the set unchanged. An empty set gives an empty list. The foreach cast
        /// throws InvalidCastException if an item is not an ALTabEintrag.
        /// </summary>
        public List<ALTabEintrag> PEntityList {
            get {
                List<ALTabEintrag> lItemList_ = new List<ALTabEintrag>();
                foreach (ALTabEintrag item in this) {
                    lItemList_.Add(item);
                }
                return lItemList_;
            }
        }
        
        public virtual GridEXColumn PColPTabEintrAf {
            get {
                // MaxLength 5 together with "####0" allows up to five digits and shows zero as "0"
                // rather than blank, for example 42 shows as "42".
                GridEXColumn lColumn_ = GetGridExColumn("PTabEintrAf", "AL_ALTabEintrag_TAB_EINTR_AF");
                lColumn_.MaxLength = 5;
                lColumn_.FormatString = "####0";
                return lColumn_;
            }
        }
        
        public virtual GridEXColumn PColPTabEintrBez {
            get {
                GridEXColumn lColumn_ = GetGridExColumn("PTabEintrBez", "AL_ALTabEintrag_TAB_EINTR_BEZ");
                lColumn_.MaxLength = 254;
                return lColumn_;
            }
        }
        
        public virtual GridEXColumn PColPTabEintrCd {
            get {
                GridEXColumn lColumn_ = GetGridExColumn("PTabEintrCd", "AL_ALTabEintrag_TAB_EINTR_CD");
                lColumn_.MaxLength = 3;
                return lColumn_;
            }
        }
        
        /// <summary>
        /// Uses the same five-digit limit and format as PColPTabEintrAf.
        /// </summary>
        public virtual GridEXColumn PColPTabEintrLen {
            get {
                GridEXColumn lColumn_ = GetGridExColumn("PTabEintrLen", "AL_ALTabEintrag_TAB_EINTR_LEN");
                lColumn_.MaxLength = 5;
                lColumn_.FormatString = "####0";
                return lColumn_;
            }
        }
        
        /// <summary>
        /// The property name carries a Key suffix, but the caption key does not (TAB_EINTR_NR). The
        /// ten-character limit matches the ten-place format "#########0".
        /// </summary>
        public virtual GridEXColumn PColPTabEintrNrKey {
            get {
                GridEXColumn lColumn_ = GetGridExColumn("PTabEintrNrKey", "AL_ALTabEintrag_TAB_EINTR_NR");
                lColumn_.MaxLength = 10;
                lColumn_.FormatString = "#########0";
                return lColumn_;
            }
        }
        
        public virtual GridEXColumn PColPTabEintrSprCdKey {
            get {
                GridEXColumn lColumn_ = GetGridExColumn("PTabEintrSprCdKey", "AL_ALTabEintrag_TAB_EINTR_SPR_CD");
                lColumn_.MaxLength = 10;
                lColumn_.FormatString = "#########0";
                return lColumn_;
            }
        }
        
        public virtual GridEXColumn PColPTabEintrStatus {
            get {
                GridEXColumn lColumn_ = GetGridExColumn("PTabEintrStatus", "AL_ALTabEintrag_TAB_EINTR_STATUS");
                lColumn_.MaxLength = 1;
                return lColumn_;
            }
        }
        
        public virtual GridEXColumn PColPTabVerzNr {
            get {
                GridEXColumn lColumn_ = GetGridExColumn("PTabVerzNr", "AL_ALTabEintrag_TAB_VERZ_NR");
                lColumn_.MaxLength = 10;
                lColumn_.FormatString = "#########0";
                return lColumn_;
            }
        }
        
        public virtual GridEXColumn PColPMandantKey {
            get {
                GridEXColumn lColumn_ = GetGridExColumn("PMandantKey", "AL_ALTabEintrag_MANDANT");
                lColumn_.MaxLength = 10;
                lColumn_.FormatString = "#########0";
                return lColumn_;
            }
        }
        
        /// <summary>
        /// The timestamp shows to the second, for example "03.07.2021 14:05:09", and the width of
        /// 80 is set because this column has no MaxLength.
        /// </summary>
        public virtual GridEXColumn PColPMutdatetime {
            get {
                GridEXColumn lColumn_ = GetGridExColumn("PMutdatetime", "AL_ALTabEintrag_MUTDATETIME");
                lColumn_.FormatString = "dd.MM.yyyy HH:mm:ss";
                lColumn_.Width = 80;
                return lColumn_;
            }
        }
        
        public virtual GridEXColumn PColPMutUser {
            get {
                GridEXColumn lColumn_ = GetGridExColumn("PMutUser", "AL_ALTabEintrag_MUT_USER");
                lColumn_.MaxLength = 10;
                lColumn_.FormatString = "#########0";
                return lColumn_;
            }
        }
        
        /// <summary>
        /// Reuses the MUT_USER caption key and the numeric settings of PColPMutUser, while binding
        /// to a different property.
        /// </summary>
        public virtual GridEXColumn PColPMutUserNameVorname {
            get {
                GridEXColumn lColumn_ = GetGridExColumn("PMutUserNameVorname", "AL_ALTabEintrag_MUT_USER");
                lColumn_.MaxLength = 10;
                lColumn_.FormatString = "#########0";
                return lColumn_;
            }
        }
        
        public virtual GridEXColumn PColPMandHerk {
            get {
                GridEXColumn lColumn_ = GetGridExColumn("PMandHerk", "AL_ALTabEintrag_MAND_HERK");
                lColumn_.MaxLength = 10;
                lColumn_.FormatString = "#########0";
                return lColumn_;
            }
        }
        
        public virtual GridEXColumn PColPModulKey {
            get {
                GridEXColumn lColumn_ = GetGridExColumn("PModulKey", "AL_ALTabEintrag_MODUL");
                lColumn_.MaxLength = 10;
                lColumn_.FormatString = "#########0";
                return lColumn_;
            }
        }
        
        public virtual GridEXColumn PColPBfsCode {
            get {
                GridEXColumn lColumn_ = GetGridExColumn("PBfsCode", "AL_ALTabEintrag_BFS_CODE");
                lColumn_.MaxLength = 10;
                lColumn_.FormatString = "#########0";
                return lColumn_;
            }
        }
        
        /// <summary>
        /// Uses the same date format and width as PColPMutdatetime.
        /// </summary>
        public virtual GridEXColumn PColPErfDatum {
            get {
                GridEXColumn lColumn_ = GetGridExColumn("PErfDatum", "AL_ALTabEintrag_ERF_DATUM");
                lColumn_.FormatString = "dd.MM.yyyy HH:mm:ss";
                lColumn_.Width = 80;
                return lColumn_;
            }
        }
        
        public virtual GridEXColumn PColPErfUser {
            get {
                GridEXColumn lColumn_ = GetGridExColumn("PErfUser", "AL_ALTabEintrag_ERF_USER");
                lColumn_.MaxLength = 10;
                lColumn_.FormatString = "#########0";
                return lColumn_;
            }
        }
        
        /// <summary>
        /// Reuses the ERF_USER caption key and settings of PColPErfUser, as PColPMutUserNameVorname
        /// does for the MUT_USER key.
        /// </summary>
        public virtual GridEXColumn PColPErfUserNameVorname {
            get {
                GridEXColumn lColumn_ = GetGridExColumn("PErfUserNameVorname", "AL_ALTabEintrag_ERF_USER");
                lColumn_.MaxLength = 10;
                lColumn_.FormatString = "#########0";
                return lColumn_;
            }
        }
        
        public virtual GridEXColumn PColPBlinkCode {
            get {
                GridEXColumn lColumn_ = GetGridExColumn("PBlinkCode", "AL_ALTabEintrag_BLINK_CODE");
                lColumn_.MaxLength = 10;
                return lColumn_;
            }
        }
        
        /// <summary>
        /// Returns the column exactly as GetGridExColumn supplies it, with no length or format
        /// applied.
        /// </summary>
        public virtual GridEXColumn PColPRowid {
            get {
                return GetGridExColumn("PRowid", "AL_ALTabEintrag_rowid");
            }
        }
        
        /// <summary>
        /// The only check-box column. The true and false values tie the cell to a boolean, and it
        /// is not part of PDefaultGridExColumns.
        /// </summary>
        public virtual GridEXColumn PColPCheck {
            get {
                GridEXColumn lColumn_ = GetGridExColumn("PCheck", "AL_ALTabEintrag_Check");
                lColumn_.ColumnType = ColumnType.CheckBox;
                lColumn_.EditType = EditType.CheckBox;
                lColumn_.CheckBoxTrueValue = true;
                lColumn_.CheckBoxFalseValue = false;
                lColumn_.Width = 40;
                return lColumn_;
            }
        }
        
        /// <summary>
        /// This column, PColPTabEintrBezItal and PColPTag get no settings and are left out of the
        /// default column set.
        /// </summary>
        public virtual GridEXColumn PColPTabEintrBezFranz {
            get {
                GridEXColumn lColumn_ = GetGridExColumn("PTabEintrBezFranz", "AL_ALTabEintrag_TabEintrBezFranz");
                return lColumn_;
            }
        }
        
        public virtual GridEXColumn PColPTabEintrBezItal {
            get {
                GridEXColumn lColumn_ = GetGridExColumn("PTabEintrBezItal", "AL_ALTabEintrag_TabEintrBezItal");
                return lColumn_;
            }
        }
        
        public virtual GridEXColumn PColPTag {
            get {
                GridEXColumn lColumn_ = GetGridExColumn("PTag", "AL_ALTabEintrag_Tag");
                return lColumn_;
            }
        }
        
        /// <summary>
        /// The property name joins a relation name and a field of the related record with an
        /// underscore. The caption key repeats that whole name.
        /// </summary>
        public virtual GridEXColumn PColPFkTabEintragTabVerzeichnis_PTabVerzBez {
            get {
                GridEXColumn lColumn_ = GetGridExColumn("PFkTabEintragTabVerzeichnis_PTabVerzBez", "AL_ALTabEintrag_PFkTabEintragTabVerzeichnis_PTabVerzBez");
                lColumn_.MaxLength = 30;
                return lColumn_;
            }
        }
        
        /// <summary>
        /// The array is built only while the base array is empty. Later reads return the stored
        /// array, so column settings are fixed as they were at the first read.
        /// </summary>
        public override GridEXColumn[] PDefaultGridExColumns {
            get {
                if ((base.PDefaultGridExColumns.Length == 0)) {
                    // Holds 21 columns in display order, table number first. PColPCheck,
                    // PColPTabEintrBezFranz, PColPTabEintrBezItal and PColPTag are left out.
                    GridEXColumn[] lDefGridExColumns_ = new GridEXColumn[] {
                            this.PColPTabVerzNr,
                            this.PColPTabEintrNrKey,
                            this.PColPTabEintrCd,
                            this.PColPTabEintrAf,
                            this.PColPTabEintrBez,
                            this.PColPTabEintrSprCdKey,
                            this.PColPBfsCode,
                            this.PColPBlinkCode,
                            this.PColPErfDatum,
                            this.PColPErfUser,
                            this.PColPErfUserNameVorname,
                            this.PColPFkTabEintragTabVerzeichnis_PTabVerzBez,
                            this.PColPMandantKey,
                            this.PColPMandHerk,
                            this.PColPModulKey,
                            this.PColPMutdatetime,
                            this.PColPMutUser,
                            this.PColPMutUserNameVorname,
                            this.PColPRowid,
                            this.PColPTabEintrLen,
                            this.PColPTabEintrStatus};
                    // Storing the array in the base class makes the Length check above false from
                    // now on, so the array is built only once.
                    base.PDefaultGridExColumns = lDefGridExColumns_;
                }
                return base.PDefaultGridExColumns;
            }
        }
        
        private void Setup() {
            // Every entity the base class creates or returns for this set is then expected to be
            // an ALTabEintrag, which the casts in this class rely on.
            base.PEntityType = typeof(ALTabEintrag);
        }
        
        /// <summary>
        /// The new modifier hides the base method, so a caller holding an EntitySet reference still
        /// gets the untyped result. A null from the base class stays null after the cast.
        /// </summary>
        public new ALTabEintrag GetEntity(int pIndex) {
            return ((ALTabEintrag)(base.GetEntity(pIndex)));
        }
        
        /// <summary>
        /// pReturnNewObject is passed through unchanged. Only the return type differs from the base
        /// overload.
        /// </summary>
        public new ALTabEintrag GetEntity(int pIndex, bool pReturnNewObject) {
            return ((ALTabEintrag)(base.GetEntity(pIndex, pReturnNewObject)));
        }
        
        /// <summary>
        /// A null list throws NullReferenceException because ConvertAll is called on it. Null
        /// elements stay null, and an element of another Entity type throws InvalidCastException.
        /// </summary>
        public static List<ALTabEintrag> ConvertList(List<Entity> pEntities) {
            List<ALTabEintrag> lList_ = pEntities.ConvertAll<ALTabEintrag>(delegate(Entity item) {
                        return ((ALTabEintrag)(item));
                    });
            return lList_;
        }
        
        /// <summary>
        /// Declared new virtual, so a subclass can override the typed version. Calls through an
        /// EntitySet reference still reach the base method, which returns List&lt;Entity&gt;.
        /// </summary>
        public new virtual List<ALTabEintrag> GetRelatedFor(string pGroupKey) {
            List<ALTabEintrag> lList_ = base.GetRelatedFor(pGroupKey).ConvertAll<ALTabEintrag>(delegate(Entity item) {
                        return ((ALTabEintrag)(item));
                    });
            return lList_;
        }
        
        /// <summary>
        /// Works the same way as the group-key overload, and passes the related entity and property
        /// names unchanged to the base class.
        /// </summary>
        public new virtual List<ALTabEintrag> GetRelatedFor(Entity pEntity, params string[] pPropertyNames) {
            List<ALTabEintrag> lList_ = base.GetRelatedFor(pEntity, pPropertyNames).ConvertAll<ALTabEintrag>(delegate(Entity item) {
                        return ((ALTabEintrag)(item));
                    });
            return lList_;
        }
    }
}
