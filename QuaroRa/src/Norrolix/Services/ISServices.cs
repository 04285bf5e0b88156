/*
 * Serves as a static hub for a WinForms client, lazily caching master data (languages, clients,
 * object types, process types, application and use-case menu infos) in static fields and choosing
 * the backing service by RuntimeInfoIG.PLeadingSystem (Tutoris or eCase). Refresh nulls those
 * fields so the next property read rebuilds them. User lookups go through one private GetUserInfo
 * that first asks a pre-cache, then fills a clone through PDServices or ECServices, and records
 * misses in an error cache that CheckPreCache clears on a timer. Use-case starts are routed by
 * name prefix, and ManageExOpenExe combines application, use-case and process-type menus into a
 * DataInterface. The rest wraps image-list lookups, permission checks, password checks and the
 * host form's status strip and detail panel.
 */
using Ch.QuaroRa;
using Ch.Norrolix.DBLayer;
using Ch.Norrolix.Windows.Common;
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Text;
using System.Windows.Forms;

namespace Ch.Norrolix.Services
{
    /// <summary>
    /// Every member is static, so the dictionaries and lists declared further down are shared by
    /// all callers in the process, and whatever one caller loads or clears is seen by every other
    /// caller.
    /// </summary>
    public class ISServices
    {

        #region Controller

        /// <summary>
        /// Refresht die Stammdaten
        /// </summary>
        public static void Refresh()
        {
            // The image list singleton and the logged-in user are refreshed first, before the
            // master-data fields are dropped, so that both are current when the lazy getters next
            // rebuild their lists.
            ImageListIG.PInstance.Refresh();
            LoginUser.PUserInfo.Refresh();

            // Setting these fields to null is the whole reset: each lazy getter (PObjectTypen,
            // PProcessTypen, PMandanten, PSprachen, PSprachenAll, PApplInfos, PUseCaseInfos)
            // rebuilds on its next read. The user pre-cache is not touched here; it expires only
            // through CheckPreCache.
            objectTypen = null;
            processTypen = null;
            mandanten = null;
            sprachen = null;
            sprachenAll = null;
            applInfos = null;
            ucInfos = null;
        }

        /// <summary>
        /// Ruft spezifischen Service auf
        /// </summary>
        /// <param name="pSender"></param>
        /// <param name="pUseCaseStartInfo"></param>
        /// <param name="pDataInterface"></param>
        /// <returns></returns>
        public static UseCaseStartInfo StartUseCase(object pSender, UseCaseStartInfo pUseCaseStartInfo, DataInterface pDataInterface)
        {
            // Prefixes are tested in a fixed order and the first match returns at once, so a
            // prefix such as "PD..." goes to PDServices and no later branch is tried.
            if (pUseCaseStartInfo.PUseCaseNamePrefix.StartsWith("RP"))
            {
                return RPServices.StartUseCase(pUseCaseStartInfo, pDataInterface);
            }

            // This branch compares the ToString form of the prefix, while the other branches call
            // StartsWith on the prefix directly.
            if (pUseCaseStartInfo.PUseCaseNamePrefix.ToString().StartsWith("PD"))
            {
                return PDServices.StartUseCase(pUseCaseStartInfo, pDataInterface);
            }

            if (pUseCaseStartInfo.PUseCaseNamePrefix.StartsWith("KO"))
            {
                return KOServices.StartUseCase(pUseCaseStartInfo, pDataInterface);
            }

            if (pUseCaseStartInfo.PUseCaseNamePrefix.StartsWith("IE"))
            {
                return IEServices.StartUseCase(pUseCaseStartInfo, pDataInterface);
            }

            if (pUseCaseStartInfo.PUseCaseNamePrefix.StartsWith("DM"))
            {
                return DMServices.StartUseCase(pUseCaseStartInfo, pDataInterface);
            }

            // A prefix matching none of the five branches yields a start info with
            // IGUseCaseName.None and ProcessTyp.None instead of null, so callers always get an
            // object back.
            return new UseCaseStartInfo(IGUseCaseName.None, ProcessTyp.None);
        }

        /// <summary>
        /// Liefert alle Infos für einen bestimmten UseCase zurück.
        /// </summary>
        /// <param name="pIGUseCaseName"></param>
        /// <returns></returns>
        public static UseCaseInfo GetUseCaseInfo(IGUseCaseName pIGUseCaseName)
        {
            // Returned unchanged when no cached entry matches, so an unknown use-case name yields
            // a fresh default UseCaseInfo rather than null.
            UseCaseInfo lUseCaseInfo = new UseCaseInfo();
            if (PUseCaseInfos != null)
            {
                // Reading PUseCaseInfos runs CreateUseCaseInfos on first use and hands back a new
                // array copy, which this loop scans linearly.
                foreach (UseCaseInfo lUseCaseInfoItem in PUseCaseInfos)
                {
                    // The first entry whose name equals the requested one wins; the caller
                    // receives its Clone, not the cached item.
                    if (lUseCaseInfoItem.pUseCaseName == pIGUseCaseName)
                    {
                        //Clonen ist notwendig, weil sonst im ActionProvider das gleiche Menü gesetzt wird wie in der jeder Gui
                        return lUseCaseInfoItem.Clone();
                    }
                }
            }
            // No match: the caller gets the default instance created above.
            return lUseCaseInfo;
        }

        /// <summary>
        /// Liefert alle Infos für eine bestimmte Applikation zurück.
        /// </summary>
        /// <param name="pIGApplName"></param>
        /// <returns></returns>
        public static ApplInfo GetApplicationInfo(IGApplName pIGApplName)
        {
            // Same lookup pattern as GetUseCaseInfo: an unknown application name gives back a new
            // default ApplInfo instead of null.
            ApplInfo lApplInfo = new ApplInfo();
            if (PApplInfos != null)
            {
                // PApplInfos builds the application list once through CreateApplInfos and returns
                // a fresh array for this scan.
                foreach (ApplInfo lApplInfoItem in PApplInfos)
                {
                    // Linear search by PApplName; the first match is cloned before it is returned.
                    if (lApplInfoItem.PApplName == pIGApplName)
                    {
                        //Clonen ist notwendig, weil sonst im ActionProvider das gleiche Menü gesetzt wird wie in der jeder Gui
                        return lApplInfoItem.Clone();
                    }
                }
            }
            return lApplInfo;
        }

        /// <summary>
        /// Liefert MandanInfo für einen MandantID
        /// </summary>
        /// <param name="pMandantID"></param>
        /// <returns></returns>
        public static MandantInfo GetMandantInfo(int pMandantID)
        {
            // Reading PMandanten loads the client list from the leading system on first use; later
            // calls scan the cached list.
            foreach (MandantInfo lMandantInfo in PMandanten)
            {
                if (lMandantInfo.PMandantID == pMandantID)
                {
                    // Unlike the application and use-case lookups above, the stored entry is
                    // returned as it is, without a Clone call.
                    return lMandantInfo;
                }
            }
            // An unknown client ID gives a new default MandantInfo, never null.
            return new MandantInfo();
        }

        /// <summary>
        /// Liefert alle Modul-Informationen zu einem Mandanten.
        /// </summary>
        /// <param name="pMandantID"></param>
        /// <returns></returns>
        public static ModulInfo[] GetModulInfos(int pMandantID)
        {
            // Tutoris asks ALServices and eCase asks ECServices; any other leading system gets an
            // empty array, so callers can iterate without a null check.
            switch (RuntimeInfoIG.PLeadingSystem)
            {
                case RuntimeInfoIG.LeadingSystem.Tutoris:
                    return ALServices.GetModulInfos(pMandantID);
                case RuntimeInfoIG.LeadingSystem.eCase:
                    return ECServices.GetModulInfos(pMandantID);
                default:
                    return new ModulInfo[0];
            }
        }

        /// <summary>
        /// Liefert bestimmtes ModulInfo zu einem Mandanten.
        /// </summary>
        /// <param name="pMandantID"></param>
        /// <param name="pModulID"></param>
        /// <returns></returns>
        public static ModulInfo GetModulInfo(int pMandantID, int pModulID)
        {
            // Modules are read from the client record in PMandanten, not from GetModulInfos; an
            // unknown client ID therefore searches the PModule of a default MandantInfo.
            MandantInfo lMandantInfo = GetMandantInfo(pMandantID);
            foreach (ModulInfo lModulInfo in lMandantInfo.PModule)
            {
                if (lModulInfo.PModulID == pModulID)
                {
                    return lModulInfo;
                }
            }
            // No module with that ID: a new default ModulInfo is returned.
            return new ModulInfo();
        }

        /// <summary>
        /// Liefert alle Infos zu einem Benutzer.
        /// </summary>
        /// <param name="pLoginName"></param>
        /// <returns></returns>
        public static UserInfo GetUserInfo(string pLoginName)
        {
            // Passing false means a user who cannot be found comes back as null rather than as an
            // empty object.
            return GetUserInfo(pLoginName, false);
        }

        /// <summary>
        /// Liefert alle Infos zu einem Benutzer.
        /// </summary>
        /// <param name="pLoginName"></param>
        /// <param name="pReturnEmptyIfFailed"></param>
        /// <returns></returns>
        public static UserInfo GetUserInfo(string pLoginName, bool pReturnEmptyIfFailed)
        {
            //Bei einem SuperAdmin wird die Methode wünderbar klappen!
            UserInfo userInfo = new UserInfo();
            // Only the login is set on the request object; its ID keeps whatever default a new
            // UserInfo has, so the pre-cache lookup goes through the login-to-ID map.
            userInfo.PLogin = pLoginName;
            // The private overload below does the caching and the leading-system lookup for both
            // the login and the ID variants.
            return GetUserInfo(userInfo, pReturnEmptyIfFailed);
        }

