#pragma warning disable 0108
#pragma warning disable 1591
namespace Ch.Norrolix.Services {
    /// <summary>Basis-Interface für das Geschäftsobjekt Verwendungstelegramm</summary> 
    public interface IIHUsageFunctionSetBase : Ch.Norrolix.Services.IServiceInfoSet {
        int PCount { get; }

        Janus.Windows.GridEX.GridEXColumn PColPRowID { get; }

        Janus.Windows.GridEX.GridEXColumn PColPUsageIdKey { get; }

        Janus.Windows.GridEX.GridEXColumn PColPBenutzerId { get; }

        Janus.Windows.GridEX.GridEXColumn PColPLoginName { get; }

        Janus.Windows.GridEX.GridEXColumn PColPFunktionName { get; }

        Janus.Windows.GridEX.GridEXColumn PColPControlName { get; }

        Janus.Windows.GridEX.GridEXColumn PColPAktion { get; }

        Janus.Windows.GridEX.GridEXColumn PColPBemerkung { get; }

        Janus.Windows.GridEX.GridEXColumn PColPCallDatetime { get; }

        Janus.Windows.GridEX.GridEXColumn PColPUsageLogId { get; }

        Janus.Windows.GridEX.GridEXColumn PColPCallDate { get; }

        Janus.Windows.GridEX.GridEXColumn PColPCallTime { get; }
    }
    
    /// <summary>Basis-Interface für das Geschäftsobjekt Verwendungsprotokoll</summary> 
    public interface IIHUsageLoginBase : Ch.Norrolix.Services.IServiceInfo {
        byte[] PRowID { get; set; }

        long PUsageIdKey { get; set; }

        int PBenutzerId { get; set; }

        string PLoginName { get; set; }

        string PBenutzerName { get; set; }

        string PBenutzerVorname { get; set; }

        string PWindowsBenutzer { get; set; }

        string PIPAdresse { get; set; }

        string PMacAdresse { get; set; }

        object PLogInDatetime { get; set; }

        object PLogOutDatetime { get; set; }

        int PMandant { get; set; }

        int PModul { get; set; }

        int PSprache { get; set; }

        int PFunktionId { get; set; }

        string PProgrammName { get; set; }

        string PStartupFolder { get; set; }

        string PLocalTempFolder { get; set; }

        string PRoamingTempFolder { get; set; }

        string POsPlatform { get; set; }

        string POsVersion { get; set; }

        string POsServicePack { get; set; }

        string PMachineName { get; set; }

        string PUserDomainName { get; set; }

        string PProgrammVersion { get; set; }

        System.DateTime PLogInDatetimeValue { get; set; }

        string PLogInDatetimeFormattedStringDate { get; }

        string PLogOutDatetimeFormattedStringDate { get; }

        void FillKey(long pPUsageIdKey);

        bool ReloadFromDB();
    }
    /// <summary>Basis-Interface für das Geschäftsobjekt Verwendungsprotokoll</summary> 
    public interface IIHUsageLoginSetBase : Ch.Norrolix.Services.IServiceInfoSet {
        int PCount { get; }
    }
    public interface IIJServices : Ch.Norrolix.Services.IServicesInterface {
        /// <summary>Schreibt Journaleinträge</summary>
        Ch.Norrolix.Windows.Common.MessageCollection WriteJournal(Ch.Norrolix.Services.JournalInfoInterface pJournalInfoInterface, Ch.Norrolix.Services.JournalKeyInterface[] pJournalKeyInterfaces);

        /// <summary>Schreibt das End-Feld des Usecase-Journaleintrags</summary>
        Ch.Norrolix.Windows.Common.MessageCollection WriteJournalEndUseCase(System.Guid pJournalUseCaseGuid, System.Guid pJournalStepGuid, System.DateTime pEndTime);

        /// <summary>Schreibt das End-Feld des Step-Journaleintrags</summary>
        Ch.Norrolix.Windows.Common.MessageCollection WriteJournalEndStep(System.Guid pJournalStepGuid, System.DateTime pEndTime);

        /// <summary>Löscht alle Datensätze der Basistabelle</summary>
        bool DeleteAll();
    }
    
