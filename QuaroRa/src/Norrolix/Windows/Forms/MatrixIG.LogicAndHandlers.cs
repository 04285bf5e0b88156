/*
 * Decides which matrix items are visible and then rebuilds the matrix. Visibility is set in order
 * by a caption/tooltip text filter, by the slider range (dates or column positions from calc), and
 * by the row/column filter line held in filterRow/filterCol. The same code also keeps the status
 * counters, runs search, builds the item context menu, drives keyboard navigation through the
 * hidden combobox cbHidden (whose Tag is the current item), and handles clipboard copy/move/paste
 * through ClipboardIG. Most handlers either recompute calc with CalculateFor and call ShowItems,
 * or change a view setting and call RefreshMatrix or LoadMatrix.
 */
using System;  
using System.Drawing;
using System.Drawing.Printing;
using System.Collections;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Data;

using Ch.QuaroRa;
using Ch.Norrolix.Windows.Common;

namespace Ch.Norrolix.Windows.Forms
{
    public partial class MatrixIG : System.Windows.Forms.UserControl
    {
        #region MatrixIG Logik

        /// <summary>
        /// Sets PVisible on every item in three passes, and their order matters. The text filter
        /// runs first, then the slider pass, which skips items the filter already hid.
        /// FilterLine(false) then narrows further and updates the counters. CreateMatrix runs last,
        /// so the rebuild sees the final flags.
        /// </summary>
        private void ShowItemsInternal()
        {
            #region Col/Row Filter (+ FixVisible)

            // Read once, so the text pass and the slider pass below agree on whether filtering is
            // on.
            bool filterOn = PFilterOn;
            if (filterOn == true)
            {
                InitProgressbar(items.Count);
                // Each item is tested against its caption and tooltip joined with no separator. A
                // caption "Mai" and tooltip "Plan" are searched as "MaiPlan".
                StringSearcher filter = new StringSearcher(tsmFilter.Text, '*', true);
                foreach (MatrixIGItem item in items)
                {
                    // If PerformStep throws, the loop stops and the remaining items keep their
                    // flags from the last run.
                    try { PerformStep(); }
                    catch { break; }

                    // The top-left filler cell stays visible whatever the filter text is.
                    if (item.PIsTopLeftFiller == true)
                    {
                        item.PVisible = true;
                        continue;
                    }
                    // Every other item starts hidden with fixed display disabled, and only a match
                    // turns it visible again.
                    item.PFixedEnabled = false;
                    item.PVisible = false;
                    string text = item.PCaptionText + item.PToolTipText;
                    if (filter.Search(text) == true)
                    {
                        item.PVisible = true;
                    }
                }
            }
            else
            {
                // With no text filter, everything is visible and fixed-enabled, and the slider
                // pass alone decides.
                foreach (MatrixIGItem item in items)
                {
                    item.PFixedEnabled = true;
                    item.PVisible = true;
                }
            }

            // Date mode keeps an item if it is fixed, or if its day lies inside calc's active
            // range with both ends inclusive. Kept items also switch on their row and column
            // parents.
            if (calc.PMode == SliderMode.DateToDate)
            {
                int minVisibelColPos = 0;
                int maxVisibelColPos = 0;
                foreach (MatrixIGItem item in items)
                {
                    // With the filter on, items it hid are left hidden. With it off, every item is
                    // re-evaluated.
                    if (filterOn == true && item.PVisible == false) continue;

                    // Header rows are switched on here. Except for the filler, they are switched
                    // off again when PHideEmptyRows is set and no text filter is active. A hidden
                    // header comes back only when a visible item reached after it in the loop sets
                    // it through PRowParent or PColParent.
                    if (item.PIsHeaderRow == true)
                    {
                        item.PVisible = true;
                        if ((item.PIsTopLeftFiller == false) && (PHideEmptyRows == true) && (filterOn == false))
                        {
                            item.PVisible = false;
                        }
                        continue;
                    }
                    item.PVisible = false;
                    // Only the date part is compared. An item at 18:00 on the last day of the
                    // range compares as that day and is kept, while one on the following day is
                    // hidden unless PFixed.
                    if (item.PFixed == true ||
                        (item.PDate.Date >= calc.PActMinDate.Date && item.PDate.Date <= calc.PActMaxDate.Date))
                    {
                        if (item.PColParent != null)
                        { item.PColParent.PVisible = true; }

                        if (item.PRowParent != null)
                        { item.PRowParent.PVisible = true; }
                        item.PVisible = true;

                        minVisibelColPos = Math.Min(minVisibelColPos, item.PColPos);
                        maxVisibelColPos = Math.Max(maxVisibelColPos, item.PColPos);
                    }
                }
            }
            else if (calc.PMode == SliderMode.ColumnToColumn)
            {
                // Column mode: the dictionary acts as a set of the distinct column positions of
                // non-header items. Sorted, the set is cut to the 1-based range
                // PActMinCount..PActMaxCount.
                Dictionary<int, object> dic = new Dictionary<int, object>();
                foreach (MatrixIGItem item in items)
                {
                    if (item.PIsHeaderRow == true) continue;
                    dic[item.PColPos] = null;
                }

                List<int> colPoss = new List<int>(dic.Keys);
                colPoss.Sort();

                // Example: positions {0,2,5,7,9} with min 2 and max 4 give start 1 and length
                // 4-1=3, which keeps {2,5,7}. A min of 0 clamps start to 0, and a max above the
                // count clamps to the count.
                int start = Math.Min(colPoss.Count, calc.PActMinCount - 1);
                start = Math.Max(0, start);
                int length = Math.Min(colPoss.Count, calc.PActMaxCount);
                length -= start;
                // If max is below min, the length is clamped to 0, the slice is empty and no item
                // passes.
                length = Math.Max(0, length);
                colPoss = new List<int>(colPoss.GetRange(start, length));

                foreach (MatrixIGItem item in items)
                {
                    if (filterOn == true && item.PVisible == false) continue;

                    if (item.PIsHeaderRow == true)
                    {
                        item.PVisible = true;
                        // Unlike date mode, header rows are hidden here when PHideEmptyRows is set
                        // even if a text filter is active.
                        if ((item.PIsTopLeftFiller == false) && (PHideEmptyRows == true))
                        {
                            item.PVisible = false;
                        }
                        continue;
                    }
                    item.PVisible = false;
                    // Only real items (PIsItem) count, and only when their column position is
                    // inside the kept slice.
                    if (item.PIsItem == true && colPoss.Contains(item.PColPos) == true)
                    {
                        item.PVisible = true;
                        if (item.PColParent != null)
                        { item.PColParent.PVisible = true; }
                        if (item.PRowParent != null)
                        { item.PRowParent.PVisible = true; }
                    }
                }
            }
            // false: FilterLine only narrows the flags and updates the counters, and the single
            // rebuild follows below.
            FilterLine(false);
            #endregion

            CreateMatrix();
        }

