/*
 * Shows a dialog in which the user assigns a municipality to a partner address or picks an entry
 * from the institute list. The constructors only store the address data; the Load handler then
 * preselects a municipality and filters the grid. It looks the municipality up from the partner
 * record, then from the postcode with its additional digit, then from the postcode alone, and
 * finally from the locality name. Selecting a grid row copies that entry into the selection panel.
 * The assign button accepts the entry only if the postcode register holds exactly one match, and
 * then closes the form. After the form closes, the caller reads PGemeinde, PPlzNew and PPlzZusNew,
 * and PGemeinde is null on cancel.
 */
#region

using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Ch.QuaroRa;
using Ch.Norrolix.OpenEyeAL.DbObjects;
using Ch.Norrolix.Services;
using Ch.Norrolix.Windows.Forms;
using Janus.Windows.GridEX;

#endregion

namespace Ch.Norrolix.OpenEyeAL.Gui
{
    /// <summary>
    /// Window für Gemeindezuordnung oder Adresskorrektur
    /// Dient für Gemeindeauswahl bei InstituteAdaptern
    /// oder für Gemeindezuordnung bei Partnern, deren Gemeindeangaben im Meldegang nicht eindeutig sind.
    /// Für Adresskorrektur werden aufgrund der PLZ bzw. des Orts Vorschläge angezeigt.
    /// </summary>
    public class ALGemeindeAuswahl : FormIG
    {
        /// <summary>
        /// Parameterless constructor. All address fields keep their defaults, so Load preselects no
        /// municipality and applies no filter.
        /// </summary>
        public ALGemeindeAuswahl()
        {
            // Builds the controls and wires the Load, grid and button handlers, so it has to run
            // before any control or field is used.
            InitializeComponent();
        }

        /// <summary>
        /// Konstruktor
        /// Window zum Zuordnen einer Gemeinde zu einer Partneradresse
        /// </summary>
        public ALGemeindeAuswahl(string pPaNameVorname,
                                 string pPaStrasse,
                                 string pPaPlz,
                                 string pPaPlzZus,
                                 string pPaOrt,
                                 int pGemNrKey)
        {
            InitializeComponent();
            // These values are only stored here and are shown in Load. Load reads Length on the
            // string fields, so the caller is expected to pass non-null strings.
            paNameVorname = pPaNameVorname;
            paStrasse = pPaStrasse;
            paPlz = pPaPlz;
            paPlzZus = pPaPlzZus;
            paOrt = pPaOrt;
            // gemNrKey is used by Load only when the postcode is empty.
            gemNrKey = pGemNrKey;
            // Show the address section, because this constructor always carries partner address
            // data.
            scPartnerGrid.Panel1Collapsed = false;
        }


        /// <summary>
        /// Konstruktor, wenn nur die Institutsliste von Interesse ist.
        /// </summary>
        public ALGemeindeAuswahl(bool pBfsInstitute, int pPaNr)
        {
            InitializeComponent();
            // Keep the address section hidden unless a partner with this number is found.
            scPartnerGrid.Panel1Collapsed = true;
            // When this flag is true, Load shows the institute list and skips all address
            // matching.
            bfsInstitute = pBfsInstitute;
            if (pPaNr > 0)
            {
                // The partner is kept in pa so that Load can prefer the municipality stored on it.
                // paPlzZus stays empty, so Load skips the query that uses the additional digit.
                pa = PDServices.GetPartner(pPaNr);
                if (pa != null)
                {
                    // The ?? "" keeps the fields non-null for the Length checks in Load. Load sets
                    // the text boxes again from these fields in the non-institute path.
                    tbNameVorname.Text = paNameVorname = pa.PPaNameVorname ?? "";
                    tbStrasse.Text = paStrasse = pa.PPaStrasse ?? "";
                    tbPlz.Text = paPlz = pa.PPaPlz ?? "";
                    tbOrt.Text = paOrt = pa.PPaOrt ?? "";
                    scPartnerGrid.Panel1Collapsed = false;
                }
            }
        }

        #region Members

        // Daten aus Meldegangnachrichten zur Adresszuordnung
        private IPDPartner pa = null;
        private string paNameVorname = "";
        private string paStrasse = "";
        private string paPlz = "";
        private string paPlzZus = "";
        private string paOrt = "";
        /// <summary>
        /// Municipality number used as a fallback lookup key when no postcode is present.
        /// </summary>
        private int gemNrKey = 0;
        /// <summary>
        /// Either the municipality list or the institute list, chosen in Load and used as the grid
        /// data source by both filter methods.
        /// </summary>
        private List<ALGemeinden> listGemeinden = null;
        /// <summary>
        /// Result of the dialog. Only btnAuswahl_Click sets it to a non-null value, and only after
        /// the postcode register check passes.
        /// </summary>
        private ALGemeinden gemeinde = null;
        /// <summary>
        /// Postcode and two-digit additional digit of the chosen row, written by btnAuswahl_Click
        /// before its register check.
        /// </summary>
        private string plzNew = "";
        private string plzZusNew = "";
        /// <summary>
        /// Used here only for its column definitions, which SetGridColumns and both filter methods
        /// read.
        /// </summary>
        private ALGemeindenSet sG = new ALGemeindenSet();
        /// <summary>
        /// Links the grid to listGemeinden. SetGridColumns binds the grid to it, and Load or the
        /// filter methods set its DataSource.
        /// </summary>
        private BindingSource bsGem = new BindingSource();
        /// <summary>
        /// Row style for inactive municipalities. Load sets its back color and geGem_FormattingRow
        /// applies it.
        /// </summary>
        private GridEXFormatStyle fsGray = new GridEXFormatStyle();
        private bool bfsInstitute = false;

        #endregion

        #region Properties

        /// <summary>
        /// Member zur ausgewählten Gemeinde.
        /// </summary>
        public ALGemeinden PGemeinde
        {
            // Is null after cancel, after a rejected choice, or when no row was selected.
            get { return gemeinde; }
        }


        /// <summary>
        /// Member zum neuen Plz wenn gewählt.
        /// </summary>
        public string PPlzNew
        {
            // Valid only when PGemeinde is non-null, because a rejected choice also sets it.
            get { return plzNew; }
        }

        /// <summary>
        /// Member zum neuen Zusatzziffer (BFS-Plausiprüfung) wenn gewählt.
        /// </summary>
        public string PPlzZusNew
        {
            // Two-digit string, e.g. "05".
            get { return plzZusNew; }
        }

        #endregion

        #region Events

