/*
 * Builds empty DataTable schemas for a series of database tables. Each entity has one method that
 * copies column definitions from its base class's GetTableInfo metadata. Most entities, 17 of the
 * 20 here, also have a companion "RefTime" method. It adds a fixed, hard-coded set of DateTime and
 * int date/user columns, and in all but two of them a byte-array row id column. Every method takes
 * the target DataTable and an optional prefix that is placed in front of each column name. Table
 * names come from the CTn constants of the statically imported Entity class. No state is shared
 * between methods, and each call only changes the DataTable it is given.
 */
using System;
using System.Data;
using Ch.QuaroRa;
using static Ch.Norrolix.DBLayer.Entity;

namespace Ch.Norrolix.OpenEyeAL.DbObjects
{
	public partial class ALDataSetHelper
	{
		#region public static void FillSchemaForTableBuFaObjektTyp (pDataTable, pColumnPrefix)
		/// <summary>
		/// Erstellt das Schema der Tabelle BuFaObjektTyp
		/// </summary>
		/// <param name="pDataTable">DataTable</param>
		/// <param name="pColumnPrefix">Prefix</param>
		public static void FillSchemaForTableBuFaObjektTyp (DataTable pDataTable, string pColumnPrefix)
		{
			// A name the caller already set is kept, and only a table whose TableName fails
			// IsFilled receives CTnBuFaObjektTyp. Reading TableName on a null pDataTable throws
			// NullReferenceException, so callers must pass an instance.
			if (!pDataTable.TableName.IsFilled ())
				pDataTable.TableName = CTnBuFaObjektTyp;
				
			// A null prefix is turned into an empty one, so columns get their bare names, e.g.
			// "rowid" instead of a prefixed "Ref_rowid".
			if (pColumnPrefix == null)
				pColumnPrefix = "";
				
			// The columns come from the metadata of ALBuFaObjektTypBase.GetTableInfo and are added
			// in PColumnInfos order, so that list fixes the ordinal positions in the DataTable.
			foreach (ColumnInfo lInfo in ALBuFaObjektTypBase.GetTableInfo ().PColumnInfos)
			{
				// Entries whose PIsDBColumn is false are skipped. An empty list, or one with no
				// flagged entries, adds nothing. Example: prefix "T_" and PColumnName "Id" add a
				// column "T_Id" of that entry's PColumnType.
				if (lInfo.PIsDBColumn)
					Ch.QuaroRa.DataHelper.AddNewColumn (pDataTable, pColumnPrefix + lInfo.PColumnName, lInfo.PColumnType); 
			}
		}
		#endregion public static void FillSchemaForTableBuFaObjektTyp (pDataTable, pColumnPrefix)


		#region public static void FillSchemaForALe0026RefTime (pDataTable, pColumnPrefix)
		/// <summary>
		/// Erstellt das Schema der Tabelle BuFaObjektTyp
		/// </summary>
		/// <param name="pDataTable">DataTable</param>
		/// <param name="pColumnPrefix">Prefix</param>
		public static void FillSchemaForALe0026RefTime (DataTable pDataTable, string pColumnPrefix)
		{
			// Unlike FillSchemaForTableBuFaObjektTyp, this assigns the name without checking, so
			// any name the caller set is replaced by CTnBuFaObjektTyp.
			pDataTable.TableName = CTnBuFaObjektTyp;
				
			// The same null-to-empty rule as the metadata-driven methods, so both kinds build
			// names the same way when combined on one table.
			if (pColumnPrefix == null)
				pColumnPrefix = "";
				
			// These columns are hard-coded and not read from GetTableInfo. This method spells the
			// id column "RowID" and uses CDate/CUser/MDate/MUser names, where most other companion
			// methods use "rowid" with ERF_ and MUT names.
			Ch.QuaroRa.DataHelper.AddNewColumn (pDataTable, pColumnPrefix + "RowID", typeof (byte[])); 
			// In this method every date column is DateTime and every user column is int. The call
			// order sets each column's position.
			Ch.QuaroRa.DataHelper.AddNewColumn (pDataTable, pColumnPrefix + "CDate", typeof (DateTime)); 
			Ch.QuaroRa.DataHelper.AddNewColumn (pDataTable, pColumnPrefix + "CUser", typeof (int)); 
			// With prefix "R_" the five columns are R_RowID, R_CDate, R_CUser, R_MDate and
			// R_MUser, in that order.
			Ch.QuaroRa.DataHelper.AddNewColumn (pDataTable, pColumnPrefix + "MDate", typeof (DateTime)); 
			Ch.QuaroRa.DataHelper.AddNewColumn (pDataTable, pColumnPrefix + "MUser", typeof (int)); 
		}
		#endregion public static void FillSchemaForALe0026RefTime (pDataTable, pColumnPrefix)


		#region public static void FillSchemaForTableALXmlAblage (pDataTable, pColumnPrefix)
		/// <summary>
		/// Erstellt das Schema der Tabelle ALXmlAblage
		/// </summary>
		/// <param name="pDataTable">DataTable</param>
		/// <param name="pColumnPrefix">Prefix</param>
		public static void FillSchemaForTableALXmlAblage (DataTable pDataTable, string pColumnPrefix)
		{
			// A caller-given name is kept, and only an unnamed table becomes CTnALXmlAblage.
			if (!pDataTable.TableName.IsFilled ())
				pDataTable.TableName = CTnALXmlAblage;
				
			// Null is treated as no prefix.
			if (pColumnPrefix == null)
				pColumnPrefix = "";
				
			// The column set follows ALXmlAblageBase.GetTableInfo, so a change to that metadata
			// changes this schema without any edit here.
			foreach (ColumnInfo lInfo in ALXmlAblageBase.GetTableInfo ().PColumnInfos)
			{
				// Only entries flagged PIsDBColumn become columns, named prefix plus PColumnName
				// and typed by PColumnType.
				if (lInfo.PIsDBColumn)
					Ch.QuaroRa.DataHelper.AddNewColumn (pDataTable, pColumnPrefix + lInfo.PColumnName, lInfo.PColumnType); 
			}
		}
		#endregion public static void FillSchemaForTableALXmlAblage (pDataTable, pColumnPrefix)


