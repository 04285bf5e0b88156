// Stand-in for Microsoft Word (Microsoft.Office.Interop.Word): documents are .docx files edited through
// DocumentFormat.OpenXml; an HTML or text file opens as its text. SaveAs writes .docx, .pdf (plain text
// pages), .html or .txt; PrintOut writes a PDF into OutputFileName, or else into the folder named by the
// environment variable OFFICE_PRINT_FOLDER (default <temp>/OfficePrint) and hands it to the print queue
// ActivePrinter (CUPS lp). Word is reachable as
// "Word.Application" and by its class id.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Runtime.InteropServices;
using System.Text;
using DocumentFormat.OpenXml;
using DocumentFormat.OpenXml.Packaging;
using W = DocumentFormat.OpenXml.Wordprocessing;

namespace Microsoft.Office.Interop.Word
{
    using Word = Microsoft.Office.Interop.Word;
    public enum WdAlertLevel { wdAlertsNone = 0, wdAlertsMessageBox = -2, wdAlertsAll = -1 }
    public enum WdBorderType { wdBorderTop = -1, wdBorderLeft = -2, wdBorderBottom = -3, wdBorderRight = -4 }
    public enum WdBreakType { wdPageBreak = 7 }
    public enum WdCellVerticalAlignment { wdCellAlignVerticalTop = 0, wdCellAlignVerticalCenter = 1, wdCellAlignVerticalBottom = 3 }
    public enum WdFieldType { wdFieldEmpty = -1, wdFieldRef = 3, wdFieldIf = 7, wdFieldMergeField = 59 }
    public enum WdHeaderFooterIndex { wdHeaderFooterPrimary = 1 }
    public enum WdLanguageID { wdGerman = 1031, wdSwissGerman = 2055 }
    public enum WdLineSpacing { wdLineSpaceSingle = 0, wdLineSpaceMultiple = 5 }
    public enum WdLineStyle { wdLineStyleNone = 0, wdLineStyleSingle = 1, wdLineStyleDot = 2, wdLineStyleDashDot = 5, wdLineStyleDashDotDot = 6, wdLineStyleDouble = 7, wdLineStyleTriple = 8 }
    public enum WdLineWidth { wdLineWidth025pt = 2, wdLineWidth050pt = 4, wdLineWidth075pt = 6, wdLineWidth100pt = 8, wdLineWidth150pt = 12, wdLineWidth225pt = 18, wdLineWidth300pt = 24, wdLineWidth450pt = 36, wdLineWidth600pt = 48 }
    public enum WdMailMergeDataSource { wdNoMergeInfo = -1 }
    public enum WdOrientation { wdOrientPortrait = 0, wdOrientLandscape = 1 }
    public enum WdPaperSize { wdPaperA4 = 7, wdPaperA5 = 9, wdPaperLetter = 2 }
    public enum WdParagraphAlignment { wdAlignParagraphLeft = 0, wdAlignParagraphCenter = 1, wdAlignParagraphRight = 2, wdAlignParagraphJustify = 3 }
    public enum WdPrintOutItem { wdPrintDocumentContent = 0 }
    public enum WdPrintOutPages { wdPrintAllPages = 0 }
    public enum WdPrintOutRange { wdPrintAllDocument = 0, wdPrintSelection = 1, wdPrintCurrentPage = 2, wdPrintFromTo = 3, wdPrintRangeOfPages = 4 }
    public enum WdProtectionType { wdNoProtection = -1, wdAllowOnlyRevisions = 0, wdAllowOnlyComments = 1, wdAllowOnlyFormFields = 2, wdAllowOnlyReading = 3 }
    public enum WdSaveFormat { wdFormatDocument = 0, wdFormatText = 2, wdFormatHTML = 8, wdFormatXMLDocument = 12, wdFormatDocumentDefault = 16, wdFormatPDF = 17 }
    public enum WdSaveOptions { wdDoNotSaveChanges = 0, wdPromptToSaveChanges = -2, wdSaveChanges = -1 }
    public enum WdStatistic { wdStatisticWords = 0, wdStatisticLines = 1, wdStatisticPages = 2 }
    public enum WdUnderline { wdUnderlineNone = 0, wdUnderlineSingle = 1 }
    public enum WdWindowState { wdWindowStateNormal = 0, wdWindowStateMaximize = 1, wdWindowStateMinimize = 2 }
    public enum WdWordDialog { wdDialogFilePrint = 88 }

    [ComVisible(true), ProgId("Word.Application"), Guid("000209FF-0000-0000-C000-000000000046")]
    public class Application
    {
        private Document active;
        public Application() { Documents = new Documents(this); Options = new Options(); Selection = new Selection(this); NormalTemplate = new Template(); Visible = true; }
        /// <summary>
        /// The version here is always 16.0; Word reports the version that is actually installed.
        /// </summary>
        public string Version { get { return "16.0"; } }
        public Documents Documents { get; private set; }
        public Options Options { get; private set; }
        public Selection Selection { get; private set; }
        public Template NormalTemplate { get; private set; }
        public Document ActiveDocument { get { if (active == null) throw new COMException("This command is not available because no document is open."); return active; } internal set { active = value; } }
        public Window ActiveWindow { get { return ActiveDocument.ActiveWindow; } }
        public Dialogs Dialogs { get; } = new Dialogs();
        public bool Visible { get; set; }
        public bool PrintPreview { get; set; }
        public WdAlertLevel DisplayAlerts { get; set; } = WdAlertLevel.wdAlertsAll;
        public WdWindowState WindowState { get; set; }
        public int Width { get; set; } = 800;
        public int Height { get; set; } = 600;
        /// <summary>
        /// The printer name starts as "PDF" here; Word reports the printer currently chosen in the
        /// system.
        /// </summary>
        public string ActivePrinter { get; set; } = "PDF";
        /// <summary>
        /// This does nothing here; Word brings its window to the front.
        /// </summary>
        public void Activate() { }
        /// <summary>
        /// Only the open documents are closed here, and the Application object stays usable; Word
        /// also ends its own process.
        /// </summary>
        public void Quit(ref object SaveChanges, ref object OriginalFormat, ref object RouteDocument) { foreach (Document d in Documents.PList.ToArray()) d.Close(ref SaveChanges, ref OriginalFormat, ref RouteDocument); }
        public void Quit() { object m = Type.Missing; Quit(ref m, ref m, ref m); }
    }

    public class Template { public bool Saved { get; set; } = true; }

    public class Options
    {
        public bool CheckGrammarAsYouType { get; set; }
        public bool CheckGrammarWithSpelling { get; set; }
        public bool CheckSpellingAsYouType { get; set; }
    }

    public class Dialogs { public Dialog this[WdWordDialog Index] { get { return new Dialog(); } } }
    /// <summary>A dialog; the stand-in shows none and answers as if cancelled (0).</summary>
    public class Dialog { public int Show(ref object TimeOut) { return 0; } public int Show() { return 0; } }

    public class Documents : IEnumerable
    {
        private readonly Application app;
        internal readonly List<Document> PList = new List<Document>();
        internal Documents(Application pApp) { app = pApp; }
        public int Count { get { return PList.Count; } }
        public Document this[object Index] { get { return Index is int ? PList[(int)Index - 1] : PList.First(d => d.Name == (string)Index || d.FullName == (string)Index); } }
        public IEnumerator GetEnumerator() { return PList.GetEnumerator(); }
        /// <summary>
        /// Only FileName is read here; options such as ReadOnly, PasswordDocument, Format and
        /// Visible are ignored, while Word applies them.
        /// </summary>
        public Document Open(ref object FileName, ref object ConfirmConversions, ref object ReadOnly, ref object AddToRecentFiles, ref object PasswordDocument, ref object PasswordTemplate,
            ref object Revert, ref object WritePasswordDocument, ref object WritePasswordTemplate, ref object Format, ref object Encoding, ref object Visible,
            ref object OpenAndRepair, ref object DocumentDirection, ref object NoEncodingDialog, ref object XMLTransform)
        {
            byte[] content = File.ReadAllBytes((string)FileName);
            if (content.Length > 1 && content[0] == 'P' && content[1] == 'K') return Attach(new Document(app, content, Path.GetFullPath((string)FileName)));
            // not a .docx package: an HTML or text file (whatever its extension), opened as its text
            Document doc = new Document(app, null, Path.GetFullPath((string)FileName));
            doc.PBody.RemoveAllChildren<W.Paragraph>();
            foreach (string line in TextOf(File.ReadAllText((string)FileName))) doc.PBody.AppendChild(new W.Paragraph(new W.Run(new W.Text(line) { Space = SpaceProcessingModeValues.Preserve })));
            return Attach(doc);
        }
        /// <summary>The lines of an HTML file as a browser shows them (head, styles and scripts left out), or of a plain text file.</summary>
        private static IEnumerable<string> TextOf(string pContent)
        {
            if (!System.Text.RegularExpressions.Regex.IsMatch(pContent, @"<(html|body|p|div|br)\b", System.Text.RegularExpressions.RegexOptions.IgnoreCase)) return pContent.Replace("\r\n", "\n").Split('\n');
            string t = System.Text.RegularExpressions.Regex.Replace(pContent, @"<(head|style|script)\b.*?</\1\s*>|<!--.*?-->", "", System.Text.RegularExpressions.RegexOptions.IgnoreCase | System.Text.RegularExpressions.RegexOptions.Singleline);
            t = System.Text.RegularExpressions.Regex.Replace(t, @"\s+", " ");
            t = System.Text.RegularExpressions.Regex.Replace(t, @"<br\s*/?>|</(p|div|tr|li|h[1-6]|table)\s*>", "\n", System.Text.RegularExpressions.RegexOptions.IgnoreCase);
            t = System.Text.RegularExpressions.Regex.Replace(t, @"</t[dh]\s*>", "\t", System.Text.RegularExpressions.RegexOptions.IgnoreCase);
            t = System.Net.WebUtility.HtmlDecode(System.Text.RegularExpressions.Regex.Replace(t, @"<[^>]*>", ""));
            return t.Split('\n').Select(l => l.Trim(' ')).ToList();
        }
        public Document Open2002(ref object FileName, ref object ConfirmConversions, ref object ReadOnly, ref object AddToRecentFiles, ref object PasswordDocument, ref object PasswordTemplate,
            ref object Revert, ref object WritePasswordDocument, ref object WritePasswordTemplate, ref object Format, ref object Encoding, ref object Visible,
            ref object OpenAndRepair, ref object DocumentDirection, ref object NoEncodingDialog)
        {
            object m = Type.Missing;
            return Open(ref FileName, ref ConfirmConversions, ref ReadOnly, ref AddToRecentFiles, ref PasswordDocument, ref PasswordTemplate, ref Revert, ref WritePasswordDocument, ref WritePasswordTemplate, ref Format, ref Encoding, ref Visible, ref OpenAndRepair, ref DocumentDirection, ref NoEncodingDialog, ref m);
        }
        /// <summary>Open as a late-bound (dynamic) caller names it: the file and the first options only.</summary>
        public Document Open(string FileName, object ConfirmConversions, object ReadOnly)
        {
            object f = FileName, m = Type.Missing;
            return Open(ref f, ref m, ref m, ref m, ref m, ref m, ref m, ref m, ref m, ref m, ref m, ref m, ref m, ref m, ref m, ref m);
        }
        /// <summary>A new document, blank or a copy of the template's content.</summary>
        public Document Add(ref object Template, ref object NewTemplate, ref object DocumentType, ref object Visible)
        {
            string t = Template as string;
            // NewTemplate, DocumentType and Visible are ignored here; Word can create a template
            // or another document type from them.
            return Attach(new Document(app, string.IsNullOrEmpty(t) ? null : File.ReadAllBytes(t), null));
        }
        internal Document Attach(Document pDoc) { PList.Add(pDoc); app.ActiveDocument = pDoc; return pDoc; }
    }

