/*
 * Holds a fixed table of database table and field pairs, each mapped to a Tabellenverzeichnis
 * number, and answers lookups by that number. GetUpdates rebuilds the whole list on every call,
 * keeping the order in which entries are added. ContainsTabVerz and GetForTabVerz each scan a
 * fresh copy of that list. DomaenenRepairEntity is the read-only record for one pair and can be
 * created only inside the assembly or by derived types.
 */
namespace Ch.Norrolix.OpenEyeAL.Common {
	/// <summary>
	/// klasse, welche die Mapping-Informationen der Tabellenfelder zu den Domänen enthält
	/// </summary>
	/// <creation>2005.10.07</creation>
	/// <checked>----.--.--</checked>
	internal class DomaenenRepair {
		/// <summary>
		/// gibt die Mapping-Informationen der Domänen zurück
		/// </summary>
		/// <returns>Die Mapping-Informationen der Domänen</returns>
		public DomaenenRepairEntity[] GetUpdates() {
			// A new list is built on each call, so every caller gets its own array, and changes to
			// it do not reach later calls.
			System.Collections.ArrayList returnInfos = new System.Collections.ArrayList();
			// The seventeen PARTNER entries follow. One number may serve several fields; for
			// example, 273 is used for PA_SPR_KENN_1, _2 and _3.
			returnInfos.Add(new DomaenenRepairEntity("PARTNER", "PA_ANREDE_CD", 100));
			returnInfos.Add(new DomaenenRepairEntity("PARTNER", "PA_SEX_CD", 130));
			returnInfos.Add(new DomaenenRepairEntity("PARTNER", "PA_ZIVILSTAND", 170));
			returnInfos.Add(new DomaenenRepairEntity("PARTNER", "PA_ETHNIE", 510));
			returnInfos.Add(new DomaenenRepairEntity("PARTNER", "PA_MITARB_CD1", 291));
			returnInfos.Add(new DomaenenRepairEntity("PARTNER", "PA_MITARB_CD2", 292));
			returnInfos.Add(new DomaenenRepairEntity("PARTNER", "PA_MITARB_CD3", 293));
			returnInfos.Add(new DomaenenRepairEntity("PARTNER", "PA_FAHRAUSWEIS", 276));
			returnInfos.Add(new DomaenenRepairEntity("PARTNER", "PA_SPR_KENN_1", 273));
			returnInfos.Add(new DomaenenRepairEntity("PARTNER", "PA_BEW_SPR_K_1", 274));
			returnInfos.Add(new DomaenenRepairEntity("PARTNER", "PA_SPR_KENN_2", 273));
			returnInfos.Add(new DomaenenRepairEntity("PARTNER", "PA_BEW_SPR_K_2", 274));
			returnInfos.Add(new DomaenenRepairEntity("PARTNER", "PA_SPR_KENN_3", 273));
			returnInfos.Add(new DomaenenRepairEntity("PARTNER", "PA_BEW_SPR_K_3", 274));
			returnInfos.Add(new DomaenenRepairEntity("PARTNER", "PA_KONTAKT_CD1", 277));
			returnInfos.Add(new DomaenenRepairEntity("PARTNER", "PA_KONTAKT_CD2", 278));
			returnInfos.Add(new DomaenenRepairEntity("PARTNER", "PA_KONTAKT_CD3", 279));

			// Field names are not unique across tables: VERS_ART appears under SOZIALVERS with 610
			// and under VERS_VERTRAG with 540. An entry is therefore identified by table and field
			// together.
			returnInfos.Add(new DomaenenRepairEntity("KLIENT_VORM_FUER", "RELIGION", 140));
			returnInfos.Add(new DomaenenRepairEntity("KLIENT_VORM_FUER", "AUSWEIS_KAT", 180));
			returnInfos.Add(new DomaenenRepairEntity("KLIENT_VORM_FUER", "PA_CODE_1", 650));
			returnInfos.Add(new DomaenenRepairEntity("KLIENT_VORM_FUER", "PA_CODE_2", 660));
			returnInfos.Add(new DomaenenRepairEntity("KLIENT_VORM_FUER", "PA_CODE_3", 670));
			returnInfos.Add(new DomaenenRepairEntity("KLIENT_VORM_FUER", "PA_CODE_4", 286));
			returnInfos.Add(new DomaenenRepairEntity("KLIENT_VORM_FUER", "PA_CODE_5", 287));
			returnInfos.Add(new DomaenenRepairEntity("KLIENT_VORM_FUER", "PA_CODE_6", 288));

			returnInfos.Add(new DomaenenRepairEntity("ARBEITSVERTRAG", "ANSTELLUNGSART", 190));

			returnInfos.Add(new DomaenenRepairEntity("SOZIALVERS", "VERS_ART", 610));
			returnInfos.Add(new DomaenenRepairEntity("SOZIALVERS", "SV_CODE_1", 53));
			returnInfos.Add(new DomaenenRepairEntity("SOZIALVERS", "SV_CODE_2", 54));
			returnInfos.Add(new DomaenenRepairEntity("SOZIALVERS", "SV_CODE_3", 55));

			returnInfos.Add(new DomaenenRepairEntity("MIETVERTRAG", "KUENDIGUNGSTERMIN", 550));
			returnInfos.Add(new DomaenenRepairEntity("MIETVERTRAG", "ZAHLUNGSART_MIETE", 551));

			returnInfos.Add(new DomaenenRepairEntity("VERS_VERTRAG", "VERS_TYP", 200));
			returnInfos.Add(new DomaenenRepairEntity("VERS_VERTRAG", "VERS_ART", 540));
			returnInfos.Add(new DomaenenRepairEntity("VERS_VERTRAG", "FRANCHISE", 280));
			returnInfos.Add(new DomaenenRepairEntity("VERS_VERTRAG", "PERIODIZITAET", 530));
			returnInfos.Add(new DomaenenRepairEntity("VERS_VERTRAG", "PRAEM_ZAHL_ART", 520));
			returnInfos.Add(new DomaenenRepairEntity("VERS_VERTRAG", "VERTRAG_STATUS", 541));

			// ArrayList.ToArray with the element type yields a typed DomaenenRepairEntity array
			// holding all 38 entries.
			return (DomaenenRepairEntity[])returnInfos.ToArray(typeof(DomaenenRepairEntity));
		}

