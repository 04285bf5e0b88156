/*
 * Lets the user enter or edit one position row of a quarterly statement; the controls are bound
 * through bsQaPos to that row, so edits land in pos itself. Load fills the provider combo, binds
 * pos, presets the without-flat-rate box and a cost label, and shows either the save or the delete
 * button. Date and checkbox changes and the calculate button run BerechnenAnzTagePauschale, which
 * writes days, rate and amount from the statement's quarter and rates into pos before the bindings
 * are refreshed. Save must pass PruefenEingaben and delete needs no check; both close with
 * PSpeichern true for the caller to act on.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using Ch.QuaroRa;
using Ch.Norrolix.Windows.Forms;
using Ch.Norrolix.Windows;

namespace Ch.Norrolix.Tutoris.RALVIZAErfToolZH2018
{
    /// <summary>
    /// Erfassen oder Bearbeiten einer Position einer Quartalsabrechnung
    /// </summary>
    public class FrmErfassungPos : FormIG
    {
        #region Fields

        private SplitContainerIG splitContainerIG1;
        private SplitContainerIG splitContainerIG2;
        private SplitContainerIG splitContainerIG3;
        private LabelTitleIG labelTitleIG1;
        private LabelTitleIG labelTitleIG2;
        private LabelTitleIG labelTitleIG3;
        private LabelTitleIG labelTitleIG4;
        private PanelIG panelIG1;
        private PanelIG panelIG2;
        private PanelIG panelIG3;
        private PanelIG panelIG4;
        private ToolStripIG toolStripIG1;
        private ToolStripButton tsbAbbrechen;
        private ToolStripButton tsbSpeichern;
        private CalendarComboIG cmbGebDatum;
        private LabelIG labelIG4;
        private TextBoxIG tbVorname;
        private LabelIG lblVorname;
        private TextBoxIG tbName;
        private LabelIG labelIG2;
        private LabelIG labelIG3;
        private CheckBoxIG cbOhnePausch;
        private NumericEditIG tbPauschale;
        private LabelIG labelIG8;
        private NumericEditIG tbAnzTage;
        private LabelIG labelIG7;
        private CalendarComboIG cmbEnde;
        private LabelIG labelIG6;
        private CalendarComboIG cmbBeginn;
        private LabelIG labelIG5;
        private LabelIG lblCodeKolVersBesch;
        private LabelIG lblCodeKolVers;
        private LabelIG lblAndereKosten;
        private NumericEditIG tbAndereKosten;
        private LabelIG lblAusg2;
        private NumericEditIG tbAusg2;
        private LabelIG lblAusg1;
        private NumericEditIG tbAusg1;
        private NumericEditIG tbBeitrProPers;
        private LabelIG labelIG9;
        private LabelIG lblEigenLst;
        private NumericEditIG tbEigenLst;
        private ToolStripButton tsbDelete;
        /// <summary>
        /// Statement row supplying the quarter bounds PQaBeginn and PQaEnde and the two per-person
        /// rates that BerechnenAnzTagePauschale reads.
        /// </summary>
        private DsQaPos.QaRow qa = null;
        /// <summary>
        /// Row being edited; bsQaPos is pointed at it in Load, so control edits, the calculation
        /// and the validation all write into this one object.
        /// </summary>
        private DsQaPos.QaPosRow pos = null;
        /// <summary>
        /// Becomes true only through a save that passed PruefenEingaben or through the delete
        /// button; cancelling leaves it false.
        /// </summary>
        private bool speichern = false;
        /// <summary>
        /// Chooses between save mode and delete mode.
        /// </summary>
        private bool isToDelete = false;
        /// <summary>
        /// Holds the provider names offered in cmbLeistErbr; a successful save adds the entered
        /// name and the delete-provider button removes it.
        /// </summary>
        private DsLeistungserbringer dsLstErbr = null;
        private LabelIG lblLstErbringer;
        private DsQaPos dsQaPos;
        private System.Windows.Forms.BindingSource bsQaPos;
        /// <summary>
        /// True only while Load runs; BerechnenAnzTagePauschale returns at once while it is set.
        /// </summary>
        private bool isLoadForm = false;
        private MaskedTextBox tbSemNr;
        private ComboBoxIG cmbLeistErbr;
        private ButtonIG btnDelLstErbr;
        private RealPosition realPosition1;
        private TextBoxIG tbGesKoCode;
        private LabelIG lblCodeEigenLstBesch;
        private LabelIG lblCodeEigenLst;
        private TextBoxIG tbCodeEigenLst;
        private MaskedTextBox tbNNr;
        private LabelIG labelIG10;
        private ButtonIG btnBerechnen;
        private CheckBoxIG cbEffektiv;
        private System.ComponentModel.IContainer components = null;
   

        #endregion

        /// <summary>
        /// Erfassen oder Bearbeiten einer Position
        /// </summary>
        public FrmErfassungPos()
        {
            // This constructor leaves qa, pos and dsLstErbr null, although Load, the calculation
            // and the validation all read them.
            InitializeComponent();
        }

      



        /// <summary>
        /// Erfassen Bearbeiten einer Postion
        /// </summary>
        public FrmErfassungPos(DsLeistungserbringer pDsLstErbr, DsQaPos pDsQaPos, DsQaPos.QaRow pQa, DsQaPos.QaPosRow pPos)
        {
            // Load uses all four arguments, so none of them may be null.
            InitializeComponent();
            // This replaces the designer's data set in the field. The binding source keeps
            // pointing at the designer's one until Load sets its source to pos.
            dsQaPos = pDsQaPos;
            // The rows are kept as references, so whatever the form writes into pos lands in the
            // same row object the caller passed in.
            qa = pQa;
            pos = pPos;
            dsLstErbr= pDsLstErbr;
        }


        #region Properties

        /// <summary>
        /// Read by the caller after the dialog closes: true after a validated save or after delete,
        /// false after cancelling or closing the window.
        /// </summary>
        public bool PSpeichern
        {
            get
            {
                return speichern;
            }
        }

        /// <summary>
        /// Write-only; true shows just the Löschen button, false just Speichern.
        /// </summary>
        public bool PIsToDelete
        {
            set
            {
                isToDelete = value;
            }
        }


        #endregion

        #region Methods (Control)

        /// <summary>
        /// Abbruch
        /// </summary>
        private void tsbAbbrechen_Click(object sender, EventArgs e)
        {
            // Closes without touching speichern, so PSpeichern stays false.
            this.Close();
        }


        #endregion

        private void FrmErfassungPos_Load(object sender, EventArgs e)
        {
            try
            {
                isLoadForm = true;

                // This overrides the designer value of 11.
                cmbLeistErbr.MaxDropDownItems = 5;
                // The combo is sorted, so names appear alphabetically whatever order
                // PListLeistErbr has.
                foreach (string s in dsLstErbr.PListLeistErbr)
                {
                    cmbLeistErbr.Items.Add(s);
                }

                // The handlers are detached while the row is bound and the checkbox is set.
                // Together with isLoadForm, this keeps loading alone from recalculating.
                AusEinschaltenEvents(false);

                bsQaPos.DataSource = pos;

                // A stored row with zero days reopens as without flat rate; a new row (still
                // detached) has no days yet and starts with the flat rate counted.
                if (pos.PAnzTage == 0 && pos.RowState != DataRowState.Detached)
                {
                    cbOhnePausch.Checked = true;
                }

                // Code "A" labels the second cost field as travel costs; any other code labels it
                // as transport costs.
                if (pos.PCodeAsylNoth == "A")
                {
                    lblAusg2.Text = "Fahrkosten";
                }
                else
                {
                    lblAusg2.Text = "Transportkosten";
                }

                AusEinschaltenEvents(true);

                // PIsToDelete must be set before the form is shown, because only Load reads it.
                if (!isToDelete)
                {
                    tsbSpeichern.Available = true;
                    tsbDelete.Available = false;
                }
                else
                {
                    tsbSpeichern.Available = false;
                    tsbDelete.Available = true;
                }
            }
            catch (Exception ex)
            {
                // After a logged failure the form still opens, with whatever the steps before the
                // exception had already set.
                LoggerIG.Error("FrmErfassungPos - FrmErfassungPos_Load", ex.Message, LoggerIG.Priority.FEHLER);
            }
            finally
            {
                // The flag is reset even on failure, so later edits recalculate again.
                isLoadForm = false;
            }

        }

        private void tsbSpeichern_Click(object sender, EventArgs e)
        {
            // Both commits push pending control edits into pos before PruefenEingaben reads it.
            EndCurrentEdit();
            bsQaPos.EndEdit();
            if (dsQaPos.PQa == null)
            {
                // Without a statement the form stays open and nothing is saved.
                LoggerIG.Error(this, true, "Quartalsabrechnung nicht instanziert!", LoggerIG.Priority.FEHLER);
                return;
            }

            // On a failed check the message has already been shown and focus moved, and the form
            // stays open for correction.
            if (!PruefenEingaben())
                return;
            // The provider joins the shared suggestion list only after the whole input has passed
            // validation.
            if (pos.PLeistungserbringer.Length > 0)
            {
                dsLstErbr.AddLeistErbringer(pos.PLeistungserbringer);
            }

            // Reached only when every check passed; the caller uses this flag to accept the edited
            // row.
            speichern = true;
            this.Close();
        }

        /// <summary>
        /// Runs the checks in order and stops at the first failure, showing a message, focusing the
        /// matching control and returning false. It also writes into pos as it goes: the stripped N
        /// and SEM numbers, birth date, begin and end are stored before later checks run, so they
        /// stay changed even when a later check fails.
        /// </summary>
        private bool PruefenEingaben()
        {
            // Only dots and spaces are stripped from the mask "N 0.000.000". The literal N stays,
            // so the length check needs at least four digits.
            pos.PNNummer = pos.PNNummerFormatiert.Replace(".", "");
            pos.PNNummer = pos.PNNummer.Replace(" ", "");
            // For example "N 1.234.567" becomes "N1234567", eight characters, which passes.
            if (pos.PNNummer.Length < 5)
            {
                MessageBox.Show("Bitte N-Nummer korrekt eingeben!");
                tbNNr.Focus();
                return false;
            }
            else
            {
                // Only a number that passes the length check is copied to PNNummerDT.
                pos.PNNummerDT = pos.PNNummer;
            }

            // For example "12.345.678" becomes "12345678", exactly eight characters.
            pos.PBFMNummer = pos.PBFMNummerFormatiert.Replace(".", "");
            // The mask "00.000.000" gives eight digits once the dots are removed, so anything
            // short of a full number fails.
            if (pos.PBFMNummer.Length < 8)
            {
                MessageBox.Show("Bitte SEM-Nummer korrekt eingeben!");
                tbSemNr.Focus();
                return false;
            }

            // Only null or empty fails, so a name made of spaces alone passes.
            if (pos.IsPNameNull() || pos.PName.Length == 0)
            {
                MessageBox.Show("Bitte Name eingeben!");
                tbName.Focus();
                return false;
            }

            if (pos.IsPVornameNull() || pos.PVorname.Length == 0)
            {
                MessageBox.Show("Bitte Vorname eingeben!");
                tbVorname.Focus();
                return false;
            }

            // Dates are read from the controls rather than the binding, so a value the binding has
            // not yet written is still checked.
            pos.PGebDatum = cmbGebDatum.Value;
            if (pos.IsPGebDatumNull())
            {
                MessageBox.Show("Bitte Geburtsdatum korrekt eingeben!");
                cmbGebDatum.Focus();
                return false;
            }

            pos.PBeginn = cmbBeginn.Value;
            // The text is checked as well, since an emptied combo may still hold its last Value.
            if (pos.IsPBeginnNull() || cmbBeginn.Text.Length == 0)
            {
                MessageBox.Show("Bitte Beginndatum korrekt eingeben!");
                cmbBeginn.Focus();
                return false;
            }

            DateTime firstMonth = qa.PQaBeginn.AddMonths(-3);

            // An empty end combo stores null, meaning no end date; otherwise the combo's date is
            // taken.
            if (cmbEnde.Text.Length == 0)
            {
                pos.PEnde = null;
            }
            else
            {
                pos.PEnde = cmbEnde.Value;
            }

            // A code is demanded only when health costs are above zero; with zero costs the code
            // is not checked here.
            if (pos.PGesKosten > 0 && pos.PGesKostenCode.Length == 0)
            {
                MessageBox.Show("Bitte Code für Gesundheitskosten korrekt eingeben!");
                tbGesKoCode.Focus();
                return false;
            }

            // The text box limits the code to one character, which is looked up in the quoted code
            // list. The codes match those shown in lblCodeKolVersBesch.
            if (pos.PGesKosten > 0 && pos.PGesKostenCode.Length > 0 && !"'1','2','3','4','5','6'".Contains(pos.PGesKostenCode))
            {
                MessageBox.Show("Bitte Code für Gesundheitskosten (1,2,3,4,5,6) korrekt eingeben!");
                tbGesKoCode.Focus();
                return false;
            }

            // A provider is required when health costs are above zero and must be removed when
            // they are zero.
            if (pos.PGesKosten > 0 && pos.PLeistungserbringer.Length == 0)
            {
                MessageBox.Show("Bitte Leistungserbringer eingeben!");
                cmbLeistErbr.Focus();
                return false;
            }

            if (pos.PGesKosten == 0 && pos.PLeistungserbringer.Length > 0)
            {
                MessageBox.Show("Bitte Leistungserbringer löschen oder Gesundheitskosten erfassen!");
                cmbLeistErbr.Focus();
                return false;
            }

            // The overlap check runs only for rows that carry a flat-rate amount. A non-null
            // result is the date from which the flat rate would be doubled.
            if (pos.PBeitragProPers > 0)
            {
                Object oDoppDatum = dsQaPos.CheckDoppelteTage(pos);
                if (oDoppDatum != null)
                {
                    MessageBox.Show("Doppelte Pauschale ab " + ((DateTime)oDoppDatum).ToShortDateString() + " ist nicht möglicht!");
                    return false;
                }
            }

            if (pos.PEigenLeist > 0 && pos.PEigenLeistCode.Length == 0)
            {
                MessageBox.Show("Bitte Code für Eigenleistung/Leistungen Dritter korrekt eingeben!");
                tbCodeEigenLst.Focus();
                return false;
            }

            // A filled code is checked even when the amount is zero.
            if (pos.PEigenLeistCode.Length > 0 &&  !"1,2,3,4,5".Contains(pos.PEigenLeistCode))
            {
                MessageBox.Show("Bitte Code für Eigenleistung/Leistungen Dritter korrekt eingeben!");
                tbCodeEigenLst.Focus();
                return false;
            }

            return true;
        }

        /// <summary>
        /// Commits pending edits first so the calculation and the binding reset work from the
        /// current row values.
        /// </summary>
        private void cbOhnePausch_CheckedChanged(object sender, EventArgs e)
        {
            EndCurrentEdit();
            BerechnenAnzTagePauschale();
            // Recalculation writes pos directly; resetting the bindings makes the read-only fields
            // show the new days and amounts.
            bsQaPos.ResetBindings(false);
        }

        /// <summary>
        /// Derives days, rate and flat-rate amount for pos from the entered dates and the
        /// statement's quarter, leaving the display refresh to the caller's ResetBindings. It picks
        /// one of three results: effective days between the entered dates, inclusive days within
        /// the quarter, or all zero. Failures are logged, and whatever was written before them
        /// stays in pos.
        /// </summary>
        private void BerechnenAnzTagePauschale()
        {
            try
            {
                // Load sets bound values and Checked; without this guard those assignments would
                // recalculate and overwrite the stored days and amounts.
                if (isLoadForm) return;

                // With no dates entered the period is the whole quarter; entered dates adjust
                // these two bounds.
                DateTime qaEnde = qa.PQaEnde;
                DateTime qaBeginn = qa.PQaBeginn;


                // Example in a non-leap year: quarter 1 Jan to 31 Mar, begin 15 Feb, no end; the
                // period is 15 Feb to 31 Mar, 44 days apart, so the branch below counts 45 days.
                if (cmbBeginn.Text.Length > 0)
                {
                    // The period starts at the later of the quarter start and the entered start.
                    qaBeginn = (DateTime)DateTimeHandler.GetMaxDate(qaBeginn, cmbBeginn.Value, true);
                }

                if (cmbEnde.Text.Length > 0)
                {
                    // The upper bound is the quarter end, so an end date after the quarter
                    // becomes qaEnde before the range check below.
                    qaEnde = (DateTime)DateTimeHandler.GetMinDate(qaEnde, cmbEnde.Value, true);
                }

                // Only an empty rate is filled from the statement: code "A" takes the asylum rate,
                // any other code the emergency-aid rate.
                if (pos.PPauschProPers == 0)
                {
                    if (pos.PCodeAsylNoth == "A")
                    {
                        pos.PPauschProPers = qa.PPauschaleAsyl;
                    }
                    else
                    {
                        pos.PPauschProPers = qa.PPauschaleNothilfe;
                    }
                }


                // The effective branch needs ohne Pauschale unchecked, Effektiv checked, both
                // BindableValues filled and the end not before the begin; it also copies both
                // dates from the combos into pos.
                if (!cbOhnePausch.Checked && cbEffektiv.Checked && StringHandler.IsFilled(cmbBeginn.BindableValue) && StringHandler.IsFilled(cmbEnde.BindableValue) && cmbEnde.Value >= cmbBeginn.Value)
                {
                    pos.PBeginn = cmbBeginn.BindableValue;
                    pos.PEnde = cmbEnde.BindableValue;
                    qaBeginn = (DateTime)pos.PBeginn;
                    qaEnde = (DateTime)pos.PEnde;
                    TimeSpan Tage;
                    Tage = qaEnde - qaBeginn;
                    // Effektiv counts end minus begin without the extra day. It uses the entered
                    // dates without clamping them to the quarter, so 1 Jan to 11 Jan gives 10
                    // days.
                    pos.PAnzTage = Tage.Days;
                    // For example 10 days at a rate of 12.50 gives 125.00.
                    pos.PBeitragProPers = Tage.Days * pos.PPauschProPers;
                }
                else if
                  (qaEnde <= qa.PQaEnde.AddDays(1) && qaEnde >= qa.PQaBeginn &&
                   qaBeginn >= qa.PQaBeginn && qaBeginn <= qa.PQaEnde &&
                   qaEnde >= qaBeginn && !cbOhnePausch.Checked)
                {

                    TimeSpan Tage;
                    Tage = qaEnde - qaBeginn;

                    // Days are counted inclusively. For a quarter from 1 Jan to 31 Mar with no end
                    // date, the difference is 89 days, plus one gives 90 days, so the amount is 90
                    // × PPauschProPers.
                    pos.PAnzTage = Convert.ToInt32(Tage.Days + 1);
                    pos.PBeitragProPers = (Tage.Days + 1) * pos.PPauschProPers;
                }
                else
                {
                    // This branch is reached when a date lies outside the quarter, the end is
                    // before the begin, or ohne Pauschale is checked. It clears days, amount and
                    // rate and unsets PEffektiv. With the rate at 0, the next run reloads it from
                    // the statement.
                    pos.PAnzTage = 0;
                    pos.PBeitragProPers = 0;
                    pos.PPauschProPers = 0;
                    pos.PEffektiv = false;
                }

            }
            catch (Exception ex)
            {
                // pos keeps whatever values were written before the failure.
                LoggerIG.ErrorEx(this, true, ex, LoggerIG.Priority.FEHLER);
            }

        }

        /// <summary>
        /// Writes the new begin into pos before recalculating, so the row holds it even when the
        /// calculation ends in the clearing branch.
        /// </summary>
        private void cmbBeginn_ValueChanged(object sender, EventArgs e)
        {
            EndCurrentEdit();
            cmbBeginn.DataBindings["BindableValue"].WriteValue();
            BerechnenAnzTagePauschale();
            // As in cbOhnePausch_CheckedChanged: shows the new days and amounts, so the stale ones are not written back.
            bsQaPos.ResetBindings(false);
        }

        private void cmbEnde_ValueChanged(object sender, EventArgs e)
        {
            EndCurrentEdit();
            // Empty text means no end date, even though Value may still hold the previous date.
            if (cmbEnde.Text.Length == 0)
            {
                pos.PEnde = null;
            }
            else
            {
                pos.PEnde = cmbEnde.Value;
            }
            BerechnenAnzTagePauschale();
            bsQaPos.ResetBindings(false);
        }

        /// <summary>
        /// Calls must pair false then true: each true call adds one more subscription of each
        /// handler and each false call removes one. The designer already wires
        /// cbOhnePausch_CheckedChanged once, so Load's false call removes that one and its true
        /// call restores a single subscription.
        /// </summary>
        private void AusEinschaltenEvents(bool pEinschalten)
        {
            if (pEinschalten)
            {
                cbOhnePausch.CheckedChanged += new EventHandler(cbOhnePausch_CheckedChanged);
                cmbBeginn.ValueChanged += new EventHandler(cmbBeginn_ValueChanged);
                cmbEnde.ValueChanged += new EventHandler(cmbEnde_ValueChanged);
            }
            else
            {
                cbOhnePausch.CheckedChanged -= new EventHandler(cbOhnePausch_CheckedChanged);
                cmbBeginn.ValueChanged -= new EventHandler(cmbBeginn_ValueChanged);
                cmbEnde.ValueChanged -= new EventHandler(cmbEnde_ValueChanged);
            }

        }

        private void tsbDelete_Click(object sender, EventArgs e)
        {
            {
                try
                {
                    // Delete skips PruefenEingaben. Both delete and save report PSpeichern true,
                    // so the caller tells them apart by the PIsToDelete it passed.
                    speichern = true;
                    this.Close();
                }
                catch (Exception ex)
                {
                    LoggerIG.ErrorEx(this, true, ex, LoggerIG.Priority.FEHLER);
                }
            }

        }

        /// <summary>
        /// Removes the provider currently held in pos from the shared list, rebuilds the combo
        /// items from that list and blanks the combo text; nothing happens when pos has no
        /// provider.
        /// </summary>
        private void btnDelLstErbr_Click(object sender, EventArgs e)
        {
            try
            {
                // Commits first, so the name removed is the one the row holds.
                bsQaPos.EndEdit();
                if (pos.PLeistungserbringer.Length > 0)
                {
                    dsLstErbr.DeleteLeistErbringer(pos.PLeistungserbringer);
                    cmbLeistErbr.Items.Clear();
                    foreach (string s in dsLstErbr.PListLeistErbr)
                    {
                        cmbLeistErbr.Items.Add(s);
                    }

                    cmbLeistErbr.Text = "";
                }

            }
            catch (Exception ex)
            {
                LoggerIG.ErrorEx(this, true, ex, LoggerIG.Priority.FEHLER);
            }
        }

        private void cmbLeistErbr_Leave(object sender, EventArgs e)
        {
            // CausesValidation is off for this combo, so the typed provider is committed here when
            // focus leaves; WriteValue pushes the text, since EndEdit alone does not read the controls on Mono.
            cmbLeistErbr.DataBindings["Text"].WriteValue();
            bsQaPos.EndEdit();
        }

        /// <summary>
        /// Unlike the date and checkbox handlers, it commits no pending edit first; the dates are
        /// read from the combos directly and the rate from pos.
        /// </summary>
        private void btnBerechnen_Click(object sender, EventArgs e)
        {
            BerechnenAnzTagePauschale();
            bsQaPos.ResetBindings(false);
        }

        /// <summary>
        /// components owns bsQaPos and realPosition1, which are both created with it, so disposing
        /// it disposes them too.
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
        /// Builds the dialog: three nested horizontal split containers hold the person,
        /// calculation, costs and third-party services panels, with the toolbar docked at the
        /// bottom. Every data control is bound through bsQaPos to a pos property; days, rate and
        /// amount are read-only, so only the calculation changes them. The two code boxes take one
        /// character each, the number boxes carry their input masks, and the form uses a manual
        /// start position together with realPosition1.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmErfassungPos));
            this.splitContainerIG1 = new Ch.Norrolix.Windows.Forms.SplitContainerIG();
            this.panelIG1 = new Ch.Norrolix.Windows.Forms.PanelIG();
            this.tbNNr = new System.Windows.Forms.MaskedTextBox();
            this.bsQaPos = new System.Windows.Forms.BindingSource(this.components);
            this.dsQaPos = new DsQaPos();
            this.labelIG10 = new Ch.Norrolix.Windows.Forms.LabelIG();
            this.tbSemNr = new System.Windows.Forms.MaskedTextBox();
            this.cmbGebDatum = new Ch.Norrolix.Windows.Forms.CalendarComboIG();
            this.labelIG4 = new Ch.Norrolix.Windows.Forms.LabelIG();
            this.tbVorname = new Ch.Norrolix.Windows.Forms.TextBoxIG();
            this.lblVorname = new Ch.Norrolix.Windows.Forms.LabelIG();
            this.tbName = new Ch.Norrolix.Windows.Forms.TextBoxIG();
            this.labelIG2 = new Ch.Norrolix.Windows.Forms.LabelIG();
            this.labelIG3 = new Ch.Norrolix.Windows.Forms.LabelIG();
            this.labelTitleIG1 = new Ch.Norrolix.Windows.Forms.LabelTitleIG();
            this.splitContainerIG2 = new Ch.Norrolix.Windows.Forms.SplitContainerIG();
            this.panelIG2 = new Ch.Norrolix.Windows.Forms.PanelIG();
            this.cbEffektiv = new Ch.Norrolix.Windows.Forms.CheckBoxIG();
            this.btnBerechnen = new Ch.Norrolix.Windows.Forms.ButtonIG();
            this.cbOhnePausch = new Ch.Norrolix.Windows.Forms.CheckBoxIG();
            this.tbPauschale = new Ch.Norrolix.Windows.Forms.NumericEditIG();
            this.labelIG8 = new Ch.Norrolix.Windows.Forms.LabelIG();
            this.tbAnzTage = new Ch.Norrolix.Windows.Forms.NumericEditIG();
            this.labelIG7 = new Ch.Norrolix.Windows.Forms.LabelIG();
            this.cmbEnde = new Ch.Norrolix.Windows.Forms.CalendarComboIG();
            this.labelIG6 = new Ch.Norrolix.Windows.Forms.LabelIG();
            this.cmbBeginn = new Ch.Norrolix.Windows.Forms.CalendarComboIG();
            this.labelIG5 = new Ch.Norrolix.Windows.Forms.LabelIG();
            this.labelTitleIG2 = new Ch.Norrolix.Windows.Forms.LabelTitleIG();
            this.splitContainerIG3 = new Ch.Norrolix.Windows.Forms.SplitContainerIG();
            this.panelIG3 = new Ch.Norrolix.Windows.Forms.PanelIG();
            this.tbGesKoCode = new Ch.Norrolix.Windows.Forms.TextBoxIG();
            this.btnDelLstErbr = new Ch.Norrolix.Windows.Forms.ButtonIG();
            this.cmbLeistErbr = new Ch.Norrolix.Windows.Forms.ComboBoxIG();
            this.lblLstErbringer = new Ch.Norrolix.Windows.Forms.LabelIG();
            this.lblCodeKolVersBesch = new Ch.Norrolix.Windows.Forms.LabelIG();
            this.lblCodeKolVers = new Ch.Norrolix.Windows.Forms.LabelIG();
            this.lblAndereKosten = new Ch.Norrolix.Windows.Forms.LabelIG();
            this.tbAndereKosten = new Ch.Norrolix.Windows.Forms.NumericEditIG();
            this.lblAusg2 = new Ch.Norrolix.Windows.Forms.LabelIG();
            this.tbAusg2 = new Ch.Norrolix.Windows.Forms.NumericEditIG();
            this.lblAusg1 = new Ch.Norrolix.Windows.Forms.LabelIG();
            this.tbAusg1 = new Ch.Norrolix.Windows.Forms.NumericEditIG();
            this.tbBeitrProPers = new Ch.Norrolix.Windows.Forms.NumericEditIG();
            this.labelIG9 = new Ch.Norrolix.Windows.Forms.LabelIG();
            this.labelTitleIG3 = new Ch.Norrolix.Windows.Forms.LabelTitleIG();
            this.panelIG4 = new Ch.Norrolix.Windows.Forms.PanelIG();
            this.tbCodeEigenLst = new Ch.Norrolix.Windows.Forms.TextBoxIG();
            this.lblCodeEigenLstBesch = new Ch.Norrolix.Windows.Forms.LabelIG();
            this.lblCodeEigenLst = new Ch.Norrolix.Windows.Forms.LabelIG();
            this.lblEigenLst = new Ch.Norrolix.Windows.Forms.LabelIG();
            this.tbEigenLst = new Ch.Norrolix.Windows.Forms.NumericEditIG();
            this.labelTitleIG4 = new Ch.Norrolix.Windows.Forms.LabelTitleIG();
            this.toolStripIG1 = new Ch.Norrolix.Windows.Forms.ToolStripIG();
            this.tsbAbbrechen = new System.Windows.Forms.ToolStripButton();
            this.tsbDelete = new System.Windows.Forms.ToolStripButton();
            this.tsbSpeichern = new System.Windows.Forms.ToolStripButton();
            this.realPosition1 = new Ch.Norrolix.Windows.Forms.RealPosition(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerIG1)).BeginInit();
            this.splitContainerIG1.Panel1.SuspendLayout();
            this.splitContainerIG1.Panel2.SuspendLayout();
            this.splitContainerIG1.SuspendLayout();
            this.panelIG1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bsQaPos)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dsQaPos)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerIG2)).BeginInit();
            this.splitContainerIG2.Panel1.SuspendLayout();
            this.splitContainerIG2.Panel2.SuspendLayout();
            this.splitContainerIG2.SuspendLayout();
            this.panelIG2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerIG3)).BeginInit();
            this.splitContainerIG3.Panel1.SuspendLayout();
            this.splitContainerIG3.Panel2.SuspendLayout();
            this.splitContainerIG3.SuspendLayout();
            this.panelIG3.SuspendLayout();
            this.panelIG4.SuspendLayout();
            this.toolStripIG1.SuspendLayout();
            this.SuspendLayout();
            // 
            // splitContainerIG1
            // 
            this.splitContainerIG1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainerIG1.Location = new System.Drawing.Point(0, 0);
            this.splitContainerIG1.Name = "splitContainerIG1";
            this.splitContainerIG1.Orientation = System.Windows.Forms.Orientation.Horizontal;
            this.splitContainerIG1.Panel1.BackColor = System.Drawing.SystemColors.ControlLightLight;
            this.splitContainerIG1.Panel1.Controls.Add(this.panelIG1);
            this.splitContainerIG1.Panel1.Controls.Add(this.labelTitleIG1);
            this.splitContainerIG1.Panel1.Padding = new System.Windows.Forms.Padding(3);
            this.splitContainerIG1.Panel2.Controls.Add(this.splitContainerIG2);
            this.splitContainerIG1.Size = new System.Drawing.Size(649, 575);
            this.splitContainerIG1.SplitterDistance = 160;
            this.splitContainerIG1.TabIndex = 0;
            // 
            // panelIG1
            // 
            this.panelIG1.BackColor = System.Drawing.SystemColors.GradientInactiveCaption;
            this.panelIG1.Controls.Add(this.tbNNr);
            this.panelIG1.Controls.Add(this.labelIG10);
            this.panelIG1.Controls.Add(this.tbSemNr);
            this.panelIG1.Controls.Add(this.cmbGebDatum);
            this.panelIG1.Controls.Add(this.labelIG4);
            this.panelIG1.Controls.Add(this.tbVorname);
            this.panelIG1.Controls.Add(this.lblVorname);
            this.panelIG1.Controls.Add(this.tbName);
            this.panelIG1.Controls.Add(this.labelIG2);
            this.panelIG1.Controls.Add(this.labelIG3);
            this.panelIG1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelIG1.Location = new System.Drawing.Point(3, 23);
            this.panelIG1.Name = "panelIG1";
            this.panelIG1.Size = new System.Drawing.Size(643, 134);
            this.panelIG1.TabIndex = 0;
            // 
            // tbNNr
            // 
            this.tbNNr.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bsQaPos, "PNNummerFormatiert", true));
            this.tbNNr.Location = new System.Drawing.Point(141, 3);
            this.tbNNr.Mask = "N 0.000.000";
            this.tbNNr.Name = "tbNNr";
            this.tbNNr.Size = new System.Drawing.Size(67, 21);
            this.tbNNr.TabIndex = 0;
            // 
            // bsQaPos
            // 
            this.bsQaPos.DataMember = "QaPos";
            this.bsQaPos.DataSource = this.dsQaPos;
            // 
            // dsQaPos
            // 
            this.dsQaPos.DataSetName = "DsQaPos";
            this.dsQaPos.EnforceConstraints = false;
            this.dsQaPos.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // labelIG10
            // 
            this.labelIG10.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelIG10.Location = new System.Drawing.Point(12, 4);
            this.labelIG10.Name = "labelIG10";
            this.labelIG10.Size = new System.Drawing.Size(100, 20);
            this.labelIG10.TabIndex = 53;
            this.labelIG10.Text = "N-Nummer";
            // 
            // tbSemNr
            // 
            this.tbSemNr.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bsQaPos, "PBFMNummerFormatiert", true));
            this.tbSemNr.Location = new System.Drawing.Point(141, 27);
            this.tbSemNr.Mask = "00.000.000";
            this.tbSemNr.Name = "tbSemNr";
            this.tbSemNr.Size = new System.Drawing.Size(67, 21);
            this.tbSemNr.TabIndex = 1;
            // 
            // cmbGebDatum
            // 
            this.cmbGebDatum.ButtonsStyle.ButtonAppearance = ((Janus.Windows.CalendarCombo.ButtonAppearance)(3));
            this.cmbGebDatum.DataBindings.Add(new System.Windows.Forms.Binding("BindableValue", this.bsQaPos, "PGebDatum", true));
            this.cmbGebDatum.DropDownCalendar.VisualStyle = ((Janus.Windows.CalendarCombo.VisualStyle)(1));
            this.cmbGebDatum.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmbGebDatum.IsNullDate = true;
            this.cmbGebDatum.Location = new System.Drawing.Point(141, 94);
            this.cmbGebDatum.Name = "cmbGebDatum";
            this.cmbGebDatum.Size = new System.Drawing.Size(85, 20);
            this.cmbGebDatum.TabIndex = 4;
            // 
            // labelIG4
            // 
            this.labelIG4.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelIG4.Location = new System.Drawing.Point(12, 94);
            this.labelIG4.Name = "labelIG4";
            this.labelIG4.Size = new System.Drawing.Size(100, 20);
            this.labelIG4.TabIndex = 51;
            this.labelIG4.Text = "Geburtsdatum";
            // 
            // tbVorname
            // 
            this.tbVorname.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tbVorname.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bsQaPos, "PVorname", true));
            this.tbVorname.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tbVorname.Location = new System.Drawing.Point(141, 72);
            this.tbVorname.Name = "tbVorname";
            this.tbVorname.PWatermark = "";
            this.tbVorname.Size = new System.Drawing.Size(240, 20);
            this.tbVorname.TabIndex = 3;
            // 
            // lblVorname
            // 
            this.lblVorname.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblVorname.Location = new System.Drawing.Point(12, 70);
            this.lblVorname.Name = "lblVorname";
            this.lblVorname.Size = new System.Drawing.Size(100, 20);
            this.lblVorname.TabIndex = 49;
            this.lblVorname.Text = "Vorname";
            // 
            // tbName
            // 
            this.tbName.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tbName.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bsQaPos, "PName", true));
            this.tbName.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tbName.Location = new System.Drawing.Point(141, 50);
            this.tbName.Name = "tbName";
            this.tbName.PWatermark = "";
            this.tbName.Size = new System.Drawing.Size(240, 20);
            this.tbName.TabIndex = 2;
            // 
            // labelIG2
            // 
            this.labelIG2.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelIG2.Location = new System.Drawing.Point(12, 26);
            this.labelIG2.Name = "labelIG2";
            this.labelIG2.Size = new System.Drawing.Size(100, 20);
            this.labelIG2.TabIndex = 44;
            this.labelIG2.Text = "SEM-Personen-Nr.";
            // 
            // labelIG3
            // 
            this.labelIG3.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelIG3.Location = new System.Drawing.Point(12, 48);
            this.labelIG3.Name = "labelIG3";
            this.labelIG3.Size = new System.Drawing.Size(100, 20);
            this.labelIG3.TabIndex = 45;
            this.labelIG3.Text = "Name";
            // 
            // labelTitleIG1
            // 
            this.labelTitleIG1.Dock = System.Windows.Forms.DockStyle.Top;
            this.labelTitleIG1.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelTitleIG1.Location = new System.Drawing.Point(3, 3);
            this.labelTitleIG1.Name = "labelTitleIG1";
            this.labelTitleIG1.Size = new System.Drawing.Size(643, 20);
            this.labelTitleIG1.TabIndex = 2;
            this.labelTitleIG1.Text = "Angaben zur Person";
            this.labelTitleIG1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // splitContainerIG2
            // 
            this.splitContainerIG2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainerIG2.Location = new System.Drawing.Point(0, 0);
            this.splitContainerIG2.Name = "splitContainerIG2";
            this.splitContainerIG2.Orientation = System.Windows.Forms.Orientation.Horizontal;
            this.splitContainerIG2.Panel1.BackColor = System.Drawing.SystemColors.ControlLightLight;
            this.splitContainerIG2.Panel1.Controls.Add(this.panelIG2);
            this.splitContainerIG2.Panel1.Controls.Add(this.labelTitleIG2);
            this.splitContainerIG2.Panel1.Padding = new System.Windows.Forms.Padding(3, 0, 3, 3);
            this.splitContainerIG2.Panel2.Controls.Add(this.splitContainerIG3);
            this.splitContainerIG2.Size = new System.Drawing.Size(649, 411);
            this.splitContainerIG2.SplitterDistance = 87;
            this.splitContainerIG2.TabIndex = 1;
            // 
            // panelIG2
            // 
            this.panelIG2.BackColor = System.Drawing.SystemColors.GradientInactiveCaption;
            this.panelIG2.Controls.Add(this.cbEffektiv);
            this.panelIG2.Controls.Add(this.btnBerechnen);
            this.panelIG2.Controls.Add(this.cbOhnePausch);
            this.panelIG2.Controls.Add(this.tbPauschale);
            this.panelIG2.Controls.Add(this.labelIG8);
            this.panelIG2.Controls.Add(this.tbAnzTage);
            this.panelIG2.Controls.Add(this.labelIG7);
            this.panelIG2.Controls.Add(this.cmbEnde);
            this.panelIG2.Controls.Add(this.labelIG6);
            this.panelIG2.Controls.Add(this.cmbBeginn);
            this.panelIG2.Controls.Add(this.labelIG5);
            this.panelIG2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelIG2.Location = new System.Drawing.Point(3, 20);
            this.panelIG2.Name = "panelIG2";
            this.panelIG2.Size = new System.Drawing.Size(643, 64);
            this.panelIG2.TabIndex = 0;
            // 
            // cbEffektiv
            // 
            this.cbEffektiv.AutoSize = true;
            this.cbEffektiv.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.bsQaPos, "PEffektiv", true));
            this.cbEffektiv.Location = new System.Drawing.Point(387, 10);
            this.cbEffektiv.Name = "cbEffektiv";
            this.cbEffektiv.Size = new System.Drawing.Size(60, 17);
            this.cbEffektiv.TabIndex = 215;
            this.cbEffektiv.Text = "Effektiv";
            this.cbEffektiv.UseVisualStyleBackColor = true;
            // 
            // btnBerechnen
            // 
            this.btnBerechnen.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
            this.btnBerechnen.Image = ((System.Drawing.Image)(resources.GetObject("btnBerechnen.Image")));
            this.btnBerechnen.Location = new System.Drawing.Point(480, 7);
            this.btnBerechnen.Name = "btnBerechnen";
            this.btnBerechnen.Size = new System.Drawing.Size(36, 23);
            this.btnBerechnen.TabIndex = 58;
            this.btnBerechnen.UseVisualStyleBackColor = true;
            this.btnBerechnen.Click += new System.EventHandler(this.btnBerechnen_Click);
            // 
            // cbOhnePausch
            // 
            this.cbOhnePausch.AutoSize = true;
            this.cbOhnePausch.Location = new System.Drawing.Point(387, 31);
            this.cbOhnePausch.Name = "cbOhnePausch";
            this.cbOhnePausch.Size = new System.Drawing.Size(98, 17);
            this.cbOhnePausch.TabIndex = 4;
            this.cbOhnePausch.Text = "ohne Pauschale";
            this.cbOhnePausch.UseVisualStyleBackColor = true;
            this.cbOhnePausch.CheckedChanged += new System.EventHandler(this.cbOhnePausch_CheckedChanged);
            // 
            // tbPauschale
            // 
            this.tbPauschale.BackColor = System.Drawing.SystemColors.Info;
            this.tbPauschale.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.bsQaPos, "PPauschProPers", true));
            this.tbPauschale.DecimalDigits = 2;
            this.tbPauschale.EditMode = ((Janus.Windows.GridEX.NumericEditMode)(1));
            this.tbPauschale.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tbPauschale.Location = new System.Drawing.Point(296, 30);
            this.tbPauschale.MaxLength = 10;
            this.tbPauschale.MaxLengthNumber = 10;
            this.tbPauschale.Name = "tbPauschale";
            this.tbPauschale.NumericScale = 2;
            this.tbPauschale.ReadOnly = true;
            this.tbPauschale.Size = new System.Drawing.Size(67, 20);
            this.tbPauschale.TabIndex = 3;
            this.tbPauschale.Text = "0.00";
            this.tbPauschale.WordWrap = false;
            // 
            // labelIG8
            // 
            this.labelIG8.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelIG8.Location = new System.Drawing.Point(232, 28);
            this.labelIG8.Name = "labelIG8";
            this.labelIG8.Size = new System.Drawing.Size(58, 20);
            this.labelIG8.TabIndex = 4;
            this.labelIG8.Text = "Pauschale";
            // 
            // tbAnzTage
            // 
            this.tbAnzTage.BackColor = System.Drawing.SystemColors.Info;
            this.tbAnzTage.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.bsQaPos, "PAnzTage", true));
            this.tbAnzTage.DecimalDigits = 0;
            this.tbAnzTage.EditMode = ((Janus.Windows.GridEX.NumericEditMode)(1));
            this.tbAnzTage.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tbAnzTage.Location = new System.Drawing.Point(141, 30);
            this.tbAnzTage.MaxLength = 10;
            this.tbAnzTage.MaxLengthNumber = 10;
            this.tbAnzTage.Name = "tbAnzTage";
            this.tbAnzTage.ReadOnly = true;
            this.tbAnzTage.Size = new System.Drawing.Size(67, 20);
            this.tbAnzTage.TabIndex = 2;
            this.tbAnzTage.Text = "0";
            this.tbAnzTage.WordWrap = false;
            // 
            // labelIG7
            // 
            this.labelIG7.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelIG7.Location = new System.Drawing.Point(12, 28);
            this.labelIG7.Name = "labelIG7";
            this.labelIG7.Size = new System.Drawing.Size(100, 20);
            this.labelIG7.TabIndex = 57;
            this.labelIG7.Text = "Anzahl Tage";
            // 
            // cmbEnde
            // 
            this.cmbEnde.ButtonsStyle.ButtonAppearance = ((Janus.Windows.CalendarCombo.ButtonAppearance)(3));
            this.cmbEnde.DataBindings.Add(new System.Windows.Forms.Binding("BindableValue", this.bsQaPos, "PEnde", true));
            this.cmbEnde.DropDownCalendar.VisualStyle = ((Janus.Windows.CalendarCombo.VisualStyle)(1));
            this.cmbEnde.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmbEnde.IsNullDate = true;
            this.cmbEnde.Location = new System.Drawing.Point(296, 7);
            this.cmbEnde.Name = "cmbEnde";
            this.cmbEnde.Size = new System.Drawing.Size(85, 20);
            this.cmbEnde.TabIndex = 1;
            this.cmbEnde.BindableValueChanged += new System.EventHandler(this.cmbEnde_ValueChanged);
            // 
            // labelIG6
            // 
            this.labelIG6.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelIG6.Location = new System.Drawing.Point(232, 7);
            this.labelIG6.Name = "labelIG6";
            this.labelIG6.Size = new System.Drawing.Size(58, 20);
            this.labelIG6.TabIndex = 1;
            this.labelIG6.Text = "Ende";
            // 
            // cmbBeginn
            // 
            this.cmbBeginn.ButtonsStyle.ButtonAppearance = ((Janus.Windows.CalendarCombo.ButtonAppearance)(3));
            this.cmbBeginn.DataBindings.Add(new System.Windows.Forms.Binding("BindableValue", this.bsQaPos, "PBeginn", true));
            this.cmbBeginn.DropDownCalendar.VisualStyle = ((Janus.Windows.CalendarCombo.VisualStyle)(1));
            this.cmbBeginn.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmbBeginn.IsNullDate = true;
            this.cmbBeginn.Location = new System.Drawing.Point(141, 7);
            this.cmbBeginn.Name = "cmbBeginn";
            this.cmbBeginn.Size = new System.Drawing.Size(85, 20);
            this.cmbBeginn.TabIndex = 0;
            this.cmbBeginn.BindableValueChanged += new System.EventHandler(this.cmbBeginn_ValueChanged);
            // 
            // labelIG5
            // 
            this.labelIG5.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelIG5.Location = new System.Drawing.Point(12, 7);
            this.labelIG5.Name = "labelIG5";
            this.labelIG5.Size = new System.Drawing.Size(100, 20);
            this.labelIG5.TabIndex = 0;
            this.labelIG5.Text = "Beginn";
            // 
            // labelTitleIG2
            // 
            this.labelTitleIG2.Dock = System.Windows.Forms.DockStyle.Top;
            this.labelTitleIG2.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelTitleIG2.Location = new System.Drawing.Point(3, 0);
            this.labelTitleIG2.Name = "labelTitleIG2";
            this.labelTitleIG2.Size = new System.Drawing.Size(643, 20);
            this.labelTitleIG2.TabIndex = 2;
            this.labelTitleIG2.Text = "Angaben zur Berechnung des Pauschalbeitrages";
            this.labelTitleIG2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // splitContainerIG3
            // 
            this.splitContainerIG3.BackColor = System.Drawing.SystemColors.ControlLightLight;
            this.splitContainerIG3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainerIG3.Location = new System.Drawing.Point(0, 0);
            this.splitContainerIG3.Name = "splitContainerIG3";
            this.splitContainerIG3.Orientation = System.Windows.Forms.Orientation.Horizontal;
            this.splitContainerIG3.Panel1.BackColor = System.Drawing.SystemColors.ControlLightLight;
            this.splitContainerIG3.Panel1.Controls.Add(this.panelIG3);
            this.splitContainerIG3.Panel1.Controls.Add(this.labelTitleIG3);
            this.splitContainerIG3.Panel1.Padding = new System.Windows.Forms.Padding(3, 0, 3, 3);
            this.splitContainerIG3.Panel2.Controls.Add(this.panelIG4);
            this.splitContainerIG3.Panel2.Controls.Add(this.labelTitleIG4);
            this.splitContainerIG3.Panel2.Padding = new System.Windows.Forms.Padding(3, 0, 3, 3);
            this.splitContainerIG3.Size = new System.Drawing.Size(649, 320);
            this.splitContainerIG3.SplitterDistance = 207;
            this.splitContainerIG3.TabIndex = 2;
            // 
            // panelIG3
            // 
            this.panelIG3.BackColor = System.Drawing.SystemColors.GradientInactiveCaption;
            this.panelIG3.Controls.Add(this.tbGesKoCode);
            this.panelIG3.Controls.Add(this.btnDelLstErbr);
            this.panelIG3.Controls.Add(this.cmbLeistErbr);
            this.panelIG3.Controls.Add(this.lblLstErbringer);
            this.panelIG3.Controls.Add(this.lblCodeKolVersBesch);
            this.panelIG3.Controls.Add(this.lblCodeKolVers);
            this.panelIG3.Controls.Add(this.lblAndereKosten);
            this.panelIG3.Controls.Add(this.tbAndereKosten);
            this.panelIG3.Controls.Add(this.lblAusg2);
            this.panelIG3.Controls.Add(this.tbAusg2);
            this.panelIG3.Controls.Add(this.lblAusg1);
            this.panelIG3.Controls.Add(this.tbAusg1);
            this.panelIG3.Controls.Add(this.tbBeitrProPers);
            this.panelIG3.Controls.Add(this.labelIG9);
            this.panelIG3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelIG3.Location = new System.Drawing.Point(3, 20);
            this.panelIG3.Name = "panelIG3";
            this.panelIG3.Size = new System.Drawing.Size(643, 184);
            this.panelIG3.TabIndex = 0;
            // 
            // tbGesKoCode
            // 
            this.tbGesKoCode.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tbGesKoCode.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bsQaPos, "PGesKostenCode", true));
            this.tbGesKoCode.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tbGesKoCode.Location = new System.Drawing.Point(270, 34);
            this.tbGesKoCode.MaxLength = 1;
            this.tbGesKoCode.Name = "tbGesKoCode";
            this.tbGesKoCode.PWatermark = "";
            this.tbGesKoCode.Size = new System.Drawing.Size(18, 18);
            this.tbGesKoCode.TabIndex = 2;
            this.tbGesKoCode.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // btnDelLstErbr
            // 
            this.btnDelLstErbr.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
            this.btnDelLstErbr.Image = ((System.Drawing.Image)(resources.GetObject("btnDelLstErbr.Image")));
            this.btnDelLstErbr.Location = new System.Drawing.Point(614, 92);
            this.btnDelLstErbr.Name = "btnDelLstErbr";
            this.btnDelLstErbr.Size = new System.Drawing.Size(27, 23);
            this.btnDelLstErbr.TabIndex = 4;
            this.btnDelLstErbr.UseVisualStyleBackColor = true;
            this.btnDelLstErbr.Click += new System.EventHandler(this.btnDelLstErbr_Click);
            // 
            // cmbLeistErbr
            // 
            this.cmbLeistErbr.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
            this.cmbLeistErbr.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cmbLeistErbr.CausesValidation = false;
            this.cmbLeistErbr.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bsQaPos, "PLeistungserbringer", true));
            this.cmbLeistErbr.DropDownHeight = 100;
            this.cmbLeistErbr.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmbLeistErbr.IntegralHeight = false;
            this.cmbLeistErbr.Location = new System.Drawing.Point(142, 93);
            this.cmbLeistErbr.MaxDropDownItems = 11;
            this.cmbLeistErbr.Name = "cmbLeistErbr";
            this.cmbLeistErbr.Size = new System.Drawing.Size(470, 21);
            this.cmbLeistErbr.Sorted = true;
            this.cmbLeistErbr.TabIndex = 3;
            this.cmbLeistErbr.Leave += new System.EventHandler(this.cmbLeistErbr_Leave);
            // 
            // lblLstErbringer
            // 
            this.lblLstErbringer.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblLstErbringer.Location = new System.Drawing.Point(12, 92);
            this.lblLstErbringer.Name = "lblLstErbringer";
            this.lblLstErbringer.Size = new System.Drawing.Size(123, 20);
            this.lblLstErbringer.TabIndex = 72;
            this.lblLstErbringer.Text = "Leistungserbringer";
            // 
            // lblCodeKolVersBesch
            // 
            this.lblCodeKolVersBesch.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblCodeKolVersBesch.Location = new System.Drawing.Point(295, 9);
            this.lblCodeKolVersBesch.Name = "lblCodeKolVersBesch";
            this.lblCodeKolVersBesch.Size = new System.Drawing.Size(342, 81);
            this.lblCodeKolVersBesch.TabIndex = 0;
            this.lblCodeKolVersBesch.Text = "1 = Diverses\r\n2 = Spitex, Heim\r\n3 = Spital- und Transport\r\n4 = Brille und Labor\r\n5 = Zahnarzt\r\n6 = Leistungsabrechnung von Einzelversicherten";
            this.lblCodeKolVersBesch.TextAlign = System.Drawing.ContentAlignment.TopLeft;
            // 
            // lblCodeKolVers
            // 
            this.lblCodeKolVers.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblCodeKolVers.Location = new System.Drawing.Point(232, 32);
            this.lblCodeKolVers.Name = "lblCodeKolVers";
            this.lblCodeKolVers.Size = new System.Drawing.Size(34, 20);
            this.lblCodeKolVers.TabIndex = 6;
            this.lblCodeKolVers.Text = "Code";
            // 
            // lblAndereKosten
            // 
            this.lblAndereKosten.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblAndereKosten.Location = new System.Drawing.Point(12, 139);
            this.lblAndereKosten.Name = "lblAndereKosten";
            this.lblAndereKosten.Size = new System.Drawing.Size(123, 20);
            this.lblAndereKosten.TabIndex = 67;
            this.lblAndereKosten.Text = "Andere Kosten";
            // 
            // tbAndereKosten
            // 
            this.tbAndereKosten.BackColor = System.Drawing.SystemColors.Window;
            this.tbAndereKosten.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.bsQaPos, "PAndereKosten", true));
            this.tbAndereKosten.DecimalDigits = 2;
            this.tbAndereKosten.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tbAndereKosten.Location = new System.Drawing.Point(141, 140);
            this.tbAndereKosten.MaxLength = 10;
            this.tbAndereKosten.MaxLengthNumber = 10;
            this.tbAndereKosten.Name = "tbAndereKosten";
            this.tbAndereKosten.NumericScale = 2;
            this.tbAndereKosten.Size = new System.Drawing.Size(85, 20);
            this.tbAndereKosten.TabIndex = 6;
            this.tbAndereKosten.Text = "0.00";
            this.tbAndereKosten.WordWrap = false;
            // 
            // lblAusg2
            // 
            this.lblAusg2.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblAusg2.Location = new System.Drawing.Point(12, 116);
            this.lblAusg2.Name = "lblAusg2";
            this.lblAusg2.Size = new System.Drawing.Size(123, 20);
            this.lblAusg2.TabIndex = 65;
            this.lblAusg2.Text = "Transportkosten";
            // 
            // tbAusg2
            // 
            this.tbAusg2.BackColor = System.Drawing.SystemColors.Window;
            this.tbAusg2.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.bsQaPos, "PTransportKosten", true));
            this.tbAusg2.DecimalDigits = 2;
            this.tbAusg2.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tbAusg2.Location = new System.Drawing.Point(141, 117);
            this.tbAusg2.MaxLength = 10;
            this.tbAusg2.MaxLengthNumber = 10;
            this.tbAusg2.Name = "tbAusg2";
            this.tbAusg2.NumericScale = 2;
            this.tbAusg2.Size = new System.Drawing.Size(85, 20);
            this.tbAusg2.TabIndex = 5;
            this.tbAusg2.Text = "0.00";
            this.tbAusg2.WordWrap = false;
            // 
            // lblAusg1
            // 
            this.lblAusg1.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblAusg1.Location = new System.Drawing.Point(12, 28);
            this.lblAusg1.Name = "lblAusg1";
            this.lblAusg1.Size = new System.Drawing.Size(123, 35);
            this.lblAusg1.TabIndex = 63;
            this.lblAusg1.Text = "Gesundheitskosten inkl. Zahnarzt";
            // 
            // tbAusg1
            // 
            this.tbAusg1.BackColor = System.Drawing.SystemColors.Window;
            this.tbAusg1.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.bsQaPos, "PGesKosten", true));
            this.tbAusg1.DecimalDigits = 2;
            this.tbAusg1.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tbAusg1.Location = new System.Drawing.Point(141, 34);
            this.tbAusg1.MaxLength = 10;
            this.tbAusg1.MaxLengthNumber = 10;
            this.tbAusg1.Name = "tbAusg1";
            this.tbAusg1.NumericScale = 2;
            this.tbAusg1.Size = new System.Drawing.Size(85, 20);
            this.tbAusg1.TabIndex = 1;
            this.tbAusg1.Text = "0.00";
            this.tbAusg1.WordWrap = false;
            // 
            // tbBeitrProPers
            // 
            this.tbBeitrProPers.BackColor = System.Drawing.SystemColors.Info;
            this.tbBeitrProPers.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.bsQaPos, "PBeitragProPers", true));
            this.tbBeitrProPers.DecimalDigits = 2;
            this.tbBeitrProPers.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tbBeitrProPers.Location = new System.Drawing.Point(141, 11);
            this.tbBeitrProPers.MaxLength = 10;
            this.tbBeitrProPers.MaxLengthNumber = 10;
            this.tbBeitrProPers.Name = "tbBeitrProPers";
            this.tbBeitrProPers.NumericScale = 2;
            this.tbBeitrProPers.ReadOnly = true;
            this.tbBeitrProPers.Size = new System.Drawing.Size(85, 20);
            this.tbBeitrProPers.TabIndex = 0;
            this.tbBeitrProPers.Text = "0.00";
            this.tbBeitrProPers.WordWrap = false;
            // 
            // labelIG9
            // 
            this.labelIG9.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelIG9.Location = new System.Drawing.Point(12, 9);
            this.labelIG9.Name = "labelIG9";
            this.labelIG9.Size = new System.Drawing.Size(100, 20);
            this.labelIG9.TabIndex = 59;
            this.labelIG9.Text = "Beitrag pro Person";
            // 
            // labelTitleIG3
            // 
            this.labelTitleIG3.Dock = System.Windows.Forms.DockStyle.Top;
            this.labelTitleIG3.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelTitleIG3.Location = new System.Drawing.Point(3, 0);
            this.labelTitleIG3.Name = "labelTitleIG3";
            this.labelTitleIG3.Size = new System.Drawing.Size(643, 20);
            this.labelTitleIG3.TabIndex = 2;
            this.labelTitleIG3.Text = "Beitrag / Kosten";
            this.labelTitleIG3.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // panelIG4
            // 
            this.panelIG4.BackColor = System.Drawing.SystemColors.GradientInactiveCaption;
            this.panelIG4.Controls.Add(this.tbCodeEigenLst);
            this.panelIG4.Controls.Add(this.lblCodeEigenLstBesch);
            this.panelIG4.Controls.Add(this.lblCodeEigenLst);
            this.panelIG4.Controls.Add(this.lblEigenLst);
            this.panelIG4.Controls.Add(this.tbEigenLst);
            this.panelIG4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelIG4.Location = new System.Drawing.Point(3, 20);
            this.panelIG4.Name = "panelIG4";
            this.panelIG4.Size = new System.Drawing.Size(643, 86);
            this.panelIG4.TabIndex = 0;
            // 
            // tbCodeEigenLst
            // 
            this.tbCodeEigenLst.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tbCodeEigenLst.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bsQaPos, "PEigenLeistCode", true));
            this.tbCodeEigenLst.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tbCodeEigenLst.Location = new System.Drawing.Point(269, 12);
            this.tbCodeEigenLst.MaxLength = 1;
            this.tbCodeEigenLst.Name = "tbCodeEigenLst";
            this.tbCodeEigenLst.PWatermark = "";
            this.tbCodeEigenLst.Size = new System.Drawing.Size(18, 18);
            this.tbCodeEigenLst.TabIndex = 74;
            this.tbCodeEigenLst.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // lblCodeEigenLstBesch
            // 
            this.lblCodeEigenLstBesch.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblCodeEigenLstBesch.Location = new System.Drawing.Point(293, 11);
            this.lblCodeEigenLstBesch.Name = "lblCodeEigenLstBesch";
            this.lblCodeEigenLstBesch.Size = new System.Drawing.Size(348, 71);
            this.lblCodeEigenLstBesch.TabIndex = 76;
            this.lblCodeEigenLstBesch.Text = resources.GetString("lblCodeEigenLstBesch.Text");
            this.lblCodeEigenLstBesch.TextAlign = System.Drawing.ContentAlignment.TopLeft;
            // 
            // lblCodeEigenLst
            // 
            this.lblCodeEigenLst.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblCodeEigenLst.Location = new System.Drawing.Point(230, 8);
            this.lblCodeEigenLst.Name = "lblCodeEigenLst";
            this.lblCodeEigenLst.Size = new System.Drawing.Size(34, 20);
            this.lblCodeEigenLst.TabIndex = 1;
            this.lblCodeEigenLst.Text = "Code";
            // 
            // lblEigenLst
            // 
            this.lblEigenLst.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblEigenLst.Location = new System.Drawing.Point(12, 12);
            this.lblEigenLst.Name = "lblEigenLst";
            this.lblEigenLst.Size = new System.Drawing.Size(123, 21);
            this.lblEigenLst.TabIndex = 69;
            this.lblEigenLst.Text = "Leistungen Dritter";
            this.lblEigenLst.TextAlign = System.Drawing.ContentAlignment.TopLeft;
            // 
            // tbEigenLst
            // 
            this.tbEigenLst.BackColor = System.Drawing.SystemColors.Window;
            this.tbEigenLst.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.bsQaPos, "PEigenLeist", true));
            this.tbEigenLst.DecimalDigits = 2;
            this.tbEigenLst.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tbEigenLst.Location = new System.Drawing.Point(141, 10);
            this.tbEigenLst.MaxLength = 10;
            this.tbEigenLst.MaxLengthNumber = 10;
            this.tbEigenLst.Name = "tbEigenLst";
            this.tbEigenLst.NumericScale = 2;
            this.tbEigenLst.Size = new System.Drawing.Size(85, 20);
            this.tbEigenLst.TabIndex = 0;
            this.tbEigenLst.Text = "0.00";
            this.tbEigenLst.WordWrap = false;
            // 
            // labelTitleIG4
            // 
            this.labelTitleIG4.Dock = System.Windows.Forms.DockStyle.Top;
            this.labelTitleIG4.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelTitleIG4.Location = new System.Drawing.Point(3, 0);
            this.labelTitleIG4.Name = "labelTitleIG4";
            this.labelTitleIG4.Size = new System.Drawing.Size(643, 20);
            this.labelTitleIG4.TabIndex = 2;
            this.labelTitleIG4.Text = "Eigenleistungen / Leistungen Dritter";
            this.labelTitleIG4.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // toolStripIG1
            // 
            this.toolStripIG1.BackColor = System.Drawing.SystemColors.ControlLight;
            this.toolStripIG1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.toolStripIG1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsbAbbrechen,
            this.tsbDelete,
            this.tsbSpeichern});
            this.toolStripIG1.Location = new System.Drawing.Point(0, 575);
            this.toolStripIG1.Name = "toolStripIG1";
            this.toolStripIG1.Padding = new System.Windows.Forms.Padding(0);
            this.toolStripIG1.Size = new System.Drawing.Size(649, 25);
            this.toolStripIG1.TabIndex = 1;
            this.toolStripIG1.Text = "toolStripIG1";
            // 
            // tsbAbbrechen
            // 
            this.tsbAbbrechen.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.tsbAbbrechen.Font = new System.Drawing.Font("Tahoma", 9F);
            this.tsbAbbrechen.Image = ((System.Drawing.Image)(resources.GetObject("tsbAbbrechen.Image")));
            this.tsbAbbrechen.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbAbbrechen.Name = "tsbAbbrechen";
            this.tsbAbbrechen.Size = new System.Drawing.Size(87, 22);
            this.tsbAbbrechen.Text = "Abbrechen";
            this.tsbAbbrechen.Click += new System.EventHandler(this.tsbAbbrechen_Click);
            // 
            // tsbDelete
            // 
            this.tsbDelete.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.tsbDelete.Font = new System.Drawing.Font("Tahoma", 9F);
            this.tsbDelete.Image = ((System.Drawing.Image)(resources.GetObject("tsbDelete.Image")));
            this.tsbDelete.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbDelete.Name = "tsbDelete";
            this.tsbDelete.Size = new System.Drawing.Size(72, 22);
            this.tsbDelete.Text = "Löschen";
            this.tsbDelete.Click += new System.EventHandler(this.tsbDelete_Click);
            // 
            // tsbSpeichern
            // 
            this.tsbSpeichern.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.tsbSpeichern.Font = new System.Drawing.Font("Tahoma", 9F);
            this.tsbSpeichern.Image = ((System.Drawing.Image)(resources.GetObject("tsbSpeichern.Image")));
            this.tsbSpeichern.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbSpeichern.Name = "tsbSpeichern";
            this.tsbSpeichern.Size = new System.Drawing.Size(81, 22);
            this.tsbSpeichern.Text = "Speichern";
            this.tsbSpeichern.Click += new System.EventHandler(this.tsbSpeichern_Click);
            // 
            // FrmErfassungPos
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.ControlLightLight;
            this.ClientSize = new System.Drawing.Size(649, 600);
            this.Controls.Add(this.splitContainerIG1);
            this.Controls.Add(this.toolStripIG1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "FrmErfassungPos";
            this.realPosition1.SetRestoreLocation(this, true);
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.Text = "Bearbeiten QA-Position";
            this.Load += new System.EventHandler(this.FrmErfassungPos_Load);
            this.splitContainerIG1.Panel1.ResumeLayout(false);
            this.splitContainerIG1.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerIG1)).EndInit();
            this.splitContainerIG1.ResumeLayout(false);
            this.panelIG1.ResumeLayout(false);
            this.panelIG1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bsQaPos)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dsQaPos)).EndInit();
            this.splitContainerIG2.Panel1.ResumeLayout(false);
            this.splitContainerIG2.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerIG2)).EndInit();
            this.splitContainerIG2.ResumeLayout(false);
            this.panelIG2.ResumeLayout(false);
            this.panelIG2.PerformLayout();
            this.splitContainerIG3.Panel1.ResumeLayout(false);
            this.splitContainerIG3.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerIG3)).EndInit();
            this.splitContainerIG3.ResumeLayout(false);
            this.panelIG3.ResumeLayout(false);
            this.panelIG4.ResumeLayout(false);
            this.toolStripIG1.ResumeLayout(false);
            this.toolStripIG1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

    }
}