        /// <summary>
        /// Liefert alle Infos zu einem Benutzer.
        /// </summary>
        /// <param name="pUserID"></param>
        /// <returns></returns>
        public static UserInfo GetUserInfo(int pUserID)
        {
            // Passing false means a user who cannot be found comes back as null.
            return GetUserInfo(pUserID, false);
        }

        /// <summary>
        /// Liefert alle Infos zu einem Benutzer.
        /// </summary>
        /// <param name="pUserID"></param>
        /// <param name="pReturnEmptyIfFailed"></param>
        /// <returns></returns>
        public static UserInfo GetUserInfo(int pUserID, bool pReturnEmptyIfFailed)
        {
            UserInfo userInfo = new UserInfo();
            // Only the ID is set; the login is filled later from the pre-cache or from the leading
            // system.
            userInfo.PBenutzerID = pUserID;
            return GetUserInfo(userInfo, pReturnEmptyIfFailed);
        }

        /// <summary>
        /// Liefert alle Infos zu einem Benutzer.
        /// </summary>
        /// <param name="pUserInfo"></param>
        /// <param name="pReturnEmptyIfFailed"></param>
        /// <returns></returns>
        private static UserInfo GetUserInfo(UserInfo pUserInfo, bool pReturnEmptyIfFailed)
        {
            // The pre-cache answers null for an ID in the error cache, the cached object for an ID
            // or login hit, and otherwise the request object itself, which is then used as the
            // working object.
            UserInfo lNewUserInfo = GetUserInfoFromPreCache(pUserInfo);
            // Gives up at once when the ID is known to be missing, or when the request has no
            // positive ID and the result carries no login. Example: ID 7 sits in uiErrorCache, so
            // the pre-cache returns null and this branch returns null, or a clone of the request
            // when pReturnEmptyIfFailed is true.
            if (lNewUserInfo == null || ((pUserInfo.PBenutzerID <= 0) && (StringHandler.NotIsFilled(lNewUserInfo.PLogin))))
            {
                lNewUserInfo = null;

                //Deaktivierter Benutzer!
                if (pReturnEmptyIfFailed)
                {
                    // The failure result is a clone of the request, so the caller's object is not
                    // handed back, and this path never reaches AddToPreCache.
                    lNewUserInfo = pUserInfo.Clone();
                }

                return lNewUserInfo;
            }

            // A complete result (positive ID and a login) is returned without asking the leading
            // system. Example: user 42 with a login already in uiCache comes straight from the
            // dictionary, and every caller receives that same cached instance.
            if (lNewUserInfo.PBenutzerID > 0 && StringHandler.IsFilled(lNewUserInfo.PLogin))
            {
                return lNewUserInfo;
            }


            // The finally block offers whatever lNewUserInfo ends up being to the pre-cache on
            // every exit from this try; AddToPreCache ignores null and incomplete objects.
            try
            {
                if (lNewUserInfo != null && lNewUserInfo.PBenutzerID > 0 && StringHandler.IsFilled(lNewUserInfo.PLogin))
                {
                    return lNewUserInfo;
                }

                bool lFound = false;
                bool lSearch = true;
                // A search is skipped when the request has neither a login nor a positive ID, or
                // when its ID is int.MaxValue, the ID that the SuperAdmin block below fills in
                // locally.
                if (!(StringHandler.IsFilled(pUserInfo.PLogin) || pUserInfo.PBenutzerID > 0) || pUserInfo.PBenutzerID == int.MaxValue)
                {
                    lFound = false;
                    lSearch = false;
                }

                //Objekt clonen, weil Userinfo(logion.PUser) sonst zerstört wird!
                lNewUserInfo = pUserInfo.Clone();
                // Each leading system fills the clone in place; the Fill methods report success
                // through their bool result, which sets lFound.
                switch (RuntimeInfoIG.PLeadingSystem)
                {
                    // Tutoris tries the employee record first and looks for a partner only if no
                    // employee was found; an exception from either call is swallowed and counts as
                    // not found.
                    case RuntimeInfoIG.LeadingSystem.Tutoris:
                        try
                        {
                            if (lSearch && PDServices.FillMitarbeiterInfo(lNewUserInfo))
                            {
                                lFound = true;
                            }
                        }
                        catch
                        {
                        }
                        try
                        {
                            if (lSearch && !lFound && PDServices.FillPartnerInfo(lNewUserInfo))
                            {
                                lFound = true;
                            }
                        }
                        catch
                        {
                        }
                        break;

                    // For eCase there is a single lookup through ECServices.FillForBenutzer; its
                    // exceptions are likewise swallowed.
                    case RuntimeInfoIG.LeadingSystem.eCase:
                        try
                        {
                            if (lSearch && !lFound && ECServices.FillForBenutzer(lNewUserInfo))
                            {
                                lFound = true;
                            }
                        }
                        catch
                        {
                        }
                        break;
                }
                // The int.MaxValue ID gets fixed SuperAdmin values here, without any backend
                // lookup, and counts as found.
                if (lNewUserInfo.PBenutzerID == int.MaxValue)
                {
                    lNewUserInfo.PBenutzerName = "SuperAdmin";
                    lNewUserInfo.PBenutzerVorname = "SuperAdmin";
                    lNewUserInfo.PLogin = "s";
                    lNewUserInfo.PInitialen = "SAD";
                    lNewUserInfo.PBenutzerStrasse = "SuperAdmin";
                    lNewUserInfo.POrt = "SuperAdmin";
                    lFound = true;
                }

                // Nothing found: a positive ID is put into uiErrorCache so later lookups for it
                // stop early in GetUserInfoFromPreCache until CheckPreCache clears the caches.
                if (lFound == false)
                {
                    if (pUserInfo.PBenutzerID > 0)
                    {
                        // The stored value is null; only the key matters, since
                        // GetUserInfoFromPreCache tests ContainsKey.
                        uiErrorCache[pUserInfo.PBenutzerID] = null;
                    }
                    // With pReturnEmptyIfFailed set, the partly filled clone is returned instead
                    // of null; AddToPreCache stores it only if it has both a positive ID and a
                    // login.
                    if (pReturnEmptyIfFailed == false)
                    {
                        lNewUserInfo = null;
                        return null;
                    }
                }
            }
            finally
            {
                // Runs after every exit from the try above, including the early returns, so found
                // users are cached before the caller receives them.
                AddToPreCache(lNewUserInfo);
            }
            return lNewUserInfo;
        }

        /// <summary>
        /// Liefert alle Infos zu einem Benutzer (vorher noch die Miapartner).
        /// </summary>
        /// <param name="pUserID"></param>
        /// <returns></returns>
        public static UserInfo GetUserInfoTryMiaPartner(int pUserID)
        {
            // Delegates to the same path as GetUserInfo(int), with null returned when the user
            // cannot be found.
            return GetUserInfo(pUserID, false);
        }

        /// <summary>
        /// Gibt eine UserInfo zurück wenn sie im Pre-Cache vorhanden ist.
        /// Wenn nicht wird die übergebene UserInfo zurückgegeben.
        /// </summary>
        /// <param name="pUserInfo"></param>
        /// <returns></returns>
        private static UserInfo GetUserInfoFromPreCache(UserInfo pUserInfo)
        {
            // A null request gives a new empty UserInfo and leaves the caches untouched.
            if (pUserInfo == null)
            {
                return new UserInfo();
            }

            // Must run before the lookups below, because it may clear all three dictionaries when
            // the three-minute window has passed or the two main maps disagree in size.
            CheckPreCache();

            // Order matters: a known-missing ID wins over everything, then a direct ID hit, then
            // the login mapped to an ID through uiKeyCache.
            if (uiErrorCache.ContainsKey(pUserInfo.PBenutzerID))
            {
                return null;
            }
            else if (uiCache.ContainsKey(pUserInfo.PBenutzerID))
            {
                return uiCache[pUserInfo.PBenutzerID];
            }
            else if (uiKeyCache.ContainsKey(pUserInfo.PLogin))
            {
                return uiCache[uiKeyCache[pUserInfo.PLogin]];
            }


            // Cache miss: the request itself goes back, and the caller treats it as the object to
            // fill.
            return pUserInfo;
        }

        /// <summary>
        /// Fügt eine UserInfo dem Pre-Cache hinzu wenn sie noch nicht vorhanden ist.
        /// </summary>
        /// <param name="pUserInfo"></param>
        private static void AddToPreCache(UserInfo pUserInfo)
        {
            // Only complete users (non-null, positive ID, filled login) not yet cached by ID are
            // stored, so an existing entry is never overwritten.
            if (pUserInfo != null && uiCache.ContainsKey(pUserInfo.PBenutzerID) == false && pUserInfo.PBenutzerID > 0 && StringHandler.IsFilled(pUserInfo.PLogin))
            {
                // Both maps are written together so their counts stay equal. Example: user 42 with
                // login "abc" adds uiKeyCache["abc"] = 42 and uiCache[42]. If that login was
                // already mapped to another ID, the key map only overwrites while uiCache grows,
                // the counts differ, and CheckPreCache clears everything on the next lookup.
                uiKeyCache[pUserInfo.PLogin] = pUserInfo.PBenutzerID;
                uiCache[pUserInfo.PBenutzerID] = pUserInfo;
            }
        }

