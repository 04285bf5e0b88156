/*
 * Factory methods that each return an implementation of one ITS interface. Each one asks
 * AssemblyHandler.PInstance for a concrete type by full name under the key "tsdll" and
 * instantiates it with Activator.CreateInstance. If the type is not found, CodeEmulator builds a
 * dummy type with the given name in the Ch.Norrolix.Services namespace that implements the
 * interface, passing a matching base type together with IServiceInfo or IServiceInfoSet. Test
 * builds every dummy directly, so failures in dummy generation show up in the log.
 */
using System;
using Ch.QuaroRa;

namespace Ch.Norrolix.Services {
	public class ITSServiceCreator {
		public static ITSLayout CreateITSLayout() {
			Type tType = AssemblyHandler.PInstance.GetTypeForName("Ch.Norrolix.NorrolixTermin.DbObjects.TSLayout", "tsdll");
			// A found type needs a public parameterless constructor, because
			// Activator.CreateInstance(Type) is called without arguments; the cast then requires
			// the type to implement ITSLayout.
			if(tType != null) {
				return (ITSLayout)Activator.CreateInstance(tType);
			}
			//Typ nicht gefunden, also Dummy erstellen
			return (ITSLayout) CodeEmulator.CreateInstance(true, "ITSLayoutDummy", "Ch.Norrolix.Services", typeof(ITSLayout), 
				new Type[]{typeof(ITSLayoutBase), typeof(IServiceInfo)});
		}

		/// <summary>
		/// The set variant follows the same pattern; set interfaces pair their base type with
		/// IServiceInfoSet, and single-object interfaces pair it with IServiceInfo.
		/// </summary>
		public static ITSLayoutSet CreateITSLayoutSet() {
			Type tType = AssemblyHandler.PInstance.GetTypeForName("Ch.Norrolix.NorrolixTermin.DbObjects.TSLayoutSet", "tsdll");
			if(tType != null) {
				return (ITSLayoutSet)Activator.CreateInstance(tType);
			}
			//Typ nicht gefunden, also Dummy erstellen
			return (ITSLayoutSet) CodeEmulator.CreateInstance(true, "ITSLayoutSetDummy", "Ch.Norrolix.Services", typeof(ITSLayoutSet), 
				new Type[]{typeof(ITSLayoutSetBase), typeof(IServiceInfoSet)});
		}

		/// <summary>
		/// Same lookup-then-dummy pattern; only the full type name, the interface, the dummy name
		/// and the base type differ between these methods.
		/// </summary>
		public static ITSObjectRecent CreateITSObjectRecent() {
			Type tType = AssemblyHandler.PInstance.GetTypeForName("Ch.Norrolix.NorrolixTermin.DbObjects.TSObjectRecent", "tsdll");
			if(tType != null) {
				return (ITSObjectRecent)Activator.CreateInstance(tType);
			}
			//Typ nicht gefunden, also Dummy erstellen
			return (ITSObjectRecent) CodeEmulator.CreateInstance(true, "ITSObjectRecentDummy", "Ch.Norrolix.Services", typeof(ITSObjectRecent), 
				new Type[]{typeof(ITSObjectRecentBase), typeof(IServiceInfo)});
		}

		public static ITSObjectRecentSet CreateITSObjectRecentSet() {
			Type tType = AssemblyHandler.PInstance.GetTypeForName("Ch.Norrolix.NorrolixTermin.DbObjects.TSObjectRecentSet", "tsdll");
			if(tType != null) {
				return (ITSObjectRecentSet)Activator.CreateInstance(tType);
			}
			//Typ nicht gefunden, also Dummy erstellen
			return (ITSObjectRecentSet) CodeEmulator.CreateInstance(true, "ITSObjectRecentSetDummy", "Ch.Norrolix.Services", typeof(ITSObjectRecentSet), 
				new Type[]{typeof(ITSObjectRecentSetBase), typeof(IServiceInfoSet)});
		}

		/// <summary>
		/// If the found type does not implement ITSItem, the cast throws InvalidCastException
		/// instead of falling back to the dummy.
		/// </summary>
		public static ITSItem CreateITSItem() {
			Type tType = AssemblyHandler.PInstance.GetTypeForName("Ch.Norrolix.NorrolixTermin.DbObjects.TSItem", "tsdll");
			if(tType != null) {
				return (ITSItem)Activator.CreateInstance(tType);
			}
			//Typ nicht gefunden, also Dummy erstellen
			return (ITSItem) CodeEmulator.CreateInstance(true, "ITSItemDummy", "Ch.Norrolix.Services", typeof(ITSItem), 
				new Type[]{typeof(ITSItemBase), typeof(IServiceInfo)});
		}

		public static ITSItemSet CreateITSItemSet() {
			Type tType = AssemblyHandler.PInstance.GetTypeForName("Ch.Norrolix.NorrolixTermin.DbObjects.TSItemSet", "tsdll");
			if(tType != null) {
				return (ITSItemSet)Activator.CreateInstance(tType);
			}
			//Typ nicht gefunden, also Dummy erstellen
			return (ITSItemSet) CodeEmulator.CreateInstance(true, "ITSItemSetDummy", "Ch.Norrolix.Services", typeof(ITSItemSet), 
				new Type[]{typeof(ITSItemSetBase), typeof(IServiceInfoSet)});
		}

