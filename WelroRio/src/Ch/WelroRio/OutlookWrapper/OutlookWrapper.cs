/*
 * Defines the data types that carry mail settings and mail messages between the add-in and
 * Outlook. MailKonfigDataList collects MailKonfigData entries, and the constructor used decides
 * whether each entry is an e-mail target or a file target. MailItemIG holds the recipients,
 * attachments, subject, body and send flags of one mail. It is filled either from plain values or
 * from an Outlook MailItem read through RedemptionIG, and Send passes it to
 * OutlookWrapper.SendMail. Its ArrayList and array setters add to the existing lists, while the
 * "_String" setters replace them. EventArgsAddIn carries an integer hash code for add-in events.
 */
using System;
using System.Collections;
using System.Collections.Generic;

using Ch.Norrolix.Services;
using static Ch.Norrolix.Services.TSServices;
using Ch.QuaroRa;
using Ch.WelroRio.OutlookWrapper;
using Microsoft.Office.Interop.Outlook;
using System.IO;

namespace Ch.WelroRio.OutlookWrapper
{
    /// <summary>
    /// Ordered collection of mail configuration entries, kept in insertion order.
    /// </summary>
    public class MailKonfigDataList
    {
        /// <summary>
        /// Null entries are skipped without an error, so nothing Add stores is ever null.
        /// </summary>
        public void Add(MailKonfigData pData)
        {
            if (pData != null)
            {
                mkdList.Add(pData);
            }
        }

        /// <summary>
        /// Returns the live list, not a copy, so internal callers that change it change this
        /// collection.
        /// </summary>
        internal List<MailKonfigData> PList
        {
            get
            {
                return mkdList;
            }
        }

        /// <summary>
        /// List.ToArray builds a new array on every call, so resizing the array leaves the list
        /// unchanged; the MailKonfigData objects themselves are shared.
        /// </summary>
        public MailKonfigData[] PItems
        {
            get
            {
                return PList.ToArray();
            }
        }

        #region privateVars

        List<MailKonfigData> mkdList = new List<MailKonfigData>();

        #endregion
    }

    /// <summary>
    /// One configuration entry: either an e-mail target (type, address, label) or a file target
    /// (path, label), chosen by the constructor.
    /// </summary>
    public class MailKonfigData
    {
        /// <summary>
        /// Builds an e-mail entry; file stays "", so PFile is empty for this kind.
        /// </summary>
        public MailKonfigData(EmailTyp pTyp, string pEmail, string pBez)
        {
            emailTyp = pTyp;
            email = pEmail;
            bez = pBez;
            dropTyp = DropTyp.Email;
        }

        /// <summary>
        /// Builds a file entry; email stays "" and emailTyp stays None.
        /// </summary>
        public MailKonfigData(string pFile, string pBez)
        {
            file = pFile;
            bez = pBez;
            dropTyp = DropTyp.File;
        }

        public enum DropTyp
        {
            None, Email, File
        }

        public enum EmailTyp
        {
            None, Privat, Geschaeft
        }

        #region privateVars

        /// <summary>
        /// Only msg and vi can change after construction, through PMessage and PVerweis; all other
        /// fields are fixed by the constructor.
        /// </summary>
        string msg = "";
        string bez = "";
        /// <summary>
        /// Both constructors overwrite this default, so PDropTyp of a built instance is Email or
        /// File and never None.
        /// </summary>
        DropTyp dropTyp = DropTyp.None;
        string email = "";
        EmailTyp emailTyp = EmailTyp.None;
        string file = "";
        TSVerweisInfo vi = null;

        #endregion

        #region properties

        internal DropTyp PDropTyp
        {
            get
            {
                return dropTyp;
            }
        }

        internal string PMessage
        {
            get
            {
                return msg;
            }
            set
            {
                msg = value;
            }
        }

        internal string PBez
        {
            get
            {
                return bez;
            }
        }

        internal string PEmail
        {
            get
            {
                return email;
            }
        }

        internal EmailTyp PEmailTyp
        {
            get
            {
                return emailTyp;
            }
        }

        internal string PFile
        {
            get
            {
                return file;
            }
        }

        public TSVerweisInfo PVerweis
        {
            get
            {
                return vi;
            }
            set
            {
                vi = value;
            }
        }

        #endregion
    }

    /// <summary>
    /// Event arguments that carry only the integer passed to the constructor, exposed read-only
    /// through HashCode.
    /// </summary>
    public class EventArgsAddIn : EventArgs
    {
        /// <summary>
        /// Nested delegate type for handlers of events that use these arguments.
        /// </summary>
        public delegate void EventHandlerAddIn(object sender, EventArgsAddIn e);

