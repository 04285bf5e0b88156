/*
 * Holds an appointment as plain values and moves them to and from Outlook's interop
 * AppointmentItem and RecurrencePattern. Data enters through the value constructors, through the
 * constructor that copies an AppointmentItem, or through the Create*Recurrence helpers, which fill
 * one lazily created RecurrencePattern and then apply the end rule via SetEndPattern. FillPattern
 * later copies that pattern, field by field for its type, into an Outlook pattern. Saving and
 * deleting are delegated to OutlookWrapper, and WriteToLog dumps every value. Enum values here are
 * the class's own and are converted to Outlook enums only through name-based switches.
 */
using Ch.QuaroRa;
using Microsoft.Office.Interop.Outlook;
using System;
using System.Collections;


namespace Ch.WelroRio.OutlookWrapper
{
  /// <summary>
  /// Appointment data object; most fields start at empty strings, false or -1, and stay so unless a
  /// constructor or setter fills them.
  /// </summary>
  public class TerminItemIG
  {

    #region Importance Enum
    /// <summary>
    /// This class's own importance codes; PImportanceOutlook maps them to OlImportance by name, so
    /// convert through that property instead of casting the number.
    /// </summary>
    public enum Importance
    {
      ImportanceHigh = 0,
      ImportanceLow = 1,
      ImportanceNormal = 2
    }
    #endregion

    #region Sensitivity Enum
    /// <summary>
    /// Own sensitivity codes, mapped to OlSensitivity by name in PSensitivityOutlook rather than by
    /// numeric value.
    /// </summary>
    public enum Sensitivity
    {
      Confidential = 0,
      Normal = 1,
      Personal = 2,
      Private = 3
    }
    #endregion

    #region RecurrenceType Enum
    /// <summary>
    /// Own recurrence kinds; PRecurrenceTypeOutlook translates each one to the matching
    /// OlRecurrenceType case.
    /// </summary>
    public enum RecurrenceType
    {
      Daily = 0,
      Monthly = 1,
      MonthNth = 2,
      Weekly = 3,
      Yearly = 4,
      YearNth = 5
    }
    #endregion

    #region DaysOfWeek
    /// <summary>
    /// Bit flags, so several days combine with |, for example Monday | Friday = 0x22; zero means no
    /// day is selected.
    /// </summary>
    [Flags()]
    public enum DaysOfWeek
    {
      Sunday = 0x00000001,
      Monday = 0x00000002,
      Tuesday = 0x00000004,
      Wednesday = 0x00000008,
      Thursday = 0x00000010,
      Friday = 0x00000020,
      Saturday = 0x00000040,
    }
    #endregion

    #region Instance Enum
    /// <summary>
    /// Which week of the month a MonthNth or YearNth series uses; the number is cast straight into
    /// PInstance, so 1 to 4 count weeks and 5 is the last one.
    /// </summary>
    public enum Instance
    {
      ersten = 1,
      zweiten = 2,
      dritten = 3,
      vierten = 4,
      letzten = 5
    }
    #endregion

    #region RecurrenceEndMode
    /// <summary>
    /// Art der Beendingung des Vorganges
    /// </summary>
    public enum RecurrenceEndMode
    {
      /// <summary>
      /// Endet am...
      /// </summary>
      EndDate,
      /// <summary>
      /// Endet am nie
      /// </summary>
      NoEndDate,
      /// <summary>
      /// Endet nach x Wiederholungen
      /// </summary>
      Occurrences
    }
    #endregion

    #region RecurrencePattern-Class
    /// <summary>
    /// Local copy of a recurrence rule; the setters for type, times, interval and end settings also
    /// mark it recurring, while day, month, instance, duration and regenerate setters do not.
    /// </summary>
    public class RecurrencePattern
    {

      /// <summary>
      /// Art des Serientypes (bool)
      /// </summary>
      public bool PIsRecurring { get { return isRecurring; } }

      /// <summary>
      /// Welcher Typ wird verwendet
      /// </summary>
      public TerminItemIG.RecurrenceType PRecurrenceType
      {
        // Reads the local field; the Outlook form of the same value comes from
        // PRecurrenceTypeOutlook.
        get { return type; }
        // Choosing a type counts as making the item recurring.
        set { type = value; isRecurring = true; }
      }

      /// <summary>
      /// Daily is the default, so a freshly created pattern that is never configured still reports
      /// Daily.
      /// </summary>
      private TerminItemIG.RecurrenceType type = TerminItemIG.RecurrenceType.Daily;

      /// <summary>
      /// Art des Serientypes (Outlookboolisch)
      /// </summary>
      public Microsoft.Office.Interop.Outlook.OlRecurrenceType PRecurrenceTypeOutlook
      {
        // Maps each local kind to the Outlook constant of the same name.
        get
        {
          switch (type)
          {
            case TerminItemIG.RecurrenceType.Daily:
              return OlRecurrenceType.olRecursDaily;
            case TerminItemIG.RecurrenceType.Monthly:
              return OlRecurrenceType.olRecursMonthly;
            case TerminItemIG.RecurrenceType.MonthNth:
              return OlRecurrenceType.olRecursMonthNth;
            case TerminItemIG.RecurrenceType.Weekly:
              return OlRecurrenceType.olRecursWeekly;
            case TerminItemIG.RecurrenceType.Yearly:
              return OlRecurrenceType.olRecursYearly;
            case TerminItemIG.RecurrenceType.YearNth:
              return OlRecurrenceType.olRecursYearNth;
          }
          // Reached only for a number outside the enum, which then falls back to daily.
          return Microsoft.Office.Interop.Outlook.OlRecurrenceType.olRecursDaily;
        }
        // Writes the field directly, so unlike PRecurrenceType this setter leaves isRecurring as
        // it was; the Create* helpers set PStartTime right after it, which sets the flag.
        set
        {
          // An Outlook value not listed below leaves the current type unchanged.
          switch (value)
          {
            case Microsoft.Office.Interop.Outlook.OlRecurrenceType.olRecursDaily:
              type = TerminItemIG.RecurrenceType.Daily;
              break;
            case Microsoft.Office.Interop.Outlook.OlRecurrenceType.olRecursMonthly:
              type = TerminItemIG.RecurrenceType.Monthly;
              break;
            case Microsoft.Office.Interop.Outlook.OlRecurrenceType.olRecursMonthNth:
              type = TerminItemIG.RecurrenceType.MonthNth;
              break;
            case Microsoft.Office.Interop.Outlook.OlRecurrenceType.olRecursWeekly:
              type = TerminItemIG.RecurrenceType.Weekly;
              break;
            case Microsoft.Office.Interop.Outlook.OlRecurrenceType.olRecursYearly:
              type = TerminItemIG.RecurrenceType.Yearly;
              break;
            case Microsoft.Office.Interop.Outlook.OlRecurrenceType.olRecursYearNth:
              type = TerminItemIG.RecurrenceType.YearNth;
              break;
          }
        }
      }

      /// <summary>
      /// No days selected by default.
      /// </summary>
      private TerminItemIG.DaysOfWeek daysOfWeek = 0;

      /// <summary>
      /// DaysOfWeek property, wird fuer RecurrenceTypes
      /// 'Weekly', 'Monthly' und 'YearNth' benoetigt
      /// </summary>
      public DaysOfWeek PDaysOfWeek { get { return daysOfWeek; } set { daysOfWeek = value; } }