    /// <summary>public interface, defining customizable control members</summary>
    public interface IIsCustomizableControl {
        bool AllowControlCustomizingHide {
            get;
            set;
        }
        
        bool AllowControlCustomizingReadOnly {
            get;
            set;
        }
    }
    
    /// <summary>public interface, defining generated instance members</summary>
    public interface IKOBudgetArtikelBase : Ch.Norrolix.Services.IServiceInfo {
        byte[] PRowid { get; set; }

        int PMandantKey { get; set; }

        int PModulKey { get; set; }

        int PArtikelNrKey { get; set; }

        int PPrio { get; set; }

        int PArtikelArt { get; set; }

        int PArtikelBezNr { get; set; }

        string PArtikelExt { get; set; }

        int PBuchSchNrInt { get; set; }

        decimal PArtikelBetrag { get; set; }

        int PArtikelEinheit { get; set; }

        short PZahlbVerw { get; set; }

        int PArtikelStat { get; set; }

        int PKartNr { get; set; }

        int PKtoTypNrInt { get; set; }

        int PBuchSchZeza { get; set; }

        short PVerrechnen { get; set; }

        int PSkofNrInt { get; set; }

        int PBuchSchNeg { get; set; }

        short PAbrechUeb { get; set; }

        int PKtoTypVerr { get; set; }

        int PBuchSchVerr { get; set; }

        object PMutdatetime { get; }

        int PMutUser { get; set; }

        int PMandHerk { get; set; }

        short PEinaus { get; set; }

        short PChkVerrKto { get; set; }

        int PVerrKtoNr { get; set; }

        int PKpfKtoNr { get; set; }

        int PBaGrpNr { get; set; }

        short POpJn { get; set; }

        int PArtikelNrVerr { get; set; }

        decimal PBetrifftKtoJn { get; set; }

        int PVwKtoTyp { get; set; }

        short PBetrifftPaJn { get; set; }

        short PNurDirekt { get; set; }

        int PFordTypNr { get; set; }

        decimal PSatzRe { get; set; }

        decimal PSatzLa { get; set; }

        short PZinsBuch { get; set; }

        short PVstBuch { get; set; }

        int PMonatFaktor { get; set; }

        object PErfDatum { get; }

        int PErfUser { get; set; }

        int PObjTypNr { get; set; }

        int PObjRolleNr { get; set; }

        string PFeldBetrag { get; set; }

        int PObjDomaene1 { get; set; }

        int PObjDomaene2 { get; set; }

        int PObjDomaene3 { get; set; }

        int PObjEintrag1 { get; set; }

        int PObjEintrag2 { get; set; }

        int PObjEintrag3 { get; set; }

        int PObjModulUnabh { get; set; }

        short PRueckerstPfl { get; set; }

        short PBfsKeineZuord { get; set; }

        short PIsRueckErstUeberwachen { get; set; }

        short PIsRueckErstErledigen { get; set; }

        bool PZahlbVerwBooleanValue { get; set; }

        bool PArtikelStatBooleanValue { get; set; }

        string PArtikelStatBooleanText { get; }

        bool PVerrechnenBooleanValue { get; set; }

        bool PAbrechUebBooleanValue { get; set; }

        string PMutdatetimeFormattedStringDate { get; }

        string PMutUserNameVorname { get; }

        bool PEinausBooleanValue { get; set; }

        bool PChkVerrKtoBooleanValue { get; set; }

        bool POpJnBooleanValue { get; set; }

        bool PBetrifftPaJnBooleanValue { get; set; }

        bool PNurDirektBooleanValue { get; set; }

        bool PZinsBuchBooleanValue { get; set; }

        bool PVstBuchBooleanValue { get; set; }

        string PErfDatumFormattedStringDate { get; }

        string PErfUserNameVorname { get; }

        bool PRueckerstPflBooleanValue { get; set; }

        bool PBfsKeineZuordBooleanValue { get; set; }

        bool PIsRueckErstUeberwachenBooleanValue { get; set; }

        bool PIsRueckErstErledigenBooleanValue { get; set; }

        string PArtikelArtText { get; set; }

        string PArtikelBezNrText { get; set; }

        string PArtikelExtMitBezText { get; set; }

        bool PCheck { get; set; }

        string PFordTypNrText { get; set; }

