/*
 * Empty subclass; all constants are reached through its base class.
 */
using System.Xml.Serialization;

namespace Ch.Norrolix.Services
{
	#region IIHControlValuesInfoServ

	public class IIHControlValuesInfoServ : IIHControlValuesInfoServBase
	{
	}
	#endregion // IIHControlValuesInfoServ

}
