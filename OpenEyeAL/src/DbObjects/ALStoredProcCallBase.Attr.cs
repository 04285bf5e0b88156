using System.Data;
using System.Data.SqlTypes;
using Ch.Norrolix.DBLayer;

namespace Ch.Norrolix.OpenEyeAL.DbObjects
{
    /// <summary>
	/// This class contains all code to access the sql code of the stored procedures.
	/// It can (together with the data access layer) access data without using the 
	///  stored procedures.
	/// </summary>
	public partial class ALStoredProcCallBase: Ch.Norrolix.DBLayer.StoredProcCallBase
	{
		/// <summary> Get the information of table ATTR_MODUL by attrModulNr, mandant, modul, paTypNr, attrNr primary key.
		/// Sets in Parameter pDataTable only this information.
		/// SQL-Name: ale0063_get_by_id in User OI
		/// </summary>
		public static System.Data.DataSet ALe0063GetById(Ch.Norrolix.DBLayer.DataBaseHandler pHandler, 
			System.Data.DataTable pDataTable, int pAttrModulNr, int pMandant, int pModul, int pPaTypNr, int pAttrNr, params string[] pSelectColumns)
		{
			// replace null handler by local handler or throw exception 

			DBHandlerHolder lHandlerHolder = new DBHandlerHolder(pHandler, new ALDataBaseHandler());
			// The holder swaps in a local handler only when pHandler is null; from here on
			// pHandler is the handler that every call below must use.
			pHandler = lHandlerHolder.PHandler;

			// get columns from list
			string lColumns = GetColumnList(pDataTable, ALAttrModulBase.GetTableInfo(), pSelectColumns);

			// build query statement
			string lStrQuery = 
				"select "				+ lColumns + 
				" from ATTR_MODUL " +
				"  where ATTR_MODUL_NR=@pAttrModulNr and MANDANT=@pMandant and MODUL=@pModul and PA_TYP_NR=@pPaTypNr and ATTR_NR=@pAttrNr" +
				"  order by ATTR_MODUL_NR , MANDANT , MODUL , PA_TYP_NR , ATTR_NR" ;
			// execute query
			using (lHandlerHolder)
			{
				// GetColumnList limits the select to the requested columns of the table info, so
				// pDataTable receives only those columns.
				System.Data.IDbCommand lCommand = Ch.Norrolix.DBLayer.DataBaseFactory.CreateTextCommand(pHandler, lStrQuery);
				Ch.Norrolix.DBLayer.DataBaseFactory.AddInputParameter(lCommand, pHandler, "pAttrModulNr", System.Data.SqlDbType.Int, -1, pAttrModulNr, false);
				Ch.Norrolix.DBLayer.DataBaseFactory.AddInputParameter(lCommand, pHandler, "pMandant", System.Data.SqlDbType.Int, -1, pMandant, false);
				Ch.Norrolix.DBLayer.DataBaseFactory.AddInputParameter(lCommand, pHandler, "pModul", System.Data.SqlDbType.Int, -1, pModul, false);
				Ch.Norrolix.DBLayer.DataBaseFactory.AddInputParameter(lCommand, pHandler, "pPaTypNr", System.Data.SqlDbType.Int, -1, pPaTypNr, false);
				Ch.Norrolix.DBLayer.DataBaseFactory.AddInputParameter(lCommand, pHandler, "pAttrNr", System.Data.SqlDbType.Int, -1, pAttrNr, false);
				// TranslateCommand is called after all parameters are added and before the command
				// runs, so any adjustment it makes sees the complete command.
				Ch.Norrolix.DBLayer.DataBaseFactory.TranslateCommand(pHandler, lCommand);
				// The using block disposes the holder when the method leaves, including when
				// filling throws.
				Ch.Norrolix.DBLayer.DataBaseFactory.FillDataTable(pHandler, lCommand, pDataTable);
				// DataTable.DataSet is null when pDataTable does not belong to a DataSet, so
				// callers that use the return value must pass a table that is in a set.
				return pDataTable.DataSet;
			}
		}
		/// <summary> Get the information of table ATTR_MODUL by paTypNr, mandant, modul .
		/// Sets in Parameter pDataTable only this information.
		/// SQL-Name: ale0063_get_by_pa_typ_nr in User OI
		/// </summary>
		public static System.Data.DataSet ALe0063PaTypNr(Ch.Norrolix.DBLayer.DataBaseHandler pHandler, 
			System.Data.DataTable pDataTable, int pPaTypNr, int pMandant, int pModul, params string[] pSelectColumns)
		{
			// replace null handler by local handler or throw exception 

			DBHandlerHolder lHandlerHolder = new DBHandlerHolder(pHandler, new ALDataBaseHandler());
			pHandler = lHandlerHolder.PHandler;

			// get columns from list
			string lColumns = GetColumnList(pDataTable, ALAttrModulBase.GetTableInfo(), pSelectColumns);

			// build query statement
			string lStrQuery = 
				"select "				+ lColumns + 
				" from ATTR_MODUL " +
				"  where PA_TYP_NR=@pPaTypNr and MANDANT=@pMandant and MODUL=@pModul" +
				"  order by PRIO" ;
			// execute query
			using (lHandlerHolder)
			{
				// Unlike the primary key read, this query returns all attributes of one PA_TYP_NR,
				// mandant and modul, sorted by PRIO.
				System.Data.IDbCommand lCommand = Ch.Norrolix.DBLayer.DataBaseFactory.CreateTextCommand(pHandler, lStrQuery);
				Ch.Norrolix.DBLayer.DataBaseFactory.AddInputParameter(lCommand, pHandler, "pPaTypNr", System.Data.SqlDbType.Int, -1, pPaTypNr, false);
				Ch.Norrolix.DBLayer.DataBaseFactory.AddInputParameter(lCommand, pHandler, "pMandant", System.Data.SqlDbType.Int, -1, pMandant, false);
				Ch.Norrolix.DBLayer.DataBaseFactory.AddInputParameter(lCommand, pHandler, "pModul", System.Data.SqlDbType.Int, -1, pModul, false);
				Ch.Norrolix.DBLayer.DataBaseFactory.TranslateCommand(pHandler, lCommand);
				Ch.Norrolix.DBLayer.DataBaseFactory.FillDataTable(pHandler, lCommand, pDataTable);
				return pDataTable.DataSet;
			}
		}
		/// <summary> Get the timestamp attributes of table ATTR_MODUL by attrModulNr, mandant, modul, paTypNr, attrNr primary key.
		/// Sets in Parameter pDataTable only this information.
		/// ge_0063_ref_time in User OI
		/// </summary>
		public static System.Data.DataSet ALe0063RefTime(Ch.Norrolix.DBLayer.DataBaseHandler pHandler, 
			System.Data.DataTable pDataTable, int pAttrModulNr, int pMandant, int pModul, int pPaTypNr, int pAttrNr)
		{
			// replace null handler by local handler or throw exception 

			DBHandlerHolder lHandlerHolder = new DBHandlerHolder(pHandler, new ALDataBaseHandler());
			pHandler = lHandlerHolder.PHandler;


			// build query statement
			string lStrQuery = 
				"select MUTDATETIME, MUT_USER, ERF_DATUM, ERF_USER, rowid"
				+ " from ATTR_MODUL " 
				+ " where ATTR_MODUL_NR=@pAttrModulNr and MANDANT=@pMandant and MODUL=@pModul and PA_TYP_NR=@pPaTypNr and ATTR_NR=@pAttrNr";
			
			// execute query
			using (lHandlerHolder)
			{
				// This read returns the audit columns together with rowid, which is the value the
				// update and delete calls expect for the concurrency check.
				System.Data.IDbCommand lCommand = Ch.Norrolix.DBLayer.DataBaseFactory.CreateTextCommand(pHandler, lStrQuery);
				Ch.Norrolix.DBLayer.DataBaseFactory.AddInputParameter(lCommand, pHandler, "pAttrModulNr", System.Data.SqlDbType.Int, -1, pAttrModulNr, false);
				Ch.Norrolix.DBLayer.DataBaseFactory.AddInputParameter(lCommand, pHandler, "pMandant", System.Data.SqlDbType.Int, -1, pMandant, false);
				Ch.Norrolix.DBLayer.DataBaseFactory.AddInputParameter(lCommand, pHandler, "pModul", System.Data.SqlDbType.Int, -1, pModul, false);
				Ch.Norrolix.DBLayer.DataBaseFactory.AddInputParameter(lCommand, pHandler, "pPaTypNr", System.Data.SqlDbType.Int, -1, pPaTypNr, false);
				Ch.Norrolix.DBLayer.DataBaseFactory.AddInputParameter(lCommand, pHandler, "pAttrNr", System.Data.SqlDbType.Int, -1, pAttrNr, false);
				Ch.Norrolix.DBLayer.DataBaseFactory.TranslateCommand(pHandler, lCommand);
				Ch.Norrolix.DBLayer.DataBaseFactory.FillDataTable(pHandler, lCommand, pDataTable);
				return pDataTable.DataSet;
			}
		}
		/// <summary> Update data in table ATTR_MODUL .
		/// SQL-Name: ale0063_update in User OI
		/// </summary>
		public static int ALe0063Update(Ch.Norrolix.DBLayer.DataBaseHandler pHandler, 
			int pAttrModulNr, int pMandant, int pModul, int pPaTypNr, int pAttrNr, int pAttrBezTextNr, short pPrio, object pLeerzeile, object pMutUser, object pMandHerk, byte[] pRowid)
		{
			// replace null handler by local handler or throw exception 

			DBHandlerHolder lHandlerHolder = new DBHandlerHolder(pHandler, new ALDataBaseHandler());
			pHandler = lHandlerHolder.PHandler;


			// build query statement
			string lStrQuery = 
				"update ATTR_MODUL set "
				+ "ATTR_BEZ_TEXT_NR=@pAttrBezTextNr, "
				+ "PRIO=@pPrio, "
				+ "LEERZEILE=@pLeerzeile, "
				+ "MUTDATETIME=getDate(), "
				+ "MUT_USER=@pMutUser, "
				+ "MAND_HERK=@pMandHerk "
				+ "  where ATTR_MODUL_NR=@pAttrModulNr and MANDANT=@pMandant and MODUL=@pModul and PA_TYP_NR=@pPaTypNr and ATTR_NR=@pAttrNr and rowid=@pRowid";
			
			// execute query
			using (lHandlerHolder)
			{
				// MUTDATETIME is set with getDate() in the statement, so the change time comes
				// from the database server clock and not from the client.
				System.Data.IDbCommand lCommand = Ch.Norrolix.DBLayer.DataBaseFactory.CreateTextCommand(pHandler, lStrQuery);
				Ch.Norrolix.DBLayer.DataBaseFactory.AddInputParameter(lCommand, pHandler, "pAttrModulNr", System.Data.SqlDbType.Int, -1, pAttrModulNr, false);
				Ch.Norrolix.DBLayer.DataBaseFactory.AddInputParameter(lCommand, pHandler, "pMandant", System.Data.SqlDbType.Int, -1, pMandant, false);
				Ch.Norrolix.DBLayer.DataBaseFactory.AddInputParameter(lCommand, pHandler, "pModul", System.Data.SqlDbType.Int, -1, pModul, false);
				Ch.Norrolix.DBLayer.DataBaseFactory.AddInputParameter(lCommand, pHandler, "pPaTypNr", System.Data.SqlDbType.Int, -1, pPaTypNr, false);
				Ch.Norrolix.DBLayer.DataBaseFactory.AddInputParameter(lCommand, pHandler, "pAttrNr", System.Data.SqlDbType.Int, -1, pAttrNr, false);
				Ch.Norrolix.DBLayer.DataBaseFactory.AddInputParameter(lCommand, pHandler, "pAttrBezTextNr", System.Data.SqlDbType.Int, -1, pAttrBezTextNr, false);
				// PRIO is bound as SmallInt to match the short argument; ALe0063PaTypNr sorts the
				// rows by this value.
				Ch.Norrolix.DBLayer.DataBaseFactory.AddInputParameter(lCommand, pHandler, "pPrio", System.Data.SqlDbType.SmallInt, -1, pPrio, false);
				// The last argument marks the value as nullable, which is why these object
				// parameters may be passed as null while the key parameters above are not.
				Ch.Norrolix.DBLayer.DataBaseFactory.AddInputParameter(lCommand, pHandler, "pLeerzeile", System.Data.SqlDbType.SmallInt, -1, pLeerzeile, true);
				Ch.Norrolix.DBLayer.DataBaseFactory.AddInputParameter(lCommand, pHandler, "pMutUser", System.Data.SqlDbType.Int, -1, pMutUser, true);
				Ch.Norrolix.DBLayer.DataBaseFactory.AddInputParameter(lCommand, pHandler, "pMandHerk", System.Data.SqlDbType.Int, -1, pMandHerk, true);
				// pRowid must be the rowid value last read for this row, for example through
				// ALe0063RefTime; a stale value makes the where clause match nothing and the
				// update changes no rows.
				Ch.Norrolix.DBLayer.DataBaseFactory.AddInputParameter(lCommand, pHandler, "pRowid", System.Data.SqlDbType.Timestamp, -1, pRowid, false);
				Ch.Norrolix.DBLayer.DataBaseFactory.TranslateCommand(pHandler, lCommand);
				// The rowid condition makes this an optimistic concurrency check, so 0 means the
				// row was changed or deleted since its rowid was read, or the key no longer
				// matches; callers must treat 0 as a conflict, not as success.
				int lNumRows = lCommand.ExecuteNonQuery();
				return lNumRows;
				
			}
		}
		/// <summary> Get all information of table ATTR ordered by attrNr.
		/// Sets in Parameter pDataTable only this information.
		/// SQL-Name: ale0064_by_attr_name in User OI
		/// </summary>
		public static System.Data.DataSet ALe0064ByAttrName(Ch.Norrolix.DBLayer.DataBaseHandler pHandler, 
			System.Data.DataTable pDataTable, params string[] pSelectColumns)
		{
			// replace null handler by local handler or throw exception 

			DBHandlerHolder lHandlerHolder = new DBHandlerHolder(pHandler, new ALDataBaseHandler());
			pHandler = lHandlerHolder.PHandler;

			// get columns from list
			string lColumns = GetColumnList(pDataTable, ALAttrBase.GetTableInfo(), pSelectColumns);

			// build query statement
			string lStrQuery = 
				"select "				+ lColumns + 
				" from ATTR " +
				"  order by ATTR_NR" ;
			// execute query
			using (lHandlerHolder)
			{
				// This query has no where clause and no parameters, so it returns every row of
				// ATTR ordered by ATTR_NR.
				System.Data.IDbCommand lCommand = Ch.Norrolix.DBLayer.DataBaseFactory.CreateTextCommand(pHandler, lStrQuery);
				Ch.Norrolix.DBLayer.DataBaseFactory.TranslateCommand(pHandler, lCommand);
				Ch.Norrolix.DBLayer.DataBaseFactory.FillDataTable(pHandler, lCommand, pDataTable);
				return pDataTable.DataSet;
			}
		}
		/// <summary> Create data in table ATTR .
		/// SQL-Name: ale0064_create in User OI
		/// </summary>
		public static int ALe0064Create(Ch.Norrolix.DBLayer.DataBaseHandler pHandler, 
			int pAttrNr, string pTbName, object pAttrName, object pAttrBezDef, object pErfUser)
		{
			// replace null handler by local handler or throw exception 

			DBHandlerHolder lHandlerHolder = new DBHandlerHolder(pHandler, new ALDataBaseHandler());
			pHandler = lHandlerHolder.PHandler;


			// build query statement
			string lStrQuery = 
				"insert into ATTR "
				+ "(ATTR_NR, TB_NAME, ATTR_NAME, ATTR_BEZ_DEF, ERF_DATUM, ERF_USER) values "
				+ "(@pAttrNr, @pTbName, @pAttrName, @pAttrBezDef, getDate(), @pErfUser)";
			
			// execute query
			using (lHandlerHolder)
			{
				// ATTR_NR is supplied by the caller and not generated, so inserting a number that
				// already exists fails in the database instead of creating a second row.
				System.Data.IDbCommand lCommand = Ch.Norrolix.DBLayer.DataBaseFactory.CreateTextCommand(pHandler, lStrQuery);
				Ch.Norrolix.DBLayer.DataBaseFactory.AddInputParameter(lCommand, pHandler, "pAttrNr", System.Data.SqlDbType.Int, -1, pAttrNr, false);
				// TB_NAME is not nullable here and its size is 18, while ATTR_NAME and
				// ATTR_BEZ_DEF are nullable with a size of 30.
				Ch.Norrolix.DBLayer.DataBaseFactory.AddInputParameter(lCommand, pHandler, "pTbName", System.Data.SqlDbType.VarChar, 18, pTbName, false);
				Ch.Norrolix.DBLayer.DataBaseFactory.AddInputParameter(lCommand, pHandler, "pAttrName", System.Data.SqlDbType.VarChar, 30, pAttrName, true);
				Ch.Norrolix.DBLayer.DataBaseFactory.AddInputParameter(lCommand, pHandler, "pAttrBezDef", System.Data.SqlDbType.VarChar, 30, pAttrBezDef, true);
				Ch.Norrolix.DBLayer.DataBaseFactory.AddInputParameter(lCommand, pHandler, "pErfUser", System.Data.SqlDbType.Int, -1, pErfUser, true);
				Ch.Norrolix.DBLayer.DataBaseFactory.TranslateCommand(pHandler, lCommand);
				// The result is the row count from ExecuteNonQuery; a successful insert returns 1.
				int lNumRows = lCommand.ExecuteNonQuery();
				return lNumRows;
				
			}
		}
		
