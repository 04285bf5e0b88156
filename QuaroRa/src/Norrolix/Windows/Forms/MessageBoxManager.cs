/*
 * Renames the Yes, No and Cancel buttons of dialogs opened on the calling thread. Register
 * installs a thread hook that runs after each window procedure returns. The hook acts on
 * WM_INITDIALOG for windows of class #32770 and copies the public Yes, No and Cancel fields onto
 * those buttons, so set the texts before a dialog opens. The field hHook is shared state: a
 * non-zero value means the hook is installed, so repeated Register calls do nothing and Unregister
 * unhooks only once.
 */
using System;
using System.Runtime.InteropServices;
using System.Text;
using System.Windows.Forms;

namespace Ch.Norrolix.Windows.Forms
{
	/// <summary>
	/// Gives the buttons of the message boxes of this thread other texts (Yes, No, Cancel)
	/// between Register and Unregister: a window hook renames the buttons of each message box
	/// dialog when it opens. Where the system has no such hooks the boxes keep their texts.
	/// </summary>
	public static class MessageBoxManager
	{
		private const int WH_CALLWNDPROCRET = 12;
		private const int WM_INITDIALOG = 0x0110;
		private const int IDCANCEL = 2;
		private const int IDYES = 6;
		private const int IDNO = 7;

		private delegate IntPtr HookProc(int nCode, IntPtr wParam, IntPtr lParam);

		[StructLayout(LayoutKind.Sequential)]
		private struct CWPRETSTRUCT
		{
			public IntPtr lResult;
			public IntPtr lParam;
			public IntPtr wParam;
			public uint message;
			public IntPtr hwnd;
		}

		[DllImport("user32.dll")]
		private static extern IntPtr SetWindowsHookEx(int idHook, HookProc lpfn, IntPtr hInstance, int threadId);
		[DllImport("user32.dll")]
		private static extern int UnhookWindowsHookEx(IntPtr idHook);
		[DllImport("user32.dll")]
		private static extern IntPtr CallNextHookEx(IntPtr idHook, int nCode, IntPtr wParam, IntPtr lParam);
		[DllImport("user32.dll")]
		private static extern int GetClassName(IntPtr hWnd, StringBuilder lpClassName, int nMaxCount);
		[DllImport("user32.dll")]
		private static extern IntPtr GetDlgItem(IntPtr hDlg, int nIDDlgItem);
		[DllImport("user32.dll", CharSet = CharSet.Unicode)]
		private static extern bool SetDlgItemText(IntPtr hDlg, int nIDDlgItem, string lpString);
		[DllImport("kernel32.dll")]
		private static extern int GetCurrentThreadId();

		/// <summary>
		/// Keeping the delegate in a static field stops the garbage collector from freeing it while
		/// native code still holds its function pointer.
		/// </summary>
		private static HookProc hookProc = new HookProc(MessageBoxHookProc);
		private static IntPtr hHook = IntPtr.Zero;

		/// <summary>
		/// The "&amp;" marks the access key, so Alt+Y presses the button.
		/// </summary>
		public static string Yes = "&Yes";
		public static string No = "&No";
		public static string Cancel = "Cancel";

		public static void Register()
		{
			if (hHook != IntPtr.Zero)
			{
				return;
			}
			try
			{
				// A zero hInstance together with the current thread id limits the hook to this
				// thread. If user32 or its entry point is missing, hHook stays zero and dialogs
				// keep their usual texts.
				hHook = SetWindowsHookEx(WH_CALLWNDPROCRET, hookProc, IntPtr.Zero, GetCurrentThreadId());
			}
			catch (DllNotFoundException)
			{
				hHook = IntPtr.Zero;
			}
			catch (EntryPointNotFoundException)
			{
				hHook = IntPtr.Zero;
			}
		}

		public static void Unregister()
		{
			if (hHook != IntPtr.Zero)
			{
				UnhookWindowsHookEx(hHook);
				hHook = IntPtr.Zero;
			}
		}

		private static IntPtr MessageBoxHookProc(int nCode, IntPtr wParam, IntPtr lParam)
		{
			if (nCode >= 0)
			{
				CWPRETSTRUCT lMsg = (CWPRETSTRUCT)Marshal.PtrToStructure(lParam, typeof(CWPRETSTRUCT));
				// Ten characters hold "#32770" plus its terminator. Longer class names are cut
				// short and never match.
				StringBuilder lClass = new StringBuilder(10);
				GetClassName(lMsg.hwnd, lClass, lClass.Capacity);
				// #32770 is the window class of the system dialogs, message boxes among them
				if (lMsg.message == WM_INITDIALOG && lClass.ToString() == "#32770")
				{
					SetButtonText(lMsg.hwnd, IDYES, Yes);
					SetButtonText(lMsg.hwnd, IDNO, No);
					SetButtonText(lMsg.hwnd, IDCANCEL, Cancel);
				}
			}
			// The call is passed on for every nCode, including negative ones, so other hooks in
			// the chain still run.
			return CallNextHookEx(hHook, nCode, wParam, lParam);
		}

		private static void SetButtonText(IntPtr pDialog, int pButtonId, string pText)
		{
			// A dialog without this button, such as one with only OK, is left unchanged.
			if (GetDlgItem(pDialog, pButtonId) != IntPtr.Zero)
			{
				SetDlgItemText(pDialog, pButtonId, pText);
			}
		}
	}
}
