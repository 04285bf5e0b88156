/*
 * Forwards calls and property reads from the rest of the program to a service object reached
 * through one lazily created ServicesHelper, and supplies fixed fallback values when that service
 * is not connected. Every public method and every property below first reads PConnected. That read
 * goes through PHelper, so the first member used anywhere builds the shared helper. When
 * connected, a member casts the helper's service object to ITUServices via PService and passes its
 * arguments through unchanged, including ref arguments and list objects. When not connected, it
 * returns null for forms, false, DialogResult.Cancel, decimal.Zero, -1, an empty string or a new
 * empty list, and leaves ref arguments untouched. The helper field is the only state the members
 * share, and no call order is required because each member makes its own connection check.
 */
using Ch.Norrolix.Windows.Common;
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Janus.Data;

namespace Ch.Norrolix.Services
{
    /// <summary>
    /// Static gateway to the separately loaded module: every member checks PConnected first and
    /// returns a neutral value instead of calling into the module when no connection exists.
    /// </summary>
    public class TUServices
    {
        #region Basissteuerung des Servicehelpers

        /// <summary>
        /// Created lazily on the first PHelper access and kept for the lifetime of the process; it
        /// is never reset to null here.
        /// </summary>
        private static ServicesHelper helper = null;

        /// <summary>
        /// Read on every call, so a member that finds the module unconnected once can still reach
        /// it on a later call.
        /// </summary>
        public static bool PConnected { get => PHelper.PConnected; }

        /// <summary>Liefert die Service-Verwaltungsklasse und Verbindung falls vorhanden</summary>
        public static ServicesHelper PHelper
        {
            // PConnected and PService both read this getter, so the first use of any forwarding
            // method or property in this class builds the helper; there is no separate start-up
            // call to make beforehand.
            get
            {
                // The lazy check is not locked, so two threads reaching it at once could each
                // build a ServicesHelper; the last assignment wins.
                if (helper == null)
                    helper = new ServicesHelper(
                        typeof(TUServices),
                        "TUServices", // Minuspunkt gemäss Guideline, aber keine anderen Daten vermittler namen gefunden
                        // Name vom Asemblie, alternativ auch Teil des Namens zwecks komtatibilität
                        // Wichtig.. falscher eintrag führt zu fehllern
                        "TuTutorisdll",
                        // Wichtig!
                        // Namespace und Name der CLR Klasse!
                        "Ch.Norrolix.Tutoris.Tutoris.TUServiceInterface",
                        //Zeigt StartDialog für das Einchecken von Windows USer bei der Verbindung zum MTS an, nur wenn Verbindung zum MTS gewünscht wird (Optional)
                        false,
                        //Erhöht auf der datenbank das Anzahl angemeldeter Benutzer, nur wenn Verbindung zum MTS gewünscht wird (Optional)
                        true);
                // Every later access returns this same instance, so the constructor arguments
                // above take effect only once per process.
                return helper;
            }
        }
        /// <summary>Liefert den Service oder 'null' falls noch keine Verbindung besteht</summary>
        static ITUServices PService => (ITUServices)PHelper.PService;

        /// <summary>
        /// The overloads differ only in the parameter type, which picks the matching service
        /// overload at compile time; pWindowName selects the window.
        /// </summary>
        public static Form OpenTutorisWindow(string pWindowName, gfnWP_ZahlAdr_TU pWP_ZahlAdr_TU)
        {
            // The connection is checked before PService is touched, so the cast to ITUServices and
            // the service call happen only on the connected path; the unconnected path never
            // evaluates PService at all.
            if (PConnected) { return PService.OpenTutorisWindow(pWindowName, pWP_ZahlAdr_TU); }
            // A null Form means no window was opened; a caller that shows the result must test for
            // null first, because calling Show on null throws NullReferenceException.
            return null;
        }

        /// <summary>
        /// Passing a bare null as the second argument fits every OpenTutorisWindow overload
        /// equally, so the compiler rejects such a call as ambiguous; callers cast null to the
        /// wanted parameter type to choose one.
        /// </summary>
        public static Form OpenTutorisWindow(string pWindowName, gfnWP_SADDTAZusatz_TU pWP_SADDTAZusatz_TU)
        {
            // pWindowName is not checked here, so an empty or null name reaches the service
            // exactly as the caller gave it.
            if (PConnected) { return PService.OpenTutorisWindow(pWindowName, pWP_SADDTAZusatz_TU); }
            return null;
        }

        /// <summary>
        /// Overloads are picked from the argument's compile-time type, so an argument typed as
        /// object or as a base type does not bind here even if at run time it is a
        /// gfnWP_Dauerauftrag_TU.
        /// </summary>
        public static Form OpenTutorisWindow(string pWindowName, gfnWP_Dauerauftrag_TU pWP_Dauerauftrag_TU)
        {
            if (PConnected) { return PService.OpenTutorisWindow(pWindowName, pWP_Dauerauftrag_TU); }
            return null;
        }

        /// <summary>
        /// The argument object is passed to the service as the same instance the caller holds, so
        /// any changes the service makes to it are visible to the caller after return.
        /// </summary>
        public static Form OpenTutorisWindow(string pWindowName, gfnWP_PartnerObjAusw_TU pWP_PartnerObjAusw_TU)
        {
            if (PConnected) { return PService.OpenTutorisWindow(pWindowName, pWP_PartnerObjAusw_TU); }
            return null;
        }

        /// <summary>
        /// Same pattern as the overloads above: one connection check, then a single forwarded call
        /// whose Form result is returned unchanged.
        /// </summary>
        public static Form OpenTutorisWindow(string pWindowName, gfnWP_Partner_TU pWP_Partner_TU)
        {
            if (PConnected) { return PService.OpenTutorisWindow(pWindowName, pWP_Partner_TU); }
            return null;
        }

        /// <summary>
        /// The window name and the typed argument are forwarded in the declared order; the wrapper
        /// adds nothing and keeps no reference to the returned form.
        /// </summary>
        public static Form OpenTutorisWindow(string pWindowName, gfnWP_Platzierung_TU pWP_Platzierung_TU)
        {
            if (PConnected) { return PService.OpenTutorisWindow(pWindowName, pWP_Platzierung_TU); }
            return null;
        }

        /// <summary>
        /// Like every overload here, the unconnected path ends in null and gives no reason, so a
        /// caller that must tell "not connected" from "service opened nothing" reads PConnected
        /// itself.
        /// </summary>
        public static Form OpenTutorisWindow(string pWindowName, gfnWP_Konto_TU pWP_Konto_TU)
        {
            if (PConnected) { return PService.OpenTutorisWindow(pWindowName, pWP_Konto_TU); }
            return null;
        }

        /// <summary>
        /// Only the parameter type separates this overload from its neighbours; adding another
        /// overload with a type that converts implicitly to one of these could change which one
        /// existing calls bind to.
        /// </summary>
        public static Form OpenTutorisWindow(string pWindowName, gfnWP_Rechnung_TU pWP_Rechnung_TU)
        {
            if (PConnected) { return PService.OpenTutorisWindow(pWindowName, pWP_Rechnung_TU); }
            return null;
        }

        /// <summary>
        /// Last overload of the group; it follows the same check-then-forward shape and returns
        /// null without a connection.
        /// </summary>
        public static Form OpenTutorisWindow(string pWindowName, gfnWP_VWKontoBuch_TU pWP_VWKontoBuch_TU)
        {
            if (PConnected) { return PService.OpenTutorisWindow(pWindowName, pWP_VWKontoBuch_TU); }
            return null;
        }

        /// <summary>
        /// Returns false when the module is not connected, so the caller sees the same result as a
        /// transfer that did not happen.
        /// </summary>
        public static bool DataFromTutorisWindow(Control pFormReceiver, Form pSender)
        {
            // Both arguments go to the service as given; this wrapper neither checks them for null
            // nor inspects the sending form, so any validation happens inside the service.
            if (PConnected)
                return PService.DataFromTutorisWindow(pFormReceiver, pSender);
            return false;
        }

        /// <summary>
        /// pBetriffPaNr keeps the caller's value when the module is not connected, and the amount
        /// returned is decimal.Zero.
        /// </summary>
        public static decimal UsrGetObjektBetrag(int pArtikelNr, int pDossierNr, int pDossierVer, int pDossierTyp, int pPaNummer, DateTime pBeginnDatum, bool pAuswahlBudget, ref int pBetriffPaNr)
        {
            // pBetriffPaNr is passed as the caller's own variable, so a value the service writes
            // into it is what the caller reads after return; C# also requires that variable to be
            // assigned before the call.
            if (PConnected)
                return PService.UsrGetObjektBetrag(pArtikelNr, pDossierNr, pDossierVer, pDossierTyp, pPaNummer, pBeginnDatum, pAuswahlBudget, ref pBetriffPaNr);
            // A real amount of zero and the unconnected case both come back as 0m; a caller that
            // must tell them apart reads PConnected before calling.
            return decimal.Zero;
        }
        /// <summary>
        /// When the module is not connected the list is left exactly as passed in, so callers get
        /// no entries added.
        /// </summary>
        public static void UsrGetObjektBetragPa(int pArtikelNr, int pDossierNr, int pDossierVer, int pDossierTyp, DateTime pBeginnDatum, List<KeyValuePair<int, decimal>> pBetrifftPaBetragList)
        {
            // The list instance itself reaches the service, so entries the service adds are
            // visible to the caller after return; a caller reusing one list across calls still
            // sees earlier entries unless it clears the list first.
            if (PConnected)
                PService.UsrGetObjektBetragPa(pArtikelNr, pDossierNr, pDossierVer, pDossierTyp, pBeginnDatum, pBetrifftPaBetragList);
            // The void method reports no status, so success can only be judged from what ended up
            // in the list.
            return;
        }
        /// <summary>
        /// pObjZustNr stays unchanged on the unconnected path, and false is returned.
        /// </summary>
        public static bool fnAktivitaetAutom(int pDossiertyp, int pDossierNr, int pAktArtNr, int pObjNrObj, int pObjTypObj, int pBsVersNr, int pObjZustNrObj, int pMutaNrInt, int pPaNummer, DateTime pAktDatum, DateTime pAnzeigenAb, ref int pObjZustNr)
        {
            // Eleven value arguments pass through unchanged; pObjZustNr, the only ref parameter,
            // is the one value the service can hand back besides the bool.
            if (PConnected)
                return PService.fnAktivitaetAutom(pDossiertyp, pDossierNr, pAktArtNr, pObjNrObj, pObjTypObj, pBsVersNr, pObjZustNrObj, pMutaNrInt, pPaNummer, pAktDatum, pAnzeigenAb, ref pObjZustNr);
            return false;
        }

        /// <summary>
        /// The three ref fields keep their incoming values when the module is not connected; Cancel
        /// lets callers treat this like a dialog the user dismissed.
        /// </summary>
        public static DialogResult dlgBudgetPosZusatz(Control pOwner, int pArtikelNr, ref string pZusFeld1, ref string pZusFeld2, ref string pZusFeld3)
        {
            // Because all three strings are ref, the service may replace any of them even when the
            // result is not OK; a caller that needs the old values after a dismissal keeps its own
            // copies, since only the unconnected path is certain to leave them as they were.
            if (PConnected)
                return PService.dlgBudgetPosZusatz(pOwner, pArtikelNr, ref pZusFeld1, ref pZusFeld2, ref pZusFeld3);
            return DialogResult.Cancel;
        }
        /// <summary>
        /// pAktArtNr is left untouched unless the connected module's dialog sets it.
        /// </summary>
        public static DialogResult dlgAktivitaetAuswahl(Control pOwner, int pObjTypNr, ref int pAktArtNr)
        {
            // DialogResult has more members than OK and Cancel, so callers test for the value they
            // expect, for example result == DialogResult.OK, rather than treating every non-Cancel
            // value as acceptance.
            if (PConnected)
                return PService.dlgAktivitaetAuswahl(pOwner, pObjTypNr, ref pAktArtNr);
            return DialogResult.Cancel;
        }

        /// <summary>
        /// Never returns null: without a connection an empty list comes back, so callers can add
        /// its items or loop over it without a null check.
        /// </summary>
        public static List<ToolStripMenuItem> GetMenuItems(int pObjTypUeb, int pObjNummerUeb, int pObjTypNr, int pObjNummer, int pObjZustNr, IGKeyBase pIGKeyBase, Form pOwner, bool pMitDossierObjekte = true, string pKeyColumnName = "", List<IPDObjektTabelle> pObjektTabelleList = null, List<object> pObjektList = null)
        {
            // Optional parameters are forwarded as given or with their defaults, so omitted lists
            // reach the service as null and an omitted key column name as an empty string.
            if (PConnected)
                return PService.GetMenuItems(pObjTypUeb, pObjNummerUeb, pObjTypNr, pObjNummer, pObjZustNr, pIGKeyBase, pOwner, pMitDossierObjekte, pKeyColumnName, pObjektTabelleList, pObjektList);
            // A fresh list is built on each unconnected call, so a caller may add to it or clear
            // it without affecting what later calls return.
            return new List<ToolStripMenuItem>();
        }
        public static void StartTutWindow(int pWindowsAPIConst, string pDaten)
        {
            // The number and the text reach the service unchanged; nothing here maps the number or
            // checks the text.
            if (PConnected)
                PService.StartTutWindow(pWindowsAPIConst, pDaten);
            return;
        }
        /// <summary>
        /// Without a connection this falls back to NurEigeneGruppeEnum.All, so no restriction by
        /// object type comes from this method.
        /// </summary>
        public static NurEigeneGruppeEnum GetRightForObjectTyp(int pObjectTyp)
        {
            if (PConnected)
                return PService.GetRightForObjectTyp(pObjectTyp);
            return NurEigeneGruppeEnum.All;
        }
        /// <summary>
        /// All five arguments, including both bool flags, pass to the service in the declared
        /// order, and its form comes back unchanged.
        /// </summary>
        public static Form FrmQaPosPartner(int pPartnerNr, int pJahr, int pQuartal, bool pNurAnzeigen, bool pShowZemis)
        {
            if (PConnected)
                return PService.FrmQaPosPartner(pPartnerNr, pJahr, pQuartal, pNurAnzeigen, pShowZemis);
            return null;
        }

        /// <summary>
        /// Takes no arguments, so the only thing that decides between a form and null is the
        /// connection state at the moment of the call.
        /// </summary>
        public static Form FrmDossierSegment()
        {
            if (PConnected)
                return PService.FrmDossierSegment();
            return null;
        }

        /// <summary>
        /// Same shape as FrmDossierSegment: a form from the service when connected, null otherwise.
        /// </summary>
        public static Form FrmFamZulage()
        {
            if (PConnected)
                return PService.FrmFamZulage();
            return null;
        }

        /// <summary>
        /// The name starts with Dlg, but the return type is Form and nothing here shows the form;
        /// showing it, modally or not, is left to the caller.
        /// </summary>
        public static Form DlgPartnerSuche()
        {
            if (PConnected)
                return PService.DlgPartnerSuche();
            return null;
        }

        /// <summary>
        /// The three trailing arguments default to 0, so a call naming only the first three sends
        /// zeros for them; for example FrmDokumentSerienBrief(1, 2, 3) forwards (1, 2, 3, 0, 0, 0).
        /// </summary>
        public static Form FrmDokumentSerienBrief(int pDokTypNr, int pDossierTyp, int pDossierNr, int pObjTypObj = 0, int pObjNummerObj = 0, int pObjZustNrObj = 0)
        {
            if (PConnected)
                return PService.FrmDokumentSerienBrief(pDokTypNr, pDossierTyp, pDossierNr, pObjTypObj, pObjNummerObj, pObjZustNrObj);
            return null;
        }

        /// <summary>
        /// The list reference passes straight through; a null list is not replaced by an empty one
        /// here.
        /// </summary>
        public static Form FrmDokumentSerienBriefObjekte(int pObjTypObj, int pDokTypNr, List<IPDObjektTabelle> pObjektTabelleList)
        {
            if (PConnected)
                return PService.FrmDokumentSerienBriefObjekte(pObjTypObj, pDokTypNr, pObjektTabelleList);
            return null;
        }

        /// <summary>
        /// The arguments are forwarded by position in the declared order; because P_dVON and P_dBIS
        /// are both DateTime, a call that swaps them still compiles and reaches the service
        /// swapped.
        /// </summary>
        public static Form DlgVermoegensbericht(int pPaNummer, Boolean P_bDirekt, int P_nSeite, DateTime P_dVON, DateTime P_dBIS, Boolean P_bStartRep)
        {
            if (PConnected)
                return PService.DlgVermoegensbericht(pPaNummer, P_bDirekt, P_nSeite, P_dVON, P_dBIS, P_bStartRep);
            return null;
        }

        /// <summary>
        /// Nothing is returned, so any result of the service call can only show through the two
        /// list objects passed in, which are the caller's own instances.
        /// </summary>
        public static void DlgBudgetArtikelKepKpfZuordnen(List<IKOKontierung> pKontierungen, int pKtoTypVerr, bool pKepAnpassen, bool pKpfAnpassen, List<IKOBudgetArtikel> pBudgetArtikel)
        {
            if (PConnected)
                PService.DlgBudgetArtikelKepKpfZuordnen(pKontierungen, pKtoTypVerr, pKepAnpassen, pKpfAnpassen, pBudgetArtikel);
            return;
        }

        /// <summary>
        /// pAuftrag and pDossier are typed object, so the compiler accepts any argument here and
        /// this wrapper does not check their types either.
        /// </summary>
        public static Form FrmAuftrag(object pAuftrag, bool pNurAnzeigen, object pDossier)
        {
            if (PConnected)
                return PService.FrmAuftrag(pAuftrag, pNurAnzeigen, pDossier);
            return null;
        }

        /// <summary>
        /// Takes the same id as FrmInkassoVerlaufDruck below; the two differ only in which service
        /// member they call.
        /// </summary>
        public static Form FrmInkassoVerlauf(int pInkVerlaufId)
        {
            if (PConnected)
                return PService.FrmInkassoVerlauf(pInkVerlaufId);
            return null;
        }

        /// <summary>
        /// Counterpart of FrmInkassoVerlauf with the same single id argument and the same null
        /// fallback.
        /// </summary>
        public static Form FrmInkassoVerlaufDruck(int pInkVerlaufId)
        {
            if (PConnected)
                return PService.FrmInkassoVerlaufDruck(pInkVerlaufId);
            return null;
        }

        /// <summary>
        /// pObjZustNr is forwarded as a plain value; nothing here checks that it is positive or
        /// exists.
        /// </summary>
        public static Form FrmAuszBlattBearb(int pObjZustNr)
        {
            if (PConnected)
                return PService.FrmAuszBlattBearb(pObjZustNr);
            return null;
        }

        /// <summary>
        /// Same signature as FrmAuszBlattBearb; choosing the wrong one of the two still compiles,
        /// because both take one int and return Form.
        /// </summary>
        public static Form FrmSammelrechnungen(int pObjZustNr)
        {
            if (PConnected)
                return PService.FrmSammelrechnungen(pObjZustNr);
            return null;
        }

        /// <summary>
        /// The single account number passes through unchanged, and null comes back when there is no
        /// connection.
        /// </summary>
        public static Form FrmZahlungsplan(int pKtoNrInt)
        {
            if (PConnected)
                return PService.FrmZahlungsplan(pKtoNrInt);
            return null;
        }
        /// <summary>
        /// The four strings pass through in declared order; since they are all string, a call with
        /// arguments in the wrong order compiles and reaches the service as written.
        /// </summary>
        public static bool ObjektBezNachfuehren(int pPaNummer, string pNameA, string pVornameA, string pNameN, string pVornameN)
        {
            if (PConnected)
                return PService.ObjektBezNachfuehren(pPaNummer, pNameA, pVornameA, pNameN, pVornameN);
            return false;
        }
        /// <summary>
        /// The flag passed as the third argument is the constant false, not pAnfangszustand.
        /// </summary>
        public static bool BfsObjektGenerator(Boolean pIsDzBH, Object pDos, Boolean pAnfangszustand, Boolean pProvisorisch)
        {
            if (PConnected)
                return PService.BfsObjektGenerator(pIsDzBH, pDos, false, pProvisorisch);
            return false;
        }
        /// <summary>
        /// Returns null without a connection; a caller that later passes the result to
        /// PPJSpellCheckerDispose gets a no-op on that path too.
        /// </summary>
        public static Object PPJSpellChecker(Control pControl)
        {
            if (PConnected)
                return PService.PPJSpellChecker(pControl);
            return null;
        }
        public static void PPJSpellCheckerDispose(Object pSpellChecker)
        {
            if (PConnected)
            {
                PService.PPJSpellCheckerDispose(pSpellChecker);
            }
        }
        /// <summary>
        /// Parameterless like FrmDossierSegment; the connection state alone decides between a form
        /// and null.
        /// </summary>
        public static Form FrmAuftragUeb()
        {
            if (PConnected)
                return PService.FrmAuftragUeb();
            return null;
        }
        /// <summary>
        /// Both arguments are object and the method is void, so an unconnected call does nothing
        /// and gives the caller no sign of it.
        /// </summary>
        public static void DlgAGQaEinkuenfte(Object pPa, Object pEink)
        {
            if (PConnected)
            {
                PService.DlgAGQaEinkuenfte(pPa, pEink);
            }
        }
        /// <summary>
        /// Another parameterless form factory with the same null fallback.
        /// </summary>
        public static Form FrmDossierHBedarf()
        {
            if (PConnected)
                return PService.FrmDossierHBedarf();
            return null;
        }
        /// <summary>
        /// This overload and the next share a name; a call with three int arguments binds here,
        /// while a call whose second argument is a FormOpenModus binds to the next.
        /// </summary>
        public static Form FrmRueckFordRech(int pDossierTyp, int pDossierNummer, int pPartnerNr)
        {
            if (PConnected)
                return PService.FrmRueckFordRech(pDossierTyp, pDossierNummer, pPartnerNr);
            return null;
        }
        /// <summary>
        /// The constant 0 converts implicitly to any enum, so FrmRueckFordRech(5, 0) binds here
        /// with FormOpenModus.New, while FrmRueckFordRech(5, 1) does not compile because no other
        /// int constant gets that conversion.
        /// </summary>
        public static Form FrmRueckFordRech(int pObjZustNr, FormOpenModus pFormOpenModus)
        {
            if (PConnected)
                return PService.FrmRueckFordRech(pObjZustNr, pFormOpenModus);
            return null;
        }
        /// <summary>
        /// -1 marks the unconnected case; all six ref arguments then keep the values the caller
        /// passed in.
        /// </summary>
        public static int UsrGetZugangAbgangBestand(int pDossierNr, int pDossierTyp, DateTime pPeriodeVon, DateTime pPeriodeBis, 
            ref bool pZugang, ref bool pAbgang, ref bool pBestand, ref int pObjNummerZug, ref int pObjNummerAbg, ref int pObjNummerBest)
        {
            // The six ref variables are passed as themselves, so whatever the service writes into
            // the three bools and three numbers is what the caller reads afterwards.
            if (PConnected)
                return PService.UsrGetZugangAbgangBestand(pDossierNr, pDossierTyp, pPeriodeVon, pPeriodeBis,
                    ref pZugang, ref pAbgang, ref pBestand, ref pObjNummerZug, ref pObjNummerAbg, ref pObjNummerBest);
            return -1;
        }
        /// <summary>
        /// Both ints pass through unchanged; false covers both a false answer from the service and
        /// the unconnected case.
        /// </summary>
        public static bool CheckUpdateBfsPerson(int pObjZustNr, int pObjTypNr)
        {
            if (PConnected)
                return PService.CheckUpdateBfsPerson(pObjZustNr, pObjTypNr);
            return false;
        }
        /// <summary>
        /// pOwner is forwarded as given, so a null owner reaches the service unchanged.
        /// </summary>
        public static bool AufrufZusatzleistungen(Control pOwner, int pDosTypNr, int pDosNr)
        {
            if (PConnected)
                return PService.AufrufZusatzleistungen(pOwner, pDosTypNr, pDosNr);
            return false;
        }
        /// <summary>
        /// Password wird mit NorroLixCrypto.Decrypt veschlüstelt verglichen/überprüft
        /// </summary>
        /// <param name="pPwdDecrypted">NorroLixCrypto.Decrypt(pUserInfo.Pwd)</param>
        /// <param name="pUserInfo">Benutzer</param>
        /// <returns>false wenn PConnected==false</returns>
        public static bool VerifyPassword(string pPwdDecrypted, UserInfo pUserInfo)
        {
            // Both arguments are handed to the service unchanged; this wrapper compares nothing
            // itself.
            if (PConnected)
                return PService.VerifyPassword(pPwdDecrypted, pUserInfo);
            return false;
        }
        #endregion

