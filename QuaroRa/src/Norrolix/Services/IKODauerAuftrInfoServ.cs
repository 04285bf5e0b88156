using System;
using Ch.QuaroRa;
using Ch.Norrolix.Services;

namespace Ch.Norrolix.Services
{
    /// <summary> 
    /// Info object for service class IKODauerAuftrServ 
    /// </summary>
	[Serializable]
    public class IKODauerAuftrInfoServ: IKODauerAuftrInfoServBase
   	{
   	}
}
