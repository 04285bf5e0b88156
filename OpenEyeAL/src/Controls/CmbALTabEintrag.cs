using System;
using System.Collections;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

using Ch.Norrolix.OpenEyeAL.DbObjects;
using Ch.Norrolix.Services;
using Ch.QuaroRa;
using Ch.Norrolix.Windows.Forms;


namespace Ch.Norrolix.OpenEyeAL.Controls
{
	/// <summary>
	/// Zeigt einen Eintrag der Tabelle ALTabEintrag in der ComboBox an. Es wird
	/// ein Tabellenverzeichnis-Nr. benötigt. Bei der Indizierung wird die Tabelle
	/// ALTabEintrag auf die Objekttyp-Nr eingeschränkt.
	/// </summary>
	[System.Drawing.ToolboxBitmap(typeof(System.Windows.Forms.ComboBox))]
	public class CmbALTabEintrag : MultiColumnComboIG
	{
		#region Instanzvariablen
		/// <summary>
		/// nicht gestellt = false, gestellt = true
		/// </summary>
		private bool isFullFilled = false;
		/// <summary>
		/// Daten für Combo.
		/// </summary>
		private ArrayList list = new ArrayList();
		/// <summary>
		/// Die Einträge aus der Tabelle ALTabEintrag.
		/// </summary>
		private ALTabEintragSet tabEintrSet = new ALTabEintragSet();
		/// <summary>
		/// Language, client and module are captured once when the control is created; a later
		/// change of the logged-in user's values does not reach queries made by this instance.
		/// </summary>
		private int sprache = LoginUser.PUserInfo.PSprache;		
		private int mandant = LoginUser.PUserInfo.PMandant;
		private int modul = LoginUser.PUserInfo.PModul;
		/// <summary>
		/// Tabellenverzeichnis-Nr.
		/// </summary>
		private int tabVerzNr = 0;
		/// <summary>
		/// BFS-Katalog-Nr.
		/// </summary>
		private int bfsKatalogNr = 0;
		/// <summary>
		/// Objekttyp-Nr.
		/// </summary>
		private int objTypNr = 0;
		/// <summary>
		/// Die Combo zeigt nur die Tabelleneinträge in der Combo an. 
		/// Kein Inhalt und keine Keine Auswahl können eingegeben werden.
		/// </summary>
		private bool nurWerte = false;
		/// <summary>
		/// Spalte PBlinkCode wird zusätzlich angezeigt.
		/// </summary>
		private bool mitCodeSpalte = false;
		/// <summary>
		/// blinkPlusLeer = true, werden neben den Datensätzen mit gefilterterm Blink-Code auch
		/// noch die Datensätze angezeigt, bei denen kein Blink-Code eingetragen wurde.
		/// </summary>
		private bool blinkPlusLeer = false;
		/// <summary>
		/// Combo zeigt die Einträge an, deren TabEintrNr mit denen in der ArrayList enhaltenen
		/// übereinstimmen.
		/// </summary>
		private ArrayList filterNrn = null;
		/// <summary>
		/// Default = true.
		/// </summary>
		private bool colHeaders = true;
		/// <summary>
		/// der Datensatz mit TabEintrNrKey = -1 (keineAuswahl) wird nicht angezeigt.
		/// </summary>
		private bool ohneMinus1 = false;
		/// <summary>
		/// Sortierung ist PTabEintrCd ist explizit als int-Wert zu lesen (Fall Priorität).
		/// </summary>
		private bool orderByTabEintrCd = false;
		/// <summary>
		/// Anzeige bei Keine Auswahl-Eintrag.
		/// </summary>
		private string keineAuswahlBezeichnung = ResourceManagerIG.GetString("AL_KeineAuswahl");
		/// <summary>
		/// Blink-Eingabe ist hinterlegt.
		/// </summary>
		private string blinkFilter = "";
		#endregion

		#region Konstruktoren
		/// <summary>
		/// Entries are not loaded here but on the first drop-down or key press, so PTabVerzNr and
		/// the filters can still be set after construction.
		/// </summary>
		public CmbALTabEintrag()
		{
			this.DropDown += new EventHandler(CmbALTabEintrag_DropDown);
			this.KeyDown += new KeyEventHandler(CmbALTabEintrag_KeyDown);
			this.AutoComplete = true;
		}

