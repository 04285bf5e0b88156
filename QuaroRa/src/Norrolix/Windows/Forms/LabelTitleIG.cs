using System;
using System.Drawing;
using System.Windows.Forms;
using Ch.Norrolix.Services;

namespace Ch.Norrolix.Windows.Forms
{
    /// <summary>
    /// Title label of the framework: a label the designers dock on top of a panel and colour as
    /// a caption bar.
    /// </summary>
    [ToolboxBitmap(typeof(Label))]
    public class LabelTitleIG : Label, IIsIGControl
    {
        public LabelTitleIG()
            : base()
        {
        }
    }
}
