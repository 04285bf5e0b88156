/*
 * Extends IFDVerlaufBase with one action, ShowVerlaufUebersicht.
 */
namespace Ch.Norrolix.Services
{
    public interface IFDVerlauf : IFDVerlaufBase, IServiceInfo
    {
        void ShowVerlaufUebersicht();
    }
}
