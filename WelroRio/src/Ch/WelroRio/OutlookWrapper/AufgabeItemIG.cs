/*
 * Holds an Outlook task as a plain object. Its fields are filled either by hand, through the
 * constructors and setters, or in one pass from an Outlook.TaskItem. The whole object is then
 * handed to OutlookWrapper to save or delete. The class keeps its own enums for importance,
 * sensitivity, recurrence type and weekdays, and paired properties convert each to and from the
 * matching Outlook enum by name rather than by number. Recurrence and reminder details live in
 * nested objects created on first access. Attachments sit in one ArrayList of strings that three
 * properties expose as a list, a semicolon-joined string and an array.
 */
using System;
using System.Collections;
using Outlook = Microsoft.Office.Interop.Outlook;
using Ch.QuaroRa;

namespace Ch.WelroRio.OutlookWrapper
{
    /// <summary>
    /// A fresh instance holds only the field initializers. Int fields such as PDuration, PSize,
    /// PPercentComplete and PInternetCodepage start at -1, string fields start empty, and DateTime
    /// fields stay at default(DateTime). They keep those values until a constructor or setter
    /// overwrites them.
    /// </summary>
    public class AufgabeItemIG
    {
        /// <summary>
        /// Recurrence kinds with explicit values 0 to 5. RecurrencePattern.PTypeOutlook converts
        /// them to Outlook's OlRecurrenceType by matching names in a switch, so these numbers are
        /// never cast across and need not equal Outlook's.
        /// </summary>
        public enum RecurrenceType
        {
           RecursDaily       = 0,
           RecursMonthly     = 1,
           RecursMonthNth    = 2,
           RecursWeekly      = 3,
           RecursYearly      = 4,
           RecursYearNth     = 5,
        }

        /// <summary>
        /// Flags enum with one bit per weekday, from Sunday at bit 0 up to Saturday at bit 6, so
        /// days combine with the | operator. For example, Monday | Friday is 2 | 32 = 34. A value
        /// of 0 means no day is selected.
        /// </summary>
        [FlagsAttribute()]
        public enum DaysOfWeek
        {
           Sunday      = 1,
           Monday      = 1 << 1,
           Tuesday     = 1 << 2,
           Wednesday   = 1 << 3,
           Thursday    = 1 << 4,
           Friday      = 1 << 5,
           Saturday    = 1 << 6,
        }

        /// <summary>
        /// Importance levels that PImportanceOutlook converts to and from Outlook.OlImportance case
        /// by case. The numbers here are therefore independent of Outlook's.
        /// </summary>
        public enum Importance
        {
            ImportanceHigh      = 0,
            ImportanceLow       = 1,
            ImportanceNormal    = 2,
        }

        /// <summary>
        /// Sensitivity levels that PSensitivityOutlook converts to and from Outlook.OlSensitivity
        /// by name, so the 0 to 3 values here are used only inside this class.
        /// </summary>
        public enum Sensitivity
        {
            Confidential    = 0,
            Normal          = 1,
            Personal        = 2,
            Private         = 3
        }

        /// <summary>
        /// Set only at the end of the full-copy branch of the TaskItem constructor. It stays null
        /// for objects built from values or copied with pNoSecurity true.
        /// </summary>
        private Outlook.TaskItem oTask = null;

        // constructors
        public AufgabeItemIG()
        {

        }

        /// <summary>
        /// Builds a task from values. The attachment string is split on ';' by the
        /// PAttachments_String setter, which replaces the empty list with one entry per part; for
        /// example, "a.txt;b.txt" gives two entries. PStartDate stays at default(DateTime) in this
        /// overload.
        /// </summary>
        public AufgabeItemIG(DateTime pFaellig, string pSubject, string pBody, string pAttachment)
        {
            this.PDueDate       = pFaellig;
            this.PSubject       = pSubject;
            this.PBody          = pBody;
            this.PAttachments_String = pAttachment;
        }

        /// <summary>
        /// Same as the string overload, but also sets PStartDate, so the task carries both a start
        /// and a due date.
        /// </summary>
        public AufgabeItemIG(DateTime pFaellig, DateTime pStartDate, string pSubject, string pBody, string pAttachment)
        {
            this.PDueDate       = pFaellig;
            this.PStartDate     = pStartDate;
            this.PSubject       = pSubject;
            this.PBody          = pBody;
            this.PAttachments_String = pAttachment;
        }

        /// <summary>
        /// Hands the array to the PAttachments_List setter, which appends every element with no
        /// filtering. Empty or null strings in the array therefore become attachment entries, while
        /// a null array leaves the list empty.
        /// </summary>
        public AufgabeItemIG(DateTime pFaellig, string pSubject, string pBody, string[] pAttachments)
        {
            this.PDueDate       = pFaellig;
            this.PSubject       = pSubject;
            this.PBody          = pBody;
            this.PAttachments_List = pAttachments;
        }

        /// <summary>
        /// Same as the array overload, but also sets PStartDate.
        /// </summary>
        public AufgabeItemIG(DateTime pFaellig, DateTime pStartDate, string pSubject, string pBody, string[] pAttachments)
        {
            this.PDueDate       = pFaellig;
            this.PStartDate     = pStartDate;
            this.PSubject       = pSubject;
            this.PBody          = pBody;
            this.PAttachments_List = pAttachments;
        }

        /// <summary>
        /// Hands the ArrayList to the PAttachments setter, which copies only entries that pass
        /// StringHandler.IsFilled. Each element must be a string, or the foreach cast in that
        /// setter throws InvalidCastException. A null list leaves the attachments empty.
        /// </summary>
        public AufgabeItemIG(DateTime pFaellig, string pSubject, string pBody, ArrayList pAttachments)
        {
            this.PDueDate       = pFaellig;
            this.PSubject       = pSubject;
            this.PBody          = pBody;
            this.PAttachments   = pAttachments;
        }

