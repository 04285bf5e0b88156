/*
 * Declares compile-time Int32 constants that give fixed numeric ids a name, listed in
 * non-decreasing order of value from 30 to 2112 and grouped under short section comments. The
 * class holds no state and no methods, so its whole contract is the mapping from each name to its
 * number. Because each member is const, its value is copied into every calling assembly when that
 * assembly is built, so a changed number here reaches other assemblies only after they are
 * recompiled. Values are not contiguous, and families of numbered names are split across distant
 * ranges, so an id can't in general be derived from another member of its family.
 */
using System;

namespace Ch.Norrolix.OpenEyeAL.Common
{
    /// <summary>
    /// Neither static nor sealed, so the class can be instantiated or derived from, yet every
    /// member is const and is read through the type name; for example ALTabVerzConst.CSprache
    /// evaluates to 110.
    /// </summary>
    public class ALTabVerzConst
    {
        public const Int32 CStatusBFSStatistik = 30;
        public const Int32 CStatusZuordnungen = 31;
        public const Int32 CVerwandschaftsgrad = 32;
        public const Int32 CWohnstatus1 = 33;
        /// <summary>
        /// Has the same value, 34, as CErwerbssituation below, so the two names can't both serve as
        /// case labels in one switch statement, which the compiler rejects as duplicate case
        /// values.
        /// </summary>
        public const Int32 CWohnstatus2 = 34;
        /// <summary>
        /// 34 is also the id of CWohnstatus2, so a lookup with this constant reads the second housing
        /// status table, not the employment situation; that table's own id is not known here.
        /// </summary>
        public const Int32 CErwerbssituation = 34;
        public const Int32 CBeschaeftigungsgrad = 35;
        public const Int32 CHauptgrundTeilzeit = 36;
        public const Int32 Cabklaeren = 37;
        public const Int32 CArbeitslosInDenLetzten5JJ = 38;
        public const Int32 CAusbildungAbgeschl = 39;
        public const Int32 CAusbildungAbgebr = 40;
        public const Int32 CInvaliditaetsgrad = 41;
        public const Int32 CBetreuungDurch = 42;
        public const Int32 CAntrag = 43;
        public const Int32 CBeendigDerUnterstuetzung = 44;
        /// <summary>
        /// CLeistungsart is 45 while CLeistungsart2 is 585, so the numeric suffix does not place
        /// the two ids side by side.
        /// </summary>
        public const Int32 CLeistungsart = 45;
        public const Int32 CGrad = 46;
        public const Int32 CWohngroesse = 47;
        public const Int32 CBranche = 48;
        public const Int32 CFinanzielleSituation = 49;
        public const Int32 CBFSFragekataloge = 50;
        public const Int32 CMIZMassnahme = 51;
        public const Int32 CIZUMassnahme = 52;
        /// <summary>
        /// CSvCode1 to CSvCode6 run consecutively from 53 to 58, so CSvCodeN equals 52 plus N; for
        /// N = 4 that gives 56, which is CSvCode4.
        /// </summary>
        public const Int32 CSvCode1 = 53;
        public const Int32 CSvCode2 = 54;
        public const Int32 CSvCode3 = 55;
        public const Int32 CSvCode4 = 56;
        public const Int32 CSvCode5 = 57;
        public const Int32 CSvCode6 = 58;
        /// <summary>
        /// No constant here takes 59; the values jump from CSvCode6 at 58 to 60.
        /// </summary>
        public const Int32 CPruefungsart = 60;
        public const Int32 CFehlerschwere = 61;
        public const Int32 CFeldtyp = 90;  
        public const Int32 CGrundAsylende = 91;
        public const Int32 CAnrede = 100;
        public const Int32 CSprache = 110;
        public const Int32 CFluechtlingstatus = 120;
        public const Int32 CZielKategorie = 122;
        public const Int32 CLeistungsKategorie = 123;
        public const Int32 CAngebotsgruppe = 124;
        /// <summary>
        /// CStatus, 125, and CDossierStatus, 501, are different numbers, so using one name in place
        /// of the other selects a different id.
        /// </summary>
        public const Int32 CStatus = 125; //Dossier.Status
        public const Int32 CKlientenkategorie = 126;
        public const Int32 CKlientenart = 127;
        public const Int32 CGeschlecht = 130;
        public const Int32 CReligion = 140;
        public const Int32 CBudgetStatus = 150;
        public const Int32 CPraesenzstatus = 152;
        public const Int32 CZivilstand = 170;
        public const Int32 CTrennungsgrund = 171;
        public const Int32 CAusweiskategorie = 180;
        public const Int32 CAnstellungsart = 190;
        public const Int32 CVersicherungstyp = 200;
        public const Int32 CAktivitaetArtGruppe = 202;
        public const Int32 CDarlehensart = 210;
        public const Int32 CPeriodizitaet = 220;
        public const Int32 CDarlehensherkunft = 250;
        public const Int32 CEigenleistLeistDritter = 261;
        public const Int32 CMedizinischeSachleistungen = 262;
        public const Int32 CSonderschulung = 263;
        public const Int32 CKolonneQA = 264;
        public const Int32 CGrundlageArt = 265;
        public const Int32 CPraesenzArt = 266;
        public const Int32 CSprachlkenntnisse = 273;
        public const Int32 CBewertung = 274;
        public const Int32 CAuslandaufenthalt2 = 275;
        public const Int32 CFahrausweis = 276;
        public const Int32 CKontaktpersonCode1 = 277;
        public const Int32 CKontaktpersonCode2 = 278;
        public const Int32 CKontaktpersonCode3 = 279;
        public const Int32 CFranchise = 280;
        public const Int32 CVerfahrensart = 281;
        public const Int32 CArbeitspensum = 282;
        public const Int32 CArbeitszeit = 283;
        public const Int32 CArbeitsort = 284;
        public const Int32 CDienstleistungArt = 285;
        /// <summary>
        /// CPaCode4 to CPaCode6 are 286 to 288, while CPaCode1 to CPaCode3 further down are 650,
        /// 660 and 670, so the suffix gives no single formula for a PaCode id.
        /// </summary>
        public const Int32 CPaCode4 = 286;
        public const Int32 CPaCode5 = 287;
        public const Int32 CPaCode6 = 288;
        public const Int32 CAnamneseartikel = 290;
        public const Int32 CPaMitarbCd1 = 291;
        public const Int32 CPaMitarbCd2 = 292;
        public const Int32 CPaMitarbCd3 = 293;
        public const Int32 CMuttersprache = 310;
        public const Int32 CRueckerstattTyp = 311;
        /// <summary>
        /// CRueckCd1 to 3 take 312 to 314 with CRueckstellStatus at 315, and CVerwandtCd1 to 3 take
        /// 316 to 318 with CVerwandtenuntstzStatus at 319, so each three-member code family is
        /// followed directly by a status id.
        /// </summary>
        public const Int32 CRueckCd1 = 312;
        public const Int32 CRueckCd2 = 313;
        public const Int32 CRueckCd3 = 314;
        public const Int32 CRueckstellStatus = 315;
        public const Int32 CVerwandtCd1 = 316;
        public const Int32 CVerwandtCd2 = 317;
        public const Int32 CVerwandtCd3 = 318;
        public const Int32 CVerwandtenuntstzStatus = 319;
        public const Int32 CVWKontotyp = 320;
        public const Int32 CBilanzcode = 330;
        public const Int32 CVerfuegungen = 336;
        public const Int32 CVerfuegungArtikelart = 337;
        public const Int32 CVerfuegungsAnpassung = 338;
        public const Int32 CVerfuegungAbrechnungsstatus = 339;
        public const Int32 CLiquiditaetsstufe = 340;
        public const Int32 CDatenimportObjektart = 341;
        public const Int32 CFremdschluesselTyp = 342;
        public const Int32 CReserveCodeKonto = 350;
        public const Int32 CKontoArt = 370;
        public const Int32 CKontoRevisionsCode = 371;
        public const Int32 CFOVPZEZAStatus = 390;
        public const Int32 CAuszifferungStatus = 400;
        public const Int32 CRechtstitel = 405;
        public const Int32 CZTArtGruppe = 410;
        public const Int32 CZahlungsartVerarbeitung = 411;
        public const Int32 CBelegArt = 420;
        public const Int32 CBuchungsstatus = 430;
        public const Int32 CZahlungstraegerstatus = 440;
        public const Int32 CPlatzierungStatus = 441;
        public const Int32 CBuchungsperiode = 450;
        public const Int32 CBelegnummerierung = 460;
        public const Int32 CArtikelArt = 470;
        public const Int32 CEinheit = 480;
        public const Int32 CPeriode = 490;
        public const Int32 CAbrechnungsstatus = 500;
        public const Int32 CDossierStatus = 501;
        public const Int32 CArchiv = 502;
        /// <summary>
        /// CAlimCode1 to CAlimCode3 are consecutive, 505 to 507.
        /// </summary>
        public const Int32 CAlimCode1 = 505;
        public const Int32 CAlimCode2 = 506;
        public const Int32 CAlimCode3 = 507;
        public const Int32 CKontoVerfuegungsberechtigt = 508;
        public const Int32 CKontoVerzinsungTutoris = 509;
        public const Int32 CEthnie = 510;
        public const Int32 CPraemienzahlungsart = 520;
        public const Int32 CPraemienart = 530;
        public const Int32 CVVVersicherungsart = 540;
        public const Int32 CVersicherungsvertragStatus = 541;
        public const Int32 CKostengutspracheZahlungsweise = 545;
        public const Int32 CKuendigungstermine = 550;
        public const Int32 CZahlungsartMiete = 551;
        public const Int32 CMietObjektTyp = 552;
        public const Int32 CLeisungsArtFremdFinanzierung = 553;
        public const Int32 CKontoplanElementtyp = 560;
        public const Int32 CProdukt = 570;
        public const Int32 CVeranlasserAbklaerung = 572;
        public const Int32 CAufgabenKinderAbklaerung = 573;
        public const Int32 CAufgabenErwachseneAbklaerung = 574;
        public const Int32 CAufgabenDiverseAbklaerung = 575;
        public const Int32 CErgebnisseAbklaerung = 576;
        public const Int32 CArchivStandort = 577;
        public const Int32 CBeihilfeArt = 580;
        public const Int32 CThema = 581;
        public const Int32 CLeistungsgruppe = 582;
        public const Int32 CZielgruppe = 583;

