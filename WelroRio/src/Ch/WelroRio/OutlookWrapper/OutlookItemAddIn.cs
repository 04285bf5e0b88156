/*
 * Keeps one Outlook appointment, task or mail item opened in an inspector in step with a linked
 * database record (an ITSItem) that holds its references. The constructor asks the item's
 * OutlookItemInfo whether this process is responsible. If it is, the constructor refreshes the
 * stored info, hooks the item's Write, BeforeDelete and Close events, and builds a bar of five
 * buttons in the item's inspector. On each Write the handler checks PCanSaveToDB and AllowSave and
 * may cancel Outlook's save; it then runs the typed SaveItem overload, which creates or rekeys the
 * record and ends in SaveItem(ITSItem). The record is looked up by EntryID first and then by item
 * key, and every handler reads the shared info object and the cached reference count.
 */
using System;
using System.Windows.Forms;
using Microsoft.Office.Core;
using Microsoft.Office.Interop.Outlook;
using Exception = System.Exception;

using IGServices		 = Ch.Norrolix.Services;
using Ch.QuaroRa;
using Ch.Norrolix.Services;

using Ch.Norrolix.Windows.Common;

namespace Ch.WelroRio.OutlookWrapper
{
	/// <summary>
	/// Klasse um die Copy/Duplicate-Aktions von ein Outlook-Item zu identifizieren und zu behandeln
	/// </summary>
	public class OutlookItemAddIn
	{
		/// <summary>
		/// Filled lazily by PInfo from the item's stored info. AllowSave, several SaveItem
		/// overloads and SetVisible read this field directly, so they rely on PInfo having been
		/// read first; the constructor's responsibility check does that read.
		/// </summary>
		private OutlookItemInfo info;
		/// <summary>
		/// Set when another process is responsible for the item; the constructor then returns
		/// before hooking events or building buttons, and the state is exposed through PIgnoreItem.
		/// </summary>
		private bool ignoreItem = false;
		/// <summary>
		/// Starts false and becomes true only after the responsibility check passes; PCanSaveToDB
		/// returns it as its final answer.
		/// </summary>
		private bool saveToDBMode = false;
		/// <summary>
		/// Both delete flags are raised by the BeforeDelete handlers. This one drops back to false
		/// when the user cancels or declines removing the references, while deleteOutlObjCalled
		/// stays true once a delete was attempted.
		/// </summary>
		private bool deleteVerweisCalled = false;
		private bool deleteOutlObjCalled = false;
		/// <summary>
		/// Time the wrapper was created or last pushed a bumped modify date; SaveItem(ITSItem)
		/// compares the record's Outlook modify date against it.
		/// </summary>
		private DateTime objectOpenTime = DateTime.Now;
		/// <summary>
		/// Hash of the wrapped COM object, used as every button's Tag so click handlers can tell
		/// their own buttons apart, and sent with Item_Closed.
		/// </summary>
		private int itemID;
		/// <summary>
		/// Cached reference count, where -1 means not yet counted; PVerweisCount fills it on first
		/// read and ItemButton2_Clicked resets it after showing the references form.
		/// </summary>
		private int verweisCount = -1;

		/// <summary>
		/// The item exactly as passed in; the typed fields below are casts of it, and static
		/// SaveItem and SetInfo calls receive this raw object.
		/// </summary>
		private object item = null;

		/// <summary>
		/// Item ist ein Termin
		/// </summary>
		private Microsoft.Office.Interop.Outlook.TaskItem taskItem = null;
		/// <summary>
		/// Like taskItem and mailItem, this is null unless the item casts to the type; event
		/// wiring, captions and save paths test these fields to pick the item kind.
		/// </summary>
		private Microsoft.Office.Interop.Outlook.AppointmentItem appItem = null;
		private Microsoft.Office.Interop.Outlook.MailItem mailItem = null;

		/// <summary>
		/// Taken from whichever typed cast matched; it stays null for ignored items or other item
		/// types, and InitInspector then builds no buttons.
		/// </summary>
		private Microsoft.Office.Interop.Outlook.Inspector itemInspector = null;
		private CommandBar itemCommandBar = null;
		/// <summary>
		/// SetVisible and the code comments give the roles: button0 is a display-only caption,
		/// button1 is take, button2 is references, button3 is query (kept hidden) and button4 is an
		/// owner note.
		/// </summary>
		private CommandBarButton itemButton0 = null;
		private CommandBarButton itemButton1 = null;
		private CommandBarButton itemButton2 = null;
		private CommandBarButton itemButton3 = null;
		private CommandBarButton itemButton4 = null;
		/// <summary>
		/// Passed for the optional Id and Parameter arguments of CommandBarControls.Add.
		/// </summary>
		private object myMissing = null;

		/// <summary>
		/// Das Outlook-Item wird in Outlook geschlossen (geladen)
		/// </summary>
		public event EventArgsAddIn.EventHandlerAddIn Item_Closed;

		/// <summary>
		/// Uebernimmt das Item eines neuen Inspectors. Ist ein anderer Prozess fuer das Item zustaendig, wird es
		/// ignoriert (PIgnoreItem); sonst werden die Item-Events angehaengt und die Buttons im Inspector angelegt.
		/// </summary>
		public OutlookItemAddIn(object pItem)
		{
			// Must be assigned before PInfo is first read in the responsibility check, because
			// PInfo loads its info from this field.
			this.item = pItem;
			// Taken once, and it stays the instance's key for the button tags and the close event.
			this.itemID = pItem.GetHashCode();
			this.appItem = pItem as Microsoft.Office.Interop.Outlook.AppointmentItem;
			this.taskItem = pItem as Microsoft.Office.Interop.Outlook.TaskItem;
			this.mailItem = pItem as Microsoft.Office.Interop.Outlook.MailItem;

			// This is the first read of PInfo, so the info object exists before the check; when
			// another process is responsible the wrapper stays passive.
			if (!this.PInfo.IsProcessResponsibleForInfo(pItem, true))
			{
				this.ignoreItem = true;
				return;
			}
			// From here on PCanSaveToDB can return true; EvaluateUserProps then marks the info as
			// open and stores it back.
			this.saveToDBMode = true;
			EvaluateUserProps();

			// One event interface serves all three item kinds; which handlers get attached depends
			// on the typed field that is non-null.
			ItemEvents_10_Event itemEvents = (ItemEvents_10_Event)pItem;
			if (this.appItem != null)
			{
				itemEvents.BeforeDelete += new ItemEvents_10_BeforeDeleteEventHandler(appItem_BeforeDelete);
				itemEvents.Write += new ItemEvents_10_WriteEventHandler(appItem_Write);
				this.itemInspector = this.appItem.GetInspector;
			}
			if (this.taskItem != null)
			{
				itemEvents.BeforeDelete += new ItemEvents_10_BeforeDeleteEventHandler(taskItem_BeforeDelete);
				itemEvents.Write += new ItemEvents_10_WriteEventHandler(taskItem_Write);
				this.itemInspector = this.taskItem.GetInspector;
			}
			if (this.mailItem != null)
			{
				itemEvents.Reply += new ItemEvents_10_ReplyEventHandler(mailItem_Reply);
				itemEvents.Forward += new ItemEvents_10_ForwardEventHandler(mailItem_Forward);
				itemEvents.BeforeDelete += new ItemEvents_10_BeforeDeleteEventHandler(mailItem_BeforeDelete);
				itemEvents.Write += new ItemEvents_10_WriteEventHandler(mailItem_Write);
				this.itemInspector = this.mailItem.GetInspector;
			}
			// Close is hooked for every handled item and forwards only the hash, so cleanup is
			// left to Item_Closed subscribers.
			itemEvents.Close += delegate(ref bool Cancel)
			{
				if (Item_Closed != null)
					Item_Closed(this, new EventArgsAddIn(this.itemID));
			};

			// Runs last so that itemInspector has already been set by the branches above.
			InitInspector();
		}

