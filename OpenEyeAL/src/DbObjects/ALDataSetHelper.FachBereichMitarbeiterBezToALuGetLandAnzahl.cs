/*
 * Builds column layouts on DataTables supplied by callers, changing each table in place by setting
 * its TableName and passing prefixed column names and types to DataHelper.AddNewColumn. Three of
 * the methods derive the layout from an entity's table metadata, keeping only entries flagged as
 * database columns, and assign a default table name only when the current one is not filled. The
 * remaining methods use fixed column lists for query results and audit fields, and they always
 * overwrite the table name. The RefTime methods reuse the table-name constant of an entity layout,
 * so they can rename a table that a caller had named differently. A null prefix is treated as
 * empty, and the prefix is put in front of each column name but never in front of the table name.
 */
using System;
using System.Data;
using Ch.QuaroRa;

namespace Ch.Norrolix.OpenEyeAL.DbObjects
{
	#region Class ALDataSetHelper

	public partial class ALDataSetHelper
	{
		#region Static Methods
		
        /// <summary>
        /// Assigns CTnFachBereich to the table unconditionally, replacing any name the caller set,
        /// and then appends five columns: MUser and CUser as int, MDate and CDate as DateTime, and
        /// RowId as a byte array. For example, the prefix "FB_" yields "FB_MUser", "FB_MDate",
        /// "FB_CUser", "FB_CDate" and "FB_RowId", while a null or empty prefix gives the bare
        /// names. The first statement dereferences pDataTable, so a null table fails immediately.
        /// </summary>
        public static void FillSchemaForALe0114RefTime(DataTable pDataTable, string pColumnPrefix)
        {
            pDataTable.TableName = ALDataSetHelper.CTnFachBereich;
            // A null prefix and an empty prefix produce the same column names.
            if (pColumnPrefix == null)
			  pColumnPrefix = "";

            // The order here is MUser, MDate, CUser, CDate, RowId. The 0116 and 0117 variants
            // start with "RowID" and use a different order, so anything that reads these columns
            // by position rather than by name sees two different layouts.
            DataHelper.AddNewColumn(pDataTable, pColumnPrefix + "MUser", typeof(int));
            DataHelper.AddNewColumn(pDataTable, pColumnPrefix + "MDate", typeof(System.DateTime));
            DataHelper.AddNewColumn(pDataTable, pColumnPrefix + "CUser", typeof(int));
            DataHelper.AddNewColumn(pDataTable, pColumnPrefix + "CDate", typeof(System.DateTime));
            DataHelper.AddNewColumn(pDataTable, pColumnPrefix + "RowId", typeof(Byte[]));
        }

        /// <summary>
        /// Builds the entity layout from ALFachBereichMitarbeiterBezBase.GetTableInfo(), adding one
        /// column per qualifying metadata entry in the order PColumnInfos enumerates them. Column
        /// names and types come from the metadata, not from literals in this file.
        /// </summary>
        public static void FillSchemaForTableFachBereichMitarbeiterBez(DataTable pDataTable, string pColumnPrefix)
        {
            // The default name is used only when StringHandler.IsFilled reports the current name
            // as not filled, so a table the caller has already named keeps its name. This differs
            // from the fixed-list methods, which always overwrite it.
            if (!StringHandler.IsFilled(pDataTable.TableName))
                pDataTable.TableName = ALDataSetHelper.CTnFachBereichMitarbeiterBez;

			if (pColumnPrefix == null)
			  pColumnPrefix = "";

            //TableInfo von der Klasse ALFachBereichMitarbeiterBezBase abholen
            foreach (Norrolix.DBLayer.Entity.ColumnInfo columnInfo in ALFachBereichMitarbeiterBezBase.GetTableInfo().PColumnInfos)
            {
                // Entries whose PIsDBColumn is false are skipped, so only metadata marked as
                // database columns becomes DataTable columns.
                if (columnInfo.PIsDBColumn)
                {
                    DataHelper.AddNewColumn(pDataTable, pColumnPrefix + columnInfo.PColumnName, columnInfo.PColumnType);
                }
            }
        }

