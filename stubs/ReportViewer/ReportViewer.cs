// Stand-in for Microsoft.Reporting.WinForms' ReportViewer control: a tool strip (refresh, export to PDF) over a
// read-only text view of the local report (its parameters and data rows, see LocalReport). Hands on to WinForms
// and to LocalReport's PDF rendering (PDFsharp).
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Printing;
using System.IO;
using System.Windows.Forms;

namespace Microsoft.Reporting.WinForms
{
    public class ReportViewer : UserControl
    {
        private readonly ToolStrip toolStrip = new ToolStrip();
        private readonly ToolStripButton refreshButton = new ToolStripButton("Aktualisieren");
        private readonly ToolStripButton exportButton = new ToolStripButton("PDF exportieren");
        private readonly TextBox view = new TextBox();
        private LocalReport localReport = new LocalReport();
        private PrinterSettings printerSettings = new PrinterSettings();

        public ReportViewer()
        {
            view.Multiline = true;
            view.ReadOnly = true;
            view.WordWrap = false;
            view.ScrollBars = ScrollBars.Both;
            view.BackColor = SystemColors.Window;
            view.Font = new Font(FontFamily.GenericMonospace, 9f);
            view.Dock = DockStyle.Fill;
            refreshButton.Click += (sender, e) => OnRefreshClicked();
            exportButton.Click += (sender, e) => ExportPdf();
            // Only refresh and PDF export are offered here; the real ReportViewer toolbar also
            // pages, zooms and prints, and exports to further formats.
            toolStrip.Items.AddRange(new ToolStripItem[] { refreshButton, exportButton });
            toolStrip.Dock = DockStyle.Top;
            Controls.Add(view);
            Controls.Add(toolStrip);
        }

        /// <summary>Raised by the refresh button before the report is built again; setting Cancel stops it.</summary>
        public event CancelEventHandler ReportRefresh;

        public LocalReport LocalReport { get { return localReport; } }

        public DisplayMode DisplayMode { get; private set; }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public PrinterSettings PrinterSettings
        {
            get { return printerSettings; }
            set { printerSettings = value ?? new PrinterSettings(); }
        }

        /// <summary>
        /// These two only store their values, because no find bar or parameter area exists here,
        /// unlike the real control, which shows or hides them.
        /// </summary>
        public bool ShowFindControls { get; set; }
        public bool ShowParameterPrompts { get; set; }

        public bool ShowRefreshButton
        {
            get { return refreshButton.Visible; }
            set { refreshButton.Visible = value; }
        }

        /// <summary>
        /// Only records the mode and the text view stays the same, whereas the real control
        /// switches to a print-layout view.
        /// </summary>
        public void SetDisplayMode(DisplayMode pMode)
        {
            DisplayMode = pMode;
        }

        /// <summary>Builds the report and shows it; render warnings follow the report text.</summary>
        public void RefreshReport()
        {
            List<Warning> warnings = new List<Warning>();
            try
            {
                string text = localReport.RenderText(warnings);
                foreach (Warning warning in warnings)
                {
                    text += Environment.NewLine + "! " + warning.Message;
                }
                view.Text = text.Replace("\n", Environment.NewLine).Replace("\r" + Environment.NewLine, Environment.NewLine);
            }
            catch (Exception ex)
            {
                view.Text = ex.Message;
            }
        }

        /// <summary>A new, empty LocalReport; data sources, parameters and the report path are dropped.</summary>
        public void Reset()
        {
            localReport.Dispose();
            localReport = new LocalReport();
            view.Text = string.Empty;
        }

        public void Clear()
        {
            view.Text = string.Empty;
        }

        private void OnRefreshClicked()
        {
            CancelEventArgs args = new CancelEventArgs();
            if (ReportRefresh != null)
            {
                ReportRefresh(this, args);
            }
            if (!args.Cancel)
            {
                RefreshReport();
            }
        }

        private void ExportPdf()
        {
            using (SaveFileDialog dialog = new SaveFileDialog())
            {
                dialog.Filter = "PDF|*.pdf";
                dialog.FileName = Path.GetFileNameWithoutExtension(localReport.ReportPath ?? "Report") + ".pdf";
                if (dialog.ShowDialog(this) == DialogResult.OK)
                {
                    File.WriteAllBytes(dialog.FileName, localReport.Render("PDF"));
                }
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                localReport.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
