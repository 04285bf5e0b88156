/*
 * Holds one group record (group, mandant and modul IDs, a description, status and default flag as
 * shorts, and a delete mark) and lazily loads the IDs of the users belonging to it. Which loader
 * runs depends on RuntimeInfoIG.PLeadingSystem, and the result is cached for the object's
 * lifetime.
 */
using System;
using System.Collections.Generic;

using Ch.QuaroRa;

namespace Ch.Norrolix.Services {
	public class GruppeInfo {
		#region PublicConstants
		/// <summary>
		/// Each constant's value is exactly the name of a property of this class, so renaming a
		/// property means changing its constant as well.
		/// </summary>
		public const string CPGruppeID = "PGruppeID";
		public const string CPMandantID = "PMandantID";
		public const string CPModulID = "PModulID";
		public const string CPGruppeBez = "PGruppeBez";
		public const string CPStatus = "PStatus";
		public const string CPStatusBoolean = "PStatusBoolean";
		public const string CPIsDefault = "PIsDefault";
		public const string CPIsDefaultBoolean = "PIsDefaultBoolean";
		#endregion

		#region Properties
		private bool isToDelete = false;
		private int id = -1;
		private int gruppeId = -1;
		private int mandantId = -1;
		private int modulId = -1;
		private string gruppeBez = "";
		private short status = -1;
		private short isDefault = -1;
		#endregion

		#region ListProperties
		private List<int> benutzerIds = null;
		#endregion
		
		//=============================================
		// Constructors
		//=============================================

		#region Constructors
		public GruppeInfo() {
		}
		#endregion
		//=============================================

		//=============================================
		// Public Properties
		//=============================================
		#region PublicPropertys
		public bool PIsToDelete {
			get {return isToDelete;}
			set {isToDelete = value;}
		}

		public int PID {
			get {return id;}
			set {id = value;}
		}

		public int PGruppeID {
			get {return gruppeId;}
			set {gruppeId = value;}
		}

		public int PMandantID {
			get {return mandantId;}
			set {mandantId = value;}
		}

		public int PModulID {
			get {return modulId;}
			set {modulId = value;}
		}

		public string PGruppeBez {
			get {return gruppeBez;}
			set {gruppeBez = value;}
		}

		public short PStatus {
			get {return status;}
			set {status = value;}
		}

		/// <summary>
		/// Convert.ToBoolean treats any nonzero short as true, so the default status of -1 reads as
		/// true and only 0 reads as false; PIsDefaultBoolean behaves the same way.
		/// </summary>
		public bool PStatusBoolean {
			get {return Convert.ToBoolean(PStatus);}
		}

		public short PIsDefault {
			get {return isDefault;}
			set {isDefault = value;}
		}

		public bool PIsDefaultBoolean {
			get {return Convert.ToBoolean(PIsDefault);}
		}
		#endregion
		#region ListPropertiesGetter
		public List<int> PBenutzerIds {
			get {
				// Loaded only once: later changes to PGruppeID, PMandantID or PModulID do not
				// reload the cached list.
				if(benutzerIds == null) {
					switch(RuntimeInfoIG.PLeadingSystem) {
						case RuntimeInfoIG.LeadingSystem.INDos:
							benutzerIds = new List<int>();
							break;
						// Only the Tutoris leading system fills the list, from PDServices using
						// this object's group, mandant and modul IDs; INDos and any other system
						// get an empty list.
						case RuntimeInfoIG.LeadingSystem.Tutoris:
							benutzerIds = new List<int>();
							UserInfo[] tUis = PDServices.GetMitarbeiterInfosForGrpMandMod(PGruppeID, PMandantID, PModulID);
							foreach(UserInfo lUi in tUis) {
								benutzerIds.Add(lUi.PBenutzerID);
							}
							break;
						default:
							benutzerIds = new List<int>();
							break;
					} 
				}
				// The cached list itself is returned, so edits made by a caller change this
				// object's list.
				return benutzerIds;
			}
		}
		#endregion


	}
}
