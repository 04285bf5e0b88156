/*
 * Static factories hand out objects for twelve interface pairs, one single interface and one Set
 * interface in each pair. Every factory asks AssemblyHandler.PInstance for a type by its full name
 * with "aldll". When a type comes back, it is instantiated with Activator. When null comes back,
 * CodeEmulator builds a dummy type named after the interface plus "Dummy". That dummy implements
 * the interface together with its Base interface and IServiceInfo, or IServiceInfoSet for Set
 * interfaces. The only shared state is the AssemblyHandler singleton; nothing is cached between
 * calls. Test runs every fallback construction directly and logs each failure without stopping.
 */
using Ch.QuaroRa;

namespace Ch.Norrolix.Services {
    /// <summary>
    /// Every member is static, so callers use the type directly and no per-caller state exists.
    /// </summary>
    public class IALServiceCreator {
        /// <summary>
        /// The concrete name is the interface name without its leading I, placed in
        /// Ch.Norrolix.OpenEyeAL.DbObjects; every factory below follows this rule. Because the
        /// lookup goes by this literal, renaming the DbObjects class requires editing the string
        /// too.
        /// </summary>
        public static IALPostleitzahl CreateIALPostleitzahl() {
            // The second argument is the same literal "aldll" in all 24 factories.
            var vType = AssemblyHandler.PInstance.GetTypeForName("Ch.Norrolix.OpenEyeAL.DbObjects.ALPostleitzahl", "aldll");
            // A null type is the sole trigger for the fallback; an exception thrown by the lookup
            // itself is not caught here and reaches the caller.
            if(vType != null) {
                // Activator.CreateInstance(Type) calls the public parameterless constructor, so
                // the concrete class needs one or a MissingMethodException is thrown. The cast
                // then throws InvalidCastException if the found type does not implement
                // IALPostleitzahl.
                return (IALPostleitzahl)System.Activator.CreateInstance(vType);
            }
            else
                return (IALPostleitzahl)CodeEmulator.CreateInstance(true, "IALPostleitzahlDummy", "Ch.Norrolix.Services", typeof(IALPostleitzahl),
                            new[] { typeof(IALPostleitzahlBase), typeof(IServiceInfo) });
        }
        /// <summary>
        /// Set variant: it differs from the single factory only in its names and in giving the
        /// dummy IServiceInfoSet instead of IServiceInfo; every Set factory here keeps that
        /// pairing.
        /// </summary>
        public static IALPostleitzahlSet CreateIALPostleitzahlSet() {
            var vType = AssemblyHandler.PInstance.GetTypeForName("Ch.Norrolix.OpenEyeAL.DbObjects.ALPostleitzahlSet", "aldll");
            if(vType != null) {
                return (IALPostleitzahlSet)System.Activator.CreateInstance(vType);
            }
            else
                return (IALPostleitzahlSet)CodeEmulator.CreateInstance(true, "IALPostleitzahlSetDummy", "Ch.Norrolix.Services", typeof(IALPostleitzahlSet),
                            new[] { typeof(IALPostleitzahlSetBase), typeof(IServiceInfoSet) });
        }
        /// <summary>
        /// Worked example of the naming rule: IALTabVerzeichnis maps to
        /// Ch.Norrolix.OpenEyeAL.DbObjects.ALTabVerzeichnis on the lookup path, and to
        /// IALTabVerzeichnisDummy extending IALTabVerzeichnisBase and IServiceInfo on the fallback
        /// path.
        /// </summary>
        public static IALTabVerzeichnis CreateIALTabVerzeichnis() {
            var vType = AssemblyHandler.PInstance.GetTypeForName("Ch.Norrolix.OpenEyeAL.DbObjects.ALTabVerzeichnis", "aldll");
            if(vType != null) {
                return (IALTabVerzeichnis)System.Activator.CreateInstance(vType);
            }
            else
                return (IALTabVerzeichnis)CodeEmulator.CreateInstance(true, "IALTabVerzeichnisDummy", "Ch.Norrolix.Services", typeof(IALTabVerzeichnis),
                            new[] { typeof(IALTabVerzeichnisBase), typeof(IServiceInfo) });
        }
        /// <summary>
        /// The type name, the dummy name and the interface list are each written out by hand. When
        /// one changes, the other two must follow, and so must the matching block in Test.
        /// </summary>
        public static IALTabVerzeichnisSet CreateIALTabVerzeichnisSet() {
            var vType = AssemblyHandler.PInstance.GetTypeForName("Ch.Norrolix.OpenEyeAL.DbObjects.ALTabVerzeichnisSet", "aldll");
            if(vType != null) {
                return (IALTabVerzeichnisSet)System.Activator.CreateInstance(vType);
            }
            else
                return (IALTabVerzeichnisSet)CodeEmulator.CreateInstance(true, "IALTabVerzeichnisSetDummy", "Ch.Norrolix.Services", typeof(IALTabVerzeichnisSet),
                            new[] { typeof(IALTabVerzeichnisSetBase), typeof(IServiceInfoSet) });
        }
        /// <summary>
        /// Each call on the Activator path constructs a new object; a caller that needs the same
        /// instance again must keep it itself.
        /// </summary>
        public static IALTextverz CreateIALTextverz() {
            var vType = AssemblyHandler.PInstance.GetTypeForName("Ch.Norrolix.OpenEyeAL.DbObjects.ALTextverz", "aldll");
            if(vType != null) {
                return (IALTextverz)System.Activator.CreateInstance(vType);
            }
            else
                return (IALTextverz)CodeEmulator.CreateInstance(true, "IALTextverzDummy", "Ch.Norrolix.Services", typeof(IALTextverz),
                            new[] { typeof(IALTextverzBase), typeof(IServiceInfo) });
        }
        /// <summary>
        /// Cast failures surface as exceptions to the caller, on the lookup path as well as the
        /// fallback path; neither path catches anything.
        /// </summary>
        public static IALTextverzSet CreateIALTextverzSet() {
            var vType = AssemblyHandler.PInstance.GetTypeForName("Ch.Norrolix.OpenEyeAL.DbObjects.ALTextverzSet", "aldll");
            if(vType != null) {
                return (IALTextverzSet)System.Activator.CreateInstance(vType);
            }
            else
                return (IALTextverzSet)CodeEmulator.CreateInstance(true, "IALTextverzSetDummy", "Ch.Norrolix.Services", typeof(IALTextverzSet),
                            new[] { typeof(IALTextverzSetBase), typeof(IServiceInfoSet) });
        }


