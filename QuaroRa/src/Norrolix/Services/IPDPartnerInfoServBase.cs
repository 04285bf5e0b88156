/*
 * Holds the column names and size limits of the PARTNER table as compile-time constants, with no
 * methods and no state. Callers read them by name. Because they are const, C# copies each value
 * into the calling assembly when that assembly is compiled, so a changed value reaches callers
 * only after they are rebuilt. Apart from CTableName, every string value is its constant's name
 * without the leading C. Length limits end in MaxLength and decimal sizes in NumericScale. Each
 * limit sits right after the column name whose stem it shares.
 */
namespace Ch.Norrolix.Services
{
    using System;
    using Guid = System.Guid;

    /// <summary>
    /// The class is neither sealed nor static, so the derived class in this namespace inherits
    /// every constant. Each one can be read through either class name: IPDPartnerInfoServ.CPPaName
    /// yields the same "PPaName" as this class does.
    /// </summary>
    public class IPDPartnerInfoServBase
    {

        #region Table Fields

        /// <summary>
        /// This is the only string whose value does not follow the drop-the-C rule. It holds the
        /// table name in upper case, unlike the mixed-case column names below.
        /// </summary>
        public const string CTableName = "PARTNER";
        /// <summary>
        /// New columns should keep the same shape, with the constant named C plus its string value.
        /// A string found in data can then be traced back to its constant by adding the C.
        /// </summary>
        public const string CPPaNummerKey = "PPaNummerKey";
        public const string CPPaTyp = "PPaTyp";
        public const string CPPaAnredeCd = "PPaAnredeCd";
        // <summary>
        ///	Column Name for Nachname
        /// </summary>		
        public const string CPPaName = "PPaName";
        /// <summary>
        /// The limit is an int, not a string, and belongs to PPaName by its shared stem. For
        /// example, a 51-character value checked against it would be one over, while 50 would just
        /// fit.
        /// </summary>
        public const int CPPaNameMaxLength = 50;
        // <summary>
        ///	Column Name for Vorname
        /// </summary>		
        public const string CPPaVorname = "PPaVorname";
        public const int CPPaVornameMaxLength = 50;
        public const string CPPaStrasse = "PPaStrasse";
        /// <summary>
        /// At 100, the street limit is twice the 50 used by the name, first-name and addition
        /// columns around it.
        /// </summary>
        public const int CPPaStrasseMaxLength = 100;
        public const string CPPaZusatz = "PPaZusatz";
        public const int CPPaZusatzMaxLength = 50;
        public const string CPPaSexCd = "PPaSexCd";
        public const string CPPaPlz = "PPaPlz";
        /// <summary>
        /// The postcode allows 10 characters and its addition just 2, so "8000" fits the first and
        /// a three-character addition would not fit the second.
        /// </summary>
        public const int CPPaPlzMaxLength = 10;
        public const string CPPaPlzzus = "PPaPlzzus";
        public const int CPPaPlzzusMaxLength = 2;
        public const string CPPaPlzOrtAusland = "PPaPlzOrtAusland";
        public const int CPPaPlzOrtAuslandMaxLength = 30;
        public const string CPPaStaat = "PPaStaat";
        public const string CPPaMuSprCd = "PPaMuSprCd";
        // <summary>
        ///	Column Name for E-Mail
        /// </summary>		
        public const string CPPaEmail = "PPaEmail";
        public const int CPPaEmailMaxLength = 254;
        /// <summary>
        /// The raw column and its FormattedStringDate name are two different strings. Nothing here
        /// links them apart from the shared stem, so code must pick the constant that matches the
        /// value it wants.
        /// </summary>
        public const string CPPaGuebis = "PPaGuebis";
        // <summary>
        ///	Column Name for gültig bis
        /// </summary>		
        public const string CPPaGuebisFormattedStringDate = "PPaGuebisFormattedStringDate";
        /// <summary>
        /// PPaStatus has five names in this class: the base, BooleanValue and BooleanText just
        /// below, and PPaStatusText and PPaStatusTrueFalse near the end. Each is a separate string,
        /// so changing one changes none of the others.
        /// </summary>
        public const string CPPaStatus = "PPaStatus";
        // <summary>
        ///	Column Name for aktiv J/N
        /// </summary>		
        public const string CPPaStatusBooleanValue = "PPaStatusBooleanValue";
        // <summary>
        ///	Column Name for aktiv J/N
        /// </summary>		
        public const string CPPaStatusBooleanText = "PPaStatusBooleanText";
        // <summary>
        ///	Column Name for Datenqualität
        /// </summary>		
        public const string CPPaDatenQual = "PPaDatenQual";
        /// <summary>
        /// The other table classes here hold the same "PMandantKey" string under the same constant
        /// name. They remain separate constants, and editing this one leaves theirs as they are.
        /// </summary>
        public const string CPMandantKey = "PMandantKey";
        // <summary>
        ///	Column Name for Korrespondenz-Sprache
        /// </summary>		
        public const string CPPaKorSprache = "PPaKorSprache";
        // <summary>
        ///	Column Name for Adressnummer
        /// </summary>		
        public const string CPPaNummerAdr = "PPaNummerAdr";
        public const string CPPaZivilstand = "PPaZivilstand";
        /// <summary>
        /// The birth date is the only date here with a Value name as well as a FormattedStringDate
        /// name. The other dates, such as PPaGuebis or PPaDat1, have just the formatted one.
        /// </summary>
        public const string CPPaGebDatum = "PPaGebDatum";
        // <summary>
        ///	Column Name for Geburtsdatum
        /// </summary>		
        public const string CPPaGebDatumValue = "PPaGebDatumValue";
        // <summary>
        ///	Column Name for Geburtsdatum
        /// </summary>		
        public const string CPPaGebDatumFormattedStringDate = "PPaGebDatumFormattedStringDate";
        public const string CPPaTitel = "PPaTitel";
        public const int CPPaTitelMaxLength = 15;
        public const string CPPaNational = "PPaNational";
        public const string CPPaBerufTextNr = "PPaBerufTextNr";
        // <summary>
        ///	Column Name for Postfach
        /// </summary>		
        public const string CPPaPostfach = "PPaPostfach";
        public const int CPPaPostfachMaxLength = 50;
        public const string CPPaBeruf = "PPaBeruf";
        public const int CPPaBerufMaxLength = 30;
        public const string CPPaMuSprache = "PPaMuSprache";
        public const int CPPaMuSpracheMaxLength = 30;
        public const string CPPaDosTraeger = "PPaDosTraeger";
        // <summary>
        ///	Column Name for Dossierträger
        /// </summary>		
        public const string CPPaDosTraegerBooleanValue = "PPaDosTraegerBooleanValue";
        // <summary>
        ///	Column Name for Dossierträger
        /// </summary>		
        public const string CPPaDosTraegerBooleanText = "PPaDosTraegerBooleanText";
        public const string CPPaFamOberhaupt = "PPaFamOberhaupt";
        /// <summary>
        /// The mutation names match those of PA_TYP and OBJ_TYP_TAB_EINTR. PA_TYP_DO_TYP instead
        /// spells its user column "PMutUsr", not "PMutUser", so these strings cannot be assumed
        /// equal across all table classes.
        /// </summary>
        public const string CPMutdatetime = "PMutdatetime";
        // <summary>
        ///	Column Name for Mutdatetime
        /// </summary>		
        public const string CPMutdatetimeFormattedStringDate = "PMutdatetimeFormattedStringDate";
        public const string CPMutUser = "PMutUser";
        // <summary>
        ///	Column Name for Mutation User
        /// </summary>		
        public const string CPMutUserNameVorname = "PMutUserNameVorname";
        public const string CPMandHerk = "PMandHerk";
        public const string CPPaKurzBez = "PPaKurzBez";
        public const int CPPaKurzBezMaxLength = 10;
        /// <summary>
        /// Each of the nine FremdNr columns has the same 20-character limit. Their Formatiert names
        /// near the end carry no limit at all.
        /// </summary>
        public const string CPFremdNr1 = "PFremdNr1";
        public const int CPFremdNr1MaxLength = 20;
        public const string CPFremdNr2 = "PFremdNr2";
        public const int CPFremdNr2MaxLength = 20;
        public const string CPFremdNr3 = "PFremdNr3";
        public const int CPFremdNr3MaxLength = 20;
        public const string CPFremdNr4 = "PFremdNr4";
        public const int CPFremdNr4MaxLength = 20;
        public const string CPFremdNr5 = "PFremdNr5";
        public const int CPFremdNr5MaxLength = 20;
        public const string CPFremdNr6 = "PFremdNr6";
        public const int CPFremdNr6MaxLength = 20;
        public const string CPFremdNr7 = "PFremdNr7";
        public const int CPFremdNr7MaxLength = 20;
        public const string CPFremdNr8 = "PFremdNr8";
        public const int CPFremdNr8MaxLength = 20;
        public const string CPFremdNr9 = "PFremdNr9";
        public const int CPFremdNr9MaxLength = 20;
        /// <summary>
        /// Read as total digits and digits after the decimal point, a size of 5 with scale 2 allows
        /// at most 999.99.
        /// </summary>
        public const string CPPensum = "PPensum";
        public const int CPPensumMaxLength = 5;
        public const int CPPensumNumericScale = 2;
        // <summary>
        ///	Column Name for Initialien
        /// </summary>		
        public const string CPInitialien = "PInitialien";
        public const int CPInitialienMaxLength = 5;
        public const string CPPaArbeitgeber = "PPaArbeitgeber";
        public const int CPPaArbeitgeberMaxLength = 254;
        /// <summary>
        /// By the same reading, 9 digits with scale 2 leave seven before the point, so the largest
        /// value is 9,999,999.99.
        /// </summary>
        public const string CPPaEinkommen = "PPaEinkommen";
        public const int CPPaEinkommenMaxLength = 9;
        public const int CPPaEinkommenNumericScale = 2;
        public const string CPPaAuslAdrJn = "PPaAuslAdrJn";
        // <summary>
        ///	Column Name for Ausl.Adresse
        /// </summary>		
        public const string CPPaAuslAdrJnBooleanValue = "PPaAuslAdrJnBooleanValue";
        // <summary>
        ///	Column Name for Ausl.Adresse
        /// </summary>		
        public const string CPPaAuslAdrJnBooleanText = "PPaAuslAdrJnBooleanText";
        // <summary>
        ///	Column Name for externe Klienten-Nr
        /// </summary>		
        public const string CPKlientNrExt = "PKlientNrExt";
        public const int CPKlientNrExtMaxLength = 15;
        public const string CPPaEthnie = "PPaEthnie";
        public const string CPPaAuslAufenth = "PPaAuslAufenth";
        public const string CPPaDat1 = "PPaDat1";
        // <summary>
        ///	Column Name for Art-Aufenthalt gültig bis
        /// </summary>		
        public const string CPPaDat1FormattedStringDate = "PPaDat1FormattedStringDate";
        public const string CPPaSprKenn1 = "PPaSprKenn1";
        // <summary>
        ///	Column Name for Sprache
        /// </summary>		
        public const string CPPaBewSprK1 = "PPaBewSprK1";
        public const string CPPaSprKenn2 = "PPaSprKenn2";
        // <summary>
        ///	Column Name for Sprache
        /// </summary>		
        public const string CPPaBewSprK2 = "PPaBewSprK2";
        public const string CPPaSprKenn3 = "PPaSprKenn3";
        // <summary>
        ///	Column Name for Sprache
        /// </summary>		
        public const string CPPaBewSprK3 = "PPaBewSprK3";
        public const string CPPaDat2 = "PPaDat2";
        // <summary>
        ///	Column Name for letzte Kontakt
        /// </summary>		
        public const string CPPaDat2FormattedStringDate = "PPaDat2FormattedStringDate";
        // <summary>
        ///	Column Name for Reglement
        /// </summary>		
        public const string CPPaDoTraegCd = "PPaDoTraegCd";
        public const int CPPaDoTraegCdMaxLength = 30;
        public const string CPPaFahrausweis = "PPaFahrausweis";
        public const string CPPaKontaktCd1 = "PPaKontaktCd1";
        public const string CPPaKontaktCd2 = "PPaKontaktCd2";
        public const string CPPaKontaktCd3 = "PPaKontaktCd3";
        // <summary>
        ///	Column Name for Gemäss Kurtaxenverordnung
        /// </summary>		
        public const string CPLaGemKtJn = "PLaGemKtJn";
        /// <summary>
        /// A size of 1 with scale 0 holds a single whole digit, 0 to 9. The Jn columns in PA_TYP
        /// have a MaxLength of 1 but no NumericScale.
        /// </summary>
        public const int CPLaGemKtJnMaxLength = 1;
        public const int CPLaGemKtJnNumericScale = 0;
        public const string CPEinwohner = "PEinwohner";
        /// <summary>
        /// Scale 0 means whole numbers only, and 9 digits cap the value at 999,999,999.
        /// </summary>
        public const int CPEinwohnerMaxLength = 9;
        public const int CPEinwohnerNumericScale = 0;
        /// <summary>
        /// All four phone and fax columns share the limit of 254, and so do their Vw counterparts
        /// further down.
        /// </summary>
        public const string CPPaTelP = "PPaTelP";
        public const int CPPaTelPMaxLength = 254;
        public const string CPPaTelG = "PPaTelG";
        public const int CPPaTelGMaxLength = 254;
        public const string CPPaFaxP = "PPaFaxP";
        public const int CPPaFaxPMaxLength = 254;
        public const string CPPaFaxG = "PPaFaxG";
        public const int CPPaFaxGMaxLength = 254;
        // <summary>
        ///	Column Name for Telefon privat vw
        /// </summary>		
        public const string CPPaTelPVw = "PPaTelPVw";
        public const int CPPaTelPVwMaxLength = 254;
        public const string CPPaTelGVw = "PPaTelGVw";
        public const int CPPaTelGVwMaxLength = 254;
        public const string CPPaFaxPVw = "PPaFaxPVw";
        public const int CPPaFaxPVwMaxLength = 254;
        public const string CPPaFaxGVw = "PPaFaxGVw";
        public const int CPPaFaxGVwMaxLength = 254;
        public const string CPInstitution = "PInstitution";
        public const int CPInstitutionMaxLength = 254;
        public const string CPPlatzierungVh = "PPlatzierungVh";
        public const string CPErfUser = "PErfUser";
        // <summary>
        ///	Column Name for Erfassungsbenutzer
        /// </summary>		
        public const string CPErfUserNameVorname = "PErfUserNameVorname";
        public const string CPErfDatum = "PErfDatum";
        // <summary>
        ///	Column Name for Erfassungsdatum
        /// </summary>		
        public const string CPErfDatumFormattedStringDate = "PErfDatumFormattedStringDate";
        public const string CPPaText1 = "PPaText1";
        public const int CPPaText1MaxLength = 50;
        public const string CPPaText2 = "PPaText2";
        public const int CPPaText2MaxLength = 50;
        public const string CPPaText3 = "PPaText3";
        public const int CPPaText3MaxLength = 50;
        /// <summary>
        /// The mobile number allows 50 characters, while the other phone constants here allow 254.
        /// A value checked against the wrong limit may pass one check and fail the other.
        /// </summary>
        public const string CPPaTelMobil = "PPaTelMobil";
        public const int CPPaTelMobilMaxLength = 50;
        public const string CPPaInternet = "PPaInternet";
        public const int CPPaInternetMaxLength = 254;
        public const string CPPaTelZentrale = "PPaTelZentrale";
        public const int CPPaTelZentraleMaxLength = 254;
        public const string CPPaAbteilung = "PPaAbteilung";
        public const int CPPaAbteilungMaxLength = 50;
        public const string CPPaFunktion = "PPaFunktion";
        public const int CPPaFunktionMaxLength = 50;
        public const string CPPaNummerInstitution = "PPaNummerInstitution";
        public const string CPPaMitarbCd1 = "PPaMitarbCd1";
        public const string CPPaMitarbCd2 = "PPaMitarbCd2";
        public const string CPPaMitarbCd3 = "PPaMitarbCd3";
        /// <summary>
        /// Like the other boolean columns, this one has three names: the base plus BooleanValue and
        /// BooleanText. The base carries no length limit.
        /// </summary>
        public const string CPInstitutionJn = "PInstitutionJn";
        // <summary>
        ///	Column Name for Institution
        /// </summary>		
        public const string CPInstitutionJnBooleanValue = "PInstitutionJnBooleanValue";
        // <summary>
        ///	Column Name for Institution
        /// </summary>		
        public const string CPInstitutionJnBooleanText = "PInstitutionJnBooleanText";
        public const string CPPaBishName = "PPaBishName";
        public const int CPPaBishNameMaxLength = 50;
        public const string CPPaDoAbgdtCd = "PPaDoAbgdtCd";
        public const int CPPaDoAbgdtCdMaxLength = 30;
        public const string CPInChGeburt = "PInChGeburt";
        // <summary>
        ///	Column Name for in CH geboren
        /// </summary>		
        public const string CPInChGeburtBooleanValue = "PInChGeburtBooleanValue";
        // <summary>
        ///	Column Name for in CH geboren
        /// </summary>		
        public const string CPInChGeburtBooleanText = "PInChGeburtBooleanText";
        /// <summary>
        /// InChSeit and KregArbeit have no doc comments but follow the same patterns, with a
        /// formatted date name and a boolean pair.
        /// </summary>
        public const string CPInChSeit = "PInChSeit";
        public const string CPInChSeitFormattedStringDate = "PInChSeitFormattedStringDate";
        public const string CPArbWoche = "PArbWoche";
        public const string CPKregArbeit = "PKregArbeit";
        public const string CPKregArbeitBooleanValue = "PKregArbeitBooleanValue";
        public const string CPKregArbeitBooleanText = "PKregArbeitBooleanText";
        public const string CPErlBeruf = "PErlBeruf";
        // <summary>
        ///	Column Name for letzter Beruf (alt)
        /// </summary>		
        public const string CPLetzterBeruf = "PLetzterBeruf";
        public const string CPBranche = "PBranche";
        public const string CPAbgAusbildung = "PAbgAusbildung";
        public const string CPGrundTeilzeit = "PGrundTeilzeit";
        public const string CPStempelBeginn = "PStempelBeginn";
        public const string CPStempelBeginnFormattedStringDate = "PStempelBeginnFormattedStringDate";
        public const string CPAusgesteuert = "PAusgesteuert";
        public const string CPAusgestSeit = "PAusgestSeit";
        public const string CPAusgestSeitFormattedStringDate = "PAusgestSeitFormattedStringDate";
        public const string CPHilflEntsch = "PHilflEntsch";
        public const string CPIvRente = "PIvRente";
        public const string CPErwerbssitu1 = "PErwerbssitu1";
        public const string CPErwerbssitu2 = "PErwerbssitu2";
        public const string CPErwerbssitu3 = "PErwerbssitu3";
        public const string CPErwerbssitu4 = "PErwerbssitu4";
        public const string CPBeschaeftGrad = "PBeschaeftGrad";
        public const string CPArbeitslos3j = "PArbeitslos3j";
        public const string CPGrundMiz = "PGrundMiz";
        public const string CPGrundIzu = "PGrundIzu";
        public const string CPErwerbssituAi = "PErwerbssituAi";
        public const string CPErwerbssituKkb = "PErwerbssituKkb";
        public const string CPBeschaeftAi = "PBeschaeftAi";
        public const string CPBeschaeftKkb = "PBeschaeftKkb";
        public const string CPAusbildAbg = "PAusbildAbg";
        // <summary>
        ///	Column Name for abgeschlossene Ausbildung
        /// </summary>		
        public const string CPAusbildAbgBooleanValue = "PAusbildAbgBooleanValue";
        // <summary>
        ///	Column Name for abgeschlossene Ausbildung
        /// </summary>		
        public const string CPAusbildAbgBooleanText = "PAusbildAbgBooleanText";
        public const string CPLetztabgAusb = "PLetztabgAusb";
        public const string CPFruehereUnt = "PFruehereUnt";
        // <summary>
        ///	Column Name for frühere Unterst
        /// </summary>		
        public const string CPFruehereUntBooleanValue = "PFruehereUntBooleanValue";
        // <summary>
        ///	Column Name for frühere Unterst
        /// </summary>		
        public const string CPFruehereUntBooleanText = "PFruehereUntBooleanText";
        public const string CPUntDauer = "PUntDauer";
        /// <summary>
        /// With 30 characters, the old AHV number has the same limit as the two code columns
        /// PPaDoTraegCd and PPaDoAbgdtCd.
        /// </summary>
        public const string CPAhvNrAlt = "PAhvNrAlt";
        public const int CPAhvNrAltMaxLength = 30;
        public const string CPHelsanaMelden = "PHelsanaMelden";
        // <summary>
        ///	Column Name for Helsana melden
        /// </summary>		
        public const string CPHelsanaMeldenBooleanValue = "PHelsanaMeldenBooleanValue";
        // <summary>
        ///	Column Name for Helsana melden
        /// </summary>		
        public const string CPHelsanaMeldenBooleanText = "PHelsanaMeldenBooleanText";
        public const string CPAuskunftsperre = "PAuskunftsperre";
        // <summary>
        ///	Column Name for Auskunftsperre
        /// </summary>		
        public const string CPAuskunftsperreBooleanValue = "PAuskunftsperreBooleanValue";
        // <summary>
        ///	Column Name for Auskunftsperre
        /// </summary>		
        public const string CPAuskunftsperreBooleanText = "PAuskunftsperreBooleanText";
        public const string CPGemeindeId = "PGemeindeId";
        /// <summary>
        /// The three coding columns each come with the usual boolean pair, and none has a length
        /// limit.
        /// </summary>
        public const string CPCode1Pa = "PCode1Pa";
        // <summary>
        ///	Column Name for Codierung 1
        /// </summary>		
        public const string CPCode1PaBooleanValue = "PCode1PaBooleanValue";
        // <summary>
        ///	Column Name for Codierung 1
        /// </summary>		
        public const string CPCode1PaBooleanText = "PCode1PaBooleanText";
        public const string CPCode2Pa = "PCode2Pa";
        // <summary>
        ///	Column Name for Codierung 2
        /// </summary>		
        public const string CPCode2PaBooleanValue = "PCode2PaBooleanValue";
        // <summary>
        ///	Column Name for Codierung 2
        /// </summary>		
        public const string CPCode2PaBooleanText = "PCode2PaBooleanText";
        public const string CPCode3Pa = "PCode3Pa";
        // <summary>
        ///	Column Name for Codierung 3
        /// </summary>		
        public const string CPCode3PaBooleanValue = "PCode3PaBooleanValue";
        // <summary>
        ///	Column Name for Codierung 3
        /// </summary>		
        public const string CPCode3PaBooleanText = "PCode3PaBooleanText";
        /// <summary>
        /// PRowid is also the last name in each of the other table classes shown here, apart from
        /// any names they add after it.
        /// </summary>
        public const string CPRowid = "PRowid";