        /// <summary>
        /// Same as the ArrayList overload, but also sets PStartDate. Attachment entries are
        /// filtered by StringHandler.IsFilled in the same way.
        /// </summary>
        public AufgabeItemIG(DateTime pFaellig, DateTime pStartDate, string pSubject, string pBody, ArrayList pAttachments)
        {
            this.PDueDate       = pFaellig;
            this.PStartDate     = pStartDate;
            this.PSubject       = pSubject;
            this.PBody          = pBody;
            this.PAttachments   = pAttachments;
        }

        /// <summary>
        /// Chains to the copying constructor with pNoSecurity false, so the full set of properties
        /// is read from the task.
        /// </summary>
        public AufgabeItemIG(Outlook.TaskItem pTaskItem) : this(pTaskItem, false)
        {
        }

        /// <summary>
        /// Copies an Outlook task into this object. The EntryID read is wrapped in a catch-all, so
        /// a failure there leaves PEntryID empty and the copy carries on. Start date, due date,
        /// completion date and subject are then read in every case. With pNoSecurity true the copy
        /// stops there: body, attachments, recurrence, reminder and the other fields keep their
        /// defaults, and oTask stays null. Otherwise the remaining properties are copied, with
        /// importance, sensitivity and recurrence type passing through the Outlook-enum converters.
        /// </summary>
        public AufgabeItemIG(Outlook.TaskItem pTaskItem, bool pNoSecurity)
        {
            {
                // Any exception from reading EntryID is swallowed. PEntryID then keeps the empty
                // string from its field initializer.
                try
                {
                    this.PEntryID = pTaskItem.EntryID;
                }
                catch
                {
                    // nothing
                }
                this.PStartDate = pTaskItem.StartDate;
                this.PDueDate = pTaskItem.DueDate;
                this.PDateCompleted = pTaskItem.DateCompleted;
                this.PSubject = pTaskItem.Subject;

                // With pNoSecurity true the block below is skipped entirely, so only the values
                // read above are filled.
                if (pNoSecurity)
                {
                    // nothing
                }
                else
                {
                    // Only each attachment's FileName is kept, not its content. The finished list
                    // goes through the PAttachments setter, which appends entries passing
                    // StringHandler.IsFilled to the still-empty list.
                    ArrayList lstAttachments = new ArrayList();
                    foreach (Outlook.Attachment attachment in pTaskItem.Attachments)
                    {
                        lstAttachments.Add(attachment.FileName);
                    }

                    this.PAttachments = lstAttachments;
                    // Written straight to the backing field because PAutoResolvedWinner, like
                    // PIsRecurring and PLastModificationTime, has no setter. This constructor is
                    // the only code in the class that assigns those three fields.
                    this.autoResolvedWinner = pTaskItem.AutoResolvedWinner;
                    this.PBillingInformation = pTaskItem.BillingInformation;
                    this.PBody = pTaskItem.Body;
                    this.PCategories = pTaskItem.Categories;
                    this.PCompanies = pTaskItem.Companies;
                    this.PCardData = pTaskItem.CardData;
                    this.PComplete = pTaskItem.Complete;
                    this.PConversationIndex = pTaskItem.ConversationIndex;
                    this.PConversationTopic = pTaskItem.ConversationTopic;
                    this.PCreationTime = pTaskItem.CreationTime;
                    this.PDateCompleted = pTaskItem.DateCompleted;
                    this.PDelegator = pTaskItem.Delegator;
                    this.PEntryID = pTaskItem.EntryID;
                    this.PDueDate = pTaskItem.DueDate;
                    this.PInternetCodepage = pTaskItem.InternetCodepage;
                    this.PIsConflict = pTaskItem.IsConflict;
                    this.PPercentComplete = pTaskItem.PercentComplete;
                    this.isRecurring = pTaskItem.IsRecurring;
                    this.lastModificationTime = pTaskItem.LastModificationTime;
                    this.PLocation = pTaskItem.SchedulePlusPriority;
                    this.PNoAging = pTaskItem.NoAging;
                    // Goes through the converting setter. An OlImportance value outside its three
                    // cases leaves the default ImportanceNormal in place.
                    this.PImportanceOutlook = pTaskItem.Importance;
                    // Goes through the converting setter. An OlSensitivity value outside its four
                    // cases leaves the default Normal in place.
                    this.PSensitivityOutlook = pTaskItem.Sensitivity;
                    this.PStartDate = pTaskItem.StartDate;
                    this.PStatusOnCompletionRecipients = pTaskItem.StatusOnCompletionRecipients;
                    this.PStatusUpdateRecipients = pTaskItem.StatusUpdateRecipients;
                    this.PTeamTask = pTaskItem.TeamTask;
                    this.PTotalWork = pTaskItem.TotalWork;
                    this.POutlookInternalVersion = pTaskItem.OutlookInternalVersion;
                    this.POutlookVersion = pTaskItem.OutlookVersion;

                    // The pattern is copied only for recurring tasks. The PRecurrencePattern
                    // getter creates the nested object on this first access.
                    if (pTaskItem.IsRecurring)
                    {
                        Outlook.RecurrencePattern tmpRecPat = pTaskItem.GetRecurrencePattern();
                        // ourRecPat is the very object this instance holds, so the assignments
                        // below fill it in place and need no write-back.
                        RecurrencePattern ourRecPat = this.PRecurrencePattern;
                        ourRecPat.PDayOfMonth = tmpRecPat.DayOfMonth;
                        ourRecPat.PDuration = tmpRecPat.Duration;
                        ourRecPat.PEndTime = tmpRecPat.EndTime;
                        ourRecPat.PInstance = tmpRecPat.Instance;
                        ourRecPat.PInterval = tmpRecPat.Interval;
                        ourRecPat.PMonthOfYear = tmpRecPat.MonthOfYear;
                        ourRecPat.PNoEndDate = tmpRecPat.NoEndDate;
                        ourRecPat.POccurrences = tmpRecPat.Occurrences;
                        ourRecPat.PPatternEndDate = tmpRecPat.PatternEndDate;
                        ourRecPat.PPatternStartDate = tmpRecPat.PatternStartDate;
                        ourRecPat.PRegenerate = tmpRecPat.Regenerate;
                        ourRecPat.PStartTime = tmpRecPat.StartTime;
                        // Mapped by name into PType. An unmatched Outlook value keeps the default
                        // RecursDaily.
                        ourRecPat.PTypeOutlook = tmpRecPat.RecurrenceType;
                    }

                    // This first access to PReminder creates the Reminder object, and all five
                    // reminder values are then written into that one instance.
                    this.PReminder.PRemindTime = pTaskItem.ReminderTime;
                    this.PReminder.POverrideDefault = pTaskItem.ReminderOverrideDefault;
                    this.PReminder.PPlaySound = pTaskItem.ReminderPlaySound;
                    this.PReminder.PReminderSet = pTaskItem.ReminderSet;
                    this.PReminder.PSoundFile = pTaskItem.ReminderSoundFile;

                    this.PSaved = pTaskItem.Saved;
                    this.PSize = pTaskItem.Size;
                    this.PSubject = pTaskItem.Subject;
                    this.PUnRead = pTaskItem.UnRead;
                    // The Outlook task is kept only when the full copy ran.
                    oTask = pTaskItem;
                }
            }
        }

