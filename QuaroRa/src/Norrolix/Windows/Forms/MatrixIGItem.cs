using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Drawing;
using System.Collections;
using Ch.QuaroRa;
using Ch.Norrolix.Services;
using Ch.Norrolix.DBLayer;

namespace Ch.Norrolix.Windows.Forms {
    public class MatrixIGItem : IComparable {
        private static long sid = 0;
        /// <summary>
        /// Runs on the finalizer thread, so it can run at any time after the item is no longer
        /// referenced. The matrix is asked to dispose of the item's own context menu entries before
        /// the references are dropped.
        /// </summary>
        ~MatrixIGItem() {
            if(matrix != null) {
                matrix.Dispose(contextItems);
            }
            matrix = null;
            contextItems.Clear();
            tag = null;
            masterVerweis = null;
            verweisKeys.Clear();
        }
        private String id = null;

        /// <summary>
        /// Orders items row by row on their real positions, then by real column within a row. For
        /// example (1,5) sorts before (2,0), and (2,0) before (2,3).
        /// </summary>
        public class SortRealRowCol : IComparer<MatrixIGItem> {
            public int Compare(MatrixIGItem obj1, MatrixIGItem obj2) {
                int res = obj1.PRealRow.CompareTo(obj2.PRealRow);
                if(res == 0) {
                    res = obj1.PRealCol.CompareTo(obj2.PRealCol);
                }
                return res;
            }
        }

        private MatrixIG matrix = null; //Matrix the item belongs to

        public enum ItemType {
            None,
            Item,
            HeaderCol,
            HeaderRow
        }

        private ItemType type = ItemType.None; //Type of the item
        private Image image = null;     //Image for the item
        private String imageName = null; //Name for the image for the item
        private ContentAlignment imgA = ContentAlignment.TopCenter; //Alignment for the image to the caption
        private TextImageRelation tir = TextImageRelation.ImageAboveText; //Alignment for the image to the caption
        private IMatrixIGItem tag = null; //the value of the item
        private String caption = ""; //Caption to show
        private String toolTip = ""; //ToolTip to show
        private String uniqueTagKey = null; //unique TagKey, filled when Tag is set
        private DateTime dt = DateTime.MinValue; //date in time
        private int rowPos = 0; //Rowposition of the item
        private int colPos = 0; //Colposition of the item
        private int realCol = 0;    //colPos
        private int realRow = 0;    //rowPos
        private int rowSpan = 0;    //Rows used by this item
        private int colSpan = 0;    //Cols used by this item
        private bool isFixed = false; //Is the head col and row everywhere visible
        private bool isFixedEnabled = true; //isFixed is enabled
        private bool selectable = true; //User can select the item
        private bool selected = false; //Item selected
        private bool visible = true; //Item visible
        private bool markAsFirst = false; //Mark as for example the first element
        private Color markAsFirstColor = Color.Blue; //Color for the visualisation
        private bool markAsLast = false; //Mark as for example the last element
        private Color markAsLastColor = Color.Yellow; //Color for the visualisation
        private bool markAsActiv = false; //Mark as for example the activ element
        private Color markAsActivColor = Color.Green; //Color for the visualisation
        private bool isTopLeftFiller = false; //is this the top left item (always a header, used for filler)
        private Color oddColor = Color.PowderBlue; //color for the odd fields
        private Color evenColor = Color.LightBlue; //color for the even fields
        private bool autoColor = false; //color automatically
        private Color defColor = Color.LemonChiffon; //default item color
        private Color selColor = Color.LightGray; //item color when selected
        private Color errorColor = Color.Red; //item color when contains entity with error
        private ContentAlignment capA = ContentAlignment.TopLeft; //caption align
        private bool isSpan = false; //is this element a span (so it have no functionality and is transparent)
        private MatrixIGItem rowParent = null; //Rowposition for the item as header recognized as parent
        private MatrixIGItem colParent = null; //Colposition for the item as header recognized as parent
        private bool searchFound = false; //can search set to true to highlight the item
        private Boolean allowCopy = false; //Copy of the item is allowed
        private Boolean allowMove = false; //Move/Drag of the item is allowed
        private Boolean allowPaste = false; //Paste/Drop is allowed
        private Boolean allowDrag = false; //Copy OR Move/Drag of the item is allowed
        private Boolean allowDelete = false; //Delete of the item is allowed
        private String cap = null; //the caption to show (filled in the first use)
        private String tt = null; //the tooltip to show (filled in the first use)
        private Image img = null; //the Image to show (filled in the first use)
        private Boolean allowVerweisIcon = false; //allow showing any icon for verweise
        private Boolean hasVerweise = false; //the tag has valid verweise
        private Boolean hasVerweiseDue = false; //the tag has valid verweise due or open
        private bool checkTermine = false; //check/search/filter termine for keys
        private bool checkAufgaben = false; //check/search/filter aufgaben for keys
        private bool checkMails = false; //check/search/filter mails for keys
        private bool verweiseFilled = false; //was FillTag... called??
        private bool verweiseChecked = false; //was CheckVerweise... called??
        private IGKeyBase itemIGKey = null;  //the igkey for the item
        private TSVerweisInfoBundle masterVerweis = null;  //the master verweis for the item
        private List<IGKeyBase> verweisKeys = new List<IGKeyBase>();  //all keys for verweise
        private Boolean hasError = false; //item contains something with an known error
        private List<ToolStripItem> contextItems = new List<ToolStripItem>(); //own in menu items for context menus

