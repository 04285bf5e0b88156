// Stand-in for the Janus UI controls (Janus.Windows.UI: Tab, Dock, CommandBars, StatusBar), on Mono's
// WinForms: a tab control with closable pages, dockable panels and panel groups that can be shown,
// hidden and selected, a context menu and a status bar. Designer-only settings are plain properties.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using System.Xml;

namespace Janus.Windows.UI
{
    public enum InheritableBoolean { Default, True, False }
    public enum TriState { Default, True, False }

    /// <summary>Font and colours of a part of a UI control (designer only).</summary>
    public class UIFormatStyle
    {
        public Font Font { get; set; }
        public Color ForeColor { get; set; }
        public Color BackColor { get; set; }
        public Color BackColorGradient { get; set; }
        public TriState FontBold { get; set; }
        public TriState FontUnderline { get; set; }
        public TriState FontItalic { get; set; }
        public float Blend { get; set; }
    }

    /// <summary>The styles of a UI element in its states (designer only).</summary>
    public class UIStateStyles
    {
        public UIStateStyles() { FormatStyle = new UIFormatStyle(); HotFormatStyle = new UIFormatStyle(); }
        public UIFormatStyle FormatStyle { get; set; }
        public UIFormatStyle HotFormatStyle { get; set; }
    }
}

namespace Janus.Windows.UI.Tab
{
    public enum TabVisualStyle { Standard, Office2003, Office2007, VS2005, Office2010 }

    public delegate void TabEventHandler(object sender, TabEventArgs e);
    public delegate void TabCancelEventHandler(object sender, TabCancelEventArgs e);

    public class TabEventArgs : EventArgs
    {
        public TabEventArgs(UITabPage page) { Page = page; }
        public UITabPage Page { get; private set; }
    }

    public class TabCancelEventArgs : CancelEventArgs
    {
        public TabCancelEventArgs(UITabPage page) { Page = page; }
        public UITabPage Page { get; private set; }
    }

    /// <summary>A page of a UITab.</summary>
    public class UITabPage : TabPage
    {
        public UITabPage() { }
        public UITabPage(string text) : base(text) { }
        public Image Image { get; set; }
        public string Key { get { return Name; } set { Name = value; } }
        public Icon Icon { get { return icon; } set { icon = value; Image = value == null ? null : value.ToBitmap(); } }
        private Icon icon;
        public bool ShowCloseButton { get; set; } = true;

        /// <summary>Whether the page has a tab; a hidden page stays in its control's TabPages.</summary>
        public bool TabVisible
        {
            get { return tabVisible; }
            set { if (tabVisible == value) return; tabVisible = value; if (owner != null) owner.SyncPages(); }
        }
        private bool tabVisible = true;
        internal UITab owner;

        public UITab TabControl { get { return owner; } }
        public bool Selected { get { UITab t = TabControl; return t != null && t.SelectedTab == this; } set { if (value && TabControl != null) TabControl.SelectedTab = this; } }
    }

    /// <summary>All pages of a UITab, those with a hidden tab too; the tab control shows the visible ones in this order.</summary>
    public class UITabPageCollection : IEnumerable<UITabPage>, ICollection
    {
        private readonly UITab owner;
        private readonly List<UITabPage> pages = new List<UITabPage>();
        internal UITabPageCollection(UITab pOwner) { owner = pOwner; }
        public int Count { get { return pages.Count; } }
        public UITabPage this[int index] { get { return pages[index]; } }
        public UITabPage this[string key] { get { foreach (UITabPage p in pages) if (p.Name == key) return p; return null; } }
        public void Add(UITabPage page) { Insert(pages.Count, page); }
        public UITabPage Add(string text) { UITabPage p = new UITabPage(text); Add(p); return p; }
        public void AddRange(UITabPage[] pages) { foreach (UITabPage p in pages) Add(p); }
        public void Insert(int index, UITabPage page)
        {
            if (pages.Contains(page)) pages.Remove(page);
            pages.Insert(Math.Max(0, Math.Min(index, pages.Count)), page);
            page.owner = owner;
            owner.SyncPages();
        }
        public void Remove(UITabPage page) { if (pages.Remove(page)) { page.owner = null; owner.SyncPages(); } }
        public void RemoveAt(int index) { Remove(pages[index]); }
        public void Clear() { foreach (UITabPage p in pages) p.owner = null; pages.Clear(); owner.SyncPages(); }
        public bool Contains(UITabPage page) { return pages.Contains(page); }
        public int IndexOf(UITabPage page) { return pages.IndexOf(page); }
        public IEnumerator<UITabPage> GetEnumerator() { return ((IEnumerable<UITabPage>)pages.ToArray()).GetEnumerator(); }
        IEnumerator IEnumerable.GetEnumerator() { return GetEnumerator(); }
        public void CopyTo(Array array, int index) { ((ICollection)pages).CopyTo(array, index); }
        bool ICollection.IsSynchronized { get { return false; } }
        object ICollection.SyncRoot { get { return this; } }
    }

