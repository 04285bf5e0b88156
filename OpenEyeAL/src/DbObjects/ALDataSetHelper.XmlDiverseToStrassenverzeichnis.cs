/*
 * Builds DataTable column schemas for a set of database tables without loading any rows. The
 * FillSchemaForTable methods read each table's column metadata from the matching AL...Base class
 * through GetTableInfo and add one column for every entry flagged as a database column. The
 * FillSchemaForALe...RefTime methods instead add a fixed, hard-coded set of DateTime, int and
 * byte[] columns, and each names the table with the same constant as one table method. Both kinds
 * put an optional prefix in front of every column name and treat a null prefix as empty. The table
 * methods keep a table name that is already filled, whereas the RefTime methods always overwrite
 * it, so a custom name survives only if no RefTime method runs on that table afterwards.
 */
using System;
using System.Data;
using Ch.QuaroRa;
using static Ch.Norrolix.DBLayer.Entity;

namespace Ch.Norrolix.OpenEyeAL.DbObjects
{
	/// <summary>
	/// Provides a strongly-typed Helper
	/// </summary>
	public partial class ALDataSetHelper
	{
		#region Method FillSchemaForALe0049RefTime

		/// <summary>
		/// Adds five hard-coded columns under CTnBildobjekt: two DateTime, two int and a byte[]
		/// named ROWID in upper case. Most other RefTime methods here spell that column rowid in
		/// lower case, so any case-sensitive string comparison of column names sees two different
		/// names.
		/// </summary>
		public static void FillSchemaForALe0049RefTime(DataTable pDataTable, string pColumnPrefix)
		{
			// The table name is replaced even if the caller already set one, unlike the
			// FillSchemaForTable methods. A null pDataTable throws NullReferenceException on this
			// line, before any column is added.
			pDataTable.TableName = CTnBildobjekt;
			// After this line, null and empty prefixes produce the same bare column names.
			if (pColumnPrefix == null) pColumnPrefix = "";
			// The prefix is joined directly with no separator. With prefix "R_", this column
			// becomes "R_MUTDATETIME"; with a null or empty prefix it is "MUTDATETIME".
			DataHelper.AddNewColumn(pDataTable, pColumnPrefix + "MUTDATETIME", typeof(DateTime));
			DataHelper.AddNewColumn(pDataTable, pColumnPrefix + "MUT_USER", typeof(int));
			DataHelper.AddNewColumn(pDataTable, pColumnPrefix + "ERF_DATUM", typeof(DateTime));
			DataHelper.AddNewColumn(pDataTable, pColumnPrefix + "ERF_USER", typeof(int));
			// The ROWID column is typed byte[], so its values are raw bytes, not strings or
			// numbers.
			DataHelper.AddNewColumn(pDataTable, pColumnPrefix + "ROWID", typeof(byte[]));
		}

		#endregion

		#region Method FillSchemaForTableXmlDiverse

		/// <summary>
		/// Takes its columns from ALXmlDiverseBase's table metadata rather than from a hard-coded
		/// list, so the schema follows whatever ColumnInfos that class reports, in the order
		/// PColumnInfos enumerates them.
		/// </summary>
		public static void FillSchemaForTableXmlDiverse(DataTable pDataTable, string pColumnPrefix)
		{
			// CTnXmlDiverse is assigned only when StringHandler.IsFilled rejects the current name.
			// A name the caller has already put on the table is left as it is.
			if (!StringHandler.IsFilled(pDataTable.TableName)) pDataTable.TableName = CTnXmlDiverse;
			if (pColumnPrefix == null) pColumnPrefix = "";
			// foreach evaluates GetTableInfo().PColumnInfos once per call and then visits every
			// ColumnInfo in it.
			foreach (ColumnInfo vColumnInfo in ALXmlDiverseBase.GetTableInfo().PColumnInfos)
			{
				// Entries whose PIsDBColumn is false are skipped, so the table receives only the
				// database-backed subset. A metadata list with no flagged entries adds no columns
				// at all.
				if (vColumnInfo.PIsDBColumn)
				{
					// Name and type come straight from the metadata. With prefix "X_" and a
					// ColumnInfo named ID of type int, the added column is "X_ID", typed int.
					DataHelper.AddNewColumn(pDataTable, pColumnPrefix + vColumnInfo.PColumnName, vColumnInfo.PColumnType);
				}
			}
		}

		#endregion

		#region Method FillSchemaForALe0050RefTime

