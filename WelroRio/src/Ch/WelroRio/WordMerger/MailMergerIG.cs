/*
 * Builds a document from a template and key/value input, routing each request to one of several
 * back ends: an external document caller, OpenXML Word or Excel mergers, a PDF form filler, or
 * Word automation through COM. The Word path opens the template through a WordLoaderCom and writes
 * input values into bookmarks and IF field codes. It can build a mail-merge data source from the
 * same input and run the merge, then save, protect, run a macro, print, and show or close the
 * result. The instance fields templateDoc and actDoc are shared by ExecuteDocument, DoMailMerge
 * and SetInputToBookmarks; after a merge, actDoc becomes Word's new active document and no longer
 * equals templateDoc. Static helpers convert XML input to CSV, build placeholder test input, save
 * under a given name and run a macro by late binding.
 */
using System;
using System.IO;
using System.Collections;
using System.Collections.Generic;
using System.Reflection;
using System.Windows.Forms;

using Ch.QuaroRa;
using Ch.Norrolix.Services;
using Ch.Norrolix.Windows.Common;


namespace Ch.WelroRio.WordMerger
{
	/// <summary>
	/// MailMergerIG
	/// </summary>
	public class MailMergerIG
	{
        #region objects to be used as reference when calling a method without passing them
        /// <summary>
        /// Missing.Value is passed for COM optional parameters so Word uses its defaults; the boxed
        /// flags exist because the interop methods take arguments as ref object.
        /// </summary>
        private static object missing = System.Reflection.Missing.Value;
        private static object readOnly = false;
        private static object isVisible = true;
        private static object isVisibleNo = false;
        /// <summary>
        /// Passed as the SaveChanges argument when the template is closed after a merge, so the
        /// template is closed without saving.
        /// </summary>
        private static object dont = false;
        //keine Meldung wegen Formatfehlern, etc
        private static object yes = true;
        #endregion

        /// <summary>
        /// Holds the single request this instance serves; ExecuteDocument writes PSaveFileName and
        /// PMailMergeDatasource back into it.
        /// </summary>
        private MailMergeParam mailMergeParam = null;
        /// <summary>
        /// The document Word opens from the template; bookmark filling and the merge run against
        /// it.
        /// </summary>
        private Microsoft.Office.Interop.Word.Document templateDoc = null;
        /// <summary>
        /// The document that later steps save, protect, print and close; it starts equal to
        /// templateDoc and is replaced by Word's active document after a mail merge.
        /// </summary>
        private Microsoft.Office.Interop.Word.Document actDoc = null;
        /// <summary>
        /// True only when ExecuteDocument created its own WordLoaderCom; only then does it dispose
        /// the loader and possibly quit Word, while a loader passed in by the caller is left
        /// running.
        /// </summary>
        private bool canClose = false;

        /// <summary>
        /// Private, so instances are made only by CreateDocument once its routing has chosen the
        /// Word path.
        /// </summary>
        private MailMergerIG(MailMergeParam pMailMergeParam)
		{
            mailMergeParam = pMailMergeParam;
		}

        /// <summary>
        /// With no loader given, the Word path creates and owns its own WordLoaderCom.
        /// </summary>
        public static MailMergeReturn CreateDocument(MailMergeParam pMailMergeParam)
        {
            return CreateDocument(pMailMergeParam, null);
        }
        /// <summary>
        /// Picks the back end by testing flags in a fixed order: external caller, OpenXML Word,
        /// OpenXML Excel, PDF, then Word COM. The first match wins, so a request with both
        /// POpenXmlWord and PIsPdf set goes to the OpenXML Word merger. The performance timer
        /// started here is ended in finally on every path, including exceptions.
        /// </summary>
        public static MailMergeReturn CreateDocument(MailMergeParam pMailMergeParam, Norrolix.Windows.Common.WordLoaderCom pLoader)
        {
            LoggerIG.StartPerformance(typeof(MailMergerIG), "CreateDocument");
            try
            {
                //if 2010-calling
                if (pMailMergeParam.POfficeAtWork.PCall)
                {
                    // When the external caller has no template of its own, it falls back to the
                    // general template file name.
                    if (StringHandler.NotIsFilled(pMailMergeParam.POfficeAtWork.PTemplate))
                    {
                        pMailMergeParam.POfficeAtWork.PTemplate = pMailMergeParam.PTemplateFileName;
                    }

                    OfficeAtWorkCaller oAtWorkCaller = new OfficeAtWorkCaller(pMailMergeParam);
                    return oAtWorkCaller.ExecuteDocument();
                }
                if (pMailMergeParam.POpenXmlWord)
                {
                    WordMergerXML wordMergerXML = new WordMergerXML(pMailMergeParam);
                    return wordMergerXML.ExecuteDocument();
                }
                if (pMailMergeParam.POpenXmlExcel)
                {
                    ExcelMerger.ExcelMergerXML wordMergerXML = new ExcelMerger.ExcelMergerXML(pMailMergeParam,null);
                    return wordMergerXML.ExecuteDocument();
                }
                if (pMailMergeParam.PIsPdf)
                {
                    // Fills the template form with the PDictionaryPDF values and writes it to
                    // PSaveFileName; the result returned is a fresh MailMergeReturn with nothing
                    // set on it.
                    PDFwrapper.PDFWrapper pdfWrapper = new PDFwrapper.PDFWrapper(pMailMergeParam.PTemplateFileName,pMailMergeParam.PSaveFileName, pMailMergeParam.PDictionaryPDF, false, false, true, 0, 1.0f);
                    pdfWrapper.FillForm();

                    if (pMailMergeParam.PPrintDirect)
                    {
                        // Printing reads the file FillForm just wrote, so it must come after it.
                        PDFwrapper.PDFWrapper.PrintDocument(pMailMergeParam.PSaveFileName, false);
                    }

                    return new MailMergeReturn();
                }
                // Only requests that match none of the flags above reach Word automation.
                MailMergerIG merger = new MailMergerIG(pMailMergeParam);
                return merger.ExecuteDocument(pLoader);
            }
            finally
            {
                LoggerIG.EndPerformance();
            }
        }

