using Ch.Norrolix.OpenEyeAL.DbObjects;
using Ch.Norrolix.Services;
using Xunit;

namespace Enterprise.Tests.OpenEyeAL
{
    public class ALServiceTests
    {
        [Fact]
        public void ServiceCreatorFindsTheModuleClassesByName()
        {
            IALPostleitzahl lPlz = IALServiceCreator.CreateIALPostleitzahl();
            IALOrgaStruktur lOrga = IALServiceCreator.CreateIALOrgaStruktur();

            Assert.IsType<ALPostleitzahl>(lPlz);
            Assert.IsType<ALOrgaStruktur>(lOrga);
        }
    }
}
