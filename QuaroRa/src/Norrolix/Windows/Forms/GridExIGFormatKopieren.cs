/*
 * Lets the user choose a source employee or the standard entry, and a target employee or all
 * employees, then copies the checked grid layouts through IHServices. FillGrid loads every layout
 * of every user into lstLayout once. SetFilter narrows that list by source owner and, unless
 * cbAlleLayoutsAnzeigen is ticked, by controlName, then binds the result to geLayouts.
 * cmbMAauf_SelectedIndexChanged gathers the target's layouts into lstLayoutTo, and
 * geLayouts_FormattingRow reads that list to colour each row. SetFilter reads lstLayout and both
 * combo selections, so FillComboMitarbeiter and FillGrid must run first, as Load does.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using Ch.QuaroRa;
using Ch.Norrolix.Services;
using Janus.Windows.GridEX;
using Ch.Norrolix.Windows.Forms;
using Ch.Norrolix.Windows.Common;

namespace Ch.Norrolix.Windows.Forms
{
    public partial class GridExIGFormatKopieren : FormIG
    {
        /// <summary>
        /// Control name SetFilter uses to show only this control's layouts while
        /// cbAlleLayoutsAnzeigen is unchecked. The empty default matches only layouts whose control
        /// name is the empty string.
        /// </summary>
        private string controlName = "";
        private FontDialog FontDialog1;

        /// <summary>
        /// Leaves controlName empty and does not give the three row styles the colours that the
        /// other constructor assigns.
        /// </summary>
        public GridExIGFormatKopieren()
        {
            InitializeComponent();
        }


        public GridExIGFormatKopieren(string pControlName)
        {
            try
            {
                InitializeComponent();
                controlName = pControlName;
                // The field initialisers have already created the three styles, so only their
                // colours are set here. They mark rows that differ from the target (red), are
                // missing there (green) or are identical (gray).
                fsRed.BackColor = Color.LightSalmon;
                fsGreen.BackColor = Color.GreenYellow;
                fsGray.BackColor = Color.LightGray;
            }
            catch (Exception ex)
            {
                LoggerIG.FatalEx(this, ex);
            }
        }

        
        #region Private Fields
        /// <summary>
        /// Toggle state for btnAuswahl. False means its next click checks every layout, and true
        /// means it unchecks them. FillGrid resets it together with the checkboxes.
        /// </summary>
        private bool check = false;
        /// <summary>
        /// Every layout of every user, as the service returns them; all filtering happens in memory
        /// on this list.
        /// </summary>
        List<IIHGridExLayout> lstLayout =  null;
        /// <summary>
        /// Layouts owned by the selected target employee. It is null when the target is all
        /// employees, and then rows are not coloured.
        /// </summary>
        List<IIHGridExLayout> lstLayoutTo = null;
        /// <summary>
        /// Ids of every employee added to the combos; copying to all employees uses it as the
        /// target list.
        /// </summary>
        System.Collections.ArrayList lstMaNrn = new System.Collections.ArrayList();
        GridEXFormatStyle fsRed = new GridEXFormatStyle();
        GridEXFormatStyle fsGreen = new GridEXFormatStyle();
        GridEXFormatStyle fsGray = new GridEXFormatStyle();               
        #endregion

        private void GridExIGFormatKopieren_Load(object sender, EventArgs e)
        {
            try
            {
                FillComboMitarbeiter(LoginUser.PUserInfo.PBenutzerID);
                // gridEX Columns hinzufügen
                geLayouts.AddColumns(IHServices.GetGridExLayoutCols());
                FillGrid();
                geLayouts.AlternatingColors = false;
                geLayouts.GroupByBoxVisible = false;
                geLayouts.RootTable.RemoveFilter();
                geLayouts.AllowEdit = InheritableBoolean.True;
                // With nothing else selectable, only PCheck cells can be selected, so the user can
                // tick rows but cannot select other cells.
                geLayouts.SetSelectable(false);
                if (geLayouts.RootTable.Columns.Contains("PCheck"))
                {
                    geLayouts.RootTable.Columns["PCheck"].EditType = EditType.CheckBox;
                    geLayouts.SetSelectableCells(SelectableCells.SingleColumn, new GridEXColumn[] { geLayouts.RootTable.Columns["PCheck"] });
                }

                Ch.QuaroRa.IHColName.IHGridExLayout ihGridExLaoutCols = new Ch.QuaroRa.IHColName.IHGridExLayout();
                List<string> lstHideCols = new List<string>();

                // Keys are compared with both sides lower-cased, so a name Abc hides the column
                // keyed pabc in any casing. The ID column is matched with the extra suffix key.
                lstHideCols.Add("p" + ihGridExLaoutCols.ReleaseGuid.ToLower());
                lstHideCols.Add("p" + ihGridExLaoutCols.LastImportDate.ToLower());
                lstHideCols.Add("p" + ihGridExLaoutCols.BenutzerID.ToLower());
                lstHideCols.Add("p" + ihGridExLaoutCols.SpracheID.ToLower());
                lstHideCols.Add("p" + ihGridExLaoutCols.XML.ToLower());
                lstHideCols.Add("p" + ihGridExLaoutCols.MUser.ToLower());
                lstHideCols.Add("p" + ihGridExLaoutCols.CUser.ToLower());
                lstHideCols.Add("p" + ihGridExLaoutCols.ID.ToLower() +"key");

                // Hide Columns 
                foreach (GridEXColumn col in geLayouts.RootTable.Columns)
                {
                    if (lstHideCols.Contains(col.Key.ToLower()))
                        col.Visible = false;
                }
                geLayouts.AutoSizeColumns();
            }
            catch (Exception ex)
            {
                LoggerIG.ErrorEx(this, true, ex, LoggerIG.Priority.ERROR);
            }
        }

        private void FillGrid()
        {
            try
            {
                // Nothing is loaded while the target combo has no selection, and lstLayout keeps
                // its previous contents.
                if (cmbMAauf.SelectedItem != null)
                {
                    KeyValuePair<int, string> entry = (KeyValuePair<int, string>)cmbMAauf.SelectedItem;
                    //gridEX Data Befüllen
                    lstLayout = IHServices.GetAllGridExLayouts();
                    foreach (IIHGridExLayout lay in lstLayout)
                    {
                        lay.PCheck = false;
                    }
                    geLayouts.HideSelection = HideSelection.Highlight;
                    SetFilter();
                    // Matches the cleared checkboxes, so the next Auswahl click checks everything.
                    check = false;
                }
            }
            catch (Exception ex)
            {
                LoggerIG.FatalEx(this, ex);
            }

        }

        
        private void FillComboMitarbeiter(int pBenutzer)
        {
            // Detaching the handlers stops the rebinding and preselection below from running
            // SetFilter or re-entering this method from cmbMAvon's own handler. The finally block
            // reattaches them even if loading fails.
            cmbMAvon.SelectedIndexChanged -= new System.EventHandler(this.cmbMAvon_SelectedIndexChanged);
            cmbMAauf.SelectedIndexChanged -= new System.EventHandler(this.cmbMAauf_SelectedIndexChanged);

            lstMaNrn.Clear();
            try 
	        {	        
                // Keyed by user id, so a second user with the same id overwrites the name instead
                // of adding an entry.
                SortedDictionary<int, string> lstCombo = new SortedDictionary<int, string>();

                List<UserInfo> lstUser = new List<UserInfo>(ISServices.GetMitarbeiterInfos(PUserInfo.PMandant, true));
                foreach (UserInfo entry in lstUser)
                {
                    lstCombo[entry.PBenutzerID] = entry.PBenutzerNameVorname;
                    lstMaNrn.Add(entry.PBenutzerID);
                }

                // Id -1 stands for the standard entry. Add throws if a user already has that id,
                // and the catch only logs it, which skips the rest of the binding.
                lstCombo.Add(-1, "*" + ResourceManagerIG.GetString("IC_Standard"));

                // Sorting by display text lists the names alphabetically rather than by id.
                var sortedDict =
                                from entry in lstCombo
                                orderby entry.Value ascending
                                select entry;


                cmbMAvon.DataSource = new System.Windows.Forms.BindingSource(sortedDict, null);
                cmbMAvon.DisplayMember = "Value";
                cmbMAvon.ValueMember = "Key";
                // Preselects the requested source; during Load this is the logged-in user.
                cmbMAvon.SelectedValue = pBenutzer;

                // The target list adds 0 for all employees and drops the chosen source. For
                // example, source 7 gives all employees, the standard entry and every user except
                // 7. Source -1 removes the standard entry itself.
                lstCombo.Add(0, "*" + ResourceManagerIG.GetString("IC_AlleMitarbeiter"));
                lstCombo.Remove(pBenutzer);
                var sortedDict2 =
                                from entry in lstCombo
                                orderby entry.Value ascending
                                select entry;


                cmbMAauf.DataSource = new System.Windows.Forms.BindingSource(sortedDict2, null);
                cmbMAauf.DisplayMember = "Value";
                cmbMAauf.ValueMember = "Key";
                // Each rebuild resets the target to all employees.
                cmbMAauf.SelectedValue = 0;
                        
	        }
	        catch (Exception ex)
	        {
                LoggerIG.FatalEx(this, ex);
	        }
            finally
            {
                cmbMAvon.SelectedIndexChanged += new System.EventHandler(this.cmbMAvon_SelectedIndexChanged);
                cmbMAauf.SelectedIndexChanged += new System.EventHandler(this.cmbMAauf_SelectedIndexChanged);
            }
        }

        private void cmbMAvon_SelectedIndexChanged(object sender, EventArgs e)
        {
            
            try
            {
                // Rebuilds both combos around the new source, which resets the target to all
                // employees. The comparison list is therefore dropped before the grid is
                // refiltered.
                KeyValuePair<int, string> entry = (KeyValuePair<int, string>)cmbMAvon.SelectedItem;
                FillComboMitarbeiter(entry.Key);
                lstLayoutTo = null;
                SetFilter();
            }
            catch (Exception ex)
            {
                LoggerIG.FatalEx(this, ex);
            }
        }

        private void btnSchliessen_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void btnAuswahl_Click(object sender, EventArgs e)
        {
            try
            {
                this.Cursor = Cursors.WaitCursor;
                // Sets every loaded layout to the opposite of check, including layouts the filter
                // hides, then flips check so the next click reverses it.
                if (lstLayout != null)
                {
                    foreach (IIHGridExLayout lay in lstLayout)
                    {
                        lay.PCheck = !check;
                    }
                }
                check = !check;
                // Repaints the grid so the changed PCheck values show.
                geLayouts.Refresh();
                this.Cursor = Cursors.Default;
            }
            catch (Exception ex)
            {
                LoggerIG.FatalEx(this, ex);
            }
        }

        private void btnUebertragen_Click(object sender, EventArgs e)
        {            
            this.Cursor = Cursors.WaitCursor;
            try
            {
                StringBuilder sb = new StringBuilder();
                sb.AppendLine(ResourceManagerIG.GetString("IC_FallsNochAndereBenutzerZurzeitMitPGMArbeiten_1", ConfigurationBase.PInstance.PProductName));
                sb.AppendLine(ResourceManagerIG.GetString("IC_KoennenFehlersituationenAuftreten"));
                sb.AppendLine(ResourceManagerIG.GetString("IC_WollenSieTrotzdemKopieren"));

                // Answering No restores the cursor and returns before anything is copied.
                if (MessageBox.Show(sb.ToString(), ResourceManagerIG.GetString("IC_LayoutVerwalten"), MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.No)
                {
                    this.Cursor = Cursors.Default;
                    return;
                }
                
                KeyValuePair<int, string> entryAuf = (KeyValuePair<int, string>)cmbMAauf.SelectedItem;
                int cnt = 0;
                // Key 0 copies to every id in lstMaNrn, and any other key is wrapped in a
                // one-element list. The last argument is true when the "nur falls nicht vorhanden"
                // box is unchecked.
                if (entryAuf.Key == 0)
                    cnt = IHServices.KopieGridExLayouts(GetCheckedGridExLayout(), lstMaNrn, !cbIsNotExist.Checked);
                else
                {
                    System.Collections.ArrayList aux = new System.Collections.ArrayList();
                    aux.Add(entryAuf.Key);
                    cnt = IHServices.KopieGridExLayouts(GetCheckedGridExLayout(), aux, !cbIsNotExist.Checked);
                }
                // Reloads the layouts so the grid shows the copies.
                FillGrid();
                MessageBox.Show(cnt.ToString() + " " + ResourceManagerIG.GetString("IC_LayoutsVonBenutzernWurdenErstelltOderAngepasst"), ResourceManagerIG.GetString("IC_LayoutVerwalten"), MessageBoxButtons.OK, MessageBoxIcon.Information);
                
                // Rebuilds lstLayoutTo from the newly loaded lstLayout, because the current list
                // still holds the objects loaded before the copy.
                cmbMAauf_SelectedIndexChanged(this, new EventArgs());
            }
            catch (Exception ex)
            {
                LoggerIG.FatalEx(this, ex);
            }
            // Reached both after success and after a logged exception, so the wait cursor is
            // cleared in either case.
            this.Cursor = Cursors.Default;
        }


        private List<IIHGridExLayout> GetCheckedGridExLayout()
        {
            List<IIHGridExLayout> lstChecked = new List<IIHGridExLayout>();
            // Reads the grid's current DataSource, which SetFilter replaces with the filtered
            // list. Checked layouts that the filter hides are therefore not returned.
            List<IIHGridExLayout> lst = (List<IIHGridExLayout>)geLayouts.DataSource;
            foreach (IIHGridExLayout item in lst)
            {
                if (item.PCheck)
                {
                    lstChecked.Add(item);
                }
            }
            return lstChecked;
        }

        private void geLayouts_FormattingRow(object sender, RowLoadEventArgs e)
        {            
            try
            {                
                GridEXRow objRow = e.Row;
                // With no target list, rows keep their default style. A row matches a target
                // layout that has the same control name and language ID: different XML makes it
                // red, equal XML makes it gray, and no match makes it green.
                if (objRow != null && lstLayoutTo != null)
                {
                    if (objRow.DataRow != null && objRow.DataRow is IIHGridExLayout)
                    {
                        IIHGridExLayout el = (IIHGridExLayout)(objRow.DataRow);
                        bool found = false;
                        // The loop does not stop at the first match. If the target holds one
                        // differing and then one equal match, the row ends gray.
                        foreach (IIHGridExLayout eLTo in lstLayoutTo)
                        {
                            // wenn auf einen Mitarbeiter und die Namen und die SpracheIDs gleich sind dann
                            if (eLTo.PControlName == el.PControlName && eLTo.PSpracheID == el.PSpracheID)
                            {
                                // Analyse wenn Inhalte gleich Grau
                                if (eLTo.PXml != el.PXml)
                                    objRow.RowStyle = fsRed;
                                else
                                    objRow.RowStyle = fsGray;

                                found = true;
                            }
                        }
                        // nicht Gefunden dann grün
                        if (!found)
                        {
                            objRow.RowStyle = fsGreen;
                        }
                    }
                }
            }
            catch(Exception ex)
            {
                LoggerIG.FatalEx(this, ex);
            }
        }

        private void cmbMAauf_SelectedIndexChanged(object sender, EventArgs e)
        {
            lstLayoutTo = null;

            KeyValuePair<int, string> entryAuf = (KeyValuePair<int, string>)cmbMAauf.SelectedItem;
            geLayouts.HideSelection = HideSelection.Highlight;
            // For target 0 the list stays null. For a target that owns none of the loaded layouts
            // it becomes an empty list, so every row turns green.
            if (entryAuf.Key != 0)
            {
                // Fill Layout To 
                foreach (IIHGridExLayout lay in lstLayout)
                {
                    if (lstLayoutTo == null)
                        lstLayoutTo = new List<IIHGridExLayout>();

                    if (entryAuf.Key != 0 && lay.PBenutzerID == entryAuf.Key)
                    {
                        lstLayoutTo.Add(lay);
                    }
                }
            }
            // Refiltering rebinds the grid, so the rows are formatted again against the new target
            // list.
            SetFilter();

        }

        private void btnSuchen_Click(object sender, EventArgs e)
        {
            this.Cursor = Cursors.WaitCursor;
            // Reloads from the service rather than only refiltering the loaded list.
            FillGrid();
            this.Cursor = Cursors.Default;
        }

        private void SetFilter()
        {
            KeyValuePair<int, string> entryVon = (KeyValuePair<int, string>)cmbMAvon.SelectedItem;
            KeyValuePair<int, string> entryAuf = (KeyValuePair<int, string>)cmbMAauf.SelectedItem;

            List<IIHGridExLayout> lstLayoutn = new List<IIHGridExLayout>();
            foreach (IIHGridExLayout lay in lstLayout)
            {
                // Source key 0 skips the owner test. Any other key, including -1, keeps only
                // layouts whose PBenutzerID equals it.
                if (entryVon.Key != 0 && lay.PBenutzerID != entryVon.Key)
                    continue;

                if (!cbAlleLayoutsAnzeigen.Checked)
                {
                    if(lay.PControlName != controlName)
                        continue;
                }
                lstLayoutn.Add(lay);
            }

            geLayouts.HideSelection = HideSelection.Highlight;
            // Clearing the source and then assigning the new list rebinds the grid, which formats
            // every row again.
            geLayouts.DataSource = null;
            geLayouts.DataSource = lstLayoutn;

            // The target handler calls SetFilter itself, so it is detached; otherwise moving the
            // index to 0 and back would recurse. lstLayoutTo stays as it is.
            cmbMAauf.SelectedIndexChanged -= new System.EventHandler(this.cmbMAauf_SelectedIndexChanged);
            try
            {
                cmbMAauf.SelectedIndex = 0;

                // Processes pending window messages between the two selection changes.
                Application.DoEvents();

                cmbMAauf.SelectedValue = entryAuf.Key;
            }
            finally
            {
                cmbMAauf.SelectedIndexChanged += new System.EventHandler(this.cmbMAauf_SelectedIndexChanged);
            }
            
            
            geLayouts.HideSelection = HideSelection.Highlight;
        }

        

        
        private void cbAlleLayoutsAnzeigen_CheckedChanged(object sender, EventArgs e)
        {
            // Only refilters the list already loaded; nothing is fetched from the service.
            SetFilter();
        }

        private void geLayouts_SelectionChanged(object sender, EventArgs e)
        {
            geLayouts.HideSelection = HideSelection.Highlight;
        }
    }
}
