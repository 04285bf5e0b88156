/*
 * Describes the "ALbv_BuFassade" view for Janus GridEX grids and ADO.NET DataTables. Constants
 * name its columns, column properties build grid columns (two of them as checkboxes), and the
 * overrides build the schema, compute virtual columns and fill caption rows. It also builds the
 * DataRelation "FKBuFassadeForBuFaRole": this view is the parent and a BuFaRole view is the child,
 * linked through their BuFaID columns. AddDataColumns must run before GetALBuFassade(int), because
 * it stores the table that overload reads. Rows convert back into ALBuFassade entities that are
 * save-protected and not dirty, or into null after a logged failure.
 */
using System;
using System.Collections;
using System.Data;
using Ch.QuaroRa;
using Ch.Norrolix.DBLayer;
using static Ch.Norrolix.DBLayer.Entity;
using Ch.Norrolix.Services;
using Janus.Windows.GridEX;

namespace Ch.Norrolix.OpenEyeAL.DbObjects
{
    /// <summary>
    /// Base-Klasse für die Sicht: ALBuFassade
    /// </summary>
    public abstract class ALbvBuFassadeBase : BuilderViewBase
    {
        /// <summary>
        /// Every column constant is built from this prefix at compile time, such as "AL_BF_BuFaID",
        /// so it is independent of the prefix given to the constructor.
        /// </summary>
        public new const String CViewDefaultPrefix = "AL_BF_";
        public new const String CViewDefaultName = "ALbv_BuFassade";

        /// <summary>
        /// Caption keys follow this prefix plus the column name, for example
        /// "AL_ALBuFassade_Hinweis".
        /// </summary>
        public new const String CCaptionPrefix = "AL_ALBuFassade_";

        //identified all fields of the view and allow access without given the prefix
        //this enables the setup-method to be independent of any view-prefix
        public new const String CRowID = CViewDefaultPrefix + "RowID";
        public new const String CBuFaID = CViewDefaultPrefix + "BuFaID";
        public new const String CBuFaBez = CViewDefaultPrefix + "BuFaBez";
        public new const String CBuFaKlasse = CViewDefaultPrefix + "BuFaKlasse";
        public new const String CBuFaDesc = CViewDefaultPrefix + "BuFaDesc";
        public new const String CBuFaXsd = CViewDefaultPrefix + "BuFaXsd";
        public new const String CCDate = CViewDefaultPrefix + "CDate";
        /// <summary>
        /// The FormattedStringDate and NameVorname constants accompany CDate, MDate, CUser and
        /// MUser and share those columns' caption keys in FillLabelColumns.
        /// </summary>
        public new const String CCDateFormattedStringDate = CViewDefaultPrefix + "CDateFormattedStringDate";
        public new const String CCUser = CViewDefaultPrefix + "CUser";
        public new const String CCUserNameVorname = CViewDefaultPrefix + "CUserNameVorname";
        public new const String CMDate = CViewDefaultPrefix + "MDate";
        public new const String CMDateFormattedStringDate = CViewDefaultPrefix + "MDateFormattedStringDate";
        public new const String CMUser = CViewDefaultPrefix + "MUser";
        public new const String CMUserNameVorname = CViewDefaultPrefix + "MUserNameVorname";
        public new const String CDefault = CViewDefaultPrefix + "Default";
        public new const String CHinweis = CViewDefaultPrefix + "Hinweis";
        public new const String CRoleText = CViewDefaultPrefix + "RoleText";
        /// <summary>
        /// The relation name constant "FKBuFassadeForBuFaRole" follows after this column list and
        /// is used by every AddRel overload.
        /// </summary>
        public new const String CSelected = CViewDefaultPrefix + "Selected";


        //relation names
        public new const String CRel_bvALBuFaRole_fKBuFassadeForBuFaRole = "FKBuFassadeForBuFaRole";

        //Constructor
        public ALbvBuFassadeBase() : base(CViewDefaultName, CViewDefaultPrefix, CCaptionPrefix)
        {
        }

        /// <summary>
        /// Uses the given prefix instead of CViewDefaultPrefix, while the view name and caption
        /// prefix stay fixed.
        /// </summary>
        public ALbvBuFassadeBase(string pPrefix) : base(CViewDefaultName, pPrefix, CCaptionPrefix)
        {
        }