		#endregion

		#region Properties
		public int PTabVerzNr
		{
			get
			{ 
				return tabVerzNr;
			}
			set 
			{ 
				tabVerzNr = value;
			}
		}

		public bool PNurWerte
		{
			get
			{ 
				return nurWerte;
			}
			set 
			{ 
				nurWerte = value;
			}
		}

		public bool POhneMinus1
		{
			get
			{ 
				return ohneMinus1;
			}
			set 
			{ 
				ohneMinus1 = value;
			}
		}

		public bool PBlinkPlusLeer
		{
			get
			{ 
				return blinkPlusLeer;
			}
			set 
			{ 
				blinkPlusLeer = value;
			}
		}
		/// <summary>
		/// Spalte PBlinkCode wird zusätzlich angezeigt.
		/// </summary>
		public bool PMitCodeSpalte
		{
			get
			{ 
				return mitCodeSpalte;
			}
			set 
			{ 
				mitCodeSpalte = value;
			}
		}

		public int PBfsKatalogNr
		{
			get
			{ 
				return bfsKatalogNr;
			}
			set 
			{ 
				bfsKatalogNr = value;
			}
		}

		public string PBlinkFilter
		{
			get
			{ 
				return blinkFilter;
			}
			set 
			{ 
				blinkFilter = value;
			}
		}

		/// <summary>
		/// Wenn false, werden keine Spaltentitel angezeigt. Default = true.
		/// </summary>
		public bool PColHeaders
		{
			get
			{ 
				return colHeaders;
			}
			set 
			{ 
				colHeaders = value;
			}
		}

		/// <summary>
		/// Wenn true, wird nicht mehr geladen.
		/// </summary>
		[Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), DefaultValue(false)]
		public bool PFullFilled
		{
			get
			{
				return isFullFilled;
			}
			set 
			{ 
				isFullFilled = value;
			}
		}

		/// <summary>
		/// Zeige nur die Einträge mit den TabEintrNrn.
		/// </summary>
		public ArrayList PFilterNrn
		{
			set
			{
				filterNrn = value;
			}
		}