		/// <summary> Delete data in table ATTR .
		/// SQL-Name: ale0064_delete in User OI
		/// </summary>
		public static int ALe0064Delete(Ch.Norrolix.DBLayer.DataBaseHandler pHandler, 
			int pAttrNr, byte[] pRowid)
		{
			// replace null handler by local handler or throw exception 
			DBHandlerHolder lHandlerHolder = new DBHandlerHolder(pHandler, new ALDataBaseHandler());
			pHandler = lHandlerHolder.PHandler;

			// build query statement
			string lStrQuery = 
				"delete ATTR "
				+ "  where ATTR_NR=@pAttrNr and rowid=@pRowid";
			
			// execute query
			using (lHandlerHolder)
			{
				System.Data.IDbCommand lCommand = Ch.Norrolix.DBLayer.DataBaseFactory.CreateTextCommand(pHandler, lStrQuery);
				Ch.Norrolix.DBLayer.DataBaseFactory.AddInputParameter(lCommand, pHandler, "pAttrNr", System.Data.SqlDbType.Int, -1, pAttrNr, false);
				// The rowid bound here has to come from a fresh read such as ALe0064RefTime; any
				// change to the row since then makes this delete match no row.
				Ch.Norrolix.DBLayer.DataBaseFactory.AddInputParameter(lCommand, pHandler, "pRowid", System.Data.SqlDbType.Timestamp, -1, pRowid, false);
				Ch.Norrolix.DBLayer.DataBaseFactory.TranslateCommand(pHandler, lCommand);
				// The delete removes the row only if both ATTR_NR and rowid still match, so 0
				// means another writer changed or removed the row after it was read.
				int lNumRows = lCommand.ExecuteNonQuery();
				return lNumRows;
				
			}
		}
		/// <summary> Get the information of table ATTR by primary key.
		/// Sets in Parameter pDataTable only this information.
		/// (Auto generated SQL-Name: ale0064_get_all in User OI)
		/// </summary>
		public static System.Data.DataSet ALe0064GetAll(Ch.Norrolix.DBLayer.DataBaseHandler pHandler, 
			System.Data.DataTable pDataTable, params string[] pSelectColumns)
		{
			// replace null handler by local handler or throw exception 
			DBHandlerHolder lHandlerHolder = new DBHandlerHolder(pHandler, new ALDataBaseHandler());
			pHandler = lHandlerHolder.PHandler;

			// get columns from list
			string lColumns = GetColumnList(pDataTable, ALAttrBase.GetTableInfo(), pSelectColumns);

			// build query statement
			string lStrQuery = 
				"select "				+ lColumns + 
				" from ATTR" +
				"  order by ATTR_NR" ;
			// execute query
			using (lHandlerHolder)
			{
				// Same statement as ALe0064ByAttrName: all ATTR rows ordered by ATTR_NR,
				// regardless of the summary text.
				System.Data.IDbCommand lCommand = Ch.Norrolix.DBLayer.DataBaseFactory.CreateTextCommand(pHandler, lStrQuery);
				Ch.Norrolix.DBLayer.DataBaseFactory.TranslateCommand(pHandler, lCommand);
				Ch.Norrolix.DBLayer.DataBaseFactory.FillDataTable(pHandler, lCommand, pDataTable);
				return pDataTable.DataSet;
			}
		}

