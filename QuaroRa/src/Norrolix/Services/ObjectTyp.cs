/*
 * Assigns fixed integer codes to the kinds of object the program handles, and keeps a registry of
 * ObjectTyp instances that each pair a code with a literal name or resource key and an icon index.
 * The first static lookup builds that registry in CreateObjectTyps, and it then lives in one
 * static list shared by every caller for the rest of the process. GetObjectTyp walks that list by
 * code. When nothing matches, it hands back a fresh unregistered instance, and the icon, image and
 * text helpers depend on that. Names resolve lazily in PBez, through the resource manager or, for
 * codes 500 to 550, through the PD services for the logged-in user's client, while rights, icons
 * and images are asked of ISServices on every read.
 */
namespace Ch.Norrolix.Services 
{
	using System;
	using System.Collections.Generic;
	using System.Text;
	using System.Drawing;
	using Ch.QuaroRa;
	using Ch.Norrolix.Windows.Common;	

	/// <summary>
	/// Holds the numeric codes for all business object types and a lazily built registry of the
	/// subset that has a name key and icon; a code is usable without registration, but then it gets
	/// only the resource-based name and no icon.
	/// </summary>
	public class ObjectTyp 
	{
		/// <summary>
		/// Also the initial value of the code, icon index and menu id fields, and the value
		/// returned for an icon index when no type is found.
		/// </summary>
		public const int CDefault = -1;
		/// <summary>
		/// Both this code and CDefault are registered with an empty name and the IconTyp.None icon,
		/// so lookups of -2 and -1 return entries that differ only in their code.
		/// </summary>
		public const int CNone = -2;  
    
		/// <summary>
		/// A constant here that has no entry in CreateObjectTyps is still accepted by GetObjectTyp
		/// and by the icon and text helpers, which fall back to a fresh instance. It never appears
		/// in GetObjectTypes() or in a range query, because those list only registered entries.
		/// </summary>
		public const int CPDDossier = 1;
		public const int CPDDossierTyp = 2;
		public const int CPDKonto = 10;
		public const int CPDArbeitsvertrag = 11;
		public const int CPDDarlVertrag = 12;
		public const int CPDAnamnese = 13;
		/// <summary>
		/// The CKO codes share one numeric sequence with the CPD codes, so a range query such as
		/// GetObjectTypes(1, 199) returns both kinds mixed, in the order they were registered
		/// rather than by code.
		/// </summary>
		public const int CKOBudget = 14;
		public const int CPDVersVertrag = 16;
		public const int CPDMietvertrag = 17;
		public const int CKOAbrechnung = 18;
		public const int CPDAbrechnungPeriode = 19;
		public const int CPDPflegeplatz = 20;
		public const int CPDBeitraege = 21;
		public const int CPDMassnahme = 22;
		public const int CPDSozialversicherung = 23;
		public const int CPDUnterstuetzung = 24;
		public const int CPDDokumente = 25;
		public const int CPDAktivitaet = 27;
		public const int CPDVermoegen = 28;
		/// <summary>
		/// This code has no entry in CreateObjectTyps, and neither do 19, 60, 62, 63, 100, 102,
		/// 103, 104, 107, 108, 160, 197 and 198 in this block. A lookup of any of them gets the
		/// fallback, whose PBez is empty and whose icon is IconTyp.None.
		/// </summary>
		public const int CPDBerPerInd = 29;
		/// <summary>
		/// Registered with IconTyp.HandFreigabe, the same icon as CPDUnterstuetzung, so the two
		/// kinds cannot be told apart by icon alone.
		/// </summary>
		public const int CPDFremdFinanzierung = 59;
		public const int CPDPraesenz = 60;
		public const int CPDVerfahrensschritt = 61;
		public const int CPDArbeitsvermittlung = 62;
		public const int CPDDiensleistung = 63;
		/// <summary>
		/// Registered with an empty name. Because 99 lies outside 500 to 550, PBez stays empty, and
		/// only GetObjectTypText yields text, read from the key IC_ObjectTyp_99.
		/// </summary>
		public const int CPDAlimente = 99;
		public const int CPDAlimentePos = 100;
		public const int CKOBuchung = 102;
		public const int CKOVerpflichtung = 103;
		public const int CKOForderung = 104;
		public const int CKOBudgetPos = 107;
		public const int CKOAbrechPos = 108;
		public const int CPDBfsObjekt = 114;
		public const int CPDBerichtsperiodeMassn = 120;
		public const int CPDPassation = 121;
		public const int CPDAbklaerung = 122;
		public const int CPDKostengutsprache = 124;
		public const int CPDRueckerstattung = 127;
		public const int CPDVerwandtenuntertuetzung = 128;
		/// <summary>
		/// Registered with the key IC_ECase, which CECObj uses too, so codes 150 and 5317 show the
		/// same PBez text.
		/// </summary>
		public const int CPDEcase = 150;
		public const int CKOBetreibung = 160;
		public const int CPDSchirmKastenBuch = 197;
		public const int CPDSubsidiaritaet = 198;
		public const int CKOFinanzierung = 199;

		/// <summary>
		/// Codes 500 to 550 form one range whose names come from per-client data rather than
		/// resources; PBez relies on these exact bounds.
		/// </summary>
		public const int CPDObjektAlg500 = 500;
		/// <summary>
		/// The range 500 to 550 holds 51 codes. CreateObjectTyps registers each one with an empty
		/// name and IconTyp.Bullets, and no other registered code falls in that range, so
		/// GetObjectTypes(CPDObjektAlg500, CPDObjektAlg550) returns exactly these 51 entries in
		/// ascending order.
		/// </summary>
		public const int CPDObjektAlg501 = 501;
		public const int CPDObjektAlg502 = 502;
		public const int CPDObjektAlg503 = 503;
		public const int CPDObjektAlg504 = 504;
		public const int CPDObjektAlg505 = 505;
		public const int CPDObjektAlg506 = 506;
		public const int CPDObjektAlg507 = 507;
		public const int CPDObjektAlg508 = 508;
		public const int CPDObjektAlg509 = 509;
		public const int CPDObjektAlg510 = 510;
		public const int CPDObjektAlg511 = 511;
		public const int CPDObjektAlg512 = 512;
		public const int CPDObjektAlg513 = 513;
		public const int CPDObjektAlg514 = 514;
		public const int CPDObjektAlg515 = 515;
		public const int CPDObjektAlg516 = 516;
		public const int CPDObjektAlg517 = 517;
		public const int CPDObjektAlg518 = 518;
		public const int CPDObjektAlg519 = 519;
		public const int CPDObjektAlg520 = 520;
		public const int CPDObjektAlg521 = 521;
		public const int CPDObjektAlg522 = 522;
		public const int CPDObjektAlg523 = 523;
		public const int CPDObjektAlg524 = 524;
		public const int CPDObjektAlg525 = 525;
		public const int CPDObjektAlg526 = 526;
		public const int CPDObjektAlg527 = 527;
		public const int CPDObjektAlg528 = 528;
		public const int CPDObjektAlg529 = 529;
		public const int CPDObjektAlg530 = 530;
		public const int CPDObjektAlg531 = 531;
		public const int CPDObjektAlg532 = 532;
		public const int CPDObjektAlg533 = 533;
		public const int CPDObjektAlg534 = 534;
		public const int CPDObjektAlg535 = 535;
		public const int CPDObjektAlg536 = 536;
		public const int CPDObjektAlg537 = 537;
		public const int CPDObjektAlg538 = 538;
		public const int CPDObjektAlg539 = 539;
		public const int CPDObjektAlg540 = 540;
		public const int CPDObjektAlg541 = 541;
		public const int CPDObjektAlg542 = 542;
		public const int CPDObjektAlg543 = 543;
		public const int CPDObjektAlg544 = 544;
		public const int CPDObjektAlg545 = 545;
		public const int CPDObjektAlg546 = 546;
		public const int CPDObjektAlg547 = 547;
		public const int CPDObjektAlg548 = 548;
		public const int CPDObjektAlg549 = 549;
		/// <summary>
		/// PBez tests against this value as its upper bound, so a generic code added above 550
		/// would fall outside the check and keep an empty name.
		/// </summary>
		public const int CPDObjektAlg550 = 550;

