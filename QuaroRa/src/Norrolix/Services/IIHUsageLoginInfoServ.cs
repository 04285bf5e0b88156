using System;
using Ch.QuaroRa;
using Ch.Norrolix.Services;

namespace Ch.Norrolix.Services
{
    /// <summary> 
    /// Info object for service class IIHUsageLoginServ 
    /// </summary>
	[Serializable]
    public class IIHUsageLoginInfoServ: IIHUsageLoginInfoServBase
   	{
   	}
}
