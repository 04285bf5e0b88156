using System;
using Ch.QuaroRa;
using Ch.Norrolix.Services;

namespace Ch.Norrolix.Services
{
    /// <summary> 
    /// Info object for service class IKOBudgetArtikelServ 
    /// </summary>
	[Serializable]
    public class IKOBudgetArtikelInfoServ: IKOBudgetArtikelInfoServBase
   	{
   	}
}
