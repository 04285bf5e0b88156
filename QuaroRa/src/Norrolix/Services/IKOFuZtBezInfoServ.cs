using System;
using Ch.QuaroRa;
using Ch.Norrolix.Services;

namespace Ch.Norrolix.Services
{
    /// <summary> 
    /// Info object for service class IKOFuZtBezServ 
    /// </summary>
	[Serializable]
    public class IKOFuZtBezInfoServ: IKOFuZtBezInfoServBase
   	{
   	}
}
