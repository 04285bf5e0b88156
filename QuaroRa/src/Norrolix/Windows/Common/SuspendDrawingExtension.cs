using System;
using System.Runtime.InteropServices;
using System.Windows.Forms;

namespace Ch.Norrolix.Windows.Common
{
    public static class SuspendDrawingExtension
    {
        /// <summary>
        /// Windows message that switches a window's redraw flag on or off.
        /// </summary>
        private const int WM_SETREDRAW = 0x000B;

        [DllImport("user32.dll")]
        private static extern int SendMessage(IntPtr hWnd, int wMsg, bool wParam, int lParam);

        /// <summary>
        /// Ensures the drawing will be suspended on the specified control.
        /// </summary>
        /// <param name="pControl">The control.</param>
        public static void SuspendDrawing(this Control pControl)
        {
            // Creates the handle if it does not exist yet; calls are not counted, so one
            // ResumeDrawing undoes any number of suspends.
            SendMessage(pControl.Handle, WM_SETREDRAW, false, 0);
        }

        /// <summary>
        /// Ensures the drawing will be resumed on the specified control.
        /// </summary>
        /// <param name="pControl">The control.</param>
        public static void ResumeDrawing(this Control pControl)
        {
            SendMessage(pControl.Handle, WM_SETREDRAW, true, 0);
            // Repaints at once, because changes made while suspended were never drawn.
            pControl.Refresh();
        }
    }

}
