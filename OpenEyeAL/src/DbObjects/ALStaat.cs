/*
 * Extends the AL_STAAT entity with names in three languages, lookup helpers and grid support.
 * PStaatBezD, PStaatBezI and PStaatBezF each fill a private field on first read. The value comes
 * from this record's own PStaatbez when its language matches, and otherwise from a query for the
 * same state code in the wanted language. GetStaatText and CreateStaatDropDown are static and take
 * the language from LoginUser.PUserInfo, so a user must be logged in first. PStaatBezPlusInaktiv
 * marks inactive states, but not the code-0 entry that CreateStaatDropDown can insert.
 */
using System;
using System.Collections;
using System.Windows.Forms;
using System.Runtime.Serialization;
using Janus.Windows.GridEX;
using Ch.QuaroRa;
using Ch.Norrolix.Windows.Forms;
using Ch.Norrolix.Services;

namespace Ch.Norrolix.OpenEyeAL.DbObjects
{
	//*****************************************************************************************
	/// <summary>
	/// Beschreibung der DataBaseEntity-Tabelle: "AL_STAAT".
	/// </summary>
	[Serializable]
	public class ALStaat : ALStaatBase
	{
		string color   = "";
		/// <summary>
		/// Caches for the German, Italian and French names; an empty string means not yet loaded.
		/// </summary>
		string staatBezD = "";
		string staatBezI = "";
		string staatBezF = "";

		public ALStaat()
		{
		}
		
		//Statt Konstruktor Deserialization-Probleme. Wird von NET automatisch angeruffen
		protected ALStaat(SerializationInfo pInfo, StreamingContext pContext) :base (pInfo, pContext)
		{
		}		


		// --------------------------------------------------------------
		public void GetObjectData(SerializationInfo pInfo, StreamingContext pContext)
		{
			base.GetObjectData(pInfo, pContext);
		}


		// --------------------------------------------------------------
		public override string PStaatBezD
		{
			get
			{
				// An empty cache counts as unloaded, so if no record is found, or its name is
				// empty, every read queries the database again.
				if (staatBezD.Length > 0)
					return staatBezD;
				else
				{
					// A record already in the wanted language supplies its own name without a
					// query; the Italian and French getters follow the same steps.
					if (PSpracheKey == (int)Sprache.Deutsch)
						staatBezD = PStaatbez;
					else
					{
						ALStaat lStaat = QueryStaatCdSprache(null, PStaatcdKey, (int)Sprache.Deutsch);
						if (lStaat != null)
							staatBezD = lStaat.PStaatbez;
					}
					return staatBezD;
				}
			}
			set { staatBezD = value; }
		}

		// --------------------------------------------------------------
		public override string PStaatBezI
		{
			get
			{
				if (staatBezI.Length > 0)
					return staatBezI;
				else
				{
					if (PSpracheKey == (int)Sprache.Italienisch)
						staatBezI = PStaatbez;
					else
					{
						ALStaat lStaat = QueryStaatCdSprache(null, PStaatcdKey, (int)Sprache.Italienisch);
						if (lStaat != null)
							staatBezI = lStaat.PStaatbez;
					}
					return staatBezI;
				}
			}
			set { staatBezI = value; }
		}

		// --------------------------------------------------------------
		public override string PStaatBezF
		{
			get
			{
				if (staatBezF.Length > 0)
					return staatBezF;
				else
				{
					if (PSpracheKey == (int)Sprache.Franzoesisch)
						staatBezF = PStaatbez;
					else
					{
						ALStaat lStaat = QueryStaatCdSprache(null, PStaatcdKey, (int)Sprache.Franzoesisch);
						if (lStaat != null)
							staatBezF = lStaat.PStaatbez;
					}
					return staatBezF;
				}
			}
			set { staatBezF = value; }
		}
		// --------------------------------------------------------------
		/// <summary>
		/// StaatBezeichnung aufgrund staatcd aus der DB holen
		/// </summary>
		public static string GetStaatText(object StaatCd)
		{
			Services.UserInfo lUserInfo = LoginUser.PUserInfo;
			// An empty code returns an empty string without a query; a non-empty code must be a
			// boxed int or the cast throws.
			if (StaatCd.ToString().Length > 0)
			{
				ALStaat lStaat = ALStaat.GetById(null, (int)StaatCd, lUserInfo.PSprache);
				if (lStaat != null)
				{
					return lStaat.PStaatbez;
				}
			}
			return "";
		}

		// -------------------------------------------------------------
		/// <summary>
		/// erstellt Dropdown-Liste für Staatsbezeichnung
		/// </summary>
		public static GridEXDropDown CreateStaatDropDown
			(GridExIG pGrid, GridEXColumn pStaatColumn, bool pMitKeinEintrag)
		{
			pStaatColumn.EditType = EditType.MultiColumnCombo;

			GridEXDropDown lDropdown = null;

			try
			{
				GridEXColumn lColumn = pStaatColumn;

				// Grid nach verwendl. Namen durchgehen
				int i = 1;
				// Takes the first free name counting from 1; for example, if StaatDropDown1 and
				// StaatDropDown2 exist, the new one is StaatDropDown3.
				while (pGrid.DropDowns.Contains("StaatDropDown" + i.ToString()))
					i++;
				lDropdown = pGrid.DropDowns.Add("StaatDropDown" + i.ToString());
				((Janus.Windows.GridEX.GridEX)pGrid).RootTable.Columns[lColumn.Key].DropDown = lDropdown;
				
				ALStaatSet   lStaatSet = QueryGetAllOrderCd(null, LoginUser.PUserInfo.PSprache);
				ArrayList lEntities = lStaatSet.PEntities;
				// The placeholder gets key 0 and index 0, so it is listed first.
				if (pMitKeinEintrag)
				{
					ALStaat aStaat = new ALStaat();
					aStaat.PStaatcdKey = 0;
					aStaat.PStaatbez = ResourceManagerIG.GetString("AL_KeineAuswahl");
					lEntities.Insert(0, aStaat);
				}


				// Cells store state codes while the list shows names; after clearing, only the
				// name column is shown.
				lDropdown.ValueMember   = CPStaatcdKey;
				lDropdown.DisplayMember = CPStaatbez;
				((Janus.Windows.GridEX.GridEX)pGrid).RootTable.Columns[lColumn.Key].DropDown.DataSource = lEntities;

				((Janus.Windows.GridEX.GridEX)pGrid).RootTable.Columns[lColumn.Key].DropDown.Columns.Clear();

				((Janus.Windows.GridEX.GridEX)pGrid).RootTable.Columns[lColumn.Key].DropDown.Columns.Add(new ALStaatSet().PColPStaatbez);
			}
			catch(Exception lEx)
			{
				// weitergeben löst beim Altless-InTest Absturz aus .
				LoggerIG.FatalEx(typeof(ALStaat), lEx);
			}
			// Returns null if the failure came before the dropdown was added, and otherwise the
			// dropdown as far as it was configured.
			return lDropdown;
		}
		
		/// <summary>
		/// Schrift-Farbe
		/// </summary>
		public override string PColor
		{
			get { return color;}
			set { color = value;}
		}


		// --------------------------------------------------------------
		public override string PStaatBezPlusInaktiv
		{
			get
			{
				// Key 0 is the no-selection placeholder and never gets the suffix; any other
				// inactive state shows the localized resource text in parentheses after its name.
				if (!PAktivBooleanValue && PStaatcdKey != 0)
					return PStaatbez + " (" + ResourceManagerIG.GetString("IC_Inaktiv") + ")";
				else
					return PStaatbez;
			}
		}
	}
}