		/// <summary>
		/// True when the constructor found another process responsible and skipped all wiring.
		/// </summary>
		internal bool PIgnoreItem
		{
			get
			{
				return ignoreItem;
			}
		}

		/// <summary>
		/// Der eindeutige Wert dieser Objektinstanz
		/// </summary>
		public int PHashCode 
		{
			get
			{
				return this.itemID;
			}
		}

		protected Microsoft.Office.Interop.Outlook.Inspector PInspector
		{
			get
			{
				return this.itemInspector;
			}
		}

		internal Microsoft.Office.Interop.Outlook.AppointmentItem PAppointmentItem
		{
			get
			{
				return this.appItem;
			}
		}
		
		internal Microsoft.Office.Interop.Outlook.TaskItem PTaskItem
		{
			get
			{
				return this.taskItem;
			}
		}
		
		internal Microsoft.Office.Interop.Outlook.MailItem PMailItem
		{
			get
			{
				return this.mailItem;
			}
		}

		/// <summary>
		/// Each read queries TSServices again and caches nothing. A record missing under the
		/// effective EntryID is looked up by the item key from the info.
		/// </summary>
		private ITSItem PTSItem
		{
			get
			{
				ITSItem item = TSServices.GetItemForEntryID(this.PEntryID);

                if (item == null)
				{
					//Objekt kann schon mal über die PItemId abgelegt sein
                    item = TSServices.GetItemForKey(this.PItemID);
				}

				return item;
			}
		}

		internal OutlookItemInfo PInfo
		{
			get
			{
				if (info == null)
				{
					//Von der Entry-Id aus für die Propertys verwenden, sonst die ItemIE
					info = OutlookItemInfo.GetInfo(item, null, true);

					// A missing or closed stored info is replaced by an empty OutlookItemInfo, so
					// PInfo never returns null, and the result is kept for the wrapper's lifetime.
					if (info == null || info.PClosed)
                        info = new OutlookItemInfo();
				}

				return info;
			}
		}

		private bool PCanSaveToDB
		{
			get
			{
				// Refuses when no user is logged in (id 0 or less) or a non-mail item has no
				// EntryID yet. An unsaved mail passes only if it has a subject; for example, one
				// with subject "Hi" and no EntryID continues to the appointment check.
				if(LoginUser.PUserInfo.PBenutzerID <= 0)
					return false;

				//Item noch nicht gespeichert
				if (this.PMailItem == null && StringHandler.NotIsFilled(PEntryIdOutlook))
					return false;

				//Item noch nicht gespeichert
				if (this.PMailItem != null && StringHandler.NotIsFilled(PEntryIdOutlook) && StringHandler.NotIsFilled(PMailItem.Subject))
					return false;

				//Keine neue Instanz, wenn schon für ein Termin-Item gespeichert
				if (this.PAppointmentItem != null)
				{
					// A recurring appointment with references gets a conflict message and is never
					// written to the database. Other items fall through to saveToDBMode.
					if (this.PAppointmentItem.IsRecurring && this.PHasVerweise)
					{
						MessageBoxActivator mba = new MessageBoxActivator(1000);

						using (mba)
						{
							mba.Show();

							string msg = ResourceManagerIG.GetString("IC_SerienVerweiseNotAllowed");
							msg = msg + "\n\n" + ResourceManagerIG.GetString("IC_Save") + ": " + ResourceManagerIG.GetString("IC_Ignored");
							string sTitle = ResourceManagerIG.GetString("IC_Konflikt");

							MessageBox.Show(mba, msg, sTitle, MessageBoxButtons.OK, MessageBoxIcon.Hand);

							return false;
						}
					}				
				}
				
				return this.saveToDBMode;
			}
		}

		/// <summary>
		/// Checks only items opened from the database that have an EntryID; every other item is
		/// allowed. For those it first fills a blank Windows user when the session user is the
		/// organizer or the task owner. It then refuses, with a message, if the owner's Windows
		/// account changed, the current user is not the owner, or the save right is missing.
		/// </summary>
		private bool AllowSave(bool pWithMsgBox)
		{
			//Sind Inspector bereits auf und wieder schliessen können nicht korrekt überprüft werden
			if (info.PIsLoadedFromDB && StringHandler.IsFilled(this.PEntryID))
			{
				IGServices.ITSItem item = PTSItem;
				
				//WindowsUser aktualisieren
				if (item != null && StringHandler.NotIsFilled(item.PWindowsUser))
				{
					// COM access to Organizer or Owner can throw; a failure just leaves the
					// Windows user blank.
					try
					{
						if (PAppointmentItem != null && PAppointmentItem.Application.Session.CurrentUser.Name.Equals(PAppointmentItem.Organizer))
							item.PWindowsUser = LoginUser.PWindowsUserId;
					}
					catch
					{}

					try
					{
						if (PTaskItem != null && PTaskItem.Application.Session.CurrentUser.Name.Equals(PTaskItem.Owner))
							item.PWindowsUser = LoginUser.PWindowsUserId;
					}
					catch
					{}
				}

				// The activator serves as the owner window of the message boxes below; the three
				// checks run in order and the first one that fails ends the method.
				MessageBoxActivator mba = new MessageBoxActivator(1000);

				using (mba)
				{
					if (item != null && item.POwnerID == LoginUser.PUserInfo.PBenutzerID &&
						item.PWindowsUser != LoginUser.PWindowsUserId)
					{
						string msg = GetItemBez() + ":\n";
						msg += ResourceManagerIG.GetString("IC_WindowsAccountChanged");
						mba.Show();
						MessageBox.Show(mba, msg, ResourceManagerIG.GetString("IC_SaveFailed"), MessageBoxButtons.OK, MessageBoxIcon.Hand);
						return false;
					}

					if (item != null && !item.PIsCurrentUserOwner)
					{
						string msg = GetItemBez() + ":\n";
						msg += ResourceManagerIG.GetString("IC_NotOutlookItemOwner");
						mba.Show();
						MessageBox.Show(mba, msg, ResourceManagerIG.GetString("IC_SaveFailed"), MessageBoxButtons.OK, MessageBoxIcon.Hand);
						return false;
					}

					if (item != null && ALServices.GetBerechtigung(LoginUser.PUserInfo, IALBerAction.AKT_Tutoris_InOutlookItemSpeichern).PAktiv == false)
					{
						string msg = GetItemBez() + ": ";
						msg += ResourceManagerIG.GetString("IC_NoRight");
						mba.Show();
						MessageBox.Show(mba, msg, ResourceManagerIG.GetString("IC_SaveFailed"), MessageBoxButtons.OK, MessageBoxIcon.Hand);
						return false;
					}
				}
			}

			return true;
		}