        /// <summary>
        /// Collects visible items still marked PSearchFound, sorts them, selects the first, scrolls
        /// to it and clears its mark. Repeated calls therefore step through the hits in sort order.
        /// When none are left and pWithResearch is true, DoSearch marks the hits again and calls
        /// back with false, so the recursion stops after one round.
        /// </summary>
        private void FindNext(bool pWithResearch)
        {
            bool found = false;

            List<MatrixIGItem> subset = new List<MatrixIGItem>();
            foreach (MatrixIGItem item in items)
            {
                if (item.PVisible == true && item.PSearchFound == true)
                {
                    subset.Add(item);
                }
            }
            // Uses MatrixIGItem's default comparison, so that type's ordering decides which hit
            // comes next.
            subset.Sort();

            if (subset.Count > 0)
            {
                MatrixIGItem item = subset[0];
                item.PSearchFound = false;
                SetSelected(item);
                ScrollIntoView(item, true);
                found = true;
            }
            if (found == false && pWithResearch == true)
            {
                DoSearch();
            }
        }

        /// <summary>
        /// Returns false, leaving cmsItem unshown, when there is no current item or no entry ends
        /// up available. Otherwise it shows cmsItem at the mouse position and returns true.
        /// </summary>
        private bool ShowContextMenu()
        {
            // Tooltips are suppressed and the browser's own menu is detached, so cmsItem is the
            // menu in effect.
            ignoreTooltip = true;
            webBrowser1.ContextMenuStrip = null;
            elementToolTip.RemoveAll();

            this.ContextMenuStrip = cmsItem;

            #region Available Properties
            // Paste needs a matrix item on the clipboard under Copy or Move and at least one copy
            // or move handler. Multi-paste needs a Copy entry and a copy handler.
            tsiPaste.Available =
                (
                    (ClipboardIG.ContainsKey(ClipboardIG.Key.MatrixItemIG, ClipboardIG.Action.Copy, ClipboardIG.Action.Move) == true) &&
                    ((ItemCopyEvent != null) || (ItemMoveEvent != null))
                );

            tsiPasteMulti.Available =
                (
                    (ClipboardIG.ContainsKey(ClipboardIG.Key.MatrixItemIG, ClipboardIG.Action.Copy) == true) &&
                    (ItemCopyEvent != null)
                );

            // Each base entry requires the control-wide flag and a subscribed handler. The current
            // item's own flags narrow these further below.
            tsiDelete.Available = PAllowDelete && (ItemDeleteEvent != null);
            tsiCopy.Available = PAllowCopy && (ItemCopyEvent != null);
            tsiMove.Available = PAllowMove && (ItemMoveEvent != null);
            #endregion

            #region remove eventregistrated ContextMenuItems
            // The snapshot lets entries be removed while looping. Entries in tsiList are
            // permanent, and everything else, meaning item entries and separators added on the
            // previous opening, is dropped.
            ArrayList removeItems = new ArrayList(cmsItem.Items);
            foreach (ToolStripItem toolStripItem in removeItems)
            {
                if (tsiList.Contains(toolStripItem) == true) continue;
                cmsItem.Items.Remove(toolStripItem);
            }
            #endregion

            // cbHidden.Tag holds the current item, and without one the menu is not shown.
            MatrixIGItem item = (MatrixIGItem)cbHidden.Tag;
            if (item != null)
            {
                if ((tsiPaste.Available == true) && (ItemDragEnterEvent != null))
                {
                    // A synthetic drag event with no data asks the ItemDragEnterEvent handler
                    // whether dropping the clipboard item here is allowed. It offers Copy when a
                    // copied item is found, otherwise Move. false is passed to GetData, the same
                    // value tsmPaste_Click uses for tsiPasteMulti.
                    DragEventArgs dragEventArgs = new DragEventArgs(null, 1, 1, 1, DragDropEffects.Copy, DragDropEffects.None);
                    PDropItem.from = (MatrixIGItem)ClipboardIG.GetData(ClipboardIG.Key.MatrixItemIG, ClipboardIG.Action.Copy, false);
                    if (PDropItem.from == null)
                    {
                        PDropItem.from = (MatrixIGItem)ClipboardIG.GetData(ClipboardIG.Key.MatrixItemIG, ClipboardIG.Action.Move, false);
                        dragEventArgs = new DragEventArgs(null, 1, 1, 1, DragDropEffects.Move, DragDropEffects.None);

                    }

                    ItemDragEnterEvent(item, PDropItem.from, dragEventArgs);
                    // A handler that leaves Effect at None hides both paste entries.
                    if (dragEventArgs.Effect == DragDropEffects.None)
                    {
                        tsiPaste.Available = false;
                        tsiPasteMulti.Available = false;
                    }
                }

                // Each entry stays available only if the current item also allows that action.
                if (tsiCopy.Available == true) { tsiCopy.Available = item.PAllowCopy; }
                if (tsiCopy.Available == true) { tsiCopy.Available = PAllowCopy; }
                if (tsiDelete.Available == true) { tsiDelete.Available = item.PAllowDelete; }
                if (tsiDelete.Available == true) { tsiDelete.Available = PAllowDelete; }
                if (tsiMove.Available == true) { tsiMove.Available = item.PAllowMove; }
                if (tsiMove.Available == true) { tsiMove.Available = PAllowMove; }

                // Filter entries appear only for header cells other than the filler. In the tilted
                // view a row header offers the column filter and a column header offers the row
                // filter.
                tsiFilterCol.Available = false;
                tsiFilterRow.Available = false;
                if (item.PIsHeaderRow == true && item.PIsTopLeftFiller == false)
                {
                    if (viewtilted == true) { tsiFilterCol.Available = true; }
                    else { tsiFilterRow.Available = true; }
                }
                if (item.PIsHeaderCol == true && item.PIsTopLeftFiller == false)
                {
                    if (viewtilted == true) { tsiFilterRow.Available = true; }
                    else { tsiFilterCol.Available = true; }
                }

                if (item.PSelectable == true)
                {
                    // Item entries are appended after the permanent ones and are removed again by
                    // the loop above on the next opening.
                    cmsItem.Items.AddRange(item.PContextMenuItems.ToArray());

                    if (item.PCanShowVerweise == true)
                    {
                        // CheckVerweise refreshes PHasVerweise first. With no references, the
                        // entry is still added, with the text prefixed by "(0) ".
                        item.CheckVerweise(true, true, true);
                        cmsItem.Items.Add(new ToolStripSeparator());
                        string text = "";
                        if (item.PHasVerweise == false)
                        { text += "(0) "; }
                        text += ResourceManagerIG.GetString("IC_ShowVerweise");
                        tsiShowVerweise.Text = text;
                        cmsItem.Items.Add(tsiShowVerweise);
                        cmsItem.Items.Add(new ToolStripSeparator());
                    }
                }

                toolTipSlider.RemoveAll();
                elementToolTip.RemoveAll();
            }
            else
            {
                return false;
            }

            // Called after all entries are added, so separators reflect the final set.
            ControlHelperIG.SetSeparatorVisibility(cmsItem);


            // If every entry is unavailable, the method returns false instead of opening an empty
            // menu.
            bool hvisible = false;
            foreach (ToolStripItem item2 in cmsItem.Items)
            {
                if (item2.Available)
                {
                    hvisible = true;
                    break;
                }
            }

            if (!hvisible)
            {
                return false;
            }


            // The cursor's screen position is converted to client coordinates because Show
            // positions the menu relative to this control.
            cmsItem.Show(this, PointToClient(Cursor.Position));

            return true;
        }

