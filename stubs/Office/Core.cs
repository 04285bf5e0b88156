// Stand-in for the Microsoft Office shared library (Microsoft.Office.Core): command bars of an Office window.
using System.Collections;
using System.Collections.Generic;

namespace Microsoft.Office.Core
{
    public enum MsoTriState { msoTrue = -1, msoFalse = 0, msoTriStateMixed = -2 }
    public enum MsoButtonStyle { msoButtonIconAndCaption = 3 }
    public enum MsoControlType { msoControlButton = 1 }

    public delegate void _CommandBarButtonEvents_ClickEventHandler(CommandBarButton Ctrl, ref bool CancelDefault);

    public class CommandBars : IEnumerable
    {
        internal readonly List<CommandBar> PList = new List<CommandBar>();
        public int Count { get { return PList.Count; } }
        /// <summary>
        /// Position, MenuBar and Temporary are ignored in this stub, unlike Office, where Position
        /// docks or floats the bar.
        /// </summary>
        public CommandBar Add(object Name = null, object Position = null, object MenuBar = null, object Temporary = null)
        {
            CommandBar b = new CommandBar(this) { Name = Name as string ?? "" };
            PList.Add(b);
            return b;
        }
        public IEnumerator GetEnumerator() { return PList.ToArray().GetEnumerator(); }
    }

    public class CommandBar
    {
        private readonly CommandBars owner;
        internal CommandBar(CommandBars pOwner) { owner = pOwner; Controls = new CommandBarControls(); }
        public string Name { get; set; }
        public bool Visible { get; set; }
        public CommandBarControls Controls { get; private set; }
        public void Delete() { owner.PList.Remove(this); }
    }

    public class CommandBarControls : IEnumerable
    {
        internal readonly List<CommandBarButton> PList = new List<CommandBarButton>();
        public int Count { get { return PList.Count; } }
        /// <summary>
        /// Type is ignored and every control is a CommandBarButton, unlike Office, where Type picks
        /// the kind of control added.
        /// </summary>
        public CommandBarButton Add(object Type = null, object Id = null, object Parameter = null, object Before = null, object Temporary = null)
        {
            CommandBarButton b = new CommandBarButton(this);
            PList.Add(b);
            return b;
        }
        public IEnumerator GetEnumerator() { return PList.ToArray().GetEnumerator(); }
    }

    public class CommandBarButton
    {
        private readonly CommandBarControls owner;
        internal CommandBarButton(CommandBarControls pOwner) { owner = pOwner; Enabled = true; Visible = true; }
        public string Caption { get; set; }
        public string Tag { get; set; }
        public string TooltipText { get; set; }
        public bool Enabled { get; set; }
        public bool Visible { get; set; }
        public MsoButtonStyle Style { get; set; }
        public event _CommandBarButtonEvents_ClickEventHandler Click;
        /// <summary>Presses the button.</summary>
        public void Execute() { bool cancel = false; if (Click != null) Click(this, ref cancel); }
        public void Delete(object Temporary = null) { owner.PList.Remove(this); }
    }
}
