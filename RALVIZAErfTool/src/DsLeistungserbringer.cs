/*
 * Keeps a one-column list of service-provider names in an XML file in the user's product folder.
 * FillData replaces the in-memory list with the file's contents. Each add or delete that changes
 * the list writes the whole set back at once, and the primary key keeps the names unique.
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
    /// Typisiertes DataSet der Vorschlagsliste Leistungserbringer, gespeichert als XML im Anwendungsordner
    /// </summary>
    public class DsLeistungserbringer : DataSet
    {
        public const string FILENAME = "RALVIZALeistungserbringer.xml";
        private readonly DataTable tableLeistErbr = new DataTable("Leistungserbringer");

        public DsLeistungserbringer()
        {
            DataSetName = "DsLeistungserbringer";
            tableLeistErbr.Columns.Add("PName", typeof(string));
            // The primary key enables Rows.Find. With the DataSet default of case-insensitive
            // comparison, names that differ only in case count as the same entry.
            tableLeistErbr.PrimaryKey = new[] { tableLeistErbr.Columns["PName"] };
            Tables.Add(tableLeistErbr);
        }

        /// <summary>
        /// Evaluated when the object is constructed, so ConfigurationBase.PInstance must already be
        /// set up by then.
        /// </summary>
        public string PFileName { get; set; } = Path.Combine(ConfigurationBase.PInstance.PUserApplicationDataProductFolder.FullName, FILENAME);

        /// <summary>
        /// Leistungserbringer alphabetisch
        /// </summary>
        public List<string> PListLeistErbr
        {
            // Builds a new sorted list on every read, so changes to the returned list do not reach
            // the table.
            get { return tableLeistErbr.Rows.Cast<DataRow>().Select(r => (string)r["PName"]).OrderBy(s => s).ToList(); }
        }

        public void FillData()
        {
            Clear();
            if (File.Exists(PFileName))
            {
                // IgnoreSchema loads only elements that match the existing table and column. When
                // the file is missing, the list stays empty.
                ReadXml(PFileName, XmlReadMode.IgnoreSchema);
            }
            AcceptChanges();
        }

        public void AddLeistErbringer(string pName)
        {
            if (tableLeistErbr.Rows.Find(pName) == null)
            {
                tableLeistErbr.Rows.Add(pName);
                SaveData();
            }
        }

        public void DeleteLeistErbringer(string pName)
        {
            DataRow row = tableLeistErbr.Rows.Find(pName);
            if (row != null)
            {
                row.Delete();
                SaveData();
            }
        }

        private void SaveData()
        {
            // Commits the pending add or delete so that the row states are clean before the whole
            // set is written.
            AcceptChanges();
            WriteXml(PFileName, XmlWriteMode.WriteSchema);
        }
    }
}
