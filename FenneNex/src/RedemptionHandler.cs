/*
 * Runs one Outlook item operation described by an XML parameter file and writes the results back
 * into that same file. The constructor makes sure a process-wide Redemption session exists, then
 * AnalyseXML reads the Function field and dispatches to one of these: reading fields, saving as
 * MSG, sending, adding recipients or setting a named user property. Each operation looks up the
 * Outlook item by its entry ID through a lazily created Outlook application and wraps it in a
 * Redemption safe item cached in an instance field. Parameters are read from, and results written
 * to, one data row loaded lazily from the file, which AnalyseXML saves back with its schema after
 * the operation. The recipient and user property functions export the changed item to a path and
 * then delete it from the store.
 */
using System;
using System.Data;
using System.Diagnostics;
using System.IO;
using System.Reflection;
using System.Runtime.InteropServices;
using System.Windows.Forms;

using Ch.QuaroRa;
using Ch.Norrolix.Services;
using static Ch.Norrolix.Services.TSServices;
using Microsoft.Office.Interop.Outlook;
using Interop.Redemption;
using Exception = System.Exception;

namespace Ch.WelroRio.FenneNex
{
	/// <summary>
	/// Handles the access to Outlook-items through the Redemption-library.
	/// </summary>
	internal class RedemptionHandler
	{
		/// <summary>
		/// Static, so one Redemption session and its logon are shared by every handler in the
		/// process. The constructor only creates and logs on a session while this is null, and
		/// Release sets it back to null so the next handler starts a new one.
		/// </summary>
		private static Interop.Redemption.RDOSession session = null;

        // Set the xml-parameter file
		private FileInfo xmlFile = null;
		// Set the parameter reader
		private DataRowReader drrParam = null;
		// Set the Session Outlook-object
		private Microsoft.Office.Interop.Outlook.Application oApp = null;
		
		// Set the SafeAppointmentItem-object
		private Interop.Redemption.SafeAppointmentItem sAppItem = null;
		// Set the SafeTaskItem-object
		private Interop.Redemption.SafeTaskItem sTaskItem = null;
		// Set the SafeMailItem-object
		private Interop.Redemption.SafeMailItem sMailItem = null;
		// Userproperty als Text-Feld
		private string userPropTSItemID = "{79e070b8-6cff-4c2e-9fd5-a35ec3c3a3b5}";

        /// <summary>
        /// Runs the whole request: it remembers the parameter file, makes sure the Redemption DLL
        /// paths and the shared session are ready, then calls AnalyseXML once. A failure while
        /// preparing the session deletes the parameter file and returns without analysing it.
        /// Exceptions thrown by AnalyseXML are not caught here and leave the constructor.
        /// </summary>
        internal RedemptionHandler(FileInfo pFile)
		{
            // Stored before anything else because PReader loads its data from this field on first
            // access.
            xmlFile = pFile;

            LoggerIG.Debug(this, "Create Instance");
              
            try
            {
                // A loader path that does not point to an existing file is replaced with the DLL
                // of that name in the configured product folder; an existing path is kept as it
                // is.
                if (!File.Exists(RedemptionLoader.DllLocation64Bit))
                {
                    RedemptionLoader.DllLocation64Bit = Path.Combine(ConfigurationBase.PInstance.PProdFolder.FullName, "Redemption64.dll");
                }
                // The 32-bit path is checked on its own, so a present 64-bit DLL and a missing
                // 32-bit one change only the 32-bit path.
                if (!File.Exists(RedemptionLoader.DllLocation32Bit))
                {
                    RedemptionLoader.DllLocation32Bit = Path.Combine(ConfigurationBase.PInstance.PProdFolder.FullName, "Redemption.dll");
                }

                // Create the Rediemption-Session
                if (session == null)
                {
                    // Reached only for the first handler after start or after Release; later
                    // handlers skip creation and logon and reuse the static session.
                    LoggerIG.Debug(this, "Create RDOSession");

                    // Created through the loader, which uses the DLL paths set just above.
                    session = RedemptionLoader.new_RDOSession();
                    // First logon passes Missing.Value for all six arguments. Any exception it
                    // raises switches to the Exchange mailbox logon in the catch below.
                    try
                    {
                        ((Interop.Redemption.IRDOSession)session).Logon(Missing.Value, Missing.Value,
                                                                        Missing.Value, Missing.Value, Missing.Value, Missing.Value);
                    }
                    catch
                    {
                        LoggerIG.Debug(this, "Logon-Exception");

                        // The fallback logs on to the mailbox of the current Windows user on the
                        // server named in configuration; if this also throws, the outer catch
                        // handles it.
                        string sServerName = ConfigurationBase.PInstance.PExchangeServerName;
                        // logon to the given Exchange-Mailbox profile
                        session.LogonExchangeMailbox(LoginUser.PWindowsUserName, sServerName);
                    }
                }
			}
            catch(Exception ex)
            {
                // The parameter file is removed before the fatal log, so a failed session setup
                // leaves no request file at that path.
                LoggerIG.Debug(this, "delete File: " + pFile.FullName);
                pFile.Delete();
                LoggerIG.Debug(this, "File deleted: " + pFile.FullName);

                LoggerIG.FatalEx(this, ex);

                // Returning here skips AnalyseXML, so the deleted file is not written again by
                // this handler.
                return;
            }

            // analyze the XML-File and all the redemption-values
            AnalyseXML(pFile);			
		}

		/// <summary>
		/// Finalizer that releases the Outlook application COM object held in oApp. The static
		/// session is not touched here; only Release clears it.
		/// </summary>
		~RedemptionHandler()
		{
            LoggerIG.Debug(this, "Deconstructor");

            try
            {
                // When no operation ever created the application, oApp is null, ReleaseComObject
                // throws ArgumentNullException and the empty catch ignores it.
                Marshal.ReleaseComObject(oApp);
            }
            catch { }
		}
		#region Properties

