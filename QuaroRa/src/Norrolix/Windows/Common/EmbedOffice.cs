/*
 * Moves a top-level Word or Excel window into another window and sizes it there, using user32
 * calls with raw int window handles. FindWindowHandle finds the application window by its window
 * class, and its result can be passed to EmbedToParent and then AdaptToParent.
 */
using System.Windows.Forms;
using Ch.QuaroRa;
using System.Runtime.InteropServices;
namespace Ch.Norrolix.Windows.Common
{
    public class EmbedOffice
    {
        [DllImport("user32.dll")]
        public static extern int FindWindow(string strclassName, string strWindowName);
        [DllImport("user32.dll")]
        public static extern int SetParent(int WhichWindow, int IntoWindow);
        [DllImport("user32.dll")]
        public static extern bool SetWindowPos(int hWnd, int hWndInsertAfter, int X, int Y, int cx, int cy, int uFlags);

        public EmbedOffice()
        {
        }

        public static void EmbedToParent(int WindowHandle, int ParentHandle)
        {
            SetParent(WindowHandle, ParentHandle);
        }

        public static void AdaptToParent(int WindowHandle, int Width, int Height)
        {
            // Places the window at 0,0 in its new parent and sets its width and height. With
            // hWndInsertAfter 0 and flags 0, the window is also moved to the top of the z-order.
            SetWindowPos(WindowHandle, 0, 0, 0, Width, Height, 0);
        }

        /// <summary>
        /// Returns the first top-level window of class opusapp for "Word" or XLMAIN for "Excel". It
        /// returns 0 for any other name, compared case-sensitively, or when no such window exists.
        /// </summary>
        public static int FindWindowHandle(string ApplicationName)
        {
            switch (ApplicationName)
            {
                case "Word":
                    return FindWindow("opusapp", null); 
                case "Excel":
                    return FindWindow("XLMAIN", null); 
                default:
                    return 0;
            }
        }
    }
}
