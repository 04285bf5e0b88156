/*
 * DataGridView with full-row selection that does four things. Space toggles checkbox cells in
 * registered columns across the selection, and Return is marked handled. Visible columns can be
 * exported to a semicolon-separated CSV that is then opened. Rows can be selected by a value in
 * their bound DataRow. Mouse-button state set in OnMouseDown and cleared in OnMouseUp decides
 * whether CheckBoxes also takes whole selected rows.
 */
using System;
using System.Windows.Forms;
using System.Collections.Generic;
using System.IO;
using Ch.QuaroRa;

namespace Ch.Norrolix.Windows.Forms
{
    public class DataGridViewIG : System.Windows.Forms.DataGridView
    {
        /// <summary>
        /// True from a left-button press until the next MouseUp; while it is set, CheckBoxes
        /// toggles only the selected cells and not whole selected rows.
        /// </summary>
        private bool mouseIsDownLeft = false;
        private bool mouseIsDownRight = false;
        /// <summary>
        /// Names of columns that Space toggles as a group; matched by Contains, so duplicates
        /// change nothing.
        /// </summary>
        private List<string> multiCheckBoxColumns = new List<string>();

        public DataGridViewIG()
        {
            // 
            // DataGridViewIG
            //
            InitializeComponent();
        }

        private void InitializeComponent()
        {
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            this.SuspendLayout();
            // 
            // DataGridViewIG
            // 
            this.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;

            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
            this.ResumeLayout(false);

        }

        

        protected override void OnMouseUp(MouseEventArgs e)
        {
            mouseIsDownLeft = false;
            mouseIsDownRight = false;
            base.OnMouseUp(e);
        }

        protected override void OnMouseDown(MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
            {
                mouseIsDownLeft = true;
            }
            if (e.Button == MouseButtons.Right)
            {
                mouseIsDownRight = true;
            }
            base.OnMouseDown(e);
        }

        protected override void OnKeyDown(KeyEventArgs e)
        {
            // KeyData equals Keys.Space only with no modifiers, so Shift+Space does not toggle.
            if (e.KeyData == Keys.Space)
            {
                this.CheckBoxes("");
            }
            if (e.KeyData == Keys.Return)
            {
                e.Handled = true;
            }
            base.OnKeyDown(e);
        }

        /// <summary>
        /// Registers the column by its current Name, so renaming the column later breaks the match.
        /// </summary>
        public void AddMultiCheckBoxColumn(DataGridViewColumn pColumn)
        {
            this.AddMultiCheckBoxColumn(pColumn.Name);
        }
        public void AddMultiCheckBoxColumn(string pColumnName)
        {
            this.multiCheckBoxColumns.Add(pColumnName);
        }

        /// <summary>
        /// With a name, collects that column's selected cells plus its cell in each selected row,
        /// then flips each one; it returns true if any cell changed. With an empty name, it
        /// recurses once per named column and returns true if any of them changed.
        /// </summary>
        private bool CheckBoxes(string pColumnName)
        {
            bool changeDone = false;
            if (StringHandler.IsFilled(pColumnName))
            {
                if (this.multiCheckBoxColumns.Contains(pColumnName))
                {
                    List<DataGridViewCell> l = new List<DataGridViewCell>();
                    foreach (DataGridViewCell c in this.SelectedCells)
                    {
                        if (this.Columns[c.ColumnIndex].Name != pColumnName) { continue; }
                        l.Add(c);
                    }
                    foreach (DataGridViewRow r in this.SelectedRows)
                    {
                        if (this.mouseIsDownLeft) { break; }
                        if (this.mouseIsDownRight) { }
                        if (this.Columns[pColumnName].GetType() != typeof(DataGridViewCheckBoxColumn)) { continue; }
                        // Skips cells already taken from SelectedCells, so a cell selected both
                        // ways is not flipped twice and back again.
                        if (l.Contains(r.Cells[pColumnName])) { continue; }
                        l.Add(r.Cells[pColumnName]);
                    }

                    this.BeginEdit(true);
                    foreach (DataGridViewCell c in l)
                    {
                        DataGridViewCheckBoxColumn col = (DataGridViewCheckBoxColumn)this.Columns[c.ColumnIndex];

                        try
                        {
                            try
                            {
                                // Compares case-insensitively. For example, with FalseValue false,
                                // the value "True" becomes FalseValue, while null, an empty value
                                // or "False" becomes TrueValue, so an unset cell ends up checked.
                                if (StringHandler.IsFilled(c.Value) && (c.Value.ToString().ToLower() != col.FalseValue.ToString().ToLower()))
                                {
                                    c.Value = col.FalseValue;
                                }
                                else
                                {
                                    c.Value = col.TrueValue;
                                }
                                changeDone = true;
                            }
                            catch
                            {
                                // Any failure in the toggle is rethrown with a German message
                                // saying that TrueValue and FalseValue must be set for this
                                // column.
                                throw new Exception(String.Format("Für die CheckBox-Column: {0} müssen die TrueValue/FalseValue gesetzt werden.", col.Name));
                            }
                        }
                        finally
                        {
                            // Ends the edit after each cell, even when the toggle threw.
                            this.EndEdit();
                        }

                    }
                }
            }
            else
            {
                foreach (DataGridViewColumn c in this.Columns)
                {
                    if (StringHandler.IsFilled(c.Name) && CheckBoxes(c.Name))
                    {
                        changeDone = true;
                    }
                }                
            }
            return changeDone;
        }

