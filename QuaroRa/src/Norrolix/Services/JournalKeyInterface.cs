/*
 * Carries one journal key entry: an IGKeyBase, a text, a dataset XML string, a process type and a
 * main-saved flag. All of them can be set freely and start empty, null, None or false.
 */
using System.Windows.Forms;
using Ch.QuaroRa;

namespace Ch.Norrolix.Services
{
    public class JournalKeyInterface
    {
        public JournalKeyInterface()
        {
        }

        public string PDatasetXml
        {
            get
            {
                return datasetXml;
            }
            set
            {
                datasetXml = value;
            }
        }

        public ProcessTyp PProcessTyp
        {
            get
            {
                return processTyp;
            }
            set
            {
                processTyp = value;
            }
        }

        public bool PIsFilled
        {
            get
            {
                // True only while a key base is assigned. Text and XML alone do not count, and
                // setting the key back to null turns this to false again.
                if (keyBase != null)
                {
                    return true;
                }
                return false;
            }
        }

        public bool PMainSaved 
        {
            get
            {
                return mainSaved;
            }
            set
            {
                mainSaved = value;
            }
        }

        public IGKeyBase PIGKeyBase
        {
            get
            {
                return keyBase;
            }
            set
            {
                keyBase = value;
            }
        }

        public string PText
        {
            get
            {
                return text;
            }
            set
            {
                text = value;
            }
        }

        private ProcessTyp processTyp = ProcessTyp.None;
        private string text = "";
        private IGKeyBase keyBase = null;
        private string datasetXml = "";

        /// <summary>
        /// Stays false until a caller sets it; nothing in this class changes it.
        /// </summary>
        private bool mainSaved = false;
    }
}