    public class Document
    {
        private static int counter;
        private readonly MemoryStream stream = new MemoryStream();
        internal WordprocessingDocument PPackage;
        private string fullName;

        internal Document(Application pApp, byte[] pContent, string pFullName)
        {
            Application = pApp;
            if (pContent != null)
            {
                stream.Write(pContent, 0, pContent.Length);
                PPackage = WordprocessingDocument.Open(stream, true);
                if (PPackage.DocumentType == WordprocessingDocumentType.Template) PPackage.ChangeDocumentType(WordprocessingDocumentType.Document);
                else if (PPackage.DocumentType == WordprocessingDocumentType.MacroEnabledTemplate) PPackage.ChangeDocumentType(WordprocessingDocumentType.MacroEnabledDocument);
            }
            else
            {
                PPackage = WordprocessingDocument.Create(stream, WordprocessingDocumentType.Document);
                PPackage.AddMainDocumentPart().Document = new W.Document(new W.Body(new W.Paragraph()));
            }
            fullName = pFullName ?? "Dokument" + (++counter);
            ActiveWindow = new Window();
            PageSetup = new PageSetup(this);
            MailMerge = new MailMerge(this);
        }
        internal W.Body PBody { get { return PPackage.MainDocumentPart.Document.Body; } }
        internal W.Settings PSettings
        {
            get
            {
                var sp = PPackage.MainDocumentPart.DocumentSettingsPart ?? PPackage.MainDocumentPart.AddNewPart<DocumentSettingsPart>();
                return sp.Settings ?? (sp.Settings = new W.Settings());
            }
        }
        public Application Application { get; private set; }
        public string FullName { get { return fullName; } }
        public string Name { get { return System.IO.Path.GetFileName(fullName); } }
        public string Path { get { return System.IO.Path.IsPathRooted(fullName) ? System.IO.Path.GetDirectoryName(fullName) : ""; } }
        public Window ActiveWindow { get; private set; }
        public PageSetup PageSetup { get; private set; }
        public MailMerge MailMerge { get; private set; }
        public bool Saved { get; set; }
        public bool SpellingChecked { get; set; }
        public bool GrammarChecked { get; set; }
        public bool LanguageDetected { get; set; }
        /// <summary>
        /// Both error lists are always empty here, since no spelling or grammar check runs; Word
        /// lists the errors it finds.
        /// </summary>
        public ProofreadingErrors SpellingErrors { get { return new ProofreadingErrors(); } }
        public ProofreadingErrors GrammaticalErrors { get { return new ProofreadingErrors(); } }
        public Range Content { get { return new Range(this, PBody, 0, Word.Range.TextOf(PBody).Length); } }
        public Range Range(ref object Start, ref object End)
        {
            int len = Content.End;
            int s = Start is int ? Math.Min((int)Start, len) : 0;
            return new Range(this, PBody, s, End is int ? Math.Max(s, Math.Min((int)End, len)) : len);
        }
        public Range Range() { object m = Type.Missing; return Range(ref m, ref m); }
        public Bookmarks Bookmarks { get { return new Bookmarks(this, PBody); } }
        public Fields Fields { get { return new Fields(this, PBody); } }
        public Paragraphs Paragraphs { get { return Content.Paragraphs; } }
        public Words Words { get { return Content.Words; } }
        public Tables Tables { get { return Content.Tables; } }
        public Hyperlinks Hyperlinks { get { return new Hyperlinks(); } }
        /// <summary>The grammar check; the stand-in finds nothing to report.</summary>
        public void CheckGrammar() { GrammarChecked = true; }
        public InlineShapes InlineShapes { get { return new InlineShapes(this); } }
        public Sections Sections { get { return new Sections(this); } }
        /// <summary>
        /// Only the main text story is listed here, and its NextStoryRange is null; Word also
        /// yields header, footer and other stories when the document has them.
        /// </summary>
        public IEnumerable StoryRanges { get { return new[] { Content }; } }
        public void Activate() { Application.ActiveDocument = this; }
        public void DetectLanguage() { LanguageDetected = true; }
        public int ComputeStatistics(WdStatistic Statistic, ref object IncludeFootnotesAndEndnotes)
        {
            switch (Statistic)
            {
                // Pages are counted here as one plus the number of page breaks, and lines as the
                // number of paragraphs; Word counts both from its page layout.
                case WdStatistic.wdStatisticPages: return 1 + PBody.Descendants<W.Break>().Count(b => b.Type != null && b.Type.Value == W.BreakValues.Page);
                case WdStatistic.wdStatisticLines: return PBody.Descendants<W.Paragraph>().Count();
                default: return Words.Count;
            }
        }

        #region protection
        public WdProtectionType ProtectionType
        {
            get
            {
                var p = PSettings.GetFirstChild<W.DocumentProtection>();
                if (p == null || p.Enforcement == null || !p.Enforcement.Value || p.Edit == null) return WdProtectionType.wdNoProtection;
                var e = p.Edit.Value;
                return e == W.DocumentProtectionValues.ReadOnly ? WdProtectionType.wdAllowOnlyReading : e == W.DocumentProtectionValues.Forms ? WdProtectionType.wdAllowOnlyFormFields
                    : e == W.DocumentProtectionValues.Comments ? WdProtectionType.wdAllowOnlyComments : WdProtectionType.wdAllowOnlyRevisions;
            }
        }
        public void Protect(WdProtectionType Type, ref object NoReset, ref object Password, ref object UseIRM, ref object EnforceStyleLock)
        {
            if (ProtectionType != WdProtectionType.wdNoProtection) throw new COMException("The document is already protected.");
            PSettings.RemoveAllChildren<W.DocumentProtection>();
            W.DocumentProtectionValues e = Type == WdProtectionType.wdAllowOnlyReading ? W.DocumentProtectionValues.ReadOnly : Type == WdProtectionType.wdAllowOnlyFormFields ? W.DocumentProtectionValues.Forms
                : Type == WdProtectionType.wdAllowOnlyComments ? W.DocumentProtectionValues.Comments : W.DocumentProtectionValues.TrackedChanges;
            W.DocumentProtection dp = new W.DocumentProtection { Edit = e, Enforcement = true };
            // The hash here is a plain SHA-256 of the UTF-8 password; Word writes a salted hash
            // with algorithm attributes, so a password set by Word does not match here, and one
            // set here does not match in Word.
            if (!string.IsNullOrEmpty(Password as string)) dp.Hash = Hash((string)Password);
            PSettings.PrependChild(dp);
        }
        private static string Hash(string pPassword)
        {
            using (var sha = System.Security.Cryptography.SHA256.Create()) return Convert.ToBase64String(sha.ComputeHash(Encoding.UTF8.GetBytes(pPassword)));
        }
        public void Protect2002(WdProtectionType Type, ref object NoReset, ref object Password)
        {
            object m = System.Type.Missing;
            Protect(Type, ref NoReset, ref Password, ref m, ref m);
        }
        public void Unprotect(ref object Password)
        {
            if (ProtectionType == WdProtectionType.wdNoProtection) throw new COMException("The Unprotect method or property is not available because this document is not protected.");
            var dp = PSettings.GetFirstChild<W.DocumentProtection>();
            if (dp.Hash != null && dp.Hash.Value != Hash(Password as string ?? "")) throw new COMException("The password is incorrect.");
            PSettings.RemoveAllChildren<W.DocumentProtection>();
        }
        #endregion

        #region save, print, close
        public void Save()
        {
            // A document that has never been saved throws here; Word shows its Save As dialog
            // instead.
            if (!System.IO.Path.IsPathRooted(fullName)) throw new COMException("The document has no file name yet; use SaveAs.");
            object f = fullName, m = Type.Missing;
            SaveAs(ref f, ref m, ref m, ref m, ref m, ref m, ref m, ref m, ref m, ref m, ref m, ref m, ref m, ref m, ref m, ref m);
        }
        /// <summary>Writes .docx, or by FileFormat/extension .pdf, .htm(l) or .txt.</summary>
        public void SaveAs(ref object FileName, ref object FileFormat, ref object LockComments, ref object Password, ref object AddToRecentFiles, ref object WritePassword,
            ref object ReadOnlyRecommended, ref object EmbedTrueTypeFonts, ref object SaveNativePictureFormat, ref object SaveFormsData, ref object SaveAsAOCELetter,
            ref object Encoding, ref object InsertLineBreaks, ref object AllowSubstitutions, ref object LineEnding, ref object AddBiDiMarks)
        {
            // Only FileName and FileFormat are used here; Password, WritePassword, Encoding,
            // LineEnding and the other options are ignored, while Word applies them.
            string file = System.IO.Path.GetFullPath(FileName as string ?? fullName);
            string ext = System.IO.Path.GetExtension(file).ToLowerInvariant();
            int fmt = FileFormat is int || FileFormat is Enum ? Convert.ToInt32(FileFormat) : ext == ".pdf" ? 17 : ext == ".htm" || ext == ".html" ? 8 : ext == ".txt" ? 2 : 16;
            if (fmt == (int)WdSaveFormat.wdFormatPDF) OfficeFiles.WritePdf(file, Pages());
            else if (fmt == (int)WdSaveFormat.wdFormatHTML)
                File.WriteAllText(file, "<html><body>" + string.Concat(PBody.Descendants<W.Paragraph>().Select(p => "<p>" + System.Net.WebUtility.HtmlEncode(Word.Range.TextOf(p).TrimEnd('\r')) + "</p>\n")) + "</body></html>");
            else if (fmt == (int)WdSaveFormat.wdFormatText) File.WriteAllText(file, Content.Text.Replace("\r", Environment.NewLine));
            else
            {
                PPackage.Save();
                File.WriteAllBytes(file, stream.ToArray());
                fullName = file;
                Saved = true;
            }
        }
        public void SaveAs(ref object FileName, object FileFormat = null, object LockComments = null, object Password = null, object AddToRecentFiles = null, object WritePassword = null,
            object ReadOnlyRecommended = null, object EmbedTrueTypeFonts = null, object SaveNativePictureFormat = null, object SaveFormsData = null, object SaveAsAOCELetter = null,
            object Encoding = null, object InsertLineBreaks = null, object AllowSubstitutions = null, object LineEnding = null, object AddBiDiMarks = null)
        {
            SaveAs(ref FileName, ref FileFormat);
        }
        public void SaveAs(ref object FileName, ref object FileFormat, object LockComments = null, object Password = null, object AddToRecentFiles = null, object WritePassword = null,
            object ReadOnlyRecommended = null, object EmbedTrueTypeFonts = null, object SaveNativePictureFormat = null, object SaveFormsData = null, object SaveAsAOCELetter = null,
            object Encoding = null, object InsertLineBreaks = null, object AllowSubstitutions = null, object LineEnding = null, object AddBiDiMarks = null)
        {
            object m = Type.Missing;
            SaveAs(ref FileName, ref FileFormat, ref m, ref m, ref m, ref m, ref m, ref m, ref m, ref m, ref m, ref m, ref m, ref m, ref m, ref m);
        }
        /// <summary>The text of the document cut into pages at page breaks.</summary>
        internal List<List<string>> Pages()
        {
            var pages = new List<List<string>> { new List<string>() };
            foreach (var p in PBody.Descendants<W.Paragraph>())
            {
                if (p.Descendants<W.Break>().Any(b => b.Type != null && b.Type.Value == W.BreakValues.Page)) pages.Add(new List<string>());
                pages[pages.Count - 1].Add(Word.Range.TextOf(p).TrimEnd('\r').Replace('\v', ' '));
            }
            return pages;
        }
        /// <summary>Prints as a PDF file: OutputFileName, or a file in the print folder.</summary>
        public void PrintOut(ref object Background, ref object Append, ref object Range, ref object OutputFileName, ref object From, ref object To, ref object Item,
            ref object Copies, ref object Pages, ref object PageType, ref object PrintToFile, ref object Collate, ref object ActivePrinterMacGX, ref object ManualDuplexPrint,
            ref object PrintZoomColumn, ref object PrintZoomRow, ref object PrintZoomPaperWidth, ref object PrintZoomPaperHeight)
        {
            var pages = this.Pages();
            // Of the print options, only From and To with wdPrintFromTo are honoured here; Copies,
            // Pages, Item, Collate and the rest are ignored, while Word applies them.
            if (From is int && To is int && Range is WdPrintOutRange && (WdPrintOutRange)Range == WdPrintOutRange.wdPrintFromTo)
                pages = pages.Skip((int)From - 1).Take((int)To - (int)From + 1).ToList();
            string outFile = OutputFileName as string;
            if (string.IsNullOrEmpty(outFile)) outFile = OfficeFiles.PrintFile(Name);
            OfficeFiles.WritePdf(outFile, pages);
            if (string.IsNullOrEmpty(OutputFileName as string)) OfficeFiles.PrintPdf(outFile, Application.ActivePrinter);
        }
        public void PrintOut() { object m = Type.Missing; PrintOut(ref m, ref m, ref m, ref m, ref m, ref m, ref m, ref m, ref m, ref m, ref m, ref m, ref m, ref m, ref m, ref m, ref m, ref m); }
        public void Close(ref object SaveChanges, ref object OriginalFormat, ref object RouteDocument)
        {
            // Saving happens here only when asked for explicitly; a missing value or
            // wdPromptToSaveChanges closes without saving and without asking, while Word asks the
            // user when there are unsaved changes.
            if ((SaveChanges is bool && (bool)SaveChanges) || (SaveChanges is WdSaveOptions && (WdSaveOptions)SaveChanges == WdSaveOptions.wdSaveChanges)) Save();
            PPackage.Dispose();
            Application.Documents.PList.Remove(this);
            if (Application.Documents.Count > 0) Application.ActiveDocument = Application.Documents.PList.Last(); else Application.ActiveDocument = null;
        }
        public void Close() { object m = Type.Missing; Close(ref m, ref m, ref m); }
        /// <summary>Close and ExportAsFixedFormat (17 = PDF) as late-bound (dynamic) callers name them.</summary>
        public void Close(object SaveChanges) { object m = Type.Missing; Close(ref SaveChanges, ref m, ref m); }
        /// <summary>
        /// ExportFormat is ignored here and the output is always PDF; Word can also export as XPS.
        /// </summary>
        public void ExportAsFixedFormat(string OutputFileName, object ExportFormat) { object f = OutputFileName; SaveAs(ref f, WdSaveFormat.wdFormatPDF); }
        #endregion
    }

