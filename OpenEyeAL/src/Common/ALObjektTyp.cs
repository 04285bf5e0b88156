namespace Ch.Norrolix.OpenEyeAL.Common {
	/// <summary>
	/// Klasse zur Abbildung der Business-Objekte
	/// </summary>
	public class ALObjektTyp {
		/// <summary>
		/// Holds a number and a name for an object type, both fixed after construction.
		/// </summary>
		private int objektTypNr = 0;
		private string objektTypBez = "";

		/// <summary> Konstruktor </summary>
		public ALObjektTyp(int pObjektTypNr, string pObjektTypBez) {
			objektTypNr = pObjektTypNr;
			objektTypBez = pObjektTypBez;
		}

		/// <summary> gibt die Objekttyp-Nummer zurück</summary>
		public int PObjektTypNr {
			get {
				return objektTypNr;
			}
		}

		/// <summary> gibt die Objekttyp-Bezeichnung zurück</summary>
		public string PObjektTypBez {
			get {
				return objektTypBez;
			}
		}
	}
	// Ende Klasse ALObjektTyp
}
