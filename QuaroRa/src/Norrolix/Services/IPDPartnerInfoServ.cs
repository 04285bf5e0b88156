/*
 * Adds nothing to the PARTNER constants, which can also be read through this derived class name.
 */
namespace Ch.Norrolix.Services
{
    public class IPDPartnerInfoServ : IPDPartnerInfoServBase
    {
        #region enums

        #endregion 
    }
}
