/*
 * Declares the shared contracts of the services layer; it holds no executable logic. A numeric
 * enum names each use case, grouped by a two-letter prefix into blocks of hundreds. Row interfaces
 * pair each stored column with derived display and flag properties. Matching set interfaces expose
 * one grid column per row property, and service interfaces declare the operations callers reach
 * through interfaces. Smaller capability interfaces (running state, status strip, message
 * provider, owning form) let code ask any object for one ability without knowing its concrete
 * type.
 */
namespace Ch.Norrolix.Services
{

    /// <summary>
    /// Members carry explicit numbers, so reordering them changes no value. Renumbering one does
    /// change what any int cast to or from this enum means. The prefix blocks start at 100 (AL),
    /// 200 (DM), 300 (FD), 400 (IE), 500 (IH), 600 (KO), 700 (PD) and 900 (RP), and no member uses
    /// the 800 range.
    /// </summary>
    public enum IGUseCaseName
    {
        /// <summary>
        /// None has no initializer and is the first member, so it is 0, which is also the value of
        /// default(IGUseCaseName) and of any unset field of this type.
        /// </summary>
        None,
        /// <summary>
        /// A member added later without an initializer takes the previous member's value plus one.
        /// Inserted right after None it would become 1; inserted after
        /// RP_CrystalReportDrucken_Print it would become 902. Either could collide with an existing
        /// member as the list grows, so each new member should state its number.
        /// </summary>
        AL_Postleitzahl_verwalten_Update = 100,
        DM_BankkontenVerwalten = 200,
        DM_BankkontenVerwalten_Update = 201,
        DM_BankkontenVerwalten_New = 202,
        DM_BankkontenVerwalten_Delete = 203,
        DM_BankkontoVerwalten = 204,
        DM_BankkontoVerwalten_Update = 205,
        DM_BankkontoVerwalten_New = 206,
        DM_BankkontoVerwalten_Delete = 207,
        DM_PersonVerwalten = 208,
        DM_PersonVerwalten_Update = 209,
        DM_PersonVerwalten_New = 210,
        DM_PersonVerwalten_Delete = 211,
        FD_DienstBerichte_Manage = 300,
        FD_DienstStatistik_Manage = 301,
        FD_EreignisseVerwalten_Delete = 302,
        FD_EreignisseVerwalten_New = 303,
        FD_EreignisseVerwalten_Update = 304,
        FD_EreignisseVerwalten_Move = 305,
        FD_NotizVerwalten_Move = 306,
        FD_PhaseVerwalten_New = 307,
        FD_PhaseVerwalten_Update = 308,
        FD_PhaseVerwalten_Delete = 309,
        FD_PhaseVerwalten_All = 310,
        FD_PhaseVerwalten_Grant = 311,
        FD_VerlaufVerwalten_New = 312,
        FD_VerlaufVerwalten_Update = 313,
        FD_VerlaufVerwalten_Delete = 314,
        FD_VerlaufVerwalten_Manage = 315,
        IE_ASVSMeldung = 400,
        IE_ASVSMeldung_Manage = 401,
        IE_ASVSMeldungXML = 402,
        IE_ASVSMeldungXML_Manage = 403,
        IE_IEASVSMeldungDialog = 404,
        IH_HelpVerwalten = 500,
        IH_HelpMappings = 501,
        IH_HelpSettings = 502,
        KO_FinanzierungVerwaltenMitMenu = 600,
        KO_KostenkontrolleAbtretungZession_Delete = 601,
        KO_KostenkontrolleAbtretungZession_New = 602,
        KO_KostenkontrolleAbtretungZession_Update = 603,
        KO_KostenkontrolleAbtretungZessionMitMenu_Delete = 604,
        KO_KostenkontrolleAbtretungZessionMitMenu_New = 605,
        KO_KostenkontrolleAbtretungZessionMitMenu_Update = 606,
        KO_KostenkontrolleKostendach_Delete = 607,
        KO_KostenkontrolleKostendach_New = 608,
        KO_KostenkontrolleKostendach_Update = 609,
        KO_KostenkontrolleKostendachMitMenu_Delete = 610,
        KO_KostenkontrolleKostendachMitMenu_New = 611,
        KO_KostenkontrolleKostendachMitMenu_Update = 612,
        KO_KostenkontrolleKostengutsprache_Delete = 613,
        KO_KostenkontrolleKostengutsprache_New = 614,
        KO_KostenkontrolleKostengutsprache_Update = 615,
        KO_KostenkontrolleKostengutspracheMitMenu_Delete = 616,
        KO_KostenkontrolleKostengutspracheMitMenu_New = 617,
        KO_KostenkontrolleKostengutspracheMitMenu_Update = 618,
        KO_KostenkontrolleRueckstellung_Delete = 619,
        KO_KostenkontrolleRueckstellung_New = 620,
        KO_KostenkontrolleRueckstellung_Update = 621,
        KO_KostenkontrolleRueckstellungMitMenu_Delete = 622,
        KO_KostenkontrolleRueckstellungMitMenu_New = 623,
        KO_KostenkontrolleRueckstellungMitMenu_Update = 624,
        KO_RueckerstattungVerwalten_New = 625,
        KO_RueckerstattungVerwalten_Update = 626,
        KO_TutorisBudgetVMNeuMutMitMenu = 627,
        /// <summary>
        /// The KO block jumps from 627 to 630, so 628 and 629 belong to no member; an int in that
        /// gap casts to an IGUseCaseName that matches no name.
        /// </summary>
        KO_TutorisKKKontoVormNeuMutMitMenu = 630,
        KO_KostenkontrolleBearbeiten = 631,
        PD_AbklaerungVerwalten = 700,
        PD_AbklaerungVerwalten_New = 701,
        PD_AbklaerungVerwalten_Update = 702,
        PD_AbklaerungVerwaltenMitMenu = 703,
        PD_ArbeitsVertragVerwalten_New = 704,
        PD_ArbeitsVertragVerwalten_Update = 705,
        PD_ArbeitsVertragVerwaltenMitMenu = 706,
        PD_AuflAnordVerwalten_New = 707,
        PD_AuflAnordVerwalten_Update = 708,
        PD_AuflAnordVerwaltenMitMenu = 709,
        PD_BeitraegeVerwaltenMitMenu = 710,
        PD_BfsObjektNeuMutMitMenu = 711,
        PD_DokumenteAuswahlChecker_Select = 712,
        PD_DokumenteVerwalten_New = 713,
        PD_DokumenteVerwalten_Update = 714,
        PD_DokumenteVerwalten_Execute = 715,
        PD_DokumenteVerwalten_Delete = 716,
        PD_DokumenteVerwaltenMitMenu = 717,
        PD_DokumenteVerwaltenMitMenu_New = 718,
        PD_DossierAuswahlChecker = 719,
        PD_DossierAuswahlChecker_Select = 720,
        PD_DossierAuswahlChecker_Neu_Select = 721,
        PD_DossierVerwalten_Update = 722,
        PD_ECaseNeuNeuMutMitMenu = 723,
        PD_FremdFinanzierungVerwaltenMitMenu = 724,
        PD_MietVertragVerwalten_New = 725,
        PD_MietVertragVerwalten_Update = 726,
        PD_MietVertragVerwaltenMitMenu = 727,
        PD_PartnerSuchen_Select = 728,
        PD_PartnerVerwalten_Update = 729,
        PD_PartnerVerwalten_New = 730,
        PD_PassationenVerwalten_New = 731,
        PD_PassationenVerwalten_Update = 732,
        PD_PassationenVerwaltenMitMenu = 733,
        PD_PflegeplatzVerwalten_New = 734,
        PD_PflegeplatzVerwalten_Update = 735,
        PD_PflegeplatzVerwaltenMitMenu = 736,
        PD_RechtsdienstVerwaltenMitMenu = 737,
        PD_RechtsdienstVerwalten_New = 738,
        PD_RechtsdienstVerwalten_Update = 739,
        PD_SozialVersicherungVerwalten_New = 740,
        PD_SozialVersicherungVerwalten_Update = 741,
        PD_SozialVersicherungVerwaltenMitMenu = 742,
        PD_TutorisAlimenteNeuMutMitMenu = 743,
        /// <summary>
        /// The trailing 500 to 504 are part of these names only; their values are 744 to 748, so
        /// the suffix cannot be read as the number.
        /// </summary>
        PD_TutorisObjektAlgNeuMutMitMenu500 = 744,
        PD_TutorisObjektAlgNeuMutMitMenu501 = 745,
        PD_TutorisObjektAlgNeuMutMitMenu502 = 746,
        PD_TutorisObjektAlgNeuMutMitMenu503 = 747,
        PD_TutorisObjektAlgNeuMutMitMenu504 = 748,
        PD_UnterstuetzungVerwaltenMitMenu = 749,
        PD_VermoegenVerwalten_New = 750,
        PD_VermoegenVerwalten_Update = 751,
        PD_VermoegenVerwaltenMitMenu = 752,
        PD_VersVertragVerwalten_New = 753,
        PD_VersVertragVerwalten_Update = 754,
        PD_VersVertragVerwaltenMitMenu = 755,
        PD_ZgbMassnahmeVerwaltenMitMenu = 756,
        PD_ZielEvaluationVerwaltenMitMenu = 757,
        PD_ZielEvalVerwalten_New = 758,
        PD_ZielEvalVerwalten_Update = 759,
        PD_PDPaSucheParam_OK = 760,
        PD_ZielEvaluationVerwaltenMitMenu_New = 761,
        PD_ZielEvaluationVerwaltenMitMenu_Update = 762,
        PD_UnterstuetzungVerwalten_New = 763,
        PD_UnterstuetzungVerwalten_Update = 764,
        PD_PartnerVerwalten_Delete = 765,
        PD_PartnerTypAendern = 766,
        /// <summary>
        /// The RP block holds only 900 and 901 and ends the prefixed ranges. Everything after it is
        /// placed out of numeric order, so reading values in declaration order is not ascending.
        /// </summary>
        RP_CrystalReportDrucken = 900,
        RP_CrystalReportDrucken_Print = 901,
        /// <summary>
        /// Nothing is another spelling of None. ALPostleitzahl_Get takes the next free number of
        /// the AL block; PRINT1 has no module prefix, so StartUseCase starts no module for it.
        /// </summary>
        Nothing = None,
        ALPostleitzahl_Get = 101,
        /// <summary>
        /// Because Nothing and None share 0, Enum.ToString or a switch on the value cannot tell
        /// them apart. Which of the two names ToString returns is not guaranteed by .NET, and a
        /// switch with cases for both fails to compile as a duplicate case label.
        /// </summary>
        PRINT1 = 1000
    }
	
