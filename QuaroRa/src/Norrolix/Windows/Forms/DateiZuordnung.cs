/*
 * Lets a user assign files from a folder (the Ablage list on the left) to a database object (the
 * assigned list on the right), with a document preview in the middle and a folder or scan-pool bar
 * below. LoadData stores the object number and type and resolves the Ablage folder from the
 * argument, the registry or a configured pool. It then asks a service for the assigned files,
 * passing a per-object temporary folder, fills both lists and starts a background watcher that
 * re-reads the Ablage folder every few seconds. Per-list state sits in dictionaries keyed by
 * FileSource, and the watcher reaches the list views only through methods that Invoke onto the UI
 * thread. Selecting an item runs the preview on a short-lived thread while the UI thread pumps
 * messages until that thread ends. The assign and remove buttons only raise events, and the host
 * then reads the checked names and calls SetFileZugeordnet; many public methods first check the
 * Berechtigung level.
 */
using System;
using System.IO;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.Data;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using System.Text;
using System.Xml;
using System.Runtime.InteropServices;
using System.Threading;
using System.Windows.Forms.DataVisualization;
using System.Drawing.Printing;

using Ch.QuaroRa;
using Ch.Norrolix.Services;

namespace Ch.Norrolix.Windows.Forms
{
    /// <summary>
    /// Per-list state (folder, names, list view, selection, converted PDFs) is kept in dictionaries
    /// keyed by FileSource, so the same methods serve the Ablage list and the assigned list. Those
    /// dictionaries get their entries only in LoadData, so most members that index them need
    /// LoadData to have run first.
    /// </summary>
    public class DateiZuordnung : UserControlIG
    {
        #region Private Member
        /// <summary>
        /// These are the backing fields of PShowAblage, PShowZuordnung and PShowPath. All start
        /// true, and only the setters change them, which also collapse the matching split panels.
        /// </summary>
        private bool _showAblage = true;
        private bool _showZuordnung = true;
        private bool _showPath = true;

        /// <summary>
        /// Object number and object type of the record. LoadZugeordneteFiles queries the service
        /// only when both are positive, and SetTempFileFolder builds the temporary folder name from
        /// them, so they must be set before either runs.
        /// </summary>
        private int nOBJ_NR;																		
        private int nOBJ_TYP_NR;																	
        /// <summary>
        /// Current Ablage folder. It may arrive as null from LoadData, and InitFilePools then fills
        /// it from the registry. ApplyPath turns null into an empty string, and an empty value
        /// means no folder is shown.
        /// </summary>
        private string sAblagePath;

        private List<string> _checkedFilesAblage = new List<string>();
        private List<string> _checkedFilesZuordnung = new List<string>();
        private List<string> _checkedFilesZuGross = new List<string>();

        /// <summary>
        /// Name shown in the preview title and used as the print job name. LoadData and
        /// PreviewSelectedItem clear it, and PrintCurrentFile fills it from the selection or the
        /// title when it is empty.
        /// </summary>
        private string currentFilename = "";
        /// <summary>
        /// This is the list that was last previewed. PreviewSelectedItem sets it, and ShowPreview,
        /// btnLoeschen_Click and PrintCurrentFile use it as the key into the per-source
        /// dictionaries.
        /// </summary>
        private FileSource currentSource;
        #endregion Private Member

        #region Members
        // interne Variablen
        private Dictionary<FileSource, ListViewIG> fileListViews = new Dictionary<FileSource, ListViewIG>();
        /// <summary>
        /// File names without folder, per source. AddListItem fills the Ablage list and
        /// RefreshAblageFileList trims it; LoadZugeordneteFiles and SetFileZugeordnet fill the
        /// assigned list. The count properties and CheckFileZugeordnet read from here.
        /// </summary>
        private Dictionary<FileSource, List<string>> fileLists = new Dictionary<FileSource, List<string>>();
        /// <summary>
        /// Folder per source: the Ablage folder chosen by path or pool, and the temporary folder
        /// that receives the assigned files. Names in fileLists are combined with these to get full
        /// paths.
        /// </summary>
        private Dictionary<FileSource, string> fileFolders = new Dictionary<FileSource, string>();

        /// <summary>
        /// Names of assigned files marked for removal by btnEntfernen_Click. LoadData and
        /// SetObjNummer empty it, and the host reads it through GetFileListToDelete.
        /// </summary>
        private List<string> fileListToDelete = new List<string>();

        /// <summary>
        /// This is only a start value. LoadData replaces it with the configured limit.
        /// </summary>
        private long maxFileSizeKBAllowed = 3072; // 3 MB

        /// <summary>
        /// Image extensions, lower case and without a dot. Besides being allowed, they make
        /// CreatePreviewIcon give a file a thumbnail of itself rather than a type icon.
        /// </summary>
        private List<string> allowedImageExtensions = new List<string>() {
            "jpg",
            "jpeg",
            "png",
            "gif",
            "tif",
            "tiff",
            "bmp"
        };
        /// <summary>
        /// Non-image extensions accepted in the Ablage list. LoadData joins both lists into
        /// allowedExtList.
        /// </summary>
        private List<string> allowedOtherExtensions = new List<string>() {
            "pdf",
            "doc",
            "docx",
            "xls",
            "xlsx",
            "txt",
            "html"
        };
        /// <summary>
        /// Extensions accepted in the Ablage list. LoadData clears and refills it on every call, so
        /// repeated loads add no duplicates. AddListItem compares it with the lowercased extension,
        /// so "PDF" and "pdf" both pass.
        /// </summary>
        private List<string> allowedExtList = new List<string>();

        /// <summary>
        /// Type icons by extension, built in LoadData for doc, docx, xls, xlsx and pdf.
        /// GetIconByExtension draws a text tile for any other extension.
        /// </summary>
        private Dictionary<string, Image> doktypeIconListe = new Dictionary<string, Image>();

        /// <summary>
        /// Icon size in pixels. It sets the image list size, the thumbnail size, the icon spacing
        /// in AdjustListViewPadding and, without an owner, the left splitter position.
        /// </summary>
        private int iconW = 100;
        private int iconH = 100;

        /// <summary>
        /// Index of the item currently previewed per source, or -1 for none. PreviewSelectedItem
        /// compares a new selection with it and skips the reload when they match, so it is reset to
        /// -1 whenever a list is rebuilt.
        /// </summary>
        private Dictionary<FileSource, int> selectedItemIndex = new Dictionary<FileSource, int>();
        /// <summary>
        /// Name of the item currently previewed per source, or empty. ShowPreview combines it with
        /// fileFolders to build the file path.
        /// </summary>
        private Dictionary<FileSource, string> selectedItemName = new Dictionary<FileSource, string>();

        /// <summary>
        /// True while LoadFileListView fills a list. The selection, check and enter handlers return
        /// at once while it is set, so adding items starts no previews and raises no
        /// AblageItemChecked.
        /// </summary>
        private bool loadingList = false;
        /// <summary>
        /// True while RefreshAblageFileList runs. The watcher and the public methods start no
        /// refresh while it is set, which keeps a watcher refresh and a UI refresh from
        /// overlapping.
        /// </summary>
        private bool refreshingList = false;

        /// <summary>
        /// Folder that receives converted PDFs. It stays null until SetTempPDFFolder runs, and
        /// OfficeToPDF converts nothing while it is null or empty.
        /// </summary>
        private string sTempPDFPath = null;
        /// <summary>
        /// Per source, maps the full path of an office file to its converted PDF. AddListItem and
        /// CreatePreviewIcon fill it, and ShowPreview and ScanFileReferenzNr look up the PDF by the
        /// same full path.
        /// </summary>
        private Dictionary<FileSource, Dictionary<string, string>> tempPDFFiles = new Dictionary<FileSource, Dictionary<string, string>>();

        /// <summary>
        /// Set by the preview thread while it runs. PreviewSelectedItem waits until it is false,
        /// and PDokViewReady reports its negation to the host.
        /// </summary>
        private bool dokViewerThreadRunning = false;
        /// <summary>
        /// The single preview thread. PreviewSelectedItem aborts a live one before starting the
        /// next.
        /// </summary>
        private System.Threading.Thread dokViewerThread = null;

        /// <summary>
        /// ShowPreview clears this after the first preview of the control's lifetime. LoadData does
        /// not set it back.
        /// </summary>
        private bool bFirstShow = true;

        private bool watchFolderThreadRunning = false;
        /// <summary>
        /// The current watcher thread. Each running loop compares this field with its own thread
        /// and stops when a newer LoadData has replaced it.
        /// </summary>
        private Thread watchFolderThread = null;
        /// <summary>
        /// Set by LoadData and cleared by the watcher on its second pass, which delays the first
        /// periodic refresh.
        /// </summary>
        private bool bFirstRun = true;

        /// <summary>
        /// Backing field of PAllowScanPool. It starts true, so the pool combo is used unless the
        /// host turns it off before LoadData.
        /// </summary>
        private bool _allowScanPool = true;
        /// <summary>
        /// Pool folders read from the ScanToDossierOptions settings in InitFilePools. Each is empty
        /// when its setting is not filled, and such a pool cannot be chosen in the combo.
        /// </summary>
        private string allgPoolFolder = "";
        private string tutPoolFolder = "";
        private string miaPoolFolder = "";
        /// <summary>
        /// Pool now chosen in the combo. The combo handler compares each new selection with it, and
        /// resets the combo to it when the chosen pool has no folder.
        /// </summary>
        private PoolFolder currentPool = PoolFolder.Keine;
        /// <summary>
        /// Folder per pool, filled in InitFilePools. The combo handler reads the chosen pool's
        /// folder from here.
        /// </summary>
        private Dictionary<PoolFolder, string> poolFolderList = new Dictionary<PoolFolder, string>();
        /// <summary>
        /// The numeric values 0 to 3 double as combo item indexes. The combo handler and
        /// InitFilePools convert between the two by casting.
        /// </summary>
        public enum PoolFolder
        {
            Keine = 0,
            Allgemein,
            Norrolix,
            Mitarbeiter,
        }

        /// <summary>
        /// Access level. Keine disables the child controls and loads nothing. NurAnzeigen shows
        /// only the assigned list without check boxes. Bearbeiten also shows the Ablage list and
        /// allows assigning, removing and deleting.
        /// </summary>
        public enum Berechtigung
        {
            Keine = 0,
            NurAnzeigen = 1,
            Bearbeiten = 2,
        }
        #endregion Members

        #region Controls
        private System.ComponentModel.IContainer components = null;
        private Ch.Norrolix.Windows.Common.TitleOrTextExtender titleOrTextExtender1;
        private Ch.Norrolix.Windows.Common.ImageExtender imageExtender1;
        private System.Windows.Forms.ToolTip toolTip1;
        private PanelIG pnVerzeichnis;
        private PanelIG pnPath;
        private GroupBoxIG groupBoxIG1;
        private PanelIG pnDateiListe;
        private LabelTitleIG lbTitelAnzahlDateien;
        private PanelIG pnDokview;
        private PanelIG pnLoading;
        private LabelIG labelIG1;
        private PictureBoxIG pbxLoading;
        private LabelTitleIG lbTitelVorschau;
        private DokViewer dokViewer1;
        private PanelIG pnZugeordneteDateien;
        private PanelIG pnZuordnungEntfernen;
        private LabelTitleIG lbTitelZugeordneteDateien;
        private ListViewIG lvDateiListe;
        private ListViewIG lvZugeordneteDateien;
        private LabelIG lbVerzeichnis;
        private ButtonIG btnEntfernen;
        private ButtonIG btnPath;
        private TextBoxIG tbPath;
        private SplitContainerIG splitContainerBottom;
        private SplitContainerIG splitContainerLeft;
        private SplitContainerIG splitContainerRight;
        private PanelIG pnDateiZuordnen;
        private ButtonIG btnZuordnen;
        private ComboBoxIG cmbScanPool;
        private System.Windows.Forms.FolderBrowserDialog folderBrowserDialog1;
        private LabelIG lbScanPool;
        private RealPosition realPosition1;
        private System.Windows.Forms.PrintDialog printDialog1;
        private ButtonIG btnLoeschen;
        #endregion Controls

        #region Events & Delegates
        /// <summary>
        /// Raised by the assign button. The control assigns nothing itself. A handler can read the
        /// checked names, for example with GetCheckedFilesAblage, and call SetFileZugeordnet.
        /// </summary>
        public delegate void BtnZuordnenClickEventHandler();
        public event BtnZuordnenClickEventHandler BtnZuordnenClick;

        /// <summary>
        /// Raised by the remove button after fileListToDelete has been rebuilt from the checked
        /// assigned items.
        /// </summary>
        public delegate void BtnEntfernenClickEventHandler();
        public event BtnEntfernenClickEventHandler BtnEntfernenClick;

        /// <summary>
        /// Raised for checks in the Ablage list, both from the list's ItemChecked event and from
        /// SelectItemAblage with pCheckItem.
        /// </summary>
        public delegate void ItemCheckedEventHandler(object sender, ItemCheckedEventArgs e);
        public event ItemCheckedEventHandler AblageItemChecked;

        /// <summary>
        /// Key of every per-source dictionary. The numeric value also appears in the name prefix of
        /// converted PDFs: 1 for Ablage and 2 for assigned files.
        /// </summary>
        public enum FileSource 
        {
            Ablage = 1,
            Zugeordnet = 2
        }
        #endregion Events & Delegates

        #region ctor & dtor
        /// <summary>
        /// Builds the controls and sets the tool tips. Only LoadData sets up lists, folders and the
        /// watcher, so the control shows nothing until then.
        /// </summary>
        public DateiZuordnung()
        {
            InitializeComponent();

            toolTip1.SetToolTip(btnEntfernen, ResourceManagerIG.GetString("IC_Ausgewaehlte_Zuordnungen_entfernen"));
            toolTip1.SetToolTip(btnZuordnen, ResourceManagerIG.GetString("IC_Ausgewaehlte_Dateien_zuordnen"));
            toolTip1.SetToolTip(btnPath, string.Format("{0} {1}", 
                ResourceManagerIG.GetString("IC_Ordner"), 
                ResourceManagerIG.GetString("IC_Auswaehlen")
            ));
            toolTip1.SetToolTip(btnLoeschen, ResourceManagerIG.GetString("IC_Ausgewaehlte_Dateien_loechen"));

            // New controls start with edit rights until SetBerechtigung is called.
            PBerechtigung = Berechtigung.Bearbeiten;
            // The loading panel starts hidden. SetObjNummer and PreviewSelectedItem show it while
            // they work.
            pnLoading.Visible = false;
            // PIsLoaded stays false until LoadData succeeds, and the watcher does no periodic
            // refresh before that.
            PIsLoaded = false;
        }

        /// <summary>
        /// When the control is finalized, a live watcher or preview thread is aborted. Any
        /// exception from that is ignored.
        /// </summary>
        ~DateiZuordnung() 
        {
            #region kill thread 
            try
            {
                if (watchFolderThread != null && watchFolderThread.IsAlive)
                {
                    watchFolderThread.Abort();
                    watchFolderThread = null;
                }

                if (dokViewerThread != null && dokViewerThread.IsAlive)
                {
                    dokViewerThread.Abort();
                    dokViewerThread = null;
                }
            }
            catch { }
            #endregion kill thread 
        }
        #endregion ctor & dtor

        #region Form events
        /// <summary>
        /// Handles Enter in the path box before normal dialog-key processing. All other keys, and
        /// an Enter elsewhere, go to the base handling.
        /// </summary>
        protected override bool ProcessDialogKey(Keys keyData)
        {
            if (keyData == Keys.Enter)
            {
                // Enter in an editable path box applies the path. The key is not passed on to the
                // base dialog-key handling.
                if (tbPath.ReadOnly == false && tbPath.Focused)
                {
                    ApplyPath();
                    return false;
                }
            }

            return base.ProcessDialogKey(keyData);
        }
        #endregion Form events