        /// <summary>
        /// Runs the Word automation path. Alerts are disabled first and restored in the inner
        /// finally, and the outer finally releases a self-created loader. Most failures are
        /// recorded in the returned MailMergeReturn rather than thrown, with a message box added
        /// when PShowErrorMsgBox is set.
        /// </summary>
        private MailMergeReturn ExecuteDocument(WordLoaderCom pLoader)
		{
            WordLoaderCom wordLoader = pLoader;
            if (wordLoader == null)
            {
                wordLoader = new WordLoaderCom();
                canClose = true;
            }

            // Stops Word from raising dialogs during automation; ResetAlertLevel in the inner
            // finally undoes this.
            wordLoader.DisableAlerts();

			MailMergeReturn returnValue = new MailMergeReturn();

            try
            {
                // When the output is not to stay shown, it is closed with this option, so anything
                // not already written by SaveDocumentAs or Save is discarded.
                object saveOptions = Microsoft.Office.Interop.Word.WdSaveOptions.wdDoNotSaveChanges;
                // These flags receive the template's field-code and bookmark visibility before
                // they are forced on, so the finally block can put them back.
                bool fieldVisibility = false;
                bool bookmarkVisibility = false;

                // Word's visibility before this run, restored at the end unless the document is
                // meant to stay shown.
                bool wordVisible = wordLoader.WordVisible;
                try
                {
                    // The early returns for a missing or absent template still pass through the
                    // finally blocks, so alerts, progress bar and the loader are still cleaned up.
                    if (!StringHandler.IsFilled(mailMergeParam.PTemplateFileName))
                    {
                        returnValue.SetError("Template fehlt.");
                        if (mailMergeParam.PShowErrorMsgBox)
                        {
                            MessageBox.Show("Template fehlt.", ResourceManagerIG.GetString("IC_Error"));
                        }
                        return returnValue;
                    }
                    FileInfo templateFileInfo = new FileInfo(mailMergeParam.PTemplateFileName);
                    if (!templateFileInfo.Exists)
                    {
                        returnValue.SetError("Template: " + templateFileInfo.FullName + " existiert nicht.");
                        if (mailMergeParam.PShowErrorMsgBox)
                        {
                            MessageBox.Show("Template:\n" + templateFileInfo.FullName + "\nexistiert nicht.", ResourceManagerIG.GetString("IC_Error"));
                        }
                        return returnValue;
                    }
                    bool isFileExecuted = false;
                    if (mailMergeParam.PShowDocOnExecute) wordLoader.Visible = true;
                    try
                    {
                        LoggerIG.StartPerformance(typeof(MailMergerIG), "CreateWordDocument");
                        templateDoc = wordLoader.CreateDocument(mailMergeParam.PTemplateFileName, mailMergeParam.PExecuteFileName, mailMergeParam.PShowDocOnCreate);
                        // When no save name was given but the created document already exists on
                        // disk under its full name, that file becomes the save target and the
                        // result is marked saved, which later keeps SaveDocumentAs from running.
                        if (!StringHandler.IsFilled(mailMergeParam.PSaveFileName) && StringHandler.IsFilled(templateDoc.FullName) && File.Exists(templateDoc.FullName))
                        {
                            mailMergeParam.PSaveFileName = templateDoc.FullName;
                            returnValue.PSaveFileName = templateDoc.FullName;
                            returnValue.PSaved = true;
                        }
                    }
                    finally
                    {
                        LoggerIG.EndPerformance();
                    }

                    // The target folder is created before any save; if it still does not exist, an
                    // error is recorded but the run goes on, and an exception here is only logged.
                    if (StringHandler.IsFilled(mailMergeParam.PSaveFileName))
                    {
                        try
                        {
                            string dirName = System.IO.Path.GetDirectoryName(mailMergeParam.PSaveFileName);
                            DirectoryHandler.EnsureFolder(dirName);
                            if (!System.IO.Directory.Exists(dirName))
                            {
                                returnValue.SetError("Ordner '" + dirName + "' konnte nicht erstellt werden");
                                LoggerIG.Error(this, "Ordner '" + dirName + "' konnte nicht erstellt werden");
                            }
                        }
                        catch (Exception err)
                        {
                            LoggerIG.ErrorEx(this, err);
                        }
                    }

                    
                    // Until a merge runs, the output is the template document itself.
                    actDoc = templateDoc;

                    int sleep = -1;
                    // An init setting can ask for a pause in milliseconds before bookmarks are
                    // touched, and "-1" skips it. For example, "500" waits half a second. A value
                    // that does not parse throws inside the try, is ignored, and no pause happens.
                    string sSleepBeforeBookMarks = ALServices.ALInitGetWertFor("WordSleepBeforeBookmarks");
                    if (sSleepBeforeBookMarks != "-1")
                    {
                        sleep = 0;
                        try
                        {
                            sleep = Convert.ToInt32(sSleepBeforeBookMarks);
                            System.Threading.Thread.Sleep(sleep);
                        }
                        catch
                        { }
                    }

                    // Read before ShowFields and ShowBookmarks change them, so the original
                    // visibility can be restored on the template in the finally block.
                    fieldVisibility = WordLoaderCom.GetFieldVisibleStatus(templateDoc);
                    bookmarkVisibility = WordLoaderCom.GetBookmarkVisibleStatus(templateDoc);
                    if (mailMergeParam.PShowDocOnExecute)
                    {
                        wordLoader.Show();
                        WordLoaderCom.ShowFields(templateDoc);
                        WordLoaderCom.ShowBookmarks(templateDoc);
                    }
                    else
                    {
                        wordLoader.Hide();
                    }



                    // Bookmark filling runs before the merge, so values written into bookmarks and
                    // IF fields are already in the document the merge copies.
                    if (templateDoc.Bookmarks.Count > 0)
                    {
                        SetInputToBookmarks(returnValue, templateDoc, mailMergeParam.PBookmarkInput);
                    }
                    // When the template has merge fields but the caller supplied no data source,
                    // one is built from the bookmark inputs. Only MERGEFIELD fields count. For
                    // each referenced name, the first input that has the key supplies the value,
                    // and later inputs with the same key are ignored.
                    if (templateDoc.MailMerge.Fields.Count > 0 && mailMergeParam.PMailMergeDatasource == null)
                    { //For Compatibility of Old Merge-Outputs
                        //- Wir brauchen xml:encoding="utf-16" in der XML-Datei - sonst import es deutsch & französische Zeichen nicht richtig!!
                        try
                        {
                            LoggerIG.StartPerformance(typeof(MailMergerIG), "Create MailMergeInput");
                            Hashtable outputs = new Hashtable();
                            foreach (Microsoft.Office.Interop.Word.MailMergeField mergeField in templateDoc.MailMerge.Fields)
                            {
                                if (mergeField.Type != Microsoft.Office.Interop.Word.WdFieldType.wdFieldMergeField) continue;
                                string refName = WordHelper.GetRefFieldName(mergeField);
                                foreach (BookmarkInput bmInput in mailMergeParam.PBookmarkInput)
                                {
                                    if (bmInput.PProperKeyValues.ContainsKey(refName) && !outputs.ContainsKey(refName))
                                    {
                                        outputs[refName] = bmInput.PProperKeyValues[refName];
                                    }
                                }
                            }
                            // If no field name matched any input, no data source is created and
                            // the merge step below does not run.
                            if (outputs.Count > 0)
                            {
                                if (outputs.Count == 1)
                                {//fügt einen Dummy-Output hinzu wenn nur ein Input existiert. (Ansonten wird Merge nicht richtig ausgeführt.) Der Dummy-Output hat keinen Effekt (er wird nicht einmal in den Hashtable verschoben).
                                    outputs["__DUMMY__"] = "";
                                }
                                mailMergeParam.PMailMergeDatasource = new MailMergeInput(outputs);
                            }
                        }
                        finally
                        {
                            LoggerIG.EndPerformance();
                        }


                    }
                    // The merge runs only with a data source that has an input file; DoMailMerge
                    // replaces actDoc with the merged result, so the template can be closed
                    // afterwards.
                    if (templateDoc.MailMerge.Fields.Count > 0 && mailMergeParam.PMailMergeDatasource != null)
                    {
                        FileInfo mergeFile = mailMergeParam.PMailMergeDatasource.PInputFile;
                        if (mergeFile != null)
                        {
                            try
                            {
                                DoMailMerge(returnValue, templateDoc, mergeFile);
                                // If the merge produced a different document, the earlier PSaved
                                // flag referred to the template file and no longer holds, so the
                                // output is saved below when PSave is set.
                                if (!actDoc.FullName.Equals(templateDoc.FullName)) returnValue.PSaved = false;
                                // The template is closed without saving; all later steps work only
                                // on actDoc.
                                templateDoc.Close(ref dont, ref missing, ref missing);
                                isFileExecuted = true;
                            }
                            catch (Exception merge)
                            {
                                // A merge failure is recorded and the run continues, so saving,
                                // protection and display below still act on whatever actDoc holds.
                                returnValue.SetError("Fehler in MailMerge:\n\n");
                                returnValue.SetException(merge);
                                if (mailMergeParam.PShowErrorMsgBox)
                                {
                                    MessageBox.Show("Fehler in MailMerge:\n\n" + merge.ToString(), ResourceManagerIG.GetString("IC_Error"));
                                }
                            }
                        }

                    }

                    // Saves to PSaveFileName unless the document is already known to be stored
                    // there; a SaveDocumentAs failure shows its own message box and sets no error
                    // in returnValue.
                    if (mailMergeParam.PSave && !returnValue.PSaved)
                    {
                        SaveDocumentAs(actDoc, mailMergeParam.PSaveFileName );
                    }
                    // Resets Word's proofing state so spelling and grammar count as unchecked for
                    // the generated text.
                    actDoc.SpellingChecked = false;
                    actDoc.GrammarChecked = false;
                    // After a merge, each remaining field in the output is unlinked, which turns
                    // it into its current result text. Fields whose code contains "database" or
                    // "select from" (case-insensitive) are kept. The data source is then detached.
                    if (isFileExecuted)
                    {
                        //remove Fields
                        foreach (Microsoft.Office.Interop.Word.Field fld in actDoc.Fields)
                        {
                            if (fld.Code != null && (fld.Code.Text.ToLower().IndexOf("database") >= 0 || fld.Code.Text.ToLower().IndexOf("select from") >= 0))
                            {
                                continue;
                            }
                            fld.Unlink();
                        }

                        WordLoaderCom.RemoveDataSource(actDoc);
                    }
                    else
                    {
                        try
                        {
                            // Without a merge, a data source attached to a template that has no
                            // merge fields is removed; any error doing so is ignored.
                            if (templateDoc.MailMerge.Fields.Count == 0 && templateDoc.MailMerge.DataSource != null)
                            {
                                WordLoaderCom.RemoveDataSource(actDoc);
                            }
                        }
                        catch { }
                    }
                    // Field codes and bookmarks are hidden before saving, so the stored file has
                    // them hidden.
                    if (mailMergeParam.PSave)
                    {
                        WordLoaderCom.SetFieldVisibleStatus(actDoc, false);
                        WordLoaderCom.SetBookmarkVisibleStatus(actDoc, false);
                        if (mailMergeParam.PProtectDocument)
                        {
                            if (actDoc.ProtectionType == Microsoft.Office.Interop.Word.WdProtectionType.wdNoProtection)
                            {
                                // Protection that allows only form fields is applied only to a
                                // document that has none yet; true is passed for the no-reset
                                // argument so form field contents are kept, and no password is
                                // set.
                                actDoc.Protect2002(Microsoft.Office.Interop.Word.WdProtectionType.wdAllowOnlyFormFields, ref yes, ref missing);
                            }
                        }
                        actDoc.Save();
                    }
                    // A non-empty macro name is run in the Word application after saving, so
                    // changes the macro makes are not saved by this method.
                    if (mailMergeParam.PRunMacro.Length > 0)
                    {
                        RunMacro(wordLoader.PWordInstance, new Object[] { mailMergeParam.PRunMacro });
                    }
                    // Activating the output before printing makes it Word's active document.
                    actDoc.Activate();
                    if (mailMergeParam.PPrintDirect)
                    {
                        WordLoaderCom.PrintDocument(actDoc,new WordLoaderCom.PrintOptions());
                    }
                }
                catch (Exception ex)
                {
                    // Any other failure closes the progress bar, stores the exception in the
                    // result and optionally shows its message; the finally block below still runs.
                    mailMergeParam.CloseProgressBar();
                    returnValue.SetException(ex);
                    if (mailMergeParam.PShowErrorMsgBox)
                    {
                        MessageBox.Show(ex.Message.ToString(), ResourceManagerIG.GetString("IC_Error"));
                    }
                }
                finally
                {
                    try
                    {
                        // Marking the Normal template as saved keeps Word from prompting to save
                        // it later.
                        wordLoader.PWordInstance.NormalTemplate.Saved = true;
                        // With PShowDocument, the output stays open. Otherwise it is closed
                        // without saving, and if the run recorded an error, the file at either
                        // save name is deleted so a failed run leaves no output file. Errors in
                        // this cleanup are swallowed.
                        if (mailMergeParam.PShowDocument)
                        {
                            WordLoaderCom.Show(actDoc, false);
                        }
                        else
                        {
                            actDoc.Close(ref saveOptions, ref missing, ref missing);
                            if (returnValue.PHasError
                                && StringHandler.IsFilled(returnValue.PSaveFileName)
                                && File.Exists(returnValue.PSaveFileName)
                                )
                            {
                                File.Delete(returnValue.PSaveFileName);
                            }
                            if (returnValue.PHasError
                                && StringHandler.IsFilled(mailMergeParam.PSaveFileName)
                                && File.Exists(mailMergeParam.PSaveFileName)
                                )
                            {
                                File.Delete(mailMergeParam.PSaveFileName);
                            }
                        }
                    }
                    catch 
                    { }
                    // Also closed here because the catch above covers only exceptions; this covers
                    // normal completion.
                    mailMergeParam.CloseProgressBar();
                    // Word's earlier visibility is restored only when the document is not meant to
                    // stay visible.
                    if (!mailMergeParam.PShowDocument)
                    {
                        wordLoader.WordVisible = wordVisible;
                    }
                    // Puts back the template's field and bookmark visibility captured earlier; it
                    // was changed only when PShowDocOnExecute forced them visible.
                    if (mailMergeParam.PShowDocOnExecute)
                    {
                        try
                        {
                            LoggerIG.StartPerformance(typeof(MailMergerIG), "SetFieldVisibleStatus,SetBookmarkVisibleStatus");
                            WordLoaderCom.SetFieldVisibleStatus(templateDoc, fieldVisibility);
                            WordLoaderCom.SetBookmarkVisibleStatus(templateDoc, bookmarkVisibility);
                        }
                        finally
                        {
                            LoggerIG.EndPerformance();
                        }
                    }
                    wordLoader.ResetAlertLevel();
                }
                // On every path that reaches this point, these overwrite earlier values: the
                // returned save name and saved flag mirror the request, including a save name
                // taken from the opened document, even when an error was recorded.
                returnValue.PSaveFileName = mailMergeParam.PSaveFileName;
                returnValue.PSaved = mailMergeParam.PSave;
            }
            finally
            {
                // With a self-created loader, Word is quit only if no documents are open, so a
                // shown result keeps Word running; the loader is disposed either way.
                if (canClose)
                {
                    try
                    {
                        if (wordLoader.PWordInstance.Documents.Count == 0)
                        {
                            wordLoader.CloseWord();
                        }
                    }
                    catch { }
                    wordLoader.Dispose(!mailMergeParam.PShowDocument);
                }
            }
            return returnValue;
        }

