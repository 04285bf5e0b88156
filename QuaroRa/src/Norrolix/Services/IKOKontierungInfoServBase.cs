/*
 * Collects string and integer constants for the KONTIERUNG table in one class with no methods or
 * state, so callers refer to field keys by symbol instead of by literal. Every string constant
 * except CTableName holds its own identifier with the leading C removed. Derived keys reuse a base
 * key plus a suffix such as FormattedStringDate, BooleanValue, NameVorname, Text or Ext. Because
 * these are const fields, C# copies their values into each assembly that reads them, so a change
 * only takes effect where that code is recompiled.
 */
using System.Windows.Forms;

namespace Ch.Norrolix.Services
{
  /// <summary>
  /// Declares only const members. Nothing here reads, checks or enforces any value, so limits such
  /// as CPBuchTextMaxLength apply only where other code uses them.
  /// </summary>
  public class IKOKontierungInfoServBase
  {
    /// <summary>
    /// The only string constant whose value is not derived from its identifier: it holds the table
    /// name itself rather than a P-prefixed key.
    /// </summary>
    public const string CTableName = "KONTIERUNG";
    public const string CPRowid = "PRowid";
    public const string CPMandantKey = "PMandantKey";
    public const string CPModulKey = "PModulKey";
    public const string CPKontNrKey = "PKontNrKey";
    public const string CPVwKtoS1 = "PVwKtoS1";
    public const string CPVwKtoH1 = "PVwKtoH1";
    public const string CPBuchSch1 = "PBuchSch1";
    public const string CPBuchSch2 = "PBuchSch2";
    public const string CPBetrifftPaNr = "PBetrifftPaNr";
    public const string CPBetrifftKtoNr = "PBetrifftKtoNr";
    public const string CPFibuBel1 = "PFibuBel1";
    /// <summary>
    /// Some keys get a length alone, with no companion scale, unlike numeric keys such as CPBetrag.
    /// CPFibuBel1 and CPFibuBel2 each get their own constant even though both are 10.
    /// </summary>
    public const int CPFibuBel1MaxLength = 10;
    public const string CPFibuBel2 = "PFibuBel2";
    public const int CPFibuBel2MaxLength = 10;
    public const string CPKkKtoS1 = "PKkKtoS1";
    public const string CPKkKtoH1 = "PKkKtoH1";
    public const string CPCdEffektiv = "PCdEffektiv";
    /// <summary>
    /// Equals CPCdEffektiv's value with BooleanValue appended. The same pairing repeats for
    /// CPCdStatistik, CPCdVerrechn, CPCdDirekt, CPFibuOp, CPFibuKorr, CPZinsBuch and CPAbschlBuch,
    /// and each pair must be kept in step by hand when renaming.
    /// </summary>
    public const string CPCdEffektivBooleanValue = "PCdEffektivBooleanValue";
    public const string CPCdStatistik = "PCdStatistik";
    public const string CPCdStatistikBooleanValue = "PCdStatistikBooleanValue";
    public const string CPCdVerrechn = "PCdVerrechn";
    public const string CPCdVerrechnBooleanValue = "PCdVerrechnBooleanValue";
    public const string CPBetrag = "PBetrag";
    /// <summary>
    /// Int companions are named after the string key's identifier plus MaxLength or NumericScale.
    /// No string value changes with them, and neither int is derived from the other.
    /// </summary>
    public const int CPBetragMaxLength = 15;
    public const int CPBetragNumericScale = 2;
    public const string CPKartNr = "PKartNr";
    public const string CPKtrNr = "PKtrNr";
    public const string CPKstNr = "PKstNr";
    public const string CPAbrechPosNr = "PAbrechPosNr";
    public const string CPBuchNr1 = "PBuchNr1";
    public const string CPBuchNr2 = "PBuchNr2";
    public const string CPVwKtoS2 = "PVwKtoS2";
    public const string CPVwKtoH2 = "PVwKtoH2";
    public const string CPKkKtoS2 = "PKkKtoS2";
    public const string CPKkKtoH2 = "PKkKtoH2";
    public const string CPBuchJjjjmm = "PBuchJjjjmm";
    public const string CPArtikelNr = "PArtikelNr";
    public const string CPKontDatum = "PKontDatum";
    /// <summary>
    /// Date keys come in pairs: this value is CPKontDatum's value plus FormattedStringDate. The
    /// same suffix pattern covers CPMutdatetime, CPErfDatum, CPBuchDatumZuge, CPBuDatZugeBuch,
    /// CPAzDatum, CPBetrifftVon, CPBetrifftBis and CPWverrDatum.
    /// </summary>
    public const string CPKontDatumFormattedStringDate = "PKontDatumFormattedStringDate";
    public const string CPCdDirekt = "PCdDirekt";
    public const string CPCdDirektBooleanValue = "PCdDirektBooleanValue";
    public const string CPBelegNr = "PBelegNr";
    public const int CPBelegNrMaxLength = 15;
    public const string CPMutdatetime = "PMutdatetime";
    public const string CPMutdatetimeFormattedStringDate = "PMutdatetimeFormattedStringDate";
    /// <summary>
    /// Spelled MutUser here, while the FU_ZT_BEZ constants use CPMutUsr with value "PMutUsr". No
    /// constant is shared between these classes, so a key must be taken from the class of the table
    /// in question.
    /// </summary>
    public const string CPMutUser = "PMutUser";
    public const string CPMutUserNameVorname = "PMutUserNameVorname";
    public const string CPMandHerk = "PMandHerk";
    public const string CPFibuNrInt = "PFibuNrInt";
    public const string CPFibuStat = "PFibuStat";
    public const string CPBuchSsLogNr = "PBuchSsLogNr";
    public const string CPBuchSsNr = "PBuchSsNr";
    public const string CPBuchNrVerr = "PBuchNrVerr";
    public const string CPPaNummer1 = "PPaNummer1";
    public const string CPPaNummer2 = "PPaNummer2";
    public const string CPDossierArt = "PDossierArt";
    public const string CPAzStatAz = "PAzStatAz";
    public const string CPBuchArt = "PBuchArt";
    public const string CPRestBetrag = "PRestBetrag";
    public const int CPRestBetragMaxLength = 15;
    public const int CPRestBetragNumericScale = 2;
    public const string CPFovpPaketNr = "PFovpPaketNr";
    public const string CPFibuSsStat = "PFibuSsStat";
    public const string CPErfDatum = "PErfDatum";
    public const string CPErfDatumFormattedStringDate = "PErfDatumFormattedStringDate";
    public const string CPErfUser = "PErfUser";
    public const string CPErfUserNameVorname = "PErfUserNameVorname";
    public const string CPBuchText = "PBuchText";
    public const int CPBuchTextMaxLength = 60;
    public const string CPKtoAbschlNr = "PKtoAbschlNr";
    public const string CPDossierVer = "PDossierVer";
    public const string CPDossierTyp = "PDossierTyp";
    public const string CPBuchNrZuge = "PBuchNrZuge";
    public const string CPBuchDatumZuge = "PBuchDatumZuge";
    public const string CPBuchDatumZugeFormattedStringDate = "PBuchDatumZugeFormattedStringDate";
    public const string CPFibuOp = "PFibuOp";
    public const string CPFibuOpBooleanValue = "PFibuOpBooleanValue";
    public const string CPFibuKorr = "PFibuKorr";
    public const string CPFibuKorrBooleanValue = "PFibuKorrBooleanValue";
    public const string CPFibuNrVorher = "PFibuNrVorher";
    public const string CPVerrSatz = "PVerrSatz";
    public const int CPVerrSatzMaxLength = 5;
    public const int CPVerrSatzNumericScale = 2;
    public const string CPKstpfPa = "PKstpfPa";
    public const string CPKstpfSatz = "PKstpfSatz";
    public const int CPKstpfSatzMaxLength = 5;
    public const int CPKstpfSatzNumericScale = 2;
    public const string CPBuDatZugeBuch = "PBuDatZugeBuch";
    public const string CPBuDatZugeBuchFormattedStringDate = "PBuDatZugeBuchFormattedStringDate";
    public const string CPFibuNrZugeBuch = "PFibuNrZugeBuch";
    public const string CPAzDatum = "PAzDatum";
    public const string CPAzDatumFormattedStringDate = "PAzDatumFormattedStringDate";
    public const string CPZinsBuch = "PZinsBuch";
    public const string CPZinsBuchBooleanValue = "PZinsBuchBooleanValue";
    public const string CPAbschlBuch = "PAbschlBuch";
    public const string CPAbschlBuchBooleanValue = "PAbschlBuchBooleanValue";
    public const string CPKkKtoS3 = "PKkKtoS3";
    public const string CPKkKtoH3 = "PKkKtoH3";
    public const string CPBuchNrKstPfl = "PBuchNrKstPfl";
    public const string CPVwKtoSFibu = "PVwKtoSFibu";
    /// <summary>
    /// At 254, the largest length in this class. CPVwKtoHFibuMaxLength repeats the same value as a
    /// separate constant.
    /// </summary>
    public const int CPVwKtoSFibuMaxLength = 254;
    public const string CPVwKtoHFibu = "PVwKtoHFibu";
    public const int CPVwKtoHFibuMaxLength = 254;
    public const string CPBuchNrLast = "PBuchNrLast";
    public const string CPBetrifftVon = "PBetrifftVon";
    public const string CPBetrifftVonFormattedStringDate = "PBetrifftVonFormattedStringDate";
    public const string CPBetrifftBis = "PBetrifftBis";
    public const string CPBetrifftBisFormattedStringDate = "PBetrifftBisFormattedStringDate";
    public const string CPWverrDatum = "PWverrDatum";
    public const string CPWverrDatumFormattedStringDate = "PWverrDatumFormattedStringDate";
    public const string CPAbrechPosBemerkung = "PAbrechPosBemerkung";
    public const string CPAlimBevJN = "PAlimBevJN";
    public const string CPArtikelNrExtMitBezText = "PArtikelNrExtMitBezText";
    public const string CPArtikelNrExtText = "PArtikelNrExtText";
    public const string CPArtikelNrText = "PArtikelNrText";
    public const string CPBetragHaben = "PBetragHaben";
    /// <summary>
    /// CPBetragHaben, CPBetragSaldo and CPBetragSoll all use length 11 and scale 2. That is smaller
    /// than the 15 and 2 given to CPBetrag and CPRestBetrag.
    /// </summary>
    public const int CPBetragHabenMaxLength = 11;
    public const int CPBetragHabenNumericScale = 2;
    public const string CPBetragSaldo = "PBetragSaldo";
    public const int CPBetragSaldoMaxLength = 11;
    public const int CPBetragSaldoNumericScale = 2;
    public const string CPBetragSoll = "PBetragSoll";
    public const int CPBetragSollMaxLength = 11;
    public const int CPBetragSollNumericScale = 2;
    /// <summary>
    /// From here on, NameVorname, Text, Ext, BezKText and BezLText keys extend an existing base
    /// key, such as CPBetrifftPaNr or CPBuchSch1, with a suffix.
    /// </summary>
    public const string CPBetrifftPaNrNameVorname = "PBetrifftPaNrNameVorname";
    public const string CPBuchSch1BezKText = "PBuchSch1BezKText";
    public const string CPBuchSch1BezLText = "PBuchSch1BezLText";
    public const string CPBuchSch1Ext = "PBuchSch1Ext";
    public const string CPDossierArtText = "PDossierArtText";
    public const string CPFordTypNr = "PFordTypNr";
    public const string CPFordTypNrText = "PFordTypNrText";
    public const string CPKartNrExtText = "PKartNrExtText";
    public const string CPKartNrText = "PKartNrText";
    public const string CPKkKtoNrInt1 = "PKkKtoNrInt1";
    /// <summary>
    /// Ends in Obj rather than a text suffix; its value is CPKkKtoNrInt1's value with Obj appended.
    /// </summary>
    public const string CPKkKtoNrInt1Obj = "PKkKtoNrInt1Obj";
    public const string CPKostenersatzpflicht = "PKostenersatzpflicht";
    public const string CPKostenpflicht = "PKostenpflicht";
    public const string CPVerrKepInfo = "PVerrKepInfo";
    public const string CPVerrKpfInfo = "PVerrKpfInfo";
    /// <summary>
    /// The VwKtoH1 and VwKtoS1 groups mirror each other key for key through Ext, ExtMitBezeichnung,
    /// Fibu and Text. Adding a suffix on one side without the other leaves them out of step.
    /// </summary>
    public const string CPVwKtoH1Ext = "PVwKtoH1Ext";
    public const string CPVwKtoH1ExtMitBezeichnung = "PVwKtoH1ExtMitBezeichnung";
    public const string CPVwKtoH1Fibu = "PVwKtoH1Fibu";
    public const string CPVwKtoH1Text = "PVwKtoH1Text";
    public const string CPVwKtoS1Ext = "PVwKtoS1Ext";
    public const string CPVwKtoS1ExtMitBezeichnung = "PVwKtoS1ExtMitBezeichnung";
    public const string CPVwKtoS1Fibu = "PVwKtoS1Fibu";
    public const string CPVwKtoS1Text = "PVwKtoS1Text";
  }
}
