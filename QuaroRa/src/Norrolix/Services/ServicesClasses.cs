/*
 * Holds the small data classes that client menus and use-case starts pass around.
 * ToolStripMenuInfo travels in a WinForms ToolStripItem's Tag: PrepareItem stores it there and
 * GetInfo reads it back from an event sender. TutorisMenuItemInfo bundles object type and number
 * context, the owner form and a menu action through a chain of constructors. UseCaseInfo and
 * UseCaseStartInfo describe a use case and how it is to be started. SpracheInfo describes a
 * language, sorts by its ID, maps the ID onto SpracheEnum and reads language arrays held
 * statically by ISServices.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

using Oracle.DataAccess.Client;
using System.Data.OleDb;
using System.Data.SqlClient;

using Ch.QuaroRa;
using System.Collections.Concurrent;

namespace Ch.Norrolix.Services {
    #region NeueInfos fr ClientServices - Started

    /// <summary>
    /// Menu metadata carried by a ToolStripItem; a separator, a key-based entry or a
    /// DataInterface-based entry differ only in which constructor built it.
    /// </summary>
    public class ToolStripMenuInfo {
        #region Fields (1) 

        /// <summary>
        /// Stays -2 only for an instance that no constructor has touched; every constructor
        /// overwrites it.
        /// </summary>
        private int objectTyp = -2;
        private ProcessTyp processTyp = ProcessTyp.None;
        private DataInterface di = null;
        private IGKeyBase key = null;

        /// <summary>
        /// Has no setter, so whether an entry is a separator is fixed at construction by the
        /// one-argument constructor.
        /// </summary>
        private bool isSeperator = false;

        #endregion Fields 

        #region Constructors (5) 

        /// <summary>
        /// Separator entries keep processTyp None and both key and di null.
        /// </summary>
        public ToolStripMenuInfo(int pObjectTyp) { // fr den Seperator
            objectTyp = pObjectTyp;
            isSeperator = true;
        }

        public ToolStripMenuInfo(int pObjectTyp, ProcessTyp pProcessTyp) {
            objectTyp = pObjectTyp;
            processTyp = pProcessTyp;
        }

        /// <summary>
        /// The chained constructor runs first, so type and process are set before the key; di stays
        /// null here, though the setters allow both to be filled later.
        /// </summary>
        public ToolStripMenuInfo(int pObjectTyp, ProcessTyp pProcessTyp, IGKeyBase pKey)
            : this(pObjectTyp, pProcessTyp) {
            key = pKey;
        }

        public ToolStripMenuInfo(int pObjectTyp, ProcessTyp pProcessTyp, DataInterface pDataInterface)
            : this(pObjectTyp, pProcessTyp) {
            di = pDataInterface;
        }


        #endregion Constructors 

        #region Properties (6) 

        public ProcessTyp PProcesstyp {
            get { return processTyp; }
            set { processTyp = value; }
        }

        public int PObjectTyp {
            get { return objectTyp; }
            set { objectTyp = value; }
        }

        public DataInterface PDataInterface {
            get { return di; }
            set { di = value; }
        }

        public IGKeyBase PIGKeyBase {
            get { return key; }
            set { key = value; }
        }

        public bool PIsSeparator {
            get { return isSeperator; }
        }
        

        #endregion Properties 

        #region Methods (2) 

        // Public Methods (2) 

        public static System.Windows.Forms.ToolStripItem PrepareItem(System.Windows.Forms.ToolStripItem pItem, ToolStripMenuInfo pInfo) {
            // Overwrites any earlier Tag and returns the same item, so the call can be nested
            // inside an Add of the menu's item collection.
            pItem.Tag = pInfo;
            return pItem;
        }

        public static ToolStripMenuInfo GetInfo(object pSender) {
            // A null or non-ToolStripItem sender yields null, as does an item whose Tag is null; a
            // Tag holding any other type makes the cast throw InvalidCastException.
            if (pSender != null && pSender is ToolStripItem) {
                ToolStripItem o = (ToolStripItem)pSender;
                return (ToolStripMenuInfo)o.Tag;
            }
            return null;
        }

        #endregion Methods 
    } // End  ToolStripMenuInfo

    /// <summary>
    /// Context for a menu command; the constructors chain down to the six-argument one, so e.g. the
    /// ten-argument form sets the base fields, then objNummer and objZustNr, then keyColumnName,
    /// and last the table list.
    /// </summary>
    public class TutorisMenuItemInfo {
        #region Other data types (1) 

        private TutorisMenuActionEnum menuAction;

        #endregion Other data types 

        #region Constructors (5) 

        public TutorisMenuItemInfo(int pObjTypNrUeb, int pObjNummerUeb, int pObjTypNr, int pObjNummer, int pObjZustNr,
                         Form pOwner, TutorisMenuActionEnum pMenuAction, int pPgmModul, List<object> pObjektList)
            : this(pObjTypNrUeb, pObjNummerUeb, pObjTypNr, pObjNummer, pObjZustNr, pOwner, pMenuAction, pPgmModul) {
            objektList = pObjektList;
        }


        public TutorisMenuItemInfo(int pObjTypNrUeb, int pObjNummerUeb, int pObjTypNr, int pObjNummer, int pObjZustNr,
                         Form pOwner, TutorisMenuActionEnum pMenuAction, int pPgmModul, String pKeyColumnName, List<IPDObjektTabelle> pObjektTabelleList)
            : this(pObjTypNrUeb, pObjNummerUeb, pObjTypNr, pObjNummer, pObjZustNr, pOwner, pMenuAction, pPgmModul, pKeyColumnName) {
            objektTabelleList = pObjektTabelleList;
        }

        public TutorisMenuItemInfo(int pObjTypNrUeb, int pObjNummerUeb, int pObjTypNr, int pObjNummer, int pObjZustNr,
                         Form pOwner, TutorisMenuActionEnum pMenuAction, int pPgmModul, String pKeyColumnName)
            : this(pObjTypNrUeb, pObjNummerUeb, pObjTypNr, pObjNummer, pObjZustNr, pOwner, pMenuAction, pPgmModul) {
            keyColumnName = pKeyColumnName;
        }

        public TutorisMenuItemInfo(int pObjTypNrUeb, int pObjNummerUeb, int pObjTypNr, int pObjNummer, int pObjZustNr,
                         Form pOwner, TutorisMenuActionEnum pMenuAction, int pPgmModul)
            : this(pObjTypNrUeb, pObjNummerUeb, pObjTypNr, pOwner, pMenuAction, pPgmModul) {
            objNummer = pObjNummer;
            objZustNr = pObjZustNr;
        }

        public TutorisMenuItemInfo(int pObjTypNrUeb, int pObjNummerUeb, int pObjTypNr,
                        Form pOwner, TutorisMenuActionEnum pMenuAction, int pPgmModul) {
            objTypNrUeb = pObjTypNrUeb;
            objNummerUeb = pObjNummerUeb;
            objTypNr = pObjTypNr;
            owner = pOwner;
            menuAction = pMenuAction;
            // The constructor parameter pPgmModul is stored in the field pgmModus.
            pgmModus = pPgmModul;
        }

        #endregion Constructors 

        #region Fields (12) 

        /// <summary>
        /// Field initializers run before any constructor body, so a value not passed along the
        /// chain keeps -1 (objNummer and objZustNr when only the six-argument constructor is used).
        /// </summary>
        private int objTypNrUeb = -1;
        private int objNummerUeb = -1;
        private int objTypNr = -1;
        private int objNummer = -1;
        private int objZustNr = -1;
        private IGKeyBase igKeyBase = null;
        private Form owner = null;
        
        private String keyColumnName = "";

        private int pgmModus = -1;

        /// <summary>
        /// No constructor sets this; callers must set PStartModal afterwards.
        /// </summary>
        private bool startModal = false;

        /// <summary>
        /// Starts as an empty list and is filled only through PKeys; no constructor touches it.
        /// </summary>
        private List<int> keys = new List<int>();/*Es kann auch nur 1 Datensatz selektiert sein!*/
        /// <summary>
        /// Non-null by default, but the list constructors and the setter store whatever reference
        /// they get, including null.
        /// </summary>
        private List<IPDObjektTabelle> objektTabelleList = new List<IPDObjektTabelle>(); /*Liste von Objekttabellen*/
        private List<object> objektList = new List<object>(); /*Liste von Tutoris PD-Objekten*/

        #endregion Fields 

        #region Properties (12) 
        public bool PStartModal {
            get { return startModal; }
            set { startModal = value; }
        }

        public int PObjTypNrUeb {
            get { return objTypNrUeb; }
        }

        public int PObjNummerUeb {
            get { return objNummerUeb; }
        }

        public int PObjTypNr {
            get { return objTypNr; }
        }

        public int PObjNummer {
            get { return objNummer; }
        }

        public int PObjZustNr {
            get { return objZustNr; }
        }

        public IGKeyBase PIGKeyBase {
            get { return igKeyBase; }
            set { igKeyBase = value; }
        }

        public Form POwner {
            get { return owner; }
        }

        public TutorisMenuActionEnum PMenuAction {
            get { return menuAction; }
        }


        public int PPgModus {
            get { return pgmModus; }
            set { pgmModus = value; }
        }
        public String PKeyColumnName {
            get { return keyColumnName; }
            set { keyColumnName = value; }
        }

        public List<int> PKeys {
            get { return keys; }
            set { keys = value; }
        }

        public List<IPDObjektTabelle> PObjektTabelleList {
            get { return objektTabelleList; }
            set { objektTabelleList = value; }
        }

        public List<object> PObjektList {
            get { return objektList; }
            set { objektList = value; }
        }

        #endregion Properties 

    } //  End TutorisMenuItemInfo

    #endregion NeueInfos fr ClientServices - End

    #region Offene Klassen

    /// <summary>
    /// Describes one use case with its process type, IDs and menu appearance; the menu-related
    /// properties all read through PMenuInfo.
    /// </summary>
    public class UseCaseInfo {
        #region Fields (9) 

        private bool needsKey = false;

        /// <summary>
        /// Both IDs stay -1 until set through their properties; no constructor assigns them.
        /// </summary>
        private int useCaseProcessTypID = -1;
        private int useCaseID = -1;

        private ProcessTyp processTyp = ProcessTyp.None;
        private IGUseCaseName useCaseName = IGUseCaseName.None;

        private MenuInfo menuInfo = null;

        #endregion Fields 

        #region Constructors (2) 

        public UseCaseInfo() {
        }

        public UseCaseInfo(IGUseCaseName pUseCaseName, ProcessTyp pProcessTyp,MenuInfo pMenu) {
            useCaseName = pUseCaseName;
            processTyp = pProcessTyp;
            menuInfo = pMenu;
        }

        #endregion Constructors 

        #region Properties (13) 

        public int PUseCaseProcessTypID {
            get { return useCaseProcessTypID; }
            set { useCaseProcessTypID = value; }
        }

        public int PUseCaseID {
            get { return useCaseID; }
            set { useCaseID = value; }
        }

        /// <summary>
        /// Reading this on an instance without a MenuInfo creates and keeps an empty one through
        /// PMenuInfo, so it does not fail on a null menuInfo.
        /// </summary>
        public String PMenuText {
            get { return PMenuInfo.PMenuText; }
        }
        public String PMenuShortCut {
            get { return PMenuInfo.PMenuShortCutText; }
        }

        public ProcessTyp PProcessTyp {
            get { return processTyp; }
            set { processTyp = value; }
        }

        public int PImageIndex {
            get { return  PMenuInfo.PIconIndex; }
        }

        public IGUseCaseName PUseCaseName {
            get { return useCaseName; }
            set { useCaseName = value; }
        }

        /// <summary>
        /// A second accessor with a lower-case p for the same useCaseName field; writes through
        /// either one are seen by both.
        /// </summary>
        public IGUseCaseName pUseCaseName {
            get { return useCaseName; }
            set { useCaseName = value; }
        }

        public bool PNeedsKey {
            get { return needsKey; }
            set { needsKey = value; }
        }

        public MenuInfo PMenuInfo {
            get {
                // Lazy creation means a getter has a side effect: the first read stores a new
                // MenuInfo in the field.
                if (menuInfo == null) {
                    menuInfo = new MenuInfo();
                }
                return menuInfo;
            }
         set { menuInfo = value; }
        } 

        #endregion Properties 

        #region Methods (2) 

        // Public Methods (1) 

        public UseCaseInfo Clone() {
            // MemberwiseClone copies fields shallowly, so the copy starts out sharing the same
            // MenuInfo reference as this instance.
            UseCaseInfo ui = (UseCaseInfo)MemberwiseClone();
            // Replaces the shared reference with what MenuInfo.Clone returns; reading PMenuInfo
            // here also creates a MenuInfo on the original if it had none.
            ui.PMenuInfo = PMenuInfo.Clone();
            return ui;
        }

        #endregion Methods 
    }

    /// <summary>
    /// Request to start a use case; the process type is either passed in or looked up from the use
    /// case name, and PUseCaseStarted is set afterwards by the caller.
    /// </summary>
    public class UseCaseStartInfo {
        #region Fields (4) 

        private ProcessTyp processTyp = ProcessTyp.None;
        private IGUseCaseName useCaseName = IGUseCaseName.None;
        private bool useCaseStarted = false;
        private bool startModal = false;
        #endregion Fields 


        #region Constructors (3) 

        public UseCaseStartInfo(IGUseCaseName pIGUseCaseNameToStart, ProcessTyp pProcessTyp) {
            useCaseName = pIGUseCaseNameToStart;
            processTyp = pProcessTyp;
        }

        public UseCaseStartInfo(IGUseCaseName pIGUseCaseNameToStart) {
            useCaseName = pIGUseCaseNameToStart;
            // The process type is derived from the name through ProcessTypIG.GetProcessTyp instead
            // of being passed in.
            processTyp = ProcessTypIG.GetProcessTyp(pIGUseCaseNameToStart);
        }

        public UseCaseStartInfo(String pIGUseCaseNameToStart) {
            // The two-argument Enum.Parse is case-sensitive and also accepts numeric strings; a
            // null, empty or unknown name throws, the exception is swallowed, and useCaseName
            // keeps None.
            try {
                useCaseName = (IGUseCaseName)Enum.Parse(typeof(IGUseCaseName), pIGUseCaseNameToStart);
            } catch {
            }
            // Runs even after a failed parse, so for input like "Foo" the process type is the one
            // looked up for None.
            processTyp = ProcessTypIG.GetProcessTyp(useCaseName);
        }

        #endregion Constructors 

        #region Properties (7) 
        public IGUseCaseName PUseCaseName {
            get { return useCaseName; }
            set { useCaseName = value; }
        }

        public bool PStartModal {
            get { return startModal; }
            set { startModal = value; }
        }

        public String PUseCaseNamePrefix {
            get {
                // Recomputed from the current PUseCaseName on every read, so it follows later
                // changes to the name.
                return StringHandler.TruncAfter(PUseCaseName.ToString(), "_", false, false, true);
            }
        }

        public ProcessTyp PProcessTyp {
            get { return processTyp; }
            set { processTyp = value; }
        }

        public bool PUseCaseStarted {
            get { return useCaseStarted; }
            set { useCaseStarted = value; }
        }

        #endregion Properties 
    } // End of UseCaseStartInfo

    #endregion Offene Klassen

    #region SpracheInfo
    /// <summary>
    /// Info-Klasse für Sprachen
    /// </summary>
    public class SpracheInfo : IComparable {

        #region Constants (3) 

        /// <summary>
        /// These strings equal the names of the properties below and stay correct only while those
        /// property names do.
        /// </summary>
        public const String CPSpracheID = "PSpracheID";
        public const String CPSpracheBezLang = "PSpracheBezLang";
        public const String CPSpracheBezKurz = "PSpracheBezKurz";

        #endregion Constants 

        #region Fields (4) 

        private bool isDefault = false;

        private int spracheID = -1;

        private String spracheBezLang = "";

        private String spracheBezKurz = "";
        private bool isActiv = false;

        #endregion Fields 

        #region Constructors (2) 

        public SpracheInfo() {
        }

        /// <summary>
        /// Assigns through the properties, which have plain setters, so the effect is the same as
        /// writing the fields directly.
        /// </summary>
        public SpracheInfo(int pSpracheID, String pBezLang, String pBezKurz, bool pAktiv, bool pIsDefault) {
            PSpracheID = pSpracheID;
            PSpracheBezLang = pBezLang;
            PSpracheBezKurz = pBezKurz;
            PIsActiv = pAktiv;
            PIsDefaultSprache = pIsDefault;
        }
        #endregion Constructors 

        #region Properties (6) 

        public bool PIsActiv {
            get { return isActiv; }
            set { isActiv = value; }
        }

        public bool PIsDefaultSprache {
            get { return isDefault; }
            set { isDefault = value; }
        }

        public int PSpracheID {
            get { return spracheID; }
            set { spracheID = value; }
        }

        public String PSpracheBezLang {
            get { return spracheBezLang; }
            set { spracheBezLang = value; }
        }

        public String PSpracheBezKurz {
            get { return spracheBezKurz; }
            set { spracheBezKurz = value; }
        }

        public SpracheEnum PSpracheEnum {
            get {
                try {
                    // The ID is turned into a decimal string and parsed with ignoreCase set, so
                    // the numeric value selects the member, e.g. ID 1 gives D and ID 3 gives F.
                    return (SpracheEnum)Enum.Parse(typeof(SpracheEnum), PSpracheID.ToString(), true);

                } catch  {
                    return SpracheEnum.X;
                }
            }
        }
        #endregion Properties 

        #region Methods (3) 

        /// <summary>
        /// Returns the array that ISServices.PSprachenAll holds; this instance's own fields play no
        /// part.
        /// </summary>
        public SpracheInfo[] GetAllSprachen() {
            return ISServices.PSprachenAll;
        }

        /// <summary>
        /// Reads ISServices.PSprachen, likewise independent of this instance.
        /// </summary>
        public SpracheInfo[] GetActivSprachen() {
            return ISServices.PSprachen;
        }

        #region IComparable Members

        /// <summary>
        /// Orders by ID ascending; for IDs 3 and 1 the first compares greater, so 1 sorts first. A
        /// non-SpracheInfo argument throws InvalidCastException, and null throws
        /// NullReferenceException.
        /// </summary>
        public int CompareTo(object obj) {
            return PSpracheID.CompareTo(((SpracheInfo)obj).PSpracheID);
        }

        #endregion

        #endregion Methods 

        #region Other data types (1) 

        /// <summary>
        /// Numeric values that PSpracheEnum matches against PSpracheID; X is also the value
        /// returned when parsing fails.
        /// </summary>
        public enum SpracheEnum {
            X = 0, D = 1, I = 2, F = 3, E = 4
        }

        #endregion Other data types 

    }

    #endregion

}
