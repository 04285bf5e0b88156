/*
 * IServices reports connection state, refreshes, and registers a service interface, which itself
 * needs only a parameterless Refresh.
 */
using System.Windows.Forms;

namespace Ch.Norrolix.Services
{
    public interface IServices
    {
        bool PConnected { get; }
        bool Refresh();
        void RegisterService(IServicesInterface pServiceInterface);
        /// <summary>
        /// Takes no argument, so callers cannot name which registered interface it removes.
        /// </summary>
        void UnRegisterService();
    }

    public interface IServicesInterface
    {
        void Refresh();
    }
}