        /// <summary>
        /// Does the same as the 0114 variant, but names the table CTnFachBereichMitarbeiterBez,
        /// which is also the default in FillSchemaForTableFachBereichMitarbeiterBez. On a table
        /// with no name, calling both methods leaves that name whichever runs first. If the caller
        /// set another name, the entity method keeps it and this method replaces it.
        /// </summary>
        public static void FillSchemaForALe0115RefTime(DataTable pDataTable, string pColumnPrefix)
        {
            pDataTable.TableName = ALDataSetHelper.CTnFachBereichMitarbeiterBez;
            if (pColumnPrefix == null)
			  pColumnPrefix = "";

            DataHelper.AddNewColumn(pDataTable, pColumnPrefix + "MUser", typeof(int));
            DataHelper.AddNewColumn(pDataTable, pColumnPrefix + "MDate", typeof(System.DateTime));
            DataHelper.AddNewColumn(pDataTable, pColumnPrefix + "CUser", typeof(int));
            DataHelper.AddNewColumn(pDataTable, pColumnPrefix + "CDate", typeof(System.DateTime));
            DataHelper.AddNewColumn(pDataTable, pColumnPrefix + "RowId", typeof(Byte[]));
        }

        /// <summary>
        /// Builds the entity layout from ALPostLaenderCodeBase metadata, using the same rules as
        /// the FachBereichMitarbeiterBez method. The table name falls back to CTnPostLaenderCodes
        /// only when none is filled, and only metadata entries flagged as database columns are
        /// added.
        /// </summary>
        public static void FillSchemaForTablePostLaenderCodes(DataTable pDataTable, string pColumnPrefix)
        {
            // Leaves a name the caller has already filled unchanged.
            if (!StringHandler.IsFilled(pDataTable.TableName))
                pDataTable.TableName = ALDataSetHelper.CTnPostLaenderCodes;

			if (pColumnPrefix == null)
			  pColumnPrefix = "";

            //TableInfo von der Klasse ALPostLaenderCodeBase abholen
            foreach (Norrolix.DBLayer.Entity.ColumnInfo columnInfo in ALPostLaenderCodeBase.GetTableInfo().PColumnInfos)
            {
                // Name and type come straight from the metadata entry, so a change in the entity's
                // metadata changes this layout with no edit here.
                if (columnInfo.PIsDBColumn)
                {
                    DataHelper.AddNewColumn(pDataTable, pColumnPrefix + columnInfo.PColumnName, columnInfo.PColumnType);
                }
            }
        }

        /// <summary>
        /// Always renames the table to CTnPostLaenderCodes and adds the same five audit-style
        /// columns as the 0114 variant. This variant spells the key "RowID" and orders the columns
        /// RowID, CUser, CDate, MUser, MDate. With the prefix "P_" the first column is "P_RowID".
        /// </summary>
        public static void FillSchemaForALe0116RefTime(DataTable pDataTable, string pColumnPrefix)
        {
            pDataTable.TableName = ALDataSetHelper.CTnPostLaenderCodes;
            if (pColumnPrefix == null)
			  pColumnPrefix = "";

            // "RowID" differs in case from "RowId" in the 0114 and 0115 variants, so code that
            // matches these names exactly has to use the spelling of the variant that built the
            // table.
            DataHelper.AddNewColumn(pDataTable, pColumnPrefix + "RowID", typeof(Byte[]));
            DataHelper.AddNewColumn(pDataTable, pColumnPrefix + "CUser", typeof(int));
            DataHelper.AddNewColumn(pDataTable, pColumnPrefix + "CDate", typeof(System.DateTime));
            DataHelper.AddNewColumn(pDataTable, pColumnPrefix + "MUser", typeof(int));
            DataHelper.AddNewColumn(pDataTable, pColumnPrefix + "MDate", typeof(System.DateTime));
        }

        /// <summary>
        /// Builds the entity layout from ALTexteAlgBase metadata. It assigns CTnTexteAlg only when
        /// the table has no filled name and adds only the entries flagged as database columns.
        /// </summary>
        public static void FillSchemaForTableTexteAlg(DataTable pDataTable, string pColumnPrefix)
        {
            if (!StringHandler.IsFilled(pDataTable.TableName))
                pDataTable.TableName = ALDataSetHelper.CTnTexteAlg;

			if (pColumnPrefix == null)
			  pColumnPrefix = "";

            //TableInfo von der Klasse ALTexteAlgBase abholen
            foreach (Norrolix.DBLayer.Entity.ColumnInfo columnInfo in ALTexteAlgBase.GetTableInfo().PColumnInfos)
            {
                // Metadata entries not marked as database columns do not appear in the table.
                if (columnInfo.PIsDBColumn)
                {
                    DataHelper.AddNewColumn(pDataTable, pColumnPrefix + columnInfo.PColumnName, columnInfo.PColumnType);
                }
            }
        }

