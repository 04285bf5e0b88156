/*
 * A dialog that emails one quarterly statement through Outlook. The caller sets the dataset and a
 * default address through write-only properties before showing the form. Load copies the first Qa
 * row into the labels and fills in the address. Senden can attach exported PDF reports and an
 * already exported CSV path, builds the mail item and sends it. The form closes afterwards in
 * every case, and the caller reads PSendenOK and PAbbrechen to learn the outcome.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Drawing;
using System.Reflection;
using System.Text;
using System.Windows.Forms;
using Ch.QuaroRa;
using static Ch.Norrolix.Services.TSServices;
using Ch.WelroRio;
using OutlookWrapper = Ch.WelroRio.OutlookWrapper;
using Ch.Norrolix.Windows.Common.Report;
using Ch.Norrolix.Windows.Forms;

namespace Ch.Norrolix.Tutoris.RALVIZAErfToolZH2018
{
    public class FrmQaSenden : FormIG
    {
        private const string CLASSNAME = "FrmQaSenden";

        private ToolStripIG toolStripIG1;
        private ToolStripButton tsbSchliessen;
        private ToolStripButton tsbSenden;
        private PanelIG panelIG1;
        private PanelIG panelIG3;
        private LabelTitleIG labelTitleIG3;
        private LabelIG lblQuartal;
        private LabelIG lblJahr;
        private LabelIG labelIG13;
        private LabelTitleIG labelTitleIG2;
        private LabelIG labelIG6;
        private TextBoxIG tbeMail;
        private RealPosition realPosition1;
        private ToolStripButton tsbAbbrechen;
        private LabelIG labelIG2;
        private LabelIG lblBez;
        private LabelIG labelIG1;
        private CheckBoxIG cbCsvDatei;
        private CheckBoxIG cbPdfDateien;

        /// <summary>
        /// Has to be set before the form loads, since Load reads it only once to pick the row held
        /// in qa.
        /// </summary>
        public DsQaPos PDsQA { set { dsQa = value; } }
        public string PeMailAdr { set { eMailAdr = value; } }

        /// <summary>
        /// True only when SendenMail returned true. The form closes after a failed send too, so
        /// this flag is the only sign of success.
        /// </summary>
        public bool PSendenOK { get { return sendenOK; } }
        /// <summary>
        /// Set only by Abbrechen. Schliessen leaves both flags false, so a caller can tell a cancel
        /// from a plain close.
        /// </summary>
        public bool PAbbrechen { get { return abbrechen; } }

        private DsQaPos dsQa = null;
        /// <summary>
        /// The first row of dsQa.Qa, chosen in Load. The labels, the mail subject and the CSV path
        /// all come from this row.
        /// </summary>
        private DsQaPos.QaRow qa = null;
        private bool sendenOK = false;
        private bool abbrechen = false;
        private string eMailAdr = "";

        private IContainer components = null;

        public FrmQaSenden()
        {
            InitializeComponent();
        }


        private void FrmQaSenden_Load(object sender, EventArgs e)
        {
            try
            {
                if (dsQa != null)
                {
                    // Clears both result flags on every load, so a reused instance does not report
                    // an earlier outcome.
                    sendenOK = false;
                    abbrechen = false;
                    if (dsQa.Qa.Count > 0)
                    {
                        qa = (DsQaPos.QaRow)dsQa.Qa[0];
                        lblBez.Text = qa.PQaBez;
                        lblJahr.Text = qa.PJahr.ToString();
                        // For example, PQuartal 3 is shown as "3.Quartal".
                        lblQuartal.Text = qa.PQuartal.ToString() + ".Quartal";
                    }

                    tbeMail.Text = eMailAdr;
                }
            }
            catch (Exception ex)
            {
                LoggerIG.Error(CLASSNAME + " - " + MethodBase.GetCurrentMethod().Name,
                               ex.Message, LoggerIG.Priority.NORMAL);
            }

        }

        private void tsbSchliessen_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void tsbSenden_Click(object sender, EventArgs e)
        {
            try
            {
                Cursor = Cursors.WaitCursor;
                // Writes the system type into the shared configuration singleton before any report
                // export. The value stays set after this form closes.
                ConfigurationBase.PInstance.PTerminSystemTyp = Convert.ToInt32(SystemTyp.Mitglied);

                // An empty PExportDatei means no CSV has been exported yet. The user is warned and
                // the method returns early, and the finally block still restores the cursor and
                // closes the form.
                if (qa.PExportDatei.Length == 0 && cbCsvDatei.Checked)
                {
                    StringBuilder meldung = new StringBuilder();
                    meldung.AppendLine("Die Quartalsabrechnung wurde noch nicht exportiert!");
                    meldung.AppendLine("Deshalb kann noch keine CSV-Datei angehängt werden!");
                    MessageBox.Show(meldung.ToString());
                    return;
                }

                if (SendenMail(tbeMail.Text))
                {
                    sendenOK = true;
                }

            }
            catch (Exception ex)
            {
                LoggerIG.Error(CLASSNAME + " - " + MethodBase.GetCurrentMethod().Name,
                               ex.Message, LoggerIG.Priority.NORMAL);
            }
            finally
            {
                Cursor = Cursors.Default;
                // Because Close sits in finally, the dialog closes after a success, a failed send,
                // an exception or the CSV warning alike.
                Close();
            }
        }


        /// <summary>
        /// Returns true only when an Outlook application was obtained and SendMail reported
        /// success. Any exception is logged and gives false.
        /// </summary>
        private bool SendenMail(string pTo)
        {
            try
            {
                //Alle Empfänger der eMail 
                ArrayList mailToList = new ArrayList();
                mailToList.Add(pTo);

                //Carbon-Copy -Liste
                ArrayList mailCCList = new ArrayList(1);
                // The CC and BCC lists each hold a single empty string, which is passed to the
                // mail item as it is.
                string ccSend = string.Empty;
                mailCCList.Add(ccSend);

                //Blind-Carbon-Copy -Liste
                ArrayList mailBccList = new ArrayList(1);
                string bccSend = string.Empty;
                mailBccList.Add(bccSend);

                //eMail-Betreff
                string mailSubject = "Quartalsabrechnung " + qa.PQuartal.ToString() +
                                          ". Quartal " + qa.PJahr.ToString() + " " + qa.PMandName;
                string mailBody = String.Empty;


                //Anzuhängende Dateien
                ArrayList mailAttachmentList = new ArrayList();

                if (cbPdfDateien.Checked)
                {
                    string AFile = "";
                    string NFile = "";


                    // One PDF is exported per kind, "A" or "N", and only when dsQa has rows of
                    // that kind. Each returned path is attached, so the mail carries zero, one or
                    // two PDFs.
                    if (dsQa.GetAnzRows("A") > 0)
                    {
                        AFile = dsQa.ExportReport(Reporttyp.QuartalsAbrechung, "A");
                        mailAttachmentList.Add(AFile);
                    }

                    if (dsQa.GetAnzRows("N") > 0)
                    {
                        NFile = dsQa.ExportReport(Reporttyp.QuartalsAbrechung, "N");
                        mailAttachmentList.Add(NFile);
                    }

                }

                if (cbCsvDatei.Checked)
                {
                    //Bereits exportierte CSV-Datei wird angehängt
                    mailAttachmentList.Add(qa.PExportDatei);
                }



                //eMail konfigurieren
                OutlookWrapper.MailItemIG message = new OutlookWrapper.MailItemIG(mailToList, mailCCList, mailBccList, mailSubject,
                                                                   mailBody, mailAttachmentList);
                //'OutlookApplication.POutlookApplication wird aufgebaut
                object outlookApplication = OutlookWrapper.OutlookWrapper.POutlookApplication;

                // Without an Outlook application the method returns false and shows no message, so
                // sendenOK stays false.
                if (outlookApplication == null)
                {
                    return false;
                }

                //Senden der eMail, Fehler im Log protokollieren aber kein Klare Meldung an den Benutzer zurückgeben
                if (!OutlookWrapper.OutlookWrapper.SendMail(message, true))
                {
                    return false;
                }

            }
            catch (Exception ex)
            {
                // The exception is logged with this form as its source, and the caller sees only
                // false.
                LoggerIG.ErrorEx(this, true, ex, LoggerIG.Priority.NORMAL);
                return false;
            }
            return true;
        }

        private void tsbAbbrechen_Click(object sender, EventArgs e)
        {
            abbrechen = true;
            Close();
        }

        /// <summary>
        /// Disposes the designer container, which also owns realPosition1, before the base form is
        /// disposed.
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
        /// The toolstrip uses RightToLeft, so its buttons run from the right edge in the order
        /// Abbrechen, Schliessen, Senden. The PDF box starts checked and the CSV box starts
        /// unchecked.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmQaSenden));
            this.panelIG3 = new Ch.Norrolix.Windows.Forms.PanelIG();
            this.labelIG1 = new Ch.Norrolix.Windows.Forms.LabelIG();
            this.cbCsvDatei = new Ch.Norrolix.Windows.Forms.CheckBoxIG();
            this.cbPdfDateien = new Ch.Norrolix.Windows.Forms.CheckBoxIG();
            this.labelIG2 = new Ch.Norrolix.Windows.Forms.LabelIG();
            this.lblBez = new Ch.Norrolix.Windows.Forms.LabelIG();
            this.lblQuartal = new Ch.Norrolix.Windows.Forms.LabelIG();
            this.lblJahr = new Ch.Norrolix.Windows.Forms.LabelIG();
            this.labelIG13 = new Ch.Norrolix.Windows.Forms.LabelIG();
            this.labelTitleIG2 = new Ch.Norrolix.Windows.Forms.LabelTitleIG();
            this.panelIG1 = new Ch.Norrolix.Windows.Forms.PanelIG();
            this.labelIG6 = new Ch.Norrolix.Windows.Forms.LabelIG();
            this.tbeMail = new Ch.Norrolix.Windows.Forms.TextBoxIG();
            this.labelTitleIG3 = new Ch.Norrolix.Windows.Forms.LabelTitleIG();
            this.toolStripIG1 = new Ch.Norrolix.Windows.Forms.ToolStripIG();
            this.tsbAbbrechen = new System.Windows.Forms.ToolStripButton();
            this.tsbSchliessen = new System.Windows.Forms.ToolStripButton();
            this.tsbSenden = new System.Windows.Forms.ToolStripButton();
            this.realPosition1 = new Ch.Norrolix.Windows.Forms.RealPosition(this.components);
            this.panelIG3.SuspendLayout();
            this.panelIG1.SuspendLayout();
            this.toolStripIG1.SuspendLayout();
            this.SuspendLayout();
            // 
            // panelIG3
            // 
            this.panelIG3.Controls.Add(this.labelIG1);
            this.panelIG3.Controls.Add(this.cbCsvDatei);
            this.panelIG3.Controls.Add(this.cbPdfDateien);
            this.panelIG3.Controls.Add(this.labelIG2);
            this.panelIG3.Controls.Add(this.lblBez);
            this.panelIG3.Controls.Add(this.lblQuartal);
            this.panelIG3.Controls.Add(this.lblJahr);
            this.panelIG3.Controls.Add(this.labelIG13);
            this.panelIG3.Controls.Add(this.labelTitleIG2);
            this.panelIG3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelIG3.Location = new System.Drawing.Point(0, 0);
            this.panelIG3.Name = "panelIG3";
            this.panelIG3.Size = new System.Drawing.Size(463, 135);
            this.panelIG3.TabIndex = 8;
            // 
            // labelIG1
            // 
            this.labelIG1.AutoSize = true;
            this.labelIG1.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelIG1.Location = new System.Drawing.Point(12, 101);
            this.labelIG1.Name = "labelIG1";
            this.labelIG1.Size = new System.Drawing.Size(246, 13);
            this.labelIG1.TabIndex = 27;
            this.labelIG1.Text = "Welche Beilagen möchten Sie dem Mail anhängen?";
            // 
            // cbCsvDatei
            // 
            this.cbCsvDatei.AutoSize = true;
            this.cbCsvDatei.Location = new System.Drawing.Point(372, 99);
            this.cbCsvDatei.Name = "cbCsvDatei";
            this.cbCsvDatei.Size = new System.Drawing.Size(71, 17);
            this.cbCsvDatei.TabIndex = 26;
            this.cbCsvDatei.Text = "CSV-Datei";
            this.cbCsvDatei.UseVisualStyleBackColor = true;
            // 
            // cbPdfDateien
            // 
            this.cbPdfDateien.AutoSize = true;
            this.cbPdfDateien.Checked = true;
            this.cbPdfDateien.CheckState = System.Windows.Forms.CheckState.Checked;
            this.cbPdfDateien.Location = new System.Drawing.Point(264, 99);
            this.cbPdfDateien.Name = "cbPdfDateien";
            this.cbPdfDateien.Size = new System.Drawing.Size(89, 17);
            this.cbPdfDateien.TabIndex = 25;
            this.cbPdfDateien.Text = "PDF Ausdruck";
            this.cbPdfDateien.UseVisualStyleBackColor = true;
            // 
            // labelIG2
            // 
            this.labelIG2.AutoSize = true;
            this.labelIG2.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelIG2.Location = new System.Drawing.Point(12, 36);
            this.labelIG2.Name = "labelIG2";
            this.labelIG2.Size = new System.Drawing.Size(67, 13);
            this.labelIG2.TabIndex = 24;
            this.labelIG2.Text = "Bezeichnung";
            // 
            // lblBez
            // 
            this.lblBez.BackColor = System.Drawing.SystemColors.Info;
            this.lblBez.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblBez.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblBez.Location = new System.Drawing.Point(100, 32);
            this.lblBez.Name = "lblBez";
            this.lblBez.Size = new System.Drawing.Size(343, 21);
            this.lblBez.TabIndex = 23;
            // 
            // lblQuartal
            // 
            this.lblQuartal.BackColor = System.Drawing.SystemColors.Info;
            this.lblQuartal.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblQuartal.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblQuartal.Location = new System.Drawing.Point(170, 65);
            this.lblQuartal.Name = "lblQuartal";
            this.lblQuartal.Size = new System.Drawing.Size(273, 21);
            this.lblQuartal.TabIndex = 22;
            // 
            // lblJahr
            // 
            this.lblJahr.BackColor = System.Drawing.SystemColors.Info;
            this.lblJahr.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblJahr.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblJahr.Location = new System.Drawing.Point(102, 65);
            this.lblJahr.Name = "lblJahr";
            this.lblJahr.Size = new System.Drawing.Size(62, 21);
            this.lblJahr.TabIndex = 21;
            // 
            // labelIG13
            // 
            this.labelIG13.AutoSize = true;
            this.labelIG13.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelIG13.Location = new System.Drawing.Point(12, 69);
            this.labelIG13.Name = "labelIG13";
            this.labelIG13.Size = new System.Drawing.Size(74, 13);
            this.labelIG13.TabIndex = 12;
            this.labelIG13.Text = "Jahr / Quartal";
            // 
            // labelTitleIG2
            // 
            this.labelTitleIG2.Dock = System.Windows.Forms.DockStyle.Top;
            this.labelTitleIG2.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelTitleIG2.Location = new System.Drawing.Point(0, 0);
            this.labelTitleIG2.Name = "labelTitleIG2";
            this.labelTitleIG2.Size = new System.Drawing.Size(463, 21);
            this.labelTitleIG2.TabIndex = 3;
            this.labelTitleIG2.Text = "Quartals-Abrechnungen";
            this.labelTitleIG2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // panelIG1
            // 
            this.panelIG1.Controls.Add(this.labelIG6);
            this.panelIG1.Controls.Add(this.tbeMail);
            this.panelIG1.Controls.Add(this.labelTitleIG3);
            this.panelIG1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelIG1.Location = new System.Drawing.Point(0, 135);
            this.panelIG1.Name = "panelIG1";
            this.panelIG1.Size = new System.Drawing.Size(463, 78);
            this.panelIG1.TabIndex = 6;
            // 
            // labelIG6
            // 
            this.labelIG6.AutoSize = true;
            this.labelIG6.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelIG6.Location = new System.Drawing.Point(12, 42);
            this.labelIG6.Name = "labelIG6";
            this.labelIG6.Size = new System.Drawing.Size(74, 13);
            this.labelIG6.TabIndex = 12;
            this.labelIG6.Text = "eMail-Adresse";
            // 
            // tbeMail
            // 
            this.tbeMail.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tbeMail.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tbeMail.Location = new System.Drawing.Point(100, 40);
            this.tbeMail.Name = "tbeMail";
            this.tbeMail.PWatermark = "";
            this.tbeMail.Size = new System.Drawing.Size(343, 21);
            this.tbeMail.TabIndex = 4;
            // 
            // labelTitleIG3
            // 
            this.labelTitleIG3.Dock = System.Windows.Forms.DockStyle.Top;
            this.labelTitleIG3.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelTitleIG3.Location = new System.Drawing.Point(0, 0);
            this.labelTitleIG3.Name = "labelTitleIG3";
            this.labelTitleIG3.Size = new System.Drawing.Size(463, 21);
            this.labelTitleIG3.TabIndex = 3;
            this.labelTitleIG3.Text = "eMail Empfänger";
            this.labelTitleIG3.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // toolStripIG1
            // 
            this.toolStripIG1.BackColor = System.Drawing.SystemColors.ControlLightLight;
            this.toolStripIG1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.toolStripIG1.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.toolStripIG1.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.toolStripIG1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsbAbbrechen,
            this.tsbSchliessen,
            this.tsbSenden});
            this.toolStripIG1.Location = new System.Drawing.Point(0, 213);
            this.toolStripIG1.Name = "toolStripIG1";
            this.toolStripIG1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.toolStripIG1.Size = new System.Drawing.Size(463, 25);
            this.toolStripIG1.TabIndex = 5;
            this.toolStripIG1.Text = "toolStripIG1";
            // 
            // tsbAbbrechen
            // 
            this.tsbAbbrechen.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tsbAbbrechen.Image = ((System.Drawing.Image)(resources.GetObject("tsbAbbrechen.Image")));
            this.tsbAbbrechen.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbAbbrechen.Name = "tsbAbbrechen";
            this.tsbAbbrechen.Size = new System.Drawing.Size(79, 22);
            this.tsbAbbrechen.Text = "Abbrechen";
            this.tsbAbbrechen.TextImageRelation = System.Windows.Forms.TextImageRelation.TextBeforeImage;
            this.tsbAbbrechen.Click += new System.EventHandler(this.tsbAbbrechen_Click);
            // 
            // tsbSchliessen
            // 
            this.tsbSchliessen.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tsbSchliessen.Image = ((System.Drawing.Image)(resources.GetObject("tsbSchliessen.Image")));
            this.tsbSchliessen.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbSchliessen.Name = "tsbSchliessen";
            this.tsbSchliessen.Size = new System.Drawing.Size(76, 22);
            this.tsbSchliessen.Text = "Schliessen";
            this.tsbSchliessen.TextImageRelation = System.Windows.Forms.TextImageRelation.TextBeforeImage;
            this.tsbSchliessen.Click += new System.EventHandler(this.tsbSchliessen_Click);
            // 
            // tsbSenden
            // 
            this.tsbSenden.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tsbSenden.Image = ((System.Drawing.Image)(resources.GetObject("tsbSenden.Image")));
            this.tsbSenden.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbSenden.Name = "tsbSenden";
            this.tsbSenden.Size = new System.Drawing.Size(63, 22);
            this.tsbSenden.Text = "Senden";
            this.tsbSenden.TextImageRelation = System.Windows.Forms.TextImageRelation.TextBeforeImage;
            this.tsbSenden.Click += new System.EventHandler(this.tsbSenden_Click);
            // 
            // FrmQaSenden
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(463, 238);
            this.Controls.Add(this.panelIG3);
            this.Controls.Add(this.panelIG1);
            this.Controls.Add(this.toolStripIG1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "FrmQaSenden";
            this.realPosition1.SetRestoreLocation(this, true);
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Versenden Quartals-Abrechung";
            this.Load += new System.EventHandler(this.FrmQaSenden_Load);
            this.panelIG3.ResumeLayout(false);
            this.panelIG3.PerformLayout();
            this.panelIG1.ResumeLayout(false);
            this.panelIG1.PerformLayout();
            this.toolStripIG1.ResumeLayout(false);
            this.toolStripIG1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
