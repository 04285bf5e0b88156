/*
 * Hands out objects for ten interfaces, five of them single items and five the matching sets. Each
 * factory first asks AssemblyHandler.PInstance.GetTypeForName for a concrete class by its full
 * name, with "ihdll" as the second argument, and builds it with Activator.CreateInstance. If no
 * type comes back, it calls CodeEmulator.CreateInstance with a name ending in Dummy in this
 * namespace, the requested interface, and two more types: a Base type plus IServiceInfo for single
 * items, or IServiceInfoSet for sets. The class keeps no state, so the factories can be called in
 * any order. Test runs each fallback call once and logs every failure.
 */
using System;
using Ch.QuaroRa;

namespace Ch.Norrolix.Services
{
    /// <summary>
    /// All members are static. Adding a new interface pair means two factories plus two matching
    /// blocks in Test, keeping the class name, the Dummy name, the interface and the two extra
    /// types in step.
    /// </summary>
    public class IIHServiceCreator
    {
        /// <summary>
        /// Returns the looked-up class when the lookup finds it, otherwise the CodeEmulator result.
        /// The signature does not tell the caller which path produced the object.
        /// </summary>
        public static IIHCustomControl CreateIIHCustomControl()
        {
            // The lookup goes by this exact string, namespace included. If a typo makes the lookup
            // return null, nothing throws here, and the call quietly takes the fallback branch.
            const string cTheirCustomClass = "Ch.Norrolix.NorrolixHelp.DbObjects.IHCustomControl";
            // The lookup runs again on every call, because this class caches neither the Type nor
            // any instance.
            Type lCustomClass = AssemblyHandler.PInstance.GetTypeForName(cTheirCustomClass, "ihdll");
            // Only a null Type selects the fallback. That call pairs IIHCustomControl with
            // IIHCustomControlBase and IServiceInfo, and the cast throws if the returned object
            // does not implement the interface.
            if (lCustomClass != null)
            {
                // The add-on class must have a public parameterless constructor and must implement
                // IIHCustomControl, otherwise this line throws instead of falling back.
                return (IIHCustomControl)Activator.CreateInstance(lCustomClass);
            }
            else
                return (IIHCustomControl)CodeEmulator.CreateInstance(true, "IIHCustomControlDummy", "Ch.Norrolix.Services", typeof(IIHCustomControl), new Type[] { typeof(IIHCustomControlBase), typeof(IServiceInfo) });
        }

        /// <summary>
        /// Set counterpart of CreateIIHCustomControl, with the same lookup and fallback. Here the
        /// fallback pairs IIHCustomControlSetBase with IServiceInfoSet instead of IServiceInfo.
        /// </summary>
        public static IIHCustomControlSet CreateIIHCustomControlSet()
        {
            const string cTheirCustomClass = "Ch.Norrolix.NorrolixHelp.DbObjects.IHCustomControlSet";
            Type lCustomClass = AssemblyHandler.PInstance.GetTypeForName(cTheirCustomClass, "ihdll");
            if (lCustomClass != null)
            {
                // As in the single-item factory, Activator needs a public parameterless
                // constructor. The cast throws if the class found does not implement
                // IIHCustomControlSet.
                return (IIHCustomControlSet)Activator.CreateInstance(lCustomClass);
            }
            else
                return (IIHCustomControlSet)CodeEmulator.CreateInstance(true, "IIHCustomControlSetDummy", "Ch.Norrolix.Services", typeof(IIHCustomControlSet), new Type[] { typeof(IIHCustomControlSetBase), typeof(IServiceInfoSet) });
        }

        /// <summary>
        /// Same pattern as CreateIIHCustomControl, for control values.
        /// </summary>
        public static IIHControlValues CreateIIHControlValues()
        {
            // The looked-up name, the Dummy name and the Base type all share the ControlValues
            // stem. Renaming one without the others sends a different name to each call.
            const string cTheirCustomClass = "Ch.Norrolix.NorrolixHelp.DbObjects.IHControlValues";
            Type lCustomClass = AssemblyHandler.PInstance.GetTypeForName(cTheirCustomClass, "ihdll");
            if (lCustomClass != null)
            {
                return (IIHControlValues)Activator.CreateInstance(lCustomClass);
            }
            else
                return (IIHControlValues)CodeEmulator.CreateInstance(true, "IIHControlValuesDummy", "Ch.Norrolix.Services", typeof(IIHControlValues), new Type[] { typeof(IIHControlValuesBase), typeof(IServiceInfo) });
        }