		/// <summary>
		/// Registered with an empty name and IconTyp.Hierarchie. Its PBez is therefore empty, and
		/// text comes only from GetObjectTypText.
		/// </summary>
		public const int CKOBudgetStruktur = 800;

		public const int CPDAdrNachweis = 801;

		/// <summary>
		/// Of the codes 1000 to 1006, only this one and CPDPaTyp are registered, and the two share
		/// the PD_Partner key. CPDSubPartner, CPDDokTyp, CPDBemerkung, CPDMitarbeiter and
		/// CPDAdresse resolve to the fallback instance.
		/// </summary>
		public const int CPDPartner = 1000;
		public const int CPDSubPartner = 1001;
		public const int CPDPaTyp = 1002;
		public const int CPDDokTyp = 1003;
		public const int CPDBemerkung = 1004;
		public const int CPDMitarbeiter = 1005;
		public const int CPDAdresse = 1006;
		public const int CPDEmpfänger = 1100;
		public const int CPDZgbMassnahme = 1200;
		/// <summary>
		/// Registered with an empty name and IconTyp.Money2, so PBez is empty for it.
		/// </summary>
		public const int CPDBankKto = 1201;
		public const int CPDTeilnehmer = 1202;
		public const int CPDPostClrBank = 1203;
		public const int CPDBankenStamm = 1204;
		public const int CPDPtmKontoTyp = 1205;
		public const int CPDZustimmungsgeschaeft = 1206;
		/// <summary>
		/// The CIE codes sit inside the 1200 sequence but have no entry in CreateObjectTyps, so a
		/// range query over 1200 to 1250 skips them.
		/// </summary>
		public const int CIEEwkPartner = 1207;
		public const int CIEImportFeld = 1208;
		public const int CIEImportParameter = 1209;
		public const int CIEImportFehler = 1210;
		public const int CKODauerauftrag = 1211;
		public const int CKODaBuchung = 1212;
		public const int CPDBfsStatVerzeichnis = 1213;
		public const int CPDZielEvaluation = 1214;
		public const int CPDAuflageAnordnung = 1215;
		public const int CKOKostenkontrolle = 1216;

		public const int CPDRechtsdienst = 1217;
		public const int CPDJurAng = 1218;
		public const int CPDAbtretungZession = 1219;
		public const int CPDAuflageAnordnungPos = 1220;

		public const int CPPAktennotiz = 1221;

		public const int CPDASVSMeldung = 1222;

		public const int CKOZahlungsgruppe = 1223;
		public const int CPDXmlObjekt = 1224;
		public const int CPDAsbhAuszBlatt = 1225;
		public const int CPDAsbhDefinition = 1226;
		public const int CPDAsbhKonto = 1227;

		public const int CPDAsZimmer = 1228;
		public const int CPDAsPlatzierung = 1229;

		public const int CPDQuartalsAbrechnung = 1230;
		public const int CPDQuartAbrechPos = 1231;
		public const int CPDQuartAbrechPers = 1232;

		public const int CPDKesbBeschluss = 1233;
		public const int CKOInkassoVerlauf = 1234;
		/// <summary>
		/// Registered with the key PD_FamilienzulageVonBis, whose underscore at index 2 sends PBez
		/// through the resource manager.
		/// </summary>
		public const int CPDFamZulage = 1235;
		public const int CPDDosSegment = 1236;
		public const int CPDZusatzleistung = 1237;
		public const int CKOEgaDat = 1238;
		public const int CKOZahlungsplan = 1239;
		public const int CKOSammelRechnung = 1240;
		public const int CPDDosHbedarf = 1241;

		public const int CPDAbonnement = 1242; 
		public const int CKORechnung = 1243;
		public const int CKOMahnVerarb = 1244;
		/// <summary>
		/// Registered with the key IC_Rechenschaftsbericht. Its IC prefix still puts the underscore
		/// at index 2, so PBez resolves it like any PD key.
		/// </summary>
		public const int CPDRechBericht = 1245;

		/// <summary>
		/// Registered with the key IC_FrmRueckFordRech and IconTyp.DataTransformationsProject, next
		/// to CKOFinanzierung in the registry rather than next to its numeric neighbours.
		/// </summary>
		public const int CKORueckFordRech = 1246;

		public const int CKOBudgetArtikel = 1247;
		public const int CKOKostenersatzpflicht = 1248;
		public const int CKOKostenpflicht = 1249;
		public const int CKOKontierung = 1250;

		// ALG
		public const int CALBuFassade = 1500;
		/// <summary>
		/// Of the codes 1500 to 1528, only CALTabVerzeichnis, CALTabEintrag and CPDAUFTRAG are
		/// registered, so GetObjectTypes(1500, 1528) returns those three, in that order.
		/// </summary>
		public const int CALBuFassadeView = 1501;
		public const int CALBuFassadeField = 1502;
		public const int CALBuFassadeTable = 1503;
		public const int CALBuFassadeFieldGroup = 1504;
		public const int CALBuFassadeFieldTyp = 1505;
		public const int CALBuFassadeObjektTyp = 1506;

		public const int CALPlzPlzZus = 1507;
		public const int CALOrgaStruktur = 1508;
		public const int CALTabVerzeichnis = 1509;
		public const int CALTabEintrag = 1510;
		public const int CALApplicationGroup = 1511;
		public const int CALWorkflowTyp = 1512;
		public const int CALStepTyp = 1513;
		public const int CALStepReset = 1514;
		public const int CALContent = 1515;
		public const int CALWorkflow = 1516;
		public const int CALStep = 1517;
		public const int CALObjectKey = 1518;
		public const int CALPendenz = 1519;
		/// <summary>
		/// This code carries the CPD prefix but its value lies in the 1500 block. It is registered
		/// with the key PD_Auftrag and IconTyp.Bullets, the same icon the generic codes 500 to 550
		/// use.
		/// </summary>
		public const int CPDAUFTRAG = 1520;

		public const int CALWorkflowFunk = 1521;
		public const int CALWorkflowFunkInh = 1522;

		public const int CALApplOrdner = 1523;
		public const int CKOBelegExport = 1524;

		public const int CALDatenTransfer = 1525;

		public const int CIEFbResponse = 1526;
		public const int CIEFbZielvereinbarung = 1527;

		public const int CALPostlaenderCode = 1528;
		// ENDE ALG

		//Anspruchsinfo
		public const int CAIKatalog = 2000;
		/// <summary>
		/// All eleven codes from 2000 to 2010 are registered, each with an empty name. PBez is
		/// therefore empty for every one of them, while GetObjectTypText falls back to keys such as
		/// IC_ObjectTyp_2000.
		/// </summary>
		public const int CAIRubrik = 2001;
		public const int CAIFrage = 2002;
		public const int CAIFrBlock = 2003;
		public const int CAIRelease = 2004;

