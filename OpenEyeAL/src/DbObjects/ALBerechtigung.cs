using System;
using Ch.Norrolix.DBLayer;
using Ch.Norrolix.Services;
using Ch.QuaroRa;

namespace Ch.Norrolix.OpenEyeAL.DbObjects
{
    /// <summary>
    /// Implements DB object 'ALBerechtigung' and inherits from ALBerechtigungBase
    /// </summary>
    [Serializable()]
    public class ALBerechtigung : ALBerechtigungBase, IALBerechtigung
    {
        /// <summary>
        /// Constructor
        /// </summary>
        public ALBerechtigung()
        {
        }

        /// <summary>
        /// Important for remoting
        /// </summary>
        protected ALBerechtigung(System.Runtime.Serialization.SerializationInfo pInfo, System.Runtime.Serialization.StreamingContext pContext)
            : base(pInfo, pContext)
        {
        }

        /// <summary>
        /// Override function
        /// </summary>
        public void GetObjectData(System.Runtime.Serialization.SerializationInfo pInfo, System.Runtime.Serialization.StreamingContext pContext)
        {
                // Adds nothing of its own. The serialized state is whatever the base class writes,
                // and the protected constructor above reads it back through the base.
                base.GetObjectData(pInfo, pContext);
        }

        /// <summary>
        ///  Setzt den boolean Wert des Löschen Flags und set den Eintrag im Datenbank
        /// </summary>
        public override bool PLoeschenJNBoolean
        {
            get
            {
                // Any non-zero stored value reads as true. The setter only ever writes 0 or 1.
                if (PLoeschenJn == 0)
                    return false;
                else
                    return true;
            }
            set
            {
                if (value)
                    PLoeschenJn = 1;
                else
                    PLoeschenJn = 0;
            }
        }

        /// <summary>
        ///  Setzt den boolean Wert des NurAnzeigen Flags und set den Eintrag im Datenbank
        /// </summary>
        public override bool PNurAnzeigenBoolean
        {
            get
            {
                if (PNurAnzeigen == 0)
                    return false;
                else
                    return true;
            }
            set
            {
                if (value)
                    PNurAnzeigen = 1;
                else
                    PNurAnzeigen = 0;
            }
        }

        /// <summary>
        ///  Setzt den boolean Wert des Gruppen-Maßnahmen Flags und set den Eintrag im Datenbank
        /// </summary>
        public override bool PMaGruppeBoolean
        {
            get
            {
                if (PMaGruppe == 0)
                    return false;
                else
                    return true;
            }
            set
            {
                if (value)
                    PMaGruppe = 1;
                else
                    PMaGruppe = 0;
            }
        }

        /// <summary>
        ///  Setzt den boolean Wert des eigene Maßnahmen Flags und set den Eintrag im Datenbank
        /// </summary>
        public override bool PMaEigeneBoolean
        {
            get
            {
                if (PMaEigene == 0)
                    return false;
                else
                    return true;
            }
            set
            {
                if (value)
                    PMaEigene = 1;
                else
                    PMaEigene = 0;
            }
        }

        /// <summary>
        /// Prüft anhand des Fenstername alle Berechtigungs Parameter (Statusberechtigung,...)  
        /// und setzt diese in einem Berechtigungsobjekt. Wenn der Benutzer nicht berechtigt ist, 
        /// wird ein neues ALBerechtigung-Objekt zurückgegeben
        /// </summary>
        /// <param name="pWindowName">Name des zu prüfenden Fensters</param>
        /// <returns>Objekt ALBerechtigung</returns>
        public static ALBerechtigung GetTutorisBerechtigung(string pWindowName)
        {
            // Function id 1 gets a fresh object with status and delete granted and the other flags
            // off. Nothing is read from the database for it.
            if (LoginUser.PUserInfo.PTutorisFunctionId == 1)
            {
                ALBerechtigung lSysAdmin = new ALBerechtigung();
                lSysAdmin.PStatusBooleanValue = true;
                lSysAdmin.PLoeschenJNBoolean = true;
                lSysAdmin.PMaEigeneBoolean = false;
                lSysAdmin.PMaGruppeBoolean = false;
                lSysAdmin.PNurAnzeigenBoolean = false;
                return lSysAdmin;
            }
            else
            {
                // The first row for the window wins. Rows carrying a type number other than empty
                // or "0" are service-specific and are skipped here.
                ALBerechtigungSet lBerechtigungen = QueryFunkMandantModul(null, LoginUser.PUserInfo.PTutorisFunctionId, LoginUser.PUserInfo.PMandant, LoginUser.PUserInfo.PModul);
                foreach (ALBerechtigung lBerechtigung in lBerechtigungen)
                {
                    // OBJ_TYP_NR wird verwendet, um die Berechtigungen auf individueller Ebene zu setzen
                    if (lBerechtigung.PObjName == pWindowName && (lBerechtigung.PObjTypNr.Length == 0 || lBerechtigung.PObjTypNr == "0"))
                        return lBerechtigung;
                }
                // No matching row gives a default-constructed object, so its flags are whatever
                // the base class initialises.
                return new ALBerechtigung();
            }
        }
        
