using System;
using System.ComponentModel;
using System.Windows.Forms;
using Ch.Norrolix.Services;

namespace Ch.Norrolix.Windows.Forms
{
    /// <summary>
    /// User control that works on the DataInterface of its form. Without a FormIG around it (as
    /// in its constructor) it gets a DataInterface of its own, which the form later removes
    /// (FormIG.CheckDataInterface). The subclasses lay out their controls on the work panel
    /// (pnWork), which fills the control.
    /// </summary>
    public class UserControlIGBase : UserControlIG
    {
        private DataInterface dataInterface = null;
        protected PanelIG pnWork;

        public UserControlIGBase()
            : base()
        {
            this.pnWork = new PanelIG();
            this.pnWork.Dock = DockStyle.Fill;
            this.pnWork.Name = "pnWork";
            this.Controls.Add(this.pnWork);
        }

        [Browsable(false)]
        [DefaultValue(typeof(DataInterface), null)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public DataInterface PDataInterface
        {
            get
            {
                if (this.dataInterface != null)
                {
                    return this.dataInterface;
                }
                FormIG lForm = this.FindForm() as FormIG;
                if (lForm != null)
                {
                    return lForm.PDataInterface;
                }
                this.dataInterface = new DataInterface();
                return this.dataInterface;
            }
            set { this.dataInterface = value; }
        }
    }
}
