using System;
using System.Collections.Generic;
using System.Data;
using System.IO;

namespace Ch.QuaroRa
{
    /// <summary>
    /// Hilfsfunktionen für DataSets: Zeilen als DataRowReader abholen, XML laden und schreiben,
    /// Spaltennamen komprimieren, Tabellen sicherstellen
    /// </summary>
    public static class DataSetHelper
    {
        /// <summary>
        /// Name der Tabelle, die beim Komprimieren die ursprünglichen Spaltennamen aufnimmt
        /// </summary>
        private const string CompressedTableName = "CompressedColumnNames";

        #region Results
        /// <summary>
        /// Die Zeilen der ersten Tabelle als DataRowReader
        /// </summary>
        public static List<DataRowReader> GetResults(DataSet pDataSet)
        {
            if (pDataSet == null || pDataSet.Tables.Count == 0) return new List<DataRowReader>();
            return GetResults(pDataSet.Tables[0]);
        }

        /// <summary>
        /// Alle Zeilen der Tabelle als DataRowReader
        /// </summary>
        public static List<DataRowReader> GetResults(DataTable pTable)
        {
            return GetResults(pTable, null, true);
        }

        /// <summary>
        /// Die Zeilen der Tabelle, die dem Filter (DataTable.Select-Syntax) entsprechen
        /// </summary>
        public static List<DataRowReader> GetResults(DataTable pTable, string pFilter)
        {
            return GetResults(pTable, pFilter, true);
        }

        /// <summary>
        /// Die Zeilen der Tabelle, die dem Filter (DataTable.Select-Syntax) entsprechen
        /// </summary>
        /// <param name="pTable">die Tabelle</param>
        /// <param name="pFilter">Filter; leer: alle Zeilen</param>
        /// <param name="pThrowExeptionOnError">wird an die DataRowReader weitergegeben</param>
        public static List<DataRowReader> GetResults(DataTable pTable, string pFilter, bool pThrowExeptionOnError)
        {
            List<DataRowReader> result = new List<DataRowReader>();
            if (pTable == null) return result;
            DataRow[] rows = string.IsNullOrEmpty(pFilter) ? pTable.Select() : pTable.Select(pFilter);
            foreach (DataRow row in rows)
            {
                result.Add(new DataRowReader(row, pThrowExeptionOnError));
            }
            return result;
        }

        /// <summary>
        /// Die erste Zeile der ersten Tabelle; ohne Zeile ein DataRowReader mit PHasRow = false
        /// </summary>
        public static DataRowReader GetResult(DataSet pDataSet, bool pThrowExeptionOnError = true)
        {
            DataTable table = (pDataSet != null && pDataSet.Tables.Count > 0) ? pDataSet.Tables[0] : null;
            return GetResult(table, null, pThrowExeptionOnError);
        }

        /// <summary>
        /// Die erste Zeile der Tabelle; ohne Zeile ein DataRowReader mit PHasRow = false
        /// </summary>
        public static DataRowReader GetResult(DataTable pTable, bool pThrowExeptionOnError)
        {
            return GetResult(pTable, null, pThrowExeptionOnError);
        }

        /// <summary>
        /// Die erste Zeile, die dem Filter entspricht; ohne Treffer ein DataRowReader mit PHasRow = false,
        /// dessen PTable die Tabelle ist
        /// </summary>
        public static DataRowReader GetResult(DataTable pTable, string pFilter, bool pThrowExeptionOnError)
        {
            List<DataRowReader> results = GetResults(pTable, pFilter, pThrowExeptionOnError);
            if (results.Count > 0) return results[0];
            DataRowReader empty = new DataRowReader(pThrowExeptionOnError);
            empty.PTable = pTable;
            return empty;
        }

        /// <summary>
        /// Anzahl Zeilen aller Tabellen des DataSets
        /// </summary>
        public static int GetCount(DataSet pDataSet)
        {
            int count = 0;
            if (pDataSet == null) return count;
            foreach (DataTable table in pDataSet.Tables)
            {
                count += table.Rows.Count;
            }
            return count;
        }
        #endregion

        #region Tabellen
        /// <summary>
        /// Gibt die Tabelle zurück; fehlt sie, wird sie dem DataSet hinzugefügt
        /// </summary>
        public static DataTable EnsureTable(DataSet pDataSet, string pTableName)
        {
            if (pDataSet == null) return null;
            if (!pDataSet.Tables.Contains(pTableName))
            {
                pDataSet.Tables.Add(pTableName);
            }
            return pDataSet.Tables[pTableName];
        }

