using System;
using System.Collections.Generic;

namespace Ch.QuaroRa
{
    /// <summary>
    /// Rückgabe-Objekt einer Verarbeitung: Fehlermeldungen und Exception
    /// </summary>
    public class IGReturnInfo
    {
        #region Fields
        private List<string> messages = new List<string>();
        private Exception exception = null;
        #endregion

        #region Constructors
        /// <summary>
        /// Ohne Fehler
        /// </summary>
        public IGReturnInfo()
        {
        }

        /// <summary>
        /// Mit einer Fehlermeldung
        /// </summary>
        public IGReturnInfo(string pMessage)
        {
            SetError(pMessage);
        }

        /// <summary>
        /// Mit einer Exception als Fehler
        /// </summary>
        public IGReturnInfo(Exception pException)
        {
            SetException(pException);
        }

        /// <summary>
        /// Mit mehreren Fehlermeldungen
        /// </summary>
        public IGReturnInfo(List<string> pMessages)
        {
            foreach (string message in pMessages)
            {
                SetError(message);
            }
        }
        #endregion

        #region Properties
        /// <summary>
        /// true, sobald eine Fehlermeldung oder eine Exception gesetzt ist
        /// </summary>
        public bool PHasError
        {
            get { return messages.Count > 0 || exception != null; }
        }

        /// <summary>
        /// Die Fehlermeldungen in der Reihenfolge, in der sie gesetzt wurden
        /// </summary>
        public List<string> PMessages
        {
            get { return messages; }
        }

        /// <summary>
        /// Die zuletzt gesetzte Exception oder null
        /// </summary>
        public Exception PException
        {
            get { return exception; }
        }
        #endregion

        #region Methods
        /// <summary>
        /// Fügt eine Fehlermeldung hinzu
        /// </summary>
        public void SetError(string pMessage)
        {
            messages.Add(pMessage);
        }

        /// <summary>
        /// Setzt die Exception und fügt ihre Meldung den Fehlermeldungen hinzu
        /// </summary>
        public void SetException(Exception pException)
        {
            exception = pException;
            if (pException != null)
            {
                messages.Add(pException.Message);
            }
        }

        /// <summary>
        /// Alle Fehlermeldungen, eine pro Zeile
        /// </summary>
        public override string ToString()
        {
            return string.Join(Environment.NewLine, messages.ToArray());
        }
        #endregion
    }
}
