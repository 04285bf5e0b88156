/*
 * Groups six nested IGColNameBase subclasses, each naming one table in _TableName and its columns
 * as public instance string fields whose values equal the field names. All six name their row
 * identifier "RowID", and every class except TSSynch adds an _ExcludeLargeObjectCols field
 * declared with new. MandantID and ModulID recur in TSObjectRecent, TSItem, TSItemVerweis and
 * TSSynch, and ItemID is the same string in TSItem, TSItemContent and TSItemVerweis.
 */
using System;

namespace Ch.QuaroRa
{
    public class TSColName
    {

        public TSColName() { }

        /// <summary>
        /// The table string equals the class name here, as in every class of this file, unlike
        /// RPColName and TRColName, where the prefix is dropped.
        /// </summary>
        public class TSLayout : IGColNameBase
        {
            public string _TableName = "TSLayout"; /* db table name */
            /// <summary>
            /// Declared with new, so it hides any inherited member of this name instead of
            /// overriding it, and reading it through an IGColNameBase reference yields the base
            /// member; the same holds for the copies in the next four classes.
            /// </summary>
            public new string _ExcludeLargeObjectCols = "ExcludeLargeObjectCols"; /* excludes lareger object cols from table when bulk coping */

            public string RowID = "RowID";
            /// <summary>
            /// BenutzerID also appears in TSObjectRecent, and Layout is the only other data column.
            /// </summary>
            public string BenutzerID = "BenutzerID";
            public string Layout = "Layout";
            public string CUser = "CUser";
            public string CDate = "CDate";
            public string MUser = "MUser";
            public string MDate = "MDate";

        }

        /// <summary>
        /// KeyObject and KeyObjectXml are separate columns, as are ObjectTyp, ObjTypNr and
        /// ObjNummer; AccessDateTime is a column name like the rest, not a timestamp value.
        /// </summary>
        public class TSObjectRecent : IGColNameBase
        {
            public string _TableName = "TSObjectRecent"; /* db table name */
            public new string _ExcludeLargeObjectCols = "ExcludeLargeObjectCols"; /* excludes lareger object cols from table when bulk coping */

            public string RowID = "RowID";
            public string ObjRecentID = "ObjRecentID";
            public string MandantID = "MandantID";
            public string ModulID = "ModulID";
            public string BenutzerID = "BenutzerID";
            public string Subject = "Subject";
            public string DossierTypCode = "DossierTypCode";
            public string Beschreibung = "Beschreibung";
            public string AccessDateTime = "AccessDateTime";
            public string ObjectTyp = "ObjectTyp";
            public string ObjTypNr = "ObjTypNr";
            public string ObjNummer = "ObjNummer";
            public string KeyObject = "KeyObject";
            public string KeyObjectXml = "KeyObjectXml";
            public string CUser = "CUser";
            public string CDate = "CDate";
            public string MUser = "MUser";
            public string MDate = "MDate";

        }

        /// <summary>
        /// The largest class in this file, it lists 47 column names after its two
        /// underscore-prefixed fields, grouped by prefix into Termin, Aufgabe and Mail columns,
        /// with Janus and Outlook fields alongside Subject and Body.
        /// </summary>
        public class TSItem : IGColNameBase
        {
            public string _TableName = "TSItem"; /* db table name */
            public new string _ExcludeLargeObjectCols = "ExcludeLargeObjectCols"; /* excludes lareger object cols from table when bulk coping */