        // methods
        public bool Save(bool pWithDialog)
        {
            // Passes the whole object and the dialog flag to OutlookWrapper.SaveAufgabe and
            // returns that method's result unchanged.
            return OutlookWrapper.SaveAufgabe(this, pWithDialog);
        }

        public bool Delete()
        {
            // Returns whatever OutlookWrapper.DeleteAufgabe reports for this object.
            return OutlookWrapper.DeleteAufgabe(this);
        }

        /// <summary>
        /// Methode schreibt alle Daten der Aufgabe in die Logdatei 
        /// </summary>
        public void WriteToLog()
        {
            // The log block is framed by lines built with StringHandler.SetFiller(text, 70, fill).
            // The task uses '=' as the fill character and the nested recurrence block uses '-'.
            // Every line is logged at priority MAX_RESULT.
            LoggerIG.Info(this, StringHandler.SetFiller("Aufgabe Start", 70, '='), LoggerIG.Priority.MAX_RESULT);
            LoggerIG.Info(this, "Subject: " + this.PSubject, LoggerIG.Priority.MAX_RESULT);
            LoggerIG.Info(this, "Delegator: " + this.PDelegator, LoggerIG.Priority.MAX_RESULT);
            LoggerIG.Info(this, "StartDate: " + this.PStartDate.ToString(), LoggerIG.Priority.MAX_RESULT);
            LoggerIG.Info(this, "DueDate: " + this.PDueDate.ToString(), LoggerIG.Priority.MAX_RESULT);
            LoggerIG.Info(this, "Location: " + this.PLocation, LoggerIG.Priority.MAX_RESULT);
            // isRecurring is assigned only by the TaskItem constructor, so tasks built from values
            // always log False here and skip the pattern section below.
            LoggerIG.Info(this, "IsRecurring: " + this.PIsRecurring.ToString(), LoggerIG.Priority.MAX_RESULT);
            // Only the number of attachments is logged, not their names.
            LoggerIG.Info(this, "Attachments.Count: " + this.PAttachments.Count, LoggerIG.Priority.MAX_RESULT);
            LoggerIG.Info(this, "AutoResolvedWinner: " + this.PAutoResolvedWinner.ToString(), LoggerIG.Priority.MAX_RESULT);
            LoggerIG.Info(this, "BillingInformation: " + this.PBillingInformation, LoggerIG.Priority.MAX_RESULT);
            LoggerIG.Info(this, "Body: " + this.PBody, LoggerIG.Priority.MAX_RESULT);
            LoggerIG.Info(this, "Categories: " + this.PCategories, LoggerIG.Priority.MAX_RESULT);
            LoggerIG.Info(this, "Companies: " + this.PCompanies, LoggerIG.Priority.MAX_RESULT);
            // This is the task-level PDuration, which the TaskItem constructor does not fill, so
            // it logs -1 unless a caller has set it. The pattern's own duration is logged
            // separately below.
            LoggerIG.Info(this, "Duration: " + this.PDuration, LoggerIG.Priority.MAX_RESULT);
            LoggerIG.Info(this, "EntryID: " + this.PEntryID, LoggerIG.Priority.MAX_RESULT);
            LoggerIG.Info(this, "CardData: " + this.PCardData, LoggerIG.Priority.MAX_RESULT);
            LoggerIG.Info(this, "Complete: " + this.PComplete.ToString(), LoggerIG.Priority.MAX_RESULT);
            LoggerIG.Info(this, "DateCompleted: " + this.PDateCompleted, LoggerIG.Priority.MAX_RESULT);
            LoggerIG.Info(this, "PercentComplete: " + this.PPercentComplete, LoggerIG.Priority.MAX_RESULT);
            LoggerIG.Info(this, "StatusOnCompletionRecipients: " + this.PStatusOnCompletionRecipients, LoggerIG.Priority.MAX_RESULT);
            LoggerIG.Info(this, "StatusUpdateRecipients: " + this.PStatusUpdateRecipients, LoggerIG.Priority.MAX_RESULT);
            LoggerIG.Info(this, "TeamTask: " + this.PTeamTask.ToString(), LoggerIG.Priority.MAX_RESULT);
            LoggerIG.Info(this, "TotalWork: " + this.PTotalWork, LoggerIG.Priority.MAX_RESULT);
            LoggerIG.Info(this, "Importance: " + this.PImportance.ToString(), LoggerIG.Priority.MAX_RESULT);
            LoggerIG.Info(this, "InternetCodepage: " + this.PInternetCodepage, LoggerIG.Priority.MAX_RESULT);
            LoggerIG.Info(this, "IsConflict: " + this.PIsConflict.ToString(), LoggerIG.Priority.MAX_RESULT);
            LoggerIG.Info(this, "IsOnlineMeeting: " + this.PIsOnlineMeeting.ToString(), LoggerIG.Priority.MAX_RESULT);
            LoggerIG.Info(this, "LastModificationTime: " + this.PLastModificationTime.ToString(), LoggerIG.Priority.MAX_RESULT);
            LoggerIG.Info(this, "NoAging: " + this.PNoAging.ToString(), LoggerIG.Priority.MAX_RESULT);
            LoggerIG.Info(this, "OptionalAttendees: " + this.POptionalAttendees, LoggerIG.Priority.MAX_RESULT);
            LoggerIG.Info(this, "OutlookInternalVersion: " + this.POutlookInternalVersion, LoggerIG.Priority.MAX_RESULT);
            LoggerIG.Info(this, "OutlookVersion: " + this.POutlookVersion, LoggerIG.Priority.MAX_RESULT);
            LoggerIG.Info(this, "Sensitivity: " + this.PSensitivity.ToString(), LoggerIG.Priority.MAX_RESULT);
            // The recurrence section is written only for recurring tasks. PRecurrencePattern never
            // returns null here, because its getter creates the object when missing.
            if (this.PIsRecurring)
            {
                LoggerIG.Info(this, StringHandler.SetFiller("Pattern Start", 70, '-'), LoggerIG.Priority.MAX_RESULT);
                RecurrencePattern pattern = this.PRecurrencePattern;
                LoggerIG.Info(this, "DayOfMonth: " + pattern.PDayOfMonth, LoggerIG.Priority.MAX_RESULT);
                LoggerIG.Info(this, "Duration: " + pattern.PDuration, LoggerIG.Priority.MAX_RESULT);
                LoggerIG.Info(this, "EndTime: " + pattern.PEndTime, LoggerIG.Priority.MAX_RESULT);
                LoggerIG.Info(this, "Instance: " + pattern.PInstance, LoggerIG.Priority.MAX_RESULT);
                LoggerIG.Info(this, "Interval: " + pattern.PInterval, LoggerIG.Priority.MAX_RESULT);
                LoggerIG.Info(this, "MonthOfYear: " + pattern.PMonthOfYear, LoggerIG.Priority.MAX_RESULT);
                LoggerIG.Info(this, "NoEndDate: " + pattern.PNoEndDate.ToString(), LoggerIG.Priority.MAX_RESULT);
                LoggerIG.Info(this, "Occurrences: " + pattern.POccurrences, LoggerIG.Priority.MAX_RESULT);
                LoggerIG.Info(this, "PatternEndDate: " + pattern.PPatternEndDate.ToString(), LoggerIG.Priority.MAX_RESULT);
                LoggerIG.Info(this, "PatternStartDate: " + pattern.PPatternStartDate, LoggerIG.Priority.MAX_RESULT);
                // PType and PTypeOutlook always name the same recurrence kind, because
                // PTypeOutlook is computed from PType on every read.
                LoggerIG.Info(this, "Type: " + pattern.PType, LoggerIG.Priority.MAX_RESULT);
                LoggerIG.Info(this, "TypeOutlook: " + pattern.PTypeOutlook, LoggerIG.Priority.MAX_RESULT);
                LoggerIG.Info(this, "Regenerate: " + pattern.PRegenerate.ToString(), LoggerIG.Priority.MAX_RESULT);
                LoggerIG.Info(this, "StartTime: " + pattern.PStartTime, LoggerIG.Priority.MAX_RESULT);
                LoggerIG.Info(this, StringHandler.SetFiller("Pattern End", 70, '-'), LoggerIG.Priority.MAX_RESULT);
            }
            // Reading PReminder creates an empty Reminder when none exists yet, so for a task
            // built from values this logs the Reminder defaults.
            LoggerIG.Info(this, "ReminderTime: " + this.PReminder.PRemindTime, LoggerIG.Priority.MAX_RESULT);
            LoggerIG.Info(this, "ReminderOverrideDefault: " + this.PReminder.POverrideDefault.ToString(), LoggerIG.Priority.MAX_RESULT);
            LoggerIG.Info(this, "ReminderPlaySound: " + this.PReminder.PPlaySound.ToString(), LoggerIG.Priority.MAX_RESULT);
            LoggerIG.Info(this, "ReminderSet: " + this.PReminder.PReminderSet.ToString(), LoggerIG.Priority.MAX_RESULT);
            LoggerIG.Info(this, "ReminderSoundFile: " + this.PReminder.PSoundFile, LoggerIG.Priority.MAX_RESULT);
            LoggerIG.Info(this, "RequiredAttendees: " + this.PRequiredAttendees, LoggerIG.Priority.MAX_RESULT);
            LoggerIG.Info(this, "Resources: " + this.PResources, LoggerIG.Priority.MAX_RESULT);
            LoggerIG.Info(this, "ResponseRequested: " + this.PResponseRequested.ToString(), LoggerIG.Priority.MAX_RESULT);
            LoggerIG.Info(this, "Saved: " + this.PSaved.ToString(), LoggerIG.Priority.MAX_RESULT);
            LoggerIG.Info(this, "Size: " + this.PSize, LoggerIG.Priority.MAX_RESULT);
            LoggerIG.Info(this, "UnRead: " + this.PUnRead.ToString(), LoggerIG.Priority.MAX_RESULT);
            LoggerIG.Info(this, "ConversationIndex: " + this.PConversationIndex, LoggerIG.Priority.MAX_RESULT);
            LoggerIG.Info(this, "ConversationTopic: " + this.PConversationTopic, LoggerIG.Priority.MAX_RESULT);
            LoggerIG.Info(this, "CreationTime: " + this.PCreationTime, LoggerIG.Priority.MAX_RESULT);
            LoggerIG.Info(this, StringHandler.SetFiller("Aufgabe End", 70, '='), LoggerIG.Priority.MAX_RESULT);
        }