        public void ExportToExcel()
        {
            // Writes Export.csv in the user's local temp folder, after passing the path through
            // FileHandler.IterateNameWhileExisting.
            string pFileName = Path.Combine(ConfigurationBase.PInstance.PUserLocalTempFolder.FullName, "Export.csv");
            pFileName = FileHandler.IterateNameWhileExisting(pFileName, true, true);
            ExportToExcel(pFileName);
        }

        public void ExportToExcel(string pFile)
        {
            ExportToExcel(new FileInfo(pFile));
        }

        

        public void ExportToExcel(FileInfo pFile)
        {
            using (CsvWriter csvWriter = new CsvWriter(pFile, ";"))
            {
                // Keyed by DisplayIndex, so the export follows the on-screen column order rather
                // than the collection order; hidden columns are left out.
                SortedDictionary<int, DataGridViewColumn> sortDic = new SortedDictionary<int,DataGridViewColumn>();
                foreach (DataGridViewColumn col in this.Columns)
                {
                    if (!col.Visible) { continue; }
                    sortDic[col.DisplayIndex] = col;
                }                
                
                foreach (DataGridViewColumn col in sortDic.Values)
                {
                    csvWriter.AddHeader(col.HeaderText);
                }

                csvWriter.WriteHeader();

                foreach (DataGridViewRow row in this.Rows)
                {
                    foreach (DataGridViewColumn col in sortDic.Values)
                    {
                        // Null or empty values are written as "", so each record has one field per
                        // header.
                        if (row.Cells[col.Index].Value != null && StringHandler.IsFilled(row.Cells[col.Index].Value.ToString()))
                        {
                            csvWriter.AddValue(row.Cells[col.Index].Value.ToString());
                        }
                        else
                        {
                            csvWriter.AddValue("");
                        }
                    }

                    csvWriter.WriteRecord();
                }
            }
            // Runs after the using block, so the writer is disposed before the file is opened.
            FileHandler.OpenInProgram(pFile);
        }

        /// <summary>
        /// Deselects every row, then selects each row whose bound DataRow value in pColName matches
        /// by object.Equals, so several matches are all selected. Types must match: an int 5 does
        /// not equal a long 5. A row not bound to a DataRowView throws, which ends the loop
        /// silently and leaves later rows unchanged.
        /// </summary>
        public void SetSelectedObject(string pColName, object pValue)
        {
            try
            {
                foreach (DataGridViewRow row in this.Rows)
                {
                    row.Selected = false;
                    System.Data.DataRowView drv = (System.Data.DataRowView)row.DataBoundItem;
                    System.Data.DataRow dr = drv.Row;
                    DataRowReader dr2 = new DataRowReader(dr);
                    object dataRowValue = dr2.GetValue(pColName, null);
                    if (object.Equals(dataRowValue, pValue))
                    {
                        row.Selected = true;
                    }
                }
            }
            catch {  }
        }
    }
}