		#region public static void FillSchemaForALe0015RefTime (pDataTable, pColumnPrefix)
		/// <summary>
		/// Erstellt das Schema der Tabelle ALXmlAblage
		/// </summary>
		/// <param name="pDataTable">DataTable</param>
		/// <param name="pColumnPrefix">Prefix</param>
		public static void FillSchemaForALe0015RefTime (DataTable pDataTable, string pColumnPrefix)
		{
			// Sets CTnALXmlAblage whatever name the table had before.
			pDataTable.TableName = CTnALXmlAblage;
				
			// Null becomes an empty prefix, so the names below are used as written.
			if (pColumnPrefix == null)
				pColumnPrefix = "";
				
			// Here the four date/user columns come first and the lower-case "rowid" comes last,
			// the opposite of FillSchemaForALe0026RefTime, where the id column is added first.
			Ch.QuaroRa.DataHelper.AddNewColumn (pDataTable, pColumnPrefix + "CDate", typeof (DateTime)); 
			Ch.QuaroRa.DataHelper.AddNewColumn (pDataTable, pColumnPrefix + "CUser", typeof (int)); 
			Ch.QuaroRa.DataHelper.AddNewColumn (pDataTable, pColumnPrefix + "MDate", typeof (DateTime)); 
			Ch.QuaroRa.DataHelper.AddNewColumn (pDataTable, pColumnPrefix + "MUser", typeof (int)); 
			// The id column is a byte[], so its values are raw byte arrays and not numbers or
			// strings.
			Ch.QuaroRa.DataHelper.AddNewColumn (pDataTable, pColumnPrefix + "rowid", typeof (byte[])); 
		}
		#endregion public static void FillSchemaForALe0015RefTime (pDataTable, pColumnPrefix)


		#region public static void FillSchemaForTableModul (pDataTable, pColumnPrefix)
		/// <summary>
		/// Erstellt das Schema der Tabelle MODUL
		/// </summary>
		/// <param name="pDataTable">DataTable</param>
		/// <param name="pColumnPrefix">Prefix</param>
		public static void FillSchemaForTableModul (DataTable pDataTable, string pColumnPrefix)
		{
			// Keeps an existing table name, and otherwise uses CTnModul.
			if (!pDataTable.TableName.IsFilled ())
				pDataTable.TableName = CTnModul;
				
			// Null becomes an empty prefix.
			if (pColumnPrefix == null)
				pColumnPrefix = "";
				
			// The columns are taken from ALModulBase.GetTableInfo in list order.
			foreach (ColumnInfo lInfo in ALModulBase.GetTableInfo ().PColumnInfos)
			{
				// Only metadata entries marked as database columns are added, each as prefix plus
				// PColumnName.
				if (lInfo.PIsDBColumn)
					Ch.QuaroRa.DataHelper.AddNewColumn (pDataTable, pColumnPrefix + lInfo.PColumnName, lInfo.PColumnType); 
			}
		}
		#endregion public static void FillSchemaForTableModul (pDataTable, pColumnPrefix)


		#region public static void FillSchemaForALe0027RefTime (pDataTable, pColumnPrefix)
		/// <summary>
		/// Erstellt das Schema der Tabelle MODUL
		/// </summary>
		/// <param name="pDataTable">DataTable</param>
		/// <param name="pColumnPrefix">Prefix</param>
		public static void FillSchemaForALe0027RefTime (DataTable pDataTable, string pColumnPrefix)
		{
			// Always names the table CTnModul, overwriting any caller-set name.
			pDataTable.TableName = CTnModul;
				
			// A null prefix yields unprefixed names.
			if (pColumnPrefix == null)
				pColumnPrefix = "";
				
			// This one starts with "rowid" and then uses the MUT and ERF names instead of
			// CDate/MDate.
			Ch.QuaroRa.DataHelper.AddNewColumn (pDataTable, pColumnPrefix + "rowid", typeof (byte[])); 
			// The MUT pair is added before the ERF pair. Example with prefix "M_": M_rowid,
			// M_MUTDATETIME, M_MUT_USER, M_ERF_DATUM, M_ERF_USER.
			Ch.QuaroRa.DataHelper.AddNewColumn (pDataTable, pColumnPrefix + "MUTDATETIME", typeof (DateTime)); 
			Ch.QuaroRa.DataHelper.AddNewColumn (pDataTable, pColumnPrefix + "MUT_USER", typeof (int)); 
			Ch.QuaroRa.DataHelper.AddNewColumn (pDataTable, pColumnPrefix + "ERF_DATUM", typeof (DateTime)); 
			// The user columns are int and the date columns DateTime, matching the other companion
			// methods.
			Ch.QuaroRa.DataHelper.AddNewColumn (pDataTable, pColumnPrefix + "ERF_USER", typeof (int)); 
		}
		#endregion public static void FillSchemaForALe0027RefTime (pDataTable, pColumnPrefix)


		#region public static void FillSchemaForTableInit (pDataTable, pColumnPrefix)
		/// <summary>
		/// Erstellt das Schema der Tabelle INIT
		/// </summary>
		/// <param name="pDataTable">DataTable</param>
		/// <param name="pColumnPrefix">Prefix</param>
		public static void FillSchemaForTableInit (DataTable pDataTable, string pColumnPrefix)
		{
			// Sets CTnInit only when the table has no name yet.
			if (!pDataTable.TableName.IsFilled ())
				pDataTable.TableName = CTnInit;
				
			// Null becomes an empty prefix.
			if (pColumnPrefix == null)
				pColumnPrefix = "";
				
			// The columns come from ALInitBase.GetTableInfo.
			foreach (ColumnInfo lInfo in ALInitBase.GetTableInfo ().PColumnInfos)
			{
				// Entries with PIsDBColumn false are left out of the schema.
				if (lInfo.PIsDBColumn)
					Ch.QuaroRa.DataHelper.AddNewColumn (pDataTable, pColumnPrefix + lInfo.PColumnName, lInfo.PColumnType); 
			}
		}
		#endregion public static void FillSchemaForTableInit (pDataTable, pColumnPrefix)


		#region public static void FillSchemaForALe0030RefTime (pDataTable, pColumnPrefix)
		/// <summary>
		/// Erstellt das Schema der Tabelle INIT
		/// </summary>
		/// <param name="pDataTable">DataTable</param>
		/// <param name="pColumnPrefix">Prefix</param>
		public static void FillSchemaForALe0030RefTime (DataTable pDataTable, string pColumnPrefix)
		{
			// Overwrites the table name with CTnInit unconditionally.
			pDataTable.TableName = CTnInit;
				
			// Null becomes an empty prefix.
			if (pColumnPrefix == null)
				pColumnPrefix = "";
				
			// The same five names as FillSchemaForALe0027RefTime, but MUT_USER is added before
			// MUTDATETIME, so the ordinal positions differ.
			Ch.QuaroRa.DataHelper.AddNewColumn (pDataTable, pColumnPrefix + "rowid", typeof (byte[])); 
			Ch.QuaroRa.DataHelper.AddNewColumn (pDataTable, pColumnPrefix + "MUT_USER", typeof (int)); 
			Ch.QuaroRa.DataHelper.AddNewColumn (pDataTable, pColumnPrefix + "MUTDATETIME", typeof (DateTime)); 
			Ch.QuaroRa.DataHelper.AddNewColumn (pDataTable, pColumnPrefix + "ERF_DATUM", typeof (DateTime)); 
			// The last column is ERF_USER (int), so the table ends rowid, MUT_USER, MUTDATETIME,
			// ERF_DATUM, ERF_USER.
			Ch.QuaroRa.DataHelper.AddNewColumn (pDataTable, pColumnPrefix + "ERF_USER", typeof (int)); 
		}
		#endregion public static void FillSchemaForALe0030RefTime (pDataTable, pColumnPrefix)


