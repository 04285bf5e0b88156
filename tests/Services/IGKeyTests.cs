/*
 * Round-trips keys through XML: a single key via IGKeyBase.GetFromXml, and a DataInterface of keys
 * via DataInterface.GetFrom. It also checks that AddDistinct on an IGKeyCollection drops
 * duplicates.
 */
using Ch.Norrolix.Services;
using Xunit;

namespace Enterprise.Tests.Services
{
    public class IGKeyTests
    {
        [Fact]
        public void KeyComesBackFromItsXmlWithTypeObjectTypeValueAndFlags()
        {
            // Object type 1509 with key values 7 and 2, as the asserts read them back.
            IGKeyIntInt key = new IGKeyIntInt(1509, 7, 2);
            key.PProcessTyp = ProcessTyp.Update;
            key.PIsRefreshKey = true;

            IGKeyBase loaded = IGKeyBase.GetFromXml(key.ToXml());

            // The base-typed result is an IGKeyIntInt again.
            IGKeyIntInt back = Assert.IsType<IGKeyIntInt>(loaded);
            Assert.Equal(1509, back.PObjectTyp);
            Assert.Equal(7, back.PKey1);
            Assert.Equal(2, back.PKey2);
            Assert.Equal(ProcessTyp.Update, back.PProcessTyp);
            Assert.True(back.PIsRefreshKey);
        }

        [Fact]
        public void CollectionComesBackFromXmlInOrderAndAnswersFirstAndLastByObjectType()
        {
            DataInterface di = new DataInterface();
            di.AddKey(new IGKeyInt(1500, 1));
            di.AddKey(new IGKeyString(1507, "3000;00"));
            // Two int keys of type 1500 sit around a string key, so the first and last lookups
            // differ.
            di.AddKey(new IGKeyInt(1500, 2));

            DataInterface back = DataInterface.GetFrom(di.ToXml());

            Assert.Equal(3, back.PKeys.Count);
            Assert.Equal(1, back.GetFirstIGKeyInt(1500).PKey);
            Assert.Equal(2, back.GetLastIGKeyInt(1500).PKey);
            Assert.Equal("3000;00", back.GetLastIGKeyString(1507).PKey);
            // Type 1507 holds only a string key, so the int lookup gives null.
            Assert.Null(back.GetLastIGKeyInt(1507));
        }

        [Fact]
        public void AddDistinctKeepsOneKeyPerTypeAndValues()
        {
            IGKeyCollection keys = new IGKeyCollection();
            keys.AddDistinct(new IGKeyInt(1500, 4));
            // The same type and value is kept once; a new value adds a second key.
            keys.AddDistinct(new IGKeyInt(1500, 4));
            keys.AddDistinct(new IGKeyInt(1500, 5));

            Assert.Equal(2, keys.Count);
        }
    }
}