        #region ALInit
        /// <summary>
        /// Same lookup-or-emulate rule; the emulated name is the interface name plus "Dummy", in
        /// the Ch.Norrolix.Services namespace like every other fallback here.
        /// </summary>
        public static IALInit CreateIALInit() {
            // The lookup result is not stored in a field, so every call asks AssemblyHandler again
            // before deciding between the two paths.
            var vType = AssemblyHandler.PInstance.GetTypeForName("Ch.Norrolix.OpenEyeAL.DbObjects.ALInit", "aldll");
            if (vType != null)
            {
                return (IALInit)System.Activator.CreateInstance(vType);
            }
            else
                return (IALInit)CodeEmulator.CreateInstance(true, "IALInitDummy", "Ch.Norrolix.Services", typeof(IALInit),
                            new[] { typeof(IALInitBase), typeof(IServiceInfo) });
        }
        /// <summary>
        /// Pairs with CreateIALInit; on the fallback path the dummy gets IALInitSetBase and
        /// IServiceInfoSet, matching the other Set factories.
        /// </summary>
        public static IALInitSet CreateIALInitSet()
        {
            var vType = AssemblyHandler.PInstance.GetTypeForName("Ch.Norrolix.OpenEyeAL.DbObjects.ALInitSet", "aldll");
            if (vType != null)
            {
                return (IALInitSet)System.Activator.CreateInstance(vType);
            }
            else
                return (IALInitSet)CodeEmulator.CreateInstance(true, "IALInitSetDummy", "Ch.Norrolix.Services", typeof(IALInitSet),
                            new[] { typeof(IALInitSetBase), typeof(IServiceInfoSet) });
        }
        #endregion