        // properties
        private string entryID = "";
        /// <summary>
        /// Outlook's item identifier. It is empty for objects built from values and when the
        /// guarded EntryID read in the TaskItem constructor failed.
        /// </summary>
        public string PEntryID
        {
            get { return this.entryID; }
            set { this.entryID = value; }
        }

        /// <summary>
        /// The value constructors that take no start date leave this at default(DateTime).
        /// </summary>
        private DateTime startDate;
        public DateTime PStartDate
        {
            get { return this.startDate; }
            set { this.startDate = value; }
        }

        private DateTime dueDate;
        public DateTime PDueDate
        {
            get { return this.dueDate; }
            set { this.dueDate = value; }
        }

        private string subject = "";
        public string PSubject
        {
            get { return this.subject; }
            set { this.subject = value; }
        }

        private bool teamTask = false;
        public bool PTeamTask
        {
            get { return this.teamTask; }
            set { this.teamTask = value; }
        }

        private int totalWork = 0;
        public int PTotalWork
        {
            get { return this.totalWork; }
            set { this.totalWork = value; }
        }

        private string body = "";
        public string PBody
        {
            get { return this.body; }
            set { this.body = value; }
        }

        private string location = "";
        public string PLocation
        {
            get { return this.location; }
            set { this.location = value; }
        }