        System.Drawing.Image PIcon { get; set; }

        short PKontoTypPrio { get; set; }

        string PKtoTypNrIntBez { get; set; }

        object PTag { get; set; }

        void FillKey(int pPMandantKey, int pPModulKey, int pPArtikelNrKey);

        bool ReloadFromDB();
    }
    
    /// <summary>public interface, defining generated instance members</summary>
    public interface IKOBudgetArtikelSetBase : Ch.Norrolix.Services.IServiceInfoSet {
        int PCount { get; }

        Janus.Windows.GridEX.GridEXColumn PColPRowid { get; }

        Janus.Windows.GridEX.GridEXColumn PColPMandantKey { get; }

        Janus.Windows.GridEX.GridEXColumn PColPModulKey { get; }

        Janus.Windows.GridEX.GridEXColumn PColPArtikelNrKey { get; }

        Janus.Windows.GridEX.GridEXColumn PColPPrio { get; }

        Janus.Windows.GridEX.GridEXColumn PColPArtikelArt { get; }

        Janus.Windows.GridEX.GridEXColumn PColPArtikelBezNr { get; }

        Janus.Windows.GridEX.GridEXColumn PColPArtikelExt { get; }

        Janus.Windows.GridEX.GridEXColumn PColPBuchSchNrInt { get; }

        Janus.Windows.GridEX.GridEXColumn PColPArtikelBetrag { get; }

        Janus.Windows.GridEX.GridEXColumn PColPArtikelEinheit { get; }

        Janus.Windows.GridEX.GridEXColumn PColPZahlbVerw { get; }

        Janus.Windows.GridEX.GridEXColumn PColPArtikelStat { get; }

        Janus.Windows.GridEX.GridEXColumn PColPKartNr { get; }

        Janus.Windows.GridEX.GridEXColumn PColPKtoTypNrInt { get; }

        Janus.Windows.GridEX.GridEXColumn PColPBuchSchZeza { get; }

        Janus.Windows.GridEX.GridEXColumn PColPVerrechnen { get; }

        Janus.Windows.GridEX.GridEXColumn PColPSkofNrInt { get; }

        Janus.Windows.GridEX.GridEXColumn PColPBuchSchNeg { get; }

        Janus.Windows.GridEX.GridEXColumn PColPAbrechUeb { get; }

        Janus.Windows.GridEX.GridEXColumn PColPKtoTypVerr { get; }

        Janus.Windows.GridEX.GridEXColumn PColPBuchSchVerr { get; }

        Janus.Windows.GridEX.GridEXColumn PColPMutdatetime { get; }

        Janus.Windows.GridEX.GridEXColumn PColPMutUser { get; }

        Janus.Windows.GridEX.GridEXColumn PColPMandHerk { get; }

        Janus.Windows.GridEX.GridEXColumn PColPEinaus { get; }

        Janus.Windows.GridEX.GridEXColumn PColPChkVerrKto { get; }

        Janus.Windows.GridEX.GridEXColumn PColPVerrKtoNr { get; }

        Janus.Windows.GridEX.GridEXColumn PColPKpfKtoNr { get; }

        Janus.Windows.GridEX.GridEXColumn PColPBaGrpNr { get; }

        Janus.Windows.GridEX.GridEXColumn PColPOpJn { get; }

        Janus.Windows.GridEX.GridEXColumn PColPArtikelNrVerr { get; }

        Janus.Windows.GridEX.GridEXColumn PColPBetrifftKtoJn { get; }

        Janus.Windows.GridEX.GridEXColumn PColPVwKtoTyp { get; }

        Janus.Windows.GridEX.GridEXColumn PColPBetrifftPaJn { get; }

        Janus.Windows.GridEX.GridEXColumn PColPNurDirekt { get; }

        Janus.Windows.GridEX.GridEXColumn PColPFordTypNr { get; }

        Janus.Windows.GridEX.GridEXColumn PColPSatzRe { get; }

        Janus.Windows.GridEX.GridEXColumn PColPSatzLa { get; }

        Janus.Windows.GridEX.GridEXColumn PColPZinsBuch { get; }

        Janus.Windows.GridEX.GridEXColumn PColPVstBuch { get; }

        Janus.Windows.GridEX.GridEXColumn PColPMonatFaktor { get; }

