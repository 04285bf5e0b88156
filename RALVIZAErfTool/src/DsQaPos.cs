/*
 * Holds one quarterly statement. The first row of the Qa table is the statement header, and QaPos
 * holds the positions, each coded "A" or "N" for the two areas. NewQa builds a fresh header from
 * year, quarter and the client in PMandant. KopierenQa then carries the positions into the new
 * quarter and recomputes days and amounts. SaveData and FillData set PFileName, which ExportReport
 * passes on, and ExportierenDatei writes a semicolon-separated copy and records its path in the
 * header.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Text;
using Ch.QuaroRa;
using Ch.Norrolix.Services;
using Ch.Norrolix.Windows.Common.Report;

namespace Ch.Norrolix.Tutoris.RALVIZAErfToolZH2018
{
    /// <summary>
    /// Typisiertes DataSet einer Quartalsabrechnung (Qa) mit ihren Positionen (QaPos), gespeichert als XML-Datei
    /// im Speicherordner des Mandanten
    /// </summary>
    public class DsQaPos : DataSet
    {
        #region Fields

        private QaDataTable tableQa;
        private QaPosDataTable tableQaPos;

        #endregion

        public DsQaPos()
        {
            DataSetName = "DsQaPos";
            tableQa = new QaDataTable();
            tableQaPos = new QaPosDataTable();
            Tables.Add(tableQa);
            Tables.Add(tableQaPos);
        }

        #region Properties

        public QaDataTable Qa { get { return tableQa; } }
        public QaPosDataTable QaPos { get { return tableQaPos; } }

        /// <summary>
        /// Mandant, dessen Adresse und Pauschalen eine neue QA übernimmt
        /// </summary>
        public DsMandant.MandantRow PMandant { get; set; }

        /// <summary>
        /// Die Quartalsabrechnung (erste Zeile von Qa) oder null
        /// </summary>
        public QaRow PQa { get { return tableQa.Count > 0 ? tableQa[0] : null; } }

        /// <summary>
        /// Datei, aus der geladen bzw. in die zuletzt gespeichert wurde
        /// </summary>
        public string PFileName { get; set; } = "";

        /// <summary>
        /// Live positions for each of the two codes; rows with any other code are in neither list.
        /// </summary>
        public List<QaPosRow> PListQaPosAsyl { get { return GetListQaPos("A"); } }
        public List<QaPosRow> PListQaPosNoth { get { return GetListQaPos("N"); } }

        #endregion

        #region Methods

        private List<QaPosRow> GetListQaPos(string pCode)
        {
            // Skips deleted rows, because reading their fields throws
            // DeletedRowInaccessibleException. A fresh list is built on each call.
            return tableQaPos.Rows.Cast<QaPosRow>().Where(r => r.RowState != DataRowState.Deleted && r.PCodeAsylNoth == pCode).ToList();
        }

        public int GetAnzRows(string pCode)
        {
            // Counts the live rows with the given code, for example GetAnzRows("A").
            return GetListQaPos(pCode).Count;
        }

        /// <summary>
        /// Neue QA für Jahr und Quartal; die Positionen bleiben stehen (KopierenQa übernimmt sie)
        /// </summary>
        public QaRow NewQa(int pJahr, int pQuartal, string pQaBez, string pQaBezZus)
        {
            // Removes the old header row entirely and leaves the positions untouched.
            tableQa.Clear();
            // Cleared so that the next SaveData builds a new file name instead of overwriting the
            // previous quarter's file.
            PFileName = "";
            QaRow qa = tableQa.NewQaRow();
            qa.PJahr = pJahr;
            qa.PQuartal = pQuartal;
            qa.PQaBeginn = DateTimeHandler.GetQuartalBeginDate(pJahr, pQuartal);
            qa.PQaEnde = DateTimeHandler.GetQuartalEndDate(pJahr, pQuartal);
            qa.PQaBez = pQaBez;
            qa.PQaBezZus = pQaBezZus;
            // Without a client, the address fields keep their "" defaults and both flat rates stay
            // 0.
            if (PMandant != null)
            {
                qa.PMandName = PMandant.PName;
                qa.PMandZusatz = PMandant.PZusatz;
                qa.PMandZusatz2 = PMandant.PZusatz2;
                qa.PMandStrasse = PMandant.PStrasse;
                qa.PMandPlz = PMandant.PPlz;
                qa.PMandPlzZus = PMandant.PPlzZus;
                qa.PMandOrt = PMandant.POrt;
                qa.PMandKanton = PMandant.PKanton;
                qa.PPauschaleAsyl = PMandant.PPauschaleAsyl;
                qa.PPauschaleNothilfe = PMandant.PPauschaleNoth;
            }
            // From here on this row is the only one in Qa, so PQa returns it.
            tableQa.AddQaRow(qa);
            return qa;
        }

        /// <summary>
        /// Übernimmt die Positionen in die neue QA: Personen, deren Ende vor dem neuen Quartal liegt, fallen weg;
        /// die Kosten werden geleert und Tage und Beitrag für das neue Quartal berechnet.
        /// </summary>
        public void KopierenQa(int pJahr, int pQuartal, string pQaBez, string pQaBezZus)
        {
            // The quarter bounds come from the arguments, not from PQa, so this works whether or
            // not a header row exists.
            DateTime qaBeginn = DateTimeHandler.GetQuartalBeginDate(pJahr, pQuartal);
            DateTime qaEnde = DateTimeHandler.GetQuartalEndDate(pJahr, pQuartal);
            // Iterates over a snapshot, because Delete on a row added since the last AcceptChanges
            // removes it from Rows and would break a live enumeration.
            foreach (QaPosRow pos in tableQaPos.Rows.Cast<QaPosRow>().ToList())
            {
                // Only positions that ended before the new quarter are dropped; an open end (null)
                // always carries over.
                if (pos.PEnde != null && (DateTime)pos.PEnde < qaBeginn)
                {
                    pos.Delete();
                    continue;
                }
                // Resets the per-quarter costs, their codes and the provider. Names, numbers,
                // dates and the rate per person stay.
                pos.PGesKosten = 0;
                pos.PGesKostenCode = "";
                pos.PLeistungserbringer = "";
                pos.PTransportKosten = 0;
                pos.PAndereKosten = 0;
                pos.PEigenLeist = 0;
                pos.PEigenLeistCode = "";
                // Only positions that had days are recalculated. Others keep their days and
                // contribution unchanged.
                if (pos.PAnzTage > 0)
                {
                    // Clamps the position to the quarter: a begin before the quarter or a missing
                    // begin becomes the quarter start, and an open or later end becomes the
                    // quarter end.
                    DateTime beginn = pos.PBeginn == null || (DateTime)pos.PBeginn < qaBeginn ? qaBeginn : (DateTime)pos.PBeginn;
                    DateTime ende = pos.PEnde == null || (DateTime)pos.PEnde > qaEnde ? qaEnde : (DateTime)pos.PEnde;
                    // Counts days inclusively. For example, a quarter from 1.4. to 30.6. with a
                    // begin of 15.5. and an open end gives 15.5. to 30.6.: (30.6. − 15.5.).Days =
                    // 46, plus 1 = 47 days.
                    pos.PAnzTage = (ende - beginn).Days + 1;
                    // Uses the rate already stored on the row, for example 47 days × 30.00 =
                    // 1410.00.
                    pos.PBeitragProPers = pos.PAnzTage * pos.PPauschProPers;
                }
            }
            // Totals must be rebuilt because the costs were zeroed and the contributions changed.
            BildenTotalNNr();
        }

        /// <summary>
        /// Total der Ausgaben je Position: Beitrag + Gesundheits-, Transport- und andere Kosten
        /// </summary>
        public void BildenTotalNNr()
        {
            // Runs over live rows only. PTotalAusgaben is stored, not computed on read, so this
            // must be called again after any change to a contribution or cost field.
            foreach (QaPosRow pos in tableQaPos.Rows.Cast<QaPosRow>().Where(r => r.RowState != DataRowState.Deleted))
            {
                // Example: 1410 + 200 + 50 + 0 = 1660. PEigenLeist is not part of the total.
                pos.PTotalAusgaben = pos.PBeitragProPers + pos.PGesKosten + pos.PTransportKosten + pos.PAndereKosten;
            }
        }

        /// <summary>
        /// Sucht eine andere Position derselben N-Nummer mit Pauschale, deren Tage sich mit pPos überschneiden.
        /// Gibt das erste doppelte Datum zurück, sonst null.
        /// </summary>
        public object CheckDoppelteTage(QaPosRow pPos)
        {
            // An open end counts as the end of the quarter, or as unbounded when there is no
            // header row.
            DateTime qaEnde = PQa != null ? PQa.PQaEnde : DateTime.MaxValue;
            // pPos must have a begin date; a null PBeginn makes this cast fail.
            DateTime beginn = (DateTime)pPos.PBeginn;
            DateTime ende = pPos.PEnde == null ? qaEnde : (DateTime)pPos.PEnde;
            foreach (QaPosRow row in tableQaPos.Rows.Cast<QaPosRow>())
            {
                // Compares only against other live positions with the same N number, a begin date
                // and a contribution above zero.
                if (row == pPos || row.RowState == DataRowState.Deleted || row.PBeitragProPers <= 0 || row.PNNummer != pPos.PNNummer || row.PBeginn == null)
                    continue;
                DateTime rowBeginn = (DateTime)row.PBeginn;
                DateTime rowEnde = row.PEnde == null ? qaEnde : (DateTime)row.PEnde;
                // Inclusive overlap test: two ranges share a day when each starts no later than
                // the other ends.
                if (rowBeginn <= ende && beginn <= rowEnde)
                {
                    // The first shared day is the later of the two begins. For example,
                    // 10.4.–20.4. against 15.4.–open gives 15.4. Only the first overlapping row in
                    // table order is reported, returned as a boxed DateTime.
                    return rowBeginn > beginn ? rowBeginn : beginn;
                }
            }
            return null;
        }

        /// <summary>
        /// Lädt eine QA-Datei; gibt die QA zurück oder null
        /// </summary>
        public QaRow FillData(string pFileName)
        {
            // Discards the previous header and positions before loading.
            Clear();
            // IgnoreSchema reads only elements that match the two tables. The rows come out as
            // QaRow and QaPosRow because of the table overrides.
            ReadXml(pFileName, XmlReadMode.IgnoreSchema);
            // Marks the loaded rows unchanged, so a later Delete flags a row as deleted instead of
            // removing it.
            AcceptChanges();
            PFileName = pFileName;
            // Returns null when the file holds no Qa row. PMandant is not changed by loading.
            return PQa;
        }

        /// <summary>
        /// Speichert die QA; eine neue QA erhält ihren Dateinamen aus Präfix des Mandanten und Zusatzbezeichnung
        /// im Speicherordner, sonst wird in die geöffnete Datei geschrieben.
        /// </summary>
        public bool SaveData(bool pIsNew, string pOrdnerSave, string pJahr, int pQuartal, string pQaBez, string pQaBezZus)
        {
            if (PQa == null)
            {
                return false;
            }
            PQa.PQaBez = pQaBez;
            PQa.PQaBezZus = pQaBezZus;
            // A statement that was opened or saved before keeps its path. A new one gets a name
            // from the client prefix: for example, prefix "ZH" and pQaBezZus "2018_2" give
            // "ZH_QA_2018_2.xml" in pOrdnerSave.
            if (pIsNew || PFileName.Length == 0)
            {
                string prefix = PMandant != null ? PMandant.PDateiPrefix : "";
                PFileName = Path.Combine(pOrdnerSave, prefix + "_QA_" + pQaBezZus + ".xml");
            }
            WriteXml(PFileName, XmlWriteMode.WriteSchema);
            return true;
        }

        /// <summary>
        /// Exportiert alle Positionen als CSV (Semikolon) in den Exportordner und merkt die Datei in PExportDatei
        /// </summary>
        public bool ExportierenDatei(string pOrdnerExport, string pDateiPrefix)
        {
            if (PQa == null)
            {
                return false;
            }
            // With the same values as above this gives "ZH_2018_2.csv"; an existing file of that
            // name is overwritten.
            string file = Path.Combine(pOrdnerExport, pDateiPrefix + "_" + PQa.PQaBezZus + ".csv");
            string[] cols = { "PCodeAsylNoth", "PNNummer", "PBFMNummer", "PName", "PVorname", "PGebDatum", "PBeginn", "PEnde", "PAnzTage",
                              "PPauschProPers", "PBeitragProPers", "PGesKosten", "PGesKostenCode", "PLeistungserbringer",
                              "PTransportKosten", "PAndereKosten", "PTotalAusgaben", "PEigenLeist", "PEigenLeistCode" };
            StringBuilder sb = new StringBuilder();
            // The first line identifies client, year and quarter. The second line names the
            // columns in the order of cols.
            sb.AppendLine(PQa.PMandName + ";" + PQa.PJahr + ";" + PQa.PQuartal);
            sb.AppendLine(string.Join(";", cols));
            // Sorts by code, then N number, then begin. Within an N number, rows without a begin
            // come first, because a null DateTime? sorts before any date.
            foreach (QaPosRow pos in tableQaPos.Rows.Cast<QaPosRow>().Where(r => r.RowState != DataRowState.Deleted)
                                                .OrderBy(r => r.PCodeAsylNoth).ThenBy(r => r.PNNummer).ThenBy(r => r["PBeginn"] as DateTime?))
            {
                // Dates become dd.MM.yyyy. Other values use the invariant culture, so decimals get
                // a point and DBNull becomes an empty field. Semicolons inside values become
                // commas so that the column count stays fixed.
                sb.AppendLine(string.Join(";", cols.Select(c => pos[c] is DateTime ? ((DateTime)pos[c]).ToString("dd.MM.yyyy")
                                                              : Convert.ToString(pos[c], CultureInfo.InvariantCulture).Replace(";", ","))));
            }
            // Encoding.UTF8 writes a byte order mark at the start of the file.
            File.WriteAllText(file, sb.ToString(), Encoding.UTF8);
            // The path is stored only in the in-memory header row and reaches the XML file with
            // the next SaveData.
            PQa.PExportDatei = file;
            return true;
        }

        /// <summary>
        /// Rendert den Report des Bereichs pCode ("A" oder "N") als PDF in den Temp-Ordner und gibt den Pfad zurück
        /// </summary>
        public string ExportReport(Reporttyp pReporttyp, string pCode)
        {
            // The PDF is named after the QA file plus the code, for example ZH_QA_2018_2_A.pdf, in
            // the user's local temp folder.
            string pdf = Path.Combine(ConfigurationBase.PInstance.PUserLocalTempFolder.FullName, Path.GetFileNameWithoutExtension(PFileName) + "_" + pCode + ".pdf");
            DataInterface di = new DataInterface();
            // The report receives the file path as key and the code as current object, not this
            // in-memory DataSet.
            di.AddKey(new IGKeyString(1, PFileName));
            di.PAktObject = pCode;
            new ReportStarter().StartReport(pReporttyp, di, null, pdf, true);
            return pdf;
        }

        #endregion

        #region Typed tables and rows

        /// <summary>
        /// Has no primary key. Year, quarter and the two dates have no default, so they stay DBNull
        /// until set.
        /// </summary>
        public class QaDataTable : DataTable
        {
            public QaDataTable() : base("Qa")
            {
                Columns.Add("PJahr", typeof(int));
                Columns.Add("PQuartal", typeof(int));
                Columns.Add("PQaBeginn", typeof(DateTime));
                Columns.Add("PQaEnde", typeof(DateTime));
                foreach (string col in new[] { "PQaBez", "PQaBezZus", "PMandName", "PMandZusatz", "PMandZusatz2", "PMandStrasse",
                                               "PMandPlz", "PMandPlzZus", "PMandOrt", "PMandKanton", "PExportDatei" })
                {
                    Columns.Add(col, typeof(string)).DefaultValue = "";
                }
                Columns.Add("PPauschaleAsyl", typeof(decimal)).DefaultValue = 0M;
                Columns.Add("PPauschaleNothilfe", typeof(decimal)).DefaultValue = 0M;
            }

            public int Count { get { return Rows.Count; } }
            public QaRow this[int pIndex] { get { return (QaRow)Rows[pIndex]; } }
            public QaRow NewQaRow() { return (QaRow)NewRow(); }
            public void AddQaRow(QaRow pRow) { Rows.Add(pRow); }

            protected override Type GetRowType() { return typeof(QaRow); }
            protected override DataRow NewRowFromBuilder(DataRowBuilder pBuilder) { return new QaRow(pBuilder); }
        }

        public class QaRow : DataRow
        {
            internal QaRow(DataRowBuilder pBuilder) : base(pBuilder) { }

            private string S(string pCol) { return this[pCol] == DBNull.Value ? "" : (string)this[pCol]; }

            /// <summary>
            /// Reading one of these four before it is set throws, because DBNull cannot be cast.
            /// NewQa sets all four.
            /// </summary>
            public int PJahr { get { return (int)this["PJahr"]; } set { this["PJahr"] = value; } }
            public int PQuartal { get { return (int)this["PQuartal"]; } set { this["PQuartal"] = value; } }
            public DateTime PQaBeginn { get { return (DateTime)this["PQaBeginn"]; } set { this["PQaBeginn"] = value; } }
            public DateTime PQaEnde { get { return (DateTime)this["PQaEnde"]; } set { this["PQaEnde"] = value; } }
            public string PQaBez { get { return S("PQaBez"); } set { this["PQaBez"] = value; } }
            public string PQaBezZus { get { return S("PQaBezZus"); } set { this["PQaBezZus"] = value; } }
            public string PMandName { get { return S("PMandName"); } set { this["PMandName"] = value; } }
            public string PMandZusatz { get { return S("PMandZusatz"); } set { this["PMandZusatz"] = value; } }
            public string PMandZusatz2 { get { return S("PMandZusatz2"); } set { this["PMandZusatz2"] = value; } }
            public string PMandStrasse { get { return S("PMandStrasse"); } set { this["PMandStrasse"] = value; } }
            public string PMandPlz { get { return S("PMandPlz"); } set { this["PMandPlz"] = value; } }
            public string PMandPlzZus { get { return S("PMandPlzZus"); } set { this["PMandPlzZus"] = value; } }
            public string PMandOrt { get { return S("PMandOrt"); } set { this["PMandOrt"] = value; } }
            public string PMandKanton { get { return S("PMandKanton"); } set { this["PMandKanton"] = value; } }
            public string PExportDatei { get { return S("PExportDatei"); } set { this["PExportDatei"] = value; } }
            public decimal PPauschaleAsyl { get { return (decimal)this["PPauschaleAsyl"]; } set { this["PPauschaleAsyl"] = value; } }
            public decimal PPauschaleNothilfe { get { return (decimal)this["PPauschaleNothilfe"]; } set { this["PPauschaleNothilfe"] = value; } }
        }

        /// <summary>
        /// Has no primary key, so several positions may share an N number, which CheckDoppelteTage
        /// compares.
        /// </summary>
        public class QaPosDataTable : DataTable
        {
            public QaPosDataTable() : base("QaPos")
            {
                foreach (string col in new[] { "PCodeAsylNoth", "PNNummer", "PNNummerFormatiert", "PNNummerDT", "PBFMNummer", "PBFMNummerFormatiert",
                                               "PName", "PVorname", "PGesKostenCode", "PLeistungserbringer", "PEigenLeistCode" })
                {
                    Columns.Add(col, typeof(string)).DefaultValue = "";
                }
                // The three date columns have no default and stay DBNull until set; the object
                // properties below expose that as null.
                Columns.Add("PGebDatum", typeof(DateTime));
                Columns.Add("PBeginn", typeof(DateTime));
                Columns.Add("PEnde", typeof(DateTime));
                Columns.Add("PAnzTage", typeof(int)).DefaultValue = 0;
                Columns.Add("PEffektiv", typeof(bool)).DefaultValue = false;
                foreach (string col in new[] { "PPauschProPers", "PBeitragProPers", "PGesKosten", "PTransportKosten", "PAndereKosten",
                                               "PTotalAusgaben", "PEigenLeist" })
                {
                    Columns.Add(col, typeof(decimal)).DefaultValue = 0M;
                }
            }

            public int Count { get { return Rows.Count; } }
            public QaPosRow this[int pIndex] { get { return (QaPosRow)Rows[pIndex]; } }
            public QaPosRow NewQaPosRow() { return (QaPosRow)NewRow(); }
            public void AddQaPosRow(QaPosRow pRow) { Rows.Add(pRow); }

            protected override Type GetRowType() { return typeof(QaPosRow); }
            protected override DataRow NewRowFromBuilder(DataRowBuilder pBuilder) { return new QaPosRow(pBuilder); }
        }

        public class QaPosRow : DataRow
        {
            internal QaPosRow(DataRowBuilder pBuilder) : base(pBuilder) { }

            /// <summary>
            /// S, D and O read DBNull as "", 0 and null.
            /// </summary>
            private string S(string pCol) { return this[pCol] == DBNull.Value ? "" : (string)this[pCol]; }
            private decimal D(string pCol) { return this[pCol] == DBNull.Value ? 0M : (decimal)this[pCol]; }
            private object O(string pCol) { return this[pCol] == DBNull.Value ? null : this[pCol]; }
            /// <summary>
            /// Stores null as DBNull. Only the setters that call Set accept null this way.
            /// </summary>
            private void Set(string pCol, object pValue) { this[pCol] = pValue ?? DBNull.Value; }

            public string PCodeAsylNoth { get { return S("PCodeAsylNoth"); } set { this["PCodeAsylNoth"] = value; } }
            public string PNNummer { get { return S("PNNummer"); } set { this["PNNummer"] = value; } }
            public string PNNummerFormatiert { get { return S("PNNummerFormatiert"); } set { Set("PNNummerFormatiert", value); } }
            public string PNNummerDT { get { return S("PNNummerDT"); } set { this["PNNummerDT"] = value; } }
            public string PBFMNummer { get { return S("PBFMNummer"); } set { this["PBFMNummer"] = value; } }
            public string PBFMNummerFormatiert { get { return S("PBFMNummerFormatiert"); } set { Set("PBFMNummerFormatiert", value); } }
            public string PName { get { return S("PName"); } set { Set("PName", value); } }
            public string PVorname { get { return S("PVorname"); } set { Set("PVorname", value); } }
            public string PGesKostenCode { get { return S("PGesKostenCode"); } set { Set("PGesKostenCode", value); } }
            public string PLeistungserbringer { get { return S("PLeistungserbringer"); } set { Set("PLeistungserbringer", value); } }
            public string PEigenLeistCode { get { return S("PEigenLeistCode"); } set { Set("PEigenLeistCode", value); } }

            /// <summary> Geburtsdatum; null wenn leer </summary>
            public object PGebDatum { get { return O("PGebDatum"); } set { Set("PGebDatum", value); } }
            /// <summary> Beginn; null wenn leer </summary>
            public object PBeginn { get { return O("PBeginn"); } set { Set("PBeginn", value); } }
            /// <summary> Ende; null wenn offen </summary>
            public object PEnde { get { return O("PEnde"); } set { Set("PEnde", value); } }

            /// <summary>
            /// DBNull reads as 0 days and as false.
            /// </summary>
            public int PAnzTage { get { return this["PAnzTage"] == DBNull.Value ? 0 : (int)this["PAnzTage"]; } set { this["PAnzTage"] = value; } }
            public bool PEffektiv { get { return this["PEffektiv"] != DBNull.Value && (bool)this["PEffektiv"]; } set { this["PEffektiv"] = value; } }
            public decimal PPauschProPers { get { return D("PPauschProPers"); } set { this["PPauschProPers"] = value; } }
            public decimal PBeitragProPers { get { return D("PBeitragProPers"); } set { this["PBeitragProPers"] = value; } }
            public decimal PGesKosten { get { return D("PGesKosten"); } set { this["PGesKosten"] = value; } }
            public decimal PTransportKosten { get { return D("PTransportKosten"); } set { this["PTransportKosten"] = value; } }
            public decimal PAndereKosten { get { return D("PAndereKosten"); } set { this["PAndereKosten"] = value; } }
            public decimal PTotalAusgaben { get { return D("PTotalAusgaben"); } set { this["PTotalAusgaben"] = value; } }
            public decimal PEigenLeist { get { return D("PEigenLeist"); } set { this["PEigenLeist"] = value; } }

            /// <summary>
            /// True while the column holds DBNull, for example on a position whose dates were never
            /// entered.
            /// </summary>
            public bool IsPNameNull() { return IsNull("PName"); }
            public bool IsPVornameNull() { return IsNull("PVorname"); }
            public bool IsPGebDatumNull() { return IsNull("PGebDatum"); }
            public bool IsPBeginnNull() { return IsNull("PBeginn"); }
        }

        #endregion
    }
}