		public const int CAIAntwBlock = 2005;
		public const int CAIAntwortBogen = 2006;

		public const int CAIKonfiguration = 2007;

		public const int CAIImport = 2008;

		public const int CAITransfer = 2009;
		public const int CAIResponse = 2010;

		// Journal
		public const int CIJJournalUseCase = 4000;
		/// <summary>
		/// No code from 4000 to 4993 has an entry in CreateObjectTyps. Each one resolves to the
		/// fallback instance, and a range query over them returns an empty array.
		/// </summary>
		public const int CIJJournalStep = 4001;
		public const int CIJJournalKey = 4002;

		// Caption
		public const int CICCaption = 4010;

		// HELP
		public const int CIHHelp = 4020;
		public const int CIHHelpProject = 4021;
		public const int CIHHelpMapping = 4022;
		public const int CIHErrorLog = 4023;

		// OBJEKTTYP
		public const int CObjectTyp = 4030;
		public const int CSubObjectTyp = 4031;
		public const int CSubObjTypKey = 4032;

		// TERMINE UND AUFGABEN
		public const int CTSItem = 4040;
		public const int CTSTermin = 4041;
		public const int CTSAufgabe = 4042;
		public const int CTSMail = 4043;
		public const int CTSItemContent = 4044;
		public const int CTSItemVerweis = 4045;
		public const int CTSSynch = 4046;

		// DM-Daten
		public const int CDMPerson = 4990;
		public const int CDMBankKonto = 4991;
		public const int CDMAnrede = 4992;
		public const int CDMPlzOrt = 4993;

		//Druck
		public const int CRPCrystalReport = 5001;
		/// <summary>
		/// Registered twice with the same empty name and the Drucker icon. GetObjectTypes(5001,
		/// 5002) therefore returns three entries, in the order 5002, 5001, 5002, and
		/// GetObjectTyp(5002) returns the first of the two.
		/// </summary>
		public const int CRPPrintObject = 5002;
		public const int CRPOrdner = 5003;
		public const int CRPOrdnerEintrag = 5004;
		public const int CRPObjektTyp = 5005;
		public const int CRPReportTable = 5006;

		//ES Transfer
		public const int CTRTransferTyp = 5007;
		/// <summary>
		/// The transfer codes 5007 to 5009 are not registered, so lookups of them get the fallback.
		/// </summary>
		public const int CTRTransfer = 5008;
		public const int CTRTransferObjekt = 5009;


		//XC  Falldossier
		public const int CFDVerlauf = 5200;
		/// <summary>
		/// CFDPhase and CFDPhasenart are registered with IconTyp.DocUhr, as CFDVerlauf is.
		/// CFDStichwort and CFDDienst are the two codes of this block without an entry.
		/// </summary>
		public const int CFDPhase = 5201;
		public const int CFDEreignis = 5202;
		public const int CFDNotiz = 5203;
		public const int CFDPhasenart = 5204;
		public const int CFDEreignisart= 5205;
		public const int CFDThema = 5206;
		public const int CFDStichwort = 5207;
		public const int CFDDienst = 5208;

		// IA5f Schuldensanierungsverfahren
		public const int CECSchuldensanierung = 5250;
		/// <summary>
		/// Of the codes 5250 to 5490, only CECObj, CECEreignis and CECNotiz are registered, so
		/// every other code in this block gets the fallback with an empty PBez.
		/// </summary>
		public const int CECForderung = 5251;
		public const int CECGlaeubiger = 5252;
		public const int CECAngehoerige = 5253;
		public const int CECBudget = 5254;
		public const int CECFinanzierung = 5255;
		public const int CECVerfahrenMethode = 5256;
		public const int CECStundung = 5257;
		public const int CECStundungForderung = 5258;
		public const int CECStundungGlaeubiger = 5259;
		public const int CECFordungHist = 5260;
		public const int CECFinanzierer = 5261;
		public const int CECPostleitzahl = 5262;
		public const int CECSysPfade = 5263;
		public const int CECProjekt = 5264;
		public const int CECAdresse = 5265;
		public const int CECSSAdresse = 5266;
		public const int CECOfferte = 5267;
		public const int CECOfferteDetail = 5268;

		public const int CECPREAngebot = 5269;
		public const int CECPREAngebotGruppe = 5270;
		public const int CECPRELegende = 5271;
		public const int CECPREPraesenztyp = 5272;
		public const int CECPRESollIstKalender = 5273;
		public const int CECPREStandardkalender = 5274;
		public const int CECPREStandardwoche = 5275;
		public const int CECPREVisualisierungsTyp = 5276;
		public const int CECPREZeitkategorie = 5277;
		public const int CECPREZeittyp = 5278;
		public const int CECPREPraesenztypUse = 5279;
		public const int CECAdresseLink = 5280;
		public const int CECAbrechnung = 5281;
		public const int CECLeistungsjournal = 5282;
		public const int CEBOBAntwort = 5283;
		public const int CEBOBAntwortGruppe = 5284;
		public const int CEBOBDatKlient = 5285;
		public const int CEBOBDatVerzeichnis = 5286;
		public const int CEBOBDefRealease = 5287;
		public const int CEBOBRubrik = 5288;
		public const int CELVBGWAktion = 5289;
		public const int CELVBGWMeldung = 5290;
		public const int CELVBGWRegel = 5291;
		public const int CELVBLAGruppe = 5292;
		public const int CELVBLAGruppeUse = 5293;
		public const int CECLeistungsart = 5294;
		public const int CELVBLAMutationswerte = 5295;
		/// <summary>
		/// No constant takes the values 5296 or 5297, so the sequence jumps from 5295 to this
		/// value.
		/// </summary>
		public const int CELVBVereinbarung = 5298;
		public const int CELVBGWPeriode = 5299;
		public const int CELVBLAKategorie = 5300;
		public const int CECBVBelegung = 5301;
		public const int CECBVBelegungLeistung = 5302;
		public const int CECLeistungstarif = 5303;
		public const int CELVBJournal = 5304;
		public const int CECLEBatchCreate = 5305;
		public const int CECPartner = 5306;
        public const int CECDossierKL = 5307;
        public const int CECDossierMA = 5308;
        public const int CECBVPlatz = 5309;
        public const int CECABUBObjTyp = 5310;
        public const int CECABUBBenutzer = 5311;
        public const int CECABUBRolle = 5312;
        public const int CECABUBWork = 5313;
        public const int CECABUBWorkDetail = 5314;
        public const int CECObjTypKlassifikation = 5315;
        public const int CECObjKlassifikation = 5316;
        /// <summary>
        /// Registered with the key IC_ECase and IconTyp.eCase. The key is the same as CPDEcase's,
        /// so codes 5317 and 150 show the same name.
        /// </summary>
        public const int CECObj = 5317;
        public const int CECObjBez = 5318;
        public const int CEBOBWebServerKonfig = 5319;
        public const int CEBOBWebJob = 5320;
        public const int CECAufgaben = 5321;
        public const int CECObjTypRechte = 5322;
        public const int CECObjRechte = 5323;
        public const int CECBemerkung = 5324;
        public const int CECWSSAdresszeilen = 5325;

        public const int CEBOBBenutzerSetting = 5326;
        public const int CEBOBAppSetting = 5327;
        public const int CELVBBenutzerSetting = 5328;
        public const int CELVBAppSetting = 5329;
        public const int CEPREBenutzerSetting = 5330;
        public const int CEPREAppSetting = 5331;
        public const int CECPRELegendentyp = 5332;
        public const int CEPREJournal = 5333;
        public const int CEPEPBenutzerSetting = 5334;
        public const int CEPEPAppSetting = 5335;
        public const int CEPEPJournal = 5336;
        public const int CEPEPMitarbeiter = 5337;