        /// <summary>
        /// Räumt alle 3 Minuten den Pre-Cache auf.
        /// </summary>
        private static void CheckPreCache()
        {
            // lastUICacheAccess changes only on a reset, so this is a fixed window rather than an
            // idle timeout: after a reset at time T, lookups up to T plus three minutes reuse the
            // caches and the first later lookup clears them. Starting at DateTime.MinValue makes
            // the very first call reset.
            if (DateTime.Now.Subtract(lastUICacheAccess).TotalMinutes > 3 || uiCache.Count != uiKeyCache.Count)
            {
                uiCache.Clear();
                uiKeyCache.Clear();
                // The error cache is cleared too, so an ID that failed earlier is looked up again
                // after the window.
                uiErrorCache.Clear();
                lastUICacheAccess = DateTime.Now;
            }
        }
        /// <summary>
        /// Maps a login to a user ID, which is then used as the key into uiCache.
        /// </summary>
        private static Dictionary<string, int> uiKeyCache = new Dictionary<string, int>();
        /// <summary>
        /// Holds complete users by ID; filled only by AddToPreCache.
        /// </summary>
        private static Dictionary<int, UserInfo> uiCache = new Dictionary<int, UserInfo>();
        /// <summary>
        /// IDs whose lookup found nothing; values are always null and only the keys are read.
        /// </summary>
        private static Dictionary<int, UserInfo> uiErrorCache = new Dictionary<int, UserInfo>();
        /// <summary>
        /// Time of the last pre-cache reset, compared against the three-minute window in
        /// CheckPreCache.
        /// </summary>
        private static DateTime lastUICacheAccess = DateTime.MinValue;

        /// <summary>
        /// The lazily built lists below stay null until their property or Create method first fills
        /// them, and Refresh sets them back to null.
        /// </summary>
        private static List<SpracheInfo> sprachen = null;
        private static List<SpracheInfo> sprachenAll = null;
        private static List<MandantInfo> mandanten = null;
        private static List<ObjectTyp> objectTypen = null;
        private static List<ProcessTypIG> processTypen = null;
        private static List<ApplInfo> applInfos = null;
        private static List<UseCaseInfo> ucInfos = null;

        /// <summary>
        /// Liefert eine Aufzählung von Benutzerinfos, die als Mitarbeiter verwendet werden können.
        /// </summary>
        /// <returns></returns>
        public static UserInfo[] GetMitarbeiterInfos()
        {
            // For eCase the flag false is the same argument the two-argument overload passes
            // through as pActivOnly; other leading systems get an empty array.
            switch (RuntimeInfoIG.PLeadingSystem)
            {
                case RuntimeInfoIG.LeadingSystem.Tutoris:
                    return PDServices.GetMitarbeiterInfos();
                case RuntimeInfoIG.LeadingSystem.eCase:
                    return ECServices.GetMitarbeiterInfos(false);
                default:
                    return new List<UserInfo>().ToArray();
            }
        }

        /// <summary>
        /// Liefert eine Aufzählung von Benutzerinfos, die als Mitarbeiter verwendet werden können.
        /// In einem übergebenen Mandanten.
        /// </summary>
        /// <param name="pMandant"></param>
        /// <param name="pActivOnly"></param>
        /// <returns></returns>
        public static UserInfo[] GetMitarbeiterInfos(int pMandant, bool pActivOnly)
        {
            switch (RuntimeInfoIG.PLeadingSystem)
            {
                case RuntimeInfoIG.LeadingSystem.Tutoris:
                    return PDServices.GetMitarbeiterInfos(pMandant, pActivOnly);
                case RuntimeInfoIG.LeadingSystem.eCase:
                    // The eCase branch passes only pActivOnly, so for that system the client ID
                    // has no effect on the result.
                    return ECServices.GetMitarbeiterInfos(pActivOnly);
                default:
                    return new List<UserInfo>().ToArray();
            }
        }

        /// <summary>
        /// Liefert die Benutzerinfo eines Mitarbeiters.
        /// </summary>
        /// <param name="pBenutzerID"></param>
        /// <returns></returns>
        public static UserInfo GetMitarbeiterInfo(int pBenutzerID)
        {
            // Any leading system other than Tutoris or eCase gets a new empty UserInfo.
            switch (RuntimeInfoIG.PLeadingSystem)
            {
                case RuntimeInfoIG.LeadingSystem.Tutoris:
                    return PDServices.GetMitarbeiterInfo(pBenutzerID);
                case RuntimeInfoIG.LeadingSystem.eCase:
                    return ECServices.GetMitarbeiterInfo(pBenutzerID);
                default:
                    return new UserInfo();
            }
        }

        /// <summary>
        /// Liefert ein Icon für einen IconTyp.
        /// </summary>
        /// <param name="pIconTyp"></param>
        /// <returns></returns>
        public static Icon GetIconForIconTyp(IconTyp pIconTyp)
        {
            // The icon methods delegate to the ImageListIG singleton, so assigning PImageListIG
            // changes what all of them return.
            return PImageListIG.GetIconForIconTyp(pIconTyp);
        }

        /// <summary>
        /// Liefert ein Image für einen IconTyp.
        /// </summary>
        /// <param name="pIconTyp"></param>
        /// <returns></returns>
        public static Image GetImageForIconTyp(IconTyp pIconTyp)
        {
            return PImageListIG.GetImageForIconTyp(pIconTyp);
        }

        /// <summary>
        /// Liefert den Index des Icons/Images für einen IconTyp.
        /// </summary>
        /// <param name="pIconTyp"></param>
        /// <returns></returns>
        public static int GetIconIndexForIconTyp(IconTyp pIconTyp)
        {
            return PImageListIG.GetIconIndexForIconTyp(pIconTyp);
        }

        /// <summary>
        /// Liefert ein Icon für einen IconTyp in string-Schreibweise.
        /// </summary>
        /// <param name="pIconTyp"></param>
        /// <returns></returns>
        public static Icon GetIconForIconTyp(string pIconTyp)
        {
            // The name is first turned into an image-list index by GetIconIndexForName, and the
            // icon is then read at that index.
            return GetIconForIndex(GetIconIndexForIconTyp(pIconTyp));
        }

        /// <summary>
        /// Liefert ein Image für einen IconTyp in string-Schreibweise.
        /// </summary>
        /// <param name="pIconTyp"></param>
        /// <returns></returns>
        public static Image GetImageForIconTyp(string pIconTyp)
        {
            return GetImageForIndex(GetIconIndexForIconTyp(pIconTyp));
        }

        /// <summary>
        /// Liefert den Index des Icons/Images für einen IconTyp in string-Schreibweise.
        /// </summary>
        /// <param name="pIconTyp"></param>
        /// <returns></returns>
        public static int GetIconIndexForIconTyp(string pIconTyp)
        {
            // Lookup by name, unlike the IconTyp overload, which uses GetIconIndexForIconTyp.
            return PImageListIG.GetIconIndexForName(pIconTyp);
        }

        /// <summary>
        /// Liefert ein Icon für einen ObjectTyp.
        /// </summary>
        /// <param name="pObjectTyp"></param>
        /// <returns></returns>
        public static Icon GetIconForObjectTyp(int pObjectTyp)
        {
            // The object type is first mapped to an index through ObjectTyp, then read from the
            // image list.
            return GetIconForIndex(GetIconIndexForObjectTyp(pObjectTyp));
        }

        /// <summary>
        /// Liefert ein Image für einen ObjectTyp.
        /// </summary>
        /// <param name="pObjectTyp"></param>
        /// <returns></returns>
        public static Image GetImageForObjectTyp(int pObjectTyp)
        {
            return GetImageForIndex(GetIconIndexForObjectTyp(pObjectTyp));
        }

        /// <summary>
        /// Liefert den Index des Icons/Images für einen ObjectTyp. 
        /// </summary>
        /// <param name="pObjectTyp"></param>
        /// <returns></returns>
        public static int GetIconIndexForObjectTyp(int pObjectTyp)
        {
            return ObjectTyp.GetIconIndexForObjectTyp(pObjectTyp);
        }

        /// <summary>
        /// Liefert ein Icon von der Imagelist an der übergebenen Stelle
        /// </summary>
        /// <param name="pIconIndex"></param>
        /// <returns></returns>
        public static Icon GetIconForIndex(int pIconIndex)
        {
            return PImageListIG.GetIconForIndex(pIconIndex);
        }

        /// <summary>
        /// Liefert ein Image von der Imagelist an der übergebenen Stelle
        /// </summary>
        /// <param name="pImageIndex"></param>
        /// <returns></returns>
        public static Image GetImageForIndex(int pImageIndex)
        {
            return PImageListIG.GetImageForIndex(pImageIndex);
        }


        /// <summary>
        /// Return enum-Value  //   0=Alle Fälle/Fragen 1=Nur eigene Fälle/Fragen 2=Nur Gruppenfälle/-fragen 3=Keine Rechte
        /// </summary>
        /// <param name="pObjectTyp"></param>
        /// <returns></returns>
        public static NurEigeneGruppeEnum GetRightForObjectTyp(int pObjectTyp)
        {
            // Always asks ALServices, whatever the leading system, unlike the right checks further
            // down.
            return ALServices.GetRightForObjectTyp(pObjectTyp);
        }

        /// <summary>
        /// Liefert alle ObjectTypen zurück
        /// </summary>
        /// <returns></returns>
        public static ObjectTyp[] GetObjectTypen()
        {
#pragma warning disable 618
            return ObjectTyp.GetObjectTypes();
#pragma warning restore 618
        }

        public static ProcessTypIG[] GetProcessTypen()
        {
            // Ensures processTypen is filled before PProcessTypen reads it. The order also keeps
            // the getter from recursing: once the list exists, PProcessTypen no longer calls back
            // into this method.
            CreateProcessTypen();
            return PProcessTypen;
        }

        public static ProcessTypIG GetProcessTyp(ProcessTyp pProcessTypID)
        {
            // Matches the numeric PTypNr against the enum's integer value; null when no process
            // type carries that number.
            foreach (ProcessTypIG lProcessTyp in PProcessTypen)
            {
                if (lProcessTyp.PTypNr == (int)pProcessTypID)
                {
                    return lProcessTyp;
                }
            }

            return null;
        }

        /// <summary>
        /// Löscht alle Norrolix-Caches.
        /// </summary>
        public static void ClearAllCaches()
        {
            // Delegates entirely to CacheClearerBase; the lazily built fields of this class are
            // set back by Refresh.
            CacheClearerBase.ClearAll();
        }

