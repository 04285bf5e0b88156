/*
 * Hands out KO service objects behind interfaces, picking at call time between a concrete
 * implementation and a fallback. Each Create method asks AssemblyHandler.PInstance for a type by
 * its full name under the key "kodll". When that lookup yields a Type, the method instantiates it
 * with Activator.CreateInstance; otherwise CodeEmulator.CreateInstance builds a "...Dummy" object
 * for the same interface. The methods come in pairs, a single-item service and a matching Set
 * service, and the Set variant passes IServiceInfoSet where the single one passes IServiceInfo. No
 * state is kept, so every call repeats the lookup and returns a new object, and Test exercises
 * only the fallback branch for each interface.
 */
using System;
using Ch.QuaroRa;

namespace Ch.Norrolix.Services
{
    /// <summary>
    /// Kapselt die Erzeugung der KO-Services. 
    /// </summary>
    public class IKOServiceCreator
    {
        /// <summary>
        /// Kapselt die Erzeugung des IKOBudgetArtikel-Service. 
        /// </summary>
        public static IKOBudgetArtikel CreateIKOBudgetArtikel()
        {
            // The type name "Ch.Norrolix.OpenEyeKO.DbObjects.KOBudgetArtikel" and the key "kodll"
            // are plain strings, so renaming or moving that class is not caught at compile time
            // and changes which branch below runs.
            Type dbo = AssemblyHandler.PInstance.GetTypeForName("Ch.Norrolix.OpenEyeKO.DbObjects.KOBudgetArtikel", "kodll");
            // Activator.CreateInstance(Type) needs a public parameterless constructor on the found
            // type, and the direct cast throws InvalidCastException if that type does not
            // implement IKOBudgetArtikel, so a wrong type fails here rather than returning null.
            if (dbo != null)
                return (IKOBudgetArtikel)Activator.CreateInstance(dbo);
            // Reached only when the lookup gave null: the fallback is asked for with true, the
            // name "IKOBudgetArtikelDummy", the namespace "Ch.Norrolix.Services", the target
            // interface and the two extra interfaces IKOBudgetArtikelBase and IServiceInfo, and
            // its result is cast the same strict way.
            return (IKOBudgetArtikel)CodeEmulator.CreateInstance(true, "IKOBudgetArtikelDummy", "Ch.Norrolix.Services", typeof(IKOBudgetArtikel), new Type[] { typeof(IKOBudgetArtikelBase), typeof(IServiceInfo) });
        }
        /// <summary>
        /// Kapselt die Erzeugung des IKOBudgetArtikelSet-Service. 
        /// </summary>
        public static IKOBudgetArtikelSet CreateIKOBudgetArtikelSet()
        {
            // Same lookup pattern as the single-item method, but for the Set class
            // "KOBudgetArtikelSet"; a non-null Type always wins over the dummy.
            Type dbo = AssemblyHandler.PInstance.GetTypeForName("Ch.Norrolix.OpenEyeKO.DbObjects.KOBudgetArtikelSet", "kodll");
            if (dbo != null)
                return (IKOBudgetArtikelSet)Activator.CreateInstance(dbo);
            // Differs from the single-item fallback in its extra interfaces:
            // IKOBudgetArtikelSetBase and IServiceInfoSet instead of IKOBudgetArtikelBase and
            // IServiceInfo, matching the pattern every Set method follows.
            return (IKOBudgetArtikelSet)CodeEmulator.CreateInstance(true, "IKOBudgetArtikelSetDummy", "Ch.Norrolix.Services", typeof(IKOBudgetArtikelSet), new Type[] { typeof(IKOBudgetArtikelSetBase), typeof(IServiceInfoSet) });
        }
        /// <summary>
        /// Kapselt die Erzeugung des IKOKontierung-Service. 
        /// </summary>
        public static IKOKontierung CreateIKOKontierung()
        {
            // Looks up "Ch.Norrolix.OpenEyeKO.DbObjects.KOKontierung" under "kodll"; if found, the
            // real class is created and cast to IKOKontierung.
            Type dbo = AssemblyHandler.PInstance.GetTypeForName("Ch.Norrolix.OpenEyeKO.DbObjects.KOKontierung", "kodll");
            if (dbo != null)
                return (IKOKontierung)Activator.CreateInstance(dbo);
            // Fallback "IKOKontierungDummy" carries IKOKontierungBase and IServiceInfo next to
            // IKOKontierung; Test repeats this exact call, so both places must change together.
            return (IKOKontierung)CodeEmulator.CreateInstance(true, "IKOKontierungDummy", "Ch.Norrolix.Services", typeof(IKOKontierung), new Type[] { typeof(IKOKontierungBase), typeof(IServiceInfo) });
        }
        /// <summary>
        /// Kapselt die Erzeugung des IKOKontierungSet-Service. 
        /// </summary>
        public static IKOKontierungSet CreateIKOKontierungSet()
        {
            // Looks up the Set class "KOKontierungSet"; the found type must implement
            // IKOKontierungSet or the cast below throws.
            Type dbo = AssemblyHandler.PInstance.GetTypeForName("Ch.Norrolix.OpenEyeKO.DbObjects.KOKontierungSet", "kodll");
            if (dbo != null)
                return (IKOKontierungSet)Activator.CreateInstance(dbo);
            // Dummy "IKOKontierungSetDummy" is paired with IKOKontierungSetBase and
            // IServiceInfoSet, the Set counterparts of the single-item arguments.
            return (IKOKontierungSet)CodeEmulator.CreateInstance(true, "IKOKontierungSetDummy", "Ch.Norrolix.Services", typeof(IKOKontierungSet), new Type[] { typeof(IKOKontierungSetBase), typeof(IServiceInfoSet) });
        }
        /// <summary>
        /// Kapselt die Erzeugung des IKOVwKonto-Service. 
        /// </summary>
        public static IKOVwKonto CreateIKOVwKonto()
        {
            // Looks up "Ch.Norrolix.OpenEyeKO.DbObjects.KOVwKonto" under "kodll" before any
            // fallback is considered.
            Type dbo = AssemblyHandler.PInstance.GetTypeForName("Ch.Norrolix.OpenEyeKO.DbObjects.KOVwKonto", "kodll");
            if (dbo != null)
                return (IKOVwKonto)Activator.CreateInstance(dbo);
            // Without a real type, "IKOVwKontoDummy" is built for IKOVwKonto together with
            // IKOVwKontoBase and IServiceInfo; every call yields a new object.
            return (IKOVwKonto)CodeEmulator.CreateInstance(true, "IKOVwKontoDummy", "Ch.Norrolix.Services", typeof(IKOVwKonto), new Type[] { typeof(IKOVwKontoBase), typeof(IServiceInfo) });
        }
        /// <summary>
        /// Kapselt die Erzeugung des IKOVwKontoSet-Service. 
        /// </summary>
        public static IKOVwKontoSet CreateIKOVwKontoSet()
        {
            // Lookup for "KOVwKontoSet"; only a null result leads to the dummy, so a found type
            // that cannot be constructed throws instead of falling back.
            Type dbo = AssemblyHandler.PInstance.GetTypeForName("Ch.Norrolix.OpenEyeKO.DbObjects.KOVwKontoSet", "kodll");
            if (dbo != null)
                return (IKOVwKontoSet)Activator.CreateInstance(dbo);
            // Fallback "IKOVwKontoSetDummy" uses IKOVwKontoSetBase and IServiceInfoSet as its
            // extra interfaces.
            return (IKOVwKontoSet)CodeEmulator.CreateInstance(true, "IKOVwKontoSetDummy", "Ch.Norrolix.Services", typeof(IKOVwKontoSet), new Type[] { typeof(IKOVwKontoSetBase), typeof(IServiceInfoSet) });
        }
        /// <summary>
        /// Kapselt die Erzeugung des IKOZtArt-Service. 
        /// </summary>
        public static IKOZtArt CreateIKOZtArt()
        {
            // Looks up "Ch.Norrolix.OpenEyeKO.DbObjects.KOZtArt"; the name string has to match
            // that class exactly for the real implementation to be used.
            Type dbo = AssemblyHandler.PInstance.GetTypeForName("Ch.Norrolix.OpenEyeKO.DbObjects.KOZtArt", "kodll");
            if (dbo != null)
                return (IKOZtArt)Activator.CreateInstance(dbo);
            // Builds "IKOZtArtDummy" for IKOZtArt with IKOZtArtBase and IServiceInfo when the
            // lookup found nothing.
            return (IKOZtArt)CodeEmulator.CreateInstance(true, "IKOZtArtDummy", "Ch.Norrolix.Services", typeof(IKOZtArt), new Type[] { typeof(IKOZtArtBase), typeof(IServiceInfo) });
        }
        /// <summary>
        /// Kapselt die Erzeugung des IKOZtArtSet-Service. 
        /// </summary>
        public static IKOZtArtSet CreateIKOZtArtSet()
        {
            // Lookup for "KOZtArtSet" in the same "kodll" assembly key as its single-item partner.
            Type dbo = AssemblyHandler.PInstance.GetTypeForName("Ch.Norrolix.OpenEyeKO.DbObjects.KOZtArtSet", "kodll");
            if (dbo != null)
                return (IKOZtArtSet)Activator.CreateInstance(dbo);
            // Dummy "IKOZtArtSetDummy" is given IKOZtArtSetBase and IServiceInfoSet, following the
            // Set pattern.
            return (IKOZtArtSet)CodeEmulator.CreateInstance(true, "IKOZtArtSetDummy", "Ch.Norrolix.Services", typeof(IKOZtArtSet), new Type[] { typeof(IKOZtArtSetBase), typeof(IServiceInfoSet) });
        }
        /// <summary>
        /// Kapselt die Erzeugung des IKOFuZtBez-Service. 
        /// </summary>
        public static IKOFuZtBez CreateIKOFuZtBez()
        {
            // Looks up "Ch.Norrolix.OpenEyeKO.DbObjects.KOFuZtBez"; a found type is created
            // through its parameterless constructor.
            Type dbo = AssemblyHandler.PInstance.GetTypeForName("Ch.Norrolix.OpenEyeKO.DbObjects.KOFuZtBez", "kodll");
            if (dbo != null)
                return (IKOFuZtBez)Activator.CreateInstance(dbo);
            // Fallback "IKOFuZtBezDummy" for IKOFuZtBez, with IKOFuZtBezBase and IServiceInfo as
            // extra interfaces.
            return (IKOFuZtBez)CodeEmulator.CreateInstance(true, "IKOFuZtBezDummy", "Ch.Norrolix.Services", typeof(IKOFuZtBez), new Type[] { typeof(IKOFuZtBezBase), typeof(IServiceInfo) });
        }
        /// <summary>
        /// Kapselt die Erzeugung des IKOFuZtBezSet-Service. 
        /// </summary>
        public static IKOFuZtBezSet CreateIKOFuZtBezSet()
        {
            // Lookup for "KOFuZtBezSet"; as everywhere here, the result is not cached, so the
            // lookup runs on every call.
            Type dbo = AssemblyHandler.PInstance.GetTypeForName("Ch.Norrolix.OpenEyeKO.DbObjects.KOFuZtBezSet", "kodll");
            if (dbo != null)
                return (IKOFuZtBezSet)Activator.CreateInstance(dbo);
            // Dummy "IKOFuZtBezSetDummy" uses IKOFuZtBezSetBase and IServiceInfoSet.
            return (IKOFuZtBezSet)CodeEmulator.CreateInstance(true, "IKOFuZtBezSetDummy", "Ch.Norrolix.Services", typeof(IKOFuZtBezSet), new Type[] { typeof(IKOFuZtBezSetBase), typeof(IServiceInfoSet) });
        }
        /// <summary>
        /// Kapselt die Erzeugung des IKODaBuchung-Service. 
        /// </summary>
        public static IKODaBuchung CreateIKODaBuchung()
        {
            // Looks up "Ch.Norrolix.OpenEyeKO.DbObjects.KODaBuchung" under "kodll".
            Type dbo = AssemblyHandler.PInstance.GetTypeForName("Ch.Norrolix.OpenEyeKO.DbObjects.KODaBuchung", "kodll");
            if (dbo != null)
                return (IKODaBuchung)Activator.CreateInstance(dbo);
            // Builds "IKODaBuchungDummy" for IKODaBuchung with IKODaBuchungBase and IServiceInfo
            // when no real type exists; the cast throws if the object lacks IKODaBuchung.
            return (IKODaBuchung)CodeEmulator.CreateInstance(true, "IKODaBuchungDummy", "Ch.Norrolix.Services", typeof(IKODaBuchung), new Type[] { typeof(IKODaBuchungBase), typeof(IServiceInfo) });
        }
        /// <summary>
        /// Kapselt die Erzeugung des IKODaBuchungSet-Service. 
        /// </summary>
        public static IKODaBuchungSet CreateIKODaBuchungSet()
        {
            // Lookup for "KODaBuchungSet", the collection counterpart of KODaBuchung.
            Type dbo = AssemblyHandler.PInstance.GetTypeForName("Ch.Norrolix.OpenEyeKO.DbObjects.KODaBuchungSet", "kodll");
            if (dbo != null)
                return (IKODaBuchungSet)Activator.CreateInstance(dbo);
            // Fallback "IKODaBuchungSetDummy" is paired with IKODaBuchungSetBase and
            // IServiceInfoSet.
            return (IKODaBuchungSet)CodeEmulator.CreateInstance(true, "IKODaBuchungSetDummy", "Ch.Norrolix.Services", typeof(IKODaBuchungSet), new Type[] { typeof(IKODaBuchungSetBase), typeof(IServiceInfoSet) });
        }
        /// <summary>
        /// Kapselt die Erzeugung des IKODauerAuftr-Service. 
        /// </summary>
        public static IKODauerAuftr CreateIKODauerAuftr()
        {
            // Looks up "Ch.Norrolix.OpenEyeKO.DbObjects.KODauerAuftr"; only a null result selects
            // the dummy.
            Type dbo = AssemblyHandler.PInstance.GetTypeForName("Ch.Norrolix.OpenEyeKO.DbObjects.KODauerAuftr", "kodll");
            if (dbo != null)
                return (IKODauerAuftr)Activator.CreateInstance(dbo);
            // Dummy "IKODauerAuftrDummy" for IKODauerAuftr, with IKODauerAuftrBase and
            // IServiceInfo.
            return (IKODauerAuftr)CodeEmulator.CreateInstance(true, "IKODauerAuftrDummy", "Ch.Norrolix.Services", typeof(IKODauerAuftr), new Type[] { typeof(IKODauerAuftrBase), typeof(IServiceInfo) });
        }
        /// <summary>
        /// Kapselt die Erzeugung des IKODauerAuftrSet-Service. 
        /// </summary>
        public static IKODauerAuftrSet CreateIKODauerAuftrSet()
        {
            // Lookup for "KODauerAuftrSet" under the same "kodll" key.
            Type dbo = AssemblyHandler.PInstance.GetTypeForName("Ch.Norrolix.OpenEyeKO.DbObjects.KODauerAuftrSet", "kodll");
            if (dbo != null)
                return (IKODauerAuftrSet)Activator.CreateInstance(dbo);
            // Fallback "IKODauerAuftrSetDummy" carries IKODauerAuftrSetBase and IServiceInfoSet.
            return (IKODauerAuftrSet)CodeEmulator.CreateInstance(true, "IKODauerAuftrSetDummy", "Ch.Norrolix.Services", typeof(IKODauerAuftrSet), new Type[] { typeof(IKODauerAuftrSetBase), typeof(IServiceInfoSet) });
        }
        /// <summary>
        /// Kapselt die Erzeugung des IKOKostenKontrolle-Service. 
        /// </summary>
        public static IKOKostenKontrolle CreateIKOKostenKontrolle()
        {
            // Looks up "Ch.Norrolix.OpenEyeKO.DbObjects.KOKostenKontrolle"; the found type must
            // implement IKOKostenKontrolle.
            Type dbo = AssemblyHandler.PInstance.GetTypeForName("Ch.Norrolix.OpenEyeKO.DbObjects.KOKostenKontrolle", "kodll");
            if (dbo != null)
                return (IKOKostenKontrolle)Activator.CreateInstance(dbo);
            // Builds "IKOKostenKontrolleDummy" with IKOKostenKontrolleBase and IServiceInfo next
            // to IKOKostenKontrolle.
            return (IKOKostenKontrolle)CodeEmulator.CreateInstance(true, "IKOKostenKontrolleDummy", "Ch.Norrolix.Services", typeof(IKOKostenKontrolle), new Type[] { typeof(IKOKostenKontrolleBase), typeof(IServiceInfo) });
        }
        /// <summary>
        /// Kapselt die Erzeugung des IKOKostenKontrolleSet-Service. 
        /// </summary>
        public static IKOKostenKontrolleSet CreateIKOKostenKontrolleSet()
        {
            // Lookup for "KOKostenKontrolleSet"; a found type replaces the dummy entirely.
            Type dbo = AssemblyHandler.PInstance.GetTypeForName("Ch.Norrolix.OpenEyeKO.DbObjects.KOKostenKontrolleSet", "kodll");
            if (dbo != null)
                return (IKOKostenKontrolleSet)Activator.CreateInstance(dbo);
            // Dummy "IKOKostenKontrolleSetDummy" uses IKOKostenKontrolleSetBase and
            // IServiceInfoSet.
            return (IKOKostenKontrolleSet)CodeEmulator.CreateInstance(true, "IKOKostenKontrolleSetDummy", "Ch.Norrolix.Services", typeof(IKOKostenKontrolleSet), new Type[] { typeof(IKOKostenKontrolleSetBase), typeof(IServiceInfoSet) });
        }
        /// <summary>
        /// Kapselt die Erzeugung des IKODaKontierung-Service. 
        /// </summary>
        public static IKODaKontierung CreateIKODaKontierung()
        {
            // Looks up "Ch.Norrolix.OpenEyeKO.DbObjects.KODaKontierung", which is a separate class
            // from KOKontierung above and has its own interface.
            Type dbo = AssemblyHandler.PInstance.GetTypeForName("Ch.Norrolix.OpenEyeKO.DbObjects.KODaKontierung", "kodll");
            if (dbo != null)
                return (IKODaKontierung)Activator.CreateInstance(dbo);
            // Fallback "IKODaKontierungDummy" for IKODaKontierung, with IKODaKontierungBase and
            // IServiceInfo.
            return (IKODaKontierung)CodeEmulator.CreateInstance(true, "IKODaKontierungDummy", "Ch.Norrolix.Services", typeof(IKODaKontierung), new Type[] { typeof(IKODaKontierungBase), typeof(IServiceInfo) });
        }
        /// <summary>
        /// Kapselt die Erzeugung des IKODaKontierungSet-Service. 
        /// </summary>
        public static IKODaKontierungSet CreateIKODaKontierungSet()
        {
            // Lookup for "KODaKontierungSet" under "kodll".
            Type dbo = AssemblyHandler.PInstance.GetTypeForName("Ch.Norrolix.OpenEyeKO.DbObjects.KODaKontierungSet", "kodll");
            if (dbo != null)
                return (IKODaKontierungSet)Activator.CreateInstance(dbo);
            // Dummy "IKODaKontierungSetDummy" is given IKODaKontierungSetBase and IServiceInfoSet.
            return (IKODaKontierungSet)CodeEmulator.CreateInstance(true, "IKODaKontierungSetDummy", "Ch.Norrolix.Services", typeof(IKODaKontierungSet), new Type[] { typeof(IKODaKontierungSetBase), typeof(IServiceInfoSet) });
        }
        /// <summary>
        /// Kapselt die Erzeugung des IKOZusatzleistungenAbr-Service. 
        /// </summary>
        public static IKOZusatzleistungenAbr CreateIKOZusatzleistungenAbr()
        {
            // Looks up "Ch.Norrolix.OpenEyeKO.DbObjects.KOZusatzleistungenAbr"; the string must
            // match the full class name, namespace included.
            Type dbo = AssemblyHandler.PInstance.GetTypeForName("Ch.Norrolix.OpenEyeKO.DbObjects.KOZusatzleistungenAbr", "kodll");
            if (dbo != null)
                return (IKOZusatzleistungenAbr)Activator.CreateInstance(dbo);
            // Builds "IKOZusatzleistungenAbrDummy" for IKOZusatzleistungenAbr with
            // IKOZusatzleistungenAbrBase and IServiceInfo.
            return (IKOZusatzleistungenAbr)CodeEmulator.CreateInstance(true, "IKOZusatzleistungenAbrDummy", "Ch.Norrolix.Services", typeof(IKOZusatzleistungenAbr), new Type[] { typeof(IKOZusatzleistungenAbrBase), typeof(IServiceInfo) });
        }
        /// <summary>
        /// Kapselt die Erzeugung des IKOZusatzleistungenAbrSet-Service. 
        /// </summary>
        public static IKOZusatzleistungenAbrSet CreateIKOZusatzleistungenAbrSet()
        {
            // Lookup for "KOZusatzleistungenAbrSet"; a type that exists but has no public
            // parameterless constructor makes Activator throw here.
            Type dbo = AssemblyHandler.PInstance.GetTypeForName("Ch.Norrolix.OpenEyeKO.DbObjects.KOZusatzleistungenAbrSet", "kodll");
            if (dbo != null)
                return (IKOZusatzleistungenAbrSet)Activator.CreateInstance(dbo);
            // Fallback "IKOZusatzleistungenAbrSetDummy" uses IKOZusatzleistungenAbrSetBase and
            // IServiceInfoSet.
            return (IKOZusatzleistungenAbrSet)CodeEmulator.CreateInstance(true, "IKOZusatzleistungenAbrSetDummy", "Ch.Norrolix.Services", typeof(IKOZusatzleistungenAbrSet), new Type[] { typeof(IKOZusatzleistungenAbrSetBase), typeof(IServiceInfoSet) });
        }
        /// <summary>
        /// Kapselt die Erzeugung des IKORueckFordBemueh-Service. 
        /// </summary>
        public static IKORueckFordBemueh CreateIKORueckFordBemueh()
        {
            // Looks up "Ch.Norrolix.OpenEyeKO.DbObjects.KORueckFordBemueh" under "kodll".
            Type dbo = AssemblyHandler.PInstance.GetTypeForName("Ch.Norrolix.OpenEyeKO.DbObjects.KORueckFordBemueh", "kodll");
            if (dbo != null)
                return (IKORueckFordBemueh)Activator.CreateInstance(dbo);
            // Dummy "IKORueckFordBemuehDummy" for IKORueckFordBemueh, with IKORueckFordBemuehBase
            // and IServiceInfo.
            return (IKORueckFordBemueh)CodeEmulator.CreateInstance(true, "IKORueckFordBemuehDummy", "Ch.Norrolix.Services", typeof(IKORueckFordBemueh), new Type[] { typeof(IKORueckFordBemuehBase), typeof(IServiceInfo) });
        }
        /// <summary>
        /// Kapselt die Erzeugung des IKORueckFordBemuehSet-Service. 
        /// </summary>
        public static IKORueckFordBemuehSet CreateIKORueckFordBemuehSet()
        {
            // Lookup for "KORueckFordBemuehSet", the Set partner of the method above.
            Type dbo = AssemblyHandler.PInstance.GetTypeForName("Ch.Norrolix.OpenEyeKO.DbObjects.KORueckFordBemuehSet", "kodll");
            if (dbo != null)
                return (IKORueckFordBemuehSet)Activator.CreateInstance(dbo);
            // Fallback "IKORueckFordBemuehSetDummy" carries IKORueckFordBemuehSetBase and
            // IServiceInfoSet.
            return (IKORueckFordBemuehSet)CodeEmulator.CreateInstance(true, "IKORueckFordBemuehSetDummy", "Ch.Norrolix.Services", typeof(IKORueckFordBemuehSet), new Type[] { typeof(IKORueckFordBemuehSetBase), typeof(IServiceInfoSet) });
        }
        /// <summary>
        /// Kapselt die Erzeugung des IKORueckFordRech-Service. 
        /// </summary>
        public static IKORueckFordRech CreateIKORueckFordRech()
        {
            // Looks up "Ch.Norrolix.OpenEyeKO.DbObjects.KORueckFordRech"; a non-null Type is
            // instantiated and cast to IKORueckFordRech.
            Type dbo = AssemblyHandler.PInstance.GetTypeForName("Ch.Norrolix.OpenEyeKO.DbObjects.KORueckFordRech", "kodll");
            if (dbo != null)
                return (IKORueckFordRech)Activator.CreateInstance(dbo);
            // Builds "IKORueckFordRechDummy" with IKORueckFordRechBase and IServiceInfo when the
            // lookup found nothing.
            return (IKORueckFordRech)CodeEmulator.CreateInstance(true, "IKORueckFordRechDummy", "Ch.Norrolix.Services", typeof(IKORueckFordRech), new Type[] { typeof(IKORueckFordRechBase), typeof(IServiceInfo) });
        }
        /// <summary>
        /// Kapselt die Erzeugung des IKORueckFordRechSet-Service. 
        /// </summary>
        public static IKORueckFordRechSet CreateIKORueckFordRechSet()
        {
            // Lookup for "KORueckFordRechSet", the last of the Set services created here.
            Type dbo = AssemblyHandler.PInstance.GetTypeForName("Ch.Norrolix.OpenEyeKO.DbObjects.KORueckFordRechSet", "kodll");
            if (dbo != null)
                return (IKORueckFordRechSet)Activator.CreateInstance(dbo);
            // Dummy "IKORueckFordRechSetDummy" uses IKORueckFordRechSetBase and IServiceInfoSet,
            // the same Set pattern as every other pair.
            return (IKORueckFordRechSet)CodeEmulator.CreateInstance(true, "IKORueckFordRechSetDummy", "Ch.Norrolix.Services", typeof(IKORueckFordRechSet), new Type[] { typeof(IKORueckFordRechSetBase), typeof(IServiceInfoSet) });
        }

