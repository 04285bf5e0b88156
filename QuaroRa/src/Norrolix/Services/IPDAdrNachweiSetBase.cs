/*
 * Declares a set contract that adds only a read-only PCount to IServiceInfoSet.
 */
using System.Windows.Forms;

namespace Ch.Norrolix.Services
{
    public interface IPDAdrNachweiSetBase : IServiceInfoSet
    {
        int PCount { get; }
    }
}
