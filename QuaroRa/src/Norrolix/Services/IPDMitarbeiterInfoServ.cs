using System;

namespace Ch.Norrolix.Services
{
	/// <summary>
	/// Class to work manage data for the Table MITARBEITER
	/// </summary>
	/// <remarks>
	/// Diese Klasse ist von vb2cs Version 6-02C generiert worden.
	/// </remarks>
	public class IPDMitarbeiterInfoServ : IPDMitarbeiterInfoServBase
	{
	}
}
