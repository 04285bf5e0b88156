/*
 * Track bar that saves its position in RegistryIG under a name that defaults to the control's
 * path. LoadTrackPos reads the stored value and clamps it with events disabled. OnVisibleChanged
 * calls it each time the bar becomes visible while no load has completed for the current name.
 * Automatic saves come only from OnValueChanged. SaveTrackPos writes on demand.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

using Ch.QuaroRa;
using Ch.Norrolix.Services;

namespace Ch.Norrolix.Windows.Forms
{
    [ToolboxBitmap(typeof(TrackBar))]
    public class TrackBarIG : TrackBar
    {

        /// <summary>
        /// Gates both restoring in LoadTrackPos and automatic saving. A direct SaveTrackPos call
        /// ignores it.
        /// </summary>
        bool autoSavePos = true;
        /// <summary>
        /// Set by LoadTrackPos while it restores the value, so the restore is not written straight
        /// back.
        /// </summary>
        bool disableEvents = false;
        /// <summary>
        /// Stays null until a Parent exists, then caches the control path.
        /// </summary>
        string saveName = null;
        bool allowSave = false;
        /// <summary>
        /// True once a load ended with the stored value in place or nothing to restore. Cleared
        /// whenever the save name changes, so the next time the bar becomes visible it loads again.
        /// </summary>
        bool loaded = false;

        public TrackBarIG()
        {
        }
        [Browsable(false)]
        [DefaultValue("")]
        private string PSaveName
        {
            // Design mode returns an empty name without computing a path.
            get
            {
                if (Norrolix.Windows.Common.DesignModeCheck.PDesignMode)
                {
                    return "";
                }
                else
                {
                    if (saveName == null && this.Parent != null)
                    {
                        saveName = ControlHelperIG.GetControlPath(this);
                        this.loaded = false;
                    }
                    return saveName;
                }
            }
            set
            {
                // Changing the name, including back to null, forces a reload on the next
                // visibility change.
                if (saveName != value)
                    this.loaded = false;
                this.saveName = value;
            }
        }

        [DefaultValue(true)]
        public bool PAutoSavePosition
        {
            get { return autoSavePos; }
            set { autoSavePos = value; }
        }

        public void DisableEvents()
        {
            this.disableEvents = true;
        }

        public void EnableEvents()
        {
            this.disableEvents = false;
        }

        /// <summary>
        /// Only value changes while a mouse press is held are saved. Keyboard and code changes
        /// never save, because the finally clears allowSave after every change made with no mouse
        /// button down, including ones ignored while events are disabled, and mouse up clears it.
        /// </summary>
        protected override void OnValueChanged(EventArgs e)
        {
            base.OnValueChanged(e);

            try
            {
                if (disableEvents)
                    return;

                // Saves only while the bar is visible and placed on a form.
                if (allowSave && autoSavePos && this.Visible && this.FindForm() != null)
                {
                    this.SaveTrackPos();
                }
            }
            finally
            {
                if (Control.MouseButtons == MouseButtons.None)
                    allowSave = false;
            }
        }

        public void SetSaveName(string pSaveName)
        {
            PSaveName = pSaveName;
        }

        public void LoadTrackPos()
        {
            if (Norrolix.Windows.Common.DesignModeCheck.PDesignMode)
                return;
            DisableEvents();
            int savedLoc = 0;
            try
            {
                try
                {
                    // With PAutoSavePosition off, nothing is restored, and loaded still becomes
                    // true because savedLoc stays 0.
                    if (StringHandler.IsFilled(PSaveName) && PAutoSavePosition)
                    {
                        object vResult = RegistryIG.GetValue(PSaveName);
                        if (vResult != null)
                        {
                            // A value that cannot be converted throws. The empty catch then leaves
                            // Value unchanged.
                            savedLoc = Convert.ToInt32(vResult);
                            // The stored value is clamped into range. For example, with Minimum 0,
                            // Maximum 10 and a stored 15, Value becomes 10.
                            this.Value = Math.Max(Minimum, Math.Min(Maximum, savedLoc));
                            this.loaded = false;
                        }
                    }
                }
                catch { }
            }
            finally
            {
                EnableEvents();
                // loaded becomes true when Value matches the stored number, or when savedLoc is
                // still 0 (no name, nothing stored, a failed read, or a stored 0). In the clamped
                // example, 10 differs from 15, so loaded stays false and the load repeats the next
                // time the bar is shown.
                if (this.Value == savedLoc || savedLoc == 0)
                {
                    this.loaded = true;
                }
            }
        }

        public void LoadTrackPos(String pName)
        {
            SetSaveName(pName);
            LoadTrackPos();
        }

        /// <summary>
        /// Writes the current Value whenever a name is available, regardless of PAutoSavePosition.
        /// Failures are swallowed.
        /// </summary>
        public void SaveTrackPos()
        {
            if (Norrolix.Windows.Common.DesignModeCheck.PDesignMode)
                return;
            try
            {
                if (StringHandler.IsFilled(PSaveName))
                {
                    RegistryIG.SaveValue(PSaveName, this.Value);
                }
            }
            catch { }
        }

        /// <summary>
        /// Setting a new name also clears loaded.
        /// </summary>
        public void SaveTrackPos(String pName)
        {
            SetSaveName(pName);
            SaveTrackPos();
        }

        protected override void OnMouseDown(MouseEventArgs e)
        {
            // Set before the base handler runs, so value changes made while the press is processed
            // are saved.
            this.allowSave = true;
            base.OnMouseDown(e);
        }

        protected override void OnMouseUp(MouseEventArgs e)
        {
            this.allowSave = false;
            base.OnMouseUp(e);
        }

        protected override void OnVisibleChanged(EventArgs e)
        {
            base.OnVisibleChanged(e);
            // Loads on each show until a load succeeds for the current name.
            if (this.Visible && (!this.loaded))
                this.LoadTrackPos();
        }
    }
}