    /// <summary>A tab control whose pages can be closed (middle click or Ctrl+F4) when ShowCloseButton is set.</summary>
    public class UITab : TabControl, ISupportInitialize
    {
        private readonly UITabPageCollection pages;

        public UITab()
        {
            pages = new UITabPageCollection(this);
        }

        public new UITabPageCollection TabPages { get { return pages; } }

        public new UITabPage SelectedTab
        {
            get { return base.SelectedTab as UITabPage; }
            set { if (value != null && !value.TabVisible) value.TabVisible = true; base.SelectedTab = value; }
        }

        private bool syncing;

        /// <summary>Puts the visible pages, in collection order, into the tab control; keeps the selection where it can.</summary>
        internal void SyncPages()
        {
            List<TabPage> wanted = new List<TabPage>();
            foreach (UITabPage p in pages) if (p.TabVisible) wanted.Add(p);
            bool same = wanted.Count == base.TabPages.Count;
            for (int i = 0; same && i < wanted.Count; i++) same = base.TabPages[i] == wanted[i];
            if (same) return;
            TabPage selected = base.SelectedIndex < base.TabPages.Count ? base.SelectedTab : null; // an index set before the pages came stays
            syncing = true;
            try
            {
                SuspendLayout();
                for (int i = base.TabPages.Count - 1; i >= 0; i--) if (!wanted.Contains(base.TabPages[i])) base.TabPages.RemoveAt(i);
                for (int i = 0; i < wanted.Count; i++)
                {
                    int at = base.TabPages.IndexOf(wanted[i]);
                    if (at == i) continue;
                    if (at >= 0) base.TabPages.RemoveAt(at);
                    base.TabPages.Insert(i, wanted[i]);
                }
                if (selected != null && wanted.Contains(selected) && base.SelectedTab != selected) base.SelectedTab = selected;
                ResumeLayout();
            }
            finally { syncing = false; }
            if (base.SelectedTab != selected) OnSelectedTabChanged(new TabEventArgs(SelectedTab));
        }

        /// <summary>
        /// No close button is painted on the tabs here, unlike Janus, which draws one on the tabs
        /// when this is set.
        /// </summary>
        public bool ShowCloseButton { get; set; }

        /// <summary>Whether the tab headers show; hidden headers leave only the selected page.</summary>
        public bool ShowTabs
        {
            get { return showTabs; }
            set
            {
                if (showTabs == value) return;
                showTabs = value;
                if (value) { SizeMode = TabSizeMode.Normal; ItemSize = defaultItemSize; Appearance = TabAppearance.Normal; }
                else { defaultItemSize = ItemSize; Appearance = TabAppearance.FlatButtons; ItemSize = new Size(0, 1); SizeMode = TabSizeMode.Fixed; }
            }
        }
        private bool showTabs = true;
        private Size defaultItemSize;
        /// <summary>
        /// VisualStyle, Office2007CustomColor and TabStateStyles change nothing in this stub. The
        /// tabs keep the standard WinForms look instead of the Janus styles.
        /// </summary>
        public TabVisualStyle VisualStyle { get; set; }
        public Color Office2007CustomColor { get; set; }
        public Janus.Windows.UI.UIStateStyles TabStateStyles { get; set; } = new Janus.Windows.UI.UIStateStyles();

        /// <summary>Closes the page: ClosingTab may cancel, TabClosed follows.</summary>
        public void ClosePage(UITabPage pPage)
        {
            if (pPage == null) return;
            TabCancelEventArgs e = new TabCancelEventArgs(pPage);
            OnClosingTab(e);
            if (e.Cancel) return;
            pages.Remove(pPage);
            OnTabClosed(new TabEventArgs(pPage));
        }

        protected override void OnSelecting(TabControlCancelEventArgs e)
        {
            base.OnSelecting(e);
            if (syncing || e.Cancel || e.TabPage == null) return;
            TabCancelEventArgs a = new TabCancelEventArgs(e.TabPage as UITabPage);
            OnChangingSelectedTab(a);
            e.Cancel = a.Cancel;
        }

