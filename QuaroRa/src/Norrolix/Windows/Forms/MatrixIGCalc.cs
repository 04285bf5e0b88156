using System;
using System.Data;
using Ch.QuaroRa;
using SliderMode = Ch.Norrolix.Windows.Forms.MatrixIG.SliderMode;
 
namespace Ch.Norrolix.Windows.Forms
{
	// Diese Klasse ist eine Hilfsklasse um MatrixIG zu entlasten
	// Hier geht es vorallem um die Berechnung der Parameter 
	public class MatrixIGCalc
	{
		#region "MEMBERS"
		SliderMode mode = SliderMode.DateToDate;
		System.Windows.Forms.SortOrder order = System.Windows.Forms.SortOrder.None;
 
		int dateDiff = 365;				// Differenz zwischen SelectedDate und MaximumDate
		int countDiff = 10;				// Differenz zwischen MinCount und MaxCount
 
		DateTime min = new DateTime(1950, 1, 1);
		DateTime max = new DateTime(2500, 1, 1);
 
		DateTime minDate = new DateTime(1950, 1, 1);
		DateTime maxDate = new DateTime(2500, 1, 1);
 
		int initSlideDate = 0;
		int initSlideCount = 0;
 
		int minCount = 0;
		int maxCount = 0;
 
		int initDays = -1;
		int initCount = -1;
		#endregion
 
		#region "CLIENT" 
		System.Windows.Forms.Label lbl1 = null;
		System.Windows.Forms.Label lbl2 = null;
		System.Windows.Forms.TrackBar tbSlide = null;
		CalendarComboIG ccmb1 = null;
		CalendarComboIG ccmb2 = null;
		System.Windows.Forms.NumericUpDown nd1 = null;
		System.Windows.Forms.NumericUpDown nd2 = null;
		#endregion
 
		#region  "CONST" 
		bool isCalculating = false;
		bool initialized = false;
		bool disableEvents = false;
		#endregion
 
 
		#region "INITIALIZE"
		// Konstruktor
		// Instanzierung wird im ClientFormular durchgeführt
		internal MatrixIGCalc(System.Windows.Forms.Label pLBL1, 
							  System.Windows.Forms.Label pLBL2, 
							  System.Windows.Forms.TrackBar pTB, 
							  CalendarComboIG pCCMB1, 
							  CalendarComboIG pCCMB2, 
							  System.Windows.Forms.NumericUpDown pND1, 
							  System.Windows.Forms.NumericUpDown pND2)
		{
			lbl1 = pLBL1;
			lbl2 = pLBL2;
			tbSlide = pTB;
			ccmb1 = pCCMB1;
			ccmb2 = pCCMB2;
			nd1 = pND1;
			nd2 = pND2;
			initDays = 365;
			initCount = 10;
 
			minDate = min;
			maxDate = max;
		}
		// Initialisierung mit den Standardparamtern
		// Diese Methode sollte nur dann benutzt werden, wenn alle 4 Parameter feststehen sollen (Non-Dynamically) 
		internal void Init(DateTime pMinDate, DateTime pMaxDate, int pMinCount, int pMaxCount)
		{
			minDate = DateTimeHandler.GetMinTime(pMinDate);
			maxDate = DateTimeHandler.GetMaxTime(pMaxDate);
			// The range is forced into min..max. A range that lies completely above max collapses
			// to max, and one that lies completely below min collapses to min.
			if (minDate > max.Date)
			{
				minDate = max.Date;
				maxDate = max.Date;
			}
			if (minDate < min.Date)
			{
				minDate = min.Date;
			}
			if (maxDate < min.Date)
			{
				minDate = min.Date;
				maxDate = min.Date;
			}
			if (maxDate > max.Date)
			{
				maxDate = max.Date;
			}
			minCount = pMinCount;
			maxCount = pMaxCount;
			initialized = true;
		}
 
