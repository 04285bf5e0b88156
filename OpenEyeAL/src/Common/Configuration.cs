/*
 * Keeps one shared Configuration, created on the first read of PInstance by the private
 * constructor, which passes RuntimeInfoIG.PDDBType and PDDBConn to ConfigurationBase.
 */
using System.Configuration;

namespace Ch.Norrolix.OpenEyeAL.Common
{
    public class Configuration : Ch.QuaroRa.ConfigurationBase
    {
        private static Configuration configuration = null;
        private Configuration()
            : base(Ch.QuaroRa.RuntimeInfoIG.PDDBType, Ch.QuaroRa.RuntimeInfoIG.PDDBConn)
        {

        }
              
        public static Configuration PInstance
        {
            get
            {
                // Only the first read runs the constructor, so the instance is built from the
                // PDDBType and PDDBConn values present at that moment.
                if (configuration == null)
                {
                    configuration = new Ch.Norrolix.OpenEyeAL.Common.Configuration();
                }
                return configuration;
            }
        }

       
    }
}
