/*
 * Describes one prefixed data view of the BuFaObjektTyp table, used for grids and data sets.
 * AddDataColumns builds the DataTable schema, adds the entity's virtual columns and keeps the
 * table in PDataTable, which the GetALBuFaObjektTyp(int) overload later reads rows from. The
 * PColC* properties hand out Janus grid columns with lengths, formats and check-box settings.
 * FillLabelColumns writes localized captions into a label row. The AddRel_* overloads link this
 * view as parent to XmlAblage and BuFaRole child views. Rows are turned into ALBuFaObjektTyp
 * entities by loading and then clearing their dirty state.
 */
using System;
using System.Collections;
using System.Data;
using System.Globalization; //IFormatProvider
using System.ComponentModel; // for PropertyDescriptor
using System.Runtime.Serialization;  // for [NonSerialized]
using System.Data.Common;
using Ch.QuaroRa;
using Ch.Norrolix.DBLayer;
using static Ch.Norrolix.DBLayer.Entity;
using Ch.Norrolix.Services;
using Janus.Windows.GridEX;

namespace Ch.Norrolix.OpenEyeAL.DbObjects
{
	#region Base-Class
		
	/// <summary>
	/// Abstract base view for BuFaObjektTyp rows; every column name constant starts with "AL_OB_",
	/// and data columns are looked up with the view prefix added in front.
	/// </summary>
	public abstract class ALbvBuFaObjektTypBase : BuilderViewBase
	{
        #region Const-Definitions

        /// <summary>
        /// Default prefix, view name and caption prefix passed to BuilderViewBase; only the prefix
        /// can be replaced, through the string constructor.
        /// </summary>
        public const string CViewDefaultPrefix = "AL_OB_";
        public const string CViewDefaultName = "ALbv_BuFaObjektTyp";
        public const string CCaptionPrefix = "AL_ALBuFaObjektTyp_";

        /// <summary>
        /// Unprefixed column names; PPkKeys and the data-table code put PViewPrefix2 or PViewPrefix
        /// in front, while FillLabelColumns uses them as they stand.
        /// </summary>
        public const string CRowID = "AL_OB_RowID";
        public const string CBuFaObjektTypID = "AL_OB_BuFaObjektTypID";
        public const string CObjektTypID = "AL_OB_ObjektTypID";
        public const string CSubObjektTypID = "AL_OB_SubObjektTypID";
        public const string CObjektTypBez = "AL_OB_ObjektTypBez";
        public const string CBspObjektNrID = "AL_OB_BspObjektNrID";
        public const string CBspObjektVersID = "AL_OB_BspObjektVersID";
        public const string CBspXml = "AL_OB_BspXml";
        public const string CCDate = "AL_OB_CDate";
        /// <summary>
        /// This formatted-date column, like the NameVorname columns, has no PColC property here and
        /// is only given a caption in FillLabelColumns.
        /// </summary>
        public const string CCDateFormattedStringDate = "AL_OB_CDateFormattedStringDate";
        public const string CCUser = "AL_OB_CUser";
        public const string CCUserNameVorname = "AL_OB_CUserNameVorname";
        public const string CMDate = "AL_OB_MDate";
        public const string CMDateFormattedStringDate = "AL_OB_MDateFormattedStringDate";
        public const string CMUser = "AL_OB_MUser";
        public const string CMUserNameVorname = "AL_OB_MUserNameVorname";
        public const string CDefault = "AL_OB_Default";
        public const string CHinweis = "AL_OB_Hinweis";
        public const string CRoleIndex = "AL_OB_RoleIndex";
        public const string CRoleText = "AL_OB_RoleText";
        public const string CSelected = "AL_OB_Selected";