		internal void SetDefaults(DateTime pStartDate, int pStartCount)
		{
			if ((pStartDate.Date != DateTime.MinValue.Date) && (pStartDate.Date != DateTime.MaxValue.Date))
			{
				// initSlideDate is the number of whole days from the start date to the end of the
				// range. DateTime.MinValue and MaxValue are treated as "no start date" and leave
				// the earlier value unchanged.
				DateTime ptMin = DateTimeHandler.GetMaxTime(pStartDate);
				System.TimeSpan ts = PMaxDate.Subtract(ptMin);
				initSlideDate = ts.Days;
			}
			initSlideCount = PMaxCount - PMinCount;
		}
		#endregion
 
 
		#region "PROPERTIES"
		// Die Zahl, die bei Mode="DateToDate" das DateDiff (Differz zwischen den Kalendersteuerelementen) ist
		// und bei Mode="ColumnToColumn" das CountDiff (Differenz zwischen den NumericUpDown-Steuerelementen) ist 
		private int PDiffValue
		{
			set
			{
				if (this.mode == SliderMode.DateToDate)
				{
					PDateDiff = value;
				}
				else
				{
					PCountDiff = value;
				}
			}
		}
 
		//  Die Differenz zwischen den Kalender-Steuerelementen 
		internal int PDateDiff
		{
			set
			{
				this.dateDiff = value;
				this.SetDate();
			}
		}
		//  Die Differenz zwischen den NumericUpDown-Steuerelementen 
		internal int PCountDiff
		{
			set
			{
				this.countDiff = value;
				this.SetND();
			}
		}
		//  Der ModeRange 
		internal SliderMode PMode
		{
			get
			{
				return mode;
			}
			set
			{
				mode = value;
				this.Calculate();
			}
		}
		// Die Order der DataTable, die mit DataSet geladen wird 
		internal System.Windows.Forms.SortOrder POrder
		{
			get
			{
				return order;
			}
			set
			{
				order = value;
				this.Calculate();
			}
		}
 
		//  Der minimale Wert der im NumericUpDown-SteuerElement stehen darf 
		private int PMinCount
		{
			get
			{
				return minCount;
			}
			set
			{
				minCount = value;
			}
		}
		//  Der maximale Wert der im NumericUpDown-SteuerElement stehen darf 
		private int PMaxCount
		{
			get
			{
				return maxCount;
			}
			set
			{
				maxCount = value;
			}
		}
		//  Die Anfangsgröße des Ranges als Count 
		public int PInitCount
		{
			get
			{
				// Reported values are capped at 10000 and can be negative (-1 or -9999).
				// PInitValue raises negative values to 0.
				return System.Math.Min(10000, initCount);
			}
			set
			{
				if (this.initCount >= -1)
				{
					this.initCount = value;
				}
			}
		}
		//  Die Anfangsgröße des Ranges als Datum 
		public int PInitDays
		{
			get
			{
				return System.Math.Min(10000, initDays);
			}
			set
			{
				if (this.initDays >= -1)
				{
					this.initDays = value;
				}
			}
		}
		//  Die minimale Position des Sliders 
		private int PTB1Min
		{
			get
			{
				if (this.mode == SliderMode.DateToDate)
				{
					return 0;
				}
				else if (this.mode == SliderMode.ColumnToColumn)
				{
					return 1;
				}
 
				return 0;
			}
		}
		//  Die maximale Position des Sliders 
		private int PTB1Max
		{
			get
			{
				if (this.mode == SliderMode.DateToDate)
				{
					return PTB1Diff;
				}
				else if (this.mode == SliderMode.ColumnToColumn)
				{
					return System.Math.Max(1, this.maxCount);
				}
 
				return 0;
			}
		}
		//  Der Wert der Position des Sliders 
		private int PTB1Value
		{
			get
			{
				int iValue = this.PTB1Min;
				iValue = System.Math.Max(this.PTB1Min, iValue);
				iValue = System.Math.Min(this.PTB1Max, iValue);
 
				// The start position from SetDefaults is used only once and then cleared, so later
				// calls return the minimum position.
				if ((this.initSlideDate > 0) && (this.mode == SliderMode.DateToDate))
				{
					iValue = System.Math.Max(0, initSlideDate);
					iValue = System.Math.Min(this.PTB1Max, iValue);
					this.initSlideDate = 0;
				}
 
				return iValue;
			}
		}
		//  Der Wert zwischen der Minimal- und der Maximalposition des Sliders 
		private int PTB1Diff
		{
			get
			{
				if (this.mode == SliderMode.ColumnToColumn)
				{
					return this.PTB1Max - this.PTB1Min;
				}
				else
				{
					System.TimeSpan ts;
					DateTime maxDate = this.ccmb1.MaxDate;
					maxDate = maxDate.Date;
					ts = maxDate.Subtract(this.ccmb1.MinDate.Date);
					return ts.Days;
				}
			}
		}
		//  Der Initialwert beim Starten 
		private int PInitValue
		{
			get
			{
				if (this.mode == SliderMode.DateToDate)
				{
					return System.Math.Max(0, this.PInitDays);
				}
				else
					return System.Math.Max(0, this.PInitCount);
			}
		}
		//  Der minimale Wert zwischen den zwei Kalenderform-Steuerelementen 
		private DateTime PMinDate
		{
			get
			{
				return minDate;
			}
		}
		// Der maximale Wert zwischen den zwei Kalenderform-Steuerelementen 
		private DateTime PMaxDate
		{
			get
			{
				return maxDate;
			}
		}
 
