using System;
using System.Collections.Generic;
using Ch.QuaroRa;
using System.Collections;
  
namespace Ch.Norrolix.Services
{
  //******************************************************************************************************** 
  //******************************************************************************************************** 
  //******************************************************************************************************** 
  /// <summary>
  /// Klasse fuer Service "ITSItemInfoServ"
  /// </summary>
  public class ITSItemInfoServ : ITSItemInfoServBase
  {
    #region ITSItemInfoServ

    #region Constructors

    /// <summary>
    /// The constructor holds no state; the class carries the item enums, the sort comparers and the
    /// inherited column constants.
    /// </summary>
    public ITSItemInfoServ()
    {
    }

    #endregion
    #endregion ITSItemInfoServ

    #region interne structures

    /// <summary>
    /// Values are the stored item type codes, so existing numbers must not be changed or reused; 0
    /// marks an item without a type.
    /// </summary>
    public enum ItemTyp
    {
      None = 0,
      Termin = 1,
      Aufgabe = 2,
      Mail = 3,
      NotSet = None,
      Calendar = Termin,
      Task = Aufgabe
    }

    /// <summary>
    /// Priority is signed around Normal = 0, so a plain numeric sort puts Niedrig before Hoch.
    /// </summary>
    public enum ItemPrio
    {
      Niedrig = -1,
      Normal = 0,
      Hoch = 1
    }

    /// <summary>
    /// Status codes are stored numbers; new states must take fresh values rather than renumber
    /// these.
    /// </summary>
    public enum ItemStatus
    {
      NichtBegonnen = 0,
      InArbeit = 1,
      Erledigt = 2,
      Wartet = 3,
      Zurueckgestellt = 4
    }

    #endregion interne structures

    #region Internal classes

    //**************************************************************************
    public class SortTerminStartDate : IComparer
    {
      /// <summary>
      /// Orders appointments by start value, then by subject; both arguments must be ITSItem or the
      /// cast throws.
      /// </summary>
      public int Compare(object obj1, object obj2)
      {
        ITSItem f1 = (ITSItem)obj1;
        ITSItem f2 = (ITSItem)obj2;
        int nRet = f1.PTerminStartValue.CompareTo(f2.PTerminStartValue);
        if (nRet == 0)
        {
          // Null subjects are written back as empty strings on the items themselves, so sorting
          // changes the objects being sorted.
          if (f1.PSubject == null)
          {
            f1.PSubject = "";
          }
          if (f2.PSubject == null)
          {
            f2.PSubject = "";
          }
          // String.CompareTo compares culture-sensitively with the current culture, so the tie
          // order of equal start times can differ between machines.
          nRet = f1.PSubject.CompareTo(f2.PSubject);
        }
        return nRet;
      }
    }

    //**************************************************************************
    public class SortAufgabeFaelligkeit : IComparer
    {
      /// <summary>
      /// Orders tasks by due date, then by subject; tasks without a usable due date sort last.
      /// </summary>
      public int Compare(object obj1, object obj2)
      {
        ITSItem f1 = (ITSItem)obj1;
        ITSItem f2 = (ITSItem)obj2;
        // MaxValue is the default so a missing date compares greater than every real date; two
        // missing dates fall through to the subject.
        DateTime dt1 = DateTime.MaxValue;
        DateTime dt2 = DateTime.MaxValue;

        // A due date from 1900 or earlier counts as unset, so placeholder dates sort with the
        // empty ones, for example 1900-01-01 behaves like no date.
        if (StringHandler.IsFilled(f1.PAufgabeFaelligkeit) && ((DateTime)f1.PAufgabeFaelligkeit).Year > 1900)
        {
          dt1 = (DateTime)f1.PAufgabeFaelligkeit;
        }
        if (StringHandler.IsFilled(f2.PAufgabeFaelligkeit) && ((DateTime)f2.PAufgabeFaelligkeit).Year > 1900)
        {
          dt2 = (DateTime)f2.PAufgabeFaelligkeit;
        }

        int nRet = dt1.CompareTo(dt2);
        if (nRet == 0)
        {
          // As in the appointment sort, null subjects are replaced in place on the items.
          if (f1.PSubject == null)
          {
            f1.PSubject = "";
          }
          if (f2.PSubject == null)
          {
            f2.PSubject = "";
          }
          nRet = f1.PSubject.CompareTo(f2.PSubject);
        }
        return nRet;
      }
    }

