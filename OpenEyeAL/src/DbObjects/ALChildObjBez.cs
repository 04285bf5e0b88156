/*
 * Resolves the display text for child-object labels and rewrites their stored control mappings.
 * Each text lookup takes mandant and modul from the logged-in user's info and queries a record
 * through one of the base class query methods. It then picks one of three text columns by language
 * number, returning an empty string when nothing matches. The public UpdateChildObjBez walks a
 * fixed list of window and child-object names. Its private overload maps each pair to a main
 * control and control name, then updates or inserts records with PTempModul set to 1 and then 2,
 * and finally resets PTempModul to -1.
 */
using Ch.Norrolix.OpenEyeAL.Business;
using Ch.Norrolix.Services;
using System;
using System.Runtime.Serialization;
using System.Security.Permissions;

namespace Ch.Norrolix.OpenEyeAL.DbObjects
{
    /// <summary>
    /// Serializable subclass that adds static lookup and maintenance helpers to the base record.
    /// </summary>
    [Serializable]
    public class ALChildObjBez : ALChildObjBezBase
    {
        public ALChildObjBez() { }

        /// <summary>
        /// Looks up by main control and control name; when the set holds several rows, only the
        /// first one (GetEntity(0)) is used. Language 1 returns PChildObjBez, 2 returns
        /// PChildObjBezi and 3 returns PChildObjBezf; any other number, or an empty set, yields "".
        /// </summary>
        public static string GetChildObjBezText(string pMainControlName, string pControlName, int pSprache)
        {
            UserInfo lUserInfo = LoginUser.PUserInfo;

            ALChildObjBezSet lALChildObjBezSet = ALChildObjBezBase.QueryByControlName(null, lUserInfo.PMandant,
                                            lUserInfo.PModul, pMainControlName, pControlName);
            if (lALChildObjBezSet.PCount > 0)
            {
                ALChildObjBez lALChildObjBez = lALChildObjBezSet.GetEntity(0);
                switch (pSprache)
                {
                    case 1:
                        return lALChildObjBez.PChildObjBez;
                    case 2:
                        return lALChildObjBez.PChildObjBezi;
                    case 3:
                        return lALChildObjBez.PChildObjBezf;
                    default:
                        break;
                }
            }
            return "";
        }

        /// <summary>
        /// Uses the same language switch, but the query also filters by object type number and
        /// returns a single entity, so a null result signals no match instead of an empty set.
        /// </summary>
        public static string GetChildObjBezText(string pMainControlName, string pControlName, int pSprache, int pObjTypNr)
        {
            UserInfo lUserInfo = LoginUser.PUserInfo;

            ALChildObjBez lALChildObjBez = ALChildObjBezBase.QueryByObjTypControl(null, pObjTypNr, pMainControlName, pControlName, lUserInfo.PMandant,
                                            lUserInfo.PModul);

            if (lALChildObjBez != null)
            {
                switch (pSprache)
                {
                    case 1:
                        return lALChildObjBez.PChildObjBez;
                    case 2:
                        return lALChildObjBez.PChildObjBezi;
                    case 3:
                        return lALChildObjBez.PChildObjBezf;
                    default:
                        break;
                }
            }
            return "";
        }

        /// <summary>
        /// Keyed by window name and object type number without any control name; language numbers
        /// are handled as in the overloads above.
        /// </summary>
        public static string GetChildObjBezText(string pWindowName, int pSprache, int pObjTypNr)
        {
            UserInfo lUserInfo = LoginUser.PUserInfo;

            ALChildObjBez lALChildObjBez = ALChildObjBezBase.QueryByObjTypWindowName(null, pObjTypNr, pWindowName,
                                lUserInfo.PMandant, lUserInfo.PModul);

            if (lALChildObjBez != null)
            {
                switch (pSprache)
                {
                    case 1:
                        return lALChildObjBez.PChildObjBez;
                    case 2:
                        return lALChildObjBez.PChildObjBezi;
                    case 3:
                        return lALChildObjBez.PChildObjBezf;
                    default:
                        break;
                }
            }
            return "";
        }