		#region public static void FillSchemaForTableNummeratorDok (pDataTable, pColumnPrefix)
		/// <summary>
		/// Erstellt das Schema der Tabelle NUMMERATOR_DOK
		/// </summary>
		/// <param name="pDataTable">DataTable</param>
		/// <param name="pColumnPrefix">Prefix</param>
		public static void FillSchemaForTableNummeratorDok (DataTable pDataTable, string pColumnPrefix)
		{
			// Keeps a caller-set name, and otherwise uses CTnNummeratorDok.
			if (!pDataTable.TableName.IsFilled ())
				pDataTable.TableName = CTnNummeratorDok;
				
			// Null becomes an empty prefix.
			if (pColumnPrefix == null)
				pColumnPrefix = "";
				
			// The columns follow ALNummeratorDokBase.GetTableInfo in list order.
			foreach (ColumnInfo lInfo in ALNummeratorDokBase.GetTableInfo ().PColumnInfos)
			{
				// Only entries flagged PIsDBColumn are added.
				if (lInfo.PIsDBColumn)
					Ch.QuaroRa.DataHelper.AddNewColumn (pDataTable, pColumnPrefix + lInfo.PColumnName, lInfo.PColumnType); 
			}
		}
		#endregion public static void FillSchemaForTableNummeratorDok (pDataTable, pColumnPrefix)


		#region public static void FillSchemaForALe0031RefTime (pDataTable, pColumnPrefix)
		/// <summary>
		/// Erstellt das Schema der Tabelle NUMMERATOR_DOK
		/// </summary>
		/// <param name="pDataTable">DataTable</param>
		/// <param name="pColumnPrefix">Prefix</param>
		public static void FillSchemaForALe0031RefTime (DataTable pDataTable, string pColumnPrefix)
		{
			// Always sets CTnNummeratorDok as the name.
			pDataTable.TableName = CTnNummeratorDok;
				
			// Null becomes an empty prefix.
			if (pColumnPrefix == null)
				pColumnPrefix = "";
				
			// This method adds only three columns, rowid, ERF_DATUM and ERF_USER, with no MUT
			// columns.
			Ch.QuaroRa.DataHelper.AddNewColumn (pDataTable, pColumnPrefix + "rowid", typeof (byte[])); 
			Ch.QuaroRa.DataHelper.AddNewColumn (pDataTable, pColumnPrefix + "ERF_DATUM", typeof (DateTime)); 
			// With prefix "N_" the result is N_rowid, N_ERF_DATUM, N_ERF_USER.
			Ch.QuaroRa.DataHelper.AddNewColumn (pDataTable, pColumnPrefix + "ERF_USER", typeof (int)); 
		}
		#endregion public static void FillSchemaForALe0031RefTime (pDataTable, pColumnPrefix)


		#region public static void FillSchemaForTableBerechtigung (pDataTable, pColumnPrefix)
		/// <summary>
		/// Erstellt das Schema der Tabelle BERECHTIGUNG
		/// </summary>
		/// <param name="pDataTable">DataTable</param>
		/// <param name="pColumnPrefix">Prefix</param>
		public static void FillSchemaForTableBerechtigung (DataTable pDataTable, string pColumnPrefix)
		{
			// Only an unnamed table receives CTnBerechtigung.
			if (!pDataTable.TableName.IsFilled ())
				pDataTable.TableName = CTnBerechtigung;
				
			// Null becomes an empty prefix.
			if (pColumnPrefix == null)
				pColumnPrefix = "";
				
			// The columns come from ALBerechtigungBase.GetTableInfo.
			foreach (ColumnInfo lInfo in ALBerechtigungBase.GetTableInfo ().PColumnInfos)
			{
				// Skips entries that are not marked as database columns.
				if (lInfo.PIsDBColumn)
					Ch.QuaroRa.DataHelper.AddNewColumn (pDataTable, pColumnPrefix + lInfo.PColumnName, lInfo.PColumnType); 
			}
		}
		#endregion public static void FillSchemaForTableBerechtigung (pDataTable, pColumnPrefix)


		#region public static void FillSchemaForALe0032RefTime (pDataTable, pColumnPrefix)
		/// <summary>
		/// Erstellt das Schema der Tabelle BERECHTIGUNG
		/// </summary>
		/// <param name="pDataTable">DataTable</param>
		/// <param name="pColumnPrefix">Prefix</param>
		public static void FillSchemaForALe0032RefTime (DataTable pDataTable, string pColumnPrefix)
		{
			// Overwrites the name with CTnBerechtigung.
			pDataTable.TableName = CTnBerechtigung;
				
			// Null becomes an empty prefix.
			if (pColumnPrefix == null)
				pColumnPrefix = "";
				
			// The same layout and order as FillSchemaForALe0027RefTime: rowid, MUTDATETIME,
			// MUT_USER, ERF_DATUM, ERF_USER.
			Ch.QuaroRa.DataHelper.AddNewColumn (pDataTable, pColumnPrefix + "rowid", typeof (byte[])); 
			Ch.QuaroRa.DataHelper.AddNewColumn (pDataTable, pColumnPrefix + "MUTDATETIME", typeof (DateTime)); 
			Ch.QuaroRa.DataHelper.AddNewColumn (pDataTable, pColumnPrefix + "MUT_USER", typeof (int)); 
			Ch.QuaroRa.DataHelper.AddNewColumn (pDataTable, pColumnPrefix + "ERF_DATUM", typeof (DateTime)); 
			Ch.QuaroRa.DataHelper.AddNewColumn (pDataTable, pColumnPrefix + "ERF_USER", typeof (int)); 
		}
		#endregion public static void FillSchemaForALe0032RefTime (pDataTable, pColumnPrefix)


		#region public static void FillSchemaForTableMaGrpBez (pDataTable, pColumnPrefix)
		/// <summary>
		/// Erstellt das Schema der Tabelle MA_GRP_BEZ
		/// </summary>
		/// <param name="pDataTable">DataTable</param>
		/// <param name="pColumnPrefix">Prefix</param>
		public static void FillSchemaForTableMaGrpBez (DataTable pDataTable, string pColumnPrefix)
		{
			// Keeps an existing name, and otherwise uses CTnMaGrpBez.
			if (!pDataTable.TableName.IsFilled ())
				pDataTable.TableName = CTnMaGrpBez;
				
			// Null becomes an empty prefix.
			if (pColumnPrefix == null)
				pColumnPrefix = "";
				
			// The columns follow ALMaGrpBezBase.GetTableInfo.
			foreach (ColumnInfo lInfo in ALMaGrpBezBase.GetTableInfo ().PColumnInfos)
			{
				// Only PIsDBColumn entries are turned into columns.
				if (lInfo.PIsDBColumn)
					Ch.QuaroRa.DataHelper.AddNewColumn (pDataTable, pColumnPrefix + lInfo.PColumnName, lInfo.PColumnType); 
			}
		}
		#endregion public static void FillSchemaForTableMaGrpBez (pDataTable, pColumnPrefix)


