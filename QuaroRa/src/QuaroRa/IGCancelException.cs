using System;

namespace Ch.QuaroRa
{
    /// <summary>
    /// Abbruch einer Verarbeitung durch den Benutzer; kein Fehler, der gemeldet wird
    /// </summary>
    public class IGCancelException : Exception
    {
        private bool showMessage;

        /// <summary>
        /// Abbruch mit Text
        /// </summary>
        /// <param name="pMessage">Text des Abbruchs</param>
        /// <param name="pShowMessage">true: der Text soll dem Benutzer gezeigt werden</param>
        public IGCancelException(string pMessage, bool pShowMessage)
            : base(pMessage)
        {
            showMessage = pShowMessage;
        }

        /// <summary>
        /// true: der Text soll dem Benutzer gezeigt werden
        /// </summary>
        public bool PShowMessage
        {
            get { return showMessage; }
        }
    }
}
