/*
 * Reads a fixed-width text file into a DataTable with only string columns, one row per line that
 * StringHandler.IsFilled accepts, and cuts each field out of the line by its start and length.
 * Columns must be defined with AddColInfo before the file is first read, because FieldCount, Count
 * and enumeration load it lazily, and after one successful load it is never read again. Rows are
 * then handed out wrapped in DataRowReader objects.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Data;

namespace Ch.QuaroRa
{
    public class RecordReader : IEnumerable<DataRowReader>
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

        /// <summary>
        /// Set only after every line has been read; a load that throws leaves it false, so the next
        /// access reads the file again.
        /// </summary>
        private bool loaded = false;
        private FileInfo inputFile = null;
        /// <summary>
        /// Next start offset for the length-only AddColInfo overload; for example, lengths 3 and 5
        /// give starts 0 and 3 and leave 8 here. The overload with an explicit start does not
        /// advance it.
        /// </summary>
        private int startPos = 0;
        /// <summary>
        /// Expected column count; 0 turns the check off.
        /// </summary>
        private int checkColCount = 0;
        private List<ColInfo> colList = new List<ColInfo>();
        private DataTable dtDaten = new DataTable();

        public RecordReader(FileInfo pFile)
        {
            inputFile = pFile;
        }

        public Int32 FieldCount
        {
            get { if (!loaded) { LoadFile(); } return dtDaten.Columns.Count; }
        }

        public Int32 RecordCount
        {
            get { return Count; }
        }

        public Int32 Count
        {
            get { if (!loaded) { LoadFile(); } return dtDaten.Rows.Count; }
        }

        public void AddColInfo(string pName, Int32 pStart, Int32 pLength)
        {
            colList.Add(new ColInfo(pName, pStart, pLength));
            dtDaten.Columns.Add(new DataColumn(pName, typeof(string)));
        }

        public void AddColInfo(string pName, Int32 pLength)
        {
            colList.Add(new ColInfo(pName, this.startPos, pLength));
            this.startPos += pLength;
            dtDaten.Columns.Add(new DataColumn(pName, typeof(string)));
        }


        /// <summary>
        /// Stores the expected count and throws when columns exist and their number differs; with 3
        /// columns, passing 4 throws and passing 0 or 3 passes. The stored value is checked again
        /// after each line is populated.
        /// </summary>
        public void CheckColumnCount(Int32 pCount)
        {
            this.checkColCount = pCount;
            Int32 colCount = dtDaten.Columns.Count;
            if (colCount>0 && this.checkColCount > 0 
                && this.checkColCount != colCount)
            {
                String message = String.Format("RecordReader-Error: Column-Count: {0} != CheckSum: {1}", colCount, this.checkColCount);
                throw new Exception(message);
            }
        }

        /// <summary>
        /// Lädt die Datei, wenn noch nicht vorhanden
        /// </summary>
        private void LoadFile()
        {
            // FileShare.ReadWrite allows the file to be read while another process holds it open
            // for writing; the encoding comes from FileHandler.GetFileEncoding.
            FileStream fs = new FileStream(inputFile.FullName, FileMode.Open, FileAccess.Read, FileShare.ReadWrite);
            StreamReader sr = new StreamReader(fs, FileHandler.GetFileEncoding(inputFile.FullName, null));

            using (sr)
            {
                if (!this.loaded)
                {
                    // Clears any rows from an earlier load that failed, so a retry does not
                    // duplicate them.
                    this.dtDaten.Rows.Clear();
                    string sLine = sr.ReadLine();
                    while (sLine != null)
                    {
                        try
                        {
                            PopulateRecord(sLine);
                        }
                        finally
                        {
                            // The finally block only advances the reader; an exception from
                            // PopulateRecord still ends the load with loaded left false.
                            sLine = sr.ReadLine();
                        }
                    }
                    this.loaded = true;
                }
            }
        }

        private void PopulateRecord(string pLine)
        {
            // Lines rejected by StringHandler.IsFilled produce no row.
            if (!StringHandler.IsFilled(pLine)) { return; }

            try
            {
                DataRowWriter roww = new DataRowWriter();
                roww.PTable = this.dtDaten;
                roww.AddRow(dtDaten.NewRow());

                foreach (ColInfo colInfo in this.colList)
                {
                    // A line shorter than PStart plus PLength makes Substring throw, which the
                    // handler below rethrows with the table's current row count in the message.
                    string value = pLine.Substring(colInfo.PStart, colInfo.PLength);
                    //Befüllt die Werte
                    roww.SetString(colInfo.PName, value);
                }
            }
            catch (Exception e)
            {
                Exception err = new Exception(String.Concat("At Line: ", this.dtDaten.Rows.Count, " - ", e.Message), e.InnerException);
                throw err;
            }


            this.CheckColumnCount(this.checkColCount);
        }

        /// <summary>
        /// Returns readers over a snapshot list built here, so rows added later are not seen by
        /// this enumeration.
        /// </summary>
        public IEnumerator<DataRowReader> GetEnumerator()
        {
            if (!this.loaded)
            {
                LoadFile();
            }

            List<DataRowReader> rList = new List<DataRowReader>();
            foreach (DataRow row in this.dtDaten.Rows)
            {
                DataRowReader reader = new DataRowReader(row);
                rList.Add(reader);
            }
            return rList.GetEnumerator();
        }

        IEnumerator IEnumerable.GetEnumerator()
        {
            if (!this.loaded)
            {
                LoadFile();
            }

            List<DataRowReader> rList = new List<DataRowReader>();
            foreach (DataRow row in this.dtDaten.Rows)
            {
                DataRowReader reader = new DataRowReader(row);
                rList.Add(reader);
            }
            return rList.GetEnumerator();
        }
    }
}
