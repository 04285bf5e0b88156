using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Janus.Windows.GridEX.EditControls;
using Ch.Norrolix.Services;

namespace Ch.Norrolix.Windows.Forms
{
    /// <summary>
    /// Janus numeric edit box of the framework. PMaxLengthNumber limits the digits before the
    /// decimal point: a value with more is not accepted when the box is left.
    /// </summary>
    [ToolboxBitmap(typeof(NumericUpDown))]
    public class NumericEditIG : NumericEdit, IIsIGControl
    {
        private double maxLengthNumber = 0;

        public NumericEditIG()
            : base()
        {
        }

        /// <summary>
        /// Most digits before the decimal point; 0 for no limit.
        /// </summary>
        [DefaultValue(0D)]
        public double MaxLengthNumber
        {
            get { return maxLengthNumber; }
            set { maxLengthNumber = value; }
        }

        protected override void OnValidating(CancelEventArgs e)
        {
            if (maxLengthNumber > 0 && this.Value != null && this.Value != DBNull.Value
                && Math.Abs(Convert.ToDouble(this.Value)) >= Math.Pow(10, maxLengthNumber))
            {
                e.Cancel = true;
                return;
            }
            base.OnValidating(e);
        }
    }
}