        /// <summary>
        /// Queries by window name and a child-object name passed as pControlName, not by main
        /// control; as in the set-based overload, the first row wins.
        /// </summary>
        public static string GetChildObjBezTextForWindow(string pWindowName, string pControlName, int pSprache, int pObjTypNr)
        {
            UserInfo lUserInfo = LoginUser.PUserInfo;

            ALChildObjBezSet lALChildObjBezSet = ALChildObjBezBase.QueryWindowNameChildObj(null, pWindowName, pControlName, lUserInfo.PMandant,
                                            lUserInfo.PModul);
            if (lALChildObjBezSet.PCount > 0)
            {
                ALChildObjBez lALChildObjBez = lALChildObjBezSet.GetEntity(0);
                switch (pSprache)
                {
                    case 1:
                        return lALChildObjBez.PChildObjBez;
                    case 2:
                        return lALChildObjBez.PChildObjBezi;
                    case 3:
                        return lALChildObjBez.PChildObjBezf;
                    default:
                        break;
                }
            }
            return "";
        }

        /// <summary>
        /// Runs the remapping for eight child objects of frmPaKlientVormFuer and nine of
        /// frmDossierNew, one independent call each.
        /// </summary>
        public static void UpdateChildObjBez()
        {
            UpdateChildObjBez("frmPaKlientVormFuer", "dfd1");
            UpdateChildObjBez("frmPaKlientVormFuer", "dfd2");
            UpdateChildObjBez("frmPaKlientVormFuer", "dfs1");
            UpdateChildObjBez("frmPaKlientVormFuer", "dfs2");
            UpdateChildObjBez("frmPaKlientVormFuer", "dfs3");
            UpdateChildObjBez("frmPaKlientVormFuer", "dfsPAText1");
            UpdateChildObjBez("frmPaKlientVormFuer", "dfsPAText2");
            UpdateChildObjBez("frmPaKlientVormFuer", "dfsPAText3");
            UpdateChildObjBez("frmDossierNew", "cb1");
            UpdateChildObjBez("frmDossierNew", "cb2");
            UpdateChildObjBez("frmDossierNew", "cb3");
            UpdateChildObjBez("frmDossierNew", "dfs1");
            UpdateChildObjBez("frmDossierNew", "dfs2");
            UpdateChildObjBez("frmDossierNew", "dfs3");
            UpdateChildObjBez("frmDossierNew", "dfs4");
            UpdateChildObjBez("frmDossierNew", "dfs5");
            UpdateChildObjBez("frmDossierNew", "dfs6");
        }