        protected override void OnSelectedIndexChanged(EventArgs e)
        {
            base.OnSelectedIndexChanged(e);
            if (!syncing) OnSelectedTabChanged(new TabEventArgs(SelectedTab));
        }

        protected override void OnMouseUp(MouseEventArgs e)
        {
            base.OnMouseUp(e);
            if (e.Button != MouseButtons.Middle || !ShowCloseButton) return;
            for (int i = 0; i < base.TabPages.Count; i++)
                if (GetTabRect(i).Contains(e.Location)) { UITabPage p = base.TabPages[i] as UITabPage; if (p != null && p.ShowCloseButton) ClosePage(p); break; }
        }

        protected override void OnKeyDown(KeyEventArgs ke)
        {
            base.OnKeyDown(ke);
            if (ke.Control && ke.KeyCode == Keys.F4 && ShowCloseButton && SelectedTab != null && SelectedTab.ShowCloseButton) { ClosePage(SelectedTab); ke.Handled = true; }
        }

        public event TabEventHandler SelectedTabChanged;
        public event TabCancelEventHandler ChangingSelectedTab;
        public event TabCancelEventHandler ClosingTab;
        public event TabEventHandler TabClosed;

        protected virtual void OnSelectedTabChanged(TabEventArgs e) { SelectedTabChanged?.Invoke(this, e); }
        protected virtual void OnChangingSelectedTab(TabCancelEventArgs e) { ChangingSelectedTab?.Invoke(this, e); }
        protected virtual void OnClosingTab(TabCancelEventArgs e) { ClosingTab?.Invoke(this, e); }
        protected virtual void OnTabClosed(TabEventArgs e) { TabClosed?.Invoke(this, e); }

        public void BeginInit() { }
        public void EndInit() { }
    }
}

namespace Janus.Windows.UI.TabbedMdi
{
    /// <summary>Marks the namespace the project names in a using directive.</summary>
    internal static class NamespaceMarker { }
}

namespace Janus.Windows.UI.CommandBars
{
    /// <summary>A context menu (built on ContextMenuStrip).</summary>
    public class UIContextMenu : ContextMenuStrip
    {
        public UIContextMenu() { }
        public UIContextMenu(IContainer container) : base(container) { }
    }

    public class UIContextMenuItem : ToolStripMenuItem
    {
        public UIContextMenuItem() { }
        public UIContextMenuItem(string text) : base(text) { }
    }
}

namespace Janus.Windows.UI.StatusBar
{
    /// <summary>A status bar (built on StatusStrip) whose panels are labels.</summary>
    public class UIStatusBar : StatusStrip
    {
        public UIStatusBar() { }
    }
}

namespace Janus.Windows.UI.Dock
{
    public enum PanelGroupStyle { Default, Tab, VerticalTiles, HorizontalTiles, OutlookNavigator }
    public enum PanelDockStyle { Left, Right, Top, Bottom, Fill }
    public enum PanelCaptionStyle { Default, Flat, Dark }
    public enum CaptionDoubleClickAction { Default, Float, AutoHide, None }

    public delegate void PanelActionEventHandler(object sender, PanelActionEventArgs e);
    public delegate void PanelActionCancelEventHandler(object sender, PanelActionCancelEventArgs e);
    public delegate void GroupSelectedPanelChangedEventHandler(object sender, GroupSelectedPanelChangedEventArgs e);
    public delegate void GroupSelectedPanelChangingEventHandler(object sender, GroupSelectedPanelChangingEventArgs e);

    public class PanelActionEventArgs : EventArgs
    {
        public PanelActionEventArgs(UIPanelBase panel) { Panel = panel; }
        public UIPanelBase Panel { get; private set; }
    }

    public class PanelActionCancelEventArgs : CancelEventArgs
    {
        public PanelActionCancelEventArgs(UIPanelBase panel) { Panel = panel; }
        public UIPanelBase Panel { get; private set; }
    }

    public class GroupSelectedPanelChangedEventArgs : EventArgs
    {
        public GroupSelectedPanelChangedEventArgs(UIPanelGroup group, UIPanelBase panel) { PanelGroup = group; SelectedPanel = panel; }
        public UIPanelGroup PanelGroup { get; private set; }
        public UIPanelBase SelectedPanel { get; private set; }
    }

