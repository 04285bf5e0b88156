/*
 * Combo box listing AL functions, filled on demand either with a single function looked up by
 * number or with every function of the logged-in user's mandant and module. Both fill methods
 * clear the shared list, load entities into it and call SetComboData, which wraps the list in
 * placeholder rows and rebinds the dropdown. The full load runs at most once per instance: it sets
 * isFullFilled, after which every FillCombo call returns at once, including the single-function
 * one and the calls fired by DropDown and KeyDown.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Windows.Forms;
using System.ComponentModel;
using System.Drawing;
using Janus.Windows.GridEX;
using Ch.Norrolix.DBLayer;
using Ch.QuaroRa;
using Ch.Norrolix.Services;
using Ch.Norrolix.Windows.Forms;
using Ch.Norrolix.OpenEyeAL.DbObjects;

namespace Ch.Norrolix.OpenEyeAL.Controls
{
    /// <summary>
    /// MultiColumnCombo for Funktion
    /// </summary>
    [ToolboxBitmap(typeof(ComboBox))]
	public class CmbALFunktion:MultiColumnComboIG
	{
        #region fields

        /// <summary>
        /// Set only by the full load; once true, both FillCombo overloads do nothing.
        /// </summary>
        private bool isFullFilled = false;
        private ArrayList list = new ArrayList();
        /// <summary>
        /// Supplies the display column definition in SetComboData; the single-function path leaves
        /// it as this initial empty set or the last queried one.
        /// </summary>
        private ALFunktionSet funkSet = new ALFunktionSet();

        #endregion

        public CmbALFunktion()
        {
            DropDown += new EventHandler(CmbALFunktion_DropDown);
            KeyDown += new KeyEventHandler(CmbALFunktion_KeyDown);
		}

        #region Propertys

        /// <summary>
        /// Component default size
        /// </summary>
        [Browsable(false)]
        [DefaultValueAttribute(typeof(System.Drawing.Size), "150,19")]
		protected override System.Drawing.Size DefaultSize
		{
			get{ return new System.Drawing.Size(150,19);}
		}


		#endregion

        /// <summary>
        /// Lade die ComboBox für eine einzelne Funktion
        /// </summary>
        public void FillCombo(int pFunkNr)
        {
            if (isFullFilled)
            {
                return;
            }

            list.Clear();
            if (pFunkNr > 0)
            {
                ALFunktion funk = ALFunktionBase.GetById(null, pFunkNr, new string[0]);
                if (funk != null)
                {
                    list.Add(funk);
                }
                else
                {
                    // The list stays empty here, so the combo ends up with just the two
                    // placeholder rows.
                    LoggerIG.Fatal(this, "Funktion not found for: " + pFunkNr);
                }
            }
            SetComboData();
        }

        /// <summary>
        /// Lade die ComboBox für alle mögliche Funktionen
        /// </summary>
        public void FillCombo()
        {
            if (isFullFilled)
            {
                return;
            }

			list.Clear();

            funkSet = ALFunktionBase.QueryMandMod(null, LoginUser.PUserInfo.PMandant, LoginUser.PUserInfo.PModul, new string[0]);

            //Collection kopieren in ArrayList (wegen Code-Responsivity)
            list.AddRange(funkSet.PEntities);

            SetComboData();
            isFullFilled = true;
		}

        /// <summary>
        /// Fuell die Combo, akutalisiert KeinWert, Keine Auswahl
        /// </summary>
        private void SetComboData()
        {

            // For three functions the bound list becomes: the no-selection row (key 0), the three
            // functions, then the no-value row (key 0), five rows in all.
            KeineAuswahl(0);
        
            // KeinWert (alle)
            KeinWert();

            // DisplayMemeber auf der Columns identische Schlüssel definieren
            DisplayMember = "PFkFunktionTvMandBez_PTextInh";
            ValueMember = "PFunkNrKey";

            // list is the same ArrayList on every call, so the source is cleared first to force a
            // fresh bind rather than reassigning the same reference.
            if (DataSource != null)
            {
                DataSource = null;
            }
            DataSource = list;


            // DataDisplay der Columns geschieht durch Column.Key
            DropDownList.Columns.Clear();
            DropDownList.Columns.Add(funkSet.PColPFkFunktionTvMandBez_PTextInh);

            // Autosize der Columns, columns brauchen nicht sortiert zu werden
            foreach (GridEXColumn col in DropDownList.Columns)
            {
                // Sorting stays off so the placeholder rows keep their first and last positions.
                col.AllowSort = false;
                col.AutoSize();
            }
        }

        /// <summary>
        /// Fügt einen Leereintrag in die interne Arralist hinzu
        /// </summary>
		private void KeineAuswahl(int pKey)
		{
            ALFunktion funk = new ALFunktion();
            funk.PFunkNrKey = pKey;
            funk.PFkFunktionTvMandBez_PTextInh = ResourceManagerIG.GetString("AL_KeineAuswahl");
            list.Insert(0, funk);
        }

        /// <summary>
        /// Fügt  einen "KeinWert" Eintrag in die interne Arraylist
        /// </summary>
        private void KeinWert()
        {
            ALFunktion funk = new ALFunktion();
            funk.PFunkNrKey = 0;
            funk.PFkFunktionTvMandBez_PTextInh = ResourceManagerIG.GetString("AL_KeinWert");
            list.Insert(list.Count, funk);
        }



        /// <summary>
        /// Befüllen vor Auswahl-Popup-Erstellung
        /// </summary>
        private void CmbALFunktion_DropDown(object sender, EventArgs e)
        {
            FillCombo();
        }

        /// <summary>
        /// Key presses also trigger the lazy full load before the base class's text handling.
        /// </summary>
        private void CmbALFunktion_KeyDown(object sender, KeyEventArgs e)
        {
            FillCombo();
            CheckClearText();
        }


        private void InitializeComponent()
        {
            Janus.Windows.GridEX.GridEXLayout gridEXLayout1 = new Janus.Windows.GridEX.GridEXLayout();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CmbALFunktion));
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            this.SuspendLayout();
            // 
            // CmbALFunktion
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