        /// <summary>
        /// Runs once when the form is first shown. It rebuilds the grid columns, chooses a
        /// preselected municipality, shows its data in the partner section and filters the grid.
        /// </summary>
        private void ALGemeindeAuswahl_Load(object sender, EventArgs e)
        {
            // Any exception is logged, and the form stays open with whatever state it reached.
            try
            {
                // Re-Init sheet
                fsGray.BackColor = System.Drawing.Color.LightGray;
                // Columns and sort keys have to exist before a filter refers to a column by its
                // key.
                SetGridColumns();
                if (listGemeinden != null)
                {
                    listGemeinden.Clear();
                }
                // The institute list skips all address matching and shows the selection panel at
                // once, with the first row preselected if the list is not empty.
                if (bfsInstitute)
                {
                    listGemeinden = ALGemeinden.PListBfsInstitute;
                    bsGem.DataSource = listGemeinden;
                    SetOrtNewVisible(true);
                    if (listGemeinden.Count > 0)
                    {
                        // Selecting row 0 shows the first institute as the preselection.
                        geGem.SetSelectedRow(0);
                    }
                    return;
                }

                ALGemeindenSet sGem = null;
                ALGemeinden gem = null;
                // found is set only by the two postcode queries, and it later decides between the
                // postcode filter and the name filter.
                var found = false;

                // Get Gemeindeliste
                listGemeinden = ALGemeinden.PListGemeinden;

                // PD-Adresse anzeigen falls vorhanden
                tbNameVorname.Text = paNameVorname;
                tbStrasse.Text = paStrasse;

                // Ermittle Gemeinde anhand der ALMeldegangnachricht
                if (paPlz.Length > 0)
                {
                    // The additional digit is shown as passed, without padding.
                    tbPlz.Text = paPlz;
                    tbPlzZus.Text = paPlzZus;

                    // Fill an empty locality from the postcode register so that the name lookup
                    // below and the name filter still have a value.
                    if (paOrt.Length == 0)
                        paOrt = ALPostleitzahl.GetOrtZuPlz(paPlz, paPlzZus);
                    tbOrt.Text = paOrt;

                    if (pa != null)
                    {
                        // A GemeindeId of 0 or less means the partner has no stored municipality,
                        // so the lookup falls through to the postcode queries.
                        if (pa.PGemeindeId > 0)
                        {
                            gem = ALGemeinden.GetGemeindeByGemId(pa.PGemeindeId);
                        }
                    }
                    // Wenn in Partner nicht vorhanden, ermittle anhand der Postleitzahl
                    if ((gem == null) && (paPlzZus != ""))
                    {
                        // Ermittle zuerst anhand PLZ mit Zusatzziffer
                        sGem = ALGemeindenBase.QueryByPlzPlzZus(null, paPlz, Convert.ToInt32(paPlzZus));
                        // The first active entry (PStatus 1) wins. Inactive matches are skipped
                        // and leave found false.
                        foreach (ALGemeinden g in sGem)
                        {
                            if (g.PStatus == (int)Constants.ObjectStatus.eAktiv)
                            {
                                gem = g;
                                found = true;
                                break;
                            }
                        }
                    }

                    // Fall back to the postcode alone when the postcode with its additional digit
                    // gave no active municipality.
                    if (gem == null)
                    {
                        // Wenn nicht vorhanden, dann ermittle anhand PLZ ohne Zusatzziffer
                        sGem = ALGemeindenBase.QueryPlz(null, paPlz);
                        foreach (ALGemeinden g in sGem)
                        {
                            if (g.PStatus == (int)Constants.ObjectStatus.eAktiv)
                            {
                                found = true;
                                gem = g;
                                break;
                            }
                        }
                    }

                    // Ist ein Ort vorhanden, schliesse auf Gemeinde
                    if ((paOrt != null) && (paOrt.Length > 0))
                    {
                        // A non-empty locality always overrides the municipality found from the
                        // partner record or the postcode queries, but leaves found unchanged.
                        gem = ALGemeinden.GetGemeindeByName(paOrt);
                    }
                }
                else if (gemNrKey > 0)
                {
                    // This path runs only when no postcode was given. The municipality found by
                    // its number fills the postcode fields, and its additional digit is padded to
                    // two places, e.g. 3 becomes "03".
                    gem = ALGemeinden.GetGemeindeByGemNrInt(gemNrKey);
                    if (gem != null)
                    {
                        tbPlz.Text = gem.PPlz;
                        tbPlzZus.Text = gem.PZusatzzifferPos.ToString().PadLeft(2, '0');
                        tbOrt.Text = gem.POrt;
                    }
                }
                // These text boxes show the municipality found so far. They are not the dialog
                // result, which comes only from the grid selection.
                if (gem != null)
                {
                    // Bestehende Gemeindedaten einsetzen
                    tbGemId.Text = gem.PGemId.ToString().PadLeft(4, '0');
                    // The municipality number is shown without padding, whereas the id above is
                    // padded to 4 digits, e.g. 261 becomes "0261".
                    tbGemNrKey.Text = gem.PGemNrIntKey.ToString();
                    tbNameGem.Text = gem.PNameGem;
                    // Ortschaft vorbesetzen, falls leer
                    if (paOrt.Length == 0)
                        paOrt = gem.PNameGem;
                }
                // The selection panel stays hidden until a grid selection with a postcode fills
                // it.
                SetOrtNewVisible(false);
                // The postcode filter is used only for a 4-character postcode that matched an
                // active municipality in one of the postcode queries. A municipality taken from
                // the partner record or found by name does not set found, so those cases use the
                // name filter instead.
                if ((paPlz.Length == 4) && found)
                {
                    // For example, postcode "8004" with an active match filters the grid to
                    // postcode 8004, or widens to "800" if no listed entry has 8004.
                    FilterGemeindenPlz();
                }
                else if (paOrt.Length > 0)
                {
                    // If neither filter runs, no data source is set for bsGem in this path, so the
                    // grid shows no rows.
                    FilterGemeindenOrt();
                }
            }
            catch (Exception ex)
            {
                LoggerIG.ErrorEx(this, true, ex, LoggerIG.Priority.HIGH);
            }
        }

        /// <summary>
        /// Definiere Gridspalten
        /// </summary>
        private void SetGridColumns()
        {
            // Symbolische Namen der anzuzeigenden Spalten definieren
            var cols = new System.Collections.ArrayList();
            GridEXColumn c = null;

            // Clearing first stops repeated calls from adding the columns twice.
            geGem.Clear();
            // Each column object is also used to build its sort key, so a sort key refers to the
            // same column that is added to the grid.
            c = sG.PColPGemNrIntKey;
            cols.Add(c);
            c = sG.PColPGemId;
            // The "0000" format matches the 4-digit padding used for the municipality id in the
            // text boxes.
            c.FormatString = "0000";
            cols.Add(c);
            c = sG.PColPOrt;
            cols.Add(c);
            c = sG.PColPPlz;
            c.FormatString = "0000";
            cols.Add(c);
            // The sort key for postcode is created from the postcode column just after it is
            // added.
            var sgPlz = new GridEXSortKey(c);
            c = sG.PColPZusatzzifferPos;
            // The additional digit is shown with two digits, matching the PadLeft(2, '0') used
            // elsewhere.
            c.FormatString = "00";
            cols.Add(c);
            c = sG.PColPNameGem;
            cols.Add(c);
            var sgNameGem = new GridEXSortKey(c);
            c = sG.PColPStatusText;
            cols.Add(c);
            c = sG.PColPAktiv;
            // The active column sorts descending, which puts active municipalities at the top.
            var sgAktiv = new GridEXSortKey(c);
            sgAktiv.SortOrder = Janus.Windows.GridEX.SortOrder.Descending;
            cols.Add(c);

            // Neue Spalten dem Sheet bekannt geben
            geGem.AddColumns(cols);
            // Binding to bsGem lets later DataSource changes reach the grid without rebinding.
            geGem.DataSource = bsGem;
            geGem.GroupByBoxVisible = false;
            // Sort order: active municipalities first, then by postcode, then by municipality
            // name.
            geGem.RootTable.SortKeys.Add(sgAktiv);
            geGem.RootTable.SortKeys.Add(sgPlz);
            geGem.RootTable.SortKeys.Add(sgNameGem);
            geGem.RowHeaders = InheritableBoolean.False;
            geGem.AlternatingColors = false;
        }

