/*
 * Exposes one database view to the Janus grid and the data layer as an abstract base class with a
 * fixed set of column name constants. AddDataColumns builds the DataTable schema (base columns,
 * then the view's columns, then virtual columns) and keeps that table in PDataTable. The
 * GetALWhereZusatz overloads later read rows from it and turn them into ALWhereZusatz business
 * objects. FillVirtualColumns fills computed columns by sending a row through such an object.
 * FillLabelColumns fills a label row with localized captions looked up by CCaptionPrefix plus a
 * column suffix.
 */
#region Usings

using System;
using System.Collections;
using Ch.QuaroRa;
using Ch.Norrolix.DBLayer;
using static Ch.Norrolix.DBLayer.Entity;
using Ch.Norrolix.Services;
using Janus.Windows.GridEX;
using System.Data;
#endregion
namespace Ch.Norrolix.OpenEyeAL.DbObjects
{
	#region Dateikopf 
	
	/// <summary>
	/// Diese Klasse wrappt die Datenbanksicht ALV_WhereZusatz
	/// </summary>
	public abstract class ALbvWhereZusatzBase : BuilderViewBase
	{
	
		#region Constants
	
		/// <summary>
		/// Default view prefix for the parameterless constructor; the column constants below
		/// already start with the same text.
		/// </summary>
		public const string CViewDefaultPrefix = "AL_WZ_";
		public const string CViewDefaultName = "ALbv_WhereZusatz";
		/// <summary>
		/// Caption keys are built as this prefix plus a suffix, e.g. "AL_ALWhereZusatz_" + "NR_INT"
		/// gives "AL_ALWhereZusatz_NR_INT". The key does not depend on the view prefix, so every
		/// instance looks up the same caption texts.
		/// </summary>
		public const string CCaptionPrefix = "AL_ALWhereZusatz_";
		public const string CNrInt = "AL_WZ_NR_INT";
		public const string CFormName = "AL_WZ_FORM_NAME";
		public const string CBezNr = "AL_WZ_BEZ_NR";
		public const string CSfrom = "AL_WZ_SFROM";
		public const string CSwhere = "AL_WZ_SWHERE";
		public const string CSorder = "AL_WZ_SORDER";
		public const string CMandant = "AL_WZ_MANDANT";
		public const string CModul = "AL_WZ_MODUL";
		public const string CMutdatetime = "AL_WZ_MUTDATETIME";
		public const string CMutdatetimeFormattedStringDate = "AL_WZ_MutdatetimeFormattedStringDate";
		public const string CMandHerk = "AL_WZ_MAND_HERK";
		public const string CMutUser = "AL_WZ_MUT_USER";
		public const string CMutUserNameVorname = "AL_WZ_MutUserNameVorname";
		public const string CColTitleBezNr = "AL_WZ_COL_TITLE_BEZ_NR";
		public const string CSselect = "AL_WZ_SSELECT";
		public const string CErfDatum = "AL_WZ_ERF_DATUM";
		public const string CErfDatumFormattedStringDate = "AL_WZ_ErfDatumFormattedStringDate";
		public const string CErfUser = "AL_WZ_ERF_USER";
		public const string CErfUserNameVorname = "AL_WZ_ErfUserNameVorname";
		public const string CRowid = "AL_WZ_rowid";
		public const string CBezNrText = "AL_WZ_BezNrText";

		#region --------------------------------------------------------- Constructors
		
		/// <summary>
		/// Uses CViewDefaultPrefix as the view prefix.
		/// </summary>
		public ALbvWhereZusatzBase() 
			: base(CViewDefaultName, CViewDefaultPrefix, CCaptionPrefix) 
		{
		}
		
		/// <summary>
		/// Takes a caller-chosen view prefix while keeping the default view name and caption
		/// prefix, so only the prefix on data column names changes.
		/// </summary>
		public ALbvWhereZusatzBase(string pPrefix) 
			: base(CViewDefaultName, pPrefix, CCaptionPrefix) 
		{
		}

		#endregion
	
		#endregion
	
		#region Properties
		#region --------------------------------------------------------- Overrides


