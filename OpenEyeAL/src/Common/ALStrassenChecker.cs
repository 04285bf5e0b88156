using System;
using Ch.QuaroRa;
using Ch.Norrolix.OpenEyeAL.DbObjects;

namespace Ch.Norrolix.OpenEyeAL.Common
{
	/// <summary>
	/// Prüft Strassen gegen das Strassenverzeichnis einer PLZ.
	/// </summary>
	public class ALStrassenChecker
	{
		#region Members

		/// <summary>
		/// Anzahl Anfangsbuchstaben, die eine mögliche Strasse mit der Eingabe gemeinsam haben muss.
		/// </summary>
		private const int CMatchLength = 3;

		private ALStrassenverzeichnisSet strassen = null;

		#endregion

		#region Konstruktor

		/// <summary>
		/// Lädt die Strassen der PLZ ("*" als Platzhalter).
		/// </summary>
		public ALStrassenChecker(string pPlz)
		{
			if (StringHandler.IsFilled(pPlz))
				strassen = ALStrassenverzeichnisBase.ALuStrassenForPlz(null, pPlz.Replace("*", "%"), new string[0]);
		}

		#endregion

		#region Properties

		/// <summary>
		/// Nur prüfen, wenn das Verzeichnis Strassen zur PLZ enthält.
		/// </summary>
		public bool PShouldCheck
		{
			get { return strassen != null && strassen.PCount > 0; }
		}

		#endregion

		#region Methods

		/// <summary>
		/// Setzt pCheck.POk, wenn der Strassenname (1. oder 2. Sprache) im Verzeichnis steht;
		/// sonst werden die Strassen mit gleichem Anfang als mögliche Strassen eingetragen.
		/// </summary>
		public bool CheckStrasse(ALStrasseCheck pCheck)
		{
			pCheck.POk = false;
			if (!PShouldCheck)
				return false;

			string lName = pCheck.PStrOhneHnr;
			string lAnfang = lName.Length > CMatchLength ? lName.Substring(0, CMatchLength) : lName;
			foreach (ALStrassenverzeichnis lStrasse in strassen)
			{
				if (string.Equals(lStrasse.PStrassenname1, lName, StringComparison.OrdinalIgnoreCase)
					|| string.Equals(lStrasse.PStrassenname2, lName, StringComparison.OrdinalIgnoreCase))
				{
					pCheck.POk = true;
					return true;
				}

				if (StringHandler.IsFilled(lAnfang))
				{
					if (lStrasse.PStrassenname1.StartsWith(lAnfang, StringComparison.OrdinalIgnoreCase))
						pCheck.AddMatch(lStrasse.PStrassenname1);
					if (StringHandler.IsFilled(lStrasse.PStrassenname2) && lStrasse.PStrassenname2.StartsWith(lAnfang, StringComparison.OrdinalIgnoreCase))
						pCheck.AddMatch(lStrasse.PStrassenname2);
				}
			}

			return false;
		}

		#endregion
	}
}
