/*
 * Adds only a record count to the grid columns of IServiceInfoSet.
 */
using Ch.Norrolix.DBLayer;
using static Ch.Norrolix.DBLayer.Entity;

namespace Ch.Norrolix.Services
{
    public interface ITSObjectRecentSetBase : IServiceInfoSet
    {
        int PCount { get; }
    }
}
