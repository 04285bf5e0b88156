/*
 * Declares shared types that hold no logic or state of their own. These are enums with implicit or
 * explicit numbering, a Win32 extended-style flag set and a file-info struct, and small interfaces
 * through which windows and controls pass data objects. Many enums rely on implicit numbering, and
 * ProcessTyp maps many alias names onto a few shared values, so a stored integer stays valid only
 * while members keep their order. Callers of the DataFrom and DataTo interfaces pass a single
 * object and get a bool back, and what that bool means is left to each implementer.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Net.Mail;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using Ch.QuaroRa;
using Ch.Norrolix.Services;
using Ch.Norrolix.Windows.Common;
using Ch.Norrolix.Windows.Forms;
using System.Xml.Serialization;
using System.Linq.Expressions;

namespace Ch.Norrolix.Services
{
  /// <summary>
  /// SplitterMove setzt sich aus den vier Seiten (Up, Down, Left, Right) sowie "Standard" und "Hide" zusammen
  /// </summary>
  public enum SplitterMove
  {
    /// <summary>
    /// No member has an explicit value, so Up to Hide take 0 to 5 in declaration order, and
    /// reordering them changes the meaning of any stored integer.
    /// </summary>
    Up, Down, Left, Right,
    Standard,
    Hide
  }
  /// <summary>
  /// Values are explicit and leave a gap: All is 9, so integers 3 to 8 cast to this type without
  /// error yet match no member, and Enum.IsDefined returns false for them.
  /// </summary>
  public enum NurEigeneGruppeEnum
  {
    Keine = 0,
    NurEigene = 1,
    NurGruppe = 2,
    All = 9
  }

  /// <summary>
  /// The only member, SQL_SERVER, is 0, so it is also default(ODBC_DRIVERS) and the value of any
  /// unset field of this type.
  /// </summary>
  public enum ODBC_DRIVERS
  {
    SQL_SERVER
  }
}
namespace Ch.Norrolix.Windows.Common
{
  /// <summary>
  /// Flags marks the members as bits to combine with |. The values match the Win32 WS_EX_
  /// constants, so for example WS_EX_TOOLWINDOW | WS_EX_TOPMOST gives 0x0088, which can be used
  /// wherever a native extended style is expected.
  /// </summary>
  [Flags]
  public enum ExtendedWindowStyleFlags
  {
    WS_EX_DLGMODALFRAME = 0x0001,
    WS_EX_NOPARENTNOTIFY = 0x0004,
    WS_EX_TOPMOST = 0x0008,
    WS_EX_ACCEPTFILES = 0x0010,
    WS_EX_TRANSPARENT = 0x0020,
    WS_EX_MDICHILD = 0x0040,
    WS_EX_TOOLWINDOW = 0x0080,
    WS_EX_WINDOWEDGE = 0x0100,
    WS_EX_CLIENTEDGE = 0x0200,
    WS_EX_CONTEXTHELP = 0x0400,
    WS_EX_RIGHT = 0x1000,
    /// <summary>
    /// WS_EX_LEFT, WS_EX_LTRREADING and WS_EX_RIGHTSCROLLBAR are 0 and only name the state when the
    /// opposite bit is clear. HasFlag on a zero member always returns true, so test for left
    /// alignment as (style &amp; WS_EX_RIGHT) == 0.
    /// </summary>
    WS_EX_LEFT = 0x0000,
    WS_EX_RTLREADING = 0x2000,
    WS_EX_LTRREADING = 0x0000,
    WS_EX_LEFTSCROLLBAR = 0x4000,
    WS_EX_RIGHTSCROLLBAR = 0x0000,
    WS_EX_CONTROLPARENT = 0x10000,
    WS_EX_STATICEDGE = 0x20000,
    WS_EX_APPWINDOW = 0x40000,

    WS_EX_LAYERED = 0x00080000,

    WS_EX_NOINHERITLAYOUT = 0x00100000, // Disable inheritence of mirroring by children
    WS_EX_LAYOUTRTL = 0x00400000, // Right to left mirroring
    WS_EX_COMPOSITED = 0x02000000,
    /// <summary>
    /// The highest member, 0x08000000, stays below the int sign bit 0x80000000, so every
    /// combination of these members is a non-negative int.
    /// </summary>
    WS_EX_NOACTIVATE = 0x08000000
  }
}
namespace Ch.Norrolix.Services
{
  /// <summary>
  /// Members before the aliases are numbered implicitly from None = 0 to Send = 30, giving 31
  /// distinct values. Inserting a member among them shifts every later value and invalidates any
  /// integer already stored, while the aliases below follow their targets by name.
  /// </summary>
  public enum ProcessTyp
  {
    None,
    New,
    Update,
    Delete,
    Show,
    Print,
    Activate,
    Deactivate,
    Move,
    MoveUp,
    MoveDown,
    Copy,
    Export,
    Import,
    All,
    Reset,
    Terminate,
    Confirm,
    Execute,
    Default,
    Manage,
    Select,
    Generate,
    Take,
    OK,
    Search,
    Delegate,
    Synchronize,
    Complete,
    Grant,
    Send,
    /// <summary>
    /// Other spellings callers use for the same process types; each takes the value of its
    /// member, so they add no new process type.
    /// </summary>
    Unknown = None,
    /// <summary>
    /// Enum.Parse resolves any alias to its shared value; for example "DB_INS" and "PT_INSERT" both
    /// give 1, which equals New. ToString on 1 returns one of the names that share it, and which
    /// one is not specified, so compare values rather than names.
    /// </summary>
    INSERT = New,
    Insert = New,
    DB_INS = New,
    PT_INSERT = New,
    INSERTED = New,
    Create = New,
    PROCESS_TYP_INSERT = New,
    PPROCESS_INSERT = New,
    /// <summary>
    /// insert, Insert and INSERT differ only in case and are separate legal names, and a
    /// case-insensitive Enum.Parse of any of these spellings still yields 1.
    /// </summary>
    insert = New,
    CREATE = New,
    eInsert = New,
    InsertTyp = New,
    ADD = New,
    NEW = New,
    AddNewCreate = New,
    CREATION = New,
    CREATED = New,
    journalProcessTypInsert = New,
    Create_Link_Between_Process = New,
    CreateNew = New,
    /// <summary>
    /// Every Update alias carries 2, so a switch cannot list both Update and UPDATE as case labels,
    /// because the compiler rejects duplicate constant values.
    /// </summary>
    UPDATE = Update,
    DB_UPD = Update,
    PT_UPDATE = Update,
    EDITED = Update,
    Change = Update,
    PROCESS_TYP_UPDATE = Update,
    PPROCESS_UPDATE = Update,
    update = Update,
    CHANGE = Update,
    eUpdate = Update,
    UpdateTyp = Update,
    EDIT = Update,
    UPDATE_ = Update,
    ProcessModify = Update,
    ProcessUpdate = Update,
    UPDATED = Update,
    journalProcessTypUpdate = Update,
    /// <summary>
    /// ADD_OR_CHANGE equals Update (2), not New (1), so it compares equal to Update.
    /// </summary>
    ADD_OR_CHANGE = Update,
    /// <summary>
    /// Every name from here to the end carries 3, the value of Delete, so for example (ProcessTyp)3
    /// == ProcessTyp.DB_DEL is true.
    /// </summary>
    DELETE = Delete,
    DB_DEL = Delete,
    PT_DELETE = Delete,
    DELETED = Delete,
    PROCESS_TYP_DELETE = Delete,
    PPROCESS_DELETE = Delete,
    delete = Delete,
    eDelete = Delete,
    DeleteTyp = Delete,
    DELETION = Delete,
    ProcessDelete = Delete,
    journalProcessTypDelete = Delete
  }
  /// <summary>
  /// Members 0 to 49 carry explicit values. From AsylFlüchtlingBFFMeldestamm on, numbering
  /// continues implicitly, so each later value depends on position, and the last member,
  /// KesbBeschlussUebersicht, is 500.
  /// </summary>
  public enum TutorisMenuActionEnum
  {
    FinisExportBatchAufgabe = 0,
    FinisExportBatchHistory = 1,
    MenuBerechtigung = 2,
    DZUebersichtAuszBlaetter = 3,
    DZSammelbuchungen = 4,
    DZSammelzahlungenKlienten = 5,
    DZUebersichtZahlungen = 6,
    DZKontoAuszug = 7,
    DZListenAuswertungen = 8,
    DZKennzahlen = 9,
    DZAbstimmung = 10,
    DZFibuKonten = 11,
    DZArtikelDefinitionen = 12,
    DZAsPlatzStelleDefinition = 13,
    DZZimmerbelegung = 14,
    DZUebersichtPlatzierungen = 15,
    DZUebersichtWohnungen = 16,
    DZAbonnemente = 17,
    ZemisAuswertungen = 18,
    ZemisImport = 19,
    EAsylStatistik = 20,
    TabellenVorlageLaden = 21,
    TabellenVorlageSpeichern = 22,
    SMTPMail = 23,
    CtrlLiegenschaften = 24,
    ZugeordDokument = 25,
    NeuesDokument = 26,
    DokumentErfassen = 27,
    NeuesDokumentBearbeiten = 28,
    NeuesDokumentOeffnen = 29,
    OutlookMail = 30,
    SaveAbfrage = 31,
    GetAbfrage = 32,
    FensterSymboleAnordnen = 33,
    FensterFensterAnordnen = 34,
    FensterHorizontalAusrichten = 35,
    FensterVertikalAusrichten = 36,
    ImportEWSGDaten = 37,
    /// <summary>
    /// Names with umlauts are legal C# identifiers, and ToString and Enum.Parse use them with those
    /// letters, so any stored or compared text must keep them exactly.
    /// </summary>
    VerfügungsperiodenAHIZHeimbewohner = 38,
    ÜbersichtAktennotizen = 39,
    CursorReihenfolgeDefinieren = 40,
    ToDoErfassen = 41,
    AsylFlüchtlingPräsenzenKlient = 42,
    AsylFlüchtlingÜbersichtPräsenzen = 43,
    AsylFlüchtlingQuartalsabrechnungNeu = 44,
    AsylFlüchtlingQuartalsabrechnungNachtrag = 45,
    AsylFlüchtlingÜbersichtQuartalsabrechnung = 46,
    AsylFlüchtlingQuartalabrechnungDrucken = 47,
    AsylFlüchtlingQuartalsabrechnungZHImport = 48,
    AsylFlüchtlingBereinigungKostenpflichtigeStellenBelegung = 49,
    /// <summary>
    /// This is the first implicit member: it takes 49 + 1 = 50, and each later line adds 1. Adding
    /// or removing a member anywhere below shifts all values after it, so numbers already saved
    /// would point at different members.
    /// </summary>
    AsylFlüchtlingBFFMeldestamm,
    AsylFlüchtlingASNeuPlatzieren,
    AsylFlüchtlingPlatzierungKlient,
    AsylFlüchtlingStammdatenblatt,
    AsylFlüchtlingÜbersichtPlatzierungen,
    AsylFlüchtlingPlatzierungsstellen,
    AsylFlüchtlingAuslastungsstatistik,
    AsylFlüchtlingVerfahrStatistik,
    AsylFlüchtlingVerteilliste,
    AsylFlüchtlingMeldejournal,
    AsylFlüchtlingKKAbgleich,
    AsylFlüchtlingSStelleAsylon,
    AsylFlüchtlingAnwesenheitsliste,
    AsylFlüchtlingBestandesliste,
    AsylFlüchtlingPraesenzliste,
    AsylFlüchtlingZimmerliste,
    PartnerLabel,
    PartnerNeu,
    PartnerBearbeiten,
    PartnerLoeschen,
    PartnerTypAendern,
    PartnerBeziehungen,
    PartnerBankPostKonten,
    PartnerKonten,
    PartnerSpiegel,
    PartnerHistory,
    PartnerExport,
    PartnerDossierNeuMut,
    PartnerSuchen,
    ÜbersichtPartnerDetail,
    ÜbersichtPartnerMitMandanten,
    PartnerObjekte,
    Beziehungen,
    AngehoerigeErfassen,
    Bankkonten,
    BankkontenUeb,
    Teilnehmer,
    AdressenÄndern,
    ÜbersichtArchiv,
    UebersichtPartnerNW,
    AuswZemisBund,
    TutorisBeenden,
    DossierNeuMut,
    DossierBeenden,
    DossierÜbersicht,
    DossierÜbersichtMitKlienten,
    DossierZuständigkeitÜbertragen,
    DossierKonzeptionenDurchführungen,
    DossierTrägerCodesAktualisieren,
    AbgeschlosseneFälleLöschen,
    /// <summary>
    /// AllgemeinesObjekt1 to AllgemeinesObjekt30 are contiguous at 100 to 129, so the member for n
    /// is (TutorisMenuActionEnum)((int)AllgemeinesObjekt1 + n - 1). This holds only while no member
    /// is inserted inside the run.
    /// </summary>
    AllgemeinesObjekt1,
    AllgemeinesObjekt2,
    AllgemeinesObjekt3,
    AllgemeinesObjekt4,
    AllgemeinesObjekt5,
    AllgemeinesObjekt6,
    AllgemeinesObjekt7,
    AllgemeinesObjekt8,
    AllgemeinesObjekt9,
    AllgemeinesObjekt10,
    AllgemeinesObjekt11,
    AllgemeinesObjekt12,
    AllgemeinesObjekt13,
    AllgemeinesObjekt14,
    AllgemeinesObjekt15,
    AllgemeinesObjekt16,
    AllgemeinesObjekt17,
    AllgemeinesObjekt18,
    AllgemeinesObjekt19,
    AllgemeinesObjekt20,
    AllgemeinesObjekt21,
    AllgemeinesObjekt22,
    AllgemeinesObjekt23,
    AllgemeinesObjekt24,
    AllgemeinesObjekt25,
    AllgemeinesObjekt26,
    AllgemeinesObjekt27,
    AllgemeinesObjekt28,
    AllgemeinesObjekt29,
    AllgemeinesObjekt30,
    SozialversicherungErfassen,
    SozialversicherungBearbeiten,
    UnterstützungErfassen,
    UnterstützungBearbeiten,
    PflegeplatzErfassen,
    PflegeplatzBearbeiten,
    VermögenErfassen,
    VermögenBearbeiten,
    BudgetErfassen,
    BudgetBearbeiten,
    AbrechnungErfassen,
    AbrechnungBearbeiten,
    BFSStatistikErfassen,
    BFSStatistikBearbeiten,
    ZielvereinbarungEvaluationErfassen,
    ZielvereinbarungEvaluationBearbeiten,

    /// <summary>
    /// The blank line above adds no gap: AuflagenAnordnungenErfassen is 146, one after
    /// ZielvereinbarungEvaluationBearbeiten at 145.
    /// </summary>
    AuflagenAnordnungenErfassen,
    AuflagenAnordnungenBearbeiten,
    KostendachErfassen,
    KostendachBearbeiten,
    KostengutspracheErfassen,
    KostengutspracheBearbeiten,
    RückstellungErfassen,
    RückstellungBearbeiten,
    AbtretungZessionErfassen,
    AbtretungZessionBearbeiten,
    RechtsdienstErfassen,
    RechtsdienstBearbeiten,
    RückerstattungErfassen,
    RückerstattungBearbeiten,
    ÜbersichtAbklärungen,
    ÜbersichtActInfo,
    ÜbersichtAnamnese,
    ÜbersichtAntwortbogen,
    ArbeitsvertragErfassen,
    ArbeitsvertragBearbeiten,
    ÜbersichtArbeitsverträge,
    ÜbersichtArbeitsvermittlung,
    ÜbersichtBeiträgeBeihilfen,
    ÜbersichtBetreibung,
    ÜbersichtDarlehensverträge,
    ÜbersichtDienstleistungen,
    ÜbersichtDokumente,
    ÜbersichtECase,
    ÜbersichtKostengutsprachen,
    ÜbersichtLeistungskontrakt,
    ÜbersichtMassnahmen,
    MietvertragErfassen,
    MietvertragBearbeiten,
    ÜbersichtMietverträge,
    ÜbersichtFalldokumentation,
    FalldokumentationBearbeiten,
    FalldokumentationErfassen,
    EreignisBearbeiten,
    EreignisErfassen,
    NotizBearbeiten,
    NotizErfassen,
    ÜbersichtKostenkontrolle,
    KostenkontrolleErfassen,
    ÜbersichtPassationen,
    ÜbersichtPflegeplätze,
    ÜbersichtRechenschaftsberichte,
    ÜbersichtRechtstitel,
    ÜbersichtRückerstattungen,
    ÜbersichtSBStatistik,
    ÜbersichtSchirmkastenBuch,
    ÜbersichtSozialversicherungen,
    ÜbersichtSubsidiaritaet,
    ÜbersichtUnterstützungen,
    ÜbersichtUnterstützungsrodel,
    ÜbersichtVaterschaftsregister,
    ÜbersichtVerfügungen,
    ÜbersichtVerfahrensschritt,
    ÜbersichtVerlustschein,
    ÜbersichtVermögen,
    VersicherungsvertragErfassen,
    VersicherungsvertragBearbeiten,
    ÜbersichtVersicherungsverträge,
    VerfahrensschrittErfassen,
    VerfahrensschrittBearbeiten,
    ÜbersichtVerfahrensschritte,
    ÜbersichtVerwandtenunterstützungen,
    ÜbersichtZGBStatistik,
    ÜbersichtZielvereinbarungen,
    ÜbersichtZustimmungsgeschäfte,
    ÜbersichtAktivitäten,
    AktivitätenNeu,
    AktivitätenBearbeiten,
    MeineTagesAktivitäten,
    AktivitaetZustUebertragen,
    ÜbersichtLeistungen,
    LeistungenAbrechnen,

    BFSStatistikErsterfassungAnfangzuständeSH,
    BFSStatistikErsterfassungStichtagszuständeAI,
    BFSStatistikWeiterverarbeitungFehlendeStichtage,
    BFSStatistikÜbersichtObjekte,
    BFSStatistikDatenExport,
    BFSVerzeichnisse,
    BFSDossierBearb,
    BFSErsterfassUeb,
    BFSWeiterverbFolgejahre,
    ÜbersichtBerichtsperiodeMassnahme,
    SK_VermKontrolle,
    BLINKSchnittstellePendenteÜbermittlungen,
    BLINKSchnittstelleÜbermittlungsJournal,
    KontoLabel,
    KontoNeu,
    KontoBearbeiten,
    KontoAuswahl,
    KontoUebersicht,
    ÜbersichtBudget,
    ÜbersichtAbrechnung,
    BudgetAbrechnungAutomatisch,
    AbrechnungsübersichtMitBuchungsfunktion,
    DauerauftragAuswahl,
    DauerauftragAuswahlProKlient,
    DauerauftragDrucken,
    ÜbersichtVerpflichtungen,
    VerpflichtungBearbeiten,
    ÜbersichtForderungen,
    ForderungBearbeiten,
    KorrekturBuchung,
    Belegsuche,
    Belegstatistik,
    Kontoauszug,
    KontoauszugNachKostenartenSortiert,
    Kostenartenliste,
    Saldoliste,
    SaldolisteMitZins,
    SaldolisteMitZinsEL,
    EinnahmenAusgabenÜbersicht,
    ZEZAÜbersichtDetail,
    OPÜbersicht,
    Buchungsjournal,
    RueckErstUeberwachung,
    ABACUSBuchungsbeleg,
    KontoAuszGrpVerrAdr,
    ÜbersichtBerichtsperiode,
    SaldoübertragAuswahl,
    BuchenSaldovortrag,
    KontoSaldoAusbuchen,
    ProvisorischeForderung,
    ProvisorischeVerpflichtung,
    ProvisorischeVerpflichtungenNachführen,
    VerfügungsperiodenAHIZ,
    VerfügungsperiodenFAZ,
    VerfügungsperiodenFAZHeimbewohner,
    ZusatzleistungenAbrechnung,
    KontenVerzinsen,
    ÜbersichtRekap,
    ÜbersichtRevision,
    ListenFinanzkontrolle,
    AbstimmbelegZahlungen,
    ZahlungserfassungVormundschaft,
    RechnungenUebers,
    Sammelrechnungen,
    EZAGDatenträgerErstellen,
    EZAGNachweis,
    DTADatenträgerErstellen,
    DTANachweis,
    EZAGDTABatchjobAufgaben,
    EZAGDTABatchjobHistory,
    SEPADatenträgerErstellen,
    DALDERIODatenträgerErstellen,
    DALDERIONachweis,
    ZahlungsauftragVerbuchen,
    ZahlungsauftragNachweis,
    ASRBelastung,
    BankscheckBelastung,
    ESRASRRückmeldungen,
    EGADatenEinlesen,
    EGADatenVerbuchen,
    EGABuchungenMutieren,
    KontoauszugMT940,
    SAPKreditorDebitorVerbuchen,
    SAPKreditorDebitorNachweis,
    LastenausgleichVerbuchen,
    LastenausgleichNachweis,
    VerwaltungskontoAuswahl,
    VerwaltungskontoBuchung,
    VerwaltungskontoUmsatz,
    VerwaltungskontoAbstimmung,
    ÜbersichtVerrechnungsadresseAbrechnung,
    VerrechnungsadresseAbrechnungNeu,
    VerrechnungsadresseAbrechnungVerrechnen,
    VerrechnungsadresseDetailliste,
    VerrechnungsadresseSaldoliste,
    FIBUÜbertrag,
    FIBUÜbertragEffektiv,
    ÜbersichtSAPSchnittstelle,
    ÜbersichtVRSGFIBUSchnittstelle,
    NachweisVRSGFIBUSchnittstelle,
    DALDERIOFakturaSchnittstelle,
    FIBUDetailliste,
    ÜbersichtABACUSFIBUSchnittstelle,
    ABACUSFIBUSchnittstelleNeu,
    HBUSchnittstelleRufUebers,
    HBUSchnittstelleRuf,
    KVGAbrechnungenAbrechnungDerErsatzleistungen,
    KVGAbrechnungenMeldungDerPrämienübernahme,
    BSVStatistikAnzahlHaushalte,
    BSVStatistikAnzahlBezüger,
    Jahresabschluss,
    SaldonachweisSammelkonto,
    OpFordVerpPerStichtag,
    NachweisPeriodenfremdeBuchungen,
    ZahlungseingangMitDossierartWechsel,
    SozialhilferechnungKantonBern,
    AlimenteIndexArt,
    AlimenteIndexAnpassenNeu,
    AlimenteIndexAnpassenNachweis,
    AlimenteVerpflichtungenErstellen,
    AlimenteForderungenErstellen,
    AlimenteVerpflichtungFürErledigteForderugen,
    AlimenteÜbersichtAlimenteObjekt,
    AlimenteÜbersichtAlimentePosition,
    AlimenteÜbersichtRechtstitel,
    AlimenteAbtretungDritte,
    AlimenteForderungenAbfrage,
    AlimenteOPÜbersicht,
    AlimenteAusstandsliste,
    AlimenteMaxBetragBevorschusst,
    AlimenteIndexierungsBriefeUndJournal,
    AlimenteErfassen,
    AlimenteBearbeiten,
    LastenausgleichAlimente,
    StornoAlimenteForderung,
    TutorisOptionen,
    Postleitzahlenverwaltung,
    FinisExport,
    FinisExportDefinitionenExportArmenfürsorge,
    FinisExportExportArmenfürsorge,
    FinisExportÜbersichtExportArmenfürsorge,
    FinisExportKontoauszugArmenfürsorge,
    FragebogenExport,
    AllgDatenimport,
    ImportObjektdaten,
    ImportNESTDaten,
    EWKVerwaltung,
    TopInvest3000,
    EWISAbfragefenster,
    EWISMutationen,
    EWISDubletten,
    EWISParametrierung,
    EWISEinstellungen,
    KundenindividuelleAuswertungenSpezAuskünfte,
    KundenindividuelleAuswertungenKrankenkassenabrechnungKtBern,
    KundenindividuelleAuswertungenJahrstatisitikJugendamtBiel,
    KundenindividuelleAuswertungenFallstatistikBiel,
    BestandesStatistikELVITO,
    CtrlAsylKommission,
    CtrlRZV_Verpflichtung,
    CtrlAuswGsOhneSpezLeist,
    CtrlAuswGesamtsicht,
    VerwaltungBurgergutsbeiträge,

    MyTutoris,
    TodoZustUebertragen,
    GruppenMenüfunktionen,
    Standardlisten,
    NeuAnmelden,
    PasswortÄndern,
    SQLAbfrage,
    DossiersOhneGruppe,
    GeSoftEWKExport,
    frmFordVerpMut,
    HilfeInfo,
    PartnerDossierImport,
    PartnerDossierImportParametrierung,
    OutlookUebersicht,
    AuftragErfassen,
    AuftragBearbeiten,
    AuftragUebersicht,
    BerichtsperiodeMassnahmeErfassen,
    BerichtsperiodeMassnahmeBearbeiten,
    AbklaerungErfassen,
    AbklaerungBearbeiten,
    PassationErfassen,
    PassationBearbeiten,
    ScanningModul,
    SvaKontoAuszug,
    ZgbObjektImport,
    ZgbObjektExport,
    ECaseErfassen,
    ECaseBearbeiten,
    AxiomaDatenImport,
    AxiomaDatenExport,
    UebersichtZgbMassnahme,
    KokesStatistik,
    KundenindividuelleAuswertungenTransaktionenWang,
    DZSchluesselVerwaltung,
    DZProjektVerwaltung,
    DZBudgetVerwaltung,
    DZZahlungsErfassung,
    KundenindividuelleMutationsMeldungAAKZH,
    VwKontoAuswertung,
    KundenindividuelleAuswertungenElvitoFaktura,
    KundenindividuelleAuswertungenElvitoPartnerImport,
    ObjektUebersicht,
    DossierKontrolleSG,
    DZUrlaubsVerwaltung,
    UebersichtAuflAnord,
    UebersichtRechtsdienst,
    QuickViewAnzeigen,
    DossierReport,
    PartnerReport,
    BemerkungNeuMut,
    BetreibungErfassen,
    BetreibungBearbeiten,
    BudgetAbrechnungKontoKostenersatzpflichtMutieren,
    FamZulageErfassen,
    FamZulageBearbeiten,
    FamZulageUebersicht,
    NachfuehrenKontoInkassoVerlauf,
    InkassoVerlauf,
    Steuerbescheinigung,
    Zusatzleistungen,
    AFbResponse,
    AFbZielvereinbarung,
    FrmDossierSegmentErfassen,
    FrmDossierSegmentBearbeiten,
    FrmDossierSegmentLoeschen,
    FrmDossierSegmentUebersicht,
    MigrationShAsylFlueStat,
    DZAuszahlungsBlattKlientBearbeiten,
    ZahlungsplanBearbeiten,
    ZahlungsplanUebersicht,
    Definitionsprogramm,
    BelegExport,
    DatenExportECase,
    DokumenteVerschieben,
    DokumenteKopieren,
    DokumenteVerknuepfen,
    FrmDossierHBedarfErfassen,
    FrmDossierHBedarfBearbeiten,
    FrmDossierHBedarfLoeschen,
    AsylStatistikLU,
    DossierUebersichtMitMandanten,
    DossierUebersichtMitMandantenKlienten,
    KostenartenlisteMitMandanten,
    FordUebersichtMitMandanten,
    VerpUebersichtMitMandanten,
    EreignisseUebersicht,
    EMailManager,
    Mandantenpflege,
    AbfrageSteueramt,
    frmMigrationPA_DAT,
    FrmLoeschenFaelleWerdSucht,
    FrmDosSegmentDauerVerw,
    FrmRechnungenWorkflow,
    eStellenPartnerSchnittstelle,
    DokumenteExportieren,
    MahnlaufUebersicht,
    frmRechBerichtDef,
    RechenschaftsBerichtSG,
    DossierblattKlientRP,
    ObjektUebersichtDossierRP,
    PartnerUebersichtRP,
    ObjektUebersichtDetailRP,
    FinanzenBerichtRP,
    PartnerDatenRP,
    DossierblattBielRP,
    RueckforderungRechnung,
    KassazahlungUeberDienstellenkonto,
    RueckforderungRechnungUebersicht,
    BudgetartikelAendern,
    KostenersatzpflichtAendern,
    KostenpflichtAendern,
    KontierungDetail,
    RueckFordRechErfassen,
    RueckFordRechBearbeiten,
    /// <summary>
    /// The trailing comma after this member is allowed and adds no member, so the next name
    /// appended here would take 501.
    /// </summary>
    KesbBeschlussUebersicht,
  }
}
namespace Ch.Norrolix.Services
{
  /// <summary>
  /// Each of these interfaces declares one method that takes a single object of the named type and
  /// returns bool. Code holding an implementer passes the object in; what true or false means, and
  /// whether the object is kept or changed, is up to the implementer.
  /// </summary>
  public interface ITuDataFromTutorisWindowWP_Dauerauftrag_TU
  {
    bool DataFromTutorisWindowWP_Dauerauftrag(gfnWP_Dauerauftrag_TU pWP_Dauerauftrag_TU);
  }
  public interface ITuDataFromTutorisWindowWP_RechnungNeu
  {
    bool DataFromTutorisWindowWP_RechnungNeu(gfnWP_Rechnung_TU pWP_Rechnung_TU);
  }
  public interface ITuDataFromTutorisWindowWP_Platzierung
  {
    bool DataFromTutorisWindowWP_Platzierung(gfnWP_Platzierung_TU pWP_Platzierung_TU);
  }
  public interface ITuDataFromTutorisWindowWP_VWKontoBuch
  {
    bool DataFromTutorisWindowWP_VWKontoBuch(gfnWP_VWKontoBuch_TU pWP_VWKontoBuch_TU);
  }
  public interface ITuDataFromTutorisWindowWP_Partner
  {
    bool DataFromTutorisWindowWP_Partner(gfnWP_Partner_TU pWP_Partner_TU);
  }
  public interface ITuDataFromTutorisWindowWP_KontoAuswahl
  {
    bool DataFromTutorisWindowWP_KontoAuswahl(gfnWP_Konto_TU pWP_Konto_TU);
  }
  public interface ITuDataFromTutorisWindowWP_PartnerObjAusw
  {
    bool DataFromTutorisWindowWP_PartnerObjAusw(gfnWP_PartnerObjAusw_TU pWP_PartnerObjAusw_TU);
  }
  public interface ITuDataFromTutorisWindowWP_SADDTAZusatz
  {
    bool DataFromTutorisWindowWP_SADDTAZusatz(gfnWP_SADDTAZusatz_TU pWP_SADDTAZusatz_TU);
  }
  /// <summary>
  /// Unlike the DataFrom interfaces, this one also takes the Control that makes the call, so a
  /// single implementer can tell several sending controls apart.
  /// </summary>
  public interface ITuDataToTutorisWindowWP_DossierObjekt
  {
    bool DataToTutorisWindowWP_DossierObjekt(gfnWP_DossierObjekt_TU pWP_DossierObjekt_TU, Control sender);
  }
  public interface ITuDataFromTutorisWindowWP_ZahlAdr
  {
    bool DataFromTutorisWindowWP_ZahlAdr(gfnWP_ZahlAdr_TU pWP_ZahlAdr_TU);
  }
}
namespace Ch.Norrolix.Services
{
  /// <summary>
  /// Apart from PWidth, the properties are write-only, so a caller can configure an implementer but
  /// cannot read its settings back. The interface sets no order between the property setters,
  /// Clear, AddCaption and SaveCaptions.
  /// </summary>
  public interface IUcCaptionTexte
  {
    DockStyle PDock { set; }
    GridExIG PGridExIG { set; }
    bool PStandardTextDisabled { set; }
    bool PShowStandardText { set; }
    bool PShowCustomerText { set; }
    bool PUseCustomerText { set; }
    bool PSetStandardIfEmpty { set; }
    bool PShowInfo { set; }
    bool PShowSprache { set; }
    bool PShowInSingleLines { set; }
    bool PShowHorizontal { set; }
    bool PMultiLine { set; }
    void Clear();
    void AddCaption(IICCaption pCaption);
    bool SaveCaptions();
    int PWidth { get; }

  }
  /// <summary>
  /// PDataSource is write-only. OnBindingPositionChanged receives the sender and both the old and
  /// the new position, so an implementer can compare them before acting.
  /// </summary>
  public interface IUserControlIGCtrl
  {
    DataSet PDataSource { set; }
    void InitControl(int pBindingPosition);
    void OnBindingPositionChanged(object pSender, int pOldPosition, int pNewPosition);
  }
  /// <summary>
  /// Clone receives the parent for the copy as a UserInfo and returns an IUserInfo; the interface
  /// does not say whether the copy shares state with the original.
  /// </summary>
  public interface IUserInfo
  {
    void Refresh();
    IUserInfo Clone(UserInfo pParent);
  }
}
namespace Ch.Norrolix.Services
{
  /// <summary>
  /// GetAxiomaMessages takes its folder list by ref, so an implementer may replace the caller's
  /// list object itself and not just its items. The caller should therefore read the variable again
  /// after the call.
  /// </summary>
  public interface IVRSGBusServices : IServicesInterface
  {
    IGReturnInfo GetAxiomaMessages(ref List<DirectoryInfo> pImportFolders);
    void ShowGetMessageForm();
    /// <summary>
    /// SendAxiomaMessage and CanSendAxiomaMessage take the same two int arguments, so a caller can
    /// check first and send only when the check returns true.
    /// </summary>
    IGReturnInfo SendAxiomaMessage(int pObjTypNr, int pObjNummer);
    bool CanSendAxiomaMessage(int pObjTypNr, int pObjNummer);
  }
}
namespace Ch.Norrolix.Windows.Common
{
  /// <summary>
  /// Field order and sizes match the Win32 SHFILEINFO that SHGetFileInfo fills, and a struct lays
  /// out sequentially by default. With no CharSet given, the ByValTStr buffers marshal as ANSI at
  /// 260 and 80 bytes, so the struct pairs with the ANSI form of that function.
  /// </summary>
  internal struct SHFILEINFO
  {
    /// <summary>
    /// When SHGetFileInfo returns an icon here, the caller owns the handle and must free it with
    /// DestroyIcon, or the handle leaks.
    /// </summary>
    public IntPtr hIcon;
    public int iIcon;
    public uint dwAttributes;
    [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 260)]
    public string szDisplayName;
    [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 80)]
    public string szTypeName;
  }
  /// <summary>
  /// None is 0 and so the default of an unset field, and the icons follow from Help = 1 to Stern =
  /// 11 in declaration order.
  /// </summary>
  public enum MsgIcon
  {
    None,
    Help, Fragezeichen, Stop, Abbruch,
    Achtung, Alarm, Info, LoeschenRot,
    LoeschenSchwarz, Ok, Stern
  }
  /// <summary>
  /// None = 0 is the default, so an unset action is neither Accept (1) nor Cancel (2).
  /// </summary>
  public enum MsgBtnAction
  {
    None,
    Accept,
    Cancel
  }

  /// <summary>
  /// ZigZagged is 0 and therefore the style of any unset field of this type.
  /// </summary>
  public enum SpellCheckerLineStyle
  {
    ZigZagged,
    Dotted,
    Solid
  }
  /// <summary>
  /// Follows the (sender, args) event pattern, so it can type an event whose data travels in
  /// SpellCheckerEventArgs.
  /// </summary>
  public delegate void SpellCheckerEventHandler(object sender, SpellCheckerEventArgs e);
}
namespace Ch.Norrolix.Windows.Common
{
  /// <summary>
  /// The data arrives as Object, so an implementer must check and cast its type itself, and the
  /// signature does not rule out null.
  /// </summary>
  public interface IAfterCopyData
  {
    void AfterCopyData(Object pData);
  }
}