        /// <summary>
        /// Unlike the BuFaRole view, whose key is its role ID, the key here is the single column
        /// PViewPrefix2 + "AL_BF_BuFaID", the same column the relation below uses as its parent
        /// column.
        /// </summary>
        public override string[] PPkKeys
        {
            get
            {
                var pkKeys = new ArrayList();

                pkKeys.Add(PViewPrefix2 + CBuFaID);

                // The element type given to ToArray lets the cast to string[] succeed, and the
                // result always has exactly one entry.
                return (string[])pkKeys.ToArray(typeof(string));
            }
        }

        //columns
        public virtual GridEXColumn PColCRowID
        {
            get
            {
                // RowID and BuFaXsd get only a caption key, with no length or format set here.
                var col = GetGridExColumn(CRowID, "AL_ALBuFassade_RowID");
                return col;
            }
        }

        public virtual GridEXColumn PColCBuFaID
        {
            get
            {
                var col = GetGridExColumn(CBuFaID, "AL_ALBuFassade_BuFaID");
                col.MaxLength = 10;
                // Nine optional digits and one required digit: 0 shows as "0" and 987 as "987",
                // with no separators; MaxLength 10 matches the ten places.
                col.FormatString = "#########0";
                return col;
            }
        }

        public virtual GridEXColumn PColCBuFaBez
        {
            get
            {
                var col = GetGridExColumn(CBuFaBez, "AL_ALBuFassade_BuFaBez");
                col.MaxLength = 50;
                return col;
            }
        }

        public virtual GridEXColumn PColCBuFaKlasse
        {
            get
            {
                var col = GetGridExColumn(CBuFaKlasse, "AL_ALBuFassade_BuFaKlasse");
                // BuFaKlasse and BuFaDesc allow 200 characters, and the other text columns 50.
                col.MaxLength = 200;
                return col;
            }
        }

        public virtual GridEXColumn PColCBuFaDesc
        {
            get
            {
                var col = GetGridExColumn(CBuFaDesc, "AL_ALBuFassade_BuFaDesc");
                col.MaxLength = 200;
                return col;
            }
        }

        public virtual GridEXColumn PColCBuFaXsd
        {
            get
            {
                var col = GetGridExColumn(CBuFaXsd, "AL_ALBuFassade_BuFaXsd");
                return col;
            }
        }

        public virtual GridEXColumn PColCCDate
        {
            get
            {
                var col = GetGridExColumn(CCDate, "AL_ALBuFassade_CDate");
                // Two-digit day and month, a four-digit year and 24-hour time with seconds; both
                // date columns use width 80.
                col.FormatString = "dd.MM.yyyy HH:mm:ss";
                col.Width = 80;
                return col;
            }
        }

        public virtual GridEXColumn PColCCUser
        {
            get
            {
                var col = GetGridExColumn(CCUser, "AL_ALBuFassade_CUser");
                col.MaxLength = 10;
                col.FormatString = "#########0";
                return col;
            }
        }

        public virtual GridEXColumn PColCCUserNameVorname
        {
            get
            {
                // Takes the CUser caption key, so it shows the same header as PColCCUser, and also
                // its numeric length and format.
                var col = GetGridExColumn(CCUserNameVorname, "AL_ALBuFassade_CUser");
                col.MaxLength = 10;
                col.FormatString = "#########0";
                return col;
            }
        }

        public virtual GridEXColumn PColCMDate
        {
            get
            {
                var col = GetGridExColumn(CMDate, "AL_ALBuFassade_MDate");
                col.FormatString = "dd.MM.yyyy HH:mm:ss";
                col.Width = 80;
                return col;
            }
        }

        public virtual GridEXColumn PColCMUser
        {
            get
            {
                var col = GetGridExColumn(CMUser, "AL_ALBuFassade_MUser");
                col.MaxLength = 10;
                col.FormatString = "#########0";
                return col;
            }
        }

        public virtual GridEXColumn PColCMUserNameVorname
        {
            get
            {
                // Shares the MUser caption key and numeric settings with PColCMUser.
                var col = GetGridExColumn(CMUserNameVorname, "AL_ALBuFassade_MUser");
                col.MaxLength = 10;
                col.FormatString = "#########0";
                return col;
            }
        }

