/*
 * Provides a process-wide logger: one static main log with level flags, filters and archiving,
 * plus an instance logger that writes a separate file. The flag getters run Load, which on first
 * use reads the configuration, sets the flags through the SetPriority cascade, picks path and
 * mode, rolls old files and opens a shared append writer. Public overloads resolve class names and
 * a conditional priority. A private method per level then checks its flag, and for some levels the
 * filters, builds a header in GetMessage and calls WriteToLog. Timed sections, stopwatches and a
 * runtime report write through that path, and filters can be saved per priority as XML.
 */
using System;
using System.IO;
using System.Data;
using System.Text;
using System.Xml;
using System.Linq;
using System.Windows.Forms;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.Globalization;

using Ch.Norrolix.Windows.Common;
using Ch.Norrolix.Services;

using Microsoft.Win32;


namespace Ch.QuaroRa
{
    #region LoggerIG
    /// <summary>
    /// Nearly all members are static, so the whole process shares one main log file, one set of
    /// level flags and one set of filters. Only tempFileName, tempStreamFile and tempLogWriter
    /// belong to an instance, and only the constructor, Log, Close and PTempLog use them. The
    /// static side has no explicit start call: the enabled-flag getters, the Cond variants and
    /// other entry points such as GetLogContent and EndPerformance run Load, which sets everything
    /// up on first use.
    /// </summary>
    public class LoggerIG
    {
        #region Constructor

        /// <summary>
        /// A separate instance logger. The file is created or truncated first, closed, and then
        /// reopened for appending with read/write sharing, so other readers can open it while it is
        /// in use. Any failure leaves the stream null, and Log then does nothing.
        /// </summary>
        public LoggerIG(string pTempFileName)
        {
            this.tempLogWriter = null;
            this.tempFileName = pTempFileName;

            try
            {
                // The folder of the given path is created when it does not exist yet, so a temp
                // log can be placed in a folder that is new.
                System.IO.FileInfo fi = new System.IO.FileInfo(pTempFileName);
                DirectoryInfo di = new DirectoryInfo(fi.DirectoryName);
                if (!di.Exists)
                {
                    Directory.CreateDirectory(fi.DirectoryName);
                }

                // File.Create opens the file without sharing, so that handle is released in the
                // empty using block before the shared handle below can be opened.
                this.tempStreamFile = File.Create(pTempFileName);
                using (this.tempStreamFile)
                { }

                // FileMode.Append allows writing only and starts at the end of the now empty file.
                // The StreamWriter on top of this stream is made later, by the first Log call.
                this.tempStreamFile = File.Open(pTempFileName, FileMode.Append, FileAccess.Write, FileShare.ReadWrite);
            }
            catch (Exception)
            {
                // Log and Close test this field for null before doing anything, so a failed
                // constructor makes both of them do nothing instead of throwing.
                this.tempStreamFile = null;
            }
        }
        #endregion Constructor


        /// <summary>
        /// Text forms of the main Priority members. StringToPrio compares upper-cased input with
        /// them, PrioToString returns them, and GetSettingFile puts them into the settings file
        /// name, so changing one of them also renames that level's settings file.
        /// </summary>
        public const string Priority_PERFORMDEBUG = "PERFORMDEBUG";
        public const string Priority_PERFORM = "PERFORM";
        public const string Priority_DEBUG = "DEBUG";
        public const string Priority_INFO = "INFO";
        public const string Priority_WARN = "WARN";
        public const string Priority_ERROR = "ERROR";
        public const string Priority_FATAL = "FATAL";
        public const string Priority_DEFAULT = "DEFAULT";
        public const string Priority_OFF = "OFF";


        /// <summary>
        /// Mode names as they must appear in the configuration or in the three-argument Load. Load
        /// matches them with a case-sensitive switch, so 'append' in lower case is not recognised
        /// and falls to the DAILYROLL default.
        /// </summary>
        public const string MODE_APPEND = "APPEND";
        public const string MODE_OVERWRITE = "OVERWRITE";
        public const string MODE_DAILYROLL = "DAILYROLL";
        public const string MODE_ROLL = "ROLL";

        /// <summary>
        /// Day, month and four-digit year, then hours, minutes, seconds and milliseconds, separated
        /// as written. Used when the configured time format is empty or missing; PLogTimeFormat
        /// caches whichever format it settles on.
        /// </summary>
        private const string DefaultTimeFormat = "dd.MM.yyyy HH:mm:ss:fff";


        /// <summary>
        /// One lock for set-up and shared state: Load, ClearLog, StartPerformance and
        /// EndPerformance take it. WriteToLog does not; it locks the box queue and the current
        /// writer instead. C# locks are re-entrant, so ClearLog can run inside Load's set-up on the
        /// same thread without blocking itself.
        /// </summary>
        private static readonly Object padlock = new Object();

        #region Log.Control

        /// <summary>
        /// Selects how DeleteLogArchivs prunes archived generations at each set-up. Off calls the
        /// FileHandler helper with a count of 0, Count passes archivCount and Days passes
        /// archivDays; what exactly gets deleted is decided inside those helpers.
        /// </summary>
        public enum ArchivMode
        {
            Off,
            Count,
            Days
        };
        /// <summary>
        /// Defaults until Load reads the archive keys: the age mode, with 7 as the day value and 10
        /// as the count value.
        /// </summary>
        private static ArchivMode archivMode = ArchivMode.Days;
        private static int archivDays = 7;
        private static int archivCount = 10;

        /// <summary>
        /// The value -1 leaves size-based rolling off. WriteToLog rolls only when this is above
        /// zero and the open stream is longer than it.
        /// </summary>
        private static long logMaxSize = -1;
        /// <summary>
        /// Time of the last periodic close in WriteToLog, not of the last line written. It starts
        /// when the type is first used, so the first reopen comes ten minutes after that at the
        /// earliest.
        /// </summary>
        private static DateTime lastWriteDate = DateTime.Now;


        /// <summary>
        /// LogChangedEvent fires after each line written to the file and after ClearLog,
        /// LogClearedEvent only after ClearLog, and LogTextAddedEvent receives the text of each
        /// line written to the file. Lines that go only to the rich text box raise none of them.
        /// Handlers run on the logging thread while a lock is held, and an exception thrown by a
        /// handler during WriteToLog makes it close the streams.
        /// </summary>
        public static event LogChangedEventHandler LogChangedEvent;
        public static event LogChangedEventHandler LogClearedEvent;
        public static event LogTextAddedEventHandler LogTextAddedEvent;
        public delegate void LogChangedEventHandler();
        public delegate void LogTextAddedEventHandler(String pText);

        /// <summary>
        /// Null until a Load overload or the configuration provides a name. After set-up it holds
        /// the resolved full path, and ChangeLogFileFolder and SetDefaultLogFileFolder replace it
        /// later.
        /// </summary>
        private static string logFileName = null;
        public static string PLogFileName
        {
            get
            {
                return logFileName;
            }
        }

        /// <summary>
        /// DeleteLogArchivs reads this value at the next set-up. A value set here is replaced when
        /// the configuration has an archive count or days key, because Load reads those keys every
        /// time it sets up.
        /// </summary>
        public static int PArchivDays
        {
            set
            {
                archivDays = value;
            }
            get
            {
                return archivDays;
            }
        }
        public static long PLogMaxSize
        {
            set
            {
                logMaxSize = value;
                // Values from 1 to 9999 are read as megabytes and larger values as bytes. For
                // example, 50 becomes 50,000,000 bytes, while 20000 stays 20,000 bytes. Zero or a
                // negative value turns size-based rolling off.
                if (logMaxSize > 0 && logMaxSize < 10000)
                {
                    logMaxSize = logMaxSize * 1000000;
                }
            }
            get
            {
                return logMaxSize;
            }
        }
        /// <summary>
        /// Kept in its own field, but Load writes one configured number into both this and the day
        /// value.
        /// </summary>
        public static int PArchivCount
        {
            set
            {
                archivCount = value;
            }
            get
            {
                return archivCount;
            }
        }
        /// <summary>
        /// Can be set before Load; Load replaces it only when the configured archive mode text
        /// parses.
        /// </summary>
        public static ArchivMode PArchivMode
        {
            set
            {
                archivMode = value;
            }
            get
            {
                return archivMode;
            }
        }


        #endregion Log.Control

        /// <summary>
        /// The first nine members are numbered 0 to 8 in the order written, and the conditional
        /// overloads compare values with &lt;, so PERFORMDEBUG ranks lowest and OFF highest.
        /// DEFAULT sits between FATAL and OFF, so a conditional DEFAULT silences every level, just
        /// as OFF does.
        /// </summary>
        public enum Priority
        {
            PERFORMDEBUG,
            PERFORM,
            DEBUG,
            INFO,
            WARN,
            ERROR,
            FATAL,
            DEFAULT,
            OFF,
            // Other spellings callers use, each an alias of the level with the same meaning
            VERY_LOW = PERFORMDEBUG, TRIVIAL = PERFORMDEBUG, Detail = PERFORMDEBUG, FULL = PERFORMDEBUG,
            CACHE = PERFORM,
            Debug = DEBUG, DEBUGG = DEBUG, DEBUGGING = DEBUG, LOW = DEBUG, Low = DEBUG, Minimum = DEBUG,
            MINOR = DEBUG, BASIC = DEBUG, CONFIG = DEBUG, COMPLICATED = DEBUG, AL_EVENT = DEBUG,
            Info = INFO, INFORM = INFO, NOTICE = INFO, MESSAGE = INFO, SYSTEM = INFO, MAX_RESULT = INFO,
            MEDIUM = INFO, Medium = INFO, MIDDLE = INFO, Middle = INFO, MID = INFO, NORMAL = INFO, Normal = INFO, normal = INFO,
            /// <summary>
            /// Because aliases share the number of their main member, a switch treats Warning
            /// exactly like WARN and PrioToString returns 'WARN' for it. StringToPrio does not know
            /// the alias texts, so 'WARNING' read as text becomes DEFAULT.
            /// </summary>
            Warning = WARN, HIGH = WARN, High = WARN, HI = WARN, MAJOR = WARN,
            FEHLER = ERROR, EXCEPTION = ERROR,
            ALERT = FATAL, Kritisch = FATAL, Highest = FATAL, MAX = FATAL
        }
        /// <summary>
        /// The declared order is not relied on. Load picks the member through the MODE_ text
        /// constants and may then change ROLL or OVERWRITE into DAILYROLL.
        /// </summary>
        public enum Mode
        {
            OVERWRITE,
            APPEND,
            ROLL,
            DAILYROLL
        };
        /// <summary>
        /// Remembers the path in use before the first ChangeLogFileFolder call, so
        /// SetDefaultLogFileFolder can go back to it. Null means the folder has not been changed.
        /// </summary>
        private static string logFileNameOld = null;
        
        /// <summary>
        /// Texts given to the three-argument Load, and for the priority also by
        /// SetPriority(Priority). Null tells Load and SetPriority() to read the configuration
        /// instead. logPriority goes back to null only in the DEFAULT case of the cascade.
        /// </summary>
        private static string logMode = null;
        private static string logPriority = null;

        /// <summary>
        /// Starting values until Load runs: OFF and OVERWRITE. PAktPriority and PAktMode report
        /// them without triggering Load.
        /// </summary>
        private static Priority aktPrio = Priority.OFF;
        private static Mode aktMode = Mode.OVERWRITE;

        /// <summary>
        /// Null means that filter is inactive. All four are built with '*' and the same three
        /// flags, and their matching rules belong to StringSearcher. Load rebuilds only the
        /// include-classes filter, from the perform-debug names key; the other three change only
        /// through their properties or LoadSettings.
        /// </summary>
        private static StringSearcher ssIncludeClasses = null;
        private static StringSearcher ssIncludeMessages = null;
        private static StringSearcher ssExcludeClasses = null;
        private static StringSearcher ssExcludeMessages = null;

        /// <summary>
        /// The main log's stream and the writer on top of it. CreateWriter and ClearLog set both,
        /// CloseStreams clears both, and WriteToLog reopens them when the writer is null.
        /// </summary>
        private static System.IO.Stream streamFile = null;
        private static System.IO.StreamWriter streamWriter = null;

        #region Logging

        /// <summary>
        /// Stacks of open timed sections, one per managed thread, each with the newest section at
        /// index 0. SetPriority clears the calling thread's stack, while Load clears the stacks of
        /// all threads.
        /// </summary>
        private static Dictionary<int, List<PerformIG>> performList = new Dictionary<int, List<PerformIG>>();
        /// <summary>
        /// StartPerformance raises this under padlock. It is shared by all threads, so the IDs of
        /// sections on different threads interleave.
        /// </summary>
        private static long performanceID = 0;
        /// <summary>
        /// One timed section: ID, class, message and a stopwatch that starts when the object is
        /// built. A missing previous entry reads as a placeholder with ID -1 instead of null.
        /// </summary>
        private class PerformIG
        {
            private long id = 0;
            private string msg = "";
            private string classname = "";
            private Stopwatch sw = new Stopwatch();
            private PerformIG prev = null;

            internal PerformIG(long pID, string pClass, string pMsg)
            {
                this.id = pID;
                this.classname = pClass;
                this.msg = pMsg;
                // The stopwatch starts as soon as the entry is built, so the start line and the
                // stack dump that StartPerformance writes afterwards are part of the measured
                // time.
                this.sw.Start();
            }

            internal long PID
            {
                get
                {
                    return this.id;
                }
            }
            internal string PMsg
            {
                get
                {
                    return this.msg;
                }
            }
            internal string PClass
            {
                get
                {
                    return this.classname;
                }
            }
            internal Stopwatch PStopWatch
            {
                get
                {
                    return this.sw;
                }
            }
            internal string PTime
            {
                get
                {
                    // The elapsed time is shown as a time of day, so the display wraps after 24
                    // hours.
                    DateTime dt = new DateTime(this.sw.Elapsed.Ticks);
                    return "(" + dt.ToString("HH:mm:ss:fff") + ") ";
                }
            }
            internal PerformIG PPrev
            {
                get
                {
                    // The placeholder is stored in prev, so later reads return the same object.
                    // ListPerformanceError and the stale-section check in EndPerformance can then
                    // format it like a real entry, showing ID -1.
                    if (this.prev == null)
                    {
                        this.prev = new PerformIG(-1, "undefined", "undefinded");
                    }
                    return this.prev;
                }
                set
                {
                    this.prev = value;
                }
            }            

            /// <summary>
            /// Declared internal and without override, so it hides object.ToString instead of
            /// replacing it. Callers call it directly; passing the object itself to string.Format
            /// would print the type name.
            /// </summary>
            internal string ToString()
            {
                return string.Format("ID: {0}, class: {1}, msg: {2}", this.PID, this.PClass, this.PMsg);
            }
        }


        #region Properties

        private static bool initialized = false;

        private static bool PInitialized
        {
            get { return initialized; }
            set { initialized = value; }
        }

        private static bool isLoading = false;

        #endregion Properties
        #endregion Logging



        #region PriorityInfo

        // Flags 
        private static bool performEnabled = false;
        /// <summary>
        /// Before Load these defaults let INFO and above through while DEBUG stays off. SetPriority
        /// with a reset clears every flag and the cascade turns the right ones back on.
        /// </summary>
        private static bool debugEnabled = false;
        private static bool warnEnabled = true;
        private static bool errorEnabled = true;
        private static bool infoEnabled = true;
        private static bool fatalEnabled = true;
        private static bool isOff = true;

        /// <summary>
        /// When true, Load returns false before any set-up and WriteToLog returns at once, so
        /// nothing reaches the file or the box. The priority flags are left as they are.
        /// </summary>
        private static bool disableLogger = false;
        public static bool PDisableLogger
        {
            get
            {
                return disableLogger;
            }
            set
            {
                disableLogger = value;
            }
        }

        /// <summary>
        /// The text form is stored first. If a later Load runs with no priority given, it restores
        /// this priority instead of the configured one.
        /// </summary>
        public static void SetPriority(Priority pPriority)
        {
            // PrioToString stores the main name, so an alias such as Warning is kept as 'WARN' for
            // the next Load.
            logPriority = PrioToString(pPriority);
            LoggerIG.SetPriority(pPriority, true);
        }
        /// <summary>
        /// Uses the text given to Load or to SetPriority(Priority) when there is one; otherwise the
        /// configured priority; otherwise INFO. StringToPrio ignores case, and unknown text becomes
        /// DEFAULT.
        /// </summary>
        private static void SetPriority()
        {
            // fromConfig is taken before logPriority is filled, so it is true only for text from
            // the configuration. Turning a configured DEFAULT into INFO matters: otherwise
            // SetPriority(DEFAULT, true) would clear logPriority, come back here, read DEFAULT
            // again and recurse without end. Unknown configured text such as 'LOUD' also maps to
            // DEFAULT and so ends as INFO, while unknown text from a caller leads through the
            // DEFAULT case to the configuration.
            bool fromConfig = logPriority == null;
            if (logPriority == null)
            {
                logPriority = ConfigurationBase.GetFromConfig(ConfigurationBase.AppKeys.LogPriority);
            }
            if (!StringHandler.IsFilled(logPriority))
            {
                logPriority = Priority_INFO;
            }
            aktPrio = StringToPrio(logPriority);
            if (fromConfig && aktPrio == Priority.DEFAULT)
            {
                aktPrio = Priority.INFO;
            }
            LoggerIG.SetPriority(aktPrio, true);
        }
        /// <summary>
        /// With pInit true all flags are reset first and aktPrio is recorded. Each case then turns
        /// on its own flag and recurses with pInit false to the next level down, so every level
        /// includes all levels above it. For example, DEBUG turns on DEBUG, INFO, WARN, ERROR and
        /// FATAL. PERFORM turns on PERFORM and then INFO and above, but not DEBUG. PERFORMDEBUG
        /// turns on PERFORM and then DEBUG and below.
        /// </summary>
        private static void SetPriority(Priority pPriority, bool pInit)
        {
            if (pInit)
            {
                aktPrio = pPriority;
                performEnabled = false;
                debugEnabled = false;
                infoEnabled = false;
                warnEnabled = false;
                errorEnabled = false;
                fatalEnabled = false;
                isOff = false;
            }


            // The cap applies only during Load's set-up; a later SetPriority(Priority.DEBUG) from
            // code is not capped. For example, PERFORMDEBUG becomes INFO here, so neither
            // performance nor debug lines are enabled.
            if (isLoading 
                && !NorrolixDevCheck.PIsInNorrolixNetwork
                && (pPriority == Priority.DEBUG || pPriority == Priority.PERFORM || pPriority == Priority.PERFORMDEBUG)
               )
            {
                pPriority = Priority.INFO;
            }

            // The performance counter and this thread's stack are reset on every call, including
            // each step of the cascade.
            performanceID = 0;
            PPerformList.Clear();


            // Trace for SetPriority(WARN, true): all flags are reset, the WARN case sets
            // warnEnabled and calls the ERROR step, which sets errorEnabled and calls the FATAL
            // step, which sets fatalEnabled and stops. INFO, DEBUG and PERFORM stay off, and isOff
            // stays false.
            switch (pPriority)
            {
                // DEFAULT discards the stored text and rereads the priority from configuration. An
                // empty setting falls back to INFO.
                case Priority.DEFAULT:
                    logPriority = null;
                    SetPriority();
                    break;

                case Priority.PERFORMDEBUG:
                    performEnabled = true;
                    LoggerIG.SetPriority(Priority.DEBUG, false);
                    break;

                case Priority.PERFORM:
                    performEnabled = true;
                    LoggerIG.SetPriority(Priority.INFO, false);
                    break;

                case Priority.DEBUG:
                    debugEnabled = true;
                    LoggerIG.SetPriority(Priority.INFO, false);
                    break;

                case Priority.INFO:
                    infoEnabled = true;
                    LoggerIG.SetPriority(Priority.WARN, false);
                    break;

                case Priority.WARN:
                    warnEnabled = true;
                    LoggerIG.SetPriority(Priority.ERROR, false);
                    break;

                case Priority.ERROR:
                    errorEnabled = true;
                    LoggerIG.SetPriority(Priority.FATAL, false);
                    break;

                case Priority.FATAL:
                    fatalEnabled = true;
                    break;

                // OFF sets only isOff, since the reset has already cleared every enabled flag.
                // Cond, CondEx and the start line in Load do not read the flags and still write.
                case Priority.OFF:
                    isOff = true;
                    break;

                // Every alias has the number of a main member, so only a value outside the
                // declared members, for example one made by a cast, reaches this branch; it is
                // handled as INFO.
                default:
                    LoggerIG.SetPriority(Priority.INFO, false);
                    break;
            }
        }
        /// <summary>
        /// Aliases carry the numbers of their main members, so every alias maps to the main name,
        /// for example Warning to 'WARN'. An undeclared number gives 'DEFAULT'.
        /// </summary>
        private static string PrioToString(Priority pPriority)
        {
            switch (pPriority)
            {
                case Priority.PERFORMDEBUG:
                    return Priority_PERFORMDEBUG;

                case Priority.PERFORM:
                    return Priority_PERFORM;

                case Priority.DEBUG:
                    return Priority_DEBUG;

                case Priority.INFO:
                    return Priority_INFO;

                case Priority.WARN:
                    return Priority_WARN;

                case Priority.ERROR:
                    return Priority_ERROR;

                case Priority.FATAL:
                    return Priority_FATAL;

                case Priority.OFF:
                    return Priority_OFF;

                case Priority.DEFAULT:
                    return Priority_DEFAULT;

                default:
                    return Priority_DEFAULT;
            }
        }