		// Der minimale Datum aus dem ersten Kalender-Steuerelement 
		internal DateTime PActMinDate
		{
			get
			{
				if (this.order == System.Windows.Forms.SortOrder.Descending)
				{
					if (this.mode == SliderMode.DateToDate)
					{
						return this.ccmb2.Value;
					}
				}
				return this.ccmb1.Value;
			}
		}
		// Der maximale Datum aus dem zweiten Kalender-Steuerelement 
		internal DateTime PActMaxDate
		{
			get
			{
				if (this.order == System.Windows.Forms.SortOrder.Descending)
				{
					return this.ccmb1.Value;
				}
				else
				{
					return this.ccmb2.Value;
				}
			}
		}
 
		// Der minimale Wert aus dem ersten NumerixUpDown-Steuerelement 
		internal int PActMinCount
		{
			get
			{
				return Convert.ToInt32(this.nd1.Value);
			}
		}
		// Der maximale Wert aus dem zweiten NumerixUpDown-Steuerelement 
		internal int PActMaxCount
		{
			get
			{
				return Convert.ToInt32(this.nd2.Value);
			}
		}
 
		#region "PropertiesForCalculate" 
		private DateTime PDateLeft
		{
			get
			{
				if (this.order == System.Windows.Forms.SortOrder.Descending)
				{
					return this.PMaxDate;
				}
				else
					return this.PMinDate;
			}
		}
		private DateTime PDateRight
		{
			get
			{
				if (this.order == System.Windows.Forms.SortOrder.Descending)
				{
					return this.PMinDate;
				}
				else
					return this.PMaxDate;
			}
		}
		private DateTime PCCMB1Value
		{
			get
			{
				if (this.order == System.Windows.Forms.SortOrder.Descending)
				{
					return this.PMaxDate;
				}
				else
					return this.PMinDate;
			}
		}
		private DateTime PCCMB2Value
		{
			get
			{
				if (this.order == System.Windows.Forms.SortOrder.Descending)
				{
					return this.PMinDate;
				}
				else
					return this.PMaxDate;
			}
		}
		private int PND1Min
		{
			get
			{
				if (this.mode == SliderMode.DateToDate)
				{
					return 0;
				}
				else if (this.mode == SliderMode.ColumnToColumn)
				{
					return 1;
				}
 
				return 0;
			}
		}
		private int PND1Max
		{
			get
			{
				if (this.mode == SliderMode.DateToDate)
				{
					return 1;
				}
				else if (this.mode == SliderMode.ColumnToColumn)
				{
					return System.Math.Max(1, maxCount);
				}
				return 0;
			}
		}
		private int PND2Min
		{
			get
			{
				if (this.mode == SliderMode.DateToDate)
				{
					return 0;
				}
				else if (this.mode == SliderMode.ColumnToColumn)
				{
					return 1;
				}
				return 0;
			}
		}
		private int PND2Max
		{
			get
			{
				if (this.mode == SliderMode.DateToDate)
				{
					return this.maxCount;
				}
				else if (this.mode == SliderMode.ColumnToColumn)
				{
					return System.Math.Max(1, this.maxCount);
				}
				return 0;
			}
		}
		#endregion
		#endregion
 
 
		#region "METHODS"
		/// <summary>
		/// Returns the absolute value.
		/// </summary>
		private int MakePositiv(int pValue)
		{
			if (pValue < 0)
			{
				return (pValue * -1);
			}
			return pValue;
		}
 