        public const int CEPEPDienste = 5338;
        public const int CEPEPArbeitsgesetz = 5339;
        public const int CEPEPSchulferien = 5340;
        public const int CEPEPFeiertage = 5341;
        public const int CEPEPOrganisationseinheit = 5342;
        public const int CEPEPOEMAUse = 5343;
        public const int CEPEPOEDienstUse = 5344;
        public const int CEPEPPraesenzart = 5345;
        public const int CEPEPPraesenzartTyp = 5346;
        public const int CEPEPKlient = 5347;
        public const int CEPEPOEKLIUse = 5348;
        public const int CEPEPRahmenplan = 5349;

        public const int CECPREPREFields = 5350;
        public const int CECPREeCaseFields = 5351;
        public const int CECPREeCaseFieldUse = 5352;
        public const int CECPRELEUse = 5353;
        public const int CECPREPRELeistungsart = 5354;
        public const int CECPREStaAngUse = 5355;
        public const int CECPEPDienstplan = 5356;
        public const int CECLVBLVBFields = 5357;
        public const int CECLVBeCaseFields = 5358;
        public const int CECLVBeCaseFieldUse = 5359;

        public const int CECLVBStandardkalender = 5360;
        public const int CECLVBStaAnGUSE = 5361;
        public const int CECPEPTeamtermine = 5362;
        public const int CECPEPPensen = 5363;
        public const int CECPEPPEMAUse = 5364;
        public const int CECPEPFerienMA = 5365;
        public const int CECPEPKliententermine = 5366;
        public const int CECPEPJahrerabschluss = 5367;
        public const int CECDV = 5368;
        public const int CECAppOptionen = 5369;
        public const int CECBOBECaseFields = 5370;
        public const int CECBOBBOBFields = 5371;
        public const int CECBOBBOBFieldsZuordnung = 5372;

        public const int CECPREProzessData = 5373;
        public const int CEPEPAbzug = 5374;
        public const int CEPEPZulage = 5375;

        public const int CEPEPDIABUse = 5376;
        public const int CEPEPDIZUUse = 5377;
        public const int CEPEPDienstplanZulagen = 5378;
        public const int CEPEPDienstplanAbzuege = 5379;
        public const int CESSAppSetting = 5380;
        public const int CESSDokumente = 5381;
        public const int CEProzessLog = 5382;
        public const int CEKUVBenutzerSetting = 5383;
        public const int CEKUVAppSetting = 5384;
        public const int CEKUVJournal = 5385;
        public const int CEKUVKUVFields = 5386;
        public const int CEKUVeCaseFields = 5387;
        public const int CEKUVeCaseFieldUse = 5388;
        public const int CEKUVAnmeldestatus = 5389;
        public const int CEKUVDurchfuehrungsstatus = 5390;
        public const int CEKUVEntschaedigungsart = 5391;
        public const int CEKUVThema = 5392;
        public const int CEKUVPraesenzart = 5393;
        public const int CEKUVKursart = 5394;
        public const int CEKUVKostenart = 5395;
        public const int CEKUVKursangebot = 5396;
        public const int CEKUVZielgruppe = 5397;
        public const int CEKUVQualifikation = 5398;
        public const int CEKUVLeistungsart = 5399;
        public const int CEKUVLEKOUse = 5400;
        public const int CEKUVLEENTUse = 5401;
        public const int CEKUVKursleitung = 5402;
        public const int CEKUVKursfolge = 5403;
        public const int CEKUVKursraum = 5404;
        public const int CEKUVKUAKOSUse = 5405;
        public const int CEKUVKUAENTUse = 5406;
        public const int CEKUVModul = 5407;
        public const int CEKUVMODQUALUse = 5408;
        public const int CEKUVKUAZIGUse = 5409;
        public const int CEKUVKURLQUALUse = 5410;
        public const int CEKUVGeschaeftsKaldender = 5411;
        public const int CEKUVFeiertage = 5412;
        public const int CESSSettings = 5413;
        public const int CESSTextLang = 5414;
        public const int CEKUVPeriode = 5415;
        public const int CESSZahlungsplan = 5416;
        public const int CESSZahlungsplanDetail = 5417;
        public const int CESSZahlungseingang = 5418;
        public const int CESSZahlungseingangDetail = 5419;
        public const int CESSZusatzkosten = 5420;
        public const int CESSZusatzkostenDetail = 5421;
        public const int CESSZahlungsausgang = 5422;
        public const int CESSZahlungsausgangDetail = 5423;
        public const int CEKUVKursplan = 5424;
        public const int CESSSistierung = 5425;
        public const int CEOpferhilfe = 5426;
        public const int CEOpferhilfeStelle = 5427;

        public const int CECPREStandardwocheZeiten = 5428;
        public const int CEKUVTeilnehmer = 5429;
        public const int CEKUVAnmeldung = 5430;
        public const int CEKUVANMKursplanUse = 5431;
        public const int CEKUVANMTeilnehmerUse = 5432;
        public const int CEKUVKLPraesenzrapport = 5433;
        public const int CEKUVTNPraesenzrapport = 5434;

        public const int CEKUVKursplanKostenTN = 5435;

        public const int CEKUVKursplanEntschaedigungKL = 5436;
        public const int CEKUVArbeitszeittyp = 5437;
        public const int CEKUVLEARBUse = 5438;

        public const int CEKUVMODArbUse = 5439;
        public const int CEPREKUVPraesenzartUse = 5440;
        public const int CEPRESettings = 5441;
        public const int CESucheFilterVorlage = 5442;
        public const int CESSBenutzerSetting = 5443;
        public const int CELEFENSAVIOStatus = 5444;
        /// <summary>
        /// Registered with the key IC_Ereignis and IconTyp.eCase, the icon CECObj and CECNotiz
        /// carry as well.
        /// </summary>
        public const int CECEreignis = 5445;
        public const int CECNotiz = 5446;
        public const int CEBELBenutzerSetting = 5447;
        public const int CEBELAppSetting = 5448;
        public const int CEBELBELFields = 5449;
        public const int CEBELeCaseFields = 5450;
        public const int CEBELeCaseFieldUse = 5451;
        public const int CEBELBelegungsart = 5452;
        public const int CEBELKostenstelle = 5453;
        public const int CEBELBereich = 5454;
        public const int CEBELMerkmal = 5455;

        public const int CEBELEintrittsgrund = 5456;
        public const int CEBELAustrittsgrund = 5457;
        public const int CEBELRolle = 5458;
        public const int CEBELSperrgrund = 5459;
        public const int CEBELStandort = 5460;
        public const int CEBELArbeitsbereich = 5461;
        public const int CEBELGeschaeftskalender = 5462;
        public const int CEBELFeiertage = 5463;
        public const int CEBELOrganisationseinheit = 5464;
        public const int CEBELPlatztyp = 5465;