		/// <summary>
		/// Uses the names RowID, CDate, CUser, MDate and MUser instead of the ERF_/MUT_ names used
		/// by the other RefTime methods. Code that reads these columns must use exactly these
		/// names.
		/// </summary>
		public static void FillSchemaForALe0050RefTime(DataTable pDataTable, string pColumnPrefix)
		{
			// Uses the same constant as FillSchemaForTableXmlDiverse. Running this after that
			// method on one DataTable resets any custom name back to CTnXmlDiverse.
			pDataTable.TableName = CTnXmlDiverse;
			if (pColumnPrefix == null) pColumnPrefix = "";
			// The byte[] column comes first here, but the RefTime methods differ in column order.
			// Code that reads these columns by ordinal position must match the specific method
			// that built the table.
			DataHelper.AddNewColumn(pDataTable, pColumnPrefix + "RowID", typeof(byte[]));
			DataHelper.AddNewColumn(pDataTable, pColumnPrefix + "CDate", typeof(DateTime));
			DataHelper.AddNewColumn(pDataTable, pColumnPrefix + "CUser", typeof(int));
			DataHelper.AddNewColumn(pDataTable, pColumnPrefix + "MDate", typeof(DateTime));
			DataHelper.AddNewColumn(pDataTable, pColumnPrefix + "MUser", typeof(int));
		}

		#endregion

		#region Method FillSchemaForTableObjVerz

		/// <summary>
		/// Keeps a filled table name, otherwise uses CTnObjVerz, and adds the flagged columns from
		/// ALObjVerzBase. FillSchemaForALe0051RefTime names its table with the same constant.
		/// </summary>
		public static void FillSchemaForTableObjVerz(DataTable pDataTable, string pColumnPrefix)
		{
			if (!StringHandler.IsFilled(pDataTable.TableName)) pDataTable.TableName = CTnObjVerz;
			if (pColumnPrefix == null) pColumnPrefix = "";
			foreach (ColumnInfo vColumnInfo in ALObjVerzBase.GetTableInfo().PColumnInfos)
			{
				if (vColumnInfo.PIsDBColumn)
				{
					DataHelper.AddNewColumn(pDataTable, pColumnPrefix + vColumnInfo.PColumnName, vColumnInfo.PColumnType);
				}
			}
		}

		#endregion

		#region Method FillSchemaForALe0051RefTime

		/// <summary>
		/// Adds only three columns: a byte[] rowid, one DateTime and one int. There is no
		/// MUTDATETIME or MUT_USER column, so a table built only by this method has no columns
		/// under those names.
		/// </summary>
		public static void FillSchemaForALe0051RefTime(DataTable pDataTable, string pColumnPrefix)
		{
			// The table name is overwritten unconditionally with CTnObjVerz, whatever name the
			// table had before.
			pDataTable.TableName = CTnObjVerz;
			if (pColumnPrefix == null) pColumnPrefix = "";
			DataHelper.AddNewColumn(pDataTable, pColumnPrefix + "rowid", typeof(byte[]));
			DataHelper.AddNewColumn(pDataTable, pColumnPrefix + "ERF_DATUM", typeof(DateTime));
			DataHelper.AddNewColumn(pDataTable, pColumnPrefix + "ERF_USER", typeof(int));
		}

		#endregion

		#region Method FillSchemaForTableAppSprache

		/// <summary>
		/// Adds the flagged ALAppSpracheBase columns and sets CTnAppSprache only when the current
		/// name is not filled. FillSchemaForALe0052RefTime names its table with the same constant.
		/// </summary>
		public static void FillSchemaForTableAppSprache(DataTable pDataTable, string pColumnPrefix)
		{
			if (!StringHandler.IsFilled(pDataTable.TableName)) pDataTable.TableName = CTnAppSprache;
			if (pColumnPrefix == null) pColumnPrefix = "";
			foreach (ColumnInfo vColumnInfo in ALAppSpracheBase.GetTableInfo().PColumnInfos)
			{
				if (vColumnInfo.PIsDBColumn)
				{
					DataHelper.AddNewColumn(pDataTable, pColumnPrefix + vColumnInfo.PColumnName, vColumnInfo.PColumnType);
				}
			}
		}

		#endregion

		#region Method FillSchemaForALe0052RefTime

		/// <summary>
		/// Adds five columns in this order: rowid, MUTDATETIME, MUT_USER, ERF_DATUM, ERF_USER. The
		/// same order is used by the methods for PraesDoTyp, PraesenzArt, VerzQa, AktZeitraum,
		/// ModulBerechtigung and BaZuordAlim.
		/// </summary>
		public static void FillSchemaForALe0052RefTime(DataTable pDataTable, string pColumnPrefix)
		{
			// Any custom name on the table is replaced by CTnAppSprache.
			pDataTable.TableName = CTnAppSprache;
			if (pColumnPrefix == null) pColumnPrefix = "";
			DataHelper.AddNewColumn(pDataTable, pColumnPrefix + "rowid", typeof(byte[]));
			DataHelper.AddNewColumn(pDataTable, pColumnPrefix + "MUTDATETIME", typeof(DateTime));
			DataHelper.AddNewColumn(pDataTable, pColumnPrefix + "MUT_USER", typeof(int));
			DataHelper.AddNewColumn(pDataTable, pColumnPrefix + "ERF_DATUM", typeof(DateTime));
			DataHelper.AddNewColumn(pDataTable, pColumnPrefix + "ERF_USER", typeof(int));
		}