    public class Window
    {
        public View View { get; } = new View();
        public bool Visible { get; set; } = true;
        public WdWindowState WindowState { get; set; }
        /// <summary>
        /// Activate and SetFocus do nothing here.
        /// </summary>
        public void Activate() { }
        public void SetFocus() { }
    }
    public class View
    {
        public bool ShowBookmarks { get; set; }
        public bool ShowFieldCodes { get; set; }
        public bool ShowAll { get; set; }
        public bool ShowHiddenText { get; set; }
    }
    public class ProofreadingErrors : IEnumerable { public int Count { get { return 0; } } public IEnumerator GetEnumerator() { yield break; } }

    /// <summary>A stretch of text given by character positions in a body, header or footer (paragraph ends count as one character).</summary>
    public class Range
    {
        internal readonly OpenXmlElement PScope;
        internal Range(Document pDoc, OpenXmlElement pScope, int pStart, int pEnd) { Document = pDoc; PScope = pScope; Start = pStart; End = pEnd; }
        public Document Document { get; private set; }
        public Application Application { get { return Document.Application; } }
        public int Start { get; set; }
        public int End { get; set; }
        /// <summary>
        /// This is always null here; Word returns the next range of the same story type when there
        /// is one.
        /// </summary>
        public Range NextStoryRange { get { return null; } }
        public bool LanguageDetected { get; set; }
        public void DetectLanguage() { LanguageDetected = true; }

        #region text model
        /// <summary>The text nodes, tabs and paragraph marks of an element in document order, each with its text.</summary>
        internal static IEnumerable<KeyValuePair<OpenXmlElement, string>> Atoms(OpenXmlElement pRoot)
        {
            foreach (OpenXmlElement e in pRoot.ChildElements)
            {
                if (e is W.Text) { yield return new KeyValuePair<OpenXmlElement, string>(e, ((W.Text)e).Text); continue; }
                if (e is W.TabChar) { yield return new KeyValuePair<OpenXmlElement, string>(e, "\t"); continue; }
                if (e is W.Break) { yield return new KeyValuePair<OpenXmlElement, string>(e, "\v"); continue; }
                if (e is W.FieldCode || e is W.DeletedText) continue;
                foreach (var a in Atoms(e)) yield return a;
                if (e is W.Paragraph) yield return new KeyValuePair<OpenXmlElement, string>(e, "\r");
            }
        }
        internal static string TextOf(OpenXmlElement pRoot) { return string.Concat(Atoms(pRoot).Select(a => a.Value)); }
        /// <summary>The position at which an element stands in its scope.</summary>
        internal static int PositionOf(OpenXmlElement pScope, OpenXmlElement pElement)
        {
            int pos = 0;
            Walk(pScope, pElement, ref pos);
            return pos;
        }
        private static bool Walk(OpenXmlElement pRoot, OpenXmlElement pTarget, ref int pPos)
        {
            foreach (OpenXmlElement e in pRoot.ChildElements)
            {
                if (e == pTarget) return true;
                if (e is W.Text) { pPos += ((W.Text)e).Text.Length; continue; }
                if (e is W.TabChar || e is W.Break) { pPos++; continue; }
                if (e is W.FieldCode || e is W.DeletedText) continue;
                if (Walk(e, pTarget, ref pPos)) return true;
                if (e is W.Paragraph) pPos++;
            }
            return false;
        }
        public virtual string Text
        {
            get { string t = TextOf(PScope); int s = Math.Min(Start, t.Length); return t.Substring(s, Math.Max(0, Math.Min(End, t.Length) - s)); }
            set { Replace(value ?? ""); }
        }
        /// <summary>Puts pText in place of the range's text; paragraph marks inside the range stay.</summary>
        internal void Replace(string pText)
        {
            int pos = 0, at = 0;
            W.Text anchor = null;
            bool inside = false;
            foreach (var a in Atoms(PScope).ToList())
            {
                int s = pos, e = pos + a.Value.Length;
                pos = e;
                if (e <= Start) { if (a.Key is W.Text && e == Start && e > s && PInsertAfter == null) { anchor = (W.Text)a.Key; at = a.Value.Length; } continue; }
                if (s >= End) break;
                if (a.Key is W.Text)
                {
                    W.Text t = (W.Text)a.Key;
                    int cs = Math.Max(Start, s) - s, ce = Math.Min(End, e) - s;
                    t.Text = t.Text.Remove(cs, ce - cs);
                    if (!inside) { anchor = t; at = cs; inside = true; }
                }
                else if (!(a.Key is W.Paragraph)) a.Key.Remove();
            }
            if (anchor != null)
            {
                anchor.Text = anchor.Text.Insert(at, pText);
                anchor.Space = SpaceProcessingModeValues.Preserve;
                SplitLines(anchor);
            }
            else if (pText.Length > 0) InsertRun(pText);
            End = Start + pText.Length;
        }
        /// <summary>Inserts a run with the text at Start where no text node is at hand.</summary>
        internal void InsertRun(string pText)
        {
            W.Run run = new W.Run(new W.Text(pText) { Space = SpaceProcessingModeValues.Preserve });
            OpenXmlElement before = PInsertAfter;
            if (before != null) before.InsertAfterSelf(run);
            else
            {
                W.Paragraph para = ParagraphList().FirstOrDefault();
                para = para ?? PScope.Descendants<W.Paragraph>().LastOrDefault();
                if (para == null) { para = new W.Paragraph(); PScope.AppendChild(para); }
                para.AppendChild(run);
            }
            SplitLines(run.GetFirstChild<W.Text>());
        }
        /// <summary>Where an empty range anchors its text (a bookmark start or field separator).</summary>
        internal OpenXmlElement PInsertAfter;
        /// <summary>Line ends in a text node become line breaks of its run.</summary>
        private static void SplitLines(W.Text pText)
        {
            string[] lines = pText.Text.Replace("\r\n", "\n").Split('\n', '\r', '\v');
            if (lines.Length < 2) return;
            pText.Text = lines[0];
            OpenXmlElement last = pText;
            for (int i = 1; i < lines.Length; i++)
            {
                W.Break br = new W.Break();
                last.InsertAfterSelf(br);
                W.Text t = new W.Text(lines[i]) { Space = SpaceProcessingModeValues.Preserve };
                br.InsertAfterSelf(t);
                last = t;
            }
        }
        /// <summary>The runs that lie inside the range.</summary>
        internal List<W.Run> Runs()
        {
            var result = new List<W.Run>();
            int pos = 0;
            foreach (var a in Atoms(PScope))
            {
                int s = pos; pos += a.Value.Length;
                if (a.Key is W.Paragraph) continue;
                if ((s >= Start && s < End) || (Start == End && s == Start))
                {
                    W.Run r = a.Key.Ancestors<W.Run>().FirstOrDefault();
                    if (r != null && !result.Contains(r)) result.Add(r);
                }
            }
            return result;
        }
        internal List<W.Paragraph> ParagraphList()
        {
            return PScope.Descendants<W.Paragraph>().Where(p => { int s = PositionOf(PScope, p); return s <= End && s + TextOf(p).Length + 1 > Start; }).ToList();
        }
        internal Range Of(OpenXmlElement pElement)
        {
            int s = Range.PositionOf(PScope, pElement);
            return new Range(Document, PScope, s, s + TextOf(pElement).Length);
        }
        #endregion