		// Diese Methode wird bei jeder Änderung der Steuerelemente ausgeführt. Zum Beispiel wenn der Slider bewegt wird 
		internal void CalculateFor(object pObj)
		{
			// Before Init has run, minDate, maxDate and the counts are still defaults, so no
			// control is touched.
			if (!this.initialized)
				return;
 
			// Rekursion abfangen 
			if (isCalculating)
				return;
			isCalculating = true;
 
			try
			{
				// Der Slider wird don ausgelöst 
				if (pObj == this.tbSlide)
				{
					CalculateForTB(pObj);
				}
				// Die Kalendersteuerelemente werden vom User geänderd 
				if ((pObj == this.ccmb1) || (pObj == this.ccmb2))
				{
					CalculateForCCMB(pObj);
				}
				// Die NumericUpDown-Steuerelemente werden vom User geänderd 
				if ((pObj == this.nd1) || (pObj == this.nd2))
				{
					CalculateForND(pObj);
				}
 
                if (this.PMode == SliderMode.DateToDate)
                {
                    // Die Initialisierung des Sliders ist abgebrochen und auf User-Einstellung eingestellt 
                    this.initDays = -9999;
                }
                else
                {
                    // Die Initialisierung des Sliders ist abgebrochen und auf User-Einstellung eingestellt 
                    this.initCount = -9999;
                }
				
				// Labels einfärben 
				this.SetColor();
 
			}
			catch
			{
			}
 
			// Rekursion wieder erlauben 
			isCalculating = false;
		}
 
		#region "CalculateFor"
		// Slider wird bewegt
		private void CalculateForTB(object pObj)
		{
			// Wichtig die Events trotzdem ausführen
			// (Siehe SetCombo())
			if (this.disableEvents)
			{
				return;
			}
 
			SetCombo();
				
		}
		// Kalendersteuerelement wird manuelle geändert
		private void CalculateForCCMB(object pObj)
		{
			if (this.mode != SliderMode.DateToDate)
				return;
 
			if (disableEvents)
			{
				// Siehe SetDate()
				return;
			}
 
			if (this.order == System.Windows.Forms.SortOrder.Descending)
			{
				if (ccmb2.Value > ccmb1.Value)
				{
					SetDate();
				}
				// The day count is the whole days between the dates, not their times of day. It is kept as
				// dateDiff, which SetDate uses as the distance between the pickers.
				System.TimeSpan ts = ccmb1.Value.Date.Subtract(ccmb2.Value.Date);
				dateDiff = Convert.ToInt32(ts.TotalDays);
			}
			else
			{
				if (ccmb1.Value > ccmb2.Value)
				{
					SetDate();
				}
				System.TimeSpan ts = ccmb2.Value.Date.Subtract(ccmb1.Value.Date);
				dateDiff = Convert.ToInt32(ts.TotalDays);
			}
			CheckSlider();
		}
 