		/// <summary>
		/// A null result from GetTypeForName is the only thing that selects the dummy; an exception
		/// thrown by the lookup or by Activator propagates to the caller.
		/// </summary>
		public static ITSItemVerweis CreateITSItemVerweis() {
			Type tType = AssemblyHandler.PInstance.GetTypeForName("Ch.Norrolix.NorrolixTermin.DbObjects.TSItemVerweis", "tsdll");
			if(tType != null) {
				return (ITSItemVerweis)Activator.CreateInstance(tType);
			}
			//Typ nicht gefunden, also Dummy erstellen
			return (ITSItemVerweis) CodeEmulator.CreateInstance(true, "ITSItemVerweisDummy", "Ch.Norrolix.Services", typeof(ITSItemVerweis), 
				new Type[]{typeof(ITSItemVerweisBase), typeof(IServiceInfo)});
		}

		public static ITSItemVerweisSet CreateITSItemVerweisSet() {
			Type tType = AssemblyHandler.PInstance.GetTypeForName("Ch.Norrolix.NorrolixTermin.DbObjects.TSItemVerweisSet", "tsdll");
			if(tType != null) {
				return (ITSItemVerweisSet)Activator.CreateInstance(tType);
			}
			//Typ nicht gefunden, also Dummy erstellen
			return (ITSItemVerweisSet) CodeEmulator.CreateInstance(true, "ITSItemVerweisSetDummy", "Ch.Norrolix.Services", typeof(ITSItemVerweisSet), 
				new Type[]{typeof(ITSItemVerweisSetBase), typeof(IServiceInfoSet)});
		}

		/// <summary>
		/// Builds all eight dummies directly, without the type lookup, each in its own try block,
		/// so a failing CodeEmulator call is logged through LoggerIG.FatalEx and the remaining ones
		/// still run.
		/// </summary>
		public static void Test() {
			try {
				// The arguments match those of CreateITSLayout's fallback, so this exercises the
				// same dummy generation.
				ITSLayout tLayout = (ITSLayout)CodeEmulator.CreateInstance(true, "ITSLayoutDummy", "Ch.Norrolix.Services", typeof(ITSLayout), 
					new Type[]{typeof(ITSLayoutBase), typeof(IServiceInfo)});
			}
			catch(Exception ex) {
				// Logged with ITSServiceCreator as the source type; the exception is not rethrown.
				LoggerIG.FatalEx(typeof(ITSServiceCreator), ex);
			}
			try {
				ITSLayoutSet tLayoutSet = (ITSLayoutSet)CodeEmulator.CreateInstance(true, "ITSLayoutSetDummy", "Ch.Norrolix.Services", typeof(ITSLayoutSet), 
					new Type[]{typeof(ITSLayoutSetBase), typeof(IServiceInfoSet)});
			}
			catch(Exception ex) {
				LoggerIG.FatalEx(typeof(ITSServiceCreator), ex);
			}
			try {
				ITSObjectRecent tObjRecent = (ITSObjectRecent)CodeEmulator.CreateInstance(true, "ITSObjectRecentDummy", "Ch.Norrolix.Services", typeof(ITSObjectRecent), 
					new Type[]{typeof(ITSObjectRecentBase), typeof(IServiceInfo)});
			}
			catch(Exception ex) {
				LoggerIG.FatalEx(typeof(ITSServiceCreator), ex);
			}
			try {
				ITSObjectRecentSet tObjRecentSet = (ITSObjectRecentSet)CodeEmulator.CreateInstance(true, "ITSObjectRecentSetDummy", "Ch.Norrolix.Services", typeof(ITSObjectRecentSet), 
					new Type[]{typeof(ITSObjectRecentSetBase), typeof(IServiceInfoSet)});
			}
			catch(Exception ex) {
				LoggerIG.FatalEx(typeof(ITSServiceCreator), ex);
			}
			try {
				ITSItem tItem = (ITSItem)CodeEmulator.CreateInstance(true, "ITSItemDummy", "Ch.Norrolix.Services", typeof(ITSItem), 
					new Type[]{typeof(ITSItemBase), typeof(IServiceInfo)});
			}
			catch(Exception ex) {
				LoggerIG.FatalEx(typeof(ITSServiceCreator), ex);
			}
			try {
				ITSItemSet tItemSet = (ITSItemSet)CodeEmulator.CreateInstance(true, "ITSItemSetDummy", "Ch.Norrolix.Services", typeof(ITSItemSet), 
					new Type[]{typeof(ITSItemSetBase), typeof(IServiceInfoSet)});
			}
			catch(Exception ex) {
				LoggerIG.FatalEx(typeof(ITSServiceCreator), ex);
			}
			try {
				ITSItemVerweis tItemVerweis = (ITSItemVerweis)CodeEmulator.CreateInstance(true, "ITSItemVerweisDummy", "Ch.Norrolix.Services", typeof(ITSItemVerweis), 
					new Type[]{typeof(ITSItemVerweisBase), typeof(IServiceInfo)});
			}
			catch(Exception ex) {
				LoggerIG.FatalEx(typeof(ITSServiceCreator), ex);
			}
			try {
				// Last of the eight checks; Test returns normally even if every creation failed,
				// which leaves the log as the only record.
				ITSItemVerweisSet tItemVerweisSet = (ITSItemVerweisSet)CodeEmulator.CreateInstance(true, "ITSItemVerweisSetDummy", "Ch.Norrolix.Services", typeof(ITSItemVerweisSet), 
					new Type[]{typeof(ITSItemVerweisSetBase), typeof(IServiceInfoSet)});
			}
			catch(Exception ex) {
				LoggerIG.FatalEx(typeof(ITSServiceCreator), ex);
			}
		}
	}
}
