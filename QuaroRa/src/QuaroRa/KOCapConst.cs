/*
 * Holds a flat set of string keys as public constants. The values follow one pattern: the text
 * "KO_" followed by the constant's own name without the leading "C", so CBetrag yields
 * "KO_Betrag". Other code refers to a key through the constant instead of typing the literal,
 * which keeps every use spelled the same and lets the compiler reject a misspelled member name.
 * The class has no methods, fields or state, so nothing has to be created, called or set up before
 * a key is read.
 */
namespace Ch.QuaroRa
{
    /// <summary>
    /// Every member is const, which makes it implicitly static: a key is read as KOCapConst.CBetrag
    /// with no instance, even though the class itself is neither static nor sealed. The compiler
    /// copies each constant's literal into every place that uses it, including other assemblies.
    /// After a value changes, every assembly that reads it must be rebuilt, or it keeps the old
    /// text. Because these are constants, they can also serve as switch case labels and attribute
    /// arguments, which a static readonly field could not.
    /// </summary>
    public class KOCapConst : ICCapConstBase
    {
        /// <summary>
        /// The key is the prefix plus the name exactly as written, case included.
        /// "KO_AbacusFibuUebertragVom" and "KO_abacusFibuUebertragVom" are different strings under
        /// the default ordinal comparison used by == and string.Equals. A value must therefore not
        /// be re-cased to fit a naming style without treating it as a new key.
        /// </summary>
        public const string CAbacusFibuUebertragVom = "KO_AbacusFibuUebertragVom";
        public const string CAbrechnungAutomatischErstellen = "KO_AbrechnungAutomatischErstellen";
        public const string CAbtretungZession = "KO_AbtretungZession";
        public const string CAbtretungZessionErfassen = "KO_AbtretungZessionErfassen";
        /// <summary>
        /// The four counting keys differ only in their ending: none, Monate, Tage or Wochen. Each
        /// is its own value, so code that needs one for a unit should pass the matching constant.
        /// Building the text by concatenating "KO_Anzahl" with a suffix would bypass the constants,
        /// and a later change to one value would not reach that code.
        /// </summary>
        public const string CAnzahl = "KO_Anzahl";
        public const string CAnzahlMonate = "KO_AnzahlMonate";
        public const string CAnzahlTage = "KO_AnzahlTage";
        public const string CAnzahlWochen = "KO_AnzahlWochen";
        public const string CArtDerKosten = "KO_ArtDerKosten";
        /// <summary>
        /// The constants are mostly in case-insensitive alphabetical order, but not strictly.
        /// CArtikel_passt_nicht_zu_Schuldentyp and CArtikel_Zugeordnet stand before CArtikel,
        /// although the shorter name would normally sort first. The order has no effect on
        /// behaviour; it only helps when finding a key or choosing where to insert one.
        /// </summary>
        public const string CArtikel_passt_nicht_zu_Schuldentyp = "KO_Artikel_passt_nicht_zu_Schuldentyp";
        public const string CArtikel_Zugeordnet = "KO_Artikel_Zugeordnet";
        public const string CArtikel = "KO_Artikel";
        public const string CArtikelart = "KO_Artikelart";
        public const string CArtikelDarfNichtMehrfach = "KO_ArtikelDarfNichtMehrfach";
        public const string CArtikelzuordnung = "KO_Artikelzuordnung";
        public const string CAufschiebendeWirkungWirdEntzogen = "KO_AufschiebendeWirkungWirdEntzogen";
        public const string CAusgabeBudgetArtikel = "KO_AusgabeBudgetArtikel";
        public const string CAusgang = "KO_Ausgang";
        /// <summary>
        /// This value keeps the lower-case "autom" after the prefix, giving "KO_autom". Since
        /// comparisons on the key are case-sensitive by default, "KO_Autom" would be a different
        /// key.
        /// </summary>
        public const string Cautom = "KO_autom";
        /// <summary>
        /// The AZ pair here (AZBetragVonBis and AZDatumVonBis) has the same shape as the EZ pair
        /// further down, but these are four separate values. Changing one side does not change its
        /// partner.
        /// </summary>
        public const string CAZBetragVonBis = "KO_AZBetragVonBis";
        public const string CAZDatumVonBis = "KO_AZDatumVonBis";
        public const string CBeginnGG_KG = "KO_BeginnGG_KG";
        public const string CBelastung = "KO_Belastung";
        public const string CBemerkung = "KO_Bemerkung";
        public const string CBemerkungZumMahnstatus = "KO_BemerkungZumMahnstatus";
        public const string CBesonderheiten = "KO_Besonderheiten";
        public const string CBetrag = "KO_Betrag";
        public const string CBetragAbtretungZession = "KO_BetragAbtretungZession";
        public const string CBetragKostendach = "KO_BetragKostendach";
        public const string CBetragKostengutsprache = "KO_BetragKostengutsprache";
        /// <summary>
        /// CBetragLetzteAZBuchung and CDatumLetzteAZBuchung, with their EZ counterparts, describe
        /// matching pairs. The Betrag and Datum keys of one pair stand far apart because placement
        /// follows the first word of the name, not the pairing.
        /// </summary>
        public const string CBetragLetzteAZBuchung = "KO_BetragLetzteAZBuchung";
        public const string CBetragLetzteEZBuchung = "KO_BetragLetzteEZBuchung";
        public const string CBetragVerbucht = "KO_BetragVerbucht";
        public const string CBetrifft = "KO_Betrifft";
        public const string CBez = "KO_Bez";
        public const string CBuchungen = "KO_Buchungen";
        public const string CBuchungGG_KG = "KO_BuchungGG_KG";
        public const string CBuchungsdatumInnerhalbObjektBeginnEnde = "KO_BuchungsdatumInnerhalbObjektBeginnEnde";
        /// <summary>
        /// The Budget keys, including the BudgetPos block that follows, all begin with "KO_Budget",
        /// so a text search on that prefix finds them together. CBudgetartikel_Artikelpaare keeps a
        /// lower-case "a" after "Budget". It sits before CBudgetArtikelUngueltig because,
        /// lower-cased, "budgetartikel_" precedes "budgetartikelu": "_" comes before "u".
        /// </summary>
        public const string CBudget = "KO_Budget";
        public const string CBudgetartikel_Artikelpaare = "KO_Budgetartikel_Artikelpaare";
        public const string CBudgetArtikelUngueltig = "KO_BudgetArtikelUngueltig";
        public const string CBudgetAuswahl = "KO_BudgetAuswahl";
        public const string CBudgetBezFehlt = "KO_BudgetBezFehlt";
        public const string CBudgetPos = "KO_BudgetPos";
        public const string CBudgetPosBudgetTitel = "KO_BudgetPosBudgetTitel";
        public const string CBudgetPosRowType = "KO_BudgetPosRowType";
        public const string CBudgetPosSaldo = "KO_BudgetPosSaldo";
        public const string CBudgetPosStufe = "KO_BudgetPosStufe";
        public const string CBudgetPosSubTotale = "KO_BudgetPosSubTotale";
        public const string CBudgetPosTotale = "KO_BudgetPosTotale";
        public const string CBudgetWaehlen = "KO_BudgetWaehlen";
        public const string CCodeInkVerl = "KO_CodeInkVerl";
        /// <summary>
        /// These three keys use English words (CouldNot...), as CNoBudgetAvailable does further
        /// down, while most keys use German. The language of a name has no effect on the code; the
        /// value simply repeats the name after the prefix.
        /// </summary>
        public const string CCouldNotCopyBudgetPos = "KO_CouldNotCopyBudgetPos";
        public const string CCouldNotDeleteBudgetPos = "KO_CouldNotDeleteBudgetPos";
        public const string CCouldNotRefreshGridBudgetPos = "KO_CouldNotRefreshGridBudgetPos";
        public const string CDatumDossierVersion = "KO_DatumDossierVersion";
        public const string CDatumLetzteAZBuchung = "KO_DatumLetzteAZBuchung";
        public const string CDatumLetzteEZBuchung = "KO_DatumLetzteEZBuchung";
        /// <summary>
        /// The trailing _3_ and _1_ in these names are copied into the values too, so
        /// "KO_DatumUeberschneidetMitBudget_3_" keeps both underscores and the digit. Dropping the
        /// suffix from only the name or only the value would break the prefix-plus-name pattern and
        /// produce a different key. CDatumVonMussKleinerAlsDatumBisSein, between them, carries no
        /// such suffix, so the suffix is not shared by all date keys.
        /// </summary>
        public const string CDatumUeberschneidetMitBudget_3_ = "KO_DatumUeberschneidetMitBudget_3_";
        public const string CDatumVonMussKleinerAlsDatumBisSein = "KO_DatumVonMussKleinerAlsDatumBisSein";
        public const string CDatumVonMussKleinerGleichDossierEndeDatumSein_1_ = "KO_DatumVonMussKleinerGleichDossierEndeDatumSein_1_";
        public const string CDatumVonMussMindestensGleichDossierBeginnDatumSein_1_ = "KO_DatumVonMussMindestensGleichDossierBeginnDatumSein_1_";
        public const string CDatumWaehlen = "KO_DatumWaehlen";
        public const string CDauerauftrag = "KO_Dauerauftrag";
        public const string CDauerauftragDrucken = "KO_DauerauftragDrucken";
        public const string CDirekt_bezahlt = "KO_Direkt_bezahlt";
        public const string CDirekt = "KO_Direkt";
        public const string CDokTypProMahnstatusDefinieren = "KO_DokTypProMahnstatusDefinieren";
        public const string CDokumenteErstellt = "KO_DokumenteErstellt";
        public const string CDossierStruktur = "KO_DossierStruktur";
        /// <summary>
        /// CDruckvorschau_anzeigen stands before CDruckvorschau for the same reason as the Artikel
        /// keys above. The underscore form and the plain form are two separate keys.
        /// </summary>
        public const string CDruckvorschau_anzeigen = "KO_Druckvorschau_anzeigen";
        public const string CDruckvorschau = "KO_Druckvorschau";
        /// <summary>
        /// The EGA keys come in two spellings of the same letters, "EGA" and "Ega". Both are kept
        /// as written in the values, so "KO_EGA..." and "KO_Ega..." never collide. Neither spelling
        /// can be normalised to the other without changing the key.
        /// </summary>
        public const string CEGAAutomatischeZuordnungLaeuft = "KO_EGAAutomatischeZuordnungLaeuft";
        public const string CEGABetrifftPartnerAuswaehlen = "KO_EGABetrifftPartnerAuswaehlen";
        public const string CEGACamtFileWirdEingelesen = "KO_EGACamtFileWirdEingelesen";
        /// <summary>
        /// Only CEgaDatAbsender1 to CEgaDatAbsender4 exist, numbered by their last character. A
        /// fifth sender key would need its own constant following the same pattern, because no code
        /// here derives these names from a number.
        /// </summary>
        public const string CEgaDatAbsender1 = "KO_EgaDatAbsender1";
        public const string CEgaDatAbsender2 = "KO_EgaDatAbsender2";
        public const string CEgaDatAbsender3 = "KO_EgaDatAbsender3";
        public const string CEgaDatAbsender4 = "KO_EgaDatAbsender4";
        public const string CEgaDatAdressNrZahler = "KO_EgaDatAdressNrZahler";
        public const string CEgaDatBankktoZahler = "KO_EgaDatBankktoZahler";
        public const string CEgaDatBuchStatus = "KO_EgaDatBuchStatus";
        public const string CEgaDatBuchungNr = "KO_EgaDatBuchungNr";
        public const string CEgaDatEGAFilename = "KO_EgaDatEGAFilename";
        public const string CEgaDatEGANr = "KO_EgaDatEGANr";
        public const string CEgaDatEmpfKtoGesp = "KO_EgaDatEmpfKtoGesp";
        /// <summary>
        /// Because the list is sorted without regard to case, CEGADatenWerdenEingelesen sits inside
        /// the EgaDat block. Lower-cased, "egadatempf..." comes before "egadaten...", which comes
        /// before "egadaters...", since m &lt; n &lt; r. Keeping to that rule gives any new EgaDat
        /// or EGA key one predictable place.
        /// </summary>
        public const string CEGADatenWerdenEingelesen = "KO_EGADatenWerdenEingelesen";
        public const string CEGADatenWerdenGeladen = "KO_EGADatenWerdenGeladen";
        public const string CEgaDatErsetztEGANr = "KO_EgaDatErsetztEGANr";
        public const string CEgaDatErsetztJN = "KO_EgaDatErsetztJN";
        public const string CEgaDatFiledatum = "KO_EgaDatFiledatum";
        public const string CEgaDatFilereferenz = "KO_EgaDatFilereferenz";
        public const string CEgaDatFordNr = "KO_EgaDatFordNr";
        public const string CEgaDatFunktionBudgetartikel = "KO_EgaDatFunktionBudgetartikel";
        public const string CEgaDatFunktionKlientenKto = "KO_EgaDatFunktionKlientenKto";
        public const string CEgaDatGegenkontoNr = "KO_EgaDatGegenkontoNr";
        public const string CEgaDatGegenKtoGesp = "KO_EgaDatGegenKtoGesp";
        public const string CEgaDatGeschKtoLast = "KO_EgaDatGeschKtoLast";
        public const string CEgaDatKontiertAm = "KO_EgaDatKontiertAm";
        public const string CEgaDatKontoEmpf = "KO_EgaDatKontoEmpf";
        public const string CEgaDatKontoNrEmpf = "KO_EgaDatKontoNrEmpf";
        public const string CEgaDatKontoreferenz = "KO_EgaDatKontoreferenz";
        public const string CEgaDatKontotypEmpf = "KO_EgaDatKontotypEmpf";
        public const string CEgaDatMAKlientZugeordnet = "KO_EgaDatMAKlientZugeordnet";
        public const string CEgaDatMAKontiert = "KO_EgaDatMAKontiert";
        public const string CEgaDatManKontiert = "KO_EgaDatManKontiert";
        public const string CEgaDatManZugeord = "KO_EgaDatManZugeord";
        public const string CEgaDatNameEndbeg = "KO_EgaDatNameEndbeg";
        public const string CEgaDatNameVornEmpf = "KO_EgaDatNameVornEmpf";
        /// <summary>
        /// This value contains "ä", and several later keys contain "ü" or "ö". The source file's
        /// encoding must preserve these characters, and a key spelled with "ae" instead is a
        /// different string. Ordinal comparison also treats a precomposed "ä" and an "a" followed
        /// by a combining mark as different, so text entered elsewhere must use the same form.
        /// </summary>
        public const string CEgaDatPaNrEmpfänger = "KO_EgaDatPaNrEmpfänger";
        public const string CEgaDatPartnerNrZahler = "KO_EgaDatPartnerNrZahler";
        public const string CEgaDatPlzOrtAbsender = "KO_EgaDatPlzOrtAbsender";
        public const string CEgaDatPlzOrtEmpf = "KO_EgaDatPlzOrtEmpf";
        public const string CEgaDatPlzOrtEndbeg = "KO_EgaDatPlzOrtEndbeg";
        public const string CEgaDatStrasseEmpf = "KO_EgaDatStrasseEmpf";
        public const string CEgaDatStrasseEndbeg = "KO_EgaDatStrasseEndbeg";
        public const string CEgaDatValutaTutoris = "KO_EgaDatValutaTutoris";
        public const string CEgaDatZahlEingNr = "KO_EgaDatZahlEingNr";
        public const string CEgaDatZAKonto = "KO_EgaDatZAKonto";
        public const string CEgaDatZugeordAm = "KO_EgaDatZugeordAm";
        public const string CEgaDatZusatzEmpf = "KO_EgaDatZusatzEmpf";
        public const string CEgaDatZusatzEndbeg = "KO_EgaDatZusatzEndbeg";
        /// <summary>
        /// From here the EGAFile keys run through CEGAFileZTArt, all sharing the prefix
        /// "KO_EGAFile". Within the group several keys differ by one word or ending, such as
        /// CEGAFileLoeschenEGAFile and CEGAFileLoeschenEGAFileDlg, and each is a separate value.
        /// </summary>
        public const string CEGAEmpfaengerKontoGesperrt = "KO_EGAEmpfaengerKontoGesperrt";
        public const string CEGAFile_Eingelesen = "KO_EGAFile_Eingelesen";
        public const string CEGAFile_FilereferenzUngueltig = "KO_EGAFile_FilereferenzUngueltig";
        public const string CEGAFileAbsDefLoeschen = "KO_EGAFileAbsDefLoeschen";
        public const string CEGAFileAbsenderDefinition = "KO_EGAFileAbsenderDefinition";
        public const string CEGAFileArtikelWaehlen = "KO_EGAFileArtikelWaehlen";
        public const string CEGAFileAusgewaehlteGutschrift = "KO_EGAFileAusgewaehlteGutschrift";
        public const string CEGAFileAusgewaehlteGutschriftGesplittet = "KO_EGAFileAusgewaehlteGutschriftGesplittet";
        public const string CEGAFileAutomatischeZuordnung = "KO_EGAFileAutomatischeZuordnung";
        public const string CEGAFileBearbeiten = "KO_EGAFileBearbeiten";
        public const string CEGAFileBearbeitungEGAFile = "KO_EGAFileBearbeitungEGAFile";
        public const string CEGAFileBelegSelektieren = "KO_EGAFileBelegSelektieren";
        public const string CEGAFileBereitsBearbeitet = "KO_EGAFileBereitsBearbeitet";
        public const string CEGAFileBereitsEingelesen = "KO_EGAFileBereitsEingelesen";
        public const string CEGAFileBestimmungBelegNrBerichtper = "KO_EGAFileBestimmungBelegNrBerichtper";
        public const string CEGAFileBestimmungBuchungsperiode = "KO_EGAFileBestimmungBuchungsperiode";
        public const string CEGAFileBestimmungsBelegkreisForderung = "KO_EGAFileBestimmungsBelegkreisForderung";
        public const string CEGAFileBetragEingeben = "KO_EGAFileBetragEingeben";
        public const string CEGAFileBetrifftPaAuswaehlen = "KO_EGAFileBetrifftPaAuswaehlen";
        public const string CEGAFileBitteKontierunszeileWaehlen = "KO_EGAFileBitteKontierunszeileWaehlen";
        public const string CEGAFileBuSchKontotyp = "KO_EGAFileBuSchKontotyp";
        public const string CEGAFileBuSchNichtGueltig = "KO_EGAFileBuSchNichtGueltig";
        public const string CEGAFileDasFileLoeschen = "KO_EGAFileDasFileLoeschen";
        public const string CEGAFileDateienFreigegeben = "KO_EGAFileDateienFreigegeben";
        public const string CEGAFileDateiFileRefNichtGefunden = "KO_EGAFileDateiFileRefNichtGefunden";
        public const string CEGAFileDateinNichtGefunden = "KO_EGAFileDateinNichtGefunden";
        public const string CEGAFileDefinierteZahlungsart = "KO_EGAFileDefinierteZahlungsart";
        public const string CEGAFileEgaFileLaden = "KO_EGAFileEgaFileLaden";
        public const string CEGAFileEinfuegenEGADat = "KO_EGAFileEinfuegenEGADat";
        public const string CEGAFileEinfuegenEGAFile = "KO_EGAFileEinfuegenEGAFile";
        /// <summary>
        /// CEGAFileEinfuegenEGAFileRefExists begins with the whole text of
        /// CEGAFileEinfuegenEGAFile, as CEGAFileLesenBelegkreisNrGleicherZEZA does with
        /// CEGAFileLesenBelegkreisNr. A test of whether a key starts with the shorter value would
        /// match both, so these keys have to be compared as whole strings.
        /// </summary>
        public const string CEGAFileEinfuegenEGAFileRefExists = "KO_EGAFileEinfuegenEGAFileRefExists";
        public const string CEGAFileErledigt = "KO_EGAFileErledigt";
        public const string CEGAFileErledigungEGAFile = "KO_EGAFileErledigungEGAFile";
        public const string CEGAFileFehlerBeimLaden = "KO_EGAFileFehlerBeimLaden";
        public const string CEGAFileFehlerSichernAbsender = "KO_EGAFileFehlerSichernAbsender";
        public const string CEGAFileFreigeben = "KO_EGAFileFreigeben";
        public const string CEGAFileKeinArtikelZu = "KO_EGAFileKeinArtikelZu";
        public const string CEGAFileKeineSuchkriterien = "KO_EGAFileKeineSuchkriterien";
        public const string CEGAFileKeinKontoZuo = "KO_EGAFileKeinKontoZuo";
        public const string CEGAFileKontierungMutiert = "KO_EGAFileKontierungMutiert";
        public const string CEGAFileKontierungNichtGeloescht = "KO_EGAFileKontierungNichtGeloescht";
        public const string CEGAFileKontierungNichtGespeichert = "KO_EGAFileKontierungNichtGespeichert";
        public const string CEGAFileKontoNichtGleich = "KO_EGAFileKontoNichtGleich";
        public const string CEGAFileKontoTypGegenKonto = "KO_EGAFileKontoTypGegenKonto";
        public const string CEGAFileKontotypKlientenkonti = "KO_EGAFileKontotypKlientenkonti";
        public const string CEGAFileLesenBelegkreisNr = "KO_EGAFileLesenBelegkreisNr";
        public const string CEGAFileLesenBelegkreisNrGleicherZEZA = "KO_EGAFileLesenBelegkreisNrGleicherZEZA";
        public const string CEGAFileLoeschenAbsenderDef = "KO_EGAFileLoeschenAbsenderDef";
        public const string CEGAFileLoeschenBeleg = "KO_EGAFileLoeschenBeleg";
        public const string CEGAFileLoeschenEGAFile = "KO_EGAFileLoeschenEGAFile";
        public const string CEGAFileLoeschenEGAFileDlg = "KO_EGAFileLoeschenEGAFileDlg";
        public const string CEGAFileLoeschenEGARecord = "KO_EGAFileLoeschenEGARecord";
        public const string CEGAFileLoeschenKontierung = "KO_EGAFileLoeschenKontierung";
        public const string CEGAFileLoeschenZuoZumKlienten = "KO_EGAFileLoeschenZuoZumKlienten";
        public const string CEGAFileNichtAlleGutschriftenVerbucht = "KO_EGAFileNichtAlleGutschriftenVerbucht";
        public const string CEGAFileNichtErledigt = "KO_EGAFileNichtErledigt";
        public const string CEGAFileNichtZurBearbeitungFreigegeben = "KO_EGAFileNichtZurBearbeitungFreigegeben";
        public const string CEGAFileOriginalGutschrift = "KO_EGAFileOriginalGutschrift";
        public const string CEGAFilePartnerAbsenderDef = "KO_EGAFilePartnerAbsenderDef";
        public const string CEGAFileReferenzNichtGleich = "KO_EGAFileReferenzNichtGleich";
        public const string CEGAFileSaveBeleg = "KO_EGAFileSaveBeleg";
        public const string CEGAFileStatusBereitsVerbucht = "KO_EGAFileStatusBereitsVerbucht";
        public const string CEGAFileSuchenAbsender = "KO_EGAFileSuchenAbsender";
        public const string CEGAFileUpdateEGAFile = "KO_EGAFileUpdateEGAFile";
        public const string CEGAFileVerarbeitungDefinierteGegenkonto = "KO_EGAFileVerarbeitungDefinierteGegenkonto";
        public const string CEGAFileVerarbeitungZahlkonto = "KO_EGAFileVerarbeitungZahlkonto";
        public const string CEGAFileVerbuchungNichtMoeglich = "KO_EGAFileVerbuchungNichtMoeglich";
        public const string CEGAFileVWKontoBuchen = "KO_EGAFileVWKontoBuchen";
        public const string CEGAFileWarnungKlientKontotyp = "KO_EGAFileWarnungKlientKontotyp";
        public const string CEGAFileWirdGeladen = "KO_EGAFileWirdGeladen";
        public const string CEGAFileZTArt = "KO_EGAFileZTArt";
        /// <summary>
        /// CEGAGutschriftKannNichtFreigeben falls after the EGAFile block because "egag" sorts
        /// after "egaf". It still starts with "KO_EGA" like the rest.
        /// </summary>
        public const string CEGAGutschriftKannNichtFreigeben = "KO_EGAGutschriftKannNichtFreigeben";
        public const string CEingang = "KO_Eingang";
        public const string CEinnahmeBudgetArtikel = "KO_EinnahmeBudgetArtikel";
        public const string CEndeGG_KG = "KO_EndeGG_KG";
        public const string CErgaenzungsleistungen = "KO_Ergaenzungsleistungen";
        public const string CEsBestehtEinAnspruchAufSozialhilfe = "KO_EsBestehtEinAnspruchAufSozialhilfe";
        public const string CEsBestehtKeinAnspruchAufSozialhilfe = "KO_EsBestehtKeinAnspruchAufSozialhilfe";
        /// <summary>
        /// The EZ keys stand here, apart from the AZ keys near the top, because each key is placed
        /// by the first letters of its own name. The value of each follows its name exactly, with
        /// no letters added or changed.
        /// </summary>
        public const string CEZBetragVonBis = "KO_EZBetragVonBis";
        public const string CEZBunchungKleinerRate = "KO_EZBunchungKleinerRate";
        public const string CEZDatumVonBis = "KO_EZDatumVonBis";
        public const string CEZOhneBunchungZwischen = "KO_EZOhneBunchungZwischen";
        public const string CFaelligkeit = "KO_Faelligkeit";
        /// <summary>
        /// The Fehler keys, from CFehlerDokumententypNichtGefunden to CFehlerVorlageNichtGefunden,
        /// are ordinary string constants like the rest. Nothing in this class sets them apart from
        /// any other key.
        /// </summary>
        public const string CFehlerDokumententypNichtGefunden = "KO_FehlerDokumententypNichtGefunden";
        public const string CFehlerErzeugenMahnDokument = "KO_FehlerErzeugenMahnDokument";
        public const string CFehlerRueckerstattungArtikelEinAusErfassen = "KO_FehlerRueckerstattungArtikelEinAusErfassen";
        public const string CFehlerRueckerstattungArtikelEinErfassen = "KO_FehlerRueckerstattungArtikelEinErfassen";
        public const string CFehlerRueckerstattungobjektNichtGefunden = "KO_FehlerRueckerstattungobjektNichtGefunden";
        public const string CFehlerSpeichernMahnstatus = "KO_FehlerSpeichernMahnstatus";
        public const string CFehlerVorlageNichtGefunden = "KO_FehlerVorlageNichtGefunden";
        public const string CFinanzierung = "KO_Finanzierung";
        public const string CFinanzierungObjekte = "KO_FinanzierungObjekte";
        public const string CFinanzierungUebersicht = "KO_FinanzierungUebersicht";
        /// <summary>
        /// CFlüssigeVermögenswerte uses umlauts in both name and value, which C# allows in
        /// identifiers. CSaldoFluessigeVermoegenswerte further down spells the same words with "ue"
        /// and "oe", so the two cannot be matched by a shared substring.
        /// </summary>
        public const string CFlüssigeVermögenswerte = "KO_FlüssigeVermögenswerte";
        public const string CForderung = "KO_Forderung";
        public const string CFreigabe = "KO_Freigabe";
        public const string CGutschrift = "KO_Gutschrift";
        public const string CHeim = "KO_Heim";
        public const string CInkassoVerlauf = "KO_InkassoVerlauf";
        public const string CKeinDossierVersionZuBuchungsdatum = "KO_KeinDossierVersionZuBuchungsdatum";
        public const string CKeineBuchung = "KO_KeineBuchung";
        public const string CKeineProvisorischenForderungenZuAbtretungZessionErstellt = "KO_KeineProvisorischenForderungenZuAbtretungZessionErstellt";
        public const string CKeineProvisorischenVerpflichtungenZuKostengutspracheErstellt = "KO_KeineProvisorischenVerpflichtungenZuKostengutspracheErstellt";
        /// <summary>
        /// The value keeps "KO" inside the name, so the full key starts "KO_KOElvito...". Removing the
        /// doubled part would make it a different key.
        /// </summary>
        public const string CKOElvitoFakturaPosDet_ArtikelBez = "KO_KOElvitoFakturaPosDet_ArtikelBez";
        public const string CKOElvitoFakturaPosDet_BelegNr = "KO_KOElvitoFakturaPosDet_BelegNr";
        public const string CKOElvitoFakturaPosDet_Betrag = "KO_KOElvitoFakturaPosDet_Betrag";
        public const string CKOElvitoFakturaPosDet_BuchDatum = "KO_KOElvitoFakturaPosDet_BuchDatum";
        public const string CKOElvitoFakturaPosDet_BuchungNrAbgerechnet = "KO_KOElvitoFakturaPosDet_BuchungNrAbgerechnet";
        public const string CKOElvitoFakturaPosDet_BuchungsText = "KO_KOElvitoFakturaPosDet_BuchungsText";
        public const string CKOElvitoFakturaPosDet_BuchungsTextBuchung = "KO_KOElvitoFakturaPosDet_BuchungsTextBuchung";
        public const string CKOElvitoFakturaPosDet_BuchungsTextKontierung = "KO_KOElvitoFakturaPosDet_BuchungsTextKontierung";
        /// <summary>
        /// CDate and MDate, like CUser and MUser, differ only in their first letter. All of them
        /// are plain strings, so picking the wrong one still compiles; the constant name is the
        /// only guard.
        /// </summary>
        public const string CKOElvitoFakturaPosDet_CDate = "KO_KOElvitoFakturaPosDet_CDate";
        public const string CKOElvitoFakturaPosDet_CUser = "KO_KOElvitoFakturaPosDet_CUser";
        public const string CKOElvitoFakturaPosDet_FakturaNr = "KO_KOElvitoFakturaPosDet_FakturaNr";
        public const string CKOElvitoFakturaPosDet_FakturaPosDetNr = "KO_KOElvitoFakturaPosDet_FakturaPosDetNr";
        public const string CKOElvitoFakturaPosDet_FakturaPosNr = "KO_KOElvitoFakturaPosDet_FakturaPosNr";
        public const string CKOElvitoFakturaPosDet_IsAusgabe = "KO_KOElvitoFakturaPosDet_IsAusgabe";
        public const string CKOElvitoFakturaPosDet_IsEinnahme = "KO_KOElvitoFakturaPosDet_IsEinnahme";
        public const string CKOElvitoFakturaPosDet_Mandant = "KO_KOElvitoFakturaPosDet_Mandant";
        public const string CKOElvitoFakturaPosDet_MDate = "KO_KOElvitoFakturaPosDet_MDate";
        public const string CKOElvitoFakturaPosDet_Modul = "KO_KOElvitoFakturaPosDet_Modul";
        public const string CKOElvitoFakturaPosDet_MUser = "KO_KOElvitoFakturaPosDet_MUser";
        public const string CKOElvitoFakturaPosDet_PartnerNr = "KO_KOElvitoFakturaPosDet_PartnerNr";
        /// <summary>
        /// CKonto_Verrechnung and CKontoVerr, and CKontotyp beside them, are distinct values. The
        /// long and short forms are not aliases of each other.
        /// </summary>
        public const string CKontierungen = "KO_Kontierungen";
        public const string CKonto_Verrechnung = "KO_Konto_Verrechnung";
        public const string CKontotyp = "KO_Kontotyp";
        public const string CKontoVerr = "KO_KontoVerr";
        public const string CKostenarten = "KO_Kostenarten";
        public const string CKostenartenliste = "KO_Kostenartenliste";
        /// <summary>
        /// Kostendach and Kostengutsprache each have a base key and an Erfassen key. Their amount
        /// keys appear elsewhere as CBetragKostendach, CBetragKostengutsprache and
        /// CSaldoKostengutsprache. There is no CSaldoKostendach, so the two sets are not
        /// symmetrical.
        /// </summary>
        public const string CKostendach = "KO_Kostendach";
        public const string CKostendachErfassen = "KO_KostendachErfassen";
        public const string CKostengutsprache = "KO_Kostengutsprache";
        public const string CKostengutspracheErfassen = "KO_KostengutspracheErfassen";
        public const string CKostenkontrolle = "KO_Kostenkontrolle";
        public const string CKostenkontrolleUebersicht = "KO_KostenkontrolleUebersicht";
        public const string CKrankenkasseKVG = "KO_KrankenkasseKVG";
        public const string CKrankenkasseVVG = "KO_KrankenkasseVVG";
        public const string CLoeschen = "KO_Loeschen";
        public const string CLoescheZeile = "KO_LoescheZeile";
        /// <summary>
        /// The Mahn keys follow. CMahnstatus_loeschen and CMahnstatus_wirklich_loeschen come before
        /// CMahnstatus, again ahead of the shorter name, and the lower-case words after the
        /// underscores are kept in the values. CNeuerMahnlauf and its three extensions further down
        /// are likewise four independent keys.
        /// </summary>
        public const string CMahnbeginn = "KO_Mahnbeginn";
        public const string CMahndatum = "KO_Mahndatum";
        public const string CMahnDokTypen = "KO_MahnDokTypen";
        public const string CMahnDokTypenVerwalten = "KO_MahnDokTypenVerwalten";
        public const string CMahnlauf = "KO_Mahnlauf";
        public const string CMahnlaufDokTypWarnung = "KO_MahnlaufDokTypWarnung";
        public const string CMahnlaufErfolgreich = "KO_MahnlaufErfolgreich";
        public const string CMahnlaufFehler = "KO_MahnlaufFehler";
        public const string CMahnlaufUerbersicht = "KO_MahnlaufUerbersicht";
        public const string CMahnstatus_loeschen = "KO_Mahnstatus_loeschen";
        public const string CMahnstatus_wirklich_loeschen = "KO_Mahnstatus_wirklich_loeschen";
        public const string CMahnstatus = "KO_Mahnstatus";
        public const string CMindEineFinanzierungPosErforderlich = "KO_MindEineFinanzierungPosErforderlich";
        public const string CNeuerMahnlauf = "KO_NeuerMahnlauf";
        public const string CNeuerMahnlaufErstellt = "KO_NeuerMahnlaufErstellt";
        public const string CNeuerMahnlaufFuerSelektiertenKlientenStarten = "KO_NeuerMahnlaufFuerSelektiertenKlientenStarten";
        public const string CNeuerMahnlaufStarten = "KO_NeuerMahnlaufStarten";
        public const string CNeuerMahnstatus = "KO_NeuerMahnstatus";
        public const string CNeuerMahnstatusSetzen = "KO_NeuerMahnstatusSetzen";
        public const string CNichtAlleDokumenteErstellt = "KO_NichtAlleDokumenteErstellt";
        /// <summary>
        /// CNichtflüssigeVermögenswerte has a lower-case "f" after "Nicht".
        /// CTotalNichtFluessigeVermoegenswerte below has an upper-case "F" and no umlauts. These
        /// differences are part of the values.
        /// </summary>
        public const string CNichtflüssigeVermögenswerte = "KO_NichtflüssigeVermögenswerte";
        public const string CNoBudgetAvailable = "KO_NoBudgetAvailable";
        /// <summary>
        /// CNummerExt and CNummerExtern, like CNummerInt and CNummerIntern, hold different values
        /// even though one name begins the other. The shorter and longer forms cannot stand in for
        /// each other.
        /// </summary>
        public const string CNummerExt = "KO_NummerExt";
        public const string CNummerExtern = "KO_NummerExtern";
        public const string CNummerInt = "KO_NummerInt";
        public const string CNummerIntern = "KO_NummerIntern";
        public const string CPBeginnDat = "KO_PBeginnDat";
        public const string CPBez = "KO_PBez";
        public const string CPersonenKategorie = "KO_PersonenKategorie";
        public const string CPoliceNr = "KO_PoliceNr";
        public const string CPositionen = "KO_Positionen";
        public const string CProvBuchung = "KO_ProvBuchung";
        public const string CProvBuchungKopieren = "KO_ProvBuchungKopieren";
        public const string CProvForderung = "KO_ProvForderung";
        public const string CProvVerpflichtung = "KO_ProvVerpflichtung";
        public const string CPStrukturBezNrText = "KO_PStrukturBezNrText";
        public const string CPStrukturNrKey = "KO_PStrukturNrKey";
        /// <summary>
        /// CRechnugAusgang and CRechnungAusgang are two separate constants whose values differ by
        /// one letter. Deleting either one would make every use of that name fail to compile, so
        /// they are kept side by side.
        /// </summary>
        public const string CRechnugAusgang = "KO_RechnugAusgang";
        public const string CRechnung = "KO_Rechnung";
        public const string CRechnungAusgang = "KO_RechnungAusgang";
        public const string CRechnungEingang = "KO_RechnungEingang";
        /// <summary>
        /// The Rueckerstatt_ group keeps the underscore after "Rueckerstatt" in both name and
        /// value. CRueckerstattungsobjektMenue and CRueckerstattungUebersicht below have no
        /// underscore, so the two styles are separate keys. The underscore group comes first
        /// because, lower-cased, "_" sorts before "u".
        /// </summary>
        public const string CRueckerstatt_AngabenZuSteuern = "KO_Rueckerstatt_AngabenZuSteuern";
        public const string CRueckerstatt_GeschBetragVonBis = "KO_Rueckerstatt_GeschBetragVonBis";
        public const string CRueckerstatt_HAnspSicherstVonBis = "KO_Rueckerstatt_HAnspSicherstVonBis";
        public const string CRueckerstatt_HMonatsrateVonBis = "KO_Rueckerstatt_HMonatsrateVonBis";
        /// <summary>
        /// PeriodeBis stands before PeriodeVon because B comes before V. Several keys in this group
        /// end in VonBis and name a whole range with one key rather than two.
        /// </summary>
        public const string CRueckerstatt_PeriodeBis = "KO_Rueckerstatt_PeriodeBis";
        public const string CRueckerstatt_PeriodeVon = "KO_Rueckerstatt_PeriodeVon";
        public const string CRueckerstatt_RueckerstattStatus = "KO_Rueckerstatt_RueckerstattStatus";
        public const string CRueckerstatt_Rueckerstattung = "KO_Rueckerstatt_Rueckerstattung";
        public const string CRueckerstatt_SchAnerkVom = "KO_Rueckerstatt_SchAnerkVom";
        public const string CRueckerstatt_Schuldentyp = "KO_Rueckerstatt_Schuldentyp";
        public const string CRueckerstatt_StEinkommenVonBis = "KO_Rueckerstatt_StEinkommenVonBis";
        public const string CRueckerstatt_Steuerjahre = "KO_Rueckerstatt_Steuerjahre";
        public const string CRueckerstatt_StVermoegenVonBis = "KO_Rueckerstatt_StVermoegenVonBis";
        public const string CRueckerstatt_Zahlungsstatus = "KO_Rueckerstatt_Zahlungsstatus";
        public const string CRueckerstattungsobjektMenue = "KO_RueckerstattungsobjektMenue";
        public const string CRueckerstattungUebersicht = "KO_RueckerstattungUebersicht";
        public const string CRueckstellung = "KO_Rueckstellung";
        public const string CRueckstellungErfassen = "KO_RueckstellungErfassen";
        public const string CRufFibuUebertragVom = "KO_RufFibuUebertragVom";
        public const string CSaldoAnspruch = "KO_SaldoAnspruch";
        public const string CSaldoFluessigeVermoegenswerte = "KO_SaldoFluessigeVermoegenswerte";
        public const string CSaldoKostengutsprache = "KO_SaldoKostengutsprache";
        public const string CSaldoOffenePosten = "KO_SaldoOffenePosten";
        public const string CSaldoRechnungen = "KO_SaldoRechnungen";
        public const string CSaldoZahlungen = "KO_SaldoZahlungen";
        /// <summary>
        /// The SC_ keys keep "SC" in upper case followed by an underscore, giving values such as
        /// "KO_SC_Neu". They are ordered by the word after the underscore: Kopieren, Neu,
        /// ZeileDuplizieren, ZeileLoeschen.
        /// </summary>
        public const string CSC_Kopieren = "KO_SC_Kopieren";
        public const string CSC_Neu = "KO_SC_Neu";
        public const string CSC_ZeileDuplizieren = "KO_SC_ZeileDuplizieren";
        public const string CSC_ZeileLoeschen = "KO_SC_ZeileLoeschen";
        public const string CSchuldentyp = "KO_Schuldentyp";
        public const string CSKOS = "KO_SKOS";
        public const string CSollBudgetZeileGeloeschtWerden = "KO_SollBudgetZeileGeloeschtWerden";
        public const string CSollGeloeschtWerden = "KO_SollGeloeschtWerden";
        public const string CSozialhilfe = "KO_Sozialhilfe";
        public const string CSpenden = "KO_Spenden";
        public const string CSpitex = "KO_Spitex";
        public const string CSteuern = "KO_Steuern";
        public const string CStruktur = "KO_Struktur";
        public const string CStrukturAuswahl = "KO_StrukturAuswahl";
        public const string CStrukturWaehlen = "KO_StrukturWaehlen";
        public const string CSuchkriterienFinanzierung = "KO_SuchkriterienFinanzierung";
        public const string CSuchkriterienForderung = "KO_SuchkriterienForderung";
        public const string CSuchkriterienKostenKontrolle = "KO_SuchkriterienKostenKontrolle";
        public const string CSuchkriterienRueckerstattung = "KO_SuchkriterienRueckerstattung";
        public const string CTeilerledigt = "KO_Teilerledigt";
        /// <summary>
        /// CTotalNichtFluessigeVermoegenswerte and CTotalNichtflüssigeVermögenswerte spell the same
        /// words with different letters and case. They are unequal strings, so each use gets
        /// exactly the key its own constant names, and swapping one for the other changes the key.
        /// </summary>
        public const string CTotalFlüssigeVermögenswerte = "KO_TotalFlüssigeVermögenswerte";
        public const string CTotalNichtFluessigeVermoegenswerte = "KO_TotalNichtFluessigeVermoegenswerte";
        public const string CTotalNichtflüssigeVermögenswerte = "KO_TotalNichtflüssigeVermögenswerte";
        public const string CUeberweisung = "KO_Ueberweisung";
        public const string CUngueltigerArtikel = "KO_UngueltigerArtikel";
        public const string CVerpflichtung = "KO_Verpflichtung";
        public const string CVorauszahlung = "KO_Vorauszahlung";
        /// <summary>
        /// CVWKontoHaben and CVWKontoSoll differ only in their last word, and "VW" stays upper case
        /// in both values.
        /// </summary>
        public const string CVWKontoHaben = "KO_VWKontoHaben";
        public const string CVWKontoSoll = "KO_VWKontoSoll";
        public const string CWeitere = "KO_Weitere";
        public const string CZahl_Mahn_Status = "KO_Zahl_Mahn_Status";
        public const string CZahlung = "KO_Zahlung";
        public const string CZahlungsausgang = "KO_Zahlungsausgang";
        public const string CZahlungseingang = "KO_Zahlungseingang";
        public const string CZusatzInfo = "KO_ZusatzInfo";
        /// <summary>
        /// This is the last key. A new key, wherever it is placed, needs only one more const line
        /// that follows the prefix-plus-name pattern. Nothing in this class counts or enumerates
        /// the keys, so no other member has to change.
        /// </summary>
        public const string CZuschussNachDekret = "KO_ZuschussNachDekret";
    }
}
