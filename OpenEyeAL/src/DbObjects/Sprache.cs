namespace Ch.Norrolix.OpenEyeAL.DbObjects
{
	/// <summary>
	/// Sprachcodes der Spalte SPRACHE (wie UserInfo.PSprache: 1 Deutsch, 2 Italienisch, 3 Französisch).
	/// </summary>
	public enum Sprache
	{
		Deutsch = 1,
		Italienisch = 2,
		Franzoesisch = 3,
	}
}