		#region public static void FillSchemaForALe0034RefTime (pDataTable, pColumnPrefix)
		/// <summary>
		/// Erstellt das Schema der Tabelle MA_GRP_BEZ
		/// </summary>
		/// <param name="pDataTable">DataTable</param>
		/// <param name="pColumnPrefix">Prefix</param>
		public static void FillSchemaForALe0034RefTime (DataTable pDataTable, string pColumnPrefix)
		{
			// Always names the table CTnMaGrpBez.
			pDataTable.TableName = CTnMaGrpBez;
				
			// Null becomes an empty prefix.
			if (pColumnPrefix == null)
				pColumnPrefix = "";
				
			// The layout matches the MUT/ERF companions, except for the user column name below.
			Ch.QuaroRa.DataHelper.AddNewColumn (pDataTable, pColumnPrefix + "rowid", typeof (byte[])); 
			Ch.QuaroRa.DataHelper.AddNewColumn (pDataTable, pColumnPrefix + "MUTDATETIME", typeof (DateTime)); 
			// This column is named MUT_USR, not MUT_USER, so code that looks columns up by name
			// must use this spelling for this table.
			Ch.QuaroRa.DataHelper.AddNewColumn (pDataTable, pColumnPrefix + "MUT_USR", typeof (int)); 
			Ch.QuaroRa.DataHelper.AddNewColumn (pDataTable, pColumnPrefix + "ERF_DATUM", typeof (DateTime)); 
			Ch.QuaroRa.DataHelper.AddNewColumn (pDataTable, pColumnPrefix + "ERF_USER", typeof (int)); 
		}
		#endregion public static void FillSchemaForALe0034RefTime (pDataTable, pColumnPrefix)


		#region public static void FillSchemaForTableMaGruppe (pDataTable, pColumnPrefix)
		/// <summary>
		/// Erstellt das Schema der Tabelle MA_GRUPPE
		/// </summary>
		/// <param name="pDataTable">DataTable</param>
		/// <param name="pColumnPrefix">Prefix</param>
		public static void FillSchemaForTableMaGruppe (DataTable pDataTable, string pColumnPrefix)
		{
			// Assigns CTnMaGruppe only to an unnamed table.
			if (!pDataTable.TableName.IsFilled ())
				pDataTable.TableName = CTnMaGruppe;
				
			// Null becomes an empty prefix.
			if (pColumnPrefix == null)
				pColumnPrefix = "";
				
			// The columns come from ALMaGruppeBase.GetTableInfo.
			foreach (ColumnInfo lInfo in ALMaGruppeBase.GetTableInfo ().PColumnInfos)
			{
				// Adds each flagged entry as prefix plus PColumnName.
				if (lInfo.PIsDBColumn)
					Ch.QuaroRa.DataHelper.AddNewColumn (pDataTable, pColumnPrefix + lInfo.PColumnName, lInfo.PColumnType); 
			}
		}
		#endregion public static void FillSchemaForTableMaGruppe (pDataTable, pColumnPrefix)


		#region public static void FillSchemaForALe0033RefTime (pDataTable, pColumnPrefix)
		/// <summary>
		/// Erstellt das Schema der Tabelle MA_GRUPPE
		/// </summary>
		/// <param name="pDataTable">DataTable</param>
		/// <param name="pColumnPrefix">Prefix</param>
		public static void FillSchemaForALe0033RefTime (DataTable pDataTable, string pColumnPrefix)
		{
			// Forces CTnMaGruppe as the table name.
			pDataTable.TableName = CTnMaGruppe;
				
			// Null becomes an empty prefix.
			if (pColumnPrefix == null)
				pColumnPrefix = "";
				
			Ch.QuaroRa.DataHelper.AddNewColumn (pDataTable, pColumnPrefix + "rowid", typeof (byte[])); 
			Ch.QuaroRa.DataHelper.AddNewColumn (pDataTable, pColumnPrefix + "MUTDATETIME", typeof (DateTime)); 
			// Like FillSchemaForALe0034RefTime, this uses MUT_USR, so both group-related tables
			// share the same five names in the same order.
			Ch.QuaroRa.DataHelper.AddNewColumn (pDataTable, pColumnPrefix + "MUT_USR", typeof (int)); 
			Ch.QuaroRa.DataHelper.AddNewColumn (pDataTable, pColumnPrefix + "ERF_DATUM", typeof (DateTime)); 
			Ch.QuaroRa.DataHelper.AddNewColumn (pDataTable, pColumnPrefix + "ERF_USER", typeof (int)); 
		}
		#endregion public static void FillSchemaForALe0033RefTime (pDataTable, pColumnPrefix)


		#region public static void FillSchemaForTableBuFaRole (pDataTable, pColumnPrefix)
		/// <summary>
		/// Erstellt das Schema der Tabelle BuFaRole
		/// </summary>
		/// <param name="pDataTable">DataTable</param>
		/// <param name="pColumnPrefix">Prefix</param>
		public static void FillSchemaForTableBuFaRole (DataTable pDataTable, string pColumnPrefix)
		{
			// Keeps a caller-set name, and otherwise uses CTnBuFaRole.
			if (!pDataTable.TableName.IsFilled ())
				pDataTable.TableName = CTnBuFaRole;
				
			// Null becomes an empty prefix.
			if (pColumnPrefix == null)
				pColumnPrefix = "";
				
			// The columns come from ALBuFaRoleBase.GetTableInfo. No fixed-column companion for
			// this table appears here.
			foreach (ColumnInfo lInfo in ALBuFaRoleBase.GetTableInfo ().PColumnInfos)
			{
				// Only database-flagged entries are added.
				if (lInfo.PIsDBColumn)
					Ch.QuaroRa.DataHelper.AddNewColumn (pDataTable, pColumnPrefix + lInfo.PColumnName, lInfo.PColumnType); 
			}
		}
		#endregion public static void FillSchemaForTableBuFaRole (pDataTable, pColumnPrefix)


		#region public static void FillSchemaForTableKliArtObjTyp (pDataTable, pColumnPrefix)
		/// <summary>
		/// Erstellt das Schema der Tabelle KLI_ART_OBJ_TYP
		/// </summary>
		/// <param name="pDataTable">DataTable</param>
		/// <param name="pColumnPrefix">Prefix</param>
		public static void FillSchemaForTableKliArtObjTyp (DataTable pDataTable, string pColumnPrefix)
		{
			// Sets CTnKliArtObjTyp only when the table is unnamed.
			if (!pDataTable.TableName.IsFilled ())
				pDataTable.TableName = CTnKliArtObjTyp;
				
			// Null becomes an empty prefix.
			if (pColumnPrefix == null)
				pColumnPrefix = "";
				
			// The columns follow ALKliArtObjTypBase.GetTableInfo.
			foreach (ColumnInfo lInfo in ALKliArtObjTypBase.GetTableInfo ().PColumnInfos)
			{
				// Entries with PIsDBColumn false are skipped.
				if (lInfo.PIsDBColumn)
					Ch.QuaroRa.DataHelper.AddNewColumn (pDataTable, pColumnPrefix + lInfo.PColumnName, lInfo.PColumnType); 
			}
		}
		#endregion public static void FillSchemaForTableKliArtObjTyp (pDataTable, pColumnPrefix)


