/*
 * Answers one request file from another process by working on a single Outlook appointment, task
 * or mail. The constructor makes sure one shared Redemption session is logged on, then AnalyseXML
 * reads the file into a DataSet, takes the function and item type from its row, and finds the item
 * by entry ID through the Outlook object model. The item is then wrapped in a Redemption safe item
 * to read fields, save it as a file, send it, add recipients or set a named property. Results go
 * into the same row, and the whole DataSet is written back over the request file as the answer.
 * The wrappers are cached per instance and released in finally blocks, while the session stays
 * static until Release clears it.
 */
namespace Ch.WelroRio.DorriLia
{
	#region using
	using System;
	using System.Text;
	using System.IO;
	using Ch.QuaroRa;
	using static Ch.Norrolix.Services.TSServices;
	using Ch.Norrolix.Services;
	using System.Reflection;
	using Interop.Redemption;
	using Microsoft.Office.Interop.Outlook;
	using System.Runtime.InteropServices;
	using Exception = System.Exception;
	using Attachment = Interop.Redemption.Attachment;
	using MAPIFolder = Microsoft.Office.Interop.Outlook.MAPIFolder;
	#endregion
	internal class RedemptionHandler
	{
		#region private Field
		/// <summary>
		/// Shared by every instance and created only by the first constructor that finds it null,
		/// so later instances reuse the same logon.
		/// </summary>
		static RDOSession session = null;
		/// <summary>
		/// The request file: it is both read as input and overwritten with the answer.
		/// </summary>
		FileInfo xmlFile = null;
		/// <summary>
		/// Filled lazily by PReader; PEntryID reads this field directly, so PReader must run first.
		/// </summary>
		DataRowReader drrParam = null;
		Application oApp = null;
		/// <summary>
		/// The three safe wrappers are cached per instance by OpenRedemption and handed to
		/// CloseRedemption in the finally blocks of the callers.
		/// </summary>
		SafeAppointmentItem sAppItem = null;
		SafeTaskItem sTaskItem = null;
		SafeMailItem sMailItem = null;

		/// <summary>
		/// GUID of the named property set that SetUserProps writes and GetUserProp reads, together
		/// with the name UserProps.
		/// </summary>
		string userPropTSItemID = "{79e070b8-6cff-4c2e-9fd5-a35ec3c3a3b5}";
		#endregion

		#region Destructor
		//use to Release outlook
		~RedemptionHandler()
		{
			// A null oApp, when Outlook was never started, makes ReleaseComObject throw; the empty
			// catch swallows that.
			LoggerIG.Debug(this, "Deconstructor", LoggerIG.Priority.MESSAGE);
			try
			{
				Marshal.ReleaseComObject(oApp); //wichtig sonst donged das TS ganz
			}
			catch { }
		}
		#endregion