        /// <summary>
        /// Setze Visible von Panelelement Gemeindeauswahl
        /// </summary>
        /// <param name="pVisible"></param>
        private void SetOrtNewVisible(bool pVisible)
        {
            // pnGemAuswahl is docked at the bottom, so hiding it gives its height to the grid
            // area.
            pnGemAuswahl.Visible = pVisible;
        }

        /// <summary>
        /// Filtere Grid
        /// </summary>
        private void FilterGemeindenPlz()
        {
            try
            {
                var sucheplz = false;
                // Drop any previous filter before building a new one, so repeated calls do not
                // combine conditions.
                geGem.RootTable.FilterCondition = null;
                // With manual filter mode the condition takes effect through the ApplyFilter call
                // below.
                geGem.FilterMode = FilterMode.Manual;
                GridEXFilterCondition new_cond = null;
                // The column is looked up by the key of the same column definition that
                // SetGridColumns added.
                var c = geGem.RootTable.Columns[sG.PColPPlz.Key];

                // The scan checks the full list and not the filtered grid rows, so an earlier
                // filter does not affect the choice.
                foreach (ALGemeinden g in listGemeinden)
                {
                    // Use an exact Equal filter only if at least one listed municipality carries
                    // this postcode.
                    if (g.PPlz == paPlz)
                    {
                        new_cond = new GridEXFilterCondition(c, ConditionOperator.Equal, paPlz);
                        sucheplz = true;
                        break;
                    }
                }
                if (!sucheplz)
                {
                    // If no municipality has exactly this postcode, widen the filter to postcodes
                    // sharing its first three digits, e.g. "8004" becomes a Like on "800". This
                    // relies on the caller passing only 4-character postcodes.
                    new_cond = new GridEXFilterCondition(c, ConditionOperator.Like, paPlz.Substring(0, 3));
                    geGem.RootTable.FilterCondition = new_cond;
                }
                // Setting the data source before applying the filter makes the condition act on
                // the current list.
                bsGem.DataSource = listGemeinden;
                geGem.RootTable.FilterCondition = new_cond;
                geGem.RootTable.ApplyFilter(new_cond);
                // Preselects the first row that passes the filter.
                geGem.SetSelectedRow(0);
            }
            catch (Exception ex)
            {
                LoggerIG.ErrorEx(this, true, ex, LoggerIG.Priority.HIGH);
            }
        }

        /// <summary>
        /// Filtere Grid
        /// </summary>
        private void FilterGemeindenOrt()
        {
            try
            {
                // This clears any earlier postcode or name condition.
                geGem.RootTable.FilterCondition = null;
                // Drop any previous filter before building a new one.
                geGem.FilterMode = FilterMode.Manual;
                GridEXFilterCondition new_cond = null;
                // The name column is the one used for the exact-match condition.
                GridEXColumn c = geGem.RootTable.Columns[sG.PColPNameGem.Key];

                // If no municipality name equals paOrt, new_cond stays null and applying it clears
                // the filter, so the whole list is shown.
                foreach (ALGemeinden g in listGemeinden)
                {
                    // The comparison is ordinal and case-sensitive, e.g. "Zürich" does not match
                    // "zürich", and in that case the unfiltered list is shown.
                    if (g.PNameGem == paOrt)
                    {
                        new_cond = new GridEXFilterCondition(c, ConditionOperator.Equal, paOrt);
                        break;
                    }
                }
                bsGem.DataSource = listGemeinden;
                geGem.RootTable.FilterCondition = new_cond;
                geGem.RootTable.ApplyFilter(new_cond);
                // Preselects the first row that remains visible.
                geGem.SetSelectedRow(0);
            }
            catch (Exception ex)
            {
                LoggerIG.ErrorEx(this, true, ex, LoggerIG.Priority.HIGH);
            }
        }

        private void btnAuswahl_Click(object sender, EventArgs e)
        {
            try
            {
                EndCurrentEdit(); // Zwischenspeicher schliessen
                // The selected row is the chosen municipality. With nothing selected this is null,
                // and the else branch runs.
                var g = (ALGemeinden) geGem.GetSelectedRowObject();
                if (g != null)
                {
                    gemeinde = g;
                    plzNew = g.PPlz;
                    // Pad to two digits, e.g. 5 becomes "05", the same form used for the register
                    // lookup and for PPlzZusNew.
                    plzZusNew = g.PZusatzzifferPos.ToString().PadLeft(2, '0');

                    // The register is queried with the padded two-digit additional digit, e.g.
                    // postcode "8004" with "00".
                    var alp = ALPostleitzahlBase.QueryByID(null, plzNew, plzZusNew);
                    // The choice is accepted only if exactly one register entry exists for
                    // postcode plus additional digit. Otherwise the dialog stays open and gemeinde
                    // is reset, while plzNew and plzZusNew keep the values just assigned.
                    if (alp.PCount != 1)
                    {
                        gemeinde = null;
                        // The dialog stays open so that the user can pick another row.
                        MessageBox.Show("Postleitzahl; " + plzNew + " " + plzZusNew + " nicht auf Postleitzahlenfile vorhanden!");
                        return;
                    }
                }
                else
                {
                    // Closing without a selected row returns a null PGemeinde, the same result as
                    // cancelling.
                    gemeinde = null;
                }
                // Closing ends the dialog; the caller then reads the result properties.
                Close();
            }
            catch (Exception ex)
            {
                // After an exception, gemeinde keeps whatever value it had reached and the form
                // stays open.
                LoggerIG.ErrorEx(this, true, ex, LoggerIG.Priority.HIGH);
            }
        }

