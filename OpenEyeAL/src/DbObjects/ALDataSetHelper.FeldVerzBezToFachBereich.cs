/*
 * Builds DataTable column schemas for a set of database tables. Each method takes a DataTable and
 * an optional column-name prefix and adds columns to that table. The FillSchemaForTable methods
 * read column names and types from the matching ...Base.GetTableInfo() list and add only entries
 * flagged PIsDBColumn. They set the table name only when StringHandler.IsFilled reports the
 * current name as not filled. The FillSchemaForALe...RefTime methods always overwrite the table
 * name with a constant and add a fixed list of three or five columns typed Byte[], Int32 and
 * DateTime. Every method turns a null prefix into an empty string, and none removes existing
 * columns, so the caller decides whether to pass a fresh table.
 */
namespace Ch.Norrolix.OpenEyeAL.DbObjects
{
	using System;
	using System.Data;
	using Common = Ch.QuaroRa;

    /// <summary>
    /// DataSetHelper of all Tables
    /// </summary>
    public partial class ALDataSetHelper
    {
		/// <summary>
		/// Builds a DataTable-Structure for Table STRASSENVERZEICHNIS
		/// </summary>
		public static void FillSchemaForALe0069RefTime(DataTable pDataTable, string pColumnPrefix) 
		{
			// The name is overwritten even when the caller already set one, unlike the
			// FillSchemaForTable methods. A null pDataTable throws NullReferenceException here,
			// before any column is added.
			pDataTable.TableName = CTnStrassenverzeichnis;
			
			// A null prefix becomes an empty string so the concatenations below give bare names.
			// For example, prefix "S_" yields "S_RowID", while null yields "RowID".
			if(pColumnPrefix == null)
			{
				pColumnPrefix = "";
			}

				// Five columns are added in fixed order, so in a fresh table they take ordinals 0
				// to 4. RowID is Byte[], CUser and MUser are Int32, and CDate and MDate are
				// DateTime.
				Common.DataHelper.AddNewColumn(pDataTable, pColumnPrefix + "RowID", typeof(System.Byte[]));
				Common.DataHelper.AddNewColumn(pDataTable, pColumnPrefix + "CUser", typeof(System.Int32));
				Common.DataHelper.AddNewColumn(pDataTable, pColumnPrefix + "CDate", typeof(System.DateTime));
				Common.DataHelper.AddNewColumn(pDataTable, pColumnPrefix + "MUser", typeof(System.Int32));
				Common.DataHelper.AddNewColumn(pDataTable, pColumnPrefix + "MDate", typeof(System.DateTime));
		}
		/// <summary>
		/// Builds a DataTable-Structure for Table FELD_VERZ_BEZ
		/// </summary>
		public static void FillSchemaForTableFeldVerzBez(DataTable pDataTable, string pColumnPrefix) 
		{
			// TableName is read first, so a null pDataTable fails here with
			// NullReferenceException. A name that IsFilled accepts is kept, so a name the caller
			// assigned beforehand survives this call.
			if(!Common.StringHandler.IsFilled(pDataTable.TableName))
			{
				// CTnFeldVerzBez is used only as the fallback name when the caller did not supply
				// one.
				pDataTable.TableName = CTnFeldVerzBez;
			}

			// Normalising null to an empty string means pColumnPrefix + PColumnName never yields a
			// name starting with nothing but the column name's own text. The result is the plain
			// metadata name.
			if(pColumnPrefix == null)
			{
				pColumnPrefix = "";
			}

			// Columns come from the metadata returned by ALFeldVerzBezBase.GetTableInfo(). They
			// are added in the order PColumnInfos enumerates them, so the DataTable's column
			// ordinals follow that order.
			foreach(DBLayer.Entity.ColumnInfo columnInfo in ALFeldVerzBezBase.GetTableInfo().PColumnInfos)
			{
				// Entries whose PIsDBColumn is false are skipped, so the schema holds only flagged
				// database columns. If no entry is flagged, the table receives no columns but
				// still gets its name.
				if(columnInfo.PIsDBColumn)
				{
				// Each name is the prefix followed by PColumnName. For example, prefix "F_" and
				// column name "X" give "F_X". The type is passed on as PColumnType without
				// conversion.
				Common.DataHelper.AddNewColumn(pDataTable, pColumnPrefix + columnInfo.PColumnName, columnInfo.PColumnType);
				}
			}
		}
		/// <summary>
		/// Builds a DataTable-Structure for Table FELD_VERZ_BEZ
		/// </summary>
		public static void FillSchemaForALe0070RefTime(DataTable pDataTable, string pColumnPrefix) 
		{
			// CTnFeldVerzBez is assigned unconditionally. Calling this after
			// FillSchemaForTableFeldVerzBez on the same table therefore replaces any caller-chosen
			// name.
			pDataTable.TableName = CTnFeldVerzBez;
			
			if(pColumnPrefix == null)
			{
				pColumnPrefix = "";
			}

				// If the same table was first filled from column info that also lists one of these
				// names with the same prefix, DataHelper.AddNewColumn alone decides how that
				// repeated name is handled.
				Common.DataHelper.AddNewColumn(pDataTable, pColumnPrefix + "MUTDATETIME", typeof(System.DateTime));
				Common.DataHelper.AddNewColumn(pDataTable, pColumnPrefix + "MUT_USER", typeof(System.Int32));
				Common.DataHelper.AddNewColumn(pDataTable, pColumnPrefix + "ERF_DATUM", typeof(System.DateTime));
				Common.DataHelper.AddNewColumn(pDataTable, pColumnPrefix + "ERF_USER", typeof(System.Int32));
				Common.DataHelper.AddNewColumn(pDataTable, pColumnPrefix + "rowid", typeof(System.Byte[]));
			}		/// <summary>
		/// Builds a DataTable-Structure for Table FREMD_FELD_BEZ
		/// </summary>
		public static void FillSchemaForTableFremdFeldBez(DataTable pDataTable, string pColumnPrefix) 
		{
			// A filled name is kept. Otherwise CTnFremdFeldBez is used, exactly as in the other
			// FillSchemaForTable methods.
			if(!Common.StringHandler.IsFilled(pDataTable.TableName))
			{
				pDataTable.TableName = CTnFremdFeldBez;
			}

			if(pColumnPrefix == null)
			{
				pColumnPrefix = "";
			}

			// Metadata comes from ALFremdFeldBezBase. A column whose PIsDBColumn is false never
			// reaches the DataTable.
			foreach(DBLayer.Entity.ColumnInfo columnInfo in ALFremdFeldBezBase.GetTableInfo().PColumnInfos)
			{
				if(columnInfo.PIsDBColumn)
				{
				Common.DataHelper.AddNewColumn(pDataTable, pColumnPrefix + columnInfo.PColumnName, columnInfo.PColumnType);
				}
			}
		}
		/// <summary>
		/// Builds a DataTable-Structure for Table FREMD_FELD_BEZ
		/// </summary>
		public static void FillSchemaForALe0071RefTime(DataTable pDataTable, string pColumnPrefix) 
		{
			// This method and FillSchemaForTableFremdFeldBez end with the same table name only
			// when the caller had not pre-set one, because this line always overwrites the name.
			pDataTable.TableName = CTnFremdFeldBez;
			
			if(pColumnPrefix == null)
			{
				pColumnPrefix = "";
			}

				// These are the same five columns in the same order as
				// FillSchemaForALe0070RefTime. With a null prefix the names are exactly
				// MUTDATETIME through rowid.
				Common.DataHelper.AddNewColumn(pDataTable, pColumnPrefix + "MUTDATETIME", typeof(System.DateTime));
				Common.DataHelper.AddNewColumn(pDataTable, pColumnPrefix + "MUT_USER", typeof(System.Int32));
				Common.DataHelper.AddNewColumn(pDataTable, pColumnPrefix + "ERF_DATUM", typeof(System.DateTime));
				Common.DataHelper.AddNewColumn(pDataTable, pColumnPrefix + "ERF_USER", typeof(System.Int32));
				Common.DataHelper.AddNewColumn(pDataTable, pColumnPrefix + "rowid", typeof(System.Byte[]));
			}		/// <summary>
		/// Builds a DataTable-Structure for Table GEMEINDEN_ZUS
		/// </summary>
		public static void FillSchemaForTableGemeindenZus(DataTable pDataTable, string pColumnPrefix) 
		{
			// A null pDataTable fails here, since TableName is read before anything else. A
			// pre-set, filled name is left untouched.
			if(!Common.StringHandler.IsFilled(pDataTable.TableName))
			{
				pDataTable.TableName = CTnGemeindenZus;
			}

			if(pColumnPrefix == null)
			{
				pColumnPrefix = "";
			}

			// Columns are taken from ALGemeindenZusBase.GetTableInfo(). Calling this twice on one
			// table passes every flagged name to AddNewColumn a second time, and the outcome is
			// decided there.
			foreach(DBLayer.Entity.ColumnInfo columnInfo in ALGemeindenZusBase.GetTableInfo().PColumnInfos)
			{
				if(columnInfo.PIsDBColumn)
				{
				Common.DataHelper.AddNewColumn(pDataTable, pColumnPrefix + columnInfo.PColumnName, columnInfo.PColumnType);
				}
			}
		}
		/// <summary>
		/// Builds a DataTable-Structure for Table TAB_ABHAENGIG
		/// </summary>
		public static void FillSchemaForTableTabAbhaengig(DataTable pDataTable, string pColumnPrefix) 
		{
			// Only an unfilled name is replaced, here with CTnTabAbhaengig.
			if(!Common.StringHandler.IsFilled(pDataTable.TableName))
			{
				pDataTable.TableName = CTnTabAbhaengig;
			}

			if(pColumnPrefix == null)
			{
				pColumnPrefix = "";
			}

			// This uses ALTabAbhaengigBase metadata. With prefix "T_", every flagged column name
			// gains that leading text.
			foreach(DBLayer.Entity.ColumnInfo columnInfo in ALTabAbhaengigBase.GetTableInfo().PColumnInfos)
			{
				if(columnInfo.PIsDBColumn)
				{
				Common.DataHelper.AddNewColumn(pDataTable, pColumnPrefix + columnInfo.PColumnName, columnInfo.PColumnType);
				}
			}
		}
		/// <summary>
		/// Builds a DataTable-Structure for Table TAB_ABHAENGIG
		/// </summary>
		public static void FillSchemaForALe0086RefTime(DataTable pDataTable, string pColumnPrefix) 
		{
			// CTnTabAbhaengig is always assigned, even if the caller already named the table.
			pDataTable.TableName = CTnTabAbhaengig;
			
			if(pColumnPrefix == null)
			{
				pColumnPrefix = "";
			}

				// Adds MUTDATETIME, MUT_USER, ERF_DATUM, ERF_USER and rowid. In a fresh table they
				// occupy ordinals 0 to 4 in that order.
				Common.DataHelper.AddNewColumn(pDataTable, pColumnPrefix + "MUTDATETIME", typeof(System.DateTime));
				Common.DataHelper.AddNewColumn(pDataTable, pColumnPrefix + "MUT_USER", typeof(System.Int32));
				Common.DataHelper.AddNewColumn(pDataTable, pColumnPrefix + "ERF_DATUM", typeof(System.DateTime));
				Common.DataHelper.AddNewColumn(pDataTable, pColumnPrefix + "ERF_USER", typeof(System.Int32));
				Common.DataHelper.AddNewColumn(pDataTable, pColumnPrefix + "rowid", typeof(System.Byte[]));
			}		/// <summary>
		/// Builds a DataTable-Structure for Table TEXT_KONSERVE
		/// </summary>
		public static void FillSchemaForTableTextKonserve(DataTable pDataTable, string pColumnPrefix) 
		{
			// Name assignment again depends on StringHandler.IsFilled, so a caller-named table
			// keeps its name.
			if(!Common.StringHandler.IsFilled(pDataTable.TableName))
			{
				pDataTable.TableName = CTnTextKonserve;
			}

			if(pColumnPrefix == null)
			{
				pColumnPrefix = "";
			}

			// Flagged columns of ALTextKonserveBase are added with their declared types, and no
			// type mapping happens here.
			foreach(DBLayer.Entity.ColumnInfo columnInfo in ALTextKonserveBase.GetTableInfo().PColumnInfos)
			{
				if(columnInfo.PIsDBColumn)
				{
				Common.DataHelper.AddNewColumn(pDataTable, pColumnPrefix + columnInfo.PColumnName, columnInfo.PColumnType);
				}
			}
		}
		/// <summary>
		/// Builds a DataTable-Structure for Table TEXT_KONSERVE
		/// </summary>
		public static void FillSchemaForALe0089RefTime(DataTable pDataTable, string pColumnPrefix) 
		{
			// The table name is overwritten with CTnTextKonserve.
			pDataTable.TableName = CTnTextKonserve;
			
			if(pColumnPrefix == null)
			{
				pColumnPrefix = "";
			}

				// Unlike the FELD_VERZ_BEZ variant, the row id comes first here and is spelled
				// ROWID. Code that reads columns by position sees Byte[] at ordinal 0 in a fresh
				// table, followed by the MUT pair and then the ERF pair.
				Common.DataHelper.AddNewColumn(pDataTable, pColumnPrefix + "ROWID", typeof(System.Byte[]));
				Common.DataHelper.AddNewColumn(pDataTable, pColumnPrefix + "MUTDATETIME", typeof(System.DateTime));
				Common.DataHelper.AddNewColumn(pDataTable, pColumnPrefix + "MUT_USER", typeof(System.Int32));
				Common.DataHelper.AddNewColumn(pDataTable, pColumnPrefix + "ERF_DATUM", typeof(System.DateTime));
				Common.DataHelper.AddNewColumn(pDataTable, pColumnPrefix + "ERF_USER", typeof(System.Int32));
			}		/// <summary>
		/// Builds a DataTable-Structure for Table OBJ_DEF_BEZ
		/// </summary>
		public static void FillSchemaForTableObjDefBez(DataTable pDataTable, string pColumnPrefix = "") 
		{
			// pColumnPrefix defaults to an empty string in this signature, so callers may omit it.
			// The null check below still covers an explicitly passed null.
			if(!Common.StringHandler.IsFilled(pDataTable.TableName))
			{
				pDataTable.TableName = CTnObjDefBez;
			}

			if(pColumnPrefix == null)
			{
				pColumnPrefix = "";
			}

			// Iterates the ALObjDefBezBase column info and adds only entries marked PIsDBColumn,
			// keeping their enumeration order.
			foreach(DBLayer.Entity.ColumnInfo columnInfo in ALObjDefBezBase.GetTableInfo().PColumnInfos)
			{
				if(columnInfo.PIsDBColumn)
				{
				Common.DataHelper.AddNewColumn(pDataTable, pColumnPrefix + columnInfo.PColumnName, columnInfo.PColumnType);
				}
			}
		}
		/// <summary>
		/// Builds a DataTable-Structure for Table OBJ_DEF_BEZ
		/// </summary>
		public static void FillSchemaForALe0090RefTime(DataTable pDataTable, string pColumnPrefix = "") 
		{
			// This method also has an optional prefix. The table name is overwritten with
			// CTnObjDefBez regardless of its current value.
			pDataTable.TableName = CTnObjDefBez;
			
			// An explicit null still reaches this check, because the default value applies only
			// when the argument is omitted.
			if(pColumnPrefix == null)
			{
				pColumnPrefix = "";
			}

				// Same five columns and order as the FELD_VERZ_BEZ and FREMD_FELD_BEZ RefTime
				// methods.
				Common.DataHelper.AddNewColumn(pDataTable, pColumnPrefix + "MUTDATETIME", typeof(System.DateTime));
				Common.DataHelper.AddNewColumn(pDataTable, pColumnPrefix + "MUT_USER", typeof(System.Int32));
				Common.DataHelper.AddNewColumn(pDataTable, pColumnPrefix + "ERF_DATUM", typeof(System.DateTime));
				Common.DataHelper.AddNewColumn(pDataTable, pColumnPrefix + "ERF_USER", typeof(System.Int32));
				Common.DataHelper.AddNewColumn(pDataTable, pColumnPrefix + "rowid", typeof(System.Byte[]));
			}		/// <summary>
		/// Builds a DataTable-Structure for Table FREMDSYSTEMKEY
		/// </summary>
		public static void FillSchemaForTableFremdSystemKey(DataTable pDataTable, string pColumnPrefix) 
		{
			// Keeps an existing filled name and otherwise falls back to CTnFremdSystemKey.
			if(!Common.StringHandler.IsFilled(pDataTable.TableName))
			{
				pDataTable.TableName = CTnFremdSystemKey;
			}

			if(pColumnPrefix == null)
			{
				pColumnPrefix = "";
			}

			// Columns come from ALFremdSystemKeyBase, added in enumeration order with their
			// metadata types.
			foreach(DBLayer.Entity.ColumnInfo columnInfo in ALFremdSystemKeyBase.GetTableInfo().PColumnInfos)
			{
				if(columnInfo.PIsDBColumn)
				{
				Common.DataHelper.AddNewColumn(pDataTable, pColumnPrefix + columnInfo.PColumnName, columnInfo.PColumnType);
				}
			}
		}
		/// <summary>
		/// Builds a DataTable-Structure for Table FREMDSYSTEMKEY
		/// </summary>
		public static void FillSchemaForALe0091RefTime(DataTable pDataTable, string pColumnPrefix) 
		{
			// The name is overwritten with CTnFremdSystemKey.
			pDataTable.TableName = CTnFremdSystemKey;
			
			if(pColumnPrefix == null)
			{
				pColumnPrefix = "";
			}

				// Adds the mixed-case set RowID, CUser, CDate, MUser, MDate in the same order as
				// FillSchemaForALe0069RefTime, rather than the MUT/ERF names.
				Common.DataHelper.AddNewColumn(pDataTable, pColumnPrefix + "RowID", typeof(System.Byte[]));
				Common.DataHelper.AddNewColumn(pDataTable, pColumnPrefix + "CUser", typeof(System.Int32));
				Common.DataHelper.AddNewColumn(pDataTable, pColumnPrefix + "CDate", typeof(System.DateTime));
				Common.DataHelper.AddNewColumn(pDataTable, pColumnPrefix + "MUser", typeof(System.Int32));
				Common.DataHelper.AddNewColumn(pDataTable, pColumnPrefix + "MDate", typeof(System.DateTime));
		}
		/// <summary>
		/// Builds a DataTable-Structure for Table GRP_MEN_FU_BEZ
		/// </summary>
		public static void FillSchemaForTableGrpMenFuBez(DataTable pDataTable, string pColumnPrefix) 
		{
			// A filled name is left alone, and an unfilled one becomes CTnGrpMenFuBez.
			if(!Common.StringHandler.IsFilled(pDataTable.TableName))
			{
				pDataTable.TableName = CTnGrpMenFuBez;
			}

			if(pColumnPrefix == null)
			{
				pColumnPrefix = "";
			}

			// The metadata source is ALGrpMenFuBezBase, and entries without PIsDBColumn are
			// skipped.
			foreach(DBLayer.Entity.ColumnInfo columnInfo in ALGrpMenFuBezBase.GetTableInfo().PColumnInfos)
			{
				if(columnInfo.PIsDBColumn)
				{
				Common.DataHelper.AddNewColumn(pDataTable, pColumnPrefix + columnInfo.PColumnName, columnInfo.PColumnType);
				}
			}
		}
		/// <summary>
		/// Builds a DataTable-Structure for Table GRP_MEN_FU_BEZ
		/// </summary>
		public static void FillSchemaForALe0096RefTime(DataTable pDataTable, string pColumnPrefix) 
		{
			// Assigns CTnGrpMenFuBez regardless of the current name.
			pDataTable.TableName = CTnGrpMenFuBez;
			
			if(pColumnPrefix == null)
			{
				pColumnPrefix = "";
			}

				// Adds MUTDATETIME, MUT_USER, ERF_DATUM, ERF_USER and rowid in the same order as
				// the FELD_VERZ_BEZ variant.
				Common.DataHelper.AddNewColumn(pDataTable, pColumnPrefix + "MUTDATETIME", typeof(System.DateTime));
				Common.DataHelper.AddNewColumn(pDataTable, pColumnPrefix + "MUT_USER", typeof(System.Int32));
				Common.DataHelper.AddNewColumn(pDataTable, pColumnPrefix + "ERF_DATUM", typeof(System.DateTime));
				Common.DataHelper.AddNewColumn(pDataTable, pColumnPrefix + "ERF_USER", typeof(System.Int32));
				Common.DataHelper.AddNewColumn(pDataTable, pColumnPrefix + "rowid", typeof(System.Byte[]));
			}		/// <summary>
		/// Builds a DataTable-Structure for Table GRUPPE_MENUE
		/// </summary>
		public static void FillSchemaForTableGruppeMenue(DataTable pDataTable, string pColumnPrefix) 
		{
			// The caller's table name wins when IsFilled accepts it, otherwise CTnGruppeMenue is
			// set.
			if(!Common.StringHandler.IsFilled(pDataTable.TableName))
			{
				pDataTable.TableName = CTnGruppeMenue;
			}

			if(pColumnPrefix == null)
			{
				pColumnPrefix = "";
			}

			// Columns come from ALGruppeMenueBase.GetTableInfo(), prefixed and typed from the
			// metadata.
			foreach(DBLayer.Entity.ColumnInfo columnInfo in ALGruppeMenueBase.GetTableInfo().PColumnInfos)
			{
				if(columnInfo.PIsDBColumn)
				{
				Common.DataHelper.AddNewColumn(pDataTable, pColumnPrefix + columnInfo.PColumnName, columnInfo.PColumnType);
				}
			}
		}
		/// <summary>
		/// Builds a DataTable-Structure for Table GRUPPE_MENUE
		/// </summary>
		public static void FillSchemaForALe0097RefTime(DataTable pDataTable, string pColumnPrefix) 
		{
			// Always sets CTnGruppeMenue, discarding any earlier name.
			pDataTable.TableName = CTnGruppeMenue;
			
			if(pColumnPrefix == null)
			{
				pColumnPrefix = "";
			}

				// Five columns: the DateTime/Int32 MUT pair, the DateTime/Int32 ERF pair, then
				// rowid as Byte[] at ordinal 4 in a fresh table.
				Common.DataHelper.AddNewColumn(pDataTable, pColumnPrefix + "MUTDATETIME", typeof(System.DateTime));
				Common.DataHelper.AddNewColumn(pDataTable, pColumnPrefix + "MUT_USER", typeof(System.Int32));
				Common.DataHelper.AddNewColumn(pDataTable, pColumnPrefix + "ERF_DATUM", typeof(System.DateTime));
				Common.DataHelper.AddNewColumn(pDataTable, pColumnPrefix + "ERF_USER", typeof(System.Int32));
				Common.DataHelper.AddNewColumn(pDataTable, pColumnPrefix + "rowid", typeof(System.Byte[]));
			}		/// <summary>
		/// Builds a DataTable-Structure for Table MENUE_FUNKTION
		/// </summary>
		public static void FillSchemaForTableMenueFunktion(DataTable pDataTable, string pColumnPrefix) 
		{
			// CTnMenueFunktion is applied only to an unfilled table name.
			if(!Common.StringHandler.IsFilled(pDataTable.TableName))
			{
				pDataTable.TableName = CTnMenueFunktion;
			}

			if(pColumnPrefix == null)
			{
				pColumnPrefix = "";
			}

			// Metadata comes from ALMenueFunktionBase, and non-database entries are ignored.
			foreach(DBLayer.Entity.ColumnInfo columnInfo in ALMenueFunktionBase.GetTableInfo().PColumnInfos)
			{
				if(columnInfo.PIsDBColumn)
				{
				Common.DataHelper.AddNewColumn(pDataTable, pColumnPrefix + columnInfo.PColumnName, columnInfo.PColumnType);
				}
			}
		}
		/// <summary>
		/// Builds a DataTable-Structure for Table MENUE_FUNKTION
		/// </summary>
		public static void FillSchemaForALe0098RefTime(DataTable pDataTable, string pColumnPrefix) 
		{
			// The table name is overwritten with CTnMenueFunktion.
			pDataTable.TableName = CTnMenueFunktion;
			
			if(pColumnPrefix == null)
			{
				pColumnPrefix = "";
			}

				// Only three columns are added here: ERF_DATUM, ERF_USER and rowid, with no
				// MUTDATETIME or MUT_USER. A fresh table therefore gets ordinals 0 to 2.
				Common.DataHelper.AddNewColumn(pDataTable, pColumnPrefix + "ERF_DATUM", typeof(System.DateTime));
				Common.DataHelper.AddNewColumn(pDataTable, pColumnPrefix + "ERF_USER", typeof(System.Int32));
				Common.DataHelper.AddNewColumn(pDataTable, pColumnPrefix + "rowid", typeof(System.Byte[]));
			}		/// <summary>
		/// Builds a DataTable-Structure for Table USERCUSTOM
		/// </summary>
		public static void FillSchemaForTableUserCustom(DataTable pDataTable, string pColumnPrefix) 
		{
			// A filled name is preserved. Otherwise the table is named CTnUserCustom.
			if(!Common.StringHandler.IsFilled(pDataTable.TableName))
			{
				pDataTable.TableName = CTnUserCustom;
			}

			if(pColumnPrefix == null)
			{
				pColumnPrefix = "";
			}

			// Columns come from ALUserCustomBase, in enumeration order, and only those flagged
			// PIsDBColumn.
			foreach(DBLayer.Entity.ColumnInfo columnInfo in ALUserCustomBase.GetTableInfo().PColumnInfos)
			{
				if(columnInfo.PIsDBColumn)
				{
				Common.DataHelper.AddNewColumn(pDataTable, pColumnPrefix + columnInfo.PColumnName, columnInfo.PColumnType);
				}
			}
		}
		/// <summary>
		/// Builds a DataTable-Structure for Table ZAHLL_INVALIDE_TAGE
		/// </summary>
		public static void FillSchemaForTableZahllInvalideTage(DataTable pDataTable, string pColumnPrefix) 
		{
			// A filled name is preserved. Otherwise the table is named CTnZahllInvalideTage.
			if(!Common.StringHandler.IsFilled(pDataTable.TableName))
			{
				pDataTable.TableName = CTnZahllInvalideTage;
			}

			if(pColumnPrefix == null)
			{
				pColumnPrefix = "";
			}

			// Uses ALZahllInvalideTageBase metadata. With a null or empty prefix the DataTable
			// names match PColumnName exactly.
			foreach(DBLayer.Entity.ColumnInfo columnInfo in ALZahllInvalideTageBase.GetTableInfo().PColumnInfos)
			{
				if(columnInfo.PIsDBColumn)
				{
				Common.DataHelper.AddNewColumn(pDataTable, pColumnPrefix + columnInfo.PColumnName, columnInfo.PColumnType);
				}
			}
		}
		/// <summary>
		/// Builds a DataTable-Structure for Table ZAHLL_IT_HIST
		/// </summary>
		public static void FillSchemaForTableZahllItHist(DataTable pDataTable, string pColumnPrefix) 
		{
			// A filled name is preserved. Otherwise the table is named CTnZahllItHist.
			if(!Common.StringHandler.IsFilled(pDataTable.TableName))
			{
				pDataTable.TableName = CTnZahllItHist;
			}

			if(pColumnPrefix == null)
			{
				pColumnPrefix = "";
			}

			// Flagged columns of ALZahllItHistBase are appended after any columns the table
			// already has.
			foreach(DBLayer.Entity.ColumnInfo columnInfo in ALZahllItHistBase.GetTableInfo().PColumnInfos)
			{
				if(columnInfo.PIsDBColumn)
				{
				Common.DataHelper.AddNewColumn(pDataTable, pColumnPrefix + columnInfo.PColumnName, columnInfo.PColumnType);
				}
			}
		}
		/// <summary>
		/// Builds a DataTable-Structure for Table BILDOBJEKT_BEZ
		/// </summary>
		public static void FillSchemaForTableBildobjektBez(DataTable pDataTable, string pColumnPrefix) 
		{
			// A filled name is preserved. Otherwise the table is named CTnBildobjektBez.
			if(!Common.StringHandler.IsFilled(pDataTable.TableName))
			{
				pDataTable.TableName = CTnBildobjektBez;
			}

			if(pColumnPrefix == null)
			{
				pColumnPrefix = "";
			}

			// Metadata comes from ALBildobjektBezBase, and unflagged entries are skipped.
			foreach(DBLayer.Entity.ColumnInfo columnInfo in ALBildobjektBezBase.GetTableInfo().PColumnInfos)
			{
				if(columnInfo.PIsDBColumn)
				{
				Common.DataHelper.AddNewColumn(pDataTable, pColumnPrefix + columnInfo.PColumnName, columnInfo.PColumnType);
				}
			}
		}
		/// <summary>
		/// Builds a DataTable-Structure for Table BILDOBJEKT_BEZ
		/// </summary>
		public static void FillSchemaForALe0105RefTime(DataTable pDataTable, string pColumnPrefix) 
		{
			// CTnBildobjektBez replaces any current name.
			pDataTable.TableName = CTnBildobjektBez;
			
			if(pColumnPrefix == null)
			{
				pColumnPrefix = "";
			}

				// The ERF pair comes first here, then the MUT pair, and the row id, spelled ROWID,
				// comes last at ordinal 4 in a fresh table.
				Common.DataHelper.AddNewColumn(pDataTable, pColumnPrefix + "ERF_DATUM", typeof(System.DateTime));
				Common.DataHelper.AddNewColumn(pDataTable, pColumnPrefix + "ERF_USER", typeof(System.Int32));
				Common.DataHelper.AddNewColumn(pDataTable, pColumnPrefix + "MUTDATETIME", typeof(System.DateTime));
				Common.DataHelper.AddNewColumn(pDataTable, pColumnPrefix + "MUT_USER", typeof(System.Int32));
				Common.DataHelper.AddNewColumn(pDataTable, pColumnPrefix + "ROWID", typeof(System.Byte[]));
			}		/// <summary>
		/// Builds a DataTable-Structure for Table DATEN_TRANSFER
		/// </summary>
		public static void FillSchemaForTableDatenTransfer(DataTable pDataTable, string pColumnPrefix) 
		{
			// A filled name is preserved. Otherwise the table is named CTnDatenTransfer.
			if(!Common.StringHandler.IsFilled(pDataTable.TableName))
			{
				pDataTable.TableName = CTnDatenTransfer;
			}

			if(pColumnPrefix == null)
			{
				pColumnPrefix = "";
			}

			// Columns come from ALDatenTransferBase.GetTableInfo(), in enumeration order.
			foreach(DBLayer.Entity.ColumnInfo columnInfo in ALDatenTransferBase.GetTableInfo().PColumnInfos)
			{
				if(columnInfo.PIsDBColumn)
				{
				Common.DataHelper.AddNewColumn(pDataTable, pColumnPrefix + columnInfo.PColumnName, columnInfo.PColumnType);
				}
			}
		}
		/// <summary>
		/// Builds a DataTable-Structure for Table DATEN_TRANSFER
		/// </summary>
		public static void FillSchemaForALe0106RefTime(DataTable pDataTable, string pColumnPrefix) 
		{
			// The name is overwritten with CTnDatenTransfer.
			pDataTable.TableName = CTnDatenTransfer;
			
			if(pColumnPrefix == null)
			{
				pColumnPrefix = "";
			}

				// The order here is ROWID, ERF_USER, ERF_DATUM, MUT_USER, MUTDATETIME, with the
				// Int32 user column ahead of the DateTime column in each pair.
				Common.DataHelper.AddNewColumn(pDataTable, pColumnPrefix + "ROWID", typeof(System.Byte[]));
				Common.DataHelper.AddNewColumn(pDataTable, pColumnPrefix + "ERF_USER", typeof(System.Int32));
				Common.DataHelper.AddNewColumn(pDataTable, pColumnPrefix + "ERF_DATUM", typeof(System.DateTime));
				Common.DataHelper.AddNewColumn(pDataTable, pColumnPrefix + "MUT_USER", typeof(System.Int32));
				Common.DataHelper.AddNewColumn(pDataTable, pColumnPrefix + "MUTDATETIME", typeof(System.DateTime));
			}		/// <summary>
		/// Builds a DataTable-Structure for Table DATEN_TRANSFER_DEFS
		/// </summary>
		public static void FillSchemaForTableDatenTransferDefs(DataTable pDataTable, string pColumnPrefix) 
		{
			// CTnDatenTransferDefs is set only when the current name is not filled.
			if(!Common.StringHandler.IsFilled(pDataTable.TableName))
			{
				pDataTable.TableName = CTnDatenTransferDefs;
			}

			if(pColumnPrefix == null)
			{
				pColumnPrefix = "";
			}

			// Metadata comes from ALDatenTransferDefBase, and only PIsDBColumn entries are added.
			foreach(DBLayer.Entity.ColumnInfo columnInfo in ALDatenTransferDefBase.GetTableInfo().PColumnInfos)
			{
				if(columnInfo.PIsDBColumn)
				{
				Common.DataHelper.AddNewColumn(pDataTable, pColumnPrefix + columnInfo.PColumnName, columnInfo.PColumnType);
				}
			}
		}
		/// <summary>
		/// Builds a DataTable-Structure for Table DATEN_TRANSFER_DEFS
		/// </summary>
		public static void FillSchemaForALe0107RefTime(DataTable pDataTable, string pColumnPrefix) 
		{
			// CTnDatenTransferDefs always replaces the current name.
			pDataTable.TableName = CTnDatenTransferDefs;
			
			if(pColumnPrefix == null)
			{
				pColumnPrefix = "";
			}

				// Same columns and order as FillSchemaForALe0106RefTime.
				Common.DataHelper.AddNewColumn(pDataTable, pColumnPrefix + "ROWID", typeof(System.Byte[]));
				Common.DataHelper.AddNewColumn(pDataTable, pColumnPrefix + "ERF_USER", typeof(System.Int32));
				Common.DataHelper.AddNewColumn(pDataTable, pColumnPrefix + "ERF_DATUM", typeof(System.DateTime));
				Common.DataHelper.AddNewColumn(pDataTable, pColumnPrefix + "MUT_USER", typeof(System.Int32));
				Common.DataHelper.AddNewColumn(pDataTable, pColumnPrefix + "MUTDATETIME", typeof(System.DateTime));
			}		/// <summary>
		/// Builds a DataTable-Structure for Table CURSOR_DEF
		/// </summary>
		public static void FillSchemaForTableCursorDef(DataTable pDataTable, string pColumnPrefix) 
		{
			// A filled name is preserved. Otherwise the table is named CTnCursorDef.
			if(!Common.StringHandler.IsFilled(pDataTable.TableName))
			{
				pDataTable.TableName = CTnCursorDef;
			}

			if(pColumnPrefix == null)
			{
				pColumnPrefix = "";
			}

			// Columns come from ALCursorDefBase in enumeration order, with metadata types.
			foreach(DBLayer.Entity.ColumnInfo columnInfo in ALCursorDefBase.GetTableInfo().PColumnInfos)
			{
				if(columnInfo.PIsDBColumn)
				{
				Common.DataHelper.AddNewColumn(pDataTable, pColumnPrefix + columnInfo.PColumnName, columnInfo.PColumnType);
				}
			}
		}
		/// <summary>
		/// Builds a DataTable-Structure for Table ABFRAGE
		/// </summary>
		public static void FillSchemaForTableAbfrage(DataTable pDataTable, string pColumnPrefix) 
		{
			// A filled name is preserved. Otherwise the table is named CTnAbfrage.
			if(!Common.StringHandler.IsFilled(pDataTable.TableName))
			{
				pDataTable.TableName = CTnAbfrage;
			}

			if(pColumnPrefix == null)
			{
				pColumnPrefix = "";
			}

			// Uses ALAbfrageBase metadata and skips entries not flagged as database columns.
			foreach(DBLayer.Entity.ColumnInfo columnInfo in ALAbfrageBase.GetTableInfo().PColumnInfos)
			{
				if(columnInfo.PIsDBColumn)
				{
				Common.DataHelper.AddNewColumn(pDataTable, pColumnPrefix + columnInfo.PColumnName, columnInfo.PColumnType);
				}
			}
		}
		/// <summary>
		/// Builds a DataTable-Structure for Table KOMPETENZEN
		/// </summary>
		public static void FillSchemaForTableKompetenzen(DataTable pDataTable, string pColumnPrefix) 
		{
			// A filled name is preserved. Otherwise the table is named CTnKompetenzen.
			if(!Common.StringHandler.IsFilled(pDataTable.TableName))
			{
				pDataTable.TableName = CTnKompetenzen;
			}

			if(pColumnPrefix == null)
			{
				pColumnPrefix = "";
			}

			// Columns come from ALKompetenzenBase, prefixed as in the other builders.
			foreach(DBLayer.Entity.ColumnInfo columnInfo in ALKompetenzenBase.GetTableInfo().PColumnInfos)
			{
				if(columnInfo.PIsDBColumn)
				{
				Common.DataHelper.AddNewColumn(pDataTable, pColumnPrefix + columnInfo.PColumnName, columnInfo.PColumnType);
				}
			}
		}
		/// <summary>
		/// Builds a DataTable-Structure for Table KOMPETENZEN
		/// </summary>
		public static void FillSchemaForALe0110RefTime(DataTable pDataTable, string pColumnPrefix) 
		{
			// The name is overwritten with CTnKompetenzen.
			pDataTable.TableName = CTnKompetenzen;
			
			if(pColumnPrefix == null)
			{
				pColumnPrefix = "";
			}

				// This is the mixed-case set again, ordered CDate, CUser, MDate, MUser, with the
				// row id last and spelled rowID.
				Common.DataHelper.AddNewColumn(pDataTable, pColumnPrefix + "CDate", typeof(System.DateTime));
				Common.DataHelper.AddNewColumn(pDataTable, pColumnPrefix + "CUser", typeof(System.Int32));
				Common.DataHelper.AddNewColumn(pDataTable, pColumnPrefix + "MDate", typeof(System.DateTime));
				Common.DataHelper.AddNewColumn(pDataTable, pColumnPrefix + "MUser", typeof(System.Int32));
				Common.DataHelper.AddNewColumn(pDataTable, pColumnPrefix + "rowID", typeof(System.Byte[]));
			}		/// <summary>
		/// Builds a DataTable-Structure for Table PAUSCH_DEF
		/// </summary>
		public static void FillSchemaForTablePauschDef(DataTable pDataTable, string pColumnPrefix) 
		{
			// A filled name is preserved. Otherwise the table is named CTnPauschDef.
			if(!Common.StringHandler.IsFilled(pDataTable.TableName))
			{
				pDataTable.TableName = CTnPauschDef;
			}

			if(pColumnPrefix == null)
			{
				pColumnPrefix = "";
			}

			// Columns come from ALPauschDefBase.GetTableInfo(), flagged entries only.
			foreach(DBLayer.Entity.ColumnInfo columnInfo in ALPauschDefBase.GetTableInfo().PColumnInfos)
			{
				if(columnInfo.PIsDBColumn)
				{
				Common.DataHelper.AddNewColumn(pDataTable, pColumnPrefix + columnInfo.PColumnName, columnInfo.PColumnType);
				}
			}
		}
		/// <summary>
		/// Builds a DataTable-Structure for Table PAUSCH_DEF
		/// </summary>
		public static void FillSchemaForALe0112RefTime(DataTable pDataTable, string pColumnPrefix) 
		{
			// CTnPauschDef always replaces the current name.
			pDataTable.TableName = CTnPauschDef;
			
			if(pColumnPrefix == null)
			{
				pColumnPrefix = "";
			}

				// Only three columns are added: ROWID, MUTDATETIME and MUT_USER, with no ERF pair.
				// A fresh table gets Byte[] at ordinal 0.
				Common.DataHelper.AddNewColumn(pDataTable, pColumnPrefix + "ROWID", typeof(System.Byte[]));
				Common.DataHelper.AddNewColumn(pDataTable, pColumnPrefix + "MUTDATETIME", typeof(System.DateTime));
				Common.DataHelper.AddNewColumn(pDataTable, pColumnPrefix + "MUT_USER", typeof(System.Int32));
			}		/// <summary>
		/// Builds a DataTable-Structure for Table SECURITYCODES
		/// </summary>
		public static void FillSchemaForTableSecurityCodes(DataTable pDataTable, string pColumnPrefix) 
		{
			// A filled name is preserved. Otherwise the table is named CTnSecurityCodes.
			if(!Common.StringHandler.IsFilled(pDataTable.TableName))
			{
				pDataTable.TableName = CTnSecurityCodes;
			}

			if(pColumnPrefix == null)
			{
				pColumnPrefix = "";
			}

			// Metadata comes from ALSecurityCodeBase, and only PIsDBColumn entries are added.
			foreach(DBLayer.Entity.ColumnInfo columnInfo in ALSecurityCodeBase.GetTableInfo().PColumnInfos)
			{
				if(columnInfo.PIsDBColumn)
				{
				Common.DataHelper.AddNewColumn(pDataTable, pColumnPrefix + columnInfo.PColumnName, columnInfo.PColumnType);
				}
			}
		}
		/// <summary>
		/// Builds a DataTable-Structure for Table SECURITYCODES
		/// </summary>
		public static void FillSchemaForALe0113RefTime(DataTable pDataTable, string pColumnPrefix) 
		{
			// The name is overwritten with CTnSecurityCodes.
			pDataTable.TableName = CTnSecurityCodes;
			
			if(pColumnPrefix == null)
			{
				pColumnPrefix = "";
			}

				// Mixed-case set in the RowID-first order of FillSchemaForALe0091RefTime, with the
				// row id spelled RowId.
				Common.DataHelper.AddNewColumn(pDataTable, pColumnPrefix + "RowId", typeof(System.Byte[]));
				Common.DataHelper.AddNewColumn(pDataTable, pColumnPrefix + "CUser", typeof(System.Int32));
				Common.DataHelper.AddNewColumn(pDataTable, pColumnPrefix + "CDate", typeof(System.DateTime));
				Common.DataHelper.AddNewColumn(pDataTable, pColumnPrefix + "MUser", typeof(System.Int32));
				Common.DataHelper.AddNewColumn(pDataTable, pColumnPrefix + "MDate", typeof(System.DateTime));
		}
		/// <summary>
		/// Builds a DataTable-Structure for Table FACHBEREICH
		/// </summary>
		public static void FillSchemaForTableFachBereich(DataTable pDataTable, string pColumnPrefix) 
		{
			// A filled name is preserved. Otherwise the table is named CTnFachBereich.
			if(!Common.StringHandler.IsFilled(pDataTable.TableName))
			{
				pDataTable.TableName = CTnFachBereich;
			}

			if(pColumnPrefix == null)
			{
				pColumnPrefix = "";
			}

			// Columns come from ALFachBereichBase in enumeration order, each named prefix plus
			// PColumnName.
			foreach(DBLayer.Entity.ColumnInfo columnInfo in ALFachBereichBase.GetTableInfo().PColumnInfos)
			{
				if(columnInfo.PIsDBColumn)
				{
				Common.DataHelper.AddNewColumn(pDataTable, pColumnPrefix + columnInfo.PColumnName, columnInfo.PColumnType);
				}
			}
		}
    }
}
