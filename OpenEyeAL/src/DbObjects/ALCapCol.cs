namespace Ch.Norrolix.OpenEyeAL.DbObjects
{
	/// <summary>
	/// Klasse für Spaltentexte
	/// </summary>
	public class ALCapCol : ALCapColBase
	{
	}
}
