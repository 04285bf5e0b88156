/*
 * Defines a typed DataSet with a single table, VER_UPD_LOG_NEW, that holds one row per update step
 * in six columns. The table overrides GetRowType and NewRowFromBuilder, so NewRow yields
 * VER_UPD_LOG_NEWRow instances and NewVER_UPD_LOG_NEWRow can cast its result. The row properties
 * read and write the columns by name. Every getter except Datum turns DBNull into an empty string
 * or 0.
 */
using System;
using System.Data;

namespace Ch.Norrolix.DBLayer.Updater
{
    /// <summary>
    /// Typisiertes DataSet des Update-Protokolls: eine Zeile pro ausgeführtem Update-Schritt.
    /// </summary>
    public class DsVerUpdLog : DataSet
    {
        private VER_UPD_LOG_NEWDataTable tableVerUpdLogNew;

        public DsVerUpdLog()
        {
            DataSetName = "DsVerUpdLog";
            tableVerUpdLogNew = new VER_UPD_LOG_NEWDataTable();
            Tables.Add(tableVerUpdLogNew);
        }

        public VER_UPD_LOG_NEWDataTable VER_UPD_LOG_NEW
        {
            get { return tableVerUpdLogNew; }
        }

        public class VER_UPD_LOG_NEWDataTable : DataTable
        {
            public VER_UPD_LOG_NEWDataTable()
                : base("VER_UPD_LOG_NEW")
            {
                // These column names must match the string indexers used by the row properties
                // below.
                Columns.Add("Datenbank", typeof(string));
                Columns.Add("Bez", typeof(string));
                Columns.Add("Beschreibung", typeof(string));
                Columns.Add("Datum", typeof(DateTime));
                Columns.Add("OkNotOk", typeof(int));
                Columns.Add("Meldung", typeof(string));
            }

            public VER_UPD_LOG_NEWRow NewVER_UPD_LOG_NEWRow()
            {
                return (VER_UPD_LOG_NEWRow)NewRow();
            }

            protected override Type GetRowType()
            {
                return typeof(VER_UPD_LOG_NEWRow);
            }

            /// <summary>
            /// DataTable calls this to build each row. Without it, NewRow would return a plain
            /// DataRow and the cast in NewVER_UPD_LOG_NEWRow would throw InvalidCastException.
            /// </summary>
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder)
            {
                return new VER_UPD_LOG_NEWRow(builder);
            }
        }

        public class VER_UPD_LOG_NEWRow : DataRow
        {
            internal VER_UPD_LOG_NEWRow(DataRowBuilder rb)
                : base(rb)
            {
            }

            public string Datenbank
            {
                get { return IsNull("Datenbank") ? "" : (string)this["Datenbank"]; }
                set { this["Datenbank"] = value; }
            }

            public string Bez
            {
                get { return IsNull("Bez") ? "" : (string)this["Bez"]; }
                set { this["Bez"] = value; }
            }

            public string Beschreibung
            {
                get { return IsNull("Beschreibung") ? "" : (string)this["Beschreibung"]; }
                set { this["Beschreibung"] = value; }
            }

            public DateTime Datum
            {
                // Unlike the other getters, this casts directly, so Datum must be set before it is
                // read. A DBNull value would throw InvalidCastException.
                get { return (DateTime)this["Datum"]; }
                set { this["Datum"] = value; }
            }

            public int OkNotOk
            {
                get { return IsNull("OkNotOk") ? 0 : (int)this["OkNotOk"]; }
                set { this["OkNotOk"] = value; }
            }

            public string Meldung
            {
                get { return IsNull("Meldung") ? "" : (string)this["Meldung"]; }
                set { this["Meldung"] = value; }
            }
        }
    }
}