        /// <summary>
        /// Same pattern as CreateIIHCustomControlSet, for control value sets.
        /// </summary>
        public static IIHControlValuesSet CreateIIHControlValuesSet()
        {
            // The Set suffix appears in five places for this pair: the looked-up class, the
            // interface, the Dummy name, the Base type and the IServiceInfoSet choice.
            const string cTheirCustomClass = "Ch.Norrolix.NorrolixHelp.DbObjects.IHControlValuesSet";
            Type lCustomClass = AssemblyHandler.PInstance.GetTypeForName(cTheirCustomClass, "ihdll");
            if (lCustomClass != null)
            {
                return (IIHControlValuesSet)Activator.CreateInstance(lCustomClass);
            }
            else
                return (IIHControlValuesSet)CodeEmulator.CreateInstance(true, "IIHControlValuesSetDummy", "Ch.Norrolix.Services", typeof(IIHControlValuesSet), new Type[] { typeof(IIHControlValuesSetBase), typeof(IServiceInfoSet) });
        }

        /// <summary>
        /// Same pattern as CreateIIHCustomControl, for grid layouts.
        /// </summary>
        public static IIHGridExLayout CreateIIHGridExLayout()
        {
            // GridEx is part of every name for this pair, so it must stay when the strings are
            // edited, because the lookup matches the whole string.
            const string cTheirCustomClass = "Ch.Norrolix.NorrolixHelp.DbObjects.IHGridExLayout";
            Type lCustomClass = AssemblyHandler.PInstance.GetTypeForName(cTheirCustomClass, "ihdll");
            if (lCustomClass != null)
            {
                return (IIHGridExLayout)Activator.CreateInstance(lCustomClass);
            }
            else
                return (IIHGridExLayout)CodeEmulator.CreateInstance(true, "IIHGridExLayoutDummy", "Ch.Norrolix.Services", typeof(IIHGridExLayout), new Type[] { typeof(IIHGridExLayoutBase), typeof(IServiceInfo) });
        }

        /// <summary>
        /// Same pattern as CreateIIHCustomControlSet, for grid layout sets.
        /// </summary>
        public static IIHGridExLayoutSet CreateIIHGridExLayoutSet()
        {
            // If the lookup returns null, this factory passes IIHGridExLayoutSetBase and
            // IServiceInfoSet to CodeEmulator, like every other set factory here.
            const string cTheirCustomClass = "Ch.Norrolix.NorrolixHelp.DbObjects.IHGridExLayoutSet";
            Type lCustomClass = AssemblyHandler.PInstance.GetTypeForName(cTheirCustomClass, "ihdll");
            if (lCustomClass != null)
            {
                return (IIHGridExLayoutSet)Activator.CreateInstance(lCustomClass);
            }
            else
                return (IIHGridExLayoutSet)CodeEmulator.CreateInstance(true, "IIHGridExLayoutSetDummy", "Ch.Norrolix.Services", typeof(IIHGridExLayoutSet), new Type[] { typeof(IIHGridExLayoutSetBase), typeof(IServiceInfoSet) });
        }

        /// <summary>
        /// Same pattern as CreateIIHCustomControl, for usage function log entries.
        /// </summary>
        public static IIHUsageFunction CreateIIHUsageFunction()
        {
            // Single-item factory. Its fallback pairs IIHUsageFunctionBase with IServiceInfo, the
            // same second type the other single-item factories use.
            const string cTheirCustomClass = "Ch.Norrolix.NorrolixHelp.DbObjects.IHUsageFunction";
            Type lCustomClass = AssemblyHandler.PInstance.GetTypeForName(cTheirCustomClass, "ihdll");
            if (lCustomClass != null)
            {
                return (IIHUsageFunction)Activator.CreateInstance(lCustomClass);
            }
            else
                return (IIHUsageFunction)CodeEmulator.CreateInstance(true, "IIHUsageFunctionDummy", "Ch.Norrolix.Services", typeof(IIHUsageFunction), new Type[] { typeof(IIHUsageFunctionBase), typeof(IServiceInfo) });
        }