        Janus.Windows.GridEX.GridEXColumn PColPErfDatum { get; }

        Janus.Windows.GridEX.GridEXColumn PColPErfUser { get; }

        Janus.Windows.GridEX.GridEXColumn PColPObjTypNr { get; }

        Janus.Windows.GridEX.GridEXColumn PColPObjRolleNr { get; }

        Janus.Windows.GridEX.GridEXColumn PColPFeldBetrag { get; }

        Janus.Windows.GridEX.GridEXColumn PColPObjDomaene1 { get; }

        Janus.Windows.GridEX.GridEXColumn PColPObjDomaene2 { get; }

        Janus.Windows.GridEX.GridEXColumn PColPObjDomaene3 { get; }

        Janus.Windows.GridEX.GridEXColumn PColPObjEintrag1 { get; }

        Janus.Windows.GridEX.GridEXColumn PColPObjEintrag2 { get; }

        Janus.Windows.GridEX.GridEXColumn PColPObjEintrag3 { get; }

        Janus.Windows.GridEX.GridEXColumn PColPObjModulUnabh { get; }

        Janus.Windows.GridEX.GridEXColumn PColPRueckerstPfl { get; }

        Janus.Windows.GridEX.GridEXColumn PColPBfsKeineZuord { get; }

        Janus.Windows.GridEX.GridEXColumn PColPIsRueckErstUeberwachen { get; }

        Janus.Windows.GridEX.GridEXColumn PColPIsRueckErstErledigen { get; }

        Janus.Windows.GridEX.GridEXColumn PColPZahlbVerwCheckBox { get; }

        Janus.Windows.GridEX.GridEXColumn PColPArtikelStatCheckBox { get; }

        Janus.Windows.GridEX.GridEXColumn PColPArtikelStatBooleanText { get; }

        Janus.Windows.GridEX.GridEXColumn PColPVerrechnenCheckBox { get; }

        Janus.Windows.GridEX.GridEXColumn PColPAbrechUebCheckBox { get; }

        Janus.Windows.GridEX.GridEXColumn PColPMutUserNameVorname { get; }

        Janus.Windows.GridEX.GridEXColumn PColPEinausCheckBox { get; }

        Janus.Windows.GridEX.GridEXColumn PColPChkVerrKtoCheckBox { get; }

        Janus.Windows.GridEX.GridEXColumn PColPOpJnCheckBox { get; }

        Janus.Windows.GridEX.GridEXColumn PColPBetrifftPaJnCheckBox { get; }

        Janus.Windows.GridEX.GridEXColumn PColPNurDirektCheckBox { get; }

        Janus.Windows.GridEX.GridEXColumn PColPZinsBuchCheckBox { get; }

        Janus.Windows.GridEX.GridEXColumn PColPVstBuchCheckBox { get; }

        Janus.Windows.GridEX.GridEXColumn PColPErfUserNameVorname { get; }

        Janus.Windows.GridEX.GridEXColumn PColPRueckerstPflCheckBox { get; }

        Janus.Windows.GridEX.GridEXColumn PColPBfsKeineZuordCheckBox { get; }

        Janus.Windows.GridEX.GridEXColumn PColPIsRueckErstUeberwachenCheckBox { get; }

        Janus.Windows.GridEX.GridEXColumn PColPIsRueckErstErledigenCheckBox { get; }

        Janus.Windows.GridEX.GridEXColumn PColPArtikelArtText { get; }

        Janus.Windows.GridEX.GridEXColumn PColPArtikelBezNrText { get; }

        Janus.Windows.GridEX.GridEXColumn PColPArtikelExtMitBezText { get; }

        Janus.Windows.GridEX.GridEXColumn PColPCheck { get; }

        Janus.Windows.GridEX.GridEXColumn PColPFordTypNrText { get; }

        Janus.Windows.GridEX.GridEXColumn PColPIcon { get; }

        Janus.Windows.GridEX.GridEXColumn PColPKontoTypPrio { get; }

        Janus.Windows.GridEX.GridEXColumn PColPKtoTypNrIntBez { get; }

        Janus.Windows.GridEX.GridEXColumn PColPTag { get; }
    }
    
