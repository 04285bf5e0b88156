/*
 * Assigns fixed numeric IDs to the application products; the explicit values, not the order in the
 * source, define each member.
 */
namespace Ch.QuaroRa
{
    /// <summary>
    /// Produkt-IDs der Applikationen
    /// </summary>
    public enum ProduktID
    {
        /// <summary>
        /// general sits far outside the running numbers, and unknown, being 0, is what an unset
        /// ProduktID holds.
        /// </summary>
        general = 99999,
        unknown = 0,
        eCasePM = 1,
        eCaseFM = 2,
        eCaseAI = 3,
        BOB = 4,
        Schuldensanierung = 5,
        Praesenz = 6,
        Tutoris = 7,
        TutorisNET = 8,
        ExOpenEye = 9,
        Zemis = 10,
        eAsyl = 11,
        SozialhilfeAbrechnung = 12,
        Leistungsvereinbarung = 14,
        Personaleinsatzplanung = 15,
        InboxToDossier = 16,
        Steuerbescheinigung = 17,
        TutorisExportImport = 18,
        MigrationsTool = 19,
        ProzessLog = 20,
        Kursverwaltung = 21,
        NorrolixCRMGui = 22,
        OpferhilfeStatistik = 23,
        ECaseNet = 24,
        NorrolixBuilder = 25,
        Belegung = 26
    }
}