        /// <summary>
        /// Read-only; the TaskItem constructor is the only code that sets it, through the field.
        /// </summary>
        private bool isRecurring = false;
        public bool PIsRecurring
        {
            get { return this.isRecurring; }
        }

        /// <summary>
        /// Read-only; the TaskItem constructor is the only code that sets it, and it stays false
        /// for objects built from values.
        /// </summary>
        private bool autoResolvedWinner = false;
        public bool PAutoResolvedWinner
        {
            get { return this.autoResolvedWinner; }
        }
        
        private string billingInformation = "";
        public string PBillingInformation
        {
            get { return this.billingInformation; }
            set { this.billingInformation = value; }
        }

        private string categories = "";
        public string PCategories
        {
            get { return this.categories; }
            set { this.categories = value; }
        }

        private string companies = "";
        public string PCompanies
        {
            get { return this.companies; }
            set { this.companies = value; }
        }

        /// <summary>
        /// Starts at -1, and the TaskItem constructor leaves it there.
        /// </summary>
        private int duration = -1;
        public int PDuration
        {
            get { return this.duration; }
            set { this.duration = value; }
        }

        /// <summary>
        /// Starts at -1 until it is copied from the Outlook item's InternetCodepage.
        /// </summary>
        private int internetCodepage = -1;
        public int PInternetCodepage
        {
            get { return this.internetCodepage; }
            set { this.internetCodepage = value; }
        }

        /// <summary>
        /// Defaults to ImportanceNormal, which is also what PImportanceOutlook reports for any
        /// value outside the three defined members.
        /// </summary>
        private Importance importance = Importance.ImportanceNormal;
        public Importance PImportance
        {
            get { return this.importance; }
            set { this.importance = value; }
        }
        /// <summary>
        /// Maps the stored Importance to Outlook's enum case by case, so ImportanceHigh (0 here)
        /// returns olImportanceHigh whatever number Outlook uses for it. The default branch handles
        /// only values cast outside the enum and reports normal importance.
        /// </summary>
        public Outlook.OlImportance PImportanceOutlook
        {
            get 
            { 
                switch (this.importance)
                {
                    case Importance.ImportanceHigh:
                        return Outlook.OlImportance.olImportanceHigh;

                    case Importance.ImportanceLow:
                        return Outlook.OlImportance.olImportanceLow;

                    case Importance.ImportanceNormal:
                        return Outlook.OlImportance.olImportanceNormal;

                    default:
                        return Outlook.OlImportance.olImportanceNormal;
                }
            }
            // The switch has no default branch, so setting an OlImportance value outside the three
            // cases leaves the stored importance unchanged.
            set 
            {
                switch (value)
                {
                    case Outlook.OlImportance.olImportanceHigh:
                        this.importance = Importance.ImportanceHigh;
                        break;

                    case Outlook.OlImportance.olImportanceLow:
                        this.importance = Importance.ImportanceLow;
                        break;

                    case Outlook.OlImportance.olImportanceNormal:
                        this.importance = Importance.ImportanceNormal;
                        break;
                }
            }
        }

        private Sensitivity sensitivity = Sensitivity.Normal;
        public Sensitivity PSensitivity
        {
            get { return this.sensitivity; }
            set { this.sensitivity = value; }
        }
        /// <summary>
        /// Maps each of the four Sensitivity members to its Outlook counterpart by name. The
        /// default branch covers only values cast outside the enum and reports olNormal.
        /// </summary>
        public Outlook.OlSensitivity PSensitivityOutlook
        {
            get 
            {
                switch (this.sensitivity)
                {
                    case Sensitivity.Confidential:
                        return Outlook.OlSensitivity.olConfidential;

                    case Sensitivity.Normal:
                        return Outlook.OlSensitivity.olNormal;

                    case Sensitivity.Personal:
                        return Outlook.OlSensitivity.olPersonal;

                    case Sensitivity.Private:
                        return Outlook.OlSensitivity.olPrivate;

                    default:
                        return Outlook.OlSensitivity.olNormal;
                }
            }
            // An OlSensitivity value outside the four handled cases leaves the stored sensitivity
            // unchanged.
            set 
            {
                switch (value)
                {
                    case Outlook.OlSensitivity.olConfidential:
                        this.sensitivity = Sensitivity.Confidential;
                        break;

                    case Outlook.OlSensitivity.olNormal:
                        this.sensitivity = Sensitivity.Normal;
                        break;

                    case Outlook.OlSensitivity.olPersonal:
                        this.sensitivity = Sensitivity.Personal;
                        break;

                    case Outlook.OlSensitivity.olPrivate:
                        this.sensitivity = Sensitivity.Private;
                        break;
                }
            }
        }
        
