/*
 * Checks how IGCache stores and hands out TestPerson entities depending on its cache type. Each
 * test builds an entity that looks loaded, adds it with AddEntity and looks it up by its key as a
 * string.
 */
using Ch.Norrolix.DBLayer;
using Xunit;

namespace Enterprise.Tests.DBLayer
{
    public class IGCacheTests
    {
        /// <summary>
        /// Sets key and name, marks the entity as not new and clears its dirty state, so it looks
        /// freshly loaded.
        /// </summary>
        private static TestPerson Person(int pID, string pName)
        {
            TestPerson person = new TestPerson();
            person.PIDKey = pID;
            person.PName = pName;
            person.PIsNew = false;
            person.ResetIsDirty();
            return person;
        }

        [Fact]
        public void EntityCacheUnderAnEntitysSpellingHandsOutTheCachedInstance()
        {
            // LRU is how one entity base names the entity cache.
            IGCache cache = new IGCache(typeof(TestPerson), typeof(TestPersonSet), IGCache.IGCacheTyp.LRU, 500, false);
            TestPerson person = Person(1, "Muster");
            cache.AddEntity(person);

            Assert.Equal(IGCache.IGCacheTyp.EntityCache, cache.PCacheType);
            // The entity cache must return the very object that was added, found by key 1 given as
            // "1".
            Assert.Same(person, cache.GetEntity("1", false));
        }

        [Fact]
        public void TimeCacheHandsOutACopy()
        {
            IGCache cache = new IGCache(typeof(TestPerson), typeof(TestPersonSet), IGCache.IGCacheTyp.AbsoluteExpiration, 500, false);
            TestPerson person = Person(1, "Muster");
            cache.AddEntity(person);

            TestPerson cached = (TestPerson)cache.GetEntity("1", false);
            // The time-based cache returns a separate object that carries the same name.
            Assert.NotSame(person, cached);
            Assert.Equal("Muster", cached.PName);
        }

        [Fact]
        public void SaveProtectedEntityIsNotCached()
        {
            IGCache cache = new IGCache(typeof(TestPerson), typeof(TestPersonSet), IGCache.IGCacheTyp.EntityCache, 500, false);
            TestPerson person = Person(1, "Muster");
            // DELETED goes in; the entity then reports ObjectDeleted as its reason and counts as
            // save-protected.
            person.SetSaveProtected(Entity.ProtectReason.DELETED);
            cache.AddEntity(person);

            Assert.Equal(Entity.ProtectReason.ObjectDeleted, person.PProtectReason);
            Assert.True(person.PIsSaveProtected);
            // A save-protected entity is not stored, so the lookup returns null.
            Assert.Null(cache.GetEntity("1", false));
        }

        [Fact]
        public void NoCacheKeepsNothing()
        {
            IGCache cache = new IGCache(typeof(TestPerson), typeof(TestPersonSet), IGCache.IGCacheTyp.NoCache, 500, false);
            cache.AddEntity(Person(1, "Muster"));
            // NoCache drops the added entity, so the lookup returns null.
            Assert.Null(cache.GetEntity("1", false));
        }
    }
}
