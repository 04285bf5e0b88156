using System;
using System.Collections.Generic;
using System.Windows.Forms;

using Ch.QuaroRa;
using Ch.Norrolix.Windows.Forms;
using Ch.Norrolix.Windows.Common;
using Ch.Norrolix.DBLayer;




using Janus.Windows.GridEX;
using Janus.Windows.UI.CommandBars;


namespace Ch.Norrolix.Services
{
	/// <summary>
	/// Klasse welche die Services von ECaseFM zur verfügung stellen kann.
	/// </summary>
	public class ECFMServices
	{
		#region INTERNE ENUMS
		/// <summary>
		/// Fixed lock object numbers that the enum overload of LockObj, ObjIsLocked and UnlockObj
		/// cast to int and pass on unchanged, so a stored lock only matches if these values stay
		/// the same.
		/// </summary>
		public  enum LockObjNr
		{
			LeistungsModul = 9000,
			AbacusAustausch = 8000,
			AbacusUpdateAfterTrigger = 8001
		}

		/// <summary>
		/// Negative type ids pair with LockObjNr in the enum overloads; they are passed as the
		/// object type id, so the same int pair can also be locked through the int overload.
		/// </summary>
		public  enum LockObjTyp
		{
			LeistungsModul = -999,
			AbacusAustausch = -888
		}
		#endregion


		private static ServicesHelper helper = null;

		/// <summary>
		/// Queue of pending document saves, filled by SaveDokumentAsync and drained by
		/// createDocTimer_Tick. Access is not locked, so it relies on adds and ticks both running
		/// on the UI thread.
		/// </summary>
		private static List<CreateDocumentParams> createDocumentList = new List<CreateDocumentParams>();

		/// <summary>
		/// This first instance is replaced when PHelper creates the helper; only that later
		/// instance gets the Tick handler and is started.
		/// </summary>
		private static Timer createDocTimer = new Timer();


		#region ALLGEMEIN

		/// <summary>
		/// True when the service interface was loaded; several wrappers check only this, others
		/// check PConnectedToDB, and each returns its fallback when its check fails.
		/// </summary>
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
			set
			{
				PHelper.PConnectedToDB = value;
			}
		}

		/// <summary>
		/// Lazily creates the helper on first access and at the same time starts the document save
		/// timer, so queued saves are only written once something has touched PHelper.
		/// </summary>
		public static ServicesHelper PHelper
		{
			get
			{
				if (helper == null)
				{
					helper = new ServicesHelper(typeof(ECFMServices), "ECFMServices", AssemblyHandler.Dll.ECaseFMExe.ToString(), "eCaseFM.Common.ECFMServiceInterface", false, true);
					// The timer is created here rather than relying on the field initializer, so
					// the Tick handler is attached exactly once, together with the helper.
					createDocTimer = new Timer();
					// Queued documents are written at most every 2000 ms, so a document queued
					// right after a tick waits up to about two seconds.
					createDocTimer.Interval = 2000;
					createDocTimer.Tick += new EventHandler(createDocTimer_Tick);
					createDocTimer.Enabled = true;
				}
				return helper;
			}
		}

		public ECFMServices()
		{
		}

		

		private static IECFMServices PService
		{
			get
			{
				return (IECFMServices)PHelper.PService;
			}
		}

		/// <summary>
		/// Writes every queued document through SaveDokument with a document id of -1, then removes
		/// it from the queue. On an exception the failing entry stays queued and is retried on
		/// the next tick, while the following entries are still processed.
		/// </summary>
		private static void createDocTimer_Tick(object sender, EventArgs e)
		{
			// Stopping the timer first keeps a slow save from overlapping the next tick; finally
			// always restarts it, even after a failure.
			createDocTimer.Enabled = false;
			{
				try
				{
					// Iterates over a copy because entries are removed from createDocumentList
					// inside the loop, which would invalidate an enumerator over the original
					// list.
					foreach (CreateDocumentParams p in new List<CreateDocumentParams>(createDocumentList))
					{
						// When not connected, the remaining entries stay queued and are retried
						// on a later tick.
						if (!PConnectedToDB)
							break;
						try
						{
							int docIdNew = SaveDokument(p.forRefresh, -1, p.filePath, p.docTypID, p.bezeichnung, p.bezeichnungMan, p.gueltigVon, p.gueltigBis, p.owner, p.bezRolleID, p.bezObjTyp, p.bezObjID, p.tsItemKey);
							createDocumentList.Remove(p);
						}
						catch (Exception ex)
						{
							LoggerIG.FatalEx(typeof(ECFMServices), ex);
						}
					}
				}
				catch (Exception ex)
				{
					LoggerIG.FatalEx(typeof(ECFMServices), ex);
				}
				finally
				{
					createDocTimer.Enabled = true;
				}
			}
		}
		#endregion