    public class GroupSelectedPanelChangingEventArgs : CancelEventArgs
    {
        public GroupSelectedPanelChangingEventArgs(UIPanelGroup group, UIPanelBase panel) { PanelGroup = group; SelectedPanel = panel; }
        public UIPanelGroup PanelGroup { get; private set; }
        public UIPanelBase SelectedPanel { get; private set; }
    }

    /// <summary>Settings every panel of a manager starts from (designer only).</summary>
    public class PanelSettings
    {
        public PanelSettings() { CaptionFormatStyle = new Janus.Windows.UI.UIFormatStyle(); DarkCaptionFormatStyle = new Janus.Windows.UI.UIFormatStyle(); TabStateStyles = new Janus.Windows.UI.UIStateStyles(); }
        public Janus.Windows.UI.UIFormatStyle CaptionFormatStyle { get; set; }
        public Janus.Windows.UI.UIFormatStyle DarkCaptionFormatStyle { get; set; }
        public Janus.Windows.UI.UIStateStyles TabStateStyles { get; set; }
        public PanelCaptionStyle CaptionStyle { get; set; }
    }

    /// <summary>The control a panel holds its content in.</summary>
    public class UIPanelInnerContainer : Panel
    {
        public UIPanelInnerContainer() { Dock = DockStyle.Fill; }
    }

    /// <summary>Common part of panels and panel groups: id, caption, closed state, owning group.</summary>
    public class UIPanelBase : Control, ISupportInitialize
    {
        private readonly Label caption;
        private bool closed;
        private Janus.Windows.UI.InheritableBoolean captionVisible;

        public UIPanelBase()
        {
            caption = new Label { Dock = DockStyle.Top, Height = 22, TextAlign = ContentAlignment.MiddleLeft, BackColor = SystemColors.ActiveCaption, ForeColor = SystemColors.ActiveCaptionText, Padding = new Padding(4, 0, 0, 0) };
            Controls.Add(caption);
            Id = Guid.NewGuid();
        }

        internal Label CaptionLabel { get { return caption; } }

        public Guid Id { get; set; }
        public string Key { get { return Name; } set { Name = value; } }
        public Image Image { get; set; }
        public int ImageIndex { get; set; }
        /// <summary>
        /// These settings have no effect in this stub. The caption is a plain label with no close
        /// or auto-hide button, double-clicking it does nothing and panels cannot be dragged,
        /// whereas Janus shows those buttons and carries out these actions.
        /// </summary>
        public Janus.Windows.UI.InheritableBoolean CloseButtonVisible { get; set; }
        public Janus.Windows.UI.InheritableBoolean AutoHideButtonVisible { get; set; }
        public Janus.Windows.UI.InheritableBoolean AllowPanelDrag { get; set; }
        public Janus.Windows.UI.InheritableBoolean AllowPanelDrop { get; set; }
        public CaptionDoubleClickAction CaptionDoubleClickAction { get; set; }
        public PanelCaptionStyle CaptionStyle { get; set; }
        public Janus.Windows.UI.UIFormatStyle CaptionFormatStyle { get; set; } = new Janus.Windows.UI.UIFormatStyle();
        public Janus.Windows.UI.UIStateStyles TabStateStyles { get; set; } = new Janus.Windows.UI.UIStateStyles();
        /// <summary>
        /// AutoHide is only stored here. The panel stays docked and shown instead of sliding into
        /// the edge of the container as it does in Janus.
        /// </summary>
        public bool AutoHide { get; set; }
        public UIPanelManager PanelManager { get; internal set; }
        public UIPanelGroup ParentGroup { get; internal set; }

        public Janus.Windows.UI.InheritableBoolean CaptionVisible
        {
            get { return captionVisible; }
            set { captionVisible = value; caption.Visible = value != Janus.Windows.UI.InheritableBoolean.False; }
        }

        public override string Text { get { return base.Text; } set { base.Text = value; caption.Text = value; } }

        /// <summary>Whether the panel is closed (hidden); raises the manager's PanelClosedChanged.</summary>
        public bool Closed
        {
            get { return closed; }
            set
            {
                if (closed == value) return;
                closed = value;
                Visible = !value;
                if (ParentGroup != null) ParentGroup.OnChildClosedChanged(this);
                PanelManager?.RaisePanelClosedChanged(this);
            }
        }

        public void Close() { Closed = true; }

        /// <summary>Shows the panel and selects it in its group.</summary>
        public void Activate()
        {
            Closed = false;
            if (ParentGroup != null) ParentGroup.SelectedPanel = this;
            Focus();
            PanelManager?.RaisePanelActivated(this);
        }


