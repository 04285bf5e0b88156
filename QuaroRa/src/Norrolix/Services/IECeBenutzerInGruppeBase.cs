/*
 * Describes one link between a user and a group: two int keys with a display text each, FillKey to
 * set both keys together, and ReloadFromDB.
 */
namespace Ch.Norrolix.Services
{
    public interface IECeBenutzerInGruppeBase : IServiceInfo
    {
        int PBenutzerIDKey { get; set; }
        int PGruppeIDKey { get; set; }
        string PBenutzerText { get; set; }
        string PGruppeText { get; set; }
        void FillKey(int pPBenutzerIDKey, int pPGruppeIDKey);
        bool ReloadFromDB();
    }
}