        #region Constructors
        /// <summary>
        /// Empty constructor => Top-Left Cell (zero position)
        /// </summary>
        /// <param name="pIsTopLeftItem">Must be true to use this empty constructor</param>
        public MatrixIGItem(Boolean pIsTopLeftItem) {
            // The top-left filler counts as a row header at position (0,0). The parameter is not
            // read.
            rowPos = 0;
            colPos = 0;
            realCol = colPos;
            realRow = rowPos;
            type = ItemType.HeaderRow;
            isTopLeftFiller = true;
        }
        /// <summary>
        /// Normal constructor for the matrixig
        /// </summary>
        /// <param name="pRow">Row number</param>
        /// <param name="pColumn">Column number</param>
        public MatrixIGItem(int pRow, int pColumn) {
            rowPos = pRow;
            colPos = pColumn;
            realCol = colPos;
            realRow = rowPos;
            type = ItemType.Item;
        }
        /// <summary>
        /// Item constructor where row and col header are set
        /// </summary>
        /// <param name="pRowParent"></param>
        /// <param name="pColParent"></param>
        public MatrixIGItem(MatrixIGItem pRowParent, MatrixIGItem pColParent) {
            type = ItemType.Item;
            // The item takes its row from the row header and its column from the column header.
            // Both arguments must be non-null.
            rowPos = pRowParent.PRowPos;
            colPos = pColParent.PColPos;
            realCol = colPos;
            realRow = rowPos;
            rowParent = pRowParent;
            colParent = pColParent;
        }
        /// <summary>
        /// Header cell constructor for rows (pType=IS_HeaderRow) or columns (pType=Is_HeaderCol)
        /// </summary>
        /// <param name="pRowOrCol">row or column number</param>
        /// <param name="pType">Type oif the cell</param>
        public MatrixIGItem(int pRowOrCol, ItemType pType) {
            // Only header types are accepted. A row header sits in column 0 and a column header in
            // row 0.
            switch(pType) {
                case ItemType.HeaderRow:
                    colPos = 0;
                    rowPos = pRowOrCol;
                    break;
                case ItemType.HeaderCol:
                    colPos = pRowOrCol;
                    rowPos = 0;
                    break;
                default:
                    throw new Exception("Wrong ElementType: " + pType.ToString());
            }
            realCol = colPos;
            realRow = rowPos;
            type = pType;

        }
        #endregion

        #region Protected Internal Methods

        protected internal void SetParents(MatrixIGItem pRowParent, MatrixIGItem pColParent) {
            rowParent = pRowParent;
            colParent = pColParent;
        }

        #endregion

        #region Properties

