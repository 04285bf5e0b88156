using System;
using System.Drawing;
using System.Windows.Forms;

namespace Ch.Norrolix.Windows.Forms
{
    /// <summary>
    /// Step form (FormIGStepBase) in the large size of the framework (792 x 573).
    /// </summary>
    public class FormIGStepBigBase : FormIGStepBase
    {
        public FormIGStepBigBase()
            : base()
        {
            this.ClientSize = new Size(792, 573);
        }
    }
}