        #region Public Methods
        /// <summary>
        /// Lädt Daten für ein Objekt formal.
        /// Die Auswahl und Zuordanng der Daten müssen im aufrufendem Aufruf gemacht werden.
        /// </summary>
		public bool LoadData(int pOBJ_NR, int pOBJ_TYP_NR, string pAblagePath=null, bool bShowBtnZuordnen=false, object pOwner=null)
		{
			try
			{
                // The arguments are stored before anything else, because InitFilePools,
                // SetTempFileFolder and LoadZugeordneteFiles read these fields. A null pAblagePath
                // leaves the folder to InitFilePools.
                this.nOBJ_NR = pOBJ_NR;
                this.nOBJ_TYP_NR = pOBJ_TYP_NR;
                this.sAblagePath = pAblagePath;
                this.pOwner = pOwner;
                this.PShowBtnZuordnen = bShowBtnZuordnen;
                
                // The print name left over from a previous object is cleared.
                this.currentFilename = "";
                
                #region Max Dateigrösse lesen (ElektronischeBelegablageOptions)
                // maxFileSize stays 0 when the setting is empty or not a number, because TryParse
                // writes 0 when it fails.
                int maxFileSize = 0;
                string sInitValue = ALServices.ALInitGetWertInDatasetFor(
                    IALInitInfoServBase.InitSchluessel.ElektronischeBelegablageOptions,
                    IALInitInfoServBase.ElektronischeBelegablageOptions.MaxFileSizeMB.ToString()
                    );
                if (!string.IsNullOrEmpty(sInitValue))
                    int.TryParse(sInitValue, out maxFileSize);
                // An empty, unparseable, zero or negative setting falls back to 3 MB.
                if (maxFileSize <= 0)
                    maxFileSize = 3;
                // The configured value is in MB and the limit is kept in KB, for example 3 MB
                // gives 3 * 1024 = 3072 KB.
                maxFileSizeKBAllowed = (maxFileSize * 1024);
                #endregion Max Dateigrösse lesen (ElektronischeBelegablageOptions)

                #region Init
                // Both folders are reset here and set again by SetAblageFileFolder and
                // SetTempFileFolder below.
                fileFolders[FileSource.Ablage] = "";
                fileFolders[FileSource.Zugeordnet] = "";
                tempPDFFiles[FileSource.Ablage] = new Dictionary<string, string>();
                tempPDFFiles[FileSource.Zugeordnet] = new Dictionary<string, string>();

                // Both name lists are replaced by new empty lists. Lists handed out earlier by
                // GetFilesAblage or GetFilesZugeordnet therefore no longer change.
                fileLists[FileSource.Ablage] = new List<string>();
                fileLists[FileSource.Zugeordnet] = new List<string>();

                // The view mapping has to exist before InitFilePools, because the pool it
                // preselects can run ApplyPath, which loads the Ablage view.
                fileListViews[FileSource.Ablage] = lvDateiListe;
                fileListViews[FileSource.Zugeordnet] = lvZugeordneteDateien;

                fileListToDelete.Clear();

                allowedExtList.Clear();
                allowedExtList.AddRange(allowedImageExtensions);
                allowedExtList.AddRange(allowedOtherExtensions);

                // Order matters here. InitFilePools can fill sAblagePath from the registry, and
                // SetAblageFileFolder then copies it into the text box and fileFolders.
                // SetTempFileFolder builds the assigned folder from the object number and type
                // stored above.
                InitFilePools();
                SetAblageFileFolder();
                SetTempFileFolder();
                SetTempPDFFolder();

                // The Word icon serves both doc and docx, and the Excel icon both xls and xlsx.
                // The icons are rebuilt on each LoadData.
                doktypeIconListe["doc"] = CreateThumbnailImage(Ch.QuaroRa.Properties.Resources.Icon_Word, iconW, iconH, true);
                doktypeIconListe["docx"] = CreateThumbnailImage(Ch.QuaroRa.Properties.Resources.Icon_Word, iconW, iconH, true);
                doktypeIconListe["xls"] = CreateThumbnailImage(Ch.QuaroRa.Properties.Resources.Icon_Excel, iconW, iconH, true);
                doktypeIconListe["xlsx"] = CreateThumbnailImage(Ch.QuaroRa.Properties.Resources.Icon_Excel, iconW, iconH, true);
                doktypeIconListe["pdf"] = CreateThumbnailImage(Ch.QuaroRa.Properties.Resources.Icon_PDF, iconW, iconH, true);

                // No item counts as previewed, so the first selection after loading always starts
                // a preview.
                selectedItemIndex[FileSource.Ablage] = -1;
                selectedItemIndex[FileSource.Zugeordnet] = -1;

                selectedItemName[FileSource.Ablage] = "";
                selectedItemName[FileSource.Zugeordnet] = "";

                // The viewer starts empty, without a track bar and without image conversion.
                dokViewer1.PFile = null;
                dokViewer1.PShowTrackBar = false;
                dokViewer1.PAutoConvertToImage = false;

                // Without an owner, the left panel is made the icon width plus 87 pixels wide,
                // which is 187 at the default size.
                if (this.pOwner == null)
                    splitContainerLeft.SplitterDistance = iconW + 87;
                #endregion Init

                // With no permission, the controls are disabled and no lists or watcher thread are
                // started.
                if (this.PBerechtigung == Berechtigung.Keine)
                {
                    EnableChildControls(false);
                }
                else
                {
                    // This resets the first-run flag for the watcher thread started below.
                    bFirstRun = true;
                    // The assigned names are loaded before either view is built. AddListItem shows
                    // an assigned file only when its name is in that list, and it leaves out
                    // Ablage files whose name is already assigned. Reversing the order would show
                    // assigned files in the Ablage list.
                    LoadZugeordneteFiles();
                    LoadFileListView(FileSource.Zugeordnet);

                    // Only editing users see and load the Ablage list.
                    if (this.PBerechtigung == Berechtigung.Bearbeiten)
                        LoadFileListView(FileSource.Ablage);
                    else
                        this.PShowAblage = false;

                    // A new watcher thread is started on every LoadData call. It replaces the
                    // previous watcher, which ends at its next pass.
                    watchFolderThread = new System.Threading.Thread(WatchFolderThread);
                    watchFolderThread.IsBackground = true;
                    watchFolderThread.Start();
                }

                // PIsLoaded is set only after everything above succeeded, which lets the watcher
                // begin its periodic refreshes.
                this.PIsLoaded = true;
				return true;			
			}
			catch (Exception e)
			{
                // Any exception is logged and reported as false. Fields set before the failure
                // keep their new values.
                LoggerIG.ErrorEx(this, e, LoggerIG.Priority.ERROR);
                return false;
			}		
        }

        #region Berechtigung
        /// <summary>
        /// Setting this property only stores the level. SetBerechtigung also enables or disables
        /// the child controls and sets the check boxes and the Ablage panel.
        /// </summary>
        [Browsable(false)]
        public Berechtigung PBerechtigung { get; set; }
        /// <summary>
        /// Applies a level to the controls. It does not reload the lists, and LoadFileListView
        /// reads the level the next time a list is loaded.
        /// </summary>
        public void SetBerechtigung(Berechtigung pBerechtigung)
        {
            PBerechtigung = pBerechtigung;

            if (this.PBerechtigung == Berechtigung.Keine) 
            {
                // With Keine the child controls are disabled, and the check boxes and panels are
                // left as they are.
                EnableChildControls(false);
            }
            else
            {
                EnableChildControls(true);
                // Check boxes are shown only to users with edit rights, because only they can
                // assign or remove.
                this.lvDateiListe.CheckBoxes = this.PBerechtigung == Berechtigung.Bearbeiten;
                this.lvZugeordneteDateien.CheckBoxes = this.PBerechtigung == Berechtigung.Bearbeiten;
                this.PShowAblage = this.PBerechtigung == Berechtigung.Bearbeiten;
            }
        }
        /// <summary>
        /// Maps flags to a level: bBerechtigt false gives Keine, pNurAnzeigen 1 gives NurAnzeigen,
        /// and any other value gives Bearbeiten. For example (true, 0, 1) gives Bearbeiten.
        /// </summary>
        public void SetBerechtigung(bool bBerechtigt, int pNurAnzeigen, int pLoeschen)
        {
            Berechtigung pBerechtigung;

            if (!bBerechtigt)
                pBerechtigung = Berechtigung.Keine;
            else if (pNurAnzeigen == 1)
                pBerechtigung = Berechtigung.NurAnzeigen;
            else
                pBerechtigung = Berechtigung.Bearbeiten;

            this.SetBerechtigung(pBerechtigung);
        }
        #endregion Berechtigung

        /// <summary>
        /// Set to true at the end of a successful LoadData. The watcher refreshes the Ablage list
        /// only while it is true.
        /// </summary>
        [Browsable(false)]
        public bool PIsLoaded { get; set; }
        /// <summary>
        /// True when no preview thread is running, so the viewer holds its final document.
        /// </summary>
        [Browsable(false)]
        public bool PDokViewReady
        {
            get { return !dokViewerThreadRunning; }
        }

        /// <summary>
        /// Set by LoadData. When it is false, checking Ablage items does not show the assign and
        /// delete panel.
        /// </summary>
        [Browsable(false)]
        public bool PShowBtnZuordnen { get; set; }

        [Browsable(false)]
        public int PFileCountAblage
        {
            // Before LoadData has run the dictionary has no entry, and the count is 0.
            get { return fileLists.ContainsKey(FileSource.Ablage) ? fileLists[FileSource.Ablage].Count : 0; }
        }
        [Browsable(false)]
        public int PFileCountZugeordnet
        {
            get { return fileLists.ContainsKey(FileSource.Zugeordnet) ? fileLists[FileSource.Zugeordnet].Count : 0; }
        }

        /// <summary>
        /// The helper folders sit inside the Ablage folder: _FW_TIFF with its _Preview subfolder,
        /// _FW_PDF and _FW_REFNR. Their files are named after the full Ablage file name plus a new
        /// extension, as built by the GetFolderWatch methods.
        /// </summary>
        [Browsable(false)]
        public string PFolderWatchTIFFPath
        {
            get { return Path.Combine(sAblagePath, "_FW_TIFF"); }
        }
        [Browsable(false)]
        public string PFolderWatchPREVIEWPath
        {
            get { return Path.Combine(this.PFolderWatchTIFFPath, "_Preview"); }
        }
        [Browsable(false)]
        public string PFolderWatchPDFPath
        {
            get { return Path.Combine(sAblagePath, "_FW_PDF"); }
        }
        [Browsable(false)]
        public string PFolderWatchREFNRPath
        {
            get { return Path.Combine(sAblagePath, "_FW_REFNR"); }
        }
        [Browsable(false)]
        public string PAblagePath
        {
            get { return sAblagePath; }
        }
        /// <summary>
        /// Backup folder _Zugeordnet inside the Ablage folder, where SetFileZugeordnet moves
        /// assigned files. Each read may create the folder, so reading it has a side effect.
        /// </summary>
        [Browsable(false)]
        public string PBackupPath
        {
            get 
            {
                // The backup folder is created on first access. An empty string means it could not
                // be created, and callers test for that.
                string path = Path.Combine(sAblagePath, "_Zugeordnet");

                try
                {
                    DirectoryInfo di = new DirectoryInfo(path);
                    if (!di.Exists)
                        di.Create();
                }
                catch
                {
                    path = ""; 
                }

                return path; 
            }
        }
        [Browsable(false)]
        public DokViewer PDokViewer
        {
            get { return dokViewer1; }
        }

        /// <summary>
        /// When true, CreatePreviewIcon renders the first page of each file as its list icon.
        /// Office files are converted to PDF first.
        /// </summary>
        public bool PPreviewFirstPage { get; set;}

        /// <summary>
        /// When true, office files get a PDF copy while their list item is built. ShowPreview and
        /// ScanFileReferenzNr then use that copy instead of the original.
        /// </summary>
        public bool PAutoConvertToPDF { get; set; }

        /// <summary>
        /// Switches between pool mode and manual mode. InitFilePools reads it during LoadData, so
        /// it must be set before LoadData to affect the combo.
        /// </summary>
        public bool PAllowScanPool 
        {
            get { return _allowScanPool; }
            set
            {
                _allowScanPool = value;
                // In pool mode the text box is read-only, because the combo supplies the path.
                if (_allowScanPool)
                {
                    this.lbScanPool.Visible = true;
                    this.cmbScanPool.Visible = true;
                    this.tbPath.ReadOnly = true;
                }
                else
                {
                    this.lbScanPool.Visible = false;
                    this.cmbScanPool.Visible = false;
                    this.tbPath.ReadOnly = false;
                }
            }
        }
        /// <summary>
        /// Shows or hides the Ablage panel. Hiding it also collapses the path bar through
        /// PShowPath, and showing it shows the path bar again.
        /// </summary>
        public bool PShowAblage
        {
            get { return _showAblage; }
            set 
            { 
                _showAblage = value;
                splitContainerLeft.Panel1Collapsed = !_showAblage;
                // Hiding or showing the Ablage panel also hides or shows the path bar.
                PShowPath = _showAblage;
            }
        }
        /// <summary>
        /// Shows or hides the assigned-files panel on the right. It neither loads nor clears the
        /// list.
        /// </summary>
        public bool PShowZuordnung
        {
            get { return _showZuordnung; }
            set 
            { 
                _showZuordnung = value;
                splitContainerRight.Panel2Collapsed = !_showZuordnung;
            }
        }
        /// <summary>
        /// Shows or hides the path bar below the lists.
        /// </summary>
        public bool PShowPath
        {
            get { return _showPath; }
            set
            {
                // The path bar cannot be shown while the Ablage panel is hidden.
                if (value == true && _showAblage == false)
                    return;

                _showPath = value;
                splitContainerBottom.Panel2Collapsed = !_showPath;

                // The bar panel is only made visible here. Hiding collapses the split panel and
                // leaves pnVerzeichnis as it is.
                if (_showPath)
                    pnVerzeichnis.Visible = true;
                    
            }
        }
        
        /// <summary>
        /// Setzt Objekt-Nr. und löst die Suche nach formell zugeordneten Dateien aus.
        /// </summary>
        public bool SetObjNummer(int nObjNrInt)
        {
            try
            {
                // Only the object number changes, and the object type from LoadData is kept. The
                // Ablage list is refreshed, not rebuilt, so its folder and items stay.
                this.nOBJ_NR = nObjNrInt;
           
                // The loading panel is shown, and DoEvents lets it paint before the service call
                // below blocks the UI thread.
                pnLoading.Show();
                dokViewer1.PFile = null;
                fileListViews[FileSource.Zugeordnet].Clear();
                Application.DoEvents();
                lbTitelVorschau.Text = ResourceManagerIG.GetString("IC_Vorschau");
                lbTitelZugeordneteDateien.Text = ResourceManagerIG.GetString("IC_Zugeordnete_Dateien"); 

                // The old object's removal marks are dropped, and SetTempFileFolder wipes and
                // recreates the temporary folder for the new object number.
                fileListToDelete.Clear();
                fileFolders[FileSource.Zugeordnet] = "";
                SetTempFileFolder();

                if (PBerechtigung == Berechtigung.Keine)
                    return true;	

                Application.DoEvents();
                // The assigned names have to be loaded before LoadFileListView builds the assigned
                // view, because AddListItem shows an assigned file only when its name is in that
                // list.
                LoadZugeordneteFiles();
                pnLoading.Hide();
                Application.DoEvents();

                LoadFileListView(FileSource.Zugeordnet);
                // The refresh adds files not yet listed and removes vanished ones. It does not
                // rebuild the Ablage list.
                if (this.PShowAblage)
                {
                    if (!refreshingList)
                        RefreshAblageFileList();
                }
                // Selecting an item raises SelectedIndexChanged, which starts the preview. The
                // assigned list goes first, and the Ablage list is used only when no assigned item
                // can be selected.
                if (this.PShowZuordnung && this.PFileCountZugeordnet > 0)
                    SelectItemZugeordnet(0);
                else if (this.PShowAblage && this.PFileCountAblage > 0)
                    SelectItemAblage(0);

                // The action panels follow the remaining check boxes.
                pnDateiZuordnen.Visible = (this.lvDateiListe.CheckedItems.Count > 0);
                pnZuordnungEntfernen.Visible = (this.lvZugeordneteDateien.CheckedItems.Count > 0);

                return true;
            }
            catch (Exception e)
			{
                LoggerIG.ErrorEx(this, e, LoggerIG.Priority.ERROR);
                return false;
			}	
        }

        /// <summary>
        /// Returns the control's own list object, not a copy. Later refreshes change what the
        /// caller holds until LoadData replaces the list.
        /// </summary>
        public List<string> GetFilesAblage()
        {
            return fileLists[FileSource.Ablage]; 
        }
        public List<string> GetFilesZugeordnet()
        {
            // Without permission an empty list is returned instead of the stored names.
            if (PBerechtigung == Berechtigung.Keine)
                return new List<string>();

            return fileLists[FileSource.Zugeordnet]; 
        }
        /// <summary>
        /// Only Bearbeiten gets the marks, and other levels receive a new empty list. Otherwise the
        /// live list is returned.
        /// </summary>
        public List<string> GetFileListToDelete()
        {
            if (PBerechtigung != Berechtigung.Bearbeiten)
                return new List<string>();

            return fileListToDelete;
        }
        /// <summary>
        /// Returns the names of checked Ablage items. With pMitPfad each name is joined with the
        /// Ablage folder, so folder "Scans" and item "a.pdf" give "Scans\a.pdf". Without Bearbeiten
        /// the list is empty.
        /// </summary>
        public List<string> GetCheckedFilesAblage(bool pMitPfad = false)
        {
            List<string> lst = new List<string>();

            if (PBerechtigung == Berechtigung.Bearbeiten)
            {
                foreach (ListViewItem lvItem in lvDateiListe.CheckedItems)
                {
                    if (pMitPfad)
                        lst.Add(Path.Combine(this.PAblagePath, lvItem.Name));
                    else
                        lst.Add(lvItem.Name);
                }
            }

            return lst;
        }
        /// <summary>
        /// Works like GetCheckedFilesAblage for the assigned list. With pMitPfad the names are
        /// joined with the temporary folder the assigned files were loaded into.
        /// </summary>
        public List<string> GetCheckedFilesZugeordnet(bool pMitPfad = false)
        {
            List<string> lst = new List<string>();

            if (PBerechtigung == Berechtigung.Bearbeiten)
            {
                foreach (ListViewItem lvItem in lvZugeordneteDateien.CheckedItems)
                {
                    if (pMitPfad)
                        lst.Add(Path.Combine(fileFolders[FileSource.Zugeordnet], lvItem.Name));
                    else
                        lst.Add(lvItem.Name);
                }
            }
            
            return lst;
        }