        // Projektverwaltung
        public const Int32 CProjektStatus = 584;
        /// <summary>
        /// The Projektverwaltung heading appears again further down with CProjektArt at 2051, so
        /// the ids of one area are not kept in a single range.
        /// </summary>
        public const Int32 CLeistungsart2 = 585;
        public const Int32 CAnmeldeStatus = 586;

        // ZGB
        public const Int32 CZgbAufgaben = 597;
        /// <summary>
        /// This is the only name in the class written with a non-ASCII letter, the ä, which C#
        /// accepts in identifiers; other names such as CFluechtlingstatus use plain letters, so any
        /// reference must match this exact spelling.
        /// </summary>
        public const Int32 CGefährungsmeldungDurch = 598;
        public const Int32 CZgbIndikation = 599;
        public const Int32 CZgbArtikel = 600;
        public const Int32 CKesBehoerde = 601;
        public const Int32 CEinzelMassnahmeGruppe = 602;
        public const Int32 CMandatsfInstanz = 603;
        public const Int32 CBeendigungsgrund = 604;
        public const Int32 CEinzelMassnahmeAltersgruppe = 607;
        public const Int32 CSVVersicherungsart = 610;
        public const Int32 CAbrechnungsart = 620;
        public const Int32 CArtVerwandtenunterst = 630;
        public const Int32 CVermoegenSchuldenArt = 640;