        public virtual void BeginInit() { }
        public virtual void EndInit() { }
    }

    /// <summary>A panel: a caption and its inner container.</summary>
    public class UIPanel : UIPanelBase
    {
        private UIPanelInnerContainer innerContainer;

        public UIPanel() { InnerContainer = new UIPanelInnerContainer(); }
        public UIPanel(string text) : this() { Text = text; }
        public UIPanel(string text, PanelDockStyle dockStyle) : this(text) { }

        public UIPanelInnerContainer InnerContainer
        {
            get { return innerContainer; }
            set
            {
                if (innerContainer != null && innerContainer != value) Controls.Remove(innerContainer);
                innerContainer = value;
                if (value != null)
                {
                    value.Dock = System.Windows.Forms.DockStyle.Fill;
                    Controls.Add(value);
                    value.BringToFront();
                }
            }
        }
    }

    public class UIPanelCollection : CollectionBase, IEnumerable<UIPanelBase>
    {
        private readonly Action<UIPanelBase> added;
        private readonly Action<UIPanelBase> removed;
        internal UIPanelCollection(Action<UIPanelBase> pAdded, Action<UIPanelBase> pRemoved) { added = pAdded; removed = pRemoved; }
        public UIPanelBase this[int index] { get { return (UIPanelBase)List[index]; } }
        public UIPanelBase this[string key] { get { foreach (UIPanelBase p in List) if (p.Name == key || p.Key == key) return p; return null; } }
        public UIPanelBase this[Guid id] { get { foreach (UIPanelBase p in List) if (p.Id == id) return p; return null; } }
        public int Add(UIPanelBase panel) { return List.Add(panel); }
        public void AddRange(UIPanelBase[] panels) { foreach (UIPanelBase p in panels) List.Add(p); }
        public void Remove(UIPanelBase panel) { if (List.Contains(panel)) List.Remove(panel); }
        public bool Contains(UIPanelBase panel) { return List.Contains(panel); }
        public int IndexOf(UIPanelBase panel) { return List.IndexOf(panel); }
        protected override void OnInsertComplete(int index, object value) { added?.Invoke((UIPanelBase)value); }
        protected override void OnRemoveComplete(int index, object value) { removed?.Invoke((UIPanelBase)value); }
        protected override void OnClear() { foreach (UIPanelBase p in List) removed?.Invoke(p); }
        IEnumerator<UIPanelBase> IEnumerable<UIPanelBase>.GetEnumerator() { foreach (UIPanelBase p in List) yield return p; }
    }

    /// <summary>A group of panels showing one selected panel; below it a button per panel to select it.</summary>
    public class UIPanelGroup : UIPanelBase
    {
        private readonly UIPanelCollection panels;
        private readonly FlowLayoutPanel selector;
        private UIPanelBase selected;
        private PanelGroupStyle groupStyle;

        public UIPanelGroup()
        {
            selector = new FlowLayoutPanel { Dock = System.Windows.Forms.DockStyle.Bottom, AutoSize = true, AutoSizeMode = AutoSizeMode.GrowAndShrink, FlowDirection = FlowDirection.TopDown, WrapContents = false };
            Controls.Add(selector);
            panels = new UIPanelCollection(OnPanelAdded, OnPanelRemoved);
        }

        public UIPanelGroup(PanelGroupStyle groupStyle) : this() { GroupStyle = groupStyle; }

        public UIPanelCollection Panels { get { return panels; } }
        public bool StaticGroup { get; set; }
        public PanelGroupStyle GroupStyle { get { return groupStyle; } set { groupStyle = value; Rearrange(); } }

        public UIPanelBase SelectedPanel
        {
            get { return selected; }
            set
            {
                if (value == selected || (value != null && !panels.Contains(value))) return;
                GroupSelectedPanelChangingEventArgs changing = new GroupSelectedPanelChangingEventArgs(this, value);
                PanelActionCancelEventArgs c = new PanelActionCancelEventArgs(value);
                OnSelectedPanelChanging(c);
                PanelManager?.RaiseGroupSelectedPanelChanging(changing);
                if (c.Cancel || changing.Cancel) return;
                selected = value;
                Rearrange();
                OnSelectedPanelChanged(new PanelActionEventArgs(value));
                PanelManager?.RaiseGroupSelectedPanelChanged(new GroupSelectedPanelChangedEventArgs(this, value));
            }
        }