        readonly int myHashCode = 0;

        public EventArgsAddIn(int hashCode)
        {
            myHashCode = hashCode;
        }

        public int HashCode
        {
            get
            {
                return myHashCode;
            }
        }
    }

    /// <summary>
    /// Mail message data. The recipient and attachment lists each have three views: the ArrayList,
    /// a ';'-separated string built by StringHandler, and a string array.
    /// </summary>
    public class MailItemIG : IMailItemIG
    {
        #region constructors

        /// <summary>
        /// Leaves every list empty and every string "", with receivedTime at DateTime.MinValue.
        /// </summary>
        public MailItemIG()
        {
        }

        public MailItemIG(string pTo, string pBCC, string pCC, string pSubject, string pBody, string pAttachment) : this(pTo, pBCC, pCC, pSubject, pBody, pAttachment, "")
        {
        }

        /// <summary>
        /// The "_String" setters replace each list with the result of
        /// StringHandler.StringToArrayList split on ';'.
        /// </summary>
        public MailItemIG(string pTo, string pBCC, string pCC, string pSubject, string pBody, string pAttachment, string pSaveFileName)
        {
            PTo_String = pTo;
            PBCC_String = pBCC;
            PCC_String = pCC;
            PSubject = pSubject;
            PBody = pBody;
            PAttachments_String = pAttachment;
            PSaveFileName = pSaveFileName;
        }

        /// <summary>
        /// BCC and CC are not set and stay empty; the attachment array is appended as given,
        /// including empty entries.
        /// </summary>
        public MailItemIG(string pTo, string pSubject, string pBody,  string[] pAttachments)
        {
            PTo_String = pTo;
            PSubject = pSubject;
            PBody = pBody;
            PAttachments_List = pAttachments;
        }

        /// <summary>
        /// The "_List" setters ignore a null array and keep empty strings, unlike the ArrayList
        /// constructor, which drops them.
        /// </summary>
        public MailItemIG(string[] pTo, string[] pBCC, string[] pCC, string pSubject, string pBody, string[] pAttachments)
        {
            PTo_List = pTo;
            PBCC_List = pBCC;
            PCC_List = pCC;
            PSubject = pSubject;
            PBody = pBody;
            PAttachments_List = pAttachments;
        }

        public MailItemIG(ArrayList pTo, ArrayList pBCC, ArrayList pCC, string pSubject, string pBody, ArrayList pAttachments) : this(pTo, pBCC, pCC, pSubject, pBody, pAttachments, "")
        {
        }

        /// <summary>
        /// The ArrayList setters ignore a null list and add only entries that
        /// StringHandler.IsFilled accepts; each element must be a string because foreach casts it.
        /// </summary>
        public MailItemIG(ArrayList pTo, ArrayList pBCC, ArrayList pCC, string pSubject, string pBody, ArrayList pAttachments, string pSaveFileName)
        {
            PTo = pTo;
            PBCC = pBCC;
            PCC = pCC;
            PSubject = pSubject;
            PBody = pBody;
            PAttachments = pAttachments;
            PSaveFileName = pSaveFileName;
        }

        public MailItemIG(MailItem pMailItem) : this(pMailItem, false)
        {
        }

