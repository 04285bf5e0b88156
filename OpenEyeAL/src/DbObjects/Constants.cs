namespace Ch.Norrolix.OpenEyeAL.DbObjects
{
	/// <summary>
	/// Konstanten der AL-Objekte.
	/// </summary>
	public static class Constants
	{
		/// <summary>
		/// Werte der Spalte STATUS (z.B. GEMEINDEN): 0 inaktiv, 1 aktiv.
		/// </summary>
		public enum ObjectStatus
		{
			eInaktiv = 0,
			eAktiv = 1,
		}
	}
}