        /// <summary>
        /// Prüft, ob der angemeldete Benutzer Rechte für die angegebene Applikation hat.
        /// </summary>
        /// <param name="pSender"></param>
        /// <param name="pIGApplName"></param>
        /// <returns></returns>
        public static bool HasRightForApplication(object pSender, IGApplName pIGApplName)
        {
            // Only Tutoris checks the logged-in user's rights through ALServices and returns
            // PAktiv; eCase and any other leading system always return true.
            switch (RuntimeInfoIG.PLeadingSystem)
            {
                case RuntimeInfoIG.LeadingSystem.Tutoris:
                    return ALServices.GetBerechtigung(LoginUser.PUserInfo, pIGApplName).PAktiv;
                case RuntimeInfoIG.LeadingSystem.eCase:
                    return true;
                default:
                    return true;
            }
        }

        /// <summary>
        /// Liefert die BerechtigungInfo für die übergebene IALBerAction Klasse BerActionIG.xxxx
        /// </summary>
        /// <param name="pSender">Calling Class</param>
        /// <param name="pBerAction">IALBerAction</param>
        /// <returns>BerechtigungInfo</returns>
        public static BerechtigungInfo GetRightFor(object pSender, IALBerAction pBerAction)
        {
            // For Tutoris the permission comes from ALServices for the logged-in user; every other
            // leading system gets an info with all four flags true.
            switch (RuntimeInfoIG.PLeadingSystem)
            {
                case Ch.QuaroRa.RuntimeInfoIG.LeadingSystem.Tutoris:
                    return ALServices.GetBerechtigung(LoginUser.PUserInfo, pBerAction);
                case Ch.QuaroRa.RuntimeInfoIG.LeadingSystem.eCase:
                    return new BerechtigungInfo(true, true, true, true);
                default:
                    return new BerechtigungInfo(true, true, true, true);
            }

        }

        /// <summary>
        /// Prüft, ob der angemeldete Benutzer Rechte für den angegebenen UseCase hat.
        /// </summary>
        /// <param name="pSender"></param>
        /// <param name="pIGUseCaseName"></param>
        /// <returns></returns>
        public static bool HasRightForUseCase(object pSender, IGUseCaseName pIGUseCaseName)
        {
            // Same split as HasRightForApplication: only Tutoris is checked, all other systems
            // always return true.
            switch (RuntimeInfoIG.PLeadingSystem)
            {
                case RuntimeInfoIG.LeadingSystem.Tutoris:
                    return ALServices.GetBerechtigung(LoginUser.PUserInfo, pIGUseCaseName).PAktiv;
                case RuntimeInfoIG.LeadingSystem.eCase:
                    return true;
                default:
                    return true;
            }
        }

        /// <summary>
        /// Schreibt Einträge in die Journal-Tabelle.
        /// </summary>
        /// <param name="pJournalInfoInterface"></param>
        /// <param name="pJournalKeyInterfaces"></param>
        /// <returns></returns>
        public static MessageCollection WriteJournal(JournalInfoInterface pJournalInfoInterface, JournalKeyInterface[] pJournalKeyInterfaces)
        {
            // Passes both arguments to IJServices unchanged and returns its messages.
            return IJServices.WriteJournal(pJournalInfoInterface, pJournalKeyInterfaces);
        }

        public static SpracheInfo GetSpracheInfo(int pSpracheID)
        {
            // Reading PSprachenAll loads the languages, or builds the four fallback entries, on
            // first use; an unknown ID returns null.
            foreach (SpracheInfo si in PSprachenAll)
            {
                if (si.PSpracheID == pSpracheID)
                {
                    return si;
                }
            }
            return null;
        }

        public static SpracheInfo GetSpracheInfo(string pSpracheBezKurz)
        {
            foreach (SpracheInfo si in PSprachenAll)
            {
                // Equals on strings is an exact, case-sensitive comparison of the short name; null
                // when none matches.
                if (si.PSpracheBezKurz.Equals(pSpracheBezKurz))
                {
                    return si;
                }
            }
            return null;
        }

        public static SpracheInfo GetDefaultSpracheInfo()
        {
            // The first language flagged as default wins, in list order.
            foreach (SpracheInfo si in PSprachenAll)
            {
                if (si.PIsDefaultSprache)
                {
                    return si;
                }
            }
            // Built only when no language carries the default flag; it is a new object each time
            // and is not added to the list.
            return new SpracheInfo(1, "", "", true, true);
        }

        public static SpracheInfo PDefaultSpracheInfo
        {
            get
            {
                // Calls GetDefaultSpracheInfo on every read, so the value is never cached.
                return GetDefaultSpracheInfo();
            }
        }

        /// <summary>
        /// Liefert einen String für eine Konstante.
        /// </summary>
        /// <param name="pEnum"></param>
        /// <returns></returns>
        public static string GetTextForNurEigeneGruppeEnum(NurEigeneGruppeEnum pEnum)
        {
            // An enum value not listed below leaves the result empty before the style conversion.
            string lRetVal = "";
            switch (pEnum)
            {
                case NurEigeneGruppeEnum.All:
                    lRetVal = ResourceManagerIG.GetString("IC_Alle");
                    break;
                case NurEigeneGruppeEnum.NurEigene:
                    lRetVal = ResourceManagerIG.GetString("IC_NurEigene");
                    break;
                case NurEigeneGruppeEnum.NurGruppe:
                    lRetVal = ResourceManagerIG.GetString("IC_NurGruppe");
                    break;
                case NurEigeneGruppeEnum.Keine:
                    lRetVal = ResourceManagerIG.GetString("IC_Keine");
                    break;
            }
            // Each resource text goes through StringHandler.GetString with StringStyle.FirstLower
            // before it is returned.
            return StringHandler.GetString(lRetVal, StringStyle.FirstLower);
        }

        #endregion Controller

        #region Prop

        #region PImageListIG
        /// <summary>
        /// Property auf die ImageListIG
        /// </summary>
        public static ImageListIG PImageListIG
        {
            // The setter replaces the shared ImageListIG instance, which every icon and image
            // method in this class reads.
            get { return ImageListIG.PInstance; }
            set { ImageListIG.PInstance = value; }
        }

        /// <summary>
        /// Liefert das Imagelist-intern
        /// </summary>
        private static ImageList PImageListInternal
        {
            get { return PImageListIG.PImageListInternal; }
        }

        public static ImageList PImageListStatic
        {
            // Returns the internal list itself, while PImageList below reads PImageListClone.
            get { return ISServices.PImageListInternal; }
        }

        /// <summary>
        /// Liefert einen Klon des internen Imagelist-intern
        /// </summary>
        public static ImageList PImageList
        {
            get { return PImageListIG.PImageListClone; }
        }

        #endregion PImageListIG

        #region Sprachen

        /// <summary>
        /// Sprachen (Aktiv)
        /// </summary>
        public static SpracheInfo[] PSprachen
        {
            get
            {
                // Built once from PSprachenAll, keeping only entries with PIsActiv. AddSprache
                // leaves this list as it is, so an added language appears here only after the
                // PSprachenAll setter or Refresh sets it back to null.
                if (sprachen == null)
                {
                    sprachen = new List<SpracheInfo>();
                    foreach (SpracheInfo aInfo in PSprachenAll)
                    {
                        if (aInfo.PIsActiv)
                        {
                            sprachen.Add(aInfo);
                        }
                    }
                }
                // Each read returns a new array, while the SpracheInfo elements are the cached
                // ones.
                return sprachen.ToArray();
            }
        }

        /// <summary>
        /// Sprachen (Alle)
        /// </summary>
        public static SpracheInfo[] PSprachenAll
        {
            get
            {
                if (sprachenAll == null)
                {
                    // Any leading system other than Tutoris or eCase leaves the list null, which
                    // leads into the fallback below.
                    switch (RuntimeInfoIG.PLeadingSystem)
                    {
                        case RuntimeInfoIG.LeadingSystem.Tutoris:
                            sprachenAll = ALServices.GetSpracheInfos();
                            break;
                        case RuntimeInfoIG.LeadingSystem.eCase:
                            sprachenAll = new List<SpracheInfo>(ECServices.GetSpracheInfos());
                            break;
                    }

                    // An empty or missing result is replaced by four fixed languages with IDs 1 to
                    // 4; AddSprache creates the list when it is still null.
                    if (sprachenAll == null || sprachenAll.Count <= 0)
                    {//Defaultsprachen erstellen
                        AddSprache(new SpracheInfo(1, "Deutsch", "de", true, true));
                        AddSprache(new SpracheInfo(2, "Italienisch", "it", false, false));
                        AddSprache(new SpracheInfo(3, "Französisch", "fr", true, false));
                        AddSprache(new SpracheInfo(4, "Englisch", "en", false, false));
                    }
                }
                return sprachenAll.ToArray();
            }
            set
            {
                // The setter copies the array into a new list; a null value makes the List
                // constructor throw ArgumentNullException. Clearing sprachen makes PSprachen
                // rebuild its active subset.
                sprachenAll = new List<SpracheInfo>(value);
                sprachen = null;
            }
        }

        /// <summary>
        /// Fügt dem Cache ein neues SpachInfo hinzu
        /// </summary>
        /// <param name="pSprache"></param>
        public static void AddSprache(SpracheInfo pSprache)
        {
            // Null input is ignored.
            if (pSprache == null)
            {
                return;
            }
            if (sprachenAll == null)
            {
                sprachenAll = new List<SpracheInfo>();
            }
            // An ID that is already present is not added again, so the first entry with a given ID
            // stays in the list.
            if (GetSpracheInfo(pSprache.PSpracheID) == null)
            {
                sprachenAll.Add(pSprache);
            }
            if (pSprache.PIsDefaultSprache && GetDefaultSpracheInfo() != null)
            {
                pSprache.PIsDefaultSprache = false;
            }
        }

        #endregion Sprachen

