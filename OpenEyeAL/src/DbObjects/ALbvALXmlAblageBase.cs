/*
 * Connects the 'ALbv_ALXmlAblage' view to Janus grid columns, a DataTable schema, localized
 * caption rows and ALXmlAblage entities. AddDataColumns builds the table in three steps (base
 * columns, schema from ALDataSetHelper, virtual columns) and stores it in PDataTable, which
 * GetALXmlAblage(int) later reads, so it must run before that overload is used. FillVirtualColumns
 * computes virtual cell values per row through a short-lived entity, and FillLabelColumns writes
 * captions into a label row under the same column names. GetALXmlAblage turns a row back into an
 * entity that is marked as created from a data row.
 */
#region Generated Code
namespace Ch.Norrolix.OpenEyeAL.DbObjects {
	using System;
	using System.Data;
	using System.Collections;

	using Ch.QuaroRa;
	using Ch.Norrolix.DBLayer;
	using Ch.Norrolix.Services;
	
	/// <summary>
	///			<para>Klasse ALbvALXmlAblageBase representiert eine Sicht mit Namen 'ALbv_ALXmlAblage'.
	///			Die Sicht beinhaltet desweiteren die Prefix 'AL_AX_'.</para></summary>
	public abstract class ALbvALXmlAblageBase : BuilderViewBase {
		
		/// <summary>
		/// Passes the same view name, view prefix and caption prefix that the CViewDefaultName,
		/// CViewDefaultPrefix and CCaptionPrefix constants hold.
		/// </summary>
		public ALbvALXmlAblageBase() : base("ALbv_ALXmlAblage", "AL_AX_", "AL_ALXmlAblage_") {
		}
		
		/// <summary>
		/// Only the view prefix is taken from the caller; the view name and the caption prefix stay
		/// fixed.
		/// </summary>
		public ALbvALXmlAblageBase( string pPrefix) : base("ALbv_ALXmlAblage", pPrefix, "AL_ALXmlAblage_")  {
		}
		
		#region secret
		/// <summary>
		/// Builds a new one-element array on every read: the XmlKey column name with PViewPrefix2
		/// in front of it.
		/// </summary>
		public override string[] PPkKeys {
			get {
				ArrayList _PkList=new ArrayList();
				_PkList.Add(PViewPrefix2 + CXmlKey);
				return (string[]) _PkList.ToArray(typeof(string));
			}
		}
		
		/// <summary>
		/// The format "#########0" has nine optional digits and one required digit, so 0 shows as
		/// "0" and 42 as "42" rather than an empty cell.
		/// </summary>
		public virtual Janus.Windows.GridEX.GridEXColumn  PColCXmlKey{
			get {
																Janus.Windows.GridEX.GridEXColumn gridExColumn = GetGridExColumn(CXmlKey, "AL_ALXmlAblage_XmlKey");

				gridExColumn.MaxLength=10;
				gridExColumn.FormatString="#########0";
				return gridExColumn;
			}
		}
		
		public virtual Janus.Windows.GridEX.GridEXColumn  PColCXmlProject{
			get {
																Janus.Windows.GridEX.GridEXColumn gridExColumn = GetGridExColumn(CXmlProject, "AL_ALXmlAblage_XmlProject");

				gridExColumn.MaxLength=50;
				return gridExColumn;
			}
		}
		
		public virtual Janus.Windows.GridEX.GridEXColumn  PColCXmlType{
			get {
																Janus.Windows.GridEX.GridEXColumn gridExColumn = GetGridExColumn(CXmlType, "AL_ALXmlAblage_XmlType");

				gridExColumn.MaxLength=20;
				return gridExColumn;
			}
		}
		
		public virtual Janus.Windows.GridEX.GridEXColumn  PColCXmlObjektKey{
			get {
																Janus.Windows.GridEX.GridEXColumn gridExColumn = GetGridExColumn(CXmlObjektKey, "AL_ALXmlAblage_XmlObjektKey");

				gridExColumn.MaxLength=10;
				gridExColumn.FormatString="#########0";
				return gridExColumn;
			}
		}
		
		public virtual Janus.Windows.GridEX.GridEXColumn  PColCXmlTitel{
			get {
																Janus.Windows.GridEX.GridEXColumn gridExColumn = GetGridExColumn(CXmlTitel, "AL_ALXmlAblage_XmlTitel");

				gridExColumn.MaxLength=50;
				return gridExColumn;
			}
		}
		
