using System;
using System.Drawing;
using System.Windows.Forms;

namespace Ch.Norrolix.Windows.Forms
{
    /// <summary>
    /// Step form (FormIGStepBase) in the small size of the framework (392 x 386).
    /// </summary>
    public class FormIGStepSmallBase : FormIGStepBase
    {
        public FormIGStepSmallBase()
            : base()
        {
            this.ClientSize = new Size(392, 386);
        }
    }
}
