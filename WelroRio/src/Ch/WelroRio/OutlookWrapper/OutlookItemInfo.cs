/*
 * Keeps per-item state for Outlook items linked to Norrolix records in a single-row DataSet and
 * persists it as XML files in an "OutlookInfo" folder under the configured Outlook temp folder.
 * Each constructor binds the shared reader and writer to that one row, and every property reads or
 * writes a named column through them. WriteInfo saves the same data under up to three file names
 * (info ID, Outlook EntryID, Norrolix item key), so a later lookup by any of these keys finds it.
 * A separate main file names one info ID and counts as current for only a few seconds; GetInfo
 * checks it first, then the keyed files, and otherwise returns a fresh instance. Ownership is tied
 * to a process ID, and entries whose process has ended or that were created before today are
 * removed by RemoveExpiredInfos.
 */
using System;
using System.Text;
using System.IO;
using System.Windows.Forms;
using System.Diagnostics;
using System.Data;

using Ch.QuaroRa;
using Ch.Norrolix.Services;
using Ch.Norrolix.Windows.Common;

using Microsoft.Office.Interop.Outlook;

namespace Ch.WelroRio.OutlookWrapper
{
	//***************************************************************************
	/// <summary>
	/// Verwaltet das Koppeln Outlook zu Norrolix
	/// </summary>
	public class OutlookItemInfo
	{
		/// <summary>
		/// Counts records created in this process; the value starts at zero on every run, so PId
		/// combines it with the process ID to stay unique across processes.
		/// </summary>
		static long ids = 0;
		/// <summary>
		/// Each constructor gives the set one table with exactly one row and points both the reader
		/// and the writer at that row, so every property works on that row.
		/// </summary>
		DataSet ds = null;
		DataRowReader drr = new DataRowReader();
		DataRowWriter drw = new DataRowWriter();

		public OutlookItemInfo() 
		{
			ds = new DataSet();
			DataTable tabTemp = ds.Tables.Add();
			tabTemp.Rows.Add(tabTemp.NewRow());

			drr.PRow = ds.Tables[0].Rows[0];
			drw.PRow = ds.Tables[0].Rows[0];

			// The counter is incremented before use, so the first instance in a process gets 1;
			// e.g. process 4120 creating its third instance gets PId "4120_3".
			ids++;
			drw.SetString("PId", Process.GetCurrentProcess().Id.ToString() + "_" + ids.ToString());
		}

		public OutlookItemInfo(string pValue)
		{
			ds = DataSetHelper.LoadXml(pValue, XmlReadMode.Auto);

			// An empty or table-less XML would otherwise leave no row for the reader and writer,
			// so a table and a row are added as needed.
			if(ds.Tables.Count <= 0) ds.Tables.Add();

			DataTable tab = ds.Tables[0];
			if(tab.Rows.Count <= 0) tab.Rows.Add(tab.NewRow());

			drr.PRow = tab.Rows[0];
			drw.PRow = tab.Rows[0];
		}

		public OutlookItemInfo(FileInfo pFile)
		{
			ds = new DataSet();
			// Loads schema and data as written by WriteXml with WriteSchema; a missing file throws
			// here, which is why the static GetInfo(FileInfo) checks Exists first.
			ds.ReadXml(pFile.FullName, XmlReadMode.Auto);

			if(ds.Tables.Count <= 0) ds.Tables.Add();

			DataTable tab = ds.Tables[0];
			if(tab.Rows.Count <= 0) tab.Rows.Add(tab.NewRow());

			drr.PRow = tab.Rows[0];
			drw.PRow = tab.Rows[0];
		}

		#region Properties... (intern)

		DataSet PDataSet
		{
			get{return ds;}
		}
		DataRowReader PReader
		{
			get{return drr;}
		}
		DataRowWriter PWriter
		{
			get{return drw;}
		}

		#endregion

		#region Properties...

		public string PId
		{
			get
			{
				string id = drr.GetString("PId", "");
				return (id);
			}
		}