        /// <summary>
        /// Gleicht die Typen der Spalten von pSource an die gleichnamigen Spalten von pTarget an; die Werte
        /// werden umgewandelt, damit die Tabellen gemerged werden können
        /// </summary>
        public static void EqualizeDataTypes(DataTable pTarget, DataTable pSource)
        {
            foreach (DataColumn target in pTarget.Columns)
            {
                if (!pSource.Columns.Contains(target.ColumnName)) continue;
                DataColumn source = pSource.Columns[target.ColumnName];
                if (source.DataType == target.DataType) continue;

                int ordinal = source.Ordinal;
                string name = source.ColumnName;
                DataColumn converted = new DataColumn(name + "_" + Guid.NewGuid().ToString("N"), target.DataType);
                pSource.Columns.Add(converted);
                foreach (DataRow row in pSource.Rows)
                {
                    if (row.RowState == DataRowState.Deleted) continue;
                    object value = row[source];
                    row[converted] = (value == DBNull.Value || (value is string && ((string)value).Length == 0 && target.DataType != typeof(string)))
                        ? DBNull.Value
                        : Convert.ChangeType(value, target.DataType);
                }
                pSource.Columns.Remove(source);
                converted.ColumnName = name;
                converted.SetOrdinal(ordinal);
            }
        }
        #endregion

        #region Xml
        /// <summary>
        /// Liest das XML in ein neues DataSet
        /// </summary>
        public static DataSet LoadXml(string pXml, XmlReadMode pMode)
        {
            DataSet ds = new DataSet();
            LoadXml(ds, pXml, pMode);
            return ds;
        }

        /// <summary>
        /// Liest das XML in das DataSet
        /// </summary>
        public static void LoadXml(DataSet pDataSet, string pXml, XmlReadMode pMode)
        {
            using (StringReader reader = new StringReader(pXml))
            {
                pDataSet.ReadXml(reader, pMode);
            }
        }

        /// <summary>
        /// Liest die XML-Datei in das DataSet
        /// </summary>
        public static void LoadXml(DataSet pDataSet, FileInfo pFile, XmlReadMode pMode)
        {
            pDataSet.ReadXml(pFile.FullName, pMode);
        }

        /// <summary>
        /// Das DataSet als XML
        /// </summary>
        public static string GetXML(DataSet pDataSet, XmlWriteMode pMode)
        {
            using (StringWriter writer = new StringWriter())
            {
                pDataSet.WriteXml(writer, pMode);
                return writer.ToString();
            }
        }
        #endregion

        #region Spaltennamen komprimieren
        /// <summary>
        /// Ersetzt die Spaltennamen aller Tabellen durch kurze Namen (c0, c1, ...), damit das XML kleiner
        /// wird; die ursprünglichen Namen stehen in der Tabelle "CompressedColumnNames"
        /// </summary>
        public static void CompressColumnNames(DataSet pDataSet)
        {
            if (pDataSet == null || pDataSet.Tables.Contains(CompressedTableName)) return;
            DataTable names = new DataTable(CompressedTableName);
            names.Columns.Add("T", typeof(string));
            names.Columns.Add("S", typeof(string));
            names.Columns.Add("N", typeof(string));
            foreach (DataTable table in pDataSet.Tables)
            {
                for (int i = 0; i < table.Columns.Count; i++)
                {
                    DataColumn column = table.Columns[i];
                    string shortName = "c" + i;
                    if (column.ColumnName.Length <= shortName.Length || table.Columns.Contains(shortName)) continue;
                    names.Rows.Add(table.TableName, shortName, column.ColumnName);
                    column.ColumnName = shortName;
                }
            }
            pDataSet.Tables.Add(names);
        }

        /// <summary>
        /// Gibt den Spalten die Namen zurück, die CompressColumnNames in "CompressedColumnNames" abgelegt
        /// hat, und entfernt diese Tabelle
        /// </summary>
        public static void DecompressColumnNames(DataSet pDataSet)
        {
            if (pDataSet == null || !pDataSet.Tables.Contains(CompressedTableName)) return;
            DataTable names = pDataSet.Tables[CompressedTableName];
            pDataSet.Tables.Remove(names);
            Decompress(pDataSet, names);
        }

        /// <summary>
        /// Wie DecompressColumnNames(DataSet), die Namen stehen aber im XML pXmlWithNames
        /// </summary>
        public static void DecompressColumnNames(DataSet pDataSet, string pXmlWithNames)
        {
            if (pDataSet.Tables.Contains(CompressedTableName))
            {
                DecompressColumnNames(pDataSet);
                return;
            }
            if (string.IsNullOrEmpty(pXmlWithNames)) return;
            DataSet source = LoadXml(pXmlWithNames, XmlReadMode.Auto);
            if (source.Tables.Contains(CompressedTableName))
            {
                Decompress(pDataSet, source.Tables[CompressedTableName]);
            }
        }

        private static void Decompress(DataSet pDataSet, DataTable pNames)
        {
            foreach (DataRow row in pNames.Rows)
            {
                string tableName = row["T"].ToString();
                if (!pDataSet.Tables.Contains(tableName)) continue;
                DataTable table = pDataSet.Tables[tableName];
                string shortName = row["S"].ToString();
                if (table.Columns.Contains(shortName))
                {
                    table.Columns[shortName].ColumnName = row["N"].ToString();
                }
            }
        }
        #endregion
    }
}
