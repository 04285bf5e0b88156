using Ch.QuaroRa;
using Ch.Norrolix.Windows.Common.Report;
using Ch.Norrolix.Services;
using Ch.Norrolix.DBLayer;
using Ch.Norrolix.OpenEyeAL.DbObjects;
using Ch.Norrolix.Windows.Forms;

namespace Ch.Norrolix.OpenEyeAL.Common
{
	public class ALReportStarter : ReportStarterBase
	{

		/// <summary>
		/// prüft den Report-Typ und ruft daraufhin das jeweilige Report-Fenster auf
		/// </summary>
		/// <param name="pReportDialog">der aufgerufene Reportdialog</param>
		/// <param name="pReporttyp">der aufgerufene ReportTyp</param>
		/// <param name="pDataInterface">die DataInterface</param>
		/// <returns>true, wenn etwas geöffnet wurden/konnte, false sonst</returns>
		/// <creation>----.--.--</creation>
		protected override bool OpenOrRefreshReport(Reporttyp pReporttyp, ReportDialog pReportDialog, DataInterface pDataInterface)
		{
			// Every failure is logged and turned into false, so a caller cannot tell an error from
			// an ordinary "nothing opened".
			try
			{
				// Beim Report neuladen (F5) die Selektion nicht tangieren 
				// (nur Cache löschen).
				if (pReportDialog.PIsRefresh)
					CacheClearerBase.ClearAll();

				// This class never opens a report itself; it always answers false, and on refresh
				// it also clears the cache first.
				return false;
			}
			catch (System.Exception exc)
			{
				// The logger gets the ALTabEintrag type as its source, not this class.
				LoggerIG.FatalEx(typeof(ALTabEintrag), exc);
				return false;
			}
		}


		/// <summary>
		/// ruft ClearDataSources() auf, wenn der Dialog refreshed werden soll,
		/// sonst lädt er die angegebenen daten
		/// </summary>
		/// <param name="pReportDialog">der zu refreshende bzw neuzuladende reportDialog</param>
		/// <param name="pDataInterface">die Dninterface</param>
		/// <param name="pReporttyp">der Reporttyp</param>
		/// <param name="pTitel">der Titel</param>
		/// <param name="pWithReportSelection">mit Report-Selektion</param>
		/// <returns>true, wenn etwas erfolgreich ausgeführt wurde, sonst false</returns>
		/// <creation>1.7.2004</creation>
		private static bool ClearOrLoad(ReportDialog pReportDialog, DataInterface pDataInterface, Reporttyp pReporttyp, string pTitel, bool pWithReportSelection)
		{
			try
			{
				// A refresh only empties the data sources and keeps the current selection; a fresh
				// load replaces the data interface first.
				if (pReportDialog.PIsRefresh)
				{
					pReportDialog.ClearDataSources();
					return true;
				}
				else
				{
					pReportDialog.PDataInterface = pDataInterface;
					if (pReportDialog.LoadData(pTitel, pReporttyp, pWithReportSelection, null))
						return true;
					else
						return false;
				}
			}
			catch
			{
				// Any exception is swallowed here and reported only as false.
				return false;
			}
		}
	}
}
