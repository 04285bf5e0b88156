/*
 * Forwards calls to a separately loaded ECaseSSDll service through an IECSSServices instance
 * obtained from a lazily created, class-wide ServicesHelper. Besides the generic DoAction, it
 * passes through caption handling, document storage and partner/address synchronisation. Every
 * method follows the same pattern: if PConnectedToDB is true the call is forwarded unchanged;
 * otherwise an error is logged and a fallback is returned. The fallback is "" for
 * SetCustomCaption, null for LoadDokumentFromDB and false for the rest.
 */
using Ch.QuaroRa;
using Ch.Norrolix.DBLayer;

namespace Ch.Norrolix.Services
{
  /// <summary>
  /// Summary description for ECSSServices.
  /// </summary>
  public class ECSSServices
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
          // The arguments name this class, the service, the DLL and the interface type that the
          // loaded service is cast to in PService.
          helper = new ServicesHelper(
            typeof(ECSSServices),
            "ECSSServices",
            "ECaseSSDll",
            "Ch.Norrolix.ECase.Schuldenberatung.ECSSServiceInterface"
            , false, true
            );
        }
        return helper;
      }
    }

    private static IECSSServices PService
    {
      get { return (IECSSServices)PHelper.PService; }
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

      LoggerIG.Error(typeof(ECSSServices), "Die DLL 'ECaseSS.Dll' konnte nicht geladen werden!", LoggerIG.Priority.ERROR);
      return false;
    }

    /// <summary>
    /// link im XML zum Programm-Namen oder die Caption - je nach Einstellung DEFINITION.REDEFCAPTION 
    /// </summary>
    /// <param name="pCaption"></param>
    /// <param name="pText"></param>
    /// <returns></returns>
    public static string SetCustomCaption(IICCaption pCaption, string pText)
    {
      if (PConnectedToDB)
        return PService.SetCustomCaption(pCaption, pText);
      
      LoggerIG.Error(typeof(ECSSServices), "Die DLL 'ECaseSS.Dll' konnte nicht geladen werden!", LoggerIG.Priority.ERROR);
      // The fallback is an empty string rather than null, so a caller that uses the result as a
      // caption text gets no text when the DLL is unavailable.
      return "";
    }

    /// <summary>
    /// Verzeichnis in der Datei BASIS.DOCUMENTATION.DOCID aktualisieren.
    /// </summary>
    /// <param name="pDocID"></param>
    /// <param name="pFilepath"></param>
    /// <returns></returns>
    public static bool UpdateDokumentInDB(int pDocID, string pFilepath)
    {
      if (PConnectedToDB)
        return PService.UpdateDokumentInDB(pDocID, pFilepath);

      LoggerIG.Error(typeof(ECSSServices), "Die DLL 'ECaseSS.Dll' konnte nicht geladen werden!", LoggerIG.Priority.ERROR);
      // false here cannot be told apart from a failed update reported by the service itself; the
      // log entry is the only difference.
      return false;
    }

    /// <summary>
    /// Prüfen, ob Verzeichnis existiert
    /// </summary>
    /// <param name="pDocID"></param>
    /// <returns></returns>
    public static bool DokBinExists(int pDocID)
    {
      if (PConnectedToDB)
        return PService.DokBinExists(pDocID);

      LoggerIG.Error(typeof(ECSSServices), "Die DLL 'ECaseSS.Dll' konnte nicht geladen werden!", LoggerIG.Priority.ERROR);
      // When not connected, false is returned as if the item did not exist; callers cannot tell
      // this apart from a real "not found" except through the log.
      return false;
    }

    /// <summary>
    /// Dokument aus BASIS.DOCUMENTATION.DOCID in Dir speichern
    /// </summary>
    /// <param name="pDocID"></param>
    /// <param name="pZielPfad"></param>
    /// <returns></returns>
    public static string LoadDokumentFromDB(int pDocID, string pZielPfad = null)
    {
      if (PConnectedToDB)
        return PService.LoadDokumentFromDB(pDocID, pZielPfad);

      LoggerIG.Error(typeof(ECSSServices), "Die DLL 'ECaseSS.Dll' konnte nicht geladen werden!", LoggerIG.Priority.ERROR);
      // null signals the unavailable service, so callers must null-check the returned string
      // before using it as a path.
      return null;
    }


    /// <summary>
    /// Partnerdaten beim Sichern PARTNER -> ADRESSEN kopieren
    /// </summary>
    /// <param name="pKlientID"></param>
    /// <returns></returns>
    public static bool SyncPartnerdaten(int pKlientID)
    {
      if (PConnectedToDB)
        return PService.SyncPartnerdaten(pKlientID);

      LoggerIG.Error(typeof(ECSSServices), "Die DLL 'ECaseSS.Dll' konnte nicht geladen werden!", LoggerIG.Priority.ERROR);
      return false;
    }

    /// <summary>
    /// Adressdaten ADRESSEN -> PARTNER
    /// </summary>
    /// <param name="pAdrObjD"></param>
    /// <returns></returns>
    public static bool SyncAdressdaten(int pAdrObjD)
    {
      if (PConnectedToDB)
        return PService.SyncAdressdaten(pAdrObjD);

      // Same logging and false fallback as the other methods when PConnectedToDB is false.
      LoggerIG.Error(typeof(ECSSServices), "Die DLL 'ECaseSS.Dll' konnte nicht geladen werden!", LoggerIG.Priority.ERROR);
      return false;
    }
    #endregion
  }
}