        #region ALBerechtigung
        /// <summary>
        /// Same three steps as above: lookup of ALBerechtigung in "aldll", construction when found,
        /// otherwise the IALBerechtigungDummy built from IALBerechtigung, IALBerechtigungBase and
        /// IServiceInfo.
        /// </summary>
        public static IALBerechtigung CreateIALBerechtigung() {
            var vType = AssemblyHandler.PInstance.GetTypeForName("Ch.Norrolix.OpenEyeAL.DbObjects.ALBerechtigung", "aldll");
            if(vType != null) {
                return (IALBerechtigung)System.Activator.CreateInstance(vType);
            }
            else 
                return (IALBerechtigung)CodeEmulator.CreateInstance(true, "IALBerechtigungDummy", "Ch.Norrolix.Services", typeof(IALBerechtigung),
                            new[] { typeof(IALBerechtigungBase), typeof(IServiceInfo) });
        }
        /// <summary>
        /// Returns an IALBerechtigungSet either way, so callers cannot tell from the declared type
        /// which path produced it.
        /// </summary>
        public static IALBerechtigungSet CreateIALBerechtigungSet() {
            var vType = AssemblyHandler.PInstance.GetTypeForName("Ch.Norrolix.OpenEyeAL.DbObjects.ALBerechtigungSet", "aldll");
            if (vType != null)
            {
                return (IALBerechtigungSet)System.Activator.CreateInstance(vType);
            }
            else
                return (IALBerechtigungSet)CodeEmulator.CreateInstance(true, "IALBerechtigungSetDummy", "Ch.Norrolix.Services", typeof(IALBerechtigungSet),
                            new[] { typeof(IALBerechtigungSetBase), typeof(IServiceInfoSet) });
        }
        #endregion

        #region ALMaGrpBez
        /// <summary>
        /// Lookup uses the class name ALMaGrpBez; the fallback dummy is IALMaGrpBezDummy with
        /// IALMaGrpBezBase and IServiceInfo.
        /// </summary>
        public static IALMaGrpBez CreateIALMaGrpBez() {
            var vType = AssemblyHandler.PInstance.GetTypeForName("Ch.Norrolix.OpenEyeAL.DbObjects.ALMaGrpBez", "aldll");
            if(vType != null) {
                return (IALMaGrpBez)System.Activator.CreateInstance(vType);
            }
            else 
                return (IALMaGrpBez)CodeEmulator.CreateInstance(true, "IALMaGrpBezDummy", "Ch.Norrolix.Services", typeof(IALMaGrpBez),
                            new[] { typeof(IALMaGrpBezBase), typeof(IServiceInfo) });
        }
        /// <summary>
        /// Set form for ALMaGrpBez; as elsewhere, the interface passed as the third CodeEmulator
        /// argument is also the target of the cast, so the two must name the same type.
        /// </summary>
        public static IALMaGrpBezSet CreateIALMaGrpBezSet() {
            var vType = AssemblyHandler.PInstance.GetTypeForName("Ch.Norrolix.OpenEyeAL.DbObjects.ALMaGrpBezSet", "aldll");
            if (vType != null)
            {
                return (IALMaGrpBezSet)System.Activator.CreateInstance(vType);
            }
            else
                return (IALMaGrpBezSet)CodeEmulator.CreateInstance(true, "IALMaGrpBezSetDummy", "Ch.Norrolix.Services", typeof(IALMaGrpBezSet),
                            new[] { typeof(IALMaGrpBezSetBase), typeof(IServiceInfoSet) });
        }
        #endregion


        #region ALMaGruppe
        /// <summary>
        /// Follows the same rule for ALMaGruppe; note that ALMaGruppe and ALMaGrpBez are distinct
        /// types with their own factories and dummies.
        /// </summary>
        public static IALMaGruppe CreateIALMaGruppe() {
            var vType = AssemblyHandler.PInstance.GetTypeForName("Ch.Norrolix.OpenEyeAL.DbObjects.ALMaGruppe", "aldll");
            if(vType != null) {
                return (IALMaGruppe)System.Activator.CreateInstance(vType);
            }
            else 
                return (IALMaGruppe)CodeEmulator.CreateInstance(true, "IALMaGruppeDummy", "Ch.Norrolix.Services", typeof(IALMaGruppe),
                            new[] { typeof(IALMaGruppeBase), typeof(IServiceInfo) });
        }
        /// <summary>
        /// The dummy name IALMaGruppeSetDummy must differ from every other dummy name here, since
        /// all dummies are placed in the same Ch.Norrolix.Services namespace.
        /// </summary>
        public static IALMaGruppeSet CreateIALMaGruppeSet() {
            var vType = AssemblyHandler.PInstance.GetTypeForName("Ch.Norrolix.OpenEyeAL.DbObjects.ALMaGruppeSet", "aldll");
            if (vType != null)
            {
                return (IALMaGruppeSet)System.Activator.CreateInstance(vType);
            }
            else
                return (IALMaGruppeSet)CodeEmulator.CreateInstance(true, "IALMaGruppeSetDummy", "Ch.Norrolix.Services", typeof(IALMaGruppeSet),
                            new[] { typeof(IALMaGruppeSetBase), typeof(IServiceInfoSet) });
        }
        #endregion