        /// <summary>
        /// Einfügen von einem Datei-Namen in die Liste der zugeordneten Dateien.
        /// </summary>
        public void SetFileZugeordnet(List<string> pFilenameListe, bool pMoveFile = true)
        {
            // The list overload works only with Bearbeiten, and the single-file overload checks
            // the level again for each name.
            if (PBerechtigung == Berechtigung.Bearbeiten)
            {
                bool bHasDocs = false;
                foreach (string sFilename in pFilenameListe)
                {
                    // The list is not reloaded for each file. A single refresh follows the loop
                    // when at least one file was processed.
                    SetFileZugeordnet(sFilename, pMoveFile, false);
                    bHasDocs = true;
                }

                if (bHasDocs)
                {
                    if (!this.refreshingList)
                        RefreshAblageFileList();
                }
            }
        }
        /// <summary>
        /// Adds one name to the assigned list and, by default, moves the file from the Ablage
        /// folder into the backup folder. The assigned list view is not rebuilt here; only the
        /// Ablage list is refreshed.
        /// </summary>
        public void SetFileZugeordnet(string pFilename, bool pMoveFile = true, bool pLoadList = true)
        {
            try
            {
                if (PBerechtigung != Berechtigung.Bearbeiten)
                    return;

                // Only the file name is kept. The move source is the current Ablage folder,
                // whatever folder pFilename named.
                string fname = Path.GetFileName(pFilename);

                if (fileLists[FileSource.Zugeordnet] == null)
                    fileLists[FileSource.Zugeordnet] = new List<string>();
                // Names are added without a duplicate check.
                fileLists[FileSource.Zugeordnet].Add(fname);

                #region Move file to backup folder
                // Moving the file into the backup folder is optional. The move is skipped when
                // there is no backup folder.
                if (pMoveFile && !string.IsNullOrEmpty(this.PBackupPath))
                {
                    // PBackupPath is read several times, and each read checks or creates the
                    // folder.
                    DirectoryHandler.EnsureFolder(this.PBackupPath);

                    string srcFile = Path.Combine(this.PAblagePath, fname);
                    string bckFile = Path.Combine(this.PBackupPath, fname);

                    #region move version
                    try
                    {
                        // An older backup with the same name is replaced.
                        if (File.Exists(bckFile))
                            File.Delete(bckFile);

                        // A failed move is only logged. The name stays in the assigned list either
                        // way.
                        File.Move(srcFile, bckFile);
                    }
                    catch (Exception ee)
                    {
                        LoggerIG.ErrorEx(this, ee, LoggerIG.Priority.ERROR);
                    }
                    #endregion move version
                }
                #endregion Move file to backup folder

                // After a successful move the file is gone from the Ablage folder, so the refresh
                // removes its item.
                if (pLoadList)
                {
                    if (!this.refreshingList)
                        RefreshAblageFileList();
                }

                pnDateiZuordnen.Visible = (this.lvDateiListe.CheckedItems.Count > 0);
                pnZuordnungEntfernen.Visible = (this.lvZugeordneteDateien.CheckedItems.Count > 0);
            }
            catch (Exception e)
            {
                LoggerIG.ErrorEx(this, e, LoggerIG.Priority.ERROR);
            }
        }

        /// <summary>
        /// Selects an item in the Ablage list, and the selection event then starts the preview. An
        /// index past the end only clears the selection and leaves the stored preview state
        /// unchanged.
        /// </summary>
        public void SelectItemAblage(int pIndex, bool pCheckItem = false)
        {
            if (PBerechtigung == Berechtigung.Keine)
                return;

            lvDateiListe.SelectedItems.Clear();

            // A negative index clears the stored preview state without loading anything, so the
            // next real selection is previewed.
            if (pIndex < 0)
            {
                selectedItemIndex[FileSource.Ablage] = -1;
                selectedItemName[FileSource.Ablage] = "";
            }
            else if (lvDateiListe.Items.Count > pIndex)
            {
                lvDateiListe.Items[pIndex].Selected = true;
                if (pCheckItem && PBerechtigung == Berechtigung.Bearbeiten)
                {
                    lvDateiListe.Items[pIndex].Checked = true;
                    if (AblageItemChecked != null)
                        AblageItemChecked(this, new ItemCheckedEventArgs(lvDateiListe.Items[pIndex]));
                }
                    
            }
        }
        /// <summary>
        /// Works like SelectItemAblage for the assigned list. Checking an item here raises no
        /// AblageItemChecked.
        /// </summary>
        public void SelectItemZugeordnet(int pIndex, bool pCheckItem = false)
        {
            if (PBerechtigung == Berechtigung.Keine)
                return;
        
            lvZugeordneteDateien.SelectedItems.Clear();

            if (pIndex < 0)
            {
                selectedItemIndex[FileSource.Zugeordnet] = -1;
                selectedItemName[FileSource.Zugeordnet] = "";
            }
            else if (lvZugeordneteDateien.Items.Count > pIndex)
            {
                lvZugeordneteDateien.Items[pIndex].Selected = true;
                if (pCheckItem && PBerechtigung == Berechtigung.Bearbeiten)
                    lvZugeordneteDateien.Items[pIndex].Checked = true;
            }
        }

        /// <summary>
        /// Looks up a name in the assigned list. Before LoadData the dictionary has no entry, so
        /// the lookup fails, the exception is logged and false is returned.
        /// </summary>
        public bool CheckFileZugeordnet(string pFilename, bool pCaseSenvitive = false)
        {
            bool isMatching = false;

            try
            {
                // By default the match ignores case by lowering both sides.
                if (pCaseSenvitive)
                    isMatching = fileLists[FileSource.Zugeordnet].Exists(x => x.Equals(pFilename));
                else
                    isMatching = fileLists[FileSource.Zugeordnet].Exists(x => x.ToLower().Equals(pFilename.ToLower()));
            }
            catch (Exception ex)
            {
                LoggerIG.ErrorEx(this, ex, LoggerIG.Priority.ERROR);
            }

            return isMatching;
        }
        public string GetFileFolderAblage()
        {
            return fileFolders[FileSource.Ablage];
        }
        public string GetFileFolderZugeordnet()
        {
            return fileFolders[FileSource.Zugeordnet];
        }

        /// <summary>
        /// Finds a reference number for a file. A sidecar XML in _FW_REFNR, named after the full
        /// file name plus ".xml" ("scan.pdf" gives "scan.pdf.xml"), takes precedence. Otherwise the
        /// service scans the file itself when the option allows. An empty string means nothing was
        /// found or an error was logged.
        /// </summary>
        public string ScanFileReferenzNr(string pFilepath)
        {
            string sRefNr = "";
            try
            {
                FileInfo fi = new FileInfo(pFilepath);
                string refFile = GetFolderWatchREFNRFile(fi.Name);

                if (File.Exists(refFile))
                    sRefNr = ReadRefNrFromXML(refFile);
                else
                {
                    string initValue = ALServices.ALInitGetWertInDatasetFor(
                    IALInitInfoServBase.InitSchluessel.ElektronischeBelegablageOptions,
                    IALInitInfoServBase.ElektronischeBelegablageOptions.ReferenznummerScan.ToString()
                    );
                    // Without a sidecar, the file's content is scanned only when the option value
                    // is exactly "1".
                    if (initValue == "1")
                    {
                        string fileToCheck = pFilepath;

                        // For office files with PDF conversion on, the converted PDF is scanned
                        // instead of the original file.
                        if (PAutoConvertToPDF)
                        {
                            // The map is keyed by the full path, so pFilepath must have the same
                            // form AddListItem used: folder plus name.
                            if (tempPDFFiles[FileSource.Ablage].ContainsKey(fileToCheck))
                            {
                                string sTempPDFFile = tempPDFFiles[FileSource.Ablage][fileToCheck];
                                if (!string.IsNullOrEmpty(sTempPDFFile))
                                    fileToCheck = sTempPDFFile;
                            }
                        }

                        sRefNr = ALServices.ScanFileReferenzNr(new FileInfo(fileToCheck));
                    }
                   
                }
            }
            catch (Exception ex)
            {
                LoggerIG.ErrorEx(this, ex, LoggerIG.Priority.ERROR);
            }

            return sRefNr;
        }

        /// <summary>
        /// One entry of the reference-number XML. Each field comes from the child element of the
        /// same name.
        /// </summary>
        public class RezerenzNummer
        {
            public string Kodierzeile;
            public string ReferenzNr;
            public string Belegart;
            public string PCKonto;
            public decimal Betrag;
            public string Teilnehmer;
        }
        /// <summary>
        /// Returns only the first reference number and discards the other entries.
        /// </summary>
        public string ReadRefNrFromXML(string pREFNRFile)
        {
            List<RezerenzNummer> refNrListe = new List<RezerenzNummer>();
            return ReadRefNrFromXML(pREFNRFile, ref refNrListe);
        }
        public string ReadRefNrFromXML(string pREFNRFile, ref List<RezerenzNummer> refNrListe)
        {
            string sRefNr = "";
            // The caller's list is emptied first, so it never mixes results from two files.
            refNrListe.Clear();

            try
            {
               XmlDocument xmlDoc = new XmlDocument();
               // With no resolver, the document loads without fetching any external DTDs or
               // entities.
               xmlDoc.XmlResolver = null;
               xmlDoc.Load(pREFNRFile);


               // This is an absolute path, so only a root element named ReferenzNummerListe yields
               // entries.
               XmlNodeList nodeList = xmlDoc.DocumentElement.SelectNodes("/ReferenzNummerListe/ReferenzNummer");
               // When nothing matches, the node list is empty, the loop runs zero times and the
               // result stays empty.
               if (nodeList != null)
               {
                    foreach (XmlNode node in nodeList)
                    {
                        RezerenzNummer refnr = new RezerenzNummer();
                        // A missing child element makes InnerText throw. The catch below then ends
                        // the loop, and entries added before it remain in refNrListe.
                        refnr.Kodierzeile = node.SelectSingleNode("Kodierzeile").InnerText;
                        refnr.ReferenzNr = node.SelectSingleNode("ReferenzNr").InnerText;
                        refnr.Belegart = node.SelectSingleNode("Belegart").InnerText;
                        refnr.PCKonto = node.SelectSingleNode("PCKonto").InnerText;
                        // An empty Betrag element leaves the amount at 0.
                        string sBetrag = node.SelectSingleNode("Betrag").InnerText;
                        // A comma decimal separator is changed to a dot before conversion, for
                        // example "12,50" becomes "12.50".
                        if (!string.IsNullOrEmpty(sBetrag))
                            refnr.Betrag = IGConvert.ToDecimal(sBetrag.Replace(",", "."));
                        refnr.Teilnehmer = node.SelectSingleNode("Teilnehmer").InnerText;

                        refNrListe.Add(refnr);

                        // The return value is the ReferenzNr of the first entry only. All entries
                        // are returned through refNrListe.
                        if (refNrListe.Count == 1)
                            sRefNr = refnr.ReferenzNr;
                    }
               }
            }
            catch (Exception ex)
            {
                LoggerIG.ErrorEx(this, ex, LoggerIG.Priority.ERROR);
            }

            return sRefNr;
        }
        #endregion Public Methods

        #region Private Methods
        /// <summary>
        /// Shared SelectedIndexChanged handler of both lists. The sender decides which source is
        /// previewed.
        /// </summary>
        private void clvFileList_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                // Events raised while a list is being filled in bulk are ignored.
                if (loadingList)
                    return;

                ListViewIG lv = (ListViewIG)sender;

