/*
 * Shows a list of dates for the user to pick one, under a message saying the date is not valid and
 * asking for a change, and exposes the picked date through PDatumAusgewaehlt. The list constructor
 * builds a panel holding a list view whose items carry their DateTime in Tag. The selection and
 * double-click handlers copy that Tag into the shared datumAusgewaehlt field. A double-click also
 * clicks the take button.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using Ch.QuaroRa;
using Ch.Norrolix.Windows.Common;
using Ch.Norrolix.Windows.Forms;

namespace Ch.Norrolix.Windows.Forms
{
    /// <summary>
    /// Formular für Datumauswahl
    /// </summary>
    public class DropDownDatumForm : DropDownForm
    {
        private TitleOrTextExtender titleOrTextExtender1;
        ListViewIG lv = new ListViewIG();
        /// <summary>
        /// Stays DateTime.MinValue when the date list is empty, so callers can tell that no date
        /// was chosen.
        /// </summary>
        private System.DateTime datumAusgewaehlt = DateTime.MinValue;
        private System.ComponentModel.IContainer components = null;

        public DropDownDatumForm()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Ausgewähltes Datum
        /// </summary>
        public DateTime PDatumAusgewaehlt
        {
            get { return datumAusgewaehlt; }
            set { datumAusgewaehlt = value; }
        }

        /// <summary>
        /// Calls this() first so InitializeComponent runs before the designer's PShowStatusStrip =
        /// true is overridden below.
        /// </summary>
        public DropDownDatumForm(List<DateTime> pDatumListe) : this()
        {
            // PanelIG anlegen
            PanelIG pnlMain = new PanelIG();
            pnlMain.Dock = DockStyle.Fill;
            PShowStatusStrip = false;

            // Replaces the instance from the field initializer, and the handlers below attach to
            // this new one.
            lv = new ListViewIG();
            lv.LabelWrap = false;
            lv.MultiSelect = false;
            lv.Alignment = ListViewAlignment.Left;
            lv.Dock = DockStyle.Fill;
            lv.View = View.List;
            lv.MultiSelect = false;

            lv.DoubleClick -= new EventHandler(lv_DoubleClick);
            lv.DoubleClick += new EventHandler(lv_DoubleClick);
            lv.SelectedIndexChanged += new EventHandler(lv_SelectedIndexChanged);

            foreach (DateTime dt in pDatumListe)
            {
                ListViewItem lvi = new ListViewItem();
                // Shows, for example, the short date followed by the weekday name in the current
                // culture; Tag keeps the DateTime that the handlers cast back.
                lvi.Text = dt.ToShortDateString() + " " + System.Globalization.DateTimeFormatInfo.CurrentInfo.GetDayName(dt.DayOfWeek);
                lvi.Tag = dt;
                lv.Items.Add(lvi);
            }

            pnlMain.Controls.Add(lv);

            LabelIG lblMeldung = new LabelIG();
            lblMeldung.TextAlign = ContentAlignment.TopLeft;
            lblMeldung.Height = 40;
            lblMeldung.Text =
                ResourceManagerIG.GetString("IC_DasDatumIstNichtGueltig") + "\r\n" +
                ResourceManagerIG.GetString("IC_BitteAendern");
            lblMeldung.Dock = DockStyle.Top;


            pnlMain.Controls.Add(lblMeldung);

            PControl = pnlMain;

            // With an empty list nothing is preselected and the chosen date stays at its initial
            // value.
            if (pDatumListe.Count >= 1)
            {
                lv.Items[0].Selected = true;
                lv.Select();
                // Preset so the caller gets the first date if it is taken without a double-click.
                // A later selection change updates this value.
                datumAusgewaehlt = (DateTime)lv.Items[0].Tag;
            }
        }

        void lv_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Deselecting also raises this event with zero selected items, and the guard then
            // keeps the last chosen date.
            if (lv.SelectedItems.Count == 1)
            {
                datumAusgewaehlt = (DateTime)lv.SelectedItems[0].Tag;
            }
        }

        void lv_DoubleClick(object sender, EventArgs e)
        {
            if (lv.SelectedItems.Count == 1)
            {				
                ListViewItem lvi = lv.SelectedItems[0];
                datumAusgewaehlt = (DateTime)lv.SelectedItems[0].Tag;
                // Simulates a click on the take button, so a double-click both chooses and takes
                // the date.
                PTakeButton.PerformClick();
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            // Detaches the double-click handler from the list view before the base form is
            // disposed.
            lv.DoubleClick -= new EventHandler(lv_DoubleClick);
            base.Dispose(disposing);
        }
        #region Vom Windows Form-Designer generierter Code

        /// <summary>
        /// Erforderliche Methode für die Designerunterstützung. Der Inhalt der Methode darf nicht mit dem Code-Editor geändert werden.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.titleOrTextExtender1 = new Ch.Norrolix.Windows.Common.TitleOrTextExtender(this.components);
            this.SuspendLayout();
            // 
            // DropDownDatumForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoSize = true;
            this.ClientSize = new System.Drawing.Size(276, 115);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.MinimumSize = new System.Drawing.Size(282, 139);
            this.Name = "DropDownDatumForm";
            this.PShowCloseButton = true;
            this.PShowStatusStrip = true;
            this.PShowTakeButton = true;
            this.PShowToolStrip = true;
            this.Text = "Datum auswählen";
            this.titleOrTextExtender1.SetTitleOrTextKey(this, "IC_DatumAuswaehlen");
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        #endregion
    }
}