        private bool isOnlineMeeting = false;
        public bool PIsOnlineMeeting
        {
            get { return this.isOnlineMeeting; }
            set { this.isOnlineMeeting = value; }
        }

        private bool isConflict = false;
        public bool PIsConflict
        {
            get { return this.isConflict; }
            set { this.isConflict = value; }
        }

        /// <summary>
        /// Read-only. The TaskItem constructor fills it from LastModificationTime; otherwise it
        /// stays at default(DateTime).
        /// </summary>
        private DateTime lastModificationTime;
        public DateTime PLastModificationTime
        {
            get { return this.lastModificationTime; }
        }

        private bool noAging = false;
        public bool PNoAging
        {
            get { return this.noAging; }
            set { this.noAging = value; }
        }

        private string optionalAttendees = "";
        public string POptionalAttendees
        {
            get { return this.optionalAttendees; }
            set { this.optionalAttendees = value; }
        }

        /// <summary>
        /// Starts at -1 until it is copied from the Outlook item's OutlookInternalVersion.
        /// </summary>
        private int outlookInternalVersion = -1;
        public int POutlookInternalVersion
        {
            get { return this.outlookInternalVersion; }
            set { this.outlookInternalVersion = value; }
        }

        private string outlookVersion = "";
        public string POutlookVersion
        {
            get { return this.outlookVersion; }
            set { this.outlookVersion = value; }
        }

        /// <summary>
        /// Starts at -1, so a task that was never copied from Outlook or set by a caller can be
        /// told apart from one that is 0 percent complete.
        /// </summary>
        private int percentComplete = -1;
        public int PPercentComplete
        {
            get { return this.percentComplete; }
            set { this.percentComplete = value; }
        }

        /// <summary>
        /// The recurrence rules of a task, kept apart from Outlook's own object. The TaskItem
        /// constructor fills it from Outlook's RecurrencePattern, and WriteToLog prints it. PType
        /// and PDaysOfWeek each have an Outlook-typed twin that converts on every read and write
        /// instead of storing a second copy.
        /// </summary>
        public class RecurrencePattern
        {
            private RecurrenceType type = RecurrenceType.RecursDaily;
            public RecurrenceType PType
            {
                get { return this.type;}
                set { this.type = value; }
            }

            /// <summary>
            /// A six-way name mapping to OlRecurrenceType. The default branch applies only to
            /// values cast outside the enum and yields daily recurrence.
            /// </summary>
            public Outlook.OlRecurrenceType PTypeOutlook
            {
                get
                {
                    switch (this.type)
                    {
                        case RecurrenceType.RecursDaily:
                            return Outlook.OlRecurrenceType.olRecursDaily;

                        case RecurrenceType.RecursMonthly:
                            return Outlook.OlRecurrenceType.olRecursMonthly;

                        case RecurrenceType.RecursMonthNth:
                            return Outlook.OlRecurrenceType.olRecursMonthNth;

                        case RecurrenceType.RecursWeekly:
                            return Outlook.OlRecurrenceType.olRecursWeekly;

                        case RecurrenceType.RecursYearly:
                            return Outlook.OlRecurrenceType.olRecursYearly;

                        case RecurrenceType.RecursYearNth:
                            return Outlook.OlRecurrenceType.olRecursYearNth;

                        default:
                            return Outlook.OlRecurrenceType.olRecursDaily;
                    }
                }
                // The switch has no default branch, so an unmatched Outlook value leaves the
                // stored type unchanged.
                set
                {
                    switch (value)
                    {
                        case Outlook.OlRecurrenceType.olRecursDaily:
                            this.type = RecurrenceType.RecursDaily;
                            break;

                        case Outlook.OlRecurrenceType.olRecursMonthly:
                            this.type = RecurrenceType.RecursMonthly;
                            break;

                        case Outlook.OlRecurrenceType.olRecursMonthNth:
                            this.type = RecurrenceType.RecursMonthNth;
                            break;

                        case Outlook.OlRecurrenceType.olRecursWeekly:
                            this.type = RecurrenceType.RecursWeekly;
                            break;

                        case Outlook.OlRecurrenceType.olRecursYearly:
                            this.type = RecurrenceType.RecursYearly;
                            break;

                        case Outlook.OlRecurrenceType.olRecursYearNth:
                            this.type = RecurrenceType.RecursYearNth;
                            break;
                    }
                }
            }

            private int dayOfMonth = 0;
            public int PDayOfMonth
            {
                get { return this.dayOfMonth; }
                set { this.dayOfMonth = value; }
            }