        /// <summary>
        /// Restricts visibility to the row of filterRow and/or the column of filterCol, keeping the
        /// filter headers, the filler and the parents of kept items. Items that are already hidden
        /// stay hidden. SetCounter runs on every path through the finally block. The early returns
        /// skip CreateMatrix even when pCreateMatrix is true.
        /// </summary>
        private void FilterLine(bool pCreateMatrix)
        {
            try
            {
                // The check states are resynced to the stored filters only while one entry is
                // checked. For example, with filterRow set and filterCol null in the normal view,
                // Row becomes checked and Col unchecked. The tilted view swaps the two.
                if ((tsiFilterCol.Checked == true) || (tsiFilterRow.Checked == true))
                {
                    if (viewtilted == true)
                    {
                        tsiFilterCol.Checked = this.filterRow != null;
                        tsiFilterRow.Checked = this.filterCol != null;
                    }
                    else
                    {
                        tsiFilterCol.Checked = this.filterCol != null;
                        tsiFilterRow.Checked = this.filterRow != null;
                    }
                }

                MatrixIGItem filterRow = this.filterRow;
                MatrixIGItem filterCol = this.filterCol;
                // With no filter header chosen, fixed display is re-enabled on every item and
                // visibility is left as it is.
                if ((filterCol == null) && (filterRow == null))
                {
                    foreach (MatrixIGItem item in items)
                    {
                        item.PFixedEnabled = true;
                    }
                    return;
                }
                // Both entries unchecked means the filter line is switched off, so the flags are
                // not touched.
                if ((tsiFilterCol.Checked == false) && (tsiFilterRow.Checked == false))
                    return;

                InitProgressbar(items.Count);
                #region Col/Row Filter (+ FixVisible)
                foreach (MatrixIGItem item in items)
                {
                    try { PerformStep(); }
                    catch { break; }

                    item.PFixedEnabled = false;
                    // PFixedEnabled is cleared before this check, so items hidden by the text
                    // filter or the slider lose it too.
                    if (item.PVisible == false) continue;

                    // The filter headers keep whatever visibility the earlier passes gave them.
                    if (item == filterRow || item == filterCol) continue;
                    item.PVisible = false;
                    if (item.PIsTopLeftFiller == true)
                    {
                        item.PVisible = true;
                        continue;
                    }

                    // With both filters set, the result is the union of the row and the column,
                    // not their crossing.
                    if ((filterRow != null && item.PRowParent == filterRow) ||
                        (filterCol != null && item.PColParent == filterCol))
                    {
                        item.PVisible = true;
                        if (item.PColParent != null)
                        { item.PColParent.PVisible = true; }

                        if (item.PRowParent != null)
                        { item.PRowParent.PVisible = true; }
                    }

                }
                #endregion
            }
            finally
            {
                SetCounter();
            }

            if (pCreateMatrix == true)
            {
                CreateMatrix();
            }
        }

