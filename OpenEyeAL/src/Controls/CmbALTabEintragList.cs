using System;
using System.Windows.Forms;
using System.ComponentModel;
using System.Drawing;
using Janus.Windows.GridEX;
using Ch.QuaroRa;
using Ch.Norrolix.Windows.Forms;
using Ch.Norrolix.OpenEyeAL.DbObjects;
using System.Collections.Generic;

namespace Ch.Norrolix.OpenEyeAL.Controls
{
    /// <summary>
    /// MultiColumnCombo for TabEintrag
    /// </summary>
    [ToolboxBitmap(typeof(ComboBox))]
	public class CmbALTabEintragList : MultiColumnComboIG
	{
        #region fields

        private List<ALTabEintrag> list = new List<ALTabEintrag>();
        private ALTabEintragSet tabEintrSet = new ALTabEintragSet();

        #endregion

        public CmbALTabEintragList()
        {
            AutoComplete = true;
		}

        /// <summary>
        /// fill the given list to the combobox
        /// </summary>
        public void FillCombo(List<ALTabEintrag> PTabEintragList)
        {
            // The caller's list is used as it is, not copied, and the two blank entries are
            // inserted into it. Each call adds two more entries to the same list.
            list = PTabEintragList;
            SetComboData();
        }


        /// <summary>
        /// Fuell die Combo, akutalisiert KeinWert, Keine Auswahl
        /// </summary>
        private void SetComboData()
        {
            // The first entry gets key 0 and the last gets -1. Both show the AL_KeineAuswahl text.
            KeinWert();
            KeineAuswahl(-1);

            // DisplayMemeber auf der Columns identische Schlüssel definieren
            DisplayMember = "PTabEintrBez";
            ValueMember = "PTabEintrNrKey";

            if (DataSource != null)
            {
                DataSource = null;
            }
            DataSource = list;


            // DataDisplay der Columns geschieht durch Column.Key
            DropDownList.Columns.Clear();
            DropDownList.Columns.Add(tabEintrSet.PColPTabEintrBez);

            // Autosize der Columns, columns brauchen nicht sortiert zu werden
            foreach (GridEXColumn col in DropDownList.Columns)
            {
                col.AllowSort = false;
                col.AutoSize();
            }
        }

        /// <summary>
        /// Fügt einen Leereintrag in die interne Arralist hinzu
        /// </summary>
		private void KeineAuswahl(int pKey)
		{
            ALTabEintrag eintr = new ALTabEintrag();
            eintr.PTabEintrNrKey = pKey;
            eintr.PTabEintrBez = ResourceManagerIG.GetString("AL_KeineAuswahl");
            list.Insert(list.Count, eintr);
        }

        /// <summary>
        /// Fügt  einen "KeinWert" Eintrag in die interne Arraylist
        /// </summary>
        private void KeinWert()
        {
            ALTabEintrag eintr = new ALTabEintrag();
            eintr.PTabEintrNrKey = 0;
            eintr.PTabEintrBez = ResourceManagerIG.GetString("AL_KeineAuswahl");
            list.Insert(0, eintr);
        }

        private void InitializeComponent()
        {
            Janus.Windows.GridEX.GridEXLayout gridEXLayout1 = new Janus.Windows.GridEX.GridEXLayout();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CmbALTabEintragList));
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            this.SuspendLayout();
            // 
            // CmbALTabEintragList
            // 
            this.ControlStyle.ButtonAppearance = Janus.Windows.GridEX.ButtonAppearance.Regular;
            gridEXLayout1.LayoutString = resources.GetString("gridEXLayout1.LayoutString");
            this.DesignTimeLayout = gridEXLayout1;
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
    }
}