        public MatrixIG PMatrix {
            get {
                return matrix;
            }
            set {
                matrix = value;
            }
        }
        public Boolean PIsNoneType {
            get {
                return type == ItemType.None;
            }
        }
        public Boolean PIsItem {
            get {
                return type == ItemType.Item;
            }
        }
        public Boolean PIsHeaderCol {
            get {
                return type == ItemType.HeaderCol;
            }
        }
        public Boolean PIsHeaderRow {
            get {
                return type == ItemType.HeaderRow;
            }
        }
        /// <summary>
        /// The id is created lazily from a process-wide counter under a lock on the type, so every
        /// item gets a distinct id. The first item asked gets "1", the next "2", and so on. Items
        /// never asked for an id consume no number.
        /// </summary>
        public String PId {
            get {
                if(id == null) {
                    lock(typeof(MatrixIGItem)) {
                        sid++;
                        id = sid.ToString();
                    }
                }
                return id;
            }
        }
        public ItemType PType {
            get {
                return type;
            }
        }
        /// <summary>
        /// Is this element the innermost, uppermost cell (Top left) in the headerRow and headerCol, which is always a colspan 1 and rowspan 1
        /// </summary>
        public Boolean PIsTopLeftFiller {
            get {
                return isTopLeftFiller;
            }
            set {
                isTopLeftFiller = value;
            }
        }
        /// <summary>
        /// Returns the row header for a item else null
        /// </summary>
        public MatrixIGItem PRowParent {
            get {
                return rowParent;
            }
        }
        /// <summary>
        /// Returns the column header for a item else null
        /// </summary>
        public MatrixIGItem PColParent {
            get {
                return colParent;
            }
        }
        /// <summary>
        /// Sets the caption to show for the item
        /// </summary>
        public String PCaption {
            set {
                caption = value;
                cap = null;
            }
        }
        /// <summary>
        /// Gets text of the caption
        /// </summary>
        public String PCaptionText {
            // The caption is built once and cached until PCaption or Reset clears it. It is the
            // plain caption, then a line break only when the caption is filled, then the tag's
            // matrix caption. Angle brackets are escaped unless the text holds ">" and no "<". For
            // example "a<b" becomes "a&lt;b", while "x>y" stays as it is.
            get {
                if(cap == null) {
                    cap = caption;
                    if(PTag != null) {
                        if(caption.IsFilled())
                            cap += "\n";
                        cap += PTag.PMatrixCaption;
                        if(cap != null) {
                            // Text with a ">" but no "<" is left unescaped. Any "<" triggers
                            // escaping of both brackets.
                            if(!cap.Contains(">") || cap.Contains("<")) {
                                cap = cap.Replace("<", "&lt;").Replace(">", "&gt;");
                            }
                        }
                    }
                }
                return cap;
            }
        }
        /// <summary>
        /// Returns true if image name, due verweis icon, drag allowed or no caption
        /// </summary>
        public Boolean PHasImage {
            // A missing caption also counts as having an image, so an empty cell still gets an
            // icon area. Reading PCaptionText here fills the caption cache as a side effect.
            get {
                if(PImageName.IsFilled() ||
                   (PHasVerweiseDue && PAllowVerweisIcon) ||
                   !PCaptionText.IsFilled() ||
                   PAllowDrag) {
                    return true;
                }
                return false;
            }
        }
        /// <summary>
        /// Sets/Gets the name for the image of the item, used to get the image
        /// </summary>
        public String PImageName {
            // On first read the image name comes from the tag and is cached, even as an empty
            // string, so later tag changes only show after the setter runs.
            get {
                if(imageName == null) {
                    imageName = "";
                    if(PTag != null) {
                        imageName = PTag.PMatrixImage;
                    }
                }
                return imageName;
            }
            set {
                imageName = value;
            }
        }
        public String PImagePath {
            get {
                return Common.ImageListIG.PInstance.GetFullPathForName(PImageName);
            }
        }
        /// <summary>
        /// Sets/Gets the alignment of the image in relation to the caption
        /// </summary>
        public ContentAlignment PImageAlign {
            get {
                return imgA;
            }
            set {
                imgA = value;
            }
        }
        /// <summary>
        /// Returns the image or null
        /// </summary>
        public Image PImage {
            // The image is looked up by the stored image name only. It falls back to the image set
            // through the setter when the name is empty or the lookup returns null. The result is
            // cached until Reset.
            get {
                if(img == null) {
                    // This reads the field, not PImageName, so a name that only the tag supplies
                    // is not resolved here unless PImageName was read first.
                    if(imageName.IsFilled()) {
                        img = Common.ImageListIG.PInstance.GetImageForName(imageName);
                    }
                    if(img == null) {
                        img = image;
                    }
                }
                return img;
            }
            set {
                image = value;
            }
        }
        /// <summary>
        /// Sets the tooltip to show for the item
        /// </summary>
        public String PToolTip {
            set {
                toolTip = value;
                tt = null;
            }
        }
        /// <summary>
        /// Works like PCaptionText: the own tooltip, a line break only when it is filled, then the
        /// tag's tooltip. It is cached until PToolTip or Reset clears it. No bracket escaping is
        /// done here.
        /// </summary>
        public String PToolTipText {
            get {
                if(tt == null) {
                    tt = toolTip;
                    if(PTag != null) {
                        if(toolTip.IsFilled()) {
                            tt += "\n";
                        }
                        tt += PTag.PMatrixToolTip;
                    }
                }
                return tt;
            }
        }
        /// <summary>
        /// Alignment of the image in relation to the caption
        /// </summary>
        public TextImageRelation PTextImageRelation {
            get {
                return tir;
            }
            set {
                tir = value;
            }
        }
        public IGKeyBase PIGKeyBase {
            get {
                return itemIGKey;
            }
            set {
                itemIGKey = value;
            }
        }
        /// <summary>
        /// When no master verweis is set, the tag is asked to fill one through the setter. If the
        /// tag sets nothing, it is asked again on every read.
        /// </summary>
        public TSVerweisInfoBundle PMasterVerweis {
            get {
                if(masterVerweis == null && PTag != null) {
                    PTag.FillMatrixMasterVerweis(this);
                }
                return masterVerweis;
            }
            set {
                masterVerweis = value;
            }
        }
        /// <summary>
        /// The tag fills the keys only once per Reset, and they arrive through SetVerweisKeys. The
        /// array returned is a copy, so changing it does not affect the item.
        /// </summary>
        public IGKeyBase[] PVerweisKeys {
            get {
                if(!verweiseFilled && PTag != null) {
                    PTag.FillMatrixVerweisKeys(this);
                    verweiseFilled = true;
                }
                return verweisKeys.ToArray();
            }
        }
        /// <summary>
        /// Sets the igkeys for the verweise
        /// </summary>
        /// <param name="pKeys">igkeys for verweise or null to delete them</param>
        public void SetVerweisKeys(params IGKeyBase[] pKeys) {
            // Null clears the list. Any other call appends and never replaces, so calling it twice
            // keeps the keys from both calls, including duplicates. Null entries are skipped.
            if(pKeys == null) {
                verweisKeys.Clear();
            } else {
                foreach(IGKeyBase key in pKeys) {
                    if(key != null) {
                        verweisKeys.Add(key);
                    }
                }
            }
        }
        /// <summary>
        /// Before doing anything you have to say which types are allowed and should be check for Verweise
        /// </summary>
        /// <param name="pCheckTermine"></param>
        /// <param name="pCheckAufgaben"></param>
        /// <param name="pCheckMails"></param>
        public void AllowedVerweise(Boolean pCheckTermine, Boolean pCheckAufgaben, Boolean pCheckMails) {
            checkTermine = pCheckTermine;
            checkAufgaben = pCheckAufgaben;
            checkMails = pCheckMails;
        }
        /// <summary>
        /// Checks wether verweise should is available
        /// </summary>
        internal void CheckVerweise() {
            CheckVerweise(checkTermine, checkAufgaben, checkMails);
        }
        /// <summary>
        /// Checks wether verweise should is available
        /// </summary>
        /// <param name="pCheckTermine"></param>
        /// <param name="pCheckAufgaben"></param>
        /// <param name="pCheckMails"></param>
        public void CheckVerweise(Boolean pCheckTermine, Boolean pCheckAufgaben, Boolean pCheckMails) {
            // Both flags are cleared first, so a bail-out leaves "no verweise". In those cases
            // verweiseChecked stays false, and PHasVerweise will check again on its next read.
            hasVerweise = false;
            hasVerweiseDue = false;
            if(!TSServices.POutlookVerweiseAktiv)
                return;
            // The flags passed in are stored permanently, so later parameterless CheckVerweise
            // calls reuse them.
            AllowedVerweise(pCheckTermine, pCheckAufgaben, pCheckMails);
            if(PVerweisKeys.Length == 0)
                return;
            if(!(checkAufgaben || checkTermine || checkMails))
                return;
            Boolean checkonlyforDue = false;
            if(matrix != null) {
                checkonlyforDue = matrix.PShowVerweiseIconOnlyForDue;
            }
            // The cache is prepared once for all keys before the per-key queries below.
            TSServices.PrepareVerweisCache(new List<IGKeyBase>(PVerweisKeys));
            foreach(IGKeyBase key in PVerweisKeys) {
                // Stops at the first key that has any verweis. The due flag then reflects only the
                // keys checked so far.
                if(hasVerweise)
                    break;
                if(key != null) {
                    // The due check runs only when the matrix wants icons just for due entries and
                    // this item allows the icon. Each key overwrites the previous due result.
                    if(checkonlyforDue && allowVerweisIcon) {
                        hasVerweiseDue = TSServices.HasAnyVerweiseFor(key, true);
                    }
                    // PCheckTSFor is set on the key before each query, because the service reads
                    // it. Termine, Aufgaben and Mails are tried in that order, and each is skipped
                    // once one of them has found something.
                    key.PCheckTSFor = IGKeyBase.TSFor.TerminKeyVerweis;
                    if(checkTermine && !hasVerweise) {
                        hasVerweise = TSServices.HasTerminVerweiseFor(key, false);
                    }
                    if(checkAufgaben && !hasVerweise) {
                        key.PCheckTSFor = IGKeyBase.TSFor.AufgabeKeyVerweis;
                        hasVerweise = TSServices.HasAufgabenVerweiseFor(key, false);
                    }
                    if(checkMails && !hasVerweise) {
                        key.PCheckTSFor = IGKeyBase.TSFor.MailKeyVerweis;
                        hasVerweise = TSServices.HasMailVerweiseFor(key, false);
                    }
                }
            }
            // When not limited to due entries, any verweis counts as due, so the icon logic in
            // PHasImage treats them alike.
            if(!checkonlyforDue)
                hasVerweiseDue = hasVerweise;
            verweiseChecked = true;
        }
        /// <summary>
        /// Defines wether the icon for verweise should be shown
        /// </summary>
        public Boolean PAllowVerweisIcon {
            get {
                return allowVerweisIcon;
            }
            set {
                allowVerweisIcon = value;
            }
        }
        /// <summary>
        /// Defines wether the item have related verweise
        /// </summary>
        public Boolean PHasVerweise {
            get {
                if(!verweiseChecked) {
                    CheckVerweise();
                }
                return hasVerweise;
            }
        }
        /// <summary>
        /// Defines wether the item have related verweise due or open
        /// </summary>
        public Boolean PHasVerweiseDue {
            // This is not computed lazily. It stays false until CheckVerweise runs, for example
            // through PHasVerweise.
            get {
                return hasVerweiseDue;
            }
        }
        /// <summary>
        /// Sets or gets wether the item belongs to a error item
        /// </summary>
        public Boolean PHasError {
            get {
                return hasError;
            }
            set {
                hasError = value;
            }
        }
        /// <summary>
        /// Sets/Gets the caption alignment
        /// </summary>
        public ContentAlignment PCaptionAlign {
            get {
                return capA;
            }
            set {
                capA = value;
            }
        }
        /// <summary>
        /// Sets/Gets wether the user can select this item
        /// </summary>
        public Boolean PSelectable {
            get {
                return selectable;
            }
            set {
                selectable = value;
            }
        }
        /// <summary>
        /// Sets/Gets wether the user has selected this item
        /// </summary>
        public Boolean PSelected {
            get {
                return selected;
            }
            // Selecting reloads the tag entity when the database holds a newer version, and then
            // clears the cached display values. Any failure in this is swallowed, so selection
            // itself never throws.
            set {
                selected = value;
                if(selected) {
                    try {
                        if(PTag != null) {
                            Entity entity = PTag as Entity;
                            if(entity != null && entity.HasNewerVersion(null)) {
                                entity.ReloadFromDB();
                                this.Reset();
                            }
                        }
                    } catch {
                    }
                }
            }
        }
        /// <summary>
        /// Sets/Gets wether this item is a span (so it have no functionality and is transparent)
        /// </summary>
        public Boolean PIsSpan {
            get {
                return isSpan;
            }
            set {
                isSpan = value;
            }
        }
        /// <summary>
        /// Sets/Gets that the color is handled automatically (as grey-boxes-mode)
        /// </summary>
        public Boolean PAutoColor {
            get {
                return autoColor;
            }
            set {
                autoColor = value;
            }
        }
        /// <summary>
        /// Sets the error color
        /// </summary>
        public Color PErrorColor {
            get {
                return errorColor;
            }
            set {
                errorColor = value;
            }
        }
        /// <summary>	
        /// Sets the default backcolor for the item
        /// </summary>
        public Color PColor {
            // Color.Empty maps to White, so PBackColor never returns Empty for an item that was
            // given a default.
            set {
                if(value != Color.Empty)
                    defColor = value;
                else
                    defColor = Color.White;
            }
            get {
                return defColor;
            }
        }
        /// <summary>
        /// Sets the backcolor for if the item is selected
        /// </summary>
        public Color PColorSelected {
            set {
                if(value != Color.Empty)
                    selColor = value;
                else
                    selColor = Color.LightGray;
            }
            get {
                return selColor;
            }
        }
        /// <summary>
        /// Sets the odd color for the row/col, used if PAutoColor is set
        /// </summary>
        public Color POddColor {
            get {
                return oddColor;
            }
            set {
                oddColor = value;
            }
        }
        /// <summary>
        /// Sets the even color for the row/col, used if PAutoColor is set
        /// </summary>
        public Color PEvenColor {
            get {
                return evenColor;
            }
            set {
                evenColor = value;
            }
        }
        /// <summary>
        /// Returns the calculated color for the item
        /// </summary>
        public Color PBackColor {
            // Selection wins over everything. With auto colour, a default colour other than the
            // initial LemonChiffon overrides the pattern. Otherwise a checkerboard uses the parity
            // of the real row and column. For example (0,0) and (1,1) are even, while (0,1) and
            // (1,0) are odd.
            get {
                if(PSelected && PSelectable) {
                    return selColor;
                } else if(autoColor) {
                    if(defColor != Color.LemonChiffon && defColor != Color.Empty)
                        return defColor;
                    else if((realRow & 1) == 0) {
                        if((realCol & 1) == 0) {
                            return evenColor;
                        } else {
                            return oddColor;
                        }
                    } else {
                        if((realCol & 1) != 0) {
                            return evenColor;
                        } else {
                            return oddColor;
                        }
                    }
                } else
                    return defColor;
            }
        }
        /// <summary>
        /// Sets/Gets wether the item should recognize as first item
        /// </summary>
        public Boolean PMarkAsFirst {
            get {
                return markAsFirst;
            }
            set {
                markAsFirst = value;
            }
        }
        /// <summary>
        /// Sets/Gets the color for the first item visualisation
        /// </summary>
        public Color PMarkAsFirstColor {
            get {
                return markAsFirstColor;
            }
            set {
                markAsFirstColor = value;
            }
        }
        /// <summary>
        /// Sets/Gets wether the item should recognize as last item
        /// </summary>
        public Boolean PMarkAsLast {
            get {
                return markAsLast;
            }
            set {
                markAsLast = value;
            }
        }
        /// <summary>
        /// Sets/Gets the color for the last item visualisation
        /// </summary>
        public Color PMarkAsLastColor {
            get {
                return markAsLastColor;
            }
            set {
                markAsLastColor = value;
            }
        }
        /// <summary>
        /// Sets/Gets wether the item should recognize as active item
        /// </summary>
        public Boolean PMarkAsActiv {
            get {
                return markAsActiv;
            }
            set {
                markAsActiv = value;
            }
        }
        /// <summary>
        /// Sets/Gets the color for the activ item visualisation
        /// </summary>
        public Color PMarkAsActivColor {
            get {
                return markAsActivColor;
            }
            set {
                markAsActivColor = value;
            }
        }
        /// <summary>
        /// Sets/Gets the value of the item
        /// </summary>
        public IMatrixIGItem PTag {
            get {
                return tag;
            }
            set {
                tag = value;
            }
        }
        /// <summary>
        /// Sets/Gets the unique TagKey for the item, will be filled when Tag is set
        /// </summary>
        public String PUniqueTagKey {
            get {
                return uniqueTagKey;
            }
            set {
                uniqueTagKey = value;
            }
        }
        /// <summary>
        /// Sets/Gets the date in time for the tiem
        /// </summary>
        public DateTime PDate {
            get {
                return dt;
            }
            set {
                dt = value;
            }
        }
        /// <summary>
        /// Sets/Gets wether the user is allowed to delete the item
        /// </summary>
        public Boolean PAllowDelete {
            get {
                return allowDelete;
            }
            set {
                allowDelete = value;
            }
        }
        /// <summary>
        /// Sets/Gets wether the user is allowed to copy the item
        /// </summary>
        public Boolean PAllowCopy {
            get {
                return allowCopy;
            }
            set {
                allowCopy = value;
            }
        }
        /// <summary>
        /// Sets/Gets wether the user is allowed to move the item
        /// </summary>
        public Boolean PAllowMove {
            get {
                return allowMove;
            }
            set {
                allowMove = value;
            }
        }
        /// <summary>
        /// Gets wether the user is allowed to move or copy the item (Derived from PAllowCopy or PAllowMove)
        /// </summary>
        public Boolean PAllowDrag {
            get {
                return PAllowMove || PAllowCopy;
            }
        }
        /// <summary>
        /// Gets wether the user is allowed to move or copy or drag the item (Derived from PAllowCopy, PAllowMove or PAllowDrag)
        /// </summary>
        public Boolean PAllowCopyMoveDrag {
            // This adds the allowDrag field, which nothing in this class sets, to the copy and
            // move check.
            get {
                return (allowCopy || allowMove) || allowDrag;
            }
        }
        /// <summary>
        /// Sets/Gets wether the user is allowed to paste or drop any other item in this item (as place itself)
        /// </summary>
        public Boolean PAllowPasteDrop {
            // PAllowPasteDrop and PAllowDropPaste share one field.
            get {
                return allowPaste;
            }
            set {
                allowPaste = value;
            }
        }
        /// <summary>
        /// Sets/Gets wether the user is allowed to paste or drop any other item in this item (as place itself)
        /// </summary>
        public Boolean PAllowDropPaste {
            get {
                return allowPaste;
            }
            set {
                allowPaste = value;
            }
        }
        /// <summary>
        /// Gets wether a verweis can be shown
        /// </summary>
        public Boolean PCanShowVerweise {
            get {
                if(TSServices.POutlookVerweiseAktiv && PVerweisKeys.Length > 0) {
                    return true;
                }
                return false;
            }
        }
        /// <summary>
        /// Sets/Gets the colspan for the item
        /// - Will be automatically setted for header cols/rows
        /// </summary>
        public int PColSpan {
            // Reads are at least 1, so 0 or a negative value reads as 1. Writes are capped at
            // 100000 but can be stored negative.
            get {
                return Math.Max(1, colSpan);
            }
            set {
                colSpan = Math.Min(value, 100000);
            }
        }
        /// <summary>
        /// Sets/Gets the rowspan for the item
        /// - Will be automatically setted for header cols/rows
        /// </summary>
        public int PRowSpan {
            get {
                return Math.Max(1, rowSpan);
            }
            set {
                rowSpan = Math.Min(value, 100000);
            }
        }
        /// <summary>
        /// Sets/Gets the realRow position (not real in column context!)
        /// </summary>
        public int PRowPos {
            get {
                return rowPos;
            }
            set {
                rowPos = value;
            }
        }
        /// <summary>
        /// Sets/Gets the realCol position (not real in row context!)
        /// </summary>
        public int PColPos {
            get {
                return colPos;
            }
            set {
                colPos = value;
            }
        }
        /// <summary>
        /// Sets/Gets wether the item is a fixed position in column and row context
        /// </summary>
        public Boolean PFixed {
            // While PFixedEnabled is false, the item reads as not fixed, but the stored value is
            // kept.
            get {
                if(!PFixedEnabled) {
                    return false;
                }
                return isFixed;
            }
            set {
                isFixed = value;
            }
        }
        /// <summary>
        /// Sets/Gets wether the PFixed is enabled/rchecked or not
        /// </summary>
        public Boolean PFixedEnabled {
            get {
                return isFixedEnabled;
            }
            set {
                isFixedEnabled = value;
            }
        }

