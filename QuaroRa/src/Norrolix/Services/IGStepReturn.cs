namespace Ch.Norrolix.Services
{
    /// <summary>
    /// Identifikation der Schritte des Progremmablaufs
    /// </summary>
    public enum IGStepReturn
    {
        /// <summary>
        /// Step identifiers are numbered in gaps of 10, so new steps can be inserted between
        /// existing ones without renumbering.
        /// </summary>
        None = 0,
        Auswahl = 10,
        Loop = 20,
        DossierAuswahl = 100,
        RepService = 120,
        PartnerKlientDialog = 130,
    }
}