		#region public static void FillSchemaForALe0036RefTime (pDataTable, pColumnPrefix)
		/// <summary>
		/// Erstellt das Schema der Tabelle KLI_ART_OBJ_TYP
		/// </summary>
		/// <param name="pDataTable">DataTable</param>
		/// <param name="pColumnPrefix">Prefix</param>
		public static void FillSchemaForALe0036RefTime (DataTable pDataTable, string pColumnPrefix)
		{
			// Overwrites the name with CTnKliArtObjTyp.
			pDataTable.TableName = CTnKliArtObjTyp;
				
			// Null becomes an empty prefix.
			if (pColumnPrefix == null)
				pColumnPrefix = "";
				
			// MUTDATETIME comes first and rowid is added last, at position 4 with zero-based
			// ordinals and no earlier columns.
			Ch.QuaroRa.DataHelper.AddNewColumn (pDataTable, pColumnPrefix + "MUTDATETIME", typeof (DateTime)); 
			// Uses the MUT_USR spelling.
			Ch.QuaroRa.DataHelper.AddNewColumn (pDataTable, pColumnPrefix + "MUT_USR", typeof (int)); 
			Ch.QuaroRa.DataHelper.AddNewColumn (pDataTable, pColumnPrefix + "ERF_DATUM", typeof (DateTime)); 
			Ch.QuaroRa.DataHelper.AddNewColumn (pDataTable, pColumnPrefix + "ERF_USER", typeof (int)); 
			// The byte-array id column closes this schema.
			Ch.QuaroRa.DataHelper.AddNewColumn (pDataTable, pColumnPrefix + "rowid", typeof (byte[])); 
		}
		#endregion public static void FillSchemaForALe0036RefTime (pDataTable, pColumnPrefix)


		#region public static void FillSchemaForTableOrgaStruktur (pDataTable, pColumnPrefix)
		/// <summary>
		/// Erstellt das Schema der Tabelle ORGA_STRUKTUR
		/// </summary>
		/// <param name="pDataTable">DataTable</param>
		/// <param name="pColumnPrefix">Prefix</param>
		public static void FillSchemaForTableOrgaStruktur (DataTable pDataTable, string pColumnPrefix)
		{
			// Keeps an existing name, and otherwise uses CTnOrgaStruktur.
			if (!pDataTable.TableName.IsFilled ())
				pDataTable.TableName = CTnOrgaStruktur;
				
			// Null becomes an empty prefix.
			if (pColumnPrefix == null)
				pColumnPrefix = "";
				
			// The columns come from ALOrgaStrukturBase.GetTableInfo.
			foreach (ColumnInfo lInfo in ALOrgaStrukturBase.GetTableInfo ().PColumnInfos)
			{
				// Only flagged entries become columns.
				if (lInfo.PIsDBColumn)
					Ch.QuaroRa.DataHelper.AddNewColumn (pDataTable, pColumnPrefix + lInfo.PColumnName, lInfo.PColumnType); 
			}
		}
		#endregion public static void FillSchemaForTableOrgaStruktur (pDataTable, pColumnPrefix)


		#region public static void FillSchemaForALe0037RefTime (pDataTable, pColumnPrefix)
		/// <summary>
		/// Erstellt das Schema der Tabelle ORGA_STRUKTUR
		/// </summary>
		/// <param name="pDataTable">DataTable</param>
		/// <param name="pColumnPrefix">Prefix</param>
		public static void FillSchemaForALe0037RefTime (DataTable pDataTable, string pColumnPrefix)
		{
			// Always sets CTnOrgaStruktur.
			pDataTable.TableName = CTnOrgaStruktur;
				
			// Null becomes an empty prefix.
			if (pColumnPrefix == null)
				pColumnPrefix = "";
				
			// rowid first, then MUTDATETIME and MUT_USER (long spelling), then the ERF pair.
			Ch.QuaroRa.DataHelper.AddNewColumn (pDataTable, pColumnPrefix + "rowid", typeof (byte[])); 
			Ch.QuaroRa.DataHelper.AddNewColumn (pDataTable, pColumnPrefix + "MUTDATETIME", typeof (DateTime)); 
			Ch.QuaroRa.DataHelper.AddNewColumn (pDataTable, pColumnPrefix + "MUT_USER", typeof (int)); 
			Ch.QuaroRa.DataHelper.AddNewColumn (pDataTable, pColumnPrefix + "ERF_DATUM", typeof (DateTime)); 
			Ch.QuaroRa.DataHelper.AddNewColumn (pDataTable, pColumnPrefix + "ERF_USER", typeof (int)); 
		}
		#endregion public static void FillSchemaForALe0037RefTime (pDataTable, pColumnPrefix)


		#region public static void FillSchemaForTableObjTypVariabel (pDataTable, pColumnPrefix)
		/// <summary>
		/// Erstellt das Schema der Tabelle ObjTypVariabel
		/// </summary>
		/// <param name="pDataTable">DataTable</param>
		/// <param name="pColumnPrefix">Prefix</param>
		public static void FillSchemaForTableObjTypVariabel (DataTable pDataTable, string pColumnPrefix)
		{
			// Assigns CTnObjTypVariabel only to an unnamed table.
			if (!pDataTable.TableName.IsFilled ())
				pDataTable.TableName = CTnObjTypVariabel;
				
			// Null becomes an empty prefix.
			if (pColumnPrefix == null)
				pColumnPrefix = "";
				
			// The columns come from ALObjTypVariabelBase.GetTableInfo.
			foreach (ColumnInfo lInfo in ALObjTypVariabelBase.GetTableInfo ().PColumnInfos)
			{
				// Adds only PIsDBColumn entries.
				if (lInfo.PIsDBColumn)
					Ch.QuaroRa.DataHelper.AddNewColumn (pDataTable, pColumnPrefix + lInfo.PColumnName, lInfo.PColumnType); 
			}
		}
		#endregion public static void FillSchemaForTableObjTypVariabel (pDataTable, pColumnPrefix)


