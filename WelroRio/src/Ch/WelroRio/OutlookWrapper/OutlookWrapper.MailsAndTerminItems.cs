/*
 * Moves mail and appointment data between the application's ITSItem and TerminItemIG objects and
 * Outlook through the Interop API. Mails are opened from saved .msg files or rebuilt from item
 * fields. They are looked up by EntryID across the stores of the default Inbox, Outbox, Drafts and
 * Sent folders, and read back into an ITSItem by FillService; new mails come from CreateMailItem,
 * which round-trips a saved draft through a temporary .msg file. The static members share the
 * POutlookApplication and PInstance state. Appointments work per instance: CreateTermin fills the
 * terminItemIG and terminItem fields that SaveTermin then saves and reads back, so CreateTermin
 * must run first.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Windows.Forms;
using Ch.QuaroRa;
using Ch.Norrolix.Windows.Common;
using Microsoft.Office.Interop.Outlook;
using Ch.Norrolix.Services;
using System.Runtime.InteropServices;
using System.Text;
using Exception = System.Exception;

namespace Ch.WelroRio.OutlookWrapper
{
    /// <summary>
    /// The Wrapper class.
    /// </summary>

    public partial class OutlookWrapper
    {
        #region public methods

        /// <summary>
        /// Opens the given mail from a temporary file (ITSItem.PFilePath)
        /// the temp file is copied to the outlook drafts folder
        /// </summary>
        /// <param name="pItem">Die Mail.</param>
        /// <param name="pModal">Modal display (always reset to false).</param>
        /// <returns>True if the mail was opened.</returns>
        public static bool OpenMailFromFile(ITSItem pItem, bool pModal)
        {
            // A null item returns false before any Outlook object or file is touched.
            if (pItem == null)
            {
                return false;
            }

            // The caller's value is overwritten, so the mail is always displayed non-modally and
            // the info object records false as well.
            pModal = false;
            MailItem mailItem = null;
            // The info object carries the item's database key, its stored EntryID, the current
            // process id and the save path. It is attached to the Outlook mail by
            // OutlookItemInfo.SetInfo before the mail is displayed.
            OutlookItemInfo oItemInfo = new OutlookItemInfo();
            oItemInfo.PItemID = pItem.PItemIDKey;
            oItemInfo.PEntryIDFromDB = pItem.PEntryID;
            // PIsLoadedFromDB starts as true. It is set to false only on the rebuild path below,
            // when the EntryID has no database entry or that entry's flag is still set.
            oItemInfo.PIsLoadedFromDB = true;
            oItemInfo.PIsModal = pModal;
            oItemInfo.PProcessID = Process.GetCurrentProcess().Id;
            oItemInfo.PIsOpenByOutlook = false;
            oItemInfo.PTutorisMailSavePfad = pItem.PTutorisMailSavePfad;

            try
            {
                // When the saved file is missing, mailItem stays null and the mail is rebuilt from
                // the item's fields further down.
                if (File.Exists(pItem.PFilePath))
                {
                    try
                    {
                        string pLoadedFromDB = ResourceManagerIG.GetString("IC_NotSent", new string[] { "not sent" });
                        // A sender that is empty, contains the localized "not sent" text or starts
                        // with "->" marks an unsent mail. FillService writes exactly "->" plus
                        // that text for unsent mails without a sender. Such mails are reopened as
                        // editable drafts; all other mails are copied and opened as plain files.
                        bool sParamIG = (StringHandler.NotIsFilled(pItem.PMailSender) || pItem.PMailSender.Contains(pLoadedFromDB) || pItem.PMailSender.StartsWith("->"));
                        if (sParamIG)
                        {
                            try
                            {
                                // If the result is not a MailItem, mailItem is null, the following
                                // property access throws into the empty catch, and the rebuild
                                // path below takes over.
                                mailItem = POutlookApplication.CreateItemFromTemplate(pItem.PFilePath, PInstance.PMailsDraft) as MailItem;
                                // Subject and body from the item only fill gaps left empty by the
                                // template; values already in the .msg are never overwritten.
                                if (StringHandler.NotIsFilled(mailItem.Subject) && StringHandler.IsFilled(pItem.PSubject))
                                {
                                    try
                                    {
                                        mailItem.Subject = pItem.PSubject;
                                    }
                                    catch
                                    {
                                    }
                                }
                                RedemptionIG redeIG = new RedemptionIG(mailItem);
                                // As with the subject, the item's body is used only when the
                                // template's plain body is empty.
                                if (StringHandler.NotIsFilled(mailItem.Body) && StringHandler.IsFilled(pItem.PBody))
                                {
                                    try
                                    {
                                        mailItem.Body = pItem.PBody;
                                    }
                                    catch
                                    {
                                    }
                                }
                            }
                            catch
                            {
                            }
                        }
                        else
                        {
                            // A sent or received mail is copied next to the original under the
                            // name MailTemp.msg, passed through
                            // FileHandler.IterateNameWhileExisting, and handed to
                            // FileHandler.OpenInProgram instead of being opened through the
                            // Outlook object model.
                            string pFileToOpen = Path.Combine(Path.GetDirectoryName(pItem.PFilePath), "MailTemp.msg");
                            pFileToOpen = FileHandler.IterateNameWhileExisting(pFileToOpen, false);
                            File.Copy(pItem.PFilePath, pFileToOpen);
                            FileHandler.OpenInProgram(pFileToOpen);
                            oItemInfo.PIsLoadedFromDB = true;
                            OutlookItemInfo.SetInfo(mailItem, null, oItemInfo, true);
                            // This early return leaves mailItem null, so the finally block does
                            // not delete the original file on this path.
                            return true;
                        }
                        oItemInfo.PIsLoadedFromDB = true;
                    }
                    catch
                    {
                    }
                }

                // Reached when the file was missing or the template could not be turned into a
                // MailItem.
                if (mailItem == null)
                {
                    // CreateMailItem supplies a fresh draft, and FillOutlook copies body, subject,
                    // recipients, CC and BCC into it.
                    mailItem = CreateMailItem();
                    mailItem = FillOutlook(mailItem, pItem);

                    // Wenn die Mail nochmals geladen wird (ohne Cache ),
                    // muss gesehen werden ob die Mail bereits im ITS gepollt wurde ,
                    // falls dies nicht der Fall ist , dann muss die Mail als zu behandelnde Mail dargestellt werden

                    ITSItem checkEntry = TSServices.GetItemForEntryID(pItem.PEntryID);
                    // An EntryID with no database entry is cleared from the info, so the displayed
                    // mail is not tied to a stored record.
                    if (checkEntry == null)
                    {
                        oItemInfo.PEntryIDFromDB = "";
                    }
                    // For example, an entry whose PMDate is yesterday has its flag cleared on the
                    // loaded object only. The check below then leaves PIsLoadedFromDB true for it.
                    if (checkEntry != null && StringHandler.IsFilled(checkEntry.PMDate) &&
                        ((DateTime)checkEntry.PMDate).Date < DateTime.Today)
                    {
                        checkEntry.PPreSavedBooleanValue = false; // alte Mails muessen sowieso neu behandelt werden
                    }
                    // PIsLoadedFromDB becomes false when there is no entry, or when the entry's
                    // flag is still set because it is dated today or later or has no date. That
                    // false value is what allows attachments to be added further down.
                    if (checkEntry == null || checkEntry.PPreSavedBooleanValue)
                    {
                        oItemInfo.PIsLoadedFromDB = false;
                    }
                }

                // Reading EntryID can throw for items that were never stored; an empty id is
                // treated as an unsaved mail.
                string id = "";
                try
                {
                    id = mailItem.EntryID;
                }
                catch
                {
                }

                // Attachments from the item are copied only onto a mail with no EntryID that is
                // not marked as loaded from the database.
                if (StringHandler.NotIsFilled(id))
                {
                    try
                    {
                        if (!oItemInfo.PIsLoadedFromDB)
                        {
                            RedemptionIG rg = new RedemptionIG(mailItem);
                            rg.SetAttachments(pItem);
                        }
                    }
                    catch
                    {
                    }
                }

                // SetInfo runs before Display, so the info is already attached when the mail
                // window opens.
                OutlookItemInfo.SetInfo(mailItem, null, oItemInfo, true);

                // Because pModal was forced to false, Display returns immediately and the code
                // below runs while the window stays open.
                mailItem.Display(pModal);

                // For a new item with an attachment password, a second mail goes to the item's
                // recipients, BCC and CC with the same subject. Its body holds the localized
                // message, two line breaks and the password between markers. For example, the
                // password abc appears as ">>abc<<".
                if (pItem.PIsNew && StringHandler.IsFilled(pItem.PAttachmentPwd))
                {
                    string mText = ResourceManagerIG.GetString("IC_MessageForPWDMail_1",
                                                               new[] { pItem.PSubject });
                    mText += "\n\n";
                    mText += ResourceManagerIG.GetString("IC_PWDzuAnhang", StringStyle.Lowercase) + " >>" +
                             pItem.PAttachmentPwd + "<<";

                    MailItemIG mailItemIG = new MailItemIG(pItem.PMailRecipients, pItem.PMailBCC, pItem.PMailCC,
                                                           pItem.PSubject, mText, null);
                    OutlookWrapper mailItemOut = CreateMailItem(mailItemIG);
                    mailItemOut.Show();
                }
            }
            catch (Exception ex)
            {
                // Any exception is logged and false is returned; the finally block still runs
                // first.
                LoggerIG.FatalEx(typeof(OutlookWrapper), true, ex);
                return false;
            }
            finally
            {
                // The source file is deleted whenever an Outlook mail object exists, whether it
                // came from the template or was rebuilt and even after an exception. On the copy
                // path mailItem is null, so the file is kept.
                if (mailItem != null)
                {
                    try
                    {
                        if (File.Exists(pItem.PFilePath))
                        {
                            File.Delete(pItem.PFilePath);
                        }
                    }
                    catch
                    {
                    }
                }
            }

            // True is returned even when guarded inner steps, such as setting attachments, failed
            // silently.
            return true;
        }

        /// <summary>
        /// Liefert eine Mail anhand ihrer EntryID falls sie in Outlook gefunden wird.
        /// </summary>
        /// <param name="pEntryID">Mail EntryID.</param>
        /// <returns>Die Mail falls sie in Outlook gefunden wird, sonst null.</returns>
        public static ITSItem GetMail(string pEntryID)
        {
            // Passing false means a missing mail yields null here rather than a new draft.
            MailItem mailItem = GetMailItem(pEntryID, false);

            if (mailItem != null)
            {
                return GetMail(mailItem);
            }

            return null;
        }

        /// <summary>
        /// Starts from the database record for the mail's EntryID, so stored fields survive and are
        /// overlaid by FillService. Without a record, a new ITSItem is created and filled with the
        /// subject and the logged-in user's info.
        /// </summary>
        private static ITSItem GetMail(MailItem pItem)
        {
            ITSItem m = TSServices.GetItemForEntryID(pItem.EntryID);

            try
            {
                if (m == null)
                {
                    m = ITSServiceCreator.CreateITSItem();
                    try
                    {
                        m.FillMail(pItem.Subject, "", LoginUser.PUserInfo);
                    }
                    catch
                    {
                    }
                }

                // pWriteFile is false, so no .msg file is written while converting.
                m = FillService(m, pItem, false);
            }
            finally
            {
            }

            return m;
        }

        /// <summary>
        /// Gets the MailItem with the given EntryID if Outlook is opened.
        /// </summary>
        /// <returns>The <see cref="MailItem" /> with the given EntryID, a new one or null.</returns>
        /// <param name="pEntryID">EntryID of the Mail.</param>
        /// <param name="pNewIfMissing">If true a blank new MailItem is returned if no MailItem exists.</param>
        public static MailItem GetMailItem(string pEntryID, bool pNewIfMissing)
        {
            // Without an Outlook application, null is returned even when pNewIfMissing is true.
            // This return happens before the try block, so the working directory is not reset on
            // this path.
            if (PInstance.PApplication == null)
            {
                return null;
            }

            try
            {
                // An EntryID of 36 characters or fewer is not looked up at all. It falls through
                // to the pNewIfMissing check as if nothing had been found.
                if (StringHandler.IsFilled(pEntryID) && pEntryID.Length > 36)
                {
                    // mfoInbox is reused for each default folder tried. Only that folder's StoreID
                    // is passed to GetItemFromID, so each attempt searches a store, not a single
                    // folder.
                    NameSpace nspMAPI = POutlookApplication.GetNamespace("MAPI");
                    MAPIFolder mfoInbox = nspMAPI.GetDefaultFolder(OlDefaultFolders.olFolderInbox);

                    try
                    {
                        // Lookup order is the Inbox store, then Outbox, Drafts and Sent Items, and
                        // finally no store id. Each attempt throws on a null result so that
                        // control moves to the next catch.
                        object pItem = null;
                        try
                        {
                            pItem = nspMAPI.GetItemFromID(pEntryID, mfoInbox.StoreID);
                            if (pItem == null)
                                throw new Exception();
                        }
                        catch
                        {
                            try
                            {
                                mfoInbox = nspMAPI.GetDefaultFolder(OlDefaultFolders.olFolderOutbox);
                                pItem = nspMAPI.GetItemFromID(pEntryID, mfoInbox.StoreID);
                                if (pItem == null)
                                    throw new Exception();
                            }
                            catch
                            {
                                try
                                {
                                    mfoInbox = nspMAPI.GetDefaultFolder(OlDefaultFolders.olFolderDrafts);
                                    pItem = nspMAPI.GetItemFromID(pEntryID, mfoInbox.StoreID);
                                    if (pItem == null)
                                        throw new Exception();
                                }
                                catch
                                {
                                    try
                                    {
                                        mfoInbox = nspMAPI.GetDefaultFolder(OlDefaultFolders.olFolderSentMail);
                                        pItem = nspMAPI.GetItemFromID(pEntryID, mfoInbox.StoreID);
                                        if (pItem == null)
                                            throw new Exception();
                                    }
                                    catch
                                    {
                                        try
                                        {
                                            // If this last attempt also fails, pItem stays null
                                            // and GetMailFromObj receives null.
                                            pItem = nspMAPI.GetItemFromID(pEntryID);
                                        }
                                        catch
                                        {
                                        }
                                    }
                                }
                            }
                        }

                        // GetMailFromObj turns the found object into a MailItem; a null result
                        // falls through to the pNewIfMissing check.
                        MailItem theMail = GetMailFromObj(pItem, pEntryID);
                        if (theMail != null)
                            return theMail;
                    }
                    catch
                    {
                    }
                }

                // A new draft is returned only when nothing was found, or the EntryID was too
                // short, and the caller asked for one.
                if (pNewIfMissing)
                {
                    return CreateMailItem();
                }
            }
            finally
            {
                try
                {
                    // Every path that entered the try block resets the process working directory
                    // to the application's base directory, including successful returns.
                    Environment.CurrentDirectory = AppDomain.CurrentDomain.BaseDirectory;
                }
                catch
                {
                }
            }

            return null;
        }

        /// <summary>
        /// Gibt die Mail-Signatur von Microsoft Outlook wieder.
        /// Dieser Auszug ist üblicherweise im Hypertext-Format (htm) verfasst.
        /// </summary>
        /// <returns>Gibt die Mail-Signatur wieder.</returns>
        public static string GetMailSignature()
        {
            // The empty string is returned when the signatures folder or an .htm file is missing,
            // when the file is empty, or on any error.
            string mailSignature = "";
            try
            {
                // Looks in the Microsoft\Signatures folder under the roaming application data
                // folder of the current user.
                string signaturesDirectory = Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData) + @"\Microsoft\Signatures";

                var dirInfo = new DirectoryInfo(signaturesDirectory);

                if (dirInfo.Exists)
                {
                    FileInfo htmlSignatureFile = null;

                    foreach (FileInfo signaturesFile in dirInfo.GetFiles("*.htm"))
                    {
                        // Any path containing ")." is skipped, for example "Work (2).htm".
                        if (signaturesFile.FullName.Contains(")."))
                        {
                            continue;
                        }
                        // Keeps the most recently written signature file; on equal LastWriteTime
                        // the file enumerated first wins.
                        if (htmlSignatureFile == null)
                        {
                            htmlSignatureFile = signaturesFile;
                        }
                        else if (htmlSignatureFile.LastWriteTime < signaturesFile.LastWriteTime)
                        {
                            htmlSignatureFile = signaturesFile;
                        }
                    }


                    if (htmlSignatureFile != null)
                    {
                        // The file is read with Encoding.Default, and the using block closes the
                        // reader after ReadToEnd.
                        var sigfile = new StreamReader(htmlSignatureFile.FullName, Encoding.Default);

                        using (sigfile)
                        {
                            string pbuff = sigfile.ReadToEnd();

                            if (StringHandler.IsFilled(pbuff))
                            {
                                // Diagnostic logging of the raw signature runs only when the
                                // developer check passes and the Windows user name equals a fixed
                                // value.
                                if (NorrolixDevCheck.PIsNorrolixDeveloper && LoginUser.PWindowsUserName == "devuser")
                                {
                                    LoggerIG.Info(typeof(OutlookWrapper), "Signature vor replace: " + pbuff,
                                                  LoggerIG.Priority.MEDIUM);
                                }

                                // Every occurrence of the extension is removed from the name, so
                                // "Work.htm" gives "Work". That base name is the prefix of the
                                // signature's companion folder.
                                string p = htmlSignatureFile.Name.Replace(htmlSignatureFile.Extension, string.Empty);
                                    // remove the file extension from the file to generate a file name search expression

                                if (NorrolixDevCheck.PIsNorrolixDeveloper && LoginUser.PWindowsUserName == "devuser")
                                {
                                    LoggerIG.Info(typeof(OutlookWrapper), "Filename: " + p, LoggerIG.Priority.MEDIUM);
                                    LoggerIG.Info(typeof(OutlookWrapper),
                                                  "AppDataDir: " + signaturesDirectory, LoggerIG.Priority.MEDIUM);
                                }

                                // Relative references to the companion folder are rewritten to
                                // paths under the signatures directory, for the suffixes "_files",
                                // "_Dateien" and "_dateien" and their hyphen forms. For example,
                                // "Work_files/image001.png" becomes the signatures directory plus
                                // "/Work_files/image001.png". Matching is case-sensitive, so only
                                // these six spellings are rewritten.
                                mailSignature = pbuff.Replace(p + "_files/", signaturesDirectory + "/" + p + "_files/");
                                mailSignature = mailSignature.Replace(p + "_Dateien/", signaturesDirectory + "/" + p + "_Dateien/");
                                mailSignature = mailSignature.Replace(p + "_dateien/", signaturesDirectory + "/" + p + "_dateien/");

                                mailSignature = mailSignature.Replace(p + "-files/", signaturesDirectory + "/" + p + "-files/");
                                mailSignature = mailSignature.Replace(p + "-Dateien/", signaturesDirectory + "/" + p + "-Dateien/");
                                mailSignature = mailSignature.Replace(p + "-dateien/", signaturesDirectory + "/" + p + "-dateien/");

                                if (NorrolixDevCheck.PIsNorrolixDeveloper && LoginUser.PWindowsUserName == "devuser")
                                {
                                    LoggerIG.Info(typeof(OutlookWrapper), "Signature nach replace: " + mailSignature,
                                                  LoggerIG.Priority.MEDIUM);
                                }
                            }
                        }
                    }
                }
            }
            catch
            {
            }

            return mailSignature;
        }

        private static void AddMailSignatur(MailItem pMailItem, string pBody, OutlookItemInfo pInfo)
        {
            // A mail marked as loaded from the database is left untouched; a null info object does
            // not stop the signature from being added.
            if (pInfo != null && pInfo.PIsLoadedFromDB)
                return;

            string sID = "";
            try
            {
                sID = pMailItem.EntryID;
            }
            catch
            {
            }

            // Only mails without an EntryID, that is never stored, receive the signature.
            if (StringHandler.NotIsFilled(sID))
            {
                // The POutlookSetMailSignatureOff configuration switch disables the signature
                // entirely.
                if (!ConfigurationBase.PInstance.POutlookSetMailSignatureOff)
                {
                    // With a major version above 11, the HTML body is read through RedemptionIG
                    // and rebuilt. On any error in that rebuild, the mail is left as it was.
                    if (PInstance.PApplication != null && PInstance.PVersion.Major > 11)
                    {
                        try
                        {
                            // In Outlook 2007, Outlook 2010 and Outlook 2013 HTML content needs to be loaded
                            // in order to carry out any modification of HTML appearance

                            RedemptionIG myRedeIG = new RedemptionIG(pMailItem);
                            string myHTMLBody = myRedeIG.GetHTMLBody();
                            String mailSignatur = GetMailSignature();
                            // "&" is escaped first so that the entities added by the later
                            // replacements are not escaped again. For example, "a<b\r\nc" becomes
                            // "a&lt;b<br>c" once "\n" is turned into "<br>" and "\r" is dropped.
                            string bodyOfMail = pBody.Replace("&", "&amp;").Replace("<", "&lt;").Replace(">", "&gt;")
                                .Replace("\n", "<br>").Replace("\r", "");
                            // The text goes after "<BODY>" and two line breaks, and the signature
                            // goes before "</BODY>". Matching is exact and case-sensitive, so a
                            // body tag with attributes or in lowercase leaves that part unchanged.
                            myHTMLBody = myHTMLBody.Replace("<BODY>", "<BODY><br><br>" + bodyOfMail);
                            myHTMLBody = myHTMLBody.Replace("</BODY>", mailSignatur + "\n</BODY>");
                            pMailItem.HTMLBody = myHTMLBody;
                        }
                        catch
                        {
                            // falls ein Fehler beim HTMLBody zusammenbauen passiert
                        }
                    }
                    else if (StringHandler.NotIsFilled(pBody))
                    {
                        // On older versions the signature is set only when pBody is empty, and it
                        // then replaces the whole HTML body.
                        pMailItem.HTMLBody = GetMailSignature();
                    }
                }
            }
        }

        /// <summary>
        /// Erstellt fehlendes nach <see cref="MailItem" />.
        /// </summary>
        /// <param name="pService">ServiceItem zu fuellen.</param>
        /// <param name="pMail">MailItem von der das ServiceItem gefuellt werden soll.</param>
        /// <param name="pWriteFile">Write MSG file.</param>
        /// <returns>Das gefuellte ServiceItem.</returns>
        public static ITSItem FillService(ITSItem pService, MailItem pMail, bool pWriteFile = false)
        {
            try
            {
                // A null target is replaced by a new ITSItem filled with the mail's subject and
                // the logged-in user's info.
                if (pService == null)
                {
                    pService = ITSServiceCreator.CreateITSItem();
                    try
                    {
                        pService.FillMail(pMail.Subject, "", LoginUser.PUserInfo);
                    }
                    catch
                    {
                    }
                }

                // Reads that may throw are guarded one by one, so a failing property is skipped
                // and the rest are still copied. Unguarded reads such as Sensitivity jump to the
                // outer catch, which logs the error and returns the partly filled item.
                pService.PIsMailItem = true;
                try
                {
                    pService.PMailReceivedDate = pMail.ReceivedTime;
                }
                catch
                {
                }
                try
                {
                    pService.PSubject = pMail.Subject;
                }
                catch
                {
                }
                try
                {
                    pService.PEntryID = pMail.EntryID;
                }
                catch
                {
                }
                // The private flag is reset first, so it is true only when the mail's sensitivity
                // is private.
                pService.PIsPrivateBooleanValue = false;
                if (pMail.Sensitivity == OlSensitivity.olPrivate)
                    pService.PIsPrivateBooleanValue = true;
                // Both modify-date properties receive the same LastModificationTime value.
                pService.POutlookLastModifyDate = pMail.LastModificationTime;
                pService.POutlookLastModifyDateValue = pMail.LastModificationTime;

                if (StringHandler.IsFilled(pMail.EntryID))
                {
                    pService.PEntryID = pMail.EntryID;
                }
                RedemptionIG redeIG = new RedemptionIG(pMail);

                pService.PMailSender = redeIG.GetMailSenderName();
                // An unsent mail without a sender name gets "->" plus the localized "not sent"
                // text, for example "->not sent" when the fallback is used. OpenMailFromFile
                // recognises this marker and reopens such mails as drafts.
                if (!pMail.Sent && StringHandler.NotIsFilled(pService.PMailSender))
                {
                    pService.PMailSender = ResourceManagerIG.
                        GetString("IC_NotSent", new[] { "not sent" });
                    pService.PMailSender = "->" + pService.PMailSender;
                }

                pService.PMailRecipients = redeIG.GetMailRecipients();
                pService.PMailCC = redeIG.GetMailCC();
                pService.PMailBCC = redeIG.GetMailBCC();
                pService.PAttachments = redeIG.GetAttachments();
                pService.PBody = redeIG.GetBody();
                pService.PHTMLBody = redeIG.GetHTMLBody();
                pService.PRTFBody = redeIG.GetRTFBody();
                // Blank lines are collapsed. First "\r\n \r\n" becomes "\r\n\r\n", then each
                // non-overlapping "\r\n\r\n" becomes "\r\n". For example, "a\r\n\r\n\r\nb" ends as
                // "a\r\n\r\nb".
                pService.PBody = pService.PBody.Replace("\r\n \r\n", "\r\n\r\n").Replace("\r\n\r\n", "\r\n");

                try
                {
                    // The non-short-circuit "&" evaluates both sides. The .msg file is written to
                    // PFilePath only for a stored mail when pWriteFile is true.
                    if (StringHandler.IsFilled(pMail.EntryID) & pWriteFile)
                        redeIG.SaveAs(pService.PFilePath, OlSaveAsType.olMSG);
                }
                catch
                {
                }
            }
            catch (Exception exception)
            {
                // The error is logged and the item is returned as far as it was filled.
                LoggerIG.FatalEx(typeof (OutlookWrapper), exception);
            }
            finally
            {
            }
            return pService;
        }

        /// <summary>
        /// Erstellt fehlendes nach <see cref="MailItem" />.
        /// </summary>
        /// <param name="pItem">Quelle mit Daten die in das Outlook uebernommen werden.</param>
        /// <param name="pMail">Outlook Mail.</param>
        /// <returns>Die MailItem aus Outlook hinter Parameter pItem.</returns>
        static private MailItem FillOutlook(MailItem pMail, ITSItem pItem)
        {
            try
            {
                // The body is overwritten only when the item has one, but the subject is always
                // assigned, even when empty.
                if (StringHandler.IsFilled(pItem.PBody))
                {
                    pMail.Body = pItem.PBody;
                }
                pMail.Subject = pItem.PSubject;

                if (StringHandler.IsFilled(pItem.PMailRecipients))
                {
                    // SetMailRecipients returns the mail object, which replaces pMail for the
                    // remaining steps and for the return value.
                    pMail = new RedemptionIG(pMail).SetMailRecipients(pItem);
                }

                // CC and BCC are each set only when filled, and a failure on one does not stop the
                // other.
                if (StringHandler.IsFilled(pItem.PMailCC))
                {
                    try
                    {
                        pMail.CC = pItem.PMailCC;
                    }
                    catch
                    {
                    }
                }

                if (StringHandler.IsFilled(pItem.PMailBCC))
                {
                    try
                    {
                        pMail.BCC = pItem.PMailBCC;
                    }
                    catch
                    {
                    }
                }
            }
            catch (Exception exception)
            {
                // After a logged exception, the mail is returned with whatever fields were already
                // set.
                LoggerIG.FatalEx(typeof (OutlookWrapper), exception);
            }
            finally
            {
            }

            return pMail;
        }

        /// <summary>
        /// Create new Mail Item.
        /// </summary>
        /// <returns> The created Mail.</returns>
        public static MailItem CreateMailItem()
        {
            // outlook 2013 zeigt einen popup an wenn man das so nimmt ... gesamtes verhalten findet über tempfiles statt.
            // dadurch kommt auch message has changed popup ... nicht mehr ...

            try
            {
                // A helper draft is created and saved, then exported as .msg. The mail finally
                // returned is a new item built from that file.
                MailItem dummyMail = POutlookApplication.CreateItem(OlItemType.olMailItem) as MailItem;
                dummyMail.Save(); // so he's got an entry id

                // Path.GetTempFileName creates a zero-byte file in the temporary folder. Only its
                // file name is reused, placed in the product's local application data folder with
                // a .msg extension.
                string sFile = Path.Combine(ConfigurationBase.PInstance.PUserLocalApplicationDataProductFolder.FullName,
                    Path.GetFileName(Path.GetTempFileName()));
                sFile = Path.ChangeExtension(sFile, ".msg");



                var redeIG = new RedemptionIG(dummyMail);
                // The .msg is written before the subject below is changed, so the returned mail
                // does not carry the marker subject.
                redeIG.SaveAs(sFile, OlSaveAsType.olMSG);

                // do this again ... or you cannot delete it because ... message has changed
                dummyMail.Subject = dummyMail.Subject + " - Sent from: " + ConfigurationBase.PInstance.PProductName + " - " + DateTime.Now.Ticks;
                // damit modified date vergleich bei _entryid heisst dass es geaendert wurde
                AddToDeleteFromDeleted(dummyMail.Subject);
                // The helper draft is saved with its unique subject and then deleted. That subject
                // was registered through AddToDeleteFromDeleted before the delete.
                dummyMail.Save();

                dummyMail.Delete();

                MAPIFolder mfoMail = POutlookApplication.Session.GetDefaultFolder(OlDefaultFolders.olFolderDrafts);
                
                // CreateItemFromTemplate gives a new, unsaved item in Drafts. Its empty EntryID is
                // what OpenMailFromFile and AddMailSignatur use to recognise an unsaved mail.
                dummyMail = (MailItem)POutlookApplication.CreateItemFromTemplate(sFile, mfoMail);

                // The temporary .msg is removed once the new mail exists.
                FileHandler.Delete(sFile);
                return dummyMail;
            }
            catch (Exception ex)
            {
                LoggerIG.FatalEx(typeof(OutlookWrapper), ex);
            }

            // After any logged failure, a plain CreateItem result is returned instead; the "as"
            // cast yields null if the item is not a MailItem.
            var newMail = POutlookApplication.CreateItem(OlItemType.olMailItem) as MailItem;

            return newMail;
        }

        /// <summary>
        /// Liefert alle Termine der Outlook Kalenderansicht.
        /// </summary>
        /// <returns>Alle Termine oder null.</returns>
        public static TerminItemIG[] GetAllTermine()
        {
            List<TerminItemIG> retVal = new List<TerminItemIG>();

            // The active explorer's window state is saved here and restored in the finally block
            // whatever happens below. Without an explorer, the flag stays false and nothing is
            // restored.
            bool fenstergeoeffnet = false;
            OlWindowState state = OlWindowState.olNormalWindow;

            try
            {
                state = POutlookApplication.ActiveExplorer().WindowState;
                fenstergeoeffnet = true;
            }
            catch
            {
            }

            try
            {
                AppointmentItem[] appArray = GetAllAppointments();
                // Null from GetAllAppointments, or any exception, yields null; an empty array
                // yields an empty array.
                if (appArray == null)
                {
                    return null;
                }

                foreach (AppointmentItem appItem in appArray)
                {
                    TerminItemIG pTerminIG = new TerminItemIG(appItem);
                    retVal.Add(pTerminIG);
                }

                return retVal.ToArray();
            }
            catch (Exception ex)
            {
                LoggerIG.FatalEx(typeof(OutlookWrapper), ex);
            }
            finally
            {
                if (fenstergeoeffnet)
                {
                    try
                    {
                        POutlookApplication.ActiveExplorer().WindowState = state;
                    }
                    catch
                    {
                    }
                }
            }

            return null;
        }

        /// <summary>
        /// Erstellt ein Outlook-Termin anhand eines TerminItemIG.
        /// </summary>
        /// <param name="pTerminIG">Die Werte des outlook_Termin.</param>
        /// <param name="pValidate"> Ob die Empfaenger aufgeloest und ungueltige Adressen gemeldet werden.</param>
        public void CreateTermin(TerminItemIG pTerminIG, bool pValidate = false)
        {
            // The source object is kept in a field so that SaveTermin can write the new EntryID
            // back into it.
            terminItemIG = pTerminIG;

            // With an EntryID, all appointments are scanned for an exact EntryID match, and the
            // first match becomes the target.
            if (StringHandler.IsFilled(pTerminIG.PEntryID))
            {
                foreach (AppointmentItem appItem in GetAllAppointments())
                {
                    if (appItem.EntryID.Equals(pTerminIG.PEntryID))
                    {
                        terminItem = appItem;
                        break;
                    }
                }
            }

            // Without a match, an item already held in terminItem is kept; a new appointment is
            // created only when the field is null.
            if (terminItem == null)
            {
                terminItem = CreateAppItem();
            }

            terminItem.Subject = pTerminIG.PSubject;

            if (StringHandler.IsFilled(pTerminIG.PBody))
            {
                terminItem.Body = pTerminIG.PBody;
            }

            // Start, end, all-day, sensitivity and importance are written on every call,
            // synchronizing or not.
            terminItem.Start = pTerminIG.PStart;
            terminItem.End = pTerminIG.PEnd;
            terminItem.AllDayEvent = pTerminIG.PAllDayEvent;
            terminItem.Sensitivity = pTerminIG.PSensitivityOutlook;
            terminItem.Importance = pTerminIG.PImportanceOutlook;

            // When synchronizing, billing, categories, companies, recipients, attachments and
            // reminder sound settings are all left unchanged.
            if (!pTerminIG.PForSynchronize)
            {
                terminItem.BillingInformation = pTerminIG.PBillingInformation;
                terminItem.Categories = pTerminIG.PCategories;
                terminItem.Companies = pTerminIG.PCompanies;
                terminItem.Importance = pTerminIG.PImportanceOutlook;

                // Recipients are appended to the item's existing list. With validation, each one
                // becomes an optional attendee; if it fails to resolve, that is logged and shown
                // in a message box, but it stays on the item.
                foreach (string recipient in pTerminIG.PRecipients)
                {
                    if (pValidate)
                    {
                        Recipient recip = terminItem.Recipients.Add(recipient);
                        recip.Type = (int)OlMeetingRecipientType.olOptional;

                        if (!recip.Resolve())
                        {
                            string msg = "Invalid email address To " + recipient;
                            LoggerIG.Fatal(typeof(OutlookWrapper), msg);
                            MessageBox.Show("Invalid email address To " + recipient, "Outlook Wrapper");
                        }
                    }
                    else
                        terminItem.Recipients.Add(recipient);
                }

                // counter is the position argument for attachments. It starts at 1 and advances
                // only for files that exist, so missing paths are skipped silently.
                int counter = 1;

                #region Attachments hinzufügen

                foreach (string attachment in pTerminIG.PAttachments)
                {
                    if (File.Exists(attachment))
                    {
                        // The display name passed to Attachments.Add is taken from the path by
                        // StringHandler.TruncBefore with a backslash.
                        string fileName = StringHandler.TruncBefore(attachment, "\\", false);
                        const int attachType = (int)OlAttachmentType.olByValue;
                        terminItem.Attachments.Add(attachment, attachType, counter, fileName);
                        counter++;
                    }
                }

                #endregion
            }

            // problem in outlook 2007 ... when removing a reminder this does not work without recalculating the minutes ... it's
            // this way  that its sorted on teh gui by value (-1 means none reminder)

            terminItem.ReminderMinutesBeforeStart = Math.Max(0,pTerminIG.PReminder.PMinutesBeforeStart);
            // The minutes were clamped to zero just above, so a value of -1 becomes 0. Whether the
            // reminder fires is decided by ReminderSet.
            terminItem.ReminderSet = pTerminIG.PReminder.PReminderSet;
            // !!! Bei private Termine in Outlook will zuweilen der Reminder ungesetzt werden

            if (!pTerminIG.PForSynchronize)
            {
                // Override, sound and sound file are written only when not synchronizing.
                terminItem.ReminderOverrideDefault = pTerminIG.PReminder.POverrideDefault;
                terminItem.ReminderPlaySound = pTerminIG.PReminder.PPlaySound;
                terminItem.ReminderSoundFile = pTerminIG.PReminder.PSoundFile;
            }

            if (pTerminIG.PIsRecurring)
            {
                RecurrencePattern rp = terminItem.GetRecurrencePattern();
                // FillPattern writes the TerminItemIG's recurrence settings into the appointment's
                // recurrence pattern.
                pTerminIG.FillPattern(rp);
            }
        }

        /// <summary>
        /// Speichern des outlook_Termin mit Dialog.
        /// </summary>
        /// <param name="pTermin">Termin Objekt der Termindaten.</param>
        /// <param name="pWithDialog">SchliessendiesFensterHinweis.</param>
        /// <returns>Erfolgsmeldung.</returns>
        public static bool SaveTermin(TerminItemIG pTermin, bool pWithDialog)
        {
            // A new wrapper is used for each call; the appointment is built without recipient
            // validation and then saved.
            OutlookWrapper appOut = new OutlookWrapper();
            appOut.CreateTermin(pTermin, false);
            return appOut.SaveTermin(pWithDialog);
        }

        /// <summary>
        /// Speichern des outlook_Termin mit Dialog.
        /// </summary>
        /// <param name="pWithDialog">Dialog.</param>
        /// <returns>Erfolgsmeldung.</returns>
        public bool SaveTermin(bool pWithDialog)
        {
            bool result = false;
            // Without a target appointment, nothing is saved and false is returned.
            if (terminItem != null)
            {
                if (pWithDialog)
                {
                    // The dialog path attaches a modal info object and blocks in Display(true)
                    // until the window closes. The result is the item's Saved property at that
                    // moment.
                    OutlookItemInfo pInfo = new OutlookItemInfo();
                    pInfo.PIsModal = true;
                    pInfo.PProcessID = Process.GetCurrentProcess().Id;
                    pInfo.PIsOpenByOutlook = false;
                    OutlookItemInfo.SetInfo(terminItem, null, pInfo, true);
                    terminItem.Display(true);
                    result = terminItem.Saved;
                }
                else
                {
                    // Saving without the dialog goes through SaveTermin(), which also calls
                    // Dispose.
                    return SaveTermin();
                }
            }

            // On success, the source TerminItemIG receives the appointment's EntryID, or a new one
            // is built from the appointment when none was set.
            if (result)
            {
                if (terminItemIG == null)
                {
                    terminItemIG = new TerminItemIG(terminItem);
                }
                else
                {
                    terminItemIG.PEntryID = terminItem.EntryID;
                }
            }

            return result;
        }

        /// <summary>
        /// Speichern des outlook_Termin ohne Dialog.
        /// </summary>
        /// <returns>Erfolgsmeldung.</returns>
        public bool SaveTermin()
        {
            bool result = false;
            if (terminItem != null)
            {
                try
                {
                    // The result is taken from Saved after Save; an exception is logged and leaves
                    // the result false.
                    terminItem.Save();
                    result = terminItem.Saved;
                }
                catch (Exception ex)
                {
                    LoggerIG.FatalEx(this, ex);
                }
            }
            // Dispose runs on every call, even when nothing was saved, and before the EntryID is
            // copied back.
            Dispose();

            if (result)
            {
                if (terminItemIG == null)
                {
                    terminItemIG = new TerminItemIG(terminItem);
                }
                else
                {
                    terminItemIG.PEntryID = terminItem.EntryID;
                }
            }

            return result;
        }

        /// <summary>
        /// Löscht den outlook_Termin.
        /// </summary>
        /// <param name="pTermin">TerminItem von dem der Termin gelöscht werden soll.</param>
        /// <returns>Erfolgsmeldung.</returns>
        public static bool DeleteTermin(TerminItemIG pTermin)
        {
            // Without an EntryID nothing is deleted and false is returned.
            if (StringHandler.IsFilled(pTermin.PEntryID))
            {
                // A direct lookup by EntryID comes first, without creating a new item. If it finds
                // nothing, all appointments are scanned and the first exact EntryID match is
                // deleted.
                AppointmentItem item = GetAppointmentItem(pTermin.PEntryID, false);
                if (item != null)
                {
                    item.Delete();
                    return true;
                }

                foreach (AppointmentItem appItem in GetAllAppointments())
                {
                    if (appItem.EntryID.Equals(pTermin.PEntryID))
                    {
                        appItem.Delete();
                        return true;
                    }
                }
            }

            return false;
        }
        #endregion
    }
}