        /// <summary>
        /// Prüft anhand des Fenstername und dem spezifischen DienstId alle Berechtigungs Parameter (Statusberechtigung,...)  
        /// und setzt diese in einem Berechtigungsobjekt. Wenn keine eindeutige Berechtigung vorhanden ist, 
        /// wird ein Standard-Berechtigungsobjekt zurückgegeben
        /// </summary>
        /// <param name="pWindowName">Name des zu prüfenden Fensters</param>
        /// <param name="pFdDienstId">Id des Dossierdienstes</param>
        /// <returns>Objekt ALBerechtigung</returns>
        public static ALBerechtigung GetTutorisBerechtigung(string pWindowName, int pFdDienstId)
        {
            // The same full-access object is returned to the administrator and whenever zero or
            // several rows match the service.
            ALBerechtigung lVerweiger = new ALBerechtigung();
            lVerweiger.PStatusBooleanValue = true;
            lVerweiger.PLoeschenJNBoolean = true;
            lVerweiger.PMaEigeneBoolean = false;
            lVerweiger.PMaGruppeBoolean = false;
            lVerweiger.PNurAnzeigenBoolean = false;
            //Administrator bekommt generell alle Berechtigungen
            if (LoginUser.PUserInfo.PTutorisFunctionId == 1)
                return lVerweiger;

            ALBerechtigungSet lBerechtigungen;
            // The type key has the form "<Fach-SD type number>,<service id>". If the type number
            // were 5 and the service 12, the key would be "5,12". GetFDDienstId parses this same
            // form.
            lBerechtigungen = ALBerechtigung.QueryObjNameObjTypFunkMdMo(null, IALBerAction.cAkt_StatusObjSetWrite.ToString(), ((int)ALObjTyp.cObjTypFachSD).ToString() + "," + pFdDienstId.ToString(), LoginUser.PUserInfo.PTutorisFunctionId, LoginUser.PUserInfo.PMandant, LoginUser.PUserInfo.PModul);
            // Only an exact single match is used.
            if (lBerechtigungen.PCount == 1)
                return lBerechtigungen.GetEntity(0);
            else
                return lVerweiger;            
        }


        /// <summary>
        /// Prüft anhand des Fenstername alle Berechtigungs Parameter (Statusberechtigung,...)  
        /// ob die rechte des Formulars vorhanden sind.
        /// </summary>
        /// <param name="pWindowName">Name des zu prüfenden Fensters</param>
        /// <returns>True wenn Berechtigung vorhanden sonst false</returns>
        public static bool CheckTutorisBerechtigung(string pWindowName)
        {
            //Berechtigung für SystemAdministrator immer gewähren
            if (LoginUser.PUserInfo.PTutorisFunctionId == 1)
                return true;

            //Ist die Funktion für das Objekt zugelassen
            ALBerechtigungSet lBerechtigungen = QueryFunkMandantModul(null, LoginUser.PUserInfo.PTutorisFunctionId, LoginUser.PUserInfo.PMandant, LoginUser.PUserInfo.PModul);
            // Takes the first row with this window name, whatever its PObjTypNr, unlike the
            // window-only overload of GetTutorisBerechtigung. No row means false.
            ALBerechtigung lBerechtObj = lBerechtigungen.PEntityList.Find(b => b.PObjName == pWindowName);
            if (lBerechtObj != null && lBerechtObj.PStatusBooleanValue)
                return true;
            else
                return false;
        }