        /// <summary>
        /// Same pattern as CreateIIHCustomControlSet, for usage function log sets.
        /// </summary>
        public static IIHUsageFunctionSet CreateIIHUsageFunctionSet()
        {
            // Same lookup-then-fallback flow. Only the type name, the Dummy name and the Base type
            // differ from CreateIIHUsageFunction.
            const string cTheirCustomClass = "Ch.Norrolix.NorrolixHelp.DbObjects.IHUsageFunctionSet";
            Type lCustomClass = AssemblyHandler.PInstance.GetTypeForName(cTheirCustomClass, "ihdll");
            if (lCustomClass != null)
            {
                return (IIHUsageFunctionSet)Activator.CreateInstance(lCustomClass);
            }
            else
                return (IIHUsageFunctionSet)CodeEmulator.CreateInstance(true, "IIHUsageFunctionSetDummy", "Ch.Norrolix.Services", typeof(IIHUsageFunctionSet), new Type[] { typeof(IIHUsageFunctionSetBase), typeof(IServiceInfoSet) });
        }

        /// <summary>
        /// Same pattern as CreateIIHCustomControl, for usage login log entries.
        /// </summary>
        public static IIHUsageLogin CreateIIHUsageLogin()
        {
            // This factory and CreateIIHUsageLoginSet are the last pair. Test has blocks for the
            // same ten fallback calls in the same order.
            const string cTheirCustomClass = "Ch.Norrolix.NorrolixHelp.DbObjects.IHUsageLogin";
            Type lCustomClass = AssemblyHandler.PInstance.GetTypeForName(cTheirCustomClass, "ihdll");
            if (lCustomClass != null)
            {
                return (IIHUsageLogin)Activator.CreateInstance(lCustomClass);
            }
            else
                return (IIHUsageLogin)CodeEmulator.CreateInstance(true, "IIHUsageLoginDummy", "Ch.Norrolix.Services", typeof(IIHUsageLogin), new Type[] { typeof(IIHUsageLoginBase), typeof(IServiceInfo) });
        }

        /// <summary>
        /// Same pattern as CreateIIHCustomControlSet, for usage login log sets.
        /// </summary>
        public static IIHUsageLoginSet CreateIIHUsageLoginSet()
        {
            // Like the other set factories, it returns the object built by Activator when the
            // lookup finds the class. Otherwise it returns the CodeEmulator result cast to
            // IIHUsageLoginSet.
            const string cTheirCustomClass = "Ch.Norrolix.NorrolixHelp.DbObjects.IHUsageLoginSet";
            Type lCustomClass = AssemblyHandler.PInstance.GetTypeForName(cTheirCustomClass, "ihdll");
            if (lCustomClass != null)
            {
                return (IIHUsageLoginSet)Activator.CreateInstance(lCustomClass);
            }
            else
                return (IIHUsageLoginSet)CodeEmulator.CreateInstance(true, "IIHUsageLoginSetDummy", "Ch.Norrolix.Services", typeof(IIHUsageLoginSet), new Type[] { typeof(IIHUsageLoginSetBase), typeof(IServiceInfoSet) });
        }

