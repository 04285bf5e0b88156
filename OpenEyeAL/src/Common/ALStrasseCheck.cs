using System.Collections.Generic;
using Ch.QuaroRa;

namespace Ch.Norrolix.OpenEyeAL.Common
{
	/// <summary>
	/// Eine eingegebene Strasse zu einer PLZ: zerlegt in Strassenname und Hausnummer,
	/// mit dem Ergebnis der Prüfung gegen das Strassenverzeichnis (<see cref="ALStrassenChecker"/>).
	/// </summary>
	public class ALStrasseCheck
	{
		#region Members

		private string plz = "";
		private string strOhneHnr = "";
		private string hausNr = "";
		private bool ok = false;
		private List<string> possibleMatches = new List<string>();

		#endregion

		#region Konstruktor

		/// <summary>
		/// Zerlegt pStrasse: ein letztes Wort, das mit einer Ziffer beginnt, ist die Hausnummer
		/// ("Bahnhofstrasse 12a" ergibt "Bahnhofstrasse" und "12a").
		/// </summary>
		public ALStrasseCheck(string pPlz, string pStrasse)
		{
			plz = pPlz ?? "";
			strOhneHnr = (pStrasse ?? "").Trim();

			int lPos = strOhneHnr.LastIndexOf(' ');
			if (lPos > 0 && lPos < strOhneHnr.Length - 1 && char.IsDigit(strOhneHnr[lPos + 1]))
			{
				hausNr = strOhneHnr.Substring(lPos + 1);
				strOhneHnr = strOhneHnr.Substring(0, lPos).Trim();
			}
		}

		#endregion

		#region Properties

		/// <summary> PLZ, zu der die Strasse geprüft wird </summary>
		public string PPlz
		{
			get { return plz; }
		}

		/// <summary> Strassenname ohne Hausnummer </summary>
		public string PStrOhneHnr
		{
			get { return strOhneHnr; }
		}

		/// <summary> Hausnummer (leer, wenn keine eingegeben wurde) </summary>
		public string PHausNr
		{
			get { return hausNr; }
		}

		/// <summary> Strasse im Verzeichnis gefunden </summary>
		public bool POk
		{
			get { return ok; }
			set { ok = value; }
		}

		/// <summary> Mögliche Strassen, durch ", " getrennt </summary>
		public string PPossibleMatchesString
		{
			get { return string.Join(", ", possibleMatches.ToArray()); }
		}

		#endregion

		#region Methods

		/// <summary>
		/// Nimmt den Strassennamen von pMatch in die möglichen Strassen auf (einmal).
		/// </summary>
		public void AddMatch(ALStrasseCheck pMatch)
		{
			AddMatch(pMatch.PStrOhneHnr);
		}

		/// <summary>
		/// Nimmt pStrassenname in die möglichen Strassen auf (einmal).
		/// </summary>
		public void AddMatch(string pStrassenname)
		{
			if (StringHandler.IsFilled(pStrassenname) && !possibleMatches.Contains(pStrassenname))
				possibleMatches.Add(pStrassenname);
		}

		#endregion
	}
}
