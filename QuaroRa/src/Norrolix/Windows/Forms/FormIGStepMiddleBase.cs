using System;
using System.Drawing;
using System.Windows.Forms;

namespace Ch.Norrolix.Windows.Forms
{
    /// <summary>
    /// Step form (FormIGStepBase) in the middle-sized size of the framework (632 x 453).
    /// </summary>
    public class FormIGStepMiddleBase : FormIGStepBase
    {
        public FormIGStepMiddleBase()
            : base()
        {
            this.ClientSize = new Size(632, 453);
        }
    }
}