        /// <summary>
        /// Attaches the data file to the document, executes the merge, and takes Word's active
        /// document as the merged output. A null file does nothing, and a missing file records an
        /// error and returns without merging. Each completed stage advances the progress bar once,
        /// five steps in all.
        /// </summary>
        private void DoMailMerge(MailMergeReturn pReturn, Microsoft.Office.Interop.Word.Document pDocument, FileInfo pMergeFile)
        {
            if (pMergeFile == null)
            {
                return;
            }
            if (!pMergeFile.Exists)
            {
                pReturn.SetError("Mergefile: " + pMergeFile.FullName + " existiert nicht.");
                if (mailMergeParam.PShowErrorMsgBox)
                {
                    MessageBox.Show("Mergefile:\n" + pMergeFile.FullName + "\nexistiert nicht.", ResourceManagerIG.GetString("IC_Error"));
                }
                return;
            }

            LoggerIG.StartPerformance(typeof(MailMergerIG), "Do MailMerge for file: " + pMergeFile.FullName );
            LoggerIG.Debug(typeof(MailMergerIG), "Do MailMerge with datasource-file: " + pMergeFile.FullName, 2);
            try
            {
                Microsoft.Office.Interop.Word.MailMerge actMerge = pDocument.MailMerge;
                mailMergeParam.PerformStep();
                WordLoaderCom.AddDataSource(pDocument, pMergeFile);
                mailMergeParam.PerformStep();
                object setDestRecNull = false;
                // Passed by ref as Execute's Pause argument, so Word does not stop to report merge
                // errors.
                actMerge.Execute(ref setDestRecNull);
                mailMergeParam.PerformStep();
                // The merge creates a new document that becomes active, so ActiveDocument read
                // right after Execute is the merged output.
                actDoc = templateDoc.Application.ActiveDocument;
                mailMergeParam.PerformStep();
                // The merged output has its data source removed, so it is not tied to the data
                // file.
                WordLoaderCom.RemoveDataSource(actDoc);
                mailMergeParam.PerformStep();
            }
            finally
            {
                LoggerIG.EndPerformance();
            }
        }

        
        /// <summary>
        /// Fills bookmarks from the inputs in list order and substitutes values into IF field
        /// codes. Placeholder bookmarks that no input names receive an extra input with empty
        /// values, so they are cleared. A filled bookmark is removed from the working list, so each
        /// bookmark takes its value from the first input in list order that has its key. Spelling
        /// options are off for the duration and restored in finally. Null or empty input records an
        /// error and returns.
        /// </summary>
        private void SetInputToBookmarks(MailMergeReturn pReturn, Microsoft.Office.Interop.Word.Document pDocument, BookmarkInput[] pBookmarkObjects)
		{
            if (pBookmarkObjects == null || pBookmarkObjects.Length == 0)
            {
                pReturn.SetError("Es wurde kein Input zum Ersetzen der Bookmarks übergeben.");
                if (mailMergeParam.PShowErrorMsgBox)
                {
                    MessageBox.Show("Es wurde kein Input zum Ersetzen der Bookmarks übergeben.", ResourceManagerIG.GetString("IC_Error"));
                }
                return;
            }
            // Copied into a list so an input for empty placeholders can be appended without
            // changing the caller's array.
            ArrayList bookmarkInput = new ArrayList(pBookmarkObjects);

            bool enableDiagnostic_WordMerger = NorrolixDevCheck.PIsNorrolixDeveloper;

            enableDiagnostic_WordMerger = false;
            ArrayList bookmarks = new ArrayList();
            List<string> bookmarkForNullSet = new List<string>();
            List<string> hiddenBookmarks = new List<string>();
            foreach (Microsoft.Office.Interop.Word.Bookmark actBookmark in pDocument.Bookmarks)
            {
                bookmarks.Add(actBookmark);
                bookmarkForNullSet.Add(actBookmark.Name); //damit ich in einem zweiten Schritt überprüfen kann, welche bookmarks keine inhalt erhalten haben
                if (WordHelper.IsPlaceholderBookmark(actBookmark))
                {
                    hiddenBookmarks.Add(actBookmark.Name); //hier merk ich mir alle platzhalter-bookmarks 
                }
            }

            //Alle vorhandenen Bookmarks welche nicht befüllt wurden beim MailMerge wollen wir demnach leeren
            ArrayList imputKeys = new ArrayList();
            Hashtable bookmarksWithoutValue = new Hashtable();
            foreach (BookmarkInput actBookmarkInput in pBookmarkObjects)
            {
                imputKeys.AddRange(actBookmarkInput.PProperKeys);
            }
            // A placeholder named by no input's PProperKeys gets an empty value. For example, with
            // placeholders A and B and inputs naming only A, an input {B: ""} is appended last, so
            // it is applied after all real inputs.
            foreach (string bookmarkName in hiddenBookmarks)
            {
                if (!imputKeys.Contains(bookmarkName))
                {
                    bookmarksWithoutValue[bookmarkName] = "";
                }
            }
            if (bookmarksWithoutValue.Count > 0)
            {
                BookmarkInput hiddenBookmarkInput = new BookmarkInput(bookmarksWithoutValue);
                bookmarkInput.Add(hiddenBookmarkInput);
            }
            

            // Turns the three spell options off while text is written; the previous options
            // returned here are restored in finally.
            WordLoaderCom.SpellOptions spellOptions = WordLoaderCom.SetSpellOptions(new WordLoaderCom.SpellOptions(false,false,false),pDocument.Application);
            try
			{
                LoggerIG.StartPerformance(typeof(MailMergerIG), "SetInputToBookmarks");
                Microsoft.Office.Interop.Word.MailMerge actMail = pDocument.MailMerge;
                Microsoft.Office.Interop.Word.MailMergeFields mFields = actMail.Fields;
               
                //remplacing old refs
                foreach (Microsoft.Office.Interop.Word.Field actField in pDocument.Fields)
                {
                    mailMergeParam.PerformStep();
                    // Only IF fields are rewritten, and those whose code contains a REF or
                    // MERGEFIELD word are left alone. Each field advances the progress bar,
                    // including skipped ones.
                    if (actField.Type != Microsoft.Office.Interop.Word.WdFieldType.wdFieldIf) continue;
                    
                    bool containsAbuse = false;
                    foreach (Microsoft.Office.Interop.Word.Range actWord in actField.Code.Words)
                    {
                        string actWordTxt = actWord.Text.Trim().ToLower();
                        if (actWordTxt.Equals("ref") || actWordTxt.Equals("mergefield"))
                        {
                            containsAbuse = true;
                            break;
                        }
                    }
                    if (containsAbuse) continue;

                    string fieldName = WordHelper.GetRefFieldName(actField);

                    foreach (BookmarkInput bmInput in bookmarkInput)
                    {
                        if (bmInput.PProperKeyValues.ContainsKey(fieldName))
                        {
                            // The first input that has the field name supplies the value; Replace
                            // substitutes every occurrence of the name in the code text.
                            actField.Code.Text = actField.Code.Text.Replace(fieldName, (string)bmInput.PProperKeyValues[fieldName]);
                            break;
                        }
                    }

                }


                
                int bookmarkCount = pDocument.Bookmarks.Count;
                
                foreach (BookmarkInput bmInput in bookmarkInput)
				{
                    mailMergeParam.PerformStep();
                    LoggerIG.StartPerformance(typeof(MailMergerIG), "SetTextToBookMarks: " + bmInput.PType + "/" + bmInput.PFileName );
                    LoggerIG.Debug(typeof(MailMergerIG), "SetBookmarks for file: " + bmInput.PType + "/" + bmInput.PFileName, 2);
                    // Iterates a copy because bookmarks filled in this pass are removed from the
                    // list in the finally below; the next input then sees only bookmarks still
                    // unfilled.
                    foreach (Microsoft.Office.Interop.Word.Bookmark actBookmark in new System.Collections.ArrayList(bookmarks))
					{
                        try
                        {
                            // Reading Name of a bookmark Word has already deleted throws. That
                            // failure becomes an exception saying a bookmark vanished, usually
                            // through overlapping bookmarks, and it aborts the whole fill.
                            mailMergeParam.PerformStep(actBookmark.Name);
                        }
                        catch
                        {
                            string exceptionText = "Eine Textmarke wurde gelöscht obwohl sie weiter verwendet wird.\n";
                            exceptionText += "Dies deutet auf eine falsche Verwendung in der Vorlage hin.\n";
                            exceptionText += "(Meistens eine Überschneidung mehrerer Textmarken)\n";
                            exceptionText += "Vorlage:\n'" + mailMergeParam.PTemplateFileName + "'.\n\n";
                            exceptionText += "Bitte überprüfen Sie die Vorlage oder wenden Sie sich an ihren System-Administrator.\n";
                            exceptionText += "Mehr Infos siehe: '" + LoggerIG.PLogFileName + "'.";
                            throw new Exception(exceptionText);
                        }
                        //just check for nested bookmarks
                        if (actBookmark.Range.Fields.Count > 0)
                        {
                            // Logged only inside the developer network; in every case the bookmark
                            // is skipped, and because it stays in the list, every later input
                            // skips it too.
                            if (NorrolixDevCheck.PIsInNorrolixNetwork)
                            {
                                LoggerIG.Fatal(this, string.Format("Achtung!! Textmarke: '{0}' ist keine korrekte Textmarke, da sie als Inhalt keinen Namen sondern Text enthält! Textmarke wird ignoriert.", actBookmark.Name));
                            }
                            continue;
                        }
                        if (actBookmark.Range.Bookmarks.Count > 1 && actBookmark.Range.Fields.Count < 0)
                        {
                            if (NorrolixDevCheck.PIsInNorrolixNetwork)
                            {
                                string value = "";
                                foreach (Microsoft.Office.Interop.Word.Bookmark nestedActBookmark in actBookmark.Range.Bookmarks)
                                {
                                    value += nestedActBookmark.Name + ",";
                                }
                                LoggerIG.Fatal(this, "Achtung!! Textmarke: " + actBookmark.Name + " überschneidet mit " + actBookmark.Range.Bookmarks.Count + " anderen Textmarken(" + value.TrimEnd(new char[] { ',' }) + ") und wird ignoriert!");
                            }
                            continue;
                        }

                        
                        try
                        {
                            LoggerIG.StartPerformance(typeof(MailMergerIG), "Set Bookmark: " + actBookmark.Name);
                            string bookmarkName = actBookmark.Name;
                            
                            // For a matching key, an RTF value is pasted into the range. An empty
                            // bookmark gets the text inserted after it. Otherwise the range text
                            // is replaced and the bookmark is added again over the new text.
                            if (bmInput.PProperKeyValues.ContainsKey(bookmarkName))
                            {
                                Microsoft.Office.Interop.Word.Range bookmarkRange = actBookmark.Range;
                                string logReplacement = "";
                                string bookmarkValue = (string)bmInput.PProperKeyValues[bookmarkName];
                                try
                                {
                                    string tempFile = "";
                                    string actBookmarkName = actBookmark.Name;
                                    if (WordLoaderCom.IsRtf(bookmarkValue))
                                    {
                                        WordLoaderCom.PasteTextToRange(actBookmark.Range, bookmarkValue);
                                    }
                                    else
                                    {
                                        // A collapsed bookmark (Start equals End) has no text to
                                        // overwrite, so InsertAfter places the value after it and
                                        // the bookmark stays empty; the continue still runs the
                                        // finally, which removes it from the list.
                                        if (actBookmark.Range.Start == actBookmark.Range.End)
                                        {
                                            //BookmarkValue wird ausgehängt.
                                            logReplacement = "veraltetes";
                                            LoggerIG.StartPerformance(typeof(MailMergerIG), "Set Bookmark InsertAfter: " + actBookmarkName);
                                            actBookmark.Range.InsertAfter(bookmarkValue);
                                            LoggerIG.EndPerformance();
                                            continue;
                                        }
                                        else
                                        {
                                            LoggerIG.StartPerformance(typeof(MailMergerIG), "Get Bookmark old Hidden-Value: " + actBookmarkName);
                                            // The hidden state is read before the text changes
                                            // because afterwards the bookmark used is the new one
                                            // returned by Bookmarks.Add.
                                            Norrolix.Windows.Common.WordAnalyserCom.Bookmark wordBookmark = new WordAnalyserCom.Bookmark(actBookmark);
                                            bool wasHidden = wordBookmark.PHidden;
                                            LoggerIG.EndPerformance();
                                            //BookmarkValue wird öffentlich angezeigt -> bookmark count bleibt gleich!
                                            LoggerIG.StartPerformance(typeof(MailMergerIG), "Set Bookmark range.Text: " + actBookmarkName);
                                            // A bookmark whose name ends in "binaryimage" (any
                                            // case) and whose value is non-empty gets a picture.
                                            // The value is turned into bytes with
                                            // Encoding.Default, written to a temp file and
                                            // inserted as an embedded, unlinked inline picture at
                                            // the emptied range. Any failure here is ignored.
                                            if (actBookmark.Name.ToLower().EndsWith("binaryimage") && bookmarkValue.Length > 0)
                                            {
                                                try
                                                {
                                                    byte[] buffer = System.Text.Encoding.Default.GetBytes(bookmarkValue);
                                                    tempFile = Path.GetTempFileName();
                                                    System.IO.File.WriteAllBytes(tempFile, buffer);
                                                    bookmarkRange.Text = "";
                                                    object linkToFile = false;
                                                    object saveWithDocument = true;
                                                    object pictureRange = bookmarkRange;
                                                    pDocument.InlineShapes.AddPicture(tempFile, ref linkToFile, ref saveWithDocument, ref pictureRange);
                                                    System.IO.File.Delete(tempFile);
                                                }
                                                catch { }
                                            }
                                            else
                                            {
                                                bookmarkRange.Text = bookmarkValue;
                                            }
                                            LoggerIG.EndPerformance();
                                            LoggerIG.StartPerformance(typeof(MailMergerIG), "Set Bookmark (object)range: " + actBookmarkName);
                                            object bookmarkRangeObj = bookmarkRange;
                                            LoggerIG.EndPerformance();
                                            LoggerIG.StartPerformance(typeof(MailMergerIG), "Set Bookmark pDocument.Bookmarks.Add: " + actBookmarkName);
                                            // Adding under the same name over bookmarkRange
                                            // restores the bookmark so it spans the new text.
                                            Microsoft.Office.Interop.Word.Bookmark newBookmark = pDocument.Bookmarks.Add(bookmarkName,ref bookmarkRangeObj);
                                            LoggerIG.EndPerformance();
                                            LoggerIG.StartPerformance(typeof(MailMergerIG), "Set Bookmark to old Hidden-Value: " + actBookmarkName + " was hidden: " + wasHidden);
                                            wordBookmark = new WordAnalyserCom.Bookmark(newBookmark);
                                            // The hidden state read before the change is applied
                                            // to the new bookmark.
                                            wordBookmark.PHidden = wasHidden;
                                            LoggerIG.EndPerformance();
                                        }
                                    }
                                    // This continue sits inside the try, so the finally below
                                    // still removes the bookmark from the list.
                                    continue;
                                }
                                finally
                                {
                                    if (enableDiagnostic_WordMerger)
                                    {
                                        LoggerIG.Info(this, string.Format("{0} Bookmark: '{1}' replaced by value: '{2}'", logReplacement, bookmarkName, bookmarkValue), 3);
                                    }
                                    // Runs on the RTF, collapsed and replace paths alike, so a
                                    // later input never overwrites a bookmark an earlier input
                                    // filled.
                                    bookmarks.Remove(actBookmark);
                                }
                            }
                            else
                            {
                                if (enableDiagnostic_WordMerger)
                                {
                                    LoggerIG.Info(this, string.Format("No Input for Bookmark: '{0}'", bookmarkName), 3);
                                }
                            }
                        }
                        catch (Exception textMarkErr)
                        {
                            // An error while setting a bookmark is logged and rethrown, ending the
                            // fill; the outer catch logs it again and ExecuteDocument records it.
                            LoggerIG.FatalEx(this, textMarkErr);
                            throw;
                        }
                        finally
                        {
                            LoggerIG.EndPerformance();
                        }
					}
                    bookmarkCount = pDocument.Bookmarks.Count;
                    LoggerIG.EndPerformance();

				}
                WordHelper.RefreshFields(pDocument);
                
			}
			catch(Exception err)
			{
                LoggerIG.FatalEx(this, err);
                throw err;
			}
            finally
            {
                // Restored even when an exception is rethrown.
                WordLoaderCom.SetSpellOptions(spellOptions,pDocument.Application);
                LoggerIG.EndPerformance();
            }

        }