        public virtual GridEXColumn PColCDefault
        {
            get
            {
                var col = GetGridExColumn(CDefault, "AL_ALBuFassade_Default");
                // Shows and edits Default as a checkbox: true checks it and false clears it.
                // Selected below is configured the same way, and both are 40 wide.
                col.ColumnType = ColumnType.CheckBox;
                col.EditType = EditType.CheckBox;
                col.CheckBoxTrueValue = true;
                col.CheckBoxFalseValue = false;
                col.Width = 40;
                return col;
            }
        }

        public virtual GridEXColumn PColCHinweis
        {
            get
            {
                var col = GetGridExColumn(CHinweis, "AL_ALBuFassade_Hinweis");
                col.MaxLength = 50;
                return col;
            }
        }

        public virtual GridEXColumn PColCRoleText
        {
            get
            {
                var col = GetGridExColumn(CRoleText, "AL_ALBuFassade_RoleText");
                col.MaxLength = 50;
                return col;
            }
        }

        public virtual GridEXColumn PColCSelected
        {
            get
            {
                // Selected uses the same checkbox mapping as Default: boolean true or false, width
                // 40.
                var col = GetGridExColumn(CSelected, "AL_ALBuFassade_Selected");
                col.ColumnType = ColumnType.CheckBox;
                col.EditType = EditType.CheckBox;
                col.CheckBoxTrueValue = true;
                col.CheckBoxFalseValue = false;
                col.Width = 40;
                return col;
            }
        }

        public override void AddDataColumns(DataTable pMainTable)
        {
            // Base columns first, then the BuFassade schema under PViewPrefix, then the virtual
            // columns; PDataTable is assigned last, so GetALBuFassade(int) sees the finished
            // table.
            base.AddDataColumns(pMainTable);
            ALDataSetHelper.FillSchemaForTableBuFassade(pMainTable, PViewPrefix);
            AddVirtualColumns(pMainTable);

            PDataTable = pMainTable;
        }

        /// <summary>
        /// Adds one column per virtual ColumnInfo of ALBuFassadeBase that has no shared column and
        /// is not an entity property, named PViewPrefix plus the column name and typed by the
        /// property type.
        /// </summary>
        public override void AddVirtualColumns(DataTable pDataTable)
        {
            //Fuer alle Spalten, die nicht im Dataset sind
            foreach (ColumnInfo ci in ALBuFassadeBase.GetTableInfo().PColumnInfos.GetVirtualColumns())
                if (!ci.PHasSharedColumn && !ci.PIsEntityProperty)
                    DataHelper.AddNewColumn(pDataTable, PViewPrefix + ci.PColumnName, ci.PPropertyType);
        }


        protected override void FillVirtualColumns(DataRow pDataRow, ArrayList pWishedColumnList)
        {
            // A new entity is made for each row, so computed values never come from a previous
            // row.
            var ent = new ALBuFassade();

            ent.UpdateFromDataRow(pDataRow, PViewPrefix, true);
            // The entity loads from the row, then writes back only the columns in
            // pWishedColumnList into that same row.
            ent.UpdateDataRow(pDataRow, PViewPrefix, pWishedColumnList);
        }