    /// <summary>
    /// Row contract for one detail record. Settable properties stand for stored columns, get-only
    /// audit values cover creation and modification, and a second group of derived strings and
    /// flags sits beside them. The interface puts no rule on how the derived members follow the
    /// stored ones; that is left to implementations.
    /// </summary>
    public interface IIADokGenDetailBase: IServiceInfo
    {
        byte[] PRowID {get;set;}
        int PCUser {get;set;}
        /// <summary>
        /// The audit dates and the four document dates are typed object, not DateTime, so a caller
        /// must test the runtime type before casting. Each has a matching string companion ending
        /// in FormattedStringDate.
        /// </summary>
        object PCDate {get;}
        int PMUser {get;set;}
        object PMDate {get;}
        int PDetailIDKey {get;set;}
        int PSetID {get;set;}
        int PAnwendungstypID {get;set;}
        int PFKObjTyp {get;set;}
        int PFKObjID {get;set;}
        int PArtID {get;set;}
        string PBezeichnung {get;set;}
        /// <summary>
        /// PStatus and PFMDokument are short, yet each also has a bool BooleanValue property and a
        /// string BooleanText property declared further down. Code that writes one of the forms
        /// should not assume the others change with it unless the implementation does that.
        /// </summary>
        short PStatus {get;set;}
        object PErstellungsdatum {get;set;}
        object PDruckdatum {get;set;}
        object PVersanddatum {get;set;}
        object PAntwortdatum {get;set;}
        string POutputData {get;set;}
        string PInputData {get;set;}
        string PIGKeyXML {get;set;}
        string PIGKeyVerweis {get;set;}
        int PRFolge {get;set;}
        string PRelativPfad {get;set;}
        string PIGKeyXMLSecObj {get;set;}
        string PIGKeyVerweisSecObj {get;set;}
        int PECaseDokObjID {get;set;}
        string PIGKeyXMLTrdObj {get;set;}
        string PIGKeyVerweisTrdObj {get;set;}
        string PIGKeyXMLFrdObj {get;set;}
        string PIGKeyVerweisFrdObj {get;set;}
        int PDokumentID {get;set;}
        short PLocked {get;set;}
        string PLockInfo {get;set;}
        short PDokInDB {get;set;}
        short PFMDokument {get;set;}
        int PECaseDokTypID {get;set;}
        /// <summary>
        /// These get-only strings have no setter, so nothing written through this interface can
        /// change them directly. Most of the flags and text below them, such as PFileExits and
        /// PFullPfad, are settable, though.
        /// </summary>
        string PCUserNameVorname {get;}
        string PCDateFormattedStringDate {get;}
        string PMUserNameVorname {get;}
        string PMDateFormattedStringDate {get;}
        bool PStatusBooleanValue {get;set;}
        string PStatusBooleanText {get;}
        string PErstellungsdatumFormattedStringDate {get;}
        string PDruckdatumFormattedStringDate {get;}
        string PVersanddatumFormattedStringDate {get;}
        string PAntwortdatumFormattedStringDate {get;}
        bool PFMDokumentBooleanValue {get;set;}
        string PFMDokumentBooleanText {get;}
        bool PAllowPrint {get;set;}
        string PDokTypBez {get;set;}
        bool PDruckenOK {get;set;}
        string PECaseDokTypText {get;set;}
        bool PErstelltOK {get;set;}
        string PExtension {get;set;}
        bool PFileExits {get;set;}
        string PFullPfad {get;set;}
        bool PHasInputDaten {get;set;}
        bool PHasOutputDaten {get;set;}
        bool PInputAusstehend {get;set;}
        bool PIsExternal {get;set;}
        bool PPrintOK {get;set;}
        bool PSendOK {get;set;}
        bool PVersendetOK {get;set;}
        string PFKAnwendungstypForDetail_PBezeichnung {get;set;}
        string PFKArtForDetail_PBezeichnung {get;set;}
        string PFKSetForDetail_PBezeichnung {get;set;}

