/*
 * Finds, loads and searches the application's add-on assemblies at run time through one shared
 * AssemblyHandler instance. The first access to PInstance loads the assemblies named in the
 * configuration's assembly string. It then loads those listed per client and per client/module,
 * and then follows references of the entry assembly and of relevant assemblies already loaded.
 * GetAssemblyPathInfo turns each name into one existing file by trying an explicit path, a
 * configuration value, a built-in table of default file names and several folders.
 * LoadAssemblyFromInternal then loads that file by AssemblyName into the current AppDomain. Type
 * lookup and subtype search run over the filtered set from GetRelevantAssemblies, caching hits and
 * misses by name, and every new load clears the miss cache.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Reflection;
using System.ComponentModel;
using System.Windows.Forms;

using Microsoft.Win32;

using Ch.Norrolix.Services;

namespace Ch.QuaroRa
{
    /// <summary>
    /// Holds the resolver state for the process: the two type caches and the count of paths from
    /// the main list. The constructor is private, so instances only come from PInstance or from
    /// whatever is assigned through its setter.
    /// </summary>
    public class AssemblyHandler
    {
        /// <summary>
        /// Symbolic assembly names. Callers pass a member, and ToString turns it into its name.
        /// That name is tried first as a configuration key, then lowercased as a key of
        /// igAssemblyList, which maps it to a default file name. FormsDll has no entry in that
        /// table, so it resolves only through a configuration value of that name.
        /// </summary>
        public enum Dll
        {
            AIdll,
            ECdll,
            IAdll,
            PDdll,
            IEdll,
            KOdll,
            FDdll,
            IHdll,
            ICdll,
            ALdll,
            RPdll,
            TRdll,
            DMdll,
            IJdll,
            TSdll,
            /// <summary>
            /// QuaroRaDll and CommonDll map to the same QuaroRa.dll, and WelroRioDll and ToolsDll
            /// both map to WelroRio.dll. IsWishedAssembly rejects both files, so their types are
            /// found only when the assembly name is passed to GetTypeForName, or when one of them
            /// is the entry assembly.
            /// </summary>
            QuaroRaDll,
            CommonDll,
            WelroRioDll,
            ToolsDll,
            FormsDll,
            TUAlimenteDll,
            TUKundenspezDll,
            TUModulDll,
            TUObjektDll,
            TUPartnerDll,
            TUKontoDll,
            TUDossierDll,
            TUBfsDll,
            TUCustomTextMessageEncoderDll,
            TUAsylDll,
            TUZahlungsverkehrDll,
            TUImportDll,
            TUExportDll,
            /// <summary>
            /// Members ending in Exe, and some ending in Dll such as TUTutorisDll and
            /// InfoPortalDll, map to .exe files. Resolution and loading treat both extensions the
            /// same way.
            /// </summary>
            TUSteuerbescheinigungExe,
            TUSozialhilfeAbrechnungExe,
            TUTutorisDll,
            TUTutorisExe,
            SapEwkDll,
            DALDERIOBusDll,
            DBLayerDll,
            InfoPortalDll,
            InfoPortalExe,
            PortalCommonDll,
            PortalWebDll,
            PortalWebApplDll,
            ECaseSSDll,
            ECaseBOBDll,
            ECasePREDll,
            ECaseLVBDll,
            ECasePEPDll,
            ECasePLGDll,
            ECaseFMExe,
            ECasePMExe,
            ECaseAIDll,
            CRDll,
            ECaseKUVDll,
            ECaseOHSDll,
            ECaseBELDll,
            RunTestDll,
            LXTDll,
            ECaseCRMAbacusDll,
            SecurityUtilDll,
            FenneNex,
            DorriLia,
            // Other names callers use for the same assemblies
            NorrolixSecurity = SecurityUtilDll,
            /// <summary>
            /// An alias shares its value with the member above, so Enum.ToString on such a value
            /// may yield either name. Only the primary names SecurityUtilDll, FenneNex and DorriLia
            /// are keys of igAssemblyList. An alias name can still resolve through a configuration
            /// key spelled that way.
            /// </summary>
            Redemption32 = FenneNex,
            Redemption64 = DorriLia,
        }

        #region Singleton
        /// <summary>
        /// The shared instance, created lazily by PInstance under padlock or replaced through the
        /// setter.
        /// </summary>
        static AssemblyHandler assemblyHandler = null;
        static readonly object padlock = new object();

        /// <summary> singelton instance </summary>
        /// <returns>AssemblyHandler assemblyHandler</returns>
        public static AssemblyHandler PInstance
        {
            // Loads under the lock when the instance is new, or when the last LoadAssemblys
            // counted zero resolved paths while ConfigurationBase's PAssemblyLists is not empty.
            // Example: two configured lists, none of whose paths resolve, leave assemblyListCount
            // at 0. Every access then repeats LoadAssemblys and LoadAdditionalAssemblies. Once one
            // path resolves, the count is non-zero and later accesses return at once.
            get
            {
                lock (padlock)
                {
                    if (
                        (assemblyHandler == null)
                        ||
                        (
                            (assemblyHandler.assemblyListCount == 0)
                            &&
                            !(assemblyHandler.assemblyListCount == ConfigurationBase.PInstance.PAssemblyLists.Count)
                        )
                    )
                    {
                        if (assemblyHandler == null)
                        {
                            assemblyHandler = new AssemblyHandler();
                        }
                        // The main list loads before the client lists, because only its count
                        // decides whether a later access loads again. LoadAdditionalAssemblies
                        // reads client and module from LoginUser.PUserInfo at this moment.
                        assemblyHandler.LoadAssemblys();
                        assemblyHandler.LoadAdditionalAssemblies();
                    }
                    return assemblyHandler;
                }
            }
            // Replaces the instance outside the lock. Assigning null makes the next get build and
            // load a fresh instance with empty caches.
            set
            {
                assemblyHandler = value;
            }
        }
        #endregion Singleton

        /// <summary>
        /// Number of paths from PAssemblyString that resolved to a file. It is incremented before
        /// each load attempt, so a path whose load then fails still counts. PInstance reads it to
        /// decide whether to load again.
        /// </summary>
        private int assemblyListCount = 0;

        /// <summary>
        /// Miss cache of type names, spelled as passed, that GetTypeForName could not resolve; its
        /// values are always null. It is cleared whenever an assembly is loaded, because a new
        /// assembly may supply the type.
        /// </summary>
        private System.Collections.Generic.Dictionary<string, string> notExistingTypes = new System.Collections.Generic.Dictionary<string, string>();
        /// <summary>
        /// Hit cache of type names, spelled as passed, mapped to the Type last found for them.
        /// Nothing in this class clears it. Its keys do not include the assembly name, so a later
        /// lookup of the same name with another assembly name returns this entry whenever
        /// Type.GetType fails.
        /// </summary>
        private System.Collections.Generic.Dictionary<string, System.Type> recentTypes = new System.Collections.Generic.Dictionary<string, Type>();

        //für offline-Versionen nach Standard-Namen gehen
        private System.Collections.Generic.Dictionary<string, string> igAssemblyList =
            new System.Collections.Generic.Dictionary<string, string>()
        {
            {AssemblyHandler.Dll.AIdll.ToString().ToLower(), "Actinfo.dll"},
            {AssemblyHandler.Dll.ECdll.ToString().ToLower(), "ECaseCommon.dll"},
            {AssemblyHandler.Dll.IAdll.ToString().ToLower(), "NorrolixIA.dll"},
            {AssemblyHandler.Dll.PDdll.ToString().ToLower(), "OpenEyePD.dll"},
            {AssemblyHandler.Dll.IEdll.ToString().ToLower(), "OpenEyeIE.dll"},
            {AssemblyHandler.Dll.KOdll.ToString().ToLower(), "OpenEyeKO.dll"},
            {AssemblyHandler.Dll.FDdll.ToString().ToLower(), "OpenEyeFD.dll"},
            {AssemblyHandler.Dll.IHdll.ToString().ToLower(), "NorrolixHelp.dll"},
            {AssemblyHandler.Dll.ICdll.ToString().ToLower(), "NorrolixCaption.dll"},
            {AssemblyHandler.Dll.ALdll.ToString().ToLower(), "OpenEyeAL.dll"},
            {AssemblyHandler.Dll.RPdll.ToString().ToLower(), "OpenEyeRP.dll"},
            {AssemblyHandler.Dll.TRdll.ToString().ToLower(), "OpenEyeTR.dll"},
            {AssemblyHandler.Dll.DMdll.ToString().ToLower(), "NorrolixDemo.dll"},
            {AssemblyHandler.Dll.IJdll.ToString().ToLower(), "NorrolixJournal.dll"},
            {AssemblyHandler.Dll.TSdll.ToString().ToLower(), "NorrolixTermin.dll"},

            {AssemblyHandler.Dll.QuaroRaDll.ToString().ToLower(), "QuaroRa.dll"},
            {AssemblyHandler.Dll.CommonDll.ToString().ToLower(), "QuaroRa.dll"},

            {AssemblyHandler.Dll.WelroRioDll.ToString().ToLower(), "WelroRio.dll"},
            {AssemblyHandler.Dll.ToolsDll.ToString().ToLower(), "WelroRio.dll"},
            {AssemblyHandler.Dll.SecurityUtilDll.ToString().ToLower(), "NorrolixSecurity.dll"},
            {AssemblyHandler.Dll.FenneNex.ToString().ToLower(), "FenneNex.exe"},
            {AssemblyHandler.Dll.DorriLia.ToString().ToLower(), "DorriLia.exe"},

            {AssemblyHandler.Dll.TUAlimenteDll.ToString().ToLower(), "Alimente.dll"},
            {AssemblyHandler.Dll.TUKundenspezDll.ToString().ToLower(), "Kundenspez.dll"},
            {AssemblyHandler.Dll.TUModulDll.ToString().ToLower(), "Modul.dll"},
            {AssemblyHandler.Dll.TUObjektDll.ToString().ToLower(), "Objekt.dll"},
            {AssemblyHandler.Dll.TUPartnerDll.ToString().ToLower(), "Partner.dll"},
            {AssemblyHandler.Dll.TUKontoDll.ToString().ToLower(), "Konto.dll"},
            {AssemblyHandler.Dll.TUDossierDll.ToString().ToLower(), "Dossier.dll"},
            {AssemblyHandler.Dll.TUBfsDll.ToString().ToLower(), "Bfs.dll"},
            {AssemblyHandler.Dll.TUCustomTextMessageEncoderDll.ToString().ToLower(), "CustomTextMessageEncoder.dll"},
            {AssemblyHandler.Dll.TUAsylDll.ToString().ToLower(), "Asyl.dll"},
            {AssemblyHandler.Dll.TUZahlungsverkehrDll.ToString().ToLower(), "Zahlungsverkehr.dll"},
            {AssemblyHandler.Dll.TUImportDll.ToString().ToLower(), "Import.dll"},
            {AssemblyHandler.Dll.TUExportDll.ToString().ToLower(), "Export.dll"},
            {AssemblyHandler.Dll.TUSteuerbescheinigungExe.ToString().ToLower(), "Steuerbescheinigung.exe"},
            {AssemblyHandler.Dll.TUSozialhilfeAbrechnungExe.ToString().ToLower(), "SozialhilfeAbrechnung.exe"},
            {AssemblyHandler.Dll.TUTutorisDll.ToString().ToLower(), "Tutoris.exe"},
            {AssemblyHandler.Dll.TUTutorisExe.ToString().ToLower(), "Tutoris.exe"},

            {AssemblyHandler.Dll.DBLayerDll.ToString().ToLower(), "NorrolixDBLayer.dll"},

            {"OutlookDll".ToString().ToLower(), "Interop.Outlook.dll"},

            {AssemblyHandler.Dll.InfoPortalDll.ToString().ToLower(), "NorrolixPortal.exe"},
            {AssemblyHandler.Dll.InfoPortalExe.ToString().ToLower(), "NorrolixPortal.exe"},
            {AssemblyHandler.Dll.PortalCommonDll.ToString().ToLower(), "PortalCommon.dll"},
            {AssemblyHandler.Dll.PortalWebDll.ToString().ToLower(), "PortalWeb.dll"},
            {AssemblyHandler.Dll.PortalWebApplDll.ToString().ToLower(), "PortalWebAppl.dll"},

            {AssemblyHandler.Dll.SapEwkDll.ToString().ToLower(), "SapEwk.dll"},

            {AssemblyHandler.Dll.DALDERIOBusDll.ToString().ToLower(), "DALDERIOBus.dll"},

            {AssemblyHandler.Dll.ECaseSSDll.ToString().ToLower(), "ECaseSS.dll"},
            {AssemblyHandler.Dll.ECaseBOBDll.ToString().ToLower(), "ECaseBOB.dll"},
            {AssemblyHandler.Dll.ECasePREDll.ToString().ToLower(), "ECasePRE.dll"},
            {AssemblyHandler.Dll.ECaseLVBDll.ToString().ToLower(), "ECaseLVB.dll"},
            {AssemblyHandler.Dll.ECasePEPDll.ToString().ToLower(), "ECasePEP.dll"},
            {AssemblyHandler.Dll.ECaseFMExe.ToString().ToLower(), "ECaseFM.exe"},
            {AssemblyHandler.Dll.ECasePMExe.ToString().ToLower(), "ECasePM.exe"},
            {AssemblyHandler.Dll.ECaseAIDll.ToString().ToLower(), "ECaseAI.dll"},
            {AssemblyHandler.Dll.ECasePLGDll.ToString().ToLower(), "ECasePLG.dll"},
            {AssemblyHandler.Dll.CRDll.ToString().ToLower(), "NorrolixCRM.dll"},
            {AssemblyHandler.Dll.ECaseKUVDll.ToString().ToLower(), "ECaseKUV.dll"},
            {AssemblyHandler.Dll.ECaseOHSDll.ToString().ToLower(), "ECaseOHS.dll"},
            {AssemblyHandler.Dll.LXTDll.ToString().ToLower(), "ECaseDialogik.dll"},
            {AssemblyHandler.Dll.ECaseBELDll.ToString().ToLower(), "ECaseBEL.dll"},
            {AssemblyHandler.Dll.ECaseCRMAbacusDll.ToString().ToLower(), "ECaseCRMAbacus.dll"},
            {AssemblyHandler.Dll.RunTestDll.ToString().ToLower(), "RunTest.dll"},
        };

        /// <summary>
        /// Passes through to ConfigurationBase. GetAssemblyPathInfo reads the same folder from
        /// ConfigurationBase directly.
        /// </summary>
        private DirectoryInfo PDeveloperFolder
        {
            get { return ConfigurationBase.PInstance.PDeveloperFolder; }
        }
       
        #region Constructor
        /// <summary>Member Construktor private (Singleton)</summary>
        private AssemblyHandler()
        {
        }
        #endregion Constructor

        #region Public Member
        /// <summary>returns the assembly for the entry method - the main entry method</summary>
        public static AssemblyInfo GetEntryAssemblyInfo()
        {
            // Assembly.GetEntryAssembly returns the process's startup assembly. It can be null
            // when the process did not start from a managed executable, and that null is handed to
            // AssemblyInfo as is.
            Assembly pAssembly = Assembly.GetEntryAssembly();
            AssemblyInfo pAi = new AssemblyInfo(pAssembly);

            return pAi;
        }

        /// <summary>returns the assembly from which the current method is executing</summary>
        public static AssemblyInfo GetExecutingAssemblyInfo()
        {
            // Always the assembly that contains AssemblyHandler, whoever the caller is.
            Assembly pAssembly = Assembly.GetExecutingAssembly();
            AssemblyInfo pAi = new AssemblyInfo(pAssembly);

            return pAi;
        }

        /// <summary>returns the assembly from which the calling method is executing.</summary>
        public static AssemblyInfo GetCallingAssemblyInfo()
        {
            // Evaluated here, GetCallingAssembly yields the assembly of the method that called
            // GetCallingAssemblyInfo.
            Assembly pAssembly = Assembly.GetCallingAssembly();
            AssemblyInfo pAi = new AssemblyInfo(pAssembly);

            return pAi;
        }

        /// <summary>Generate a new Object from the string value and the type</summary>
        public object ConvertTo(string pTyp, object pValue)
        {
            // The type is resolved by name through GetTypeForName, with all its caches and
            // fallbacks. An unknown name gives null, and TypeDescriptor.GetConverter(null) then
            // throws inside the try.
            Type type = GetTypeForName(pTyp);
            object retvar = null;
            try
            {
                // ConvertFromString without a culture argument uses the current culture, so
                // converting "1.5" to System.Double depends on the current decimal separator. A
                // null pValue fails here as well, through ToString.
                retvar = TypeDescriptor.GetConverter(type).ConvertFromString(pValue.ToString());
            }
            catch (Exception ex)
            {
                // Every failure, from an unknown type to text that cannot be converted, is logged
                // as fatal, and the method returns null instead of throwing.
                LoggerIG.FatalEx(this, ex);
            }
            return retvar;
        }

        /// <summary>
        /// True when an assembly with the same full name is already in the AppDomain. The check
        /// goes through GetLoadedAssembly, so a hit is logged twice at debug level.
        /// </summary>
        private bool IsLoaded(AssemblyName pName)
        {
            if (GetLoadedAssembly(pName) != null)
            {
                LoggerIG.Debug(this, "Assembly is already loaded: " + pName.FullName, LoggerIG.Priority.DEBUG);
                return true;
            }            
            return false;
        }

        private Assembly GetLoadedAssembly(AssemblyName pName)
        {
            foreach (Assembly ass in System.AppDomain.CurrentDomain.GetAssemblies())
            {
                // FullName includes version, culture and public key token, so the same simple name
                // at another version does not count as loaded. string.Equals compares ordinally
                // and case-sensitively.
                if (ass.GetName().FullName.Equals(pName.FullName))
                {
                    LoggerIG.Debug(this, "Assembly is loaded: " + ass.GetName().FullName, LoggerIG.Priority.DEBUG);
                    return ass;
                }
            }
            return null;
        }
        
        /// <summary> Load Assemblies as defined in App-/Exe.config</summary>
        private void LoadAssemblys()
        {
            // Loads each path from the configuration's assembly string in order, then follows
            // references once. Each step is timed by a StartPerformance/EndPerformance pair closed
            // in finally, so every start gets its end even when a load throws.
            LoggerIG.StartPerformanceDebug(this, "Load Assemblies");
            try
            {
                // Reading FullName of the three configured folders throws here if any of them is
                // null, before anything is loaded.
                LoggerIG.Info(this, "PProdFolder: " + ConfigurationBase.PInstance.PProdFolder.FullName, LoggerIG.Priority.INFO);
                LoggerIG.Info(this, "PDeveloperFolder: " + ConfigurationBase.PInstance.PDeveloperFolder.FullName, LoggerIG.Priority.INFO);
                LoggerIG.Info(this, "PTutorisBinFolder: " + ConfigurationBase.PInstance.PTutorisBinFolder.FullName, LoggerIG.Priority.INFO);
                LoggerIG.Info(this, "PStartUpFolder: " + Application.StartupPath, LoggerIG.Priority.INFO);

                // Reset so that a repeated load counts from zero.
                assemblyListCount = 0;

                foreach (string assemblyPath in GetAssemblyPaths(ConfigurationBase.PInstance.PAssemblyString))
                {
                    assemblyListCount++;
                    LoggerIG.StartPerformance(this, "Load " + assemblyPath);
                    try
                    {
                        LoadAssemblyFromInternal(assemblyPath);
                    }
                    finally
                    {
                        LoggerIG.EndPerformance(this);
                    }
                }

                // After the listed files, pull in assemblies that the entry assembly or the loaded
                // relevant assemblies reference.
                LoadReferencedAssemblies();
            }
            finally
            {
                LoggerIG.EndPerformance(this);
            }
        }

        /// <summary> Load the Additional Assemblies from xml</summary>
        public void LoadAdditionalAssemblies()
        {
            // Client and module come from the logged-in user's info at call time.
            LoadAdditionalAssemblies(LoginUser.PUserInfo.PMandant, LoginUser.PUserInfo.PModul);
        }

        /// <summary> Load additional Assemblies</summary>
        public bool LoadAdditionalAssemblies(int pMandant, int pModul)
        {
            // Returns true when at least one listed path yields an assembly, including one that
            // was already loaded, or when the reference pass loads something.
            LoggerIG.Debug(this, "LoadAdditionalAssemblies", LoggerIG.Priority.DEBUG);
            LoggerIG.StartPerformance(this, "Load assembly-files");
            // Only whether count is non-zero matters; it is not an exact number of newly loaded
            // assemblies.
            int count = 0;
            try
            {
                //Mandant und Modul abhängige Assemblies laden
                List<string> listConfigs = new List<string>();

                //1) Mandantenspezifisch
                listConfigs.Add("AssemblyList_" + pMandant);

                //2) Mandant/Modulspezifisch
                listConfigs.Add("AssemblyList_" + pMandant + "_" + pModul);

                // Example: client 3 and module 7 read the configuration values AssemblyList_3 and
                // then AssemblyList_3_7, so client-wide assemblies load before module-specific
                // ones. A missing value gives no paths, because GetAssemblyPaths turns a failure
                // to split it into an empty array.
                foreach (string config in listConfigs)
                {
                    foreach (string assemblyPath in GetAssemblyPaths(ConfigurationBase.GetFromConfig(config, false)))
                    {
                        LoggerIG.StartPerformance(this, "Load " + assemblyPath);
                        try
                        {
                            if (LoadAssemblyFromInternal(assemblyPath) != null)
                            {
                                count++;
                            }
                        }
                        finally
                        {
                            LoggerIG.EndPerformance(this);
                        }
                    }
                }

                // Runs even when neither configuration value exists, so references of already
                // loaded assemblies can still be loaded.
                if (LoadReferencedAssemblies())
                {
                    count++;
                }
            }
            finally
            {
                LoggerIG.EndPerformance(this);
            }

            if (count > 0)
            {
                return true;
            }
            return false;
        }

        /// <summary> Load Assembly from Enum - internal used</summary>
        public Assembly LoadAssembly(AssemblyHandler.Dll pDllEnum)
        {
            // The member's name, for example "PDdll", goes through the string overload. See the
            // enum for aliased values.
            return LoadAssembly(pDllEnum.ToString());
        }

        /// <summary> Load Assembly from Enum - internal used
        /// Loads the fileinfo and Adds the path of the dllEnum</summary>
        public Assembly LoadAssembly(string pAssemblyNameFromConfig)
        {
            // A new assembly may define types that earlier lookups missed, so recorded misses are
            // dropped before loading.
            notExistingTypes.Clear();
            // A name that cannot be resolved yields an empty path. That path fails File.Exists in
            // LoadAssemblyFromInternal, which returns null.
            return LoadAssemblyFromInternal(GetAssemblyPath(pAssemblyNameFromConfig));
        }

        /// <summary> Load Assembly somit by path - internal used</summary>
        public Assembly LoadAssembly(string pAssemblyNameFromConfig, bool pOnlyIfInAssemblyListInAppConfig)
        {
            // SapEwk wird immer geladen -Wegen WSDL (SapEwk)
            if (pAssemblyNameFromConfig == AssemblyHandler.Dll.SapEwkDll.ToString())
            {
                // The comparison is exact and case-sensitive against "SapEwkDll", so only that
                // spelling skips the configuration check.
                pOnlyIfInAssemblyListInAppConfig = false;
            }

            // With the flag false, or for SapEwkDll, the assembly loads whether or not the
            // configuration lists it. With the flag true, only names that ConfigurationBase
            // reports as contained are loaded, and every other name returns null.
            if (!pOnlyIfInAssemblyListInAppConfig || ConfigurationBase.PInstance.ContainsAssemblyName(pAssemblyNameFromConfig))
            {
                return LoadAssembly(pAssemblyNameFromConfig);
            }
            else
            {
                return null;
            }
        }

        /// <summary> Load Assembly somit by path - internal used</summary>
        public Assembly LoadAssembly(FileInfo pFile)
        {
            // Loads the given file path directly, without name resolution or the folder search. A
            // null pFile throws to the caller, because this line is outside any try.
            notExistingTypes.Clear();
            return LoadAssemblyFromInternal(pFile.FullName);
        }

        /// <summary>
        /// Two passes. The first loads the entry assembly's references whose name or code base
        /// contains "norrolix" or "openeye". The second repeats until nothing new loads, pulling in
        /// every reference of a relevant assembly that names a known library. The return value is
        /// true if either pass loaded anything.
        /// </summary>
        private bool LoadReferencedAssemblies()
        {
            bool retvar = false;
            Assembly entryAss = Assembly.GetEntryAssembly();
            if (entryAss != null)
            {
                foreach (AssemblyName refAss in entryAss.GetReferencedAssemblies())
                {
                    // Names are matched as lowercase substrings, so any reference with "norrolix"
                    // or "openeye" anywhere in its full name or code base qualifies. CodeBase may
                    // be null on a referenced AssemblyName, hence the null checks.
                    if (refAss.FullName.ToLower().Contains("norrolix")
                    || refAss.FullName.ToLower().Contains("openeye")
                    || (refAss.CodeBase != null && refAss.CodeBase.ToLower().Contains("norrolix"))
                    || (refAss.CodeBase != null && refAss.CodeBase.ToLower().Contains("openeye"))
                    )
                    {
                        try
                        {
                            // Failures in this first pass are swallowed, so one reference that
                            // cannot load does not stop the others.
                            if (!IsLoaded(refAss))
                            {
                                Assembly.Load(refAss);
                                retvar = true;
                            }
                        }
                        catch { }
                    }
                }
            }

            // Seeded with the simple names of relevant assemblies already in the domain, so the
            // loop below does not load them again. The names are kept as the runtime reports them
            // and are later compared case-sensitively.
            List<string> alreadyLoaded = new List<string>();
            foreach (Assembly ass in GetRelevantAssemblies())
            {
                if (!alreadyLoaded.Contains(ass.GetName().Name))
                {
                    alreadyLoaded.Add(ass.GetName().Name);
                }
            }

            // Lowercased names that TruncAfter derives from the default file names. A reference is
            // followed only if its AssemblyName.Name, lowercased, appears in this list.
            List<string> availableAssemblies = new List<string>();
            foreach (KeyValuePair<string, string> kvp in igAssemblyList)
            {
                // QuaroRa and WelroRio are skipped because IsWishedAssembly filters them out.
                // Both map to the same file as QuaroRaDll and WelroRioDll, so those are
                // skipped as well.
                if (kvp.Value == igAssemblyList["commondll"]
                    || kvp.Value == igAssemblyList["toolsdll"])
                {
                    continue;
                }
                availableAssemblies.Add(StringHandler.TruncAfter(kvp.Value, ".").ToLower());
            }

            // Repeats while a pass loaded something. A newly loaded assembly becomes relevant if
            // its location ends with a known file name, and the next pass then examines its
            // references. The loop ends because every success adds a name to alreadyLoaded and the
            // candidate names are finite. A reference that fails is logged, and it is retried only
            // if another load in the same pass succeeded.
            bool doContinue = true;
            while (doContinue)
            {
                doContinue = false;
                foreach (Assembly ass in GetRelevantAssemblies())
                {
                    foreach (AssemblyName refAss in ass.GetReferencedAssemblies())
                    {
                        // Lowercased here, while alreadyLoaded below is checked with the name
                        // exactly as reported.
                        if (!availableAssemblies.Contains(refAss.Name.ToLower()))
                        {
                            continue;
                        }                        

                        if (alreadyLoaded.Contains(refAss.Name))
                        {
                            continue;
                        }

                        try
                        {
                            // Assembly.Load by name goes through the runtime's normal probing, not
                            // through the folder search of GetAssemblyPathInfo.
                            Assembly ref1 = Assembly.Load(refAss);
                            retvar = true;
                            alreadyLoaded.Add(refAss.Name);
                            doContinue = true;
                        }
                        catch (Exception ex)
                        {
                            LoggerIG.ErrorEx(this, ex);
                        }
                    }
                }
            }

            return retvar;
        }
        #endregion Public Member

        #region Private Member

        /// <summary>
        /// Returns the whole file as bytes, or an empty array if opening or reading throws; the
        /// stream is closed in finally on both paths. A length above int.MaxValue wraps to a
        /// negative size in the unchecked cast, the array allocation throws, and the result is
        /// again the empty array.
        /// </summary>
        private byte[] ReadFile(string pFilename)
        {
            FileStream f = null;
            try
            {
                f = new System.IO.FileStream(pFilename, System.IO.FileMode.Open, System.IO.FileAccess.Read);
                Byte[] Buffer = new Byte[(int)f.Length];
                f.Read(Buffer, 0, Buffer.Length);
                return Buffer;
            }
            catch { }
            finally
            {
                if (f != null)
                {
                    f.Close();
                }
            }
            return new Byte[0];
        }

        /// <summary> Loads a assembly from a file - only internal used </summary>
        private Assembly LoadAssemblyFromInternal(string pAssemblyPath)
        {
            Assembly assemb = null;
            try
            {
                // A missing file means the assembly is not installed. It is logged at debug level
                // and null is returned, without an error.
                if (!File.Exists(pAssemblyPath))
                {
                    LoggerIG.Debug(this, "Assembly '{0}' not installed!", pAssemblyPath);
                    return assemb;
                }

                // Reads the identity from the file's metadata without loading the file. A file
                // that is not a .NET assembly throws here, which ends in the fatal log and a null
                // result.
                AssemblyName assName = AssemblyName.GetAssemblyName(pAssemblyPath);

                // If the same full name is already in the domain, that instance is returned and
                // notExistingTypes is left unchanged.
                if (IsLoaded(assName))
                {
                    return GetLoadedAssembly(assName);
                }

                //Load durch AssemblyName statt LoadFrom
                //mit LoadFrom öffnen sich die Files - Probleme bei Löschen etc
                //Achtung: wird durch new AssemblyName der Pfad erneut aufgelöst, dh muss auch im ENV-Path verfügbar sein!!!!!
                assemb = AppDomain.CurrentDomain.Load(assName);

                // The new types may satisfy names that earlier lookups recorded as missing.
                notExistingTypes.Clear();

                // The debug listing runs after assemb is set. If GetTypes throws here, the
                // exception is logged as fatal, but the loaded assembly is still returned.
                if (LoggerIG.PDebugEnabled)
                {
                    LoggerIG.Debug(this, assemb.ImageRuntimeVersion, LoggerIG.Priority.DEBUG);

                    LoggerIG.Debug(this, "load Assembly: " + assemb.FullName + " locked: " + assemb.Evidence.Locked.ToString(), LoggerIG.Priority.DEBUG);
                    foreach (Type type in assemb.GetTypes())
                    {
                        LoggerIG.Debug(this, pAssemblyPath + "-PClassTyp: " + type.FullName, LoggerIG.Priority.DEBUG);
                    }
                }
            }
            catch (Exception ex)
            {
                LoggerIG.FatalEx(this, ex);
            }
            return assemb;
        }

        /// <summary>
        /// Raises the logger priority to DEBUG for the duration of the listing and restores the
        /// previous priority in finally, even if the listing throws.
        /// </summary>
        public void ListAssemblies(bool pForce)
        {
            LoggerIG.Priority aktPriority = LoggerIG.PAktPriority;
            try
            {
                LoggerIG.SetPriority(LoggerIG.Priority.DEBUG);
                ListAssemblies();
            }
            finally
            {
                LoggerIG.SetPriority(aktPriority);
            }
        }

        public void ListAssemblies()
        {
            // Writes every assembly in the domain with its code base. Reading CodeBase throws for
            // dynamic assemblies, so each entry has its own try, and a failing entry is skipped
            // without a message.
            if (LoggerIG.PDebugEnabled)
            {
                LoggerIG.Debug(this, "******** list assemblies start ************", LoggerIG.Priority.DEBUG);
                foreach (Assembly ass in AppDomain.CurrentDomain.GetAssemblies())
                {
                    try
                    {
                        LoggerIG.Debug(this, "loaded Assembly: " + ass.FullName + " locked: " + ass.Evidence.Locked.ToString() + " path: " + ass.CodeBase, LoggerIG.Priority.DEBUG);
                    }
                    catch { }
                }
                LoggerIG.Debug(this, "******** list assemblies end ************", LoggerIG.Priority.DEBUG);
                LoggerIG.Debug(this, "", LoggerIG.Priority.DEBUG);                
            }
        }

        /// <summary> Search all Assemblies for SubTypes of the defined Type </summary>
        public Type[] GetAllSubTypesOf(Type pType)
        {
            // Searches only the relevant assemblies, not the whole domain. Types from filtered
            // assemblies such as QuaroRa are never returned.
            ArrayList subTypes = new ArrayList();
            foreach (Assembly ass in GetRelevantAssemblies())
            {
                try
                {
                    foreach (Type type in ass.GetTypes())
                    {
                        // IsSubclassOf is true only for classes that derive from pType, directly
                        // or further down. pType itself, and classes that only implement an
                        // interface passed as pType, are not included. The Contains check on the
                        // ArrayList is a linear scan for each type.
                        if (!subTypes.Contains(type) && type.IsSubclassOf(pType))
                        {
                            subTypes.Add(type);
                        }
                    }
                }
                catch (ReflectionTypeLoadException rtex)
                {
                    // GetTypes threw before any type of this assembly was examined, so the
                    // assembly contributes nothing. Each loader exception is logged to show which
                    // dependency failed.
                    foreach (Exception loaderException in rtex.LoaderExceptions)
                    {
                        LoggerIG.ErrorEx(this, loaderException);
                    }
                }
                catch (Exception ex)
                {
                    LoggerIG.Fatal(this, "Error in GetAllSubTypesOf: {0} assembly: {1}", pType.FullName, ass.FullName);
                    LoggerIG.ErrorEx(this, ex);

                    try
                    {
                        // Calls GetTypes again only to log loader details. If that call throws
                        // too, the inner catch logs it and the search goes on with the next
                        // assembly.
                        ReflectionTypeLoadException rtex = new ReflectionTypeLoadException(ass.GetTypes(), null);
                        foreach (Exception loaderException in rtex.LoaderExceptions)
                        {
                            LoggerIG.ErrorEx(this, loaderException);
                        }
                    }
                    catch (Exception innerEx)
                    {
                        LoggerIG.ErrorEx(this, innerEx);
                    }
                }
            }

            return (System.Type[])subTypes.ToArray(typeof(Type));
        }

        /// <summary> Search all Assemblies for SubTypes of the defined Type </summary>
        public Type[] GetAllSubTypesOf(string pTypeFullName)
        {
            // Resolved through GetTypeForName with no assembly name. An unknown name gives an
            // empty array, never null.
            Type type = GetTypeForName(pTypeFullName);
            if (type != null)
            {
                return GetAllSubTypesOf(type);
            }
            else
            {
                return new Type[0];
            }
        }

        /// <summary> Search all Assemblies for the Type </summary>
        public Type GetTypeForName(string pTypeName)
        {
            // Without an assembly name, the lookup skips the assembly-specific step and searches
            // only the relevant assemblies.
            return GetTypeForName(pTypeName, (string)null);
        }

        /// <summary> Search all Assemblies for the Type </summary>
        public Type GetTypeForName(string pTypeName, AssemblyHandler.Dll pAssemblyName)
        {
            return GetTypeForName(pTypeName, pAssemblyName.ToString());
        }

        /// <summary> Search all Assemblies for the Type =1* </summary>
        public Type GetTypeForName(string pTypeName, string pAssemblyName)
        {
            // Names that StringHandler.IsFilled rejects give null without touching either cache.
            if (!StringHandler.IsFilled(pTypeName))
            {
                return null;
            }
            // Type.GetType resolves assembly-qualified names and names from the calling assembly
            // or mscorlib. Only when it fails are the caches consulted.
            Type type = Type.GetType(pTypeName);

            if (type == null)
            {
                // A recorded miss returns null at once. Every new assembly load clears this cache,
                // so a rejected name is tried again after one.
                if (notExistingTypes.ContainsKey(pTypeName))
                {
                    return null;
                }
                if (recentTypes.ContainsKey(pTypeName))
                {
                    return recentTypes[pTypeName];
                }
            }

            // With an assembly name, that assembly is loaded, which clears the miss cache, and
            // searched even when Type.GetType already found a type. A dotted name is looked up
            // there again, case-insensitively, and that result, which may be null, replaces the
            // earlier one.
            if (StringHandler.IsFilled(pAssemblyName))
            {
                try
                {
                    Assembly assembly = LoadAssembly(pAssemblyName);
                    if (assembly != null)
                    {
                        if (pTypeName.Contains("."))
                        {
                            type = assembly.GetType(pTypeName, false, true);
                        }

                        // Falls back to matching the lowercased simple name against each type's
                        // Name. The first match in GetTypes order wins, so classes with the same
                        // name in different namespaces are not told apart.
                        if (type == null)
                        {
                            string innerTypname = pTypeName.ToLower();
                            if (innerTypname.Contains("."))
                            {
                                // Keeps the part after the last dot. For example, "Ch.QuaroRa.Foo"
                                // becomes "foo", which is matched against Type.Name.
                                innerTypname = StringHandler.TruncBefore(innerTypname, ".", false);
                            }
                            foreach (Type innerType in assembly.GetTypes())
                            {
                                if (innerType.Name.ToLower().Equals(innerTypname))
                                {
                                    type = innerType;
                                    break;
                                }
                            }
                        }
                    }
                }
                catch { }
            }

            // If still unresolved, a dotted name is tried as a full name, case-insensitively, in
            // each relevant assembly in turn, and the first hit wins.
            if (type == null)
            {
                if (pTypeName.Contains("."))
                {
                    foreach (Assembly ass in GetRelevantAssemblies())
                    {
                        type = ass.GetType(pTypeName, false, true);
                        if (type != null)
                        {
                            break;
                        }
                    }
                }
            }
            // A name without a dot is matched against simple type names in every relevant
            // assembly, and assemblies whose types cannot be listed are logged and skipped. A
            // dotted name that was not found never reaches this scan.
            if (type == null && !pTypeName.Contains("."))
            {
                string innerTypname = pTypeName.ToLower();
                foreach (Assembly ass in GetRelevantAssemblies())
                {                    
                    Type[] assTypes;
                    try
                    {
                        assTypes = ass.GetTypes();
                    }
                    catch (Exception ex)
                    {
                        LoggerIG.ErrorEx(this, ex);
                        continue;
                    }
                    foreach (Type innerType in assTypes)
                    {
                        if (innerType.Name.ToLower().Equals(innerTypname))
                        {
                            type = innerType;
                            break;
                        }
                    }
                    if (type != null)
                    {
                        break;
                    }
                }
            }

            // Records the outcome under the name exactly as passed, so "Foo" and "foo" are cached
            // separately.
            if (type == null)
            {
                notExistingTypes[pTypeName] = null;
            }
            else
            {
                recentTypes[pTypeName] = type;
            }

            return type;
        }

        /// <summary> Ermittelt die für die LWS relevanten Assemblies </summary>
        public Assembly[] GetRelevantAssemblies()
        {
            // Keeps the domain's assemblies in the order the AppDomain reports them, which decides
            // first matches in GetTypeForName. The Contains checks keep each assembly once.
            List<Assembly> retvar = new List<Assembly>();

            foreach (Assembly ass in AppDomain.CurrentDomain.GetAssemblies())
            {
                if (!IsWishedAssembly(ass))
                {
                    continue;
                }

                if (!retvar.Contains(ass))
                {
                    retvar.Add(ass);
                }
            }

            // The entry assembly is appended even when IsWishedAssembly would reject it, for
            // example when its full name contains "quarora".
            if (Assembly.GetEntryAssembly() != null
                && !retvar.Contains(Assembly.GetEntryAssembly())
            )
            {
                retvar.Add(Assembly.GetEntryAssembly());
            }

            return retvar.ToArray();
        }

        /// <summary>
        /// Rejects null, any assembly whose full name contains one of the listed fragments, and any
        /// assembly from the GAC. It then accepts only an assembly whose location ends with a file
        /// name from igAssemblyList, compared in lowercase. Example: a location ending in
        /// \bin\Partner.dll ends with "partner.dll" and is accepted. Being a suffix test, it also
        /// accepts XPartner.dll. Interop.Outlook.dll never qualifies, because "interop" is rejected
        /// first.
        /// </summary>
        private bool IsWishedAssembly(Assembly pAssembly)
        {
            if (
                pAssembly == null
                || pAssembly.FullName.ToLower().Contains("quarora")
                || pAssembly.FullName.ToLower().Contains("welrorio")
                || pAssembly.FullName.ToLower().Contains("vshost")
                || pAssembly.FullName.ToLower().Contains("janus")
                || pAssembly.FullName.ToLower().Contains("oracle")
                || pAssembly.FullName.ToLower().Contains("interop")
                || pAssembly.FullName.ToLower().Contains("system.")
                || pAssembly.FullName.ToLower().Contains("microsoft.")
                || (
                    pAssembly.GlobalAssemblyCache
                )
            )
            {
                return false;
            }

            foreach (string s in igAssemblyList.Values)
            {
                try
                {
                    // Location throws for some assemblies, such as dynamic ones, and that
                    // exception makes the result false.
                    if (pAssembly.Location.ToLower().EndsWith(s.ToLower()))
                    {
                        return true;
                    }
                }
                catch
                {
                    return false;
                }
            }

            return false;
        }

        /// <summary>
        /// Splits a semicolon-separated list, resolves each entry with GetAssemblyPathInfo and
        /// returns the full paths of files that exist. Example: "AIdll; ;C:\x\Y.dll" gives three
        /// parts; the blank middle one is skipped and the other two are resolved. Any exception is
        /// logged at info level and ends the whole list, leaving only the paths gathered before it.
        /// That includes the exception GetAssemblyPathInfo rethrows, or Split failing on a null
        /// input.
        /// </summary>
        private string[] GetAssemblyPaths(string pAssemblyNames)
        {
            ArrayList assemblyPath = new ArrayList();
            try
            {
                string[] names = pAssemblyNames.Split(';');
                foreach (string nm in names)
                {
                    string name = nm.Trim();
                    if (!(name.Length > 0))
                    {
                        continue;//Leerzeichen zw. 2. Semikolon
                    }

                    AssemblyInfo assemblyPathInfo = GetAssemblyPathInfo(name);
                    if (assemblyPathInfo == null)
                    {
                        continue;
                    }

                    name = assemblyPathInfo.PPath.FullName;
                    LoggerIG.Info(this, "Assembly from {0} last created: {1}", name, assemblyPathInfo.PMDate.ToString());
                    assemblyPath.Add(name);
                }
            }
            catch (Exception ex)
            {
                string str = pAssemblyNames + " not found or incorrect in config.\r\n" + ex.Message;
                LoggerIG.Info(this, str, LoggerIG.Priority.INFO);
            }
            return (System.String[])assemblyPath.ToArray(typeof(System.String));
        }

        /// <summary> Gets the Path for the Assembly</summary>
        public string GetAssemblyPath(string pAssemblyNameFromConfig)
        {
            // Returns the chosen full path, or an empty string when nothing resolved or resolution
            // threw. Callers never see an exception from here.
            try
            {
                AssemblyInfo aInfo = GetAssemblyPathInfo(pAssemblyNameFromConfig);
                if (aInfo == null)
                {
                    return string.Empty;
                }
                return aInfo.PFullName;
            }
            catch (Exception ex)
            {
                LoggerIG.FatalEx(this, ex);
            }
            return string.Empty;
        }

        /// <summary>
        /// Turns a name into one existing file and returns its AssemblyInfo, or null when no file
        /// name or file is found. The file name is taken from the first source that gives one: an
        /// existing file path as given, else the configuration value under that key. After that
        /// come the default file name in igAssemblyList for the lowercased key, and finally the
        /// name itself if it ends in .dll or .exe.
        /// </summary>
        private AssemblyInfo GetAssemblyPathInfo(string pAssemblyName)
        {
            string assemblyName = null;
            try
            {
                string prodFolder = ConfigurationBase.PInstance.PProdFolder.FullName;
                string developerFolder = ConfigurationBase.PInstance.PDeveloperFolder.FullName;
                string tutorisBinFolder = ConfigurationBase.PInstance.PTutorisBinFolder.FullName;
                string startUpFolder = Application.StartupPath;

                if (!File.Exists(pAssemblyName))
                {
                    assemblyName = ConfigurationBase.GetFromConfig(pAssemblyName, false);
                    if (!StringHandler.IsFilled(assemblyName))
                    {
                        // Example: "PDdll" with no configuration value maps through the key
                        // "pddll" to OpenEyePD.dll, which is then looked for in each folder below.
                        if (igAssemblyList.ContainsKey(pAssemblyName.ToLower()))
                        {
                            assemblyName = igAssemblyList[pAssemblyName.ToLower()];
                        }
                        else
                        {
                            if (pAssemblyName.ToLower().EndsWith(".dll") || pAssemblyName.ToLower().EndsWith(".exe"))
                            {
                                //PortalCommon.dll  PortalWeb.dll

                                assemblyName = pAssemblyName;
                            }
                        }
                    }
                    if (!StringHandler.IsFilled(assemblyName))
                    {
                        LoggerIG.Info(this, "AssemblyName: {0} not found in App.config. Assembly ignored.", pAssemblyName);
                        return null;
                    }
                    assemblyName = assemblyName.Trim();
                }
                else
                {
                    assemblyName = pAssemblyName;
                }

                // Candidates come from a rooted path (prio 5), then the developer (4), production
                // (3), Tutoris bin (2) and startup (1) folders. AddToList keeps only files that
                // exist, and only the first entry for each path.
                List<AssemblyInfo> aiList = new List<AssemblyInfo>();

                // A rooted name is added as its own candidate, then cut to its file name so that
                // the same file is also looked for in each folder. A missing rooted file is logged
                // as an error and is not added.
                if (Path.IsPathRooted(assemblyName))
                {
                    //assembly ist im Projekt related
                    //oder wurde im Config voll qualifiziert angegeben
                    if (!File.Exists(assemblyName))
                    {
                        LoggerIG.Error(this, "Assembly does not exist: " + assemblyName, LoggerIG.Priority.ERROR);
                    }
                    AddToList(aiList, "", assemblyName, 5);
                    assemblyName = Path.GetFileName(assemblyName);
                }

                AddToList(aiList, developerFolder, assemblyName, 4);
                AddToList(aiList, prodFolder, assemblyName, 3);
                AddToList(aiList, tutorisBinFolder, assemblyName, 2);
                AddToList(aiList, startUpFolder, assemblyName, 1);

                if (aiList.Count > 0)
                {
                    // The order comes from AssemblyInfo's comparison, for which AddToList sets
                    // prio, and the first element after sorting is returned.
                    aiList.Sort();
                    
                    AssemblyInfo ai = aiList[0];

                    return ai;                    
                }
                else
                {
                    LoggerIG.Info(this, "No Assembly for: " + pAssemblyName, LoggerIG.Priority.INFO);
                }
            }
            catch (Exception ex)
            {
                // Any exception, such as a null folder from ConfigurationBase, is logged and
                // rethrown as a plain Exception carrying the original text. GetAssemblyPaths and
                // GetAssemblyPath catch it.
                string errMessage = "AssemblyList not found or incorrect in config. ";
                LoggerIG.Error(this, errMessage, LoggerIG.Priority.ERROR);
                throw new Exception(errMessage + ex.ToString());
            }
            return null;
        }

        /// <summary>
        /// Path.Combine returns pFile unchanged when pFile is rooted. When pDir is set, the path is
        /// rebuilt from pDir and the bare file name, so any subfolder in pFile is dropped. Example:
        /// pDir "C:\dev" and pFile "sub\A.dll" give "C:\dev\A.dll", while an empty pDir keeps pFile
        /// as is.
        /// </summary>
        private void AddToList(List<AssemblyInfo> pList, string pDir, string pFile, int pPrio)
        {
            string path = Path.Combine(pDir, pFile);
            string file = Path.GetFileName(path);
            if (StringHandler.IsFilled(pDir))
            {
                path = Path.Combine(pDir, file);
            }

            if (File.Exists(path))
            {
                foreach (AssemblyInfo ai in pList)
                {
                    // Full paths are compared exactly and case-sensitively. Callers add candidates
                    // in falling prio, so a file reached through two folders given as the same
                    // string keeps the higher prio.
                    if (ai.PFullName.Equals(path))
                    {
                        return;
                    }
                }
                AssemblyInfo newAI = new AssemblyInfo(new FileInfo(path));
                newAI.prio = pPrio;
                pList.Add(newAI);
            }
        }
        #endregion Private Member

        #region static Member

        /// <summary> Wechsel der Binären für Oracle/Pilbox </summary>
        public static void HandleOracleDataAccess(bool pForOracle)
        {
            // With true, the DataAccess DLL in the production folder is renamed to its _x name,
            // after any existing _x file is deleted, so the plain name no longer exists there.
            // With false, it is renamed back, but only when the plain name is absent and the _x
            // file exists. Every file error, such as a locked file, is swallowed and the method
            // returns silently.
            try
            {
                string oraDllPath = Path.Combine(ConfigurationBase.PInstance.PProdFolder.FullName, "Oracle.DataAccess.dll");
                string soraDllPath = Path.Combine(ConfigurationBase.PInstance.PProdFolder.FullName, "Oracle.DataAccess_x.dll");
                if (pForOracle)
                {
                    if (File.Exists(oraDllPath))
                    {
                        if (File.Exists(soraDllPath))
                        {
                            File.Delete(soraDllPath);
                        }
                        File.Move(oraDllPath, soraDllPath);
                    }
                }
                else
                {
                    if (!File.Exists(oraDllPath))
                    {
                        if (File.Exists(soraDllPath))
                        {
                            File.Move(soraDllPath, oraDllPath);
                        }
                    }
                }
            }
            catch { }
        }

        public static void GACList(string pDllPath)
        {
            // Lists matching GAC entries with /l. pDllPath goes into the command line unquoted, so
            // it must not contain spaces.
            GACExec(@"/l " + pDllPath);
        }

        public static void GACAdd(string pDllPath)
        {
            // Installs with /i and records a traced reference through /r, using the scheme
            // FILEPATH and the production folder as its id. Both the path and the folder are
            // quoted.
            GACExec("/i /r \"" + pDllPath + "\" FILEPATH \"" + ConfigurationBase.PInstance.PProdFolder.FullName + "\"");
        }

        public static void GACRemove(string pDllPath)
        {
            // Uninstalls with /u. pDllPath goes into the command line unquoted, so it must not
            // contain spaces.
            GACExec(@"/u " + pDllPath);
        }

        /// <summary>
        /// Starts gacutil.exe from the production folder in a hidden window and blocks until it
        /// exits. Only a failure to start or wait, such as a missing gacutil.exe, reaches the fatal
        /// log.
        /// </summary>
        private static void GACExec(string pArg)
        {
            try
            {
                System.Diagnostics.Process prc = new System.Diagnostics.Process();
                string gacFullPath = Path.Combine(ConfigurationBase.PInstance.PProdFolder.FullName, "gacutil.exe");
                //Prozess starten (Programmaufruf)
                prc.StartInfo.FileName = gacFullPath;
                prc.StartInfo.Arguments = pArg;
                prc.StartInfo.WindowStyle = System.Diagnostics.ProcessWindowStyle.Hidden;
                prc.Start();
                prc.WaitForExit();
            }
            catch (Exception ex)
            {
                LoggerIG.FatalEx(typeof(AssemblyHandler), ex);
            }
        }
        #endregion static Member

    }//class 
}
