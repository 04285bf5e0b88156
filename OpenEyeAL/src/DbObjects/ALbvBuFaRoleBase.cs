/*
 * Describes the "ALbv_BuFaRole" view for Janus GridEX grids and ADO.NET DataTables. String
 * constants name every view column. The column properties build grid columns with caption keys,
 * lengths and formats. The overrides build the table schema, compute virtual columns row by row
 * and fill a row of captions. AddDataColumns must run before GetALBuFaRole(int), because it stores
 * the table that overload reads. The GetALBuFaRole overloads turn rows back into ALBuFaRole
 * entities that are save-protected and reset to not dirty, and each failure is logged and returns
 * null instead of throwing.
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
    /// Base-Klasse für die Sicht: ALBuFaRole
    /// </summary>
    public abstract class ALbvBuFaRoleBase : BuilderViewBase
    {
        /// <summary>
        /// Every column constant below is built from this default prefix at compile time, so each
        /// one is a fixed name such as "AL_RO_BuFaRole", whatever prefix is later passed to the
        /// constructor.
        /// </summary>
        public new const String CViewDefaultPrefix = "AL_RO_";
        public new const String CViewDefaultName = "ALbv_BuFaRole";

        /// <summary>
        /// Caption resource keys follow this prefix plus the column name, for example
        /// "AL_ALBuFaRole_RoleText", as written out literally in the column getters and in
        /// FillLabelColumns.
        /// </summary>
        public new const String CCaptionPrefix = "AL_ALBuFaRole_";

        //identified all fields of the view and allow access without given the prefix
        //this enables the setup-method to be independent of any view-prefix
        public new const String CBuFaRoleID = CViewDefaultPrefix + "BuFaRoleID";
        public new const String CBuFaRole = CViewDefaultPrefix + "BuFaRole";
        public new const String CBuFaDefault = CViewDefaultPrefix + "BuFaDefault";
        public new const String CBuFaObjektTypID = CViewDefaultPrefix + "BuFaObjektTypID";
        public new const String CBuFaID = CViewDefaultPrefix + "BuFaID";
        public new const String CCDate = CViewDefaultPrefix + "CDate";
        /// <summary>
        /// The FormattedStringDate and NameVorname constants are companion columns of CDate, MDate,
        /// CUser and MUser; FillLabelColumns gives each pair the same caption key.
        /// </summary>
        public new const String CCDateFormattedStringDate = CViewDefaultPrefix + "CDateFormattedStringDate";
        public new const String CCUser = CViewDefaultPrefix + "CUser";
        public new const String CCUserNameVorname = CViewDefaultPrefix + "CUserNameVorname";
        public new const String CMDate = CViewDefaultPrefix + "MDate";
        public new const String CMDateFormattedStringDate = CViewDefaultPrefix + "MDateFormattedStringDate";
        public new const String CMUser = CViewDefaultPrefix + "MUser";
        public new const String CMUserNameVorname = CViewDefaultPrefix + "MUserNameVorname";
        public new const String CBuFaBez = CViewDefaultPrefix + "BuFaBez";
        public new const String CBuFaObjTypRoleBez = CViewDefaultPrefix + "BuFaObjTypRoleBez";
        public new const String CObjektTypBez = CViewDefaultPrefix + "ObjektTypBez";
        public new const String CRoleText = CViewDefaultPrefix + "RoleText";

        //Constructor
        public ALbvBuFaRoleBase() : base(CViewDefaultName, CViewDefaultPrefix, CCaptionPrefix)
        {
        }

        /// <summary>
        /// Passes a caller-chosen prefix to the base instead of CViewDefaultPrefix, while the view
        /// name and caption prefix stay fixed; the column constants above still contain "AL_RO_".
        /// </summary>
        public ALbvBuFaRoleBase(string pPrefix) : base(CViewDefaultName, pPrefix, CCaptionPrefix)
        {
        }


        /// <summary>
        /// The key is the single column PViewPrefix2 + "AL_RO_BuFaRoleID", so the result is always
        /// a one-element array.
        /// </summary>
        public override string[] PPkKeys
        {
            get
            {
                var pkKeys = new ArrayList();

                pkKeys.Add(PViewPrefix2 + CBuFaRoleID);

                // ToArray(typeof(string)) returns an Array whose element type is string, which is
                // what lets the cast to string[] succeed.
                return (string[])pkKeys.ToArray(typeof(string));
            }
        }

        //columns
        public virtual GridEXColumn PColCBuFaRoleID
        {
            get
            {
                var col = GetGridExColumn(CBuFaRoleID, "AL_ALBuFaRole_BuFaRoleID");
                col.MaxLength = 10;
                // "#########0" is a .NET custom numeric format with nine optional digits and one
                // required digit, so 0 shows as "0" and 1234 as "1234", without group separators;
                // MaxLength 10 matches those ten digit places.
                col.FormatString = "#########0";
                return col;
            }
        }

        public virtual GridEXColumn PColCBuFaRole
        {
            get
            {
                var col = GetGridExColumn(CBuFaRole, "AL_ALBuFaRole_BuFaRole");
                col.MaxLength = 10;
                col.FormatString = "#########0";
                return col;
            }
        }

        public virtual GridEXColumn PColCBuFaDefault
        {
            get
            {
                var col = GetGridExColumn(CBuFaDefault, "AL_ALBuFaRole_BuFaDefault");
                col.MaxLength = 5;
                // This column allows five places instead of ten: "####0" shows 0 as "0" and 12345
                // as "12345".
                col.FormatString = "####0";
                return col;
            }
        }

        public virtual GridEXColumn PColCBuFaObjektTypID
        {
            get
            {
                var col = GetGridExColumn(CBuFaObjektTypID, "AL_ALBuFaRole_BuFaObjektTypID");
                col.MaxLength = 10;
                col.FormatString = "#########0";
                return col;
            }
        }

        public virtual GridEXColumn PColCBuFaID
        {
            get
            {
                var col = GetGridExColumn(CBuFaID, "AL_ALBuFaRole_BuFaID");
                col.MaxLength = 10;
                col.FormatString = "#########0";
                return col;
            }
        }

        public virtual GridEXColumn PColCCDate
        {
            get
            {
                var col = GetGridExColumn(CCDate, "AL_ALBuFaRole_CDate");
                // Shows two-digit day and month, a four-digit year and 24-hour time with seconds,
                // separated by dots and colons; the fixed width of 80 applies only to the two date
                // columns.
                col.FormatString = "dd.MM.yyyy HH:mm:ss";
                col.Width = 80;
                return col;
            }
        }

        public virtual GridEXColumn PColCCUser
        {
            get
            {
                var col = GetGridExColumn(CCUser, "AL_ALBuFaRole_CUser");
                col.MaxLength = 10;
                col.FormatString = "#########0";
                return col;
            }
        }

        public virtual GridEXColumn PColCCUserNameVorname
        {
            get
            {
                // Takes the CUser caption key, so this column shows the same header as PColCCUser,
                // and it also copies that column's length and numeric format.
                var col = GetGridExColumn(CCUserNameVorname, "AL_ALBuFaRole_CUser");
                col.MaxLength = 10;
                col.FormatString = "#########0";
                return col;
            }
        }

        public virtual GridEXColumn PColCMDate
        {
            get
            {
                var col = GetGridExColumn(CMDate, "AL_ALBuFaRole_MDate");
                col.FormatString = "dd.MM.yyyy HH:mm:ss";
                col.Width = 80;
                return col;
            }
        }

        public virtual GridEXColumn PColCMUser
        {
            get
            {
                var col = GetGridExColumn(CMUser, "AL_ALBuFaRole_MUser");
                col.MaxLength = 10;
                col.FormatString = "#########0";
                return col;
            }
        }

        public virtual GridEXColumn PColCMUserNameVorname
        {
            get
            {
                // Like the CUser pair, this column reuses the MUser caption key and numeric
                // settings.
                var col = GetGridExColumn(CMUserNameVorname, "AL_ALBuFaRole_MUser");
                col.MaxLength = 10;
                col.FormatString = "#########0";
                return col;
            }
        }

        public virtual GridEXColumn PColCBuFaBez
        {
            get
            {
                var col = GetGridExColumn(CBuFaBez, "AL_ALBuFaRole_BuFaBez");
                // Text columns get only a length limit and no format string: 100 for
                // BuFaObjTypRoleBez and 50 for the other text columns.
                col.MaxLength = 50;
                return col;
            }
        }

        public virtual GridEXColumn PColCBuFaObjTypRoleBez
        {
            get
            {
                var col = GetGridExColumn(CBuFaObjTypRoleBez, "AL_ALBuFaRole_BuFaObjTypRoleBez");
                col.MaxLength = 100;
                return col;
            }
        }

        public virtual GridEXColumn PColCObjektTypBez
        {
            get
            {
                var col = GetGridExColumn(CObjektTypBez, "AL_ALBuFaRole_ObjektTypBez");
                col.MaxLength = 50;
                return col;
            }
        }

        public virtual GridEXColumn PColCRoleText
        {
            get
            {
                var col = GetGridExColumn(CRoleText, "AL_ALBuFaRole_RoleText");
                col.MaxLength = 50;
                return col;
            }
        }

        public override void AddDataColumns(DataTable pMainTable)
        {
            // Base columns come first, then the BuFaRole schema under PViewPrefix, then the
            // virtual columns; PDataTable is assigned only after all three steps, so
            // GetALBuFaRole(int) always reads the completed table.
            base.AddDataColumns(pMainTable);
            ALDataSetHelper.FillSchemaForTableBuFaRole(pMainTable, PViewPrefix);
            AddVirtualColumns(pMainTable);

            PDataTable = pMainTable;
        }

        /// <summary>
        /// Adds one column per virtual ColumnInfo of the ALBuFaRoleBase table info. It skips
        /// columns that have a shared column or are entity properties, and names each added column
        /// PViewPrefix plus the ColumnInfo name, typed by its property type.
        /// </summary>
        public override void AddVirtualColumns(DataTable pDataTable)
        {
            //Fuer alle Spalten, die nicht im Dataset sind
            foreach (ColumnInfo ci in ALBuFaRoleBase.GetTableInfo().PColumnInfos.GetVirtualColumns())
                if (!ci.PHasSharedColumn && !ci.PIsEntityProperty)
                    DataHelper.AddNewColumn(pDataTable, PViewPrefix + ci.PColumnName, ci.PPropertyType);
        }


        protected override void FillVirtualColumns(DataRow pDataRow, ArrayList pWishedColumnList)
        {
            // A fresh entity is created for each row, so no values carry over from one row to the
            // next.
            var ent = new ALBuFaRole();

            ent.UpdateFromDataRow(pDataRow, PViewPrefix, true);
            // The entity is loaded from the row and then writes only the columns in
            // pWishedColumnList back into that same row, so the computed values come from the
            // entity's own logic.
            ent.UpdateDataRow(pDataRow, PViewPrefix, pWishedColumnList);
        }

        protected override void FillLabelColumns(DataRow pLabelRow)
        {
            // The caption dialog is switched off for the lookups and switched back on after the
            // try/catch; because the catch does not rethrow, the flag is restored even when a
            // lookup fails.
            ResourceManagerIG.PEnableCaptionDialog = false;

            try
            {
                // Each caption is stored under the compile-time constant (for example
                // "AL_RO_BuFaRoleID"), not under PViewPrefix plus the name, and as a string with
                // its mnemonic marker removed.
                DataHelper.SetDataRowValue(pLabelRow, CBuFaRoleID, ResourceManagerIG.GetStringWithoutMnemonic("AL_ALBuFaRole_BuFaRoleID"), typeof(string));
                DataHelper.SetDataRowValue(pLabelRow, CBuFaRole, ResourceManagerIG.GetStringWithoutMnemonic("AL_ALBuFaRole_BuFaRole"), typeof(string));
                DataHelper.SetDataRowValue(pLabelRow, CBuFaDefault, ResourceManagerIG.GetStringWithoutMnemonic("AL_ALBuFaRole_BuFaDefault"), typeof(string));
                DataHelper.SetDataRowValue(pLabelRow, CBuFaObjektTypID, ResourceManagerIG.GetStringWithoutMnemonic("AL_ALBuFaRole_BuFaObjektTypID"), typeof(string));
                DataHelper.SetDataRowValue(pLabelRow, CBuFaID, ResourceManagerIG.GetStringWithoutMnemonic("AL_ALBuFaRole_BuFaID"), typeof(string));
                DataHelper.SetDataRowValue(pLabelRow, CCDate, ResourceManagerIG.GetStringWithoutMnemonic("AL_ALBuFaRole_CDate"), typeof(string));
                DataHelper.SetDataRowValue(pLabelRow, CCDateFormattedStringDate, ResourceManagerIG.GetStringWithoutMnemonic("AL_ALBuFaRole_CDate"), typeof(string));
                DataHelper.SetDataRowValue(pLabelRow, CCUser, ResourceManagerIG.GetStringWithoutMnemonic("AL_ALBuFaRole_CUser"), typeof(string));
                DataHelper.SetDataRowValue(pLabelRow, CCUserNameVorname, ResourceManagerIG.GetStringWithoutMnemonic("AL_ALBuFaRole_CUser"), typeof(string));
                DataHelper.SetDataRowValue(pLabelRow, CMDate, ResourceManagerIG.GetStringWithoutMnemonic("AL_ALBuFaRole_MDate"), typeof(string));
                DataHelper.SetDataRowValue(pLabelRow, CMDateFormattedStringDate, ResourceManagerIG.GetStringWithoutMnemonic("AL_ALBuFaRole_MDate"), typeof(string));
                DataHelper.SetDataRowValue(pLabelRow, CMUser, ResourceManagerIG.GetStringWithoutMnemonic("AL_ALBuFaRole_MUser"), typeof(string));
                DataHelper.SetDataRowValue(pLabelRow, CMUserNameVorname, ResourceManagerIG.GetStringWithoutMnemonic("AL_ALBuFaRole_MUser"), typeof(string));
                DataHelper.SetDataRowValue(pLabelRow, CBuFaBez, ResourceManagerIG.GetStringWithoutMnemonic("AL_ALBuFaRole_BuFaBez"), typeof(string));
                DataHelper.SetDataRowValue(pLabelRow, CBuFaObjTypRoleBez, ResourceManagerIG.GetStringWithoutMnemonic("AL_ALBuFaRole_BuFaObjTypRoleBez"), typeof(string));
                DataHelper.SetDataRowValue(pLabelRow, CObjektTypBez, ResourceManagerIG.GetStringWithoutMnemonic("AL_ALBuFaRole_ObjektTypBez"), typeof(string));
                DataHelper.SetDataRowValue(pLabelRow, CRoleText, ResourceManagerIG.GetStringWithoutMnemonic("AL_ALBuFaRole_RoleText"), typeof(string));
            }
            catch (Exception ex)
            {
                // Logged only: if a lookup fails, the remaining captions are skipped and those
                // already set stay in the label row.
                LoggerIG.FatalEx(this, ex);
            }
            ResourceManagerIG.PEnableCaptionDialog = true;
        }

        protected override void FillLabelColumns(DataTable pLabelTable, SpracheInfo[] pSprachen)
        {
            // Only forwards to the base class and adds nothing for this view.
            base.FillLabelColumns(pLabelTable, pSprachen);
        }

        #region "DAO-Style Functions fuer GetALBuFaRole()"
        /// <summary>
        /// Wandelt eine Zeile der Tabelle in einen Datensatz vom Typ ALBuFaRole
        /// </summary>
        /// <param name="pRow">die gewünschte Zeile der Tabelle</param>
        /// <returns>ALBuFaRole der entsprechenden Zeile</returns>
        public ALBuFaRole GetALBuFaRole(int pRow)
        {
            // Reads PDataTable as stored by AddDataColumns; if it is null, the Rows access in the
            // next overload throws, and that exception is logged and null is returned.
            return GetALBuFaRole(PDataTable, pRow);
        }

        /// <summary>
        /// Wandelt eine Zeile der Tabelle in einen Datensatz vom Typ ALBuFaRole
        /// </summary>
        /// <param name="pDataTable">die Tabelle</param>
        /// <param name="pRow">die gewünschte Zeile der Tabelle</param>
        /// <returns>ALBuFaRole der entsprechenden Zeile</returns>
        public ALBuFaRole GetALBuFaRole(DataTable pDataTable, int pRow)
        {
            DataRow dr = null;
            try
            {
                // An out-of-range pRow makes the Rows indexer throw; the catch turns this into a
                // logged null result, so callers must check for null rather than catch.
                dr = pDataTable.Rows[pRow];
                return GetALBuFaRole(dr);
            }
            catch (Exception ex)
            {
                LoggerIG.FatalEx(this, ex);
                return null;
            }
        }

        /// <summary>
        /// Wandelt eine Zeile der Tabelle in einen Datensatz vom Typ ALBuFaRole
        /// </summary>
        /// <param name="pDataRow">die Zeile</param>
        /// <returns>ALBuFaRole der entsprechenden Zeile</returns>
        public ALBuFaRole GetALBuFaRole(DataRow pDataRow)
        {
            //ensure that no modification is saved !
            try
            {
                ALBuFaRole myEntity;
                myEntity = new ALBuFaRole();
                // Protection is set before the row is loaded, and ResetIsDirty runs after the
                // load, so the entity starts with no pending changes caused by the load itself.
                myEntity.SetSaveProtected(ProtectReason.UserHasNoRightsOnThisRow);
                myEntity.UpdateFromDataRow(pDataRow, PViewPrefix);
                myEntity.ResetIsDirty();
                return myEntity;
            }
            catch (Exception ex)
            {
                // Any failure here, such as a null row or a missing column, is logged and the
                // caller gets null.
                LoggerIG.FatalEx(this, ex);
                return null;
            }
        }
        #endregion 


    }
}
