/*
 * Holds the ALIMENTE_POS table name and one string key per row value, all as public compile-time
 * constants. Each CP-prefixed string key equals its own constant name minus the leading C; for
 * example CPObjNummer holds "PObjNummer". Some keys have a MaxLength and NumericScale pair, one
 * has a MaxLength only, and the rest have no limit here. The class has no fields, methods or
 * state; callers only read the constants. A const value is copied into each calling assembly when
 * that assembly is compiled, so a changed value reaches callers only after they are rebuilt.
 */
using System;

namespace Ch.Norrolix.Services
{
	/// <summary>
	/// Class to work manage data for the Table ALIMENTE_POS
	/// </summary>
	/// <remarks>
	/// Diese Klasse ist von vb2cs Version 6-02C generiert worden.
	/// </remarks>
	public class IPDAlimentePosInfoServBase
	{
		/// <summary>
		/// This is the only constant whose text is not a P-prefixed key. It is upper case with
		/// underscores, so it cannot stand in for any of the keys below.
		/// </summary>
		public const string CTableName = "ALIMENTE_POS";

		/// <summary>
		/// Keys match on their text, not on the symbol. Code that writes the literal "PRowid"
		/// instead of this constant will silently stop matching if the text here is changed.
		/// </summary>
		public const string CPRowid = "PRowid";
		public const string CPObjZustNrKey = "PObjZustNrKey";
		public const string CPObjNummer = "PObjNummer";
		public const string CPPaNrAlEmpf = "PPaNrAlEmpf";
		/// <summary>
		/// Some keys have a twin that appends FormattedStringDate, and the two are separate keys.
		/// This holds here and for PBeginn, PEnde, PAlimZahlEnde, PLetzteAnpassung, PMutdatetime
		/// and PErfDatum, so code that reads the formatted form must use the suffixed key.
		/// </summary>
		public const string CPGebDatAlEmpf = "PGebDatAlEmpf";
		public const string CPGebDatAlEmpfFormattedStringDate = "PGebDatAlEmpfFormattedStringDate";
		public const string CPObjNummerUeb = "PObjNummerUeb";
		public const string CPObjZustNrUeb = "PObjZustNrUeb";
		public const string CPPaNrSchuldner = "PPaNrSchuldner";
		public const string CPBeginn = "PBeginn";
		public const string CPBeginnFormattedStringDate = "PBeginnFormattedStringDate";
		public const string CPEnde = "PEnde";
		public const string CPEndeFormattedStringDate = "PEndeFormattedStringDate";
		public const string CPAlimZahlEnde = "PAlimZahlEnde";
		public const string CPAlimZahlEndeFormattedStringDate = "PAlimZahlEndeFormattedStringDate";
		public const string CPArtikelNr = "PArtikelNr";
		public const string CPAlimBetrag = "PAlimBetrag";
		/// <summary>
		/// Read as precision and scale, 15 and 2 allow 15 digits in all, 2 of them after the
		/// decimal point. That leaves 13 before it, so 9999999999999.99 is the largest magnitude.
		/// The same 15/2 pair recurs for every other key with a NumericScale here except
		/// PBedingung, PMaxBetragBev and PProzAntAnp.
		/// </summary>
		public const int CPAlimBetragMaxLength = 15;
		public const int CPAlimBetragNumericScale = 2;
		public const string CPIndexArtNr = "PIndexArtNr";
		public const string CPIndexStandNr = "PIndexStandNr";
		public const string CPBetrAngepasst = "PBetrAngepasst";
		public const int CPBetrAngepasstMaxLength = 15;
		public const int CPBetrAngepasstNumericScale = 2;
		public const string CPBetrBevorschJ = "PBetrBevorschJ";
		public const int CPBetrBevorschJMaxLength = 15;
		public const int CPBetrBevorschJNumericScale = 2;
		public const string CPBetrBevorschN = "PBetrBevorschN";
		public const int CPBetrBevorschNMaxLength = 15;
		public const int CPBetrBevorschNNumericScale = 2;
		public const string CPIdPktNextAnpass = "PIdPktNextAnpass";
		public const int CPIdPktNextAnpassMaxLength = 15;
		public const int CPIdPktNextAnpassNumericScale = 2;
		public const string CPAnpassArtFix = "PAnpassArtFix";
		public const string CPAnpassArtProz = "PAnpassArtProz";
		public const string CPAnpassPeriJahr = "PAnpassPeriJahr";
		public const string CPAnpassPeriMonat = "PAnpassPeriMonat";
		public const string CPLetzteAnpassung = "PLetzteAnpassung";
		public const string CPLetzteAnpassungFormattedStringDate = "PLetzteAnpassungFormattedStringDate";
		public const string CPStatus = "PStatus";
		public const string CPModulKey = "PModulKey";
		public const string CPMandantKey = "PMandantKey";
		public const string CPMutdatetime = "PMutdatetime";
		public const string CPMutdatetimeFormattedStringDate = "PMutdatetimeFormattedStringDate";
		public const string CPMutUser = "PMutUser";
		/// <summary>
		/// The NameVorname variant is a key of its own and has no length constant, so nothing in
		/// this class bounds it.
		/// </summary>
		public const string CPMutUserNameVorname = "PMutUserNameVorname";
		public const string CPMandHerk = "PMandHerk";
		public const string CPIndexStandUrteil = "PIndexStandUrteil";
		public const string CPBetragVereinbahrt = "PBetragVereinbahrt";
		public const int CPBetragVereinbahrtMaxLength = 15;
		public const int CPBetragVereinbahrtNumericScale = 2;
		public const string CPRundenAktiv = "PRundenAktiv";
		public const string CPRundungBetr = "PRundungBetr";
		public const string CPPktStandAnp = "PPktStandAnp";
		public const int CPPktStandAnpMaxLength = 15;
		public const int CPPktStandAnpNumericScale = 2;
		public const string CPBetrAnpFixJn = "PBetrAnpFixJn";
		public const string CPBetragAnpFix = "PBetragAnpFix";
		public const int CPBetragAnpFixMaxLength = 15;
		public const int CPBetragAnpFixNumericScale = 2;
		public const string CPProzAntAnpJn = "PProzAntAnpJn";
		public const string CPPunktAnpJn = "PPunktAnpJn";
		public const string CPAnpassPeriMan = "PAnpassPeriMan";
		public const string CPBezPktStandAnp = "PBezPktStandAnp";
		public const string CPBezBetrUrteil = "PBezBetrUrteil";
		public const string CPZtArtFord = "PZtArtFord";
		public const string CPZtArtVerp = "PZtArtVerp";
		public const string CPBedingung = "PBedingung";
		/// <summary>
		/// Length 1 with scale 0 leaves one digit and no fraction, so read as precision and scale
		/// only 0 to 9 in magnitude fit.
		/// </summary>
		public const int CPBedingungMaxLength = 1;
		public const int CPBedingungNumericScale = 0;
		public const string CPAlCode1 = "PAlCode1";
		public const string CPAlCode2 = "PAlCode2";
		public const string CPAlCode3 = "PAlCode3";
		public const string CPRechtstitel = "PRechtstitel";
		/// <summary>
		/// This is the only MaxLength in this class without a NumericScale partner. A check against
		/// it accepts 254 characters and rejects 255.
		/// </summary>
		public const int CPRechtstitelMaxLength = 254;
		public const string CPIndexMonatAnp = "PIndexMonatAnp";
		public const string CPMaxBevDef = "PMaxBevDef";
		public const string CPMaxBetragBev = "PMaxBetragBev";
		/// <summary>
		/// This pair is narrower than the 15/2 pairs. 9 and 2 leave 7 digits before the point, so
		/// 1234567.89 fits and 12345678.00 does not.
		/// </summary>
		public const int CPMaxBetragBevMaxLength = 9;
		public const int CPMaxBetragBevNumericScale = 2;
		public const string CPProzAntAnp = "PProzAntAnp";
		/// <summary>
		/// 5 and 2 leave 3 digits before the point, so 999.99 is the largest magnitude. 100.00 fits
		/// but 1000.00 does not.
		/// </summary>
		public const int CPProzAntAnpMaxLength = 5;
		public const int CPProzAntAnpNumericScale = 2;
		public const string CPAlurNrInt = "PAlurNrInt";
		public const string CPDossierVerrAlim = "PDossierVerrAlim";
		public const string CPKontoVerrAlim = "PKontoVerrAlim";
		public const string CPBaVerrAlimBevJ = "PBaVerrAlimBevJ";
		public const string CPBaVerrAlimBevN = "PBaVerrAlimBevN";
		public const string CPZtArtVerp2 = "PZtArtVerp2";
		public const string CPAltAnpassJn = "PAltAnpassJn";
		public const string CPErfDatum = "PErfDatum";
		public const string CPErfDatumFormattedStringDate = "PErfDatumFormattedStringDate";
		public const string CPErfUser = "PErfUser";
		public const string CPErfUserNameVorname = "PErfUserNameVorname";
		public const string CPAdrNwRechAdr = "PAdrNwRechAdr";
		public const string CPAdrNwZlgBev = "PAdrNwZlgBev";
		public const string CPAdrNwZlgNichtBev = "PAdrNwZlgNichtBev";
		public const string CPArtikelBez = "PArtikelBez";
		public const string CPArtikelExtern = "PArtikelExtern";
		public const string CPBudgetArtikelFoBev = "PBudgetArtikelFoBev";
		public const string CPBudgetArtikelVerrSH = "PBudgetArtikelVerrSH";
		public const string CPBudgetArtikelVerrSHBev = "PBudgetArtikelVerrSHBev";
		public const string CPBudgetArtikelVP = "PBudgetArtikelVP";
		public const string CPBudgetArtikelVPBev = "PBudgetArtikelVPBev";
		public const string CPIndPunkteAktuell = "PIndPunkteAktuell";
		public const int CPIndPunkteAktuellMaxLength = 15;
		public const int CPIndPunkteAktuellNumericScale = 2;
		public const string CPIndPunkteUrteil = "PIndPunkteUrteil";
		public const int CPIndPunkteUrteilMaxLength = 15;
		public const int CPIndPunkteUrteilNumericScale = 2;
		/// <summary>
		/// The keys from here to the end have no length or scale constants, so no limit for them
		/// can be read from this class.
		/// </summary>
		public const string CPPaAlEmpf = "PPaAlEmpf";
		public const string CPPaAlEmpfGebDat = "PPaAlEmpfGebDat";
		public const string CPPaAlEmpfName = "PPaAlEmpfName";
		public const string CPPaAlEmpfNameVorname = "PPaAlEmpfNameVorname";
		public const string CPPaAlEmpfVorname = "PPaAlEmpfVorname";
		public const string CPPaAlSchuldner = "PPaAlSchuldner";
		public const string CPPaAlSchuldnerGebDat = "PPaAlSchuldnerGebDat";
		public const string CPPaAlSchuldnerName = "PPaAlSchuldnerName";
		public const string CPPaAlSchuldnerNameVorname = "PPaAlSchuldnerNameVorname";
		public const string CPPaAlSchuldnerVorname = "PPaAlSchuldnerVorname";
	}
}
