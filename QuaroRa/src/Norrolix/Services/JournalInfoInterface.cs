/*
 * Holds the journal data of one use case and one of its steps: two GUIDs, numeric ids that default
 * to -1, begin and end times, texts and a process type. Both GUIDs are generated when missing or
 * when Guid.Empty is passed, so they are never empty. PIsFilled decides whether the step carries
 * real information. Fill records the end time and takes step class, step name, text and
 * application id from a control, a text and an application name.
 */
using System;
using Ch.QuaroRa;
using System.Windows.Forms;

namespace Ch.Norrolix.Services
{
    public class JournalInfoInterface
    {
        /// <summary>
        /// Starts a new use case and a new step, each with its own fresh GUID.
        /// </summary>
        public JournalInfoInterface()
        {
            useCaseGuid = System.Guid.NewGuid();
            stepGuid = System.Guid.NewGuid();
        }

        /// <summary>
        /// Reuses the given GUIDs, for example to add a step to a known use case. Guid.Empty in
        /// either argument is replaced by a new GUID.
        /// </summary>
        public JournalInfoInterface(System.Guid pUseCaseGuid, System.Guid pStepGuid )
        {
            useCaseGuid = pUseCaseGuid;
            stepGuid = pStepGuid;

            if (useCaseGuid == Guid.Empty)
            {
                useCaseGuid = System.Guid.NewGuid();
            }

            if (stepGuid == Guid.Empty)
            {
                stepGuid = System.Guid.NewGuid();
            }
        }

        public System.Guid PUseCaseGuid
        {
            get
            {
                return useCaseGuid;
            }
        }

        public System.Guid PStepGuid
        {
            get
            {
                return stepGuid;
            }
        }

        public int PMandant
        {
            get
            {
                return mandant;
            }
            set
            {
                mandant = value;
            }
        }

        public int PModul
        {
            get
            {
                return modul;
            }
            set
            {
                modul = value;
            }
        }

        public int PAppObjID
        {
            get
            {
                return appObjID;
            }
            set
            {
                appObjID = value;
            }
        }

        public int PUseCaseID
        {
            get
            {
                return useCaseID;
            }
            set
            {
                useCaseID = value;
            }
        }

        public DateTime PUseCaseBeginn 
        {
            get
            {
                return useCaseBeginn;
            }
            set
            {
                useCaseBeginn = value;
            }
        }

        public DateTime PUseCaseEnde
        {
            get
            {
                return useCaseEnde;
            }
            set
            {
                useCaseEnde = value;
            }
        }

        public string PUseCaseText
        {
            get
            {
                return useCaseText;
            }
            set
            {
                useCaseText = value;
            }
        }

        public string PStepName
        {
            get
            {
                return stepName;
            }
            set
            {
                stepName = value;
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

        public DateTime PStepBeginn
        {
            get
            {
                return stepBeginn;
            }
            set
            {
                stepBeginn = value;
            }
        }

        public DateTime PStepEnde
        {
            get
            {
                return stepEnde;
            }
            set
            {
                stepEnde = value;
            }
        }

        public string PStepText
        {
            get
            {
                return stepText;
            }
            set
            {
                stepText = value;
            }
        }

        public string PStepKlasse
        {
            get
            {
                return stepKlasse;
            }
            set
            {
                stepKlasse = value;
            }
        }

        /// <summary>
        /// Ist wirklich eine Information im Step gespeichert?
        /// </summary>
        public bool PIsFilled
        {
            get
            {
                // Only an application object id above 0 and the four texts count. Mandant, modul,
                // use case id, times, process type and GUIDs are ignored, so a fresh instance
                // yields false.
                if (PAppObjID > 0 || 
                    StringHandler.IsFilled(PUseCaseText) ||
                    StringHandler.IsFilled(PStepKlasse) ||
                    StringHandler.IsFilled(PStepName) || 
                    StringHandler.IsFilled(PStepText))
                {
                    return true;
                }
                return false;
            }
        }

        /// <summary>
        /// Erstellt einen einfachen Info->UseCase
        /// </summary>
        /// <param name="pControl"></param>
        /// <param name="pIGApplName"></param>
        /// <param name="pText"></param>
        public void Fill(Control pControl, IGApplName pIGApplName, string pText)
        {
            // The end time is set before the try, so it is recorded even if the rest fails.
            PUseCaseEnde = DateTime.Now;
            // Any exception is swallowed silently. Fields assigned before the exception keep their
            // new values.
            try
            {
                // A null control leaves class and name unchanged. For a control of type
                // A.B.MyForm, the class becomes A.B.MyForm and the name becomes MyForm.
                if (pControl != null)
                {
                    PStepKlasse = pControl.GetType().FullName;
                    PStepName = pControl.GetType().Name;
                }

                // An empty text keeps any step text already set.
                if (StringHandler.IsFilled(pText))
                {
                    PStepText = pText;
                }

                if (StringHandler.IsFilled(pIGApplName))
                {
                    // PAppObjID stays unchanged when no application info is found.
                    ApplInfo info = ISServices.GetApplicationInfo(pIGApplName);
                    if (info != null)
                    {
                        PAppObjID = info.PApplID;
                    }
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// This field has no initializer, so it holds DateTime.MinValue until a setter or Fill
        /// assigns it.
        /// </summary>
        private DateTime useCaseEnde;
        private System.Guid useCaseGuid = Guid.Empty;
        /// <summary>
        /// The value -1 marks ids not yet set. PIsFilled tests only appObjID and needs it above 0.
        /// </summary>
        private int mandant = -1;
        private int modul = -1;
        private int appObjID = -1;
        private int useCaseID = -1;
        /// <summary>
        /// Field initializers run at construction, so the begin and step times start near the
        /// moment the instance was created.
        /// </summary>
        private DateTime useCaseBeginn = DateTime.Now;
        private string useCaseText = "";
        private Guid stepGuid = Guid.Empty;
        private string stepName = "";
        private ProcessTyp processTyp = ProcessTyp.None;
        private DateTime stepBeginn = DateTime.Now;
        private DateTime stepEnde = DateTime.Now;
        private string stepText = "";
        private string stepKlasse = "";
    }
}