		/// <summary> Get the information of table ATTR by attrNr .
		/// Sets in Parameter pDataTable only this information.
		/// SQL-Name: ale0064_get_by_id in User OI
		/// </summary>
		public static System.Data.DataSet ALe0064GetById(Ch.Norrolix.DBLayer.DataBaseHandler pHandler, 
			System.Data.DataTable pDataTable, int pAttrNr, params string[] pSelectColumns)
		{
			// replace null handler by local handler or throw exception 

			DBHandlerHolder lHandlerHolder = new DBHandlerHolder(pHandler, new ALDataBaseHandler());
			pHandler = lHandlerHolder.PHandler;

			// get columns from list
			string lColumns = GetColumnList(pDataTable, ALAttrBase.GetTableInfo(), pSelectColumns);

			// build query statement
			string lStrQuery = 
				"select "				+ lColumns + 
				" from ATTR" +
				"  where ATTR_NR=@pAttrNr" +
				"  order by ATTR_NR" ;
			// execute query
			using (lHandlerHolder)
			{
				// ATTR_NR alone selects the row, so at most one row is expected; an unknown number
				// leaves pDataTable without new rows.
				System.Data.IDbCommand lCommand = Ch.Norrolix.DBLayer.DataBaseFactory.CreateTextCommand(pHandler, lStrQuery);
				Ch.Norrolix.DBLayer.DataBaseFactory.AddInputParameter(lCommand, pHandler, "pAttrNr", System.Data.SqlDbType.Int, -1, pAttrNr, false);
				Ch.Norrolix.DBLayer.DataBaseFactory.TranslateCommand(pHandler, lCommand);
				Ch.Norrolix.DBLayer.DataBaseFactory.FillDataTable(pHandler, lCommand, pDataTable);
				return pDataTable.DataSet;
			}
		}
		/// <summary> Get the timestamp attributes of table ATTR by attrNr primary key.
		/// Sets in Parameter pDataTable only this information.
		/// ge_0064_ref_time in User OI
		/// </summary>
		public static System.Data.DataSet ALe0064RefTime(Ch.Norrolix.DBLayer.DataBaseHandler pHandler, 
			System.Data.DataTable pDataTable, int pAttrNr)
		{
			// replace null handler by local handler or throw exception 

			DBHandlerHolder lHandlerHolder = new DBHandlerHolder(pHandler, new ALDataBaseHandler());
			pHandler = lHandlerHolder.PHandler;


			// build query statement
			string lStrQuery = 
				"select ERF_DATUM, ERF_USER, rowid"
				+ " from ATTR " 
				+ " where ATTR_NR=@pAttrNr";
			
			// execute query
			using (lHandlerHolder)
			{
				// Only ERF_DATUM, ERF_USER and rowid are read, because ATTR has no change columns
				// in the statements used here; the rowid returned feeds ALe0064Update and
				// ALe0064Delete.
				System.Data.IDbCommand lCommand = Ch.Norrolix.DBLayer.DataBaseFactory.CreateTextCommand(pHandler, lStrQuery);
				Ch.Norrolix.DBLayer.DataBaseFactory.AddInputParameter(lCommand, pHandler, "pAttrNr", System.Data.SqlDbType.Int, -1, pAttrNr, false);
				Ch.Norrolix.DBLayer.DataBaseFactory.TranslateCommand(pHandler, lCommand);
				Ch.Norrolix.DBLayer.DataBaseFactory.FillDataTable(pHandler, lCommand, pDataTable);
				return pDataTable.DataSet;
			}
		}
		/// <summary> Update data in table ATTR .
		/// SQL-Name: ale0064_update in User OI
		/// </summary>
		public static int ALe0064Update(Ch.Norrolix.DBLayer.DataBaseHandler pHandler, 
			int pAttrNr, string pTbName, object pAttrName, object pAttrBezDef, byte[] pRowid)
		{
			// replace null handler by local handler or throw exception 

			DBHandlerHolder lHandlerHolder = new DBHandlerHolder(pHandler, new ALDataBaseHandler());
			pHandler = lHandlerHolder.PHandler;


			// build query statement
			string lStrQuery = 
				"update ATTR set "
				+ "TB_NAME=@pTbName, "
				+ "ATTR_NAME=@pAttrName, "
				+ "ATTR_BEZ_DEF=@pAttrBezDef "
				+ "  where ATTR_NR=@pAttrNr and rowid=@pRowid";
			
			// execute query
			using (lHandlerHolder)
			{
				System.Data.IDbCommand lCommand = Ch.Norrolix.DBLayer.DataBaseFactory.CreateTextCommand(pHandler, lStrQuery);
				Ch.Norrolix.DBLayer.DataBaseFactory.AddInputParameter(lCommand, pHandler, "pAttrNr", System.Data.SqlDbType.Int, -1, pAttrNr, false);
				Ch.Norrolix.DBLayer.DataBaseFactory.AddInputParameter(lCommand, pHandler, "pTbName", System.Data.SqlDbType.VarChar, 18, pTbName, false);
				Ch.Norrolix.DBLayer.DataBaseFactory.AddInputParameter(lCommand, pHandler, "pAttrName", System.Data.SqlDbType.VarChar, 30, pAttrName, true);
				Ch.Norrolix.DBLayer.DataBaseFactory.AddInputParameter(lCommand, pHandler, "pAttrBezDef", System.Data.SqlDbType.VarChar, 30, pAttrBezDef, true);
				// The rowid is only used in the where clause, so its value decides whether the row
				// is still the version the caller saw.
				Ch.Norrolix.DBLayer.DataBaseFactory.AddInputParameter(lCommand, pHandler, "pRowid", System.Data.SqlDbType.Timestamp, -1, pRowid, false);
				Ch.Norrolix.DBLayer.DataBaseFactory.TranslateCommand(pHandler, lCommand);
				// As with the delete, a return of 0 means the rowid no longer matches and nothing
				// was written; TB_NAME, ATTR_NAME and ATTR_BEZ_DEF stay as they were.
				int lNumRows = lCommand.ExecuteNonQuery();
				return lNumRows;
				
			}
		}
		/// <summary> Get the information of table REPORT_DEF by mandant, modul.
		/// Sets in Parameter pDataTable only this information.
		/// SQL-Name: ale0065_all_mandant_modul in User OI
		/// </summary>
		public static System.Data.DataSet ALe0065AllMandantModul(Ch.Norrolix.DBLayer.DataBaseHandler pHandler, 
			System.Data.DataTable pDataTable, int pMandant, int pModul, params string[] pSelectColumns)
		{
			// replace null handler by local handler or throw exception 

			DBHandlerHolder lHandlerHolder = new DBHandlerHolder(pHandler, new ALDataBaseHandler());
			pHandler = lHandlerHolder.PHandler;

			// get columns from list
			string lColumns = GetColumnList(pDataTable, ALReportDefBase.GetTableInfo(), pSelectColumns);

			// build query statement
			string lStrQuery = 
				"select "				+ lColumns + 
				" from REPORT_DEF " +
				"  where MANDANT=@pMandant and MODUL=@pModul" +
				"  order by REPORT_DEF_NR" ;
			// execute query
			using (lHandlerHolder)
			{
				// The result holds all reports of one mandant and modul, sorted by REPORT_DEF_NR.
				System.Data.IDbCommand lCommand = Ch.Norrolix.DBLayer.DataBaseFactory.CreateTextCommand(pHandler, lStrQuery);
				Ch.Norrolix.DBLayer.DataBaseFactory.AddInputParameter(lCommand, pHandler, "pMandant", System.Data.SqlDbType.Int, -1, pMandant, false);
				Ch.Norrolix.DBLayer.DataBaseFactory.AddInputParameter(lCommand, pHandler, "pModul", System.Data.SqlDbType.Int, -1, pModul, false);
				Ch.Norrolix.DBLayer.DataBaseFactory.TranslateCommand(pHandler, lCommand);
				Ch.Norrolix.DBLayer.DataBaseFactory.FillDataTable(pHandler, lCommand, pDataTable);
				return pDataTable.DataSet;
			}
		}
		/// <summary> Get the information of table REPORT_DEF by mandant, modul.
		/// Sets in Parameter pDataTable only this information.
		/// (Auto generated SQL-Name: ale0065_all_mand_mod_ord_norrolix in User OI)
		/// </summary>
		public static System.Data.DataSet ALe0065AllMandModOrdNorrolix(Ch.Norrolix.DBLayer.DataBaseHandler pHandler, 
			System.Data.DataTable pDataTable, int pMandant, int pModul, params string[] pSelectColumns)
		{
			// replace null handler by local handler or throw exception 

			DBHandlerHolder lHandlerHolder = new DBHandlerHolder(pHandler, new ALDataBaseHandler());
			pHandler = lHandlerHolder.PHandler;

			// get columns from list
			string lColumns = GetColumnList(pDataTable, ALReportDefBase.GetTableInfo(), pSelectColumns);

			// build query statement
			string lStrQuery = 
				"select "				+ lColumns + 
				" from REPORT_DEF " +
				"  where MANDANT=@pMandant and MODUL=@pModul" +
				"  order by REPORT_NORROLIX" ;
			// execute query
			using (lHandlerHolder)
			{
				// Same filter as ALe0065AllMandantModul, but sorted by REPORT_NORROLIX so the list
				// follows the report name and not the number.
				System.Data.IDbCommand lCommand = Ch.Norrolix.DBLayer.DataBaseFactory.CreateTextCommand(pHandler, lStrQuery);
				Ch.Norrolix.DBLayer.DataBaseFactory.AddInputParameter(lCommand, pHandler, "pMandant", System.Data.SqlDbType.Int, -1, pMandant, false);
				Ch.Norrolix.DBLayer.DataBaseFactory.AddInputParameter(lCommand, pHandler, "pModul", System.Data.SqlDbType.Int, -1, pModul, false);
				Ch.Norrolix.DBLayer.DataBaseFactory.TranslateCommand(pHandler, lCommand);
				Ch.Norrolix.DBLayer.DataBaseFactory.FillDataTable(pHandler, lCommand, pDataTable);
				return pDataTable.DataSet;
			}
		}


		
		/// <summary> Create data in table REPORT_DEF .
		/// SQL-Name: ale0065_create in User OI
		/// </summary>
		public static int ALe0065Create(Ch.Norrolix.DBLayer.DataBaseHandler pHandler, 
			int pReportDefNr, object pReportNorrolix, object pReportKunde, object pBeschreibung, object pBeschreibungFranz, int pMandant, int pModul, object pMutUser, object pMandHerk, object pErfUser, 
			object pOhneVorschau, object pXmlString, object pPrinterDevice, object pPrinterDriver, object pPrinterPort)
		{
			// replace null handler by local handler or throw exception 

