using System;
using System.Windows.Forms;
using System.IO;




using Ch.QuaroRa;
using Ch.Norrolix.DBLayer;
using Ch.Norrolix.Windows.Forms;
using Ch.Norrolix.Windows.Common;

namespace Ch.Norrolix.Services
{
	/// <summary>
	/// Klasse welche die Services von eCaseCRMAbacusDLL zur Verfügung stellen kann.
	/// </summary>
	public class CRMAbacusServices
	{
		static ServicesHelper helper = null;

		/// <summary>
		/// Wird in CRM-Abacus verwendet, werden immer Aktivitäten für Schriftverkehr verwendet.
		/// </summary>
		static WorkMode wm = WorkMode.WebService;

		#region ALLGEMEIN

		public enum WorkMode
		{
			WebService = 1,
			WebServiceMock = 2,
			DirektToDB = 3
		}

		/// <summary>
		/// ECaseFM verfügt über einen CRM bzw. Abacus zugriff.
		/// </summary>
		public static bool PConnected
		{
			get
			{
				return PHelper.PConnected;
			}
		}

		public static ServicesHelper PHelper
		{
			get
			{
				if (helper == null)
				{
					// The helper is created with typeof(DALDERIOBusServices); the name and
					// interface string identify the CRM/Abacus module.
					helper = new ServicesHelper(typeof(DALDERIOBusServices), "CRMAbacusServices", "eCaseCRMAbacusDll", "Ch.Norrolix.WebServices.ECaseCRMAbacus.CRMAbacusServiceInterface", false, true);
				}
				return helper;
			}
		}

		private static ICRMAbacusServices PService
		{
			get
			{
				return (ICRMAbacusServices)PHelper.PService;
			}
		}

		/// <summary>
		/// Prüft das branching der verschiedenen Modi zum Abacus Schriftverkehr Zugriff
		/// -1: WebService
		/// -2: WebServiceMock
		/// -3: CRMAbacus direkt
		/// </summary>
		public static WorkMode PWorkMode
		{
			get
			{
				// The mode file is only read in that domain; everywhere else the stored mode is
				// returned unchanged.
				if (NorrolixDevCheck.PIsInNorrolixDomain)
				{
					var file = System.IO.Path.Combine(ConfigurationBase.PInstance.PDeveloperFolder.FullName, "CRMAbacusMode.txt");

					if (System.IO.File.Exists(file))
					{
						// The first line not starting with "-" decides; the loop breaks after it
						// whether or not parsing worked. An unparsable line leaves wm as it was
						// but is still logged.
						foreach (string s in FileHandler.GetAllLines(file))
						{
							if(s.StartsWith("-"))
								continue;
							try
							{
								// Enum.Parse accepts names like "DirektToDB" and also numbers like
								// "3".
								CRMAbacusServices.wm = (CRMAbacusServices.WorkMode)Enum.Parse(typeof(CRMAbacusServices.WorkMode), s.Trim());
							}
							catch { }
							LoggerIG.Info(typeof(CRMAbacusServices),"Set by File!!!! CRMABACUS-SaveMode: " + wm.ToString(), LoggerIG.Priority.INFO);
							break;
						}
					}
				}

				return wm;
			}
		}

		/// <summary>
		/// CRM direkt oder WebService-Zugriff Ausgabe der Parameter-Prüfung der method. IsValidParamsDLLZugriff
		/// </summary>
		public static bool PLogInfos
		{
			get
			{
				// Always true inside the network; outside it, logging depends only on whether the
				// marker file exists, not on its content.
				if (NorrolixDevCheck.PIsInNorrolixNetwork)
				{
					return true;
				}
				else
				{
					var file = System.IO.Path.Combine(ConfigurationBase.PInstance.PDeveloperFolder.FullName, "CRMAbacusLogMode.txt");

					if (System.IO.File.Exists(file))
					{
						return true;
					}
				}
				return false;
			}
		}

		/// <summary>
		/// Kann als Steuerungs Attribut zur Verwendung des Schriftverkehrsabschnittes im Anwender gesteuert werden.
		/// Wird aus der INI-Session gesetzt
		/// </summary>
		public static bool PCRMAbacusAktiv
		{
			get
			{
				string verwendung = ALServices.ALInitGetWertInDatasetFor(IALInitInfoServBase.InitSchluessel.ECase_CRMAbacus, IALInitInfoServBase.ECase_CRMAbacus.Verwendung.ToString());

				if (ALServices.ALInitIsFilled(verwendung))
				{
					// Only BW, BI, BABW and BWBA activate the module, compared case-insensitively;
					// any other filled value counts as inactive.
					if (verwendung.ToUpper() == "BW" || verwendung.ToUpper() == "BI" || verwendung.ToUpper() == "BABW" || verwendung.ToUpper() == "BWBA")
					{
						return true;
					}
				}

				return false;
			}
		}