        /// <summary>
        /// FillKey takes only the int key and ReloadFromDB returns a bool result; the contract
        /// itself fixes no call order between them.
        /// </summary>
        void FillKey(int pPDetailIDKey);
        bool ReloadFromDB();
    }
    /// <summary>
    /// Grid side of the same record: one Janus GridEXColumn getter per row property, plus PCount.
    /// The FormattedStringDate strings get no column. Adding a property to the row interface adds
    /// no column here, since nothing in the language ties the two lists together.
    /// </summary>
    public interface IIADokGenDetailSetBase: IServiceInfoSet
    {
		 int PCount {get;}
		 Janus.Windows.GridEX.GridEXColumn PColPRowID {get;}
		 Janus.Windows.GridEX.GridEXColumn PColPCUser {get;}
		 Janus.Windows.GridEX.GridEXColumn PColPCDate {get;}
		 Janus.Windows.GridEX.GridEXColumn PColPMUser {get;}
		 Janus.Windows.GridEX.GridEXColumn PColPMDate {get;}
		 Janus.Windows.GridEX.GridEXColumn PColPDetailIDKey {get;}
		 Janus.Windows.GridEX.GridEXColumn PColPSetID {get;}
		 Janus.Windows.GridEX.GridEXColumn PColPAnwendungstypID {get;}
		 Janus.Windows.GridEX.GridEXColumn PColPFKObjTyp {get;}
		 Janus.Windows.GridEX.GridEXColumn PColPFKObjID {get;}
		 Janus.Windows.GridEX.GridEXColumn PColPArtID {get;}
		 Janus.Windows.GridEX.GridEXColumn PColPBezeichnung {get;}
		 Janus.Windows.GridEX.GridEXColumn PColPStatus {get;}
		 Janus.Windows.GridEX.GridEXColumn PColPErstellungsdatum {get;}
		 Janus.Windows.GridEX.GridEXColumn PColPDruckdatum {get;}
		 Janus.Windows.GridEX.GridEXColumn PColPVersanddatum {get;}
		 Janus.Windows.GridEX.GridEXColumn PColPAntwortdatum {get;}
		 Janus.Windows.GridEX.GridEXColumn PColPOutputData {get;}
		 Janus.Windows.GridEX.GridEXColumn PColPInputData {get;}
		 Janus.Windows.GridEX.GridEXColumn PColPIGKeyXML {get;}
		 Janus.Windows.GridEX.GridEXColumn PColPIGKeyVerweis {get;}
		 Janus.Windows.GridEX.GridEXColumn PColPRFolge {get;}
		 Janus.Windows.GridEX.GridEXColumn PColPRelativPfad {get;}
		 Janus.Windows.GridEX.GridEXColumn PColPIGKeyXMLSecObj {get;}
		 Janus.Windows.GridEX.GridEXColumn PColPIGKeyVerweisSecObj {get;}
		 Janus.Windows.GridEX.GridEXColumn PColPECaseDokObjID {get;}
		 Janus.Windows.GridEX.GridEXColumn PColPIGKeyXMLTrdObj {get;}
		 Janus.Windows.GridEX.GridEXColumn PColPIGKeyVerweisTrdObj {get;}
		 Janus.Windows.GridEX.GridEXColumn PColPIGKeyXMLFrdObj {get;}
		 Janus.Windows.GridEX.GridEXColumn PColPIGKeyVerweisFrdObj {get;}
		 Janus.Windows.GridEX.GridEXColumn PColPDokumentID {get;}
		 Janus.Windows.GridEX.GridEXColumn PColPLocked {get;}
		 Janus.Windows.GridEX.GridEXColumn PColPLockInfo {get;}
		 Janus.Windows.GridEX.GridEXColumn PColPDokInDB {get;}
		 Janus.Windows.GridEX.GridEXColumn PColPFMDokument {get;}
		 Janus.Windows.GridEX.GridEXColumn PColPECaseDokTypID {get;}
		 Janus.Windows.GridEX.GridEXColumn PColPCUserNameVorname {get;}
		 Janus.Windows.GridEX.GridEXColumn PColPMUserNameVorname {get;}
		 /// <summary>
		 /// The bool views of PStatus and PFMDokument surface as CheckBox columns, not as
		 /// BooleanValue columns, so the column names differ from the row property names for these
		 /// two.
		 /// </summary>
		 Janus.Windows.GridEX.GridEXColumn PColPStatusCheckBox {get;}
		 Janus.Windows.GridEX.GridEXColumn PColPStatusBooleanText {get;}
		 Janus.Windows.GridEX.GridEXColumn PColPFMDokumentCheckBox {get;}
		 Janus.Windows.GridEX.GridEXColumn PColPFMDokumentBooleanText {get;}
		 Janus.Windows.GridEX.GridEXColumn PColPAllowPrint {get;}
		 Janus.Windows.GridEX.GridEXColumn PColPDokTypBez {get;}
		 Janus.Windows.GridEX.GridEXColumn PColPDruckenOK {get;}
		 Janus.Windows.GridEX.GridEXColumn PColPECaseDokTypText {get;}
		 Janus.Windows.GridEX.GridEXColumn PColPErstelltOK {get;}
		 Janus.Windows.GridEX.GridEXColumn PColPExtension {get;}
		 Janus.Windows.GridEX.GridEXColumn PColPFileExits {get;}
		 Janus.Windows.GridEX.GridEXColumn PColPFullPfad {get;}
		 Janus.Windows.GridEX.GridEXColumn PColPHasInputDaten {get;}
		 Janus.Windows.GridEX.GridEXColumn PColPHasOutputDaten {get;}
		 Janus.Windows.GridEX.GridEXColumn PColPInputAusstehend {get;}
		 Janus.Windows.GridEX.GridEXColumn PColPIsExternal {get;}
		 Janus.Windows.GridEX.GridEXColumn PColPPrintOK {get;}
		 Janus.Windows.GridEX.GridEXColumn PColPSendOK {get;}
		 Janus.Windows.GridEX.GridEXColumn PColPVersendetOK {get;}
		 Janus.Windows.GridEX.GridEXColumn PColPFKAnwendungstypForDetail_PBezeichnung {get;}
		 Janus.Windows.GridEX.GridEXColumn PColPFKArtForDetail_PBezeichnung {get;}
		 Janus.Windows.GridEX.GridEXColumn PColPFKSetForDetail_PBezeichnung {get;}

    }

