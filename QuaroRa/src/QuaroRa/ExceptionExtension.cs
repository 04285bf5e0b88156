/*
 * Extension methods that report an exception to the user in a WinForms message box, log it through
 * LoggerIG, or do both. Each ShowMessageBox method with a level in its name shows the box first
 * and then logs at that level, and each level has its own default icon. MessageBox.Show blocks
 * until the box is closed, so the log entry is written only after the user dismisses it.
 */
using System;
using System.Windows.Forms;

namespace Ch.QuaroRa {
    public static class ExceptionExtension {
        /// <summary>
        /// Shows only the exception's Message, not its type or stack, under a title read from
        /// resources with the key IC_Fehlermeldung. With the default None icon, nothing visual
        /// marks the severity.
        /// </summary>
        public static void ShowMessageBox(this Exception pException, MessageBoxButtons pButtons = MessageBoxButtons.OK, MessageBoxIcon pIcon = MessageBoxIcon.None) {
            var vMessageboxTitel = ResourceManagerIG.GetString("IC_Fehlermeldung");
            MessageBox.Show(pException.Message, vMessageboxTitel, pButtons, pIcon);
        }

        /// <summary>
        /// Unlike the other levels, the performance level logs only the message text, through
        /// LogPerform.
        /// </summary>
        public static void ShowMessageBoxPerform(this Exception pException, object pSender = null, MessageBoxButtons pButtons = MessageBoxButtons.OK, MessageBoxIcon pIcon = MessageBoxIcon.Asterisk) {
            pException.ShowMessageBox(pButtons, pIcon);
            pException.LogPerform(pSender);
        }

        public static void ShowMessageBoxDebug(this Exception pException, object pSender = null, MessageBoxButtons pButtons = MessageBoxButtons.OK, MessageBoxIcon pIcon = MessageBoxIcon.Asterisk) {
            pException.ShowMessageBox(pButtons, pIcon);
            pException.LogDebug(pSender);
        }

        public static void ShowMessageBoxInfo(this Exception pException, object pSender = null, MessageBoxButtons pButtons = MessageBoxButtons.OK, MessageBoxIcon pIcon = MessageBoxIcon.Asterisk) {
            pException.ShowMessageBox(pButtons, pIcon);
            pException.LogInfo(pSender);
        }

        public static void ShowMessageBoxWarn(this Exception pException, object pSender = null, MessageBoxButtons pButtons = MessageBoxButtons.OK, MessageBoxIcon pIcon = MessageBoxIcon.Exclamation) {
            pException.ShowMessageBox(pButtons, pIcon);
            pException.LogWarn(pSender);
        }

        public static void ShowMessageBoxError(this Exception pException, object pSender = null, MessageBoxButtons pButtons = MessageBoxButtons.OK, MessageBoxIcon pIcon = MessageBoxIcon.Hand) {
            pException.ShowMessageBox(pButtons, pIcon);
            pException.LogError(pSender);
        }

        public static void ShowMessageBoxFatal(this Exception pException, object pSender = null, MessageBoxButtons pButtons = MessageBoxButtons.OK, MessageBoxIcon pIcon = MessageBoxIcon.Hand) {
            pException.ShowMessageBox(pButtons, pIcon);
            pException.LogFatal(pSender);
        }


        /// <summary>
        /// Passes only pException.Message to LoggerIG.Perform, so the stack trace and inner
        /// exceptions are not logged at this level.
        /// </summary>
        public static void LogPerform(this Exception pException, object pSender) {
            LoggerIG.Perform(pSender, pException.Message, LoggerIG.Priority.PERFORM);
        }

        public static void LogDebug(this Exception pException, object pSender) {
            LoggerIG.DebugEx(pSender, pException, LoggerIG.Priority.DEBUG);
        }

        public static void LogInfo(this Exception pException, object pSender) {
            LoggerIG.InfoEx(pSender, pException, LoggerIG.Priority.INFO);
        }

        public static void LogWarn(this Exception pException, object pSender) {
            LoggerIG.WarnEx(pSender, pException, LoggerIG.Priority.WARN);
        }

        public static void LogError(this Exception pException, object pSender) {
            LoggerIG.ErrorEx(pSender, pException, LoggerIG.Priority.ERROR);
        }

        /// <summary>
        /// Fatal is the only level logged without a priority argument.
        /// </summary>
        public static void LogFatal(this Exception pException, object pSender) {
            LoggerIG.FatalEx(pSender, pException);
        }

    }
}
