/*
 * Creates the ECeBenutzerInGruppe object and its set behind their interfaces. Each Create method
 * looks up the concrete class by full name under the "ecdll" key and constructs it, or asks
 * CodeEmulator for an instance named after the interface plus Dummy when the lookup returns null.
 * Exceptions from either path are not caught and reach the caller.
 */
using Ch.QuaroRa;
using System;

namespace Ch.Norrolix.Services
{
	public class IECServiceCreator
	{
		public static IECeBenutzerInGruppe CreateIECeBenutzerInGruppe()
		{
			Type tMC = AssemblyHandler.PInstance.GetTypeForName("Ch.Norrolix.ECase.DbObjects.ECeBenutzerInGruppe", "ecdll");
			if (tMC != null)
				return (IECeBenutzerInGruppe)Activator.CreateInstance(tMC);
			else
				return (IECeBenutzerInGruppe)CodeEmulator.CreateInstance(true, "IECeBenutzerInGruppeDummy", "Ch.Norrolix.Services", typeof(IECeBenutzerInGruppe), new Type[] { typeof(IECeBenutzerInGruppeBase), typeof(IServiceInfo) });
		}

		/// <summary>
		/// The set's fallback lists IServiceInfoSet instead of IServiceInfo as the second extra
		/// type.
		/// </summary>
		public static IECeBenutzerInGruppeSet CreateIECeBenutzerInGruppeSet()
		{
			Type tMC = AssemblyHandler.PInstance.GetTypeForName("Ch.Norrolix.ECase.DbObjects.ECeBenutzerInGruppeSet", "ecdll");
			if (tMC != null)
				return (IECeBenutzerInGruppeSet)Activator.CreateInstance(tMC);
			else
				return (IECeBenutzerInGruppeSet)CodeEmulator.CreateInstance(true, "IECeBenutzerInGruppeSetDummy", "Ch.Norrolix.Services", typeof(IECeBenutzerInGruppeSet), new Type[] { typeof(IECeBenutzerInGruppeSetBase), typeof(IServiceInfoSet) });
		}

		/// <summary>
		/// Builds only the two fallback instances, each in its own try block, so a failure in the
		/// first is logged and the second is still tried.
		/// </summary>
		public static void Test()
		{
			try
			{
				IECeBenutzerInGruppe sMCTest = (IECeBenutzerInGruppe)CodeEmulator.CreateInstance(true, "IECeBenutzerInGruppeDummy", "Ch.Norrolix.Services", typeof(IECeBenutzerInGruppe), new Type[] { typeof(IECeBenutzerInGruppeBase), typeof(IServiceInfo) });
			}
			catch (Exception exc)
			{
				LoggerIG.FatalEx(typeof(IECServiceCreator), exc);
			}

			try
			{
				IECeBenutzerInGruppeSet sMCTest = (IECeBenutzerInGruppeSet)CodeEmulator.CreateInstance(true, "IECeBenutzerInGruppeSetDummy", "Ch.Norrolix.Services", typeof(IECeBenutzerInGruppeSet), new Type[] { typeof(IECeBenutzerInGruppeSetBase), typeof(IServiceInfoSet) });
			}
			catch (Exception exc)
			{
				LoggerIG.FatalEx(typeof(IECServiceCreator), exc);
			}
		}
	}

}  /// eof namespace