    //**************************************************************************
    public class SortAufgabeRemind : IComparer
    {
      /// <summary>
      /// Orders tasks by reminder date, then by subject, with the same unset rule as the due-date
      /// sort.
      /// </summary>
      public int Compare(object obj1, object obj2)
      {
        ITSItem f1 = (ITSItem)obj1;
        ITSItem f2 = (ITSItem)obj2;
        DateTime dt1 = DateTime.MaxValue;
        DateTime dt2 = DateTime.MaxValue;

        // Reminder dates in year 1900 or earlier are treated as missing and land at the end.
        if (StringHandler.IsFilled(f1.PAufgabeRemindDate) && ((DateTime)f1.PAufgabeRemindDate).Year > 1900)
        {
          dt1 = (DateTime)f1.PAufgabeRemindDate;
        }
        if (StringHandler.IsFilled(f2.PAufgabeRemindDate) && ((DateTime)f2.PAufgabeRemindDate).Year > 1900)
        {
          dt2 = (DateTime)f2.PAufgabeRemindDate;
        }

        int nRet = dt1.CompareTo(dt2);
        if (nRet == 0)
        {
          // Null subjects are overwritten with empty strings on the items themselves.
          if (f1.PSubject == null)
          {
            f1.PSubject = "";
          }
          if (f2.PSubject == null)
          {
            f2.PSubject = "";
          }
          nRet = f1.PSubject.CompareTo(f2.PSubject);
        }
        return nRet;
      }
    }

    //**************************************************************************
    public class SortMailReceivedDate : IComparer
    {
      /// <summary>
      /// Orders mails by received date only; unlike the other sorts there is no subject tiebreak,
      /// so mails with equal or missing dates keep no defined order.
      /// </summary>
      public int Compare(object obj1, object obj2)
      {
        ITSItem f1 = (ITSItem)obj1;
        ITSItem f2 = (ITSItem)obj2;
        DateTime dt1 = DateTime.MaxValue;
        DateTime dt2 = DateTime.MaxValue;
        // Missing or pre-1901 received dates become MaxValue and sort after all real dates.
        if (StringHandler.IsFilled(f1.PMailReceivedDate) && ((DateTime)f1.PMailReceivedDate).Year > 1900)
        {
          dt1 = (DateTime)f1.PMailReceivedDate;
        }
        if (StringHandler.IsFilled(f2.PMailReceivedDate) && ((DateTime)f2.PMailReceivedDate).Year > 1900)
        {
          dt2 = (DateTime)f2.PMailReceivedDate;
        }

        return dt1.CompareTo(dt2);
      }
    }
    #endregion Internal classes
  }    



  //******************************************************************************************************** 
  //******************************************************************************************************** 
  //******************************************************************************************************** 
  /// <summary>
  /// Klasse fuer Tabelleninformationen "ITSItem"
  /// </summary>
  public class ITSItemInfoServBase
  {
    #region Constants

