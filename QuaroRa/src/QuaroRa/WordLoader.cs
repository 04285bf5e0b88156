/*
 * Opens, creates, copies, protects, validates and displays Word .docx packages through the Open
 * XML SDK, and appends text, tables, images, headers and footers to the open one. WordLoader holds
 * at most one editable WordprocessingDocument, together with its file name and an accumulated
 * error text. Most content methods pass that package to static WordWrapper helpers. Page and
 * paragraph defaults go through the nested PageSetup, which edits a cached margin object and
 * writes it back after every change. Failures are mostly appended to the error text and reported
 * as false, null or -1 rather than thrown. AssertDocxName is the exception: it throws, and where
 * it is called outside a try block that exception reaches the caller.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data;
using System.ComponentModel;
using System.Text;
using System.IO;
using System.Windows.Forms;
using System.Drawing.Printing;
using System.Drawing.Text;
using System.Drawing;

using DocumentFormat.OpenXml;
using DocumentFormat.OpenXml.Packaging;
using DocumentFormat.OpenXml.Wordprocessing;
using DocumentFormat.OpenXml.Validation;

using Ch.QuaroRa;
using static Ch.QuaroRa.WordWrapper;

namespace Ch.QuaroRa
{
    /// <summary>
    /// Instance state is wpDocument (the open package or null), docxName (its path, also used as a
    /// fallback by several methods) and sError, which collects messages until the object is
    /// discarded; nothing clears it.
    /// </summary>
    public class WordLoader : IDisposable
    {
        /*
         * --------------------------------------------------------------------
         * PageSetup nested class
        * --------------------------------------------------------------------
         */
        public class PageSetup
        {
            /// <summary>
            /// The package whose settings every property reads or writes; it is taken once in the
            /// constructor and never replaced.
            /// </summary>
            private DocumentFormat.OpenXml.Packaging.WordprocessingDocument
                _doc = null;

            /// <summary>
            /// Cached margin element from the document, or a fresh empty one when the document has
            /// none; each margin setter changes one attribute here and then writes the whole object
            /// back, so earlier settings are resent too.
            /// </summary>
            private DocumentFormat.OpenXml.Wordprocessing.PageMargin
                _pageMargins = null;

            /// <summary>
            /// Only WordLoader.PageSetUp constructs this, passing whatever package is open at that
            /// moment.
            /// </summary>
            internal PageSetup(DocumentFormat.OpenXml.Packaging.WordprocessingDocument pDocument)
            {
                _doc = pDocument;
                _pageMargins = WordWrapper.GetPageMargins(_doc);

                // A new PageMargin has no attributes set, so a getter such as PHeaderDistance
                // needs an earlier setter call before its .Value can be read.
                if (_pageMargins == null)
                    _pageMargins = new PageMargin();
            }

            /// <summary>
            /// Only FibuBeleg has defaults here; any other document type leaves the document
            /// unchanged. Each assignment below takes effect at once through its setter, so four
            /// margins of 50 become 750 in the stored attributes, and the font size of 10 becomes
            /// 20.
            /// </summary>
            public void SetDefaultFor(IGEnums.DocTyp pDocTyp)
            {
                // Each property set below writes into the document immediately, so the order only
                // matters where setters share the cached margin object.
                switch (pDocTyp)
                {
                    case IGEnums.DocTyp.FibuBeleg:
                        PFontName = IGEnums.FontName.Arial;
                        PFontSize = 10f;
                        PMirrorMargins = 0;
                        PHeaderDistance = 20f;
                        PFooterDistance = 20f;
                        PTopMargin = 50f;
                        PBottomMargin = 50f;
                        PLeftMargin = 50f;
                        PRightMargin = 50f;
                        PPaperSize = IGEnums.PaperSize.A4;
                        PDifferentFirstPageHeaderFooter = false;
                        POddAndEvenPagesHeaderFooter = false;
                        PTwoPagesOnOne = false;
                        PParaLineUnitAfter = 0f;
                        PParaLineUnitBefore = 0f;
                        PParaSpaceAfter = 0f;
                        PParaSpaceBefore = 0f;
                        PParaLineSpacingRule = IGEnums.LineSpacing.Single;
                        PParaLineSpacing = 12f;
                        PParaLeftIndent = 0f;
                        PParaRightIndent = 0f;
                        POrientation = IGEnums.Orientation.Portrait;
                        break;
                }
            }

            /// <summary>
            /// Maps the Open XML orientation to the project enum; an absent or unrecognised value
            /// reads as Portrait.
            /// </summary>
            public IGEnums.Orientation POrientation
            {
                get {
                    switch (WordWrapper.GetPageOrientation(_doc))
                    {
                        case DocumentFormat.OpenXml.Wordprocessing.PageOrientationValues.Portrait:  return IGEnums.Orientation.Portrait;
                        case DocumentFormat.OpenXml.Wordprocessing.PageOrientationValues.Landscape: return IGEnums.Orientation.Landscape;
                    }

                    return IGEnums.Orientation.Portrait;
                }
                set
                {
                    // Enum values other than Portrait and Landscape are ignored and leave the
                    // document as it was.
                    switch (value)
                    {
                        case IGEnums.Orientation.Portrait:  WordWrapper.SetPageOrientation(_doc, DocumentFormat.OpenXml.Wordprocessing.PageOrientationValues.Portrait); break;
                        case IGEnums.Orientation.Landscape: WordWrapper.SetPageOrientation(_doc, DocumentFormat.OpenXml.Wordprocessing.PageOrientationValues.Landscape); break;
                    }
                }
            }

            /// <summary>
            /// Read and written as the gutter value without the factor of 15 used by the other
            /// margins, so 0 stays 0.
            /// </summary>
            public Int32 PMirrorMargins
            {
                get { return (Int32) _pageMargins.Gutter.Value; }
                set
                {
                    // The cast to UInt32 is needed because Gutter is an unsigned Open XML value.
                    _pageMargins.Gutter = (UInt32) value;
                    WordWrapper.SetPageMargins(_doc, _pageMargins);
                }
            }

            /// <summary>
            /// Stored values are the given number times 15, truncated, and reading divides by 15:
            /// setting 20 stores 300 and reads back 20, while 10.5 stores 157 and reads back about
            /// 10.47.
            /// </summary>
            public float PHeaderDistance
            {
                get { return (float) _pageMargins.Header.Value / 15; }
                set
                {
                    _pageMargins.Header = (UInt32) (value * 15);
                    WordWrapper.SetPageMargins(_doc, _pageMargins);
                }
            }

            public float PFooterDistance
            {
                get { return (float) _pageMargins.Footer.Value / 15; }
                set
                {
                    _pageMargins.Footer = (UInt32) (value * 15);
                    WordWrapper.SetPageMargins(_doc, _pageMargins);
                }
            }

            /// <summary>
            /// Top and Bottom are signed Int32 values in the Open XML margin element, while Left,
            /// Right, Header and Footer are unsigned, which is why the casts differ between these
            /// properties.
            /// </summary>
            public float PTopMargin
            {
                get { return _pageMargins.Top.Value / 15f; }
                set
                {
                    _pageMargins.Top = (int) (value * 15);
                    WordWrapper.SetPageMargins(_doc, _pageMargins);
                }
            }

            public float PBottomMargin
            {
                get { return _pageMargins.Bottom.Value / 15f; }
                set
                {
                    _pageMargins.Bottom = (int) (value * 15);
                    WordWrapper.SetPageMargins(_doc, _pageMargins);
                }
            }

            public float PLeftMargin
            {
                get { return (float) _pageMargins.Left.Value / 15; }
                set
                {
                    _pageMargins.Left = (UInt32) (value * 15);
                    WordWrapper.SetPageMargins(_doc, _pageMargins);
                }
            }

            public float PRightMargin
            {
                get { return (float) _pageMargins.Right.Value / 15; }
                set
                {
                    _pageMargins.Right = (UInt32) (value * 15);
                    WordWrapper.SetPageMargins(_doc, _pageMargins);
                }
            }

            /// <summary>
            /// The setter handles only A4, which applies WordWrapper.PageSizePortrait; other enum
            /// values write nothing.
            /// </summary>
            public IGEnums.PaperSize PPaperSize
            {
                get {
                    if (WordWrapper.IsPaperSizeA4(_doc))
                    {
                        return IGEnums.PaperSize.A4;
                    }

                    return IGEnums.PaperSize.A4;
                }
                set
                {
                    switch (value)
                    {
                        case IGEnums.PaperSize.A4: WordWrapper.SetPageSize(_doc, WordWrapper.PageSizePortrait); break;
                    }
                }
            }

            /// <summary>
            /// Write-only; the value is passed straight to WordWrapper and cannot be read back
            /// through this class.
            /// </summary>
            public bool PDifferentFirstPageHeaderFooter {
                set { WordWrapper.SetDifferentFirstPageHeaderFooter(_doc, value); }
            }

            public bool POddAndEvenPagesHeaderFooter {
                set { WordWrapper.SetOddAndEvenPagesHeaderFooter(_doc, value); }
            }

            /// <summary>
            /// Unlike the neighbouring header and footer flags, this one can be read back from the
            /// document.
            /// </summary>
            public bool PTwoPagesOnOne {
                get{ return WordWrapper.HasTwoPagesOnOne(_doc); }
                set { WordWrapper.SetTwoPagesOnOne(_doc, value); }
            }

            /*-------------------------------------------------------------------
             *  PParagraph
            -------------------------------------------------------------------*/
            public IGEnums.FontName PFontName
            {
                set {
                    // Enum names can't contain spaces, so underscores stand in for them: a member
                    // written A_B is passed on as "A B".
                    PFontNameString = value.ToString().Replace("_", " ");
                }
            }

            /// <summary>
            /// Write-only. It checks the name against the fonts installed on this machine, ignoring
            /// case, and falls back to Arial when there is no match, so a document never names a
            /// font this machine lacks.
            /// </summary>
            public string PFontNameString
            {
                set
                {
                    InstalledFontCollection installedFontCollection = new InstalledFontCollection();
                    bool isFontAvail = false;

                    foreach (System.Drawing.FontFamily f in installedFontCollection.Families)
                    {
                        // Both sides are lowercased, so "arial" matches the installed family
                        // "Arial".
                        if (f.Name.ToLower().Equals(value.ToLower()))
                        {
                            isFontAvail = true;
                            break;
                        }
                    }

                    if (!isFontAvail)
                    {
                        value = IGEnums.FontName.Arial.ToString();
                    }

                    // The underscore replacement runs again here because a raw name may also
                    // arrive from callers other than PFontName.
                    WordWrapper.SetFontName(_doc, value.ToString().Replace("_", " "));
                }
            }

            /// <summary>
            /// The size is doubled and truncated before it is handed on: 10 becomes 20, and 10.3
            /// becomes 20 (20.6 truncated).
            /// </summary>
            public float PFontSize
            {
                set { WordWrapper.SetFontSize(_doc, (int) (value * 2)); }
            }

            /*Unit lines*/
            public float PParaLineUnitAfter
            {
                // Like the other paragraph setters below, the value is multiplied by 15 and
                // truncated toward zero: 2 becomes 30.
                set { WordWrapper.SetParaLineUnitAfter(_doc, (int) (value * 15)); }
            }

            public float PParaLineUnitBefore
            {
                set { WordWrapper.SetParaLineUnitBefore(_doc, (int) (value * 15)); }
            }

            /*Para Spacing*/
            public float PParaSpaceAfter
            {
                set { WordWrapper.SetParaSpaceAfter(_doc, (int) (value * 15)); }
            }

            public float PParaSpaceBefore
            {
                set { WordWrapper.SetParaSpaceBefore(_doc, (int) (value * 15)); }
            }

            public float PParaLineSpacing
            {
                set { WordWrapper.SetParaLineSpacing(_doc, (int) (value * 15)); }
            }

            /*Identing*/
            public float PParaLeftIndent
            {
                set { WordWrapper.SetParaLeftIndent(_doc, (int) (value * 15)); }
            }
            /// <summary>
            /// Delegates to WordWrapper with the same package; it takes no value and is not called
            /// by SetDefaultFor.
            /// </summary>
            public void ParaLeftIndentCorrection()
            {
                WordWrapper.ParaLeftIndentCorrection(_doc);
            }

            public float PParaRightIndent
            {
                set { WordWrapper.SetParaRightIndent(_doc, (int) (value * 15)); }
            }

            /// <summary>
            /// Single maps to the Open XML Auto rule and Multiple to AtLeast; any other enum value
            /// leaves the rule unchanged.
            /// </summary>
            public IGEnums.LineSpacing PParaLineSpacingRule
            {
                set
                {
                    switch (value)
                    {
                        case IGEnums.LineSpacing.Single: WordWrapper.SetParaLineSpacingRule(_doc, DocumentFormat.OpenXml.Wordprocessing.LineSpacingRuleValues.Auto); break;
                        case IGEnums.LineSpacing.Multiple: WordWrapper.SetParaLineSpacingRule(_doc, DocumentFormat.OpenXml.Wordprocessing.LineSpacingRuleValues.AtLeast); break;
                    }
                }
            }
        }
        /*
        * --------------------------------------------------------------------
        */
        private WordprocessingDocument wpDocument = null;
        /// <summary>
        /// Created lazily by PageSetUp and kept afterwards, so it stays bound to the package that
        /// was open at its first access.
        /// </summary>
        private WordLoader.PageSetup psu = null;
        /// <summary>
        /// Path of the current document; it is also the fallback name for OpenDocument,
        /// ProtectDocument and ShowWordDocument when they get none.
        /// </summary>
        private string docxName = "";
        /// <summary>
        /// Accumulated error text; see SetError for the format.
        /// </summary>
        private string sError = "";

        public WordLoader()
        {

        }

        /// <summary>
        /// With a WordDocument supplied, its package is reused as is and docxName is only recorded;
        /// without one, the file is opened for editing, and a name not ending in .docx makes
        /// AssertDocxName throw out of the constructor.
        /// </summary>
        public WordLoader(string docxName, WordDocument pDoc = null)
        {
            this.docxName = docxName;
            if (pDoc != null)
            {
                wpDocument = pDoc.PDocument;
            }
            else
            {
                // default is Open Document
                OpenDocument(docxName);
            }
        }

        /// <summary>
        /// Leaves docxName empty, so FullName is "" and methods that fall back to it have no path
        /// to use.
        /// </summary>
        public WordLoader(WordDocument pDoc)
        {
            wpDocument = pDoc.PDocument;
        }


        /// <summary>
        /// Messages are joined with " \n": recording "A" and then "B" gives "A \nB".
        /// </summary>
        private void SetError(string msg)
        {
            if (!string.IsNullOrEmpty(sError))
                sError += " \n";

            sError += msg;
        }

        /// <summary>
        /// Trims first, so an error text of only whitespace counts as no error.
        /// </summary>
        public bool HasError { get { return sError.Trim() != ""; } }
        public string ErrorMessage { get { return sError; } }

        /// <summary>
        /// Any exception, including the one AssertDocxName throws for a non-.docx name, is turned
        /// into false here instead of reaching the caller.
        /// </summary>
        public bool OpenDocument(FileInfo pFilename)
        {
            try {
                string st = pFilename.FullName;
                OpenDocument(st);
                return true;
            }
            catch { }

            return false;
        }

        public bool OpenDocument(string docxName)
        {
            // An empty argument falls back to the stored name; only when both are empty is an
            // error recorded.
            if (string.IsNullOrEmpty(docxName))
            {
                if (!string.IsNullOrEmpty(this.docxName))
                    docxName = this.docxName;
                else {
                    SetError(string.Format("Kein Dokument zum Öffnen angegeben: {0}", docxName));
                    return false;
                }
            }

            // Throws rather than returning false, so callers of this overload see an exception for
            // a wrong extension.
            AssertDocxName(docxName);

            // The current package is closed first so that only one is ever held by this instance.
            if (IsOpen)
            {
                CloseDocument();
            }

            try
            {
                // The second argument opens the package editable, so changes made through
                // WordWrapper go into this file.
                wpDocument = WordprocessingDocument.Open(docxName, true);
                // The stored name is updated only after a successful open, so a failed open keeps
                // the previous name while wpDocument is already null.
                this.docxName = docxName;
            }
            catch (Exception ex)
            {
                wpDocument = null;
                SetError(string.Format("Fehler beim Öffnen des Dokuments {0}: {1}", docxName, ex.Message));
                return false;
            }

            if (wpDocument == null)
            {
                SetError(string.Format("Fehler beim Öffnen des Dokuments: {0}", docxName));
            }

            return true;
        }

        /// <summary>
        /// Close and Dispose release the package; setting the field to null makes IsOpen false and
        /// makes a second call do nothing.
        /// </summary>
        public void CloseDocument()
        {
            if (wpDocument != null)
            {
                wpDocument.Close();
                wpDocument.Dispose();
                wpDocument = null;
            }
        }

        public bool IsOpen {
            get { return wpDocument != null; }
        }

        /// <summary>
        /// Builds a new WordDocument wrapper on every access, even when no package is open, so the
        /// result is never null.
        /// </summary>
        public WordDocument PDocument {
            get { return new WordDocument(wpDocument, docxName); }
        }

        /// <summary>
        /// Raw package used by the WordWrapper calls below; it is null when nothing is open.
        /// </summary>
        public WordprocessingDocument PDocumentX
        {
            get { return wpDocument; }
        }

        /* FullName of Document Filename
        */
        public string FullName
        {
            get { return docxName; }
        }


        /*
         * -------------------------------------------------------------------------------------------------
         * WordLoader.PageSetup Nested Class 
         * -------------------------------------------------------------------------------------------------
         */
        public WordLoader.PageSetup PageSetUp
        {
            // The instance is cached, so reopening another document later does not rebind an
            // already created PageSetup.
            get
            {
                if (psu == null)
                {
                    psu = new WordLoader.PageSetup(wpDocument);
                }
                return psu;
            }
        }
        

        /* --------------------------------------------------------------------
         * Create and Save
         ---------------------------------------------------------------------*/
        public void CreateDocument()
        {
            CreateDocument(null);
        }
        /// <summary>
        /// Creates an empty .docx, opens it for editing and returns its wrapper; any exception,
        /// including one from AssertDocxName, is recorded and yields null.
        /// </summary>
        public WordDocument CreateDocument(string filepath)
        {
            try
            {
                // Wenn kein Filepath gegeben, so wir einer in den Local Temp erzeugt
                // ------------------------------------------------------
                if (string.IsNullOrEmpty(filepath))
                {
                    // The default name goes through FileHandler.IterateNameWhileExisting before
                    // use and is stored at once as docxName.
                    filepath = Path.Combine(ConfigurationBase.PInstance.PUserLocalTempFolder.FullName, "Dokument.docx");
                    filepath = FileHandler.IterateNameWhileExisting(filepath, true, true);
                    this.docxName = filepath;
                }

                AssertDocxName(filepath);
                // Order matters: the file must exist on disk before OpenDocument can open it.
                WordWrapper.CreateDocument(filepath);
                OpenDocument(filepath);
                return PDocument;
            }
            catch(Exception ex)
            {
                SetError(string.Format("Fehler beim Erzeugen des Dokuments '{0}': {1}", filepath, ex.Message));
            }
            return null;
        }
        /// <summary>
        /// Copies the template to the target name, always overwriting, and then opens the copy;
        /// null means that either the copy or the open failed.
        /// </summary>
        public WordDocument CreateDocument(string pTemplate, string pSaveFileName)
        {
            // The comparison is an exact, case-sensitive string match, so the same path written
            // with different case is not caught here.
            if (StringHandler.IsFilled(pTemplate) && StringHandler.IsFilled(pSaveFileName) && pTemplate.Equals(pSaveFileName))
            {
                SetError(string.Format("Template: '{0}' and SaveFileName: '{1}' may not be equal!", pTemplate, pSaveFileName));
                return null;
            }

            if (!StringHandler.IsFilled(pSaveFileName))
            {
                pSaveFileName = Path.Combine(ConfigurationBase.PInstance.PUserLocalTempFolder.FullName, "Dokument.docx");
                pSaveFileName = FileHandler.IterateNameWhileExisting(pSaveFileName, true, true);
            }

            // Passes true for overwrite, so an existing file at the target name is replaced by the
            // template copy.
            if (NewDocxFromTemplate(pTemplate, pSaveFileName, true))
            {
                docxName = pSaveFileName;
            }
            else return null;

            if (OpenDocument(pSaveFileName))
                return PDocument;

            return null;
        }

        /// <summary>
        /// Checks run in order: template extension, template existence, target name (which throws
        /// if invalid, since it sits outside the try), then an existing target when overwriting is
        /// off; only then is the file copied.
        /// </summary>
        public bool NewDocxFromTemplate(string docxTplName, string docxNewName, bool bOverwrite = false)
        {
            // The extension test ignores case, so "A.DOCX" is accepted.
            if (!docxTplName.ToLower().EndsWith(".docx"))
            {
                SetError(string.Format("Template muss ein docx Dokument sein: {0}", docxTplName));
                return false;
            }

            if (!File.Exists(docxTplName))
            {
                SetError(string.Format("Template {0} wurde nicht gefunden!", docxTplName));
                return false;
            }

            AssertDocxName(docxNewName);

            if (File.Exists(docxNewName) && !bOverwrite)
            {
                SetError(string.Format("Dokument {0} existiert bereits!", docxNewName));
                return false;
            }

            try
            {
                // Verzeichnis bei Bedarf anlegen
                //---------------------------------------------------------
                FileInfo fi = new FileInfo(docxNewName);

                // Missing target folders are created first, since File.Copy does not create them.
                if (!fi.Directory.Exists)
                {
                    fi.Directory.Create();
                }

                File.Copy(docxTplName, docxNewName, bOverwrite);
            }
            catch (Exception ex)
            {
                SetError(string.Format("Fehler beim Erzeugen des Dokuments '{0}': {1}", docxNewName, ex.Message));
                return false;
            }
            return true;
        }

        /// <summary>
        /// Accepts only non-empty names ending in .docx, ignoring case, and throws otherwise;
        /// callers that want a bool must catch the exception.
        /// </summary>
        public void AssertDocxName(string docxName)
        {
            if (string.IsNullOrEmpty(docxName) || !docxName.ToLower().EndsWith(".docx"))
            {
                throw new Exception("Docx Filename ungültig!");
            }
        }

        /// <summary>
        /// Copies the file at FullName, as it is on disk, to the new name; pReplace decides whether
        /// an existing target may be overwritten.
        /// </summary>
        public bool SaveDocumentAs(string pSaveFileName, bool pReplace = false)
        {
            // Paired with EndPerformance in the finally block, so the timing is closed on both the
            // success and the error path.
            LoggerIG.StartPerformance(this, "SaveDocumentAs");
            try
            {
                string filename = pSaveFileName;

                AssertDocxName(filename);

                FileInfo fi = new FileInfo(filename);

                if (!fi.Directory.Exists)
                {
                    fi.Directory.Create();
                }

                // Only the file on disk is copied; wpDocument and docxName still refer to the
                // source afterwards.
                File.Copy(FullName, filename, pReplace);

                try
                {
                    // Self delete, since Temp Folder does not clean-up
                    // ------------------------------------------------
                    if (Path.GetFullPath(FullName).StartsWith(ConfigurationBase.PInstance.PUserLocalTempFolder.FullName, StringComparison.OrdinalIgnoreCase))
                        File.Delete(FullName);
                }
                catch { }
            }
            catch (Exception ex)
            {
                LoggerIG.FatalEx(this, ex);

                // The message is built from resource strings plus the target name and the
                // exception text, so both the log and ErrorMessage name the file.
                string message = ResourceManagerIG.GetString("IC_CouldNotSaveDocument");
                message = message + ": " + pSaveFileName + " \n" + ex.Message;

                FileInfo fi = new FileInfo(pSaveFileName);

                // Adds a hint when the target folder is missing, e.g. when creating it above
                // threw.
                if (!fi.Directory.Exists)
                {
                    message = message + "\n\n" + ResourceManagerIG.GetString("IC_FolderDoesNotExist");
                }

                SetError(message);
                // The dialog appears only when PIsInNorrolixNetwork holds. Otherwise the error is
                // only logged and recorded.
                if (Ch.Norrolix.Windows.Common.NorrolixDevCheck.PIsInNorrolixNetwork)
                {
                    MessageBox.Show(message, ResourceManagerIG.GetString("IC_HeavyError"), MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
                return false;
            }
            finally
            {
                LoggerIG.EndPerformance();
            }
            return true;
        }

        /// <summary>
        /// Two modes: with no name, it protects the given package or else the current one and uses
        /// docxName only for the error message; with a name, it opens that file itself and closes
        /// it afterwards.
        /// </summary>
        public bool ProtectDocument(string docName = null, WordprocessingDocument wpDoc = null)
        {
            try
            {
                bool bOpenedWpDoc = false;

                if (string.IsNullOrEmpty(docName))
                {
                    // Returns false without recording an error when there is no package to work
                    // on.
                    if (wpDoc == null && wpDocument == null) return false;
                    if (wpDoc == null)
                        wpDoc = wpDocument;
                    docName = docxName;
                }
                else
                {
                    wpDoc = WordprocessingDocument.Open(docName, true);
                    if (wpDoc == null) return false;
                    bOpenedWpDoc = true;
                }

                // Any existing protection element is taken out and the same element appended again
                // at the end of Settings, so the settings never hold two of them.
                DocumentProtection dcProtection = wpDoc.MainDocumentPart.DocumentSettingsPart.Settings.ChildElements.First<DocumentProtection>();
                if (dcProtection != null)
                {
                    dcProtection.Remove();
                }
                else
                {
                    dcProtection = new DocumentProtection();
                }

                // Only allow user to input form data
                dcProtection.Edit = DocumentProtectionValues.Forms;
                // Enforcement together with the Forms edit mode limits editing in Word to form
                // fields.
                dcProtection.Enforcement = true;

                wpDoc.MainDocumentPart.DocumentSettingsPart.Settings.AppendChild(dcProtection);
                // Saves only the settings part; a package opened here is then closed, while the
                // caller's or the current package stays open.
                wpDoc.MainDocumentPart.DocumentSettingsPart.Settings.Save();

                if (bOpenedWpDoc)
                {
                    wpDoc.Close();
                    wpDoc = null;
                }
            }
            catch (Exception ex)
            {
                SetError(string.Format("Fehler beim Aktivieren des Dokumentschutzes für '{0}': {1}", docName, ex.Message));
                return false;
            }

            return true;
        }
        /*
         *  return errors as integer, -1 on error
         */
        public int ValidateDocxDocument(string docxName)
        {
            int errorCount = 0;
            WordprocessingDocument wpDoc = null;

            try
            {
                // The file is opened on its own here, separately from wpDocument, so validating
                // the current document's path while it is open depends on the file allowing a
                // second open.
                wpDoc = WordprocessingDocument.Open(docxName, true);

                if (wpDoc != null)
                {
                    // Get a list of validation errors.
                    var validator = new OpenXmlValidator();

                    var errors = validator.Validate(wpDoc).ToList();
                    string sMessage = "";

                    if (errors.Count > 0)
                    {
                        sMessage += string.Format("Validation Erros for Docx: {0}\n\r", docxName);
                        foreach (ValidationErrorInfo error in errors)
                        {
                            errorCount++;
                            sMessage += string.Format("Error {0}: {1}\n\r", errorCount, error.Description);
                            // Each error adds its type, node, XPath and part URI, so the recorded
                            // message can locate it in the package.
                            sMessage += string.Format("ErrorType: {0}, Node: {1}, Path: {2}, Part: {3}\n\r", error.ErrorType, error.Node, error.Path.XPath, error.Part.Uri);
                        }

                        SetError(sMessage);
                    }
                }
            }
            catch (Exception ex)
            {
                SetError(string.Format("Fehler beim Validieren von docx {0}: {1}", docxName, ex.Message));
                errorCount = -1;
            }

            // Reached after both the success and the catch path, so a package opened here is
            // closed either way.
            if (wpDoc != null)
                wpDoc.Close();

            return errorCount;
        }

        /*
         * --------------------------------------------------------------------
         * Show/Dispose
         * --------------------------------------------------------------------
         */
        public void Show()
        {
            // Does nothing when no file name is known. The package opened for editing holds the
            // file, so it is closed before the file is handed to the external program.
            if (!string.IsNullOrEmpty(FullName))
            {
                if (IsOpen)
                {
                    CloseDocument();
                }

                ShowWordDocument(FullName);
            }
        }

        public bool Show(string docFilepath)
        {
            return ShowWordDocument(docFilepath);
        }

        public bool ShowDocument(string docFilepath)
        {
            return ShowWordDocument(docFilepath);
        }

        /// <summary>
        /// A null or empty argument falls back to the current document.
        /// </summary>
        public bool ShowWordDocument(string docFilepath = null)
        {
            if (string.IsNullOrEmpty(docFilepath))
            {
                docFilepath = docxName;
            }

            // The current package is closed only when the path matches the stored name ignoring
            // case; other files are shown while it stays open.
            if (docFilepath.Equals(docxName, StringComparison.CurrentCultureIgnoreCase))
            {
                CloseDocument();
            }
           
            try
            {
                // Failures are recorded in ErrorMessage and logged twice, as a text and as an
                // exception, before false is returned.
                FileHandler.OpenInProgram(docFilepath);
            }
            catch (Exception ex)
            {
                SetError("Fehler beim Öffnen des Word-Dokuments: '" + docFilepath + "' \n" + ex.Message);
                LoggerIG.Error(this, "Fehler beim Öffnen des Word-Dokuments: '" + docFilepath + "' \n" + ex.Message, LoggerIG.Priority.ERROR);
                LoggerIG.ErrorEx(this, ex, LoggerIG.Priority.ERROR);
                return false;
            }
            return true;
        }

        /*-------------------------------------------------------------------*/
        public WordWrapper.HeadFoot GetHeader()
        {
            // Each call builds a new HeadFoot bound to this loader rather than returning a stored
            // one.
            return new WordWrapper.HeadFoot(this, WordWrapper.HeadFoot.Typ.Header);
        }
        public WordWrapper.HeadFoot GetFooter()
        {
            return new WordWrapper.HeadFoot(this, WordWrapper.HeadFoot.Typ.Footer);
        }

        /// <summary>
        /// Returns silently for an empty name or a missing file; exceptions while merging are
        /// logged but not added to ErrorMessage.
        /// </summary>
        public void InsertFile(string pFileName)
        {
            if(StringHandler.NotIsFilled(pFileName) || !File.Exists(pFileName))
                return;

            if(PDocument == null)
            {
                return;
            }
            LoggerIG.StartPerformance(typeof(WordLoader), "InsertFile");
            try
            {
                // The content of the given .docx is merged into the open package through
                // WordWrapper.AddDocxContent.
                WordWrapper.AddDocxContent(PDocumentX, pFileName);
            }
            catch (Exception ex)
            {
                LoggerIG.FatalEx(typeof(WordLoader), ex);
            }
            finally
            {
                LoggerIG.EndPerformance();
            }
        }

        public void AddHeader(WordWrapper.WordTable wtable)
        {
            wtable.AddToHeader();
        }
        public void AddHeader(List<string> header)
        {
            WordWrapper.AddHeaderContent(PDocumentX, header.ToArray());
        }
        /// <summary>
        /// The alignment is a plain string, "left" by default; the HAlign overloads pass the enum
        /// member's name instead.
        /// </summary>
        public void AddHeader(string text, string align = "left")
        {
            WordWrapper.AddHeaderContent(PDocumentX, text, align);
        }
        public void AddHeader(string text, IGEnums.HAlign halign)
        {
            WordWrapper.AddHeaderContent(PDocumentX, text, halign.ToString());
        }
        
        public void AddFooter(List<string> footer)
        {
            WordWrapper.AddFooterContent(PDocumentX, footer.ToArray());
        }
        public void AddFooter(string text, string align = "left")
        {
            WordWrapper.AddFooterContent(PDocumentX, text, align);
        }
        public void AddFooter(string text, IGEnums.HAlign halign)
        {
            WordWrapper.AddFooterContent(PDocumentX, text, halign.ToString());
        }
        public void AddFooter(WordWrapper.WordTable wtable)
        {
            wtable.AddToFooter();
        }

        public bool IsRTFText(string text)
        {
            return StringHandler.IsRtf(text);
        }
        public static bool IsRtf(string pText)
        {
            return StringHandler.IsRtf(pText);
        }
        /// <summary>
        /// Returns a WordTable bound to this loader with the given size.
        /// </summary>
        public WordWrapper.WordTable CreateTable(int pRows, int pCols)
        {
            List<List<string>> pData = new List<List<string>>();
            return new WordWrapper.WordTable(this, pRows, pCols);
        }
        
        /*
         * --------------------------------------------------------------------
         * Append Content
         * --------------------------------------------------------------------
         */
        public void AppendText(string pText)
        {
            // Passes no font, so WordWrapper receives a null SysFont.
            AddText(pText, null);
        }

        public void NewLine()
        {
            AddNewLine(1, null);
        }
        
        public void NewLine(System.Drawing.Font pFont)
        {
            AddNewLine(1, pFont);
        }

        public void PageBreak()
        {
            AddPageBreak();
        }

        /*
         * --------------------------------------------------------------------
         * Add Content - returns line break count (+1) for added content
         * --------------------------------------------------------------------
         */
        /* Add RTF Text to Body */
        public int AddText(string text, System.Drawing.Font font = null)
        {
            // Whether the text is RTF is decided here from its content, not by the caller.
            WordWrapper.TextParams textParams = new WordWrapper.TextParams { Text = text, SysFont = font };
            textParams.IsRTF = IsRTFText(text);

            WordWrapper.AddTextContent(PDocumentX, textParams);

            // The count is read back from textParams after AddTextContent has received the object.
            return textParams.LineCount;
        }

        public int AddText(WordWrapper.TextParams textParams)
        {
            // Overwrites any IsRTF value the caller set, so detection from the text always wins.
            textParams.IsRTF = IsRTFText(textParams.Text);
            WordWrapper.AddTextContent(PDocumentX, textParams);

            return textParams.LineCount;
        }

        public int AddTextHeading(string text, int num = 1)
        {
            // The style id is built from the level: num 2 gives "Heading2". The returned 2 is a
            // fixed count, not measured from the text.
            WordWrapper.AddTextContent(PDocumentX, new WordWrapper.TextParams { Text = text, StyleId = "Heading" + num.ToString() });
            return 2;
        }

        public int AddHyperlink(string link, string label, string tip, bool relativ = false)
        {
            // Passes null for the fourth WordWrapper argument; the return value is a fixed 1.
            WordWrapper.AddHyperlink(PDocumentX, link, label, tip, null, relativ);

            return 1;
        }

        public void AddRTFContent(string rtf)
        {
            WordWrapper.AddRTFContent(PDocumentX, rtf);
        }
        
        public int PasteText(string text, System.Drawing.Font font = null)
        {
            return AddText(text, font);
        }

        public int PasteText(WordWrapper.TextParams textParams)
        {
            return AddText(textParams);
        }
        /* Add New Paragraph to Body */
        public int AddNewParagraph()
        {
            WordWrapper.AddNewParagraph(PDocumentX);
            return 1;
        }

        /* Add New Line to Body  */
        /*
         * return number of lines added...
         */
        public int AddNewLine(int count = 1, System.Drawing.Font font = null)
        {
            for(int i = 0; i<count; i++)
                WordWrapper.AddNewLine(PDocumentX, font);

            return count;
        }

        public int PrintLeer(int count=1, System.Drawing.Font font = null)
        {
            return AddNewLine(count, font);
        }

        /* Page Break - Add New Page to Body  
         * */
        public void AddPageBreak()
        {
            WordWrapper.AddPageBreak(PDocumentX);
        }

        /* Add Table to Body */
        public int AddTable(WordWrapper.TableParams tabParams)
        {
            // The return value counts the table's rows plus one: a table with 3 rows returns 4.
            WordWrapper.AddTable(PDocumentX, tabParams);
            return (tabParams.RowCount + 1);
        }
        /* Add Image to Body */
        public void AddImage (string imagepath)
        {
            WordWrapper.AddImage(PDocumentX, imagepath);
        }

       /*------------------------------------------------------------------- 
        * Header insert image function
         */
        public void AddHeaderImage(string imagepath, string align = "left")
        {
            // The alignment string defaults to "left", as in AddHeader.
            WordWrapper.AddHeaderImage(PDocumentX, imagepath, align);
        }
        public void AddFooterImage(string imagepath, string align = "left")
        {
            WordWrapper.AddFooterImage(PDocumentX, imagepath, align);
        }



        /* --------------------------------------------------------------------
         * Destructor
         * --------------------------------------------------------------------
         */
        ~WordLoader()
        {
            // Runs on the finalizer thread and only calls Dispose; the open package is released by
            // CloseDocument, which Dispose does not call.
            Dispose();
        }

        public void Dispose()
        {
            
        }
    } // class
} // namespace
