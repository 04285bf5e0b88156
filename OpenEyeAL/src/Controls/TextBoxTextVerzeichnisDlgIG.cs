/*
 * Builds a dialog with one labelled text box per language from ISServices.PSprachenAll, filling
 * each box from the passed entries whose language key matches. Each row's label and box are named
 * with the language ID, so the Shown handler can find a box again by name. The field sprCnt counts
 * rows during construction, and the rows are 25 pixels apart. After the loop, the row count also
 * places the OK button and sets the form height. When the form appears, focus goes to the first
 * empty box.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using Ch.Norrolix.Services;
using Ch.Norrolix.Windows.Forms;

namespace Ch.Norrolix.OpenEyeAL.Controls
{
    public class TextBoxTextVerzeichnisDlgIG : FormIG
    {
        #region ConstructorsDestructors

        public TextBoxTextVerzeichnisDlgIG(List<IALTextverz> ialTvList)
        {
            InitializeComponent();

            foreach (SpracheInfo si in ISServices.PSprachenAll)
            {
                // Incrementing first puts the first row at y=25 rather than 0; with three
                // languages the rows sit at 25, 50 and 75.
                sprCnt++;

                LabelIG lbl = new LabelIG();
                lbl.Name = "LblIGSprache" + si.PSpracheID;
                lbl.Location = new Point(10, sprCnt * 25);
                lbl.Size = new Size(100, 18);
                lbl.Text = si.PSpracheBezLang;
                this.Controls.Add(lbl);

                TextBoxIG tbb = new TextBoxIG();
                tbb.Name = "TbIGSprache" + si.PSpracheID;
                tbb.Location = new Point(115, sprCnt * 25);
                foreach (IALTextverz ial in ialTvList)
                {
                    // If several entries share a language key, the last one in the list wins.
                    if (ial.PSpracheKey == si.PSpracheID)
                    {
                        tbb.Text = ial.PTextInh;
                    }
                }
                this.Controls.Add(tbb);
            }

            // With three languages the button lands at y=125 and the form height becomes
            // (3+6)*25=225.
            btnSichern.Location = new Point(115, (sprCnt + 2) * 25);
            this.Width = 355;
            this.Height = (sprCnt + 6) * 25;
        }

        #endregion

        #region Code

        #region EventHandler

        private void btnSichern_Click(object sender, EventArgs e)
        {
            // Setting DialogResult closes the form when it was opened with ShowDialog.
            this.DialogResult = DialogResult.OK;
        }

        private void TextBoxTextVerzeichnisDlgIG_Shown(object sender, EventArgs e)
        {
            foreach (SpracheInfo si in ISServices.PSprachenAll)
            {
                // Assumes the constructor created a box for every language ID; an empty Find
                // result would make [0] throw.
                TextBoxIG tbb = (TextBoxIG)this.Controls.Find("TbIGSprache" + si.PSpracheID, true)[0];
                if (tbb.Text == "")
                {
                    tbb.Focus();
                    break;
                }
            }
        }

        #endregion
        #endregion

        #region Properties

        #endregion

        #region Methods

        #endregion

        #region Ereignisse

        #endregion

        #region Var

        private ButtonIG btnSichern;

        #endregion

        #region Windows Form Designer generated code
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        /// <summary>
        /// Row counter read by the layout code right after the constructor loop.
        /// </summary>
        int sprCnt = 0;


        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(TextBoxTextVerzeichnisDlgIG));
            this.btnSichern = new Ch.Norrolix.Windows.Forms.ButtonIG();
            this.SuspendLayout();
            // 
            // btnSichern
            // 
            this.btnSichern.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
            this.btnSichern.Image = ((System.Drawing.Image)(resources.GetObject("btnSichern.Image")));
            this.btnSichern.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnSichern.Location = new System.Drawing.Point(12, 12);
            this.btnSichern.Name = "btnSichern";
            this.btnSichern.Size = new System.Drawing.Size(90, 23);
            this.btnSichern.TabIndex = 8;
            this.btnSichern.Text = "&Ok";
            this.btnSichern.UseVisualStyleBackColor = true;
            this.btnSichern.Click += new System.EventHandler(this.btnSichern_Click);
            // 
            // TextBoxTextVerzeichnisDlgIG
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(284, 261);
            this.Controls.Add(this.btnSichern);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "TextBoxTextVerzeichnisDlgIG";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Text Verzeichnis";
            this.Shown += new System.EventHandler(this.TextBoxTextVerzeichnisDlgIG_Shown);
            this.ResumeLayout(false);

        }
        #endregion
    }
}
