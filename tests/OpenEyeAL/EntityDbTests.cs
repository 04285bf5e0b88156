using System;
using Ch.Norrolix.DBLayer;
using Ch.Norrolix.OpenEyeAL.DbObjects;
using Ch.QuaroRa;
using Xunit;

namespace Enterprise.Tests.OpenEyeAL
{
    /// <summary>
    /// A module entity through its own Save, GetById and SQL (ALStoredProcCallBase) against the SQL
    /// Server stand-in that .ci/test starts. The module's ALDataBaseHandler reads its connection from
    /// the keys OpenEyeDBConnection and OpenEyeDataBaseType (RuntimeInfoIG.PDDBConn/PDDBType).
    /// </summary>
    public class EntityDbTests
    {
        private static readonly string CDatabase = "AL" + Guid.NewGuid().ToString("N").Substring(0, 12);

        private static ALDataBaseHandler NewHandler()
        {
            string server = Environment.GetEnvironmentVariable("SQLSERVER_STANDIN");
            Assert.False(string.IsNullOrEmpty(server), "SQLSERVER_STANDIN is not set (.ci/test starts the stand-in)");
            ConfigurationBase.SetToConfig(RuntimeInfoIG.PDDBConn, string.Format("Data Source={0};Initial Catalog={1};User ID=sa;Password=sa", server, CDatabase));
            ConfigurationBase.SetToConfig(RuntimeInfoIG.PDDBType, "mssql");
            return new ALDataBaseHandler();
        }

        [Fact]
        public void PostLaenderCodeIsCreatedReadUpdatedUnderTheRowidCheckAndDeleted()
        {
            ALDataBaseHandler handler = NewHandler();
            // The table as the entity's insert, update and RefTime SQL (ALe0116*) use it.
            DataBaseFactory.ExecuteCommand(handler, "create table PostLaenderCodes (LandCodeID int not null, LandCode varchar(10) not null primary key,"
                + " LandTextID int not null, PLZCheck bit not null, PLZFormatCheck bit not null, PLZFormat varchar(50) null,"
                + " CUser int not null, CDate datetime not null, MUser int not null, MDate datetime not null, RowID timestamp not null)");

            ALPostLaenderCode neu = new ALPostLaenderCode();
            neu.Fill(1, "CH", 7, 1, 1);
            neu.PPLZFormat = "9999";
            Assert.Equal(1, neu.Save(handler));
            Assert.False(neu.PIsNew);
            Assert.Equal(8, neu.PRowID.Length);

            ALPostLaenderCodeBase.ClearCache();
            ALPostLaenderCode gelesen = ALPostLaenderCodeBase.GetById(handler, "ch");
            Assert.NotNull(gelesen);
            Assert.Equal(7, gelesen.PLandTextID);
            Assert.True(gelesen.PPLZFormatCheckBooleanValue);
            Assert.Equal("9999", gelesen.PPLZFormat);

            // A second copy still holding the row as it was read.
            ALPostLaenderCode veraltet = gelesen.CloneEntity(false);
            veraltet.PIsNew = false;
            veraltet.PRowID = gelesen.PRowID;

            gelesen.PPLZFormat = "99999";
            Assert.Equal(1, gelesen.Save(handler));
            Assert.NotEqual(veraltet.PRowID, gelesen.PRowID);
            Assert.Equal("99999", DataBaseFactory.GetResult(handler, "select PLZFormat from PostLaenderCodes").GetString("PLZFormat", null));

            // The stale copy's update is refused by the rowid in its where clause.
            veraltet.PPLZFormat = "0000";
            Assert.ThrowsAny<Exception>(() => veraltet.Save(handler));
            Assert.Equal("99999", DataBaseFactory.GetResult(handler, "select PLZFormat from PostLaenderCodes").GetString("PLZFormat", null));

            gelesen.PIsToDelete = true;
            Assert.Equal(1, gelesen.Save(handler));
            Assert.Equal(0, DataBaseFactory.GetScalar(handler, "select count(*) from PostLaenderCodes"));
        }
    }
}