		// NumericUpDown-Steuerelement wird manuelle geändert
		private void CalculateForND(object pObj)
		{
			if (this.mode != SliderMode.ColumnToColumn)
				return;
 
			if (disableEvents)
			{
				// Siehe SetND()
				return;
			}
			// If nd2 has been moved below nd1, SetND rebuilds nd2 from the slider and the old
			// countDiff before the new count is taken.
			if (nd2.Value < nd1.Value)
			{ 
				SetND();
			}
			// The count is inclusive. With nd1 = 3 and nd2 = 7, the difference is -4, which
			// becomes 5. If both values are equal, countDiff stays 0, and SetND later raises it to
			// nd2.Minimum.
			countDiff = Convert.ToInt32(nd1.Value) - Convert.ToInt32(nd2.Value);
			if (countDiff < 0)
			{
				countDiff = MakePositiv(countDiff) + 1;
			}
			CheckSlider();
		}
		#endregion
 
		// Slider "nach" Kalendersteuerelement abgleichen
		private void CheckSlider()
		{
			if (this.mode == SliderMode.DateToDate)
			{
				// The slider position is the number of days between the left bound and ccmb1's date. It
				// is made positive so that descending order, which counts back from MaxDate, gives
				// the same kind of value, and it is clamped to the track bar's range.
				System.TimeSpan ts = this.PDateLeft.Date.Subtract(ccmb1.Value.Date);
				int val = Convert.ToInt32(ts.TotalDays);
				val = MakePositiv(val);
				// Minimum
				val = System.Math.Max(tbSlide.Minimum, val);
				// Maximum
				val = System.Math.Min(tbSlide.Maximum, val);
				tbSlide.Value = val;
			}
			if (this.mode == SliderMode.ColumnToColumn)
			{
				// In column mode the slider simply mirrors nd1.
				int val = Convert.ToInt32(nd1.Value);
				// Minimum
				val = System.Math.Max(tbSlide.Minimum, val);
				// Maximum
				val = System.Math.Min(tbSlide.Maximum, val);
				tbSlide.Value = val;
			}
		}
 
		#region "SETCOMBO" 
		// Hauptfunktion zu setzen der Steuerelemente (Radios, Kalender_NumericUpDown)
		private void SetCombo()
		{
			if (this.mode == SliderMode.DateToDate)
			{
				SetDate();
			}
 
			if (this.mode == SliderMode.ColumnToColumn)
			{
				SetND();
			}
		}
 
		// Setzt die Kalendersteuerelemente
		private void SetDate()
		{
			if (this.mode != SliderMode.DateToDate)
				return;
 
			// Events ausschalten
			disableEvents = true;
 
			try
			{
				// Aktuelle Wert des TB
				int val = tbSlide.Value;
 
				// Vergleich abgleich, wenn Descending die Oberfläche spiegeln
				if (this.order == System.Windows.Forms.SortOrder.Descending)
				{
					// Minimal-Value
					System.TimeSpan tsMin = new TimeSpan(val, 0, 0, 0);
					ccmb1.Value = ccmb1.MaxDate.Subtract(tsMin);
 
					// Maximal-Value
					val += System.Math.Max(0, dateDiff);
					// A total offset of exactly 1 day is treated as 0, so ccmb2 lands on MaxDate.
					if (val == 1)
					{
						// Bei Zahl 1 gibt es Differenzen mit der Kalender und Zeit-Zone
						// Deshalb muss das ausgeglichen werden
						val = 0;
 
					}
					// Minimum
					 val = System.Math.Min(10000, val);
					// Maximum
					 val = System.Math.Max(0, val);
					 
					tsMin = new TimeSpan(val, 0, 0, 0);
 
					// Danach huch event schalten und zweite Wert setzen
					disableEvents = false;
					// Maximal-Value
					ccmb2.Value = ccmb1.MaxDate.Subtract(tsMin);
 
					// Da bei Minute1-minute2 das Intervall richtig gesetz wird
					// bei min2-min1 schlechte Werte spendet, muss der Ausgleich im else-Fall
					// ausgleichen
					if (ccmb2.Value > ccmb1.Value)
					{
						ccmb2.Value = ccmb1.Value;
					}
				}
				else
				{
					// Minimal-Value
					ccmb1.Value = ccmb1.MinDate.AddDays(val);
 
					// Maximal-Value
					val += dateDiff;
					// Hoch Event schalten
					disableEvents = false;
					ccmb2.Value = ccmb1.MinDate.AddDays(val);
 
					// Falle min2-min1 dann wird auf das gleiche Datum gesetzt
					if (ccmb1.Value > ccmb2.Value)
					{
						ccmb2.Value = ccmb1.Value;
					}
				}
 
			}
			catch
			{
			}
 
			// Events wieder einschalten
			disableEvents = false;
		}
 