      /// <summary>
      /// DaysOfWeek property; Outlook
      /// </summary>
      public OlDaysOfWeek PDaysOfWeekOutlook
      {
        // Builds the Outlook mask one day at a time, so the result does not depend on the two
        // enums sharing bit values.
        get
        {
          // Starts from an empty mask; if no day is set, 0 is returned.
          OlDaysOfWeek tmp = 0;
          if ((PDaysOfWeek & TerminItemIG.DaysOfWeek.Monday) != 0) tmp = tmp | OlDaysOfWeek.olMonday;
          if ((PDaysOfWeek & TerminItemIG.DaysOfWeek.Tuesday) != 0) tmp = tmp | OlDaysOfWeek.olTuesday;
          if ((PDaysOfWeek & TerminItemIG.DaysOfWeek.Wednesday) != 0) tmp = tmp | OlDaysOfWeek.olWednesday;
          if ((PDaysOfWeek & TerminItemIG.DaysOfWeek.Thursday) != 0) tmp = tmp | OlDaysOfWeek.olThursday;
          if ((PDaysOfWeek & TerminItemIG.DaysOfWeek.Friday) != 0) tmp = tmp | OlDaysOfWeek.olFriday;
          if ((PDaysOfWeek & TerminItemIG.DaysOfWeek.Saturday) != 0) tmp = tmp | OlDaysOfWeek.olSaturday;
          if ((PDaysOfWeek & TerminItemIG.DaysOfWeek.Sunday) != 0) tmp = tmp | OlDaysOfWeek.olSunday;
          return tmp;
        }
        // Reverse mapping; any Outlook bits other than the seven days are dropped, and the old
        // mask is replaced, not merged.
        set
        {
          TerminItemIG.DaysOfWeek tmp = 0;
          if ((value & OlDaysOfWeek.olMonday) != 0) tmp = tmp | TerminItemIG.DaysOfWeek.Monday;
          if ((value & OlDaysOfWeek.olTuesday) != 0) tmp = tmp | TerminItemIG.DaysOfWeek.Tuesday;
          if ((value & OlDaysOfWeek.olWednesday) != 0) tmp = tmp | TerminItemIG.DaysOfWeek.Wednesday;
          if ((value & OlDaysOfWeek.olThursday) != 0) tmp = tmp | TerminItemIG.DaysOfWeek.Thursday;
          if ((value & OlDaysOfWeek.olFriday) != 0) tmp = tmp | TerminItemIG.DaysOfWeek.Friday;
          if ((value & OlDaysOfWeek.olSaturday) != 0) tmp = tmp | TerminItemIG.DaysOfWeek.Saturday;
          if ((value & OlDaysOfWeek.olSunday) != 0) tmp = tmp | TerminItemIG.DaysOfWeek.Sunday;
          daysOfWeek = tmp;
        }
      }

      /// <summary>
      /// Art der Beendigung des Serientermines
      /// </summary>
      public TerminItemIG.RecurrenceEndMode PEndMode
      {
        // Derives the mode with a fixed precedence: no end date first, then a positive occurrence
        // count, otherwise an end date.
        get
        {
          // For example, noEndDate true with occurrences 10 still yields NoEndDate.
          if (PNoEndDate) return TerminItemIG.RecurrenceEndMode.NoEndDate;
          // Occurrences 10 with noEndDate false yields Occurrences; a count of 0 or less falls
          // through to EndDate.
          if (POccurrences > 0) return TerminItemIG.RecurrenceEndMode.Occurrences;
          return TerminItemIG.RecurrenceEndMode.EndDate;
        }
      }

      /// <summary>
      /// 0 means no day of the month has been chosen.
      /// </summary>
      private int dayOfMonth = 0;

      /// <summary>
      /// Sets the day in the month. Valid values are from 1 to 31
      /// </summary>
      public int PDayOfMonth { get { return dayOfMonth; } set { dayOfMonth = value; } }

      /// <summary>
      /// Minutes; copied from Outlook by the item constructor and only logged here, as FillPattern
      /// does not write it.
      /// </summary>
      private int duration = 0;

      /// <summary>
      /// The number of minutes that an appointment occurrence lasts. This value
      /// should be the same as the difference between the appointment start time and end time. 
      /// </summary>
      public int PDuration { get { return duration; } set { duration = value; } }

      /// <summary>
      /// FillPattern keeps only the hour and minute of this value.
      /// </summary>
      private DateTime endTime;

      /// <summary>
      /// The end time of an appointment occurrence.
      /// </summary>
      public DateTime PEndTime { get { return endTime; } set { endTime = value; isRecurring = true; } }

      /// <summary>
      /// -1 until a MonthNth or YearNth helper or the item constructor sets it.
      /// </summary>
      private int instance = -1;

      /// <summary>
      /// Instance: Which instance in 'Monthly' oder 'YearNth'
      /// </summary>
      public int PInstance { get { return instance; } set { instance = value; } }

      /// <summary>
      /// -1 until set; the yearly helpers never set it and FillPattern writes no interval for
      /// yearly kinds.
      /// </summary>
      private int interval = -1;

      /// <summary>
      /// Wiederholung alle x
      /// </summary>
      public int PInterval { get { return interval; } set { interval = value; isRecurring = true; } }

      /// <summary>
      /// Month number; used only by the yearly kinds.
      /// </summary>
      private int monthOfYear = 0;

      /// <summary>
      /// Gets or sets a month when the recurrence pattern repeats.
      /// </summary>
      public int PMonthOfYear { get { return monthOfYear; } set { monthOfYear = value; } }

      /// <summary>
      /// FillEndPattern checks this first; when true, the count and end date are not written to
      /// Outlook.
      /// </summary>
      private bool noEndDate = false;

      /// <summary>
      /// Setting it, even to false, marks the pattern recurring.
      /// </summary>
      public bool PNoEndDate { get { return noEndDate; } set { noEndDate = value; isRecurring = true; } }

      /// <summary>
      /// 0 means the series is not limited by count, which makes FillEndPattern use the end date
      /// instead.
      /// </summary>
      private int occurrences = 0;

      /// <summary>
      /// Any assignment, including 0, marks the pattern recurring.
      /// </summary>
      public int POccurrences { get { return occurrences; } set { occurrences = value; isRecurring = true; } }

      /// <summary>
      /// Used only when neither noEndDate nor a positive occurrence count applies.
      /// </summary>
      private DateTime patternEndeDate;

      /// <summary>
      /// Also marks the pattern recurring.
      /// </summary>
      public DateTime PPatternEndDate { get { return patternEndeDate; } set { patternEndeDate = value; isRecurring = true; } }

      /// <summary>
      /// First day of the series, written to Outlook by FillEndPattern in every end mode.
      /// </summary>
      private DateTime patternStartDate;

      /// <summary>
      /// Also marks the pattern recurring.
      /// </summary>
      public DateTime PPatternStartDate { get { return patternStartDate; } set { patternStartDate = value; isRecurring = true; } }

      /// <summary>
      /// Copied from Outlook and logged; FillPattern does not write it back.
      /// </summary>
      private bool regenerate = false;

      /// <summary>
      /// Gets or sets a value indicating whether the client needs to update
      /// the recurring appointments. This property only affects CalendarSharing objects.
      /// </summary>
      public bool PRegenerate { get { return regenerate; } set { regenerate = value; } }

      /// <summary>
      /// FillPattern keeps only the hour and minute of this value.
      /// </summary>
      private DateTime startTime;

      /// <summary>
      /// The start time of an appointment occurrence.
      /// </summary>
      public DateTime PStartTime { get { return startTime; } set { startTime = value; isRecurring = true; } }

      /// <summary>
      /// Once true it never goes back to false inside this object; only ClearPattern, by dropping
      /// the object, resets it.
      /// </summary>
      private bool isRecurring = false;
    }
    #endregion

    #region EndPattern-Class
    /// <summary>
    /// Immutable end rule for a series; the constructor used picks the mode, and SetEndPattern
    /// copies all four values into the recurrence pattern.
    /// </summary>
    public class EndPattern
    {
      /// <summary>
      /// MinValue and MaxValue act as placeholders for dates a constructor does not set.
      /// </summary>
      private DateTime startDate = DateTime.MinValue;
      /// <summary>
      /// Only the start-date-only constructor turns this on.
      /// </summary>
      private bool noEndDate = false;
      /// <summary>
      /// Left at 0 by the no-end and end-date constructors.
      /// </summary>
      private int occ = 0;
      /// <summary>
      /// Stays MaxValue for the no-end and count constructors.
      /// </summary>
      private DateTime endDate = DateTime.MaxValue;
      /// <summary>
      /// Konstruktor (EndPattern, NoEndDate)
      /// </summary>
      public EndPattern(DateTime pStartDate)
      {
        // Start date only means the series never ends.
        startDate = pStartDate;
        // Consumed by FillEndPattern, which then writes no count or end date.
        noEndDate = true;
      }
      /// <summary>
      /// Konstruktor (EndPattern, Occurences)
      /// </summary>
      public EndPattern(DateTime pStartDate, int pOccurences)
      {
        // Count-limited series; the end date stays MaxValue.
        startDate = pStartDate;
        // Must be false so FillEndPattern looks at the count.
        noEndDate = false;
        // A count of 0 here makes FillEndPattern take the end-date branch with DateTime.MaxValue.
        occ = pOccurences;
      }
      /// <summary>
      /// Konstruktor (EndPattern, EndDate)
      /// </summary>
      public EndPattern(DateTime pStartDate, DateTime pEndDate)
      {
        // Date-limited series; the count stays 0, which is what sends FillEndPattern to the
        // end-date branch.
        startDate = pStartDate;
        // Must be false so FillEndPattern looks at the end date.
        noEndDate = false;
        // Written to Outlook as PatternEndDate.
        endDate = pEndDate;
      }

