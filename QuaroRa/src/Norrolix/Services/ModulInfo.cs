/*
 * Holds one modul record (ID, short and long name, status and owning mandant), with name getters
 * that append IDs for developers inside the network. The mandant ID falls back to the logged-in
 * user's mandant when it is unset. The static GetModulInfo overloads choose ALServices or
 * ISServices according to the leading system.
 */
using System;
using System.Collections.Generic;

using Ch.QuaroRa;
using Ch.Norrolix.Windows.Common;

namespace Ch.Norrolix.Services {
	public class ModulInfo : IComparable {
		#region PublicConstants
		public const string CPModulID = "PModulID";
		public const string CPModulBezKurz = "PModulBezKurz";
		public const string CPModulBez = "PModulBez";
		public const string CPStatus = "PStatus";
		public const string CPStatusBoolean = "PStatusBoolean";
		#endregion

		#region Properties
		private int modulId = -1;
		private string modulBezKurz = "";
		private short status = -1;
		private string modulBez = "";

		private int mandantId = -1;
		#endregion
		//=============================================

		//=============================================
		// Constructors
		//=============================================

		#region Constructors
		public ModulInfo()
			: base() {
		}
		#endregion
		//=============================================

		//=============================================
		// Public Properties
		//=============================================

		#region PublicProperties
		public int PModulID {
			get { return modulId; }
			set { modulId = value; }
		}

		public string PModulBezKurz {
			get {
				// The suffix needs both NorrolixDevCheck flags and a positive modul ID. For
				// example, "ABC" with mandant 3 and modul 12 reads "ABC (3/12)", while modul 0
				// shows no suffix; PModulBez behaves the same way.
				if(NorrolixDevCheck.PIsNorrolixDeveloper && NorrolixDevCheck.PIsInNorrolixNetwork && (this.PModulID > 0))
					return modulBezKurz + " (" + PMandantID + "/" + PModulID + ")";
				else return modulBezKurz;
			}
			set { modulBezKurz = value; }
		}

		public short PStatus {
			get { return status; }
			set { status = value; }
		}

		public bool PStatusBoolean {
			// Convert.ToBoolean gives true for any nonzero status, including the default -1.
			get { return Convert.ToBoolean(PStatus); }
		}

		public string PModulBez {
			get {
				if(NorrolixDevCheck.PIsNorrolixDeveloper && NorrolixDevCheck.PIsInNorrolixNetwork && (this.PModulID > 0))
					return modulBez + " (" + PMandantID + "/" + PModulID + ")";
				else return modulBez;
			}
			set { modulBez = value; }
		}

		public int PMandantID {
			get { 
				// The default -1 and 0 both count as unset, so the getter then returns
				// LoginUser.PUserInfo.PMandant instead of the stored value.
				if(mandantId <= 0) {
					return LoginUser.PUserInfo.PMandant;
				}
				return mandantId; 
			}
			set { mandantId = value; }
		}


		/// <summary>
		/// Uses the logged-in user's mandant; only the Tutoris leading system goes to ALServices,
		/// and every other system goes to ISServices.
		/// </summary>
		public static ModulInfo GetModulInfo(int pModulId) {
			switch(RuntimeInfoIG.PLeadingSystem) {
				case RuntimeInfoIG.LeadingSystem.Tutoris:
					return ALServices.GetModulInfo(LoginUser.PUserInfo.PMandant, pModulId);
				default:
					return ISServices.GetModulInfo(LoginUser.PUserInfo.PMandant, pModulId);
			}
		}
		
		/// <summary>
		/// Looks the module up under the given tenant pMandantId in both branches.
		/// </summary>
		public static ModulInfo GetModulInfo(int pMandantId, int pModulId) {
			switch(RuntimeInfoIG.PLeadingSystem) {
				case RuntimeInfoIG.LeadingSystem.Tutoris:
					return ALServices.GetModulInfo(pMandantId, pModulId);
				default:
					return ISServices.GetModulInfo(pMandantId, pModulId);
			}
		}
		#endregion

		//=============================================
		// Public Methods
		//=============================================

		#region ClassMethods

		#region IComparable Members
		public int CompareTo(object obj) {
			// Compares long names, including any developer suffix; obj must be a ModulInfo,
			// otherwise the cast throws.
			return PModulBez.CompareTo(((ModulInfo)obj).PModulBez);
		}

		#endregion

		public class SortBezKurz : System.Collections.IComparer {
			#region IComparer Members
			/// <summary>
			/// A non-generic comparer by short name, for sorts that accept a
			/// System.Collections.IComparer.
			/// </summary>
			public int Compare(object obj1, object obj2) {
				return ((ModulInfo)obj1).PModulBezKurz.CompareTo(((ModulInfo)obj2).PModulBezKurz);
			}
			#endregion
		}
		#endregion
	}
}