		#endregion

		#region Method FillSchemaForTablePraesDoTyp

		/// <summary>
		/// Adds the flagged ALPraesDoTypBase columns and keeps a caller-set table name.
		/// FillSchemaForALe0054RefTime, which shares the CTnPraesDoTyp constant, overwrites that
		/// name if it runs afterwards.
		/// </summary>
		public static void FillSchemaForTablePraesDoTyp(DataTable pDataTable, string pColumnPrefix)
		{
			if (!StringHandler.IsFilled(pDataTable.TableName)) pDataTable.TableName = CTnPraesDoTyp;
			if (pColumnPrefix == null) pColumnPrefix = "";
			foreach (ColumnInfo vColumnInfo in ALPraesDoTypBase.GetTableInfo().PColumnInfos)
			{
				if (vColumnInfo.PIsDBColumn)
				{
					DataHelper.AddNewColumn(pDataTable, pColumnPrefix + vColumnInfo.PColumnName, vColumnInfo.PColumnType);
				}
			}
		}

		#endregion

		#region Method FillSchemaForALe0054RefTime

		/// <summary>
		/// Adds the same five columns in the same order as FillSchemaForALe0052RefTime, but names
		/// the table CTnPraesDoTyp.
		/// </summary>
		public static void FillSchemaForALe0054RefTime(DataTable pDataTable, string pColumnPrefix)
		{
			pDataTable.TableName = CTnPraesDoTyp;
			if (pColumnPrefix == null) pColumnPrefix = "";
			DataHelper.AddNewColumn(pDataTable, pColumnPrefix + "rowid", typeof(byte[]));
			DataHelper.AddNewColumn(pDataTable, pColumnPrefix + "MUTDATETIME", typeof(DateTime));
			DataHelper.AddNewColumn(pDataTable, pColumnPrefix + "MUT_USER", typeof(int));
			DataHelper.AddNewColumn(pDataTable, pColumnPrefix + "ERF_DATUM", typeof(DateTime));
			DataHelper.AddNewColumn(pDataTable, pColumnPrefix + "ERF_USER", typeof(int));
		}

		#endregion

		#region Method FillSchemaForTablePraesenzArt

		/// <summary>
		/// Adds the flagged ALPraesenzArtBase columns. Its RefTime counterpart is
		/// FillSchemaForALe0053RefTime, even though that method appears after the 0054 one here.
		/// </summary>
		public static void FillSchemaForTablePraesenzArt(DataTable pDataTable, string pColumnPrefix)
		{
			if (!StringHandler.IsFilled(pDataTable.TableName)) pDataTable.TableName = CTnPraesenzArt;
			if (pColumnPrefix == null) pColumnPrefix = "";
			foreach (ColumnInfo vColumnInfo in ALPraesenzArtBase.GetTableInfo().PColumnInfos)
			{
				if (vColumnInfo.PIsDBColumn)
				{
					DataHelper.AddNewColumn(pDataTable, pColumnPrefix + vColumnInfo.PColumnName, vColumnInfo.PColumnType);
				}
			}
		}

		#endregion

		#region Method FillSchemaForALe0053RefTime

		/// <summary>
		/// Adds rowid first and then the MUT and ERF pairs, under the table name CTnPraesenzArt.
		/// </summary>
		public static void FillSchemaForALe0053RefTime(DataTable pDataTable, string pColumnPrefix)
		{
			pDataTable.TableName = CTnPraesenzArt;
			if (pColumnPrefix == null) pColumnPrefix = "";
			DataHelper.AddNewColumn(pDataTable, pColumnPrefix + "rowid", typeof(byte[]));
			DataHelper.AddNewColumn(pDataTable, pColumnPrefix + "MUTDATETIME", typeof(DateTime));
			DataHelper.AddNewColumn(pDataTable, pColumnPrefix + "MUT_USER", typeof(int));
			DataHelper.AddNewColumn(pDataTable, pColumnPrefix + "ERF_DATUM", typeof(DateTime));
			DataHelper.AddNewColumn(pDataTable, pColumnPrefix + "ERF_USER", typeof(int));
		}

		#endregion

		#region Method FillSchemaForTableVerzQa

		/// <summary>
		/// Adds the flagged ALVerzQaBase columns and defaults the table name to CTnVerzQa only when
		/// it is not filled.
		/// </summary>
		public static void FillSchemaForTableVerzQa(DataTable pDataTable, string pColumnPrefix)
		{
			if (!StringHandler.IsFilled(pDataTable.TableName)) pDataTable.TableName = CTnVerzQa;
			if (pColumnPrefix == null) pColumnPrefix = "";
			foreach (ColumnInfo vColumnInfo in ALVerzQaBase.GetTableInfo().PColumnInfos)
			{
				if (vColumnInfo.PIsDBColumn)
				{
					DataHelper.AddNewColumn(pDataTable, pColumnPrefix + vColumnInfo.PColumnName, vColumnInfo.PColumnType);
				}
			}
		}

