using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Ch.QuaroRa;
using Ch.Norrolix.Windows.Common;

namespace Ch.Norrolix.Windows.Forms
{
    /// <summary>
    /// Base of the framework's user controls. Once the control sits on a form its control path
    /// is known: OnReadyForControlPath then registers it with its ControlSupervisor (must
    /// fields, customizing, marking). The owning form calls LoadDataInBase to load it.
    /// </summary>
    [ToolboxBitmap(typeof(UserControl))]
    public class UserControlIG : UserControl
    {
        #region fields
        private ControlSupervisor controlSupervisor = new ControlSupervisor();
        private bool readyForControlPath = false;
        #endregion

        #region constructor and destructor
        public UserControlIG()
            : base()
        {
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && this.controlSupervisor != null)
            {
                this.controlSupervisor.UnRegister();
                this.controlSupervisor.Dispose();
                this.controlSupervisor = null;
            }
            base.Dispose(disposing);
        }
        #endregion

        #region properties
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public ControlSupervisor PControlSupervisor
        {
            get { return this.controlSupervisor; }
        }
        #endregion

        #region methods
        /// <summary>
        /// Called once, when the control first sits on a form.
        /// </summary>
        protected virtual void OnReadyForControlPath()
        {
            if (this.controlSupervisor != null)
            {
                this.controlSupervisor.Register(this);
            }
        }

        /// <summary>
        /// Loads the control's data; false when it could not load yet.
        /// </summary>
        public virtual bool LoadDataInBase()
        {
            return true;
        }

        /// <summary>
        /// Loads the control's data again.
        /// </summary>
        public virtual void RefreshDataInBase()
        {
        }

        /// <summary>
        /// Enables or disables all child controls.
        /// </summary>
        protected void EnableChildControls(bool pEnable)
        {
            ControlHelperIG.SetEnabled(this, pEnable);
        }

        protected override void OnParentChanged(EventArgs e)
        {
            base.OnParentChanged(e);
            if (!this.readyForControlPath && !DesignModeCheck.PDesignMode && this.FindForm() != null)
            {
                this.readyForControlPath = true;
                OnReadyForControlPath();
            }
        }
        #endregion
    }
}
