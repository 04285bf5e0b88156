
/*
 * Empty subclass; every constant comes from IIHCustomControlInfoServBase.
 */
namespace Ch.Norrolix.Services
{
	#region IIHCustomControlInfoServ

	public class IIHCustomControlInfoServ : IIHCustomControlInfoServBase
	{
		
	}
	#endregion // IIHCustomControlInfoServ

}
