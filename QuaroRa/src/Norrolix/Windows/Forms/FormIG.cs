/*
 * Supplies the shared base for the application's forms. The constructor checks GUI and memory
 * resources, joins the runtime MDI parent and wires the load, closing and help handlers, and
 * OnLoad then applies customizing, the enabled and read-only state and the first binding position.
 * One form-level BindingSource and three position events let subclasses page through records, and
 * EndCurrentEdit flushes control values before each move, save question or close. Closing runs a
 * chain of checks (running flag, reject-changes prompt, open-form warning, close question), and
 * any of them can cancel. ProcessDialogKey maps Return and Escape to registered toolbar buttons
 * and Ctrl+Shift keys to gated admin tools, while a timer keeps activating the form and can place
 * it next to the cursor or a control.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.Data.SqlClient;
using System.Reflection;
using System.Runtime.InteropServices;
using System.Text;
using System.Collections.Generic;
using Ch.QuaroRa;
using Ch.Norrolix.Services;
using Ch.Norrolix.Windows.Common;

namespace Ch.Norrolix.Windows.Forms
{
	/// <summary>
	/// Derived forms take part through interfaces tested with "is" at run time: IStepSave,
	/// IStepIsDirty, IStepBindNav, IStepSaveChanges, IStepUndo and IStepCancel each switch on one
	/// part of the closing and save logic.
	/// </summary>
	public class FormIG : Form, IControlIG, IHasMessageProvider, IHasSetRunning
	{
		/// <summary>
		/// These static switches are read by ProcessDialogKey before it handles each Ctrl+Shift
		/// shortcut, so changing one on any form changes it for every form. FormIG_Load also clears
		/// the A switch whenever ICServices.PConnected is false.
		/// </summary>
		public static bool allowShortCut_CtrlShiftA = true;
		public static bool allowShortCut_CtrlShiftT = false;
		public static bool allowShortCut_CtrlShiftH = false;
		public static bool allowShortCut_CtrlShiftP = true;
		public static bool allowShortCut_CtrlShiftL = true;
		public static bool allowShortCut_CtrlShiftS = true;
		public static bool disableAllShortCuts = false;

		/// <summary>
		/// MoveBindingSourcePosition asks this only when pCheckDirty is true and the position
		/// really changes, and a false result cancels the move. With several subscribers, the
		/// multicast call returns the result of the last one.
		/// </summary>
		public delegate bool BindingPositionCheckDirtyEventHandler(object pSender);
		public virtual event BindingPositionCheckDirtyEventHandler BindingPositionCheckDirty;
		/// <summary>
		/// A false result cancels the move. MoveBindingSourcePosition passes its position from
		/// before the move as pPosition.
		/// </summary>
		public delegate bool BindingPositionChangingEventHandler(object pSender, int pPosition);
		public virtual event BindingPositionChangingEventHandler BindingPositionChanging;
		/// <summary>
		/// Raised after a real change of position. When the change comes from the BindingSource
		/// itself, pOldPosition is -1 because BindingSource_PositionChanged does not know the
		/// previous value.
		/// </summary>
		public delegate void BindingPositionChangedEventHandler(object pSender, int pOldPosition, int pNewPosition);
		public virtual event BindingPositionChangedEventHandler BindingPositionChanged;

		/// <summary>
		/// Holds one-shot settings for load and show. OnLoad applies the binding position and
		/// resets it to -1. OnShown and the activate timer try to focus PFocusedControl and clear
		/// it once focus sits on it or on one of its direct children.
		/// </summary>
		public class OnLoadInfo
		{
			private Control focusedControl = null;
			/// <summary>
			/// A value of -1 means no position is applied, because OnLoad only moves the binding
			/// when this is 0 or more.
			/// </summary>
			private int positionOnLoad = -1;					//// default: where not defined inside this class
			private int bindingNavMinCount = 1;					//// default: where not defined inside this class

			public OnLoadInfo()
			{
			}

			public int PBindingPositionOnLoad
			{
				get { return positionOnLoad; }
				set { positionOnLoad = value; }
			}

			public int PBindingNavMinCount
			{
				get { return bindingNavMinCount; }
				set { bindingNavMinCount = value; }
			}

			public Control PFocusedControl
			{
				get { return focusedControl; }
				set { focusedControl = value; }
			}
		}

		/// <summary>
		/// OnLoad registers this supervisor, UnregisterControlSupervisor releases it, and Dispose
		/// disposes it and sets it to null, which is why every use checks for null first.
		/// </summary>
		private ControlSupervisor controlSupervisor = new ControlSupervisor();
		/// <summary>
		/// Stays Guid.Empty in design mode and for MainApplBase. All other forms get a new Guid in
		/// the constructor.
		/// </summary>
		private Guid controlIdentifier = Guid.Empty;
		private Form callingForm = null;
		private bool askSaveOnClosing = false;		// do not reset, if changed, then question Form changes
		private bool askOnClosing = false;			// do not reset, if changed, then question Closing of form itself
		private bool askOnEscaping = false;			// do not reset, if changed, then question closing of form
		/// <summary>
		/// This flag and askOnOpenFormsAlways exclude each other through their property setters.
		/// FormIG_FormClosing checks this one first.
		/// </summary>
		private bool askOnOpenFormsDirty = false;
		private bool askOnOpenFormsAlways = false;
		/// <summary>
		/// ProcessDialogKey only handles Escape while this is true. Otherwise the key goes to the
		/// base class.
		/// </summary>
		private bool allowEscape = true;			// visible escape forbidden ! overridden if escaping
		/// <summary>
		/// ProcessDialogKey sets this on Escape so that FormIG_FormClosing applies PAskOnEscaping.
		/// It is reset after the close question has been asked.
		/// </summary>
		private bool escaping = false;
		/// <summary>
		/// FormIG_FormClosing sets this in its finally block once a close is not cancelled. If it
		/// is already set when OnLoad runs, the form hides itself and skips the rest of the load.
		/// </summary>
		private bool isClosing = false;
		/// <summary>
		/// While this is true, ValidateChildren returns true without validating.
		/// </summary>
		protected bool isCancelling = false;		// set while BtnCancelClicked closes the form, see ValidateChildren
		protected bool ignoreCustomizingControls = false;
		private bool ignoreMinimumSizeOnLoad = false;

		protected ToolTip toolTip;
		/// <summary>
		/// ProcessDialogKey appends the ShortcutIG value of each key here. It starts over on a
		/// plain X key or once more than 7 characters have been collected.
		/// </summary>
		private StringBuilder tempAdmin = new StringBuilder();
		/// <summary>
		/// While true, FormIG_FormClosing cancels every close attempt.
		/// </summary>
		private bool isRunning = false;
		private bool useActivateTimer = false;
		private bool useKeepInFrontTimer = false;
		/// <summary>
		/// Counts the activate timer's ticks on a visible form. It sets the tick interval and the
		/// stop point, and both timer properties reset it to 0.
		/// </summary>
		private int activateTimerTries = 0;
		/// <summary>
		/// Anchor point in screen coordinates for the auto location. SetAutoLocation(Control) sets
		/// it from a control, and otherwise the cursor position is taken when the anchor is empty.
		/// </summary>
		private Point aktCursor = Point.Empty;
		/// <summary>
		/// Last location chosen by SetAutoLocation. It is reused when a new position would cover
		/// the anchor.
		/// </summary>
		private Point aktLocation = Point.Empty;
		private bool autoLocation = false;
		/// <summary>
		/// Height of the anchor control, added below the anchor so the form opens under the
		/// control. At 0, a fixed 10-pixel offset is used instead.
		/// </summary>
		private int autoLocationLeadingHeight = 0;
		private Control autoLocationControl = null;

		/// <summary>
		/// Last window state other than Minimized, recorded in OnResize and restored by
		/// ShowInLastWindowState.
		/// </summary>
		private FormWindowState lastWindowState = FormWindowState.Normal;
		private OnLoadInfo onLoadInfo = new OnLoadInfo();
		/// <summary>
		/// ShowLoginDialog sets this when it starts the login perform. SetVisibleCore and OnShown
		/// then call LogInIG.StopPerform.
		/// </summary>
		private bool hasLoginPerform = false;

		/// <summary>
		/// On Return or Escape, ProcessDialogKey clicks the first button in the list that is
		/// visible, available and enabled. Adding null clears the list.
		/// </summary>
		List<ToolStripButton> acceptButtons = new List<ToolStripButton>();
		List<ToolStripButton> cancelButtons = new List<ToolStripButton>();

		private System.ComponentModel.IContainer components = null;

		private Ch.Norrolix.Windows.Common.MessageProviderHandler messageProviderHandler;
		[DllImport("hhctrl.ocx")]
		private static extern Boolean HtmlHelp(IntPtr pHandle, String pFile, Int32 pCommand, IntPtr[] pDwData);

		/// <summary>
		/// OnLoad reads this and the read-only flag once. It only calls ControlHelperIG when they
		/// differ from these defaults.
		/// </summary>
		private bool enableChildControls = true;
		private bool readOnlyChildControls = false;
		/// <summary>
		/// The single form-level binding source. SetBindingSource fills it only while its
		/// DataSource is null, and ClearBindingSource replaces it with a new instance.
		/// </summary>
		private BindingSource bindingSource1;
		/// <summary>
		/// Created on first read by PDataInterface.
		/// </summary>
		private Ch.Norrolix.Services.DataInterface dataInterface = null;

        /// <summary>
        /// Owned by components. Its Tick handler is attached in OnShown or the timer properties,
        /// and Dispose detaches it.
        /// </summary>
        private Timer activateTimer;


		/// <summary>
		/// Outside design mode the constructor first checks resources, then joins the runtime MDI
		/// parent and assigns an identifier. Resource failures are swallowed so the form is still
		/// built. The designer part and the DB-connection subscription follow, and errors there are
		/// logged as fatal.
		/// </summary>
		public FormIG()
		{
			if (!DesignModeCheck.PDesignMode)
			{
				try
				{
					if (WindowsAPI.PInstance.GuiResourcesLow())
					{
						// CallGC is called with disableGC cleared, and the flag is set again
						// afterwards so the earlier setting stays in place.
						if (CommonHelper.disableGC)
						{
							CommonHelper.disableGC = false;
							CommonHelper.CallGC();
							CommonHelper.disableGC = true;
						}
						else
						{
							CommonHelper.CallGC();
						}

						MessageBox.Show(ResourceManagerIG.GetString("IC_NurMehrWenigSpeicherpaltzZurVerfuegung"), ResourceManagerIG.GetString("IC_Information"));
					}

					System.Runtime.MemoryFailPoint mfp = null;
					// The configured minimum memory in MB comes from the init settings. A missing
					// or non-numeric value leaves size at 0 and skips the memory probe below.
					string v = Ch.Norrolix.Services.ALServices.ALInitGetWertFor(Ch.Norrolix.Services.IALInitInfoServBase.InitSchluessel.MinMemorySizeForApplicationInMB.ToString());
					int size = 0;
					if (Ch.QuaroRa.StringHandler.IsNumeric(v))
					{
						size = Convert.ToInt32(v);
					}

					if (size > 0)
					{
						long l = System.GC.GetTotalMemory(true);
						long before = (int)(1 + (l >> 20));

						try
						{
							// MemoryFailPoint throws InsufficientMemoryException when the
							// requested number of megabytes cannot be promised, for example 512
							// for a setting of "512". That exception is shown here as the
							// low-memory message.
							mfp = new System.Runtime.MemoryFailPoint(size);
						}
						catch (System.InsufficientMemoryException)
						{
							MessageBox.Show(ResourceManagerIG.GetString("IC_NurMehrWenigSpeicherpaltzZurVerfuegung"), ResourceManagerIG.GetString("IC_Information"));
						}
					}
				}
				catch {}


				// A new form becomes a child of the runtime MDI parent and copies the active
				// child's window state, so it opens maximized when the active child is maximized.
				// The check against this keeps the parent form from parenting itself.
				if (RuntimeInfoIG.PMdiParent != null && RuntimeInfoIG.PMdiParent != this)
				{
					try
					{
						this.MdiParent = RuntimeInfoIG.PMdiParent;
						if (this.MdiParent.ActiveMdiChild != null)
						{
							this.WindowState = this.MdiParent.ActiveMdiChild.WindowState;
						}
					}
					catch {}
				}


				// MainApplBase keeps Guid.Empty. Every other form gets a fresh identifier here.
				if (!(this is Ch.Norrolix.Windows.Forms.MainAppl.MainApplBase))
				{
					this.PControlIdentifier = Guid.NewGuid();
				}
			}

			try
			{
				InitializeComponent();

				this.PEnableChildControls = true;
				this.PReadOnlyChildControls = false;

				// Forms that implement IStepSave ask about unsaved changes on close by default.
				if (this is IStepSave)
				{
					PAskSaveOnClosing = true;
				}


				if (!DesignModeCheck.PDesignMode)
				{
					// The event is static, so removing before adding keeps at most one
					// subscription per instance. Dispose removes it again so the static event no
					// longer holds a reference to the form.
					RuntimeInfoIG.DBConnectionChangedEvent -= new EventHandler(this.RuntimeInfoIG_DBConnectionChangedEvent);
					RuntimeInfoIG.DBConnectionChangedEvent += new EventHandler(this.RuntimeInfoIG_DBConnectionChangedEvent);
				}
			}
			catch (Exception ex)
			{
				LoggerIG.FatalEx(this, ex);
			}
		}

		/// <summary>
		/// Calls Dispose when the form was never disposed. Exceptions are swallowed so nothing
		/// escapes the finalizer thread.
		/// </summary>
		~FormIG()
		{
			if (!this.IsDisposed)
			{
				try
				{
					this.Dispose();
				}
				catch {}
			}
		}

		/// <summary>
		/// Releases the managed parts in order. The timer is stopped and unhooked first so no Tick
		/// reaches a disposed form, bindings are cleared before the binding source is disposed, and
		/// all event subscribers and references are dropped. A failure in base.Dispose is swallowed
		/// so the event list is still disposed afterwards.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing)
			{
				///// ---- Failed to remove timer that does not belong to a graphical thread.in Graph Plantafel
				if (this.activateTimer != null)
				{
					activateTimer.Tick -= new EventHandler(this.activateTimer_Tick);
					activateTimer.Stop();
					activateTimer.Dispose();
					this.activateTimer = null;
				}
				this.autoLocationControl = null;

				RuntimeInfoIG.DBConnectionChangedEvent -= new EventHandler(this.RuntimeInfoIG_DBConnectionChangedEvent);
				// ClearBindings goes through ClearBindingSource, which disposes bindingSource1 and
				// puts a new BindingSource in its place. The next two lines therefore act on that
				// new instance.
				this.ClearBindings();
				bindingSource1.PositionChanged -= new System.EventHandler(this.BindingSource_PositionChanged);
				bindingSource1.Dispose();
				if (components != null)
				{
					components.Dispose();
				}
				this.acceptButtons.Clear();
				this.cancelButtons.Clear();
				this.onLoadInfo = null;

				if (this.messageProviderHandler != null)
				{
					this.messageProviderHandler.Dispose();
				}
				this.messageProviderHandler = null;

				if (this.toolTip != null)
				{
					try
					{
						this.toolTip.RemoveAll();
					}
					catch {}
					ControlHelperIG.DisposeControls(this.toolTip);
				}
				this.toolTip = null;

				if (this.controlSupervisor != null)
				{
					this.controlSupervisor.Dispose();
				}
				this.controlSupervisor = null;

				this.callingForm = null;
				this.BindingPositionCheckDirty = null;
				this.BindingPositionChanging = null;
				this.BindingPositionChanged = null;
			}

			try
			{
				base.Dispose(disposing);
			}
			catch (Exception e)
			{
				string s = e.Message;
				s = s ?? "";
			}

			// Events is the component's EventHandlerList of delegate subscriptions, disposed after
			// the base disposal.
			if (this.Events != null)
			{
				this.Events.Dispose();
			}
		}

		/// <summary>
		/// The ToolTip, the BindingSource and the Timer are created in the components container, so
		/// components.Dispose releases them together. The message provider is outside the container
		/// and is disposed on its own in Dispose.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			this.toolTip = new System.Windows.Forms.ToolTip(this.components);
			this.bindingSource1 = new System.Windows.Forms.BindingSource(this.components);
			this.messageProviderHandler = new Ch.Norrolix.Windows.Common.MessageProviderHandler();
			this.activateTimer = new System.Windows.Forms.Timer(this.components);
			((System.ComponentModel.ISupportInitialize)(this.bindingSource1)).BeginInit();
			this.SuspendLayout();
			// 
			// messageProviderHandler
			// 
			this.messageProviderHandler.PForm = this;
			// 
			// FormIG
			// 
			this.AutoScaleBaseSize = new System.Drawing.Size(5, 14);
			this.ClientSize = new System.Drawing.Size(784, 517);
			this.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.Name = "FormIG";
			this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FormIG_FormClosing);
			this.Load += new System.EventHandler(this.FormIG_Load);
			this.HelpRequested += new System.Windows.Forms.HelpEventHandler(this.FormIG_HelpRequested);
			((System.ComponentModel.ISupportInitialize)(this.bindingSource1)).EndInit();
			this.ResumeLayout(false);
		}

		/// <summary>
		/// Keeps the form that opened this one. Dispose sets it back to null.
		/// </summary>
		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public Form PCallingForm
		{
			get
			{
				return this.callingForm;
			}
			///// zum Stepformular springen/ zurück
			set
			{
				this.callingForm = value;
			}
		}

		/// <summary>
		/// The getter creates a new handler whenever the field is null, for example after Dispose,
		/// so callers always get an instance. The setter disposes and clears the old handler before
		/// storing the new value, and null is accepted.
		/// </summary>
		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public MessageProviderHandler PMessageProvider
		{
			get
			{
				if (this.messageProviderHandler == null)
				{
					this.messageProviderHandler = new MessageProviderHandler(this);
				}
				return this.messageProviderHandler;
			}
			set
			{
				if (value == null)
				{
					///// the messageprovider has to to exist all the time
				}
				if (this.messageProviderHandler != null)
				{
					this.messageProviderHandler.Dispose();
					this.messageProviderHandler.ClearAll();
				}
				this.messageProviderHandler = value;
			}
		}

		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public ControlSupervisor PControlSupervisor
		{
			get
			{
				return this.controlSupervisor;
			}
		}

		[Browsable(false)]
		[DefaultValue(typeof(System.Guid), "00000000-0000-0000-0000-000000000000")]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public Guid PControlIdentifier
		{
			//// immer in den konstruktoren setzen auf neu
			get
			{
				return this.controlIdentifier;
			}
			set
			{
				this.controlIdentifier = value;
			}
		}

		/// <summary>
		/// Returns null after Dispose, because Dispose drops the OnLoadInfo object.
		/// </summary>
		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public OnLoadInfo POnLoadInfo
		{
			get
			{
				return this.onLoadInfo;
			}
		}

		/// <summary>
		/// Only OnLoad reads this. After loading, changing it has no effect, and
		/// EnableChildControls applies a new state.
		/// </summary>
		[DefaultValue(true)]
		public bool PEnableChildControls
		{
			get
			{
				return this.enableChildControls;
			}
			set
			{
				this.enableChildControls = value;
			}
		}

		[DefaultValue(false)]
		public bool PReadOnlyChildControls
		{
			get
			{
				return this.readOnlyChildControls;
			}
			set
			{
				this.readOnlyChildControls = value;
			}
		}

		[DefaultValue(false)]
		public bool PAllowEscape
		{
			get
			{
				return this.allowEscape;
			}
			set
			{
				this.allowEscape = value;
			}
		}

		/// <summary>
		/// Setting true sets MinimumSize to 0x0 at once. FormIG_Load then skips its default minimum
		/// size. Setting false leaves the current MinimumSize as it is.
		/// </summary>
		[DefaultValue(false)]
		public bool PIgnoreMinimumSizeOnLoad
		{
			///// setzt das MinimumSize und MinimumSize-AutoResize auf 0 oder reaktiviert es, falls im OnLoad noch nicht gemacht
			get
			{
				return this.ignoreMinimumSizeOnLoad;
			}
			set
			{
				this.ignoreMinimumSizeOnLoad = value;
				if (this.ignoreMinimumSizeOnLoad)
				{
					this.MinimumSize = new Size(0, 0);
					///// in the OnLoad-Methode the MinimumSize-Größe wird dann wieder in Abhängigkeit der Bildschirm-Größe initialisiert
				}
			}
		}

		/// <summary>
		/// Enabling takes the form out of its MDI parent and switches to a manual start position so
		/// Location can be set. From then on, SetVisibleCore calls SetAutoLocation on each show.
		/// </summary>
		[DefaultValue(false)]
		public bool PAutoLocation
		{
			get
			{
				return this.autoLocation;
			}
			set
			{
				this.autoLocation = value;
				if (value)
				{
					this.MdiParent = null;
					this.WindowState = FormWindowState.Normal;
					this.StartPosition = FormStartPosition.Manual;
				}
			}
		}

		[DefaultValue(false)]
		protected bool PAskSaveOnClosing
		{
			get
			{
				return this.askSaveOnClosing;
			}
			set
			{
				this.askSaveOnClosing = value;
			}
		}

		/// <summary>
		/// Setting this true clears PAskOnOpenFormsAlways, so at most one of the two is true at a
		/// time.
		/// </summary>
		[DefaultValue(false)]
		protected bool PAskOnOpenFormsDirty
		{
			get
			{
				return this.askOnOpenFormsDirty;
			}
			set
			{
				this.askOnOpenFormsDirty = value;
				if (this.askOnOpenFormsDirty)
				{
					this.askOnOpenFormsAlways = false;
				}
			}
		}

		/// <summary>
		/// Setting this true clears PAskOnOpenFormsDirty. On close, every visible non-main form is
		/// then brought forward, dirty or not.
		/// </summary>
		[DefaultValue(false)]
		protected bool PAskOnOpenFormsAlways
		{
			get
			{
				return this.askOnOpenFormsAlways;
			}
			set
			{
				this.askOnOpenFormsAlways = value;
				if (this.askOnOpenFormsAlways)
				{
					this.askOnOpenFormsDirty = false;
				}
			}
		}

		[DefaultValue(false)]
		protected bool PAskOnEscaping
		{
			get
			{
				return this.askOnEscaping;
			}
			set
			{
				this.askOnEscaping = value;
			}
		}

		/// <summary>
		/// When true, every close that gets this far asks AskClose, whether or not it came from
		/// Escape.
		/// </summary>
		[DefaultValue(false)]
		public bool PAskOnClosing
		{
			//// überschreiben und zurückgeben, was benötigt wird
			get
			{
				return this.askOnClosing;
			}
			set
			{
				this.askOnClosing = value;
			}
		}

		/// <summary>
		/// Resets the tick counter. The timer itself only changes once the window handle exists,
		/// and otherwise OnShown starts it. It stays enabled while either timer flag is set, and
		/// the handler is removed before it is added so only one subscription exists.
		/// </summary>
		[DefaultValue(false)]
		public bool PUseActivateTimer
		{
			get
			{
				return this.useActivateTimer;
			}
			set
			{
				this.activateTimerTries = 0;
				this.useActivateTimer = value;
				if (this.activateTimer != null && this.IsHandleCreated)
				{
					this.activateTimer.Enabled = value;
					if (useKeepInFrontTimer)
					{
						this.activateTimer.Enabled = true;
					}
					if (this.activateTimer.Enabled)
					{
						this.activateTimer.Tick -= new EventHandler(this.activateTimer_Tick);
						this.activateTimer.Tick += new EventHandler(this.activateTimer_Tick);
					}
				}
			}
		}

		/// <summary>
		/// Works like PUseActivateTimer, but with keep-in-front the timer never stops on its own
		/// and ticks every 100 ms.
		/// </summary>
		[DefaultValue(false)]
		public bool PUseKeepInFrontTimer
		{
			get
			{
				return this.useKeepInFrontTimer;
			}
			set
			{
				this.activateTimerTries = 0;
				this.useKeepInFrontTimer = value;
				if (this.IsHandleCreated && this.activateTimer != null)
				{
					this.activateTimer.Enabled = value;
					if (this.useActivateTimer)
					{
						this.activateTimer.Enabled = true;
					}
					if (this.activateTimer.Enabled)
					{
						this.activateTimer.Tick -= new EventHandler(this.activateTimer_Tick);
						this.activateTimer.Tick += new EventHandler(this.activateTimer_Tick);
					}
				}
			}
		}

		/// <summary>
		/// The getter creates an empty DataInterface on first use. CheckDataInterface runs after a
		/// creation and after any non-null assignment.
		/// </summary>
		[Browsable(false)]
		[DefaultValue(typeof(DataInterface), null)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public DataInterface PDataInterface
		{
			get
			{
				if (this.dataInterface == null)
				{
					this.dataInterface = new DataInterface();
					this.CheckDataInterface();
				}
				return this.dataInterface;
			}
			set
			{
				this.dataInterface = value;
				if (this.dataInterface != null)
				{
					this.CheckDataInterface();
				}
			}
		}

		/// <summary>
		/// Reads the global login user, so every form returns the same object.
		/// </summary>
		[Browsable(false)]
		[DefaultValue(typeof(UserInfo), null)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public UserInfo PUserInfo
		{
			get
			{
				return LoginUser.PUserInfo;
			}
		}

		private void FormIG_HelpRequested(object sender, System.Windows.Forms.HelpEventArgs hlpevent)
		{
			LoggerIG.Debug(this, "Event: FormIG_HelpRequested");

			// Handled is set so that F1 does not also reach the default help handling of the
			// parent controls.
			IHServices.ShowHelp(this);
			hlpevent.Handled = true;
		}


		/// <summary>
		/// Runs only when NorrolixDevCheck.PIsInNorrolixNetwork is true. Any UserControlIGBase
		/// child whose own data interface is set and differs from the form's gets that interface
		/// removed. The problem is logged, shown to super admins and written to the error table,
		/// one control at a time.
		/// </summary>
		private void CheckDataInterface()
		{
			///// wird kurz vor erster Registrierung bzw im designMode aufgerufen.
			if (!NorrolixDevCheck.PIsInNorrolixNetwork) { return; }///// Kunden benutzen sowieso komplett unterschiedliche und fix im Designer codierte Datainterface
			foreach (Control c in this.GetAllControls(false))
			{
				try
				{
					if (c is UserControlIGBase)
					{
						UserControlIGBase uc = (UserControlIGBase)c;
						if (uc.PDataInterface != null && uc.PDataInterface != this.dataInterface)
						{
							///// eigene Fehlermeldungsschiene überschreiben.
							DataInterface dn = this.dataInterface;
							uc.PDataInterface = null;
							this.dataInterface = dn;
							string s = "different Datainterface in : " + c.GetType().FullName + " datainterface removed!";
							LoggerIG.Fatal(this, s);
							if (this.PUserInfo.PIsSuperAdmin)
							{
								s = "Error in Form: " + this.GetType().FullName + "\n\n" + s;
								s += "\n\n'PDatainterface' should not be called from constructor in: " + c.GetType().FullName + "!!!";
								MessageBox.Show(s);
							}
							// The exception only carries the message to the catch below, which
							// writes it to the database. The loop then goes on with the next
							// control.
							throw new Exception(s);
						}
					}
				}
				catch (Exception ex)
				{
					IHServices.WriteErrorToDB(this, new ErrorInterface(null, "different Datainterface", ex));
				}
			}
		}

		/// <summary>
		/// With pIncludeStartControl true, the list also includes the form itself.
		/// </summary>
		public ArrayList GetAllControls(bool pIncludeStartControl)
		{
			return FormHelperIG.GetAllControls(this, pIncludeStartControl);
		}

		protected void SendError(ErrorInterface pErrorInterface)
		{
			ISServices.SendError(this, pErrorInterface);
		}

		protected void WriteJournal(DataInterface pDataInterface, JournalKeyInterface[] pJournalKeyInterfaces)
		{
			// Merges this form's data interface into the given one before the journal is written.
			// Reading PDataInterface creates an empty one if none exists yet.
			pDataInterface.Merge(this.PDataInterface);
			ISServices.WriteJournal(pDataInterface.PJournalInfo, pJournalKeyInterfaces);
		}

		/// <summary>
		/// On show, the login perform is stopped and modal forms leave the MDI parent. For an MDI
		/// child that has a handle, the window is shown or hidden with ShowWindow, and
		/// base.SetVisibleCore only runs if Visible already equals the requested value afterwards.
		/// After a show, auto location is applied and the form is updated and activated.
		/// </summary>
		protected override void SetVisibleCore(bool pShow)
		{
			if (pShow)
			{
				if (hasLoginPerform)
				{
					LogInIG.StopPerform();
				}
				this.hasLoginPerform = false;
			}

			if (Modal)
			{
				MdiParent = null;
			}

			///// mdiparenting optimal setzen

			if (this.IsMdiChild && this.IsHandleCreated)
			{
				if (pShow)
				{
					// The window is restored first and then set to maximized or minimized, so it
					// matches WindowState.
					WindowsAPI.ShowWindow(this.Handle, WindowsAPI.SW_NORMAL);
					switch (WindowState)
					{
						case FormWindowState.Maximized:
							WindowsAPI.ShowWindow(this.Handle, WindowsAPI.SW_MAXIMIZE);
							break;
						case FormWindowState.Minimized:
							WindowsAPI.ShowWindow(this.Handle, WindowsAPI.SW_MINIMIZE);
							break;
					}
				}
				else
				{
					// When the hide succeeds and this form is the active MDI child, the next child
					// is selected so the parent does not keep a hidden active child.
					if (WindowsAPI.ShowWindow(this.Handle, WindowsAPI.SW_HIDE))
					{
						//// wenn das Child der Aktive MDI-Child ist, dann den nächsten MDI-Child zum Aktiven machen. 
                        if (this == this.MdiParent.ActiveMdiChild) this.Parent.SelectNextControl(this, false, false, false, true);
					}
				}
				if (this.Visible == pShow)
				{
					base.SetVisibleCore(pShow);
				}
			}
			else
			{
				base.SetVisibleCore(pShow);
			}

			if (pShow)
			{
				if (autoLocation)
				{
					this.SetAutoLocation();
				}
				this.Update();
				this.Activate();
			}
		}

		public void ShowAbout()
		{
			using (AboutBild ab = new AboutBild())
			{
				ab.ShowDialog();
			}
		}

		/// <summary>
		/// Wraps the assembly in an AssemblyInfo. The overload without a parameter leaves
		/// PForAssembly at the dialog's default.
		/// </summary>
		public void ShowAbout(Assembly pForAssemby)
		{
			using (AboutBild ab = new AboutBild())
			{
				ab.PForAssembly = new AssemblyInfo(pForAssemby);
				ab.ShowDialog();
			}
		}


		public void ShowAbout(AssemblyInfo pForAssemby)
		{
			using (AboutBild ab = new AboutBild())
			{
				ab.PForAssembly = pForAssemby;
				ab.ShowDialog();
			}
		}

		
		/// <summary>
		/// These methods hide Form.ShowDialog with new, so they only run when called through a
		/// FormIG reference, not through a Form reference.
		/// </summary>
		public new DialogResult ShowDialog()
		{
			return this.ShowDialog(null);
		}

		/// <summary>
		/// A modal form cannot be an MDI child, and ShowDialog on a form that is already visible
		/// throws. So the form leaves its parent, goes back from any MDI state to Normal and is
		/// hidden before the base call.
		/// </summary>
		public new DialogResult ShowDialog(IWin32Window owner)
		{
			bool wasMdiChild = MdiParent != null;
			MdiParent = null;
			if (wasMdiChild)
			{
				WindowState = FormWindowState.Normal;
			}
			if (this.Visible)
			{
				this.Visible = false;
			}

			if (owner != null)
			{
				return base.ShowDialog(owner);
			}
			else
			{
				return base.ShowDialog();
			}
		}

		/// <summary>
		/// Brings a minimized form back to the state recorded in OnResize. For example, a form that
		/// was maximized and then minimized comes back maximized, while other states are left as
		/// they are.
		/// </summary>
		public void ShowInLastWindowState()
		{
			if (WindowState == FormWindowState.Minimized)
			{
				WindowState = lastWindowState;
			}
			Visible = true;
			Activate();
			BringToFront();
		}

		/// <summary>
		/// Runs from base.OnLoad before the rest of OnLoad. It registers the form with DisposeIG
		/// and starts the memory reducer.
		/// </summary>
		private void FormIG_Load(object sender, System.EventArgs e)
		{
			if (!DesignModeCheck.PDesignMode)
			{
				if (!this.ignoreMinimumSizeOnLoad && this.MinimumSize.Width == 0 && this.MinimumSize.Height == 0)
				{
					// Without a set minimum, each side is capped at 900 pixels. A 784x517 form
					// gets 784x517, and a 1200x1000 form gets 900x900.
					this.MinimumSize = new Size(Math.Min(900, this.Size.Width), Math.Min(900, this.Size.Height));
				}


				DisposeIG.Register(this);
				CommonHelper.StartMemoryReducer();

				if (!ICServices.PConnected)
				{
					// This static switch turns off Ctrl+Shift+A for all forms while ICServices
					// reports no connection.
					allowShortCut_CtrlShiftA = false;
				}
			}
		}

		/// <summary>
		/// base.OnLoad raises Load, so FormIG_Load has already run when the steps below start. Each
		/// StartPerformance is paired with an EndPerformance, and the outer "OnLoad" measurement is
		/// closed in the finally block. Exceptions from the load steps are swallowed.
		/// </summary>
		protected override void OnLoad(EventArgs e)
		{
			LoggerIG.Debug(this, "Event: OnLoad");
			LoggerIG.StartPerformance(this, "OnLoad");
			LoggerIG.StartPerformance(this, "base.OnLoad");
			base.OnLoad(e);
			LoggerIG.EndPerformance();
			try
			{
				// The form was closed while loading, so it is only hidden. The finally block still
				// runs.
				if (isClosing)
				{
					this.Visible = false;
					return;
				}

				if (!DesignModeCheck.PDesignMode)
				{
					LoggerIG.StartPerformance(this, "SetCustomizing");
					if (!this.ignoreCustomizingControls)
					{
						ControlHelperIG.SetCustomizing(this, true);
					}
					LoggerIG.EndPerformance();

					if (!this.PEnableChildControls)
					{
						LoggerIG.StartPerformance(this, "SetEnabled");
						ControlHelperIG.SetEnabled(this, this.PEnableChildControls, true, null);
						LoggerIG.EndPerformance();
					}
					if (this.PReadOnlyChildControls)
					{
						LoggerIG.StartPerformance(this, "SetReadOnly");
						ControlHelperIG.SetReadOnly(this, this.PReadOnlyChildControls, true, null);
						LoggerIG.EndPerformance();
					}

					// The first position is applied without a dirty check and reset to -1, so it
					// is only applied once.
					if (POnLoadInfo.PBindingPositionOnLoad >= 0)
					{
						MoveBindingSourcePosition(POnLoadInfo.PBindingPositionOnLoad, false);
						POnLoadInfo.PBindingPositionOnLoad = -1;
					}


					LogBindingInfo();

					LoggerIG.StartPerformance(this, "controlSupervisor.Register");
					if (controlSupervisor != null)
					{
						controlSupervisor.Register(this);
					}
					LoggerIG.EndPerformance();
				}
			}
			catch {}
			finally
			{
				if (!DesignModeCheck.PDesignMode)
				{
					// Usage is recorded for forms with a title, but not for FormIGStepBase forms.
					if (!(this is FormIGStepBase))
					{
						if (StringHandler.IsFilled(this.Text))
						{
							LoginUser.SetUsageFunction(this, "", "");
						}
					}
				}
				LoggerIG.EndPerformance();
			}
		}

		protected override void OnDeactivate(EventArgs e)
		{
			base.OnDeactivate(e);
		}

		protected override void OnResize(EventArgs e)
		{
			// Minimized is never recorded, so ShowInLastWindowState always has a state to go back
			// to.
			if (WindowState != FormWindowState.Minimized)
			{
				lastWindowState = WindowState;
			}

			base.OnResize(e);
		}

		/// <summary>
		/// After the base call, the login perform is stopped and the requested control gets focus.
		/// If that fails, the request is kept for the activate timer unless focus already sits on
		/// the control or a child of it. The activate timer is then started: its first tick comes
		/// after 500 ms, or 100 ms in keep-in-front mode.
		/// </summary>
		protected override void OnShown(EventArgs e)
		{
			base.OnShown(e);
			try
			{
				if (this.hasLoginPerform)
				{
					LogInIG.StopPerform();
				}

				// Focus is only tried when ControlHelperIG.GetFocusedControl finds nothing for the
				// requested control.
				if (POnLoadInfo != null && POnLoadInfo.PFocusedControl != null && ControlHelperIG.GetFocusedControl(POnLoadInfo.PFocusedControl) == null)
				{
					if (!POnLoadInfo.PFocusedControl.Focus())
					{
						Control focused = ControlHelperIG.GetFocusedControl(POnLoadInfo.PFocusedControl);
						if (focused == POnLoadInfo.PFocusedControl || (focused != null && focused.Parent == POnLoadInfo.PFocusedControl))
						{
							POnLoadInfo.PFocusedControl = null;
						}

						if (NorrolixDevCheck.PIsNorrolixDeveloper)
						{
							if (POnLoadInfo.PFocusedControl != null && (focused == null || focused.Parent == null || focused.Parent != POnLoadInfo.PFocusedControl))
							{
								LoggerIG.Info(this, "Control: " + POnLoadInfo.PFocusedControl.Name + " Type: " + POnLoadInfo.PFocusedControl.GetType().FullName + " konnte nicht focusiert werden.");
							}
						}
					}
				}

				if (this.useActivateTimer || this.useKeepInFrontTimer)
				{
					if (this.activateTimer != null)
					{
						activateTimer.Tick -= new EventHandler(this.activateTimer_Tick);
						activateTimer.Tick += new EventHandler(this.activateTimer_Tick);
						this.activateTimer.Enabled = false;
						activateTimer.Interval = 500;						///// increasing time for time sensitive focus activation by setting a property. ms
						if (this.useKeepInFrontTimer)
						{
							activateTimer.Interval = 100;
						}
						this.activateTimer.Enabled = true;
					}
				}

				// For the leading system checked here, modal forms are always shown in the Normal
				// state.
				if (RuntimeInfoIG.PLeadingSystem == RuntimeInfoIG.LeadingSystem.Tutoris)
				{
					if (Modal)
					{
						WindowState = FormWindowState.Normal;
					}
				}
			}
			catch (Exception ex)
			{
				LoggerIG.FatalEx(this, ex);
			}
		}

		/// <summary>
		/// A temporary FormIG, never shown, is the owner of the login dialog and is disposed
		/// afterwards. pCloseIfFailed is true, so a cancel closes that temporary form.
		/// </summary>
		public static bool ShowLogin(bool pWithPerform)
		{
			FormIG fm = new FormIG();
			using (fm)
			{
				return fm.ShowLoginDialog(false, pWithPerform, true);
			}
		}

		public static bool ShowLogin(bool pForce, bool pWithPerform)
		{
			FormIG fm = new FormIG();
			using (fm)
			{
				return fm.ShowLoginDialog(pForce, pWithPerform, true);
			}
		}

		public bool ShowLoginDialog(bool pWithPerform)
		{
			return ShowLoginDialog(false, pWithPerform, true);
		}

		/// <summary>
		/// Shows the login dialog while a login is forced or the user has no ID (below 0) or no
		/// login name. pForce only counts for the first round. Cancel returns false and can close
		/// this form. The perform only starts if a dialog was really shown, and any exception is
		/// logged and returns false.
		/// </summary>
		public bool ShowLoginDialog(bool pForce, bool pWithPerform, bool pCloseIfFailed)
		{
			// A language of 0 or less is set to 1 before the dialog opens.
			if (LoginUser.PUserInfo.PSprache <= 0)
			{
				LoginUser.PUserInfo.PSprache = 1;
			}

			try
			{
				bool b = false;
				while (pForce || LoginUser.PUserInfo.PBenutzerID < 0 || StringHandler.NotIsFilled(LoginUser.PUserInfo.PLogin))
				{
					pForce = false;
					LogInIG l = new LogInIG();
					using (l)
					{
						if (l.ShowDialog(this) == DialogResult.Cancel)
						{
							if (pCloseIfFailed)
							{
								Close();
							}
							return false;
						}
					}
					b = true;
				}
				if (pWithPerform & b)
				{
					hasLoginPerform = true;
					LogInIG.StartPerform();
				}

				return true;
			}
			catch (Exception e)
			{
				LoggerIG.FatalEx(this, true, e);
				return false;
			}
		}

		/// <summary>
		/// Forwards the call to every UserControlIG among the form's controls. The first exception
		/// stops the rest and is only logged at debug level.
		/// </summary>
		public virtual void LoadDataInBase()
		{
			try
			{
				foreach (Control c in CommonHelper.GetAllControls(this, false))
				{
					if (c is UserControlIG)
					{
						((UserControlIG)c).LoadDataInBase();
					}
				}
			}
			catch (Exception e)
			{
				LoggerIG.DebugEx(this, e);
			}
		}

		/// <summary>
		/// The setter adds to the list instead of replacing it, and null clears it. The getter
		/// returns the first button added.
		/// </summary>
		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public ToolStripButton PAcceptButton
		{
			get
			{
				if (this.acceptButtons.Count > 0)
				{
					return this.acceptButtons[0];
				}
				else return null;
			}
			set
			{
				if (value == null)
				{
					this.acceptButtons.Clear();
				}
				else this.acceptButtons.Add(value);
			}
		}

		public void AddAcceptButton(ToolStripButton pButton)
		{
			if (pButton == null)
			{
				this.acceptButtons.Clear();
			}
			else
			{
				this.acceptButtons.Add(pButton);
			}
		}

		/// <summary>
		/// Works like PAcceptButton, for the buttons that Escape clicks.
		/// </summary>
		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public ToolStripButton PCancelButton
		{
			get
			{
				if (this.cancelButtons.Count > 0)
				{
					return this.cancelButtons[0];
				}
				else return null;
			}
			set
			{
				if (value == null)
				{
					this.cancelButtons.Clear();
				}
				else this.cancelButtons.Add(value);
			}
		}

		public void AddCancelButton(ToolStripButton pButton)
		{
			if (pButton == null)
			{
				this.cancelButtons.Clear();
			}
			else
			{
				this.cancelButtons.Add(pButton);
			}
		}

		public void UnregisterControlSupervisor()
		{
			if (this.controlSupervisor != null)
			{
				this.controlSupervisor.UnRegister();
			}
		}

		/// <summary>
		/// These helpers pass false as the third ControlHelperIG argument, while OnLoad passes
		/// true.
		/// </summary>
		public void EnableChildControls(bool pEnabled)
		{
			ControlHelperIG.SetEnabled(this, pEnabled, false, null);
		}

		public void ReadOnlyChildControls(bool pReadOnly)
		{
			ControlHelperIG.SetReadOnly(this, pReadOnly, false, null);
		}

		public void SetEnabled(Control pStartControl, bool pEnabled, params Control[] pExcludeControls)
		{
			ControlHelperIG.SetEnabled(pStartControl, pEnabled, false, pExcludeControls);
		}

		public void SetReadOnly(Control pStartControl, bool pReadOnly, params Control[] pExcludeControls)
		{
			ControlHelperIG.SetReadOnly(pStartControl, pReadOnly, false, pExcludeControls);
		}

		/// <summary>
		/// Shows the wait cursor while running. The flag also blocks closing. PIsRunning changes
		/// the flag without touching the cursor.
		/// </summary>
		public virtual void SetRunning(bool pRun)
		{
			this.isRunning = pRun;
			if (pRun)
			{
				Cursor.Current = Cursors.WaitCursor;
			}
			else
			{
				Cursor.Current = Cursors.Default;
			}
		}

		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public bool PIsRunning
		{
			get
			{
				return this.isRunning;
			}
			set
			{
				this.isRunning = value;
			}
		}

		/// <summary>
		/// Needs IStepIsDirty. Without it, a message names the missing interface and Ignore is
		/// returned without asking.
		/// </summary>
		protected DialogResult AskSave()
		{
			if (this is IStepIsDirty)
			{
				return AskSave(((IStepIsDirty)this).IsDirty());
			}
			else
			{
				MessageBox.Show("Interface: " + typeof(IStepIsDirty).Name + " not implemented");
				return DialogResult.Ignore;
			}
		}

		/// <summary>
		/// Clears the form's messages first. If nothing is dirty, No is returned without a prompt.
		/// Otherwise the user answers Yes/No/Cancel, with text that depends on whether the form
		/// implements IStepSaveChanges. Yes saves only through that interface, and the answer is
		/// returned so the caller can react to Cancel.
		/// </summary>
		protected DialogResult AskSave(bool pIsDirty)
		{
			this.PMessageProvider.ClearAll();
			if (pIsDirty)
			{
				string m = ResourceManagerIG.GetString("IC_AskSave");
				string c = ResourceManagerIG.GetString("IC_AskSaveShort");
				if (!(this is IStepSaveChanges))
				{
					m = ResourceManagerIG.GetString("IC_LeaveCurrentViewWithoutSave");
					c = ResourceManagerIG.GetString("IC_LeaveCurrentView");
				}
				DialogResult r = MessageBox.Show(this, m, c, MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question);
				if (r == DialogResult.Yes && this is IStepSaveChanges)
				{
					((IStepSaveChanges)this).SaveChanges();
				}

				return r;
			}
			else
			{
				return DialogResult.No;
			}
		}

		/// <summary>
		/// With no open forms, Yes is returned without a question. The form at index 0 of OpenForms
		/// is treated as the main form, and its question is about closing the program.
		/// </summary>
		protected DialogResult AskClose()
		{
			this.PMessageProvider.ClearAll();
			if (Application.OpenForms.Count == 0)
			{
				return DialogResult.Yes;
			}
			else
			{
				string m = "";
				if (this == Application.OpenForms[0])
				{
					m = ResourceManagerIG.GetString("IC_AskCloseProgram");
				}
				else
				{
					m = ResourceManagerIG.GetString("IC_AskCloseForm");
				}
				string c = ResourceManagerIG.GetString("IC_Close") + "?";
				return MessageBox.Show(this, m, c, MessageBoxButtons.YesNo, MessageBoxIcon.Question);
			}
		}

		/// <summary>
		/// Index 0 of OpenForms is skipped as the main form. Every other FormIG, visible or not,
		/// has its edits ended first. Visible forms that are dirty through IStepIsDirty or
		/// IStepBindNav, or all visible ones when pWarnAlways is set, are brought forward. One
		/// warning follows and true is returned if any form was brought forward. The form running
		/// this check is itself in OpenForms and is handled by the same rules.
		/// </summary>
		protected bool WarnOnOpenForms(bool pWarnAlways)
		{
			bool opened = false;
			foreach (Form f in Application.OpenForms)
			{
				if (Application.OpenForms[0] == f)
				{
					/// main Form is always dirty
				}
				else
				{
					if (f is FormIG)
					{
						((FormIG)f).EndCurrentEdit();
					}
					if (!f.Visible)
					{
						///// only trigger visible forms
						continue;
					}
					if (pWarnAlways || (f is IStepIsDirty && ((IStepIsDirty)f).IsDirty()) || (f is IStepBindNav && ((IStepBindNav)f).IsDirty()))
					{
						try
						{
							f.Show();
							f.Activate();
							opened = true;
						}
						catch {}
					}
				}
			}
			if (opened)
			{
				MessageBox.Show(ResourceManagerIG.GetString("IC_WarnOpenForms"), ResourceManagerIG.GetString("IC_Warning"), MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
				return true;
			}
			else return false;
		}

		/// <summary>
		/// Mono's close validates every child (.NET's only the active control, after a click on Cancel
		/// the button), so the bindings would write the boxes' text back into the source that
		/// BtnCancelClicked has just rejected. A cancel's close validates nothing.
		/// </summary>
		public override bool ValidateChildren()
		{
			// With isCancelling set, base.ValidateChildren is not called, so no Validating event
			// fires.
			return isCancelling || base.ValidateChildren();
		}

		/// <summary>
		/// Each stage can set e.Cancel, and the next stage then does not run. A cancel resets
		/// DialogResult, and a close that goes through marks the form as closing.
		/// </summary>
		private void FormIG_FormClosing(object sender, System.Windows.Forms.FormClosingEventArgs e)
		{
			if (this.isRunning)
			{
				e.Cancel = true;
			}

			// If another handler has already cancelled the close, nothing below runs, including
			// the finally block.
			if (e.Cancel)
			{
			}
			else
			{
				try
				{
					e.Cancel = false;

					if (PAskSaveOnClosing)
					{
						// The form raises FormClosing with itself as sender, so these tests check
						// this form's own interfaces. Edits are ended first so IsDirty sees the
						// latest control values.
						if (sender is IStepIsDirty || sender is IStepBindNav)
						{
							EndCurrentEdit();

							if ((this is IStepBindNav && ((IStepBindNav)this).IsDirty())
								|| (this is IStepIsDirty && ((IStepIsDirty)this).IsDirty()))
							{
								string m = ResourceManagerIG.GetString("IC_AskRejectChanges");
								string c = ResourceManagerIG.GetString("IC_Reject") + "?";
								this.BringToFront();
								// DoEvents lets BringToFront take effect before the modal message
								// box blocks.
								System.Windows.Forms.Application.DoEvents();
								DialogResult r = MessageBox.Show((Form)sender, m, c, MessageBoxButtons.YesNo, MessageBoxIcon.Question);
								if (r == DialogResult.No)
								{
									e.Cancel = true;
								}

								if (!e.Cancel)
								{
									if (sender is IStepUndo)
									{
										((IStepUndo)sender).UndoChanges();
									}
									if (sender is IStepCancel)
									{
										// Asking again is switched off while BtnCancelClicked
										// runs, so a close started by it does not prompt a second
										// time. isCancelling skips validation during that close.
										// If the cancel is refused, both are restored and the
										// close is cancelled.
										PAskSaveOnClosing = false;
										isCancelling = true;
										if (!((IStepCancel)sender).BtnCancelClicked())
										{
											PAskSaveOnClosing = true;
											e.Cancel = true;
										}
										isCancelling = false;
									}
								}
							}
						}
					}

					if (e.Cancel)
					{
						return;
					}

					if (PAskOnOpenFormsDirty)
					{
						e.Cancel = this.WarnOnOpenForms(false);
					}
					else if (PAskOnOpenFormsAlways)
					{
						e.Cancel = this.WarnOnOpenForms(true);
					}

					if (e.Cancel)
					{
						return;
					}

					if ((escaping && PAskOnEscaping) || PAskOnClosing)
					{
						if (this.AskClose() == DialogResult.No)
						{
							e.Cancel = true;
						}
						escaping = false;
					}
				}
				finally
				{
					if (e.Cancel)
					{
						// A cancelled close resets DialogResult so a modal dialog stays open.
						this.DialogResult = DialogResult.None;
					}
					else
					{
						isClosing = true;
					}
				}
			}
		}


		protected internal BindingSource GetBindingSource()
		{
			return bindingSource1;
		}

		/// <summary>
		/// The first call sets the data source and any later call returns the existing source
		/// unchanged. A DataTable is bound through its DataSet with the table name as DataMember.
		/// </summary>
		protected internal BindingSource SetBindingSource(Control pControl, object pDataSource)
		{
			if (bindingSource1.DataSource == null)
			{
				if (pDataSource is DataTable)
				{
					bindingSource1.DataSource = ((DataTable)pDataSource).DataSet;
					bindingSource1.DataMember = ((DataTable)pDataSource).TableName;
				}
				else
				{
					bindingSource1.DataSource = pDataSource;
				}
				bindingSource1.PositionChanged -= new System.EventHandler(this.BindingSource_PositionChanged);
				bindingSource1.PositionChanged += new System.EventHandler(this.BindingSource_PositionChanged);
			}

			return bindingSource1;
		}


		/// <summary>
		/// Binds the DataSet-like source with the parent table name as DataMember, for example a
		/// set holding "Orders" and the member "Orders". Like the other overload, it only takes
		/// effect while no DataSource is set.
		/// </summary>
		protected internal BindingSource SetBindingSource(Control pControl, object pDataSource, string pDataRelationParentTableName)
		{
			if (bindingSource1.DataSource == null)
			{
				bindingSource1.DataSource = pDataSource;
				bindingSource1.DataMember = pDataRelationParentTableName;

				bindingSource1.PositionChanged -= new System.EventHandler(this.BindingSource_PositionChanged);
				bindingSource1.PositionChanged += new System.EventHandler(this.BindingSource_PositionChanged);
			}

			return bindingSource1;
		}

		///// wird von der UserControlIGStep methode Rebinding aufgerufen, sowie von UpdateCanges.
		public void ClearBindingSource()
		{
			// The new source has no PositionChanged handler until SetBindingSource runs again, and
			// all position-event subscribers are dropped.
			bindingSource1.Dispose();
			bindingSource1 = new BindingSource();

			this.BindingPositionCheckDirty = null;
			this.BindingPositionChanging = null;
			this.BindingPositionChanged = null;
		}

		/// <summary>
		/// Replaces the binding source and then has BindingClearer remove the form's bindings.
		/// </summary>
		public void ClearBindings()
		{
			ClearBindingSource();
			BindingClearer.Clear(this);
			BindingContext b = this.BindingContext;
		}

		/// <summary>
		/// Only runs while debug logging is on. It logs the control count, one line per binding,
		/// and the last focused control in the list, if there is one.
		/// </summary>
		public void LogBindingInfo()
		{
			if (LoggerIG.PDebugEnabled)
			{
				try
				{
					string s = "";
					ArrayList controls = FormHelperIG.GetAllControls(this, true);
					if (controls.Count > 0)
					{
						s = "Bindings in Form: " + this.GetType().FullName + " with " + controls.Count + " Controls";
						LoggerIG.Debug(this, s);
					}

					Control focused = null;
					foreach (Control c in controls)
					{
						if (c.Focused)
						{
							focused = c;
						}
						foreach (Binding b in c.DataBindings)
						{
							LogBindingInfo(b, false);
						}
					}

					if (focused != null)
					{
						LoggerIG.Debug(this, "Focused Control: " + focused.Name + " Type: " + focused.GetType().FullName + " focused: " + focused.Focused.ToString());
					}
				}
				catch (Exception e)
				{
					LoggerIG.FatalEx(this, e);
				}
			}
		}

		private void LogBindingInfo(Binding b, bool pFatal)
		{

			string s = "Binding: ";

			if (b.Control != null)
			{
				s += " ControlName: " + b.Control.Name + ";";
			}

			if (b.PropertyName != null)
			{
				s += "; Binding-PropertyName: " + b.PropertyName;
			}

			if (b.DataSource != null)
			{
				s += " DataSource-Typ: " + b.DataSource.GetType().FullName + ";";

				// The exact type comparison means a class derived from DataTable does not add a
				// table name.
				if (b.DataSource.GetType() == typeof(DataTable))
				{
					DataTable dt = (DataTable)b.DataSource;
					s += " TableName: " + dt.TableName;
				}
			}

			if (b.BindingMemberInfo.BindingField != null)
			{
				s += "; Binding-Field: " + b.BindingMemberInfo.BindingField;
			}
			if (b.BindingMemberInfo.BindingMember != null)
			{
				s += ", Binding-BindingMember: " + b.BindingMemberInfo.BindingMember;
			}
			if (StringHandler.IsFilled(b.BindingMemberInfo.BindingPath))
			{
				s += "; Binding-BindingPath: " + b.BindingMemberInfo.BindingPath;
			}

			if (pFatal)
			{
				LoggerIG.Fatal(this, s);
			}
			else
			{
				LoggerIG.Debug(this, s);
			}
		}

		/// <summary>
		/// The target is clamped to the list: with 5 rows, 7 becomes 4 and -1 becomes 0. The veto
		/// events are only asked when the position really changes. The handler is detached while
		/// Position is set, so BindingSource_PositionChanged does not also report the move with -1,
		/// and this method raises the change with the real old position.
		/// </summary>
		protected internal void MoveBindingSourcePosition(int pPosition, bool pCheckDirty)
		{
			pPosition = Math.Min(GetBindingObjectCount() - 1, pPosition);
			pPosition = Math.Max(0, pPosition);
			int oldPosition = GetBindingPosition();
			if (oldPosition != pPosition)
			{
				if (!OnBindingPositionChanging(this, oldPosition))
				{
					return;
				}
				if (pCheckDirty && !OnBindingPositionCheckDirty(this))
				{
					return;
				}
			}
			bindingSource1.PositionChanged -= new System.EventHandler(BindingSource_PositionChanged);
			// With an empty list, the clamp above gives 0 while Count - 1 is -1, so -1 is written
			// here.
			bindingSource1.Position = Math.Min(pPosition, bindingSource1.Count - 1);
			bindingSource1.PositionChanged += new System.EventHandler(BindingSource_PositionChanged);

			if (oldPosition != GetBindingPosition())
			{
				OnBindingPositionChanged(this, oldPosition, GetBindingPosition());
			}

			LogBindingInfo();
		}

		protected internal void MoveBindingSourceFirst(bool pCheckDirty)
		{
			MoveBindingSourcePosition(0, pCheckDirty);
		}

		protected internal void MoveBindingSourceLast(bool pCheckDirty)
		{
			// Passes Count and lets the clamp reduce it to Count - 1, for example 4 for 5 rows.
			MoveBindingSourcePosition(GetBindingObjectCount(), pCheckDirty);
		}

		protected internal void MoveBindingSourceNext(bool pCheckDirty)
		{
			// At the last row the clamp keeps the position, so no events are raised. The same
			// holds for MoveBindingSourcePrev at row 0.
			MoveBindingSourcePosition(GetBindingPosition() + 1, pCheckDirty);
		}

		protected internal void MoveBindingSourcePrev(bool pCheckDirty)
		{
			MoveBindingSourcePosition(GetBindingPosition() - 1, pCheckDirty);
		}


		private bool OnBindingPositionCheckDirty(object pSender)
		{
			LoggerIG.Debug(this, "Event: OnBindingPositionCheckDirty");

			// Edits are ended first so subscribers judge current values. Without subscribers, the
			// move is allowed.
			EndCurrentEdit();
			if (this.BindingPositionCheckDirty != null)
			{
				return this.BindingPositionCheckDirty(pSender);
			}
			else return true;
		}

		private bool OnBindingPositionChanging(object pSender, int pPosition)
		{
			LoggerIG.Debug(this, "Event: OnBindingPositionChanging");

			// Ends edits before asking, just as the dirty check does. Without subscribers, the
			// move is allowed.
			EndCurrentEdit();
			if (this.BindingPositionChanging != null)
			{
				return this.BindingPositionChanging(pSender, pPosition);
			}
			else return true;
		}

		private void OnBindingPositionChanged(object pSender, int pOldPosition, int pNewPosition)
		{
			LoggerIG.Debug(this, "Event: OnBindingPositionChanged");

			if (this.BindingPositionChanged != null)
			{
				this.BindingPositionChanged(pSender, pOldPosition, pNewPosition);
			}
		}

		public int GetBindingPosition()
		{
			return bindingSource1.Position;
		}

		public int GetBindingObjectCount()
		{
			return bindingSource1.Count;
		}

		public void RefreshBinding()
		{
			// CurrencyManager.Refresh reloads the bound controls from the list.
			bindingSource1.CurrencyManager.Refresh();
		}

		/// <summary>
		/// This has to be called directly after o value change, to make the gui refresh to actual data
		/// </summary>
		public void EndCurrentEdit()
		{
			// As .NET's EndCurrentEdit does (Mono's does not), each control value changed since its binding
			// last set or read it (Mono keeps that value in the binding's field data) is written into its
			// source first. The form's own binding source is ended next, then every binding manager found
			// on child controls. Failures are logged per manager so one bad binding doesn't stop the
			// rest. Grids are flushed last with UpdateData.
			FieldInfo gezeigt = typeof(Binding).GetField("data", BindingFlags.Instance | BindingFlags.NonPublic);
			// Reflection reads the Binding's private field "data". If the runtime has no such
			// field, GetField returns null and this first pass writes nothing. Values are compared
			// as strings: "5" against a control text of "6" writes the control's value, while "5"
			// against "5" writes nothing.
			foreach (Control c in GetAllControls(true))
			{
				foreach (Binding b in c.DataBindings)
				{
					try
					{
						object wert = gezeigt == null ? null : gezeigt.GetValue(b);
						if (wert != null && b.IsBinding && Convert.ToString(wert) != Convert.ToString(TypeDescriptor.GetProperties(c)[b.PropertyName].GetValue(c)))
						{
							b.WriteValue();
						}
					}
					catch (Exception ex)
					{
						LoggerIG.FatalEx(this, ex);
					}
				}
			}
			// The form's own binding source is ended before the managers found on child controls.
			bindingSource1.CurrencyManager.EndCurrentEdit();
			foreach (BindingManagerBase bmb in GetAllBindings())
			{
				if (bmb is CurrencyManager)
				{
					try
					{
						((CurrencyManager)bmb).EndCurrentEdit();
					}
					catch (Exception ex)
					{
						LoggerIG.FatalEx(this, ex);
					}
				}
				if (bmb is PropertyManager)
				{
					try
					{
						((PropertyManager)bmb).EndCurrentEdit();
					}
					catch (Exception ex)
					{
						LoggerIG.FatalEx(this, ex);
					}
				}
			}

			foreach (Control c in GetAllControls(true))
			{
				// UpdateData pushes pending GridEX cell edits into the grid's data source.
				if (c is Janus.Windows.GridEX.GridEX)
				{
					((Janus.Windows.GridEX.GridEX)c).UpdateData();
				}
			}
		}

		public void EndCurrentEditAndRefreshBinding()
		{
			EndCurrentEdit();
			RefreshBinding();
		}


		/// <summary>
		/// Collects the distinct binding managers for each binding's data source and for each pair
		/// of source and property name. Contains is checked first because the BindingContext
		/// indexer creates a manager when none exists yet. Errors for a single binding are ignored.
		/// </summary>
		private BindingManagerBase[] GetAllBindings()
		{
			ArrayList a = new ArrayList();
			ArrayList e = new ArrayList();

			foreach (Control c in GetAllControls(true))
			{
				foreach (Binding b in c.DataBindings)
				{
					try
					{
						if (c.BindingContext.Contains(b.DataSource))
						{
							BindingManagerBase bmb = c.BindingContext[b.DataSource];
							if (!a.Contains(bmb))
							{
								a.Add(bmb);
							}
						}

						if (c.BindingContext.Contains(b.DataSource, b.PropertyName))
						{
							BindingManagerBase bmb = c.BindingContext[b.DataSource, b.PropertyName];
							if (!a.Contains(bmb))
							{
								a.Add(bmb);
							}
						}
					}
					catch {}
				}
			}

			return (BindingManagerBase[])a.ToArray(typeof(BindingManagerBase));
		}

		/// <summary>
		/// BindingSource does not report the previous position, so -1 is passed as the old value.
		/// </summary>
		private void BindingSource_PositionChanged(object sender, EventArgs e)
		{
			LoggerIG.Debug(this, "Event: BindingSource_PositionChanged");

			OnBindingPositionChanged(this, -1, GetBindingPosition());
		}

		private void RuntimeInfoIG_DBConnectionChangedEvent(object sender, EventArgs e)
		{
        }

		public static void SetUpdaterInfo(bool pAllowAutoUpdate, bool pWithLock, bool pWithLogin)
		{
			RuntimeInfoIG.SetUpdaterInfo(pAllowAutoUpdate, pWithLock, pWithLogin);
		}

		/// <summary>
		/// The form is hidden while the upgrade check runs, and the finally block restores its
		/// visibility even if the check throws.
		/// </summary>
		public bool CheckUpgrade()
		{
			bool wasVisible = this.Visible;
			try
			{
				this.Visible = false;
				return RuntimeInfoIG.CheckUpgrade();
			}
			finally
			{
				this.Visible = wasVisible;
			}
		}

		public bool CheckUpgrade(bool pWithLock, bool pWithLogin)
		{
			bool wasVisible = this.Visible;
			try
			{
				this.Visible = false;
				return RuntimeInfoIG.CheckUpgrade(pWithLock, pWithLogin);
			}
			finally
			{
				this.Visible = wasVisible;
			}
		}

		/// <summary>
		/// Return clicks the first usable accept button. If there is none, processing goes on
		/// below. Escape marks the close as escaping and clicks the first usable cancel button, or
		/// closes the form. Other keys run the Ctrl+Shift tools, each gated by its static switch
		/// and mostly by AllowSpecialFunctions, and most branches still pass the key to the base
		/// class.
		/// </summary>
		protected override bool ProcessDialogKey(Keys keyData)
		{
			LoggerIG.Debug(this, "Event: ProcessDialogKey");

			tempAdmin.Append(ShortcutIG.GetValue(keyData));
			// Eight appended characters, or a plain X key, start a fresh buffer.
			if (keyData == Keys.X || tempAdmin.Length > 7)
			{
				tempAdmin = new StringBuilder();
			}

			if (keyData == Keys.Return)
			{
				foreach (ToolStripButton b in this.acceptButtons)
				{
					if (b.Visible && b.Available && b.Enabled)
					{
						b.PerformClick();
						return true;
					}
				}
			}

			if (this.allowEscape && keyData == Keys.Escape)
			{
				escaping = true;
				foreach (ToolStripButton b in this.cancelButtons)
				{
					if (b.Visible && b.Available && b.Enabled)
					{
						b.PerformClick();
						return true;
					}
				}
				this.Close();
				return true;
			}
			else
			{
				// Inside that domain, Ctrl+Shift+Alt+D toggles the developer flag, and
				// Ctrl+Shift+Alt+N copies the current network state into the ignore flag.
				if (NorrolixDevCheck.PIsInNorrolixDomain && keyData == (Keys.D | Keys.Shift | Keys.Control | Keys.Alt))
				{
					NorrolixDevCheck.PIsNorrolixDeveloper = !NorrolixDevCheck.PIsNorrolixDeveloper;
				}
				if (NorrolixDevCheck.PIsInNorrolixDomain && keyData == (Keys.N | Keys.Shift | Keys.Control | Keys.Alt))
				{
					NorrolixDevCheck.PIgnoreNorrolixNetWork = NorrolixDevCheck.PIsInNorrolixNetwork;
				}
				// Does nothing while customizing is running. Switching the mode off needs no
				// permission, while switching it on needs AllowSpecialFunctions. The current state
				// is read from the login user and written through RuntimeInfoIG.
				if (FormIG.allowShortCut_CtrlShiftA && keyData == (Keys.A | Keys.Shift | Keys.Control))
				{
					if (!ControlCustomHelper.IsInCustomizing)
					{
						if (LoginUser.PUserInfo.PIsInCustomizingMode)
						{
							MessageBox.Show(ResourceManagerIG.GetString("IC_ControlCustomizingModeOff"));
							RuntimeInfoIG.PIsInCustomizingMode = false;
							return base.ProcessDialogKey(keyData);
						}
						else
						{
							if (FormIG.AllowSpecialFunctions(Keys.A))
							{
								if (!LoginUser.PUserInfo.PIsInCustomizingMode)
								{
									MessageBox.Show(ResourceManagerIG.GetString("IC_ControlCustomizingModeOn"));
									RuntimeInfoIG.PIsInCustomizingMode = true;
									return base.ProcessDialogKey(keyData);
								}
							}
						}
					}
				}
				// Help mode follows the same pattern: switching off is free, and switching on
				// needs permission.
				if (FormIG.allowShortCut_CtrlShiftH && keyData == (Keys.H | Keys.Shift | Keys.Control))
				{
					if (LoginUser.PUserInfo.PIsInHelpMode)
					{
						RuntimeInfoIG.PIsInHelpMode = false;
						MessageBox.Show(ResourceManagerIG.GetString("IC_HelpModeOff"));
						return base.ProcessDialogKey(keyData);
					}
					else
					{
						if (FormIG.AllowSpecialFunctions(Keys.H))
						{
							RuntimeInfoIG.PIsInHelpMode = true;
							MessageBox.Show(ResourceManagerIG.GetString("IC_HelpModeOn"));
							return base.ProcessDialogKey(keyData);
						}
					}
				}
				// Opens a non-modal property grid for the focused control. With no focused
				// control, nothing opens.
				if (FormIG.allowShortCut_CtrlShiftP && keyData == (Keys.P | Keys.Shift | Keys.Control))
				{
					if (FormIG.AllowSpecialFunctions(Keys.P))
					{
						object focused = ControlHelperIG.GetFocusedControl(this);
						if (focused != null)
						{
							PropertyGridViewer pv = new PropertyGridViewer();
							pv.PShowObject = focused;
							pv.Show(this);
							return base.ProcessDialogKey(keyData);
						}
					}
				}
				if (FormIG.allowShortCut_CtrlShiftL && keyData == (Keys.L | Keys.Shift | Keys.Control))
				{
					if (FormIG.AllowSpecialFunctions(Keys.L))
					{
						LoggerIG.ShowConfig();
						return base.ProcessDialogKey(keyData);
					}
				}
				// Alt may be held as well. Resetting DialogResult keeps a modal form open after
				// the console closes, and returning true ends key processing.
				if (FormIG.allowShortCut_CtrlShiftS &&
					(keyData == (Keys.S | Keys.Shift | Keys.Control)
					|| keyData == (Keys.S | Keys.Shift | Keys.Control | Keys.Alt)))
				{
					if (FormIG.AllowSpecialFunctions(Keys.S))
					{
						SteuerConsole sc = new SteuerConsole();
						using (sc)
						{
							sc.ShowDialog(this);
						}
						this.DialogResult = DialogResult.None;
						return true;
					}
				}
				if (FormIG.allowShortCut_CtrlShiftT && keyData == (Keys.T | Keys.Shift | Keys.Control))
				{
					// When the current connection has an extension, the connection switches to
					// production without a permission check. Otherwise, with permission, the
					// connection dialog opens.
					if (RuntimeInfoIG.PAktDBConn.PHasExtension)
					{
						RuntimeInfoIG.SetAktDBConnToProd(true);
						return base.ProcessDialogKey(keyData);
					}
					else if (FormIG.AllowSpecialFunctions(Keys.T))
					{
						DBConnectionDialog dbschalt = new DBConnectionDialog();
						try
						{
							using (dbschalt)
							{
								dbschalt.ShowDialog();
							}
						}
						catch (Exception e)
						{
							LoggerIG.FatalEx(this, e);
							return base.ProcessDialogKey(keyData);
						}
						return base.ProcessDialogKey(keyData);
					}
				}

				return base.ProcessDialogKey(keyData);
			}
		}


		/// <summary>
		/// Admins pass if their password is checked and sysFunctionsAsAdmin is set. Super admins,
		/// developers, network users and anyone who passed before also pass, and the sticky
		/// super-admin flag is set so later calls pass straight away. Everyone else gets the
		/// SystemLogin dialog, and true is returned only if it set sysFunctionsAsAdmin. Errors give
		/// false.
		/// </summary>
		public static bool AllowSpecialFunctions(Keys pKey)
		{
			if (LoginUser.PUserInfo.PIsAdmin && LoginUser.PUserInfo.PPwdChecked && LoginUser.sysFunctionsAsAdmin)
			{
				return true;
			}
			else if (LoginUser.PUserInfo.PIsSuperAdmin || LoginUser.sysFunctionsAsSuperAdmin
				|| NorrolixDevCheck.PIsNorrolixDeveloper
				|| NorrolixDevCheck.PIsInNorrolixNetwork)
			{
				LoginUser.sysFunctionsAsSuperAdmin = true;
				return true;
			}
			else 
			{
				try
				{
					try
					{
						SystemLogin systemLogin = new SystemLogin(false, false);
						systemLogin.Text = "Special-Functions-Login";
						systemLogin.PShowHelpButton = false;
						using (systemLogin)
						{
							systemLogin.ShowDialog();
							if (LoginUser.sysFunctionsAsAdmin)
							{
								return true;
							}
						}
					}
					catch { }
				}
				finally { }
				return false;
			}
		}

		#region Auto Location

		/// <summary>
		/// The timer is stopped while a tick runs, and the finally block restarts it only if
		/// retrigger stays true. A hidden form keeps waiting without counting a try. In activate
		/// mode, the ticks counted as 0 to 10 run 100 ms apart. At the 11th the interval is set to
		/// 500 and the timer stops, while keep-in-front mode keeps ticking every 100 ms.
		/// </summary>
		private void activateTimer_Tick(object sender, EventArgs e)
		{
			if (LoggerIG.PDebugEnabled)
			{
				LoggerIG.Debug(this, "Form Activate Timer-Event ({0} ms)", this.activateTimer.Interval);
			}
			this.activateTimer.Enabled = false;
			bool retrigger = true;

			if (activateTimerTries < 5)					/// im ersten Druchlauf ist es inkl. Formular bilden
			{
				activateTimer.Interval = 100;			/// während den ersten 5 Loops werden alle 100 ms aufgerufen
			}

			try
			{
				if (!this.Visible)
				{
					///// do nothing, waiting for init
				}
				else
				{
					try
					{
						// The MDI parent is brought forward first, otherwise activating the child
						// would not bring the window to the front.
						if (MdiParent != null)
						{
							MdiParent.BringToFront();
							MdiParent.Activate();
						}
					}
					catch {}

					if (! (this == ActiveForm))
					{
						this.Activate();
						this.BringToFront();							///// macht das Formular aktiv bzw on top!
						
						if (POnLoadInfo.PFocusedControl != null)
						{
							/// returns true if focus successfuly set
							if (POnLoadInfo.PFocusedControl.Focus())
							{
								POnLoadInfo.PFocusedControl = null;
							}
							///// stop trigger if number of retries exceeds, because control is focused
							///// or a child of focused control (doesn't have to be focused anymore)
							/// (is for example when the dropdown of the control is clicked)
							Control focused = ControlHelperIG.GetFocusedControl(POnLoadInfo.PFocusedControl);
							if (focused == POnLoadInfo.PFocusedControl || (focused != null && focused.Parent == POnLoadInfo.PFocusedControl))
							{
								POnLoadInfo.PFocusedControl = null;
							}
						}
					}

					// Once both timer flags have been switched off, this tick is the last one.
					if (!this.PUseActivateTimer && ! this.PUseKeepInFrontTimer)
					{
						retrigger = false;
					}

					// The MDI-child restore and the auto location run once the form is active, or
					// in keep-in-front mode after more than 10 tries.
					if ((this == System.Windows.Forms.Form.ActiveForm) || activateTimerTries > 10)			//// mehr als 10 mal versucht?
					{
						if (this.PUseActivateTimer && ! this.PUseKeepInFrontTimer)
						{
							if (this.MdiParent != null)
							{
								if (this.MdiParent.ActiveMdiChild == this)
								{
									if (this == this.MdiParent.ActiveMdiChild && this.MdiParent.ActiveMdiChild.WindowState == FormWindowState.Minimized)
									{
										this.MdiParent.ActiveMdiChild.WindowState = FormWindowState.Normal;
									}
								}
							}
						}

						if (this.autoLocation)
						{
							if (this.autoLocationControl != null)
							{
								this.SetAutoLocation(this.autoLocationControl);
							}
							else
							{
								this.SetAutoLocation();
							}
						}
					}

					if (retrigger && activateTimerTries > 9)						//// ... Ende der Anfangsschleifen (10 mal 100 ms, -> 500/ ms)
					{
						activateTimer.Interval = 500;
					}

					activateTimerTries++;
					if (!useKeepInFrontTimer && activateTimerTries > 10)
					{
						retrigger = false;
					}
					
					{
						if (this.useKeepInFrontTimer)
						{
							this.activateTimer.Interval = 100;
						}
					}
				}
			}
			finally
			{
				this.activateTimer.Enabled = retrigger;
			}
		}

		/// <summary>
		/// Moves the form to a new certain position on the desktop. 
		/// </summary>
		/// <param name="pLocation">Screen-Coordinates</param>
		public void SetAutoLocation(Point pLocation)
		{
			// Resets the leading height so the 10-pixel offset is used, then positions the form
			// from the stored anchor.
			this.autoLocationLeadingHeight = 0;
			this.SetAutoLocation();
		}

		///// setzt die Position des Formulars in Abhängigkeit des übergebenen Control. <PreCondition> Control muss visible und mit relativem Koordinaten verankert im Formular.</PreCondition>
		/// <summary>
		/// Moves the Form to a position depending on the source control. <PreCondition> The given control must be visible.</PreCondition> 
		/// </summary>
		/// <param name="pLocationControl"></param>
		public void SetAutoLocation(Control pLocationControl)
		{
			// Stores the control and its height, then takes the control's top-left corner in
			// screen coordinates from its parent as the anchor. A parent at screen (200,300) with
			// a control at Location (20,40) gives (220,340), and with a height of 23 the form's
			// top is 363 if it fits. Without a parent, the anchor stays empty and the cursor is
			// used. The other points computed here are not used for the result.
			if (pLocationControl == null)
			{
				return;
			}

			this.autoLocationControl = pLocationControl;
			this.autoLocationLeadingHeight = pLocationControl.Height;
			Point cLoc = new Point(pLocationControl.Location.X, pLocationControl.Location.Y);

			///// for comparison tests ////////////////////////////////////
			Point cCurr = Cursor.Position;

			Point cControlLocScreenAbsolut = pLocationControl.PointToScreen(cLoc);
			Point cControlLocClientAbsolut = pLocationControl.PointToClient(cLoc);

			Point cFormLocScreenAbsolut = Point.Empty;
			Point cFormLocClientAbsolut = Point.Empty;

			Point cControlLocScreen1 = pLocationControl.PointToClient(pLocationControl.PointToScreen(cLoc));
			Point cControlLocScreen2 = pLocationControl.PointToScreen(pLocationControl.PointToClient(cLoc));
			Point cControlLocClient1 = Point.Empty;
			Point cControlLocClient2 = Point.Empty;

			Point cControlBoundsLocScreen = pLocationControl.RectangleToScreen(pLocationControl.ClientRectangle).Location;
			Point cControlBoundsLocClient = pLocationControl.RectangleToClient(pLocationControl.ClientRectangle).Location;

			Point cParentControlLocScreen1 = Point.Empty;
			Point cParentControlLocScreen2 = Point.Empty;
			Point cParentControlLocClient1 = Point.Empty;
			Point cParentControlLocClient2 = Point.Empty;

			if (pLocationControl.Parent != null)
			{
				cParentControlLocScreen1 = pLocationControl.Parent.PointToClient(pLocationControl.PointToScreen(cLoc));
				cParentControlLocScreen2 = pLocationControl.Parent.PointToScreen(pLocationControl.PointToClient(cLoc));
				cParentControlLocClient1 = pLocationControl.Parent.PointToClient(cLoc);
				cParentControlLocClient2 = pLocationControl.Parent.PointToScreen(cLoc);
			}

			if (pLocationControl.FindForm() != null)
			{
				cFormLocScreenAbsolut = pLocationControl.FindForm().PointToScreen(cLoc);
				cFormLocClientAbsolut = pLocationControl.FindForm().PointToClient(cLoc);
				cControlLocClient1 = pLocationControl.FindForm().PointToClient(pLocationControl.PointToScreen(cLoc));
				cControlLocClient2 = pLocationControl.FindForm().PointToScreen(pLocationControl.PointToClient(cLoc));
				cControlLocClient2 = pLocationControl.FindForm().PointToClient(pLocationControl.Parent.PointToScreen(pLocationControl.Location));
			}
			///// end tests/////////////////////////////////////////////

			this.aktCursor = new Point(cParentControlLocClient2.X, cParentControlLocClient2.Y);

			this.SetAutoLocation();
		}

		public void SetAutoLocation()
		{
			// Leaves the MDI parent and switches to a manual start position so that Location can
			// be set. LocationChanged is detached during the move so FormIG_LocationChanged does
			// not call this method again, and the finally block attaches it again.
			this.MdiParent = null;					//// Damit das Formular bewegt werden kann
			this.WindowState = FormWindowState.Normal;
			this.StartPosition = FormStartPosition.Manual;

			//// Location-Changed darf hier nicht mehr jedesmal ausgelöst werden
			this.LocationChanged -= new EventHandler(this.FormIG_LocationChanged);

			try
			{
				if (this.StartPosition != FormStartPosition.Manual) { return; }

				// By default the form goes to the anchor, 10 pixels lower when no leading height
				// is set. If it would go past the right edge of the primary screen's working area,
				// it is placed left of the anchor. If it would go past the bottom, it is placed
				// above the anchor with a gap of the font size plus 2, and otherwise the leading
				// height is added. Example: working area 1920x1040, anchor (1800,900), form
				// 300x200 with an 8.25pt font: x is 1500, y is 900-200-10 = 690, and x then moves
				// to 1510.
				Rectangle r = System.Windows.Forms.Screen.PrimaryScreen.WorkingArea;
				///// refreshcursor position
				if ((aktCursor.IsEmpty) && (this.Visible))
				{
					aktCursor = System.Windows.Forms.Cursor.Position;
				}

				int aktRight = aktCursor.X + this.Width;
				int aktBottom = aktCursor.Y + this.Height;

				///// Anstossstellen aufgedeckt, durch Tests, auf nur EINEM Screen.
				int diffw = aktRight - r.Right;
				int diffh = aktBottom - r.Bottom;

				int newx = aktCursor.X - Math.Max(0, diffw);
				int newy = aktCursor.Y - Math.Max(0, diffh);

				newx = aktCursor.X;
				newy = aktCursor.Y;
				if (autoLocationLeadingHeight <= 0)
				{
					newy += 10;
				}

				if (diffw > 0)
				{
					newx = Math.Max(0, aktCursor.X - this.Width);
				}
				if (diffh > 0)
				{
					//// get new fontsize for y-recalculation
					int fs = System.Convert.ToInt32(this.Font.SizeInPoints) + 2;
					newy = Math.Max(0, aktCursor.Y - this.Height - fs);
				}
				else
				{
					newy += this.autoLocationLeadingHeight;
				}
				Point p = new Point(newx, newy);

				//keine Control vorhanden, oder Maus steht links unter der zugehörigen Controlgrenze
				if (p.Y < aktCursor.Y && p.Y + this.Height > p.Y)
				{
					p.X = p.X + 10;
				}

				// If the new rectangle would reach over the anchor from above and from the left,
				// the previous location is kept instead.
				if (aktLocation != Point.Empty)
				{
					if (p.Y < this.aktCursor.Y && p.X < this.aktCursor.X)
					{
						if (p.Y + this.Height > this.aktCursor.Y && p.X + this.Width > this.aktCursor.X)
						{
							p = this.aktLocation;
						}
					}
				}
				this.MdiParent = null;					///// Damit das Formular bewegt werden kann
				this.WindowState = FormWindowState.Normal;
				this.Location = p;
				this.aktLocation = p;
			}
			catch {}
			finally
			{
				this.LocationChanged += new EventHandler(this.FormIG_LocationChanged);
			}
		}

		/// <summary>
		/// Any move of the form snaps it back to the computed position while this handler is
		/// attached, and only SetAutoLocation attaches it.
		/// </summary>
		private void FormIG_LocationChanged(object sender, EventArgs e)
		{
			this.SetAutoLocation();
		}
		#endregion
	}
}
