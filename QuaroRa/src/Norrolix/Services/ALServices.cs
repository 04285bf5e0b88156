/*
 * Provides application-level operations (rights, user groups, AL_Init settings, texts,
 * organisation structures, favourites, foreign keys, file objects) as static methods that forward
 * to an IALServices implementation obtained through a lazily created ServicesHelper. Each
 * forwarding method first checks a connection flag on that helper, PConnected or PConnectedToDB
 * depending on the method. When the check fails, it returns a neutral value such as an empty array
 * or list, null, false, an empty string or -1 instead of calling the service. A few members add
 * logic of their own: filtering functions by mandant, parsing action names into IALBerAction,
 * building a fallback permission and checking import file extensions against a configured list.
 * The helper is one static instance shared by all members, so setting PConnectedToDB affects every
 * DB-guarded call in the class.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using Ch.QuaroRa;
using Ch.Norrolix.DBLayer;
using Ch.Norrolix.Services;
using Ch.Norrolix.Windows.Common;

namespace Ch.Norrolix.Services
{
  /// <summary>
  ///   Services die Applikations-bezogen sind
  /// </summary>
  public class ALServices
  {
    #region Constructors

    public ALServices()
    {
    }

    #endregion

    #region Properties

    #region Fields

    #region Tables

    public const string CTable_PARTNER = "PARTNER";

    #endregion

    #endregion

    #region Service

    /// <summary>
    /// Single shared helper for the whole class; it stays null until PHelper is first read and is
    /// then reused by every static member.
    /// </summary>
    private static ServicesHelper helper = null;

    public static bool PConnected { get { return PHelper.PConnected; } }
    /// <summary>
    /// The setter writes through to the shared helper, so every method below that is guarded by
    /// PConnectedToDB sees the new value at once.
    /// </summary>
    public static bool PConnectedToDB
    {
      get { return PHelper.PConnectedToDB; }
      set { PHelper.PConnectedToDB = value; }
    }

    public static ServicesHelper PHelper
    {
      get
      {
        // Lazy creation: the first access builds the helper from this type, the service name, the
        // DLL name and the interface type name, and later accesses return the same instance.
        if (helper == null)
        {
          helper = new ServicesHelper(
            typeof(ALServices),
            "ALServices",
            "ALdll",
            "Ch.Norrolix.OpenEyeAL.Common.ALServiceInterface"
            , false, true
            );
        }
        return helper;
      }
    }

    /// <summary>
    /// The explicit cast throws InvalidCastException if the helper's service object does not
    /// implement IALServices; a null service passes through the cast unchanged.
    /// </summary>
    private static IALServices PService
    {
      get { return (IALServices) PHelper.PService; }
    }

    #endregion

    /// <summary>
    /// Prüfen, ob Strassenverzeichnis i.O.
    /// </summary>
    /// <param name="pCheckAll"></param>
    /// <returns></returns>
    public static bool CheckStrassenVerzeichnis(bool pCheckAll)
    {
      // Guarded by PConnected rather than PConnectedToDB, so this check can run when the helper
      // reports a connection even if DB access is switched off.
      if (PConnected)
        return PService.CheckStrassenVerzeichnis(pCheckAll);

      return false;
    }

    public static int GetNextNrFromALNummerator(string pTable)
    {
      if (PConnectedToDB)
        return PService.GetNextNrFromALNummerator(pTable);

      // -1 is the not-connected result; callers must treat it as "no number" before using it as a
      // key.
      return -1;
    }

    #endregion

    #region Methods

    #region Berechtigung/Users

    public static TutorisFunction[] GetTutorisFunctions()
    {
      if (PConnectedToDB)
        return PService.GetTutorisFunctions();

      // An empty array rather than null, so callers can iterate the result without a null check;
      // the other array and list methods below follow the same pattern.
      return new TutorisFunction[0];
    }

    public static TutorisFunction[] GetTutorisFunctionsForUser(UserInfo pUserInfo)
    {
      if (PConnectedToDB)
        return PService.GetTutorisFunctionsForUser(pUserInfo);

      return new TutorisFunction[0];
    }

    /// <summary>
    /// Die Methode <see cref="GetTutorisFunctionsForUser"/> gibt die Funktionen
    /// aller Mandanten und Module für einen Benutzer zurueck. Die Methode
    /// <see cref="GetTutorisFunctionsForUserMand"/> gibt nur die Funktionen des
    /// aktuellen Mandanten/Module zurueck (die über die beiden properies aus
    /// <see cref="LoginUser.PUserInfo"/> aufgrund des angemeldeten Benutzers gewählt werden.
    /// </summary>
    public static TutorisFunction[] GetTutorisFunctionsForUserMand(UserInfo pUserInfo)
    {
      if (PConnectedToDB)
      {
        // Filtering happens here on the client: the service returns the functions for all
        // mandants, and only those whose PMandantID equals the user's PMandant are kept. For
        // example, with PMandant 3 and functions for mandants 1, 3 and 3, two functions are
        // returned. Only the mandant is compared; the module is not checked in this loop.
        ArrayList lReturn = new ArrayList();

        TutorisFunction[] lAllFunctions = PService.GetTutorisFunctionsForUser(pUserInfo);

        foreach (TutorisFunction lFunc in lAllFunctions)
        {
          if (pUserInfo.PMandant == lFunc.PMandantID)
          {
            lReturn.Add(lFunc);
          }
        }

        // The untyped ArrayList is converted to a TutorisFunction[] via ToArray(Type), so an empty
        // match yields an empty array, not null.
        return (TutorisFunction[]) lReturn.ToArray(typeof(TutorisFunction));
      }

      return new TutorisFunction[0];
    }

    /// <summary>
    /// Gibt die MaGruppe, der der/die Benutzer zugeordnet ist/sind
    /// für alle Mandanten und Module.
    /// </summary>
    public static IALMaGruppe[] GetMaGruppenForUser(UserInfo pUserInfo)
    {
      if (PConnectedToDB)
        return PService.GetMaGruppenForUser(pUserInfo);

      return new IALMaGruppe[0];
    }

    /// <summary>
    /// Gibt die MaGruppe für den angegebenen Mandanten und Modul zurück,
    /// der der/die Benutzer zugeordnet ist/sind
    /// </summary>
    public static IALMaGruppe[] GetMaGruppenForUserMandantModul(UserInfo pUserInfo)
    {
      if (PConnectedToDB)
        return PService.GetMaGruppenForUserMandantModul(pUserInfo);

      return new IALMaGruppe[0];
    }

    public static IALMaGruppe[] GetMaGruppenForMandantModul(UserInfo pUserInfo)
    {
      if (PConnectedToDB)
        return PService.GetMaGruppenForMandantModul(pUserInfo);

      return new IALMaGruppe[0];
    }

    public static IALMaGruppe GetMaGruppeDefaultForUser(UserInfo pUserInfo)
    {
      if (PConnectedToDB)
        return PService.GetMaGruppeDefaultForUser(pUserInfo);

      // Unlike the array methods, the fallback here is a new group object from IALServiceCreator
      // rather than null, so callers always get an instance back.
      return IALServiceCreator.CreateIALMaGruppe();
    }

    public static IALMaGruppe GetMaGruppe(
      int pGruppeID,
      int pMandant,
      int pModul)
    {
      if (PConnectedToDB)
        return PService.GetMaGruppe(
          pGruppeID,
          pMandant,
          pModul
          );

      // Returns null when not connected to the DB, unlike the list methods; callers must check for
      // null.
      return null;
    }

    public static IALMaGruppe[] GetMaGruppen()
    {
      if (PConnectedToDB)
        return PService.GetMaGruppen();

      return new IALMaGruppe[0];
    }

    public static bool UpdateMaGruppe(IALMaGruppe pMaGruppe)
    {
      if (PConnectedToDB)
        return PService.UpdateMaGruppe(pMaGruppe);

      return false;
    }

    #endregion

    #region AL_Init Einträge

    public static IALInitMa ALInitMaGetFor(int pPaNummer, IALInitInfoServBase.InitSchluessel pSchluessel)
    {
      // The enum key is passed to the service as its member name via ToString; AlInitMaSetWertLong
      // and AlInitMaSetWert below pass the enum itself instead.
      if (PConnectedToDB)
        return PService.ALInitMaGetFor(pPaNummer, pSchluessel.ToString());

      return null;
    }

    public static string ALInitMaGetWertFor(int pPaNummer, IALInitInfoServBase.InitSchluessel pSchluessel)
    {
      if (PConnectedToDB)
        return PService.ALInitMaGetWertFor(pPaNummer, pSchluessel.ToString());

      return null;
    }

    public static string ALInitMaGetWertInDatasetFor(int pPaNummer, IALInitInfoServBase.InitSchluessel pSchluessel, string pColumnName)
    {

      if (PConnectedToDB)
        return PService.ALInitMaGetWertInDatasetFor(pPaNummer, pSchluessel.ToString(), pColumnName);

      return null;
    }

    /// <summary>
    /// pBemerkung defaults to null here and in ALInitSetWertInDatasetFor, but to "" in
    /// AlInitMaSetWertLong and AlInitMaSetWert.
    /// </summary>
    public static bool ALInitMaSetWertInDatasetFor(int pPaNummer, IALInitInfoServBase.InitSchluessel pSchluessel, string pColumnName, string pWert, string pBemerkung = null)
    {
      if (PConnectedToDB)
        return PService.ALInitMaSetWertInDatasetFor(pPaNummer, pSchluessel.ToString(), pColumnName, pWert, pBemerkung);

      return false;
    }

    public static bool ALInitSetWertInDatasetFor(IALInitInfoServBase.InitSchluessel pSchluessel, string pColumnName, string pWert, string pBemerkung = null)
    {
      if (PConnectedToDB)
        return PService.ALInitSetWertInDatasetFor(pSchluessel.ToString(), pColumnName, pWert, pBemerkung);

      return false;
    }

    public static bool AlInitMaSetWertLong(
      int pPaNummer,
      IALInitInfoServBase.InitSchluessel pSchluessel,
      string pWertLongXml,
      string pBemerkung = ""
      )
    {
      if (PConnectedToDB)
        return PService.AlInitMaSetWertLong(pPaNummer, pSchluessel, pWertLongXml, pBemerkung);

      return false;
    }

    public static bool AlInitMaSetWert(
      int pPaNummer,
      IALInitInfoServBase.InitSchluessel pSchluessel,
      string pWert,
      string pBemerkung = "")
    {
      if (PConnectedToDB)
        return PService.AlInitMaSetWert(pPaNummer, pSchluessel, pWert, pBemerkung);

      return false;
    }

    public static IALInit ALInitGetFor(IALInitInfoServBase.InitSchluessel pSchluessel)
    {
      if (PConnectedToDB)
        return PService.ALInitGetFor(pSchluessel.ToString());

      return null;
    }
    public static string ALInitGetWertInDatasetFor(IALInitInfoServBase.InitSchluessel pSchluessel, string pColumnName)
    {

      if (PConnectedToDB)
        return PService.ALInitGetWertInDatasetFor(pSchluessel.ToString(), pColumnName);

      return null;
    }

    #region Diverse Optionen aus MetaData Tabelle

    public static List<ucKeyValues.MetaData> GetALInitMetaData(bool pForTemplate)
    {
      // Reading metadata needs only PConnected, while SaveMetaData below needs PConnectedToDB, so
      // reading can succeed in a state where saving does nothing.
      if (PConnected)
        return PService.ALInitGetMetaData(pForTemplate);

      return new List<ucKeyValues.MetaData>();
    }

    public static void SaveMetaData(List<ucKeyValues.MetaData> pMetaData)
    {
      // When not connected to the DB, the save is skipped silently; the caller gets no indication.
      if (PConnectedToDB)
        PService.SaveMetaData(pMetaData);

      return;
    }
    #endregion

    public static bool SaveALInit(IALInit pALInit)
    {
      if (PConnectedToDB)
        return PService.ALInitSave(pALInit);

      return false;
    }

    #endregion

    #region Adressobjekt/Orgastruktur

    public static IALPostleitzahl GetPostleitzahl(string pPlz, string pPlzZus)
    {
      if (PConnectedToDB)
        return PService.GetPostleitzahl(pPlz, pPlzZus);

      return null;
    }

    /// <summary>
    ///
    /// </summary>
    /// <param name="pOsNr"></param>
    /// <param name="pMandant"></param>
    /// <returns></returns>
    public static IALOrgaStruktur GetOrgaStruktur(int pOsNr, int pMandant)
    {
      if (PConnectedToDB)
        return PService.GetOrgaStruktur(pOsNr, pMandant);

      return null;
    }

    /// <summary>
    /// Alle Strukturen für Nummer 0, Mandant=0, Modul=0
    /// </summary>
    /// <returns></returns>
    public static IALOrgaStruktur[] GetOrgaStrukturen()
    {
      if (PConnectedToDB)
        return PService.GetOrgaStrukturen();

      return new IALOrgaStruktur[0];
    }

    public static IALOrgaStruktur[] GetSubOrgaStrukturen(
      int pOsNr,
      int pMandant
      )
    {
      if (PConnectedToDB)
        return PService.GetSubOrgaStrukturen(pOsNr, pMandant);

      return new IALOrgaStruktur[0];
    }


    /// <summary>
    /// Eigenschaft CHILDOBJBEZ für alle Orgastrukturen + Sub-Strukturen
    /// </summary>
    public static void UpdateChildObjBez()
    {
      if (PConnectedToDB)
        PService.UpdateChildObjBez();

      return;
    }

    public static void UpdateALBusinessFassade()
    {
      if (PConnectedToDB)
        PService.UpdateALBusinessFassade();

      return;
    }

    #endregion

    #region Texte

    public static string GetTabVerzText(int pTextNr)
    {
      // Not connected yields an empty string rather than null, unlike GetTextverz, which yields
      // null.
      if (PConnectedToDB)
        return PService.GetTabVerzText(pTextNr);

      return "";
    }

    public static IALTabVerzeichnis[] GetTabVerzList(int pSprache, int pMandant, int pModul)
    {
      if (PConnectedToDB)
        return PService.GetTabVerzList(pSprache, pMandant, pModul);

      return new IALTabVerzeichnis[0];
    }

    public static IALTextverz GetTextverz(int pTextNr, int pSprache, int pMandant, int pModul)
    {
      // Guarded by PConnected, unlike the other text lookups in this region, which need
      // PConnectedToDB.
      if (PConnected)
        return PService.GetTextverz(pTextNr, pSprache, pMandant, pModul);

      return null;
    }

    //CHILDOBJBEZ in ChildObjekte Texte
    public static string GetChildObjBezText(string pMainControlName, string pControlName, int pSprache)
    {
      if (PConnectedToDB)
        return PService.GetChildObjBezText(pMainControlName, pControlName, pSprache);

      return "";
    }
    #endregion

    #region Favoriten

#pragma warning disable 618
    /// <summary>
    /// Wird nicht mehr verwendet
    /// </summary>
    [Obsolete("Diese Methode wird nicht mehr verwendet.", false)]
    public static void ClearSubObjectTypList()
#pragma warning restore 618
    {
    }

    public static List<FavoritIG> GetFavoriten(UserInfo pUserInfo)
    {
      if (PConnectedToDB)
        return PService.GetFavoriten(pUserInfo);

      return new List<FavoritIG>();
    }

    public static void SaveFavoriten(UserInfo pUserInfo, List<FavoritIG> pFavoriten)
    {
      if (PConnectedToDB)
        PService.SaveFavoriten(pUserInfo, pFavoriten);

      return;
    }


    #endregion

    #region OfficeAtWork

    public static string PTerminSystemTyp
    {
      get
      {
        // Read and write both need only PConnected; when not connected, the getter returns "0" and
        // the setter discards the value.
        if (PConnected)
          return PService.PTerminSystemTyp;

        return 0.ToString();
      }
      set
      {
        if (PConnected)
          PService.PTerminSystemTyp = value;
      }
    }

    public static bool POutlookAutoStart
    {
      get
      {
        // The configuration switch is checked first: if Outlook is inactive, the result is false
        // without asking the service. The setter does not check the switch and writes whenever
        // PConnectedToDB is true. The next two Outlook flags work the same way.
        if (! ConfigurationBase.PInstance.POutlookIsAktiv)
          return false;

        if (PConnectedToDB)
          return PService.POutlookAutoStart;

        return false;
      }
      set
      {
        if (PConnectedToDB)
          PService.POutlookAutoStart = value;
      }
    }

    public static bool POutlookVerweiseAktiv
    {
      get
      {
        if (! ConfigurationBase.PInstance.POutlookIsAktiv)
          return false;

        if (PConnectedToDB)
          return PService.POutlookVerweiseAktiv;

        return false;
      }
      set
      {
        if (PConnectedToDB)
          PService.POutlookVerweiseAktiv = value;
      }
    }

    public static bool POutlookPrivate
    {
      get
      {
        if (! ConfigurationBase.PInstance.POutlookIsAktiv)
          return false;

        if (PConnectedToDB)
          return PService.POutlookPrivate;

        return false;
      }
      set
      {
        if (PConnectedToDB)
          PService.POutlookPrivate = value;
      }
    }

    public static bool POutlookSetMailSignatureOff
    {
      get
      {
        // Inverted default: with Outlook inactive this returns true (signature off), but when
        // Outlook is active and the DB is not connected it returns false.
        if (! ConfigurationBase.PInstance.POutlookIsAktiv)
          return true;

        if (PConnectedToDB)
          return PService.POutlookSetMailSignatureOff;

        return false;
      }
      set
      {
        if (PConnectedToDB)
          PService.POutlookSetMailSignatureOff = value;
      }
    }
    public static Version POfficeAtWorkVersion
    {
      get
      {
        if (PConnectedToDB)
          return PService.POfficeAtWorkVersion;

        return new Version(0, 0, 0, 0);
      }
      set
      {
        if (PConnectedToDB)
          PService.POfficeAtWorkVersion = value;
      }
    }

    /// <summary>
    /// Read-only; there is no setter, unlike the other flags in this region.
    /// </summary>
    public static bool PRtfToWordByPlaintext
    {
      get
      {
        if (PConnectedToDB)
          return PService.PRtfToWordByPlaintext;

        return false;
      }
    }

    #endregion

    #region Init

    /// <summary>
    ///   hat Initial-Tabelle
    /// </summary>
    /// <returns></returns>
    public static bool HasInitTable()
    {
      if (PConnectedToDB)
        return PService.HasInitTable();

      return false;
    }

    /// <summary>
    /// Einträge aus AL_Init
    /// </summary>
    /// <param name="pSchluessel"></param>
    public static string ALInitGetWertFor(string pSchluessel)
    {
      // This string overload and the enum overload below both return "" when not connected,
      // whereas ALInitMaGetWertFor and ALInitGetWertInDatasetFor return null.
      if (PConnectedToDB)
        return PService.ALInitGetWertFor(pSchluessel);

      return "";
    }

    /// <summary>
    /// Einträge aus AL_Init
    /// </summary>
    /// <param name="pSchluessel"></param>
    public static string ALInitGetWertFor(IALInitInfoServBase.InitSchluessel pSchluessel)
    {
      if (PConnectedToDB)
        return PService.ALInitGetWertFor(pSchluessel.ToString());

      return "";
    }

    public static bool ALInitSetWert(string pSchluessel, string pWert, string pBemerkung = null)
    {
      if (PConnectedToDB)
        return PService.ALInitSetWert(pSchluessel, pWert, pBemerkung);


      return false;
    }

    /// <summary>
    /// Prüft, ob der Wert gefüllt ist
    /// </summary>
    /// <param name="pWert"></param>
    /// <returns></returns>
    public static bool ALInitIsFilled(string pWert)
    {
      // Needs only PConnected. GetAllowedImportFileExtensions relies on it, so if PConnectedToDB
      // is true but PConnected is false, any configured value is treated as not filled.
      if (PConnected)
        return PService.ALInitIsFilled(pWert);

      return false;
    }

    #endregion
    
    /// <summary>
    /// Leitet eine Portal-Meldung weiter und gibt die Antwort zurück.
    /// </summary>
    /// <param name="pXml"></param>
    /// <returns></returns>
    public static string PortalMessage(string pXml)
    {
      if (PConnected)
        return PService.PortalMessage(pXml);

      return "";
    }

    /// <summary>
    /// Hole alle MandantInfo
    /// </summary>
    /// <returns></returns>
    public static List<MandantInfo> GetMandantInfos()
    {
      if (PConnected)
        return PService.GetAllMandantInfos();

      return new List<MandantInfo>();
    }

    public static MandantInfo GetMandantInfo(int pMandantId)
    {
      if (PConnected)
        return PService.GetMandantInfo(pMandantId);

      return null;
    }

    public static ModulInfo GetModulInfo(int pMandantId, int pModulId)
    {
      if (PConnected)
        return PService.GetModulInfo(pMandantId, pModulId);

      return null;
    }
    /// <summary>
    /// Hole alle ModulInfo
    /// </summary>
    /// <returns></returns>
    public static ModulInfo[] GetModulInfos(int pMandantId)
    {
      if (PConnected)
        return PService.GetModulInfos(pMandantId);

      // Returns null when not connected, although the other collection lookups here return empty
      // collections.
      return null;
    }

    /// <summary>
    /// Hole alle SpracheInfo
    /// </summary>
    /// <returns></returns>
    public static List<SpracheInfo> GetSpracheInfos()
    {
      if (PConnected)
        return PService.GetSpracheInfos();

      return new List<SpracheInfo>();
    }

    public static SpracheInfo GetSpracheInfo(int pMandantId, int pSpracheId)
    {
      if (PConnected)
        return PService.GetSpracheInfo(pMandantId, pSpracheId);

      return null;
    }

    public static BerechtigungInfo GetBerechtigung(UserInfo pUserInfo, IGApplName pAction)
    {
      // Converts the enum to its member name and goes through the string overload, so the same
      // name normalisation and parsing apply.
      return GetBerechtigung(pUserInfo, pAction.ToString());
    }

    public static BerechtigungInfo GetBerechtigung(UserInfo pUserInfo, IGUseCaseName pAction)
    {
      return GetBerechtigung(pUserInfo, pAction.ToString());
    }

    public static BerechtigungInfo GetBerechtigung(UserInfo pUserInfo, string pAction)
    {
      IALBerAction lAction = IALBerAction.None;

      // The check is case-insensitive, but the Replace is case-sensitive, so only the exact
      // spelling "MitMenu_" is collapsed. For example, "KlientMitMenu_Neu" becomes "Klient_Neu". A
      // null pAction throws here.
      if (pAction.ToLower().Contains("mitmenu_"))
      {
        pAction = pAction.Replace("MitMenu_", "_");
      }

      try
      {
        // Each '#' is turned into '_' and the name is parsed case-insensitively into IALBerAction.
        // If parsing throws because no member matches or the string is empty, the error is logged
        // and lAction stays IALBerAction.None.
        lAction = (IALBerAction) Enum.Parse(typeof(IALBerAction), pAction.ToString().Replace("#", "_"), true);
      }
      catch
      {
        LoggerIG.Error(typeof(ALServices), "IALBerAction not implemented for {0}. IALBerAction.None used.", pAction);
      }

      return GetBerechtigung(pUserInfo, lAction);
    }

    public static BerechtigungInfo GetBerechtigung(UserInfo pUserInfo, IALBerAction pAction)
    {
      BerechtigungInfo lBerechtigung = null;

      // Only the Tutoris branch asks the service, and only for a non-admin user when connected; it
      // returns that result directly. eCase, admins, a missing connection and any other leading
      // system all fall through to the local fallback below.
      switch (RuntimeInfoIG.PLeadingSystem)
      {
        case RuntimeInfoIG.LeadingSystem.Tutoris:
          // Because of short-circuit evaluation, pUserInfo.PIsAdmin is read only when PConnected
          // is true.
          if (PConnected && ! pUserInfo.PIsAdmin)
          {
            IALBerechtigung lIALBerechtigung = PService.GetBerechtigung(pUserInfo, pAction);
            lBerechtigung = new BerechtigungInfo(new BerechtigungInfo.Tutoris(lIALBerechtigung));
            return lBerechtigung;
          }

          break;
        case RuntimeInfoIG.LeadingSystem.eCase:
          if (PConnected && ! pUserInfo.PIsAdmin)
          {
          }
          break;
      }

      // The fallback permission carries the action name, -1, and the mandant and module of the
      // logged-in user from LoginUser rather than from pUserInfo, followed by three false and two
      // true flags.
      lBerechtigung = new BerechtigungInfo(new BerechtigungInfo.Tutoris(pAction.ToString(), -1,
                                                                        LoginUser.PUserInfo.PMandant,
                                                                        LoginUser.PUserInfo.PModul,
                                                                        false, false, false,
                                                                        true, true));
      return lBerechtigung;
    }

    public static NurEigeneGruppeEnum GetRightForObjectTyp(int pObjectTyp)
    {
      // Delegates to TUServices without any connection check of this class.
      return TUServices.GetRightForObjectTyp(pObjectTyp);
    }

    #region Fremdschlüssel

    /// <summary>
    /// Gibt ein Fremdschlüssel zurück (abhängig von Fremdsystem).
    /// </summary>
    /// <param name="pFremdKey"></param>
    /// <returns></returns>
    public static IALFremdSystemKey GetFremdSystemKey(
      DataBaseHandler pHandler,
      IGKeyBase pIGKey,
      IALFremdSystemKeyInfoServ.System pFremdSystem,
      IGKeyBase pFremdKey)
    {
      // The foreign-key methods in this region use PConnected, not PConnectedToDB, and pass the
      // caller's DataBaseHandler through unchanged.
      if (PConnected)
        return PService.GetFremdSystemKey(pHandler, pIGKey, pFremdSystem, pFremdKey);

      return null;
    }

    /// <summary>
    ///     Neuen Fremdschlüssel registrieren
    /// </summary>
    /// <param name="pIGSystemKey">IG-Schlüssel</param>
    /// <param name="pFremdSystemKey">Fremdsystem-Schlüssel</param>
    /// <returns></returns>
    public static bool SaveFremdSystemKey(
      DataBaseHandler pHandler,
      IGKeyBase pIGSystemKey,
      IALFremdSystemKeyInfoServ.System pFremdSystem,
      IGKeyBase pFremdSystemKey,
      bool pCheckBothKeys = true)
    {
      // pCheckBothKeys defaults to true and is forwarded as given.
      if (PConnected)
        return PService.SaveFremdSystemKey(pHandler, pIGSystemKey, pFremdSystem, pFremdSystemKey, pCheckBothKeys);

      return false;
    }

    public static bool DeleteFremdSystemKey(
      DataBaseHandler pHandler,
      IGKeyBase pIGSystemKey,
      IALFremdSystemKeyInfoServ.System pFremdSystem,
      IGKeyBase pFremdSystemKey)
    {
      if (PConnected)
        return PService.DeleteFremdSystemKey(pHandler, pIGSystemKey, pFremdSystem, pFremdSystemKey);

      return false;
    }

    #endregion

    #region SozHilfe/XMLDiverses

    public static void ManageXMLDiverseForSozHilfe(DataBaseHandler pHandler)
    {
      // Does nothing when not connected to the DB; there is no return value to signal this.
      if (PConnectedToDB)
        PService.ManageXMLDiverseForSozHilfe(pHandler);
    }
    #endregion

    #region Fallakten

    public static List<FileObjekt> GetDBFilesForObj(int pObjID, int pObjTyp)
    {
      if (PConnected)
        return PService.GetDBFilesForObj(pObjID, pObjTyp);

      return new List<FileObjekt>();
    }

    public static List<FileObjekt> LoadObjFilesFromDB(int pObjID, int pObjTyp, string pDestFolder)
    {
      if (PConnected)
        return PService.LoadObjFilesFromDB(pObjID, pObjTyp, pDestFolder);

      return new List<FileObjekt>();
    }

    public static List<FileObjekt> LoadObjFilesFromDB(List<int> pObjIDListe, int pObjTyp, string pDestFolder)
    {
      if (PConnected)
        return PService.LoadObjFilesFromDB(pObjIDListe, pObjTyp, pDestFolder);

      return new List<FileObjekt>();
    }

    public static string ScanFileReferenzNr(System.IO.FileInfo pFileInfo)
    {
      if (PConnected)
        return PService.ScanFileReferenzNr(pFileInfo);
      return "";
    }

    #endregion

    #region Framework-Architekturwechsel
    public static void ReportDefConvertKundenReports(DataBaseHandler pHandler, MandantInfo mandInfo, ModulInfo modInfo)
    {
      // Runs only under PConnected; otherwise the call silently does nothing.
      if (PConnected)
        PService.ReportDefConvertKundenReports(pHandler, mandInfo, modInfo);
    }
    #endregion

    #region Steuerungen

    public static DataBaseHandler GetDataBaseHandler()
    {
      if (PConnectedToDB)
        return PService.GetDataBaseHandler();
      return null;
    }

    #endregion

    #region ECASE_FRAMEWORK/Dateiendungen für Imports (Drag-Drop) definiert

    public static List<string> GetAllowedImportFileExtensions() 
    {
      // Stays empty when not connected to the DB or when the configured value is not filled.
      // IsAllowedImportFileExtension treats an empty list as "allow everything".
      List<string> lFileExtensionsList = new List<string>();

      if (PConnectedToDB)
      {
        // The value comes from the RichtextBoxDragDrop AL_Init dataset, column
        // DragDropAllowedExtensions, as one ';'-separated string.
        var allowedExtensionsString =
          ALInitGetWertInDatasetFor(IALInitInfoServBase.InitSchluessel.RichtextBoxDragDrop, IALInitInfoServBase.RichtextBoxDragDrop.DragDropAllowedExtensions.ToString());

        if (ALInitIsFilled(allowedExtensionsString))
        {
          // Empty segments are dropped, and each entry is lowercased and given a leading dot if
          // missing. For example, "PDF;.docx;;txt" yields ".pdf", ".docx" and ".txt". Entries are
          // not trimmed.
          foreach (var fileTypeTemp in allowedExtensionsString.Split(new[] { ';' }, StringSplitOptions.RemoveEmptyEntries))
          {
            string fileType = fileTypeTemp.ToLower();

            if (! fileType.StartsWith("."))
              fileType = string.Format(".{0}", fileType);
            
            lFileExtensionsList.Add(fileType);
          }
        }
      }

      return lFileExtensionsList;
    }

    public static bool HasAllowedImportFileExtension(System.IO.FileInfo pFilePath) 
    {
      // FileInfo.Extension includes the dot, such as ".PDF", and is an empty string for a name
      // without an extension.
      var fileExtension = pFilePath.Extension;
      
      if (IsAllowedImportFileExtension(fileExtension))
        return true;

      return false;
    }

    public static bool HasAllowedImportFileExtension(List<string> pFilePathList)
    {
      // Every path must pass; the first failure returns false, and an empty list returns true.
      // Each path reloads the configured list through IsAllowedImportFileExtension.
      foreach (var currentFilePath in pFilePathList)
      {
        if (! HasAllowedImportFileExtension(new System.IO.FileInfo(currentFilePath)))
          return false;
      }

      return true;
    }

    public static bool IsAllowedImportFileExtension(string pFileExtension) 
    {
      // The configured list is read again on every call, so configuration changes take effect
      // without caching.
      List<string> lFileExtensio = GetAllowedImportFileExtensions();

      

      if (lFileExtensio.Count <= 0) //falls keine Config, nimm alles was drauf kommt
        return true;

      string tmpFileExtension = pFileExtension;
      

      // The input is lowercased to match the already lowercased list, so ".PDF" matches ".pdf". An
      // empty extension matches only if the list is empty.
      if (lFileExtensio.Contains(tmpFileExtension.ToLower()))
        return true;

      return false;
    }

    #endregion

    #endregion
  }
}