        /// <summary>
        /// Copy the selected municipality into the panel fields for display only. The result
        /// properties are set when btnAuswahl is clicked.
        /// </summary>
        private void GetAusgwaehlteGemeinde()
        {
            try
            {
                EndCurrentEdit(); // Zwischenspeicher schliessen
                var g = (ALGemeinden) geGem.GetSelectedRowObject();
                if (g != null)
                {
                    // These fields are display only and are read back nowhere in this class.
                    tbPlzNeu.Text = g.PPlz;
                    tbPlzZusNeu.Text = g.PZusatzzifferPos.ToString().PadLeft(2, '0');
                    tbOrtNeu.Text = g.POrt;
                    tbGemIdNeu.Text = g.PGemId.ToString().PadLeft(4, '0');
                    tbGemNrKeyNeu.Text = g.PGemNrIntKey.ToString();
                    tbNameGemNeu.Text = g.PNameGem;
                    // Shown only after the fields are filled, so the panel never appears with
                    // stale values from a hidden state.
                    SetOrtNewVisible(true);
                }
            }
            catch (Exception ex)
            {
                LoggerIG.ErrorEx(this, true, ex, LoggerIG.Priority.HIGH);
            }
        }

        /// <summary>
        /// Clicking cancel always closes the dialog without a result.
        /// </summary>
        private void btnAbbrechen_Click(object sender, EventArgs e)
        {
            // Cancelling always returns a null PGemeinde. PPlzNew and PPlzZusNew keep any values
            // from an earlier rejected choice.
            gemeinde = null;
            Close();
        }

        #endregion

        #region Grid

        private void geGem_SelectionChanged(object sender, EventArgs e)
        {
            // The selected row object may be null when the filter leaves no rows.
            var g = geGem.GetSelectedRowObject();
            // Only entries with a postcode are shown in the selection panel. Any other selection
            // hides the panel.
            if ((g != null) && (g is ALGemeinden) && (((ALGemeinden) g).PPlz.IsFilled()))
            {
                GetAusgwaehlteGemeinde();
            }
            else
            {
                SetOrtNewVisible(false);
            }
        }

        /// <summary>
        /// Gridformatierung
        /// </summary>
        private void geGem_FormattingRow(object sender, RowLoadEventArgs e)
        {
            try
            {
                // The checks skip rows whose data object is missing or is not a municipality.
                if ((e.Row != null) && (e.Row.DataRow != null) && (e.Row.DataRow is ALGemeinden))
                {
                    var a = (ALGemeinden) e.Row.DataRow;
                    // Inactive municipalities (PStatus 0) are drawn gray but can still be
                    // selected.
                    if (a.PStatus == (int)Constants.ObjectStatus.eInaktiv)
                    {
                        e.Row.RowStyle = fsGray;
                    }
                }
            }
            catch (Exception ex)
            {
                LoggerIG.ErrorEx(this, true, ex, LoggerIG.Priority.HIGH);
            }
        }

        #endregion

        #region Designer

