using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Microsoft.Win32;
using Ch.Norrolix.Services;

namespace Ch.Norrolix.Windows.Forms
{
    /// <summary>
    /// Remembers where a form stood: on closing it writes the form's bounds and window state
    /// under the user's RealPosition registry path (RegistryIG.PRegistryPathRealPosition), named
    /// after the form's type; on loading it puts the form back there, as long as that place is
    /// still on a screen.
    /// </summary>
    [ToolboxBitmap(typeof(Form))]
    public class RealPosition : Component
    {
        private Form form = null;
        private bool restore = true;

        public RealPosition()
        {
        }

        public RealPosition(IContainer pContainer)
            : this()
        {
            pContainer.Add(this);
        }

        /// <summary>
        /// Watches pForm; with pRestore the saved place is applied when the form loads.
        /// </summary>
        public void SetRestoreLocation(Form pForm, bool pRestore)
        {
            if (this.form != null)
            {
                this.form.Load -= new EventHandler(Form_Load);
                this.form.FormClosing -= new FormClosingEventHandler(Form_FormClosing);
            }
            this.form = pForm;
            this.restore = pRestore;
            if (this.form != null)
            {
                this.form.Load += new EventHandler(Form_Load);
                this.form.FormClosing += new FormClosingEventHandler(Form_FormClosing);
            }
        }

        private string PValueName
        {
            get { return this.form.GetType().FullName; }
        }

        private void Form_Load(object sender, EventArgs e)
        {
            if (!this.restore || DesignMode)
            {
                return;
            }
            using (RegistryKey lKey = Registry.CurrentUser.OpenSubKey(RegistryIG.PInstance.PRegistryPathRealPosition))
            {
                string lValue = lKey == null ? null : lKey.GetValue(PValueName) as string;
                if (string.IsNullOrEmpty(lValue))
                {
                    return;
                }
                string[] lParts = lValue.Split(';');
                Rectangle lBounds = new Rectangle(int.Parse(lParts[0]), int.Parse(lParts[1]), int.Parse(lParts[2]), int.Parse(lParts[3]));
                if (!Screen.FromRectangle(lBounds).WorkingArea.IntersectsWith(lBounds))
                {
                    return;
                }
                this.form.StartPosition = FormStartPosition.Manual;
                if (this.form.FormBorderStyle == FormBorderStyle.Sizable || this.form.FormBorderStyle == FormBorderStyle.SizableToolWindow)
                {
                    this.form.Bounds = lBounds;
                }
                else
                {
                    this.form.Location = lBounds.Location;
                }
                if (lParts.Length > 4 && lParts[4] == FormWindowState.Maximized.ToString())
                {
                    this.form.WindowState = FormWindowState.Maximized;
                }
            }
        }

        private void Form_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Without a form this component was disposed by a close nested in an earlier
            // FormClosing handler (a step form's cancel), which already saved the place.
            if (e.Cancel || this.form == null)
            {
                return;
            }
            Rectangle lBounds = this.form.WindowState == FormWindowState.Normal ? this.form.Bounds : this.form.RestoreBounds;
            using (RegistryKey lKey = Registry.CurrentUser.CreateSubKey(RegistryIG.PInstance.PRegistryPathRealPosition))
            {
                lKey.SetValue(PValueName, string.Join(";", lBounds.X, lBounds.Y, lBounds.Width, lBounds.Height,
                    this.form.WindowState == FormWindowState.Maximized ? FormWindowState.Maximized : FormWindowState.Normal));
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                SetRestoreLocation(null, false);
            }
            base.Dispose(disposing);
        }
    }
}
