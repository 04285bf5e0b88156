/*
 * Shows the FinalizeCounter protocol in a read-only-styled text box and lets the user narrow it
 * down. LoadData must be called with the counter dictionary first; until then SetFilter returns
 * without changing anything. The three hide checkboxes, and the Return key in the filter box, all
 * rebuild the text through SetFilter. SetFilter copies the dictionary, drops the entries that
 * match, and asks FinalizeCounter to format the rest. The buttons and menu items clear protocol or
 * done entries, toggle the static PIsActiv and PDoWarn flags, or rerun collection before
 * reloading.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Windows.Forms.DataVisualization.Charting;
using Ch.QuaroRa;

namespace Ch.Norrolix.Windows.Common
{
    public class FinalizeCounterForm : Form
    {
        private Panel panel1;
        private Panel panel2;
        private CheckBox cbHideInTag;
        private CheckBox cbHideUndisposed;
        private Button btnClearProt;
        private Button btnClearDone;
        private Button btnClose;
        private TextBox tbProt;
        private CheckBox cbHideDone;
        private TextBox tbFilter;
        private MenuStrip menuStrip1;
        private ToolStripMenuItem actionToolStripMenuItem;
        private ToolStripMenuItem closeToolStripMenuItem;
        private ToolStripMenuItem isactivToolStripMenuItem;
        private ToolStripMenuItem warnToolStripMenuItem;
        private ToolStripSeparator toolStripMenuItem1;
        private Button btnGC;
        private Ch.Norrolix.Windows.Forms.RealPosition realPosition1;

        /// <summary>
        /// Set by LoadData and set back to null in Dispose. SetFilter only reads it and works on a
        /// copy.
        /// </summary>
        private Dictionary<long, FinalizeCounter> protHash = null;
        private System.ComponentModel.IContainer components = null;

        public FinalizeCounterForm()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Collection and forced disposal run before PProtokollText is read, so the text shows the
        /// state after them. The caret is then put at the start with no selection.
        /// </summary>
        internal void LoadData(Dictionary<long, FinalizeCounter> pProtHash)
        {
            CommonHelper.CallGC();
            DisposeIG.ForceDispose();
            CommonHelper.CallGC();
            protHash = pProtHash;
            tbProt.Text = FinalizeCounter.PProtokollText;
            tbProt.SelectionStart = 0;
            tbProt.SelectionLength = 0;
        }

        #region filter und action

        private void cbHideUndisposed_CheckedChanged(object sender, EventArgs e)
        {
            SetFilter();
        }

        private void cbHideInTag_CheckedChanged(object sender, EventArgs e)
        {
            SetFilter();
        }

        private void cbHideDone_CheckedChanged(object sender, EventArgs e)
        {
            SetFilter();
        }

        /// <summary>
        /// Each entry is dropped by the first rule it matches, and only entries that pass every
        /// check are kept. For example, with "Hide done" checked and filter text filled, a done
        /// entry is removed before the text search runs. An empty filter skips the search entirely.
        /// </summary>
        private void SetFilter()
        {
            if (protHash == null) return;
            Dictionary<long, FinalizeCounter> fHash = new Dictionary<long, FinalizeCounter>(protHash);
            string filterString = tbFilter.Text;
            bool isFilter = false;
            if (StringHandler.IsFilled(filterString)) isFilter = true;
            // This is built even when the filter is empty, but it is only used when isFilter is
            // true.
            StringSearcher mySearcher = new StringSearcher(filterString, '*', true);
            // The loop runs over a snapshot of protHash and removes from fHash, so the source
            // dictionary stays intact.
            foreach (FinalizeCounter fC in new List<FinalizeCounter>(protHash.Values))
            {
                if (cbHideInTag.Checked && fC.PIsInTag)
                {
                    fHash.Remove(fC.PId);
                    continue;
                }
                if (cbHideUndisposed.Checked && fC.PUnDisposed)
                {
                    fHash.Remove(fC.PId);
                    continue;
                }
                if (cbHideDone.Checked && fC.PDone)
                {
                    fHash.Remove(fC.PId);
                    continue;
                }
                if (isFilter)
                    if (!mySearcher.Search(fC.PText))
                    {
                        fHash.Remove(fC.PId);
                        continue;
                    }
            }
            // Only the entries left in fHash are formatted.
            tbProt.Text = FinalizeCounter.GetProtokollText(fHash);
        }

        private void btnClearProt_Click(object sender, EventArgs e)
        {
            FinalizeCounter.ClearProtokoll();
            // This shows the full protocol again, so the checkbox and text filters are not
            // reapplied until one of them changes.
            tbProt.Text = FinalizeCounter.PProtokollText;
        }

        private void btnClearDone_Click(object sender, EventArgs e)
        {
            FinalizeCounter.ClearDone();
            tbProt.Text = FinalizeCounter.PProtokollText;
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Only Return triggers filtering, and Handled stops further handling of that key; other
        /// typing does not refilter.
        /// </summary>
        private void tbFilter_KeyDown(object sender, KeyEventArgs e)
        {
            if (tbFilter.Focused)
                if (e.KeyData == Keys.Return)
                {
                    SetFilter();
                    e.Handled = true;
                    return;
                }
        }

        #endregion

        private void closeToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void isactivToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // CheckOnClick has already toggled Checked by the time Click fires, so the new state
            // is copied to the static flag.
            FinalizeCounter.PIsActiv = isactivToolStripMenuItem.Checked;
        }

        private void warnToolStripMenuItem_Click(object sender, EventArgs e)
        {
            FinalizeCounter.PDoWarn = warnToolStripMenuItem.Checked;
        }

        private void actionToolStripMenuItem_DropDownOpening(object sender, EventArgs e)
        {
            // The check marks are refreshed from the static flags each time the menu opens.
            isactivToolStripMenuItem.Checked = FinalizeCounter.PIsActiv;
            warnToolStripMenuItem.Checked = FinalizeCounter.PDoWarn;
        }

        private void btnGC_Click(object sender, EventArgs e)
        {
            CommonHelper.CallGC();
            DisposeIG.ForceDispose();
            // LoadData repeats collection and disposal and reloads the unfiltered text; if
            // LoadData was never called, it stores null again.
            LoadData(protHash);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }

            // war ein versuch alles Weg zu bekommen
            DisposeIG.DisposeControls(this.toolStripMenuItem1);
            // protHash is cleared whether disposing is true or false.
            protHash = null;

            base.Dispose(disposing);
        }

        /// <summary>
        /// tbProt fills panel1 below the menu. panel2 is docked at the bottom with the filter
        /// controls, and btnClose carries DialogResult.Cancel.
        /// </summary>
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            panel1 = new System.Windows.Forms.Panel();
            tbProt = new System.Windows.Forms.TextBox();
            menuStrip1 = new System.Windows.Forms.MenuStrip();
            actionToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            isactivToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            warnToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            toolStripMenuItem1 = new System.Windows.Forms.ToolStripSeparator();
            closeToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            panel2 = new System.Windows.Forms.Panel();
            btnGC = new System.Windows.Forms.Button();
            tbFilter = new System.Windows.Forms.TextBox();
            cbHideDone = new System.Windows.Forms.CheckBox();
            cbHideInTag = new System.Windows.Forms.CheckBox();
            cbHideUndisposed = new System.Windows.Forms.CheckBox();
            btnClearProt = new System.Windows.Forms.Button();
            btnClearDone = new System.Windows.Forms.Button();
            btnClose = new System.Windows.Forms.Button();
            realPosition1 = new Ch.Norrolix.Windows.Forms.RealPosition(components);
            panel1.SuspendLayout();
            menuStrip1.SuspendLayout();
            panel2.SuspendLayout();
            SuspendLayout();
            // 
            // panel1
            // 
            panel1.Controls.Add(tbProt);
            panel1.Controls.Add(menuStrip1);
            panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            panel1.Location = new System.Drawing.Point(0, 0);
            panel1.Name = "panel1";
            panel1.Size = new System.Drawing.Size(803, 523);
            panel1.TabIndex = 0;
            // 
            // tbProt
            // 
            tbProt.BackColor = System.Drawing.SystemColors.Control;
            tbProt.Dock = System.Windows.Forms.DockStyle.Fill;
            tbProt.Location = new System.Drawing.Point(0, 24);
            tbProt.Multiline = true;
            tbProt.Name = "tbProt";
            tbProt.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            tbProt.Size = new System.Drawing.Size(803, 499);
            tbProt.TabIndex = 0;
            tbProt.WordWrap = false;
            // 
            // menuStrip1
            // 
            menuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            actionToolStripMenuItem});
            menuStrip1.Location = new System.Drawing.Point(0, 0);
            menuStrip1.Name = "menuStrip1";
            menuStrip1.Size = new System.Drawing.Size(803, 24);
            menuStrip1.TabIndex = 1;
            menuStrip1.Text = "menuStrip1";
            // 
            // actionToolStripMenuItem
            // 
            actionToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            isactivToolStripMenuItem,
            warnToolStripMenuItem,
            toolStripMenuItem1,
            closeToolStripMenuItem});
            actionToolStripMenuItem.Name = "actionToolStripMenuItem";
            actionToolStripMenuItem.Size = new System.Drawing.Size(54, 20);
            actionToolStripMenuItem.Text = "Action";
            actionToolStripMenuItem.DropDownOpening += new System.EventHandler(actionToolStripMenuItem_DropDownOpening);
            // 
            // isactivToolStripMenuItem
            // 
            isactivToolStripMenuItem.CheckOnClick = true;
            isactivToolStripMenuItem.Name = "isactivToolStripMenuItem";
            isactivToolStripMenuItem.Size = new System.Drawing.Size(110, 22);
            isactivToolStripMenuItem.Text = "is activ";
            isactivToolStripMenuItem.Click += new System.EventHandler(isactivToolStripMenuItem_Click);
            // 
            // warnToolStripMenuItem
            // 
            warnToolStripMenuItem.CheckOnClick = true;
            warnToolStripMenuItem.Name = "warnToolStripMenuItem";
            warnToolStripMenuItem.Size = new System.Drawing.Size(110, 22);
            warnToolStripMenuItem.Text = "Warn";
            warnToolStripMenuItem.Click += new System.EventHandler(warnToolStripMenuItem_Click);
            // 
            // toolStripMenuItem1
            // 
            toolStripMenuItem1.Name = "toolStripMenuItem1";
            toolStripMenuItem1.Size = new System.Drawing.Size(107, 6);
            // 
            // closeToolStripMenuItem
            // 
            closeToolStripMenuItem.Name = "closeToolStripMenuItem";
            closeToolStripMenuItem.Size = new System.Drawing.Size(110, 22);
            closeToolStripMenuItem.Text = "Close";
            closeToolStripMenuItem.Click += new System.EventHandler(closeToolStripMenuItem_Click);
            // 
            // panel2
            // 
            panel2.Controls.Add(btnGC);
            panel2.Controls.Add(tbFilter);
            panel2.Controls.Add(cbHideDone);
            panel2.Controls.Add(cbHideInTag);
            panel2.Controls.Add(cbHideUndisposed);
            panel2.Controls.Add(btnClearProt);
            panel2.Controls.Add(btnClearDone);
            panel2.Controls.Add(btnClose);
            panel2.Dock = System.Windows.Forms.DockStyle.Bottom;
            panel2.Location = new System.Drawing.Point(0, 523);
            panel2.Name = "panel2";
            panel2.Size = new System.Drawing.Size(803, 33);
            panel2.TabIndex = 1;
            // 
            // btnGC
            // 
            btnGC.Anchor = (System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right));
            btnGC.Location = new System.Drawing.Point(477, 4);
            btnGC.Name = "btnGC";
            btnGC.Size = new System.Drawing.Size(36, 23);
            btnGC.TabIndex = 7;
            btnGC.Text = "GC";
            btnGC.UseVisualStyleBackColor = true;
            btnGC.Click += new System.EventHandler(btnGC_Click);
            // 
            // tbFilter
            // 
            tbFilter.Location = new System.Drawing.Point(288, 5);
            tbFilter.Name = "tbFilter";
            tbFilter.Size = new System.Drawing.Size(139, 20);
            tbFilter.TabIndex = 6;
            tbFilter.KeyDown += new System.Windows.Forms.KeyEventHandler(tbFilter_KeyDown);
            // 
            // cbHideDone
            // 
            cbHideDone.AutoSize = true;
            cbHideDone.Location = new System.Drawing.Point(207, 8);
            cbHideDone.Name = "cbHideDone";
            cbHideDone.Size = new System.Drawing.Size(75, 17);
            cbHideDone.TabIndex = 5;
            cbHideDone.Text = "Hide done";
            cbHideDone.UseVisualStyleBackColor = true;
            cbHideDone.CheckedChanged += new System.EventHandler(cbHideDone_CheckedChanged);
            // 
            // cbHideInTag
            // 
            cbHideInTag.AutoSize = true;
            cbHideInTag.Location = new System.Drawing.Point(123, 8);
            cbHideInTag.Name = "cbHideInTag";
            cbHideInTag.Size = new System.Drawing.Size(78, 17);
            cbHideInTag.TabIndex = 4;
            cbHideInTag.Text = "Hide inTag";
            cbHideInTag.UseVisualStyleBackColor = true;
            cbHideInTag.CheckedChanged += new System.EventHandler(cbHideInTag_CheckedChanged);
            // 
            // cbHideUndisposed
            // 
            cbHideUndisposed.AutoSize = true;
            cbHideUndisposed.Location = new System.Drawing.Point(12, 8);
            cbHideUndisposed.Name = "cbHideUndisposed";
            cbHideUndisposed.Size = new System.Drawing.Size(105, 17);
            cbHideUndisposed.TabIndex = 3;
            cbHideUndisposed.Text = "Hide undisposed";
            cbHideUndisposed.UseVisualStyleBackColor = true;
            cbHideUndisposed.CheckedChanged += new System.EventHandler(cbHideUndisposed_CheckedChanged);
            // 
            // btnClearProt
            // 
            btnClearProt.Anchor = (System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right));
            btnClearProt.Location = new System.Drawing.Point(519, 4);
            btnClearProt.Name = "btnClearProt";
            btnClearProt.Size = new System.Drawing.Size(100, 23);
            btnClearProt.TabIndex = 2;
            btnClearProt.Text = "Clear Protokoll";
            btnClearProt.UseVisualStyleBackColor = true;
            btnClearProt.Click += new System.EventHandler(btnClearProt_Click);
            // 
            // btnClearDone
            // 
            btnClearDone.Anchor = (System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right));
            btnClearDone.Location = new System.Drawing.Point(625, 4);
            btnClearDone.Name = "btnClearDone";
            btnClearDone.Size = new System.Drawing.Size(75, 23);
            btnClearDone.TabIndex = 1;
            btnClearDone.Text = "Clear Done";
            btnClearDone.UseVisualStyleBackColor = true;
            btnClearDone.Click += new System.EventHandler(btnClearDone_Click);
            // 
            // btnClose
            // 
            btnClose.Anchor = (System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right));
            btnClose.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            btnClose.Location = new System.Drawing.Point(716, 3);
            btnClose.Name = "btnClose";
            btnClose.Size = new System.Drawing.Size(75, 23);
            btnClose.TabIndex = 0;
            btnClose.Text = "&Close";
            btnClose.UseVisualStyleBackColor = true;
            btnClose.Click += new System.EventHandler(btnClose_Click);
            // 
            // FinalizeCounterForm
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            ClientSize = new System.Drawing.Size(803, 556);
            Controls.Add(panel1);
            Controls.Add(panel2);
            MainMenuStrip = menuStrip1;
            Name = "FinalizeCounterForm";
            this.realPosition1.SetRestoreLocation(this, true);
            ShowIcon = false;
            Text = "Finalize-Counter";
            panel1.ResumeLayout(false);
            panel1.PerformLayout();
            menuStrip1.ResumeLayout(false);
            menuStrip1.PerformLayout();
            panel2.ResumeLayout(false);
            panel2.PerformLayout();
            ResumeLayout(false);

        }

    }
}
