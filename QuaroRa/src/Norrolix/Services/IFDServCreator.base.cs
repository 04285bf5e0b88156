/*
 * Creates the FDThema and FDVerlauf objects and their sets behind their interfaces. Each Create
 * method resolves the concrete class by full name in Ch.Norrolix.OpenEyeFD.DbObjects under the
 * "fddll" key and constructs it through Activator.CreateInstance, so that class needs a public
 * parameterless constructor. If the lookup returns null, CodeEmulator is asked for a Dummy-named
 * instance that implements the interface along with its Base interface and either IServiceInfo or
 * IServiceInfoSet. Test exercises only that fallback for all four interfaces.
 */
using Ch.QuaroRa;
using System;

namespace Ch.Norrolix.Services
{
	public class IFDServiceCreator
	{
		/// <summary>
		/// Nothing is caught here, so a failed construction, or a resolved type that does not
		/// implement IFDThema, surfaces as an exception at the caller.
		/// </summary>
		public static IFDThema CreateIFDThema()
		{
			Type tMC = AssemblyHandler.PInstance.GetTypeForName("Ch.Norrolix.OpenEyeFD.DbObjects.FDThema", "fddll");
			if (tMC != null)
				return (IFDThema)Activator.CreateInstance(tMC);
			else
				return (IFDThema)CodeEmulator.CreateInstance(true, "IFDThemaDummy", "Ch.Norrolix.Services", typeof(IFDThema), new Type[] { typeof(IFDThemaBase), typeof(IServiceInfo) });
		}

		/// <summary>
		/// The set variants pass IServiceInfoSet as the second extra type, while the single objects
		/// pass IServiceInfo.
		/// </summary>
		public static IFDThemaSet CreateIFDThemaSet()
		{
			Type tMC = AssemblyHandler.PInstance.GetTypeForName("Ch.Norrolix.OpenEyeFD.DbObjects.FDThemaSet", "fddll");
			if (tMC != null)
				return (IFDThemaSet)Activator.CreateInstance(tMC);
			else
				return (IFDThemaSet)CodeEmulator.CreateInstance(true, "IFDThemaSetDummy", "Ch.Norrolix.Services", typeof(IFDThemaSet), new Type[] { typeof(IFDThemaSetBase), typeof(IServiceInfoSet) });
		}

		public static IFDVerlauf CreateIFDVerlauf()
		{
			Type tMC = AssemblyHandler.PInstance.GetTypeForName("Ch.Norrolix.OpenEyeFD.DbObjects.FDVerlauf", "fddll");
			if (tMC != null)
				return (IFDVerlauf)Activator.CreateInstance(tMC);
			else
				return (IFDVerlauf)CodeEmulator.CreateInstance(true, "IFDVerlaufDummy", "Ch.Norrolix.Services", typeof(IFDVerlauf), new Type[] { typeof(IFDVerlaufBase), typeof(IServiceInfo) });
		}

		public static IFDVerlaufSet CreateIFDVerlaufSet()
		{
			Type tMC = AssemblyHandler.PInstance.GetTypeForName("Ch.Norrolix.OpenEyeFD.DbObjects.FDVerlaufSet", "fddll");
			if (tMC != null)
				return (IFDVerlaufSet)Activator.CreateInstance(tMC);
			else
				return (IFDVerlaufSet)CodeEmulator.CreateInstance(true, "IFDVerlaufSetDummy", "Ch.Norrolix.Services", typeof(IFDVerlaufSet), new Type[] { typeof(IFDVerlaufSetBase), typeof(IServiceInfoSet) });
		}

		/// <summary>
		/// Each fallback is built in its own try block, and any failure goes to LoggerIG.FatalEx
		/// tagged with this type, so later attempts still run; the instances themselves are
		/// discarded.
		/// </summary>
		public static void Test()
		{
			try
			{
				IFDThema sMCTest = (IFDThema)CodeEmulator.CreateInstance(true, "IFDThemaDummy", "Ch.Norrolix.Services", typeof(IFDThema), new Type[] { typeof(IFDThemaBase), typeof(IServiceInfo) });
			}
			catch (Exception exc)
			{
				LoggerIG.FatalEx(typeof(IFDServiceCreator), exc);
			}

			try
			{
				IFDThemaSet sMCTest = (IFDThemaSet)CodeEmulator.CreateInstance(true, "IFDThemaSetDummy", "Ch.Norrolix.Services", typeof(IFDThemaSet), new Type[] { typeof(IFDThemaSetBase), typeof(IServiceInfoSet) });
			}
			catch (Exception exc)
			{
				LoggerIG.FatalEx(typeof(IFDServiceCreator), exc);
			}

			try
			{
				IFDVerlauf sMCTest = (IFDVerlauf)CodeEmulator.CreateInstance(true, "IFDVerlaufDummy", "Ch.Norrolix.Services", typeof(IFDVerlauf), new Type[] { typeof(IFDVerlaufBase), typeof(IServiceInfo) });
			}
			catch (Exception exc)
			{
				LoggerIG.FatalEx(typeof(IFDServiceCreator), exc);
			}

			try
			{
				IFDVerlaufSet sMCTest = (IFDVerlaufSet)CodeEmulator.CreateInstance(true, "IFDVerlaufSetDummy", "Ch.Norrolix.Services", typeof(IFDVerlaufSet), new Type[] { typeof(IFDVerlaufSetBase), typeof(IServiceInfoSet) });
			}
			catch (Exception exc)
			{
				LoggerIG.FatalEx(typeof(IFDServiceCreator), exc);
			}
		}
	}

}  /// eof namespace