        /// <summary>
        /// Liefert die Mandanten-Infos
        /// </summary>
        public static MandantInfo[] PMandanten
        {
            get
            {
                // Loaded on first read from the leading system; any other leading system gets an
                // empty list, and Refresh forces a reload.
                if (mandanten == null)
                {
                    switch (RuntimeInfoIG.PLeadingSystem)
                    {
                        case RuntimeInfoIG.LeadingSystem.Tutoris:
                            mandanten = new List<MandantInfo>(ALServices.GetMandantInfos());
                            break;
                        case RuntimeInfoIG.LeadingSystem.eCase:
                            mandanten = new List<MandantInfo>(ECServices.GetMandantInfos());
                            break;
                        default:
                            mandanten = new List<MandantInfo>();
                            break;
                    }
                }
                // A new array is returned each time, while the MandantInfo elements are the cached
                // ones.
                return mandanten.ToArray();
            }
        }

        /// <summary>
        /// Liefert die ObjektTypen
        /// </summary>
        public static ObjectTyp[] PObjectTypen
        {
            get
            {
                if (objectTypen == null)
                {
                    // Built once from GetObjectTypen and kept until Refresh.
                    objectTypen = new List<ObjectTyp>(GetObjectTypen());
                }
                return objectTypen.ToArray();
            }
        }

        /// <summary>
        /// Prozesstypen
        /// </summary>
        public static ProcessTypIG[] PProcessTypen
        {
            get
            {
                if (processTypen == null)
                {
                    // When the field is null, GetProcessTypen runs CreateProcessTypen, which fills
                    // the field before calling back into this getter, so the nested read finds it
                    // set; the result is then copied into a new list.
                    processTypen = new List<ProcessTypIG>(GetProcessTypen());
                }
                // Callers get their own array, while the ProcessTypIG elements are shared with the
                // cache.
                return (ProcessTypIG[])processTypen.ToArray().Clone();
            }
        }

        /// <summary>
        /// Can be used to write further use-cases
        /// </summary>
        public static ApplInfo[] PApplInfos
        {
            get
            {
                // Builds the list once; later reads reuse it until Refresh sets it back to null.
                CreateApplInfos();
                return applInfos.ToArray();
            }
        }

        /// <summary>
        /// Can be used to write further use-cases
        /// </summary>
        public static UseCaseInfo[] PUseCaseInfos
        {
            get
            {
                // Builds the list once; later reads reuse it until Refresh sets it back to null.
                CreateUseCaseInfos();
                return ucInfos.ToArray();
            }
        }
        #endregion Prop

        #region Private

        #region Service-Methoden

        private static void CreateProcessTypen()
        {
            // Runs once; the texts read from ResourceManagerIG are kept until Refresh clears the
            // list.
            if (processTypen != null)
            {
                return;
            }

            processTypen = new List<ProcessTypIG>();
            // ProcessTyp.None carries an empty text and the empty icon, so a lookup for None still
            // returns an entry.
            processTypen.Add(new ProcessTypIG(ProcessTyp.None, "", IconTyp.Leer));
            processTypen.Add(new ProcessTypIG(ProcessTyp.New, ResourceManagerIG.GetString("IC_Erfassen"), IconTyp.Ok));
            processTypen.Add(new ProcessTypIG(ProcessTyp.Update, ResourceManagerIG.GetString("IC_Update"), IconTyp.Bearbeiten));
            processTypen.Add(new ProcessTypIG(ProcessTyp.Delete, ResourceManagerIG.GetString("IC_Delete"), IconTyp.Loeschen1));
            processTypen.Add(new ProcessTypIG(ProcessTyp.Show, ResourceManagerIG.GetString("IC_Show"), IconTyp.Ok));
            processTypen.Add(new ProcessTypIG(ProcessTyp.Print, ResourceManagerIG.GetString("IC_Print"), IconTyp.Drucker));
            processTypen.Add(new ProcessTypIG(ProcessTyp.Activate, ResourceManagerIG.GetString("IC_Activate"), IconTyp.Glocke_Cust));
            processTypen.Add(new ProcessTypIG(ProcessTyp.Deactivate, ResourceManagerIG.GetString("IC_Deactivate"), IconTyp.Stop));
            processTypen.Add(new ProcessTypIG(ProcessTyp.Move, ResourceManagerIG.GetString("IC_Move"), IconTyp.Laden2));
            processTypen.Add(new ProcessTypIG(ProcessTyp.MoveUp, ResourceManagerIG.GetString("IC_MoveUp"), IconTyp.PfeilRaufKlein));
            processTypen.Add(new ProcessTypIG(ProcessTyp.MoveDown, ResourceManagerIG.GetString("IC_MoveDown"), IconTyp.PfeilRunterKlein));
            processTypen.Add(new ProcessTypIG(ProcessTyp.Copy, ResourceManagerIG.GetString("IC_DoCopy"), IconTyp.NotizBearbeiten));
            processTypen.Add(new ProcessTypIG(ProcessTyp.Export, ResourceManagerIG.GetString("IC_Export"), IconTyp.ExportDatenbank));
            processTypen.Add(new ProcessTypIG(ProcessTyp.Import, ResourceManagerIG.GetString("IC_Import"), IconTyp.OrdnerSpeichern));
            processTypen.Add(new ProcessTypIG(ProcessTyp.All, ResourceManagerIG.GetString("IC_All"), IconTyp.Stern));
            processTypen.Add(new ProcessTypIG(ProcessTyp.Reset, ResourceManagerIG.GetString("IC_Reset"), IconTyp.RueckgaengigLinks));
            processTypen.Add(new ProcessTypIG(ProcessTyp.Terminate, ResourceManagerIG.GetString("IC_Terminate"), IconTyp.PfeilRunterKlein));
            processTypen.Add(new ProcessTypIG(ProcessTyp.Confirm, ResourceManagerIG.GetString("IC_Confirm"), IconTyp.IconChecked));
            processTypen.Add(new ProcessTypIG(ProcessTyp.Execute, ResourceManagerIG.GetString("IC_Execute"), IconTyp.Service));
            // Default reuses the Execute text key and the Service icon, so both process types show
            // the same menu entry.
            processTypen.Add(new ProcessTypIG(ProcessTyp.Default, ResourceManagerIG.GetString("IC_Execute"), IconTyp.Service));
            processTypen.Add(new ProcessTypIG(ProcessTyp.Manage, ResourceManagerIG.GetString("IC_Manage"), IconTyp.Bearbeiten));
            processTypen.Add(new ProcessTypIG(ProcessTyp.Select, ResourceManagerIG.GetString("IC_Select"), IconTyp.Ok));
            processTypen.Add(new ProcessTypIG(ProcessTyp.Generate, ResourceManagerIG.GetString("IC_Generieren"), IconTyp.DokumentService));
            // Some keys are read with StringStyle.FirstUpper, unlike most entries in this list.
            processTypen.Add(new ProcessTypIG(ProcessTyp.Take, ResourceManagerIG.GetString("IC_Take", StringStyle.FirstUpper), IconTyp.RueckgaengigRechts));
            processTypen.Add(new ProcessTypIG(ProcessTyp.OK, ResourceManagerIG.GetString("IC_OK"), IconTyp.Ok));
            processTypen.Add(new ProcessTypIG(ProcessTyp.Search, ResourceManagerIG.GetString("IC_suchen", StringStyle.FirstUpper), IconTyp.Lupe));
            processTypen.Add(new ProcessTypIG(ProcessTyp.Delegate, ResourceManagerIG.GetString("IC_Weiterleiten"), IconTyp.PfeilRechtsKlein));
            processTypen.Add(new ProcessTypIG(ProcessTyp.Synchronize, ResourceManagerIG.GetString("IC_Synchronisieren"), IconTyp.Abgleichen));
            processTypen.Add(new ProcessTypIG(ProcessTyp.Complete, ResourceManagerIG.GetString("IC_Complete"), IconTyp.IconChecked));
            processTypen.Add(new ProcessTypIG(ProcessTyp.Grant, ResourceManagerIG.GetString("IC_Grant"), IconTyp.HandFreigabe));
            processTypen.Add(new ProcessTypIG(ProcessTyp.Send, ResourceManagerIG.GetString("IC_senden", StringStyle.FirstUpper), IconTyp.BriefSendenEmpfangen));
        }

        private static MenuInfo GetProcessTypMenu(DataInterface pDataInterface, IGUseCaseName pIGUseCaseName)
        {
            MenuInfo lMenuInfo = new MenuInfo();
            try
            {
                // Reads processTypen directly afterwards, so the list must be built first.
                CreateProcessTypen();
                // The use-case enum name is cut with StringHandler.TruncBefore at the underscore
                // and lowercased, giving the part compared with the process type names.
                String lUseCaseName = StringHandler.TruncBefore(pIGUseCaseName.ToString(), "_").ToLower();
                foreach (ProcessTypIG YouPT in processTypen)
                {
                    // Case-insensitive match against each process type's PName; the first hit
                    // supplies the icon and text of the returned menu.
                    if (YouPT.PName.ToLower().Equals(lUseCaseName.ToLower()))
                    {
                        return new MenuInfo(YouPT.PProcessTypIconTyp, YouPT.PProcessTypText, "");
                    }
                }
            }
            catch (System.Exception e)
            {
                // Any exception is logged as fatal and the empty MenuInfo below is returned, so
                // menu setup goes on.
                LoggerIG.FatalEx(typeof(ISServices), e);
            }

            return lMenuInfo;
        }

