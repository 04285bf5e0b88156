/*
 * Holds the options of a view. These are a date range with flags for a default range or no range,
 * an employee list with filter and lookup flags, and display switches. IsDateInRange applies the
 * stored bounds to a single date. The constructor is internal, so instances come from inside the
 * assembly, for example through TSVerweisInfoBundle.PTSucViewSettings.
 */
using System;
using System.Collections.Generic;
using Ch.Norrolix.Services;

namespace Ch.QuaroRa
{
	public class TSucViewSettings
	{
		/// <summary>
		/// The default bounds span every DateTime value, so no date is excluded until bounds are
		/// set.
		/// </summary>
		private DateTime								showDateVon       = DateTime.MinValue;
		private DateTime								showDateBis       = DateTime.MaxValue;
		private List<UserInfo>						    miaList  = new List<UserInfo>();
		private UserInfo                                showBenutzer = null;

		private bool									showMiaFilter        = false;
		private bool                                    showDateFilter        = true;
		private bool                                    showTitle             = false;
		private bool                                    defaultDateRange      = true;
		private bool                                    noDateRange           = false;
		private bool                                    allowFilter           = true;
		private bool                                    showFilter            = false;
		private bool                                    viewMode              = false;
		private bool                                    showModal		      = false;

		private bool                                    miaAutoOpenTreeOnTyping = false;
		private bool                                    miaAutoComplete = false;
		private bool                                    miaShowOnlyHits = false;
		private bool                                    miaUseCombo			 = false;


		private string                                  miaLabelText		  = "";

		internal TSucViewSettings(){}

		public bool					  PShowModal  {get{return showModal;} set{showModal = value;}}
		public UserInfo               PShowBenutzer {   get{return showBenutzer;}       
										                set{showBenutzer = value;}
						                }


		/// <summary>
		/// Null assignments are ignored, so the list is never null.
		/// </summary>
		public List<UserInfo>         PMitarbeiterListe  {  
															  get{return miaList;}
		                                                      set{if (value != null){miaList = value;}}
		                                                   }

		/// <summary>
		/// A null single entry is ignored. The list and params overloads add their elements as
		/// given.
		/// </summary>
		public void                   AddMitarbeiter(UserInfo pUserInfo)
		{ 
			if (pUserInfo != null)
			{
				miaList.Add(pUserInfo);
			}
		}
		public void                   AddMitarbeiter(List<UserInfo> pUserInfoList)
		{
			if (pUserInfoList != null)
			{
				miaList.AddRange(pUserInfoList);
			}
		}
		public void                   AddMitarbeiter(params UserInfo[] pUserInfoList)
		{
			if (pUserInfoList != null)
			{
				miaList.AddRange(pUserInfoList);
			}
		}

		public bool  PViewMode              { get{return viewMode;}       
										      set{viewMode = value; }
						                    }
		/// <summary>
		/// Assigning either bound turns the default range off, even when the same value is assigned
		/// again.
		/// </summary>
		public DateTime PShowDateVon              { get{return showDateVon;}       
										      set{defaultDateRange = false; showDateVon = value; }
						                    }
		public DateTime PShowDateBis              { get{return showDateBis;}       
										      set{defaultDateRange = false; showDateBis = value; }
						                    }
		public bool  PShowDateFilter              { get{return showDateFilter;}       
										      set{showDateFilter = value; }
						                    }
		public bool  PShowTitle              { get{return showTitle;}       
										      set{showTitle = value; }
						                    }
		public bool  PShowMitarbeiterFilter              { get{return showMiaFilter;}       
										      set{showMiaFilter = value; }
						                    }



		public string PMitarbeiterLabel   { 
													get{return miaLabelText;}  
													set{miaLabelText = value;}
										  }
		


		public bool  PMiaUseCombo          { 
								            get{return miaUseCombo;}       
										    set{miaUseCombo = value;}
						                 }
		public bool  PMiaShowOnlyHits        { 
		    get{return miaShowOnlyHits;}       
			set{miaShowOnlyHits = value;}
	    }
		public bool PMiaAutoOpenTreeOnTyping          { 
								            get{return miaAutoOpenTreeOnTyping;}       
										    set{miaAutoOpenTreeOnTyping = value;}
						                 }
		public bool PMiaAutoComplete          { 
								            get{return miaAutoComplete;}       
										    set{miaAutoComplete = value;}
						                 }



		/// <summary>
		/// Wenn Datum im benötigten Bereich, so wird der Default-Bereich deaktiviert
		/// </summary>
		public bool  PDefaultDateRange             { 
													   // PNoDateRange takes precedence: while it is true,
													   // this reports false whatever defaultDateRange
													   // holds.
													   get{
															if (noDateRange)
															{
																return false;
															}
															return defaultDateRange;
														  }       
										                set{defaultDateRange = value; }
												   }
		public bool  PNoDateRange             { 
													   get{return noDateRange;}       
										                set{noDateRange = value; }
												   }
		public bool  PAllowFilter             { 
													   get{return allowFilter;}       
										                set{allowFilter = value; }
												   }
		public bool  PShowFilter             { 
													   get{return showFilter;}       
										                set{showFilter = value; }
												   }


		/// <summary>
		/// MinValue always counts as in range. A bound is checked only when it lies after
		/// DateTimeHandler.DateTimeMinCalendar, which leaves the default MinValue start unchecked.
		/// Only calendar days are compared, so both bounds are inclusive: a start at 10:00 on a day
		/// still admits 08:00 that day. The default MaxValue end passes every date.
		/// </summary>
		public bool IsDateInRange (DateTime pDate)
		{
			if (pDate == DateTime.MinValue)
			{
				return true;
			}
			if (showDateVon > DateTimeHandler.DateTimeMinCalendar && showDateVon.Date > pDate.Date)
			{
				return false;
			}
			if (showDateBis > DateTimeHandler.DateTimeMinCalendar && showDateBis.Date < pDate.Date)
			{
				return false;
			}
			return true;
		}

	}
}