        public const int CEBELMitarbeiter = 5466;
        public const int CEBELBelegungsvolumen = 5467;
        public const int CEBELOEMAUse = 5468;
        public const int CEBELOEBERUse = 5469;
        public const int CEBELBERMERKUse = 5470;
        public const int CEBELPlatz = 5471;
        public const int CEBELPLAMERUSE = 5472;
        public const int CEBELSTABERUSE = 5473;
        public const int CEBELBERPLTPUSE = 5474;
        public const int CEBELBEPLUSE = 5475;
        public const int CEBELSPPLUSE = 5476;
        public const int CEInterflexDaten = 5477;
        public const int CEBELKLIENT = 5478;
        public const int CEBELSTUFE = 5479;
        public const int CEBELBEMERKUNG = 5480;
        public const int CEBELBELEGUNGSSTATUS = 5481;
        public const int CEBELBELEGUNG = 5482;
        public const int CEBELBELBEMUSE = 5483;
        public const int CEBELBELMERUSE = 5484;
        public const int CEBELDossierart = 5485;
        public const int CEBELDOARTSTAUSE = 5486;
        public const int CEPRELohnfortzahlung = 5487;
        public const int CECABUBModul = 5488;
        public const int CEPREFeiertage = 5489;
        public const int CEOBJTYPKLASSIFIKATIONDv = 5490;

//IA 6
        public const int CIADok = 6000;
        /// <summary>
        /// None of the codes 6000 to 6007 is registered, so GetObjectTyp returns the fallback for
        /// each of them.
        /// </summary>
        public const int CIADokGenArt = 6001;
        public const int CIADokGenArtMap = 6002;
        public const int CIADokGenDetail = 6003;
        public const int CIADokGenSet = 6004;
        public const int CIADokGenAnwendungstyp = 6005;
        public const int CIADokGenArtAnhang = 6006;
        public const int CIADokGenDokumente = 6007;

		/// <summary>
		/// Named codes of the main object kinds, for callers that take an enum; the values are the
		/// codes above.
		/// </summary>
		public enum EObjektTyp
		{
			/// <summary>
			/// Casting a member to int gives its code, so (int)EObjektTyp.Partner is 1000 and can
			/// be passed to GetObjectTyp. All seven members are registered codes, though
			/// Abklaerungen has an empty name.
			/// </summary>
			Dossier = CPDDossier,
			Pflegeplatz = CPDPflegeplatz,
			Vermoegen = CPDVermoegen,
			FremdFinanzierung = CPDFremdFinanzierung,
			Passationen = CPDPassation,
			Abklaerungen = CPDAbklaerung,
			Partner = CPDPartner
		}

		/// <summary>
		/// The object kinds whose documents are filed by barcode; the values are the codes above.
		/// </summary>
		public enum EObjektBarcode
		{
			/// <summary>
			/// Every member maps to a registered code (11, 16, 17, 21, 23 and 24), and each was
			/// registered with a resource key, so PBez of each one resolves to resource text.
			/// </summary>
			ArbeitsvertragBarcode = CPDArbeitsvertrag,
			VersicherungsvertragBarcode = CPDVersVertrag,
			MietvertragBarcode = CPDMietvertrag,
			BeitraegeBarcode = CPDBeitraege,
			SozialversicherungBarcode = CPDSozialversicherung,
			UnterstuetzungBarcode = CPDUnterstuetzung
		}


		/// <summary>
		/// Returns the display name for a code from the resources, not from PBez; an empty string
		/// or the resource manager's result for a missing key is passed through unchanged.
		/// </summary>
		public static string GetObjectTypText(int pObjectTyp) 
		{
			string vKlartext = "";
			// GetObjectTyp builds the registry on its first use, so this line can be what triggers
			// CreateObjectTyps.
			ObjectTyp vOT = GetObjectTyp(pObjectTyp);
			if(vOT != null)
				vKlartext = vOT.PMenuText;
			// The resource key is built from the code, for example 14 gives "IC_ObjectTyp_14";
			// since PMenuText always returns an empty string, this fallback is the path always
			// taken, whether or not the code is registered.
			if(!StringHandler.IsFilled(vKlartext))
				vKlartext = ResourceManagerIG.GetString("IC_ObjectTyp_" + pObjectTyp);
			// The result can differ from PBez for the same code. For code 1, this method reads the
			// key IC_ObjectTyp_1, while PBez resolves PD_Dossier.
			return vKlartext;
		}

		/// <summary>
		/// Relies on GetObjectTyp never returning null; an unregistered code yields the icon for
		/// the index of IconTyp.None.
		/// </summary>
		public static System.Drawing.Icon GetIconForObjectTyp(int pObjectTyp) 
		{
			// For a registered code this is the shared registry instance. For an unknown code, a
			// throwaway instance is built only so its icon can be read.
			ObjectTyp vOT = GetObjectTyp(pObjectTyp);
			return vOT.PIcon;

		}

		/// <summary>
		/// Uses the same lookup as GetIconForObjectTyp but resolves through
		/// ISServices.GetImageForIndex. An unregistered code gives the image for the IconTyp.None
		/// index, and because GetObjectTyp does not return null, the dereference below does not
		/// fail on a missing code.
		/// </summary>
		public static System.Drawing.Image GetImageForObjectTyp(int pObjectTyp) 
		{
			ObjectTyp vOT = GetObjectTyp(pObjectTyp);
			return vOT.PImage;
		}

		/// <summary>
		/// The index was fixed when the instance was constructed. For CDefault and CNone it is
		/// whatever ImageListIG gave for IconTyp.None, because both are registered entries, and not
		/// the constant CDefault itself.
		/// </summary>
		public static int GetIconIndexForObjectTyp(int pObjectTyp) 
		{
			ObjectTyp vOT = GetObjectTyp(pObjectTyp);
			// Because GetObjectTyp never returns null, this branch is not reached through that
			// call; the icon index of the fallback instance is returned instead.
			if(vOT == null)
				return CDefault;
			else 
				return vOT.PIconIndex;
		}

		/// <summary>
		/// The right is looked up anew on each call and is not cached in the registry.
		/// </summary>
		public static NurEigeneGruppeEnum GetRightForObjectTyp(int pObjectTyp) 
		{
			// This is the same call the PBerechtigung property makes, so the static and instance
			// forms give the same right for a code.
			return ISServices.GetRightForObjectTyp(pObjectTyp);
		}
		
		/// <summary>
		/// Holds a literal name, a resource key recognised by an underscore at index 2, or an empty
		/// string. PBez may overwrite it with the resolved text.
		/// </summary>
		private string bez = "";
		/// <summary>
		/// The code, fixed at construction. Every lookup and range query compares this value and
		/// nothing else.
		/// </summary>
		private int otNr = CDefault;
		/// <summary>
		/// This flag and supportsNurGruppe are set only by the six-argument constructor, and
		/// CreateObjectTyps builds every entry with the three-argument one, so registry entries
		/// report false for both.
		/// </summary>
		private bool supportsNurEigene = false;
		private bool supportsNurGruppe = false;
		/// <summary>
		/// The index PIcon and PImage pass to ISServices. It stays at CDefault only on instances
		/// made with the parameterless constructor.
		/// </summary>
		private int iconIndex = CDefault;
		/// <summary>
		/// Set only by the six-argument constructor, so every entry CreateObjectTyps builds keeps
		/// CDefault here.
		/// </summary>
		private int menuID = CDefault;
		/// <summary>
		/// Null until CreateObjectTyps first runs. GetObjectTyp and both GetObjectTypes overloads
		/// reach it only after that call, directly or through GetObjectTypes().
		/// </summary>
		private static List<ObjectTyp> otList = null;
	    
		/// <summary>
		/// Leaves every field at its initial value: an empty name, code CDefault, both flags false,
		/// and icon index and menu id CDefault. PBez then returns an empty string, since -1 lies
		/// outside 500 to 550 and the name is empty.
		/// </summary>
		public ObjectTyp() {}