        /// <summary>
        /// Reads an XML input file into a MailMergeInput and saves it beside the original under the
        /// same name with a .csv extension. When pWithContent is false, every value in the
        /// PKeyValues table is overwritten with a single space first. A missing file shows a
        /// message box and returns, and a null key table returns without writing anything.
        /// </summary>
        public static void ConvertXmlToCsv(string pXmlFileName, bool pWithContent)
        {
            if (pXmlFileName == null || pXmlFileName.Length == 0 || !new FileInfo(pXmlFileName).Exists)
            {
                MessageBox.Show("File existiert nicht:\n" + pXmlFileName, ResourceManagerIG.GetString("IC_Error"));
                return;
            }

            System.Text.StringBuilder csvHeaderString = new System.Text.StringBuilder();
            System.Text.StringBuilder csvContentString = new System.Text.StringBuilder();

            MailMergeInput mergeInput = new MailMergeInput(pXmlFileName, InputObject.InputObjectType.XMLFile);
            Hashtable keyValues = mergeInput.PKeyValues;
            if (keyValues == null)
            {
                return;
            }
            if (!pWithContent)
            {
                // Keys are copied to a new list because assigning to the Hashtable while
                // enumerating its own Keys collection would invalidate the enumerator.
                foreach (string key in new ArrayList(keyValues.Keys))
                {
                    keyValues[key] = " ";
                }
            }
            string csvFile = Path.ChangeExtension(pXmlFileName, ".csv");
            mergeInput.Save(csvFile, false);
        }
        /// <summary>
        /// Builds an input with one entry per bookmark, whose value is the bookmark name plus a
        /// suffix; an empty suffix becomes "_Test-Wert", so a bookmark "Name" yields
        /// "Name_Test-Wert".
        /// </summary>
        public static BookmarkInput CreateDefaultInput(Microsoft.Office.Interop.Word.Document pDocument, string pValueExtension)
        {
            if (!StringHandler.IsFilled(pValueExtension)) pValueExtension = "_Test-Wert";
            BookmarkInput input = new BookmarkInput(new Hashtable());
            foreach (Microsoft.Office.Interop.Word.Bookmark actBookmark in pDocument.Bookmarks)
            {
                input.PKeyValues[actBookmark.Name] = actBookmark.Name + pValueExtension;
            }
            return input;
        }

