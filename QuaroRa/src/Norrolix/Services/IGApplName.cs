namespace Ch.Norrolix.Services
{
    /// <summary>
    /// Applikationsname für den Proessmanager bzw. NorroLix
    /// </summary>
    public enum IGApplName
    {
        /// <summary>
        /// Values are grouped by prefix in blocks of hundreds, for example KO 400 to 406 and PD 500
        /// to 527. Keep the existing numbers, since callers may compare or store them.
        /// </summary>
        None = 0,
        IH_Help = 100,
        DM_Demo = 200,
        DM_Bankkonto = 201,
        DM_Person = 202,
        FD_VerlaufPhase = 300,
        KO_KostenKontrolle = 400,
        KO_KostenkontrolleAbtretungZessionSubAppl = 401,
        KO_KostenkontrolleKostendachSubAppl = 402,
        KO_KostenkontrolleKostengutspracheSubAppl = 403,
        KO_KostenkontrolleRueckstellungSubAppl = 404,
        KO_KostenkontrolleSubAppl = 405,
        KO_Rueckerstatt = 406,
        PD_Abklaerung = 500,
        PD_AbklaerungSubAppl = 501,
        PD_ArbeitsVertrag = 502,
        PD_ArbeitsvertragSubAppl = 503,
        PD_ASVSMeldung = 504,
        PD_AuflagenAnordnungen = 505,
        PD_AuflAnordnungenSubAppl = 506,
        PD_Dossier = 507,
        PD_DossierFlip = 508,
        PD_MietVertrag = 509,
        PD_MietVertragSubAppl = 510,
        PD_Partner = 511,
        PD_Passationen = 512,
        PD_PassationSubAppl = 513,
        PD_Pflegeplatz = 514,
        PD_PflegeplatzSubAppl = 515,
        PD_Rechtsdienst = 516,
        PD_RueckerstattSubAppl = 517,
        PD_SozialVersicherung = 518,
        PD_SozialVersSubAppl = 519,
        PD_Vermoegen = 520,
        PD_VermoegenSubAppl = 521,
        PD_VersVertrag = 522,
        PD_VersVertragSubAppl = 527,
        PD_ZielEvaluationSubAppl = 523,
        PD_ZielvereinbarungEvaluation = 524,
        PD_Dokumente = 525,
        PD_Unterstuetzung = 526,
        RP_CrystalReport = 600,
    }
}
