using System.Windows.Forms;
using Ch.Norrolix.Services.SappEW;
using Ch.Norrolix.Services.SappEWKlientNr;
using Ch.Norrolix.Services.SappEWRef1;
using Ch.Norrolix.Services.SappEWStatus;
using Ch.Norrolix.Services.RTServ;
namespace Ch.Norrolix.Services
{
    /// <summary>
    /// Service contract that runs a check through the registered services; the shown code gives no
    /// meaning to the result beyond true or false.
    /// </summary>
    public interface IRTServices : IServicesInterface
    {
        bool RunTest();
    }
}