		/// <summary>
		/// Returns the localized kind name of the item, and an empty string when none of the typed
		/// fields is set.
		/// </summary>
		private string GetItemBez()
		{
			string rtn = "";

			if (this.PAppointmentItem != null)
				rtn = ResourceManagerIG.GetString("IC_Termin");

			if (this.PTaskItem != null)
				rtn = ResourceManagerIG.GetString("IC_Aufgabe");

			if (this.PMailItem != null)
				rtn = ResourceManagerIG.GetString("IC_EMail");

			return rtn;
		}

		/// <summary>
		/// Returns the id of the process registered as responsible for Outlook.
		/// </summary>
		private int GetRespProcessId()
		{
			return RuntimeInfoIG.GetResponsibleProcessId("Outlook");
		}

		#region DP-Felder
		/// <summary>
		/// The item key kept in the info; used as a fallback lookup key when no record matches the
		/// EntryID.
		/// </summary>
		private string PItemID
		{
			get
			{
				return this.PInfo.PItemID;
			}
		}

		/// <summary>
		/// Prefers the database EntryID remembered in the info; otherwise asks the record found
		/// under Outlook's EntryID for its own EntryID. Misses and errors give an empty string.
		/// </summary>
		private string PEntryIdItem
		{
			get
			{
				try
				{
					if (StringHandler.IsFilled(this.PInfo.PEntryIDFromDB))
						return this.PInfo.PEntryIDFromDB;

					if(StringHandler.IsFilled(this.PEntryIdOutlook))
					{
						ITSItem item = TSServices.GetItemForEntryID(this.PEntryIdOutlook);

						if (item != null)
							return item.PEntryID;
					}
				}
				catch
				{}

				return "";
			}
		}

		/// <summary>
		/// The EntryID that Outlook assigned; empty for an item not yet saved or when the COM call
		/// fails.
		/// </summary>
		private string PEntryIdOutlook
		{
			get
			{
				//Von der Entry-Id aus für die Propertys verwenden, sonst die ItemIE
				try
				{
					if (this.PAppointmentItem != null)
						return this.PAppointmentItem.EntryID;

					if (this.PTaskItem != null)
						return this.PTaskItem.EntryID;

					if (this.PMailItem != null)
						return this.PMailItem.EntryID;
				}
				catch
				{}

				return "";
			}
		}

		/// <summary>
		/// The effective lookup key: the database-side EntryID when known, otherwise Outlook's.
		/// </summary>
		private string PEntryID
		{
			get
			{
				try
				{
					if(StringHandler.IsFilled(this.PEntryIdItem))
						return this.PEntryIdItem;
				}
				catch
				{}

				return this.PEntryIdOutlook;
			}
		}

		private bool PHasVerweise
		{
			get
			{
				return this.PVerweisCount > 0;
			}
		}

		/// <summary>
		/// Counted once through PTSItem, and a missing record counts as zero; set verweisCount to
		/// -1 to force a recount.
		/// </summary>
		private int PVerweisCount
		{
			get
            {
				if (verweisCount < 0)
				{
					ITSItem termin = PTSItem;
					verweisCount = 0;

					if (termin != null)
						verweisCount = Math.Max(0, TSServices.GetVerweise(termin).Length);
				}

				return verweisCount;
			}
		}
		#endregion

		private void IGDBEvents_EntityChangedEvent(IGDBEventInfo pInfo)
		{
		}
		
		#region Appointment-Item Events

		/// <summary>
		/// Both flags are raised before asking. Cancel stops Outlook's delete, and No lets the item
		/// go while keeping its references. Yes copies Outlook's EntryID into the info when it is
		/// empty. When AskDeleteVerweise asked nothing it returns None, no branch matches, and both
		/// flags stay true.
		/// </summary>
		private void appItem_BeforeDelete(object Item, ref bool Cancel)
		{
			this.deleteVerweisCalled = true;
			this.deleteOutlObjCalled = true;

			DialogResult drResult = AskDeleteVerweise();

			if (drResult == DialogResult.Cancel)
			{
				this.deleteVerweisCalled = false;
				Cancel = true;
			}
			else if (drResult == DialogResult.No)
			{
				this.deleteVerweisCalled = false;
			}
			else if (drResult == DialogResult.Yes)
			{
				this.deleteVerweisCalled = true;

				//Damit in der Service-Klasse die Verweise gelöscht werden
				if (!StringHandler.IsFilled(this.PInfo.PEntryIDFromDB))
					this.PInfo.PEntryIDFromDB = this.PEntryIdOutlook;
			}
		}

		/// <summary>
		/// Returning without touching Cancel lets Outlook save normally; Cancel is set only when
		/// AllowSave refuses, which blocks Outlook's write.
		/// </summary>
		private void appItem_Write(ref bool Cancel)
		{
			try
			{
				if (!this.PCanSaveToDB)
					return;

				if (!AllowSave(true))
				{
					Cancel = true;
					return;
				}
				
				try
				{
					// The appointment is saved explicitly, with errors ignored, so it has an
					// EntryID before the record is written.
					appItem.Save();
				}
				catch
				{}

				SaveItem(appItem);

				SetVisible();
				
				// Overrides whatever Enabled state SetVisible just chose for the references
				// button.
				itemButton2.Enabled = true;
			}
			catch(Exception ex)
			{
				LoggerIG.FatalEx(this, ex);
			}
		}

		#endregion

		#region TaskItem-Item Events
		/// <summary>
		/// Same decision rules as appItem_BeforeDelete, wrapped so that an exception is logged
		/// instead of reaching Outlook.
		/// </summary>
		private void taskItem_BeforeDelete(object Item, ref bool Cancel)
		{
			try
			{
				this.deleteVerweisCalled = true;
				this.deleteOutlObjCalled = true;

				DialogResult drResult = AskDeleteVerweise();

				if (drResult == DialogResult.Cancel)
				{
					this.deleteVerweisCalled = false;
					Cancel = true;
				}
				else if (drResult == DialogResult.No)
				{
					this.deleteVerweisCalled = false;
				}
				else if (drResult == DialogResult.Yes)
				{
					this.deleteVerweisCalled = true;
						
					//Damit in der Service-Klasse die Verweise gelöscht werden
					if (!StringHandler.IsFilled(this.PInfo.PEntryIDFromDB))
						this.PInfo.PEntryIDFromDB = this.PEntryIdOutlook;
				}
			}
			catch(Exception ex)
			{
				LoggerIG.FatalEx(this, ex);
			}
		}
	
		/// <summary>
		/// Mirrors appItem_Write for tasks: refuse quietly, cancel when AllowSave says no, save in
		/// Outlook, then write the record and refresh the buttons.
		/// </summary>
		private void taskItem_Write(ref bool Cancel)
		{
			try
			{
				if (!this.PCanSaveToDB)
					return;

				if (!AllowSave(true))
				{
					Cancel = true;
					return;
				}

				try
				{
					taskItem.Save();
				}
				catch
				{}

				SaveItem(taskItem);
				
				SetVisible();
				
				itemButton2.Enabled = true;
			}
			catch(Exception ex)
			{
				LoggerIG.FatalEx(this, ex);
			}
		}
		#endregion