        #region ALOrgaStruktur
        /// <summary>
        /// Lookup of ALOrgaStruktur, falling back to IALOrgaStrukturDummy built with
        /// IALOrgaStrukturBase and IServiceInfo.
        /// </summary>
        public static IALOrgaStruktur CreateIALOrgaStruktur() {
            var vType = AssemblyHandler.PInstance.GetTypeForName("Ch.Norrolix.OpenEyeAL.DbObjects.ALOrgaStruktur", "aldll");
            if(vType != null) {
                return (IALOrgaStruktur)System.Activator.CreateInstance(vType);
            }
            else 
                return (IALOrgaStruktur)CodeEmulator.CreateInstance(true, "IALOrgaStrukturDummy", "Ch.Norrolix.Services", typeof(IALOrgaStruktur),
                            new[] { typeof(IALOrgaStrukturBase), typeof(IServiceInfo) });
        }
        /// <summary>
        /// Set form for ALOrgaStruktur, pairing IALOrgaStrukturSetBase with IServiceInfoSet on the
        /// fallback path.
        /// </summary>
        public static IALOrgaStrukturSet CreateIALOrgaStrukturSet() {
            var vType = AssemblyHandler.PInstance.GetTypeForName("Ch.Norrolix.OpenEyeAL.DbObjects.ALOrgaStrukturSet", "aldll");
            if (vType != null)
            {
                return (IALOrgaStrukturSet)System.Activator.CreateInstance(vType);
            }
            else
                return (IALOrgaStrukturSet)CodeEmulator.CreateInstance(true, "IALOrgaStrukturSetDummy", "Ch.Norrolix.Services", typeof(IALOrgaStrukturSet),
                            new[] { typeof(IALOrgaStrukturSetBase), typeof(IServiceInfoSet) });
        }
        #endregion

        #region ALInitMa
        /// <summary>
        /// Lookup of ALInitMa; this is a separate type from ALInit, with its own factory, dummy
        /// name and Base interface.
        /// </summary>
        public static IALInitMa CreateIALInitMa() {
            var vType = AssemblyHandler.PInstance.GetTypeForName("Ch.Norrolix.OpenEyeAL.DbObjects.ALInitMa", "aldll");
            if(vType != null) {
                return (IALInitMa)System.Activator.CreateInstance(vType);
            }
            else 
                return (IALInitMa)CodeEmulator.CreateInstance(true, "IALInitMaDummy", "Ch.Norrolix.Services", typeof(IALInitMa),
                            new[] { typeof(IALInitMaBase), typeof(IServiceInfo) });
        }
        /// <summary>
        /// Set form for ALInitMa; the dummy IALInitMaSetDummy extends IALInitMaSetBase and
        /// IServiceInfoSet.
        /// </summary>
        public static IALInitMaSet CreateIALInitMaSet() {
            var vType = AssemblyHandler.PInstance.GetTypeForName("Ch.Norrolix.OpenEyeAL.DbObjects.ALInitMaSet", "aldll");
            if (vType != null)
            {
                return (IALInitMaSet)System.Activator.CreateInstance(vType);
            }
            else
                return (IALInitMaSet)CodeEmulator.CreateInstance(true, "IALInitMaSetDummy", "Ch.Norrolix.Services", typeof(IALInitMaSet),
                            new[] { typeof(IALInitMaSetBase), typeof(IServiceInfoSet) });
        }
        #endregion

