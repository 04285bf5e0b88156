using System;
using System.Runtime.Serialization;
using Janus.Windows.GridEX;
using Ch.QuaroRa;
using Ch.Norrolix.DBLayer;
using Ch.Norrolix.Windows.Forms;
using Ch.Norrolix.Services;

namespace Ch.Norrolix.OpenEyeAL.DbObjects
{
	/// <summary>
	/// Summary description for IALPostleitzahl.
	/// </summary>
	[Serializable]
	public class ALPostleitzahl : ALPostleitzahlBase, IALPostleitzahl
	{
		#region fields

		private bool check = false;
		
		#endregion


		#region constructors

		///<summary>
		///<para>Erstellt ein neues <b>ALPostleitzahl</b>-Objekt mit evtl. vorgegebenem DataRow.</para>
		///<seealso cref="CollectionBase"/>
		///</summary>
		public ALPostleitzahl()
		{}

		/// <summary>
		/// Initializes a new instance of the <see cref="ALPostleitzahl"/> class.
		/// </summary>
		/// <param name="pInfo">The p info.</param>
		/// <param name="pContext">The p context.</param>
		protected ALPostleitzahl(SerializationInfo pInfo, StreamingContext pContext) : base(pInfo, pContext)
		{}

		#endregion


		#region public methods

		/// <summary>
		/// Gets the object data.
		/// </summary>
		/// <param name="pInfo">The p info.</param>
		/// <param name="pContext">The p context.</param>
		public void GetObjectData(SerializationInfo pInfo, StreamingContext pContext) 
		{
			base.GetObjectData(pInfo, pContext);
		}


		/// <summary>
		/// Gets the plz keys.
		/// </summary>
		/// <param name="pPlzPlzZus">The p plz plz zus.</param>
		/// <param name="pPlz">The p plz.</param>
		/// <param name="pPlzZus">The p plz zus.</param>
		public static void GetPlzKeys(string pPlzPlzZus, ref string pPlz, ref string pPlzZus)
		{
			string[] arrPlzPlzzus = SplitPlzPlzzus(pPlzPlzZus);
			// SplitPlzPlzzus always returns two items or throws, so the ref values are
			// overwritten, with "" for input without a ';'.
			if (arrPlzPlzzus.Length == 2)
			{
				pPlz = arrPlzPlzzus[0];
				pPlzZus = arrPlzPlzzus[1];
			}
		}

		/// <summary>
		/// Splits the plz plzzus.
		/// </summary>
		/// <param name="pPlzPlzzus">The p plz plzzus.</param>
		/// <returns>string[]</returns>
		public static string[] SplitPlzPlzzus(string pPlzPlzzus)
		{

			// Only input containing ';' is split; null, empty or ';'-free input yields two empty
			// strings. Example: "8000;00" gives "8000" and "00".
			if (StringHandler.IsFilled(pPlzPlzzus) == true && pPlzPlzzus.IndexOf(";") >= 0)
			{
				string[] arPlzPlzzus = null;
				arPlzPlzzus = (pPlzPlzzus.Split(new char[] {';'}));
				// More than one ';', as in "8000;00;1", throws instead of dropping parts.
				if (arPlzPlzzus.Length != 2)
				{
					throw new Exception("Postleitzahl ungültig: " + pPlzPlzzus);
				}
				return arPlzPlzzus;
			}
			else
			{
				string[] arPlzPlzzus = new string[2];
				arPlzPlzzus[0] = "";
				arPlzPlzzus[1] = "";
				return arPlzPlzzus;
			}
		}



		#endregion

	
		#region public Properties