		public bool PInfoInUse
		{
			get
			{
				return drr.GetBoolean("PInfoInUse", false);
			}
			set
			{
				drw.SetBoolean("PInfoInUse", value);
			}
		}

		private bool PIsValid
		{
			get
			{
				// A missing timestamp defaults to now, so such data always counts as valid; only a
				// value more than one day old makes it invalid.
				DateTime dtTemp = drr.GetDateTimeValue("timestamp", DateTime.Now);
				if (dtTemp < DateTime.Now.AddDays(-1)) return(false);

				return(true);
			}
		}

		public int PProcessID
		{
			get
			{
				// Returns -1 both when no process ID was stored and when the stored process is no
				// longer running, so callers treat "never owned" and "owner gone" the same way.
				int pid = drr.GetInt32("PProcessID", -1);

				//Existiert der Prozess noch?
				if (pid > 0)
				{
					try
					{
						bool bFound = false;

						// Enumerating all processes, rather than looking one up by ID, finds the
						// ID without throwing for an ended process; any failure during enumeration
						// also yields -1.
						System.Diagnostics.Process[] pList = System.Diagnostics.Process.GetProcesses();
						foreach (Process p in pList)
						{
							if (p.Id == pid)
							{
								bFound = true;
								break;
							}
						}

						if (!bFound) pid = -1;
					}
					catch
					{
						pid = -1;
					}
				}


				return(pid);
			}
			set
			{
				drw.SetInt32("PProcessID", value);
			}
		}

		public string PItemID
		{
			get
			{
				return(drr.GetString("PItemID", ""));
			}
			set
			{
				drw.SetString("PItemID", value);
			}
		}

		public string PEntryIDFromDB
		{
			get
			{
				return(drr.GetString("PEntryIDFromDB", ""));
			}
			set
			{
				drw.SetString("PEntryIDFromDB", value);
			}
		}

		public string PEntryIDFromOutlook
		{
			get
			{
				return(drr.GetString("PEntryIDFromOutlook", ""));
			}
			set
			{
				drw.SetString("PEntryIDFromOutlook", value);
			}
		}

		public bool PIsOpenByOutlook
		{
			get
			{
				return(drr.GetBoolean("PIsOpenByOutlook", true));
			}
			set
			{
				drw.SetBoolean("PIsOpenByOutlook", value);
			}
		}

		public bool PIsOpen
		{
			get
			{
				// POpenTime defaults to DateTime.MaxValue, so an open flag without an open time
				// still counts as open; with an open time it expires after one day.
				if (drr.GetBoolean("PIsOpen", false) && POpenTime > DateTime.Now.AddDays(-1))
					return(true);
				return(false);
			}
			set
			{
				drw.SetBoolean("PIsOpen", value);
				// Opening records the current time as text for the one-day check; closing sets the
				// PClosed flag, which no setter in this class clears again.
				if (value)
					drw.SetString("POpenTime", DateTime.Now.ToString());
				else
					drw.SetBoolean("PClosed", true);
			}
		}

		public bool PClosed
		{
			get
			{
				return(drr.GetBoolean("PClosed", false));
			}
		}

		public DateTime POpenTime
		{
			get
			{
				DateTime dt = drr.GetDateTimeValue("POpenTime", DateTime.MaxValue);
				return(dt);
			}
		}

		public bool PIsModal
		{
			get
			{
				return(drr.GetBoolean("PIsModal", false));
			}
			set
			{
				drw.SetBoolean("PIsModal", value);
			}
		}

		public bool PIsLoadedFromDB
		{
			get
			{
				return(drr.GetBoolean("PIsLoadedFromDB", false));
			}
			set
			{
				drw.SetBoolean("PIsLoadedFromDB", value);
			}
		}

		public bool PSuspendWriteEvent
		{
			get
			{
				return(drr.GetBoolean("PSuspendWriteEvent", false));
			}
			set
			{
				drw.SetBoolean("PSuspendWriteEvent", value);
			}
		}