		/// <summary>
		/// Read only access to the parameter reader of the XML-file
		/// </summary>
		private DataRowReader PReader
		{
			// Loads the parameter file on first access and caches the reader, so all later reads
			// and writes during one request go to the same row.
			get 
            {
                if (drrParam == null)
                {
                    DataSet parm = new DataSet();
                    // XmlReadMode.Auto takes the schema from the file when it has one and infers
                    // it from the data otherwise.
                    parm.ReadXml(xmlFile.FullName, XmlReadMode.Auto);

                    drrParam = DataSetHelper.GetResult(parm, false);
                    // PTable is set to the table of the current row so AnalyseXML can reach its
                    // DataSet to accept changes and write it back to the file.
                    drrParam.PTable = drrParam.PRow.Table;
                }

                return drrParam;
            }
		}
		/// <summary>
        /// read only access to datatable of XML
		/// </summary>
		private DataRowWriter PWriter
		{
			get 
            {
                // Going through PReader means the file is loaded first even when a write is the
                // first access in a request.
                return PReader.PWriter;
            }
		}

        /// <summary>
        /// returns the type of element
        /// </summary>
        private InterComTyp PTyp
        {
            // Reads ItemTyp as a number and converts it to the enum. A missing field gives the
            // default -1, and Enum.Parse accepts "-1" even when no named value matches. The
            // switches in GetFields and SaveAs then fall to their empty default, and nothing is
            // read or saved.
            get
            {
                int iTyp = PReader.GetInt32(InterComFields.ItemTyp.ToString(), -1);
                return (InterComTyp)Enum.Parse(typeof(InterComTyp), iTyp.ToString());
            }
        }
        /// <summary>
        /// returns the EntryID to be analysed
        /// </summary>
        private string PEntryID
        {
            // Reads drrParam directly instead of PReader, so the reader must already be loaded.
            // Every path in this class reaches this property from AnalyseXML after PReader has
            // read the Function field. A missing field returns null.
            get
            {
                return drrParam.GetString(InterComFields.OutlookEntryID.ToString(), null);
            }
        }
		/// <summary>
        /// returns the Outlook-application, created on first access
		/// </summary>
        private Microsoft.Office.Interop.Outlook.Application PApplication
        {
            get
            {
                // Outlook is created only when an item is first needed. The same instance is
                // reused for the rest of the handler's life and released by the finalizer.
                if (oApp == null)
                {
                    LoggerIG.Debug(this, "Create Outlook.Application");

					// Create the Outlook-object
                    oApp = new Microsoft.Office.Interop.Outlook.Application();
                }
                return oApp;
            }
        }
        #endregion
        /// <summary>
        /// returns outlook-object if it can be examined or created
        /// </summary>
        /// <param name="pEntryID"></param>
        /// <param name="pNewIfMissing"></param>
        /// <returns></returns>
        private Microsoft.Office.Interop.Outlook.AppointmentItem GetAppointmentItem(string pEntryID, bool pNewIfMissing)
        {
            // Finds an appointment by entry ID or, if allowed, creates a new one. Lookup is tried
            // only for an ID longer than 36 characters; an empty or shorter ID goes straight to
            // the creation check. For example, GetFieldsApp with an empty ID passes pNewIfMissing
            // as true and gets a new unsaved appointment, while SaveAsApp passes false and gets
            // null.
            LoggerIG.Debug(this, "GetAppointmentItem");

            // Reading PApplication here also creates the Outlook instance on the first call.
            if (PApplication == null)
            {
                return null;
            }

            try
            {
                if (StringHandler.IsFilled(pEntryID) && pEntryID.Length > 36)
                {
                    // Get the NameSpace for Outlook
                    NameSpace oNameSpace = PApplication.GetNamespace("MAPI");
                    // Set the default folder
                    MAPIFolder oFolder = oNameSpace.GetDefaultFolder(OlDefaultFolders.olFolderCalendar);

                    try
                    {
                        object item = null;
                        try
                        {
                            // First attempt uses the store of the default calendar folder. An
                            // exception is ignored and leaves item null for the second attempt.
                            item = oNameSpace.GetItemFromID(pEntryID, oFolder.StoreID);
                        }
                        catch
                        {
                            // Startet der Zugriff auf den Store-Wert wird versucht diesen auf die Default-Leserichtung zuszrückzusetzen.
                            // Description: "There is no disk in the drive. Please insert a disk into drive \\.\Device\Harddisk4\DR4.
                        }

                        if (item == null)
                        {
                            // Second attempt passes no store ID. An exception from this call is
                            // caught below, and the method returns null without creating a new
                            // item.
                            item = oNameSpace.GetItemFromID(pEntryID, Missing.Value);
                        }

                        // An object of another item type, or one whose EntryID differs from the
                        // requested ID, gives null and falls through to the creation check.
                        AppointmentItem appItem = GetAppointFromObj(item, pEntryID);
                        if (appItem != null) return appItem;
                    }
                    catch
                    {
                        // Any failure in the second lookup ends the method with null, even when
                        // pNewIfMissing is true.
                        return null;
                    }
                }

                if (pNewIfMissing)
                {
                    // Reached only when no matching appointment was found or no usable ID was
                    // given; the created item has not been saved.
                    return (AppointmentItem)PApplication.CreateItem(OlItemType.olAppointmentItem);
                }
            }
            finally
            {
                // Runs on every exit, including the returns inside the try, and sets the process
                // current directory back to the application base folder. A failure to do so is
                // ignored.
                try
                {
                    // Umsetzen des Default-Leserunterverzeichnis.
                    Environment.CurrentDirectory = AppDomain.CurrentDomain.BaseDirectory;
                }
                catch { }
            }
            // Reached when no item matched and pNewIfMissing is false.
            return null;
        }
        /// <summary>
        /// returns task-object if it can be examined or created
        /// </summary>
        /// <param name="pEntryID"></param>
        /// <param name="pNewIfMissing"></param>
        /// <returns></returns>
        private TaskItem GetTaskItem(string pEntryID, bool pNewIfMissing)
        {
            // Same steps and rules as GetAppointmentItem, but the first lookup uses the store of
            // the default tasks folder and the result is checked with GetTaskFromObj.
            if (PApplication == null)
            {
                return null;
            }

            try
            {
                if (StringHandler.IsFilled(pEntryID) && pEntryID.Length > 36)
                {
                    // Get the NameSpace for Outlook
                    NameSpace oNameSpace = PApplication.GetNamespace("MAPI");
                    // Set the default folder
                    MAPIFolder oFolder = oNameSpace.GetDefaultFolder(OlDefaultFolders.olFolderTasks);

                    try
                    {
                        object item = null;
                        try
                        {
                            item = oNameSpace.GetItemFromID(pEntryID, oFolder.StoreID);
                        }
                        catch
                        {
                            // Startet der Zugriff auf den Store-Wert wird versucht diesen auf die Default-Leserichtung zuszrückzusetzen.
                            // Description: "There is no disk in the drive. Please insert a disk into drive \\.\Device\Harddisk4\DR4.
                        }

                        if (item == null)
                        {
                            // Fallback lookup without a store ID. An exception here goes to the
                            // catch below and returns null.
                            item = oNameSpace.GetItemFromID(pEntryID, Missing.Value);
                        }

                        TaskItem taskItem = GetTaskFromObj(item, pEntryID);
                        if (taskItem != null) return taskItem;
                    }
                    catch
                    {
                        return null;
                    }
                }

                if (pNewIfMissing)
                {
                    // New unsaved task, only when pNewIfMissing is true and no match was returned
                    // above.
                    return (TaskItem)PApplication.CreateItem(OlItemType.olTaskItem);
                }
            }
            finally
            {
                // Resets the current directory on every exit, as in GetAppointmentItem.
                try
                {
                    // Umsetzen des Default-Leserunterverzeichnis.
                    Environment.CurrentDirectory = AppDomain.CurrentDomain.BaseDirectory;
                }
                catch { }
            }
            return null;
        }
        /// <summary>
        /// returns mail-object if it can be examined or created
        /// </summary>
        /// <param name="pEntryID"></param>
        /// <param name="pNewIfMissing"></param>
        /// <returns></returns>
        private MailItem GetMailItem(string pEntryID, bool pNewIfMissing)
        {
            // Mail lookup tries the stores of the inbox, outbox, drafts and sent items folders in
            // that order, then a lookup without a store ID. Each step moves on when its call
            // throws or returns null. The same ID length rule and creation rule as for
            // appointments apply.
            if (PApplication == null)
            {
                return null;
            }

            try
            {
                if (StringHandler.IsFilled(pEntryID) && pEntryID.Length > 36)
                {
                    // Get the NameSpace for Outlook
                    NameSpace oNameSpace = PApplication.GetNamespace("MAPI");
                    // Set the default folder
                    MAPIFolder oFolder = oNameSpace.GetDefaultFolder(OlDefaultFolders.olFolderInbox);
                    
                    try
                    {
                        object item = null;
                        try
                        {
                            item = oNameSpace.GetItemFromID(pEntryID, oFolder.StoreID);
                            if (item == null)
                            {
                                // A null result is turned into an exception so the catch below
                                // moves on to the next folder, the same way a failed lookup does.
                                throw new Exception();
                            }
                        }
                        catch
                        {
                            try
                            {
                                // Each nested catch reassigns oFolder to the next default folder
                                // so its lookup uses that folder's store ID.
                                oFolder = oNameSpace.GetDefaultFolder(OlDefaultFolders.olFolderOutbox);
                                item = oNameSpace.GetItemFromID(pEntryID, oFolder.StoreID);
                                if (item == null)
                                {
                                    throw new Exception();
                                }
                            }
                            catch
                            {
                                try
                                {
                                    oFolder = oNameSpace.GetDefaultFolder(OlDefaultFolders.olFolderDrafts);
                                    item = oNameSpace.GetItemFromID(pEntryID, oFolder.StoreID);
                                    if (item == null)
                                    {
                                        throw new Exception();
                                    }
                                }
                                catch
                                {
                                    try
                                    {
                                        oFolder = oNameSpace.GetDefaultFolder(OlDefaultFolders.olFolderSentMail);
                                        item = oNameSpace.GetItemFromID(pEntryID, oFolder.StoreID);
                                        if (item == null)
                                        {
                                            throw new Exception();
                                        }
                                    }
                                    catch
                                    {
                                        try
                                        {
                                            // Last attempt passes no store ID. A failure here is
                                            // swallowed and leaves item null, so GetMailFromObj
                                            // returns null and the method goes on to the creation
                                            // check.
                                            item = oNameSpace.GetItemFromID(pEntryID, Missing.Value);
                                        }
                                        catch
                                        {
                                            // Startet der Zugriff auf den Store-Wert wird versucht diesen auf die Default-Leserichtung zuszrückzusetzen.
                                            // Description: "There is no disk in the drive. Please insert a disk into drive \\.\Device\Harddisk4\DR4.   
                                        }
                                    }
                                }
                            }
                        }

                        // Accepted only when the object is a MailItem whose EntryID equals the
                        // requested ID.
                        MailItem mailItem = GetMailFromObj(item, pEntryID);
                        if (mailItem != null) return mailItem;
                    }
                    catch
                    {
                        // Any other exception during the lookup returns null without creating a
                        // mail.
                        return null;
                    }
                }

                if (pNewIfMissing)
                {
                    // New unsaved mail, only when pNewIfMissing is true and nothing matching was
                    // returned above.
                    return (MailItem)PApplication.CreateItem(OlItemType.olMailItem);
                }
            }
            finally
            {
                try
                {
                    // Umsetzen des Default-Leserunterverzeichnis.
                    Environment.CurrentDirectory = AppDomain.CurrentDomain.BaseDirectory;
                }
                catch { }
            }
            return null;
        }

