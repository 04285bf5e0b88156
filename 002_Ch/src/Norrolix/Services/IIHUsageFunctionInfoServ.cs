using System;
using Ch.QuaroRa;
using Ch.QuaroRa.Logging;
using Ch.Norrolix.Services;
using Ch.Norrolix.NorrolixTable;

namespace Ch.Norrolix.Services
{
    /// <summary> 
    /// Info object for service class IIHUsageFunctionServ 
    /// </summary>
	[Serializable]
    public class IIHUsageFunctionInfoServ: IIHUsageFunctionInfoServBase
   	{
   	}
}