        /// <summary>
        /// Only the nine main names are known here, so alias texts such as 'WARNING' or 'NORMAL'
        /// also fall to DEFAULT. The string overloads of LoadSettings and SaveSettings use this
        /// too, so an unknown text there selects the DEFAULT settings file.
        /// </summary>
        private static Priority StringToPrio(string pPriority)
        {
            // Matching is case-insensitive. Any unknown value maps to DEFAULT, which SetPriority
            // resolves from configuration.
            switch (pPriority.ToUpper())
            {
                case Priority_PERFORMDEBUG:
                    return Priority.PERFORMDEBUG;

                case Priority_PERFORM:
                    return Priority.PERFORM;

                case Priority_DEBUG:
                    return Priority.DEBUG;

                case Priority_INFO:
                    return Priority.INFO;

                case Priority_WARN:
                    return Priority.WARN;

                case Priority_ERROR:
                    return Priority.ERROR;

                case Priority_FATAL:
                    return Priority.FATAL;

                case Priority_OFF:
                    return Priority.OFF;

                case Priority_DEFAULT:
                    return Priority.DEFAULT;

                default:
                    return Priority.DEFAULT;
            }
        }
        /// <summary>
        /// Reads the field without running Load, so it shows OFF until set-up or SetPriority has
        /// run. SaveSettings() uses it to choose the settings file.
        /// </summary>
        public static Priority PAktPriority
        {
            get
            {
                return aktPrio;
            }
        }
        /// <summary>
        /// Like PAktPriority, this runs no Load; it shows OVERWRITE until set-up has chosen a mode.
        /// </summary>
        public static Mode PAktMode
        {
            get
            {
                return aktMode;
            }
        }

        /// <summary>
        /// Every enabled-flag getter runs Load first, so the first check sets up the logger. PIsOff
        /// does not run Load.
        /// </summary>
        public static bool PPerformEnabled
        {
            get
            {
                Load();
                return performEnabled;
            }
        }
        public static bool PDebugEnabled
        {
            get
            {
                Load();
                return debugEnabled;
            }
        }
        public static bool PWarnEnabled
        {
            get
            {
                Load();
                return warnEnabled;
            }
        }
        public static bool PErrorEnabled
        {
            get
            {
                Load();
                return errorEnabled;
            }
        }
        public static bool PInfoEnabled
        {
            get
            {
                Load();
                return infoEnabled;
            }
        }
        public static bool PFatalEnabled
        {
            get
            {
                Load();
                return fatalEnabled;
            }
        }
        public static bool PIsOff
        {
            get
            {
                return isOff;
            }
        }
        #region Performance
        /// <summary>
        /// Each managed thread has its own stack of timed sections, keyed by ManagedThreadId.
        /// Entries are created on first use.
        /// </summary>
        private static List<PerformIG> PPerformList
        {
            get
            {
                int id = System.Threading.Thread.CurrentThread.ManagedThreadId;
                if (!performList.ContainsKey(id))
                {
                    performList[id] = new List<PerformIG>();
                }
                return performList[id];
            }
        }

        /// <summary>
        /// Named stopwatches shared by all threads. Null means none is running: StartWatch creates
        /// the dictionary, StopWatch drops it when the last watch is removed, and StopWatchClear
        /// drops it outright.
        /// </summary>
        private static Dictionary<string,Stopwatch> stopwatches = null;

        /// <summary>
        /// Load sets this from the developer check and the marker file at every set-up, replacing
        /// any value given through the setter. StartWatch, StopInterim, StopWatch and
        /// StopWatchWrite return without timing or writing while it is false.
        /// </summary>
        private static bool watchEnabled = false;
        public static bool PWatchEnabled
        {
            get
            {
                return watchEnabled;
            }
            set
            {
                watchEnabled = value;
            }
        }
        #endregion Performance

        #endregion PriorityInfo

        #region Load
        /// <summary>
        /// Only the file name changes; a mode or priority text stored by an earlier call is kept.
        /// Clearing PInitialized forces the full set-up again, which closes the current writer, may
        /// archive or clear the file according to the mode, and reopens it.
        /// </summary>
        static public  void Load(string pLogFileName)
        {
            logFileName = pLogFileName;
            PInitialized = false;
            Load();
        }
        /// <summary>
        /// A null mode or priority means the configured value is used. A priority text given here
        /// wins over the configuration until SetPriority changes it.
        /// </summary>
        static public void Load(string pLogFileName, string pLogMode, string pLogPriority)
        {
            logFileName = pLogFileName;
            logMode = pLogMode;
            logPriority = pLogPriority;
            PInitialized = false;
            Load();
        }

        /// <summary>
        /// Null until PLogTimeFormat first reads the configuration. GetMessage reads this field
        /// directly for performance lines, after calling the property that fills it.
        /// </summary>
        private static string timeFormat = null;