    /// <summary>Basis-Interface für das Geschäftsobjekt Buchungen</summary> 
    public interface IKODaBuchungBase : Ch.Norrolix.Services.IServiceInfo {
        byte[] PRowid { get; set; }

        int PMandantKey { get; set; }

        int PModul { get; set; }

        int PDaBuchNrKey { get; set; }

        int PDaNrInt { get; set; }

        int PKtoNrInt { get; set; }

        int PArtikelNr { get; set; }

        decimal PBetrag { get; set; }

        int PVerpNrInt { get; set; }

        int PKtoTypNrInt { get; set; }

        string PBuchText { get; set; }

        object PVonDatum { get; set; }

        object PBisDatum { get; set; }

        object PMutdatetime { get; }

        int PMutUser { get; set; }

        int PMandHerk { get; set; }

        int PZahlKto { get; set; }

        int PZahlKtoTyp { get; set; }

        int PBuchSchNrInt { get; set; }

        object PErfDatum { get; }

        int PErfUser { get; set; }

        int PObjTypNr { get; set; }

        short PStatus { get; set; }

        int PBetrifftObjTypNr { get; set; }

        int PBetrifftObjNummer { get; set; }

        string PVonDatumFormattedStringDate { get; }

        string PBisDatumFormattedStringDate { get; }

        string PMutdatetimeFormattedStringDate { get; }

        string PMutUserNameVorname { get; }

        string PErfDatumFormattedStringDate { get; }

        string PErfUserNameVorname { get; }

        bool PStatusBooleanValue { get; set; }

        object PAdrNachweis { get; set; }

        string PAdrNachweisAnzeige { get; set; }

        string PDauerAuftrAnzeige { get; set; }

        string PPartnerKontoText { get; set; }

        string PZustMitarbeiterText { get; set; }

        void FillKey(int pPMandantKey, int pPDaBuchNrKey);

        bool ReloadFromDB();
    }
    /// <summary>Basis-Interface für das Geschäftsobjekt Buchungen</summary> 
    public interface IKODaBuchungSetBase : Ch.Norrolix.Services.IServiceInfoSet {
        int PCount { get; }

        Janus.Windows.GridEX.GridEXColumn PColPRowid { get; }

        Janus.Windows.GridEX.GridEXColumn PColPMandantKey { get; }

        Janus.Windows.GridEX.GridEXColumn PColPModul { get; }

        Janus.Windows.GridEX.GridEXColumn PColPDaBuchNrKey { get; }

        Janus.Windows.GridEX.GridEXColumn PColPDaNrInt { get; }

        Janus.Windows.GridEX.GridEXColumn PColPKtoNrInt { get; }

        Janus.Windows.GridEX.GridEXColumn PColPArtikelNr { get; }

        Janus.Windows.GridEX.GridEXColumn PColPBetrag { get; }

        Janus.Windows.GridEX.GridEXColumn PColPVerpNrInt { get; }

        Janus.Windows.GridEX.GridEXColumn PColPKtoTypNrInt { get; }

        Janus.Windows.GridEX.GridEXColumn PColPBuchText { get; }

        Janus.Windows.GridEX.GridEXColumn PColPVonDatum { get; }

        Janus.Windows.GridEX.GridEXColumn PColPBisDatum { get; }

        Janus.Windows.GridEX.GridEXColumn PColPMutdatetime { get; }

        Janus.Windows.GridEX.GridEXColumn PColPMutUser { get; }

        Janus.Windows.GridEX.GridEXColumn PColPMandHerk { get; }

        Janus.Windows.GridEX.GridEXColumn PColPZahlKto { get; }

        Janus.Windows.GridEX.GridEXColumn PColPZahlKtoTyp { get; }

        Janus.Windows.GridEX.GridEXColumn PColPBuchSchNrInt { get; }

        Janus.Windows.GridEX.GridEXColumn PColPErfDatum { get; }

        Janus.Windows.GridEX.GridEXColumn PColPErfUser { get; }

        Janus.Windows.GridEX.GridEXColumn PColPObjTypNr { get; }

        Janus.Windows.GridEX.GridEXColumn PColPStatus { get; }

        Janus.Windows.GridEX.GridEXColumn PColPBetrifftObjTypNr { get; }