        /// <summary>
        /// Counts row headers and column headers (without the filler) and real items, both in total
        /// and by PIsVisible. For example, 3 of 10 rows and 12 of 40 items show as "3/12", "//",
        /// "10/40". Without a row header this becomes "12", "/", "40". If both counters are
        /// enabled, the column block runs second and overwrites the labels.
        /// </summary>
        private void SetCounter()
        {
            int rowCountVisible = 0;
            int colCountVisible = 0;
            int itemCountVisible = 0;
            int rowCountTotal = 0;
            int colCountTotal = 0;
            int itemCountTotal = 0;
            foreach (MatrixIGItem item in items)
            {
                if (item.PIsHeaderRow == true && item.PIsTopLeftFiller == false)
                {
                    rowCountTotal++;
                    if (item.PIsVisible == true) rowCountVisible++;
                }

                if (item.PIsHeaderCol == true && item.PIsTopLeftFiller == false)
                {
                    colCountTotal++;
                    if (item.PIsVisible == true) colCountVisible++;
                }

                if (item.PIsItem == true)
                {
                    itemCountTotal++;
                    if (item.PIsVisible == true) itemCountVisible++;
                }
            }

            if (PShowRowCounter == true)
            {
                tslCountVisible.Text = rowCountVisible.ToString() + "/" + itemCountVisible.ToString();
                tslCounterSep.Text = "//";
                tslCountTotal.Text = rowCountTotal.ToString() + "/" + itemCountTotal.ToString();
                if (HasRowHeader() == false)
                {
                    tslCountVisible.Text = itemCountVisible.ToString();
                    tslCounterSep.Text = "/";
                    tslCountTotal.Text = itemCountTotal.ToString();
                }
            }

            if (PShowColCounter == true)
            {
                tslCountVisible.Text = colCountVisible.ToString() + "/" + itemCountVisible.ToString();
                tslCounterSep.Text = "//";
                tslCountTotal.Text = colCountTotal.ToString() + "/" + itemCountTotal.ToString();
                if (HasColHeader() == false)
                {
                    tslCountVisible.Text = itemCountVisible.ToString();
                    tslCounterSep.Text = "/";
                    tslCountTotal.Text = itemCountTotal.ToString();
                }
            }
        }

        /// <summary>
        /// Clears the selection and marks visible items whose caption matches; unlike the filter,
        /// the tooltip is not searched. It then selects the first hit. Hidden items keep old marks,
        /// but FindNext ignores them because it requires PVisible.
        /// </summary>
        private void DoSearch()
        {
            UnSelect();
            StringSearcher searcher = new StringSearcher(tsmSearch.Text, '*', true);
            foreach (MatrixIGItem item in items)
            {
                if (item.PVisible == false) continue;
                // Cleared before the test, so a hit from an earlier search does not survive a
                // non-match.
                item.PSearchFound = false;
                if (searcher.Search(item.PCaptionText) == true)
                {
                    item.PSearchFound = true;
                }
            }

            FindNext(false);
        }
        #endregion

        private void CreateCMS()
        {
        }

        /// <summary>
        /// Closes the options panel and shows the matrix again without saving.
        /// </summary>
        private void tsbCancelOption_Click(object sender, System.EventArgs e)
        {
            splitMatrix.Panel1Collapsed = false;
            splitMatrix.Panel2Collapsed = true;
        }

        /// <summary>
        /// Saves and refreshes only when options exist, and logs any error. The matrix panel is
        /// restored in finally, and because every exception is caught the options panel is always
        /// collapsed afterwards.
        /// </summary>
        private void tsbSaveOption_Click(object sender, System.EventArgs e)
        {
            try
            {
                if (options != null)
                {
                    options.Save(this);
                    RefreshMatrix();
                }

            }
            catch (Exception ex)
            {
                LoggerIG.FatalEx(this, ex);
            }
            finally
            {
                splitMatrix.Panel1Collapsed = false;
            }
            splitMatrix.Panel2Collapsed = true;
        }

        /// <summary>
        /// The panels are switched back before resetting, so the matrix shows even when Reset
        /// throws and the error is logged.
        /// </summary>
        private void tsbResetOption_Click(object sender, System.EventArgs e)
        {
            try
            {
                splitMatrix.Panel1Collapsed = false;
                splitMatrix.Panel2Collapsed = true;
                if (options != null)
                {
                    options.Reset(this);
                    RefreshMatrix();
                }
            }
            catch (Exception ex)
            {
                LoggerIG.FatalEx(this, ex);
            }
            finally
            {
            }
        }