		private void mailItem_Reply(object Item, ref bool Cancel)
		{
		}

		private void mailItem_Forward(object Item, ref bool Cancel)
		{
		}

		/// <summary>
		/// Same delete rules as the appointment and task handlers, applied to mails.
		/// </summary>
		private void mailItem_BeforeDelete(object Item, ref bool Cancel)
		{
			try
			{
				this.deleteVerweisCalled = true;
				this.deleteOutlObjCalled = true;

				DialogResult drResult = AskDeleteVerweise();

				if (drResult == DialogResult.Cancel)
				{
					this.deleteVerweisCalled = false;
					Cancel = true;
				}
				else if (drResult == DialogResult.No)
				{
					this.deleteVerweisCalled = false;
				}
				else if (drResult == DialogResult.Yes)
				{
					this.deleteVerweisCalled = true;
					
					//Damit in der Service-Klasse die Verweise gelöscht werden
					if (!StringHandler.IsFilled(this.PInfo.PEntryIDFromDB))
						this.PInfo.PEntryIDFromDB = this.PEntryIdOutlook;
				}
			}
			catch(Exception ex)
			{
				LoggerIG.FatalEx(this, ex);
			}
		}
	
		/// <summary>
		/// Same guards as the other Write handlers, followed by two paths depending on whether
		/// Outlook has already given the mail an EntryID.
		/// </summary>
		private void mailItem_Write(ref bool Cancel)
		{
			try
			{
				if (!this.PCanSaveToDB)
					return;

				if (!AllowSave(true))
				{
					Cancel = true;
					return;
				}

				//Item versendet oder neu gespeichert
				if (StringHandler.IsFilled(mailItem.EntryID))
				{
					//Info aus dem Item lesen um auf IsOpen zu prüfen
					OutlookItemInfo olInfo = OutlookItemInfo.GetInfo(mailItem, null, false);

					// A stored mail has its info marked as open before the record is written.
					if (!olInfo.PIsOpen)
					{
						olInfo.PIsOpen = true;
						OutlookItemInfo.SetInfo(mailItem, null, olInfo, false);
					}
					
					SaveItem(mailItem);
				}
				//Meine Mail-Items mit Verweisen
				else
				{
					// An unsaved mail is handled here only when a record already exists for it.
					ITSItem item = PTSItem;
						
					if (item != null)
					{
						MailItem savedMailItem = null;
						
						try
						{
							item.PPreSavedBooleanValue = false;
							//Wird beim Copy gesetzt und danach wieder auf eins geändert
							string pItemEntryID = item.PEntryID;

							if (StringHandler.NotIsFilled(mailItem.EntryID))
							{
								//Verweise sind teils als Datei abgelegt
								savedMailItem = (Microsoft.Office.Interop.Outlook.MailItem)mailItem.Copy();

								OutlookWrapper.FillService(item, savedMailItem, true);

								//Spezielle wie ItemID, ObjektdokFilePath, OutlookLastModifyDate setzen
								savedMailItem.Subject = savedMailItem.Subject + " (Copy)";
								OutlookWrapper.AddToDeleteFromDeleted(savedMailItem.Subject);

								savedMailItem.Save();

								//Nachher entsprechend den richtigen Wert für die Ent-ID setzen
								info.PEntryIDFromDB = "";
							}

							//Änderungen werden in outlook gespeichert mit dem richtigen Betreff und gekürzter Inhalt für Verweis
							item.PPreSavedBooleanValue = false;
							TSServices.SaveItem(item);

							info.PEntryIDFromDB = pItemEntryID;
						}
						finally
						{
							// Runs even when saving failed: the record's file is dropped and the
							// temporary copy is deleted.
							item.DeleteFile();

							if (savedMailItem != null)
							{
								OutlookWrapper.AddToDeleteFromDeleted(savedMailItem.Subject);
								savedMailItem.Delete();
							}
						}
					}
				}

				SetVisible();
				LoggerIG.Debug(this, "Mail: TSItem-ID: " + this.PInfo.PEntryIDFromDB + " in writing", LoggerIG.Priority.LOW);
				
				try
				{
					// Only unsent mails that have references or a save path get the item key
					// written into them through RedemptionIG; failures here are ignored.
					if (!this.PMailItem.Sent && (this.PHasVerweise || StringHandler.IsFilled(this.PInfo.PTutorisMailSavePfad)))
					{
						LoggerIG.Debug(this, "Mail: set userprop: " + this.PInfo.PEntryIDFromDB + " in writing", LoggerIG.Priority.LOW);
						RedemptionIG rdm = new RedemptionIG(this.PMailItem);
						rdm.SetNorrolixID(PInfo.PItemID);
					}
				}
				catch
				{}

				itemButton2.Enabled = true;
			}
			catch(Exception ex)
			{
				LoggerIG.FatalEx(this, ex);
			}
		}
		
		/// <summary>
		/// Asks only when a record exists, is not marked pre-saved and has references. Otherwise,
		/// or on an exception, it returns DialogResult.None, and none of the delete handlers'
		/// branches matches that value.
		/// </summary>
		private DialogResult AskDeleteVerweise()
		{
			DialogResult drResult = DialogResult.None;

			try
			{
				ITSItem item = PTSItem;
				
				//Im Outlook wird nicht nach erfolgter Abfrage gelöscht
				if (item != null && !item.PPreSavedBooleanValue && item.PHasVerweise)
				{
					string pProduktText = ConfigurationBase.PInstance.PProductName;
					pProduktText = LoginUser.PUserInfo.PProduktText;

					string msg = ResourceManagerIG.GetString("IC_DeleteAllVerweiseFromProdukt_1", pProduktText) + "?";

					MessageBoxActivator mba = new MessageBoxActivator(500, 2000, 5);

					using (mba)
					{
						mba.Show();

						drResult = MessageBox.Show(mba, msg, ResourceManagerIG.GetString("IC_Delete"), MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question);
					}
				}
			}
			catch(Exception ex)
			{
				LoggerIG.FatalEx(this, ex);
			}

			return drResult;
		}

		#region User-Props
		/// <summary>
		/// Removes the add-in info user property and marks the info open, then stores the info. For
		/// database-loaded items this goes through the static SaveItem, which also saves the
		/// Outlook item; otherwise only the info is written.
		/// </summary>
		private void EvaluateUserProps()
		{
			try
			{
				try
				{
					OutlookItemInfo.RemoveUserProp(item, "NorrolixAddInInfo", this.PInfo);

					this.PInfo.PIsOpen = true;

					if (this.PInfo.PIsLoadedFromDB)
						SaveItem(this.item, this.info);
					else
						OutlookItemInfo.SetInfo(this.item, null, this.info, false);
				}
				catch(Exception ex)
				{
					LoggerIG.FatalEx(this, ex);
				}
			}
			finally
			{}
		}
		#endregion

		/// <summary>
		/// Das Outlook-Item ist neu für Outlook
		/// </summary>
		private bool PIsNew
		{
			// Reports new unless the typed item already has an EntryID; a mail also counts as not
			// new when it was sent or its ReceivedTime year is below 2500. A COM exception falls
			// through to true.
			get
			{
				try
				{
					if (appItem != null && StringHandler.IsFilled(appItem.EntryID)) 
						return false;

					if (taskItem != null && StringHandler.IsFilled(taskItem.EntryID)) 
						return false;

					if (mailItem != null && (StringHandler.IsFilled(mailItem.EntryID) || mailItem.Sent || mailItem.ReceivedTime.Year < 2500)) 
						return false;
				}
				catch
				{}

				return true;
			}
		}