        /// <summary>
        /// Always renames the table to CTnTexteAlg, the default of FillSchemaForTableTexteAlg, and
        /// adds the same RowID, CUser, CDate, MUser, MDate sequence as the 0116 variant.
        /// </summary>
        public static void FillSchemaForALe0117RefTime(DataTable pDataTable, string pColumnPrefix)
        {
            pDataTable.TableName = ALDataSetHelper.CTnTexteAlg;
            if (pColumnPrefix == null)
			  pColumnPrefix = "";

            DataHelper.AddNewColumn(pDataTable, pColumnPrefix + "RowID", typeof(Byte[]));
            DataHelper.AddNewColumn(pDataTable, pColumnPrefix + "CUser", typeof(int));
            DataHelper.AddNewColumn(pDataTable, pColumnPrefix + "CDate", typeof(System.DateTime));
            DataHelper.AddNewColumn(pDataTable, pColumnPrefix + "MUser", typeof(int));
            DataHelper.AddNewColumn(pDataTable, pColumnPrefix + "MDate", typeof(System.DateTime));
        }

        /// <summary>
        /// Always names the table CALu0005MaxFileNrGT1208 and adds one Int32 column, MAX_FILE_NR.
        /// With the prefix "Q_" the column is "Q_MAX_FILE_NR".
        /// </summary>
        public static void FillSchemaForTableALu0005MaxFileNrGT1208(DataTable pDataTable, string pColumnPrefix)
        {
            pDataTable.TableName = ALDataSetHelper.CALu0005MaxFileNrGT1208;
			if (pColumnPrefix == null)
			  pColumnPrefix = "";
			DataHelper.AddNewColumn(pDataTable, pColumnPrefix + "MAX_FILE_NR", typeof(Int32));
        }

        /// <summary>
        /// Always names the table CALu0024DistinctFiPaNr and adds one Int32 column, FI_PA_NR, with
        /// the prefix in front.
        /// </summary>
        public static void FillSchemaForTableALu0024DistinctFiPaNr(DataTable pDataTable, string pColumnPrefix)
        {
            pDataTable.TableName = ALDataSetHelper.CALu0024DistinctFiPaNr;
			if (pColumnPrefix == null)
			  pColumnPrefix = "";
			DataHelper.AddNewColumn(pDataTable, pColumnPrefix + "FI_PA_NR", typeof(Int32));
        }