        #region ALReportDef
        /// <summary>
        /// Lookup of ALReportDef, falling back to IALReportDefDummy with IALReportDefBase and
        /// IServiceInfo.
        /// </summary>
        public static IALReportDef CreateIALReportDef() {
            var vType = AssemblyHandler.PInstance.GetTypeForName("Ch.Norrolix.OpenEyeAL.DbObjects.ALReportDef", "aldll");
            if(vType != null) {
                return (IALReportDef)System.Activator.CreateInstance(vType);
            }
            else 
                return (IALReportDef)CodeEmulator.CreateInstance(true, "IALReportDefDummy", "Ch.Norrolix.Services", typeof(IALReportDef),
                            new[] { typeof(IALReportDefBase), typeof(IServiceInfo) });
        }
        /// <summary>
        /// Set form for ALReportDef; a missing parameterless constructor on the concrete
        /// ALReportDefSet would throw here rather than fall back, because only a null lookup result
        /// selects the dummy.
        /// </summary>
        public static IALReportDefSet CreateIALReportDefSet() {
            var vType = AssemblyHandler.PInstance.GetTypeForName("Ch.Norrolix.OpenEyeAL.DbObjects.ALReportDefSet", "aldll");
            if (vType != null)
            {
                return (IALReportDefSet)System.Activator.CreateInstance(vType);
            }
            else
                return (IALReportDefSet)CodeEmulator.CreateInstance(true, "IALReportDefSetDummy", "Ch.Norrolix.Services", typeof(IALReportDefSet),
                            new[] { typeof(IALReportDefSetBase), typeof(IServiceInfoSet) });
        }
        #endregion

        #region ALFremdSystemKey
        /// <summary>
        /// Lookup of ALFremdSystemKey, falling back to IALFremdSystemKeyDummy with
        /// IALFremdSystemKeyBase and IServiceInfo.
        /// </summary>
        public static IALFremdSystemKey CreateIALFremdSystemKey() {
            var vType = AssemblyHandler.PInstance.GetTypeForName("Ch.Norrolix.OpenEyeAL.DbObjects.ALFremdSystemKey", "aldll");
            if(vType != null) {
                return (IALFremdSystemKey)System.Activator.CreateInstance(vType);
            }
            else 
                return (IALFremdSystemKey)CodeEmulator.CreateInstance(true, "IALFremdSystemKeyDummy", "Ch.Norrolix.Services", typeof(IALFremdSystemKey),
                            new[] { typeof(IALFremdSystemKeyBase), typeof(IServiceInfo) });
        }
        /// <summary>
        /// Set form for ALFremdSystemKey, with IServiceInfoSet as the second extra interface of the
        /// dummy.
        /// </summary>
        public static IALFremdSystemKeySet CreateIALFremdSystemKeySet() {
            var vType = AssemblyHandler.PInstance.GetTypeForName("Ch.Norrolix.OpenEyeAL.DbObjects.ALFremdSystemKeySet", "aldll");
            if (vType != null)
            {
                return (IALFremdSystemKeySet)System.Activator.CreateInstance(vType);
            }
            else
                return (IALFremdSystemKeySet)CodeEmulator.CreateInstance(true, "IALFremdSystemKeySetDummy", "Ch.Norrolix.Services", typeof(IALFremdSystemKeySet),
                            new[] { typeof(IALFremdSystemKeySetBase), typeof(IServiceInfoSet) });
        }
        #endregion

        #region ALKompetenzen
        /// <summary>
        /// Lookup of ALKompetenzen, falling back to IALKompetenzenDummy with IALKompetenzenBase and
        /// IServiceInfo.
        /// </summary>
        public static IALKompetenzen CreateIALKompetenzen() {
            var vType = AssemblyHandler.PInstance.GetTypeForName("Ch.Norrolix.OpenEyeAL.DbObjects.ALKompetenzen", "aldll");
            if(vType != null) {
                return (IALKompetenzen)System.Activator.CreateInstance(vType);
            }
            else 
                return (IALKompetenzen)CodeEmulator.CreateInstance(true, "IALKompetenzenDummy", "Ch.Norrolix.Services", typeof(IALKompetenzen),
                            new[] { typeof(IALKompetenzenBase), typeof(IServiceInfo) });
        }
        /// <summary>
        /// Last of the 24 factories; a new pair added after it needs both a single and a Set
        /// factory and two matching blocks in Test.
        /// </summary>
        public static IALKompetenzenSet CreateIALKompetenzenSet() {
            var vType = AssemblyHandler.PInstance.GetTypeForName("Ch.Norrolix.OpenEyeAL.DbObjects.ALKompetenzenSet", "aldll");
            if (vType != null)
            {
                return (IALKompetenzenSet)System.Activator.CreateInstance(vType);
            }
            else
                return (IALKompetenzenSet)CodeEmulator.CreateInstance(true, "IALKompetenzenSetDummy", "Ch.Norrolix.Services", typeof(IALKompetenzenSet),
                            new[] { typeof(IALKompetenzenSetBase), typeof(IServiceInfoSet) });
        }
        #endregion