        /// <summary>
        /// Prüft ob die Berechtigung Löschen vorhanden ist.
        /// </summary>
        /// <param name="pWindowName">Name des Formular</param>
        /// <returns>True bei vorhandener Berechtigung</returns>
        public static bool CheckLoeschBerechtigung(string pWindowName)
        {
            //Berechtigung für SystemAdministrator immer gewähren
            if (LoginUser.PUserInfo.PTutorisFunctionId == 1)
                return true;

            //Ist die Funktion für das Objekt zugelassen
            ALBerechtigungSet lBerechtigungen = QueryFunkMandantModul(null, LoginUser.PUserInfo.PTutorisFunctionId, LoginUser.PUserInfo.PMandant, LoginUser.PUserInfo.PModul);
            // The first row with this window name decides. An inactive status denies delete even
            // if the delete flag is set.
            foreach (ALBerechtigung lBerechtigung in lBerechtigungen)
            {
                if (lBerechtigung.PObjName == pWindowName)
                {
                    if (!lBerechtigung.PStatusBooleanValue)
                        return false;
                    if (lBerechtigung.PLoeschenJNBoolean)
                        return true;
                    return false;
                }
            }
            // A window with no permission row at all allows delete.
            return true;
        }

        /// <summary>
        /// Diese Methode gibt für die Nachricht und Nachrichtenart im Tutoris (Message) 
        /// den entsprechende Fensternamen aus: bsp pTutorisMessage = 36384 = "frmBudgetUebers"
        /// </summary>
        /// <param name="pTutorisMessage">Die Message im Tutoris</param>
        /// <returns>Name des Fensters</returns>
        public static string GetTutorisWindowForMessage(int pTutorisMessage)
        {
            // An unknown message number falls through and returns this empty string.
            string strWindow = "";
            //switch-Anweisung, welches Fenster für welche Nachricht (als Int) zuständig ist
            switch (pTutorisMessage)
            {
                case 36384: strWindow = "frmBudgetUebers"; break;
                case 36385: strWindow = "frmAbrechnungUebers"; break;
                case 36386: strWindow = "frmBudgetAutom"; break;
                case 36387: strWindow = "frmAbrUebMitBuchen"; break;
                case 36388: strWindow = "frmDauerauftragAusw"; break;
                case 36389: strWindow = "frmDABuch_UeberAlle"; break;
                case 36390: strWindow = "dlgDauerauftragDruck"; break;
                case 36391: strWindow = "frmVerpUebersicht"; break;
                case 36392: strWindow = "frmFordUebersicht"; break;
                // For this message the window depends on the module: the UVG module gets the VM
                // form, every other module the SH form.
                case 36393:
                    {
                        if (LoginUser.PUserInfo.PModul == (int)ALMandantModul.cUvg)
                            strWindow = "frmKorrBuchungVM";
                        else
                            strWindow = "frmKorrBuchungSH";
                    }
                    break;
                case 36394: strWindow = "frmKontoUebersichtAlle"; break;
                case 36395: strWindow = "frmKontoAuszug"; break;
                case 36396: strWindow = "frmRevKonto_Ausdruck"; break;
                case 36397: strWindow = "frmKostenarten"; break;
                // Listed out of numeric order. Only the value matters to the switch.
                case 36515: strWindow = "frmKostenartenlisteMitMandanten"; break;
                case 36398: strWindow = "frmKostenartenAlleMandanten"; break;
                case 36399: strWindow = "frmSaldoListe"; break;
                case 36400: strWindow = "frmVMSaldoMitZins"; break;
                case 36401: strWindow = "frmEinnAusgUebers"; break;
                case 36402: strWindow = "frmZEZAUebersicht"; break;
                case 36403: strWindow = "frmOPUebersicht"; break;
                case 36404: strWindow = "frmBuchungsjournal"; break;
                case 36405: strWindow = "frmBerPerUebers"; break;
                case 36406: strWindow = "frmUebersichtSaldouebertrag"; break;
                case 36407: strWindow = "frmSaldoVortrag"; break;
                case 36408: strWindow = "frmSaldoAusbuchen"; break;
                case 36409: strWindow = "frmPFBuchungUebersicht"; break;
                case 36410: strWindow = "frmPFVerpflichtUebersicht"; break;
                case 36411: strWindow = "frmVM_VerzUeber"; break;
                case 36412: strWindow = "frmZinsRekapUebersicht"; break;
                case 36413: strWindow = "frmRevUebersicht"; break;
                case 36414: strWindow = "frmFinanzkontrolle"; break;
                // Like 36393, the window depends on the module.
                case 36415:
                    {
                        if (LoginUser.PUserInfo.PModul == (int)ALMandantModul.cUvg)
                            strWindow = "frmAbstimmbelegAuswVM";
                        else
                            strWindow = "frmAbstimmbelegAusw";
                    }
                    break;
                case 36416: strWindow = "frmRechnungVMNeu"; break;
                case 36417: strWindow = "frmSADErstellen"; break;
                case 36418: strWindow = "frmSADNachweis"; break;
                case 36419: strWindow = "frmDTAErstellen"; break;
                case 36420: strWindow = "frmDTANachweis"; break;
                case 36421: strWindow = "frmDALDERIOZahlung"; break;
                case 36422: strWindow = "frmDALDERIONachweis"; break;
                case 36423: strWindow = "frmUeberweisVerbuch"; break;
                case 36424: strWindow = "frmUeberweisNachweis"; break;
                // 36425 and 36426 both open the same window.
                case 36425: strWindow = "frmASRBankcheck"; break;
                case 36426: strWindow = "frmASRBankcheck"; break;
                case 36427: strWindow = "frmBelegRueckmeldung"; break;
                case 36428: strWindow = "dlgEGARead"; break;
                case 36429: strWindow = "frmEGABuchung"; break;
                case 36430: strWindow = "frmEGABuchungMut"; break;
                case 36431: strWindow = "frmVWKontoAusw"; break;
                case 36432: strWindow = "dlgVWKontoBuch"; break;
                case 36433: strWindow = "frmVWKontoUmsatz"; break;
                case 36434: strWindow = "frmKontoAbstimmung"; break;
                case 36435: strWindow = "frmAbrechPeriode"; break;
                case 36436: strWindow = "frmKostentrAbrechNeu"; break;
                case 36437: strWindow = "frmKostentrAbrechVerr"; break;
                case 36438: strWindow = "frmKtoAuszProAG"; break;
                case 36439: strWindow = "frmKtoSaldoProAG"; break;
            }
            return strWindow;
        }