        public Font Font { get { return new Font(this); } }
        public ParagraphFormat ParagraphFormat { get { return new ParagraphFormat(ParagraphList()); } }
        public Paragraphs Paragraphs { get { return new Paragraphs(this); } }
        public Bookmarks Bookmarks { get { return new Bookmarks(Document, PScope, this); } }
        public Fields Fields { get { return new Fields(Document, PScope, this); } }
        public Tables Tables { get { return new Tables(this); } }
        public Words Words
        {
            get
            {
                var list = new List<Range>();
                string t = Text;
                foreach (System.Text.RegularExpressions.Match m in System.Text.RegularExpressions.Regex.Matches(t, @"\S+\s*")) list.Add(WordAt(Start + m.Index, Start + m.Index + m.Length));
                return new Words(list);
            }
        }
        /// <summary>The range of one word of this range.</summary>
        internal virtual Range WordAt(int pStart, int pEnd) { return new Range(Document, PScope, pStart, pEnd); }
        public WdLanguageID LanguageID
        {
            get
            {
                var l = Runs().Select(r => r.RunProperties != null ? r.RunProperties.GetFirstChild<W.Languages>() : null).FirstOrDefault(x => x != null && x.Val != null);
                // With no language on the first runs, this reports Swiss German here; Word reports
                // the language that comes from the style.
                try { return l == null ? WdLanguageID.wdSwissGerman : (WdLanguageID)new CultureInfo(l.Val.Value).LCID; } catch { return WdLanguageID.wdSwissGerman; }
            }
            set { string n = new CultureInfo((int)value).Name; foreach (W.Run r in Runs()) { var rp = r.RunProperties ?? r.PrependChild(new W.RunProperties()); rp.RemoveAllChildren<W.Languages>(); rp.AppendChild(new W.Languages { Val = n }); } }
        }
        public void Select() { Application.Selection.PRange = this; }
        public void InsertAfter(string Text) { Range r = new Range(Document, PScope, End, End); r.Replace(Text); End = r.End; }
        public void InsertBefore(string Text) { Range r = new Range(Document, PScope, Start, Start); r.Replace(Text); End += Text.Length; }
        /// <summary>Copies the text into the clipboard of the stand-in (and the system clipboard when there is one).</summary>
        public void Copy() { Selection.PClipboard = Text; try { System.Windows.Forms.Clipboard.SetText(Text); } catch { } }
        /// <summary>Replaces the range with the clipboard text.</summary>
        public void Paste()
        {
            // Only plain text is pasted here; Word pastes formatting and other content from the
            // clipboard as well.
            string t = null;
            try { if (System.Windows.Forms.Clipboard.ContainsText()) t = System.Windows.Forms.Clipboard.GetText(); } catch { }
            Replace(t ?? Selection.PClipboard ?? "");
        }
        /// <summary>Puts the body of another .docx in place of the range.</summary>
        public void InsertFile(string FileName, ref object Range, ref object ConfirmConversions, ref object Link, ref object Attachment)
        {
            // Only the body of a .docx is inserted here, and Range, ConfirmConversions, Link and
            // Attachment are ignored; Word can insert just a bookmarked part of the file and can
            // read other formats.
            using (var other = WordprocessingDocument.Open(FileName, false))
            {
                var paras = ParagraphList();
                OpenXmlElement at = paras.Count > 0 ? (OpenXmlElement)paras[paras.Count - 1] : PScope.LastChild;
                Replace("");
                foreach (var e in other.MainDocumentPart.Document.Body.ChildElements.Where(c => !(c is W.SectionProperties)).Reverse())
                {
                    if (at != null && at.Parent != null) at.InsertAfterSelf(e.CloneNode(true)); else PScope.AppendChild(e.CloneNode(true));
                }
            }
        }
    }

    public class Words : IEnumerable
    {
        private readonly List<Range> list;
        internal Words(List<Range> pList) { list = pList; }
        public int Count { get { return list.Count; } }
        public Range this[int Index] { get { return list[Index - 1]; } }
        public IEnumerator GetEnumerator() { return list.GetEnumerator(); }
    }

    public class Selection
    {
        internal static string PClipboard;
        private readonly Application app;
        internal Range PRange;
        internal Selection(Application pApp) { app = pApp; }
        public Range Range { get { return PRange ?? app.ActiveDocument.Content; } }
        public string Text { get { return Range.Text; } set { Range.Text = value; } }
        public void SetRange(int Start, int End) { object s = Start, e = End; PRange = app.ActiveDocument.Range(ref s, ref e); }
        public void Copy() { Range.Copy(); }
        public void Paste() { Range.Paste(); }
        /// <summary>A page break in place of the selection.</summary>
        public void InsertBreak(ref object Type)
        {
            // Type is ignored here and the break is always a page break in a new paragraph after
            // the selection's first paragraph; Word inserts the chosen break type at the selection
            // and splits the paragraph there.
            Range r = Range;
            r.Replace("");
            W.Paragraph p = r.ParagraphList().FirstOrDefault() ?? r.PScope.Descendants<W.Paragraph>().LastOrDefault();
            W.Paragraph np = new W.Paragraph(new W.Run(new W.Break { Type = W.BreakValues.Page }));
            if (p != null) p.InsertAfterSelf(np); else r.PScope.AppendChild(np);
        }
    }

    public class Font
    {
        private readonly Range range;
        internal Font(Range pRange) { range = pRange; }
        /// <summary>
        /// The first run's properties stand for the whole range here; for mixed formatting Word
        /// returns wdUndefined (9999999), or an empty name.
        /// </summary>
        private T Get<T>(Func<W.RunProperties, T> pGet, T pNone) { var rp = range.Runs().Select(r => r.RunProperties).FirstOrDefault(); return rp == null ? pNone : pGet(rp); }
        private void Set<T>(T pValue) where T : OpenXmlElement
        {
            foreach (W.Run r in range.Runs())
            {
                var rp = r.RunProperties ?? r.PrependChild(new W.RunProperties());
                rp.RemoveAllChildren<T>();
                if (pValue != null) rp.AppendChild((T)pValue.CloneNode(true));
            }
        }
        /// <summary>-1 when the text is hidden, 0 when not (as Word reports booleans).</summary>
        public int Hidden { get { return Get(rp => rp.Vanish != null ? -1 : 0, 0); } set { Set(value != 0 ? new W.Vanish() : null); } }
        public int Bold { get { return Get(rp => rp.Bold != null ? -1 : 0, 0); } set { Set(value != 0 ? new W.Bold() : null); } }
        public int Italic { get { return Get(rp => rp.Italic != null ? -1 : 0, 0); } set { Set(value != 0 ? new W.Italic() : null); } }
        public WdUnderline Underline { get { return Get(rp => rp.Underline != null ? WdUnderline.wdUnderlineSingle : WdUnderline.wdUnderlineNone, WdUnderline.wdUnderlineNone); } set { Set(value != WdUnderline.wdUnderlineNone ? new W.Underline { Val = W.UnderlineValues.Single } : null); } }
        /// <summary>
        /// Arial and 11 pt are the fixed answers here when a run sets no font; Word reports the
        /// font that comes from the style.
        /// </summary>
        public string Name { get { return Get(rp => rp.RunFonts != null && rp.RunFonts.Ascii != null ? rp.RunFonts.Ascii.Value : "Arial", "Arial"); } set { Set(new W.RunFonts { Ascii = value, HighAnsi = value, ComplexScript = value }); } }
        public float Size { get { return Get(rp => rp.FontSize != null ? float.Parse(rp.FontSize.Val.Value, CultureInfo.InvariantCulture) / 2 : 11f, 11f); } set { Set(new W.FontSize { Val = ((int)Math.Round(value * 2)).ToString(CultureInfo.InvariantCulture) }); } }
    }

    public class ParagraphFormat
    {
        private readonly List<W.Paragraph> paras;
        internal ParagraphFormat(List<W.Paragraph> pParas) { paras = pParas; }
        public WdParagraphAlignment Alignment
        {
            get { var j = paras.Select(p => p.ParagraphProperties != null ? p.ParagraphProperties.Justification : null).FirstOrDefault(); if (j == null || j.Val == null) return WdParagraphAlignment.wdAlignParagraphLeft; var v = j.Val.Value; return v == W.JustificationValues.Center ? WdParagraphAlignment.wdAlignParagraphCenter : v == W.JustificationValues.Right ? WdParagraphAlignment.wdAlignParagraphRight : v == W.JustificationValues.Both ? WdParagraphAlignment.wdAlignParagraphJustify : WdParagraphAlignment.wdAlignParagraphLeft; }
            set { foreach (var p in paras) new Paragraph(null, p).Alignment = value; }
        }
    }

    public class Paragraphs : IEnumerable
    {
        private readonly Range range;
        internal Paragraphs(Range pRange) { range = pRange; }
        private List<Paragraph> List() { return range.ParagraphList().Select(p => new Paragraph(range, p)).ToList(); }
        public int Count { get { return List().Count; } }
        public Paragraph this[int Index] { get { return List()[Index - 1]; } }
        public Paragraph First { get { return List().First(); } }
        public Paragraph Last { get { return List().Last(); } }
        public IEnumerator GetEnumerator() { return List().GetEnumerator(); }
        /// <summary>A new empty paragraph before Range, or after this range's last paragraph.</summary>
        public Paragraph Add(object Range = null)
        {
            Range r = Range as Range ?? range;
            W.Paragraph np = new W.Paragraph();
            W.Paragraph at = Range != null ? r.ParagraphList().FirstOrDefault() : r.ParagraphList().LastOrDefault();
            if (at == null) r.PScope.AppendChild(np); else if (Range != null) at.InsertBeforeSelf(np); else at.InsertAfterSelf(np);
            return new Paragraph(r, np);
        }
    }

    public class Paragraph
    {
        private readonly Range owner;
        private readonly W.Paragraph p;
        internal Paragraph(Range pOwner, W.Paragraph pPara) { owner = pOwner; p = pPara; }
        private W.ParagraphProperties PP { get { return p.ParagraphProperties ?? p.PrependChild(new W.ParagraphProperties()); } }
        private W.SpacingBetweenLines Spacing { get { return PP.SpacingBetweenLines ?? (PP.SpacingBetweenLines = new W.SpacingBetweenLines()); } }
        private W.Indentation Indent { get { return PP.Indentation ?? (PP.Indentation = new W.Indentation()); } }
        private static string Tw(float pPoints) { return ((int)Math.Round(pPoints * 20)).ToString(CultureInfo.InvariantCulture); }
        private static float Pt(StringValue pTwips) { return pTwips == null ? 0f : float.Parse(pTwips.Value, CultureInfo.InvariantCulture) / 20f; }
        public Range Range { get { return owner.Of(p); } }
        public WdParagraphAlignment Alignment
        {
            get { return new ParagraphFormat(new List<W.Paragraph> { p }).Alignment; }
            set { PP.Justification = new W.Justification { Val = value == WdParagraphAlignment.wdAlignParagraphCenter ? W.JustificationValues.Center : value == WdParagraphAlignment.wdAlignParagraphRight ? W.JustificationValues.Right : value == WdParagraphAlignment.wdAlignParagraphJustify ? W.JustificationValues.Both : W.JustificationValues.Left }; }
        }
        public float LeftIndent { get { return Pt(Indent.Left); } set { Indent.Left = Tw(value); } }
        public float RightIndent { get { return Pt(Indent.Right); } set { Indent.Right = Tw(value); } }
        public float SpaceBefore { get { return Pt(Spacing.Before); } set { Spacing.Before = Tw(value); } }
        public float SpaceAfter { get { return Pt(Spacing.After); } set { Spacing.After = Tw(value); } }
        public float LineUnitBefore { get { return Spacing.BeforeLines == null ? 0f : Spacing.BeforeLines.Value / 100f; } set { Spacing.BeforeLines = (int)(value * 100); } }
        public float LineUnitAfter { get { return Spacing.AfterLines == null ? 0f : Spacing.AfterLines.Value / 100f; } set { Spacing.AfterLines = (int)(value * 100); } }
        /// <summary>Line spacing in points (12 = single).</summary>
        public float LineSpacing { get { return Spacing.Line == null ? 12f : float.Parse(Spacing.Line.Value, CultureInfo.InvariantCulture) / 20f; } set { Spacing.Line = Tw(value); Spacing.LineRule = W.LineSpacingRuleValues.Auto; } }
        /// <summary>
        /// Only wdLineSpaceSingle has an effect here; Word applies every line spacing rule.
        /// </summary>
        public WdLineSpacing LineSpacingRule { get { return Spacing.Line == null ? WdLineSpacing.wdLineSpaceSingle : WdLineSpacing.wdLineSpaceMultiple; } set { if (value == WdLineSpacing.wdLineSpaceSingle) { Spacing.Line = null; Spacing.LineRule = null; } } }
    }

