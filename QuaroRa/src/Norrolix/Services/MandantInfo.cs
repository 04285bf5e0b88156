/*
 * Holds one mandant record (ID, short and long name, address lines, postal data, contact details,
 * responsible user and status) together with its modules, which are loaded on demand from
 * ISServices. For developers inside the network, both name getters append the mandant ID, and both
 * sort paths compare through these getters. The static helpers look mandants up through
 * ISServices.
 */
using System;
using System.Collections.Generic;

using Ch.QuaroRa;
using Ch.Norrolix.Windows.Common;
using System.Reflection;

namespace Ch.Norrolix.Services {
	public class MandantInfo : IComparable {
		#region PublicConstants
		/// <summary>
		/// Each constant's value is a property name; CPTel holds "PTelefon", the name of the actual
		/// property.
		/// </summary>
		public const string CPMandantID = "PMandantID";
		public const string CPMandantKurzBez = "PMandantKurzBez";
		public const string CPMandantLangBez = "PMandantLangBez";
		public const string CPAdressZeile1 = "PAdressZeile1";
		public const string CPAdressZeile2 = "PAdressZeile2";
		public const string CPAdressZeile3 = "PAdressZeile3";
		public const string CPAdressZeile4 = "PAdressZeile4";
		public const string CPPlz = "PPlz";
		public const string CPOrt = "POrt";
		public const string CPTel = "PTelefon";
		public const string CPEmail = "PEmail";
		public const string CPStatus = "PStatus";
		public const string CPStatusBoolean = "PStatusBoolean";
		#endregion

		#region Properties
		private int mandantId = -1;
		private string mandantKurzBez = "";
		private string mandantLangBez = "";
		private string adressZeile1 = "";
		private string adressZeile2 = "";
		private string adressZeile3 = "";
		private string adressZeile4 = "";
		private int verantwUser = -1;
		private string plz = "";
		private string ort = "";
		private string tel = "";
		private string email = "";
		private short status = -1;
		#endregion

		#region ListProperties
		private List<ModulInfo> module = null;
		#endregion

		//=============================================
		// Constructors
		//=============================================

		#region Constructors
		public MandantInfo() {
		}
		#endregion
		//=============================================

		//=============================================
		// Public Properties
		//=============================================
		#region PublicPropertys
		public int PMandantID {
			get {return mandantId;}
			set {mandantId = value;}
		}

		public string PMandantKurzBez {
			get {
				// The suffix appears only when both NorrolixDevCheck flags are true and the ID is
				// not negative. For example, short name "ABC" with ID 7 reads "ABC (7)", while the
				// default ID of -1 gives plain "ABC".
				if(NorrolixDevCheck.PIsNorrolixDeveloper && NorrolixDevCheck.PIsInNorrolixNetwork && (PMandantID >= 0))
					return mandantKurzBez+" ("+PMandantID+")";
				else return mandantKurzBez;
			}
			// The setter stores the value as given, so a value read with the suffix and written
			// back keeps that suffix.
			set {mandantKurzBez = value;}
		}

		public string PMandantLangBez {
			get {
                if(NorrolixDevCheck.PIsNorrolixDeveloper && NorrolixDevCheck.PIsInNorrolixNetwork && (PMandantID >= 0))
                    return mandantLangBez + " (" + PMandantID + ")";
				else return mandantLangBez;
			}
			set {mandantLangBez = value;}
		}

		public string PAdressZeile1 {
			get {return adressZeile1;}
			set {adressZeile1 = value;}
		}

		public string PAdressZeile2 {
			get {return adressZeile2;}
			set {adressZeile2 = value;}
		}

		public string PAdressZeile3 {
			get {return adressZeile3;}
			set {adressZeile3 = value;}
		}

		public string PAdressZeile4 {
			get {return adressZeile4;}
			set {adressZeile4 = value;}
		}

		public string PPlz {
			get {return plz;}
			set {plz = value;}
		}

		public string POrt {
			get {return ort;}
			set {ort = value;}
		}

		public string PTelefon {
			get {return tel;}
			set {tel = value;}
		}

		public string PEmail {
			get {return email;}
			set {email = value;}
		}

		public int PVerantWortUser {
			get {return verantwUser;}
			set {verantwUser = value;}
		}

		public short PStatus {
			get {return status;}
			set {status = value;}
		}

		/// <summary>
		/// Any nonzero status, including the default -1, reads as true.
		/// </summary>
		public bool PStatusBoolean {
			get {return Convert.ToBoolean(PStatus);}
		}
		#endregion
		#region ListPropertiesGetter
		public ModulInfo[] PModule {
			get {
				// Loaded once from ISServices for the current mandantId; changing PMandantID
				// afterwards does not reload the list.
				if(module == null) {
					module = new List<ModulInfo>(ISServices.GetModulInfos(mandantId));
				}
				// Returns a new array on each read, so adding to that array does not affect the
				// list; AddModule extends the list.
				return module.ToArray();
			}
		}
		#endregion

		//=============================================
		// Public Methods
		//=============================================

		#region ClassMethods
		public void AddModule(ModulInfo pModul) {
			// A null module is ignored, and a module whose PModulID is already present is dropped
			// without replacing the existing entry.
			if(pModul == null) return;
			if(module == null) {
				object tPModule = PModule; // Load the list of modules to check if already included
			}
			foreach(ModulInfo lMod in module) {
				if(lMod.PModulID == pModul.PModulID) return; // Module already in list
			}
			// The module is bound to this mandant before it is stored.
			pModul.PMandantID = this.PMandantID;
			module.Add(pModul);
		}

		public void AddModule(ModulInfo[] pModule) {
			if(pModule == null) return;
			// Each element is tagged with this mandant and then passed to the single-module
			// overload, which applies the same duplicate check.
			foreach(ModulInfo lMod in pModule) {
				lMod.PMandantID = this.PMandantID;
				AddModule(lMod);
			}
		}

		public static MandantInfo[] GetAllMandanten() {
			// Both static lookups go to ISServices, whatever the leading system is.
			return ISServices.PMandanten;
		}

		public static MandantInfo GetMandantInfo(int pMandantID) {
			return ISServices.GetMandantInfo(pMandantID);
		}

		#region IComparable Members
		/// <summary>
		/// Orders by long name, including any developer suffix; obj must be a MandantInfo,
		/// otherwise the cast throws.
		/// </summary>
		public int CompareTo(object obj) {
			return PMandantLangBez.CompareTo(((MandantInfo)obj).PMandantLangBez);
		}

		#endregion

		public class SortBezKurz : System.Collections.IComparer {
			#region IComparer Members
			/// <summary>
			/// A non-generic comparer that orders by short name, for sorts that take a
			/// System.Collections.IComparer.
			/// </summary>
			public int Compare(object obj1, object obj2) {
				return ((MandantInfo)obj1).PMandantKurzBez.CompareTo(((MandantInfo)obj2).PMandantKurzBez);
			}
			#endregion
		}
		#endregion
	}
}