        /// <summary>
        /// CPaCode1 to CPaCode3 advance in steps of ten, 650, 660, 670, unlike CPaCode4 to
        /// CPaCode6, which are consecutive further up.
        /// </summary>
        public const Int32 CPaCode1 = 650;
        public const Int32 CPaCode2 = 660;
        public const Int32 CPaCode3 = 670;
        /// <summary>
        /// The DoCode ids change step size: CDoCode1 to 3 are 680, 690, 700; CDoCode4 to 6 are 780,
        /// 790, 800; CDoCode7 to 10 are 801 to 804. So CDoCode5 is 790 and CDoCode8 is 802, and no
        /// single offset reaches every member.
        /// </summary>
        public const Int32 CDoCode1 = 680;
        public const Int32 CDoCode2 = 690;
        public const Int32 CDoCode3 = 700;
        public const Int32 CReserveDo = 710;
        public const Int32 CAbschlussgruende = 720;
        public const Int32 CDoCode4 = 780;
        public const Int32 CDoCode5 = 790;
        public const Int32 CDoCode6 = 800;
        public const Int32 CDoCode7 = 801;
        public const Int32 CDoCode8 = 802;
        public const Int32 CDoCode9 = 803;
        public const Int32 CDoCode10 = 804;
        
		/// <summary>
		/// Values jump here from 804, the last DoCode, to 901.
		/// </summary>
		public const Int32 CStatusAnfrage = 901;
        public const Int32 CStatusEntscheid = 902;
        public const Int32 CStand = 905;
        public const Int32 CEntscheid = 906;
        public const Int32 CStatusKostengutsprache = 910;
        public const Int32 CAbklaerungVU = 920;
        public const Int32 CLeer = 930;