		public string PTutorisMailSavePfad
		{
			get
			{
				return(drr.GetString("PTutorisMailSavePfad", ""));
			}
			set
			{
				drw.SetString("PTutorisMailSavePfad", value);
			}
		}

		#region Nur lesende properties

		public bool PIsInCurrentProcess
		{
			get
			{
				if (PProcessID == Process.GetCurrentProcess().Id)
					return(true);
				return(false);
			}
		}

		/// <summary>
		/// Hier nur das Item berücksichtigen, welches Outlook geöffnet hatte.
		/// </summary>
		public bool POpeningProcessRunning
		{
			get
			{
				try
				{
					// PProcessID is -1 when the owner has gone, and GetProcessById then throws
					// ArgumentException, which ends in false.
					Process ret = Process.GetProcessById(PProcessID);
					if (ret != null)
						return(true);
				}
				catch (ArgumentException)
				{
				}

				return(false);
			}
		}

		/// <summary>
		/// Hier nur das Item berücksichtigen, welches Outlook geöffnet hatte.
		/// </summary>
		public bool PIsCurrentProcessResponsible
		{
			get
			{
				return(true);
			}
		}

		#endregion

		#endregion

		public bool IsProcessResponsibleForInfo(object pItem, bool pFromOutlookDialog = false)
		{
			try
			{
				// A running owner decides alone: only that process is responsible, and no other
				// process may take the info over.
				if (PProcessID > 0)
				{
					if (PIsInCurrentProcess)
					{
						return(true);
					}
					else
						return(false);
				}

				if(PProcessID <= 0)
				{
					// With no live owner, only the first registered Outlook process may take
					// responsibility; other processes fall through to false.
					if(RuntimeInfoIG.IsCurrentProcessFirstRegistered(RuntimeInfoIG.MultiProcessTyp.outlook, true))
					{
						if(pFromOutlookDialog)
						{
							try
							{
								// From an Outlook dialog the item must resolve to a Norrolix item
								// whose client and module match the logged-in user, where a value
								// of 0 or less means no restriction; then this process claims
								// ownership and its info files are written.
								string entryID = GetEntryID(pItem);

								if(StringHandler.IsFilled(entryID))
								{
									ITSItem item = TSServices.GetItemForEntryID(entryID);

									if(item != null && (item.PMandantID <= 0 || item.PMandantID == LoginUser.PUserInfo.PMandant) && 
										(item.PModulID <= 0 || item.PModulID == LoginUser.PUserInfo.PModul))
									{
										PProcessID = System.Diagnostics.Process.GetCurrentProcess().Id;
										SetInfo(pItem, item, this);
										return(true);
									}
								}
							}
							catch{};
						}
						else
							return(true);
					}
				}
			}
			catch
			{
				return(false);
			}

			return(false);
		}

		/// <summary>
		/// Returns the data only, without the schema that the file writers include.
		/// </summary>
		public string ToXml()
		{
			return(PDataSet.GetXml());
		}

		//*******************************************************************************
		#region Removes und Writes

		public void DeleteMain()
		{
			if (GetMainInfoFile().Exists)
				GetMainInfoFile().Delete();
		}

		public void DeleteInfo()
		{
			//File mit der OutlookID löschen.
			if (GetInfoFileById().Exists)
				GetInfoFileById().Delete();

			//File mit der OutlookEntryID löschen.
			if (GetInfoFileByEntryID().Exists)
				GetInfoFileByEntryID().Delete();

			//File mit der ItemID löschen.
			if (GetInfoFileByItemID().Exists)
				GetInfoFileByItemID().Delete();
		}

		/// <summary>
		/// The old file is deleted first so WriteXml always starts a new file.
		/// </summary>
		public void WriteMain()
		{
			if (GetMainInfoFile().Exists)
				GetMainInfoFile().Delete();

			PDataSet.WriteXml(GetMainInfoFile().FullName, XmlWriteMode.WriteSchema);
		}

