/*
 * Extends IServicesInterface with RunTest, which returns a bool.
 */
using System.Windows.Forms;
namespace Ch.Norrolix.Services
{
    public interface IRTServices : IServicesInterface
    {
        bool RunTest();
    }
}