      /// <summary>
      /// Pattern Startdate
      /// </summary>
      public DateTime PStartDate { get { return startDate; } }
      /// <summary>
      /// Pattern! NoEndDate
      /// </summary>
      public bool PNoEndDate { get { return noEndDate; } }
      /// <summary>
      /// Pattern End-Mode Occurences
      /// </summary>
      public int POccurences { get { return occ; } }
      /// <summary>
      /// Pateern End-Mode EndDate
      /// </summary>
      public DateTime PEndDate { get { return endDate; } }
    }
    #endregion

    #region Reminder-Class
    /// <summary>
    /// Plain holder of the reminder settings, filled by the AppointmentItem constructor and read by
    /// WriteToLog.
    /// </summary>
    public class Reminder
    {
      /// <summary>
      /// 0 until copied from Outlook.
      /// </summary>
      private int minutesBeforeStart = 0;
      /// <summary>
      /// Reminder-MinitesBeforeStart
      /// </summary>
      public int PMinutesBeforeStart { get { return minutesBeforeStart; } set { minutesBeforeStart = value; } }
      /// <summary>
      /// Defaults to false.
      /// </summary>
      private bool overrideDefault = false;
      /// <summary>
      /// Reminder-OverrideDefault
      /// </summary>
      public bool POverrideDefault { get { return overrideDefault; } set { overrideDefault = value; } }
      /// <summary>
      /// Defaults to false.
      /// </summary>
      private bool playSound = false;
      /// <summary>
      /// Reminder-Play sound
      /// </summary>
      public bool PPlaySound { get { return playSound; } set { playSound = value; } }
      /// <summary>
      /// False until copied from Outlook.
      /// </summary>
      private bool reminderSet = false;
      /// <summary>
      /// Reminder is set
      /// </summary>
      public bool PReminderSet { get { return reminderSet; } set { reminderSet = value; } }
      /// <summary>
      /// Empty string, not null, when no sound file is set.
      /// </summary>
      private string soundFile = "";
      /// <summary>
      /// Plain get and set without checks.
      /// </summary>
      public string PSoundFile { get { return soundFile; } set { soundFile = value; } }
    }
    #endregion

    /// <summary>
    /// Filled from Outlook's EntryID; stays empty for items built from plain values.
    /// </summary>
    private string entryID = "";
    /// <summary>
    /// DateTime default until a constructor assigns it.
    /// </summary>
    private DateTime start;
    /// <summary>
    /// DateTime default until a constructor assigns it.
    /// </summary>
    private DateTime end;
    /// <summary>
    /// Empty string until a constructor or setter fills it.
    /// </summary>
    private string subject = "";
    /// <summary>
    /// In the no-security AppointmentItem path the body is not read and stays empty.
    /// </summary>
    private string body = "";
    /// <summary>
    /// Empty until copied from Outlook or set.
    /// </summary>
    private string organizer = "";
    /// <summary>
    /// Empty until copied from Outlook or set.
    /// </summary>
    private string location = "";
    /// <summary>
    /// False unless copied from Outlook or set.
    /// </summary>
    private bool allDayEvent = false;
    /// <summary>
    /// List of attachment file names; the collection setters append to it, and only the _String
    /// setter replaces it.
    /// </summary>
    private ArrayList attachments = new ArrayList();
    /// <summary>
    /// List of recipient names, handled like the attachment list.
    /// </summary>
    private ArrayList recipients = new ArrayList();
    /// <summary>
    /// No setter exists, so only the AppointmentItem constructor writes this field.
    /// </summary>
    private bool autoResolvedWinner = false;
    /// <summary>
    /// Empty until copied from Outlook or set.
    /// </summary>
    private string billingInformation = "";
    /// <summary>
    /// Empty until copied from Outlook or set.
    /// </summary>
    private string categories = "";
    /// <summary>
    /// Empty until copied from Outlook or set.
    /// </summary>
    private string companies = "";
    /// <summary>
    /// -1 marks a duration that was never read or set.
    /// </summary>
    private int duration = -1;
    /// <summary>
    /// -1 until copied from Outlook.
    /// </summary>
    private int internetCodepage = -1;
    /// <summary>
    /// Normal by default.
    /// </summary>
    private Importance importance = TerminItemIG.Importance.ImportanceNormal;
    /// <summary>
    /// False unless copied from Outlook or set.
    /// </summary>
    private bool isOnlineMeeting = false;
    /// <summary>
    /// False unless copied from Outlook or set.
    /// </summary>
    private bool isConflict = false;
    /// <summary>
    /// Only the AppointmentItem constructor writes this, since PLastModificationTime has no setter.
    /// </summary>
    private DateTime lastModificationTime;
    /// <summary>
    /// False unless copied from Outlook or set.
    /// </summary>
    private bool noAging = false;
    /// <summary>
    /// Empty until copied from Outlook or set.
    /// </summary>
    private string optionalAttendees = "";
    /// <summary>
    /// -1 until copied from Outlook.
    /// </summary>
    private int outlookInternalVersion = -1;
    /// <summary>
    /// Empty until copied from Outlook or set.
    /// </summary>
    private string outlookVersion = "";
    /// <summary>
    /// Normal by default.
    /// </summary>
    private Sensitivity sensitivity = TerminItemIG.Sensitivity.Normal;

    /// <summary>
    /// Created on demand by PRecurrencePattern; null means no pattern object exists yet, which the
    /// guards in SetEndPattern and FillPattern test.
    /// </summary>
    private RecurrencePattern recurrencePattern = null;
    /// <summary>
    /// Created on demand by PReminder.
    /// </summary>
    private Reminder reminder = null;
    /// <summary>
    /// DateTime default until copied from Outlook or set.
    /// </summary>
    private DateTime replyTime;
    /// <summary>
    /// Empty until copied from Outlook or set.
    /// </summary>
    private string requiredAttendees = "";
    /// <summary>
    /// Empty until copied from Outlook or set.
    /// </summary>
    private string resources = "";
    /// <summary>
    /// False unless copied from Outlook or set.
    /// </summary>
    private bool responseRequested = false;
    /// <summary>
    /// Copied from Outlook's Saved flag; nothing in this class changes it.
    /// </summary>
    private bool saved = false;
    /// <summary>
    /// -1 until copied from Outlook.
    /// </summary>
    private int size = -1;
    /// <summary>
    /// False unless copied from Outlook or set.
    /// </summary>
    private bool unRead = false;
    /// <summary>
    /// Plain flag exposed by PForSynchronize; nothing in this class sets or reads it otherwise.
    /// </summary>
    private bool forSynchronize = false;
    /// <summary>
    /// False unless copied from Outlook or set.
    /// </summary>
    private bool conferenceServerAllowExternal = false;
    /// <summary>
    /// WriteToLog never prints this value, only whether it is filled.
    /// </summary>
    private string conferenceServerPassword = "";
    /// <summary>
    /// Empty until copied from Outlook or set.
    /// </summary>
    private string conversationIndex = "";
    /// <summary>
    /// Empty until copied from Outlook or set.
    /// </summary>
    private string conversationTopic = "";
    /// <summary>
    /// DateTime default until copied from Outlook or set.
    /// </summary>
    private DateTime creationTime;
    /// <summary>
    /// Live Outlook item, kept only by the full-read constructor; WriteToLog uses it to list
    /// recurrence exceptions.
    /// </summary>
    private Microsoft.Office.Interop.Outlook.AppointmentItem oApp = null;

    #region Construktor(s)
    /// <summary>
    /// Empty item; every field keeps its default shown above.
    /// </summary>
    public TerminItemIG() : base() { }


    /// <summary>
    /// Chains to the string overload with empty attachment and recipient strings.
    /// </summary>
    public TerminItemIG(DateTime pStart, DateTime pEnd, string pSubject, string pBody)
      : this(pStart, pEnd, pSubject, pBody, "", "")
    {
    }

    /// <summary>
    /// Attachments and recipients arrive as ';'-separated strings and are split by StringHandler.
    /// </summary>
    public TerminItemIG(DateTime pStart, DateTime pEnd, string pSubject, string pBody, string pAttachment, string pRecipients = "")
      : base()
    {
      // The four core values are stored without any checks.
      this.PStart = pStart;
      this.PEnd = pEnd;
      this.PSubject = pSubject;
      this.PBody = pBody;
      // This setter replaces the attachment list rather than appending to it.
      this.PAttachments_String = pAttachment;
      // This setter replaces the recipient list rather than appending to it.
      this.PRecipients_String = pRecipients;
    }