		#region ECASE SERVICES


		/// <summary>
		/// Startet ECaseFM im Compact-Mode für die Bearbeitung von Dokumenten.
		/// </summary>
		/// <param name="pModal">Kann derzeit noch nicht auf true gesetzt werden. Wird aus Kompatibilitätsgründen weiterhin mitgeliefert.</param>
		/// <param name="pStartParams">Der StartParameter steuert aus welchem Grund bzw. Kontext ECaseFM gestartet wird.</param>
		/// <returns></returns>
		public static bool StartFM(bool pModal, string pStartParams)
		{
			// Needs the database connection, not only the loaded interface; otherwise false is
			// returned and nothing is started.
			if (PConnectedToDB)
			{
				return PService.StartFM(pModal, pStartParams);
			}
			else
				return false;
		}

		/// <summary>
		/// Startet ECaseFM im Compact-Modus für ein Preload. Wird als ECaseFM-Instanz im Stand-By gehalten zur schnellsten Anzeige der Dokument-Anlage
		/// </summary>
		/// <returns></returns>
		public static bool StartFMForPreload()
		{
			if (PConnectedToDB)
			{
				return PService.StartFMForPreload();
			}
			else
				return false;
		}

		/// <summary>
		/// Startet ECaseFM im Compact-Modus für ein Preload. Wird als ECaseFM-Instanz im Stand-By gehalten zur schnellsten Anzeige der Projekt-Mapperzuweisung
		/// </summary>
		/// <returns></returns>
		public static bool StartPMForPreload()
		{
			if (PConnectedToDB)
			{
				return PService.StartPMForPreload();
			}
			else
				return false;
		}

		/// <summary>
		/// Wird im DBUpdater aufgerufen und muss zur Generierung von Datenbändern die es aus Migrations Gründen nicht geben kann.
		/// </summary>
		/// <param name="pHandler"></param>
		/// <returns></returns>
		public static bool RunDBUpdaterForVersion(DataBaseHandler pHandler, string pVersion)
		{
			// Checks only PConnected, so the updater can run before PConnectedToDB is set.
			if (PConnected)
			{
				return PService.RunDBUpdaterForVersion(pHandler, pVersion);
			}
			else
				return false;
		}

		/// <summary>
		/// Wird im CR benötigt um safrom das Kursverwaltungsmodul zu zu greifen.
		/// </summary>
		/// <param name="pObjID"></param>
		/// <param name="pAbschlussdatum"></param>
		public static bool ObjektabschlussKursverwaltung(int pObjID, string pAbschlussdatum)
		{
			if (PConnected)
			{
				return PService.ObjektabschlussKursverwaltung(pObjID, pAbschlussdatum);
			}
			else
				return false;
		}

		/// <summary>
		/// Wird im CR benötigt um sich die Freigabe des zu schliessende Objektes zu holen.
		/// </summary>
		/// <param name="pObjID"></param>
		public static bool ObjektabschlussFAIExportStatus(int pObjID)
		{
			if (PConnected)
			{
				return PService.ObjektabschlussFAIExportStatus(pObjID);
			}
			else
				return false;
		}


		/// <summary>
		/// Gibt an, ob für die ObjId die Ablage in Outlook Ordnern erlaubt ist
		/// </summary>
		/// <param name="pObjId"></param>
		/// <returns></returns>
		public static bool CheckAllowOutlookVerweisForObjId(int pObjId)
		{
			if (PConnected)
			{
				return PService.CheckAllowOutlookVerweisForObjId(pObjId);
			}
			else
				return false;
		}

