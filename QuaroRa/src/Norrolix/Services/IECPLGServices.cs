/*
 * This DoAction names its slots iObjID, iProzessSchrittID, iBereichID and iBelegungID, and takes
 * sDatum as a string. Every argument after iProzessSchrittID is optional.
 */
namespace Ch.Norrolix.Services
{
    public interface IECPLGServices : IServicesInterface
    {
        bool DoAction(int iFunktion, int iObjID, int iProzessSchrittID, int iBereichID = 0, int iBelegungID = 0, int iInt5 = 0, string sDatum = "", string sString2 = "", string sString3 = "", string sString4 = "", string sString5 = "");
    }
}