        /// <summary>
        /// check for type of object 
        /// </summary>
        /// <param name="pObject"></param>
        /// <param name="pEntryID"></param>
        /// <returns></returns>
        private AppointmentItem GetAppointFromObj(object pObject, string pEntryID)
        {
            // Casts the looked-up object to an appointment and checks that its EntryID equals the
            // requested one; null, another item type or a different ID return null. An empty
            // pEntryID is replaced by the item's own EntryID, so the comparison always passes.
            // GetEntryID relies on this to test only the type.
            AppointmentItem result = null;
            try
            {
                if (pObject == null) return null;
                if (!(pObject is AppointmentItem))
                {
                    return null;
                }

                result = (AppointmentItem)pObject;
                // falls kein EntryID übergeben wurde, wird das aus dem Outlook-Object genommen (beim erstmaligen erstellen existiert die EntryID-Props noch nicht)
                if (!StringHandler.IsFilled(pEntryID))
                {
                    pEntryID = result.EntryID;
                }
                if (!result.EntryID.Equals(pEntryID))
                {
                    return null;
                }
            }
            catch (Exception ex)
            {
                result = null;
                // Exceptions, such as one raised while reading EntryID, are logged at debug level
                // and make the method return null.
                LoggerIG.DebugEx(this, ex);
            }

            return result;
        }
        /// <summary>
        /// check for type of object 
        /// </summary>
        /// <param name="pObject"></param>
        /// <param name="pEntryID"></param>
        /// <returns></returns>
        private TaskItem GetTaskFromObj(object pObject, string pEntryID)
        {
            // Task counterpart of GetAppointFromObj, with the same rules for null, wrong type and
            // empty ID.
            TaskItem result = null;
            try
            {
                if (pObject == null) return null;
                if (!(pObject is TaskItem))
                {
                    return null;
                }

                result = (TaskItem)pObject;
                // falls kein EntryID übergeben wurde, wird das aus dem Outlook-Object genommen (beim erstmaligen erstellen existiert die EntryID-Props noch nicht)
                if (!StringHandler.IsFilled(pEntryID))
                {
                    pEntryID = result.EntryID;
                }
                if (!result.EntryID.Equals(pEntryID))
                {
                    return null;
                }
            }
            catch (Exception ex)
            {
                result = null;
                LoggerIG.DebugEx(this, ex);
            }

            return result;
        }
        /// <summary>
        /// check for type of object 
        /// </summary>
        /// <param name="pObject"></param>
        /// <param name="pEntryID"></param>
        /// <returns></returns>
        private MailItem GetMailFromObj(object pObject, string pEntryID)
        {
            // Mail counterpart of GetAppointFromObj, with the same rules for null, wrong type and
            // empty ID.
            MailItem result = null;
            try
            {
                if (pObject == null) return null;
                if (!(pObject is MailItem))
                {
                    return null;
                }

                result = (MailItem)pObject;
                // falls kein EntryID übergeben wurde, wird das aus dem Outlook-Object genommen (beim erstmaligen erstellen existiert die EntryID-Props noch nicht)
                if (!StringHandler.IsFilled(pEntryID))
                {
                    pEntryID = result.EntryID;
                }
                if (!result.EntryID.Equals(pEntryID))
                {
                    return null;
                }
            }
            catch (Exception ex)
            {
                result = null;
                LoggerIG.DebugEx(this, ex);
            }

            return result;
        }
        /// <summary>
        /// returns the EntryID of the object
        /// </summary>
        /// <param name="pObject"></param>
        /// <returns></returns>
        private string GetEntryID(object pObject)
        {
            // Tries the three item types in turn with an empty ID, so only the type is checked,
            // and returns the EntryID of the first that matches. For example, a TaskItem fails the
            // appointment check, passes the task check and returns its own EntryID. An unknown
            // type or any error gives an empty string.
            try
            {
                AppointmentItem appItem = GetAppointFromObj(pObject, "");
                if (appItem != null) return appItem.EntryID;

                TaskItem taskItem = GetTaskFromObj(pObject, "");
                if (taskItem != null) return taskItem.EntryID;

                MailItem mailItem = GetMailFromObj(pObject, "");
                if (mailItem != null) return mailItem.EntryID;
            }
            catch { }

            return "";           
        }

