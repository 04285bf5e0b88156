/*
 * Holds process-wide static runtime state for the desktop application: the leading system taken
 * from config or product, the current, previous and temporary database selection, switches saved
 * to a file, and flags that other parts of the UI read. Register runs once, on the first call to
 * LoadRuntimeValues, PAktDBConn or SetAktDBConnExtension. It records the main thread, hooks the
 * exception and exit handlers, writes a process marker file and clears local folders when no other
 * Tutoris or eCase process is registered. Database switches go through SetAktDBConnExtension,
 * which records the outgoing selection in prevInfo, clears caches, runs the schema updater through
 * CheckUpgrade and reconnects every configuration instance; a failed update falls back to the
 * previous or production database. Process markers under the Processes folder are read back to
 * find which running instance owns a key or a database.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Diagnostics;
using System.Drawing;
using System.Linq;
using System.Reflection;
using System.Text;
using System.Threading;
using System.Windows.Forms;

using Ch.QuaroRa;
using Ch.Norrolix.DBLayer;
using Ch.Norrolix.DBLayer.Updater;
using Ch.Norrolix.Windows.Common;
using System.IO;
using Ch.Norrolix.Services;

namespace Ch.QuaroRa
{
	public class RuntimeInfoIG
	{
		#region Attributes

		#region Predefined
		/// <summary>
		/// Config key names, in pairs, for each database's connection string and database type;
		/// GetAllConnHandler also uses PDDBConn and ECDBConn as the single-DB name for entries it
		/// builds from tutoris.ini and ecase.ini.
		/// </summary>
		public static string ICDBConn = "ICDBConnection";
		public static string ICDBType = "ICDataBaseType";
		public static string PDDBConn = "OpenEyeDBConnection";
		public static string PDDBType = "OpenEyeDataBaseType";
		public static string AIDBConn = "AIDBConnection";
		public static string AIDBType = "AIDataBaseType";
		public static string DMDBConn = "DMDBConnection";
		public static string DMDBType = "DMDataBaseType";
		public static string ECDBConn = "ECDBConnection";
		public static string ECDBType = "ECDataBaseType";
		public static string TUDBConn = "TUDBConnection";
		public static string TUDBType = "TUDataBaseType";
		public static string CRDBConn = "CRDBConnection";
		public static string CRDBType = "CRDataBaseType";
		#endregion

		#region KonfigSchalter
		private static LeadingSystem leadSystem = LeadingSystem.None;
		private static bool defaultLeadSystemSet = false;
		private static bool leadSystemConfigChecked = false;
		public static LeadingSystem PLeadingSystem
		{
			get
			{
				// The config key is read once per reset; a value Enum.Parse cannot match, ignoring
				// case, is swallowed and leaves leadSystem unchanged. The aliases in LeadingSystem
				// let values such as ECM or TUTORIS resolve as well.
				if (!leadSystemConfigChecked)
				{
					string lSys = ConfigurationBase.GetFromConfig(ConfigurationBase.AppKeys.LeadingSystem, false);
					if (StringHandler.IsFilled(lSys))
					{
						try
						{
							leadSystem = (LeadingSystem)(Enum.Parse(typeof(LeadingSystem), lSys, true));
							defaultLeadSystemSet = false;
						}
						catch
						{
						}
					}

					leadSystemConfigChecked = true;
				}

				// Derived from the product when nothing is set yet, or when the current value is
				// only the fallback and the product is now known. Example: a first read with
				// product unknown gives Tutoris and sets the fallback flag; a later read after the
				// product becomes eCaseFM runs the switch again and returns eCase.
				if (leadSystem == LeadingSystem.None || (defaultLeadSystemSet && LoginUser.PUserInfo.PProdukt != ProduktID.unknown))
				{
					defaultLeadSystemSet = false;
					switch (LoginUser.PUserInfo.PProdukt)
					{
						case ProduktID.eCasePM:
						case ProduktID.eCaseFM:
						case ProduktID.eCaseAI:
						case ProduktID.BOB:
						case ProduktID.Schuldensanierung:
						case ProduktID.Praesenz:
						case ProduktID.Leistungsvereinbarung:
						case ProduktID.Personaleinsatzplanung:
						case ProduktID.ProzessLog:
						case ProduktID.Kursverwaltung:
						case ProduktID.NorrolixCRMGui:
						case ProduktID.OpferhilfeStatistik:
						case ProduktID.ECaseNet:
							leadSystem = LeadingSystem.eCase;
							break;
						case ProduktID.NorrolixBuilder:
							leadSystem = LeadingSystem.Other;
							break;
						default:
							defaultLeadSystemSet = true;
							leadSystem = LeadingSystem.Tutoris;
							if (!defaultLeadSystemSet && NorrolixDevCheck.PIsNorrolixDeveloper && NorrolixDevCheck.PIsInNorrolixNetwork)
							{
								string msg = "Achtung DeveloperInfo!!! Da LoginUser.PUserInfo.PProdukt=unknown ist, wurde Tutoris als Leadingsystem gesetzt.";
								LoggerIG.Info(typeof(RuntimeInfoIG), msg);
							}
							break;
					}
				}
				return leadSystem;
			}
			set
			{
				// Setting clears the fallback flag and the config check, so on the next read a
				// parsable config value overrides the value assigned here.
				leadSystem = value;
				defaultLeadSystemSet = false;
				leadSystemConfigChecked = false;
			}
		}
		/// <summary>
		/// Each alias shares the number of its target, so parsing any alias yields the same member;
		/// ToString on such a value may return any of its names.
		/// </summary>
		public enum LeadingSystem
		{
			None,
			Other,
			Tutoris,
			eCase,
			// Other spellings callers use
			TUTORIS = Tutoris,
			eCASE = eCase,
			ECM = eCase,
			INDos = Other
		}

		private static ProduktID produkt = ProduktID.unknown;
		public static ProduktID PProdukt
		{
			get
			{
				return produkt;
			}
			set
			{
				produkt = value;
			}
		}

		private static bool ConnectionsFromInI = false;

		/// <summary>
		/// Stays -1 until Register runs; Register uses it as its guard so that its body runs only
		/// once.
		/// </summary>
		private static int mainThreadID = -1;

		private static Form mdiParent = null;

		public static Form PMdiParent
		{
			get { return mdiParent; }
			set { mdiParent = value; }
		}

		private static bool inEvalWindow = false;

		public static bool PInEvalWindow
		{
			get { return inEvalWindow; }
			set { inEvalWindow = value; }
		}

		private static bool isWebGuiAppl = false;

		public static bool PIsWebGuiAppl
		{
			get { return isWebGuiAppl; }
			set { isWebGuiAppl = value; }
		}

		/// <summary>
		/// Cached result of PSessionName; None means not yet determined.
		/// </summary>
		public static SessionName sessionName = SessionName.None;
		public enum SessionName
		{
			None,
			Unknown,
			Citrix,
			RemoteDesktop,
			PC,
		}

		/// <summary>
		/// Object registered through SetForUnhandledRollback; the exception handlers read its
		/// Transaction property by reflection.
		/// </summary>
		private static object unhandledRollbackHandle = null;

		private static bool checkMultiOpenTrans = false;
		/// <summary>
		/// The setter passes the value on to DBHandlerHolder so the database layer sees the same
		/// setting; LoadRuntimeValues assigns through this property for that reason.
		/// </summary>
		public static bool PCheckMultiOpenTransaction
		{
			get
			{
				return checkMultiOpenTrans;
			}
			set
			{
				checkMultiOpenTrans = value;
				DBHandlerHolder.PCheckMultiOpenTransaction = checkMultiOpenTrans;
			}
		}

		/// <summary>
		/// Current database selection, created lazily from config by PAktInfo or PAktDBConn.
		/// </summary>
		private static DBConnInfo aktInfo = null;

		/// <summary>
		/// Selection that was active before the last non-temporary switch; SetPrevDBConnExtension
		/// and CheckUpgrade revert to it.
		/// </summary>
		private static DBConnInfo prevInfo = null;

		/// <summary>
		/// Temporary selection that PAktDBConn returns instead of aktInfo until ResetTempConnection
		/// or a non-temporary switch clears it.
		/// </summary>
		private static DBConnInfo tempInfo = null;

		private static bool disableUpdater = false;
		public static bool PDisableUpdater
		{
			get
			{
				return disableUpdater;
			}
			set
			{
				disableUpdater = value;
			}
		}

		/// <summary>
		/// Read by the parameterless CheckUpgrade: with autoUpdate false no update runs, otherwise
		/// the other two are passed on to DBUpdaterBase.Run.
		/// </summary>
		private static bool autoUpdate = true;
		private static bool autoUpdateWithLock = true;
		private static bool autoUpdateWithLogin = true;
		public static void SetUpdaterInfo(bool pAllowAutoUpdate, bool pWithLock, bool pWithLogin)
		{
			autoUpdate = pAllowAutoUpdate;
			autoUpdateWithLock = pWithLock;
			autoUpdateWithLogin = pWithLogin;
		}

		private static bool isInHelpMode = false;

		/// <summary>
		/// Ist der Helpmodus aktiv?
		/// </summary>
		public static bool PIsInHelpMode
		{
			get
			{
				return isInHelpMode;
			}
			set
			{
				isInHelpMode = value;
			}
		}

		private static bool isInCustomizingMode = false;
		/// <summary>
		/// Ist der Modus auf Anpassen gesetzt ja/nein?
		/// </summary>
		public static bool PIsInCustomizingMode
		{
			get
			{
				return isInCustomizingMode;
			}
			set
			{
				isInCustomizingMode = value;
			}
		}

		/// <summary>
		/// Goes through PAktDBConn, so the first read registers the process, and a temporary
		/// connection counts while it is set; any non-empty extension means test mode.
		/// </summary>
		public static bool PIsInTestDBMode
		{
			get
			{
				if (PAktDBConn.PHasExtension) return true;
				return false;
			}
		}

		private static bool isInReleaseUpgrade = false;
		/// <summary>
		/// Ist der Releasemodus aktiv?
		/// </summary>
		public static bool PIsInReleaseUpgrade
		{
			get { return isInReleaseUpgrade; }
			set { isInReleaseUpgrade = value; }
		}
		#endregion

		#region RunInfo
		private static bool autoCloseUpdater = false;
		/// <summary>
		/// wird verwendet um zurueck zu geben, dass der Updater automatisch geschlossen werden soll
		/// </summary>
		public static bool PAutoCloseUpdater
		{
			get
			{
				return autoCloseUpdater;
			}
			set
			{
				autoCloseUpdater = value;
			}
		}

		private static bool autoRunCaptionUpdater = false;
		public static bool PAutoRunCaptionUpdater
		{
			get { return autoRunCaptionUpdater; }
			set { autoRunCaptionUpdater = value; }
		}
		#endregion

		#region ShuttingDown
		private static bool isShuttingDown = false;
		public static bool PIsShuttingDown
		{
			get
			{
				return isShuttingDown;
			}
			set
			{
				isShuttingDown = value;
			}
		}
		#endregion

		#region InApplicationContext

		private static bool isStartingUp = false;
		/// <summary>
		/// Wird beim Hochfahren der Anwendung verwendet um zu erkennen, welche startupforms bereits aufgerufen wurden
		/// </summary>
		public static bool PIsStartingUp
		{
			get
			{
				return isStartingUp;
			}
			set
			{
				isStartingUp = value;
			}
		}

		private static bool updatesPassed = false;
		public static bool PUpdatesPassed
		{
			get { return updatesPassed; }
			set { updatesPassed = value; }
		}

				
		#endregion

		#endregion

		#region Properties

		#region SessionName
		public static SessionName PSessionName
		{
			get
			{
				// The cached value is returned, so only the first successful read looks at the
				// environment.
				if (sessionName != SessionName.None) return sessionName;

				try
				{
					string name = System.Environment.GetEnvironmentVariable("SessionName");
					if (StringHandler.NotIsFilled(sessionName))
					{
						sessionName = SessionName.Unknown;
					}
					else
					{
						// Mapping by prefix of the SessionName variable, ignoring case: "Console"
						// gives PC, "ICA-tcp#1" gives Citrix, "RDP-Tcp#2" gives RemoteDesktop,
						// anything else gives Unknown.
						if (name.ToLower().StartsWith("con"))
						{
							sessionName = SessionName.PC;
						}
						else
							if (name.ToLower().StartsWith("ica"))
							{
								sessionName = SessionName.Citrix;
							}
							else
								if (name.ToLower().StartsWith("rdp") || name.ToLower().StartsWith("remote"))
								{
									sessionName = SessionName.RemoteDesktop;
								}
								else
								{
									sessionName = SessionName.Unknown;
								}
					}

				}
				catch
				{
					// Any exception while reading the variable caches Unknown.
					sessionName = SessionName.Unknown;
				}
				return sessionName;

			}
		}
		#endregion

		#region MainThreadID
		public static int PMainThreadID
		{
			get
			{
				return mainThreadID;
			}
		}
		#endregion

		#region ApplicationEventHandler

		/// <summary>
		/// The thread that makes the first call is recorded as the main thread.
		/// </summary>
		private static void Register()
		{
			if (mainThreadID < 0)
			{
				mainThreadID = Thread.CurrentThread.ManagedThreadId;

				IGDBEvents.StartTimer();
				// Each handler is removed before it is added, so it is attached only once.
				Thread.GetDomain().UnhandledException -= new UnhandledExceptionEventHandler(HandleUnhandled);
				Thread.GetDomain().UnhandledException += new UnhandledExceptionEventHandler(HandleUnhandled);
				Application.ThreadException -= new System.Threading.ThreadExceptionEventHandler(Application_ThreadException);
				Application.ThreadException += new ThreadExceptionEventHandler(Application_ThreadException);

				Application.ApplicationExit -= new EventHandler(Application_ApplicationExit);
				Application.ApplicationExit += new EventHandler(Application_ApplicationExit);

				// The marker is written before the cleanup, so GetLeadingSystemRegisteredProcesses
				// already counts this process and the cleanup runs only when it is the sole
				// registered Tutoris or eCase process.
				RegisterProcess();

				RemoveAllTempFiles(true);
			}
		}

		/// <summary>
		/// Order on exit: the shutdown flag is set first so LoadRuntimeValues returns early, then
		/// the handler removes itself and logs out usage. The cleanup runs while this process's own
		/// marker still exists, so a count of one means no other instance is running, and only then
		/// is the marker deleted.
		/// </summary>
		private static void Application_ApplicationExit(object sender, EventArgs e)
		{
			isShuttingDown = true;

			Application.ApplicationExit -= new EventHandler(Application_ApplicationExit);

			LoginUser.LogOutUsage();

			RemoveAllTempFiles(false);

			DeRegisterProcess();
		}

		/// <summary>
		/// Clears the product folder, the local application data folder and the local temp folder,
		/// but only when exactly one Tutoris or eCase marker exists. With pForStart the Processes
		/// subfolder is kept because it holds the marker Register just wrote; the Logs folder is
		/// always kept.
		/// </summary>
		private static void RemoveAllTempFiles(bool pForStart)
		{
			try
			{
				// Entry assemblies whose name contains 32ig.exe or 64ig.exe skip the cleanup; an
				// error during this check is ignored and the cleanup goes on.
				if (AssemblyHandler.GetEntryAssemblyInfo().PFullName.ToLower().Contains("32ig.exe") || 
						AssemblyHandler.GetEntryAssemblyInfo().PFullName.ToLower().Contains("64ig.exe"))
				{
					return;
				}
			}
			catch
			{
			}

			if (GetLeadingSystemRegisteredProcesses().Count == 1)
			{
				try
				{
					DirectoryInfo productFolder = ConfigurationBase.PInstance.PUserLocalApplicationDataProductFolder;
					DirectoryHandler.ClearFolder(productFolder, true);
				}
				catch (Exception ex)
				{
					LoggerIG.FatalEx(typeof(RuntimeInfoIG), ex);
				}

				try
				{
					foreach (DirectoryInfo di in ConfigurationBase.PInstance.PUserLocalApplicationDataFolder.GetDirectories())
					{
						if (pForStart && di.Name.ToLower() == "processes")
						{
							continue;
						}
						
						if (di.Name.ToLower() == "logs")
						{
							continue;
						}
						// The temp folder gets a recursive delete and then, if it still exists, a
						// second non-recursive attempt; every failure is ignored so one locked
						// item does not stop the loop.
						if (di.Name.ToLower() == "temp")
						{
							try
							{
								di.Delete(true);
							}
							catch (Exception tex)
							{
							}
							try
							{
								if (di.Exists) di.Delete(false);
							}
							catch
							{
							}
						}
						else
						{
							try
							{
								di.Delete(true);
							}
							catch (Exception tex)
							{
							}
						}
					}
					// Loose files at the top level are deleted one at a time, and any that fail
					// are skipped.
					foreach (FileInfo fi in ConfigurationBase.PInstance.PUserLocalApplicationDataFolder.GetFiles())
					{
						try
						{
							fi.Delete();
						}
						catch
						{
						}
					}
				}
				catch (Exception ex)
				{
					LoggerIG.FatalEx(typeof(RuntimeInfoIG), ex);
				}

				//Ordner LocalAppData wird gern gesperrt. Gesperrt werden koennen aber die Programme in den Unterordnern. Deshalb werden jetzt die Unterordner auch weggemacht...
				try
				{
					DirectoryInfo tempFolder = ConfigurationBase.PInstance.PUserLocalTempFolder;
					DirectoryHandler.ClearFolder(tempFolder, true);
				}
				catch (Exception ex)
				{
					LoggerIG.FatalEx(typeof(RuntimeInfoIG), ex);
				}
			}
		}

		/// <summary>
		/// Handles exceptions on Windows Forms UI threads. It rolls back the transaction of the
		/// registered handle and of each connection, logs the exception, and asks the application
		/// to exit only if a rollback happened or the handle rollback threw; with no open
		/// transaction the application keeps running after logging.
		/// </summary>
		private static void Application_ThreadException(object sender, System.Threading.ThreadExceptionEventArgs e)
		{
			LoggerIG.Debug(typeof(LoggerIG), "Event: HandleUnhandled");

			try
			{
				bool succ = false;
				try
				{
					// The cast inside GetTransaction throws when the Transaction value is not an
					// IDbTransaction, and the catch below then sets succ as well.
					IDbTransaction trans = GetTransaction(unhandledRollbackHandle);
					if (trans != null)
					{
						if (trans.Connection != null)
						{
							succ = true;
						}
						trans.Rollback();
					}
				}
				catch
				{
					succ = true;
				}
				// Every connection is tried even when one rollback throws; a failed rollback does
				// not set succ.
				foreach (DataBaseConnection conn in DataBaseConnectionCollection.PConnectionList)
				{
					try
					{
						if (conn.PHasTransaction)
						{
							conn.PTransaction.Rollback();
							succ = true;
						}
					}
					catch
					{
					}
				}

				LoggerIG.FatalEx(sender, true, e.Exception);

				if (succ)
				{
					Application.Exit();
				}
			}
			catch
			{
			}
		}

		/// <summary>
		/// AppDomain-level handler with the same rollback steps as Application_ThreadException. The
		/// rollbacks run before the stack-trace filter below, so even an exception that is ignored
		/// loses its open transactions.
		/// </summary>
		private static void HandleUnhandled(object sender, UnhandledExceptionEventArgs args)
		{
			bool succ = false;
			try
			{
				IDbTransaction trans = GetTransaction(unhandledRollbackHandle);
				if (trans != null)
				{
					if (trans.Connection != null)
					{
						succ = true;
					}
					trans.Rollback();
				}
			}
			catch
			{
				succ = true;
			}
			foreach (DataBaseConnection conn in DataBaseConnectionCollection.PConnectionList)
			{
				try
				{
					if (conn.PHasTransaction)
					{
						conn.PTransaction.Rollback();
						succ = true;
					}
				}
				catch
				{
				}
			}

			LoggerIG.Debug(typeof(LoggerIG), "Event: HandleUnhandled");

			string msgHeader = "Unhandled Exception!\n" + args.ExceptionObject.GetType().ToString();
			Exception ex = (Exception)args.ExceptionObject;
			// Exceptions whose stack trace contains axhost past its first character are neither
			// logged nor followed by an exit request.
			if (ex.StackTrace.ToLower().IndexOf("axhost") > 0)
			{
				// Ignore
			}
			else
			{
				try
				{
					

					LoggerIG.FatalEx(sender, true, ex);

					LoggerIG.Fatal(sender, msgHeader);

					if (succ)
					{
						Application.Exit();
					}
				}
				catch
				{
				}
			}
		}

		#endregion

		private static bool isRunning = false;
		public static bool PIsRunning
		{
			get { return isRunning; }
			set { isRunning = value; }
		}

		private static RunningInfo runningInfo = null;
		public static RunningInfo PRunningInfo
		{
			get { return runningInfo; }
			set { runningInfo = value; }
		}

		/// <summary>
		/// Wraps an optional progress bar; with a null bar every method does nothing and PIsRunning
		/// is only a flag.
		/// </summary>
		public class RunningInfo
		{
			private ProgressBarIG pb = null;
			private bool isRunning = true;

			public RunningInfo(ProgressBarIG pPB)
			{
				pb = pPB;
			}

			public void Init(string pTitle, int pMaximum, bool pWithText, bool pCloseOnEnd, bool pWithInterrupt, bool pCalculateSteps)
			{
				if (pb != null)
				{
					// A null title keeps the title already shown on the progress form; the minimum
					// of 0 and the step of 1 are fixed.
					if (pTitle == null)
					{
						pTitle = pb.PProgBarForm.PTitle;
					}
					pb.Init(pTitle, pMaximum, 0, 1, pWithText, pCloseOnEnd, pWithInterrupt, pCalculateSteps);
				}
			}

			public bool PIsRunning
			{
				get
				{
					return isRunning;
				}
				set
				{
					isRunning = value;
					// Clearing the flag aborts the bar only when it was set up with interruption;
					// setting the flag back to true does not reset PAbort.
					if (!isRunning && pb != null && pb.PWithInterrupt)
					{
						pb.PAbort = true;
					}
				}
			}

			public void PerformStep()
			{
				if (pb != null)
				{
					pb.PerformStep();
				}
			}

			public void PerformStep(string pText)
			{
				if (pb != null)
				{
					pb.PerformStep(pText);
				}
			}
		}

		#endregion

		#region Methods

		#region RuntimeValues
		/// <summary>
		/// Returns at once during shutdown; otherwise it registers the process and then reads
		/// SteuerConsole.xml from the user application data folder.
		/// </summary>
		public static void LoadRuntimeValues()
		{
			if (PIsShuttingDown) return;

			try
			{
				Register();

				DataSet ds = new DataSet();
				string path = Path.Combine(ConfigurationBase.PInstance.PUserApplicationDataFolder.FullName, "SteuerConsole.xml");
				if (File.Exists(path))
				{
					ds.ReadXml(path, XmlReadMode.Auto);
				}
				// A missing or empty file yields a table with one empty row, so each GetBoolean
				// falls back to the current value passed as its default.
				if (ds.Tables.Count <= 0)
				{
					ds.Tables.Add("SteuerConsole");
				}
				if (ds.Tables[0].Rows.Count <= 0)
				{
					ds.Tables[0].Rows.Add(ds.Tables[0].NewRow());
				}

				DataRowReader reader = new DataRowReader(ds.Tables[0].Rows[0]);
				WordLoaderCom.PrintOptions.PNoPrint = reader.GetBoolean("WordLoaderNoPrint", WordLoaderCom.PrintOptions.PNoPrint);
				PAutoCloseUpdater = reader.GetBoolean("AutoCloseUpdater", PAutoCloseUpdater);
				PAutoRunCaptionUpdater = reader.GetBoolean("AutoRunCaptionUpdater", PAutoRunCaptionUpdater);
				PCheckMultiOpenTransaction = reader.GetBoolean("CheckMultiOpenTrans", PCheckMultiOpenTransaction);

				// NLS_LANG is set on the process environment only when the config has a value;
				// otherwise any existing value is left alone.
				string nlsLang = ConfigurationBase.GetFromConfig(ConfigurationBase.AppKeys.NLS_Lang, false);
				if (StringHandler.IsFilled(nlsLang))
				{
					System.Environment.SetEnvironmentVariable("NLS_LANG", nlsLang);
				}
			}
			catch (Exception ex)
			{
				// Any failure, including one in Register, is logged as fatal and leaves the
				// remaining values unread.
				LoggerIG.FatalEx(typeof(RunningInfo), ex);
			}
		}

		/// <summary>
		/// Writes the same four switches that LoadRuntimeValues reads as one row and overwrites the
		/// file without a schema; failures are logged at debug level only.
		/// </summary>
		public static void SaveRuntimeValues()
		{
			try
			{
				DataSet ds = new DataSet();
				ds.Tables.Add("SteuerConsole");
				ds.Tables[0].Rows.Add(ds.Tables[0].NewRow());

				DataRowWriter writer = new DataRowWriter(ds.Tables[0].Rows[0]);
				writer.SetBoolean("WordLoaderNoPrint", WordLoaderCom.PrintOptions.PNoPrint);
				writer.SetBoolean("AutoCloseUpdater", PAutoCloseUpdater);
				writer.SetBoolean("AutoRunCaptionUpdater", PAutoRunCaptionUpdater);
				writer.SetBoolean("CheckMultiOpenTrans", PCheckMultiOpenTransaction);

				string path = Path.Combine(ConfigurationBase.PInstance.PUserApplicationDataFolder.FullName, "SteuerConsole.xml");
				ds.WriteXml(path, XmlWriteMode.IgnoreSchema);
			}
			catch (Exception ex)
			{
				LoggerIG.DebugEx(typeof(RunningInfo), ex, LoggerIG.Priority.DEBUG);
			}
		}
		#endregion

		#region 32/64Bit Mode
	
		/// <summary>
		/// The OS flags and the process flags are independent: a 32-bit process on 64-bit Windows
		/// has PIs64BitOS and PIs32BitProcess both true.
		/// </summary>
		public static bool PIs32BitOS
		{
			get
			{
				return !Environment.Is64BitOperatingSystem;
			}
		}

		public static bool PIs64BitOS
		{
			get
			{
				return Environment.Is64BitOperatingSystem;
			}
		}

		public static bool PIs32BitProcess
		{
			get
			{
				return !Environment.Is64BitProcess;
			}
		}

		public static bool PIs64BitProcess
		{
			get
			{
				return Environment.Is64BitProcess;
			}
		}
			
		#endregion

		#region Transaction

		/// <summary>
		/// Only the last handle is kept; passing null turns off the handle rollback in the
		/// exception handlers.
		/// </summary>
		public static void SetForUnhandledRollback(object pSalSqlHandle)
		{
			unhandledRollbackHandle = pSalSqlHandle;
		}

		/// <summary>
		/// Looks up a property named Transaction on the handle's runtime type; returns null for a
		/// null handle, for a missing property or for a null value, and a value of another type
		/// makes the cast throw.
		/// </summary>
		private static IDbTransaction GetTransaction(object pSalSqlHandle)
		{
			if (pSalSqlHandle != null)
			{
				PropertyInfo pi = pSalSqlHandle.GetType().GetProperty("Transaction");
				if (pi != null)
				{
					object o = pi.GetValue(pSalSqlHandle, null);

					if (o != null)
					{
						return (IDbTransaction)o;
					}
				}
			}
			return null;
		}
		#endregion

		#region DBInfoIG
		/// <summary>
		/// Gibt Programmnamen und Versionsdatum in einem String zurueck
		/// </summary>
		public static string PPgmVersionText
		{
			get
			{
				// Built from the version string, the localized word from resource IC_Vom in
				// first-lower style, and the entry assembly's modification date in the current
				// culture's short date format.
				return ConfigurationBase.PInstance.PVersionString + " " + ResourceManagerIG.GetString("IC_Vom", StringStyle.FirstLower, (string)null) + " "


					+ AssemblyHandler.GetEntryAssemblyInfo().PMDate.ToShortDateString();
			}
		}
		#endregion

		#region MultiOpenTrans
		/// <summary>
		/// The enum overloads pass the key's name, so they write and read the same entry as the
		/// string overloads.
		/// </summary>
		public static void SetResponsibleProcessId(RegistryIG.KeyName pKey)
		{
			SetResponsibleProcessId(pKey, Process.GetCurrentProcess().Id);
		}

		public static void SetResponsibleProcessId(string pKey)
		{
			SetResponsibleProcessId(pKey, Process.GetCurrentProcess().Id);
		}

		public static void SetResponsibleProcessId(RegistryIG.KeyName pKey, int pProcessID)
		{
			RegistryIG.SaveValue(RegistryIG.KeyFolder.ResponsibleProcess.ToString(), pKey.ToString(), pProcessID);
		}

		public static void SetResponsibleProcessId(string pKey, int pProcessID)
		{
			RegistryIG.SaveValue(RegistryIG.KeyFolder.ResponsibleProcess.ToString(), pKey, pProcessID);
		}

		public static int GetResponsibleProcessId(RegistryIG.KeyName pKey)
		{
			return GetResponsibleProcessId(pKey.ToString());
		}

		/// <summary>
		/// Returns the stored id while that process still runs. An empty, non-numeric, non-positive
		/// or dead id makes the current process take over, and its id is stored. Example: a stored
		/// 4711 with no such process returns the current id and overwrites the entry. Only whether
		/// the process exists is checked, not its name.
		/// </summary>
		public static int GetResponsibleProcessId(string pKey)
		{
			int ID = -1;
			object result = RegistryIG.GetValue(RegistryIG.KeyFolder.ResponsibleProcess.ToString(), pKey);
			if (StringHandler.IsFilled(result))
			{
				try
				{
					ID = Convert.ToInt32(result);
				}
				catch
				{
				}
			}
			if (ID > 0)
			{
				try
				{
					// GetProcessById throws when no process has that id; only the throw matters
					// here.
					Process pr = Process.GetProcessById(ID);
				}
				catch
				{
					ID = -1;
				}
			}
			if (ID <= 0)
			{
				ID = Process.GetCurrentProcess().Id;
				SetResponsibleProcessId(pKey, ID);
			}
			return ID;
		}
		#endregion

		#region DBConnectionsChangedEventHandler
		/// <summary>
		/// Raises DBConnectionChangedEvent with the type as sender and does nothing without
		/// subscribers; SetAktDBConnExtension calls it only for a non-temporary switch that changed
		/// something and asked for the event.
		/// </summary>
		public static void DBConnectionChanged()
		{
			if (DBConnectionChangedEvent != null)
			{
				DBConnectionChangedEvent(typeof(RuntimeInfoIG), EventArgs.Empty);
			}
		}
		#region EventType

		public static event EventHandler DBConnectionChangedEvent;

		#endregion
		#endregion

		#region DBConnInfo

		/// <summary>
		/// A database selection made of a name, which is a config key containing dbconnection, and
		/// an extension, a suffix appended to it; PNameExtension joins them back into the full key.
		/// </summary>
		public class DBConnInfo
		{
			/// <summary>
			/// Empty strings are passed on as they are; only null parameters make the other
			/// constructor fall back to the config.
			/// </summary>
			public DBConnInfo(DBConnInfo pConnInfo)
				: this(pConnInfo.PName, pConnInfo.PExtension)
			{
			}

			private string ext = "";
			private string name = "";
			public DBConnInfo(string pName, string pExt)
			{
				// Only null means to use the config: a null extension reads ConnectionExtension
				// and a null name reads SingleDBConnection, while an empty string is kept.
				if (pExt == null)
				{
					pExt = ConfigurationBase.GetFromConfig(ConfigurationBase.AppKeys.ConnectionExtension, false);
				}
				if (pName == null)
				{
					pName = ConfigurationBase.GetFromConfig(ConfigurationBase.AppKeys.SingleDBConnection, false);
				}
				if (StringHandler.IsFilled(pName))
				{
					// A name that does not contain dbconnection, ignoring case, becomes empty, so
					// PHasSingle turns false.
					if (!pName.ToLower().Contains("dbconnection"))
					{
						pName = "";
					}
				}

				ext = pExt;
				name = pName;

				// When TruncBefore yields text behind dbconnection, that text replaces the
				// extension and is removed from the name, so a combined key is split into name and
				// extension; Replace is case-sensitive and removes every occurrence.
				if (StringHandler.IsFilled(name))
				{
					string ex = StringHandler.TruncBefore(name, "dbconnection", false, true, true);
					if (StringHandler.IsFilled(ex))
					{
						ext = ex;
						name = name.Replace(ext, "");
					}
				}
			}

			public string PName
			{
				get { return name; }
			}

			public string PNameLower
			{
				get { return name.ToLower(); }
			}

			public bool PHasSingle
			{
				get { return StringHandler.IsFilled(this.PName); }
			}

			public string PExtension
			{
				get { return ext; }
			}

			public string PExtensionLower
			{
				get { return ext.ToLower(); }
			}

			public bool PHasExtension
			{
				get { return StringHandler.IsFilled(PExtension); }
			}

			public string PNameExtension
			{
				get { return PName + PExtension; }
			}

			public string PNameExtensionLower
			{
				get { return PNameExtension.ToLower(); ; }
			}

			/// <summary>
			/// Called on prevInfo with the new and the current selection; where they differ,
			/// prevInfo takes the current values, so it records the selection being left. The name
			/// is copied only when the current name is filled. Example: current extension "_Test"
			/// and new "" make prevInfo's extension "_Test" and return true.
			/// </summary>
			internal bool Change(DBConnInfo pNewInfo, DBConnInfo pAktInfo)
			{
				bool changed = false;

				if (!pNewInfo.PExtensionLower.Equals(pAktInfo.PExtensionLower))
				{
					ext = pAktInfo.PExtension;
					changed = true;
				}

				if (!pNewInfo.PNameLower.Equals(pAktInfo.PNameLower) && StringHandler.IsFilled(pAktInfo.PNameLower))
				{
					name = pAktInfo.PName;
					changed = true;
				}

				return changed;
			}

			/// <summary>
			/// Compares ignoring case; a name difference counts only when pInfo2 has a name, so
			/// swapping the arguments can change the result.
			/// </summary>
			public static bool Changed(DBConnInfo pInfo1, DBConnInfo pInfo2)
			{

				if (!pInfo1.PExtensionLower.Equals(pInfo2.PExtensionLower) ||
						(StringHandler.IsFilled(pInfo2.PName) && !pInfo1.PNameLower.Equals(pInfo2.PNameLower)))
				{
					return true;
				}
				return false;
			}
		}

		public static void ShowTestDBModeMsg()
		{
			if (PIsInTestDBMode)
			{
				MessageBox.Show(ResourceManagerIG.GetString("IC_TestDBModeOn"));
			}
			else
			{
				MessageBox.Show(ResourceManagerIG.GetString("IC_TestDBModeOff"));
			}
		}

		/// <summary>
		/// Reverts to the previous selection first, then shows the localized notice if asked to.
		/// </summary>
		public static void RejectAktDBConn(bool pWithMsg, bool pWithChangedEvent)
		{
			SetPrevDBConnExtension(pWithChangedEvent);

			if (pWithMsg)
			{
				MessageBox.Show(ResourceManagerIG.GetString("IC_TestDBModeIgnored"));
			}
		}

		/// <summary>
		/// Null name and extension make DBConnInfo read the configured defaults, which form the
		/// production selection.
		/// </summary>
		public static void SetAktDBConnToProd(bool pWithChangedEvent)
		{
			SetAktDBConnExtension(null, null, pWithChangedEvent);
		}

		public static void SetAktDBConnExtension(string pExtension, string pSingleDBConnection, bool pWithChangedEvent = false, bool pTemp = false, bool pForceCheckUpdate = false)
		{
			// Registers the process in case this is the first call.
			Register();

			bool changed = false;
			DBConnInfo newInfo = new DBConnInfo(pSingleDBConnection, pExtension);

			if (!pTemp)
			{
				ResetTempConnection();

				// C# evaluates PPrevInfo before the argument aktInfo, and a first read of
				// PPrevInfo creates aktInfo through PAktInfo, so aktInfo is not null here even on
				// the first switch.
				changed = PPrevInfo.Change(newInfo, aktInfo);

				aktInfo = newInfo;

				// A real change or a forced check clears caches and runs the updater. CheckUpgrade
				// may switch back through SetPrevDBConnExtension or SetAktDBConnToProd and so
				// re-enter this method; only a false result suppresses the change event.
				if (changed || pForceCheckUpdate)
				{
					CacheClearerBase.ClearAll();
					if (!CheckUpgrade()) changed = false;
				}

				if (changed && pWithChangedEvent)
				{
					DBConnectionChanged();
				}
			}
			else
			{
				// A temporary switch is compared against aktInfo only; prevInfo, the updater and
				// the change event are left alone.
				changed = DBConnInfo.Changed(newInfo, aktInfo);
				if (changed)
				{
					CacheClearerBase.ClearAll();
				}
				tempInfo = newInfo;
			}
			// Runs in both modes: clears the updater's done state and reconnects each
			// ConfigurationBase subtype that has a PInstance property, skipping any type whose
			// reconnect throws.
			DBUpdaterBase.ClearDoneHandler();

			foreach (Type ty in AssemblyHandler.PInstance.GetAllSubTypesOf(typeof(ConfigurationBase)))
			{
				try
				{
					PropertyInfo pi = ty.GetProperty("PInstance");
					if (pi != null)
					{
						ConfigurationBase conf = (ConfigurationBase)pi.GetValue(null, null);

						conf.ReconnectConnection();
					}
				}
				catch
				{
				}
			}
		}

		public static void ResetTempConnection()
		{
			tempInfo = null;
		}

		/// <summary>
		/// Registers the process, creates aktInfo from the config if needed, and returns tempInfo
		/// while one is set.
		/// </summary>
		public static DBConnInfo PAktDBConn
		{
			get
			{
				Register();

				if (aktInfo == null)
				{
					aktInfo = new DBConnInfo(null, null);
				}

				if (tempInfo != null) return tempInfo;

				return aktInfo;
			}
		}

		/// <summary>
		/// Gibt die Endung der vorherigen Datenbank an
		/// </summary>
		public static DBConnInfo PPrevDBConn
		{
			get
			{
				return PPrevInfo;
			}
		}

		private static DBConnInfo PAktInfo
		{
			get
			{
				if (aktInfo == null)
				{
					aktInfo = new DBConnInfo(null, null);
				}
				return aktInfo;
			}
		}

		/// <summary>
		/// Created as a copy of the current selection on first read, so before any switch the
		/// previous and current selections are equal and Changed reports false.
		/// </summary>
		private static DBConnInfo PPrevInfo
		{
			get
			{
				if (prevInfo == null)
				{
					prevInfo = new DBConnInfo(PAktInfo.PName, PAktInfo.PExtension);
				}
				return prevInfo;
			}
		}

		/// <summary>
		/// A copy is taken because the switch below rewrites prevInfo through Change. It is put
		/// back afterwards so the previous database stays recorded as before the revert. A null
		/// prevInfo is created from the current selection first.
		/// </summary>
		public static void SetPrevDBConnExtension(bool pWithChangedEvent)
		{
			DBConnInfo pre = new DBConnInfo(PPrevInfo);

			SetAktDBConnExtension(pre.PExtension, pre.PName, pWithChangedEvent);

			prevInfo = pre; // weil bei SetAktDBConn geaendert wurde
		}
		#endregion

		#region GetConnections
		/// <summary>
		/// Runs only when Tutoris or eCase is the leading system; each handler from
		/// GetAllConnHandler writes its connection into the config.
		/// </summary>
		public static void LoadConnections()
		{
			if (PLeadingSystem == LeadingSystem.Tutoris || PLeadingSystem == LeadingSystem.eCase)
			{
				foreach (ConnectionStringHandler conStrHandler in GetAllConnHandler(true))
				{
					conStrHandler.SetToConfig();
				}
			}
		}


		public static List<ConnectionStringHandler> GetAllConnHandler(bool pOnlyFromInIFiles = false)
		{
			List<ConnectionStringHandler> conns = new List<ConnectionStringHandler>();
			string defaultConKey = "";
			string defaultConExtension = "";

			string defaultConn = "";
			// First pass finds the default key by joining the values of the keys that contain
			// singledbconnection and connectionextension; when several keys match, the last one
			// read wins.
			foreach (string aKey in ConfigurationBase.GetAllConfigKeys())
			{
				//Defaultkey holen
				if (aKey.ToLower().Contains("singledbconnection"))
				{
					defaultConKey = ConfigurationBase.GetFromConfig(aKey, false, "");
				}
				if (aKey.ToLower().Contains("connectionextension"))
				{
					defaultConExtension = ConfigurationBase.GetFromConfig(aKey, false, "");
				}
			}
			defaultConn = defaultConKey + defaultConExtension;



			foreach (string aKey in ConfigurationBase.GetAllConfigKeys())
			{
				// Every key containing dbconnection, ignoring case, except exactly
				// singledbconnection becomes a handler, and keys with an empty value are skipped.
				// The key is split at the underscore: the part before it is the single-DB name and
				// the part from it on is the extension.
				if (aKey.ToLower().Contains("dbconnection"))
				{
					if (aKey.ToLower() != "singledbconnection")
					{
						string singleDB = StringHandler.TruncAfter(aKey, "_", false, false, true);
						string extension = StringHandler.TruncBefore(aKey, "_", true, false, true);
						string conAsString = ConfigurationBase.GetFromConfig(aKey, false, "");
						if (StringHandler.NotIsFilled(conAsString))
						{
							continue;
						}
						ConnectionStringHandler conHandler = new ConnectionStringHandler(conAsString);
						// Without an extension the entry is named after the database in its
						// connection string; otherwise it takes the extension without its leading
						// underscores.
						if (StringHandler.NotIsFilled(extension))
						{
							conHandler.PName = conHandler.PDatabase;
						}
						else
						{
							conHandler.PName = extension.TrimStart('_');
							conHandler.PName = StringHandler.TruncBefore(conHandler.PName, "dbconnection", false, true, true);
						}
						conHandler.PSingleDBName = singleDB;
						conHandler.PExtension = extension;
						// Marked as default when the whole key equals the joined default key,
						// ignoring case.
						if (aKey.ToLower() == defaultConn.ToLower())
						{
							conHandler.PIsDefault = true;
						}
						conns.Add(conHandler);
					}
				}
			}
			ConnectionsFromInI = true; // Da sonst in bestimmten Applikationen die VerbindungenStringsund Defaults aus IG-DEV.ini verwendet werden.

			switch (PLeadingSystem)
			{
				case LeadingSystem.Tutoris:
					// Tutoris: tutoris.ini in the developer folder supplies the list of default
					// databases from the first line that starts with datenbank after the
					// [defaults] marker.
					string fullFileName = Path.Combine(ConfigurationBase.PInstance.PDeveloperFolder.FullName, ("tutoris.ini"));
					if (File.Exists(fullFileName))
					{

						bool defaults = false;
						string defaultDBs = "";

						foreach (string str in FileHandler.GetAllLines(fullFileName))
						{
							if (str.ToLower().Contains("[defaults]"))
							{
								defaults = true;
								continue;
							}
							if (defaults)
							{
								if (str.ToLower().StartsWith("datenbank"))
								{
									defaultDBs = str;
									break;
								}
							}
						}

						Dictionary<string, string> ConnStrings = new Dictionary<string, string>();
						fullFileName = Path.Combine(ConfigurationBase.PInstance.PDeveloperFolder.FullName, ("sql.config"));
						string name = "";
						string connstr = "";
						// sql.config is scanned line by line: a <database line sets the name and
						// resets the string, and a <connection_string line sets the value; once
						// both are filled they are stored under the lower-case name. Example:
						// name="Dev" followed by value="Server=a" stores dev with Server=a.
						foreach (string parse in FileHandler.GetAllLines(fullFileName))
						{
							if (parse.ToLower().Contains("<database "))
							{
								name = StringHandler.TruncBefore(parse, "name=\"", false, false, true);
								name = StringHandler.TruncAfter(name, "\"", false, true, true);
								name = name.Trim();
								connstr = "";
							}
							if (parse.ToLower().Contains("<connection_string "))
							{
								connstr = StringHandler.TruncBefore(parse, "value=\"", false, false, true);
								connstr = StringHandler.TruncAfter(connstr, "\"", false, true, true);
								connstr = connstr.Trim();
							}
							if (StringHandler.IsFilled(name) && StringHandler.IsFilled(connstr))
							{
								ConnStrings[name.ToLower()] = connstr;
								name = "";
								connstr = "";
							}
						}

						// The list after "=" is split on commas. Each name that has a known
						// string, matched ignoring case, becomes an entry with PDDBConn as its
						// single-DB name and "_" plus the name as its extension; the first match
						// becomes the default.
						defaultDBs = StringHandler.TruncBefore(defaultDBs, "=", false, false, true);
						defaultConn = "";
						int i = 1;

						foreach (string aD in defaultDBs.Split(','))
						{
							if (ConnStrings.ContainsKey(aD.ToLower()))
							{
								ConnectionStringHandler conn = new ConnectionStringHandler(ConnStrings[aD.ToLower()]);
								conn.PName = aD;
								conn.PSingleDBName = PDDBConn;
								conn.PExtension = "_" + conn.PName;
								if (StringHandler.NotIsFilled(defaultConn))
								{
									conn.PIsDefault = true;
									defaultConn = aD;
								}
								conns.Add(conn);
								i++;
							}
						}
					}
					break;

				// eCase: each non-empty line of ecase.ini becomes an entry with ECDBConn as its
				// single-DB name.
				case LeadingSystem.eCase:
					fullFileName = Path.Combine(ConfigurationBase.PInstance.PDeveloperFolder.FullName, ("ecase.ini"));
					if (File.Exists(fullFileName))
					{
						int ecaseCounter = 1;
						foreach (string fileLine in FileHandler.GetAllLines(fullFileName))
						{
							if (StringHandler.IsFilled(fileLine))
							{
								try
								{
									//Zeile: Name=Name;SERVER;Database;useWindowsLogin;loginName;password
									string restLine = StringHandler.TruncBefore(fileLine, "=", false, false, true);
									string[] connComps = restLine.Split(';');


									// Example: "X=Dev;srv;db;1" gives
									// "Server=srv;Database=db;Trusted_Connection=True;". A flag of
									// 0 with a login name replaces the Windows login with User ID
									// and Password from the fifth and sixth fields. Lines with too
									// few fields or a non-numeric flag throw and are skipped by
									// the catch.
									string connstr = string.Format("Server={0};Database={1}", connComps[1], connComps[2]);
									string conSec = "Trusted_Connection=True;"; // Winuser 
									if (StringHandler.IsFilled(connComps[3]))
									{
										int chk = Convert.ToInt32(connComps[3]);
										if (chk == 0 && StringHandler.IsFilled(connComps[4]))
										{
											conSec = string.Format("User ID={0};Password={1}", connComps[4], connComps[5]);
										}
									}
									connstr = string.Format("{0};{1}", connstr, conSec);

									ConnectionStringHandler conn = new ConnectionStringHandler(connstr);
									conn.PName = connComps[0];
									conn.PSingleDBName = ECDBConn;
									conn.PExtension = "_" + conn.PName;
									conns.Add(conn);

									ecaseCounter++;
								}
								catch
								{
								}

							}
						}
					}




					break;
			}

			return conns;
		}
		#endregion

		#region UpdaterHandling
		/// <summary>
		/// prueft ob die Datenbank verbunden werden kann und versucht ein Update auszufuehren
		/// </summary>
		public static bool CheckUpgrade()
		{
			// With autoUpdate off no update runs and true is returned; otherwise the lock and
			// login switches stored by SetUpdaterInfo are used.
			if (autoUpdate)
			{
				return CheckUpgrade(autoUpdateWithLock, autoUpdateWithLogin);
			}
			return true;
		}

		/// <summary>
		/// prueft ob die Datenbank verbunden werden kann und versucht ein Update auszufuehren
		/// </summary>
		public static bool CheckUpgrade(bool pWithLock, bool pWithLogin)
		{
			// With no logged-in user or with the updater disabled the run is skipped and counts as
			// success.
			if ((LoginUser.PUserInfo.PBenutzerID <= 0) || PDisableUpdater) return true;

			DBUpdaterStatus updateResult = DBUpdaterBase.Run(pWithLock, pWithLogin);
			// On failure the message is shown and a fallback is chosen: back to the previous
			// selection if it differs, else back to production if the current selection differs
			// from the configured default, else exit is requested and false returned. Both
			// fallbacks return true.
			if (!updateResult.PStatus)
			{
				updateResult.ShowMessage();

				if (DBConnInfo.Changed(PAktInfo, PPrevInfo))
				{
					MessageBox.Show("Der Wechsel auf die Test-Datenbank wurde abgebrochen.\n\nEs wird auf die vorherige Datenbank zurückgewechselt.", "Wechsel ignoriert");
					SetPrevDBConnExtension(false);
				}
				else if (DBConnInfo.Changed(PAktInfo, new DBConnInfo(null, null)))
				{
					MessageBox.Show("Der Wechsel auf die Test-Datenbank wurde abgebrochen.\n\nEs wird auf die produktive Datenbank zurückgewechselt.", "Wechsel ignoriert");
					SetAktDBConnToProd(false);
				}
				else
				{
					Application.Exit();
					return false;
				}
			}
			return true;
		}

		/// <summary>
		/// True when SingleDBConnection has a value in the config.
		/// </summary>
		public static bool IsRunningWithDB
		{
			get
			{
				if (StringHandler.IsFilled(ConfigurationBase.GetFromConfig(ConfigurationBase.AppKeys.SingleDBConnection)))
				{
					return true;
				}
				return false;
			}
		}

		#endregion

		#region RegisterProcess
		/// <summary>
		/// Outlook markers are not included; RemoveAllTempFiles relies on this count.
		/// </summary>
		public static List<RegisterInfo> GetLeadingSystemRegisteredProcesses()
		{
			List<RegisterInfo> all = new List<RegisterInfo>();

			all.AddRange(GetRegisteredProcesses(MultiProcessTyp.Tutoris));
			all.AddRange(GetRegisteredProcesses(MultiProcessTyp.eCase));

			return all;
		}

		/// <summary>
		/// Every leading system other than eCase registers as Tutoris.
		/// </summary>
		public static void RegisterProcess()
		{
			switch (PLeadingSystem)
			{
				case LeadingSystem.Tutoris:
					RegisterProcess(MultiProcessTyp.Tutoris);
					break;
				case LeadingSystem.eCase:
					RegisterProcess(MultiProcessTyp.eCase);
					break;
				default:
					RegisterProcess(MultiProcessTyp.Tutoris);
					break;
			}
		}
		public static void DeRegisterProcess()
		{
			switch (PLeadingSystem)
			{
				case LeadingSystem.Tutoris:
					DeRegisterProcess(MultiProcessTyp.Tutoris);
					break;
				case LeadingSystem.eCase:
					DeRegisterProcess(MultiProcessTyp.eCase);
					break;
				default:
					DeRegisterProcess(MultiProcessTyp.Tutoris);
					break;
			}
		}

		public static void RegisterProcess(MultiProcessTyp pProcess)
		{
			RegisterInfo regInfo = new RegisterInfo();
			regInfo.Create(pProcess);
		}

		public static void DeRegisterProcess(MultiProcessTyp pProcess)
		{
			string path = RegProcessPath(pProcess);

			FileHandler.Delete(path, false);
		}

		private static string RegProcessPath(MultiProcessTyp pProcess)
		{
			return RegProcessPath(Process.GetCurrentProcess().Id, pProcess);
		}

		/// <summary>
		/// The marker path is the Processes folder under local application data plus
		/// "&lt;pid&gt;.&lt;type&gt;", for example 1234.eCase; the folder is created when missing.
		/// </summary>
		private static string RegProcessPath(int pProcessID, MultiProcessTyp pProcess)
		{
			string path = Path.Combine(ConfigurationBase.PInstance.PUserLocalApplicationDataFolder.FullName, ("Processes"));
			DirectoryHandler.EnsureFolder(path);

			path = Path.Combine(path, pProcessID.ToString() + "." + pProcess.ToString());

			return path;
		}

		/// <summary>
		/// The aliases map onto Outlook; ToString of that value may return any of its names, but
		/// Enum.Parse of any of them gives the same value.
		/// </summary>
		public enum MultiProcessTyp
		{
			Outlook,
			Tutoris,
			eCase,
			eOutlook = Outlook,
			outlook = Outlook,
			CreateActionOnSave = Outlook,
		}

		public class RegisterInfo : IComparable
		{
			internal RegisterInfo(FileInfo pFile)
				: this(pFile.FullName)
			{
			}
			
			private int processID = -1;
			private MultiProcessTyp processTyp = MultiProcessTyp.Tutoris;
			private string processName = "";

			private string dbName = "";
			private string dbServer = "";

			/// <summary>
			/// Takes the process id from the file name and the type from the extension; a failed
			/// parse leaves -1 or Tutoris. Only the first row of the XML is read, and a missing
			/// file leaves every default in place.
			/// </summary>
			internal RegisterInfo(string pFile)
			{
				if (File.Exists(pFile))
				{
					string procId = Path.GetFileNameWithoutExtension(pFile);
					try
					{
						processID = Convert.ToInt32(procId);
					}
					catch
					{
					}

					string procTyp = Path.GetExtension(pFile).TrimStart('.');
					try
					{
						this.processTyp = (MultiProcessTyp)Enum.Parse(typeof(MultiProcessTyp), procTyp);
					}
					catch
					{
					}

					DataSet ds = new DataSet();

					DataSetHelper.LoadXml(ds, new FileInfo(pFile), System.Data.XmlReadMode.Auto);

					foreach (DataRowReader reader in DataSetHelper.GetResults(ds))
					{
						this.processName = reader.GetString("ProcessName", "");

						this.dbName = reader.GetString("DBName", "");
						this.dbServer = reader.GetString("DBServer", "");
						break;
					}
				}
			}

			internal RegisterInfo()
			{
			}

			public int PProcessID
			{
				get
				{
					return processID;
				}
			}

			public MultiProcessTyp PProcessTyp
			{
				get
				{
					return processTyp;
				}
			}

			public string PProcessName
			{
				get
				{
					return processName;
				}
			}

			public string PDBServer
			{
				get
				{
					return dbServer;
				}
			}

			public string PDBName
			{
				get
				{
					return dbName;
				}
			}

			/// <summary>
			/// Writes one row with the process name, and with the current connection's database and
			/// server only when a user is logged in, replacing any existing marker; every error is
			/// swallowed.
			/// </summary>
			internal void Create(MultiProcessTyp pProcess)
			{
				try
				{
					Process pr = System.Diagnostics.Process.GetCurrentProcess();


					DataSet ds = new DataSet();
					DataTable dt = ds.Tables.Add();
					DataRowWriter writer = new DataRowWriter();
					writer.PTable = dt;
					writer.EnsureColumn("ProcessName");

					writer.EnsureColumn("DBName");
					writer.EnsureColumn("DBServer");

					writer.AddRow(dt.NewRow());
					writer.SetString("ProcessName", pr.ProcessName);

					if (LoginUser.PUserInfo.PBenutzerID > 0)
					{
						writer.SetString("DBName", ConfigurationBase.PInstance.PConnectionStringHandler.PDatabase);
						writer.SetString("DBServer", ConfigurationBase.PInstance.PConnectionStringHandler.PServer);
					}

					string path = RegProcessPath(pProcess);

					FileHandler.Delete(path, false);

					ds.WriteXml(path);
				}
				catch
				{
				}
			}

			/// <summary>
			/// Orders by process id, so List.Sort puts the lowest id first.
			/// </summary>
			int IComparable.CompareTo(object other)
			{
				RegisterInfo ot = (RegisterInfo)other;
				return PProcessID.CompareTo(ot.PProcessID);
			}
		}

		/// <summary>
		/// Prunes stale markers while reading: files created before today whose process is gone, ids with no running
		/// process, and processes whose name contains neither "tutoris" nor "ecase". Files with a
		/// non-numeric name are neither returned nor deleted.
		/// </summary>
		private static List<RegisterInfo> GetAllRegisteredProcesses()
		{
			List<RegisterInfo> all = new List<RegisterInfo>();
			try
			{
				string path = Path.Combine(ConfigurationBase.PInstance.PUserLocalApplicationDataFolder.FullName, ("Processes"));
				DirectoryHandler.EnsureFolder(path);

				DirectoryInfo path2 = new DirectoryInfo(path);
				foreach (FileInfo reg in path2.GetFiles())
				{
					// A marker from an earlier day whose id matches no running process is deleted;
					// Process.GetProcesses is called again for each file.
					if (reg.CreationTime.Date < DateTime.Now.Date && !Process.GetProcesses().Any(p => p.Id.ToString() == Path.GetFileNameWithoutExtension(reg.Name)))
					{
						FileHandler.Delete(reg, false);
						continue;
					}

					string procId = Path.GetFileNameWithoutExtension(reg.FullName);
					string procTyp = Path.GetExtension(reg.FullName).TrimStart('.');

					int proId = 0;
					try
					{
						proId = Convert.ToInt32(procId);
					}
					catch
					{
					}

					if (proId > 0)
					{
						try
						{
							// GetProcessById throws when the id is not running, and the catch
							// removes the marker.
							Process pr = Process.GetProcessById(proId);
							if (pr == null)
							{
								FileHandler.Delete(reg, false);
								continue;
							}
							else
							{
								if (pr.ProcessName != null && !pr.ProcessName.ToLower().Contains("tutoris") && !pr.ProcessName.ToLower().Contains("ecase"))
								{

									FileHandler.Delete(reg, false);
									continue;
								}
							}
						}
						catch
						{
							FileHandler.Delete(reg, false);
							continue;
						}

						// The process name stored in the marker is checked as well; a marker that
						// fails this check is deleted with the other flag value.
						RegisterInfo info = new RegisterInfo(reg);
						if (!info.PProcessName.ToLower().Contains("tutoris") && !info.PProcessName.ToLower().Contains("ecase"))
						{

							FileHandler.Delete(reg, true);
						}
						else
							all.Add(info);
					}
				}
			}
			catch (Exception ex)
			{
				LoggerIG.FatalEx(typeof(RuntimeInfoIG), ex);
			}
			return all;
		}

		public static List<RegisterInfo> GetRegisteredProcesses(MultiProcessTyp pProcess)
		{
			List<RegisterInfo> all = new List<RegisterInfo>();

			foreach (RegisterInfo inf in GetAllRegisteredProcesses())
			{
				if (inf.PProcessTyp == pProcess)
				{
					all.Add(inf);
				}
			}
			return all;
		}

		/// <summary>
		/// After sorting, the lowest pid whose marker records the current database and server wins,
		/// and markers without a database are skipped; without the DB check the lowest pid wins.
		/// With no match the current id is returned. Example: markers 900 on dbA and 1200 on dbB,
		/// with the current connection on dbB, give 1200.
		/// </summary>
		public static int GetFirstRegisteredProcesses(MultiProcessTyp pProcess, bool pCheckOnSameDB = true)
		{
			List<RegisterInfo> all = GetRegisteredProcesses(pProcess);

			all.Sort();

			string dtb = ConfigurationBase.PInstance.PConnectionStringHandler.PDatabase;
			string svr = ConfigurationBase.PInstance.PConnectionStringHandler.PServer;

			foreach (RegisterInfo info in all)
			{
				if (pCheckOnSameDB)
				{
					if (StringHandler.NotIsFilled(info.PDBName))
					{
						continue;
					}
					if (info.PDBName == dtb && info.PDBServer == svr)
					{
						return info.PProcessID;
					}
				}
				else
				{
					return info.PProcessID;
				}
			}
			return Process.GetCurrentProcess().Id;
		}

		/// <summary>
		/// True when GetFirstRegisteredProcesses resolves to this process, which includes the case
		/// where no marker matches.
		/// </summary>
		public static bool IsCurrentProcessFirstRegistered(MultiProcessTyp pProcess, bool pCheckOnSameDB = true)
		{
			int procID = GetFirstRegisteredProcesses(pProcess, pCheckOnSameDB);
			if (procID == Process.GetCurrentProcess().Id)
			{
				return true;
			}
			return false;
		}

		/// <summary>
		/// Returns an empty RegisterInfo with id -1 when no marker matches.
		/// </summary>
		public static RegisterInfo GetRegisterInfo(int pProcessID, MultiProcessTyp pProcess)
		{
			foreach (RegisterInfo info in GetAllRegisteredProcesses())
			{
				if (info.PProcessID == pProcessID && info.PProcessTyp == pProcess)
				{
					return info;
				}
			}
			return new RegisterInfo();
		}
		#endregion

		#region Notifier
		private static NotifyIcon globalNotifier = null;
		/// <summary>
		/// One tray icon is reused for all calls. Without an icon and with a leading system other
		/// than Tutoris or eCase, the previous icon is kept. Hover text is cut below 64 characters,
		/// the limit of NotifyIcon.Text.
		/// </summary>
		public static void ShowNotifierText(string pText, string pTitle, int pMilliSec = 10000, string pMouseOverText = "", Icon pIcon = null)
		{
			if (globalNotifier == null)
			{
				globalNotifier = new NotifyIcon();
			}
			if (pIcon == null)
			{
				if (PLeadingSystem == LeadingSystem.Tutoris)
				{
					globalNotifier.Icon = ImageListIG.PInstance.GetIconForIconTyp(IconTyp.TutorisNet);
				}
				else if (PLeadingSystem == LeadingSystem.eCase)
				{
					globalNotifier.Icon = ImageListIG.PInstance.GetIconForIconTyp(IconTyp.eCase);
				}
			}
			else
			{
				globalNotifier.Icon = pIcon;
			}

			globalNotifier.Text = StringHandler.CutString(pMouseOverText, 63, "");

			globalNotifier.BalloonTipTitle = pTitle;
			globalNotifier.BalloonTipText = pText;

			// The icon is made visible before the balloon is shown and stays visible afterwards.
			globalNotifier.Visible = true;
			globalNotifier.ShowBalloonTip(pMilliSec);
		}

		#endregion

		#endregion

	}
}