		// Setzt die NumericUpDown-Steuerelemente
		private void SetND()
		{
			if (this.mode != SliderMode.ColumnToColumn)
				return;
			// Events ausschalten
			disableEvents = true;
 
			try
			{
				// Der Slider wird auf sein Value gesetzt (Minimum, Maximum einhalten)
				int val = System.Math.Min(Convert.ToInt32(nd1.Maximum), tbSlide.Value);
				nd1.Value = val;
				//Events wieder anschalten
				disableEvents = false;
					
				//Der zweite Wert
				int val2 = System.Math.Max(Convert.ToInt32(nd2.Minimum), countDiff);
				val2 = System.Math.Min(Convert.ToInt32(nd2.Maximum), val2);
				val2--;
                nd2.Value = System.Math.Min(nd2.Maximum, nd1.Value + val2);
                                               
				// Den min2 kann nicht min1 unterschreiten (Value und Minimum Beachten)
				if (nd2.Value < nd1.Value)
				{
					nd2.Value = nd1.Value;
				}
			}
			catch
			{
			}
 
			// Events wieder einschalten
			disableEvents = false;
		}
		#endregion
 
		// Einfärben der Steuerelemente
		private void SetColor()
		{
			DateTime dt;
			if (this.mode == SliderMode.DateToDate)
			{
				dt = this.ccmb1.Value;
				dt = dt.Date;
				// The date is compared as text in the same dd.MM.yyyy format that Calculate wrote
				// into the label.
				if (dt.ToString("dd.MM.yyyy").Equals(this.lbl1.Text))
				{
					lbl1.ForeColor = System.Drawing.Color.Black;
				}
				else
				{
					lbl1.ForeColor = System.Drawing.Color.Red;
				}
			}
			if (this.mode == SliderMode.DateToDate)
			{
				dt = this.ccmb2.Value;
				dt = dt.Date;
				if (dt.ToString("dd.MM.yyyy").Equals(this.lbl2.Text))
				{
					lbl2.ForeColor = System.Drawing.Color.Black;
				}
				else
				{
					lbl2.ForeColor = System.Drawing.Color.Red;
				}
			}
			if (this.mode == SliderMode.ColumnToColumn)
			{
				if (this.nd1.Value.ToString().Equals(lbl1.Text))
				{
					lbl1.ForeColor = System.Drawing.Color.Black;
				}
				else
				{
					lbl1.ForeColor = System.Drawing.Color.Red;
				}
			}
			if (this.mode == SliderMode.ColumnToColumn)
			{
				if (this.nd2.Value.ToString().Equals(lbl2.Text))
				{
					lbl2.ForeColor = System.Drawing.Color.Black;
				}
				else
				{
					lbl2.ForeColor = System.Drawing.Color.Red;
				}
			}
		}
 