		/// <summary>
		/// Anhand vom ECASE-Init kann für das Kunden-Kontakt-Mapping die BI-Verwendung direkt erkannt werden.
		/// BW ist der CRM als Master
		/// BI aber der Abacus als Master
		/// </summary>
		public static bool PCRMAbacusVerwendungBI
		{
			get
			{
				string verwendung = ALServices.ALInitGetWertInDatasetFor(IALInitInfoServBase.InitSchluessel.ECase_CRMAbacus, IALInitInfoServBase.ECase_CRMAbacus.Verwendung.ToString());
				if (StringHandler.IsFilled(verwendung))
				{
					// Exact match only, so combined values like "BABW" are neither BI nor BW here,
					// even though PCRMAbacusAktiv accepts them.
					if (verwendung.ToLower() == "bi")
					{
						return true;
					}
				}
				return false;
			}
		}

		/// <summary>
		/// Anhand vom ECASE-Init kann für das Kunden-Kontakt-Mapping die BW-Verwendung direkt erkannt werden.
		/// </summary>
		public static bool PCRMAbacusVerwendungBW
		{
			get
			{
				string verwendung = ALServices.ALInitGetWertInDatasetFor(IALInitInfoServBase.InitSchluessel.ECase_CRMAbacus, IALInitInfoServBase.ECase_CRMAbacus.Verwendung.ToString());
				if (StringHandler.IsFilled(verwendung))
				{
					if (verwendung.ToLower() == "bw")
					{
						return true;
					}
				}
				return false;
			}
		}

		public static long GetAbacusIDForObjID(int pObjID)
		{
			if (PConnected)
			{
				return PService.GetAbacusIDForObjID(pObjID);
			}
			else
				return -1;
		}

		public static int GetAbacusAnredeForEcaseAnrede(int pEcaseAnredeID)
		{
			if (PConnected)
			{
				return PService.GetAbacusAnredeForEcaseAnrede(pEcaseAnredeID);
			}
			else
				return -1;
		}

		public static int GetEcaseAnredeForAbacusAnrede(int pAbacusAnredeID)
		{
			if (PConnected)
			{
				return PService.GetEcaseAnredeForAbacusAnrede(pAbacusAnredeID);
			}
			else
				return -1;
		}

		public static int GetAbacusSubjectTypForEcaseAdressart(int pEcaseAdressart)
		{
			if (PConnected)
			{
				return PService.GetAbacusSubjectTypForEcaseAdressart(pEcaseAdressart);
			}
			else
				return -1;
		}

		public static int GetEcaseAdressartForAbacusSubjectTyp(int pAbacusSubjectTyp)
		{

			if (PConnected)
			{
				return PService.GetEcaseAdressartForAbacusSubjectTyp(pAbacusSubjectTyp);
			}
			else
				return -1;
		}

		/// <summary>
		/// Gibt den Fremd-Datentbank-Handler (eCaseCRMAbacus.config) zurück die zum Beispiel für Abfragen über StoreProzeduren verwendet werden kann.
		/// ECase kommt nicht direkt an diesen Handler heran deshalb ist die Rückgabe dynamic, damit ist ECase aber unabhängig von dieser Verbindung.
		/// Ausserdem liefert dieser Handler nur Werte wenn der CRM nicht verwendet wird.
		/// </summary>
		/// <returns>DataBaseHandler</returns>
		public static object GetFremdDataBaseHandler()
		{
			// Returned as object so this assembly has no compile-time dependency on the handler
			// type; null when not connected.
			if (PConnected)
			{
				return PService.GetFremdDataBaseHandler();
			}
			else
				return null;
		}

		#endregion

		#region SAVE
		public static void LoadVerwendung(CRMAbacusAdresse pAdresse)
		{
			if (PConnected)
			{
				PService.LoadVerwendung(pAdresse);
			}
		}

		public static void SetKlassifikationenRunLocal(CRMAbacusAdresse pAdresse)
		{
			if (PConnected)
			{
				PService.SetKlassifikationenRunLocal(pAdresse);
			}
		}

