/*
 * Forwards calls from this program to the ECasePM module through a ServicesHelper that is created
 * on first use and cached in a static field. Every public method first checks either PConnected or
 * PConnectedToDB and only then reads PService, which casts the helper's service object to
 * IECPMServices. When the check fails, each method returns a fixed fallback instead of calling
 * through: false, an empty string, -1, null or a new FunctionCallResult. Void methods just do
 * nothing.
 */
using System;
using System.Data;
using System.Windows.Forms;



using Ch.QuaroRa;
using Ch.Norrolix.Windows.Forms;
using Ch.Norrolix.Windows.Common;
using Ch.Norrolix.DBLayer;



namespace Ch.Norrolix.Services
{
	/// <summary>
	/// Klasse welche die Services von eCasePM zur Verfügung stellen kann.
	/// </summary>
	public class ECPMServices
	{
		static ServicesHelper helper = null;

		#region ALLGEMEIN

		public static bool PConnected
		{
			get
			{
				return PHelper.PConnected;
			}
		}

		public static bool PConnectedToDB
		{
			get
			{
				return PHelper.PConnectedToDB;
			}
			// The setter writes to the shared helper, so it affects every method below that checks
			// PConnectedToDB.
			set
			{
				PHelper.PConnectedToDB = value;
			}
		}

		public static ServicesHelper PHelper
		{
			get
			{
				// The helper is built with typeof(ECBOBServices) and the assembly name taken from
				// AssemblyHandler.Dll.ECasePMExe.
				if (helper == null)
				{
					helper = new ServicesHelper(typeof(ECBOBServices), "ECPMServices", AssemblyHandler.Dll.ECasePMExe.ToString(), "eCasePM.Common.ECPMServiceInterface", false, true);
				}
				return helper;
			}
		}

		public ECPMServices()
		{
		}

		private static IECPMServices PService
		{
			get
			{
				// An explicit cast throws InvalidCastException if the service object does not
				// implement IECPMServices.
				return (IECPMServices)PHelper.PService;
			}
		}

		/// <summary>
		/// Startet ECasePM.
		/// </summary>
		/// <param name="pModal">(Noch) nicht in Verwendung</param>
		/// <param name="pStartParams">Startparameter für sehrlei Dinge.</param>
		/// <returns></returns>
		public static FunctionCallResult StartPM(bool pModal, string pStartParams)
		{
			// Without a DB connection, the caller gets a newly constructed FunctionCallResult
			// rather than null.
			if (PConnectedToDB)
			{
				return PService.StartPM(pModal, pStartParams);
			}
			else
				return new FunctionCallResult();
		}

		public static bool RunDBUpdaterForVersion(DataBaseHandler pHandler, string pVersion)
		{
			// This is gated on PConnected, not PConnectedToDB. The handler comes from the caller
			// and is passed on unchanged.
			if (PConnected)
			{
				return PService.RunDBUpdaterForVersion(pHandler, pVersion);
			}
			else
				return false;
		}

		public static FormIG GetMain()
		{
			// Returns null when not connected, so callers must check before using the form.
			if (PConnected)
			{
                return PService.GetMain();
			}
			else
				return null;
		}
		#endregion

		#region VERERBUNG INITFORM

		public static string GetObjTypBez(IGKeyInt pKey)
		{
			if (PConnectedToDB)
			{
				return PService.GetObjTypBez(pKey);
			}
			else
				return "";
		}

		public static bool IsObjTypActiv(IGKeyInt pKey)
		{
			if (PConnectedToDB)
			{
				return PService.IsObjTypActiv(pKey);
			}
			else
				return false;
		}

		#endregion

		#region DOKUMENTEN - SERVIES

		public static int SaveDokument(bool pForRefresh, int pDocObjID, string pPfad, int pDokTyp, string pBezeichnung, string pBezeichnungMan, string pGueltigVon, string pGueltigBis, int pOwner, int pBezRolle, int pBezObjTyp, int pBezObjID)
		{
			// Returns -1 when there is no DB connection; all twelve arguments are forwarded in the
			// same order.
			if (PConnectedToDB)
			{
				return PService.SaveDokument(pForRefresh, pDocObjID, pPfad, pDokTyp, pBezeichnung, pBezeichnungMan, pGueltigVon, pGueltigBis, pOwner, pBezRolle, pBezObjTyp, pBezObjID);
			}
			else
				return -1;
		}
		#endregion

		#region E3A

		public static bool ProjektMapperModulAktiv()
		{
			if (PConnected)
			{
				return PService.ProjektMapperModulAktiv();
			}
			else
				return false;
		}

		public static DataTable ProjektMapperGetMappings(int pProjektID, int pEreignisID, bool pWithCheckboxCol, int pStatus)
		{
			// Returns null rather than an empty table when there is no DB connection, so callers
			// must check for null before reading rows.
			if (PConnectedToDB)
			{
				return PService.ProjektMapperGetMappings(pProjektID, pEreignisID, pWithCheckboxCol, pStatus);
			}
			else
				return null;
		}

		public static bool ProjektMapperObjektGemappt(int iProjektmapperID, int iObjTypID, int iObjID)
		{
			if (PConnectedToDB)
			{
				return PService.ProjektMapperObjektGemappt(iProjektmapperID, iObjTypID, iObjID);
			}
			else
				return false;
		}


		#endregion

		#region AFB

		/// <summary>
		/// ToolStrip Menu in einem Grid erstellen.
		/// </summary>
		/// <param name="pMenu"></param>
		/// <param name="pWithUnload"></param>
		/// <param name="pWithSave"></param>
		/// <param name="pWithExport"></param>
		/// <param name="pWithPrint"></param>
		public static void GridCreateContextMenu(ToolStripMenuItem pMenu, bool pWithUnload = false, bool pWithSave = true, bool pWithExport = true, bool pWithPrint = false, bool pWithAlleMarkieren = false, bool pWithSpaltenEinrichten = true)
		{
			// When not connected, the menu is left exactly as passed in.
			if (PConnected)
			{                
                PService.GridCreateContextMenu(pMenu, pWithUnload, pWithSave, pWithExport, pWithPrint, pWithAlleMarkieren, pWithSpaltenEinrichten);
			}
		}

		/// <summary>
		/// ToolStrip Menu in einem Grid erstellen.
		/// </summary>
		/// <param name="e"></param>
		public static void GridContextMenuClicked(EventArgs e, GridExIGBase pGrid, string pFormName, string pObjTyp, string pDefaultLayout, int pAnzSpaltenUnsichtbar, string pExcludeColumns)
		{
			if (PConnected)
			{
                PService.GridContextMenuClicked(e, pGrid, pFormName, pObjTyp, pDefaultLayout, pAnzSpaltenUnsichtbar, pExcludeColumns);
			}
		}
		#endregion

		#region AEN


		/// <summary>
		/// Ruft eine Funktion flexible im Updater auf. Methoden müssen vorher mit MethodRegistry registriert werden.
		/// liefer WAHR wenn erfolgreich sonst FALSCH
		/// </summary>
		/// <param name="pMethodeName"></param>
		/// <param name="pProgBar"></param>
		public static bool UpdaterFunctions(string pMethodeName, ProgressBarIG pProgBar)
		{
			// Returns false both when not connected and when the module reports failure, so a
			// false result does not tell these two cases apart.
			if (PConnected)
			{
				return PService.UpdaterFunctions(pMethodeName, pProgBar);
			}
			else
				return false;
		}
		#endregion
	}
}
