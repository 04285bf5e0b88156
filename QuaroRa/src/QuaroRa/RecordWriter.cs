/*
 * Builds fixed-width output lines. Values are collected by column name into a single buffered row,
 * and WriteRecord lays the columns out at their start positions, appends the line to the file and
 * clears the row. The file is created, replacing any existing file, on the first WriteRecord, and
 * it stays open until Close. The expected order of calls is AddColInfo for each column, then
 * WriteValue and WriteRecord for each record, and finally Close.
 */
using System;
using System.Text;
using System.IO;
using System.Collections.Generic;
using System.Data;

namespace Ch.QuaroRa
{
    public class RecordWriter
    {
        internal class ColInfo
        {
            private string name = "";
            private int start = 0;
            private int length = 0;

            internal ColInfo(string pName, int pStart, int pLength)
            {
                name = pName; start = pStart; length = pLength;
            }
            internal string PName
            {
                get{return name;}
            }
            internal int PStart
            {
                get { return start; }
            }
            internal int PLength
            {
                get { return length; }
            }
        }

        private FileInfo outputFile = null;
        private int writeCount = 0;
        /// <summary>
        /// Next start offset for the length-only AddColInfo overload; the overload with an explicit
        /// start leaves it unchanged.
        /// </summary>
        private int startPos = 0;
        private StreamWriter sw = null;
        private List<ColInfo> colList = new List<ColInfo>();
        private DataTable dtDaten = new DataTable();

        public RecordWriter(FileInfo pFile)
        {
            outputFile = pFile;
        }

        public Int32 RecordCount
        {
            get { return Count; }
        }

        public Int32 Count
        {
            get { return this.writeCount; }
        }

        public void AddColInfo(string pName, Int32 pStart, Int32 pLength)
        {
            this.colList.Add(new ColInfo(pName, pStart, pLength));
            dtDaten.Columns.Add(new DataColumn(pName, typeof(string)));
        }

        public void AddColInfo(string pName, Int32 pLength)
        {
            this.colList.Add(new ColInfo(pName, this.startPos, pLength));
            this.startPos += pLength;
            dtDaten.Columns.Add(new DataColumn(pName, typeof(string)));
        }

        /// <summary>
        /// Always writes into row 0 and creates that row when the table is empty; writing the same
        /// name twice keeps only the last value.
        /// </summary>
        public void WriteValue(string pName, string pValue)
        {
            DataRowWriter rowWriter = new DataRowWriter();
            rowWriter.PTable = this.dtDaten;

            //Wenn noch keine Zeile vorhanden ist, wird eine neue hinzugefügt
            if (!(this.dtDaten.Rows.Count > 0))
            {
                rowWriter.AddRow(dtDaten.NewRow());
            }
            
            rowWriter.PRow = this.dtDaten.Rows[0];
            rowWriter.SetString(pName, pValue);
        }

        /// <summary>
        /// Schreibt einen Datensatz
        /// </summary>
        public void WriteRecord()
        {
            //Datei zum schreiben öffnen
            if (sw == null)
            {
                // FileMode.Create truncates an existing file, and it is opened only once per
                // writer.
                FileStream fs = new FileStream(outputFile.FullName, FileMode.Create, FileAccess.ReadWrite, FileShare.ReadWrite);
                sw = new StreamWriter(fs);
            }

            // Needs at least one WriteValue since the last WriteRecord, because the previous call
            // cleared row 0.
            DataRowReader reader = new DataRowReader(this.dtDaten.Rows[0]);
            string sLine = "";

            foreach (ColInfo col in this.colList)
            {
                string sValue = reader.GetString(col.PName);
                // Each column is placed by calling StringHandler.SetFiller on the line with the
                // column's start, then the value is fitted to the column's width with SetFiller
                // and Left.
                sLine = StringHandler.SetFiller(sLine, col.PStart);
                sLine += StringHandler.Left(StringHandler.SetFiller(sValue, col.PLength), col.PLength);
            }

            sw.WriteLine(sLine);
            this.writeCount++;

            //Werte löschen
            this.dtDaten.Clear();
        }

        /// <summary>
        /// Schliesst das Schreiben ab
        /// </summary>
        public void Close()
        {
            // Closing flushes buffered lines to the file; when WriteRecord was never called, no
            // file is created at all.
            if (sw != null)
            {
                sw.Close();
                sw.Dispose();
            }
        }
    }
}