		/// <summary>
		/// Gets or sets the PostleitzahlKey1.             
		/// </summary>
		/// <value>The postleitzahl key1.</value>
		public override string PPostleitzahlKey1
		{
			get 
			{ 
				// The combined key is "plz;zusatz"; an empty postal code gives "" even if a Zusatz
				// is set.
				if (this.PPlzKey.Length > 0)
				{
					return this.PPlzKey + ";" + this.PPlzzusKey;
				}
				else
				{
					return "";
				}
			}
			set
			{
				// Setting "" clears both keys, since the split returns two empty strings.
				string[] sa = SplitPlzPlzzus(value);
				if (sa.Length == 2)
				{
					this.PPlzKey = sa[0];
					this.PPlzzusKey = sa[1];
				}
			}
		}

		/// <summary>
		/// Gets the Orte zu plz.
		/// </summary>
		/// <param name="Plz">The plz.</param>
		/// <param name="Plzzus">The plzzus.</param>
		/// <returns>string</returns>
		public static string GetOrtZuPlz(object Plz, object Plzzus)
		{
			// Both values must be non-empty; they are cast to string, so other types throw an
			// InvalidCastException.
			if (Plz.ToString().Length > 0 && Plzzus.ToString().Length > 0)
			{
				ALPostleitzahl  pl = ALPostleitzahlBase.GetById(null, (string)Plz, (string)Plzzus);
				if (pl != null) 
				{
					return pl.PPlzOrt;
				}
			}
			return "";
		}

		/// <summary>
		/// Gets the kanton zu plz.
		/// </summary>
		/// <param name="Plz">The plz.</param>
		/// <param name="Plzzus">The plzzus.</param>
		/// <returns>string</returns>
		public static string GetKantonZuPlz(object Plz, object Plzzus)
		{
			// Same rule as GetOrtZuPlz: both parts must be given before the lookup.
			if (Plz.ToString().Length > 0 && Plzzus.ToString().Length > 0)
			{
				ALPostleitzahl  pl = ALPostleitzahlBase.GetById(null, (string)Plz, (string)Plzzus);
				if (pl != null) 
				{
					return pl.PPlzKanton;
				}
			}
			return "";
		}