    /// <summary>
    /// Both members key on the same int object id passed as pEcaseDokObjID, so a caller can test
    /// existence before calling delete with the same value.
    /// </summary>
    public interface IIAServices: IServicesInterface
    {
        bool IADetailForECaseDokExists(int pEcaseDokObjID);
        /// <summary>
        /// bCheckFMDok defaults to true at the interface. C# bakes a default value into each call
        /// site at compile time, so callers using this interface get true when they omit it,
        /// whatever default an implementing class declares.
        /// </summary>
        bool DeleteIADetailForECaseDok(int pEcaseDokObjID, bool bCheckFMDok = true);
    }

    /// <summary>
    /// Caption row whose key has three parts, PAppPrefixKey, PCaptionKeyKey and PSpracheKey. It
    /// also holds a system text and a customer text, with flags that describe their relation.
    /// </summary>
    public interface IICCaptionBase: IServiceInfo
    {
        byte[] PRowID {get;set;}
        string PAppPrefixKey {get;set;}
        string PCaptionKeyKey {get;set;}
        int PSpracheKey {get;set;}
        string PCaptionText {get;set;}
        string PCustomerText {get;set;}
        short PAllowCustomEdit {get;set;}
        int PGroupID {get;set;}
        int PCUser {get;set;}
        object PCDate {get;}
        int PMUser {get;set;}
        object PMDate {get;}
        object PLastImportDate {get;set;}
        bool PAllowCustomEditBooleanValue {get;set;}
        string PCUserNameVorname {get;}
        string PCDateFormattedStringDate {get;}
        string PMUserNameVorname {get;}
        string PMDateFormattedStringDate {get;}
        string PLastImportDateFormattedStringDate {get;}
        bool PAufDB {get;set;}
        string PCaptionOrCustomerText {get;set;}
        bool PHasCustomCaption {get;set;}
        bool PHasCustomText {get;set;}
        bool PIsUnusedColumnCaption {get;set;}
        bool PResetToDefault {get;set;}
        string PSpracheBezKurz {get;set;}
        string PSpracheBezLang {get;set;}