        /// <summary>
        /// returns redemption object
        /// </summary>
        /// <param name="pItem"></param>
        /// <returns></returns>
        private Interop.Redemption.SafeAppointmentItem OpenRedemption(AppointmentItem pItem)
        {
            // Creates the wrapper once per handler and caches it in sAppItem; a later call returns
            // the cached wrapper and ignores pItem. The constructor runs a single function, and
            // each function opens at most one wrapper, so each wrapper is opened at most once per
            // instance.
            if (sAppItem == null)
            {
                sAppItem = RedemptionLoader.new_SafeAppointmentItem();
                // Verknüpfen des Importierten Termins mit Redemption-Library.
                sAppItem.Item = pItem;
            }

            return sAppItem;
        }
        /// <summary>
        /// returns redemption object
        /// </summary>
        /// <param name="pItem"></param>
        /// <returns></returns>
        private Interop.Redemption.SafeTaskItem OpenRedemption(TaskItem pItem)
        {
            // Task counterpart, cached in sTaskItem with the same once-per-handler rule.
            if (sTaskItem == null)
            {
                sTaskItem = RedemptionLoader.new_SafeTaskItem();
                // Verknüpfen des Importierten Termins mit Redemption-Library.
                sTaskItem.Item = pItem;
            }

            return sTaskItem;
        }
        /// <summary>
        /// returns redemption object
        /// </summary>
        /// <param name="pItem"></param>
        /// <returns></returns>
        private Interop.Redemption.SafeMailItem OpenRedemption(Microsoft.Office.Interop.Outlook.MailItem pItem)
        {
            // Mail counterpart, cached in sMailItem with the same once-per-handler rule.
            if (sMailItem == null)
            {
                sMailItem = RedemptionLoader.new_SafeMailItem();
                // Verknüpfen des Importierten Termins mit Redemption-Library.
                sMailItem.Item = pItem;
            }

            return sMailItem;
        }

        /// <summary>
        /// closes given instance of SafeAppointmentItem
        /// </summary>
        /// <param name="pItem"></param>
        public static void CloseRedemption(Interop.Redemption.SafeAppointmentItem pItem)
        {
            // Detaches the Outlook item from the wrapper before releasing the wrapper's COM
            // reference. A null wrapper, as when OpenRedemption was never reached, returns right
            // after the first log line. Errors from the release are ignored, and the instance
            // field that held the wrapper keeps its value.
            LoggerIG.Debug(typeof(RedemptionHandler), "Close Redemption");

            if (pItem == null)
            {
                return;
            }
            // Freigabe Verknüpfen des Importierten Termins mit Redemption-Library.
            pItem.Item = null;
            // Freigabe Redemption-Library.
            try
            {
                Marshal.ReleaseComObject(pItem);
            }
            catch { }

            LoggerIG.Debug(typeof(RedemptionHandler), "Redemption Closed");
        }
        /// <summary>
        /// closes given instance of SafeTaskItem
        /// </summary>
        /// <param name="pItem"></param>
        public static void CloseRedemption(Interop.Redemption.SafeTaskItem pItem)
		{
            // Same steps as the appointment overload, without the log lines.
            if (pItem == null)
            {
                return;
            }
            // Freigabe Verknüpfen des Importierten Termins mit Redemption-Library.
            pItem.Item = null;
			// Freigabe Redemption-Library.
            try
            {
                Marshal.ReleaseComObject(pItem);
            }
            catch { }
		}
        /// <summary>
        /// closes given instance of SafeMailItem
        /// </summary>
        /// <param name="pItem"></param>
        public static void CloseRedemption(Interop.Redemption.SafeMailItem pItem)
		{
            // Same steps as the appointment overload, without the log lines.
            if (pItem == null)
            {
                return;
            }
            // Freigabe Verknüpfen des Importierten Termins mit Redemption-Library.
			pItem.Item = null;
			// Freigabe Redemption-Library.
            try
            {
                Marshal.ReleaseComObject(pItem);
            }
            catch { }
		}