		#region SaveToOutlook
		/// <summary>
		/// Wert zum Calendar-Item muss gespeichert werden, vom Formular wird Update aufgerufen
		/// </summary>
		internal static void SaveItem(object pOutlookItem, OutlookItemInfo pInfo)
		{
			// Appointments and tasks are always saved. A mail is saved only when its info came
			// from the database or it already has an EntryID, so a brand-new mail with null info
			// is neither saved nor given info. Save errors are logged, and the info is still
			// written afterwards.
			try
			{
				try
				{
					{
						if (pOutlookItem is AppointmentItem)
							((AppointmentItem)pOutlookItem).Save();

						if (pOutlookItem is TaskItem)
							((TaskItem)pOutlookItem).Save();

						if (pOutlookItem is MailItem && ((pInfo != null && pInfo.PIsLoadedFromDB) || StringHandler.IsFilled(((MailItem)pOutlookItem).EntryID)))
							((MailItem)pOutlookItem).Save();
					}
				}
				catch(Exception ex)
				{
					LoggerIG.FatalEx(typeof(OutlookItemAddIn), ex);
				}
			}
			finally
			{}

			if (pInfo != null)
				OutlookItemInfo.SetInfo(pOutlookItem, null, pInfo, false);
		}

		/// <summary>
		/// Verweise abspeichern
		/// </summary>
		private void SaveItem(AppointmentItem pItem)
		{
			// No record is written unless the item may be saved and has references.
			if (pItem == null || !this.PCanSaveToDB)
				return;

			//Item braucht für die DB keinen Eintrag wenn keine Verweise vorhanden
			if (!this.PHasVerweise) return;

			try
			{
				// An unsaved appointment is saved first so that Outlook assigns the EntryID the
				// record is keyed on.
				if (StringHandler.NotIsFilled(pItem.EntryID))
					SaveItem(pItem, this.info);
				
				if (pItem.EntryID != null)
				{
					ITSItem item = PTSItem;

					// A missing record is created. An existing one owned by another user is left
					// alone when the item came from the database, and one still keyed on a
					// different EntryID is moved to Outlook's EntryID.
					if (item == null)
					{
						item = ITSServiceCreator.CreateITSItem();
					}
					else
					{
						//Outlook-Objekt gehört dem Benutzer der verwendet wird
						if (info.PIsLoadedFromDB && !item.PIsCurrentUserOwner)
							return;

						if(item.PEntryID != pItem.EntryID && !info.PIsLoadedFromDB)
						{
							TSServices.ChangeEntryID(this.PEntryIdItem, this.PEntryIdOutlook);
							info.PEntryIDFromDB = "";
						}
					}

					if (!info.PIsLoadedFromDB)
					{
						// Only items not loaded from the database are claimed for the current user
						// and Windows account.
						item.POwnerID = LoginUser.PUserInfo.PBenutzerID;
						item.PWindowsUser = LoginUser.PWindowsUserId;
					}

					OutlookWrapper.FillService(item, pItem, true);

					// Clearing the pre-saved flag marks the record as fully written;
					// SaveItem(ITSItem) then applies ownership and date rules.
					item.PPreSavedBooleanValue = false;
					this.SaveItem(item);
				}
			}
			catch(Exception ex)
			{
				LoggerIG.FatalEx(this, ex);
			}
		}
		
		/// <summary>
		/// Verweise abspeichern
		/// </summary>
		private void SaveItem(TaskItem pItem)
		{
			// Same flow as the appointment overload, but without the ownership check on an
			// existing record.
			if (pItem == null || !this.PCanSaveToDB)
				return;

			//Item braucht für die DB keinen Eintrag wenn keine Verweise vorhanden
			if (!this.PHasVerweise) return;

			try
			{
				if (StringHandler.NotIsFilled(pItem.EntryID))
					SaveItem(pItem, this.info);

				if (pItem.EntryID != null)
				{
					ITSItem item = PTSItem;

					if (item == null)
					{
						item = ITSServiceCreator.CreateITSItem();
					}
					else
					{
						if(item.PEntryID != pItem.EntryID && !info.PIsLoadedFromDB)
						{
							TSServices.ChangeEntryID(this.PEntryIdItem, this.PEntryIdOutlook);
							info.PEntryIDFromDB = "";
						}
					}

					if (!info.PIsLoadedFromDB)
					{
						item.POwnerID = LoginUser.PUserInfo.PBenutzerID;
						item.PWindowsUser = LoginUser.PWindowsUserId;
					}

					OutlookWrapper.FillService(item, pItem, true);

					item.PPreSavedBooleanValue = false;
					this.SaveItem(item);
				}
			}
			catch(Exception ex)
			{
				LoggerIG.FatalEx(this, ex);
			}
		}

		/// <summary>
		/// Verweise abspeichern
		/// </summary>
		private void SaveItem(MailItem pItem)
		{
			// Mirrors the other overloads but never sets the owner or Windows user, and afterwards
			// remembers the record's EntryID in the info.
			if (pItem == null || !this.PCanSaveToDB)
				return;

			try
			{
				//Item braucht für die DB keinen Eintrag wenn keine Verweise vorhanden
				if (!this.PHasVerweise) return;

				//Mail-Item noch nicht auf der entry-id gelandet
				if (StringHandler.NotIsFilled(pItem.EntryID))
					SaveItem(pItem, this.info);

				ITSItem item = PTSItem;
				if (item == null)
				{
					item = ITSServiceCreator.CreateITSItem();
				}
				else
				{
					if(item.PEntryID != pItem.EntryID && !info.PIsLoadedFromDB)
					{
						TSServices.ChangeEntryID(this.PEntryIdItem, this.PEntryIdOutlook);
						info.PEntryIDFromDB = "";
					}
				}

				//Spezielle wie ItemID, ObjektdokFilePath, OutlookLastModifyDate setzen
				OutlookWrapper.FillService(item, pItem, true);

				item.PPreSavedBooleanValue = false;
				this.SaveItem(item);

				this.PInfo.PEntryIDFromDB = item.PEntryID;
			}
			catch(Exception ex)
			{
				LoggerIG.FatalEx(this, ex);
			}
		}