		/// <summary>
		/// Geht das Problem an, dass die Elemente, die Outlook am Laufen hat, einen
		/// unterschiedlichen Eintrag haben. Darum aus Sicherheit gleich 3x sichern.
		/// </summary>
		public void WriteInfo()
		{
			//File mit der OutlookID schreiben, wenn entsprechender Eintrag vorhanden ist.
			if (GetInfoFileById().Exists)
				GetInfoFileById().Delete();

			// An empty key gives the file name ".xml", whose name without extension is empty, so
			// no file is written for a key that is not set.
			if (StringHandler.IsFilled(System.IO.Path.GetFileNameWithoutExtension(GetInfoFileById().FullName)))
			{
				PDataSet.WriteXml(GetInfoFileById().FullName, XmlWriteMode.WriteSchema);
			}
				
			//File mit der OutlookEntryID schreiben, wenn entsprechender Eintrag vorhanden ist.
			if (GetInfoFileByEntryID().Exists)
				GetInfoFileByEntryID().Delete();

			if (StringHandler.IsFilled(System.IO.Path.GetFileNameWithoutExtension(GetInfoFileByEntryID().FullName)))
			{
				PDataSet.WriteXml(GetInfoFileByEntryID().FullName, XmlWriteMode.WriteSchema);
			}

			//File mit der ItemID schreiben, wenn entsprechender Eintrag vorhanden ist.
			if (GetInfoFileByItemID().Exists)
				GetInfoFileByItemID().Delete();

			if (StringHandler.IsFilled(System.IO.Path.GetFileNameWithoutExtension(GetInfoFileByItemID().FullName)))
			{
				PDataSet.WriteXml(GetInfoFileByItemID().FullName, XmlWriteMode.WriteSchema);
			}
		}

		#endregion

		//*******************************************************************************
		// Filenamen
		//*******************************************************************************
		#region Filenamen

		private static string GetPath()
		{
			// Creates the OutlookInfo folder on first use, so every path helper below can be
			// written to directly.
			string ret = ConfigurationBase.PInstance.POutlookTempFolder.FullName;

			ret = Path.Combine(ret, "OutlookInfo");

			if(!Directory.Exists(ret)) 
				Directory.CreateDirectory(ret);

			return(ret);
		}

		private static FileInfo GetInfoFile(string pName)
		{
			string fileName = Path.Combine(GetPath(), pName + ".xml");
			return(new FileInfo(fileName));
		}

		private static FileInfo GetMainInfoFile()
		{
			string fileName = Path.Combine(GetPath(), "OutlookMainInfo.xml");
			return(new FileInfo(fileName));
		}

		private static FileInfo GetLockFile(object pOutlookItem)
		{
			string entryID = OutlookWrapper.GetEntryID(pOutlookItem);
			string fileName = Path.Combine(GetPath(), entryID + ".lock");
			return(new FileInfo(fileName));
		}

		/// <summary>
		/// Im vorhandenen Verzeichnis wird die 
		/// Info ID nachgesehen.
		/// </summary>
		private FileInfo GetInfoFileById()
		{
			return(GetInfoFile(PId));
		}

		/// <summary>
		/// Im vorhandenen Verzeichnis wird die 
		/// Outlook EntryID nachgesehen.
		/// </summary>
		private FileInfo GetInfoFileByEntryID()
		{
			return(GetInfoFile(PEntryIDFromOutlook));
		}

		/// <summary>
		/// Im vorhandenen Verzeichnis wird die 
		/// ItemID nachgesehen.
		/// </summary>
		private FileInfo GetInfoFileByItemID()
		{
			return(GetInfoFile(PItemID));
		}

		#endregion

		//*******************************************************************************
		// Static
		//*******************************************************************************
		#region Static