        /// <summary>
        /// open given XML-file in param and do given action with redemption
        /// </summary>
        /// <param name="pFile"></param>
        private void AnalyseXML(FileInfo pFile)
        {
            // Maps the Function field to one operation, runs it, then writes the whole parameter
            // set back to the file so the caller can read the results.
            LoggerIG.Debug(this, "AnalyseXML");

            // Read the function from the parameter-file
            string functionString = PReader.GetString(InterComFields.Function.ToString(), "");

            // The Function field must hold a name or number of IntercomFunc; "GetAllFields", for
            // example, runs GetFields. A missing field gives "", which Enum.Parse rejects. That
            // exception leaves the constructor, and the file is not written back.
            IntercomFunc func = (IntercomFunc)Enum.Parse(typeof(IntercomFunc), functionString);
            LoggerIG.Debug(this, "Function: {0}", func);

            switch (func)
            {
                case IntercomFunc.GetAllFields:
                    GetFields();
                    break;
                case IntercomFunc.SaveAs:
                    SaveAs();
                    break;
                case IntercomFunc.SendMail:
                    SendMail();
                    break;
                case IntercomFunc.SetTerminRecipients:
                    SetTerminRecipients();
                    break;
                case IntercomFunc.SetMailRecipients:
                    SetMailRecipients();
                    break;
                case IntercomFunc.SetUserProp:
                    SetUserProps();
                    break;
                // Any other IntercomFunc value does nothing, but the file is still written back
                // below.
                default:
                    break;
            }

            LoggerIG.Debug(this, "Write XML");

            // Write the actual XML-File
            PReader.PTable.DataSet.AcceptChanges();
            // The DataSet, including its schema, overwrites the parameter file at the same path,
            // so results land in the file the request came from.
            PReader.PTable.DataSet.WriteXml(pFile.FullName, XmlWriteMode.WriteSchema);

            LoggerIG.Debug(this, "XML written");
        }

        /// <summary>
        /// gets fields for entry
        /// </summary>
        private void GetFields()
        {
            // Reads the entry ID once and dispatches by item type. An empty ID makes the
            // type-specific method create a new item and report that item's fields.
            string sEntryID = PEntryID;

            switch (PTyp)
            {
                case InterComTyp.App:
                    GetFieldsApp(sEntryID);
                    break;
                case InterComTyp.Task:
                    GetFieldsTask(sEntryID);
                    break;
                case InterComTyp.Mail:
                    GetFieldsMail(sEntryID);
                    break;
                default:
                    break;
            }
        }