		/// <summary>
		/// Liefert die Spalten die zusammen den eindeutigen Schlüssel ergeben.
		/// </summary>
		public override String[] PPkKeys
		{
			get
			{
				// The key is made of three columns in the order NR_INT, MANDANT, MODUL, each
				// prefixed with PViewPrefix2. Callers that match keys by position depend on this
				// order.
				ArrayList lPkKeys = new ArrayList();
				lPkKeys.Add(PViewPrefix2 + CNrInt);
				lPkKeys.Add(PViewPrefix2 + CMandant);
				lPkKeys.Add(PViewPrefix2 + CModul);
				return (string[])lPkKeys.ToArray(typeof(string));
			}
		}
		#endregion
		#region --------------------------------------------------------- Columns
		
		
		public virtual GridEXColumn PColCNrInt 
		{
			get 
			{ 
				// GetGridExColumn looks the column up by its constant and takes its caption from
				// CCaptionPrefix + "NR_INT"; every column property below follows this pattern.
				GridEXColumn lCol = GetGridExColumn(CNrInt, CCaptionPrefix + "NR_INT");
				lCol.MaxLength = 10;
				// The pattern shows digits with no grouping, and shows at least one digit: 0 shows
				// as "0" and 1234 as "1234".
				lCol.FormatString = "#########0";
				return lCol;
			}
		}
		
		
		public virtual GridEXColumn PColCFormName 
		{
			get 
			{ 
				GridEXColumn lCol = GetGridExColumn(CFormName, CCaptionPrefix + "FORM_NAME");
				lCol.MaxLength = 254;
				return lCol;
			}
		}
		
		
		public virtual GridEXColumn PColCBezNr 
		{
			get 
			{ 
				GridEXColumn lCol = GetGridExColumn(CBezNr, CCaptionPrefix + "BEZ_NR");
				lCol.MaxLength = 10;
				lCol.FormatString = "#########0";
				return lCol;
			}
		}
		
		
		public virtual GridEXColumn PColCSfrom 
		{
			get 
			{ 
				GridEXColumn lCol = GetGridExColumn(CSfrom, CCaptionPrefix + "SFROM");
				lCol.MaxLength = 2000;
				return lCol;
			}
		}
		
		
		/// <summary>
		/// No MaxLength is set here, unlike SFROM and SORDER, which are limited to 2000.
		/// </summary>
		public virtual GridEXColumn PColCSwhere 
		{
			get 
			{ 
				GridEXColumn lCol = GetGridExColumn(CSwhere, CCaptionPrefix + "SWHERE");
				return lCol;
			}
		}
		
		
		public virtual GridEXColumn PColCSorder 
		{
			get 
			{ 
				GridEXColumn lCol = GetGridExColumn(CSorder, CCaptionPrefix + "SORDER");
				lCol.MaxLength = 2000;
				return lCol;
			}
		}
		
		
		public virtual GridEXColumn PColCMandant 
		{
			get 
			{ 
				GridEXColumn lCol = GetGridExColumn(CMandant, CCaptionPrefix + "MANDANT");
				lCol.MaxLength = 10;
				lCol.FormatString = "#########0";
				return lCol;
			}
		}
		
		
		public virtual GridEXColumn PColCModul 
		{
			get 
			{ 
				GridEXColumn lCol = GetGridExColumn(CModul, CCaptionPrefix + "MODUL");
				lCol.MaxLength = 10;
				lCol.FormatString = "#########0";
				return lCol;
			}
		}
		
		
		public virtual GridEXColumn PColCMutdatetime 
		{
			get 
			{ 
				GridEXColumn lCol = GetGridExColumn(CMutdatetime, CCaptionPrefix + "MUTDATETIME");
				// Shows day, month, four-digit year and 24-hour time to the second.
				lCol.FormatString = "dd.MM.yyyy HH:mm:ss";
				lCol.Width = 80;
				return lCol;
			}
		}
		
		
		public virtual GridEXColumn PColCMandHerk 
		{
			get 
			{ 
				GridEXColumn lCol = GetGridExColumn(CMandHerk, CCaptionPrefix + "MAND_HERK");
				lCol.MaxLength = 10;
				lCol.FormatString = "#########0";
				return lCol;
			}
		}
		
		
		public virtual GridEXColumn PColCMutUser 
		{
			get 
			{ 
				GridEXColumn lCol = GetGridExColumn(CMutUser, CCaptionPrefix + "MUT_USER");
				lCol.MaxLength = 10;
				lCol.FormatString = "#########0";
				return lCol;
			}
		}
		
		
		public virtual GridEXColumn PColCMutUserNameVorname 
		{
			get 
			{ 
				// Reuses the MUT_USER caption key and the numeric format of the plain user column.
				// The same holds for ErfUserNameVorname with ERF_USER.
				GridEXColumn lCol = GetGridExColumn(CMutUserNameVorname, CCaptionPrefix + "MUT_USER");
				lCol.MaxLength = 10;
				lCol.FormatString = "#########0";
				return lCol;
			}
		}
		
		
		public virtual GridEXColumn PColCColTitleBezNr 
		{
			get 
			{ 
				GridEXColumn lCol = GetGridExColumn(CColTitleBezNr, CCaptionPrefix + "COL_TITLE_BEZ_NR");
				lCol.MaxLength = 10;
				lCol.FormatString = "#########0";
				return lCol;
			}
		}
		
		
		public virtual GridEXColumn PColCSselect 
		{
			get 
			{ 
				GridEXColumn lCol = GetGridExColumn(CSselect, CCaptionPrefix + "SSELECT");
				lCol.MaxLength = 2000;
				return lCol;
			}
		}
		
		
		public virtual GridEXColumn PColCErfDatum 
		{
			get 
			{ 
				GridEXColumn lCol = GetGridExColumn(CErfDatum, CCaptionPrefix + "ERF_DATUM");
				lCol.FormatString = "dd.MM.yyyy HH:mm:ss";
				lCol.Width = 80;
				return lCol;
			}
		}
		
		
		public virtual GridEXColumn PColCErfUser 
		{
			get 
			{ 
				GridEXColumn lCol = GetGridExColumn(CErfUser, CCaptionPrefix + "ERF_USER");
				lCol.MaxLength = 10;
				lCol.FormatString = "#########0";
				return lCol;
			}
		}
		
		
		public virtual GridEXColumn PColCErfUserNameVorname 
		{
			get 
			{ 
				GridEXColumn lCol = GetGridExColumn(CErfUserNameVorname, CCaptionPrefix + "ERF_USER");
				lCol.MaxLength = 10;
				lCol.FormatString = "#########0";
				return lCol;
			}
		}
		
		
		/// <summary>
		/// Only name and caption are set; width and format are left to GetGridExColumn.
		/// </summary>
		public virtual GridEXColumn PColCRowid 
		{
			get 
			{ 
				GridEXColumn lCol = GetGridExColumn(CRowid, CCaptionPrefix + "rowid");
				return lCol;
			}
		}
		
		
		public virtual GridEXColumn PColCBezNrText 
		{
			get 
			{ 
				GridEXColumn lCol = GetGridExColumn(CBezNrText, CCaptionPrefix + "BezNrText");
				return lCol;
			}
		}
		#endregion
		#endregion
		
			
		#endregion
	
