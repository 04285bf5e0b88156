/*
 * Fills a Janus multi-column combo with postal-code entries, binding ALPostleitzahl entities
 * directly, with PPlzOrt as display text and PPostleitzahlKey1 as value, behind a blank first
 * entry. FillOrt(pPlz, pPlzZus) looks up the given code and selects its first match, loading just
 * those matches unless the full list is already in place. FillOrt() loads every entry once, on the
 * first key press or drop-down, and sets isFullFilled. Column definitions come from
 * postleitzahlSet, the result of the last lookup.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Text;
using System.Windows.Forms;

using Janus.Windows.GridEX;

using Ch.Norrolix.Windows.Forms;
using Ch.QuaroRa;
using Ch.Norrolix.OpenEyeAL.DbObjects;

namespace Ch.Norrolix.OpenEyeAL.Controls
{
    [ToolboxBitmapAttribute(typeof(ComboBox))]
    public class CmbALPlzOrt : MultiColumnComboIG
    {
        private ArrayList list = new ArrayList();
        /// <summary>
        /// Holds the last lookup by code; SetComboData takes its column definitions from it, so it
        /// starts as an empty set rather than null.
        /// </summary>
        private ALPostleitzahlSet postleitzahlSet = new ALPostleitzahlSet();
        private bool isFullFilled = false;

        public CmbALPlzOrt() : base() 
        {
            this.CausesValidation = false;
            this.KeyDown += new KeyEventHandler(CmbALPlzOrt_KeyDown);
            this.DropDown += new EventHandler(CmbALPlzOrt_DropDown);
            this.TextBox.AcceptsReturn = true;
        }

        [Browsable(false)]
        [DefaultValue(typeof(Size), "150,19")]
        protected override Size DefaultSize
        {
            get { return new Size(150, 19); }
        }

        /// <summary>
        /// Runs the query even after a full load, because its result picks the value; only the list
        /// is left alone then. The value becomes the first match's PPostleitzahlKey1, or an empty
        /// string when nothing matches.
        /// </summary>
        public void FillOrt(string pPlz, string pPlzZus)
        {
            this.postleitzahlSet = ALPostleitzahlBase.QueryByID(null, pPlz, pPlzZus);

            if (!this.isFullFilled)
            {
                this.list.Clear();
                this.list.AddRange(this.postleitzahlSet.PEntities);
                this.SetComboData();
            }
            
            if (this.postleitzahlSet.PCount > 0)
            {
                ALPostleitzahl ort = this.postleitzahlSet.GetEntity(0);
                this.Value = ort.PPostleitzahlKey1;
            }
            else
            {
                this.Value = "";
            }
        }

        public void FillOrt()
        {
            if (this.isFullFilled)
                return;

            this.list.Clear();
            ALPostleitzahlSet postleitzahlSet1 = ALPostleitzahlBase.QueryGetAllSorted(null);
            this.list.AddRange(postleitzahlSet1.PEntities);
            this.SetComboData();

            this.isFullFilled = true;
        }

        /// <summary>
        /// Does not clear list, so each caller clears it first; otherwise LeerEintrag would add
        /// another blank row on every call.
        /// </summary>
        private void SetComboData()
        {
            this.LeerEintrag();
            this.DisplayMember = "PPlzOrt";
            this.ValueMember = "PPostleitzahlKey1";

            if (this.DataSource != null)
            {
                this.DataSource = null;
            }

            this.DataSource = this.list;
            this.DropDownList.Columns.Clear();
            // Three columns, in order: place, key and Kanton.
            this.DropDownList.Columns.Add(this.postleitzahlSet.PColPPlzOrt);
            this.DropDownList.Columns.Add(this.postleitzahlSet.PColPPlzKey);
            this.DropDownList.Columns.Add(this.postleitzahlSet.PColPPlzKanton);


            foreach (GridEXColumn column in this.DropDownList.Columns)
            {
                column.AllowSort = false;
                column.AutoSize();
            }
        }

        /// <summary>
        /// Inserted at index 0, so the blank entry precedes all query rows.
        /// </summary>
        private void LeerEintrag()
        {
            ALPostleitzahl leererEintrag = new ALPostleitzahl();
            leererEintrag.PBfsnr = -1;
            leererEintrag.Fill("", "", "");
            this.list.Insert(0, leererEintrag);
        }

        private void CmbALPlzOrt_KeyDown(object sender, KeyEventArgs e)
        {
            // Any key loads the full list first, once, before the text is checked.
            this.FillOrt();
            this.CheckClearText();
        }

        private void CmbALPlzOrt_DropDown(object sender, EventArgs e)
        {
            this.FillOrt();
        }

        private void InitializeComponent()
        {
            Janus.Windows.GridEX.GridEXLayout gridEXLayout1 = new Janus.Windows.GridEX.GridEXLayout();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CmbALPlzOrt));
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            this.SuspendLayout();
            // 
            // CmbALPlzOrt
            // 
            this.ControlStyle.ButtonAppearance = Janus.Windows.GridEX.ButtonAppearance.FlatBorderless;
            gridEXLayout1.LayoutString = resources.GetString("gridEXLayout1.LayoutString");
            this.DesignTimeLayout = gridEXLayout1;
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

    }
}