        /// <summary>
        /// Reads attachments, organizer fields, recipients, bodies and the named user property of
        /// an appointment into the parameter row. Each value has its own try, so a property that
        /// cannot be read leaves only its own field unwritten.
        /// </summary>
        private void GetFieldsApp(string pEntryID)
        {
			// Get the Terminfomrationen for an existing EntryID or for a new Termin
            AppointmentItem oAppointment = GetAppointmentItem(pEntryID, !StringHandler.IsFilled(pEntryID));

            try
            {
                try
                {
                    // get redemption object
                    Interop.Redemption.SafeAppointmentItem sApp = OpenRedemption(oAppointment);
					
                    try
                    {
                        String sAttNames = "";
					
                        try
                        {
                            // Names are joined with ';' and the trailing one trimmed, so
                            // "a.pdf;b.txt;" becomes "a.pdf;b.txt". No attachments give an empty
                            // string.
                            foreach (Interop.Redemption.Attachment Attach in sApp.Attachments)
                            {
                                sAttNames += Attach.DisplayName;
                                sAttNames += ";";
                            }

                            sAttNames = sAttNames.TrimEnd(new char[] { ';' });
                        }
                        catch { }
					

                        String sRecipients = "";
			
                        try
                        {
                            // Names are joined with ", " and the trailing separator trimmed, so
                            // "A, B, " becomes "A, B".
                            foreach (Interop.Redemption.SafeRecipient oRecip in sApp.Recipients)
                            {
                                sRecipients += oRecip.Name;
                                sRecipients += ", ";
                            }

                            sRecipients = sRecipients.TrimEnd(new char[] { ',', ' ' });
                        }
                        catch { }

                        try
                        {
                            PWriter.SetString(InterComFields.Attachments.ToString(), sAttNames);
                        }
                        catch { }

                        try
                        {
                            PWriter.SetString(InterComFields.Organizer.ToString(), sApp.Organizer);
                        }
                        catch { }
                        try
                        {
                            PWriter.SetString(InterComFields.MeetingOrganizer.ToString(), sApp.NetMeetingOrganizerAlias);
                        }
                        catch { }
                       
                        try
                        {
                            PWriter.SetString(InterComFields.TerminRecipients.ToString(), sRecipients);
                        }
                        catch { }
					
                        try
                        {
                            PWriter.SetString(InterComFields.Body.ToString(), sApp.Body);
                        }
                        catch { }
                       
                        try
                        {
                            PWriter.SetString(InterComFields.HtmlBody.ToString(), sApp.HTMLBody);
                        }
                        catch { }
                        
                        try
                        {
                            PWriter.SetString(InterComFields.RtfBody.ToString(), sApp.RTFBody);
                        }
                        catch { }
                                                
                        // If the named property cannot be read, the exception from GetUserProp is
                        // swallowed and UserProps is not written.
                        try
                        {
                            // get userpropertie
                            PWriter.SetString(InterComFields.UserProps.ToString(), GetUserProp(sApp));
                        }
                        catch { }
                    }
                    catch { }
                }
                catch { }
            }
            finally
            {
                // Schliessen des Termins.				
                CloseRedemption(sAppItem);
            }
        }
        /// <summary>
        /// Task version: attachments, owner, bodies and the user property. Unlike the other values,
        /// the attachment write has no try of its own, so an exception from it skips every later
        /// field through the enclosing catch.
        /// </summary>
        private void GetFieldsTask(string pEntryID)
        {
            // Get the Terminfomrationen for an existing EntryID or for a new Termin
            TaskItem oTask = GetTaskItem(pEntryID, !StringHandler.IsFilled(pEntryID));
            try
            {
                try
                {
                    // get redemption object
                    Interop.Redemption.SafeTaskItem sTask = OpenRedemption(oTask);
					
                    try
                    {				

						#region RDO-Atttachments

						String sAttNames = "";					
					
						try 
						{					
							foreach (Interop.Redemption.Attachment Attach in sTask.Attachments)
							{
								sAttNames += Attach.DisplayName;
								sAttNames += ";";
							}

                            sAttNames = sAttNames.TrimEnd(new char[] { ';' });
						}
						catch {}
				
						PWriter.SetString(InterComFields.Attachments.ToString(), sAttNames);		

						#endregion RDO-Atttachments

                        try
                        {
                            PWriter.SetString(InterComFields.Owner.ToString(), sTask.Owner);
                        }
                        catch { }

                        try
                        {
                            PWriter.SetString(InterComFields.Body.ToString(), sTask.Body);
                        }
                        catch { }

                        try
                        {
                            PWriter.SetString(InterComFields.HtmlBody.ToString(), sTask.HTMLBody);
                        }
                        catch { }

                        try
                        {
                            PWriter.SetString(InterComFields.RtfBody.ToString(), sTask.RTFBody);
                        }
                        catch { }
                        
                        try
                        {
                            // get userpropertie
                            PWriter.SetString(InterComFields.UserProps.ToString(), GetUserProp(sTask));
                        }
                        catch { }
                    }
                    catch { }
                }
                catch { }
            }
            finally
            {
                // Schliessen des Termins.				
                CloseRedemption(sTaskItem);
            }
        }
        /// <summary>
        /// Mail version: attachments, recipients, To, CC, BCC, on-behalf name, sender fields,
        /// bodies and the user property. The attachment and recipient writes sit outside their own
        /// try, so a failure in either skips every later field.
        /// </summary>
        private void GetFieldsMail(string pEntryID)
        {
			// Get the Terminfomrationen for an existing EntryID or for a new Termin
            MailItem oMail = GetMailItem(pEntryID, !StringHandler.IsFilled(pEntryID));
            try
            {
                try
                {
                    // get redemption object
                    Interop.Redemption.SafeMailItem sMail = OpenRedemption(oMail);
					
                    try
                    {
						#region RDO-Atttachments

                        string sAttNames = "";
  
                        try
                        {
							foreach (Interop.Redemption.Attachment Attach in sMail.Attachments)
							{
								sAttNames += Attach.DisplayName;
								sAttNames += ";";
							}
                            sAttNames = sAttNames.TrimEnd(new char[] { ';' });
						}
                        catch
                        { }
					
						PWriter.SetString(InterComFields.Attachments.ToString(), sAttNames);

						#endregion RDO-Atttachments

                        String sRecipients = "";

                        try
						{
							foreach (Interop.Redemption.SafeRecipient Recip in sMail.Recipients)
							{										
								sRecipients += Recip.Name + ", ";
							}
						}
						catch
						{ }

						// Trimming runs even when the loop threw part way, so a partial list is
						// still written without its trailing separator.
						sRecipients = sRecipients.TrimEnd(new char[] { ',', ' ' });

				
						PWriter.SetString(InterComFields.MailRecipients.ToString(), sRecipients);
					
                        try
                        {
                            PWriter.SetString(InterComFields.MailTo.ToString(), sMail.To);
                        }
                        catch { }
                       
                        try
                        {
                            PWriter.SetString(InterComFields.MailCC.ToString(), sMail.CC);
                        }
                        catch { }
                        
                        try
                        {
							PWriter.SetString(InterComFields.MailBCC.ToString(), sMail.BCC);
                        }
                        catch { }
                       
                        try
                        {
                            PWriter.SetString(InterComFields.MailReceivedOnBehalfOfName.ToString(), sMail.ReceivedOnBehalfOfName);
                        }
                        catch { }

                        try
                        {
							PWriter.SetString(InterComFields.MailSenderEmailAddress.ToString(), sMail.SenderEmailAddress);
                        }
                        catch { }

                        try
                        {
							PWriter.SetString(InterComFields.MailSenderName.ToString(), sMail.SenderName);
                        }
                        catch { }

                        try
                        {
							PWriter.SetString(InterComFields.Body.ToString(), sMail.Body);
                        }
                        catch { }

                        try
                        {
							PWriter.SetString(InterComFields.HtmlBody.ToString(), sMail.HTMLBody);
                        }
                        catch { }

                        try
                        {
							PWriter.SetString(InterComFields.RtfBody.ToString(), sMail.RTFBody);
                        }
                        catch { }
                       
                        try
                        {
                            // get userpropertie
                            PWriter.SetString(InterComFields.UserProps.ToString(), GetUserProp(sMail));
                        }
                        catch { }
                    }
                    catch { }
                }
                catch { }
            }
            finally
            {
                // Schliessen des Termins.				
                CloseRedemption(sMailItem);
            }
        }

