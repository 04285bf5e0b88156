/*
 * Holds one permission entry: a name, an active flag, display-only and allow-delete flags, four
 * rights flags and a NurEigeneGruppeEnum setting. It is filled from a nested Tutoris record, from
 * a nested Ecase record, or directly from rights flags, and the source record is kept and exposed
 * read-only. The four rights flags start true and can only be changed afterwards through
 * SetMutRights.
 */
using Ch.Norrolix.Windows.Common;

namespace Ch.Norrolix.Services {
	public class BerechtigungInfo {
		#region Private/InternalMemberVariables
		/// <summary>
		/// At most one of tut and ecase is set, depending on the constructor used; the flag-only
		/// constructors leave both null.
		/// </summary>
		private Tutoris tut = null;
		private Ecase ecase = null;
		private string name = "";
		private bool nurAnzeige = false;
		private bool allowLoeschen = false;
		private bool aktiv = false;
		/// <summary>
		/// The rights flags default to true, so an entry built from Tutoris or Ecase reports all
		/// four as true until SetMutRights is called.
		/// </summary>
		private bool anzeigen = true;
		private bool erfassen = true;
		private bool loeschen = true;
		private bool mutieren = true;
		private NurEigeneGruppeEnum nurEigeneGruppe = NurEigeneGruppeEnum.Keine;
		#endregion

		//=============================================
		// Constructors
		//=============================================

		#region Constructors
		public BerechtigungInfo(Tutoris pTutoris) {
			// Copies the Tutoris name, delete, display-only and status values; the rights flags
			// and the group setting keep their defaults.
			tut = pTutoris;
			name = tut.PObjName;
			allowLoeschen = tut.PLoeschenJN;
			nurAnzeige = tut.PNurAnzeige;
			aktiv = tut.PStatus;
		}

		public BerechtigungInfo(Ecase pEcase) {
			// Only the name and the active state come from an Ecase; the display-only and
			// allow-delete flags stay false.
			ecase = pEcase;
			name = ecase.PName;
			aktiv = ecase.PStatus;
		}

		/// <summary>
		/// Leaves the name empty and both source records null; nurEigeneGruppe stays Keine unless
		/// the five-argument overload is used.
		/// </summary>
		public BerechtigungInfo(bool pAnzeigen, bool pErfassen, bool pLoeschen, bool pMutieren) {
			anzeigen = pAnzeigen;
			erfassen = pErfassen;
			loeschen = pLoeschen;
			mutieren = pMutieren;
		}

		public BerechtigungInfo(bool pAnzeigen, bool pErfassen, bool pLoeschen, bool pMutieren, NurEigeneGruppeEnum pNurEigeneGruppe)
			: this(pAnzeigen, pErfassen, pLoeschen, pMutieren) {
			nurEigeneGruppe = pNurEigeneGruppe;
		}
		#endregion
		//=============================================

		//=============================================
		// Public Methods
		//=============================================

		#region ClassMethods
		public void SetMutRights(bool pAnzeigen, bool pErfassen, bool pLoeschen, bool pMutieren) {
			anzeigen = pAnzeigen;
			erfassen = pErfassen;
			loeschen = pLoeschen;
			mutieren = pMutieren;
		}

        /// <summary>
        /// Reuses the four-flag overload and then sets the group setting; calling the four-flag
        /// overload alone leaves the current group setting unchanged.
        /// </summary>
        public void SetMutRights(bool pAnzeigen, bool pErfassen, bool pLoeschen, bool pMutieren, NurEigeneGruppeEnum pNurEigeneGruppe)
        {
            SetMutRights(pAnzeigen, pErfassen, pLoeschen, pMutieren);
			nurEigeneGruppe = pNurEigeneGruppe;
		}
		#endregion
		//=============================================

		//=============================================
		// Public Properties
		//=============================================

		#region PublicProperties
		public Tutoris PTutoris {
			get {return tut;}
		}

		public Ecase PEcase {
			get {return ecase;}
		}

		public string PName {
			get {return name;}
			set {name = value;}
		}

		public bool PNurAnzeige {
			get {return nurAnzeige;}
			set {nurAnzeige = value;}
		}

