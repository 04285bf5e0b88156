
/*
 * Empty subclass; all constants come from IIHGridExLayoutInfoServBase.
 */
namespace Ch.Norrolix.Services
{
	#region IIHGridExLayoutInfoServ

	public class IIHGridExLayoutInfoServ : IIHGridExLayoutInfoServBase
	{
      
	}
	#endregion // IIHGridExLayoutInfoServ

}
