/*
 * Subclass of DataBaseHandler whose constructor records its own type and assigns the shared
 * Common.Configuration instance as its configuration.
 */
using Ch.Norrolix.OpenEyeAL.Common;
using Ch.Norrolix.DBLayer;

namespace Ch.Norrolix.OpenEyeAL.DbObjects
{
    public class ALDataBaseHandler : DataBaseHandler
    {
        public ALDataBaseHandler()
        {
            PCurrentDbHandlerType = typeof(ALDataBaseHandler);

            PConfigurationBase = Common.Configuration.PInstance;
        } 
    }
}