		#region public static void FillSchemaForALe0038RefTime (pDataTable, pColumnPrefix)
		/// <summary>
		/// Erstellt das Schema der Tabelle ObjTypVariabel
		/// </summary>
		/// <param name="pDataTable">DataTable</param>
		/// <param name="pColumnPrefix">Prefix</param>
		public static void FillSchemaForALe0038RefTime (DataTable pDataTable, string pColumnPrefix)
		{
			// Overwrites the name with CTnObjTypVariabel.
			pDataTable.TableName = CTnObjTypVariabel;
				
			// Null becomes an empty prefix.
			if (pColumnPrefix == null)
				pColumnPrefix = "";
				
			// Uses the CUser/CDate/MUser/MDate names, with each user column added before its date,
			// and "rowid" last, an order found in no other method here.
			Ch.QuaroRa.DataHelper.AddNewColumn (pDataTable, pColumnPrefix + "CUser", typeof (int)); 
			Ch.QuaroRa.DataHelper.AddNewColumn (pDataTable, pColumnPrefix + "CDate", typeof (DateTime)); 
			Ch.QuaroRa.DataHelper.AddNewColumn (pDataTable, pColumnPrefix + "MUser", typeof (int)); 
			Ch.QuaroRa.DataHelper.AddNewColumn (pDataTable, pColumnPrefix + "MDate", typeof (DateTime)); 
			// With prefix "V_": V_CUser, V_CDate, V_MUser, V_MDate, V_rowid.
			Ch.QuaroRa.DataHelper.AddNewColumn (pDataTable, pColumnPrefix + "rowid", typeof (byte[])); 
		}
		#endregion public static void FillSchemaForALe0038RefTime (pDataTable, pColumnPrefix)


		#region public static void FillSchemaForTableObjTypVarLayout (pDataTable, pColumnPrefix)
		/// <summary>
		/// Erstellt das Schema der Tabelle ObjTypVarLayout
		/// </summary>
		/// <param name="pDataTable">DataTable</param>
		/// <param name="pColumnPrefix">Prefix</param>
		public static void FillSchemaForTableObjTypVarLayout (DataTable pDataTable, string pColumnPrefix)
		{
			// Keeps a caller-set name, and otherwise uses CTnObjTypVarLayout.
			if (!pDataTable.TableName.IsFilled ())
				pDataTable.TableName = CTnObjTypVarLayout;
				
			// Null becomes an empty prefix.
			if (pColumnPrefix == null)
				pColumnPrefix = "";
				
			// The columns come from ALObjTypVarLayoutBase.GetTableInfo. No fixed-column companion
			// for this table appears here.
			foreach (ColumnInfo lInfo in ALObjTypVarLayoutBase.GetTableInfo ().PColumnInfos)
			{
				// Only entries marked as database columns are added.
				if (lInfo.PIsDBColumn)
					Ch.QuaroRa.DataHelper.AddNewColumn (pDataTable, pColumnPrefix + lInfo.PColumnName, lInfo.PColumnType); 
			}
		}
		#endregion public static void FillSchemaForTableObjTypVarLayout (pDataTable, pColumnPrefix)


		#region public static void FillSchemaForTableWhereZusatz (pDataTable, pColumnPrefix)
		/// <summary>
		/// Erstellt das Schema der Tabelle WHERE_ZUSATZ
		/// </summary>
		/// <param name="pDataTable">DataTable</param>
		/// <param name="pColumnPrefix">Prefix</param>
		public static void FillSchemaForTableWhereZusatz (DataTable pDataTable, string pColumnPrefix)
		{
			// Sets CTnWhereZusatz only for an unnamed table.
			if (!pDataTable.TableName.IsFilled ())
				pDataTable.TableName = CTnWhereZusatz;
				
			// Null becomes an empty prefix.
			if (pColumnPrefix == null)
				pColumnPrefix = "";
				
			// The columns follow ALWhereZusatzBase.GetTableInfo.
			foreach (ColumnInfo lInfo in ALWhereZusatzBase.GetTableInfo ().PColumnInfos)
			{
				// Skips entries whose PIsDBColumn is false.
				if (lInfo.PIsDBColumn)
					Ch.QuaroRa.DataHelper.AddNewColumn (pDataTable, pColumnPrefix + lInfo.PColumnName, lInfo.PColumnType); 
			}
		}
		#endregion public static void FillSchemaForTableWhereZusatz (pDataTable, pColumnPrefix)


		#region public static void FillSchemaForALe0041RefTime (pDataTable, pColumnPrefix)
		/// <summary>
		/// Erstellt das Schema der Tabelle WHERE_ZUSATZ
		/// </summary>
		/// <param name="pDataTable">DataTable</param>
		/// <param name="pColumnPrefix">Prefix</param>
		public static void FillSchemaForALe0041RefTime (DataTable pDataTable, string pColumnPrefix)
		{
			// Forces CTnWhereZusatz as the name.
			pDataTable.TableName = CTnWhereZusatz;
				
			// Null becomes an empty prefix.
			if (pColumnPrefix == null)
				pColumnPrefix = "";
				
			// The MUT pair (long MUT_USER spelling) comes first, then the ERF pair, then rowid.
			Ch.QuaroRa.DataHelper.AddNewColumn (pDataTable, pColumnPrefix + "MUTDATETIME", typeof (DateTime)); 
			Ch.QuaroRa.DataHelper.AddNewColumn (pDataTable, pColumnPrefix + "MUT_USER", typeof (int)); 
			Ch.QuaroRa.DataHelper.AddNewColumn (pDataTable, pColumnPrefix + "ERF_DATUM", typeof (DateTime)); 
			Ch.QuaroRa.DataHelper.AddNewColumn (pDataTable, pColumnPrefix + "ERF_USER", typeof (int)); 
			Ch.QuaroRa.DataHelper.AddNewColumn (pDataTable, pColumnPrefix + "rowid", typeof (byte[])); 
		}
		#endregion public static void FillSchemaForALe0041RefTime (pDataTable, pColumnPrefix)


		#region public static void FillSchemaForTableBfsBerufe (pDataTable, pColumnPrefix)
		/// <summary>
		/// Erstellt das Schema der Tabelle BFS_BERUFE
		/// </summary>
		/// <param name="pDataTable">DataTable</param>
		/// <param name="pColumnPrefix">Prefix</param>
		public static void FillSchemaForTableBfsBerufe (DataTable pDataTable, string pColumnPrefix)
		{
			// Keeps an existing name, and otherwise uses CTnBfsBerufe.
			if (!pDataTable.TableName.IsFilled ())
				pDataTable.TableName = CTnBfsBerufe;
				
			// Null becomes an empty prefix.
			if (pColumnPrefix == null)
				pColumnPrefix = "";
				
			// The columns come from ALBfsBerufeBase.GetTableInfo.
			foreach (ColumnInfo lInfo in ALBfsBerufeBase.GetTableInfo ().PColumnInfos)
			{
				// Only flagged entries become columns.
				if (lInfo.PIsDBColumn)
					Ch.QuaroRa.DataHelper.AddNewColumn (pDataTable, pColumnPrefix + lInfo.PColumnName, lInfo.PColumnType); 
			}
		}
		#endregion public static void FillSchemaForTableBfsBerufe (pDataTable, pColumnPrefix)