        public const Int32 CAntragEFKOS = 940;
        
        public const Int32 CFrageAntwortTyp = 950;
        public const Int32 CDetailantwortTyp = 951;
        public const Int32 CFragebogenTyp = 952;
        public const Int32 CBeantwortung = 953;
        public const Int32 CZGBVaterschaft = 954;

        // Import Tabellen
        public const Int32 CImpPaTyp = 1000;
        /// <summary>
        /// The import ids form one unbroken run from 1000, the constant just above, to 1029: thirty
        /// constants with no gaps or repeats.
        /// </summary>
        public const Int32 CImpRollePa = 1001;
        public const Int32 CImpRolleDo = 1002;
        public const Int32 CImpStaat = 1003;
        public const Int32 CImpKorSpr = 1004;
        public const Int32 CImpBerufsGruppe = 1005;
        public const Int32 CImpDossierArt = 1006;
        public const Int32 CImpVerrechAdr = 1007;
        public const Int32 CImpBetreuer = 1008;
        public const Int32 CImpZgbArtikel = 1009;
        /// <summary>
        /// Unlike every other constant in the class, this name starts with a lowercase c, so a
        /// case-sensitive search for the CImp prefix does not find it.
        /// </summary>
        public const Int32 cImpKontoTyp = 1010;
        public const Int32 CImpKKassen = 1011;
        public const Int32 CImpAktivitaetArt = 1012;
        public const Int32 CImpKstPflAdr = 1013;
        public const Int32 CImpDossierTyp = 1014;
        public const Int32 CImpBudgArtikel = 1015;
        public const Int32 CImpIndexArt = 1016;
        public const Int32 CImpZArtFord = 1017;
        public const Int32 CImpZARtVerp = 1018;
        public const Int32 CImpKantone = 1019;
        public const Int32 CImpEwkMutArten = 1020;
        public const Int32 CImpPlatzierStellen = 1021;
        public const Int32 CImpHeimatOrt = 1022;
        public const Int32 CImpPostleitzahl = 1023;
        public const Int32 CImpMitarbeiter = 1024;
        public const Int32 CImpKostenstelle = 1025;
        public const Int32 CImpAuftraggeber = 1026;
        public const Int32 CImpPaBez = 1027;
        public const Int32 CImpDokTyp = 1028;
        public const Int32 CImpPaObjBez = 1029;

