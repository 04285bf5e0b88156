/*
 * Exposes a single DoAction entry point, chosen by a function number, with five int and five
 * string arguments.
 */
namespace Ch.Norrolix.Services
{
    public interface IECKUVServices : IServicesInterface
    {
        bool DoAction(int iFunktion, int iInt1, int iInt2, int iInt3, int iInt4, int iInt5, string sString1, string sString2, string sString3, string sString4, string sString5);
    }
}