        /// <summary>
        /// Relation names handed to AddDataRelation; a DataSet holds only one relation per name, so
        /// each can be added once per set.
        /// </summary>
        public const string CRel_bvALXmlAblage_fkALXmlAblageBuFaObjektTyp = "FkALXmlAblageBuFaObjektTyp";
        public const string CRel_bvALBuFaRole_fKBuFaObjektTypForBuFaRole = "FKBuFaObjektTypForBuFaRole";

        #endregion  // Const-Definitions

        #region Constructors
		
        /// <summary>
        /// Uses the default prefix "AL_OB_", so column names are the constants as defined.
        /// </summary>
        public ALbvBuFaObjektTypBase()
            : base(CViewDefaultName, CViewDefaultPrefix, CCaptionPrefix)
        {
        }

        /// <summary>
        /// Only the prefix changes; the view name and the caption prefix stay at their defaults, so
        /// two views with different prefixes can sit in one DataSet.
        /// </summary>
        public ALbvBuFaObjektTypBase(string pPrefix)
			: base(CViewDefaultName, pPrefix, CCaptionPrefix)
		{
        }

        #endregion // Constructors

        #region Properties

        /// <summary>
        /// Single-column primary key built from PViewPrefix2 and the BuFaObjektTypID name; with a
        /// PViewPrefix2 of "X_" the result is { "X_AL_OB_BuFaObjektTypID" }.
        /// </summary>
        public override string[] PPkKeys
        {
            get
            {
                ArrayList pkRows = new ArrayList();
                pkRows.Add(PViewPrefix2 + CBuFaObjektTypID);
#pragma warning disable 612,618
                    return (string[])pkRows.ToArray(typeof(string));
#pragma warning restore 612,618
          }
        }
        /// <summary>
        /// The RowID column is returned with no settings beyond those GetGridExColumn applies.
        /// </summary>
        public virtual GridEXColumn PColCRowID
        {
      	    get { return GetGridExColumn(CRowID, "AL_ALBuFaObjektTyp_RowID"); }
        }
            
        public virtual GridEXColumn PColCBuFaObjektTypID
        {
      	    get 
            { 
                // Integer columns take at most 10 characters, and "#########0" shows at least one
                // digit, so 0 shows as "0" and 1234 as "1234"; Int32 maximum 2147483647 has
                // exactly 10 digits.
                GridEXColumn column = GetGridExColumn(CBuFaObjektTypID, "AL_ALBuFaObjektTyp_BuFaObjektTypID"); 
                column.MaxLength = 10;
                column.FormatString = "#########0";
                return column;
            }
        }
            
        public virtual GridEXColumn PColCObjektTypID
        {
      	    get 
            { 
                GridEXColumn column = GetGridExColumn(CObjektTypID, "AL_ALBuFaObjektTyp_ObjektTypID"); 
                column.MaxLength = 10;
                column.FormatString = "#########0";
                return column;
            }
        }
            
        public virtual GridEXColumn PColCSubObjektTypID
        {
      	    get 
            { 
                GridEXColumn column = GetGridExColumn(CSubObjektTypID, "AL_ALBuFaObjektTyp_SubObjektTypID"); 
                column.MaxLength = 10;
                column.FormatString = "#########0";
                return column;
            }
        }
            
        public virtual GridEXColumn PColCObjektTypBez
        {
      	    get 
            { 
                // Text column limited to 50 characters in the grid editor.
                GridEXColumn column = GetGridExColumn(CObjektTypBez, "AL_ALBuFaObjektTyp_ObjektTypBez"); 
                column.MaxLength = 50;
                return column;
            }
        }
            
        public virtual GridEXColumn PColCBspObjektNrID
        {
      	    get 
            { 
                GridEXColumn column = GetGridExColumn(CBspObjektNrID, "AL_ALBuFaObjektTyp_BspObjektNrID"); 
                column.MaxLength = 10;
                column.FormatString = "#########0";
                return column;
            }
        }
            