        /// <summary>
        /// The five parameters match exactly the non-key stored fields (texts, edit flag, group id,
        /// last import date). Row id and audit fields stay out, and so do the derived flags.
        /// </summary>
        void FillFields(string pPCaptionText, string pPCustomerText, short pPAllowCustomEdit, int pPGroupID, object pPLastImportDate);
        /// <summary>
        /// The three parameters line up with the three key properties, in the same order as
        /// GetCaption and GetCaptionInfo in IICServices take them.
        /// </summary>
        void FillKey(string pPAppPrefixKey, string pPCaptionKeyKey, int pPSpracheKey);
        bool ReloadFromDB();
    }
    public interface IICCaptionSetBase: IServiceInfoSet
    {
		 int PCount {get;}
		 Janus.Windows.GridEX.GridEXColumn PColPRowID {get;}
		 Janus.Windows.GridEX.GridEXColumn PColPAppPrefixKey {get;}
		 Janus.Windows.GridEX.GridEXColumn PColPCaptionKeyKey {get;}
		 Janus.Windows.GridEX.GridEXColumn PColPSpracheKey {get;}
		 Janus.Windows.GridEX.GridEXColumn PColPCaptionText {get;}
		 Janus.Windows.GridEX.GridEXColumn PColPCustomerText {get;}
		 Janus.Windows.GridEX.GridEXColumn PColPAllowCustomEdit {get;}
		 Janus.Windows.GridEX.GridEXColumn PColPGroupID {get;}
		 Janus.Windows.GridEX.GridEXColumn PColPCUser {get;}
		 Janus.Windows.GridEX.GridEXColumn PColPCDate {get;}
		 Janus.Windows.GridEX.GridEXColumn PColPMUser {get;}
		 Janus.Windows.GridEX.GridEXColumn PColPMDate {get;}
		 Janus.Windows.GridEX.GridEXColumn PColPLastImportDate {get;}
		 Janus.Windows.GridEX.GridEXColumn PColPAllowCustomEditCheckBox {get;}
		 Janus.Windows.GridEX.GridEXColumn PColPCUserNameVorname {get;}
		 Janus.Windows.GridEX.GridEXColumn PColPMUserNameVorname {get;}
		 Janus.Windows.GridEX.GridEXColumn PColPAufDB {get;}
		 Janus.Windows.GridEX.GridEXColumn PColPCaptionOrCustomerText {get;}
		 Janus.Windows.GridEX.GridEXColumn PColPHasCustomCaption {get;}
		 Janus.Windows.GridEX.GridEXColumn PColPHasCustomText {get;}
		 Janus.Windows.GridEX.GridEXColumn PColPIsUnusedColumnCaption {get;}
		 Janus.Windows.GridEX.GridEXColumn PColPResetToDefault {get;}
		 Janus.Windows.GridEX.GridEXColumn PColPSpracheBezKurz {get;}
		 Janus.Windows.GridEX.GridEXColumn PColPSpracheBezLang {get;}

    }
    /// <summary>
    /// Adds key setup from other forms of input and a read-only PKeyString on top of the base
    /// caption row.
    /// </summary>
    public interface IICCaption: IICCaptionBase
    {
        void SetKeys(string pResourceManagerStringKey);
        void SetKeys(string pResourceManagerStringKey, int pSprache);
        /// <summary>
        /// Only this overload takes a text besides the key parts; the other two take a single
        /// resource string key, with or without a language number.
        /// </summary>
        void SetKeys(string pAppPrefix, string pCaptionKey, int pSprache, string pText);
        string PKeyString {get;}

    }
    /// <summary>
    /// Caption group row keyed by a single int PIdKey, unlike the three-part key of a caption.
    /// </summary>
    public interface IICCaptionGroupBase: IServiceInfo
    {
        byte[] PRowID {get;set;}
        int PIdKey {get;set;}
        string PAppPrefix {get;set;}
        string PName {get;set;}
        string PReleaseGuid {get;set;}
        int PCUser {get;set;}
        object PCDate {get;}
        int PMUser {get;set;}
        object PMDate {get;}
        object PLastImportDate {get;set;}
        string PCUserNameVorname {get;}
        string PCDateFormattedStringDate {get;}
        string PMUserNameVorname {get;}
        string PMDateFormattedStringDate {get;}
        string PLastImportDateFormattedStringDate {get;}
        bool PDeleted {get;set;}
        string PPrefixName {get;set;}