    /// <summary>
    /// Array overload; both arrays are appended to the empty lists.
    /// </summary>
    public TerminItemIG(DateTime pStart, DateTime pEnd, string pSubject, string pBody, string[] pAttachments, string[] pRecipients = null)
      : base()
    {
      // The core values are stored without any checks.
      this.PStart = pStart;
      this.PEnd = pEnd;
      this.PSubject = pSubject;
      this.PBody = pBody;
      // A null attachments array is ignored by the setter.
      this.PAttachments_List = pAttachments;
      // When StringHandler reports the array as not filled, an empty array is used instead.
      if (StringHandler.NotIsFilled(pRecipients))
      {
        pRecipients = new string[] { };
      }
      // Appends every element, unfiltered.
      this.PRecipients_List = pRecipients;
    }

    /// <summary>
    /// ArrayList overload; the lists are filtered while they are copied.
    /// </summary>
    public TerminItemIG(DateTime pStart, DateTime pEnd, string pSubject, string pBody, ArrayList pAttachments, ArrayList pRecipients = null)
      : base()
    {
      // The core values are stored without any checks.
      this.PStart = pStart;
      this.PEnd = pEnd;
      this.PSubject = pSubject;
      this.PBody = pBody;
      // Copies only filled string elements; a non-string element makes the foreach cast throw.
      this.PAttachments = pAttachments;
      // A missing recipient list becomes an empty one.
      if (pRecipients == null)
      {
        pRecipients = new ArrayList();
      }
      // The same filtering copy as for attachments.
      this.PRecipients = pRecipients;
    }

    /// <summary>
    /// Central Constructor for transition from Outlook to Norrolix
    /// </summary>
    /// <param name="pAppointmentItem">Outlook-Termin</param>
    public TerminItemIG(Microsoft.Office.Interop.Outlook.AppointmentItem pAppointmentItem)
      : this(pAppointmentItem, false)
    {
    }

    /// <summary>
    /// Central Constructor for transition from Outlook to Norrolix
    /// </summary>
    /// <param name="pAppointmentItem">Outlook-AppointmentItem</param>
    /// <param name="pNoSecurity">To avoid Outlook-Security-Warning true</param>
    public TerminItemIG(Microsoft.Office.Interop.Outlook.AppointmentItem pAppointmentItem, bool pNoSecurity)
      : base()
    {
      // Reading EntryID can fail, and the failure is swallowed so PEntryID stays empty.
      try
      {
        //Is the AppointmentItem already saved?
        this.PEntryID = pAppointmentItem.EntryID;
      }
      catch { }
      // Start, end and subject are read in both modes.
      this.PStart = pAppointmentItem.Start;
      this.PEnd = pAppointmentItem.End;
      this.PSubject = pAppointmentItem.Subject;

      // In the no-security mode only the four values above are copied, oApp stays null, and
      // WriteToLog lists no exceptions.
      if (pNoSecurity)
      {
        //When pNoSecurity properties like PDuration, ... cannot be read
      }
      else
      {
        // Full read: every property below is copied, with the Outlook enums translated through the
        // *Outlook setters.
        this.PAllDayEvent = pAppointmentItem.AllDayEvent;
        #region Recipients
        // Only recipient display names are kept.
        ArrayList tmpRecipients = new ArrayList();
        // Enumerates the COM Recipients collection.
        foreach (Microsoft.Office.Interop.Outlook.Recipient tmpRecipient in pAppointmentItem.Recipients)
        {
          // Keeps the display name only; empty names are later dropped by the PRecipients setter.
          tmpRecipients.Add(tmpRecipient.Name);
        }
        // Appends the collected names to the list.
        this.PRecipients = tmpRecipients;
        #endregion
        #region Attachments
        // Only attachment file names are kept, not their contents.
        ArrayList tmpAttachments = new ArrayList();
        foreach (Microsoft.Office.Interop.Outlook.Attachment tmpAttachment in pAppointmentItem.Attachments)
        {
          // Stores the file name of each attachment.
          tmpAttachments.Add(tmpAttachment.FileName);
        }
        // Appends the collected names to the list.
        this.PAttachments = tmpAttachments;
        #endregion
        // Assigned to the field because PAutoResolvedWinner has no setter.
        this.autoResolvedWinner = pAppointmentItem.AutoResolvedWinner;
        this.PBillingInformation = pAppointmentItem.BillingInformation;
        this.PBody = pAppointmentItem.Body;
        this.PCategories = pAppointmentItem.Categories;
        this.PCompanies = pAppointmentItem.Companies;
        this.PConferenceServerAllowExternal = pAppointmentItem.ConferenceServerAllowExternal;
        this.PConferenceServerPassword = pAppointmentItem.ConferenceServerPassword;
        this.PConversationIndex = pAppointmentItem.ConversationIndex;
        this.PConversationTopic = pAppointmentItem.ConversationTopic;
        this.PCreationTime = pAppointmentItem.CreationTime;
        this.PDuration = pAppointmentItem.Duration;
        this.PEnd = pAppointmentItem.End;
        this.PEntryID = pAppointmentItem.EntryID;
        this.PRequiredAttendees = pAppointmentItem.RequiredAttendees;
        this.PInternetCodepage = pAppointmentItem.InternetCodepage;
        this.PImportanceOutlook = pAppointmentItem.Importance;
        this.PIsConflict = pAppointmentItem.IsConflict;
        this.PIsOnlineMeeting = pAppointmentItem.IsOnlineMeeting;
        // Assigned to the field because PLastModificationTime has no setter.
        this.lastModificationTime = pAppointmentItem.LastModificationTime;
        this.PLocation = pAppointmentItem.Location;
        this.PNoAging = pAppointmentItem.NoAging;
        this.POptionalAttendees = pAppointmentItem.OptionalAttendees;
        this.POrganizer = pAppointmentItem.Organizer;
        this.POutlookInternalVersion = pAppointmentItem.OutlookInternalVersion;
        this.POutlookVersion = pAppointmentItem.OutlookVersion;
        this.PSensitivityOutlook = pAppointmentItem.Sensitivity;

        #region Reminder
        // PReminder creates the Reminder object on its first access here.
        this.PReminder.PMinutesBeforeStart = pAppointmentItem.ReminderMinutesBeforeStart;
        this.PReminder.POverrideDefault = pAppointmentItem.ReminderOverrideDefault;
        this.PReminder.PPlaySound = pAppointmentItem.ReminderPlaySound;
        this.PReminder.PReminderSet = pAppointmentItem.ReminderSet;
        this.PReminder.PSoundFile = pAppointmentItem.ReminderSoundFile;
        #endregion
        this.PReplyTime = pAppointmentItem.ReplyTime;
        this.PResources = pAppointmentItem.Resources;
        this.PResponseRequested = pAppointmentItem.ResponseRequested;
        this.PSaved = pAppointmentItem.Saved;
        #region RecurrencePattern
        // The local pattern is created and filled only for recurring items; otherwise
        // recurrencePattern stays null.
        if (pAppointmentItem.IsRecurring)
        {
          // Reads the Outlook pattern once and copies each value from it.
          Microsoft.Office.Interop.Outlook.RecurrencePattern tmpPattern = pAppointmentItem.GetRecurrencePattern();
          // The getter creates the local pattern and stores it in the field.
          RecurrencePattern rp = this.PRecurrencePattern;
          rp.PDayOfMonth = tmpPattern.DayOfMonth;
          rp.PDuration = tmpPattern.Duration;
          rp.PEndTime = tmpPattern.EndTime;
          rp.PInstance = tmpPattern.Instance;
          rp.PInterval = tmpPattern.Interval;
          rp.PMonthOfYear = tmpPattern.MonthOfYear;
          rp.PNoEndDate = tmpPattern.NoEndDate;
          rp.POccurrences = tmpPattern.Occurrences;
          rp.PPatternEndDate = tmpPattern.PatternEndDate;
          rp.PPatternStartDate = tmpPattern.PatternStartDate;
          rp.PRegenerate = tmpPattern.Regenerate;
          rp.PStartTime = tmpPattern.StartTime;
          rp.PRecurrenceTypeOutlook = tmpPattern.RecurrenceType;
          rp.PDaysOfWeekOutlook = tmpPattern.DayOfWeekMask;
          // Points to the same object the getter already stored.
          this.recurrencePattern = rp;
        }
        #endregion
        // Start and subject are read a second time, giving the same values as above.
        this.PSize = pAppointmentItem.Size;
        this.PStart = pAppointmentItem.Start;
        this.PSubject = pAppointmentItem.Subject;
        this.PUnRead = pAppointmentItem.UnRead;

        // Keeps the COM item so WriteToLog can list the series exceptions.
        this.oApp = pAppointmentItem;
      }

    }
    #endregion

