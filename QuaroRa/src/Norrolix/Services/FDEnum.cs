namespace Ch.Norrolix.Services
{
    /// <summary>
    /// Mögliche zu manipulierende Felder bei Entitys von Tutoris
    /// </summary>
    public enum FDEnum
    {
        /// <summary>
        /// Values are implicit and follow declaration order: Default is 0 and the default, and None
        /// is 66. Each group starts with a bare prefix member (AI_ 1, AL_ 6, PD_ 7, TR_ 19, RP_ 20,
        /// IS_ 21, IH_ 46, KO_ 49) followed by that group's fields. None equals the number of
        /// members before it only while it stays last, so new fields belong before None. Inserting
        /// a field inside a group renumbers every member after it, which changes any integer value
        /// stored or compared elsewhere. Members with the same suffix in different groups are
        /// distinct values, for example IH_VonDatum (47) and KO_VonDatum (53).
        /// </summary>
        Default,
        /// <summary>
        /// Prefix AI
        /// </summary>
        AI_,
        /// <summary>
        /// Wird verwendet im Window AICapTyp
        /// </summary>
        AI_CapTyp,
        /// <summary>
        /// Wird verwendet im Window AICapTyp
        /// </summary>
        AI_CapCode,
        /// <summary>
        /// Wird verwendet im Window AIStatusText
        /// </summary>
        AI_StatusText,
        /// <summary>
        /// Wird verwendet im Window AIStatusObject
        /// </summary>
        AI_StatusObject,
        /// <summary>
        /// Prefix AL
        /// </summary>
        AL_,
        /// <summary>
        /// Prefix PD
        /// </summary>
        PD_,
        /// <summary>
        /// Wird verwendet im Window PDPaTypen
        /// </summary>
        PD_PaTypen,
        /// <summary>
        /// Wird verwendet im Window PDPDPartner
        /// </summary>
        PD_PDPartner,
        /// <summary>
        /// Wird verwendet im Window PDPDKlientVormFuer
        /// </summary>
        PD_PDKlientVormFuer,
        /// <summary>
        /// Wird verwendet im Window PDPDKlientWohnsitz
        /// </summary>
        PD_PDKlientWohnsitz,
        /// <summary>
        /// Wird verwendet im Window PDExportZKKlient
        /// </summary>
        PD_Export_Empfaenger,
        /// <summary>
        /// Wird verwendet im Window PDPDPartner/PDPDKlientVormFuer
        /// </summary>
        PD_PartnerTyp,
        /// <summary>
        /// Wird verwendet im Window PDParamKontoAuswahl
        /// </summary>
        PD_ParamKontoAuswahl,
        /// <summary>
        /// Wird verwendet im Window PDParamPDStatVerz
        /// </summary>
        PD_ParamPDStatVerz,
        /// <summary>
        /// Wird verwendet im Window PDParamPDBfsKatalogNr
        /// </summary>
        PD_ParamPDBfsKatalogNr,
        /// <summary>
        /// Wird verwendet im Window PDParamPDAlimenteUeb
        /// </summary>
        PD_ParamPDAlimenteUeb,
        /// <summary>
        /// Wird verwendet im Window PDPDRechBerichtNr
        /// </summary>
        PD_PDRechBerichtNr,
        /// <summary>
        /// Prefix TR
        /// </summary>
        TR_,
        /// <summary>
        /// Prefix RP
        /// </summary>
        RP_,
        /// <summary>
        /// Prefix IS
        /// </summary>
        IS_,
        /// <summary>
        /// Wird verwendet im Window ISExtModulString
        /// </summary>
        IS_ExtModulString,
        /// <summary>
        /// Wird verwendet im Window ISApplObj
        /// </summary>
        IS_ApplObj,
        /// <summary>
        /// Wird verwendet im Services/MenuVerwaltung f. neue Infoskin-View-Parameter
        /// </summary>
        IS_MenuTyp,
        /// <summary>
        /// Wird verwendet im Services/MenuVerwaltung f. neue Infoskin-View-Parameter
        /// </summary>
        IS_MGLeftKeys,
        /// <summary>
        /// Wird verwendet im Services/MenuVerwaltung f. neue Infoskin-View-Parameter
        /// </summary>
        IS_MenuGroupLeftID,
        /// <summary>
        /// Wird verwendet im Services/MenuVerwaltung f. neue Infoskin-View-Parameter
        /// </summary>
        IS_AktAppObjID,
        /// <summary>
        /// Wird verwendet im Services/MenuVerwaltung f. neue Infoskin-View-Parameter
        /// </summary>
        IS_TabPageAppObjID,
        /// <summary>
        /// Wird verwendet im Services/MenuVerwaltung f. neue Infoskin-View-Parameter
        /// </summary>
        IS_MGRightKeys,
        /// <summary>
        /// Wird im IPer Browser Launcher verwendet, um alles zu definieren woher Next Steps geholt werden sollen
        /// </summary>
        IS_NextStepsStyle,
        /// <summary>
        /// Wird verwendet im Infoskin Sample
        /// </summary>
        IS_TestData,
        /// <summary>
        /// Wird verwendet im Infoskin Sample
        /// </summary>
        IS_TestDataAusflug,
        /// <summary>
        /// Wird verwendet im Infoskin Sample
        /// </summary>
        IS_TestDataSubDetail,
        /// <summary>
        /// Wird verwendet im Infoskin Sample
        /// </summary>
        IS_TestDataView,
        /// <summary>
        /// Wird verwendet im Infoskin Sample
        /// </summary>
        IS_ClipBoard,
        /// <summary>
        /// Wird verwendet im Infoskin Client Management für die Verzeichniseingabe
        /// </summary>
        IS_WordPath,
        /// <summary>
        /// Wird verwendet im Infoskin/Korr.Aktivvierung als Korrespondenz.StatusText
        /// </summary>
        IS_Erledigt,
        /// <summary>
        /// Wird verwendet im Infoskin/Korr.Aktivvierung als Korrespondenz.StatusText
        /// </summary>
        IS_Gesendet,
        /// <summary>
        /// Wird verwendet im Infoskin/Korr.Aktivvierung als Korrespondenz.StatusText
        /// </summary>
        IS_InArbeit,
        /// <summary>
        /// Wird verwendet im Infoskin/Korr.Aktivvierung als Korrespondenz.StatusText
        /// </summary>
        IS_Erstellt,
        /// <summary>
        /// Wird verwendet im Infoskin Client Management für ShowEingang
        /// </summary>
        IS_ShowEingang,
        /// <summary>
        /// Wird verwendet im Infoskin Client Management für ShowInArbeit
        /// </summary>
        IS_ShowInArbeit,
        /// <summary>
        /// Wird verwendet im Infoskin Client Management für ShowAusgang
        /// </summary>
        IS_ShowAusgang,
        /// <summary>
        /// Wird verwendet im Infoskin Client Management für ShowArchiv
        /// </summary>
        IS_ShowArchiv,
        /// <summary>
        /// Wird verwendet im Infoskin Client Management für ShowFilter
        /// </summary>
        IS_ShowFilter,
        /// <summary>
        /// Prefix IH
        /// </summary>
        IH_,
        /// <summary>
        /// Wird verwendet im FormJournalSelection/FormJobViewer
        /// </summary>
        IH_VonDatum,
        /// <summary>
        /// Wird verwendet im FormJournalSelection/FormJobViewer
        /// </summary>
        IH_BisDatum,
        /// <summary>
        /// Prefix KO
        /// </summary>
        KO_,
        /// <summary>
        /// Wird verwendet im FormKostenkontrolleFilterSelect
        /// </summary>
        KO_KostenkontrolleSubObjTyp,
        /// <summary>
        /// Wird verwendet im FormKostenkontrolleFilterSelect
        /// </summary>
        KO_Stichtag,
        /// <summary>
        /// Wird in allen FormKostenkontrolle* verwendet
        /// </summary>
        KO_OpFordVerpDataSet,
        /// <summary>
        /// Wird verwendet im FormKostenkontrolleFilterSelect
        /// </summary>
        KO_VonDatum,
        /// <summary>
        /// Wird verwendet im FormKostenkontrolleFilterSelect
        /// </summary>
        KO_BisDatum,
        /// <summary>
        /// Wird verwendet im FormKostenkontrolleFilterSelect
        /// </summary>
        KO_InArtikelNr,
        /// <summary>
        /// Wird in allen FormKostenkontrolle* verwendet
        /// </summary>
        KO_SozialhilfeLeistung,
        /// <summary>
        /// Wird in allen FormKostenkontrolle* verwendet
        /// </summary>
        KO_Kontierungen,
        /// <summary>
        /// Kontierungsliste
        /// </summary>
        KO_KontierungListe,
        /// <summary>
        /// Grund für die Abrechnung, Zeit-, Leistungsverknüpfte
        /// </summary>
        KO_AbrechArt,
        /// <summary>
        /// (SOLA/NorrolixInterface): Wird verwendet im FormSolaFileVerarbeitungEinlesen
        /// </summary>
        KO_KostenersatzKostenpflicht,
        /// <summary>
        /// (SOLA/NorrolixInterface): Wird verwendet im FormSolaFileVerarbeitungEinlesen
        /// </summary>
        KO_KeyValuePair,
        /// <summary>
        /// (SOLA/NorrolixInterface): Wird verwendet im FormSolaFileVerarbeitungEinlesen
        /// </summary>
        KO_BuchStatus,
        /// <summary>
        /// (SOLA/NorrolixInterface): Wird verwendet im FormSolaFileVerarbeitungEinlesen
        /// </summary>
        KO_OffenFordVerp,
        /// <summary>
        /// Wird in allen FormKostenkontrolle* verwendet
        /// </summary>
        KO_FibuNrInt,
        /// <summary>
        /// (SOLA/NorrolixInterface): Wird verwendet im FormSolaFileVerarbeitung
        /// </summary>
        KO_RueckFordBemuehNr,
        /// <summary>
        /// Letztes Element => Anzahl der möglichen Felder
        /// </summary>
        None
    }
}