        public void SelectPanel(UIPanelBase pPanel) { SelectedPanel = pPanel; }
        public void SelectPanel(UIPanelBase pPanel, bool pActivate) { SelectedPanel = pPanel; if (pActivate && pPanel != null && SelectedPanel == pPanel) pPanel.Activate(); }
        public void SelectPanel(int pIndex) { if (pIndex >= 0 && pIndex < panels.Count) SelectedPanel = panels[pIndex]; }

        private void OnPanelAdded(UIPanelBase p)
        {
            p.ParentGroup = this;
            if (p is UIPanelGroup) ((UIPanelGroup)p).SetManager(PanelManager); else p.PanelManager = PanelManager;
            p.Dock = System.Windows.Forms.DockStyle.Fill;
            Controls.Add(p);
            p.BringToFront();
            if (selected == null) selected = p;
            Rearrange();
        }

        private void OnPanelRemoved(UIPanelBase p)
        {
            if (p.ParentGroup == this) p.ParentGroup = null;
            Controls.Remove(p);
            if (selected == p) selected = panels.Count > 0 ? panels[0] : null;
            Rearrange();
        }

        internal void OnChildClosedChanged(UIPanelBase p)
        {
            if (p.Closed && selected == p)
            {
                foreach (UIPanelBase o in panels) if (!o.Closed) { SelectedPanel = o; return; }
            }
            Rearrange();
        }

        internal void SetManager(UIPanelManager pManager)
        {
            PanelManager = pManager;
            foreach (UIPanelBase p in panels) { p.PanelManager = pManager; if (p is UIPanelGroup) ((UIPanelGroup)p).SetManager(pManager); }
        }

        /// <summary>Tiles show all open panels; the other styles show the selected one and a selector button per panel.</summary>
        private void Rearrange()
        {
            SuspendLayout();
            selector.Controls.Clear();
            // The Tab and OutlookNavigator styles are laid out like Default here, as the selected
            // panel with a column of selector buttons, while Janus shows tabs or navigator buttons
            // for them.
            bool tiles = groupStyle == PanelGroupStyle.HorizontalTiles || groupStyle == PanelGroupStyle.VerticalTiles;
            foreach (UIPanelBase p in panels)
            {
                if (tiles)
                {
                    p.Dock = groupStyle == PanelGroupStyle.HorizontalTiles ? System.Windows.Forms.DockStyle.Left : System.Windows.Forms.DockStyle.Top;
                    p.Visible = !p.Closed;
                    continue;
                }
                p.Dock = System.Windows.Forms.DockStyle.Fill;
                p.Visible = p == selected && !p.Closed;
                if (panels.Count > 1 && !p.Closed)
                {
                    UIPanelBase target = p;
                    Button b = new Button { Text = p.Text, Width = Math.Max(Width - 6, 60), Height = 24, FlatStyle = FlatStyle.Flat, TextAlign = ContentAlignment.MiddleLeft, Image = p.Image, ImageAlign = ContentAlignment.MiddleLeft, TextImageRelation = TextImageRelation.ImageBeforeText };
                    if (p == selected) b.Font = new Font(Font, FontStyle.Bold);
                    b.Click += (s, e) => SelectedPanel = target;
                    selector.Controls.Add(b);
                }
            }
            if (selected != null && !tiles) CaptionLabel.Text = string.IsNullOrEmpty(Text) ? selected.Text : Text;
            ResumeLayout(true);
        }

        protected override void OnResize(EventArgs e) { base.OnResize(e); foreach (Control c in selector.Controls) c.Width = Math.Max(Width - 6, 60); }

        public event PanelActionEventHandler SelectedPanelChanged;
        public event PanelActionCancelEventHandler SelectedPanelChanging;
        protected virtual void OnSelectedPanelChanged(PanelActionEventArgs e) { SelectedPanelChanged?.Invoke(this, e); }
        protected virtual void OnSelectedPanelChanging(PanelActionCancelEventArgs e) { SelectedPanelChanging?.Invoke(this, e); }
    }

    /// <summary>Docks its panels into the container control; keeps their layout (dock, size, closed, selected) in a layout file.</summary>
    public class UIPanelManager : Component, ISupportInitialize
    {
        private readonly UIPanelCollection panels;
        private Control containerControl;
        private readonly List<DockInfo> dockInfos = new List<DockInfo>();

        private class DockInfo
        {
            public Guid Id; public Guid ParentId; public PanelDockStyle Dock; public Size Size; public bool Root; public bool Closed;
        }