        protected internal int PRealCol {
            get {
                return realCol;
            }
            set {
                realCol = value;
            }
        }
        protected internal int PRealRow {
            get {
                return realRow;
            }
            set {
                realRow = value;
            }
        }
        protected internal Boolean PVisible {
            get {
                return visible;
            }
            set {
                // A fixed item cannot be hidden. Hiding only sticks while PFixed reads false.
                visible = value;
                if(PFixed) {
                    visible = true;
                }
            }
        }
        public Boolean PIsVisible {
            get {
                return visible;
            }
        }
        protected internal Boolean PSearchFound {
            get {
                return searchFound;
            }
            set {
                searchFound = value;
            }
        }
        public List<ToolStripItem> PContextMenuItems {
            get {
                return contextItems;
            }
        }

        public void AddContextMenuItem(ToolStripItem pItem) {
            contextItems.Add(pItem);
        }
        /// <summary>
        /// Removes pItem, and with it every duplicate of pItem in the list. The loop runs once per
        /// entry, not once per match.
        /// </summary>
        public void RemoveContextMenuItem(ToolStripItem pItem) {
            foreach(ToolStripItem item in new List<ToolStripItem>(contextItems)) {
                contextItems.Remove(pItem);
            }
        }

        #endregion
        #region Internal functions   
        /// <summary>
        /// Will returns the colspan of the item (overwriteable for column header items)
        /// </summary>
        /// <param name="pItems"></param>
        /// <param name="pTilted">Will use the PRealRow value for calculation instead PRealCol value</param>
        /// <returns></returns>
        protected internal int GetColSpan(List<MatrixIGItem> pItems, Boolean pTilted) {
            // Only column headers with a span above 1 are recalculated. Their span becomes the
            // number of distinct real columns among their visible child items, or real rows when
            // tilted. The result is never less than 1. For example, children in real columns 3, 3
            // and 4 give 2.
            if(!this.PIsHeaderCol || PColSpan <= 1)
                return this.PColSpan;
            Dictionary<int, Object> counter = new Dictionary<int, object>();
            foreach(MatrixIGItem item in pItems) {
                if(item.PVisible == false || item.PColParent != this) {
                    continue;
                }
                if(pTilted) {
                    counter[item.PRealRow] = null;
                } else {
                    counter[item.PRealCol] = null;
                }
            }
            return Math.Max(1, counter.Count);
        }