    #region bookmarks
    public class Bookmarks : IEnumerable
    {
        private readonly Document doc;
        private readonly OpenXmlElement scope;
        private readonly Range within;
        internal Bookmarks(Document pDoc, OpenXmlElement pScope, Range pWithin = null) { doc = pDoc; scope = pScope; within = pWithin; }
        private List<Bookmark> List()
        {
            // Only the bookmark named _GoBack is left out here; Word hides every hidden bookmark
            // (a name beginning with an underscore) unless ShowHidden is set.
            return scope.Descendants<W.BookmarkStart>().Where(b => b.Name != null && b.Name.Value != "_GoBack").Select(b => new Bookmark(doc, scope, b))
                .Where(b => within == null || (b.Start < within.End && b.End > within.Start) || (b.Start == within.Start && b.End == within.End)).ToList();
        }
        public int Count { get { return List().Count; } }
        public IEnumerator GetEnumerator() { return List().GetEnumerator(); }
        public Bookmark this[object Index] { get { return Index is int ? List()[(int)Index - 1] : List().FirstOrDefault(b => b.Name == (string)Index) ?? throw new COMException("The requested member of the collection does not exist."); } }
        public bool Exists(string Name) { return List().Any(b => b.Name == Name); }
        /// <summary>Marks the range with a new bookmark (an existing one of that name is moved).</summary>
        public Bookmark Add(string Name, ref object Range)
        {
            foreach (Bookmark b in List().Where(b => b.Name == Name)) b.Delete();
            Range r = Range as Range ?? doc.Application.Selection.Range;
            int id = scope.Descendants<W.BookmarkStart>().Select(b => int.Parse(b.Id.Value)).DefaultIfEmpty(0).Max() + 1;
            W.BookmarkStart bs = new W.BookmarkStart { Name = Name, Id = id.ToString() };
            W.BookmarkEnd be = new W.BookmarkEnd { Id = id.ToString() };
            Place(r.PScope, r.Start, bs, true);
            Place(r.PScope, r.End, be, false);
            return new Bookmark(doc, r.PScope, bs);
        }
        /// <summary>Puts a marker at a text position, splitting a text node where needed.</summary>
        private static void Place(OpenXmlElement pScope, int pPos, OpenXmlElement pMarker, bool pStart)
        {
            int pos = 0;
            foreach (var a in Range.Atoms(pScope).ToList())
            {
                int len = a.Value.Length;
                if (a.Key is W.Paragraph) { if (pos + 1 > pPos || (pos == pPos)) { ((W.Paragraph)a.Key).AppendChild(pMarker); return; } pos++; continue; }
                if (pos + len > pPos || (!pStart && pos + len == pPos))
                {
                    W.Run run = a.Key.Ancestors<W.Run>().FirstOrDefault();
                    int cut = pPos - pos;
                    if (a.Key is W.Text && cut > 0 && cut < len)
                    {
                        W.Run tail = (W.Run)run.CloneNode(true);
                        W.Text t = (W.Text)a.Key;
                        string rest = t.Text.Substring(cut);
                        t.Text = t.Text.Substring(0, cut); t.Space = SpaceProcessingModeValues.Preserve;
                        foreach (var x in tail.ChildElements.Where(c => !(c is W.RunProperties)).ToList()) x.Remove();
                        tail.AppendChild(new W.Text(rest) { Space = SpaceProcessingModeValues.Preserve });
                        run.InsertAfterSelf(tail);
                        run.InsertAfterSelf(pMarker);
                    }
                    else if (cut <= 0) run.InsertBeforeSelf(pMarker);
                    else run.InsertAfterSelf(pMarker);
                    return;
                }
                pos += len;
            }
            (pScope.Descendants<W.Paragraph>().LastOrDefault() ?? pScope.AppendChild(new W.Paragraph())).AppendChild(pMarker);
        }
    }

    public class Bookmark
    {
        private readonly Document doc;
        private readonly OpenXmlElement scope;
        private readonly W.BookmarkStart bs;
        internal Bookmark(Document pDoc, OpenXmlElement pScope, W.BookmarkStart pStart) { doc = pDoc; scope = pScope; bs = pStart; }
        private W.BookmarkEnd BE { get { return scope.Descendants<W.BookmarkEnd>().FirstOrDefault(e => e.Id == bs.Id.Value); } }
        public string Name { get { return bs.Name; } }
        public int Start { get { return Range.PositionOf(scope, bs); } }
        public int End { get { W.BookmarkEnd e = BE; return e == null ? Start : Math.Max(Start, Range.PositionOf(scope, e)); } }
        public Range Range { get { return new Range(doc, scope, Start, End) { PInsertAfter = bs }; } }
        public void Select() { Range.Select(); }
        public void Delete() { W.BookmarkEnd e = BE; if (e != null) e.Remove(); bs.Remove(); }
    }
    #endregion

    #region fields
    public class Fields : IEnumerable
    {
        private readonly Document doc;
        private readonly OpenXmlElement scope;
        private readonly Range within;
        internal Fields(Document pDoc, OpenXmlElement pScope, Range pWithin = null) { doc = pDoc; scope = pScope; within = pWithin; }
        /// <summary>Simple fields and complex fields (begin, code, separate, result, end) in document order.</summary>
        internal List<Field> List()
        {
            var list = new List<Field>();
            var open = new Stack<Field>();
            foreach (OpenXmlElement e in scope.Descendants())
            {
                if (e is W.SimpleField) list.Add(new Field(doc, scope, (W.SimpleField)e));
                W.FieldChar fc = e as W.FieldChar;
                if (fc == null || fc.FieldCharType == null) continue;
                W.Run run = fc.Ancestors<W.Run>().First();
                if (fc.FieldCharType.Value == W.FieldCharValues.Begin) { Field f = new Field(doc, scope, run); open.Push(f); list.Add(f); }
                else if (open.Count > 0 && fc.FieldCharType.Value == W.FieldCharValues.Separate) open.Peek().PSeparate = run;
                else if (open.Count > 0 && fc.FieldCharType.Value == W.FieldCharValues.End) open.Pop().PEndRun = run;
            }
            if (within != null) list = list.Where(f => { int p = Range.PositionOf(scope, f.PFirst); return p >= within.Start && p <= within.End; }).ToList();
            return list;
        }
        public int Count { get { return List().Count; } }
        public Field this[int Index] { get { return List()[Index - 1]; } }
        /// <summary>The fields in document order; one removed on the way (nested in a field unlinked before it) is passed over.</summary>
        public IEnumerator GetEnumerator() { return List().Where(f => f.PFirst.Parent != null).GetEnumerator(); }
        /// <summary>Fills REF fields with the text of their bookmark, then IF fields (innermost first) with the branch their comparison chooses.</summary>
        public int Update()
        {
            // listed once: a REF whose text grows moves the fields after it past the range's end
            List<Field> fields = List();
            // Only REF and IF fields get new results here; Word updates all field types, such as
            // DATE or PAGE.
            foreach (Field f in fields.Where(x => x.Type == WdFieldType.wdFieldRef))
            {
                string name = f.PArgument;
                string text = BookmarkText(name);
                if (text != null) f.Result.Text = text;
            }
            foreach (Field f in fields.Where(x => x.Type == WdFieldType.wdFieldIf).Reverse())
            {
                // IF expression1 operator expression2 "true text" "false text"
                List<string> t = System.Text.RegularExpressions.Regex.Matches(f.PCodeWithResults, "\"[^\"]*\"|\\S+").Cast<System.Text.RegularExpressions.Match>().Select(m => m.Value).ToList();
                if (t.Count < 5) continue;
                string a = Operand(t[1]), b = Operand(t[3]);
                double x, y;
                int c = double.TryParse(a, NumberStyles.Float, CultureInfo.InvariantCulture, out x) && double.TryParse(b, NumberStyles.Float, CultureInfo.InvariantCulture, out y) ? x.CompareTo(y) : string.CompareOrdinal(a, b);
                bool like = System.Text.RegularExpressions.Regex.IsMatch(a, "^" + System.Text.RegularExpressions.Regex.Escape(b).Replace("\\*", ".*").Replace("\\?", ".") + "$");
                bool yes = t[2] == "=" ? like : t[2] == "<>" ? !like : t[2] == "<" ? c < 0 : t[2] == "<=" ? c <= 0 : t[2] == ">" ? c > 0 : t[2] == ">=" && c >= 0;
                f.Result.Text = yes ? t[4].Trim('"') : t.Count > 5 && !t[5].StartsWith("\\") ? t[5].Trim('"') : "";
            }
            return 0;
        }
        /// <summary>The text of the named bookmark, null where there is none.</summary>
        private string BookmarkText(string pName)
        {
            W.BookmarkStart b = doc.PBody.Descendants<W.BookmarkStart>().FirstOrDefault(x => x.Name == pName);
            return b == null ? null : new Bookmark(doc, doc.PBody, b).Range.Text;
        }
        /// <summary>An IF operand: a quoted string, a bookmark's text, or the word as it stands.</summary>
        private string Operand(string pToken)
        {
            if (pToken.StartsWith("\"")) return pToken.Trim('"');
            return BookmarkText(pToken) ?? pToken;
        }
        /// <summary>A new field at the range; Text is the code after the field's keyword.</summary>
        public Field Add(Range Range, ref object Type, ref object Text, ref object PreserveFormatting)
        {
            // The new field is always a simple field added at the end of the range's first
            // paragraph, its result stays empty, and PreserveFormatting is ignored; Word puts the
            // field in place of the range and computes its result.
            WdFieldType t = Type is WdFieldType ? (WdFieldType)Type : WdFieldType.wdFieldEmpty;
            string code = (t == WdFieldType.wdFieldMergeField ? "MERGEFIELD " : t == WdFieldType.wdFieldRef ? "REF " : t == WdFieldType.wdFieldIf ? "IF " : "") + (Text as string ?? "");
            W.SimpleField sf = new W.SimpleField(new W.Run(new W.Text(""))) { Instruction = " " + code.Trim() + " " };
            W.Paragraph p = Range.ParagraphList().FirstOrDefault();
            if (p == null) { p = new W.Paragraph(); Range.PScope.AppendChild(p); }
            p.AppendChild(sf);
            return new Field(doc, Range.PScope, sf);
        }
    }