    /// <summary>
    /// Tabellenname "TSItem" in der Datenbank
    /// </summary>
    public const string CTableName = "TSItem";
    /// <summary>
    /// Primaer Key "PRowID" der Tabelle
    /// </summary>
    public const string CPRowID = "PRowID";
    /// <summary>
    /// Datenbankfeld "PItemIDKey" der Tabelle
    /// </summary>
    public const string CPItemIDKey = "PItemIDKey";
    /// <summary>
    /// Length fits a 36-character GUID string with hyphens.
    /// </summary>
    public const int CPItemIDKeyMaxLength = 36;
    /// <summary>
    /// Datenbankfeld "PItemTyp" der Tabelle
    /// </summary>
    public const string CPItemTyp = "PItemTyp";
    /// <summary>
    /// Datenbankfeld "PMandantID" der Tabelle
    /// </summary>
    public const string CPMandantID = "PMandantID";
    /// <summary>
    /// Datenbankfeld "PModulID" der Tabelle
    /// </summary>
    public const string CPModulID = "PModulID";
    /// <summary>
    /// Datenbankfeld "POwnerID" der Tabelle
    /// </summary>
    public const string CPOwnerID = "POwnerID";
    /// <summary>
    /// Datenbankfeld "PDisplayInfoXml" der Tabelle
    /// </summary>
    public const string CPDisplayInfoXml = "PDisplayInfoXml";
    /// <summary>
    /// Datenbankfeld "PSubject" der Tabelle
    /// </summary>
    public const string CPSubject = "PSubject";
    /// <summary>
    /// Subject limit of 250 characters; longer text must be cut before saving.
    /// </summary>
    public const int CPSubjectMaxLength = 250;
    /// <summary>
    /// Datenbankfeld "PBody" der Tabelle
    /// </summary>
    public const string CPBody = "PBody";
    /// <summary>
    /// Datenbankfeld "PTerminStart" der Tabelle
    /// </summary>
    public const string CPTerminStart = "PTerminStart";
    /// <summary>
    /// Datenbankfeld "PTerminStartValue" der Tabelle
    /// </summary>
    public const string CPTerminStartValue = "PTerminStartValue";
    /// <summary>
    /// Datenbankfeld "PTerminStartFormattedStringDate" der Tabelle
    /// </summary>
    public const string CPTerminStartFormattedStringDate = "PTerminStartFormattedStringDate";
    /// <summary>
    /// Datenbankfeld "PTerminEnde" der Tabelle
    /// </summary>
    public const string CPTerminEnde = "PTerminEnde";
    /// <summary>
    /// Datenbankfeld "PTerminEndeValue" der Tabelle
    /// </summary>
    public const string CPTerminEndeValue = "PTerminEndeValue";
    /// <summary>
    /// Datenbankfeld "PTerminEndeFormattedStringDate" der Tabelle
    /// </summary>
    public const string CPTerminEndeFormattedStringDate = "PTerminEndeFormattedStringDate";
    /// <summary>
    /// Datenbankfeld "PTerminRemindBeforeStart" der Tabelle
    /// </summary>
    public const string CPTerminRemindBeforeStart = "PTerminRemindBeforeStart";
    /// <summary>
    /// Datenbankfeld "PTerminMeeting" der Tabelle
    /// </summary>
    public const string CPTerminMeeting = "PTerminMeeting";
    /// <summary>
    /// Datenbankfeld "PTerminMeetingBooleanValue" der Tabelle
    /// </summary>
    public const string CPTerminMeetingBooleanValue = "PTerminMeetingBooleanValue";
    /// <summary>
    /// Datenbankfeld "PTerminRecipients" der Tabelle
    /// </summary>
    public const string CPTerminRecipients = "PTerminRecipients";
    /// <summary>
    /// Recipient lists share the 2500-character limit with CC, BCC and attachments.
    /// </summary>
    public const int CPTerminRecipientsMaxLength = 2500;
    /// <summary>
    /// Datenbankfeld "PAufgabeBeginn" der Tabelle
    /// </summary>
    public const string CPAufgabeBeginn = "PAufgabeBeginn";
    /// <summary>
    /// Datenbankfeld "PAufgabeBeginnValue" der Tabelle
    /// </summary>
    public const string CPAufgabeBeginnValue = "PAufgabeBeginnValue";
    /// <summary>
    /// Datenbankfeld "PAufgabeBeginnFormattedStringDate" der Tabelle
    /// </summary>
    public const string CPAufgabeBeginnFormattedStringDate = "PAufgabeBeginnFormattedStringDate";
    /// <summary>
    /// Datenbankfeld "PAufgabeErledigtAm" der Tabelle
    /// </summary>
    public const string CPAufgabeErledigtAm = "PAufgabeErledigtAm";
    /// <summary>
    /// Datenbankfeld "PAufgabeErledigtAmValue" der Tabelle
    /// </summary>
    public const string CPAufgabeErledigtAmValue = "PAufgabeErledigtAmValue";
    /// <summary>
    /// Datenbankfeld "PAufgabeErledigtAmFormattedStringDate" der Tabelle
    /// </summary>
    public const string CPAufgabeErledigtAmFormattedStringDate = "PAufgabeErledigtAmFormattedStringDate";
    /// <summary>
    /// Datenbankfeld "PAufgabeFaelligkeit" der Tabelle
    /// </summary>
    public const string CPAufgabeFaelligkeit = "PAufgabeFaelligkeit";
    /// <summary>
    /// Datenbankfeld "PAufgabeFaelligkeitValue" der Tabelle
    /// </summary>
    public const string CPAufgabeFaelligkeitValue = "PAufgabeFaelligkeitValue";
    /// <summary>
    /// Datenbankfeld "PAufgabeFaelligkeitFormattedStringDate" der Tabelle
    /// </summary>
    public const string CPAufgabeFaelligkeitFormattedStringDate = "PAufgabeFaelligkeitFormattedStringDate";
    /// <summary>
    /// Datenbankfeld "PAufgabeAufwandIst" der Tabelle
    /// </summary>
    public const string CPAufgabeAufwandIst = "PAufgabeAufwandIst";
    /// <summary>
    /// Datenbankfeld "PAufgabeAufwandTotal" der Tabelle
    /// </summary>
    public const string CPAufgabeAufwandTotal = "PAufgabeAufwandTotal";
    /// <summary>
    /// Datenbankfeld "PAufgabeErledigungsgrad" der Tabelle
    /// </summary>
    public const string CPAufgabeErledigungsgrad = "PAufgabeErledigungsgrad";
    /// <summary>
    /// Datenbankfeld "PAufgabeRemind" der Tabelle
    /// </summary>
    public const string CPAufgabeRemind = "PAufgabeRemind";
    /// <summary>
    /// Datenbankfeld "PAufgabeRemindBooleanValue" der Tabelle
    /// </summary>
    public const string CPAufgabeRemindBooleanValue = "PAufgabeRemindBooleanValue";
    /// <summary>
    /// Datenbankfeld "PAufgabeRemindDate" der Tabelle
    /// </summary>
    public const string CPAufgabeRemindDate = "PAufgabeRemindDate";
    /// <summary>
    /// Datenbankfeld "PAufgabeRemindDateValue" der Tabelle
    /// </summary>
    public const string CPAufgabeRemindDateValue = "PAufgabeRemindDateValue";
    /// <summary>
    /// Datenbankfeld "PAufgabeRemindDateFormattedStringDate" der Tabelle
    /// </summary>
    public const string CPAufgabeRemindDateFormattedStringDate = "PAufgabeRemindDateFormattedStringDate";
    /// <summary>
    /// Datenbankfeld "PAufgabeRemindDateNext" der Tabelle
    /// </summary>
    public const string CPAufgabeRemindDateNext = "PAufgabeRemindDateNext";
    /// <summary>
    /// Datenbankfeld "PAufgabeRemindDateNextValue" der Tabelle
    /// </summary>
    public const string CPAufgabeRemindDateNextValue = "PAufgabeRemindDateNextValue";
    /// <summary>
    /// Datenbankfeld "PAufgabeRemindDateNextFormattedStringDate" der Tabelle
    /// </summary>
    public const string CPAufgabeRemindDateNextFormattedStringDate = "PAufgabeRemindDateNextFormattedStringDate";
    /// <summary>
    /// Datenbankfeld "PAufgabeCategory" der Tabelle
    /// </summary>
    public const string CPAufgabeCategory = "PAufgabeCategory";
    /// <summary>
    /// Category text is limited to 50 characters.
    /// </summary>
    public const int CPAufgabeCategoryMaxLength = 50;
    /// <summary>
    /// Datenbankfeld "PAufgabePrio" der Tabelle
    /// </summary>
    public const string CPAufgabePrio = "PAufgabePrio";
    /// <summary>
    /// Datenbankfeld "PAufgabeStatus" der Tabelle
    /// </summary>
    public const string CPAufgabeStatus = "PAufgabeStatus";
    /// <summary>
    /// Datenbankfeld "PMailSender" der Tabelle
    /// </summary>
    public const string CPMailSender = "PMailSender";
    /// <summary>
    /// Sender is limited to 100 characters.
    /// </summary>
    public const int CPMailSenderMaxLength = 100;
    /// <summary>
    /// Datenbankfeld "PMailReceivedDate" der Tabelle
    /// </summary>
    public const string CPMailReceivedDate = "PMailReceivedDate";
    /// <summary>
    /// Datenbankfeld "PMailReceivedDateValue" der Tabelle
    /// </summary>
    public const string CPMailReceivedDateValue = "PMailReceivedDateValue";
    /// <summary>
    /// Datenbankfeld "PMailReceivedDateFormattedStringDate" der Tabelle
    /// </summary>
    public const string CPMailReceivedDateFormattedStringDate = "PMailReceivedDateFormattedStringDate";
    /// <summary>
    /// Datenbankfeld "PMailRecipients" der Tabelle
    /// </summary>
    public const string CPMailRecipients = "PMailRecipients";
    /// <summary>
    /// Recipient list limited to 2500 characters.
    /// </summary>
    public const int CPMailRecipientsMaxLength = 2500;
    /// <summary>
    /// Datenbankfeld "PMailCC" der Tabelle
    /// </summary>
    public const string CPMailCC = "PMailCC";
    /// <summary>
    /// CC list limited to 2500 characters.
    /// </summary>
    public const int CPMailCCMaxLength = 2500;
    /// <summary>
    /// Datenbankfeld "PMailBCC" der Tabelle
    /// </summary>
    public const string CPMailBCC = "PMailBCC";
    /// <summary>
    /// BCC list limited to 2500 characters.
    /// </summary>
    public const int CPMailBCCMaxLength = 2500;
    /// <summary>
    /// Datenbankfeld "PAttachmentPwd" der Tabelle
    /// </summary>
    public const string CPAttachmentPwd = "PAttachmentPwd";
    /// <summary>
    /// Attachment password limited to 50 characters.
    /// </summary>
    public const int CPAttachmentPwdMaxLength = 50;
    /// <summary>
    /// Datenbankfeld "PIsPrivate" der Tabelle
    /// </summary>
    public const string CPIsPrivate = "PIsPrivate";
    /// <summary>
    /// Datenbankfeld "PIsPrivateBooleanValue" der Tabelle
    /// </summary>
    public const string CPIsPrivateBooleanValue = "PIsPrivateBooleanValue";
    /// <summary>
    /// Datenbankfeld "PAttachments" der Tabelle
    /// </summary>
    public const string CPAttachments = "PAttachments";
    /// <summary>
    /// Attachment list limited to 2500 characters.
    /// </summary>
    public const int CPAttachmentsMaxLength = 2500;
    /// <summary>
    /// Datenbankfeld "PJanusLayout" der Tabelle
    /// </summary>
    public const string CPJanusLayout = "PJanusLayout";
    /// <summary>
    /// Layout name limited to 50 characters.
    /// </summary>
    public const int CPJanusLayoutMaxLength = 50;
    /// <summary>
    /// Datenbankfeld "PJanusPattern" der Tabelle
    /// </summary>
    public const string CPJanusPattern = "PJanusPattern";
    /// <summary>
    /// Pattern name limited to 50 characters.
    /// </summary>
    public const int CPJanusPatternMaxLength = 50;
    /// <summary>
    /// Datenbankfeld "PAutogenerated" der Tabelle
    /// </summary>
    public const string CPAutogenerated = "PAutogenerated";
    /// <summary>
    /// Datenbankfeld "PAutogeneratedBooleanValue" der Tabelle
    /// </summary>
    public const string CPAutogeneratedBooleanValue = "PAutogeneratedBooleanValue";
    /// <summary>
    /// Datenbankfeld "PEntryID" der Tabelle
    /// </summary>
    public const string CPEntryID = "PEntryID";
    /// <summary>
    /// Entry identifier limited to 250 characters.
    /// </summary>
    public const int CPEntryIDMaxLength = 250;
    /// <summary>
    /// Datenbankfeld "PPreSaved" der Tabelle
    /// </summary>
    public const string CPPreSaved = "PPreSaved";
    /// <summary>
    /// Datenbankfeld "PPreSavedBooleanValue" der Tabelle
    /// </summary>
    public const string CPPreSavedBooleanValue = "PPreSavedBooleanValue";
    /// <summary>
    /// Datenbankfeld "POutlookLastModifyDate" der Tabelle
    /// </summary>
    public const string CPOutlookLastModifyDate = "POutlookLastModifyDate";
    /// <summary>
    /// Datenbankfeld "POutlookLastModifyDateValue" der Tabelle
    /// </summary>
    public const string CPOutlookLastModifyDateValue = "POutlookLastModifyDateValue";
    /// <summary>
    /// Datenbankfeld "POutlookLastModifyDateFormattedStringDate" der Tabelle
    /// </summary>
    public const string CPOutlookLastModifyDateFormattedStringDate = "POutlookLastModifyDateFormattedStringDate";
    /// <summary>
    /// Datenbankfeld "POutlookOwner" der Tabelle
    /// </summary>
    public const string CPOutlookOwner = "POutlookOwner";
    /// <summary>
    /// Outlook owner limited to 200 characters.
    /// </summary>
    public const int CPOutlookOwnerMaxLength = 200;
    /// <summary>
    /// Datenbankfeld "PWindowsUser" der Tabelle
    /// </summary>
    public const string CPWindowsUser = "PWindowsUser";
    /// <summary>
    /// Windows user name limited to 200 characters.
    /// </summary>
    public const int CPWindowsUserMaxLength = 200;
    /// <summary>
    /// Datenbankfeld "PSuspendSyncFromOutlook" der Tabelle
    /// </summary>
    public const string CPSuspendSyncFromOutlook = "PSuspendSyncFromOutlook";
    /// <summary>
    /// Datenbankfeld "PSuspendSyncFromOutlookBooleanValue" der Tabelle
    /// </summary>
    public const string CPSuspendSyncFromOutlookBooleanValue = "PSuspendSyncFromOutlookBooleanValue";
    /// <summary>
    /// Datenbankfeld "PCUser" der Tabelle
    /// </summary>
    public const string CPCUser = "PCUser";
    /// <summary>
    /// Datenbankfeld "PCUserNameVorname" der Tabelle
    /// </summary>
    public const string CPCUserNameVorname = "PCUserNameVorname";
    /// <summary>
    /// Datenbankfeld "PCDate" der Tabelle
    /// </summary>
    public const string CPCDate = "PCDate";
    /// <summary>
    /// Datenbankfeld "PCDateFormattedStringDate" der Tabelle
    /// </summary>
    public const string CPCDateFormattedStringDate = "PCDateFormattedStringDate";
    /// <summary>
    /// Datenbankfeld "PMUser" der Tabelle
    /// </summary>
    public const string CPMUser = "PMUser";
    /// <summary>
    /// Datenbankfeld "PMUserNameVorname" der Tabelle
    /// </summary>
    public const string CPMUserNameVorname = "PMUserNameVorname";
    /// <summary>
    /// Datenbankfeld "PMDate" der Tabelle
    /// </summary>
    public const string CPMDate = "PMDate";
    /// <summary>
    /// Datenbankfeld "PMDateFormattedStringDate" der Tabelle
    /// </summary>
    public const string CPMDateFormattedStringDate = "PMDateFormattedStringDate";
    #endregion Constants