		#endregion

		#region Method FillSchemaForALe0055RefTime

		/// <summary>
		/// Adds the five-column rowid-first layout under CTnVerzQa, replacing any name the table
		/// already had.
		/// </summary>
		public static void FillSchemaForALe0055RefTime(DataTable pDataTable, string pColumnPrefix)
		{
			pDataTable.TableName = CTnVerzQa;
			if (pColumnPrefix == null) pColumnPrefix = "";
			DataHelper.AddNewColumn(pDataTable, pColumnPrefix + "rowid", typeof(byte[]));
			DataHelper.AddNewColumn(pDataTable, pColumnPrefix + "MUTDATETIME", typeof(DateTime));
			DataHelper.AddNewColumn(pDataTable, pColumnPrefix + "MUT_USER", typeof(int));
			DataHelper.AddNewColumn(pDataTable, pColumnPrefix + "ERF_DATUM", typeof(DateTime));
			DataHelper.AddNewColumn(pDataTable, pColumnPrefix + "ERF_USER", typeof(int));
		}

		#endregion

		#region Method FillSchemaForTableInitMa

		/// <summary>
		/// Adds the flagged ALInitMaBase columns. FillSchemaForALe0057RefTime writes the same
		/// CTnInitMa name.
		/// </summary>
		public static void FillSchemaForTableInitMa(DataTable pDataTable, string pColumnPrefix)
		{
			if (!StringHandler.IsFilled(pDataTable.TableName)) pDataTable.TableName = CTnInitMa;
			if (pColumnPrefix == null) pColumnPrefix = "";
			foreach (ColumnInfo vColumnInfo in ALInitMaBase.GetTableInfo().PColumnInfos)
			{
				if (vColumnInfo.PIsDBColumn)
				{
					DataHelper.AddNewColumn(pDataTable, pColumnPrefix + vColumnInfo.PColumnName, vColumnInfo.PColumnType);
				}
			}
		}

		#endregion

		#region Method FillSchemaForALe0057RefTime

		/// <summary>
		/// Here the rowid column comes last, after MUTDATETIME, MUT_USER, ERF_DATUM and ERF_USER.
		/// This is a different order from FillSchemaForALe0052RefTime, so column positions are not
		/// interchangeable between the two.
		/// </summary>
		public static void FillSchemaForALe0057RefTime(DataTable pDataTable, string pColumnPrefix)
		{
			pDataTable.TableName = CTnInitMa;
			if (pColumnPrefix == null) pColumnPrefix = "";
			DataHelper.AddNewColumn(pDataTable, pColumnPrefix + "MUTDATETIME", typeof(DateTime));
			DataHelper.AddNewColumn(pDataTable, pColumnPrefix + "MUT_USER", typeof(int));
			DataHelper.AddNewColumn(pDataTable, pColumnPrefix + "ERF_DATUM", typeof(DateTime));
			DataHelper.AddNewColumn(pDataTable, pColumnPrefix + "ERF_USER", typeof(int));
			DataHelper.AddNewColumn(pDataTable, pColumnPrefix + "rowid", typeof(byte[]));
		}

		#endregion

		#region Method FillSchemaForTableSchrittBeschr

		/// <summary>
		/// Adds the flagged ALSchrittBeschrBase columns and defaults the table name to
		/// CTnSchrittBeschr.
		/// </summary>
		public static void FillSchemaForTableSchrittBeschr(DataTable pDataTable, string pColumnPrefix)
		{
			if (!StringHandler.IsFilled(pDataTable.TableName)) pDataTable.TableName = CTnSchrittBeschr;
			if (pColumnPrefix == null) pColumnPrefix = "";
			foreach (ColumnInfo vColumnInfo in ALSchrittBeschrBase.GetTableInfo().PColumnInfos)
			{
				if (vColumnInfo.PIsDBColumn)
				{
					DataHelper.AddNewColumn(pDataTable, pColumnPrefix + vColumnInfo.PColumnName, vColumnInfo.PColumnType);
				}
			}
		}

		#endregion

		#region Method FillSchemaForALe0058RefTime

		/// <summary>
		/// Puts the ERF pair before the MUT pair and rowid last. SchrittDef and SchrittStatus use
		/// the same order.
		/// </summary>
		public static void FillSchemaForALe0058RefTime(DataTable pDataTable, string pColumnPrefix)
		{
			pDataTable.TableName = CTnSchrittBeschr;
			if (pColumnPrefix == null) pColumnPrefix = "";
			DataHelper.AddNewColumn(pDataTable, pColumnPrefix + "ERF_DATUM", typeof(DateTime));
			DataHelper.AddNewColumn(pDataTable, pColumnPrefix + "ERF_USER", typeof(int));
			DataHelper.AddNewColumn(pDataTable, pColumnPrefix + "MUTDATETIME", typeof(DateTime));
			DataHelper.AddNewColumn(pDataTable, pColumnPrefix + "MUT_USER", typeof(int));
			DataHelper.AddNewColumn(pDataTable, pColumnPrefix + "rowid", typeof(byte[]));
		}

