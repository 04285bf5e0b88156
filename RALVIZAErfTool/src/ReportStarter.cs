/*
 * Builds a report of quarterly statement positions. It reads the file named by key 1 of the data
 * interface into a DsQaPos and picks the asylum or emergency-aid list by the area code in
 * PAktObject. It then passes mandant, quarter and area as parameters and the sorted rows as the
 * single data source "QaPos". It returns true only when every step succeeds.
 */
using System.IO;
using System.Linq;
using Ch.QuaroRa;
using Ch.Norrolix.Services;
using Ch.Norrolix.Windows.Common.Report;

namespace Ch.Norrolix.Tutoris.RALVIZAErfToolZH2018
{
    /// <summary>
    /// ReportStarter des Erfassungstools: lädt die QA-Datei aus Key 1 und übergibt die Positionen des Bereichs
    /// (PAktObject "A" oder "N") dem Report
    /// </summary>
    public class ReportStarter : ReportStarterBase
    {
        protected override bool OpenOrRefreshReport(Reporttyp pReporttyp, ReportDialog pReportDialog, DataInterface pDataInterface)
        {
            try
            {
                // Sources from the previous run are removed first, so a refresh does not keep old
                // rows next to the new ones.
                pReportDialog.ClearDataSources();
                string fileName = ((IGKeyString)pDataInterface.PKeys[0]).PKey;
                // Any code other than "A", including "N" or null, selects the emergency-aid list
                // and the label "Nothilfe".
                string code = (string)pDataInterface.PAktObject;

                DsQaPos dsQaPos = new DsQaPos();
                DsQaPos.QaRow qa = dsQaPos.FillData(fileName);
                // Because of the short-circuit, LoadData runs only when a row was read; either
                // failure returns false before any parameter is set.
                if (qa == null || !pReportDialog.LoadData("Quartalsabrechnung", pReporttyp))
                    return false;

                pReportDialog.AddParameter("Mandant", qa.PMandName);
                // For example, PQuartal 2 and PJahr 2018 give "2.Quartal 2018".
                pReportDialog.AddParameter("Quartal", qa.PQuartal + ".Quartal " + qa.PJahr);
                pReportDialog.AddParameter("Bereich", code == "A" ? "Asyl" : "Nothilfe");
                // Rows are sorted by PNNummer, and the two dates become preformatted strings
                // through Datum.
                pReportDialog.AddDataSource(new ReportDataSourceIG("QaPos",
                    (code == "A" ? dsQaPos.PListQaPosAsyl : dsQaPos.PListQaPosNoth).OrderBy(p => p.PNNummer)
                        .Select(p => new { p.PNNummerFormatiert, p.PName, p.PVorname, PBeginn = Datum(p.PBeginn), PEnde = Datum(p.PEnde), p.PAnzTage, p.PBeitragProPers,
                                           p.PGesKosten, p.PTransportKosten, p.PAndereKosten, p.PTotalAusgaben, p.PEigenLeist }).ToList()));
                return true;
            }
            catch (System.Exception exc)
            {
                // Any exception, including a failed cast of the key or of PAktObject, is logged
                // and reported as false.
                LoggerIG.FatalEx(typeof(ReportStarter), exc);
                return false;
            }
        }

        /// <summary>
        /// A null date gives "". Any other value must be a boxed DateTime, so 5 March 2018 gives
        /// "05.03.2018".
        /// </summary>
        private static string Datum(object pDatum)
        {
            return pDatum == null ? "" : ((System.DateTime)pDatum).ToString("dd.MM.yyyy");
        }
    }
}