        /// <summary>
        /// PReleaseGuid is settable on the row but not filled here, so code that builds a group
        /// through FillFields must set it separately if it needs it.
        /// </summary>
        void FillFields(string pPAppPrefix, string pPName, object pPLastImportDate);
        void FillKey(int pPIdKey);
        bool ReloadFromDB();
    }
    public interface IICCaptionGroupSetBase: IServiceInfoSet
    {
		 int PCount {get;}
		 Janus.Windows.GridEX.GridEXColumn PColPRowID {get;}
		 Janus.Windows.GridEX.GridEXColumn PColPIdKey {get;}
		 Janus.Windows.GridEX.GridEXColumn PColPAppPrefix {get;}
		 Janus.Windows.GridEX.GridEXColumn PColPName {get;}
		 Janus.Windows.GridEX.GridEXColumn PColPReleaseGuid {get;}
		 Janus.Windows.GridEX.GridEXColumn PColPCUser {get;}
		 Janus.Windows.GridEX.GridEXColumn PColPCDate {get;}
		 Janus.Windows.GridEX.GridEXColumn PColPMUser {get;}
		 Janus.Windows.GridEX.GridEXColumn PColPMDate {get;}
		 Janus.Windows.GridEX.GridEXColumn PColPLastImportDate {get;}
		 Janus.Windows.GridEX.GridEXColumn PColPCUserNameVorname {get;}
		 Janus.Windows.GridEX.GridEXColumn PColPMUserNameVorname {get;}
		 Janus.Windows.GridEX.GridEXColumn PColPDeleted {get;}
		 Janus.Windows.GridEX.GridEXColumn PColPPrefixName {get;}

    }