		/// <summary>
		/// The icon index is resolved once, at construction; the name is kept raw and resolved
		/// lazily in PBez.
		/// </summary>
		public ObjectTyp(int pObjTypNr, string pBezeichnungOrResourceMgr, IconTyp pIconName) 
		{
			bez = pBezeichnungOrResourceMgr; 
			otNr = pObjTypNr; 
			// The ImageListIG singleton is consulted once per instance, so building the registry
			// makes one index lookup for each of its entries.
			iconIndex = ImageListIG.PInstance.GetIndexForIconTyp(pIconName);
		}

		/// <summary>
		/// This is the only constructor that sets the right flags and a menu id. These values
		/// appear only on instances built with it outside the registry.
		/// </summary>
		public ObjectTyp(int pObjTypNr, string pBezeichnungOrResourceMgr, 
			bool PSupportsNurEigene, bool pSupportsNurGruppe, 
			IconTyp pIconName, int pMenuID) 
		{
			bez = pBezeichnungOrResourceMgr; 
			otNr = pObjTypNr; 
			supportsNurEigene = PSupportsNurEigene;
			supportsNurGruppe = pSupportsNurGruppe;
			iconIndex = ImageListIG.PInstance.GetIndexForIconTyp(pIconName);
			menuID = pMenuID;
		}

		/// <summary>
		/// Reading this property may change the stored name, and may reach the PD services and the
		/// current login, so the first read of a generic code needs a logged-in user.
		/// </summary>
		public string PBez 
		{
			get 
			{
				// Codes 500 to 550 inclusive are registered with an empty name, so their text is
				// fetched per client (the logged-in user's mandant) from the PD services on first
				// access and then kept in the field, which means a later change of client does not
				// refresh it.
				if(!StringHandler.IsFilled(bez) &&
					(otNr >= CPDObjektAlg500 && otNr <= CPDObjektAlg550)) 
				{
					IPDObjTyp vOT = PDServices.GetObjektAlgTyp(otNr
						, LoginUser.PUserInfo.PMandant);
					// If no object comes back, the field stays empty, so the next read queries the
					// PD services again instead of remembering the miss.
					if(vOT != null)
						bez = vOT.PObjTypTextInh;
				}
				else if(StringHandler.IsFilled(bez) && bez.Length > 3 && bez.IndexOf('_') == 2) 
					// 21.12.2007 Resource-Model --
					bez = ResourceManagerIG.GetString(bez);
				// For example, PD_Dossier has length 10 and its underscore at index 2, so it is
				// replaced by the resource text. An empty name on code 2 matches neither branch
				// and stays empty. Because the resolved text overwrites the key, later reads test
				// that text rather than the key.
				return bez;
			}
		}

		/// <summary>
		/// Lookups compare only this value, so two entries with the same code are told apart solely
		/// by their position in the registry.
		/// </summary>
		public int PObjTypNr 
		{
			get 
			{
				return otNr;
			}
		}

		public bool PSupportsNurEigene 
		{
			get 
			{
				return supportsNurEigene;
			}
		}

		public bool PSupportsNurGruppe 
		{
			get 
			{
				return supportsNurGruppe;
			}
		}
		/// <summary>
		/// Computed on every read from the current user's rights, so it is not a fixed attribute of
		/// the type.
		/// </summary>
		public NurEigeneGruppeEnum PBerechtigung 
		{
			get 
			{
				return ISServices.GetRightForObjectTyp(otNr);
			}
		}

		public int PIconIndex 
		{
			get 
			{
				return iconIndex;
			}
		}

		/// <summary>
		/// Resolved from the icon index on each read.
		/// </summary>
		public System.Drawing.Icon PIcon 
		{
			get 
			{
				return ISServices.GetIconForIndex(PIconIndex);
			}
		}

		/// <summary>
		/// Reads ISServices.GetImageForIndex with the stored index each time, the Image counterpart
		/// of PIcon.
		/// </summary>
		public System.Drawing.Image PImage 
		{
			get 
			{
				return ISServices.GetImageForIndex(PIconIndex);
			}
		}

		/// <summary>
		/// CDefault for every entry CreateObjectTyps builds, since none of them is made with the
		/// six-argument constructor.
		/// </summary>
		public int PMenuID 
		{
			get 
			{
				return menuID;
			}
		}

		/// <summary>
		/// Always empty, so every caller of this property sees no menu text.
		/// </summary>
		public string PMenuText
		{
			get 
			{
				return "";
			}
		}