		#region Constructors
		internal RedemptionHandler(FileInfo pFile)
		{
			xmlFile = pFile;
			LoggerIG.Debug(this, "Create Instance", LoggerIG.Priority.MESSAGE);
			try
			{
				// When the loader has no Redemption DLL at its set path, it is pointed at the copy
				// in the product folder, one path per bitness.
				if (!File.Exists(RedemptionLoader.DllLocation64Bit))
				{
					RedemptionLoader.DllLocation64Bit = System.IO.Path.Combine(ConfigurationBase.PInstance.PProdFolder.FullName, "Redemption64.dll");
				}
				if (!File.Exists(RedemptionLoader.DllLocation32Bit))
				{
					RedemptionLoader.DllLocation32Bit = System.IO.Path.Combine(ConfigurationBase.PInstance.PProdFolder.FullName, "Redemption.dll");
				}

				if (session == null)
				{
					LoggerIG.Debug(this, "Create RDOSession", LoggerIG.Priority.MESSAGE);
					// The session and its logon happen once per process; the catch below holds
					// only for this first logon.
					session = RedemptionLoader.new_RDOSession();
					try
					{
						// All arguments missing logs on with the default profile; if that throws,
						// the fallback opens the mailbox of the Windows user on the configured
						// Exchange server.
						session.Logon(Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing);
					}
					catch
					{
						LoggerIG.Debug(this, "Logon-Exception", LoggerIG.Priority.MESSAGE);
						string exchangeMailboxName = ConfigurationBase.PInstance.PExchangeServerName;
						session.LogonExchangeMailbox(LoginUser.PWindowsUserName, exchangeMailboxName);
					}
				}
			}
			catch (Exception ex)
			{
				// On any failure here the request file is deleted and AnalyseXML is skipped, so
				// the caller gets no answer file instead of one holding stale input.
				LoggerIG.Debug(this, "delete File: " + pFile.FullName, LoggerIG.Priority.MESSAGE);
				pFile.Delete();
				LoggerIG.Debug(this, "File deleted: " + pFile.FullName, LoggerIG.Priority.MESSAGE);
				LoggerIG.FatalEx(this, ex);
				return;
			}
			AnalyseXML(pFile);
		}
		#endregion
		#region Properties
		DataRowReader PReader
		{
			get
			{
				if (drrParam == null)
				{
					// ReadXml with Auto uses a schema stored in the file, or infers one, so the
					// answer written later with WriteSchema can be read the same way.
					System.Data.DataSet dsParam = new System.Data.DataSet();
					dsParam.ReadXml(xmlFile.FullName, System.Data.XmlReadMode.Auto);
					drrParam = DataSetHelper.GetResult(dsParam);
					// PTable is taken from the row itself so AnalyseXML can reach the owning
					// DataSet to accept and write it.
					drrParam.PTable = drrParam.PRow.Table;
				}
				return drrParam;
			}
		}
		DataRowWriter PWriter
		{
			get
			{
				return this.PReader.PWriter;
			}
		}
		InterComTyp PTyp
		{
			get
			{
				int iTyp = PReader.GetInt32(InterComFields.ItemTyp.ToString(), -1);
				// A missing ItemTyp gives -1. Enum.Parse turns a numeric string into the enum even
				// when no member has that value, so an unknown type falls through every switch
				// instead of throwing.
				return (InterComTyp)Enum.Parse(typeof(InterComTyp), iTyp.ToString());
			}
		}
		string PEntryID
		{
			get
			{
				// Reads drrParam without going through PReader, so it is null before the first
				// PReader access; AnalyseXML touches PReader first, which loads it.
				return drrParam.GetString(InterComFields.OutlookEntryID.ToString());
			}
		}
		Application PApplication
		{
			get
			{
				if (oApp == null)
				{
					LoggerIG.Debug(this, "Create Outlook.Application", LoggerIG.Priority.MESSAGE);
					// Starts or attaches to Outlook once per instance; the finalizer releases this
					// COM object.
					oApp = new Application();
				}
				return oApp;
			}
		}