		#region Methods
		#region Overrides DataTable-Handling
		
		/// <summary>
		/// Fügt dem mitgegebenen DataTable die fehlenden Spalten in von ALV_WhereZusatz. 
		/// </summary>
		/// <param name="pMainTable">DataTable muss die Spalten von ALv_WhereZusatz enthalten</param>
		public override void AddDataColumns(DataTable pMainTable)
		{
			// The base columns are added first, so the view-specific and virtual columns are
			// appended after them.
			base.AddDataColumns(pMainTable);
			#region Spalten vom ALV_WhereZusatz
			// Adds the view's stored columns, named with PViewPrefix.
			ALDataSetHelper.FillSchemaForTableWhereZusatz(pMainTable, PViewPrefix);
			#endregion

			// Virtual columns go last, after the stored columns they are computed from.
			AddVirtualColumns(pMainTable);

			// Keeps the table so that GetALWhereZusatz(int) can index into it later. That overload
			// uses whatever table was stored by the most recent call.
			PDataTable = pMainTable;
		}
		
		
		/// <summary>
		/// Fügt dem mitgegebenen DataTable die virtuellen Spalten von ALV_WhereZusatz
		/// mit dem Prefix der Sicht hinzu.
		/// </summary>
		/// <param name="pDataTable">DataTable muss die Spalten von ALV_WhereZusatz enthalten</param>
		public override void AddVirtualColumns(DataTable pDataTable)
		{
			// The loop covers only the virtual columns of the table info.
			foreach (ColumnInfo lInfo in ALWhereZusatzBase.GetTableInfo().PColumnInfos.GetVirtualColumns())
			{
				// Skips columns that are shared or are entity properties, so only columns unique
				// to this view are added here.
				if (lInfo.PHasSharedColumn || lInfo.PIsEntityProperty)
				{
					continue;
				}
				// The column name uses PViewPrefix, so a view built with a custom prefix gets its
				// virtual columns under that prefix. PViewPrefix already holds PViewPrefix2, which
				// the view's AddNewColumn would add again.
				DataHelper.AddNewColumn(pDataTable, PViewPrefix + lInfo.PColumnName, lInfo.PPropertyType);
			}
		}
		
