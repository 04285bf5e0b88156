/*
 * Concrete class that only chains to its parameterless base constructor.
 */
namespace Ch.Norrolix.Services
{
	public class IALInitInfoServ : IALInitInfoServBase
	{
		public IALInitInfoServ() : base()
		{
		}
	}
}