            public string RowID = "RowID";
            public string ItemID = "ItemID";
            public string ItemTyp = "ItemTyp";
            public string MandantID = "MandantID";
            public string ModulID = "ModulID";
            public string OwnerID = "OwnerID";
            public string DisplayInfoXml = "DisplayInfoXml";
            public string Subject = "Subject";
            public string Body = "Body";
            public string TerminStart = "TerminStart";
            public string TerminEnde = "TerminEnde";
            public string TerminRemindBeforeStart = "TerminRemindBeforeStart";
            public string TerminMeeting = "TerminMeeting";
            public string TerminRecipients = "TerminRecipients";
            public string AufgabeBeginn = "AufgabeBeginn";
            public string AufgabeErledigtAm = "AufgabeErledigtAm";
            public string AufgabeFaelligkeit = "AufgabeFaelligkeit";
            public string AufgabeAufwandIst = "AufgabeAufwandIst";
            public string AufgabeAufwandTotal = "AufgabeAufwandTotal";
            public string AufgabeErledigungsgrad = "AufgabeErledigungsgrad";
            public string AufgabeRemind = "AufgabeRemind";
            public string AufgabeRemindDate = "AufgabeRemindDate";
            public string AufgabeRemindDateNext = "AufgabeRemindDateNext";
            public string AufgabeCategory = "AufgabeCategory";
            public string AufgabePrio = "AufgabePrio";
            public string AufgabeStatus = "AufgabeStatus";
            public string MailSender = "MailSender";
            public string MailReceivedDate = "MailReceivedDate";
            public string MailRecipients = "MailRecipients";
            public string MailCC = "MailCC";
            public string MailBCC = "MailBCC";
            /// <summary>
            /// AttachmentPwd holds only the column name string, not any password, and the value
            /// stored in that column is not handled here.
            /// </summary>
            public string AttachmentPwd = "AttachmentPwd";
            public string IsPrivate = "IsPrivate";
            public string Attachments = "Attachments";
            public string JanusLayout = "JanusLayout";
            public string JanusPattern = "JanusPattern";
            public string Autogenerated = "Autogenerated";
            public string EntryID = "EntryID";
            public string PreSaved = "PreSaved";
            /// <summary>
            /// OutlookLastModifyDate, OutlookOwner, WindowsUser and SuspendSyncFromOutlook belong
            /// to TSItem; TSSynch has its own separate Outlook columns (OutlookImport, OutlookType,
            /// OutlookID).
            /// </summary>
            public string OutlookLastModifyDate = "OutlookLastModifyDate";
            public string OutlookOwner = "OutlookOwner";
            public string WindowsUser = "WindowsUser";
            public string SuspendSyncFromOutlook = "SuspendSyncFromOutlook";
            public string CUser = "CUser";
            public string CDate = "CDate";
            public string MUser = "MUser";
            public string MDate = "MDate";

        }

        /// <summary>
        /// ItemID is the same string as TSItem.ItemID, and ContentStream and JanusContentXML are
        /// the remaining data columns.
        /// </summary>
        public class TSItemContent : IGColNameBase
        {
            public string _TableName = "TSItemContent"; /* db table name */
            public new string _ExcludeLargeObjectCols = "ExcludeLargeObjectCols"; /* excludes lareger object cols from table when bulk coping */

            public string RowID = "RowID";
            public string ItemID = "ItemID";
            public string ContentStream = "ContentStream";
            public string JanusContentXML = "JanusContentXML";
            public string CUser = "CUser";
            public string CDate = "CDate";
            public string MUser = "MUser";
            public string MDate = "MDate";

        }

        /// <summary>
        /// Shares ItemTyp, MandantID, ModulID and OwnerID with TSItem and also carries ItemID as a
        /// column alongside its own VerweisID.
        /// </summary>
        public class TSItemVerweis : IGColNameBase
        {
            public string _TableName = "TSItemVerweis"; /* db table name */
            public new string _ExcludeLargeObjectCols = "ExcludeLargeObjectCols"; /* excludes lareger object cols from table when bulk coping */

            public string RowID = "RowID";
            public string VerweisID = "VerweisID";
            public string ItemTyp = "ItemTyp";
            public string MandantID = "MandantID";
            public string ModulID = "ModulID";
            public string OwnerID = "OwnerID";
            public string Bez = "Bez";
            public string KeyVerweis2 = "KeyVerweis2";
            public string VerweisXml = "VerweisXml";
            public string ItemID = "ItemID";
            public string DueDate = "DueDate";
            public string CUser = "CUser";
            public string CDate = "CDate";
            public string MUser = "MUser";
            public string MDate = "MDate";

        }

        /// <summary>
        /// The only class here without _ExcludeLargeObjectCols, MUser or MDate; it names its item
        /// column TSItemID rather than ItemID, so that string differs from the one in the other
        /// item tables.
        /// </summary>
        public class TSSynch : IGColNameBase
        {
            public string _TableName = "TSSynch"; /* db table name */

            public string RowID = "RowID";
            public string SynchID = "SynchID";
            public string UserID = "UserID";
            public string MandantID = "MandantID";
            public string ModulID = "ModulID";
            public string Action = "Action";
            public string OutlookImport = "OutlookImport";
            public string OutlookType = "OutlookType";
            public string OutlookID = "OutlookID";
            public string TSItemID = "TSItemID";
            public string Done = "Done";
            public string CUser = "CUser";
            public string CDate = "CDate";

        }
    }
}