		#region public static void FillSchemaForALe0042RefTime (pDataTable, pColumnPrefix)
		/// <summary>
		/// Erstellt das Schema der Tabelle BFS_BERUFE
		/// </summary>
		/// <param name="pDataTable">DataTable</param>
		/// <param name="pColumnPrefix">Prefix</param>
		public static void FillSchemaForALe0042RefTime (DataTable pDataTable, string pColumnPrefix)
		{
			// Always sets CTnBfsBerufe.
			pDataTable.TableName = CTnBfsBerufe;
				
			// Null becomes an empty prefix.
			if (pColumnPrefix == null)
				pColumnPrefix = "";
				
			// The same names and order as FillSchemaForALe0036RefTime, with MUT_USR and rowid
			// last.
			Ch.QuaroRa.DataHelper.AddNewColumn (pDataTable, pColumnPrefix + "MUTDATETIME", typeof (DateTime)); 
			Ch.QuaroRa.DataHelper.AddNewColumn (pDataTable, pColumnPrefix + "MUT_USR", typeof (int)); 
			Ch.QuaroRa.DataHelper.AddNewColumn (pDataTable, pColumnPrefix + "ERF_DATUM", typeof (DateTime)); 
			Ch.QuaroRa.DataHelper.AddNewColumn (pDataTable, pColumnPrefix + "ERF_USER", typeof (int)); 
			Ch.QuaroRa.DataHelper.AddNewColumn (pDataTable, pColumnPrefix + "rowid", typeof (byte[])); 
		}
		#endregion public static void FillSchemaForALe0042RefTime (pDataTable, pColumnPrefix)


		#region public static void FillSchemaForTableBfsObjfelder (pDataTable, pColumnPrefix)
		/// <summary>
		/// Erstellt das Schema der Tabelle BFS_OBJFELDER
		/// </summary>
		/// <param name="pDataTable">DataTable</param>
		/// <param name="pColumnPrefix">Prefix</param>
		public static void FillSchemaForTableBfsObjfelder (DataTable pDataTable, string pColumnPrefix)
		{
			// Assigns CTnBfsObjfelder only when the table has no name.
			if (!pDataTable.TableName.IsFilled ())
				pDataTable.TableName = CTnBfsObjfelder;
				
			// Null becomes an empty prefix.
			if (pColumnPrefix == null)
				pColumnPrefix = "";
				
			// The columns come from ALBfsObjfelderBase.GetTableInfo.
			foreach (ColumnInfo lInfo in ALBfsObjfelderBase.GetTableInfo ().PColumnInfos)
			{
				// Adds only database-flagged entries.
				if (lInfo.PIsDBColumn)
					Ch.QuaroRa.DataHelper.AddNewColumn (pDataTable, pColumnPrefix + lInfo.PColumnName, lInfo.PColumnType); 
			}
		}
		#endregion public static void FillSchemaForTableBfsObjfelder (pDataTable, pColumnPrefix)


		#region public static void FillSchemaForALe0043RefTime (pDataTable, pColumnPrefix)
		/// <summary>
		/// Erstellt das Schema der Tabelle BFS_OBJFELDER
		/// </summary>
		/// <param name="pDataTable">DataTable</param>
		/// <param name="pColumnPrefix">Prefix</param>
		public static void FillSchemaForALe0043RefTime (DataTable pDataTable, string pColumnPrefix)
		{
			// Overwrites the name with CTnBfsObjfelder.
			pDataTable.TableName = CTnBfsObjfelder;
				
			// Null becomes an empty prefix.
			if (pColumnPrefix == null)
				pColumnPrefix = "";
				
			// The layout matches FillSchemaForALe0042RefTime, so the Bfs tables handled here share
			// the same five names.
			Ch.QuaroRa.DataHelper.AddNewColumn (pDataTable, pColumnPrefix + "MUTDATETIME", typeof (DateTime)); 
			Ch.QuaroRa.DataHelper.AddNewColumn (pDataTable, pColumnPrefix + "MUT_USR", typeof (int)); 
			Ch.QuaroRa.DataHelper.AddNewColumn (pDataTable, pColumnPrefix + "ERF_DATUM", typeof (DateTime)); 
			Ch.QuaroRa.DataHelper.AddNewColumn (pDataTable, pColumnPrefix + "ERF_USER", typeof (int)); 
			Ch.QuaroRa.DataHelper.AddNewColumn (pDataTable, pColumnPrefix + "rowid", typeof (byte[])); 
		}
		#endregion public static void FillSchemaForALe0043RefTime (pDataTable, pColumnPrefix)


		#region public static void FillSchemaForTableBfsObjpara (pDataTable, pColumnPrefix)
		/// <summary>
		/// Erstellt das Schema der Tabelle BFS_OBJPARA
		/// </summary>
		/// <param name="pDataTable">DataTable</param>
		/// <param name="pColumnPrefix">Prefix</param>
		public static void FillSchemaForTableBfsObjpara (DataTable pDataTable, string pColumnPrefix)
		{
			// Keeps a caller-set name, and otherwise uses CTnBfsObjpara.
			if (!pDataTable.TableName.IsFilled ())
				pDataTable.TableName = CTnBfsObjpara;
				
			// Null becomes an empty prefix.
			if (pColumnPrefix == null)
				pColumnPrefix = "";
				
			// The columns come from ALBfsObjparaBase.GetTableInfo.
			foreach (ColumnInfo lInfo in ALBfsObjparaBase.GetTableInfo ().PColumnInfos)
			{
				// Entries not marked as database columns are omitted.
				if (lInfo.PIsDBColumn)
					Ch.QuaroRa.DataHelper.AddNewColumn (pDataTable, pColumnPrefix + lInfo.PColumnName, lInfo.PColumnType); 
			}
		}
		#endregion public static void FillSchemaForTableBfsObjpara (pDataTable, pColumnPrefix)


		#region public static void FillSchemaForALe0044RefTime (pDataTable, pColumnPrefix)
		/// <summary>
		/// Erstellt das Schema der Tabelle BFS_OBJPARA
		/// </summary>
		/// <param name="pDataTable">DataTable</param>
		/// <param name="pColumnPrefix">Prefix</param>
		public static void FillSchemaForALe0044RefTime (DataTable pDataTable, string pColumnPrefix)
		{
			// Always sets CTnBfsObjpara.
			pDataTable.TableName = CTnBfsObjpara;
				
			// Null becomes an empty prefix.
			if (pColumnPrefix == null)
				pColumnPrefix = "";
				
			// MUTDATETIME, MUT_USR, ERF_DATUM, ERF_USER, then rowid, the same order as the other
			// Bfs companions.
			Ch.QuaroRa.DataHelper.AddNewColumn (pDataTable, pColumnPrefix + "MUTDATETIME", typeof (DateTime)); 
			Ch.QuaroRa.DataHelper.AddNewColumn (pDataTable, pColumnPrefix + "MUT_USR", typeof (int)); 
			Ch.QuaroRa.DataHelper.AddNewColumn (pDataTable, pColumnPrefix + "ERF_DATUM", typeof (DateTime)); 
			Ch.QuaroRa.DataHelper.AddNewColumn (pDataTable, pColumnPrefix + "ERF_USER", typeof (int)); 
			Ch.QuaroRa.DataHelper.AddNewColumn (pDataTable, pColumnPrefix + "rowid", typeof (byte[])); 
		}
		#endregion public static void FillSchemaForALe0044RefTime (pDataTable, pColumnPrefix)


