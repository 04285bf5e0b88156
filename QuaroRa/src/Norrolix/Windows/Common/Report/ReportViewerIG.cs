/*
 * Extends the report viewer with print controls and with extra clean-up. Whenever a ToolStrip
 * arrives among its controls, it appends a copies box, a duplex check box when PrinterSettings
 * reports duplex support, and the print and mail buttons. Edits in the copies box and check box go
 * through PAnzahlKopien and PDuplex into the viewer's PrinterSettings. On Load it collects the
 * ToolStrips, MenuStrips and ToolStripItems it can reach, including ones held only in fields.
 * Dispose later disposes them one by one before releasing the local report and the viewer itself.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Printing;
using System.Windows.Forms;
using Ch.QuaroRa;
using Ch.Norrolix.Services;
using Microsoft.Reporting.WinForms;

namespace Ch.Norrolix.Windows.Common.Report
{
    /// <summary>
    /// ReportViewer - weil Änderungen nicht möglich sind
    /// </summary>
    public class ReportViewerIG : ReportViewer
    {
        /// <summary>
        /// Print and mail buttons with no Click handler in this class; SetToolStripItems adds these
        /// same two instances to each ToolStrip it finds.
        /// </summary>
        public ToolStripItem tsiButtonPrint = new ToolStripButton();
        public ToolStripItem tsiButtonMail = new ToolStripButton();
        /// <summary>
        /// Filled by ReportViewerIG_Load and emptied by Dispose, which disposes their members.
        /// </summary>
        private List<ToolStripItem> tsiList = new List<ToolStripItem>();
        private List<ContextMenuStrip> cmsList = new List<ContextMenuStrip>();
        private List<MenuStrip> msList = new List<MenuStrip>();
        private List<ToolStrip> tsList = new List<ToolStrip>();

        /// <summary>
        /// Mirrors PrinterSettings.Copies; starts at 1 to match the copies box's initial text.
        /// </summary>
        private short anzahlKopien = 1;
        public short PAnzahlKopien
        {
            get
            {
                return anzahlKopien;
            }
            set
            {
                anzahlKopien = value;
                // A negative value makes PrinterSettings.Copies throw, which the copies box
                // handler catches.
                this.PrinterSettings.Copies = value;
            }
        }

        private bool duplex = false;
        public bool PDuplex
        {
            get
            {
                return duplex;
            }
            set
            {
                duplex = value;
                // Collate is switched on together with duplex; switching duplex off only sets
                // Simplex and leaves Collate as it was.
                if (duplex)
                {
                    this.PrinterSettings.Duplex = Duplex.Vertical;
                    this.PrinterSettings.Collate = true;
                }
                else
                {
                    this.PrinterSettings.Duplex = Duplex.Simplex;
                }
            }
        }

        public ReportViewerIG()
            : base()
        {
            InitializeComponent();
            // Hides the viewer's own search controls.
            this.ShowFindControls = false;
        }

        /// <summary>
        /// Runs whether disposing is true or false: collected items first, then each ToolStrip's
        /// and MenuStrip's items and the strips themselves, each step wrapped so one failure does
        /// not stop the rest.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            foreach (ToolStripItem tsi in this.tsiList)
            {
                DisposeIG.DisposeControls(tsi);
            }
            this.tsiList.Clear();

            foreach (ToolStrip ts in this.tsList)
            {
                try
                {
                    foreach (ToolStripItem tsi in ts.Items)
                    {
                        try
                        {
                            DisposeIG.DisposeControls(tsi);
                        }
                        catch
                        {
                        }
                    }
                }
                catch
                {
                }
                DisposeIG.DisposeControls(ts);
            }
            this.tsList.Clear();
            foreach (MenuStrip ms in this.msList)
            {
                try
                {
                    foreach (ToolStripItem tsi in ms.Items)
                    {
                        try
                        {
                            DisposeIG.DisposeControls(tsi);
                        }
                        catch
                        {

                        }
                    }
                }
                catch
                {

                }
                DisposeIG.DisposeControls(ms);
            }
            this.msList.Clear();

            foreach (ContextMenuStrip cms in this.cmsList)
            {
                try
                {
                    foreach (ToolStripItem tsi in cms.Items)
                    {
                        try
                        {
                            DisposeIG.DisposeControls(tsi);
                        }
                        catch
                        {

                        }
                    }
                }
                catch
                {

                }
                DisposeIG.DisposeControls(cms);
            }
            this.cmsList.Clear();

            // Reset and Clear empty the viewer before its local report is disposed; their errors
            // are ignored so disposal carries on.
            try
            {
                base.Reset();
            }
            catch
            {

            }

            try
            {
                base.Clear();
            }
            catch
            {

            }

            if (this.LocalReport != null)
            {
                this.LocalReport.Dispose();
            }

            // Finally lets DisposeIG handle the viewer itself and run its forced clean-up before
            // the base disposal.
            DisposeIG.DisposeControls(this);
            DisposeIG.ForceDispose();
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.SuspendLayout();
            // 
            // reportViewerIG
            // 
            this.BackColor = System.Drawing.SystemColors.Control;
            this.Name = "ReportViewerIG";
            this.Load += new System.EventHandler(this.ReportViewerIG_Load);
            this.ResumeLayout(false);

        }

        /// <summary>
        /// Works through a list seeded by CommonHelper.GetAllControls. Every field of each control,
        /// of any visibility, is read by reflection: ToolStripItems go into tsiList, and Controls
        /// not yet seen are queued. This way controls reachable only through fields are visited
        /// too. A control is queued only when it is absent from both lists, so each one is
        /// processed once.
        /// </summary>
        private void ReportViewerIG_Load(object sender, EventArgs e)
        {
            System.Reflection.BindingFlags FindRightElements = System.Reflection.BindingFlags.Instance |
                                                               System.Reflection.BindingFlags.Static |
                                                               System.Reflection.BindingFlags.Public |
                                                               System.Reflection.BindingFlags.NonPublic |
                                                               System.Reflection.BindingFlags.FlattenHierarchy;
            List<Control> checked_controls = new List<Control>();
            List<Control> all_controls = CommonHelper.GetAllControls(this, true);
            while (all_controls.Count > 0)
            {
                Control ctrl = all_controls[0];
                all_controls.Remove(ctrl);
                checked_controls.Add(ctrl);

                System.Reflection.FieldInfo[] controls = ctrl.GetType().GetFields(FindRightElements);
                foreach (System.Reflection.FieldInfo control in controls)
                {
                    object o = control.GetValue(ctrl);
                    if (o == null) continue;

                    if (o is ToolStripItem)
                    {
                        if (!this.tsiList.Contains((ToolStripItem)o))
                            this.tsiList.Add((ToolStripItem)o);
                    }
                    if (o is Control)
                    {
                        if (!checked_controls.Contains((Control)o) && !all_controls.Contains((Control)o))
                            all_controls.Add((Control)o);
                    }
                }
                if (ctrl is ToolStrip)
                {
                    // Strips are created if needed before being recorded, and their Items are
                    // copied into tsiList without duplicates.
                    if (!((ToolStrip)ctrl).Created)
                        ((ToolStrip)ctrl).CreateControl();

                    this.tsList.Add((ToolStrip)ctrl);

                    foreach (ToolStripItem item in ((ToolStrip)ctrl).Items)
                    {
                        if (!this.tsiList.Contains(item))
                            this.tsiList.Add(item);
                    }
                }
                // A MenuStrip is also a ToolStrip, so it passes both this branch and the one above
                // and ends up in tsList and msList.
                if (ctrl is MenuStrip)
                {
                    if (!((MenuStrip)ctrl).Created)
                        ((MenuStrip)ctrl).CreateControl();

                    this.msList.Add((MenuStrip)ctrl);
                    foreach (ToolStripItem item in ((MenuStrip)ctrl).Items)
                    {
                        if (!this.tsiList.Contains(item))
                            this.tsiList.Add(item);
                    }
                }
            }
        }

        /// <summary>
        /// Extends each added control before the base handling runs.
        /// </summary>
        protected override void OnControlAdded(ControlEventArgs e)
        {
            this.SetToolStripItems(e.Control);

            base.OnControlAdded(e);
        }

        /// <summary>
        /// Searches depth-first: a ToolStrip gets the extra items and its children are not searched
        /// further, and any other control passes each child back here. Appended order: separator,
        /// copies label, copies box, then optionally separator, duplex label and check box, then
        /// separator, print and mail.
        /// </summary>
        private void SetToolStripItems(Control c)
        {
            if (c is ToolStrip)
            {
                ToolStripItemCollection tsic = ((ToolStrip)c).Items;

                ToolStripItem separator1 = new ToolStripSeparator();
                tsic.Add(separator1);
                ToolStripItem tsiLabelNumber = new ToolStripLabel(ResourceManagerIG.GetString("IC_Anzahl_Kopien"));
                tsic.Add(tsiLabelNumber);
                ToolStripItem tsiTextBoxCopies = new ToolStripTextBox();
                tsiTextBoxCopies.Text = "1";
                tsiTextBoxCopies.TextAlign = ContentAlignment.MiddleCenter;
                tsiTextBoxCopies.AutoSize = false;
                tsiTextBoxCopies.Width = 30;
                tsiTextBoxCopies.TextChanged -= new EventHandler(this.tsiTextBoxCopies_TextChanged);
                tsiTextBoxCopies.TextChanged += new EventHandler(this.tsiTextBoxCopies_TextChanged);
                tsic.Add(tsiTextBoxCopies);

                //if printer can duplex add duplex
                if (this.PrinterSettings.CanDuplex)
                {
                    ToolStripItem separatorDuplex = new ToolStripSeparator();
                    tsic.Add(separatorDuplex);
                    ToolStripItem tsiLabelDuplex = new ToolStripLabel(ResourceManagerIG.GetString("IC_doppelseitig"));
                    tsic.Add(tsiLabelDuplex);

                    var cb = new CheckBox();
                    // The check box starts checked when the settings already hold a duplex mode;
                    // only the field is set then, so PrinterSettings stays unchanged.
                    if (this.PrinterSettings.Duplex != Duplex.Simplex)
                    {
                        cb.Checked = true;
                        this.duplex = true;
                    }
                    cb.CheckStateChanged -= new EventHandler(this.cbDuplex_CheckStateChanged);
                    cb.CheckStateChanged += new EventHandler(this.cbDuplex_CheckStateChanged);

                    var host = new ToolStripControlHost(cb);
                    // Inserting at Count appends, placing the check box after its label.
                    tsic.Insert(tsic.Count, host);
                }

                ToolStripItem separator3 = new ToolStripSeparator();
                tsic.Add(separator3);

                tsiButtonPrint.ToolTipText = ResourceManagerIG.GetString("IC_DruckenDirekt");
                tsiButtonPrint.Image = ISServices.GetImageForIconTyp(IconTyp.Drucker);
                tsic.Add(tsiButtonPrint);

                tsiButtonMail.ToolTipText = ResourceManagerIG.GetString("IC_EMail");
                tsiButtonMail.Image = ISServices.GetImageForIconTyp(IconTyp.MailDokument);
                tsic.Add(tsiButtonMail);
            }
            else
            {
                for (int i = 0; i < c.Controls.Count; i++)
                {
                    this.SetToolStripItems(c.Controls[i]);
                }
            }
        }

        /// <summary>
        /// Any failure while applying the new state falls back to single-sided printing.
        /// </summary>
        private void cbDuplex_CheckStateChanged(object sender, EventArgs e)
        {
            try
            {
                this.PDuplex = ((CheckBox)sender).Checked;
            }
            catch
            {
                this.PDuplex = false;
            }
        }

        /// <summary>
        /// Parses the text as a 16-bit number: "3" gives 3 copies, while "", "abc" or "40000" throw
        /// and reset both the box and the count to 1. Setting the text raises TextChanged again,
        /// which then parses "1".
        /// </summary>
        private void tsiTextBoxCopies_TextChanged(object sender, EventArgs e)
        {
            try
            {
                this.PAnzahlKopien = Convert.ToInt16(((ToolStripTextBox)sender).Text);
            }
            catch
            {
                ((ToolStripTextBox)sender).Text = "1";
                this.PAnzahlKopien = 1;
            }
        }
    }
}