        public virtual GridEXColumn PColCBspObjektVersID
        {
      	    get 
            { 
                GridEXColumn column = GetGridExColumn(CBspObjektVersID, "AL_ALBuFaObjektTyp_BspObjektVersID"); 
                column.MaxLength = 10;
                column.FormatString = "#########0";
                return column;
            }
        }
            
        public virtual GridEXColumn PColCBspXml
        {
      	    // No length or format is set, so the XML column keeps GetGridExColumn's defaults.
      	    get { return GetGridExColumn(CBspXml, "AL_ALBuFaObjektTyp_BspXml"); }
        }
            
        public virtual GridEXColumn PColCCDate
        {
      	    get 
            { 
                GridEXColumn column = GetGridExColumn(CCDate, "AL_ALBuFaObjektTyp_CDate"); 
                // Shows day.month.year and 24-hour time with seconds, in a column 80 wide.
                column.FormatString = "dd.MM.yyyy HH:mm:ss";
                column.Width = 80;
                return column;
            }
        }
            
        public virtual GridEXColumn PColCCUser
        {
      	    get 
            { 
                // Creating-user ID, formatted like the other integer columns.
                GridEXColumn column = GetGridExColumn(CCUser, "AL_ALBuFaObjektTyp_CUser"); 
                column.MaxLength = 10;
                column.FormatString = "#########0";
                return column;
            }
        }
            
        public virtual GridEXColumn PColCCUserNameVorname
        {
      	    get 
            { 
                // Reuses the CUser caption key and the same 10-character numeric settings as
                // PColCCUser, so both columns show the same header.
                GridEXColumn column = GetGridExColumn(CCUserNameVorname, "AL_ALBuFaObjektTyp_CUser"); 
                column.MaxLength = 10;
                column.FormatString = "#########0";
                return column;
            }
        }
            
        public virtual GridEXColumn PColCMDate
        {
      	    get 
            { 
                // Same format and width as the creation date column.
                GridEXColumn column = GetGridExColumn(CMDate, "AL_ALBuFaObjektTyp_MDate"); 
                column.FormatString = "dd.MM.yyyy HH:mm:ss";
                column.Width = 80;
                return column;
            }
        }
            
        public virtual GridEXColumn PColCMUser
        {
      	    get 
            { 
                GridEXColumn column = GetGridExColumn(CMUser, "AL_ALBuFaObjektTyp_MUser"); 
                column.MaxLength = 10;
                column.FormatString = "#########0";
                return column;
            }
        }
            
        public virtual GridEXColumn PColCMUserNameVorname
        {
      	    get 
            { 
                // Reuses the MUser caption key and numeric settings of PColCMUser.
                GridEXColumn column = GetGridExColumn(CMUserNameVorname, "AL_ALBuFaObjektTyp_MUser"); 
                column.MaxLength = 10;
                column.FormatString = "#########0";
                return column;
            }
        }
            
        public virtual GridEXColumn PColCDefault
        {
      	    get 
            { 
                // Check-box column that maps checked to true and unchecked to false, 40 wide.
                GridEXColumn column = GetGridExColumn(CDefault, "AL_ALBuFaObjektTyp_Default"); 
                column.ColumnType = ColumnType.CheckBox;
                column.EditType = EditType.CheckBox;
                column.CheckBoxTrueValue = true;
                column.CheckBoxFalseValue = false;
                column.Width = 40;
                return column;
            }
        }
            
        public virtual GridEXColumn PColCHinweis
        {
      	    get 
            { 
                // Remark text, limited to 50 characters.
                GridEXColumn column = GetGridExColumn(CHinweis, "AL_ALBuFaObjektTyp_Hinweis"); 
                column.MaxLength = 50;
                return column;
            }
        }
            
        public virtual GridEXColumn PColCRoleIndex
        {
      	    get 
            { 
                // Role index shown as an integer of up to 10 digits.
                GridEXColumn column = GetGridExColumn(CRoleIndex, "AL_ALBuFaObjektTyp_RoleIndex"); 
                column.MaxLength = 10;
                column.FormatString = "#########0";
                return column;
            }
        }
            
