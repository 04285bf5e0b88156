namespace Ch.Norrolix.OpenEyeAL.DbObjects
{
	/// <summary>
	/// Modulnummern (UserInfo.PModul), die im AL-Modul besonders behandelt werden.
	/// </summary>
	public enum ALMandantModul
	{
		/// <summary> Modul UVG (Unterhaltsvorschuss), bekommt die VM-Fenster </summary>
		cUvg = 2,
	}
}
