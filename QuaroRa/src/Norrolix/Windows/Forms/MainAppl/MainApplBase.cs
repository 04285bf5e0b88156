/*
 * Hosts the main window of a navigator-and-tabs application. Subclasses register groups, contents
 * and actions in LoadApplications. Each group becomes a panel in the left navigator, and each
 * opened content becomes a tab whose view is split into a top area and a detail area. Load reads
 * the visible-group and start-group settings, restores the saved panel layout, lets the subclass
 * register, opens the always-open groups and then the start group or the first group. Shared state
 * lives in the InfoManager (groups, contents, current view and group) and in the flags loading,
 * groupSet and disableGroupChanged, which stop navigator and tab events from reloading a group
 * while the form itself changes the selection. SetRunning locks and later restores controls during
 * long work, ManageToolStrip moves content tool strips in and out after every group or tab change,
 * and ReloadApplications tears everything down and builds it again.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using Ch.QuaroRa;
using Ch.Norrolix.DBLayer;
using Ch.Norrolix.DBLayer.Updater;
using Ch.Norrolix.Services;
using Ch.Norrolix.Windows.Common;
using Janus.Windows.UI;
using Janus.Windows.UI.Dock;
using Janus.Windows.UI.Tab;

namespace Ch.Norrolix.Windows.Forms.MainAppl
{
	/// <summary>
	/// Implements IMainAppl and IHasStatusStripIG on top of FormIG. The base versions of
	/// LoadApplications and DoSetRunning throw outside the designer, so a working main window is a
	/// subclass that overrides both.
	/// </summary>
	public class MainApplBase : FormIG, IMainAppl, IHasStatusStripIG
	{
        /// <summary>
        /// Holds the last instance constructed outside the designer and is exposed through
        /// PInstance. FormClosed and Dispose set it back to null, so PInstance is null once the
        /// window is gone.
        /// </summary>
        private static MainApplBase instance = null;
        private bool useTabs = true;
		/// <summary>
		/// While true, the navigator group-change handlers return at once. EventsOn(false),
		/// LoadConfig and the tab-selection handler set it, so selection changes made by code do
		/// not start a second group load.
		/// </summary>
		private bool disableGroupChanged = false;
		/// <summary>
		/// True during Load and ReloadApplications. While it is set, LoadGroup(string) returns
		/// early once the current group has a title, and ReloadApplications ignores new calls, so a
		/// reload cannot re-enter itself.
		/// </summary>
		private bool loading = false;
		/// <summary>
		/// Set in the finally block of the group-loading method. Load and ReloadApplications clear
		/// it first, and if nothing set it during registration they open the first registered
		/// group.
		/// </summary>
		private bool groupSet = false;
		private bool hideNavigation = false;
        private bool tabsVisible = true;
        private string startGroup = "";
        /// <summary>
        /// Lower-cased group names from the VisibleGroups setting. Load fills the list once, and
        /// subclasses read it through PVisibleGroupsFromConfig.
        /// </summary>
        private List<string> visibleGroupList = new List<string>();
        /// <summary>
        /// Keys are the tool strip items that were enabled when SetRunning(true) ran. Only these
        /// items are enabled again by SetRunning(false), so items that were already disabled before
        /// a run stay disabled.
        /// </summary>
        private Dictionary<ToolStripItem, bool> saveEnabled = new Dictionary<ToolStripItem, bool>();
        /// <summary>
        /// Controls disabled by SetRunning(true). SetRunning(false) enables each one again and then
        /// empties the list.
        /// </summary>
        private List<Control> runDisableControls = new List<Control>();
		/// <summary>
		/// True only while ShowActions runs. It is static, so all instances share it.
		/// </summary>
		private static bool inShowAction = false;
        /// <summary>
        /// Shared by all instances through the static PSplitMoverVisible property.
        /// </summary>
        private static bool splitMoverVisible = false;
		/// <summary>
		/// Registry of groups, contents and the current view and group. Most methods read PAktView
		/// and PAktGroup from it. Dispose disposes it and sets it to null.
		/// </summary>
		private InfoManager iManager = new InfoManager();
        private UIPanelInnerContainer uipAppl2Action1Container;
        private UIPanelInnerContainer uipAppl1Action1Container;
        private UIPanelInnerContainer uipAppl1Action2Container;
        private UIPanelInnerContainer uipApp2Action2Container;
        private UIPanel uipAppl1Action1;
        private UIPanel uipAppl1Action2;
        private UIPanel uipAppl2Action1;
        private UIPanel uipAppl2Action2;
        private SplitContainerIG spcContent;
        private UIPanelManager uiPanelManager1;
        private UIPanelGroup uipContent;
        private UIPanelInnerContainer uipTopContainer;
        private UIPanelGroup uipNavigator;
        private UIPanel uipTopContent;
        private System.Windows.Forms.TabPage tabPage3;
        private System.Windows.Forms.TabPage tabPage4;
        private System.Windows.Forms.TabPage tabPage5;
        private System.Windows.Forms.TabPage tabPage6;
        private System.Windows.Forms.TabPage tabPage7;
        private System.Windows.Forms.TabPage tabPage8;
        private UITabControlIG uiTabControlIG1;
        private UITabPage uiTabPage1;
        private Janus.Windows.Common.VisualStyleManager visualStyleManager1;
        private UIPanel uiPanel0;
        private UIPanelInnerContainer uiPanel0Container;
        private UIPanel uiPanel1;
        private UIPanelInnerContainer uiPanel1Container;
        private ToolStrip toolStrip1;
        private ToolStripButton toolStripButton1;
        private IContainer components = null;
        private MenuStrip menuStrip1;
        private ToolStripMenuItem dummyToolStripMenuItem;
        private ToolStripContainer toolStripContainer1;
        private ContextMenuStrip cmsNavigator;
        private ToolStripMenuItem tsmiOpenInNewTab;
        private ContextMenuStrip contextMenuStrip1;
        private ToolStripMenuItem tsmiCloseAllTabs;
        private ToolStripMenuItem tsmCloseTab;
        private TitleOrTextExtender titleOrTextExtender1;
        private StatusStripIG statusStripIG1;

		/// <summary>
		/// Outside the designer, sets the updater info and registers this form as the singleton, so
		/// PInstance returns the most recently built instance.
		/// </summary>
		public  MainApplBase()
		{
			this.InitializeComponent();
            if (!DesignModeCheck.PDesignMode)
            {
                RuntimeInfoIG.SetUpdaterInfo(true, true, true);
                instance = this;
            }
        }

        /// <summary>
        /// Stores a start request that Load uses to open a specific group and action. SetStartInfo
        /// can supply one later only while none is set.
        /// </summary>
        public MainApplBase(StartInfo pStartInfo)
            : this()
        {
            startInfo = pStartInfo;
        }

        /// <summary>
        /// Hook called at the end of every SetRunning with the current running flag. Load calls
        /// SetRunning(false), so a subclass that does not override this ends in Load's catch block,
        /// which shows the error and exits the application.
        /// </summary>
        protected virtual void DoSetRunning(bool pIsRunning)
        {
            if (DesignModeCheck.PDesignMode) return;
            throw new NotImplementedException("DoSetRunning not implemented");
        }

        /// <summary>
        /// Subclasses register their groups, contents and actions here through AddGroup, AddContent
        /// and AddAction. LoadApplicationsBase calls it during Load and again after each
        /// ReloadApplications teardown. The base version throws outside the designer.
        /// </summary>
        protected virtual void LoadApplications()
        {
            if (DesignModeCheck.PDesignMode) return;

            throw new NotImplementedException("LoadApplications not implemented");
        }

        private StartInfo startInfo = null;

        /// <summary>
        /// Startup sequence, and its order matters. The layout file is restored and the navigator
        /// emptied before subclasses register. The start group or first group opens before filler
        /// actions are added, and SetRunning(false) runs only after all panels exist. Any exception
        /// is logged as fatal, shown to the user and ends the application. The finally block still
        /// manages the tool strips, applies the navigation state and ends the login progress
        /// display.
        /// </summary>
        private void MainApplBase_Load(object sender, EventArgs e)
        {
            if (DesignModeCheck.PDesignMode)
            {
                // The placeholder strips and navigator panels are removed only when the designed
                // form is MainApplBase itself. A subclass open in the designer keeps them and
                // returns unchanged.
                if (!(GetType() != typeof(MainApplBase)))
                {
                    toolStrip1.Parent.Controls.Remove(toolStrip1);
                    menuStrip1.Parent.Controls.Remove(menuStrip1);
                    this.uipNavigator.Panels.Clear();
                    Console.WriteLine("toolstrip und menustrip removed");
                }
                return;
            }

            groupSet = false;
            loading = true;
            try
            {
                // Admins get three extra shortcuts. Users in the Norrolix network or super admins
                // get three more.
                if (LoginUser.PUserInfo.PIsAdmin)
                {
                    allowShortCut_CtrlShiftA = true;
                    allowShortCut_CtrlShiftH = true;
                    allowShortCut_CtrlShiftL = true;
                }
                // This second set of shortcuts does not need admin rights; being inside the
                // network is enough on its own.
                if (NorrolixDevCheck.PIsInNorrolixNetwork || LoginUser.PUserInfo.PIsSuperAdmin)
                {
                    allowShortCut_CtrlShiftP = true;
                    allowShortCut_CtrlShiftS = true;
                    allowShortCut_CtrlShiftT = true;
                }
                // Commas and semicolons become spaces and empty entries are dropped. For example,
                // a setting of "Orders, Stock;;Admin" yields orders, stock and admin after
                // lower-casing.
                string visible = ConfigurationBase.GetFromConfig(ConfigurationBase.AppKeys.VisibleGroups, MdiParent == null);
                visible = visible.Replace(",", " ").Replace(";", " ");

                string[] visibles = visible.Split(new char[] { ' ' }, StringSplitOptions.RemoveEmptyEntries);
                if (visibles.Length > 0)
                    foreach (string v in visibles)
                        visibleGroupList.Add(v.ToLower());

                // Stored lower-cased for subclasses through PStartGroupFromConfig. The code here
                // never opens this group itself.
                startGroup = ConfigurationBase.GetFromConfig(ConfigurationBase.AppKeys.StartGroup, MdiParent == null).ToLower();

                // The layout is restored first. The navigator is then emptied and the designer's
                // placeholder menu and tool strip are removed, so only groups registered by the
                // subclass appear.
                LoadConfig();
                uipNavigator.Panels.Clear();
                toolStrip1.Parent.Controls.Remove(toolStrip1);
                menuStrip1.Parent.Controls.Remove(menuStrip1);
                // Assigning the same value again reapplies tab and caption visibility. Outside the
                // designer it also disposes the designer's example tab page, leaving an empty tab
                // control for the groups.
                this.PUseTabs = PUseTabs;

                PStatusStripIG.PProgressBarIG.PAppendCount = true;

                this.PMessageProvider.ClearAll();
                // Registration runs here. Resetting each group's action activation afterwards
                // gives every group a clean start before any group is shown.
                LoadApplicationsBase();
                foreach (MainApplInfoGroup group in this.iManager.PGroupInfos)
                    group.ResetActivateActions();

                if (startInfo != null)
                {
                    // startInfo.groupName must name a registered content, because its data
                    // interface is set without a null check. The group's data interface goes onto
                    // that content. The action's data interface goes onto the matched action,
                    // which is activated after its group is shown.
                    MainApplInfoContent info = this.iManager.FindContent(startInfo.groupName);
                    MainApplInfoAction aktionToActivate = null;
                    info.PDataInterface = startInfo.diForGroup;
                    foreach (MainApplInfoGroup group in this.iManager.PGroupInfos)
                    {
                        if (group.PContentInfo.PName.Equals(startInfo.groupName))
                        {
                            foreach (MainApplInfoAction action in group.PActions)
                            {
                                // An action matches by its position number or by its name. The
                                // first match wins, and the search stops at the first group with
                                // that name.
                                if (action.PNr == startInfo.actionPos || action.PName.Equals(startInfo.actionName))
                                {
                                    action.PContentInfo.PDataInterface = startInfo.diForAction;
                                    aktionToActivate = action;
                                    break;
                                }
                            }
                            break;
                        }
                    }
                    // loading is cleared around this call so that LoadGroup(string) does not skip
                    // the start group.
                    this.loading = false;
                    this.LoadGroup(startInfo.groupName, startInfo.diForGroup);
                    this.loading = true;
                    if (aktionToActivate != null)
                        aktionToActivate.Activate(startInfo.diForAction);
                }
                // If there is no start request, or it opened nothing, the first registered group
                // is loaded; the loop exits after one pass.
                if (!this.groupSet)
                {
                    foreach (MainApplInfoGroup group in this.iManager.PGroupInfos)
                    {
                        this.LoadGroup(group.PContentInfo.PName, null);
                        break;
                    }
                }
                // Pads each navigator group with "DummyFiller" actions until its panel holds at
                // least two child controls. A group with no actions gets two fillers, and a group
                // with one action gets one.
                foreach (UIPanelBase panel in this.uipNavigator.Panels)
                {
                    MainApplInfoGroup info = this.GetMainApplInfoGroup(panel);
                    while (info != null && info.PGroupPanel.Controls.Count < 2)
                    {
                        AddAction(-1, "DummyFiller", info).Init("DummyFiller", true, true);
                    }
                }
                // Every group panel takes over the navigator's auto-hide and close button
                // settings, which PShowAutoHideButton and PShowCloseButton control.
                foreach (UIPanelGroup panel in this.uipNavigator.Panels)
                {
                    panel.AutoHideButtonVisible = this.uipNavigator.AutoHideButtonVisible;
                    panel.CloseButtonVisible = this.uipNavigator.CloseButtonVisible;
                }
				if (this.iManager.PAktGroup != null)
					this.iManager.PAktGroup.ActivateActions();
                SetRunning(false);

                // Iterates over a copy because SetChildIndex reorders the collection. Index 99999
                // puts each MenuStrip at the end of the form's controls. WinForms docks controls
                // from the end of the collection first, so the menu takes the outer edge.
                foreach (Control control in new ArrayList(this.Controls))
                {
                    if (control is MenuStrip)
                        this.Controls.SetChildIndex(control, 99999);
                }

                // Removing the handler before adding it keeps exactly one subscription to the
                // static event. Dispose removes it again, so the static event does not keep a
                // disposed form reachable.
                RuntimeInfoIG.DBConnectionChangedEvent -= new EventHandler(RuntimeInfoIG_DBConnectionChangedEvent);
                RuntimeInfoIG.DBConnectionChangedEvent += new EventHandler(RuntimeInfoIG_DBConnectionChangedEvent);
            }
            catch (Exception ex)
            {
                LoggerIG.FatalEx(this, ex);
                MessageBox.Show(ex.Message, "Schwerer Fehler beim Start");
                Application.Exit();
            }
            finally
            {
                ManageToolStrip();
                if (startInfo != null)
                {
                    PNavigationClosed = startInfo.PHideNavigation;
                }
                PNavigationClosed = this.hideNavigation;
                PSplitMoverVisible = splitMoverVisible;
                loading = false;
                LogInIG.StopPerform();
            }
        }

        /// <summary>
        /// When the database connection changes, the login dialog is shown unless a LogInIG form is
        /// already open. The whole application is then rebuilt for the new connection.
        /// </summary>
        private void RuntimeInfoIG_DBConnectionChangedEvent(object sender, EventArgs e)
        {
            bool login = true;
            foreach (Form form in Application.OpenForms)
            {
                if (form is LogInIG)
                    login = false;
            }

            if (login)
                ShowLoginDialog(true, true, true);

            this.ReloadApplications();
        }

        /// <summary>
        /// Returns null outside a live window: before construction, after the form is closed, or
        /// after it is disposed.
        /// </summary>
        protected internal static MainApplBase PInstance
        {
            get
            {
                return instance;
            }
        }

        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public StatusStripIG PStatusStripIG
        {
            get { return this.statusStripIG1; }
        }

        /// <summary>
        /// Maps to the navigator's close button. The getter returns false for any value other than
        /// InheritableBoolean.True, including an inherited default.
        /// </summary>
        [DefaultValue(true)]
        public bool PShowCloseButton
        {
            get
            {
                if (this.uipNavigator.CloseButtonVisible == InheritableBoolean.True)
                    return true;
                else
                    return false;
            }

            set
            {
                if (value)
                    this.uipNavigator.CloseButtonVisible = InheritableBoolean.True;
                else
                    this.uipNavigator.CloseButtonVisible = InheritableBoolean.False;
            }
        }

        /// <summary>
        /// Same mapping as PShowCloseButton, here for the navigator's auto-hide button. Load copies
        /// the value to every group panel.
        /// </summary>
        [DefaultValue(true)]
        public bool PShowAutoHideButton
        {
            get
            {
                if (this.uipNavigator.AutoHideButtonVisible == InheritableBoolean.True)
                    return true;
                else
                    return false;
            }

            set
            {
                if (value)
                    this.uipNavigator.AutoHideButtonVisible = InheritableBoolean.True;
                else
                    this.uipNavigator.AutoHideButtonVisible = InheritableBoolean.False;
            }
        }

        [DefaultValue(true)]
        public bool PShowStatusStrip
        {
            get
            {
                return this.PStatusStripIG.Visible;
            }

            set
            {
                PStatusStripIG.Visible = value;
            }
        }

        /// <summary>
        /// When tabs are used, tab headers show only if PTabsVisible is set; when tabs are off, the
        /// content group's caption shows instead. Outside the designer, every assignment, even of
        /// the unchanged value, disposes the views of all tab pages and clears the tab control, so
        /// all open views are lost.
        /// </summary>
        [DefaultValue(true)]
        public bool PUseTabs
        {
            get { return this.useTabs; }
            set
            {
                this.useTabs = value;
                if (this.useTabs)
                {
                    this.uiTabControlIG1.ShowTabs = this.tabsVisible;
                    this.uipContent.CaptionVisible = InheritableBoolean.False;
                }
                else
                {
                    this.uiTabControlIG1.ShowTabs = false;
                    this.uipContent.CaptionVisible = InheritableBoolean.True;
                }

                if (DesignModeCheck.PDesignMode)
                    return;

                foreach (UITabPage tabPage in this.uiTabControlIG1.TabPages)
                {
                    MainApplView view = InfoManager.GetMainApplView(tabPage);
                    if (view != null)
                        view.Dispose();
                    tabPage.Tag = null;
                    DisposeIG.DisposeControls(tabPage);
                }

                this.uiTabControlIG1.TabPages.Clear();
            }
        }

        /// <summary>
        /// The value is stored and then applied by assigning PUseTabs again, which also discards
        /// all open tab pages.
        /// </summary>
        [DefaultValue(true)]
        public bool PTabsVisible
        {
            get { return this.tabsVisible; }
            set
            {
                this.tabsVisible = value;
                this.PUseTabs = this.PUseTabs;
            }
        }

        /// <summary>
        /// While hideNavigation is set, the getter closes the navigator again. A navigator opened
        /// through the UI therefore reports closed on the next read.
        /// </summary>
        [DefaultValue(false)]
        public bool PNavigationClosed
        {
            get
            {
                if (this.hideNavigation)
                    this.uipNavigator.Closed = true;
                return this.uipNavigator.Closed;
            }
            set
            {
                this.uipNavigator.Closed = value;
                this.hideNavigation = value;
            }
        }

        [DefaultValue(false)]
        public static bool PSplitMoverVisible
        {
            get
            {
                return MainApplBase.splitMoverVisible;
            }

            set
            {
                MainApplBase.splitMoverVisible = value;
            }
        }

		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		private MainApplView PAktView
		{
			get { return this.iManager.PAktView; }
		}

        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public ProgressBarIG PProgressBar
		{ get { return this.statusStripIG1.PProgressBarIG; } }
		
		[Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        protected List<string> PVisibleGroupsFromConfig
        {
            get { return this.visibleGroupList; }
        }

        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        protected string PStartGroupFromConfig
        {
            get { return this.startGroup; }
        }

		#region Laden
		/// <summary>
		/// Calls the subclass registration, then opens each always-open group that has no tab yet.
		/// A tab counts as the group's when its view's top content Id equals the group's content
		/// Id. If any tab was opened, the tab that was current before is selected again, so the new
		/// always-open tabs do not take focus from it.
		/// </summary>
		private void LoadApplicationsBase()
		{
			this.LoadApplications();

			MainApplView curView = this.iManager.PAktView;
            List<MainApplInfoGroup> curInfos = this.iManager.PGroupInfos;
			bool hasOpend = false;
            foreach (MainApplInfoGroup info in curInfos)
            {
                if (info.PAlwaysOpen)
                {
                    bool hasView = false;
                    foreach (UITabPage tabPage in this.uiTabControlIG1.TabPages)
                    {
                        MainApplView view = InfoManager.GetMainApplView(tabPage);
                        if (view != null && info.PContentInfo != null)
                        {
                            if (view.PTopInfo.PId == info.PContentInfo.PId)
                            {
                                hasView = true;
                                break;
                            }
                        }
                    }
                    if (!hasView)
                    {
                        this.LoadGroup(info, null);
                        hasOpend = true;
                    }
                }
            }
            if (hasOpend && curView != null && curView.PTabPage != null)
                curView.PTabPage.Selected = true;
		}

        /// <summary>
        /// Collects the top and detail controls of the current view that implement IStepIsDirty,
        /// giving zero, one or two entries. It needs a current view whose top and detail infos are
        /// both set, because both are dereferenced.
        /// </summary>
        protected List<IStepIsDirty> GetActivIsDirtyControls()
        {
            List<IStepIsDirty> dirtyControls = new List<IStepIsDirty>();
            MainApplInfoContent info = this.PAktView.PTopInfo;
            if (info.PUcMainApplBase != null && info.PUcMainApplBase is IStepIsDirty)
                dirtyControls.Add((IStepIsDirty)info.PUcMainApplBase);
            info = this.PAktView.PDetailInfo;
            if (info.PUcMainApplBase != null && info.PUcMainApplBase is IStepIsDirty)
                dirtyControls.Add((IStepIsDirty)info.PUcMainApplBase);
            return dirtyControls;
        }
		#endregion

		#region Propertys
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public UIPanelInnerContainer PContentContainer
        {
            get { return this.uipTopContainer; }
        }

        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public UIPanelGroup PNavigator
        {
            get { return this.uipNavigator; }
        }

        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public System.Windows.Forms.SplitterPanel PTopContentPanel
        {
            // Both panel properties read the current view, so a group must have been loaded first.
            get { return this.PAktView.PTopContentPanel; }
        }

        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public System.Windows.Forms.SplitterPanel PDetailContentPanel
        {
            get { return this.PAktView.PDetailContentPanel; }
        }

        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public string PAktGroupContentName
        {
            // Needs a current group; there is no null check.
            get { return this.iManager.PAktGroup.PContentInfo.PName; }
        }

        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public string PMainTitle
        {
            get { return this.Text; }
            set { this.Text = value; }
        }
		#endregion

		#region Öffentliche Funktionen
        /// <summary>
        /// Keeps only the first start request; once one is set, later calls are ignored.
        /// </summary>
        public void SetStartInfo(StartInfo pStartInfo)
        {
            if (startInfo == null)
                startInfo = pStartInfo;
        }

        public void HideNavigation()
        {
            this.PNavigationClosed = true;
        }

        public void ShowNavigation()
        {
            this.PNavigationClosed = false;
        }

        /// <summary>
        /// Hook that runs between teardown and rebuild in ReloadApplications. Returning false
        /// leaves the window without groups or tabs.
        /// </summary>
        protected virtual bool ReloadApplication()
        {
            return true;
        }

        /// <summary>
        /// neu laden der Anwendung
        /// </summary>
        public void ReloadApplications()
        {
            // Calls made while loading or reloading are ignored, so a reload started during a
            // reload does not run.
            if (this.loading)
                return;

            DBUpdaterBase.ClearDoneHandler();

            this.SetStatusMsg("");

            // The current group's content is remembered so the finally block can reopen the same
            // group by name after the rebuild.
            MainApplInfoContent lastInfo = null;
            if (this.GetMainApplInfoGroup() != null)
                lastInfo = this.GetMainApplInfoGroup().PContentInfo;

            // Events are detached and loading is set before teardown, so removing panels and tabs
            // does not start group loads on half-disposed state.
            this.loading = true;
            this.groupSet = false;
            this.EventsOn(false);
            Cursor.Current = Cursors.WaitCursor;
            try
            {
                CacheClearerBase.ClearAll();
                //löschen der Panels und ihrer Inhalte in der Navigator
                foreach (UIPanelBase panelBase in this.uipNavigator.Panels)
                {
                    // The action panels of a group panel are disposed before the group panel
                    // itself.
                    if (panelBase is UIPanelGroup)
                    {
                        UIPanelGroup panelGroup = (UIPanelGroup)panelBase;
                        foreach (UIPanel panel in panelGroup.Panels)
                        {
                            DisposeUIPanel(panel);
                        }
                    }
                    DisposeUIPanel(panelBase);
                }
                this.uipNavigator.Panels.Clear();
                //löschen der TabPages und ihrer Inhalte
                foreach (UITabPage tabPage in new ArrayList(this.uiTabControlIG1.TabPages))
                {
                    MainApplView view = InfoManager.GetMainApplView(tabPage);
                    if (view != null)
                        view.Dispose();
                    DisposeIG.DisposeControls(tabPage);
                }
                // Removing the handler up to three times clears duplicate subscriptions. The tab
                // pages are then cleared without selection callbacks, and the finally block
                // attaches exactly one handler again.
                this.uiTabControlIG1.SelectedTabChanged -= new TabEventHandler(this.uiTabControlIG1_SelectedTabChanged);
                this.uiTabControlIG1.SelectedTabChanged -= new TabEventHandler(this.uiTabControlIG1_SelectedTabChanged);
                this.uiTabControlIG1.SelectedTabChanged -= new TabEventHandler(this.uiTabControlIG1_SelectedTabChanged);
                try
                {
                    this.uiTabControlIG1.TabPages.Clear();
                }
                finally
                {
                    this.uiTabControlIG1.SelectedTabChanged += new TabEventHandler(this.uiTabControlIG1_SelectedTabChanged);
                }
                this.iManager.Clear();
                //löschen der ToolStrip

                    this.toolStripContainer1.TopToolStripPanel.Controls.Clear();
                    // All four tool strip panels are emptied. Content controls add their strips
                    // back when ManageToolStrip runs.
                    this.toolStripContainer1.LeftToolStripPanel.Controls.Clear();
                    this.toolStripContainer1.RightToolStripPanel.Controls.Clear();
                    this.toolStripContainer1.BottomToolStripPanel.Controls.Clear();

                // A subclass can stop the rebuild by returning false. The finally block still
                // re-enables events, clears loading and tries to reopen the last group.
                if (!ReloadApplication())
                    return;

                LoadApplicationsBase();

                this.loading = true;
                // As in Load, the first registered group is opened when registration set none.
                if (!this.groupSet)
                {
                    foreach (MainApplInfoGroup group in this.iManager.PGroupInfos)
                    {
                        this.LoadGroup(group.PContentInfo.PName, null);
                        break;
                    }
                }
                if (this.iManager.PAktGroup != null)
                    this.iManager.PAktGroup.ActivateActions();
            }
            finally
            {
                // Errors while reopening the last group are swallowed; if its name is no longer
                // registered, LoadGroup just returns false. The wait cursor and the login progress
                // are reset in every case.
                try
                {
                    EventsOn(true);
                    this.ManageToolStrip();
                    this.loading = false;
                    try
                    {
                        if (lastInfo != null)
                            LoadGroup(lastInfo.PName, null);
                    }
                    catch { }
                    this.Visible = true;
                }
                catch { }

                LogInIG.StopPerform();
                Cursor.Current = Cursors.Default;
            }
        }

        /// <summary>
        /// Disposes the navigation info stored in the panel's Tag, then every control inside the
        /// panel. The panel object itself is not disposed here.
        /// </summary>
        private void DisposeUIPanel(UIPanelBase pPanel)
        {
            MainApplInfoNavi infoNavi = GetMainApplInfoNavi(pPanel);
            if (infoNavi != null)
                infoNavi.Dispose();
            foreach (Control control in pPanel.Controls)
            {
                DisposeIG.DisposeControls(control);
            }
        }

        /// <summary>
        /// Setzt das MainView in den Arbeitsmodus
        /// es werden aktionen im Navigator verhindert.
        /// Der gesamte Dialog wird nach und nach gesperrt.
        /// Auch der Status kann gleichzeitig gesetzt werden
        /// </summary>
		public void SetRunning(bool pRun)
		{
			this.SetRunning(pRun, null);
		}

        /// <summary>
        /// Setzt das MainView in den Arbeitsmodus
        /// es werden aktionen im Navigator verhindert.
        /// Der gesamte Dialog wird nach und nach gesperrt.
        /// Auch der Status kann gleichzeitig gesetzt werden
        /// </summary>
		public void SetRunning(bool pRun, string pMessage)
		{
            this.SetRunning(pRun, pMessage, null);
        }

        /// <summary>
        /// Setzt das MainView in den Arbeitsmodus
        /// es werden aktionen im Navigator verhindert.
        /// Der gesamte Dialog wird nach und nach gesperrt.
        /// Control können explizit vom Sperren ausgenommen werden.
        /// Auch der Status kann gleichzeitig gesetzt werden
        /// </summary>
        public void SetRunning(bool pRun, string pMessage, params Control[] pExclude)
        {
            // The base call sets PIsRunning first. When starting, excluded controls are expanded
            // to include all their descendants. Enabled tool strip items are recorded, skipping
            // status strips and excluded strips. The navigator's children and the enabled user
            // controls in the content area are listed, and then everything recorded is disabled.
            // When stopping, the recorded controls and items are enabled again and both records
            // are emptied.
            base.SetRunning(pRun);
            if (pRun)
            {
                List<Control> exclude = new List<Control>();
                if (pExclude != null)
                    exclude = new List<Control>(pExclude);
                foreach (Control control in new List<Control>(exclude))
                {
                    exclude.AddRange(CommonHelper.GetAllControls(control, false));
                }
                foreach (Control control in CommonHelper.GetAllControls(this, false))
                {
                    if (control is MenuStrip)
                        ((MenuStrip)control).Enabled = !pRun;

                    if (control is ToolStrip && !(control is StatusStrip) && !exclude.Contains(control))
                        foreach (ToolStripItem tsItem in ((ToolStrip)control).Items)
                            if (pRun && tsItem.Enabled)
                                saveEnabled[tsItem] = tsItem.Enabled;
                }

                // Navigator children are recorded without checking Enabled, so SetRunning(false)
                // enables all of them.
                foreach (Control control in this.uipNavigator.Controls)
                    this.runDisableControls.Add(control);

                foreach (Control control in CommonHelper.GetAllControls(this.uipContent, false))
                {
                    if (!pRun)
                        continue;
                    // Only UserControls are recorded. Strips, excluded controls and
                    // MainApplContent hosts are skipped, and controls that are already disabled
                    // are not recorded, so they stay disabled after the run.
                    if (control is UserControl && !(control is ToolStrip) && !(control is MenuStrip) && !(control is StatusStrip) && !exclude.Contains(control) && !(control is MainApplContent))
                        if (control.Enabled)
                            this.runDisableControls.Add(control);
                }
            }
            // Two SetRunning(true) calls in a row add to the same records, and a single
            // SetRunning(false) restores all of them.
            if (pRun)
            {
                foreach (ToolStripItem tsItem in this.saveEnabled.Keys)
                    tsItem.Enabled = false;
                foreach (Control control in this.runDisableControls)
                    control.Enabled = false;
            }
            else
            {
                foreach (Control control in this.runDisableControls)
                    control.Enabled = true;
                foreach (ToolStripItem tsItem in this.saveEnabled.Keys)
                    tsItem.Enabled = true;
                this.runDisableControls.Clear();
                this.saveEnabled.Clear();
            }
            // The subclass hook receives PIsRunning as the base call left it, not pRun directly.
            this.DoSetRunning(this.PIsRunning);

            // Recomputes separator visibility on every menu strip and tool strip after the items
            // changed state.
            foreach (Control control in CommonHelper.GetAllControls(this, false))
            {
                if (control is MenuStrip)
                    ControlHelperIG.SetSeparatorVisibility((MenuStrip)control);
                if (control is ToolStrip)
                    ControlHelperIG.SetSeparatorVisibility((ToolStrip)control);
            }

            // A null message leaves the status text unchanged, because SetStatusMsg ignores null.
            this.SetStatusMsg(pMessage);
            // Stopping also ends the progress display. The status strip is enabled again in both
            // cases, so messages and progress stay visible.
            if (pRun)
                Cursor.Current = Cursors.WaitCursor;
            else
            {
                this.EndPerformStep();
                Cursor.Current = Cursors.Default;
            }
            this.PStatusStripIG.Enabled = true;
        }

        /// <summary>
        /// Setzt die Statusmledung
        /// </summary>
		public void SetStatusMsg(string pMessage)
		{
			SetStatusMsg(null, pMessage, false);
		}

        /// <summary>
        /// Setzt die Statusmledung mit einem Image
        /// </summary>
        public void SetStatusMsg(Image pImage, string pMessage)
        {
            SetStatusMsg(pImage, pMessage, false);
        }

        /// <summary>
        /// Setzt die Statusmledung und schreibt ggf. die Meldung in das Logfile
        /// </summary>
        public void SetStatusMsg(string pMessage, bool pWriteToLog)
        {
            SetStatusMsg(null, pMessage, pWriteToLog);
        }

        /// <summary>
        /// Setzt die Statusmledung mit einem Image und schreibt ggf. die Meldung in das Logfile
        /// </summary>
        public void SetStatusMsg(Image pImage, string pMessage, bool pWriteToLog)
        {
            // A null message is ignored entirely, while an empty string clears the status text.
            // The finally block pumps the message queue so the status strip repaints even while
            // the caller keeps the UI thread busy; this also lets queued user input run.
            if (pMessage == null)
                return;
            try
            {
                if (pWriteToLog)
                    LoggerIG.Info(this, pMessage, LoggerIG.Priority.INFO);
                SetStatusStrip(pImage, pMessage, -1, "", -1, "");
            }
            finally
            {
                Application.DoEvents();
            }
        }

        /// <summary>
        /// fügt Toolstrip zur Anwendung hinzu
        /// </summary>
        public void RegisterToolStrip(ToolStripIG pToolStrip)
        {
            // Alias for AddToolStrip.
            this.AddToolStrip(pToolStrip);
        }

		/// <summary>
		/// fügt Toolstrip zur Anwendung hinzu
		/// </summary>
		public void AddToolStrip(ToolStripIG pToolStrip)
		{
			// Null strips are ignored, and any exception during placement is swallowed.
			if (pToolStrip == null)
				return;
			try
			{
				// Returns when the strip already sits in the top, bottom or left panel of the
				// container. A strip held anywhere else, the right panel included, is detached and
				// placed again.
				if (pToolStrip.Parent != null &&
					(!(pToolStrip.Parent != this.toolStripContainer1.TopToolStripPanel &&
					pToolStrip.Parent != this.toolStripContainer1.BottomToolStripPanel &&
					pToolStrip.Parent != this.toolStripContainer1.LeftToolStripPanel) ||
					pToolStrip.Parent == this.toolStripContainer1.LeftToolStripPanel))
					return;
				if (pToolStrip.Parent != null && pToolStrip.Parent.Controls.Contains(pToolStrip))
					pToolStrip.Parent.Controls.Remove(pToolStrip);

				// Panels are tried in the order top, bottom, left. The first pass takes the first
				// panel that already holds strips; the second pass takes the first visible panel.
				// If no panel qualifies, the strip stays detached.
				List<ToolStripPanel> panels = new List<ToolStripPanel>();
				panels.Add(toolStripContainer1.TopToolStripPanel);
				panels.Add(toolStripContainer1.BottomToolStripPanel);
				panels.Add(toolStripContainer1.LeftToolStripPanel);
				panels.Add(toolStripContainer1.LeftToolStripPanel);
				// first search for first panel already holding toolstrips
				foreach (ToolStripPanel panel in panels)
					if (AddToolStip(panel, pToolStrip, true))
						return;

				// second set the toolstip to first visible panel
				foreach (ToolStripPanel panel in panels)
					if (AddToolStip(panel, pToolStrip, false))
						return;
			}
			catch { }
		}

		/// <summary>
		/// fügt Toolstrip zur Anwendung hinzu
		/// </summary>
		private bool AddToolStip(ToolStripPanel pPanel, ToolStrip pToolStrip, bool pCheckCount)
		{
			// With pCheckCount set, a panel qualifies only if it already contains controls;
			// otherwise it qualifies only if it is visible. Returns whether the strip was added.
			bool done = false;
			if (pCheckCount)
			{
				if (pPanel.Controls.Count > 0)
					done = true;
			}
			else if (pPanel.Visible)
				done = true;
			if (done)
			{
				// Nach freier Position suchen
				Point location = pToolStrip.Location;
				// Makes one pass in collection order. A control on the same row whose right edge
				// is at or past the strip's X pushes the strip to that edge. For example, a strip
				// at (0,0) and a 120-wide control at (0,0) move the strip to (120,0). A second
				// control at (120,0), 80 wide, then moves it to (200,0). Existing strips also have
				// their separators recomputed.
				foreach (Control control in pPanel.Controls)
				{
					if (location.Y == control.Location.Y && location.X <= control.Location.X + control.Width)
						location = new Point(control.Location.X + control.Width, control.Location.Y);
					if (control is ToolStrip)
						CommonHelper.SetSeparatorVisibility((ToolStrip)control);
				}
				pToolStrip.Location = location;
				pPanel.Controls.Add(pToolStrip);
				CommonHelper.SetSeparatorVisibility(pToolStrip);
			}
			return done;
		}

        /// <summary>
        /// Entfernt Toolstrip von der Anwendung
        /// </summary>
        public void RemoveToolStrip(ToolStripIG pToolStrip)
        {
            // Removes the strip from whichever of the four panels holds it. Null is ignored and
            // errors are swallowed.
            if (pToolStrip == null)
                return;
            try
            {
                if (this.toolStripContainer1.TopToolStripPanel.Controls.Contains(pToolStrip))
                    this.toolStripContainer1.TopToolStripPanel.Controls.Remove(pToolStrip);
                if (this.toolStripContainer1.RightToolStripPanel.Controls.Contains(pToolStrip))
                    this.toolStripContainer1.RightToolStripPanel.Controls.Remove(pToolStrip);
                if (this.toolStripContainer1.BottomToolStripPanel.Controls.Contains(pToolStrip))
                    this.toolStripContainer1.BottomToolStripPanel.Controls.Remove(pToolStrip);
                if (this.toolStripContainer1.LeftToolStripPanel.Controls.Contains(pToolStrip))
                    this.toolStripContainer1.LeftToolStripPanel.Controls.Remove(pToolStrip);
            }
            catch { }
        }

        /// <summary>
        /// Stopt alle Aktivitäten im Maindialog
        /// </summary>
        public void StopRunning()
        {
            // Only signals the stop: it clears PIsRunning and sets the progress bar's abort flag.
            // Loops such as BeispielLoop stop when they next check PIsRunning.
            this.PIsRunning = false;
            this.PProgressBar.PAbort = true;
        }

        /// <summary>
        /// Gruppe laden
        /// </summary>
        public bool LoadGroup(string pContentName, DataInterface pDataInterface)
        {
            // While loading, the call is skipped and reported as success once the current group
            // has a title.
            if (this.loading &&
                StringHandler.IsFilled(this.iManager.PAktGroup.PTitle))
                return true;

            // Names are compared with case-sensitive Equals against each group's content name. The
            // group's navigator panel is selected with events detached, both before and after
            // loading. Success means that panel is selected at the end, and an unknown name
            // returns false.
            foreach (MainApplInfoGroup info in this.iManager.PGroupInfos)
            {
                if (info.PContentInfo.PName.Equals(pContentName))
                {
                    this.EventsOn(false);
                    try
                    {
                        if (this.uipNavigator.SelectedPanel != info.PGroupPanel)
                            this.uipNavigator.SelectPanel(info.PGroupPanel, true);
                    }
                    finally
                    {
                        this.EventsOn(true);
                    }
                    this.LoadGroup(info, info.PContentInfo, pDataInterface);
                    this.EventsOn(false);
                    try
                    {
                        if (this.uipNavigator.SelectedPanel != info.PGroupPanel)
                            this.uipNavigator.SelectPanel(info.PGroupPanel, true);
                    }
                    finally
                    {
                        this.EventsOn(true);
                    }
                    if (this.uipNavigator.SelectedPanel == info.PGroupPanel)
                        return true;
                }
            }
            return false;
        }

        /// <summary>
        /// A missing data interface is replaced by an empty one. The current view must pass
        /// ValidateTop first; otherwise nothing changes and false is returned.
        /// </summary>
        private bool LoadGroup(MainApplInfoGroup pGroup, MainApplInfoContent pInfo, DataInterface pDataInterface)
        {
            if (pDataInterface == null)
                pDataInterface = new DataInterface();
            MainApplView view = InfoManager.GetAktView(this.uiTabControlIG1);
            if (!view.ValidateTop())
                return false;
            // When tabs are shown, hidden pages that have no view or hold a multi-tab view are
            // disposed and removed. Hidden pages of single-tab groups are kept for reuse.
            if (this.uiTabControlIG1.ShowTabs)
            {
                foreach (UITabPage tabPage in this.uiTabControlIG1.TabPagesHidden)
                {
                    view = InfoManager.GetMainApplView(tabPage);
                    if (view == null || view.PTopInfo.PMultiTabMode)
                    {
                        if (view != null)
                            view.Dispose();
                        tabPage.Tag = null;
                        this.uiTabControlIG1.TabPages.Remove(tabPage);
                    }
                }
            }
            try
            {
                // Single-tab contents reuse the group's existing tab. A hidden tab is moved to the
                // front and shown, and a detached split control is put back. The top control is
                // loaded again if it is off the form or in another panel; otherwise it is only
                // refreshed with the new data interface.
                if (pInfo.PMultiTabMode == false)
                {
                    foreach (UITabPage tabPage in this.uiTabControlIG1.TabPages)
                    {
                        view = InfoManager.GetMainApplView(tabPage);
                        // Every tab page in this loop must carry a view, because the view is
                        // dereferenced without a null check.
                        if (view.PGroupId == pGroup.PId)
                        {
                            Control control = view.PSplitControl;
                            if (tabPage.TabVisible == false)
                            {
                                this.uiTabControlIG1.TabPages.Remove(tabPage);
                                this.uiTabControlIG1.TabPages.Insert(0, tabPage);
                            }
                            if (view.PSplitControl.FindForm() == null)
                                tabPage.Controls.Add(view.PSplitControl);
                            this.iManager.PAktView = view;
                            this.iManager.PAktGroup = pGroup;
                            this.iManager.PAktGroup.PContentInfo.PDataInterface = pDataInterface;
                            if (view.PTopInfo.PControl.FindForm() == null || view.PTopInfo.PControl.Parent != view.PTopContentPanel)
                                view.LoadTop();
                            else
                                view.RefreshDataTop(pDataInterface);
                            tabPage.TabVisible = true;
                            this.uiTabControlIG1.SelectedTab = tabPage;
                            SetTitles(tabPage, this.uipContent, view);
                            return true;
                        }
                    }
                }
                // Otherwise a new tab is built around pInfo.Clone(), with a view keyed by the
                // group's Id, and that view becomes current.
                MainApplInfoContent tabInfo = pInfo.Clone();
                UITabPageIG newTabPage = new UITabPageIG();
                view = new MainApplView(pGroup.PId);
                view.PTopInfo = tabInfo;
                newTabPage.Tag = view;
                this.iManager.PAktView = view;
                // New tabs go to index 0. Always-open groups are inserted at their position among
                // the registered groups, at most at the end of the tab list. For example, the third
                // registered group goes to index 2, so these tabs keep the order in which the
                // groups were registered.
                int index = 0;
                // The group's position among registered groups is capped by the current tab count.
                // For example, with two tabs open, the fifth registered group goes to index 2.
                if (pGroup.PAlwaysOpen)
                    index = Math.Min(this.iManager.PGroupInfos.IndexOf(pGroup), this.uiTabControlIG1.TabPages.Count);
                this.uiTabControlIG1.TabPages.Insert(index, newTabPage);
                newTabPage.Controls.Add(view.PSplitControl);
                this.uiTabControlIG1.SelectedTab = newTabPage;
                this.iManager.PAktGroup = pGroup;
                this.iManager.PAktGroup.PContentInfo.PDataInterface = pDataInterface;
                SetTitles(newTabPage, this.uipContent, view);
                // Validation already ran at the start of the method, so the top is loaded without
                // a second check.
                return this.LoadTop(tabInfo, pDataInterface, false);
            }
            finally
            {
                // Runs on every path, including the early returns. It updates the close-button
                // rules and marks groupSet, so Load and ReloadApplications do not also open the
                // first group. It then activates the group's actions and redistributes the tool
                // strips.
                this.ManageMainView(this);
                this.groupSet = true;
				if (this.iManager.PAktGroup != null)
					this.iManager.PAktGroup.ActivateActions();
                this.ManageToolStrip();
            }
        }

        /// <summary>
        /// öffnet die zuletzt im Maindialog geöffnete
        /// Ansicht der aktuell ausgewählten Gruppe im Navigator
        /// unter berücksichtigung von ggf. darunter
        /// angeordneten Aktionen
        /// </summary>
        public bool LoadTop(DataInterface pDataInterface)
        {
            // Opens the group selected in the navigator after clearing its remembered content.
            MainApplInfoGroup info = this.GetMainApplInfoGroup(this.uipNavigator.SelectedPanel);
            info.PLastContent = null;
            return this.LoadGroup(info, pDataInterface);
        }

        /// <summary>
        /// lädt eine bestimmte Content im oberen Bereich
        /// </summary>
        public bool LoadTop(string pName, DataInterface pDataInterface)
        {
            // An unknown name counts as success and loads nothing.
            if (this.iManager.FindContent(pName) != null)
                return this.LoadTop(this.iManager.FindContent(pName), pDataInterface, true);
            return true;
        }

        /// <summary>
        /// setzt ein betreibiges Control in die Top-Ansicht
        /// </summary>
        public bool LoadTop(Control pControl, DataInterface pDataInterface)
        {
            // Replaces the current view's top control and reloads it without a data interface.
            // Returns false when no view is current.
            if (this.PAktView != null)
            {
                this.PAktView.PTopInfo.PControl = pControl;
                this.PAktView.LoadTop(null);
                return true;
            }
            return false;
        }

        /// <summary>
        /// A null group counts as success; otherwise the group's last content is loaded.
        /// </summary>
        private bool LoadGroup(MainApplInfoGroup pGroup, DataInterface pDataInterface)
        {
            if (pGroup != null)
                return this.LoadGroup(pGroup, pGroup.PLastContent, pDataInterface);
            return true;
        }

		/// <summary>
		/// lädt die übergebene Content in die aktuelle Ansicht im oberen Bereich
		/// </summary>
        private bool LoadTop(MainApplInfoContent pInfo, DataInterface pDataInterface, bool pValidate)
        {
            // Works on the selected tab's view. A null content only refreshes the titles. The
            // detail pane is collapsed first and handed to LoadSplitterPos in the finally block
            // together with the top and detail controls. When the content Id differs, the old top
            // is unloaded and replaced by a clone. Exceptions are logged and shown in the status
            // bar, and the method still returns true, so only a failed validation returns false.
            MainApplView view = InfoManager.GetAktView(this.uiTabControlIG1);
            if (pValidate && !view.ValidateTop())
                return false;
            if (pInfo == null)
            {
                SetTitles(view);
                return true;
            }

            if (pDataInterface == null)
                pDataInterface = new DataInterface();
			try
			{
                //ausblenden wenn bereits belegt
                if (this.iManager.PAktView != null)
                    this.iManager.PAktView.PSplitControl.PSplitter.Panel2Collapsed = true;

                PrepareDataInterface(pDataInterface);
                SetTitles(view);
                
                // PRefresh is forced on for every top load.
                pDataInterface.PRefresh = true;
                Cursor.Current = Cursors.WaitCursor;
                if (view.PTopInfo.PId != pInfo.PId)
                {
                    view.Unload();
                    view.PTopInfo = pInfo.Clone();
                }
                this.iManager.PAktView = view;
                SetTitles(view);
                // The split control is attached only if the tab page is still empty.
                if (!(view.PTabPage.Controls.Count > 0))
                    view.PTabPage.Controls.Add(view.PSplitControl);
                view.LoadTop(pDataInterface);
                this.ManageMainView(this);

                // Remembers this content as the selected group's last content, which the
                // group-loading overloads use when the group is reopened.
                MainApplInfoGroup iGroup = this.GetMainApplInfoGroup();
                iGroup.PLastContent = pInfo;
            }
            catch (Exception ex)
            {
                LoggerIG.FatalEx(this, ex);
                SetStatusMsg(ex.Message);
            }
            finally
            {
                this.ManageToolStrip();

                //einblenden wenn belegt
                this.iManager.PAktView.PSplitControl.PSplitter.LoadSplitterPos(this.PTopControl, this.PDetailControl);
            }
            return true;
        }

        /// <summary>
        /// lädt eine bestimmte Content im Detailbereich
        /// </summary>
        public bool LoadDetail(string pName, DataInterface pDataInterface)
        {
            if (this.iManager.FindContent(pName) != null)
                return this.LoadDetail(this.iManager.FindContent(pName), pDataInterface);
            return true;
        }

        /// <summary>
        /// Laed die Detailansicht
        /// </summary>
        private bool LoadDetail(MainApplInfoContent pInfo, DataInterface pDataInterface)
        {
            // A null content is a no-op. Otherwise the method returns the view's result, or true
            // after a logged exception. The splitter position is restored in every case.
            if (pInfo == null)
                return true;

            try
            {
                PrepareDataInterface(pDataInterface);
                return this.iManager.PAktView.LoadDetail(pInfo, pDataInterface);
            }
            catch (Exception ex)
            {
                LoggerIG.FatalEx(this, ex);
                SetStatusMsg(ex.Message);
            }
            finally
            {
                this.ManageToolStrip();

                //einblenden wenn belegt
                this.iManager.PAktView.PSplitControl.PSplitter.LoadSplitterPos(this.PTopControl, this.PDetailControl);
            }

            return true;
        }

        public bool LoadDetail(Control pControl)
        {
            if (this.iManager.PAktView != null)
                return this.iManager.PAktView.LoadDetail(pControl);
            return true;
        }

        /// <summary>
        /// blendet die Detailanzeige aus
        /// </summary>
        public void HideDetail()
        {
            if (this.iManager.PAktView != null)
                this.iManager.PAktView.PSplitControl.PSplitter.Panel2Collapsed = true;
        }

        /// <summary>
        /// zeigt die Detailanzeige an
        /// </summary>
        public void ShowDetail()
        {
            if (this.iManager.PAktView != null)
                this.iManager.PAktView.PSplitControl.PSplitter.Panel2Collapsed = false;
        }

        /// <summary>
        /// Sets the current view directly, without touching tabs, titles or tool strips.
        /// </summary>
        public void SetAktView(MainApplView pView)
        {
            this.iManager.PAktView = pView;
        }

        /// <summary>
        /// passt die Ansicht im Maindialog an.
        /// z.B. ob aktuell die ausgewählte
        /// Ansicht geschlosse werden dar
        /// </summary>
        public void ManageMainView(object pSender)
        {
            this.ManageMainView(pSender, false);
        }

        /// <summary>
        /// passt die Ansicht im Maindialog an.
        /// z.B. ob aktuell die ausgewählte
        /// Ansicht geschlosse werden dar.
        /// Wenn checkEmptyTab = wahr bereinigt die Viewauswahl, wenn keine Steuerlemente
        /// im oberen Bereich gefüllt sind
        /// </summary>
        public void ManageMainView(object pSender, bool pCheckEmptyTab)
        {
            // Needs a current group. Close buttons follow that group: shown when the group allows
            // page closing, and hidden when the group allows closing only while empty and the view
            // has a loaded control. They are also hidden for always-open groups and whenever fewer
            // than two tabs are visible. For example, a closable group with one visible tab shows
            // no close button.
            foreach (MainApplInfoGroup group in this.iManager.PGroupInfos)
            {
                if (group.PGroupPanel == this.iManager.PAktGroup.PGroupPanel)
                {
                    this.iManager.PAktGroup = group;
                    this.uiTabControlIG1.ShowCloseButton = group.PAllowPageClose;
                    if (group.PAllowPageCloseOnlyIfEmpty && this.PAktView.PHasLoadedApplControl)
                        this.uiTabControlIG1.ShowCloseButton = false;
                    if (group.PAlwaysOpen)
                        this.uiTabControlIG1.ShowCloseButton = false;
                    break;
                }
            }
            if (!(this.uiTabControlIG1.TabPageCountVisible > 1))
                this.uiTabControlIG1.ShowCloseButton = false;
            if (pCheckEmptyTab)
            {
                //wenn bei allen steuerementen der top-ansicht
                //keine Controls geladen sind
                //wählt er das erste tab aus der tabpageliste aus bei dem
                //ein Control geloaden ist
                if (!this.PAktView.PHasLoadedApplControl)
                {
                    foreach (UITabPageIG tabPage in this.uiTabControlIG1.TabPagesVisible)
                    {
                        if (tabPage.Tag != null && tabPage.Tag is MainApplView)
                        {
                            MainApplView view = (MainApplView)tabPage.Tag;
                            if (view.PHasLoadedApplControl)
                            {
                                this.uiTabControlIG1.SelectedTab = tabPage;
                                break;
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// bereitet das DataInterface auf
        /// und füllt sein Informationen mit den Bestandteilen
        /// dieser Anwendung
        /// </summary>
        private void PrepareDataInterface(DataInterface pDataInterface)
        {
            // Null is ignored. Otherwise the form's message provider and progress bar are
            // attached, so loaded controls report through this window.
            if (pDataInterface == null)
                return;

            pDataInterface.PMessageProvider = this.PMessageProvider;
            pDataInterface.PProgressBar = this.PProgressBar;
        }

        /// <summary>
        /// Setzt den Fortschrittsbalken einen Schritt vor
        /// und zeigt zusätzlich den Text im Statusbalken an
        /// </summary>
        public void PerformStep(string pText)
        {
            this.PProgressBar.PerformStep(pText);
        }

        /// <summary>
        /// initialisiert den Fortschrittsbalken
        /// </summary>
        public void InitProgressBar(int pMaximum)
        {
            // Calls the two-argument overload with pCalculate set to true.
            this.InitProgressBar(pMaximum, true);
        }

        /// <summary>
        /// Setzt den Fortschrittsbalken komplete auf 0,
        /// damit er nicht mehr sichtbar ist.
        /// ausserdem wird der Text für die Statuszeile gelöscht
        /// </summary>
        public void EndPerformStep()
        {
            this.PStatusStripIG.EndPerformStep();
        }

        /// <summary>
        /// initialisiert den Fortschrittsbalken,
        /// besteht noch keine Status-zeile wird sie erstellt
        /// </summary>
        public void InitProgressBar(int pMaximum, bool pCalculate)
        {
            this.PStatusStripIG.InitProgressBar(pMaximum, pCalculate);
        }

        /// <summary>
        /// Leert die Statusbar
        /// </summary>
        public void ClearStatusStrip()
        {            
            // Empties all status fields, then calls the overridable StatusStripCleared hook. It
            // runs on every navigator group change and every tab switch.
            this.SetStatusStrip(null, "", "", "", "", "");
            this.StatusStripCleared();
        }

        protected virtual void StatusStripCleared()
        {
        }

        /// <summary>
        /// Setzt den Zustand der Statusbar
        /// </summary>
        public void SetStatusStrip(Image pImage, string pMessage, UserInfo pCUser, DateTime pCDate, UserInfo pMUser, DateTime pMDate)
        {
            this.PStatusStripIG.SetStatusStrip(pImage, pMessage, pCUser, pCDate, pMUser, pMDate);
        }

        /// <summary>
        /// Setzt den Zustand der Statusbar
        /// </summary>
        public void SetStatusStrip(Image pImage, string pMessage, int pCUserLogin, string pCDate, int pMUserLogin, string pMDate)
        {
            this.PStatusStripIG.SetStatusStrip(pImage, pMessage, pCUserLogin, pCDate, pMUserLogin, pMDate);
        }

        /// <summary>
        /// Setzt den Zustand der Statusbar
        /// </summary>
        public void SetStatusStrip(Image pImage, string pMessage, string pCUserLogin, string pCDate, string pMUserLogin, string pMDate)
        {
            PStatusStripIG.SetStatusStrip(pImage, pMessage, pCUserLogin, pCDate, pMUserLogin, pMDate);
        }

        /// <summary>
        /// Setzt den ToolTipText des TabControl in dem der übergebene Parameter liegt.
        /// So kann das aktuell selektierte Tab mit einem anderen Tooltiptext
        /// versehen werden.
        /// </summary>
        /// <param name="pSender">Control, anhand dessen das dazugehörige
        /// Tab im TabControlAV gestellt wird</param>
        /// <param name="pToolTipText">der neue Tooltiptext für das gefundene Tab</param>
        public void SetTabToolTip(Control pSender, string pToolTipText)
        {
            if (pSender == null)
                return;
            // Walks from the sender up through its parents and sets the tooltip of the first
            // UITabPage it finds. If none is found, nothing changes.
            foreach (Control control in CommonHelper.GetAllParentControls(pSender, true))
            {
                if (control is UITabPage)
                {
                    ((UITabPage)control).ToolTipText = pToolTipText;
                    break;
                }
            }
        }

        /// <summary>
        /// Setzt den Titel in dem Panel,
        /// welches sich im oberen Bereich ohne TabControl befindet
        /// Die Tools dazu sind z.B. erst im Panel aber auch etwas höher positioniert
        /// </summary>
        public void SetTopTitle(string pTitle)
        {
            // Writes the title to the content caption and to the current view's top info, so later
            // SetTitles calls keep it.
            this.uipContent.Text = pTitle;
            this.iManager.PAktView.PTopInfo.PTitle = pTitle;
        }

        /// <summary>
        /// Setzt den Titel in dem Panel,
        /// welches sich im oberen Bereich ohne TabControl befindet
        /// Die Tools dazu sind z.B. erst im Panel aber auch etwas höher positioniert
        /// </summary>
        public void SetTopTitle(string pConstName, string pTitle, bool pChangeNow)
        {
            // pConstName must name a registered content. The title is stored on that info and is
            // shown at once only when pChangeNow is set.
            MainApplInfoContent info = this.iManager.FindContent(pConstName);
            info.PTitle = pTitle;
            if (pChangeNow)
                this.uipContent.Text = pTitle;
        }

        /// <summary>
        /// Setzt den Title im Hauptdialog
        /// </summary>
        public void SetMainTitle(string pTitle)
        {
            this.Text = pTitle;
        }

        protected void ShowNavigator(bool pVisible)
        {
            this.uipNavigator.Visible = pVisible;
        }

        /// <summary>
        /// Demonstrates the progress API. It asks for a count, prefilled with 100000; unparsable
        /// input keeps 1000000. Under SetRunning it adds numbered strings while stepping the
        /// progress bar, and stops early when PIsRunning is cleared, for example by StopRunning.
        /// The finally block reports "abgebrochen" when stopped and fills the creator and modifier
        /// fields with two sample users dated 100 and 50 months back.
        /// </summary>
        public void BeispielLoop()
        {
            int max = 1000000;
            using (
                TextInputForm tidlg = new TextInputForm())
            {
                tidlg.PInputText = "100000";
                tidlg.PStatusBarText = "Enter 0-1000000";
                tidlg.ShowDialog();
                try
                {
                    max = Convert.ToInt32(tidlg.PInputText);
                }
                catch { }
            }
            string msg = "fertig";
            this.InitProgressBar(max, true);
            this.SetStatusStrip(ImageListIG.PInstance.GetImageForIconTyp(IconTyp.ViereckRot), "", "", "", "", "");
            this.SetRunning(true);
            List<string> items = new List<string>();
            try
            {
                int nr = 1;
                while (items.Count < max)
                {
                    if (!this.PIsRunning)
                        break;
                    this.PerformStep(String.Format("hinzufügen: {0}", nr));
                    items.Add(nr.ToString());
                    nr++;
                }
            }
            catch (Exception ex)
            {
                msg = ex.Message;
                LoggerIG.FatalEx(this, ex);
            }
            finally
            {
                if (!this.PIsRunning)
                    msg = "abgebrochen";
                UserInfo user1 = new UserInfo();
                user1.PBenutzerName = "Meier";
                user1.PBenutzerVorname = "Hans";
                user1.PLogin = "MeiH";

                UserInfo user2 = new UserInfo();
                user2.PBenutzerName = "Huber";
                user2.PBenutzerVorname = "Sepp";
                user2.PLogin = "HubS";

                this.SetStatusStrip(ImageListIG.PInstance.GetImageForIconTyp(IconTyp.Ok), msg, user1, DateTime.Now.AddMonths(-100), user2, DateTime.Now.AddMonths(-50));
                this.SetRunning(false, msg);
            }
        }
        #endregion

        #region Protected Funktionen zum Hinzufügen von Appl Views

		/// <summary>
		/// Fügt eine Content zu einem Group hinzu
		/// </summary>
		protected MainApplInfoContent AddContent(string pTitle, MainApplInfoContent pContentInfo)
		{
			// Registers the content with the InfoManager under the given title and returns
			// whatever the manager returns.
			return this.iManager.AddContent(pTitle, pContentInfo);
		}

        /// <summary>
        /// Fügt eine Gruppe zum MainDialog hinzu
        /// </summary>
        protected MainApplInfoGroup AddGroup(string pGroupText, MainApplInfoGroup pGroupInfo)
        {
            // A null info is replaced by a new one. A text containing an underscore is treated as
            // a resource key, so "IC_Orders" is looked up while "Orders" is used as it is. The
            // panel name appends the current panel count, so "Orders" added as the fourth panel
            // becomes "Orders3". The info is stored in Tag, which GetMainApplInfoGroup reads back.
            if (pGroupInfo == null)
                pGroupInfo = new MainApplInfoGroup();
            if (pGroupText.Contains("_"))
                pGroupText = ResourceManagerIG.GetString(pGroupText);
            this.iManager.AddGroup(pGroupText, pGroupInfo);
            UIPanelGroup newGroup = new UIPanelGroup(PanelGroupStyle.Default);
            newGroup.Image = pGroupInfo.PImage;
            newGroup.Text = pGroupText;
            newGroup.Name = newGroup.Text + this.uipNavigator.Panels.Count;
            newGroup.CaptionVisible = InheritableBoolean.True;
            pGroupInfo.groupPanel = newGroup;
            newGroup.Tag = pGroupInfo;
            // Events are detached while the panel is added, so the navigator does not treat the
            // new panel as a user selection.
            this.EventsOn(false);
            this.uipNavigator.Panels.Add(newGroup);
            this.EventsOn(true);
            return pGroupInfo;
        }
        #endregion

		#region Events der Oberfläche
		private void EventsOn(bool pOn)
		{
			// Turning events on first turns them off, so repeated calls never stack handlers. The
			// disableGroupChanged flag follows the same state, and the group-change handlers check
			// it as a second guard.
			if (pOn)
			{
				this.EventsOn(false);
				this.disableGroupChanged = false;
                this.uipNavigator.PanelManager.GroupSelectedPanelChanged += new Janus.Windows.UI.Dock.GroupSelectedPanelChangedEventHandler(this.uiPanelManager1_GroupSelectedPanelChanged);
				this.uipNavigator.Click += new EventHandler(uipNavigator_Click);
				this.uipNavigator.SelectedPanelChanged += new Janus.Windows.UI.Dock.PanelActionEventHandler(this.uipNavigator_SelectedPanelChanged);
				this.uipNavigator.SelectedPanelChanging += new Janus.Windows.UI.Dock.PanelActionCancelEventHandler(this.uipNavigator_SelectedPanelChanging);	
				this.uipNavigator.MouseUp += new MouseEventHandler(uipNavigator_MouseUp);
			}
			else
			{
				this.disableGroupChanged = true;
				this.uipNavigator.Click -= new EventHandler(uipNavigator_Click);
				this.uipNavigator.SelectedPanelChanged -= new Janus.Windows.UI.Dock.PanelActionEventHandler(this.uipNavigator_SelectedPanelChanged);
				this.uipNavigator.SelectedPanelChanging -= new Janus.Windows.UI.Dock.PanelActionCancelEventHandler(this.uipNavigator_SelectedPanelChanging);
				this.uipNavigator.MouseUp -= new MouseEventHandler(uipNavigator_MouseUp);
                this.uipNavigator.PanelManager.GroupSelectedPanelChanged -= new Janus.Windows.UI.Dock.GroupSelectedPanelChangedEventHandler(this.uiPanelManager1_GroupSelectedPanelChanged);
			}
		}

        private void uipNavigator_MouseUp(object sender, MouseEventArgs e)
        {
        }

		private void uipNavigator_Click(object sender, EventArgs e)
		{
			// With a single group, a click cannot change the selection and so raises no selection
			// events. The changing and changed handlers are called directly, so the click still
			// clears the status and reloads that group.
			if (this.uipNavigator.Panels.Count == 1)
			{
                uiPanelManager1_GroupSelectedPanelChanging(this.uipNavigator, (UIPanelGroup)this.uipNavigator.Panels[0], (UIPanelGroup)this.uipNavigator.Panels[0]);
                uiPanelManager1_GroupSelectedPanelChanged(this.uipNavigator, (UIPanelGroup)this.uipNavigator.Panels[0], (UIPanelGroup)this.uipNavigator.Panels[0]);
			}
		}

        /// <summary>
        /// Builds a new action info bound to pGroup and registers it through the other overload.
        /// Load uses this to add filler actions.
        /// </summary>
        protected MainApplInfoAction AddAction(int pNr, string pPanelText, MainApplInfoGroup pGroup)
        {
            return this.AddAction(pNr, pPanelText, new MainApplInfoAction(pGroup, null, ""));
        }
        
        protected MainApplInfoAction AddAction(int pNr, string pPanelText, MainApplInfoAction pActionInfo)
        {
            // The resource-key rule and the unique panel name work as in AddGroup, counted over
            // the group's action panels. The info receives the InfoManager, its number and its
            // title and is added to its group. Its panel is docked at the top of the group panel.
            if (pActionInfo == null)
                pActionInfo = new MainApplInfoAction();
            if (pPanelText.Contains("_"))
                pPanelText = ResourceManagerIG.GetString(pPanelText);
            UIPanel actionPanel = new UIPanel(pPanelText, PanelDockStyle.Top);
            actionPanel.Name = actionPanel.Text + pActionInfo.PGroupPanel.Panels.Count;
            actionPanel.Tag = pActionInfo;
            actionPanel.Image = pActionInfo.PImage;
            pActionInfo.iManager = iManager;
            pActionInfo.PNr = pNr;
            pActionInfo.PTitle = pPanelText;
            pActionInfo.PGroupInfo.AddAction(pActionInfo);
            pActionInfo.SetActionPanel(actionPanel);
            pActionInfo.PGroupPanel.Panels.Add(actionPanel);
            return pActionInfo;
        }

		private void uipNavigator_SelectedPanelChanging(object sender, Janus.Windows.UI.Dock.PanelActionCancelEventArgs e)
		{
			//Kann sich die neue Anwendung dabei sein ?ndern
			MainApplView view = this.iManager.PAktView;
			// Cancels the navigator switch when the current top view refuses validation.
			if (!view.ValidateTop())
				e.Cancel = true;
		}

        private void uipNavigator_SelectedPanelChanged(object sender, Janus.Windows.UI.Dock.PanelActionEventArgs e)
		{
            if (e.Panel == null || this.disableGroupChanged)
                return;
		}

        private void uiPanelManager1_ContainerControlChanged(object sender, EventArgs e)
        {
            try
            {
            }
            catch (Exception ex)
            {
                LoggerIG.FatalEx(this, ex);
            }
        }

        private void uiPanelManager1_GroupSelectedPanelChanged(object sender, GroupSelectedPanelChangedEventArgs e)
        {
            this.uiPanelManager1_GroupSelectedPanelChanged(sender, e.PanelGroup, e.SelectedPanel);
        }

        private void uiPanelManager1_GroupSelectedPanelChanged(object sender, UIPanelGroup pPanelGroup, UIPanelBase pSelectedPanel)
        {
            //wird disableGroupChanged vor dem Aufruf auf true gesetzt
            //findet durch die weiter unten folgende Routine kein group-changed statt
            if (pPanelGroup == null || this.disableGroupChanged) return;
            // Clears the status, resets the action activation of every group, then loads the group
            // of the newly selected panel. Errors are logged, and the tool strips are
            // redistributed in every case.
            this.SetStatusMsg("");
            try
            {
                foreach (MainApplInfoGroup group in this.iManager.PGroupInfos)
                    group.ResetActivateActions();
                this.LoadGroup(GetMainApplInfoGroup(pSelectedPanel), null);
            }
            catch (Exception ex)
            {
                LoggerIG.FatalEx(this, ex);
            }
            finally
            {
                this.ManageToolStrip();
            }
        }

        private void uiPanelManager1_GroupSelectedPanelChanging(object sender, GroupSelectedPanelChangingEventArgs e)
        {
            uiPanelManager1_GroupSelectedPanelChanging(sender, e.PanelGroup, e.SelectedPanel);
        }

        private void uiPanelManager1_GroupSelectedPanelChanging(object sender, UIPanelGroup pPanelGroup, UIPanelBase pSelectedPanel)
        {
            //wird disableGroupChanged vor dem Aufruf auf true gesetzt
            //findet durch die weiter unten folgende Routine kein group-changed statt
            if (this.disableGroupChanged)
                return;
            try
            {
                this.ClearStatusStrip();
            }
            catch (Exception ex)
            {
                LoggerIG.FatalEx(this, ex);
            }
        }

        private void uipAppl1_SelectedPanelChanged(object sender, Janus.Windows.UI.Dock.PanelActionEventArgs e)
		{
            try
            {
            }
            catch (Exception ex)
            {
                LoggerIG.FatalEx(this, ex);
            }
		}

        /// <summary>
        /// Asks each action to store its current height.
        /// </summary>
        private void SaveActionHeight(List<MainApplInfoAction> pActions)
        {
            foreach (MainApplInfoAction info in pActions)
                info.SaveHeight();
        }
        
        private void RestoreActionHeight(List<MainApplInfoAction> pActions)
        {
            // A shadow panel covers the navigator while heights are restored. The finally block
            // removes it even if a restore throws.
            ShadowPanel.SetShadowPanel(this.uipNavigator, this);
            try
            {
                foreach (MainApplInfoAction info in pActions)
                    info.RestoreHeight();
            }
            finally
            {
                ShadowPanel.RemoveShadowPanel(this);
            }
        }

        /// <summary>
        /// Does the same as the private overload for the current group's actions, and does nothing
        /// when there is no current group.
        /// </summary>
        public void RestoreActionHeight()
        {
            if (this.iManager.PAktGroup != null)
            {
                ShadowPanel.SetShadowPanel(this.uipNavigator, this);
                try
                {
                    foreach (MainApplInfoAction info in this.iManager.PAktGroup.PActions)
                        info.RestoreHeight();
                }
                finally
                {
                    ShadowPanel.RemoveShadowPanel(this);
                }
            }
        }

        public void ShowActions(DataInterface pDataInterface, bool pHideOthers, params int[] pActionNr)
        {
            // Works on the selected group. pActionNr lists the action numbers to show, and
            // int.MaxValue means all. For example, with actions 1 to 3 open, ShowActions(di, true,
            // 2) closes 1 and 3 if they allow closing and opens 2 if it was closed. Heights are
            // then restored. Each action that was closed before and is open now gets its control
            // attached if it has no parent, and is refreshed.
            inShowAction = true;
            try
            {
                List<int> onlyShow = new List<int>(pActionNr);
                List<MainApplInfoAction> preOpen = new List<MainApplInfoAction>();
                foreach (MainApplInfoAction info in this.GetMainApplInfoGroup().PActions)
                {
                    try
                    {
                        if (!info.PClosed)
                            preOpen.Add(info);

                        if (onlyShow.Contains(int.MaxValue) || onlyShow.Contains(info.PNr))
                            continue;

                        if (info.PAllowClose & pHideOthers)
                            if (!info.PClosed)
                                info.PClosed = true;
                    }
                    finally { }
                }

                foreach (MainApplInfoAction info in this.GetMainApplInfoGroup().PActions)
                {
                    try
                    {
                        if (onlyShow.Contains(info.PNr) || onlyShow.Contains(int.MaxValue))
                            if (info.PClosed)
                                info.PClosed = false;
                    }
                    finally { }
                }
                this.RestoreActionHeight(this.GetMainApplInfoGroup().PActions);
                foreach (MainApplInfoAction info in this.GetMainApplInfoGroup().PActions)
                {
                    if (!preOpen.Contains(info) && !info.PActionPanel.Closed)
                    {
                        if (info.PContentInfo.PUcMainApplBase.Parent == null)
                            info.PActionPanel.InnerContainer.Controls.Add(info.PContentInfo.PUcMainApplBase);
                        info.PContentInfo.PUcMainApplBase.RefreshData(null);
                    }
                }
            }
            finally
            {
                inShowAction = false;
            }
        }

        public void ShowActions(DataInterface pDataInterface)
        {
            this.ShowActions(pDataInterface, false, int.MaxValue);
        }

        public void HideActions(params int[] pActionNr)
        {
            try
            {
                // int.MinValue stands for all actions. Only actions that allow closing are hidden,
                // and exceptions are logged.
                List<int> onlyHide = new List<int>(pActionNr);
                foreach (MainApplInfoAction info in this.GetMainApplInfoGroup().PActions)
                {
                    try
                    {
                        if (info.PAllowClose && (onlyHide.Contains(info.PNr) || onlyHide.Contains(int.MinValue)))
                            info.PClosed = true;
                    }
                    finally { }
                }
            }
            catch (Exception ex)
            {
                LoggerIG.FatalEx(this, ex);
            }
        }

        public void HideActions()
        {
            this.HideActions(int.MinValue);
        }

        public int GetActionHeight(int pPosition)
        {
            // Returns the height of the visible action with that number. Returns -1 if no action
            // matches, the matching action is hidden, or an error occurs.
            int result = -1;
            try
            {
                foreach (MainApplInfoAction action in this.GetMainApplInfoGroup().PActions)
                {
                    if (action.PNr == pPosition)
                        if (action.PActionPanel.Visible)
                            return action.PActionPanel.Height;
                }
            }
            catch { }
            return result;
        }

        public void SetActionHeight(int pPosition, int pHeight)
        {
            try
            {
                // Negative heights are ignored. The height is saved through SaveHeightReg and then
                // applied to the first action with that number; errors are swallowed.
                foreach (MainApplInfoAction action in this.GetMainApplInfoGroup().PActions)
                {
                    if (action.PNr == pPosition)
                        if (pHeight >= 0)
                        {
                            action.SaveHeightReg(pHeight);
                            action.PActionPanel.Height = pHeight;
                            break;
                        }
                }
            }
            catch { }
        }
        
        public void RefreshActions(DataInterface pDataInterface)
        {
            List<int> onlyRefresh = new List<int>();
            MainApplInfoGroup info = this.GetMainApplInfoGroup();
            if (info != null)
            {
                int i = 0;
                foreach (MainApplInfoAction infoAction in this.GetMainApplInfoGroup().PActions)
                {
                    i++;
                    onlyRefresh.Add(i);
                }
            }
        }

        /// <summary>
        /// Calls RefreshData with pDataInterface on every action of the selected group whose
        /// control is a UcMainApplBase. A failure in one action is logged and shown and does not
        /// stop the others.
        /// </summary>
        public void RefreshActions(DataInterface pDataInterface, params int[] pActionNr)
        {
            foreach (MainApplInfoAction info in this.GetMainApplInfoGroup().PActions)
            {
                if (info.PContentInfo.PControl != null && info.PContentInfo.PControl is UcMainApplBase)
                    try
                    {
                        ((UcMainApplBase)info.PContentInfo.PControl).RefreshData(pDataInterface);
                    }
                    catch (Exception ex)
                    {
                        LoggerIG.FatalEx(this, ex);
                        SetStatusMsg(ex.Message);
                    }
            }
        }

        /// <summary>
        /// fügt die einzelnen ToolStrips zum MainDialog hinzu oder
        /// entfernt sie
        /// </summary>
        private void ManageToolStrip()
        {
            // Inside tab pages, only the current view's top control gets its tool strip, and only
            // while it is visible and on a form. Every other UcMainApplBase there removes its
            // strip.
            foreach (UITabPage tab in uiTabControlIG1.TabPages)
            {
                foreach (Control control in tab.Controls)
                {
                    foreach (Control item in CommonHelper.GetAllControls(control, false))
                    {
                        if (item is UcMainApplBase)
                        {
                            if (this.iManager.PAktView.PTopInfo.PControl == item && item.Visible && item.FindForm() != null)
                                ((UcMainApplBase)item).AddToolStrip();
                            else
                                ((UcMainApplBase)item).RemoveToolStrip();
                        }
                    }
                }
            }
            // In the navigator, controls of the selected group add their strips and controls of
            // other groups remove theirs.
            foreach (UIPanelBase panelBase in this.uipNavigator.Panels)
            {
                if (panelBase is UIPanelGroup)
                {
                    UIPanelGroup panelGroup = (UIPanelGroup)panelBase;
                    foreach (Control control in panelGroup.Controls)
                        foreach (Control item in CommonHelper.GetAllControls(control, false))
                        {
                            if (item is UcMainApplBase)
                            {
                                if (panelGroup == this.uipNavigator.SelectedPanel && item.Visible && item.FindForm() != null)
                                    ((UcMainApplBase)item).AddToolStrip();
                                else
                                    ((UcMainApplBase)item).RemoveToolStrip();
                            }
                        }
                }
            }
            //für einklappbare Toolstrip aber verstecke Toolstrip muss manuell das manage getriggert werden
            foreach (MainApplInfoContent content in this.iManager.PContentInfos)
                content.ManageToolStrip();

            try
            {
            // If no control has focus afterwards, the first action panel of the current group that
            // holds controls receives focus. Exceptions in this focus handling are logged at debug
            // level only.
            Control activeControl = CommonHelper.GetFocusedControl(this);

            if (!this.PUseTabs && this.iManager.PAktView.PTopContentPanel.Controls.Count > 0)
            {
                bool withinTop = false;
                foreach (Control control in CommonHelper.GetAllControls(this.iManager.PAktView.PTopContentPanel, true))
                {
                    if (activeControl == control)
                    {
                        withinTop = true;
                        break;
                    }
                }
                if (!withinTop)
                    if (this.iManager.PAktView.PTopContentPanel.Controls[0] is UcMainApplDummy)
                        activeControl = null;
            }
            activeControl = CommonHelper.GetFocusedControl(this);
            if (activeControl == null)
                foreach (MainApplInfoAction action in this.iManager.PAktGroup.PActions)
                    if (action.PActionPanel.Controls.Count > 0)
                    {
                        action.PActionPanel.Focus();
                        break;
                    }
            activeControl = CommonHelper.GetFocusedControl(this);
            }
            catch (Exception ex)
            {
                LoggerIG.DebugEx(this, ex, LoggerIG.Priority.DEBUG);
            }
        }

        /// <summary>
        /// Counts the selected group panel's child panels from 1 and returns the control of the
        /// action at pPosition. Returns null if there is none.
        /// </summary>
        public Control GetActionControl(int pPosition)
        {
            int pos = 0;
            foreach (UIPanel panel in this.uipNavigator.SelectedPanel.Controls)
            {
                pos++;
                if (pos != pPosition)
                    continue;
                MainApplInfoAction info = this.GetMainApplInfoAction(panel);
                if (info != null)
                    return info.PContentInfo.PControl;
            }
            return null;
        }

        /// <summary>
        /// Returns the control of the first action whose content name matches exactly, or null.
        /// </summary>
        public Control GetActionControl(string pContentName)
        {
            foreach (UIPanel panel in this.uipNavigator.SelectedPanel.Controls)
            {
                MainApplInfoAction info = this.GetMainApplInfoAction(panel);
                if (info != null && info.PContentInfo.PName.Equals(pContentName))
                    return info.PContentInfo.PControl;
            }
            return null;
        }

        public void CloseCurrentTab()
        {
            try
            {
                // Removes the selected tab. ManageMainView with the empty-tab check then selects a
                // tab with loaded content if the new current view has none. Errors are swallowed.
                this.uiTabControlIG1.TabPages.Remove(this.uiTabControlIG1.SelectedTab);
                this.ManageMainView(this, true);
            }
            catch { }
        }

        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public Control PTopControl
        {
            get 
            {
                // Null when the current view's top panel is empty; otherwise the panel's first
                // control.
                if (!(this.PTopContentPanel.Controls.Count > 0))
                    return null;
                return this.PTopContentPanel.Controls[0];
            }
        }

        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public Control PDetailControl
        {
            get
            {
                if (!(this.PDetailContentPanel.Controls.Count > 0))
                    return null;
                return this.PDetailContentPanel.Controls[0];
            }
        }

        public void CloseMain()
        {
            this.Close();
        }

        public void SetDetailVisible(bool pVisible)
        {
            spcContent.Panel2Collapsed = !pVisible;
        }

        public void UnloadTop()
        {
            MainApplView.UnloadTop(this.uiTabControlIG1);
        }

        public void UnloadDetail()
        {
            MainApplView.UnloadDetail(this.uiTabControlIG1);
        }
        #endregion

        #region Konfiguration
        /// <summary>
        /// The layout file lives in the user's product data folder, which is created when missing.
        /// </summary>
        private string GetConfigPath()
        {
            string path = ConfigurationBase.PInstance.PUserApplicationDataProductFolder.FullName;
            path = Path.Combine(path, "MainApplLayout.xml");
            if (!Directory.Exists(Path.GetDirectoryName(path)))
                Directory.CreateDirectory(Path.GetDirectoryName(path));
            return path;
        }
        private void LoadConfig()
        {
            // Group-change handlers are muted while the layout loads. A file that fails to load is
            // deleted, so the next start uses the designer layout. The navigator panels restored
            // from the file are cleared in every case, because groups are registered at runtime.
            this.disableGroupChanged = true;
            try
            {
                if (File.Exists(this.GetConfigPath()))
                {
                    // FileShare.ReadWrite lets the file open even if another handle has it open
                    // for writing.
                    FileStream stream = new FileStream(this.GetConfigPath(), FileMode.Open, FileAccess.Read, FileShare.ReadWrite);
                    try
                    {
                        using (stream)
                        {
                            this.uiPanelManager1.LoadLayoutFile(stream);
                        }
                    }
                    catch
                    {
                        File.Delete(this.GetConfigPath());
                    }
                    finally
                    {
                        this.uipNavigator.Panels.Clear();
                    }
                }
            }
            finally
            {
                this.disableGroupChanged = false;
            }
        }
        private void SaveConfig()
        {
            // FileMode.Create overwrites any existing layout file.
            FileStream stream = new FileStream(this.GetConfigPath(), FileMode.Create, FileAccess.ReadWrite, FileShare.ReadWrite);
            using (stream)
            {
                this.uiPanelManager1.SaveLayoutFile(stream);
            }
        }
        #endregion

		private void SetTitles()
		{
			this.SetTitles(this.uiTabControlIG1.SelectedTab, this.uipContent);
		}

		private void SetTitles(MainApplView pForView)
		{
			this.SetTitles((UITabPage)pForView.PTabPage, this.uipContent, pForView);
		}
		
		private void SetTitles(UITabPage pPage, UIPanelGroup pContent)
        {
            this.SetTitles(pPage, pContent, this.iManager.PAktView);
        }

        /// <summary>
        /// Does nothing without a view. The tab page and the content caption take the view's top
        /// title and image. If these are empty or null, they fall back to the title and image of
        /// the group found by the view's group Id.
        /// </summary>
        private void SetTitles(UITabPage pPage, UIPanelGroup pContent, MainApplView pForView)
        {
            if (pForView == null)
                return;
            MainApplInfoGroup aktGroup = this.iManager.FindGroup(pForView.PGroupId);
            if (pPage != null)
            {
                pPage.Text = "";
                pPage.Text = pForView.PTopInfo.PTitle;
                pPage.Image = pForView.PTopInfo.PImage;
                if (aktGroup != null && !StringHandler.IsFilled(pPage.Text))
                    pPage.Text = aktGroup.PTitle;
                if (aktGroup != null && pPage.Image == null)
                    pPage.Image = aktGroup.PImage;
            }
            if (pContent != null)
            {
                pContent.Text = "";
                pContent.Text = pForView.PTopInfo.PTitle;
                pContent.Image = pForView.PTopInfo.PImage;
                if (aktGroup != null && !StringHandler.IsFilled(pContent.Text))
                    pContent.Text = aktGroup.PTitle;
                if (aktGroup != null && pContent.Image == null)
                    pContent.Image = aktGroup.PImage;
            }
        }

        private MainApplInfoNavi GetMainApplInfoNavi(UIPanelBase pPanel)
        {
			// A null panel or a panel without a Tag gives null. The Tag is cast, so it must hold
			// the expected info type; the two lookups below follow the same rule.
			if (pPanel == null || !StringHandler.IsFilled(pPanel.Tag))
				return null;
            return (MainApplInfoNavi)pPanel.Tag;
        }

        private MainApplInfoGroup GetMainApplInfoGroup()
        {
            return GetMainApplInfoGroup(this.uipNavigator.SelectedPanel);
        }

        private MainApplInfoGroup GetMainApplInfoGroup(UIPanelBase pPanel)
        {
			if (pPanel == null || !StringHandler.IsFilled(pPanel.Tag))
				return null;
            return (MainApplInfoGroup)pPanel.Tag;
        }

        private MainApplInfoAction GetMainApplInfoAction(UIPanelBase pPanel)
        {
			if (pPanel == null || !StringHandler.IsFilled(pPanel.Tag))
				return null;
            return (MainApplInfoAction)pPanel.Tag;
        }

		protected override bool ProcessDialogKey(Keys keyData)
		{
			// F5 rebuilds the application only when nothing is running and no visible tab holds
			// work that must be finished; if a tab does, the open-work message is shown. The key
			// counts as handled only when the reload runs.
			if (keyData == Keys.F5 && !this.PIsRunning && !this.HasOpenWork(null, true))
			{
				this.ReloadApplications();
				return true;
			}
			return base.ProcessDialogKey(keyData);
		}

        private void MainApplBase_FormClosing(object sender, FormClosingEventArgs e)
        {
            // A running task or open work cancels the close. The layout is saved whenever no open
            // work was found.
            if (this.PIsRunning)
                e.Cancel = true;
            if (this.HasOpenWork(null, true))
                e.Cancel = true;
            else
                SaveConfig();
        }

        private bool HasOpenWork(UITabPage pPage, bool pShowMessage)
        {
            // With pPage set, only that tab is checked; otherwise every visible tab is. The first
            // UcMainApplBase with PDontCloseIfLoaded makes it return true, after an optional
            // message and after selecting that tab.
            foreach (UITabPage tabPage in this.uiTabControlIG1.TabPagesVisible)
            {
                if (pPage != null && pPage != tabPage)
                    continue;
                if (tabPage.Tag != null && tabPage.Tag is MainApplView)
                {
                    MainApplView view = (MainApplView)tabPage.Tag;
                    foreach (Control control in CommonHelper.GetAllControls(view.PSplitControl, false))
                    {
                        if (control is UcMainApplBase)
                            if (((UcMainApplBase)control).PDontCloseIfLoaded)
                            {
                                if (pShowMessage)
                                {
                                    MessageBox.Show(global::Ch.QuaroRa.ResourceManagerIG.GetString("IC_VorgaengeAbschliessenBitte"));
                                    uiTabControlIG1.SelectedTab = tabPage;
                                }
                                return true;
                            }
                    }
                }
            }
            return false;
        }
		
		#region Tab- und Actionevents
		private void uiPanelManager1_PanelActivated(object sender, PanelActionEventArgs e)
		{
		}
		private void uiPanelManager1_PanelClosedChanged(object sender, PanelActionEventArgs e)
		{
		}
		private void uiTabControlIG1_ChangingSelectedTab(object sender, TabCancelEventArgs e)
		{
			// Vetoes a tab switch when the current top view refuses validation.
			MainApplView view = this.iManager.PAktView;
			if (!view.ValidateTop())
				e.Cancel = true;
		}
		private void uiTabControlIG1_SelectedTabChanged(object sender, TabEventArgs e)
		{
			// Selecting the tab whose view is already current does nothing.
			if (this.iManager.PAktView == InfoManager.GetMainApplView(e.Page))
				return;

			// Group-change handlers are muted, so selecting the matching navigator panel in the
			// finally block does not load the group again. The group is matched first by content
			// Id, then by panel text equal to the tab text. The returns inside try still run the
			// finally block, which sets the current group, close buttons, actions, navigator
			// selection and tool strips.
			this.disableGroupChanged = true;
			UIPanelGroup panelForGroup = null;
			try
			{
				this.iManager.PAktView = InfoManager.GetMainApplView(e.Page);
                this.iManager.PAktView.RefreshDataTop(null);
				MainApplInfoContent info = this.PAktView.PTopInfo;
                this.ClearStatusStrip();
				foreach (object group in this.uipNavigator.Panels)
				{
					if (e.Page == null)
						break;
					if (group is UIPanelGroup)
					{
						UIPanelGroup panelGroup = (UIPanelGroup)group;
                        MainApplInfoGroup groupInfo = this.GetMainApplInfoGroup(panelGroup);
                        if (groupInfo != null && groupInfo.PContentInfo != null && groupInfo.PContentInfo.PId == info.PId)
                        {
                            panelForGroup = panelGroup;
                            return;
                        }
                        if (panelGroup.Text == e.Page.Text)
						{
							panelForGroup = (UIPanelGroup)group;
							return;
						}
					}
				}
			}
			finally
			{
				if (panelForGroup != null)
				{
					foreach (MainApplInfoGroup info in this.iManager.PGroupInfos)
					{
						if (info.PGroupPanel == panelForGroup)
						{
							this.iManager.PAktGroup = info;
							break;
						}
					}
					this.ManageMainView(this);
					if (this.iManager.PAktGroup != null)
						this.iManager.PAktGroup.ActivateActions();
                    this.uipNavigator.SelectedPanel = panelForGroup;
					this.ManageToolStrip();
				}
				this.disableGroupChanged = false;
			}
		}
		private void uiTabControlIG1_ClosingTab(object sender, TabCancelEventArgs e)
		{
            // Closing is refused while the tab has open work, or when it is the last visible tab.
            if (this.HasOpenWork(e.Page, true))
                e.Cancel = true;
            else
			    e.Cancel = this.uiTabControlIG1.TabPageCountVisible <= 1;
		}
		private void uiTabControlIG1_TabClosed(object sender, TabEventArgs e)
		{
			// After the tab closes, its view is unloaded, the strips are updated and the page is
			// removed. ManageMainView then moves to a tab with loaded content if needed.
			MainApplView view = InfoManager.GetMainApplView(e.Page);
			if (view != null)
				view.Unload();
			this.ManageToolStrip();
            this.uiTabControlIG1.TabPages.Remove(e.Page);
            this.ManageMainView(this, true);
		}
		#endregion

        private void cmsNavigator_Opening(object sender, CancelEventArgs e)
        {
            // The navigator menu opens only in tab mode, and only for a group whose content allows
            // several tabs. Its item text comes from a resource with the group title inserted.
            bool enable = false;
            if (this.PUseTabs)
            {
                MainApplInfoGroup info = this.GetMainApplInfoGroup(this.uipNavigator.SelectedPanel);
                if (info != null && info.PContentInfo.PMultiTabMode)
                {
                    this.tsmiOpenInNewTab.Image = info.PImage;
                    tsmiOpenInNewTab.Text = ResourceManagerIG.GetString("IC_OpenInNewTab_1", new string[] { info.PTitle });
                    enable = true;
                }
            }
            if (!enable)
                e.Cancel = true;
        }

        private void tsmiOpenInNewTab_Click(object sender, EventArgs e)
        {
            // Loads the selected group; for a multi-tab content this creates a new tab.
            this.LoadGroup(GetMainApplInfoGroup(this.uipNavigator.SelectedPanel), null);
        }

        private void tsmiCloseAllTabs_Click(object sender, EventArgs e)
        {
            // Iterates over a copy because pages are removed. Every tab is closed except the
            // selected one and tabs with open work, and no open-work message is shown.
            foreach (UITabPage page in new ArrayList(this.uiTabControlIG1.TabPages))
            {
                if (page == this.uiTabControlIG1.SelectedTab)
                    continue;
                if (this.HasOpenWork(page, false))
                    continue;
                this.uiTabControlIG1.TabPages.Remove(page);
            }
        }

        private void tsmCloseTab_Click(object sender, EventArgs e)
        {
            // Removes only the selected tab, and only if it has no open work.
            foreach (UITabPage page in new ArrayList(this.uiTabControlIG1.TabPages))
            {
                if (page == this.uiTabControlIG1.SelectedTab)
                {
                    if (this.HasOpenWork(page, false))
                        continue;
                    this.uiTabControlIG1.TabPages.Remove(page);
                    break;
                }
            }
        }

        private void contextMenuStrip1_Opening(object sender, CancelEventArgs e)
        {
            // The tab menu opens only in tab mode with more than one tab page.
            if (!this.PUseTabs || !(this.uiTabControlIG1.TabPages.Count > 1))
                e.Cancel = true;
        }

        private void MainApplBase_FormClosed(object sender, FormClosedEventArgs e)
        {
            instance = null;
        }

        /// <summary>
        /// Detaches the navigator events and the static connection-changed handler before disposing
        /// the controls. It then disposes the InfoManager and clears the references and run-state
        /// records before calling the base dispose.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }

            if (this.uipNavigator != null)
            {
                this.EventsOn(false);
                this.uipNavigator.Dispose();
            }

            RuntimeInfoIG.DBConnectionChangedEvent -= new EventHandler(RuntimeInfoIG_DBConnectionChangedEvent);

            try
            {
                this.toolStripContainer1.TopToolStripPanel.Controls.Clear();
            }
            catch { }
            DisposeIG.DisposeControls(toolStrip1);
            DisposeIG.DisposeControls(this.contextMenuStrip1);
            DisposeIG.DisposeControls(this.uiTabControlIG1);
            DisposeIG.DisposeControls(this.cmsNavigator);
            DisposeIG.DisposeControls(this.toolStrip1);
            DisposeIG.DisposeControls(this.spcContent);
            DisposeIG.DisposeControls(this.titleOrTextExtender1);
            DisposeIG.DisposeControls(this.statusStripIG1);
            DisposeIG.DisposeControls(this);

            if (iManager != null)
                iManager.Dispose();
            iManager = null;
            instance = null;
            startInfo = null;
            uipNavigator = null;
            saveEnabled.Clear();
            runDisableControls.Clear();
            
            base.Dispose(disposing);
        }

        #region Vom Designer generierter Code
        /// <summary>
        /// Designer layout. The navigator is docked left with two placeholder panels, and the
        /// content group fills the rest with the tab control and its split container. A placeholder
        /// menu and tool strip sit at the top; Load removes them at runtime.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MainApplBase));
            Janus.Windows.Common.JanusColorScheme janusColorScheme1 = new Janus.Windows.Common.JanusColorScheme();
            Janus.Windows.Common.JanusColorScheme janusColorScheme2 = new Janus.Windows.Common.JanusColorScheme();
            this.uiPanelManager1 = new Janus.Windows.UI.Dock.UIPanelManager(this.components);
            this.toolStripContainer1 = new System.Windows.Forms.ToolStripContainer();
            this.uipContent = new Janus.Windows.UI.Dock.UIPanelGroup();
            this.uipTopContent = new Janus.Windows.UI.Dock.UIPanel();
            this.uipTopContainer = new Janus.Windows.UI.Dock.UIPanelInnerContainer();
            this.uiTabControlIG1 = new Ch.Norrolix.Windows.Forms.UITabControlIG();
            this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.tsmCloseTab = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmiCloseAllTabs = new System.Windows.Forms.ToolStripMenuItem();
            this.uiTabPage1 = new Janus.Windows.UI.Tab.UITabPage();
            this.spcContent = new Ch.Norrolix.Windows.Forms.SplitContainerIG();
            this.uipNavigator = new Janus.Windows.UI.Dock.UIPanelGroup();
            this.uiPanel0 = new Janus.Windows.UI.Dock.UIPanel();
            this.uiPanel0Container = new Janus.Windows.UI.Dock.UIPanelInnerContainer();
            this.uiPanel1 = new Janus.Windows.UI.Dock.UIPanel();
            this.uiPanel1Container = new Janus.Windows.UI.Dock.UIPanelInnerContainer();
            this.cmsNavigator = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.tsmiOpenInNewTab = new System.Windows.Forms.ToolStripMenuItem();
            this.menuStrip1 = new System.Windows.Forms.MenuStrip();
            this.dummyToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.toolStripButton1 = new System.Windows.Forms.ToolStripButton();
            this.visualStyleManager1 = new Janus.Windows.Common.VisualStyleManager(this.components);
            this.uipAppl1Action1 = new Janus.Windows.UI.Dock.UIPanel();
            this.uipAppl1Action1Container = new Janus.Windows.UI.Dock.UIPanelInnerContainer();
            this.uipAppl1Action2 = new Janus.Windows.UI.Dock.UIPanel();
            this.uipAppl1Action2Container = new Janus.Windows.UI.Dock.UIPanelInnerContainer();
            this.uipAppl2Action1 = new Janus.Windows.UI.Dock.UIPanel();
            this.uipAppl2Action1Container = new Janus.Windows.UI.Dock.UIPanelInnerContainer();
            this.uipAppl2Action2 = new Janus.Windows.UI.Dock.UIPanel();
            this.uipApp2Action2Container = new Janus.Windows.UI.Dock.UIPanelInnerContainer();
            this.tabPage3 = new System.Windows.Forms.TabPage();
            this.tabPage4 = new System.Windows.Forms.TabPage();
            this.tabPage5 = new System.Windows.Forms.TabPage();
            this.tabPage6 = new System.Windows.Forms.TabPage();
            this.tabPage7 = new System.Windows.Forms.TabPage();
            this.tabPage8 = new System.Windows.Forms.TabPage();
            this.titleOrTextExtender1 = new Ch.Norrolix.Windows.Common.TitleOrTextExtender(this.components);
            this.statusStripIG1 = new Ch.Norrolix.Windows.Forms.StatusStripIG();
            ((System.ComponentModel.ISupportInitialize)(this.uiPanelManager1)).BeginInit();
            this.toolStripContainer1.ContentPanel.SuspendLayout();
            this.toolStripContainer1.TopToolStripPanel.SuspendLayout();
            this.toolStripContainer1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uipContent)).BeginInit();
            this.uipContent.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uipTopContent)).BeginInit();
            this.uipTopContent.SuspendLayout();
            this.uipTopContainer.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uiTabControlIG1)).BeginInit();
            this.uiTabControlIG1.SuspendLayout();
            this.contextMenuStrip1.SuspendLayout();
            this.uiTabPage1.SuspendLayout();
            this.spcContent.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uipNavigator)).BeginInit();
            this.uipNavigator.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uiPanel0)).BeginInit();
            this.uiPanel0.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uiPanel1)).BeginInit();
            this.uiPanel1.SuspendLayout();
            this.cmsNavigator.SuspendLayout();
            this.menuStrip1.SuspendLayout();
            this.toolStrip1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uipAppl1Action1)).BeginInit();
            this.uipAppl1Action1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uipAppl1Action2)).BeginInit();
            this.uipAppl1Action2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uipAppl2Action1)).BeginInit();
            this.uipAppl2Action1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uipAppl2Action2)).BeginInit();
            this.uipAppl2Action2.SuspendLayout();
            this.SuspendLayout();
            // 
            // uiPanelManager1
            // 
            this.uiPanelManager1.ContainerControl = this.toolStripContainer1.ContentPanel;
            this.uiPanelManager1.DefaultPanelSettings.CaptionFormatStyle.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.uiPanelManager1.DefaultPanelSettings.CaptionStyle = Janus.Windows.UI.Dock.PanelCaptionStyle.Flat;
            this.uiPanelManager1.DefaultPanelSettings.DarkCaptionFormatStyle.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.uiPanelManager1.DefaultPanelSettings.TabStateStyles.FormatStyle.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.uiPanelManager1.VisualStyleManager = this.visualStyleManager1;
            this.uiPanelManager1.ContainerControlChanged += new System.EventHandler(this.uiPanelManager1_ContainerControlChanged);
            this.uiPanelManager1.GroupSelectedPanelChanging += new Janus.Windows.UI.Dock.GroupSelectedPanelChangingEventHandler(this.uiPanelManager1_GroupSelectedPanelChanging);
            this.uiPanelManager1.GroupSelectedPanelChanged += new Janus.Windows.UI.Dock.GroupSelectedPanelChangedEventHandler(this.uiPanelManager1_GroupSelectedPanelChanged);
            this.uiPanelManager1.PanelClosedChanged += new Janus.Windows.UI.Dock.PanelActionEventHandler(this.uiPanelManager1_PanelClosedChanged);
            this.uiPanelManager1.PanelActivated += new Janus.Windows.UI.Dock.PanelActionEventHandler(this.uiPanelManager1_PanelActivated);
            // 
            // uipNavigator
            // 
            this.uipNavigator.Id = new System.Guid("473c4f80-a512-4e75-99cd-4e840ac263ee");
            this.uipNavigator.StaticGroup = true;
            // 
            // uiPanel0
            // 
            this.uiPanel0.Id = new System.Guid("78703628-5656-4c3e-bc0a-614acbac8c4f");
            this.uipNavigator.Panels.Add(this.uiPanel0);
            // 
            // uiPanel1
            // 
            this.uiPanel1.Id = new System.Guid("8612311c-122a-43ea-ba13-9dcf4f464116");
            this.uipNavigator.Panels.Add(this.uiPanel1);
            this.uiPanelManager1.Panels.Add(this.uipNavigator);
            // 
            // uipContent
            // 
            this.uipContent.Id = new System.Guid("b7b4b72c-db9e-4d91-a57f-073837734fee");
            this.uipContent.StaticGroup = true;
            // 
            // uipTopContent
            // 
            this.uipTopContent.Id = new System.Guid("e99f6dcb-0317-4e49-aece-a20a99ce68ac");
            this.uipContent.Panels.Add(this.uipTopContent);
            this.uiPanelManager1.Panels.Add(this.uipContent);
            // 
            // uiPanelManager1.Panels.FloatingPanels
            // 
            this.uiPanelManager1.BeginPanelInfo();
            this.uiPanelManager1.AddDockPanelInfo(new System.Guid("473c4f80-a512-4e75-99cd-4e840ac263ee"), Janus.Windows.UI.Dock.PanelGroupStyle.OutlookNavigator, Janus.Windows.UI.Dock.PanelDockStyle.Left, true, new System.Drawing.Size(200, 651), true);
            this.uiPanelManager1.AddDockPanelInfo(new System.Guid("78703628-5656-4c3e-bc0a-614acbac8c4f"), new System.Guid("473c4f80-a512-4e75-99cd-4e840ac263ee"), -1, true);
            this.uiPanelManager1.AddDockPanelInfo(new System.Guid("8612311c-122a-43ea-ba13-9dcf4f464116"), new System.Guid("473c4f80-a512-4e75-99cd-4e840ac263ee"), -1, true);
            this.uiPanelManager1.AddDockPanelInfo(new System.Guid("b7b4b72c-db9e-4d91-a57f-073837734fee"), Janus.Windows.UI.Dock.PanelGroupStyle.Default, Janus.Windows.UI.Dock.PanelDockStyle.Fill, true, new System.Drawing.Size(802, 651), true);
            this.uiPanelManager1.AddDockPanelInfo(new System.Guid("e99f6dcb-0317-4e49-aece-a20a99ce68ac"), new System.Guid("b7b4b72c-db9e-4d91-a57f-073837734fee"), 627, true);
            this.uiPanelManager1.AddFloatingPanelInfo(new System.Guid("473c4f80-a512-4e75-99cd-4e840ac263ee"), Janus.Windows.UI.Dock.PanelGroupStyle.OutlookNavigator, true, new System.Drawing.Point(-1, -1), new System.Drawing.Size(-1, -1), false);
            this.uiPanelManager1.AddFloatingPanelInfo(new System.Guid("6ea11851-de44-48bc-aad9-1abe725195ff"), Janus.Windows.UI.Dock.PanelGroupStyle.Default, true, new System.Drawing.Point(-1, -1), new System.Drawing.Size(-1, -1), false);
            this.uiPanelManager1.AddFloatingPanelInfo(new System.Guid("0264644d-eae9-4e5b-89db-2265de18c520"), new System.Drawing.Point(-1, -1), new System.Drawing.Size(-1, -1), false);
            this.uiPanelManager1.AddFloatingPanelInfo(new System.Guid("e6912a22-1554-42c9-83a7-9dfd8ef3f51e"), new System.Drawing.Point(-1, -1), new System.Drawing.Size(-1, -1), false);
            this.uiPanelManager1.AddFloatingPanelInfo(new System.Guid("8e422992-abb8-494a-9305-fa457f4a7e77"), Janus.Windows.UI.Dock.PanelGroupStyle.Default, true, new System.Drawing.Point(-1, -1), new System.Drawing.Size(-1, -1), false);
            this.uiPanelManager1.AddFloatingPanelInfo(new System.Guid("17495207-36b8-4ae9-846c-8d58e021b16b"), new System.Drawing.Point(-1, -1), new System.Drawing.Size(-1, -1), false);
            this.uiPanelManager1.AddFloatingPanelInfo(new System.Guid("23b07280-681a-4d60-ae59-60e04e12cbd8"), new System.Drawing.Point(-1, -1), new System.Drawing.Size(-1, -1), false);
            this.uiPanelManager1.AddFloatingPanelInfo(new System.Guid("7d8310f1-fd61-4a86-aa22-f899b09628c8"), Janus.Windows.UI.Dock.PanelGroupStyle.Default, true, new System.Drawing.Point(-1, -1), new System.Drawing.Size(-1, -1), false);
            this.uiPanelManager1.AddFloatingPanelInfo(new System.Guid("c36ce600-7d21-4a45-a673-ae306597215b"), new System.Drawing.Point(-1, -1), new System.Drawing.Size(-1, -1), false);
            this.uiPanelManager1.AddFloatingPanelInfo(new System.Guid("fda77887-cdb0-4a5d-839b-c3d2adac57ec"), new System.Drawing.Point(-1, -1), new System.Drawing.Size(-1, -1), false);
            this.uiPanelManager1.AddFloatingPanelInfo(new System.Guid("b7b4b72c-db9e-4d91-a57f-073837734fee"), Janus.Windows.UI.Dock.PanelGroupStyle.Default, true, new System.Drawing.Point(-1, -1), new System.Drawing.Size(-1, -1), false);
            this.uiPanelManager1.AddFloatingPanelInfo(new System.Guid("e99f6dcb-0317-4e49-aece-a20a99ce68ac"), new System.Drawing.Point(-1, -1), new System.Drawing.Size(-1, -1), false);
            this.uiPanelManager1.AddFloatingPanelInfo(new System.Guid("c156dabc-8ad4-475d-bbd6-9420fb95cc14"), new System.Drawing.Point(-1, -1), new System.Drawing.Size(-1, -1), false);
            this.uiPanelManager1.AddFloatingPanelInfo(new System.Guid("78703628-5656-4c3e-bc0a-614acbac8c4f"), new System.Drawing.Point(-1, -1), new System.Drawing.Size(-1, -1), false);
            this.uiPanelManager1.AddFloatingPanelInfo(new System.Guid("8612311c-122a-43ea-ba13-9dcf4f464116"), new System.Drawing.Point(-1, -1), new System.Drawing.Size(-1, -1), false);
            this.uiPanelManager1.EndPanelInfo();
            // 
            // toolStripContainer1.ContentPanel
            // 
            this.toolStripContainer1.ContentPanel.Controls.Add(this.uipContent);
            this.toolStripContainer1.ContentPanel.Controls.Add(this.uipNavigator);
            this.toolStripContainer1.ContentPanel.Size = new System.Drawing.Size(1008, 657);
            this.toolStripContainer1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.toolStripContainer1.Location = new System.Drawing.Point(0, 0);
            this.toolStripContainer1.Name = "toolStripContainer1";
            this.toolStripContainer1.Size = new System.Drawing.Size(1008, 706);
            this.toolStripContainer1.TabIndex = 2;
            this.toolStripContainer1.Text = "toolStripContainer1";
            // 
            // toolStripContainer1.TopToolStripPanel
            // 
            this.toolStripContainer1.TopToolStripPanel.Controls.Add(this.menuStrip1);
            this.toolStripContainer1.TopToolStripPanel.Controls.Add(this.toolStrip1);
            // 
            // uipContent
            // 
            this.uipContent.AllowPanelDrag = Janus.Windows.UI.InheritableBoolean.False;
            this.uipContent.AllowPanelDrop = Janus.Windows.UI.InheritableBoolean.False;
            this.uipContent.AutoHideButtonVisible = Janus.Windows.UI.InheritableBoolean.False;
            this.uipContent.CaptionDoubleClickAction = Janus.Windows.UI.Dock.CaptionDoubleClickAction.AutoHide;
            this.uipContent.CloseButtonVisible = Janus.Windows.UI.InheritableBoolean.False;
            this.uipContent.Location = new System.Drawing.Point(203, 3);
            this.uipContent.Name = "uipContent";
            this.uipContent.Size = new System.Drawing.Size(802, 651);
            this.uipContent.TabIndex = 4;
            this.uipContent.Text = "Content Title";
            // 
            // uipTopContent
            // 
            this.uipTopContent.CaptionVisible = Janus.Windows.UI.InheritableBoolean.False;
            this.uipTopContent.InnerContainer = this.uipTopContainer;
            this.uipTopContent.Location = new System.Drawing.Point(0, 24);
            this.uipTopContent.Name = "uipTopContent";
            this.uipTopContent.Size = new System.Drawing.Size(802, 627);
            this.uipTopContent.TabIndex = 4;
            this.uipTopContent.Text = "Content";
            // 
            // uipTopContainer
            // 
            this.uipTopContainer.Controls.Add(this.uiTabControlIG1);
            this.uipTopContainer.Location = new System.Drawing.Point(1, 1);
            this.uipTopContainer.Name = "uipTopContainer";
            this.uipTopContainer.Size = new System.Drawing.Size(800, 625);
            this.uipTopContainer.TabIndex = 0;
            // 
            // uiTabControlIG1
            // 
            this.uiTabControlIG1.ContextMenuStrip = this.contextMenuStrip1;
            this.uiTabControlIG1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.uiTabControlIG1.Location = new System.Drawing.Point(0, 0);
            this.uiTabControlIG1.Name = "uiTabControlIG1";
            this.uiTabControlIG1.ShowCloseButton = true;
            this.uiTabControlIG1.Size = new System.Drawing.Size(800, 625);
            this.uiTabControlIG1.TabIndex = 5;
            this.uiTabControlIG1.TabPages.AddRange(new Janus.Windows.UI.Tab.UITabPage[] {
            this.uiTabPage1});
            this.uiTabControlIG1.VisualStyle = Janus.Windows.UI.Tab.TabVisualStyle.Office2003;
            this.uiTabControlIG1.ClosingTab += new Janus.Windows.UI.Tab.TabCancelEventHandler(this.uiTabControlIG1_ClosingTab);
            this.uiTabControlIG1.TabClosed += new Janus.Windows.UI.Tab.TabEventHandler(this.uiTabControlIG1_TabClosed);
            this.uiTabControlIG1.SelectedTabChanged += new Janus.Windows.UI.Tab.TabEventHandler(this.uiTabControlIG1_SelectedTabChanged);
            this.uiTabControlIG1.ChangingSelectedTab += new Janus.Windows.UI.Tab.TabCancelEventHandler(this.uiTabControlIG1_ChangingSelectedTab);
            // 
            // contextMenuStrip1
            // 
            this.contextMenuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsmCloseTab,
            this.tsmiCloseAllTabs});
            this.contextMenuStrip1.Name = "contextMenuStrip1";
            this.contextMenuStrip1.Size = new System.Drawing.Size(187, 48);
            this.contextMenuStrip1.Opening += new System.ComponentModel.CancelEventHandler(this.contextMenuStrip1_Opening);
            // 
            // tsmCloseTab
            // 
            this.tsmCloseTab.Name = "tsmCloseTab";
            this.tsmCloseTab.Size = new System.Drawing.Size(186, 22);
            this.tsmCloseTab.Text = "Dieses Tab schliessen";
            this.titleOrTextExtender1.SetTitleOrTextKey(this.tsmCloseTab, "IC_CloseThisTab");
            this.tsmCloseTab.Click += new System.EventHandler(this.tsmCloseTab_Click);
            // 
            // tsmiCloseAllTabs
            // 
            this.tsmiCloseAllTabs.Name = "tsmiCloseAllTabs";
            this.tsmiCloseAllTabs.Size = new System.Drawing.Size(186, 22);
            this.tsmiCloseAllTabs.Text = "Alle Tabs schliessen";
            this.titleOrTextExtender1.SetTitleOrTextKey(this.tsmiCloseAllTabs, "IC_CloseAllTabs");
            this.tsmiCloseAllTabs.Click += new System.EventHandler(this.tsmiCloseAllTabs_Click);
            // 
            // uiTabPage1
            // 
            this.uiTabPage1.Controls.Add(this.spcContent);
            this.uiTabPage1.Location = new System.Drawing.Point(1, 21);
            this.uiTabPage1.Name = "uiTabPage1";
            this.uiTabPage1.Size = new System.Drawing.Size(798, 603);
            this.uiTabPage1.TabStop = true;
            this.uiTabPage1.Text = "Example";
            // 
            // spcContent
            // 
            this.spcContent.BackColor = System.Drawing.SystemColors.Control;
            this.spcContent.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.spcContent.Dock = System.Windows.Forms.DockStyle.Fill;
            this.spcContent.Location = new System.Drawing.Point(0, 0);
            this.spcContent.Name = "spcContent";
            this.spcContent.Orientation = System.Windows.Forms.Orientation.Horizontal;
            this.spcContent.Size = new System.Drawing.Size(798, 603);
            this.spcContent.SplitterDistance = 395;
            this.spcContent.TabIndex = 0;
            // 
            // uipNavigator
            // 
            this.uipNavigator.AutoHideButtonVisible = Janus.Windows.UI.InheritableBoolean.True;
            this.uipNavigator.CloseButtonVisible = Janus.Windows.UI.InheritableBoolean.True;
            this.uipNavigator.ContextMenuStrip = this.cmsNavigator;
            this.uipNavigator.GroupStyle = Janus.Windows.UI.Dock.PanelGroupStyle.OutlookNavigator;
            this.uipNavigator.Location = new System.Drawing.Point(3, 3);
            this.uipNavigator.Name = "uipNavigator";
            this.uipNavigator.SelectedPanel = this.uiPanel0;
            this.uipNavigator.Size = new System.Drawing.Size(200, 651);
            this.uipNavigator.TabIndex = 4;
            this.uipNavigator.TabStateStyles.FormatStyle.FontItalic = Janus.Windows.UI.TriState.True;
            this.uipNavigator.Text = "Navigator";
            this.uipNavigator.SelectedPanelChanging += new Janus.Windows.UI.Dock.PanelActionCancelEventHandler(this.uipNavigator_SelectedPanelChanging);
            this.uipNavigator.SelectedPanelChanged += new Janus.Windows.UI.Dock.PanelActionEventHandler(this.uipNavigator_SelectedPanelChanged);
            // 
            // uiPanel0
            // 
            this.uiPanel0.InnerContainer = this.uiPanel0Container;
            this.uiPanel0.Location = new System.Drawing.Point(0, 0);
            this.uiPanel0.Name = "uiPanel0";
            this.uiPanel0.Size = new System.Drawing.Size(196, 549);
            this.uiPanel0.TabIndex = 4;
            this.uiPanel0.Text = "Dummy";
            // 
            // uiPanel0Container
            // 
            this.uiPanel0Container.Location = new System.Drawing.Point(1, 26);
            this.uiPanel0Container.Name = "uiPanel0Container";
            this.uiPanel0Container.Size = new System.Drawing.Size(194, 523);
            this.uiPanel0Container.TabIndex = 0;
            // 
            // uiPanel1
            // 
            this.uiPanel1.InnerContainer = this.uiPanel1Container;
            this.uiPanel1.Location = new System.Drawing.Point(0, 0);
            this.uiPanel1.Name = "uiPanel1";
            this.uiPanel1.Size = new System.Drawing.Size(196, 549);
            this.uiPanel1.TabIndex = 4;
            this.uiPanel1.Text = "Dummy";
            // 
            // uiPanel1Container
            // 
            this.uiPanel1Container.Location = new System.Drawing.Point(1, 26);
            this.uiPanel1Container.Name = "uiPanel1Container";
            this.uiPanel1Container.Size = new System.Drawing.Size(194, 523);
            this.uiPanel1Container.TabIndex = 0;
            // 
            // cmsNavigator
            // 
            this.cmsNavigator.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsmiOpenInNewTab});
            this.cmsNavigator.Name = "cmsNavigator";
            this.cmsNavigator.Size = new System.Drawing.Size(186, 26);
            this.cmsNavigator.Opening += new System.ComponentModel.CancelEventHandler(this.cmsNavigator_Opening);
            // 
            // tsmiOpenInNewTab
            // 
            this.tsmiOpenInNewTab.Name = "tsmiOpenInNewTab";
            this.tsmiOpenInNewTab.Size = new System.Drawing.Size(185, 22);
            this.tsmiOpenInNewTab.Text = "In neuem Tab öffnen";
            this.tsmiOpenInNewTab.Click += new System.EventHandler(this.tsmiOpenInNewTab_Click);
            // 
            // menuStrip1
            // 
            this.menuStrip1.Dock = System.Windows.Forms.DockStyle.None;
            this.menuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.dummyToolStripMenuItem});
            this.menuStrip1.Location = new System.Drawing.Point(0, 0);
            this.menuStrip1.Name = "menuStrip1";
            this.menuStrip1.Size = new System.Drawing.Size(1008, 24);
            this.menuStrip1.TabIndex = 1;
            this.menuStrip1.Text = "menuStrip1";
            // 
            // dummyToolStripMenuItem
            // 
            this.dummyToolStripMenuItem.Name = "dummyToolStripMenuItem";
            this.dummyToolStripMenuItem.Size = new System.Drawing.Size(62, 20);
            this.dummyToolStripMenuItem.Text = "Dummy";
            // 
            // toolStrip1
            // 
            this.toolStrip1.Dock = System.Windows.Forms.DockStyle.None;
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripButton1});
            this.toolStrip1.Location = new System.Drawing.Point(3, 24);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Size = new System.Drawing.Size(66, 25);
            this.toolStrip1.TabIndex = 0;
            // 
            // toolStripButton1
            // 
            this.toolStripButton1.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.toolStripButton1.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButton1.Image")));
            this.toolStripButton1.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton1.Name = "toolStripButton1";
            this.toolStripButton1.Size = new System.Drawing.Size(54, 22);
            this.toolStripButton1.Text = "Dummy";
            // 
            // visualStyleManager1
            // 
            janusColorScheme1.HighlightTextColor = System.Drawing.SystemColors.HighlightText;
            janusColorScheme1.Name = "Office";
            janusColorScheme1.Office2007CustomColor = System.Drawing.Color.Empty;
            janusColorScheme2.HighlightTextColor = System.Drawing.SystemColors.HighlightText;
            janusColorScheme2.Name = "Office Themes";
            janusColorScheme2.Office2007CustomColor = System.Drawing.Color.Empty;
            this.visualStyleManager1.ColorSchemes.Add(janusColorScheme1);
            this.visualStyleManager1.ColorSchemes.Add(janusColorScheme2);
            this.visualStyleManager1.DefaultColorScheme = "Office Themes";
            // 
            // uipAppl1Action1
            // 
            this.uipAppl1Action1.InnerContainer = this.uipAppl1Action1Container;
            this.uipAppl1Action1.Location = new System.Drawing.Point(0, 23);
            this.uipAppl1Action1.Name = "uipAppl1Action1";
            this.uipAppl1Action1.Size = new System.Drawing.Size(196, 205);
            this.uipAppl1Action1.TabIndex = 4;
            this.uipAppl1Action1.Text = "Appl 1 - Action 1";
            // 
            // uipAppl1Action1Container
            // 
            this.uipAppl1Action1Container.Location = new System.Drawing.Point(0, 0);
            this.uipAppl1Action1Container.Name = "uipAppl1Action1Container";
            this.uipAppl1Action1Container.Size = new System.Drawing.Size(196, 205);
            this.uipAppl1Action1Container.TabIndex = 0;
            // 
            // uipAppl1Action2
            // 
            this.uipAppl1Action2.InnerContainer = this.uipAppl1Action2Container;
            this.uipAppl1Action2.Location = new System.Drawing.Point(0, 232);
            this.uipAppl1Action2.Name = "uipAppl1Action2";
            this.uipAppl1Action2.Size = new System.Drawing.Size(196, 204);
            this.uipAppl1Action2.TabIndex = 4;
            this.uipAppl1Action2.Text = "Appl 1 Action 2";
            // 
            // uipAppl1Action2Container
            // 
            this.uipAppl1Action2Container.Location = new System.Drawing.Point(0, 0);
            this.uipAppl1Action2Container.Name = "uipAppl1Action2Container";
            this.uipAppl1Action2Container.Size = new System.Drawing.Size(196, 204);
            this.uipAppl1Action2Container.TabIndex = 0;
            // 
            // uipAppl2Action1
            // 
            this.uipAppl2Action1.InnerContainer = this.uipAppl2Action1Container;
            this.uipAppl2Action1.Location = new System.Drawing.Point(0, 23);
            this.uipAppl2Action1.Name = "uipAppl2Action1";
            this.uipAppl2Action1.Size = new System.Drawing.Size(196, 221);
            this.uipAppl2Action1.TabIndex = 4;
            this.uipAppl2Action1.Text = "Appl 2 Action 2";
            // 
            // uipAppl2Action1Container
            // 
            this.uipAppl2Action1Container.Location = new System.Drawing.Point(0, 0);
            this.uipAppl2Action1Container.Name = "uipAppl2Action1Container";
            this.uipAppl2Action1Container.Size = new System.Drawing.Size(196, 221);
            this.uipAppl2Action1Container.TabIndex = 0;
            // 
            // uipAppl2Action2
            // 
            this.uipAppl2Action2.InnerContainer = this.uipApp2Action2Container;
            this.uipAppl2Action2.Location = new System.Drawing.Point(0, 248);
            this.uipAppl2Action2.Name = "uipAppl2Action2";
            this.uipAppl2Action2.Size = new System.Drawing.Size(196, 220);
            this.uipAppl2Action2.TabIndex = 4;
            this.uipAppl2Action2.Text = "Appl 2 Action 1";
            // 
            // uipApp2Action2Container
            // 
            this.uipApp2Action2Container.Location = new System.Drawing.Point(0, 0);
            this.uipApp2Action2Container.Name = "uipApp2Action2Container";
            this.uipApp2Action2Container.Size = new System.Drawing.Size(196, 220);
            this.uipApp2Action2Container.TabIndex = 0;
            // 
            // tabPage3
            // 
            this.tabPage3.Location = new System.Drawing.Point(4, 23);
            this.tabPage3.Name = "tabPage3";
            this.tabPage3.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage3.Size = new System.Drawing.Size(249, 105);
            this.tabPage3.TabIndex = 0;
            this.tabPage3.Text = "tabPage1";
            this.tabPage3.UseVisualStyleBackColor = true;
            // 
            // tabPage4
            // 
            this.tabPage4.Location = new System.Drawing.Point(4, 23);
            this.tabPage4.Name = "tabPage4";
            this.tabPage4.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage4.Size = new System.Drawing.Size(249, 105);
            this.tabPage4.TabIndex = 1;
            this.tabPage4.Text = "tabPage2";
            this.tabPage4.UseVisualStyleBackColor = true;
            // 
            // tabPage5
            // 
            this.tabPage5.Location = new System.Drawing.Point(4, 23);
            this.tabPage5.Name = "tabPage5";
            this.tabPage5.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage5.Size = new System.Drawing.Size(249, 105);
            this.tabPage5.TabIndex = 0;
            this.tabPage5.Text = "tabPage1";
            this.tabPage5.UseVisualStyleBackColor = true;
            // 
            // tabPage6
            // 
            this.tabPage6.Location = new System.Drawing.Point(4, 23);
            this.tabPage6.Name = "tabPage6";
            this.tabPage6.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage6.Size = new System.Drawing.Size(249, 105);
            this.tabPage6.TabIndex = 1;
            this.tabPage6.Text = "tabPage2";
            this.tabPage6.UseVisualStyleBackColor = true;
            // 
            // tabPage7
            // 
            this.tabPage7.Location = new System.Drawing.Point(4, 23);
            this.tabPage7.Name = "tabPage7";
            this.tabPage7.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage7.Size = new System.Drawing.Size(249, 105);
            this.tabPage7.TabIndex = 0;
            this.tabPage7.Text = "tabPage1";
            this.tabPage7.UseVisualStyleBackColor = true;
            // 
            // tabPage8
            // 
            this.tabPage8.Location = new System.Drawing.Point(4, 23);
            this.tabPage8.Name = "tabPage8";
            this.tabPage8.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage8.Size = new System.Drawing.Size(249, 105);
            this.tabPage8.TabIndex = 1;
            this.tabPage8.Text = "tabPage2";
            this.tabPage8.UseVisualStyleBackColor = true;
            // 
            // statusStripIG1
            // 
            this.statusStripIG1.Location = new System.Drawing.Point(0, 706);
            this.statusStripIG1.Name = "statusStripIG1";
            this.statusStripIG1.Size = new System.Drawing.Size(1008, 24);
            this.statusStripIG1.TabIndex = 2;
            this.statusStripIG1.Text = "statusStripIG1";
            // 
            // MainApplBase
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1008, 730);
            this.Controls.Add(this.toolStripContainer1);
            this.Controls.Add(this.statusStripIG1);
            this.MainMenuStrip = this.menuStrip1;
            this.Name = "MainApplBase";
            this.Text = "MainApplBase";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.MainApplBase_FormClosing);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.MainApplBase_FormClosed);
            this.Load += new System.EventHandler(this.MainApplBase_Load);
            ((System.ComponentModel.ISupportInitialize)(this.uiPanelManager1)).EndInit();
            this.toolStripContainer1.ContentPanel.ResumeLayout(false);
            this.toolStripContainer1.TopToolStripPanel.ResumeLayout(false);
            this.toolStripContainer1.TopToolStripPanel.PerformLayout();
            this.toolStripContainer1.ResumeLayout(false);
            this.toolStripContainer1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uipContent)).EndInit();
            this.uipContent.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.uipTopContent)).EndInit();
            this.uipTopContent.ResumeLayout(false);
            this.uipTopContainer.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.uiTabControlIG1)).EndInit();
            this.uiTabControlIG1.ResumeLayout(false);
            this.contextMenuStrip1.ResumeLayout(false);
            this.uiTabPage1.ResumeLayout(false);
            this.spcContent.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.uipNavigator)).EndInit();
            this.uipNavigator.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.uiPanel0)).EndInit();
            this.uiPanel0.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.uiPanel1)).EndInit();
            this.uiPanel1.ResumeLayout(false);
            this.cmsNavigator.ResumeLayout(false);
            this.menuStrip1.ResumeLayout(false);
            this.menuStrip1.PerformLayout();
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uipAppl1Action1)).EndInit();
            this.uipAppl1Action1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.uipAppl1Action2)).EndInit();
            this.uipAppl1Action2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.uipAppl2Action1)).EndInit();
            this.uipAppl2Action1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.uipAppl2Action2)).EndInit();
            this.uipAppl2Action2.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion
    }
}