		#endregion
		#region internal Method
		AppointmentItem GetAppointmentItem(string pEntryID, bool pNewIfMissing)
		{
			LoggerIG.Debug(this, "GetAppointmentItem", LoggerIG.Priority.MESSAGE);
			if (PApplication == null)
				return null;
			AppointmentItem ret;
			try
			{
				// The lookup runs only for a filled entry ID longer than 36 characters; a
				// 36-character value goes straight to the pNewIfMissing branch.
				if (pEntryID.IsFilled() && pEntryID.Length > 36)
				{
					NameSpace nameSpace = PApplication.GetNamespace("MAPI");
					MAPIFolder folder = nameSpace.GetDefaultFolder(OlDefaultFolders.olFolderCalendar);

					try
					{
						object miObject = null;
						try
						{
							// First try resolves the ID within the store of the default calendar;
							// a throw or null falls back to a lookup with no store given.
							miObject = nameSpace.GetItemFromID(pEntryID, folder.StoreID);
						}
						catch { }
						if (miObject == null)
						{
							miObject = nameSpace.GetItemFromID(pEntryID, Type.Missing);
						}

						// An object that is not an appointment, or has a different entry ID, gives
						// null and leads on to the pNewIfMissing branch.
						ret = GetAppointFromObj(miObject, pEntryID);
						if (ret != null)
						{
							return ret;
						}
					}
					catch
					{
						// An error in the fallback lookup returns null at once, even when
						// pNewIfMissing asks for a new item.
						return null;
					}
				}
				if (pNewIfMissing)
				{
					// Reached for a short or empty entry ID or a failed match; the new item is
					// unsaved and has no entry ID yet.
					ret = (AppointmentItem)PApplication.CreateItem(OlItemType.olAppointmentItem);
					return ret;
				}
			}
			finally
			{
				try
				{
					// The current directory is reset to the application folder on every exit,
					// whether an item was found, created or not.
					System.Environment.CurrentDirectory = System.AppDomain.CurrentDomain.BaseDirectory;
				}
				catch { }
			}
			return null;
		}
		TaskItem GetTaskItem(string pEntryID, bool pNewIfMissing)
		{
			if (PApplication == null)
				return null;
			TaskItem ret;
			try
			{
				// Same rules as GetAppointmentItem, using the store of the default task folder for
				// the first try.
				if (pEntryID.IsFilled() && pEntryID.Length > 36)
				{
					NameSpace nameSpace = PApplication.GetNamespace("MAPI");
					MAPIFolder folder = nameSpace.GetDefaultFolder(OlDefaultFolders.olFolderTasks);

					try
					{
						object miObject = null;
						try
						{
							miObject = nameSpace.GetItemFromID(pEntryID, folder.StoreID);
						}
						catch { }
						if (miObject == null)
						{
							miObject = nameSpace.GetItemFromID(pEntryID, Type.Missing);
						}

						ret = GetTaskFromObj(miObject, pEntryID);
						if (ret != null)
						{
							return ret;
						}
					}
					catch
					{
						return null;
					}
				}
				if (pNewIfMissing)
				{
					ret = (TaskItem)PApplication.CreateItem(OlItemType.olTaskItem);
					return ret;
				}
			}
			finally
			{
				try
				{
					System.Environment.CurrentDirectory = System.AppDomain.CurrentDomain.BaseDirectory;
				}
				catch { }
			}
			return null;
		}
		MailItem GetMailItem(string pEntryID, bool pNewIfMissing)
		{
			if (PApplication == null)
				return null;
			MailItem ret;
			try
			{
				if (pEntryID.IsFilled() && pEntryID.Length > 36)
				{
					NameSpace nameSpace = PApplication.GetNamespace("MAPI");
					MAPIFolder folder = nameSpace.GetDefaultFolder(OlDefaultFolders.olFolderInbox);

					try
					{
						object miObject = null;
						// Each default folder's store is tried in turn: inbox, outbox, drafts,
						// sent items. A throw or a null result moves on to the next one.
						try
						{//Inbox
							miObject = nameSpace.GetItemFromID(pEntryID, folder.StoreID);
							if (miObject == null)
							{
								throw new Exception();
							}
						}
						catch
						{
							try
							{//outbox
								folder = nameSpace.GetDefaultFolder(OlDefaultFolders.olFolderOutbox);
								miObject = nameSpace.GetItemFromID(pEntryID, folder.StoreID);
								if (miObject == null)
								{
									throw new Exception();
								}
							}
							catch
							{
								try
								{//drafts
									folder = nameSpace.GetDefaultFolder(OlDefaultFolders.olFolderDrafts);
									miObject = nameSpace.GetItemFromID(pEntryID, folder.StoreID);
									if (miObject == null)
									{
										throw new Exception();
									}
								}
								catch
								{
									try
									{//sentItems
										folder = nameSpace.GetDefaultFolder(OlDefaultFolders.olFolderSentMail);
										miObject = nameSpace.GetItemFromID(pEntryID, folder.StoreID);
										if (miObject == null)
										{
											throw new Exception();
										}
									}
									catch
									{
										try
										{//don't know where	
											
											// Last try with no store; if this throws too, miObject
											// stays null and GetMailFromObj returns null.
											miObject = nameSpace.GetItemFromID(pEntryID, Type.Missing);
										}
										catch { }
									}
								}
							}
						}
						
						ret = GetMailFromObj(miObject, pEntryID);
						if (ret != null)
						{
							return ret;
						}
					}
					catch
					{
						return null;
					}
				}
				if (pNewIfMissing)
				{
					ret = (MailItem)PApplication.CreateItem(OlItemType.olMailItem);
					return ret;
				}
			}
			finally
			{
				try
				{
					System.Environment.CurrentDirectory = System.AppDomain.CurrentDomain.BaseDirectory;
				}
				catch { }
			}
			return null;
		}

		/// <summary>
		/// Returns the object as an appointment only if it is one and its entry ID equals pEntryID;
		/// an empty pEntryID accepts any entry ID, which GetEntryID relies on.
		/// </summary>
		AppointmentItem GetAppointFromObj(object pObject, string pEntryID)
		{
			AppointmentItem ret = null;
			try
			{
				if (pObject == null || !(pObject is AppointmentItem))
				{
					return null;
				}
				ret = (AppointmentItem)pObject;
				if (!pEntryID.IsFilled())
				{
					pEntryID = ret.EntryID;
				}
				// The comparison is ordinal and case-sensitive, so an ID that differs only in
				// letter case is rejected.
				if (!ret.EntryID.Equals(pEntryID))
				{
					return null;
				}
			}
			catch (Exception ex)
			{
				// A COM error while reading EntryID is logged at debug level and turned into null.
				ret = null;
				LoggerIG.DebugEx(this, ex, LoggerIG.Priority.MESSAGE);
			}
			return ret;
		}

		TaskItem GetTaskFromObj(object pObject, string pEntryID)
		{
			TaskItem ret = null;
			try
			{
				if (pObject == null || !(pObject is TaskItem))
				{
					return null;
				}
				ret = (TaskItem)pObject;
				if (!pEntryID.IsFilled())
				{
					pEntryID = ret.EntryID;
				}
				if (!ret.EntryID.Equals(pEntryID))
				{
					return null;
				}
			}
			catch (Exception ex)
			{
				ret = null;
				LoggerIG.DebugEx(this, ex, LoggerIG.Priority.MESSAGE);
			}
			return ret;
		}