		#endregion

		#region Method FillSchemaForTableSchrittDef

		/// <summary>
		/// Adds the flagged ALSchrittDefBase columns. A prefix given here should match the one
		/// passed to FillSchemaForALe0059RefTime if both are meant to build one consistent set of
		/// names.
		/// </summary>
		public static void FillSchemaForTableSchrittDef(DataTable pDataTable, string pColumnPrefix)
		{
			if (!StringHandler.IsFilled(pDataTable.TableName)) pDataTable.TableName = CTnSchrittDef;
			if (pColumnPrefix == null) pColumnPrefix = "";
			foreach (ColumnInfo vColumnInfo in ALSchrittDefBase.GetTableInfo().PColumnInfos)
			{
				if (vColumnInfo.PIsDBColumn)
				{
					DataHelper.AddNewColumn(pDataTable, pColumnPrefix + vColumnInfo.PColumnName, vColumnInfo.PColumnType);
				}
			}
		}

		#endregion

		#region Method FillSchemaForALe0059RefTime

		/// <summary>
		/// Adds the ERF pair, then the MUT pair, then rowid, under CTnSchrittDef.
		/// </summary>
		public static void FillSchemaForALe0059RefTime(DataTable pDataTable, string pColumnPrefix)
		{
			pDataTable.TableName = CTnSchrittDef;
			if (pColumnPrefix == null) pColumnPrefix = "";
			DataHelper.AddNewColumn(pDataTable, pColumnPrefix + "ERF_DATUM", typeof(DateTime));
			DataHelper.AddNewColumn(pDataTable, pColumnPrefix + "ERF_USER", typeof(int));
			DataHelper.AddNewColumn(pDataTable, pColumnPrefix + "MUTDATETIME", typeof(DateTime));
			DataHelper.AddNewColumn(pDataTable, pColumnPrefix + "MUT_USER", typeof(int));
			DataHelper.AddNewColumn(pDataTable, pColumnPrefix + "rowid", typeof(byte[]));
		}

		#endregion

		#region Method FillSchemaForTableSchrittStatus

		/// <summary>
		/// Defaults the table name to CTnSchrittStatus and reads its metadata from
		/// ALSchrittStatuBase. Both identifiers are used exactly as written.
		/// </summary>
		public static void FillSchemaForTableSchrittStatus(DataTable pDataTable, string pColumnPrefix)
		{
			if (!StringHandler.IsFilled(pDataTable.TableName)) pDataTable.TableName = CTnSchrittStatus;
			if (pColumnPrefix == null) pColumnPrefix = "";
			foreach (ColumnInfo vColumnInfo in ALSchrittStatuBase.GetTableInfo().PColumnInfos)
			{
				if (vColumnInfo.PIsDBColumn)
				{
					DataHelper.AddNewColumn(pDataTable, pColumnPrefix + vColumnInfo.PColumnName, vColumnInfo.PColumnType);
				}
			}
		}

		#endregion

		#region Method FillSchemaForALe0060RefTime

		/// <summary>
		/// Adds the same ERF-first layout as the SchrittDef method, named CTnSchrittStatus.
		/// </summary>
		public static void FillSchemaForALe0060RefTime(DataTable pDataTable, string pColumnPrefix)
		{
			pDataTable.TableName = CTnSchrittStatus;
			if (pColumnPrefix == null) pColumnPrefix = "";
			DataHelper.AddNewColumn(pDataTable, pColumnPrefix + "ERF_DATUM", typeof(DateTime));
			DataHelper.AddNewColumn(pDataTable, pColumnPrefix + "ERF_USER", typeof(int));
			DataHelper.AddNewColumn(pDataTable, pColumnPrefix + "MUTDATETIME", typeof(DateTime));
			DataHelper.AddNewColumn(pDataTable, pColumnPrefix + "MUT_USER", typeof(int));
			DataHelper.AddNewColumn(pDataTable, pColumnPrefix + "rowid", typeof(byte[]));
		}

		#endregion

		#region Method FillSchemaForTableAktZeitraum

		/// <summary>
		/// Adds the flagged ALAktZeitraumBase columns and keeps a filled table name.
		/// </summary>
		public static void FillSchemaForTableAktZeitraum(DataTable pDataTable, string pColumnPrefix)
		{
			if (!StringHandler.IsFilled(pDataTable.TableName)) pDataTable.TableName = CTnAktZeitraum;
			if (pColumnPrefix == null) pColumnPrefix = "";
			foreach (ColumnInfo vColumnInfo in ALAktZeitraumBase.GetTableInfo().PColumnInfos)
			{
				if (vColumnInfo.PIsDBColumn)
				{
					DataHelper.AddNewColumn(pDataTable, pColumnPrefix + vColumnInfo.PColumnName, vColumnInfo.PColumnType);
				}
			}
		}