		/// <summary>
		/// prüft, ob eine Tabellenverzeichnisnummer enthalten ist
		/// </summary>
		/// <param name="pTabVerz">zu prüfende Tabellenverzeichnisnummer</param>
		/// <returns>true, wenn Nummer vorhanden ist, sonst false</returns>
		public bool ContainsTabVerz(int pTabVerz) {
			// Linear scan over the freshly built list that stops at the first match.
			foreach (DomaenenRepairEntity repairInfo in this.GetUpdates())
				if (repairInfo.PTabVerz == pTabVerz)
					return true;

			return false;
		}

		public DomaenenRepairEntity[] GetForTabVerz(int pTabVerz) {
			// Collects every entry with the number, so duplicates are kept. For example, 274
			// returns the three PA_BEW_SPR_K entries, and an unknown number returns an empty
			// array, not null.
			System.Collections.ArrayList returnInfos = new System.Collections.ArrayList();
			foreach (DomaenenRepairEntity repairInfo in this.GetUpdates())
				if (repairInfo.PTabVerz == pTabVerz)
					returnInfos.Add(repairInfo);

			return (DomaenenRepairEntity[])returnInfos.ToArray(typeof(DomaenenRepairEntity));
		}
	}

	/// <summary>
	/// Klasse, welche ein Mapping-Informationen einer einzelnen Domäne enthält
	/// </summary>
	/// <creation>2005.10.07</creation>
	/// <checked>----.--.--</checked>
	internal class DomaenenRepairEntity {
		private string table = "";
		private string field = "";
		/// <summary>
		/// -1 is only the initial value, because the constructor always overwrites all three
		/// fields.
		/// </summary>
		private int tabverz = -1;

		/// <summary>
		/// Values are set once here, since the properties have no setters.
		/// </summary>
		protected internal DomaenenRepairEntity(string pTable, string pField, int pTabVerz) {
			this.table = pTable;
			this.field = pField;
			this.tabverz = pTabVerz;
		}

		public string PTable {
			get {
				return this.table;
			}
		}

		public string PField {
			get {
				return this.field;
			}
		}

		public int PTabVerz {
			get {
				return this.tabverz;
			}
		}
	}
}