        private Ch.Norrolix.Windows.Common.TitleOrTextExtender titleOrTextExtender1;
        private Ch.Norrolix.Windows.Common.ImageExtender imageExtender1;
        private PanelIG panelIG1;
        private PanelIG panelIG2;
        private PanelIG panelIG5;
        private PanelIG pnGemAuswahl;
        private LabelIG lblOrtNeu;
        private LabelIG lblPlzGemNeu;
        private TextBoxIG tbPlzZusNeu;
        private TextBoxIG tbPlzNeu;
        private TextBoxIG tbOrtNeu;
        private PanelIG panelIG3;
        private ButtonIG btnAbbrechen;
        private ButtonIG btnAuswahl;
        private LinkLabelTitleIG linkLabelTitleIG2;
        private RealPosition realPosition1;
        private SplitContainerIG scPartnerGrid;
        private PanelIG panelIG6;
        private TextBoxIG tbPlzZus;
        private TextBoxIG tbPlz;
        private LabelIG labelIG5;
        private TextBoxIG tbNameVorname;
        private LabelIG labelIG4;
        private TextBoxIG tbStrasse;
        private TextBoxIG tbOrt;
        private LabelIG labelIG2;
        private LabelIG lblPlzGem;
        private LinkLabelTitleIG linkLabelTitleIG1;
        /// <summary>
        /// The municipality grid, which both filter methods, the Load handler and the selection
        /// handler share.
        /// </summary>
        private GridExIG geGem;
        private LinkLabelTitleIG linkLabelTitleIG3;
        private TextBoxIG tbGemId;
        private TextBoxIG tbGemNrKey;
        private TextBoxIG tbNameGem;
        private LabelIG labelIG1;
        private LabelIG lblGemeinde;
        private TextBoxIG tbGemIdNeu;
        private TextBoxIG tbGemNrKeyNeu;
        private TextBoxIG tbNameGemNeu;
        private LabelIG labelIG3;
        private LabelIG labelIG6;
        /// <summary>
        /// Container for the extenders and the position helper, released in Dispose.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Releases the component container only when disposing is true, then calls the base form's
        /// Dispose.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Creates and lays out all controls and wires btnAuswahl, btnAbbrechen, the grid
        /// FormattingRow and SelectionChanged events and Load. The split container holds the
        /// partner address in Panel1 and the grid in Panel2. The constructors set Panel1Collapsed
        /// only after this method has run.
        /// </summary>
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            var resources = new System.ComponentModel.ComponentResourceManager(typeof(ALGemeindeAuswahl));
            titleOrTextExtender1 = new Ch.Norrolix.Windows.Common.TitleOrTextExtender(components);
            btnAbbrechen = new ButtonIG();
            btnAuswahl = new ButtonIG();
            lblPlzGemNeu = new LabelIG();
            linkLabelTitleIG1 = new LinkLabelTitleIG();
            linkLabelTitleIG3 = new LinkLabelTitleIG();
            labelIG5 = new LabelIG();
            labelIG4 = new LabelIG();
            lblPlzGem = new LabelIG();
            labelIG2 = new LabelIG();
            imageExtender1 = new Ch.Norrolix.Windows.Common.ImageExtender(components);
            panelIG1 = new PanelIG();
            panelIG2 = new PanelIG();
            panelIG5 = new PanelIG();
            scPartnerGrid = new SplitContainerIG();
            panelIG6 = new PanelIG();
            tbPlzZus = new TextBoxIG();
            tbPlz = new TextBoxIG();
            tbNameVorname = new TextBoxIG();
            tbStrasse = new TextBoxIG();
            tbOrt = new TextBoxIG();
            geGem = new GridExIG();
            pnGemAuswahl = new PanelIG();
            linkLabelTitleIG2 = new LinkLabelTitleIG();
            lblOrtNeu = new LabelIG();
            tbPlzZusNeu = new TextBoxIG();
            tbPlzNeu = new TextBoxIG();
            tbOrtNeu = new TextBoxIG();
            panelIG3 = new PanelIG();
            realPosition1 = new RealPosition(components);
            tbGemId = new TextBoxIG();
            tbGemNrKey = new TextBoxIG();
            tbNameGem = new TextBoxIG();
            labelIG1 = new LabelIG();
            lblGemeinde = new LabelIG();
            tbGemIdNeu = new TextBoxIG();
            tbGemNrKeyNeu = new TextBoxIG();
            tbNameGemNeu = new TextBoxIG();
            labelIG3 = new LabelIG();
            labelIG6 = new LabelIG();
            panelIG1.SuspendLayout();
            panelIG2.SuspendLayout();
            panelIG5.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize) scPartnerGrid).BeginInit();
            scPartnerGrid.Panel1.SuspendLayout();
            scPartnerGrid.Panel2.SuspendLayout();
            scPartnerGrid.SuspendLayout();
            panelIG6.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize) geGem).BeginInit();
            pnGemAuswahl.SuspendLayout();
            panelIG3.SuspendLayout();
            SuspendLayout();
            //
            // btnAbbrechen
            //
            btnAbbrechen.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            btnAbbrechen.FlatStyle = FlatStyle.Standard;
            btnAbbrechen.Image = (System.Drawing.Image) resources.GetObject("btnAbbrechen.Image");
            btnAbbrechen.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            imageExtender1.SetImageKeyIG(btnAbbrechen, "Loeschen4");
            btnAbbrechen.Location = new System.Drawing.Point(455, 4);
            btnAbbrechen.Name = "btnAbbrechen";
            btnAbbrechen.Size = new System.Drawing.Size(84, 23);
            btnAbbrechen.TabIndex = 1;
            btnAbbrechen.Text = "Abbrechen";
            titleOrTextExtender1.SetTitleOrTextKey(btnAbbrechen, "IC_Cancel");
            btnAbbrechen.UseVisualStyleBackColor = true;
            btnAbbrechen.Click += btnAbbrechen_Click;
            //
            // btnAuswahl
            //
            btnAuswahl.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            btnAuswahl.FlatStyle = FlatStyle.Standard;
            btnAuswahl.Image = (System.Drawing.Image) resources.GetObject("btnAuswahl.Image");
            btnAuswahl.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            imageExtender1.SetImageKeyIG(btnAuswahl, "OK4");
            btnAuswahl.Location = new System.Drawing.Point(365, 4);
            btnAuswahl.Name = "btnAuswahl";
            btnAuswahl.Size = new System.Drawing.Size(84, 23);
            btnAuswahl.TabIndex = 0;
            btnAuswahl.Text = "Zuordnen";
            titleOrTextExtender1.SetTitleOrTextKey(btnAuswahl, "IC_Zuordnen");
            btnAuswahl.UseVisualStyleBackColor = true;
            btnAuswahl.Click += btnAuswahl_Click;
            //
            // lblPlzGemNeu
            //
            lblPlzGemNeu.AutoSize = true;
            lblPlzGemNeu.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte) (0)));
            lblPlzGemNeu.Location = new System.Drawing.Point(6, 33);
            lblPlzGemNeu.Name = "lblPlzGemNeu";
            lblPlzGemNeu.Size = new System.Drawing.Size(61, 13);
            lblPlzGemNeu.TabIndex = 33;
            lblPlzGemNeu.Text = "Postleitzahl";
            titleOrTextExtender1.SetTitleOrTextKey(lblPlzGemNeu, "IC_Postleitzahl");
            //
            // linkLabelTitleIG1
            //
            linkLabelTitleIG1.BackColor = System.Drawing.SystemColors.ControlDark;
            linkLabelTitleIG1.Dock = DockStyle.Top;
            linkLabelTitleIG1.FlatStyle = FlatStyle.Popup;
            linkLabelTitleIG1.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte) (0)));
            linkLabelTitleIG1.ForeColor = System.Drawing.Color.White;
            linkLabelTitleIG1.LinkBehavior = LinkBehavior.HoverUnderline;
            linkLabelTitleIG1.LinkColor = System.Drawing.Color.White;
            linkLabelTitleIG1.Location = new System.Drawing.Point(0, 0);
            linkLabelTitleIG1.Name = "linkLabelTitleIG1";
            linkLabelTitleIG1.Padding = new Padding(0, 0, 0, 3);
            linkLabelTitleIG1.Size = new System.Drawing.Size(551, 20);
            linkLabelTitleIG1.TabIndex = 53;
            linkLabelTitleIG1.TabStop = true;
            linkLabelTitleIG1.Text = "Partner";
            linkLabelTitleIG1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            titleOrTextExtender1.SetTitleOrTextKey(linkLabelTitleIG1, "IC_Partner");
            //
            // linkLabelTitleIG3
            //
            linkLabelTitleIG3.BackColor = System.Drawing.SystemColors.ControlDark;
            linkLabelTitleIG3.Dock = DockStyle.Top;
            linkLabelTitleIG3.FlatStyle = FlatStyle.Popup;
            linkLabelTitleIG3.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte) (0)));
            linkLabelTitleIG3.ForeColor = System.Drawing.Color.White;
            linkLabelTitleIG3.LinkBehavior = LinkBehavior.HoverUnderline;
            linkLabelTitleIG3.LinkColor = System.Drawing.Color.White;
            linkLabelTitleIG3.Location = new System.Drawing.Point(0, 0);
            linkLabelTitleIG3.Name = "linkLabelTitleIG3";
            linkLabelTitleIG3.Padding = new Padding(0, 0, 0, 3);
            linkLabelTitleIG3.Size = new System.Drawing.Size(551, 20);
            linkLabelTitleIG3.TabIndex = 54;
            linkLabelTitleIG3.TabStop = true;
            linkLabelTitleIG3.Text = "Auswahl";
            linkLabelTitleIG3.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            titleOrTextExtender1.SetTitleOrTextKey(linkLabelTitleIG3, "PD_Auswahl");
            //
            // labelIG5
            //
            labelIG5.AutoSize = true;
            labelIG5.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte) (0)));
            labelIG5.Location = new System.Drawing.Point(6, 9);
            labelIG5.Name = "labelIG5";
            labelIG5.Size = new System.Drawing.Size(34, 13);
            labelIG5.TabIndex = 59;
            labelIG5.Text = "Name";
            titleOrTextExtender1.SetTitleOrTextKey(labelIG5, "AL_PaName");
            //
            // labelIG4
            //
            labelIG4.AutoSize = true;
            labelIG4.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte) (0)));
            labelIG4.Location = new System.Drawing.Point(6, 31);
            labelIG4.Name = "labelIG4";
            labelIG4.Size = new System.Drawing.Size(43, 13);
            labelIG4.TabIndex = 57;
            labelIG4.Text = "Strasse";
            titleOrTextExtender1.SetTitleOrTextKey(labelIG4, "PD_Strasse");
            //
            // lblPlzGem
            //
            lblPlzGem.AutoSize = true;
            lblPlzGem.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte) (0)));
            lblPlzGem.Location = new System.Drawing.Point(6, 54);
            lblPlzGem.Name = "lblPlzGem";
            lblPlzGem.Size = new System.Drawing.Size(61, 13);
            lblPlzGem.TabIndex = 52;
            lblPlzGem.Text = "Postleitzahl";
            titleOrTextExtender1.SetTitleOrTextKey(lblPlzGem, "AL_Postleitzahl");
            //
            // labelIG2
            //
            labelIG2.AutoSize = true;
            labelIG2.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte) (0)));
            labelIG2.Location = new System.Drawing.Point(186, 54);
            labelIG2.Name = "labelIG2";
            labelIG2.Size = new System.Drawing.Size(23, 13);
            labelIG2.TabIndex = 53;
            labelIG2.Text = "Ort";
            //
            // panelIG1
            //
            panelIG1.BackColor = System.Drawing.SystemColors.ControlLightLight;
            panelIG1.Controls.Add(panelIG2);
            panelIG1.Controls.Add(panelIG3);
            panelIG1.Dock = DockStyle.Fill;
            panelIG1.Location = new System.Drawing.Point(3, 3);
            panelIG1.Name = "panelIG1";
            panelIG1.Size = new System.Drawing.Size(551, 643);
            panelIG1.TabIndex = 0;
            //
            // panelIG2
            //
            panelIG2.BackColor = System.Drawing.SystemColors.ControlLightLight;
            panelIG2.Controls.Add(panelIG5);
            panelIG2.Controls.Add(pnGemAuswahl);
            panelIG2.Dock = DockStyle.Fill;
            panelIG2.Location = new System.Drawing.Point(0, 0);
            panelIG2.Name = "panelIG2";
            panelIG2.Padding = new Padding(0, 0, 0, 3);
            panelIG2.Size = new System.Drawing.Size(551, 613);
            panelIG2.TabIndex = 5;
            //
            // panelIG5
            //
            panelIG5.BackColor = System.Drawing.SystemColors.ControlLightLight;
            panelIG5.Controls.Add(scPartnerGrid);
            panelIG5.Dock = DockStyle.Fill;
            panelIG5.Location = new System.Drawing.Point(0, 0);
            panelIG5.Name = "panelIG5";
            panelIG5.Size = new System.Drawing.Size(551, 526);
            panelIG5.TabIndex = 32;
            //
            // scPartnerGrid
            //
            scPartnerGrid.Dock = DockStyle.Fill;
            scPartnerGrid.FixedPanel = FixedPanel.Panel1;
            scPartnerGrid.Location = new System.Drawing.Point(0, 0);
            scPartnerGrid.Name = "scPartnerGrid";
            scPartnerGrid.Orientation = Orientation.Horizontal;
            scPartnerGrid.Panel1.Controls.Add(panelIG6);
            scPartnerGrid.Panel1.Controls.Add(linkLabelTitleIG1);
            scPartnerGrid.Panel1MinSize = 100;
            scPartnerGrid.Panel2.Controls.Add(geGem);
            scPartnerGrid.Panel2.Controls.Add(linkLabelTitleIG3);
            scPartnerGrid.Panel2.Padding = new Padding(0, 0, 0, 3);
            scPartnerGrid.Size = new System.Drawing.Size(551, 526);
            scPartnerGrid.SplitterDistance = 127;
            scPartnerGrid.TabIndex = 0;
            //
            // panelIG6
            //
            panelIG6.BackColor = System.Drawing.SystemColors.Control;
            panelIG6.Controls.Add(tbGemId);
            panelIG6.Controls.Add(tbGemNrKey);
            panelIG6.Controls.Add(tbNameGem);
            panelIG6.Controls.Add(labelIG1);
            panelIG6.Controls.Add(lblGemeinde);
            panelIG6.Controls.Add(tbPlzZus);
            panelIG6.Controls.Add(tbPlz);
            panelIG6.Controls.Add(labelIG5);
            panelIG6.Controls.Add(tbNameVorname);
            panelIG6.Controls.Add(labelIG4);
            panelIG6.Controls.Add(tbStrasse);
            panelIG6.Controls.Add(tbOrt);
            panelIG6.Controls.Add(labelIG2);
            panelIG6.Controls.Add(lblPlzGem);
            panelIG6.Dock = DockStyle.Fill;
            panelIG6.Location = new System.Drawing.Point(0, 20);
            panelIG6.Name = "panelIG6";
            panelIG6.Size = new System.Drawing.Size(551, 107);
            panelIG6.TabIndex = 54;
            //
            // tbPlzZus
            //
            tbPlzZus.BackColor = System.Drawing.SystemColors.Info;
            tbPlzZus.BorderStyle = System.Windows.Forms.BorderStyle.None;
            tbPlzZus.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte) (0)));
            tbPlzZus.Location = new System.Drawing.Point(135, 54);
            tbPlzZus.Name = "tbPlzZus";
            tbPlzZus.PWatermark = "";
            tbPlzZus.ReadOnly = true;
            tbPlzZus.Size = new System.Drawing.Size(42, 18);
            tbPlzZus.TabIndex = 61;
            //
            // tbPlz
            //
            tbPlz.BackColor = System.Drawing.SystemColors.Info;
            tbPlz.BorderStyle = System.Windows.Forms.BorderStyle.None;
            tbPlz.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte) (0)));
            tbPlz.Location = new System.Drawing.Point(94, 54);
            tbPlz.Name = "tbPlz";
            tbPlz.PWatermark = "";
            tbPlz.ReadOnly = true;
            tbPlz.Size = new System.Drawing.Size(35, 18);
            tbPlz.TabIndex = 60;
            //
            // tbNameVorname
            //
            tbNameVorname.BackColor = System.Drawing.SystemColors.Info;
            tbNameVorname.BorderStyle = System.Windows.Forms.BorderStyle.None;
            tbNameVorname.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte) (0)));
            tbNameVorname.Location = new System.Drawing.Point(94, 7);
            tbNameVorname.Name = "tbNameVorname";
            tbNameVorname.PWatermark = "";
            tbNameVorname.ReadOnly = true;
            tbNameVorname.Size = new System.Drawing.Size(443, 18);
            tbNameVorname.TabIndex = 58;
            //
            // tbStrasse
            //
            tbStrasse.BackColor = System.Drawing.SystemColors.Info;
            tbStrasse.BorderStyle = System.Windows.Forms.BorderStyle.None;
            tbStrasse.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte) (0)));
            tbStrasse.Location = new System.Drawing.Point(94, 30);
            tbStrasse.Name = "tbStrasse";
            tbStrasse.PWatermark = "";
            tbStrasse.ReadOnly = true;
            tbStrasse.Size = new System.Drawing.Size(443, 18);
            tbStrasse.TabIndex = 56;
            //
            // tbOrt
            //
            tbOrt.BackColor = System.Drawing.SystemColors.Info;
            tbOrt.BorderStyle = System.Windows.Forms.BorderStyle.None;
            tbOrt.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte) (0)));
            tbOrt.Location = new System.Drawing.Point(272, 54);
            tbOrt.Name = "tbOrt";
            tbOrt.PWatermark = "";
            tbOrt.ReadOnly = true;
            tbOrt.Size = new System.Drawing.Size(265, 18);
            tbOrt.TabIndex = 54;
            //
            // geGem
            //
            geGem.AllowCardSizing = false;
            geGem.AllowEdit = InheritableBoolean.False;
            geGem.AllowGrouping = false;
            geGem.BorderStyle = Janus.Windows.GridEX.BorderStyle.Flat;
            geGem.BuiltInTextsData = "<LocalizableData ID=\"LocalizableStrings\" Collection=\"true\"><GroupByBoxInfo>Drag a column header here to group by that column.</GroupByBoxInfo></LocalizableData>";
            geGem.CardBorders = false;
            geGem.CardHeaders = false;
            geGem.CausesValidation = false;
            geGem.CellToolTip = CellToolTip.TruncatedText;
            geGem.ColumnSetHeaders = InheritableBoolean.False;
            geGem.Dock = DockStyle.Fill;
            geGem.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte) (0)));
            geGem.GroupByBoxVisible = false;
            geGem.Location = new System.Drawing.Point(0, 20);
            geGem.Name = "geGem";
            geGem.NewRowEnterKeyBehavior = NewRowEnterKeyBehavior.AddRowAndMoveToAddedRow;
            geGem.OfficeScrollBarStyle = OfficeScrollBarStyle.Always;
            geGem.PGroupByBoxInfoText = "Drag a column header here to group by that column.";
            geGem.PMoveUpDownSortColumn = "";
            geGem.PSuppressLoadSavedLayout = false;
            geGem.RowPos = -3;
            geGem.Size = new System.Drawing.Size(551, 372);
            geGem.TabIndex = 53;
            geGem.FormattingRow += geGem_FormattingRow;
            geGem.SelectionChanged += geGem_SelectionChanged;
            //
            // pnGemAuswahl
            //
            pnGemAuswahl.BackColor = System.Drawing.SystemColors.Control;
            pnGemAuswahl.Controls.Add(tbGemIdNeu);
            pnGemAuswahl.Controls.Add(tbGemNrKeyNeu);
            pnGemAuswahl.Controls.Add(tbNameGemNeu);
            pnGemAuswahl.Controls.Add(labelIG3);
            pnGemAuswahl.Controls.Add(labelIG6);
            pnGemAuswahl.Controls.Add(linkLabelTitleIG2);
            pnGemAuswahl.Controls.Add(lblOrtNeu);
            pnGemAuswahl.Controls.Add(lblPlzGemNeu);
            pnGemAuswahl.Controls.Add(tbPlzZusNeu);
            pnGemAuswahl.Controls.Add(tbPlzNeu);
            pnGemAuswahl.Controls.Add(tbOrtNeu);
            pnGemAuswahl.Dock = DockStyle.Bottom;
            pnGemAuswahl.Location = new System.Drawing.Point(0, 526);
            pnGemAuswahl.Name = "pnGemAuswahl";
            pnGemAuswahl.Padding = new Padding(0, 3, 0, 0);
            pnGemAuswahl.Size = new System.Drawing.Size(551, 84);
            pnGemAuswahl.TabIndex = 31;
            //
            // linkLabelTitleIG2
            //
            linkLabelTitleIG2.BackColor = System.Drawing.SystemColors.ControlDark;
            linkLabelTitleIG2.Dock = DockStyle.Top;
            linkLabelTitleIG2.FlatStyle = FlatStyle.Popup;
            linkLabelTitleIG2.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte) (0)));
            linkLabelTitleIG2.ForeColor = System.Drawing.Color.White;
            linkLabelTitleIG2.LinkBehavior = LinkBehavior.HoverUnderline;
            linkLabelTitleIG2.LinkColor = System.Drawing.Color.White;
            linkLabelTitleIG2.Location = new System.Drawing.Point(0, 3);
            linkLabelTitleIG2.Name = "linkLabelTitleIG2";
            linkLabelTitleIG2.Size = new System.Drawing.Size(551, 20);
            linkLabelTitleIG2.TabIndex = 35;
            linkLabelTitleIG2.TabStop = true;
            linkLabelTitleIG2.Text = "Ausgewählte Gemeinde";
            linkLabelTitleIG2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            //
            // lblOrtNeu
            //
            lblOrtNeu.AutoSize = true;
            lblOrtNeu.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte) (0)));
            lblOrtNeu.Location = new System.Drawing.Point(186, 33);
            lblOrtNeu.Name = "lblOrtNeu";
            lblOrtNeu.Size = new System.Drawing.Size(23, 13);
            lblOrtNeu.TabIndex = 34;
            lblOrtNeu.Text = "Ort";
            //
            // tbPlzZusNeu
            //
            tbPlzZusNeu.BackColor = System.Drawing.SystemColors.Info;
            tbPlzZusNeu.BorderStyle = System.Windows.Forms.BorderStyle.None;
            tbPlzZusNeu.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte) (0)));
            tbPlzZusNeu.Location = new System.Drawing.Point(135, 33);
            tbPlzZusNeu.Name = "tbPlzZusNeu";
            tbPlzZusNeu.PWatermark = "";
            tbPlzZusNeu.ReadOnly = true;
            tbPlzZusNeu.Size = new System.Drawing.Size(42, 18);
            tbPlzZusNeu.TabIndex = 32;
            //
            // tbPlzNeu
            //
            tbPlzNeu.BackColor = System.Drawing.SystemColors.Info;
            tbPlzNeu.BorderStyle = System.Windows.Forms.BorderStyle.None;
            tbPlzNeu.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte) (0)));
            tbPlzNeu.Location = new System.Drawing.Point(94, 33);
            tbPlzNeu.Name = "tbPlzNeu";
            tbPlzNeu.PWatermark = "";
            tbPlzNeu.ReadOnly = true;
            tbPlzNeu.Size = new System.Drawing.Size(35, 18);
            tbPlzNeu.TabIndex = 31;
            //
            // tbOrtNeu
            //
            tbOrtNeu.BackColor = System.Drawing.SystemColors.Info;
            tbOrtNeu.BorderStyle = System.Windows.Forms.BorderStyle.None;
            tbOrtNeu.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte) (0)));
            tbOrtNeu.Location = new System.Drawing.Point(272, 33);
            tbOrtNeu.Name = "tbOrtNeu";
            tbOrtNeu.PWatermark = "";
            tbOrtNeu.ReadOnly = true;
            tbOrtNeu.Size = new System.Drawing.Size(264, 18);
            tbOrtNeu.TabIndex = 30;
            //
            // panelIG3
            //
            panelIG3.BackColor = System.Drawing.SystemColors.ControlLight;
            panelIG3.Controls.Add(btnAbbrechen);
            panelIG3.Controls.Add(btnAuswahl);
            panelIG3.Dock = DockStyle.Bottom;
            panelIG3.Location = new System.Drawing.Point(0, 613);
            panelIG3.Name = "panelIG3";
            panelIG3.Padding = new Padding(0, 3, 0, 0);
            panelIG3.Size = new System.Drawing.Size(551, 30);
            panelIG3.TabIndex = 4;
            //
            // tbGemId
            //
            tbGemId.BackColor = System.Drawing.SystemColors.Info;
            tbGemId.BorderStyle = System.Windows.Forms.BorderStyle.None;
            tbGemId.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte) (0)));
            tbGemId.Location = new System.Drawing.Point(135, 77);
            tbGemId.Name = "tbGemId";
            tbGemId.PWatermark = "";
            tbGemId.ReadOnly = true;
            tbGemId.Size = new System.Drawing.Size(42, 18);
            tbGemId.TabIndex = 66;
            //
            // tbGemNrKey
            //
            tbGemNrKey.BackColor = System.Drawing.SystemColors.Info;
            tbGemNrKey.BorderStyle = System.Windows.Forms.BorderStyle.None;
            tbGemNrKey.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte) (0)));
            tbGemNrKey.Location = new System.Drawing.Point(94, 77);
            tbGemNrKey.Name = "tbGemNrKey";
            tbGemNrKey.PWatermark = "";
            tbGemNrKey.ReadOnly = true;
            tbGemNrKey.Size = new System.Drawing.Size(35, 18);
            tbGemNrKey.TabIndex = 65;
            //
            // tbNameGem
            //
            tbNameGem.BackColor = System.Drawing.SystemColors.Info;
            tbNameGem.BorderStyle = System.Windows.Forms.BorderStyle.None;
            tbNameGem.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte) (0)));
            tbNameGem.Location = new System.Drawing.Point(272, 77);
            tbNameGem.Name = "tbNameGem";
            tbNameGem.PWatermark = "";
            tbNameGem.ReadOnly = true;
            tbNameGem.Size = new System.Drawing.Size(265, 18);
            tbNameGem.TabIndex = 64;
            //
            // labelIG1
            //
            labelIG1.AutoSize = true;
            labelIG1.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte) (0)));
            labelIG1.Location = new System.Drawing.Point(186, 77);
            labelIG1.Name = "labelIG1";
            labelIG1.Size = new System.Drawing.Size(80, 13);
            labelIG1.TabIndex = 63;
            labelIG1.Text = "Gemeindename";
            titleOrTextExtender1.SetTitleOrTextKey(labelIG1, "AL_ALPostleitzahl_GemName");
            //
            // lblGemeinde
            //
            lblGemeinde.AutoSize = true;
            lblGemeinde.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte) (0)));
            lblGemeinde.Location = new System.Drawing.Point(6, 77);
            lblGemeinde.Name = "lblGemeinde";
            lblGemeinde.Size = new System.Drawing.Size(73, 13);
            lblGemeinde.TabIndex = 62;
            lblGemeinde.Text = "Gemeinde-Nr.";
            titleOrTextExtender1.SetTitleOrTextKey(lblGemeinde, "TU_Gemeinde_Nr");
            //
            // tbGemIdNeu
            //
            tbGemIdNeu.BackColor = System.Drawing.SystemColors.Info;
            tbGemIdNeu.BorderStyle = System.Windows.Forms.BorderStyle.None;
            tbGemIdNeu.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte) (0)));
            tbGemIdNeu.Location = new System.Drawing.Point(135, 56);
            tbGemIdNeu.Name = "tbGemIdNeu";
            tbGemIdNeu.PWatermark = "";
            tbGemIdNeu.ReadOnly = true;
            tbGemIdNeu.Size = new System.Drawing.Size(42, 18);
            tbGemIdNeu.TabIndex = 71;
            //
            // tbGemNrKeyNeu
            //
            tbGemNrKeyNeu.BackColor = System.Drawing.SystemColors.Info;
            tbGemNrKeyNeu.BorderStyle = System.Windows.Forms.BorderStyle.None;
            tbGemNrKeyNeu.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte) (0)));
            tbGemNrKeyNeu.Location = new System.Drawing.Point(94, 56);
            tbGemNrKeyNeu.Name = "tbGemNrKeyNeu";
            tbGemNrKeyNeu.PWatermark = "";
            tbGemNrKeyNeu.ReadOnly = true;
            tbGemNrKeyNeu.Size = new System.Drawing.Size(35, 18);
            tbGemNrKeyNeu.TabIndex = 70;
            //
            // tbNameGemNeu
            //
            tbNameGemNeu.BackColor = System.Drawing.SystemColors.Info;
            tbNameGemNeu.BorderStyle = System.Windows.Forms.BorderStyle.None;
            tbNameGemNeu.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte) (0)));
            tbNameGemNeu.Location = new System.Drawing.Point(272, 56);
            tbNameGemNeu.Name = "tbNameGemNeu";
            tbNameGemNeu.PWatermark = "";
            tbNameGemNeu.ReadOnly = true;
            tbNameGemNeu.Size = new System.Drawing.Size(265, 18);
            tbNameGemNeu.TabIndex = 69;
            //
            // labelIG3
            //
            labelIG3.AutoSize = true;
            labelIG3.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte) (0)));
            labelIG3.Location = new System.Drawing.Point(186, 56);
            labelIG3.Name = "labelIG3";
            labelIG3.Size = new System.Drawing.Size(80, 13);
            labelIG3.TabIndex = 68;
            labelIG3.Text = "Gemeindename";
            titleOrTextExtender1.SetTitleOrTextKey(labelIG3, "AL_ALPostleitzahl_GemName");
            //
            // labelIG6
            //
            labelIG6.AutoSize = true;
            labelIG6.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte) (0)));
            labelIG6.Location = new System.Drawing.Point(6, 56);
            labelIG6.Name = "labelIG6";
            labelIG6.Size = new System.Drawing.Size(73, 13);
            labelIG6.TabIndex = 67;
            labelIG6.Text = "Gemeinde-Nr.";
            titleOrTextExtender1.SetTitleOrTextKey(labelIG6, "TU_Gemeinde_Nr");
            //
            // ALGemeindeAuswahl
            //
            AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            BackColor = System.Drawing.SystemColors.ControlLightLight;
            ClientSize = new System.Drawing.Size(557, 649);
            Controls.Add(panelIG1);
            FormBorderStyle = FormBorderStyle.FixedToolWindow;
            Name = "ALGemeindeAuswahl";
            Padding = new Padding(3);
            realPosition1.SetRestoreLocation(this, true);
            StartPosition = FormStartPosition.CenterParent;
            Text = "Gemeinde";
            titleOrTextExtender1.SetTitleOrTextKey(this, "TU_Gemeinde");
            Load += ALGemeindeAuswahl_Load;
            panelIG1.ResumeLayout(false);
            panelIG2.ResumeLayout(false);
            panelIG5.ResumeLayout(false);
            scPartnerGrid.Panel1.ResumeLayout(false);
            scPartnerGrid.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize) scPartnerGrid).EndInit();
            scPartnerGrid.ResumeLayout(false);
            panelIG6.ResumeLayout(false);
            panelIG6.PerformLayout();
            ((System.ComponentModel.ISupportInitialize) geGem).EndInit();
            pnGemAuswahl.ResumeLayout(false);
            pnGemAuswahl.PerformLayout();
            panelIG3.ResumeLayout(false);
            ResumeLayout(false);
        }

        #endregion
    }
}
