/*
 * Checks how the service gateways behave when the module behind them is not loaded. They report no
 * connection, return empty lists, and hand back dummies or the start info they were given.
 * ISServices.StartUseCase routes a use case by the prefix of its name. One test changes the shared
 * login to save a layout and restores it in finally.
 */
using System;
using System.IO;
using Ch.Norrolix.Services;
using Ch.QuaroRa;
using Xunit;

namespace Enterprise.Tests.Services
{
    public class ServicesGatewayTests
    {
        [Fact]
        public void GatewayWithoutItsModuleAnswersNeutralValues()
        {
            Assert.False(FDServices.PConnected);
            Assert.Empty(FDServices.GetAllThemen());
            Assert.Empty(FDServices.GetVerlaufForPartner(new IGKeyInt(1000, 5)));
        }

        [Fact]
        public void CreatorWithoutItsModuleHandsBackADummyOfTheInterface()
        {
            IPDDokTyp dokTyp = IPDServiceCreator.CreateIPDDokTyp();

            Assert.NotNull(dokTyp);
            Assert.IsAssignableFrom<IPDDokTypBase>(dokTyp);
        }

        [Fact]
        public void StartUseCaseDispatchesByPrefix()
        {
            UseCaseStartInfo rp = new UseCaseStartInfo(IGUseCaseName.RP_CrystalReportDrucken_Print, ProcessTyp.Print);
            // PRINT1 carries no prefix that StartUseCase routes on. It therefore gets a new start
            // info named None back, not its own.
            UseCaseStartInfo unknown = new UseCaseStartInfo(IGUseCaseName.PRINT1, ProcessTyp.Print);

            // RP goes to RPServices, which hands the start info back while no report module runs.
            Assert.Same(rp, ISServices.StartUseCase(null, rp, new DataInterface()));
            UseCaseStartInfo none = ISServices.StartUseCase(null, unknown, new DataInterface());
            Assert.NotSame(unknown, none);
            Assert.Equal(IGUseCaseName.None, none.PUseCaseName);
        }

        [Fact]
        public void StartUseCaseOfKOWithoutItsModuleHandsTheStartInfoBack()
        {
            UseCaseStartInfo ko = new UseCaseStartInfo(IGUseCaseName.KO_KostenkontrolleKostendach_New, ProcessTyp.New);
            Assert.Same(ko, ISServices.StartUseCase(null, ko, new DataInterface()));
        }

        [Fact]
        public void InsuranceContractAndItsSubApplicationAreTwoApplications()
        {
            // The sub-application is its own enum value with its own name and its own menu info,
            // not an alias of PD_VersVertrag.
            ApplInfo sub = ISServices.GetApplicationInfo(IGApplName.PD_VersVertragSubAppl);

            Assert.NotEqual(IGApplName.PD_VersVertrag, sub.PApplName);
            Assert.Equal("PD_VersVertragSubAppl", sub.PApplName.ToString());
            Assert.Equal("PD_VersVertrag", IGApplName.PD_VersVertrag.ToString());
            Assert.NotNull(sub.PMenuInfo);
        }

        [Fact]
        public void GatewayWithoutItsModuleKeepsALayoutOfANewLoginInTheUsersFolder()
        {
            string login = LoginUser.PUserInfo.PLogin;
            // A GUID in the login gives a folder that no earlier run can have left behind, so the
            // read can only find this test's layout.
            string newLogin = "Layout" + Guid.NewGuid().ToString("N");
            LoginUser.PUserInfo.PLogin = newLogin;
            try
            {
                Assert.False(IHServices.PConnected);
                IHServices.SaveControlRestoreInfo(ControlRestoreInfo.CtrlType.UiPanelManager, "Panels", "<Layout />");
                // TrimEnd allows the stored layout to come back with trailing whitespace.
                Assert.Equal("<Layout />", IHServices.GetControlRestoreInfo(ControlRestoreInfo.CtrlType.UiPanelManager, "Panels").TrimEnd());
            }
            finally
            {
                LoginUser.PUserInfo.PLogin = login;
                // This is the folder the layout went into: the user's application-data folder plus
                // the login. Deleting it undoes the save.
                string folder = Path.Combine(ConfigurationBase.PInstance.PUserApplicationDataFolder.FullName, newLogin);
                if (Directory.Exists(folder))
                    Directory.Delete(folder, true);
            }
        }
    }
}
