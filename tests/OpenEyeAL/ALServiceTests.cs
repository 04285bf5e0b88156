using System;
using System.IO;
using Ch.Norrolix.DBLayer;
using Ch.Norrolix.OpenEyeAL.Common;
using Ch.Norrolix.OpenEyeAL.DbObjects;
using Ch.Norrolix.Services;
using Ch.QuaroRa;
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
    
        [Fact]
        public void TheSubOrgUnitsAreTheUnitsUnderTheGivenOneOfTheSameClient()
        {
            // The name passed is the prefix plus the first 12 hex digits of a new GUID, so each
            // run gets a distinct name.
            ALDataBaseHandler handler = ALStandIn.NewHandler("OS" + Guid.NewGuid().ToString("N").Substring(0, 12));
            DataBaseFactory.ExecuteCommand(handler, "insert into ORGA_STRUKTUR (OS_NR, OS_UEBG_NR, MANDANT) values (1, 0, 0)");
            DataBaseFactory.ExecuteCommand(handler, "insert into ORGA_STRUKTUR (OS_NR, OS_UEBG_NR, MANDANT) values (2, 1, 0)");
            DataBaseFactory.ExecuteCommand(handler, "insert into ORGA_STRUKTUR (OS_NR, OS_UEBG_NR, MANDANT) values (3, 2, 0)");
            // Unit 2 is under 1 with client 0 and matches. Unit 3 is under 2, not 1. Unit 4 is
            // under 1 but has client 1. So only 2 is expected.
            DataBaseFactory.ExecuteCommand(handler, "insert into ORGA_STRUKTUR (OS_NR, OS_UEBG_NR, MANDANT) values (4, 1, 1)");
            // Cleared after the inserts so that cached results from an earlier test cannot hide
            // the new rows.
            ALOrgaStrukturBase.ClearCache();
            // The program's database is the module's one (its single connection), the module is
            // loaded from bin/.
            RuntimeInfoIG.SetAktDBConnExtension("", RuntimeInfoIG.PDDBConn, false, true);
            ConfigurationBase.PInstance.PProdFolder = new DirectoryInfo(Path.GetDirectoryName(typeof(ALServiceInterface).Assembly.Location));
            try
            {
                IALOrgaStruktur[] sub = ALServices.GetSubOrgaStrukturen(1, 0);
                Assert.Single(sub);
                Assert.Equal(2, ((ALOrgaStruktur)sub[0]).POsNrKey);
            }
            finally
            {
                ConfigurationBase.PInstance.PProdFolder = null;
                RuntimeInfoIG.ResetTempConnection();
            }
        }

        [Fact]
        public void FunctionsForTheUsersClientAreHisFunctionsUnderThatClient()
        {
            ALDataBaseHandler handler = ALStandIn.NewHandler("FI" + Guid.NewGuid().ToString("N").Substring(0, 12));
            // User 77 holds function 10 under client 0 and function 11 under client 1; with client
            // 1 set below, only 11 is expected.
            DataBaseFactory.ExecuteCommand(handler, "insert into FUNKTIONSINHABER (FI_NR, FI_PA_NR, FI_FUNK_NR, MANDANT, MODUL) values (1, 77, 10, 0, 0)");
            DataBaseFactory.ExecuteCommand(handler, "insert into FUNKTIONSINHABER (FI_NR, FI_PA_NR, FI_FUNK_NR, MANDANT, MODUL) values (2, 77, 11, 1, 0)");
            RuntimeInfoIG.SetAktDBConnExtension("", RuntimeInfoIG.PDDBConn, false, true);
            ConfigurationBase.PInstance.PProdFolder = new DirectoryInfo(Path.GetDirectoryName(typeof(ALServiceInterface).Assembly.Location));
            try
            {
                UserInfo user = LoginUser.PUserInfo.Clone();
                user.PBenutzerID = 77;
                // The client chosen here decides which of the two rows the query returns.
                user.PMandant = 1;
                TutorisFunction[] functions = ALServices.GetTutorisFunctionsForUserMand(user);
                Assert.Single(functions);
                Assert.Equal(11, functions[0].PId);
            }
            finally
            {
                ConfigurationBase.PInstance.PProdFolder = null;
                RuntimeInfoIG.ResetTempConnection();
            }
        }
    }
}