		MailItem GetMailFromObj(object pObject, string pEntryID)
		{
			MailItem ret = null;
			try
			{
				if (pObject == null || !(pObject is MailItem))
				{
					return null;
				}
				ret = (MailItem)pObject;
				if (!pEntryID.IsFilled())
				{
					pEntryID = ret.EntryID;
				}
				if (!ret.EntryID.Equals(pEntryID))
				{
					return null;
				}
			}
			catch (Exception ex)
			{
				ret = null;
				LoggerIG.DebugEx(this, ex, LoggerIG.Priority.MESSAGE);
			}
			return ret;
		}

		/// <summary>
		/// Tries appointment, then task, then mail, passing an empty ID so each check only tests
		/// the type; returns an empty string for any other object or on error.
		/// </summary>
		string GetEntryID(object pObject)
		{
			try
			{
				AppointmentItem objAppointmentItem = GetAppointFromObj(pObject, "");
				if (objAppointmentItem != null)
				{
					return objAppointmentItem.EntryID;
				}
				TaskItem objTaskItem = GetTaskFromObj(pObject, "");
				if (objTaskItem != null)
				{
					return objTaskItem.EntryID;
				}
				MailItem objMailItem = GetMailFromObj(pObject, "");
				if (objMailItem != null)
				{
					return objMailItem.EntryID;
				}
			}
			catch { }
			return "";
		}

		SafeAppointmentItem OpenRedemption(AppointmentItem pItem)
		{
			// Only the first call binds a wrapper; a later call on the same instance returns the
			// cached wrapper and ignores pItem.
			if (sAppItem == null)
			{
				sAppItem = RedemptionLoader.new_SafeAppointmentItem();
				sAppItem.Item = pItem;
			}
			return sAppItem;
		}

		SafeTaskItem OpenRedemption(TaskItem pItem)
		{
			if (sTaskItem == null)
			{
				sTaskItem = RedemptionLoader.new_SafeTaskItem();
				sTaskItem.Item = pItem;
			}
			return sTaskItem;
		}

		SafeMailItem OpenRedemption(MailItem pItem)
		{
			if (sMailItem == null)
			{
				sMailItem = RedemptionLoader.new_SafeMailItem();
				sMailItem.Item = pItem;
			}
			return sMailItem;
		}

		#endregion


		#region internal Static
		public static void CloseRedemption(SafeAppointmentItem pItem)
		{
			LoggerIG.Debug(typeof(RedemptionHandler), "Close Redemption", LoggerIG.Priority.MESSAGE);
			if (pItem == null)
				return;
			// The Outlook item is detached before the wrapper's runtime callable wrapper is
			// released; a null wrapper does nothing.
			pItem.Item = null;
			try
			{
				Marshal.ReleaseComObject(pItem);
			}
			catch { }
			LoggerIG.Debug(typeof(RedemptionHandler), "Redemption Closed", LoggerIG.Priority.MESSAGE);
		}
		public static void CloseRedemption(SafeTaskItem pItem)
		{
			if (pItem == null)
				return;
			pItem.Item = null;
			try
			{
				Marshal.ReleaseComObject(pItem);
			}
			catch { }
		}
		public static void CloseRedemption(SafeMailItem pItem)
		{
			if (pItem == null)
				return;
			pItem.Item = null;
			try
			{
				Marshal.ReleaseComObject(pItem);
			}
			catch { }
		}
		#endregion

		#region private Method
		private void AnalyseXML(FileInfo pFile)
		{
			LoggerIG.Debug(this, "AnalyseXML", LoggerIG.Priority.MESSAGE);

			// A missing Function field gives an empty string, and Enum.Parse throws on it or on an
			// unknown name; the exception leaves the constructor and the file is not rewritten.
			string sFunct = PReader.GetString(InterComFields.Function.ToString(), "");
			IntercomFunc enumFunct = (IntercomFunc)Enum.Parse(typeof(IntercomFunc), sFunct);
			LoggerIG.Debug(this, "Function: {0}", enumFunct);

			// A function with no case here still reaches the write below, so the file is returned
			// with its input row unchanged.
			switch (enumFunct)
			{
				case IntercomFunc.GetAllFields:
					GetFields();
					break;
				case IntercomFunc.SaveAs:
					SaveAs();
					break;
				case IntercomFunc.SendMail:
					SendMail();
					break;
				case IntercomFunc.SetTerminRecipients:
					SetTerminRecipients();
					break;
				case IntercomFunc.SetMailRecipients:
					SetMailRecipients();
					break;
				case IntercomFunc.SetUserProp:
					SetUserProps();
					break;

			}
			LoggerIG.Debug(this, "Write XML", LoggerIG.Priority.MESSAGE);

			// Changes are accepted before writing, so the answer carries the current values
			// without pending row states.
			this.PReader.PTable.DataSet.AcceptChanges();
			// Overwrites the request file in place; the inline schema keeps column types for the
			// reader on the other side.
			this.PReader.PTable.DataSet.WriteXml(pFile.FullName, System.Data.XmlWriteMode.WriteSchema);
			LoggerIG.Debug(this, "XML written", LoggerIG.Priority.MESSAGE);

		}

