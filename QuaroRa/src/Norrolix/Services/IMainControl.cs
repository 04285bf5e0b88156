/*
 * Declares two single-method contracts: LoadData returning a bool, and RefreshData.
 */
namespace Ch.Norrolix.Services
{
    public interface IMainControl
    {
        bool LoadData();
    }

    public interface IMainRefresh
    {
        void RefreshData();
    }
}