        /// <summary>
        /// Parst die beiden Parameter in einen Postleitzahl Datensatz.
        /// </summary>
        /// <param name="pPlz">The p plz.</param>
        /// <param name="pPlzZusOrOrt">The p plz zus or ort.</param>
        /// <returns>ALPostleitzahl</returns>
        public static ALPostleitzahl GetPostleitzahlForImport(string pPlz, string pPlzZusOrOrt)
        {
            // Matching goes from exact to loose: exact key, then postal code with place, then
            // postal code alone, then place name alone. The first hit wins.
            if (StringHandler.IsFilled(pPlz) && StringHandler.IsFilled(pPlzZusOrOrt))
            {
                ALPostleitzahl plzEx = ALPostleitzahlBase.GetById(null, pPlz, pPlzZusOrOrt);
                if (plzEx != null)
                {
                    return plzEx;
                }
                else
                {
                    ALPostleitzahlSet pAL = ALPostleitzahlBase.ALu0006PlzOrt(null, pPlz, pPlzZusOrOrt);
                    if (pAL.PCount > 0)
                    {
                        return pAL.GetEntity(0);
                    }
                    else
                    {
                        // The second value matched neither as Zusatz nor as place, so the postal
                        // code alone decides, taking the first row.
                        pAL = ALPostleitzahlBase.QueryPlz(null, pPlz);
                        if (pAL.PCount > 0)
                        {
                            return pAL.GetEntity(0);
                        }
                        else if (!StringHandler.IsNumeric(pPlzZusOrOrt))
                        {
                            pAL = ALPostleitzahlBase.ALu0006Ort(null, pPlzZusOrOrt);
                            if (pAL.PCount > 0)
                            {
                                return pAL.GetEntity(0);
                            }
                        }
                    }
                }
            }
            else if (StringHandler.IsFilled(pPlz) && !StringHandler.IsFilled(pPlzZusOrOrt))
            {
                ALPostleitzahlSet pAL = ALPostleitzahlBase.QueryPlz(null, pPlz);
                if (pAL.PCount > 0)
                {
                    return pAL.GetEntity(0);
                }
            }
            else if (!StringHandler.IsFilled(pPlz) && StringHandler.IsFilled(pPlzZusOrOrt) && (!StringHandler.IsNumeric(pPlzZusOrOrt)))
            {
                ALPostleitzahlSet pAL = ALPostleitzahlBase.ALu0006Ort(null, pPlzZusOrOrt);
                if (pAL.PCount > 0)
                {
                    return pAL.GetEntity(0);
                }
            }
            return null;

        }

    
        /// <summary>
        /// Creates the postleitzahl drop down.
        /// </summary>
        /// <param name="pPlzPlzzusColumn">The p plz plzzus column.</param>
        /// <param name="pMitKeinEintrag">The p mit keinen eintrag.</param>
        /// <returns>GridEXDropDown</returns>
        public static GridEXDropDown CreatePostleitzahlDropDown(GridExIG pGrid, GridEXColumn pPlzPlzzusColumn, bool pMitKeinEintrag)
        {
            // The column is switched to a drop-down even when the rest of the setup fails and null
            // is returned.
            pPlzPlzzusColumn.EditType = EditType.MultiColumnDropDown;

            GridEXDropDown dropDown = null;
            try
            {
                int count = 1;
                GridEXColumn column = pPlzPlzzusColumn;
                // Drop-down names must be unique per grid, so a number suffix is counted up until
                // it is free, for example PostleitzahlDropDown2 when 1 is taken.
                while (pGrid.DropDowns.Contains("PostleitzahlDropDown"+count.ToString()))
                    count++;

                dropDown   = pGrid.DropDowns.Add("PostleitzahlDropDown"+count.ToString());
                pGrid.RootTable.Columns[column.Key].DropDown = dropDown;

                ALPostleitzahlSet postleitzahlSet = ALPostleitzahlBase.QueryGetAllSorted(null);
                System.Collections.ArrayList entitys = postleitzahlSet.PEntities;

                // The empty-key "no selection" entry goes first so it shows at the top and
                // selecting it clears the column value.
                if (pMitKeinEintrag)
                {
                    ALPostleitzahl keine = new ALPostleitzahl();
                    keine.PPostleitzahlKey1 = "";
                    keine.PPlzOrt = ResourceManagerIG.GetString("AL_KeineAuswahl");
                    entitys.Insert(0, keine);
                }

                // The value is the combined "plz;zusatz" key, matching what the column stores.
                dropDown.ValueMember = CPPostleitzahlKey1;
                dropDown.DisplayMember = CPPlzOrt;        
            
                pGrid.RootTable.Columns[column.Key].DropDown.DataSource = entitys;
                pGrid.RootTable.Columns[column.Key].DropDown.Columns.Clear();
                pGrid.RootTable.Columns[column.Key].DropDown.Columns.Add(new ALPostleitzahlSet().PColPPlzOrt);
                pGrid.RootTable.Columns[column.Key].DropDown.Columns.Add(new ALPostleitzahlSet().PColPPlzKey);
                pGrid.RootTable.Columns[column.Key].DropDown.Columns.Add(new ALPostleitzahlSet().PColPPlzzusKey);	
            }
            catch(Exception ex)
            {
                LoggerIG.FatalEx(typeof(ALStaat), ex);
            }
            return dropDown;
        }

		/// <summary>
		/// Gets or sets a value indicating whether this <see cref="ALPostleitzahl"/> is Check.
		/// </summary>
		/// <value>
		///   <c>true</c> if Check; otherwise, <c>false</c>.
		/// </value>
        public override bool PCheck
        {
            get { return this.check; }
            set { this.check = value; }
        }

        #region IALPostleitzahlBase Members

        /// <summary>
        /// Explicit interface implementation that forwards to the base reload.
        /// </summary>
        bool IALPostleitzahlBase.ReloadFromDB()
        {
            return base.ReloadFromDB();
        }

        #endregion

        #endregion
    }
}