        /// <summary>
        /// Always names the table CALuBerufTextVerz and adds 21 columns in two groups: ten with
        /// AL_BR_ and eleven with AL_TV_. Only AL_TV_ has SPRACHE and MODUL columns. AL_BR_BFS_CODE
        /// and AL_TV_TEXT_INH are strings, each rowid is a byte array, each MUTDATETIME and
        /// ERF_DATUM is DateTime, and the rest are Int32.
        /// </summary>
        public static void FillSchemaForTableALuBerufTextVerz(DataTable pDataTable, string pColumnPrefix)
        {
            pDataTable.TableName = ALDataSetHelper.CALuBerufTextVerz;
			if (pColumnPrefix == null)
			  pColumnPrefix = "";
			// The prefix goes in front of the group marker, so "X_" gives "X_AL_BR_MANDANT".
			DataHelper.AddNewColumn(pDataTable, pColumnPrefix + "AL_BR_MANDANT", typeof(Int32));
			DataHelper.AddNewColumn(pDataTable, pColumnPrefix + "AL_BR_BERUF_NR", typeof(Int32));
			DataHelper.AddNewColumn(pDataTable, pColumnPrefix + "AL_BR_BERUF_TEXT_NR", typeof(Int32));
			DataHelper.AddNewColumn(pDataTable, pColumnPrefix + "AL_BR_MUTDATETIME", typeof(DateTime));
			DataHelper.AddNewColumn(pDataTable, pColumnPrefix + "AL_BR_MUT_USER", typeof(Int32));
			DataHelper.AddNewColumn(pDataTable, pColumnPrefix + "AL_BR_MAND_HERK", typeof(Int32));
			DataHelper.AddNewColumn(pDataTable, pColumnPrefix + "AL_BR_BFS_CODE", typeof(String));
			DataHelper.AddNewColumn(pDataTable, pColumnPrefix + "AL_BR_ERF_DATUM", typeof(DateTime));
			DataHelper.AddNewColumn(pDataTable, pColumnPrefix + "AL_BR_ERF_USER", typeof(Int32));
			// The key columns use the lowercase suffix "rowid" here, unlike "RowID" or "RowId" in
			// the other layouts.
			DataHelper.AddNewColumn(pDataTable, pColumnPrefix + "AL_BR_rowid", typeof(Byte[]));
			DataHelper.AddNewColumn(pDataTable, pColumnPrefix + "AL_TV_MANDANT", typeof(Int32));
			DataHelper.AddNewColumn(pDataTable, pColumnPrefix + "AL_TV_TEXT_NR", typeof(Int32));
			DataHelper.AddNewColumn(pDataTable, pColumnPrefix + "AL_TV_SPRACHE", typeof(Int32));
			DataHelper.AddNewColumn(pDataTable, pColumnPrefix + "AL_TV_TEXT_INH", typeof(String));
			DataHelper.AddNewColumn(pDataTable, pColumnPrefix + "AL_TV_MUTDATETIME", typeof(DateTime));
			DataHelper.AddNewColumn(pDataTable, pColumnPrefix + "AL_TV_MUT_USER", typeof(Int32));
			DataHelper.AddNewColumn(pDataTable, pColumnPrefix + "AL_TV_MAND_HERK", typeof(Int32));
			DataHelper.AddNewColumn(pDataTable, pColumnPrefix + "AL_TV_MODUL", typeof(Int32));
			DataHelper.AddNewColumn(pDataTable, pColumnPrefix + "AL_TV_ERF_DATUM", typeof(DateTime));
			DataHelper.AddNewColumn(pDataTable, pColumnPrefix + "AL_TV_ERF_USER", typeof(Int32));
			DataHelper.AddNewColumn(pDataTable, pColumnPrefix + "AL_TV_rowid", typeof(Byte[]));
        }

        /// <summary>
        /// Adds exactly the same 21 columns in the same order and types as
        /// FillSchemaForTableALuBerufTextVerz. Only the table name differs, which is always set to
        /// CALuBerufTextVerzByID, so a change to one column list needs the same change in the other
        /// to keep the two layouts identical.
        /// </summary>
        public static void FillSchemaForTableALuBerufTextVerzByID(DataTable pDataTable, string pColumnPrefix)
        {
            pDataTable.TableName = ALDataSetHelper.CALuBerufTextVerzByID;
			if (pColumnPrefix == null)
			  pColumnPrefix = "";
			DataHelper.AddNewColumn(pDataTable, pColumnPrefix + "AL_BR_MANDANT", typeof(Int32));
			DataHelper.AddNewColumn(pDataTable, pColumnPrefix + "AL_BR_BERUF_NR", typeof(Int32));
			DataHelper.AddNewColumn(pDataTable, pColumnPrefix + "AL_BR_BERUF_TEXT_NR", typeof(Int32));
			DataHelper.AddNewColumn(pDataTable, pColumnPrefix + "AL_BR_MUTDATETIME", typeof(DateTime));
			DataHelper.AddNewColumn(pDataTable, pColumnPrefix + "AL_BR_MUT_USER", typeof(Int32));
			DataHelper.AddNewColumn(pDataTable, pColumnPrefix + "AL_BR_MAND_HERK", typeof(Int32));
			DataHelper.AddNewColumn(pDataTable, pColumnPrefix + "AL_BR_BFS_CODE", typeof(String));
			DataHelper.AddNewColumn(pDataTable, pColumnPrefix + "AL_BR_ERF_DATUM", typeof(DateTime));
			DataHelper.AddNewColumn(pDataTable, pColumnPrefix + "AL_BR_ERF_USER", typeof(Int32));
			DataHelper.AddNewColumn(pDataTable, pColumnPrefix + "AL_BR_rowid", typeof(Byte[]));
			DataHelper.AddNewColumn(pDataTable, pColumnPrefix + "AL_TV_MANDANT", typeof(Int32));
			DataHelper.AddNewColumn(pDataTable, pColumnPrefix + "AL_TV_TEXT_NR", typeof(Int32));
			DataHelper.AddNewColumn(pDataTable, pColumnPrefix + "AL_TV_SPRACHE", typeof(Int32));
			DataHelper.AddNewColumn(pDataTable, pColumnPrefix + "AL_TV_TEXT_INH", typeof(String));
			DataHelper.AddNewColumn(pDataTable, pColumnPrefix + "AL_TV_MUTDATETIME", typeof(DateTime));
			DataHelper.AddNewColumn(pDataTable, pColumnPrefix + "AL_TV_MUT_USER", typeof(Int32));
			DataHelper.AddNewColumn(pDataTable, pColumnPrefix + "AL_TV_MAND_HERK", typeof(Int32));
			DataHelper.AddNewColumn(pDataTable, pColumnPrefix + "AL_TV_MODUL", typeof(Int32));
			DataHelper.AddNewColumn(pDataTable, pColumnPrefix + "AL_TV_ERF_DATUM", typeof(DateTime));
			DataHelper.AddNewColumn(pDataTable, pColumnPrefix + "AL_TV_ERF_USER", typeof(Int32));
			DataHelper.AddNewColumn(pDataTable, pColumnPrefix + "AL_TV_rowid", typeof(Byte[]));
        }