		/// <summary>
		/// Objekttyp-Nr.
		/// </summary>
		[Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public int PObjTypNr
		{
			get
			{ 
				return objTypNr;
			}
			set
			{
				// Only a different positive type number forces a reload; setting 0 or the same
				// number keeps the loaded list.
				if (value > 0 && value != objTypNr)
				{
					PFullFilled = false;
				}
				objTypNr = value;
			}
		}

		/// <summary>
		/// PTabEintrCd wird als Zahl sortiert.
		/// </summary>
		public bool POrderByTabEintrCd
		{
			get
			{ 
				return orderByTabEintrCd;
			}
			set 
			{ 
				orderByTabEintrCd = value;
			}
		}

		/// <summary>
		/// Bezeichnung des ersten Eintrags.
		/// </summary>
		public string PKeineAuswahlBezeichnung
		{
			get
			{ 
				return keineAuswahlBezeichnung;
			}
			set 
			{ 
				keineAuswahlBezeichnung = value;
			}
		}
		#endregion

		#region Initialisierung
		/// <summary>
		/// Loads just the one given entry, for showing a stored value without querying the whole
		/// directory. It never sets isFullFilled, so a later drop-down still loads the full list.
		/// </summary>
		public void FillCombo(int pTabEintrNr)
		{
			if (!isFullFilled)
			{
				if (HasTabVerzNr())
				{
					list.Clear();
					// With zero or a negative number the list holds only the no-selection entries.
					if (pTabEintrNr > 0)
					{
						ALTabEintrag bo = ALTabEintragBase.GetById(null, pTabEintrNr, sprache, mandant, modul);
						if (bo != null)
						{
							list.Add(bo);
						}
						else
						{
							LoggerIG.Fatal(this, "TabEintrNr: " + pTabEintrNr + " not found for TabVerzNr: " + this.PTabVerzNr);
						}
					}
					SetComboData();
				}
			}
		}			

		public void FillCombo()
		{
			if (!isFullFilled)
			{
				if (HasTabVerzNr())
				{
					list.Clear();
					tabEintrSet = new ALTabEintragSet();
					if (bfsKatalogNr > 0)
					{
						tabEintrSet = ALTabEintragBase.ALu0009ByTabVerzNrBfsKatalog(null, tabVerzNr, sprache, bfsKatalogNr, mandant, modul);
					}
					else
					{
						// With a catalog number set, the code prefix filter is ignored.
						if (PBlinkFilter.Length > 0)
						{
							ALTabEintragSet seTmp = ALTabEintragBase.QueryByTabVerzNr(null, tabVerzNr, sprache, mandant, modul);
							foreach (ALTabEintrag t in seTmp)
							{
								// A code of length 0 or 1 counts as empty when PBlinkPlusLeer is
								// set, and such entries bypass the prefix test.
								if (PBlinkPlusLeer && t.PBlinkCode.Length <= 1)
								{
									tabEintrSet.AddEntity(t);
								}
								else if (t.PBlinkCode.ToUpper().StartsWith(this.PBlinkFilter.ToUpper()))
								{
									tabEintrSet.AddEntity(t);
								}
							}
							// Sorting by key first and then by code gives entries with equal codes
							// a key order, since ArrayList.Sort is not stable and the result can
							// still vary.
							tabEintrSet.PEntities.Sort(new ALTabEintrag.SortTabEintragKey());
							ArrayList liTmp = tabEintrSet.PEntities;
							liTmp.Sort(new ALTabEintrag.SortBlinkCode());
							tabEintrSet = new ALTabEintragSet();
							
							foreach (ALTabEintrag t in liTmp)
							{
								tabEintrSet.AddEntity(t);
							}
						}
						else
						{
							tabEintrSet = ALTabEintragBase.QueryByTabVerzNr(null, tabVerzNr, sprache, mandant, modul);
						}
					}
					

					// The object-type and number filters both append to the same list, so an entry
					// matching both, or matched by several type links, appears more than once.
					if (ALInit.GetWert(IALInitInfoServBase.InitSchluessel.DoTypCodeBez, "-1") == "1" && PObjTypNr > 0)
					{
						IPDObjTypTabEintr[] objTypTabEintrs = PDServices.GetObjTypTabEintr(PObjTypNr, PTabVerzNr, LoginUser.PUserInfo);
						if (objTypTabEintrs.Length > 0)
						{
							foreach (ALTabEintrag boTmp in tabEintrSet)
							{
								foreach (IPDObjTypTabEintr objTypTabEintr in objTypTabEintrs)
								{
									if (objTypTabEintr.PTabEintrNr == boTmp.PTabEintrNrKey)
									{
										list.Add(boTmp);
									}
								}
							}
						}
					}
					// Eine Arraylist wurde als Filter übergeben
					if (filterNrn != null)
					{
						foreach (ALTabEintrag boTmp in tabEintrSet)
						{
							if (filterNrn.Contains(boTmp.PTabEintrNrKey))
							{
								list.Add(boTmp);
							}
						}
					}

					// An empty result from the filters falls back to the whole set, so a filter
					// matching nothing shows all entries instead of none.
					if (list.Count == 0)
					{
						list.AddRange(tabEintrSet.PEntities);
					}
					if (orderByTabEintrCd)
					{
						list.Sort(new ComparerPTabEintrCdInt());
					}
					SetComboData();
					// Set only after the data is bound; if a query throws, the next drop-down or
					// key press tries again.
					isFullFilled = true;
				}
			}
		}

		private bool HasTabVerzNr()
		{
			// A missing directory number is logged and the combo is bound with only the
			// no-selection entries, so it stays usable but empty.
			if (this.tabVerzNr <= 0)
			{
				string message = "Keine Tabellenverzeichnis-Nr. für :" + this.Name;
				try
				{
					throw new Exception(message);
				}
				catch (Exception ex)
				{
					LoggerIG.FatalEx(this, new Exception(message + "/" + ex.Message));
				}
				this.SetComboData();
				return false;
			}
			return true;
		}

		/// <summary>
		/// Hängt an die Einträge eine Keine Auswahl an und setzt die Anzeige.
		/// </summary>
		private void SetComboData()
		{
			// With PNurWerte false the list gets two no-selection rows with the same caption: key
			// 0 first and key -1 last, the latter omitted by POhneMinus1.
			KeinWert();
			if (!this.ohneMinus1)
			{
				KeineAuswahl(-1);
			}
			this.DisplayMember = "PTabEintrBez";
			this.ValueMember = "PTabEintrNrKey";
			// Clearing DataSource first makes the grid rebind even when the same list instance is
			// reassigned.
			if (this.DataSource != null)
			{
				this.DataSource = null;
			}
			this.DataSource = list;

			this.DropDownList.Columns.Clear();
			this.DropDownList.Columns.Add(tabEintrSet.PColPTabEintrBez);
			if (this.PMitCodeSpalte)
			{
				Janus.Windows.GridEX.GridEXColumn col = tabEintrSet.PColPBlinkCode;
				col.Caption = ResourceManagerIG.GetString("IC_Code");
				this.DropDownList.Columns.Add(col);

			}
			if (!colHeaders)
			{
				this.DropDownList.ColumnHeaders = Janus.Windows.GridEX.InheritableBoolean.False; 
			}
			foreach (Janus.Windows.GridEX.GridEXColumn col in this.DropDownList.Columns)
			{
				col.AllowSort = false;
				col.AutoSize();
			}
		}

		/// <summary>
		/// Hängt einen Keine-Auswahl-Eintrag mit dem übergebenen Key am Ende an.
		/// </summary>
		private void KeineAuswahl(int pKey)
		{
			if (!this.PNurWerte)
			{
				ALTabEintrag boTmp = new ALTabEintrag();
				boTmp.PTabEintrNrKey = pKey;
				boTmp.PTabEintrBez = keineAuswahlBezeichnung;

				this.list.Insert(this.list.Count, boTmp);

			}
		}

		/// <summary>
		/// Fügt einen Eintrag mit dem Key 0 am Anfang ein.
		/// </summary>
		private void KeinWert()
		{
			if (!this.PNurWerte)
			{
				ALTabEintrag boTmp = new ALTabEintrag();
				boTmp.PTabEintrNrKey = 0;
				boTmp.PTabEintrBez = keineAuswahlBezeichnung;

				this.list.Insert(0, boTmp);

			}
		}
		#endregion

		#region Events (Private)

		private void CmbALTabEintrag_DropDown(object sender, EventArgs e)
		{
			this.FillCombo();
		}

		private void CmbALTabEintrag_KeyDown(object sender, KeyEventArgs e)
		{
			// Shift alone does not trigger loading, so typing an upper-case letter or Shift-Tab
			// skips it.
			if (e.Modifiers != Keys.Shift)
			{
				this.FillCombo();
				CheckClearText();
			}
		}
		#endregion

		#region Code für Win.Forms-Designer

		private void InitializeComponent()
		{
			Janus.Windows.GridEX.GridEXLayout gridEXLayout1 = new Janus.Windows.GridEX.GridEXLayout();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CmbALTabEintrag));
			((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
			this.SuspendLayout();
			// 
			// CmbALTabEintrag
			// 
			this.ControlStyle.ButtonAppearance = Janus.Windows.GridEX.ButtonAppearance.Regular;
			gridEXLayout1.LayoutString = resources.GetString("gridEXLayout1.LayoutString");
			this.DesignTimeLayout = gridEXLayout1;
			((System.ComponentModel.ISupportInitialize)(this)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();

		}

		protected override void Dispose(bool disposing)
		{
			if( this != null )
			{
				this.DropDown -= new EventHandler(CmbALTabEintrag_DropDown);
				this.KeyDown -= new KeyEventHandler(CmbALTabEintrag_KeyDown);
			}
			base.Dispose (disposing);
		}
		#endregion

		class ComparerPTabEintrCdInt : IComparer
		{
			#region IComparer Member
		
			public int Compare(object x, object y)
			{
				if (x == null) 
				{ 
					return (y == null) ? 0 : 1; 
				}
				if (y == null) 
				{
					return -1;
				}
				ALTabEintrag xTmp = x as ALTabEintrag;
				ALTabEintrag yTmp = y as ALTabEintrag;
		
				// Subtraction keeps the order right only while the code values are far enough
				// apart not to overflow int.
				return xTmp.PTabEintrCdInt - yTmp.PTabEintrCdInt;
			}

			#endregion

		}
	}
}