        // Fachstatistik
        public const Int32 CAvCode1 = 2001;
        /// <summary>
        /// CAvCode1 to CAvCode6 run consecutively from 2001 to 2006, so CAvCodeN equals 2000 plus
        /// N; for N = 3 that is 2003.
        /// </summary>
        public const Int32 CAvCode2 = 2002;
        public const Int32 CAvCode3 = 2003;
        public const Int32 CAvCode4 = 2004;
        public const Int32 CAvCode5 = 2005;
        public const Int32 CAvCode6 = 2006;
        public const Int32 CZielEvalGrundKeine = 2007;
        public const Int32 CEvaluationGrund = 2008;
        public const Int32 CEvaluationWert = 2009;
        public const Int32 CHandlungsschrittWirkung = 2010;

        // Kostenkontrolle
        public const Int32 CKostenkontrolleKontrollArt = 2011;

        public const Int32 CKostenkontrolleKontrollStatus = 2012;

        // Sozialversicherungen
        public const Int32 CSozialVersLeistungsart = 2013;
        public const Int32 CSozialVersAbklaerungsstatus = 2014;
        public const Int32 CSozialVersPeriode = 2015;
        public const Int32 CMietvertragAnteilSchein = 2016;
        public const Int32 CSVAbklaerungsstandStatus = 2017;
        public const Int32 CUUBeitragsart = 2018;
        public const Int32 CUUStatus = 2019;

        // Rechnungsdrehscheibe
        public const Int32 CRDVerarbeitungsstatus = 2020;
        /// <summary>
        /// CRDRdCode1 to CRDRdCode6 are 2021 to 2026, directly after CRDVerarbeitungsstatus at
        /// 2020, so CRDRdCodeN is 2020 plus N; N = 5 gives 2025.
        /// </summary>
        public const Int32 CRDRdCode1 = 2021;
        public const Int32 CRDRdCode2 = 2022;
        public const Int32 CRDRdCode3 = 2023;
        public const Int32 CRDRdCode4 = 2024;
        public const Int32 CRDRdCode5 = 2025;
        public const Int32 CRDRdCode6 = 2026;
        public const Int32 CGesundheitskostenKollektivversicherte = 2027;
        public const Int32 CRueckerstattungZahlungsstatus = 2028;
        public const Int32 CStatusLeistungsentscheid = 2029;

        // Ziele/Evaluationen
        public const Int32 CZielVereinbarungEvaluationWert = 2030;

        // Aktennotizen
        public const Int32 CAktennotiz = 2032;

        /// <summary>
        /// No constant here takes 2031 or any value from 2033 to 2039; after CAktennotiz at 2032
        /// the values resume at 2040.
        /// </summary>
        public const Int32 CVermArtikelArt = 2040;

        public const Int32 CVermArtikelTyp = 2041;

        public const Int32 CBudgetArt = 2042;
        public const Int32 CBudgetTyp = 2043;
        public const Int32 CRueckerstattungStatus = 2044;
        public const Int32 CKategorie1AsPlatzierung = 2045;
        public const Int32 CKategorie2AsPlatzierung = 2046;
       
        public const Int32 CAuftragsArt = 2047;
        public const Int32 CAuftragsStatus = 2048;

        // Inkasso
        public const Int32 CInkassoVerlauf = 2049;

        // Schluessel
        public const Int32 CSchluesselArt = 2050;

        // Projektverwaltung
        public const Int32 CProjektArt = 2051;

        // QA Geda
        public const Int32 CQaGedaArtikel = 2052;
        public const Int32 CZielEvalIzuAnspruch = 2053;
        public const Int32 CZielEvalWirkungsziel = 2054;
        public const Int32 CTransportmittel = 2055;
        public const Int32 CKategorieJob = 2056;
        public const Int32 CStufeJob = 2057;

        // Familienzulagen neue Zaxter / Autoabklaerungen
        public const Int32 CFamZulageBeziehungsart = 2059;
        /// <summary>
        /// No constant takes 2058; the family allowance ids start at 2059 just above and run to
        /// 2064 in this block, while CFamZulageESeZulagen stands apart at 2070.
        /// </summary>
        public const Int32 CFamZulageAnspruchZulage = 2060;
        public const Int32 CFamZulageEinkUeberGrenzwert = 2061;
        public const Int32 CFamZulageGrundKeinAnspruch = 2062;
        public const Int32 CFamZulageEZulagenAktiviert = 2063;
        public const Int32 CFamZulageGrundNegEntscheid = 2064;

