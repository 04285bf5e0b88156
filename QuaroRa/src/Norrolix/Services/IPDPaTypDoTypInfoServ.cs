/*
 * Gives the PA_TYP_DO_TYP column constants a derived class name and adds no members of its own.
 */
namespace Ch.Norrolix.Services
{
    public class IPDPaTypDoTypInfoServ : IPDPaTypDoTypInfoServBase
    {
        #region enums
        #endregion 

    }
}
