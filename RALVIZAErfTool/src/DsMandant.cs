/*
 * Stores the client (municipality) records in an XML file in the user's product folder: address,
 * file prefix, save and export folders, a canton mail address and two flat rates. FillData loads
 * the file and SaveData writes the whole table back. A new record comes from GetNewMandantRow and
 * must be added with AddMandantRow before saving. The nested typed table and row classes expose
 * the columns as properties, and the text properties read DBNull as an empty string.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using Ch.QuaroRa;

namespace Ch.Norrolix.Tutoris.RALVIZAErfToolZH2018
{
    /// <summary>
    /// Typisiertes DataSet der Mandanten (Gemeinden), gespeichert als XML im Anwendungsordner
    /// </summary>
    public class DsMandant : DataSet
    {
        #region Fields

        public const string FILENAME = "RALVIZAMandant.xml";
        /// <summary>
        /// Created once in the constructor and never replaced, so Mandant always returns the same
        /// table instance.
        /// </summary>
        private MandantDataTable tableMandant;

        #endregion

        public DsMandant()
        {
            DataSetName = "DsMandant";
            tableMandant = new MandantDataTable();
            Tables.Add(tableMandant);
        }

        #region Properties

        public MandantDataTable Mandant
        {
            get { return tableMandant; }
        }

        /// <summary>
        /// Datei der Mandanten; Standard im Produktordner des Benutzers
        /// </summary>
        public string PFileName { get; set; } = Path.Combine(ConfigurationBase.PInstance.PUserApplicationDataProductFolder.FullName, FILENAME);

        /// <summary>
        /// Mandanten nach Name
        /// </summary>
        public List<MandantRow> PListMandanten
        {
            // Sorts by name with the default string comparison and returns a new list on each
            // call.
            get { return tableMandant.Rows.Cast<MandantRow>().OrderBy(r => r.PName).ToList(); }
        }

        #endregion

        #region Methods

        /// <summary>
        /// Lädt die Mandanten; false wenn keine Datei oder kein Mandant vorhanden ist
        /// </summary>
        public bool FillData()
        {
            // Empties the table before loading, so a second call does not mix old and new records.
            Clear();
            if (!File.Exists(PFileName))
            {
                return false;
            }
            ReadXml(PFileName, XmlReadMode.IgnoreSchema);
            AcceptChanges();
            // A file without any Mandant rows also yields false, so a missing file and an empty
            // file look the same to the caller.
            return tableMandant.Count > 0;
        }

        public void SaveData()
        {
            // Commits pending edits and deletions before the whole table is written.
            AcceptChanges();
            WriteXml(PFileName, XmlWriteMode.WriteSchema);
        }

        public MandantRow GetNewMandantRow()
        {
            // The returned row carries the column defaults but is detached: it is not in the table
            // until AddMandantRow is called.
            return tableMandant.NewMandantRow();
        }

        #endregion

        #region Typed table and row

        public class MandantDataTable : DataTable
        {
            public MandantDataTable() : base("Mandant")
            {
                foreach (string col in new[] { "PName", "PZusatz", "PZusatz2", "PStrasse", "PPlz", "PPlzZus", "POrt", "PKanton",
                                               "PDateiPrefix", "POrdnerSave", "POrdnerExport", "PMailAdresseKanton" })
                {
                    // The empty-string default applies to rows created with NewRow, so a new
                    // client starts with blank text instead of DBNull.
                    Columns.Add(col, typeof(string)).DefaultValue = "";
                }
                Columns.Add("PPauschaleAsyl", typeof(decimal)).DefaultValue = 0M;
                Columns.Add("PPauschaleNoth", typeof(decimal)).DefaultValue = 0M;
                // With the name as key, FindByPName works. Adding a second row with the same name
                // raises a ConstraintException.
                PrimaryKey = new[] { Columns["PName"] };
            }

            public int Count { get { return Rows.Count; } }
            public MandantRow this[int pIndex] { get { return (MandantRow)Rows[pIndex]; } }
            /// <summary>
            /// Lets foreach walk the table's rows directly.
            /// </summary>
            public System.Collections.IEnumerator GetEnumerator() { return Rows.GetEnumerator(); }

            public MandantRow NewMandantRow() { return (MandantRow)NewRow(); }
            public void AddMandantRow(MandantRow pRow) { Rows.Add(pRow); }
            public MandantRow FindByPName(string pName) { return (MandantRow)Rows.Find(pName); }

            /// <summary>
            /// These two overrides make every row this table creates a MandantRow, including rows
            /// loaded by ReadXml. The casts in the indexer, FindByPName and PListMandanten rely on
            /// this.
            /// </summary>
            protected override Type GetRowType() { return typeof(MandantRow); }
            protected override DataRow NewRowFromBuilder(DataRowBuilder pBuilder) { return new MandantRow(pBuilder); }
        }

        public class MandantRow : DataRow
        {
            internal MandantRow(DataRowBuilder pBuilder) : base(pBuilder) { }

            /// <summary>
            /// Returns "" for DBNull, so the text properties never return null for unset values.
            /// </summary>
            private string S(string pCol) { return this[pCol] == DBNull.Value ? "" : (string)this[pCol]; }

            public string PName { get { return S("PName"); } set { this["PName"] = value; } }
            public string PZusatz { get { return S("PZusatz"); } set { this["PZusatz"] = value; } }
            public string PZusatz2 { get { return S("PZusatz2"); } set { this["PZusatz2"] = value; } }
            public string PStrasse { get { return S("PStrasse"); } set { this["PStrasse"] = value; } }
            public string PPlz { get { return S("PPlz"); } set { this["PPlz"] = value; } }
            public string PPlzZus { get { return S("PPlzZus"); } set { this["PPlzZus"] = value; } }
            public string POrt { get { return S("POrt"); } set { this["POrt"] = value; } }
            public string PKanton { get { return S("PKanton"); } set { this["PKanton"] = value; } }
            public string PDateiPrefix { get { return S("PDateiPrefix"); } set { this["PDateiPrefix"] = value; } }
            public string POrdnerSave { get { return S("POrdnerSave"); } set { this["POrdnerSave"] = value; } }
            public string POrdnerExport { get { return S("POrdnerExport"); } set { this["POrdnerExport"] = value; } }
            public string PMailAdresseKanton { get { return S("PMailAdresseKanton"); } set { this["PMailAdresseKanton"] = value; } }
            public decimal PPauschaleAsyl { get { return (decimal)this["PPauschaleAsyl"]; } set { this["PPauschaleAsyl"] = value; } }
            public decimal PPauschaleNoth { get { return (decimal)this["PPauschaleNoth"]; } set { this["PPauschaleNoth"] = value; } }

            /// <summary>
            /// Lets list controls and string formatting show the client by name.
            /// </summary>
            public override string ToString() { return PName; }
        }

        #endregion
    }
}