        /// <summary>
        /// Will returns the rowspan of the item (overwriteable for row header items)
        /// </summary>
        /// <param name="pItems"></param>
        /// <param name="pTilted">Will use the PRealCol value for calculation instead PRealRow value</param>
        /// <returns></returns>
        protected internal int GetRowSpan(List<MatrixIGItem> pItems, Boolean pTilted) {
            // This mirrors GetColSpan for row headers. It counts distinct real rows of visible
            // children, or real columns when tilted.
            if(!this.PIsHeaderRow || PRowSpan <= 1)
                return this.PRowSpan;
            Dictionary<int, Object> counter = new Dictionary<int, object>();
            foreach(MatrixIGItem item in pItems) {
                if(item.PVisible == false || item.PRowParent != this) {
                    continue;
                }
                if(pTilted) {
                    counter[item.PRealCol] = null;
                } else {
                    counter[item.PRealRow] = null;
                }
            }
            return Math.Max(1, counter.Count);
        }

        /// <summary>
        /// Sets the header of the item if this instance is a header for the item
        /// </summary>
        /// <param name="pItem"></param>
        protected internal void CheckParent(MatrixIGItem pItem) {
            // Only a header may become a parent, and only of a normal item. A parent that is
            // already set is never replaced.
            if(this.PIsItem || !pItem.PIsItem) {
                return;
            }
            if(this.PIsHeaderRow && pItem.rowParent == null) {
                int minRow = this.PRowPos;
                // The range excludes its upper end. A header at row 2 with span 2 claims items in
                // rows 2 and 3 only, so an item right after the span does not match.
                int maxRow = this.PRowPos + this.PRowSpan;
                // Once the row parent is assigned, the method returns, so one call on a header
                // that is both a row and a column header never sets the column parent.
                if(minRow <= pItem.PRowPos && maxRow > pItem.PRowPos) {
                    pItem.rowParent = this;
                    return;
                }
            }
            if(this.PIsHeaderCol && pItem.colParent == null) {
                int minCol = this.PColPos;
                int maxCol = this.PColPos + this.PColSpan;
                if(minCol <= pItem.PColPos && maxCol > pItem.PColPos) {
                    pItem.colParent = this;
                } else {
                    return;
                }
            }
        }