        /// <summary>
        /// Translates a window and child-object pair into a main control name and a control name.
        /// For example, ("frmDossierNew", "dfs4") becomes UcPDDossierDaten / lblDoText4, and
        /// ("frmPaKlientVormFuer", "dfd1") becomes UcPDPaZusatz / lblPaDatum1.
        /// </summary>
        private static void UpdateChildObjBez(string pWindowName, string pChildObjName)
        {
            string lMainControlName = "";
            string lControlName = "";

            // An unknown window returns before any database access.
            if (pWindowName == "frmPaKlientVormFuer")
            {
                lMainControlName = "UcPDPaZusatz";
            }
            else if (pWindowName == "frmDossierNew")
            {
                lMainControlName = "UcPDDossierDaten";
            }
            else
            {
                return;
            }

            if (lMainControlName == "UcPDPaZusatz")
            {
                if (pChildObjName == "dfd1")
                {
                    lControlName = "lblPaDatum1";
                }
                else if (pChildObjName == "dfd2")
                {
                    lControlName = "lblPaDatum2";
                }
                else if (pChildObjName == "dfs1")
                {
                    lControlName = "lblPaZusatz1";
                }
                else if (pChildObjName == "dfs2")
                {
                    lControlName = "lblPaZusatz2";
                }
                else if (pChildObjName == "dfs3")
                {
                    lControlName = "lblPaZusatz3";
                }
                else if (pChildObjName == "dfsPAText1")
                {
                    lControlName = "lblPaText1";
                }
                else if (pChildObjName == "dfsPAText2")
                {
                    lControlName = "lblPaText2";
                }
                else if (pChildObjName == "dfsPAText3")
                {
                    lControlName = "lblPaText3";
                }
                else
                {
                    // An unrecognised child name under UcPDPaZusatz also returns without touching
                    // any records.
                    return;
                }
            }
            else if (lMainControlName == "UcPDDossierDaten")
            {
                if (pChildObjName == "cb1")
                {
                    lControlName = "cbCode1";
                }
                else if (pChildObjName == "cb2")
                {
                    lControlName = "cbCode2";
                }
                else if (pChildObjName == "cb3")
                {
                    lControlName = "cbCode3";
                }
                else if (pChildObjName == "dfs1")
                {
                    lControlName = "lblDoText1";
                }
                else if (pChildObjName == "dfs2")
                {
                    lControlName = "lblDoText2";
                }
                else if (pChildObjName == "dfs3")
                {
                    lControlName = "lblDoText3";
                }
                else if (pChildObjName == "dfs4")
                {
                    lControlName = "lblDoText4";
                }
                else if (pChildObjName == "dfs5")
                {
                    lControlName = "lblDoText5";
                }
                else if (pChildObjName == "dfs6")
                {
                    lControlName = "lblDoText6";
                }
            }
            else
            {
                return;
            }

            // Two passes: PTempModul is set to 1 and then 2 on the shared logged-in user info
            // before each query, and the query reads mandant and modul from that same object.
            for (int i = 1; i <= 2; i++)
            {
                LoginUser.PUserInfo.PTempModul = i;
                ALChildObjBezSet lALChildObjBezSet = ALChildObjBezBase.QueryWindowNameChildObj(null, pWindowName, pChildObjName, LoginUser.PUserInfo.PMandant,
                                                                           LoginUser.PUserInfo.PModul);
                if (lALChildObjBezSet.PCount > 0)
                {
                    // Existing rows keep their keys and only have their main control name and
                    // control name overwritten; each row is saved through its own ALChildObjBezBO.
                    foreach (ALChildObjBez lALChildObjBez in lALChildObjBezSet)
                    {
                        lALChildObjBez.PMainControlName = lMainControlName;
                        lALChildObjBez.PControlName = lControlName;
                        ALChildObjBezBO lALChildObjBezBO = new ALChildObjBezBO();
                        lALChildObjBezBO.PALChildObjBez = lALChildObjBez;
                        lALChildObjBezBO.Save();
                    }
                }
                else
                {
                    // When no row exists for this window and child object, a new one is inserted
                    // that carries both the lookup keys and the mapped names.
                    ALChildObjBez lALChildObjBez = new ALChildObjBez();
                    lALChildObjBez.PWindowName = pWindowName;
                    lALChildObjBez.PChildObjName = pChildObjName;
                    lALChildObjBez.PMainControlName = lMainControlName;
                    lALChildObjBez.PControlName = lControlName;
                    ALChildObjBezBO lALChildObjBezBO = new ALChildObjBezBO();
                    lALChildObjBezBO.PALChildObjBez = lALChildObjBez;
                    lALChildObjBezBO.Save();
                }
            }

            // Sets PTempModul back to -1 once both passes are done; if a query or save inside the
            // loop throws, this line is never reached.
            LoginUser.PUserInfo.PTempModul = -1;
        }

        /// <summary>
        /// Deserialization constructor; passes the serialized state straight to the base class.
        /// </summary>
        protected ALChildObjBez(SerializationInfo pInfo, StreamingContext pContext)
            : base(pInfo, pContext) { }
        /// <summary>
        /// Demands serialization-formatter permission from callers and leaves all field writing to
        /// the base.
        /// </summary>
        [SecurityPermissionAttribute(SecurityAction.Demand, SerializationFormatter = true)]
        public void GetObjectData(SerializationInfo pInfo, StreamingContext pContext)
        {
            base.GetObjectData(pInfo, pContext);
        }
    }
}