                if (lv == lvDateiListe)
                    PreviewSelectedItem(FileSource.Ablage);
                else if (lv == lvZugeordneteDateien)
                    PreviewSelectedItem(FileSource.Zugeordnet);
            }
            catch (Exception ex)
            {
                string msg = ex.Message;
                LoggerIG.ErrorEx(this, ex, LoggerIG.Priority.ERROR);
            }
        }

        /// <summary>
        /// Shared ItemChecked handler of both lists. It shows or hides the action panel of the list
        /// that changed and keeps the selection in step with the check.
        /// </summary>
        private void clvFileList_ItemChecked(object sender, ItemCheckedEventArgs e)
        {
            try
            {
                if (loadingList)
                    return;

                ListViewIG lv = (ListViewIG)sender;

                if (lv == lvZugeordneteDateien)
                {
                    // Checks on the assigned list show the remove panel and enable its button, and
                    // unchecking the last one hides the panel.
                    if (lvZugeordneteDateien.CheckedItems.Count > 0)
                    {
                        pnZuordnungEntfernen.Visible = true;
                        btnEntfernen.Enabled = true;
                    }
                    else
                    {
                        pnZuordnungEntfernen.Visible = false;
                    }
                }

                else if (lv == lvDateiListe)
                {
                    // The assign and delete panel appears only when the host enabled it through
                    // LoadData's bShowBtnZuordnen.
                    if (PShowBtnZuordnen && lvDateiListe.CheckedItems.Count > 0)
                    {
                        pnDateiZuordnen.Visible = true;
                        btnZuordnen.Enabled = true;
                        btnLoeschen.Enabled = true;
                    }
                    else
                    {
                        pnDateiZuordnen.Visible = false;
                    }
                }

                // The selection follows the check state, so checking an item also previews it.
                e.Item.Selected = e.Item.Checked;

                if (lv == lvDateiListe)
                {
                    // Only checks in the Ablage list are passed on to AblageItemChecked.
                    if (AblageItemChecked != null)
                        AblageItemChecked(sender, e);
                }
            }
            catch (Exception ex)
            {
                string msg = ex.Message;
                LoggerIG.ErrorEx(this, ex, LoggerIG.Priority.ERROR);
            }
        }
        
        /// <summary>
        /// Shared Enter handler. When focus moves to the list other than the one last previewed,
        /// that list's selection is dropped and its stored index reset, so selecting the same item
        /// there later previews it anew.
        /// </summary>
        private void clvFileList_Enter(object sender, EventArgs e)
        {
             try
            {
                if (loadingList)
                    return;

                ListViewIG lv = (ListViewIG)sender;

                if (lv == lvDateiListe)
                {
                    if (currentSource == FileSource.Zugeordnet)
                    {
                        // Entering one list clears the selection in the other, so that only one
                        // source is previewed and the selection state stays consistent.
                        if (selectedItemIndex[FileSource.Zugeordnet] != -1 )
                        {
                            lvZugeordneteDateien.SelectedItems.Clear();
                            selectedItemIndex[FileSource.Zugeordnet] = -1;   
                        }
                    }
                }

                else if (lv == lvZugeordneteDateien)
                {
                    if (currentSource == FileSource.Ablage)
                    {
                        if (selectedItemIndex[FileSource.Ablage] != -1)
                        {
                            lvDateiListe.SelectedItems.Clear();
                            selectedItemIndex[FileSource.Ablage] = -1;
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                string msg = ex.Message;
                LoggerIG.ErrorEx(this, ex, LoggerIG.Priority.ERROR);
            }
        }
        
        /// <summary>
        /// Enter in an editable path box applies the typed path.
        /// </summary>
        private void tbPath_KeyUp(object sender, KeyEventArgs e)
        {
            if (tbPath.ReadOnly == false && e.KeyCode == Keys.Enter)
                ApplyPath();
        }

        /// <summary>
        /// Picks a folder with the folder dialog, starting at the current Ablage folder, and
        /// applies it like a typed path.
        /// </summary>
        private void btnPath_Click(object sender, EventArgs e)
        {
            try
            {
                this.folderBrowserDialog1.Description = string.Format("{0} {1}", 
                    ResourceManagerIG.GetString("IC_Ordner"), 
                    ResourceManagerIG.GetString("IC_Auswaehlen")
                );
                this.folderBrowserDialog1.SelectedPath = this.sAblagePath;
                folderBrowserDialog1.ShowNewFolderButton = false;

                if (this.folderBrowserDialog1.ShowDialog(this) == DialogResult.OK)
                {
                    string ablageFolder = this.folderBrowserDialog1.SelectedPath;
                    // A folder that no longer exists is ignored.
                    if (Directory.Exists(ablageFolder))
                    {
                        tbPath.Text = ablageFolder;
                        ApplyPath();
                    }
                }
            }
            catch (Exception ex)
            {
                string msg = ex.Message;
                LoggerIG.ErrorEx(this, ex, LoggerIG.Priority.ERROR);
            }
        }

        /// <summary>
        /// Only raises BtnZuordnenClick. Exceptions from the handler are logged.
        /// </summary>
        private void btnZuordnen_Click(object sender, EventArgs e)
        {
            try
            {
                if (BtnZuordnenClick != null)
                    BtnZuordnenClick();
            }
            catch (Exception ex)
            {
                string msg = ex.Message;
                LoggerIG.ErrorEx(this, ex, LoggerIG.Priority.ERROR);
            }
        }

        /// <summary>
        /// Marks the checked assigned files for removal in gray and hands them to the host through
        /// BtnEntfernenClick.
        /// </summary>
        private void btnEntfernen_Click(object sender, EventArgs e)
        {
            try
            {
                #region reset previous items
                // Items marked by an earlier click go back to black before the marks are
                // recomputed from the current check boxes.
                if (fileListToDelete.Count > 0)
                {
                    foreach (string fName in fileListToDelete)
                    {
                        foreach (ListViewItem li in lvZugeordneteDateien.Items)
                        {
                            if (li.Name == fName)
                            {
                                li.ForeColor = Color.Black;
                                break;
                            }
                        }
                    }
                }
                #endregion reset previous items

                // The list is rebuilt from scratch on each click, so it reflects only the current
                // check boxes.
                fileListToDelete.Clear();

                foreach (ListViewItem lvItem in lvZugeordneteDateien.CheckedItems)
                {
                    string fname = lvItem.Name;
                    if (!fileListToDelete.Contains(fname))
                    {
                        fileListToDelete.Add(fname);
                        // Gray marks a pending removal. This method does not remove anything
                        // itself; the handler of BtnEntfernenClick reads the list through
                        // GetFileListToDelete.
                        lvItem.ForeColor = Color.Gray;
                    }
                }

                // The selection is cleared and the view redrawn, so the gray marks show before the
                // host's handler runs.
                lvZugeordneteDateien.SelectedItems.Clear();
                lvZugeordneteDateien.Refresh();

                if (BtnEntfernenClick != null)
                    BtnEntfernenClick();

                pnDateiZuordnen.Visible = (this.lvDateiListe.CheckedItems.Count > 0);
                pnZuordnungEntfernen.Visible = (this.lvZugeordneteDateien.CheckedItems.Count > 0);
            }
            catch (Exception ex)
            {
                string msg = ex.Message;
                LoggerIG.ErrorEx(this, ex, LoggerIG.Priority.ERROR);
            }
        }

        /// <summary>
        /// Applies the chosen scan pool. Keine switches to manual path entry, and any other pool
        /// loads its configured folder.
        /// </summary>
        private void cmbScanPool_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                // The combo index is taken as the PoolFolder value. The items therefore have to
                // stay in enum order: Keine, Allgemein, Norrolix, Mitarbeiter.
                PoolFolder pool = (PoolFolder)Enum.Parse(typeof(PoolFolder), this.cmbScanPool.SelectedIndex.ToString());
                // Setting SelectedIndex back to the current pool, as below, fires this handler
                // again. This early return stops that second pass.
                if (pool == currentPool)
                    return;

                if (pool == PoolFolder.Keine)
                {
                    currentPool = pool;
                    this.btnPath.Visible = true;
                    this.tbPath.ReadOnly = false;
                    // "Keine" switches to manual entry with an empty path, and ApplyPath then
                    // clears the list.
                    sAblagePath = "";
                    tbPath.Text = "";

                    dokViewer1.PFile = null;
                    lbTitelVorschau.Text = ResourceManagerIG.GetString("IC_Vorschau");

                    ApplyPath();
                }
                else
                {
                    // A pool without a configured folder cannot be chosen. The combo goes back to
                    // the previous pool.
                    if (string.IsNullOrEmpty(poolFolderList[pool]))
                    {
                        string title = ResourceManagerIG.GetString("IC_Tutoris") + " - " + ResourceManagerIG.GetString("IC_Dateipool");
                        string message = this.cmbScanPool.Text + ": " + ResourceManagerIG.GetString("IC_KeinVerzeichnisAngegeben");

                        MessageBox.Show(message, title, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                        // Setting the index runs this handler again with the old pool, which
                        // returns at once because it equals currentPool.
                        cmbScanPool.SelectedIndex = (int)currentPool;
                        return;
                    }
                    else
                    {
                        // The pool folder goes into the text box, and ApplyPath adopts it when it
                        // differs from the current path, then loads the list and stores the path
                        // in the registry.
                        currentPool = pool;
                        this.btnPath.Visible = false;
                        this.tbPath.ReadOnly = true;
                        tbPath.Text = poolFolderList[currentPool];
                        ApplyPath();
                    }
                }

            }
            catch (Exception ex)
            {
                string msg = ex.Message;
                LoggerIG.ErrorEx(this, ex, LoggerIG.Priority.ERROR);
            }
        }

        /// <summary>
        /// Deletes the checked Ablage files from disk after a yes/no question.
        /// </summary>
        private void btnLoeschen_Click(object sender, EventArgs e)
        {
            // The button stays disabled during the operation. The finally block enables it again,
            // also after an early return.
            btnLoeschen.Enabled = false;
            try
            {
                if (lvDateiListe.CheckedItems.Count == 0)
                    return;

                // Nothing is deleted unless the user answers Yes.
                if (MessageBox.Show(
                    ResourceManagerIG.GetString("IC_Ausgewaehlte_Dateien_wirklich_loechen"),
                    ResourceManagerIG.GetString("IC_DateiLoeschen"),
                    MessageBoxButtons.YesNo
                    ) == DialogResult.No)
                    return;
                this.Cursor = Cursors.WaitCursor;

                string folderAblage = fileFolders[FileSource.Ablage];
                int nFilesDeleted = 0;

                // The selection is reset and the viewer cleared before deleting, so the previewed
                // file is not the one still shown.
                selectedItemIndex[currentSource] = -1;
                selectedItemName[currentSource] = "";
                dokViewer1.PFile = null;

                // Each checked item is joined with the Ablage folder, and items whose file is
                // already gone are skipped.
                foreach (ListViewItem lvItem in lvDateiListe.CheckedItems)
                {
                    string fName = lvItem.Name;
                    string fPath = Path.Combine(folderAblage, fName);

                    if (File.Exists(fPath))
                    {
                        // Only successful deletions are counted. The list is refreshed only when
                        // at least one file went away.
                        if (FileHandler.Delete(fPath, false))
                            nFilesDeleted++;
                    }
                }

                if (nFilesDeleted > 0)
                    RefreshAblageFileList();
            }
            catch (Exception ex)
            {
                string msg = ex.Message;
                LoggerIG.ErrorEx(this, ex, LoggerIG.Priority.ERROR);
            }
            finally
            {
                // This runs on every exit, including cancel and no checked items, and sets the
                // button and panel from the remaining checks.
                btnLoeschen.Enabled = (lvDateiListe.CheckedItems.Count > 0);
                pnDateiZuordnen.Visible = (this.lvDateiListe.CheckedItems.Count > 0);
                this.Cursor = Cursors.Default;
            }
        }
        #region >>> Dateipool <<<

        /// <summary>
        /// Resolves the Ablage folder when none was passed in. In pool mode it also fills the pool
        /// combo and preselects the pool whose folder matches.
        /// </summary>
        private void InitFilePools()
        {
            try
            {
                // The combo is emptied first, so repeated LoadData calls do not stack entries.
                cmbScanPool.Items.Clear();

                //>>> Ablage-Verzeichnis für den aktuell angemeldeten Mandant/Modul
                if (string.IsNullOrEmpty(this.sAblagePath))
                {
                    // The stored folder is kept per Mandant and Modul. The general AblageFolder
                    // value is used only when no such entry exists.
                    object folder = RegistryIG.GetValue("SOFTWARE\\Norrolix\\Belegablage", "AblageFolderMandant" + LoginUser.PUserInfo.PMandant.ToString() + "Modul" + LoginUser.PUserInfo.PModul.ToString());
                    // Only a string value is taken from the registry.
                    if (folder != null && folder is string)
                        this.sAblagePath = folder.ToString();

                    //>>> Nur falls in der vorherige Pfade nichts gefunden wurde
                    if (string.IsNullOrEmpty(this.sAblagePath))
                    {
                        folder = RegistryIG.GetValue("SOFTWARE\\Norrolix\\Belegablage", "AblageFolder");
                        if (folder != null && folder is string)
                            this.sAblagePath = folder.ToString();
                    }

                    // A user who may not edit gets no Ablage folder while the assigned list is
                    // shown.
                    if (this.PShowZuordnung && this.PBerechtigung != Berechtigung.Bearbeiten)
                        this.sAblagePath = "";
                }

                // In manual mode the combo stays empty, and the folder button and editable text
                // box are used.
                if (!PAllowScanPool)
                {
                    this.tbPath.ReadOnly = false;
                    this.btnPath.Visible = true;
                }
                else
                {
                    // The pool folders are read again on every LoadData, so changed settings take
                    // effect on the next load.
                    allgPoolFolder = "";
                    tutPoolFolder = "";
                    miaPoolFolder = "";

                    string initValue = ALServices.ALInitGetWertInDatasetFor(
                        IALInitInfoServBase.InitSchluessel.ScanToDossierOptions,
                        IALInitInfoServBase.ScanToDossierOptions.AllgPoolVerzeichnis.ToString()
                        );
                    // ALInitIsFilled decides whether a setting counts as present. An unfilled
                    // setting leaves the pool folder empty.
                    if (ALServices.ALInitIsFilled(initValue))
                        allgPoolFolder = initValue;

                    initValue = ALServices.ALInitGetWertInDatasetFor(
                        IALInitInfoServBase.InitSchluessel.ScanToDossierOptions,
                        IALInitInfoServBase.ScanToDossierOptions.TutorisPoolVerzeichnis.ToString()
                        );
                    if (ALServices.ALInitIsFilled(initValue))
                        tutPoolFolder = initValue;

                    initValue = ALServices.ALInitGetWertInDatasetFor(
                        IALInitInfoServBase.InitSchluessel.ScanToDossierOptions,
                        IALInitInfoServBase.ScanToDossierOptions.MiaPoolVerzeichnis.ToString()
                        );
                    if (ALServices.ALInitIsFilled(initValue))
                    {
                        miaPoolFolder = initValue;
                        // The staff pool is a subfolder named after the logged-in user inside the
                        // configured folder.
                        miaPoolFolder = Path.Combine(miaPoolFolder, LoginUser.PUserInfo.PBenutzerNameVorname);
                    }

                    // The manual path is stored under Keine, so the four entries line up with the
                    // combo indexes.
                    poolFolderList[PoolFolder.Keine] = this.sAblagePath;
                    poolFolderList[PoolFolder.Allgemein] = allgPoolFolder;
                    poolFolderList[PoolFolder.Norrolix] = tutPoolFolder;
                    poolFolderList[PoolFolder.Mitarbeiter] = miaPoolFolder;

                    // Index 0, "none", is always present.
                    cmbScanPool.Items.Insert(0, "<" + ResourceManagerIG.GetString("IC_Keine", StringStyle.FirstLower) + ">");

                    // This branch runs only with PAllowScanPool true, so the three pool entries
                    // are always added here.
                    if (this.PAllowScanPool)
                    {
                        cmbScanPool.Items.Insert(1, ResourceManagerIG.GetString("IC_AllgScanPool", StringStyle.FirstUpper));
                        cmbScanPool.Items.Insert(2, ResourceManagerIG.GetString("IC_NorrolixScanPool"));
                        cmbScanPool.Items.Insert(3, ResourceManagerIG.GetString("IC_Mitarbeiter") + " " + ResourceManagerIG.GetString("IC_ScanPool"));
                    }

                    // Without a match, index 0 (none) is selected. With a match, the handler runs
                    // for that pool and loads its folder through ApplyPath.
                    int selIndex = 0;
                    if (!string.IsNullOrEmpty(this.sAblagePath))
                    {
                        // The pool whose folder equals the stored path is preselected. The
                        // comparison is an exact, case-sensitive string match.
                        if (this.sAblagePath == poolFolderList[PoolFolder.Allgemein])
                            selIndex = 1;
                        else if (this.sAblagePath == poolFolderList[PoolFolder.Norrolix])
                            selIndex = 2;
                        else if (this.sAblagePath == poolFolderList[PoolFolder.Mitarbeiter])
                            selIndex = 3;   
                    }

                    // This fires SelectedIndexChanged. For index 0, with currentPool still Keine,
                    // the handler returns at once.
                    cmbScanPool.SelectedIndex = selIndex;
                }
            }
            catch (Exception ex)
            {
                LoggerIG.ErrorEx(this, ex, LoggerIG.Priority.ERROR);
            }
        }
        /// <summary>
        /// Adopts the path from the text box, loads the Ablage list for it and stores it in the
        /// registry under the current Mandant and Modul. InitFilePools reads that key first on the
        /// next load.
        /// </summary>
        private void ApplyPath() 
        {
            try
            {
                // A null path becomes empty, so the string calls below can run.
                if (this.sAblagePath == null)
                    this.sAblagePath = "";

                // The text box replaces the current path only when it holds something different
                // and not empty. An empty box keeps the old path.
                if (!string.IsNullOrEmpty(tbPath.Text) &&  !tbPath.Text.Equals(sAblagePath.ToString()))
                    this.sAblagePath = tbPath.Text;

                // The list is rebuilt even when the path did not change.
                fileFolders[FileSource.Ablage] = this.sAblagePath;
                LoadFileListView(FileSource.Ablage);

                //>>> Ablage-Verzeichnis im Register registrieren
                if (this.sAblagePath.Length > 0)
                {
                    // An empty path is not saved, so the registry keeps the last non-empty folder.
                    RegistryIG.SaveValue("SOFTWARE\\Norrolix\\Belegablage",
                        "AblageFolderMandant" + LoginUser.PUserInfo.PMandant.ToString() + "Modul" + LoginUser.PUserInfo.PModul.ToString(),
                        this.sAblagePath);
                }
            }
            catch (Exception ex)
            {
                LoggerIG.ErrorEx(this, ex, LoggerIG.Priority.ERROR);
            }
        }

        /// <summary>
        /// Background loop started by LoadData. It notices a changed Ablage folder and refreshes
        /// the Ablage list every third pass. The list methods it calls move their work onto the UI
        /// thread.
        /// </summary>
        private void WatchFolderThread()
        {
            watchFolderThreadRunning = true;

            // This is a snapshot of the folder at thread start. It is updated only when a change
            // is detected.
            string currentFolderAblage = fileFolders[FileSource.Ablage];
            // Pass counter. One pass takes about one second.
            int counter = 0;

            while(true)
            {
                // The loop checks Disposing before each pass and checks again after the sleep.
                // A watcher that has been replaced by a newer one also stops here.
                if ( this.Disposing || watchFolderThread != Thread.CurrentThread)
                    break;

                try
                {
                    #region First run
                    // On the first pass after LoadData, counter is 0 and nothing happens. At
                    // counter 1 this branch only clears bFirstRun, so the first periodic refresh
                    // comes at counter 3.
                    if (bFirstRun && counter > 0)
                    {
                        bFirstRun = false;
                    }
                    #endregion First run
                    else if (this.PShowAblage)
                    {
                        #region check change of filefolder
                        // A new Ablage folder is detected by comparing with the copy taken at
                        // thread start. The list is then rebuilt with the first item selected.
                        if (!currentFolderAblage.Equals(fileFolders[FileSource.Ablage]))
                        {
                            // The snapshot follows the new folder, so the change is handled once.
                            currentFolderAblage = fileFolders[FileSource.Ablage];
                            LoadFileListView(FileSource.Ablage, true);
                        }
                        else if (counter > 0) 
                        {
                            // With a one-second sleep per pass, counter % 3 == 0 gives a refresh
                            // about every 3 seconds. The refresh is skipped while a load or
                            // refresh is already running, or before LoadData has finished.
                            if (PIsLoaded && !refreshingList && !loadingList && counter % 3 == 0)
                                RefreshAblageFileList();
                        }
                        #endregion check change of filefolder
                    }

                    // The sleep runs on the watcher thread, so it does not block the window.
                    System.Threading.Thread.Sleep(1000);

                    if (this.Disposing || this.IsDisposed)
                        break;
                   
                    // The counter wraps after 1000 so it stays small. It then restarts at 0, which
                    // the checks above skip.
                    if (++counter > 1000)
                        counter = 0;
                }
                catch (Exception ex)
                {
                    LoggerIG.ErrorEx(this, ex, LoggerIG.Priority.ERROR);
                    // Any exception ends the watcher loop for good. A new watcher is started only
                    // by the next LoadData.
                    break;
                }
            }
          
            // The flag is cleared when the loop ends for any reason.
            watchFolderThreadRunning = false;
        }
        #endregion >>> Dateipool <<<

        /// <summary>
        /// Sets PShowAblage and logs any exception.
        /// </summary>
        private void ShowPanelAvailableFiles(bool bShow) 
        {
            try
            {
                this.PShowAblage = bShow;
            }
            catch (Exception ex)
            {
                LoggerIG.ErrorEx(this, ex, LoggerIG.Priority.ERROR);
            }
        }
        /// <summary>
        /// Reloads the assigned names from the service into fileLists and clears the assigned view.
        /// It does not fill the view; LoadFileListView does that afterwards from the files in the
        /// temporary folder.
        /// </summary>
        private void LoadZugeordneteFiles() 
        {
            try
            {
                // The watcher thread can reach this method, so the call is sent to the list's UI
                // thread.
                if (fileListViews[FileSource.Zugeordnet].InvokeRequired)
                {
                    fileListViews[FileSource.Zugeordnet].Invoke(new MethodInvoker(LoadZugeordneteFiles));
                }
                else
                {
                    // The remove panel and button start hidden and disabled. The button is enabled
                    // again only when names were loaded.
                    fileLists[FileSource.Zugeordnet].Clear();
                    fileListViews[FileSource.Zugeordnet].Clear();
                    pnZuordnungEntfernen.Visible = false;
                    btnEntfernen.Enabled = false;

                    // Assigned files are read only when both the object number and the object type
                    // are positive. Otherwise the list stays empty.
                    if (nOBJ_NR > 0 && nOBJ_TYP_NR > 0)
                    {
                        // An empty folder entry is replaced by a fresh temporary folder before the
                        // service call.
                        if (string.IsNullOrEmpty(fileFolders[FileSource.Zugeordnet]))
                        {
                            SetTempFileFolder();
                        }


                        // The service is given the temporary folder as its target. The names it
                        // returns are looked up in that folder when the list view is built.
                        List<FileObjekt> objFileList = ALServices.LoadObjFilesFromDB(nOBJ_NR, nOBJ_TYP_NR, fileFolders[FileSource.Zugeordnet]);

                        // Only the names are kept; the FileObjekt instances are not stored.
                        foreach (FileObjekt fo in objFileList)
                        {
                            fileLists[FileSource.Zugeordnet].Add(fo.PName);
                        }

                        if (fileLists[FileSource.Zugeordnet].Count > 0)
                            btnEntfernen.Enabled = true;
                    }
                }
               
            }
            catch (Exception ex)
            {
                LoggerIG.ErrorEx(this, ex, LoggerIG.Priority.ERROR);
            }
        }

        /// <summary>
        /// Body of the preview thread. The finally block clears dokViewerThreadRunning also after
        /// an abort or an error, which ends the wait loop in PreviewSelectedItem.
        /// </summary>
        private void DokViewerShowThread()
        {
            dokViewerThreadRunning = true;
            try
            {
                ShowPreview();
            }
            catch { }
            finally
            {
                dokViewerThreadRunning = false;
            }
        }
        /// <summary>
        /// Loads the previewed file into the viewer on the UI thread. It chooses the original, its
        /// TIFF sidecar or its converted PDF.
        /// </summary>
        private void ShowPreview()
        {
            try
            {
                if (dokViewer1.InvokeRequired)
                {
                    dokViewer1.Invoke(new MethodInvoker(ShowPreview));
                }
                else
                {
                    // The viewer is cleared first, so a failed or skipped load leaves an empty
                    // preview instead of the previous document.
                    this.dokViewer1.PFile = null;

                    // A preview needs both a folder and a selected name for the current source.
                    // Otherwise the viewer just stays empty.
                    if (!string.IsNullOrEmpty(fileFolders[currentSource]) &&
                        !string.IsNullOrEmpty(selectedItemName[currentSource])
                        )
                    {
                        // The path is built from the stored folder and name of the current source.
                        string fName = selectedItemName[currentSource];
                        string filepath = Path.Combine(fileFolders[currentSource], fName);

                        #region TIFF-Version
                        // Assigned files get no sidecar lookup, and tifFilepath stays null for
                        // them.
                        string tifFilepath = (currentSource == FileSource.Ablage) ? this.GetFolderWatchTIFFFile(fName) : null;

                        // The TIFF sidecar from _FW_TIFF is used only for Ablage files and only
                        // while the viewer converts to images. LoadData switches that conversion
                        // off.
                        if (currentSource == FileSource.Ablage && File.Exists(tifFilepath) && dokViewer1.PAutoConvertToImage)
                        {
                            filepath = tifFilepath;
                        }
                        #endregion TIFF-Version
                        else
                        {
                            #region PDF-Version
                            if (PAutoConvertToPDF)
                            {
                                // tempPDFFiles is keyed by the full source path, so the lookup
                                // needs the combined folder and name, not the name alone.
                                if (tempPDFFiles[currentSource].ContainsKey(filepath))
                                {
                                    string sTempPDFFile = tempPDFFiles[currentSource][filepath];
                                    if (!string.IsNullOrEmpty(sTempPDFFile) && File.Exists(sTempPDFFile))
                                        filepath = sTempPDFFile;
                                }
                            }
                            #endregion PDF-Version
                        }

                        dokViewer1.ShowDocument(new DateiHandler(filepath), false);

                        // On the very first preview the document is assigned a second time after a
                        // 500 ms pause. Later previews skip this.
                        if (bFirstShow)
                        {
                            bFirstShow = false;
                            System.Threading.Thread.Sleep(500);
                            dokViewer1.PFile = new DateiHandler(filepath);
                        }

                        // The viewer's tool strip is hidden after each document is shown.
                        dokViewer1.ShowToolstrip(false);
                    }
                }
            }
            catch (Exception ex)
            {
                LoggerIG.ErrorEx(this, ex, LoggerIG.Priority.ERROR);
            }
        }

        /// <summary>
        /// Brings the Ablage list in line with its folder without rebuilding it: new files are
        /// added and vanished ones removed. With bSelectFirst the first item is selected, which
        /// starts a preview.
        /// </summary>
        private void RefreshAblageFileList(bool bSelectFirst = false)
        {
            if (fileListViews[FileSource.Ablage].InvokeRequired)
            {
                // This may be called from the watcher thread, so the work is moved onto the UI
                // thread. The lambda carries bSelectFirst along.
                this.Invoke(new MethodInvoker(delegate() { RefreshAblageFileList(bSelectFirst); }));
            }
            else
            {
                try
                {
                    // The flag is raised before any work, so the watcher and the public callers
                    // start no second refresh meanwhile.
                    refreshingList = true;

                    // This is a copy of the list taken before files are added, so the removal loop
                    // below can change fileLists while it iterates the snapshot.
                    List<string> fakeFileList = fileLists[FileSource.Ablage].ToArray().ToList();
                    string folder = fileFolders[FileSource.Ablage];

                    // With no folder selected, the refresh ends at once. The finally block still
                    // resets refreshingList.
                    if (string.IsNullOrEmpty(folder))
                        return;

                    // If the folder cannot be read, the exception is logged below and the list
                    // stays as it was.
                    string[] files = Directory.GetFiles(folder); 
                    foreach (string f in files)
                    {
                        FileInfo fi = new FileInfo(f); 
                        string nameWithoutExt = Path.GetFileNameWithoutExtension(f);
                        string ext = fi.Extension.Trim('.').ToLower();

                        #region Add new files into list
                        // Names already in the list are skipped. AddListItem also rejects assigned
                        // files, disallowed extensions and oversized files, and those are tried
                        // again on every refresh.
                        if (!fileLists[FileSource.Ablage].Contains(fi.Name))
                            this.AddListItem(FileSource.Ablage, f);
                        #endregion Add new files into list

                    }

                    #region Remove Listitem if file no more exists
                    foreach (string actFName in fakeFileList)
                    {
                        string filepath = Path.Combine(folder, actFName);

                        // Entries whose file has vanished from the folder are removed from both
                        // the name list and the view. The view item is found by its key, which is
                        // the file name.
                        if (!File.Exists(filepath))
                        {
                            // The name list and the view item are removed together, so the count
                            // and the view stay equal.
                            fileLists[FileSource.Ablage].Remove(actFName);
                            fileListViews[FileSource.Ablage].Items.RemoveByKey(actFName);
                        }
                    }
                    #endregion Remove Listitem if file no more exists

                    // The title count is then updated from the name list.
                    fileListViews[FileSource.Ablage].Refresh();

                    lbTitelAnzahlDateien.Text = string.Format("{0} ({1})",
                        ResourceManagerIG.GetString("IC_Verfuegbare_Dateien"),
                        PFileCountAblage
                        );

                    if (bSelectFirst)
                    {
                        if (fileListViews[FileSource.Ablage].Items.Count > 0)
                            fileListViews[FileSource.Ablage].Items[0].Selected = true;
                    }
                    fakeFileList = null;
                }
                catch (Exception ex)
                {
                    LoggerIG.ErrorEx(this, ex, LoggerIG.Priority.ERROR);
                }
                finally
                {
                    refreshingList = false;
                }
            }
        }

        /// <summary>
        /// Adds one file to a list view and returns the new item. It returns null when the file is
        /// rejected or already shown, or on error. For Ablage files it also records the name, and
        /// for office files it may create a PDF copy.
        /// </summary>
        private ListViewItem AddListItem(FileSource pSource, string pFilepath)
        {
            try
            {
                ListViewItem li = null;

                FileInfo fi = new FileInfo(pFilepath);
                string nameWithoutExt = Path.GetFileNameWithoutExtension(pFilepath);
                string ext = fi.Extension.Trim('.').ToLower();

                // The image list is created on first use, before any of the checks below, and then
                // kept. LoadFileListView empties its images together with the items.
                if (fileListViews[pSource].LargeImageList == null)
                {
                    fileListViews[pSource].LargeImageList = new ImageList();
                    fileListViews[pSource].LargeImageList.ImageSize = new Size(iconW, iconH);
                    fileListViews[pSource].LargeImageList.ColorDepth = ColorDepth.Depth32Bit;
                }

                // Ablage files must pass three checks in order: not already assigned, allowed
                // extension, and within the size limit. Only then is the name recorded.
                if (pSource == FileSource.Ablage)
                {
                    // Files already assigned to the record are not offered again.
                    if (CheckFileZugeordnet(fi.Name, false))
                        return null;

                    // An empty extension list means every extension is accepted.
                    if (allowedExtList.Count > 0 && !allowedExtList.Contains(ext))
                        return null;

                    // Integer division runs on the long before the result becomes a double, so the
                    // value is whole kilobytes with the remainder dropped. For example, 3146751
                    // bytes gives 3072 KB, which is not greater than the default limit of 3072.
                    double dFileKB = fi.Length / 1024;
                    double dFileMB = dFileKB / 1024;

                    //Max. Dateigrösse prüfen (0-ignorieren)
                    if (maxFileSizeKBAllowed > 0 && dFileKB > maxFileSizeKBAllowed)
                    {
                        // Each too-large path is reported only once. _checkedFilesZuGross is never
                        // cleared here, so the watcher's repeated refreshes do not pop the message
                        // box again for the same file.
                        if (!_checkedFilesZuGross.Contains(pFilepath))
                        {
                            _checkedFilesZuGross.Add(pFilepath);

                            MessageBox.Show(
                                string.Format(ResourceManagerIG.GetString("IC_DateiZuGross"), pFilepath),
                                ResourceManagerIG.GetString("IC_Dateizuordnung")
                                );
                        }
                        // Too-large files are left out of fileLists, so every refresh tries them
                        // again and they stay out of the list silently.
                        return null;
                    }

                    // Recording the name makes RefreshAblageFileList skip this file on later
                    // passes.
                    if (!fileLists[pSource].Contains(fi.Name))
                        fileLists[pSource].Add(fi.Name);
                }
                else if (pSource == FileSource.Zugeordnet)
                {
                    // Assigned files are shown only when their name came from the record's file
                    // list.
                    if (!fileLists[pSource].Contains(fi.Name))
                        return null;
                }

                // A name that is already an item is not added again, and null is returned.
                if (!fileListViews[pSource].Items.ContainsKey(fi.Name))
                {
                    #region Create PDF Version of Office Files
                    if (PAutoConvertToPDF && IsOfficeFile(pFilepath))
                    {
                        // The existing PDF is looked up in _FW_PDF by full file name, so
                        // "offer.docx" is looked for as "offer.docx.pdf".
                        string actPDFFile = GetFolderWatchPDFFile(fi.Name);

                        // For Ablage files, a PDF already present in _FW_PDF is used instead of
                        // converting again.
                        if (pSource == FileSource.Ablage && File.Exists(actPDFFile))
                        {
                            tempPDFFiles[pSource][pFilepath] = actPDFFile;
                        }
                        else
                        {
                            string sPDFFile = OfficeToPDF(pFilepath, pSource);
                            // Only a real conversion result is recorded. The unchanged input path
                            // is not stored as its own PDF.
                            if (!string.IsNullOrEmpty(sPDFFile) && sPDFFile != pFilepath)
                                tempPDFFiles[pSource][pFilepath] = sPDFFile;
                        }
                    }
                    #endregion Create PDF Version of Office Files

                    #region Create Imagelist for Items
                    // The icon comes from CreatePreviewIcon, which returns null after an error.
                    Image img = CreatePreviewIcon(pFilepath, pSource);

                    // Base names longer than 24 characters are cut to 24, and "..." plus the
                    // extension without its dot is appended. The full name stays in Name and
                    // ToolTipText.
                    string itemText = (nameWithoutExt.Length > 24) 
                        ? nameWithoutExt.Substring(0, 24) + "..." + ext
                        : fi.Name;

                    // For a 30-character base name such as "abcdefghijklmnopqrstuvwxyz1234.pdf",
                    // the text is "abcdefghijklmnopqrstuvwx...pdf".
                    li = new ListViewItem(itemText);
                    li.Name = fi.Name;
                    li.ToolTipText = fi.Name;
                    fileListViews[pSource].LargeImageList.Images.Add(img);
                    // The image is appended just before the item is added, so the last index
                    // points to the item's image. Both lists are cleared together in
                    // LoadFileListView.
                    li.ImageIndex = fileListViews[pSource].LargeImageList.Images.Count - 1;

                    // The list view sorts ascending, so the item's position follows its text, not
                    // the order of adding.
                    fileListViews[pSource].Items.Add(li);
                    #endregion Create Imagelist for Items
                }

                return li;
            }
            catch (Exception ex) 
            {
                LoggerIG.ErrorEx(this, ex, LoggerIG.Priority.ERROR);
                return null;
            }
        }

        /// <summary>
        /// Rebuilds one list view from its folder. For the Ablage list it also rebuilds the name
        /// list; for the assigned list it relies on names already loaded. With bSelectFirst the
        /// first item is selected after the load.
        /// </summary>
        private void LoadFileListView(FileSource pSource, bool bSelectFirst = false)
        {
            if (fileListViews[pSource].InvokeRequired)
            {
                this.Invoke(new MethodInvoker(delegate() { LoadFileListView(pSource, bSelectFirst); }));
            }
            else
            {
                try
                {
                    // The wait cursor and loadingList are reset in finally on every exit.
                    this.Cursor = Cursors.WaitCursor;
                    loadingList = true;

                    // Clear removes the items and the columns. The image list is emptied
                    // separately.
                    fileListViews[pSource].Clear();
                    if (fileListViews[pSource].LargeImageList != null && fileListViews[pSource].LargeImageList.Images != null)
                        fileListViews[pSource].LargeImageList.Images.Clear();
                    fileListViews[pSource].Refresh();
                    // The assigned name list is not cleared here because LoadZugeordneteFiles
                    // fills it, and AddListItem checks against it.
                    if (pSource == FileSource.Ablage)
                        fileLists[pSource].Clear();

                    // The stored selection is reset, so the next selection always previews.
                    selectedItemIndex[pSource] = -1;
                    selectedItemName[pSource] = "";

                    // The Ablage action panel and its buttons stay hidden until items are checked
                    // again.
                    if (pSource == FileSource.Ablage)
                    {
                        pnDateiZuordnen.Visible = false;
                        btnZuordnen.Enabled = false;
                        btnLoeschen.Enabled = false;
                    }

                    // With Keine the view stays empty, and the finally block still clears
                    // loadingList and the cursor.
                    if (PBerechtigung == Berechtigung.Keine)
                        return;
                    // View-only users get no check boxes and no Ablage list.
                    if (PBerechtigung == Berechtigung.NurAnzeigen)
                    {
                        fileListViews[pSource].CheckBoxes = false;
                        if (pSource == FileSource.Ablage)
                            return;
                    }
                    
                    string[] files = new string[0];
                    try 
                    { 
                        // A missing or unreadable folder just gives an empty list.
                        files = Directory.GetFiles(fileFolders[pSource]);
                    }
                    catch (Exception) { }

                    if (files.Length > 0)
                    {
                        // DoEvents after each file keeps the window painting during a long load.
                        // List events raised meanwhile are ignored because loadingList is set.
                        foreach (string f in files)
                        {
                            this.AddListItem(pSource, f);
                            Application.DoEvents();
                        }

                        // The view settings are applied only when the folder had files.
                        // AddListItem has then created the image list.
                        fileListViews[pSource].LargeImageList.ImageSize = new Size(iconW, iconH);
                        fileListViews[pSource].LargeImageList.ColorDepth = ColorDepth.Depth32Bit;

                        fileListViews[pSource].View = View.LargeIcon;
                        fileListViews[pSource].AutoArrange = true;
                        fileListViews[pSource].LabelWrap = false;
                        fileListViews[pSource].MultiSelect = false;
                        fileListViews[pSource].Alignment = ListViewAlignment.Top;

                        // The icon spacing is set after the view switches to large icons.
                        AdjustListViewPadding(fileListViews[pSource]);
                    }

                    if (pSource == FileSource.Ablage)
                    {
                        lbTitelAnzahlDateien.Text = string.Format("{0} ({1})",
                            ResourceManagerIG.GetString("IC_Verfuegbare_Dateien"),
                            PFileCountAblage
                            );
                    }
                    else
                    {
                        lbTitelZugeordneteDateien.Text = string.Format("{0} ({1})",
                            ResourceManagerIG.GetString("IC_Zugeordnete_Dateien"),
                            PFileCountZugeordnet
                            );
                    }

                    // loadingList is cleared before the first item is selected, so the selection
                    // handler previews it.
                    loadingList = false;

                    if (bSelectFirst)
                    {
                        if (fileListViews[pSource].Items.Count > 0)
                            fileListViews[pSource].Items[0].Selected = true;
                    }
                }
                catch (Exception ex)
                {
                    LoggerIG.ErrorEx(this, ex, LoggerIG.Priority.ERROR);
                }
                finally
                {
                    loadingList = false;
                    this.Cursor = Cursors.Default;
                }
            }
        }

        private string GetFolderWatchTIFFFile(string fname)
        {
            // The sidecar name keeps the full original name, extension included, and adds the new
            // extension, for example "scan.pdf" becomes "scan.pdf.tif" in _FW_TIFF.
            return Path.Combine(this.PFolderWatchTIFFPath, string.Format("{0}.tif", fname));
        }
        /// <summary>
        /// "scan.pdf" gives "scan.pdf.png" in _FW_TIFF\_Preview.
        /// </summary>
        private string GetFolderWatchPreviewFile(string fname)
        {
            return Path.Combine(this.PFolderWatchPREVIEWPath, string.Format("{0}.png", fname));
        }
        /// <summary>
        /// "offer.docx" gives "offer.docx.pdf" in _FW_PDF.
        /// </summary>
        private string GetFolderWatchPDFFile(string fname)
        {
            return Path.Combine(this.PFolderWatchPDFPath, string.Format("{0}.pdf", fname));
        }
        /// <summary>
        /// "scan.pdf" gives "scan.pdf.xml" in _FW_REFNR.
        /// </summary>
        private string GetFolderWatchREFNRFile(string fname)
        {
            return Path.Combine(this.PFolderWatchREFNRPath, string.Format("{0}.xml", fname));
        }

        /// <summary>
        /// Sets the icon cell size of a list view by sending a native list-view message to its
        /// handle.
        /// </summary>
        private void AdjustListViewPadding(ListViewIG pListView) 
        {
            try
            {
                int LVM_FIRST = 0x1000;
                // This is 0x1000 + 53 = 0x1035, the list-view message that sets icon spacing in
                // large-icon view.
                int LVM_SETICONSPACING = (LVM_FIRST + 53);
                // wParam is zero, and both sizes travel in lParam.
                IntPtr wParam = IntPtr.Zero;

                // Each cell is 12 pixels wider than the icon and 29 pixels taller, which leaves
                // room for the one-line label under the icon.
                int cx = iconW + 12; // Spacing: Horizontal
                int cy = iconH + 29; // Spacing: Vertical (Icon-Height + Filename-Height)
                
                // The message takes both spacing values in one parameter, with the vertical
                // spacing in the high 16 bits and the horizontal spacing in the low 16 bits. With
                // iconW = iconH = 100, cx = 112 and cy = 129, so lParam = 129 * 65536 + 112 =
                // 8454256.
                IntPtr lParam = (IntPtr)((cy * 65536) + cx);
                // Reading Handle creates the native window if it does not exist yet.
                SendMessage(pListView.Handle, LVM_SETICONSPACING, wParam, lParam);
                pListView.Refresh();
            }
            catch (Exception ex)
            {
                LoggerIG.ErrorEx(this, ex, LoggerIG.Priority.ERROR);
            }
        }

        /// <summary>
        /// Declaration of the native SendMessage used by AdjustListViewPadding.
        /// </summary>
        [DllImport("user32.dll")]
        public static extern int SendMessage(IntPtr hWnd, int wMsg, IntPtr wParam, IntPtr lParam);

        /// <summary>
        /// Previews the selected item of a list. It disables the list, starts the preview thread,
        /// waits while pumping messages, then re-enables the list and focuses it again.
        /// </summary>
        private void PreviewSelectedItem(FileSource pSource) 
        {
 	        try
            {
                if (loadingList)
                    return;
                // currentSource changes even when nothing ends up previewed, so later deletes and
                // prints refer to this list.
                currentFilename = "";
                currentSource = pSource;

                int previousIndex = -1;

                // MultiSelect is false, so at most one index is selected and the first one is the
                // selection.
                if (fileListViews[pSource].SelectedIndices != null && fileListViews[pSource].SelectedIndices.Count > 0)
                    previousIndex = fileListViews[pSource].SelectedIndices[0];

                // An empty list or no selection resets the stored state without touching the
                // viewer.
                if (fileListViews[pSource].Items.Count == 0)
                {
                    selectedItemIndex[pSource] = -1;
                    selectedItemName[pSource] = "";
                }
                else if (previousIndex == -1)
                {
                    selectedItemIndex[pSource] = -1;
                    selectedItemName[pSource] = "";
                }
                else
                {
                    int newItemIndex = previousIndex;
                    if (newItemIndex >= 0)
                    {
                        // Reselecting the index that is already shown does nothing, so the same
                        // document is not loaded a second time.
                        if (newItemIndex != selectedItemIndex[pSource])
                        {
                            // The list stays disabled while the preview loads, so the selection
                            // cannot change until the loop below has finished.
                            fileListViews[pSource].Enabled = false;
                            selectedItemIndex[pSource] = newItemIndex;

                            if (selectedItemIndex[pSource] >= 0)
                            {
                                // The name comes from the item's Name, which holds the full file
                                // name, not the shortened text.
                                selectedItemName[pSource] = fileListViews[pSource].Items[selectedItemIndex[pSource]].Name;
                                pnLoading.Visible = true;
                                Application.DoEvents();

                                #region Anzeige in einem Thread starten
                                // Only one preview thread exists at a time. A running one is
                                // aborted before the next one is started.
                                if (dokViewerThread != null)
                                {
                                    if (dokViewerThread.IsAlive) 
                                        dokViewerThread.Abort();
                                    dokViewerThread = null;
                                }

                                System.Threading.Thread.Sleep(50);
                                dokViewerThread = new System.Threading.Thread(DokViewerShowThread);
                                dokViewerThread.IsBackground = true;
                                dokViewerThread.Start();
                                System.Threading.Thread.Sleep(50);
                                #endregion Anzeige in einem Thread starten
                            }

                            // The title shows the file name, also when the load leaves the viewer
                            // empty.
                            currentFilename = selectedItemName[pSource];
                            lbTitelVorschau.Text = string.Format("{0}", currentFilename);


                            // The UI thread waits here while the preview thread runs. ShowPreview
                            // marshals back to this thread with Invoke, so the wait has to keep
                            // pumping messages. Without DoEvents the Invoke could not run and
                            // dokViewerThreadRunning would never turn false.
                            while (dokViewerThreadRunning)
                            {
                                Application.DoEvents();
                                System.Threading.Thread.Sleep(50);
                            }

                            // After the preview the list is enabled again and gets the focus back.
                            pnLoading.Visible = false;
                            fileListViews[pSource].Enabled = true;
                            fileListViews[pSource].Focus();
                        }
                    }
                }

            }
            catch (Exception ex)
            {
                LoggerIG.ErrorEx(this, ex, LoggerIG.Priority.ERROR);

                // On error the list is enabled again so it does not stay disabled; the loading
                // panel is left as it is.
                fileListViews[pSource].Enabled = true;
            }
        }

        /// <summary>
        /// Copies sAblagePath into the text box and into fileFolders for the Ablage list.
        /// </summary>
        private void SetAblageFileFolder()
        {
            try
            {
                tbPath.Text = sAblagePath;

            }
            catch (Exception ex)
            {
                LoggerIG.ErrorEx(this, ex, LoggerIG.Priority.ERROR);
            }

            fileFolders[FileSource.Ablage] = sAblagePath;
            tbPath.Text = sAblagePath;
        }

        /// <summary>
        /// Creates an empty temporary folder for the current object, named after object number and
        /// type under DateiZuordnung in the user's local temp folder, and stores it as the assigned
        /// folder. On failure the plain temp folder is used.
        /// </summary>
        private void SetTempFileFolder()
        {
            // The plain temp folder is the start value, so it remains the result when a later step
            // fails.
            string tmpFolder = ConfigurationBase.PInstance.PUserLocalTempFolder.FullName;

            try
            {
                tmpFolder = Path.Combine(ConfigurationBase.PInstance.PUserLocalTempFolder.FullName, "DateiZuordnung");
                // Each object gets its own temporary folder, for example "DateiZuordnung\1234_5",
                // and it is wiped on every call.
                tmpFolder = Path.Combine(tmpFolder, string.Format("{0}_{1}", nOBJ_NR, nOBJ_TYP_NR));

                DirectoryInfo di = new DirectoryInfo(tmpFolder);
                if (di.Exists)
                {
                    // DirectoryInfo caches Exists, so Refresh is called after the delete and after
                    // the create before Exists is tested again.
                    di.Delete(true);
                    System.Threading.Thread.Sleep(100);
                    di.Refresh();
                }
                
                if (!di.Exists)
                {
                    di.Create();
                    System.Threading.Thread.Sleep(100);
                    di.Refresh();

                    // If the object folder cannot be created, the plain user temp folder is used
                    // instead.
                    if (!di.Exists)
                        tmpFolder = ConfigurationBase.PInstance.PUserLocalTempFolder.FullName;
                }
            }
            catch (Exception ex)
            {
                LoggerIG.ErrorEx(this, ex, LoggerIG.Priority.ERROR);

                try
                {
                    tmpFolder = ConfigurationBase.PInstance.PUserLocalTempFolder.FullName;
                }
                catch { }
            }

            // Whichever folder was chosen becomes the assigned folder.
            fileFolders[FileSource.Zugeordnet] = tmpFolder;
        }

        /// <summary>
        /// Sets sTempPDFPath to an emptied _PDFFiles folder under DateiZuordnung in the user's
        /// local temp folder. On error the plain temp folder is used.
        /// </summary>
        private void SetTempPDFFolder()
        {
            try
            {
                sTempPDFPath = Path.Combine(ConfigurationBase.PInstance.PUserLocalTempFolder.FullName, "DateiZuordnung");
                sTempPDFPath = Path.Combine(sTempPDFPath, "_PDFFiles");

                DirectoryInfo di = new DirectoryInfo(sTempPDFPath);
                // The PDF temporary folder is emptied on every LoadData, and LoadData clears the
                // tempPDFFiles maps to match.
                if (di.Exists)
                {
                    di.Delete(true);
                    System.Threading.Thread.Sleep(100);
                    di.Refresh();
                }
                // The folder is recreated after deletion, so conversions can be moved into it.
                DirectoryHandler.EnsureFolder(sTempPDFPath);
            }
            catch (Exception ex)
            {
                LoggerIG.ErrorEx(this, ex, LoggerIG.Priority.ERROR);
                sTempPDFPath = ConfigurationBase.PInstance.PUserLocalTempFolder.FullName;
            }
        }

        /// <summary>
        /// Chooses a list icon in this order: a ready preview PNG from _FW_TIFF\_Preview for Ablage
        /// files, a first-page render when PPreviewFirstPage is set, a thumbnail for image files, a
        /// type icon for other files, and finally a blank bitmap. It returns null only when an
        /// exception escapes.
        /// </summary>
        private Image CreatePreviewIcon(string sFilepath, FileSource pSource)
        {
            try
            {
                FileInfo fi = new FileInfo(sFilepath);
                string ext = fi.Extension.Trim('.').ToLower();

                if (pSource == FileSource.Ablage)
                {
                    // The ready-made PNG is used as is, without scaling or frame.
                    string folderWatchTIFF = GetFolderWatchPreviewFile(fi.Name);
                    if (!string.IsNullOrEmpty(folderWatchTIFF) && File.Exists(folderWatchTIFF))
                    {
                        // Image.FromFile keeps the file open for as long as the image lives.
                        Image img = Image.FromFile(folderWatchTIFF);
                        if (img != null)
                            return img;
                    }
                }

                // First-page previews are made only when PPreviewFirstPage is set. Otherwise
                // images get a thumbnail and other files get a type icon.
                if (PPreviewFirstPage)
                {
                    // Office files are converted first, reusing a PDF already recorded for this
                    // path, so the render below works on the PDF.
                    if (IsOfficeFile(sFilepath))
                    {
                        #region convert office file first
                        string sTempPDFFile = "";
                        if (tempPDFFiles[pSource].ContainsKey(sFilepath))
                        {
                            sTempPDFFile = tempPDFFiles[pSource][sFilepath];
                        }
                        else
                        {
                            sTempPDFFile = OfficeToPDF(sFilepath, pSource);
                        }

                        if (!string.IsNullOrEmpty(sTempPDFFile) && sTempPDFFile != sFilepath)
                        {
                            if (!tempPDFFiles[pSource].ContainsKey(sFilepath))
                                tempPDFFiles[pSource][sFilepath] = sTempPDFFile;
                            sFilepath = sTempPDFFile;
                        }
                        #endregion convert office file first
                    }
                        
                    // The DateiHandler is disposed after the thumbnail is taken. Render errors are
                    // ignored, and the next step is tried.
                    using (DateiHandler df = new DateiHandler(sFilepath))
                    {
                        try
                        {
                            // Page 1 is rendered at icon size and framed in silver.
                            if (df.HasPages)
                            {
                                Image img = df.GetImageThumb(1, iconW, iconH);
                                if (img != null) 
                                    return CreateImageBorder(img);
                            }
                        }
                        catch { }
                    }
                }

                Image icon = null;

                if (allowedImageExtensions.Contains(ext))
                {
                    icon = CreateThumbnailImage(sFilepath, iconW, iconH, true);
                    // If thumbnail creation fails, the full image is used as the icon.
                    if (icon == null)
                        icon = Image.FromFile(sFilepath);
                }
                else
                {
                    icon = GetIconByExtension(ext);
                }

                // A blank bitmap is used as the fallback, so every list item has an image.
                if (icon == null)
                    icon = new Bitmap(iconW, iconH);

                return icon;
            }
            catch (Exception ex)
            {
                LoggerIG.ErrorEx(this, ex, LoggerIG.Priority.ERROR);
                return null;
            }
        }

        /// <summary>
        /// Decides by the lowercased extension with its dot, so "Offer.DOCX" counts. PowerPoint
        /// files count too, although they are not among the extensions the Ablage list accepts.
        /// </summary>
        private bool IsOfficeFile(string sFilepath)
        {
            List<string> officeExtensions = new List<string>();
            officeExtensions.Add(".doc");
            officeExtensions.Add(".docx");
            officeExtensions.Add("htmldoc");
            officeExtensions.Add(".xls");
            officeExtensions.Add(".xlsx");
            officeExtensions.Add(".ppt");
            officeExtensions.Add(".pptx");

            return officeExtensions.Contains(Path.GetExtension(sFilepath).ToLower());
        }

        /// <summary>
        /// Converts an office file to PDF and moves the result into the PDF temporary folder under
        /// a prefixed name.
        /// </summary>
        private string OfficeToPDF(string sFilepath, FileSource pSource)
        {
            // The input path is returned when the file is not an office file, when the PDF folder
            // is unset, or when conversion fails. Callers detect conversion by comparing the
            // result with the input.
            string sResultPDF = sFilepath;

            try
            {
                if (IsOfficeFile(sFilepath) && !string.IsNullOrEmpty(sTempPDFPath))
                {
                    // This is an office document, so it is converted to PDF before the first page
                    // can be rendered or previewed.
                    sResultPDF = FileHandler.CreatePDFOrXPS(sFilepath, null);
                    if (!string.IsNullOrEmpty(sResultPDF) && sResultPDF != sFilepath)
                    {
                        string fnameOrig = Path.GetFileName(sFilepath);
                        string fnamePDF = Path.GetFileName(sResultPDF);

                        // The temporary PDF name is prefixed with the source number and the
                        // original name, for example "[1-offer.docx]offer.pdf". This keeps an
                        // Ablage file and an assigned file with the same name apart.
                        string fname = string.Format("[{0}-{1}]{2}", (int)pSource, fnameOrig, fnamePDF);

                        string destPDF = Path.Combine(sTempPDFPath, fname);
                        // If a file with that name already exists it is reused, and the new
                        // conversion output is not moved.
                        if (!File.Exists(destPDF))
                        {
                            File.Move(sResultPDF, destPDF);
                        }
                        // The returned path points into the PDF temporary folder, whether the file
                        // was just moved there or already existed.
                        sResultPDF = destPDF;
                    }
                }
            }
            catch (Exception ex)
            {
                LoggerIG.ErrorEx(this, ex, LoggerIG.Priority.ERROR);
            }

            return sResultPDF;
        }

        /// <summary>
        /// Returns the prepared type icon for a known extension, or draws a text tile with the
        /// extension. It returns null only on error.
        /// </summary>
        private Image GetIconByExtension(string sExt)
        {
            Image img = null;

            try
            {
                if (doktypeIconListe.ContainsKey(sExt))
                    img = doktypeIconListe[sExt];
                else
                    img = CreateTextThumbnail(sExt, iconW, iconH, true);
            }
            catch { }

            return img;
        }

        /// <summary>
        /// Converts an icon to a bitmap and makes a thumbnail of it. The result is null when that
        /// fails.
        /// </summary>
        private Image CreateThumbnailImage(Icon pIcon, int w = 0, int h = 0, bool bBorder = false, FileInfo pFi = null)
        {
            try
            {
                return CreateThumbnailImage(pIcon.ToBitmap(), w, h, bBorder, pFi);
            }
            catch 
            {
                return null;
            }
        }
        /// <summary>
        /// Scales an image to w by h, optionally with a silver frame and a creation time. A width
        /// or height of 0 keeps that side of the source image. It returns null when scaling fails,
        /// and the unframed thumbnail when only the framing fails.
        /// </summary>
        private Image CreateThumbnailImage(Image pImage, int w = 0, int h = 0, bool bBorder = false, FileInfo pFi = null) 
        {
            Image img = null;

            try
            {
                if (w <= 0) w = pImage.Width;
                if (h <= 0) h = pImage.Height;

                // GetThumbnailImage requires an abort callback. It is never used here.
                img = pImage.GetThumbnailImage(w, h, () => false, IntPtr.Zero);

                // The frame is drawn on a new Bitmap copied from the thumbnail, and that copy
                // becomes the result.
                if (bBorder)
                {
                    Bitmap bmp = new Bitmap(img);
                    Graphics g = Graphics.FromImage(bmp);

                    // The rectangle ends at w-1 and h-1 so that its right and bottom edges fall
                    // inside the bitmap.
                    g.DrawRectangle(new Pen(new SolidBrush(Color.Silver)), 0, 0, w - 1, h - 1);

                    if (pFi != null)
                    {
                        // A creation time is drawn only when a FileInfo is passed in.
                        string sCreated = pFi.CreationTime.ToString();
                        if (!string.IsNullOrEmpty(sCreated))
                            g.DrawString(
                                sCreated,
                                new Font(FontFamily.GenericSansSerif, 9),
                                new SolidBrush(Color.Red),
                                new Point(2, h - 12)
                                );
                    }

                    g.Save();
                    img = bmp;
                    g.Dispose();
                    g = null;
                }
            }
            catch { }

            return img;
        }
        /// <summary>
        /// Draws a silver frame directly onto the given image and returns the same object. A width
        /// or height of 0 means the image's own size.
        /// </summary>
        private Image CreateImageBorder(Image pImage, int w = 0, int h = 0)
        {
            try
            {
                if (w <= 0) w = pImage.Width;
                if (h <= 0) h = pImage.Height;

                Graphics g = Graphics.FromImage(pImage);
                g.DrawRectangle(new Pen(new SolidBrush(Color.Silver)), 0, 0, w - 1, h - 1);
                g.Save();
                g.Dispose();
                g = null;
            }
            catch { }

            return pImage;
        }
        /// <summary>
        /// Loads an image file and returns a thumbnail of it. The loaded image is disposed at the
        /// end of the using block, and the thumbnail is a separate image. The result is null on any
        /// error.
        /// </summary>
        private Image CreateThumbnailImage(string sImage, int w=0, int h=0, bool bBorder = false)
        {
            Image img = null;

            try
            {
                using (Image pImage = Image.FromFile(sImage))
                {
                    img = this.CreateThumbnailImage(pImage, w, h, bBorder);
                }
            }
            catch { }

            return img;
        }

        /// <summary>
        /// Draws the upper-case text in steel blue on a blank tile with a silver frame inset by one
        /// pixel. It serves as the icon for extensions without a prepared icon.
        /// </summary>
        private Image CreateTextThumbnail(string sText, int w, int h, bool bBorder = false)
        {
            Image img = null;

            try
            {
                Bitmap bmp = new Bitmap(w, h);
                Graphics g = Graphics.FromImage(bmp);

                g.DrawRectangle(new Pen(new SolidBrush(Color.Silver)), 1, 1, w - 2, h - 2);
                // The text starts left of the centre so that it sits roughly in the middle. For w
                // = h = 100 and "pdf", it starts at (50 - 18, 50 - 10) = (32, 40).
                int nOffS = sText.Length < 4 ? 18 : 22;
                g.DrawString(sText.ToUpper(),
                   new Font(FontFamily.GenericSansSerif, 11, FontStyle.Regular),
                   new SolidBrush(Color.SteelBlue),
                   new PointF(w / 2 - nOffS, h / 2 - 10)
                   );
                g.Save();
                img = bmp;

            }
            catch { }

            return img;
        }
        #endregion Private Methods

        #region Print from current file
        /// <summary>
        /// Page number of the current PrintPage call. PrintCurrentFile resets it to 0 before each
        /// job.
        /// </summary>
        private int printIndex = 0;
        /// <summary>
        /// Owner passed to LoadData. It is only tested there, for the splitter width.
        /// </summary>
        private object pOwner = null;

        /// <summary>
        /// Prints the document now in the viewer. After the print dialog, paged files are printed
        /// page by page through PrintPage. Other files go to Word, Excel or PowerPoint printing, or
        /// to the shell's printto verb.
        /// </summary>
        public int PrintCurrentFile(Control pOwner = null)
        {
            try
            {
                if (this.PDokViewer.PFile == null || !this.PDokViewer.PFile.PExists)
                    return 0;

                string currFile = this.PDokViewer.PFile.PFullName;
                FileHandler.FileTyp fTyp = FileHandler.GetFileTyp(currFile);
                 
                // The print job name falls back to the selected item name, then to the preview
                // title.
                if (string.IsNullOrEmpty(currentFilename))
                {
                    if (!string.IsNullOrEmpty(selectedItemName[currentSource]))
                        currentFilename = selectedItemName[currentSource];
                    else
                        currentFilename = this.lbTitelVorschau.Text;
                }
                
                #region PrintDocument
                PrintDocument printDocument = new PrintDocument();
                printDocument.DocumentName = currentFilename;
                printDocument.PrintPage += new PrintPageEventHandler(this.PrintPage);
                #endregion PrintDocument

                printDialog1.Document = printDocument;
                printDialog1.Document.PrinterSettings.FromPage = 1;
                // The dialog's page range defaults to the whole document.
                printDialog1.Document.PrinterSettings.ToPage = this.PDokViewer.PFile.PageCount;

                if (printDialog1.ShowDialog(pOwner) == DialogResult.OK)
                {
                    // Paged files go through PrintDocument and return 1 here. Only files without
                    // pages reach the application-specific printing below.
                    if (this.PDokViewer.PFile.HasPages)
                    {
                        // printIndex starts at 0, so the first PrintPage call moves it to 1 or to
                        // FromPage.
                        printIndex = 0;

                        printDocument.Print();
                        return 1;
                    }
                }
                else 
                {
                    // Return codes: 0 means no file, -2 means the dialog was cancelled, -1 means
                    // an error, and 1 means printing was started.
                    return -2;
                }

                if (fTyp == FileHandler.FileTyp.Word)
                {
                    Common.WordLoaderCom.PrintDoc(currFile, new Common.WordLoaderCom.PrintOptions(printDialog1.PrinterSettings));
                }
                else if (fTyp == FileHandler.FileTyp.Excel)
                {
                    Common.ExcelLoaderCom.PrintDoc(currFile, new Common.ExcelLoaderCom.PrintOptions(printDialog1.PrinterSettings));
                }
                else if (fTyp == FileHandler.FileTyp.PowerPoint)
                {
                    Common.PowerPointLoader.PrintDoc(currFile, new Common.PowerPointLoader.PrintOptions(printDialog1.PrinterSettings));
                }
                else
                {
                    StartWindowsPrintProcess(currFile, printDialog1.PrinterSettings);
                }
               
                return 1;
            }
            catch (Exception ex)
            {
                LoggerIG.ErrorEx(this, ex, LoggerIG.Priority.ERROR);
                return -1;
            }
        }
        /// <summary>
        /// Prints one page per call for the viewer's file and tells the print system whether
        /// another call follows.
        /// </summary>
        private void PrintPage(object sender, PrintPageEventArgs e)
        {
            try 
	        {	        
                printIndex++;
                // The first call raises printIndex to 1. If fewer pages come before FromPage, the
                // index jumps there, so pages 3 to 5 start with page 3.
                if (printIndex < e.PageSettings.PrinterSettings.FromPage)
                {
                    printIndex = e.PageSettings.PrinterSettings.FromPage;
                }
                else if (printIndex > e.PageSettings.PrinterSettings.ToPage)
                {
                    // A call with the index past ToPage prints nothing and ends the job.
                    e.HasMorePages = false;
                    return;
                }

                // Paged files print the page image at the top-left corner. A plain image file
                // prints whole, 50 units in from the corner.
                if (this.dokViewer1.PFile.HasPages)
                {
                    e.Graphics.DrawImage(this.dokViewer1.PFile.GetImage(printIndex), new Point(0, 0));
                
                }
                else if (this.PDokViewer.PFile.PIsImage)
                {
                    Image img = Image.FromFile(this.dokViewer1.PFile.PFullName);
                    e.Graphics.DrawImage(img, new Point(50, 50));
                }

                // More pages are requested up to the file's page count, not up to ToPage. For
                // pages 2 to 3 of a 5-page file, the call for index 4 is the one that stops the
                // job.
                if (printIndex < this.dokViewer1.PFile.PageCount)
                    e.HasMorePages = true;
                else
                    e.HasMorePages = false;
	        }
	        catch (Exception ex)
	        {
                string msg = ex.Message;
                LoggerIG.ErrorEx(this, ex, LoggerIG.Priority.ERROR);
	        }
        }

        /// <summary>
        /// Eine externe Datei wird über das Verb "printto" auf den Drucker übertragen.
        /// Es wird ohne Druck-Dialog gedruckt.
        /// </summary>
        /// <param name="pFilepath">Externe Datei</param>
        /// <param name="pPrintSettings">Drucker-Einstellungen</param>
        public bool StartWindowsPrintProcess(string pFilepath, PrinterSettings pPrintSettings)
        {
            try
            {
                // The file is opened with its printto verb, so the application registered for its
                // extension does the printing.
                Process pr = new Process();
                pr.StartInfo.FileName = pFilepath;
                pr.StartInfo.UseShellExecute = true;
                pr.StartInfo.CreateNoWindow = true;
                pr.StartInfo.Verb = "printto";
                // The printer name is quoted so that names with spaces arrive as one argument.
                pr.StartInfo.Arguments = "\"" + pPrintSettings.PrinterName + "\"";
                pr.StartInfo.WindowStyle = ProcessWindowStyle.Hidden;
                pr.Start();

                // The method waits at most 5 + 5 seconds for the printing application, then closes
                // it if it is still running.
                if (pr.HasExited == false)
                    pr.WaitForExit(5000);

                // The second wait turns on EnableRaisingEvents before waiting another 5 seconds.
                if (pr.HasExited == false)
                {
                    pr.EnableRaisingEvents = true;
                    pr.WaitForExit(5000);
                }
                
                if (pr.HasExited == false)
                {
                    // A print application still running after both waits is asked to close its
                    // main window, and the Process object is released.
                    pr.CloseMainWindow();
                    pr.Close();
                }

                // True means the process was started. It does not report whether the page reached
                // the printer.
                return true;
            }
            catch (Exception ex)
            {
                string msg = ex.Message;
                LoggerIG.ErrorEx(this, ex, LoggerIG.Priority.ERROR);
                return false;
            }
        }
        #endregion Print from current file

        #region Disposed
        /// <summary>
        /// Releases the designer components when disposing, drops the event subscribers, then hands
        /// over to the base class.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing) 
                if (this.components != null) 
                    this.components.Dispose(); 

            // The event subscribers are dropped, so handlers are not called on a disposed control.
            BtnZuordnenClick = null;
            BtnEntfernenClick = null;
            AblageItemChecked = null;

            base.Dispose(disposing);
        } 
        #endregion Disposed

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(DateiZuordnung));
            this.titleOrTextExtender1 = new Ch.Norrolix.Windows.Common.TitleOrTextExtender(this.components);
            this.lbVerzeichnis = new Ch.Norrolix.Windows.Forms.LabelIG();
            this.lbScanPool = new Ch.Norrolix.Windows.Forms.LabelIG();
            this.lbTitelAnzahlDateien = new Ch.Norrolix.Windows.Forms.LabelTitleIG();
            this.lbTitelVorschau = new Ch.Norrolix.Windows.Forms.LabelTitleIG();
            this.lbTitelZugeordneteDateien = new Ch.Norrolix.Windows.Forms.LabelTitleIG();
            this.imageExtender1 = new Ch.Norrolix.Windows.Common.ImageExtender(this.components);
            this.btnEntfernen = new Ch.Norrolix.Windows.Forms.ButtonIG();
            this.btnPath = new Ch.Norrolix.Windows.Forms.ButtonIG();
            this.btnZuordnen = new Ch.Norrolix.Windows.Forms.ButtonIG();
            this.btnLoeschen = new Ch.Norrolix.Windows.Forms.ButtonIG();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.pnVerzeichnis = new Ch.Norrolix.Windows.Forms.PanelIG();
            this.pnPath = new Ch.Norrolix.Windows.Forms.PanelIG();
            this.cmbScanPool = new Ch.Norrolix.Windows.Forms.ComboBoxIG();
            this.tbPath = new Ch.Norrolix.Windows.Forms.TextBoxIG();
            this.groupBoxIG1 = new Ch.Norrolix.Windows.Forms.GroupBoxIG();
            this.pnDateiListe = new Ch.Norrolix.Windows.Forms.PanelIG();
            this.pnDateiZuordnen = new Ch.Norrolix.Windows.Forms.PanelIG();
            this.lvDateiListe = new Ch.Norrolix.Windows.Forms.ListViewIG();
            this.pnDokview = new Ch.Norrolix.Windows.Forms.PanelIG();
            this.pnLoading = new Ch.Norrolix.Windows.Forms.PanelIG();
            this.labelIG1 = new Ch.Norrolix.Windows.Forms.LabelIG();
            this.pbxLoading = new Ch.Norrolix.Windows.Forms.PictureBoxIG();
            this.dokViewer1 = new Ch.Norrolix.Windows.Forms.DokViewer();
            this.pnZugeordneteDateien = new Ch.Norrolix.Windows.Forms.PanelIG();
            this.pnZuordnungEntfernen = new Ch.Norrolix.Windows.Forms.PanelIG();
            this.lvZugeordneteDateien = new Ch.Norrolix.Windows.Forms.ListViewIG();
            this.splitContainerBottom = new Ch.Norrolix.Windows.Forms.SplitContainerIG();
            this.splitContainerLeft = new Ch.Norrolix.Windows.Forms.SplitContainerIG();
            this.splitContainerRight = new Ch.Norrolix.Windows.Forms.SplitContainerIG();
            this.folderBrowserDialog1 = new System.Windows.Forms.FolderBrowserDialog();
            this.realPosition1 = new Ch.Norrolix.Windows.Forms.RealPosition(this.components);
            this.printDialog1 = new System.Windows.Forms.PrintDialog();
            this.pnVerzeichnis.SuspendLayout();
            this.pnPath.SuspendLayout();
            this.pnDateiListe.SuspendLayout();
            this.pnDateiZuordnen.SuspendLayout();
            this.pnDokview.SuspendLayout();
            this.pnLoading.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbxLoading)).BeginInit();
            this.pnZugeordneteDateien.SuspendLayout();
            this.pnZuordnungEntfernen.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerBottom)).BeginInit();
            this.splitContainerBottom.Panel1.SuspendLayout();
            this.splitContainerBottom.Panel2.SuspendLayout();
            this.splitContainerBottom.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerLeft)).BeginInit();
            this.splitContainerLeft.Panel1.SuspendLayout();
            this.splitContainerLeft.Panel2.SuspendLayout();
            this.splitContainerLeft.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerRight)).BeginInit();
            this.splitContainerRight.Panel1.SuspendLayout();
            this.splitContainerRight.Panel2.SuspendLayout();
            this.splitContainerRight.SuspendLayout();
            this.SuspendLayout();
            // 
            // lbVerzeichnis
            // 
            this.lbVerzeichnis.BackColor = System.Drawing.SystemColors.ControlLight;
            this.lbVerzeichnis.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbVerzeichnis.Location = new System.Drawing.Point(246, 5);
            this.lbVerzeichnis.Name = "lbVerzeichnis";
            this.lbVerzeichnis.Padding = new System.Windows.Forms.Padding(5, 0, 0, 0);
            this.lbVerzeichnis.Size = new System.Drawing.Size(125, 20);
            this.lbVerzeichnis.TabIndex = 16;
            this.lbVerzeichnis.Text = "Ablage-Verzeichnis";
            this.titleOrTextExtender1.SetTitleOrTextKey(this.lbVerzeichnis, "IC_Ablage_Verzeichnis");
            // 
            // lbScanPool
            // 
            this.lbScanPool.BackColor = System.Drawing.SystemColors.ControlLight;
            this.lbScanPool.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbScanPool.Location = new System.Drawing.Point(5, 5);
            this.lbScanPool.Name = "lbScanPool";
            this.lbScanPool.Padding = new System.Windows.Forms.Padding(5, 0, 0, 0);
            this.lbScanPool.Size = new System.Drawing.Size(91, 20);
            this.lbScanPool.TabIndex = 27;
            this.lbScanPool.Text = "Dateipool";
            this.titleOrTextExtender1.SetTitleOrTextKey(this.lbScanPool, "IC_Dateipool");
            // 
            // lbTitelAnzahlDateien
            // 
            this.lbTitelAnzahlDateien.BackColor = System.Drawing.Color.LightGray;
            this.lbTitelAnzahlDateien.Dock = System.Windows.Forms.DockStyle.Top;
            this.lbTitelAnzahlDateien.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbTitelAnzahlDateien.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.lbTitelAnzahlDateien.Location = new System.Drawing.Point(3, 3);
            this.lbTitelAnzahlDateien.Name = "lbTitelAnzahlDateien";
            this.lbTitelAnzahlDateien.Size = new System.Drawing.Size(170, 25);
            this.lbTitelAnzahlDateien.TabIndex = 20;
            this.lbTitelAnzahlDateien.Text = "Verfügbare Dateien";
            this.lbTitelAnzahlDateien.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.titleOrTextExtender1.SetTitleOrTextKey(this.lbTitelAnzahlDateien, "IC_Verfuegbare_Dateien");
            // 
            // lbTitelVorschau
            // 
            this.lbTitelVorschau.BackColor = System.Drawing.Color.LightGray;
            this.lbTitelVorschau.Dock = System.Windows.Forms.DockStyle.Top;
            this.lbTitelVorschau.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbTitelVorschau.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.lbTitelVorschau.Location = new System.Drawing.Point(3, 3);
            this.lbTitelVorschau.Name = "lbTitelVorschau";
            this.lbTitelVorschau.Size = new System.Drawing.Size(487, 25);
            this.lbTitelVorschau.TabIndex = 21;
            this.lbTitelVorschau.Text = "Vorschau";
            this.lbTitelVorschau.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.titleOrTextExtender1.SetTitleOrTextKey(this.lbTitelVorschau, "IC_Vorschau");
            // 
            // lbTitelZugeordneteDateien
            // 
            this.lbTitelZugeordneteDateien.BackColor = System.Drawing.Color.LightGray;
            this.lbTitelZugeordneteDateien.Dock = System.Windows.Forms.DockStyle.Top;
            this.lbTitelZugeordneteDateien.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbTitelZugeordneteDateien.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.lbTitelZugeordneteDateien.Location = new System.Drawing.Point(3, 3);
            this.lbTitelZugeordneteDateien.Name = "lbTitelZugeordneteDateien";
            this.lbTitelZugeordneteDateien.Size = new System.Drawing.Size(171, 25);
            this.lbTitelZugeordneteDateien.TabIndex = 20;
            this.lbTitelZugeordneteDateien.Text = "Zugeordnete Dateien";
            this.lbTitelZugeordneteDateien.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.titleOrTextExtender1.SetTitleOrTextKey(this.lbTitelZugeordneteDateien, "IC_Zugeordnete_Dateien");
            // 
            // btnEntfernen
            // 
            this.btnEntfernen.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.btnEntfernen.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
            this.btnEntfernen.Image = ((System.Drawing.Image)(resources.GetObject("btnEntfernen.Image")));
            this.imageExtender1.SetImageKeyIG(this.btnEntfernen, "Loeschen4");
            this.btnEntfernen.Location = new System.Drawing.Point(6, 2);
            this.btnEntfernen.Name = "btnEntfernen";
            this.btnEntfernen.Size = new System.Drawing.Size(62, 23);
            this.btnEntfernen.TabIndex = 24;
            this.btnEntfernen.UseVisualStyleBackColor = true;
            this.btnEntfernen.Click += new System.EventHandler(this.btnEntfernen_Click);
            // 
            // btnPath
            // 
            this.btnPath.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnPath.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
            this.btnPath.Image = ((System.Drawing.Image)(resources.GetObject("btnPath.Image")));
            this.imageExtender1.SetImageKeyIG(this.btnPath, "OrdnerOffen");
            this.btnPath.Location = new System.Drawing.Point(806, 4);
            this.btnPath.Name = "btnPath";
            this.btnPath.Size = new System.Drawing.Size(25, 22);
            this.btnPath.TabIndex = 25;
            this.btnPath.UseVisualStyleBackColor = true;
            this.btnPath.Click += new System.EventHandler(this.btnPath_Click);
            // 
            // btnZuordnen
            // 
            this.btnZuordnen.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.btnZuordnen.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
            this.btnZuordnen.Image = ((System.Drawing.Image)(resources.GetObject("btnZuordnen.Image")));
            this.imageExtender1.SetImageKeyIG(this.btnZuordnen, "OK3");
            this.btnZuordnen.Location = new System.Drawing.Point(6, 2);
            this.btnZuordnen.Name = "btnZuordnen";
            this.btnZuordnen.Size = new System.Drawing.Size(52, 23);
            this.btnZuordnen.TabIndex = 24;
            this.btnZuordnen.UseVisualStyleBackColor = true;
            this.btnZuordnen.Click += new System.EventHandler(this.btnZuordnen_Click);
            // 
            // btnLoeschen
            // 
            this.btnLoeschen.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.btnLoeschen.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
            this.btnLoeschen.Image = ((System.Drawing.Image)(resources.GetObject("btnLoeschen.Image")));
            this.imageExtender1.SetImageKeyIG(this.btnLoeschen, "Loeschen1");
            this.btnLoeschen.Location = new System.Drawing.Point(61, 2);
            this.btnLoeschen.Name = "btnLoeschen";
            this.btnLoeschen.Size = new System.Drawing.Size(52, 23);
            this.btnLoeschen.TabIndex = 25;
            this.btnLoeschen.UseVisualStyleBackColor = true;
            this.btnLoeschen.Click += new System.EventHandler(this.btnLoeschen_Click);
            // 
            // pnVerzeichnis
            // 
            this.pnVerzeichnis.Controls.Add(this.pnPath);
            this.pnVerzeichnis.Controls.Add(this.groupBoxIG1);
            this.pnVerzeichnis.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnVerzeichnis.Location = new System.Drawing.Point(0, 0);
            this.pnVerzeichnis.Name = "pnVerzeichnis";
            this.pnVerzeichnis.Size = new System.Drawing.Size(854, 40);
            this.pnVerzeichnis.TabIndex = 21;
            // 
            // pnPath
            // 
            this.pnPath.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.pnPath.Controls.Add(this.lbScanPool);
            this.pnPath.Controls.Add(this.cmbScanPool);
            this.pnPath.Controls.Add(this.btnPath);
            this.pnPath.Controls.Add(this.tbPath);
            this.pnPath.Controls.Add(this.lbVerzeichnis);
            this.pnPath.Location = new System.Drawing.Point(4, 7);
            this.pnPath.MaximumSize = new System.Drawing.Size(970, 29);
            this.pnPath.Name = "pnPath";
            this.pnPath.Size = new System.Drawing.Size(844, 29);
            this.pnPath.TabIndex = 15;
            // 
            // cmbScanPool
            // 
            this.cmbScanPool.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbScanPool.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmbScanPool.FormattingEnabled = true;
            this.cmbScanPool.Location = new System.Drawing.Point(100, 5);
            this.cmbScanPool.Name = "cmbScanPool";
            this.cmbScanPool.Size = new System.Drawing.Size(132, 21);
            this.cmbScanPool.TabIndex = 26;
            this.cmbScanPool.SelectedIndexChanged += new System.EventHandler(this.cmbScanPool_SelectedIndexChanged);
            // 
            // tbPath
            // 
            this.tbPath.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tbPath.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tbPath.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tbPath.Location = new System.Drawing.Point(376, 5);
            this.tbPath.Name = "tbPath";
            this.tbPath.PWatermark = "";
            this.tbPath.Size = new System.Drawing.Size(427, 20);
            this.tbPath.TabIndex = 16;
            this.tbPath.KeyUp += new System.Windows.Forms.KeyEventHandler(this.tbPath_KeyUp);
            // 
            // groupBoxIG1
            // 
            this.groupBoxIG1.Dock = System.Windows.Forms.DockStyle.Top;
            this.groupBoxIG1.Location = new System.Drawing.Point(0, 0);
            this.groupBoxIG1.Name = "groupBoxIG1";
            this.groupBoxIG1.Size = new System.Drawing.Size(854, 3);
            this.groupBoxIG1.TabIndex = 14;
            this.groupBoxIG1.TabStop = false;
            // 
            // pnDateiListe
            // 
            this.pnDateiListe.BackColor = System.Drawing.Color.LightGray;
            this.pnDateiListe.Controls.Add(this.pnDateiZuordnen);
            this.pnDateiListe.Controls.Add(this.lvDateiListe);
            this.pnDateiListe.Controls.Add(this.lbTitelAnzahlDateien);
            this.pnDateiListe.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnDateiListe.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.pnDateiListe.Location = new System.Drawing.Point(0, 0);
            this.pnDateiListe.Name = "pnDateiListe";
            this.pnDateiListe.Padding = new System.Windows.Forms.Padding(3);
            this.pnDateiListe.Size = new System.Drawing.Size(176, 516);
            this.pnDateiListe.TabIndex = 17;
            // 
            // pnDateiZuordnen
            // 
            this.pnDateiZuordnen.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.pnDateiZuordnen.BackColor = System.Drawing.Color.LightGray;
            this.pnDateiZuordnen.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnDateiZuordnen.Controls.Add(this.btnLoeschen);
            this.pnDateiZuordnen.Controls.Add(this.btnZuordnen);
            this.pnDateiZuordnen.Location = new System.Drawing.Point(25, 28);
            this.pnDateiZuordnen.Name = "pnDateiZuordnen";
            this.pnDateiZuordnen.Size = new System.Drawing.Size(120, 29);
            this.pnDateiZuordnen.TabIndex = 25;
            this.pnDateiZuordnen.Visible = false;
            // 
            // lvDateiListe
            // 
            this.lvDateiListe.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lvDateiListe.AutoArrange = false;
            this.lvDateiListe.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lvDateiListe.CheckBoxes = true;
            this.lvDateiListe.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.lvDateiListe.FullRowSelect = true;
            this.lvDateiListe.HideSelection = false;
            this.lvDateiListe.Location = new System.Drawing.Point(3, 28);
            this.lvDateiListe.MultiSelect = false;
            this.lvDateiListe.Name = "lvDateiListe";
            this.lvDateiListe.ShowGroups = false;
            this.lvDateiListe.ShowItemToolTips = true;
            this.lvDateiListe.Size = new System.Drawing.Size(170, 485);
            this.lvDateiListe.Sorting = System.Windows.Forms.SortOrder.Ascending;
            this.lvDateiListe.TabIndex = 22;
            this.lvDateiListe.UseCompatibleStateImageBehavior = false;
            this.lvDateiListe.ItemChecked += new System.Windows.Forms.ItemCheckedEventHandler(this.clvFileList_ItemChecked);
            this.lvDateiListe.SelectedIndexChanged += new System.EventHandler(this.clvFileList_SelectedIndexChanged);
            this.lvDateiListe.Enter += new System.EventHandler(this.clvFileList_Enter);
            // 
            // pnDokview
            // 
            this.pnDokview.BackColor = System.Drawing.Color.LightGray;
            this.pnDokview.Controls.Add(this.pnLoading);
            this.pnDokview.Controls.Add(this.lbTitelVorschau);
            this.pnDokview.Controls.Add(this.dokViewer1);
            this.pnDokview.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnDokview.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.pnDokview.Location = new System.Drawing.Point(0, 0);
            this.pnDokview.Name = "pnDokview";
            this.pnDokview.Padding = new System.Windows.Forms.Padding(3);
            this.pnDokview.Size = new System.Drawing.Size(493, 516);
            this.pnDokview.TabIndex = 18;
            // 
            // pnLoading
            // 
            this.pnLoading.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.pnLoading.BackColor = System.Drawing.Color.White;
            this.pnLoading.Controls.Add(this.labelIG1);
            this.pnLoading.Controls.Add(this.pbxLoading);
            this.pnLoading.Location = new System.Drawing.Point(3, 30);
            this.pnLoading.Name = "pnLoading";
            this.pnLoading.Size = new System.Drawing.Size(485, 483);
            this.pnLoading.TabIndex = 22;
            // 
            // labelIG1
            // 
            this.labelIG1.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.labelIG1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelIG1.ForeColor = System.Drawing.Color.Gray;
            this.labelIG1.Location = new System.Drawing.Point(224, 251);
            this.labelIG1.MinimumSize = new System.Drawing.Size(42, 16);
            this.labelIG1.Name = "labelIG1";
            this.labelIG1.Size = new System.Drawing.Size(42, 16);
            this.labelIG1.TabIndex = 1;
            this.labelIG1.Text = "loading";
            this.labelIG1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // pbxLoading
            // 
            this.pbxLoading.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.pbxLoading.BackColor = System.Drawing.Color.Transparent;
            this.pbxLoading.Image = global::Ch.QuaroRa.Properties.Resources.ProgressIcon;
            this.pbxLoading.Location = new System.Drawing.Point(209, 219);
            this.pbxLoading.MinimumSize = new System.Drawing.Size(70, 70);
            this.pbxLoading.Name = "pbxLoading";
            this.pbxLoading.Size = new System.Drawing.Size(72, 80);
            this.pbxLoading.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.pbxLoading.TabIndex = 0;
            this.pbxLoading.TabStop = false;
            // 
            // dokViewer1
            // 
            this.dokViewer1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dokViewer1.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.dokViewer1.Location = new System.Drawing.Point(3, 28);
            this.dokViewer1.Name = "dokViewer1";
            this.dokViewer1.PAllwoDrop = false;
            this.dokViewer1.PAutoConvertToImage = false;
            this.dokViewer1.PBackgroundColor = System.Drawing.Color.White;
            this.dokViewer1.PConvertAllImgToTiff = false;
            this.dokViewer1.PDisplayMeldung = "";
            this.dokViewer1.PSizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.dokViewer1.PUseXSP = true;
            this.dokViewer1.Size = new System.Drawing.Size(486, 485);
            this.dokViewer1.TabIndex = 13;
            // 
            // pnZugeordneteDateien
            // 
            this.pnZugeordneteDateien.BackColor = System.Drawing.Color.LightGray;
            this.pnZugeordneteDateien.Controls.Add(this.pnZuordnungEntfernen);
            this.pnZugeordneteDateien.Controls.Add(this.lvZugeordneteDateien);
            this.pnZugeordneteDateien.Controls.Add(this.lbTitelZugeordneteDateien);
            this.pnZugeordneteDateien.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnZugeordneteDateien.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.pnZugeordneteDateien.Location = new System.Drawing.Point(0, 0);
            this.pnZugeordneteDateien.Name = "pnZugeordneteDateien";
            this.pnZugeordneteDateien.Padding = new System.Windows.Forms.Padding(3);
            this.pnZugeordneteDateien.Size = new System.Drawing.Size(177, 516);
            this.pnZugeordneteDateien.TabIndex = 21;
            // 
            // pnZuordnungEntfernen
            // 
            this.pnZuordnungEntfernen.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.pnZuordnungEntfernen.BackColor = System.Drawing.Color.LightGray;
            this.pnZuordnungEntfernen.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnZuordnungEntfernen.Controls.Add(this.btnEntfernen);
            this.pnZuordnungEntfernen.Location = new System.Drawing.Point(41, 28);
            this.pnZuordnungEntfernen.Name = "pnZuordnungEntfernen";
            this.pnZuordnungEntfernen.Size = new System.Drawing.Size(75, 29);
            this.pnZuordnungEntfernen.TabIndex = 24;
            this.pnZuordnungEntfernen.Visible = false;
            // 
            // lvZugeordneteDateien
            // 
            this.lvZugeordneteDateien.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lvZugeordneteDateien.AutoArrange = false;
            this.lvZugeordneteDateien.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lvZugeordneteDateien.CheckBoxes = true;
            this.lvZugeordneteDateien.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.lvZugeordneteDateien.FullRowSelect = true;
            this.lvZugeordneteDateien.HideSelection = false;
            this.lvZugeordneteDateien.Location = new System.Drawing.Point(3, 28);
            this.lvZugeordneteDateien.MultiSelect = false;
            this.lvZugeordneteDateien.Name = "lvZugeordneteDateien";
            this.lvZugeordneteDateien.ShowGroups = false;
            this.lvZugeordneteDateien.ShowItemToolTips = true;
            this.lvZugeordneteDateien.Size = new System.Drawing.Size(171, 485);
            this.lvZugeordneteDateien.Sorting = System.Windows.Forms.SortOrder.Ascending;
            this.lvZugeordneteDateien.TabIndex = 25;
            this.lvZugeordneteDateien.UseCompatibleStateImageBehavior = false;
            this.lvZugeordneteDateien.ItemChecked += new System.Windows.Forms.ItemCheckedEventHandler(this.clvFileList_ItemChecked);
            this.lvZugeordneteDateien.SelectedIndexChanged += new System.EventHandler(this.clvFileList_SelectedIndexChanged);
            this.lvZugeordneteDateien.Enter += new System.EventHandler(this.clvFileList_Enter);
            // 
            // splitContainerBottom
            // 
            this.splitContainerBottom.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainerBottom.FixedPanel = System.Windows.Forms.FixedPanel.Panel2;
            this.splitContainerBottom.Location = new System.Drawing.Point(0, 0);
            this.splitContainerBottom.MinimumSize = new System.Drawing.Size(300, 200);
            this.splitContainerBottom.Name = "splitContainerBottom";
            this.splitContainerBottom.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // splitContainerBottom.Panel1
            // 
            this.splitContainerBottom.Panel1.Controls.Add(this.splitContainerLeft);
            // 
            // splitContainerBottom.Panel2
            // 
            this.splitContainerBottom.Panel2.Controls.Add(this.pnVerzeichnis);
            this.splitContainerBottom.Panel2.Margin = new System.Windows.Forms.Padding(2);
            this.splitContainerBottom.Size = new System.Drawing.Size(854, 560);
            this.splitContainerBottom.SplitterDistance = 516;
            this.splitContainerBottom.TabIndex = 22;
            // 
            // splitContainerLeft
            // 
            this.splitContainerLeft.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainerLeft.Location = new System.Drawing.Point(0, 0);
            this.splitContainerLeft.Name = "splitContainerLeft";
            // 
            // splitContainerLeft.Panel1
            // 
            this.splitContainerLeft.Panel1.Controls.Add(this.pnDateiListe);
            this.splitContainerLeft.Panel1.Margin = new System.Windows.Forms.Padding(2);
            // 
            // splitContainerLeft.Panel2
            // 
            this.splitContainerLeft.Panel2.Controls.Add(this.splitContainerRight);
            this.splitContainerLeft.Size = new System.Drawing.Size(854, 516);
            this.splitContainerLeft.SplitterDistance = 176;
            this.splitContainerLeft.TabIndex = 0;
            // 
            // splitContainerRight
            // 
            this.splitContainerRight.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainerRight.Location = new System.Drawing.Point(0, 0);
            this.splitContainerRight.Name = "splitContainerRight";
            // 
            // splitContainerRight.Panel1
            // 
            this.splitContainerRight.Panel1.Controls.Add(this.pnDokview);
            this.splitContainerRight.Panel1.Margin = new System.Windows.Forms.Padding(2);
            // 
            // splitContainerRight.Panel2
            // 
            this.splitContainerRight.Panel2.Controls.Add(this.pnZugeordneteDateien);
            this.splitContainerRight.Panel2.Margin = new System.Windows.Forms.Padding(2);
            this.splitContainerRight.Size = new System.Drawing.Size(674, 516);
            this.splitContainerRight.SplitterDistance = 493;
            this.splitContainerRight.TabIndex = 0;
            // 
            // printDialog1
            // 
            this.printDialog1.AllowSomePages = true;
            this.printDialog1.UseEXDialog = true;
            // 
            // DateiZuordnung
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.splitContainerBottom);
            this.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.Name = "DateiZuordnung";
            this.Size = new System.Drawing.Size(854, 560);
            this.pnVerzeichnis.ResumeLayout(false);
            this.pnPath.ResumeLayout(false);
            this.pnDateiListe.ResumeLayout(false);
            this.pnDateiZuordnen.ResumeLayout(false);
            this.pnDokview.ResumeLayout(false);
            this.pnLoading.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pbxLoading)).EndInit();
            this.pnZugeordneteDateien.ResumeLayout(false);
            this.pnZuordnungEntfernen.ResumeLayout(false);
            this.splitContainerBottom.Panel1.ResumeLayout(false);
            this.splitContainerBottom.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerBottom)).EndInit();
            this.splitContainerBottom.ResumeLayout(false);
            this.splitContainerLeft.Panel1.ResumeLayout(false);
            this.splitContainerLeft.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerLeft)).EndInit();
            this.splitContainerLeft.ResumeLayout(false);
            this.splitContainerRight.Panel1.ResumeLayout(false);
            this.splitContainerRight.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerRight)).EndInit();
            this.splitContainerRight.ResumeLayout(false);
            this.ResumeLayout(false);

        }
        #endregion Component Designer generated code
    }
}
