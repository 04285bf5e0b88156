namespace Ch.WelroRio.WordMerger
{
    using System;
    using System.IO;
    using System.Resources;

    using Ch.QuaroRa;
    using Ch.Norrolix.Windows.Common;

    /// <summary>
    /// ParameterClass for MailMerge
    /// </summary>
    public class MailMergeParam
    {

        /// <summary>
        /// default constructor for MailMergeParam
        /// </summary>
        public MailMergeParam()
        {
        }

        /// <summary>
        /// Constructor for a MailMergeParam with values
        /// </summary>
        /// <param name="pTemplateFileName">MergeTemplate</param>
        /// <param name="pBookmarkInput">Array of IGBookmarks with Values to change in MergeTemplate</param>
        public MailMergeParam(string pTemplateFileName, BookmarkInput pBookmarkInput) : this(pTemplateFileName, pBookmarkInput, "", false, false, true)
        {
        }

        /// <summary>
        /// Constructor for a MailMergeParam with values
        /// </summary>
        /// <param name="pTemplateFileName">MergeTemplate</param>
        /// <param name="pBookmarkInput">Array of IGBookmarks with Values to change in MergeTemplate</param>
        public MailMergeParam(string pTemplateFileName, BookmarkInput[] pBookmarkInput) : this(pTemplateFileName, pBookmarkInput, "", false, false, true, "")
        {
        }


        /// <summary>
        /// Constructor for a MailMergeParam with values
        /// </summary>
        /// <param name="pTemplateFileName">MergeTemplate</param>
        /// <param name="pBookmarkInput">Array of IGBookmarks with Values to change in MergeTemplate</param>
        /// <param name="pProtectDocument">should Document be protected</param>
        /// <param name="pPrintDirect">should document get printed without user interaction</param>
        /// <param name="pShowDocument">should the document be shown</param>
        public MailMergeParam(string pTemplateFileName, BookmarkInput[] pBookmarkInput, bool pProtectDocument, bool pPrintDirect, bool pShowDocument) : this(pTemplateFileName, pBookmarkInput, "", pProtectDocument, pPrintDirect, pShowDocument, "")
        {
        }

        /// <summary>
        /// Constructor for a MailMergeParam with values
        /// </summary>
        /// <param name="pTemplateFileName">MergeTemplate</param>
        /// <param name="pBookmarkInput">Array of IGBookmarks with Values to change in MergeTemplate</param>
        /// <param name="pSaveFileName">FileName for saving the new MergeDocument</param>
        /// <param name="pProtectDocument">should the document be protected</param>
        /// <param name="pPrintDirect">should document get printed without user interaction</param>
        /// <param name="pShowDocument">should the document be shown</param>
        public MailMergeParam(string pTemplateFileName, BookmarkInput[] pBookmarkInput, string pSaveFileName, bool pProtectDocument, bool pPrintDirect, bool pShowDocument, string pRunMacro)
        {
            // Assignment goes through the property setters, so order matters: PSaveFileName runs
            // before PPrintDirect and PShowDocument, and an empty save name is replaced by
            // GetDefaultSaveName here.
            this.PTemplateFileName = pTemplateFileName;
            this.PBookmarkInput = pBookmarkInput;
            // An empty or whitespace name is swapped for a generated default path and marks the
            // result as saved; null leaves saving off. A non-empty name is also copied into
            // POfficeAtWork.PSaveAs if that is still empty.
            this.PSaveFileName = pSaveFileName;
            this.PProtectDocument = pProtectDocument;
            // Only raises the POfficeAtWork print flag. Once that flag is true, passing false here
            // leaves it true.
            this.PPrintDirect = pPrintDirect;
            // Sets POfficeAtWork.PCloseDocument to the inverse of this value, but only while it is
            // still false. Once closing is requested, a later true does not clear it.
            this.PShowDocument = pShowDocument;
            this.PRunMacro = pRunMacro;
        }


        /// <summary>
        /// Constructor for a MailMergeParam with values
        /// </summary>
        /// <param name="pTemplateFileName">MergeTemplate</param>
        /// <param name="pBookmarkInput">Array of IGBookmarks with Values to change in MergeTemplate</param>
        /// <param name="pSaveFileName">FileName for saving the new MergeDocument</param>
        public MailMergeParam(string pTemplateFileName, BookmarkInput pBookmarkInput, string pSaveFileName) : this(pTemplateFileName, pBookmarkInput, pSaveFileName, false, false, true)
        {
        }

        /// <summary>
        /// Constructor for a MailMergeParam with values
        /// </summary>
        /// <param name="pTemplateFileName">MergeTemplate</param>
        /// <param name="pBookmarkInput">Array of IGBookmarks with Values to change in MergeTemplate</param>
        /// <param name="pSaveFileName">FileName for saving the new MergeDocument</param>
        /// <param name="pProtectDocument">should the document be protected</param>
        /// <param name="pPrintDirect">should document get printed without user interaction</param>
        /// <param name="pShowDocument">should the document be shown</param>
        public MailMergeParam(string pTemplateFileName, BookmarkInput pBookmarkInput, string pSaveFileName, bool pProtectDocument, bool pPrintDirect, bool pShowDocument) : this(pTemplateFileName, new BookmarkInput[] { pBookmarkInput }, pSaveFileName, pProtectDocument, pPrintDirect, pShowDocument, "")
        {
        }

        /// <summary>
        /// Constructor for a MailMergeParam with values
        /// </summary>
        /// <param name="pTemplateFileName">MergeTemplate</param>
        /// <param name="pBookmarkInput">Array of IGBookmarks with Values to change in MergeTemplate</param>
        /// <param name="pSaveFileName">FileName for saving the new MergeDocument</param>
        /// <param name="pProtectDocument">should the document be protected</param>
        /// <param name="pPrintDirect">should document get printed without user interaction</param>
        /// <param name="pShowDocument">should the document be shown</param>
        public MailMergeParam(string pTemplateFileName, BookmarkInput pBookmarkInput, string pSaveFileName, bool pProtectDocument, bool pPrintDirect, bool pShowDocument, string pRunMacro) : this(pTemplateFileName, new BookmarkInput[] { pBookmarkInput }, pSaveFileName, pProtectDocument, pPrintDirect, pShowDocument, pRunMacro)
        {
        }

        /// <summary>
        /// Constructor for a MailMergeParam with values
        /// </summary>
        /// <param name="pTemplateFileName">MergeTemplate</param>
        /// <param name="pBookmarkInput">Array of IGBookmarks with Values to change in MergeTemplate</param>
        /// <param name="pSaveFileName">FileName for saving the new MergeDocument</param>
        public MailMergeParam(string pTemplateFileName, BookmarkInput[] pBookmarkInput, string pSaveFileName) : this(pTemplateFileName, pBookmarkInput, pSaveFileName, false, false, true, "")
        {
        }

        /// <summary>
        /// Constructor for a MailMergeParam with values
        /// </summary>
        /// <param name="pTemplateFileName">MergeTemplate</param>
        /// <param name="pMailMergeDataSource">Datasouce with fields and content for MergeTemplate</param>
        /// <param name="pBookmarkInput">Array of IGBookmarks with Values to change in MergeTemplate</param>
        /// <param name="pSaveFileName">FileName for saving the new MergeDocument</param>
        public MailMergeParam(string pTemplateFileName, MailMergeInput pMailMergeDataSource, BookmarkInput pBookmarkInput, string pSaveFileName) : this(pTemplateFileName, pMailMergeDataSource, new BookmarkInput[] { pBookmarkInput }, pSaveFileName)
        {
        }

        /// <summary>
        /// Constructor for a MailMergeParam with values
        /// </summary>
        /// <param name="pTemplateFileName">MergeTemplate</param>
        /// <param name="pMailMergeDataSource">Datasouce with fields and content for MergeTemplate</param>
        /// <param name="pBookmarkInput">Array of IGBookmarks with Values to change in MergeTemplate</param>
        /// <param name="pSaveFileName">FileName for saving the new MergeDocument</param>
        public MailMergeParam(string pTemplateFileName, MailMergeInput pMailMergeDataSource, BookmarkInput[] pBookmarkInput, string pSaveFileName)
        {
            // This constructor uses the property setters for these four values only. Protect,
            // print and macro keep their field defaults, and show stays true without touching
            // POfficeAtWork.
            this.PTemplateFileName = pTemplateFileName;
            this.PMailMergeDatasource = pMailMergeDataSource;
            this.PBookmarkInput = pBookmarkInput;
            // The OpenXml flags are still false at this point. A default name generated here
            // therefore ends in ".doc", and the getter adds the "x" only once POpenXmlWord is set
            // later.
            this.PSaveFileName = pSaveFileName;
        }

        /// <summary>
        /// returns a tempfilepath for the doc
        /// </summary>
        /// <returns>string</returns>
        public string GetDefaultSaveName()
        {
            // This is the fallback base name when the template name is empty. If the try block
            // fails, this bare value is returned instead of a full path.
            string path = "test";
            string ext = "doc";
            // The first flag that is set wins: Word OpenXml, then Excel OpenXml, then PDF, else
            // "doc".
            if (this.POpenXmlWord)
            {
                ext = "docx"; //OpenXml
            }
            else if (this.POpenXmlExcel)
            {
                ext = "xlsx"; //OpenXml
            }
            else if (this.PIsPdf)
            {
                ext = "pdf";
            }
            try
            {
                if (StringHandler.IsFilled(this.PTemplateFileName))
                {
                    path = Path.GetFileNameWithoutExtension(this.PTemplateFileName);
                }
                path += "_";
                // The pattern ends with milliseconds ("fff") after the seconds. For example,
                // template "Brief" at 14:05:09.123 gives "Brief_20240101140509" + "123" + ".doc".
                string fName = Path.Combine(ConfigurationBase.PInstance.PWordMergerFolder.FullName, path + DateTime.Now.ToString("yyyyMMddHHmmssfff") + "." + ext);
                FileInfo f = new FileInfo(fName);

                // The merger folder is created on demand so the caller can write straight to the
                // returned path.
                if (!f.Directory.Exists)
                {
                    f.Directory.Create();
                }
                path = f.FullName;
            }
            catch
            {
                // Any failure turns saving off, even if the setter that called this method just
                // turned it on. The setter then sees "test" as a filled name and sets save to true
                // again.
                this.save = false;
            }

            return path;
        }

        /// <summary>
        /// gebe den Pfad zurück in den geändertes Word Dokument übergeben werden soll
        /// Wenn saveFileName angegeben wird temp verwendet ansonsten die Pfade von diesem
        /// </summary>
        public string PExecuteFileName
        {
            get
            {
                // A null or empty save name means "no file target", so null is returned and no
                // temp path is made.
                if (StringHandler.IsFilled(this.PSaveFileName))
                {
                    // With PUseTempOnExecute off, execution works directly on the save path.
                    if (!this.PUseTempOnExecute)
                    {
                        return this.PSaveFileName;
                    }
                    else
                    {
                        string baseName = "Dokument.doc";
                        if (this.POpenXmlWord)
                        {
                            baseName = "Dokument.docx"; //OpenXml
                        }
                        else if (this.POpenXmlExcel)
                        {
                            baseName = "TempDokument.xlsx"; //OpenXml
                        }
                        // A macro-enabled workbook name overrides every base name chosen above.
                        // The match is a plain substring test on the save name.
                        if (this.PSaveFileName.Contains(".xlsm"))
                        {
                            baseName = "TempDokument.xlsm"; //OpenXml
                        }

                        string localTemp = ConfigurationBase.PInstance.PUserLocalTempFolder.FullName;
                        string path = Path.Combine(localTemp, baseName);

                        // A fresh name is chosen on every read of this property, so callers should
                        // read it once and keep the result.
                        path = FileHandler.IterateNameWhileExisting(path, true, true);

                        // The user temp folder may not exist yet, so it is created before the path
                        // is handed out.
                        if (!Directory.Exists(Path.GetDirectoryName(path)))
                        {
                            Directory.CreateDirectory(Path.GetDirectoryName(path));
                        }

                        return path;
                    }
                }
                else
                {
                    return null;
                }
            }
        }

        ~MailMergeParam()
        {
            // A progress bar passed in from outside (canClose false) belongs to the caller and is
            // not closed here. Only one this class created itself is closed.
            if (this.progbar != null && this.canClose)
            {
                this.progbar.Close();
            }
            this.progbar = null;
        }

        /// <summary>
        /// do a progressbar step
        /// </summary>
        public void PerformStep()
        {
            // The PProgressBar getter creates a bar lazily. Checking the flag first keeps a bar
            // from being created when progress display is off.
            if (this.withProgressBar)
            {
                this.PProgressBar.PerformStep();
            }
        }

        /// <summary>
        /// do a progressbar step
        /// </summary>
        public void PerformStep(string pText)
        {
            if (this.withProgressBar)
            {
                this.PProgressBar.PerformStep(pText);
            }
        }

        /// <summary>
        /// schliest die Progressbar
        /// </summary>
        public void CloseProgressBar()
        {
            if (this.canClose)
            {
                // This reads PProgressBar, so if no bar exists yet, one is created just to be
                // closed. Setting null afterwards lets the next access build a new bar with
                // canClose true.
                this.PProgressBar.Close();
            }
            this.PProgressBar = null;
        }

        /// <summary>Die FileName von der VorlageDatei</summary>
        private string templateFileName = "";

        /// <summary>Die FileName von der VorlageDatei</summary>
        /// <remarks>instead of use of setter more than once use SetMergeFields method</remarks>
        public string PTemplateFileName
        {
            get
            {
                return this.templateFileName;
            }
            set
            {
                this.templateFileName = value;
            }
        }

        /// <summary>Die FileName der Zieldatei</summary>
        private string saveFileName = "";

        /// <summary>Die FileName der Zieldatei</summary>
        /// leer lassen, wenn nicht gespeichert werden soll
        public string PSaveFileName
        {
            get
            {
                // Reading this property can change the stored name. A ".doc" or ".xls" ending
                // gains an "x" once the matching OpenXml flag is set, and that change persists.
                if (this.POpenXmlWord && this.saveFileName.EndsWith(".doc")) this.saveFileName += "x";
                else
                    if (this.POpenXmlExcel && this.saveFileName.EndsWith(".xls")) this.saveFileName += "x";

                return this.saveFileName;
            }
            set
            {
                this.saveFileName = value;

                // Only a non-null blank value is replaced by a generated default. Null stays null,
                // which means "do not save".
                if (this.saveFileName != null && this.saveFileName.Trim().Length == 0)
                {
                    this.saveFileName = GetDefaultSaveName();
                }

                this.save = false;
                if (StringHandler.IsFilled(this.saveFileName))
                {
                    this.save = true;
                }

                // An existing PSaveAs value in POfficeAtWork is never overwritten here.
                if (StringHandler.IsFilled(this.saveFileName) && !StringHandler.IsFilled(this.POfficeAtWork.PSaveAs))
                {
                    this.POfficeAtWork.PSaveAs = this.saveFileName;
                }
            }
        }

        /// <summary>
        /// liegt die Datei im OpenXML Format vor
        /// </summary>
        private bool openXmlWord = false; //OpenXml

        /// <summary>
        /// liegt die Datei im OpenXML Format vor
        /// </summary>
        /// muss gesetzt, wenn Dokument.docx
        public bool POpenXmlWord  //OpenXml
        {
            get
            {
                return this.openXmlWord;
            }
            set
            {
                this.openXmlWord = value;
            }
        }

        /// <summary>
        /// liegt die Datei im OpenXML Format vor
        /// </summary>
        private bool openXmlExcel = false; //OpenXml

        /// <summary>
        /// liegt die Datei im OpenXML Format vor
        /// </summary>
        /// muss gesetzt, wenn Dokument.xlsx
        public bool POpenXmlExcel  //OpenXml
        {
            get
            {
                return this.openXmlExcel;
            }
            set
            {
                this.openXmlExcel = value;
            }
        }

        /// <summary>
        /// isPdf
        /// </summary>
        private bool isPDF = false;

        /// <summary>
        /// isPdf
        /// </summary>
        public bool PIsPdf
        {
            get
            {
                return this.isPDF;
            }
            set
            {
                this.isPDF = value;
            }
        }


        /// <summary>Soll gespeichert werden</summary>
        private bool save = false;

        /// <summary> Wird das neue Dokument gespeichert</summary>
        public bool PSave
        {
            get
            {
                return this.save;
            }
        }


        /// <summary>Soll drucken</summary>
        private bool printDirect = false;

        /// <summary>Soll das DOC direkt am Drucker ausgedruckt werden? </summary>
        public bool PPrintDirect
        {
            get
            {
                return this.printDirect;
            }
            set
            {
                this.printDirect = value;
                // Because of this guard, the flag can only be raised through this setter, never
                // lowered.
                if (!this.POfficeAtWork.PPrintDirect)
                {
                    this.POfficeAtWork.PPrintDirect = value;
                }
            }
        }


        /// <summary>soll ein passwort für das Dokument gesetzt werden</summary>
        private bool protectDocument = false;

        /// <summary>soll ein passwort für das Dokument gesetzt werden</summary>
        public bool PProtectDocument
        {
            get
            {
                return this.protectDocument;
            }
            set
            {
                this.protectDocument = value;
            }
        }


        /// <summary>Soll angezeigt werden</summary>
        private bool showDocument = true;

        /// <summary>Soll das DOC angezeigt werden? </summary>
        public bool PShowDocument
        {
            get
            {
                return this.showDocument;
            }
            set
            {
                this.showDocument = value;
                // The flag can only be raised through this setter. For example, setting
                // PShowDocument to false and then true leaves PCloseDocument true.
                if (!this.POfficeAtWork.PCloseDocument)
                {
                    this.POfficeAtWork.PCloseDocument = !value;
                }
            }
        }


        /// <summary>Soll beim ausführen angezeigt werden</summary>
        private bool showDocOnExecute = false;

        /// <summary>Soll das DOC bei beim ausführen angezeigt werden? </summary>
        public bool PShowDocOnExecute
        {
            get
            {
                return this.showDocOnExecute;
            }
            set
            {
                this.showDocOnExecute = value;
            }
        }


        /// <summary>Soll beim erstellen angezeigt werden</summary>
        private bool showDocOnCreate = true;

        /// <summary>Soll das DOC beim erstellen angezeigt werden? </summary>
        public bool PShowDocOnCreate
        {
            get
            {
                return this.showDocOnCreate;
            }
            set
            {
                this.showDocOnCreate = value;
            }
        }


        /// <summary>of Errormessages should be shown in MessageBox</summary>
        private bool showErrorMsgBox = true;

        /// <summary>of Errormessages should be shown in MessageBox</summary>
        public bool PShowErrorMsgBox
        {
            get
            {
                return this.showErrorMsgBox;
            }
            set
            {
                this.showErrorMsgBox = value;
            }
        }


        /// <summary>Sollen ProgressBar genutzt werden</summary>
        private bool withProgressBar = false;

        /// <summary>Sollen ProgressBar genutzt werden</summary>
        public bool PWithProgressbar
        {
            get
            {
                return this.withProgressBar;
            }
            set
            {
                this.withProgressBar = value;
            }
        }


        /// <summary>Die Progressbar</summary>
        private ProgressBarIG progbar = null;

        /// <summary>darf die Progressbar hier geschlossen werden</summary>
        private bool canClose = true;

        /// <summary>Die Progressbar</summary>
        public ProgressBarIG PProgressBar
        {
            get
            {
                if (this.progbar == null)
                {
                    // A bar created here is indeterminate (marquee), and this class owns it, so
                    // canClose is true.
                    string text = ResourceManagerIG.GetString("IC_Dokument", StringStyle.OnlyUpper, "Dokument"); ;
                    text = text + " " + ResourceManagerIG.GetString("IC_Erstellen", StringStyle.First, "erstellen"); ;
                    this.progbar = new ProgressBarIG(text, 999, 0, 1, false, true, false, false);
                    this.progbar.PProgressBar.Style = System.Windows.Forms.ProgressBarStyle.Marquee;
                    this.canClose = true;
                }
                return this.progbar;
            }
            set
            {
                this.progbar = value;
                if (this.progbar != null)
                {
                    // Assigning a bar from outside also turns progress display on. It marks the
                    // bar as caller-owned, so CloseProgressBar and the finalizer leave it open.
                    this.withProgressBar = true;
                    this.canClose = false;
                }
            }
        }


        /// <summary>dont start a temp file for execute if PsaveFileName is set</summary>
        private bool useTempOnExecute = true;

        /// <summary>dont start a temp file for execute if PsaveFileName is set</summary>
        public bool PUseTempOnExecute
        {
            get
            {
                return this.useTempOnExecute;
            }
            set
            {
                this.useTempOnExecute = value;
            }
        }


        /// <summary>name of macro that sould run after opening document</summary>
        private string runMacro = "";

        /// <summary>name of macro that sould run after opening document</summary>
        public string PRunMacro
        {
            get
            {
                return this.runMacro;
            }
            set
            {
                this.runMacro = value;
            }
        }


        /// <summary>Das Parameter Object für den OfficeAtWork</summary>
        private OfficeAtWorkParam oawParam = null;

        /// <summary>Das Parameter Object für den OfficeAtWork</summary>
        public OfficeAtWorkParam POfficeAtWork
        {
            get
            {
                if (this.oawParam == null)
                {
                    // Created lazily so that the setters for save name, print and show can forward
                    // values to it at any time, including during construction.
                    this.oawParam = new OfficeAtWorkParam();
                }
                return this.oawParam;
            }
            set
            {
                this.oawParam = value;
            }
        }


        /// <summary>Inputobject for Mer</summary>
        private MailMergeInput mmInput = null;

        /// <summary>Inputobject for Mer</summary>
        public MailMergeInput PMailMergeDatasource
        {
            get
            {
                return this.mmInput;
            }
            set
            {
                this.mmInput = value;
            }
        }

        /// <summary>Array of Bookmark fields to merge</summary>
        private BookmarkInput[] bmInput = null;

        /// <summary>Array of Bookmark fields to merge</summary>
        public BookmarkInput[] PBookmarkInput
        {
            get
            {
                // Never returns null: a missing array is replaced by an empty one and kept.
                if (this.bmInput == null)
                {
                    this.bmInput = new BookmarkInput[0];
                }
                return this.bmInput;
            }
            set
            {
                this.bmInput = value;
            }
        }
        /// <summary> 
        /// Beinhaltet die im Dokument verwendeten PDF Formularfelder
        /// mit den Feldnamen als Key und den gesetzen Feldparameter als Value
        /// </summary> 
        private System.Collections.Generic.Dictionary<string, PDFwrapper.PDFFieldParams> dictionaryPDF;

        /// <summary> 
        /// Beinhaltet die im Dokument verwendeten PDF Formularfelder
        /// mit den Feldnamen als Key und den gesetzen Feldparameter als Value
        /// </summary> 
        public System.Collections.Generic.Dictionary<string, PDFwrapper.PDFFieldParams> PDictionaryPDF
        {
            get
            {
                // Never returns null: a missing dictionary is replaced by an empty one and kept.
                if (this.dictionaryPDF == null)
                {
                    this.dictionaryPDF = new System.Collections.Generic.Dictionary<string, PDFwrapper.PDFFieldParams>();
                }
                return this.dictionaryPDF;
            }
            set
            {
                this.dictionaryPDF = value;
            }
        }
    }
}