		void GetFields()
		{
			string entryID = this.PEntryID;
			// An item type that matches no case writes nothing and the row returns unchanged.
			switch (PTyp)
			{
				case InterComTyp.App:
					GetFieldsApp(entryID);
					break;
				case InterComTyp.Task:
					GetFieldsTask(entryID);
					break;
				case InterComTyp.Mail:
					GetFieldsMail(entryID);
					break;
			}
		}

		void GetFieldsApp(string pEntryID)
		{
			// An empty entry ID creates a new appointment, so the answer then holds the values of
			// a blank item.
			AppointmentItem oItem = GetAppointmentItem(pEntryID, !pEntryID.IsFilled());
			try
			{
				SafeAppointmentItem objAppointmentItem = OpenRedemption(oItem);
				try
				{
					string attachments = "";
					try
					{
						foreach (Attachment objRecipient in objAppointmentItem.Attachments)
						{
							// Attachment names are joined with semicolons and the last one
							// trimmed; two files a.pdf and b.doc give "a.pdf;b.doc".
							attachments = attachments + objRecipient.DisplayName;
							attachments = attachments + ";";
						}
						attachments = attachments.TrimEnd(';');
					}
					catch { }

					string recipents = "";
					try
					{
						// Liste der Kontakte aufbauen:
						foreach (SafeRecipient objRecipient in objAppointmentItem.Recipients)
						{
							// Names are joined with ", " and the tail trimmed; two recipients A
							// and B give "A, B".
							recipents = recipents + objRecipient.Name;
							recipents = recipents + ", ";
						}
						recipents = recipents.TrimEnd(',', ' ');
					}
					catch { }


					// Each field is written in its own try, so a property that throws leaves just
					// that column unset while the rest are still written.
					try
					{
						PWriter.SetString(InterComFields.Attachments.ToString(), attachments);
					}
					catch { }
					try
					{
						PWriter.SetString(InterComFields.Organizer.ToString(), objAppointmentItem.Organizer);
					}
					catch { }
					try
					{
						PWriter.SetString(InterComFields.MeetingOrganizer.ToString(), objAppointmentItem.NetMeetingOrganizerAlias);
					}
					catch { }
					try
					{
						PWriter.SetString(InterComFields.TerminRecipients.ToString(), recipents);
					}
					catch { }

					try
					{
						PWriter.SetString(InterComFields.Body.ToString(), objAppointmentItem.Body);
					}
					catch { }
					try
					{
						PWriter.SetString(InterComFields.HtmlBody.ToString(), objAppointmentItem.HTMLBody);
					}
					catch { }
					try
					{
						PWriter.SetString(InterComFields.RtfBody.ToString(), objAppointmentItem.RTFBody);
					}
					catch { }
					try
					{
						PWriter.SetString(InterComFields.UserProps.ToString(), GetUserProp(objAppointmentItem));
					}
					catch { }

				}
				catch (System.Exception e)
				{
				}
			}
			catch (System.Exception e)
			{
			}
			finally
			{
				// Runs after any outcome, including an item that was not found, since
				// CloseRedemption returns on null.
				CloseRedemption(sAppItem);
			}
		}

		void GetFieldsTask(string pEntryID)
		{
			// Same flow as GetFieldsApp for tasks; there is no recipient list, and Owner is
			// written instead of the organizer fields.
			TaskItem oItem = GetTaskItem(pEntryID, !pEntryID.IsFilled());
			try
			{
				SafeTaskItem objTaskItem = OpenRedemption(oItem);
				try
				{
					string attachments = "";
					try
					{
						foreach (Attachment objRecipient in objTaskItem.Attachments)
						{
							attachments = attachments + objRecipient.DisplayName;
							attachments = attachments + ";";
						}
						attachments = attachments.TrimEnd(';');
					}
					catch { }
					// Unlike the other fields this write has no own try, so a failure here skips
					// every later field of the task.
					PWriter.SetString(InterComFields.Attachments.ToString(), attachments);
					try
					{
						PWriter.SetString(InterComFields.Owner.ToString(), objTaskItem.Owner);
					}
					catch { }
					try
					{
						PWriter.SetString(InterComFields.Body.ToString(), objTaskItem.Body);
					}
					catch { }
					try
					{
						PWriter.SetString(InterComFields.HtmlBody.ToString(), objTaskItem.HTMLBody);
					}
					catch { }
					try
					{
						PWriter.SetString(InterComFields.RtfBody.ToString(), objTaskItem.RTFBody);
					}
					catch { }
					try
					{
						PWriter.SetString(InterComFields.UserProps.ToString(), GetUserProp(objTaskItem));
					}
					catch { }

				}
				catch (System.Exception e)
				{
				}
			}
			catch (System.Exception e)
			{
			}
			finally
			{
				CloseRedemption(sTaskItem);
			}
		}