        /// <summary>
        /// stores entry as given path in xml
        /// </summary>
        private void SaveAs()
        {			
            // Needs both an entry ID and a FilePath value; if either is empty the method returns
            // without saving anything.
            string sEntryID = PEntryID;

            if (!StringHandler.IsFilled(sEntryID)) return;
			
			// Get the FileInfo
            string sPath = drrParam.GetString(InterComFields.FilePath.ToString(), null);
            if (StringHandler.NotIsFilled(sPath))
			{
				return;
			}

            // Dispatch by PTyp; an unknown or missing type matches no case and saves nothing.
            switch (PTyp)
            {
                case InterComTyp.App:
                    {
                        SaveAsApp(sEntryID, sPath);
                    }
                    break;
                case InterComTyp.Task:
                    {
                        SaveAsTask(sEntryID, sPath);
                    }
                    break;
                case InterComTyp.Mail:
                    {
                        SaveAsMail(sEntryID, sPath);
                    }
                    break;
                default:
                    break;
            }			
        }
        /// <summary>
        /// stores app as given path in xml
        /// </summary>
        /// <param name="pEntryID"></param>
        /// <param name="pPath"></param>
        private void SaveAsApp(string pEntryID, string pPath)
        {
            // Looks up the appointment without creating one and writes it as an MSG file to pPath.
            // A missing item or a failed save is swallowed, and the wrapper is closed in every
            // case.
            AppointmentItem oAppointment = GetAppointmentItem(pEntryID, false);
			
            try 
			{
                Interop.Redemption.SafeAppointmentItem sApp = OpenRedemption(oAppointment);
				
                try
                {
                    sApp.SaveAs(pPath, OlSaveAsType.olMSG);
                }
                catch { }
            }
			catch
			{}
            finally
            {
                // Schliessen des Termins.				
                CloseRedemption(sAppItem);
            }
        }
        /// <summary>
        /// stores task as given path in xml
        /// </summary>
        /// <param name="pEntryID"></param>
        /// <param name="pPath"></param>
        private void SaveAsTask(string pEntryID, string pPath)
        {
            // Same as SaveAsApp for a task; nothing is created when the ID is not found.
            TaskItem oTask = GetTaskItem(pEntryID, false);

            try
            {
                Interop.Redemption.SafeTaskItem sTask = OpenRedemption(oTask);

                try
                {
                    sTask.SaveAs(pPath, OlSaveAsType.olMSG);
                }
                catch { }
            }
            catch
            { }
            finally
            {
                // Schliessen des Termins.				
                CloseRedemption(sTaskItem);
            }
        }
        /// <summary>
        /// stores mail as given path in xml
        /// </summary>
        /// <param name="pEntryID"></param>
        /// <param name="pPath"></param>
        private void SaveAsMail(string pEntryID, string pPath)
        {
            // Same as SaveAsApp for a mail, using the folder sequence of GetMailItem.
            MailItem oMail = GetMailItem(pEntryID, false);
			
            try 
			{
                Interop.Redemption.SafeMailItem sMail = OpenRedemption(oMail);
				
                try
                {
                    sMail.SaveAs(pPath, OlSaveAsType.olMSG);
                }
                catch { }
            }
			catch
			{}
            finally
            {
                // Schliessen des Termins.				
                CloseRedemption(sMailItem);
            }
        }

        private void SendMail()
        {
            string sEntryID = PEntryID;
            // Without an entry ID the method returns at once and nothing is sent.
            if (StringHandler.NotIsFilled(sEntryID)) return;			
		

            MailItem oMail = GetMailItem(sEntryID, false);
		
            try 
			{
                Interop.Redemption.SafeMailItem sMail = OpenRedemption(oMail);

                // Sends through the Redemption wrapper rather than through the Outlook item.
                sMail.Send();
            }
            catch (Exception ex)
            {
                // A mail that is not found or not sent is logged and the error passed on, so no
                // answer is written and the caller does not take the mail as sent.
                LoggerIG.FatalEx(this, ex);
                throw;
            }
            finally
            {
                // Schliessen des Termins.				
                CloseRedemption(sMailItem);
            }

        }

        /// <summary>
        /// Adds recipients to an existing appointment, saves it, exports it to MsgPath, then
        /// deletes it from the store. The whole TerminRecipients string, with trailing ';' removed,
        /// goes to a single Recipients.Add call, so "x;y;" is added as "x;y".
        /// </summary>
        private void SetTerminRecipients()
        {
            // No new item is created. If this returns null, either an earlier step or the Save
            // call throws into the catch, and the cleanup in finally fails inside its own empty
            // catch.
            AppointmentItem oAppointment = GetAppointmentItem(PEntryID, false);
			
            try
            {
                Interop.Redemption.SafeAppointmentItem appItem = OpenRedemption(oAppointment);
				
				
                // A missing TerminRecipients field gives null, TrimEnd then throws, and the error
                // is logged as fatal without adding anything.
                String sRecipients = PReader.GetString(InterComFields.TerminRecipients.ToString(), null);
                appItem.Recipients.Add(sRecipients.TrimEnd(new char[] { ';' }));
                oAppointment.Save();

                string sAs = PReader.GetString(InterComFields.MsgPath.ToString(), null);
                // Uses the single-argument SaveAs with the MsgPath field; SaveAsApp instead passes
                // FilePath and the MSG type.
                appItem.SaveAs(sAs);

            }
            catch (Exception ex)
            {
                LoggerIG.FatalEx(this, ex);
            }
            finally
            {
                // Runs after success and failure alike: the subject is overwritten with a fixed
                // marker, the item is saved and then deleted, so the store keeps no changed copy.
                // Errors here are ignored.
                try
                {
                    oAppointment.Subject = "Deleted by Norrolix";
                    oAppointment.Save();
                    oAppointment.Delete();
                }
                catch { }
            }
        }

        /// <summary>
        /// Mail counterpart of SetTerminRecipients. It reads MailRecipients, adds it in one call,
        /// saves, exports to MsgPath and deletes the mail in finally.
        /// </summary>
        private void SetMailRecipients()
        {
            MailItem oMail = GetMailItem(PEntryID, false);
			
            try
            {
                Interop.Redemption.SafeMailItem mailItem = OpenRedemption(oMail);
				
				
                // A missing MailRecipients field gives null; TrimEnd then throws into the fatal
                // log.
                String sRecipients = PReader.GetString(InterComFields.MailRecipients.ToString(), null);
                mailItem.Recipients.Add(sRecipients.TrimEnd(new char[] { ';' }));
                oMail.Save();

                string sAs = PReader.GetString(InterComFields.MsgPath.ToString(), null);
                mailItem.SaveAs(sAs);

            }
            catch (Exception ex)
            {
                LoggerIG.FatalEx(this, ex);
            }
            finally
            {
                // Same fixed-marker save and delete as for appointments, with errors ignored.
                try
                {
                    oMail.Subject = "Deleted by Norrolix";
                    oMail.Save();
                    oMail.Delete();
                }
                catch { }
            }
        }

