/*
 * Defines the state shared by record types: three change-tracking flags plus read-only access to
 * their key, cache and table metadata.
 */
using Ch.Norrolix.DBLayer;
using static Ch.Norrolix.DBLayer.Entity;

namespace Ch.Norrolix.Services
{
    public interface IServiceInfo
    {
        bool PIsNew { get; set; }
        bool PIsDirty { get; set; }
        bool PIsToDelete { get; set; }
        IGKeyBase PIGKeyBase { get; }
        IGCache PIGCache { get; }
        TableInfo PTableInfo { get; }
    }
}