		/// <summary>
		/// Registration order is lookup order. GetObjectTyp returns the first entry whose code
		/// matches, so an earlier entry for a code hides any later one with the same code.
		/// </summary>
		private static void CreateObjectTyps() 
		{
			// The list is built once and kept for the life of the process; the null check and the
			// assignment below are not guarded by a lock, so two threads arriving first could both
			// build it.
			if(otList != null) return;

			//EINTRAGEN
			otList = new List<ObjectTyp>();
			// CNone and CDefault are registered too, so looking up -2 or -1 finds an entry with an
			// empty name and no icon rather than a fresh fallback.
			otList.Add(new ObjectTyp(CNone,"", IconTyp.None));
			otList.Add(new ObjectTyp(CDefault,"", IconTyp.None));

			//PD-Bundle
			otList.Add(new ObjectTyp(CPDDossier,"PD_Dossier", IconTyp.OrdnerGeschlossen));
			// An empty name here gives an empty PBez, since code 2 lies outside 500 to 550.
			// GetObjectTypText still finds text under IC_ObjectTyp_2.
			otList.Add(new ObjectTyp(CPDDossierTyp,"", IconTyp.OrdnerGeschlossen));
			otList.Add(new ObjectTyp(CPDKonto,"PD_Konto", IconTyp.BriefBearbeiten));
			otList.Add(new ObjectTyp(CPDArbeitsvertrag,"PD_Arbeitsvertrag", IconTyp.Zertifikat)); 
			otList.Add(new ObjectTyp(CPDDarlVertrag,"", IconTyp.Zertifikat));
			otList.Add(new ObjectTyp(CPDAnamnese,"", IconTyp.BuchOffen));
			otList.Add(new ObjectTyp(CKOBudget,"KO_Budget", IconTyp.Taschenrechner));
			otList.Add(new ObjectTyp(CPDVersVertrag,"PD_VersVertrag", IconTyp.BueroKlammerPapier2));
			otList.Add(new ObjectTyp(CPDMietvertrag,"PD_Mietvertrag", IconTyp.DokumentMitHaus));
			otList.Add(new ObjectTyp(CKOAbrechnung,"", IconTyp.ReportProject));
			otList.Add(new ObjectTyp(CPDPflegeplatz,"PD_Pflegeplatz", IconTyp.OutlookHeute));
			otList.Add(new ObjectTyp(CPDBeitraege,"PD_Beitraege", IconTyp.Datenbank));
			otList.Add(new ObjectTyp(CPDMassnahme,"", IconTyp.Briefmarke));
			otList.Add(new ObjectTyp(CPDSozialversicherung,"PD_Sozialversicherung", IconTyp.Aktenschrank1Offen));
			otList.Add(new ObjectTyp(CPDUnterstuetzung,"PD_Unterstuetzung", IconTyp.HandFreigabe));
			otList.Add(new ObjectTyp(CPDDokumente,"PD_Dokumente", IconTyp.NotizBearbeiten));
			// The key PD_AktivitaetUebersicht differs from the constant's name. PBez resolves
			// whatever key is passed here, not one derived from the constant.
			otList.Add(new ObjectTyp(CPDAktivitaet,"PD_AktivitaetUebersicht", IconTyp.Aufgabe));
			otList.Add(new ObjectTyp(CPDVermoegen,"PD_Vermoegen", IconTyp.Datenbanken));

			otList.Add(new ObjectTyp(CPDFremdFinanzierung,"PD_FremdFinanzierung", IconTyp.HandFreigabe));
			otList.Add(new ObjectTyp(CPDVerfahrensschritt,"", IconTyp.Geprueft));
			otList.Add(new ObjectTyp(CPDAlimente,"", IconTyp.Contact1));
			otList.Add(new ObjectTyp(CPDBfsObjekt,"PD_BFSStatistik", IconTyp.DiagrammKuchen));
			otList.Add(new ObjectTyp(CPDBerichtsperiodeMassn,"PD_BerichtBuchungPeriode", IconTyp.Briefmarke));
			otList.Add(new ObjectTyp(CPDPassation,"PD_Passation", IconTyp.DokumentOk));
			otList.Add(new ObjectTyp(CPDAbklaerung,"", IconTyp.DokumentSuchen2));
			otList.Add(new ObjectTyp(CPDKostengutsprache,"PD_Kostengutsprache", IconTyp.Handschlag));
			otList.Add(new ObjectTyp(CPDRueckerstattung,"PD_Rueckerstattung", IconTyp.Money3));
			otList.Add(new ObjectTyp(CPDVerwandtenuntertuetzung,"", IconTyp.OrdnerFreigegeben));
			// The same key IC_ECase is registered again for CECObj, so codes 150 and 5317 resolve
			// to the same text.
			otList.Add(new ObjectTyp(CPDEcase,"IC_ECase", IconTyp.Struktur));
			otList.Add(new ObjectTyp(CPDFamZulage,"PD_FamilienzulageVonBis", IconTyp.Role));
			otList.Add(new ObjectTyp(CPDRechBericht,"IC_Rechenschaftsbericht", IconTyp.Report));
		
			//KO-Bundle
			otList.Add(new ObjectTyp(CKOFinanzierung,"KO_Finanzierung", IconTyp.Money3));
			otList.Add(new ObjectTyp(CKORueckFordRech,"IC_FrmRueckFordRech", IconTyp.DataTransformationsProject));

			// Every generic code from 500 to 550 must have an entry here with an empty name, since
			// only an empty name makes PBez load the per-client text.
			otList.Add(new ObjectTyp(CPDObjektAlg500,"", IconTyp.Bullets));
			otList.Add(new ObjectTyp(CPDObjektAlg501,"", IconTyp.Bullets));
			otList.Add(new ObjectTyp(CPDObjektAlg502,"", IconTyp.Bullets));
			otList.Add(new ObjectTyp(CPDObjektAlg503,"", IconTyp.Bullets));
			otList.Add(new ObjectTyp(CPDObjektAlg504,"", IconTyp.Bullets));
			otList.Add(new ObjectTyp(CPDObjektAlg505,"", IconTyp.Bullets));
			otList.Add(new ObjectTyp(CPDObjektAlg506,"", IconTyp.Bullets));
			otList.Add(new ObjectTyp(CPDObjektAlg507,"", IconTyp.Bullets));
			otList.Add(new ObjectTyp(CPDObjektAlg508,"", IconTyp.Bullets));
			otList.Add(new ObjectTyp(CPDObjektAlg509,"", IconTyp.Bullets));
			otList.Add(new ObjectTyp(CPDObjektAlg510,"", IconTyp.Bullets));
			otList.Add(new ObjectTyp(CPDObjektAlg511,"", IconTyp.Bullets));
			otList.Add(new ObjectTyp(CPDObjektAlg512,"", IconTyp.Bullets));
			otList.Add(new ObjectTyp(CPDObjektAlg513,"", IconTyp.Bullets));
			otList.Add(new ObjectTyp(CPDObjektAlg514,"", IconTyp.Bullets));
			otList.Add(new ObjectTyp(CPDObjektAlg515,"", IconTyp.Bullets));
			otList.Add(new ObjectTyp(CPDObjektAlg516,"", IconTyp.Bullets));
			otList.Add(new ObjectTyp(CPDObjektAlg517,"", IconTyp.Bullets));
			otList.Add(new ObjectTyp(CPDObjektAlg518,"", IconTyp.Bullets));
			otList.Add(new ObjectTyp(CPDObjektAlg519,"", IconTyp.Bullets));
			otList.Add(new ObjectTyp(CPDObjektAlg520,"", IconTyp.Bullets));
			otList.Add(new ObjectTyp(CPDObjektAlg521,"", IconTyp.Bullets));
			otList.Add(new ObjectTyp(CPDObjektAlg522,"", IconTyp.Bullets));
			otList.Add(new ObjectTyp(CPDObjektAlg523,"", IconTyp.Bullets));
			otList.Add(new ObjectTyp(CPDObjektAlg524,"", IconTyp.Bullets));
			otList.Add(new ObjectTyp(CPDObjektAlg525,"", IconTyp.Bullets));
			otList.Add(new ObjectTyp(CPDObjektAlg526,"", IconTyp.Bullets));
			otList.Add(new ObjectTyp(CPDObjektAlg527,"", IconTyp.Bullets));
			otList.Add(new ObjectTyp(CPDObjektAlg528,"", IconTyp.Bullets));
			otList.Add(new ObjectTyp(CPDObjektAlg529,"", IconTyp.Bullets));
			otList.Add(new ObjectTyp(CPDObjektAlg530,"", IconTyp.Bullets));
			otList.Add(new ObjectTyp(CPDObjektAlg531,"", IconTyp.Bullets));
			otList.Add(new ObjectTyp(CPDObjektAlg532,"", IconTyp.Bullets));
			otList.Add(new ObjectTyp(CPDObjektAlg533,"", IconTyp.Bullets));
			otList.Add(new ObjectTyp(CPDObjektAlg534,"", IconTyp.Bullets));
			otList.Add(new ObjectTyp(CPDObjektAlg535,"", IconTyp.Bullets));
			otList.Add(new ObjectTyp(CPDObjektAlg536,"", IconTyp.Bullets));
			otList.Add(new ObjectTyp(CPDObjektAlg537,"", IconTyp.Bullets));
			otList.Add(new ObjectTyp(CPDObjektAlg538,"", IconTyp.Bullets));
			otList.Add(new ObjectTyp(CPDObjektAlg539,"", IconTyp.Bullets));
			otList.Add(new ObjectTyp(CPDObjektAlg540,"", IconTyp.Bullets));
			otList.Add(new ObjectTyp(CPDObjektAlg541,"", IconTyp.Bullets));
			otList.Add(new ObjectTyp(CPDObjektAlg542,"", IconTyp.Bullets));
			otList.Add(new ObjectTyp(CPDObjektAlg543,"", IconTyp.Bullets));
			otList.Add(new ObjectTyp(CPDObjektAlg544,"", IconTyp.Bullets));
			otList.Add(new ObjectTyp(CPDObjektAlg545,"", IconTyp.Bullets));
			otList.Add(new ObjectTyp(CPDObjektAlg546,"", IconTyp.Bullets));
			otList.Add(new ObjectTyp(CPDObjektAlg547,"", IconTyp.Bullets));
			otList.Add(new ObjectTyp(CPDObjektAlg548,"", IconTyp.Bullets));
			otList.Add(new ObjectTyp(CPDObjektAlg549,"", IconTyp.Bullets));
			otList.Add(new ObjectTyp(CPDObjektAlg550,"", IconTyp.Bullets));

			// Registered outside the KO-Bundle group even though its constant carries the CKO
			// prefix. Position in this list affects only lookup order, not grouping.
			otList.Add(new ObjectTyp(CKOBudgetStruktur,"", IconTyp.Hierarchie));

			//Druckauftrag
			otList.Add(new ObjectTyp(CRPPrintObject,"", IconTyp.Drucker));
			otList.Add(new ObjectTyp(CPDPartner,"PD_Partner", IconTyp.BenutzerGruppe2));
			// This code shares the resource key of CPDPartner, so both show the same name.
			otList.Add(new ObjectTyp(CPDPaTyp,"PD_Partner", IconTyp.None));

			otList.Add(new ObjectTyp(CPDZgbMassnahme,"PD_ZgbMassnahme", IconTyp.Briefmarke));

			otList.Add(new ObjectTyp(CPDBankKto,"", IconTyp.Money2));
			otList.Add(new ObjectTyp(CPDBankenStamm,"", IconTyp.DokumentMitHaus));
			otList.Add(new ObjectTyp(CPDZielEvaluation,"PD_Zielvereinbarung", IconTyp.RadioButtonChecked));
			otList.Add(new ObjectTyp(CPDAuflageAnordnung,"PD_AuflagenAnordnungen", IconTyp.BriefHand));

			otList.Add(new ObjectTyp(CKOKostenkontrolle,"KO_Kostenkontrolle", IconTyp.Chart4));
			otList.Add(new ObjectTyp(CPDRechtsdienst,"PD_Rechtsdienst", IconTyp.BriefSignature));
			
			// Registered with an empty name and IconTyp.Chart6, so its PBez is empty and
			// GetObjectTypText reads IC_ObjectTyp_1222.
			otList.Add(new ObjectTyp(CPDASVSMeldung,"",IconTyp.Chart6));
			// Tabelleneintrag
			otList.Add(new ObjectTyp(CALTabVerzeichnis,"", IconTyp.OrdnerGeschlossen));
			otList.Add(new ObjectTyp(CALTabEintrag,"", IconTyp.BriefBearbeiten));

			// Uses the Bullets icon, as the generic codes do, but has a resource key, so PBez
			// takes the resource branch rather than querying the PD services.
			otList.Add(new ObjectTyp(CPDAUFTRAG,"PD_Auftrag", IconTyp.Bullets));

			//AI - Anspruchsinfo
			otList.Add(new ObjectTyp(CAIKatalog,"", IconTyp.BuchOffen));
			otList.Add(new ObjectTyp(CAIRubrik,"", IconTyp.Karteikarte));
			otList.Add(new ObjectTyp(CAIFrage,"", IconTyp.Fragezeichen));
			otList.Add(new ObjectTyp(CAIFrBlock,"", IconTyp.Fragezeichen1));
			otList.Add(new ObjectTyp(CAIRelease,"", IconTyp.Zertifikat));
			otList.Add(new ObjectTyp(CAIAntwBlock,"", IconTyp.Info));
			otList.Add(new ObjectTyp(CAIAntwortBogen,"", IconTyp.BriefBearbeiten));
			otList.Add(new ObjectTyp(CAIKonfiguration,"", IconTyp.Setup));
			otList.Add(new ObjectTyp(CAIImport,"", IconTyp.OrdnerAuspacken));
			otList.Add(new ObjectTyp(CAITransfer,"", IconTyp.BriefGeschlossen));
			otList.Add(new ObjectTyp(CAIResponse,"", IconTyp.BriefBearbeiten));

			//Druck
			otList.Add(new ObjectTyp(CRPCrystalReport,"", IconTyp.DokumentService));
			// CRPPrintObject is added a second time; lookups return the first match in list order,
			// and GetObjectTypes returns both entries.
			otList.Add(new ObjectTyp(CRPPrintObject,"", IconTyp.Drucker));

			//Falldossier
			otList.Add(new ObjectTyp(CFDVerlauf,"", IconTyp.DocUhr));
			otList.Add(new ObjectTyp(CFDPhase,"", IconTyp.DocUhr));
			otList.Add(new ObjectTyp(CFDEreignis,"", IconTyp.Alarm));
			otList.Add(new ObjectTyp(CFDNotiz,"", IconTyp.Notiz));
			otList.Add(new ObjectTyp(CFDPhasenart,"", IconTyp.DocUhr));
			otList.Add(new ObjectTyp(CFDEreignisart,"", IconTyp.Alarm));
			otList.Add(new ObjectTyp(CFDThema,"", IconTyp.BuecherRegal3));

			//EC
			otList.Add(new ObjectTyp(CECObj, "IC_ECase", IconTyp.eCase));
			// All three EC entries use IconTyp.eCase. Their keys IC_Ereignis and IC_Notiz have the
			// underscore at index 2 and go through the resource manager.
			otList.Add(new ObjectTyp(CECEreignis, "IC_Ereignis", IconTyp.eCase));
			otList.Add(new ObjectTyp(CECNotiz, "IC_Notiz", IconTyp.eCase));
		}


