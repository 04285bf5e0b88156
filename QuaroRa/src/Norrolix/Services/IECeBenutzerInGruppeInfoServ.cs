/*
 * Adds only an empty public constructor to the inherited eBenutzerInGruppe name constants.
 */
namespace Ch.Norrolix.Services
{
	public class IECeBenutzerInGruppeInfoServ : IECeBenutzerInGruppeInfoServBase
	{
		#region constructors

		public IECeBenutzerInGruppeInfoServ()
		{

		}
		#endregion
	}
} /// eof namespace
