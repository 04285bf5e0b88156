/*
 * Has the same DoAction shape: a function number picks the action, and five ints and five strings
 * carry its arguments.
 */
namespace Ch.Norrolix.Services {
    public interface IECLVBServices : IServicesInterface{
        bool DoAction(int iFunktion, int iInt1, int iInt2, int iInt3, int iInt4, int iInt5, string sString1, string sString2, string sString3, string sString4, string sString5);
    }
}