		#endregion

		#region Method FillSchemaForALe0061RefTime

		/// <summary>
		/// Adds the rowid-first layout under CTnAktZeitraum, overwriting any name the table already
		/// had.
		/// </summary>
		public static void FillSchemaForALe0061RefTime(DataTable pDataTable, string pColumnPrefix)
		{
			pDataTable.TableName = CTnAktZeitraum;
			if (pColumnPrefix == null) pColumnPrefix = "";
			DataHelper.AddNewColumn(pDataTable, pColumnPrefix + "rowid", typeof(byte[]));
			DataHelper.AddNewColumn(pDataTable, pColumnPrefix + "MUTDATETIME", typeof(DateTime));
			DataHelper.AddNewColumn(pDataTable, pColumnPrefix + "MUT_USER", typeof(int));
			DataHelper.AddNewColumn(pDataTable, pColumnPrefix + "ERF_DATUM", typeof(DateTime));
			DataHelper.AddNewColumn(pDataTable, pColumnPrefix + "ERF_USER", typeof(int));
		}

		#endregion

		#region Method FillSchemaForTableAltersGrp

		/// <summary>
		/// Adds the flagged ALAltersGrpBase columns and defaults the table name to CTnAltersGrp.
		/// </summary>
		public static void FillSchemaForTableAltersGrp(DataTable pDataTable, string pColumnPrefix)
		{
			if (!StringHandler.IsFilled(pDataTable.TableName)) pDataTable.TableName = CTnAltersGrp;
			if (pColumnPrefix == null) pColumnPrefix = "";
			foreach (ColumnInfo vColumnInfo in ALAltersGrpBase.GetTableInfo().PColumnInfos)
			{
				if (vColumnInfo.PIsDBColumn)
				{
					DataHelper.AddNewColumn(pDataTable, pColumnPrefix + vColumnInfo.PColumnName, vColumnInfo.PColumnType);
				}
			}
		}

		#endregion

		#region Method FillSchemaForALe0062RefTime

		/// <summary>
		/// Puts the MUT pair first and the rowid column last, the same order as the InitMa,
		/// AttrModul and ReportDef methods.
		/// </summary>
		public static void FillSchemaForALe0062RefTime(DataTable pDataTable, string pColumnPrefix)
		{
			pDataTable.TableName = CTnAltersGrp;
			if (pColumnPrefix == null) pColumnPrefix = "";
			DataHelper.AddNewColumn(pDataTable, pColumnPrefix + "MUTDATETIME", typeof(DateTime));
			DataHelper.AddNewColumn(pDataTable, pColumnPrefix + "MUT_USER", typeof(int));
			DataHelper.AddNewColumn(pDataTable, pColumnPrefix + "ERF_DATUM", typeof(DateTime));
			DataHelper.AddNewColumn(pDataTable, pColumnPrefix + "ERF_USER", typeof(int));
			DataHelper.AddNewColumn(pDataTable, pColumnPrefix + "rowid", typeof(byte[]));
		}

		#endregion

		#region Method FillSchemaForTableAttr

		/// <summary>
		/// pColumnPrefix is optional here, so a caller may leave it out and get unprefixed names.
		/// An explicit null is still normalized to empty two lines below.
		/// </summary>
		public static void FillSchemaForTableAttr(DataTable pDataTable, string pColumnPrefix = "")
		{
			if (!StringHandler.IsFilled(pDataTable.TableName)) pDataTable.TableName = CTnAttr;
			if (pColumnPrefix == null) pColumnPrefix = "";
			foreach (ColumnInfo vColumnInfo in ALAttrBase.GetTableInfo().PColumnInfos)
			{
				if (vColumnInfo.PIsDBColumn)
				{
					DataHelper.AddNewColumn(pDataTable, pColumnPrefix + vColumnInfo.PColumnName, vColumnInfo.PColumnType);
				}
			}
		}

		#endregion

		#region Method FillSchemaForALe0064RefTime

		/// <summary>
		/// Also has an optional prefix. Adds only ERF_DATUM, ERF_USER and rowid, so no MUT columns
		/// exist on a table built only by this method.
		/// </summary>
		public static void FillSchemaForALe0064RefTime(DataTable pDataTable, string pColumnPrefix = "")
		{
			pDataTable.TableName = CTnAttr;
			if (pColumnPrefix == null) pColumnPrefix = "";
			DataHelper.AddNewColumn(pDataTable, pColumnPrefix + "ERF_DATUM", typeof(DateTime));
			DataHelper.AddNewColumn(pDataTable, pColumnPrefix + "ERF_USER", typeof(int));
			DataHelper.AddNewColumn(pDataTable, pColumnPrefix + "rowid", typeof(byte[]));
		}

		#endregion

		#region Method FillSchemaForTableAttrModul

