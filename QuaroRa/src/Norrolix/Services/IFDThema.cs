/*
 * Adds two IComparer getters and CompareTo to IFDThemaBase so that lists of themes can be sorted.
 */
using System.Collections;

namespace Ch.Norrolix.Services
{
    public interface IFDThema : IFDThemaBase, IServiceInfo
    {
        IComparer GetSorterPrio();
        IComparer GetSorterStatusPrio();
        int CompareTo(object pObj);
    }
}
