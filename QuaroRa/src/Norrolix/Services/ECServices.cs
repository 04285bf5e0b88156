/*
 * Fronts a user, rights and password service with static wrappers that forward through a
 * ServicesHelper built on first use. Most wrappers check PConnectedToDB, GetMandantInfos checks
 * PConnected, and GetModulInfos calls no service. When its flag is false, a wrapper returns an
 * empty array, list, dictionary or string, or false or null. FillForBenutzer clears PConnectedToDB
 * if the service throws, which switches every DB-gated wrapper to these fallbacks from then on.
 */
using System.Windows.Forms;

using Ch.QuaroRa;
using System.Collections.Generic;

namespace Ch.Norrolix.Services
{
  public class ECServices
  {
    public static bool PConnected
    {
        get
        {
            return PHelper.PConnected;
        }
    }

    public static bool PConnectedToDB
    {
        get
        {
            return PHelper.PConnectedToDB;
        } 
        // Writes through to the shared helper, so clearing it affects every later check made
        // through this helper.
        set
        {
            PHelper.PConnectedToDB = value;
        }
    }

    private static ServicesHelper helper = null;

    public static ServicesHelper PHelper
    {
        get
        {
            if (helper == null)
            {
                helper = new ServicesHelper(typeof(ECServices), "ECServices", "ECdll", 
                                            "Ch.Norrolix.ECase.Common.ECServiceInterface", false, true);
            }
            return helper;
        }
    }

    private static IECServices PService
    {
        get
        {
            return (IECServices)PHelper.PService;
        }
    }

    /// <summary>
    /// Calls the service directly rather than through the FillForBenutzer wrapper, so an exception
    /// from the service reaches the caller and the DB flag stays set; the ID is assigned only when
    /// connected.
    /// </summary>
    public static UserInfo GetCMUser(int pUserID)
    {
        UserInfo ecuser = new UserInfo();
        if (PConnectedToDB) 
        {
            ecuser.PBenutzerID = pUserID;
            PService.FillForBenutzer(ecuser);
        }
        return ecuser;
    }

    /// <summary>
    /// Discards the fill result, so when there is no DB connection or the fill fails the returned
    /// user carries only the given ID.
    /// </summary>
    public static UserInfo GetMitarbeiterInfo(int pBenutzerID)
    {
        UserInfo ecuser = new UserInfo();
        ecuser.PBenutzerID = pBenutzerID;
        FillForBenutzer(ecuser);
        return ecuser;
    }

    /// <summary>
    /// Returns the service's result, or false when disconnected or when the call threw.
    /// </summary>
    public static bool FillForBenutzer(UserInfo pUserInfo)
    {
        if (PConnectedToDB) 
        {
            try
            {
                return PService.FillForBenutzer(pUserInfo);
            }
            catch
            {
                // ECServices als nicht Connected 
                PConnectedToDB = false;
            }
        }
        return false;
    }

    public static IECeBenutzerInGruppe[] GetBenutzergruppenForBenutzer(UserInfo pUserInfo)
    {
        if(PConnectedToDB) 
            return PService.GetBenutzergruppenForBenutzer(pUserInfo);
        return new IECeBenutzerInGruppe[0];
    }

    public static IECeBenutzerInGruppe[] GetBenutzergruppen()
    {
        if (PConnectedToDB)
            return PService.GetBenutzergruppen();
        return new IECeBenutzerInGruppe[0];
    }

    
    /// <summary>
    /// With no rights given, pRechte is an empty array, not null; without a connection an empty
    /// dictionary is returned.
    /// </summary>
    public static Dictionary<int, List<int>> GetBerechtigteObjIDs(UserInfo pUserInfo, params int[] pRechte)
    {
        if (PConnectedToDB)
            return PService.GetBerechtigteObjIDs(pUserInfo, pRechte);
        return new Dictionary<int, List<int>>();
    }

    public static object GetDokGenMapItem(object pDokGenMapItem)
    {
        if (PConnectedToDB)
            return PService.GetDokGenMapItem(pDokGenMapItem);
        return null;
    }

    public static bool VerifyPassword(string pPwdDecrypted, UserInfo pUserInfo)
    {
        if (PConnectedToDB)
            return PService.VerifyPassword(pPwdDecrypted, pUserInfo);
        return false;
    }

    /// <summary>
    /// Both password conversions return an empty string when disconnected, which looks the same as
    /// an empty answer from the service.
    /// </summary>
    public static string GetPasswordEncrypted(string pPwdDecrypted, int pBenutzerID)
    {
        if (PConnectedToDB)
            return PService.GetPasswordEncrypted(pPwdDecrypted, pBenutzerID);
        return "";
    }

    public static string GetPasswordDecrypted(string pPwdEncrypted, int pBenutzerID)
    {
        if (PConnectedToDB)
            return PService.GetPasswordDecrypted(pPwdEncrypted, pBenutzerID);
        return "";
    }

    public static bool LoadCurrentBenutzer(string pLogin, int pSprache)
    {
        if (PConnectedToDB)
            return PService.LoadCurrentBenutzer(pLogin, pSprache);
        return false;
    }

    public static UserInfo[] GetMitarbeiterInfos(bool pOnlyActiv = false)
    {
        if (PConnectedToDB)
            return PService.GetMitarbeiterInfos(pOnlyActiv);
        return new UserInfo[0];
    }

    /// <summary>
    /// Checked against PConnected rather than PConnectedToDB, so it still reaches the service after
    /// FillForBenutzer has cleared the DB flag.
    /// </summary>
    public static MandantInfo[] GetMandantInfos()
    {
        if (PConnected)
            return PService.GetMandantInfos();
        return new MandantInfo[0];
    }

    public static SpracheInfo[] GetSpracheInfos()
    {
        if (PConnectedToDB)
            return PService.GetSpracheInfos();
        return new SpracheInfo[0];
    }

    public static string GetObjTypBez(IGKeyInt pKey)
    {
        if (PConnectedToDB)
        {
            return PService.GetObjTypBez(pKey);
        }
        return "";
    }

    public static bool IsObjTypActiv(IGKeyInt pKey)
    {
        if (PConnectedToDB)
        {
            return PService.IsObjTypActiv(pKey);
        }
        return false;
    }

    /// <summary>
    /// Needs no connection: for any pMandantId it returns a one-element array whose module has ID 1
    /// and the same fixed text as long and short name. For example, pMandantId 7 gives one module
    /// with PMandantID 7.
    /// </summary>
    public static ModulInfo[] GetModulInfos(int pMandantId)
    {
        // Zur Zeit einfach ein Modul in jedem Mandant

        List<ModulInfo> mli = new List<ModulInfo>();

        ModulInfo modulInfo = new ModulInfo();
        modulInfo.PMandantID = pMandantId;
        modulInfo.PModulID = 1;
        modulInfo.PModulBez = "e-Case Modul";
        modulInfo.PModulBezKurz = "e-Case Modul";

        mli.Add(modulInfo);
        return mli.ToArray();
    }

    public static string GetCaption(string pLabel)
    {
        if (PConnectedToDB)
        {
            return PService.GetCaption(pLabel);
        }
        return "";
    }

    public static List<int> GetRechteForObjIDUser(UserInfo pUserInfo, int pObjID)
    {
        if (PConnectedToDB)
            return PService.GetRechteForObjIDUser(pUserInfo, pObjID);
        return new List<int>();
    }

    public static DBLayer.DataBaseHandler GetDataBaseHandler()
    {
        if (PConnectedToDB)
            return PService.GetDataBaseHandler();
        return null;
    }
  }
}