        /// <summary>
        /// Shared start-up for every logging call. It returns false in the designer or when the
        /// logger is disabled, and true once set up, even if set-up failed. The finally block marks
        /// the logger initialised whatever happens, so a failed set-up is not retried on every
        /// call: the catch switches every priority off instead. Load(string) and Load(string,
        /// string, string) clear PInitialized to force a fresh run with new settings.
        /// </summary>
        private static  bool Load()
        {
            if (DesignModeCheck.PDesignMode)
            {
                return false;
            }

            if (PInitialized || isLoading)
            {
                return true;
            }
            if (PDisableLogger)
            {
                return false;
            }
            // The flag is raised before the lock and checked above, so nested calls return true at
            // once instead of starting a second set-up. The enabled-flag getters, SetPriority and
            // WriteToLog are reached from inside this method. SetPriority also reads the flag to
            // cap DEBUG, PERFORM and PERFORMDEBUG at INFO when the in-network flag is false.
            isLoading = true;
            try
            {
                lock (padlock)
                {
                    // Second check inside the lock: a thread that waited here while another thread
                    // finished set-up must not repeat it.
                    if (PInitialized)
                    {
                        return true;
                    }

                    // Every thread's timed sections are dropped together with the ID counter, so a
                    // repeated set-up starts timing from an empty state.
                    performanceID = 0;
                    performList.Clear();

                    #region Init.Values
                    // Priority is set first, because the enabled flags it produces are read by
                    // everything that follows.
                    LoggerIG.SetPriority();

                    watchEnabled = NorrolixDevCheck.PIsNorrolixDeveloper;
                    // The watch functions are on for developers, or for anyone when a file named
                    // LoggerIGWatch.txt exists in a writable product folder.
                    if (!string.IsNullOrEmpty(ConfigurationBase.PInstance.PProdFolder.FullName) && FileHandler.HasWritePermission(ConfigurationBase.PInstance.PProdFolder.FullName))
                    {
                        if (!watchEnabled && File.Exists(Path.Combine(ConfigurationBase.PInstance.PProdFolder.FullName, "LoggerIGWatch.txt")))
                        {
                            watchEnabled = true;
                        }
                    }

                    // A value that is not a whole number is ignored and the earlier limit stays.
                    // The setter applies the megabyte rule, so a configured 20 becomes 20,000,000
                    // bytes, while 0 or a negative value turns size rolling off.
                    string logSizeSt = ConfigurationBase.GetFromConfig(ConfigurationBase.AppKeys.LogMaxSize);
                    if (StringHandler.IsFilled(logSizeSt))
                    {
                        try
                        {
                            PLogMaxSize = Convert.ToInt64(logSizeSt);
                        }
                        catch
                        {
                        }
                    }
                    string logArchivMode = ConfigurationBase.GetFromConfig(ConfigurationBase.AppKeys.LogArchivMode);
                    if (StringHandler.IsFilled(logArchivMode))
                    {
                        // An "s" is appended when missing before parsing, case-insensitively, so
                        // "day" is read as "Days". A value that still does not parse leaves the
                        // current mode unchanged.
                        if (!logArchivMode.ToLower().EndsWith("s"))
                        {
                            logArchivMode = logArchivMode + "s";
                        }
                        try
                        {
                            archivMode = (ArchivMode)Enum.Parse(typeof(ArchivMode), logArchivMode, true);
                        }
                        catch
                        {
                        }
                    }
                    // Count and days share one number. Whichever key is read last sets both, and
                    // days is read after count.
                    string logArchivCount = ConfigurationBase.GetFromConfig(ConfigurationBase.AppKeys.LogArchivCount);
                    if (StringHandler.IsFilled(logArchivCount))
                    {
                        try
                        {
                            archivCount = Convert.ToInt32(logArchivCount);
                            archivDays = archivCount;
                        }
                        catch
                        {
                        }
                    }
                    string logArchivDays = ConfigurationBase.GetFromConfig(ConfigurationBase.AppKeys.LogArchivDays);
                    if (StringHandler.IsFilled(logArchivDays))
                    {
                        try
                        {
                            archivDays = Convert.ToInt32(logArchivDays);
                            archivCount = archivDays;
                        }
                        catch
                        {
                        }
                    }

                    // StringHandler.IsTrueValue decides which texts count as true. Both flags are
                    // replaced at every set-up, so values set through PLogWindowsUser or
                    // PLogComputerName before a repeated Load are lost.
                    logWindowsUser = StringHandler.IsTrueValue(ConfigurationBase.GetFromConfig(ConfigurationBase.AppKeys.LogWindowsUser));
                    logComputerName = StringHandler.IsTrueValue(ConfigurationBase.GetFromConfig(ConfigurationBase.AppKeys.LogComputerName));

                    // The include-classes filter is rebuilt at every set-up: a filter set earlier
                    // through PLogIncludeClasses or LoadSettings is replaced by the perform-debug
                    // names key, or removed when that key is empty. The other three filters keep
                    // their values.
                    ssIncludeClasses = null;
                    string perfDebugNames = ConfigurationBase.GetFromConfig(ConfigurationBase.AppKeys.LogPerformDebugNames);
                    if (StringHandler.IsFilled(perfDebugNames))
                    {
                        ssIncludeClasses = new StringSearcher(perfDebugNames, '*', true, true, true);
                    }

                    // A mode given to the three-argument Load wins over the configuration and
                    // stays stored for later set-ups.
                    if (logMode == null)
                    {
                        logMode = ConfigurationBase.GetFromConfig(ConfigurationBase.AppKeys.LogMode);
                    }

                    switch (logMode)
                    {
                        case MODE_OVERWRITE:
                            aktMode = Mode.OVERWRITE;
                            break;
                        case MODE_APPEND:
                            aktMode = Mode.APPEND;
                            break;
                        case MODE_DAILYROLL:
                            aktMode = Mode.DAILYROLL;
                            break;
                        case MODE_ROLL:
                            aktMode = Mode.ROLL;
                            break;
                        // Null, empty, unknown or lower-case mode text all end up here as
                        // DAILYROLL.
                        default:
                            aktMode = Mode.DAILYROLL;
                            break;
                    }

                    // Outside the network, and for non-developers, ROLL and OVERWRITE are turned
                    // into DAILYROLL. Those two modes discard or archive the file at every start,
                    // so a normal user keeps one file per day instead.
                    if ((aktMode == Mode.ROLL || aktMode == Mode.OVERWRITE) && !NorrolixDevCheck.PIsInNorrolixNetwork && !NorrolixDevCheck.PIsNorrolixDeveloper)
                    {
                        aktMode = Mode.DAILYROLL;
                    }

                    // The name comes from the caller first, then from the configuration, then from
                    // the product name with dots and spaces replaced by underscores; for example a
                    // product name 'My App 2.0' gives 'My_App_2_0'. GetProductName itself falls
                    // back to 'LoggerIG'.
                    if (!StringHandler.IsFilled(logFileName))
                    {
                        logFileName = ConfigurationBase.GetFromConfig(ConfigurationBase.AppKeys.LogFileName);
                    }

                    if (!StringHandler.IsFilled(logFileName))
                    {
                        logFileName = GetProductName();
                        logFileName = logFileName.Replace(".", "_").Replace(" ", "_");
                    }

                    // Variables written as %NAME% are replaced by their values, so a configured
                    // name can start with a folder such as %TEMP%; once expanded it contains a
                    // drive and is used as a full path below.
                    logFileName = System.Environment.ExpandEnvironmentVariables(logFileName);


                    string path = Path.Combine(Application.StartupPath, "Logs");
                    // A name containing ":\" is taken as a full drive path. Any other name, such
                    // as "App_Log", is placed under the Logs folder below the start-up folder.
                    if(logFileName.Contains(@":\"))
                    {
                        path = logFileName;
                    }
                    else
                    {
                        // A rooted name without a drive, such as a UNC path, also ends up
                        // unchanged here, because Path.Combine returns its second argument when
                        // that argument is rooted.
                        path = Path.Combine(path, logFileName);
                    }

                    string ext = Path.GetExtension(path);
                    // A name with no extension gets ".log". For example "App_Log" becomes
                    // "...\Logs\App_Log.log", while "trace.txt" is kept as it is.
                    if(!StringHandler.IsFilled(ext))
                    {
                        path = path + ".log";
                    }

                    // GetFullPath also resolves relative parts such as '..', so from here on
                    // logFileName holds a full path.
                    logFileName = Path.GetFullPath(path);

                    // If the chosen place is not writable, only the file name is kept and the file
                    // moves to the Logs folder under the user's local application data.
                    if (!FileHandler.HasWritePermission(logFileName))
                    {
                        path = Path.GetFileName(logFileName);
                        logFileName = Path.Combine(ConfigurationBase.PInstance.PUserLocalApplicationDataFolder.FullName, "Logs");
                        logFileName = Path.Combine(logFileName, path);
                    }

                    // The previous writer must be closed before the file is archived, cleared or
                    // reopened, because those steps replace or truncate the file.
                    CloseStreams();
                    
                    // The folder is created before any archive, clear or open, since those would
                    // fail in a missing directory. fileInfo is kept for the size check after the
                    // writer is opened.
                    FileInfo fileInfo = new FileInfo(logFileName);
                    DirectoryInfo dirInfo = new DirectoryInfo(fileInfo.DirectoryName);
                    if (!dirInfo.Exists)
                    {
                        Directory.CreateDirectory(fileInfo.DirectoryName);
                    }

                    // Old archives are pruned before any new roll, so the count or age limit
                    // applies to the archives that existed before this start.
                    DeleteLogArchivs(logFileName);
                    switch (aktMode)
                    {
                        // The file is emptied only when both the network and the developer checks
                        // hold. When just one holds, the mode stays OVERWRITE but nothing is
                        // cleared, so the file is appended to; when neither holds, the mode was
                        // already changed to DAILYROLL.
                        case Mode.OVERWRITE:
                            if (NorrolixDevCheck.PIsInNorrolixNetwork && NorrolixDevCheck.PIsNorrolixDeveloper)
                            {
                                ClearLog();
                            }
                            break;
                        case Mode.APPEND:
                            break;
                        case Mode.DAILYROLL:
                            // An error while reading the file times skips the roll, and logging
                            // continues in the existing file.
                            try
                            {

                                if (File.Exists(logFileName))
                                {
                                    DateTime lastWriteTime = File.GetLastWriteTime(logFileName);
                                    DateTime creationTime = File.GetCreationTime(logFileName);
                                    // The file is kept if it was either written or created today.
                                    // ClearLog stamps the creation time, so a file cleared today
                                    // is not rolled again even if its last write time is older.
                                    if (lastWriteTime.Date == DateTime.Now.Date || creationTime.Date == DateTime.Now.Date)
                                    {
                                    }
                                    else
                                    {
                                        RollFile(logFileName);
                                    }
                                }
                            }
                            catch
                            {
                            }
                            break;
                        // ROLL archives and empties the file at every set-up, including set-ups
                        // forced again by the Load overloads.
                        case Mode.ROLL:
                            RollFile(logFileName);
                            break;
                    }
                    // The writer is opened after any roll or clear, so it always appends to the
                    // file that is current from now on.
                    CreateWriter();
                    if (File.Exists(logFileName))
                    {
                        // This limit only triggers the warning below; nothing is rolled or cut
                        // here. Rolling by size is handled through logMaxSize in WriteToLog.
                        int maxSizeMB = 50;
                        // The size warning divides by 1,024,000 rather than 1,048,576. For
                        // example, a file of 60,000,000 bytes gives 58, which is over 50, so a
                        // warning banner is written. fileInfo was created before the roll, so the
                        // length it reports is the one read when it is first accessed.
                        if (fileInfo.Length / 1024000 > maxSizeMB)
                        {
                            string msg = "!!!! LogFile: {0} greater than {1} MB";
                            object[] args = { logFileName, maxSizeMB.ToString() };

                            // The blank and '!' lines are written without a header. The middle
                            // line goes through GetMessageString with two placeholders and two
                            // arguments, so it is formatted and gets the INFO header with the
                            // class name LoggerIG.
                            WriteToLog("");
                            WriteToLog("!!!!!!!!!!!");
                            WriteToLog(LoggerIG.GetMessageString(LoggerIG.GetClassName(typeof(LoggerIG)), Priority.INFO, msg, args));
                            WriteToLog("!!!!!!!!!!!");
                            WriteToLog("");
                        }
                    }
                    // Written through WriteToLog directly, this line skips the priority flags and
                    // the filters, so it appears even when the priority is OFF.
                    WriteToLog("Log initialized for application: " + LoggerIG.GetProductName() + " ThreadID: " + System.Threading.Thread.CurrentThread.ManagedThreadId);
                    #endregion Init.Values

                }
            }
            catch (Exception e)
            {
                // The error goes only to the console, since the log itself may be what failed.
                Console.WriteLine(e.Message);
                // Switching everything off keeps the flag-checking level methods quiet until a
                // Load overload forces a new set-up, and closing the streams leaves no half-open
                // writer behind.
                SetPriority(Priority.OFF, true);
                CloseStreams();
            }
            finally
            {
                PInitialized = true;
                isLoading = false;
            }
            return PInitialized;
        }

        public static bool PApplicationExiting
        {
            get
            {
                return RuntimeInfoIG.PIsShuttingDown;
            }
        }
        #region ChangeLogFileFolder

        /// <summary>
        /// Uses the user's temp path from Path.GetTempPath and keeps the current file name.
        /// </summary>
        public static void SetTempLogFileFolder()
        {
            ChangeLogFileFolder(Path.GetTempPath());
        }
        /// <summary>
        /// The file name is kept and only the folder changes. The first switch remembers the
        /// original path so that SetDefaultLogFileFolder can return to it. An existing file of that
        /// name in the new folder is deleted and then recreated empty.
        /// </summary>
        public static void ChangeLogFileFolder(string pNewFolder)
        {
            try
            {
                if (!Directory.Exists(pNewFolder))
                {
                    Directory.CreateDirectory(pNewFolder);
                }
                // The writer is closed before the path changes, so the next WriteToLog opens the
                // new file through CreateWriter.
                CloseStreams();

                if (logFileNameOld == null)
                {
                    logFileNameOld = logFileName;
                }
                logFileName = Path.Combine(pNewFolder, Path.GetFileName(PLogFileName));
                // When the new path equals the remembered original, for example on a move back to
                // the first folder, the existing file there is kept instead of deleted.
                if (logFileNameOld != logFileName)
                {
                    if (File.Exists(logFileName))
                    {
                        File.Delete(logFileName);
                    }
                }
                // After this the file exists, either kept or newly created empty. Errors anywhere
                // in this method are ignored, and the path may already have changed when one
                // occurs.
                if (!System.IO.File.Exists(logFileName))
                {
                    using (File.Create(logFileName))
                    { }
                }
            }
            catch
            {
            }
        }
        /// <summary>
        /// Only the path is restored. The next write reopens the original file.
        /// </summary>
        public static void SetDefaultLogFileFolder()
        {
            // Does nothing if the folder was never changed. The file in the other folder is left
            // where it is.
            if (logFileNameOld != null)
            {
                CloseStreams();
                logFileName = logFileNameOld;
                logFileNameOld = null;
            }
        }
        #endregion ChangeLogFileFolder

        #region Archivs
        /// <summary>
        /// With archiving Off, all generations are cleared. Count and Days prune archives named
        /// "LogArchiv" only when the log file exists. Errors are ignored, so cleanup never stops
        /// Load.
        /// </summary>
        private static void DeleteLogArchivs(string pLogFileName)
        {
            try
            {
                if (PArchivMode == ArchivMode.Off)
                {
                    // Unlike the other branches, no 'LogArchiv' name is passed, and this call runs
                    // whether or not the log file exists.
                    FileHandler.ClearGenerationCount(new System.IO.FileInfo(pLogFileName), 0);
                    return;
                }
                if (File.Exists(pLogFileName))
                {
                    // The two tests exclude each other, since the mode has one value; with the log
                    // file missing, nothing is pruned in either mode.
                    if (PArchivMode == ArchivMode.Count)
                    {
                        FileHandler.ClearGenerationCount(new System.IO.FileInfo(pLogFileName), "LogArchiv", PArchivCount);
                    }
                    if (PArchivMode == ArchivMode.Days)
                    {
                        FileHandler.ClearGenerationDays(new System.IO.FileInfo(pLogFileName), "LogArchiv", PArchivDays);
                    }
                }
            }
            catch
            {
            }
        }
        /// <summary>
        /// Archives the current file as a new generation, when it exists, and then empties it.
        /// Archiving errors are ignored, so the file is cleared even if the copy fails.
        /// </summary>
        private static void RollFile(string pLogFileName)
        {
            try
            {
                if (File.Exists(pLogFileName))
                {
                    // The generation is saved under the same 'LogArchiv' name that
                    // DeleteLogArchivs prunes by, so archives made here count toward the next
                    // pruning.
                    FileHandler.SaveGeneration(new System.IO.FileInfo(pLogFileName), "LogArchiv");
                }
            }
            catch
            {
            }
            // ClearLog leaves the streams closed. Load reopens them with CreateWriter right after
            // the roll, and WriteToLog reopens them when its writer is null.
            ClearLog();
        }

        #endregion Archivs

        private static string GetProductName()
        {
            string pn = ConfigurationBase.PInstance.PProductName;
            // The product name also names the settings files, so the 'LoggerIG' fallback keeps
            // those names from being empty.
            if(!StringHandler.IsFilled(pn))
            {
                pn = "LoggerIG";
            }
            return pn;
        }
        /// <summary>
        /// Opened for appending with read/write sharing, so the viewer and other processes can read
        /// the file while it is being written. On failure both streams are null and the next write
        /// tries again.
        /// </summary>
        private static bool CreateWriter()
        {
            // Without a name, Load runs first to resolve it. Inside Load's own set-up the name is
            // filled before this method is reached, and during set-up Load returns at once, so
            // this does not recurse.
            if(logFileName ==null)
            {
                Load();
            }
            // Any open writer is closed first, so only one main writer exists at a time.
            CloseStreams();            

            try
            {
                // Append mode creates the file when it is missing and starts writing at its end.
                streamFile = File.Open(logFileName, FileMode.Append, FileAccess.Write, FileShare.ReadWrite);
                streamWriter = new StreamWriter(streamFile, Encoding.GetEncoding(0));
            }
            catch
            {
                CloseStreams();
                return false;
            }
            return true;
        }

        /// <summary>
        /// The file is truncated and its creation time set to now, so the daily-roll check treats
        /// it as today's file. Subscribers to both events are told afterwards. The writer is closed
        /// on return and reopened by the next write.
        /// </summary>
        public static bool ClearLog()
        {
            // Holding padlock stops another thread from running Load's set-up while the file is
            // being cut. The lock is re-entrant, so this also works when Load itself calls
            // ClearLog through RollFile or the OVERWRITE case.
            lock (padlock)
            {
                CloseStreams();
                try
                {
                    // File.Create cuts an existing file to zero length or creates it. Errors here
                    // are ignored and the reopen below is still tried.
                    using (File.Create(logFileName))
                    { }
                    File.SetCreationTime(logFileName, DateTime.Now);
                }
                catch
                {
                }
                try
                {
                    // With no file name the reopen is skipped, but the method still closes the
                    // streams and returns true.
                    if (StringHandler.IsFilled(logFileName))
                    {
                        streamFile = File.Open(logFileName, FileMode.OpenOrCreate, FileAccess.Write, FileShare.ReadWrite);
                        streamWriter = new StreamWriter(streamFile, Encoding.GetEncoding(0));
                        streamFile.SetLength(0);
                        streamFile.Position = 0;
                        streamWriter.Write("");
                        File.SetCreationTime(logFileName, DateTime.Now);
                        // Both events run while padlock is held, before the streams are closed
                        // again below.
                        if (LogChangedEvent != null)
                        {
                            LogChangedEvent();
                        }
                        if (LogClearedEvent != null)
                        {
                            LogClearedEvent();
                        }
                    }
                    CloseStreams();
                    return true;
                }
                catch
                {
                    CloseStreams();
                }
            }
            return false;
        }

        public static void ShowLog()
        {
            // In a web GUI application only a not-available message is shown. Otherwise the viewer
            // is opened with Show, which does not wait, so this returns at once.
            if (RuntimeInfoIG.PIsWebGuiAppl)
            {
                POServices.ShowMsgBoxNotAvailable();
                return;
            }
            LoggerIGViewer viewer = new LoggerIGViewer();
            viewer.Show();
        }

        /// <summary>
        /// Each filter property reads back the filter text held by its StringSearcher, or an empty
        /// string when no filter is set. Assigning an empty text removes the filter; any other text
        /// replaces it with a new searcher built with '*' and the same three flags.
        /// </summary>
        public static string PLogIncludeClasses
        {
            get
            {
                if (ssIncludeClasses == null)
                {
                    return "";
                }
                return ssIncludeClasses.PFilterString;
            }
            set
            {
                if(!StringHandler.IsFilled(value))
                {
                    ssIncludeClasses = null;
                }
                else
                {
                    ssIncludeClasses = new StringSearcher(value, '*', true, true, true);
                } 
            }
        }
        public static string PLogIncludeMessages
        {
            get
            {
                if (ssIncludeMessages == null)
                {
                    return "";
                }
                return ssIncludeMessages.PFilterString;
            }
            set
            {
                if(!StringHandler.IsFilled(value))
                {
                    ssIncludeMessages = null;
                }
                else
                {
                    ssIncludeMessages = new StringSearcher(value, '*', true, true, true);
                }
            }
        }
        public static string PLogExcludeClasses
        {
            get
            {
                if (ssExcludeClasses == null)
                {
                    return "";
                }
                return ssExcludeClasses.PFilterString;
            }
            set
            {
                if(!StringHandler.IsFilled(value))
                {
                    ssExcludeClasses = null;
                }
                else
                {
                    ssExcludeClasses = new StringSearcher(value, '*', true, true, true);
                }
            }
        }
        public static string PLogExcludeMessages
        {
            get
            {
                if (ssExcludeMessages == null)
                {
                    return "";
                }
                return ssExcludeMessages.PFilterString;
            }
            set
            {
                if(!StringHandler.IsFilled(value))
                {
                    ssExcludeMessages = null;
                }
                else
                {
                    ssExcludeMessages = new StringSearcher(value, '*', true, true, true);
                }
            }
        }
        /// <summary>
        /// These write-only switches are read by GetMessage; true removes the timestamp from lines
        /// of that one level only.
        /// </summary>
        public static bool PNoTimeStampOnWarn
        {
            set
            {
                noTimeStampOnlyOnWarn = value;
            }
        }
        public static bool PNoTimeStampOnInfo
        {
            set
            {
                noTimeStampOnlyOnInfo = value;
            }
        }
        public static bool PNoTimeStampOnError
        {
            set
            {
                noTimeStampOnlyOnError = value;
            }
        }

        /// <summary>
        /// The value is cached after the first read, and assigning null makes the next read fetch
        /// the configuration again. Assigning an empty string leaves a single space instead of a
        /// timestamp on normal lines, while performance lines still get HH:mm:ss:fff.
        /// </summary>
        public static string PLogTimeFormat
        {
            get
            {
                if(timeFormat == null)
                {
                    timeFormat = ConfigurationBase.GetFromConfig(ConfigurationBase.AppKeys.LogTimeFormat);
                    if(!StringHandler.IsFilled(timeFormat))
                    {
                        timeFormat = DefaultTimeFormat;
                    }
                }
                return timeFormat;
            }
            set
            {
                timeFormat = value;
            }
        }

        /// <summary>
        /// Load overwrites both this flag and PLogComputerName from the configuration at every
        /// set-up.
        /// </summary>
        public static bool PLogWindowsUser
        {
            set
            {
                logWindowsUser = value;
            }
            get
            {
                return logWindowsUser;
            }
        }
        public static bool PLogComputerName
        {
            set
            {
                logComputerName = value;
            }
            get
            {
                return logComputerName;
            }
        }

        public static RichTextBox PWriteToRichTextBox
        {
            set
            {
                // Detaching the box also drops queued lines and switches off box-only mode, so
                // file logging resumes.
                if (value == null)
                {
                    rtbList.Clear();
                    onlyToRtb = false;
                }
                rtb = value;
            }
            get
            {
                return rtb;
            }
        }
        /// <summary>
        /// Has effect only while a box is attached; WriteToLog reads it after queuing the line for
        /// the box.
        /// </summary>
        public static bool PWriteOnlyToRichTextBox
        {
            set
            {
                onlyToRtb = value;
            }
            get
            {
                return onlyToRtb;
            }
        }


        /// <summary>
        /// Returns an empty string outside the network, so the key appears in log text only inside
        /// it.
        /// </summary>
        public static string GetForLog(int pKey)
        {
            if (!NorrolixDevCheck.PIsInNorrolixNetwork)
            {
                return "";
            }
            // For example, key 42 gives '(42)' inside the network.
            return "(" + pKey + ")";
        }

        #endregion Load

        #region ConfigureLoggerIG
        public static void ConfigureLoggerIG()
        {
            if (RuntimeInfoIG.PIsWebGuiAppl)
            {
                POServices.ShowMsgBoxNotAvailable();
                return;
            }
            // Load runs before the dialog opens, so the dialog shows the current settings. The
            // dialog is disposed even if it throws.
            LoggerIGConfig cfg = null;
            try
            {
                LoggerIG.Load();

                cfg = new LoggerIGConfig();
                cfg.ShowDialog();
            }
            finally
            {
                if (cfg != null)
                {
                    cfg.Dispose();
                }
            }
        }
        public static void ShowConfig()
        {
            ConfigureLoggerIG();
        }


        /// <summary>
        /// Excludes are checked before includes, so a class or message matching both lists is left
        /// out. A filter that is null lets everything through.
        /// </summary>
        private static bool CheckIncludeExclude(string pClassFullName, string pMessage)
        {
            if (IsLogExcludeClass(pClassFullName)) return false;
            if (IsLogExcludeMessage(pMessage)) return false;
            if (!IsLogIncludeClass(pClassFullName)) return false;
            if (!IsLogIncludeMessage(pMessage)) return false;
            return true;
        }
        #endregion ConfigureLoggerIG


        #region Interface


        #region Log messages:
        /// <summary>
        /// Each public Cond overload only resolves the full and short class names and passes them
        /// on. A string name is shortened by GetClassName(string), while a Type or object gives its
        /// Name.
        /// </summary>
        public static void Cond(bool pCond, string pClassFullName, string pMessage)
        {
            LoggerIG.Cond(pCond, pClassFullName, LoggerIG.GetClassName(pClassFullName), pMessage);
        }
        public static void Cond(bool pCond, Type pSenderType, string pMessage)
        {
            LoggerIG.Cond(pCond, LoggerIG.GetClassFullName(pSenderType), LoggerIG.GetClassName(pSenderType), pMessage);
        }
        public static void Cond(bool pCond, Type pSenderType, string pMessage, params object[] pArgs)
        {
            LoggerIG.Cond(pCond, LoggerIG.GetClassFullName(pSenderType), LoggerIG.GetClassName(pSenderType), pMessage, pArgs);
        }
        public static void Cond(bool pCond, object pSender, string pMessage)
        {
            LoggerIG.Cond(pCond, LoggerIG.GetClassFullName(pSender), LoggerIG.GetClassName(pSender), pMessage);
        }
        public static void Cond(bool pCond, object pSender, string pMessage, params object[] pArgs)
        {
            LoggerIG.Cond(pCond, LoggerIG.GetClassFullName(pSender), LoggerIG.GetClassName(pSender), pMessage, pArgs);
        }
        public static void Cond(bool pCond, string pClassFullName, string pMessage, params object[] pArgs)
        {
            LoggerIG.Cond(pCond, pClassFullName, LoggerIG.GetClassName(pClassFullName), pMessage, pArgs);
        }
        /// <summary>
        /// Cond writes at INFO level, but it does not look at the priority flags. Only Load, the
        /// condition and the filters decide. Formatting happens before filtering, so message
        /// filters match the final text.
        /// </summary>
        private static void Cond(bool pCond, string pClassFullName, string pClassName, string pMessage, params object[] pArgs)
        {
            if (!Load())
            {
                return;
            }
            if (!pCond)
            {
                return;
            }
            if (!CheckIncludeExclude(pClassFullName, GetRawMessageString(pMessage, pArgs)))
            {
                return;
            }
            // GetMessageString formats again, but only when the number of distinct placeholders
            // equals the number of arguments. So '{0} of {1}' with three arguments is formatted
            // for the filters but logged with its braces.
            WriteToLog(GetMessageString(pClassName, Priority.INFO, pMessage, pArgs));
        }


        public static void CondEx(bool pCond, object pSender , Exception pException)
        {
            LoggerIG.CondEx(pCond, LoggerIG.GetClassFullName(pSender), LoggerIG.GetClassName(pSender), pException);
        }
        public static void CondEx(bool pCond, Type pSenderType, Exception pException)
        {
            LoggerIG.CondEx(pCond, LoggerIG.GetClassFullName(pSenderType), LoggerIG.GetClassName(pSenderType), pException);
        }
        public static void CondEx(bool pCond, string pClassFullName, Exception pException)
        {
            LoggerIG.CondEx(pCond, pClassFullName, LoggerIG.GetClassName(pClassFullName), pException);
        }
        /// <summary>
        /// Exception variants filter on class only. Message filters do not apply to them.
        /// </summary>
        private static void CondEx(bool pCond, string pClassFullName, string pClassName, Exception pException)
        {
            if (!Load())
            {
                return;
            }
            if (!pCond)
            {
                return;
            }

            // Both class tests must pass. The exception is written as a multi-line block by
            // GetMessage(Priority, string, Exception), with the INFO tag.
            if (IsLogIncludeClass(pClassFullName) && !IsLogExcludeClass(pClassFullName))
            {
                WriteToLog(GetMessage(Priority.INFO, pClassName, pException));
            }
        }

        #endregion Log messages:

        #region Performance:

        /// <summary>
        /// Each public Perform overload resolves the class names and forwards. Overloads that take
        /// a conditional priority pass only when it is below DEBUG, that is PERFORMDEBUG or
        /// PERFORM.
        /// </summary>
        public static void Perform(string pClassFullName, string pMessage, Priority pConditionalPriority = Priority.PERFORM)
        {
            LoggerIG.Perform(pClassFullName, LoggerIG.GetClassName(pClassFullName), pMessage, pConditionalPriority);
        }
        public static void Perform(Type pSenderType, string pMessage, Priority pConditionalPriority = Priority.PERFORM)
        {
            LoggerIG.Perform(LoggerIG.GetClassFullName(pSenderType), LoggerIG.GetClassName(pSenderType), pMessage, pConditionalPriority);
        }
        /// <summary>
        /// In the conditional overloads, the call goes ahead only when the given priority ranks
        /// below the next level up. For example, Debug passes for PERFORMDEBUG, PERFORM or DEBUG,
        /// but not for INFO or above. This lets a caller silence a line by raising its priority
        /// argument.
        /// </summary>
        public static void Perform(Type pSenderType, string pMessage, Priority pConditionalPriority = Priority.PERFORM, params object[] pArgs)
        {
            if (pConditionalPriority < LoggerIG.Priority.DEBUG)
            {
                LoggerIG.Perform(pSenderType, pMessage, pArgs);
            }
        }
        /// <summary>
        /// With arguments but no priority, this overload skips the conditional check and goes
        /// straight to the flag and filter tests.
        /// </summary>
        public static void Perform(Type pSenderType, string pMessage, params object[] pArgs)
        {
            LoggerIG.Perform(LoggerIG.GetClassFullName(pSenderType), LoggerIG.GetClassName(pSenderType), pMessage, pArgs);
        }
        public static void Perform(object pSender, string pMessage, Priority pConditionalPriority = Priority.PERFORM)
        {
            LoggerIG.Perform(LoggerIG.GetClassFullName(pSender), LoggerIG.GetClassName(pSender), pMessage, pConditionalPriority);
        }
        public static void Perform(object pSender, string pMessage, Priority pConditionalPriority = Priority.PERFORM, params object[] pArgs)
        {
            if (pConditionalPriority < LoggerIG.Priority.DEBUG)
            {
                LoggerIG.Perform(pSender, pMessage, pArgs);
            }
        }
        public static void Perform(object pSender, string pMessage, params object[] pArgs)
        {
            LoggerIG.Perform(LoggerIG.GetClassFullName(pSender), LoggerIG.GetClassName(pSender), pMessage, pArgs);
        }
        public static void Perform(string pClassFullName, string pMessage, Priority pConditionalPriority = Priority.PERFORM, params object[] pArgs)
        {
            if (pConditionalPriority < LoggerIG.Priority.DEBUG)
            {
                LoggerIG.Perform(pClassFullName, pMessage, pArgs);
            }
        }
        public static void Perform(string pClassFullName, string pMessage, params object[] pArgs)
        {
            LoggerIG.Perform(pClassFullName, LoggerIG.GetClassName(pClassFullName), pMessage, pArgs);
        }

        private static void Perform(string pClassFullName, string pClassName, string pMessage, Priority pConditionalPriority = Priority.PERFORM, params object[] pArgs)
        {
            if (pConditionalPriority < LoggerIG.Priority.DEBUG)
            {
                LoggerIG.Perform(pClassFullName, pClassName, pMessage, pArgs);
            }
        }
        private static void Perform(string pClassFullName, string pClassName, string pMessage, params object[] pArgs)
        {
            // The flag is set only for PERFORM and PERFORMDEBUG; at DEBUG alone, performance lines
            // are dropped.
            if (!PPerformEnabled)
            {
                return;
            }
            if (!CheckIncludeExclude(pClassFullName, GetRawMessageString(pMessage, pArgs)))
            {
                return;
            }
            LoggerIG.WriteToLog(LoggerIG.GetMessageString(pClassName, LoggerIG.Priority.PERFORM, pMessage, pArgs));
        }

        #endregion Performance:


        #region Debug:

        /// <summary>
        /// Debug overloads follow the same pattern as Perform; the conditional priority must be
        /// below INFO, that is PERFORMDEBUG, PERFORM or DEBUG.
        /// </summary>
        public static void Debug(string pClassFullName, string pMessage, Priority pConditionalPriority = Priority.DEBUG)
        {
            Debug(pClassFullName, LoggerIG.GetClassName(pClassFullName), pMessage, pConditionalPriority);
        }
        public static void Debug(System.Type pSenderType, string pMessage, Priority pConditionalPriority = Priority.DEBUG)
        {
            LoggerIG.Debug(LoggerIG.GetClassFullName(pSenderType), LoggerIG.GetClassName(pSenderType), pMessage, pConditionalPriority);
        }
        public static void Debug(System.Type pSenderType, string pMessage, Priority pConditionalPriority = Priority.DEBUG, params object[] pArgs)
        {
            if (pConditionalPriority < LoggerIG.Priority.INFO)
            {
                LoggerIG.Debug(pSenderType, pMessage, pArgs);
            }
        }
        public static void Debug(System.Type pSenderType, string pMessage, params object[] pArgs)
        {
            Debug(LoggerIG.GetClassFullName(pSenderType), LoggerIG.GetClassName(pSenderType), pMessage, pArgs);
        }
        public static void Debug(object pSender, string pMessage, Priority pConditionalPriority = Priority.DEBUG)
        {
            Debug(LoggerIG.GetClassFullName(pSender), LoggerIG.GetClassName(pSender), pMessage, pConditionalPriority);
        }
        public static void Debug(object pSender, string pMessage, Priority pConditionalPriority = Priority.DEBUG, params object[] pArgs)
        {
            if (pConditionalPriority < LoggerIG.Priority.INFO)
            {
                LoggerIG.Debug(pSender, pMessage, pArgs);
            }
        }
        public static void Debug(object pSender, string pMessage, params object[] pArgs)
        {
            LoggerIG.Debug(LoggerIG.GetClassFullName(pSender), LoggerIG.GetClassName(pSender), pMessage, pArgs);
        }
        public static void Debug(string pClassFullName, string pMessage, Priority pConditionalPriority = Priority.DEBUG, params object[] pArgs)
        {
            if (pConditionalPriority < LoggerIG.Priority.INFO)
            {
                LoggerIG.Debug(pClassFullName, pMessage, pArgs);
            }
        }
        public static void Debug(string pClassFullName, string pMessage, params object[] pArgs)
        {
            LoggerIG.Debug(pClassFullName, LoggerIG.GetClassName(pClassFullName), pMessage, pArgs);
        }

        private static void Debug(string pClassFullName, string pClassName, string pMessage, Priority pConditionalPriority = Priority.DEBUG, params object[] pArgs)
        {
            if (pConditionalPriority < LoggerIG.Priority.INFO)
            {
                LoggerIG.Debug(pClassFullName, pClassName, pMessage, pArgs);
            }
        }
        private static void Debug(string pClassFullName, string pClassName, string pMessage, params object[] pArgs)
        {
            // debugEnabled is set for DEBUG and PERFORMDEBUG but not for PERFORM, whose cascade
            // jumps from its own flag straight to INFO.
            if (!PDebugEnabled)
            {
                return;
            }
            if (!CheckIncludeExclude(pClassFullName, GetRawMessageString(pMessage, pArgs)))
            {
                return;
            }


            WriteToLog(GetMessageString(pClassName, LoggerIG.Priority.DEBUG, pMessage, pArgs));
        }


        public static void DebugEx(object pSender, Exception pException, Priority pConditionalPriority = Priority.DEBUG)
        {
            DebugEx(LoggerIG.GetClassFullName(pSender), LoggerIG.GetClassName(pSender), pException, pConditionalPriority);
        }
        public static void DebugEx(System.Type pSenderType, Exception pException, Priority pConditionalPriority = Priority.DEBUG)
        {
            DebugEx(LoggerIG.GetClassFullName(pSenderType), LoggerIG.GetClassName(pSenderType), pException, pConditionalPriority);
        }
        public static void DebugEx(string pClassFullName, Exception pException, Priority pConditionalPriority = Priority.DEBUG)
        {
            DebugEx(pClassFullName, LoggerIG.GetClassName(pClassFullName), pException, pConditionalPriority);
        }
        private static void DebugEx(string pClassFullName, string pClassName, Exception pException, Priority pConditionalPriority = Priority.DEBUG)
        {
            if (!LoggerIG.PDebugEnabled)
            {
                return;
            }
            // The conditional priority is tested after the flag getter, which has already run
            // Load; a value of INFO or above drops the line.
            if (pConditionalPriority >= LoggerIG.Priority.INFO)
            {
                return;
            }
            if (IsLogIncludeClass(pClassFullName) && !IsLogExcludeClass(pClassFullName))
            {
                WriteToLog(GetMessage(Priority.DEBUG, pClassName, pException));
            }
        }
        #endregion Debug:

        #region ERROR:

        /// <summary>
        /// Error lines are dropped only for a conditional priority of FATAL or above, which
        /// includes DEFAULT and OFF.
        /// </summary>
        public static void Error(Type pSenderType, string pMessage, Priority pConditionalPriority = Priority.ERROR, params object[] pArgs)
        {
            if(pConditionalPriority < Priority.FATAL)
            {
                Error(pSenderType, pMessage, pArgs);
            }
        }
        public static void Error(Type pSenderType, string pMessage, params object[] pArgs)
        {
            LoggerIG.Error(LoggerIG.GetClassFullName(pSenderType), LoggerIG.GetClassName(pSenderType), false, pMessage, pArgs);
        }
        public static void Error(Type pSenderType, bool pWithMsgBox, string pMessage, Priority pConditionalPriority = Priority.ERROR, params object[] pArgs)
        {
            if(pConditionalPriority < Priority.FATAL)
            {
                Error(pSenderType, pWithMsgBox, pMessage, pArgs);
            }
        }
        public static void Error(Type pSenderType, bool pWithMsgBox, string pMessage, params object[] pArgs)
        {
            LoggerIG.Error(LoggerIG.GetClassFullName(pSenderType), LoggerIG.GetClassName(pSenderType), pWithMsgBox, pMessage, pArgs);
        }
        public static void Error(Type pSenderType, string pMessage, Priority pConditionalPriority = Priority.ERROR)
        {
            LoggerIG.Error(LoggerIG.GetClassFullName(pSenderType), LoggerIG.GetClassName(pSenderType), false, pMessage, pConditionalPriority);
        }
        public static void Error(Type pSenderType, bool pWithMsgBox, string pMessage, Priority pConditionalPriority = Priority.ERROR)
        {
            LoggerIG.Error(LoggerIG.GetClassFullName(pSenderType), LoggerIG.GetClassName(pSenderType), pWithMsgBox, pMessage, pConditionalPriority);
        }
        public static void Error(object pSender, string pMessage, Priority pConditionalPriority = Priority.ERROR, params object[] pArgs)
        {
            if(pConditionalPriority < Priority.FATAL)
            {
                Error(pSender, pMessage, pArgs);
            }
        }
        public static void Error(object pSender, string pMessage, params object[] pArgs)
        {
            Error(LoggerIG.GetClassFullName(pSender), LoggerIG.GetClassName(pSender), false, pMessage, pArgs);
        }
        public static void Error(object pSender, bool pWithMsgBox, string pMessage, Priority pConditionalPriority = Priority.ERROR, params object[] pArgs)
        {
            if(pConditionalPriority < Priority.FATAL)
            {
                Error(pSender, pWithMsgBox, pMessage, pArgs);
            }
        }
        public static void Error(object pSender, bool pWithMsgBox, string pMessage, params object[] pArgs)
        {
            Error(LoggerIG.GetClassFullName(pSender), LoggerIG.GetClassName(pSender), pWithMsgBox, pMessage, pArgs);
        }
        public static void Error(object pSender, string pMessage, Priority pConditionalPriority = Priority.ERROR)
        {
            LoggerIG.Error(LoggerIG.GetClassFullName(pSender), GetClassName(pSender), false, pMessage, pConditionalPriority);
        }
        public static void Error(object pSender, bool pWithMsgBox, string pMessage, Priority pConditionalPriority = Priority.ERROR)
        {
            LoggerIG.Error(LoggerIG.GetClassFullName(pSender), GetClassName(pSender), pWithMsgBox, pMessage, pConditionalPriority);
        }
        public static void Error(string pClassFullName, string pMessage, Priority pConditionalPriority = Priority.ERROR)
        {
            LoggerIG.Error(pClassFullName, LoggerIG.GetClassName(pClassFullName), false, pMessage, pConditionalPriority);
        }
        public static void Error(string pClassFullName, string pMessage, Priority pConditionalPriority = Priority.ERROR, params object[] pArgs)
        {
            if(pConditionalPriority < Priority.FATAL)
            {
                Error(pClassFullName, pMessage, pArgs);
            }
        }
        public static void Error(string pClassFullName, string pMessage, params object[] pArgs)
        {
            Error(pClassFullName, LoggerIG.GetClassName(pClassFullName), false, pMessage, pArgs);
        }
        public static void Error(string pClassFullName, bool pWithMsgBox, string pMessage, Priority pConditionalPriority = Priority.ERROR, params object[] pArgs)
        {
            if(pConditionalPriority < Priority.FATAL)
            {
                Error(pClassFullName, pWithMsgBox, pMessage, pArgs);
            }
        }
        public static void Error(string pClassFullName, bool pWithMsgBox, string pMessage, params object[] pArgs)
        {
            Error(pClassFullName, LoggerIG.GetClassName(pClassFullName), pWithMsgBox, pMessage, pArgs);
        }
        private static void Error(string pClassFullName, string pClassName, bool pWithMsgBox, string pMessage, Priority pConditionalPriority = Priority.ERROR, params object[] pArgs)
        {
            if(pConditionalPriority < Priority.FATAL)
            {
                Error(pClassFullName, pClassName, pWithMsgBox, pMessage, pArgs);
            }
        }
        /// <summary>
        /// The message box text is the formatted message alone, without the log header.
        /// </summary>
        private static void Error(string pClassFullName, string pClassName, bool pWithMsgBox, string pMessage, params object[] pArgs)
        {
            // Unlike DEBUG, INFO and PERFORM, error lines are not passed through the include and
            // exclude filters.
            if (PErrorEnabled)
            {
                LoggerIG.WriteToLog(LoggerIG.GetMessageString(pClassName, LoggerIG.Priority.ERROR, pMessage, pArgs));
                LoggerIG.SendMsgBox(pWithMsgBox, LoggerIG.Priority.ERROR, LoggerIG.GetMessageString(pMessage, pArgs));
            }
        }

        public static void ErrorEx(Type pSenderType, Exception pException, Priority pConditionalPriority = Priority.ERROR)
        {
            ErrorEx(LoggerIG.GetClassFullName(pSenderType), LoggerIG.GetClassName(pSenderType), false, pException, pConditionalPriority);
        }
        public static void ErrorEx(Type pSenderType, bool pWithMsgBox, Exception pException, Priority pConditionalPriority = Priority.ERROR)
        {
            ErrorEx(LoggerIG.GetClassFullName(pSenderType), LoggerIG.GetClassName(pSenderType), pWithMsgBox, pException, pConditionalPriority);
        }
        public static void ErrorEx(object pSender, Exception pException, Priority pConditionalPriority = Priority.ERROR)
        {
            ErrorEx(LoggerIG.GetClassFullName(pSender), LoggerIG.GetClassName(pSender), false, pException, pConditionalPriority);
        }
        public static void ErrorEx(object pSender, bool pWithMsgBox, Exception pException, Priority pConditionalPriority = Priority.ERROR)
        {
            ErrorEx(LoggerIG.GetClassFullName(pSender), LoggerIG.GetClassName(pSender), pWithMsgBox, pException, pConditionalPriority);
        }
        public static void ErrorEx(string pClassFullName, Exception pException, Priority pConditionalPriority = Priority.ERROR)
        {
            ErrorEx(LoggerIG.GetClassFullName(pClassFullName), LoggerIG.GetClassName(pClassFullName), false, pException, pConditionalPriority);
        }
        public static void ErrorEx(string pClassFullName, bool pWithMsgBox, Exception pException, Priority pConditionalPriority = Priority.ERROR)
        {
            ErrorEx(LoggerIG.GetClassFullName(pClassFullName), LoggerIG.GetClassName(pClassFullName), pWithMsgBox, pException, pConditionalPriority);
        }
        /// <summary>
        /// The inner exception's message is shown first, separated by a blank line. The full
        /// details go only to the log.
        /// </summary>
        private static void ErrorEx(string pClassFullName, string pClassName, bool pWithMsgBox, Exception pException, Priority pConditionalPriority = Priority.ERROR)
        {
            // Both the ERROR flag and the conditional priority must pass. As with Error, no
            // filters apply.
            if (PErrorEnabled && pConditionalPriority < Priority.FATAL)
            {
                WriteToLog(GetMessage(Priority.ERROR, pClassName, pException));
                string msg = pException.Message;
                if (pException.InnerException != null && StringHandler.IsFilled(pException.InnerException.Message))
                {
                    // For example, an outer message 'Save failed' with an inner 'Disk full' shows
                    // 'Disk full', a blank line and then 'Save failed'.
                    msg = pException.InnerException.Message + "\n\n" + msg;
                }
                SendMsgBox(pWithMsgBox, Priority.ERROR, msg);
            }
        }

        #endregion ERROR:

        #region INFO:
        public static void Info(string pClassFullName, string pMessage, Priority pConditionalPriority = Priority.INFO)
        {
            Info(pClassFullName, LoggerIG.GetClassName(pClassFullName), false, pMessage, pConditionalPriority);
        }
        public static void Info(string pClassFullName, bool pWithMsgBox, string pMessage, Priority pConditionalPriority = Priority.INFO)
        {
            Info(pClassFullName, LoggerIG.GetClassName(pClassFullName), pWithMsgBox, pMessage, pConditionalPriority);
        }
        public static void Info(System.Type pSenderType, string pMessage, Priority pConditionalPriority = Priority.INFO)
        {
            LoggerIG.Info(LoggerIG.GetClassFullName(pSenderType), LoggerIG.GetClassName(pSenderType), false, pMessage, pConditionalPriority);
        }
        public static void Info(System.Type pSenderType, bool pWithMsgBox, string pMessage, Priority pConditionalPriority = Priority.INFO)
        {
            LoggerIG.Info(LoggerIG.GetClassFullName(pSenderType), LoggerIG.GetClassName(pSenderType), pWithMsgBox, pMessage, pConditionalPriority);
        }
        public static void Info(System.Type pSenderType, string pMessage, Priority pConditionalPriority = Priority.INFO, params object[] pArgs)
        {
            // Info lines pass with a conditional priority below WARN, that is INFO or any lower
            // level.
            if (pConditionalPriority < LoggerIG.Priority.WARN)
            {
                LoggerIG.Info(pSenderType, pMessage, pArgs);
            }
        }
        public static void Info(System.Type pSenderType, string pMessage, params object[] pArgs)
        {
            LoggerIG.Info(LoggerIG.GetClassFullName(pSenderType), LoggerIG.GetClassName(pSenderType), false, pMessage, pArgs);
        }
        public static void Info(System.Type pSenderType, bool pWithMsgBox, string pMessage, Priority pConditionalPriority = Priority.INFO, params object[] pArgs)
        {
            if (pConditionalPriority < LoggerIG.Priority.WARN)
            {
                LoggerIG.Info(pSenderType, pWithMsgBox, pMessage, pArgs);
            }
        }
        public static void Info(System.Type pSenderType, bool pWithMsgBox, string pMessage, params object[] pArgs)
        {
            LoggerIG.Info(LoggerIG.GetClassFullName(pSenderType), LoggerIG.GetClassName(pSenderType), pWithMsgBox, pMessage, pArgs);
        }
        public static void Info(object pSender, string pMessage, Priority pConditionalPriority = Priority.INFO)
        {
            Info(LoggerIG.GetClassFullName(pSender), LoggerIG.GetClassName(pSender), false, pMessage, pConditionalPriority);
        }
        public static void Info(object pSender, bool pWithMsgBox, string pMessage, Priority pConditionalPriority = Priority.INFO)
        {
            Info(LoggerIG.GetClassFullName(pSender), LoggerIG.GetClassName(pSender), pWithMsgBox, pMessage, pConditionalPriority);
        }
        public static void Info(object pSender, string pMessage, Priority pConditionalPriority = Priority.INFO, params object[] pArgs)
        {
            if (pConditionalPriority < LoggerIG.Priority.WARN)
            {
                LoggerIG.Info(pSender, pMessage, pArgs);
            }
        }
        public static void Info(object pSender, string pMessage, params object[] pArgs)
        {
            LoggerIG.Info(LoggerIG.GetClassFullName(pSender), LoggerIG.GetClassName(pSender), false, pMessage, pArgs);
        }
        public static void Info(object pSender, bool pWithMsgBox, string pMessage, Priority pConditionalPriority = Priority.INFO, params object[] pArgs)
        {
            if (pConditionalPriority < LoggerIG.Priority.WARN)
            {
                LoggerIG.Info(pSender, pWithMsgBox, pMessage, pArgs);
            }
        }
        public static void Info(object pSender, bool pWithMsgBox, string pMessage, params object[] pArgs)
        {
            LoggerIG.Info(LoggerIG.GetClassFullName(pSender), LoggerIG.GetClassName(pSender), pWithMsgBox, pMessage, pArgs);
        }
        public static void Info(string pClassFullName, string pMessage, Priority pConditionalPriority = Priority.INFO, params object[] pArgs)
        {
            if (pConditionalPriority < LoggerIG.Priority.WARN)
            {
                LoggerIG.Info(pClassFullName, pMessage, pArgs);
            }
        }
        public static void Info(string pClassFullName, string pMessage, params object[] pArgs)
        {
            LoggerIG.Info(pClassFullName, LoggerIG.GetClassName(pClassFullName), false, pMessage, pArgs);
        }
        public static void Info(string pClassFullName, bool pWithMsgBox, string pMessage, Priority pConditionalPriority = Priority.INFO, params object[] pArgs)
        {
            if (pConditionalPriority < LoggerIG.Priority.WARN)
            {
                LoggerIG.Info(pClassFullName, pWithMsgBox, pMessage, pArgs);
            }
        }
        public static void Info(string pClassFullName, bool pWithMsgBox, string pMessage, params object[] pArgs)
        {
            LoggerIG.Info(pClassFullName, LoggerIG.GetClassName(pClassFullName), pWithMsgBox, pMessage, pArgs);
        }
        private static void Info(string pClassFullName, string pClassName, bool pWithMsgBox, string pMessage, Priority pConditionalPriority = Priority.INFO, params object[] pArgs)
        {
            if (pConditionalPriority < LoggerIG.Priority.WARN)
            {
                LoggerIG.Info(pClassFullName, pClassName, pWithMsgBox, pMessage, pArgs);
            }
        }
        private static void Info(string pClassFullName, string pClassName, bool pWithMsgBox, string pMessage, params object[] pArgs)
        {
            if (!PInfoEnabled)
            {
                return;
            }
            // INFO lines go through both the class and the message filters before they are written
            // or shown.
            if (!CheckIncludeExclude(pClassFullName, GetRawMessageString(pMessage, pArgs)))
            {
                return;
            }
            WriteToLog(GetMessageString(pClassName, Priority.INFO, pMessage, pArgs));
            SendMsgBox(pWithMsgBox, Priority.INFO, GetMessageString(pMessage, pArgs));
        }
        public static void InfoEx(Type pSenderType, Exception pException, Priority pConditionalPriority = Priority.INFO)
        {
            InfoEx(LoggerIG.GetClassFullName(pSenderType), LoggerIG.GetClassName(pSenderType), false, pException, pConditionalPriority);
        }
        public static void InfoEx(Type pSenderType, bool pWithMsgBox, Exception pException, Priority pConditionalPriority = Priority.INFO)
        {
            InfoEx(LoggerIG.GetClassFullName(pSenderType), LoggerIG.GetClassName(pSenderType), pWithMsgBox, pException, pConditionalPriority);
        }
        public static void InfoEx(object pSender, Exception pException, Priority pConditionalPriority = Priority.INFO)
        {
            InfoEx(LoggerIG.GetClassFullName(pSender), LoggerIG.GetClassName(pSender), false, pException, pConditionalPriority);
        }
        public static void InfoEx(object pSender, bool pWithMsgBox, Exception pException, Priority pConditionalPriority = Priority.INFO)
        {
            InfoEx(GetClassFullName(pSender), LoggerIG.GetClassName(pSender), pWithMsgBox, pException, pConditionalPriority);
        }
        public static void InfoEx(string pClassFullName, Exception pException, Priority pConditionalPriority = Priority.INFO)
        {
            InfoEx(pClassFullName, LoggerIG.GetClassName(pClassFullName), false, pException, pConditionalPriority);
        }
        public static void InfoEx(string pClassFullName, bool pWithMsgBox, Exception pException, Priority pConditionalPriority = Priority.INFO)
        {
            InfoEx(pClassFullName, LoggerIG.GetClassName(pClassFullName), pWithMsgBox, pException, pConditionalPriority);
        }
        private static void InfoEx(string pClassFullName, string pClassName, bool pWithMsgBox, Exception pException, Priority pConditionalPriority = Priority.INFO)
        {
            // Exception lines at INFO skip the filters; only the flag and the conditional priority
            // decide.
            if (PInfoEnabled && pConditionalPriority < LoggerIG.Priority.WARN)
            {
                WriteToLog(GetMessage(Priority.INFO, pClassName, pException));
                string msg = pException.Message;
                if (pException.InnerException != null && StringHandler.IsFilled(pException.InnerException.Message))
                {
                    msg = pException.InnerException.Message + "\n\n" + msg;
                }
                SendMsgBox(pWithMsgBox, Priority.INFO, msg);
            }
        }
        #endregion INFO:

        #region WARN:

        public static void Warn(string pClassFullName, string pMessage, Priority pConditionalPriority = Priority.WARN)
        {
            Warn(pClassFullName, LoggerIG.GetClassName(pClassFullName), false, pMessage, pConditionalPriority);
        }
        public static void Warn(string pClassFullName, bool pWithMsgBox, string pMessage, Priority pConditionalPriority = Priority.WARN)
        {
            Warn(pClassFullName, LoggerIG.GetClassName(pClassFullName), pWithMsgBox, pMessage, pConditionalPriority);
        }
        public static void Warn(System.Type pSenderType, string pMessage, Priority pConditionalPriority = Priority.WARN)
        {
            LoggerIG.Warn(LoggerIG.GetClassFullName(pSenderType), LoggerIG.GetClassName(pSenderType), false, pMessage, pConditionalPriority);
        }
        public static void Warn(System.Type pSenderType, bool pWithMsgBox, string pMessage, Priority pConditionalPriority = Priority.WARN)
        {
            LoggerIG.Warn(LoggerIG.GetClassFullName(pSenderType), LoggerIG.GetClassName(pSenderType), pWithMsgBox, pMessage, pConditionalPriority);
        }
        public static void Warn(System.Type pSenderType, string pMessage, Priority pConditionalPriority = Priority.WARN, params object[] pArgs)
        {
            // Warn lines pass with a conditional priority below ERROR.
            if (pConditionalPriority < LoggerIG.Priority.ERROR)
            {
                LoggerIG.Warn(pSenderType, pMessage, pArgs);
            }
        }
        public static void Warn(System.Type pSenderType, string pMessage, params object[] pArgs)
        {
            LoggerIG.Warn(LoggerIG.GetClassFullName(pSenderType), LoggerIG.GetClassName(pSenderType), false, pMessage, pArgs);
        }
        public static void Warn(System.Type pSenderType, bool pWithMsgBox, string pMessage, Priority pConditionalPriority = Priority.WARN, params object[] pArgs)
        {
            if (pConditionalPriority < LoggerIG.Priority.ERROR)
            {
                LoggerIG.Warn(pSenderType, pWithMsgBox, pMessage, pArgs);
            }
        }
        public static void Warn(System.Type pSenderType, bool pWithMsgBox, string pMessage, params object[] pArgs)
        {
            LoggerIG.Warn(LoggerIG.GetClassFullName(pSenderType), LoggerIG.GetClassName(pSenderType), pWithMsgBox, pMessage, pArgs);
        }
        public static void Warn(object pSender, string pMessage, Priority pConditionalPriority = Priority.WARN)
        {
            Warn(LoggerIG.GetClassFullName(pSender), LoggerIG.GetClassName(pSender), false, pMessage, pConditionalPriority);
        }
        public static void Warn(object pSender, bool pWithMsgBox, string pMessage, Priority pConditionalPriority = Priority.WARN)
        {
            Warn(LoggerIG.GetClassFullName(pSender), LoggerIG.GetClassName(pSender), pWithMsgBox, pMessage, pConditionalPriority);
        }
        public static void Warn(object pSender, string pMessage, Priority pConditionalPriority = Priority.WARN, params object[] pArgs)
        {
            if (pConditionalPriority < LoggerIG.Priority.ERROR)
            {
                LoggerIG.Warn(pSender, pMessage, pArgs);
            }
        }
        public static void Warn(object pSender, string pMessage, params object[] pArgs)
        {
            LoggerIG.Warn(LoggerIG.GetClassFullName(pSender), LoggerIG.GetClassName(pSender), false, pMessage, pArgs);
        }
        public static void Warn(object pSender, bool pWithMsgBox, string pMessage, Priority pConditionalPriority = Priority.WARN, params object[] pArgs)
        {
            if (pConditionalPriority < LoggerIG.Priority.ERROR)
            {
                LoggerIG.Warn(pSender, pWithMsgBox, pMessage, pArgs);
            }
        }
        public static void Warn(object pSender, bool pWithMsgBox, string pMessage, params object[] pArgs)
        {
            LoggerIG.Warn(LoggerIG.GetClassFullName(pSender), LoggerIG.GetClassName(pSender), pWithMsgBox, pMessage, pArgs);
        }
        public static void Warn(string pClassFullName, string pMessage, Priority pConditionalPriority = Priority.WARN, params object[] pArgs)
        {
            if (pConditionalPriority < LoggerIG.Priority.ERROR)
            {
                LoggerIG.Warn(pClassFullName, pMessage, pArgs);
            }
        }
        public static void Warn(string pClassFullName, string pMessage, params object[] pArgs)
        {
            LoggerIG.Warn(pClassFullName, LoggerIG.GetClassName(pClassFullName), false, pMessage, pArgs);
        }
        public static void Warn(string pClassFullName, bool pWithMsgBox, string pMessage, Priority pConditionalPriority = Priority.WARN, params object[] pArgs)
        {
            if (pConditionalPriority < LoggerIG.Priority.ERROR)
            {
                LoggerIG.Warn(pClassFullName, pWithMsgBox, pMessage, pArgs);
            }
        }
        public static void Warn(string pClassFullName, bool pWithMsgBox, string pMessage, params object[] pArgs)
        {
            LoggerIG.Warn(pClassFullName, LoggerIG.GetClassName(pClassFullName), pWithMsgBox, pMessage, pArgs);
        }
        private static void Warn(string pClassFullName, string pClassName, bool pWithMsgBox, string pMessage, Priority pConditionalPriority = Priority.WARN, params object[] pArgs)
        {
            if (pConditionalPriority < LoggerIG.Priority.ERROR)
            {
                LoggerIG.Warn(pClassFullName, pClassName, pWithMsgBox, pMessage, pArgs);
            }
        }
        private static void Warn(string pClassFullName, string pClassName, bool pWithMsgBox, string pMessage, params object[] pArgs)
        {
            // Like ERROR, warnings are not filtered by class or message.
            if (PWarnEnabled)
            {
                WriteToLog(GetMessageString(pClassName, Priority.WARN, pMessage, pArgs));
                SendMsgBox(pWithMsgBox, Priority.WARN, GetMessageString(pMessage, pArgs));
            }
        }

        public static void WarnEx(Type pSenderType, Exception pException, Priority pConditionalPriority = Priority.WARN)
        {
            WarnEx(GetClassFullName(pSenderType), LoggerIG.GetClassName(pSenderType), false, pException, pConditionalPriority);
        }
        public static void WarnEx(Type pSenderType, bool pWithMsgBox, Exception pException, Priority pConditionalPriority = Priority.WARN)
        {
            WarnEx(GetClassFullName(pSenderType), LoggerIG.GetClassName(pSenderType), pWithMsgBox, pException, pConditionalPriority);
        }
        public static void WarnEx(object pSender, Exception pException, Priority pConditionalPriority = Priority.WARN)
        {
            WarnEx(LoggerIG.GetClassFullName(pSender), GetClassName(pSender), false, pException, pConditionalPriority);
        }
        public static void WarnEx(object pSender, bool pWithMsgBox, Exception pException, Priority pConditionalPriority = Priority.WARN)
        {
            WarnEx(LoggerIG.GetClassFullName(pSender), LoggerIG.GetClassName(pSender), pWithMsgBox, pException, pConditionalPriority);
        }
        public static void WarnEx(string pClassFullName, Exception pException, Priority pConditionalPriority = Priority.WARN)
        {
            WarnEx(pClassFullName, LoggerIG.GetClassName(pClassFullName), false, pException, pConditionalPriority);
        }
        public static void WarnEx(string pClassFullName, bool pWithMsgBox, Exception pException, Priority pConditionalPriority = Priority.WARN)
        {
            WarnEx(pClassFullName, LoggerIG.GetClassName(pClassFullName), pWithMsgBox, pException, pConditionalPriority);
        }
        private static void WarnEx(string pClassFullName, string pClassName, bool pWithMsgBox, Exception pException, Priority pConditionalPriority = Priority.WARN)
        {
            if (PWarnEnabled && pConditionalPriority < Priority.ERROR)
            {
                WriteToLog(GetMessage(Priority.WARN, pClassName, pException));
                string msg = pException.Message;
                if (pException.InnerException != null && StringHandler.IsFilled(pException.InnerException.Message))
                {
                    msg = pException.InnerException.Message + "\n\n" + msg;
                }
                SendMsgBox(pWithMsgBox, Priority.WARN, msg);
            }
        }
        #endregion WARN:

        #region FATAL:
        /// <summary>
        /// FATAL overloads have no conditional priority. fatalEnabled is turned on by every level's
        /// cascade and cleared only by OFF, so fatal messages are written at any setting except
        /// OFF.
        /// </summary>
        public static void Fatal(string pClassFullName, string pMessage)
        {
            Fatal(pClassFullName, LoggerIG.GetClassName(pClassFullName), false, pMessage);
        }
        public static void Fatal(string pClassFullName, bool pWithMsgBox, string pMessage)
        {
            Fatal(pClassFullName, LoggerIG.GetClassName(pClassFullName), pWithMsgBox, pMessage);
        }
        public static void Fatal(Type pSenderType, string pMessage)
        {
            LoggerIG.Fatal(LoggerIG.GetClassFullName(pSenderType), LoggerIG.GetClassName(pSenderType), false, pMessage);
        }
        public static void Fatal(Type pSenderType, bool pWithMsgBox, string pMessage)
        {
            LoggerIG.Fatal(LoggerIG.GetClassFullName(pSenderType), LoggerIG.GetClassName(pSenderType), pWithMsgBox, pMessage);
        }
        public static void Fatal(Type pSenderType, string pMessage, params object[] pArgs)
        {
            LoggerIG.Fatal(LoggerIG.GetClassFullName(pSenderType), LoggerIG.GetClassName(pSenderType), false, pMessage, pArgs);
        }
        public static void Fatal(Type pSenderType, bool pWithMsgBox, string pMessage, params object[] pArgs)
        {
            LoggerIG.Fatal(LoggerIG.GetClassFullName(pSenderType), LoggerIG.GetClassName(pSenderType), pWithMsgBox, pMessage, pArgs);
        }
        public static void Fatal(object pSender, string pMessage)
        {
            LoggerIG.Fatal(LoggerIG.GetClassFullName(pSender), LoggerIG.GetClassName(pSender), false, pMessage);
        }
        public static void Fatal(object pSender, bool pWithMsgBox, string pMessage)
        {
            LoggerIG.Fatal(LoggerIG.GetClassFullName(pSender), LoggerIG.GetClassName(pSender), pWithMsgBox, pMessage);
        }
        public static void Fatal(object pSender, string pMessage, params object[] pArgs)
        {
            Fatal(LoggerIG.GetClassFullName(pSender), LoggerIG.GetClassName(pSender), false, pMessage, pArgs);
        }
        public static void Fatal(object pSender, bool pWithMsgBox, string pMessage, params object[] pArgs)
        {
            LoggerIG.Fatal(LoggerIG.GetClassFullName(pSender), LoggerIG.GetClassName(pSender), pWithMsgBox, pMessage, pArgs);
        }
        public static void Fatal(string pClassFullName, string pMessage, params object[] pArgs)
        {
            LoggerIG.Fatal(pClassFullName, LoggerIG.GetClassName(pClassFullName), false, pMessage, pArgs);
        }
        public static void Fatal(string pClassFullName, bool pWithMsgBox, string pMessage, params object[] pArgs)
        {
            LoggerIG.Fatal(pClassFullName, LoggerIG.GetClassName(pClassFullName), pWithMsgBox, pMessage, pArgs);
        }
        /// <summary>
        /// FATAL goes to four places in this order: the database, the log file, the event log and
        /// an optional message box. The log gets only the bare formatted message, without the usual
        /// header.
        /// </summary>
        private static void Fatal(string pClassFullName, string pClassName, bool pWithMsgBox, string pMessage, params object[] pArgs)
        {
            if (PFatalEnabled)
            {
                // The text is formatted only when arguments are given; a format error leaves it
                // unformatted.
                string msg = GetMessageString(pMessage, pArgs);
                // A new Exception built from the current stack trace is passed, so the database
                // record shows where Fatal was called even though no exception exists.
                IHServices.WriteErrorToDB(typeof(LoggerIG), new ErrorInterface(pClassName, pClassFullName, "", msg, new Exception(System.Environment.StackTrace)));
                LoggerIG.WriteToLog(msg);
                // The same text goes to the event log; WriteToEventLog returns at once while
                // disableEventLog is set.
                LoggerIG.WriteToEventLog(msg, EventLogEntryType.Error);
                // The box text is formatted again in the same way, so it equals the text written
                // to the log.
                SendMsgBox(pWithMsgBox, Priority.FATAL, GetMessageString(pMessage, pArgs));
            }
        }

        public static void FatalEx(Type pSenderType, Exception pException)
        {
            FatalEx(LoggerIG.GetClassFullName(pSenderType), LoggerIG.GetClassName(pSenderType), false, pException);
        }
        public static void FatalEx(Type pSenderType, bool pWithMsgBox, Exception pException)
        {
            FatalEx(LoggerIG.GetClassFullName(pSenderType), LoggerIG.GetClassName(pSenderType), pWithMsgBox, pException);
        }
        public static void FatalEx(object pSender, Exception pException)
        {
            FatalEx(LoggerIG.GetClassFullName(pSender), LoggerIG.GetClassName(pSender), false, pException);
        }
        public static void FatalEx(object pSender, bool pWithMsgBox, Exception pException)
        {
            FatalEx(LoggerIG.GetClassFullName(pSender), LoggerIG.GetClassName(pSender), pWithMsgBox, pException);
        }
        /// <summary>
        /// These overloads pass the full name as the display name as well, and GetMessage does not
        /// shorten names for FATAL.
        /// </summary>
        public static void FatalEx(string pClassFullName, Exception pException)
        {
            FatalEx(pClassFullName, pClassFullName, false, pException);
        }

        public static void FatalEx(string pClassFullName, bool pWithMsgBox, Exception pException)
        {
            FatalEx(pClassFullName, pClassFullName, pWithMsgBox, pException);
        }
        /// <summary>
        /// The database entry is written before the log line, so it is recorded even if writing the
        /// file fails silently.
        /// </summary>
        private static void FatalEx(string pClassFullName, string pClassName, bool pWithMsgBox, Exception pException)
        {
            if (PFatalEnabled)
            {
                IHServices.WriteErrorToDB(typeof(LoggerIG), new ErrorInterface(pClassName, pClassFullName, "", pException.Message, pException));
                // The header uses the full class name, since the FATAL case in GetMessage does not
                // shorten it; pClassName only reaches the database record.
                string msg = GetMessage(Priority.FATAL, pClassFullName, pException);
                LoggerIG.WriteToLog(msg);
                LoggerIG.WriteToEventLog(msg, EventLogEntryType.Error);

                string fullMsg = pException.Message;
                if (pException.InnerException != null && StringHandler.IsFilled(pException.InnerException.Message))
                {
                    fullMsg = pException.InnerException.Message + "\n\n" + fullMsg;
                }

                SendMsgBox(pWithMsgBox, Priority.FATAL, fullMsg);
            }
        }
        #endregion FATAL:

        #region IncludeExcludeFilters:
        /// <summary>
        /// PERFORM, PERFORMDEBUG, DEFAULT and OFF are never reported as enabled here.
        /// </summary>
        private static bool IsEnabledFor(Priority priority)
        {
            // Each case goes through the flag getter, so asking runs Load first.
            switch (priority)
            {
                case LoggerIG.Priority.DEBUG:
                    return PDebugEnabled;
                case LoggerIG.Priority.WARN:
                    return PWarnEnabled;
                case LoggerIG.Priority.ERROR:
                    return PErrorEnabled;
                case LoggerIG.Priority.INFO:
                    return PInfoEnabled;
                case LoggerIG.Priority.FATAL:
                    return PFatalEnabled;
            }

            return false;
        }
        #endregion IncludeExcludeFilters:

        #endregion Interface

        #region Local.Helpers

        /// <summary>
        /// Get class fullname
        /// </summary>
        /// <param name="pSender"></param>
        /// <returns></returns>
        private static string GetClassFullName(Object pSender)
        {
            // A null sender is logged under this class's name.
            if (pSender != null)
            {
                return pSender.GetType().FullName;
            }
            return typeof(LoggerIG).Name;

        }
        private static string GetClassFullName(System.Type pSenderType)
        {
            if (pSenderType != null)
            {
                return pSenderType.FullName;
            }
            return typeof(LoggerIG).FullName;

        }

        /// <summary>
        /// Get class name
        /// </summary>
        /// <param name="pSender"></param>
        /// <returns></returns>
        private static string GetClassName(Object pSender)
        {
            if (pSender != null)
            {
                return pSender.GetType().Name;
            }
            return typeof(LoggerIG).Name;

        }
        private static string GetClassName(Type pSenderType)
        {
            if (pSenderType != null)
            {
                return pSenderType.Name;
            }
            return typeof(LoggerIG).Name;

        }
        /// <summary>
        /// Names with a dot after the first character and no "(" are shortened with TruncBefore on
        /// "."; anything else is returned unchanged. This method is also called on names that were
        /// already short, so it must give the same result when applied a second time.
        /// </summary>
        private static string GetClassName(string pClassFullName)
        {
            // For example 'Ch.QuaroRa.Foo' goes through TruncBefore, while 'Foo', '.Foo' and any
            // name containing '(' are returned as given. An empty name stays empty.
            if (pClassFullName.IndexOf(".") > 0 && !pClassFullName.Contains("("))
            {
                return StringHandler.TruncBefore(pClassFullName, ".", false, false, false);
            }
            return pClassFullName;

        }
        #region MsgBox:
        /// <summary>
        /// With pForce a box is always shown. Without it, a box appears only for developers, and
        /// only when the matching marker file, such as MsgBoxForError.txt, exists in the start-up
        /// folder. That box asks whether to switch boxes of this type off, and answering Yes
        /// deletes the marker file.
        /// </summary>
        private static void SendMsgBox(bool pForce, Priority pTyp, string pMessage)
        {
            // Title and marker file stay empty for PERFORM, DEBUG and the other levels without a
            // case.
            string title = "";
            string pathForMsgBox = "";
            switch (pTyp)
            {
                case Priority.ERROR:
                    title = "Error";
                    pathForMsgBox = "MsgBoxForError.txt";
                    break;
                case Priority.FATAL:
                    title = "Fatal";
                    pathForMsgBox = "MsgBoxForFatal.txt";
                    break;
                case Priority.INFO:
                    title = "Info";
                    pathForMsgBox = "MsgBoxForInfo.txt";
                    break;
                case Priority.WARN:
                    title = "Warning";
                    pathForMsgBox = "MsgBoxForWarn.txt";
                    break;

            }

            if (pForce)
            {
                // A forced box is shown for any level, with an empty title for the levels that
                // have none.
                POServices.ShowMsgBox(title, pMessage, pTyp);
            }
            else
            {
                // PERFORM and DEBUG have no marker file, so they never reach the question box.
                if (StringHandler.NotIsFilled(pathForMsgBox)) return;
                                
                // The marker file is looked up in the start-up folder at each call, so creating or
                // deleting it takes effect at once.
                if (NorrolixDevCheck.PIsNorrolixDeveloper && File.Exists(Path.Combine(Application.StartupPath, pathForMsgBox)))
                {
                    string message = string.Format("{0}\n\nMessageboxen für den Meldungstypen:\n\n----    {1}    ----\n\nausschalten?",
                                                pMessage, title);
                    // Only the Yes answer changes anything: MsgBoxOn then deletes the marker file
                    // for this level.
                    if (POServices.ShowMsgBox(title, message, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                    {
                        switch (pTyp)
                        {
                            case Priority.ERROR:
                                MsgBoxForErrorOn(false);
                                break;
                            case Priority.FATAL:
                                MsgBoxForFatalOn(false);
                                break;
                            case Priority.INFO:
                                MsgBoxForInfoOn(false);
                                break;
                            case Priority.WARN:
                                MsgBoxForWarnOn(false);
                                break;
                        }
                    }

                }
            }
        }
        #endregion MsgBox:

        #region GetMessage
        /// <summary>
        /// Include tests pass when no filter is set or the value is null, and exclude tests fail in
        /// those cases, so a null class or message never blocks a line.
        /// </summary>
        private static bool IsLogIncludeClass(string pClassFullName)
        {
            if (ssIncludeClasses != null && pClassFullName != null)
            {
                return ssIncludeClasses.Search(pClassFullName);
            }
            return true;
        }
        private static bool IsLogIncludeMessage(string pMessage)
        {
            if (ssIncludeMessages != null && pMessage != null)
            {
                return ssIncludeMessages.Search(pMessage);
            }
            return true;
        }
        private static bool IsLogExcludeClass(string pClassFullName)
        {
            if (ssExcludeClasses != null && pClassFullName != null)
            {
                return ssExcludeClasses.Search(pClassFullName);
            }
            return false;
        }
        private static bool IsLogExcludeMessage(string pMessage)
        {
            if (ssExcludeMessages != null && pMessage != null)
            {
                return ssExcludeMessages.Search(pMessage);
            }
            return false;
        }

        /// <summary>
        /// Public form of the filter check; the message is tested as given, without any formatting.
        /// </summary>
        public static bool IsIncludeExclude(Type pType, string pMessage)
        {
            return LoggerIG.CheckIncludeExclude(LoggerIG.GetClassFullName(pType), pMessage);
        }

        public static bool IsIncludeExclude(string pClassFullName, string pMessage)
        {
            return LoggerIG.CheckIncludeExclude(pClassFullName, pMessage);
        }

        /// <summary>
        /// The event log is off from the start, and the first failure switches it off for the rest
        /// of the run, so a failing source is not retried on every fatal message.
        /// </summary>
        private static void WriteToEventLog(string pMessage, EventLogEntryType pEventLogTyp)
        {
            if (disableEventLog)
            {
                return;
            }
            try
            {

                string source = ConfigurationBase.GetFromConfig(ConfigurationBase.AppKeys.EventLogName);
                if (!StringHandler.IsFilled(source))
                {
                    source = ConfigurationBase.PInstance.PProductName;
                    return;
                }
                if (!StringHandler.IsFilled(source))
                {
                    return;
                }
                // Creating an event source requires administrative rights. A failure here lands in
                // the catch below.
                if (!EventLog.SourceExists(source))
                {
                    EventLog.CreateEventSource(source, source);
                }
                // A new EventLog object is made for each entry and closed after writing it.
                EventLog myLog = new EventLog();
                myLog.Source = source;
                myLog.WriteEntry(pMessage, pEventLogTyp);
                myLog.Close();
            }
            catch (Exception)
            {
                disableEventLog = true;
            }
        }

        /// <summary>
        /// Returns the message formatted with the given arguments.
        /// </summary>
        /// <param name="pMessage">Text</param>
        /// <param name="pArgs">Texts</param>
        /// <returns>Message</returns>
        public static string GetRawMessageString(string pMessage, params object[] pArgs)
        {
            // Formatting is skipped when there are no arguments or no "{" at all. The
            // include/exclude filters then see the text exactly as given.
            if (pArgs == null || pArgs.Length == 0 || pMessage.IndexOf("{") < 0)
            {
                return pMessage;
            }
            try
            {
                // For example '{0} items' with the argument 3 gives '3 items'.
                return string.Format(pMessage, pArgs);
            }
            catch
            {
                // A format error is reported through Error. Error formats with GetMessageString,
                // not this method, so the report cannot loop back here.
                LoggerIG.Error(typeof(LoggerIG), "'" + pMessage + "' has wrong index or length of arguments: " + pArgs.Length);
                return pMessage;
            }
        }
        /// <summary>
        /// Never throws: on a format error it returns the unformatted message. This is the text
        /// shown in message boxes.
        /// </summary>
        private static string GetMessageString(string pMessage, params Object[] pArgs)
        {
            string msg = "";
            try
            {
                // Without arguments the text is returned as written, braces included, so '{x}' is
                // kept.
                if (pArgs == null || pArgs.Length == 0)
                {
                    return pMessage;
                }
                msg = string.Format(pMessage, pArgs);
            }
            catch
            {
                msg = pMessage;
            }
            return msg;
        }
        private static string GetMessageString(string pClassName, Priority pPriority, string pMessage, params Object[] pArgs)
        {
            StringBuilder sb = new StringBuilder();

            if (!StringHandler.IsFilled(pMessage))
            {
                pMessage = "";
            }

            // The message is formatted only when the number of distinct placeholders equals the
            // number of arguments. Otherwise the raw text is logged with its braces, so a mismatch
            // never throws. For example, "{0} of {1}" with two arguments is formatted, but with
            // one argument it is logged as written.
            int pCount = GetParamCount(pMessage);
            if (pCount > 0 && pCount == pArgs.Length)
            {
                try
                {
                    sb.Append(LoggerIG.GetMessage(pClassName, pPriority, ""));
                    // The header is built with empty text and the formatted message is appended
                    // after it. If formatting fails, the builder is rebuilt from scratch with the
                    // raw message, so no half-written line remains.
                    sb.AppendFormat(pMessage, pArgs);
                }
                catch
                {
                    sb = new StringBuilder();
                    sb.Append(LoggerIG.GetMessage(pClassName, pPriority, pMessage));
                }
            }
            else
            {
                sb.Append(LoggerIG.GetMessage(pClassName, pPriority, pMessage));
            }
            return sb.ToString();
        }
        private static string GetMessage(string pClassName, Priority pPriority, Object pObj)
        {
            StringBuilder sb = new StringBuilder();
            if (!StringHandler.IsFilled(pObj))
            {
                pObj = "";
            }
            string pMethodName = "";
            bool timeStampIsOn = true;
            // Each tag is padded to the same width so the columns line up in the file. Only ERROR
            // and FATAL look up the calling method name. FATAL keeps the full class name, while
            // the other levels are shortened by GetClassName.
            switch (pPriority)
            {
                // PERFORMDEBUG, DEFAULT and OFF have no case here, so such lines get no level tag
                // and keep the full class name.
                case Priority.PERFORM:
                    pClassName = LoggerIG.GetClassName(pClassName);
                    sb.Append("PERFORM ");
                    break;
                case Priority.DEBUG:
                    pClassName = LoggerIG.GetClassName(pClassName);
                    sb.Append("DEBUG   ");
                    break;
                case Priority.WARN:
                    pClassName = LoggerIG.GetClassName(pClassName);
                    sb.Append("WARN    ");
                    timeStampIsOn = !noTimeStampOnlyOnWarn;
                    break;
                case Priority.INFO:
                    pClassName = LoggerIG.GetClassName(pClassName);
                    sb.Append("INFO    ");
                    timeStampIsOn = !noTimeStampOnlyOnInfo;
                    break;
                case Priority.ERROR:
                    pClassName = LoggerIG.GetClassName(pClassName);
                    pMethodName = GetMethod(pClassName);
                    sb.Append("->ERROR ");
                    timeStampIsOn = !noTimeStampOnlyOnError;
                    break;
                case Priority.FATAL:
                    sb.Append("->FATAL ");
                    pMethodName = GetMethod(pClassName);
                    break;
            }

            string timeStamp = " ";
            // Reading PLogTimeFormat here also fills the timeFormat field that the performance
            // check below reads directly.
            if (StringHandler.IsFilled(PLogTimeFormat))
            {
                // The tag is the current local time in that format inside brackets, followed by
                // one space; without a format it is a single space.
                timeStamp = "[" + DateTime.Now.ToString(PLogTimeFormat) + "] ";
            }

            // Performance lines always carry milliseconds. If the configured format has no "fff"
            // after its first character, HH:mm:ss:fff is used for those lines instead.
            if (pPriority == LoggerIG.Priority.PERFORM || pPriority== LoggerIG.Priority.PERFORMDEBUG)
            {
                if (timeFormat.IndexOf("fff") <= 0)
                {
                    timeStamp = "[" + DateTime.Now.ToString("HH:mm:ss:fff") + "] ";
                }
            }
            // WARN, INFO and ERROR lines can drop the timestamp through the PNoTimeStampOn...
            // setters. Other levels always keep it.
            if (timeStampIsOn)
            {
                sb.Append(timeStamp);
            }
            // User and computer name are each surrounded by spaces and placed after the timestamp.
            if (PLogWindowsUser)
            {
                string str = " " + Environment.UserName + " ";
                sb.Append(str);
            }
            if (PLogComputerName)
            {
                string str = " " + System.Windows.Forms.SystemInformation.ComputerName + " ";
                sb.Append(str);
            }

            if (StringHandler.IsFilled(pClassName))
            {
                // pMethodName is empty except for ERROR and FATAL, where GetMethod can add '-' and
                // the method name, as in '(Foo-Save) '. A line then reads: level tag, timestamp,
                // optional user and computer, class part, tab, text.
                sb.Append("(" + pClassName + pMethodName + ") ");
            }

            // A tab separates the header from the text, so the message column starts at a tab
            // stop.
            sb.Append("\t");
            if (pObj == null)
            {
                pObj = "";
            }
            sb.Append(pObj.ToString());
            return sb.ToString();
        }
        /// <summary>
        /// A null exception is replaced by an empty one, so the block layout stays the same. The
        /// header line is followed by message, inner exception, source and stack trace, each on its
        /// own line indented by four tabs.
        /// </summary>
        private static string GetMessage(Priority priority, string pClassName, Exception pException)
        {
            StringBuilder message = new StringBuilder();

            if (null == pException)
            {
                pException = new Exception();
            }

            // The header is built with empty text, so it ends with the tab and the exception
            // details start on the next line.
            message.Append(GetMessage(pClassName, priority, "") + "\r\n");

            message.Append("\t\t\t\t");
            message.Append("EXCEPTION [Message]: " + pException.Message + "\r\n");

            message.Append("\t\t\t\t");
            // Concatenating the inner exception uses its ToString, which includes its type,
            // message and stack trace; with no inner exception the field stays empty.
            message.Append("EXCEPTION [InnerException]: " + pException.InnerException + "\r\n");

            message.Append("\t\t\t\t");
            message.Append("[Source]: " + pException.Source + "\r\n");

            message.Append("\t\t\t\t");
            message.Append("[StackTrace]: " + pException.StackTrace + "\r\n");

            return message.ToString();
        }

        /// <summary>
        /// A single "{" counts as one placeholder without parsing. With more than one, the distinct
        /// texts between "{" and "}" are counted. For example, "{0} and {0} and {1}" gives 2, and
        /// "{0:N2}" and "{0}" count as two different entries.
        /// </summary>
        private static int GetParamCount(string pMessage)
        {
            int pCount = 0;
            for (int i = 0; i < pMessage.Length; i++)
            {
                // Every '{' counts, even one that is not a placeholder. With exactly one, the
                // count stays 1, so a text with a single stray brace and one argument reaches
                // AppendFormat, fails there, and the catch logs it as written.
                if (pMessage[i] == '{') pCount++;
            }
            if (pCount > 1)
            {
                List<string> paramList = new List<string>();
                foreach (string sub in pMessage.Split('{'))
                {
                    try
                    {
                        // Pieces without '}' are the text before the first '{' or stray openings,
                        // and they are skipped. '{0}' and '{0 }' count as different entries.
                        if (!sub.Contains("}")) continue;
                        string strParam = sub.Substring(0, sub.IndexOf('}'));
                        if (!paramList.Contains(strParam))
                        {
                            paramList.Add(strParam);
                        }
                    }
                    catch
                    {
                    }
                }
                pCount = paramList.Count;
            }
            return pCount;
        }
        /// <summary>
        /// Looks for the first stack-trace line containing ".Class." and keeps the text between
        /// that marker and "(", with a leading "-". A result containing a space is dropped. So is a
        /// result whose text already appears within the class name, which avoids output like
        /// "(Foo-Foo)".
        /// </summary>
        private static string GetMethod(string pClassName)
        {
            if (StringHandler.NotIsFilled(pClassName))
            {
                return "";
            }

            // Environment.StackTrace lists the current call frames as text, one per line,
            // innermost first.
            string st = Environment.StackTrace;
            string method = "";
            try
            {
                foreach (string s in st.Split('\n'))
                {
                    // For a frame line such as 'at Ch.App.Foo.Save(String name)' and class 'Foo',
                    // the marker is '.Foo.' and the result is '-Save'.
                    if (s.Contains("." + pClassName + "."))
                    {
                        method = s;
                        break;
                    }
                }
                if (StringHandler.IsFilled(method))
                {
                    method = StringHandler.TruncBefore(method, "." + pClassName + ".");
                    method = StringHandler.TruncAfter(method, "(");
                    method = "-" + method;
                }

                if (method.Contains(" "))
                {
                    method = "";
                }
            }
            catch
            {
            }

            // An empty result also passes this test, since every string contains the empty string,
            // and so stays empty.
            if(pClassName.ToLower().Contains(method.ToLower()))
            {
                method = "";
            }

            return method;
        }

        private static void WriteToLog(string pMessage)
        {
            if (PDisableLogger)
            {
                return;
            }
            try
            {
                // The rich text box gets every line before the file does. When
                // PWriteOnlyToRichTextBox is set, the file is skipped entirely, including the roll
                // and size checks.
                if (rtb != null)
                {
                    lock (rtbList)
                    {
                        // A newline is queued after a line without one, because AppendText does
                        // not add a line break of its own.
                        rtbList.Add(pMessage);
                        if (!pMessage.EndsWith("\n"))
                        {
                            rtbList.Add("\n");
                        }
                    }
                    // On the UI thread the queue is written to the box at once; from other threads
                    // it waits for a later flush.
                    FlushRtbList();
                    if (onlyToRtb)
                    {
                        return;
                    }
                }
                // The last write time is stamped on each line; Load's daily-roll check reads it at
                // the next start.
                if (File.Exists(LoggerIG.logFileName))
                {
                    File.SetLastWriteTime(LoggerIG.logFileName, DateTime.Now);
                    // Every 10 minutes the streams are closed and reopened by CreateWriter just
                    // below. This releases the file handle from time to time and picks up a file
                    // that was replaced in the meantime.
                    if (DateTime.Now.Subtract(lastWriteDate).TotalMinutes > 10)
                    {
                        LoggerIG.CloseStreams();
                        lastWriteDate = DateTime.Now;
                    }
                }
                // Rolling by size happens before the write, so the line that crosses the limit
                // goes into the fresh file. PLogContentLength is 0 while no stream is open, so in
                // that state no size roll happens.
                if (LoggerIG.logMaxSize > 0 && PLogContentLength > logMaxSize)
                {
                    LoggerIG.RollFile(LoggerIG.logFileName);
                }
                // After a close, a roll or a failed open the writer is null and is opened again
                // here, so a failed open is retried by the next line.
                if (LoggerIG.streamWriter == null)
                {
                    CreateWriter();
                }
                // CanWrite is read on streamFile, which is set together with streamWriter in
                // CreateWriter and ClearLog and cleared together with it in CloseStreams.
                if (LoggerIG.streamWriter != null && LoggerIG.streamFile.CanWrite)
                {
                    // Lines from threads that use the same writer are written one at a time.
                    lock (LoggerIG.streamWriter)
                    {
                        try
                        {
                            // The file is opened with FileShare.ReadWrite, so other processes or
                            // the temp logger may have appended to it. Seeking to the current end
                            // before each line keeps lines from overwriting each other.
                            LoggerIG.streamFile.Position = LoggerIG.streamFile.Length;
                            // WriteLine adds the line break, and Flush pushes the line to the file
                            // at once, so other readers and the viewer see it.
                            LoggerIG.streamWriter.WriteLine(pMessage);
                            LoggerIG.streamWriter.Flush();
                            if (LogChangedEvent != null)
                            {
                                LogChangedEvent();
                            }
                            if (LogTextAddedEvent != null)
                            {
                                LogTextAddedEvent(pMessage);
                            }
                        }
                        catch
                        {
                            // A failed write closes the streams; that line is lost and the next
                            // call reopens the file.
                            LoggerIG.CloseStreams();
                        }
                    }
                }
            }
            catch (Exception ga)
            {
                // Errors are not passed on to the caller. The message is only read and discarded,
                // and the streams are closed so the next line starts fresh.
                string chMsg = ga.Message;
                chMsg = (chMsg == null ? "" : chMsg);
                LoggerIG.CloseStreams();
            }
        }

        /// <summary>
        /// Each close is tried on its own and the field set to null even when it fails, so the null
        /// checks elsewhere stay reliable. Closing the writer also closes its stream, and closing
        /// that stream again has no effect.
        /// </summary>
        private static void CloseStreams()
        {
            if (LoggerIG.streamWriter != null)
            {
                try
                {
                    LoggerIG.streamWriter.Close();
                }
                catch
                {
                }
                LoggerIG.streamWriter = null;
            }
            if (LoggerIG.streamFile != null)
            {
                try
                {
                    LoggerIG.streamFile.Close();
                }
                catch
                {
                }
                LoggerIG.streamFile = null;
            }
        }
        public static void FlushRtbList()
        {
            // From a non-UI thread this returns and leaves the lines queued in rtbList. They are
            // shown by the next call made on the UI thread.
            if (rtb != null && rtb.InvokeRequired)
            {
                return;
            }
            if (rtb == null || rtb.IsDisposed)
            {
                return;
            }

            lock (rtbList)
            {
                try
                {
                    foreach (String ls in rtbList)
                    {
                        // Lines are written in the order they were queued, and the queue is
                        // emptied only after all of them were appended.
                        rtb.AppendText(ls);
                    }
                    rtbList.Clear();
                    // DoEvents lets the box repaint while a long run of log lines is being written
                    // on the UI thread.
                    Application.DoEvents();
                }
                catch
                {
                }
            }
        }
        #endregion

        #region Zusatzroutinen
        public static void WriteMemoryStatistic(object pSender)
        {
            WriteMemoryStatistic(pSender, "");
        }

        /// <summary>
        /// Nothing is written unless PERFORM is on. Each figure is a process memory counter in
        /// bytes divided by 1024, so 2,097,152 bytes shows as 2048.
        /// </summary>
        public static void WriteMemoryStatistic(object pSender, string pMethodName)
        {
            if (!LoggerIG.PPerformEnabled)
            {
                return;
            }
            if (StringHandler.IsFilled(pMethodName))
            {
                // GetClassName(object) gives the short type name, which the string overload of
                // Perform uses as its class; a null sender gives 'LoggerIG'.
                LoggerIG.Perform(LoggerIG.GetClassName(pSender), "Memoryusage in : " + pMethodName, Priority.PERFORM);
            }

            LoggerIG.Perform(LoggerIG.GetClassName(pSender), "VirtualMemorySize(KB): " + System.Diagnostics.Process.GetCurrentProcess().VirtualMemorySize64 / 1024, Priority.PERFORM);
            LoggerIG.Perform(LoggerIG.GetClassName(pSender), "PrivateMemorySize(KB): " + System.Diagnostics.Process.GetCurrentProcess().PrivateMemorySize64 / 1024, Priority.PERFORM);
            LoggerIG.Perform(LoggerIG.GetClassName(pSender), "PagedSystemMemorySize(KB): " + System.Diagnostics.Process.GetCurrentProcess().PagedSystemMemorySize64 / 1024, Priority.PERFORM);
            LoggerIG.Perform(LoggerIG.GetClassName(pSender), "PagedMemorySize(KB): " + System.Diagnostics.Process.GetCurrentProcess().PagedMemorySize64 / 1024, Priority.PERFORM);
            LoggerIG.Perform(LoggerIG.GetClassName(pSender), "NonpagedSystemMemorySize(KB): " + System.Diagnostics.Process.GetCurrentProcess().NonpagedSystemMemorySize64 / 1024, Priority.PERFORM);
        }



        /// <summary>
        /// An unnamed watch is keyed by the current count, so the first one is "0", then "1", and
        /// so on. StopInterim() and StopWatch() without a name read the key count minus 1, which is
        /// the newest unnamed watch.
        /// </summary>
        public static void StartWatch()
        {
            if (!PWatchEnabled)
            {
                return;
            }
            if (stopwatches == null)
            {
                stopwatches = new Dictionary<string, Stopwatch>();
            }
            // For example, with watches '0' and '1' running, the next unnamed watch is named '2'.
            StartWatch(stopwatches.Count.ToString());
        }
        public static void StartWatch(string pName)
        {
            if (!PWatchEnabled)
            {
                return;
            }
            if (stopwatches == null)
            {
                stopwatches = new Dictionary<string, Stopwatch>();
            }

            Stopwatch sw = new Stopwatch();
            sw.Start();
            // The indexer replaces a watch of the same name, which restarts it.
            stopwatches[pName] = sw;
        }
        public static TimeSpan StopInterim()
        {
            if (stopwatches == null)
            {
                return new TimeSpan();
            }
            if (!PWatchEnabled)
            {
                return new TimeSpan(); ;
            }
            // The newest unnamed watch is read; the result is neither logged nor printed.
            return StopInterim((stopwatches.Count - 1).ToString(), false, false, "");
        }
        /// <summary>
        /// The elapsed time is read without stopping or removing the watch. An unknown name gives
        /// zero but is still reported.
        /// </summary>
        public static TimeSpan StopInterim(string pName, bool pWriteToLog = false, bool pWriteToConsole = false, string pFormat = "")
        {
            TimeSpan ts = new TimeSpan();
            if (!PWatchEnabled)
            {
                return ts;
            }
            try
            {
                if (stopwatches != null && stopwatches.Count > 0)
                {
                    if (stopwatches.ContainsKey(pName))
                    {
                        ts = stopwatches[pName].Elapsed;
                    }
                }
            }
            finally
            {
                // The finally block reports the time even when reading failed; with both flags
                // false StopWatchWrite writes nothing.
                StopWatchWrite(pName, ts, pWriteToLog, pWriteToConsole, pFormat);
            }
            return ts;
        }
        /// <summary>
        /// Removes the watch after reading it. When the last one is gone, the dictionary is
        /// dropped, so unnamed numbering starts again at "0".
        /// </summary>
        public static TimeSpan StopWatch(string pName = "", bool pWriteToLog = false, bool pWriteToConsole = false, string pFormat = "")
        {
            TimeSpan ts = new TimeSpan();
            if (!PWatchEnabled)
            {
                return ts;
            }
            try
            {
                if (stopwatches != null && stopwatches.Count > 0)
                {
                    if (StringHandler.NotIsFilled(pName))
                    {
                        // Without a name the newest unnamed watch is used: with watches '0', '1'
                        // and '2', key '2' is read and removed.
                        pName = (stopwatches.Count - 1).ToString();
                    }
                    if (stopwatches.ContainsKey(pName))
                    {
                        ts = stopwatches[pName].Elapsed;
                    }
                }
            }
            finally
            {
                if (stopwatches != null)
                {
                    if (stopwatches.ContainsKey(pName))
                    {
                        stopwatches.Remove(pName);
                    }
                    if (stopwatches.Count <= 0)
                    {
                        stopwatches = null;
                    }
                }
                // The report uses the resolved name, so an unnamed stop shows its number.
                StopWatchWrite(pName, ts, pWriteToLog, pWriteToConsole, pFormat);
            }
            return ts;
        }

        public static void StopWatchWrite(string pName, TimeSpan pTime, bool pWriteToLog, bool pWriteToConsole, string pFormat)
        {
            if (!PWatchEnabled)
            {
                return;
            }

            // The elapsed time is shown as a time of day. The default "mm:ss:ffff" wraps every
            // hour.
            DateTime time = new DateTime(pTime.Ticks);
            if (!StringHandler.IsFilled(pFormat))
            {
                pFormat = "mm:ss:ffff";
            }
            // For a watch named 'load' stopped at 1.5 seconds with the default format, the text is
            // 'elapsed time for load: 00:01:5000 (mm:ss:ffff)'.
            string txt = string.Format("elapsed time for {0}: {1} ({2})", pName, time.ToString(pFormat), pFormat);
            if (pWriteToLog)
            {
                // The empty class name makes this line show no "(class)" part.
                LoggerIG.Info("", txt);
            }
            if (pWriteToConsole)
            {
                Console.WriteLine(txt);
            }


        }
        /// <summary>
        /// Drops all watches without reporting, even while watches are disabled; unnamed numbering
        /// restarts at '0'.
        /// </summary>
        public static void StopWatchClear()
        {
            stopwatches = null;
        }
        public static string GetText(TimeSpan pSpan)
        {
            // For 3,723,045 ms it gives '01:02:03:045 (hour:min:sec:milli) totalMillis: 3723045'.
            // Days are not shown, so 25 hours prints hour 01.
            return string.Format("elapsed time: {0:00}:{1:00}:{2:00}:{3:000} (hour:min:sec:milli) totalMillis: {4}", pSpan.Hours, pSpan.Minutes, pSpan.Seconds, pSpan.Milliseconds, pSpan.TotalMilliseconds);
        }




        #region Debug:

        #region StartPerformance
        /// <summary>
        /// The public overloads test PPerformEnabled, which runs Load, before resolving names, so
        /// nothing else happens while timing is off.
        /// </summary>
        public static void StartPerformance(object pSender, string pMessage)
        {
            if (PPerformEnabled)
            {
                LoggerIG.StartPerformance(LoggerIG.GetClassFullName(pSender), LoggerIG.GetClassName(pSender), pMessage);
            }
        }
        /// <summary>
        /// Runs when either flag is on. The private method then opens a timed section if PERFORM is
        /// on, and otherwise writes a plain DEBUG line with the same text.
        /// </summary>
        public static void StartPerformanceDebug(object pSender, string pMessage)
        {
            if (PPerformEnabled || PDebugEnabled)
            {
                LoggerIG.StartPerformanceDebug(LoggerIG.GetClassFullName(pSender), LoggerIG.GetClassName(pSender), pMessage);
            }
        }

        public static void StartPerformance(object pSender, string pMessage, params object[] pArgs)
        {
            if (PPerformEnabled)
            {
                LoggerIG.StartPerformance(LoggerIG.GetClassFullName(pSender), LoggerIG.GetClassName(pSender), pMessage, pArgs);
            }
        }
        public static void StartPerformanceDebug(object pSender, string pMessage, params object[] pArgs)
        {
            if (PPerformEnabled || PDebugEnabled)
            {
                LoggerIG.StartPerformanceDebug(LoggerIG.GetClassFullName(pSender), LoggerIG.GetClassName(pSender), pMessage, pArgs);
            }
        }
        public static void StartPerformance(System.Type pSenderType, string pMessage)
        {
            if (PPerformEnabled)
            {
                LoggerIG.StartPerformance(LoggerIG.GetClassFullName(pSenderType), LoggerIG.GetClassName(pSenderType), pMessage);
            }
        }
        public static void StartPerformanceDebug(System.Type pSenderType, string pMessage)
        {
            if (PPerformEnabled || PDebugEnabled)
            {
                LoggerIG.StartPerformanceDebug(LoggerIG.GetClassFullName(pSenderType), LoggerIG.GetClassName(pSenderType), pMessage);
            }
        }

        public static void StartPerformance(System.Type pSenderType, string pMessage, params object[] pArgs)
        {
            if (PPerformEnabled)
            {
                LoggerIG.StartPerformance(LoggerIG.GetClassFullName(pSenderType), LoggerIG.GetClassName(pSenderType), pMessage, pArgs);
            }
        }
        public static void StartPerformanceDebug(System.Type pSenderType, string pMessage, params object[] pArgs)
        {
            if (PPerformEnabled || PDebugEnabled)
            {
                LoggerIG.StartPerformanceDebug(LoggerIG.GetClassFullName(pSenderType), LoggerIG.GetClassName(pSenderType), pMessage, pArgs);
            }
        }

        public static void StartPerformance(string pClassFullName, string pMessage)
        {
            if (PPerformEnabled)
            {
                LoggerIG.StartPerformance(pClassFullName, LoggerIG.GetClassName(pClassFullName), pMessage);
            }
        }
        public static void StartPerformanceDebug(string pClassFullName, string pMessage)
        {
            if (PPerformEnabled || PDebugEnabled)
            {
                LoggerIG.StartPerformanceDebug(pClassFullName, LoggerIG.GetClassName(pClassFullName), pMessage);
            }
        }
        public static void StartPerformanceDebug(string pClassFullName, string pMessage, params object[] pArgs)
        {
            if (PPerformEnabled || PDebugEnabled)
            {
                LoggerIG.StartPerformanceDebug(pClassFullName, LoggerIG.GetClassName(pClassFullName), pMessage);
            }
        }

        private static void StartPerformanceDebug(string pClassFullName, string pClassName, string pMessage, params object[] pArgs)
        {
            if (PPerformEnabled)
            {
                StartPerformance(pClassFullName, pClassName, pMessage);
            }
            else if (PDebugEnabled)
            {
                LoggerIG.Debug(pClassName, pMessage, pArgs);
            }
        }
        public static void StartPerformance(string pClassFullName, string pMessage, params object[] pArgs)
        {
            if (PPerformEnabled)
            {
                LoggerIG.StartPerformance(pClassFullName, LoggerIG.GetClassName(pClassFullName), pMessage, pArgs);
            }
        }
        /// <summary>
        /// Each start pushes a new entry to the front of the calling thread's stack. The ID comes
        /// from a counter shared by all threads, while the count in "(id/count)" is the depth of
        /// this thread's stack.
        /// </summary>
        private static void StartPerformance(string pClassFullName, string pClassName, string pMessage, params object[] pArgs)
        {
            if (!PPerformEnabled)
            {
                return;
            }

            if (!LoggerIG.Load())
            {
                return;
            }

            lock (padlock)
            {
                try
                {
                    performanceID++;
                    PerformIG p = new PerformIG(performanceID, pClassFullName, LoggerIG.GetRawMessageString(pMessage, pArgs));
                    if (PPerformList.Count > 0)
                    {
                        // Each entry remembers the entry below it, so a later warning about a
                        // stale entry can name the outer section.
                        p.PPrev = PPerformList[0];
                    }
                    // Inserting at index 0 keeps the newest section first, which EndPerformance
                    // reads as the one to end.
                    PPerformList.Insert(0, p);

                    string msg = "({0}/{1}) Start Performance for ";
                    // For example, the third open section on this thread with ID 7 writes '(7/3)
                    // Start Performance for ' followed by the message.
                    msg = string.Format(msg, performanceID, PPerformList.Count);
                    // The message and its arguments are formatted again by GetMessageString; the
                    // stored copy was formatted by GetRawMessageString.
                    LoggerIG.Perform(pClassName, msg + pMessage, pArgs);

                    if (PDebugEnabled)
                    {
                        int i = 1;
                        // The stack is copied before looping, because Debug can call Load and
                        // other code on the same thread may change the list.
                        foreach (PerformIG pi in new System.Collections.ArrayList(PPerformList))
                        {
                            msg = "PerformStack: {0}/{1},{2}";
                            msg = string.Format(msg, i, PPerformList.Count, pi.ToString());
                            Debug(typeof(LoggerIG), msg, Priority.DEBUG);
                            i++;
                        }
                    }
                }
                catch (Exception e)
                {
                    // Errors while starting are logged as FATAL with their exception and not
                    // passed on.
                    LoggerIG.FatalEx(typeof(LoggerIG), e);
                }
            }
        }
        #endregion StartPerformance
        #region EndPerformance


        public static void EndPerformance()
        {
            LoggerIG.EndPerformance("", "");
        }
        public static void EndPerformance(object pStartPerformanceSender)
        {
            if (PPerformEnabled)
            {
                LoggerIG.EndPerformance(LoggerIG.GetClassFullName(pStartPerformanceSender), LoggerIG.GetClassName(pStartPerformanceSender), "");
            }
        }
        public static void EndPerformance(object pStartPerformanceSender, string pMessage)
        {
            if (PPerformEnabled)
            {
                LoggerIG.EndPerformance(LoggerIG.GetClassFullName(pStartPerformanceSender), LoggerIG.GetClassName(pStartPerformanceSender), pMessage);
            }
        }
        public static void EndPerformance(object pStartPerformanceSender, string pMessage, params object[] pArgs)
        {
            if (PPerformEnabled)
            {
                LoggerIG.EndPerformance(LoggerIG.GetClassFullName(pStartPerformanceSender), LoggerIG.GetClassName(pStartPerformanceSender), pMessage, pArgs);
            }
        }

        public static void EndPerformance(System.Type pStartPerformanceSenderType)
        {
            if (PPerformEnabled)
            {
                LoggerIG.EndPerformance(LoggerIG.GetClassFullName(pStartPerformanceSenderType), LoggerIG.GetClassName(pStartPerformanceSenderType), "");
            }
        }
        public static void EndPerformance(System.Type pStartPerformanceSenderType, string pMessage)
        {
            if (PPerformEnabled)
            {
                LoggerIG.EndPerformance(LoggerIG.GetClassFullName(pStartPerformanceSenderType), LoggerIG.GetClassName(pStartPerformanceSenderType), pMessage);
            }
        }
        public static void EndPerformance(System.Type pStartPerformanceSenderType, string pMessage, params object[] pArgs)
        {
            if (PPerformEnabled)
            {
                LoggerIG.EndPerformance(LoggerIG.GetClassFullName(pStartPerformanceSenderType), LoggerIG.GetClassName(pStartPerformanceSenderType), pMessage, pArgs);
            }
        }

        public static void EndPerformance(string pStartPerformanceFullName)
        {
            if (PPerformEnabled)
            {
                LoggerIG.EndPerformance(pStartPerformanceFullName, LoggerIG.GetClassName(pStartPerformanceFullName), "");
            }
        }
        public static void EndPerformance(string pStartPerformanceFullName, string pMessage)
        {
            if (PPerformEnabled)
            {
                LoggerIG.EndPerformance(pStartPerformanceFullName, LoggerIG.GetClassName(pStartPerformanceFullName), pMessage);
            }
        }
        public static void EndPerformance(string pStartPerformanceFullName, string pMessage, params object[] pArgs)
        {
            if (PPerformEnabled)
            {
                LoggerIG.EndPerformance(pStartPerformanceFullName, LoggerIG.GetClassName(pStartPerformanceFullName), pMessage, pArgs);
            }
        }

        /// <summary>
        /// Ends the newest open section on this thread. If a class name is given and the newest
        /// section belongs to another class, ListPerformanceError tidies up first. The empty-name
        /// overload always ends the newest section.
        /// </summary>
        private static void EndPerformance(string pClassFullName, string pClassName, string pMessage, params object[] pArgs)
        {
            if (!Load())
            {
                return;
            }
            if (!PPerformEnabled)
            {
                return;
            }

            // With an empty stack, ListPerformanceError logs a FATAL line naming the class and
            // leaves the stack empty.
            if (PPerformList.Count <= 0)
            {
                ListPerformanceError(pClassFullName);
            }
            else if (PPerformList.Count > 0)
            {
                lock (padlock)
                {
                    try
                    {
                        PerformIG p = PPerformList[0];
                        // A named end for another class first pops and reports the sections above
                        // that class's newest one, or clears the stack if the class has none, then
                        // runs again through the public string overload.
                        if (StringHandler.IsFilled(pClassFullName) && !p.PClass.Equals(pClassFullName))
                        {
                            ListPerformanceError(pClassFullName);
                            EndPerformance(pClassFullName);
                            return;
                        }
                        // The watch is stopped before reading, so formatting the line is not part
                        // of the logged time.
                        p.PStopWatch.Stop();
                        TimeSpan ts = p.PStopWatch.Elapsed;


                        string min = "";
                        string ms = "";
                        // The bands use the Seconds and Milliseconds parts of the elapsed time,
                        // not the totals. For example, 1.3 s gives Seconds 1 and the tag ">1000
                        // ms". 60.3 s gives Seconds 0 and Milliseconds 300, and so the tag ">200
                        // ms".
                        if (ts.Milliseconds > 0)
                        {
                            ms = ">0 ms ";
                        }
                        if (ts.Seconds > 0)
                        {

                            min = "more than one second!!!!! ";
                            ms = ">1000 ms ";
                        }
                        else if (ts.Milliseconds > 500)
                        {
                            min = "more than 500 milliseconds!!!!! ";
                            ms = ">500 ms ";
                        }
                        else if (ts.Milliseconds > 200)
                        {
                            min = "more than 200 milliseconds!!!!! ";
                            ms = ">200 ms ";
                        }
                        else if (ts.Milliseconds > 100)
                        {
                            min = "more than 100 milliseconds!!!!! ";
                            ms = ">100 ms ";
                        }

                        // The line joins the band text, the total milliseconds, the band tag, the
                        // start message and GetText's breakdown of the same time.
                        string msg = "{0}End Performance elapsed time: {1} ms {2} for {3} " + GetText(ts);
                        msg = string.Format(msg, min, ts.TotalMilliseconds, ms, p.PMsg);
                        // The depth is read before the section is popped, so a section started at
                        // depth 3 ends with '/3' when the stack has not changed in between.
                        msg = string.Format("({0}/{1}) {2} ", p.PID, PPerformList.Count, msg);
                        // If the end text repeats the start text, it is dropped so the line does
                        // not show it twice.
                        if (pMessage.Trim().Equals(p.PMsg.Trim()))
                        {
                            pMessage = "";
                        }
                        // The line goes through Perform under the class that started the section,
                        // so the class and message filters apply to it.
                        LoggerIG.Perform(p.PClass, msg + pMessage, pArgs);
                        PPerformList.RemoveAt(0);
                        // Any other open section with a minutes part above 2, that is 3 to 59
                        // minutes, is taken as never ended: it is logged as FATAL and removed.
                        foreach (PerformIG pi in new System.Collections.ArrayList(PPerformList))
                        {
                            if (pi.PStopWatch.Elapsed.Minutes > 2)
                            {
                                PerformIG px = pi.PPrev;
                                msg = "-EndPerformance ({0} does not call EndPerformance!!!!!! so: {1} could not end: elapsed time: {2}";
                                // PPrev names the section that was open below the stale one, or
                                // the ID -1 placeholder.
                                msg = string.Format(msg, px.ToString(), pi.ToString(), pi.PTime);
                                LoggerIG.Fatal(typeof(LoggerIG), msg);
                                pi.PStopWatch.Stop();
                                PPerformList.Remove(pi);
                            }

                        }
                    }
                    catch (Exception e)
                    {
                        // On any error this thread's stack is cleared before the error is logged,
                        // so later ends start from an empty stack.
                        PPerformList.Clear();
                        LoggerIG.FatalEx(typeof(LoggerIG), e);
                    }
                }
            }
        }
        /// <summary>
        /// If the class has no open section on this thread, a FATAL line is logged and the whole
        /// stack is cleared. Otherwise, sections opened after the class's newest one are logged as
        /// not ended and popped, until that section is on top.
        /// </summary>
        private static void ListPerformanceError(string pStartPerformanceFullName)
        {
            bool found = false;
            foreach (PerformIG pi in new List<PerformIG>(PPerformList))
            {
                if (pi.PClass.Equals(pStartPerformanceFullName))
                {
                    found = true;
                    break;
                }
            }

            if (!found)
            {
                // This placeholder is used only when the stack is empty, so the message can still
                // be built.
                PerformIG x = new PerformIG(-1, "undefined", "undefined");
                if (PPerformList.Count > 0)
                {
                    x = PPerformList[0];
                }
                string msg = "-EndPerformance StartPerformance nicht gefunden für: {0}!!! {1} wurde durch vorherigen EndPerform entfernt Klasse {2}/{3} überprüfen!!";
                // x.PPrev is the section below the newest one, or the ID -1 placeholder when there
                // is none.
                msg = string.Format(msg, pStartPerformanceFullName, x.PPrev.ToString(), x.PPrev.PClass, pStartPerformanceFullName);

                LoggerIG.Fatal(typeof(LoggerIG), msg);
                PPerformList.Clear();
                return;
            }
            // For example, with the stack B, C, A, newest first, and class A, sections B and C are
            // reported and removed, leaving A on top.
            foreach (PerformIG pi in new List<PerformIG>(PPerformList))
            {
                if (pi.PClass.Equals(pStartPerformanceFullName))
                {
                    return;
                }
                string msg = "-EndPerformance ({0} does not call EndPerformance!!!!!!";
                LoggerIG.Fatal(typeof(LoggerIG), string.Format(msg, pi.ToString()));
                PPerformList.Remove(pi);
            }
        }
        #endregion EndPerformance

        #endregion Debug:
        #endregion Zusatzroutinen

        #region MsgBox:
        public static void MsgBoxForWarnOn(bool pOn)
        {
            LoggerIG.MsgBoxOn(pOn, Priority.WARN);
        }
        public static void MsgBoxForInfoOn(bool pOn)
        {
            LoggerIG.MsgBoxOn(pOn, Priority.INFO);
        }
        public static void MsgBoxForErrorOn(bool pOn)
        {
            LoggerIG.MsgBoxOn(pOn, Priority.ERROR);
        }
        public static void MsgBoxForFatalOn(bool pOn)
        {
            LoggerIG.MsgBoxOn(pOn, Priority.FATAL);
        }
        public static void MsgBoxForAllOn(bool pOn)
        {
            LoggerIG.MsgBoxForWarnOn(pOn);
            LoggerIG.MsgBoxForInfoOn(pOn);
            LoggerIG.MsgBoxForErrorOn(pOn);
            LoggerIG.MsgBoxForFatalOn(pOn);
        }

        /// <summary>
        /// The marker files in the start-up folder are the only switch for message boxes: creating
        /// a file turns a type on and deleting it turns the type off. Priorities without a marker
        /// file are ignored.
        /// </summary>
        private static void MsgBoxOn(bool pOn, Priority pPrio)
        {
            string pathForMsgBox = "";
            switch (pPrio)
            {
                case Priority.WARN:
                    pathForMsgBox = "MsgBoxForWarn.txt";
                    break;
                case Priority.INFO:
                    pathForMsgBox = "MsgBoxForInfo.txt";
                    break;
                case Priority.ERROR:
                    pathForMsgBox = "MsgBoxForError.txt";
                    break;
                case Priority.FATAL:
                    pathForMsgBox = "MsgBoxForFatal.txt";
                    break;
                default:
                    return;

            }
            try
            {
                string filePath = Path.Combine(Application.StartupPath, pathForMsgBox);
                // An existing marker file is left untouched; a missing one is created empty.
                if (pOn)
                {
                    if (!File.Exists(filePath))
                    {
                        using (File.Create(filePath))
                        { }
                    }
                }
                else
                {
                    if (File.Exists(filePath))
                    {
                        File.Delete(filePath);
                    }
                }
            }
            catch (Exception ex)
            {
                // Errors, such as a start-up folder without write access, are read and discarded.
                string exMsg = ex.Message;
                exMsg = (exMsg == null ? "" : exMsg);
            }
        }
        #endregion MsgBox:
        #endregion Local.Helpers

        #region Settings

        /// <summary>
        /// Priority whose settings file was read last. Reading a file for another priority replaces
        /// it, so switching back reads that priority's file again.
        /// </summary>
        private static Ch.QuaroRa.LoggerIG.Priority settingsLoadedFor = Ch.QuaroRa.LoggerIG.Priority.OFF;
        public static bool LoadSettings(string pPrio)
        {
            // Unknown text becomes DEFAULT and so selects the DEFAULT settings file.
            return LoggerIG.LoadSettings(StringToPrio(pPrio));
        }
        /// <summary>
        /// Settings are read once for each priority. settingsLoadedFor starts at OFF, so asking for
        /// OFF first returns true without reading. The priority is marked as loaded even when
        /// parsing fails, so a broken file is not read again.
        /// </summary>
        public static bool LoadSettings(Ch.QuaroRa.LoggerIG.Priority pPrio)
        {
            if (settingsLoadedFor == pPrio)
            {
                return true;
            }
            // A missing file returns false without marking the priority, so a later call looks for
            // the file again.
            string settingsFile = GetSettingFile(pPrio);
            if (File.Exists(settingsFile))
            {
                try
                {
                    XmlDocument doc = new XmlDocument();
                    doc.Load(settingsFile);

                    XmlNode root = doc.DocumentElement;
                    // Only the children of the root's first child are read. SaveSettings writes
                    // them inside a single LoggerSettings element. Unknown element names are
                    // ignored.
                    XmlNode l = root.FirstChild;
                    foreach (XmlElement child in l.ChildNodes)
                    {
                        string val = child.InnerText;
                        switch (child.Name)
                        {
                            // Values go through the property setters, so an empty filter text
                            // removes that filter and an empty time format drops the timestamp
                            // from normal lines.
                            case "timeFormat":
                                PLogTimeFormat = (val);
                                break;
                            case "inclClass":
                                PLogIncludeClasses = (val);
                                break;
                            case "inclMsg":
                                PLogIncludeMessages = (val);
                                break;
                            case "exclClass":
                                PLogExcludeClasses = (val);
                                break;
                            case "exclMsg":
                                PLogExcludeMessages = (val);
                                break;
                        }
                    }
                }
                catch (Exception ex)
                {
                    LoggerIG.FatalEx(typeof(LoggerIG), ex);
                }
                settingsLoadedFor = pPrio;
                return true;
            }
            return false;
        }

        /// <summary>
        /// Saves under the current priority, which is OFF until Load or SetPriority has run.
        /// </summary>
        public static void SaveSettings()
        {
            LoggerIG.SaveSettings(LoggerIG.PAktPriority);
        }
        public static void SaveSettings(string pPrio)
        {
            LoggerIG.SaveSettings(StringToPrio(pPrio));
        }
        public static void SaveSettings(Ch.QuaroRa.LoggerIG.Priority pPrio)
        {
            try
            {
                XmlDocument doc = new XmlDocument();
                doc.LoadXml("<root></root>");
                XmlNode root = doc.DocumentElement;

                // Element names match those LoadSettings reads, and all five are written even when
                // their values are empty.
                XmlElement l = doc.CreateElement("LoggerSettings");
                AppendElement(doc, l, "timeFormat", PLogTimeFormat);
                AppendElement(doc, l, "exclClass", PLogExcludeClasses);
                AppendElement(doc, l, "exclMsg", PLogExcludeMessages);
                AppendElement(doc, l, "inclClass", PLogIncludeClasses);
                AppendElement(doc, l, "inclMsg", PLogIncludeMessages);

                root.AppendChild(l);
                doc.AppendChild(root);

                string settingsFile = GetSettingFile(pPrio);
                FileInfo fi = new FileInfo(settingsFile);
                if (!fi.Directory.Exists)
                {
                    fi.Directory.Create();
                }

                // The old file is deleted before saving, so a file that cannot be replaced shows
                // up as an error here rather than as an outdated file.
                if (fi.Exists)
                {
                    fi.Delete();
                }
                doc.Save(settingsFile);
            }
            catch (Exception ex)
            {
                LoggerIG.FatalEx(typeof(LoggerIG), ex);
            }
        }
        private static void AppendElement(XmlDocument pDoc, XmlElement pNode, string pName, string pValue)
        {
            XmlElement xnode = pDoc.CreateElement(pName);
            // InnerText escapes XML special characters, so filter texts with '<' or '&' are stored
            // and read back unchanged.
            xnode.InnerText = pValue;
            pNode.AppendChild(xnode);
        }
        /// <summary>
        /// There is one file per product and priority in the user's roaming application data
        /// folder, for example LoggerSettings_App_DEBUG.xml.
        /// </summary>
        private static string GetSettingFile(Priority pPrio)
        {
            string userLocalAppData = ConfigurationBase.PInstance.PUserApplicationDataFolder.FullName;
            return Path.Combine(userLocalAppData, "LoggerSettings_" + GetProductName() + "_" + LoggerIG.PrioToString(pPrio)  + ".xml");
        }

        #endregion

        #region Logfile
        /// <summary>
        /// Length of the open main stream, which includes text that other processes appended
        /// through the shared handle. WriteToLog compares it with logMaxSize, and GetLogContent
        /// prints it in its truncation note.
        /// </summary>
        public static long PLogContentLength
        {
            get
            {
                if (streamFile != null)
                {
                    return streamFile.Length;
                }
                return 0;
            }
        }
        /// <summary>
        /// Runs GetLogContent without a filter and with a 5,000,000 character limit.
        /// </summary>
        public static string PLogContent
        {
            get
            {
                return GetLogContent(null, 5000000);
            }
        }

        /// <summary>
        /// Returns the newest lines whose total length fits within pLength characters, capped at
        /// 10,000,000. Older lines are dropped from the front. For example, with a limit of 100 and
        /// lines of 60, 30 and 50 characters, the first line is dropped and 80 characters are kept.
        /// A read error becomes a line of text in the result.
        /// </summary>
        public static string GetLogContent(StringSearcher pFilter, int pLength)
        {
            // Load runs first so the file name is resolved before it is opened.
            Load();
            FileStream fs = null;
            StringBuilder sb = new StringBuilder();
            Queue< string > q = new Queue<string>();
            int len = 0;
            bool truncated = false;
            try
            {
                // FileShare.ReadWrite lets the file be read while the writer still has it open.
                fs = new FileStream(LoggerIG.PLogFileName, FileMode.Open, FileAccess.Read, FileShare.ReadWrite);
                // Encoding.GetEncoding(0) is the system default code page, the same one the writer
                // uses. Reading with another encoding would garble non-ASCII text.
                StreamReader sr = new StreamReader(fs, Encoding.GetEncoding(0));
                int maxLen = pLength;
                maxLen = Math.Min(10000000, pLength);
                using (sr)
                {
                    String text = sr.ReadLine();
                    bool isOk = true;
                    while (text != null)
                    {
                        isOk = false;
                        // A null filter keeps every line; otherwise only matching lines are kept
                        // and counted toward the limit.
                        if (pFilter == null || pFilter.Search(text))
                        {
                            isOk = true;
                        }
                        if (isOk)
                        {
                            q.Enqueue(text);
                            len = len + text.Length;
                            // Lengths count characters without line breaks, and AppendLine adds
                            // one per line, so the output can be longer than the limit.
                            while (len > maxLen)
                            {
                                string removed = q.Dequeue();
                                len = len - removed.Length;
                                truncated = true;
                            }
                        }
                        text = sr.ReadLine();
                    }
                }
            }
            catch (Exception ex)
            {
                q.Enqueue(ex.Message);
            }
            finally
            {
                if (truncated)
                {
                    // The first number is the number of characters kept. The second is the length
                    // of the open log stream, which is 0 when no stream is open. The note is added
                    // both at the top and at the end of the output.
                    string m = string.Format("Content truncated to: {0:###,###,###,##0} from {1:###,###,###,##0}", len, LoggerIG.PLogContentLength);
                    sb.AppendLine(m);
                    q.Enqueue(m);
                }
                while (q.Count > 0)
                {
                    sb.AppendLine(q.Dequeue());
                }
            }
            return sb.ToString();
        }

        public static bool PHasFatalMessages
        {
            get
            {

                // Both checks read up to the last 5,000,000 characters of the log and search for
                // the ERROR and FATAL tags that GetMessage writes.
                if (LoggerIG.PLogContent.IndexOf("->FATAL") >= 0)
                {
                    return true;
                }
                return false;
            }
        }
        public static bool PHasErrorMessages
        {
            get
            {
                if (LoggerIG.PLogContent.IndexOf("->ERROR") >= 0)
                {
                    return true;
                }
                return false;
            }
        }
        #endregion Logfile

        #region Temp

        /// <summary>
        /// Per-instance state for a temp logger; no static method reads or writes it.
        /// </summary>
        private string tempFileName = "";
        private System.IO.Stream tempStreamFile = null;
        private System.IO.StreamWriter tempLogWriter = null;


        /// <summary>
        /// Box that receives every logged line while set. Lines are queued in rtbList, which also
        /// serves as the lock for that queue, until FlushRtbList writes them on the UI thread.
        /// </summary>
        private static System.Windows.Forms.RichTextBox rtb = null;
        private static List<string> rtbList = new List<string>();

        private static bool onlyToRtb = false;


        /// <summary>
        /// All false at start, so every level keeps its timestamp until a PNoTimeStampOn setter is
        /// used.
        /// </summary>
        private static bool noTimeStampOnlyOnWarn = false;
        private static bool noTimeStampOnlyOnInfo = false;
        private static bool noTimeStampOnlyOnError = false;


        /// <summary>
        /// Filled from the configuration at each Load set-up.
        /// </summary>
        private static bool logWindowsUser = false;
        private static bool logComputerName = false;

        private static bool disableEventLog = true;


        /// <summary>
        /// The writer is created on first use and flushed after every line, so a reader that opens
        /// the file sees each line at once.
        /// </summary>
        public void Log(string pMessage)
        {
            if (this.tempStreamFile == null)
            {
                return;
            }

            // The writer uses the system default code page, like the main log.
            if (this.tempLogWriter == null)
            {
                this.tempLogWriter = new StreamWriter(this.tempStreamFile, System.Text.Encoding.GetEncoding(0));
            }
            this.tempLogWriter.WriteLine(pMessage);
            this.tempLogWriter.Flush();
        }
        public void Close()
        {
            if (this.tempStreamFile == null)
            {
                return;
            }
            // Closing the stream is enough, because Log flushes after every line. Both fields are
            // cleared, so later Log and Close calls do nothing.
            this.tempStreamFile.Close();
            this.tempStreamFile = null;
            this.tempLogWriter = null;
        }
        public String PTempLog
        {
            get
            {
                // The write stream is closed before the file is opened for reading.
                if (this.tempStreamFile != null)
                {
                    this.tempStreamFile.Close();
                }
                try
                {
                    string s = "";
                    // The file is read whole with StreamReader's default encoding detection; any
                    // error gives an empty string.
                    using (FileStream fs = File.Open(this.tempFileName, FileMode.Open, FileAccess.Read, FileShare.ReadWrite))
                    using (StreamReader sr = new StreamReader(fs))
                    {
                        s = sr.ReadToEnd();
                    }
                    return s;
                }
                catch
                {
                    return "";
                }
            }
        }
        #endregion Temp

        #region Runtime-Infos:


        /// <summary>
        /// A single row is added first, and each SetString then adds a column to it. Separator
        /// columns are named "Trenner" plus a running number, because a repeated column name would
        /// overwrite the earlier value.
        /// </summary>
        public static DataRowReader GetRuntimeInfoReader()
        {
            int i = 1;
            DataRowReader dr = new DataRowReader();
            try
            {
                DataSet ds = new DataSet("RuntimeInfo");
                dr.PTable = ds.Tables.Add("Infos");

                // All values go into this single row, and the column order is the print order used
                // by GetRuntimeInfo.
                dr.PWriter.AddRow(dr.PWriter.PTable.NewRow());

                // Each section opens and closes with a separator. GetRuntimeInfo prints every
                // separator centred between '-' characters.
                dr.PWriter.SetString("Trenner" + i, "Benutzer-Infos");
                i++;

                dr.PWriter.SetString("BI-Programm-Version", ConfigurationBase.PInstance.PVersion.ToString());
                // The entry assembly date is optional; a failure skips only this column.
                try
                {
                    dr.PWriter.SetString("BI-Programm-Date", AssemblyHandler.GetEntryAssemblyInfo().PMDate.ToString("dd.MM.yyyy HH:mm:ss"));
                }
                catch
                { }

                dr.PWriter.SetString("BI-32-Bit-Process", RuntimeInfoIG.PIs32BitProcess.ToString());
                dr.PWriter.SetString("BI-64-Bit-Process", RuntimeInfoIG.PIs64BitProcess.ToString());

                // From here on any error jumps to the outer catch, which returns the row filled so
                // far. Only the DNS part, the adapter part and the assembly date have catches of
                // their own.
                UserInfo ui = LoginUser.PUserInfo;
                dr.PWriter.SetString("UI-ID", ui.PBenutzerID.ToString());
                dr.PWriter.SetString("UI-Login", ui.PLogin);
                dr.PWriter.SetString("UI-BenutzerName", ui.PBenutzerName);
                dr.PWriter.SetString("UI-BenutzerVorname", ui.PBenutzerVorname);
                dr.PWriter.SetString("UI-Mandant", ui.PMandant.ToString());
                dr.PWriter.SetString("UI-Modul", ui.PModul.ToString());
                dr.PWriter.SetString("UI-Sprache", ui.PSprache.ToString());
                dr.PWriter.SetString("UI-ProductName", ConfigurationBase.PInstance.PProductName);                
                dr.PWriter.SetString("UI-LeadingSystem", RuntimeInfoIG.PLeadingSystem.ToString());                
                dr.PWriter.SetString("UI-TutorisFunctionId", ui.PTutorisFunctionId.ToString());                
                dr.PWriter.SetString("UI-WindowsUserName", LoginUser.PWindowsUserName);

                dr.PWriter.SetString("Trenner" + i, "Benutzer-Infos");
                i++;

                dr.PWriter.SetString("Trenner" + i, "OS-Info");
                i++;
                OperatingSystem os = Environment.OSVersion;
                dr.PWriter.SetString("OS-Platform", os.Platform.ToString());
                dr.PWriter.SetString("OS-ServicePack", os.ServicePack.ToString());
                dr.PWriter.SetString("OS-Version", os.Version.ToString());

                dr.PWriter.SetString("OS-VersionString", os.VersionString);

                WindowsVersion.WVersion windowsVersion = WindowsVersion.PVersion;
                String versionString = WindowsVersion.GetText(windowsVersion);
                dr.PWriter.SetString("OS-Windows", versionString);

                dr.PWriter.SetString("OS-MachineName", Environment.MachineName);

                dr.PWriter.SetString("OS-UserDomainName", Environment.UserDomainName);

                dr.PWriter.SetString("OS-CRL-Version", Environment.Version.ToString());

                dr.PWriter.SetString("OS-32-Bit", RuntimeInfoIG.PIs32BitOS.ToString());
                dr.PWriter.SetString("OS-64-Bit", RuntimeInfoIG.PIs64BitOS.ToString());

                dr.PWriter.SetString("Trenner" + i, "OS-Info");
                i++;

                dr.PWriter.SetString("Trenner" + i, "Net-Info");
                i++;
                try
                {
                    // Retrieve the Host Name
                    string strHostName = System.Net.Dns.GetHostName();

                    // Retrieve the Ip Address
                    System.Net.IPHostEntry hE = System.Net.Dns.GetHostEntry(strHostName);
                    // The first address of the host is recorded. Each address is then listed with
                    // a numbered key, skipping IPv6 link-local addresses. DNS errors leave this
                    // section partly filled.
                    dr.PWriter.SetString("NI-Host-Adresse", hE.AddressList[0].ToString());

                    // j numbers the listed addresses from 1; skipped link-local addresses do not
                    // use up a number.
                    int j = 1;
                    foreach (System.Net.IPAddress ip in System.Net.Dns.GetHostAddresses(strHostName))
                    {
                        if(ip.IsIPv6LinkLocal)
                        {
                            continue;
                        }
                        dr.PWriter.SetString("NI-IP-Adresse-" + j, ip.ToString());
                        dr.PWriter.SetString("NI-Adresse-Family-" + j, ip.AddressFamily.ToString());
                        dr.PWriter.SetString("NI-IsIPv6LinkLocal-" + j, ip.IsIPv6LinkLocal.ToString());
                        dr.PWriter.SetString("NI-IsIPv6Multicast-" + j, ip.IsIPv6Multicast.ToString());
                        dr.PWriter.SetString("NI-IsIPv6SiteLocal-" + j, ip.IsIPv6SiteLocal.ToString());

                        // Each address block closes with its own separator, so i keeps increasing
                        // across blocks.
                        dr.PWriter.SetString("Trenner" + i, "----");
                        i++;
                        j++;
                    }
                }
                catch
                { }
                try
                {
                    // c numbers the listed adapters from 1, counting only those that pass the test
                    // below.
                    int c = 1;
                    System.Net.NetworkInformation.NetworkInterface[] nis = System.Net.NetworkInformation.NetworkInterface.GetAllNetworkInterfaces();
                    foreach (System.Net.NetworkInformation.NetworkInterface ni in nis)
                    {
                        // Only adapters that are up and whose type name contains "ethernet" or
                        // starts with "lan" are listed.
                        if (ni.OperationalStatus == System.Net.NetworkInformation.OperationalStatus.Up
                            && (ni.NetworkInterfaceType.ToString().ToLower().Contains("ethernet")
                            || ni.NetworkInterfaceType.ToString().ToLower().StartsWith("lan")))
                        {
                            dr.PWriter.SetString("Trenner" + i, "Network-Adapter:");
                            i++;

                            dr.PWriter.SetString("NA-Name-" + c, ni.Name);
                            dr.PWriter.SetString("NA-Mac-Adresse-" + c, ni.Id);
                            dr.PWriter.SetString("NA-Descr-" + c, ni.Description);
                            dr.PWriter.SetString("NA-Speed-" + c, ni.Speed.ToString());

                            dr.PWriter.SetString("NA-IsReceiveOnly-" + c, ni.IsReceiveOnly.ToString());

                            dr.PWriter.SetString("NA-NetworkInterfaceType-" + c, ni.NetworkInterfaceType.ToString());
                            dr.PWriter.SetString("NA-OperationalStatus-" + c, ni.OperationalStatus.ToString());
                            dr.PWriter.SetString("NA-SupportsMulticast-" + c, ni.SupportsMulticast.ToString());
                            dr.PWriter.SetString("Trenner" + i, "----");
                            i++;
                            c++;
                        }
                    }
                }
                catch
                { }

                dr.PWriter.SetString("Trenner" + i, " Net-Info ");
                i++;

                dr.PWriter.SetString("Trenner" + i, " Path-Info ");
                i++;
                dr.PWriter.SetString("PI-UserConfigFolder", ConfigurationBase.PInstance.PUserConfigFolder(ui.PLogin).ToString());
                dr.PWriter.SetString("PI-StartupFolder", ConfigurationBase.PInstance.PProdFolder.FullName);
                // Each folder is followed by ' Exists: ' and True or False, tested when the report
                // is built.
                dr.PWriter.SetString("PI-Environment.SystemDirectory", Environment.SystemDirectory + " Exists: " + Directory.Exists(Environment.SystemDirectory));
                dr.PWriter.SetString("PI-Environment.CurrentDirectory", Environment.CurrentDirectory + " Exists: " + Directory.Exists(Environment.CurrentDirectory));
                dr.PWriter.SetString("PI-AppDomain.CurrentDomain.BaseDirectory", AppDomain.CurrentDomain.BaseDirectory + " Exists: " + Directory.Exists(AppDomain.CurrentDomain.BaseDirectory));

                dr.PWriter.SetString("Trenner" + i, "----");
                i++;
                dr.PWriter.SetString("Trenner" + i, "roaming");
                i++;

                dr.PWriter.SetString("PI-UserTempFolder", ConfigurationBase.PInstance.PUserTempFolder.FullName);
                dr.PWriter.SetString("PI-UserApplicationDataFolder", ConfigurationBase.PInstance.PUserApplicationDataFolder.FullName);
                dr.PWriter.SetString("PI-UserApplicationDataProductFolder", ConfigurationBase.PInstance.PUserApplicationDataProductFolder.FullName);

                dr.PWriter.SetString("Trenner" + i, "----");
                i++;
                dr.PWriter.SetString("Trenner" + i, "no roaming");
                i++;

                dr.PWriter.SetString("PI-UserLocalApplicationDataFolder", ConfigurationBase.PInstance.PUserLocalApplicationDataFolder.FullName);
                dr.PWriter.SetString("PI-UserLocalApplicationDataProductFolder", ConfigurationBase.PInstance.PUserLocalApplicationDataProductFolder.FullName);
                dr.PWriter.SetString("PI-UserLocalTempFolder", ConfigurationBase.PInstance.PUserLocalTempFolder.FullName);
                dr.PWriter.SetString("PI-OutlookTempFolder", ConfigurationBase.PInstance.POutlookTempFolder.FullName);

                dr.PWriter.SetString("Trenner" + i, " Path-Info ");
                i++;

                dr.PWriter.SetString("Trenner" + i, " Culture-Info ");
                i++;

                // Culture-Infos:
                System.Globalization.CultureInfo ci;
                // The current culture's number, currency and percent formats are listed first,
                // then the same fields for the invariant culture.
                ci = CultureInfo.CurrentCulture;
                dr.PWriter.SetString("Trenner" + i, " Current Culture ");
                i++;
                dr.PWriter.SetString("CC-CurrencyDecimalDigits", ci.NumberFormat.CurrencyDecimalDigits.ToString());
                dr.PWriter.SetString("CC-CurrencyDecimalSeparator", ci.NumberFormat.CurrencyDecimalSeparator);
                dr.PWriter.SetString("CC-CurrencyGroupSeparator", ci.NumberFormat.CurrencyGroupSeparator);
                dr.PWriter.SetString("CC-CurrencyNegativePattern", ci.NumberFormat.CurrencyNegativePattern.ToString());
                dr.PWriter.SetString("CC-CurrencyPositivePattern", ci.NumberFormat.CurrencyPositivePattern.ToString());
                dr.PWriter.SetString("CC-CurrencySymbol", ci.NumberFormat.CurrencySymbol);
                dr.PWriter.SetString("CC-DigitSubstitution", ci.NumberFormat.DigitSubstitution.ToString());
                dr.PWriter.SetString("CC-NegativeInfinitySymbol", ci.NumberFormat.NegativeInfinitySymbol);
                dr.PWriter.SetString("CC-NegativeSign", ci.NumberFormat.NegativeSign);
                dr.PWriter.SetString("CC-NumberDecimalDigits", ci.NumberFormat.NumberDecimalDigits.ToString());
                dr.PWriter.SetString("CC-NumberDecimalSeparator", ci.NumberFormat.NumberDecimalSeparator.ToString());
                dr.PWriter.SetString("CC-NumberGroupSeparator", ci.NumberFormat.NumberGroupSeparator.ToString());
                dr.PWriter.SetString("CC-NumberNegativePattern", ci.NumberFormat.NumberNegativePattern.ToString());
                dr.PWriter.SetString("CC-PercentDecimalDigits", ci.NumberFormat.PercentDecimalDigits.ToString());
                dr.PWriter.SetString("CC-PercentDecimalSeparator", ci.NumberFormat.PercentDecimalSeparator.ToString());
                dr.PWriter.SetString("CC-PercentGroupSeparator", ci.NumberFormat.PercentGroupSeparator.ToString());
                dr.PWriter.SetString("CC-PercentNegativePattern", ci.NumberFormat.PercentNegativePattern.ToString());
                dr.PWriter.SetString("CC-PercentPositivePattern", ci.NumberFormat.PercentPositivePattern.ToString());
                dr.PWriter.SetString("CC-PercentSymbol", ci.NumberFormat.PercentSymbol.ToString());
                dr.PWriter.SetString("CC-PerMilleSymbol", ci.NumberFormat.PerMilleSymbol.ToString());
                dr.PWriter.SetString("CC-PositiveInfinitySymbol", ci.NumberFormat.PositiveInfinitySymbol.ToString());
                dr.PWriter.SetString("CC-PositiveSign", ci.NumberFormat.PositiveSign.ToString());

                dr.PWriter.SetString("Trenner" + i, "----");
                i++;

                ci = CultureInfo.InvariantCulture;
                dr.PWriter.SetString("Trenner" + i, " Invariant Culture ");
                i++;
                dr.PWriter.SetString("IC-CurrencyDecimalDigits", ci.NumberFormat.CurrencyDecimalDigits.ToString());
                dr.PWriter.SetString("IC-CurrencyDecimalSeparator", ci.NumberFormat.CurrencyDecimalSeparator);
                dr.PWriter.SetString("IC-CurrencyGroupSeparator", ci.NumberFormat.CurrencyGroupSeparator);
                dr.PWriter.SetString("IC-CurrencyNegativePattern", ci.NumberFormat.CurrencyNegativePattern.ToString());
                dr.PWriter.SetString("IC-CurrencyPositivePattern", ci.NumberFormat.CurrencyPositivePattern.ToString());
                dr.PWriter.SetString("IC-CurrencySymbol", ci.NumberFormat.CurrencySymbol);
                dr.PWriter.SetString("IC-DigitSubstitution", ci.NumberFormat.DigitSubstitution.ToString());
                dr.PWriter.SetString("IC-NegativeInfinitySymbol", ci.NumberFormat.NegativeInfinitySymbol);
                dr.PWriter.SetString("IC-NegativeSign", ci.NumberFormat.NegativeSign);
                dr.PWriter.SetString("IC-NumberDecimalDigits", ci.NumberFormat.NumberDecimalDigits.ToString());
                dr.PWriter.SetString("IC-NumberDecimalSeparator", ci.NumberFormat.NumberDecimalSeparator.ToString());
                dr.PWriter.SetString("IC-NumberGroupSeparator", ci.NumberFormat.NumberGroupSeparator.ToString());
                dr.PWriter.SetString("IC-NumberNegativePattern", ci.NumberFormat.NumberNegativePattern.ToString());
                dr.PWriter.SetString("IC-PercentDecimalDigits", ci.NumberFormat.PercentDecimalDigits.ToString());
                dr.PWriter.SetString("IC-PercentDecimalSeparator", ci.NumberFormat.PercentDecimalSeparator.ToString());
                dr.PWriter.SetString("IC-PercentGroupSeparator", ci.NumberFormat.PercentGroupSeparator.ToString());
                dr.PWriter.SetString("IC-PercentNegativePattern", ci.NumberFormat.PercentNegativePattern.ToString());
                dr.PWriter.SetString("IC-PercentPositivePattern", ci.NumberFormat.PercentPositivePattern.ToString());
                dr.PWriter.SetString("IC-PercentSymbol", ci.NumberFormat.PercentSymbol.ToString());
                dr.PWriter.SetString("IC-PerMilleSymbol", ci.NumberFormat.PerMilleSymbol.ToString());
                dr.PWriter.SetString("IC-PositiveInfinitySymbol", ci.NumberFormat.PositiveInfinitySymbol.ToString());
                dr.PWriter.SetString("IC-PositiveSign", ci.NumberFormat.PositiveSign.ToString());


                dr.PWriter.SetString("Trenner" + i, "----");
                i++;

                dr.PWriter.SetString("Trenner" + i, " Culture Info ");
                i++;
            }
            catch (Exception ex)
            {
                // The error message is read and discarded; the caller gets the partly filled row.
                string exMsg = ex.Message;
                exMsg = (exMsg == null ? "" : exMsg);
            }

            return dr;
        }

        /// <summary>
        /// Columns are printed in the order they were added. Separator columns are centred to 60
        /// characters with '-'. Other names are cut with TruncBefore on "-", followed by their
        /// value.
        /// </summary>
        public static string GetRuntimeInfo(DataRowReader pReader)
        {
            int LEN = 60;
            string str = "";

            // The data set name, 'RuntimeInfo', is centred in '=' characters at the top and again
            // at the end.
            str += StringHandler.CenterString(pReader.PTable.DataSet.DataSetName, LEN, '=');
            str += "\r\n\r\n";

            foreach (DataColumn dc in pReader.PTable.Columns)
            {
                string name = dc.ColumnName;

                // The test runs on the lower-cased name, so every 'Trenner' column prints as a
                // centred separator line.
                if (name.ToLower().StartsWith("trenner"))
                {
                    str += StringHandler.CenterString(pReader.GetString(name, ""), LEN, '-');
                }
                else
                {
                    // Other columns print the part of the name chosen by TruncBefore on '-', a
                    // colon and the value.
                    str += StringHandler.TruncBefore(name, "-") + ": ";
                    str += pReader.GetString(name, "");
                }
                str += "\r\n";
            }
            str += StringHandler.CenterString(pReader.PTable.DataSet.DataSetName, LEN, '=');
            return str;
        }
        public static string GetRuntimeInfo()
        {
            return LoggerIG.GetRuntimeInfo(LoggerIG.GetRuntimeInfoReader());
        }


        /// <summary>
        /// The whole report is logged as one INFO line that starts with a line break, so the block
        /// begins below the header. It passes the INFO flag and the filters like any Info call, and
        /// errors are logged as FATAL.
        /// </summary>
        public static void LogRuntimeInfo()
        {
            try
            {
                string msg = "\r\n" + LoggerIG.GetRuntimeInfo();
                LoggerIG.Info(typeof(LoggerIG),msg, Priority.INFO);
            }
            catch (Exception ex)
            {
                LoggerIG.FatalEx(typeof(LoggerIG), ex);
            }
        }

        #endregion Runtime-Infos:
    }
    #endregion LoggerIG
}