        public UIPanelManager()
        {
            panels = new UIPanelCollection(p => { SetManager(p); Place(p); }, p => { if (containerControl != null) containerControl.Controls.Remove(p); });
            DefaultPanelSettings = new PanelSettings();
        }

        public UIPanelManager(IContainer container) : this() { container?.Add(this); }

        public UIPanelCollection Panels { get { return panels; } }
        public PanelSettings DefaultPanelSettings { get; private set; }
        public Janus.Windows.Common.VisualStyleManager VisualStyleManager { get; set; }
        public Color Office2007CustomColor { get; set; }
        /// <summary>
        /// No panel can be dragged or dropped in this stub, whatever these say. Janus lets the user
        /// redock panels by dragging them.
        /// </summary>
        public bool AllowPanelDrag { get; set; }
        public bool AllowPanelDrop { get; set; }

        public Control ContainerControl
        {
            get { return containerControl; }
            set
            {
                containerControl = value;
                foreach (UIPanelBase p in panels) Place(p);
                ContainerControlChanged?.Invoke(this, EventArgs.Empty);
            }
        }

        private void SetManager(UIPanelBase p)
        {
            p.PanelManager = this;
            if (p is UIPanelGroup) ((UIPanelGroup)p).SetManager(this);
        }

        private void Place(UIPanelBase p)
        {
            if (containerControl == null || p.Parent == containerControl) return;
            containerControl.Controls.Add(p);
        }

        /// <summary>All panels and groups of this manager, groups before their panels.</summary>
        public IEnumerable<UIPanelBase> GetAllPanels()
        {
            Stack<UIPanelBase> todo = new Stack<UIPanelBase>();
            for (int i = panels.Count - 1; i >= 0; i--) todo.Push(panels[i]);
            while (todo.Count > 0)
            {
                UIPanelBase p = todo.Pop();
                yield return p;
                UIPanelGroup g = p as UIPanelGroup;
                if (g != null) for (int i = g.Panels.Count - 1; i >= 0; i--) todo.Push(g.Panels[i]);
            }
        }

        public UIPanelBase FindPanel(Guid pId) { foreach (UIPanelBase p in GetAllPanels()) if (p.Id == pId) return p; return null; }

        #region Panel info
        public void BeginPanelInfo() { dockInfos.Clear(); }

        /// <summary>
        /// closed2 and selected are ignored in this overload, so the recorded closed state and
        /// selection of a root group are not applied.
        /// </summary>
        public void AddDockPanelInfo(Guid id, PanelGroupStyle groupStyle, PanelDockStyle dockStyle, bool selected, Size size, bool closed2)
        {
            dockInfos.Add(new DockInfo { Id = id, Dock = dockStyle, Size = size, Root = true });
            UIPanelGroup g = FindPanel(id) as UIPanelGroup;
            if (g != null) g.GroupStyle = groupStyle;
        }

        /// <summary>
        /// The closed flag is stored, but EndPanelInfo never applies it. A panel recorded as closed
        /// still shows here, where Janus starts it hidden.
        /// </summary>
        public void AddDockPanelInfo(Guid id, PanelDockStyle dockStyle, Size size, bool closed)
        { dockInfos.Add(new DockInfo { Id = id, Dock = dockStyle, Size = size, Root = true, Closed = closed }); }

        public void AddDockPanelInfo(Guid id, PanelDockStyle dockStyle, bool selected, Size size, bool closed)
        { AddDockPanelInfo(id, dockStyle, size, closed); }

        /// <summary>
        /// size is ignored here, so panels inside a group keep their own sizes.
        /// </summary>
        public void AddDockPanelInfo(Guid id, Guid parentId, int size, bool selected)
        {
            dockInfos.Add(new DockInfo { Id = id, ParentId = parentId });
            if (selected)
            {
                UIPanelGroup g = FindPanel(parentId) as UIPanelGroup;
                UIPanelBase p = FindPanel(id);
                if (g != null && p != null && g.SelectedPanel == null) g.SelectedPanel = p;
            }
        }

        /// <summary>
        /// Floating infos are dropped and no panel floats in this stub. A panel recorded as
        /// floating stays wherever it is docked, where Janus opens it in a floating window at the
        /// given location and size.
        /// </summary>
        public void AddFloatingPanelInfo(Guid id, PanelGroupStyle groupStyle, bool selected, Point location, Size size, bool closed) { }
        public void AddFloatingPanelInfo(Guid id, Point location, Size size, bool closed) { }
        public void AddFloatingPanelInfo(Guid id, Guid parentId, bool selected) { }