		public virtual Janus.Windows.GridEX.GridEXColumn  PColCXmlArt{
			get {
																Janus.Windows.GridEX.GridEXColumn gridExColumn = GetGridExColumn(CXmlArt, "AL_ALXmlAblage_XmlArt");

				gridExColumn.MaxLength=50;
				return gridExColumn;
			}
		}
		
		/// <summary>
		/// Unlike most columns here, this getter sets no MaxLength or format and returns the column
		/// as GetGridExColumn builds it.
		/// </summary>
		public virtual Janus.Windows.GridEX.GridEXColumn  PColCXmlString{
			get {
				return GetGridExColumn(CXmlString, "AL_ALXmlAblage_XmlString");
			}
		}
		
		/// <summary>
		/// Shows day.month.year with 24-hour time and seconds; the modified-date column below uses
		/// the same format and width.
		/// </summary>
		public virtual Janus.Windows.GridEX.GridEXColumn  PColCCDate{
			get {
																Janus.Windows.GridEX.GridEXColumn gridExColumn = GetGridExColumn(CCDate, "AL_ALXmlAblage_CDate");

				gridExColumn.FormatString="dd.MM.yyyy HH:mm:ss";
				gridExColumn.Width=80;
				return gridExColumn;
			}
		}
		
		public virtual Janus.Windows.GridEX.GridEXColumn  PColCCUser{
			get {
																Janus.Windows.GridEX.GridEXColumn gridExColumn = GetGridExColumn(CCUser, "AL_ALXmlAblage_CUser");

				gridExColumn.MaxLength=10;
				gridExColumn.FormatString="#########0";
				return gridExColumn;
			}
		}
		
		/// <summary>
		/// Reuses the "AL_ALXmlAblage_CUser" caption key, so this column and the CUser column show
		/// the same caption text.
		/// </summary>
		public virtual Janus.Windows.GridEX.GridEXColumn  PColCCUserNameVorname{
			get {
																Janus.Windows.GridEX.GridEXColumn gridExColumn = GetGridExColumn(CCUserNameVorname, "AL_ALXmlAblage_CUser");

				gridExColumn.MaxLength=10;
				gridExColumn.FormatString="#########0";
				return gridExColumn;
			}
		}
		
		public virtual Janus.Windows.GridEX.GridEXColumn  PColCMDate{
			get {
																Janus.Windows.GridEX.GridEXColumn gridExColumn = GetGridExColumn(CMDate, "AL_ALXmlAblage_MDate");

				gridExColumn.FormatString="dd.MM.yyyy HH:mm:ss";
				gridExColumn.Width=80;
				return gridExColumn;
			}
		}
		
		public virtual Janus.Windows.GridEX.GridEXColumn  PColCMUser{
			get {
																Janus.Windows.GridEX.GridEXColumn gridExColumn = GetGridExColumn(CMUser, "AL_ALXmlAblage_MUser");

				gridExColumn.MaxLength=10;
				gridExColumn.FormatString="#########0";
				return gridExColumn;
			}
		}
		
		public virtual Janus.Windows.GridEX.GridEXColumn  PColCMUserNameVorname{
			get {
																Janus.Windows.GridEX.GridEXColumn gridExColumn = GetGridExColumn(CMUserNameVorname, "AL_ALXmlAblage_MUser");

				gridExColumn.MaxLength=10;
				gridExColumn.FormatString="#########0";
				return gridExColumn;
			}
		}
		
		public virtual Janus.Windows.GridEX.GridEXColumn  PColCRowid{
			get {
				return GetGridExColumn(CRowid, "AL_ALXmlAblage_rowid");
			}
		}
		
		#endregion
		
		#region secret DbObject
		
		/// <summary>
		/// The order matters: the schema fill updates columns that base.AddDataColumns has already
		/// created, and virtual columns are added last.
		/// </summary>
		public override void AddDataColumns(DataTable pMainTable) {
						// first fill know columns
			base.AddDataColumns(pMainTable);

			// update schema for known columns
			ALDataSetHelper.FillSchemaForTableALXmlAblage(pMainTable, PViewPrefix);
			
			// allow also for virtual columns
			AddVirtualColumns(pMainTable);

			// Stores the finished table so that GetALXmlAblage(int) reads its rows from this
			// table.
			PDataTable =pMainTable;
		}
		