        #region Eigenschaften

        /// <summary>
        /// The Eigenschaften region mirrors values of the connected service. When the module is not
        /// connected, strings read as "", ints as -1 and bools as false, so a -1 here can mean
        /// either "not connected" or a real value of -1.
        /// </summary>
        public static string PsDB_VERSION
        {
            get
            {
                // The conditional operator evaluates only the chosen branch, so PService is never
                // cast or dereferenced while unconnected; each read repeats the check, so two
                // reads in a row can differ if the connection state changes between them.
                return PConnected ? PService.PsDB_VERSION : "";
            }
        }
        /// <summary>
        /// Read-only like every property in this region: there is no setter, so this value can only
        /// change on the service side.
        /// </summary>
        public static bool PbNotRepaint
        {
            get
            {
                return PConnected ? PService.PbNotRepaint : false;
            }
        }
        /// <summary>
        /// Typed string despite its name; an unconnected read gives "", which int.Parse rejects
        /// with FormatException, so int.TryParse is the form that survives that path.
        /// </summary>
        public static string PsDSN_NUM
        {
            get
            {
                return PConnected ? PService.PsDSN_NUM : "";
            }
        }
        /// <summary>
        /// Read live from the service on each access, so a caller that needs one stable value
        /// across several steps copies it once into a local.
        /// </summary>
        public static string PsActiveWind
        {
            get
            {
                return PConnected ? PService.PsActiveWind : "";
            }
        }
        /// <summary>
        /// "" on the unconnected path, which string.IsNullOrEmpty cannot tell apart from a service
        /// that really holds an empty name.
        /// </summary>
        public static string PsActiveTable
        {
            get
            {
                return PConnected ? PService.PsActiveTable : "";
            }
        }
        /// <summary>
        /// Each read asks the service again; nothing here caches or increments the value.
        /// </summary>
        public static int PnNEXT_NR_DUMMY
        {
            get
            {
                return PConnected ? PService.PnNEXT_NR_DUMMY : -1;
            }
        }
        public static bool PbAktiviti_Benutzer
        {
            get
            {
                return PConnected ? PService.PbAktiviti_Benutzer : false;
            }
        }
        /// <summary>
        /// -1 when unconnected; a caller that also uses -1 to mean "no partner" cannot tell that
        /// case from a missing connection.
        /// </summary>
        public static int PnMiGrpPaNummer
        {
            get
            {
                return PConnected ? PService.PnMiGrpPaNummer : -1;
            }
        }
        /// <summary>
        /// The unconnected -1 is an int like any other; a lookup that takes this as a key simply
        /// finds nothing for -1.
        /// </summary>
        public static int PnAbfrageNrToLoad
        {
            get
            {
                return PConnected ? PService.PnAbfrageNrToLoad : -1;
            }
        }
        /// <summary>
        /// The suffix GET is only part of the name; this is a plain getter that reads the service
        /// value and changes nothing.
        /// </summary>
        public static int PnTBL_DEF_NR_GET
        {
            get
            {
                return PConnected ? PService.PnTBL_DEF_NR_GET : -1;
            }
        }
        public static int PnSTANDARD_LST_AUFG_NR
        {
            get
            {
                return PConnected ? PService.PnSTANDARD_LST_AUFG_NR : -1;
            }
        }
        /// <summary>
        /// false on the unconnected path, so code branching on this flag takes its false branch
        /// whenever the module is missing.
        /// </summary>
        public static bool PbOBJ_ALLE_DOSSIER
        {
            get
            {
                return PConnected ? PService.PbOBJ_ALLE_DOSSIER : false;
            }
        }
        /// <summary>
        /// Paired with PbOBJ_ALLE_DOSSIER; without a connection both read false together.
        /// </summary>
        public static bool PbOBJ_ALLE_MODULE
        {
            get
            {
                return PConnected ? PService.PbOBJ_ALLE_MODULE : false;
            }
        }
        public static int PnBelegNrBelegKreisProFoVpZeZa
        {
            get
            {
                return PConnected ? PService.PnBelegNrBelegKreisProFoVpZeZa : -1;
            }
        }
        public static int PnKostenstelleAusDossierArt
        {
            get
            {
                return PConnected ? PService.PnKostenstelleAusDossierArt : -1;
            }
        }
        public static int PnAHVNrAltAnzeigen
        {
            get
            {
                return PConnected ? PService.PnAHVNrAltAnzeigen : -1;
            }
        }
        public static int PnSAP_QA_KRED_DEB
        {
            get
            {
                return PConnected ? PService.PnSAP_QA_KRED_DEB : -1;
            }
        }
        public static int PnBuchDatumEffektivErsterBM
        {
            get
            {
                return PConnected ? PService.PnBuchDatumEffektivErsterBM : -1;
            }
        }
        /// <summary>
        /// false when unconnected, so an unconnected read looks the same as a service that reports
        /// no SQL error.
        /// </summary>
        public static bool PbSqlError
        {
            get
            {
                return PConnected ? PService.PbSqlError : false;
            }
        }
        /// <summary>
        /// "" when unconnected; Path.Combine("", "x") returns "x", so a path built from this value
        /// becomes relative to the process's current directory.
        /// </summary>
        public static string PDB_FILE
        {
            get
            {
                return PConnected ? PService.PDB_FILE : "";
            }
        }
        /// <summary>
        /// Forwarded like the other strings; an empty result gives no directory, and nothing here
        /// substitutes a fallback.
        /// </summary>
        public static string PsTemp
        {
            get
            {
                return PConnected ? PService.PsTemp : "";
            }
        }
        /// <summary>
        /// Whatever text the service holds is returned as is; an unconnected read gives "".
        /// </summary>
        public static string PsSQL
        {
            get
            {
                return PConnected ? PService.PsSQL : "";
            }
        }
        /// <summary>
        /// Typed string; File.Exists("") returns false, so a file check built on an unconnected
        /// read simply fails rather than throwing.
        /// </summary>
        public static string PINI_FILE
        {
            get
            {
                return PConnected ? PService.PINI_FILE : "";
            }
        }
        /// <summary>
        /// Comes from the service, not from Environment.MachineName; without a connection it reads
        /// "".
        /// </summary>
        public static string PsCOMPUTERNAME
        {
            get
            {
                return PConnected ? PService.PsCOMPUTERNAME : "";
            }
        }
        public static string PsOpenEyeTutoris
        {
            get
            {
                return PConnected ? PService.PsOpenEyeTutoris : "";
            }
        }
        public static string PsDB_BRAND
        {
            get
            {
                return PConnected ? PService.PsDB_BRAND : "";
            }
        }
        public static string PsDB_USER
        {
            get
            {
                return PConnected ? PService.PsDB_USER : "";
            }
        }
        public static string PsDB_PWD
        {
            get
            {
                return PConnected ? PService.PsDB_PWD : "";
            }
        }

        public static string PsPassword
        {
            get
            {
                return PConnected ? PService.PsPassword : "";
            }
        }
        public static string PsDB_PWD_ENCR
        {
            get
            {
                return PConnected ? PService.PsDB_PWD_ENCR : "";
            }
        }
        /// <summary>
        /// PbDUMMY, PnDUMMY and PsDUMMY below forward three service members of different types;
        /// without a connection they read false, -1 and "" in that order.
        /// </summary>
        public static bool PbDUMMY
        {
            get
            {
                return PConnected ? PService.PbDUMMY : false;
            }
        }
        public static int PnDUMMY
        {
            get
            {
                return PConnected ? PService.PnDUMMY : -1;
            }
        }
        public static string PsDUMMY
        {
            get
            {
                return PConnected ? PService.PsDUMMY : "";
            }
        }
        /// <summary>
        /// Empty when unconnected, so a status line bound to this shows nothing instead of an
        /// error.
        /// </summary>
        public static string PsStatus
        {
            get
            {
                return PConnected ? PService.PsStatus : "";
            }
        }
        /// <summary>
        /// Although the name ends in JN, the type is int and the fallback is -1, so a test value ==
        /// 1 is false and a test value != 0 is true when unconnected.
        /// </summary>
        public static int PnFunkABSTIMM_BEL_JN
        {
            get
            {
                return PConnected ? PService.PnFunkABSTIMM_BEL_JN : -1;
            }
        }
        public static string PsTest
        {
            get
            {
                return PConnected ? PService.PsTest : "";
            }
        }