		void GetFieldsMail(string pEntryID)
		{
			MailItem oItem = GetMailItem(pEntryID, !pEntryID.IsFilled());
			try
			{
				SafeMailItem objMailItem = OpenRedemption(oItem);
				try
				{
					string attachments = "";
					try
					{
						foreach (Attachment objRecipient in objMailItem.Attachments)
						{
							attachments = attachments + objRecipient.DisplayName;
							attachments = attachments + ";";
						}
						attachments = attachments.TrimEnd(';');
					}
					catch { }
					PWriter.SetString(InterComFields.Attachments.ToString(), attachments);

					string recipents = "";
					try
					{
						// Liste der Kontakte aufbauen:
						foreach (SafeRecipient objRecipient in objMailItem.Recipients)
						{
							// A failure partway through keeps the names gathered so far; the trim
							// and write below still run after the catch.
							recipents = recipents + objRecipient.Name + ", ";
						}
					}
					catch (Exception ex)
					{
						string message = ex.Message;
					}
					recipents = recipents.TrimEnd(',', ' ');
					PWriter.SetString(InterComFields.MailRecipients.ToString(), recipents);
					
					try
					{
						// To, CC and BCC are the item's display strings, written next to the list
						// built from the recipients collection.
						PWriter.SetString(InterComFields.MailTo.ToString(), objMailItem.To);
					}
					catch { }
					try
					{
						PWriter.SetString(InterComFields.MailCC.ToString(), objMailItem.CC);
					}
					catch { }
					try
					{
						PWriter.SetString(InterComFields.MailBCC.ToString(), objMailItem.BCC);
					}
					catch { }
				
					try
					{
						PWriter.SetString(InterComFields.MailReceivedOnBehalfOfName.ToString(), objMailItem.ReceivedOnBehalfOfName);
					}
					catch { }
					try
					{
						PWriter.SetString(InterComFields.MailSenderEmailAddress.ToString(), objMailItem.SenderEmailAddress);
					}
					catch { }
					try
					{
						PWriter.SetString(InterComFields.MailSenderName.ToString(), objMailItem.SenderName);
					}
					catch { }
					try
					{
						PWriter.SetString(InterComFields.Body.ToString(), objMailItem.Body);
					}
					catch { }
					try
					{
						PWriter.SetString(InterComFields.HtmlBody.ToString(), objMailItem.HTMLBody);
					}
					catch { }
					try
					{
						PWriter.SetString(InterComFields.RtfBody.ToString(), objMailItem.RTFBody);
					}
					catch { }
					try
					{
						PWriter.SetString(InterComFields.UserProps.ToString(), GetUserProp(objMailItem));
					}
					catch { }

				}
				catch (System.Exception e)
				{
				}
			}
			catch (System.Exception e)
			{
			}
			finally
			{
				CloseRedemption(sMailItem);
			}
		}

		void SaveAs()
		{
			string entryID = this.PEntryID;
			if (!entryID.IsFilled())
				return;
			// FilePath is read from drrParam, which is loaded at this point because PEntryID was
			// read through the same reader.
			string path = drrParam.GetString(InterComFields.FilePath.ToString());
			// Without an entry ID or a target path nothing is saved and the answer carries no
			// change.
			if (!path.IsFilled())
				return;
			switch (PTyp)
			{
				case InterComTyp.App:
					SaveAsApp(entryID, path);
					break;
				case InterComTyp.Task:
					SaveAsTask(entryID, path);
					break;
				case InterComTyp.Mail:
					SaveAsMail(entryID, path);
					break;
			}
		}

		void SaveAsApp(string pEntryID, string pPath)
		{
			AppointmentItem oItem = GetAppointmentItem(pEntryID, false);
			try
			{
				SafeAppointmentItem objAppointmentItem = OpenRedemption(oItem);
				try
				{
					// Written in Outlook MSG format to the path given in the request; a failure is
					// swallowed and no file appears.
					objAppointmentItem.SaveAs(pPath, OlSaveAsType.olMSG);
				}
				catch (System.Exception e)
				{
				}
			}
			catch (System.Exception e)
			{
			}
			finally
			{
				CloseRedemption(sAppItem);
			}
		}

