/*
 * Dialog that lists the printer names from DefaultPrinterAPI, preselects the default printer and
 * exposes the chosen name through PSelectedPrinter. aktPrinter starts as the default name and
 * changes only when OK is clicked, so Cancel leaves the default.
 */
using System;
using Microsoft.Win32;
using System.Drawing.Printing;
using System.Windows.Forms;

namespace Ch.Norrolix.Windows.Common
{
    /// <summary>
    /// Printer selcetor Dialog.
    /// </summary>
    public class PrinterSelector : System.Windows.Forms.Form
    {
        private System.Windows.Forms.ComboBox cmbPrinter;
        private System.Windows.Forms.Label label1;
        private Ch.Norrolix.Windows.Common.TitleOrTextExtender titleOrTextExtender1;
        private System.Windows.Forms.Button btnCancel;
        private System.Windows.Forms.Button btnOk;
        private string aktPrinter;
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Ctor.
        /// </summary>
        public PrinterSelector()
        {
            // Set before InitializeComponent, so PSelectedPrinter holds the default printer even
            // if the dialog is never shown.
            aktPrinter = DefaultPrinterAPI.Name;
            InitializeComponent();
        }

        /// <summary>
        /// Ausgewählter Printer
        /// </summary>
        public string PSelectedPrinter
        {
            get
            {
                return aktPrinter;
            }
        }

        /// <summary>
        /// Loading Drucker.
        /// </summary>
        /// <param name="e"></param>
        protected override void OnLoad(EventArgs e)
        {
            this.MinimizeBox = false;
            this.MaximizeBox = false;
            this.ControlBox = false;
            // Window buttons are removed and the minimum size is fixed to the designed size, so
            // the dialog closes through its two buttons or their Enter and Escape bindings.
            this.MinimumSize = this.Size;

            foreach (String lPrinter in DefaultPrinterAPI.GetPrinterNames())
            {
                cmbPrinter.Items.Add(lPrinter);
            }

            // Errors while preselecting are ignored, leaving the list without a selection.
            try
            {
                cmbPrinter.SelectedItem = DefaultPrinterAPI.Name;
            }
            catch
            {
            }
            base.OnLoad(e);
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void btnOk_Click(object sender, EventArgs e)
        {
            try
            {
                // With nothing selected, SelectedItem is null, so PSelectedPrinter becomes null
                // after OK.
                aktPrinter = (string)cmbPrinter.SelectedItem;
            }
            catch
            {
            }
            this.Close();
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.cmbPrinter = new System.Windows.Forms.ComboBox();
            this.label1 = new System.Windows.Forms.Label();
            this.titleOrTextExtender1 = new Ch.Norrolix.Windows.Common.TitleOrTextExtender(this.components);
            this.btnCancel = new System.Windows.Forms.Button();
            this.btnOk = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // cmbPrinter
            // 
            this.cmbPrinter.FormattingEnabled = true;
            this.cmbPrinter.Location = new System.Drawing.Point(73, 12);
            this.cmbPrinter.Name = "cmbPrinter";
            this.cmbPrinter.Size = new System.Drawing.Size(199, 21);
            this.cmbPrinter.TabIndex = 0;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(12, 15);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(45, 13);
            this.label1.TabIndex = 1;
            this.label1.Text = "Drucker";
            // 
            // btnCancel
            // 
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Location = new System.Drawing.Point(197, 57);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 23);
            this.btnCancel.TabIndex = 2;
            this.btnCancel.Text = "Abbrechen";
            this.titleOrTextExtender1.SetTitleOrTextKey(this.btnCancel, "IC_Cancel");
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // btnOk
            // 
            this.btnOk.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.btnOk.Location = new System.Drawing.Point(116, 57);
            this.btnOk.Name = "btnOk";
            this.btnOk.Size = new System.Drawing.Size(75, 23);
            this.btnOk.TabIndex = 3;
            this.btnOk.Text = "Anwenden";
            this.titleOrTextExtender1.SetTitleOrTextKey(this.btnOk, "IS_Anwenden");
            this.btnOk.UseVisualStyleBackColor = true;
            this.btnOk.Click += new System.EventHandler(this.btnOk_Click);
            // 
            // PrinterSelector
            // 
            this.AcceptButton = this.btnOk;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(284, 92);
            this.Controls.Add(this.btnOk);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.cmbPrinter);
            this.Name = "PrinterSelector";
            this.Text = "Druckereinstellungen";
            this.titleOrTextExtender1.SetTitleOrTextKey(this, "IC_DruckerOptionen");
            this.ResumeLayout(false);
            this.PerformLayout();

        }
    }
}
