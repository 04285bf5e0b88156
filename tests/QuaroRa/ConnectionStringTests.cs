/*
 * Checks ConnectionStringHandler on a SQL Server style connection string with the kind "mssql":
 * the server, catalog and user parts are read back, and the crypted form round-trips the password.
 */
using Ch.QuaroRa;
using Xunit;

namespace Enterprise.Tests.QuaroRa
{
    public class ConnectionStringTests
    {
        [Fact]
        public void PartsOfTheConnectionStringAreRead()
        {
            ConnectionStringHandler handler = new ConnectionStringHandler("Data Source=localhost;Initial Catalog=Norrolix;User ID=sa;Password=pw1", "mssql");
            Assert.Equal("localhost", handler.PServer);
            Assert.Equal("Norrolix", handler.PDatabase);
            Assert.Equal("sa", handler.PUser);
            Assert.True(handler.PIsMSSql);
        }

        [Fact]
        public void TheCryptedFormHidesThePasswordAndGivesItBack()
        {
            ConnectionStringHandler handler = new ConnectionStringHandler("Data Source=localhost;Initial Catalog=Norrolix;User ID=sa;Password=pw1", "mssql");
            string saved = handler.PConnectionStringCrypted;
            Assert.DoesNotContain("pw1", saved);
            // A second handler parses the crypted string, so the password comes back here only if
            // decrypting undoes what PConnectionStringCrypted did.
            Assert.Equal("pw1", new ConnectionStringHandler(saved, "mssql").PPasswordDeCrypted);
        }
    }
}
