/*
 * Saves a user's settings through UserConfigHandler and reads them back with a second handler for
 * the same user and file name, both given an empty DataSet and no init key. The login carries a
 * new GUID, so no settings exist for it yet, which is why CanRead starts out false.
 */
using System.Data;
using Ch.Norrolix.Services;
using Ch.QuaroRa;
using Xunit;

namespace Enterprise.Tests.QuaroRa
{
    public class UserConfigTests
    {
        [Fact]
        public void UserSettingsAreSavedAndReadAgainWithoutDatabase()
        {
            UserInfo user = new UserInfo();
            user.PLogin = "tester_" + System.Guid.NewGuid().ToString("N");
            user.PBenutzerID = 4711;
            UserConfigHandler handler = new UserConfigHandler(user, "TestSettings.xml", new DataSet(), IALInitInfoServBase.InitSchluessel.None);
            try
            {
                Assert.False(handler.CanRead());
                handler.PWriter.EnsureColumn("Farbe", typeof(string));
                handler.PWriter.SetString("Farbe", "Blau");
                Assert.True(handler.Save());

                UserConfigHandler again = new UserConfigHandler(user, "TestSettings.xml", new DataSet(), IALInitInfoServBase.InitSchluessel.None);
                Assert.True(again.CanRead());
                Assert.Equal("Blau", again.PReader.GetString("Farbe"));
            }
            finally
            {
                // ResetToDefault runs in finally, so it also runs when an assert fails.
                handler.ResetToDefault();
            }
        }
    }
}