    /// <summary>
    /// StartUseCase both takes and returns a UseCaseStartInfo, so the caller should use the
    /// returned object rather than assume the passed one was updated.
    /// </summary>
    public interface IIEServices: IServicesInterface
    {
        UseCaseStartInfo StartUseCase(UseCaseStartInfo pUseCaseStartInfo, DataInterface pDataInterface);
        string GetFinasiCodeText(string pFinasiCode);
        int GetPauschaleArtNr(string pFinasiCode);
        string GetPauschaleArtText(string pFinasiCode);
        System.Windows.Forms.Control GetIETutorisExportOptionControl();
        /// <summary>
        /// The last parameter is an enum nested in IIEZemisRecordInfoServ, so that type must be
        /// reachable wherever this method is called.
        /// </summary>
        IIEZemisRecord GetIEZemisRecord(int pFinasiID, int pMandant, int pModul, IIEZemisRecordInfoServ.FinasiEntityTyp pTyp);
    }

    /// <summary>
    /// Contract for an object that turns detail data into and out of an XML string, with its own
    /// input validation and message provider.
    /// </summary>
    public interface IIADokGenDetailXML
    {
        string PDetailDataString {get;}
        bool ValidateInput();
        /// <summary>
        /// Windows.Common is written relative to the enclosing namespace, so the compiler looks for
        /// it under Ch.Norrolix.Services first. A Windows namespace added there would change what
        /// this name and Windows.Common.ProgressBarIG below refer to.
        /// </summary>
        Windows.Common.MessageProviderHandler PMessageProvider {get;}
        /// <summary>
        /// pIADokGenDetail is typed object, not a detail interface, so the compiler checks nothing;
        /// the implementation has to cast it.
        /// </summary>
        void SetDetail(object pIADokGenDetail, IIADokGenDetailInfoServBase.ControlArt pArt);
        System.Collections.Generic.Dictionary<string, object> GetKeyValues(string pXMLString);
        System.Collections.Hashtable AddTextmarken(string pPrefix, System.Collections.Hashtable pTextmarken, string pXMLDataString);
    }

    /// <summary>
    /// PIADokGenSetID is read-only here, and LoadDialog and GetTextmarken each take a set id of
    /// their own, so the interface itself does not link the property to those arguments.
    /// </summary>
    public interface IIADokGenMatrix
    {
        int PIADokGenSetID {get;}
        bool LoadDialog(int pIADokGenSetID);
        string GetDokPfad(int pIADokGenDetailID);
        System.Collections.Hashtable GetTextmarken(int pIADokGenSetID, System.Collections.Hashtable pTextmarken);
    }