		// Diese Methode wird von aussen aufgerufen. Abgleich von alle Steuerelemente sowie die Eigenschaften (PMode und POrder)
		internal void Calculate()
		{
			if (!this.initialized)
				return;
 
			// Disable the events
			isCalculating = true;
 
			// Suppose the min and the max are in correct sorted
			if (minDate < min) minDate = min;
			if (maxDate > max) maxDate = max;
 
			try
			{
				#region "Setup the wanted data" 
				// Setup the Datetime - CalendarCombo
				ccmb1.MinDate = min; ccmb1.MaxDate = max;
				ccmb2.MinDate = min; ccmb2.MaxDate = max;
 
				// Setup the Slider
				tbSlide.Minimum = 0; tbSlide.Maximum = 9999;
 
				// Setup the NumericUpDown
				nd1.Minimum = 0; nd1.Maximum = 9999;
				nd2.Minimum = 0; nd2.Maximum = 9999;
 
				// Setup the wanted data 
				ccmb1.MinDate = PMinDate;
				ccmb1.MaxDate = PMaxDate;
				ccmb1.Value = PDateLeft;
 
				ccmb2.MinDate = PMinDate;
				ccmb2.MaxDate = PMaxDate;
				ccmb2.Value = PDateRight;
 
				// PTB1Max reads ccmb1.MinDate and MaxDate in date mode, so it must be set after
				// the pickers have received their new bounds.
				tbSlide.Minimum = PTB1Min;
				tbSlide.Maximum = PTB1Max;
				tbSlide.Value = PTB1Value;
 
				nd1.Minimum = PND1Min;
				nd1.Maximum = PND1Max;
                // Writing the value back lets the control apply the new Minimum and Maximum, and
                // it drops any fractional part.
                nd1.Value = Convert.ToInt32(nd1.Value);
                
				nd2.Minimum = PND2Min;
				nd2.Maximum = PND2Max;
                nd2.Value = Convert.ToInt32(nd2.Value);
                         
				// set the Label
				if (this.mode == SliderMode.DateToDate)
				{
                    lbl1.Text = PDateLeft.ToString("dd.MM.yyyy");
					 lbl1.Tag = PDateLeft;
                     lbl2.Text = PDateRight.ToString("dd.MM.yyyy");
					 lbl2.Tag = PDateRight;
				}
 
				if (this.mode == SliderMode.ColumnToColumn)
				{
					lbl1.Text = PND1Min.ToString(); lbl1.Tag = PND1Min;
					lbl2.Text = PND1Max.ToString(); lbl2.Tag = PND1Max;
				}
				#endregion 
 
				// Initialize with the start Values
				if (PInitValue > 0)
				{
					PDiffValue = PInitValue;
				}
 
				// Und der Abgleich 
				SetCombo();
 
			}
			catch (Exception ex)
			{
				// Errors are only logged. CheckSlider and SetColor still run, and isCalculating is
				// released afterwards.
				LoggerIG.FatalEx(this, ex);
			}
			CheckSlider();
			SetColor();
 
			// Unlock the Events
			isCalculating = false;
		}
 
		internal string GetToolTipForTB()
		{
			try
			{
				if (this.mode == SliderMode.DateToDate)
				{
					System.TimeSpan ts;
					// The descending difference is taken first and replaced only in ascending
					// order. SortOrder.None is therefore treated like descending here, while
					// SetDate treats it like ascending.
					ts = ccmb1.Value.Subtract(ccmb2.Value);
					if (this.POrder == System.Windows.Forms.SortOrder.Ascending)
					{
						ts = ccmb2.Value.Subtract(ccmb1.Value);
					}
 
					// The tooltip always shows at least 1. Columns are counted inclusively, so nd1
					// = 3 and nd2 = 7 gives 5 columns.
					int i = Math.Max(1, ts.Days);
					if (i == 1)
					{
						return i + " " + ResourceManagerIG.GetString("IC_Tag");
					}
					else
					{
						return i + " " + ResourceManagerIG.GetString("IC_Tage");
					}
				}
				else
				{
					int i = Convert.ToInt32(nd2.Value) - Convert.ToInt32(nd1.Value) + 1;
					i = Math.Max(1, i);
					if (i == 1)
					{
						return i + " " + ResourceManagerIG.GetString("IC_Column");
					}
					else
					{
						return i + " " + ResourceManagerIG.GetString("IC_Columns");
					}
				}
			}
			catch
			{
			}
			return "";
		}
		#endregion
	}
}
