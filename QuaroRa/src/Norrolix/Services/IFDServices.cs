/*
 * Declares services around IFDThema and IFDVerlauf. It looks up themes by object type, by ID or
 * all together, and lists IFDVerlauf entries for a PDKeyVersion or an IGKeyInt. It also opens or
 * creates entries from a DataInterface and runs a batch job that reports through a ProgressBarIG.
 */
namespace Ch.Norrolix.Services
{
    public interface IFDServices : IServicesInterface
    {
        IFDThema[] GetThemenForObjTyp(int pObjTyp);
        IFDThema[] GetAllThemen();
        IFDThema GetThema(int pThemaID);
        IFDVerlauf[] GetVerlaufForDossier(PDKeyVersion pKey);
        IFDVerlauf[] GetVerlaufForPartner(Ch.Norrolix.Services.IGKeyInt pKey);
        void ShowNotiz(DataInterface pDataInterface);
        void ShowEreignis(DataInterface pDataInterface);
        void ShowPhase(DataInterface pDataInterface);
        void CreateVerlauf(DataInterface pDataInterface);
        void CreateEreignis(DataInterface pDataInterface);
        void CreateSearchableText(Ch.Norrolix.Windows.Common.ProgressBarIG pProgBar, bool pOnlyNotFilled);
    }
}