		public static bool HasInfo(object pOutlookItem, ITSItem pItem, bool pCheckMain)
		{
			// Tries the Outlook EntryID first and falls back to the Norrolix item key; both use
			// the same name space of info files.
			bool ret = HasInfo(GetEntryID(pOutlookItem), pCheckMain);

			if(!ret) ret = HasInfo(pItem.PItemIDKey, pCheckMain);

			return(ret);
		}

		public static bool HasInfo(string pOutlookEntryID, bool pCheckMain)
		{
			if (pCheckMain)
			{
				// The main file counts as current only if it was accessed within the last 5
				// seconds (50 on a developer machine); e.g. accessed 3 s ago gives true, 6 s ago
				// gives false.
				int useSeconds = 5;
				if (NorrolixDevCheck.PIsNorrolixDeveloper)
					useSeconds = 50;

				// A current main file makes this return true for any ID, even an empty one.
				if (GetMainInfoFile().Exists && GetMainInfoFile().LastAccessTime.AddSeconds(useSeconds) > DateTime.Now)
				{
					return(true);
				}
			}

			if(StringHandler.IsFilled(pOutlookEntryID) && GetInfoFile(pOutlookEntryID).Exists)
			{
				return(true);
			}

			return(false);
		}

		private static OutlookItemInfo GetInfo(FileInfo pPath)
		{
			if (pPath.Exists)
			{
				// Returns null when the file is missing, so callers must check before using the
				// result.
				OutlookItemInfo ret = new OutlookItemInfo(pPath);

				return (ret);
			}

			return(null);
		}

		public static OutlookItemInfo GetInfo(object pOutlookItem, ITSItem pTSItem, bool pCheckMain = false)
		{
			// Whichever key has a file (or a current main file) is passed on to the string
			// overload.
			if(HasInfo(GetEntryID(pOutlookItem), pCheckMain))
			{
				return(GetInfo(GetEntryID(pOutlookItem), pCheckMain));
			}
			else
				return(GetInfo(GetTSItemKey(pTSItem), pCheckMain));
		}

		public static OutlookItemInfo GetInfo(string pOutlookEntryIdOrTSItemID, bool pCheckMain)
		{
			OutlookItemInfo ret = null;

			// With Outlook links switched off no file is read and a new, empty instance is
			// returned.
			if(!TSServices.POutlookVerweiseAktiv) return(new OutlookItemInfo());

			//*******************************************************************************
			if(HasInfo(pOutlookEntryIdOrTSItemID, pCheckMain))
			{
				//*******************************************************************************
				//Hauptfiles
				if(pCheckMain)
				{
					int useSeconds = 5;
					if (NorrolixDevCheck.PIsNorrolixDeveloper)
						useSeconds = 50;

					if(GetMainInfoFile().Exists && GetMainInfoFile().LastAccessTime.AddSeconds(useSeconds) > DateTime.Now)
					{
						// The main file holds an info ID in its EntryID column; that ID names the
						// info file to load.
						OutlookItemInfo infoTemp = GetInfo(GetMainInfoFile());

						if(GetInfoFile(infoTemp.PEntryIDFromOutlook).Exists)
						{
							//Hauptfiles vorhanden, erstes holen.
							ret = GetInfo(GetInfoFile(infoTemp.PEntryIDFromOutlook));

							//wenn das Hauptfile in einem anderen thread ist, soll das Hauptfile in diesem thread geloescht werden, sonst wird es vom
							//Originalprozess ueberbuegelt
							if(ret.PIsInCurrentProcess) infoTemp.DeleteMain();
						}
					}
				}

				// If the main file yields nothing, the file named by the given EntryID or item key
				// is used.
				if(ret == null && StringHandler.IsFilled(pOutlookEntryIdOrTSItemID) && GetInfoFile(pOutlookEntryIdOrTSItemID).Exists)
				{
					//Hauptfiles nicht vorhanden, OutlookEntryID, ItemID oder... holen.
					ret = GetInfo(GetInfoFile(pOutlookEntryIdOrTSItemID));
				}
			}

			// Callers never receive null: missing or expired data is replaced by a new instance
			// with a new PId.
			if (ret == null || !ret.PIsValid)
			{
				ret = new OutlookItemInfo();
			}

			return(ret);
		}