    public class Field
    {
        private readonly Document doc;
        private readonly OpenXmlElement scope;
        private readonly W.SimpleField simple;
        private readonly W.Run begin;
        internal W.Run PSeparate, PEndRun;
        internal Field(Document pDoc, OpenXmlElement pScope, W.SimpleField pSimple) { doc = pDoc; scope = pScope; simple = pSimple; }
        internal Field(Document pDoc, OpenXmlElement pScope, W.Run pBegin) { doc = pDoc; scope = pScope; begin = pBegin; }
        internal OpenXmlElement PFirst { get { return (OpenXmlElement)simple ?? begin; } }
        /// <summary>The runs from begin to end in document order.</summary>
        private List<W.Run> Span(W.Run pFrom, W.Run pTo)
        {
            var list = new List<W.Run>();
            bool on = false;
            foreach (W.Run r in scope.Descendants<W.Run>())
            {
                if (r == pFrom) on = true;
                if (on) list.Add(r);
                if (r == pTo) break;
            }
            return list;
        }
        internal List<W.FieldCode> PCodes { get { return Span(begin, PSeparate ?? PEndRun).SelectMany(r => r.Elements<W.FieldCode>()).ToList(); } }
        internal string PCodeText
        {
            get { return simple != null ? simple.Instruction.Value : string.Concat(PCodes.Select(c => c.Text)); }
            set
            {
                if (simple != null) { simple.Instruction = value; return; }
                var codes = PCodes;
                if (codes.Count == 0) return;
                codes[0].Text = value; codes[0].Space = SpaceProcessingModeValues.Preserve;
                foreach (var c in codes.Skip(1)) c.Text = "";
            }
        }
        /// <summary>The code with the result of each nested field in place of that field.</summary>
        internal string PCodeWithResults
        {
            get
            {
                if (simple != null) return simple.Instruction.Value;
                var sb = new StringBuilder();
                int depth = -1;
                bool result = false;
                foreach (OpenXmlElement e in Span(begin, PSeparate ?? PEndRun).SelectMany(r => r.ChildElements))
                {
                    W.FieldChar fc = e as W.FieldChar;
                    if (fc != null && fc.FieldCharType != null)
                    {
                        if (fc.FieldCharType.Value == W.FieldCharValues.Begin) { depth++; result = false; }
                        else if (fc.FieldCharType.Value == W.FieldCharValues.Separate) result = depth == 1;
                        else if (fc.FieldCharType.Value == W.FieldCharValues.End) { depth--; result = false; }
                    }
                    else if (depth == 0 && (e is W.FieldCode || e is W.Text)) sb.Append(((OpenXmlLeafTextElement)e).Text); // text: a nested field merged
                    else if (depth == 1 && result && e is W.Text) sb.Append(((W.Text)e).Text);
                }
                return sb.ToString();
            }
        }
        internal string PArgument { get { string[] w = PCodeText.Trim().Split(new[] { ' ' }, StringSplitOptions.RemoveEmptyEntries); return w.Length > 1 ? w[1].Trim('"') : ""; } }
        public Range Code { get { return new FieldCodeRange(doc, scope, this); } }
        public Range Result
        {
            get
            {
                if (simple != null) { Range r = new Range(doc, scope, 0, 0).Of(simple); r.PInsertAfter = simple.Elements<W.Run>().LastOrDefault(); return r; }
                if (PSeparate == null || PEndRun == null) return new Range(doc, scope, Range.PositionOf(scope, begin), Range.PositionOf(scope, begin));
                return new Range(doc, scope, Range.PositionOf(scope, PSeparate), Range.PositionOf(scope, PEndRun)) { PInsertAfter = PSeparate };
            }
        }
        public WdFieldType Type
        {
            get
            {
                string w = PCodeText.Trim().Split(' ')[0].ToUpperInvariant();
                return w == "MERGEFIELD" ? WdFieldType.wdFieldMergeField : w == "REF" ? WdFieldType.wdFieldRef : w == "IF" ? WdFieldType.wdFieldIf : WdFieldType.wdFieldEmpty;
            }
        }
        public void Delete()
        {
            if (simple != null) { simple.Remove(); return; }
            foreach (W.Run r in Span(begin, PEndRun ?? begin)) r.Remove();
        }
        /// <summary>Replaces the field with its result text.</summary>
        public void Unlink()
        {
            if (simple != null)
            {
                foreach (var r in simple.Elements<W.Run>().ToList()) simple.InsertBeforeSelf(r.CloneNode(true));
                simple.Remove();
                return;
            }
            foreach (W.Run r in Span(begin, PSeparate ?? PEndRun ?? begin)) r.Remove();
            if (PEndRun != null) PEndRun.Remove();
        }
        public void Update() { new Fields(doc, scope).Update(); }
        /// <summary>The merge field's value in place of the whole field.</summary>
        internal void ReplaceWith(string pText)
        {
            W.Run text = new W.Run(new W.Text(pText) { Space = SpaceProcessingModeValues.Preserve });
            W.RunProperties rp = (simple != null ? simple.Descendants<W.RunProperties>().FirstOrDefault() : begin.RunProperties);
            if (rp != null) text.PrependChild(rp.CloneNode(true));
            PFirst.InsertBeforeSelf(text);
            Delete();
        }
    }

    /// <summary>The code of a field as a range; its Text is the field instruction.</summary>
    internal class FieldCodeRange : Range
    {
        private readonly Field field;
        private bool word;
        internal FieldCodeRange(Document pDoc, OpenXmlElement pScope, Field pField) : base(pDoc, pScope, 0, 0) { field = pField; }
        /// <summary>The whole instruction, or for a word of it (Start and End within the instruction) that word.</summary>
        public override string Text
        {
            get { return word ? field.PCodeText.Substring(Start, End - Start) : field.PCodeText; }
            set { field.PCodeText = word ? field.PCodeText.Remove(Start, End - Start).Insert(Start, value) : value; }
        }
        internal override Range WordAt(int pStart, int pEnd) { return new FieldCodeRange(Document, PScope, field) { Start = pStart, End = pEnd, word = true }; }
    }
    #endregion

    #region mail merge
    public class MailMerge
    {
        private readonly Document doc;
        internal MailMerge(Document pDoc) { doc = pDoc; }
        private const string Var = "MailMergeDataSource";
        internal string PSource
        {
            get { var v = doc.PSettings.Descendants<W.DocumentVariable>().FirstOrDefault(d => d.Name == Var); return v == null ? null : v.Val.Value; }
            set
            {
                var vars = doc.PSettings.GetFirstChild<W.DocumentVariables>();
                if (vars != null) vars.RemoveAllChildren<W.DocumentVariable>();
                if (value == null) return;
                if (vars == null) vars = doc.PSettings.AppendChild(new W.DocumentVariables());
                vars.AppendChild(new W.DocumentVariable { Name = Var, Val = value });
            }
        }
        public MailMergeDataSource DataSource { get { return new MailMergeDataSource(this); } }
        public MailMergeFields Fields { get { return new MailMergeFields(new Fields(doc, doc.PBody).List().Where(f => f.Type == WdFieldType.wdFieldMergeField).Select(f => new MailMergeField(f)).ToList()); } }
        public void OpenDataSource(string Name, ref object Format, ref object ConfirmConversions, ref object ReadOnly, ref object LinkToSource, ref object AddToRecentFiles,
            ref object PasswordDocument, ref object PasswordTemplate, ref object Revert, ref object WritePasswordDocument, ref object WritePasswordTemplate,
            ref object Connection, ref object SQLStatement, ref object SQLStatement1, ref object OpenExclusive, ref object SubType)
        {
            if (!File.Exists(Name)) throw new COMException("Word could not open the data source " + Name + ".");
            PSource = Path.GetFullPath(Name);
        }
        /// <summary>Merges every record of the data source (a CSV file) into a new document, one letter a page.</summary>
        public void Execute(ref object Pause)
        {
            // Pause is ignored here and the data source is read only as CSV; Word reads the source
            // according to its type.
            string src = PSource;
            if (src == null) throw new COMException("This document has no data source.");
            var rows = OfficeFiles.ReadCsv(src);
            Document result = doc.Application.Documents.Attach(new Document(doc.Application, null, null));
            W.Body body = result.PBody;
            body.RemoveAllChildren();
            var template = doc.PBody.ChildElements.Where(e => !(e is W.SectionProperties)).ToList();
            for (int i = 1; i < rows.Count; i++)
            {
                if (i > 1) body.AppendChild(new W.Paragraph(new W.Run(new W.Break { Type = W.BreakValues.Page })));
                W.Body part = new W.Body(template.Select(e => e.CloneNode(true)));
                foreach (Field f in new Fields(result, part).List().Where(f => f.Type == WdFieldType.wdFieldMergeField))
                {
                    int col = rows[0].FindIndex(h => string.Equals(h, f.PArgument, StringComparison.OrdinalIgnoreCase));
                    f.ReplaceWith(col >= 0 && col < rows[i].Count ? rows[i][col] : "");
                }
                foreach (var e in part.ChildElements.ToList()) { e.Remove(); body.AppendChild(e); }
            }
            result.Fields.Update(); // the IF fields choose by each record's merged values
            var sect = doc.PBody.GetFirstChild<W.SectionProperties>();
            if (sect != null) body.AppendChild(sect.CloneNode(true));
        }
    }

    public class MailMergeDataSource
    {
        private readonly MailMerge merge;
        internal MailMergeDataSource(MailMerge pMerge) { merge = pMerge; }
        public string Name { get { return merge.PSource ?? ""; } }
        public void Close() { merge.PSource = null; }
    }

    public class MailMergeFields : IEnumerable
    {
        private readonly List<MailMergeField> list;
        internal MailMergeFields(List<MailMergeField> pList) { list = pList; }
        public int Count { get { return list.Count; } }
        public MailMergeField this[int Index] { get { return list[Index - 1]; } }
        public IEnumerator GetEnumerator() { return list.GetEnumerator(); }
    }

    public class MailMergeField
    {
        private readonly Field field;
        internal MailMergeField(Field pField) { field = pField; }
        public Range Code { get { return field.Code; } }
        public WdFieldType Type { get { return field.Type; } }
        public void Delete() { field.Delete(); }
    }
    #endregion

