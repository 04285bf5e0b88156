/*
 * Tool strip item that hosts a ToolStripProgressBar and drives it through a Common.ProgressBarIG.
 * The constructor hands the new bar to ToolStripItemIG, reads it back from StripItem, and points a
 * new ProgressBarIG at it with no status label. Init, PerformStep, Value, Stop, AbortException,
 * AppendCount and Redirect all forward to that ProgressBarIG.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Ch.Norrolix.Windows.Forms
{
    [ToolboxItem(true)]
    [ToolboxBitmap(typeof(ToolStripProgressBar))]
    public class ToolStripProgressBarIG : ToolStripItemIG
    {
        /// <summary>
        /// Disposes the strip bar before its driver and sets both to null. After this, every
        /// forwarding member throws NullReferenceException. Exceptions are swallowed.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            try
            {
                if (this.psb != null)
                {
                    this.psb.Dispose();
                }
                this.psb = null;
                if (this.progBar != null)
                {
                    this.progBar.Dispose();
                }
                this.progBar = null;
                base.Dispose(disposing);
            }
            catch { }
        }
        ToolStripProgressBar psb = null;
        Common.ProgressBarIG progBar = null;
        public ToolStripProgressBarIG() : base(new ToolStripProgressBar())
        {
            psb = (ToolStripProgressBar)this.StripItem;
            progBar = new Common.ProgressBarIG();
            // The cast of null chooses the Redirect overload that takes a ToolStripStatusLabel.
            progBar.Redirect(psb, (ToolStripStatusLabel)null);
        }
        public Common.ProgressBarIG ProgressBarIG
        {
            get { return progBar; }
        }
        public void Redirect(ToolStripLabel pLabel)
        {
            progBar.Redirect(pLabel);
        }
        /// <summary>
        /// Only sets PAbort on the driver; what happens next depends on ProgressBarIG.
        /// </summary>
        public void Stop()
        {
            progBar.PAbort = true;
        }
        public bool AbortException
        {
            get { return progBar.PAbortException; }
            set { progBar.PAbortException = value; }
        }
        public bool AppendCount
        {
            set { progBar.PAppendCount = value; }
        }
        public int Value 
        {
            get { return progBar.PValue; }
            set { progBar.PValue = value; }
        }
        public void Init(int pMaximum, int pMinimum, int pStep)
        {
            Init(pMaximum, pMinimum, pStep, false);
        }
        /// <summary>
        /// Note the order, maximum before minimum. The text is always empty and the three middle
        /// flags are always false.
        /// </summary>
        public void Init(int pMaximum, int pMinimum, int pStep, bool pCalculateSteps)
        {
            progBar.Init("", pMaximum, pMinimum, pStep, false, false, false, pCalculateSteps);
        }
        public bool PerformStep()
        {
            return progBar.PerformStep();
        }
        public bool PerformStep(String pText)
        {
            return progBar.PerformStep(pText);
        }
    }
}