        /// <summary>
        /// Reads an Outlook MailItem. Subject, received time and entry ID are always taken; when
        /// pNoSecurity is false, the recipients, sender, attachments and body are also read through
        /// RedemptionIG.
        /// </summary>
        public MailItemIG(MailItem pMailItem, bool pNoSecurity)
        {
            RedemptionIG redemptionIG = new RedemptionIG(pMailItem);

            // Reading EntryID can throw; the error is swallowed and entryID keeps its "" default,
            // which starts the search below.
            try
            {
                this.entryID = pMailItem.EntryID;
            }
            catch
            {
            }

            PSubject = pMailItem.Subject;
            receivedTime = pMailItem.ReceivedTime;

            // Fallback when no entry ID could be read: it requests mails with receivedTime one day
            // before and one day after, then takes the entry ID of the first match.
            if (StringHandler.IsFilled(entryID) == false)
            {
                ITSItem[] allMails = OutlookWrapper.GetAllMails(new MailSyncOptions((UserInfo)null, true, true, receivedTime.AddDays(-1), receivedTime.AddDays(1)));
                foreach (ITSItem item in allMails)
                {
                    try
                    {
                        // A match needs an identical subject (case-sensitive string.Equals) and an
                        // exactly equal received time. Items whose properties throw are skipped,
                        // and if nothing matches, entryID stays "".
                        if (StringHandler.IsFilled(item.PSubject) == true &&
                            item.PSubject.Equals(PSubject) == true &&
                            item.PMailReceivedDateValue == PReceivedTime)
                        {
                            entryID = item.PEntryID;
                            break;
                        }
                    }
                    catch
                    {
                    }
                }
            }

            // With pNoSecurity, only subject, received time and entry ID are set; recipients,
            // sender, attachments and body stay empty.
            if (pNoSecurity == true)
            {
                return;
            }

            // Copies the attachment list into an ArrayList so the PAttachments setter can drop
            // empty names; the field is still empty here, so appending fills it.
            ArrayList attachmensTMP = new ArrayList();
            foreach (string sAttachment in redemptionIG.GetAttachmentList())
            {
                attachmensTMP.Add(sAttachment);
            }
            PAttachments = attachmensTMP;
            PTo_String = redemptionIG.GetMailTo();
            // With no To recipients, the received-on-behalf-of name is used in their place.
            if (StringHandler.IsFilled(PTo_String) == false)
            {
                PTo_String = redemptionIG.GetMailReceivedOnBehalfOfName();
            }
            PBCC_String = redemptionIG.GetMailBCC();
            PCC_String = redemptionIG.GetMailCC();
            PSender = redemptionIG.GetMailSenderEmailAddress();
            // Formats as day.month.year and 24-hour hour:minute with two digits each; otherwise
            // the display string is "".
            if (StringHandler.IsFilled(pMailItem.ReceivedTime) == true)
            {
                PReceiveDateTimeString = pMailItem.ReceivedTime.ToString("dd.MM.yyyy HH:mm");
            }
            else
            {
                PReceiveDateTimeString = "";
            }
            // Written to the field directly because PSenderName has no setter.
            senderName = redemptionIG.GetMailSenderName();
            PBody = redemptionIG.GetBody();
            PSent = pMailItem.Sent;
        }
        #endregion

        #region privateVars

        string entryID = "";
        ArrayList attachments = new ArrayList();
        ArrayList to = new ArrayList();
        ArrayList bcc = new ArrayList();
        ArrayList cc = new ArrayList();
        string sender = "";
        string senderName = "";
        string subject = "";
        string body = "";
        string saveFileName = "";
        bool sent = false;
        /// <summary>
        /// Set only by the MailItem constructor; mails built from plain values keep
        /// DateTime.MinValue.
        /// </summary>
        DateTime receivedTime = DateTime.MinValue;
        string receiveDateTimeString = "";
        bool deleteMailFromSentFolder = false;
        bool sendViaSMTP = false;

        #endregion

        #region properties

        public string PEntryID
        {
            get
            {
                return entryID;
            }
            set
            {
                entryID = value;
            }
        }

        public string PSender
        {
            get
            {
                return sender;
            }
            set
            {
                sender = value;
            }
        }

        public string PSenderName
        {
            get
            {
                return senderName;
            }
        }

