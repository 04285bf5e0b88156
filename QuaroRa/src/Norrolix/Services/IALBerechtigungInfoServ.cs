/*
 * Concrete class that adds nothing to its base; its constructor only chains to the parameterless
 * base constructor.
 */
namespace Ch.Norrolix.Services
{
	public class IALBerechtigungInfoServ : IALBerechtigungInfoServBase
	{
		public IALBerechtigungInfoServ() : base()
		{
		}
	}
}