        public virtual GridEXColumn PColCRoleText
        {
      	    get 
            { 
                GridEXColumn column = GetGridExColumn(CRoleText, "AL_ALBuFaObjektTyp_RoleText"); 
                column.MaxLength = 50;
                return column;
            }
        }
            
        public virtual GridEXColumn PColCSelected
        {
      	    get 
            { 
                // Same check-box setup as PColCDefault.
                GridEXColumn column = GetGridExColumn(CSelected, "AL_ALBuFaObjektTyp_Selected"); 
                column.ColumnType = ColumnType.CheckBox;
                column.EditType = EditType.CheckBox;
                column.CheckBoxTrueValue = true;
                column.CheckBoxFalseValue = false;
                column.Width = 40;
                return column;
            }
        }
                #endregion  // Properties

		#region Methods

        /// <summary>
        /// The order matters: base columns come first, then the table schema under PViewPrefix,
        /// then virtual columns, and only then does PDataTable point at the table; before this call
        /// GetALBuFaObjektTyp(int) works on whatever PDataTable held.
        /// </summary>
        public override void AddDataColumns(DataTable pMainTable)
        {
            base.AddDataColumns(pMainTable);

            ALDataSetHelper.FillSchemaForTableBuFaObjektTyp(pMainTable, PViewPrefix);

            AddVirtualColumns(pMainTable);

      	    PDataTable = pMainTable;
        }

      	/// <summary>
      	/// Each virtual column of the entity's table info becomes a DataTable column of its
      	/// property type, unless it is shared with another column or flagged as an entity property.
      	/// </summary>
      	public override void AddVirtualColumns(DataTable pDataTable)
      	{
      	    foreach (ColumnInfo vci in ALBuFaObjektTypBase.GetTableInfo().PColumnInfos.GetVirtualColumns())
      	    {
      	        if (vci.PHasSharedColumn || vci.PIsEntityProperty)
      	            continue;

      	        // The column name is built from the instance prefix, which already holds
      	        // PViewPrefix2 (the view's AddNewColumn would add it again).
      	        DataHelper.AddNewColumn(
                    pDataTable, 
                    PViewPrefix + vci.PColumnName, 
                    vci.PPropertyType);
      	    }
      	}

        /// <summary>
        /// Fills computed values by a round trip through a new entity: the row's stored values are
        /// loaded, then the entity writes back only the columns named in pWishedColumnList.
        /// </summary>
        protected override void FillVirtualColumns(DataRow pDataRow, ArrayList pWishedColumnList)
        {
            ALBuFaObjektTyp obj = new ALBuFaObjektTyp();
            obj.UpdateFromDataRow(pDataRow, PViewPrefix, true);
            obj.UpdateDataRow(pDataRow, PViewPrefix, pWishedColumnList);
        }

