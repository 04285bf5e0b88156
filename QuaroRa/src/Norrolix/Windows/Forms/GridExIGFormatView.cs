/*
 * Modal dialog that edits a GridExIG's display layout live: most control changes are written
 * straight to the grid and set a dirty flag. ShowDialog stores the grid and snapshots its layout.
 * It runs SetLayout, which cleans up backups and loads the layout for the current mode, then fills
 * the controls from the grid before showing the form. OK persists the layout only when something
 * changed. Cancel asks first when dirty and then reloads the snapshot. A standard-mode checkbox
 * reloads the grid in the other mode, and closing is warned about while it stays ticked.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.Text;
using System.IO;

using Janus.Windows.Common;
using Janus.Windows.GridEX;
using Janus.Windows.GridEX.EditControls;
using Janus.Windows.UI.CommandBars;

using Ch.Norrolix.Windows.Common;
using Ch.Norrolix.Windows.Forms;
using Ch.QuaroRa;
using Ch.Norrolix.Services;
using static Ch.Norrolix.Services.LoginUser;

namespace Ch.Norrolix.Windows.Forms
{
    /// <summary>
    /// Justify GridEXLayoutData dialog.
    /// </summary>
    public class GridExIGFormatView : FormIG
    {
        /// <summary>
        /// Created on this.components in InitializeComponent and given an IC_ resource key per
        /// control, so it is disposed together with the container.
        /// </summary>
        private Ch.Norrolix.Windows.Common.TitleOrTextExtender titleOrTextExtender1;		// Extender for multilanguage
        private System.ComponentModel.IContainer components;							// Required designer variable.

        #region UI-Controls

        private ButtonIG btnCancel;
        private ButtonIG btnCondition;
        private ButtonIG btnDeleteDefault;
        private ButtonIG btnHeaderFont;
        private ButtonIG btnClearFilter;
        private ButtonIG btnOK;
        private ButtonIG btnRemoveSort;
        private ButtonIG btnRowsFont;
        private ButtonIG btnGridEinst;
        /// <summary>
        /// Enabled by LoadLayout only outside standard mode, and only when
        /// grid.HasSavedLayout(false) reports a saved layout.
        /// </summary>
        private System.Windows.Forms.Button btnResetToStandard;
        /// <summary>
        /// These three boxes are set Visible = false in the designer, but Save still reads their
        /// Checked state.
        /// </summary>
        private CheckBoxIG cbDefaultColumnOrder;
        private CheckBoxIG cbDefaultGroups;
        private CheckBoxIG cbDefaultSort;
        private CheckBoxIG cbFilterRow;
        private CheckBoxIG cbGroupBy;
        private CheckBoxIG cbShadeGroupHeaders;
        private CheckBoxIG cbAutoSize;
        /// <summary>
        /// Every check change runs LoadLayout, which copies this state into grid.isInStandardMode
        /// before reloading the grid.
        /// </summary>
        private System.Windows.Forms.CheckBox cbStandardMode;
        private System.Windows.Forms.FontDialog FontDialog1;
        private GroupBoxIG GroupBox1;
        private GroupBoxIG GroupBox2;
        private GroupBoxIG GroupBox3;
        private GroupBoxIG groupBox4;
        private GroupBoxIG groupBoxIG1;
        /// <summary>
        /// Its visibility is decided in LoadLayout from the admin and NorrolixDevCheck flags.
        /// </summary>
        private System.Windows.Forms.GroupBox gbDefault;
        private LabelIG lblHeaderFont;
        private LabelIG lblRowsFont;
        private LabelIG lblGridLine;
        private System.Windows.Forms.Label label1;
        /// <summary>
        /// Its range is 0 to the root table's column count, set in SetLayout before LoadFromGrid
        /// assigns FrozenColumns to Value.
        /// </summary>
        private System.Windows.Forms.NumericUpDown nudFixedCols;
        /// <summary>
        /// Item values 0, 1 and 2 stand for no lines, dotted lines and solid lines. LoadFromGrid
        /// and cboGridlineStyle_ValueChanged both rely on this mapping.
        /// </summary>
        private MultiColumnComboIG cboGridlineStyle;
        private PanelIG pnAction;

        // 
        // Variablen 
        private System.Drawing.Font headerFont = null;							// Header font
        private System.Drawing.Font rowsFont = null;							// Row font

        /// <summary>
        /// Assigned only in ShowDialog(GridExIG, Form). Every handler dereferences it, so the form
        /// must be opened through that overload.
        /// </summary>
        private GridExIG grid = null;											// Reference zu GridEx

        /// <summary>
        /// Restored by UnDo on Cancel. It is replaced after each LoadLayout and after the filter is
        /// cleared, so Cancel returns to the most recent of those points.
        /// </summary>
        private GridEXLayout oldLayout = null;									// Alte Layout-Einstellungen

        /// <summary>
        /// Set true by each handler that changes the grid and cleared by LoadFromGrid and
        /// ShowDialog. Save and the Cancel prompt both read it.
        /// </summary>
        private bool isDirty = false;											// Ist false, wenn keine Eingabe von User
        /// <summary>
        /// Keeps LoadLayout from re-entering while AskSave's prompt is open; it is reset in a
        /// finally block.
        /// </summary>
        private bool inAskSave = false;											// in der Save-Nachfrage, doppelten Aufruf von Abfrage-MessageBox und Löschung verhindern

        #endregion


        /// <summary>
        /// Konstruktor. Visual Designer support.
        /// </summary>
        public GridExIGFormatView() {
            try {
                InitializeComponent();

                ignoreCustomizingControls = true;

                // The style-copy button is shown to administrators only.
                if (PUserInfo.PIsAdmin) {
                    btnGridEinst.Visible = true;
                } else {
                    btnGridEinst.Visible = false;
                }
            } catch (Exception ex) {
                LoggerIG.FatalEx(this, ex);
            }
        }//end GridExIGFormatView()




        /// <summary>
        /// Filled in btnGridEinst_Click with the grid's control path and handed to the copy dialog.
        /// </summary>
        private string ctrlName = "";

        #region ShowDialog

        /// <summary>
        /// Showt den Dialog, Einstellungen werden bei grid übernommen.
        /// </summary>
        /// <param name="pGrid">Referenz zum GridExIG </param>		
        /// <param name="pParent">Referenz zum Vater der angezeigt wird</param>		
        /// <returns>DialogResult.OK, wenn erfolgreich</returns>
        public DialogResult ShowDialog(GridExIG pGrid, Form pParent) {
            grid = pGrid;

            // This first snapshot is replaced inside SetLayout/LoadLayout when grid.LoadLayout
            // succeeds.
            oldLayout = pGrid.GetLayout();

            //
            // Gesonderte Layout besonderheiten hier
            SetLayout();

            //
            // Titel
            this.Text = ResourceManagerIG.GetString("IC_LayoutFormatieren");
            GroupBox1.Text = ResourceManagerIG.GetString("IC_Spaltenueberschrift");
            GroupBox2.Text = ResourceManagerIG.GetString("IC_Zeilen");
            GroupBox3.Text = ResourceManagerIG.GetString("IC_Linien");
            // Builds the three gridline choices. Their PObjectValue02 values 0, 1 and 2 are what
            // LoadFromGrid assigns and what the ValueChanged switch expects.
            ArrayList myList = new ArrayList();

            BindableObject i = new BindableObject();
            i.PObjectValue01 = ResourceManagerIG.GetString("IC_NoGridLines");
            i.PObjectValue02 = 0;
            myList.Add(i);

            i = new BindableObject();
            i.PObjectValue01 = ResourceManagerIG.GetString("IC_SmallDots");
            i.PObjectValue02 = 1;
            myList.Add(i);

            i = new BindableObject();
            i.PObjectValue01 = ResourceManagerIG.GetString("IC_Solid");
            i.PObjectValue02 = 2;
            myList.Add(i);

            // The data source must be bound before LoadFromGrid sets cboGridlineStyle.Value, or
            // there is no item to select.
            cboGridlineStyle.DataSource = myList;
            cboGridlineStyle.DisplayMember = "PObjectValue01";
            cboGridlineStyle.ValueMember = "PObjectValue02";

            // Adds the drop-down column returned by GetColObject01, captioned with the localized
            // IC_Linie text.
            cboGridlineStyle.DropDownList.Columns.Add(i.GetColObject01(ResourceManagerIG.GetString("IC_Linie")));

            //
            // Setze Controls entsprechend
            LoadFromGrid();

            //
            // Ereignisprocedur ahängen
            ShowInTaskbar = false;
            // These three handlers are attached only after the controls are filled, so
            // LoadFromGrid does not trigger grouping, filter or auto-size work. The
            // designer-attached handlers (gridline, shading, fixed columns) can still fire during
            // filling, which is why the dirty flag is cleared again here.
            cbAutoSize.CheckedChanged += new EventHandler(this.cbAutoSize_CheckedChanged);
            cbGroupBy.CheckedChanged += new EventHandler(this.cbGroupBy_CheckedChanged);
            cbFilterRow.CheckedChanged += new EventHandler(this.cbFilterRow_CheckedChanged);
            PIsDirty = false;

            // An MDI-child parent gets an ownerless modal dialog. Any other parent becomes the
            // owner through AddOwnedForm and ShowDialog(pParent). A null parent also gives an
            // ownerless dialog.
            if (pParent != null) {
                if (pParent.IsMdiChild) {
                    this.ShowDialog();
                } else {
                    this.MdiParent = null;
                    pParent.AddOwnedForm(this);

                    this.ShowDialog(pParent);
                }

            } else {
                this.ShowDialog();
            }

            //
            // Rückgabe
            return this.DialogResult;
        }//end ShowDialog()

        #endregion




        #region Functions

        /// <summary>
        /// Deletes each backup file that grid.BackupLayoutFileInfos lists; a file that cannot be
        /// deleted is skipped silently.
        /// </summary>
        private void SetLayout() {

            // lösche nicht-letzte Backups
            List<FileInfo> delList = grid.BackupLayoutFileInfos();
            foreach (FileInfo fi in delList) {
                try {
                    fi.Delete();
                } catch { }
            }

            // When the service is connected and the file named by GetLayoutDataFileName(false)
            // exists, that name is passed to SaveGridLayout. The file is deleted only if that call
            // returns true.
            string delBak = grid.GetLayoutDataFileName(false);
            if (IHServices.PConnected && File.Exists(delBak)) {
                if (grid.SaveGridLayout(delBak)) {
                    try {
                        File.Delete(delBak);
                    } catch { }
                }
            }

            // For a grid with 8 columns the spinner allows 0 to 8. Setting Maximum first keeps the
            // later Value assignment from going out of range.
            nudFixedCols.Minimum = 0;
            nudFixedCols.Maximum = grid.RootTable.Columns.Count;

            // If this changes the check state, the designer-attached cbStandardMode_CheckedChanged
            // already runs LoadLayout once before the explicit call below.
            cbStandardMode.Checked = grid.isInStandardMode;


            LoadLayout();
        }//end SetLayout()





        private bool PIsDirty {
            get { 
                return this.isDirty; 
            }
            set {
                this.isDirty = value;
            } 
        }//end IsDirty()

        
        #endregion





        #region Init

        /// <summary>
        /// Lädt die Einstellungen von grrid.
        /// </summary>		
        private void LoadFromGrid() {
            #region Standard Font Header
            // Without a header style font, the grid control's own Font is used. Either way a clone
            // is kept, so the dialog holds its own Font instance.
            if (grid.HeaderFormatStyle.Font == null) {
                PHeaderFont = (System.Drawing.Font)(((Control)grid).Font.Clone());
            } else {
                PHeaderFont = (System.Drawing.Font)grid.HeaderFormatStyle.Font.Clone();
            }
            #endregion

            #region Standard Font Rows
            if (grid.RowFormatStyle.Font == null) {
                PRowsFont = (System.Drawing.Font)((Control)grid).Font.Clone();
            } else {
                PRowsFont = (System.Drawing.Font)grid.RowFormatStyle.Font.Clone();
            }
            #endregion

            #region Column AutoSize
            cbAutoSize.Checked = grid.ColumnAutoResize;
            #endregion

            #region GridLineStyle / GridBorderStyle
            // GridLines.None maps to 0 and Dots to 1; any other line style maps to 2. Assigning
            // Value fires cboGridlineStyle_ValueChanged, which writes the same style back.
            if (grid.GridLines == GridLines.None) {
                cboGridlineStyle.Value = 0;
            } else {
                if (grid.GridLineStyle == GridLineStyle.Dots) {
                    cboGridlineStyle.Value = 1;
                } else {
                    cboGridlineStyle.Value = 2;
                }
            }
            #endregion

            #region Grouping VOR Filtern
            // The box counts as checked only when the group-row back color equals
            // SystemColors.Control, the color cbShadeGroupHeaders_CheckedChanged assigns when
            // checked.
            if (grid.GroupRowFormatStyle.BackColor.Equals(SystemColors.Control)) {
                this.cbShadeGroupHeaders.Checked = true;
            } else {
                this.cbShadeGroupHeaders.Checked = false;
            }
            #endregion

            this.cbGroupBy.Checked = grid.GroupByBoxVisible;
            // When the grid disallows grouping, both grouping options are unchecked and locked,
            // whatever GroupByBoxVisible says.
            if (!grid.AllowGrouping) {
                this.cbGroupBy.Checked = false;
                this.cbGroupBy.Enabled = false;
                this.cbShadeGroupHeaders.Checked = false;
                this.cbShadeGroupHeaders.Enabled = false;
            }


            // Any filter mode other than None counts as a shown filter row. If the grid disallows
            // filtering, the box is forced off and locked.
            if (grid.FilterMode != FilterMode.None) {
                this.cbFilterRow.Checked = true;
            } else {
                this.cbFilterRow.Checked = false;
            }
            if (!grid.AllowFilter) {
                this.cbFilterRow.Checked = false;
                this.cbFilterRow.Enabled = false;
            }


            //
            // Ist Filter gesetzt?
            this.btnClearFilter.Enabled = false;
            // Clearing is offered only when the root table has a filter condition containing at
            // least one condition; a null condition leaves the button disabled.
            if (grid.RootTable.FilterCondition != null) {
                if (grid.RootTable.FilterCondition.FilterCondition.Conditions.Count > 0) {
                    this.btnClearFilter.Enabled = true;
                }
            }

            //
            // Ist Sortierung gesetzt?
            this.btnRemoveSort.Enabled = false;
            // Removing the sort is offered only when at least one sort key exists.
            if (grid.RootTable.SortKeys.Count > 0) {
                this.btnRemoveSort.Enabled = true;
            }

            nudFixedCols.Value = grid.FrozenColumns;

            // Designer-attached handlers may have set the flag while the controls were filled, so
            // freshly loaded values count as unchanged.
            PIsDirty = false;
        }//end LoadFromGrid()



        /// <summary>
        /// gets/sets PHeaderFont
        /// </summary>
        private System.Drawing.Font PHeaderFont {
            // Assigning null only blanks the label text and keeps the previous font. Otherwise the
            // label shows the font itself and a text such as "8.25 pt. Tahoma".
            get {
                return this.headerFont;
            }
            set {
                if (value == null) {
                    this.lblHeaderFont.Text = "";
                } else {
                    this.headerFont = value;
                    this.lblHeaderFont.Font = new System.Drawing.Font(this.headerFont.Name, this.headerFont.SizeInPoints, this.headerFont.Style);
                    this.lblHeaderFont.Text = this.headerFont.SizeInPoints.ToString() + " pt. " + this.headerFont.Name;
                }
            }
        }//end HeaderFont


        /// <summary>
        /// gets/sets PRowsFont
        /// </summary>
        private System.Drawing.Font PRowsFont {
            // Same contract as PHeaderFont: null blanks the label and leaves rowsFont unchanged.
            get {
                return this.rowsFont;
            }
            set {
                if (value == null) {
                    this.lblRowsFont.Text = "";
                } else {
                    this.rowsFont = value;
                    lblRowsFont.Font = new System.Drawing.Font(this.rowsFont.Name, this.rowsFont.SizeInPoints, this.rowsFont.Style);
                    lblRowsFont.Text = rowsFont.SizeInPoints.ToString() + " pt. " + rowsFont.Name;
                }
            }
        }//end RowsFont

        #endregion



        #region EVENTS


        #region Fonts
        /// <summary>
        /// Seeds the font dialog with the current header font. On OK the chosen font goes to the
        /// label and to grid.HeaderFormatStyle, and the dialog is marked dirty. Errors are
        /// swallowed.
        /// </summary>
        private void btnHeaderFont_Click(object sender, System.EventArgs e) {
            LoggerIG.Debug(this, "Event: btnHeaderFont_Click", LoggerIG.Priority.DEBUG);

            try {
                this.FontDialog1.Font = this.PHeaderFont;
                this.FontDialog1.ShowColor = false;
                if (this.FontDialog1.ShowDialog() == DialogResult.OK) {
                    this.PHeaderFont = this.FontDialog1.Font;
                    grid.HeaderFormatStyle.Font = this.FontDialog1.Font;
                    PIsDirty = true;
                }
            } catch { }
            // The designer gives this button DialogResult.OK; resetting to None keeps the modal
            // dialog from closing after the font is picked.
            this.DialogResult = DialogResult.None;
        }



        /// <summary>
        /// Close raises FormClosing, which can still cancel the close while standard mode is
        /// checked.
        /// </summary>
        private void btnOK_Click(object sender, System.EventArgs e) {
            try {
                Save();

                this.DialogResult = DialogResult.OK;
            } catch { }

            this.Close();
        }//end btnOK_Click()


        /// <summary>
        /// Save applies the default column order, sort and groups for whichever default boxes are
        /// ticked, then writes the layout if dirty.
        /// </summary>
        private void Save() {
            #region DefaultOrder

            if (this.cbDefaultColumnOrder.Checked) {
                grid.SetDefaultColumnOrder();
            }

            if (this.cbDefaultSort.Checked) {
                grid.SetDefaultSort(true);
            }

            if (this.cbDefaultGroups.Checked) {
                grid.SetDefaultGroups(true);
            }

            #endregion


            bool isOriginalGrid = true;

            // The grid layout is persisted only when some handler has marked the dialog dirty; an
            // untouched dialog writes nothing.
            if (PIsDirty) {
                grid.SaveGridLayout();
                isOriginalGrid = false;
            } else {
                isOriginalGrid = true;
            }

            isOriginalGrid = false;

            if (isOriginalGrid == true) {
                grid.SetUserLayoutStatus(false);
            }

        }


        /// <summary>
        /// Writes to the grid only when the spinner differs from FrozenColumns. Loading the current
        /// value therefore does not dirty the dialog.
        /// </summary>
        private void nudFixedCols_ValueChanged(object sender, EventArgs e) {
            LoggerIG.Debug(this, "Event: nudFixedCols_ValueChanged", LoggerIG.Priority.DEBUG);

            try {
                if (grid.FrozenColumns != Convert.ToInt32(nudFixedCols.Value)) {
                    grid.FrozenColumns = Convert.ToInt32(nudFixedCols.Value);
                    PIsDirty = true;
                }
            } catch { }
        }


        /// <summary>
        /// Same flow as btnHeaderFont_Click, but the font goes to grid.RowFormatStyle. This button
        /// has no designer DialogResult, so no reset is needed.
        /// </summary>
        private void btnRowsFont_Click(object sender, System.EventArgs e) {
            LoggerIG.Debug(this, "Event: btnRowsFont_Click", LoggerIG.Priority.DEBUG);

            try {
                FontDialog1.Font = this.PRowsFont;
                FontDialog1.ShowColor = false;
                if (FontDialog1.ShowDialog() == DialogResult.OK) {
                    PRowsFont = FontDialog1.Font;
                    grid.RowFormatStyle.Font = FontDialog1.Font;
                    PIsDirty = true;
                }
            } catch { }
        }
        #endregion


        #region Columns

        /// <summary>
        /// Applies auto-resize and re-runs AutoSizeColumns under a wait cursor. The fixed-columns
        /// spinner is disabled while auto-resize is on. Errors are swallowed and the cursor is
        /// restored afterwards.
        /// </summary>
        private void cbAutoSize_CheckedChanged(object sender, System.EventArgs e) {
            LoggerIG.Debug(this, "Event: cbAutoSize_CheckedChanged", LoggerIG.Priority.DEBUG);

            Cursor.Current = Cursors.WaitCursor;		
            try {
                grid.ColumnAutoResize = cbAutoSize.Checked;
                grid.AutoSizeColumns();
                PIsDirty = true;

                nudFixedCols.Enabled = !cbAutoSize.Checked;
            } catch { }
            Cursor.Current = Cursors.Default;
        }//end cbAutoSize_CheckedChanged()
        #endregion


        #region Buttons

        /// <summary>
        /// Löscht aus File Default-GridSettings.
        /// </summary>
        private void btnDeleteDefault_Click(object sender, System.EventArgs e) {
            
            // Outside standard mode the click only disables the button; nothing is deleted.
            if (!cbStandardMode.Checked) {
                btnDeleteDefault.Enabled = false;
                return;
            }


            LoggerIG.Debug(this, "Event: btnDeleteDefault_Click", LoggerIG.Priority.DEBUG);
            Cursor.Current = Cursors.WaitCursor;
            try {
                // After a successful delete, the button stays enabled only if a saved layout still
                // exists, and the controls are refilled from the grid.
                if (grid.DeleteGridLayout(true)) {
                    this.btnDeleteDefault.Enabled = grid.HasSavedLayout(true);
                    this.LoadFromGrid();
                }
            } catch { } finally {
                // Runs in finally because the designer gives this button DialogResult.OK, which
                // would otherwise close the dialog.
                this.DialogResult = DialogResult.None;
            }
            Cursor.Current = Cursors.Default;
        }//end btnDeleteDefault_Click()


        /// <summary>
        /// Value 0 hides lines. Value 1 shows both directions dotted and 2 shows both solid. Any
        /// other int leaves the grid untouched but still marks dirty, and a null Value makes the
        /// cast throw into the empty catch.
        /// </summary>
        private void cboGridlineStyle_ValueChanged(object sender, System.EventArgs e) {
            LoggerIG.Debug(this, "Event: cboGridlineStyle_ValueChanged", LoggerIG.Priority.DEBUG);

            Cursor.Current = Cursors.WaitCursor;
            try {
                switch ((int)cboGridlineStyle.Value) {
                    case 0:
                        grid.GridLines = GridLines.None;
                        break;
                    case 1:
                        grid.GridLines = GridLines.Both;
                        grid.GridLineStyle = GridLineStyle.Dots;
                        break;

                    case 2:
                        grid.GridLines = GridLines.Both;
                        grid.GridLineStyle = GridLineStyle.Solid;
                        break;
                }
                PIsDirty = true;

            } catch { }
            Cursor.Current = Cursors.Default;
        }//end cboGridlineStyle_ValueChanged()


        /// <summary>
        /// With unsaved changes the user must confirm. Answering No clears the DialogResult that
        /// the designer's Cancel setting gave, so the dialog stays open.
        /// </summary>
        private void btnCancel_Click(object sender, System.EventArgs e) {
            //
            // Sicherheitsabfrage 
            if (PIsDirty) {
                string askString = ResourceManagerIG.GetString("IC_AskRejectChanges");
                string title = ResourceManagerIG.GetString("IC_Reject");
                if (MessageBox.Show(askString, title, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.No) {
                    this.DialogResult = DialogResult.None;
                    return;
                }
            }

            // The grid is rolled back before Close; FormClosing may still keep the form open in
            // standard mode.
            UnDo();

            this.Close();
        }//end btnCancel_Click()


        /// <summary>
        /// The cast selects GridEX.LoadLayout(GridEXLayout) to reapply the snapshot. LoadFromGrid
        /// then refills the controls and clears the dirty flag.
        /// </summary>
        private void UnDo() {
            try {
                if (oldLayout != null) {
                    ((Janus.Windows.GridEX.GridEX)grid).LoadLayout(oldLayout);
                    this.LoadFromGrid();
                }
            } catch { }
        }//end UnDo()
        #endregion



        #region Options
        /// <summary>
        /// Checked adds GroupRows to the themed areas with the Control back color. Unchecked flips
        /// that flag with XOR and uses the Window color. LoadFromGrid reads these colors back to
        /// decide the check state.
        /// </summary>
        private void cbShadeGroupHeaders_CheckedChanged(object sender, EventArgs e) {
            LoggerIG.Debug(this, "Event: cbShadeGroupHeaders_CheckedChanged", LoggerIG.Priority.DEBUG);
            try {
                if (cbShadeGroupHeaders.Checked) {
                    grid.ThemedAreas |= ThemedArea.GroupRows;
                    grid.GroupRowFormatStyle.BackColor = SystemColors.Control;

                } else {
                    grid.ThemedAreas ^= ThemedArea.GroupRows;
                    grid.GroupRowFormatStyle.BackColor = SystemColors.Window;

                }
                PIsDirty = true;
            } catch { }
        }//end cbShadeGroupHeaders_CheckedChanged()


        /// <summary>
        /// The condition view is built on the root table and its DialogResult is read right after
        /// construction. Only OK marks the dialog dirty and runs CheckFormatConditions.
        /// </summary>
        private void btnCondition_Click(object sender, System.EventArgs e) {
            LoggerIG.Debug(this, "Event: btnCondition_Click", LoggerIG.Priority.DEBUG);

            try {
                GridExIGConditionView fcv = new GridExIGConditionView(grid.RootTable);
                if (fcv.DialogResult == DialogResult.OK) {
                    PIsDirty = true;

                    //
                    // Alle FormatConditions prüfen und
                    // ggf entfernen falls Column nicht 
                    // existiert
                    grid.CheckFormatConditions();
                }
            } catch { }
            // The designer gives this button DialogResult.Ignore, so the result is reset to keep
            // the format dialog open.
            this.DialogResult = DialogResult.None;
        }//end btnCondition_Click()


        /// <summary>
        /// FiltersRemind runs before the mode change. Switching on sets Manual mode and calls
        /// FiltersRestore; switching off sets None and calls FiltersDisable.
        /// </summary>
        private void cbFilterRow_CheckedChanged(object sender, EventArgs e) {
            LoggerIG.Debug(this, "Event: cbFilterRow_CheckedChanged", LoggerIG.Priority.DEBUG);
            try {
                grid.FiltersRemind();
                if (cbFilterRow.Checked) {
                    grid.FilterMode = FilterMode.Manual;
                    grid.FiltersRestore();

                } else {
                    grid.FilterMode = FilterMode.None;
                    grid.FiltersDisable();
                }

                PIsDirty = true;
            } catch { }
        }//end cbFilterRow_CheckedChanged()


        /// <summary>
        /// The group-by box visibility drives the groups: hiding it calls GroupsDisable, showing it
        /// calls GroupsRestore.
        /// </summary>
        private void cbGroupBy_CheckedChanged(object sender, EventArgs e) {
            LoggerIG.Debug(this, "Event: cbGroupBy_CheckedChanged", LoggerIG.Priority.DEBUG);
            try {
                grid.GroupByBoxVisible = cbGroupBy.Checked;

                if (!grid.GroupByBoxVisible) {
                    grid.GroupsDisable();
                } else {
                    grid.GroupsRestore();
                }

                PIsDirty = true;
            } catch { }
        }//end cbGroupBy_CheckedChanged()
        #endregion


        /// <summary>
        /// Removes the filters, saves the layout at once and takes a new snapshot, so a later
        /// Cancel does not bring the filter back. The dirty flag is not set.
        /// </summary>
        private void btnClearFilter_Click(object sender, EventArgs e) {
            LoggerIG.Debug(this, "Event: btnClearFilter_Click", LoggerIG.Priority.DEBUG);
            try {
                grid.FiltersRemove(true);
                btnClearFilter.Enabled = false;

                grid.SaveGridLayout();
                this.oldLayout = grid.GetLayout();
            } catch { }

            this.DialogResult = DialogResult.None;
        }//end btnClearFilter_Click()



        /// <summary>
        /// Called from SetLayout and on every standard-mode toggle. It settles pending changes
        /// first, then reloads the grid for the current mode and refreshes controls and snapshot.
        /// </summary>
        private void LoadLayout() {

            LoggerIG.Debug(this, "Event: RadioButton clicked", LoggerIG.Priority.DEBUG);

            //
            // innerhalb der Abfrage-Procedur nochmal werden.
            // Dann springt man hier rein um das DialogResult
            // nochmal zu prüfen, aber den Code nicht nochmal
            // auszuführen
            if (inAskSave) {
                return;
            }

            //
            // Wenn User die Änderungen noch nicht gespeichert hat
            // kommt eine Abfrage welche auf Negativ das laden der neuen
            // Einstellungen verhindert
            try {
                // AskSave receives the dirty flag. Cancel aborts the reload, Yes saves the current
                // layout first, and any other answer continues without saving.
                inAskSave = true;
                DialogResult dr = this.AskSave(this.PIsDirty);
                if (dr == DialogResult.Cancel) {
                    return;
                } else if (dr == DialogResult.Yes) {
                    grid.SaveGridLayout();
                }
            } finally {
                inAskSave = false;
            }


            //
            // je nach Standard-Modus
            // lade grid mit entsprechenden Layout-Einstellungen
            grid.isInStandardMode = cbStandardMode.Checked;


            bool devVisible = false;
            // The standard-layout group is shown to administrators and to users who pass either
            // NorrolixDevCheck test.
            if (PUserInfo.PIsAdmin || NorrolixDevCheck.PIsNorrolixDeveloper || NorrolixDevCheck.PIsInNorrolixNetwork) {
                devVisible = true;
            }

            this.gbDefault.Visible = devVisible;

            //
            // Lösch-Button für die Einstellungen des Master-ConfigFiles
            this.btnDeleteDefault.Enabled = grid.HasSavedLayout(true);

            // In standard mode only deleting the saved standard layout is offered. Outside it only
            // resetting is offered, and only when HasSavedLayout(false) reports a layout.
            if (cbStandardMode.Checked) {
                this.btnDeleteDefault.Enabled = grid.HasSavedLayout(true);
                this.btnResetToStandard.Enabled = false;
            } else {
                this.btnDeleteDefault.Enabled = false;
                this.btnResetToStandard.Enabled = grid.HasSavedLayout(false);
            }


            // After the grid reloads its layout, the controls are refilled and the snapshot is
            // replaced, so Cancel returns to this freshly loaded layout. Errors are swallowed.
            try {
                Cursor.Current = Cursors.WaitCursor;
                try {
                    grid.LoadLayout();
                    this.LoadFromGrid();
                    this.oldLayout = grid.GetLayout();
                } catch { }
            } catch { }
            Cursor.Current = Cursors.Default;
        }//end LoadLayout()




        /// <summary>
        /// The form closes only when ResetToStandard(true) returns true. Because this button has no
        /// DialogResult, closing the modal form makes ShowDialog return Cancel.
        /// </summary>
        private void btnResetToStandard_Click(object sender, EventArgs e) {
            if (grid.ResetToStandard(true)) {
                this.Close();
            }
        }//end btnResetToStandard_Click()



        /// <summary>
        /// Each toggle, including the one made in SetLayout, goes through LoadLayout and its save
        /// prompt.
        /// </summary>
        private void cbStandardMode_CheckedChanged(object sender, EventArgs e) {
            this.LoadLayout();
        }




        /// <summary>
        /// Runs for every close, including after OK or Cancel. While standard mode is checked, the
        /// user is warned and choosing Cancel keeps the form open.
        /// </summary>
        private void GridExIGFormatView_FormClosing(object sender, FormClosingEventArgs e) {
            if (cbStandardMode.Checked) {
                string s = "Achtung:\n";
                s += "Sie befinden sich noch im Standard-Modus.\n";
                s += "Sie können nun im Grid Kolonnen-Einstellungen für den Standard definieren (Sort,Reihenfolge,Breite).\n";
                s += "Diese Einstellungen werden automatisch gesichert.\n";
                s += "Danach müssen Sie jedoch den Standard-Modus in diesem Fenster wieder deaktivieren.";

                DialogResult res = MessageBox.Show(s, "Warnung: Standard-Modus aktiv", MessageBoxButtons.OKCancel, MessageBoxIcon.Warning);
                if (res == DialogResult.Cancel) {
                    e.Cancel = true;
                    return;
                }
            }
        }

        /// <summary>
        /// Clears all sort keys and saves at once. Unlike btnClearFilter_Click, it does not refresh
        /// oldLayout, so a later Cancel reloads the snapshot taken before the sort was removed.
        /// </summary>
        private void btnRemoveSort_Click(object sender, EventArgs e) {
            grid.RootTable.SortKeys.Clear();
            grid.SaveGridLayout();
        }

        /// <summary>
        /// Runs Save first, then opens the copy dialog for the grid's control path and disposes it
        /// when closed. Errors are logged via FatalEx. The designer's DialogResult.OK on this
        /// button then ends this dialog with OK.
        /// </summary>
        private void btnGridEinst_Click(object sender, EventArgs e) {
            try {
                Save();

                ctrlName = ControlHelperIG.GetControlPath(grid);
                using (GridExIGFormatKopieren gridEK = new GridExIGFormatKopieren(ctrlName)) {
                    gridEK.ShowDialog();
                }
            } catch (Exception ex) {
                LoggerIG.FatalEx(this, true, ex);
            }
        }
        #endregion


        #region Dispose

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing) {
            // Disposing components also disposes titleOrTextExtender1, which was created on that
            // container.
            if (disposing) {
                if (this.components != null) {
                    this.components.Dispose();
                }
            }
            base.Dispose(disposing);
        }
        #endregion



        #region Designer generated code
        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent() {
            this.components = new System.ComponentModel.Container();
            Janus.Windows.GridEX.GridEXLayout cboGridlineStyle_DesignTimeLayout = new Janus.Windows.GridEX.GridEXLayout();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(GridExIGFormatView));
            this.titleOrTextExtender1 = new Ch.Norrolix.Windows.Common.TitleOrTextExtender(this.components);
            this.GroupBox1 = new GroupBoxIG();
            this.lblHeaderFont = new LabelIG();
            this.cbAutoSize = new CheckBoxIG();
            this.btnHeaderFont = new ButtonIG();
            this.GroupBox2 = new GroupBoxIG();
            this.lblRowsFont = new LabelIG();
            this.btnRowsFont = new ButtonIG();
            this.GroupBox3 = new GroupBoxIG();
            this.cboGridlineStyle = new MultiColumnComboIG();
            this.lblGridLine = new LabelIG();
            this.cbShadeGroupHeaders = new CheckBoxIG();
            this.btnOK = new ButtonIG();
            this.btnCancel = new ButtonIG();
            this.btnCondition = new ButtonIG();
            this.groupBox4 = new GroupBoxIG();
            this.label1 = new System.Windows.Forms.Label();
            this.nudFixedCols = new System.Windows.Forms.NumericUpDown();
            this.cbGroupBy = new CheckBoxIG();
            this.cbFilterRow = new CheckBoxIG();
            this.cbDefaultColumnOrder = new CheckBoxIG();
            this.cbDefaultGroups = new CheckBoxIG();
            this.cbDefaultSort = new CheckBoxIG();
            this.btnClearFilter = new ButtonIG();
            this.btnDeleteDefault = new ButtonIG();
            this.groupBoxIG1 = new GroupBoxIG();
            this.btnResetToStandard = new System.Windows.Forms.Button();
            this.btnRemoveSort = new ButtonIG();
            this.cbStandardMode = new System.Windows.Forms.CheckBox();
            this.gbDefault = new System.Windows.Forms.GroupBox();
            this.FontDialog1 = new System.Windows.Forms.FontDialog();
            this.pnAction = new PanelIG();
            this.btnGridEinst = new ButtonIG();
            this.GroupBox1.SuspendLayout();
            this.GroupBox2.SuspendLayout();
            this.GroupBox3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cboGridlineStyle)).BeginInit();
            this.groupBox4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudFixedCols)).BeginInit();
            this.groupBoxIG1.SuspendLayout();
            this.gbDefault.SuspendLayout();
            this.pnAction.SuspendLayout();
            this.SuspendLayout();
            // 
            // GroupBox1
            // 
            this.GroupBox1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.GroupBox1.Controls.Add(this.lblHeaderFont);
            this.GroupBox1.Controls.Add(this.cbAutoSize);
            this.GroupBox1.Controls.Add(this.btnHeaderFont);
            this.GroupBox1.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.GroupBox1.Location = new System.Drawing.Point(8, 8);
            this.GroupBox1.Name = "GroupBox1";
            this.GroupBox1.Size = new System.Drawing.Size(479, 48);
            this.GroupBox1.TabIndex = 0;
            this.GroupBox1.TabStop = false;
            this.GroupBox1.Text = "Spaltenüberschrift";
            this.titleOrTextExtender1.SetTitleOrTextKey(this.GroupBox1, "IC_Spaltenueberschrift");
            // 
            // lblHeaderFont
            // 
            this.lblHeaderFont.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblHeaderFont.Location = new System.Drawing.Point(118, 16);
            this.lblHeaderFont.Name = "lblHeaderFont";
            this.lblHeaderFont.Size = new System.Drawing.Size(148, 20);
            this.lblHeaderFont.TabIndex = 1;
            // 
            // cbAutoSize
            // 
            this.cbAutoSize.Location = new System.Drawing.Point(318, 16);
            this.cbAutoSize.Name = "cbAutoSize";
            this.cbAutoSize.Size = new System.Drawing.Size(144, 24);
            this.cbAutoSize.TabIndex = 11;
            this.cbAutoSize.Text = "Spaltenbreite autom.";
            this.titleOrTextExtender1.SetTitleOrTextKey(this.cbAutoSize, "IC_AutomaticColumnSizing");
            // 
            // btnHeaderFont
            // 
            this.btnHeaderFont.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.btnHeaderFont.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
            this.btnHeaderFont.Location = new System.Drawing.Point(14, 16);
            this.btnHeaderFont.Name = "btnHeaderFont";
            this.btnHeaderFont.Size = new System.Drawing.Size(90, 23);
            this.btnHeaderFont.TabIndex = 0;
            this.btnHeaderFont.Text = "Font ...";
            this.titleOrTextExtender1.SetTitleOrTextKey(this.btnHeaderFont, "IC_FontDialog");
            this.btnHeaderFont.Click += new System.EventHandler(this.btnHeaderFont_Click);
            // 
            // GroupBox2
            // 
            this.GroupBox2.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.GroupBox2.Controls.Add(this.lblRowsFont);
            this.GroupBox2.Controls.Add(this.btnRowsFont);
            this.GroupBox2.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.GroupBox2.Location = new System.Drawing.Point(8, 62);
            this.GroupBox2.Name = "GroupBox2";
            this.GroupBox2.Size = new System.Drawing.Size(479, 49);
            this.GroupBox2.TabIndex = 1;
            this.GroupBox2.TabStop = false;
            this.GroupBox2.Text = "Zeilen";
            this.titleOrTextExtender1.SetTitleOrTextKey(this.GroupBox2, "IC_Zeilen");
            // 
            // lblRowsFont
            // 
            this.lblRowsFont.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblRowsFont.Location = new System.Drawing.Point(118, 15);
            this.lblRowsFont.Name = "lblRowsFont";
            this.lblRowsFont.Size = new System.Drawing.Size(148, 20);
            this.lblRowsFont.TabIndex = 1;
            // 
            // btnRowsFont
            // 
            this.btnRowsFont.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
            this.btnRowsFont.Location = new System.Drawing.Point(14, 15);
            this.btnRowsFont.Name = "btnRowsFont";
            this.btnRowsFont.Size = new System.Drawing.Size(90, 23);
            this.btnRowsFont.TabIndex = 0;
            this.btnRowsFont.Text = "Font ...";
            this.titleOrTextExtender1.SetTitleOrTextKey(this.btnRowsFont, "IC_FontDialog");
            this.btnRowsFont.Click += new System.EventHandler(this.btnRowsFont_Click);
            // 
            // GroupBox3
            // 
            this.GroupBox3.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.GroupBox3.Controls.Add(this.cboGridlineStyle);
            this.GroupBox3.Controls.Add(this.lblGridLine);
            this.GroupBox3.Location = new System.Drawing.Point(8, 120);
            this.GroupBox3.Name = "GroupBox3";
            this.GroupBox3.Size = new System.Drawing.Size(479, 47);
            this.GroupBox3.TabIndex = 2;
            this.GroupBox3.TabStop = false;
            this.GroupBox3.Text = "Linien";
            this.titleOrTextExtender1.SetTitleOrTextKey(this.GroupBox3, "IC_Linien");
            // 
            // cboGridlineStyle
            // 
            this.cboGridlineStyle.BorderStyle = Janus.Windows.GridEX.BorderStyle.Solid;
            this.cboGridlineStyle.CausesValidation = false;
            this.cboGridlineStyle.ControlStyle.ButtonAppearance = Janus.Windows.GridEX.ButtonAppearance.Spinner;
            cboGridlineStyle_DesignTimeLayout.LayoutString = resources.GetString("cboGridlineStyle_DesignTimeLayout.LayoutString");
            this.cboGridlineStyle.DesignTimeLayout = cboGridlineStyle_DesignTimeLayout;
            this.cboGridlineStyle.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboGridlineStyle.Location = new System.Drawing.Point(114, 18);
            this.cboGridlineStyle.Name = "cboGridlineStyle";
            this.cboGridlineStyle.SelectedIndex = -1;
            this.cboGridlineStyle.SelectedItem = null;
            this.cboGridlineStyle.Size = new System.Drawing.Size(152, 19);
            this.cboGridlineStyle.TabIndex = 0;
            this.cboGridlineStyle.TextAlignment = Janus.Windows.GridEX.TextAlignment.Near;
            this.cboGridlineStyle.ValueChanged += new System.EventHandler(this.cboGridlineStyle_ValueChanged);
            // 
            // lblGridLine
            // 
            this.lblGridLine.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblGridLine.Location = new System.Drawing.Point(10, 18);
            this.lblGridLine.Name = "lblGridLine";
            this.lblGridLine.Size = new System.Drawing.Size(96, 20);
            this.lblGridLine.TabIndex = 11;
            this.lblGridLine.Text = "Linien";
            this.titleOrTextExtender1.SetTitleOrTextKey(this.lblGridLine, "IC_GridLineStyle");
            // 
            // cbShadeGroupHeaders
            // 
            this.cbShadeGroupHeaders.Location = new System.Drawing.Point(160, 36);
            this.cbShadeGroupHeaders.Name = "cbShadeGroupHeaders";
            this.cbShadeGroupHeaders.Size = new System.Drawing.Size(144, 24);
            this.cbShadeGroupHeaders.TabIndex = 3;
            this.cbShadeGroupHeaders.Text = "Gruppentitel schattieren";
            this.titleOrTextExtender1.SetTitleOrTextKey(this.cbShadeGroupHeaders, "IC_GruppenTitelSchattieren");
            this.cbShadeGroupHeaders.CheckedChanged += new System.EventHandler(this.cbShadeGroupHeaders_CheckedChanged);
            // 
            // btnOK
            // 
            this.btnOK.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnOK.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.btnOK.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
            this.btnOK.Location = new System.Drawing.Point(433, 11);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(90, 23);
            this.btnOK.TabIndex = 0;
            this.btnOK.Text = "&Ok";
            this.titleOrTextExtender1.SetTitleOrTextKey(this.btnOK, "IC_SC_Ok");
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
            this.btnCancel.Location = new System.Drawing.Point(531, 11);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(90, 23);
            this.btnCancel.TabIndex = 1;
            this.btnCancel.Text = "Abbre&chen";
            this.titleOrTextExtender1.SetTitleOrTextKey(this.btnCancel, "IC_SC_Abbrechen");
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // btnCondition
            // 
            this.btnCondition.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnCondition.DialogResult = System.Windows.Forms.DialogResult.Ignore;
            this.btnCondition.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
            this.btnCondition.Location = new System.Drawing.Point(509, 16);
            this.btnCondition.Name = "btnCondition";
            this.btnCondition.Size = new System.Drawing.Size(112, 23);
            this.btnCondition.TabIndex = 4;
            this.btnCondition.Text = "&Bedingungen";
            this.titleOrTextExtender1.SetTitleOrTextKey(this.btnCondition, "IC_SC_Bedingungen");
            this.btnCondition.Click += new System.EventHandler(this.btnCondition_Click);
            // 
            // groupBox4
            // 
            this.groupBox4.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBox4.Controls.Add(this.label1);
            this.groupBox4.Controls.Add(this.nudFixedCols);
            this.groupBox4.Controls.Add(this.cbGroupBy);
            this.groupBox4.Controls.Add(this.cbFilterRow);
            this.groupBox4.Controls.Add(this.cbShadeGroupHeaders);
            this.groupBox4.Location = new System.Drawing.Point(8, 176);
            this.groupBox4.Name = "groupBox4";
            this.groupBox4.Size = new System.Drawing.Size(479, 133);
            this.groupBox4.TabIndex = 5;
            this.groupBox4.TabStop = false;
            this.groupBox4.Text = "Weitere Optionen";
            this.titleOrTextExtender1.SetTitleOrTextKey(this.groupBox4, "IC_WeitereOptionen");
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(6, 63);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(80, 13);
            this.label1.TabIndex = 2;
            this.label1.Text = "fixierte Spalten";
            // 
            // nudFixedCols
            // 
            this.nudFixedCols.Location = new System.Drawing.Point(92, 61);
            this.nudFixedCols.Name = "nudFixedCols";
            this.nudFixedCols.Size = new System.Drawing.Size(33, 21);
            this.nudFixedCols.TabIndex = 12;
            this.nudFixedCols.ValueChanged += new System.EventHandler(this.nudFixedCols_ValueChanged);
            // 
            // cbGroupBy
            // 
            this.cbGroupBy.Location = new System.Drawing.Point(8, 36);
            this.cbGroupBy.Name = "cbGroupBy";
            this.cbGroupBy.Size = new System.Drawing.Size(144, 24);
            this.cbGroupBy.TabIndex = 13;
            this.cbGroupBy.Text = "Gruppierung";
            this.titleOrTextExtender1.SetTitleOrTextKey(this.cbGroupBy, "IC_ShowGroupBy");
            // 
            // cbFilterRow
            // 
            this.cbFilterRow.Location = new System.Drawing.Point(8, 18);
            this.cbFilterRow.Name = "cbFilterRow";
            this.cbFilterRow.Size = new System.Drawing.Size(144, 24);
            this.cbFilterRow.TabIndex = 12;
            this.cbFilterRow.Text = "Filter";
            this.titleOrTextExtender1.SetTitleOrTextKey(this.cbFilterRow, "IC_ShowFilterRow");
            // 
            // cbDefaultColumnOrder
            // 
            this.cbDefaultColumnOrder.Location = new System.Drawing.Point(425, 15);
            this.cbDefaultColumnOrder.Name = "cbDefaultColumnOrder";
            this.cbDefaultColumnOrder.Size = new System.Drawing.Size(37, 24);
            this.cbDefaultColumnOrder.TabIndex = 16;
            this.cbDefaultColumnOrder.Text = "Standard-Kolonnen";
            this.titleOrTextExtender1.SetTitleOrTextKey(this.cbDefaultColumnOrder, "IC_DefaultColumnOrder");
            this.cbDefaultColumnOrder.Visible = false;
            // 
            // cbDefaultGroups
            // 
            this.cbDefaultGroups.Location = new System.Drawing.Point(382, 15);
            this.cbDefaultGroups.Name = "cbDefaultGroups";
            this.cbDefaultGroups.Size = new System.Drawing.Size(39, 24);
            this.cbDefaultGroups.TabIndex = 15;
            this.cbDefaultGroups.Text = "Standard-Gruppierung";
            this.titleOrTextExtender1.SetTitleOrTextKey(this.cbDefaultGroups, "IC_DefaultGroups");
            this.cbDefaultGroups.Visible = false;
            // 
            // cbDefaultSort
            // 
            this.cbDefaultSort.Location = new System.Drawing.Point(342, 15);
            this.cbDefaultSort.Name = "cbDefaultSort";
            this.cbDefaultSort.Size = new System.Drawing.Size(34, 24);
            this.cbDefaultSort.TabIndex = 14;
            this.cbDefaultSort.Text = "Standard-Sortierung";
            this.titleOrTextExtender1.SetTitleOrTextKey(this.cbDefaultSort, "IC_DefaultSort");
            this.cbDefaultSort.Visible = false;
            // 
            // btnClearFilter
            // 
            this.btnClearFilter.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnClearFilter.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
            this.btnClearFilter.Location = new System.Drawing.Point(509, 134);
            this.btnClearFilter.Name = "btnClearFilter";
            this.btnClearFilter.Size = new System.Drawing.Size(110, 23);
            this.btnClearFilter.TabIndex = 7;
            this.btnClearFilter.Text = "Filter &löschen";
            this.titleOrTextExtender1.SetTitleOrTextKey(this.btnClearFilter, "IC_SC_ClearFilter");
            this.btnClearFilter.Click += new System.EventHandler(this.btnClearFilter_Click);
            // 
            // btnDeleteDefault
            // 
            this.btnDeleteDefault.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnDeleteDefault.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.btnDeleteDefault.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
            this.btnDeleteDefault.Location = new System.Drawing.Point(9, 43);
            this.btnDeleteDefault.Name = "btnDeleteDefault";
            this.btnDeleteDefault.Size = new System.Drawing.Size(112, 23);
            this.btnDeleteDefault.TabIndex = 9;
            this.btnDeleteDefault.Text = "Löschen";
            this.titleOrTextExtender1.SetTitleOrTextKey(this.btnDeleteDefault, "IC_Delete");
            this.btnDeleteDefault.Click += new System.EventHandler(this.btnDeleteDefault_Click);
            // 
            // groupBoxIG1
            // 
            this.groupBoxIG1.Controls.Add(this.cbDefaultColumnOrder);
            this.groupBoxIG1.Controls.Add(this.cbDefaultSort);
            this.groupBoxIG1.Controls.Add(this.cbDefaultGroups);
            this.groupBoxIG1.Location = new System.Drawing.Point(8, 310);
            this.groupBoxIG1.Name = "groupBoxIG1";
            this.groupBoxIG1.Size = new System.Drawing.Size(479, 10);
            this.groupBoxIG1.TabIndex = 10;
            this.groupBoxIG1.TabStop = false;
            this.groupBoxIG1.Text = "Zurücksetzen";
            this.titleOrTextExtender1.SetTitleOrTextKey(this.groupBoxIG1, "IC_Reset");
            this.titleOrTextExtender1.SetTitleOrTextKeyStyle(this.groupBoxIG1, Ch.QuaroRa.StringStyle.FirstUpper);
            this.groupBoxIG1.Visible = false;
            // 
            // btnResetToStandard
            // 
            this.btnResetToStandard.Location = new System.Drawing.Point(12, 7);
            this.btnResetToStandard.Name = "btnResetToStandard";
            this.btnResetToStandard.Size = new System.Drawing.Size(161, 23);
            this.btnResetToStandard.TabIndex = 17;
            this.btnResetToStandard.Text = "Zurücksetzen auf Standard";
            this.titleOrTextExtender1.SetTitleOrTextKey(this.btnResetToStandard, "IC_ResetToStandard");
            this.btnResetToStandard.UseVisualStyleBackColor = true;
            this.btnResetToStandard.Click += new System.EventHandler(this.btnResetToStandard_Click);
            // 
            // btnRemoveSort
            // 
            this.btnRemoveSort.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnRemoveSort.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
            this.btnRemoveSort.Location = new System.Drawing.Point(509, 163);
            this.btnRemoveSort.Name = "btnRemoveSort";
            this.btnRemoveSort.Size = new System.Drawing.Size(112, 23);
            this.btnRemoveSort.TabIndex = 12;
            this.btnRemoveSort.Text = "Sortierung löschen";
            this.titleOrTextExtender1.SetTitleOrTextKey(this.btnRemoveSort, "IC_RemoveSort");
            this.btnRemoveSort.Click += new System.EventHandler(this.btnRemoveSort_Click);
            // 
            // cbStandardMode
            // 
            this.cbStandardMode.AutoSize = true;
            this.cbStandardMode.Location = new System.Drawing.Point(9, 20);
            this.cbStandardMode.Name = "cbStandardMode";
            this.cbStandardMode.Size = new System.Drawing.Size(78, 17);
            this.cbStandardMode.TabIndex = 18;
            this.cbStandardMode.Text = "bearbeiten";
            this.cbStandardMode.UseVisualStyleBackColor = true;
            this.cbStandardMode.CheckedChanged += new System.EventHandler(this.cbStandardMode_CheckedChanged);
            // 
            // gbDefault
            // 
            this.gbDefault.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.gbDefault.Controls.Add(this.cbStandardMode);
            this.gbDefault.Controls.Add(this.btnDeleteDefault);
            this.gbDefault.Location = new System.Drawing.Point(498, 232);
            this.gbDefault.Name = "gbDefault";
            this.gbDefault.Size = new System.Drawing.Size(121, 77);
            this.gbDefault.TabIndex = 11;
            this.gbDefault.TabStop = false;
            this.gbDefault.Text = "Standard-Layout";
            // 
            // FontDialog1
            // 
            this.FontDialog1.AllowVerticalFonts = false;
            this.FontDialog1.FontMustExist = true;
            this.FontDialog1.ShowColor = true;
            // 
            // pnAction
            // 
            this.pnAction.Controls.Add(this.btnGridEinst);
            this.pnAction.Controls.Add(this.btnResetToStandard);
            this.pnAction.Controls.Add(this.btnOK);
            this.pnAction.Controls.Add(this.btnCancel);
            this.pnAction.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnAction.Location = new System.Drawing.Point(0, 326);
            this.pnAction.Name = "pnAction";
            this.pnAction.Size = new System.Drawing.Size(629, 42);
            this.pnAction.TabIndex = 6;
            // 
            // btnGridEinst
            // 
            this.btnGridEinst.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnGridEinst.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.btnGridEinst.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
            this.btnGridEinst.Location = new System.Drawing.Point(179, 7);
            this.btnGridEinst.Name = "btnGridEinst";
            this.btnGridEinst.Size = new System.Drawing.Size(104, 23);
            this.btnGridEinst.TabIndex = 18;
            this.btnGridEinst.Text = "Gridstyle Kopieren";
            this.titleOrTextExtender1.SetTitleOrTextKey(this.btnGridEinst, "TU_GridStyleCopy");
            this.btnGridEinst.Click += new System.EventHandler(this.btnGridEinst_Click);
            // 
            // GridExIGFormatView
            // 
            this.AcceptButton = this.btnOK;
            this.AutoScaleBaseSize = new System.Drawing.Size(5, 14);
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(629, 368);
            this.Controls.Add(this.btnRemoveSort);
            this.Controls.Add(this.gbDefault);
            this.Controls.Add(this.groupBoxIG1);
            this.Controls.Add(this.pnAction);
            this.Controls.Add(this.groupBox4);
            this.Controls.Add(this.btnCondition);
            this.Controls.Add(this.GroupBox3);
            this.Controls.Add(this.GroupBox2);
            this.Controls.Add(this.GroupBox1);
            this.Controls.Add(this.btnClearFilter);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "GridExIGFormatView";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Format Table View";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.GridExIGFormatView_FormClosing);
            this.GroupBox1.ResumeLayout(false);
            this.GroupBox2.ResumeLayout(false);
            this.GroupBox3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.cboGridlineStyle)).EndInit();
            this.groupBox4.ResumeLayout(false);
            this.groupBox4.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudFixedCols)).EndInit();
            this.groupBoxIG1.ResumeLayout(false);
            this.gbDefault.ResumeLayout(false);
            this.gbDefault.PerformLayout();
            this.pnAction.ResumeLayout(false);
            this.ResumeLayout(false);

        }
        #endregion


    }//end class GridExIGFormatView
}//end namespace Ch.Norrolix.Windows.Forms