		/// <summary>
		/// Adds the flagged ALAttrModulBase columns. Its counterpart is
		/// FillSchemaForALe0063RefTime, which shares the CTnAttrModul constant.
		/// </summary>
		public static void FillSchemaForTableAttrModul(DataTable pDataTable, string pColumnPrefix)
		{
			if (!StringHandler.IsFilled(pDataTable.TableName)) pDataTable.TableName = CTnAttrModul;
			if (pColumnPrefix == null) pColumnPrefix = "";
			foreach (ColumnInfo vColumnInfo in ALAttrModulBase.GetTableInfo().PColumnInfos)
			{
				if (vColumnInfo.PIsDBColumn)
				{
					DataHelper.AddNewColumn(pDataTable, pColumnPrefix + vColumnInfo.PColumnName, vColumnInfo.PColumnType);
				}
			}
		}

		#endregion

		#region Method FillSchemaForALe0063RefTime

		/// <summary>
		/// Adds the MUT pair, then the ERF pair, then rowid, under CTnAttrModul.
		/// </summary>
		public static void FillSchemaForALe0063RefTime(DataTable pDataTable, string pColumnPrefix)
		{
			pDataTable.TableName = CTnAttrModul;
			if (pColumnPrefix == null) pColumnPrefix = "";
			DataHelper.AddNewColumn(pDataTable, pColumnPrefix + "MUTDATETIME", typeof(DateTime));
			DataHelper.AddNewColumn(pDataTable, pColumnPrefix + "MUT_USER", typeof(int));
			DataHelper.AddNewColumn(pDataTable, pColumnPrefix + "ERF_DATUM", typeof(DateTime));
			DataHelper.AddNewColumn(pDataTable, pColumnPrefix + "ERF_USER", typeof(int));
			DataHelper.AddNewColumn(pDataTable, pColumnPrefix + "rowid", typeof(byte[]));
		}

		#endregion

		#region Method FillSchemaForTableReportDef

		/// <summary>
		/// Adds the flagged ALReportDefBase columns and defaults the table name to CTnReportDef
		/// only when it is not filled.
		/// </summary>
		public static void FillSchemaForTableReportDef(DataTable pDataTable, string pColumnPrefix)
		{
			if (!StringHandler.IsFilled(pDataTable.TableName)) pDataTable.TableName = CTnReportDef;
			if (pColumnPrefix == null) pColumnPrefix = "";
			foreach (ColumnInfo vColumnInfo in ALReportDefBase.GetTableInfo().PColumnInfos)
			{
				if (vColumnInfo.PIsDBColumn)
				{
					DataHelper.AddNewColumn(pDataTable, pColumnPrefix + vColumnInfo.PColumnName, vColumnInfo.PColumnType);
				}
			}
		}

		#endregion

		#region Method FillSchemaForALe0065RefTime

		/// <summary>
		/// Uses the MUT-first, rowid-last layout under CTnReportDef, replacing any existing table
		/// name.
		/// </summary>
		public static void FillSchemaForALe0065RefTime(DataTable pDataTable, string pColumnPrefix)
		{
			pDataTable.TableName = CTnReportDef;
			if (pColumnPrefix == null) pColumnPrefix = "";
			DataHelper.AddNewColumn(pDataTable, pColumnPrefix + "MUTDATETIME", typeof(DateTime));
			DataHelper.AddNewColumn(pDataTable, pColumnPrefix + "MUT_USER", typeof(int));
			DataHelper.AddNewColumn(pDataTable, pColumnPrefix + "ERF_DATUM", typeof(DateTime));
			DataHelper.AddNewColumn(pDataTable, pColumnPrefix + "ERF_USER", typeof(int));
			DataHelper.AddNewColumn(pDataTable, pColumnPrefix + "rowid", typeof(byte[]));
		}

		#endregion

		#region Method FillSchemaForTableModulBerechtigung

		/// <summary>
		/// Adds the flagged ALModulBerechtigungBase columns and keeps a caller-set table name.
		/// </summary>
		public static void FillSchemaForTableModulBerechtigung(DataTable pDataTable, string pColumnPrefix)
		{
			if (!StringHandler.IsFilled(pDataTable.TableName)) pDataTable.TableName = CTnModulBerechtigung;
			if (pColumnPrefix == null) pColumnPrefix = "";
			foreach (ColumnInfo vColumnInfo in ALModulBerechtigungBase.GetTableInfo().PColumnInfos)
			{
				if (vColumnInfo.PIsDBColumn)
				{
					DataHelper.AddNewColumn(pDataTable, pColumnPrefix + vColumnInfo.PColumnName, vColumnInfo.PColumnType);
				}
			}
		}

		#endregion

		#region Method FillSchemaForALe0066RefTime