		#region public static void FillSchemaForTableMandant (pDataTable, pColumnPrefix)
		/// <summary>
		/// Erstellt das Schema der Tabelle MANDANT
		/// </summary>
		/// <param name="pDataTable">DataTable</param>
		/// <param name="pColumnPrefix">Prefix</param>
		public static void FillSchemaForTableMandant (DataTable pDataTable, string pColumnPrefix)
		{
			// Sets CTnMandant only for an unnamed table.
			if (!pDataTable.TableName.IsFilled ())
				pDataTable.TableName = CTnMandant;
				
			// Null becomes an empty prefix.
			if (pColumnPrefix == null)
				pColumnPrefix = "";
				
			// The columns follow ALMandantBase.GetTableInfo.
			foreach (ColumnInfo lInfo in ALMandantBase.GetTableInfo ().PColumnInfos)
			{
				// Only PIsDBColumn entries are added.
				if (lInfo.PIsDBColumn)
					Ch.QuaroRa.DataHelper.AddNewColumn (pDataTable, pColumnPrefix + lInfo.PColumnName, lInfo.PColumnType); 
			}
		}
		#endregion public static void FillSchemaForTableMandant (pDataTable, pColumnPrefix)


		#region public static void FillSchemaForALe0045RefTime (pDataTable, pColumnPrefix)
		/// <summary>
		/// Erstellt das Schema der Tabelle MANDANT
		/// </summary>
		/// <param name="pDataTable">DataTable</param>
		/// <param name="pColumnPrefix">Prefix</param>
		public static void FillSchemaForALe0045RefTime (DataTable pDataTable, string pColumnPrefix)
		{
			// Forces CTnMandant as the table name.
			pDataTable.TableName = CTnMandant;
				
			// Null becomes an empty prefix.
			if (pColumnPrefix == null)
				pColumnPrefix = "";
				
			// rowid first, then MUTDATETIME, MUT_USER, ERF_DATUM and ERF_USER, as in
			// FillSchemaForALe0027RefTime.
			Ch.QuaroRa.DataHelper.AddNewColumn (pDataTable, pColumnPrefix + "rowid", typeof (byte[])); 
			Ch.QuaroRa.DataHelper.AddNewColumn (pDataTable, pColumnPrefix + "MUTDATETIME", typeof (DateTime)); 
			Ch.QuaroRa.DataHelper.AddNewColumn (pDataTable, pColumnPrefix + "MUT_USER", typeof (int)); 
			Ch.QuaroRa.DataHelper.AddNewColumn (pDataTable, pColumnPrefix + "ERF_DATUM", typeof (DateTime)); 
			Ch.QuaroRa.DataHelper.AddNewColumn (pDataTable, pColumnPrefix + "ERF_USER", typeof (int)); 
		}
		#endregion public static void FillSchemaForALe0045RefTime (pDataTable, pColumnPrefix)


		#region public static void FillSchemaForTableGemeinden (pDataTable, pColumnPrefix)
		/// <summary>
		/// Erstellt das Schema der Tabelle GEMEINDEN
		/// </summary>
		/// <param name="pDataTable">DataTable</param>
		/// <param name="pColumnPrefix">Prefix</param>
		public static void FillSchemaForTableGemeinden (DataTable pDataTable, string pColumnPrefix)
		{
			// Keeps an existing name, and otherwise uses CTnGemeinden.
			if (!pDataTable.TableName.IsFilled ())
				pDataTable.TableName = CTnGemeinden;
				
			// Null becomes an empty prefix.
			if (pColumnPrefix == null)
				pColumnPrefix = "";
				
			// The columns come from ALGemeindenBase.GetTableInfo.
			foreach (ColumnInfo lInfo in ALGemeindenBase.GetTableInfo ().PColumnInfos)
			{
				// Only flagged entries become columns.
				if (lInfo.PIsDBColumn)
					Ch.QuaroRa.DataHelper.AddNewColumn (pDataTable, pColumnPrefix + lInfo.PColumnName, lInfo.PColumnType); 
			}
		}
		#endregion public static void FillSchemaForTableGemeinden (pDataTable, pColumnPrefix)


		#region public static void FillSchemaForALe0048RefTime (pDataTable, pColumnPrefix)
		/// <summary>
		/// Erstellt das Schema der Tabelle GEMEINDEN
		/// </summary>
		/// <param name="pDataTable">DataTable</param>
		/// <param name="pColumnPrefix">Prefix</param>
		public static void FillSchemaForALe0048RefTime (DataTable pDataTable, string pColumnPrefix)
		{
			// Always names the table CTnGemeinden.
			pDataTable.TableName = CTnGemeinden;
				
			// Null becomes an empty prefix.
			if (pColumnPrefix == null)
				pColumnPrefix = "";
				
			// The MUT pair uses the long MUT_USER spelling here, unlike the Bfs companions, and
			// rowid is added last.
			Ch.QuaroRa.DataHelper.AddNewColumn (pDataTable, pColumnPrefix + "MUTDATETIME", typeof (DateTime)); 
			Ch.QuaroRa.DataHelper.AddNewColumn (pDataTable, pColumnPrefix + "MUT_USER", typeof (int)); 
			Ch.QuaroRa.DataHelper.AddNewColumn (pDataTable, pColumnPrefix + "ERF_DATUM", typeof (DateTime)); 
			Ch.QuaroRa.DataHelper.AddNewColumn (pDataTable, pColumnPrefix + "ERF_USER", typeof (int)); 
			Ch.QuaroRa.DataHelper.AddNewColumn (pDataTable, pColumnPrefix + "rowid", typeof (byte[])); 
		}
		#endregion public static void FillSchemaForALe0048RefTime (pDataTable, pColumnPrefix)


		#region public static void FillSchemaForTableBildobjekt (pDataTable, pColumnPrefix)
		/// <summary>
		/// Erstellt das Schema der Tabelle BILDOBJEKT
		/// </summary>
		/// <param name="pDataTable">DataTable</param>
		/// <param name="pColumnPrefix">Prefix</param>
		public static void FillSchemaForTableBildobjekt (DataTable pDataTable, string pColumnPrefix)
		{
			// Assigns CTnBildobjekt only when the table is unnamed.
			if (!pDataTable.TableName.IsFilled ())
				pDataTable.TableName = CTnBildobjekt;
				
			// Null becomes an empty prefix.
			if (pColumnPrefix == null)
				pColumnPrefix = "";
				
			// The columns come from ALBildobjektBase.GetTableInfo. No fixed-column companion for
			// this table appears here.
			foreach (ColumnInfo lInfo in ALBildobjektBase.GetTableInfo ().PColumnInfos)
			{
				// Adds each database-flagged entry as prefix plus PColumnName with its
				// PColumnType.
				if (lInfo.PIsDBColumn)
					Ch.QuaroRa.DataHelper.AddNewColumn (pDataTable, pColumnPrefix + lInfo.PColumnName, lInfo.PColumnType); 
			}
		}
		#endregion public static void FillSchemaForTableBildobjekt (pDataTable, pColumnPrefix)


	}
}