        /// <summary>
        /// Writes the UserProps value into a named property of an existing appointment, task or
        /// mail, exports the item to MsgPath and deletes it from the store, like the recipient
        /// functions. It switches on the raw ItemTyp number rather than PTyp, so a missing or
        /// unknown type matches no case and does nothing.
        /// </summary>
        private void SetUserProps()
        {
            switch (PReader.GetInt32(InterComFields.ItemTyp.ToString(), -1))
            {
                case (int)InterComTyp.App:
                    {
                        // create AppItem object
                        AppointmentItem oAppointment = GetAppointmentItem(PEntryID, false);
            
                        try
                        {
                            // get the userproperties
				
                            string sUserProps = PReader.GetString(InterComFields.UserProps.ToString(), null);

                            Interop.Redemption.SafeAppointmentItem appItem = OpenRedemption(oAppointment);
                            // Verweis UserPropTSItemID in der Tabelle der Property-ID und der Property-Liste
                            int iPropID = appItem.GetIDsFromNames(this.userPropTSItemID, InterComFields.UserProps.ToString());
                            appItem[iPropID] = sUserProps;
                            oAppointment.Save();

                            string sAs = PReader.GetString(InterComFields.MsgPath.ToString(), null);
                            appItem.SaveAs(sAs);

                        }
                        catch (Exception ex)
                        {
                            LoggerIG.FatalEx(this, ex);
                        }
                        finally
                        {
                            // Runs after success and failure alike: marker subject, save, delete,
                            // with errors ignored.
                            try
                            {
                                oAppointment.Subject = "Deleted by Norrolix";
                                oAppointment.Save();
                                oAppointment.Delete();
                            }
                            catch { }
                        }
                    }
                    break;

                case (int)InterComTyp.Task:
                    {
                        // create AppItem object
                        TaskItem oTask = GetTaskItem(PEntryID, false);

                        try
                        {
                            // get the userproperties
                            string sUserProps = PReader.GetString(InterComFields.UserProps.ToString(), null);

                            Interop.Redemption.SafeTaskItem taskItem = OpenRedemption(oTask);
                            // Verweis UserPropTSItemID in der Tabelle der Property-ID und der Property-Liste
                            int iPropID = taskItem.GetIDsFromNames(this.userPropTSItemID, InterComFields.UserProps.ToString());
                            taskItem[iPropID] = sUserProps;
                            oTask.Save();

                            string sAs = PReader.GetString(InterComFields.MsgPath.ToString(), null);
                            taskItem.SaveAs(sAs);

                        }
                        catch (Exception ex)
                        {
                            LoggerIG.FatalEx(this, ex);
                        }
                        finally
                        {
                            // Same cleanup as for appointments: marker subject, save and delete,
                            // errors ignored.
                            try
                            {
                                oTask.Subject = "Deleted by Norrolix";
                                oTask.Save();
                                oTask.Delete();
                            }
                            catch { }
                        }
                    }                        
                    break;

                case (int)InterComTyp.Mail:
                    {
                        // create AppItem object
                        MailItem oMail = GetMailItem(PEntryID, false);

                        try
                        {
                            // get the userproperties
				
                            string sUserProps = PReader.GetString(InterComFields.UserProps.ToString(), null);

                            Interop.Redemption.SafeMailItem mailItem = OpenRedemption(oMail);
                            // Verweis UserPropTSItemID in der Tabelle der Property-ID und der Property-Liste
                            int iPropID = mailItem.GetIDsFromNames(this.userPropTSItemID, InterComFields.UserProps.ToString());
                            mailItem[iPropID] = sUserProps;
                            oMail.Save();

                            string sAs = PReader.GetString(InterComFields.MsgPath.ToString(), null);
                            mailItem.SaveAs(sAs);

                        }
                        catch (Exception ex)
                        {
                            LoggerIG.FatalEx(this, ex);
                        }
                        finally{
                            // Same cleanup as for appointments: marker subject, save and delete,
                            // errors ignored.
                            try
                            {
                                oMail.Subject = "Deleted by Norrolix";
                                oMail.Save();
                                oMail.Delete();
                            }
                            catch { }
                        }
                    }
                    break;
            }
        }

        /// <summary>
        /// Reads the named property that SetUserProps writes, resolved from userPropTSItemID and
        /// "UserProps", and casts it to string. Exceptions pass to the caller, whose try leaves the
        /// UserProps field unwritten.
        /// </summary>
        private string GetUserProp(Interop.Redemption.SafeAppointmentItem pApp)
        {
            int iPropID = pApp.GetIDsFromNames(this.userPropTSItemID, InterComFields.UserProps.ToString());
            return (string)pApp[iPropID];
        }
        /// <summary>
        /// Task counterpart, same property resolution and cast.
        /// </summary>
        private string GetUserProp(Interop.Redemption.SafeTaskItem pTask)
        {
            int iPropID = pTask.GetIDsFromNames(this.userPropTSItemID, InterComFields.UserProps.ToString());
            return (string)pTask[iPropID];
        }
        /// <summary>
        /// Mail counterpart, same property resolution and cast.
        /// </summary>
        private string GetUserProp(Interop.Redemption.SafeMailItem pMail)
        {
            int iPropID = pMail.GetIDsFromNames(this.userPropTSItemID, InterComFields.UserProps.ToString());
            return (string)pMail[iPropID];
        }

        /// <summary>
        /// releases session
        /// </summary>
        public static void Release()
		{
           // Drops the static session reference, so the next constructor creates and logs on a new
           // session. The wrappers and Outlook application of existing handlers are not touched.
           // The two session log lines are written only when a session existed.
           LoggerIG.Debug(typeof(RedemptionHandler), "Release");

            if (session != null)
            {
                LoggerIG.Debug(typeof(RedemptionHandler), "Release Session");
                LoggerIG.Debug(typeof(RedemptionHandler), "Release Session done");
            }
            // release session
            session = null;

            LoggerIG.Debug(typeof(RedemptionHandler), "Release done");
		}
    }
}