        protected override void FillLabelColumns(DataRow pLabelRow)
        {
            // Switched off during the caption lookups and back on after the try/catch; because the
            // catch does not rethrow, the flag is restored even when a lookup fails.
            ResourceManagerIG.PEnableCaptionDialog = false;

            try
            {
                // Captions go under the compile-time constants such as "AL_BF_RowID", as strings
                // with the mnemonic marker removed.
                DataHelper.SetDataRowValue(pLabelRow, CRowID, ResourceManagerIG.GetStringWithoutMnemonic("AL_ALBuFassade_RowID"), typeof(string));
                DataHelper.SetDataRowValue(pLabelRow, CBuFaID, ResourceManagerIG.GetStringWithoutMnemonic("AL_ALBuFassade_BuFaID"), typeof(string));
                DataHelper.SetDataRowValue(pLabelRow, CBuFaBez, ResourceManagerIG.GetStringWithoutMnemonic("AL_ALBuFassade_BuFaBez"), typeof(string));
                DataHelper.SetDataRowValue(pLabelRow, CBuFaKlasse, ResourceManagerIG.GetStringWithoutMnemonic("AL_ALBuFassade_BuFaKlasse"), typeof(string));
                DataHelper.SetDataRowValue(pLabelRow, CBuFaDesc, ResourceManagerIG.GetStringWithoutMnemonic("AL_ALBuFassade_BuFaDesc"), typeof(string));
                DataHelper.SetDataRowValue(pLabelRow, CBuFaXsd, ResourceManagerIG.GetStringWithoutMnemonic("AL_ALBuFassade_BuFaXsd"), typeof(string));
                DataHelper.SetDataRowValue(pLabelRow, CCDate, ResourceManagerIG.GetStringWithoutMnemonic("AL_ALBuFassade_CDate"), typeof(string));
                DataHelper.SetDataRowValue(pLabelRow, CCDateFormattedStringDate, ResourceManagerIG.GetStringWithoutMnemonic("AL_ALBuFassade_CDate"), typeof(string));
                DataHelper.SetDataRowValue(pLabelRow, CCUser, ResourceManagerIG.GetStringWithoutMnemonic("AL_ALBuFassade_CUser"), typeof(string));
                DataHelper.SetDataRowValue(pLabelRow, CCUserNameVorname, ResourceManagerIG.GetStringWithoutMnemonic("AL_ALBuFassade_CUser"), typeof(string));
                DataHelper.SetDataRowValue(pLabelRow, CMDate, ResourceManagerIG.GetStringWithoutMnemonic("AL_ALBuFassade_MDate"), typeof(string));
                DataHelper.SetDataRowValue(pLabelRow, CMDateFormattedStringDate, ResourceManagerIG.GetStringWithoutMnemonic("AL_ALBuFassade_MDate"), typeof(string));
                DataHelper.SetDataRowValue(pLabelRow, CMUser, ResourceManagerIG.GetStringWithoutMnemonic("AL_ALBuFassade_MUser"), typeof(string));
                DataHelper.SetDataRowValue(pLabelRow, CMUserNameVorname, ResourceManagerIG.GetStringWithoutMnemonic("AL_ALBuFassade_MUser"), typeof(string));
                // Default and Selected get ordinary text captions here, even though their grid
                // columns are checkboxes.
                DataHelper.SetDataRowValue(pLabelRow, CDefault, ResourceManagerIG.GetStringWithoutMnemonic("AL_ALBuFassade_Default"), typeof(string));
                DataHelper.SetDataRowValue(pLabelRow, CHinweis, ResourceManagerIG.GetStringWithoutMnemonic("AL_ALBuFassade_Hinweis"), typeof(string));
                DataHelper.SetDataRowValue(pLabelRow, CRoleText, ResourceManagerIG.GetStringWithoutMnemonic("AL_ALBuFassade_RoleText"), typeof(string));
                DataHelper.SetDataRowValue(pLabelRow, CSelected, ResourceManagerIG.GetStringWithoutMnemonic("AL_ALBuFassade_Selected"), typeof(string));
            }
            catch (Exception ex)
            {
                // Logged only: after a failure the remaining captions are skipped, and those
                // already written stay in the label row.
                LoggerIG.FatalEx(this, ex);
            }
            ResourceManagerIG.PEnableCaptionDialog = true;
        }

        protected override void FillLabelColumns(DataTable pLabelTable, SpracheInfo[] pSprachen)
        {
            // Only forwards to the base class, with no view-specific behaviour.
            base.FillLabelColumns(pLabelTable, pSprachen);
        }

        //Relations
        //Relation: ALBuFassade.
        //===========================================
        //Description: Erstellt die Beziehung 'FKBuFassadeForBuFaRole'.
        public DataRelation AddRel_bvALBuFaRole_fKBuFassadeForBuFaRole(DataSet pDataSet, string pParentTable, string pParentPrefix2, string pChildTable, string pChildPrefix2, bool pWithConstraint)
        {
            //parent columns
            var parentCols = new[] { 
                                    pParentPrefix2 + CBuFaID
                                };
            //child columns
            var childCols = new[] { 
                                   pChildPrefix2 + ALbvBuFaRoleBase.CBuFaID
            };
            // One parent column is matched by position with one child column: the parent is
            // pParentPrefix2 + "AL_BF_BuFaID", and the child is pChildPrefix2 + "AL_RO_BuFaID"
            // from ALbvBuFaRoleBase. pWithConstraint is passed through unchanged.
            return AddDataRelation(pDataSet, CRel_bvALBuFaRole_fKBuFassadeForBuFaRole, pParentTable, pChildTable, parentCols, childCols, pWithConstraint);
        }