        Janus.Windows.GridEX.GridEXColumn PColPBetrifftObjNummer { get; }

        Janus.Windows.GridEX.GridEXColumn PColPMutUserNameVorname { get; }

        Janus.Windows.GridEX.GridEXColumn PColPErfUserNameVorname { get; }

        Janus.Windows.GridEX.GridEXColumn PColPStatusCheckBox { get; }

        Janus.Windows.GridEX.GridEXColumn PColPAdrNachweis { get; }

        Janus.Windows.GridEX.GridEXColumn PColPAdrNachweisAnzeige { get; }

        Janus.Windows.GridEX.GridEXColumn PColPDauerAuftrAnzeige { get; }

        Janus.Windows.GridEX.GridEXColumn PColPPartnerKontoText { get; }

        Janus.Windows.GridEX.GridEXColumn PColPZustMitarbeiterText { get; }
    }
    /// <summary>Basis-Interface für das Geschäftsobjekt Kontierungen</summary> 
    public interface IKODaKontierungBase : Ch.Norrolix.Services.IServiceInfo {
        byte[] PRowid { get; set; }

        int PMandantKey { get; set; }

        int PModul { get; set; }

        int PDaKontNrKey { get; set; }

        int PDaBuchNr { get; set; }

        int PDaNrInt { get; set; }

        int PKtoKostentr { get; set; }

        int PBetrifftPa { get; set; }

        decimal PBetrag { get; set; }

        int PKtoTypKostentr { get; set; }

        object PMutdatetime { get; }

        int PMutUser { get; set; }

        int PMandHerk { get; set; }

        int PArtikelNr { get; set; }

        int PBetrifftKtoNr { get; set; }

        string PBuchText { get; set; }

        decimal PBruttoBetrag { get; set; }

        decimal PPensum { get; set; }

        string PEinnAusg { get; set; }

        object PErfDatum { get; }

        int PErfUser { get; set; }

        string PMutdatetimeFormattedStringDate { get; }

        string PMutUserNameVorname { get; }

        string PErfDatumFormattedStringDate { get; }

        string PErfUserNameVorname { get; }

        string PArtikelNrExtMitBezText { get; set; }

        string PArtikelNrExtText { get; set; }

        string PArtikelNrText { get; set; }

        string PBetrifftPaNrNameVorname { get; set; }

        void FillFields(int pPModul, int pPDaBuchNr, int pPDaNrInt, int pPKtoKostentr, int pPBetrifftPa, decimal pPBetrag, int pPKtoTypKostentr, int pPMandHerk, int pPArtikelNr, int pPBetrifftKtoNr, string pPBuchText, decimal pPBruttoBetrag, decimal pPPensum, string pPEinnAusg);

        void FillKey(int pPMandantKey, int pPDaKontNrKey);

        bool ReloadFromDB();
    }
    /// <summary>Basis-Interface für das Geschäftsobjekt Kontierungen</summary> 
    public interface IKODaKontierungSetBase : Ch.Norrolix.Services.IServiceInfoSet {
        int PCount { get; }
    }
    
    /// <summary>Basis-Interface für das Geschäftsobjekt Dauerauftrag</summary> 
    public interface IKODauerAuftrBase : Ch.Norrolix.Services.IServiceInfo {
        byte[] PRowid { get; set; }

        int PDaNrIntKey { get; set; }

        string PDaBez { get; set; }

        string PDaSuchbegr { get; set; }

        int PMaNr { get; set; }

        object PDaMutdat { get; set; }

        int PDaStatus { get; set; }

        object PDaAbdat { get; set; }

        object PDaBisdat { get; set; }

        int PFunkInh { get; set; }

        short PDaFaltag { get; set; }

        int PMandantKey { get; set; }

        int PModul { get; set; }

        int PDaPeriode { get; set; }

        object PLetzteVerb { get; set; }

        object PMutdatetime { get; }

        int PMutUser { get; set; }

        int PMandHerk { get; set; }

        int PZtArtNr { get; set; }

        decimal PFord { get; set; }

        decimal PVerp { get; set; }

        decimal PUeberw { get; set; }

        object PErfDatum { get; }

        int PErfUser { get; set; }

        int PObjTypNr { get; set; }

        int PZusatzInfo { get; set; }

