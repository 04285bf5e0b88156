/*
 * Has the same DoAction shape, except that every argument after iFunktion is optional and defaults
 * to zero or an empty string.
 */
namespace Ch.Norrolix.Services {
    public interface IECOHSServices : IServicesInterface {
        bool DoAction(int iFunktion, int iInt1 = 0, int iInt2 = 0, int iInt3 = 0, int iInt4 = 0, int iInt5 = 0, string sString1 = "", string sString2 = "", string sString3 = "", string sString4 = "", string sString5 = "");
    }
}
