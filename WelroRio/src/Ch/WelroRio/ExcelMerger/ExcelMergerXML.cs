/*
 * Fills the named ranges of an Excel template with values and can then protect, save, print, show
 * or delete the result. ExecuteDocument copies the template to the execute file and opens it
 * through the loader. FindAndReplaceNamedFields then matches each defined name against the
 * caller's key/value tables, and ExecuteDocument closes and finishes the document. Errors from the
 * replacement step pile up in sError through SetError. ExecuteDocument checks them and passes them
 * to HandleError, which logs them and writes them into mergeReturn. The loader is disposed and set
 * to null at the end of a completed run, so one instance serves a single ExecuteDocument call.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Windows.Forms;
using System.IO;
using Ch.QuaroRa;
using static Ch.QuaroRa.ExcelWrapper;
using Ch.Norrolix.Windows.Common;
using Ch.WelroRio.WordMerger;

namespace Ch.WelroRio.ExcelMerger
{
    public class ExcelMergerXML
    {
        MailMergeParam mergeParam;
        MailMergeReturn mergeReturn;
        private List<DefinedNameEntry> namedFieldsList = null;
        private string sError = ""; 

        ExcelLoader xloader = null;
        /// <summary>
        /// Keys of defined names for which no input table had a non-null value; those ranges keep
        /// their template text.
        /// </summary>
        List<string> missingFieldValues = null;
       
        public ExcelMergerXML(MailMergeParam pMergeParam, ExcelLoader pLoader = null)
        {
            mergeParam = pMergeParam;
            // Lets a caller supply its own loader; otherwise a new ExcelLoader is used.
            xloader = pLoader != null ? pLoader : new ExcelLoader();
            namedFieldsList = new List<DefinedNameEntry>();
            missingFieldValues = new List<string>();
        }

        public ExcelLoader Loader
        {
            get { return xloader; }
        }

        /// <summary>
        /// Appends rather than overwrites, so several failures come out as one message joined by "
        /// \n".
        /// </summary>
        private void SetError(string msg)
        {
            if (!string.IsNullOrEmpty(sError)) sError += " \n";
            sError += msg;
        }

        public bool HasError
        {
            // Whitespace-only error text counts as no error.
            get { return sError.Trim() != ""; }
        }

        public string ErrorMessage
        {
            get { return sError; }
        }

        /// <summary>
        /// Fehler loggen, mergeReturn füllen und Dialog ausgeben
        /// </summary>
        public void HandleError(string msg, object obj = null, Exception ex = null)
        {
            try
            {
                // An empty message with no exception is ignored entirely; with an exception, its
                // message is used.
                if (string.IsNullOrEmpty(msg))
                {
                    if (ex == null)
                        return;
                    else
                        msg = ex.Message;
                }

                if (obj == null)
                    obj = this;

                if (ex == null)
                {
                    LoggerIG.Error(obj, msg, LoggerIG.Priority.HIGH);
                }
                else
                {
                    // mergeReturn is assigned only in ExecuteDocument, so this method needs that
                    // call to have started; otherwise the calls on mergeReturn fail and the catch
                    // below swallows the rest.
                    mergeReturn.SetException(ex);
                    LoggerIG.Error(obj, msg + ": \r\n" + ex.StackTrace, LoggerIG.Priority.HIGH);
                }
                mergeReturn.SetError(msg);

                mergeParam.CloseProgressBar();
                if (mergeParam.PShowErrorMsgBox)
                {
                    MessageBox.Show(msg,ResourceManagerIG.GetString("IC_Error"));
                }

            }
            catch
            {
                //tu nichts, einfach verhindern dassd die Exception Behanldung ne Exception auslöst.
            }
        }

        /// <summary>
        /// Main execute method.
        /// </summary>
        public MailMergeReturn ExecuteDocument()
        {
            mergeReturn = new MailMergeReturn();
            bool saveFileWritten = false;

            try
            {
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
                    LoggerIG.StartPerformance(typeof(ExcelMergerXML), "ExecuteDocument");

                    // A false result is tolerated when the execute file already exists; only a
                    // missing file aborts.
                    if (!xloader.CreateDocumentFromTemplate(mergeParam.PTemplateFileName, mergeParam.PExecuteFileName))
                    {
                        if (!File.Exists(mergeParam.PExecuteFileName))
                        {
                            HandleError("Fehler in ExecuteDocument: \nDokument konnte nicht erstellt werden: " + mergeParam.PExecuteFileName,xloader);
                            return mergeReturn;
                        }
                    }

                    xloader.OpenDocument(mergeParam.PExecuteFileName, mergeParam.PTemplateFileName, true);

                    // With no save name given, the opened file itself becomes the save target and
                    // counts as saved, which skips SaveDocumentAs further down.
                    if (!StringHandler.IsFilled(mergeParam.PSaveFileName))
                    {
                        if (StringHandler.IsFilled(xloader.PFullName) && File.Exists(xloader.PFullName))
                        {
                            //---Save ExecuteFile als Savefile
                            mergeParam.PSaveFileName = xloader.PFullName;
                            mergeReturn.PSaveFileName = xloader.PFullName;
                            mergeReturn.PSaved = true;
                        }
                    }
                }
                finally
                {
                    LoggerIG.EndPerformance();
                }

                // Works on clones, so the caller's PKeyValues tables are not changed by this run.
                List<Hashtable> keyValcollection = new List<Hashtable>();
                foreach(BookmarkInput bi  in mergeParam.PBookmarkInput)
                {
                    Hashtable ht = (Hashtable) bi.PKeyValues.Clone();
                    keyValcollection.Add(ht);
                }

                FindAndReplaceNamedFields(keyValcollection);
     
                // FindAndReplaceNamedFields reports through SetError instead of HandleError, so
                // its failures only reach mergeReturn here.
                if (HasError)
                {
                    HandleError("Fehler in ExecuteDocument: \n" + ErrorMessage);
                    xloader.CloseDocument();
                    return mergeReturn;
                }

                // Protection is applied before CloseDocument, and SaveDocumentAs runs only after
                // it.
                if (mergeParam.PProtectDocument)
                { 
                    xloader.ProtectDocument();
                }

                xloader.CloseDocument();

                if (mergeParam.PSave && !mergeReturn.PSaved)
                {
                    saveFileWritten = true;
                    xloader.SaveDocumentAs(mergeParam.PSaveFileName);
                }

                if (mergeParam.PPrintDirect)
                {
                    // Prints the save file if it exists on disk, otherwise the execute file.
                    string printFile = File.Exists(mergeParam.PSaveFileName) ? mergeParam.PSaveFileName : mergeParam.PExecuteFileName;
                    ExcelLoaderCom c = new ExcelLoaderCom();
                    c.Print(printFile);  
                }
            }
            catch (Exception ex)
            {
                HandleError(ex.Message, this, ex);
            }
            finally
            {
                try
                {
                    // If the document is not shown and an error occurred, the saved file is
                    // deleted: the returned name, and the requested name once this run wrote it.
                    if (mergeParam.PShowDocument)
                    {
                        xloader.ShowDocument(mergeParam.PSaveFileName,true);
                    }
                    else
                    {
                        if (mergeReturn.PHasError && StringHandler.IsFilled(mergeReturn.PSaveFileName) && File.Exists(mergeReturn.PSaveFileName))
                            File.Delete(mergeReturn.PSaveFileName);
                        if (mergeReturn.PHasError && saveFileWritten && StringHandler.IsFilled(mergeParam.PSaveFileName) && File.Exists(mergeParam.PSaveFileName))
                            File.Delete(mergeParam.PSaveFileName);

                    }
                }
                catch
                {
                }

                mergeParam.CloseProgressBar();
            }

            // Early returns inside the try leave through the finally and skip this block, so on
            // those paths the loader is not disposed here.
            try
            {
                mergeReturn.PSaveFileName = mergeParam.PSaveFileName;
                // Overwrites the PSaved value set earlier. Example: no save name, an existing
                // PFullName and PSave false give PSaved true at first, but false here.
                mergeReturn.PSaved = mergeParam.PSave;

                if (xloader != null)
                {
                    // After this, Loader returns null and the instance cannot run another merge.
                    xloader.Dispose();
                    xloader = null;
                }

                if (namedFieldsList != null && namedFieldsList.Count>0)
                {
                    namedFieldsList.Clear();
                }
                if (missingFieldValues != null && missingFieldValues.Count > 0)
                {
                    missingFieldValues.Clear();
                }
            }
            catch
            {
            }
            return mergeReturn;
        }

        /*
         * Diese Methode sucht nach dem gegebenen DefinedName 
         * und ersetzt die Bereiche in denen der DefinedName vorkommt durch den jeweiligen Wert vom Hashtable.
         * */
        public bool FindAndReplaceNamedFields(List<Hashtable> fieldInputs)
        {
            try
            {
                // The document must have been opened by the loader first, as ExecuteDocument does.
                if (!xloader.IsOpen)
                {
                    SetError("xlsx wasnt opened yet!");
                    return false;
                }

                Dictionary<string,DefinedNameEntry> dict = xloader.FindNamedFields();
                // Every defined name found is recorded, whether or not a value is found for it.
                namedFieldsList.AddRange(dict.Values);  //Liste von allen NamedFields die gefunden worden

                foreach (KeyValuePair<string, DefinedNameEntry> pair in dict)
                {
                    string key = pair.Key;
                    DefinedNameEntry namedField = pair.Value;
                    bool isMissing = true;
                    string replacevalue = "";
                    // Tables are searched in order, and the first one holding a non-null value for
                    // the key wins. Example: [{A: null}, {A: "x"}] gives "x", while [{A: null}]
                    // leaves A missing.
                    foreach(Hashtable ht in fieldInputs)
                    {
                        if (ht.ContainsKey(key))
                        {
                            if (ht[key] != null)
                            {
                                replacevalue = ht[key].ToString();
                                isMissing = false;
                                break;
                            }
                        }
                    }
                    if (isMissing)
                    {
                        missingFieldValues.Add(key);  //Liste von allen namedFields die nicht im Hashtable gefunden worden.
                        continue;
                    }
                    namedField.ReplaceText(replacevalue);
                }

                // Only reached when all replacements succeeded; an exception thrown inside the
                // loop skips it.
                CheckComments();
            }
            catch (Exception ex)
            {
                this.SetError("Fehler in FindAndReplaceNamedFields: " + ex.Message);
                return false;
            }
            return true;
        }

        /// <summary>
        /// Any exception from the loader's comment check is discarded, so it never turns a finished
        /// replacement into an error.
        /// </summary>
        private void CheckComments()
        {
            try
            {
                xloader.CheckComments();
            }
            catch
            {
            }
        }
    }
}
