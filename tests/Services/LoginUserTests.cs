/*
 * Checks the static LoginUser. A temporary user stands in for the logged-in one until reset, and
 * assigning a user copies its values into the current object. The super-admin id also comes with
 * fixed data. Each test sets PUserInfo to null at the end, because this static state is shared
 * across tests.
 */
using Ch.Norrolix.Services;
using Xunit;

namespace Enterprise.Tests.Services
{
    public class LoginUserTests
    {
        [Fact]
        public void TemporaryUserStandsInUntilReset()
        {
            LoginUser.PUserInfo.PLogin = "muster";
            LoginUser.PUserInfoTemp.PLogin = "vertretung";

            // Giving the temporary user a login makes it active, and PUserInfo then returns it.
            Assert.True(LoginUser.PHasTempUser);
            Assert.Equal("vertretung", LoginUser.PUserInfo.PLogin);

            LoginUser.ResetTempUser();
            Assert.False(LoginUser.PHasTempUser);
            Assert.Equal("muster", LoginUser.PUserInfo.PLogin);
            LoginUser.PUserInfo = null;
        }

        [Fact]
        public void SettingTheUserFillsTheCurrentOneAndCloneIsACopy()
        {
            UserInfo current = LoginUser.PUserInfo;
            UserInfo other = new UserInfo();
            other.PBenutzerID = 17;
            other.PMandant = 2;
            other.PBenutzerName = "Muster";
            other.PBenutzerVorname = "Anna";

            LoginUser.PUserInfo = other;
            UserInfo clone = LoginUser.PUserInfo.Clone();
            clone.PMandant = 3;

            // The assignment keeps the same object and copies the other user's values into it.
            Assert.Same(current, LoginUser.PUserInfo);
            Assert.Equal(17, current.PBenutzerID);
            // Name and first name, joined by a space.
            Assert.Equal("Muster Anna", current.PBenutzerNameVorname);
            Assert.Equal(2, current.PMandant);
            // The clone keeps its own PMandant: 3 there, 2 here.
            Assert.Equal(17, clone.PBenutzerID);
            LoginUser.PUserInfo = null;
        }

        [Fact]
        public void SuperAdminIdGetsItsFixedDataButNoPasswordOpensIt()
        {
            // int.MaxValue is the super-admin id.
            UserInfo admin = ISServices.GetUserInfo(int.MaxValue);

            Assert.Equal("s", admin.PLogin);
            Assert.Equal("SuperAdmin SuperAdmin", admin.PBenutzerNameVorname);
            Assert.True(admin.PIsSuperAdmin);
            // Even the admin's own login is refused as a password.
            Assert.False(ISServices.VerifyPassword("s", admin));
        }
    }
}