		/// <summary>
		/// Sichert das Main info File
		/// </summary>
		public static void SetMain(string pInfoId)
		{
			try
			{
				// An empty ID writes nothing; otherwise a new instance, with its own PId, stores
				// the given ID and replaces the main file.
				if(StringHandler.IsFilled(pInfoId))
				{
					OutlookItemInfo infoMain = new OutlookItemInfo();
					infoMain.PEntryIDFromOutlook = pInfoId;
					infoMain.WriteMain();
				}
			}
			finally
			{
			}
		}

		public static void SetInfo(object pOutlookItem, ITSItem pTSItem, OutlookItemInfo pInfo, bool pSetMain = false)
		{
			try
			{
				//Hauptfiles Schreiben
				if (pSetMain && pInfo != null)
				{
					// SetMain receives the info's PId, which GetInfo later resolves through the
					// file named by that PId.
					SetMain(pInfo.PId);
				}

				// Keys already stored are kept; only empty keys are filled from the Outlook item
				// and the Norrolix item, so WriteInfo can also save the files named by these keys.
				if(StringHandler.NotIsFilled(pInfo.PEntryIDFromOutlook))
					pInfo.PEntryIDFromOutlook = GetEntryID(pOutlookItem);
				if(StringHandler.NotIsFilled(pInfo.PItemID))
					pInfo.PItemID = GetTSItemKey(pTSItem);

				pInfo.WriteInfo();
			}
			finally
			{
			}
		}

		public static string GetEntryID(object pOutlookItem)
		{
			string ret = "";

			try
			{
				if(pOutlookItem == null)
				{
					return(ret);
				}

				if(pOutlookItem != null)
				{
					// Only appointments, tasks and mail items are recognized; for any other type
					// the result stays empty.
					if(pOutlookItem is AppointmentItem)
					{
						ret = (pOutlookItem as AppointmentItem).EntryID;
					}

					if(pOutlookItem is TaskItem)
					{
						ret = (pOutlookItem as TaskItem).EntryID;
					}

					if(pOutlookItem is MailItem)
					{
						ret = (pOutlookItem as MailItem).EntryID;
					}
				}
			}
			catch(System.Exception ex)
			{
				// Errors while reading the EntryID are swallowed and give an empty result.
				string sTemp = ex.Message;
				sTemp = sTemp ?? "";
			}
			finally
			{
				// The finally block turns anything that StringHandler.NotIsFilled rejects into an
				// empty string, so callers can test the result with IsFilled.
				if(StringHandler.NotIsFilled(ret))
					ret = "";
			}
				
			return(ret);
		}

		public static string GetTSItemKey(ITSItem pTSItem)
		{
			if(pTSItem != null)
			{
				return(pTSItem.PItemIDKey);
			}

			return("");
		}

		public static void RemoveInfo(object pOutlookItem, ITSItem pTSItem, OutlookItemInfo pInfo, bool pRemoveUserProp = false)
		{
			if(pOutlookItem == null)
			{
				return;
			}
			try
			{
				// Deletes the files named by the item key, the Outlook EntryID, the info's PId and
				// the info's stored EntryID, then sweeps expired files; errors are logged, not
				// thrown.
				if(StringHandler.IsFilled(GetTSItemKey(pTSItem)) && GetInfoFile(GetTSItemKey(pTSItem)).Exists)
				{
					GetInfoFile(GetTSItemKey(pTSItem)).Delete();
				}

				if(StringHandler.IsFilled(GetEntryID(pOutlookItem)) && GetInfoFile(GetEntryID(pOutlookItem)).Exists)
				{
					GetInfoFile(GetEntryID(pOutlookItem)).Delete();
				}

				if(pInfo != null && GetInfoFile(pInfo.PId).Exists)
				{
					GetInfoFile(pInfo.PId).Delete();

					if(StringHandler.IsFilled(pInfo.PEntryIDFromOutlook) && GetInfoFile(pInfo.PEntryIDFromOutlook).Exists)
					{
						GetInfoFile(pInfo.PEntryIDFromOutlook).Delete();
					}
				}
				RemoveExpiredInfos(true, false);
			}
			catch(System.Exception ex)
			{
				LoggerIG.ErrorEx(typeof(OutlookItemInfo), ex, LoggerIG.Priority.normal);
			}
		}

