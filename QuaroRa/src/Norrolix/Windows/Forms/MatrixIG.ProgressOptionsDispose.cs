/*
 * Part of a user control that runs a cancellable progress bar, shows element tooltips after a
 * timer delay, builds its option handler lazily, keeps two exclusive option toggles in step with
 * their show check boxes, and tears everything down on disposal. Callers call InitProgressbar
 * first, then PerformStep once per unit of work. A click on the stop item sets the shared stop
 * flag, and the next PerformStep turns it into an exception that unwinds the caller's loop.
 * ProgressbarVisible(false) is what clears that flag. Dispose unhooks handlers, drops subscribers,
 * and disposes tooltips, menus, tool strips and the browser before clearing data, catching
 * exceptions so base disposal still runs.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using Ch.Norrolix.Windows.Common;
using Janus.Windows.GridEX;
using System.Reflection.Emit;
using Microsoft.Win32;
using System.Data.Common;
using System.Drawing.Imaging;
using System.Security.Cryptography;

namespace Ch.Norrolix.Windows.Forms
{
    public partial class MatrixIG : UserControl
    {
        #region progressbar

        /// <summary>
        /// The ProgressBarIG wrapper is created and redirected to tsiProgress only on first use.
        /// The panel shows only when the step count is above progessbarShowCount: with a threshold
        /// of 10, 10 steps keep it hidden and 11 show it.
        /// </summary>
        private void InitProgressbar(int pMaxValue)
        {
            if (progBar == null)
            {
                progBar = new ProgressBarIG();
                progBar.Redirect(tsiProgress, null);
            }
            // Init runs on every call, so a reused wrapper is reinitialised with the new maximum
            // too.
            progBar.Init("", pMaxValue, 0, 1, false, true, true, true);
            if (pMaxValue > progessbarShowCount)
            {
                pnToolStrip2.Visible = true;
            }
            else
            {
                pnToolStrip2.Visible = false;
            }
        }

        /// <summary>
        /// Hiding also clears the stop flag, so a stop requested during one run does not cancel the
        /// next run's first PerformStep.
        /// </summary>
        public void ProgressbarVisible(bool pVisible)
        {
            pnToolStrip2.Visible = pVisible;
            if (!pVisible)
            {
                stop = false;
            }
        }

        /// <summary>
        /// While the bar's value is 5 or less, the matrix is disabled through DisableMatrix(true),
        /// so the first steps of a run lock it.
        /// </summary>
        public void PerformStep()
        {
            if (tsiProgress.Value <= 5)
            {
                DisableMatrix(true);
            }
            // On a pending stop, the matrix is re-enabled and items is cleared if an add was under
            // way. An exception with message "Stop" then ends the caller's loop, so callers must
            // catch it. The flag itself stays set here.
            if (stop)
            {
                DisableMatrix(false);
                if (isAddingItems)
                {
                    items.Clear();
                }
                throw new Exception("Stop");
            }

            // Wraps the bar instead of letting it stick at the top: with maximum 100 and value
            // 100, it goes back to 0 before stepping. Work that outruns the maximum keeps cycling
            // and passes through the disabling range again.
            if (tsiProgress.Value == tsiProgress.Maximum)
                tsiProgress.Value = 0;

            progBar.PerformStep();
        }

        /// <summary>
        /// Only records the request; the actual cancel happens in the next PerformStep call. A
        /// hidden stop item requests nothing.
        /// </summary>
        private void tsiStop_Click(object sender, EventArgs e)
        {
            if (tsiStop.Visible)
            {
                stop = true;
            }
        }

        #endregion

        #region Tooltip

        /// <summary>
        /// The timer is a one-shot delay: it disables itself first, then shows the current element
        /// tooltip unless ignoreTooltip is set. RemoveAll clears earlier tips so only the current
        /// one is shown.
        /// </summary>
        private void toolTipTimer_Tick(object sender, EventArgs e)
        {
            toolTipTimer.Enabled = false;
            if (aktToolTipInfo != null && !ignoreTooltip)
            {
                elementToolTip.RemoveAll();
                aktToolTipInfo.Show(elementToolTip);
            }
        }

        #endregion

        #region options   

        private void LoadOptions()
        {
            GetOptions();
        }

        /// <summary>
        /// Returns the cached handler, but builds a new one bound to this control when none exists
        /// or while PInitialized is false. Before initialisation, each call therefore yields a
        /// fresh handler.
        /// </summary>
        private OptionHandler GetOptions()
        {
            if (options == null || !PInitialized)
            {
                options = new OptionHandler(this);
            }
            return options;
        }

        #endregion

        private void cb_CheckedChanged(object sender, EventArgs e)
        {
            SetVisible(sender);
        }

        /// <summary>
        /// Checking either toggle unchecks the other, so the date-to-date and column-to-column
        /// options never stay checked together. Then each toggle and its slider panel follow their
        /// show check box. For example, with cbShowDDOption unchecked, tsbDateToDateOption and
        /// pnReglerDaysOption are hidden whatever their checked state.
        /// </summary>
        private void SetVisible(object sender)
        {
            if (sender == tsbDateToDateOption && tsbDateToDateOption.Checked)
            {
                tsbColumnToColumnOption.Checked = false;
            }
            if (sender == tsbColumnToColumnOption && tsbColumnToColumnOption.Checked)
            {
                tsbDateToDateOption.Checked = false;
            }
            tsbDateToDateOption.Available = cbShowDDOption.Checked;
            pnReglerDaysOption.Visible = cbShowDDOption.Checked;
            tsbColumnToColumnOption.Available = cbShowCCOption.Checked;
            pnReglerCountOption.Visible = cbShowCCOption.Checked;
        }

        protected override void Dispose(bool disposing)
        {
            // Designer components go first. The rest of the teardown runs only when disposing is
            // true.
            if (disposing && (components != null)) { components.Dispose(); }

            // The teardown runs inside one try with an empty catch. An exception at any step skips
            // every later step of the teardown but still lets base.Dispose run.
            if (disposing)
            try
            {
                #region clean up events and handlers
                // Removal with a new delegate works because delegates are matched by target and
                // method. Removing a handler that is not attached has no effect.
                geh.MouseMove -= new MouseEventHandler(geh_MouseMove);
                tsmSearch.KeyUp -= new KeyEventHandler(tsmSearch_KeyUp);
                cbHidden.KeyDown -= new KeyEventHandler(cbHidden_KeyDown);
                cbHidden.KeyUp -= new KeyEventHandler(cbHidden_KeyUp);
                ndVon.ValueChanged -= new EventHandler(ndVonBis_ValueChanged);
                ndVon.KeyUp -= new KeyEventHandler(ndVonBis_KeyUp);
                ndVon.MouseUp -= new MouseEventHandler(ndVonBis_MouseUp);
                tsmFilter.KeyUp -= new KeyEventHandler(tsmFilter_KeyUp);
                tsiFilterRow.Click -= new EventHandler(tsiFilterRow_Click);
                tsiFilterCol.Click -= new EventHandler(tsiFilterCol_Click);
                tsiCopy.Click -= new EventHandler(tsiCopy_Click);
                tsiMove.Click -= new EventHandler(tsiMove_Click);
                tsiPaste.Click -= new EventHandler(tsmPaste_Click);
                tsiDelete.Click -= new EventHandler(tsmDelete_Click);
                lblBis.DoubleClick -= new EventHandler(lblBis_DoubleClick);
                ccmbBis.CloseUp -= new EventHandler(ccmbVonBis_CloseUp);
                ccmbBis.ValueChanged -= new EventHandler(ccmbVonBis_ValueChanged);
                ndBis.ValueChanged -= new EventHandler(ndVonBis_ValueChanged);
                ndBis.KeyUp -= new KeyEventHandler(ndVonBis_KeyUp);
                ndBis.MouseUp -= new MouseEventHandler(ndVonBis_MouseUp);
                tbSlide.ValueChanged -= new EventHandler(tbSlide_ValueChanged);
                tbSlide.KeyUp -= new KeyEventHandler(tbSlide_KeyUp);
                tbSlide.MouseHover -= new EventHandler(tbSlide_MouseHover);
                tbSlide.MouseUp -= new MouseEventHandler(tbSlide_MouseUp);
                // These menu items share cmsTrackDate_Click, so each must be detached on its own.
                toolStripMenuItem17.Click -= new EventHandler(cmsTrackDate_Click);
                toolStripMenuItem5.Click -= new EventHandler(cmsTrackDate_Click);
                tToolStripMenuItem.Click -= new EventHandler(cmsTrackDate_Click); 
                toolStripMenuItem6.Click -= new EventHandler(cmsTrackDate_Click);
                toolStripMenuItem4.Click -= new EventHandler(cmsTrackDate_Click);
                toolStripMenuItem7.Click -= new EventHandler(cmsTrackDate_Click);
                toolStripMenuItem19.Click -= new EventHandler(cmsTrackDate_Click);
                toolStripMenuItem3.Click -= new EventHandler(cmsTrackDate_Click);
                toolStripMenuItem15.Click -= new EventHandler(cmsTrackDate_Click);
                toolStripMenuItem16.Click -= new EventHandler(cmsTrackDate_Click);
                ndVon.ValueChanged -= new EventHandler(ndVonBis_ValueChanged);
                ndVon.KeyUp -= new KeyEventHandler(ndVonBis_KeyUp);
                ndVon.MouseUp -= new MouseEventHandler(ndVonBis_MouseUp);
                ccmbVon.CloseUp -= new EventHandler(ccmbVonBis_CloseUp);
                ccmbVon.ValueChanged -= new EventHandler(ccmbVonBis_ValueChanged);
                lblVon.DoubleClick -= new EventHandler(lblVon_DoubleClick);
                cbHidden.KeyDown -= new KeyEventHandler(cbHidden_KeyDown);
                cbHidden.KeyUp -= new KeyEventHandler(cbHidden_KeyUp);
                tsiNewButton.Click -= new EventHandler(tsiNewButton_Click);
                tsmVScroll.Click -= new EventHandler(tsmVScroll_Click);
                tsmHScroll.Click -= new EventHandler(tsmHScroll_Click);
                tsmDateToDate.Click -= new EventHandler(tsmDateToDate_Click);
                tsmRefresh.Click -= new EventHandler(tsmRefresh_Click);
                tsmTiltView.Click -= new EventHandler(tsmTiltView_Click);
                tsmSearch.KeyUp -= new KeyEventHandler(tsmSearch_KeyUp);
                tsmFindNext.Click -= new EventHandler(tsmFindNext_Click);
                tsmFilter.KeyUp -= new KeyEventHandler(tsmFilter_KeyUp);
                tsbHelp.Click -= new EventHandler(tsbHelp_Click);
                tsiConfig.Click -= new EventHandler(tsiConfig_Click);
                tsiStop.Click -= new EventHandler(tsiStop_Click);
                // The same applies to the items sharing cmsTrackCount_Click.
                toolStripMenuItem8.Click -= new EventHandler(cmsTrackCount_Click);
                toolStripMenuItem11.Click -= new EventHandler(cmsTrackCount_Click);
                toolStripMenuItem12.Click -= new EventHandler(cmsTrackCount_Click);
                toolStripMenuItem13.Click -= new EventHandler(cmsTrackCount_Click);
                toolStripMenuItem9.Click -= new EventHandler(cmsTrackCount_Click);
                toolStripMenuItem10.Click -= new EventHandler(cmsTrackCount_Click);
                toolStripMenuItem14.Click -= new EventHandler(cmsTrackCount_Click);
                toolTipTimer.Tick -= new EventHandler(toolTipTimer_Tick);
                tsbCancelOption.Click -= new EventHandler(tsbCancelOption_Click);
                tsbSaveOption.Click -= new EventHandler(tsbSaveOption_Click);
                tsbResetOption.Click -= new EventHandler(tsbResetOption_Click);
                // Delegates
                ItemSelectedEvent = null;
                ItemStartEvent = null;
                ItemMoveEvent = null;
                ItemDragEnterEvent = null;
                ItemDeleteEvent = null;
                ItemCopyEvent = null;
                NewButtonClickEvent = null;
                MouseClickEvent = null;
                // Clearing these references, including cbHidden's Tag, stops this control from
                // keeping those objects reachable.
                calc = null;
                aktToolTipInfo = null;
                cbHidden.Tag = null;
                #endregion
                #region clean up controls
                // The field is nulled after disposal, so a later InitProgressbar would build a
                // fresh wrapper rather than touch a disposed one.
                if (progBar != null) { progBar.Dispose(); }
                progBar = null;

                if (elementToolTip != null)
                {
                    // RemoveAll is guarded on its own so that a failure there still lets the
                    // tooltip itself be disposed.
                    try
                    {
                        elementToolTip.RemoveAll();
                    }
                    catch
                    {
                    }
                    elementToolTip.Dispose();
                }
                elementToolTip = null;

                if (toolTipSlider != null)
                {
                    try
                    {
                        toolTipSlider.RemoveAll();
                    }
                    catch
                    {
                    }
                    toolTipSlider.Dispose();
                }
                toolTipSlider = null;

                // The list is cleared after its items are passed to DisposeIG, so a second Dispose
                // finds nothing to dispose again.
                foreach (var itm in disposeItems)
                {
                    DisposeIG.DisposeControls(itm);
                }
                disposeItems.Clear();

                // The Opening handler is detached before the menu goes to
                // ControlHelperIG.DisposeControls.
                if (cmsItem != null)
                {
                    cmsItem.Opening -= new CancelEventHandler(cmsItem_Opening);
                }
                // Each menu and tool strip is handed to ControlHelperIG.DisposeControls, and its
                // field is nulled so nothing else reaches it afterwards.
                ControlHelperIG.DisposeControls(cmsTrackDate);
                cmsTrackDate = null;

                ControlHelperIG.DisposeControls(cmsTrackCount);
                cmsTrackCount = null;

                ControlHelperIG.DisposeControls(cmsItem);
                cmsItem = null;

                ControlHelperIG.DisposeControls(toolStrip1);
                toolStrip1 = null;
                ControlHelperIG.DisposeControls(toolStrip2);
                toolStrip2 = null;
                ControlHelperIG.DisposeControls(toolStrip3);
                toolStrip3 = null;
                ControlHelperIG.DisposeControls(toolStrip4);
                toolStrip4 = null;

                // tsiList and, below, tsiDisposeList are emptied once their entries have been
                // handed over.
                foreach (var itm in tsiList)
                {
                    ControlHelperIG.DisposeControls(itm);
                }
                tsiList.Clear();
                ControlHelperIG.DisposeControls(toolTipExtender);
                toolTipExtender = null;
                ControlHelperIG.DisposeControls(titleOrTextExtender1);
                titleOrTextExtender1 = null;

                ControlHelperIG.DisposeControls(imageExtender);
                imageExtender = null;
                foreach (var itm in tsiDisposeList)
                {
                    ControlHelperIG.DisposeControls(itm);
                }
                tsiDisposeList.Clear();

                // Handlers are detached only from a live browser. Access to Document sits in its
                // own try because the document can be absent, and a failure there must not stop
                // the rest.
                if (webBrowser1 != null && !webBrowser1.IsDisposed)
                {
                    webBrowser1.DocumentCompleted -= new WebBrowserDocumentCompletedEventHandler(webBrowser_DocumentCompleted);
                    try
                    {
                        webBrowser1.Document.MouseOver -= new HtmlElementEventHandler(ele_MouseOver);
                    }
                    catch
                    {
                    }

                }
                // DisposeIG receives the browser whether or not the check above passed.
                DisposeIG.DisposeControls(webBrowser1);
                webBrowser1 = null;
                #endregion
                #region clean up data
                // Data is cleared after the controls are torn down. items and objHash are emptied
                // rather than nulled, so they stay usable objects.
                items.Clear();
                objHash.Clear();
                filterCol = null;
                filterRow = null;
                dropItem = null;
                #endregion
            }
            catch
            {
            }
            // Base disposal runs for both values of disposing and after any outcome above, and its
            // own exceptions are caught as well.
            try
            {
                base.Dispose(disposing);
            }
            catch
            {
            }
        }
    }
}