    #region page setup, sections
    public class PageSetup
    {
        private readonly Document doc;
        internal PageSetup(Document pDoc) { doc = pDoc; }
        private W.SectionProperties Sect { get { return doc.PBody.Elements<W.SectionProperties>().LastOrDefault() ?? doc.PBody.AppendChild(new W.SectionProperties()); } }
        private W.PageSize Size { get { return Sect.GetFirstChild<W.PageSize>() ?? Sect.AppendChild(new W.PageSize { Width = 11906, Height = 16838 }); } }
        private W.PageMargin Margin { get { return Sect.GetFirstChild<W.PageMargin>() ?? Sect.AppendChild(new W.PageMargin { Top = 1417, Bottom = 1134, Left = 1417, Right = 1417, Header = 708, Footer = 708, Gutter = 0 }); } }
        public WdOrientation Orientation
        {
            get { return Size.Orient != null && Size.Orient.Value == W.PageOrientationValues.Landscape ? WdOrientation.wdOrientLandscape : WdOrientation.wdOrientPortrait; }
            set
            {
                if (value == Orientation) return;
                W.PageSize s = Size;
                uint w = s.Width.Value; s.Width = s.Height.Value; s.Height = w;
                s.Orient = value == WdOrientation.wdOrientLandscape ? W.PageOrientationValues.Landscape : W.PageOrientationValues.Portrait;
            }
        }
        public WdPaperSize PaperSize
        {
            // Any size other than A5 or Letter is reported as A4 here; Word reports the matching
            // paper size or wdPaperCustom.
            get { uint small = Math.Min(Size.Width.Value, Size.Height.Value); return small == 8391 ? WdPaperSize.wdPaperA5 : small == 12240 ? WdPaperSize.wdPaperLetter : WdPaperSize.wdPaperA4; }
            set
            {
                uint a = value == WdPaperSize.wdPaperA5 ? 8391u : value == WdPaperSize.wdPaperLetter ? 12240u : 11906u, b = value == WdPaperSize.wdPaperA5 ? 11906u : value == WdPaperSize.wdPaperLetter ? 15840u : 16838u;
                bool land = Orientation == WdOrientation.wdOrientLandscape;
                Size.Width = land ? b : a; Size.Height = land ? a : b;
            }
        }
        public float TopMargin { get { return Margin.Top.Value / 20f; } set { Margin.Top = (int)(value * 20); } }
        public float BottomMargin { get { return Margin.Bottom.Value / 20f; } set { Margin.Bottom = (int)(value * 20); } }
        public float LeftMargin { get { return Margin.Left.Value / 20f; } set { Margin.Left = (uint)(value * 20); } }
        public float RightMargin { get { return Margin.Right.Value / 20f; } set { Margin.Right = (uint)(value * 20); } }
        public float HeaderDistance { get { return Margin.Header.Value / 20f; } set { Margin.Header = (uint)(value * 20); } }
        public float FooterDistance { get { return Margin.Footer.Value / 20f; } set { Margin.Footer = (uint)(value * 20); } }
        public int DifferentFirstPageHeaderFooter { get { return Sect.GetFirstChild<W.TitlePage>() != null ? -1 : 0; } set { Sect.RemoveAllChildren<W.TitlePage>(); if (value != 0) Sect.AppendChild(new W.TitlePage()); } }
        public int OddAndEvenPagesHeaderFooter { get { return doc.PSettings.GetFirstChild<W.EvenAndOddHeaders>() != null ? -1 : 0; } set { doc.PSettings.RemoveAllChildren<W.EvenAndOddHeaders>(); if (value != 0) doc.PSettings.AppendChild(new W.EvenAndOddHeaders()); } }
        public int MirrorMargins { get { return doc.PSettings.GetFirstChild<W.MirrorMargins>() != null ? -1 : 0; } set { doc.PSettings.RemoveAllChildren<W.MirrorMargins>(); if (value != 0) doc.PSettings.AppendChild(new W.MirrorMargins()); } }
        public bool TwoPagesOnOne { get { return doc.PSettings.GetFirstChild<W.PrintTwoOnOne>() != null; } set { doc.PSettings.RemoveAllChildren<W.PrintTwoOnOne>(); if (value) doc.PSettings.AppendChild(new W.PrintTwoOnOne()); } }
    }

    public class Sections : IEnumerable
    {
        private readonly Document doc;
        internal Sections(Document pDoc) { doc = pDoc; }
        /// <summary>
        /// There is always exactly one section here, built over the last section properties; Word
        /// counts every section of the document.
        /// </summary>
        public int Count { get { return 1; } }
        public Section this[int Index] { get { return new Section(doc); } }
        public IEnumerator GetEnumerator() { yield return new Section(doc); }
    }

    public class Section
    {
        private readonly Document doc;
        internal Section(Document pDoc) { doc = pDoc; }
        public PageSetup PageSetup { get { return doc.PageSetup; } }
        public HeadersFooters Headers { get { return new HeadersFooters(doc, true); } }
        public HeadersFooters Footers { get { return new HeadersFooters(doc, false); } }
    }

    public class HeadersFooters
    {
        private readonly Document doc;
        private readonly bool header;
        internal HeadersFooters(Document pDoc, bool pHeader) { doc = pDoc; header = pHeader; }
        public HeaderFooter this[WdHeaderFooterIndex Index] { get { return new HeaderFooter(doc, header); } }
    }

    /// <summary>The default header or footer of the document (made when first used).</summary>
    public class HeaderFooter
    {
        private readonly Document doc;
        private readonly bool header;
        internal HeaderFooter(Document pDoc, bool pHeader) { doc = pDoc; header = pHeader; }
        public Range Range
        {
            get
            {
                var main = doc.PPackage.MainDocumentPart;
                var sect = doc.PBody.Elements<W.SectionProperties>().LastOrDefault() ?? doc.PBody.AppendChild(new W.SectionProperties());
                OpenXmlElement root;
                if (header)
                {
                    var r = sect.Elements<W.HeaderReference>().FirstOrDefault(h => h.Type == null || h.Type.Value == W.HeaderFooterValues.Default);
                    if (r == null) { var hp = main.AddNewPart<HeaderPart>(); hp.Header = new W.Header(new W.Paragraph()); sect.PrependChild(new W.HeaderReference { Type = W.HeaderFooterValues.Default, Id = main.GetIdOfPart(hp) }); root = hp.Header; }
                    else root = ((HeaderPart)main.GetPartById(r.Id)).Header;
                }
                else
                {
                    var r = sect.Elements<W.FooterReference>().FirstOrDefault(h => h.Type == null || h.Type.Value == W.HeaderFooterValues.Default);
                    if (r == null) { var fp = main.AddNewPart<FooterPart>(); fp.Footer = new W.Footer(new W.Paragraph()); sect.PrependChild(new W.FooterReference { Type = W.HeaderFooterValues.Default, Id = main.GetIdOfPart(fp) }); root = fp.Footer; }
                    else root = ((FooterPart)main.GetPartById(r.Id)).Footer;
                }
                return new Range(doc, root, 0, Range.TextOf(root).Length);
            }
        }
    }
    #endregion

    #region tables, pictures
    public class Tables : IEnumerable
    {
        private readonly Range range;
        internal Tables(Range pRange) { range = pRange; }
        /// <summary>
        /// All tables in the scope are listed here, including nested ones and those outside the
        /// range; Word lists only the top-level tables within the range.
        /// </summary>
        private List<Table> List() { return range.PScope.Descendants<W.Table>().Select(t => new Table(range, t)).ToList(); }
        public int Count { get { return List().Count; } }
        public Table this[int Index] { get { return List()[Index - 1]; } }
        public IEnumerator GetEnumerator() { return List().GetEnumerator(); }
        /// <summary>A new table with single borders after the range's paragraph.</summary>
        public Table Add(Range Range, int NumRows, int NumColumns, object DefaultTableBehavior, object AutoFitBehavior)
        {
            // The table goes after the range's first paragraph here, and DefaultTableBehavior and
            // AutoFitBehavior are ignored; Word puts the table in place of the range and applies
            // both.
            W.Table t = new W.Table(new W.TableProperties(new W.TableWidth { Type = W.TableWidthUnitValues.Auto, Width = "0" },
                new W.TableBorders(new W.TopBorder { Val = W.BorderValues.Single }, new W.BottomBorder { Val = W.BorderValues.Single }, new W.LeftBorder { Val = W.BorderValues.Single },
                    new W.RightBorder { Val = W.BorderValues.Single }, new W.InsideHorizontalBorder { Val = W.BorderValues.Single }, new W.InsideVerticalBorder { Val = W.BorderValues.Single })));
            for (int r = 0; r < NumRows; r++) t.AppendChild(Table.NewRow(NumColumns));
            W.Paragraph p = Range.ParagraphList().FirstOrDefault();
            if (p != null) { p.InsertAfterSelf(t); t.InsertAfterSelf(new W.Paragraph()); }
            else Range.PScope.AppendChild(t);
            return new Table(Range, t);
        }
        public Table Add(Range Range, int NumRows, int NumColumns) { return Add(Range, NumRows, NumColumns, null, null); }
    }

    public class Table
    {
        private readonly Range owner;
        private readonly W.Table t;
        internal Table(Range pOwner, W.Table pTable) { owner = pOwner; t = pTable; }
        internal static W.TableRow NewRow(int pCols) { W.TableRow row = new W.TableRow(); for (int c = 0; c < pCols; c++) row.AppendChild(new W.TableCell(new W.Paragraph())); return row; }
        /// <summary>
        /// This flag is stored but has no effect on the table here.
        /// </summary>
        public bool AllowAutoFit { get; set; }
        public Range Range { get { return owner.Of(t); } }
        public Rows Rows { get { return new Rows(owner, t); } }
        public Columns Columns { get { return new Columns(owner, t); } }
        public Cell Cell(int Row, int Column)
        {
            W.TableRow r = t.Elements<W.TableRow>().ElementAt(Row - 1);
            return new Cell(owner, r.Elements<W.TableCell>().ElementAt(Column - 1), Row, Column);
        }
    }

    public class Rows : IEnumerable
    {
        private readonly Range owner;
        private readonly W.Table t;
        internal Rows(Range pOwner, W.Table pTable) { owner = pOwner; t = pTable; }
        public int Count { get { return t.Elements<W.TableRow>().Count(); } }
        public Row this[int Index] { get { return new Row(t.Elements<W.TableRow>().ElementAt(Index - 1)); } }
        public IEnumerator GetEnumerator() { return t.Elements<W.TableRow>().Select(r => new Row(r)).ToList().GetEnumerator(); }
        /// <summary>A new row before BeforeRow, or at the end.</summary>
        public Row Add(object BeforeRow = null)
        {
            int cols = t.Elements<W.TableRow>().Select(r => r.Elements<W.TableCell>().Count()).DefaultIfEmpty(1).Max();
            W.TableRow nr = Table.NewRow(cols);
            Row before = BeforeRow as Row;
            if (before != null) before.PRow.InsertBeforeSelf(nr); else t.AppendChild(nr);
            return new Row(nr);
        }
    }

    public class Row
    {
        internal readonly W.TableRow PRow;
        internal Row(W.TableRow pRow) { PRow = pRow; }
        public Cells Cells { get { return new Cells(PRow); } }
        public float Height
        {
            get { var h = PRow.Descendants<W.TableRowHeight>().FirstOrDefault(); return h == null ? 0f : h.Val.Value / 20f; }
            set { var tp = PRow.TableRowProperties ?? PRow.PrependChild(new W.TableRowProperties()); tp.RemoveAllChildren<W.TableRowHeight>(); tp.AppendChild(new W.TableRowHeight { Val = (uint)(value * 20) }); }
        }
    }

    public class Cells : IEnumerable
    {
        private readonly W.TableRow row;
        internal Cells(W.TableRow pRow) { row = pRow; }
        public int Count { get { return row.Elements<W.TableCell>().Count(); } }
        /// <summary>
        /// A cell reached through Cells has RowIndex 0 and no owning range here; Word reports the
        /// cell's real row.
        /// </summary>
        public Cell this[int Index] { get { return new Cell(null, row.Elements<W.TableCell>().ElementAt(Index - 1), 0, Index); } }
        public IEnumerator GetEnumerator() { return row.Elements<W.TableCell>().Select((c, i) => new Cell(null, c, 0, i + 1)).ToList().GetEnumerator(); }
    }

    public class Columns : IEnumerable
    {
        private readonly Range owner;
        private readonly W.Table t;
        internal Columns(Range pOwner, W.Table pTable) { owner = pOwner; t = pTable; }
        public int Count { get { return t.Elements<W.TableRow>().Select(r => r.Elements<W.TableCell>().Count()).DefaultIfEmpty(0).Max(); } }
        public Column this[int Index] { get { return new Column(t, Index); } }
        public IEnumerator GetEnumerator() { return Enumerable.Range(1, Count).Select(i => new Column(t, i)).ToList().GetEnumerator(); }
    }