		/// <summary>
		/// Abspeichern in Outlook wird eventuell verindert
		/// </summary>
		private void SaveItem(ITSItem pItem)
		{
			// Final step of every typed save: it aligns the record's EntryID, drops its file,
			// refreshes it from the Outlook item, and may push a bumped modify date.
			if (pItem == null || !this.PCanSaveToDB)
				return;
			
			try
			{
				//Outlook-Objekt gehört dem Benutzer der verwendet wird - keine Statusänderung vornehmen
				if (!this.PTSItem.PIsCurrentUserOwner)
					return;

				// Database-loaded items keep the database-side EntryID. Otherwise a record keyed
				// differently from Outlook's EntryID is moved onto it and its pre-saved flag is
				// cleared.
				if (info.PIsLoadedFromDB)
					pItem.PEntryID = this.PEntryIdItem;
				else
				{
					//Wenn von Norrolix zu Outlook verschoben wird
					if (StringHandler.IsFilled(PEntryIdOutlook) && this.PEntryIdItem != this.PEntryIdOutlook)
					{
						TSServices.ChangeEntryID(this.PEntryIdItem, this.PEntryIdOutlook);
						
						pItem.PEntryID = this.PEntryIdOutlook;
						info.PEntryIDFromDB = "";
						pItem.PPreSavedBooleanValue = false;
					}
				}
				
				//Verweise nicht in dieDB ablegen wenn nicht gebraucht
				pItem.DeleteFile();
				
				// Refreshes the record from whichever typed item is set.
				if(this.PHasVerweise || pItem.PPreSavedBooleanValue) //es gibt Verweise, eventuell gelöschtes Outlook-Objekt wieder aktualisieren
				{
					if (PAppointmentItem != null)
					{
						OutlookWrapper.FillService(pItem, PAppointmentItem, true);
					}

					if (PTaskItem != null)
					{
						OutlookWrapper.FillService(pItem, PTaskItem, true);
					}

					if (PMailItem != null)
					{
						OutlookWrapper.FillService(pItem, PMailItem, true);
					}

					//Wenn im Outlook keine speicherung mehr möglich war wird das Datum künstlich hoch gesetzt
					if(pItem.POutlookLastModifyDateValue.AddSeconds(15) >= objectOpenTime)
					{
						// Example with open time T: a last modify of T-10s gives T+5s ≥ T, so the
						// date becomes T-5s, the record is flagged as changed and saved, and the
						// open time is reset to now. A last modify of T-20s gives T-5s < T, and
						// this method saves nothing.
						DateTime newModifyTime = pItem.POutlookLastModifyDateValue.AddSeconds(5);
						pItem.POutlookLastModifyDate = newModifyTime;
						pItem.POutlookLastModifyDateValue = newModifyTime;
						pItem.PItemChangedInOutlook = true;

						TSServices.SaveItem(pItem);
						objectOpenTime = DateTime.Now;
					}
				}

				// Writes the info back to the raw Outlook item held by the wrapper, not to the
				// record.
				OutlookItemInfo.SetInfo(item, null, info, false);
			}
			catch(Exception ex)
			{
				LoggerIG.FatalEx(this, ex);
			}
		}
		#endregion

		#region UI
		private void InitInspector()
		{
			// Builds the bar only when an inspector exists. All five buttons start hidden and
			// disabled at positions 1 to 5, and SetVisible runs before the tags and click handlers
			// are attached.
			if (itemInspector != null)
			{
				itemCommandBar = itemInspector.CommandBars.Add("NorrolixItemCommands", 4, false, false);
				
				itemButton0 = (CommandBarButton) itemCommandBar.Controls.Add(1, myMissing, myMissing, 1, true);
				itemButton0.Style = MsoButtonStyle.msoButtonIconAndCaption;
				itemButton0.Enabled = false;
				itemButton0.Visible = false;

				itemButton1 = (CommandBarButton) itemCommandBar.Controls.Add(1, myMissing, myMissing, 2, true);
				itemButton1.Style = MsoButtonStyle.msoButtonIconAndCaption;
				itemButton1.Enabled = false;
				itemButton1.Visible = false;
				
				itemButton2 = (CommandBarButton) itemCommandBar.Controls.Add(1, myMissing, myMissing, 3, true);
				itemButton2.Style = MsoButtonStyle.msoButtonIconAndCaption;
				itemButton2.Enabled = false;
				itemButton2.Visible = false;

				itemButton3 = (CommandBarButton) itemCommandBar.Controls.Add(1, myMissing, myMissing, 4, true);
				itemButton3.Style = MsoButtonStyle.msoButtonIconAndCaption;
				itemButton3.Enabled = false;
				itemButton3.Visible = false;

				itemButton4 = (CommandBarButton) itemCommandBar.Controls.Add(1, myMissing, myMissing, 5, true);
				itemButton4.Style = MsoButtonStyle.msoButtonIconAndCaption;
				itemButton4.Enabled = false;
				itemButton4.Visible = false;

				SetVisible();
				// Each button carries the instance hash so that itemButton_Click ignores clicks
				// meant for another wrapper.
				itemButton0.Tag = itemID.ToString();
				itemButton1.Tag = itemID.ToString();
				itemButton2.Tag = itemID.ToString();
				itemButton3.Tag = itemID.ToString();
				itemButton4.Tag = itemID.ToString();

				itemButton0.Click += new _CommandBarButtonEvents_ClickEventHandler(itemButton_Click);
				itemButton1.Click += new _CommandBarButtonEvents_ClickEventHandler(itemButton_Click);
				itemButton2.Click += new _CommandBarButtonEvents_ClickEventHandler(itemButton_Click);
				itemButton3.Click += new _CommandBarButtonEvents_ClickEventHandler(itemButton_Click);
				itemButton4.Click += new _CommandBarButtonEvents_ClickEventHandler(itemButton_Click);
			}
		}
		
