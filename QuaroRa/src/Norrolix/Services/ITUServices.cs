/*
 * Declares the ITUServices contract on top of IServicesInterface. It has a set of methods that
 * return Windows Forms windows and dialogs, and methods that return a decimal, bool or int while
 * passing further results back through ref parameters. It also covers menu items, spell-checker
 * handling and password checking, followed by a long run of get-only int, string and bool
 * properties. The interface holds no state and fixes no call order; any state or sequencing comes
 * from the implementing class. Overloads, optional arguments and dynamic parameters decide at
 * compile time or at run time what a call binds to, as noted at each member.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Janus.Data;
using Janus.Windows.GridEX;
using Ch.Norrolix.Windows.Common;


namespace Ch.Norrolix.Services
{
    /// <summary>
    /// Interface der für die Dotnet Window's existieren muss
    /// </summary>
    public interface ITUServices : IServicesInterface
    {

        #region Конкретные windows

        /// <summary>
        /// Nine overloads share this name and differ only in the type of the second argument. The
        /// compiler picks one from that argument's static type, so a value held in a variable of a
        /// broader type such as object matches none of them and the call does not compile. A new
        /// window kind needs another overload here and in every implementing class.
        /// </summary>
        System.Windows.Forms.Form OpenTutorisWindow(string pWindowName, gfnWP_ZahlAdr_TU pWP_ZahlAdr_TU);
        System.Windows.Forms.Form OpenTutorisWindow(string pWindowName, gfnWP_SADDTAZusatz_TU pWP_SADDTAZusatz_TU);
        System.Windows.Forms.Form OpenTutorisWindow(string pWindowName, gfnWP_Dauerauftrag_TU pWP_Dauerauftrag_TU);
        System.Windows.Forms.Form OpenTutorisWindow(string pWindowName, gfnWP_PartnerObjAusw_TU pWP_PartnerObjAusw_TU);
        System.Windows.Forms.Form OpenTutorisWindow(string pWindowName, gfnWP_Partner_TU pWP_Partner_TU);
        System.Windows.Forms.Form OpenTutorisWindow(string pWindowName, gfnWP_Platzierung_TU pWP_Platzierung_TU);
        System.Windows.Forms.Form OpenTutorisWindow(string pWindowName, gfnWP_Konto_TU pWP_Konto_TU);
        System.Windows.Forms.Form OpenTutorisWindow(string pWindowName, gfnWP_VWKontoBuch_TU pWP_VWKontoBuch_TU);
        System.Windows.Forms.Form OpenTutorisWindow(string pWindowName, gfnWP_Rechnung_TU pWP_Rechnung_TU);
        /// <summary>
        /// pFormReceiver accepts any Control, including one nested inside a form, while pFormSender
        /// must be a Form. Because Form derives from Control, swapping the two arguments compiles
        /// only when the receiver also happens to be a Form. The bool result is the only outcome
        /// the caller gets back.
        /// </summary>
        bool DataFromTutorisWindow(Control pFormReceiver, Form pFormSender);

        #endregion

        #region Spezifische Методы

        /// <summary>
        /// pBetriffPaNr is ref, so the caller must assign the variable before the call and read it
        /// afterwards, because the implementation may overwrite it. The decimal result and this ref
        /// value arrive from the same call. Five int parameters stand in a row, so swapping
        /// pDossierNr and pDossierVer still compiles.
        /// </summary>
        decimal UsrGetObjektBetrag(int pArtikelNr, int pDossierNr, int pDossierVer, int pDossierTyp, int pPaNummer, DateTime pBeginnDatum, bool pAuswahlBudget, ref int pBetriffPaNr);
        /// <summary>
        /// Unlike UsrGetObjektBetrag, this variant has no pPaNummer and returns void. The list is
        /// passed without ref, so the caller keeps the same list instance and sees any entries the
        /// implementation adds or removes, but the implementation cannot replace the caller's list
        /// with a new one.
        /// </summary>
        void UsrGetObjektBetragPa(int pArtikelNr, int pDossierNr, int pDossierVer, int pDossierTyp, DateTime pBeginnDatum, List<KeyValuePair<int, decimal>> pBetrifftPaBetragList);
        /// <summary>
        /// Takes nine int and two DateTime value parameters, then writes back through ref
        /// pObjZustNr, which must be definitely assigned before the call. pObjZustNrObj is a
        /// separate value argument, not the same slot. With this many ints, order is checked only
        /// by position.
        /// </summary>
        bool fnAktivitaetAutom(int pDossiertyp, int pDossierNr, int pAktArtNr, int pObjNrObj, int pObjTypObj, int pBsVersNr, int pObjZustNrObj, int pMutaNrInt, int pPaNummer, DateTime pAktDatum, DateTime pAnzeigenAb, ref int pObjZustNr);
        /// <summary>
        /// The DialogResult tells the caller how the dialog ended. The three ref strings go in with
        /// their current values and may come back changed, so a caller that keeps them only on
        /// acceptance tests the result before using them.
        /// </summary>
        System.Windows.Forms.DialogResult dlgBudgetPosZusatz(Control pOwner, int pArtikelNr, ref string pZusFeld1, ref string pZusFeld2, ref string pZusFeld3);
        /// <summary>
        /// Same pattern with a single ref int: pAktArtNr must be initialised before the call and is
        /// read together with the returned DialogResult.
        /// </summary>
        System.Windows.Forms.DialogResult dlgAktivitaetAuswahl(Control pOwner, int pArtikelNr, ref int pAktArtNr);

        /// <summary>
        /// The returned ToolStripMenuItem objects display nothing until the caller adds them to a
        /// ToolStrip, menu or context menu. The object type and number appear twice, once with the
        /// Ueb suffix and once without, followed by pObjZustNr. The two lists are passed as
        /// references, so the implementation works on the caller's own list instances.
        /// </summary>
        List<ToolStripMenuItem> GetMenuItems(
            int pObjTypUeb, int pObjNummerUeb,
            int pObjTypNr, int pObjNummer, int pObjZustNr,
            IGKeyBase pIGKeyBase,
            Form pOwner,
            bool pMitDossierObjekte,
            string pKeyColumnName,
            List<IPDObjektTabelle> pObjektTabelle,
            List<object> pObjektList);

        /// <summary>
        /// pWindowsAPIConst is a plain int with no enum behind it, so any int value compiles here.
        /// </summary>
        void StartTutWindow(int pWindowsAPIConst, string pDaten);

        /// <summary>
        /// The argument is a plain int, so passing an object number where a type number is meant
        /// still compiles; only the NurEigeneGruppeEnum result type is checked.
        /// </summary>
        NurEigeneGruppeEnum GetRightForObjectTyp(int pObjectTyp);

        /// <summary>
        /// These Frm and Dlg methods hand back a Form. Form implements IDisposable. A form closed
        /// after ShowDialog is hidden rather than disposed, so a caller that shows one modally
        /// disposes it afterwards; a form shown with Show is disposed when it closes.
        /// </summary>
        Form FrmQaPosPartner(int pPartnerNr, int pJahr, int pQuartal, bool pNurAnzeigen, bool pShowZemis);
        /// <summary>
        /// pAuftrag and pDossier are typed object, so the compiler accepts any value, boxing value
        /// types on the way in, and cannot check what kind of object is passed.
        /// </summary>
        Form FrmAuftrag(object pAuftrag, bool pNurAnzeigen, object pDossier);
        Form FrmAuftragUeb();
        Form FrmInkassoVerlauf(int pInkVerlaufId);
        Form FrmInkassoVerlaufDruck(int pInkVerlaufId);
        Form FrmFamZulage();
        Form FrmDossierSegment();

        Form DlgPartnerSuche();
        /// <summary>
        /// The three trailing parameters default to 0. C# inserts optional values at each call site
        /// from the declaration the call binds to. Calls through ITUServices therefore use these
        /// zeros even if the implementing method declares other defaults, and a change here reaches
        /// only callers that are recompiled.
        /// </summary>
        Form FrmDokumentSerienBrief(int pDokTypNr, int pDossierTyp, int pDossierNr, int pObjTypObj = 0, int pObjNummerObj = 0, int pObjZustNrObj = 0);
        /// <summary>
        /// Here pObjTypObj comes first and pDokTypNr second, whereas FrmDokumentSerienBrief starts
        /// with pDokTypNr. Both are int, so copying the argument order from one to the other is not
        /// caught.
        /// </summary>
        Form FrmDokumentSerienBriefObjekte(int pObjTypObj, int pDokTypNr, List<IPDObjektTabelle> pObjektTabelleList);

        /// <summary>
        /// P_dVON and P_dBIS are two DateTime values. The signature requires no ordering between
        /// them, and the int and bool parameters around them are matched only by position.
        /// </summary>
        Form DlgVermoegensbericht(int pPaNummer, bool P_bDirekt, int P_nSeite, DateTime P_dVON, DateTime P_dBIS, bool P_bStartRep);
        /// <summary>
        /// pKepAnpassen and pKpfAnpassen are two adjacent bool flags matched by position; named
        /// arguments at the call site keep them from being swapped. Both lists are passed without
        /// ref, so the implementation works on the caller's list instances.
        /// </summary>
        void DlgBudgetArtikelKepKpfZuordnen(List<IKOKontierung> pKontierungen, int pKtoTypVerr, bool pKepAnpassen, bool pKpfAnpassen, List<IKOBudgetArtikel> pBudgetArtikel);
        /// <summary>
        /// Both arguments are dynamic, so the compiler accepts any value. Member access on them is
        /// bound at run time, and a missing member surfaces as a RuntimeBinderException during the
        /// call rather than at build time.
        /// </summary>
        void DlgAGQaEinkuenfte(dynamic pPartner, dynamic pQaEink);
        /// <summary>
        /// Six ref arguments, three bool and three int, must all be assigned before the call and
        /// may be changed by it, in addition to the int return. The flags follow the order Zugang,
        /// Abgang, Bestand and the numbers Zug, Abg, Best, but only position binds them.
        /// </summary>
        int UsrGetZugangAbgangBestand(int pDossierNr, int pDossierTyp, DateTime pPeriodeVon, DateTime pPeriodeBis, ref bool pZugang, ref bool pAbgang, ref bool pBestand, ref int pObjNummerZug, ref int pObjNummerAbg, ref int pObjNummerBest);

        /// <summary>
        /// Takes pObjZustNr first and pObjTypNr second. GetMenuItems puts a type before its number,
        /// and both are int here, so reusing that order compiles but binds the values the wrong way
        /// round.
        /// </summary>
        bool CheckUpdateBfsPerson(int pObjZustNr, int pObjTypNr);

        /// <summary>
        /// pDosTypNr comes before pDosNr, the same order as the first FrmRueckFordRech overload.
        /// UsrGetZugangAbgangBestand uses the reverse order, taking pDossierNr before pDossierTyp.
        /// </summary>
        bool AufrufZusatzleistungen(Control pOwner, int pDosTypNr, int pDosNr);

        Form FrmAuszBlattBearb(int pObjZustNr);
        Form FrmSammelrechnungen(int pObjZustNr);
        Form FrmZahlungsplan(int pKtoNrInt);
        /// <summary>
        /// All four name arguments are strings, two with the A suffix and two with the N suffix.
        /// Only their position tells them apart, so exchanging the pairs compiles and swaps their
        /// roles.
        /// </summary>
        bool ObjektBezNachfuehren(int pPaNummer, string pNameA, string pVornameA, string pNameN, string pVornameN);
        Form FrmDossierHBedarf();

        /// <summary>
        /// With three arguments only this overload applies. The second overload takes an int plus a
        /// value of FormOpenModus, a type nested in TUServices. In a two-argument call, a literal 0
        /// in second place compiles as that enum's zero value, because C# converts the constant 0
        /// to any enum type.
        /// </summary>
        Form FrmRueckFordRech(int pDossierTyp, int pDossierNummer, int pPartnerNr);
        Form FrmRueckFordRech(int pObjZustNr, TUServices.FormOpenModus pFormOpenModus);

        /// <summary>
        /// pDos is dynamic, so its members are bound only at run time. The three bools are matched
        /// by position alone.
        /// </summary>
        bool BfsObjektGenerator(bool pIsDzBH, dynamic pDos, bool pAnfangszusand, bool pProvisorisch);

        #region SpellChecker

        /// <summary>
        /// Получить установленный spelchecker
        /// </summary>
        /// <returns></returns>
        object PPJSpellChecker(Control pControl);
        /// <summary>
        /// Accepts any object, matching the object-typed result of PPJSpellChecker. The compiler
        /// cannot confirm that the argument came from there, so callers pass back the exact
        /// instance they received.
        /// </summary>
        void PPJSpellCheckerDispose(object pSpellChecker); 

        #endregion

        /// <summary>
        /// Пароль, введенный для отключения системы, проверяется на корректность.
        /// </summary>
        /// <param name="pPwdDecrypted">Расшифрованный пароль</param>
        /// <param name="pUserInfo">Структура для которой проверяется пароль</param>
        /// <returns>Признак корректности введенного пароля</returns>
        bool VerifyPassword(string pPwdDecrypted, UserInfo pUserInfo);     

        #endregion

        #region Свойства

        #region PS

        /// <summary>
        /// Every property from here to the end is declared get-only, so code holding an ITUServices
        /// reference can read but not assign them. An implementation may still add a setter or
        /// compute the value in its getter, so nothing here promises the same value on each read.
        /// Members beginning Pn are declared int, Ps string and Pb bool.
        /// </summary>
        string PsDB_VERSION{get;}
        bool PbNotRepaint { get; }
        string PsDSN_NUM { get; }
        string PsActiveWind { get; }
        string PsActiveTable { get; }
        int PnNEXT_NR_DUMMY { get; }

        #endregion

        #region PN

        /// <summary>
        /// This region is labelled PN but mixes types. It holds bool members such as
        /// PbAktiviti_Benutzer and PbSqlError and string members such as PsTemp alongside the ints.
        /// </summary>
        bool PbAktiviti_Benutzer { get; }
        int PnMiGrpPaNummer { get; }
        int PnAbfrageNrToLoad { get; }
        int PnTBL_DEF_NR_GET { get; }
        int PnSTANDARD_LST_AUFG_NR { get; }
        bool PbOBJ_ALLE_DOSSIER { get; }
        bool PbOBJ_ALLE_MODULE { get; }
        int PnBelegNrBelegKreisProFoVpZeZa { get; }
        int PnKostenstelleAusDossierArt { get; }
        int PnAHVNrAltAnzeigen { get; }
        int PnSAP_QA_KRED_DEB { get; }
        int PnBuchDatumEffektivErsterBM { get; }


        bool PbSqlError { get; }
        string PDB_FILE { get; }
        string PsTemp { get; }
        string PsSQL { get; }
        string PINI_FILE { get; }
        string PsCOMPUTERNAME { get; }
        string PsOpenEyeTutoris { get; }
        string PsDB_BRAND { get; }
        string PsDB_USER { get; }
        string PsDB_PWD { get; }
        string PsPassword { get; }
        string PsDB_PWD_ENCR { get; }
        bool PbDUMMY { get; }
        int PnDUMMY { get; }
        string PsDUMMY { get; }
        string PsStatus { get; }
        int PnFunkABSTIMM_BEL_JN { get; }
        string PsTest { get; }
        int PnBUR_NR { get; }
        /// <summary>
        /// PaPaRolle members are split by type and place. This one is int, the two strings after it
        /// share the stem, PnPaPaRolle_Bankverb, _ZustGemeinde and _IGHL are ints much further
        /// down, and PsPaPaRolleEltern sits near the end. A search on the stem finds them all.
        /// </summary>
        int PnPaPaRolle_ElternKind { get; }
        string PsPaPaRolleEhegatte { get; }
        string PsPaPaRolleKind { get; }
        /// <summary>
        /// The civil-status values are five separate int members. Getrennt and Getrennt2 are
        /// distinct properties, so code that checks one does not cover the other.
        /// </summary>
        int PnPaZivilstandVerheiratet { get; }
        int PnPaZivilstandVerwittwet { get; }
        int PnPaZivilstandGetrennt { get; }
        int PnPaZivilstandGetrennt2 { get; }
        int PnPaZivilstandGeschieden { get; }
        int PnDossierBeginnLeer { get; }
        int PnBudgetDatumLeer { get; }
        int PnBilanzKonto { get; }
        int PnErfolgKonto { get; }
        int PnGVVortrKonto { get; }
        string PsVersVTypKrk { get; }
        string PsVersVTypPrivHP { get; }
        string PsVersVTypHausrat { get; }
        string PsRevLstKtoTypAuss { get; }
        string PsRevLstEinnKonv { get; }
        string PsRevLstAusgKonv { get; }
        string PsRevLstEingKA { get; }
        string PsRevLstEingSV_JN { get; }
        string PsRevLstUeberwSA_JN { get; }
        string PsRevLstUeberwKA { get; }
        string PsRevLstAusgKA { get; }
        string PsRevLstTransKA { get; }
        /// <summary>
        /// In this run only VerrSteuer appears with both the PnBA_ and the PnBS_ prefix, and there
        /// the BS member comes first. Every other suffix exists under one prefix only.
        /// </summary>
        int PnBA_ZinsErtrag { get; }
        int PnBS_ZinsGutschrift { get; }
        int PnBA_ZinsAufwand { get; }
        int PnBS_ZinsBelastung { get; }
        int PnBA_AbschlSoll { get; }
        int PnBS_AbschlGutschrift { get; }
        int PnBA_AbschlHaben { get; }
        int PnBS_VerrSteuer { get; }
        int PnBA_VerrSteuer { get; }
        int PnBS_AbschlBelastung { get; }
        string PsKtoTypVerzinsen { get; }
        int PnVerrSteuerSatz { get; }
        string PsKtoZinsCodeVerz { get; }
        string PsFordUebersMSBetreibung { get; }
        string PsFordUebersMSVerlustsch { get; }
        string PsZGBStatMassnAuss { get; }
        string PsFinisExpArmenfuersorge { get; }
        int PnSTORE_PROC { get; }
        int PnZTKorrekturVP { get; }
        int PnZTKorrekturFO { get; }
        int PnAlleDokumenteAnzeigen { get; }
        int PnZahlungserfassungInit { get; }
        int PnFinisBeginnIstFallaufnahme { get; }
        int PnPartnerHistory { get; }
        int PnPartnerHistoryErweitert { get; }
        int PnBatchJob { get; }
        int PnZinsProKontotyp { get; }
        int PnVM_Pool_ZTArt { get; }
        int PnZahlAuftrAlleInaktiv { get; }
        int PnAlimenteZENBev { get; }
        int PnAlimenteZEBev { get; }
        /// <summary>
        /// PnDALDERIO_GemeindeNr is int while the two members after it with the same stem are
        /// strings. Related members further down spell the stem with and without an underscore:
        /// PnDALDERIODienststellenNr, PnDALDERIO_Schnittstelle and PnObjTyp_DALDERIOUntRodel.
        /// </summary>
        int PnDALDERIO_GemeindeNr { get; }
        string PsDALDERIO_GemeindeKurzz { get; }
        string PsDALDERIO_TeilnBuchh { get; }
        int PnBetragOffenVM { get; }
        int PnVerzinsungNetto { get; }
        int PnDruckKEgleichKP { get; }
        int PnAlimMonAnteil_Ber { get; }
        int PnAlimenteDefRund { get; }
        int PnShowDosFields { get; }
        int PnEGA_VerrMinusBetr { get; }
        string PsRechbKtoTypen { get; }
        int PnBelegungNeu { get; }
        string PsBelegungKuerzel { get; }
        int PnBfsGenCd_Spez { get; }
        int PnBfsPaHistory { get; }
        int PnBfsStichtagserf { get; }
        int PnBfsBuchungFOVP { get; }
        int PnBfsAnzahlTage { get; }
        int PnBfsMonatlZahlung { get; }
        int PnPraesenzBtn_NA { get; }
        int PnAbsBel_ZtArtSperren { get; }
        int PnTextMarkenMitTitel { get; }
        string PsRepZielvereinbar { get; }
        int PnKtoAuszugVerr { get; }
        int PnAlimImmerAufrunden { get; }
        int PnSubsidiaritaet { get; }
        int PnAktZustBenutzer { get; }
        int PnAktLeistungVonBis { get; }
        int PnAktDisableLeistCmb { get; }
        string PsPaAuswFormTitel { get; }
        string PsPaAuswFormTitelF { get; }
        int PnRechBerichtMAufwEnt { get; }
        string PsPfVorschussZtArt { get; }
        int PnNurAktiveMitarbInUeb { get; }
        int PnVerfuegungErweitert { get; }
        int PnGruppeAufDossierFuehren { get; }
        int PnAnzahlDatenSaetze { get; }
        string PsAlInitMaScreenShot { get; }
        bool PbReturnWindow { get; }
        int PnGlobalIndex { get; }
        int PnBJ_HIST_NR { get; }
        int PnAltGrpKinder { get; }
        int PnAltGrpErwachsen { get; }
        int PnAltGrpKindErw { get; }
        int PnAltGrpOrganisation { get; }
        int PnRevCodeAnfang { get; }
        int PnRevCodeSchluss { get; }
        int PnAktivitiFrageEinblendenJN { get; }
        string PsFallEndeDossierNichtAutom { get; }
        int PnVerknuepfteArtikelUeberschreibbar { get; }
        int PnNestSchnittstelleNurEinODBC { get; }
        int PnTeilnPostKtoVorgabe { get; }
        int PnObjektAnzAlleDossModul { get; }
        int PnImmerDossierDatenAktVersion { get; }
        int PnSchnittstelleBLINK { get; }
        int PnBankPostKtoStatAendBerechtigen { get; }
        int PnBuchenNurAufAktiveArtikel { get; }
        int PnGeSoftEWKExport { get; }
        int PnAnredeAufgrundGeschlecht { get; }
        int PnZivilstandAufgrundAlter { get; }

        #endregion

        #region PB

        /// <summary>
        /// Unlike the PN region above, this PB region holds only bool members.
        /// </summary>
        bool PbPartner { get; }
        bool PbBearbeiten { get; }
        bool PbMutiert { get; }
        bool PbBeep { get; }

        /// <summary>
        /// PbConnected, PbConnected_1 and PbConnected_2 are three separate flags. The PbConn_
        /// members use a shorter stem, so a search for PbConnected misses them and the reverse.
        /// </summary>
        bool PbConnected { get; }
        bool PbConnected_1 { get; }
        bool PbConnected_2 { get; }
        bool PbConnectedPartner { get; }
        bool PbConnected_NumUpd { get; }
        bool PbDevelop { get; }
        bool PbNoCheckDBUpd { get; }
        bool PbAutoCancelAfterSave { get; }
        bool PbAutoBenutzerIstBetreuer { get; }
        bool PbOk { get; }
        bool PbConnectedToAsylon { get; }
        bool PbConnectedToECase { get; }
        bool PbConnectedToBelegung { get; }
        bool PbConn_Partner { get; }
        bool PbConn_PaHauptPers { get; }
        bool PbConn_PraesCount { get; }
        bool PbConn_GrundlUpdate { get; }
        bool PbConn_AbrechMitAG { get; }
        bool PbConn_AG_FOR_IN { get; }
        bool PbConn_KST_FOR_IN { get; }
        bool PbConn_PaIndex { get; }
        bool PbConn_NeloUebInsert { get; }
        bool PbConn_GesundkInsert { get; }
        bool PbConn_Praes { get; }
        bool PbConn_NeloInsert { get; }
        bool PbConn_GrundSicherungUpdIns { get; }
        bool PbConn_GrundSicherung { get; }
        bool PbOhneRepView { get; }
        /// <summary>
        /// Флаг обработки отката изменений. (Rollback processing).
        /// </summary>
        bool PbRollback { get; }

        #endregion

        /// <summary>
        /// PnErr and PnError are two distinct int properties with near-identical names; reading the
        /// wrong one compiles without warning.
        /// </summary>
        int PnAnzahlKopien { get; }
        int PnErr { get; }
        int PnError { get; }
        int PnPos { get; }

        string PsMessage { get; }

        /// <summary>
        /// Таймаут ожидания
        /// </summary>
        int PnLockTimeOut { get; }
        int PnPaNr_Mandant { get; }
        int PnInteger_Max { get; }
        int PnInteger_Min { get; }
        /// <summary>
        /// Уникальный номер модуля
        /// </summary>
        int PnModul { get; }
        int PnALIMENTE_ZUST_NR { get; }
        int PnALIMENTE_OBJ_NUMMER { get; }

        string PsCheckAgBa { get; }
        string PsCheckAgDa { get; }
        string PsCmbVerrSatzNichtAnzeigen { get; }
        string PsZTArtVPAgAbrech { get; }
        string PsZTArtFOAgAbrech { get; }
        string PsModulAlimente { get; }
        int PnKtoTypWSH { get; }
        int PnDORolleBetreuerAlim { get; }
        string PsSchnittstelleAsylon { get; }
        string PsSchnittstelleECase { get; }
        string PsSchnittstelleBelegung { get; }
        int PnDossierartAsylant { get; }
        int PnALRolleBetreuer { get; }
        string PsALUebersBetreuer { get; }
        string PsModulFallfuehrung { get; }
        string PsSchnittstelleEwox { get; }
        int PnBerichtMass_Ueber { get; }
        int PnZielvereinbar_Ueber { get; }
        int PnKontoTypArtWSH { get; }
        string PsSpezPgm_Luzern { get; }
        string PsPaTyp_NeuVergeben { get; }
        int PnDoDauerStillgelegt { get; }
        int PnZTArtFunktion { get; }
        string PsVM_Archivdaten { get; }
        string PsAuswAngehoerige { get; }
        string PsModulBfsStatistik { get; }
        string PsBfsAufrufPruefModul { get; }
        string PsDauerauftragALIDIR { get; }
        string PsMigrationSpez { get; }
        int PnDoArtAsylDossier { get; }
        string PsSchnittstelleEWK { get; }
        string PsVerwSchludnerPaTypen { get; }
        int PnBurgerDossierTyp { get; }
        int PnDosArtSuchtbActInfo { get; }
        int PnDosArtSuchtbKanton { get; }
        int PnSuchtProblDritter { get; }
        int PnRechBericht_Erw { get; }
        int PnAlimVerarbNachweis { get; }
        int PnBP_NurZgVersion { get; }
        int PnRegProUser { get; }
        int PnDossierKstpflichtig { get; }
        int PnEGAAktiv { get; }
        int PnEGAKtoTypGegenKto { get; }
        int PnEGAKtoTypKlient { get; }
        int PnEGADefZahlungsart { get; }
        int PnEGADefBudgetArtikel { get; }
        string PsEGAKtoTypKlientSelect { get; }
        int PnAlimBevorBerech { get; }
        int PnDALDERIODienststellenNr { get; }
        int PnFibuSSEffektiv { get; }
        int PnSchnittTopInvest { get; }
        int PnNeueDossierBez { get; }
        int PnEGA_Val_AnzTage { get; }
        string PsSpezPgm_BielJU { get; }
        int PnMehrfachAbrechnung { get; }
        int PnAbrUebMitBuchung { get; }
        int PnAktMitLeistabrech { get; }
        int PnEsrBetragUberschr { get; }
        int PnDossierZusatzdaten { get; }
        int PnPlatzierRolleKP { get; }
        int PnModulAsyl { get; }
        int PnPwGueltigkeitInTagen { get; }
        int PnPFLogFileWrite { get; }
        int PnPaHistoryProFeld { get; }
        int PnKKVersicherungAuto { get; }
        int PnKKVersKollektiv { get; }
        int PnDosNeuMitGesuch { get; }
        int PnDruckAbrMitNullBetr { get; }
        string PsSchnittstelleEWIS { get; }
        int PnEWISTestSpez { get; }
        int PnELVITOMandantSpez { get; }
        string PsBfsBezUebRollen { get; }
        string PsBfsBezObjRollen { get; }
        int PnZTArtEndlosESR { get; }
        string PsSAPBatchuser { get; }
        int PnAlimSpezAusdrucke { get; }
        string PsBuArtikelKIZU { get; }
        string PsBuArtikelAUSBILD { get; }
        string PsBuArtikelDIVZUL { get; }
        string PsBuArtikelListe { get; }
        string PsActInfoInstallPfad { get; }
        int PnBelegkreisReservation { get; }
        int PnBelegkreisReservationSH { get; }
        int PnControllingListe { get; }
        int PnBFSSpezObtarioVM { get; }
        int PnEWISSpezObtarioVM { get; }
        int PnEWISSpezObtarioSH { get; }
        string PsEWISAdressZusatz { get; }
        int PnSKBRolleAufbewOrt { get; }
        int PnBFSErwFunktionalitaet { get; }
        int PnBFSAutoAktualisieren { get; }
        int PnAustListeFordtitel { get; }
        string PsSchnittstelleOpenEye { get; }
        int PnKlientNrExtGesperrt { get; }
        int PnKlientNrExtEindeutig { get; }
        int PnHBU_SS_RUF { get; }
        int PnSStelleAsylonPlatzierung { get; }
        int PnAktivitaetBetrifftSichern { get; }
        int PnKtoMutUserDateNurBeiKtoMut { get; }
        int PnNorrolixHilfeAktiv { get; }
        int PnPaNrInternAnzeigen { get; }
        string PsDataSourceMandant { get; }
        int PnBFSVollintegration { get; }
        int PnAnzahlBuchungenZuArtikel { get; }
        int PnECaseMitProjektstruktur { get; }
        int PnBFSSichernVorPruefen { get; }
        int PnRegistryProUserAufDBSchreiben { get; }
        int PnObjBetraegeFuerBudget { get; }
        int PnVerfahrenMitStatus { get; }
        int PnRevKontoAusdruckSpez { get; }
        int PnAbrechnungOhneDirektZahlungen { get; }

       /// <summary>
       /// These Pstr members and PIconDLLName are strings like the Ps ones but use a different
       /// prefix, so a search on Ps alone misses them.
       /// </summary>
       string PstrProfile { get; }
       string PstrFullPath { get; }
       string PstrProgDir { get; }
       string PstrSampleDir { get; }
       string PstrRegFilePath { get; }
       string PIconDLLName { get; }

       string PstrRunOnce { get; }
       int PnRet { get; }

       int PnOSVersionInfoSize { get; }
       int PnMajorVersion { get; }
       int PnMinorVersion { get; }
       int PnBuildNumber { get; }
       int PnPlatformID { get; }
       string PstrCSDVersion { get; }

       string PstrCategory { get; }
       int PnFunktionsInhaber { get; }
       int PnPaNr_SystemBenutzer { get; }
       int PnFunkNr_Benutzer { get; }
       int PnBelegNrPrefix_Benutzer { get; }
       /// <summary>
       /// The PnFremdNr_ run has eight members. PnFremdNr_8 carries a digit where the others carry
       /// a word.
       /// </summary>
       int PnFremdNr_Ahv { get; }
       int PnFremdNr_SozVers { get; }
       int PnFremdNr_Pers { get; }
       int PnFremdNr_Bff { get; }
       int PnFremdNr_Kanton { get; }
       int PnFremdNr_Frepo { get; }
       int PnFremdNr_Zar { get; }
       int PnFremdNr_Zemis { get; }
       int PnFremdNr_8 { get; }
       int PnObjTypHierRoot { get; }
       int PnBeruf_Bank { get; }
       int PnKtoTyp_FL_AG { get; }

       /// <summary>
       /// Most of these PnObjTyp_ ints have a string twin in the PsObjTyp_ block that follows. Some
       /// have none, among them PnObjTyp_StrukturElement, PnObjTyp_Storno, PnObjTyp_Rechtstitel and
       /// PnObjTyp_BankKto, so code that maps from one set to the other must allow for a missing
       /// string.
       /// </summary>
       int PnObjTyp_DossierKlientVorm { get; }
       int PnObjTyp_Dokumente { get; }
       int PnObjTyp_DossierKlientFuer { get; }
       int PnObjTyp_DossierKlientAlim { get; }
       int PnObjTyp_DossierKlientFlue { get; }
       int PnObjTyp_DossierFluechtSH { get; }
       int PnObjTyp_DossierNothilfe { get; }
       int PnObjTyp_DossierSHPendenz { get; }
       int PnObjTyp_DossierBehoerde { get; }
       int PnObjTyp_DossierMandant { get; }
       int PnObjTyp_Adressdaten { get; }
       int PnObjTyp_Abrechnung { get; }
       int PnObjTyp_AbrechPos { get; }
       int PnObjTyp_KorrAbrech { get; }
       int PnObjTyp_Aktivitaet { get; }
       int PnObjTyp_Anamnese { get; }
       int PnObjTyp_Vermoegen { get; }
       int PnObjTyp_Arbeitsvertrag { get; }
       int PnObjTyp_Aktennotiz { get; }
       int PnObjTyp_Antwortbogen { get; }
       int PnObjTyp_Sozialvers { get; }
       int PnObjTyp_Budget { get; }
       int PnObjTyp_BudgetPos { get; }
       int PnObjTyp_Buchung { get; }
       int PnObjTyp_Darl_vertrag { get; }
       int PnObjTyp_Forderung { get; }
       int PnObjTyp_Konto { get; }
       int PnObjTyp_Kostenart { get; }
       int PnObjTyp_KostentrAbrech { get; }
       int PnObjTyp_Mietvertrag { get; }
       int PnObjTyp_Betreibung { get; }
       int PnObjTyp_StrukturElement { get; }
       int PnObjTyp_Verpflichtung { get; }
       int PnObjTyp_Vers_vertrag { get; }
       int PnObjTyp_VWKonto { get; }
       int PnObjTyp_ZahlAusgang { get; }
       int PnObjTyp_ZahlEingang { get; }
       int PnObjTyp_Pflegeplatz { get; }
       int PnObjTyp_Beitraege { get; }
       int PnObjTyp_Unterstuetzung { get; }
       int PnObjTyp_Massnahmen { get; }
       int PnObjTyp_BerPerInd { get; }
       int PnObjTyp_Storno { get; }
       int PnObjTyp_Alimente { get; }
       int PnObjTyp_AlimentePos { get; }
       int PnObjTyp_Zielvereinbarung { get; }
       int PnObjTyp_BfsStatistik { get; }
       int PnObjTyp_FallfZyklus { get; }
       int PnObjTyp_BerichtMassnahme { get; }
       int PnObjTyp_Passationen { get; }
       int PnObjTyp_Abklaerung { get; }
       int PnObjTyp_Vaterschaftsreg { get; }
       int PnObjTyp_Kostengutsprache { get; }
       int PnObjTyp_DossierAsyl { get; }
       int PnObjTyp_FremdFinanzierung { get; }
       int PnObjTyp_Praesenz { get; }
       int PnObjTyp_Verfahrensschritt { get; }
       int PnObjTyp_Arbeitsvermittlung { get; }
       int PnObjTyp_DienstleistAsyl { get; }
       int PnObjTyp_Rueckerstattung { get; }
       int PnObjTyp_RueckerstattDirekt { get; }
       int PnObjTyp_Verwandtenuntst { get; }
       int PnObjTyp_Suchtberatung { get; }
       int PnObjTyp_Kontrakt { get; }
       int PnObjTyp_Verfuegung { get; }
       int PnObjTyp_VerfuegungPos { get; }
       int PnObjTyp_ECase { get; }
       int PnObjTyp_Belegung { get; }
       int PnObjTyp_Rechtstitel { get; }
       int PnObjTyp_Verlustschein { get; }
       int PnObjTyp_DALDERIOUntRodel { get; }
       int PnObjTyp_DossierKonzept { get; }
       int PnObjTyp_DossierDruchfuehr { get; }
       int PnObjTyp_KursAnmeldung { get; }
       int PnObjTyp_Evaluation { get; }
       int PnObjTyp_ActInfo { get; }
       int PnObjTyp_Partner { get; }
       int PnObjTyp_PartnerKlientVormFuer { get; }
       int PnObjTyp_PartnerWohnsitz { get; }
       int PnObjTyp_SKBuch { get; }
       int PnObjTyp_Subsidiaritaet { get; }
       int PnObjTyp_BankKto { get; }
       int PnObjTyp_Teilnehmer { get; }
       int PnObjTyp_DauerAuftrag { get; }
       int PnObjTyp_DABuchung { get; }
       int PnObjTyp_BfsStatVerzeichnis { get; }
       int PnObjTyp_Finanzierung { get; }
       int PnObjTyp_Blink { get; }
       int PnObjTyp_QuartalsabrImport { get; }
       int PnObjTyp_FallDokumentation { get; }
       int PnObjTyp_Kostenkontrolle { get; }
       int PnObjTyp_Zahlungsgruppe { get; }
       int PnObjTyp_XmlObjekt { get; }
       int PnObjTyp_AuszahlungsBlatt { get; }

        /// <summary>
        /// The strings are listed in a different order from their int twins; PsObjTyp_Konto comes
        /// early here, while PnObjTyp_Konto sits in the middle above. Pair them by name, not by
        /// position.
        /// </summary>
        string PsObjTyp_DossierKlientVorm { get; }
        string PsObjTyp_DossierKlientFuer { get; }
        string PsObjTyp_DossierKlientAlim { get; }
        string PsObjTyp_DossierKlientFlue { get; }
        string PsObjTyp_DossierNothilfe { get; }
        string PsObjTyp_DossierSHPendenz { get; }
        string PsObjTyp_DossierBehoerde { get; }
        string PsObjTyp_DossierMandant { get; }
        string PsObjTyp_DossierAsyl { get; }
        string PsObjTyp_DossierFluechtSH { get; }
        string PsObjTyp_Konto { get; }
        string PsObjTyp_Arbeitsvertrag { get; }
        string PsObjTyp_Aktennotiz { get; }
        string PsObjTyp_Antwortbogen { get; }
        string PsObjTyp_Darl_vertrag { get; }
        string PsObjTyp_Anamnese { get; }
        string PsObjTyp_Budget { get; }
        string PsObjTyp_Vers_vertrag { get; }
        string PsObjTyp_Mietvertrag { get; }
        string PsObjTyp_Betreibung { get; }
        string PsObjTyp_Abrechnung { get; }
        string PsObjTyp_KostentrAbrech { get; }
        string PsObjTyp_Pflegeplatz { get; }
        string PsObjTyp_Beitraege { get; }
        string PsObjTyp_Massnahmen { get; }
        string PsObjTyp_Sozialvers { get; }
        string PsObjTyp_Unterstuetzung { get; }
        string PsObjTyp_Dokumente { get; }
        string PsObjTyp_KorrAbrech { get; }
        string PsObjTyp_Aktivitaet { get; }
        string PsObjTyp_Vermoegen { get; }
        string PsObjTyp_BerPerInd { get; }
        string PsObjTyp_Zielvereinbarung { get; }
        string PsObjTyp_FremdFinanzierung { get; }
        string PsObjTyp_Praesenz { get; }
        string PsObjTyp_Verfahrensschritt { get; }
        string PsObjTyp_Arbeitsvermittlung { get; }
        string PsObjTyp_DienstleistAsyl { get; }
        string PsObjTyp_Alimente { get; }
        string PsObjTyp_AlimentePos { get; }
        string PsObjTyp_Buchung { get; }
        string PsObjTyp_Verpflichtung { get; }
        string PsObjTyp_Forderung { get; }
        string PsObjTyp_BudgetPos { get; }
        string PsObjTyp_AbrechPos { get; }
        string PsObjTyp_VWKonto { get; }
        string PsObjTyp_Kostenart { get; }
        string PsObjTyp_ZahlAusgang { get; }
        string PsObjTyp_ZahlEingang { get; }
        string PsObjTyp_BfsStatistik { get; }
        string PsObjTyp_FallfZyklus { get; }
        string PsObjTyp_BerichtMassnahme { get; }
        string PsObjTyp_Passationen { get; }
        string PsObjTyp_Abklaerung { get; }
        string PsObjTyp_Vaterschaftsreg { get; }
        string PsObjTyp_Kostengutsprache { get; }
        string PsObjTyp_Rueckerstattung { get; }
        string PsObjTyp_Verwandtenuntst { get; }
        string PsObjTyp_Suchtberatung { get; }
        string PsObjTyp_Kontrakt { get; }
        string PsObjTyp_Verfuegung { get; }
        string PsObjTyp_VerfuegungPos { get; }
        string PsObjTyp_ECase { get; }
        string PsObjTyp_Belegung { get; }
        string PsObjTyp_Verlustschein { get; }
        string PsObjTyp_DALDERIOUntRodel { get; }
        string PsObjTyp_DossierKonzept { get; }
        string PsObjTyp_DossierDruchfuehr { get; }
        string PsObjTyp_KursAnmeldung { get; }
        string PsObjTyp_Evaluation { get; }
        string PsObjTyp_ActInfo { get; }
        string PsObjTyp_Partner { get; }
        string PsObjTyp_PartnerKlientVormFuer { get; }
        string PsObjTyp_PartnerWohnsitz { get; }
        string PsObjTyp_SKBuch { get; }
        string PsObjTyp_Subsidiaritaet { get; }
        string PsObjTyp_Finanzierung { get; }
        string PsObjTyp_Blink { get; }
        string PsObjTyp_QuartalsabrImport { get; }
        string PsObjTyp_FallDokumentation { get; }
        string PsObjTyp_Kostenkontrolle { get; }
        string PsObjTyp_XmlObjekt { get; }

        /// <summary>
        /// Partner-type ints. Related strings are declared elsewhere: PsIN_PA_TYP,
        /// PsPaTyp_NeuVergeben, PsPaTyp_NeuPaTypen and PsVerwSchludnerPaTypen.
        /// </summary>
        int PnPaTypKlient { get; }
        int PnPaTypMitarbeiter { get; }
        int PnPaTypBank { get; }
        int PnPaTypVormund { get; }
        int PnPaTypDritte { get; }
        int PnPaTypGemeinde { get; }
        int PnPaTypBehoerde { get; }
        int PnPaTypKontaktperson { get; }
        int PnPaTypMandant { get; }
        int PnPaTypSelected { get; }
        int PnPaTypOhneEigeneAdresse { get; }
        int PnPaTypAlimSchuldner { get; }
        int PnPaTypPrivMandatstr { get; }
        int PnPaTypAngehoerige { get; }
        int PnPaTypGesellschaft { get; }

       /// <summary>
       /// Most members in this run use the PnPaObjRolle_ prefix. PnPaObjRole_KgutsprAntragst and
       /// PnPaObjRole_KgutsprEmpfaenger are spelled Role, so a search on the full PnPaObjRolle_
       /// prefix skips those two.
       /// </summary>
       int PnPaObjRolle_Absender { get; }
       int PnPaObjRolle_Anamnesenehmer { get; }
       int PnPaObjRolle_Vermoegender { get; }
       int PnPaObjRolle_Anamneseersteller { get; }
       int PnPaObjRolle_Arbeitgeber { get; }
       int PnPaObjRolle_Arbeitnehmer { get; }
       int PnPaObjRolle_Betrifft { get; }
       int PnPaObjRolle_Betreuung { get; }
       int PnPaObjRolle_Budgetnehmer { get; }
       int PnPaObjRolle_Budgetersteller { get; }
       int PnPaObjRolle_Beihilfenehmer { get; }
       int PnPaObjRolle_Beihilfegeber { get; }
       int PnPaObjRolle_DossierTraeger { get; }
       int PnPaObjRolle_Darlehensnehmer { get; }
       int PnPaObjRolle_Darlehensgeber { get; }
       int PnPaObjRolle_Empfaenger { get; }
       int PnPaObjRolle_FamOberhaupt { get; }
       int PnPaObjRolle_Gepflegter { get; }
       int PnPaObjRolle_ImGleiHausLeb { get; }
       int PnPaObjRolle_Kontoinhaber { get; }
       int PnPaObjRolle_Leistungsempfaenger { get; }
       int PnPaObjRolle_Leistungserbringer { get; }
       int PnPaObjRolle_Mieter { get; }
       int PnPaObjRolle_Pfleger { get; }
       int PnPaObjRolle_Sozialversicherter { get; }
       int PnPaObjRolle_Sozialversicherer { get; }
       int PnPaObjRolle_Unterhaltspflichtiger { get; }
       int PnPaObjRolle_UnterstNehmer { get; }
       int PnPaObjRolle_UnterstGeber { get; }
       int PnPaObjRolle_Versicherer { get; }
       int PnPaObjRolle_Vermieter { get; }
       int PnPaObjRolle_Versicherter { get; }
       int PnPaObjRolle_ZustGemeinde { get; }
       int PnPaObjRolle_Glaeubiger { get; }
       int PnPaObjRolle_Schuldner { get; }
       int PnPaObjRolle_Betreibungsamt { get; }
       int PnPaObjRolle_KontoSchuldner { get; }
       int PnPaObjRole_KgutsprAntragst { get; }
       int PnPaObjRole_KgutsprEmpfaenger { get; }
       int PnPaObjRolle_Praesenzinhaber { get; }
       int PnPaObjRolle_VerrAlimente { get; }
       int PnPaObjRolle_VerrAlimenteAsyl { get; }
       int PnPaObjRolle_Symptomtraeger { get; }
       /// <summary>
       /// Adresse_1 through Adresse_10 are ten separate properties, not an indexable list, so code
       /// that walks them has to name each one.
       /// </summary>
       int PnPaObjRolle_Adresse_1 { get; }
       int PnPaObjRolle_Adresse_2 { get; }
       int PnPaObjRolle_Adresse_3 { get; }
       int PnPaObjRolle_Adresse_4 { get; }
       int PnPaObjRolle_Adresse_5 { get; }
       int PnPaObjRolle_Adresse_6 { get; }
       int PnPaObjRolle_Adresse_7 { get; }
       int PnPaObjRolle_Adresse_8 { get; }
       int PnPaObjRolle_Adresse_9 { get; }
       int PnPaObjRolle_Adresse_10 { get; }
       /// <summary>
       /// PnPaObjRolle_Betreibung_Betreibungsamt is a different member from
       /// PnPaObjRolle_Betreibungsamt declared above, despite the shared word.
       /// </summary>
       int PnPaObjRolle_Betreibung_Betreibungsamt { get; }
       int PnPaObjRolle_Betreibung_Konkursamt { get; }
       int PnPaObjRolle_Betreibung_RechtseroeffGericht { get; }
       int PnPaObjRolle_Betreibung_Vertreter { get; }
       int PnPaObjRolle_Betreibung_PolGemeinde { get; }
       int PnPaObjRolle_GruppenGesellschaft { get; }
       int PnPaObjRolle_Mitarbeiter_Intern { get; }
       int PnPaObjRolle_Mitarbeiter_Extern { get; }
       int PnPaPaRolle_Bankverb { get; }
       int PnPaPaRolle_ZustGemeinde { get; }
       int PnPaPaRolle_IGHL { get; }
       int PnDossierKopfquote { get; }
       int PnET_Bilanzgruppe { get; }
       int PnET_Erfolgsgruppe { get; }
       int PnET_Hilfsgruppe { get; }
       int PnET_Konto { get; }
       int PnET_Kostenart { get; }
       /// <summary>
       /// Five PnVW_KTO_TYP_ ints follow. PVW_KTO_JAHR right after them drops the n from the prefix
       /// yet is also int.
       /// </summary>
       int PnVW_KTO_TYP_AUFW { get; }
       int PnVW_KTO_TYP_ERTR { get; }
       int PnVW_KTO_TYP_ZV { get; }
       int PnVW_KTO_TYP_SK { get; }
       int PnVW_KTO_TYP_HK { get; }
       int PVW_KTO_JAHR { get; }
       int PnBIZ_AKTIV { get; }
       int PnBIZ_PASSIV { get; }
       int PnBIZ_AUFWAND { get; }
       int PnBIZ_ERTRAG { get; }
       int PnBIZ_HILFE { get; }
       int PnLIQ_KURZ { get; }
       int PnLIQ_MITTEL { get; }
       int PnLIQ_LANG { get; }
       int PnAdrNWRolle_ZahlAdr { get; }
       int PnAdrNWRolle_ALGL { get; }
       int PnAdrNWRolle_ALGL2 { get; }
       /// <summary>
       /// PnABRECH_STAT_, PnFVZEZA_ and, further on, PnAUSZ_ and PnBUCH_STAT_ are separate runs of
       /// int properties with overlapping words. Nothing in the types stops a value from one run
       /// being compared with a member of another.
       /// </summary>
       int PnABRECH_STAT_OFFEN { get; }
       int PnABRECH_STAT_TEILERL { get; }
       int PnABRECH_STAT_ERL { get; }
       int PnFVZEZA_Offen { get; }
       int PnFVZEZA_Teilerledigt { get; }
       int PnFVZEZA_Erledigt { get; }
       int PnFVZEZA_Storniert { get; }
       int PnFVZEZA_Ausgebucht { get; }
       int PnZT_ART_GRP_Ford { get; }
       int PnZT_ART_GRP_Verp { get; }
       int PnZT_STAT_PEND { get; }
       int PnZT_STAT_ERST { get; }
       int PnZT_STAT_EINGEL { get; }
       int PnZT_ART_VERR_EING { get; }
       int PnZT_ART_VERR_AUSG { get; }
       /// <summary>
       /// The PnZT_VERARB_ run has eight int members, from SAD to ASR_KK.
       /// </summary>
       int PnZT_VERARB_SAD { get; }
       int PnZT_VERARB_DTA { get; }
       int PnZT_VERARB_DALDERIO { get; }
       int PnZT_VERARB_ESR { get; }
       int PnZT_VERARB_ASR { get; }
       int PnZT_VERARB_UEBERW { get; }
       int PnZT_VERARB_BC_KK { get; }
       int PnZT_VERARB_ASR_KK { get; }
       int PnZT_ART_UEBERWEISUNG { get; }
       int PnAUSZ_Offen { get; }
       int PnAUSZ_Teilerledigt { get; }
       int PnAUSZ_Erledigt { get; }
       int PnAUSZ_Storniert { get; }
       /// <summary>
       /// PBS_GRP_, PBS_ART_ and, further on, PBS_JAHR_ members are int even though their prefix
       /// has no n.
       /// </summary>
       int PBS_GRP_FO { get; }
       int PBS_GRP_VP { get; }
       int PBS_GRP_ZE { get; }
       int PBS_GRP_ZA { get; }
       int PBS_GRP_BE { get; }
       int PBS_GRP_GU { get; }
       int PBS_ART_KK { get; }
       int PBS_ART_VW_2 { get; }
       int PBS_ART_KV { get; }
       int PBS_ART_VW_1 { get; }
       int PnBUCH_ART_EB { get; }
       int PnBUCH_ART_SB { get; }
       int PnBUCH_ART_UB { get; }
       int PnBUCH_STAT_PEND { get; }
       int PnBUCH_STAT_OFFEN { get; }
       int PnBUCH_STAT_ERL { get; }
       int PnBUCH_STAT_AUSGEB { get; }
       int PnBUCH_STAT_STORN { get; }
       int PnBEL_NUM_ZEN_AUT { get; }
       int PnBEL_NUM_ZEN_MAN { get; }
       int PnBEL_NUM_IND { get; }
       int PnBEL_NUM_BELEG_KREIS { get; }
       int PnBP_ZEN { get; }
       int PnBP_IND { get; }
       int PnArtikel_Art_Einnahme { get; }
       int PnArtikel_Art_Ausgabe { get; }
       int PnArtikel_Art_Abzug { get; }
       int PnArtikel_Art_Saldo { get; }
       int PnStatusAktiv { get; }
       int PnStatusInaktiv { get; }
       int PnPAUSCHAL { get; }
       int PnPRO_PERSON { get; }
       int PnBUCH_SCH_SOLL_SALDO { get; }
       int PnBUCH_SCH_SAD_UMB { get; }
       int PnBUCH_SCH_DTA_UMB { get; }
       int PnBUCH_SCH_ASR_UMB { get; }
       int PnBUCH_SCH_BC_UMB { get; }
       int PnBUCH_SCH_FO_UMB { get; }
       int PnBUCH_SCH_VP_UMB { get; }
       int PnBUCH_SCH_DIFF_S { get; }
       int PnBUCH_SCH_VERR_AUSG { get; }
       int PnBUCH_SCH_VERR_EING { get; }
       int PBS_JAHR_SOLL { get; }
       int PBS_JAHR_HABEN { get; }
       int PnABR_ART_BFF { get; }
       int PnABR_ART_KT { get; }
       int PnABR_ART_GEM { get; }
       int PnKTO_TYP_FSL_KLI { get; }
       int PnKTO_TYP_DL_KLI { get; }
       int PnKTO_TYP_FSL_AG { get; }
       int PnKTO_TYP_DL_AG { get; }
       int PnDossierStatusAktiv { get; }
       int PnDossierStatusAbschlPendent { get; }
       int PnDossierStatusStillgelegt { get; }
       /// <summary>
       /// These three IN_ members are strings set among int members.
       /// </summary>
       string PsIN_PA_TYP { get; }
       string PsIN_MA_GRP { get; }
       string PsIN_DO_GRP { get; }
       int PnBfsStat_KeineZuord { get; }
       int PnBfsStat_Prov { get; }
       int PnBfsStat_Def { get; }
       int PnBfsStat_Sostat { get; }
       int PnBfsStat_Auto { get; }
       string PsBFS_StatistikJaNein { get; }
       string PsBFS_SpezVersion { get; }
       int PnBfsKatalog_SH { get; }
       int PnBfsKatalog_ALMB { get; }
       int PnBfsKatalog_AI { get; }
       int PnBfsKatalog_KKBB { get; }
       int PnBfsKatalog_KB { get; }
       int PnBfsKatalog_ZLZ { get; }
       int PnBfsVerz_InBearb { get; }
       int PnBfsVerz_Abgeschl { get; }
       int PnUeberschrift { get; }
       int PnDateneingabe { get; }
       int PnAutomZuordnen { get; }
       int PnNichtAutomZuordnen { get; }
       int PnDA_Periode_Monat { get; }
       int PnBerufSelbstredend { get; }

       /// <summary>
       /// PnFetchResult, PnFetchResult_1 and PnFetchResult_2 are three separate ints, like the
       /// PbConnected trio.
       /// </summary>
       int PnFetchResult { get; }
       int PnFetchResult_1 { get; }
       int PnFetchResult_2 { get; }
       int PnBytes { get; }
       int PnZuUeberwachenVon { get; }
       int PnWahrzunehmenDurch { get; }
       int PnErstelltVon { get; }
       int PnBetrifft { get; }
       int PnTerminBerichtskontrolle { get; }
       int PnTerminErledigtNein { get; }

       int PnMandantNr { get; }
       int PnIndex { get; }
       int PnLow { get; }
       int PnHigh { get; }
       bool PbUpdateDbVersion { get; }

        #region PS

        /// <summary>
        /// A second region labelled PS. Several regions in this interface share the labels PS and
        /// PN, so a region name does not locate a member uniquely.
        /// </summary>
        string PsFile { get; }
        string PsBeep { get; }
        string PsBenutzerName { get; }
        string PsCurrentDirektory { get; }
        string PsSelectMandant { get; }
        string PsMandantNr { get; }
        string PsMandantOrt { get; }
        string PsApplikation { get; }
        string PsParameter { get; }
        string PsMI_USER { get; }
        string PsFenster { get; }
        string PsLizenznehmer { get; }
       
        #endregion

        #region PN
        int PnClrNr { get; }

        int PnFI_NR { get; }
        int PnFI_Anzahl { get; }
        int PnMI_PA_NR { get; }
        /// <summary>
        /// Language codes come as a general PnSprachCd, a separate PnSprachCdMitarbeiter and three
        /// members named after languages, all int.
        /// </summary>
        int PnSprachCd { get; }
        int PnSprachCdMitarbeiter { get; }
        int PnSprachCdDeutsch { get; }
        int PnSprachCdItalienisch { get; }
        int PnSprachCdFranzoesisch { get; }
        /// <summary>
        /// The PnBU_SS_ run has nineteen int members. PnBUR_NR declared earlier is not part of it
        /// despite the similar start.
        /// </summary>
        int PnBU_SS_Abstimmbeleg { get; }
        int PnBU_SS_AbrechAutom { get; }
        int PnBU_SS_Dauerauftrag { get; }
        int PnBU_SS_ZahlEingOP { get; }
        int PnBU_SS_ZahlErfVM { get; }
        int PnBU_SS_Abrechnung { get; }
        int PnBU_SS_AGAbrechnung { get; }
        int PnBU_SS_Alimente { get; }
        int PnBU_SS_Sonstige { get; }
        int PnBU_SS_FoVPMut { get; }
        int PnBU_SS_ZT_SAD { get; }
        int PnBU_SS_ZT_DTA { get; }
        int PnBU_SS_ZT_EGA { get; }
        int PnBU_SS_Verfuegung { get; }
        int PnBU_SS_SAP_KreditorDebitor { get; }
        int PnBU_SS_AbrechAusUebsicht { get; }
        int PnBU_SS_Lastenausgleich { get; }
        int PnBU_SS_MT940 { get; }
        int PnBU_SS_ASBH { get; }

        int PnAktArt_Berichterstellung { get; }

        /// <summary>
        /// PnDB_BRAND and PnBrand are two separate ints, and PsDB_BRAND earlier is a string with
        /// the same stem.
        /// </summary>
        int PnDB_BRAND { get; }
        int PnBrand { get; }
        string PstrTmp { get; }
        string PstrStringConcat { get; }
        /// <summary>
        /// All of these are strings, several named after SQL keywords and functions such as NOLOCK,
        /// UPPER, SUBSTRING and MONTH.
        /// </summary>
        string PsNOLOCK { get; }
        string PsUPPER { get; }
        string PsSUBSTRING { get; }
        string PsNULLVALUE { get; }
        string PsMUTMutDateTime { get; }
        string PsINSMutDateTime { get; }
        string PsINSDateCurrent { get; }
        string PsMONTH { get; }

        #endregion

        #region PS
   
        string PsINI_FILE_PFAD { get; }
        string PsTEXT_INH { get; }

        #endregion

        #region PN
        int PnFB_KEYaktuell { get; }
        int PnFA_KEYaktuell { get; }
        int PnAB_KEYaktuell { get; }

        /// <summary>
        /// The PSECTION_ members are strings, although they sit in a PN region and their prefix
        /// carries neither n nor s.
        /// </summary>
        string PSECTION_OPTIONS { get; }
        string PSECTION_PATH { get; }
        string PSECTION_DEFAULT { get; }
        string PSECTION_DEFAULT_INI { get; }
        string PSECTION_WIN_DEF { get; }
        string PSECTION_WIN_POS { get; }
        string PSECTION_WIN_SIZE { get; }

        int PnPraesenzAktiv { get; }
        int PnPraesenzInaktiv { get; }
        int PnPraesenzStorniert { get; }


        #endregion


        /// <summary>
        /// This int run sits directly in the Свойства region, whose closing #endregion follows it.
        /// Properties declared after that point lie outside Свойства but belong to the interface
        /// just the same.
        /// </summary>
        int PnNettolohn { get; }
        int PnTaggelderALV { get; }
        int PnIVLeistungen { get; }
        int PnNachzahlungALV { get; }
        int PnIVNachzahlung { get; }
        int PnTaggelderUV { get; }
        int PnTaggelderKV { get; }
        int PnAusbildung { get; }
        int PnFamUnterhalt { get; }
        int PnVerwandtenUnter { get; }
        int PnUebrigeLeistungen { get; }
        int PnALVKVUVinklNachz { get; }
        int PnAHVIVELinklNachz { get; }
        int PnFamRechtVerwUnterst { get; }
        int PnOrthoHoergeraete { get; }
        int PnSpitexHeim { get; }
        int PnSpitalTransport { get; }
        int PnBrilleLabor { get; }
        int PnMedizinIndikation { get; }
        int PnVormundIndikation { get; }
        int PnIndikationBetagte { get; }
        int PnSchulgedBeitrag { get; }
        int PnKostgeldUenernacht { get; }
        int PnKostgeldMittagess { get; }
        int PnTransportkosten { get; }
        int PnPaedaTherapMassn { get; }
        int PnIVG { get; }
        int PnKVG { get; }
        /// <summary>
        /// PnKolonneA to PnKolonneD are four separate int properties.
        /// </summary>
        int PnKolonneA { get; }
        int PnKolonneB { get; }
        int PnKolonneC { get; }
        int PnKolonneD { get; }
        int PnNormal { get; }
        int PnArbeit { get; }
        int PnVerwVolleUnerst { get; }
        int PnVerwOhneUnterbr { get; }
        int PnVerwNurKK { get; }
        int PnFreihEntzMitKK { get; }
        int PnFreihEntzOhneKK { get; }
        int PnBFFAufenthalt { get; }
        int PnRestmieteOhneKK { get; }
        int PnPraesMedizIndik { get; }
        int PnPraesVormIndik { get; }
        int PnSpital { get; }
        int PnKeineUnterstue { get; }
        int PnPraesIndikBetagt { get; }
        int PnEinrPauschHoch { get; }
        int PnEinrPauschTief { get; }
        int PnSprachunterricht { get; }
        int PnNurKrankenkasse { get; }
        int PnNurKrankenkasseImDossier { get; }
        int PnPauschale { get; }
        int PnUnterstPauschal { get; }
        int PnUnterbrPauschal { get; }
        int PnKKJugendliche { get; }
        int PnKKErwachsene { get; }
        int PnBesondUnterbr { get; }
        int PnSituationBedingt { get; }
        int PnFranchSelbstErw { get; }
        int PnFranchSelbstMind { get; }
        int PnGrundEinrPaHoch { get; }
        int PnGrundEinrPaTief { get; }
        int PnGrundSprachunter { get; }


        #endregion

     
        #region PS

        string PsPaPaRolleEltern { get; }
        string PsOP_Ford_Eing { get; }

        #endregion

        #region PN

        int PnBaVorschuss { get; }
        int PnBaSaldouebertrag { get; }
        int PnZTSaldouebertragFO { get; }
        int PnZTSaldouebertragVP { get; }
        #endregion

        #region PS

        string PsKontoAuszSH1 { get; }

        #endregion

        #region PN
        /// <summary>
        /// SAP members are scattered: PnSAP_QA_KRED_DEB, PnBU_SS_SAP_KreditorDebitor,
        /// PnSAPKreditorDebitor and PsSAPBatchuser sit elsewhere and mix underscore and joined
        /// spellings.
        /// </summary>
        int PnSAP_Schnittstelle { get; }
        int PnSAPKostenstelleAusKontierung { get; }
        int PnDALDERIO_Schnittstelle { get; }
        int PnABACUS_Schnittstelle { get; }
        int PnAbrechDirektZahlung { get; }
        int PnSaldolisteVMmitZins { get; }
        int PnSaldolisteVMmitZinsEL { get; }
        int PnAktivitaetLoeschenGrp { get; }
        int PnRechtstitelZuAlPosition { get; }
        int PnQAproKontoVerr { get; }
        int PnMandantAuswahl { get; }
        int PnVerrSteuerMin { get; }
        #endregion

        #region PS

        string PsSaldoMitZinsKtoTypAuss { get; }
        string PsRechBerichtDeckblatt { get; }
        string PsRechBerichtHeimatOrt { get; }
        string PsRechBerichtDeckblatt2 { get; }
        string PsPaTyp_NeuPaTypen { get; }
        string PsDoTypCodeBez { get; }

        #endregion

        #region PN
        int PnAbrechnungBuchenForderung { get; }
        int PnAbrechnungZTArtForderung { get; }
        /// <summary>
        /// PnDossierGanzmonatig, PsDossierTypGanzmonatig and PnDossierVersGanzmonatig share a stem
        /// but are split across three regions and mix int and string.
        /// </summary>
        int PnDossierGanzmonatig { get; }

        #endregion

        #region PS
        string PsDossierTypGanzmonatig { get; }

        #endregion

        #region PN

        int PnDossierVersGanzmonatig { get; }
        int PnVerrAdrAbrBMnichtSperren { get; }
        int PnVerrAdrAbrBuchungenNurBereich { get; }
        int PnPrintKorrSprache { get; }

        #endregion



        int PnAbstimmBelBelegNrVorgabe { get; }
        int PnKVGAbrechnung { get; }
        int PnZeDossierArtWechsel { get; }

        string PsBSVStatistik { get; }

        string PsKontoTypMehrfachZulaessig { get; }

        int PnBudgetZahladresseMitKonto { get; }
        int PnQaPauschalen { get; }
        int PnSAPKreditorDebitor { get; }
        int PnLastenausgleich { get; }
        int PnPlausibilisierungen { get; }
        int PnRueckBerechnen { get; }
        int PnVerrAdrAbrDaAuswahl { get; }
        int PnAbrMitBetrifftPeriode { get; }
        int PnBuchDatAusAbrech { get; }

        int PnBSAusbDurchgKontoSoll { get; }
        int PnBSAusbDurchgKontoHaben { get; }

        /// <summary>
        /// Two string members declared among ints.
        /// </summary>
        string PsRollenLeistErbringer { get; }
        string PsRollenReferenten { get; }

        int PnVermoegenCode1MussFeld { get; }

        int PnAufgabelisteMitBetrifft { get; }

        int PnDoVerschDefaultDaten { get; }
        int PnZEOPmitZahladresse { get; }

        /// <summary>
        /// PnLastAusgleichAlimJN is int, and the three strings after it share its stem.
        /// PnLastenausgleich and PnBU_SS_Lastenausgleich spell the stem differently, so one search
        /// does not find all of them.
        /// </summary>
        int PnLastAusgleichAlimJN { get; }
        string PsLastAusgleichAlimKostArtBev { get; }
        string PsLastAusgleichAlimKostArtNotBev { get; }
        string PsLastAusgleichAlimVerrAdr { get; }

        int PnSchnittstelleNEST { get; }
        int PnReweKonto { get; }
        int PnKtoTypSchuldner { get; }
        int PnKtoTypGlaeubiger { get; }
        string PsMahnDatumBezug { get; }
        int PnMahnungMitESR { get; }
        string PsDokumenteOrder { get; }
        string PsDokumenteBez { get; }
        int PnDossierRolleSchuldner { get; }
        int PnPaArchivAlle { get; }
        int PnCheckVorschSaldoUeb { get; }
        /// <summary>
        /// PnOutlookMail, PnOutlookAktivitaet and PnSMTPMail are three independent int members.
        /// </summary>
        int PnOutlookMail { get; }
        int PnOutlookAktivitaet { get; }
        int PnSMTPMail { get; }

        int PnNBevVerpBuchDatumTagesdatum { get; }
        int PnPaDoCodeAbgeschlossen { get; }
        string PsPaObjRollen_StammBlattAsyl { get; }

        /// <summary>
        /// PnTabVerzDoCode1 to PnTabVerzDoCode6 are six numbered members. The PaCode and AvCode
        /// runs below also go to six, and AlCode stops at three.
        /// </summary>
        int PnTabVerzDoCode1 { get; }
        int PnTabVerzDoCode2 { get; }
        int PnTabVerzDoCode3 { get; }
        int PnTabVerzDoCode4 { get; }
        int PnTabVerzDoCode5 { get; }
        int PnTabVerzDoCode6 { get; }

        int PnTabVerzPaCode1 { get; }
        int PnTabVerzPaCode2 { get; }
        int PnTabVerzPaCode3 { get; }
        int PnTabVerzPaCode4 { get; }
        int PnTabVerzPaCode5 { get; }
        int PnTabVerzPaCode6 { get; }
        /// <summary>
        /// The PAKontaktCd and PAMitarbCd members use uppercase PA and a Cd suffix, unlike the
        /// PaCode members just above; each run has three members.
        /// </summary>
        int PnTabVerzPAKontaktCd1 { get; }
        int PnTabVerzPAKontaktCd2 { get; }
        int PnTabVerzPAKontaktCd3 { get; }
        int PnTabVerzPAMitarbCd1 { get; }
        int PnTabVerzPAMitarbCd2 { get; }
        int PnTabVerzPAMitarbCd3 { get; }
        int PnTabVerzPlStZusatz1 { get; }
        int PnTabVerzUTVerwandt { get; }

        int PnTabVerzAvCode1 { get; }
        int PnTabVerzAvCode2 { get; }
        int PnTabVerzAvCode3 { get; }
        int PnTabVerzAvCode4 { get; }
        int PnTabVerzAvCode5 { get; }
        int PnTabVerzAvCode6 { get; }

        /// <summary>
        /// PnTabVerzAlCode1 to PnTabVerzAlCode3 close the interface. Any property added here must
        /// also be implemented by every class that implements ITUServices.
        /// </summary>
        int PnTabVerzAlCode1 { get; }
        int PnTabVerzAlCode2 { get; }
        int PnTabVerzAlCode3 { get; }

    }

}