        private static void CreateApplInfos()
        {
            //Nur oberste Ebene, hier keine Super-Berechtigungstypen erfasst. 

            if (applInfos != null)
            {
                return;
            }

            // Each application name gets its icon and resource text; every SubAppl entry repeats
            // the icon and text of its main entry, and the DM entries use fixed literal texts.
            applInfos = new List<ApplInfo>();
            applInfos.Add(new ApplInfo(IGApplName.KO_KostenkontrolleAbtretungZessionSubAppl, new MenuInfo(IconTyp.Role, ResourceManagerIG.GetString("KO_AbtretungZession"), "", "")));
            applInfos.Add(new ApplInfo(IGApplName.KO_KostenkontrolleKostendachSubAppl, new MenuInfo(IconTyp.Money1, ResourceManagerIG.GetString("KO_Kostendach"), "", "")));
            applInfos.Add(new ApplInfo(IGApplName.KO_KostenkontrolleKostengutspracheSubAppl, new MenuInfo(IconTyp.HandmitBrief, ResourceManagerIG.GetString("KO_Kostengutsprache"), "", "")));
            applInfos.Add(new ApplInfo(IGApplName.KO_KostenkontrolleRueckstellungSubAppl, new MenuInfo(IconTyp.Money5, ResourceManagerIG.GetString("KO_Rueckstellung"), "", "")));
            applInfos.Add(new ApplInfo(IGApplName.KO_KostenkontrolleSubAppl, new MenuInfo(IconTyp.Chart4, ResourceManagerIG.GetString("KO_Kostenkontrolle"), "", "")));
            applInfos.Add(new ApplInfo(IGApplName.KO_Rueckerstatt, new MenuInfo(IconTyp.Money3, ResourceManagerIG.GetString("KO_Rueckerstatt_Rueckerstattung"), "", "")));
            applInfos.Add(new ApplInfo(IGApplName.PD_VersVertrag, new MenuInfo(IconTyp.BueroKlammerPapier2, ResourceManagerIG.GetString("PD_VersVertrag"), "", "")));
            applInfos.Add(new ApplInfo(IGApplName.PD_VersVertragSubAppl, new MenuInfo(IconTyp.BueroKlammerPapier2, ResourceManagerIG.GetString("PD_VersVertrag"), "", "")));
            applInfos.Add(new ApplInfo(IGApplName.PD_MietVertrag, new MenuInfo(IconTyp.DokumentMitHaus, ResourceManagerIG.GetString("PD_Mietvertrag"), "", "")));
            applInfos.Add(new ApplInfo(IGApplName.PD_MietVertragSubAppl, new MenuInfo(IconTyp.DokumentMitHaus, ResourceManagerIG.GetString("PD_Mietvertrag"), "", "")));
            applInfos.Add(new ApplInfo(IGApplName.PD_ArbeitsVertrag, new MenuInfo(IconTyp.Zertifikat, ResourceManagerIG.GetString("PD_Arbeitsvertrag"), "", "")));
            applInfos.Add(new ApplInfo(IGApplName.PD_ArbeitsvertragSubAppl, new MenuInfo(IconTyp.Zertifikat, ResourceManagerIG.GetString("PD_Arbeitsvertrag"), "", "")));
            applInfos.Add(new ApplInfo(IGApplName.PD_SozialVersicherung, new MenuInfo(IconTyp.Aktentasche, ResourceManagerIG.GetString("PD_Sozialversicherung"), "", "")));
            applInfos.Add(new ApplInfo(IGApplName.PD_SozialVersSubAppl, new MenuInfo(IconTyp.Aktentasche, ResourceManagerIG.GetString("PD_Sozialversicherung"), "", "")));
            applInfos.Add(new ApplInfo(IGApplName.PD_Abklaerung, new MenuInfo(IconTyp.DokumentSuchen2, ResourceManagerIG.GetString("PD_Abklaerung"), "", "")));
            applInfos.Add(new ApplInfo(IGApplName.PD_AbklaerungSubAppl, new MenuInfo(IconTyp.DokumentSuchen2, ResourceManagerIG.GetString("PD_Abklaerung"), "", "")));
            applInfos.Add(new ApplInfo(IGApplName.PD_Passationen, new MenuInfo(IconTyp.DokumentOk, ResourceManagerIG.GetString("PD_Passation"), "", "")));
            applInfos.Add(new ApplInfo(IGApplName.PD_PassationSubAppl, new MenuInfo(IconTyp.DokumentOk, ResourceManagerIG.GetString("PD_Passation"), "", "")));
            applInfos.Add(new ApplInfo(IGApplName.PD_Pflegeplatz, new MenuInfo(IconTyp.OutlookHeute, ResourceManagerIG.GetString("PD_Pflegeplatz"), "", "")));
            applInfos.Add(new ApplInfo(IGApplName.PD_PflegeplatzSubAppl, new MenuInfo(IconTyp.OutlookHeute, ResourceManagerIG.GetString("PD_Pflegeplatz"), "", "")));
            applInfos.Add(new ApplInfo(IGApplName.PD_Vermoegen, new MenuInfo(IconTyp.Datenbanken, ResourceManagerIG.GetString("PD_Vermoegen"), "", "")));
            applInfos.Add(new ApplInfo(IGApplName.PD_VermoegenSubAppl, new MenuInfo(IconTyp.Datenbanken, ResourceManagerIG.GetString("PD_Vermoegen"), "", "")));
            applInfos.Add(new ApplInfo(IGApplName.PD_AuflagenAnordnungen, new MenuInfo(IconTyp.BriefHand, ResourceManagerIG.GetString("PD_AuflagenAnordnungen"), "", "")));
            applInfos.Add(new ApplInfo(IGApplName.PD_AuflAnordnungenSubAppl, new MenuInfo(IconTyp.BriefHand, ResourceManagerIG.GetString("PD_AuflagenAnordnungen"), "", "")));
            applInfos.Add(new ApplInfo(IGApplName.PD_ZielvereinbarungEvaluation, new MenuInfo(IconTyp.RadioButtonChecked, ResourceManagerIG.GetString("PD_ZielvereinbarungEvaluation"), "", "")));
            applInfos.Add(new ApplInfo(IGApplName.PD_ZielEvaluationSubAppl, new MenuInfo(IconTyp.RadioButtonChecked, ResourceManagerIG.GetString("PD_ZielvereinbarungEvaluation"), "", "")));
            applInfos.Add(new ApplInfo(IGApplName.PD_Rechtsdienst, new MenuInfo(IconTyp.Recht, ResourceManagerIG.GetString("PD_Rechtsdienst"), "", "")));
            applInfos.Add(new ApplInfo(IGApplName.PD_Dokumente, new MenuInfo(IconTyp.NotizBearbeiten, ResourceManagerIG.GetString("IC_Dokument"), "", "")));
            applInfos.Add(new ApplInfo(IGApplName.PD_Unterstuetzung, new MenuInfo(IconTyp.HandFreigabe, ResourceManagerIG.GetString("PD_Unterstuetzung"), "", "")));
            applInfos.Add(new ApplInfo(IGApplName.PD_Partner, new MenuInfo(IconTyp.Person1, ResourceManagerIG.GetString("PD_Partner"), "", "")));
            applInfos.Add(new ApplInfo(IGApplName.FD_VerlaufPhase, new MenuInfo(IconTyp.DocUhr, ResourceManagerIG.GetString("IC_Falldokumentation"), "", "")));
            applInfos.Add(new ApplInfo(IGApplName.IH_Help, new MenuInfo(IconTyp.Fragezeichen, ResourceManagerIG.GetString("IC_Hilfe"), "", "")));
            applInfos.Add(new ApplInfo(IGApplName.DM_Demo, new MenuInfo(IconTyp.Leinwand, "Demo", "", "")));
            applInfos.Add(new ApplInfo(IGApplName.DM_Bankkonto, new MenuInfo(IconTyp.BriefBearbeiten, "Bankkonto", "", "")));
            applInfos.Add(new ApplInfo(IGApplName.DM_Person, new MenuInfo(IconTyp.Person1, "Person", "", "")));
        }

