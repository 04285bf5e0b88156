// Stand-in for the Janus explorer bar (Janus.Windows.ExplorerBar), on Mono's WinForms: groups with a
// header that expand and collapse, and items under them that raise ItemClick.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Janus.Windows.ExplorerBar
{
    public enum TriState { Default, True, False }
    public enum BorderStyle { None, Flat, FixedSingle, Sunken3D, SunkenLight3D }
    public enum ThemedArea { None, ControlBorder, ControlBackground, ControlBoth, GroupRows, All }
    public enum HitTest { Nothing, GroupHeader, Item, ItemSpace, Background }

    /// <summary>Font and colours of items (designer only).</summary>
    public class ExplorerBarFormatStyle
    {
        public float Blend { get; set; }
        public TriState FontUnderline { get; set; }
        public TriState FontBold { get; set; }
        public Color ForeColor { get; set; }
        public Color BackColor { get; set; }
        public Font Font { get; set; }
    }

    public class ExplorerBarStateStyles
    {
        public ExplorerBarStateStyles() { FormatStyle = new ExplorerBarFormatStyle(); HotFormatStyle = new ExplorerBarFormatStyle(); }
        public ExplorerBarFormatStyle FormatStyle { get; set; }
        public ExplorerBarFormatStyle HotFormatStyle { get; set; }
    }

    public delegate void ItemEventHandler(object sender, ItemEventArgs e);

    public class ItemEventArgs : EventArgs
    {
        public ItemEventArgs(ExplorerBarItem item) { Item = item; }
        public ExplorerBarItem Item { get; private set; }
    }



    public class ExplorerBarItem
    {
        public ExplorerBarItem() { Visible = true; Enabled = true; }
        public ExplorerBarItem(string key, string text) : this() { Key = key; Text = text; }
        internal ExplorerBarGroup group;
        public string Key { get; set; }
        public string Text { get; set; }
        /// <summary>
        /// ToolTipText is only stored in this stub and is never shown as a tooltip, whereas Janus
        /// shows it when the mouse rests on the item.
        /// </summary>
        public string ToolTipText { get; set; }
        public Image Image { get; set; }
        public int ImageIndex { get; set; } = -1;
        public object Tag { get; set; }
        public bool Visible { get; set; }
        public bool Enabled { get; set; }
        public bool Checked { get; set; }
        public ExplorerBarGroup Group { get { return group; } }
        public int Index { get { return group == null ? -1 : group.Items.IndexOf(this); } }
        public override string ToString() { return Text; }
    }

    public class ExplorerBarItemCollection : CollectionBase, IEnumerable<ExplorerBarItem>
    {
        private readonly ExplorerBarGroup owner;
        internal ExplorerBarItemCollection(ExplorerBarGroup pOwner) { owner = pOwner; }
        public ExplorerBarItem this[int index] { get { return (ExplorerBarItem)List[index]; } }
        public ExplorerBarItem this[string key] { get { foreach (ExplorerBarItem i in List) if (i.Key == key) return i; return null; } }
        public int Add(ExplorerBarItem item) { return List.Add(item); }
        public ExplorerBarItem Add(string key, string text) { ExplorerBarItem i = new ExplorerBarItem(key, text); List.Add(i); return i; }
        public void AddRange(ExplorerBarItem[] items) { foreach (ExplorerBarItem i in items) List.Add(i); }
        public void Insert(int index, ExplorerBarItem item) { List.Insert(index, item); }
        public void Remove(ExplorerBarItem item) { if (List.Contains(item)) List.Remove(item); }
        public bool Contains(ExplorerBarItem item) { return List.Contains(item); }
        public int IndexOf(ExplorerBarItem item) { return List.IndexOf(item); }
        protected override void OnInsertComplete(int index, object value) { ((ExplorerBarItem)value).group = owner; owner.Changed(); }
        protected override void OnRemoveComplete(int index, object value) { ((ExplorerBarItem)value).group = null; owner.Changed(); }
        protected override void OnClearComplete() { owner.Changed(); }
        IEnumerator<ExplorerBarItem> IEnumerable<ExplorerBarItem>.GetEnumerator() { foreach (ExplorerBarItem i in List) yield return i; }
    }

    public class ExplorerBarGroup
    {
        private bool expanded = true;
        private readonly ExplorerBarItemCollection items;
        internal ExplorerBar bar;

        public ExplorerBarGroup() { items = new ExplorerBarItemCollection(this); Visible = true; Expandable = true; }
        public ExplorerBarGroup(string text) : this() { Text = text; }

        public string Key { get; set; }
        public string Text { get; set; }
        public string ToolTipText { get; set; }
        public Image Image { get; set; }
        public int ImageIndex { get; set; } = -1;
        public object Tag { get; set; }
        public bool Visible { get; set; }
        public bool Expandable { get; set; }
        /// <summary>
        /// Special groups are drawn here exactly like the others, with the same caption-coloured
        /// header, unlike Janus, which gives special groups their own header look.
        /// </summary>
        public bool Special { get; set; }
        public Control Container { get; set; }
        public ExplorerBarItemCollection Items { get { return items; } }
        public ExplorerBar ExplorerBar { get { return bar; } }
        public int Index { get { return bar == null ? -1 : bar.Groups.IndexOf(this); } }

        public bool Expanded
        {
            get { return expanded; }
            set { if (expanded != value) { expanded = value; Changed(); } }
        }

        internal void Changed() { bar?.Invalidate(); }
        public override string ToString() { return Text; }
    }

    public class ExplorerBarGroupCollection : CollectionBase, IEnumerable<ExplorerBarGroup>
    {
        private readonly ExplorerBar owner;
        internal ExplorerBarGroupCollection(ExplorerBar pOwner) { owner = pOwner; }
        public ExplorerBarGroup this[int index] { get { return (ExplorerBarGroup)List[index]; } }
        public ExplorerBarGroup this[string key] { get { foreach (ExplorerBarGroup g in List) if (g.Key == key) return g; return null; } }
        public int Add(ExplorerBarGroup group) { return List.Add(group); }
        public ExplorerBarGroup Add(string key, string text) { ExplorerBarGroup g = new ExplorerBarGroup(text) { Key = key }; List.Add(g); return g; }
        public void AddRange(ExplorerBarGroup[] groups) { foreach (ExplorerBarGroup g in groups) List.Add(g); }
        public void Insert(int index, ExplorerBarGroup group) { List.Insert(index, group); }
        public void Remove(ExplorerBarGroup group) { if (List.Contains(group)) List.Remove(group); }
        public bool Contains(ExplorerBarGroup group) { return List.Contains(group); }
        public int IndexOf(ExplorerBarGroup group) { return List.IndexOf(group); }
        protected override void OnInsertComplete(int index, object value) { ((ExplorerBarGroup)value).bar = owner; owner.Invalidate(); }
        protected override void OnRemoveComplete(int index, object value) { ((ExplorerBarGroup)value).bar = null; owner.Invalidate(); }
        protected override void OnClearComplete() { owner.Invalidate(); }
        IEnumerator<ExplorerBarGroup> IEnumerable<ExplorerBarGroup>.GetEnumerator() { foreach (ExplorerBarGroup g in List) yield return g; }
    }

    /// <summary>Draws its groups top-down; a click on a header expands or collapses it, a click on an item raises ItemClick.</summary>
    public class ExplorerBar : ScrollableControl, ISupportInitialize
    {
        private readonly ExplorerBarGroupCollection groups;
        private readonly List<KeyValuePair<Rectangle, object>> areas = new List<KeyValuePair<Rectangle, object>>();
        private ExplorerBarItem hot;

        public ExplorerBar()
        {
            groups = new ExplorerBarGroupCollection(this);
            SetStyle(ControlStyles.AllPaintingInWmPaint | ControlStyles.OptimizedDoubleBuffer | ControlStyles.ResizeRedraw | ControlStyles.UserPaint, true);
            BackColor = SystemColors.Window;
            ItemsStateStyles = new ExplorerBarStateStyles();
            AutoScroll = true;
        }

        public ExplorerBarGroupCollection Groups { get { return groups; } }
        /// <summary>
        /// Items are drawn in this stub with the control's font and system brushes only, so
        /// FormatStyle and HotFormatStyle here change nothing on screen, unlike Janus, which draws
        /// items and hot items with these styles.
        /// </summary>
        public ExplorerBarStateStyles ItemsStateStyles { get; set; }
        /// <summary>
        /// ThemedAreas and BorderStyle are only stored: OnPaint draws no theme and no control
        /// border, unlike Janus, which paints the areas and border these settings name.
        /// </summary>
        public ThemedArea ThemedAreas { get; set; }
        public BorderStyle BorderStyle { get; set; }
        public ImageList ImageList { get; set; }
        private const int GroupSeparation = 8;
        private const int ItemSeparation = 2;

        private Image ImageOf(Image pImage, int pIndex) { return pImage ?? (ImageList != null && pIndex >= 0 && pIndex < ImageList.Images.Count ? ImageList.Images[pIndex] : null); }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            areas.Clear();
            Graphics g = e.Graphics;
            int y = GroupSeparation + AutoScrollPosition.Y;
            int w = ClientSize.Width - 2 * GroupSeparation;
            int h = Font.Height + 8;
            using (Font bold = new Font(Font, FontStyle.Bold))
            using (Font under = new Font(Font, FontStyle.Underline))
            {
                foreach (ExplorerBarGroup grp in groups)
                {
                    if (!grp.Visible) continue;
                    Rectangle header = new Rectangle(GroupSeparation, y, w, h);
                    using (Brush b = new SolidBrush(SystemColors.ActiveCaption)) g.FillRectangle(b, header);
                    g.DrawString((grp.Expanded ? "▾ " : "▸ ") + grp.Text, bold, SystemBrushes.ActiveCaptionText, header.X + 4, header.Y + 4);
                    areas.Add(new KeyValuePair<Rectangle, object>(header, grp));
                    y += h;
                    if (grp.Expanded)
                    {
                        int top = y;
                        foreach (ExplorerBarItem it in grp.Items)
                        {
                            if (!it.Visible) continue;
                            Rectangle r = new Rectangle(GroupSeparation + 8, y + ItemSeparation, w - 16, Font.Height + 4);
                            Image img = ImageOf(it.Image, it.ImageIndex);
                            int x = r.X;
                            if (img != null) { g.DrawImage(img, x, r.Y, 16, 16); x += 20; }
                            g.DrawString(it.Text ?? string.Empty, it == hot ? under : Font, it.Enabled ? SystemBrushes.HotTrack : SystemBrushes.GrayText, x, r.Y + 1);
                            areas.Add(new KeyValuePair<Rectangle, object>(r, it));
                            y = r.Bottom;
                        }
                        if (grp.Container != null)
                        {
                            grp.Container.Location = new Point(GroupSeparation, y);
                            grp.Container.Width = w;
                            if (grp.Container.Parent != this) Controls.Add(grp.Container);
                            grp.Container.Visible = true;
                            y += grp.Container.Height;
                        }
                        g.DrawRectangle(SystemPens.ActiveCaption, GroupSeparation, top, w - 1, Math.Max(y - top + 2, 2));
                        y += 4;
                    }
                    else if (grp.Container != null) grp.Container.Visible = false;
                    y += GroupSeparation;
                }
            }
            AutoScrollMinSize = new Size(0, y - AutoScrollPosition.Y);
        }

        private object ObjectAt(Point p) { foreach (KeyValuePair<Rectangle, object> a in areas) if (a.Key.Contains(p)) return a.Value; return null; }

        public HitTest HitTest(Point p)
        {
            object o = ObjectAt(p);
            if (o is ExplorerBarGroup) return Janus.Windows.ExplorerBar.HitTest.GroupHeader;
            if (o is ExplorerBarItem) return Janus.Windows.ExplorerBar.HitTest.Item;
            foreach (ExplorerBarGroup g in groups) if (g.Expanded && GetGroupAt(p) == g) return Janus.Windows.ExplorerBar.HitTest.ItemSpace;
            return Janus.Windows.ExplorerBar.HitTest.Background;
        }

        /// <summary>The group whose header or items lie at the point.</summary>
        public ExplorerBarGroup GetGroupAt(Point p)
        {
            ExplorerBarGroup last = null;
            foreach (KeyValuePair<Rectangle, object> a in areas)
            {
                if (a.Value is ExplorerBarGroup) { if (a.Key.Y > p.Y) break; last = (ExplorerBarGroup)a.Value; }
            }
            return last;
        }

        public ExplorerBarItem GetItemAt(Point p) { return ObjectAt(p) as ExplorerBarItem; }

        protected override void OnMouseMove(MouseEventArgs e)
        {
            base.OnMouseMove(e);
            ExplorerBarItem it = GetItemAt(e.Location);
            if (it != hot) { hot = it; Cursor = it != null ? Cursors.Hand : Cursors.Default; Invalidate(); }
        }

        protected override void OnMouseClick(MouseEventArgs e)
        {
            base.OnMouseClick(e);
            if (e.Button != MouseButtons.Left) return;
            object o = ObjectAt(e.Location);
            ExplorerBarGroup g = o as ExplorerBarGroup;
            if (g != null)
            {
                if (!g.Expandable) return;
                g.Expanded = !g.Expanded;
                return;
            }
            ExplorerBarItem it = o as ExplorerBarItem;
            if (it != null && it.Enabled) OnItemClick(new ItemEventArgs(it));
        }


        public event ItemEventHandler ItemClick;
        protected virtual void OnItemClick(ItemEventArgs e) { ItemClick?.Invoke(this, e); }

        public void BeginInit() { }
        public void EndInit() { Invalidate(); }
    }
}