        /// <summary>
        /// Builds each of the 24 dummies directly through CodeEmulator, skipping the aldll lookup,
        /// so it exercises the fallback path even when the concrete types resolve. Each
        /// construction has its own try block, so an exception from CodeEmulator or from the cast
        /// is logged and the next block still runs. Failures show only in the log, since Test
        /// returns nothing.
        /// </summary>
        public static void Test() {
            try {
                // Uses the same arguments as the fallback in CreateIALPostleitzahl; if either side
                // changes alone, Test checks a different dummy than the factory builds.
                var v1 = (IALPostleitzahl)CodeEmulator.CreateInstance(true, "IALPostleitzahlDummy", "Ch.Norrolix.Services", typeof(IALPostleitzahl),
                            new[] { typeof(IALPostleitzahlBase), typeof(IServiceInfo) });
            }
            catch(System.Exception ex) {
                // Logging and moving on keeps one broken dummy from hiding failures in the blocks
                // after it; IALServiceCreator is passed as the log source for every block.
                LoggerIG.FatalEx(typeof(IALServiceCreator), ex);
            }
			try {
			    // Mirrors the fallback of CreateIALPostleitzahlSet, including IServiceInfoSet as
			    // the second extra interface.
			    var v2 = (IALPostleitzahlSet)CodeEmulator.CreateInstance(true, "IALPostleitzahlSetDummy", "Ch.Norrolix.Services", typeof(IALPostleitzahlSet),
			                new[] { typeof(IALPostleitzahlSetBase), typeof(IServiceInfoSet) });
			}
			catch(System.Exception ex) {
			    LoggerIG.FatalEx(typeof(IALServiceCreator), ex);
			}
            try {
                // Mirrors the fallback of CreateIALTabVerzeichnis.
                var v3 = (IALTabVerzeichnis)CodeEmulator.CreateInstance(true, "IALTabVerzeichnisDummy", "Ch.Norrolix.Services", typeof(IALTabVerzeichnis),
                            new[] { typeof(IALTabVerzeichnisBase), typeof(IServiceInfo) });
            }
            catch(System.Exception ex) {
                LoggerIG.FatalEx(typeof(IALServiceCreator), ex);
            }
			try {
			    // Mirrors the fallback of CreateIALTabVerzeichnisSet.
			    var v4 = (IALTabVerzeichnisSet)CodeEmulator.CreateInstance(true, "IALTabVerzeichnisSetDummy", "Ch.Norrolix.Services", typeof(IALTabVerzeichnisSet),
			                new[] { typeof(IALTabVerzeichnisSetBase), typeof(IServiceInfoSet) });
			}
			catch(System.Exception ex) {
			    LoggerIG.FatalEx(typeof(IALServiceCreator), ex);
			}
            try {
                // Mirrors the fallback of CreateIALTextverz.
                var v5 = (IALTextverz)CodeEmulator.CreateInstance(true, "IALTextverzDummy", "Ch.Norrolix.Services", typeof(IALTextverz),
                            new[] { typeof(IALTextverzBase), typeof(IServiceInfo) });
            }
            catch(System.Exception ex) {
                LoggerIG.FatalEx(typeof(IALServiceCreator), ex);
            }
			try {
			    // Mirrors the fallback of CreateIALTextverzSet.
			    var v6 = (IALTextverzSet)CodeEmulator.CreateInstance(true, "IALTextverzSetDummy", "Ch.Norrolix.Services", typeof(IALTextverzSet),
			                new[] { typeof(IALTextverzSetBase), typeof(IServiceInfoSet) });
			}
			catch(System.Exception ex) {
			    LoggerIG.FatalEx(typeof(IALServiceCreator), ex);
			}

			#region ALInit
			// The regions below follow the same order as the factory regions, one single block and
			// one Set block per pair.
			try {
				// Mirrors the fallback of CreateIALInit.
				var v7 = (IALInit)CodeEmulator.CreateInstance(true, "IALInitDummy", "Ch.Norrolix.Services", typeof(IALInit),
							new[] { typeof(IALInitBase), typeof(IServiceInfo) });
			}
			catch(System.Exception ex) {
				LoggerIG.FatalEx(typeof(IALServiceCreator), ex);
			}
			try {
				// Mirrors the fallback of CreateIALInitSet.
				var v8 = (IALInitSet)CodeEmulator.CreateInstance(true, "IALInitSetDummy", "Ch.Norrolix.Services", typeof(IALInitSet),
							new[] { typeof(IALInitSetBase), typeof(IServiceInfoSet) });
			}
			catch(System.Exception ex) {
				LoggerIG.FatalEx(typeof(IALServiceCreator), ex);
			}
			#endregion

			#region ALBerechtigung
			// From here the local names run va to vo after v1 to v9, one per block and 24 in all,
			// matching the factories one to one.
			try {
                var v9 = (IALBerechtigung)CodeEmulator.CreateInstance(true, "IALBerechtigungDummy", "Ch.Norrolix.Services", typeof(IALBerechtigung),
                            new[] { typeof(IALBerechtigungBase), typeof(IServiceInfo) });
            }
            catch(System.Exception ex) {
                LoggerIG.FatalEx(typeof(IALServiceCreator), ex);
            }
			try {
			    // Mirrors the fallback of CreateIALBerechtigungSet.
			    var va = (IALBerechtigungSet)CodeEmulator.CreateInstance(true, "IALBerechtigungSetDummy", "Ch.Norrolix.Services", typeof(IALBerechtigungSet),
			                new[] { typeof(IALBerechtigungSetBase), typeof(IServiceInfoSet) });
			}
			catch(System.Exception ex) {
			    LoggerIG.FatalEx(typeof(IALServiceCreator), ex);
			}
			#endregion

			#region ALMaGrpBez
			try {
                // Mirrors the fallback of CreateIALMaGrpBez.
                var vb = (IALMaGrpBez)CodeEmulator.CreateInstance(true, "IALMaGrpBezDummy", "Ch.Norrolix.Services", typeof(IALMaGrpBez),
                            new[] { typeof(IALMaGrpBezBase), typeof(IServiceInfo) });
            }
            catch(System.Exception ex) {
                LoggerIG.FatalEx(typeof(IALServiceCreator), ex);
            }
			try {
			    // Mirrors the fallback of CreateIALMaGrpBezSet.
			    var vc = (IALMaGrpBezSet)CodeEmulator.CreateInstance(true, "IALMaGrpBezSetDummy", "Ch.Norrolix.Services", typeof(IALMaGrpBezSet),
			                new[] { typeof(IALMaGrpBezSetBase), typeof(IServiceInfoSet) });
			}
			catch(System.Exception ex) {
			    LoggerIG.FatalEx(typeof(IALServiceCreator), ex);
			}
			#endregion

			#region ALMaGruppe
			try {
                // Mirrors the fallback of CreateIALMaGruppe.
                var vd = (IALMaGruppe)CodeEmulator.CreateInstance(true, "IALMaGruppeDummy", "Ch.Norrolix.Services", typeof(IALMaGruppe),
                            new[] { typeof(IALMaGruppeBase), typeof(IServiceInfo) });
            }
            catch(System.Exception ex) {
                LoggerIG.FatalEx(typeof(IALServiceCreator), ex);
            }
			try {
			    // Mirrors the fallback of CreateIALMaGruppeSet.
			    var ve = (IALMaGruppeSet)CodeEmulator.CreateInstance(true, "IALMaGruppeSetDummy", "Ch.Norrolix.Services", typeof(IALMaGruppeSet),
			                new[] { typeof(IALMaGruppeSetBase), typeof(IServiceInfoSet) });
			}
			catch(System.Exception ex) {
			    LoggerIG.FatalEx(typeof(IALServiceCreator), ex);
			}
			#endregion

			#region ALOrgaStruktur
			try {
                // Mirrors the fallback of CreateIALOrgaStruktur.
                var vf = (IALOrgaStruktur)CodeEmulator.CreateInstance(true, "IALOrgaStrukturDummy", "Ch.Norrolix.Services", typeof(IALOrgaStruktur),
                            new[] { typeof(IALOrgaStrukturBase), typeof(IServiceInfo) });
            }
            catch(System.Exception ex) {
                LoggerIG.FatalEx(typeof(IALServiceCreator), ex);
            }
			try {
			    // Mirrors the fallback of CreateIALOrgaStrukturSet.
			    var vg = (IALOrgaStrukturSet)CodeEmulator.CreateInstance(true, "IALOrgaStrukturSetDummy", "Ch.Norrolix.Services", typeof(IALOrgaStrukturSet),
			                new[] { typeof(IALOrgaStrukturSetBase), typeof(IServiceInfoSet) });
			}
			catch(System.Exception ex) {
			    LoggerIG.FatalEx(typeof(IALServiceCreator), ex);
			}
			#endregion

			#region ALInitMa
			try {
                // Mirrors the fallback of CreateIALInitMa.
                var vh = (IALInitMa)CodeEmulator.CreateInstance(true, "IALInitMaDummy", "Ch.Norrolix.Services", typeof(IALInitMa),
                            new[] { typeof(IALInitMaBase), typeof(IServiceInfo) });
            }
            catch(System.Exception ex) {
                LoggerIG.FatalEx(typeof(IALServiceCreator), ex);
            }
			try {
			    // Mirrors the fallback of CreateIALInitMaSet.
			    var vi = (IALInitMaSet)CodeEmulator.CreateInstance(true, "IALInitMaSetDummy", "Ch.Norrolix.Services", typeof(IALInitMaSet),
			                new[] { typeof(IALInitMaSetBase), typeof(IServiceInfoSet) });
			}
			catch(System.Exception ex) {
			    LoggerIG.FatalEx(typeof(IALServiceCreator), ex);
			}
			#endregion

			#region ALReportDef
			try {
                // Mirrors the fallback of CreateIALReportDef.
                var vj = (IALReportDef)CodeEmulator.CreateInstance(true, "IALReportDefDummy", "Ch.Norrolix.Services", typeof(IALReportDef),
                            new[] { typeof(IALReportDefBase), typeof(IServiceInfo) });
            }
            catch(System.Exception ex) {
                LoggerIG.FatalEx(typeof(IALServiceCreator), ex);
            }
			try {
			    // Mirrors the fallback of CreateIALReportDefSet.
			    var vk = (IALReportDefSet)CodeEmulator.CreateInstance(true, "IALReportDefSetDummy", "Ch.Norrolix.Services", typeof(IALReportDefSet),
			                new[] { typeof(IALReportDefSetBase), typeof(IServiceInfoSet) });
			}
			catch(System.Exception ex) {
			    LoggerIG.FatalEx(typeof(IALServiceCreator), ex);
			}
			#endregion

			#region ALFremdSystemKey
			try {
                // Mirrors the fallback of CreateIALFremdSystemKey.
                var vl = (IALFremdSystemKey)CodeEmulator.CreateInstance(true, "IALFremdSystemKeyDummy", "Ch.Norrolix.Services", typeof(IALFremdSystemKey),
                            new[] { typeof(IALFremdSystemKeyBase), typeof(IServiceInfo) });
            }
            catch(System.Exception ex) {
                LoggerIG.FatalEx(typeof(IALServiceCreator), ex);
            }
			try {
			    // Mirrors the fallback of CreateIALFremdSystemKeySet.
			    var vm = (IALFremdSystemKeySet)CodeEmulator.CreateInstance(true, "IALFremdSystemKeySetDummy", "Ch.Norrolix.Services", typeof(IALFremdSystemKeySet),
			                new[] { typeof(IALFremdSystemKeySetBase), typeof(IServiceInfoSet) });
			}
			catch(System.Exception ex) {
			    LoggerIG.FatalEx(typeof(IALServiceCreator), ex);
			}
			#endregion

			#region ALKompetenzen
			try {
                // Mirrors the fallback of CreateIALKompetenzen.
                var vn = (IALKompetenzen)CodeEmulator.CreateInstance(true, "IALKompetenzenDummy", "Ch.Norrolix.Services", typeof(IALKompetenzen),
                            new[] { typeof(IALKompetenzenBase), typeof(IServiceInfo) });
            }
            catch(System.Exception ex) {
                LoggerIG.FatalEx(typeof(IALServiceCreator), ex);
            }
			try {
			    // Last block, mirroring the fallback of CreateIALKompetenzenSet; a new factory
			    // pair needs two more blocks here to keep the one-to-one match.
			    var vo = (IALKompetenzenSet)CodeEmulator.CreateInstance(true, "IALKompetenzenSetDummy", "Ch.Norrolix.Services", typeof(IALKompetenzenSet),
			                new[] { typeof(IALKompetenzenSetBase), typeof(IServiceInfoSet) });
			}
			catch(System.Exception ex) {
			    // An exception thrown by the logger itself is not caught and would end Test at
			    // this point.
			    LoggerIG.FatalEx(typeof(IALServiceCreator), ex);
			}
			#endregion
		}
    }
}
