/*
 * Exposes three read-only Janus GridEX columns for a set of records shown in a grid.
 */
using Janus.Windows.GridEX;

namespace Ch.Norrolix.Services
{
    public interface IServiceInfoSet
    {
        GridEXColumn PColPIsToDelete { get; }
        GridEXColumn PColPIsViewSelected { get; }
        GridEXColumn PColPHasTermineOrAufgabenVerweis { get; }
    }
}