    #region Helping Functions
    /// <summary>
    /// Copies an end rule into the pattern; every public caller reaches PRecurrencePattern first,
    /// so the guard below only stops direct calls made without a pattern.
    /// </summary>
    private void SetEndPattern(EndPattern pEndPattern)
    {
      // Without a pattern there is nothing to end.
      if (recurrencePattern == null) return;
      // Also marks the pattern recurring through the setters below.
      RecurrencePattern rp = this.PRecurrencePattern;
      // With a null EndPattern the series runs without end.
      rp.PNoEndDate = true;
      // Otherwise all four values are overwritten, including the count and date the chosen mode
      // does not use.
      if (pEndPattern != null)
      {
        // A start-only EndPattern brings occurrences 0 and end date MaxValue, which FillEndPattern
        // ignores because NoEndDate is true.
        rp.PPatternStartDate = pEndPattern.PStartDate;
        rp.PNoEndDate = pEndPattern.PNoEndDate;
        rp.POccurrences = pEndPattern.POccurences;
        rp.PPatternEndDate = pEndPattern.PEndDate;
      }
    }

    /// <summary>
    /// Create a new Daily-Recurring-Termin
    /// </summary>
    public void CreateDailyRecurrence(DateTime pStartTime, DateTime pEndTime, int pInterval, EndPattern pEndPattern)
    {
      // Fields set by an earlier Create* call, such as the day mask, stay in place; FillPattern
      // writes only the fields of the chosen kind.
      RecurrencePattern rp = this.PRecurrencePattern;
      // Through the Outlook setter; PStartTime below is what marks the pattern recurring.
      rp.PRecurrenceTypeOutlook = OlRecurrenceType.olRecursDaily;
      rp.PStartTime = pStartTime;
      rp.PEndTime = pEndTime;
      rp.PInterval = pInterval;
      this.SetEndPattern(pEndPattern);
    }
    /// <summary>
    /// Create a new Daily-WeekDays-Recurring-Termin
    /// </summary>
    /// <param name="pStartTime">StartZeit (in Format 'HH:mm')</param>
    /// <param name="pEndTime">EndZeit (in Format 'HH:mm')</param>
    /// <param name="pEndPattern">Pattern to set termination of Serie</param>
    public void CreateDailyWeekDaysRecurrence(DateTime pStartTime, DateTime pEndTime, TerminItemIG.EndPattern pEndPattern)
    {
      // pInterval: Kein Interval, immer = 1
      RecurrencePattern rp = this.PRecurrencePattern;
      // Workdays are expressed as a weekly series with a fixed Monday to Friday mask.
      rp.PRecurrenceTypeOutlook = OlRecurrenceType.olRecursWeekly;
      rp.PStartTime = pStartTime;
      rp.PEndTime = pEndTime;
      // Mask Monday to Friday, that is 0x02 + 0x04 + 0x08 + 0x10 + 0x20 = 0x3E.
      rp.PDaysOfWeek = TerminItemIG.DaysOfWeek.Monday | TerminItemIG.DaysOfWeek.Tuesday | TerminItemIG.DaysOfWeek.Wednesday | TerminItemIG.DaysOfWeek.Thursday | TerminItemIG.DaysOfWeek.Friday;
      // Every week, with no gaps.
      rp.PInterval = 1;
      this.SetEndPattern(pEndPattern);
    }
    /// <summary>
    /// Create a new Weekly-Recurring-Termin
    /// </summary>
    /// <param name="pIntervalOfWeeks">In collides with mask at property DayOfWeek</param>
    public void CreateWeeklyRecurrence(DateTime pStartTime, DateTime pEndTime, int pIntervalOfWeeks, DaysOfWeek pDaysOfWeek, EndPattern pEndPattern)
    {
      // Weekly series on the given days, repeated every pIntervalOfWeeks weeks.
      RecurrencePattern rp = this.PRecurrencePattern;
      rp.PRecurrenceTypeOutlook = OlRecurrenceType.olRecursWeekly;
      rp.PStartTime = pStartTime;
      rp.PEndTime = pEndTime;
      // Any combination of days; an empty mask is passed through unchanged.
      rp.PDaysOfWeek = pDaysOfWeek;
      // For example 2 means every second week.
      rp.PInterval = pIntervalOfWeeks;
      this.SetEndPattern(pEndPattern);
    }
    /// <summary>
    /// Create a new Monthly-Recurring-Termin at defined Day of Month
    /// </summary>
    /// <param name="pDayOfMonth">1..31</param>
    /// <param name="pEndPattern">Pattern to set termination of Serie</param>
    public void CreateMonthlyRecurrence(DateTime pStartTime, DateTime pEndTime, int pDayOfMonth, int pIntervalOfMonth, EndPattern pEndPattern)
    {
      // Monthly series on a fixed day number, such as the 15th every month.
      RecurrencePattern rp = this.PRecurrencePattern;
      // Monthly uses DayOfMonth; the MonthNth overload uses Instance and the day mask instead.
      rp.PRecurrenceTypeOutlook = OlRecurrenceType.olRecursMonthly;
      rp.PStartTime = pStartTime;
      rp.PEndTime = pEndTime;
      rp.PInterval = pIntervalOfMonth;
      // Not checked against 1 to 31.
      rp.PDayOfMonth = pDayOfMonth;
      this.SetEndPattern(pEndPattern);
    }

