using System;
using System.Drawing;
using System.Windows.Forms;
using Ch.Norrolix.Services;

namespace Ch.Norrolix.Windows.Forms
{
    /// <summary>
    /// Title link label of the framework: a link label the designers dock on top of a panel
    /// and colour as a caption bar.
    /// </summary>
    [ToolboxBitmap(typeof(LinkLabel))]
    public class LinkLabelTitleIG : LinkLabel, IIsIGControl
    {
        public LinkLabelTitleIG()
            : base()
        {
        }
    }
}