		/// <summary>
		/// Return the virtual (doublette) columns from the bo
		/// <see cref="AddVirtualColumns"/>
		/// </summary>
		protected override void FillVirtualColumns(DataRow pDataRow, ArrayList pWishedColumnList)
		{
			// A temporary business object, used only to compute values and then discarded.
			ALWhereZusatz lObject = new ALWhereZusatz();
			// Loads the object from the row's prefixed columns.
			lObject.UpdateFromDataRow(pDataRow, PViewPrefix, true);
			// Writes back into the same row only the columns named in pWishedColumnList. The
			// virtual columns thereby get values derived from the row's own data.
			lObject.UpdateDataRow(pDataRow, this.PViewPrefix, pWishedColumnList);
		}
		#endregion
	
		#region Overrides Captions
		/*Methode komplett von DataTable gefüllt
		* Die Spalte muss einen vorhandenen Key 
		* (key=CaptionPrefix+"column")
		* haben, damit der richtige Text in der Sprache geholt wird.
		*/
		protected override void FillLabelColumns(DataRow pLabelRow)
		{
			// Turns the caption dialog off while many keys are looked up in a row.
			ResourceManagerIG.PEnableCaptionDialog = false;
			try
			{
				// Label row columns use the bare constants without the view prefix. Each gets the
				// mnemonic-free resource text for its caption key.
				DataHelper.SetDataRowValue(pLabelRow, CNrInt, ResourceManagerIG.GetStringWithoutMnemonic(CCaptionPrefix + "NR_INT"), typeof(string));
				DataHelper.SetDataRowValue(pLabelRow, CFormName, ResourceManagerIG.GetStringWithoutMnemonic(CCaptionPrefix + "FORM_NAME"), typeof(string));
				DataHelper.SetDataRowValue(pLabelRow, CBezNr, ResourceManagerIG.GetStringWithoutMnemonic(CCaptionPrefix + "BEZ_NR"), typeof(string));
				DataHelper.SetDataRowValue(pLabelRow, CSfrom, ResourceManagerIG.GetStringWithoutMnemonic(CCaptionPrefix + "SFROM"), typeof(string));
				DataHelper.SetDataRowValue(pLabelRow, CSwhere, ResourceManagerIG.GetStringWithoutMnemonic(CCaptionPrefix + "SWHERE"), typeof(string));
				DataHelper.SetDataRowValue(pLabelRow, CSorder, ResourceManagerIG.GetStringWithoutMnemonic(CCaptionPrefix + "SORDER"), typeof(string));
				DataHelper.SetDataRowValue(pLabelRow, CMandant, ResourceManagerIG.GetStringWithoutMnemonic(CCaptionPrefix + "MANDANT"), typeof(string));
				DataHelper.SetDataRowValue(pLabelRow, CModul, ResourceManagerIG.GetStringWithoutMnemonic(CCaptionPrefix + "MODUL"), typeof(string));
				DataHelper.SetDataRowValue(pLabelRow, CMutdatetime, ResourceManagerIG.GetStringWithoutMnemonic(CCaptionPrefix + "MUTDATETIME"), typeof(string));
				// The formatted date column shares the caption of MUTDATETIME; the same holds for
				// ErfDatumFormattedStringDate with ERF_DATUM.
				DataHelper.SetDataRowValue(pLabelRow, CMutdatetimeFormattedStringDate, ResourceManagerIG.GetStringWithoutMnemonic(CCaptionPrefix + "MUTDATETIME"), typeof(string));
				DataHelper.SetDataRowValue(pLabelRow, CMandHerk, ResourceManagerIG.GetStringWithoutMnemonic(CCaptionPrefix + "MAND_HERK"), typeof(string));
				DataHelper.SetDataRowValue(pLabelRow, CMutUser, ResourceManagerIG.GetStringWithoutMnemonic(CCaptionPrefix + "MUT_USER"), typeof(string));
				DataHelper.SetDataRowValue(pLabelRow, CMutUserNameVorname, ResourceManagerIG.GetStringWithoutMnemonic(CCaptionPrefix + "MUT_USER"), typeof(string));
				DataHelper.SetDataRowValue(pLabelRow, CColTitleBezNr, ResourceManagerIG.GetStringWithoutMnemonic(CCaptionPrefix + "COL_TITLE_BEZ_NR"), typeof(string));
				DataHelper.SetDataRowValue(pLabelRow, CSselect, ResourceManagerIG.GetStringWithoutMnemonic(CCaptionPrefix + "SSELECT"), typeof(string));
				DataHelper.SetDataRowValue(pLabelRow, CErfDatum, ResourceManagerIG.GetStringWithoutMnemonic(CCaptionPrefix + "ERF_DATUM"), typeof(string));
				DataHelper.SetDataRowValue(pLabelRow, CErfDatumFormattedStringDate, ResourceManagerIG.GetStringWithoutMnemonic(CCaptionPrefix + "ERF_DATUM"), typeof(string));
				DataHelper.SetDataRowValue(pLabelRow, CErfUser, ResourceManagerIG.GetStringWithoutMnemonic(CCaptionPrefix + "ERF_USER"), typeof(string));
				DataHelper.SetDataRowValue(pLabelRow, CErfUserNameVorname, ResourceManagerIG.GetStringWithoutMnemonic(CCaptionPrefix + "ERF_USER"), typeof(string));
				DataHelper.SetDataRowValue(pLabelRow, CRowid, ResourceManagerIG.GetStringWithoutMnemonic(CCaptionPrefix + "rowid"), typeof(string));
				DataHelper.SetDataRowValue(pLabelRow, CBezNrText, ResourceManagerIG.GetStringWithoutMnemonic(CCaptionPrefix + "BezNrText"), typeof(string));

			}
			catch (Exception ex)
			{
				// A failed lookup is logged and not rethrown. The labels set before the failure
				// stay, and the rest stay empty.
				LoggerIG.FatalEx(this, ex);
			}
			// Because the catch swallows the exception, this line also runs after a failure and
			// turns the dialog back on.
			ResourceManagerIG.PEnableCaptionDialog = true;
		}