        /// <summary>
        /// Needs a selected item with a master reference and at least one key. Any exception,
        /// including one from a null key array, is swallowed.
        /// </summary>
        private void ShowVerweise(object sender, EventArgs e)
        {
            try
            {
                MatrixIGItem item = this.GetSelected();
                if (item != null && item.PMasterVerweis != null && item.PVerweisKeys.Length > 0)
                {
                    Services.TSServices.ShowOutlookItemDialog(item.PMasterVerweis, item.PVerweisKeys);
                }
            }
            catch { }
        }

        private void cbHidden_KeyUp(object sender, KeyEventArgs e)
        {
        }

        /// <summary>
        /// While the browser has focus, Return or Space with a current item scrolls that item into
        /// view, moves focus back to cbHidden and consumes the key. If ScrollIntoView throws, the
        /// key falls through to the default handling.
        /// </summary>
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            #region Tab behandeln
            if (webBrowser1.Focused == true)
            {
                if ((keyData == Keys.Return || keyData == Keys.Space) && cbHidden.Tag != null && pncbhidden.Enabled == true)
                {
                    try
                    {
                        ScrollIntoView((MatrixIGItem)cbHidden.Tag, true);
                        cbHidden.Focus();
                        return true;
                    }
                    catch { }
                }
            }
            #endregion

            return base.ProcessCmdKey(ref msg, keyData);
        }

        /// <summary>
        /// Keyboard driver for the matrix. Arrow keys look for the nearest selectable item in that
        /// direction, and Return or Space activate the current item. Ctrl or Shift with C, X or V
        /// act on the clipboard. Navigation then selects the target and scrolls to it, and
        /// activation double-clicks it.
        /// </summary>
        private void cbHidden_KeyDown(object sender, KeyEventArgs e)
        {
            if (cbHidden.Tag == null || pncbhidden.Enabled == false)
                return;
            // Reentrancy guard: Item_Clicked or Item_DoubleClicked can cause another KeyDown,
            // which is ignored until finally clears the flag.
            if (isInHiddenKeyDown == true) return;
            isInHiddenKeyDown = true;
            try
            {
                MatrixIGItem item = (MatrixIGItem)cbHidden.Tag;
                MatrixIGItem nextItem = item;

                bool isItemNavigationKey = false;
                bool isItemNavigationDescend = false;
                bool isActivationKey = false;

                #region return doppelt abfangen
                // After a Return or Space activation, the next Return is swallowed once and the
                // flag is reset. Any other key clears the flag, so only an immediate repeat is
                // dropped.
                if (e.KeyCode == Keys.Return)
                {
                    if (keyDownWasReturn == true)
                    {
                        e.Handled = true;
                        keyDownWasReturn = false;
                        return;
                    }
                }
                else
                {
                    keyDownWasReturn = false;
                }
                #endregion

                // Starts one row up and keeps stepping up past cells with no selectable item down
                // to row 0. For example, from row 5 column 2, a non-selectable row 4 is skipped
                // and row 3 is chosen. With no match, nextItem stays null and nothing happens.
                if (e.KeyCode == Keys.Up)
                {
                    try
                    {
                        nextItem = null;
                        int newColPos = item.PColPos;
                        int newRowPos = item.PRowPos - 1;

                        bool weiter = true;
                        while (weiter == true)
                        {
                            weiter = false;
                            foreach (MatrixIGItem i in objHash.Values)
                            {
                                if (i.PRowPos == newRowPos && i.PColPos == newColPos && i.PSelectable == true)
                                {
                                    nextItem = i;
                                    break;
                                }
                            }

                            if (nextItem != null) break;

                            if (newRowPos > 0)
                            {
                                newRowPos--;
                                weiter = true;
                            }
                        }
                        isItemNavigationKey = true;
                    }
                    catch { }
                }

                if (e.KeyCode == Keys.Down)
                {
                    try
                    {
                        nextItem = null;
                        int newColPos = item.PColPos;
                        int newRowPos = item.PRowPos + 1;
                        // maxRow is only read after a scan that found nothing; such a scan never
                        // breaks early, so maxRow is then the true maximum row in objHash.
                        int maxRow = -1;

                        bool weiter = true;
                        while (weiter == true)
                        {
                            weiter = false;
                            foreach (MatrixIGItem i in objHash.Values)
                            {
                                maxRow = Math.Max(maxRow, i.PRowPos);
                                if (i.PRowPos == newRowPos && i.PColPos == newColPos && i.PSelectable == true)
                                {
                                    nextItem = i;
                                    break;
                                }
                            }

                            if (nextItem != null) break;

                            if (newRowPos < maxRow)
                            {
                                weiter = true;
                                newRowPos++;
                            }
                        }
                        isItemNavigationKey = true;
                        isItemNavigationDescend = false;
                    }
                    catch { }
                }

                if (e.KeyCode == Keys.Left)
                {
                    try
                    {
                        nextItem = null;
                        // Mirrors Up along the column axis, stepping left down to column 0.
                        int newColPos = item.PColPos - 1;
                        int newRowPos = item.PRowPos;

                        bool weiter = true;
                        while (weiter == true)
                        {
                            weiter = false;
                            foreach (MatrixIGItem i in objHash.Values)
                            {
                                if (i.PColPos == newColPos && 
                                    i.PRowPos == newRowPos && 
                                    i.PSelectable == true)
                                {
                                    nextItem = i;
                                    break;
                                }
                            }

                            if (nextItem != null) break;

                            if (newColPos > 0)
                            {
                                newColPos--;
                                weiter = true;
                            }
                        }
                        isItemNavigationKey = true;
                    }
                    catch { }
                }

                if (e.KeyCode == Keys.Right)
                {
                    try
                    {
                        nextItem = null;
                        int newColPos = item.PColPos + 1;
                        int newRowPos = item.PRowPos;

                        bool weiter = true;
                        // Mirrors Down: maxCol is complete whenever it is read, because only a
                        // successful match breaks the scan.
                        int maxCol = -1;
                        while (weiter == true)
                        {
                            weiter = false;
                            foreach (MatrixIGItem i in objHash.Values)
                            {
                                maxCol = Math.Max(maxCol, i.PColPos);
                                if (i.PColPos == newColPos &&
                                    i.PRowPos == newRowPos &&
                                    i.PSelectable == true)
                                {
                                    nextItem = i;
                                    break;
                                }
                            }

                            if (nextItem != null) break;

                            if (newColPos < maxCol)
                            {
                                newColPos++;
                                weiter = true;
                            }
                        }
                        isItemNavigationKey = true;
                    }
                    catch { }
                }

                if (e.KeyCode == Keys.Return || e.KeyCode == Keys.Space)
                {
                    try
                    {
                        // Recorded so that the duplicate Return check above swallows the next
                        // Return.
                        keyDownWasReturn = true;
                        isActivationKey = true;
                    }
                    catch { }
                }

                #region ClipboardIG
                // Here nextItem is the current item unless an arrow key moved it. ClipboardIG is
                // cleared before each SetData, so only one matrix item is held, as either Copy or
                // Move.
                if (e.Control == true || e.Shift == true)
                {
                    cbHidden.AllowDrop = false;

                    if (PAllowCopy == true && nextItem != null && nextItem.PAllowCopy == true && e.KeyCode == Keys.C)
                    {
                        ClipboardIG.Remove(ClipboardIG.Key.MatrixItemIG);
                        ClipboardIG.SetData(ClipboardIG.Key.MatrixItemIG, ClipboardIG.Action.Copy, nextItem);
                        e.Handled = true;
                        return;
                    }
                    if (PAllowMove == true && nextItem != null && nextItem.PAllowMove == true && e.KeyCode == Keys.X)
                    {
                        ClipboardIG.Remove(ClipboardIG.Key.MatrixItemIG);
                        ClipboardIG.SetData(ClipboardIG.Key.MatrixItemIG, ClipboardIG.Action.Move, nextItem);
                        e.Handled = true;
                        return;
                    }
                    if (PAllowPaste == true && nextItem != null && nextItem.PAllowPasteDrop == true && e.KeyCode == Keys.V)
                    {
                        MatrixIGItem to = nextItem;
                        // true removes both entries on read, so a keyboard paste consumes the
                        // clipboard.
                        MatrixIGItem copy = (MatrixIGItem)ClipboardIG.GetData(ClipboardIG.Key.MatrixItemIG, ClipboardIG.Action.Copy, true);
                        MatrixIGItem remove = (MatrixIGItem)ClipboardIG.GetData(ClipboardIG.Key.MatrixItemIG, ClipboardIG.Action.Move, true);

                        // Pasting onto the source item itself is skipped. If both a copy and a
                        // move entry were present, the copy handler runs first.
                        if (copy != null && copy != nextItem && ItemCopyEvent != null)
                        {
                            ItemCopyEvent(to, copy);
                        }
                        if (remove != null && remove != nextItem && ItemMoveEvent != null)
                        {
                            ItemMoveEvent(to, remove);
                        }

                        e.Handled = true;
                        return;
                    }
                }
                #endregion

                #region Aktionen
                // A null nextItem, as after an arrow key that found no target, leaves selection
                // and scrolling unchanged.
                if (nextItem != null)
                {
                    if (isItemNavigationKey == true)
                    {
                        this.Item_Clicked(nextItem);
                        this.ScrollIntoView(nextItem, isItemNavigationDescend);
                    }
                    if (isActivationKey == true)
                    {
                        e.Handled = true;
                        this.Item_DoubleClicked(nextItem);
                        this.ScrollIntoView(nextItem, isItemNavigationDescend);
                    }
                }
                #endregion
            }
            finally
            {
                isInHiddenKeyDown = false;
            }
        }

