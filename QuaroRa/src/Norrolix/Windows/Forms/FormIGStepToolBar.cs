/*
 * Fills a step form's title tool bar with a print button and three free buttons, all created
 * hidden. When the bar gets its handle, and whenever ShowToolBarIG is called, each button is shown
 * only if the containing form implements the matching step interface. The bar hides itself when no
 * item is left available. A click on any of the four buttons validates the form first and only
 * then passes the click on through PerformClickWithValidation.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Ch.QuaroRa;
using Ch.Norrolix.Services;
using Ch.Norrolix.Windows.Common;

namespace Ch.Norrolix.Windows.Forms
{
    /// <summary>
    /// Tool bar in the title panel of a step form (FormIGStepBase): a print button and three
    /// free buttons. Each button is shown when the form implements its interface (IStepPrint,
    /// IStepVoid1 to 3); a click first validates the form, then raises ClickWithValiation.
    /// </summary>
    [ToolboxBitmap(typeof(ToolStrip))]
    public class FormIGStepToolBar : ToolStripIG
    {
        private ToolStripButtonIG btnPrint;
        private ToolStripButtonIG btnVoid1;
        private ToolStripButtonIG btnVoid2;
        private ToolStripButtonIG btnVoid3;

        public FormIGStepToolBar()
            : base()
        {
            btnPrint = CreateButton("btnPrint");
            btnPrint.ToolTipText = "Ctrl+P";
            // In the designer the image list is not touched, so the print button there has no
            // image.
            if (!DesignModeCheck.PDesignMode)
            {
                btnPrint.Image = ImageListIG.PInstance.GetImageForIconTyp(IconTyp.Drucker);
            }
            btnVoid1 = CreateButton("btnVoid1");
            btnVoid2 = CreateButton("btnVoid2");
            btnVoid3 = CreateButton("btnVoid3");
            this.Items.AddRange(new ToolStripItem[] { btnPrint, btnVoid1, btnVoid2, btnVoid3 });
        }

        /// <summary>
        /// Every button starts hidden and sends its Click to Button_Click, and Dispose unhooks that
        /// same handler.
        /// </summary>
        private ToolStripButtonIG CreateButton(string pName)
        {
            ToolStripButtonIG lButton = new ToolStripButtonIG();
            lButton.Name = pName;
            lButton.Visible = false;
            lButton.Click += new EventHandler(Button_Click);
            return lButton;
        }

        #region properties
        /// <summary>
        /// Callers can set the text and image through these properties, but any Visible value they
        /// set is overwritten by the next ShowToolBarIG.
        /// </summary>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public ToolStripButtonIG PBtnPrint
        {
            get { return btnPrint; }
        }

        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public ToolStripButtonIG PBtnVoid1
        {
            get { return btnVoid1; }
        }

        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public ToolStripButtonIG PBtnVoid2
        {
            get { return btnVoid2; }
        }

        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public ToolStripButtonIG PBtnVoid3
        {
            get { return btnVoid3; }
        }
        #endregion

        #region methods
        /// <summary>
        /// Shows the buttons the form supports; the bar itself is shown while it has a visible
        /// item.
        /// </summary>
        public void ShowToolBarIG()
        {
            Form lForm = this.FindForm();
            // Without a form, FindForm returns null, which matches no interface, so all four
            // buttons are hidden.
            btnPrint.Visible = lForm is IStepPrint;
            btnVoid1.Visible = lForm is IStepVoid1;
            btnVoid2.Visible = lForm is IStepVoid2;
            btnVoid3.Visible = lForm is IStepVoid3;
            bool lAnyVisible = false;
            // Loops over all Items, so items added from outside also keep the bar shown.
            foreach (ToolStripItem lItem in this.Items)
            {
                // Available reads the item's own setting, whereas Visible reads false while the
                // bar itself is hidden, so a hidden bar could never show itself again if Visible
                // were used here.
                lAnyVisible |= lItem.Available;
            }
            this.Visible = lAnyVisible;
        }

        protected override void OnHandleCreated(EventArgs e)
        {
            base.OnHandleCreated(e);
            // If the bar is not on a form yet when its handle is created, the buttons stay hidden
            // until ShowToolBarIG is called.
            if (!DesignModeCheck.PDesignMode && this.FindForm() != null)
            {
                ShowToolBarIG();
            }
        }

        private void Button_Click(object sender, EventArgs e)
        {
            Form lForm = this.FindForm();
            // Validate returns false when the focused control cancels its validation, and the
            // click is then dropped. A bar with no form passes the click on without validating.
            if (lForm == null || lForm.Validate())
            {
                ((ToolStripButtonIG)sender).PerformClickWithValidation(sender, e);
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                foreach (ToolStripButtonIG lButton in new ToolStripButtonIG[] { btnPrint, btnVoid1, btnVoid2, btnVoid3 })
                {
                    lButton.Click -= new EventHandler(Button_Click);
                }
            }
            base.Dispose(disposing);
        }
        #endregion
    }
}
