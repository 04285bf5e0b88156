/*
 * Creates the demo module's data objects behind their interfaces. Each Create method asks
 * AssemblyHandler.PInstance for a concrete type by full name under the "dmdll" key, and when one
 * is found, builds it with its public parameterless constructor. When the lookup returns null, it
 * asks CodeEmulator for an instance named after the interface with a Dummy suffix. It passes the
 * interface and, as extra types, the matching Base interface plus IServiceInfo for single objects
 * or IServiceInfoSet for sets. Test runs only this fallback path for each of the four interfaces
 * and logs any exception rather than throwing it.
 */
using Ch.QuaroRa;
using System;

namespace Ch.Norrolix.Services
{
	public class IDMServiceCreator
	{
		/// <summary>
		/// Nothing is caught here, so exceptions from Activator.CreateInstance, the cast or
		/// CodeEmulator reach the caller; a resolved type that lacks the interface fails the cast
		/// with InvalidCastException.
		/// </summary>
		public static IDMBankkonto CreateIDMBankkonto()
		{
			Type tMC = AssemblyHandler.PInstance.GetTypeForName("Ch.Norrolix.Demo.DbObjects.DMBankkonto", "dmdll");
			// A null type means no concrete class was resolved and selects the CodeEmulator
			// fallback.
			if (tMC != null)
				return (IDMBankkonto)Activator.CreateInstance(tMC);
			else
				return (IDMBankkonto)CodeEmulator.CreateInstance(true, "IDMBankkontoDummy", "Ch.Norrolix.Services", typeof(IDMBankkonto), new Type[] { typeof(IDMBankkontoBase), typeof(IServiceInfo) });
		}

		/// <summary>
		/// Same lookup for the set type; its fallback pairs IDMBankkontoSetBase with
		/// IServiceInfoSet rather than IServiceInfo.
		/// </summary>
		public static IDMBankkontoSet CreateIDMBankkontoSet()
		{
			Type tMC = AssemblyHandler.PInstance.GetTypeForName("Ch.Norrolix.Demo.DbObjects.DMBankkontoSet", "dmdll");
			if (tMC != null)
				return (IDMBankkontoSet)Activator.CreateInstance(tMC);
			else
				return (IDMBankkontoSet)CodeEmulator.CreateInstance(true, "IDMBankkontoSetDummy", "Ch.Norrolix.Services", typeof(IDMBankkontoSet), new Type[] { typeof(IDMBankkontoSetBase), typeof(IServiceInfoSet) });
		}

		/// <summary>
		/// The full name and the extra types follow the same pattern as CreateIDMBankkonto, with
		/// DMBuilderTest in place of DMBankkonto.
		/// </summary>
		public static IDMBuilderTest CreateIDMBuilderTest()
		{
			Type tMC = AssemblyHandler.PInstance.GetTypeForName("Ch.Norrolix.Demo.DbObjects.DMBuilderTest", "dmdll");
			if (tMC != null)
				return (IDMBuilderTest)Activator.CreateInstance(tMC);
			else
				return (IDMBuilderTest)CodeEmulator.CreateInstance(true, "IDMBuilderTestDummy", "Ch.Norrolix.Services", typeof(IDMBuilderTest), new Type[] { typeof(IDMBuilderTestBase), typeof(IServiceInfo) });
		}

		public static IDMBuilderTestSet CreateIDMBuilderTestSet()
		{
			Type tMC = AssemblyHandler.PInstance.GetTypeForName("Ch.Norrolix.Demo.DbObjects.DMBuilderTestSet", "dmdll");
			if (tMC != null)
				return (IDMBuilderTestSet)Activator.CreateInstance(tMC);
			else
				return (IDMBuilderTestSet)CodeEmulator.CreateInstance(true, "IDMBuilderTestSetDummy", "Ch.Norrolix.Services", typeof(IDMBuilderTestSet), new Type[] { typeof(IDMBuilderTestSetBase), typeof(IServiceInfoSet) });
		}

		/// <summary>
		/// Builds each fallback instance directly and skips the AssemblyHandler lookup, so it
		/// exercises CodeEmulator even when the real assembly is present. Each attempt has its own
		/// try block, so a failure is logged through LoggerIG.FatalEx and the remaining attempts
		/// still run; the created objects are discarded.
		/// </summary>
		public static void Test()
		{
			try
			{
				IDMBankkonto sMCTest = (IDMBankkonto)CodeEmulator.CreateInstance(true, "IDMBankkontoDummy", "Ch.Norrolix.Services", typeof(IDMBankkonto), new Type[] { typeof(IDMBankkontoBase), typeof(IServiceInfo) });
			}
			catch (Exception exc)
			{
				LoggerIG.FatalEx(typeof(IDMServiceCreator), exc);
			}

			try
			{
				IDMBankkontoSet sMCTest = (IDMBankkontoSet)CodeEmulator.CreateInstance(true, "IDMBankkontoSetDummy", "Ch.Norrolix.Services", typeof(IDMBankkontoSet), new Type[] { typeof(IDMBankkontoSetBase), typeof(IServiceInfoSet) });
			}
			catch (Exception exc)
			{
				LoggerIG.FatalEx(typeof(IDMServiceCreator), exc);
			}

			try
			{
				IDMBuilderTest sMCTest = (IDMBuilderTest)CodeEmulator.CreateInstance(true, "IDMBuilderTestDummy", "Ch.Norrolix.Services", typeof(IDMBuilderTest), new Type[] { typeof(IDMBuilderTestBase), typeof(IServiceInfo) });
			}
			catch (Exception exc)
			{
				LoggerIG.FatalEx(typeof(IDMServiceCreator), exc);
			}

			try
			{
				IDMBuilderTestSet sMCTest = (IDMBuilderTestSet)CodeEmulator.CreateInstance(true, "IDMBuilderTestSetDummy", "Ch.Norrolix.Services", typeof(IDMBuilderTestSet), new Type[] { typeof(IDMBuilderTestSetBase), typeof(IServiceInfoSet) });
			}
			catch (Exception exc)
			{
				LoggerIG.FatalEx(typeof(IDMServiceCreator), exc);
			}
		}
	}

}  /// eof namespace