        private static bool SaveDocumentAs(Microsoft.Office.Interop.Word.Document pDocument, string pSaveFileName)
        {
            LoggerIG.StartPerformance(typeof(MailMergerIG), "SaveDocumentAs");
            try
            {
                //------ SaveAs -----
                try
                {
                    object fileName = pSaveFileName;
                    // When the target has the same file name as the document but a different path,
                    // the document's own full name is used. For example, dir1\x.docx with target
                    // dir2\x.docx is saved as dir1\x.docx.
                    if (Path.GetFileName(pSaveFileName) == Path.GetFileName(pDocument.FullName) && pSaveFileName != pDocument.FullName)
                    {
                        fileName = pDocument.FullName;
                    }
                    pDocument.SaveAs(ref fileName, ref missing,
                        ref missing, ref missing, ref missing,
                        ref missing, ref missing, ref missing,
                        ref missing, ref missing, ref missing,
                        ref missing, ref missing, ref missing,
                        ref missing, ref missing);
                }
                catch (Exception ex)
                {
                    // On failure, the message names the target path, adds a note when its folder
                    // does not exist, and the method returns false.
                    LoggerIG.FatalEx(typeof(MailMergerIG), ex);

                    string message = ResourceManagerIG.GetString("IC_CouldNotSaveDocument"); //"Das Dokument konnte nicht gespeichert werden:";
                    message += ": " + pSaveFileName;
                    FileInfo file = new FileInfo(pSaveFileName);
                    if (!file.Directory.Exists)
                    {
                        message += "\n\n" + ResourceManagerIG.GetString("IC_FolderDoesNotExist");
                    }
                    MessageBox.Show(message,
                        ResourceManagerIG.GetString("IC_HeavyError"),
                        MessageBoxButtons.OK, MessageBoxIcon.Hand);
                    return false;
                }
            }
            finally
            {
                LoggerIG.EndPerformance();
            }
            return true;
        }

        /// <summary>
        /// Calls Word's Application.Run by late-bound reflection with the macro name as the only
        /// argument; failures are logged and never reach the caller.
        /// </summary>
        private void RunMacro(object oApp, object[] oRunArgs)
        {
            LoggerIG.StartPerformance(typeof(MailMergerIG), "RunMacro");
            try
            {
                object[] oRunArgLocal = oRunArgs;
                oApp.GetType().InvokeMember("Run",
                    BindingFlags.InvokeMethod,
                    null, oApp, oRunArgLocal);

            }
            catch (Exception macroErr)
            {
                LoggerIG.FatalEx(typeof(MailMergerIG), macroErr);
            }
            finally
            {
                LoggerIG.EndPerformance();
            }
        }
    }
}