		private void SetVisible()
		{
			// Recomputes captions, tooltips, visibility and Enabled state for all buttons from
			// login state, ownership, recurrence and connection; exceptions are logged.
			try
			{
				IGServices.UserInfo uif = IGServices.LoginUser.PUserInfo;
				IGServices.ITSItem item = null;

				// Without a logged-in user no record is fetched, so the ownership rules below do
				// not apply.
				if (uif.PBenutzerID > 0)
					item = this.PTSItem;

				//Tooltip anzeigen falls nicht verbunden
				string sLabel = ResourceManagerIG.GetString("IC_NoConnection");
				// Format slots 0 to 4 take the product text and the four localized labels, and
				// slots 5 to 8 take the login, client, module and language values.
				sLabel = string.Format("{0} - {1}: {5} - {2}: {6} - {3}: {7} - {4}: {8}", 
					IGServices.LoginUser.PUserInfo.PProduktText, 
					ResourceManagerIG.GetString("IC_Login"), 
					ResourceManagerIG.GetString("IC_Mandant"), 
					ResourceManagerIG.GetString("IC_Modul"), 
					ResourceManagerIG.GetString("IC_Sprache"), 
					IGServices.LoginUser.PUserInfo.PLogin, 
					IGServices.LoginUser.PUserInfo.PMandantInfo.PMandantLangBez, 
					IGServices.LoginUser.PUserInfo.PModulInfo.PModulBez, 
					IGServices.LoginUser.PUserInfo.PSpracheInfo.PSpracheBezLang);

					itemButton0.TooltipText = sLabel; 
					itemButton2.TooltipText = sLabel; 
					itemButton3.TooltipText = sLabel; 

					// Recurring items disable take and references here, but later steps set both
					// Enabled states again and decide the final value.
					if ((this.appItem != null && this.appItem.IsRecurring) || (this.taskItem != null && this.taskItem.IsRecurring))
					{
						itemButton1.Enabled = false;
						itemButton2.Enabled = false;
					}
					else
					{
						itemButton1.Enabled = true;
						itemButton2.Enabled = true;
					}

				//Button nur für die Anzeige gedacht
				itemButton0.Enabled = false;
				itemButton0.Caption = "Norrolix";
				itemButton4.Visible = false;

				// When another user owns the record, button4 shows the owner's name as a disabled
				// note.
				if (item != null && !item.PIsCurrentUserOwner)
				{
					itemButton1.TooltipText = ResourceManagerIG.GetString("IC_Take", StringStyle.Normal, (string)null);

					string msg = string.Format("{0} {1}: {2}",
						ResourceManagerIG.GetString("IC_SaveNotPossible"),
						ResourceManagerIG.GetString("IC_Owner"), item.POwnerNameVorname);

					itemButton4.Caption = msg;
					itemButton4.Visible = true;
				}
				else 
				{
					itemButton1.TooltipText = ResourceManagerIG.GetString("IC_DeletedInOutlook");
				}
					
				//neues Item nicht verfügbar
				itemButton4.Enabled = false;
					
				//Termin wieder öffnen nur für speicherbare und geöffnet datenban Items verfügbar
				itemButton1.Enabled = true;
				//Bei neuen Items Button anzeigen, sonst nur für Inspectoren geöffnet durch Terminator, Tut.Query oder Suche in Tut.forms 
				itemButton1.Visible = false;
				//nur für Datenban Items im Outlook gelöscht
				if (this.PMailItem == null)
				{
					// Button1 is shown for non-mail items opened from the database; for records
					// owned by someone else, the block below hides it and shows it again only with
					// the take right.
					if (info.PIsLoadedFromDB)
						itemButton1.Visible = true;
				}

				if (item != null && !item.PIsCurrentUserOwner)
				{
					itemButton1.Enabled = false;
					itemButton1.Visible = false;

					//Items der Benutzer die nicht der eingeloggte ist können übernommen werden
					if (ALServices.GetBerechtigung(IGServices.LoginUser.PUserInfo, IALBerAction.AKT_Tutoris_OutlookItemUebernehmen).PAktiv)
					{
						itemButton1.Enabled = true;
						
						//Fuer Mail-Objekte ist das Übernehmen von TutorisDB -> Outlook nicht möglich
						if (this.PMailItem == null)
						{
							itemButton1.Visible = true;
						}
					}
				}

				//Verweise anzeigen
				itemButton2.Caption = this.PVerweisCount + " " + ResourceManagerIG.GetString("IC_Verweise", StringStyle.Normal);

				// The caption above is the count, a space and the localized word, for example "3 "
				// followed by it. The button ends enabled only when logged in, connected, and the
				// item has an Outlook EntryID.
				if (uif.PBenutzerID < 0 || !TSServices.PConnectedToDB)
				{
					itemButton0.Caption = ResourceManagerIG.GetString("IC_NoConnection");
					itemButton2.Enabled = false;
				}
				else
				{
					itemButton2.Enabled = true;
				}

				//Verweise nicht anzeigen wenn das AddIn noch nicht gespeichert hat
				if (!StringHandler.IsFilled(this.PEntryIdOutlook))
				{
					itemButton2.Enabled = false;
				}
				
				// Button3 ends every successful refresh hidden and disabled.
				itemButton3.Enabled = false;
				itemButton3.Visible = false;
			}
			catch(Exception ex)
			{
				LoggerIG.FatalEx(this, ex);
			}
		}
		/// <summary>
		/// Maus-Click auf die einzelnen Felder des Elements
		/// pCancelDefault -> true bei Anzeige von Hilfeformular (PTSQueryClick)
		/// </summary>
		private void itemButton_Click(CommandBarButton pCtrl, ref bool pCancelDefault)
		{
			// Clicks are dispatched by comparing captions in the order button1, button2, button3,
			// so the first button whose caption matches wins; button0 and button4 have no action.
			// The finally block refreshes the buttons after every click that passes this Tag
			// check.
			if (pCtrl.Tag != this.itemID.ToString()) return;

			try
			{
				//Termin wieder öffnen
				if (pCtrl.Caption == itemButton1.Caption)
				{
					ItemButton1_Clicked();
					// Setting pCancelDefault suppresses Outlook's default handling for take and
					// references, while the button3 branch leaves it false.
					pCancelDefault = true;
					return;
				}
			
				//Verweise anzeigen oder ein neues TSItem erzeugen
				if (pCtrl.Caption == itemButton2.Caption)
				{
					ItemButton2_Clicked();
					pCancelDefault = true;
					return;
				}

				//Neues Query oder TS-Service-Tickets erzeugen
				if (pCtrl.Caption == itemButton3.Caption)
				{
					ItemButton3_Clicked();
					//Das TS oder Tut.Query-Formular soll angezeigt werden
					pCancelDefault = false;
					return;
				}
			}
			catch(Exception ex)
			{
				LoggerIG.FatalEx(this, ex);
			}
			finally
			{
				SetVisible();
			}
		}