        #endregion


        #region Public functions
        /// <summary>
        /// Resets the caption, tooltip and image
        /// </summary>
        public void Reset() {
            // Clears every cached display and verweis value so that they are rebuilt from the tag
            // on next read. The tag is refreshed last.
            cap = null;
            tt = null;
            img = null;
            verweiseChecked = false;
            verweiseFilled = false;
            masterVerweis = null;
            if(PTag != null) {
                PTag.Refresh();
            }
        }
        /// <summary>
        /// Refreshes the item
        /// </summary>
        public void Refresh() {
            if(PMatrix != null) {
                PMatrix.RefreshItem(this);
            }
        }
        /// <summary>
        /// Refreshes all items in the row for this item
        /// </summary>
        public void RefreshRow() {
            if(PMatrix != null) {
                PMatrix.RefreshRow(this);
            }
        }
        /// <summary>
        /// Refreshes all items in the col for this item
        /// </summary>
        public void RefreshCol() {
            if(PMatrix != null) {
                PMatrix.RefreshCol(this);
            }
        }
        /// <summary>
        /// Selects/Activates all items in row for this item and its colum and row header
        /// </summary>
        /// <returns>true if success</returns>
        public Boolean SelectRowHeader() {
            if(PMatrix != null) {
                return PMatrix.SelectRowHeader(this);
            }
            return false;
        }
        /// <summary>
        /// Selects/Activates all items in col for this item and its colum and row header
        /// </summary>
        /// <returns>true if success</returns>
        public Boolean SelectColHeader() {
            if(PMatrix != null) {
                return PMatrix.SelectColHeader(this);
            }
            return false;
        }


        #endregion

        #region IComparable Members

        /// <summary>
        /// Sorts by the stored row and column positions (PRowPos, PColPos). SortRealRowCol sorts by
        /// the real positions instead. A non-MatrixIGItem argument throws InvalidCastException. A
        /// null argument throws NullReferenceException.
        /// </summary>
        public int CompareTo(object obj) {
            int res = PRowPos.CompareTo(((MatrixIGItem)obj).PRowPos);
            if(res == 0) {
                res = PColPos.CompareTo(((MatrixIGItem)obj).PColPos);
            }
            return res;
        }

        #endregion
    }
}