		/// <summary>
		/// Prüft ob die definierte Verwendung zustande kommt, wenn nicht dann wird -1 als Verwendung gesetzt.
		/// Wird hier in QuaroRa gesetzt und mit einen Listener verbunden, wird im eCaseCRMAbacus aufgerufen und dort bewertet.
		/// </summary>
		/// <returns></returns>
		public static IGReturnInfo CheckCRMAvailability()
		{
			if (PConnected)
			{
				return PService.CheckCRMAvailability();
			}
			else
				return new IGReturnInfo(typeof(CRMAbacusServices).Name + ": Not Connected");
		}

		/// <summary>
		/// Speichert eine Adresse.
		/// </summary>
		/// <param name="pAdresse"></param>
		/// <returns></returns>
		public static IGReturnInfo SaveAdresse(CRMAbacusAdresse pAdresse)
		{
			if (PConnected)
			{
				// A positive Abacus id means the address already exists and is updated; 0 or
				// negative inserts it. This assumes pAdresse is not null.
				if (pAdresse.PAbacusID > 0)
				{
					return PService.UpdateAdresse(pAdresse);
				}
				else
				{
					return PService.InsertAdresse(pAdresse);
				}
			}
			else
				return new IGReturnInfo(typeof(CRMAbacusServices).Name + ": Not Connected");
		}

		/// <summary>
		/// Prüft ob der Name des Julistischen Abacus soliede ist, und setzt diesen auch.
		/// Prüft die Korrespondenz-Anrede (Coded und im Literal) und setzt diese beide wenn nur die Coded vorhanden ist deren Protokollierung (Historisierung).
		/// Es werden (bspw. von ON) Adressat1...4 vor dem Prozess entsprechend aufbereitet (Plus-Minus).
		/// Adresse eines Datenzeilensatzes in CM_SUBJECT anlegen, und Adress1-4 in separtierter Call anlegen.
		/// </summary>
		/// <param name="pAdresse"></param>
		/// <returns></returns>
		public static IGReturnInfo InsertAdresse(CRMAbacusAdresse pAdresse)
		{
			if (PConnected)
			{
				return PService.InsertAdresse(pAdresse);
			}
			else
				return new IGReturnInfo(typeof(CRMAbacusServices).Name + ": Not Connected");

		}

		/// <summary>
		/// Updated eine Adresse im CRMAbacus.
		/// </summary>
		/// <param name="pAdresse"></param>
		/// <returns></returns>
		public static IGReturnInfo UpdateAdresse(CRMAbacusAdresse pAdresse)
		{
			if (PConnected)
			{
				return PService.UpdateAdresse(pAdresse);
			}
			else
				return new IGReturnInfo(typeof(CRMAbacusServices).Name + ": Not Connected");
		}

		/// <summary>
		/// Erstellt einen neuen Abacus-Referenzdatensatz.
		/// </summary>
		/// <param name="pAdresse"></param>
		/// <returns></returns>
		public static IGReturnInfo InsertKontaktZuAdresse(CRMAbacusAdresse pAdresse)
		{
			if (PConnected)
			{
				return PService.InsertKontaktZuAdresse(pAdresse);
			}
			else
				return new IGReturnInfo(typeof(CRMAbacusServices).Name + ": Not Connected");
		}
		#endregion

		#region ACTIVATE

		/// <summary>
		/// Aktiviert eine Adresse.
		/// </summary>
		/// <param name="pAdresse"></param>
		/// <returns></returns>
		public static IGReturnInfo ActivateAdresse(CRMAbacusAdresse pAdresse)
		{
			if (PConnected)
			{
				return PService.ActivateAdresse(pAdresse);
			}
			else
				return new IGReturnInfo(typeof(CRMAbacusServices).Name + ": Not Connected");
		}

		/// <summary>
		/// Aktiviert eine Adresse im CM-Core.
		/// </summary>
		/// <param name="pAdresse"></param>
		/// <returns></returns>
		public static IGReturnInfo ActivateKontaktZuAdresse(CRMAbacusAdresse pAdresse)
		{
			if (PConnected)
			{
				return PService.ActivateKontaktZuAdresse(pAdresse);
			}
			else
				return new IGReturnInfo(typeof(CRMAbacusServices).Name + ": Not Connected");
		}

		/// <summary>
		/// Aktiviert einen Kunden bzw. setzt einen Flag im CM_CUSTOMER.
		/// </summary>
		/// <param name="pAdresse"></param>
		/// <returns></returns>
		public static IGReturnInfo ActivateKunde(CRMAbacusAdresse pAdresse)
		{
			if (PConnected)
			{
				return PService.ActivateKunde(pAdresse);
			}
			else
				return new IGReturnInfo(typeof(CRMAbacusServices).Name + ": Not Connected");
		}
		#endregion

	}
}
