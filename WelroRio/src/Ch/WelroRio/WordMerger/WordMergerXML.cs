/*
 * Fills a Word .docx template using the OpenXml SDK. ExecuteDocument checks the template and has
 * the WordLoader create a working document. It then copies the caller's bookmark values into
 * FindAndReplaceBookmarks, and afterwards optionally protects, saves, prints and shows the result.
 * FindAndReplaceBookmarks gathers the body, header and footer parts and collects bookmarks across
 * all of them with FindBookmarks. It then turns complex REF/IF field codes into SimpleField
 * elements with ConvertFieldCodes, links those fields to bookmarks with FindReferences, and
 * finally replaces each bookmark's text. Errors build up as text through SetError and are checked
 * via HasError between steps; HandleError logs them, records them on the MailMergeReturn and
 * closes the progress bar. The bookmark, reference and SimpleField-property collections are
 * instance state shared by these steps during one run.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using Ch.QuaroRa;
using System.Windows.Forms;
using System.IO;
using DocumentFormat.OpenXml;
using DocumentFormat.OpenXml.Wordprocessing;
using DocumentFormat.OpenXml.Packaging;

namespace Ch.WelroRio.WordMerger
{
    /// <summary>
    /// Full OpenXml Version of the WordMerger 
    /// </summary>
    public class WordMergerXML
    {
        /// <summary>
        /// Caller's settings: template, save, print, show and protect flags, and bookmark values.
        /// Only the parameterised constructor sets it.
        /// </summary>
        private MailMergeParam mergeParam;
        /// <summary>
        /// Result object, created anew at the start of every ExecuteDocument call; HandleError
        /// writes into it.
        /// </summary>
        private MailMergeReturn mergeReturn;
        /// <summary>
        /// Bookmarks found across all document parts by FindAndReplaceBookmarks; ExecuteDocument
        /// clears it at the end of a run.
        /// </summary>
        private List<BookmarkXML> bookmarkList = null;
        /// <summary>
        /// One ReferenceXML per REF/IF field, gathered part by part in FindAndReplaceBookmarks.
        /// </summary>
        private List<ReferenceXML> referenceList = null;
        /// <summary>
        /// Accumulated error text; SetError joins messages with a line break, and an empty or
        /// whitespace-only value means no error.
        /// </summary>
        private string sError = "";
        /// <summary>
        /// Holds the open OpenXml package and is passed to every BookmarkXML and ReferenceXML
        /// created here.
        /// </summary>
        private WordLoader xloader = null;
        /// <summary>
        /// Names of bookmarks for which no input table held a value; it is never cleared, so it
        /// grows over repeated FindAndReplaceBookmarks calls on one instance.
        /// </summary>
        private List<String> missingBookmarkValues = null;
        /// <summary>
        /// Maps each SimpleField created by ConvertFieldCodes to the outer XML of the run
        /// properties found inside its field code, so FindReferences can pass them on to that
        /// field's ReferenceXML.
        /// </summary>
        private Dictionary<SimpleField, List<String>> simpleFieldPropList = null;

        /// <summary>
        /// Leaves parameters, loader and all collections null; ExecuteDocument and
        /// FindAndReplaceBookmarks rely on the other constructor.
        /// </summary>
        public WordMergerXML()
        {
        }

        public List<BookmarkXML> BookmarkList
        {
            get { return bookmarkList; }
        }

        public List<ReferenceXML> ReferenceList
        {
            get { return referenceList; }
        }

        public WordMergerXML(MailMergeParam pMergeParam, WordLoader pLoader=null)
        {
            mergeParam = pMergeParam;
            // A passed loader lets the caller work on an already opened document; otherwise a
            // fresh loader is created.
            xloader = pLoader != null ? pLoader : new WordLoader();
            bookmarkList = new List<BookmarkXML>();
            referenceList = new List<ReferenceXML>();
            missingBookmarkValues = new List<string>();
            simpleFieldPropList = new Dictionary<SimpleField,List<string>>();
        }

        /// <summary>
        /// Loader des Docs
        /// </summary>
        public WordLoader Loader
        {
            get { return xloader; }
        }

        /// <summary>
        /// Wordtemplate eroeffnen
        /// </summary>
        /// <returns></returns>
        public WordprocessingDocument OpenDocxDocument(String docxName)
        {
            // Returns the loader's open package on success and null when OpenDocument reports
            // failure.
            if (xloader.OpenDocument(docxName))
                return xloader.PDocumentX;

            return null;
        }

        /// <summary>
        /// Docx schliessen und Loader freigeben
        /// </summary>
        public void CloseDocxDocument()
        {
            xloader.CloseDocument();
            // After this the instance has no loader, so any later call that goes through xloader
            // needs a new instance.
            xloader = null;
        }

        /// <summary>
        /// Messages sammeln
        /// </summary>
        private void SetError(string msg)
        {
            // A line break is added only when text is already stored, so the first message has no
            // leading break.
            if (!String.IsNullOrEmpty(sError))
                sError += " \n";

            sError += msg;
        }

        /// <summary>
        /// Allg. Fehlermeldung
        /// </summary>
        public bool HasError
        {
            // Because of the Trim, error text made only of whitespace counts as no error.
            get { return sError.Trim() != ""; }
        }

        /// <summary>
        /// Allg. Fehlermeldung
        /// </summary>
        public string ErrorMessage
        {
            get { return sError; }
        }

        /// <summary>
        /// Allg. Fehlerbehandlung
        /// </summary>
        public void HandleError(string msg, object obj = null, Exception ex = null)
        {
            // Any exception raised while reporting, whether from logging, the result object or the
            // message box, is swallowed, so this method never throws to its caller.
            try
            {
                // Without a message the exception text is used; with neither there is nothing to
                // report and the call returns at once.
                if (String.IsNullOrEmpty(msg))
                {
                    if (ex == null)
                        return;
                    else
                        msg = (String)ex.Message;
                }

                if (obj == null)
                    obj = this;

                // Only the exception path sets the exception on the result and appends its stack
                // trace to the log entry.
                if (ex == null)
                {
                    LoggerIG.Error(obj, (String)msg, LoggerIG.Priority.ALERT);

                }
                else
                {
                    mergeReturn.SetException(ex);
                    LoggerIG.Error(obj, ((String)msg) + ": \r\n" + ex.StackTrace, LoggerIG.Priority.ALERT);
                }

                // In both paths the result is marked failed and the progress bar is closed before
                // any blocking message box appears.
                mergeReturn.SetError(msg);
                mergeParam.CloseProgressBar();
                
                if (mergeParam.PShowErrorMsgBox)
                {
                    MessageBox.Show(msg, ResourceManagerIG.GetString("IC_Error"));
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// Runs one complete merge and returns the MailMergeReturn instead of throwing. A failure
        /// is reported through HandleError and ends the run early, but the finally block still
        /// shows or cleans up the output and closes the progress bar. The last block then copies
        /// the save name and flag into the result and empties the bookmark and reference lists.
        /// </summary>
        public MailMergeReturn ExecuteDocument()
        {
            Ch.QuaroRa.WordWrapper.WordDocument wordDocument = null;
            // True only when this call itself wrote the save file, so the cleanup in finally
            // deletes that file only in this case.
            bool saveFileWritten = false;
            mergeReturn = new MailMergeReturn();

            try
            {
                // Both template checks run before anything is created, so these early returns
                // leave no files behind.
                if (!StringHandler.IsFilled(mergeParam.PTemplateFileName))
                {
                    HandleError("Fehler in ExecuteDocument: Template fehlt!");
                    return mergeReturn;
                }

                if (!File.Exists(mergeParam.PTemplateFileName))
                {
                    HandleError("Fehler in ExecuteDocument: \nTemplate '" + mergeParam.PTemplateFileName + "' existiert nicht!");
                    return mergeReturn;
                }

                try
                {
                    LoggerIG.StartPerformance(typeof(WordMergerXML), "ExecuteDocument");
                    // The loader builds the working document from the template under the execute
                    // file name; its own error state is checked right after.
                    wordDocument = xloader.CreateDocument(mergeParam.PTemplateFileName, mergeParam.PExecuteFileName);

                    if (xloader.HasError)
                    {
                        HandleError("Fehler in ExecuteDocument: \n" + xloader.ErrorMessage, xloader);
                        return mergeReturn;
                    }

                    // wenn Serialdocument (TXT) umgeschaltet wird - koennte etwas editiert worden sein im Doc
                    if (StringHandler.IsFilled(mergeParam.PSaveFileName) == false &&
                        StringHandler.IsFilled(xloader.FullName) &&
                        File.Exists(xloader.FullName))
                    {
                        // Marking the adopted file as saved keeps the PSave branch below from
                        // writing it again.
                        mergeParam.PSaveFileName = xloader.FullName;
                        mergeReturn.PSaveFileName = xloader.FullName;
                        mergeReturn.PSaved = true;
                    }
                }
                finally
                {
                    // Performance timing ends even when the early return above is taken.
                    LoggerIG.EndPerformance();
                }

                //Bookmark Verarbeitung
                //=====================
                List<Hashtable> bookmarkInput = new List<Hashtable>();

                // Hashtable.Clone makes a shallow copy, so keys added or removed during the merge
                // leave the caller's tables unchanged. The list order is kept and decides which
                // table wins when several hold the same bookmark name.
                foreach (BookmarkInput bookmarkValues in mergeParam.PBookmarkInput)
                {
                    bookmarkInput.Add((Hashtable)bookmarkValues.PKeyValues.Clone());
                }

                // The boolean result is not used; problems are detected through HasError, which
                // SetError fills during the search.
                FindAndReplaceBookmarks(bookmarkInput);

                if (HasError)
                {
                    HandleError("Fehler in ExecuteDocument: \n" + ErrorMessage);
                    xloader.CloseDocument();
                    return mergeReturn;
                }

                // Protection runs on the still-open document, so it has to come before
                // CloseDocument.
                if (mergeParam.PProtectDocument)
                {
                    this.xloader.ProtectDocument(null, null);

                    if (xloader.HasError)
                    {
                        HandleError("Fehler in ExecuteDocument: \n" + xloader.ErrorMessage, xloader);
                        return mergeReturn;
                    }
                }

                // Reached on every path that got this far without error, whether or not saving or
                // printing follows.
                xloader.CloseDocument();

                if (mergeParam.PSave)
                {
                    // Skipped when the loader's existing file was adopted above, since that file
                    // is already marked as the saved result.
                    if (!mergeReturn.PSaved)
                    {
                        saveFileWritten = true;
                        xloader.SaveDocumentAs(mergeParam.PSaveFileName, true);
                    }
                }

                // This check sits outside the PSave branch, so a pending loader error also stops
                // the run when nothing was saved.
                if (xloader.HasError)
                {
                    HandleError("Fehler in ExecuteDocument: \n" + xloader.ErrorMessage, xloader);
                    return mergeReturn;
                }

                if (mergeParam.PPrintDirect)
                {
                    // Prints the save file if it exists on disk, otherwise the execute file the
                    // loader created.
                    string printFile = File.Exists(mergeParam.PSaveFileName) ? mergeParam.PSaveFileName : mergeParam.PExecuteFileName;
                    // Printing uses a separate WordLoaderCom instance rather than the OpenXml
                    // loader.
                    Ch.Norrolix.Windows.Common.WordLoaderCom wlCom = new Ch.Norrolix.Windows.Common.WordLoaderCom();
                    wlCom.Print(printFile);

                    if (xloader.HasError)
                    {
                        HandleError("Fehler in ExecuteDocument: \n" + xloader.ErrorMessage, xloader);
                        return mergeReturn;
                    }
                }
            }
            catch (Exception ex)
            {
                // Unexpected exceptions go to HandleError together with the exception, so the
                // stack trace is logged and the exception is set on the result.
                HandleError("Fehler in ExecuteDocument: \n" + ex.Message, this, ex);
            }
            finally
            {
                try
                {
                    // Runs after both success and failure. Either the document is shown, or, when
                    // the run failed, files produced for it are deleted.
                    if (mergeParam.PShowDocument == true)
                    {
                        xloader.ShowWordDocument(mergeParam.PSaveFileName);

                        if (xloader.HasError)
                        {
                            // A display error is recorded on the result directly rather than
                            // through HandleError, so it is not logged.
                            mergeReturn.SetError(xloader.ErrorMessage);

                            if (mergeParam.PShowErrorMsgBox)
                                MessageBox.Show(xloader.ErrorMessage, ResourceManagerIG.GetString("IC_Error"));
                        }
                    }
                    else
                    {
                        // On error, the save file adopted from the loader is deleted whether or
                        // not this call wrote it.
                        if ((mergeReturn.PHasError) && (StringHandler.IsFilled(mergeReturn.PSaveFileName)) && (File.Exists(mergeReturn.PSaveFileName)))
                        {
                            File.Delete(mergeReturn.PSaveFileName);
                        }

                        // The caller's save file is removed only when this call wrote it, so a
                        // pre-existing file that was left untouched survives.
                        if ((mergeReturn.PHasError) && saveFileWritten && (StringHandler.IsFilled(mergeParam.PSaveFileName)) && (File.Exists(mergeParam.PSaveFileName)))
                        {
                            File.Delete(mergeParam.PSaveFileName);
                        }
                    }
                }
                catch
                {
                }
                finally
                {
                    // Closes the progress bar after success, after failure, and even when the
                    // cleanup above threw.
                    mergeParam.CloseProgressBar();
                }
            }

            try
            {
                // These overwrite the values set earlier, so PSaved ends up equal to the requested
                // PSave flag rather than to whether a save took place.
                mergeReturn.PSaveFileName = mergeParam.PSaveFileName;
                mergeReturn.PSaved = mergeParam.PSave;

                if (wordDocument != null)
                {
                    // Releases the document returned by CreateDocument.
                    wordDocument.PDocument.Dispose();
                    wordDocument = null;
                }
                // Clearing lets the next ExecuteDocument on this instance start with empty lists,
                // since FindAndReplaceBookmarks only appends to them.
                if (bookmarkList != null && bookmarkList.Count > 0)
                {
                    bookmarkList.Clear();
                }
                if (referenceList != null && referenceList.Count > 0)
                {
                    referenceList.Clear();
                }
            }
            catch
            {
            }
            return mergeReturn;
        }

        /// <summary>
        /// Bookmark suchen und ersetzen
        /// </summary>
        /// <param name="bookmarkInputs">Text fuer alle Bookmarks in einer Ersetzungsgruppe</param>
        /// <returns></returns>
        public bool FindAndReplaceBookmarks(List<Hashtable> bookmarkInputs)
        {
            // Requires a document already opened through the loader, by ExecuteDocument or
            // OpenDocxDocument; otherwise only the error text is set and false is returned.
            if (!xloader.IsOpen)
            {
                SetError("Docx wasnt opened yet!");
                return false;
            }

            MainDocumentPart mainPart = xloader.PDocumentX.MainDocumentPart;
            // The body comes first, then every header and footer, so a bookmark name found in the
            // body takes precedence over the same name in headers or footers.
            List<OpenXmlPart> docxParts = new List<OpenXmlPart>() { mainPart };
            //Headerparts holen
            if (mainPart.HeaderParts.Count() > 0)
            {
                docxParts.AddRange(mainPart.HeaderParts.ToArray());
            }

            //Footerparts holen
            if (mainPart.FooterParts.Count() > 0)
            {
                docxParts.AddRange(mainPart.FooterParts.ToArray());
            }

            //------------------------------------------
            //Bookmarks in den Docx-Parts finden und vereinigen
            Dictionary<String, BookmarkXML> bookmarkMap = new Dictionary<string, BookmarkXML>();
            foreach (OpenXmlPart docxPart in docxParts)
            {
                Dictionary<string, BookmarkXML> tempMap = null;

                if (docxPart is MainDocumentPart)
                {
                    tempMap = FindBookmarks(((MainDocumentPart)docxPart).Document);
                }
                else if (docxPart is HeaderPart)
                {
                    tempMap = FindBookmarks(((HeaderPart)docxPart).Header);
                }
                else if (docxPart is FooterPart)
                {
                    tempMap = FindBookmarks(((FooterPart)docxPart).Footer);
                }

                // In the merged map the first part wins for a name; duplicates in later parts are
                // dropped without a warning, while duplicates inside one part are warned about in
                // FindBookmarks.
                if (tempMap != null && tempMap.Count > 0)
                {
                    foreach (KeyValuePair<String, BookmarkXML> bookmark in tempMap)
                    {
                        if (!bookmarkMap.ContainsKey(bookmark.Key))
                        {
                            bookmarkMap.Add(bookmark.Key, bookmark.Value);
                        }
                    }
                }
            }
            // All bookmarks are collected before any reference is resolved, so a REF in a header
            // can point to a bookmark in the body.
            bookmarkList.AddRange(bookmarkMap.Values);

            //------------------------------------------
            //Felder-Verweise in den Docx-Parts finden und vereinigen
            foreach (OpenXmlPart docxPart in docxParts)
            {
                // Find Begin-Separtor-End-Fieldcodes and
                // create SimpleField-Elements for code-replacement
                ConvertFieldCodes(docxPart.RootElement);

                //Bookmarkverweise finden
                Dictionary<String, List<ReferenceXML>> tempMap = FindReferences(docxPart.RootElement, bookmarkMap);

                // The map is keyed by each field's first resolved bookmark and holds each
                // ReferenceXML once, so this flat list has no duplicates even for fields pointing
                // at several bookmarks.
                foreach (List<ReferenceXML> refList in tempMap.Values)
                {
                    referenceList.AddRange(refList);
                }
            }

            //------------------------------------------
            //Bookmark Ersetzung mit den bereitgestellt Texten.
            //Alle Docx-Parts sind jetzt in einer Liste und werden nach den angegebenen Marks ersetzt.
            foreach (KeyValuePair<String, BookmarkXML> bookmark in bookmarkMap)
            {
                String bookmarkKey = bookmark.Key;
                BookmarkXML bookmarkEntry = bookmark.Value;

                // Word's hidden _GoBack bookmark marks the last edit position; it is neither
                // filled nor reported as missing.
                if (bookmarkKey.Equals("_GoBack"))
                {
                    continue;
                }

                bool bookmarkMissing = true;
                String replacedText = "";

                // Tables are searched in list order and the first one holding the name wins. For
                // example, with tables {A:"x"} and {A:"y", B:"z"}, A gets "x" and B gets "z".
                foreach (Hashtable keyValues in bookmarkInputs)
                {
                    if (keyValues.ContainsKey(bookmarkKey))
                    {
                        replacedText = (String)keyValues[bookmarkKey];
                        bookmarkMissing = false;
                        break;
                    }
                }

                Boolean replaceSuccess = false;
                try
                {
                    // A bookmark without any value is still passed to ReplaceText, with an empty
                    // string.
                    replaceSuccess = bookmarkEntry.ReplaceText(replacedText);
                }
                catch (Exception ex)
                {
                    // A failing replacement is recorded and logged, but the loop moves on to the
                    // next bookmark, so one bad bookmark does not stop the others.
                    SetError("Fehler in Bookmark.ReplaceText: " + ex.Message + "\n BookmarkText: " + replacedText);
                    LoggerIG.Error(this, "Fehler in Bookmark.ReplaceText: " + ex.Message, LoggerIG.Priority.ALERT);
                    LoggerIG.ErrorEx(this, ex, LoggerIG.Priority.ALERT);
                }

                //Falls für eine Textmarke kein Wert angegeben wurde wird eine Warnung geschrieben
                if (bookmarkMissing && !bookmarkEntry.Ignored)
                {
                    // Bookmarks that BookmarkXML reports as Ignored are left out of the warning.
                    missingBookmarkValues.Add(bookmarkKey);
                }
            }

            // Missing values only produce a log warning, not an error, so the merge continues. The
            // list holds every name collected so far on this instance.
            if (missingBookmarkValues.Count > 0)
            {
                String missingBookmarks = "Fuer folgende Textmarken wurden keine Werte geliefert: ";
                foreach (String missingBookmarkKey in missingBookmarkValues)
                {
                    missingBookmarks += "[" + missingBookmarkKey + "] ";
                }
                LoggerIG.Warn(this, missingBookmarks, LoggerIG.Priority.WARN);
            }

            // References still unresolved after the replacements are only logged as warnings.
            foreach (ReferenceXML refEntry in referenceList)
            {
                //Falls  mehrere Bookmarks aufloesbar waren ist dies kein Fehler.
                //Es sollte aber mindestens ein Bookmark stehen, ansonsten wurde die ersetzte Datei mit unaufgeloesten Verweisen ausgegeben.
                if (!refEntry.IsResolved)
                {
                    LoggerIG.Warn(this, "Querverweis konnte nicht aufgelöst werden: " +
                        refEntry.RefField.Instruction.Value, LoggerIG.Priority.WARN);
                }
            }

            // Returns true whenever the document was open; errors found along the way are
            // available through HasError and ErrorMessage.
            return true;
        }

        /// <summary>
        /// Wrapper fuer das mehr Bookmarks mit einem Text (bookmarkInput) bestueckt werden
        /// </summary>
        /// <param name="bookmarkInput"></param>
        /// <returns></returns>
        public bool FindAndReplaceBookmarks(Hashtable bookmarkInput)
        {
            // Wraps the single table in a one-entry list so the list overload does the work.
            List<Hashtable> bookmarkInputs = new List<Hashtable>();
            bookmarkInputs.Add(bookmarkInput);

            return FindAndReplaceBookmarks(bookmarkInputs);
        }

        private Dictionary<string, BookmarkXML> FindBookmarks(OpenXmlElement documentPart, Dictionary<string, BookmarkXML> results = null, Dictionary<string, DocumentFormat.OpenXml.Wordprocessing.BookmarkStart> unmatched = null)
        {
            // The two dictionaries are created on the first call and passed down the recursion, so
            // every level shares them.
            results = results ?? new Dictionary<string, BookmarkXML>();
            unmatched = unmatched ?? new Dictionary<string, DocumentFormat.OpenXml.Wordprocessing.BookmarkStart>();

            // Walks depth-first: each child is checked, then its own children are visited. Because
            // unmatched is shared, starts and ends in different paragraphs or cells still pair up.
            // For example, start id 5 in one paragraph waits in unmatched until end id 5 in a
            // later paragraph finds it and yields one BookmarkXML.
            foreach (OpenXmlElement element in documentPart.Elements())
            {
                // Check if this is the "target" or opening bookmark start tag
                if (element is DocumentFormat.OpenXml.Wordprocessing.BookmarkStart)
                {
                    DocumentFormat.OpenXml.Wordprocessing.BookmarkStart bookmarkStart = (DocumentFormat.OpenXml.Wordprocessing.BookmarkStart)element;
                    // Dictionary.Add throws if a start with the same id is already waiting for its
                    // end.
                    unmatched.Add(bookmarkStart.Id, bookmarkStart);
                }

                // Check if this is the closing the bookmark end tag
                if (element is DocumentFormat.OpenXml.Wordprocessing.BookmarkEnd)
                {
                    DocumentFormat.OpenXml.Wordprocessing.BookmarkEnd bookmarkEnd = (DocumentFormat.OpenXml.Wordprocessing.BookmarkEnd)element;

                    // An end with no earlier matching start is ignored.
                    if (unmatched.ContainsKey(bookmarkEnd.Id))
                    {
                        DocumentFormat.OpenXml.Wordprocessing.BookmarkStart bookmarkStart = unmatched[bookmarkEnd.Id];

                        // A repeated name keeps the first bookmark found and only logs a warning.
                        if (results.ContainsKey(bookmarkStart.Name))
                        {
                            LoggerIG.Warn(typeof(WordMergerXML), "Jede Textmarke darf nur einmal vorkommen! Bookmark: " + (string)bookmarkStart.Name, LoggerIG.Priority.WARN);
                        }
                        else
                        {
                            results.Add(bookmarkStart.Name, new BookmarkXML(bookmarkStart, bookmarkEnd, xloader));
                        }
                        // Starts never matched by an end stay in unmatched and produce no
                        // bookmark.
                        unmatched.Remove(bookmarkEnd.Id);
                    }
                }

                FindBookmarks(element, results, unmatched);
            }

            return results;
        }

        /// <summary>
        /// Sucht REF- und IF-Felder (SimpleField), die auf Textmarken verweisen, und ordnet sie den Textmarken zu.
        /// </summary>
        /// <returns></returns>
        private Dictionary<string, List<ReferenceXML>> FindReferences(OpenXmlElement docxPart, Dictionary<string, BookmarkXML> bookmarkMap = null)
        {
            // Keyed by the first bookmark each field resolves to.
            Dictionary<string, List<ReferenceXML>> tempMap = new Dictionary<string, List<ReferenceXML>>();
            List<String> bookmarkNames = bookmarkMap.Keys.ToList();

            // Only SimpleField elements are searched, so complex fields must already have been
            // converted by ConvertFieldCodes to be found here.
            List<SimpleField> fieldSimpleElements = docxPart.Descendants<SimpleField>().ToList();

            foreach (SimpleField simpleField in fieldSimpleElements)
            {
                if (String.IsNullOrEmpty(simpleField.Instruction))
                {
                    continue;
                }

                string fieldValue = simpleField.Instruction.Value.Trim();
                // The instruction is trimmed, so the leading space kept by ConvertFieldCodes is
                // gone here. Only fields beginning with REF or IF are considered.
                if (String.IsNullOrEmpty(fieldValue) || (!fieldValue.StartsWith("REF ") && !fieldValue.StartsWith("IF ")))
                {
                    continue;
                }

                List<String> resolvedBookmarks = new List<String>();

                foreach (string bookmarkName in bookmarkNames)
                {
                    // Each name needs a delimiter so it does not match inside another name. For
                    // "REF Kunde \h", bookmark Kunde matches via " Kunde ", but KundeNr or Ku do
                    // not. A bare "REF Kunde" matches by the last condition.
                    if (fieldValue.Contains(" " + bookmarkName + " ")
                        || fieldValue.Contains(" " + bookmarkName + "#")
                        || fieldValue.StartsWith(bookmarkName + " ")
                        || fieldValue.Equals(bookmarkName)
                        || fieldValue.Equals("REF " + bookmarkName))
                    {
                        resolvedBookmarks.Add(bookmarkName);
                    }
                }

                //Falls keine Bookmarks aufgelöst werden konnten ist das ein Fehler. 
                //Evtl. weil der Field-Text nicht korrekt umgewandelt wurde oder die MergeFeldValues falsch übergeben wurden.
                if (resolvedBookmarks.Count == 0)
                {
                    // An unresolved field is recorded as an error and skipped, which makes
                    // ExecuteDocument stop after FindAndReplaceBookmarks.
                    this.SetError("Reference Error: No matching bookmark found! [ " + fieldValue + " ]");
                    continue;
                }

                // Fields written directly as SimpleFields in the template have no entry here and
                // get an empty list.
                List<String> simpleFieldProps = simpleFieldPropList.ContainsKey(simpleField) ? simpleFieldPropList[simpleField] : new List<string>();

                //Die Referenz wird bei allen Bookmarkverweisen eingetragen. Aber nur bei der ersten Textmarke wird das Ergebnis behandelt und die Mergefields ersetzt.
                // Alle anderen Referenzen dann ignoriert
                string firstBookmarkName = resolvedBookmarks[0];
                ReferenceXML referenceEntry = new ReferenceXML(firstBookmarkName, simpleField, fieldValue, simpleFieldProps, xloader);

                foreach (String bookmarkName in resolvedBookmarks)
                {
                    // Every matched bookmark receives the reference, but the ReferenceXML itself
                    // is built with the first name only.
                    bookmarkMap[bookmarkName].AddReference(referenceEntry);
                }

                // tempMap is filled under the first name only, so each field appears once in the
                // result.
                List<ReferenceXML> referenceList = tempMap.ContainsKey(firstBookmarkName) ? tempMap[firstBookmarkName] : new List<ReferenceXML>();
                referenceList.Add(referenceEntry);
                tempMap[firstBookmarkName] = referenceList;
            }

            return tempMap;
        }

        /// <summary>
        /// Convert all Begin-Seperate-End Elements (FieldChar and field codes) to SimpleFields and remove them.
        /// Needed to replace TextMarks. 
        /// A TextMark is not resolved correctly if it is in a Begin-Seperate-End FieldChar structure.
        /// But Word in generally replaces the TextMarks itself as a refresh (Update Field if neccessary).
        /// If the Run contains more RunProperties they will be added as child-element to the SimpleField-Element.
        /// </summary>
        private Boolean ConvertFieldCodes(OpenXmlElement mainElement)
        {
            // Snapshot of all runs in document order. The loop walks this array, so runs later
            // moved between paragraphs keep their position in it.
            Run[] containedRuns = mainElement.Descendants<Run>().ToArray();
            if (containedRuns.Length == 0)
            {
                return false;
            }

            // Replacements are collected and applied after the scan, so the tree is not altered by
            // removals while it is still being searched.
            Dictionary<Run, Run[]> replacePair = new Dictionary<Run, Run[]>();

            for (int runIndex = 0; runIndex < containedRuns.Length; runIndex++)
            {
                Run run = containedRuns[runIndex];
                // Runs without any field character are skipped; a field is taken to start at the
                // first run that holds one.
                if (!run.HasChildren 
                    || run.Descendants<FieldChar>().Count() < 1
                    || (run.Descendants<FieldChar>().First().FieldCharType & FieldCharValues.Begin) != 0)
                {
                    continue;
                }

                List<Run> fieldCodeRuns = new List<Run>();
                fieldCodeRuns.Add(run);
                bool fieldCharEndFound = false;
                // Depth of open fields: 1 for the field starting here, raised by each nested begin
                // and lowered by each end. For example, begin, nested begin (2), nested end (1),
                // end (0) closes the field.
                int reduceCharCount = 1;
                string fieldCodeValues = ""; //Values of FieldCode in one Run
                RunProperties simpleFieldRunProps = null;
                List<String> simpleFieldProperties = new List<string>();

                // Paragraph of the begin run; later runs from other paragraphs are moved into it.
                Paragraph lastParagraph = run.Parent is Paragraph ? (Paragraph)run.Parent : null;
                Paragraph firstParagraph = lastParagraph;
                int countEndChar = 0;
                // The inner loop advances the shared runIndex, so once a field is finished the
                // outer loop resumes after its end run and does not treat inner runs as new
                // fields.
                while (!fieldCharEndFound && ++runIndex < containedRuns.Length)
                {
                    run = containedRuns[runIndex];
                    Paragraph currentParagraph = run.Parent is Paragraph ? (Paragraph)run.Parent : null;
                    // Runs are moved only once the code read so far contains REF or IF, so other
                    // fields spanning paragraphs stay where they are.
                    if (!String.IsNullOrEmpty(fieldCodeValues) && (fieldCodeValues.Contains(" REF ") || fieldCodeValues.Contains(" IF ")))
                    {
                        //Sofern die Textmarke in andere Paragraphen hineingeht (z.B. bei Tabellen) muss diese auch auf 
                        //das Paragraph-Level verschoben werden um zu gewaehrleisten, dass die Tabelle auch wieder aktualisiert wird.
                        if (firstParagraph != null && currentParagraph != null && firstParagraph != currentParagraph)
                        {
                            currentParagraph.RemoveChild(run);
                            firstParagraph.AppendChild(run);

                            // A line break is added once per newly reached paragraph, not once for
                            // each run in it.
                            if (currentParagraph != lastParagraph)
                            {
                                fieldCodeValues += "\r\n";
                            }

                            //Falls Tabellenparagraph leer ist diesen entfernen
                            if (currentParagraph.ChildElements != null 
                                && currentParagraph.ChildElements.Count == 1 
                                && currentParagraph.ChildElements[0] is ParagraphProperties)
                            {
                                // A paragraph left holding only its properties is removed.
                                currentParagraph.Remove();
                            }
                        }
                    }
                    fieldCodeRuns.Add(run);

                    // Empty runs stay in the field's run list so they are removed with the field,
                    // but they add nothing to the code text.
                    if (!run.HasChildren)
                    {
                        continue;
                    }

                    // RunProperties in Word Field Code
                    if (run.Descendants<RunProperties>().Count() > 0)
                    {
                        // Language, proofing and complex-script settings are cleared on the
                        // document's own properties before comparison, so runs differing only in
                        // those count as equal.
                        RunProperties props = run.GetFirstChild<RunProperties>();

                        props.Languages = null;
                        props.NoProof = null;
                        props.ComplexScript = null;
                        props.FontSizeComplexScript = null;
                        props.BoldComplexScript = null;
                        if (props.RunFonts != null)
                            props.RunFonts.ComplexScript = null;

                        // The first properties found become the formatting of the new run; each
                        // distinct set is recorded as XML for the reference.
                        if (simpleFieldRunProps == null)
                        {
                            simpleFieldRunProps = (RunProperties)props.CloneNode(true);
                            simpleFieldProperties.Add(simpleFieldRunProps.OuterXml);
                        }
                        else
                        {
                            // For an IF field without an =, != or <> comparison, only the first
                            // set of properties is recorded.
                            if (fieldCodeValues.Contains("IF ") && !fieldCodeValues.Contains(" = ") && !fieldCodeValues.Contains(" != ") && !fieldCodeValues.Contains(" <> "))
                                props = null;

                            // For each differing RunProps add XML-Code
                            if (props != null && !simpleFieldProperties.Contains(props.OuterXml))
                            {
                                simpleFieldProperties.Add(props.OuterXml);
                            }
                        }
                    }

                    List<FieldCode> codeList = run.Descendants<FieldCode>().ToList();
                    List<FieldChar> charList = run.Descendants<FieldChar>().ToList();

                    List<Break> breakList = run.Descendants<Break>().ToList();
                    List<TabChar> tabList = run.Descendants<TabChar>().ToList();

                    // FieldCode-Element
                    if (codeList.Count > 0)
                    {
                        foreach (FieldCode code in codeList)
                        {
                            // A break directly before or after a code element becomes a line break
                            // in the collected code.
                            OpenXmlElement prevSibling = code.PreviousSibling<Break>();
                            OpenXmlElement nextSibling = code.NextSibling<Break>();

                            if (prevSibling != null)
                            {
                                fieldCodeValues += "\r\n";
                            }

                            fieldCodeValues += code.Text;

                            if (nextSibling != null)
                            {
                                fieldCodeValues += "\r\n";
                            }
                        }
                    }
                    // Word TabChar / Break in Code
                    else
                    {
                        // Tabs and breaks are read from runs without code text only; in code runs,
                        // only breaks next to the code count.
                        foreach (TabChar tabChar in tabList)
                        {
                            fieldCodeValues += "\t";
                        }

                        foreach (Break breakChar in breakList)
                        {
                            fieldCodeValues += "\r\n";
                        }
                    }

                    // End-Char of Field-Code-Text
                    if (charList.Count > 0)
                    {
                        // Only the first field character of a run is checked.
                        if (charList[0].FieldCharType.Value == FieldCharValues.Begin)
                        {
                            ++reduceCharCount;
                        }
                        else if (charList[0].FieldCharType.Value == FieldCharValues.End)
                        {
                            // Counts the end characters seen, so the check after the loop can tell
                            // a field with no end at all from one whose nesting never returned to
                            // zero.
                            ++countEndChar;
                            if (--reduceCharCount <= 0)
                            {
                                fieldCharEndFound = true;
                            }
                        }
                    }

                    // If the tags contain a Paragraph, copy the children to the parent in case of Field-Code-Type REF to change the paragraph-level
                    if (fieldCharEndFound && firstParagraph != null && currentParagraph != null && 
                        firstParagraph != currentParagraph && 
                        currentParagraph.ChildElements.Count > 1)
                    {
                        // When the closing run sits in a different paragraph from the begin run,
                        // the rest of that paragraph's content, except its properties, is moved
                        // into the first paragraph too.
                        var children = currentParagraph.ChildElements.ToArray();
                        foreach (var child in children)
                        {
                            if (child is ParagraphProperties)
                                continue;

                            currentParagraph.RemoveChild(child);
                            firstParagraph.AppendChild(child);

                            //Falls Tabellenparagraph leer ist diesen entfernen
                            if (currentParagraph.ChildElements != null && currentParagraph.ChildElements.Count == 1 && currentParagraph.ChildElements[0] is ParagraphProperties)
                            {
                                currentParagraph.Remove();
                            }
                        }
                    }
                    // Remembers the previous run's paragraph for the line-break rule above.
                    lastParagraph = currentParagraph;
                }

                // Only a field with no end character at all aborts the whole conversion, and
                // replacements gathered so far are then not applied. If ends were seen but the
                // depth never reached zero, the gathered runs are still treated as one field.
                if (!fieldCharEndFound && countEndChar == 0)
                {
                    string msg = "ConvertFieldCodes: Found a <Begin> FieldChar but no <End> !\r\n[" + fieldCodeValues + "]";
                    LoggerIG.Error(this, msg, LoggerIG.Priority.ALERT);
                    SetError(msg);
                    return false;
                }

                //Add SimpleField if FieldCode contains REF or IF
                if (!String.IsNullOrEmpty(fieldCodeValues) && (fieldCodeValues.StartsWith(" REF ") || fieldCodeValues.StartsWith(" IF ")))
                {
                    //Create new element and copy RunProperties
                    Run newRun = new Run();
                    // Only code text starting with " REF " or " IF ", leading space included, gets
                    // a SimpleField; other fields stay complex. The new run takes the first
                    // properties found.
                    if (simpleFieldRunProps != null)
                    {
                        newRun.AppendChild(simpleFieldRunProps.CloneNode(true));
                    }

                    SimpleField simpleField = new SimpleField();
                    simpleField.Instruction = fieldCodeValues;
                    newRun.AppendChild(simpleField);

                    // The properties list is keyed by this new SimpleField object, which
                    // FindReferences looks up later.
                    simpleFieldPropList[simpleField] = simpleFieldProperties;

                    //Replace Field-Elements with the SimpleField
                    replacePair.Add(newRun, fieldCodeRuns.ToArray());
                }
            }

            //Replace Begin-Seperate-End elements with a SimpleField element (only REF-Fields)
            foreach (KeyValuePair<Run, Run[]> pair in replacePair)
            {
                // Skips an entry with no runs to replace.
                if (pair.Value.Length == 0)
                {
                    continue;
                }
                // The new run takes the place of the begin run in its parent, and all other runs
                // of the field are removed, including any result runs after the separator.
                pair.Value[0].Parent.ReplaceChild(pair.Key, pair.Value[0]);

                for (int i = 1; i < pair.Value.Length; ++i)
                    pair.Value[i].Remove();
            }
            // Also true when no field was converted; false only for an element without runs or for
            // a field missing its end.
            return true;
        }
    }
}