        /// <summary>
        /// ignoreMouseUp is raised only while ItemStartEvent runs and is reset in finally, even if
        /// the handler throws. Non-selectable items do not start.
        /// </summary>
        private void Item_DoubleClicked(MatrixIGItem pItem)
        {
            ignoreMouseUp = true;
            try
            {
                if (pItem != null)
                {
                    if (pItem.PSelectable == true &&
                        ItemStartEvent != null)
                    {
                        ItemStartEvent(pItem);
                    }
                }
            }
            finally
            {
                ignoreMouseUp = false;
            }
        }

        /// <summary>
        /// Selecting also clears ignoreMouseUp, so a click after an activation is handled normally.
        /// </summary>
        private void Item_Clicked(MatrixIGItem pItem)
        {
            if (pItem != null)
            {
                SetSelected(pItem);
                ignoreMouseUp = false;
            }
        }

        /// <summary>
        /// Only a left-button release recalculates and rebuilds. ValueChanged during dragging only
        /// recalculates and updates the tooltip.
        /// </summary>
        private void tbSlide_MouseUp(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
            {
                calc.CalculateFor(sender);
                ShowItems();
            }
        }

        /// <summary>
        /// The tooltip from calc is shown at the slider's location for 1000 ms, and display errors
        /// are ignored.
        /// </summary>
        private void SetTBSlideToolTip()
        {
            toolTipSlider.RemoveAll();
            elementToolTip.RemoveAll();
            try
            {
                Point point = tbSlide.Location;
                toolTipSlider.Show(calc.GetToolTipForTB(), tbSlide, point, 1000);
            }
            catch { }
        }

