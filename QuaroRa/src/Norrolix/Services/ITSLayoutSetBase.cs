/*
 * A layout set adds only a count to the shared grid columns.
 */
using Ch.Norrolix.DBLayer;
using static Ch.Norrolix.DBLayer.Entity;

namespace Ch.Norrolix.Services
{
    public interface ITSLayoutSetBase : IServiceInfoSet
    {
        int PCount { get; }
    }
}
