namespace Ch.WelroRio.WordMerger
{
    using System;
    using System.Collections.Generic;

    using Ch.QuaroRa;

    /// <summary>
    /// ReturnObject für MailMergeParam
    /// </summary>
    public class MailMergeReturn : IGReturnInfo
    {
        /// <summary>
        /// Default Constructor of MailMergeReturn
        /// </summary>
        public MailMergeReturn()
        {
        }

        /// <summary>
        /// Constructor of MailMergeReturn
        /// </summary>
        /// <param name="pException">Exception to output</param>
        public MailMergeReturn(Exception pException) : base(pException)
        {
        }

        /// <summary>
        /// Constructor of MailMergeReturn
        /// </summary>
        /// <param name="pMessage">message to output</param>
        public MailMergeReturn(string pMessage) : base(pMessage)
        {
        }

        /// <summary>
        /// Constructor of MailMergeReturn
        /// </summary>
        /// <param name="pMessages">messages to output</param>
        public MailMergeReturn(List<string> pMessages) : base(pMessages)
        {
        }

        /// <summary>der Pfad wohin die Datei gespeichert wurde</summary>
        private string saveFileName = "";

        /// <summary>der Pfad wohin die Datei gespeichert wurde</summary>
        public string PSaveFileName
        {
            get
            {
                // This holds the path the merge actually wrote to. It can differ from the
                // requested MailMergeParam.PSaveFileName, for example when a default name was
                // generated.
                return this.saveFileName;
            }
            set
            {
                this.saveFileName = value;
            }
        }


        /// <summary>wurde gesichert</summary>
        private bool saved = false;

        /// <summary>wurde gesichert</summary>
        public bool PSaved
        {
            get
            {
                // This reports whether saving really happened, as opposed to MailMergeParam.PSave,
                // which only records whether saving was requested.
                return this.saved;
            }
            set
            {
                this.saved = value;
            }
        }
    }
}