        /// <summary>
        /// Calls all ten CodeEmulator fallbacks directly and skips the lookup, so it exercises them
        /// even when the looked-up classes are present. Its arguments repeat those in the factories
        /// and must be edited in step with them.
        /// </summary>
        public static void Test()
        {
            // Each call has its own try block, so a failure for one interface is logged and the
            // remaining calls still run. None of these exceptions is rethrown.
            try
            {
                // The cast sits inside the try, so an object that does not implement the interface
                // is caught and logged like a creation failure.
                object lTemp = (IIHCustomControl)CodeEmulator.CreateInstance(true, "IIHCustomControlDummy", "Ch.Norrolix.Services", typeof(IIHCustomControl), new Type[] { typeof(IIHCustomControlBase), typeof(IServiceInfo) });
            }
            catch (Exception ex)
            {
                // Logged under this class's type so fallback generation failures are grouped with
                // the factory that would hit them at run time.
                Ch.QuaroRa.LoggerIG.FatalEx(typeof(Ch.Norrolix.Services.IIHServiceCreator), ex);
            }
            // This set block pairs IServiceInfoSet with the Base type, the same arguments as in
            // CreateIIHCustomControlSet.
            try
            {
                object lTemp = (IIHCustomControlSet)CodeEmulator.CreateInstance(true, "IIHCustomControlSetDummy", "Ch.Norrolix.Services", typeof(IIHCustomControlSet), new Type[] { typeof(IIHCustomControlSetBase), typeof(IServiceInfoSet) });
            }
            catch (Exception ex)
            {
                Ch.QuaroRa.LoggerIG.FatalEx(typeof(Ch.Norrolix.Services.IIHServiceCreator), ex);
            }
            // The order of the blocks follows the order of the factories, which makes it easier to
            // check that every fallback is covered.
            try
            {
                object lTemp = (IIHControlValues)CodeEmulator.CreateInstance(true, "IIHControlValuesDummy", "Ch.Norrolix.Services", typeof(IIHControlValues), new Type[] { typeof(IIHControlValuesBase), typeof(IServiceInfo) });
            }
            catch (Exception ex)
            {
                Ch.QuaroRa.LoggerIG.FatalEx(typeof(Ch.Norrolix.Services.IIHServiceCreator), ex);
            }
            try
            {
                object lTemp = (IIHControlValuesSet)CodeEmulator.CreateInstance(true, "IIHControlValuesSetDummy", "Ch.Norrolix.Services", typeof(IIHControlValuesSet), new Type[] { typeof(IIHControlValuesSetBase), typeof(IServiceInfoSet) });
            }
            catch (Exception ex)
            {
                Ch.QuaroRa.LoggerIG.FatalEx(typeof(Ch.Norrolix.Services.IIHServiceCreator), ex);
            }
            try
            {
                // Same arguments as the fallback in CreateIIHGridExLayout, so a failure logged
                // here means that factory's fallback would fail too.
                object lTemp = (IIHGridExLayout)CodeEmulator.CreateInstance(true, "IIHGridExLayoutDummy", "Ch.Norrolix.Services", typeof(IIHGridExLayout), new Type[] { typeof(IIHGridExLayoutBase), typeof(IServiceInfo) });
            }
            catch (Exception ex)
            {
                Ch.QuaroRa.LoggerIG.FatalEx(typeof(Ch.Norrolix.Services.IIHServiceCreator), ex);
            }
            try
            {
                object lTemp = (IIHGridExLayoutSet)CodeEmulator.CreateInstance(true, "IIHGridExLayoutSetDummy", "Ch.Norrolix.Services", typeof(IIHGridExLayoutSet), new Type[] { typeof(IIHGridExLayoutSetBase), typeof(IServiceInfoSet) });
            }
            catch (Exception ex)
            {
                Ch.QuaroRa.LoggerIG.FatalEx(typeof(Ch.Norrolix.Services.IIHServiceCreator), ex);
            }
            try
            {
                // Exercises the fallback of CreateIIHUsageFunction with the same Dummy name and
                // the same two extra types.
                object lTemp = (IIHUsageFunction)CodeEmulator.CreateInstance(true, "IIHUsageFunctionDummy", "Ch.Norrolix.Services", typeof(IIHUsageFunction), new Type[] { typeof(IIHUsageFunctionBase), typeof(IServiceInfo) });
            }
            catch (Exception ex)
            {
                Ch.QuaroRa.LoggerIG.FatalEx(typeof(Ch.Norrolix.Services.IIHServiceCreator), ex);
            }
            try
            {
                object lTemp = (IIHUsageFunctionSet)CodeEmulator.CreateInstance(true, "IIHUsageFunctionSetDummy", "Ch.Norrolix.Services", typeof(IIHUsageFunctionSet), new Type[] { typeof(IIHUsageFunctionSetBase), typeof(IServiceInfoSet) });
            }
            catch (Exception ex)
            {
                Ch.QuaroRa.LoggerIG.FatalEx(typeof(Ch.Norrolix.Services.IIHServiceCreator), ex);
            }
            try
            {
                object lTemp = (IIHUsageLogin)CodeEmulator.CreateInstance(true, "IIHUsageLoginDummy", "Ch.Norrolix.Services", typeof(IIHUsageLogin), new Type[] { typeof(IIHUsageLoginBase), typeof(IServiceInfo) });
            }
            catch (Exception ex)
            {
                Ch.QuaroRa.LoggerIG.FatalEx(typeof(Ch.Norrolix.Services.IIHServiceCreator), ex);
            }
            try
            {
                // Last block. A new factory needs a matching block added after this one, or its
                // fallback is never exercised by Test.
                object lTemp = (IIHUsageLoginSet)CodeEmulator.CreateInstance(true, "IIHUsageLoginSetDummy", "Ch.Norrolix.Services", typeof(IIHUsageLoginSet), new Type[] { typeof(IIHUsageLoginSetBase), typeof(IServiceInfoSet) });
            }
            catch (Exception ex)
            {
                // Every block logs under the same type, so only the exception itself tells which
                // interface failed.
                Ch.QuaroRa.LoggerIG.FatalEx(typeof(Ch.Norrolix.Services.IIHServiceCreator), ex);
            }
        }
    }
}