    public class Column
    {
        private readonly W.Table t;
        internal Column(W.Table pTable, int pIndex) { t = pTable; Index = pIndex; }
        public int Index { get; private set; }
        public float Width
        {
            get { var c = t.Elements<W.TableRow>().Select(r => r.Elements<W.TableCell>().ElementAtOrDefault(Index - 1)).FirstOrDefault(x => x != null); return c == null ? 0f : new Cell(null, c, 1, Index).Width; }
            set { foreach (var c in t.Elements<W.TableRow>().Select(r => r.Elements<W.TableCell>().ElementAtOrDefault(Index - 1)).Where(x => x != null)) new Cell(null, c, 1, Index).Width = value; }
        }
    }

    public class Cell
    {
        private readonly Range owner;
        private readonly W.TableCell c;
        internal Cell(Range pOwner, W.TableCell pCell, int pRow, int pColumn) { owner = pOwner; c = pCell; RowIndex = pRow; ColumnIndex = pColumn; }
        private W.TableCellProperties CP { get { return c.TableCellProperties ?? c.PrependChild(new W.TableCellProperties()); } }
        public int RowIndex { get; private set; }
        public int ColumnIndex { get; private set; }
        public Range Range { get { return owner.Of(c); } }
        public float Width
        {
            get { var w = c.TableCellProperties != null ? c.TableCellProperties.TableCellWidth : null; return w == null || w.Width == null ? 0f : float.Parse(w.Width.Value, CultureInfo.InvariantCulture) / 20f; }
            set { CP.TableCellWidth = new W.TableCellWidth { Type = W.TableWidthUnitValues.Dxa, Width = ((int)(value * 20)).ToString(CultureInfo.InvariantCulture) }; }
        }
        public float Height
        {
            get { return new Row((W.TableRow)c.Parent).Height; }
            set { new Row((W.TableRow)c.Parent).Height = value; }
        }
        public WdCellVerticalAlignment VerticalAlignment
        {
            get { var v = CP.TableCellVerticalAlignment; return v == null ? WdCellVerticalAlignment.wdCellAlignVerticalTop : v.Val.Value == W.TableVerticalAlignmentValues.Center ? WdCellVerticalAlignment.wdCellAlignVerticalCenter : v.Val.Value == W.TableVerticalAlignmentValues.Bottom ? WdCellVerticalAlignment.wdCellAlignVerticalBottom : WdCellVerticalAlignment.wdCellAlignVerticalTop; }
            set { CP.TableCellVerticalAlignment = new W.TableCellVerticalAlignment { Val = value == WdCellVerticalAlignment.wdCellAlignVerticalCenter ? W.TableVerticalAlignmentValues.Center : value == WdCellVerticalAlignment.wdCellAlignVerticalBottom ? W.TableVerticalAlignmentValues.Bottom : W.TableVerticalAlignmentValues.Top }; }
        }
        public Borders Borders { get { return new Borders(CP); } }
        /// <summary>Joins the cells from this one to MergeTo: across a row by a grid span, down a column by a vertical merge.</summary>
        public void Merge(Cell MergeTo)
        {
            W.TableRow r1 = (W.TableRow)c.Parent, r2 = (W.TableRow)MergeTo.c.Parent;
            if (r1 == r2)
            {
                var cells = r1.Elements<W.TableCell>().ToList();
                int a = cells.IndexOf(c), b = cells.IndexOf(MergeTo.c);
                int span = 0;
                for (int i = a; i <= b; i++) span += cells[i].TableCellProperties != null && cells[i].TableCellProperties.GridSpan != null ? cells[i].TableCellProperties.GridSpan.Val.Value : 1;
                for (int i = a + 1; i <= b; i++) { foreach (var p in cells[i].Elements<W.Paragraph>().ToList()) { p.Remove(); c.AppendChild(p); } cells[i].Remove(); }
                CP.GridSpan = new W.GridSpan { Val = span };
                return;
            }
            int col = r1.Elements<W.TableCell>().ToList().IndexOf(c);
            CP.VerticalMerge = new W.VerticalMerge { Val = W.MergedCellValues.Restart };
            bool on = false;
            foreach (W.TableRow r in r1.Parent.Elements<W.TableRow>())
            {
                if (r == r1) { on = true; continue; }
                if (!on) continue;
                var cell = r.Elements<W.TableCell>().ElementAtOrDefault(col);
                if (cell != null) new Cell(null, cell, 0, col + 1).CP.VerticalMerge = new W.VerticalMerge { Val = W.MergedCellValues.Continue };
                if (r == r2) break;
            }
        }
    }

    public class Borders
    {
        private readonly W.TableCellProperties cp;
        internal Borders(W.TableCellProperties pProps) { cp = pProps; }
        public Border this[WdBorderType Index] { get { return new Border(cp, Index); } }
    }

    public class Border
    {
        private readonly W.TableCellProperties cp;
        private readonly WdBorderType side;
        internal Border(W.TableCellProperties pProps, WdBorderType pSide) { cp = pProps; side = pSide; }
        private W.BorderType Get(bool pMake)
        {
            var b = cp.TableCellBorders ?? (pMake ? (cp.TableCellBorders = new W.TableCellBorders()) : null);
            if (b == null) return null;
            switch (side)
            {
                case WdBorderType.wdBorderTop: return b.TopBorder ?? (pMake ? (b.TopBorder = new W.TopBorder()) : null);
                case WdBorderType.wdBorderBottom: return b.BottomBorder ?? (pMake ? (b.BottomBorder = new W.BottomBorder()) : null);
                case WdBorderType.wdBorderLeft: return b.LeftBorder ?? (pMake ? (b.LeftBorder = new W.LeftBorder()) : null);
                default: return b.RightBorder ?? (pMake ? (b.RightBorder = new W.RightBorder()) : null);
            }
        }
        private static readonly W.BorderValues[] styles = { W.BorderValues.Nil, W.BorderValues.Single, W.BorderValues.Dotted, W.BorderValues.DashSmallGap, W.BorderValues.Dashed, W.BorderValues.DotDash, W.BorderValues.DotDotDash, W.BorderValues.Double, W.BorderValues.Triple };
        public WdLineStyle LineStyle
        {
            get { var b = Get(false); if (b == null || b.Val == null) return WdLineStyle.wdLineStyleNone; int i = Array.IndexOf(styles, b.Val.Value); return i < 0 ? WdLineStyle.wdLineStyleSingle : (WdLineStyle)i; }
            set { Get(true).Val = styles[(int)value]; }
        }
        /// <summary>Width in eighths of a point, as the docx keeps it.</summary>
        public WdLineWidth LineWidth
        {
            get { var b = Get(false); return b == null || b.Size == null ? WdLineWidth.wdLineWidth050pt : (WdLineWidth)(int)b.Size.Value; }
            set { Get(true).Size = (uint)value; }
        }
    }

    public class Hyperlinks
    {
        /// <summary>Makes the anchor range a hyperlink to Address (shown as TextToDisplay when given).</summary>
        public object Add(Range Anchor, ref object Address, ref object SubAddress, ref object ScreenTip, ref object TextToDisplay, ref object Target)
        {
            // SubAddress and Target are ignored here, and the return value is the Open XML
            // element; Word honours both and returns a Hyperlink object.
            var main = Anchor.Document.PPackage.MainDocumentPart;
            string text = TextToDisplay as string ?? Anchor.Text;
            Anchor.Replace("");
            var rel = main.AddHyperlinkRelationship(new Uri((string)Address, UriKind.RelativeOrAbsolute), true);
            W.Hyperlink h = new W.Hyperlink(new W.Run(new W.RunProperties(new W.Underline { Val = W.UnderlineValues.Single }, new W.Color { Val = "0000FF" }), new W.Text(text) { Space = SpaceProcessingModeValues.Preserve }))
            { Id = rel.Id, Tooltip = ScreenTip as string };
            if (Anchor.PInsertAfter != null) Anchor.PInsertAfter.InsertAfterSelf(h);
            else (Anchor.ParagraphList().FirstOrDefault() ?? Anchor.PScope.AppendChild(new W.Paragraph())).AppendChild(h);
            return h;
        }
    }

    public class InlineShapes
    {
        private readonly Document doc;
        internal InlineShapes(Document pDoc) { doc = pDoc; }
        /// <summary>Puts the picture (its pixel size at 96 dpi) into the range's paragraph.</summary>
        public object AddPicture(string FileName, ref object LinkToFile, ref object SaveWithDocument, ref object Range)
        {
            // LinkToFile and SaveWithDocument are ignored here, so the picture is always embedded
            // and is added at the end of the paragraph, and the return value is the drawing
            // element; Word can link the picture instead, puts it at the range, and returns an
            // InlineShape.
            Range r = Range as Range ?? doc.Content;
            var main = doc.PPackage.MainDocumentPart;
            string ext = Path.GetExtension(FileName).ToLowerInvariant();
            ImagePart ip = main.AddImagePart(ext == ".png" ? ImagePartType.Png : ext == ".gif" ? ImagePartType.Gif : ext == ".bmp" ? ImagePartType.Bmp : ImagePartType.Jpeg);
            long cx, cy;
            using (var img = System.Drawing.Image.FromFile(FileName)) { cx = img.Width * 9525L; cy = img.Height * 9525L; }
            using (var fs = File.OpenRead(FileName)) ip.FeedData(fs);
            string rid = main.GetIdOfPart(ip);
            uint id = (uint)(doc.PBody.Descendants<DocumentFormat.OpenXml.Drawing.Wordprocessing.DocProperties>().Count() + 1);
            var drawing = new W.Drawing(new DocumentFormat.OpenXml.Drawing.Wordprocessing.Inline(
                new DocumentFormat.OpenXml.Drawing.Wordprocessing.Extent { Cx = cx, Cy = cy },
                new DocumentFormat.OpenXml.Drawing.Wordprocessing.DocProperties { Id = id, Name = "Picture " + id },
                new DocumentFormat.OpenXml.Drawing.Graphic(new DocumentFormat.OpenXml.Drawing.GraphicData(
                    new DocumentFormat.OpenXml.Drawing.Pictures.Picture(
                        new DocumentFormat.OpenXml.Drawing.Pictures.NonVisualPictureProperties(new DocumentFormat.OpenXml.Drawing.Pictures.NonVisualDrawingProperties { Id = 0, Name = Path.GetFileName(FileName) }, new DocumentFormat.OpenXml.Drawing.Pictures.NonVisualPictureDrawingProperties()),
                        new DocumentFormat.OpenXml.Drawing.Pictures.BlipFill(new DocumentFormat.OpenXml.Drawing.Blip { Embed = rid }, new DocumentFormat.OpenXml.Drawing.Stretch(new DocumentFormat.OpenXml.Drawing.FillRectangle())),
                        new DocumentFormat.OpenXml.Drawing.Pictures.ShapeProperties(new DocumentFormat.OpenXml.Drawing.Transform2D(new DocumentFormat.OpenXml.Drawing.Offset { X = 0, Y = 0 }, new DocumentFormat.OpenXml.Drawing.Extents { Cx = cx, Cy = cy }),
                            new DocumentFormat.OpenXml.Drawing.PresetGeometry { Preset = DocumentFormat.OpenXml.Drawing.ShapeTypeValues.Rectangle })))
                { Uri = "http://schemas.openxmlformats.org/drawingml/2006/picture" })) { DistanceFromTop = 0, DistanceFromBottom = 0, DistanceFromLeft = 0, DistanceFromRight = 0 });
            W.Run run = new W.Run(drawing);
            if (r.PInsertAfter != null) r.PInsertAfter.InsertAfterSelf(run);
            else (r.ParagraphList().FirstOrDefault() ?? r.PScope.AppendChild(new W.Paragraph())).AppendChild(run);
            return drawing;
        }
    }
    #endregion
}