		/// <summary>
		/// Returns a new array each time, so changes to it do not affect the registry, though the
		/// ObjectTyp instances are shared.
		/// </summary>
		public static ObjectTyp[] GetObjectTypes() 
		{
			// The registry is built on demand here rather than in a static constructor, so the
			// first caller pays for creating every entry and its icon index.
			CreateObjectTyps();
			// ToArray copies the references in list order, duplicates included, so callers see
			// CRPPrintObject twice.
			return otList.ToArray();
		}

		/// <summary>
		/// Matches on PObjTypNr alone, scanning in registration order. CNone and CDefault are found
		/// as real entries because they are registered.
		/// </summary>
		public static ObjectTyp GetObjectTyp(int pObjectTyp) 
		{
			// GetObjectTypes below calls CreateObjectTyps again, and that second call returns at
			// once because the list already exists.
			CreateObjectTyps();
			// GetObjectTypes copies the whole list into a new array on each lookup, and the search
			// is linear, so the cost grows with the number of registered types.
			foreach(ObjectTyp ot in ObjectTyp.GetObjectTypes()) 
			{
				if(ot.PObjTypNr == pObjectTyp) 
				{
					return ot;
				}
			}
			// An unknown code never yields null: a fresh instance with an empty name and the icon
			// index of IconTyp.None is built on every call, so callers cannot tell an unregistered
			// code from a registered one by a null check, and repeated lookups of the same unknown
			// code return different objects.
			return new ObjectTyp(pObjectTyp, "", IconTyp.None);
		}

		/// <summary>
		/// Unlike GetObjectTyp, this method never invents entries. A range that contains only
		/// unregistered codes, such as 4000 to 4993, yields an empty array rather than null.
		/// </summary>
		public static ObjectTyp[] GetObjectTypes(int pFromTyp, int pToTyp) 
		{
			// Collects matches in a non-generic list, and ToArray with typeof(ObjectTyp) then
			// turns it into a typed array. With no matches, that array has length zero.
			System.Collections.ArrayList list = new System.Collections.ArrayList();
			foreach(ObjectTyp ot in ObjectTyp.GetObjectTypes()) 
			{
				// Both bounds are inclusive, and only registered types are returned, in
				// registration order and including duplicates; if the lower bound exceeds the
				// upper bound the result is empty.
				if(ot.PObjTypNr >= pFromTyp && ot.PObjTypNr <= pToTyp) 
				{
					list.Add(ot);
				}
			}
			return (ObjectTyp[])list.ToArray(typeof(ObjectTyp));
		}

	}
}