        private void tbSlide_ValueChanged(object sender, EventArgs e)
        {
            // disableAllEvents makes the ccmbVonBis and ndVonBis ValueChanged handlers ignore the
            // date and count changes that CalculateFor writes into them.
            disableAllEvents = true;
            try { calc.CalculateFor(sender); }
            finally { disableAllEvents = false; }
            SetTBSlideToolTip();
        }

        /// <summary>
        /// Arrow keys commit the slider move with a rebuild, matching a mouse release.
        /// </summary>
        private void tbSlide_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Right || e.KeyCode == Keys.Left)
            {
                calc.CalculateFor(sender);
                ShowItems();
            }
        }

        /// <summary>
        /// Recalculates without rebuilding. The rebuild follows on KeyUp or MouseUp.
        /// </summary>
        private void tbSlide_KeyPress(object sender, KeyPressEventArgs e)
        {
            calc.CalculateFor(sender);
        }

        private void tbSlide_MouseHover(object sender, EventArgs e)
        {
            SetTBSlideToolTip();
        }

        /// <summary>
        /// dateChanging blocks reentry while CalculateFor updates the linked date controls. The
        /// matrix is rebuilt only when the edit came through the focused text box. The guard is
        /// reset after the catch, so an error does not leave it set.
        /// </summary>
        private void ccmbVonBis_ValueChanged(object sender, EventArgs e)
        {
            if (dateChanging == true || disableAllEvents == true) return;
            dateChanging = true;
            try
            {
                CalendarComboIG ccmb = (CalendarComboIG)sender;
                calc.CalculateFor(ccmb);
                if (ccmb.TextBox.Focused == true)
                {
                    ShowItems();
                }
            }
            catch (Exception ex)
            {
                LoggerIG.FatalEx(this, ex);
            }
            dateChanging = false;
        }

        /// <summary>
        /// Clears the guard first so that the value chosen in the dropdown is always processed.
        /// </summary>
        private void ccmbVonBis_CloseUp(object sender, EventArgs e)
        {
            dateChanging = false;
            ccmbVonBis_ValueChanged(sender, e);
        }

        /// <summary>
        /// Checked means scrolling and unchecked means percent sizing. viewChanged marks the layout
        /// for the refresh.
        /// </summary>
        private void tsmVScroll_Click(object sender, System.EventArgs e)
        {
            if (tsmVScroll.Checked)
            {
                vMode = ViewMode.Scroll;
            }
            else
            {
                vMode = ViewMode.Percent;
            }
            viewChanged = true;
            RefreshMatrix();
        }

        private void tsmHScroll_Click(object sender, System.EventArgs e)
        {
            if (tsmHScroll.Checked)
            {
                hMode = ViewMode.Scroll;
            }
            else
            {
                hMode = ViewMode.Percent;
            }
            viewChanged = true;
            RefreshMatrix();
        }

        /// <summary>
        /// Drops the filter line before refreshing, so every row and column can show again.
        /// </summary>
        private void tsmRefresh_Click(object sender, System.EventArgs e)
        {
            filterCol = null;
            filterRow = null;
            RefreshMatrix();
        }

        /// <summary>
        /// Acts only when the entry becomes checked. It then unchecks the other mode and reloads
        /// the matrix, because the slider's meaning changes. Unchecking leaves the mode as it was.
        /// </summary>
        private void tsmDateToDate_Click(object sender, System.EventArgs e)
        {
            if (tsmDateToDate.Checked == true)
            {
                calc.PMode = SliderMode.DateToDate;
                tsmColumnToColumn.Checked = false;
                LoadMatrix();
            }
        }

        private void tsmColumnToColumn_Click(object sender, EventArgs e)
        {
            if (tsmColumnToColumn.Checked == true)
            {
                calc.PMode = SliderMode.ColumnToColumn;
                tsmDateToDate.Checked = false;
                LoadMatrix();
            }
        }

        /// <summary>
        /// Tilting swaps how rows and columns are presented, which also swaps the filter entries in
        /// ShowContextMenu and FilterLine.
        /// </summary>
        private void tsmTiltView_Click(object sender, EventArgs e)
        {
            if (tsmTiltView.Checked == true)
            {
                viewtilted = true;
            }
            else
            {
                viewtilted = false;
            }

            RefreshMatrix();
        }

        /// <summary>
        /// Ignored while the slider handler is writing values through CalculateFor.
        /// </summary>
        private void ndVonBis_ValueChanged(object sender, EventArgs e)
        {
            if (disableAllEvents == true) return;
            calc.CalculateFor(sender);
            ShowItems();
        }

        private void ndVonBis_MouseUp(object sender, MouseEventArgs e)
        {
        }

        private void ndVonBis_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyData == Keys.Return)
            {
            }
        }

        /// <summary>
        /// Unchecking either filter entry clears both stored filters. Both branches rebuild through
        /// ShowItems.
        /// </summary>
        private void tsiFilterRow_Click(object sender, EventArgs e)
        {
            if (tsiFilterRow.Checked == false)
            {
                filterRow = null;
                filterCol = null;
                ShowItems();
            }
            else ShowItems();
        }

        private void tsiFilterCol_Click(object sender, EventArgs e)
        {
            if (tsiFilterCol.Checked == false)
            {
                filterCol = null;
                filterRow = null;
                ShowItems();
            }
            else ShowItems();
        }

        /// <summary>
        /// Only a bare Return starts the search, since KeyData includes modifiers.
        /// </summary>
        private void tsmSearch_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyData == Keys.Return)
            {
                DoSearch();
                e.Handled = true;
            }
        }

        /// <summary>
        /// Applies the filter text on Return; KeyData with modifiers does not match.
        /// </summary>
        private void tsmFilter_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyData == Keys.Return)
            {
                ShowItems();
                e.Handled = true;
            }
        }

        private void tsmFindNext_Click(object sender, EventArgs e)
        {
            FindNext(true);
        }

        /// <summary>
        /// Replaces the clipboard's matrix entry with the selected item as a Copy.
        /// </summary>
        private void tsiCopy_Click(object sender, EventArgs e)
        {
            ClipboardIG.Remove(ClipboardIG.Key.MatrixItemIG);
            ClipboardIG.SetData(ClipboardIG.Key.MatrixItemIG, ClipboardIG.Action.Copy, GetSelected());
        }

        private void tsiMove_Click(object sender, EventArgs e)
        {
            ClipboardIG.Remove(ClipboardIG.Key.MatrixItemIG);
            ClipboardIG.SetData(ClipboardIG.Key.MatrixItemIG, ClipboardIG.Action.Move, GetSelected());
        }

        /// <summary>
        /// tsiPasteMulti leaves the clipboard entry in place so the same copy can be pasted again,
        /// while tsiPaste consumes it. A paste onto the source item is skipped.
        /// </summary>
        private void tsmPaste_Click(object sender, EventArgs e)
        {
            bool removeFromBase = true;
            if (sender == tsiPasteMulti) removeFromBase = false;

            MatrixIGItem to = GetSelected();
            MatrixIGItem copy = (MatrixIGItem)ClipboardIG.GetData(ClipboardIG.Key.MatrixItemIG, ClipboardIG.Action.Copy, removeFromBase);
            MatrixIGItem remove = (MatrixIGItem)ClipboardIG.GetData(ClipboardIG.Key.MatrixItemIG, ClipboardIG.Action.Move, removeFromBase);

            if (copy != null && copy != to && ItemCopyEvent != null)
            {
                ItemCopyEvent(to, copy);
            }
            if (remove != null && remove != to && ItemMoveEvent != null)
            {
                ItemMoveEvent(to, remove);
            }
        }

        /// <summary>
        /// Delete is delegated entirely to the subscriber, and nothing happens without a selection
        /// or handler.
        /// </summary>
        private void tsmDelete_Click(object sender, EventArgs e)
        {
            MatrixIGItem to = GetSelected();
            if (to != null && ItemDeleteEvent != null)
            {
                ItemDeleteEvent(to);
            }
        }

        private void tsiNewButton_Click(object sender, EventArgs e)
        {
            if (NewButtonClickEvent != null)
            {
                NewButtonClickEvent();
            }
            else
            {
                MessageBox.Show("not implemented");
            }
        }

        /// <summary>
        /// An error while loading options is ignored and the options panel is shown anyway.
        /// </summary>
        private void tsiConfig_Click(object sender, System.EventArgs e)
        {
            try
            {
                GetOptions();
            }
            catch { }

            splitMatrix.Panel1Collapsed = true;
            splitMatrix.Panel2Collapsed = false;
        }

        /// <summary>
        /// using disposes the help dialog after it closes.
        /// </summary>
        private void tsbHelp_Click(object sender, System.EventArgs e)
        {
            ToolTipPrinter tboxInfo = new ToolTipPrinter();
            using (tboxInfo)
            {
                tboxInfo.PToolTipText = this.PHelpText;
                tboxInfo.ShowDialog();
            }
        }

        /// <summary>
        /// The clicked entry's Tag is the step value. Every entry with an equal Tag is checked and
        /// all others are unchecked, then calc.PDateDiff is set and the matrix is rebuilt. Every
        /// entry in cmsTrackDate must be a ToolStripMenuItem for the cast in the loop.
        /// </summary>
        private void cmsTrackDate_Click(object sender, System.EventArgs e)
        {
            ToolStripMenuItem item = (ToolStripMenuItem)sender;
            int currentValue = Convert.ToInt32(item.Tag);

            foreach (ToolStripMenuItem mitem in cmsTrackDate.Items)
            {
                if (currentValue == Convert.ToInt32(mitem.Tag))
                {
                    mitem.Checked = true;
                }
                else
                {
                    mitem.Checked = false;
                }
            }
            calc.PDateDiff = Convert.ToInt32(item.Tag);
            this.ShowItems();
        }

        /// <summary>
        /// Same as cmsTrackDate_Click but for the count step stored in calc.PCountDiff.
        /// </summary>
        private void cmsTrackCount_Click(object sender, System.EventArgs e)
        {
            ToolStripMenuItem item = (ToolStripMenuItem)sender;
            int currentValue = Convert.ToInt32(item.Tag);

            foreach (ToolStripMenuItem mitem in cmsTrackCount.Items)
            {
                if (currentValue == Convert.ToInt32(mitem.Tag))
                {
                    mitem.Checked = true;
                }
                else
                {
                    mitem.Checked = false;
                }
            }
            calc.PCountDiff = Convert.ToInt32(item.Tag);
            this.ShowItems();
        }

        /// <summary>
        /// Stores the display threshold in progessbarShowCount before initialising, so the
        /// one-argument overload already sees the new value.
        /// </summary>
        public void InitProgressbar(int pMaxValue, int pShowIfMaxValueGreater)
        {
            progessbarShowCount = pShowIfMaxValueGreater;
            this.InitProgressbar(pMaxValue);
        }
    }
}