        /// <summary>Docks the root panels as the infos say: Fill last, so the sides keep their sizes.</summary>
        public void EndPanelInfo()
        {
            DockInfo fill = null;
            foreach (DockInfo i in dockInfos)
            {
                if (!i.Root) continue;
                UIPanelBase p = FindPanel(i.Id);
                if (p == null) continue;
                if (i.Dock == PanelDockStyle.Fill) { fill = i; continue; }
                p.Dock = i.Dock == PanelDockStyle.Left ? DockStyle.Left : i.Dock == PanelDockStyle.Right ? DockStyle.Right : i.Dock == PanelDockStyle.Top ? DockStyle.Top : DockStyle.Bottom;
                if (i.Size.Width > 0 && (i.Dock == PanelDockStyle.Left || i.Dock == PanelDockStyle.Right)) p.Width = i.Size.Width;
                if (i.Size.Height > 0 && (i.Dock == PanelDockStyle.Top || i.Dock == PanelDockStyle.Bottom)) p.Height = i.Size.Height;
                p.SendToBack();
            }
            if (fill != null)
            {
                UIPanelBase p = FindPanel(fill.Id);
                p.Dock = DockStyle.Fill;
                p.BringToFront();
            }
        }
        #endregion

        #region Layout
        public void SaveLayoutFile(Stream pStream)
        {
            XmlWriterSettings s = new XmlWriterSettings { CloseOutput = false, Indent = true };
            using (XmlWriter w = XmlWriter.Create(pStream, s))
            {
                w.WriteStartElement("UIPanelManagerLayout");
                foreach (UIPanelBase p in GetAllPanels())
                {
                    w.WriteStartElement("Panel");
                    w.WriteAttributeString("Id", p.Id.ToString());
                    w.WriteAttributeString("Closed", p.Closed ? "true" : "false");
                    w.WriteAttributeString("Width", p.Width.ToString());
                    w.WriteAttributeString("Height", p.Height.ToString());
                    UIPanelGroup g = p as UIPanelGroup;
                    if (g != null && g.SelectedPanel != null) w.WriteAttributeString("Selected", g.SelectedPanel.Id.ToString());
                    w.WriteEndElement();
                }
                w.WriteEndElement();
            }
        }

        public void LoadLayoutFile(Stream pStream)
        {
            XmlDocument d = new XmlDocument();
            d.XmlResolver = null;
            try { d.Load(pStream); } catch (XmlException) { return; }
            foreach (XmlElement e in d.DocumentElement.SelectNodes("Panel"))
            {
                Guid id;
                if (!Guid.TryParse(e.GetAttribute("Id"), out id)) continue;
                UIPanelBase p = FindPanel(id);
                if (p == null) continue;
                p.Closed = e.GetAttribute("Closed") == "true";
                int v;
                if ((p.Dock == DockStyle.Left || p.Dock == DockStyle.Right) && int.TryParse(e.GetAttribute("Width"), out v) && v > 0) p.Width = v;
                if ((p.Dock == DockStyle.Top || p.Dock == DockStyle.Bottom) && int.TryParse(e.GetAttribute("Height"), out v) && v > 0) p.Height = v;
                UIPanelGroup g = p as UIPanelGroup;
                Guid sel;
                if (g != null && Guid.TryParse(e.GetAttribute("Selected"), out sel)) { UIPanelBase sp = FindPanel(sel); if (sp != null) g.SelectedPanel = sp; }
            }
        }
        #endregion

        #region Events
        public event EventHandler ContainerControlChanged;
        public event PanelActionEventHandler PanelClosedChanged;
        public event PanelActionEventHandler PanelActivated;
        public event GroupSelectedPanelChangedEventHandler GroupSelectedPanelChanged;
        public event GroupSelectedPanelChangingEventHandler GroupSelectedPanelChanging;

        internal void RaisePanelClosedChanged(UIPanelBase p) { PanelClosedChanged?.Invoke(this, new PanelActionEventArgs(p)); }
        internal void RaisePanelActivated(UIPanelBase p) { PanelActivated?.Invoke(this, new PanelActionEventArgs(p)); }
        internal void RaiseGroupSelectedPanelChanged(GroupSelectedPanelChangedEventArgs e) { GroupSelectedPanelChanged?.Invoke(this, e); }
        internal void RaiseGroupSelectedPanelChanging(GroupSelectedPanelChangingEventArgs e) { GroupSelectedPanelChanging?.Invoke(this, e); }
        #endregion

        public void BeginInit() { }
        public void EndInit() { }
    }
}