		void SaveAsTask(string pEntryID, string pPath)
		{
			TaskItem oItem = GetTaskItem(pEntryID, false);
			try
			{
				SafeTaskItem objTaskItem = OpenRedemption(oItem);
				try
				{
					objTaskItem.SaveAs(pPath, OlSaveAsType.olMSG);
				}
				catch (System.Exception e)
				{
				}
			}
			catch (System.Exception e)
			{
			}
			finally
			{
				CloseRedemption(sTaskItem);
			}
		}

		void SaveAsMail(string pEntryID, string pPath)
		{
			MailItem oItem = GetMailItem(pEntryID, false);
			try
			{
				SafeMailItem objMailItem = OpenRedemption(oItem);
				try
				{
					objMailItem.SaveAs(pPath, OlSaveAsType.olMSG);
				}
				catch (System.Exception e)
				{
				}
			}
			catch (System.Exception e)
			{
			}
			finally
			{
				CloseRedemption(sMailItem);
			}
		}

		private void SendMail()
		{
			// Only an existing mail found by a filled entry ID is sent; no new mail is created
			// here.
			string entryID = this.PEntryID;
			if (!entryID.IsFilled())
				return;

			MailItem oItem = GetMailItem(entryID, false);
			try
			{
				SafeMailItem objMailItem = OpenRedemption(oItem);
				objMailItem.Send();
			}
			catch (System.Exception e)
			{
				// A mail that is not found or not sent is logged and the error passed on, so no
				// answer is written and the caller does not take the mail as sent.
				LoggerIG.FatalEx(this, e);
				throw;
			}
			finally
			{
				CloseRedemption(sMailItem);
			}
		}
		/// <summary>
		/// Recipients hinzufügen
		/// </summary>
		void SetTerminRecipients()
		{
			AppointmentItem oItem = GetAppointmentItem(this.PEntryID, false);
			try
			{
				SafeAppointmentItem objAppointmentItem = OpenRedemption(oItem);
				string recipients = this.PReader.GetString(InterComFields.TerminRecipients.ToString());
				objAppointmentItem.Recipients.Add(recipients.TrimEnd(';'));
				// The change is saved in Outlook before the item is written to MsgPath, so the
				// file holds the new recipient.
				oItem.Save();
				string path = this.PReader.GetString(InterComFields.MsgPath.ToString());
				// Type.Missing leaves the file format to Redemption's default for the item.
				objAppointmentItem.SaveAs(path, Type.Missing);
			}
			catch (Exception ex)
			{
				LoggerIG.FatalEx(this, ex);
			}
			finally
			{
				try
				{
					// Whether or not the steps above worked, the item's subject is changed, it is
					// saved and then deleted from Outlook; the MSG file at MsgPath is what
					// remains.
					oItem.Subject = "Deleted by Norrolix"; 
					oItem.Save();
					oItem.Delete();
				}
				catch
				{ }
			}
		}