        /// <summary>
        /// Always names the table CALuBuFaObjektTypUebersicht and adds 31 columns in three groups:
        /// twelve with AL_OB_, nine with AL_RO_ and ten with AL_BF_. The OB and BF groups each have
        /// a byte-array RowID and CDate, CUser, MDate and MUser columns. The XML, Xsd, description,
        /// class and label fields are strings.
        /// </summary>
        public static void FillSchemaForTableALuBuFaObjektTypUebersicht(DataTable pDataTable, string pColumnPrefix)
        {
            pDataTable.TableName = ALDataSetHelper.CALuBuFaObjektTypUebersicht;
			if (pColumnPrefix == null)
			  pColumnPrefix = "";
			DataHelper.AddNewColumn(pDataTable, pColumnPrefix + "AL_OB_RowID", typeof(Byte[]));
			DataHelper.AddNewColumn(pDataTable, pColumnPrefix + "AL_OB_BuFaObjektTypID", typeof(Int32));
			DataHelper.AddNewColumn(pDataTable, pColumnPrefix + "AL_OB_ObjektTypID", typeof(Int32));
			DataHelper.AddNewColumn(pDataTable, pColumnPrefix + "AL_OB_SubObjektTypID", typeof(Int32));
			DataHelper.AddNewColumn(pDataTable, pColumnPrefix + "AL_OB_ObjektTypBez", typeof(String));
			DataHelper.AddNewColumn(pDataTable, pColumnPrefix + "AL_OB_BspObjektNrID", typeof(Int32));
			DataHelper.AddNewColumn(pDataTable, pColumnPrefix + "AL_OB_BspObjektVersID", typeof(Int32));
			DataHelper.AddNewColumn(pDataTable, pColumnPrefix + "AL_OB_BspXml", typeof(String));
			DataHelper.AddNewColumn(pDataTable, pColumnPrefix + "AL_OB_CDate", typeof(DateTime));
			DataHelper.AddNewColumn(pDataTable, pColumnPrefix + "AL_OB_CUser", typeof(Int32));
			DataHelper.AddNewColumn(pDataTable, pColumnPrefix + "AL_OB_MDate", typeof(DateTime));
			DataHelper.AddNewColumn(pDataTable, pColumnPrefix + "AL_OB_MUser", typeof(Int32));
			// The AL_RO_ group has no RowID column, unlike the other two groups. Its
			// AL_RO_BuFaObjektTypID and AL_RO_BuFaID columns hold the same kinds of IDs as
			// AL_OB_BuFaObjektTypID and AL_BF_BuFaID.
			DataHelper.AddNewColumn(pDataTable, pColumnPrefix + "AL_RO_BuFaRoleID", typeof(Int32));
			DataHelper.AddNewColumn(pDataTable, pColumnPrefix + "AL_RO_BuFaRole", typeof(Int32));
			// AL_RO_BuFaDefault is the only Int16 column in this file, so values written to it
			// must fit 16 bits.
			DataHelper.AddNewColumn(pDataTable, pColumnPrefix + "AL_RO_BuFaDefault", typeof(Int16));
			DataHelper.AddNewColumn(pDataTable, pColumnPrefix + "AL_RO_BuFaObjektTypID", typeof(Int32));
			DataHelper.AddNewColumn(pDataTable, pColumnPrefix + "AL_RO_BuFaID", typeof(Int32));
			DataHelper.AddNewColumn(pDataTable, pColumnPrefix + "AL_RO_CDate", typeof(DateTime));
			DataHelper.AddNewColumn(pDataTable, pColumnPrefix + "AL_RO_CUser", typeof(Int32));
			DataHelper.AddNewColumn(pDataTable, pColumnPrefix + "AL_RO_MDate", typeof(DateTime));
			DataHelper.AddNewColumn(pDataTable, pColumnPrefix + "AL_RO_MUser", typeof(Int32));
			DataHelper.AddNewColumn(pDataTable, pColumnPrefix + "AL_BF_RowID", typeof(Byte[]));
			DataHelper.AddNewColumn(pDataTable, pColumnPrefix + "AL_BF_BuFaID", typeof(Int32));
			DataHelper.AddNewColumn(pDataTable, pColumnPrefix + "AL_BF_BuFaBez", typeof(String));
			DataHelper.AddNewColumn(pDataTable, pColumnPrefix + "AL_BF_BuFaKlasse", typeof(String));
			DataHelper.AddNewColumn(pDataTable, pColumnPrefix + "AL_BF_BuFaDesc", typeof(String));
			DataHelper.AddNewColumn(pDataTable, pColumnPrefix + "AL_BF_BuFaXsd", typeof(String));
			DataHelper.AddNewColumn(pDataTable, pColumnPrefix + "AL_BF_CDate", typeof(DateTime));
			DataHelper.AddNewColumn(pDataTable, pColumnPrefix + "AL_BF_CUser", typeof(Int32));
			DataHelper.AddNewColumn(pDataTable, pColumnPrefix + "AL_BF_MDate", typeof(DateTime));
			DataHelper.AddNewColumn(pDataTable, pColumnPrefix + "AL_BF_MUser", typeof(Int32));
        }

