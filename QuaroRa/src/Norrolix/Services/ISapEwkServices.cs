/*
 * Adds to IServicesInterface one call that takes an action code, a string and two object-typed
 * values, and returns a string.
 */
using System.Windows.Forms;

namespace Ch.Norrolix.Services
{
    public interface ISapEwkServices : IServicesInterface
    {
        string SapCallSetSozialHelp(int pAction, string pKlientNrExt, object pFallaufnahme, object pFallende);
    }
}