            /// <summary>
            /// Starts with no days selected; the TaskItem constructor does not copy this field.
            /// </summary>
            private DaysOfWeek daysOfWeek = (DaysOfWeek)0;
            public DaysOfWeek PDaysOfWeek
            {
                get { return this.daysOfWeek; }
                set { this.daysOfWeek = value; }
            }
            /// <summary>
            /// Builds the Outlook flags one day at a time: each day set in PDaysOfWeek ORs in the
            /// matching Outlook flag, so the result never relies on the two enums sharing numbers.
            /// For example, Monday | Friday (34) yields olMonday | olFriday, and an empty set
            /// yields 0.
            /// </summary>
            public Outlook.OlDaysOfWeek PDaysOfWeekOutlook
            {
                get
                {
                    Outlook.OlDaysOfWeek ret = (Outlook.OlDaysOfWeek)0;
                    if ((PDaysOfWeek & DaysOfWeek.Monday) == DaysOfWeek.Monday)
                    {
                        ret |= Outlook.OlDaysOfWeek.olMonday;
                    }
                    if ((PDaysOfWeek & DaysOfWeek.Tuesday) == DaysOfWeek.Tuesday)
                    {
                        ret |= Outlook.OlDaysOfWeek.olTuesday;
                    }
                    if ((PDaysOfWeek & DaysOfWeek.Wednesday) == DaysOfWeek.Wednesday)
                    {
                        ret |= Outlook.OlDaysOfWeek.olWednesday;
                    }
                    if ((PDaysOfWeek & DaysOfWeek.Thursday) == DaysOfWeek.Thursday)
                    {
                        ret |= Outlook.OlDaysOfWeek.olThursday;
                    }
                    if ((PDaysOfWeek & DaysOfWeek.Friday) == DaysOfWeek.Friday)
                    {
                        ret |= Outlook.OlDaysOfWeek.olFriday;
                    }
                    if ((PDaysOfWeek & DaysOfWeek.Saturday) == DaysOfWeek.Saturday)
                    {
                        ret |= Outlook.OlDaysOfWeek.olSaturday;
                    }
                    if ((PDaysOfWeek & DaysOfWeek.Sunday) == DaysOfWeek.Sunday)
                    {
                        ret |= Outlook.OlDaysOfWeek.olSunday;
                    }
                    return ret;
                }
                // The reverse conversion. Each Outlook day flag present in value sets the matching
                // bit, any other bits in value are dropped, and the result replaces the stored set
                // instead of merging with it.
                set
                {
                    DaysOfWeek ret = (DaysOfWeek)0;
                    if ((value & Outlook.OlDaysOfWeek.olMonday) == Outlook.OlDaysOfWeek.olMonday)
                    {
                        ret |= DaysOfWeek.Monday;
                    }
                    if ((value & Outlook.OlDaysOfWeek.olTuesday) == Outlook.OlDaysOfWeek.olTuesday)
                    {
                        ret |= DaysOfWeek.Tuesday;
                    }
                    if ((value & Outlook.OlDaysOfWeek.olWednesday) == Outlook.OlDaysOfWeek.olWednesday)
                    {
                        ret |= DaysOfWeek.Wednesday;
                    }
                    if ((value & Outlook.OlDaysOfWeek.olThursday) == Outlook.OlDaysOfWeek.olThursday)
                    {
                        ret |= DaysOfWeek.Thursday;
                    }
                    if ((value & Outlook.OlDaysOfWeek.olFriday) == Outlook.OlDaysOfWeek.olFriday)
                    {
                        ret |= DaysOfWeek.Friday;
                    }
                    if ((value & Outlook.OlDaysOfWeek.olSaturday) == Outlook.OlDaysOfWeek.olSaturday)
                    {
                        ret |= DaysOfWeek.Saturday;
                    }
                    if ((value & Outlook.OlDaysOfWeek.olSunday) == Outlook.OlDaysOfWeek.olSunday)
                    {
                        ret |= DaysOfWeek.Sunday;
                    }
                    this.daysOfWeek = ret;
                }
            }

            private int duration = 0;
            public int PDuration
            {
                get { return this.duration; }
                set { this.duration = value; }
            }

            private DateTime endTime;
            public DateTime PEndTime
            {
                get { return this.endTime; }
                set { this.endTime = value; }
            }

            /// <summary>
            /// Starts at -1 until it is copied from Outlook's Instance.
            /// </summary>
            private int instance = -1;
            public int PInstance
            {
                get { return this.instance; }
                set { this.instance = value; }
            }

            /// <summary>
            /// Starts at -1 until it is copied from Outlook's Interval.
            /// </summary>
            private int interval = -1;
            public int PInterval
            {
                get { return this.interval; }
                set { this.interval = value; }
            }

            private int monthOfYear = 0;
            public int PMonthOfYear
            {
                get { return this.monthOfYear; }
                set { this.monthOfYear = value; }
            }

            private bool noEndDate = false;
            public bool PNoEndDate
            {
                get { return this.noEndDate; }
                set { this.noEndDate = value; }
            }

            private int occurrences = 0;
            public int POccurrences
            {
                get { return this.occurrences; }
                set { this.occurrences = value; }
            }

            private DateTime patternEndeDate;
            public DateTime PPatternEndDate
            {
                get { return this.patternEndeDate; }
                set { this.patternEndeDate = value; }
            }

            private DateTime patternStartDate;
            public DateTime PPatternStartDate
            {
                get { return this.patternStartDate; }
                set { this.patternStartDate = value; }
            }

            private bool regenerate = false;
            public bool PRegenerate
            {
                get { return this.regenerate; }
                set { this.regenerate = value; }
            }

            private DateTime startTime;
            public DateTime PStartTime
            {
                get { return this.startTime; }
                set { this.startTime = value; }
            }

        }

        /// <summary>
        /// Created on demand by PRecurrencePattern, so callers always receive an object. There is
        /// no setter, so changes are made through the returned instance.
        /// </summary>
        private RecurrencePattern recurrencePattern = null;
        public RecurrencePattern PRecurrencePattern
        {
            get 
            { 
                if (this.recurrencePattern == null)
                {
                    this.recurrencePattern = new RecurrencePattern();
                }
                return this.recurrencePattern; 
            }
        }

