/*
 * Checks the entity layer through TestPerson and TestPersonSet: dirty tracking and undo, reloading
 * by key, enumerating a filled set, cloning, and filtering with virtual columns. Loaded builds an
 * entity as if it were read from the database. The database tests first create and fill a Person
 * table in a database from StandIn.NewDatabase.
 */
using System.Data;
using Ch.Norrolix.DBLayer;
using Ch.QuaroRa;
using Xunit;

namespace Enterprise.Tests.DBLayer
{
    public class EntityTests
    {
        /// <summary>
        /// Clearing PIsNew and the dirty state after setting the values leaves later edits as the
        /// only tracked changes.
        /// </summary>
        private static TestPerson Loaded(int pID, string pName)
        {
            TestPerson person = new TestPerson();
            person.PIDKey = pID;
            person.PName = pName;
            person.PIsNew = false;
            person.ResetIsDirty();
            return person;
        }

        [Fact]
        public void ChangingAPropertyMakesTheEntityDirtyAndUndoRestoresIt()
        {
            TestPerson person = Loaded(1, "Muster");
            Assert.False(person.PIsDirty);

            person.PName = "Meier";
            Assert.True(person.PIsDirty);

            // UndoChanges puts back the value from when the dirty state was last reset and clears
            // PIsDirty again.
            person.UndoChanges();
            Assert.Equal("Muster", person.PName);
            Assert.False(person.PIsDirty);
        }

        [Fact]
        public void ReloadFromDBReadsTheRowOfItsKey()
        {
            ConnectionStringHandler conn = StandIn.NewDatabase();
            DataBaseHandler handler = new DataBaseHandler(conn);
            DataBaseFactory.ExecuteCommand(handler, "create table Person (ID int not null primary key, Name varchar(50) null)");
            DataBaseFactory.ExecuteCommand(handler, "insert into Person (ID, Name) values (7, 'Muster')");
            // PConnection is static, so this sets the database for every TestPerson, and
            // ReloadFromDB reads through it.
            TestPerson.PConnection = conn;

            TestPerson person = new TestPerson();
            person.PIDKey = 7;
            // Only the key is set; ReloadFromDB returns true once the row with ID 7 is found, and
            // it leaves the entity neither new nor dirty.
            Assert.True(person.ReloadFromDB());
            Assert.Equal("Muster", person.PName);
            Assert.False(person.PIsNew);
            Assert.False(person.PIsDirty);
        }

        [Fact]
        public void EntitySetHandsOutTheRowsOfItsTableAsEntities()
        {
            ConnectionStringHandler conn = StandIn.NewDatabase();
            DataBaseHandler handler = new DataBaseHandler(conn);
            DataBaseFactory.ExecuteCommand(handler, "create table Person (ID int not null primary key, Name varchar(50) null)");
            DataBaseFactory.ExecuteCommand(handler, "insert into Person (ID, Name) values (1, 'Muster')");
            DataBaseFactory.ExecuteCommand(handler, "insert into Person (ID, Name) values (2, 'Meier')");

            TestPersonSet set = new TestPersonSet();
            // FillDataTable loads the rows into the set's own table; enumerating the set then
            // yields one TestPerson per row, in table order.
            DataBaseFactory.FillDataTable(handler, DataBaseFactory.CreateTextCommand(handler, "select ID, Name from Person order by ID"), set.PTable);

            Assert.Equal(2, set.PCount);
            string names = "";
            foreach (TestPerson person in set)
            {
                names += person.PIDKey + ":" + person.PName + ";";
            }
            Assert.Equal("1:Muster;2:Meier;", names);
        }

        [Fact]
        public void EditingACloneLeavesTheChangesOfTheOriginalAlone()
        {
            TestPerson person = Loaded(1, "Muster");
            person.PName = "Meier";

            TestPerson clone = (TestPerson)person.Clone();
            // Only the clone's key changes, so the original must still list just its own Name
            // change.
            clone.PIDKey = 2;

            // GetAllChanges must return one entry whose PName is the changed column, "Name".
            Assert.Equal("Name", Assert.Single(person.GetAllChanges()).PName);
        }

        [Fact]
        public void ASecondFilterWithVirtualColumnsKeepsEachRowsOwnValues()
        {
            ConnectionStringHandler conn = StandIn.NewDatabase();
            DataBaseHandler handler = new DataBaseHandler(conn);
            DataBaseFactory.ExecuteCommand(handler, "create table Person (ID int not null primary key, Name varchar(50) null)");
            DataBaseFactory.ExecuteCommand(handler, "insert into Person (ID, Name) values (1, 'Muster')");
            DataBaseFactory.ExecuteCommand(handler, "insert into Person (ID, Name) values (2, 'Meier')");

            TestPersonSet set = new TestPersonSet();
            DataBaseFactory.FillDataTable(handler, DataBaseFactory.CreateTextCommand(handler, "select ID, Name from Person order by ID"), set.PTable);
            // The first filter leaves only the Meier row; the second call, passing "Name" and
            // true, matches both rows again.
            set.SetFilter("Name = 'Meier'", "", false);
            // The rows are updated from their entities while the first filter is still set.
            set.SetFilter("Name like 'M%'", "Name", true);

            // Each row must still hold its own name after the two filters: Muster in row 0 and
            // Meier in row 1.
            Assert.Equal("Muster", set.PTable.Rows[0]["Name"]);
            Assert.Equal("Meier", set.PTable.Rows[1]["Name"]);
        }
    }
}