        /// <summary>
        /// The caption dialog is switched off during the lookups and on again afterwards; the catch
        /// does not rethrow, so the flag is restored even when a lookup fails.
        /// </summary>
        protected override void FillLabelColumns(DataRow pLabelRow)
        {
            ResourceManagerIG.PEnableCaptionDialog = false;
            try 
	        {	        
      	        // The label row uses unprefixed column names, unlike the data table built with
      	        // PViewPrefix.
      	        DataHelper.SetDataRowValue(pLabelRow, CRowID, ResourceManagerIG.GetStringWithoutMnemonic("AL_ALBuFaObjektTyp_RowID"), typeof(String));
      	        DataHelper.SetDataRowValue(pLabelRow, CBuFaObjektTypID, ResourceManagerIG.GetStringWithoutMnemonic("AL_ALBuFaObjektTyp_BuFaObjektTypID"), typeof(String));
      	        DataHelper.SetDataRowValue(pLabelRow, CObjektTypID, ResourceManagerIG.GetStringWithoutMnemonic("AL_ALBuFaObjektTyp_ObjektTypID"), typeof(String));
      	        DataHelper.SetDataRowValue(pLabelRow, CSubObjektTypID, ResourceManagerIG.GetStringWithoutMnemonic("AL_ALBuFaObjektTyp_SubObjektTypID"), typeof(String));
      	        DataHelper.SetDataRowValue(pLabelRow, CObjektTypBez, ResourceManagerIG.GetStringWithoutMnemonic("AL_ALBuFaObjektTyp_ObjektTypBez"), typeof(String));
      	        DataHelper.SetDataRowValue(pLabelRow, CBspObjektNrID, ResourceManagerIG.GetStringWithoutMnemonic("AL_ALBuFaObjektTyp_BspObjektNrID"), typeof(String));
      	        DataHelper.SetDataRowValue(pLabelRow, CBspObjektVersID, ResourceManagerIG.GetStringWithoutMnemonic("AL_ALBuFaObjektTyp_BspObjektVersID"), typeof(String));
      	        DataHelper.SetDataRowValue(pLabelRow, CBspXml, ResourceManagerIG.GetStringWithoutMnemonic("AL_ALBuFaObjektTyp_BspXml"), typeof(String));
      	        DataHelper.SetDataRowValue(pLabelRow, CCDate, ResourceManagerIG.GetStringWithoutMnemonic("AL_ALBuFaObjektTyp_CDate"), typeof(String));
      	        // Formatted date columns share the caption key of their raw date column, as the
      	        // NameVorname columns share the user key.
      	        DataHelper.SetDataRowValue(pLabelRow, CCDateFormattedStringDate, ResourceManagerIG.GetStringWithoutMnemonic("AL_ALBuFaObjektTyp_CDate"), typeof(String));
      	        DataHelper.SetDataRowValue(pLabelRow, CCUser, ResourceManagerIG.GetStringWithoutMnemonic("AL_ALBuFaObjektTyp_CUser"), typeof(String));
      	        DataHelper.SetDataRowValue(pLabelRow, CCUserNameVorname, ResourceManagerIG.GetStringWithoutMnemonic("AL_ALBuFaObjektTyp_CUser"), typeof(String));
      	        DataHelper.SetDataRowValue(pLabelRow, CMDate, ResourceManagerIG.GetStringWithoutMnemonic("AL_ALBuFaObjektTyp_MDate"), typeof(String));
      	        DataHelper.SetDataRowValue(pLabelRow, CMDateFormattedStringDate, ResourceManagerIG.GetStringWithoutMnemonic("AL_ALBuFaObjektTyp_MDate"), typeof(String));
      	        DataHelper.SetDataRowValue(pLabelRow, CMUser, ResourceManagerIG.GetStringWithoutMnemonic("AL_ALBuFaObjektTyp_MUser"), typeof(String));
      	        DataHelper.SetDataRowValue(pLabelRow, CMUserNameVorname, ResourceManagerIG.GetStringWithoutMnemonic("AL_ALBuFaObjektTyp_MUser"), typeof(String));
      	        DataHelper.SetDataRowValue(pLabelRow, CDefault, ResourceManagerIG.GetStringWithoutMnemonic("AL_ALBuFaObjektTyp_Default"), typeof(String));
      	        DataHelper.SetDataRowValue(pLabelRow, CHinweis, ResourceManagerIG.GetStringWithoutMnemonic("AL_ALBuFaObjektTyp_Hinweis"), typeof(String));
      	        DataHelper.SetDataRowValue(pLabelRow, CRoleIndex, ResourceManagerIG.GetStringWithoutMnemonic("AL_ALBuFaObjektTyp_RoleIndex"), typeof(String));
      	        DataHelper.SetDataRowValue(pLabelRow, CRoleText, ResourceManagerIG.GetStringWithoutMnemonic("AL_ALBuFaObjektTyp_RoleText"), typeof(String));
      	        DataHelper.SetDataRowValue(pLabelRow, CSelected, ResourceManagerIG.GetStringWithoutMnemonic("AL_ALBuFaObjektTyp_Selected"), typeof(String));
	        }
	        catch (Exception e)
	        {
      		    LoggerIG.FatalEx(this, e);                   
	        }
            ResourceManagerIG.PEnableCaptionDialog = true;
        }

