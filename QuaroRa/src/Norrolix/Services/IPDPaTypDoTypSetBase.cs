/*
 * Declares the collection counterpart, which adds only a read-only PCount to IServiceInfoSet.
 */
using System.Windows.Forms;
using Janus.Windows.GridEX;

namespace Ch.Norrolix.Services
{
    public interface IPDPaTypDoTypSetBase : IServiceInfoSet
    {
        int PCount { get; }
    }
}
