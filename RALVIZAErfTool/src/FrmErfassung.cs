/*
 * Edits the positions of one quarterly QA for one Mandant and drives saving, export, sending and
 * printing of that QA. Load prepares the grid, fills the Mandant combo and loads the
 * Leistungserbringer data. The user then creates a QA (tsbQaNew) or opens a saved one (tsbOpen).
 * Positions appear in geQaPos through bsPos, split into an Asylbereich list and a Nothilfe list
 * chosen by the two radio buttons. Each row change goes through the modal FrmErfassungPos dialog,
 * and a confirmed change flows into SaveResetBindingList, which recomputes totals and writes the
 * file via SaveDsQaPos. The fields mandant, qa, quartal, isQaNew and fileName are shared by these
 * handlers, and toolbar availability enforces the order: the QA and row tools stay hidden until a
 * QA exists or has been saved.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Text;
using System.Windows.Forms;

using Janus.Windows.GridEX;

using Ch.QuaroRa;
using Ch.Norrolix.Services;
using Ch.Norrolix.Windows.Common.Report;
using System.IO;

namespace Ch.Norrolix.Tutoris.RALVIZAErfToolZH2018
{
    public partial class FrmErfassung : Ch.Norrolix.Windows.Forms.FormIG
    {
        #region Form - Überschreibung

        #region local Variables

        /// <summary>
        /// Holds all Mandant rows; filled in Load and handed to FrmEinstellungen, which edits this
        /// same instance.
        /// </summary>
        private DsMandant dsMandant = new DsMandant();

        /// <summary> 
        /// gewählter Mandant 
        /// </summary>
        private DsMandant.MandantRow mandant = null;

        /// <summary> 
        /// QA aus Dataset 
        /// </summary>
        private DsQaPos.QaRow qa = null;

        /// <summary> 
        /// Quartal aus Form 
        /// </summary>
        private int quartal = 0;

        /// <summary> 
        /// Neue Quartalsabrechnung
        /// </summary>
        private Boolean isQaNew = false;

        /// <summary>
        /// Path of the QA file last opened or successfully saved; tsbDrucken refuses to print
        /// unless this ends in ".xml".
        /// </summary>
        private string fileName = "";

        /// <summary> 
        /// Positionen Asylbereich
        /// </summary>
        private List<DsQaPos.QaPosRow> listPosAS = new List<DsQaPos.QaPosRow>();

        /// <summary> 
        /// Positionen Nothilfe
        /// </summary>
        private List<DsQaPos.QaPosRow> listPosNH = new List<DsQaPos.QaPosRow>();

        /// <summary>
        /// Binding source used by the grid after Load, replacing the designer's bsQaPos;
        /// AnzeigenPositionen and SaveResetBindingList point it at either the Asylbereich or the
        /// Nothilfe list.
        /// </summary>
        private BindingSource bsPos = new BindingSource();

        /// <summary>
        /// Snapshot of dsMandant.PListMandanten; it is re-read after every settings dialog so the
        /// combo shows edited Mandanten.
        /// </summary>
        private List<DsMandant.MandantRow> listMandanten = null;

        /// <summary>
        /// Leistungserbringer data, loaded once in Load and passed into every FrmErfassungPos
        /// dialog.
        /// </summary>
        private DsLeistungserbringer dsLstErbr = new DsLeistungserbringer();

        #endregion

		/// <summary>
		/// Designer wiring only; all data setup waits for the Load handler.
		/// </summary>
		public FrmErfassung()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Order matters here: grid columns and sort keys first, then the data source, then
        /// Mandanten (with the settings dialog as fallback), then the Leistungserbringer data, and
        /// finally all QA tools are hidden until a QA is created or opened.
        /// </summary>
        private void FrmErfassung_Load(object sender, System.EventArgs e)
        {
            try
            {
                //Spalten- / Sortierreihenfolge festlegen
                Dictionary<int, GridEXSortKey> dicSort = new Dictionary<int, GridEXSortKey>();

                // Every layout column is collected so it can be re-added after geQaPos.Clear(). At
                // the same time, the four sort columns are mapped to their priority 1 to 4.
                ArrayList lstCol = new ArrayList();
                foreach (GridEXColumn col in geQaPos.RootTable.Columns)
                {
                    lstCol.Add(col);
                    if (col.Key == "PNNummerFormatiert")
                    {
                        GridEXSortKey key = new GridEXSortKey(col, Janus.Windows.GridEX.SortOrder.Ascending);
                        dicSort.Add(1, key);
                    }
                    else if (col.Key == "PTotalAusgaben")
                    {
                        GridEXSortKey key = new GridEXSortKey(col, Janus.Windows.GridEX.SortOrder.Descending);
                        dicSort.Add(2, key);
                    }
                    else if (col.Key == "PBFMNummerFormatiert")
                    {
                        GridEXSortKey key = new GridEXSortKey(col, Janus.Windows.GridEX.SortOrder.Ascending);
                        dicSort.Add(3, key);
                    }
                    else if (col.Key == "PBeginn")
                    {
                        GridEXSortKey key = new GridEXSortKey(col, Janus.Windows.GridEX.SortOrder.Ascending);
                        dicSort.Add(4, key);
                    }
                }

                geQaPos.Clear();
                geQaPos.AddColumns(lstCol);
                

                // Keys 1 to 4 give the sort priority: number ascending, total expenses descending,
                // RALVIZA number ascending, start ascending. All four columns must be in the layout; a
                // missing key makes the indexer throw, and Load ends in the catch.
                for (int i = 1; i <= 4; i++)
                {
                    if (dicSort[i] != null)
                    {
                        geQaPos.RootTable.SortKeys.Add((GridEXSortKey)dicSort[i]);
                    }
                }

                // The grid is switched from the designer's bsQaPos to bsPos. From here on, all
                // position lists arrive through bsPos.
                geQaPos.AlternatingColors = false;
                geQaPos.DataSource = bsPos;
                

                //Einstellungen
                if (!dsMandant.FillData())
                {
                    // A false result from FillData opens the settings dialog at once. If the
                    // dialog ends with no Mandant, ShowEinstellungen closes the form.
                    ShowEinstellungen();
                }

                listMandanten = dsMandant.PListMandanten;
                if (listMandanten.Count > 0)
                {
                    // Binding the list and setting SelectedItem can raise
                    // cmbMandant_SelectedIndexChanged, which re-reads mandant from the combo and
                    // resets the view itself.
                    cmbMandant.DataSource = listMandanten;
                    cmbMandant.DisplayMember = "PName";
                    

                    mandant = listMandanten[0];
                    cmbMandant.SelectedItem = mandant;
                }
                else
                {
                    // With no Mandant, only this message is shown. mandant stays null, so
                    // ShowDataMandant leaves the Mandant fields empty.
                    StringBuilder sb = new StringBuilder();
                    sb.AppendLine("Kein Mandant vorhanden!");
                    sb.AppendLine("Das Programm kann nicht gestartet werden!");
                    MessageBox.Show(sb.ToString());
                }

                // Clears any QA data and shows the first Mandant's address and folders.
                ShowDataMandant();

                dsLstErbr.FillData();


                //Tools zurücksetzen
                tsbZeileAendern.Available = false;
                // Only Schliessen, QA neu, QA öffnen and Einstellungen stay usable at start. The
                // other tools appear once a QA is created, opened or saved.
                tsbZeileDelete.Available = false;
                tsbZeileNeuMitDaten.Available = false;
                tsbZeileNeu.Available = false;
                tsbExport.Available = false;
                tsbSave.Available = false;
                tsbSenden.Available = false;
                tsbDrucken.Available = false;
            }
            catch (Exception ex)
            {
                LoggerIG.ErrorEx(this, true, ex);
            }

        }


        #region Eine Quartals-QA

        /// <summary>
        /// Drops the loaded QA and its positions and rebinds the now empty lists without saving.
        /// The Mandant's own address is then shown, so switching Mandant always starts from an
        /// empty QA view.
        /// </summary>
        private void ShowDataMandant()
        {
            try
            {
                dsQaPos.Qa.Clear();
                dsQaPos.QaPos.Clear();


                // Passing false rebinds bsPos to the cleared list only. Passing true would also
                // recompute totals and write the file.
                SaveResetBindingList(false);
                

                if (mandant != null)
                {
                    cmbMandant.SelectedItem = mandant;

                    //Mandant Eintrag
                    lblPfadExport.DataBindings.Clear();
                    // A second binding to the same "Text" property would throw, so the old
                    // bindings to the previous Mandant are removed first.
                    lblPfadSave.DataBindings.Clear();

                    // The folder labels stay bound to the Mandant row, so edits in
                    // FrmEinstellungen show up without calling this method again.
                    lblPfadExport.DataBindings.Add("Text", mandant, "POrdnerExport");
                    lblPfadSave.DataBindings.Add("Text", mandant, "POrdnerSave");

                    lblMandZusatz.Text = mandant.PZusatz;
                    lblMandZusatz2.Text = mandant.PZusatz2;
                    lblMandStrasse.Text = mandant.PStrasse;
                    lblMandPlz.Text = mandant.PPlz;
                    lblMandPlzZus.Text = mandant.PPlzZus;
                    lblMandOrt.Text = mandant.POrt;
                    lblMandKT.Text = mandant.PKanton;

                    if (dsQaPos != null)
                    {
                        dsQaPos.PMandant = mandant;
                    }
                }
            }
            catch (Exception ex)
            {
                LoggerIG.ErrorEx(this, true, ex);
            }
        }

        /// <summary>
        /// Shows the address copy stored in the QA row, not the Mandant's current address, plus the
        /// QA's title, year and quarter.
        /// </summary>
        private void ShowDataQA()
        {
            try
            {
                if (mandant != null && qa != null)
                {
                    cmbMandant.SelectedItem = mandant;

                    lblMandZusatz.Text = qa.PMandZusatz;
                    lblMandZusatz2.Text = qa.PMandZusatz2;
                    lblMandStrasse.Text = qa.PMandStrasse;
                    lblMandPlz.Text = qa.PMandPlz;
                    lblMandPlzZus.Text = qa.PMandPlzZus;
                    lblMandOrt.Text = qa.PMandOrt;
                    lblMandKT.Text = qa.PMandKanton;
                    tbDateiBez.Text = qa.PQaBez;
                    tbDateiBezZus.Text = qa.PQaBezZus;
                    tbJahr.Text = qa.PQaBeginn.Year.ToString();


                    // The quarter comes from the QA start date. For example, a result of 3 checks
                    // rbQuart3. Any value outside 1 to 4 leaves the radio buttons as they were,
                    // but it is still stored in quartal.
                    quartal = DateTimeHandler.GetQuartal(qa.PQaBeginn);
                    if (quartal == 1)
                        rbQuart1.Checked = true;
                    else if (quartal == 2)
                        rbQuart2.Checked = true;
                    else if (quartal == 3)
                        rbQuart3.Checked = true;
                    else if (quartal == 4)
                        rbQuart4.Checked = true;
                }
            }
            catch (Exception ex)
            {
                LoggerIG.ErrorEx(this, true, ex);
            }
        }

        private void tsbEinstellungen_Click(object sender, EventArgs e)
        {
            ShowEinstellungen();
        }

        /// <summary>
        /// Shows the settings modally on the shared dsMandant and then reloads the Mandant list. An
        /// empty list logs an error and closes this form.
        /// </summary>
        private void ShowEinstellungen()
        {
            using (FrmEinstellungen frmEinstellungen = new FrmEinstellungen(dsMandant))
            {
                frmEinstellungen.ShowDialog();

                listMandanten = dsMandant.PListMandanten;

                if (listMandanten.Count > 0)
                {
                    // Clearing the DataSource first makes the combo rebuild its items, even when
                    // PListMandanten returns the same list instance.
                    cmbMandant.DataSource = null;

                    cmbMandant.DataSource = listMandanten;
                    cmbMandant.DisplayMember = "PName";
                    // After the settings dialog, the first Mandant is selected again, whichever
                    // Mandant was active before.
                    mandant = listMandanten[0];
                    cmbMandant.SelectedItem = mandant;
                }
                else
                {
                    LoggerIG.Error(this, true, "Kein Mandant vorhanden!");
                    this.Close();
                }
            }
        }
        #endregion

        #endregion
        #region neue Quartals-QA

        /// <summary>
        /// Creates a new QA for the chosen year and quarter. Positions of the QA currently loaded
        /// can be copied in. The new QA is saved at once, and the view switches to Asylbereich.
        /// </summary>
        private void tsbQaNew_Click(object sender, EventArgs e)
        {
            try
            {
                // Pending unsaved edits are either saved or discarded before the new QA replaces
                // them.
                EndCurrentEdit();
                //Von Quartals-QA Daten vorhanden
                HasChanges();


                #region Quartal und Jahr laden
                // Reset so that an unchecked set of radio buttons fails the range check below,
                // instead of reusing the quarter of a previous QA.
                quartal = 0;

                string strQuartal = "";
                if (rbQuart1.Checked)
                {
                    quartal = 1;
                    strQuartal = "01";
                }
                else if (rbQuart2.Checked)
                {
                    quartal = 2;
                    strQuartal = "02";
                }
                else if (rbQuart3.Checked)
                {
                    quartal = 3;
                    strQuartal = "03";
                }
                else if (rbQuart4.Checked)
                {
                    quartal = 4;
                    strQuartal = "04";
                }

                if (quartal < 1 || quartal > 4)
                {
                    MessageBox.Show("Bitte wählen Sie das Quartal!");
                    return;
                }
                // Convert.ToInt32 turns a null Value into 0, so an empty year is also rejected.
                // Accepted years are 2018 to 2100.
                if (Convert.ToInt32(tbJahr.Value) < 2018 || Convert.ToInt32(tbJahr.Value) > 2100)
                {
                    MessageBox.Show("Bitte gültiges Jahr eingeben!");
                    return;
                }

                StringBuilder sbMsg = new StringBuilder();
                sbMsg.AppendLine("Sie erstellen eine neue Quartalsabrechnung für das " + quartal.ToString() + ".Quartal " + tbJahr.Text + "!");
                sbMsg.AppendLine("Wollen Sie fortfahren?");
                if (MessageBox.Show(sbMsg.ToString(), "Neue Quartalsabrechnung", MessageBoxButtons.YesNo) == DialogResult.No)
                {
                    return;
                }

                // Example: quarter 2 in year 2019 gives the title "2.Quartal 2019" and the suffix
                // "02_2019".
                tbDateiBez.Text = quartal.ToString() + ".Quartal " + tbJahr.Text;
                tbDateiBezZus.Text = strQuartal + "_" + tbJahr.Text;

                qa = dsQaPos.NewQa(Convert.ToInt32(tbJahr.Value), quartal, tbDateiBez.Text, tbDateiBezZus.Text);
                #endregion

                if (qa != null)
                {
                    dsQaPos.PMandant = mandant;
                    isQaNew = true;
                    
                    tsbZeileNeu.Available = true;

                    #region Positionen der anderen QA laden
                    // Rows left in QaPos here belong to the QA loaded before. They are either
                    // copied into the new QA through KopierenQa or removed, so they never mix with
                    // it.
                    if (dsQaPos.QaPos.Count > 0)
                    {
                        sbMsg = new StringBuilder();
                        sbMsg.Append("Wollen Sie die Positionen übernehmen?");

                        if (MessageBox.Show(sbMsg.ToString(), "QA kopieren", MessageBoxButtons.YesNo) == DialogResult.Yes)
                        {
                            dsQaPos.KopierenQa(Convert.ToInt32(tbJahr.Value), quartal, tbDateiBez.Text, tbDateiBezZus.Text);
                        }
                        else
                        {
                            dsQaPos.QaPos.Clear();
                        }
                    }
                    #endregion

                    // The first save runs with isQaNew still true. If it succeeds, isQaNew turns
                    // false and the save, export, send and print tools appear.
                    SaveDsQaPos();

                    ShowDataQA();

                    // The handler is detached while Asylbereich is checked and then called once by
                    // hand. This refreshes the list exactly once, whether or not rbAsyl was
                    // already checked.
                    rbAsyl.CheckedChanged -= rbAsyl_CheckedChanged;
                    rbAsyl.Checked = true;
                    rbAsyl.CheckedChanged += rbAsyl_CheckedChanged;
                    rbAsyl_CheckedChanged(this, new EventArgs());

                    geQaPos_SelectionChanged(this, new EventArgs());

                }
            }
            catch (Exception ex)
            {
                LoggerIG.ErrorEx(this, true, ex);
            }
        }

        #endregion

        #region Quartals-QA öffnen

        /// <summary>
        /// Loads a saved QA file from the Mandant's save folder into dsQaPos. It shows the QA's
        /// data in the Asylbereich view and enables the QA and new-row tools.
        /// </summary>
        private void tsbOpen_Click(object sender, EventArgs e)
        {
            try
            {
                DiOpenFile.InitialDirectory = mandant.POrdnerSave;
                if (DiOpenFile.ShowDialog() == DialogResult.OK && System.IO.File.Exists(DiOpenFile.FileName))
                {
                    fileName = DiOpenFile.FileName;

                    // A null result means the file could not be used as a QA. The method then
                    // returns without changing the view or the tools.
                    qa = dsQaPos.FillData(DiOpenFile.FileName);

                    if (qa == null)
                    {
                        return;
                    }

                    dsQaPos.PMandant = mandant;

                    ShowDataQA();

                    rbAsyl.CheckedChanged -= rbAsyl_CheckedChanged;
                    rbAsyl.Checked = true;
                    rbAsyl.CheckedChanged += rbAsyl_CheckedChanged;
                    rbAsyl_CheckedChanged(this, new EventArgs());

                    #region Check Quartals-QA protecten
                    // QAs before 2018 only trigger a notice here. Saving and exporting then refuse
                    // because of their own year checks on tbJahr.
                    if (qa.PJahr < 2018)
                    {
                        StringBuilder sb = new StringBuilder();
                        sb.AppendLine("Die geöffnete Quartalsabrechnung: " + qa.PQaBez);
                        sb.AppendLine("kann nicht mit diesem Tool bearbeitet werden!");
                        sb.AppendLine("");
                        sb.AppendLine("Sie können die geöffnete Quartalsabrechnung aber");
                        sb.AppendLine("als Grundlage für Quartalsabrechnungen ab 2018 verwenden!");
                        MessageBox.Show(sb.ToString(), "Warnung Quaralsabrechnung", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    }
                    tsbExport.Available = true;
                    tsbSave.Available = true;
                    tsbSenden.Available = true;
                    tsbDrucken.Available = true;
                    tsbZeileNeu.Available = true;
                    #endregion
                }
                else
                {
                    MessageBox.Show("Sie haben keine Quartalsabrechnung ausgewählt!", "Auswahl Quartalsabrechnung", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
            }
            catch (Exception ex)
            {
                LoggerIG.ErrorEx(this, true, ex);
            }
        }

        #endregion
        #region Tabs füllen

        /// <summary>
        /// This handler is attached only to rbAsyl. Switching to Nothilfe reaches it when rbAsyl's
        /// checked state changes, so it covers both directions.
        /// </summary>
        private void rbAsyl_CheckedChanged(object sender, System.EventArgs e)
        {
            try
            {
                EndCurrentEdit();

                AnzeigenPositionen();

                // The first row is selected so that the row tools match the newly shown list.
                geQaPos.SetSelectedRow(0);
                geQaPos_SelectionChanged(this, new EventArgs());
            }
            catch(Exception ex)
            {
                LoggerIG.Error("FrmErfassung - rbAsyl_CheckedChanged", ex.Message);
            }
        }

        /// <summary>
        /// Switches the grid to the position list of the checked area. Only the caption of
        /// PTransportKosten differs between the two views: "Fahrkosten" for Asylbereich,
        /// "Transportkosten" for Nothilfe.
        /// </summary>
        private void AnzeigenPositionen()
        {
            if (rbAsyl.Checked)
            {
                geQaPos.RootTable.Columns["PTransportKosten"].Caption = "Fahrkosten";
                bsPos.DataSource = dsQaPos.PListQaPosAsyl;
                rbAsyl.BackColor = Color.LightSalmon;
                rbNothilfe.BackColor = SystemColors.ControlDark;
            }
            else
            {
                geQaPos.RootTable.Columns["PTransportKosten"].Caption = "Transportkosten";
                bsPos.DataSource = dsQaPos.PListQaPosNoth;
                rbNothilfe.BackColor = Color.LightSalmon;
                rbAsyl.BackColor = SystemColors.ControlDark;
            }
            // Passing true also refreshes the column metadata, because the data source has been
            // swapped for another list.
            bsPos.ResetBindings(true);
        }
        #endregion

        #region Speichern
        private void tsbSave_Click(object sender, EventArgs e)
        {
            EndCurrentEdit();
            SaveDsQaPos();
        }

        /// <summary>
        /// Checks the title, year and quarter, copies the title into the QA row and writes the data
        /// set to the Mandant's save folder. Each failed check shows a message and saves nothing.
        /// </summary>
        private void SaveDsQaPos()
        {
            #region Metadaten prüfen
            if (tbDateiBez.Text.Length == 0)
            {
                MessageBox.Show("Bitte Bezeichnung eingeben!");
                return;
            }
            // The year must be at least 2018 here. There is no upper bound, unlike the 2100 limit
            // when creating a QA.
            if (tbJahr.Value == null || Convert.ToInt32(tbJahr.Value) < 2018)
            {
                StringBuilder sbMsg = new StringBuilder();
                sbMsg.AppendLine("Bitte Jahr korrekt eingeben (ab 2018)!");
                sbMsg.AppendLine("Quartalsabrechnung wird nicht gespeichert!");

                MessageBox.Show(sbMsg.ToString());
                return;
            }

            qa.PQaBez = tbDateiBez.Text;
            qa.PQaBezZus = tbDateiBezZus.Text;

            // With no radio button checked, quartal keeps its last value. The range check then
            // fails only while that value is still outside 1 to 4, for example the initial 0.
            if (rbQuart1.Checked)
                quartal = 1;
            else if (rbQuart2.Checked)
                quartal = 2;
            else if (rbQuart3.Checked)
                quartal = 3;
            else if (rbQuart4.Checked)
                quartal = 4;

            if (quartal < 1 || quartal > 4)
            {
                MessageBox.Show("Bitte Quartal korrekt eingeben!"); ;
                return;
            }
            #endregion

            //Daten speichern
            if (dsQaPos.SaveData(isQaNew, mandant.POrdnerSave, tbJahr.Value.ToString(), quartal, tbDateiBez.Text.Trim(), tbDateiBezZus.Text.Trim()))
            {
                // After a successful write, the changes are accepted so HasChanges stops
                // prompting. isQaNew is reset so later saves treat the QA as existing, and
                // fileName takes the path the data set wrote to.
                dsQaPos.AcceptChanges();
                isQaNew = false;
                fileName = dsQaPos.PFileName;

                tsbOpen.Available = true;
                tsbExport.Available = true;
                tsbSave.Available = true;
                tsbSenden.Available = true;
                tsbDrucken.Available = true;
            }
        }
        #endregion

        #region Excel-Dateien + PDF-Dokumente erstellen

        /// <summary>
        /// Exports the QA to the Mandant's export folder using its file prefix. Pending edits are
        /// first saved or discarded.
        /// </summary>
        private void tsbExport_Click(object sender, EventArgs e)
        {
            try
            {
                #region Check Quartals-QA protecten Workaround
                if (tbJahr.Value == null || Convert.ToInt32(tbJahr.Value) < 2018)
                {
                    var sb = new StringBuilder();
                    sb.AppendLine("Nur Quartalsabrechnungen ab 1.Quartal 2018");
                    sb.AppendLine("können mit diesem Programm exportiert werden!");
                    MessageBox.Show(sb.ToString());
                    return;
                }
                #endregion

                HasChanges();

                if (dsQaPos.ExportierenDatei(mandant.POrdnerExport, mandant.PDateiPrefix))
                {
                    // After a successful export, the QA is saved again. The message then reports
                    // the export file recorded on the QA.
                    SaveDsQaPos();
                    StringBuilder sb = new StringBuilder();
                    sb.AppendLine("Datei erfolgreich exportiert!");
                    sb.AppendLine("File: " + dsQaPos.PQa.PExportDatei);
                    MessageBox.Show(sb.ToString());
                }

                geQaPos_SelectionChanged(this, new EventArgs());
            }
            catch (Exception ex)
            {
                LoggerIG.Error("FrmErfassung - tsbExport_Click", ex.Message);
            }
        }

        /// <summary>
        /// Opens the send window without blocking this form and hands it the same dsQaPos instance,
        /// together with the Mandant's cantonal mail address.
        /// </summary>
        private void tsbSenden_Click(object sender, EventArgs e)
        {
            try
            {
                HasChanges();

                FrmQaSenden frmQaSenden = new FrmQaSenden();
                frmQaSenden.PDsQA = dsQaPos;
                frmQaSenden.PeMailAdr = mandant.PMailAdresseKanton;
                frmQaSenden.Show();
            }
            catch (Exception ex)
            {
                LoggerIG.ErrorEx(this, true, ex);
            }
        }

        private void tsbDrucken_Click(object sender, EventArgs e)
        {
            try
            {
                HasChanges();

                // Path.GetExtension returns "" for an unsaved QA, so printing requires a file
                // saved or opened with the exact lowercase extension ".xml".
                if (Path.GetExtension(fileName) != ".xml")
                {
                    StringBuilder sbMsg = new StringBuilder();
                    sbMsg.AppendLine("Drucken nicht möglich!");
                    sbMsg.AppendLine("Quartalsabrechnung zuerst speichern!");

                    MessageBox.Show(sbMsg.ToString(), "Speichern Quartalsabrechnung", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return;
                }
                
                //alle Variablen für ReportService zusammenstellen
                //reportstarter starten
                Cursor = System.Windows.Forms.Cursors.WaitCursor;

                DataInterface piDataInterface = MoveKeyToDataInterface(fileName);

                // The report receives "A" for the Asylbereich or "N" for the Nothilfe view,
                // matching the checked radio button.
                piDataInterface.PAktObject = "A";
                if (rbNothilfe.Checked)
                {
                    piDataInterface.PAktObject = "N";
                }
                ReportStarter rs = new ReportStarter();
                rs.StartReport(Reporttyp.RpQuartalsabrechnung, piDataInterface);
            }
            catch (Exception ex)
            {
                LoggerIG.ErrorEx(this, true, ex);
            }
            finally
            {
                // The wait cursor is reset here, even when the report start or a check fails.
                Cursor = System.Windows.Forms.Cursors.Default;
            }
        }

        /// <summary>
        /// Wraps the QA file path as key number 1 of a DataInterface, the form in which
        /// ReportStarter receives its input.
        /// </summary>
        private static DataInterface MoveKeyToDataInterface(string pFileName)
        {
            var piDataInterface = new DataInterface();
            var keyString = new IGKeyString(1, pFileName);
            piDataInterface.AddKey(keyString);
            return piDataInterface;
        }
        #endregion

        #region Rows: new, change, delete

        /// <summary>
        /// Builds a detached position row, preset with the current area and the Mandant's flat rate
        /// for that area. It is added to QaPos only if the dialog confirms. A cancelled dialog
        /// leaves the table untouched.
        /// </summary>
        private void tsbZeileNeu_Click(object sender, EventArgs e)
        {
            try
            {
                if (qa == null)
                {
                    return;
                }

                DsQaPos.QaPosRow newRow = dsQaPos.QaPos.NewQaPosRow();

                using (FrmErfassungPos frmErfassungPos = new FrmErfassungPos(dsLstErbr, dsQaPos, qa, newRow))
                {
                    if (rbAsyl.Checked)
                    {
                        newRow.PCodeAsylNoth = "A";
                        newRow.PPauschProPers = mandant.PPauschaleAsyl;
                    }
                    else
                    {
                        newRow.PCodeAsylNoth = "N";
                        newRow.PPauschProPers = mandant.PPauschaleNoth;
                    }

                    frmErfassungPos.ShowDialog();
                    if (frmErfassungPos.PSpeichern)
                    {
                        // Adding, recomputing totals, accepting and saving all happen in
                        // SaveResetBindingList. Every confirmed new position is therefore written
                        // to the file at once.
                        dsQaPos.QaPos.AddQaPosRow(newRow);
                        SaveResetBindingList(true);

                        geQaPos.SetSelectedRow(newRow);
                    }
                }

                geQaPos_SelectionChanged(this, new EventArgs());
            }
            catch (Exception ex)
            {
                LoggerIG.ErrorEx(this, true, ex);
            }
        }

        /// <summary>
        /// Starts a new position from the selected one. ItemArray copies every column value, and
        /// then all amounts, codes, the provider and the day count are cleared, so only the
        /// descriptive data carries over.
        /// </summary>
        private void tsbZeileNeuMitDaten_Click(object sender, EventArgs e)
        {
            try
            {
                DsQaPos.QaPosRow dataRow = (DsQaPos.QaPosRow)geQaPos.GetSelectedRowObject();
                if (dataRow != null)
                {
                    DsQaPos.QaPosRow newRow = dsQaPos.QaPos.NewQaPosRow();

                    newRow.ItemArray = dataRow.ItemArray;

                    newRow.PGesKosten = 0;
                    newRow.PGesKostenCode = "";
                    newRow.PLeistungserbringer = "";
                    newRow.PTransportKosten = 0;
                    newRow.PAndereKosten = 0;
                    newRow.PTotalAusgaben = 0;
                    newRow.PEigenLeist = 0;
                    newRow.PEigenLeistCode = "";
                    // The flat rate is cleared here, not taken from the Mandant as in tsbZeileNeu.
                    newRow.PPauschProPers = 0;
                    newRow.PBeitragProPers = 0;
                    newRow.PAnzTage = 0;

                    using (FrmErfassungPos frmErfassungPos = new FrmErfassungPos(dsLstErbr, dsQaPos, qa, newRow))
                    {
                        // The area code follows the view currently shown, not the source row.
                        if (rbAsyl.Checked)
                        {
                            newRow.PCodeAsylNoth = "A";
                        }
                        else
                        {
                            newRow.PCodeAsylNoth = "N";
                        }

                        frmErfassungPos.ShowDialog();
                        if (frmErfassungPos.PSpeichern)
                        {
                            dsQaPos.QaPos.AddQaPosRow(newRow);
                            SaveResetBindingList(true);
                        }
                    }

                    geQaPos.SetSelectedRow(newRow);
                }
            }
            catch (Exception ex)
            {
                LoggerIG.ErrorEx(this, true, ex);
            }
        }

        private void tsbZeileAendern_Click(object sender, EventArgs e)
        {
            try
            {
                AendernZeileClicked();
            }
            catch (Exception ex)
            {
                LoggerIG.ErrorEx(this, true, ex);
            }
        }

        /// <summary>
        /// Shared by the toolbar button and the grid double-click. The dialog edits the selected
        /// row in place, so a confirmed edit is saved and the grid row redrawn.
        /// </summary>
        private void AendernZeileClicked()
        {
            try
            {
                DsQaPos.QaPosRow dataRow = (DsQaPos.QaPosRow)geQaPos.GetSelectedRowObject();
                if (dataRow != null)
                {
                    using (FrmErfassungPos frmErfassungPos = new FrmErfassungPos(dsLstErbr, dsQaPos, qa, dataRow))
                    {
                        frmErfassungPos.ShowDialog();
                        if (frmErfassungPos.PSpeichern)
                        {
                            SaveResetBindingList(true);

                            geQaPos.RefetchRow(geQaPos.GetSelectedRow());
                        }
                        else
                        {
                            // A cancelled dialog rolls the row back to its last accepted values.
                            // SaveResetBindingList accepts changes after each confirmed edit, so
                            // only the edits made in this dialog are undone.
                            dataRow.RejectChanges();
                        }
                    }
                }

                geQaPos_SelectionChanged(this, new EventArgs());
            }
            catch (Exception ex)
            {
                LoggerIG.ErrorEx(this, true, ex);
            }
        }

        /// <summary>
        /// Opens the position dialog in delete mode. Only a confirmation removes the row, and the
        /// removal is saved at once. A cancel reverts anything changed in the dialog.
        /// </summary>
        private void tsbZeileDelete_Click(object sender, EventArgs e)
        {
            try
            {
                DsQaPos.QaPosRow dataRow = (DsQaPos.QaPosRow)geQaPos.GetSelectedRowObject();
                if (dataRow != null)
                {
                    using (FrmErfassungPos frmErfassungPos = new FrmErfassungPos(dsLstErbr, dsQaPos, qa, dataRow))
                    {
                        frmErfassungPos.PIsToDelete = true;
                        frmErfassungPos.ShowDialog();
                        if (frmErfassungPos.PSpeichern)
                        {
                            //Damit man nicht im gelöschten Datensatz ist und Änderungen machen kann
                            bsPos.DataSource = null;

                            // Delete only marks the row. The AcceptChanges inside
                            // SaveResetBindingList then removes it from the table before the file
                            // is written and the list rebound.
                            dataRow.Delete();
                            SaveResetBindingList(true);

                            geQaPos_SelectionChanged(this, new EventArgs());
                        }
                        else
                        {
                            dataRow.RejectChanges();
                        }
                    }
                }


            }
            catch (Exception ex)
            {
                LoggerIG.ErrorEx(this, true, ex);
            }
        }

        #endregion


        #region allgemeine Funktionen

        /// <summary>
        /// With pSave true, totals are recomputed, changes accepted and the QA written to file. In
        /// both cases bsPos is rebound to the list of the checked area, so the grid shows the
        /// current rows.
        /// </summary>
        private void SaveResetBindingList(bool pSave)
        {
            if (pSave)
            {
                // The totals are rebuilt before the list is read again, so the grid shows the
                // recomputed values.
                dsQaPos.BildenTotalNNr();
                dsQaPos.AcceptChanges();
                SaveDsQaPos();
            }

            if (rbAsyl.Checked)
            {
                bsPos.DataSource = dsQaPos.PListQaPosAsyl;
            }
            else
            {
                bsPos.DataSource = dsQaPos.PListQaPosNoth;
            }
            bsPos.ResetBindings(true);
        }

        /// <summary>
        /// Shows or hides the change, delete and copy tools depending on the selected grid row. The
        /// new-position tool follows whether a QA is loaded.
        /// </summary>
        private void geQaPos_SelectionChanged(object sender, System.EventArgs e)
        {
            try
            {
                GridEXRow grdRow = geQaPos.GetSelectedRow();
                // When no position row is selected, the method returns early and the tool states
                // stay as they were.
                if (grdRow == null || grdRow.DataRow == null || !(grdRow.DataRow is DsQaPos.QaPosRow))
                {
                    return;
                }
                
                DsQaPos.QaPosRow dataRow = (DsQaPos.QaPosRow) geQaPos.GetSelectedRowObject();

                if (dataRow != null)
                {
                    tsbZeileAendern.Available = true;
                    tsbZeileDelete.Available = true;
                    tsbZeileNeuMitDaten.Available = true;
                }
                else
                {
                    tsbZeileAendern.Available = false;
                    tsbZeileDelete.Available = false;
                    tsbZeileNeuMitDaten.Available = false;
                }

                if (qa != null)
                {
                    tsbZeileNeu.Available = true;
                }
                else
                {
                    tsbZeileNeu.Available = false;
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show("FrmErfassung - geQaPos_SelectionChanged", ex.Message);
            }
        }


        /// <summary>
        /// Daten geändert?
        /// </summary>
        private void HasChanges()
        {
            // Asks once about all unsaved edits in dsQaPos. Yes writes the QA through SaveDsQaPos,
            // while No rejects every pending change across both areas.
            if (dsQaPos.HasChanges())
            {
                StringBuilder sbMsg = new StringBuilder();
                sbMsg.AppendLine("Sie haben Daten geändert!");
                sbMsg.AppendLine("Wollen Sie die Daten sichern?");

                if (MessageBox.Show(sbMsg.ToString(), "Daten sichern", MessageBoxButtons.YesNo) == DialogResult.Yes)
                {
                    SaveDsQaPos();
                }
                else
                {
                    dsQaPos.RejectChanges();
                }
            }
        }


        #endregion

        /// <summary>
        /// Close raises FormClosing, which asks again. After a successful save or a rejection there
        /// is nothing left to ask about.
        /// </summary>
        private void tsbExit_Click(object sender, EventArgs e)
        {
            try
            {
                //Auf Änderungen checken
                HasChanges();

                this.Close();
            }
            catch (Exception ex)
            {
                LoggerIG.ErrorEx(this, true, ex);
            }
        }
        #region Grid Flags

        private void geQaPos_DoubleClick(object sender, System.EventArgs e)
        {
            try
            {
                AendernZeileClicked();
            }
            catch (Exception ex)
            {
                LoggerIG.ErrorEx(this, true, ex);
            }
        }
        #endregion



        /// <summary>
        /// Switching Mandant clears the loaded QA and hides all QA and row tools. A QA must then be
        /// created or opened again for the new Mandant.
        /// </summary>
        private void cmbMandant_SelectedIndexChanged(object sender, EventArgs e)
        {
            mandant = (DsMandant.MandantRow) cmbMandant.SelectedItem;
            ShowDataMandant();

            tsbZeileAendern.Available = false;
            tsbZeileDelete.Available = false;
            tsbZeileNeuMitDaten.Available = false;
            tsbZeileNeu.Available = false;
            tsbExport.Available = false;
            tsbSave.Available = false;
            tsbSenden.Available = false;
            tsbDrucken.Available = false;
        }

        /// <summary>
        /// Offers to save pending edits. e.Cancel is never set, so the form always closes
        /// afterwards, whichever answer is given.
        /// </summary>
        private void FrmErfassung_FormClosing(object sender, FormClosingEventArgs e)
        {
            try
            {
                //Auf Änderungen checken
                HasChanges();
            }
            catch (Exception ex)
            {
                LoggerIG.ErrorEx(this, true, ex);
            }
        }
    }
}