        /// <summary>
        /// Member variables that need to be initialized only once for speed.
        /// </summary>
        private static void CreateUseCaseInfos()
        {
            if (ucInfos != null)
            {
                return;
            }

            // Each entry joins a use-case name, its process type and the menu shown for it.
            // GetUseCaseInfo takes the first match, so a name should appear only once; the New,
            // Update and Delete variants of one area share icon and text.
            ucInfos = new List<UseCaseInfo>();
            ucInfos.Add(new UseCaseInfo(IGUseCaseName.KO_KostenkontrolleAbtretungZession_Delete, ProcessTyp.Delete, new MenuInfo(IconTyp.Role, ResourceManagerIG.GetString("KO_AbtretungZession"), "", "")));
            ucInfos.Add(new UseCaseInfo(IGUseCaseName.KO_KostenkontrolleAbtretungZession_New, ProcessTyp.New, new MenuInfo(IconTyp.Role, ResourceManagerIG.GetString("KO_AbtretungZession"), "", "")));
            ucInfos.Add(new UseCaseInfo(IGUseCaseName.KO_KostenkontrolleAbtretungZession_Update, ProcessTyp.Update, new MenuInfo(IconTyp.Role, ResourceManagerIG.GetString("KO_AbtretungZession"), "", "")));
            ucInfos.Add(new UseCaseInfo(IGUseCaseName.KO_KostenkontrolleAbtretungZessionMitMenu_New, ProcessTyp.New, new MenuInfo(IconTyp.Role, ResourceManagerIG.GetString("KO_AbtretungZessionErfassen"), "", "")));
            ucInfos.Add(new UseCaseInfo(IGUseCaseName.KO_KostenkontrolleKostendach_Delete, ProcessTyp.Delete, new MenuInfo(IconTyp.Money1, ResourceManagerIG.GetString("KO_Kostendach"), "", "")));
            ucInfos.Add(new UseCaseInfo(IGUseCaseName.KO_KostenkontrolleKostendach_New, ProcessTyp.New, new MenuInfo(IconTyp.Money1, ResourceManagerIG.GetString("KO_Kostendach"), "", "")));
            ucInfos.Add(new UseCaseInfo(IGUseCaseName.KO_KostenkontrolleKostendach_Update, ProcessTyp.Update, new MenuInfo(IconTyp.Money1, ResourceManagerIG.GetString("KO_Kostendach"), "", "")));
            ucInfos.Add(new UseCaseInfo(IGUseCaseName.KO_KostenkontrolleKostendachMitMenu_New, ProcessTyp.New, new MenuInfo(IconTyp.Money1, ResourceManagerIG.GetString("KO_KostendachErfassen"), "", "")));
            ucInfos.Add(new UseCaseInfo(IGUseCaseName.KO_KostenkontrolleKostengutsprache_Delete, ProcessTyp.Delete, new MenuInfo(IconTyp.HandmitBrief, ResourceManagerIG.GetString("KO_Kostengutsprache"), "", "")));
            ucInfos.Add(new UseCaseInfo(IGUseCaseName.KO_KostenkontrolleKostengutsprache_New, ProcessTyp.New, new MenuInfo(IconTyp.HandmitBrief, ResourceManagerIG.GetString("KO_Kostengutsprache"), "", "")));
            ucInfos.Add(new UseCaseInfo(IGUseCaseName.KO_KostenkontrolleKostengutsprache_Update, ProcessTyp.Update, new MenuInfo(IconTyp.HandmitBrief, ResourceManagerIG.GetString("KO_Kostengutsprache"), "", "")));
            ucInfos.Add(new UseCaseInfo(IGUseCaseName.KO_KostenkontrolleKostengutspracheMitMenu_New, ProcessTyp.New, new MenuInfo(IconTyp.HandmitBrief, ResourceManagerIG.GetString("KO_KostengutspracheErfassen"), "", "")));
            ucInfos.Add(new UseCaseInfo(IGUseCaseName.KO_KostenkontrolleRueckstellung_Delete, ProcessTyp.Delete, new MenuInfo(IconTyp.Money5, ResourceManagerIG.GetString("KO_Rueckstellung"), "", "")));
            ucInfos.Add(new UseCaseInfo(IGUseCaseName.KO_KostenkontrolleRueckstellung_New, ProcessTyp.New, new MenuInfo(IconTyp.Money5, ResourceManagerIG.GetString("KO_Rueckstellung"), "", "")));
            ucInfos.Add(new UseCaseInfo(IGUseCaseName.KO_KostenkontrolleRueckstellung_Update, ProcessTyp.Update, new MenuInfo(IconTyp.Money5, ResourceManagerIG.GetString("KO_Rueckstellung"), "", "")));
            ucInfos.Add(new UseCaseInfo(IGUseCaseName.KO_KostenkontrolleRueckstellungMitMenu_New, ProcessTyp.New, new MenuInfo(IconTyp.Money5, ResourceManagerIG.GetString("KO_RueckstellungErfassen"), "", "")));
            ucInfos.Add(new UseCaseInfo(IGUseCaseName.KO_RueckerstattungVerwalten_New, ProcessTyp.New, new MenuInfo(IconTyp.Money3, ResourceManagerIG.GetString("KO_Rueckerstatt_Rueckerstattung"), "", "")));
            ucInfos.Add(new UseCaseInfo(IGUseCaseName.KO_RueckerstattungVerwalten_Update, ProcessTyp.Update, new MenuInfo(IconTyp.Money3, ResourceManagerIG.GetString("KO_Rueckerstatt_Rueckerstattung"), "", "")));
            ucInfos.Add(new UseCaseInfo(IGUseCaseName.PD_DossierAuswahlChecker_Select, ProcessTyp.Select, new MenuInfo(IconTyp.Aktentasche, ResourceManagerIG.GetString("PD_Dossier"), "", "")));
            ucInfos.Add(new UseCaseInfo(IGUseCaseName.PD_PartnerSuchen_Select, ProcessTyp.Select, new MenuInfo(IconTyp.Benutzer, ResourceManagerIG.GetString("PD_PartnerSuchen"), "", "")));
            ucInfos.Add(new UseCaseInfo(IGUseCaseName.PD_VersVertragVerwalten_New, ProcessTyp.New, new MenuInfo(IconTyp.BueroKlammerPapier2, ResourceManagerIG.GetString("PD_VersVertrag"), "", "")));
            ucInfos.Add(new UseCaseInfo(IGUseCaseName.PD_VersVertragVerwalten_Update, ProcessTyp.Update, new MenuInfo(IconTyp.BueroKlammerPapier2, ResourceManagerIG.GetString("PD_VersVertrag"), "", "")));
            ucInfos.Add(new UseCaseInfo(IGUseCaseName.PD_MietVertragVerwalten_New, ProcessTyp.New, new MenuInfo(IconTyp.DokumentMitHaus, ResourceManagerIG.GetString("PD_Mietvertrag"), "", "")));
            ucInfos.Add(new UseCaseInfo(IGUseCaseName.PD_MietVertragVerwalten_Update, ProcessTyp.Update, new MenuInfo(IconTyp.DokumentMitHaus, ResourceManagerIG.GetString("PD_Mietvertrag"), "", "")));
            ucInfos.Add(new UseCaseInfo(IGUseCaseName.PD_ArbeitsVertragVerwalten_New, ProcessTyp.New, new MenuInfo(IconTyp.Zertifikat, ResourceManagerIG.GetString("PD_Arbeitsvertrag"), "", "")));
            ucInfos.Add(new UseCaseInfo(IGUseCaseName.PD_ArbeitsVertragVerwalten_Update, ProcessTyp.Update, new MenuInfo(IconTyp.Zertifikat, ResourceManagerIG.GetString("PD_Arbeitsvertrag"), "", "")));
            ucInfos.Add(new UseCaseInfo(IGUseCaseName.PD_SozialVersicherungVerwalten_New, ProcessTyp.New, new MenuInfo(IconTyp.Aktentasche, ResourceManagerIG.GetString("PD_Sozialversicherung"), "", "")));
            ucInfos.Add(new UseCaseInfo(IGUseCaseName.PD_SozialVersicherungVerwalten_Update, ProcessTyp.Update, new MenuInfo(IconTyp.Aktentasche, ResourceManagerIG.GetString("PD_Sozialversicherung"), "", "")));
            ucInfos.Add(new UseCaseInfo(IGUseCaseName.PD_AbklaerungVerwalten_New, ProcessTyp.New, new MenuInfo(IconTyp.DokumentSuchen2, ResourceManagerIG.GetString("PD_Abklaerung"), "", "")));
            ucInfos.Add(new UseCaseInfo(IGUseCaseName.PD_AbklaerungVerwalten_Update, ProcessTyp.Update, new MenuInfo(IconTyp.DokumentSuchen2, ResourceManagerIG.GetString("PD_Abklaerung"), "", "")));
            ucInfos.Add(new UseCaseInfo(IGUseCaseName.PD_PassationenVerwalten_New, ProcessTyp.New, new MenuInfo(IconTyp.DokumentOk, ResourceManagerIG.GetString("PD_Passation"), "", "")));
            ucInfos.Add(new UseCaseInfo(IGUseCaseName.PD_PassationenVerwalten_Update, ProcessTyp.Update, new MenuInfo(IconTyp.DokumentOk, ResourceManagerIG.GetString("PD_Passation"), "", "")));
            ucInfos.Add(new UseCaseInfo(IGUseCaseName.PD_PflegeplatzVerwalten_New, ProcessTyp.New, new MenuInfo(IconTyp.OutlookHeute, ResourceManagerIG.GetString("PD_Pflegeplatz"), "", "")));
            ucInfos.Add(new UseCaseInfo(IGUseCaseName.PD_PflegeplatzVerwalten_Update, ProcessTyp.Update, new MenuInfo(IconTyp.OutlookHeute, ResourceManagerIG.GetString("PD_Pflegeplatz"), "", "")));
            ucInfos.Add(new UseCaseInfo(IGUseCaseName.PD_VermoegenVerwalten_New, ProcessTyp.New, new MenuInfo(IconTyp.Datenbanken, ResourceManagerIG.GetString("PD_Vermoegen"), "", "")));
            ucInfos.Add(new UseCaseInfo(IGUseCaseName.PD_VermoegenVerwalten_Update, ProcessTyp.Update, new MenuInfo(IconTyp.Datenbanken, ResourceManagerIG.GetString("PD_Vermoegen"), "", "")));
            ucInfos.Add(new UseCaseInfo(IGUseCaseName.PD_AuflAnordVerwalten_New, ProcessTyp.New, new MenuInfo(IconTyp.BriefHand, ResourceManagerIG.GetString("PD_AuflagenAnordnungen"), "", "")));
            ucInfos.Add(new UseCaseInfo(IGUseCaseName.PD_AuflAnordVerwalten_Update, ProcessTyp.Update, new MenuInfo(IconTyp.BriefHand, ResourceManagerIG.GetString("PD_AuflagenAnordnungen"), "", "")));
            ucInfos.Add(new UseCaseInfo(IGUseCaseName.PD_ZielEvalVerwalten_New, ProcessTyp.New, new MenuInfo(IconTyp.RadioButtonChecked, ResourceManagerIG.GetString("PD_ZielvereinbarungEvaluation"), "", "")));
            ucInfos.Add(new UseCaseInfo(IGUseCaseName.PD_ZielEvalVerwalten_Update, ProcessTyp.Update, new MenuInfo(IconTyp.RadioButtonChecked, ResourceManagerIG.GetString("PD_ZielvereinbarungEvaluation"), "", "")));
            ucInfos.Add(new UseCaseInfo(IGUseCaseName.PD_RechtsdienstVerwalten_New, ProcessTyp.New, new MenuInfo(IconTyp.Recht, ResourceManagerIG.GetString("PD_Rechtsdienst"), "", "")));
            ucInfos.Add(new UseCaseInfo(IGUseCaseName.PD_RechtsdienstVerwalten_Update, ProcessTyp.Update, new MenuInfo(IconTyp.Recht, ResourceManagerIG.GetString("PD_Rechtsdienst"), "", "")));
            ucInfos.Add(new UseCaseInfo(IGUseCaseName.PD_PartnerVerwalten_New, ProcessTyp.New, new MenuInfo(IconTyp.Person1, ResourceManagerIG.GetString("PD_Partner"), "", "")));
            ucInfos.Add(new UseCaseInfo(IGUseCaseName.PD_PartnerVerwalten_Update, ProcessTyp.Update, new MenuInfo(IconTyp.Person1, ResourceManagerIG.GetString("PD_Partner"), "", "")));
            ucInfos.Add(new UseCaseInfo(IGUseCaseName.IH_HelpMappings, ProcessTyp.Update, new MenuInfo(IconTyp.Fragezeichen, ResourceManagerIG.GetString("IC_Help"), "", "")));
            ucInfos.Add(new UseCaseInfo(IGUseCaseName.IH_HelpSettings, ProcessTyp.Update, new MenuInfo(IconTyp.Fragezeichen, ResourceManagerIG.GetString("IC_Help"), "", "")));
            ucInfos.Add(new UseCaseInfo(IGUseCaseName.IH_HelpVerwalten, ProcessTyp.Update, new MenuInfo(IconTyp.Fragezeichen, ResourceManagerIG.GetString("IC_Help"), "", "")));
            // The DM entries use literal, untranslated texts instead of resource keys.
            ucInfos.Add(new UseCaseInfo(IGUseCaseName.DM_BankkontenVerwalten_New, ProcessTyp.New, new MenuInfo(IconTyp.BriefBearbeiten, "Bankkonten", "", "")));
            ucInfos.Add(new UseCaseInfo(IGUseCaseName.DM_BankkontenVerwalten_Update, ProcessTyp.Update, new MenuInfo(IconTyp.BriefBearbeiten, "Bankkonten", "", "")));
            ucInfos.Add(new UseCaseInfo(IGUseCaseName.DM_BankkontenVerwalten_Delete, ProcessTyp.Delete, new MenuInfo(IconTyp.BriefBearbeiten, "Bankkonten", "", "")));
            ucInfos.Add(new UseCaseInfo(IGUseCaseName.DM_BankkontoVerwalten_New, ProcessTyp.New, new MenuInfo(IconTyp.BriefBearbeiten, "Bankkonten", "", "")));
            ucInfos.Add(new UseCaseInfo(IGUseCaseName.DM_BankkontoVerwalten_Update, ProcessTyp.Update, new MenuInfo(IconTyp.BriefBearbeiten, "Bankkonten", "", "")));
            ucInfos.Add(new UseCaseInfo(IGUseCaseName.DM_BankkontoVerwalten_Delete, ProcessTyp.Delete, new MenuInfo(IconTyp.BriefBearbeiten, "Bankkonten", "", "")));
            ucInfos.Add(new UseCaseInfo(IGUseCaseName.DM_PersonVerwalten_New, ProcessTyp.New, new MenuInfo(IconTyp.Person1, "Person", "", "")));
            ucInfos.Add(new UseCaseInfo(IGUseCaseName.DM_PersonVerwalten_Update, ProcessTyp.Update, new MenuInfo(IconTyp.Person1, "Person", "", "")));
            ucInfos.Add(new UseCaseInfo(IGUseCaseName.DM_PersonVerwalten_Delete, ProcessTyp.Delete, new MenuInfo(IconTyp.Person1, "Person", "", "")));
        }

