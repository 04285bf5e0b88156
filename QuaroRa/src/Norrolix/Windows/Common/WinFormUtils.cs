using System;
using System.Windows.Forms;
using Ch.QuaroRa;

namespace Ch.Norrolix.Windows.Common
{
    /// <summary>
    /// Static class with helpful utilities for Windows work.
    /// </summary>
    public static class WinFormUtils
    {
        /// <summary>
        /// The beginning of a quite long method, that aims to 
        /// enhance sync work with DoPaintEvents static method. 
        /// At the beginning of big loop on the low level of developer's code, 
        /// call this method and then call DoPaintEvents to make this code 
        /// workable on some 2007's Windows machines.
        /// </summary>
        public static void StartDoPaintEvents()
        {
            // Paint pumping is active only when CommonHelper.disableGC is set; otherwise this
            // method does nothing.
            if (!CommonHelper.disableGC)
            {
                return;
            }

            try
            {
                // The filter stays installed after this returns, until EndDoPaintEvents runs. It
                // is removed here only if DoEvents throws.
                Application.AddMessageFilter(PaintMessageFilter.Instance);

                Application.DoEvents();
            }
            catch (Exception)
            {
                Application.RemoveMessageFilter(PaintMessageFilter.Instance);
            }
        }

        public static void EndDoPaintEvents()
        {
            if (!CommonHelper.disableGC)
            {
                return;
            }

            try
            {
                Application.RemoveMessageFilter(PaintMessageFilter.Instance);
            }
            catch (Exception) { }
        }        

        /// <summary>
        /// DoPaintEvents - quite this way of solving inner MS .Net problem
        /// is quite not well, but in my experience with Windows Vista this 
        /// was the only way to repear "false painting" bug when Control.DoEvents()
        /// method mustn't pass Paint() messages over infinite loops. So I wrote this method 
        /// and I'm use it in many hard Windows Forms programming there, where is necessary
        /// to "turn on" inner Paint() machanizm*. We'll be thankfull to Apllication.DoEvents() 
        /// method, but this one seems to don't work properly at every .Net version.
        /// Paint() method may be joken "self-printing livness machanism" and DoPaintEvents "stimuling electicity".
        /// * it very often happens when you're visualizing your data processing in progress bar - no need every time 
        /// out of large data to know about any progress. StatusBars help sometimes, but in many cases is a greate 
        /// understimation.
        /// </summary>
        public static void DoPaintEvents()
        {
            // Pumps only in the PC session kind; every other session returns at once.
            if (RuntimeInfoIG.PSessionName != RuntimeInfoIG.SessionName.PC)
            {
                return;
            }

            // Installs the filter, pumps, and always removes it in finally, so the filter does not
            // outlast this call.
            if (CommonHelper.disableGC)
                try
                {
                    Application.AddMessageFilter(PaintMessageFilter.Instance);

                    Application.DoEvents();
                }
                finally
                {
                    Application.RemoveMessageFilter(PaintMessageFilter.Instance);
                }
        }    

        /// <summary>
        /// Message filter that lets only paint messages through - for internal use.
        /// </summary>
        private class PaintMessageFilter : IMessageFilter
        {
            /// <summary>
            /// WM_PAINT Windows message.
            /// </summary>
            private const int WM_PAINT = 15;

            /// <summary>
            /// Implementation of member IMessageFilter interface to PreFilter Messages during Control.DoEvents() method.
            /// </summary>
            /// <param name="m"></param>
            /// <returns></returns>
            public bool PreFilterMessage(ref Message m)
            {
                // Returning true marks the message as handled and drops it, so DoEvents dispatches
                // only WM_PAINT.
                return m.Msg != WinFormUtils.PaintMessageFilter.WM_PAINT;
            }

            /// <summary>
            /// One shared instance, so AddMessageFilter and RemoveMessageFilter refer to the same
            /// object.
            /// </summary>
            public static IMessageFilter Instance = new PaintMessageFilter();                        

        }

    }
}
