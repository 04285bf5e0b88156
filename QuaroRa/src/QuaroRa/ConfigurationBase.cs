/*
 * Central configuration for a Windows Forms application. It reads app settings through an
 * in-memory overlay and logs each missing key once. It also picks and tests the database
 * connection handler, works out and creates the folders the program uses, and turns settings into
 * feature flags that fall back to ALServices values. PInstance builds one shared instance under a
 * lock, and that first call also moves old POutlookTempFolder files, loads runtime values and
 * installs fonts. Most results are cached in fields and rebuilt only after a setter,
 * ReconnectConnection or a detected connection change clears them; the static GetFromConfig and
 * SetToConfig share the setValues overlay and the doneMissing record.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Configuration;
using System.Collections;
using System.Data;
using System.Drawing;
using System.IO;
using System.Reflection;
using System.Windows.Forms;

using Ch.Norrolix.Windows.Common;

using Ch.Norrolix.Services;

using Ch.Norrolix;

using System.Diagnostics;
using Ch.Norrolix.DBLayer;

namespace Ch.QuaroRa
{
    public class ConfigurationBase
    {
        /// <summary>
        /// Caches for PVersion and PProductVersion; null until the first read, after which the
        /// value is kept for the life of the instance.
        /// </summary>
        private Version version = null;
        private Version productVersion = null;

        /// <summary>
        /// The instance handed out by PInstance; padlock serializes its first creation so
        /// concurrent first calls end up with the same object.
        /// </summary>
        private static ConfigurationBase configBase = null;
        private static readonly object padlock = new object();
        
        /// <summary>
        /// dbConName is the fallback connection name behind PDbConName. dbTypeName is not a type
        /// but the name of the app setting that SetConnectionStringHandler reads to get the
        /// database type.
        /// </summary>
        private string dbConName = "";
        private string dbTypeName = "";

        /// <summary>
        /// Connection chosen by PActivConn; null means it must be worked out again on the next
        /// access.
        /// </summary>
        private RuntimeInfoIG.DBConnInfo activConn = null;
        /// <summary>
        /// Snapshot of the runtime connection taken when activConn is built; PConnectionChanged
        /// compares the live RuntimeInfoIG connection against it to notice a switch.
        /// </summary>
        private RuntimeInfoIG.DBConnInfo testConn = new RuntimeInfoIG.DBConnInfo("", "");
        /// <summary>
        /// Raised by the connection-changed event and cleared again when PConnectionChanged reports
        /// the change.
        /// </summary>
        private bool connChanged = false;


        /// <summary>
        /// -1 marks the icon sizes as not yet read; for outlookTyp any negative value means
        /// PTerminSystemTyp has not resolved it yet.
        /// </summary>
        private int iconWidth = -1;
        private int iconHeight = -1;
        private int outlookTyp = -1;
        /// <summary>
        /// Folder caches filled on first access; the settable ones are cleared by their setters so
        /// the next read resolves them from configuration again.
        /// </summary>
        private DirectoryInfo prodFolder = null;
        private DirectoryInfo developerFolder = null;
        private DirectoryInfo tutorisBinFolder = null;

        private DirectoryInfo capResourceFolder = null;

        private DirectoryInfo workDataFolder = null;
        private DirectoryInfo reportsNorrolixFolder = null;
        private DirectoryInfo reportsCustomerFolder = null;

        private DirectoryInfo iconFolder = null;
        private DirectoryInfo gridexLayoutFolder = null;
        /// <summary>
        /// Current connection handler; rebuilt when stale, replaced by ShowConnectionDialog after a
        /// change, and cleared by ReconnectConnection.
        /// </summary>
        private ConnectionStringHandler connHandler = null;
        /// <summary>
        /// null means not read yet; once read, even an empty string is kept, so later configuration
        /// changes are not picked up.
        /// </summary>
        private string backColorString = null;
        private string foreColorString = null;
        private string controlFontsString = null;
        /// <summary>
        /// Stays null while no font setting exists, so PRichTextFont searches again on every access
        /// until one is found.
        /// </summary>
        private Font richtextFont = null;

        /// <summary>
        /// Batch size used until a numeric RowsPerDbAccess setting replaces it; the replacement is
        /// kept in this field.
        /// </summary>
        private int rowsPerDbAccess = 100;

        /// <summary>
        /// Used by PInstance. This constructor does not subscribe to DBConnectionChangedEvent, so
        /// an instance built this way notices a connection switch only through the snapshot
        /// comparison in PConnectionChanged.
        /// </summary>
        protected ConfigurationBase()
        {
        }
        /// <summary>
        /// For subclasses: fixes the fallback connection name and the type setting key, and
        /// subscribes so that a runtime connection change marks the cached handler as stale.
        /// </summary>
        protected ConfigurationBase(string pDbTypeName, string pDbConName)
        {
            dbTypeName = pDbTypeName;
            dbConName = pDbConName;
            RuntimeInfoIG.DBConnectionChangedEvent += new EventHandler(RuntimeInfoIG_DBConnectionChangedEvent);
        }
        ~ConfigurationBase()
        {
            // Removing with a freshly created delegate works because delegates with the same
            // target and method compare equal.
            RuntimeInfoIG.DBConnectionChangedEvent -= new EventHandler(RuntimeInfoIG_DBConnectionChangedEvent);

            // Statistics are printed only when the object being finalized is the current shared
            // instance, not for other instances.
            if (configBase != null && (this == configBase))
            {
                DataBaseHandler.PrintStatistik();
            }
        }

        private void RuntimeInfoIG_DBConnectionChangedEvent(object sender, EventArgs e)
        {
            // Only raises a flag; the handler itself is rebuilt lazily on the next
            // GetConnectionStringHandler call.
            connChanged = true;
        }

        public ConnectionStringHandler FindConnectionStringHandler(string pName)
        {
            // Looks in the connectionStrings section, not appSettings. A match is always typed as
            // MSSql, whatever the type setting says, and no entry of that name yields null.
            ConnectionStringSettings cs = ConfigurationManager.ConnectionStrings[pName];
            if (cs != null)
            {
                return new ConnectionStringHandler(cs.ConnectionString, cs.Name, ConnectionStringHandler.DataBaseType.MSSql);
            }

            return null;
        }
        public static ConfigurationBase PInstance
        {
            get
            {
                // The whole getter runs under the lock, so the setup steps below finish before any
                // other thread can obtain the instance.
                lock (padlock)
                {
                    if (configBase == null)
                    {
                        // configBase is assigned before the setup calls because
                        // MigrateOutlookFiles reads PInstance again; the lock is re-entrant on the
                        // same thread, so that nested call returns this object instead of building
                        // another.
                        configBase = new ConfigurationBase();
                        configBase.MigrateOutlookFiles();
                        RuntimeInfoIG.LoadRuntimeValues();

                        FontHandler.InstallFonts();
                    }

                    return configBase;
                }
            }
            set
            {
                // Replaces the shared instance without the lock and without the first-use steps
                // above; assigning null makes the next get build and set up a fresh base instance.
                configBase = value;
            }
        }

        public Version PProductVersion
        {
            get
            {
                if (productVersion == null)
                {
                    // The string comes from Application.ProductVersion and is parsed once, then
                    // cached in productVersion.
                    productVersion = new Version(Application.ProductVersion);
                    if (productVersion == null)
                    {
                        productVersion = PVersion;
                    }
                    if (productVersion == null)
                    {
                        productVersion = new Version(1, 0, 0, 0);
                    }
                }

                return productVersion;
            }
        }
        public Version PVersion
        {
            get
            {
                if (version == null)
                {
                    version = new Version(1, 0, 0, 0);
                    string vers = GetFromConfig(AppKeys.Version, false);
                    if (StringHandler.IsFilled(vers))
                    {
                        try
                        {
                            version = new Version(vers);
                        }
                        catch
                        {
                            version = null;
                        }
                    }
                    if (StringHandler.NotIsFilled(vers) || version == null)
                    {
                        try
                        {
                            // An empty setting also reaches this line; failures are ignored and
                            // the null check below supplies the default.
                            version = AssemblyHandler.GetEntryAssemblyInfo().PVersion;
                        }
                        catch
                        {
                        }
                    }
                    if (version == null)
                    {
                        version = new Version(1, 0, 0, 0);
                    }
                }

                return version;
            }
        }
        public string PVersionString
        {
            get
            {
                return PVersion.ToString();
            }
        }
        public string PVersionString3
        {
            get
            {
                // Version.ToString(3) throws ArgumentException when the version has fewer than
                // three parts, for example 2.3 taken from the Version setting.
                return PVersion.ToString(3);
            }
        }
        public static Version GetVersion(Version pVersion, int pStellen)
        {
            try
            {
                string vs = pVersion.ToString(pStellen);
                Version v = new Version(vs);

                return v;
            }
            catch
            {
            }

            return pVersion;
        }

        public bool PIsShuttingDown
        {
            get
            {
                // Delegates to RuntimeInfoIG; GetConnectionStringHandler skips its connection test
                // while this is true.
                return RuntimeInfoIG.PIsShuttingDown;
            }
        }

        /// <summary>
        /// The first key is read, and each further spelling is tried in turn while it is empty.
        /// </summary>
        public string PApplRoleName
        {
            get
            {
                // Each lookup passes false, so a missing spelling is logged only when debug
                // logging is on, but it is still recorded missing and then skipped until
                // ResetMissing.
                string roleName = GetFromConfig(ConfigurationBase.AppKeys.AP_Role_Name, false);
                if (!StringHandler.IsFilled(roleName))
                {
                    roleName = GetFromConfig(ConfigurationBase.AppKeys.AP_Rolle_Name, false);
                }
                if (!StringHandler.IsFilled(roleName))
                {
                    roleName = GetFromConfig(ConfigurationBase.AppKeys.APRoleName, false);
                }
                if (!StringHandler.IsFilled(roleName))
                {
                    roleName = GetFromConfig(ConfigurationBase.AppKeys.APRolleName, false);
                }

                return roleName;
            }
        }
        public string PApplRolePwd
        {
            get
            {
                // Same four-spelling fallback as PApplRoleName, applied to the password keys; the
                // value is returned exactly as stored, still encrypted.
                string rolePwd = GetFromConfig(ConfigurationBase.AppKeys.AP_Role_Pwd, false);
                if (!StringHandler.IsFilled(rolePwd))
                {
                    rolePwd = GetFromConfig(ConfigurationBase.AppKeys.AP_Rolle_Pwd, false);
                }
                if (!StringHandler.IsFilled(rolePwd))
                {
                    rolePwd = GetFromConfig(ConfigurationBase.AppKeys.APRolePwd, false);
                }
                if (!StringHandler.IsFilled(rolePwd))
                {
                    rolePwd = GetFromConfig(ConfigurationBase.AppKeys.APRollePwd, false);
                }

                return rolePwd;
            }
        }
        public string PApplRolePwdDecrypted
        {
            get
            {
                string pwd = PApplRolePwd;
                if (StringHandler.IsFilled(pwd))
                {
                    // Only a filled value is decrypted with the plain CryptPwd variant; an empty
                    // result is returned unchanged.
                    pwd = CryptPwd.GetDeCryptPwd(pwd);
                }

                return pwd;
            }
        }
        public bool PWindowsAuth
        {
            get
            {
                // The AppKeys-only overload logs a missing key and returns an empty string for it;
                // IsTrueValue then decides the flag.
                string tempStr = GetFromConfig(ConfigurationBase.AppKeys.UseWindowsAuth);
                return IsTrueValue(tempStr);
            }
        }
        public bool PIsSingleDB
        {
            get
            {
                // Same pattern as PWindowsAuth for the UseSingleDB setting, re-read on every
                // access.
                return IsTrueValue(GetFromConfig(AppKeys.UseSingleDB));
            }
        }

        private string PSingleDBConnection
        {
            get
            {
                // Name of the connection RuntimeInfoIG currently has active; when filled it
                // overrides dbConName in PDbConName.
                return RuntimeInfoIG.PAktDBConn.PName;
            }
        }

        public string PDbConName
        {
            get
            {
                // The runtime connection name wins and dbConName is used only while that name is
                // empty. The setter writes dbConName, so reading right after a set still returns
                // the runtime name when one exists.
                if (StringHandler.IsFilled(PSingleDBConnection))
                {
                    return PSingleDBConnection;
                }
                return dbConName;
            }
            set
            {
                dbConName = value;
            }
        }
        public RuntimeInfoIG.DBConnInfo PActivConn
        {
            get
            {
                // Built once and kept until activConn is cleared by PConnectionChanged,
                // GetConnectionStringHandler or ReconnectConnection.
                if (activConn == null)
                {
                    // Records the runtime connection seen now; PConnectionChanged later compares
                    // against this snapshot to detect a switch.
                    testConn = new RuntimeInfoIG.DBConnInfo(RuntimeInfoIG.PAktDBConn.PName, RuntimeInfoIG.PAktDBConn.PExtension);

                    activConn = new RuntimeInfoIG.DBConnInfo(PDbConName, "");
                    // With a runtime extension, the connection is rebuilt with that extension, so
                    // its PNameExtension becomes the settings key that SetConnectionStringHandler
                    // reads.
                    if (RuntimeInfoIG.PAktDBConn.PHasExtension)
                    {
                        string name = new RuntimeInfoIG.DBConnInfo(PDbConName, "").PName;
                        activConn = new RuntimeInfoIG.DBConnInfo(name, testConn.PExtension);
                        // The fallback to the bare name happens only when that key is absent and
                        // the dev-network check passes; elsewhere the extended name is kept even
                        // without a matching key.
                        if (!HasConfigKey(activConn.PNameExtension) && NorrolixDevCheck.PIsInNorrolixNetwork)
                        {
                            LoggerIG.Info(this, "No entry in '{0}' found for '{1}'. Standard assumed '{2}'."
                                , ConfigurationManager.OpenExeConfiguration(Application.ExecutablePath).FilePath
                                , activConn.PNameExtension
                                , PDbConName);
                            activConn = new RuntimeInfoIG.DBConnInfo(PDbConName, "");
                        }
                    }
                }

                return activConn;
            }
        }
        /// <summary>
        /// Set-only. Lets subclasses change which setting SetConnectionStringHandler reads for the
        /// database type.
        /// </summary>
        protected string PDbTypeName
        {
            set
            {
                dbTypeName = value;
            }
        }

        public static void ResetMissing()
        {
            // Clears the missing-key record, so GetFromConfig reads those keys again and may log
            // them once more.
            doneMissing.Clear();
        }

        /// <summary>
        /// Keys already reported missing. GetFromConfig returns the fallback for these without
        /// looking them up again. The record is static and shared by all instances and subclasses.
        /// </summary>
        private static Dictionary<string, string> doneMissing = new Dictionary<string, string>();
        public static bool IsTrueValue(string pBooleanValue)
        {
            // Interpretation of true-like strings is left entirely to StringHandler.IsTrueValue.
            return StringHandler.IsTrueValue(pBooleanValue);
        }
        public static bool HasConfigKey(AppKeys pAttrName)
        {
            return HasConfigKey(pAttrName.ToString());
        }
        public static bool HasConfigKey(string pAttrName)
        {
            // The key list is rebuilt on every call and compared in lower case, so Version and
            // VERSION match. Keys whose value is null are skipped, and values held only in
            // setValues are not seen.
            List<string> keys = new List<string>();
            foreach (string key in ConfigurationManager.AppSettings.AllKeys)
            {
                if (ConfigurationManager.AppSettings[key] == null)
                {
                    continue;
                }
                keys.Add(key.ToLower());
            }

            return keys.Contains(pAttrName.ToLower());
        }
        public static List<string> GetAllConfigKeys()
        {
            // Returns the app settings keys as stored, including those with null values; keys held
            // only in setValues are not included.
            List<string> keys = new List<string>();
            foreach (string key in ConfigurationManager.AppSettings.AllKeys)
            {
                keys.Add(key);
            }
            return keys;
        }
        public static string GetFromConfig(ConfigurationBase.AppKeys pAttrName)
        {
            // The AppKeys-only and fallback overloads log a missing key; the bool overloads let
            // the caller turn that off. All of them use the enum member name as the key, so
            // renaming a member changes the key that is read.
            return GetFromConfig(pAttrName.ToString(), true, "");
        }
        public static string GetFromConfig(ConfigurationBase.AppKeys pAttrName, string pReturnIfNotFound)
        {
            return GetFromConfig(pAttrName.ToString(), true, pReturnIfNotFound);
        }
        public static string GetFromConfig(ConfigurationBase.AppKeys pAttrName, bool pLogIfMissing)
        {
            return GetFromConfig(pAttrName.ToString(), pLogIfMissing, "");
        }
        public static string GetFromConfig(ConfigurationBase.AppKeys pAttrName, bool pLogIfMissing, string pReturnIfNotFound)
        {
            return GetFromConfig(pAttrName.ToString(), pLogIfMissing, pReturnIfNotFound);
        }
        public static string GetFromConfig(string pAppKeyOrAttrName, bool pLogIfMissing)
        {
            return GetFromConfig(pAppKeyOrAttrName, pLogIfMissing, "");
        }
        /// <summary>
        /// Returns the configured value, pReturnIfNotFound when the key is absent, or a present but
        /// empty value as stored. For example, with no key Foo and fallback x the result is x,
        /// while Foo set to an empty value returns empty, not x.
        /// </summary>
        public static string GetFromConfig(string pAppKeyOrAttrName, bool pLogIfMissing, string pReturnIfNotFound)
        {
            string retStr = "";
            // A null fallback becomes an empty string, so this method never returns null.
            if (pReturnIfNotFound == null)
            {
                pReturnIfNotFound = "";
            }
            retStr = pReturnIfNotFound;
            // A key logged missing earlier short-circuits to the fallback, even if it has since
            // been set through SetToConfig; ResetMissing clears this record.
            if (doneMissing.ContainsKey(pAppKeyOrAttrName))
            {
                return retStr;
            }

            // Values held by SetToConfig's fallback store take precedence over the file's app
            // settings.
            retStr = setValues.Get(pAppKeyOrAttrName) ?? ConfigurationManager.AppSettings.Get(pAppKeyOrAttrName);
            if (!StringHandler.IsFilled(retStr))
            {
                if (retStr == null)
                {
                    retStr = pReturnIfNotFound;
                }
                // A key is recorded missing only when the caller asked for logging or debug
                // logging is on, and only when the app settings lack the entry entirely; an empty
                // entry counts as present.
                if ((pLogIfMissing || LoggerIG.PDebugEnabled) && (ConfigurationManager.AppSettings[pAppKeyOrAttrName] == null))
                {
                    if (!doneMissing.ContainsKey(pAppKeyOrAttrName))
                    {
                        doneMissing[pAppKeyOrAttrName] = null;
                        string msg = pAppKeyOrAttrName + " not found in App.config.";

                        // Info level needs both the caller's request and the developer-domain
                        // check. Otherwise a debug message is written only when debug logging is
                        // on, so a key can be recorded missing without any message.
                        if (pLogIfMissing && NorrolixDevCheck.PIsInNorrolixDomain)
                        {
                            LoggerIG.Info(typeof(ConfigurationBase), msg, LoggerIG.Priority.INFO);
                        }
                        else
                        {
                            if (LoggerIG.PDebugEnabled)
                            {
                                LoggerIG.Debug(typeof(ConfigurationBase), msg, LoggerIG.Priority.DEBUG);
                            }
                        }
                    }
                }
            }

            return retStr;
        }

        public static void SetToConfig(ConfigurationBase.AppKeys pAttrName, string pValue)
        {
            SetToConfig(pAttrName.ToString(), pValue, false);
        }
        public static void SetToConfig(ConfigurationBase.AppKeys pAttrName, string pValue, bool pIgnoreIfExists)
        {
            SetToConfig(pAttrName.ToString(), pValue, pIgnoreIfExists);
        }
        public static void SetToConfig(string pAppKeyOrAttrName, string pValue)
        {
            SetToConfig(pAppKeyOrAttrName, pValue, false);
        }
        /// <summary>
        /// With pIgnoreIfExists the existing key is found case-insensitively and left unchanged.
        /// Otherwise the value is set in memory: through the AppSettings collection where it can be
        /// set, else in a store that GetFromConfig reads first.
        /// </summary>
        public static void SetToConfig(string pAppKeyOrAttrName, string pValue, bool pIgnoreIfExists)
        {
            if (pIgnoreIfExists)
            {
                // Both the file's keys and the in-memory overlay are searched, so a value set
                // earlier only in memory also blocks the write.
                foreach (string key in ConfigurationManager.AppSettings.AllKeys.Concat(setValues.AllKeys))
                {
                    if (key.ToLower() == pAppKeyOrAttrName.ToLower())
                    {
                        return;
                    }
                }
            }

            try
            {
                ConfigurationManager.AppSettings.Set(pAppKeyOrAttrName, pValue);
            }
            catch (Exception ex) when (ex is NotSupportedException || ex is ConfigurationErrorsException)
            {
                // Mono hands out a new, read-only copy of the app settings on every access, and
                // .NET Framework's are read-only at run time as well ("The configuration is read
                // only"); the value is kept here instead.
                setValues.Set(pAppKeyOrAttrName, pValue);
            }
        }
        /// <summary>
        /// In-memory overlay filled by SetToConfig when the app settings reject a write;
        /// GetFromConfig reads it first. Its values exist only in this process.
        /// </summary>
        private static readonly System.Collections.Specialized.NameValueCollection setValues = new System.Collections.Specialized.NameValueCollection();
        /// <summary>
        /// pStrong selects the Strong variants of CryptPwd; otherwise the plain pair is used, the
        /// same one PApplRolePwdDecrypted uses.
        /// </summary>
        public static string GetDeCrypted(string pValue, bool pStrong)
        {
            if (pStrong)
            {
                return CryptPwd.GetDeCryptPwdStrong(pValue);
            }
            return CryptPwd.GetDeCryptPwd(pValue);
        }
        public static string GetCrypted(string pValue, bool pStrong)
        {
            if (pStrong)
            {
                return CryptPwd.GetEnCryptPwdStrong(pValue);
            }
            return CryptPwd.GetEnCryptPwd(pValue);
        }

        public static void ReconnectConnections()
        {
            // Each subtype's static PInstance is read by reflection and told to drop its cached
            // connection. An error for one type is swallowed, and the loop moves on to the next.
            foreach (Type t in AssemblyHandler.PInstance.GetAllSubTypesOf(typeof(ConfigurationBase)))
            {
                try
                {
                    // Without BindingFlags.FlattenHierarchy, GetProperty does not return a static
                    // property inherited from a base class, so only subtypes declaring their own
                    // public static PInstance are reset.
                    PropertyInfo piInstance = t.GetProperty("PInstance");
                    if (piInstance != null)
                    {
                        ConfigurationBase cfg = (ConfigurationBase)piInstance.GetValue(null, null);
                        cfg.ReconnectConnection();
                    }
                }
                catch
                {
                }
            }
        }

        /// <summary>
        /// Builds a key from two settings and reads it. For example, SingleDBConnection Prod with
        /// ConnectionExtension _T reads key Prod_T. The first two reads log if missing; the last
        /// one does not.
        /// </summary>
        public static string GetConnectionString()
        {
            string singleDB = GetFromConfig(AppKeys.SingleDBConnection);
            string ext = GetFromConfig(AppKeys.ConnectionExtension);
            string cAppKey = singleDB + ext;
            return GetFromConfig(cAppKey, false, "");
        }

        public string PDataBaseType
        {
            get
            {
                // Goes through PConnectionStringHandler, so reading it can trigger a rebuild and a
                // connection test.
                return PConnectionStringHandler.PDatabaseType.ToString();
            }
        }

        public bool PConnectionTestDone
        {
            get
            {
                // Also goes through the tested handler getter, so asking whether a test ran may
                // itself run one.
                return PConnectionStringHandler.PTestDone;
            }
        }

        private bool PConnectionChanged
        {
            get
            {
                // Either the event flag or a difference between the testConn snapshot and the live
                // runtime connection counts. Reading this drops activConn and clears the flag. The
                // snapshot comparison keeps returning true until PActivConn takes a new snapshot.
                if (connChanged || RuntimeInfoIG.DBConnInfo.Changed(testConn, RuntimeInfoIG.PAktDBConn))
                {
                    activConn = null;
                    connChanged = false;

                    return true;
                }

                return false;
            }
        }
        public ConnectionStringHandler PConnectionStringHandler
        {
            get
            {
                // Returns the handler after testing it if it has not been tested; the Untested
                // variant only rebuilds when stale.
                return GetConnectionStringHandler(true);
            }
        }
        public ConnectionStringHandler PConnectionStringHandlerUntested
        {
            get
            {
                return GetConnectionStringHandler(false);
            }
        }
        private ConnectionStringHandler GetConnectionStringHandler(bool pWithTest)
        {
            // Rebuilds when there is no handler, when the connection changed, or when the handler
            // has no original string. When connHandler is null, || stops before
            // PConnectionChanged, so a pending change flag survives and causes one more rebuild on
            // the next call.
            if ((connHandler == null || PConnectionChanged) || (!StringHandler.IsFilled(connHandler.PConnectionStringOriginal)))
            {
                activConn = null;
                SetConnectionStringHandler();
            }

            if (pWithTest)
            {
                // A test runs only while the handler reports PTestDone false and the application
                // is not shutting down; during shutdown the handler is returned untested.
                if ((connHandler == null || (!connHandler.PTestDone)) && !PIsShuttingDown)
                {
                    try
                    {
                        // A handler without a database is not tested. That case is logged as fatal
                        // when RuntimeInfoIG.IsRunningWithDB is true, or as information otherwise,
                        // and the untested handler is still returned.
                        if ((connHandler != null) && (connHandler.PHasDatabase))
                        {
                            connHandler.TestConnection(true);
                        }
                        else
                        {
                            if( RuntimeInfoIG.IsRunningWithDB )
                                LoggerIG.Fatal(this, true, string.Format("ConnectionString: {0} not found or incorrect in config. ", PActivConn.PNameExtension));
                            else
                                LoggerIG.Info(this, false, string.Format("ConnectionString: not found in config. "), LoggerIG.Priority.INFO);
                        }
                    }
                    catch (Exception ex)
                    {
                        // A failed test logs the connection details, disables IHServices.PHelper
                        // and throws a new Exception carrying only the connection name; the
                        // original message appears only in the log.
                        LoggerIG.Info(this, "ConName:'{0}';DataBase:'{1}';Server:'{2}';DatabaseTyp ='{3}'; Ex={4}"
                        , PActivConn.PNameExtension
                        , connHandler.PDatabase
                        , connHandler.PServer
                        , PDataBaseType
                        , ex.Message);

                        IHServices.PHelper.PEnabled = false;
                        throw new Exception(string.Format("ConnectionString: {0} not found or incorrect in config. ", PActivConn.PNameExtension));
                    }
                }
            }

            return connHandler;
        }
        private void SetConnectionStringHandler()
        {
            // In design mode nothing is built, so connHandler can stay null and both handler
            // getters return null.
            if (DesignModeCheck.PDesignMode)
            {
                return;
            }

            // Two settings are involved: the one named by PActivConn.PNameExtension holds a
            // connection name, and the one named by dbTypeName holds the database type.
            string aktName = GetFromConfig(PActivConn.PNameExtension, false, "");
            string aktType = GetFromConfig(dbTypeName, false, "");

            // First the connectionStrings entry named aktName is tried, then an app setting of
            // that name holding a connection string; otherwise aktName itself is passed as the
            // connection string. For example, if the connection key holds MainDb and
            // connectionStrings has MainDb, that entry is used.
            ConnectionStringHandler cStringHandler = FindConnectionStringHandler(aktName);
            if (cStringHandler != null)
            {
                // Only the first two paths store aktName as dbConName through PDbConName; the last
                // one leaves it unchanged.
                PDbConName = aktName;
                connHandler = cStringHandler;
            }
            else
            {
                string cnn = GetFromConfig(aktName, false, "");
                if (StringHandler.IsFilled(cnn))
                {
                    PDbConName = aktName;
                    connHandler = new ConnectionStringHandler(cnn, aktType);
                }
                else
                    connHandler = new ConnectionStringHandler(aktName, aktType);
            }
        }
        public void ReconnectConnection()
        {
            // Clearing both caches makes the next handler access rebuild from configuration and
            // test again.
            activConn = null;
            connHandler = null;
        }
        public bool TestConnection()
        {
            return TestConnection(true);
        }
        public bool TestConnection(bool pWithMessageBox)
        {
            try
            {
                // Reading PConnectionStringHandler may already run one test with the argument true
                // when none has run yet; the explicit test then follows with the caller's choice.
                PConnectionStringHandler.TestConnection(pWithMessageBox);
            }
            catch (Exception ex)
            {
                // Any exception, including the one the handler getter throws after a failed test,
                // is logged and reported as false.
                LoggerIG.FatalEx(this, ex);
                return false;
            }
            return true;
        }
        public ConnectionStringDialog.RC ShowConnectionDialog(bool pWithSaveInConfig, bool pConnectionMustBeCorrect)
        {
            ConnectionStringHandler cStringHandler = null;

            ConnectionStringDialog.RC retVal;

            try
            {
                // The dialog edits a copy built from the current original string and type, so the
                // live handler changes only if the dialog returns Changed.
                cStringHandler = new ConnectionStringHandler(PConnectionStringHandler.PConnectionStringOriginal, PDataBaseType);

                retVal = ShowConnectionDialog(cStringHandler, pWithSaveInConfig, pConnectionMustBeCorrect);
            }
            catch (Exception ex)
            {
                LoggerIG.FatalEx(this, ex);
                // Errors while building the copy, for example from a failed connection test in the
                // getter, end as RC.None.
                retVal = ConnectionStringDialog.RC.None;
            }

            return retVal;
        }
        public ConnectionStringDialog.RC ShowConnectionDialog(ConnectionStringHandler pConnHandler, bool pWithSaveInConfig, bool pConnectionMustBeCorrect)
        {
            try
            {
                ConnectionStringDialog cstrDialog = new ConnectionStringDialog();
                using (cstrDialog)
                {
                    cstrDialog.PConnectionMustBeCorrect = pConnectionMustBeCorrect;
                    cstrDialog.PConnStringHandler = pConnHandler;
                    if (pWithSaveInConfig)
                    {
                        // The dialog receives the settings key PActivConn.PNameExtension only when
                        // saving is requested.
                        cstrDialog.PDBConnectionName = PActivConn.PNameExtension;
                    }

                    cstrDialog.ShowDialog();
                    if (cstrDialog.PReturnCode == ConnectionStringDialog.RC.Changed)
                    {
                        // The handler is rebuilt from the dialog's result; activConn is left as it
                        // is.
                        connHandler = new ConnectionStringHandler(cstrDialog.PConnStringHandler);
                    }

                    return cstrDialog.PReturnCode;
                }
            }
            catch (Exception ex)
            {
                LoggerIG.FatalEx(this, ex);
            }

            return ConnectionStringDialog.RC.None;
        }
        public int PIconWidth
        {
            get
            {
                // -1 marks the width as unread. Any value that is not a positive integer becomes
                // 16, so 24 gives 24, while abc, 0 or -5 give 16. The result is cached for the
                // life of the instance.
                if (iconWidth == -1)
                {
                    try
                    {
                        string iW = GetFromConfig(AppKeys.IconWidth, false);
                        bool success = Int32.TryParse(iW, out iconWidth);
                        if (!success)
                        {
                            iconWidth = 0;
                        }
                    }
                    catch (Exception)
                    {
                        iconWidth = 0;
                    }

                    if (!(iconWidth > 0))
                    {
                        iconWidth = 16;
                    }
                }

                return iconWidth;
            }
        }
        public int PIconHeight
        {
            get
            {
                if (iconHeight == -1)
                {
                    try
                    {
                        // If TryParse fails, Convert.ToInt32 is tried on the same text. It throws
                        // for empty or non-numeric text, which is caught below, so those cases
                        // also end at 16.
                        bool success = Int32.TryParse(GetFromConfig(AppKeys.IconHeight, false), out iconHeight);
                        if (!success)
                        {
                            iconHeight = Convert.ToInt32(GetFromConfig(AppKeys.IconHeight, false));
                        }
                    }
                    catch (Exception)
                    {
                        iconHeight = 0;
                    }

                    if (!(iconHeight > 0))
                    {
                        iconHeight = 16;
                    }
                }

                return iconHeight;
            }
        }
        public Font PRichTextFont
        {
            get
            {
                if (richtextFont == null)
                {
                    // The init table's RichtextBoxExtFont value wins and the app setting is the
                    // fallback; the parsed font is cached only when one of them was filled.
                    string fontStr = ALServices.ALInitGetWertFor(IALInitInfoServBase.InitSchluessel.RichtextBoxExtFont);
                    if (StringHandler.NotIsFilled(fontStr))
                    {
                        fontStr = GetFromConfig(AppKeys.RichtextBoxExtFont, false);
                    }

                    if (StringHandler.IsFilled(fontStr))
                    {
                        richtextFont = FontHandler.StringToFont(fontStr);
                    }
                }

                return richtextFont;
            }
        }
        public bool PShadowPanelStatus
        {
            get
            {
                // Re-read on every access; this overload logs the key when it is missing.
                string tempStr = GetFromConfig(AppKeys.ShadowPicture);
                return IsTrueValue(tempStr);
            }
        }
        public bool PCaptionFromDb
        {
            get
            {
                string tempStr = GetFromConfig(AppKeys.CaptionFromDb);
                return IsTrueValue(tempStr);
            }
        }
        /// <summary>
        /// Double spaces are collapsed and " AG" is removed; for example, "Norrolix  AG" becomes
        /// "Norrolix". A result of "ch" in any case, or an empty result, becomes "Norrolix".
        /// </summary>
        public string PCompanyName
        {
            get
            {
                // Not cached: every company-based folder getter below recomputes this name,
                // including the setting lookup.
                string rtStr = GetFromConfig(AppKeys.CompanyName, false);
                if (!StringHandler.IsFilled(rtStr))
                {
                    rtStr = Application.CompanyName;
                }
                rtStr = StringHandler.Replace(rtStr, "  ", " ");
                rtStr = rtStr.Replace(" AG", "");
                if (StringHandler.IsFilled(rtStr) && rtStr.ToLower().Equals("ch"))
                {
                    rtStr = "";
                }
                if (!StringHandler.IsFilled(rtStr))
                {
                    rtStr = "Norrolix";
                }

                return rtStr;
            }
        }
        public string PProductName
        {
            get
            {
                string rtStr = GetFromConfig(AppKeys.ProductName, false);
                if (!StringHandler.IsFilled(rtStr))
                {
                    rtStr = Application.ProductName;
                }
                // A known product on the logged-in user overrides both the setting and
                // Application.ProductName, using the enum member's name, so the product folders
                // can differ before and after login.
                if (LoginUser.PUserInfo.PProdukt != ProduktID.unknown)
                {
                    rtStr = LoginUser.PUserInfo.PProdukt.ToString();
                }

                return rtStr;
            }
        }

        private string GetSpecialFolder(Environment.SpecialFolder pSpecialFolder)
        {
            string specialFolderStr = "";

            // Only three special folders have override settings. For any other folder, or an empty
            // setting, Environment.GetFolderPath is used.
            switch (pSpecialFolder)
            {
                case Environment.SpecialFolder.ApplicationData:
                    specialFolderStr = GetFromConfig(AppKeys.SpecialFolderApplicationData, false);
                    break;
                case Environment.SpecialFolder.LocalApplicationData:
                    specialFolderStr = GetFromConfig(AppKeys.SpecialFolderLocalApplicationData, false);
                    break;
                case Environment.SpecialFolder.CommonApplicationData:
                    specialFolderStr = GetFromConfig(AppKeys.SpecialFolderCommonApplicationData, false);
                    break;
            }

            if (StringHandler.NotIsFilled(specialFolderStr))
            {
                specialFolderStr = Environment.GetFolderPath(pSpecialFolder);
            }
            return specialFolderStr;
        }
        public DirectoryInfo POutlookTempFolder
        {
            get
            {
                // Local application data plus two fixed subfolder names. The folder is created on
                // each access if it is missing, and nothing is cached.
                string folderStr = GetSpecialFolder(Environment.SpecialFolder.LocalApplicationData);
                folderStr = Path.Combine(folderStr, "Norrolix");
                folderStr = Path.Combine(folderStr, "Outlook");
                if (!Directory.Exists(folderStr))
                {
                    Directory.CreateDirectory(folderStr);
                }

                return new DirectoryInfo(folderStr);
            }
        }
        public DirectoryInfo PAllUserApplicationDataFolder
        {
            get
            {
                // Machine-wide data folder named after PCompanyName. Like the folder getters after
                // it, it checks for the directory and creates it on every access.
                string folderStr = GetSpecialFolder(Environment.SpecialFolder.CommonApplicationData);
                folderStr = Path.Combine(folderStr, PCompanyName);
                if (!Directory.Exists(folderStr))
                {
                    Directory.CreateDirectory(folderStr);
                }

                return new DirectoryInfo(folderStr);
            }
        }
        public DirectoryInfo PAllUserTempFolder
        {
            get
            {
                // Temp under the machine-wide company folder; reading
                // PAllUserApplicationDataFolder creates that parent first.
                string folderStr = PAllUserApplicationDataFolder.FullName;
                folderStr = Path.Combine(folderStr, "Temp");
                if (!Directory.Exists(folderStr))
                {
                    Directory.CreateDirectory(folderStr);
                }

                return new DirectoryInfo(folderStr);
            }
        }
        public DirectoryInfo PUserApplicationDataFolder
        {
            get
            {
                // Roaming application data, unless SpecialFolderApplicationData overrides it.
                string folderStr = GetSpecialFolder(Environment.SpecialFolder.ApplicationData);
                folderStr = Path.Combine(folderStr, PCompanyName);
                if (!Directory.Exists(folderStr))
                {
                    Directory.CreateDirectory(folderStr);
                }

                return new DirectoryInfo(folderStr);
            }
        }
        public DirectoryInfo PUserApplicationDataProductFolder
        {
            get
            {
                string folderStr = PUserApplicationDataFolder.FullName;
                // Product subfolder named by PProductName, which can change after login when the
                // user's product is known.
                folderStr = Path.Combine(folderStr, PProductName);
                if (!Directory.Exists(folderStr))
                {
                    Directory.CreateDirectory(folderStr);
                }

                return new DirectoryInfo(folderStr);
            }
        }
        public DirectoryInfo PUserLocalApplicationDataFolder
        {
            get
            {
                // Local, non-roaming counterpart of PUserApplicationDataFolder, with its own
                // override setting.
                string folderStr = GetSpecialFolder(Environment.SpecialFolder.LocalApplicationData);
                folderStr = Path.Combine(folderStr, PCompanyName);
                if (!Directory.Exists(folderStr))
                {
                    Directory.CreateDirectory(folderStr);
                }

                return new DirectoryInfo(folderStr);
            }
        }
        public DirectoryInfo PUserLocalApplicationDataProductFolder
        {
            get
            {
                string folderStr = PUserLocalApplicationDataFolder.FullName;
                folderStr = Path.Combine(folderStr, PProductName);
                if (!Directory.Exists(folderStr))
                {
                    Directory.CreateDirectory(folderStr);
                }

                return new DirectoryInfo(folderStr);
            }
        }
        public DirectoryInfo PUserTempFolder
        {
            get
            {
                // Temp under the roaming company folder; PUserLocalTempFolder uses the local one
                // instead.
                string folderStr = PUserApplicationDataFolder.FullName;
                folderStr = Path.Combine(folderStr, "Temp");
                if (!Directory.Exists(folderStr))
                {
                    Directory.CreateDirectory(folderStr);
                }

                return new DirectoryInfo(folderStr);
            }
        }
        public DirectoryInfo PUserLocalTempFolder
        {
            get
            {
                string folderStr = PUserLocalApplicationDataFolder.FullName;
                folderStr = Path.Combine(folderStr, "Temp");
                if (!Directory.Exists(folderStr))
                {
                    Directory.CreateDirectory(folderStr);
                }

                return new DirectoryInfo(folderStr);
            }
        }

        /// <summary>
        /// Order: the login, the Windows user name, the product name, then "Norrolix".
        /// </summary>
        public string PUserOrProdukt(string pLogin)
        {
            if (StringHandler.IsFilled(pLogin))
            {
                return pLogin;
            }
            else if (StringHandler.IsFilled(Environment.UserName))
            {
                return Environment.UserName;
            }
            else if (StringHandler.IsFilled(PProductName))
            {
                return PProductName;
            }

            return "Norrolix";
        }
        public DirectoryInfo PUserConfigFolder(string pLogin)
        {
            return GetUserConfigFolder(pLogin, "");
        }
        public DirectoryInfo GetUserConfigFolder(string pLogin)
        {
            return GetUserConfigFolder(pLogin, "");
        }
        public DirectoryInfo PUserConfigFolder(string pLogin, string pSpecialDir)
        {
            return GetUserConfigFolder(pLogin, pSpecialDir);
        }
        public DirectoryInfo GetUserConfigFolder(string pLogin, string pSpecialDir)
        {
            // The startup folder is the fallback when the roaming company path is empty or absent.
            string folderStr = PUserApplicationDataFolder.FullName;
            if (!StringHandler.IsFilled(folderStr) || !(new DirectoryInfo(folderStr).Exists))
            {
                folderStr = Application.StartupPath;
            }

            // The layout is base, then user or product, then Config or pSpecialDir. For login u1
            // that gives the roaming company folder plus u1 plus Config. The final folder is
            // created.
            folderStr = Path.Combine(folderStr, PUserOrProdukt(pLogin));

            if (StringHandler.IsFilled(pSpecialDir))
            {
                folderStr = Path.Combine(folderStr, pSpecialDir);
            }
            else
            {
                folderStr = Path.Combine(folderStr, "Config");
            }

            DirectoryInfo di = new DirectoryInfo(folderStr);
            if (!di.Exists)
            {
                di.Create();
            }

            return di;
        }
        public DirectoryInfo PDefaultConfigFolder
        {
            get
            {
                // DefaultConfig under the production folder. Creation failures, for example in a
                // read-only install folder, are ignored, so the returned folder may not exist.
                string folderStr = PProdFolder.FullName;
                folderStr = Path.Combine(folderStr, "DefaultConfig");
                if (!Directory.Exists(folderStr))
                {
                    try
                    {
                        Directory.CreateDirectory(folderStr);
                    }
                    catch
                    {
                    }
                }

                return new DirectoryInfo(folderStr);
            }
        }
        public DirectoryInfo PUpdaterFolder
        {
            get
            {
                // Not created; callers get the path whether or not it exists.
                string folderStr = Path.Combine(PProdFolder.FullName, "Updater");
                return new DirectoryInfo(folderStr);
            }
        }
        /// <summary>
        /// Cached. A setting that is missing or names a folder that does not exist falls back to
        /// the startup folder. Inside the developer domain a path containing "norrolix developer" is
        /// mapped to the matching "Produktion" path.
        /// </summary>
        public DirectoryInfo PProdFolder
        {
            get
            {
                if (prodFolder == null)
                {
                    string folderStr = GetFromConfig(AppKeys.ProdFolderPath, false);
                    if (!StringHandler.IsFilled(folderStr) || !Directory.Exists(folderStr))
                    {
                        folderStr = Application.StartupPath;
                        if (NorrolixDevCheck.PIsInNorrolixDomain && folderStr.ToLower().Contains("norrolix developer"))
                        {
                            // The test ignores case, but Replace matches only the exact spelling
                            // Developer.
                            folderStr = folderStr.Replace("Developer", "Produktion");
                        }

                    }

                    prodFolder = new DirectoryInfo(folderStr);
                }

                return prodFolder;
            }
            set
            {
                // An empty value is written first and then the new path. With a null value the
                // setting stays empty, so the getter falls back to the startup folder. Clearing
                // prodFolder makes the next read pick up the change.
                SetToConfig(AppKeys.ProdFolderPath, "", false);
                if (value != null)
                {
                    SetToConfig(AppKeys.ProdFolderPath, value.FullName, false);
                }
                prodFolder = null;
            }
        }
        public DirectoryInfo PDeveloperFolder
        {
            get
            {
                if (developerFolder == null)
                {
                    // Same pattern as PProdFolder without the domain mapping: the setting when it
                    // names an existing folder, otherwise the startup folder.
                    string folderStr = GetFromConfig(AppKeys.DeveloperFolderPath, false);
                    if (!StringHandler.IsFilled(folderStr) || !Directory.Exists(folderStr))
                    {
                        folderStr = Application.StartupPath;
                    }

                    developerFolder = new DirectoryInfo(folderStr);
                }

                return developerFolder;
            }
            set
            {
                // Works like the PProdFolder setter: the setting is cleared, the new path is
                // written if given, and the cache is dropped.
                SetToConfig(AppKeys.DeveloperFolderPath, "", false);
                if (value != null)
                {
                    SetToConfig(AppKeys.DeveloperFolderPath, value.FullName, false);
                }
                developerFolder = null;
            }
        }

        public DirectoryInfo PTutorisBinFolder
        {
            get
            {
                if (tutorisBinFolder == null)
                {
                    // Same resolution as PDeveloperFolder, using its own setting and cache.
                    string folderStr = GetFromConfig(AppKeys.TutorisBinFolderPath, false);
                    if (!StringHandler.IsFilled(folderStr) || !Directory.Exists(folderStr))
                    {
                        folderStr = Application.StartupPath;
                    }

                    tutorisBinFolder = new DirectoryInfo(folderStr);
                }

                return tutorisBinFolder;
            }
            set
            {
                SetToConfig(AppKeys.TutorisBinFolderPath, "", false);
                if (value != null)
                {
                    SetToConfig(AppKeys.TutorisBinFolderPath, value.FullName, false);
                }
                tutorisBinFolder = null;
            }
        }
        public DirectoryInfo PImportFolder
        {
            get
            {
                string folderStr = Path.Combine(Application.StartupPath, "Import" + RuntimeInfoIG.PAktDBConn.PExtension);
                // The folder returned is Import directly under the startup folder; it is neither
                // cached nor created.
                folderStr = Path.Combine(Application.StartupPath, "Import");

                DirectoryInfo diImport = new DirectoryInfo(folderStr);

                return diImport;
            }
        }
        /// <summary>
        /// A sibling folder named "Norrolix" next to the developer folder; for example, C:\Src\Dev
        /// gives C:\Src\Norrolix. If that folder is absent, the production folder is used.
        /// </summary>
        public DirectoryInfo PSourceFolder
        {
            get
            {
                string folderStr = PDeveloperFolder.FullName;
                folderStr = Path.GetDirectoryName(folderStr);
                folderStr = Path.Combine(folderStr, "Norrolix");

                if (Directory.Exists(folderStr))
                {
                    return new DirectoryInfo(folderStr);
                }
                return PProdFolder;
            }
        }
        public DirectoryInfo PCaptionResourceFolder
        {
            get
            {
                if (capResourceFolder == null)
                {
                    // A relative setting is combined with the production folder. Path.Combine
                    // returns the second part when it is rooted, so an absolute setting is used as
                    // is. The folder is cached but not created.
                    string folderStr = GetFromConfig(AppKeys.CaptionResourceFolder, false);
                    string cStr = "";
                    if (StringHandler.IsFilled(folderStr))
                    {
                        cStr = Path.Combine(PProdFolder.FullName, folderStr);
                    }
                    else
                    {
                        cStr = PProdFolder.FullName;
                    }

                    capResourceFolder = new DirectoryInfo(cStr);
                }

                return capResourceFolder;
            }
        }
        public DirectoryInfo PIconFolder
        {
            get
            {
                if (iconFolder == null)
                {
                    // The default is Icons under the production folder. In design mode, or on the
                    // developer network when that folder is missing, a fixed absolute path
                    // replaces it. If the result still does not exist, the production folder
                    // itself is used and an error is logged.
                    string folderStr = GetFromConfig(AppKeys.IconFolder, false);
                    if (!StringHandler.IsFilled(folderStr))
                    {
                        folderStr = "Icons";
                    }
                    string cStr = Path.Combine(PProdFolder.FullName, folderStr);
                    iconFolder = new DirectoryInfo(cStr);

                    if (DesignModeCheck.PDesignMode)
                    {
                        iconFolder = new DirectoryInfo(@"D:\NorrolixApplications\Ch\Norrolix Produktion\Icons");
                        // If the fixed path is absent, the null leads to the default folder being
                        // restored just below.
                        if (!iconFolder.Exists)
                        {
                            iconFolder = null;
                        }
                    }

                    if (iconFolder == null)
                    {
                        LoggerIG.Error(this, "Iconfolder: 'null' not found", LoggerIG.Priority.ERROR);
                        iconFolder = new DirectoryInfo(cStr);
                    }

                    if (!iconFolder.Exists && NorrolixDevCheck.PIsInNorrolixNetwork)
                    {
                        iconFolder = new DirectoryInfo(@"D:\NorrolixApplications\Ch\Norrolix Produktion\Icons");
                    }

                    if (!iconFolder.Exists)
                    {
                        LoggerIG.Error(this, "Iconfolder: '{0}' does not exist", iconFolder.FullName);
                        iconFolder = PProdFolder;
                    }
                }

                return iconFolder;
            }
            set
            {
                // Overrides the cache as given. A null value makes the next get resolve the whole
                // chain again.
                iconFolder = value;
            }
        }
        public DirectoryInfo PSoundFolder
        {
            get
            {
                DirectoryInfo di = null;
                // Resolved on every access; neither cached nor created.
                string folderStr = GetFromConfig(AppKeys.SoundFolder, false);
                if (!StringHandler.IsFilled(folderStr))
                {
                    folderStr = "Sound";
                }
                string cStr = Path.Combine(PProdFolder.FullName, folderStr);
                di = new DirectoryInfo(cStr);

                return di;
            }
        }
        public DirectoryInfo PWordMergerFolder
        {
            get
            {
                // This overload logs a missing key. The folder sits under the shared instance's
                // roaming company folder and is created when missing.
                string folderStr = GetFromConfig(AppKeys.WordMergerFolder);
                if (!StringHandler.IsFilled(folderStr))
                {
                    folderStr = "WordMergerFiles";
                }
                string tmpStr = PInstance.PUserApplicationDataFolder.FullName;
                tmpStr = Path.Combine(tmpStr, folderStr);
                if (!Directory.Exists(tmpStr))
                {
                    Directory.CreateDirectory(tmpStr);
                }

                return new DirectoryInfo(tmpStr);
            }
        }
        public DirectoryInfo PGridExLayoutDefaultFolder
        {
            get
            {
                if (gridexLayoutFolder == null)
                {
                    // Cached on first access but not created.
                    string folderStr = GetFromConfig(AppKeys.GridEXLayoutDefaultFolder, false);
                    if (!StringHandler.IsFilled(folderStr))
                    {
                        folderStr = "GridEXLayoutDataDefault";
                    }
                    string cStr = Path.Combine(PProdFolder.FullName, folderStr);
                    gridexLayoutFolder = new DirectoryInfo(cStr);
                }

                return gridexLayoutFolder;
            }
        }

        public DirectoryInfo PWorkDataFolder
        {
            get
            {
                if (workDataFolder == null)
                {
                    string folderStr = "";

                    // aus initTabelle lesen?
                    try
                    {
                        // The init table value wins and is used exactly as stored, not combined
                        // with the production folder; any error while reading it is ignored.
                        if (ALServices.HasInitTable())
                        {
                            folderStr = ALServices.ALInitGetWertFor("WorkDataFolder");
                            if (!ALServices.ALInitIsFilled(folderStr))
                            {
                                folderStr = "";
                            }
                        }
                    }
                    catch
                    {
                    }

                    // aus config lesen, wenn noch leer?
                    if (!StringHandler.IsFilled(folderStr))
                    {
                        // The setting, or WorkData when empty, taken relative to the production
                        // folder.
                        folderStr = GetFromConfig(AppKeys.WorkDataFolder, false);
                        if (!StringHandler.IsFilled(folderStr))
                        {
                            folderStr = "WorkData";
                        }
                        if (PProdFolder != null)
                        {
                            folderStr = Path.Combine(PProdFolder.FullName, folderStr);
                        }
                        else
                        {
                            folderStr = Path.Combine(PUserLocalApplicationDataFolder.FullName, folderStr);
                        }
                    }

                    // The result is created and cached, so the data-folder getters below build on
                    // a folder that exists.
                    workDataFolder = new DirectoryInfo(folderStr);
                    if (!workDataFolder.Exists)
                    {
                        workDataFolder.Create();
                    }
                }

                return workDataFolder;
            }
        }
        public DirectoryInfo POfficeAtWorkFolder
        {
            get
            {
                // Not cached: the folder is resolved and created on each access.
                string folderStr = GetFromConfig(AppKeys.OfficeAtWork, false);
                if (!StringHandler.IsFilled(folderStr))
                {
                    folderStr = "OfficeAtWork";
                }

                if (PProdFolder != null)
                {
                    folderStr = Path.Combine(PProdFolder.FullName, folderStr);
                }
                else
                {
                    folderStr = Path.Combine(PUserLocalApplicationDataFolder.FullName, folderStr);
                }

                DirectoryInfo di = new DirectoryInfo(folderStr);
                if (!di.Exists)
                {
                    di.Create();
                }

                return di;
            }
        }

        public DirectoryInfo PReportsNorrolixFolder
        {
            get
            {
                if (reportsNorrolixFolder == null)
                {
                    // This overload logs a missing key; the folder is cached and created under the
                    // production folder.
                    string folderStr = GetFromConfig(AppKeys.ReportsNorrolixFolder);
                    if (!StringHandler.IsFilled(folderStr))
                    {
                        folderStr = "ReportsNorrolix";
                    }

                    folderStr = Path.Combine(PProdFolder.FullName, folderStr);

                    reportsNorrolixFolder = new DirectoryInfo(folderStr);
                    if (!reportsNorrolixFolder.Exists)
                    {
                        reportsNorrolixFolder.Create();
                    }
                }

                return reportsNorrolixFolder;
            }
        }
        /// <summary>
        /// Cached and created. The default folder name "ReportsCustomerFolder" differs from the
        /// Norrolix pattern.
        /// </summary>
        public DirectoryInfo PReportsCustomerFolder
        {
            get
            {
                if (reportsCustomerFolder == null)
                {
                    // Same lookup as PReportsNorrolixFolder with its own key, default and cache.
                    string folderStr = GetFromConfig(AppKeys.ReportsCustomerFolder);
                    if (!StringHandler.IsFilled(folderStr))
                    {
                        folderStr = "ReportsCustomerFolder";
                    }

                    folderStr = Path.Combine(PProdFolder.FullName, folderStr);

                    reportsCustomerFolder = new DirectoryInfo(folderStr);
                    if (!reportsCustomerFolder.Exists)
                    {
                        reportsCustomerFolder.Create();
                    }
                }

                return reportsCustomerFolder;
            }
        }
        public DirectoryInfo PDataBusinessFassade
        {
            get
            {
                // BusinessFassade, ReportDataSet and DetailStyleSheets are subfolders of the work
                // data folder, created on demand.
                return GetDataFolder("BusinessFassade");
            }
        }
        public DirectoryInfo PDataReportDataSet
        {
            get
            {
                return GetDataFolder("ReportDataSet");
            }
        }
        public DirectoryInfo PDataDetailStyleSheets
        {
            get
            {
                return GetDataFolder("DetailStyleSheets");
            }
        }
        private DirectoryInfo GetDataFolder(string pName)
        {
            // Adding a separator and then taking GetDirectoryName yields the subfolder's full
            // path: the work folder plus ReportDataSet with a trailing separator becomes the work
            // folder plus ReportDataSet. The DirectoryInfo is then built with a trailing separator
            // again.
            string folderStr = Path.Combine(PWorkDataFolder.FullName, pName + Path.DirectorySeparatorChar);
            folderStr = Path.GetDirectoryName(folderStr);
            DirectoryInfo di = new DirectoryInfo(folderStr + Path.DirectorySeparatorChar );
            if (!di.Exists)
            {
                di.Create();
            }

            return di;
        }

        public int PRowsPerDbAccess
        {
            get
            {
                try
                {
                    // Logs if missing. A filled numeric value overwrites the field and is kept for
                    // later reads; anything else leaves the last value, initially 100. A number
                    // too large for int throws inside Convert and is caught.
                    string tmpStr = GetFromConfig(AppKeys.RowsPerDbAccess);
                    if (StringHandler.IsFilled(tmpStr) && StringHandler.IsNumeric(tmpStr))
                    {
                        rowsPerDbAccess = Convert.ToInt32(tmpStr);
                    }
                }
                catch (Exception)
                {
                }

                return rowsPerDbAccess;
            }
        }

        public string PTutorisExe
        {
            get
            {
                // Logs if missing. A configured path that does not exist is logged, and the same
                // file name is then looked for in the startup folder. If neither exists, the
                // result is empty.
                string tisPath = GetFromConfig(AppKeys.TutorisExe);

                if (StringHandler.IsFilled(tisPath))
                {
                    if (!File.Exists(tisPath))
                    {
                        LoggerIG.Error(this, "Path does not exist: " + tisPath, LoggerIG.Priority.ERROR);

                        tisPath = Path.Combine(Application.StartupPath, Path.GetFileName(tisPath));
                        if (!File.Exists(tisPath))
                        {
                            tisPath = "";
                        }
                    }
                }

                return tisPath;
            }
        }
        public string PTutorisExeArgs
        {
            get
            {
                string keyName = "TutorisExeArgs";
                // The key carries the active connection's extension, so extension _T reads
                // TutorisExeArgs_T; nothing is logged when it is absent.
                string defaultKeyName = keyName + RuntimeInfoIG.PAktDBConn.PExtension;
                string tisArgs = GetFromConfig(defaultKeyName, false, "");

                return tisArgs;
            }
        }

        public string PTutorisDefinitionExe
        {
            get
            {
                // Logs if missing; the value is returned without checking that the file exists.
                string tisStr = GetFromConfig(AppKeys.TutorisDefinitionExe);

                return tisStr;
            }
        }

        public string PAssemblyString
        {
            get
            {
                string assembliesStr = GetFromConfig(AppKeys.AssemblyList, false);
                if (StringHandler.NotIsFilled(assembliesStr))
                {
                    // When the list is empty and the leading system is
                    // RuntimeInfoIG.LeadingSystem.Tutoris, a fixed default is written through
                    // SetToConfig and read back; in every other case an empty list stays empty.
                    if (RuntimeInfoIG.PLeadingSystem == RuntimeInfoIG.LeadingSystem.Tutoris)
                    {
                        SetToConfig(AppKeys.AssemblyList,"PDdll;KOdll;RPdll;IEdll;FDdll;ALdll;ICdll;IHdll;IJdll;TSdll");
                        assembliesStr = GetFromConfig(AppKeys.AssemblyList, false);

                        LoggerIG.Info(this, "AssemblyList not in config. '{0}' assumed.", assembliesStr);
                    }
                }

                // These three steps lower-case the list and strip isdll and isexe, protecting
                // tutorisdll and tutorisexe with a temporary underscore. For example,
                // KOisdll,Tutorisdll becomes ko,tutorisdll, and then ko;tutorisdll once commas
                // become semicolons.
                assembliesStr = assembliesStr.ToLower().Replace("tutorisdll", "tutoris_dll").Replace("tutorisexe", "tutoris_exe");
                assembliesStr = assembliesStr.ToLower().Replace("isdll", "").Replace("isexe", "");
                assembliesStr = assembliesStr.ToLower().Replace("tutoris_dll", "tutorisdll").Replace("tutoris_exe", "tutorisexe");

                assembliesStr = assembliesStr.Replace(",", ";");

                return assembliesStr;
            }
        }
        public List<string> PAssemblyLists
        {
            get
            {
                List<string> retList = new List<string>();

                // Empty entries from doubled or trailing separators are dropped; each name is
                // trimmed and lower-cased.
                string[] assemNames = PAssemblyString.Split(new[] { ';' });
                foreach (string assemName in assemNames)
                {
                    string p = assemName.Trim();
                    if (p.Length <= 0)
                    {
                        continue;
                    }

                    retList.Add(p.ToLower());
                }

                return retList;
            }
        }
        public bool ContainsAssemblyName(string pDllName)
        {
            // Case-insensitive exact match; the list is rebuilt from configuration on each call.
            foreach (string s in PAssemblyLists)
            {
                if (s.ToLower().Equals(pDllName.ToLower()))
                {
                    return true;
                }
            }

            return false;
        }


        public string PBackColorString
        {
            get
            {
                if (backColorString == null)
                {
                    // The first read is cached even when it is empty, so later changes to the
                    // setting are not seen by this instance.
                    backColorString = GetFromConfig(AppKeys.BackColor, false);
                }

                return backColorString;
            }
        }
        public string PForeColorString
        {
            get
            {
                if (foreColorString == null)
                {
                    foreColorString = GetFromConfig(AppKeys.ForeColor, false);
                }

                return foreColorString;
            }
        }
        public string PControlFontsString
        {
            get
            {
                if (controlFontsString == null)
                {
                    controlFontsString = GetFromConfig(AppKeys.ControlFonts, false);
                }

                return controlFontsString;
            }
        }

        public string PSSRSServerUrl
        {
            get
            {
                // Neither this getter nor PSSRSReportFolder caches its value, and both log a
                // missing key.
                return GetFromConfig(AppKeys.SSRSServerUrl);
            }
        }
        public string PSSRSReportFolder
        {
            get
            {
                return GetFromConfig(AppKeys.SSRSReportFolder);
            }
        }

        public bool PJournalisation
        {
            get
            {
                // Read without missing-key logging and re-evaluated on every access.
                string journalisation = GetFromConfig(AppKeys.Journalisierung, false);
                return IsTrueValue(journalisation);
            }
        }
        public bool PJournalisationKey
        {
            get
            {
                // Without journalisation the key flag is false. With it, an absent or empty
                // JournalisierungKey means true.
                if( !PJournalisation )
                    return false;
                
                string journalisationKey = GetFromConfig(AppKeys.JournalisierungKey);
                if (!StringHandler.IsFilled(journalisationKey))
                {
                    return true;
                }

                return IsTrueValue(journalisationKey);
            }
        }

        public bool POutlookIsAktiv
        {
            get
            {
                // Active only when the TSServices system type is not Off and PTerminSystemTyp
                // equals 1. The flags below return their inactive value when this is false.
                if (TSServices.PSystemTyp == TSServices.SystemTyp.Off)
                {
                    return false;
                }
                else if( PTerminSystemTyp != 1 )
                    return false;

                return true;
            }
        }

        public bool POutlookAutoStart
        {
            get
            {
                if (!POutlookIsAktiv)
                {
                    return false;
                }

                // A filled setting overrides the ALServices default, while an empty or absent one
                // defers to it; the flags that follow use the same rule.
                string outlookAutoStart = GetFromConfig(AppKeys.OutlookAutoStart, false);
                if (!StringHandler.IsFilled(outlookAutoStart))
                {
                    return ALServices.POutlookAutoStart;
                }
                return IsTrueValue(outlookAutoStart);
            }
        }

        public bool POutlookVerweiseAktiv
        {
            get
            {
                if (!POutlookIsAktiv)
                {
                    return false;
                }

                string outlookAutoStart = GetFromConfig(AppKeys.OutlookVerweiseAktiv, false);
                if (!StringHandler.IsFilled(outlookAutoStart))
                {
                    return ALServices.POutlookVerweiseAktiv;
                }
                return IsTrueValue(outlookAutoStart);
            }
            set
            {
                // Stored as the bool's ToString, True or False, through SetToConfig; the getter
                // reads it back through IsTrueValue.
                ConfigurationBase.SetToConfig(ConfigurationBase.AppKeys.OutlookVerweiseAktiv, value.ToString());
            }

        }
        public bool POutlookPrivate
        {
            get
            {
                if (!POutlookIsAktiv)
                {
                    return false;
                }

                string outlookPrivate = GetFromConfig(AppKeys.OutlookPrivate, false);
                if (!StringHandler.IsFilled(outlookPrivate))
                {
                    return ALServices.POutlookPrivate;
                }
                return IsTrueValue(outlookPrivate);
            }
        }
        public bool POutlookSetMailSignatureOff
        {
            get
            {
                if (!POutlookIsAktiv)
                {
                    // When the feature is inactive, signatures are reported as off, the reverse of
                    // the other flags' inactive default.
                    return true;
                }

                string tempStr = GetFromConfig(AppKeys.OutlookSetMailSignatureOff, false);
                if (!StringHandler.IsFilled(tempStr))
                {
                    return ALServices.POutlookSetMailSignatureOff;
                }
                return IsTrueValue(tempStr);
            }
        }
        public int PTerminSystemTyp
        {
            get
            {
                // A negative value means not yet resolved. The setting is tried as an integer,
                // then as a TSServices.SystemTyp name ignoring case, then
                // ALServices.PTerminSystemTyp is tried as a name, and otherwise 0 is used. A
                // negative number in the setting, such as -3, stays negative and so falls through
                // to the ALServices value.
                if (outlookTyp < 0)
                {
                    outlookTyp = -1;
                    string folderStr = GetFromConfig(AppKeys.TerminSystemTyp, false);
                    if (StringHandler.IsFilled(folderStr))
                    {
                        try
                        {
                            outlookTyp = Convert.ToInt32(folderStr);
                        }
                        catch
                        {
                            try
                            {
                                outlookTyp = (int)Enum.Parse(typeof(TSServices.SystemTyp), folderStr, true);
                            }
                            catch
                            {
                            }
                        }
                    }
                    if (outlookTyp < 0)
                    {
                        try
                        {
                            outlookTyp = (int)Enum.Parse(typeof(TSServices.SystemTyp), ALServices.PTerminSystemTyp, true);
                        }
                        catch
                        {
                        }
                    }
                    if (outlookTyp < 0)
                    {
                        outlookTyp = 0;
                    }
                }

                return outlookTyp;
            }
            set
            {
                // Writes the setting, resets TSServices.PSystemTyp to None and clears the cache,
                // so the next get resolves the value again.
                SetToConfig(AppKeys.TerminSystemTyp, value.ToString());
                TSServices.PSystemTyp = TSServices.SystemTyp.None;
                outlookTyp = -1;
            }
        }
        public string PExchangeServerName
        {
            get
            {
                // The init table's OutlookOptions dataset wins; the ExchangeServerName setting is
                // the fallback.
                string serverName = ALServices.ALInitGetWertInDatasetFor(IALInitInfoServBase.InitSchluessel.OutlookOptions,
                                                                 IALInitInfoServBase.OutlookOptions.ExchangeServerName.ToString());
                if (StringHandler.NotIsFilled(serverName))
                {
                    serverName = GetFromConfig(ConfigurationBase.AppKeys.ExchangeServerName, false);
                }

                return serverName;
            }
        }
        public bool PRtfToWordByPlaintext
        {
            get
            {
                // Setting first, ALServices.PRtfToWordByPlaintext when empty.
                string rtfToWordByPlaintext = GetFromConfig(AppKeys.RtfToWordByPlaintext, false);
                if (!StringHandler.IsFilled(rtfToWordByPlaintext))
                {
                    return ALServices.PRtfToWordByPlaintext;
                }

                return IsTrueValue(rtfToWordByPlaintext);
            }
        }
        public Version POfficeAtWorkVersion
        {
            get
            {
                string oawVersionString = GetFromConfig(AppKeys.OfficeAtWorkVersion, false);
                if (StringHandler.IsFilled(oawVersionString))
                {
                    // A malformed version string makes the Version constructor throw, and the
                    // exception is not caught here.
                    return new Version(oawVersionString);
                }

                return ALServices.POfficeAtWorkVersion;
            }
        }

        public FileInfo OfficeAtWorkMasterPropsOsc
        {
            get
            {
                // Searches the default folder order without an explicit folder.
                return GetOfficeAtWorkMasterPropsOsc(null);
            }
        }
        /// <summary>
        /// Order: MasterProperties.osc in the folder (pSearchInFolder when it exists, else the
        /// setting, else OfficeAtWork under the production folder). Then a single
        /// *masterproperties_*.osc, where Norrolix-named files are dropped when there are several.
        /// If several still remain, the user picks one, and cancelling falls back to
        /// MasterProperties_Norrolix.osc. The folder is created if needed, but the file itself is
        /// not.
        /// </summary>
        public FileInfo GetOfficeAtWorkMasterPropsOsc(string pSearchInFolder)
        {
            string oawWorkFolder = GetFromConfig(ConfigurationBase.AppKeys.officeatworkWorkFolder, false);
            if (!StringHandler.IsFilled(oawWorkFolder))
            {
                oawWorkFolder = Path.Combine(PProdFolder.FullName, "OfficeAtWork");
            }

            if (StringHandler.IsFilled(pSearchInFolder))
            {
                if (System.IO.Directory.Exists(pSearchInFolder))
                {
                    oawWorkFolder = pSearchInFolder;
                }
            }

            FileInfo fiOsc = new FileInfo(Path.Combine(oawWorkFolder, "MasterProperties.osc"));
            if (fiOsc.Exists)
            {
                return fiOsc;
            }

            // Default result when no other file is chosen; it need not exist.
            fiOsc = new FileInfo(Path.Combine(oawWorkFolder, "MasterProperties_Norrolix.osc"));

            DirectoryInfo diOsc = new DirectoryInfo(oawWorkFolder);
            if (diOsc.Exists)
            {
                List<FileInfo> fis = new List<FileInfo>(diOsc.GetFiles("*masterproperties_*.osc"));
                if (fis.Count > 1)
                {
                    // Iterates over a copy so that removing from fis does not break the
                    // enumeration.
                    foreach (FileInfo fi in new ArrayList(fis))
                    {
                        if (fi.Name.ToLower().Contains("norrolix"))
                        {
                            fis.Remove(fi);
                        }
                    }
                }
                if (fis.Count > 1)
                {
                    OpenFileDialog openDialog = new OpenFileDialog();
                    using (openDialog)
                    {
                        openDialog.InitialDirectory = oawWorkFolder;
                        // The filter offers MasterProperties files first and any .osc file second.
                        // The picked file is returned at once, even if it lies outside the work
                        // folder.
                        openDialog.Filter = "MasterProp-File|*MasterProperties*.osc|all|*.osc";

                        if (openDialog.ShowDialog() == DialogResult.OK)
                        {
                            // Betreffende Datei wurde ausgewählt
                            fiOsc = new FileInfo(openDialog.FileName);
                            return fiOsc;
                        }
                    }
                }
                else if (fis.Count > 0)
                {
                    fiOsc = fis[0];
                }

            }

            // Only the folder is ensured, and a failure to create it is ignored.
            if (!fiOsc.Directory.Exists)
            {
                try
                {
                    fiOsc.Directory.Create();
                }
                catch
                {
                }
            }

            return fiOsc;
        }

        public DirectoryInfo PStrassenverzeichnis
        {
            get
            {
                // A configured path is used as is; otherwise Strassenverzeichnis under the work
                // data folder. Creation errors are ignored, so the folder may not exist.
                string strassenverz = GetFromConfig(AppKeys.Strassenverz, false);
                if (!StringHandler.IsFilled(strassenverz))
                {
                    strassenverz = PWorkDataFolder.FullName;
                    strassenverz = Path.Combine(strassenverz, "Strassenverzeichnis");
                }
                if (!Directory.Exists(strassenverz))
                {
                    try
                    {
                        Directory.CreateDirectory(strassenverz);
                    }
                    catch
                    {
                    }
                }

                return new DirectoryInfo(strassenverz);
            }
        }

        /// <summary>
        /// Moves oldFile to newFile only when the target is missing or older; the older target is
        /// deleted first. If the move fails it copies instead; if the copy fails too, the old file
        /// stays. Otherwise the old file is then deleted, even when the target was newer, and
        /// empty parent folders are removed. All errors are swallowed.
        /// </summary>
        public static void MoveConfig(string oldFile, string newFile)
        {
            if (!StringHandler.IsFilled(oldFile) || (oldFile ==newFile))
            {
                return;
            }

            try
            {
                FileInfo fiOld = new FileInfo(oldFile);
                if (File.Exists(oldFile))
                {
                    FileInfo fiNew = new FileInfo(newFile);
                    // A target last written before the source is deleted and replaced. An equally
                    // old or newer target counts as current and is kept.
                    if (!fiNew.Exists || (fiNew.LastWriteTime < fiOld.LastWriteTime))
                    {
                        if (fiNew.Exists)
                        {
                            fiNew.Delete();
                        }
                        if (!fiNew.Directory.Exists)
                        {
                            fiNew.Directory.Create();
                        }
                        try
                        {
                            File.Move(fiOld.FullName, fiNew.FullName);
                        }
                        catch
                        {
                            try
                            {
                                // A copy leaves the source in place; the delete below removes it.
                                File.Copy(fiOld.FullName, fiNew.FullName);
                            }
                            catch
                            {
                                return;
                            }
                        }
                    }
                    // Refresh updates the cached file state, so Exists reflects the move or copy
                    // just done.
                    fiOld.Refresh();
                    if (fiOld.Exists)
                    {
                        try
                        {
                            fiOld.Delete();
                        }
                        catch
                        {
                        }
                    }
                }
                // Runs whether or not the old file existed, on the source's folder.
                DirectoryHandler.DeleteEmptyFolders(fiOld.Directory);
            }
            catch
            {
            }

        }
        /// <summary>
        /// Moves files from &lt;roaming&gt;\Norrolix\Outlook into &lt;local&gt;\Norrolix, the parent
        /// of the Outlook temp folder. Files whose names already exist there stay behind and are
        /// lost when the source folder is deleted recursively.
        /// </summary>
        private void MigrateOutlookFiles()
        {
            try
            {
                // Reading POutlookTempFolder creates the local target folder before anything is
                // moved.
                DirectoryInfo diOut = PInstance.POutlookTempFolder;

                string folderStr = GetSpecialFolder(Environment.SpecialFolder.ApplicationData);
                folderStr = Path.Combine(folderStr, "Norrolix");
                folderStr = Path.Combine(folderStr, "Outlook");
                if (Directory.Exists(folderStr))
                {
                    string[] files = Directory.GetFiles(folderStr);
                    foreach (string file in files)
                    {
                        string dest = Path.Combine(Path.GetDirectoryName(diOut.FullName), Path.GetFileName(file));
                        if (!File.Exists(dest))
                        {
                            try
                            {
                                File.Move(file, dest);
                            }
                            catch
                            {
                            }
                        }
                    }
                    try
                    {
                        Directory.Delete(folderStr, true);
                    }
                    catch
                    {
                    }
                }
            }
            catch (Exception)
            {
                // Errors from the folder lookups propagate to the caller, the PInstance getter.
                throw;
            }
            finally
            {
            }
        }

        private void MigrateFiles()
        {
            string pUserApplicationDataFolder = PUserApplicationDataFolder.FullName;

            // If the roaming company folder ends with the default company name, every occurrence
            // of that name in the lower-cased path is replaced by ch to find the older location.
            // Only an existing folder is migrated, with no root levels kept.
            if (pUserApplicationDataFolder.ToLower().EndsWith("norrolix"))
            {
                pUserApplicationDataFolder = pUserApplicationDataFolder.ToLower().Replace("norrolix", "ch");
            }

            if (Directory.Exists(pUserApplicationDataFolder))
            {
                MigrateFiles(pUserApplicationDataFolder, 0);
            }
        }

        private void MigrateFiles(Environment.SpecialFolder pFromRoot, int pKeepRootLevel)
        {
            // Resolves the special folder's path and delegates.
            string pUSerLocalApplicationDataFolder = Environment.GetFolderPath(pFromRoot);
            MigrateFiles(pUSerLocalApplicationDataFolder, pKeepRootLevel);
        }
        private void MigrateFiles(string pFromRoot, int pKeepRootLevel)
        {
            MigrateFiles(new DirectoryInfo(pFromRoot), pKeepRootLevel);
        }
        private void MigrateFiles(DirectoryInfo pFromRoot, int pKeepRootLevel)
        {
            if (!pFromRoot.Exists)
            {
                return;
            }

            string fromRootStr = pFromRoot.FullName;
            // Separators become spaces so a temp path segment can be found: C:\Temp\x becomes C:
            // Temp x. A root ending in Temp has no trailing space and is not skipped here.
            string s = fromRootStr.Replace("\\", " ").Replace("/", " ");
            if (s.ToLower().Contains(" temp "))
            {
                return;
            }
            string pUserApplicationDataFolder = PUserApplicationDataFolder.FullName;

            List<string> specFolders = new List<string>(DirectoryHandler.GetSpecialFolders().Values);
            // A root that is itself one of the known special folders is never migrated as a whole.
            if (specFolders.Contains(fromRootStr))
            {
                return;
            }

            DirectoryInfo diFrom = new DirectoryInfo(fromRootStr);
            DirectoryInfo dirParent = new DirectoryInfo(fromRootStr);
            try
            {
                // Walks up pKeepRootLevel levels; the part of each path below dirParent is kept in
                // the target. Errors during the walk are swallowed.
                for (int i = pKeepRootLevel; i > 0; i--)
                {
                    dirParent = dirParent.Parent;
                }
            }
            catch
            {
            }

            foreach (FileInfo fi in DirectoryHandler.GetAllFiles(diFrom, "*.*"))
            {
                string path = fi.FullName.Replace("\\", " ").Replace("/", " ");
                if (path.ToLower().Contains(" temp "))
                {
                    continue;
                }

                // With root X\Old and level 0, X\Old\a\b.xml maps to the roaming company folder
                // plus a\b.xml. With level 1 the prefix is X, giving Old\a\b.xml below it. The
                // replacement is a case-sensitive substring replace.
                string folderUser = fi.FullName.Replace(dirParent.FullName, pUserApplicationDataFolder);
                MoveConfig(fi.FullName, folderUser);
            }

            DirectoryHandler.DeleteEmptyFolders(diFrom);
        }

        /// @enum AppKeys
        /// @brief List of app keys in the application configuration.
	    public enum AppKeys
        {
			/// @var Version.
			Version,
			/// @var Name of application role.
			AP_Role_Name,
			/// @var Alternative name of application role (same as @ref AP_Role_Name).
			AP_Rolle_Name,
			/// @var Alternative name of application role (same as @ref AP_Role_Name).
			APRoleName,
			/// @var Alternative name of application role (same as @ref AP_Role_Name).
			APRolleName,
			/// @var Password of application role.
			AP_Role_Pwd,
			/// @var Alternative name of application role password (same as @ref AP_Role_Pwd).
			AP_Rolle_Pwd,
			/// @var Alternative name of application role password (same as @ref AP_Role_Pwd).
			APRolePwd,
			/// @var Alternative name of application role password (same as @ref AP_Role_Pwd).
			APRollePwd,
			/// @var <String>true</String> if windows security login is required.
			UseWindowsAuth,
			/// @var <String>true</String> if a single database is used.
			UseSingleDB,

			/// @var Width of icon in px.
			IconWidth,
			/// @var Height of icon in px.
			IconHeight,

			/// <summary>
			/// Keys are read by their member names through ToString, so renaming a member changes
			/// the setting read; ShadowPicture feeds PShadowPanelStatus.
			/// </summary>
			ShadowPicture,
			/// @var <String>true</String> if controls shall use texts from database.
			CaptionFromDb,

			/// <summary>
			/// CompanyName and ProductName override the application's company and product names
			/// before the adjustments in PCompanyName and PProductName.
			/// </summary>
			CompanyName,
			/// @var Name of the product.
			ProductName,

			/// <summary>
			/// Read and written by PProdFolder, PDeveloperFolder and PTutorisBinFolder; a path that
			/// does not exist falls back to the startup folder.
			/// </summary>
			ProdFolderPath,
			DeveloperFolderPath,
			TutorisBinFolderPath,

			/// <summary>
			/// The folder names from here on are relative to the production folder, except
			/// WordMergerFolder, which is relative to the roaming company folder.
			/// </summary>
			CaptionResourceFolder,
			IconFolder,
			SoundFolder,
			WorkDataFolder,
			OfficeAtWork,
			WordMergerFolder,
			GridEXLayoutDefaultFolder,
			ReportsNorrolixFolder,
            ReportsCustomerFolder,

			/// <summary>
			/// A semicolon- or comma-separated list that PAssemblyString normalizes.
			/// </summary>
			AssemblyList,

			/// @var <String>true</String> if each action/event will be logged.
			Journalisierung,

            /// <summary>
            /// When present, these override the matching ALServices defaults; TerminSystemTyp holds
            /// an integer or a TSServices.SystemTyp name.
            /// </summary>
            OutlookAutoStart,
            OutlookVerweiseAktiv,
            OutlookPrivate,
            OutlookSetMailSignatureOff,
            TerminSystemTyp,

			RtfToWordByPlatintext,

			/// @var Version of office@work.
			OfficeAtWorkVersion,

			/// <summary>
			/// Work folder searched by GetOfficeAtWorkMasterPropsOsc; when empty, OfficeAtWork
			/// under the production folder is used.
			/// </summary>
			officeatworkWorkFolder,

			/// <summary>
			/// Path used as is by PStrassenverzeichnis; when empty, a subfolder of the work data
			/// folder is used.
			/// </summary>
			Strassenverz,

			LogPriority,
			LogMaxSize,
			LogArchivMode,
			LogArchivCount,
			LogArchivDays,
			LogWindowsUser,
			LogComputerName,
			LogPerformDebugNames,
			LogMode,
			LogFileName,
			LogTimeFormat,
			EventLogName,

			NLS_Lang,

			/// <summary>
			/// SingleDBConnection followed by ConnectionExtension forms the key that
			/// GetConnectionString reads.
			/// </summary>
			ConnectionExtension,
			SingleDBConnection,

			CSVConfigPath,
			CSVToExcelName,
			ExcelSeparator,
			Excelx,
			ExcelExportPath,
			ExcelPgm,

			IHHelpName,
			IHStartPage,
			IHHelpFileFolder,
			HelpActivXAllowed,
			VisibleGroups,
			StartGroup,
			ScheduleFolder,

			RegistryPathUserSetting,
			RegistryPathRealPosition,
			/// <summary>
			/// Read only when the init table's entry is empty.
			/// </summary>
			RichtextBoxExtFont,
			/// <summary>
			/// Consulted only when Journalisierung is true; absent or empty counts as true.
			/// </summary>
			JournalisierungKey,
			RtfToWordByPlaintext,

			/// <summary>
			/// Each of these three is read once per instance and cached, even when empty.
			/// </summary>
			BackColor,
			ForeColor,
			ControlFonts,
			UseFade,

			SapEwkPwd,
			SapEwkUser,

			ECaseExe,

			SchedulerFolder,
			UpdaterProjects,

            /// <summary>
            /// Fallback when the init table's OutlookOptions dataset has no server name.
            /// </summary>
            ExchangeServerName,
            ResourceFileName,

			IHServices,
			ICServices,
			ALServices,
			PDServices,
			KOServices,
			LeadingSystem,

			/// <summary>
			/// These override the ApplicationData, LocalApplicationData and CommonApplicationData
			/// paths in GetSpecialFolder.
			/// </summary>
			SpecialFolderApplicationData,
			SpecialFolderLocalApplicationData,
			SpecialFolderCommonApplicationData,

			/// <summary>
			/// Must be numeric; otherwise the default of 100, or the last valid value, stays.
			/// </summary>
			RowsPerDbAccess,

			/// <summary>
			/// TutorisExe is checked for existence, while TutorisDefinitionExe is returned
			/// unchecked.
			/// </summary>
			TutorisExe,
			TutorisDefinitionExe,

			ShowAllVersionInDossierDetail,
			ShowInaktiveInDossierDetail,
			SharepointDocumentInterface,

			ASVSIgnoredDossier,

			ECaseODBCName,
			ECaseDataBaseType,

			StartPfadCheck,

			DevAutoLogin,

            DokVorschauUseVorschau,

            StartFixMitXML,

            StartDVCheck,

			PREDreipunktAktiv,

            ScanMode,
            /// <summary>
            /// Returned as stored by PSSRSServerUrl and PSSRSReportFolder.
            /// </summary>
            SSRSServerUrl,
            SSRSReportFolder,
            ReportingServerURL,
            ReportingReportPath,

            BookmanagerHelpFile,

            OfficeAtWorkSolutionFolder,

            OpenEyeDBConnectionFrom,
            OpenEyeDBConnectionVisFrom,
            OpenEyeDBConnectionVisTo,
            OpenEyeDBConnectionTo,
            Pdf2TiffConverter,
        }
    }
}