        /// <summary>
        /// Adds the same 31 columns, in the same order and types, as
        /// FillSchemaForTableALuBuFaObjektTypUebersicht. Only the table name differs, always
        /// CALuBuFassadeByBuFaObjTyp.
        /// </summary>
        public static void FillSchemaForTableALuBuFassadeByBuFaObjTyp(DataTable pDataTable, string pColumnPrefix)
        {
            pDataTable.TableName = ALDataSetHelper.CALuBuFassadeByBuFaObjTyp;
			if (pColumnPrefix == null)
			  pColumnPrefix = "";
			DataHelper.AddNewColumn(pDataTable, pColumnPrefix + "AL_OB_RowID", typeof(Byte[]));
			DataHelper.AddNewColumn(pDataTable, pColumnPrefix + "AL_OB_BuFaObjektTypID", typeof(Int32));
			DataHelper.AddNewColumn(pDataTable, pColumnPrefix + "AL_OB_ObjektTypID", typeof(Int32));
			DataHelper.AddNewColumn(pDataTable, pColumnPrefix + "AL_OB_SubObjektTypID", typeof(Int32));
			DataHelper.AddNewColumn(pDataTable, pColumnPrefix + "AL_OB_ObjektTypBez", typeof(String));
			DataHelper.AddNewColumn(pDataTable, pColumnPrefix + "AL_OB_BspObjektNrID", typeof(Int32));
			DataHelper.AddNewColumn(pDataTable, pColumnPrefix + "AL_OB_BspObjektVersID", typeof(Int32));
			DataHelper.AddNewColumn(pDataTable, pColumnPrefix + "AL_OB_BspXml", typeof(String));
			DataHelper.AddNewColumn(pDataTable, pColumnPrefix + "AL_OB_CDate", typeof(DateTime));
			DataHelper.AddNewColumn(pDataTable, pColumnPrefix + "AL_OB_CUser", typeof(Int32));
			DataHelper.AddNewColumn(pDataTable, pColumnPrefix + "AL_OB_MDate", typeof(DateTime));
			DataHelper.AddNewColumn(pDataTable, pColumnPrefix + "AL_OB_MUser", typeof(Int32));
			DataHelper.AddNewColumn(pDataTable, pColumnPrefix + "AL_RO_BuFaRoleID", typeof(Int32));
			DataHelper.AddNewColumn(pDataTable, pColumnPrefix + "AL_RO_BuFaRole", typeof(Int32));
			// Like the other two BuFa layouts, this column is Int16.
			DataHelper.AddNewColumn(pDataTable, pColumnPrefix + "AL_RO_BuFaDefault", typeof(Int16));
			DataHelper.AddNewColumn(pDataTable, pColumnPrefix + "AL_RO_BuFaObjektTypID", typeof(Int32));
			DataHelper.AddNewColumn(pDataTable, pColumnPrefix + "AL_RO_BuFaID", typeof(Int32));
			DataHelper.AddNewColumn(pDataTable, pColumnPrefix + "AL_RO_CDate", typeof(DateTime));
			DataHelper.AddNewColumn(pDataTable, pColumnPrefix + "AL_RO_CUser", typeof(Int32));
			DataHelper.AddNewColumn(pDataTable, pColumnPrefix + "AL_RO_MDate", typeof(DateTime));
			DataHelper.AddNewColumn(pDataTable, pColumnPrefix + "AL_RO_MUser", typeof(Int32));
			DataHelper.AddNewColumn(pDataTable, pColumnPrefix + "AL_BF_RowID", typeof(Byte[]));
			DataHelper.AddNewColumn(pDataTable, pColumnPrefix + "AL_BF_BuFaID", typeof(Int32));
			DataHelper.AddNewColumn(pDataTable, pColumnPrefix + "AL_BF_BuFaBez", typeof(String));
			DataHelper.AddNewColumn(pDataTable, pColumnPrefix + "AL_BF_BuFaKlasse", typeof(String));
			DataHelper.AddNewColumn(pDataTable, pColumnPrefix + "AL_BF_BuFaDesc", typeof(String));
			DataHelper.AddNewColumn(pDataTable, pColumnPrefix + "AL_BF_BuFaXsd", typeof(String));
			DataHelper.AddNewColumn(pDataTable, pColumnPrefix + "AL_BF_CDate", typeof(DateTime));
			DataHelper.AddNewColumn(pDataTable, pColumnPrefix + "AL_BF_CUser", typeof(Int32));
			DataHelper.AddNewColumn(pDataTable, pColumnPrefix + "AL_BF_MDate", typeof(DateTime));
			DataHelper.AddNewColumn(pDataTable, pColumnPrefix + "AL_BF_MUser", typeof(Int32));
        }