        /// <summary>
        /// -1 when unconnected; like every int here, that value passes any check that only asks for
        /// "not 0".
        /// </summary>
        public static int PnBUR_NR
        {
            get
            {
                return PConnected ? PService.PnBUR_NR : -1;
            }
        }
        public static int PnPaPaRolle_ElternKind
        {
            get
            {
                return PConnected ? PService.PnPaPaRolle_ElternKind : -1;
            }
        }
        public static string PsPaPaRolleEhegatte
        {
            get
            {
                return PConnected ? PService.PsPaPaRolleEhegatte : "";
            }
        }
        public static string PsPaPaRolleKind
        {
            get
            {
                return PConnected ? PService.PsPaPaRolleKind : "";
            }
        }
        /// <summary>
        /// PnPaZivilstandVerheiratet through PnPaZivilstandGeschieden all read -1 when unconnected,
        /// so a stored code of -1 would then match all five of them at once.
        /// </summary>
        public static int PnPaZivilstandVerheiratet
        {
            get
            {
                return PConnected ? PService.PnPaZivilstandVerheiratet : -1;
            }
        }
        public static int PnPaZivilstandVerwittwet
        {
            get
            {
                return PConnected ? PService.PnPaZivilstandVerwittwet : -1;
            }
        }
        public static int PnPaZivilstandGetrennt
        {
            get
            {
                return PConnected ? PService.PnPaZivilstandGetrennt : -1;
            }
        }
        /// <summary>
        /// Separate from PnPaZivilstandGetrennt above; on the unconnected path both read -1 and so
        /// compare equal.
        /// </summary>
        public static int PnPaZivilstandGetrennt2
        {
            get
            {
                return PConnected ? PService.PnPaZivilstandGetrennt2 : -1;
            }
        }
        public static int PnPaZivilstandGeschieden
        {
            get
            {
                return PConnected ? PService.PnPaZivilstandGeschieden : -1;
            }
        }
        public static int PnDossierBeginnLeer
        {
            get
            {
                return PConnected ? PService.PnDossierBeginnLeer : -1;
            }
        }
        public static int PnBudgetDatumLeer
        {
            get
            {
                return PConnected ? PService.PnBudgetDatumLeer : -1;
            }
        }
        /// <summary>
        /// PnBilanzKonto, PnErfolgKonto and PnGVVortrKonto read -1 together when unconnected, so a
        /// comparison between any two of them is true on that path.
        /// </summary>
        public static int PnBilanzKonto
        {
            get
            {
                return PConnected ? PService.PnBilanzKonto : -1;
            }
        }
        public static int PnErfolgKonto
        {
            get
            {
                return PConnected ? PService.PnErfolgKonto : -1;
            }
        }
        public static int PnGVVortrKonto
        {
            get
            {
                return PConnected ? PService.PnGVVortrKonto : -1;
            }
        }
        /// <summary>
        /// The three PsVersVTyp strings below all read "" when unconnected, so string.Equals
        /// between any two of them is true on that path.
        /// </summary>
        public static string PsVersVTypKrk
        {
            get
            {
                return PConnected ? PService.PsVersVTypKrk : "";
            }
        }
        public static string PsVersVTypPrivHP
        {
            get
            {
                return PConnected ? PService.PsVersVTypPrivHP : "";
            }
        }
        public static string PsVersVTypHausrat
        {
            get
            {
                return PConnected ? PService.PsVersVTypHausrat : "";
            }
        }
        /// <summary>
        /// An unconnected read gives "", and "".Split(',') returns one empty element rather than
        /// none, so a loop over the split result runs once with an empty string.
        /// </summary>
        public static string PsRevLstKtoTypAuss
        {
            get
            {
                return PConnected ? PService.PsRevLstKtoTypAuss : "";
            }
        }
        public static string PsRevLstEinnKonv
        {
            get
            {
                return PConnected ? PService.PsRevLstEinnKonv : "";
            }
        }
        public static string PsRevLstAusgKonv
        {
            get
            {
                return PConnected ? PService.PsRevLstAusgKonv : "";
            }
        }
        public static string PsRevLstEingKA
        {
            get
            {
                return PConnected ? PService.PsRevLstEingKA : "";
            }
        }
        public static string PsRevLstEingSV_JN
        {
            get
            {
                return PConnected ? PService.PsRevLstEingSV_JN : "";
            }
        }
        public static string PsRevLstUeberwSA_JN
        {
            get
            {
                return PConnected ? PService.PsRevLstUeberwSA_JN : "";
            }
        }
        public static string PsRevLstUeberwKA
        {
            get
            {
                return PConnected ? PService.PsRevLstUeberwKA : "";
            }
        }
        public static string PsRevLstAusgKA
        {
            get
            {
                return PConnected ? PService.PsRevLstAusgKA : "";
            }
        }
        public static string PsRevLstTransKA
        {
            get
            {
                return PConnected ? PService.PsRevLstTransKA : "";
            }
        }
        /// <summary>
        /// The ten PnBA_/PnBS_ interest and closing values below all read -1 together when
        /// unconnected.
        /// </summary>
        public static int PnBA_ZinsErtrag
        {
            get
            {
                return PConnected ? PService.PnBA_ZinsErtrag : -1;
            }
        }
        public static int PnBS_ZinsGutschrift
        {
            get
            {
                return PConnected ? PService.PnBS_ZinsGutschrift : -1;
            }
        }
        public static int PnBA_ZinsAufwand
        {
            get
            {
                return PConnected ? PService.PnBA_ZinsAufwand : -1;
            }
        }
        public static int PnBS_ZinsBelastung
        {
            get
            {
                return PConnected ? PService.PnBS_ZinsBelastung : -1;
            }
        }
        public static int PnBA_AbschlSoll
        {
            get
            {
                return PConnected ? PService.PnBA_AbschlSoll : -1;
            }
        }
        public static int PnBS_AbschlGutschrift
        {
            get
            {
                return PConnected ? PService.PnBS_AbschlGutschrift : -1;
            }
        }
        public static int PnBA_AbschlHaben
        {
            get
            {
                return PConnected ? PService.PnBA_AbschlHaben : -1;
            }
        }
        public static int PnBS_VerrSteuer
        {
            get
            {
                return PConnected ? PService.PnBS_VerrSteuer : -1;
            }
        }
        public static int PnBA_VerrSteuer
        {
            get
            {
                return PConnected ? PService.PnBA_VerrSteuer : -1;
            }
        }
        public static int PnBS_AbschlBelastung
        {
            get
            {
                return PConnected ? PService.PnBS_AbschlBelastung : -1;
            }
        }
        public static string PsKtoTypVerzinsen
        {
            get
            {
                return PConnected ? PService.PsKtoTypVerzinsen : "";
            }
        }
        /// <summary>
        /// If this value is used as a percentage, an unconnected read turns it into a sign flip:
        /// 100 * -1 / 100 gives -1 instead of a positive amount.
        /// </summary>
        public static int PnVerrSteuerSatz
        {
            get
            {
                return PConnected ? PService.PnVerrSteuerSatz : -1;
            }
        }
        public static string PsKtoZinsCodeVerz
        {
            get
            {
                return PConnected ? PService.PsKtoZinsCodeVerz : "";
            }
        }
        public static string PsFordUebersMSBetreibung
        {
            get
            {
                return PConnected ? PService.PsFordUebersMSBetreibung : "";
            }
        }
        public static string PsFordUebersMSVerlustsch
        {
            get
            {
                return PConnected ? PService.PsFordUebersMSVerlustsch : "";
            }
        }
        public static string PsZGBStatMassnAuss
        {
            get
            {
                return PConnected ? PService.PsZGBStatMassnAuss : "";
            }
        }
        public static string PsFinisExpArmenfuersorge
        {
            get
            {
                return PConnected ? PService.PsFinisExpArmenfuersorge : "";
            }
        }
        /// <summary>
        /// int like the others here; the unconnected -1 is not a valid value for any caller
        /// expecting a flag of 0 or 1.
        /// </summary>
        public static int PnSTORE_PROC
        {
            get
            {
                return PConnected ? PService.PnSTORE_PROC : -1;
            }
        }
        public static int PnZTKorrekturVP
        {
            get
            {
                return PConnected ? PService.PnZTKorrekturVP : -1;
            }
        }
        public static int PnZTKorrekturFO
        {
            get
            {
                return PConnected ? PService.PnZTKorrekturFO : -1;
            }
        }
        public static int PnAlleDokumenteAnzeigen
        {
            get
            {
                return PConnected ? PService.PnAlleDokumenteAnzeigen : -1;
            }
        }
        public static int PnZahlungserfassungInit
        {
            get
            {
                return PConnected ? PService.PnZahlungserfassungInit : -1;
            }
        }
        public static int PnFinisBeginnIstFallaufnahme
        {
            get
            {
                return PConnected ? PService.PnFinisBeginnIstFallaufnahme : -1;
            }
        }
        public static int PnPartnerHistory
        {
            get
            {
                return PConnected ? PService.PnPartnerHistory : -1;
            }
        }
        public static int PnPartnerHistoryErweitert
        {
            get
            {
                return PConnected ? PService.PnPartnerHistoryErweitert : -1;
            }
        }
        /// <summary>
        /// Read live; a batch run that checks this once at start keeps that answer even if the
        /// connection changes later.
        /// </summary>
        public static int PnBatchJob
        {
            get
            {
                return PConnected ? PService.PnBatchJob : -1;
            }
        }
        public static int PnZinsProKontotyp
        {
            get
            {
                return PConnected ? PService.PnZinsProKontotyp : -1;
            }
        }
        public static int PnVM_Pool_ZTArt
        {
            get
            {
                return PConnected ? PService.PnVM_Pool_ZTArt : -1;
            }
        }
        public static int PnZahlAuftrAlleInaktiv
        {
            get
            {
                return PConnected ? PService.PnZahlAuftrAlleInaktiv : -1;
            }
        }
        public static int PnAlimenteZENBev
        {
            get
            {
                return PConnected ? PService.PnAlimenteZENBev : -1;
            }
        }
        public static int PnAlimenteZEBev
        {
            get
            {
                return PConnected ? PService.PnAlimenteZEBev : -1;
            }
        }
        /// <summary>
        /// Pairs with PsDALDERIO_GemeindeKurzz below; without a connection the number reads -1 and
        /// the text "".
        /// </summary>
        public static int PnDALDERIO_GemeindeNr
        {
            get
            {
                return PConnected ? PService.PnDALDERIO_GemeindeNr : -1;
            }
        }
        public static string PsDALDERIO_GemeindeKurzz
        {
            get
            {
                return PConnected ? PService.PsDALDERIO_GemeindeKurzz : "";
            }
        }
        public static string PsDALDERIO_TeilnBuchh
        {
            get
            {
                return PConnected ? PService.PsDALDERIO_TeilnBuchh : "";
            }
        }
        /// <summary>
        /// -1 when unconnected, so a test such as value &gt; 0 is false on that path and value != 0
        /// is true.
        /// </summary>
        public static int PnBetragOffenVM
        {
            get
            {
                return PConnected ? PService.PnBetragOffenVM : -1;
            }
        }
        public static int PnVerzinsungNetto
        {
            get
            {
                return PConnected ? PService.PnVerzinsungNetto : -1;
            }
        }
        public static int PnDruckKEgleichKP
        {
            get
            {
                return PConnected ? PService.PnDruckKEgleichKP : -1;
            }
        }
        public static int PnAlimMonAnteil_Ber
        {
            get
            {
                return PConnected ? PService.PnAlimMonAnteil_Ber : -1;
            }
        }
        /// <summary>
        /// If passed as the digits argument of Math.Round, the unconnected -1 throws
        /// ArgumentOutOfRangeException, since decimals must be between 0 and 28.
        /// </summary>
        public static int PnAlimenteDefRund
        {
            get
            {
                return PConnected ? PService.PnAlimenteDefRund : -1;
            }
        }
        public static int PnShowDosFields
        {
            get
            {
                return PConnected ? PService.PnShowDosFields : -1;
            }
        }
        public static int PnEGA_VerrMinusBetr
        {
            get
            {
                return PConnected ? PService.PnEGA_VerrMinusBetr : -1;
            }
        }
        /// <summary>
        /// "".Contains("") is true while "".Contains("5") is false, so a membership test against an
        /// unconnected read matches only an empty code.
        /// </summary>
        public static string PsRechbKtoTypen
        {
            get
            {
                return PConnected ? PService.PsRechbKtoTypen : "";
            }
        }
        public static int PnBelegungNeu
        {
            get
            {
                return PConnected ? PService.PnBelegungNeu : -1;
            }
        }
        public static string PsBelegungKuerzel
        {
            get
            {
                return PConnected ? PService.PsBelegungKuerzel : "";
            }
        }
        public static int PnBfsGenCd_Spez
        {
            get
            {
                return PConnected ? PService.PnBfsGenCd_Spez : -1;
            }
        }
        public static int PnBfsPaHistory
        {
            get
            {
                return PConnected ? PService.PnBfsPaHistory : -1;
            }
        }
        public static int PnBfsStichtagserf
        {
            get
            {
                return PConnected ? PService.PnBfsStichtagserf : -1;
            }
        }
        public static int PnBfsBuchungFOVP
        {
            get
            {
                return PConnected ? PService.PnBfsBuchungFOVP : -1;
            }
        }
        /// <summary>
        /// If this is added as days, the unconnected -1 moves a date one day back instead of
        /// forward.
        /// </summary>
        public static int PnBfsAnzahlTage
        {
            get
            {
                return PConnected ? PService.PnBfsAnzahlTage : -1;
            }
        }
        public static int PnBfsMonatlZahlung
        {
            get
            {
                return PConnected ? PService.PnBfsMonatlZahlung : -1;
            }
        }
        public static int PnPraesenzBtn_NA
        {
            get
            {
                return PConnected ? PService.PnPraesenzBtn_NA : -1;
            }
        }
        public static int PnAbsBel_ZtArtSperren
        {
            get
            {
                return PConnected ? PService.PnAbsBel_ZtArtSperren : -1;
            }
        }
        public static int PnTextMarkenMitTitel
        {
            get
            {
                return PConnected ? PService.PnTextMarkenMitTitel : -1;
            }
        }
        public static string PsRepZielvereinbar
        {
            get
            {
                return PConnected ? PService.PsRepZielvereinbar : "";
            }
        }
        public static int PnKtoAuszugVerr
        {
            get
            {
                return PConnected ? PService.PnKtoAuszugVerr : -1;
            }
        }
        /// <summary>
        /// int, not bool; with no connection the value is -1, which is neither 0 nor 1.
        /// </summary>
        public static int PnAlimImmerAufrunden
        {
            get
            {
                return PConnected ? PService.PnAlimImmerAufrunden : -1;
            }
        }
        public static int PnSubsidiaritaet
        {
            get
            {
                return PConnected ? PService.PnSubsidiaritaet : -1;
            }
        }
        public static int PnAktZustBenutzer
        {
            get
            {
                return PConnected ? PService.PnAktZustBenutzer : -1;
            }
        }
        public static int PnAktLeistungVonBis
        {
            get
            {
                return PConnected ? PService.PnAktLeistungVonBis : -1;
            }
        }
        public static int PnAktDisableLeistCmb
        {
            get
            {
                return PConnected ? PService.PnAktDisableLeistCmb : -1;
            }
        }
        public static string PsPaAuswFormTitel
        {
            get
            {
                return PConnected ? PService.PsPaAuswFormTitel : "";
            }
        }
        public static string PsPaAuswFormTitelF
        {
            get
            {
                return PConnected ? PService.PsPaAuswFormTitelF : "";
            }
        }
        public static int PnRechBerichtMAufwEnt
        {
            get
            {
                return PConnected ? PService.PnRechBerichtMAufwEnt : -1;
            }
        }
        public static string PsPfVorschussZtArt
        {
            get
            {
                return PConnected ? PService.PsPfVorschussZtArt : "";
            }
        }
        public static int PnNurAktiveMitarbInUeb
        {
            get
            {
                return PConnected ? PService.PnNurAktiveMitarbInUeb : -1;
            }
        }
        public static int PnVerfuegungErweitert
        {
            get
            {
                return PConnected ? PService.PnVerfuegungErweitert : -1;
            }
        }
        public static int PnGruppeAufDossierFuehren
        {
            get
            {
                return PConnected ? PService.PnGruppeAufDossierFuehren : -1;
            }
        }
        /// <summary>
        /// A loop "for (i = 0; i &lt; PnAnzahlDatenSaetze; i++)" runs zero times when unconnected,
        /// because 0 &lt; -1 is false.
        /// </summary>
        public static int PnAnzahlDatenSaetze
        {
            get
            {
                return PConnected ? PService.PnAnzahlDatenSaetze : -1;
            }
        }
        public static string PsAlInitMaScreenShot
        {
            get
            {
                return PConnected ? PService.PsAlInitMaScreenShot : "";
            }
        }
        /// <summary>
        /// false when unconnected; each read goes to the service again, so a value set there during
        /// a dialog is seen on the next read.
        /// </summary>
        public static bool PbReturnWindow
        {
            get
            {
                return PConnected ? PService.PbReturnWindow : false;
            }
        }
        /// <summary>
        /// As a list index the unconnected -1 makes list[-1] throw ArgumentOutOfRangeException; it
        /// also matches the "not found" value of List.IndexOf.
        /// </summary>
        public static int PnGlobalIndex
        {
            get
            {
                return PConnected ? PService.PnGlobalIndex : -1;
            }
        }
        public static int PnBJ_HIST_NR
        {
            get
            {
                return PConnected ? PService.PnBJ_HIST_NR : -1;
            }
        }
        public static int PnAltGrpKinder
        {
            get
            {
                return PConnected ? PService.PnAltGrpKinder : -1;
            }
        }
        public static int PnAltGrpErwachsen
        {
            get
            {
                return PConnected ? PService.PnAltGrpErwachsen : -1;
            }
        }
        public static int PnAltGrpKindErw
        {
            get
            {
                return PConnected ? PService.PnAltGrpKindErw : -1;
            }
        }
        public static int PnAltGrpOrganisation
        {
            get
            {
                return PConnected ? PService.PnAltGrpOrganisation : -1;
            }
        }
        /// <summary>
        /// With PnRevCodeAnfang and PnRevCodeSchluss both -1 when unconnected, a range check start
        /// &lt;= x &lt;= end passes only for x == -1.
        /// </summary>
        public static int PnRevCodeAnfang
        {
            get
            {
                return PConnected ? PService.PnRevCodeAnfang : -1;
            }
        }
        public static int PnRevCodeSchluss
        {
            get
            {
                return PConnected ? PService.PnRevCodeSchluss : -1;
            }
        }
        public static int PnAktivitiFrageEinblendenJN
        {
            get
            {
                return PConnected ? PService.PnAktivitiFrageEinblendenJN : -1;
            }
        }
        public static string PsFallEndeDossierNichtAutom
        {
            get
            {
                return PConnected ? PService.PsFallEndeDossierNichtAutom : "";
            }
        }
        public static int PnVerknuepfteArtikelUeberschreibbar
        {
            get
            {
                return PConnected ? PService.PnVerknuepfteArtikelUeberschreibbar : -1;
            }
        }
        public static int PnNestSchnittstelleNurEinODBC
        {
            get
            {
                return PConnected ? PService.PnNestSchnittstelleNurEinODBC : -1;
            }
        }
        public static int PnTeilnPostKtoVorgabe
        {
            get
            {
                return PConnected ? PService.PnTeilnPostKtoVorgabe : -1;
            }
        }
        public static int PnObjektAnzAlleDossModul
        {
            get
            {
                return PConnected ? PService.PnObjektAnzAlleDossModul : -1;
            }
        }
        public static int PnImmerDossierDatenAktVersion
        {
            get
            {
                return PConnected ? PService.PnImmerDossierDatenAktVersion : -1;
            }
        }
        public static int PnSchnittstelleBLINK
        {
            get
            {
                return PConnected ? PService.PnSchnittstelleBLINK : -1;
            }
        }
        public static int PnBankPostKtoStatAendBerechtigen
        {
            get
            {
                return PConnected ? PService.PnBankPostKtoStatAendBerechtigen : -1;
            }
        }
        public static int PnBuchenNurAufAktiveArtikel
        {
            get
            {
                return PConnected ? PService.PnBuchenNurAufAktiveArtikel : -1;
            }
        }
        public static int PnGeSoftEWKExport
        {
            get
            {
                return PConnected ? PService.PnGeSoftEWKExport : -1;
            }
        }
        public static int PnAnredeAufgrundGeschlecht
        {
            get
            {
                return PConnected ? PService.PnAnredeAufgrundGeschlecht : -1;
            }
        }
        public static int PnZivilstandAufgrundAlter
        {
            get
            {
                return PConnected ? PService.PnZivilstandAufgrundAlter : -1;
            }
        }
        /// <summary>
        /// PbPartner, PbBearbeiten, PbMutiert and PbBeep all read false when unconnected; code that
        /// acts only when PbMutiert is true therefore does nothing on that path.
        /// </summary>
        public static bool PbPartner
        {
            get
            {
                return PConnected ? PService.PbPartner : false;
            }
        }
        public static bool PbBearbeiten
        {
            get
            {
                return PConnected ? PService.PbBearbeiten : false;
            }
        }
        public static bool PbMutiert
        {
            get
            {
                return PConnected ? PService.PbMutiert : false;
            }
        }
        public static bool PbBeep
        {
            get
            {
                return PConnected ? PService.PbBeep : false;
            }
        }
        /// <summary>
        /// This is the service's own connection flag and differs from PConnected above, which
        /// reflects the helper; it reads false whenever PConnected is false.
        /// </summary>
        public static bool PbConnected
        {
            get
            {
                return PConnected ? PService.PbConnected : false;
            }
        }
        /// <summary>
        /// PbConnected_1, PbConnected_2 and the Conn flags below are separate service members; each
        /// reads false while PConnected is false, whatever the service would report.
        /// </summary>
        public static bool PbConnected_1
        {
            get
            {
                return PConnected ? PService.PbConnected_1 : false;
            }
        }
        public static bool PbConnected_2
        {
            get
            {
                return PConnected ? PService.PbConnected_2 : false;
            }
        }
        public static bool PbConnectedPartner
        {
            get
            {
                return PConnected ? PService.PbConnectedPartner : false;
            }
        }
        public static bool PbConnected_NumUpd
        {
            get
            {
                return PConnected ? PService.PbConnected_NumUpd : false;
            }
        }
        public static bool PbDevelop
        {
            get
            {
                return PConnected ? PService.PbDevelop : false;
            }
        }
        public static bool PbNoCheckDBUpd
        {
            get
            {
                return PConnected ? PService.PbNoCheckDBUpd : false;
            }
        }
        public static bool PbAutoCancelAfterSave
        {
            get
            {
                return PConnected ? PService.PbAutoCancelAfterSave : false;
            }
        }
        public static bool PbAutoBenutzerIstBetreuer
        {
            get
            {
                return PConnected ? PService.PbAutoBenutzerIstBetreuer : false;
            }
        }
        public static bool PbOk
        {
            get
            {
                return PConnected ? PService.PbOk : false;
            }
        }
        /// <summary>
        /// The three PbConnectedTo flags follow the same rule and, like PbConnected, are
        /// independent of PConnected except on the unconnected path.
        /// </summary>
        public static bool PbConnectedToAsylon
        {
            get
            {
                return PConnected ? PService.PbConnectedToAsylon : false;
            }
        }
        public static bool PbConnectedToECase
        {
            get
            {
                return PConnected ? PService.PbConnectedToECase : false;
            }
        }
        public static bool PbConnectedToBelegung
        {
            get
            {
                return PConnected ? PService.PbConnectedToBelegung : false;
            }
        }
        public static bool PbConn_Partner
        {
            get
            {
                return PConnected ? PService.PbConn_Partner : false;
            }
        }
        public static bool PbConn_PaHauptPers
        {
            get
            {
                return PConnected ? PService.PbConn_PaHauptPers : false;
            }
        }
        public static bool PbConn_PraesCount
        {
            get
            {
                return PConnected ? PService.PbConn_PraesCount : false;
            }
        }
        public static bool PbConn_GrundlUpdate
        {
            get
            {
                return PConnected ? PService.PbConn_GrundlUpdate : false;
            }
        }
        public static bool PbConn_AbrechMitAG
        {
            get
            {
                return PConnected ? PService.PbConn_AbrechMitAG : false;
            }
        }
        public static bool PbConn_AG_FOR_IN
        {
            get
            {
                return PConnected ? PService.PbConn_AG_FOR_IN : false;
            }
        }
        public static bool PbConn_KST_FOR_IN
        {
            get
            {
                return PConnected ? PService.PbConn_KST_FOR_IN : false;
            }
        }
        public static bool PbConn_PaIndex
        {
            get
            {
                return PConnected ? PService.PbConn_PaIndex : false;
            }
        }
        public static bool PbConn_NeloUebInsert
        {
            get
            {
                return PConnected ? PService.PbConn_NeloUebInsert : false;
            }
        }
        public static bool PbConn_GesundkInsert
        {
            get
            {
                return PConnected ? PService.PbConn_GesundkInsert : false;
            }
        }
        public static bool PbConn_Praes
        {
            get
            {
                return PConnected ? PService.PbConn_Praes : false;
            }
        }
        public static bool PbConn_NeloInsert
        {
            get
            {
                return PConnected ? PService.PbConn_NeloInsert : false;
            }
        }
        public static bool PbConn_GrundSicherungUpdIns
        {
            get
            {
                return PConnected ? PService.PbConn_GrundSicherungUpdIns : false;
            }
        }
        public static bool PbConn_GrundSicherung
        {
            get
            {
                return PConnected ? PService.PbConn_GrundSicherung : false;
            }
        }
        public static bool PbOhneRepView
        {
            get
            {
                return PConnected ? PService.PbOhneRepView : false;
            }
        }
        /// <summary>
        /// A print loop "for (i = 0; i &lt; PnAnzahlKopien; i++)" runs zero times when unconnected,
        /// because 0 &lt; -1 is false.
        /// </summary>
        public static int PnAnzahlKopien
        {
            get
            {
                return PConnected ? PService.PnAnzahlKopien : -1;
            }
        }
        /// <summary>
        /// false when unconnected, so a caller that rolls back only when this is true does not roll
        /// back on that path.
        /// </summary>
        public static bool PbRollback
        {
            get
            {
                return PConnected ? PService.PbRollback : false;
            }
        }
        /// <summary>
        /// A check PnErr != 0 is true when unconnected, while PbSqlError reads false then, so those
        /// two disagree on this path.
        /// </summary>
        public static int PnErr
        {
            get
            {
                return PConnected ? PService.PnErr : -1;
            }
        }
        /// <summary>
        /// Separate service member from PnErr; both read -1 together when unconnected.
        /// </summary>
        public static int PnError
        {
            get
            {
                return PConnected ? PService.PnError : -1;
            }
        }
        /// <summary>
        /// As a string index, -1 makes Substring(-1) throw ArgumentOutOfRangeException.
        /// </summary>
        public static int PnPos
        {
            get
            {
                return PConnected ? PService.PnPos : -1;
            }
        }
        /// <summary>
        /// "" when unconnected, so showing it in a message box gives a blank message rather than an
        /// error text.
        /// </summary>
        public static string PsMessage
        {
            get
            {
                return PConnected ? PService.PsMessage : "";
            }
        }
        /// <summary>
        /// A negative timeout may carry its own meaning for some APIs, so a caller that passes the
        /// unconnected -1 on unchanged should check what the receiving API does with it.
        /// </summary>
        public static int PnLockTimeOut
        {
            get
            {
                return PConnected ? PService.PnLockTimeOut : -1;
            }
        }
        public static int PnPaNr_Mandant
        {
            get
            {
                return PConnected ? PService.PnPaNr_Mandant : -1;
            }
        }
        /// <summary>
        /// Like every int here this reads -1 when unconnected, so it cannot be used as a real upper
        /// bound on that path.
        /// </summary>
        public static int PnInteger_Max
        {
            get
            {
                return PConnected ? PService.PnInteger_Max : -1;
            }
        }
        /// <summary>
        /// With PnInteger_Max also -1 when unconnected, Min equals Max on that path, and a range
        /// check between them passes only -1.
        /// </summary>
        public static int PnInteger_Min
        {
            get
            {
                return PConnected ? PService.PnInteger_Min : -1;
            }
        }
        /// <summary>
        /// -1 when unconnected; nothing here relates it to PsModulAlimente or the other module
        /// strings.
        /// </summary>
        public static int PnModul
        {
            get
            {
                return PConnected ? PService.PnModul : -1;
            }
        }
        public static int PnALIMENTE_ZUST_NR
        {
            get
            {
                return PConnected ? PService.PnALIMENTE_ZUST_NR : -1;
            }
        }
        public static int PnALIMENTE_OBJ_NUMMER
        {
            get
            {
                return PConnected ? PService.PnALIMENTE_OBJ_NUMMER : -1;
            }
        }
        public static string PsCheckAgBa
        {
            get
            {
                return PConnected ? PService.PsCheckAgBa : "";
            }
        }
        public static string PsCheckAgDa
        {
            get
            {
                return PConnected ? PService.PsCheckAgDa : "";
            }
        }
        public static string PsCmbVerrSatzNichtAnzeigen
        {
            get
            {
                return PConnected ? PService.PsCmbVerrSatzNichtAnzeigen : "";
            }
        }
        public static string PsZTArtVPAgAbrech
        {
            get
            {
                return PConnected ? PService.PsZTArtVPAgAbrech : "";
            }
        }
        public static string PsZTArtFOAgAbrech
        {
            get
            {
                return PConnected ? PService.PsZTArtFOAgAbrech : "";
            }
        }
        public static string PsModulAlimente
        {
            get
            {
                return PConnected ? PService.PsModulAlimente : "";
            }
        }
        public static int PnKtoTypWSH
        {
            get
            {
                return PConnected ? PService.PnKtoTypWSH : -1;
            }
        }
        public static int PnDORolleBetreuerAlim
        {
            get
            {
                return PConnected ? PService.PnDORolleBetreuerAlim : -1;
            }
        }
        public static string PsSchnittstelleAsylon
        {
            get
            {
                return PConnected ? PService.PsSchnittstelleAsylon : "";
            }
        }
        public static string PsSchnittstelleECase
        {
            get
            {
                return PConnected ? PService.PsSchnittstelleECase : "";
            }
        }
        public static string PsSchnittstelleBelegung
        {
            get
            {
                return PConnected ? PService.PsSchnittstelleBelegung : "";
            }
        }
        public static int PnDossierartAsylant
        {
            get
            {
                return PConnected ? PService.PnDossierartAsylant : -1;
            }
        }
        public static int PnALRolleBetreuer
        {
            get
            {
                return PConnected ? PService.PnALRolleBetreuer : -1;
            }
        }
        public static string PsALUebersBetreuer
        {
            get
            {
                return PConnected ? PService.PsALUebersBetreuer : "";
            }
        }
        public static string PsModulFallfuehrung
        {
            get
            {
                return PConnected ? PService.PsModulFallfuehrung : "";
            }
        }
        public static string PsSchnittstelleEwox
        {
            get
            {
                return PConnected ? PService.PsSchnittstelleEwox : "";
            }
        }
        public static int PnBerichtMass_Ueber
        {
            get
            {
                return PConnected ? PService.PnBerichtMass_Ueber : -1;
            }
        }
        public static int PnZielvereinbar_Ueber
        {
            get
            {
                return PConnected ? PService.PnZielvereinbar_Ueber : -1;
            }
        }
        public static int PnKontoTypArtWSH
        {
            get
            {
                return PConnected ? PService.PnKontoTypArtWSH : -1;
            }
        }
        /// <summary>
        /// Reads a service member whose name differs from this property's own, so searching the
        /// service for this property's name will not find where the value comes from.
        /// </summary>
        public static string PsSpezPgm_Lorvevio
        {
            get
            {
                return PConnected ? PService.PsSpezPgm_Luzern : "";
            }
        }
        public static string PsPaTyp_NeuVergeben
        {
            get
            {
                return PConnected ? PService.PsPaTyp_NeuVergeben : "";
            }
        }
        public static int PnDoDauerStillgelegt
        {
            get
            {
                return PConnected ? PService.PnDoDauerStillgelegt : -1;
            }
        }
        public static int PnZTArtFunktion
        {
            get
            {
                return PConnected ? PService.PnZTArtFunktion : -1;
            }
        }
        public static string PsVM_Archivdaten
        {
            get
            {
                return PConnected ? PService.PsVM_Archivdaten : "";
            }
        }
        public static string PsAuswAngehoerige
        {
            get
            {
                return PConnected ? PService.PsAuswAngehoerige : "";
            }
        }
        public static string PsModulBfsStatistik
        {
            get
            {
                return PConnected ? PService.PsModulBfsStatistik : "";
            }
        }
        public static string PsBfsAufrufPruefModul
        {
            get
            {
                return PConnected ? PService.PsBfsAufrufPruefModul : "";
            }
        }
        public static string PsDauerauftragALIDIR
        {
            get
            {
                return PConnected ? PService.PsDauerauftragALIDIR : "";
            }
        }
        public static string PsMigrationSpez
        {
            get
            {
                return PConnected ? PService.PsMigrationSpez : "";
            }
        }
        public static int PnDoArtAsylDossier
        {
            get
            {
                return PConnected ? PService.PnDoArtAsylDossier : -1;
            }
        }
        public static string PsSchnittstelleEWK
        {
            get
            {
                return PConnected ? PService.PsSchnittstelleEWK : "";
            }
        }
        public static string PsVerwSchludnerPaTypen
        {
            get
            {
                return PConnected ? PService.PsVerwSchludnerPaTypen : "";
            }
        }
        public static int PnBurgerDossierTyp
        {
            get
            {
                return PConnected ? PService.PnBurgerDossierTyp : -1;
            }
        }
        public static int PnDosArtSuchtbActInfo
        {
            get
            {
                return PConnected ? PService.PnDosArtSuchtbActInfo : -1;
            }
        }
        public static int PnDosArtSuchtbKanton
        {
            get
            {
                return PConnected ? PService.PnDosArtSuchtbKanton : -1;
            }
        }
        public static int PnSuchtProblDritter
        {
            get
            {
                return PConnected ? PService.PnSuchtProblDritter : -1;
            }
        }
        public static int PnRechBericht_Erw
        {
            get
            {
                return PConnected ? PService.PnRechBericht_Erw : -1;
            }
        }
        public static int PnAlimVerarbNachweis
        {
            get
            {
                return PConnected ? PService.PnAlimVerarbNachweis : -1;
            }
        }
        public static int PnBP_NurZgVersion
        {
            get
            {
                return PConnected ? PService.PnBP_NurZgVersion : -1;
            }
        }
        public static int PnRegProUser
        {
            get
            {
                return PConnected ? PService.PnRegProUser : -1;
            }
        }
        public static int PnDossierKstpflichtig
        {
            get
            {
                return PConnected ? PService.PnDossierKstpflichtig : -1;
            }
        }
        public static int PnEGAAktiv
        {
            get
            {
                return PConnected ? PService.PnEGAAktiv : -1;
            }
        }
        public static int PnEGAKtoTypGegenKto
        {
            get
            {
                return PConnected ? PService.PnEGAKtoTypGegenKto : -1;
            }
        }
        public static int PnEGAKtoTypKlient
        {
            get
            {
                return PConnected ? PService.PnEGAKtoTypKlient : -1;
            }
        }
        public static int PnEGADefZahlungsart
        {
            get
            {
                return PConnected ? PService.PnEGADefZahlungsart : -1;
            }
        }
        public static int PnEGADefBudgetArtikel
        {
            get
            {
                return PConnected ? PService.PnEGADefBudgetArtikel : -1;
            }
        }
        public static string PsEGAKtoTypKlientSelect
        {
            get
            {
                return PConnected ? PService.PsEGAKtoTypKlientSelect : "";
            }
        }
        public static int PnAlimBevorBerech
        {
            get
            {
                return PConnected ? PService.PnAlimBevorBerech : -1;
            }
        }
        public static int PnDALDERIODienststellenNr
        {
            get
            {
                return PConnected ? PService.PnDALDERIODienststellenNr : -1;
            }
        }
        public static int PnFibuSSEffektiv
        {
            get
            {
                return PConnected ? PService.PnFibuSSEffektiv : -1;
            }
        }
        public static int PnSchnittTopInvest
        {
            get
            {
                return PConnected ? PService.PnSchnittTopInvest : -1;
            }
        }
        public static int PnNeueDossierBez
        {
            get
            {
                return PConnected ? PService.PnNeueDossierBez : -1;
            }
        }
        /// <summary>
        /// int with the usual -1 fallback; a caller adding it to a date moves the date one day back
        /// when unconnected.
        /// </summary>
        public static int PnEGA_Val_AnzTage
        {
            get
            {
                return PConnected ? PService.PnEGA_Val_AnzTage : -1;
            }
        }
        /// <summary>
        /// Like PsSpezPgm_Lorvevio above, this reads a service member under a different name than
        /// the property's own.
        /// </summary>
        public static string PsSpezPgm_BraneliaJU
        {
            get
            {
                return PConnected ? PService.PsSpezPgm_BielJU : "";
            }
        }
        public static int PnMehrfachAbrechnung
        {
            get
            {
                return PConnected ? PService.PnMehrfachAbrechnung : -1;
            }
        }
        public static int PnAbrUebMitBuchung
        {
            get
            {
                return PConnected ? PService.PnAbrUebMitBuchung : -1;
            }
        }
        public static int PnAktMitLeistabrech
        {
            get
            {
                return PConnected ? PService.PnAktMitLeistabrech : -1;
            }
        }
        public static int PnEsrBetragUberschr
        {
            get
            {
                return PConnected ? PService.PnEsrBetragUberschr : -1;
            }
        }
        public static int PnDossierZusatzdaten
        {
            get
            {
                return PConnected ? PService.PnDossierZusatzdaten : -1;
            }
        }
        public static int PnPlatzierRolleKP
        {
            get
            {
                return PConnected ? PService.PnPlatzierRolleKP : -1;
            }
        }
        public static int PnModulAsyl
        {
            get
            {
                return PConnected ? PService.PnModulAsyl : -1;
            }
        }
        /// <summary>
        /// Added as days, the unconnected -1 would put a validity limit one day in the past, so
        /// every such date would already count as expired.
        /// </summary>
        public static int PnPwGueltigkeitInTagen
        {
            get
            {
                return PConnected ? PService.PnPwGueltigkeitInTagen : -1;
            }
        }
        public static int PnPFLogFileWrite
        {
            get
            {
                return PConnected ? PService.PnPFLogFileWrite : -1;
            }
        }
        public static int PnPaHistoryProFeld
        {
            get
            {
                return PConnected ? PService.PnPaHistoryProFeld : -1;
            }
        }
        public static int PnKKVersicherungAuto
        {
            get
            {
                return PConnected ? PService.PnKKVersicherungAuto : -1;
            }
        }
        public static int PnKKVersKollektiv
        {
            get
            {
                return PConnected ? PService.PnKKVersKollektiv : -1;
            }
        }
        public static int PnDosNeuMitGesuch
        {
            get
            {
                return PConnected ? PService.PnDosNeuMitGesuch : -1;
            }
        }
        public static int PnDruckAbrMitNullBetr
        {
            get
            {
                return PConnected ? PService.PnDruckAbrMitNullBetr : -1;
            }
        }
        public static string PsSchnittstelleEWIS
        {
            get
            {
                return PConnected ? PService.PsSchnittstelleEWIS : "";
            }
        }
        public static int PnEWISTestSpez
        {
            get
            {
                return PConnected ? PService.PnEWISTestSpez : -1;
            }
        }
        public static int PnELVITOMandantSpez
        {
            get
            {
                return PConnected ? PService.PnELVITOMandantSpez : -1;
            }
        }
        public static string PsBfsBezUebRollen
        {
            get
            {
                return PConnected ? PService.PsBfsBezUebRollen : "";
            }
        }
        public static string PsBfsBezObjRollen
        {
            get
            {
                return PConnected ? PService.PsBfsBezObjRollen : "";
            }
        }
        public static int PnZTArtEndlosESR
        {
            get
            {
                return PConnected ? PService.PnZTArtEndlosESR : -1;
            }
        }
        public static string PsSAPBatchuser
        {
            get
            {
                return PConnected ? PService.PsSAPBatchuser : "";
            }
        }
        public static int PnAlimSpezAusdrucke
        {
            get
            {
                return PConnected ? PService.PnAlimSpezAusdrucke : -1;
            }
        }
        public static string PsBuArtikelKIZU
        {
            get
            {
                return PConnected ? PService.PsBuArtikelKIZU : "";
            }
        }
        public static string PsBuArtikelAUSBILD
        {
            get
            {
                return PConnected ? PService.PsBuArtikelAUSBILD : "";
            }
        }
        public static string PsBuArtikelDIVZUL
        {
            get
            {
                return PConnected ? PService.PsBuArtikelDIVZUL : "";
            }
        }
        public static string PsBuArtikelListe
        {
            get
            {
                return PConnected ? PService.PsBuArtikelListe : "";
            }
        }
        public static string PsActInfoInstallPfad
        {
            get
            {
                return PConnected ? PService.PsActInfoInstallPfad : "";
            }
        }
        public static int PnBelegkreisReservation
        {
            get
            {
                return PConnected ? PService.PnBelegkreisReservation : -1;
            }
        }
        public static int PnBelegkreisReservationSH
        {
            get
            {
                return PConnected ? PService.PnBelegkreisReservationSH : -1;
            }
        }
        public static int PnControllingListe
        {
            get
            {
                return PConnected ? PService.PnControllingListe : -1;
            }
        }
        public static int PnBFSSpezObtarioVM
        {
            get
            {
                return PConnected ? PService.PnBFSSpezObtarioVM : -1;
            }
        }
        public static int PnEWISSpezObtarioVM
        {
            get
            {
                return PConnected ? PService.PnEWISSpezObtarioVM : -1;
            }
        }
        public static int PnEWISSpezObtarioSH
        {
            get
            {
                return PConnected ? PService.PnEWISSpezObtarioSH : -1;
            }
        }
        public static string PsEWISAdressZusatz
        {
            get
            {
                return PConnected ? PService.PsEWISAdressZusatz : "";
            }
        }
        public static int PnSKBRolleAufbewOrt
        {
            get
            {
                return PConnected ? PService.PnSKBRolleAufbewOrt : -1;
            }
        }
        public static int PnBFSErwFunktionalitaet
        {
            get
            {
                return PConnected ? PService.PnBFSErwFunktionalitaet : -1;
            }
        }
        public static int PnBFSAutoAktualisieren
        {
            get
            {
                return PConnected ? PService.PnBFSAutoAktualisieren : -1;
            }
        }
        public static int PnAustListeFordtitel
        {
            get
            {
                return PConnected ? PService.PnAustListeFordtitel : -1;
            }
        }
        public static string PsSchnittstelleOpenEye
        {
            get
            {
                return PConnected ? PService.PsSchnittstelleOpenEye : "";
            }
        }
        public static int PnKlientNrExtGesperrt
        {
            get
            {
                return PConnected ? PService.PnKlientNrExtGesperrt : -1;
            }
        }
        public static int PnKlientNrExtEindeutig
        {
            get
            {
                return PConnected ? PService.PnKlientNrExtEindeutig : -1;
            }
        }
        public static int PnHBU_SS_RUF
        {
            get
            {
                return PConnected ? PService.PnHBU_SS_RUF : -1;
            }
        }
        public static int PnSStelleAsylonPlatzierung
        {
            get
            {
                return PConnected ? PService.PnSStelleAsylonPlatzierung : -1;
            }
        }
        public static int PnAktivitaetBetrifftSichern
        {
            get
            {
                return PConnected ? PService.PnAktivitaetBetrifftSichern : -1;
            }
        }
        public static int PnKtoMutUserDateNurBeiKtoMut
        {
            get
            {
                return PConnected ? PService.PnKtoMutUserDateNurBeiKtoMut : -1;
            }
        }
        /// <summary>
        /// The int fallback -1 is nonzero, so a check value != 0 treats the unconnected case as
        /// switched on.
        /// </summary>
        public static int PnNorrolixHilfeAktiv
        {
            get
            {
                return PConnected ? PService.PnNorrolixHilfeAktiv : -1;
            }
        }
        public static int PnPaNrInternAnzeigen
        {
            get
            {
                return PConnected ? PService.PnPaNrInternAnzeigen : -1;
            }
        }
        public static string PsDataSourceMandant
        {
            get
            {
                return PConnected ? PService.PsDataSourceMandant : "";
            }
        }
        public static int PnBFSVollintegration
        {
            get
            {
                return PConnected ? PService.PnBFSVollintegration : -1;
            }
        }
        public static int PnAnzahlBuchungenZuArtikel
        {
            get
            {
                return PConnected ? PService.PnAnzahlBuchungenZuArtikel : -1;
            }
        }
        public static int PnECaseMitProjektstruktur
        {
            get
            {
                return PConnected ? PService.PnECaseMitProjektstruktur : -1;
            }
        }
        public static int PnBFSSichernVorPruefen
        {
            get
            {
                return PConnected ? PService.PnBFSSichernVorPruefen : -1;
            }
        }
        public static int PnRegistryProUserAufDBSchreiben
        {
            get
            {
                return PConnected ? PService.PnRegistryProUserAufDBSchreiben : -1;
            }
        }
        public static int PnObjBetraegeFuerBudget
        {
            get
            {
                return PConnected ? PService.PnObjBetraegeFuerBudget : -1;
            }
        }
        public static int PnVerfahrenMitStatus
        {
            get
            {
                return PConnected ? PService.PnVerfahrenMitStatus : -1;
            }
        }
        public static int PnRevKontoAusdruckSpez
        {
            get
            {
                return PConnected ? PService.PnRevKontoAusdruckSpez : -1;
            }
        }
        public static int PnAbrechnungOhneDirektZahlungen
        {
            get
            {
                return PConnected ? PService.PnAbrechnungOhneDirektZahlungen : -1;
            }
        }
        /// <summary>
        /// PstrProfile through PstrRunOnce are paths and names from the service; each reads "" when
        /// unconnected.
        /// </summary>
        public static string PstrProfile
        {
            get
            {
                return PConnected ? PService.PstrProfile : "";
            }
        }
        public static string PstrFullPath
        {
            get
            {
                return PConnected ? PService.PstrFullPath : "";
            }
        }
        /// <summary>
        /// Path.Combine(PstrProgDir, "a.txt") gives just "a.txt" when unconnected, which then
        /// resolves against the process's current directory.
        /// </summary>
        public static string PstrProgDir
        {
            get
            {
                return PConnected ? PService.PstrProgDir : "";
            }
        }
        public static string PstrSampleDir
        {
            get
            {
                return PConnected ? PService.PstrSampleDir : "";
            }
        }
        public static string PstrRegFilePath
        {
            get
            {
                return PConnected ? PService.PstrRegFilePath : "";
            }
        }
        public static string PIconDLLName
        {
            get
            {
                return PConnected ? PService.PIconDLLName : "";
            }
        }
        public static string PstrRunOnce
        {
            get
            {
                return PConnected ? PService.PstrRunOnce : "";
            }
        }
        public static int PnRet
        {
            get
            {
                return PConnected ? PService.PnRet : -1;
            }
        }
        /// <summary>
        /// The version numbers below come from the service, not from Environment.OSVersion.
        /// </summary>
        public static int PnOSVersionInfoSize
        {
            get
            {
                return PConnected ? PService.PnOSVersionInfoSize : -1;
            }
        }
        /// <summary>
        /// With major, minor and build all -1 when unconnected, a check such as PnMajorVersion
        /// &gt;= 6 is false on that path.
        /// </summary>
        public static int PnMajorVersion
        {
            get
            {
                return PConnected ? PService.PnMajorVersion : -1;
            }
        }
        public static int PnMinorVersion
        {
            get
            {
                return PConnected ? PService.PnMinorVersion : -1;
            }
        }
        public static int PnBuildNumber
        {
            get
            {
                return PConnected ? PService.PnBuildNumber : -1;
            }
        }
        public static int PnPlatformID
        {
            get
            {
                return PConnected ? PService.PnPlatformID : -1;
            }
        }
        public static string PstrCSDVersion
        {
            get
            {
                return PConnected ? PService.PstrCSDVersion : "";
            }
        }
        public static string PstrCategory
        {
            get
            {
                return PConnected ? PService.PstrCategory : "";
            }
        }
        public static int PnFunktionsInhaber
        {
            get
            {
                return PConnected ? PService.PnFunktionsInhaber : -1;
            }
        }
        public static int PnPaNr_SystemBenutzer
        {
            get
            {
                return PConnected ? PService.PnPaNr_SystemBenutzer : -1;
            }
        }
        public static int PnFunkNr_Benutzer
        {
            get
            {
                return PConnected ? PService.PnFunkNr_Benutzer : -1;
            }
        }
        public static int PnBelegNrPrefix_Benutzer
        {
            get
            {
                return PConnected ? PService.PnBelegNrPrefix_Benutzer : -1;
            }
        }
        public static int PnFremdNr_Ahv
        {
            get
            {
                return PConnected ? PService.PnFremdNr_Ahv : -1;
            }
        }
        public static int PnFremdNr_SozVers
        {
            get
            {
                return PConnected ? PService.PnFremdNr_SozVers : -1;
            }
        }
        public static int PnFremdNr_Pers
        {
            get
            {
                return PConnected ? PService.PnFremdNr_Pers : -1;
            }
        }
        public static int PnFremdNr_Bff
        {
            get
            {
                return PConnected ? PService.PnFremdNr_Bff : -1;
            }
        }
        public static int PnFremdNr_Kanton
        {
            get
            {
                return PConnected ? PService.PnFremdNr_Kanton : -1;
            }
        }
        public static int PnFremdNr_Frepo
        {
            get
            {
                return PConnected ? PService.PnFremdNr_Frepo : -1;
            }
        }
        public static int PnFremdNr_Zar
        {
            get
            {
                return PConnected ? PService.PnFremdNr_Zar : -1;
            }
        }
        public static int PnFremdNr_Zemis
        {
            get
            {
                return PConnected ? PService.PnFremdNr_Zemis : -1;
            }
        }
        /// <summary>
        /// The nine PnFremdNr_ values from PnFremdNr_Ahv to PnFremdNr_8 all read -1 together when
        /// unconnected, so none of them can be told apart there.
        /// </summary>
        public static int PnFremdNr_8
        {
            get
            {
                return PConnected ? PService.PnFremdNr_8 : -1;
            }
        }
        /// <summary>
        /// Start of the object type numbers; like the rest they read -1 when unconnected.
        /// </summary>
        public static int PnObjTypHierRoot
        {
            get
            {
                return PConnected ? PService.PnObjTypHierRoot : -1;
            }
        }
        public static int PnBeruf_Bank
        {
            get
            {
                return PConnected ? PService.PnBeruf_Bank : -1;
            }
        }
        public static int PnKtoTyp_FL_AG
        {
            get
            {
                return PConnected ? PService.PnKtoTyp_FL_AG : -1;
            }
        }
        public static int PnObjTyp_DossierKlientVorm
        {
            get
            {
                return PConnected ? PService.PnObjTyp_DossierKlientVorm : -1;
            }
        }
        /// <summary>
        /// In a chain such as if (t == PnObjTyp_Dokumente) ... else if (t == PnObjTyp_Konto) ...,
        /// an unconnected run sends a t of -1 into the first branch, because every object type
        /// reads -1.
        /// </summary>
        public static int PnObjTyp_Dokumente
        {
            get
            {
                return PConnected ? PService.PnObjTyp_Dokumente : -1;
            }
        }
        public static int PnObjTyp_DossierKlientFuer
        {
            get
            {
                return PConnected ? PService.PnObjTyp_DossierKlientFuer : -1;
            }
        }
        public static int PnObjTyp_DossierKlientAlim
        {
            get
            {
                return PConnected ? PService.PnObjTyp_DossierKlientAlim : -1;
            }
        }
        public static int PnObjTyp_DossierKlientFlue
        {
            get
            {
                return PConnected ? PService.PnObjTyp_DossierKlientFlue : -1;
            }
        }
        public static int PnObjTyp_DossierFluechtSH
        {
            get
            {
                return PConnected ? PService.PnObjTyp_DossierFluechtSH : -1;
            }
        }
        public static int PnObjTyp_DossierNothilfe
        {
            get
            {
                return PConnected ? PService.PnObjTyp_DossierNothilfe : -1;
            }
        }
        public static int PnObjTyp_DossierSHPendenz
        {
            get
            {
                return PConnected ? PService.PnObjTyp_DossierSHPendenz : -1;
            }
        }
        public static int PnObjTyp_DossierBehoerde
        {
            get
            {
                return PConnected ? PService.PnObjTyp_DossierBehoerde : -1;
            }
        }
        public static int PnObjTyp_DossierMandant
        {
            get
            {
                return PConnected ? PService.PnObjTyp_DossierMandant : -1;
            }
        }
        public static int PnObjTyp_Adressdaten
        {
            get
            {
                return PConnected ? PService.PnObjTyp_Adressdaten : -1;
            }
        }
        public static int PnObjTyp_Abrechnung
        {
            get
            {
                return PConnected ? PService.PnObjTyp_Abrechnung : -1;
            }
        }
        public static int PnObjTyp_AbrechPos
        {
            get
            {
                return PConnected ? PService.PnObjTyp_AbrechPos : -1;
            }
        }
        public static int PnObjTyp_KorrAbrech
        {
            get
            {
                return PConnected ? PService.PnObjTyp_KorrAbrech : -1;
            }
        }
        /// <summary>
        /// These are properties, not constants, so they cannot be case labels in a switch; callers
        /// compare them with if chains or when clauses.
        /// </summary>
        public static int PnObjTyp_Aktivitaet
        {
            get
            {
                return PConnected ? PService.PnObjTyp_Aktivitaet : -1;
            }
        }
        public static int PnObjTyp_Anamnese
        {
            get
            {
                return PConnected ? PService.PnObjTyp_Anamnese : -1;
            }
        }
        public static int PnObjTyp_Vermoegen
        {
            get
            {
                return PConnected ? PService.PnObjTyp_Vermoegen : -1;
            }
        }
        public static int PnObjTyp_Arbeitsvertrag
        {
            get
            {
                return PConnected ? PService.PnObjTyp_Arbeitsvertrag : -1;
            }
        }
        public static int PnObjTyp_Aktennotiz
        {
            get
            {
                return PConnected ? PService.PnObjTyp_Aktennotiz : -1;
            }
        }
        public static int PnObjTyp_Antwortbogen
        {
            get
            {
                return PConnected ? PService.PnObjTyp_Antwortbogen : -1;
            }
        }
        public static int PnObjTyp_Sozialvers
        {
            get
            {
                return PConnected ? PService.PnObjTyp_Sozialvers : -1;
            }
        }
        public static int PnObjTyp_Budget
        {
            get
            {
                return PConnected ? PService.PnObjTyp_Budget : -1;
            }
        }
        public static int PnObjTyp_BudgetPos
        {
            get
            {
                return PConnected ? PService.PnObjTyp_BudgetPos : -1;
            }
        }
        public static int PnObjTyp_Buchung
        {
            get
            {
                return PConnected ? PService.PnObjTyp_Buchung : -1;
            }
        }
        public static int PnObjTyp_Darl_vertrag
        {
            get
            {
                return PConnected ? PService.PnObjTyp_Darl_vertrag : -1;
            }
        }
        public static int PnObjTyp_Forderung
        {
            get
            {
                return PConnected ? PService.PnObjTyp_Forderung : -1;
            }
        }
        public static int PnObjTyp_Konto
        {
            get
            {
                return PConnected ? PService.PnObjTyp_Konto : -1;
            }
        }
        public static int PnObjTyp_Kostenart
        {
            get
            {
                return PConnected ? PService.PnObjTyp_Kostenart : -1;
            }
        }
        public static int PnObjTyp_KostentrAbrech
        {
            get
            {
                return PConnected ? PService.PnObjTyp_KostentrAbrech : -1;
            }
        }
        public static int PnObjTyp_Mietvertrag
        {
            get
            {
                return PConnected ? PService.PnObjTyp_Mietvertrag : -1;
            }
        }
        public static int PnObjTyp_Betreibung
        {
            get
            {
                return PConnected ? PService.PnObjTyp_Betreibung : -1;
            }
        }
        public static int PnObjTyp_StrukturElement
        {
            get
            {
                return PConnected ? PService.PnObjTyp_StrukturElement : -1;
            }
        }
        public static int PnObjTyp_Verpflichtung
        {
            get
            {
                return PConnected ? PService.PnObjTyp_Verpflichtung : -1;
            }
        }
        public static int PnObjTyp_Vers_vertrag
        {
            get
            {
                return PConnected ? PService.PnObjTyp_Vers_vertrag : -1;
            }
        }
        public static int PnObjTyp_VWKonto
        {
            get
            {
                return PConnected ? PService.PnObjTyp_VWKonto : -1;
            }
        }
        public static int PnObjTyp_ZahlAusgang
        {
            get
            {
                return PConnected ? PService.PnObjTyp_ZahlAusgang : -1;
            }
        }
        public static int PnObjTyp_ZahlEingang
        {
            get
            {
                return PConnected ? PService.PnObjTyp_ZahlEingang : -1;
            }
        }
        public static int PnObjTyp_Pflegeplatz
        {
            get
            {
                return PConnected ? PService.PnObjTyp_Pflegeplatz : -1;
            }
        }
        public static int PnObjTyp_Beitraege
        {
            get
            {
                return PConnected ? PService.PnObjTyp_Beitraege : -1;
            }
        }
        public static int PnObjTyp_Unterstuetzung
        {
            get
            {
                return PConnected ? PService.PnObjTyp_Unterstuetzung : -1;
            }
        }
        public static int PnObjTyp_Massnahmen
        {
            get
            {
                return PConnected ? PService.PnObjTyp_Massnahmen : -1;
            }
        }
        public static int PnObjTyp_BerPerInd
        {
            get
            {
                return PConnected ? PService.PnObjTyp_BerPerInd : -1;
            }
        }
        /// <summary>
        /// Same -1 fallback; values here are read from the service each time, not cached in this
        /// class.
        /// </summary>
        public static int PnObjTyp_Storno
        {
            get
            {
                return PConnected ? PService.PnObjTyp_Storno : -1;
            }
        }
        public static int PnObjTyp_Alimente
        {
            get
            {
                return PConnected ? PService.PnObjTyp_Alimente : -1;
            }
        }
        public static int PnObjTyp_AlimentePos
        {
            get
            {
                return PConnected ? PService.PnObjTyp_AlimentePos : -1;
            }
        }
        public static int PnObjTyp_Zielvereinbarung
        {
            get
            {
                return PConnected ? PService.PnObjTyp_Zielvereinbarung : -1;
            }
        }
        public static int PnObjTyp_BfsStatistik
        {
            get
            {
                return PConnected ? PService.PnObjTyp_BfsStatistik : -1;
            }
        }
        public static int PnObjTyp_FallfZyklus
        {
            get
            {
                return PConnected ? PService.PnObjTyp_FallfZyklus : -1;
            }
        }
        public static int PnObjTyp_BerichtMassnahme
        {
            get
            {
                return PConnected ? PService.PnObjTyp_BerichtMassnahme : -1;
            }
        }
        public static int PnObjTyp_Passationen
        {
            get
            {
                return PConnected ? PService.PnObjTyp_Passationen : -1;
            }
        }
        public static int PnObjTyp_Abklaerung
        {
            get
            {
                return PConnected ? PService.PnObjTyp_Abklaerung : -1;
            }
        }
        public static int PnObjTyp_Vaterschaftsreg
        {
            get
            {
                return PConnected ? PService.PnObjTyp_Vaterschaftsreg : -1;
            }
        }
        public static int PnObjTyp_Kostengutsprache
        {
            get
            {
                return PConnected ? PService.PnObjTyp_Kostengutsprache : -1;
            }
        }
        public static int PnObjTyp_DossierAsyl
        {
            get
            {
                return PConnected ? PService.PnObjTyp_DossierAsyl : -1;
            }
        }
        public static int PnObjTyp_FremdFinanzierung
        {
            get
            {
                return PConnected ? PService.PnObjTyp_FremdFinanzierung : -1;
            }
        }
        public static int PnObjTyp_Praesenz
        {
            get
            {
                return PConnected ? PService.PnObjTyp_Praesenz : -1;
            }
        }
        public static int PnObjTyp_Verfahrensschritt
        {
            get
            {
                return PConnected ? PService.PnObjTyp_Verfahrensschritt : -1;
            }
        }
        public static int PnObjTyp_Arbeitsvermittlung
        {
            get
            {
                return PConnected ? PService.PnObjTyp_Arbeitsvermittlung : -1;
            }
        }
        public static int PnObjTyp_DienstleistAsyl
        {
            get
            {
                return PConnected ? PService.PnObjTyp_DienstleistAsyl : -1;
            }
        }
        public static int PnObjTyp_Rueckerstattung
        {
            get
            {
                return PConnected ? PService.PnObjTyp_Rueckerstattung : -1;
            }
        }
        public static int PnObjTyp_RueckerstattDirekt
        {
            get
            {
                return PConnected ? PService.PnObjTyp_RueckerstattDirekt : -1;
            }
        }
        public static int PnObjTyp_Verwandtenuntst
        {
            get
            {
                return PConnected ? PService.PnObjTyp_Verwandtenuntst : -1;
            }
        }
        public static int PnObjTyp_Suchtberatung
        {
            get
            {
                return PConnected ? PService.PnObjTyp_Suchtberatung : -1;
            }
        }
        public static int PnObjTyp_Kontrakt
        {
            get
            {
                return PConnected ? PService.PnObjTyp_Kontrakt : -1;
            }
        }
        public static int PnObjTyp_Verfuegung
        {
            get
            {
                return PConnected ? PService.PnObjTyp_Verfuegung : -1;
            }
        }
        public static int PnObjTyp_VerfuegungPos
        {
            get
            {
                return PConnected ? PService.PnObjTyp_VerfuegungPos : -1;
            }
        }
        public static int PnObjTyp_ECase
        {
            get
            {
                return PConnected ? PService.PnObjTyp_ECase : -1;
            }
        }
        public static int PnObjTyp_Belegung
        {
            get
            {
                return PConnected ? PService.PnObjTyp_Belegung : -1;
            }
        }
        public static int PnObjTyp_Rechtstitel
        {
            get
            {
                return PConnected ? PService.PnObjTyp_Rechtstitel : -1;
            }
        }
        public static int PnObjTyp_Verlustschein
        {
            get
            {
                return PConnected ? PService.PnObjTyp_Verlustschein : -1;
            }
        }
        public static int PnObjTyp_DALDERIOUntRodel
        {
            get
            {
                return PConnected ? PService.PnObjTyp_DALDERIOUntRodel : -1;
            }
        }
        public static int PnObjTyp_DossierKonzept
        {
            get
            {
                return PConnected ? PService.PnObjTyp_DossierKonzept : -1;
            }
        }
        public static int PnObjTyp_DossierDruchfuehr
        {
            get
            {
                return PConnected ? PService.PnObjTyp_DossierDruchfuehr : -1;
            }
        }
        public static int PnObjTyp_KursAnmeldung
        {
            get
            {
                return PConnected ? PService.PnObjTyp_KursAnmeldung : -1;
            }
        }
        public static int PnObjTyp_Evaluation
        {
            get
            {
                return PConnected ? PService.PnObjTyp_Evaluation : -1;
            }
        }
        public static int PnObjTyp_ActInfo
        {
            get
            {
                return PConnected ? PService.PnObjTyp_ActInfo : -1;
            }
        }
        public static int PnObjTyp_Partner
        {
            get
            {
                return PConnected ? PService.PnObjTyp_Partner : -1;
            }
        }
        public static int PnObjTyp_PartnerKlientVormFuer
        {
            get
            {
                return PConnected ? PService.PnObjTyp_PartnerKlientVormFuer : -1;
            }
        }
        public static int PnObjTyp_PartnerWohnsitz
        {
            get
            {
                return PConnected ? PService.PnObjTyp_PartnerWohnsitz : -1;
            }
        }
        public static int PnObjTyp_SKBuch
        {
            get
            {
                return PConnected ? PService.PnObjTyp_SKBuch : -1;
            }
        }
        public static int PnObjTyp_Subsidiaritaet
        {
            get
            {
                return PConnected ? PService.PnObjTyp_Subsidiaritaet : -1;
            }
        }
        public static int PnObjTyp_BankKto
        {
            get
            {
                return PConnected ? PService.PnObjTyp_BankKto : -1;
            }
        }
        public static int PnObjTyp_Teilnehmer
        {
            get
            {
                return PConnected ? PService.PnObjTyp_Teilnehmer : -1;
            }
        }
        public static int PnObjTyp_DauerAuftrag
        {
            get
            {
                return PConnected ? PService.PnObjTyp_DauerAuftrag : -1;
            }
        }
        public static int PnObjTyp_DABuchung
        {
            get
            {
                return PConnected ? PService.PnObjTyp_DABuchung : -1;
            }
        }
        public static int PnObjTyp_BfsStatVerzeichnis
        {
            get
            {
                return PConnected ? PService.PnObjTyp_BfsStatVerzeichnis : -1;
            }
        }
        public static int PnObjTyp_Finanzierung
        {
            get
            {
                return PConnected ? PService.PnObjTyp_Finanzierung : -1;
            }
        }
        public static int PnObjTyp_Blink
        {
            get
            {
                return PConnected ? PService.PnObjTyp_Blink : -1;
            }
        }
        public static int PnObjTyp_QuartalsabrImport
        {
            get
            {
                return PConnected ? PService.PnObjTyp_QuartalsabrImport : -1;
            }
        }
        public static int PnObjTyp_FallDokumentation
        {
            get
            {
                return PConnected ? PService.PnObjTyp_FallDokumentation : -1;
            }
        }
        public static int PnObjTyp_Kostenkontrolle
        {
            get
            {
                return PConnected ? PService.PnObjTyp_Kostenkontrolle : -1;
            }
        }
        public static int PnObjTyp_Zahlungsgruppe
        {
            get
            {
                return PConnected ? PService.PnObjTyp_Zahlungsgruppe : -1;
            }
        }
        public static int PnObjTyp_XmlObjekt
        {
            get
            {
                return PConnected ? PService.PnObjTyp_XmlObjekt : -1;
            }
        }
        public static int PnObjTyp_AuszahlungsBlatt
        {
            get
            {
                return PConnected ? PService.PnObjTyp_AuszahlungsBlatt : -1;
            }
        }
        /// <summary>
        /// String counterpart of PnObjTyp_DossierKlientVorm; when unconnected the two read "" and
        /// -1, which carry no information about each other.
        /// </summary>
        public static string PsObjTyp_DossierKlientVorm
        {
            get
            {
                return PConnected ? PService.PsObjTyp_DossierKlientVorm : "";
            }
        }
        public static string PsObjTyp_DossierKlientFuer
        {
            get
            {
                return PConnected ? PService.PsObjTyp_DossierKlientFuer : "";
            }
        }
        public static string PsObjTyp_DossierKlientAlim
        {
            get
            {
                return PConnected ? PService.PsObjTyp_DossierKlientAlim : "";
            }
        }
        public static string PsObjTyp_DossierKlientFlue
        {
            get
            {
                return PConnected ? PService.PsObjTyp_DossierKlientFlue : "";
            }
        }
        public static string PsObjTyp_DossierNothilfe
        {
            get
            {
                return PConnected ? PService.PsObjTyp_DossierNothilfe : "";
            }
        }
        public static string PsObjTyp_DossierSHPendenz
        {
            get
            {
                return PConnected ? PService.PsObjTyp_DossierSHPendenz : "";
            }
        }
        public static string PsObjTyp_DossierBehoerde
        {
            get
            {
                return PConnected ? PService.PsObjTyp_DossierBehoerde : "";
            }
        }
        public static string PsObjTyp_DossierMandant
        {
            get
            {
                return PConnected ? PService.PsObjTyp_DossierMandant : "";
            }
        }
        public static string PsObjTyp_DossierAsyl
        {
            get
            {
                return PConnected ? PService.PsObjTyp_DossierAsyl : "";
            }
        }
        public static string PsObjTyp_DossierFluechtSH
        {
            get
            {
                return PConnected ? PService.PsObjTyp_DossierFluechtSH : "";
            }
        }
        public static string PsObjTyp_Konto
        {
            get
            {
                return PConnected ? PService.PsObjTyp_Konto : "";
            }
        }
        public static string PsObjTyp_Arbeitsvertrag
        {
            get
            {
                return PConnected ? PService.PsObjTyp_Arbeitsvertrag : "";
            }
        }
        public static string PsObjTyp_Aktennotiz
        {
            get
            {
                return PConnected ? PService.PsObjTyp_Aktennotiz : "";
            }
        }
        public static string PsObjTyp_Antwortbogen
        {
            get
            {
                return PConnected ? PService.PsObjTyp_Antwortbogen : "";
            }
        }
        public static string PsObjTyp_Darl_vertrag
        {
            get
            {
                return PConnected ? PService.PsObjTyp_Darl_vertrag : "";
            }
        }
        public static string PsObjTyp_Anamnese
        {
            get
            {
                return PConnected ? PService.PsObjTyp_Anamnese : "";
            }
        }
        public static string PsObjTyp_Budget
        {
            get
            {
                return PConnected ? PService.PsObjTyp_Budget : "";
            }
        }
        public static string PsObjTyp_Vers_vertrag
        {
            get
            {
                return PConnected ? PService.PsObjTyp_Vers_vertrag : "";
            }
        }
        public static string PsObjTyp_Mietvertrag
        {
            get
            {
                return PConnected ? PService.PsObjTyp_Mietvertrag : "";
            }
        }
        public static string PsObjTyp_Betreibung
        {
            get
            {
                return PConnected ? PService.PsObjTyp_Betreibung : "";
            }
        }
        public static string PsObjTyp_Abrechnung
        {
            get
            {
                return PConnected ? PService.PsObjTyp_Abrechnung : "";
            }
        }
        public static string PsObjTyp_KostentrAbrech
        {
            get
            {
                return PConnected ? PService.PsObjTyp_KostentrAbrech : "";
            }
        }
        public static string PsObjTyp_Pflegeplatz
        {
            get
            {
                return PConnected ? PService.PsObjTyp_Pflegeplatz : "";
            }
        }
        public static string PsObjTyp_Beitraege
        {
            get
            {
                return PConnected ? PService.PsObjTyp_Beitraege : "";
            }
        }
        public static string PsObjTyp_Massnahmen
        {
            get
            {
                return PConnected ? PService.PsObjTyp_Massnahmen : "";
            }
        }
        public static string PsObjTyp_Sozialvers
        {
            get
            {
                return PConnected ? PService.PsObjTyp_Sozialvers : "";
            }
        }
        public static string PsObjTyp_Unterstuetzung
        {
            get
            {
                return PConnected ? PService.PsObjTyp_Unterstuetzung : "";
            }
        }
        /// <summary>
        /// "" when unconnected; code that builds a caption from this and PnObjTyp_Dokumente gets an
        /// empty text and -1.
        /// </summary>
        public static string PsObjTyp_Dokumente
        {
            get
            {
                return PConnected ? PService.PsObjTyp_Dokumente : "";
            }
        }
        public static string PsObjTyp_KorrAbrech
        {
            get
            {
                return PConnected ? PService.PsObjTyp_KorrAbrech : "";
            }
        }
        public static string PsObjTyp_Aktivitaet
        {
            get
            {
                return PConnected ? PService.PsObjTyp_Aktivitaet : "";
            }
        }
        public static string PsObjTyp_Vermoegen
        {
            get
            {
                return PConnected ? PService.PsObjTyp_Vermoegen : "";
            }
        }
        public static string PsObjTyp_BerPerInd
        {
            get
            {
                return PConnected ? PService.PsObjTyp_BerPerInd : "";
            }
        }
        public static string PsObjTyp_Zielvereinbarung
        {
            get
            {
                return PConnected ? PService.PsObjTyp_Zielvereinbarung : "";
            }
        }
        public static string PsObjTyp_FremdFinanzierung
        {
            get
            {
                return PConnected ? PService.PsObjTyp_FremdFinanzierung : "";
            }
        }
        public static string PsObjTyp_Praesenz
        {
            get
            {
                return PConnected ? PService.PsObjTyp_Praesenz : "";
            }
        }
        public static string PsObjTyp_Verfahrensschritt
        {
            get
            {
                return PConnected ? PService.PsObjTyp_Verfahrensschritt : "";
            }
        }
        public static string PsObjTyp_Arbeitsvermittlung
        {
            get
            {
                return PConnected ? PService.PsObjTyp_Arbeitsvermittlung : "";
            }
        }
        public static string PsObjTyp_DienstleistAsyl
        {
            get
            {
                return PConnected ? PService.PsObjTyp_DienstleistAsyl : "";
            }
        }
        public static string PsObjTyp_Alimente
        {
            get
            {
                return PConnected ? PService.PsObjTyp_Alimente : "";
            }
        }
        public static string PsObjTyp_AlimentePos
        {
            get
            {
                return PConnected ? PService.PsObjTyp_AlimentePos : "";
            }
        }
        public static string PsObjTyp_Buchung
        {
            get
            {
                return PConnected ? PService.PsObjTyp_Buchung : "";
            }
        }
        public static string PsObjTyp_Verpflichtung
        {
            get
            {
                return PConnected ? PService.PsObjTyp_Verpflichtung : "";
            }
        }
        public static string PsObjTyp_Forderung
        {
            get
            {
                return PConnected ? PService.PsObjTyp_Forderung : "";
            }
        }
        public static string PsObjTyp_BudgetPos
        {
            get
            {
                return PConnected ? PService.PsObjTyp_BudgetPos : "";
            }
        }
        public static string PsObjTyp_AbrechPos
        {
            get
            {
                return PConnected ? PService.PsObjTyp_AbrechPos : "";
            }
        }
        public static string PsObjTyp_VWKonto
        {
            get
            {
                return PConnected ? PService.PsObjTyp_VWKonto : "";
            }
        }
        public static string PsObjTyp_Kostenart
        {
            get
            {
                return PConnected ? PService.PsObjTyp_Kostenart : "";
            }
        }
        public static string PsObjTyp_ZahlAusgang
        {
            get
            {
                return PConnected ? PService.PsObjTyp_ZahlAusgang : "";
            }
        }
        public static string PsObjTyp_ZahlEingang
        {
            get
            {
                return PConnected ? PService.PsObjTyp_ZahlEingang : "";
            }
        }
        public static string PsObjTyp_BfsStatistik
        {
            get
            {
                return PConnected ? PService.PsObjTyp_BfsStatistik : "";
            }
        }
        public static string PsObjTyp_FallfZyklus
        {
            get
            {
                return PConnected ? PService.PsObjTyp_FallfZyklus : "";
            }
        }
        public static string PsObjTyp_BerichtMassnahme
        {
            get
            {
                return PConnected ? PService.PsObjTyp_BerichtMassnahme : "";
            }
        }
        public static string PsObjTyp_Passationen
        {
            get
            {
                return PConnected ? PService.PsObjTyp_Passationen : "";
            }
        }
        public static string PsObjTyp_Abklaerung
        {
            get
            {
                return PConnected ? PService.PsObjTyp_Abklaerung : "";
            }
        }
        public static string PsObjTyp_Vaterschaftsreg
        {
            get
            {
                return PConnected ? PService.PsObjTyp_Vaterschaftsreg : "";
            }
        }
        public static string PsObjTyp_Kostengutsprache
        {
            get
            {
                return PConnected ? PService.PsObjTyp_Kostengutsprache : "";
            }
        }
        public static string PsObjTyp_Rueckerstattung
        {
            get
            {
                return PConnected ? PService.PsObjTyp_Rueckerstattung : "";
            }
        }
        public static string PsObjTyp_Verwandtenuntst
        {
            get
            {
                return PConnected ? PService.PsObjTyp_Verwandtenuntst : "";
            }
        }
        public static string PsObjTyp_Suchtberatung
        {
            get
            {
                return PConnected ? PService.PsObjTyp_Suchtberatung : "";
            }
        }
        public static string PsObjTyp_Kontrakt
        {
            get
            {
                return PConnected ? PService.PsObjTyp_Kontrakt : "";
            }
        }
        public static string PsObjTyp_Verfuegung
        {
            get
            {
                return PConnected ? PService.PsObjTyp_Verfuegung : "";
            }
        }
        public static string PsObjTyp_VerfuegungPos
        {
            get
            {
                return PConnected ? PService.PsObjTyp_VerfuegungPos : "";
            }
        }
        public static string PsObjTyp_ECase
        {
            get
            {
                return PConnected ? PService.PsObjTyp_ECase : "";
            }
        }
        public static string PsObjTyp_Belegung
        {
            get
            {
                return PConnected ? PService.PsObjTyp_Belegung : "";
            }
        }
        public static string PsObjTyp_Verlustschein
        {
            get
            {
                return PConnected ? PService.PsObjTyp_Verlustschein : "";
            }
        }
        public static string PsObjTyp_DALDERIOUntRodel
        {
            get
            {
                return PConnected ? PService.PsObjTyp_DALDERIOUntRodel : "";
            }
        }
        public static string PsObjTyp_DossierKonzept
        {
            get
            {
                return PConnected ? PService.PsObjTyp_DossierKonzept : "";
            }
        }
        public static string PsObjTyp_DossierDruchfuehr
        {
            get
            {
                return PConnected ? PService.PsObjTyp_DossierDruchfuehr : "";
            }
        }
        public static string PsObjTyp_KursAnmeldung
        {
            get
            {
                return PConnected ? PService.PsObjTyp_KursAnmeldung : "";
            }
        }
        public static string PsObjTyp_Evaluation
        {
            get
            {
                return PConnected ? PService.PsObjTyp_Evaluation : "";
            }
        }
        public static string PsObjTyp_ActInfo
        {
            get
            {
                return PConnected ? PService.PsObjTyp_ActInfo : "";
            }
        }
        public static string PsObjTyp_Partner
        {
            get
            {
                return PConnected ? PService.PsObjTyp_Partner : "";
            }
        }
        public static string PsObjTyp_PartnerKlientVormFuer
        {
            get
            {
                return PConnected ? PService.PsObjTyp_PartnerKlientVormFuer : "";
            }
        }
        public static string PsObjTyp_PartnerWohnsitz
        {
            get
            {
                return PConnected ? PService.PsObjTyp_PartnerWohnsitz : "";
            }
        }
        public static string PsObjTyp_SKBuch
        {
            get
            {
                return PConnected ? PService.PsObjTyp_SKBuch : "";
            }
        }
        public static string PsObjTyp_Subsidiaritaet
        {
            get
            {
                return PConnected ? PService.PsObjTyp_Subsidiaritaet : "";
            }
        }
        public static string PsObjTyp_Finanzierung
        {
            get
            {
                return PConnected ? PService.PsObjTyp_Finanzierung : "";
            }
        }
        public static string PsObjTyp_Blink
        {
            get
            {
                return PConnected ? PService.PsObjTyp_Blink : "";
            }
        }
        public static string PsObjTyp_QuartalsabrImport
        {
            get
            {
                return PConnected ? PService.PsObjTyp_QuartalsabrImport : "";
            }
        }
        public static string PsObjTyp_FallDokumentation
        {
            get
            {
                return PConnected ? PService.PsObjTyp_FallDokumentation : "";
            }
        }
        public static string PsObjTyp_Kostenkontrolle
        {
            get
            {
                return PConnected ? PService.PsObjTyp_Kostenkontrolle : "";
            }
        }
        public static string PsObjTyp_XmlObjekt
        {
            get
            {
                return PConnected ? PService.PsObjTyp_XmlObjekt : "";
            }
        }
        /// <summary>
        /// The PnPaTyp values below all read -1 when unconnected, so a partner of any type compares
        /// equal to every one of them if its stored type is -1.
        /// </summary>
        public static int PnPaTypKlient
        {
            get
            {
                return PConnected ? PService.PnPaTypKlient : -1;
            }
        }
        public static int PnPaTypMitarbeiter
        {
            get
            {
                return PConnected ? PService.PnPaTypMitarbeiter : -1;
            }
        }
        public static int PnPaTypBank
        {
            get
            {
                return PConnected ? PService.PnPaTypBank : -1;
            }
        }
        public static int PnPaTypVormund
        {
            get
            {
                return PConnected ? PService.PnPaTypVormund : -1;
            }
        }
        public static int PnPaTypDritte
        {
            get
            {
                return PConnected ? PService.PnPaTypDritte : -1;
            }
        }
        public static int PnPaTypGemeinde
        {
            get
            {
                return PConnected ? PService.PnPaTypGemeinde : -1;
            }
        }
        public static int PnPaTypBehoerde
        {
            get
            {
                return PConnected ? PService.PnPaTypBehoerde : -1;
            }
        }
        public static int PnPaTypKontaktperson
        {
            get
            {
                return PConnected ? PService.PnPaTypKontaktperson : -1;
            }
        }
        public static int PnPaTypMandant
        {
            get
            {
                return PConnected ? PService.PnPaTypMandant : -1;
            }
        }
        /// <summary>
        /// Read from the service on each access; unlike the fixed type codes around it, nothing
        /// here marks this one as constant.
        /// </summary>
        public static int PnPaTypSelected
        {
            get
            {
                return PConnected ? PService.PnPaTypSelected : -1;
            }
        }
        public static int PnPaTypOhneEigeneAdresse
        {
            get
            {
                return PConnected ? PService.PnPaTypOhneEigeneAdresse : -1;
            }
        }
        public static int PnPaTypAlimSchuldner
        {
            get
            {
                return PConnected ? PService.PnPaTypAlimSchuldner : -1;
            }
        }
        public static int PnPaTypPrivMandatstr
        {
            get
            {
                return PConnected ? PService.PnPaTypPrivMandatstr : -1;
            }
        }
        public static int PnPaTypAngehoerige
        {
            get
            {
                return PConnected ? PService.PnPaTypAngehoerige : -1;
            }
        }
        public static int PnPaTypGesellschaft
        {
            get
            {
                return PConnected ? PService.PnPaTypGesellschaft : -1;
            }
        }
        /// <summary>
        /// Start of the PnPaObjRolle_ values; all read -1 together when unconnected.
        /// </summary>
        public static int PnPaObjRolle_Absender
        {
            get
            {
                return PConnected ? PService.PnPaObjRolle_Absender : -1;
            }
        }
        public static int PnPaObjRolle_Anamnesenehmer
        {
            get
            {
                return PConnected ? PService.PnPaObjRolle_Anamnesenehmer : -1;
            }
        }
        public static int PnPaObjRolle_Vermoegender
        {
            get
            {
                return PConnected ? PService.PnPaObjRolle_Vermoegender : -1;
            }
        }
        public static int PnPaObjRolle_Anamneseersteller
        {
            get
            {
                return PConnected ? PService.PnPaObjRolle_Anamneseersteller : -1;
            }
        }
        public static int PnPaObjRolle_Arbeitgeber
        {
            get
            {
                return PConnected ? PService.PnPaObjRolle_Arbeitgeber : -1;
            }
        }
        public static int PnPaObjRolle_Arbeitnehmer
        {
            get
            {
                return PConnected ? PService.PnPaObjRolle_Arbeitnehmer : -1;
            }
        }
        public static int PnPaObjRolle_Betrifft
        {
            get
            {
                return PConnected ? PService.PnPaObjRolle_Betrifft : -1;
            }
        }
        public static int PnPaObjRolle_Betreuung
        {
            get
            {
                return PConnected ? PService.PnPaObjRolle_Betreuung : -1;
            }
        }
        public static int PnPaObjRolle_Budgetnehmer
        {
            get
            {
                return PConnected ? PService.PnPaObjRolle_Budgetnehmer : -1;
            }
        }
        public static int PnPaObjRolle_Budgetersteller
        {
            get
            {
                return PConnected ? PService.PnPaObjRolle_Budgetersteller : -1;
            }
        }
        public static int PnPaObjRolle_Beihilfenehmer
        {
            get
            {
                return PConnected ? PService.PnPaObjRolle_Beihilfenehmer : -1;
            }
        }
        public static int PnPaObjRolle_Beihilfegeber
        {
            get
            {
                return PConnected ? PService.PnPaObjRolle_Beihilfegeber : -1;
            }
        }
        public static int PnPaObjRolle_DossierTraeger
        {
            get
            {
                return PConnected ? PService.PnPaObjRolle_DossierTraeger : -1;
            }
        }
        public static int PnPaObjRolle_Darlehensnehmer
        {
            get
            {
                return PConnected ? PService.PnPaObjRolle_Darlehensnehmer : -1;
            }
        }
        public static int PnPaObjRolle_Darlehensgeber
        {
            get
            {
                return PConnected ? PService.PnPaObjRolle_Darlehensgeber : -1;
            }
        }
        public static int PnPaObjRolle_Empfaenger
        {
            get
            {
                return PConnected ? PService.PnPaObjRolle_Empfaenger : -1;
            }
        }
        public static int PnPaObjRolle_FamOberhaupt
        {
            get
            {
                return PConnected ? PService.PnPaObjRolle_FamOberhaupt : -1;
            }
        }
        public static int PnPaObjRolle_Gepflegter
        {
            get
            {
                return PConnected ? PService.PnPaObjRolle_Gepflegter : -1;
            }
        }
        public static int PnPaObjRolle_ImGleiHausLeb
        {
            get
            {
                return PConnected ? PService.PnPaObjRolle_ImGleiHausLeb : -1;
            }
        }
        public static int PnPaObjRolle_Kontoinhaber
        {
            get
            {
                return PConnected ? PService.PnPaObjRolle_Kontoinhaber : -1;
            }
        }
        public static int PnPaObjRolle_Leistungsempfaenger
        {
            get
            {
                return PConnected ? PService.PnPaObjRolle_Leistungsempfaenger : -1;
            }
        }
        public static int PnPaObjRolle_Leistungserbringer
        {
            get
            {
                return PConnected ? PService.PnPaObjRolle_Leistungserbringer : -1;
            }
        }
        public static int PnPaObjRolle_Mieter
        {
            get
            {
                return PConnected ? PService.PnPaObjRolle_Mieter : -1;
            }
        }
        public static int PnPaObjRolle_Pfleger
        {
            get
            {
                return PConnected ? PService.PnPaObjRolle_Pfleger : -1;
            }
        }
        public static int PnPaObjRolle_Sozialversicherter
        {
            get
            {
                return PConnected ? PService.PnPaObjRolle_Sozialversicherter : -1;
            }
        }
        public static int PnPaObjRolle_Sozialversicherer
        {
            get
            {
                return PConnected ? PService.PnPaObjRolle_Sozialversicherer : -1;
            }
        }
        public static int PnPaObjRolle_Unterhaltspflichtiger
        {
            get
            {
                return PConnected ? PService.PnPaObjRolle_Unterhaltspflichtiger : -1;
            }
        }
        public static int PnPaObjRolle_UnterstNehmer
        {
            get
            {
                return PConnected ? PService.PnPaObjRolle_UnterstNehmer : -1;
            }
        }
        public static int PnPaObjRolle_UnterstGeber
        {
            get
            {
                return PConnected ? PService.PnPaObjRolle_UnterstGeber : -1;
            }
        }
        public static int PnPaObjRolle_Versicherer
        {
            get
            {
                return PConnected ? PService.PnPaObjRolle_Versicherer : -1;
            }
        }
        public static int PnPaObjRolle_Vermieter
        {
            get
            {
                return PConnected ? PService.PnPaObjRolle_Vermieter : -1;
            }
        }
        public static int PnPaObjRolle_Versicherter
        {
            get
            {
                return PConnected ? PService.PnPaObjRolle_Versicherter : -1;
            }
        }
        public static int PnPaObjRolle_ZustGemeinde
        {
            get
            {
                return PConnected ? PService.PnPaObjRolle_ZustGemeinde : -1;
            }
        }
        public static int PnPaObjRolle_Glaeubiger
        {
            get
            {
                return PConnected ? PService.PnPaObjRolle_Glaeubiger : -1;
            }
        }
        public static int PnPaObjRolle_Schuldner
        {
            get
            {
                return PConnected ? PService.PnPaObjRolle_Schuldner : -1;
            }
        }
        public static int PnPaObjRolle_Betreibungsamt
        {
            get
            {
                return PConnected ? PService.PnPaObjRolle_Betreibungsamt : -1;
            }
        }
        public static int PnPaObjRolle_KontoSchuldner
        {
            get
            {
                return PConnected ? PService.PnPaObjRolle_KontoSchuldner : -1;
            }
        }
        /// <summary>
        /// Spelled PnPaObjRole_ rather than PnPaObjRolle_, so a search for the longer prefix misses
        /// this member and the next one.
        /// </summary>
        public static int PnPaObjRole_KgutsprAntragst
        {
            get
            {
                return PConnected ? PService.PnPaObjRole_KgutsprAntragst : -1;
            }
        }
        public static int PnPaObjRole_KgutsprEmpfaenger
        {
            get
            {
                return PConnected ? PService.PnPaObjRole_KgutsprEmpfaenger : -1;
            }
        }
        public static int PnPaObjRolle_Praesenzinhaber
        {
            get
            {
                return PConnected ? PService.PnPaObjRolle_Praesenzinhaber : -1;
            }
        }
        public static int PnPaObjRolle_VerrAlimente
        {
            get
            {
                return PConnected ? PService.PnPaObjRolle_VerrAlimente : -1;
            }
        }
        public static int PnPaObjRolle_VerrAlimenteAsyl
        {
            get
            {
                return PConnected ? PService.PnPaObjRolle_VerrAlimenteAsyl : -1;
            }
        }
        public static int PnPaObjRolle_Symptomtraeger
        {
            get
            {
                return PConnected ? PService.PnPaObjRolle_Symptomtraeger : -1;
            }
        }
        /// <summary>
        /// PnPaObjRolle_Adresse_1 through PnPaObjRolle_Adresse_10 are ten separate service members;
        /// all read -1 when unconnected.
        /// </summary>
        public static int PnPaObjRolle_Adresse_1
        {
            get
            {
                return PConnected ? PService.PnPaObjRolle_Adresse_1 : -1;
            }
        }
        public static int PnPaObjRolle_Adresse_2
        {
            get
            {
                return PConnected ? PService.PnPaObjRolle_Adresse_2 : -1;
            }
        }
        public static int PnPaObjRolle_Adresse_3
        {
            get
            {
                return PConnected ? PService.PnPaObjRolle_Adresse_3 : -1;
            }
        }
        public static int PnPaObjRolle_Adresse_4
        {
            get
            {
                return PConnected ? PService.PnPaObjRolle_Adresse_4 : -1;
            }
        }
        public static int PnPaObjRolle_Adresse_5
        {
            get
            {
                return PConnected ? PService.PnPaObjRolle_Adresse_5 : -1;
            }
        }
        public static int PnPaObjRolle_Adresse_6
        {
            get
            {
                return PConnected ? PService.PnPaObjRolle_Adresse_6 : -1;
            }
        }
        public static int PnPaObjRolle_Adresse_7
        {
            get
            {
                return PConnected ? PService.PnPaObjRolle_Adresse_7 : -1;
            }
        }
        public static int PnPaObjRolle_Adresse_8
        {
            get
            {
                return PConnected ? PService.PnPaObjRolle_Adresse_8 : -1;
            }
        }
        public static int PnPaObjRolle_Adresse_9
        {
            get
            {
                return PConnected ? PService.PnPaObjRolle_Adresse_9 : -1;
            }
        }
        public static int PnPaObjRolle_Adresse_10
        {
            get
            {
                return PConnected ? PService.PnPaObjRolle_Adresse_10 : -1;
            }
        }
        public static int PnPaObjRolle_Betreibung_Betreibungsamt
        {
            get
            {
                return PConnected ? PService.PnPaObjRolle_Betreibung_Betreibungsamt : -1;
            }
        }
        public static int PnPaObjRolle_Betreibung_Konkursamt
        {
            get
            {
                return PConnected ? PService.PnPaObjRolle_Betreibung_Konkursamt : -1;
            }
        }
        public static int PnPaObjRolle_Betreibung_RechtseroeffGericht
        {
            get
            {
                return PConnected ? PService.PnPaObjRolle_Betreibung_RechtseroeffGericht : -1;
            }
        }
        public static int PnPaObjRolle_Betreibung_Vertreter
        {
            get
            {
                return PConnected ? PService.PnPaObjRolle_Betreibung_Vertreter : -1;
            }
        }
        public static int PnPaObjRolle_Betreibung_PolGemeinde
        {
            get
            {
                return PConnected ? PService.PnPaObjRolle_Betreibung_PolGemeinde : -1;
            }
        }
        public static int PnPaObjRolle_GruppenGesellschaft
        {
            get
            {
                return PConnected ? PService.PnPaObjRolle_GruppenGesellschaft : -1;
            }
        }
        public static int PnPaObjRolle_Mitarbeiter_Intern
        {
            get
            {
                return PConnected ? PService.PnPaObjRolle_Mitarbeiter_Intern : -1;
            }
        }
        public static int PnPaObjRolle_Mitarbeiter_Extern
        {
            get
            {
                return PConnected ? PService.PnPaObjRolle_Mitarbeiter_Extern : -1;
            }
        }
        /// <summary>
        /// The PnPaPaRolle_ numbers here sit apart from PsPaPaRolleEhegatte and PsPaPaRolleKind
        /// earlier, which are strings with "" as fallback.
        /// </summary>
        public static int PnPaPaRolle_Bankverb
        {
            get
            {
                return PConnected ? PService.PnPaPaRolle_Bankverb : -1;
            }
        }
        public static int PnPaPaRolle_ZustGemeinde
        {
            get
            {
                return PConnected ? PService.PnPaPaRolle_ZustGemeinde : -1;
            }
        }
        public static int PnPaPaRolle_IGHL
        {
            get
            {
                return PConnected ? PService.PnPaPaRolle_IGHL : -1;
            }
        }
        public static int PnDossierKopfquote
        {
            get
            {
                return PConnected ? PService.PnDossierKopfquote : -1;
            }
        }
        public static int PnET_Bilanzgruppe
        {
            get
            {
                return PConnected ? PService.PnET_Bilanzgruppe : -1;
            }
        }
        public static int PnET_Erfolgsgruppe
        {
            get
            {
                return PConnected ? PService.PnET_Erfolgsgruppe : -1;
            }
        }
        public static int PnET_Hilfsgruppe
        {
            get
            {
                return PConnected ? PService.PnET_Hilfsgruppe : -1;
            }
        }
        public static int PnET_Konto
        {
            get
            {
                return PConnected ? PService.PnET_Konto : -1;
            }
        }
        public static int PnET_Kostenart
        {
            get
            {
                return PConnected ? PService.PnET_Kostenart : -1;
            }
        }
        public static int PnVW_KTO_TYP_AUFW
        {
            get
            {
                return PConnected ? PService.PnVW_KTO_TYP_AUFW : -1;
            }
        }
        public static int PnVW_KTO_TYP_ERTR
        {
            get
            {
                return PConnected ? PService.PnVW_KTO_TYP_ERTR : -1;
            }
        }
        public static int PnVW_KTO_TYP_ZV
        {
            get
            {
                return PConnected ? PService.PnVW_KTO_TYP_ZV : -1;
            }
        }
        public static int PnVW_KTO_TYP_SK
        {
            get
            {
                return PConnected ? PService.PnVW_KTO_TYP_SK : -1;
            }
        }
        public static int PnVW_KTO_TYP_HK
        {
            get
            {
                return PConnected ? PService.PnVW_KTO_TYP_HK : -1;
            }
        }
        /// <summary>
        /// No n prefix in the name, yet the type is int and the fallback is -1 like the Pn members.
        /// </summary>
        public static int PVW_KTO_JAHR
        {
            get
            {
                return PConnected ? PService.PVW_KTO_JAHR : -1;
            }
        }
        /// <summary>
        /// The five PnBIZ_ values read -1 together when unconnected.
        /// </summary>
        public static int PnBIZ_AKTIV
        {
            get
            {
                return PConnected ? PService.PnBIZ_AKTIV : -1;
            }
        }
        public static int PnBIZ_PASSIV
        {
            get
            {
                return PConnected ? PService.PnBIZ_PASSIV : -1;
            }
        }
        public static int PnBIZ_AUFWAND
        {
            get
            {
                return PConnected ? PService.PnBIZ_AUFWAND : -1;
            }
        }
        public static int PnBIZ_ERTRAG
        {
            get
            {
                return PConnected ? PService.PnBIZ_ERTRAG : -1;
            }
        }
        public static int PnBIZ_HILFE
        {
            get
            {
                return PConnected ? PService.PnBIZ_HILFE : -1;
            }
        }
        /// <summary>
        /// The three PnLIQ_ values read -1 together when unconnected.
        /// </summary>
        public static int PnLIQ_KURZ
        {
            get
            {
                return PConnected ? PService.PnLIQ_KURZ : -1;
            }
        }
        public static int PnLIQ_MITTEL
        {
            get
            {
                return PConnected ? PService.PnLIQ_MITTEL : -1;
            }
        }
        public static int PnLIQ_LANG
        {
            get
            {
                return PConnected ? PService.PnLIQ_LANG : -1;
            }
        }
        public static int PnAdrNWRolle_ZahlAdr
        {
            get
            {
                return PConnected ? PService.PnAdrNWRolle_ZahlAdr : -1;
            }
        }
        public static int PnAdrNWRolle_ALGL
        {
            get
            {
                return PConnected ? PService.PnAdrNWRolle_ALGL : -1;
            }
        }
        public static int PnAdrNWRolle_ALGL2
        {
            get
            {
                return PConnected ? PService.PnAdrNWRolle_ALGL2 : -1;
            }
        }
        /// <summary>
        /// The three PnABRECH_STAT_ values compare equal to each other when unconnected, since all
        /// are -1.
        /// </summary>
        public static int PnABRECH_STAT_OFFEN
        {
            get
            {
                return PConnected ? PService.PnABRECH_STAT_OFFEN : -1;
            }
        }
        public static int PnABRECH_STAT_TEILERL
        {
            get
            {
                return PConnected ? PService.PnABRECH_STAT_TEILERL : -1;
            }
        }
        public static int PnABRECH_STAT_ERL
        {
            get
            {
                return PConnected ? PService.PnABRECH_STAT_ERL : -1;
            }
        }
        /// <summary>
        /// The five PnFVZEZA_ values share the -1 fallback, so a status test against any of them
        /// cannot separate states on that path.
        /// </summary>
        public static int PnFVZEZA_Offen
        {
            get
            {
                return PConnected ? PService.PnFVZEZA_Offen : -1;
            }
        }
        public static int PnFVZEZA_Teilerledigt
        {
            get
            {
                return PConnected ? PService.PnFVZEZA_Teilerledigt : -1;
            }
        }
        public static int PnFVZEZA_Erledigt
        {
            get
            {
                return PConnected ? PService.PnFVZEZA_Erledigt : -1;
            }
        }
        public static int PnFVZEZA_Storniert
        {
            get
            {
                return PConnected ? PService.PnFVZEZA_Storniert : -1;
            }
        }
        public static int PnFVZEZA_Ausgebucht
        {
            get
            {
                return PConnected ? PService.PnFVZEZA_Ausgebucht : -1;
            }
        }
        public static int PnZT_ART_GRP_Ford
        {
            get
            {
                return PConnected ? PService.PnZT_ART_GRP_Ford : -1;
            }
        }
        public static int PnZT_ART_GRP_Verp
        {
            get
            {
                return PConnected ? PService.PnZT_ART_GRP_Verp : -1;
            }
        }
        public static int PnZT_STAT_PEND
        {
            get
            {
                return PConnected ? PService.PnZT_STAT_PEND : -1;
            }
        }
        public static int PnZT_STAT_ERST
        {
            get
            {
                return PConnected ? PService.PnZT_STAT_ERST : -1;
            }
        }
        public static int PnZT_STAT_EINGEL
        {
            get
            {
                return PConnected ? PService.PnZT_STAT_EINGEL : -1;
            }
        }
        public static int PnZT_ART_VERR_EING
        {
            get
            {
                return PConnected ? PService.PnZT_ART_VERR_EING : -1;
            }
        }
        public static int PnZT_ART_VERR_AUSG
        {
            get
            {
                return PConnected ? PService.PnZT_ART_VERR_AUSG : -1;
            }
        }
        public static int PnZT_VERARB_SAD
        {
            get
            {
                return PConnected ? PService.PnZT_VERARB_SAD : -1;
            }
        }
        public static int PnZT_VERARB_DTA
        {
            get
            {
                return PConnected ? PService.PnZT_VERARB_DTA : -1;
            }
        }
        public static int PnZT_VERARB_DALDERIO
        {
            get
            {
                return PConnected ? PService.PnZT_VERARB_DALDERIO : -1;
            }
        }
        public static int PnZT_VERARB_ESR
        {
            get
            {
                return PConnected ? PService.PnZT_VERARB_ESR : -1;
            }
        }
        public static int PnZT_VERARB_ASR
        {
            get
            {
                return PConnected ? PService.PnZT_VERARB_ASR : -1;
            }
        }
        public static int PnZT_VERARB_UEBERW
        {
            get
            {
                return PConnected ? PService.PnZT_VERARB_UEBERW : -1;
            }
        }
        public static int PnZT_VERARB_BC_KK
        {
            get
            {
                return PConnected ? PService.PnZT_VERARB_BC_KK : -1;
            }
        }
        public static int PnZT_VERARB_ASR_KK
        {
            get
            {
                return PConnected ? PService.PnZT_VERARB_ASR_KK : -1;
            }
        }
        public static int PnZT_ART_UEBERWEISUNG
        {
            get
            {
                return PConnected ? PService.PnZT_ART_UEBERWEISUNG : -1;
            }
        }
        /// <summary>
        /// The four PnAUSZ_ values also read -1 together when unconnected.
        /// </summary>
        public static int PnAUSZ_Offen
        {
            get
            {
                return PConnected ? PService.PnAUSZ_Offen : -1;
            }
        }
        public static int PnAUSZ_Teilerledigt
        {
            get
            {
                return PConnected ? PService.PnAUSZ_Teilerledigt : -1;
            }
        }
        public static int PnAUSZ_Erledigt
        {
            get
            {
                return PConnected ? PService.PnAUSZ_Erledigt : -1;
            }
        }
        public static int PnAUSZ_Storniert
        {
            get
            {
                return PConnected ? PService.PnAUSZ_Storniert : -1;
            }
        }
        /// <summary>
        /// PBS_GRP_FO through PBS_GRP_GU are six service members typed int despite lacking the n
        /// prefix.
        /// </summary>
        public static int PBS_GRP_FO
        {
            get
            {
                return PConnected ? PService.PBS_GRP_FO : -1;
            }
        }
        public static int PBS_GRP_VP
        {
            get
            {
                return PConnected ? PService.PBS_GRP_VP : -1;
            }
        }
        public static int PBS_GRP_ZE
        {
            get
            {
                return PConnected ? PService.PBS_GRP_ZE : -1;
            }
        }
        public static int PBS_GRP_ZA
        {
            get
            {
                return PConnected ? PService.PBS_GRP_ZA : -1;
            }
        }
        public static int PBS_GRP_BE
        {
            get
            {
                return PConnected ? PService.PBS_GRP_BE : -1;
            }
        }
        public static int PBS_GRP_GU
        {
            get
            {
                return PConnected ? PService.PBS_GRP_GU : -1;
            }
        }
        public static int PBS_ART_KK
        {
            get
            {
                return PConnected ? PService.PBS_ART_KK : -1;
            }
        }
        public static int PBS_ART_VW_2
        {
            get
            {
                return PConnected ? PService.PBS_ART_VW_2 : -1;
            }
        }
        public static int PBS_ART_KV
        {
            get
            {
                return PConnected ? PService.PBS_ART_KV : -1;
            }
        }
        public static int PBS_ART_VW_1
        {
            get
            {
                return PConnected ? PService.PBS_ART_VW_1 : -1;
            }
        }
        public static int PnBUCH_ART_EB
        {
            get
            {
                return PConnected ? PService.PnBUCH_ART_EB : -1;
            }
        }
        public static int PnBUCH_ART_SB
        {
            get
            {
                return PConnected ? PService.PnBUCH_ART_SB : -1;
            }
        }
        public static int PnBUCH_ART_UB
        {
            get
            {
                return PConnected ? PService.PnBUCH_ART_UB : -1;
            }
        }
        /// <summary>
        /// The five PnBUCH_STAT_ values read -1 together when unconnected.
        /// </summary>
        public static int PnBUCH_STAT_PEND
        {
            get
            {
                return PConnected ? PService.PnBUCH_STAT_PEND : -1;
            }
        }
        public static int PnBUCH_STAT_OFFEN
        {
            get
            {
                return PConnected ? PService.PnBUCH_STAT_OFFEN : -1;
            }
        }
        public static int PnBUCH_STAT_ERL
        {
            get
            {
                return PConnected ? PService.PnBUCH_STAT_ERL : -1;
            }
        }
        public static int PnBUCH_STAT_AUSGEB
        {
            get
            {
                return PConnected ? PService.PnBUCH_STAT_AUSGEB : -1;
            }
        }
        public static int PnBUCH_STAT_STORN
        {
            get
            {
                return PConnected ? PService.PnBUCH_STAT_STORN : -1;
            }
        }
        public static int PnBEL_NUM_ZEN_AUT
        {
            get
            {
                return PConnected ? PService.PnBEL_NUM_ZEN_AUT : -1;
            }
        }
        public static int PnBEL_NUM_ZEN_MAN
        {
            get
            {
                return PConnected ? PService.PnBEL_NUM_ZEN_MAN : -1;
            }
        }
        public static int PnBEL_NUM_IND
        {
            get
            {
                return PConnected ? PService.PnBEL_NUM_IND : -1;
            }
        }
        public static int PnBEL_NUM_BELEG_KREIS
        {
            get
            {
                return PConnected ? PService.PnBEL_NUM_BELEG_KREIS : -1;
            }
        }
        public static int PnBP_ZEN
        {
            get
            {
                return PConnected ? PService.PnBP_ZEN : -1;
            }
        }
        public static int PnBP_IND
        {
            get
            {
                return PConnected ? PService.PnBP_IND : -1;
            }
        }
        public static int PnArtikel_Art_Einnahme
        {
            get
            {
                return PConnected ? PService.PnArtikel_Art_Einnahme : -1;
            }
        }
        public static int PnArtikel_Art_Ausgabe
        {
            get
            {
                return PConnected ? PService.PnArtikel_Art_Ausgabe : -1;
            }
        }
        public static int PnArtikel_Art_Abzug
        {
            get
            {
                return PConnected ? PService.PnArtikel_Art_Abzug : -1;
            }
        }
        public static int PnArtikel_Art_Saldo
        {
            get
            {
                return PConnected ? PService.PnArtikel_Art_Saldo : -1;
            }
        }
        /// <summary>
        /// PnStatusAktiv and PnStatusInaktiv both read -1 when unconnected, so a record cannot be
        /// told active from inactive by comparing with them on that path.
        /// </summary>
        public static int PnStatusAktiv
        {
            get
            {
                return PConnected ? PService.PnStatusAktiv : -1;
            }
        }
        public static int PnStatusInaktiv
        {
            get
            {
                return PConnected ? PService.PnStatusInaktiv : -1;
            }
        }
        public static int PnPAUSCHAL
        {
            get
            {
                return PConnected ? PService.PnPAUSCHAL : -1;
            }
        }
        public static int PnPRO_PERSON
        {
            get
            {
                return PConnected ? PService.PnPRO_PERSON : -1;
            }
        }
        public static int PnBUCH_SCH_SOLL_SALDO
        {
            get
            {
                return PConnected ? PService.PnBUCH_SCH_SOLL_SALDO : -1;
            }
        }
        public static int PnBUCH_SCH_SAD_UMB
        {
            get
            {
                return PConnected ? PService.PnBUCH_SCH_SAD_UMB : -1;
            }
        }
        public static int PnBUCH_SCH_DTA_UMB
        {
            get
            {
                return PConnected ? PService.PnBUCH_SCH_DTA_UMB : -1;
            }
        }
        public static int PnBUCH_SCH_ASR_UMB
        {
            get
            {
                return PConnected ? PService.PnBUCH_SCH_ASR_UMB : -1;
            }
        }
        public static int PnBUCH_SCH_BC_UMB
        {
            get
            {
                return PConnected ? PService.PnBUCH_SCH_BC_UMB : -1;
            }
        }
        public static int PnBUCH_SCH_FO_UMB
        {
            get
            {
                return PConnected ? PService.PnBUCH_SCH_FO_UMB : -1;
            }
        }
        public static int PnBUCH_SCH_VP_UMB
        {
            get
            {
                return PConnected ? PService.PnBUCH_SCH_VP_UMB : -1;
            }
        }
        public static int PnBUCH_SCH_DIFF_S
        {
            get
            {
                return PConnected ? PService.PnBUCH_SCH_DIFF_S : -1;
            }
        }
        public static int PnBUCH_SCH_VERR_AUSG
        {
            get
            {
                return PConnected ? PService.PnBUCH_SCH_VERR_AUSG : -1;
            }
        }
        public static int PnBUCH_SCH_VERR_EING
        {
            get
            {
                return PConnected ? PService.PnBUCH_SCH_VERR_EING : -1;
            }
        }
        /// <summary>
        /// PBS_JAHR_SOLL and PBS_JAHR_HABEN read -1 together when unconnected.
        /// </summary>
        public static int PBS_JAHR_SOLL
        {
            get
            {
                return PConnected ? PService.PBS_JAHR_SOLL : -1;
            }
        }
        public static int PBS_JAHR_HABEN
        {
            get
            {
                return PConnected ? PService.PBS_JAHR_HABEN : -1;
            }
        }
        public static int PnABR_ART_BFF
        {
            get
            {
                return PConnected ? PService.PnABR_ART_BFF : -1;
            }
        }
        public static int PnABR_ART_KT
        {
            get
            {
                return PConnected ? PService.PnABR_ART_KT : -1;
            }
        }
        public static int PnABR_ART_GEM
        {
            get
            {
                return PConnected ? PService.PnABR_ART_GEM : -1;
            }
        }
        public static int PnKTO_TYP_FSL_KLI
        {
            get
            {
                return PConnected ? PService.PnKTO_TYP_FSL_KLI : -1;
            }
        }
        public static int PnKTO_TYP_DL_KLI
        {
            get
            {
                return PConnected ? PService.PnKTO_TYP_DL_KLI : -1;
            }
        }
        public static int PnKTO_TYP_FSL_AG
        {
            get
            {
                return PConnected ? PService.PnKTO_TYP_FSL_AG : -1;
            }
        }
        public static int PnKTO_TYP_DL_AG
        {
            get
            {
                return PConnected ? PService.PnKTO_TYP_DL_AG : -1;
            }
        }
        public static int PnDossierStatusAktiv
        {
            get
            {
                return PConnected ? PService.PnDossierStatusAktiv : -1;
            }
        }
        public static int PnDossierStatusAbschlPendent
        {
            get
            {
                return PConnected ? PService.PnDossierStatusAbschlPendent : -1;
            }
        }
        public static int PnDossierStatusStillgelegt
        {
            get
            {
                return PConnected ? PService.PnDossierStatusStillgelegt : -1;
            }
        }
        public static string PsIN_PA_TYP
        {
            get
            {
                return PConnected ? PService.PsIN_PA_TYP : "";
            }
        }
        public static string PsIN_MA_GRP
        {
            get
            {
                return PConnected ? PService.PsIN_MA_GRP : "";
            }
        }
        public static string PsIN_DO_GRP
        {
            get
            {
                return PConnected ? PService.PsIN_DO_GRP : "";
            }
        }
        public static int PnBfsStat_KeineZuord
        {
            get
            {
                return PConnected ? PService.PnBfsStat_KeineZuord : -1;
            }
        }
        public static int PnBfsStat_Prov
        {
            get
            {
                return PConnected ? PService.PnBfsStat_Prov : -1;
            }
        }
        public static int PnBfsStat_Def
        {
            get
            {
                return PConnected ? PService.PnBfsStat_Def : -1;
            }
        }
        public static int PnBfsStat_Sostat
        {
            get
            {
                return PConnected ? PService.PnBfsStat_Sostat : -1;
            }
        }
        public static int PnBfsStat_Auto
        {
            get
            {
                return PConnected ? PService.PnBfsStat_Auto : -1;
            }
        }
        public static string PsBFS_StatistikJaNein
        {
            get
            {
                return PConnected ? PService.PsBFS_StatistikJaNein : "";
            }
        }
        public static string PsBFS_SpezVersion
        {
            get
            {
                return PConnected ? PService.PsBFS_SpezVersion : "";
            }
        }
        public static int PnBfsKatalog_SH
        {
            get
            {
                return PConnected ? PService.PnBfsKatalog_SH : -1;
            }
        }
        public static int PnBfsKatalog_ALMB
        {
            get
            {
                return PConnected ? PService.PnBfsKatalog_ALMB : -1;
            }
        }
        public static int PnBfsKatalog_AI
        {
            get
            {
                return PConnected ? PService.PnBfsKatalog_AI : -1;
            }
        }
        public static int PnBfsKatalog_KKBB
        {
            get
            {
                return PConnected ? PService.PnBfsKatalog_KKBB : -1;
            }
        }
        public static int PnBfsKatalog_KB
        {
            get
            {
                return PConnected ? PService.PnBfsKatalog_KB : -1;
            }
        }
        public static int PnBfsKatalog_ZLZ
        {
            get
            {
                return PConnected ? PService.PnBfsKatalog_ZLZ : -1;
            }
        }
        public static int PnBfsVerz_InBearb
        {
            get
            {
                return PConnected ? PService.PnBfsVerz_InBearb : -1;
            }
        }
        public static int PnBfsVerz_Abgeschl
        {
            get
            {
                return PConnected ? PService.PnBfsVerz_Abgeschl : -1;
            }
        }
        public static int PnUeberschrift
        {
            get
            {
                return PConnected ? PService.PnUeberschrift : -1;
            }
        }
        public static int PnDateneingabe
        {
            get
            {
                return PConnected ? PService.PnDateneingabe : -1;
            }
        }
        public static int PnAutomZuordnen
        {
            get
            {
                return PConnected ? PService.PnAutomZuordnen : -1;
            }
        }
        public static int PnNichtAutomZuordnen
        {
            get
            {
                return PConnected ? PService.PnNichtAutomZuordnen : -1;
            }
        }
        public static int PnDA_Periode_Monat
        {
            get
            {
                return PConnected ? PService.PnDA_Periode_Monat : -1;
            }
        }
        public static int PnBerufSelbstredend
        {
            get
            {
                return PConnected ? PService.PnBerufSelbstredend : -1;
            }
        }
        /// <summary>
        /// PnFetchResult, PnFetchResult_1 and PnFetchResult_2 are three separate service members
        /// that all read -1 when unconnected.
        /// </summary>
        public static int PnFetchResult
        {
            get
            {
                return PConnected ? PService.PnFetchResult : -1;
            }
        }
        public static int PnFetchResult_1
        {
            get
            {
                return PConnected ? PService.PnFetchResult_1 : -1;
            }
        }
        public static int PnFetchResult_2
        {
            get
            {
                return PConnected ? PService.PnFetchResult_2 : -1;
            }
        }
        /// <summary>
        /// Used as an array length, the unconnected -1 makes new byte[PnBytes] throw
        /// OverflowException.
        /// </summary>
        public static int PnBytes
        {
            get
            {
                return PConnected ? PService.PnBytes : -1;
            }
        }
        public static int PnZuUeberwachenVon
        {
            get
            {
                return PConnected ? PService.PnZuUeberwachenVon : -1;
            }
        }
        public static int PnWahrzunehmenDurch
        {
            get
            {
                return PConnected ? PService.PnWahrzunehmenDurch : -1;
            }
        }
        public static int PnErstelltVon
        {
            get
            {
                return PConnected ? PService.PnErstelltVon : -1;
            }
        }
        public static int PnBetrifft
        {
            get
            {
                return PConnected ? PService.PnBetrifft : -1;
            }
        }
        public static int PnTerminBerichtskontrolle
        {
            get
            {
                return PConnected ? PService.PnTerminBerichtskontrolle : -1;
            }
        }
        public static int PnTerminErledigtNein
        {
            get
            {
                return PConnected ? PService.PnTerminErledigtNein : -1;
            }
        }
        /// <summary>
        /// int version; PsMandantNr below is a separate string member, reading "" where this reads
        /// -1.
        /// </summary>
        public static int PnMandantNr
        {
            get
            {
                return PConnected ? PService.PnMandantNr : -1;
            }
        }
        /// <summary>
        /// As an index, -1 fails with ArgumentOutOfRangeException on lists and with
        /// IndexOutOfRangeException on arrays.
        /// </summary>
        public static int PnIndex
        {
            get
            {
                return PConnected ? PService.PnIndex : -1;
            }
        }
        /// <summary>
        /// With PnLow and PnHigh both -1 when unconnected, low &lt;= x &lt;= high holds only for x
        /// == -1.
        /// </summary>
        public static int PnLow
        {
            get
            {
                return PConnected ? PService.PnLow : -1;
            }
        }
        public static int PnHigh
        {
            get
            {
                return PConnected ? PService.PnHigh : -1;
            }
        }
        /// <summary>
        /// false when unconnected, so a database update step keyed on this flag is skipped on that
        /// path.
        /// </summary>
        public static bool PbUpdateDbVersion
        {
            get
            {
                return PConnected ? PService.PbUpdateDbVersion : false;
            }
        }
        public static string PsFile
        {
            get
            {
                return PConnected ? PService.PsFile : "";
            }
        }
        public static string PsBeep
        {
            get
            {
                return PConnected ? PService.PsBeep : "";
            }
        }
        public static string PsBenutzerName
        {
            get
            {
                return PConnected ? PService.PsBenutzerName : "";
            }
        }
        public static string PsCurrentDirektory
        {
            get
            {
                return PConnected ? PService.PsCurrentDirektory : "";
            }
        }
        /// <summary>
        /// PsSelectMandant, PsMandantNr and PsMandantOrt read "" together when unconnected.
        /// </summary>
        public static string PsSelectMandant
        {
            get
            {
                return PConnected ? PService.PsSelectMandant : "";
            }
        }
        /// <summary>
        /// int.TryParse(PsMandantNr, out n) returns false for the unconnected "" and leaves n at 0,
        /// not at -1 like PnMandantNr.
        /// </summary>
        public static string PsMandantNr
        {
            get
            {
                return PConnected ? PService.PsMandantNr : "";
            }
        }
        public static string PsMandantOrt
        {
            get
            {
                return PConnected ? PService.PsMandantOrt : "";
            }
        }
        public static string PsApplikation
        {
            get
            {
                return PConnected ? PService.PsApplikation : "";
            }
        }
        public static string PsParameter
        {
            get
            {
                return PConnected ? PService.PsParameter : "";
            }
        }
        public static string PsMI_USER
        {
            get
            {
                return PConnected ? PService.PsMI_USER : "";
            }
        }
        public static int PnClrNr
        {
            get
            {
                return PConnected ? PService.PnClrNr : -1;
            }
        }
        public static string PsFenster
        {
            get
            {
                return PConnected ? PService.PsFenster : "";
            }
        }
        public static string PsLizenznehmer
        {
            get
            {
                return PConnected ? PService.PsLizenznehmer : "";
            }
        }
        public static int PnFI_NR
        {
            get
            {
                return PConnected ? PService.PnFI_NR : -1;
            }
        }
        public static int PnFI_Anzahl
        {
            get
            {
                return PConnected ? PService.PnFI_Anzahl : -1;
            }
        }
        public static int PnMI_PA_NR
        {
            get
            {
                return PConnected ? PService.PnMI_PA_NR : -1;
            }
        }
        /// <summary>
        /// PnSprachCd, PnSprachCdMitarbeiter and the three language codes below all read -1 when
        /// unconnected, so PnSprachCd == PnSprachCdDeutsch is then true.
        /// </summary>
        public static int PnSprachCd
        {
            get
            {
                return PConnected ? PService.PnSprachCd : -1;
            }
        }
        public static int PnSprachCdMitarbeiter
        {
            get
            {
                return PConnected ? PService.PnSprachCdMitarbeiter : -1;
            }
        }
        public static int PnSprachCdDeutsch
        {
            get
            {
                return PConnected ? PService.PnSprachCdDeutsch : -1;
            }
        }
        public static int PnSprachCdItalienisch
        {
            get
            {
                return PConnected ? PService.PnSprachCdItalienisch : -1;
            }
        }
        public static int PnSprachCdFranzoesisch
        {
            get
            {
                return PConnected ? PService.PnSprachCdFranzoesisch : -1;
            }
        }
        /// <summary>
        /// Number form next to the string PsDB_BRAND; when unconnected they read -1 and "" and
        /// cannot be checked against each other.
        /// </summary>
        public static int PnDB_BRAND
        {
            get
            {
                return PConnected ? PService.PnDB_BRAND : -1;
            }
        }
        public static int PnBrand
        {
            get
            {
                return PConnected ? PService.PnBrand : -1;
            }
        }
        public static string PstrTmp
        {
            get
            {
                return PConnected ? PService.PstrTmp : "";
            }
        }
        public static string PstrStringConcat
        {
            get
            {
                return PConnected ? PService.PstrStringConcat : "";
            }
        }
        /// <summary>
        /// PsNOLOCK through PsMONTH read "" when unconnected, so text built with them loses those
        /// parts: "A" + PsUPPER + "B" becomes "AB".
        /// </summary>
        public static string PsNOLOCK
        {
            get
            {
                return PConnected ? PService.PsNOLOCK : "";
            }
        }
        public static string PsUPPER
        {
            get
            {
                return PConnected ? PService.PsUPPER : "";
            }
        }
        public static string PsSUBSTRING
        {
            get
            {
                return PConnected ? PService.PsSUBSTRING : "";
            }
        }
        public static string PsNULLVALUE
        {
            get
            {
                return PConnected ? PService.PsNULLVALUE : "";
            }
        }
        public static string PsMUTMutDateTime
        {
            get
            {
                return PConnected ? PService.PsMUTMutDateTime : "";
            }
        }
        public static string PsINSMutDateTime
        {
            get
            {
                return PConnected ? PService.PsINSMutDateTime : "";
            }
        }
        public static string PsINSDateCurrent
        {
            get
            {
                return PConnected ? PService.PsINSDateCurrent : "";
            }
        }
        public static string PsMONTH
        {
            get
            {
                return PConnected ? PService.PsMONTH : "";
            }
        }
        /// <summary>
        /// The PnBU_SS_ values read -1 together when unconnected; any two of them then compare
        /// equal.
        /// </summary>
        public static int PnBU_SS_Abstimmbeleg
        {
            get
            {
                return PConnected ? PService.PnBU_SS_Abstimmbeleg : -1;
            }
        }
        public static int PnBU_SS_AbrechAutom
        {
            get
            {
                return PConnected ? PService.PnBU_SS_AbrechAutom : -1;
            }
        }
        public static int PnBU_SS_Dauerauftrag
        {
            get
            {
                return PConnected ? PService.PnBU_SS_Dauerauftrag : -1;
            }
        }
        public static int PnBU_SS_ZahlEingOP
        {
            get
            {
                return PConnected ? PService.PnBU_SS_ZahlEingOP : -1;
            }
        }
        public static int PnBU_SS_ZahlErfVM
        {
            get
            {
                return PConnected ? PService.PnBU_SS_ZahlErfVM : -1;
            }
        }
        public static int PnBU_SS_Abrechnung
        {
            get
            {
                return PConnected ? PService.PnBU_SS_Abrechnung : -1;
            }
        }
        public static int PnBU_SS_AGAbrechnung
        {
            get
            {
                return PConnected ? PService.PnBU_SS_AGAbrechnung : -1;
            }
        }
        public static int PnBU_SS_Alimente
        {
            get
            {
                return PConnected ? PService.PnBU_SS_Alimente : -1;
            }
        }
        public static int PnBU_SS_Sonstige
        {
            get
            {
                return PConnected ? PService.PnBU_SS_Sonstige : -1;
            }
        }
        public static int PnBU_SS_FoVPMut
        {
            get
            {
                return PConnected ? PService.PnBU_SS_FoVPMut : -1;
            }
        }
        public static int PnBU_SS_ZT_SAD
        {
            get
            {
                return PConnected ? PService.PnBU_SS_ZT_SAD : -1;
            }
        }
        public static int PnBU_SS_ZT_DTA
        {
            get
            {
                return PConnected ? PService.PnBU_SS_ZT_DTA : -1;
            }
        }
        public static int PnBU_SS_ZT_EGA
        {
            get
            {
                return PConnected ? PService.PnBU_SS_ZT_EGA : -1;
            }
        }
        public static int PnBU_SS_Verfuegung
        {
            get
            {
                return PConnected ? PService.PnBU_SS_Verfuegung : -1;
            }
        }
        public static int PnBU_SS_SAP_KreditorDebitor
        {
            get
            {
                return PConnected ? PService.PnBU_SS_SAP_KreditorDebitor : -1;
            }
        }
        public static int PnBU_SS_AbrechAusUebsicht
        {
            get
            {
                return PConnected ? PService.PnBU_SS_AbrechAusUebsicht : -1;
            }
        }
        public static int PnBU_SS_Lastenausgleich
        {
            get
            {
                return PConnected ? PService.PnBU_SS_Lastenausgleich : -1;
            }
        }
        public static int PnBU_SS_MT940
        {
            get
            {
                return PConnected ? PService.PnBU_SS_MT940 : -1;
            }
        }
        public static int PnBU_SS_ASBH
        {
            get
            {
                return PConnected ? PService.PnBU_SS_ASBH : -1;
            }
        }
        public static int PnAktArt_Berichterstellung
        {
            get
            {
                return PConnected ? PService.PnAktArt_Berichterstellung : -1;
            }
        }
        public static string PsINI_FILE_PFAD
        {
            get
            {
                return PConnected ? PService.PsINI_FILE_PFAD : "";
            }
        }
        public static string PsTEXT_INH
        {
            get
            {
                return PConnected ? PService.PsTEXT_INH : "";
            }
        }
        public static int PnFB_KEYaktuell
        {
            get
            {
                return PConnected ? PService.PnFB_KEYaktuell : -1;
            }
        }
        public static int PnFA_KEYaktuell
        {
            get
            {
                return PConnected ? PService.PnFA_KEYaktuell : -1;
            }
        }
        public static int PnAB_KEYaktuell
        {
            get
            {
                return PConnected ? PService.PnAB_KEYaktuell : -1;
            }
        }
        /// <summary>
        /// The seven PSECTION_ strings all read "" when unconnected, so they become
        /// indistinguishable from one another.
        /// </summary>
        public static string PSECTION_OPTIONS
        {
            get
            {
                return PConnected ? PService.PSECTION_OPTIONS : "";
            }
        }
        public static string PSECTION_PATH
        {
            get
            {
                return PConnected ? PService.PSECTION_PATH : "";
            }
        }
        public static string PSECTION_DEFAULT
        {
            get
            {
                return PConnected ? PService.PSECTION_DEFAULT : "";
            }
        }
        public static string PSECTION_DEFAULT_INI
        {
            get
            {
                return PConnected ? PService.PSECTION_DEFAULT_INI : "";
            }
        }
        public static string PSECTION_WIN_DEF
        {
            get
            {
                return PConnected ? PService.PSECTION_WIN_DEF : "";
            }
        }
        public static string PSECTION_WIN_POS
        {
            get
            {
                return PConnected ? PService.PSECTION_WIN_POS : "";
            }
        }
        public static string PSECTION_WIN_SIZE
        {
            get
            {
                return PConnected ? PService.PSECTION_WIN_SIZE : "";
            }
        }
        /// <summary>
        /// PnPraesenzAktiv, PnPraesenzInaktiv and PnPraesenzStorniert read -1 together when
        /// unconnected.
        /// </summary>
        public static int PnPraesenzAktiv
        {
            get
            {
                return PConnected ? PService.PnPraesenzAktiv : -1;
            }
        }
        public static int PnPraesenzInaktiv
        {
            get
            {
                return PConnected ? PService.PnPraesenzInaktiv : -1;
            }
        }
        public static int PnPraesenzStorniert
        {
            get
            {
                return PConnected ? PService.PnPraesenzStorniert : -1;
            }
        }
        public static int PnNettolohn
        {
            get
            {
                return PConnected ? PService.PnNettolohn : -1;
            }
        }
        public static int PnTaggelderALV
        {
            get
            {
                return PConnected ? PService.PnTaggelderALV : -1;
            }
        }
        public static int PnIVLeistungen
        {
            get
            {
                return PConnected ? PService.PnIVLeistungen : -1;
            }
        }
        public static int PnNachzahlungALV
        {
            get
            {
                return PConnected ? PService.PnNachzahlungALV : -1;
            }
        }
        public static int PnIVNachzahlung
        {
            get
            {
                return PConnected ? PService.PnIVNachzahlung : -1;
            }
        }
        public static int PnTaggelderUV
        {
            get
            {
                return PConnected ? PService.PnTaggelderUV : -1;
            }
        }
        public static int PnTaggelderKV
        {
            get
            {
                return PConnected ? PService.PnTaggelderKV : -1;
            }
        }
        public static int PnAusbildung
        {
            get
            {
                return PConnected ? PService.PnAusbildung : -1;
            }
        }
        public static int PnFamUnterhalt
        {
            get
            {
                return PConnected ? PService.PnFamUnterhalt : -1;
            }
        }
        public static int PnVerwandtenUnter
        {
            get
            {
                return PConnected ? PService.PnVerwandtenUnter : -1;
            }
        }
        public static int PnUebrigeLeistungen
        {
            get
            {
                return PConnected ? PService.PnUebrigeLeistungen : -1;
            }
        }
        public static int PnALVKVUVinklNachz
        {
            get
            {
                return PConnected ? PService.PnALVKVUVinklNachz : -1;
            }
        }
        public static int PnAHVIVELinklNachz
        {
            get
            {
                return PConnected ? PService.PnAHVIVELinklNachz : -1;
            }
        }
        public static int PnFamRechtVerwUnterst
        {
            get
            {
                return PConnected ? PService.PnFamRechtVerwUnterst : -1;
            }
        }
        public static int PnOrthoHoergeraete
        {
            get
            {
                return PConnected ? PService.PnOrthoHoergeraete : -1;
            }
        }
        public static int PnSpitexHeim
        {
            get
            {
                return PConnected ? PService.PnSpitexHeim : -1;
            }
        }
        public static int PnSpitalTransport
        {
            get
            {
                return PConnected ? PService.PnSpitalTransport : -1;
            }
        }
        public static int PnBrilleLabor
        {
            get
            {
                return PConnected ? PService.PnBrilleLabor : -1;
            }
        }
        public static int PnMedizinIndikation
        {
            get
            {
                return PConnected ? PService.PnMedizinIndikation : -1;
            }
        }
        public static int PnVormundIndikation
        {
            get
            {
                return PConnected ? PService.PnVormundIndikation : -1;
            }
        }
        public static int PnIndikationBetagte
        {
            get
            {
                return PConnected ? PService.PnIndikationBetagte : -1;
            }
        }
        public static int PnSchulgedBeitrag
        {
            get
            {
                return PConnected ? PService.PnSchulgedBeitrag : -1;
            }
        }
        public static int PnKostgeldUenernacht
        {
            get
            {
                return PConnected ? PService.PnKostgeldUenernacht : -1;
            }
        }
        public static int PnKostgeldMittagess
        {
            get
            {
                return PConnected ? PService.PnKostgeldMittagess : -1;
            }
        }
        public static int PnTransportkosten
        {
            get
            {
                return PConnected ? PService.PnTransportkosten : -1;
            }
        }
        public static int PnPaedaTherapMassn
        {
            get
            {
                return PConnected ? PService.PnPaedaTherapMassn : -1;
            }
        }
        public static int PnIVG
        {
            get
            {
                return PConnected ? PService.PnIVG : -1;
            }
        }
        public static int PnKVG
        {
            get
            {
                return PConnected ? PService.PnKVG : -1;
            }
        }
        /// <summary>
        /// PnKolonneA through PnKolonneD read -1 together when unconnected.
        /// </summary>
        public static int PnKolonneA
        {
            get
            {
                return PConnected ? PService.PnKolonneA : -1;
            }
        }
        public static int PnKolonneB
        {
            get
            {
                return PConnected ? PService.PnKolonneB : -1;
            }
        }
        public static int PnKolonneC
        {
            get
            {
                return PConnected ? PService.PnKolonneC : -1;
            }
        }
        public static int PnKolonneD
        {
            get
            {
                return PConnected ? PService.PnKolonneD : -1;
            }
        }
        public static int PnNormal
        {
            get
            {
                return PConnected ? PService.PnNormal : -1;
            }
        }
        public static int PnArbeit
        {
            get
            {
                return PConnected ? PService.PnArbeit : -1;
            }
        }
        public static int PnVerwVolleUnerst
        {
            get
            {
                return PConnected ? PService.PnVerwVolleUnerst : -1;
            }
        }
        public static int PnVerwOhneUnterbr
        {
            get
            {
                return PConnected ? PService.PnVerwOhneUnterbr : -1;
            }
        }
        public static int PnVerwNurKK
        {
            get
            {
                return PConnected ? PService.PnVerwNurKK : -1;
            }
        }
        public static int PnFreihEntzMitKK
        {
            get
            {
                return PConnected ? PService.PnFreihEntzMitKK : -1;
            }
        }
        public static int PnFreihEntzOhneKK
        {
            get
            {
                return PConnected ? PService.PnFreihEntzOhneKK : -1;
            }
        }
        public static int PnBFFAufenthalt
        {
            get
            {
                return PConnected ? PService.PnBFFAufenthalt : -1;
            }
        }
        public static int PnRestmieteOhneKK
        {
            get
            {
                return PConnected ? PService.PnRestmieteOhneKK : -1;
            }
        }
        public static int PnPraesMedizIndik
        {
            get
            {
                return PConnected ? PService.PnPraesMedizIndik : -1;
            }
        }
        public static int PnPraesVormIndik
        {
            get
            {
                return PConnected ? PService.PnPraesVormIndik : -1;
            }
        }
        public static int PnSpital
        {
            get
            {
                return PConnected ? PService.PnSpital : -1;
            }
        }
        public static int PnKeineUnterstue
        {
            get
            {
                return PConnected ? PService.PnKeineUnterstue : -1;
            }
        }
        public static int PnPraesIndikBetagt
        {
            get
            {
                return PConnected ? PService.PnPraesIndikBetagt : -1;
            }
        }
        public static int PnEinrPauschHoch
        {
            get
            {
                return PConnected ? PService.PnEinrPauschHoch : -1;
            }
        }
        public static int PnEinrPauschTief
        {
            get
            {
                return PConnected ? PService.PnEinrPauschTief : -1;
            }
        }
        public static int PnSprachunterricht
        {
            get
            {
                return PConnected ? PService.PnSprachunterricht : -1;
            }
        }
        public static int PnNurKrankenkasse
        {
            get
            {
                return PConnected ? PService.PnNurKrankenkasse : -1;
            }
        }
        public static int PnNurKrankenkasseImDossier
        {
            get
            {
                return PConnected ? PService.PnNurKrankenkasseImDossier : -1;
            }
        }
        public static int PnPauschale
        {
            get
            {
                return PConnected ? PService.PnPauschale : -1;
            }
        }
        public static int PnUnterstPauschal
        {
            get
            {
                return PConnected ? PService.PnUnterstPauschal : -1;
            }
        }
        public static int PnUnterbrPauschal
        {
            get
            {
                return PConnected ? PService.PnUnterbrPauschal : -1;
            }
        }
        public static int PnKKJugendliche
        {
            get
            {
                return PConnected ? PService.PnKKJugendliche : -1;
            }
        }
        public static int PnKKErwachsene
        {
            get
            {
                return PConnected ? PService.PnKKErwachsene : -1;
            }
        }
        public static int PnBesondUnterbr
        {
            get
            {
                return PConnected ? PService.PnBesondUnterbr : -1;
            }
        }
        public static int PnSituationBedingt
        {
            get
            {
                return PConnected ? PService.PnSituationBedingt : -1;
            }
        }
        public static int PnFranchSelbstErw
        {
            get
            {
                return PConnected ? PService.PnFranchSelbstErw : -1;
            }
        }
        public static int PnFranchSelbstMind
        {
            get
            {
                return PConnected ? PService.PnFranchSelbstMind : -1;
            }
        }
        public static int PnGrundEinrPaHoch
        {
            get
            {
                return PConnected ? PService.PnGrundEinrPaHoch : -1;
            }
        }
        public static int PnGrundEinrPaTief
        {
            get
            {
                return PConnected ? PService.PnGrundEinrPaTief : -1;
            }
        }
        public static int PnGrundSprachunter
        {
            get
            {
                return PConnected ? PService.PnGrundSprachunter : -1;
            }
        }
        public static string PsPaPaRolleEltern
        {
            get
            {
                return PConnected ? PService.PsPaPaRolleEltern : "";
            }
        }
        public static string PsOP_Ford_Eing
        {
            get
            {
                return PConnected ? PService.PsOP_Ford_Eing : "";
            }
        }
        public static int PnBaVorschuss
        {
            get
            {
                return PConnected ? PService.PnBaVorschuss : -1;
            }
        }
        public static int PnBaSaldouebertrag
        {
            get
            {
                return PConnected ? PService.PnBaSaldouebertrag : -1;
            }
        }
        public static int PnZTSaldouebertragFO
        {
            get
            {
                return PConnected ? PService.PnZTSaldouebertragFO : -1;
            }
        }
        public static int PnZTSaldouebertragVP
        {
            get
            {
                return PConnected ? PService.PnZTSaldouebertragVP : -1;
            }
        }
        /// <summary>
        /// Forwarded like the other strings; "" without a connection.
        /// </summary>
        public static string PsKontoAuszSH1
        {
            get
            {
                return PConnected ? PService.PsKontoAuszSH1 : "";
            }
        }
        public static int PnSAP_Schnittstelle
        {
            get
            {
                return PConnected ? PService.PnSAP_Schnittstelle : -1;
            }
        }
        public static int PnSAPKostenstelleAusKontierung
        {
            get
            {
                return PConnected ? PService.PnSAPKostenstelleAusKontierung : -1;
            }
        }
        public static int PnDALDERIO_Schnittstelle
        {
            get
            {
                return PConnected ? PService.PnDALDERIO_Schnittstelle : -1;
            }
        }
        public static int PnABACUS_Schnittstelle
        {
            get
            {
                return PConnected ? PService.PnABACUS_Schnittstelle : -1;
            }
        }
        public static int PnAbrechDirektZahlung
        {
            get
            {
                return PConnected ? PService.PnAbrechDirektZahlung : -1;
            }
        }
        public static int PnSaldolisteVMmitZins
        {
            get
            {
                return PConnected ? PService.PnSaldolisteVMmitZins : -1;
            }
        }
        public static int PnSaldolisteVMmitZinsEL
        {
            get
            {
                return PConnected ? PService.PnSaldolisteVMmitZinsEL : -1;
            }
        }
        public static int PnAktivitaetLoeschenGrp
        {
            get
            {
                return PConnected ? PService.PnAktivitaetLoeschenGrp : -1;
            }
        }
        public static int PnRechtstitelZuAlPosition
        {
            get
            {
                return PConnected ? PService.PnRechtstitelZuAlPosition : -1;
            }
        }
        public static int PnQAproKontoVerr
        {
            get
            {
                return PConnected ? PService.PnQAproKontoVerr : -1;
            }
        }
        public static int PnMandantAuswahl
        {
            get
            {
                return PConnected ? PService.PnMandantAuswahl : -1;
            }
        }
        public static int PnVerrSteuerMin
        {
            get
            {
                return PConnected ? PService.PnVerrSteuerMin : -1;
            }
        }
        public static string PsSaldoMitZinsKtoTypAuss
        {
            get
            {
                return PConnected ? PService.PsSaldoMitZinsKtoTypAuss : "";
            }
        }
        public static string PsRechBerichtDeckblatt
        {
            get
            {
                return PConnected ? PService.PsRechBerichtDeckblatt : "";
            }
        }
        public static string PsRechBerichtHeimatOrt
        {
            get
            {
                return PConnected ? PService.PsRechBerichtHeimatOrt : "";
            }
        }
        public static string PsRechBerichtDeckblatt2
        {
            get
            {
                return PConnected ? PService.PsRechBerichtDeckblatt2 : "";
            }
        }
        public static string PsPaTyp_NeuPaTypen
        {
            get
            {
                return PConnected ? PService.PsPaTyp_NeuPaTypen : "";
            }
        }
        public static string PsDoTypCodeBez
        {
            get
            {
                return PConnected ? PService.PsDoTypCodeBez : "";
            }
        }
        public static int PnAbrechnungBuchenForderung
        {
            get
            {
                return PConnected ? PService.PnAbrechnungBuchenForderung : -1;
            }
        }
        public static int PnAbrechnungZTArtForderung
        {
            get
            {
                return PConnected ? PService.PnAbrechnungZTArtForderung : -1;
            }
        }
        public static int PnDossierGanzmonatig
        {
            get
            {
                return PConnected ? PService.PnDossierGanzmonatig : -1;
            }
        }
        public static string PsDossierTypGanzmonatig
        {
            get
            {
                return PConnected ? PService.PsDossierTypGanzmonatig : "";
            }
        }
        public static int PnDossierVersGanzmonatig
        {
            get
            {
                return PConnected ? PService.PnDossierVersGanzmonatig : -1;
            }
        }
        public static int PnVerrAdrAbrBMnichtSperren
        {
            get
            {
                return PConnected ? PService.PnVerrAdrAbrBMnichtSperren : -1;
            }
        }
        public static int PnVerrAdrAbrBuchungenNurBereich
        {
            get
            {
                return PConnected ? PService.PnVerrAdrAbrBuchungenNurBereich : -1;
            }
        }
        public static int PnPrintKorrSprache
        {
            get
            {
                return PConnected ? PService.PnPrintKorrSprache : -1;
            }
        }
        public static int PnAbstimmBelBelegNrVorgabe
        {
            get
            {
                return PConnected ? PService.PnAbstimmBelBelegNrVorgabe : -1;
            }
        }
        public static int PnKVGAbrechnung
        {
            get
            {
                return PConnected ? PService.PnKVGAbrechnung : -1;
            }
        }
        public static int PnZeDossierArtWechsel
        {
            get
            {
                return PConnected ? PService.PnZeDossierArtWechsel : -1;
            }
        }
        public static string PsBSVStatistik
        {
            get
            {
                return PConnected ? PService.PsBSVStatistik : "";
            }
        }
        public static string PsKontoTypMehrfachZulaessig
        {
            get
            {
                return PConnected ? PService.PsKontoTypMehrfachZulaessig : "";
            }
        }
        public static int PnBudgetZahladresseMitKonto
        {
            get
            {
                return PConnected ? PService.PnBudgetZahladresseMitKonto : -1;
            }
        }
        public static int PnQaPauschalen
        {
            get
            {
                return PConnected ? PService.PnQaPauschalen : -1;
            }
        }
        public static int PnSAPKreditorDebitor
        {
            get
            {
                return PConnected ? PService.PnSAPKreditorDebitor : -1;
            }
        }
        public static int PnLastenausgleich
        {
            get
            {
                return PConnected ? PService.PnLastenausgleich : -1;
            }
        }
        public static int PnPlausibilisierungen
        {
            get
            {
                return PConnected ? PService.PnPlausibilisierungen : -1;
            }
        }
        public static int PnRueckBerechnen
        {
            get
            {
                return PConnected ? PService.PnRueckBerechnen : -1;
            }
        }
        public static int PnVerrAdrAbrDaAuswahl
        {
            get
            {
                return PConnected ? PService.PnVerrAdrAbrDaAuswahl : -1;
            }
        }
        public static int PnAbrMitBetrifftPeriode
        {
            get
            {
                return PConnected ? PService.PnAbrMitBetrifftPeriode : -1;
            }
        }
        public static int PnBuchDatAusAbrech
        {
            get
            {
                return PConnected ? PService.PnBuchDatAusAbrech : -1;
            }
        }
        public static int PnBSAusbDurchgKontoSoll
        {
            get
            {
                return PConnected ? PService.PnBSAusbDurchgKontoSoll : -1;
            }
        }
        public static int PnBSAusbDurchgKontoHaben
        {
            get
            {
                return PConnected ? PService.PnBSAusbDurchgKontoHaben : -1;
            }
        }
        public static string PsRollenLeistErbringer
        {
            get
            {
                return PConnected ? PService.PsRollenLeistErbringer : "";
            }
        }
        public static string PsRollenReferenten
        {
            get
            {
                return PConnected ? PService.PsRollenReferenten : "";
            }
        }
        public static int PnVermoegenCode1MussFeld
        {
            get
            {
                return PConnected ? PService.PnVermoegenCode1MussFeld : -1;
            }
        }
        public static int PnAufgabelisteMitBetrifft
        {
            get
            {
                return PConnected ? PService.PnAufgabelisteMitBetrifft : -1;
            }
        }
        public static int PnDoVerschDefaultDaten
        {
            get
            {
                return PConnected ? PService.PnDoVerschDefaultDaten : -1;
            }
        }
        public static int PnZEOPmitZahladresse
        {
            get
            {
                return PConnected ? PService.PnZEOPmitZahladresse : -1;
            }
        }
        public static int PnLastAusgleichAlimJN
        {
            get
            {
                return PConnected ? PService.PnLastAusgleichAlimJN : -1;
            }
        }
        public static string PsLastAusgleichAlimKostArtBev
        {
            get
            {
                return PConnected ? PService.PsLastAusgleichAlimKostArtBev : "";
            }
        }
        public static string PsLastAusgleichAlimKostArtNotBev
        {
            get
            {
                return PConnected ? PService.PsLastAusgleichAlimKostArtNotBev : "";
            }
        }
        public static string PsLastAusgleichAlimVerrAdr
        {
            get
            {
                return PConnected ? PService.PsLastAusgleichAlimVerrAdr : "";
            }
        }
        /// <summary>
        /// int flag; a check value == 1 is false and a check value != 0 is true when unconnected.
        /// </summary>
        public static int PnSchnittstelleNEST
        {
            get
            {
                return PConnected ? PService.PnSchnittstelleNEST : -1;
            }
        }
        public static int PnReweKonto
        {
            get
            {
                return PConnected ? PService.PnReweKonto : -1;
            }
        }
        public static int PnKtoTypSchuldner
        {
            get
            {
                return PConnected ? PService.PnKtoTypSchuldner : -1;
            }
        }
        public static int PnKtoTypGlaeubiger
        {
            get
            {
                return PConnected ? PService.PnKtoTypGlaeubiger : -1;
            }
        }
        public static string PsMahnDatumBezug
        {
            get
            {
                return PConnected ? PService.PsMahnDatumBezug : "";
            }
        }
        public static int PnMahnungMitESR
        {
            get
            {
                return PConnected ? PService.PnMahnungMitESR : -1;
            }
        }
        public static string PsDokumenteOrder
        {
            get
            {
                return PConnected ? PService.PsDokumenteOrder : "";
            }
        }
        public static string PsDokumenteBez
        {
            get
            {
                return PConnected ? PService.PsDokumenteBez : "";
            }
        }
        public static int PnDossierRolleSchuldner
        {
            get
            {
                return PConnected ? PService.PnDossierRolleSchuldner : -1;
            }
        }
        public static int PnPaArchivAlle
        {
            get
            {
                return PConnected ? PService.PnPaArchivAlle : -1;
            }
        }
        public static int PnCheckVorschSaldoUeb
        {
            get
            {
                return PConnected ? PService.PnCheckVorschSaldoUeb : -1;
            }
        }
        public static int PnOutlookMail
        {
            get
            {
                return PConnected ? PService.PnOutlookMail : -1;
            }
        }
        public static int PnOutlookAktivitaet
        {
            get
            {
                return PConnected ? PService.PnOutlookAktivitaet : -1;
            }
        }
        public static int PnSMTPMail
        {
            get
            {
                return PConnected ? PService.PnSMTPMail : -1;
            }
        }
        public static int PnNBevVerpBuchDatumTagesdatum
        {
            get
            {
                return PConnected ? PService.PnNBevVerpBuchDatumTagesdatum : -1;
            }
        }
        public static int PnPaDoCodeAbgeschlossen
        {
            get
            {
                return PConnected ? PService.PnPaDoCodeAbgeschlossen : -1;
            }
        }
        public static string PsPaObjRollen_StammBlattAsyl
        {
            get
            {
                return PConnected ? PService.PsPaObjRollen_StammBlattAsyl : "";
            }
        }
        /// <summary>
        /// PnTabVerzDoCode1 through PnTabVerzDoCode6 are six service members that read -1 together
        /// when unconnected.
        /// </summary>
        public static int PnTabVerzDoCode1
        {
            get
            {
                return PConnected ? PService.PnTabVerzDoCode1 : -1;
            }
        }
        public static int PnTabVerzDoCode2
        {
            get
            {
                return PConnected ? PService.PnTabVerzDoCode2 : -1;
            }
        }
        public static int PnTabVerzDoCode3
        {
            get
            {
                return PConnected ? PService.PnTabVerzDoCode3 : -1;
            }
        }
        public static int PnTabVerzDoCode4
        {
            get
            {
                return PConnected ? PService.PnTabVerzDoCode4 : -1;
            }
        }
        public static int PnTabVerzDoCode5
        {
            get
            {
                return PConnected ? PService.PnTabVerzDoCode5 : -1;
            }
        }
        public static int PnTabVerzDoCode6
        {
            get
            {
                return PConnected ? PService.PnTabVerzDoCode6 : -1;
            }
        }
        /// <summary>
        /// PnTabVerzPaCode1 through PnTabVerzPaCode6 follow the same pattern, six values, all -1
        /// without a connection.
        /// </summary>
        public static int PnTabVerzPaCode1
        {
            get
            {
                return PConnected ? PService.PnTabVerzPaCode1 : -1;
            }
        }
        public static int PnTabVerzPaCode2
        {
            get
            {
                return PConnected ? PService.PnTabVerzPaCode2 : -1;
            }
        }
        public static int PnTabVerzPaCode3
        {
            get
            {
                return PConnected ? PService.PnTabVerzPaCode3 : -1;
            }
        }
        public static int PnTabVerzPaCode4
        {
            get
            {
                return PConnected ? PService.PnTabVerzPaCode4 : -1;
            }
        }
        public static int PnTabVerzPaCode5
        {
            get
            {
                return PConnected ? PService.PnTabVerzPaCode5 : -1;
            }
        }
        public static int PnTabVerzPaCode6
        {
            get
            {
                return PConnected ? PService.PnTabVerzPaCode6 : -1;
            }
        }
        /// <summary>
        /// Three PnTabVerzPAKontaktCd values, then three PnTabVerzPAMitarbCd values, each with the
        /// -1 fallback.
        /// </summary>
        public static int PnTabVerzPAKontaktCd1
        {
            get
            {
                return PConnected ? PService.PnTabVerzPAKontaktCd1 : -1;
            }
        }
        public static int PnTabVerzPAKontaktCd2
        {
            get
            {
                return PConnected ? PService.PnTabVerzPAKontaktCd2 : -1;
            }
        }
        public static int PnTabVerzPAKontaktCd3
        {
            get
            {
                return PConnected ? PService.PnTabVerzPAKontaktCd3 : -1;
            }
        }
        public static int PnTabVerzPAMitarbCd1
        {
            get
            {
                return PConnected ? PService.PnTabVerzPAMitarbCd1 : -1;
            }
        }
        public static int PnTabVerzPAMitarbCd2
        {
            get
            {
                return PConnected ? PService.PnTabVerzPAMitarbCd2 : -1;
            }
        }
        public static int PnTabVerzPAMitarbCd3
        {
            get
            {
                return PConnected ? PService.PnTabVerzPAMitarbCd3 : -1;
            }
        }
        public static int PnTabVerzPlStZusatz1
        {
            get
            {
                return PConnected ? PService.PnTabVerzPlStZusatz1 : -1;
            }
        }
        public static int PnTabVerzUTVerwandt
        {
            get
            {
                return PConnected ? PService.PnTabVerzUTVerwandt : -1;
            }
        }
        /// <summary>
        /// PnTabVerzAvCode1 through PnTabVerzAvCode6, then PnTabVerzAlCode1 through
        /// PnTabVerzAlCode3, close the region with the same rule.
        /// </summary>
        public static int PnTabVerzAvCode1
        {
            get
            {
                return PConnected ? PService.PnTabVerzAvCode1 : -1;
            }
        }
        public static int PnTabVerzAvCode2
        {
            get
            {
                return PConnected ? PService.PnTabVerzAvCode2 : -1;
            }
        }
        public static int PnTabVerzAvCode3
        {
            get
            {
                return PConnected ? PService.PnTabVerzAvCode3 : -1;
            }
        }
        public static int PnTabVerzAvCode4
        {
            get
            {
                return PConnected ? PService.PnTabVerzAvCode4 : -1;
            }
        }
        public static int PnTabVerzAvCode5
        {
            get
            {
                return PConnected ? PService.PnTabVerzAvCode5 : -1;
            }
        }
        public static int PnTabVerzAvCode6
        {
            get
            {
                return PConnected ? PService.PnTabVerzAvCode6 : -1;
            }
        }
        public static int PnTabVerzAlCode1
        {
            get
            {
                return PConnected ? PService.PnTabVerzAlCode1 : -1;
            }
        }
        public static int PnTabVerzAlCode2
        {
            get
            {
                return PConnected ? PService.PnTabVerzAlCode2 : -1;
            }
        }
        /// <summary>
        /// Last forwarded property; the region gives no setters, so every value in it is read-only
        /// from the caller's side.
        /// </summary>
        public static int PnTabVerzAlCode3
        {
            get
            {
                return PConnected ? PService.PnTabVerzAlCode3 : -1;
            }
        }
        #endregion

        /// <summary>
        /// The explicit numbers are part of the contract with callers such as FrmRueckFordRech, so
        /// existing members should keep their values.
        /// </summary>
        public enum FormOpenModus : int
        {
            /// <summary>
            /// 0 is the default of any FormOpenModus field or array element, so a value that was
            /// never assigned reads as New.
            /// </summary>
            New = 0,
            /// <summary>
            /// Only 0 converts implicitly from an int literal; passing Copy as a number needs an
            /// explicit cast such as (FormOpenModus)1.
            /// </summary>
            Copy = 1,
            Edit = 2,
            /// <summary>
            /// A cast such as (FormOpenModus)9 also compiles and yields a value outside the named
            /// members, so code receiving this enum cannot assume one of the four.
            /// </summary>
            Delete = 3,
        }
    }
}
