/*
 * Reads Outlook tasks and mails through the shared PInstance connection and moves task data
 * between Outlook TaskItems and ITSItem records in both directions. GetAllAufgaben walks the
 * default task items, filters them by the sync options and by whether TSServices already holds a
 * record for the entry ID, and converts the rest with GetAufgabe. GetAufgabe reuses or creates an
 * ITSItem and lets FillService copy dates, status, priority, privacy, reminder, bodies and
 * attachments into it. FillOutlook maps an ITSItem back onto a TaskItem. The list-reading methods
 * return an empty result when PInstance.PApplication is null, and an exception during enumeration
 * disconnects PInstance, logs it and returns whatever was collected so far.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Ch.QuaroRa;
using Ch.Norrolix.Services;
using Microsoft.Office.Interop.Outlook;

namespace Ch.WelroRio.OutlookWrapper
{
	public partial class OutlookWrapper
	{
		#region API
		/// <summary>
		/// read all the tasks of the default task folder
		/// </summary>
		/// <returns>all the tasks</returns>
		public static ITSItem[] GetAllAufgaben(TSServices.AufgabeSyncOptions pOptions)
		{
			List<ITSItem> result = new List<ITSItem>();
			if (PInstance.PApplication == null)
			{
				return result.ToArray();
			}

			// With ignoreAll set, or with none of the three selection flags set, no task could
			// ever be cleared for output below, so the folder is not read at all.
			if (pOptions.ignoreAll || (!pOptions.mitVerweis && !pOptions.ohneVerweis && !pOptions.privat))
			{
				return result.ToArray();
			}

			try
			{
				Items tasks = PInstance.PTaskItems;
				foreach (object task in tasks)
				{
					TaskItem outlookTask = GetTaskFromObj(task);
					if (outlookTask == null ||
						outlookTask.IsRecurring)
					{
						continue;
					}
					// Only when finished tasks are excluded: DateTimeHandler.IsFilled gets the
					// bounds 1900-01-01 and 2500-01-01 to decide whether DateCompleted holds a
					// real date, and a task with such a date is skipped.
					if (!pOptions.erledigte &&
						DateTimeHandler.IsFilled(outlookTask.DateCompleted, new DateTime(1900, 1, 1), new DateTime(2500, 1, 1)))
					{
						continue;
					}

					try
					{
						bool hasRecord = TSServices.GetItemForEntryID(outlookTask.EntryID) != null;
						// inSync starts true, meaning skip; a task is returned only if a selected
						// option clears it. mitVerweis picks tasks that already have a record,
						// privat picks unlinked private tasks, ohneVerweis picks unlinked
						// non-private tasks. Example: with only privat set, an unlinked olPrivate
						// task is cleared, while the same task with a record stays skipped.
						bool inSync = true;

						if (pOptions.mitVerweis &&
							hasRecord)
						{
							inSync = false;
						}

						if (inSync &&
							!hasRecord)
						{
							if (pOptions.privat &&
								outlookTask.Sensitivity == OlSensitivity.olPrivate)
							{
								inSync = false;
							}
							if (pOptions.ohneVerweis &&
								outlookTask.Sensitivity != OlSensitivity.olPrivate)
							{
								inSync = false;
							}
						}

						if (inSync)
						{
							continue;
						
						}

						if (outlookTask.IsRecurring &&
							(outlookTask.Parent == null || !(outlookTask.Parent is TaskItem)))
						{
							continue;
						}
						
						ITSItem aufgabeInfo = GetAufgabe(outlookTask);

						// Tasks are kept only when the owner ID of the converted item equals the
						// ID of the user in the options.
						if (aufgabeInfo.POwnerID != pOptions.user.PBenutzerID)
						{
							continue;
						}
						result.Add(aufgabeInfo);
					}
					finally
					{
					}
				}
			}
			catch (System.Exception ex)
			{
				// The connection is dropped on any failure, but tasks gathered before it are still
				// returned below.
				PInstance.DisConnect(true);
				LoggerIG.FatalEx(typeof(OutlookWrapper), ex);
			}
			finally
			{
			}
			return result.ToArray();
		}

		public static ITSItem GetAufgabe(string pEntryID)
		{
			// Looks the task up without creating one, so an unknown entry ID gives null.
			TaskItem item = GetTaskItem(pEntryID, false);

			if (item != null)
				return GetAufgabe(item);
			return null;
		}

		/// <summary>
		///  returns the task from the outlook by its entry id
		/// </summary>
		/// <param name="pEntryID">the entry id to find</param>
		/// <param name="pNewIfMissing">create a new task if none is found</param>
		/// <returns>the task with the specified entry id</returns>
		public static TaskItem GetTaskItem(string pEntryID, bool pNewIfMissing)
		{
			if (PInstance.PApplication == null)
			{
				return null;
			}

			try
			{

				// Empty entry IDs and those of 36 characters or fewer are never looked up; with
				// pNewIfMissing they go straight to creating a new task.
				if (StringHandler.IsFilled(pEntryID) &&
					pEntryID.Length > 36)
				{
					NameSpace olns = POutlookApplication.GetNamespace("MAPI");

					MAPIFolder olCurrentFolder = olns.GetDefaultFolder(OlDefaultFolders.olFolderTasks);

					try
					{
						object item = null;
						try
						{
							// Exceptions from this store-bound lookup are swallowed so that the
							// session-wide lookup below still runs.
							item = olns.GetItemFromID(pEntryID, olCurrentFolder.StoreID); //cant it be found in a special folder? therefore search without StoreID in the whole session.
						}
						catch
						{

						}

						if (item == null)
						{
							item = olns.GetItemFromID(pEntryID);
						}

						// If either lookup throws or no task results, control falls through to the
						// create-or-null step.
						TaskItem task = GetTaskFromObj(item, pEntryID);
						if (task != null)
						{
							return task;
						}
					}
					catch
					{

					}
				}

				if (pNewIfMissing == true)
				{
					return CreateTaskItem();
				}
			}
			finally
			{
				try
				{
					// Runs on every exit, including the early returns, and resets the working
					// directory to the application base directory; failures there are ignored.
					System.Environment.CurrentDirectory = System.AppDomain.CurrentDomain.BaseDirectory;
				}
				catch
				{ }
			}
			return null;
		}

		/// <summary>
		/// Reuses the record already linked to this entry ID, so repeated reads update the same
		/// ITSItem; otherwise a new one with minimum dates and empty texts is filled. There is no
		/// catch here, so a failing lookup reaches the caller, while FillService handles its own
		/// errors.
		/// </summary>
		static ITSItem GetAufgabe(TaskItem pItem)
		{
			ITSItem aufgabeInfo = null;
			try
			{

				aufgabeInfo = TSServices.GetItemForEntryID(pItem.EntryID);

				if (aufgabeInfo == null)
				{
					aufgabeInfo = ITSServiceCreator.CreateITSItem();
					aufgabeInfo.FillAufgabe(DateTime.MinValue, DateTime.MinValue, "", "", LoginUser.PUserInfo);
				}

				aufgabeInfo = FillService( aufgabeInfo, pItem, false);

			}
			finally
			{

			}
			return aufgabeInfo;
		}

		/// <summary>
		/// Copies the Outlook task into pService, creating one when null. On any exception the
		/// error is logged and the partly filled item is still returned; with pWriteFile the task
		/// is also saved as a .msg file at pService.PFilePath.
		/// </summary>
		public static ITSItem FillService(ITSItem pService, TaskItem pTask, bool pWriteFile = false)
		{
			try
			{

				if (pService == null)
				{
					pService = ITSServiceCreator.CreateITSItem();
					pService.FillAufgabe(pTask.StartDate, pTask.DueDate, pTask.Subject, "", LoginUser.PUserInfo);
				}
				
				pService.PIsAufgabeItem = true;
				pService.PAufgabeBeginn = pTask.StartDate;
				pService.PAufgabeErledigtAm = pTask.DateCompleted;
				pService.PAufgabeFaelligkeit = pTask.DueDate;

				pService.PSubject = pTask.Subject;

				pService.PAufgabeErledigungsgrad = pTask.PercentComplete;

				pService.PAufgabeAufwandIst = pTask.ActualWork;
				pService.PAufgabeAufwandTotal = pTask.TotalWork;

				pService.PAufgabeCategory = pTask.Categories;

				// A status or importance that matches no case leaves the previous value of the
				// item unchanged.
				switch (pTask.Status)
				{
					case OlTaskStatus.olTaskComplete:
						pService.PAufgabeStatus = (int)TaskStatusEnum.taskStatusComplete;
						break;
					case OlTaskStatus.olTaskDeferred:
						pService.PAufgabeStatus = (int)TaskStatusEnum.taskStatusDefered;
						break;
					case OlTaskStatus.olTaskInProgress:
						pService.PAufgabeStatus = (int)TaskStatusEnum.taskStatusInProgress;
						break;
					case OlTaskStatus.olTaskNotStarted:
						pService.PAufgabeStatus = (int)TaskStatusEnum.taskStatusNotStarted;
						break;
					case OlTaskStatus.olTaskWaiting:
						pService.PAufgabeStatus = (int)TaskStatusEnum.taskStatusWaiting;
						break;
				}

				switch (pTask.Importance)
				{
					case OlImportance.olImportanceLow:
						pService.PAufgabePrio = (int)TaskPrioEnum.taskPrioLow;
						break;
					case OlImportance.olImportanceNormal:
						pService.PAufgabePrio = (int)TaskPrioEnum.taskPrioNormal;
						break;
					case OlImportance.olImportanceHigh:
						pService.PAufgabePrio = (int)TaskPrioEnum.taskPrioHigh;
						break;
				}

				pService.PIsPrivateBooleanValue = false;
				if (pTask.Sensitivity == OlSensitivity.olPrivate)
				{
					pService.PIsPrivateBooleanValue = true;
				}

				if (pTask.ReminderSet)
				{
					pService.PAufgabeRemindDate = pTask.ReminderTime;
				}
				else
				{
					// Without a reminder the date is set to DateTime.MaxValue, and the separate
					// boolean below carries the ReminderSet flag.
					pService.PAufgabeRemindDate = System.DateTime.MaxValue;
				}

				pService.PAufgabeRemindBooleanValue = pTask.ReminderSet;
				pService.PEntryID = pTask.EntryID;

				pService.POutlookLastModifyDate = pTask.LastModificationTime;
				pService.POutlookLastModifyDateValue = pTask.LastModificationTime;


				// Attachments, the three body formats and the owner are read through a
				// RedemptionIG wrapper around the task.
				RedemptionIG redEmail = new RedemptionIG(pTask);

				pService.PAttachments = redEmail.GetAttachments();

				pService.PBody = redEmail.GetBody();
				pService.PHTMLBody = redEmail.GetHTMLBody();
				pService.PRTFBody = redEmail.GetRTFBody();

				pService.POutlookOwner = redEmail.GetOwner();

				if (pWriteFile)
				{
					redEmail.SaveAs(pService.PFilePath, OlSaveAsType.olMSG);
				}

			}
			catch (System.Exception ex)
			{
				LoggerIG.FatalEx(typeof(OutlookWrapper), ex);
			}
			finally
			{

			}
			return pService;
		}

		/// <summary>
		/// Writes the item onto the given task and returns that same task; nothing is saved here.
		/// Errors are logged and the task is returned as far as it was changed.
		/// </summary>
		private static TaskItem FillOutlook(TaskItem pTask, ITSItem pItem)
		{
			try
			{
				// A date field is overwritten only when the item holds a value for it; afterwards
				// any year below 1900, e.g. DateTime.MinValue with year 1, is replaced by
				// DateTimeHandler.DateTimeOutlookNoDate.
				if (StringHandler.IsFilled(pItem.PAufgabeBeginn))
				{
					pTask.StartDate = pItem.PAufgabeBeginnValue;
				}
				if (pTask.StartDate.Year < 1900)
				{
					pTask.StartDate = DateTimeHandler.DateTimeOutlookNoDate;
				}
				if (StringHandler.IsFilled(pItem.PAufgabeFaelligkeit))
				{
					pTask.DueDate = pItem.PAufgabeFaelligkeitValue;
				}
				if (pTask.DueDate.Year < 1900)
				{
					pTask.DueDate = DateTimeHandler.DateTimeOutlookNoDate;
				}


				pTask.Subject = pItem.PSubject;

				if (StringHandler.IsFilled(pItem.PAufgabeErledigtAm))
				{
					pTask.DateCompleted = pItem.PAufgabeErledigtAmValue;
				}
				if (pTask.DateCompleted.Year < 1900)
				{
					pTask.DateCompleted = DateTimeHandler.DateTimeOutlookNoDate;
				}
				// Percent complete is clamped to 0..100; the work values are only kept from
				// going below 0, so -5 is written as 0.
				pTask.PercentComplete = Math.Max(0, Math.Min(100, pItem.PAufgabeErledigungsgrad));

				pTask.ActualWork = Math.Max(0, pItem.PAufgabeAufwandIst);
				pTask.TotalWork = Math.Max(0, pItem.PAufgabeAufwandTotal);

				// Unknown status or priority values leave the task's current status and importance
				// as they are.
				switch (pItem.PAufgabeStatus)
				{
					case (int)TaskStatusEnum.taskStatusComplete:
						pTask.Status = OlTaskStatus.olTaskComplete;
						break;
					case (int)TaskStatusEnum.taskStatusDefered:
						pTask.Status = OlTaskStatus.olTaskDeferred;
						break;
					case (int)TaskStatusEnum.taskStatusInProgress:
						pTask.Status = OlTaskStatus.olTaskInProgress;
						break;
					case (int)TaskStatusEnum.taskStatusNotStarted:
						pTask.Status = OlTaskStatus.olTaskNotStarted;
						break;
					case (int)TaskStatusEnum.taskStatusWaiting:
						pTask.Status = OlTaskStatus.olTaskWaiting;
						break;
				}

				switch (pItem.PAufgabePrio)
				{
					case (int)TaskPrioEnum.taskPrioLow:
						pTask.Importance = OlImportance.olImportanceLow;
						break;
					case (int)TaskPrioEnum.taskPrioNormal:
						pTask.Importance = OlImportance.olImportanceNormal;
						break;
					case (int)TaskPrioEnum.taskPrioHigh:
						pTask.Importance = OlImportance.olImportanceHigh;
						break;
				}




				// For items that are neither new nor pre-saved, the reminder is switched off,
				// private sensitivity is only ever set, never cleared, and the body is written
				// only when the Outlook body is empty, so existing Outlook text is kept.
				if (!pItem.PIsNew &&
					!pItem.PPreSavedBooleanValue)
				{
					pTask.ReminderSet = false;

					if (pItem.PIsPrivateBooleanValue)
					{
						pTask.Sensitivity = OlSensitivity.olPrivate;
					}

					RedemptionIG redEmail = new RedemptionIG(pTask);
					if (StringHandler.IsFilled(pItem.PBody) &&
						StringHandler.NotIsFilled(redEmail.GetBody()))
					{
						pTask.Body = pItem.PBody;
					}
				}

				// New items take their body whenever they have one, even if the task already holds
				// text.
				if (pItem.PIsNew &&
					StringHandler.IsFilled(pItem.PBody))
				{
					pTask.Body = pItem.PBody;
				}
			}
			catch (System.Exception ex)
			{
				LoggerIG.FatalEx(typeof(OutlookWrapper), ex);
			}
			finally
			{

			}
			return pTask;
		}

		public static TaskItem CreateTaskItem()
		{
			// Creates an unsaved task through the Outlook application.
			return (TaskItem)POutlookApplication.CreateItem(OlItemType.olTaskItem);
		}

		/// <summary>
		/// read the mail items of the inbox received in the given time range
		/// </summary>
		/// <returns>all the mail items</returns>
		public static ITSItem[] GetAllMails(TSServices.MailSyncOptions pOptions)
		{
			List<ITSItem> result = new List<ITSItem>();
			if (PInstance.PApplication == null)
			{
				return result.ToArray();
			}

			if (pOptions.ignoreAll || (!pOptions.mitVerweis && !pOptions.ohneVerweis))
			{
				return result.ToArray();
			}

			try
			{
				Items mailItems = PInstance.PMailInboxItems;
				// Restrict narrows the inbox to the received-time filter before enumeration, so
				// only mails in range are converted.
				mailItems = mailItems.Restrict(GetMailFilter(pOptions.fromReceivedTime, pOptions.toReceivedTime));
				foreach (object mailObj in mailItems)
				{
					MailItem outlookMail = GetMailFromObj(mailObj);
					if (outlookMail == null)
					{
						continue;
					}

					try
					{
						bool hasRecord = TSServices.GetItemForEntryID(outlookMail.EntryID) != null;
						bool inSync = true;
						if (pOptions.ohneVerweis &&
							!hasRecord)
						{
							inSync = false;
						}

						if (pOptions.mitVerweis &&
							hasRecord)
						{
							inSync = false;
						}

						if (inSync)
						{
							continue;
						}

						ITSItem mail = GetMail(outlookMail);
						result.Add(mail);
					}
					finally
					{
					}
				}
			}
			catch (System.Exception ex)
			{
				PInstance.DisConnect(true);
				LoggerIG.FatalEx(typeof(OutlookWrapper), ex);
			}
			finally
			{
			}
			return result.ToArray();
		}

		/// <summary>
		/// read the mail items of the inbox received in the given time range
		/// </summary>
		/// <returns>all the mail items</returns>
		public static MailItem[] GetAllMails(DateTime pFromReceivedTime, DateTime pToReceivedTime)
		{
			List<MailItem> result = new List<MailItem>();
			if (PInstance.PApplication == null)
			{
				return result.ToArray();
			}

			try
			{
				Items mailItems = PInstance.PMailInboxItems;
				mailItems = mailItems.Restrict(GetMailFilter(pFromReceivedTime, pToReceivedTime));
				foreach (object mailObj in mailItems)
				{
					MailItem outlookMail = GetMailFromObj(mailObj);
					if (outlookMail == null)
					{
						continue;
					}

					try
					{
						result.Add(outlookMail);
					}
					finally
					{
					}
				}
			}
			catch (System.Exception ex)
			{
				PInstance.DisConnect(true);
				LoggerIG.FatalEx(typeof(OutlookWrapper), ex);
			}
			finally
			{
			}
			return result.ToArray();
		}



		/// <summary>
		/// read the mail items of the sent items folder in the given time range
		/// </summary>
		/// <returns>all the sent mail items</returns>
		internal static List<MailItem> GetSentMails(DateTime pFrom, DateTime pTo)
		{
			List<MailItem> result = new List<MailItem>();
			if (PInstance.PApplication == null)
			{
				return result;
			}

			try
			{
				Items sentItems = PInstance.PMailSentItems;
				sentItems = sentItems.Restrict(GetSentMailFilter(pFrom, pTo));
				foreach (object mailObj in sentItems)
				{
					MailItem outlookMail = GetMailFromObj(mailObj);
					if (outlookMail == null)
					{
						continue;
					}

					result.Add(outlookMail);
				}
			}
			catch (System.Exception ex)
			{
				PInstance.DisConnect(true);
				LoggerIG.FatalEx(typeof(OutlookWrapper), ex);
			}
			finally
			{
			}
			return result;
		}
		#endregion API
	}
}