        // OpenEye
        public const Int32 CDokumenttypDmsSubDossier = 2065;
        public const Int32 CDokumenttypDmsProzessStarten = 2066;

        // miscellaneous - begin
        // only use in new modules
        public const Int32 CMT940Status = 2067;
        public const Int32 CMT940PosStatus = 2068;
        public const Int32 CMT940PosStatusZuordnung = 2069;

        /// <summary>
        /// Carries the CFamZulage prefix of the ids 2059 to 2064 but takes 2070, the value after
        /// the MT940 ids 2067 to 2069, so it sits under the miscellaneous heading rather than with
        /// its name group.
        /// </summary>
        public const Int32 CFamZulageESeZulagen = 2070;

        // Arbeitsvertraege
        public const Int32 CAV_AnstellungAls = 2071;
        public const Int32 CAV_WeitereEntschaedigungen = 2072;
        public const Int32 CAV_Probezeit = 2073;
        public const Int32 CAV_Kuendigungsfrist = 2074;

        public const Int32 CDossierSegment = 2075;
        public const Int32 CZusatzleistungStrukturen = 2076;
        public const Int32 CZusatzleistungStatus = 2077;
        public const Int32 CPlatzStellenArt = 2078;
        public const Int32 CAusstattungWohnung = 2079;
        public const Int32 CDzBHBuchungsText = 2080;

        // Vormundschaft - Falldossier
        public const Int32 CFDLeistungserfassung = 2081;
        public const Int32 CFDProzessGruppe = 2082;
        public const Int32 CFDProzessSchritt = 2083;
        public const Int32 CFDSegment = 2084;

        public const Int32 CAsUnterbringungsTyp = 2085;
        public const Int32 CHandlungsbedarf = 2086;
        public const Int32 CBedarfVonDrittenGedeckt = 2087;
        public const Int32 CFAIExportStatus = 2088;
        /// <summary>
        /// No constant takes 2089. CAboMerkmal1 to CAboMerkmal5 follow as 2091 to 2095, so
        /// CAboMerkmalN is 2090 plus N, and CAboMerkmalName comes next at 2096.
        /// </summary>
        public const Int32 CAboStatus = 2090;
        public const Int32 CAboMerkmal1 = 2091;
        public const Int32 CAboMerkmal2 = 2092;
        public const Int32 CAboMerkmal3 = 2093;
        public const Int32 CAboMerkmal4 = 2094;
        public const Int32 CAboMerkmal5 = 2095;
        public const Int32 CAboMerkmalName = 2096;
        public const Int32 CBudgetSKOSAbzug = 2097;
        public const Int32 CAsBhAltersgruppe = 2098;

        // Inkasso
        public const Int32 CRechnungsstatus = 2099;
        /// <summary>
        /// CRechnungsstatus, just above, sits under the second of two Inkasso headings; the first
        /// holds CInkassoVerlauf at 2049. CZielEvalCode1 to CZielEvalCode3 are 2100 to 2102.
        /// </summary>
        public const Int32 CZielEvalCode1 = 2100;
        public const Int32 CZielEvalCode2 = 2101;
        public const Int32 CZielEvalCode3 = 2102;
        public const Int32 CResponseStatus = 2103;
        public const Int32 CZielVEStatus = 2104;
        public const Int32 CZielBereich = 2105;

        public const Int32 CReservationsGrund = 2106;

        public const Int32 CRueckFordRechStatus = 2107;

        /// <summary>
        /// Together with CRueckFordRechStatus at 2107, the RueckFord ids run consecutively to 2112,
        /// the largest value in the class.
        /// </summary>
        public const Int32 CRueckFordRechArt = 2108;
        public const Int32 CRueckFordZahlungDurch = 2109;
        public const Int32 CRueckFordZahlungsStatus = 2110;
        public const Int32 CRueckFordVerlaufStatus = 2111;
        public const Int32 CRueckFordBemuehStatus = 2112;
    }
}
