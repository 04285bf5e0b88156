/*
 * Declares the user-side services: loading the current user by login and language, and reading
 * user groups, employee UserInfo entries, MandantInfo and SpracheInfo arrays. It also covers
 * password conversion and verification, permission lookups, captions, and handing out the
 * DataBaseHandler.
 */
using System.Collections.Generic;
using Ch.Norrolix.DBLayer;

namespace Ch.Norrolix.Services
{
    public interface IECServices : IServicesInterface
    {
        IECeBenutzerInGruppe[] GetBenutzergruppen();
        IECeBenutzerInGruppe[] GetBenutzergruppenForBenutzer(UserInfo pUserInfo);
        bool FillForBenutzer(UserInfo pUserInfo);
        object GetDokGenMapItem(object pDokGenMapItem);
        bool VerifyPassword(string pPwdDecrypted, UserInfo pUserInfo);
        string GetPasswordEncrypted(string pPwdDecrypted, int pBenutzerID);
        string GetPasswordDecrypted(string pPwdDecrypted, int pBenutzerID);
        bool LoadCurrentBenutzer(string pLogin, int pSprache);
        /// <summary>
        /// pOnlyActiv defaults to false, so callers that omit it pass false.
        /// </summary>
        UserInfo[] GetMitarbeiterInfos(bool pOnlyActiv = false);
        MandantInfo[] GetMandantInfos();
        SpracheInfo[] GetSpracheInfos();
        string GetObjTypBez(Ch.Norrolix.Services.IGKeyInt pKey);
        bool IsObjTypActiv(Ch.Norrolix.Services.IGKeyInt pKey);
        string GetCaption(string pLabel);
        /// <summary>
        /// pRechte is a params array, so callers can list any number of int values inline. The
        /// result maps each int key to a list of ints.
        /// </summary>
        Dictionary<int, List<int>> GetBerechtigteObjIDs(UserInfo pUserInfo, params int[] pRechte);
        List<int> GetRechteForObjIDUser(UserInfo pUserInfo, int pObjID);
        DataBaseHandler GetDataBaseHandler();

    }
}