        /// <summary>
        /// The setter appends to the existing list instead of replacing it: setting ["a"] and then
        /// ["b", ""] leaves to holding "a" and "b".
        /// </summary>
        public ArrayList PTo
        {
            get
            {
                return to;
            }
            set
            {
                if (value != null)
                {
                    foreach (string sTo in value)
                    {
                        if (StringHandler.IsFilled(sTo) == true)
                        {
                            to.Add(sTo);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// The getter joins the list with ';'; the setter replaces the list, and the cast needs
        /// StringToArrayList to return an ArrayList at runtime.
        /// </summary>
        public string PTo_String
        {
            get
            {
                return StringHandler.ArrayListToString(to, ';');
            }
            set
            {
                to = (ArrayList)StringHandler.StringToArrayList(value, ';');
            }
        }

        /// <summary>
        /// The getter builds a new string array, which requires every element to be a string; the
        /// setter appends every element, including empty ones.
        /// </summary>
        public string[] PTo_List
        {
            get
            {
                return (string[])to.ToArray(typeof(System.String));
            }
            set
            {
                if (value != null)
                {
                    foreach (string sTo in value)
                    {
                        to.Add(sTo);
                    }
                }
            }
        }

        /// <summary>
        /// Appends filled entries only, the same way as PTo.
        /// </summary>
        public ArrayList PBCC
        {
            get
            {
                return bcc;
            }
            set
            {
                if (value != null)
                {
                    foreach (string sBCC in value)
                    {
                        if (StringHandler.IsFilled(sBCC) == true)
                        {
                            bcc.Add(sBCC);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Replaces the BCC list, unlike PBCC and PBCC_List, which append.
        /// </summary>
        public string PBCC_String
        {
            get
            {
                return StringHandler.ArrayListToString(bcc, ';');
            }
            set
            {
                bcc = (ArrayList)StringHandler.StringToArrayList(value, ';');
            }
        }

        /// <summary>
        /// Appends without filtering; the getter returns a new array each time.
        /// </summary>
        public string[] PBCC_List
        {
            get
            {
                return (string[])bcc.ToArray(typeof(System.String));
            }
            set
            {
                if (value != null)
                {
                    foreach (string sBCC in value)
                    {
                        bcc.Add(sBCC);
                    }
                }
            }
        }

        /// <summary>
        /// Appends filled entries only, the same way as PTo.
        /// </summary>
        public ArrayList PCC
        {
            get
            {
                return cc;
            }
            set
            {
                if (value != null)
                {
                    foreach (string sCC in value)
                    {
                        if (StringHandler.IsFilled(sCC) == true)
                        {
                            cc.Add(sCC);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Replaces the CC list from a ';'-separated string.
        /// </summary>
        public string PCC_String
        {
            get
            {
                return StringHandler.ArrayListToString(cc, ';');
            }
            set
            {
                cc = (ArrayList)StringHandler.StringToArrayList(value, ';');
            }
        }

        /// <summary>
        /// Appends without filtering; the getter returns a new array each time.
        /// </summary>
        public string[] PCC_List
        {
            get
            {
                return (string[])cc.ToArray(typeof(System.String));
            }
            set
            {
                if (value != null)
                {
                    foreach (string sCC in value)
                    {
                        cc.Add(sCC);
                    }
                }
            }
        }

        /// <summary>
        /// Appends filled attachment entries; assigning again adds to the list rather than clearing
        /// it.
        /// </summary>
        public ArrayList PAttachments
        {
            get
            {
                return attachments;
            }
            set
            {
                if (value != null)
                {
                    foreach (string sAttachment in value)
                    {
                        if (StringHandler.IsFilled(sAttachment) == true)
                        {
                            attachments.Add(sAttachment);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Replaces the attachment list from a ';'-separated string.
        /// </summary>
        public string PAttachments_String
        {
            get
            {
                return StringHandler.ArrayListToString(attachments, ';');
            }
            set
            {
                attachments = (ArrayList)StringHandler.StringToArrayList(value, ';');
            }
        }

        /// <summary>
        /// Appends without filtering, so empty names given here stay in the list.
        /// </summary>
        public string[] PAttachments_List
        {
            get
            {
                return (string[])attachments.ToArray(typeof(System.String));
            }
            set
            {
                if (value != null)
                {
                    foreach (string sAttachment in value)
                    {
                        attachments.Add(sAttachment);
                    }
                }
            }
        }

        public string PSubject
        {
            get
            {
                return subject;
            }
            set
            {
                subject = value;
            }
        }

        public string PBody
        {
            get
            {
                return body;
            }
            set
            {
                body = value;
            }
        }

        public bool PSent
        {
            get
            {
                return sent;
            }
            set
            {
                sent = value;
            }
        }

        public string PSaveFileName
        {
            get
            {
                return saveFileName;
            }
            set
            {
                saveFileName = value;
            }
        }
        
        /// <summary>
        /// Read-only, because received time comes only from an Outlook MailItem.
        /// </summary>
        public DateTime PReceivedTime
        {
            get
            {
                return receivedTime;
            }
        }

        /// <summary>
        /// Display text set by the MailItem constructor; it stays "" for mails built from plain
        /// values unless a caller sets it.
        /// </summary>
        public string PReceiveDateTimeString
        {
            get
            {
                return receiveDateTimeString;
            }
            set
            {
                receiveDateTimeString = value;
            }
        }

        public bool PDeleteMailFromSentFolder
        {
            get
            {
                return deleteMailFromSentFolder;
            }
            set
            {
                deleteMailFromSentFolder = value;
            }
        }

        public bool PSendViaSMTP
        {
            get
            {
                return sendViaSMTP;
            }
            set
            {
                sendViaSMTP = value;
            }
        }
        #endregion

        #region public methods

        /// <summary>
        /// Hands this object and the dialog flag to OutlookWrapper.SendMail and returns its result
        /// unchanged.
        /// </summary>
        public bool Send(bool pWithDialog)
        {
            return OutlookWrapper.SendMail(this, pWithDialog);
        }

        #endregion
    }
}