		/// <summary>
		/// Column names use the view prefix, so they match the schema and the fill step. Virtual
		/// columns that share a column, and entity properties, are skipped.
		/// </summary>
		public override void AddVirtualColumns(DataTable pDataTable) {
			// The virtual columns come from the ALXmlAblage table info, not from the view itself.
			foreach(Entity.ColumnInfo columnInfo in ALXmlAblageBase.GetTableInfo().PColumnInfos.GetVirtualColumns()) {
				if ((columnInfo.PHasSharedColumn) || (columnInfo.PIsEntityProperty))  {
					// nentities mit shared columns nicht hinzufuegen, entityproperties nicht hinzufuegen
					continue;
				}
				// PViewPrefix already holds PViewPrefix2, which the view's AddNewColumn would add again.
				DataHelper.AddNewColumn(pDataTable, this.PViewPrefix + columnInfo.PColumnName, columnInfo.PPropertyType);
			}
		}

		/// <summary>
		/// The entity is local to this call. It reads the row's known columns and writes computed
		/// values back only into the columns in pWishedColumnList.
		/// </summary>
		protected override void FillVirtualColumns(DataRow pDataRow, ArrayList pWishedColumnList) {
			// create virtual entity
			ALXmlAblage _ALXmlAblage = new ALXmlAblage();
			
			// update entity from known columns
			_ALXmlAblage.UpdateFromDataRow(pDataRow, PViewPrefix, true);

			// this updates all virtual DataSet columns with typical calculations
			_ALXmlAblage.UpdateDataRow(pDataRow, PViewPrefix, pWishedColumnList);
		}
		
		protected override void FillLabelColumns(DataRow pLabelRow) {
			// Caption dialogs are turned off while the label row is filled and turned on again at
			// the end.
			ResourceManagerIG.PEnableCaptionDialog =false;
			try {
				// If any lookup or write throws, the labels after it stay unset, because the
				// single catch below ends the whole fill.
				DataHelper.SetDataRowValue(pLabelRow, CXmlKey, ResourceManagerIG.GetStringWithoutMnemonic("AL_ALXmlAblage_XmlKey"), typeof(string));
	
				DataHelper.SetDataRowValue(pLabelRow, CXmlProject, ResourceManagerIG.GetStringWithoutMnemonic("AL_ALXmlAblage_XmlProject"), typeof(string));
	
				DataHelper.SetDataRowValue(pLabelRow, CXmlType, ResourceManagerIG.GetStringWithoutMnemonic("AL_ALXmlAblage_XmlType"), typeof(string));
	
				DataHelper.SetDataRowValue(pLabelRow, CXmlObjektKey, ResourceManagerIG.GetStringWithoutMnemonic("AL_ALXmlAblage_XmlObjektKey"), typeof(string));
	
				DataHelper.SetDataRowValue(pLabelRow, CXmlTitel, ResourceManagerIG.GetStringWithoutMnemonic("AL_ALXmlAblage_XmlTitel"), typeof(string));
	
				DataHelper.SetDataRowValue(pLabelRow, CXmlArt, ResourceManagerIG.GetStringWithoutMnemonic("AL_ALXmlAblage_XmlArt"), typeof(string));
	
				DataHelper.SetDataRowValue(pLabelRow, CXmlString, ResourceManagerIG.GetStringWithoutMnemonic("AL_ALXmlAblage_XmlString"), typeof(string));
	
				DataHelper.SetDataRowValue(pLabelRow, CCDate, ResourceManagerIG.GetStringWithoutMnemonic("AL_ALXmlAblage_CDate"), typeof(string));
	
				// The formatted-date columns reuse the plain date caption keys, so both columns
				// share one label.
				DataHelper.SetDataRowValue(pLabelRow, CCDateFormattedStringDate, ResourceManagerIG.GetStringWithoutMnemonic("AL_ALXmlAblage_CDate"), typeof(string));
	
				DataHelper.SetDataRowValue(pLabelRow, CCUser, ResourceManagerIG.GetStringWithoutMnemonic("AL_ALXmlAblage_CUser"), typeof(string));
	
				DataHelper.SetDataRowValue(pLabelRow, CCUserNameVorname, ResourceManagerIG.GetStringWithoutMnemonic("AL_ALXmlAblage_CUser"), typeof(string));
	
				DataHelper.SetDataRowValue(pLabelRow, CMDate, ResourceManagerIG.GetStringWithoutMnemonic("AL_ALXmlAblage_MDate"), typeof(string));
	
				DataHelper.SetDataRowValue(pLabelRow, CMDateFormattedStringDate, ResourceManagerIG.GetStringWithoutMnemonic("AL_ALXmlAblage_MDate"), typeof(string));
	
				DataHelper.SetDataRowValue(pLabelRow, CMUser, ResourceManagerIG.GetStringWithoutMnemonic("AL_ALXmlAblage_MUser"), typeof(string));
	
				DataHelper.SetDataRowValue(pLabelRow, CMUserNameVorname, ResourceManagerIG.GetStringWithoutMnemonic("AL_ALXmlAblage_MUser"), typeof(string));
	
				DataHelper.SetDataRowValue(pLabelRow, CRowid, ResourceManagerIG.GetStringWithoutMnemonic("AL_ALXmlAblage_rowid"), typeof(string));
	
			} catch (Exception exc) {
				LoggerIG.FatalEx(this, exc);
			}
			// Runs after the catch as well, so the caption dialog setting is restored whether or
			// not the fill failed.
			ResourceManagerIG.PEnableCaptionDialog =true;

		}
		/// <summary>
		/// Adds nothing to the base behaviour for multi-language label tables.
		/// </summary>
		protected override void FillLabelColumns(DataTable pLabelTable, SpracheInfo[] pSprachen) {
			base.FillLabelColumns(pLabelTable, pSprachen);
		}
		#endregion