        /// <summary>
        /// Adds the same 31-column layout as the two methods above, and the table name is always
        /// set to CALuBuFassadeByRole. All three copies must change together to stay identical.
        /// </summary>
        public static void FillSchemaForTableALuBuFassadeByRole(DataTable pDataTable, string pColumnPrefix)
        {
            pDataTable.TableName = ALDataSetHelper.CALuBuFassadeByRole;
			if (pColumnPrefix == null)
			  pColumnPrefix = "";
			DataHelper.AddNewColumn(pDataTable, pColumnPrefix + "AL_OB_RowID", typeof(Byte[]));
			DataHelper.AddNewColumn(pDataTable, pColumnPrefix + "AL_OB_BuFaObjektTypID", typeof(Int32));
			DataHelper.AddNewColumn(pDataTable, pColumnPrefix + "AL_OB_ObjektTypID", typeof(Int32));
			DataHelper.AddNewColumn(pDataTable, pColumnPrefix + "AL_OB_SubObjektTypID", typeof(Int32));
			DataHelper.AddNewColumn(pDataTable, pColumnPrefix + "AL_OB_ObjektTypBez", typeof(String));
			DataHelper.AddNewColumn(pDataTable, pColumnPrefix + "AL_OB_BspObjektNrID", typeof(Int32));
			DataHelper.AddNewColumn(pDataTable, pColumnPrefix + "AL_OB_BspObjektVersID", typeof(Int32));
			DataHelper.AddNewColumn(pDataTable, pColumnPrefix + "AL_OB_BspXml", typeof(String));
			DataHelper.AddNewColumn(pDataTable, pColumnPrefix + "AL_OB_CDate", typeof(DateTime));
			DataHelper.AddNewColumn(pDataTable, pColumnPrefix + "AL_OB_CUser", typeof(Int32));
			DataHelper.AddNewColumn(pDataTable, pColumnPrefix + "AL_OB_MDate", typeof(DateTime));
			DataHelper.AddNewColumn(pDataTable, pColumnPrefix + "AL_OB_MUser", typeof(Int32));
			DataHelper.AddNewColumn(pDataTable, pColumnPrefix + "AL_RO_BuFaRoleID", typeof(Int32));
			DataHelper.AddNewColumn(pDataTable, pColumnPrefix + "AL_RO_BuFaRole", typeof(Int32));
			DataHelper.AddNewColumn(pDataTable, pColumnPrefix + "AL_RO_BuFaDefault", typeof(Int16));
			DataHelper.AddNewColumn(pDataTable, pColumnPrefix + "AL_RO_BuFaObjektTypID", typeof(Int32));
			DataHelper.AddNewColumn(pDataTable, pColumnPrefix + "AL_RO_BuFaID", typeof(Int32));
			DataHelper.AddNewColumn(pDataTable, pColumnPrefix + "AL_RO_CDate", typeof(DateTime));
			DataHelper.AddNewColumn(pDataTable, pColumnPrefix + "AL_RO_CUser", typeof(Int32));
			DataHelper.AddNewColumn(pDataTable, pColumnPrefix + "AL_RO_MDate", typeof(DateTime));
			DataHelper.AddNewColumn(pDataTable, pColumnPrefix + "AL_RO_MUser", typeof(Int32));
			DataHelper.AddNewColumn(pDataTable, pColumnPrefix + "AL_BF_RowID", typeof(Byte[]));
			DataHelper.AddNewColumn(pDataTable, pColumnPrefix + "AL_BF_BuFaID", typeof(Int32));
			DataHelper.AddNewColumn(pDataTable, pColumnPrefix + "AL_BF_BuFaBez", typeof(String));
			DataHelper.AddNewColumn(pDataTable, pColumnPrefix + "AL_BF_BuFaKlasse", typeof(String));
			DataHelper.AddNewColumn(pDataTable, pColumnPrefix + "AL_BF_BuFaDesc", typeof(String));
			DataHelper.AddNewColumn(pDataTable, pColumnPrefix + "AL_BF_BuFaXsd", typeof(String));
			DataHelper.AddNewColumn(pDataTable, pColumnPrefix + "AL_BF_CDate", typeof(DateTime));
			DataHelper.AddNewColumn(pDataTable, pColumnPrefix + "AL_BF_CUser", typeof(Int32));
			DataHelper.AddNewColumn(pDataTable, pColumnPrefix + "AL_BF_MDate", typeof(DateTime));
			DataHelper.AddNewColumn(pDataTable, pColumnPrefix + "AL_BF_MUser", typeof(Int32));
        }