    /// <summary>
    /// Create a new Monthly-Recurring-Termin at defined Situation in Month
    /// </summary>
    /// <param name="pAm">which instance in the month</param>
    /// <param name="pEndPattern">Pattern to set termination of Serie</param>
    public void CreateMonthlyRecurrence(DateTime pStartTime, DateTime pEndTime, Instance pAm, DaysOfWeek pDayOfWeek, int pIntervalOfMonth, EndPattern pEndPattern)
    {
      // Monthly series on a weekday position, such as the second Tuesday.
      RecurrencePattern rp = this.PRecurrencePattern;
      // MonthNth is what makes FillPattern write Instance and DayOfWeekMask.
      rp.PRecurrenceTypeOutlook = OlRecurrenceType.olRecursMonthNth;
      rp.PStartTime = pStartTime;
      rp.PEndTime = pEndTime;
      rp.PInterval = pIntervalOfMonth;
      // For example Instance.zweiten becomes 2.
      rp.PInstance = (int)pAm;
      rp.PDaysOfWeek = pDayOfWeek;
      this.SetEndPattern(pEndPattern);
    }
    /// <summary>
    /// Create a new Annually-Recurring-Termin at defined day of Month
    /// </summary>
    /// <param name="pDayOfMonth">1..31</param>
    /// <param name="pEndPattern">Pattern to set termination of Serie</param>
    public void CreateYearlyRecurrence(DateTime pStartTime, DateTime pEndTime, int pDayOfMonth, int pMonthOfYear, EndPattern pEndPattern)
    {
      // Yearly series on a fixed date such as day 24 of month 12; no interval is set.
      RecurrencePattern rp = this.PRecurrencePattern;
      // Yearly kind; FillPattern writes DayOfMonth and MonthOfYear for it.
      rp.PRecurrenceTypeOutlook = OlRecurrenceType.olRecursYearly;
      rp.PStartTime = pStartTime;
      rp.PEndTime = pEndTime;
      // Not checked for range.
      rp.PDayOfMonth = pDayOfMonth;
      rp.PMonthOfYear = pMonthOfYear;
      this.SetEndPattern(pEndPattern);
    }
    /// <summary>
    /// Create a new Annually-Recurring-Termin at defined Situation in Month
    /// </summary>
    /// <param name="pEndPattern">Pattern to set termination of Serie</param>
    public void CreateYearlyRecurrence(DateTime pStartTime, DateTime pEndTime, Instance pAm, DaysOfWeek pDayOfWeek, int pMonthOfYear, EndPattern pEndPattern)
    {
      // Yearly series on a weekday position in one month, such as the last Monday of month 5.
      RecurrencePattern rp = this.PRecurrencePattern;
      // YearNth kind; FillPattern writes MonthOfYear, Instance and the day mask for it.
      rp.PRecurrenceTypeOutlook = OlRecurrenceType.olRecursYearNth;
      rp.PStartTime = pStartTime;
      rp.PEndTime = pEndTime;
      // Instance.letzten is stored as 5.
      rp.PInstance = (int)pAm;
      rp.PDaysOfWeek = pDayOfWeek;
      rp.PMonthOfYear = pMonthOfYear;
      this.SetEndPattern(pEndPattern);
    }
    /// <summary>
    /// Remove the recurrence pattern (attribut-only)
    /// </summary>
    public void ClearPattern()
    {
      // Only the local object is dropped; the Outlook item keeps its pattern, and the next
      // PRecurrencePattern access creates a fresh, non-recurring one.
      this.recurrencePattern = null;
    }
    /// <summary>
    /// Fill the Recurrence Pattern of Outlook with the values of Norrolix
    /// </summary>
    /// <param name="pPattern">Outlook-Recurrence Pattern</param>
    public void FillPattern(Microsoft.Office.Interop.Outlook.RecurrencePattern pPattern)
    {
      // Does nothing without both patterns; reading PIsRecurring or PRecurrencePattern earlier
      // creates the local one, so this guard then passes.
      if ((pPattern == null) || (this.recurrencePattern == null)) return;
      RecurrencePattern rp = this.PRecurrencePattern;
      // Rebuilds the time as today plus hour and minute, dropping seconds and the stored date; for
      // example 09:30:45 becomes 09:30 today.
      DateTime tmpStart = DateTime.Now.Date.AddHours(rp.PStartTime.Hour).AddMinutes(rp.PStartTime.Minute);
      // Built the same way from the end time.
      DateTime tmpEnd = DateTime.Now.Date.AddHours(rp.PEndTime.Hour).AddMinutes(rp.PEndTime.Minute);
      // Each branch writes only the fields its kind uses, so leftovers from an earlier Create*
      // call are not sent.
      switch (this.recurrencePattern.PRecurrenceType)
      {
        case TerminItemIG.RecurrenceType.Daily:
          // RecurrenceType is written before the fields that belong to it in every branch; keep
          // that order.
          pPattern.RecurrenceType = rp.PRecurrenceTypeOutlook;
          pPattern.StartTime = tmpStart;
          pPattern.EndTime = tmpEnd;
          pPattern.Interval = rp.PInterval;
          this.FillEndPattern(pPattern);
          break;

        // Weekly also needs the day mask.
        case TerminItemIG.RecurrenceType.Weekly:
          pPattern.RecurrenceType = rp.PRecurrenceTypeOutlook;
          pPattern.StartTime = tmpStart;
          pPattern.EndTime = tmpEnd;
          pPattern.Interval = rp.PInterval;
          pPattern.DayOfWeekMask = rp.PDaysOfWeekOutlook;
          this.FillEndPattern(pPattern);
          break;

        // Day-number monthly series.
        case TerminItemIG.RecurrenceType.Monthly:
          pPattern.RecurrenceType = rp.PRecurrenceTypeOutlook;
          pPattern.StartTime = tmpStart;
          pPattern.EndTime = tmpEnd;
          pPattern.Interval = rp.PInterval;
          pPattern.DayOfMonth = rp.PDayOfMonth;
          this.FillEndPattern(pPattern);
          break;

        // Weekday-position monthly series uses Instance and the mask instead of DayOfMonth.
        case TerminItemIG.RecurrenceType.MonthNth:
          pPattern.RecurrenceType = rp.PRecurrenceTypeOutlook;
          pPattern.StartTime = tmpStart;
          pPattern.EndTime = tmpEnd;
          pPattern.Interval = rp.PInterval;
          pPattern.Instance = rp.PInstance;
          pPattern.DayOfWeekMask = rp.PDaysOfWeekOutlook;
          this.FillEndPattern(pPattern);
          break;

        // Yearly kinds write no Interval.
        case TerminItemIG.RecurrenceType.Yearly:
          pPattern.RecurrenceType = rp.PRecurrenceTypeOutlook;
          pPattern.StartTime = tmpStart;
          pPattern.EndTime = tmpEnd;
          pPattern.DayOfMonth = rp.PDayOfMonth;
          pPattern.MonthOfYear = rp.PMonthOfYear;
          this.FillEndPattern(pPattern);
          break;

        // Position-in-month yearly series.
        case TerminItemIG.RecurrenceType.YearNth:
          pPattern.RecurrenceType = rp.PRecurrenceTypeOutlook;
          pPattern.StartTime = tmpStart;
          pPattern.EndTime = tmpEnd;
          pPattern.MonthOfYear = rp.PMonthOfYear;
          pPattern.Instance = rp.PInstance;
          pPattern.DayOfWeekMask = rp.PDaysOfWeekOutlook;
          this.FillEndPattern(pPattern);
          break;
      }
    }
    /// <summary>
    /// Fills the End-Mode of the Recurrence
    /// </summary>
    private void FillEndPattern(Microsoft.Office.Interop.Outlook.RecurrencePattern pPattern)
    {
      // Called only from FillPattern, after its own guard.
      if ((pPattern == null) || (this.recurrencePattern == null)) return;
      RecurrencePattern rp = this.PRecurrencePattern;
      // The start date is written in all three end modes.
      pPattern.PatternStartDate = rp.PPatternStartDate;
      // When true, Outlook receives no count or end date.
      pPattern.NoEndDate = rp.PNoEndDate;
      // A positive count wins over the end date, matching PEndMode.
      if (!rp.PNoEndDate)
      {
        // For example occurrences 0 with end date 31.12 writes that end date.
        if (rp.POccurrences == 0)
        {
          pPattern.PatternEndDate = rp.PPatternEndDate;
        }
        else
        {
          // For example occurrences 5 writes Occurrences = 5 and leaves PatternEndDate unwritten.
          pPattern.Occurrences = rp.POccurrences;
        }
      }
    }
    #endregion

    /// <summary>
    /// Saves Information to outlook at the use of no-security
    /// </summary>
    /// <param name="pWithDialog">To show Dialog before saved</param>
    /// <returns>Saved without Error</returns>
    public bool Save(bool pWithDialog)
    {
      // The whole object goes to OutlookWrapper, and its result is returned unchanged.
      return OutlookWrapper.SaveTermin(this, pWithDialog);
    }
    /// <summary>
    /// Deletes Appointment
    /// </summary>
    /// <returns>Deleted without Error</returns>
    public bool Delete()
    {
      // The result of OutlookWrapper.DeleteTermin is returned unchanged.
      return OutlookWrapper.DeleteTermin(this);
    }

