/*
 * Registers itself as a Windows Forms message filter on construction, and turns raw key and mouse
 * window messages from the application's message loop into KeyDown, KeyUp and mouse events raised
 * from this one object. PreFilterMessage first tests for key messages, then for mouse messages,
 * and for each builds the event arguments and raises only the matching event. It always returns
 * false, so each message still reaches its target control. The field akt carries the last pressed
 * button between calls so that move and wheel events can report it. Dispose detaches all handlers
 * and unregisters the filter.
 */
using System;
using System.Windows.Forms;
namespace Ch.Norrolix.Windows.Common
{
    public class GlobalEventHandler : IMessageFilter, IDisposable
    {
        /// <summary>
        /// These are standard Win32 message identifiers that PreFilterMessage compares Message.Msg
        /// against; any other message passes through untouched.
        /// </summary>
        private const int WM_KEYDOWN = 0x0100;
        private const int WM_KEYUP = 0x0101;
        private const int WM_MOUSEWHEEL = 0x020A;
        private const int WM_MOUSEMOVE = 0x0200;
        private const int WM_LBUTTONDOWN = 0x0201;
        private const int WM_RBUTTONDOWN = 0x0204;
        private const int WM_MBUTTONDOWN = 0x0207;
        private const int WM_LBUTTONUP = 0x0202;
        private const int WM_RBUTTONUP = 0x0205;
        private const int WM_MBUTTONUP = 0x0208;
        private const int WM_LBUTTONDBLCLK = 0x0203;
        private const int WM_RBUTTONDBLCLK = 0x0206;
        private const int WM_MBUTTONDBLCLK = 0x0209;
        public event MouseEventHandler MouseWheel;
        public event MouseEventHandler MouseMove;
        public event MouseEventHandler MouseDown;
        public event MouseEventHandler MouseUp;
        public event MouseEventHandler MouseDoubleClick;
        public event KeyEventHandler KeyDown;
        public event KeyEventHandler KeyUp;
        /// <summary>
        /// Holds the button most recently pressed or double-clicked, or None after any button-up,
        /// and is reused as the Button of move and wheel events. Example: after a left down, a move
        /// reports Left; after the left up, a move reports None.
        /// </summary>
        private MouseButtons akt = MouseButtons.None;
        public GlobalEventHandler()
        {
            // The filter is attached to the message loop of the thread that constructs the object,
            // so only messages that loop dispatches are seen.
            Application.AddMessageFilter(this);
        }
        public void Dispose()
        {
            // Clearing the events first means no subscriber runs even if a message arrives before
            // the filter is removed.
            MouseWheel = null;
            MouseMove = null;
            MouseDown = null;
            MouseUp = null;
            MouseDoubleClick = null;
            KeyDown = null;
            KeyUp = null;
            try
            {
                // Any exception from the removal is swallowed, so Dispose does not throw from
                // here.
                Application.RemoveMessageFilter(this);
            }
            catch
            {
            };
        }
        public bool PreFilterMessage(ref Message m)
        {
            bool isDown = false;
            bool isKeyMessage = true;
            switch (m.Msg)
            {
                case WM_KEYDOWN:
                    isDown = true;
                    break;
                case WM_KEYUP:
                    break;
                default:
                    isKeyMessage = false;
                    break;
            }
            // Key messages return early, so the mouse switch below never sees them.
            if (isKeyMessage)
            {
                if (KeyUp != null || KeyDown != null)
                {
                    Keys keyCode = Keys.None;
                    try
                    {
                        // WParam holds the virtual-key code; if the conversion throws, keyCode
                        // stays Keys.None. Modifier state is not combined into the value.
                        keyCode = (Keys)Enum.ToObject(typeof(Keys), (int)m.WParam);
                    }
                    catch
                    {
                    }
                    KeyEventArgs e = new KeyEventArgs(keyCode);
                    if (!isDown && KeyUp != null)
                    {
                        KeyUp(this, e);
                    }
                    if (isDown && KeyDown != null)
                    {
                        KeyDown(this, e);
                    }
                }
                // Returning false lets the key message continue to its control even after handlers
                // ran.
                return false;
            }
            // Mouse
            MouseButtons me = MouseButtons.None;
            int clickCount = 0;
            int delta = 0;
            bool isMouseUp = false;
            bool isMouseWheel = false;
            bool isDoubleClick = false;
            bool isMouseMove = false;
            bool isMouseDown = false;
            bool isMouseMessage = true;
            switch (m.Msg)
            {
                case WM_MOUSEWHEEL:
                    me = akt;
                    isMouseWheel = true;
                    // Every wheel message reports a delta of 1; the message's own wheel data is
                    // not read.
                    delta = 1;
                    break;
                case WM_MOUSEMOVE:
                    me = akt;
                    isMouseMove = true;
                    break;
                case WM_LBUTTONDOWN:
                    me = MouseButtons.Left;
                    clickCount = 1;
                    akt = me;
                    isMouseDown = true;
                    break;
                case WM_RBUTTONDOWN:
                    me = MouseButtons.Right;
                    clickCount = 1;
                    akt = me;
                    isMouseDown = true;
                    break;
                case WM_MBUTTONDOWN:
                    me = MouseButtons.Middle;
                    clickCount = 1;
                    akt = me;
                    isMouseDown = true;
                    break;
                case WM_LBUTTONUP:
                    me = MouseButtons.Left;
                    clickCount = 1;
                    isMouseUp = true;
                    break;
                case WM_RBUTTONUP:
                    me = MouseButtons.Right;
                    clickCount = 1;
                    isMouseUp = true;
                    break;
                case WM_MBUTTONUP:
                    me = MouseButtons.Middle;
                    clickCount = 1;
                    isMouseUp = true;
                    break;
                case WM_LBUTTONDBLCLK:
                    me = MouseButtons.Left;
                    clickCount = 2;
                    isDoubleClick = true;
                    break;
                case WM_RBUTTONDBLCLK:
                    me = MouseButtons.Right;
                    clickCount = 2;
                    isDoubleClick = true;
                    break;
                case WM_MBUTTONDBLCLK:
                    me = MouseButtons.Middle;
                    clickCount = 2;
                    isDoubleClick = true;
                    break;
                default:
                    isMouseMessage = false;
                    break;
            }
            if (isMouseMessage)
            {
                // Only button messages change akt here: an up clears it, and a down or
                // double-click stores the button (downs already stored it in the switch).
                if (isMouseWheel == false && isMouseMove == false)
                {
                    if (isMouseUp)
                    {
                        akt = MouseButtons.None;
                    }
                    else
                    {
                        akt = me;
                    }
                }
                // The position comes from Cursor.Position in screen coordinates at the time the
                // filter runs, not from the message parameters.
                MouseEventArgs e = new MouseEventArgs(me, clickCount, Cursor.Position.X, Cursor.Position.Y, delta);
                if (isMouseWheel && MouseWheel != null)
                {
                    MouseWheel(this, e);
                }
                if (isMouseMove && MouseMove != null)
                {
                    MouseMove(this, e);
                }
                if (isMouseDown && MouseDown != null)
                {
                    MouseDown(this, e);
                }
                if (isMouseUp && MouseUp != null)
                {
                    MouseUp(this, e);
                }
                if (isDoubleClick && MouseDoubleClick != null)
                {
                    MouseDoubleClick(this, e);
                }
                // As with keys, returning false means the message is never consumed.
                return false;
            }
            return false;
        }
    }
}