        /// <summary>
        /// From here to the end, no constant has a MaxLength or NumericScale companion.
        /// </summary>
        public const string CPFaiExportStatus = "PFaiExportStatus";

        /// <summary>
        /// Many names in this block extend an earlier stem with Text. For example, PBranche above
        /// pairs with PBrancheText, and each pair is still two independent strings.
        /// </summary>
        public const string CPAbgAusbildungText = "PAbgAusbildungText";
        public const string CPAdresseAnzeigen = "PAdresseAnzeigen";
        public const string CPAlter = "PAlter";
        public const string CPArbeitslos3jText = "PArbeitslos3jText";
        public const string CPAusgesteuertText = "PAusgesteuertText";
        public const string CPAusweisKat = "PAusweisKat";
        public const string CPBemerkung = "PBemerkung";
        public const string CPBeschaeftAiText = "PBeschaeftAiText";
        public const string CPBeschaeftGradText = "PBeschaeftGradText";
        public const string CPBeschaeftKkbText = "PBeschaeftKkbText";
        public const string CPBrancheText = "PBrancheText";
        public const string CPErlBerufText = "PErlBerufText";
        public const string CPErwerbssitu1Text = "PErwerbssitu1Text";
        public const string CPErwerbssitu2Text = "PErwerbssitu2Text";
        public const string CPErwerbssitu3Text = "PErwerbssitu3Text";
        public const string CPErwerbssitu4Text = "PErwerbssitu4Text";
        public const string CPErwerbssituAiText = "PErwerbssituAiText";
        public const string CPErwerbssituKkbText = "PErwerbssituKkbText";
        public const string CPEwkKey = "PEwkKey";
        /// <summary>
        /// The Formatiert names mirror FremdNr1 to FremdNr9 above, one for one.
        /// </summary>
        public const string CPFremdNr1Formatiert = "PFremdNr1Formatiert";
        public const string CPFremdNr2Formatiert = "PFremdNr2Formatiert";
        public const string CPFremdNr3Formatiert = "PFremdNr3Formatiert";
        public const string CPFremdNr4Formatiert = "PFremdNr4Formatiert";
        public const string CPFremdNr5Formatiert = "PFremdNr5Formatiert";
        public const string CPFremdNr6Formatiert = "PFremdNr6Formatiert";
        public const string CPFremdNr7Formatiert = "PFremdNr7Formatiert";
        public const string CPFremdNr8Formatiert = "PFremdNr8Formatiert";
        public const string CPFremdNr9Formatiert = "PFremdNr9Formatiert";
        public const string CPGemeindeName = "PGemeindeName";
        public const string CPGemeindeStatusText = "PGemeindeStatusText";
        public const string CPGrundIzuText = "PGrundIzuText";
        public const string CPGrundMizText = "PGrundMizText";
        public const string CPGrundTeilzeitText = "PGrundTeilzeitText";
        public const string CPHilflEntschText = "PHilflEntschText";
        public const string CPIcon = "PIcon";
        public const string CPIvRenteText = "PIvRenteText";
        public const string CPKesUUID = "PKesUUID";
        public const string CPLetztabgAusbText = "PLetztabgAusbText";
        public const string CPLetzterBerufText = "PLetzterBerufText";
        public const string CPMandantName = "PMandantName";
        public const string CPMeldung = "PMeldung";
        public const string CPModul = "PModul";
        public const string CPObjTypNr = "PObjTypNr";
        public const string CPPaAnredeCdText = "PPaAnredeCdText";
        public const string CPPaBankClrNr = "PPaBankClrNr";
        public const string CPPaBerufTextNrText = "PPaBerufTextNrText";
        public const string CPPaBewSprK1Text = "PPaBewSprK1Text";
        public const string CPPaBewSprK2Text = "PPaBewSprK2Text";
        public const string CPPaBewSprK3Text = "PPaBewSprK3Text";
        public const string CPPaChecked = "PPaChecked";
        public const string CPPaEthnieText = "PPaEthnieText";
        public const string CPPaFahrausweisText = "PPaFahrausweisText";
        public const string CPPaKanton = "PPaKanton";
        public const string CPPaKontaktCd1Text = "PPaKontaktCd1Text";
        public const string CPPaKontaktCd2Text = "PPaKontaktCd2Text";
        public const string CPPaKontaktCd3Text = "PPaKontaktCd3Text";
        public const string CPPaKorSpracheText = "PPaKorSpracheText";
        public const string CPPaMitarbCd1Text = "PPaMitarbCd1Text";
        public const string CPPaMitarbCd2Text = "PPaMitarbCd2Text";
        public const string CPPaMitarbCd3Text = "PPaMitarbCd3Text";
        public const string CPPaMuSprCdText = "PPaMuSprCdText";
        /// <summary>
        /// The NameVorname ending also appears on the mutation and entry user names, under the same
        /// naming scheme.
        /// </summary>
        public const string CPPaNameVorname = "PPaNameVorname";
        public const string CPPaNationalText = "PPaNationalText";
        public const string CPPaOrt = "PPaOrt";
        public const string CPPaPlzFK = "PPaPlzFK";
        public const string CPPaSexCdText = "PPaSexCdText";
        public const string CPPaSprKenn1Text = "PPaSprKenn1Text";
        public const string CPPaSprKenn2Text = "PPaSprKenn2Text";
        public const string CPPaSprKenn3Text = "PPaSprKenn3Text";
        public const string CPPaStaatText = "PPaStaatText";
        public const string CPPaStatusText = "PPaStatusText";
        public const string CPPaStatusTrueFalse = "PPaStatusTrueFalse";
        public const string CPPaTypText = "PPaTypText";
        public const string CPPaZivilstandText = "PPaZivilstandText";
        /// <summary>
        /// PTag is the last constant, and nothing follows it in the region.
        /// </summary>
        public const string CPTag = "PTag";
        #endregion

    }
}