		/// <summary>
		/// Wird aufgerufen wenn auf Take geklickt wurde
		/// </summary>
		protected virtual void ItemButton1_Clicked()
		{
			// Take applies only to database-loaded appointments and tasks; mails and logged-out
			// users return at once.
			if (this.PMailItem != null)
				return;

			if(LoginUser.PUserInfo.PBenutzerID <= 0)
				return;

			try
			{
				bool updateOutlookItem = true;

				//Take nur bei geöffneten Datenban-Items, die schon einmal überschrieben worden sind (ObjektDT)
				if (info.PIsLoadedFromDB)
				{
					IGServices.ITSItem tsItem = PTSItem;

					// Only records owned by someone else go through the dialogs; the user's own
					// records go straight to rekeying.
					if (tsItem != null && !tsItem.PIsCurrentUserOwner)
					{
						string msgItemBez = GetItemBez();
						string owner = tsItem.POwnerNameVorname;

						// Without a name, the owner is shown by id, for example "(42)".
						if (!StringHandler.IsFilled(owner))
							owner = "(" + tsItem.POwnerID.ToString() + ")";

						MessageBoxActivator mba = null;

						//Wenn keine Berechtigung vorhanden, scheitern
						if (ALServices.GetBerechtigung(IGServices.LoginUser.PUserInfo, IALBerAction.AKT_Tutoris_OutlookItemUebernehmen).PAktiv == false)
						{
							mba = new MessageBoxActivator(500, 3000, 10);

							using (mba)
							{
								mba.Show();
                                string msgNoOwner = string.Format("{0}\n{1}: {2}", ResourceManagerIG.GetString("IC_NotOutlookItemOwner"), ResourceManagerIG.GetString("IC_Owner"), owner);
								string msgTitle = string.Format("{0} {1}", msgItemBez, ResourceManagerIG.GetString("IC_Take", StringStyle.Claused));

								MessageBox.Show(mba, msgNoOwner, msgTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
							}

							return;
						}

						// When this configuration flag is true, the confirmation uses the
						// database-only wording and a second question asks whether to write the
						// object to Outlook.
						bool deactivateOutlook = StringHandler.IsTrueValue(ALServices.ALInitGetWertInDatasetFor(IALInitInfoServBase.InitSchluessel.C_ALScope_Tut_OutlookBez, IALInitInfoServBase.OutlookOptions.Outlook_Take.ToString()));

						mba = new MessageBoxActivator(500, 3000, 10);

						using (mba)
						{
							mba.Show();

							string msg = string.Format(ResourceManagerIG.GetString("IC_TakeOutlookObjektMeldung_2"), owner, msgItemBez);

							if (deactivateOutlook)
							{
								msg = string.Format(ResourceManagerIG.GetString("IC_TakeOutlookObjektMeldungOnlyDB_2"), owner, msgItemBez);
							}

							string msgTitle = string.Format("{0} {1}", msgItemBez, ResourceManagerIG.GetString("IC_Take", StringStyle.Claused));


							if (MessageBox.Show(mba, msg, msgTitle, MessageBoxButtons.OKCancel, MessageBoxIcon.Warning) == DialogResult.Cancel)
								return;
						}

						//Meldung bei Benutzern die nicht den eingeloggten entsprechen
						if (deactivateOutlook)
						{
							mba = new MessageBoxActivator(500, 3000, 10);

							using (mba)
							{
								mba.Show();

								if(MessageBox.Show(mba, string.Format(ResourceManagerIG.GetString("IC_AskWriteObjectToOutlook_1"), msgItemBez), string.Format("{0} {1}", msgItemBez, ResourceManagerIG.GetString("IC_Take", StringStyle.Claused)), MessageBoxButtons.YesNo, MessageBoxIcon.Warning) == DialogResult.No)
								{
									updateOutlookItem = false;
								}
							}
						}
					}

					// Captured before the flags change. Writing to Outlook rekeys the record to
					// Outlook's EntryID and clears PIsLoadedFromDB; declining rekeys it to an
					// empty EntryID and keeps it database-loaded.
					string eID = this.PEntryIdItem;
					if (updateOutlookItem) info.PIsLoadedFromDB = false;

					//Entry-Id neu setzen
					string newEntryId = PEntryIdOutlook;
					if (!updateOutlookItem)
					{
						newEntryId = "";
						info.PIsLoadedFromDB = true;
					}

					// If no record matched the EntryID, the rekey is retried with the item key.
					if (!TSServices.ChangeEntryID(eID, newEntryId))
						TSServices.ChangeEntryID(this.PItemID, newEntryId);

					//Objekt nicht mehr direkt geöffnet
					this.PInfo.PEntryIDFromDB = "";
					SetVisible();
				}
			}
			catch(Exception ex)
			{
				LoggerIG.FatalEx(this, ex);
			}
		}
        
		/// <summary>
		/// Wird aufgerufen wenn auf LinkIG geklickt wurde
		/// </summary>
		protected virtual void ItemButton2_Clicked()
		{		
			// Opens the references form, first creating and saving a record when none exists.
			if(LoginUser.PUserInfo.PBenutzerID <= 0)
				return;

			try
			{
				IGServices.ITSItem tmpItem = PTSItem;

				if (tmpItem == null)
				{
					// A new record gets the current user as owner, the effective EntryID, and the
					// item's kind and fields; a missing subject aborts with a message before
					// anything is saved.
					tmpItem = ITSServiceCreator.CreateITSItem();

					tmpItem.POwnerID = LoginUser.PUserInfo.PBenutzerID;
					tmpItem.PEntryID = this.PEntryID;

					string subj = "";

					if (PAppointmentItem != null)
					{
						tmpItem.PIsTerminItem = true;
						subj = PAppointmentItem.Subject;
						OutlookWrapper.FillService(tmpItem, PAppointmentItem, false);
					}
					else if (PTaskItem != null)
					{
						tmpItem.PIsAufgabeItem = true;
						subj = PTaskItem.Subject;
						OutlookWrapper.FillService(tmpItem, PTaskItem, false);
					}
					else if (PMailItem != null)
					{
						tmpItem.PIsMailItem = true;
						subj = PMailItem.Subject;
						OutlookWrapper.FillService(tmpItem, PMailItem, false);
					}

					if (!StringHandler.IsFilled(subj))
					{
						string sTitle = ResourceManagerIG.GetString("IC_EingabeZwingend");
						string errorMessage = sTitle + ":\n\n" + ResourceManagerIG.GetString("IC_Betreff");

						MessageBoxActivator mba = new MessageBoxActivator(3000, 5);

						using (mba)
						{
							mba.Show();
							MessageBox.Show(mba, errorMessage, sTitle);

							return;
						}
					}

					tmpItem.PSubject = subj;

					//Das Item wird sofort abgelegt/gespeichert um bei einem Doppelklick nur einen Record zu haben
					tmpItem.PPreSavedBooleanValue = true;
					TSServices.SaveItem(tmpItem);
				}
                
				//Sanduhr-Cursor
				Cursor.Current = Cursors.WaitCursor;
				// The form is opened for the record's EntryID, and the wait cursor is reset in
				// finally even on error.
				TSServices.ShowVerweiseForm(tmpItem.PEntryID, true);
				// Forces a recount on the next read, so the SetVisible call below shows the
				// current number.
				verweisCount = -1;

				//Anzahl der Verweise könnte sich geändert haben
				SetVisible();
			}
			catch(Exception ex)
			{
				LoggerIG.FatalEx(this, ex);
			}
			finally
			{
				//Normalen Cursor
				Cursor.Current = Cursors.Default;
			}
		}

		/// <summary>
		/// Wird aufgerufen wenn auf Suchen/Query geklickt wurde
		/// </summary>
		protected virtual void ItemButton3_Clicked()
		{		
		}
        #endregion

		#region UserProps aktualisieren
		internal static void SetUserProperty(object pOutlookItem, string pPropName, string pValue, bool pSaveItem)
		{
			// Writes the property through RedemptionIG and, when asked, saves through the static
			// SaveItem with no info, so an unsaved mail is not saved and no info is written.
			RedemptionIG rdm = new RedemptionIG(pOutlookItem);
			rdm.SetUserProperty(pPropName, pValue);

			//Die QuickNorrolixUserProp werden nicht immer in die Datenbank abgelegt
			if (pSaveItem)
				SaveItem(pOutlookItem, null);
		}
        #endregion
        
		#region CommandBar/Button

		internal static void RemoveCommandBar(Microsoft.Office.Interop.Outlook.Inspector pInspector, string pName)
		{
			try
			{
				// Deletes every bar whose name equals pName, ignoring case; any exception silently
				// ends the loop.
				foreach (object item in pInspector.CommandBars)
				{
					if (item is CommandBar)
					{
						CommandBar cBar = (CommandBar)item;
						
						if (cBar.Name.ToLower().Equals(pName.ToLower()))
						{
							cBar.Delete();
						}
					}
				}
			}
			catch
			{}
		}

		internal static void RemoveButton(Microsoft.Office.Interop.Outlook.Inspector pInspector, string pCaption)
		{
			try
			{
				// Deletes every button whose caption contains pCaption, ignoring case, so "link"
				// would match "LinkIG"; any exception silently ends the search.
				foreach (object item in pInspector.CommandBars)
				{
					if (item is CommandBar)
					{
						CommandBar cBar = (CommandBar)item;

						foreach (object tmpItem in cBar.Controls)
						{
							if (tmpItem is CommandBarButton)
							{
								CommandBarButton tmpButton = (CommandBarButton) tmpItem;

								if (tmpButton.Caption.ToLower().Contains(pCaption.ToLower()))
								{
									tmpButton.Delete(true);
								}
							}
						}
					}
				}
			}
			catch
			{}
		}
		#endregion
	}
}
