/*
 * Forwards calls to a KO service object that it reaches through a ServicesHelper created on first
 * use and kept in a static field. Every public method first reads PConnected, which asks the
 * helper. When connected, the method casts the helper's PService to IKOServices and passes its
 * arguments on unchanged. Otherwise it returns a fixed fallback: false, 0, -1, null, or the start
 * info passed in. A timer tick handler uses the same path to poll the count of new invoices for
 * the logged-in user and shows that count as a tray balloon.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using Ch.QuaroRa;
using Ch.Norrolix.DBLayer;
using Ch.Norrolix.Windows.Common;

namespace Ch.Norrolix.Services
{
    public class KOServices
	{
		/// <summary>
		/// Null until the first read of PHelper, then kept for the life of the process. Every
		/// property and method here reaches the service through this one instance.
		/// </summary>
		private static ServicesHelper helper = null;
        /// <summary>
        /// Its Tick runs neueRechnungenTimer_Tick. The handler switches the timer off while it
        /// works and back on in its finally block, and it writes the Interval to the debug log.
        /// </summary>
        private static Timer neueRechnungenTimer = null;
        /// <summary>
        /// Stays null until the first tick creates the icon.
        /// </summary>
        private static NotifyIcon neueRechnungenNotifyIcon = null;

        /// <summary>
        /// Read again on every forwarding call, so each call asks the helper for its current state
        /// instead of using a cached answer.
        /// </summary>
        public static bool PConnected
        {
            get { return KOServices.PHelper.PConnected; }
        }

        public static ServicesHelper PHelper
        {
            get
            {
                // The first read builds the helper with the KO type, names and interface name.
                // Later reads return the same instance. This class never resets the field, so
                // unlike PDServices it has no way to build a new helper.
                if(helper == null)
                {
                    helper = new ServicesHelper(typeof(KOServices), "KOServices", "KOdll", "Ch.Norrolix.OpenEyeKO.Common.KOServiceInterface", false, true);
                }
                return KOServices.helper;
            }
        }

        /// <summary>
        /// A null service object yields null from the cast, and a non-null object of another type
        /// throws InvalidCastException. Every caller here reads this only after PConnected has
        /// returned true.
        /// </summary>
        private static IKOServices PService
        {
            get { return (IKOServices)KOServices.PHelper.PService; }
        }

        /// <summary>
        /// Polls the number of pending invoices for the logged-in user and shows it in the tray.
        /// The timer is disabled first so that a slow query cannot be re-entered by the next tick.
        /// The finally block turns it back on for every exit path, including the early return and
        /// any exception.
        /// </summary>
        private static void neueRechnungenTimer_Tick(object sender, EventArgs e)
        {
            neueRechnungenTimer.Enabled = false;
            // One NotifyIcon is created on the first tick and reused on every later tick, so
            // pending invoices show a single tray icon.
            if (neueRechnungenNotifyIcon == null)
            {
                neueRechnungenNotifyIcon = new NotifyIcon();
            }
            NotifyIcon notifyIcon = neueRechnungenNotifyIcon;
            try
            {
                // During a release upgrade nothing is queried or shown. The finally block still
                // re-enables the timer, so polling resumes on a later tick.
                if (RuntimeInfoIG.PIsInReleaseUpgrade)
                {
                    return;
                }
                if (LoggerIG.PDebugEnabled)
                {
                    LoggerIG.Debug(typeof(TSServices), "Rechnungsworkflow neueRechnungenTimer ({0} ms)", neueRechnungenTimer.Interval);
                }
                // Goes through GetAnzahlNeueRechnungen, which returns 0 when not connected. A
                // missing connection therefore shows nothing instead of reaching the catch.
                int anzahlNeueRechnungen = KOServices.GetAnzahlNeueRechnungen(LoginUser.PUserInfo.PBenutzerID);
                // A count of zero or less changes nothing. An icon made visible on an earlier tick
                // stays visible with its old text and tooltip.
                if (anzahlNeueRechnungen > 0)
                {
                    notifyIcon.Icon = Windows.Common.ImageListIG.PInstance.GetIconForIconTyp(IconTyp.TutorisNet);
                    notifyIcon.BalloonTipTitle = "Rechnungseingang";
                    // Chooses singular or plural: a count of 1 gives "1 Rechnung pendent", and a
                    // count of 3 gives "3 Rechnungen pendent".
                    if (anzahlNeueRechnungen == 1)
                    {
                        notifyIcon.BalloonTipText = anzahlNeueRechnungen.ToString() + " Rechnung pendent";
                    }
                    else
                    {
                        notifyIcon.BalloonTipText = anzahlNeueRechnungen.ToString() + " Rechnungen pendent";
                    }
                    // The tooltip repeats the balloon text, so the count can still be read by
                    // hovering after the balloon has closed.
                    notifyIcon.Text = notifyIcon.BalloonTipText;
                    notifyIcon.Visible = true;
                    // The balloon timeout is 10000 ms, given in milliseconds.
                    notifyIcon.ShowBalloonTip(10000);
                }
            }
            catch
            {
            }
            finally
            {
                // The empty catch above discards any exception from the query, the icon lookup or
                // the balloon. This line still turns polling back on afterwards.
                neueRechnungenTimer.Enabled = true;
            }
        }

        /// <summary>
        /// Starts the use case in the KO module; when not connected, the start info passed in is
        /// returned unchanged, as in the other gateways.
        /// </summary>
        public static UseCaseStartInfo StartUseCase(UseCaseStartInfo pUseCaseStartInfo, DataInterface pDataInterface)
        {
            if (PConnected)
            {
                return KOServices.PService.StartUseCase(pUseCaseStartInfo, pDataInterface);
            }
            return pUseCaseStartInfo;
        }

        /// <summary>
        /// Prüft, ob die angegebene Verpflichtungsnummer in der Verpflichtungstabelle vorkommt
        /// </summary>
        /// <param name="pVerpNrInt">zu prüfende Verpflichtungsnummer</param>
        /// <returns>true falls Verpflichtungsnummer gefunden</returns>
        public static bool VerpflichtungExists(int pVerpNrInt)
        {
            // When not connected this returns false, the same result as a number that is not
            // found, so a caller cannot tell the two cases apart.
            if (PConnected)
            {
                return KOServices.PService.VerpflichtungExists(pVerpNrInt);
            }
            return false;
        }

        /// <summary>
        /// Prüft, ob die angegebene Forderungsnummer in der Forderungstabelle vorkommt
        /// </summary>
        /// <param name="pFordNrInt">zu prüfende Forderungsnummer</param>
        /// <returns>true falls Forderungsnummer gefunden</returns>
        public static bool ForderungExists(int pFordNrInt)
        {
            if (PConnected)
            {
                return KOServices.PService.ForderungExists(pFordNrInt);
            }
            return false;
        }

        /// <summary>
        /// Prüft, ob ein Datensatz zu den angegebenen Kriterien in der Tabelle Buchungen vorhanden ist
        /// </summary>
        /// <param name="pDataBaseHandler">DataBaseHandler</param>
        /// <param name="pDossierTyp">zu prüfender Dossiertyp</param>
        /// <param name="pDossierNr">zu prüfende Dossiernummer</param>
        /// <param name="pPaNummer">zu prüfende PaNummer</param>
        /// <param name="pKtoNrInt">zu prüfende KtoNr</param>
        /// <param name="pBuchDatumVon">Anfang des Zeitbereichs für zu pruefendes BuchungsDatum</param>
        /// <param name="pBuchDatumBis">Ende des Zeitbereichs für zu pruefendes BuchungsDatum</param>
        /// <returns>true falls Datensatz gefunden</returns>
        public static bool BuchungExists(object pDataBaseHandler, int pDossierTyp, int pDossierNr, int pPaNummer, int pKtoNrInt, object pBuchDatumVon, object pBuchDatumBis)
        {
            // The handler and both date bounds are typed object and are passed on without checks.
            // Reading them and handling null bounds is left to the KO service.
            if (PConnected)
            {
                return KOServices.PService.BuchungExists(pDataBaseHandler, pDossierTyp, pDossierNr, pPaNummer, pKtoNrInt, pBuchDatumVon, pBuchDatumBis);
            }
            return false;
        }

        /// <summary>
        /// Prüft, ob Buchungen zur angegebene Kontonummer vorhanden sind
        /// </summary>
        /// <param name="pDataBaseHandler">DataBaseHandler</param>
        /// <param name="pKtoNrInt">zu prüfende Kontonummer</param>
        /// <returns>true falls in Buchungen zur Kontonummer vorhanden</returns>
        public static bool BudgetPosExists(object pDataBaseHandler, int pKtoNrInt)
        {
            // As with the other Exists checks, false is both the not-connected fallback and the
            // service's "nothing found" answer.
            if (PConnected)
            {
                return KOServices.PService.BudgetPosExists(pDataBaseHandler, pKtoNrInt);
            }
            return false;
        }

        /// <summary>
        /// Prüft, ob DaBuchungen zur angegebene Kontonummer vorhanden sind
        /// </summary>
        /// <param name="pDataBaseHandler">DataBaseHandler</param>
        /// <param name="pKtoNrInt">zu prüfende Kontonummer</param>
        /// <returns>true falls in DaBuchungen zur Kontonummer vorhanden</returns>
        public static bool DaBuchungExists(object pDataBaseHandler, int pKtoNrInt)
        {
            if (PConnected)
            {
                return KOServices.PService.DaBuchungExists(pDataBaseHandler, pKtoNrInt);
            }
            return false;
        }

        /// <summary>
        /// Prüft, ob die angegebene Forderungsnummer in der Forderungstabelle vorkommt
        /// </summary>
        /// <param name="pDataBaseHandler">DataBaseHandler</param>
        /// <param name="pKtoNrInt">zu prüfende Forderungsnummer</param>
        /// <returns>true falls Forderungsnummer gefunden</returns>
        public static bool ForderungExists(DataBaseHandler pDataBaseHandler, int pKtoNrInt)
        {
            // This overload differs from ForderungExists(int) only in also forwarding a
            // DataBaseHandler. It has the same false fallback.
            if (PConnected)
            {
                return KOServices.PService.ForderungExists(pDataBaseHandler, pKtoNrInt);
            }
            return false;
        }

        /// <summary>
        /// Prüft, ob die angegebene Verpflichtungsnummer in der Verpflichtungstabelle vorkommt
        /// </summary>
        /// <param name="pDataBaseHandler">DataBaseHandler</param>
        /// <param name="pKtoNrInt">zu prüfende Verpflichtungsnummer</param>
        /// <returns>true falls Verpflichtungsnummer gefunden</returns>
        public static bool VerpflichtungExists(DataBaseHandler pDataBaseHandler, int pKtoNrInt)
        {
            if (PConnected)
            {
                return KOServices.PService.VerpflichtungExists(pDataBaseHandler, pKtoNrInt);
            }
            return false;
        }

        /// <summary>
        /// The result is a short. The not-connected fallback of 0 is also a value the service
        /// itself can return.
        /// </summary>
        public static short KOu0009KontierungenVerpAnzMonat(int pPaNummer, int pDossierTyp, object pKontDatumVon, object pKontDatumBis, string pInBudgetArtikel)
        {
            if (PConnected)
            {
                return KOServices.PService.KOu0009KontierungenVerpAnzMonat(pPaNummer, pDossierTyp, pKontDatumVon, pKontDatumBis, pInBudgetArtikel);
            }
            return 0;
        }

		/// <summary>
		/// Returns null when not connected, so callers must check the result before reading from
		/// it.
		/// </summary>
		public static IKOKostenKontrolle GetKostenKontrolleInfo(IGKeyBase pIGKeyBase)
		{
            if (PConnected)
            {
                return KOServices.PService.GetKostenKontrolleInfo(pIGKeyBase);
			}
			return null;
		}

		/// <summary>
		/// This and the three GetKostenKontrolleArt getters below all return -1 when not connected.
		/// A caller comparing a stored Art value against these results should rule out -1 first.
		/// </summary>
		public static int GetKostenKontrolleArtRueckstellung()
		{
            if (PConnected)
            {
                return KOServices.PService.GetKostenKontrolleArtRueckstellung();
			}
			return -1;
		}

		public static int GetKostenKontrolleArtKostengutsprache()
		{
            if (PConnected)
            {
                return KOServices.PService.GetKostenKontrolleArtKostengutsprache();
			}
			return -1;
		}

		public static int GetKostenKontrolleArtKostendach()
		{
            if (PConnected)
            {
                return KOServices.PService.GetKostenKontrolleArtKostendach();
			}
			return -1;
		}

		public static int GetKostenKontrolleArtAbtretungZession()
		{
            if (PConnected)
            {
                return KOServices.PService.GetKostenKontrolleArtAbtretungZession();
			}
			return -1;
		}

		/// <summary>
		/// Returns null when not connected, like the other single-object getters in this class.
		/// </summary>
		public static IKOBudgetArtikel GetBudgetArtikel(int pBudArtNr, int pMandant, int pModul)
		{
            if (PConnected)
            {
                return KOServices.PService.GetBudgetArtikel(pBudArtNr, pMandant, pModul);
			}
			return null;
		}

        public static IKOVwKonto GetVwKonto(int pVW_KTO_NR_INT, int pMandant, int pModul)
        {
            if (PConnected)
            {
                return KOServices.PService.GetVwKonto(pVW_KTO_NR_INT, pMandant, pModul);
            }
            return null;
        }

		/// <summary>
		/// The list getters here return null, not an empty list, when not connected. A foreach over
		/// the result needs a null check.
		/// </summary>
		public static List<IKOBudgetArtikel> GetBudgetArtikelAll(int pMandant, int pModul)
		{
            if (PConnected)
            {
                return KOServices.PService.GetBudgetArtikelAll(pMandant, pModul);
			}
			return null;
		}

        public static List<IKOBudgetArtikel> GetBudgetArtikelForAlimente(int pMandant, int pModul)
		{
            if (PConnected)
            {
                return KOServices.PService.GetBudgetArtikelForAlimente(pMandant, pModul);
			}
			return null;
		}

		public static List<IKOBudgetArtikel> GetBudgetArtikelByVerrKonto(int pVerrKonto, int pEinAus, int pMandant, int pModul)
		{
            if (PConnected)
			{
                return KOServices.PService.GetBudgetArtikelByVerrKonto(pVerrKonto, pEinAus, pMandant, pModul);
			}
			return null;
		}

		public static IKORueckFordRech GetRueckFordRechInfo(int pObjZustNr, int pMandant, int pModul, int pObjTypNr)
		{
            if (PConnected)
            {
                return KOServices.PService.GetRueckFordRechInfo(pObjZustNr, pMandant, pModul, pObjTypNr);
			}
			return null;
		}

		/// <summary>
		/// Passes the caller's Hashtable and prefix to the service. When not connected it returns
		/// null, not the table that was passed in.
		/// </summary>
		public static Hashtable GetRueckFordRechTextmarken(string pPrefix, Hashtable pTextmarken, int pObjZustNr, int pMandant, int pModul, int pObjTypNr)
		{
            if (PConnected)
            {
                return KOServices.PService.GetRueckFordRechTextmarken(pPrefix, pTextmarken, pObjZustNr, pMandant, pModul, pObjTypNr);
			}
			return null;
		}

		public static IKORueckFordBemueh GetRueckFordBemuehInfo(int pRueckFordBemuehNr, int pMandant, int pModul)
		{
            if (PConnected)
            {
                return KOServices.PService.GetRueckFordBemuehInfo(pRueckFordBemuehNr, pMandant, pModul);
			}
			return null;
		}

		/// <summary>
		/// Same pattern as GetRueckFordRechTextmarken: the caller's table goes to the service, and
		/// null is returned when not connected.
		/// </summary>
		public static Hashtable GetRueckFordBemuehTextmarken(string pPrefix, Hashtable pTextmarken, int pRueckFordBemuehNr, int pMandant, int pModul)
		{
            if (PConnected)
            {
                return KOServices.PService.GetRueckFordBemuehTextmarken(pPrefix, pTextmarken, pRueckFordBemuehNr, pMandant, pModul);
			}
			return null;
		}

		public static List<IKOFuZtBez> GetFuZtBezByFuNr(int pFunkNr, int pMandant, int pModul)
		{
            if (PConnected)
            {
                return KOServices.PService.GetFuZtBezByFuNr(pFunkNr, pMandant, pModul);
			}
			return null;
		}

		public static List<IKOZtArt> GetZlgtraegerArten(int pMandant, int pModul)
		{
            if (PConnected)
            {
                return KOServices.PService.GetZlgtraegerArten(pMandant, pModul);
			}
			return null;
		}

		public static IKOZtArt GetZtArtByID(int pZtArt, int pMandant, int pModul)
		{
            if (PConnected)
            {
                return KOServices.PService.GetZtArtByID(pZtArt, pMandant, pModul);
			}
			return null;
		}

		/// <summary>
		/// Gibt alle Budgetartikel zurück
		/// </summary>
		/// <param name="pKontoNr">KtoNr im Budgetartikel</param>
		/// <param name="pDosTypen">Liste der Dos-Typen, zu denen geprüft wird, z.B. 10,11,12,13. Nur Budgetartikel bei denen eines dieser Dossiers vorkommt, werden zurückgegeben.
		/// Falls alle Dossiertypen gefragt, übergeben wird diese Parameter z.B. als String.Empty</param>
		/// <param name="pBudArt">Budartikel-Art, die zurückgegeben werden soll (mehrere sind durch Komma getrennt z.B. 0,3)</param>
		/// <param name="pPaNr">Dossier-PaNr</param>
		/// <param name="pPaNrVerr">Verrechnung-PaNr (Dossier-Verr)</param>
		/// <param name="pKstPfl">Alimente:Kostenpflichtige</param>
		/// <param name="pVonDat">von-Datum</param>
		/// <param name="pBisDat">Bis-Datum</param>
		public static List<IKOKontierung> GetKontBudArtVonBisBetrPa(int pKontoNr, string pDosTypen, string pBudArt, int pPaNr, string pPaNrVerr, string pKstPfl, object pVonDat, object pBisDat)
		{
            // Forwards to the service method GetKontByKtoBudArtPaNrVonBis with the eight arguments
            // in the same order. Both date bounds are typed object and are not checked here.
            if (PConnected)
            {
                return KOServices.PService.GetKontByKtoBudArtPaNrVonBis(pKontoNr, pDosTypen, pBudArt, pPaNr, pPaNrVerr, pKstPfl, pVonDat, pBisDat);
			}
			return null;
		}

        public static List<IKODauerAuftr> GetDauerauftragListe(int pBetrifftObjTyp, int pMandant, int pModul)
        {
            if (PConnected)
            {
                return KOServices.PService.GetDauerauftragListe(pBetrifftObjTyp, pMandant, pModul);
            }
            return null;
        }

        public static List<IKODaBuchung> GetDaBuchungListe(int pBetrifftObjTyp, int pBetrifftObjNummer, int pMandant, int pModul)
        {
            if (PConnected)
            {
                return KOServices.PService.GetDaBuchungListe(pBetrifftObjTyp, pBetrifftObjNummer, pMandant, pModul);
            }
            return null;
        }

        /// <summary>
        /// Returns null when not connected. Only the number and the mandant are forwarded; no
        /// module is passed.
        /// </summary>
        public static IKODauerAuftr GetDauerauftragGetById(int pDaNrInt, int pMandant)
        {
            if (PConnected)
            {
                return KOServices.PService.GetDauerauftragGetById(pDaNrInt, pMandant);
            }
            return null;
        }

        /// <summary>
        /// Returns 0 when not connected. The booking, its Kontierung list and the IPDAdrNachwei
        /// object are passed through unchanged.
        /// </summary>
        public static int InsertDaBuchung(IKODaBuchung pKODaBuchung, List<IKODaKontierung> pKODaKontierungList, IPDAdrNachwei pPDAdrNachweis)
        {
            if (PConnected)
            {
                return KOServices.PService.InsertDaBuchung(pKODaBuchung, pKODaKontierungList, pPDAdrNachweis);
            }
            return 0;
        }

        /// <summary>
        /// Returns 0 when not connected, the same fallback as InsertDaBuchung.
        /// </summary>
        public static int InsertDauerAuftr(IKODauerAuftr pKODauerAuftr)
        {
            if (PConnected)
            {
                return KOServices.PService.InsertDauerAuftr(pKODauerAuftr);
            }
            return 0;
        }

        /// <summary>
        /// Does nothing when not connected, so the DataSet stays exactly as it was passed in.
        /// </summary>
        public static void PrepareVerweisCache(Type pType, DataSet pDataSet, string pRowPrefix)
        {
            if (PConnected)
            {
                KOServices.PService.PrepareVerweisCache(pType, pDataSet, pRowPrefix);
            }
        }

        /// <summary>
        /// Returns null when not connected.
        /// </summary>
        public static IKOZusatzleistungenAbr GetZusatzLeistLetzteSollst(int pObjTyp, int pObjNr, int pObjZustNr, int pMandant, int pModul)
        {
            if (PConnected)
            {
                return KOServices.PService.GetZusatzLeistLetzteSollst(pObjTyp, pObjNr, pObjZustNr, pMandant, pModul);
            }
            return null;
        }
        #region Rechnungsworkflow fakturieren

        /// <summary>
        /// The timer tick calls this with the logged-in user's PBenutzerID as pPaNummer. The 0
        /// fallback keeps the tray icon from being shown.
        /// </summary>
        public static int GetAnzahlNeueRechnungen(int pPaNummer)
        {
            if (PConnected)
            {
                return KOServices.PService.GetAnzahlNeueRechnungen(pPaNummer);
            }
            return 0;
        }

        /// <summary>
        /// Returns false when not connected, so a caller cannot tell a missing connection from a
        /// false result of the service.
        /// </summary>
        public static bool GetXMLFileSaveKORechnung(FileInfo pRechnungXML)
        {
            if (PConnected)
            {
                return KOServices.PService.GetXMLFileSaveKORechnung(pRechnungXML);
            }
            return false;
        }
        #endregion
    }
}