		/// <summary>
		/// PAllowLoeschen comes from the Tutoris record and is a separate field from the PLoeschen
		/// rights flag; setting one does not change the other.
		/// </summary>
		public bool PAllowLoeschen {
			get {return allowLoeschen;}
			set {allowLoeschen = value;}
		}

		public bool PAktiv {
			get {return aktiv;}
			set {aktiv = value;}
		}

		/// <summary>
		/// The rights properties have no setters; SetMutRights is the only way to change them after
		/// construction.
		/// </summary>
		public bool PAnzeigen {
			get {return anzeigen;}
		}

		public bool PErfassen {
			get {return erfassen;}
		}

		public bool PLoeschen {
			get {return loeschen;}
		}

		public bool PMutieren {
			get {return mutieren;}
		}

		public NurEigeneGruppeEnum PNurEigeneGruppe {
			get {return nurEigeneGruppe;}
		}
		#endregion

		//=============================================
		// Subclasses
		//=============================================
		#region Subklasses
		public class Tutoris {
			/// <summary>
			/// Only the values read by the BerechtigungInfo constructor (name, display-only, delete
			/// flag, status) have internal properties; the remaining ones are public.
			/// </summary>
			private string objName = "";
			private int funkNr = -1;
			private int mandant = -1;
			private int modul = -1;
			private bool nurAnzeige = false;
			private bool maEigene = false;
			private bool maGruppe = false;
			private bool loeschenJN = false;
			private bool status = false;

			// Constructors
			#region Constructors
			public Tutoris(IALBerechtigung pBerechtigung)
				: this(pBerechtigung.PObjName, pBerechtigung.PFunkNr, pBerechtigung.PMandantKey, pBerechtigung.PModulKey, pBerechtigung.PNurAnzeigenBoolean, pBerechtigung.PMaEigeneBoolean, pBerechtigung.PMaGruppeBoolean, pBerechtigung.PLoeschenJNBoolean, pBerechtigung.PStatusBooleanValue) { }

			/// <summary>
			/// Stores the values as given; the IALBerechtigung overload maps its PMandantKey and
			/// PModulKey into mandant and modul and its Boolean properties into the flags.
			/// </summary>
			public Tutoris(string pObjName, int pFunkNr, int pMandant, int pModul, bool pNurAnzeige, bool pMaEigene, bool pMaGruppe, bool pLoeschenJN, bool pStatus) {
				objName = pObjName;
				funkNr = pFunkNr;
				mandant = pMandant;
				modul = pModul;
				nurAnzeige = pNurAnzeige;
				maEigene = pMaEigene;
				maGruppe = pMaGruppe;
				loeschenJN = pLoeschenJN;
				status = pStatus;
			}
			#endregion

			// Public Properties
			#region PublicProperties
			internal string PObjName {
				get { return objName; }
				set { objName = value; }
			}

			public int PFunkNr {
				get { return funkNr; }
				set { funkNr = value; }
			}

			public int PMandant {
				get { return mandant; }
				set { mandant = value; }
			}

			public int PModul {
				get { return modul; }
				set { modul = value; }
			}

			internal bool PNurAnzeige {
				get { return nurAnzeige; }
				set { nurAnzeige = value; }
			}

			public bool PMaEigene {
				get { return maEigene; }
				set { maEigene = value; }
			}

			public bool PMaGruppe {
				get { return maGruppe; }
				set { maGruppe = value; }
			}

			internal bool PLoeschenJN {
				get { return loeschenJN; }
				set { loeschenJN = value; }
			}

			internal bool PStatus {
				get { return status; }
				set { status = value; }
			}
			#endregion

		}

		public class Ecase {
			private string name = "";
			private bool status = false;

			// Constructors
			#region Constructors
			internal Ecase(string pBerName, bool pStatus) {
				// The Ecase constructor is internal, so Ecase instances can only be created inside
				// this assembly.
				name = pBerName;
				status = pStatus;
			}
			#endregion

			// Public Properties
			#region PublicProperties
			internal string PName {
				get {return name;}
				set {name = value;}
			}

			internal bool PStatus {
				get {return status;}
				set {status = value;}
			}
			#endregion
		}
		#endregion
	}
}