    /// <summary>
    /// Writes All Properties into Logger
    /// </summary>
    public void WriteToLog()
    {
      // An exception inside the try is logged through FatalEx and the rest of the dump is skipped.
      try
      {
        // The banner line is built by StringHandler.SetFiller with a width of 70 and the '='
        // character.
        LoggerIG.Info(this, StringHandler.SetFiller("Termin Start", 70, '='));
        LoggerIG.Info(this, "Subject: " + this.PSubject);
        LoggerIG.Info(this, "Organizer: " + this.POrganizer);
        LoggerIG.Info(this, "Start: " + this.PStart.ToString());
        LoggerIG.Info(this, "End: " + this.PEnd.ToString());
        LoggerIG.Info(this, "Location: " + this.PLocation);
        // Reading PIsRecurring creates an empty pattern if none exists yet.
        LoggerIG.Info(this, "IsRecurring: " + this.PIsRecurring.ToString());
        LoggerIG.Info(this, "AllDayEvent: " + this.PAllDayEvent.ToString());
        LoggerIG.Info(this, "Recipients.Count: " + this.PRecipients.Count);
        LoggerIG.Info(this, "Attachments.Count: " + this.PAttachments.Count);
        LoggerIG.Info(this, "AutoResolvedWinner: " + this.PAutoResolvedWinner.ToString());
        LoggerIG.Info(this, "BillingInformation: " + this.PBillingInformation);
        LoggerIG.Info(this, "Body: " + this.PBody);
        LoggerIG.Info(this, "Categories: " + this.PCategories);
        LoggerIG.Info(this, "Companies: " + this.PCompanies);
        LoggerIG.Info(this, "Duration: " + this.PDuration);
        LoggerIG.Info(this, "EntryID: " + this.PEntryID);
        LoggerIG.Info(this, "InternetCodepage: " + this.PInternetCodepage);
        LoggerIG.Info(this, "IsConflict: " + this.PIsConflict.ToString());
        LoggerIG.Info(this, "IsOnlineMeeting: " + this.PIsOnlineMeeting.ToString());
        LoggerIG.Info(this, "LastModificationTime: " + this.PLastModificationTime.ToString());
        LoggerIG.Info(this, "NoAging: " + this.PNoAging.ToString());
        LoggerIG.Info(this, "OptionalAttendees: " + this.POptionalAttendees);
        LoggerIG.Info(this, "OutlookInternalVersion: " + this.POutlookInternalVersion);
        LoggerIG.Info(this, "OutlookVersion: " + this.POutlookVersion);
        LoggerIG.Info(this, "Sensitivity: " + this.PSensitivity.ToString());


        // The pattern block is printed only when a recurrence-marking setter has run.
        if (this.PIsRecurring)
        {
          LoggerIG.Info(this, StringHandler.SetFiller("Pattern Start", 70, '-'));
          RecurrencePattern tmpRP = this.PRecurrencePattern;
          LoggerIG.Info(this, "DayOfMonth: " + tmpRP.PDayOfMonth);
          LoggerIG.Info(this, "Duration: " + tmpRP.PDuration);
          LoggerIG.Info(this, "EndTime: " + tmpRP.PEndTime);
          LoggerIG.Info(this, "Instance: " + tmpRP.PInstance);
          LoggerIG.Info(this, "Interval: " + tmpRP.PInterval);
          LoggerIG.Info(this, "MonthOfYear: " + tmpRP.PMonthOfYear);
          LoggerIG.Info(this, "NoEndDate: " + tmpRP.PNoEndDate);
          LoggerIG.Info(this, "Occurrences: " + tmpRP.POccurrences);
          LoggerIG.Info(this, "PatternEndDate: " + tmpRP.PPatternEndDate);
          LoggerIG.Info(this, "PatternStartDate: " + tmpRP.PPatternStartDate);
          LoggerIG.Info(this, "RecurrenceType: " + tmpRP.PRecurrenceType);
          LoggerIG.Info(this, "RecurrenceTypeOutlook: " + tmpRP.PRecurrenceTypeOutlook);
          LoggerIG.Info(this, "Regenerate: " + tmpRP.PRegenerate.ToString());
          LoggerIG.Info(this, "StartTime: " + tmpRP.PStartTime);

          //AddIns
          if (this.oApp != null)
          {
            // Exceptions are listed only for items built by the full-read constructor that are
            // still recurring in Outlook.
            if (this.oApp.IsRecurring)
            {
              // Each changed or deleted occurrence of the series is one entry here.
              foreach (Microsoft.Office.Interop.Outlook.Exception except in this.oApp.GetRecurrencePattern().Exceptions)
              {
                // One separator line per exception entry.
                LoggerIG.Info(this, StringHandler.SetFiller("Exception Start", 70, '-'));
                LoggerIG.Info(this, "OriginalDate: " + except.OriginalDate);
                // Opens each exception's AppointmentItem to read its EntryID.
                LoggerIG.Info(this, "EntryID: " + except.AppointmentItem.EntryID);
              }
            }
          }
          LoggerIG.Info(this, StringHandler.SetFiller("Pattern End", 70, '-'));
        }

        // PReminder creates the Reminder if it was never set.
        LoggerIG.Info(this, "ReminderMinutesBeforeStart: " + this.PReminder.PMinutesBeforeStart);
        LoggerIG.Info(this, "ReminderOverrideDefault: " + this.PReminder.POverrideDefault.ToString());
        LoggerIG.Info(this, "ReminderPlaySound: " + this.PReminder.PPlaySound.ToString());
        LoggerIG.Info(this, "ReminderSet: " + this.PReminder.PReminderSet.ToString());
        LoggerIG.Info(this, "ReminderSoundFile: " + this.PReminder.PSoundFile);
        LoggerIG.Info(this, "ReplyTime: " + this.PReplyTime.ToString());
        LoggerIG.Info(this, "RequiredAttendees: " + this.PRequiredAttendees);
        LoggerIG.Info(this, "Resources: " + this.PResources);
        LoggerIG.Info(this, "ResponseRequested: " + this.PResponseRequested.ToString());
        LoggerIG.Info(this, "Saved: " + this.PSaved.ToString());
        LoggerIG.Info(this, "Size: " + this.PSize);
        LoggerIG.Info(this, "UnRead: " + this.PUnRead.ToString());
        LoggerIG.Info(this, "ConferenceServerAllowExternal: " + this.PConferenceServerAllowExternal.ToString());
        // Prints *** when a password is filled and nothing otherwise, never the password itself.
        LoggerIG.Info(this, "ConferenceServerPassword: " + (StringHandler.IsFilled(this.PConferenceServerPassword) ? "***" : ""));
        LoggerIG.Info(this, "ConversationIndex: " + this.PConversationIndex);
        LoggerIG.Info(this, "ConversationTopic: " + this.PConversationTopic);
        LoggerIG.Info(this, "CreationTime: " + this.PCreationTime);
      }
      catch (System.Exception ex)
      {
        // Logs the exception and continues to the closing banner.
        LoggerIG.FatalEx(this, ex);
      }
      // Outside the try, so the closing banner is written even after an error.
      LoggerIG.Info(this, StringHandler.SetFiller("Termin End", 70, '='));
    }

    #region *** Properties ***

    /// <summary>
    /// Property entryID of Outlook
    /// </summary>
    public string PEntryID { get { return this.entryID; } set { entryID = value; } }

    #region Core Properties
    /// <summary>
    /// Start property of Outlook
    /// </summary>
    public DateTime PStart { get { return start; } set { start = value; } }
    /// <summary>
    /// End property of Outlook
    /// </summary>
    public DateTime PEnd { get { return end; } set { end = value; } }
    /// <summary>
    /// Subject property of Outlook
    /// </summary>
    public string PSubject { get { return subject; } set { subject = value; } }
    /// <summary>
    /// Body property of Outlook
    /// </summary>
    public string PBody { get { return body; } set { body = value; } }
    /// <summary>
    /// Plain text, no checks.
    /// </summary>
    public string POrganizer { get { return organizer; } set { organizer = value; } }
    /// <summary>
    /// Plain text, no checks.
    /// </summary>
    public string PLocation { get { return location; } set { location = value; } }
    #endregion

    #region Optional Properties
    /// <summary>
    /// Plain flag, no checks.
    /// </summary>
    public bool PAllDayEvent { get { return allDayEvent; } set { allDayEvent = value; } }
    /// <summary>
    /// Read-only; set only by the AppointmentItem constructor.
    /// </summary>
    public bool PAutoResolvedWinner { get { return this.autoResolvedWinner; } }
    /// <summary>
    /// Plain text, no checks.
    /// </summary>
    public string PBillingInformation { get { return billingInformation; } set { billingInformation = value; } }
    /// <summary>
    /// Plain text, no checks.
    /// </summary>
    public string PCategories { get { return this.categories; } set { this.categories = value; } }

    /// <summary>
    /// Plain text, no checks.
    /// </summary>
    public string PCompanies { get { return this.companies; } set { this.companies = value; } }

    /// <summary>
    /// -1 when never read from Outlook or set.
    /// </summary>
    public int PDuration { get { return duration; } set { duration = value; } }
    /// <summary>
    /// -1 when never read from Outlook or set.
    /// </summary>
    public int PInternetCodepage { get { return internetCodepage; } set { internetCodepage = value; } }
    /// <summary>
    /// Local form; the Outlook form is derived from the same field.
    /// </summary>
    public TerminItemIG.Importance PImportance { get { return this.importance; } set { this.importance = value; } }
    /// <summary>
    /// Both directions go through the enum names, never the numeric values.
    /// </summary>
    public Microsoft.Office.Interop.Outlook.OlImportance PImportanceOutlook
    {
      // Maps each local level to the matching Outlook constant.
      get
      {
        // Selects the Outlook constant by the local value.
        switch (this.importance)
        {
          case TerminItemIG.Importance.ImportanceHigh:
            return OlImportance.olImportanceHigh;
          case TerminItemIG.Importance.ImportanceLow:
            return OlImportance.olImportanceLow;
          case TerminItemIG.Importance.ImportanceNormal:
            return OlImportance.olImportanceNormal;
        }
        // Reached only for an undefined local value, which then counts as normal.
        return OlImportance.olImportanceNormal;
      }
      // Reverse mapping into the local enum.
      set
      {
        // An Outlook value not listed below leaves the importance unchanged.
        switch (value)
        {
          case OlImportance.olImportanceHigh:
            this.importance = TerminItemIG.Importance.ImportanceHigh;
            break;
          case OlImportance.olImportanceLow:
            this.importance = TerminItemIG.Importance.ImportanceLow;
            break;
          case OlImportance.olImportanceNormal:
            this.importance = TerminItemIG.Importance.ImportanceNormal;
            break;
        }
      }
    }