		/// <summary>
		/// Same steps as SetTerminRecipients, but for a mail and taking the MailRecipients field.
		/// </summary>
		private void SetMailRecipients()
		{
			MailItem oItem = GetMailItem(this.PEntryID, false);
			try
			{
				SafeMailItem objMailItem = OpenRedemption(oItem);
				string recipients = this.PReader.GetString(InterComFields.MailRecipients.ToString());
				objMailItem.Recipients.Add(recipients.TrimEnd(';'));
				oItem.Save();
				string path = this.PReader.GetString(InterComFields.MsgPath.ToString());
				objMailItem.SaveAs(path, Type.Missing);
			}
			catch (Exception ex)
			{
				LoggerIG.FatalEx(this, ex);
			}
			finally
			{
				try
				{
					// The mail is renamed, saved and deleted from Outlook whatever happened above;
					// a null item makes this throw and the empty catch ends it.
					oItem.Subject = "Deleted by Norrolix";
					oItem.Save();
					oItem.Delete();
				}
				catch
				{ }
			}
		}
		/// <summary>
		/// Termin UserProp setzen
		/// </summary>
		void SetUserProps()
		{
			// Reads the raw type number instead of PTyp; a missing field gives -1 and matches no
			// case, so nothing is done.
			int iType = this.PReader.GetInt32(InterComFields.ItemTyp.ToString(), -1);
			switch (iType)
			{
				case (int)InterComTyp.App:
					{
						AppointmentItem oItem = GetAppointmentItem(this.PEntryID, false);
						try
						{
							// Each branch writes the UserProps text into the named property,
							// saves, exports to MsgPath and then removes the Outlook item, like
							// the recipient functions.
							string propValue = this.PReader.GetString(InterComFields.UserProps.ToString());
							SafeAppointmentItem objAppointmentItem = OpenRedemption(oItem);
							// The named property is resolved through the fixed GUID in
							// userPropTSItemID with the name UserProps. GetUserProp must use the
							// same pair, or the value written here cannot be read back.
							int fieldnumber = objAppointmentItem.GetIDsFromNames(userPropTSItemID, InterComFields.UserProps.ToString());
							objAppointmentItem.Fields[fieldnumber] = propValue;
							oItem.Save();
							string path = this.PReader.GetString(InterComFields.MsgPath.ToString());
							objAppointmentItem.SaveAs(path, Type.Missing);
						}
						catch (Exception ex)
						{
							LoggerIG.FatalEx(this, ex);
						}
						finally
						{
							try
							{
								oItem.Subject = "Deleted by Norrolix";
								oItem.Save();
								oItem.Delete();
							}
							catch
							{ }
						}
					}
					break;
				case (int)InterComTyp.Task:
					{
						// Task branch: same sequence with the task wrapper.
						TaskItem oItem = GetTaskItem(this.PEntryID, false);
						try
						{
							string propValue = this.PReader.GetString(InterComFields.UserProps.ToString());
							SafeTaskItem objTaskItem = OpenRedemption(oItem);
							int fieldnumber = objTaskItem.GetIDsFromNames(userPropTSItemID, InterComFields.UserProps.ToString());
							objTaskItem.Fields[fieldnumber] = propValue;
							oItem.Save();
							string path = this.PReader.GetString(InterComFields.MsgPath.ToString());
							objTaskItem.SaveAs(path, Type.Missing);
						}
						catch (Exception ex)
						{
							LoggerIG.FatalEx(this, ex);
						}
						finally
						{
							try
							{
								oItem.Subject = "Deleted by Norrolix";
								oItem.Save();
								oItem.Delete();
							}
							catch 
							{ }
						}
					}
					break;
				case (int)InterComTyp.Mail:
					{
						// Mail branch: same sequence with the mail wrapper.
						MailItem oItem = GetMailItem(this.PEntryID, false);
						try
						{
							string propValue = this.PReader.GetString(InterComFields.UserProps.ToString());
							SafeMailItem objMailItem = OpenRedemption(oItem);
							int fieldnumber = objMailItem.GetIDsFromNames(userPropTSItemID, InterComFields.UserProps.ToString());
							objMailItem.Fields[fieldnumber] = propValue;
							oItem.Save();
							string path = this.PReader.GetString(InterComFields.MsgPath.ToString());
							objMailItem.SaveAs(path, Type.Missing);
						}
						catch (Exception ex)
						{
							LoggerIG.FatalEx(this, ex);
						}
						finally
						{
							try
							{
								oItem.Subject = "Deleted by Norrolix";
								oItem.Save();
								oItem.Delete();
							}
							catch
							{ }
						
						}
					}
					break;
			}
		}

		private string GetUserProp( SafeAppointmentItem pApp)
		{
			int fieldnumber = pApp.GetIDsFromNames(userPropTSItemID, InterComFields.UserProps.ToString());
			// The cast assumes the property holds a string; any other content throws, and
			// GetFields leaves UserProps unwritten.
			return (String)pApp.Fields[fieldnumber];
		}

		private string GetUserProp(SafeTaskItem pTask)
		{
			// Same GUID and name as SetUserProps, read back and cast to string.
			int fieldnumber = pTask.GetIDsFromNames(userPropTSItemID, InterComFields.UserProps.ToString());
			return (String)pTask.Fields[fieldnumber];
		}

		private string GetUserProp(SafeMailItem pMail)
		{
			// Same GUID and name as SetUserProps, read back and cast to string.
			int fieldnumber = pMail.GetIDsFromNames(userPropTSItemID, InterComFields.UserProps.ToString());
			return (String)pMail.Fields[fieldnumber];
		}
		#endregion

		/// <summary>
		/// Only drops the static reference, with no logoff or COM release; the next constructor
		/// then creates and logs on a new session.
		/// </summary>
		public static void Release()
		{
			LoggerIG.Debug(typeof(RedemptionHandler), "Release", LoggerIG.Priority.MESSAGE);
			if (session != null)
			{
				LoggerIG.Debug(typeof(RedemptionHandler), "Release Session", LoggerIG.Priority.MESSAGE);
				LoggerIG.Debug(typeof(RedemptionHandler), "Release Session done", LoggerIG.Priority.MESSAGE);
			}
			session = null;
			LoggerIG.Debug(typeof(RedemptionHandler), "Release done", LoggerIG.Priority.MESSAGE);
		}
	}
}