        int PBetrifftObjTypNr { get; set; }

        string PDaMutdatFormattedStringDate { get; }

        bool PDaStatusBooleanValue { get; set; }

        string PDaStatusBooleanText { get; }

        string PDaAbdatFormattedStringDate { get; }

        string PDaBisdatFormattedStringDate { get; }

        string PLetzteVerbFormattedStringDate { get; }

        string PMutdatetimeFormattedStringDate { get; }

        string PMutUserNameVorname { get; }

        string PErfDatumFormattedStringDate { get; }

        string PErfUserNameVorname { get; }

        bool PZusatzInfoBooleanValue { get; set; }

        string PDaPeriodeText { get; set; }

        string PMaNrText { get; set; }

        string PZtArtNrText { get; set; }

        void FillKey(int pPDaNrIntKey, int pPMandantKey);

        bool ReloadFromDB();
    }
    /// <summary>Basis-Interface für das Geschäftsobjekt Dauerauftrag</summary> 
    public interface IKODauerAuftrSetBase : Ch.Norrolix.Services.IServiceInfoSet {
        int PCount { get; }

        Janus.Windows.GridEX.GridEXColumn PColPRowid { get; }

        Janus.Windows.GridEX.GridEXColumn PColPDaNrIntKey { get; }

        Janus.Windows.GridEX.GridEXColumn PColPDaBez { get; }

        Janus.Windows.GridEX.GridEXColumn PColPDaSuchbegr { get; }

        Janus.Windows.GridEX.GridEXColumn PColPMaNr { get; }

        Janus.Windows.GridEX.GridEXColumn PColPDaMutdat { get; }

        Janus.Windows.GridEX.GridEXColumn PColPDaStatus { get; }

        Janus.Windows.GridEX.GridEXColumn PColPDaAbdat { get; }

        Janus.Windows.GridEX.GridEXColumn PColPDaBisdat { get; }

        Janus.Windows.GridEX.GridEXColumn PColPFunkInh { get; }

        Janus.Windows.GridEX.GridEXColumn PColPDaFaltag { get; }

        Janus.Windows.GridEX.GridEXColumn PColPMandantKey { get; }

        Janus.Windows.GridEX.GridEXColumn PColPModul { get; }

        Janus.Windows.GridEX.GridEXColumn PColPDaPeriode { get; }

        Janus.Windows.GridEX.GridEXColumn PColPLetzteVerb { get; }

        Janus.Windows.GridEX.GridEXColumn PColPMutdatetime { get; }

        Janus.Windows.GridEX.GridEXColumn PColPMutUser { get; }

        Janus.Windows.GridEX.GridEXColumn PColPMandHerk { get; }

        Janus.Windows.GridEX.GridEXColumn PColPZtArtNr { get; }

        Janus.Windows.GridEX.GridEXColumn PColPFord { get; }

        Janus.Windows.GridEX.GridEXColumn PColPVerp { get; }

        Janus.Windows.GridEX.GridEXColumn PColPUeberw { get; }

        Janus.Windows.GridEX.GridEXColumn PColPErfDatum { get; }

        Janus.Windows.GridEX.GridEXColumn PColPErfUser { get; }

        Janus.Windows.GridEX.GridEXColumn PColPObjTypNr { get; }

        Janus.Windows.GridEX.GridEXColumn PColPZusatzInfo { get; }

        Janus.Windows.GridEX.GridEXColumn PColPBetrifftObjTypNr { get; }

        Janus.Windows.GridEX.GridEXColumn PColPDaStatusCheckBox { get; }

        Janus.Windows.GridEX.GridEXColumn PColPDaStatusBooleanText { get; }

        Janus.Windows.GridEX.GridEXColumn PColPMutUserNameVorname { get; }

        Janus.Windows.GridEX.GridEXColumn PColPErfUserNameVorname { get; }

        Janus.Windows.GridEX.GridEXColumn PColPZusatzInfoCheckBox { get; }

        Janus.Windows.GridEX.GridEXColumn PColPDaPeriodeText { get; }

        Janus.Windows.GridEX.GridEXColumn PColPMaNrText { get; }

        Janus.Windows.GridEX.GridEXColumn PColPZtArtNrText { get; }
    }
}