    /// <summary>
    /// Caption service with two caches, a plain one and a pre-cache, each with its own clear
    /// method. It also reads captions from the database, writes them out to resource files and
    /// moves them through translation files.
    /// </summary>
    public interface IICServices: IServicesInterface
    {
        string GetCaption(string pAppPrefix, string pCaptionKey, int pSprache);
        /// <summary>
        /// FillPreCacheFor loads by prefix and language, AddToPreCache takes ready rows, and
        /// ClearPreCache empties that cache. ClearCache below has a separate name, so clearing one
        /// says nothing about the other.
        /// </summary>
        void ClearPreCache();
        bool ManageCaption(IICCaption pCaptionInfo, bool pForBuilder, string pAppPrefix);
        bool ManageCaptionGroups();
        bool ManageSameTextCaption(string pAppPrefix, int pGroupID, bool pCheckCustom, Windows.Common.ProgressBarIG pProgBar);
        bool RemoveUnusedCaptions(string pAppPrefix);
        bool CreateMissingLanguageCaptions(string pAppPrefix);
        string GetCaptionFromDb(string pAppPrefix, string pCaptionKey, int pSprache);
        IICCaption GetCaptionInfo(string pAppPrefix, string pCaptionKey, int pSprache);
        IICCaption[] GetCaptionInfoForProject(string pAppPrefix);
        IICCaption[] GetCaptionInfoForProjectSprache(string pAppPrefix, int pSprache);
        IICCaption[] GetCaptionInfoForSprache(int pSprache);
        IICCaption[] GetCaptionInfoForCaptionKey(string pAppPrefix, string pCaptionKey);
        /// <summary>
        /// Overloads differ only in argument count: a call with one string binds to this version
        /// and a call with two strings binds to the one above, so dropping the prefix changes which
        /// lookup runs.
        /// </summary>
        IICCaption[] GetCaptionInfoForCaptionKey(string pCaptionKeyKonstante);
        void FillCaptionsFromFile(string pAppPrefix, System.Collections.Generic.Dictionary<string, string> pCaptionHash);
        void WriteAllCaptionResourceFiles(bool pCreateMissingLanguageCaptions);
        void WriteCaptionResourceFile(string pAppPrefix);
        /// <summary>
        /// Delete and save take a DBLayer.DataBaseHandler from the caller, so both can run on a
        /// handler the caller already holds; DBLayer resolves relative to the namespace in the same
        /// way as Windows.Common.
        /// </summary>
        bool DeleteCaption(DBLayer.DataBaseHandler pHandler, IICCaption pCaptionInfo);
        bool SaveCaption(DBLayer.DataBaseHandler pHandler, IICCaption pCaptionInfo);
        void ClearCache();
        IICCaptionGroup[] GetAllCaptionGroupInfo();
        void FillPreCacheFor(string pAppPrefix, int pSprache);
        void AddToPreCache(IICCaption[] pCaptionInfos);
        IUcCaptionTexte GetUcCaptionTexte();
        /// <summary>
        /// Returns the FileInfo it wrote, and ImportCaptionsFromFile takes a FileInfo, so the
        /// returned object can be handed straight to an import call.
        /// </summary>
        System.IO.FileInfo WriteCaptionsToTranslate(System.Collections.Generic.List<string> pCaptionKeys);
        bool ImportCaptionsFromFile(System.IO.FileInfo pFile);
    }

    /// <summary>
    /// Running state can be set both through SetRunning and through the PIsRunning setter; the
    /// contract does not require the two to agree.
    /// </summary>
    public interface IHasSetRunning
    {
        void SetRunning(bool pRun);
        bool PIsRunning { get; set; }
    }

    public interface IHasStatusStripIG
    {
        /// <summary>
        /// Read-only, so a holder of this interface can use the status strip but cannot replace it.
        /// </summary>
        Ch.Norrolix.Windows.Forms.StatusStripIG PStatusStripIG { get; }
    }

    /// <summary>
    /// Same member name and type as PMessageProvider on IIADokGenDetailXML, which does not inherit
    /// this interface, so a detail XML object is not an IHasMessageProvider unless its class
    /// declares both.
    /// </summary>
    public interface IHasMessageProvider
    {
        Ch.Norrolix.Windows.Common.MessageProviderHandler PMessageProvider { get; }
    }
    
    /// <summary>
    /// Same signature as the public FindForm of System.Windows.Forms.Control, so any control class
    /// can list this interface with no extra code.
    /// </summary>
    public interface IHasForm
    {
        System.Windows.Forms.Form FindForm();
    }
}
