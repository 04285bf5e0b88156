using Ch.Norrolix.Services;

namespace Ch.Norrolix.OpenEyeAL.Controls
{
	/// <summary>
	/// Schlüssel im DataInterface, unter denen Use Cases ihr Ergebnis ablegen.
	/// </summary>
	public enum DataKeyName
	{
		/// <summary> PLZ;PLZZUS aus ALPostleitzahl_Get (PostleitzahlDetail) </summary>
		ALPLZ = ObjectTyp.CALPlzPlzZus,
	}
}