		/// <summary>
		/// Delegates unchanged to the base implementation for multi-language labels.
		/// </summary>
		protected override void FillLabelColumns(DataTable pLabelTable, SpracheInfo[] pSprachen)
		{
			base.FillLabelColumns(pLabelTable, pSprachen);
		}

		#endregion
	
		#region Class-Instanziator
		/// <summary>
		/// Reads from PDataTable, so AddDataColumns must have run first.
		/// </summary>
		public ALWhereZusatz GetALWhereZusatz(int pRow)
		{
			return this.GetALWhereZusatz(PDataTable, pRow);
		}
		
		/// <summary>
		/// An out-of-range index or a null table throws inside the try block. The error is logged
		/// and the method returns null, so callers must check for null.
		/// </summary>
		public ALWhereZusatz GetALWhereZusatz(DataTable pDataTable, int pRow)
		{
			DataRow lRow = null;
			try
			{
				lRow = pDataTable.Rows[pRow];
				return this.GetALWhereZusatz(lRow);

			}
			catch (Exception ex)
			{
				LoggerIG.FatalEx(this, ex);
			}
			return null;
		}
		
		/// <summary>
		/// The object is marked save-protected before loading, then filled from the row's
		/// PViewPrefix columns. Its dirty state is reset at the end, so the values just loaded
		/// don't count as changes. Any failure is logged and the method returns null.
		/// </summary>
		public ALWhereZusatz GetALWhereZusatz(DataRow pDataRow)
		{
			try
			{
				ALWhereZusatz lBo = new ALWhereZusatz();
				// Protection is set before the data is loaded, so the object is never open to
				// saving.
				lBo.SetSaveProtected(ProtectReason.ProtectReasonWhereClauseNotEmpty);
				lBo.UpdateFromDataRow(pDataRow, PViewPrefix);
				// Runs after loading, so that the assignments made by UpdateFromDataRow leave no
				// dirty flag behind.
				lBo.ResetIsDirty();
				return lBo;
			}
			catch (Exception ex)
			{
				LoggerIG.FatalEx(this, ex);
			}
			return null;
		}
		#endregion
		#endregion
		
		#region Member
		#endregion
	}
}
