using System;
using System.Windows.Forms;

namespace Ch.Norrolix.Windows.Forms
{
    /// <summary>
    /// Base of the composite input controls (a few controls that edit one value together).
    /// </summary>
    public class UserControlIGCtrlBase : UserControlIGBase
    {
        public UserControlIGCtrlBase()
            : base()
        {
        }
    }
}