        //Relation: ALBuFassade
        public DataRelation AddRel_bvALBuFaRole_fKBuFassadeForBuFaRole(DataSet pDataSet, string pParentTable, string pParentPrefix2, string pChildTable, string pChildPrefix2)
        {
            // Same relation with pWithConstraint fixed to true.
            return AddRel_bvALBuFaRole_fKBuFassadeForBuFaRole(pDataSet, pParentTable, pParentPrefix2, pChildTable, pChildPrefix2, true);
        }

        public DataRelation AddRel_bvALBuFaRole_fKBuFassadeForBuFaRole(DataSet pDataSet, BuilderViewBase pChildView)
        {
            // This view is the parent, through its PViewName and PViewPrefix2, and pChildView
            // supplies the child table name and prefix; the constraint flag is fixed to true.
            return AddRel_bvALBuFaRole_fKBuFassadeForBuFaRole(pDataSet, PViewName, PViewPrefix2, pChildView.PViewName, pChildView.PViewPrefix2, true);
        }

        public DataRelation AddRel_bvALBuFaRole_fKBuFassadeForBuFaRole(DataSet pDataSet, BuilderViewBase pChildView, bool pWithConstraint)
        {
            // Like the overload above, but the caller chooses whether the constraint is created.
            return AddRel_bvALBuFaRole_fKBuFassadeForBuFaRole(pDataSet, PViewName, PViewPrefix2, pChildView.PViewName, pChildView.PViewPrefix2, pWithConstraint);
        }

        #region "DAO-Style Functions fuer GetALBuFassade()"
        /// <summary>
        /// Wandelt eine Zeile der Tabelle in einen Datensatz vom Typ ALBuFassade
        /// </summary>
        /// <param name="pRow">die gewünschte Zeile der Tabelle</param>
        /// <returns>ALBuFassade der entsprechenden Zeile</returns>
        public ALBuFassade GetALBuFassade(int pRow)
        {
            // Reads PDataTable as stored by AddDataColumns; if it is null, the next overload
            // catches the resulting exception, logs it and returns null.
            return GetALBuFassade(PDataTable, pRow);
        }

        /// <summary>
        /// Wandelt eine Zeile der Tabelle in einen Datensatz vom Typ ALBuFassade
        /// </summary>
        /// <param name="pDataTable">die Tabelle</param>
        /// <param name="pRow">die gewünschte Zeile der Tabelle</param>
        /// <returns>ALBuFassade der entsprechenden Zeile</returns>
        public ALBuFassade GetALBuFassade(DataTable pDataTable, int pRow)
        {
            DataRow dr = null;
            try
            {
                // An out-of-range pRow makes the Rows indexer throw, and the catch turns this into
                // a logged null, so callers must check the result for null.
                dr = pDataTable.Rows[pRow];
                return GetALBuFassade(dr);
            }
            catch (Exception ex)
            {
                LoggerIG.FatalEx(this, ex);
                return null;
            }
        }

        /// <summary>
        /// Wandelt eine Zeile der Tabelle in einen Datensatz vom Typ ALBuFassade
        /// </summary>
        /// <param name="pDataRow">die Zeile</param>
        /// <returns>ALBuFassade der entsprechenden Zeile</returns>
        public ALBuFassade GetALBuFassade(DataRow pDataRow)
        {
            //ensure that no modification is saved !
            try
            {
                ALBuFassade myEntity;
                myEntity = new ALBuFassade();
                // Protection is set before loading, and ResetIsDirty runs after UpdateFromDataRow,
                // so the entity does not start with pending changes from the load.
                myEntity.SetSaveProtected(ProtectReason.UserHasNoRightsOnThisRow);
                myEntity.UpdateFromDataRow(pDataRow, PViewPrefix);
                myEntity.ResetIsDirty();
                return myEntity;
            }
            catch (Exception ex)
            {
                // Any failure here, such as a null row or a missing column, is logged and null is
                // returned instead of an exception.
                LoggerIG.FatalEx(this, ex);
                return null;
            }
        }
        #endregion


    }
}
