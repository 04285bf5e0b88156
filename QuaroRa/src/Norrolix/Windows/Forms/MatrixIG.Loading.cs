/*
 * Loads and refreshes the matrix control's items, along with its toolbar and slider. LoadMatrix is
 * the entry point. It clears the service cache, shows the first split panel and links items to
 * their row and column headers through CheckParent. It then either runs InitializeMatrix plus
 * LoadOptions or, on an initialized matrix with no pending reload, only UpdateVisible, and finally
 * calls ShowItems. InitializeMatrix scans the items for grid size and date range to set up the
 * slider calculator and sort order. The initialized and shouldRelaod fields decide which path
 * later loads take, and the loading flag keeps CreateMatrix from running inside itself.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using System.Xml.XPath;
using Ch.QuaroRa;
using Ch.Norrolix.Services;
using Ch.Norrolix.Windows.Common;
using Janus.Windows.GridEX;
using Keys = System.Windows.Forms.Keys;

namespace Ch.Norrolix.Windows.Forms{
    public partial class MatrixIG : UserControl {

        private void button1_Click(object sender, EventArgs e) {
            RefreshMatrix();
        }

        /// <summary>
        /// Collects the content items (PIsItem) that sit in the header's row or column by comparing
        /// positions. Non-items are skipped, and hidden items are also skipped when pOnlyVisible is
        /// set. Spans are not considered, so only items at the header's exact PRowPos or PColPos
        /// are returned.
        /// </summary>
        public List<MatrixIGItem> GetFor(MatrixIGItem pRowColHeader, bool pOnlyVisible) {
            List<MatrixIGItem> l = new List<MatrixIGItem>();
            foreach (MatrixIGItem igItem in items) {
                if (pOnlyVisible) {
                    if (!igItem.PVisible) {
                        continue;
                    }
                }

                if (!igItem.PIsItem) {
                    continue;
                }

                if (pRowColHeader.PIsHeaderRow) {
                    if (igItem.PRowPos == pRowColHeader.PRowPos) {
                        l.Add(igItem);
                    }
                }

                if (pRowColHeader.PIsHeaderCol) {
                    if (igItem.PColPos == pRowColHeader.PColPos) {
                        l.Add(igItem);
                    }
                }
            }

            return l;
        }

        /// <summary>
        /// Toggles the matrix panel, toolbar, slider panel and hidden-items panel together. An
        /// exception is swallowed, which leaves the controls after the failing one as they were.
        /// </summary>
        public void DisableMatrix(bool pDisable) {
            try {
                pnMatrix.Enabled = !pDisable;
                if (toolStrip1 != null) {
                    toolStrip1.Enabled = !pDisable;
                }
                pnslider.Enabled = !pDisable;

                pncbhidden.Enabled = !pDisable;
            } catch { }
        }

        /// <summary>
        /// Resets every item, then loads with pInitSliders false. If the matrix is already
        /// initialized and no reload is pending, only visibility is updated and InitializeMatrix is
        /// not run again.
        /// </summary>
        public void RefreshMatrix() {
            foreach (MatrixIGItem igItem in PItems) {
                igItem.Reset();
            }
            LoadMatrix(false);
        }

        /// <summary>
        /// Replaces the item set through SetItems and then always takes the full initialization
        /// path.
        /// </summary>
        public void LoadMatrix(MatrixIGItem[] pItems) {
            SetItems(pItems);
            LoadMatrix(true);
        }

        public void LoadMatrix() {
            LoadMatrix(true);
        }

        public void LoadMatrix(bool pInitSliders) {
            TSServices.ClearCache();
            splitMatrix.Panel2Collapsed = true;
            splitMatrix.Panel1Collapsed = false;

            // CheckParent runs on both paths, so items without parents get their headers even when
            // the matrix is not re-initialized.
            CheckParent();
            try {
                // The light path needs three things: no slider initialization requested, a
                // previous load that found items, and no pending reload. Otherwise the dates,
                // slider and options are rebuilt.
                if ((!pInitSliders && initialized) && !shouldRelaod) {
                    UpdateVisible();
                } else {
                    InitializeMatrix();
                    LoadOptions();
                }
            } catch (Exception ex) {
                // The error is logged rather than rethrown, so ShowItems still runs with whatever
                // state was reached.
                LoggerIG.FatalEx(this, ex);
            }
            ShowItems();
        }

        /// <summary>
        /// Refreshes each item that holds a key whose PKeyVerweis2 equals the argument. The break
        /// ends the key loop after the first match, so an item is refreshed at most once per call.
        /// </summary>
        public void RefreshVerweisIcon(string pKeyVerweis2) {
            foreach (MatrixIGItem igItem in PItems) {
                foreach (IGKeyBase key in igItem.PVerweisKeys) {
                    if (pKeyVerweis2 == key.PKeyVerweis2) {
                        igItem.Refresh();
                        break;
                    }
                }
            }
        }

        /// <summary>
        /// Links content items without a parent to the header covering their row or column
        /// position. Nothing happens when the matrix has neither kind of header.
        /// </summary>
        private void CheckParent() {
            bool hasRowHeader = HasRowHeader();
            bool hasColHeader = HasColHeader();
            if (!hasColHeader && !hasRowHeader) {
                return;
            }

            MatrixIGItem item;
            // When a filler is needed but none is flagged, the first item at row 0, column 0
            // becomes the filler. Only if no item sits there is a new auto-colored filler item
            // appended.
            if (!HasTopLeftFiller() && NeedsTopLeftFiller()) {
                foreach (MatrixIGItem igItem in items) {
                    if (igItem.PColPos == 0) {
                        if (igItem.PRowPos == 0) {
                            igItem.PIsTopLeftFiller = true;
                            break;
                        }
                    }
                }

                if (!HasTopLeftFiller()) {
                    item = new MatrixIGItem(true);
                    item.PAutoColor = true;
                    items.Add(item);
                }
            }

            // Every header item, whether row or column header, is entered in both maps under its
            // own positions. A later header at the same position replaces an earlier one.
            Dictionary<int, MatrixIGItem> rowHeaders = new Dictionary<int, MatrixIGItem>();
            Dictionary<int, MatrixIGItem> colHeaders = new Dictionary<int, MatrixIGItem>();
            foreach (MatrixIGItem igItem in items) {
                if (igItem.PIsHeaderRow || igItem.PIsHeaderCol) {
                    rowHeaders[igItem.PRowPos] = igItem;
                    colHeaders[igItem.PColPos] = igItem;
                    if (igItem.PColSpan > 1) {
                        // The span covers the positions after the start, e.g. PColPos 3 with
                        // PColSpan 2 maps 4 as well as 3.
                        for (int i = igItem.PColSpan - 1; i > 0; i--) {
                            colHeaders[igItem.PColPos + i] = igItem;
                        }
                    }
                    // Row spans work like the column spans above, e.g. PRowPos 2 with PRowSpan 3
                    // also maps 3 and 4.
                    if (igItem.PRowSpan > 1) {
                        for (int j = igItem.PRowSpan - 1; j > 0; j--) {
                            rowHeaders[igItem.PRowPos + j] = igItem;
                        }
                    }
                }
            }

            // One progress step is taken per item, headers included.
            InitProgressbar(items.Count);

            foreach (MatrixIGItem igItem in items) {
                try {
                    PerformStep(); //Step progressBar
                } catch {
                    // A failing step ends the loop, so the remaining items keep whatever parents
                    // they had.
                    break; //Progressbar not visible anymore, stop!
                }
                if (!igItem.PIsItem) {
                    continue;
                }
                // Only a missing parent is filled, so an existing one is kept. A position with no
                // header is logged, and the parent stays null.
                if (igItem.PRowParent == null & hasRowHeader) {
                    if (rowHeaders.ContainsKey(igItem.PRowPos)) {
                        igItem.SetParents(rowHeaders[igItem.PRowPos], igItem.PColParent);
                    } else {
                        LoggerIG.Fatal(this, "row: " + igItem.PRealRow + " has not row-parent");
                    }
                }
                if (igItem.PColParent == null & hasColHeader) {
                    // The row parent is read after the row step above, so a parent just assigned
                    // there is passed back to SetParents together with the new column parent.
                    if (colHeaders.ContainsKey(igItem.PColPos)) {
                        igItem.SetParents(igItem.PRowParent, colHeaders[igItem.PColPos]);
                    } else {
                        LoggerIG.Fatal(this, "col: " + igItem.PRealCol + " has not col-parent");
                    }
                }
            }
        }

        /// <summary>
        /// Rebuilds the slider state from the items. Each item is attached to this matrix and its
        /// context-menu entries are queued for disposal, and the loop finds the highest positions
        /// and the earliest and latest dates.
        /// </summary>
        private void InitializeMatrix() {
            cbHidden.Tag = null;
            filterCol = null;
            filterRow = null;
            int maxCols = 0;
            int maxRows = 0;

            DateTime date2nd = DateTime.MinValue;
            DateTime date1st = DateTime.MinValue;
            DateTime minDate = DateTime.MinValue;

            DateTime saveMinDate = DateTime.MaxValue;
            DateTime saveMaxDate = DateTime.MinValue;

            foreach (MatrixIGItem item in items) {
                item.PMatrix = this;
                foreach (ToolStripItem tsItem in item.PContextMenuItems) {
                    this.tsiDisposeList.Add(tsItem);
                }
                maxCols = Math.Max(maxCols, item.PColPos);
                maxRows = Math.Max(maxRows, item.PRowPos);
                // Fixed and undated items count toward the grid size but not toward the date range
                // or the sort detection.
                if (item.PFixed || item.PDate == DateTime.MinValue) {
                    continue;
                }
                if (saveMinDate > item.PDate) {
                    saveMinDate = item.PDate;
                }
                if (saveMaxDate < item.PDate) {
                    saveMaxDate = item.PDate;
                }
                // After the loop, date1st holds the date of the last dated item in column 0 or 1,
                // and date2nd holds that of the last dated item overall. For example, column 1 on
                // day 10 and column 2 on day 3 give day 10 >= day 3, so the order is Descending.
                if (item.PColPos < 2) {
                    date1st = item.PDate;
                    date2nd = item.PDate;
                }
                if (item.PColPos >= 2) {
                    date2nd = item.PDate;
                }
            }

            // A preset slider start that is a real day becomes minDate. Otherwise minDate falls
            // back to the latest item date, which is still MinValue when no item is dated.
            if (PSliderStartDate.Date != DateTime.MinValue.Date && PSliderStartDate.Date != DateTime.MaxValue.Date) {
                if (minDate == DateTime.MinValue || minDate == DateTime.MaxValue) {
                    minDate = PSliderStartDate.Date;
                }
            }
            if (minDate == DateTime.MinValue || minDate == DateTime.MaxValue) {
                minDate = saveMaxDate;
            }

            // An explicit sort order set beforehand is kept; only None is replaced by the detected
            // direction.
            if (PSliderSort == System.Windows.Forms.SortOrder.None) {
                if (date1st >= date2nd) {
                    PSliderSort = System.Windows.Forms.SortOrder.Descending;
                } else {
                    PSliderSort = System.Windows.Forms.SortOrder.Ascending;
                }
            }

            // With no dated non-fixed item, saveMinDate is still MaxValue and saveMaxDate is still
            // MinValue when they are passed here.
            calc.Init(saveMinDate, saveMaxDate, 0, maxCols);

            if (!initialized || minDate != DateTime.MinValue || minDate != DateTime.MaxValue) {
                calc.SetDefaults(minDate, 0);
            }

            calc.Calculate();

            // Without loaded options, the track menus are reset to their defaults. Entries whose
            // Tag text equals PInitCount or PInitDays are checked. Every entry must be a
            // ToolStripMenuItem with a string or null Tag, or the casts throw.
            if (options == null) {
                // uncheck all
                foreach (ToolStripMenuItem tsItem in this.cmsTrackCount.Items) {
                    tsItem.Checked = false;
                }
                foreach (ToolStripMenuItem tsItem in this.cmsTrackCount.Items) {
                    if (tsItem.Tag != null && ((string)tsItem.Tag).Equals(PInitCount.ToString())) {
                        tsItem.Checked = true;
                    }
                }

                foreach (ToolStripMenuItem tsItem in this.cmsTrackDate.Items) {
                    tsItem.Checked = false;
                }
                foreach (ToolStripMenuItem tsItem in this.cmsTrackDate.Items) {
                    if (tsItem.Tag != null && ((string)tsItem.Tag).Equals(PInitDays.ToString())) {
                        tsItem.Checked = true;
                    }
                }
            }

            UpdateVisible();
            // initialized becomes true only once items exist, so an empty load keeps later
            // LoadMatrix(false) calls on the full path. The reload request is cleared either way.
            if (PHasItems) {
                initialized = true;
            }
            shouldRelaod = false;
        }

        /// <summary>
        /// Matches the toolbar parts and slider panel to the current settings and the calculator
        /// mode. It does nothing until the control sits on a form.
        /// </summary>
        private void UpdateVisible() {
            if (this.FindForm() == null) {
                return;
            }

            if (StringHandler.IsFilled(tsbHelp.ToolTipText)) {
                tsbHelp.Available = true;
            } else {
                tsbHelp.Available = false;
            }

            tslCountVisible.Available = false;
            tslCounterSep.Available = false;
            tslCountTotal.Available = false;
            if (showRowCounter || showColCounter) {
                tslCountVisible.Available = true;
                tslCounterSep.Available = true;
                tslCountTotal.Available = true;
            }

            // Date mode shows the date combos and gives the track bar the days menu, while column
            // mode shows the numeric boxes and the count menu. Any other mode leaves these
            // controls unchanged.
            if (calc.PMode == MatrixIG.SliderMode.DateToDate) {
                this.ccmbVon.Visible = true;
                this.ccmbBis.Visible = true;

                this.ndVon.Visible = false;
                this.ndBis.Visible = false;
                this.ccmbVon.Visible = true;
                this.ccmbBis.Visible = true;

                tbSlide.ContextMenuStrip = this.cmsTrackDate;
            } else if (calc.PMode == MatrixIG.SliderMode.ColumnToColumn) {
                this.ccmbVon.Visible = false;
                this.ccmbBis.Visible = false;

                this.ndVon.Visible = true;
                this.ndBis.Visible = true;
                this.ccmbVon.Visible = false;
                this.ccmbBis.Visible = false;

                tbSlide.ContextMenuStrip = this.cmsTrackCount;
            }

            // This runs after the items above are toggled, so the separators follow their final
            // visibility.
            ControlHelperIG.SetSeparatorVisibility(this.toolStrip1);

            if (PSliderVisible && PHasItems) {
                pnslider.Visible = true;
            } else {
                pnslider.Visible = false;
            }

            // panel1 sizes itself to its content only while the slider panel is hidden. Nothing
            // changes while this control is not visible.
            if (this.Visible) {
                if (!pnslider.Visible) {
                    this.panel1.AutoSize = true;
                } else {
                    this.panel1.AutoSize = false;
                }
            }
        }

        /// <summary>
        /// Builds the browser view under a wait cursor and a shadow panel. A call made while
        /// loading is true returns at once. loading is cleared after CreateMatrixBrowser even when
        /// it throws, since that exception is caught and logged.
        /// </summary>
        private void CreateMatrix() {
            isAddingItems = false;
            if (loading) {
                return;
            }
            Cursor.Current = Cursors.WaitCursor;
            try {
                // DoEvents lets pending messages, such as painting the new shadow panel, run
                // before the build occupies the thread.
                if (ShadowPanel.SetShadowPanel(webBrowser1, this)) Application.DoEvents();

                loading = true;
                try {
                    CreateMatrixBrowser();
                } catch (Exception ex) {
                    LoggerIG.FatalEx(this, ex);
                }
                loading = false;
                ProgressbarVisible(false);
                Cursor.Current = Cursors.Default;
                this.DisableMatrix(false);

            } finally {
                // Being in finally, the removal also happens when the steps after the build throw.
                if (ShadowPanel.RemoveShadowPanel(this)) Application.DoEvents();
            }
        }
    }
}