        /// <summary>
        /// Multi-language labels are left entirely to the base class; nothing is added here.
        /// </summary>
        protected override void FillLabelColumns(DataTable pLabelTable, SpracheInfo[] pSprachen)
        {
            base.FillLabelColumns(pLabelTable, pSprachen);

        }

        /// <summary>
        /// Links this view's BuFaObjektTypID (parent) to the XmlAblage key column (child); with
        /// prefixes "P_" and "C_" the keys are "P_AL_OB_BuFaObjektTypID" and
        /// "C_AL_AX_XmlObjektKey".
        /// </summary>
        public DataRelation AddRel_bvALXmlAblage_fkALXmlAblageBuFaObjektTyp(
            DataSet pDataSet, 
            string pParentTable, 
            string pParentPrefix2, 
            string pChildTable, 
            string pChildPrefix2, 
            bool pWithConstraint)
        {
            string[] pkLst = new string[] {pParentPrefix2 + CBuFaObjektTypID};
            string[] fkLst = new string[] {pChildPrefix2 + "AL_AX_XmlObjektKey"};
            return AddDataRelation(pDataSet, CRel_bvALXmlAblage_fkALXmlAblageBuFaObjektTyp, 
                pParentTable, pChildTable, pkLst, fkLst, pWithConstraint);
        }

        /// <summary>
        /// Same relation with the constraint always created.
        /// </summary>
        public DataRelation AddRel_bvALXmlAblage_fkALXmlAblageBuFaObjektTyp(
            DataSet pDataSet, 
            string pParentTable, 
            string pParentPrefix2, 
            string pChildTable, 
            string pChildPrefix2)
        {
            return AddRel_bvALXmlAblage_fkALXmlAblageBuFaObjektTyp(
                pDataSet, 
                pParentTable, 
                pParentPrefix2, 
                pChildTable, 
                pChildPrefix2, 
                true);
        }

        /// <summary>
        /// Takes this view as parent, using its own PViewName and PViewPrefix2, and the given view
        /// as child, with the constraint on.
        /// </summary>
        public DataRelation AddRel_bvALXmlAblage_fkALXmlAblageBuFaObjektTyp(DataSet pDataSet, BuilderViewBase pChildView)
        {
            return AddRel_bvALXmlAblage_fkALXmlAblageBuFaObjektTyp(pDataSet, 
                PViewName, PViewPrefix2, 
                pChildView.PViewName, pChildView.PViewPrefix2, 
                true);
        }

        /// <summary>
        /// Like the overload above, but the caller chooses whether the constraint is created.
        /// </summary>
        public DataRelation AddRel_bvALXmlAblage_fkALXmlAblageBuFaObjektTyp(DataSet pDataSet, BuilderViewBase pChildView, bool pWithConstraint)
        {
            return AddRel_bvALXmlAblage_fkALXmlAblageBuFaObjektTyp(pDataSet, 
                PViewName, PViewPrefix2, 
                pChildView.PViewName, pChildView.PViewPrefix2, 
                pWithConstraint);
        }