        /// <summary>
        /// The reminder settings of a task. The TaskItem constructor fills them from the Outlook
        /// Reminder properties, and PReminder creates the object on first access.
        /// </summary>
        public class Reminder
        {
            private DateTime remindTime;
            public DateTime PRemindTime
            {
                get { return this.remindTime;}
                set { this.remindTime = value; }
            }

            private bool overrideDefault = false;
            public bool POverrideDefault
            {
                get { return this.overrideDefault; }
                set { this.overrideDefault = value; }
            }

            private bool playSound = false;
            public bool PPlaySound
            {
                get { return this.playSound; }
                set { this.playSound = value; }
            }

            private bool reminderSet = false;
            public bool PReminderSet
            {
                get { return this.reminderSet; }
                set { this.reminderSet = value; }
            }

            private string soundFile= "";
            public string PSoundFile
            {
                get { return this.soundFile; }
                set { this.soundFile = value; }
            }
        }

        /// <summary>
        /// Null until PReminder is first read. The getter then creates one Reminder and returns
        /// that same instance on every later access.
        /// </summary>
        private Reminder reminder = null;
        public Reminder PReminder
        {
            get 
            { 
                if (this.reminder == null)
                {
                    this.reminder = new Reminder();
                }
                return this.reminder; 
            }
        }

        private string requiredAttendees = "";
        public string PRequiredAttendees
        {
            get { return this.requiredAttendees; }
            set { this.requiredAttendees = value; }
        }

        private string resources = "";
        public string PResources
        {
            get { return this.resources; }
            set { this.resources = value; }
        }

        private bool responseRequested = false;
        public bool PResponseRequested
        {
            get { return this.responseRequested; }
            set { this.responseRequested = value; }
        }

        /// <summary>
        /// Copied from the Outlook item's Saved flag; objects built from values keep false until a
        /// caller changes it.
        /// </summary>
        private bool saved = false;
        public bool PSaved
        {
            get { return this.saved; }
            set { this.saved = value; }
        }

        private string statusOnCompletionRecipients = "";
        public string PStatusOnCompletionRecipients
        {
            get { return this.statusOnCompletionRecipients; }
            set { this.statusOnCompletionRecipients = value; }
        }

        private string statusUpdateRecipients = "";
        public string PStatusUpdateRecipients
        {
            get { return this.statusUpdateRecipients; }
            set { this.statusUpdateRecipients = value; }
        }

        /// <summary>
        /// Starts at -1 until it is copied from the Outlook item's Size.
        /// </summary>
        private int size = -1;
        public int PSize
        {
            get { return this.size; }
            set { this.size = value; }
        }

        private bool unRead = false;
        public bool PUnRead
        {
            get { return this.unRead; }
            set { this.unRead = value; }
        }

        private string cardData = "";
        public string PCardData
        {
            get { return this.cardData; }
            set { this.cardData = value; }
        }

        private bool complete = false;
        public bool PComplete
        {
            get { return this.complete; }
            set { this.complete = value; }
        }

        private string conversationIndex = "";
        public string PConversationIndex
        {
            get { return this.conversationIndex; }
            set { this.conversationIndex = value; }
        }

        private string conversationTopic = "";
        public string PConversationTopic
        {
            get { return this.conversationTopic; }
            set { this.conversationTopic = value; }
        }

        private DateTime creationTime;
        public DateTime PCreationTime
        {
            get { return this.creationTime; }
            set { this.creationTime = value; }
        }

        private DateTime dateCompleted;
        public DateTime PDateCompleted
        {
            get { return this.dateCompleted; }
            set { this.dateCompleted = value; }
        }

        private string delegator = "";
        public string PDelegator
        {
            get { return this.delegator; }
            set { this.delegator = value; }
        }

        /// <summary>
        /// Starts as an empty list. Only PAttachments_String replaces the list; the other two
        /// setters append to it.
        /// </summary>
        private ArrayList attachments = new ArrayList();
        /// <summary>
        /// The getter returns the live list, so callers who add to it change this task directly.
        /// The setter appends each entry of value that passes StringHandler.IsFilled instead of
        /// replacing the list, so setting it twice accumulates both sets. A null value is ignored,
        /// and a non-string element makes the foreach cast throw InvalidCastException.
        /// </summary>
        public ArrayList PAttachments
        {
            get { return this.attachments; }
            set 
            { 
                if (value != null) 
                {
                    foreach (string path in value) 
                    {
                        if (StringHandler.IsFilled(path)) 
                        {
                            this.attachments.Add(path);
                        }
                    }
                }
            }
        }
        /// <summary>
        /// Joins and splits the list with ';' through StringHandler. Unlike the other two setters,
        /// this setter replaces the whole list with the parsed result rather than appending to it.
        /// </summary>
        public string PAttachments_String
        {
            get { return StringHandler.ArrayListToString(this.attachments, ';'); }
            set { this.attachments = StringHandler.StringToArrayList(value, ';'); }
        }
        /// <summary>
        /// The getter copies the list into a new string array, so changing the array does not
        /// affect the task, and it throws InvalidCastException if the list holds a non-string. The
        /// setter appends every element, empty ones included, with no IsFilled check; a null array
        /// is ignored.
        /// </summary>
        public string[] PAttachments_List
        {
            get { return (string[])this.attachments.ToArray(typeof(string)); }
            set 
            { 
                if (value != null) 
                {
                    foreach (string s in value)
                    {
                        this.attachments.Add(s);
                    }
                }
            }
        }

        /// <summary>
        /// Neither copied from Outlook nor printed by WriteToLog. It keeps whatever a caller sets,
        /// and is false by default.
        /// </summary>
        private bool forSynchronize = false;
        public bool PForSynchronize
        {
            get { return this.forSynchronize; }
            set { this.forSynchronize = value; }
        }
    }

}
