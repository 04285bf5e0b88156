/*
 * Creates the IADokGenDetail object and its set behind their interfaces. The concrete class is
 * resolved by full name under the "iadll" key and built with Activator.CreateInstance, and a null
 * lookup switches to a CodeEmulator instance named after the interface plus Dummy.
 */
using Ch.QuaroRa;
using System;

namespace Ch.Norrolix.Services
{
	public class IIAServiceCreator
	{
		public static IIADokGenDetail CreateIIADokGenDetail()
		{
			Type tMC = AssemblyHandler.PInstance.GetTypeForName("Ch.Norrolix.NorrolixIA.DbObjects.IADokGenDetail", "iadll");
			if (tMC != null)
				return (IIADokGenDetail)Activator.CreateInstance(tMC);
			else
				return (IIADokGenDetail)CodeEmulator.CreateInstance(true, "IIADokGenDetailDummy", "Ch.Norrolix.Services", typeof(IIADokGenDetail), new Type[] { typeof(IIADokGenDetailBase), typeof(IServiceInfo) });
		}

		/// <summary>
		/// For the set, the extra types are IIADokGenDetailSetBase and IServiceInfoSet.
		/// </summary>
		public static IIADokGenDetailSet CreateIIADokGenDetailSet()
		{
			Type tMC = AssemblyHandler.PInstance.GetTypeForName("Ch.Norrolix.NorrolixIA.DbObjects.IADokGenDetailSet", "iadll");
			if (tMC != null)
				return (IIADokGenDetailSet)Activator.CreateInstance(tMC);
			else
				return (IIADokGenDetailSet)CodeEmulator.CreateInstance(true, "IIADokGenDetailSetDummy", "Ch.Norrolix.Services", typeof(IIADokGenDetailSet), new Type[] { typeof(IIADokGenDetailSetBase), typeof(IServiceInfoSet) });
		}

		/// <summary>
		/// Builds both fallbacks directly and skips the lookup, each in its own try block, so an
		/// exception is logged through LoggerIG.FatalEx and the next attempt still runs.
		/// </summary>
		public static void Test()
		{
			try
			{
				IIADokGenDetail sMCTest = (IIADokGenDetail)CodeEmulator.CreateInstance(true, "IIADokGenDetailDummy", "Ch.Norrolix.Services", typeof(IIADokGenDetail), new Type[] { typeof(IIADokGenDetailBase), typeof(IServiceInfo) });
			}
			catch (Exception exc)
			{
				LoggerIG.FatalEx(typeof(IIAServiceCreator), exc);
			}

			try
			{
				IIADokGenDetailSet sMCTest = (IIADokGenDetailSet)CodeEmulator.CreateInstance(true, "IIADokGenDetailSetDummy", "Ch.Norrolix.Services", typeof(IIADokGenDetailSet), new Type[] { typeof(IIADokGenDetailSetBase), typeof(IServiceInfoSet) });
			}
			catch (Exception exc)
			{
				LoggerIG.FatalEx(typeof(IIAServiceCreator), exc);
			}
		}
	}

}  /// eof namespace