			DBHandlerHolder lHandlerHolder = new DBHandlerHolder(pHandler, new ALDataBaseHandler());
			pHandler = lHandlerHolder.PHandler;

			// build query statement
			string lStrQuery = 
				"insert into REPORT_DEF "
				+ "(REPORT_DEF_NR, REPORT_NORROLIX, REPORT_KUNDE, BESCHREIBUNG, BESCHREIBUNG_FRANZ, MANDANT, MODUL, "
				+ "MUTDATETIME, MUT_USER, MAND_HERK, ERF_DATUM, ERF_USER, "
				+ "OHNE_VORSCHAU, XmlString, PRINTER_DEVICE, PRINTER_DRIVER, PRINTER_PORT) values "
				+ "(@pReportDefNr, @pReportNorrolix, @pReportKunde, @pBeschreibung, @pBeschreibungFranz, @pMandant, @pModul, "
				+ "getDate(), @pMutUser, @pMandHerk, getDate(), @pErfUser, "
				+ "@pOhneVorschau, @pXmlString, @pPrinterDevice, @pPrinterDriver, @pPrinterPort)";
			// execute query
			using (lHandlerHolder)
			{
				// ERF_DATUM and MUTDATETIME both get getDate() in the insert, so a new report
				// starts with equal creation and change times taken from the server.
				System.Data.IDbCommand lCommand = Ch.Norrolix.DBLayer.DataBaseFactory.CreateTextCommand(pHandler, lStrQuery);
				// REPORT_DEF_NR is supplied by the caller; this insert does not generate a key, so
				// a duplicate number together with the same mandant and modul fails at the
				// database.
				Ch.Norrolix.DBLayer.DataBaseFactory.AddInputParameter(lCommand, pHandler, "pReportDefNr", System.Data.SqlDbType.Int, -1, pReportDefNr, false);
				// VarChar parameters carry a size of 254, which has to match the column width; for
				// Int, SmallInt, Text and Timestamp the size is passed as -1.
				Ch.Norrolix.DBLayer.DataBaseFactory.AddInputParameter(lCommand, pHandler, "pReportNorrolix", System.Data.SqlDbType.VarChar, 254, pReportNorrolix, true);				
				Ch.Norrolix.DBLayer.DataBaseFactory.AddInputParameter(lCommand, pHandler, "pReportKunde", System.Data.SqlDbType.VarChar, 254, pReportKunde, true);				
				Ch.Norrolix.DBLayer.DataBaseFactory.AddInputParameter(lCommand, pHandler, "pBeschreibung", System.Data.SqlDbType.VarChar, 254, pBeschreibung, true);				
				Ch.Norrolix.DBLayer.DataBaseFactory.AddInputParameter(lCommand, pHandler, "pBeschreibungFranz", System.Data.SqlDbType.VarChar, 254, pBeschreibungFranz, true);				
				Ch.Norrolix.DBLayer.DataBaseFactory.AddInputParameter(lCommand, pHandler, "pMandant", System.Data.SqlDbType.Int, -1, pMandant, false);
				Ch.Norrolix.DBLayer.DataBaseFactory.AddInputParameter(lCommand, pHandler, "pModul", System.Data.SqlDbType.Int, -1, pModul, false);
				Ch.Norrolix.DBLayer.DataBaseFactory.AddInputParameter(lCommand, pHandler, "pMutUser", System.Data.SqlDbType.Int, -1, pMutUser, true);
				Ch.Norrolix.DBLayer.DataBaseFactory.AddInputParameter(lCommand, pHandler, "pMandHerk", System.Data.SqlDbType.Int, -1, pMandHerk, true);
				Ch.Norrolix.DBLayer.DataBaseFactory.AddInputParameter(lCommand, pHandler, "pErfUser", System.Data.SqlDbType.Int, -1, pErfUser, true);
				Ch.Norrolix.DBLayer.DataBaseFactory.AddInputParameter(lCommand, pHandler, "pOhneVorschau", System.Data.SqlDbType.Int, -1, pOhneVorschau, true);
				// XmlString is bound as Text, so it carries no 254 size limit like the other
				// string columns.
				Ch.Norrolix.DBLayer.DataBaseFactory.AddInputParameter(lCommand, pHandler, "pXmlString", System.Data.SqlDbType.Text, -1, pXmlString, true);				
				Ch.Norrolix.DBLayer.DataBaseFactory.AddInputParameter(lCommand, pHandler, "pPrinterDevice", System.Data.SqlDbType.VarChar, 254, pPrinterDevice, true);				
				Ch.Norrolix.DBLayer.DataBaseFactory.AddInputParameter(lCommand, pHandler, "pPrinterDriver", System.Data.SqlDbType.VarChar, 254, pPrinterDriver, true);				
				Ch.Norrolix.DBLayer.DataBaseFactory.AddInputParameter(lCommand, pHandler, "pPrinterPort", System.Data.SqlDbType.VarChar, 254, pPrinterPort, true);				
				Ch.Norrolix.DBLayer.DataBaseFactory.TranslateCommand(pHandler, lCommand);
				// A successful insert returns 1; a constraint violation throws instead of
				// returning 0.
				int lNumRows = lCommand.ExecuteNonQuery();
				return lNumRows;
				
			}
		}

