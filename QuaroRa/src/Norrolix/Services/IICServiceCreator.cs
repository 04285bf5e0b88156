/*
 * Builds instances of four interfaces. Each factory first asks AssemblyHandler.PInstance for a
 * concrete type by its full name, and falls back to CodeEmulator.CreateInstance with a dummy type
 * name when that lookup returns null. All four methods follow the same two-step path and share no
 * state with one another. Test runs only the fallback path for each interface and logs any
 * exception instead of letting it escape.
 */
using System;
using Ch.QuaroRa;


namespace Ch.Norrolix.Services
{
    #region IICServiceCreator

    public class IICServiceCreator 
    {
        /// <summary>
        /// When a type is found, Activator.CreateInstance needs a public parameterless constructor
        /// on it, and the cast throws InvalidCastException if that type does not implement
        /// IICCaption.
        /// </summary>
        public static IICCaption CreateIICCaption()
        {
            Type myType = Ch.QuaroRa.AssemblyHandler.PInstance.GetTypeForName("Ch.Norrolix.NorrolixCaption.DbObjects.ICCaption","icdll");
            if (myType != null)
            {
                return (IICCaption)Activator.CreateInstance(myType);
            }
            // The fallback passes true, a dummy name, this namespace, the target interface and two
            // further interfaces. The set variants pass IServiceInfoSet where the single-object
            // variants pass IServiceInfo.
            return (IICCaption)Ch.QuaroRa.CodeEmulator.CreateInstance(true, "IICCaptionDummy", "Ch.Norrolix.Services", typeof(IICCaption), new Type[] { typeof(IICCaptionBase), typeof(IServiceInfo) });
        }
        public static IICCaptionSet CreateIICCaptionSet()
        {
            Type myType = Ch.QuaroRa.AssemblyHandler.PInstance.GetTypeForName("Ch.Norrolix.NorrolixCaption.DbObjects.ICCaptionSet", "icdll");
            if (myType != null)
            {
                return (IICCaptionSet)Activator.CreateInstance(myType);
            }
            return (IICCaptionSet)Ch.QuaroRa.CodeEmulator.CreateInstance(true, "IICCaptionSetDummy", "Ch.Norrolix.Services", typeof(IICCaptionSet), new Type[] { typeof(IICCaptionSetBase), typeof(IServiceInfoSet) });
        }
        public static IICCaptionGroup CreateIICCaptionGroup()
        {
            Type myType = Ch.QuaroRa.AssemblyHandler.PInstance.GetTypeForName("Ch.Norrolix.NorrolixCaption.DbObjects.ICCaptionGroup", "icdll");
            if (myType != null)
            {
                return (IICCaptionGroup)Activator.CreateInstance(myType);
            }
            return (IICCaptionGroup)Ch.QuaroRa.CodeEmulator.CreateInstance(true, "IICCaptionGroupDummy", "Ch.Norrolix.Services", typeof(IICCaptionGroup), new Type[] { typeof(IICCaptionGroupBase), typeof(IServiceInfo) });
        }
        public static IICCaptionGroupSet CreateIICCaptionGroupSet()
        {
            Type myType = Ch.QuaroRa.AssemblyHandler.PInstance.GetTypeForName("Ch.Norrolix.NorrolixCaption.DbObjects.ICCaptionGroupSet", "icdll");
            if (myType != null)
            {
                return (IICCaptionGroupSet)Activator.CreateInstance(myType);
            }
            return (IICCaptionGroupSet)Ch.QuaroRa.CodeEmulator.CreateInstance(true, "IICCaptionGroupSetDummy", "Ch.Norrolix.Services", typeof(IICCaptionGroupSet), new Type[] { typeof(IICCaptionGroupSetBase), typeof(IServiceInfoSet) });
        }
        /// <summary>
        /// Each call repeats the fallback arguments of the matching factory method, so changing one
        /// without the other makes Test check a different path. Every call sits in its own try
        /// block, so one failure does not skip the rest.
        /// </summary>
        public static void Test()
        {
            try
            {
                IICCaption Test1 = (IICCaption)Ch.QuaroRa.CodeEmulator.CreateInstance(true, "IICCaptionDummy", "Ch.Norrolix.Services", typeof(IICCaption), new Type[] { typeof(IICCaptionBase), typeof(IServiceInfo) });
            }
            catch (Exception ex1)
            {
                // The exception is logged with this class as its source and then swallowed, and
                // the created objects are discarded.
                LoggerIG.FatalEx(typeof(IICServiceCreator), ex1);
            }

            try
            {
                IICCaptionSet Test = (IICCaptionSet)Ch.QuaroRa.CodeEmulator.CreateInstance(true, "IICCaptionSetDummy", "Ch.Norrolix.Services", typeof(IICCaptionSet), new Type[] { typeof(IICCaptionSetBase), typeof(IServiceInfoSet) });
            }
            catch (Exception ex2)
            {
                LoggerIG.FatalEx(typeof(IICServiceCreator), ex2);
            }

            try
            {
                IICCaptionGroup Test2 = (IICCaptionGroup)Ch.QuaroRa.CodeEmulator.CreateInstance(true, "IICCaptionGroupDummy", "Ch.Norrolix.Services", typeof(IICCaptionGroup), new Type[] { typeof(IICCaptionGroupBase), typeof(IServiceInfo) });
            }
            catch (Exception ex3)
            {
                LoggerIG.FatalEx(typeof(IICServiceCreator), ex3);
            }

            try
            {
                IICCaptionGroupSet Test = (IICCaptionGroupSet)Ch.QuaroRa.CodeEmulator.CreateInstance(true, "IICCaptionGroupSetDummy", "Ch.Norrolix.Services", typeof(IICCaptionGroupSet), new Type[] { typeof(IICCaptionGroupSetBase), typeof(IServiceInfoSet) });
            }
            catch (Exception ex4)
            {
                LoggerIG.FatalEx(typeof(IICServiceCreator), ex4);
            }

        }
    }
    #endregion // IICServiceCreator

}