		#region Additional Code
		public const string CViewDefaultPrefix ="AL_AX_";
		public const string CViewDefaultName ="ALbv_ALXmlAblage";
		public const string CCaptionPrefix ="AL_ALXmlAblage_";

		/// <summary>
		/// Each column name carries the default "AL_AX_" prefix. The label row and the grid columns
		/// use these names exactly as written.
		/// </summary>
		public const string CXmlKey = "AL_AX_XmlKey";
		public const string CXmlProject = "AL_AX_XmlProject";
		public const string CXmlType = "AL_AX_XmlType";
		public const string CXmlObjektKey = "AL_AX_XmlObjektKey";
		public const string CXmlTitel = "AL_AX_XmlTitel";
		public const string CXmlArt = "AL_AX_XmlArt";
		public const string CXmlString = "AL_AX_XmlString";
		public const string CCDate = "AL_AX_CDate";
		public const string CCDateFormattedStringDate = "AL_AX_CDateFormattedStringDate";
		public const string CCUser = "AL_AX_CUser";
		public const string CCUserNameVorname = "AL_AX_CUserNameVorname";
		public const string CMDate = "AL_AX_MDate";
		public const string CMDateFormattedStringDate = "AL_AX_MDateFormattedStringDate";
		public const string CMUser = "AL_AX_MUser";
		public const string CMUserNameVorname = "AL_AX_MUserNameVorname";
		public const string CRowid = "AL_AX_rowid";
		
		// GetEntity Methods
		
		public ALXmlAblage GetALXmlAblage(int pRow) {
			// Reads from PDataTable, which AddDataColumns sets, so the index refers to a row of
			// that table.
			return GetALXmlAblage(PDataTable, pRow);
		}

		/// <summary>
		/// An index outside the table throws inside the try; the error is logged and null is
		/// returned, so callers must check for null.
		/// </summary>
		public ALXmlAblage GetALXmlAblage(DataTable pDataTable, int pRow) {
			ALXmlAblage _ReturnEntity;
			DataRow _ALXmlAblageRow=null;
			try {
				// Goes by row position in Rows, so the index counts rows in table order.
				_ALXmlAblageRow = pDataTable.Rows[pRow];
				_ReturnEntity = GetALXmlAblage(_ALXmlAblageRow);
			} catch (Exception exc) {
				LoggerIG.FatalEx(this, exc);
				_ReturnEntity = null;
			}
			return _ReturnEntity;
		}
		
		/// <summary>
		/// Returns null on any failure instead of throwing; the error is logged.
		/// </summary>
		public ALXmlAblage GetALXmlAblage(DataRow pDataRow) {
			ALXmlAblage _Return;
			try {
				_Return = new ALXmlAblage();
				// The new entity is marked save-protected with the reason EntityCreatedFromDataRow
				// before its values are loaded.
				_Return.SetSaveProtected(Entity.ProtectReason.EntityCreatedFromDataRow);
				// Reads values using PViewPrefix, so column names must match those created by
				// AddDataColumns.
				_Return.UpdateFromDataRow(pDataRow, PViewPrefix);
				// Called after the update so that loading the row's values does not leave the
				// entity marked as changed.
				_Return.ResetIsDirty();
			} catch (Exception exc) {
				LoggerIG.FatalEx(this, exc);
				_Return =null;
			}
			return _Return;
		}
		#endregion
	}
}
#endregion