        /// <summary>
        /// Links BuFaObjektTypID to the BuFaRole child's "AL_RO_BuFaObjektTypID" column, each with
        /// its own prefix.
        /// </summary>
        public DataRelation AddRel_bvALBuFaRole_fKBuFaObjektTypForBuFaRole(
            DataSet pDataSet, 
            string pParentTable, 
            string pParentPrefix2, 
            string pChildTable, 
            string pChildPrefix2, 
            bool pWithConstraint)
        {
            string[] pkLst = new string[] {pParentPrefix2 + CBuFaObjektTypID};
            string[] fkLst = new string[] {pChildPrefix2 + "AL_RO_BuFaObjektTypID"};
            return AddDataRelation(pDataSet, CRel_bvALBuFaRole_fKBuFaObjektTypForBuFaRole, 
                pParentTable, pChildTable, pkLst, fkLst, pWithConstraint);
        }

        /// <summary>
        /// Defaults pWithConstraint to true.
        /// </summary>
        public DataRelation AddRel_bvALBuFaRole_fKBuFaObjektTypForBuFaRole(
            DataSet pDataSet, 
            string pParentTable, 
            string pParentPrefix2, 
            string pChildTable, 
            string pChildPrefix2)
        {
            return AddRel_bvALBuFaRole_fKBuFaObjektTypForBuFaRole(
                pDataSet, 
                pParentTable, 
                pParentPrefix2, 
                pChildTable, 
                pChildPrefix2, 
                true);
        }

        /// <summary>
        /// This view is the parent; names and prefixes are taken from both view objects, and the
        /// constraint is on.
        /// </summary>
        public DataRelation AddRel_bvALBuFaRole_fKBuFaObjektTypForBuFaRole(DataSet pDataSet, BuilderViewBase pChildView)
        {
            return AddRel_bvALBuFaRole_fKBuFaObjektTypForBuFaRole(pDataSet, 
                PViewName, PViewPrefix2, 
                pChildView.PViewName, pChildView.PViewPrefix2, 
                true);
        }

        /// <summary>
        /// Same as above, with the constraint left to the caller.
        /// </summary>
        public DataRelation AddRel_bvALBuFaRole_fKBuFaObjektTypForBuFaRole(DataSet pDataSet, BuilderViewBase pChildView, bool pWithConstraint)
        {
            return AddRel_bvALBuFaRole_fKBuFaObjektTypForBuFaRole(pDataSet, 
                PViewName, PViewPrefix2, 
                pChildView.PViewName, pChildView.PViewPrefix2, 
                pWithConstraint);
        }

        /// <summary>
        /// Reads from PDataTable, so AddDataColumns must have run for the table first.
        /// </summary>
        public ALBuFaObjektTyp GetALBuFaObjektTyp(int pRow)
        {
            return GetALBuFaObjektTyp(PDataTable, pRow);
        }

        /// <summary>
        /// An index outside Rows, or a null table, throws inside the try; the error is logged and
        /// null is returned, so callers must check for null.
        /// </summary>
        public ALBuFaObjektTyp GetALBuFaObjektTyp(DataTable pDataTable, int pRow)
        {
            DataRow dataRow = null;
            try
            {
                dataRow = pDataTable.Rows[pRow];
                return GetALBuFaObjektTyp(dataRow);
            }
            catch (Exception e)
            {
                LoggerIG.FatalEx(this, e);
            }
            return null;
        }

        /// <summary>
        /// Builds a detached entity from one row and returns null, after logging, if loading fails.
        /// </summary>
        public ALBuFaObjektTyp GetALBuFaObjektTyp(DataRow pDataRow)
        {
            try
            {
                ALBuFaObjektTyp obj = new ALBuFaObjektTyp();
                obj.SetSaveProtected(ProtectReason.None); // Must be possible for DataView!!
                // Loads with PViewPrefix and no third argument, unlike FillVirtualColumns.
                obj.UpdateFromDataRow(pDataRow, PViewPrefix); 
                // Clears the dirty state left by loading, so the returned object starts as
                // unmodified.
                obj.ResetIsDirty();
                return obj;
            }
            catch (Exception e)
            {
                LoggerIG.FatalEx(this, e);
            }
            return null;
        }
        #endregion  // Methods

    }

    #endregion  // Base-Class


}