		/// <summary>
		/// Adds rowid first and then the MUT and ERF pairs, under CTnModulBerechtigung.
		/// </summary>
		public static void FillSchemaForALe0066RefTime(DataTable pDataTable, string pColumnPrefix)
		{
			pDataTable.TableName = CTnModulBerechtigung;
			if (pColumnPrefix == null) pColumnPrefix = "";
			DataHelper.AddNewColumn(pDataTable, pColumnPrefix + "rowid", typeof(byte[]));
			DataHelper.AddNewColumn(pDataTable, pColumnPrefix + "MUTDATETIME", typeof(DateTime));
			DataHelper.AddNewColumn(pDataTable, pColumnPrefix + "MUT_USER", typeof(int));
			DataHelper.AddNewColumn(pDataTable, pColumnPrefix + "ERF_DATUM", typeof(DateTime));
			DataHelper.AddNewColumn(pDataTable, pColumnPrefix + "ERF_USER", typeof(int));
		}

		#endregion

		#region Method FillSchemaForTableHistTabDef

		/// <summary>
		/// Adds the flagged ALHistTabDefBase columns under a filled name or CTnHistTabDef. Calling
		/// it twice on one table adds each name again, and the outcome of that depends on how
		/// DataHelper.AddNewColumn handles a name that already exists.
		/// </summary>
		public static void FillSchemaForTableHistTabDef(DataTable pDataTable, string pColumnPrefix)
		{
			if (!StringHandler.IsFilled(pDataTable.TableName)) pDataTable.TableName = CTnHistTabDef;
			if (pColumnPrefix == null) pColumnPrefix = "";
			foreach (ColumnInfo vColumnInfo in ALHistTabDefBase.GetTableInfo().PColumnInfos)
			{
				if (vColumnInfo.PIsDBColumn)
				{
					DataHelper.AddNewColumn(pDataTable, pColumnPrefix + vColumnInfo.PColumnName, vColumnInfo.PColumnType);
				}
			}
		}

		#endregion

		#region Method FillSchemaForTableBaZuordAlim

		/// <summary>
		/// Adds the flagged ALBaZuordAlimBase columns and defaults the table name to
		/// CTnBaZuordAlim.
		/// </summary>
		public static void FillSchemaForTableBaZuordAlim(DataTable pDataTable, string pColumnPrefix)
		{
			if (!StringHandler.IsFilled(pDataTable.TableName)) pDataTable.TableName = CTnBaZuordAlim;
			if (pColumnPrefix == null) pColumnPrefix = "";
			foreach (ColumnInfo vColumnInfo in ALBaZuordAlimBase.GetTableInfo().PColumnInfos)
			{
				if (vColumnInfo.PIsDBColumn)
				{
					DataHelper.AddNewColumn(pDataTable, pColumnPrefix + vColumnInfo.PColumnName, vColumnInfo.PColumnType);
				}
			}
		}

		#endregion

		#region Method FillSchemaForALe0068RefTime

		/// <summary>
		/// Adds the rowid-first five-column layout under CTnBaZuordAlim, overwriting any name the
		/// table already had.
		/// </summary>
		public static void FillSchemaForALe0068RefTime(DataTable pDataTable, string pColumnPrefix)
		{
			pDataTable.TableName = CTnBaZuordAlim;
			if (pColumnPrefix == null) pColumnPrefix = "";
			DataHelper.AddNewColumn(pDataTable, pColumnPrefix + "rowid", typeof(byte[]));
			DataHelper.AddNewColumn(pDataTable, pColumnPrefix + "MUTDATETIME", typeof(DateTime));
			DataHelper.AddNewColumn(pDataTable, pColumnPrefix + "MUT_USER", typeof(int));
			DataHelper.AddNewColumn(pDataTable, pColumnPrefix + "ERF_DATUM", typeof(DateTime));
			DataHelper.AddNewColumn(pDataTable, pColumnPrefix + "ERF_USER", typeof(int));
		}

		#endregion

		#region Method FillSchemaForTableStrassenverzeichnis

		/// <summary>
		/// Adds the flagged ALStrassenverzeichnisBase columns. A table name the caller set
		/// beforehand is kept, and CTnStrassenverzeichnis is used only when the current name is not
		/// filled.
		/// </summary>
		public static void FillSchemaForTableStrassenverzeichnis(DataTable pDataTable, string pColumnPrefix)
		{
			if (!StringHandler.IsFilled(pDataTable.TableName)) pDataTable.TableName = CTnStrassenverzeichnis;
			if (pColumnPrefix == null) pColumnPrefix = "";
			// The column list comes from ALStrassenverzeichnisBase's metadata, so adding or
			// removing a ColumnInfo there changes this schema without any change to this method.
			foreach (ColumnInfo vColumnInfo in ALStrassenverzeichnisBase.GetTableInfo().PColumnInfos)
			{
				if (vColumnInfo.PIsDBColumn)
				{
					DataHelper.AddNewColumn(pDataTable, pColumnPrefix + vColumnInfo.PColumnName, vColumnInfo.PColumnType);
				}
			}
		}

		#endregion
	}
}