		/// <summary> Delete data in table REPORT_DEF .
		/// SQL-Name: ale0065_delete in User OI
		/// </summary>
		public static int ALe0065Delete(Ch.Norrolix.DBLayer.DataBaseHandler pHandler, 
			int pReportDefNr, int pMandant, int pModul, byte[] pRowid)
		{
			// replace null handler by local handler or throw exception 

			DBHandlerHolder lHandlerHolder = new DBHandlerHolder(pHandler, new ALDataBaseHandler());
			pHandler = lHandlerHolder.PHandler;

			// build query statement
			string lStrQuery = 
				"delete REPORT_DEF "
				+ "  where REPORT_DEF_NR=@pReportDefNr and MANDANT=@pMandant and MODUL=@pModul and rowid=@pRowid";
			
			// execute query
			using (lHandlerHolder)
			{
				System.Data.IDbCommand lCommand = Ch.Norrolix.DBLayer.DataBaseFactory.CreateTextCommand(pHandler, lStrQuery);
				Ch.Norrolix.DBLayer.DataBaseFactory.AddInputParameter(lCommand, pHandler, "pReportDefNr", System.Data.SqlDbType.Int, -1, pReportDefNr, false);
				Ch.Norrolix.DBLayer.DataBaseFactory.AddInputParameter(lCommand, pHandler, "pMandant", System.Data.SqlDbType.Int, -1, pMandant, false);
				Ch.Norrolix.DBLayer.DataBaseFactory.AddInputParameter(lCommand, pHandler, "pModul", System.Data.SqlDbType.Int, -1, pModul, false);
				// The rowid must be the one read together with REPORT_DEF_NR, MANDANT and MODUL
				// for this same row.
				Ch.Norrolix.DBLayer.DataBaseFactory.AddInputParameter(lCommand, pHandler, "pRowid", System.Data.SqlDbType.Timestamp, -1, pRowid, false);
				Ch.Norrolix.DBLayer.DataBaseFactory.TranslateCommand(pHandler, lCommand);
				// The delete is limited to one report for one mandant and modul, and only runs if
				// the rowid still matches; 0 rows means a concurrent change or a wrong key.
				int lNumRows = lCommand.ExecuteNonQuery();
				return lNumRows;
				
			}
		}
		/// <summary> Get the information of table REPORT_DEF by primary key.
		/// Sets in Parameter pDataTable only this information.
		/// (Auto generated SQL-Name: ale0065_get_all in User OI)
		/// </summary>
		public static System.Data.DataSet ALe0065GetAll(Ch.Norrolix.DBLayer.DataBaseHandler pHandler, 
			System.Data.DataTable pDataTable, params string[] pSelectColumns )
		{
			// replace null handler by local handler or throw exception 
			DBHandlerHolder lHandlerHolder = new DBHandlerHolder(pHandler, new ALDataBaseHandler());
			pHandler = lHandlerHolder.PHandler;

			// get columns from list
			string lColumns = GetColumnList(pDataTable, ALReportDefBase.GetTableInfo(), pSelectColumns);
			
			// Without a where clause the result size grows with the whole table; use
			// ALe0065AllMandantModul to restrict it to one mandant and modul.
			string lStrQuery = 
				"select "				+ lColumns + 
				" from REPORT_DEF" +
				"  order by REPORT_DEF_NR, MANDANT, MODUL" ;
			// execute query
			using (lHandlerHolder)
			{
				// This reads every REPORT_DEF row of all mandants and moduls, sorted by
				// REPORT_DEF_NR, MANDANT and MODUL.
				System.Data.IDbCommand lCommand = Ch.Norrolix.DBLayer.DataBaseFactory.CreateTextCommand(pHandler, lStrQuery);
				Ch.Norrolix.DBLayer.DataBaseFactory.TranslateCommand(pHandler, lCommand);
				Ch.Norrolix.DBLayer.DataBaseFactory.FillDataTable(pHandler, lCommand, pDataTable);
				return pDataTable.DataSet;
			}
		}
	}
}