        /// <summary>
        /// Interpretiert PObjTypNr als FDDienstId für eine Berechtigung und
        /// gibt diese zurück. Wenn keine Zuständigkeit vorhanden ist -1
        /// </summary>
        /// <returns>FDDienst Id</returns>
        public int GetFDDienstId()
        {
            // Expects the form "<type>,<id>". Substring skips the type digits plus one separator
            // character, so "5,12" with type 5 gives 12.
            if (PObjTypNr.StartsWith(((int)ALObjTyp.cObjTypFachSD).ToString()))
            {
                try
                {
                    // A missing id or a non-numeric tail throws, is swallowed, and ends in -1.
                    return Convert.ToInt32(PObjTypNr.Substring(((int)ALObjTyp.cObjTypFachSD).ToString().Length + 1));
                }
                catch { }
            }
            return -1;
        }

        /// <summary>
        /// Implementiert das Interface IALBerechtigungBase.ReloadFromDB()
        /// (Das gleichlautente Interface der Basisklasse wird hierfür geshadeT)
        /// Die Implementierung ändert sich dadurch nicht !
        /// </summary>
        bool IALBerechtigungBase.ReloadFromDB()
        {
            // Explicit interface implementation. It only forwards to the base class's
            // ReloadFromDB.
            return base.ReloadFromDB();
        }


    }
}
