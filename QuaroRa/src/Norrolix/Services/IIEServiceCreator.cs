/*
 * Creates the ZemisRecord object and its set by looking up a concrete type through
 * AssemblyHandler.PInstance. If the lookup returns null, it builds a dummy through
 * CodeEmulator.CreateInstance instead. Test runs both fallbacks on their own and logs any
 * failures.
 */
using System;
using Ch.QuaroRa;


namespace Ch.Norrolix.Services
{
    #region IIEServiceCreator

    public class IIEServiceCreator 
    {
        public static IIEZemisRecord CreateIIEZemisRecord()
        {
            // The second argument here is "iedll", where IICServiceCreator passes "icdll". When a
            // type comes back, Activator.CreateInstance needs a public parameterless constructor
            // on it.
            Type myType = Ch.QuaroRa.AssemblyHandler.PInstance.GetTypeForName("Ch.Norrolix.OpenEyeIE.DbObjects.IEZemisRecord","iedll");
            if (myType != null)
            {
                return (IIEZemisRecord)Activator.CreateInstance(myType);
            }
            return (IIEZemisRecord)Ch.QuaroRa.CodeEmulator.CreateInstance(true, "IIEZemisRecordDummy", "Ch.Norrolix.Services", typeof(IIEZemisRecord), new Type[] { typeof(IIEZemisRecordBase), typeof(IServiceInfo) });
        }
        public static IIEZemisRecordSet CreateIIEZemisRecordSet()
        {
            Type myType = Ch.QuaroRa.AssemblyHandler.PInstance.GetTypeForName("Ch.Norrolix.OpenEyeIE.DbObjects.IEZemisRecordSet", "iedll");
            if (myType != null)
            {
                return (IIEZemisRecordSet)Activator.CreateInstance(myType);
            }
            // The set variant pairs IIEZemisRecordSetBase with IServiceInfoSet rather than
            // IServiceInfo.
            return (IIEZemisRecordSet)Ch.QuaroRa.CodeEmulator.CreateInstance(true, "IIEZemisRecordSetDummy", "Ch.Norrolix.Services", typeof(IIEZemisRecordSet), new Type[] { typeof(IIEZemisRecordSetBase), typeof(IServiceInfoSet) });
        }
        /// <summary>
        /// Mirrors the fallback calls above argument for argument. Each try block catches and logs
        /// through LoggerIG.FatalEx, so the second call still runs if the first throws.
        /// </summary>
        public static void Test()
        {
            try
            {
                IIEZemisRecord Test1 = (IIEZemisRecord)Ch.QuaroRa.CodeEmulator.CreateInstance(true, "IIEZemisRecordDummy", "Ch.Norrolix.Services", typeof(IIEZemisRecord), new Type[] { typeof(IIEZemisRecordBase), typeof(IServiceInfo) });
            }
            catch (Exception ex1)
            {
                LoggerIG.FatalEx(typeof(IIEServiceCreator), ex1);
            }

            try
            {
                IIEZemisRecordSet Test = (IIEZemisRecordSet)Ch.QuaroRa.CodeEmulator.CreateInstance(true, "IIEZemisRecordSetDummy", "Ch.Norrolix.Services", typeof(IIEZemisRecordSet), new Type[] { typeof(IIEZemisRecordSetBase), typeof(IServiceInfoSet) });
            }
            catch (Exception ex2)
            {
                LoggerIG.FatalEx(typeof(IIEServiceCreator), ex2);
            }

        }
    }
    #endregion // IIEServiceCreator

}
