/*
 * Exposes a single DoAction entry point for a separately loaded ECasePEPDll service. It forwards
 * the call through an IECPEPServices instance obtained from a lazily created, class-wide
 * ServicesHelper. The call is forwarded only while PConnectedToDB is true; otherwise an error is
 * logged and false is returned.
 */
using Ch.QuaroRa;
using Ch.Norrolix.DBLayer;

namespace Ch.Norrolix.Services
{
  /// <summary>
  /// Summary description for ECPEPServices.
  /// </summary>
  public class ECPEPServices
  {
    #region Properties
    public static bool PConnected { get { return PHelper.PConnected; } }
    public static bool PConnectedToDB
    {
      get
      {
        return PHelper.PConnectedToDB;
      }
      set
      {
        PHelper.PConnectedToDB = value;
      }
    }

    /// <summary>
    /// Created on first read of PHelper and then reused; PConnected, PConnectedToDB and PService
    /// all go through this one instance.
    /// </summary>
    private static ServicesHelper helper = null;

    public static ServicesHelper PHelper
    {
      get
      {
        if (helper == null)
        {
          helper = new ServicesHelper(
            typeof(ECPEPServices),
            "ECPEPServices",
            "ECasePEPDll",
            "Ch.Norrolix.ECase.PersonalEinsatzPlanung.ECPEPServiceInterface"
            , false, true
            );
        }
        return helper;
      }
    }

    private static IECPEPServices PService
    {
      get { return (IECPEPServices)PHelper.PService; }
    }

    #endregion

    #region Methods

    // ==================================================================================
    // Methods
    // ==================================================================================

    public static bool DoAction(int iFunktion,
        int iInt1,
        int iInt2,
        int iInt3,
        int iInt4,
        int iInt5,
        string sString1,
        string sString2,
        string sString3,
        string sString4,
        string sString5)
    {
      // All eleven arguments are passed unchanged; their meaning for each iFunktion value is
      // defined by the loaded service.
      if (PConnectedToDB)
        return PService.DoAction(iFunktion, iInt1, iInt2, iInt3, iInt4, iInt5, sString1, sString2, sString3, sString4, sString5);

      // Logged whenever PConnectedToDB is false, whatever the reason, and the caller then receives
      // false.
      LoggerIG.Error(typeof(ECPEPServices), "Die DLL 'ECasePEP.Dll' konnte nicht geladen werden!", LoggerIG.Priority.ERROR);
      return false;
    }

    #endregion

  }
}