        /// <summary>
        /// Preset PApplicationMenu und PUseCaseMenu auf Basis der UseCases und weist das im DataInterface zu
        /// </summary>
        /// <param name="pStartInfo"></param>
        /// <param name="pDataInterface"></param>
        /// <param name="pIGApplConst"></param>
        public static void ManageExOpenExe(UseCaseStartInfo pStartInfo, DataInterface pDataInterface, IGApplName pIGApplConst)
        {
            // Uses the start info's own use-case name for the menus.
            ManageExOpenExe(pStartInfo, pDataInterface, pIGApplConst, pStartInfo.PUseCaseName);
        }

        /// <summary>
        /// Preset PApplicationMenu und PUseCaseMenu auf Basis der UseCases und weist das im DataInterface zu
        /// </summary>
        /// <param name="pStartInfo"></param>
        /// <param name="pDataInterface"></param>
        /// <param name="pIGApplConst"></param>
        /// <param name="pIGUseCaseName"></param>
        public static void ManageExOpenExe(UseCaseStartInfo pStartInfo, DataInterface pDataInterface, IGApplName pIGApplConst, IGUseCaseName pIGUseCaseName)
        {
            // GetApplicationInfo and GetUseCaseInfo are each called twice, once for the menu and
            // once for the whole info; an unknown name yields default infos rather than null.
            pDataInterface.PApplicationMenu = GetApplicationInfo(pIGApplConst).PMenuInfo;
            pDataInterface.PUseCaseMenu = GetUseCaseInfo(pIGUseCaseName).PMenuInfo;
            pDataInterface.PUcInfo = GetUseCaseInfo(pIGUseCaseName);
            pDataInterface.PApplInfo = GetApplicationInfo(pIGApplConst);
            // Derived from the use-case name, so it depends on processTypen, which
            // GetProcessTypMenu builds if needed.
            pDataInterface.PUseCaseProcessTypMenu = GetProcessTypMenu(pDataInterface, pIGUseCaseName);
        }
        #endregion

        public static void FlipToApplication(object pSender, IGApplName pIGApplName, DataInterface pDataInterface)
        {
            // Does nothing unless both developer checks are true, and then only shows a message
            // box.
            if (NorrolixDevCheck.PIsNorrolixDeveloper && NorrolixDevCheck.PIsInNorrolixDomain)
            {
                MessageBox.Show("FlipToApplication call Error");
            }
        }

        public static void SendError(object pSender, ErrorInterface pEi)
        {
            //Nicht mehr via Connector sondern intern vom Windows!
#pragma warning disable 618
            IHServices.WriteErrorToDB(pSender, pEi);
#pragma warning restore 618
        }

        public static void ClearMainStatusBar(object pSender, DataInterface pDataInterface)
        {
            // Clears with a null icon, an empty message and -1 for both user IDs.
            SetMainStatusBar(pSender, pDataInterface, null, "", -1, "", -1, "", 9);
        }

        public static void SetMainStatusBar(object pSender, DataInterface pDataInterface, Icon pIcon, string pMessage, int pCUser, string pCDateStr, int pMUser, string pMDateStr)
        {
            // The final argument is the type code passed to the private overload; each public
            // variant passes a different one.
            SetMainStatusBar(pSender, pDataInterface, pIcon, pMessage, pCUser, pCDateStr, pMUser, pMDateStr, 0);
        }

        public static void SetMainStatusBar(object pSender, DataInterface pDataInterface, Icon pIcon, string pMessage)
        {
            SetMainStatusBar(pSender, pDataInterface, pIcon, pMessage, -1, "", -1, "", 1);
        }

        public static void SetMainStatusBar(object pSender, DataInterface pDataInterface, string pMessage)
        {
            SetMainStatusBar(pSender, pDataInterface, null, pMessage, -1, "", -1, "", 2);
        }

        private static void SetMainStatusBar(object pSender, DataInterface pDataInterface, Icon pIcon, string pMessage, int pCUser, string pCDateStr, int pMUser, string pMDateStr, int pTyp)
        {
            Form lMainForm = null;
            // Only a Control sender can lead to a form; any other sender leaves lMainForm null and
            // the call does nothing.
            if (pSender != null && pSender is Control)
            {
                lMainForm = ((Control)pSender).FindForm();
            }
            // The status strip is written only when the sender's form implements
            // IHasStatusStripIG; the icon is first turned into an image by ImageListIG.GetImage.
            if (lMainForm != null && lMainForm is IHasStatusStripIG)
            {
                ((IHasStatusStripIG)lMainForm).PStatusStripIG.SetStatusStrip(ImageListIG.GetImage(pIcon), pMessage, pCUser, pCDateStr, pMUser, pMDateStr);
            }
        }

        public static void HideDetail(object pSender)
        {
            // Acts only when the sender is a control on a form implementing IMainAppl; any other
            // sender is ignored without an error.
            if (pSender != null && pSender is Control && ((Control)pSender).FindForm() != null && ((Control)pSender).FindForm() is IMainAppl)
            {
                ((IMainAppl)((Control)pSender).FindForm()).HideDetail();
            }
        }

        public static void ShowDetail(object pSender)
        {
            // Same guard as HideDetail, then asks the main form to show its detail panel.
            if (pSender != null && pSender is Control && ((Control)pSender).FindForm() != null && ((Control)pSender).FindForm() is IMainAppl)
            {
                ((IMainAppl)((Control)pSender).FindForm()).ShowDetail();
            }
        }

        /// <summary>
        /// Gibt true zurück wenn das Passwort korrekt ist.
        /// Entschlüsselt das Passwort aus der Datenbank.
        /// </summary>
        /// <param name="pPwdDecrypted"></param>
        /// <param name="pUserInfo"></param>
        /// <returns></returns>
        public static bool VerifyPassword(string pPwdDecrypted, UserInfo pUserInfo)
        {
            // The int.MaxValue ID is checked locally through UserInfo.CheckIsSuperAdmin and never
            // reaches the leading system.
            if (pUserInfo.PBenutzerID == int.MaxValue)
            {
                if (UserInfo.CheckIsSuperAdmin(pUserInfo.PLogin, pPwdDecrypted))
                {
                    return true;
                }
                return false;
            }

            // Tutoris checks through TUServices and eCase through ECServices; any other leading
            // system always rejects the password.
            switch (RuntimeInfoIG.PLeadingSystem)
            {
                case RuntimeInfoIG.LeadingSystem.Tutoris:
                    return TUServices.VerifyPassword(pPwdDecrypted, pUserInfo);
                case RuntimeInfoIG.LeadingSystem.eCase:
                    return ECServices.VerifyPassword(pPwdDecrypted, pUserInfo);
                default:
                    return false;
            }
        }

        #endregion Private
    }
}
