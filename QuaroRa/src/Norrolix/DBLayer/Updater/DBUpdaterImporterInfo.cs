/*
 * Keeps, for each importer type, the date of its last import as XML in one row of the VER_UPD_INFO
 * table. GetDataSet parses that XML into a DataSet and makes sure it has an "importer" table.
 * GetImportDates turns those rows into ImportInfo objects. SetImportDates rebuilds the table from
 * a list and writes the XML back, inserting the row when none exists and updating it otherwise.
 * GetLastImportDate and SetLastImportDate read or upsert one entry keyed by a type's short name;
 * both log and swallow any exception. DateTime.MaxValue is returned when no date is recorded.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

using Janus.Windows.GridEX;

using Ch.QuaroRa;
using Ch.Norrolix.Windows.Common;

namespace Ch.Norrolix.DBLayer.Updater
{
    public class DBUpdaterImporterInfo
    {
        private const string upd_Log = "VER_UPD_LOG";
        /// <summary>
        /// Holds the version string and the import-date XML; the SELECT, INSERT and UPDATE below
        /// all run on it without a WHERE clause.
        /// </summary>
        private const string upd_Info = "VER_UPD_INFO";

        /// <summary>
        /// One importer's entry: an empty name and a DateTime.MaxValue date unless set. It also
        /// supplies GridEX column definitions whose first arguments match the PDate and
        /// PImporterName property names.
        /// </summary>
        public class ImportInfo
        {
            private string importerName = "";
            private DateTime date = DateTime.MaxValue;
            public ImportInfo()
            {
            }
            public ImportInfo(string pImporterName, DateTime pDate)
            {
                importerName = pImporterName;
                date = pDate;
            }

            public GridEXColumn PColDate
            {
                get
                {
                    return GridEXColumnHelper.GetGridExColumn("PDate", "ImportDate", false);
                }
            }
            public GridEXColumn PColImporterName
            {
                get
                {
                    return GridEXColumnHelper.GetGridExColumn("PImporterName", "Importer", false);
                }
            }


            public string PImporterName
            {
                get
                {
                    return importerName;
                }
                set
                {
                    importerName = value;
                }
            }
            public DateTime PDate
            {
                get
                {
                    return date;
                }
                set
                {
                    date = value;
                }
            }
        }

        /// <summary>
        /// Builds a new list from the parsed XML. A missing value falls back to "" or
        /// DateTime.MaxValue, and a row is skipped when DataHelper.ColumnExists(row, "name") fails.
        /// With no stored XML, the empty "importer" table from GetDataSet gives an empty list.
        /// </summary>
        public static List<ImportInfo> GetImportDates(DataBaseHandler pHandler)
        {
            System.Data.DataSet ds = GetDataSet(pHandler);
            System.Data.DataTable tab = ds.Tables["importer"];
            List<ImportInfo> importInfos = new List<ImportInfo>();
            DataRowReader r = new DataRowReader(false);
            foreach (System.Data.DataRow row in tab.Rows)
            {
                // A single reader is reused by pointing it at each row in turn.
                r.PRow = row;
                ImportInfo ii = new ImportInfo();
                if (!DataHelper.ColumnExists(row, "name"))
                    continue;
                ii.PImporterName = r.GetString("name", "");
                ii.PDate = r.GetDateTimeValue("date", DateTime.MaxValue);
                importInfos.Add(ii);
            }
            return importInfos;
        }
        public static void SetImportDates(DataBaseHandler pHandler, List<ImportInfo> pImportInfos)
        {
            System.Data.DataSet ds = GetDataSet(pHandler);
            System.Data.DataTable tab = ds.Tables["importer"];
            // Removes the old rows so the stored table holds exactly the given list; duplicate
            // names in the list are kept as duplicates.
            tab.Rows.Clear();
            DataRowWriter r = new DataRowWriter(false);
            // The "importer" table made by GetDataSet can start without columns, so the writer
            // must be able to add "name" and "date" on first use.
            r.PAddColumnIfNew = true;
            foreach (ImportInfo ii in pImportInfos)
            {
                r.PRow = tab.NewRow();
                tab.Rows.Add(r.PRow);
                r.SetString("name", ii.PImporterName);
                r.SetDateTimeValue("date", ii.PDate);
            }
            // Single quotes are doubled because the values are placed inside quoted SQL literals,
            // e.g. a version of 1.0'b becomes 1.0''b.
            string xml = ds.GetXml().Replace("'", "''");
            string version = (ConfigurationBase.PInstance.PVersionString ?? "").Replace("'", "''");
            DataRowReader r2 = DataBaseFactory.GetResult(pHandler,
                string.Format("Select Version from {0}", upd_Info));
            // The first save inserts the row; later saves overwrite Version and the XML in every
            // row of the table.
            if (!r2.PHasRow)
            {
                DataBaseFactory.ExecuteTransaction(pHandler,
               string.Format("INSERT INTO {0} (Version,LastImportDate_XML) VALUES ('{1}','{2}')",
                    upd_Info, version, xml));
            }
            else
            {
                DataBaseFactory.ExecuteTransaction(pHandler,
                    string.Format("UPDATE {0} SET Version='{1}',LastImportDate_XML='{2}'",
                        upd_Info, version, xml));
            }
        }

        /// <summary>
        /// Matches on Type.Name, the short name without namespace, and the comparison is
        /// case-sensitive. The first matching entry wins. If nothing matches or reading fails, it
        /// returns DateTime.MaxValue, and any failure is logged under DBUpdaterProject.
        /// </summary>
        public static DateTime GetLastImportDate(DataBaseHandler pHandler, Type pDataBaseExportImportType)
        {
            try
            {
                string name = pDataBaseExportImportType.Name;
                foreach (ImportInfo info in GetImportDates(pHandler))
                {
                    if (info.PImporterName.Equals(name))
                    {
                        return info.PDate;
                    }
                }
            }
            catch (Exception ex)
            {
                LoggerIG.FatalEx(typeof(DBUpdaterProject), ex);
            }
            return DateTime.MaxValue;

        }
        /// <summary>
        /// A read-modify-write of the whole list: it changes the first entry with the type's short
        /// name, or appends one, then rewrites all entries. Exceptions are logged and not rethrown,
        /// so the caller gets no sign of a failed save.
        /// </summary>
        public static void SetLastImportDate(DataBaseHandler pHandler, Type pDataBaseExportImportType, DateTime pImportDate)
        {
            try
            {
                string name = pDataBaseExportImportType.Name;
                List<ImportInfo> ifos = new List<ImportInfo>(GetImportDates(pHandler));
                bool isContained = false;
                foreach (ImportInfo ifo in ifos)
                {
                    if (ifo.PImporterName.Equals(name))
                    {
                        ifo.PDate = pImportDate;
                        isContained = true;
                        break;
                    }
                }
                if (!isContained)
                {
                    ImportInfo ifo = new ImportInfo(name, pImportDate);
                    ifos.Add(ifo);
                }
                SetImportDates(pHandler, ifos);
            }
            catch (Exception ex)
            {
                LoggerIG.FatalEx(typeof(DBUpdaterProject), ex);
            }

        }

        /// <summary>
        /// Starts from an empty DataSet and replaces it with the parsed XML only when the info
        /// table has a row. It always ensures an "importer" table, so callers can use
        /// Tables["importer"] without a null check.
        /// </summary>
        private static System.Data.DataSet GetDataSet(DataBaseHandler pHandler)
        {
            System.Data.DataSet ds = new System.Data.DataSet();
            DataRowReader r = DataBaseFactory.GetResult(pHandler,
                string.Format("Select LastImportDate_XML From {0}", upd_Info));
            if (r.PHasRow)
            {
                ds = r.GetDataSet("LastImportDate", "");
            }
            if (!ds.Tables.Contains("importer"))
                ds.Tables.Add("importer");
            return ds;
        }
    }
}
