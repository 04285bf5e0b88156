using System;

namespace Ch.Norrolix.DBLayer
{
    /// <summary>
    /// Basis der an eine Tabelle eines EntitySet gebundenen Collections; EntitySet erstellt sie
    /// per Typ und setzt Set und Tabellenindex.
    /// </summary>
    public abstract class EntityBoundCollection
    {
        private EntitySet entitySet = null;
        private int tableIndex = 0;

        public EntitySet EntitySet
        {
            get { return entitySet; }
            set { entitySet = value; }
        }

        public int TableIndex
        {
            get { return tableIndex; }
            set { tableIndex = value; }
        }
    }
}