    #region zusaetzlich addierte Felder

    /// <summary>
    /// "PAttachmentImage" - Bild berechnet 
    /// </summary>
    public const string CPAttachmentImage = "PAttachmentImage"; 
    /// <summary>
    /// "PAufgabeBeginnObject" - Datum/Zeit
    /// </summary>
    public const string CPAufgabeBeginnObject = "PAufgabeBeginnObject"; 
    /// <summary>
    /// "PAufgabeBeginnString" - Datum
    /// </summary>
    public const string CPAufgabeBeginnString = "PAufgabeBeginnString";
    /// <summary>
    /// "PAufgabeErledigtAmObject" - Datum/Zeit
    /// </summary>
    public const string CPAufgabeErledigtAmObject = "PAufgabeErledigtAmObject"; 
    /// <summary>
    /// "PAufgabeErledigtAmString" - Datum
    /// </summary>
    public const string CPAufgabeErledigtAmString = "PAufgabeErledigtAmString";
    /// <summary>
    /// "PAufgabeFaelligkeitObject" - Datum/Zeit
    /// </summary>
    public const string CPAufgabeFaelligkeitObject = "PAufgabeFaelligkeitObject"; 
    /// <summary>
    /// "PAufgabeFaelligkeitString" - Datum
    /// </summary>
    public const string CPAufgabeFaelligkeitString = "PAufgabeFaelligkeitString";
    /// <summary>
    /// "PAufgabeHasBeginn" - Aufgabe beginnt ? bzw. eingetragen (IsTrue)
    /// </summary>
    public const string CPAufgabeHasBeginn = "PAufgabeHasBeginn";
    /// <summary>
    /// "PAufgabeHasErledigtAm" - Aufgabe Erledigt ? bzw. eingetragen (IsTrue)
    /// </summary>
    public const string CPAufgabeHasErledigtAm = "PAufgabeHasErledigtAm";
    /// <summary>
    /// "PAufgabeHasFaelligkeit" - Faelligkeit eingetragen ? bzw. gefuellt (IsTrue)
    /// </summary>
    public const string CPAufgabeHasFaelligkeit = "PAufgabeHasFaelligkeit"; 
    /// <summary>
    /// "PAufgabeHasRemindDate" - Erinnerung Datum bzw. eingetragen (IsTrue)
    /// </summary>
    public const string CPAufgabeHasRemindDate = "PAufgabeHasRemindDate";
    /// <summary>
    /// "PAufgabeHasRemindDateNext" - Erinnerung Datum bzw. eingetragen (IsTrue)
    /// </summary>
    public const string CPAufgabeHasRemindDateNext = "PAufgabeHasRemindDateNext"; 
    /// <summary>
    /// "PAufgabeIsErledigt" - Aufgabe Erledigt ? (IsTrue)
    /// </summary>
    public const string CPAufgabeIsErledigt = "PAufgabeIsErledigt"; 
    /// <summary>
    /// "PAufgabeIsFaellig" - Aufgabe IsFaellig ? (IsTrue)
    /// </summary>
    public const string CPAufgabeIsFaellig = "PAufgabeIsFaellig";
    /// <summary>
    /// "PAufgabePrioText" - PrioValue -> PrioText
    /// </summary>
    public const string CPAufgabePrioText = "PAufgabePrioText"; 
    /// <summary>
    /// "PAufgabeStatusText" - PrioValue -> PrioText
    /// </summary>
    public const string CPAufgabeStatusText = "PAufgabeStatusText";
    /// <summary>
    /// "PHasVerweise" - hat Eintraege bzw. eingetragen (IsTrue)
    /// </summary>
    public const string CPHasVerweise = "PHasVerweise";
    /// <summary>
    /// "PHasVerweiseImage" - hat Eintraege ? bzw. eingetragen (IsTrue)
    /// </summary>
    public const string CPHasVerweiseImage = "PHasVerweiseImage"; 
    /// <summary>
    /// "PHTMLBody" - wird berechnet
    /// </summary>
    public const string CPHTMLBody = "PHTMLBody";
    /// <summary>
    /// "PIsAufgabeItem" - ItemTyp ist Aufgabe ? (IsTrue)
    /// </summary>
    public const string CPIsAufgabeItem = "PIsAufgabeItem";
    /// <summary>
    /// "PIsCurrentUserOwner" - Doc-Eigentuemer - BenutzerID
    /// </summary>
    public const string CPIsCurrentUserOwner = "PIsCurrentUserOwner";
    /// <summary>
    /// "PIsInMyOutlook" - ist im Outlook des Users ?
    /// </summary>
    public const string CPIsInMyOutlook = "PIsInMyOutlook";
    /// <summary>
    /// "PIsMailItem" - ItemTyp ist Mail ? (IsTrue)
    /// </summary>
    public const string CPIsMailItem = "PIsMailItem";
    /// <summary>
    /// "PIsTerminItem" - ItemTyp ist Termin ? (IsTrue)
    /// </summary>
    public const string CPIsTerminItem = "PIsTerminItem"; 
    /// <summary>
    /// "PItemChangedInOutlook" - wenn Datensatz im Outlook geaendert wurde ? (IsTrue)
    /// </summary>
    public const string CPItemChangedInOutlook = "PItemChangedInOutlook";
    /// <summary>
    /// "PItemImage" - Bild
    /// </summary>
    public const string CPItemImage = "PItemImage"; 
    /// <summary>
    /// "PItemtypText" - Item-Typ-Text
    /// </summary>
    public const string CPItemtypText = "PItemtypText"; 
    /// <summary>
    /// "POwnerNameVorname" - Benutzer Name, Vorname usw.
    /// </summary>
    public const string CPOwnerNameVorname = "POwnerNameVorname";
    /// <summary>
    /// "PRemindImage" - Bild
    /// </summary>
    public const string CPRemindImage = "PRemindImage"; 
    /// <summary>
    /// "PRTFBody" - wird berechnet
    /// </summary>
    public const string CPRTFBody = "PRTFBody"; 
    /// <summary>
    /// "PShowDialog" - Doc soll zeig werden
    /// </summary>
    public const string CPShowDialog = "PShowDialog"; 
    /// <summary>
    /// "PTerminEndeString" - Datum
    /// </summary>
    public const string CPTerminEndeString = "PTerminEndeString"; 
    /// <summary>
    /// "PTerminIsRecurring" - Termin ist Serie, PredecessorID =? None
    /// </summary>
    public const string CPTerminIsRecurring = "PTerminIsRecurring"; 
    /// <summary>
    /// "PTerminOpenSerie" - Termin soll als Serie geoeffnet werden
    /// </summary>
    public const string CPTerminOpenSerie = "PTerminOpenSerie";
    /// <summary>
    /// "PTerminStartString" - Datum
    /// </summary>
    public const string CPTerminStartString = "PTerminStartString"; 
    /// <summary>
    /// "PUniqueID" - StartUp wenn Datensatz vom Outlook geoeffnet wird
    /// </summary> 
    public const string CPUniqueID = "PUniqueID";    
    #endregion zusaetzlich addierte Felder
  }


}