		public static void RemoveExpiredInfos(bool pOutlookItemInfos, bool pOutlookMsgFiles)
		{
			if(pOutlookItemInfos)
			{
				try
				{
					foreach(FileInfo file in new DirectoryInfo(GetPath()).GetFiles("*.xml"))
					{
						// The main file is skipped here; it is only replaced by WriteMain or
						// deleted by DeleteMain.
						if(file.Name.ToLower().Contains("outlookmaininfo"))
							continue;

						// Files created before today are deleted without being read; newer files
						// are loaded and deleted only when no running process owns them.
						if(file.CreationTime.Date < DateTime.Now.Date)
						{
							try{file.Delete();}
							catch{}
						}
						else
						{
							OutlookItemInfo infoTemp = new OutlookItemInfo(file);
							// PProcessID is below zero both for an unset owner and for an ended
							// process, so unclaimed infos created today are removed as well.
							if(infoTemp.PProcessID < 0)
							{
								try{file.Delete();}
								catch{}
							}
						}
					}
				}
				catch{}
			}
			
			if(pOutlookMsgFiles)
			{
				try
				{
					foreach(FileInfo file in ConfigurationBase.PInstance.POutlookTempFolder.GetFiles("*.msg"))
					{
						// Temporary mail files with the "MailTemp" prefix are always deleted;
						// other .msg files only once created before today.
						if(file.Name.StartsWith("MailTemp"))
						{
							try{file.Delete();}
							catch{}
						}
						else if(file.CreationTime.Date < DateTime.Now.Date)
						{
							try{file.Delete();}
							catch{}
						}
					}
				}
				catch{}
			}
		}

		public static void RemoveNorrolixID(object pOutlookItem, OutlookItemInfo pInfo = null)
		{
			RemoveUserProp(pOutlookItem, TSServices.InterComFields.PID.ToString(), pInfo);
		}

		public static void RemoveUserProp(object pOutlookItem, string pName, OutlookItemInfo pInfo = null)
		{
			if(pOutlookItem == null)
			{
				return;
			}

			if(pInfo != null)
			{
				// PSuspendWriteEvent is set only in memory for the duration of the removal and is
				// cleared in the finally block even if the removal throws.
				pInfo.PSuspendWriteEvent = true;
			}

			try
			{
				RedemptionIG rd = new RedemptionIG(pOutlookItem);

				if(rd.RemoveUserProperty(pName))
				{
					// The item is saved only when the property was removed and the item already
					// has an EntryID; items of other types are not saved.
					string entryID = OutlookWrapper.GetEntryID(pOutlookItem);

					if(StringHandler.IsFilled(entryID))
					{
						//enormer Fehler. Verlorener EntryID... Als unterstützung für Tutoris 4
						if(pOutlookItem is AppointmentItem)
						{
							(pOutlookItem as AppointmentItem).Save();
						}
						else if(pOutlookItem is TaskItem)
						{
							(pOutlookItem as TaskItem).Save();
						}
						else if(pOutlookItem is MailItem)
						{
							(pOutlookItem as MailItem).Save();
						}
					}
				}
			}
			finally
			{
				if(pInfo != null)
				{
					pInfo.PSuspendWriteEvent = false;
				}
			}
		}

		#endregion
	}
}