        /// <summary>
        /// Always names the table CALuGemeindenInstBfs and adds an Int32 GEM_ID followed by five
        /// string INSTITUT_ columns. It adds none of the audit or RowID columns found in the other
        /// layouts.
        /// </summary>
        public static void FillSchemaForTableALuGemeindenInstBfs(DataTable pDataTable, string pColumnPrefix)
        {
            pDataTable.TableName = ALDataSetHelper.CALuGemeindenInstBfs;
			if (pColumnPrefix == null)
			  pColumnPrefix = "";
			DataHelper.AddNewColumn(pDataTable, pColumnPrefix + "GEM_ID", typeof(Int32));
			DataHelper.AddNewColumn(pDataTable, pColumnPrefix + "INSTITUT_SH", typeof(String));
			DataHelper.AddNewColumn(pDataTable, pColumnPrefix + "INSTITUT_AL", typeof(String));
			DataHelper.AddNewColumn(pDataTable, pColumnPrefix + "INSTITUT_KKBB", typeof(String));
			DataHelper.AddNewColumn(pDataTable, pColumnPrefix + "INSTITUT_KB", typeof(String));
			DataHelper.AddNewColumn(pDataTable, pColumnPrefix + "INSTITUT_ZH", typeof(String));
        }

        /// <summary>
        /// Always names the table CALuGetLandAnzahl and adds two columns: a string named literally
        /// "Column1" and an Int32 ANZAHL.
        /// </summary>
        public static void FillSchemaForTableALuGetLandAnzahl(DataTable pDataTable, string pColumnPrefix)
        {
            pDataTable.TableName = ALDataSetHelper.CALuGetLandAnzahl;
			if (pColumnPrefix == null)
			  pColumnPrefix = "";
			// "Column1" gets the prefix like any other name, so "L_" yields "L_Column1" and
			// "L_ANZAHL".
			DataHelper.AddNewColumn(pDataTable, pColumnPrefix + "Column1", typeof(String));
			DataHelper.AddNewColumn(pDataTable, pColumnPrefix + "ANZAHL", typeof(Int32));
        }

		#endregion
	}

	#endregion
}