		/// <summary>
		/// Gibt an, ob für den Objekttyp die Ablage in Outlook Ordnern erlaubt ist
		/// </summary>
		/// <param name="pObjTyp"></param>
		/// <returns></returns>
		public static bool CheckAllowOutlookVerweisForObjTyp(int pObjTyp)
		{
			if (PConnected)
			{
				return PService.CheckAllowOutlookVerweisForObjTyp(pObjTyp);
			}
			else
				return false;
		}

		/// <summary>
		/// Returns null when the module is not connected, so callers must handle a missing main
		/// form.
		/// </summary>
		public static FormIG GetMain()
		{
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

		public static string GetRegisterBez(int pRegisterID)
		{
			if (PConnectedToDB)
			{
				return PService.GetRegisterBez(pRegisterID);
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


        /// <summary>
        /// Queues a save for a TS item by key only; the key is resolved here only to reject unknown
        /// items, and all other parameters keep their CreateDocumentParams defaults of -1 or "".
        /// </summary>
        public static void SaveDokumentAsync(string pTsItemKey, bool pForRefresh = false)
		{
			ITSItem tsItem = TSServices.GetItemForKey(pTsItemKey);
			if (tsItem == null)
				return;

			CreateDocumentParams p = new CreateDocumentParams();
			p.tsItemKey = pTsItemKey;
			p.forRefresh = pForRefresh;
			createDocumentList.Add(p);
		}

		/// <summary>
		/// pDocObjID is not stored, so the queued save always creates a new document (id -1 in the
		/// tick).
		/// </summary>
		public static void SaveDokumentAsync(
			int pDocObjID,
			string pPfad,
			int pDokTypID,
			string pBezeichnung,
			string pBezeichnungMan,
			string pGueltigVon,
			string pGueltigBis,
			int pOwner,
			int pBezRolleID,
			int pBezObjTyp,
			int pBezObjID
			)
		{
			// Saves without a positive role id are silently not queued.
			if (pBezRolleID <= 0)
				return;

			CreateDocumentParams p = new CreateDocumentParams();
			p.bezeichnung = pBezeichnung;
			p.bezeichnungMan = pBezeichnungMan;
			p.bezObjID = pBezObjID;
			p.bezObjTyp = pBezObjTyp;
			p.bezRolleID = pBezRolleID;
			p.docTypID = pDokTypID;
			p.filePath = pPfad;
			p.gueltigBis = pGueltigBis;
			p.gueltigVon = pGueltigVon;
			p.owner = pOwner;
			createDocumentList.Add(p);
		}

		/// <summary>
		/// Returns the new document id, or -1 when there is no database connection. pLateDelete
		/// defaults to true and is not set by the queued path.
		/// </summary>
		public static int SaveDokument(bool pForRefresh, int pDocObjID, string pPfad, int pDokTypID, string pBezeichnung, string pBezeichnungMan, string pGueltigVon, string pGueltigBis, int pOwner, int pBezRolleID, int pBezObjTyp, int pBezObjID, string pTsItemKey, bool pLateDelete = true)
		{
			if (PConnectedToDB)
			{
                return PService.SaveDokument(pForRefresh, pDocObjID, pPfad, pDokTypID, pBezeichnung, pBezeichnungMan, pGueltigVon, pGueltigBis,
                    pOwner, pBezRolleID, pBezObjTyp, pBezObjID, pTsItemKey, pLateDelete);
			}
			else
				return -1;
        }


		/// <summary>
		/// Exportiert ein Dokument ins Outlook, Arbeitspfad oder Temp. Suffix gilt nur wenn auf PM geexportiert wird.
		/// </summary>
		/// <param name="pObjID"></param>
		/// <param name="pPfad"></param>
		/// <param name="pIgnoreRoaming"></param>
		/// <param name="pWithMessage"></param>
		/// <param name="pWithOpen"></param>
		/// <param name="pSuppressLockCheck">True=Sperrmechanismus wird ignoriert</param>
		/// <param name="pExportSuffix">Kann von aussen bspw. im PM mitgegeben werden. Suffix muss dann mit "." beginnen.</param>
		/// <returns></returns>
		public static string ExportDokument(int pObjID, string pPfad, bool pIgnoreRoaming = true, bool pWithMessage = true, bool pWithOpen = false, bool pSuppressLockCheck = false, string pExportSuffix = "")
		{
			// Returns an empty string when not connected, so an empty path means nothing was
			// exported.
			if (PConnectedToDB)
			{
				return PService.ExportDokument(pObjID, pPfad, pIgnoreRoaming, pWithMessage, pWithOpen, pSuppressLockCheck, pExportSuffix);
			}
			else
				return "";
		}

		/// <summary>
		/// Erstellt eine neue Version. Sollten die übergebenen Werte für Dokumententyp, Bezeichnung, Gültig Von, Gültig Bis leer sein, werden die Werte der letzten/aktuellen Version verwendet.
		/// </summary>
		/// <param name="pObjID"></param>
		/// <param name="pPfad"></param>
		/// <param name="pBezObjTyp"></param>
		/// <param name="pBezObjID"></param>
		/// <param name="pDokTyp"></param>
		/// <param name="pBezeichnung"></param>
		/// <param name="pGueVon"></param>
		/// <param name="pGueBis"></param>
		/// <param name="pWithMessage"></param>
		/// <param name="pSuppressLockCheck">True=Sperrmechanismus wird ignoriert</param>
		/// <returns></returns>
		public static int UpdateDokument(int pObjID, string pPfad, int pBezObjTyp, int pBezObjID, int pDokTyp = -1, string pBezeichnung = "", string pGueVon = "",
			string pGueBis = "", bool pWithMessage = true, bool pSuppressLockCheck = false)
		{
			// Returns -1 when not connected; the defaults -1 and "" mean "take the value from the
			// current version" per the summary.
			if (PConnectedToDB)
			{
                return PService.UpdateDokument(pObjID, pPfad, pBezObjTyp, pBezObjID, pDokTyp, pBezeichnung, pGueVon, pGueBis, pWithMessage, pSuppressLockCheck);
			}
			else
				return -1;
		}

		/// <summary>
		/// Direckte Abfrage ob ein Dokumenten-BIN für den Verweise angelegt wurde.
		/// </summary>
		/// <param name="pObjID"></param>
		/// <returns></returns>
		public static bool DokBinExists(int pObjID)
		{
			if (PConnectedToDB)
			{
				return PService.DokBinExists(pObjID);
			}
			else
				return false;
		}

		/// <summary>
		/// Löscht einen Verweis einer Dokumenten-BIN der Lock-Status wird ignoriert.
		/// </summary>
		/// <param name="pObjID"></param>
		/// <returns></returns>
		public static bool DeleteDokBin(int pObjID)
		{
			if (PConnectedToDB)
			{
				return PService.DeleteDokBin(pObjID);
			}
			else
				return false;
		}

		/// <summary>
		/// Öffnet das letzte Dokument zum jeweiligen Verweis.
		/// </summary>
		/// <param name="pObjID">OBJID für den DMS-Verweis für welchen dann das zugehörige Dokument gesucht wird</param>
		/// <param name="pPfad">Im Standard aktuelle Session-Verzeichnis des aufrufenden Programms mittels ClotoConstants.SessionArbeitspfad</param>
		/// <param name="pWithMessage"></param>
		/// <param name="pSuppressLockCheck">True=Sperrmechanismus wird ignoriert</param>
		/// <returns></returns>
		public static bool OpenDokBin(int pObjID, string pPfad = "", bool pWithMessage = true, bool pSuppressLockCheck = false)
		{
			if (PConnectedToDB)
			{
                return PService.OpenDokBin(pObjID, pPfad, pWithMessage, pSuppressLockCheck);
			}
			else
				return false;
		}

		/// <summary>
		/// Gibt den Namen des Datastream Tables zurück, welcher für den Tablenamen verwendet wird.
		/// </summary>
		/// <param name="pLabel"></param>
		/// <returns></returns>
		public static string GetCaption(string pLabel)
		{
			if (PConnectedToDB)
			{
                return PService.GetCaption(pLabel);
			}
			else
				return "";
		}

		/// <summary>
		/// Kann von aussen bei KONTAKT, PERSON, FIRMA, ANGESTELLTER aufgerufen werden. Wird intern in ObjBezeichnung Updated wird verwendet zur Bestimmung der Form / Listen Caption
		/// </summary>
		/// <param name="pObjTyp"></param>
		/// <param name="pObjID"></param>
		/// <returns></returns>
		public static bool UpdateObjBezeichnung(int pObjTyp, int pObjID)
		{
			if (PConnectedToDB)
			{
                return PService.UpdateObjBezeichnung(pObjTyp, pObjID);
			}
			else
				return false;
		}


		/// <summary>
		/// Bildet die Bezeichnung des Objektes (Vorname Nachname, Firmenname) für die Kontakt, Person, Firma, Angestellter
		/// </summary>
		/// <param name="pObjTyp"></param>
		/// <param name="pObjID"></param>
		/// <returns></returns>
		public static string CreateObjBezeichnung(int pObjTyp, int pObjID)
		{
			if (PConnectedToDB)
			{
                return PService.CreateObjBezeichnung(pObjTyp, pObjID);
			}
			else
				return "";
		}

		/// <summary>
		/// Fragt den Anwender wie das Objekt angelegt werden soll (Outlook oder Arbeitspfad), daraufhin wird dann der jeweilige Dialog angezeigt (Outlook, Windows) 
		/// und nach dem Anlegen die Gegenbuchung in ECase gemacht.
		/// </summary>
		/// <param name="pObjIDVon"></param>
		/// <param name="pParentObjID"></param>
		/// <param name="pDocPath"></param>
		/// <param name="pOwnerForm"></param>
		/// <returns></returns>
		public static bool SaveDokumentWithDialog(int pObjIDVon, int pParentObjID, string pDocPath, FormIG pOwnerForm)
		{
			if (PConnectedToDB)
			{
                return PService.SaveDokumentWithDialog(pObjIDVon, pParentObjID, pDocPath, pOwnerForm);
			}
			else
				return false;
		}

		/// <summary>
		/// Gibt die Id des Dokumententyps für den outlook Objekttyp zurück.
		/// </summary>
		/// <param name="pTSItemTyp"></param>
		/// <returns></returns>
		public static int GetDokTypIDForOutlookObject(int pTSItemTyp)
		{
			if (PConnectedToDB)
			{
				return PService.GetDokTypIDForOutlookObject(pTSItemTyp);
			}
			else
				return -1;
		}

		/// <summary>
		/// Gibt die Id des Dokererententyps für den ObjType-Bezeichnung zurück.
		/// </summary>
		/// <param name="pDokTypText"></param>
		/// <returns></returns>
		public static int GetDokTypIDForName(string pDokTypText)
		{
			if (PConnectedToDB)
			{
                return PService.GetDokTypIDForName(pDokTypText);
			}
			else
				return -1;
		}

		/// <summary>
		/// Gibt das Outlook ObjektTyp für den Objeketyp-Bezeichnung zurück
		/// </summary>
		/// <param name="pOutlookText"></param>
		/// <returns></returns>
		public static int GetOutlookTypForName(string pOutlookText)
		{
			if (PConnectedToDB)
			{
                return PService.GetOutlookTypForName(pOutlookText);
			}
			else
				return -1;
		}

		/// <summary>
		/// Gibt die zugewiesene Projekt-ID zur Dokumenten-Verweis-ID (pKey) zurück.
		/// </summary>
		/// <param name="pKey"></param>
		/// <returns></returns>
		public static int GetRolleID(IGKeyBase pKey)
		{
			if (PConnectedToDB)
			{
                return PService.GetRolleID(pKey);
			}
			else
				return -1;
		}

		/// <summary>
		/// Schleift DMS-Dokumente und Verweise als Korrektur Vorgang indem die Referenz auf Rollen über Abacus-ID oder Objekte ergänzt wird.
		/// </summary>
		/// <param name="pProgBar"></param>
		public static void KorrekturLaufDokumentenIrrlaeufer(DataBaseHandler pHandler, ProgressBarIG pProgBar)
		{
			if (PConnectedToDB)
			{
				PService.KorrekturLaufDokumentenIrrlaeufer(pHandler, pProgBar);
			}
		}

		/// <summary>
		/// Schaltet die Option DMS-Dokumente in den Roointg zu kopieren aus.
		/// </summary>
		/// <param name="pEnable"></param>
		public static void EnableCopyDokToRoamingPool(bool pEnable)
		{
			if (PConnectedToDB)
			{
				PService.EnableCopyDokToRoamingPool(pEnable);
			}
		}
		#endregion

		#region LEISTUNGSMODUL

		/// <summary>
		/// Bezieht sich auf Ecase_ZVR2
		/// </summary>
		/// <param name="pEreignisID"></param>
		/// <returns></returns>
		public static bool HasSplitLeistungen(int pEreignisID)
		{
			// Returns false when not connected, which callers cannot tell apart from "no split
			// entries".
			if (PConnectedToDB)
			{
				return PService.HasSplitLeistungen(pEreignisID);
			}
			else
				return false;
		}

		#endregion

		#region WII

		/// <summary>
		/// Zeigt das BasisTextbausteine MDI-Fenster im Referate-Mode an. Der Referate-Mode ist für das SB-Modul im ECase SB notwendig, da hier durch eine weitere andere Methode auf dieses Modul in ECaseFM zugegriffen wird.
		/// </summary>
		/// <param name="pTextblockTable">Die Tabelle aus welcher die Textblocks in das BasisTextbausteine-MDI-Fenster gelesen werden.</param>
		/// <returns></returns>
		public static bool ShowTextblockForm(string pTextblockTable)
		{
			if (PConnected)
			{
				return PService.ShowTextblockForm(pTextblockTable);
			}
			else
				return false;
		}

		#endregion

		#region WY

		/// <summary>
		/// Druckt den producedRTF-Text aus
		/// </summary>
		/// <param name="pRTFText"></param>
		public static void RTFTextDrucken(string pRTFText)
		{
			if (PConnected)
			{
				PService.RTFTextDrucken(pRTFText);
			}
		}

		#endregion

		#region WZ


		/// <summary>
		/// Frägt ein Prüfung ob die Rechtschreibprüfung für diese Methode aktiviert ist.
		/// </summary>
		/// <param name="pRTFText"></param>
		public static bool RTFSpellCheck(ref string pRTFText)
		{
			// pRTFText is passed by ref, so the service may replace the caller's text; when not
			// connected it stays unchanged and false is returned.
			if (PConnected)
			{
				return PService.RTFSpellCheck(ref pRTFText);
			}
			else
				return false;
		}
		#endregion

		#region Usage

		/// <summary>
		/// ECaseFM prüft seit Version 11 ob eine Leistung, auf der Basis von Verbuchungsdatum, in einem abgeschlossen Monat liegt. Das Verbuchungsdatum ist aber nur anhand
		/// von übergebenen Leistungsdaten (Excel). Diese Methode wird im SRLV benötigt.
		/// </summary>
		/// <param name="pLeistungsDatum"></param>
		/// <param name="pAction"></param>
		/// <param name="pFieldName"></param>
		/// <returns></returns>
		public static bool LeistungIstGesperrtInMonaten(List<DateTime> pLeistungsDatum, int pAction, string pFieldName = "")
		{
			if(PConnected)
			{
				return PService.LeistungIstGesperrtInMonaten(pLeistungsDatum, pAction, pFieldName);
			}
			else
				return false;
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
			if (PConnected)
			{
				return PService.UpdaterFunctions(pMethodeName, pProgBar);
			}
			else
				return false;
		}

        #endregion

        #region AGO


        /// <summary>
		/// Wird von der ECBWI DLL aufgerufen um Status von Objekten in ECaseFM zu aktualisieren.
		/// </summary>
		/// <param name="iObjID"></param>
		/// <param name="iStatus"></param>
		public static bool WriteFensavioObjStatus(int iObjID, int iStatus)
		{
			if (PConnected)
			{
                return PService.WriteFensavioObjStatus(iObjID, iStatus);
			}
			else
				return false;
		}

		#endregion

		#region AGP

		/// <summary>
		/// Liefert die ObjID des Piseudo-Partners (Eintrag in tbl Ecase_Projekt-Partner)
		/// Falls noch keiner vorhan den wird im ECaseFM diese ermittelt
		/// </summary>
		/// <param name="pProjektObjID"></param>
		public static int GetPseudoPartnerObjFromECase(int pProjektObjID)
		{
			if (PConnected)
			{
				return PService.GetPseudoPartnerObjFromECase(pProjektObjID);
			}
			else
				return -1;
		}

		/// <summary>
		/// Es wird der Flag gelöscht ohne BLN-Eintrag, inkl. Prüfung bestehendem Eintrag und Sync Datum.
		/// </summary>
		/// <param name="pPseudoPartnerID"></param>
		/// <returns></returns>
		public static bool DeletePseudoPartner(int pPseudoPartnerID)
		{
			if (PConnected)
			{
				return PService.DeletePseudoPartner(pPseudoPartnerID);
			}
			else
				return false;
		}

		#endregion

		#region AGZ

		public static bool UserRechtschreibePruefungRTBAktiv()
		{
			if (PConnected)
			{
				return PService.UserRechtschreibePruefungRTBAktiv();
			}
			else
				return false;
		}

		#endregion

		#region AHK

		/// <summary>
		/// Sperrt ein bestimmtes Objekt oder einen ObjekttypGruppe.
		/// </summary>
		/// <param name="iObjID"></param>
		/// <param name="iObjTypID"></param>
		/// <returns></returns>
		public static bool LockObj(int iObjID, int iObjTypID)
		{
			// Raw int overload; the enum overloads below map LockObjNr and LockObjTyp onto the
			// same call.
			if (PConnected)
			{
				return PService.LockObj(iObjID, iObjTypID);
			}
			else
				return false;
		}

		/// <summary>
		/// Sperrt ein bestimmtes Objekt oder einen ObjekttypGruppe.
		/// </summary>
		/// <param name="pObjID"></param>
		/// <param name="pTyp"></param>
		/// <returns></returns>
		public static bool LockObj(LockObjNr pObjID, LockObjTyp pTyp)
		{
			if (PConnected)
			{
				return PService.LockObj((int)pObjID, (int)pTyp);
			}
			else
				return false;
		}

		/// <summary>
		/// Frägt ab, ob ein Objekt oder die Objekttyp-Gruppe gesperrt ist.
		/// </summary>
		/// <param name="pObjID"></param>
		/// <param name="pTyp"></param>
		/// <returns></returns>
		public static bool ObjIsLocked(LockObjNr pObjID, LockObjTyp pTyp)
		{
			// Returns false when not connected, so an unavailable module reads as "not locked".
			if (PConnected)
			{
				return PService.ObjIsLocked((int)pObjID, (int)pTyp);
			}
			else
				return false;
		}

		/// <summary>
		/// Frägt ab, ob ein Objekt oder die Objekttyp-Gruppe gesperrt ist.
		/// </summary>
		/// <param name="iObjID"></param>
		/// <param name="iObjTypID"></param>
		/// <returns></returns>
		public static bool ObjIsLocked(int iObjID, int iObjTypID)
		{
			if (PConnected)
			{
				return PService.ObjIsLocked(iObjID, iObjTypID);
			}
			else
				return false;
		}

		/// <summary>
		/// Entsperrt ein bestimmtes Objekt oder einen ObjekttypGruppe.
		/// </summary>
		/// <param name="pObjID"></param>
		/// <param name="pTyp"></param>
		/// <returns></returns>
		public static bool UnlockObj(LockObjNr pObjID, LockObjTyp pTyp)
		{
			if (PConnected)
			{
				return PService.UnlockObj((int)pObjID, (int)pTyp);
			}
			else
				return false;
		}

		/// <summary>
		/// Entsperrt ein bestimmtes Objekt oder einen ObjekttypGruppe.
		/// </summary>
		/// <param name="iObjID"></param>
		/// <param name="iObjTypID"></param>
		/// <returns></returns>
		public static bool UnlockObj(int iObjID, int iObjTypID)
		{
			if (PConnected)
			{
				return PService.UnlockObj(iObjID, iObjTypID);
			}
			else
				return false;
		}

		/// <summary>
		/// Button kennt anderes Locking als Form oder List - bislang speziell im Leistungsmodul bzw. Aktenmodul
		/// </summary>
		/// <param name="iObjID"></param>
		/// <param name="iObjTypID"></param>
		/// <param name="sFieldname"></param>
		/// <returns></returns>
		public static string GetLockingInfo(int iObjID, int iObjTypID, string sFieldname)
		{
			if (PConnected)
			{
				return PService.GetLockingInfo(iObjID, iObjTypID, sFieldname);
			}
			else
				return "";
		}

		#endregion

		#region DWH

		/// <summary>
		/// Gibt das Mitein-Dokumenten-Modul frei.
		/// </summary>
		/// <returns></returns>
		public static bool IsModulDokInDBAktiv()
		{
			if (PConnected)
			{
				return PService.IsModulDokInDBAktiv();
			}
			else
				return false;
		}

		/// <summary>
		/// DWH: Anpassung Erweiterte LVB
		/// </summary>
		/// <returns></returns>
		public static bool IsErweiterteLVBAktiv()
		{
			if (PConnected)
			{
				return PService.IsErweiterteLVBAktiv();
			}
			else
				return false;
		}

		#endregion
		#region DWH3
		
		/// <summary>
		/// Modul Personalvorsorge Lohnfortzahlung
		/// </summary>
		/// <returns></returns>
		public static bool IsPVLohnfortzahlungAktiv()
		{
			if (PConnected)
			{
				return PService.IsPVLohnfortzahlungAktiv();
			}
			else
				return false;
		}


		#endregion

		#region WE

		/// <summary>
		/// Die relevanten Pfade im FM werden mit Schlüsseltabelle über verschiedene Werkzeuge gemappt. Ziel ist retour auf die 
		/// Verzeichnis-Tabelle der richtige Pfad ermittelt oder erstellt werden .
		/// </summary>
		/// <param name="pPfadIndentifikation">Eindeutige ID zur Unterscheidung in der Schlüsseltabelle für welchen Pfad</param>
		/// <returns></returns>
		public static string GetFMVerzeichnis(string pPfadIndentifikation)
		{
			if (PConnected)
			{
				return PService.GetFMVerzeichnis(pPfadIndentifikation);
			}
			else
				return "";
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

		#region AFZ

		/// <summary>
		/// Liefert den Klar- bzw. Aliasnamen des ObjektTables von einem DatenTable.
		/// </summary>
		/// <param name="iObjTypID"></param>
		/// <returns></returns>
		public static int GetObjBezOneToObjTyp(int iObjID, int iObjTypID)
		{
			if (PConnected)
			{
                return PService.GetObjBezOneToObjTyp(iObjID, iObjTypID);
			}
			else
				return -1;
		}

		#endregion

		#region AFF


		/// <summary>
		/// Gibt die bezeichnung zu einem Data-Table(DataField) aus der LABEL Tabelle.
		/// </summary>
		/// <param name="sDataField"></param>
		/// <returns></returns>
		public static string GetCaptionToDataField(string sDataField, int iObjTypID, int iRegisterID)
		{
			if (PConnected)
			{
                return PService.GetCaptionToDataField(sDataField, iObjTypID, iRegisterID);
			}
			else
				return "";
		}

		#endregion

		#region AFH

		/// <summary>
		/// Rolle in eine ComboBox/ DropDownList befüllen. Gefiltert nach ObjekttypVon, ObjekttypZu sowie Einstellung lt. TSControl
		/// </summary>
		/// <param name="dbcRolle"></param>
		/// <param name="iObjTypIDVon"></param>
		/// <param name="iObjTypIDZu"></param>
		/// <param name="bNurAktive"></param>
		/// <param name="bMitLeer"></param>
		public static void FillRollenDBC(ComboBoxIG dbcRolle, int iObjTypIDVon, int iObjTypIDZu, bool bNurAktive, bool bMitLeer = false)
		{
			if (PConnected)
			{
                PService.FillRollenDBC(dbcRolle, iObjTypIDVon, iObjTypIDZu, bNurAktive, bMitLeer);
			}
		}

		#endregion
	}

	/// <summary>
	/// Parameter bag for one queued save; the defaults -1 and "" are what the tick passes for
	/// fields not set by the chosen SaveDokumentAsync overload.
	/// </summary>
	internal class CreateDocumentParams
	{
		internal bool forRefresh = false;
		internal string tsItemKey = "";
		internal int docTypID = -1;
		internal string filePath = "";
		internal string bezeichnung = "";
		internal string bezeichnungMan = "";
		internal string gueltigVon = "";
		internal string gueltigBis = "";
		internal int owner = -1;
		internal int bezRolleID = -1;
		internal int bezObjTyp = -1;
		internal int bezObjID = -1;
	}
}
