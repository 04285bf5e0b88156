/*
 * Walks an EntitySet by index. MoveNext advances a position and checks it against PCount, and
 * Current fetches the entity at that position from the set.
 */
using System;
using System.Collections;

namespace Ch.Norrolix.DBLayer
{
    /// <summary>
    /// Läuft über die Entities eines EntitySet (mit aktivem Filter über die gefilterten Zeilen).
    /// </summary>
    public class EntitySetEnumerator : IEnumerator
    {
        private int tableIndex;
        private EntitySet entitySet;
        /// <summary>
        /// -1 stands before the first entity, so Current should only be read after MoveNext has
        /// returned true.
        /// </summary>
        private int position = -1;

        public EntitySetEnumerator(int pTableIndex, EntitySet pEntitySet)
        {
            tableIndex = pTableIndex;
            entitySet = pEntitySet;
        }

        public object Current
        {
            get { return entitySet.GetEntity(position); }
        }

        public bool MoveNext()
        {
            position++;
            return position < entitySet.PCount;
        }

        public void Reset()
        {
            position = -1;
        }
    }
}
