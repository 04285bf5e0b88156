/*
 * Hosts one control in a tool-window form, with a take and a close button on a top tool strip and
 * a status strip at the bottom. The caller sets PControl and, optionally, PLocationControl before
 * showing the form, and OnLoad then moves the form under that control and keeps it on the screen.
 * Take, close and Escape end by setting DialogResult, and Return does so through the take button.
 * OK comes only from the take button, so with PIgnoreTakeButtonClick the result is left to other
 * handlers on PTakeButton.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Ch.QuaroRa;

namespace Ch.Norrolix.Windows.Forms
{
    /// <summary>
    /// Small form that drops down below a control (PLocationControl) and hosts one control
    /// (PControl). The take button ("Übernehmen") closes it with OK unless
    /// PIgnoreTakeButtonClick leaves that to the subclass; Return takes with PTakeOnReturn,
    /// Escape closes with PCloseOnEscape.
    /// </summary>
    public class DropDownForm : FormIG
    {
        #region fields
        private ToolStrip tsTop;
        private ToolStripButton tsbTake;
        private ToolStripButton tsbClose;
        private StatusStrip ssBottom;
        private Panel pnContent;
        private Control control = null;
        /// <summary>
        /// With null, or with a control that has no parent, OnLoad leaves the form where it is.
        /// </summary>
        private Control locationControl = null;
        private bool takeOnReturn = false;
        private bool closeOnEscape = true;
        private bool ignoreTakeButtonClick = false;
        #endregion

        #region constructor
        public DropDownForm()
        {
            this.pnContent = new Panel();
            this.pnContent.Dock = DockStyle.Fill;
            this.tsbTake = new ToolStripButton(ResourceManagerIG.GetString("IC_Uebernehmen"));
            this.tsbTake.Click += new EventHandler(tsbTake_Click);
            this.tsbClose = new ToolStripButton(ResourceManagerIG.GetString("IC_Schliessen"));
            this.tsbClose.Alignment = ToolStripItemAlignment.Right;
            this.tsbClose.Click += new EventHandler(tsbClose_Click);
            this.tsTop = new ToolStrip(this.tsbTake, this.tsbClose);
            this.tsTop.GripStyle = ToolStripGripStyle.Hidden;
            this.ssBottom = new StatusStrip();
            // The fill panel is added before the two strips because WinForms docks the last added
            // control first, so both strips claim their edges and the panel gets the space between
            // them.
            this.Controls.Add(this.pnContent);
            this.Controls.Add(this.tsTop);
            this.Controls.Add(this.ssBottom);
            this.FormBorderStyle = FormBorderStyle.SizableToolWindow;
            // Manual lets the Location set in OnLoad stand.
            this.StartPosition = FormStartPosition.Manual;
            this.ShowInTaskbar = false;
            this.PShowTakeButton = false;
        }
        #endregion

        #region properties
        /// <summary>
        /// The control shown in the form, filling it.
        /// </summary>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public Control PControl
        {
            get { return this.control; }
            set
            {
                // The previous control is only taken out of the panel and is not disposed, so
                // whoever set it still owns it.
                if (this.control != null)
                {
                    this.pnContent.Controls.Remove(this.control);
                }
                this.control = value;
                if (value != null)
                {
                    value.Dock = DockStyle.Fill;
                    this.pnContent.Controls.Add(value);
                }
            }
        }

        /// <summary>
        /// The form opens below this control.
        /// </summary>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public Control PLocationControl
        {
            get { return this.locationControl; }
            set { this.locationControl = value; }
        }

        [Browsable(false)]
        public ToolStripButton PTakeButton
        {
            get { return this.tsbTake; }
        }

        public bool PShowTakeButton
        {
            get { return this.tsbTake.Visible; }
            set { this.tsbTake.Visible = value; }
        }

        public bool PShowCloseButton
        {
            get { return this.tsbClose.Visible; }
            set { this.tsbClose.Visible = value; }
        }

        public bool PShowToolStrip
        {
            get { return this.tsTop.Visible; }
            set { this.tsTop.Visible = value; }
        }

        public bool PShowStatusStrip
        {
            get { return this.ssBottom.Visible; }
            set { this.ssBottom.Visible = value; }
        }

        public bool PTakeOnReturn
        {
            get { return this.takeOnReturn; }
            set { this.takeOnReturn = value; }
        }

        public bool PCloseOnEscape
        {
            get { return this.closeOnEscape; }
            set { this.closeOnEscape = value; }
        }

        /// <summary>
        /// With true a click on the take button does not close the form; the subclass handles it.
        /// </summary>
        public bool PIgnoreTakeButtonClick
        {
            get { return this.ignoreTakeButtonClick; }
            set { this.ignoreTakeButtonClick = value; }
        }
        #endregion

        #region events
        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            if (this.locationControl != null && this.locationControl.Parent != null)
            {
                // Left and Bottom are relative to the parent, so the parent converts them, and the
                // form's top-left corner lands on the control's bottom-left corner.
                Point lPoint = this.locationControl.Parent.PointToScreen(new Point(this.locationControl.Left, this.locationControl.Bottom));
                Rectangle lScreen = Screen.FromPoint(lPoint).WorkingArea;
                // Clamps the corner so the form fits the working area of that screen. For example,
                // an area from 0 to 1920 and a form 400 wide turn X 1700 into 1520. A form that is
                // too low is moved up rather than flipped above the control. A form wider than the
                // area keeps its left edge visible, because Max is applied last.
                lPoint.X = Math.Max(lScreen.Left, Math.Min(lPoint.X, lScreen.Right - this.Width));
                lPoint.Y = Math.Max(lScreen.Top, Math.Min(lPoint.Y, lScreen.Bottom - this.Height));
                this.Location = lPoint;
            }
        }

        protected override bool ProcessDialogKey(Keys keyData)
        {
            // keyData carries the modifiers, so only a plain Escape or Return matches.
            // Shift+Return and similar keys go on to the base handling.
            if (keyData == Keys.Escape && this.closeOnEscape)
            {
                this.DialogResult = DialogResult.Cancel;
                // True marks the key as handled, so the base class does not process it again.
                return true;
            }
            // Return goes through the button's click, so PIgnoreTakeButtonClick still decides the
            // outcome. With the button hidden, Return is left to the base class.
            if (keyData == Keys.Return && this.takeOnReturn && this.tsbTake.Visible)
            {
                this.tsbTake.PerformClick();
                return true;
            }
            return base.ProcessDialogKey(keyData);
        }

        private void tsbTake_Click(object sender, EventArgs e)
        {
            if (!this.ignoreTakeButtonClick)
            {
                this.DialogResult = DialogResult.OK;
            }
        }

        private void tsbClose_Click(object sender, EventArgs e)
        {
            // Gives the same result as Escape.
            this.DialogResult = DialogResult.Cancel;
        }
        #endregion
    }
}