        /// <summary>
        /// Builds the fallback object for each of the interfaces the Create methods serve, in the
        /// same order and with the same arguments, without first asking AssemblyHandler for a real
        /// type. Each attempt has its own try block, so an exception from one CreateInstance call
        /// or its cast is logged through LoggerIG.FatalEx under the IKOServiceCreator type and the
        /// remaining interfaces are still tried. The created objects are only held in a local and
        /// dropped, so the log is the sole outcome; a fallback call changed in a Create method must
        /// be changed here too.
        /// </summary>
        public static void Test()
        {
            // ***** IKOBudgetArtikel *****
            try { object o = (IKOBudgetArtikel)CodeEmulator.CreateInstance(true, "IKOBudgetArtikelDummy", "Ch.Norrolix.Services", typeof(IKOBudgetArtikel), new Type[] { typeof(IKOBudgetArtikelBase), typeof(IServiceInfo) }); }
            catch (Exception ex) { LoggerIG.FatalEx(typeof(IKOServiceCreator), ex); }

            // ***** IKOBudgetArtikelSet *****
            try { object o = (IKOBudgetArtikelSet)CodeEmulator.CreateInstance(true, "IKOBudgetArtikelSetDummy", "Ch.Norrolix.Services", typeof(IKOBudgetArtikelSet), new Type[] { typeof(IKOBudgetArtikelSetBase), typeof(IServiceInfoSet) }); }
            catch (Exception ex) { LoggerIG.FatalEx(typeof(IKOServiceCreator), ex); }

            // ***** IKOKontierung *****
            try { object o = (IKOKontierung)CodeEmulator.CreateInstance(true, "IKOKontierungDummy", "Ch.Norrolix.Services", typeof(IKOKontierung), new Type[] { typeof(IKOKontierungBase), typeof(IServiceInfo) }); }
            catch (Exception ex) { LoggerIG.FatalEx(typeof(IKOServiceCreator), ex); }

            // ***** IKOKontierungSet *****
            try { object o = (IKOKontierungSet)CodeEmulator.CreateInstance(true, "IKOKontierungSetDummy", "Ch.Norrolix.Services", typeof(IKOKontierungSet), new Type[] { typeof(IKOKontierungSetBase), typeof(IServiceInfoSet) }); }
            catch (Exception ex) { LoggerIG.FatalEx(typeof(IKOServiceCreator), ex); }

            // ***** IKOVwKonto *****
            try { object o = (IKOVwKonto)CodeEmulator.CreateInstance(true, "IKOVwKontoDummy", "Ch.Norrolix.Services", typeof(IKOVwKonto), new Type[] { typeof(IKOVwKontoBase), typeof(IServiceInfo) }); }
            catch (Exception ex) { LoggerIG.FatalEx(typeof(IKOServiceCreator), ex); }

            // ***** IKOVwKontoSet *****
            try { object o = (IKOVwKontoSet)CodeEmulator.CreateInstance(true, "IKOVwKontoSetDummy", "Ch.Norrolix.Services", typeof(IKOVwKontoSet), new Type[] { typeof(IKOVwKontoSetBase), typeof(IServiceInfoSet) }); }
            catch (Exception ex) { LoggerIG.FatalEx(typeof(IKOServiceCreator), ex); }

            // ***** IKOZtArt *****
            try { object o = (IKOZtArt)CodeEmulator.CreateInstance(true, "IKOZtArtDummy", "Ch.Norrolix.Services", typeof(IKOZtArt), new Type[] { typeof(IKOZtArtBase), typeof(IServiceInfo) }); }
            catch (Exception ex) { LoggerIG.FatalEx(typeof(IKOServiceCreator), ex); }

            // ***** IKOZtArtSet *****
            try { object o = (IKOZtArtSet)CodeEmulator.CreateInstance(true, "IKOZtArtSetDummy", "Ch.Norrolix.Services", typeof(IKOZtArtSet), new Type[] { typeof(IKOZtArtSetBase), typeof(IServiceInfoSet) }); }
            catch (Exception ex) { LoggerIG.FatalEx(typeof(IKOServiceCreator), ex); }

            // ***** IKOFuZtBez *****
            try { object o = (IKOFuZtBez)CodeEmulator.CreateInstance(true, "IKOFuZtBezDummy", "Ch.Norrolix.Services", typeof(IKOFuZtBez), new Type[] { typeof(IKOFuZtBezBase), typeof(IServiceInfo) }); }
            catch (Exception ex) { LoggerIG.FatalEx(typeof(IKOServiceCreator), ex); }

            // ***** IKOFuZtBezSet *****
            try { object o = (IKOFuZtBezSet)CodeEmulator.CreateInstance(true, "IKOFuZtBezSetDummy", "Ch.Norrolix.Services", typeof(IKOFuZtBezSet), new Type[] { typeof(IKOFuZtBezSetBase), typeof(IServiceInfoSet) }); }
            catch (Exception ex) { LoggerIG.FatalEx(typeof(IKOServiceCreator), ex); }

            // ***** IKODaBuchung *****
            try { object o = (IKODaBuchung)CodeEmulator.CreateInstance(true, "IKODaBuchungDummy", "Ch.Norrolix.Services", typeof(IKODaBuchung), new Type[] { typeof(IKODaBuchungBase), typeof(IServiceInfo) }); }
            catch (Exception ex) { LoggerIG.FatalEx(typeof(IKOServiceCreator), ex); }

            // ***** IKODaBuchungSet *****
            try { object o = (IKODaBuchungSet)CodeEmulator.CreateInstance(true, "IKODaBuchungSetDummy", "Ch.Norrolix.Services", typeof(IKODaBuchungSet), new Type[] { typeof(IKODaBuchungSetBase), typeof(IServiceInfoSet) }); }
            catch (Exception ex) { LoggerIG.FatalEx(typeof(IKOServiceCreator), ex); }

            // ***** IKODauerAuftr *****
            try { object o = (IKODauerAuftr)CodeEmulator.CreateInstance(true, "IKODauerAuftrDummy", "Ch.Norrolix.Services", typeof(IKODauerAuftr), new Type[] { typeof(IKODauerAuftrBase), typeof(IServiceInfo) }); }
            catch (Exception ex) { LoggerIG.FatalEx(typeof(IKOServiceCreator), ex); }

            // ***** IKODauerAuftrSet *****
            try { object o = (IKODauerAuftrSet)CodeEmulator.CreateInstance(true, "IKODauerAuftrSetDummy", "Ch.Norrolix.Services", typeof(IKODauerAuftrSet), new Type[] { typeof(IKODauerAuftrSetBase), typeof(IServiceInfoSet) }); }
            catch (Exception ex) { LoggerIG.FatalEx(typeof(IKOServiceCreator), ex); }

            // ***** IKOKostenKontrolle *****
            try { object o = (IKOKostenKontrolle)CodeEmulator.CreateInstance(true, "IKOKostenKontrolleDummy", "Ch.Norrolix.Services", typeof(IKOKostenKontrolle), new Type[] { typeof(IKOKostenKontrolleBase), typeof(IServiceInfo) }); }
            catch (Exception ex) { LoggerIG.FatalEx(typeof(IKOServiceCreator), ex); }

            // ***** IKOKostenKontrolleSet *****
            try { object o = (IKOKostenKontrolleSet)CodeEmulator.CreateInstance(true, "IKOKostenKontrolleSetDummy", "Ch.Norrolix.Services", typeof(IKOKostenKontrolleSet), new Type[] { typeof(IKOKostenKontrolleSetBase), typeof(IServiceInfoSet) }); }
            catch (Exception ex) { LoggerIG.FatalEx(typeof(IKOServiceCreator), ex); }

            // ***** IKODaKontierung *****
            try { object o = (IKODaKontierung)CodeEmulator.CreateInstance(true, "IKODaKontierungDummy", "Ch.Norrolix.Services", typeof(IKODaKontierung), new Type[] { typeof(IKODaKontierungBase), typeof(IServiceInfo) }); }
            catch (Exception ex) { LoggerIG.FatalEx(typeof(IKOServiceCreator), ex); }

            // ***** IKODaKontierungSet *****
            try { object o = (IKODaKontierungSet)CodeEmulator.CreateInstance(true, "IKODaKontierungSetDummy", "Ch.Norrolix.Services", typeof(IKODaKontierungSet), new Type[] { typeof(IKODaKontierungSetBase), typeof(IServiceInfoSet) }); }
            catch (Exception ex) { LoggerIG.FatalEx(typeof(IKOServiceCreator), ex); }

            // ***** IKOZusatzleistungenAbr *****
            try { object o = (IKOZusatzleistungenAbr)CodeEmulator.CreateInstance(true, "IKOZusatzleistungenAbrDummy", "Ch.Norrolix.Services", typeof(IKOZusatzleistungenAbr), new Type[] { typeof(IKOZusatzleistungenAbrBase), typeof(IServiceInfo) }); }
            catch (Exception ex) { LoggerIG.FatalEx(typeof(IKOServiceCreator), ex); }

            // ***** IKOZusatzleistungenAbrSet *****
            try { object o = (IKOZusatzleistungenAbrSet)CodeEmulator.CreateInstance(true, "IKOZusatzleistungenAbrSetDummy", "Ch.Norrolix.Services", typeof(IKOZusatzleistungenAbrSet), new Type[] { typeof(IKOZusatzleistungenAbrSetBase), typeof(IServiceInfoSet) }); }
            catch (Exception ex) { LoggerIG.FatalEx(typeof(IKOServiceCreator), ex); }

            // ***** IKORueckFordBemueh *****
            try { object o = (IKORueckFordBemueh)CodeEmulator.CreateInstance(true, "IKORueckFordBemuehDummy", "Ch.Norrolix.Services", typeof(IKORueckFordBemueh), new Type[] { typeof(IKORueckFordBemuehBase), typeof(IServiceInfo) }); }
            catch (Exception ex) { LoggerIG.FatalEx(typeof(IKOServiceCreator), ex); }

            // ***** IKORueckFordBemuehSet *****
            try { object o = (IKORueckFordBemuehSet)CodeEmulator.CreateInstance(true, "IKORueckFordBemuehSetDummy", "Ch.Norrolix.Services", typeof(IKORueckFordBemuehSet), new Type[] { typeof(IKORueckFordBemuehSetBase), typeof(IServiceInfoSet) }); }
            catch (Exception ex) { LoggerIG.FatalEx(typeof(IKOServiceCreator), ex); }

            // ***** IKORueckFordRech *****
            try { object o = (IKORueckFordRech)CodeEmulator.CreateInstance(true, "IKORueckFordRechDummy", "Ch.Norrolix.Services", typeof(IKORueckFordRech), new Type[] { typeof(IKORueckFordRechBase), typeof(IServiceInfo) }); }
            catch (Exception ex) { LoggerIG.FatalEx(typeof(IKOServiceCreator), ex); }

            // ***** IKORueckFordRechSet *****
            try { object o = (IKORueckFordRechSet)CodeEmulator.CreateInstance(true, "IKORueckFordRechSetDummy", "Ch.Norrolix.Services", typeof(IKORueckFordRechSet), new Type[] { typeof(IKORueckFordRechSetBase), typeof(IServiceInfoSet) }); }
            catch (Exception ex) { LoggerIG.FatalEx(typeof(IKOServiceCreator), ex); }
        }
    }
}
