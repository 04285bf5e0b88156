/*
 * Builds report-object-type objects and their sets: each factory looks up a concrete type by full
 * name in the "rpdll" assembly and creates it, and if the lookup returns null it asks CodeEmulator
 * for a "Dummy" instance of the interface instead. Test runs only the fallback path for both and
 * logs failures.
 */
using System;
using Ch.QuaroRa;

namespace Ch.Norrolix.Services
{
  public class IRPServiceCreator
  {
    //*****************************************************************
    public static IRPReportObjTyp CreateIRPReportObjTyp()
    {
      Type type = AssemblyHandler.PInstance.GetTypeForName("Ch.Norrolix.OpenEyeRP.DbObjects.RPReportObjTyp", "rpdll");
      if (type != null)
      {
        // Activator.CreateInstance needs a public parameterless constructor, and the cast throws
        // InvalidCastException if the loaded type does not implement IRPReportObjTyp.
        return (IRPReportObjTyp)Activator.CreateInstance(type);
      }
      // Reached only when the lookup returned null; a failure here is not caught and reaches the
      // caller.
      return (IRPReportObjTyp)CodeEmulator.CreateInstance(true, "IRPReportObjTypDummy", "Ch.Norrolix.Services", typeof(IRPReportObjTyp), new Type[] { typeof(IRPReportObjTypBase), typeof(IServiceInfo) });

    }

    //*****************************************************************
    public static IRPReportObjTypSet CreateIRPReportObjTypSet()
    {
      Type type = AssemblyHandler.PInstance.GetTypeForName("Ch.Norrolix.OpenEyeRP.DbObjects.RPReportObjTypSet", "rpdll");
      if (type != null)
      {
        return (IRPReportObjTypSet)Activator.CreateInstance(type);
      }
      return (IRPReportObjTypSet)CodeEmulator.CreateInstance(true, "IRPReportObjTypSetDummy", "Ch.Norrolix.Services", typeof(IRPReportObjTypSet), new Type[] { typeof(IRPReportObjTypSetBase), typeof(IServiceInfoSet) });

    }

    //*****************************************************************  
    public static void Test()
    {
      // Each creation has its own try, so a failure in the first does not skip the second.
      try
      {
        IRPReportObjTyp repdok = (IRPReportObjTyp)CodeEmulator.CreateInstance(true, "IRPReportObjTypDummy", "Ch.Norrolix.Services", typeof(IRPReportObjTyp), new Type[] { typeof(IRPReportObjTypBase), typeof(IServiceInfo) });
      }
      catch (Exception ex)
      {
        LoggerIG.FatalEx(typeof(IRPServiceCreator), ex);
      }

      try
      {
        IRPReportObjTypSet repdokset = (IRPReportObjTypSet)CodeEmulator.CreateInstance(true, "IRPReportObjTypSetDummy", "Ch.Norrolix.Services", typeof(IRPReportObjTypSet), new Type[] { typeof(IRPReportObjTypSetBase), typeof(IServiceInfoSet) });

      }
      catch (Exception ex)
      {
        LoggerIG.FatalEx(typeof(IRPServiceCreator), ex);
      }
    }

  }


}
