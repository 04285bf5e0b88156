/*
 * Adds only an empty public constructor to the inherited FDThema name constants.
 */
namespace Ch.Norrolix.Services
{
	public class IFDThemaInfoServ : IFDThemaInfoServBase
	{
		#region constructors

		public IFDThemaInfoServ()
		{

		}
		#endregion
	}
} /// eof namespace