    /// <summary>
    /// Local form of the sensitivity.
    /// </summary>
    public TerminItemIG.Sensitivity PSensitivity
    {
      get { return sensitivity; }
      set { sensitivity = value; }
    }
    /// <summary>
    /// Translates by name between the local and Outlook enums.
    /// </summary>
    public Microsoft.Office.Interop.Outlook.OlSensitivity PSensitivityOutlook
    {
      // Maps each local level to the matching Outlook constant.
      get
      {
        switch (this.sensitivity)
        {
          case TerminItemIG.Sensitivity.Confidential:
            return OlSensitivity.olConfidential;
          case TerminItemIG.Sensitivity.Normal:
            return OlSensitivity.olNormal;
          case TerminItemIG.Sensitivity.Personal:
            return OlSensitivity.olPersonal;
          case TerminItemIG.Sensitivity.Private:
            return OlSensitivity.olPrivate;
        }
        // Undefined local values fall back to normal.
        return OlSensitivity.olNormal;
      }
      // Reverse mapping into the local enum.
      set
      {
        // An Outlook value not listed below leaves the field as it was.
        switch (value)
        {
          case OlSensitivity.olConfidential:
            this.sensitivity = TerminItemIG.Sensitivity.Confidential;
            break;
          case OlSensitivity.olNormal:
            this.sensitivity = TerminItemIG.Sensitivity.Normal;
            break;
          case OlSensitivity.olPersonal:
            this.sensitivity = TerminItemIG.Sensitivity.Personal;
            break;
          case OlSensitivity.olPrivate:
            this.sensitivity = TerminItemIG.Sensitivity.Private;
            break;
        }
      }
    }

    /// <summary>
    /// Plain flag, no checks.
    /// </summary>
    public bool PIsOnlineMeeting { get { return this.isOnlineMeeting; } set { this.isOnlineMeeting = value; } }

    /// <summary>
    /// Plain flag, no checks.
    /// </summary>
    public bool PIsConflict { get { return this.isConflict; } set { this.isConflict = value; } }

    /// <summary>
    /// Read-only; set only by the AppointmentItem constructor.
    /// </summary>
    public DateTime PLastModificationTime { get { return this.lastModificationTime; } }

    /// <summary>
    /// Plain flag, no checks.
    /// </summary>
    public bool PNoAging { get { return this.noAging; } set { this.noAging = value; } }

    /// <summary>
    /// Plain text, no checks.
    /// </summary>
    public string POptionalAttendees { get { return this.optionalAttendees; } set { this.optionalAttendees = value; } }

    /// <summary>
    /// -1 when never read from Outlook or set.
    /// </summary>
    public int POutlookInternalVersion { get { return this.outlookInternalVersion; } set { this.outlookInternalVersion = value; } }

    /// <summary>
    /// Plain text, no checks.
    /// </summary>
    public string POutlookVersion { get { return this.outlookVersion; } set { this.outlookVersion = value; } }

    /// <summary>
    /// (Recurrence Logik)
    /// </summary>
    public bool PIsRecurring
    {
      // Goes through PRecurrencePattern, so this read creates an empty pattern when none exists;
      // it returns false until a recurrence-marking setter has run.
      get { return this.PRecurrencePattern.PIsRecurring; }
    }

    /// <summary>
    /// (Recurrence Logik)
    /// </summary>
    public RecurrencePattern PRecurrencePattern
    {
      // Lazily creates the pattern, so callers never get null; the object is shared, and changes
      // made through it alter this item.
      get
      {
        // Only the first access creates it; ClearPattern sets it back to null.
        if (recurrencePattern == null)
        {
          recurrencePattern = new RecurrencePattern();
        }
        return this.recurrencePattern;
      }
    }

    /// <summary>
    /// Lazily created, so callers never get null.
    /// </summary>
    public Reminder PReminder
    {
      // Returns the one shared Reminder instance.
      get
      {
        // Only the first access creates it.
        if (reminder == null)
        {
          reminder = new Reminder();
        }
        return this.reminder;
      }
    }

    /// <summary>
    /// Plain date, no checks.
    /// </summary>
    public DateTime PReplyTime { get { return this.replyTime; } set { this.replyTime = value; } }

    /// <summary>
    /// Plain text, no checks.
    /// </summary>
    public string PRequiredAttendees { get { return this.requiredAttendees; } set { this.requiredAttendees = value; } }

    /// <summary>
    /// Plain text, no checks.
    /// </summary>
    public string PResources { get { return this.resources; } set { this.resources = value; } }

    /// <summary>
    /// Plain flag, no checks.
    /// </summary>
    public bool PResponseRequested { get { return this.responseRequested; } set { this.responseRequested = value; } }

    /// <summary>
    /// Plain flag, no checks.
    /// </summary>
    public bool PSaved { get { return this.saved; } set { this.saved = value; } }

    /// <summary>
    /// -1 when never read from Outlook.
    /// </summary>
    public int PSize { get { return this.size; } set { this.size = value; } }

    /// <summary>
    /// Plain flag, no checks.
    /// </summary>
    public bool PUnRead { get { return this.unRead; } set { this.unRead = value; } }

    /// <summary>
    /// Plain flag, no checks.
    /// </summary>
    public bool PConferenceServerAllowExternal { get { return this.conferenceServerAllowExternal; } set { this.conferenceServerAllowExternal = value; } }

    /// <summary>
    /// Stored as given; only WriteToLog masks it.
    /// </summary>
    public string PConferenceServerPassword { get { return this.conferenceServerPassword; } set { this.conferenceServerPassword = value; } }

    /// <summary>
    /// Plain text, no checks.
    /// </summary>
    public string PConversationIndex { get { return this.conversationIndex; } set { this.conversationIndex = value; } }

    /// <summary>
    /// Plain text, no checks.
    /// </summary>
    public string PConversationTopic { get { return this.conversationTopic; } set { this.conversationTopic = value; } }

    /// <summary>
    /// Plain date, no checks.
    /// </summary>
    public DateTime PCreationTime { get { return this.creationTime; } set { this.creationTime = value; } }
    #endregion

    #region Assistents

    /// <summary>
    /// The getter hands out the live list; the setter appends to it instead of replacing it.
    /// </summary>
    public ArrayList PRecipients
    {
      // Returns the live list, not a copy.
      get { return this.recipients; }
      // Appends; assigning twice adds both sets of names.
      set
      {
        // A null list is ignored.
        if (value != null)
        {
          // Every element is cast to string, so a non-string element throws.
          foreach (string item in value)
          {
            // Empty entries are skipped, as judged by StringHandler.IsFilled.
            if (StringHandler.IsFilled(item))
            {
              this.recipients.Add(item);
            }
          }
        }
      }
    }
    /// <summary>
    /// ';'-joined view of the recipient list.
    /// </summary>
    public string PRecipients_String
    {
      // Joined by StringHandler with ';'.
      get { return StringHandler.ArrayListToString(this.recipients, ';'); }
      // Replaces the whole list with the ';'-split parts.
      set { this.recipients = StringHandler.StringToArrayList(value, ';'); }
    }
    /// <summary>
    /// Array view; the getter copies, the setter appends.
    /// </summary>
    public string[] PRecipients_List
    {
      // Copies into a new string array; changes to it do not reach the list.
      get { return (string[])this.recipients.ToArray(typeof(string)); }
      // Appends every element, without the empty-value filter used by PRecipients.
      set
      {
        if (value != null)
        {
          foreach (string item in value)
          {
            this.recipients.Add(item);
          }
        }
      }
    }

    /// <summary>
    /// Same rules as PRecipients: live list out, filtered append in.
    /// </summary>
    public ArrayList PAttachments
    {
      get { return this.attachments; }
      // Appends filled string entries; a null list is ignored.
      set
      {
        if (value != null)
        {
          foreach (string item in value)
          {
            if (StringHandler.IsFilled(item))
            {
              this.attachments.Add(item);
            }
          }
        }
      }
    }

    /// <summary>
    /// ';'-joined view of the attachment list.
    /// </summary>
    public string PAttachments_String
    {
      get { return StringHandler.ArrayListToString(this.attachments, ';'); }
      // Replaces the whole list with the ';'-split parts.
      set { this.attachments = StringHandler.StringToArrayList(value, ';'); }
    }

    /// <summary>
    /// Array view; the getter copies, the setter appends.
    /// </summary>
    public string[] PAttachments_List
    {
      get { return (string[])this.attachments.ToArray(typeof(string)); }
      // Appends every element, without filtering empty values.
      set
      {
        if (value != null)
        {
          foreach (string item in value)
          {
            this.attachments.Add(item);
          }
        }
      }
    }
    /// <summary>
    /// Plain flag; no logic in this class reads it.
    /// </summary>
    public bool PForSynchronize { get { return forSynchronize; } set { forSynchronize = value; } }

    #endregion

    #endregion

  }
}
