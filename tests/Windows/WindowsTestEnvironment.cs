using System;
using System.Windows.Forms;

namespace Enterprise.Tests.Windows
{
    /// <summary>
    /// The exports open their file in the desktop's program for it; the test machine has no
    /// desktop, so the program shows a message box instead, which the test closes.
    /// </summary>
    internal static class WindowsTestEnvironment
    {
        /// <summary>
        /// Runs pAction and closes every message box it opens.
        /// </summary>
        internal static void WithoutMessageBoxes(Action pAction)
        {
            using (Timer timer = new Timer())
            {
                timer.Interval = 200;
                timer.Tick += delegate
                {
                    foreach (Form form in new System.Collections.ArrayList(Application.OpenForms))
                    {
                        if (form.Modal && form.GetType().Name.IndexOf("MessageBox", StringComparison.OrdinalIgnoreCase) >= 0)
                        {
                            form.Close();
                        }
                    }
                };
                timer.Start();
                pAction();
            }
        }
    }
}
