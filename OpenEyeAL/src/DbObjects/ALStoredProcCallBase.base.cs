using System;
using System.Data;

namespace Ch.Norrolix.OpenEyeAL.DbObjects
{
	public partial class ALStoredProcCallBase : Ch.Norrolix.DBLayer.StoredProcCallBase
	{

		#region E0001 Beruf

		///<summary>
		/// Create a record. SQL-Datatypes:
		/// @pMandant Int in
		/// @pBerufNr Int in
		/// @pBerufTextNr Int in
		/// @pMutUser Int 
		/// @pMandHerk Int 
		/// @pBfsCode VarChar 8 
		/// @pErfUser Int 
		///</summary>
		///<remarks>
		/// Remove this string: insert into BERUF (MANDANT, BERUF_NR, BERUF_TEXT_NR, MUTDATETIME, MUT_USER, MAND_HERK, BFS_CODE, ERF_DATUM, ERF_USER) values (@pMandant, @pBerufNr, @pBerufTextNr, getDate(), @pMutUser, @pMandHerk, @pBfsCode, getDate(), @pErfUser)
		///</remarks>
		public static int ALe0001Create(Ch.Norrolix.DBLayer.DataBaseHandler pHandler, int pMandant, int pBerufNr, int pBerufTextNr, Object pMutUser, Object pMandHerk, Object pBfsCode, Object pErfUser)
		{
			// The holder decides which handler the commands run on. The using block below disposes
			// it once the statement has executed, including when ExecuteNonQuery throws.
			Ch.Norrolix.DBLayer.DBHandlerHolder dbHandlerHolder = new Ch.Norrolix.DBLayer.DBHandlerHolder(pHandler, new Ch.Norrolix.OpenEyeAL.DbObjects.ALDataBaseHandler());
			// Pass DBHandler to the current scope
			pHandler = dbHandlerHolder.PHandler;
			string lQuery = 
				"insert into BERUF (MANDANT, BERUF_NR, BERUF_TEXT_NR, MUTDATETIME, MUT_USER, " +
				"MAND_HERK, BFS_CODE, ERF_DATUM, ERF_USER) " +
				"values (@pMandant, @pBerufNr, @pBerufTextNr, getDate(), " +
				"@pMutUser, @pMandHerk, @pBfsCode, getDate(), " +
				"@pErfUser)";
			using (dbHandlerHolder)
			{
				IDbCommand lCmd = Ch.Norrolix.DBLayer.DataBaseFactory.CreateTextCommand(pHandler, lQuery);
				Ch.Norrolix.DBLayer.DataBaseFactory.AddInputParameter(lCmd, pHandler, "pMandant", System.Data.SqlDbType.Int, -1, pMandant, false );
				Ch.Norrolix.DBLayer.DataBaseFactory.AddInputParameter(lCmd, pHandler, "pBerufNr", System.Data.SqlDbType.Int, -1, pBerufNr, false );
				Ch.Norrolix.DBLayer.DataBaseFactory.AddInputParameter(lCmd, pHandler, "pBerufTextNr", System.Data.SqlDbType.Int, -1, pBerufTextNr, false );
				Ch.Norrolix.DBLayer.DataBaseFactory.AddInputParameter(lCmd, pHandler, "pMutUser", System.Data.SqlDbType.Int, -1, pMutUser, true );
				Ch.Norrolix.DBLayer.DataBaseFactory.AddInputParameter(lCmd, pHandler, "pMandHerk", System.Data.SqlDbType.Int, -1, pMandHerk, true );
				// The length 8 limits the value sent for BFS_CODE. Values passed as Object may
				// also be null or DBNull for the columns that accept no value.
				Ch.Norrolix.DBLayer.DataBaseFactory.AddInputParameter(lCmd, pHandler, "pBfsCode", System.Data.SqlDbType.VarChar, 8, pBfsCode, true );
				Ch.Norrolix.DBLayer.DataBaseFactory.AddInputParameter(lCmd, pHandler, "pErfUser", System.Data.SqlDbType.Int, -1, pErfUser, true );
				// TranslateCommand runs only after every parameter has been added, so it works on
				// the complete command. Adding a parameter after this call would leave it out of
				// what was translated.
				Ch.Norrolix.DBLayer.DataBaseFactory.TranslateCommand(pHandler, lCmd);
				// The return value is the number of inserted rows, 1 on success. A duplicate key
				// surfaces as an exception from the database, not as 0.
				int retVal = lCmd.ExecuteNonQuery();
				return retVal;
			}
		}

		///<summary>
		/// Remove a record. SQL-Datatypes:
		/// @pMandant Int in
		/// @pBerufNr Int in
		/// @pRowid Timestamp in
		///</summary>
		///<remarks>
		/// Remove this string: delete BERUF   where MANDANT=@pMandant and BERUF_NR=@pBerufNr and rowid=@pRowid
		///</remarks>
		public static int ALe0001Delete(Ch.Norrolix.DBLayer.DataBaseHandler pHandler, int pMandant, int pBerufNr, byte[] pRowid)
		{
			Ch.Norrolix.DBLayer.DBHandlerHolder dbHandlerHolder = new Ch.Norrolix.DBLayer.DBHandlerHolder(pHandler, new Ch.Norrolix.OpenEyeAL.DbObjects.ALDataBaseHandler());
			// Pass DBHandler to the current scope
			pHandler = dbHandlerHolder.PHandler;
			string lQuery = 
				"delete BERUF   where MANDANT=@pMandant and BERUF_NR=@pBerufNr " +
				"and rowid=@pRowid";
			using (dbHandlerHolder)
			{
				IDbCommand lCmd = Ch.Norrolix.DBLayer.DataBaseFactory.CreateTextCommand(pHandler, lQuery);
				Ch.Norrolix.DBLayer.DataBaseFactory.AddInputParameter(lCmd, pHandler, "pMandant", System.Data.SqlDbType.Int, -1, pMandant, false );
				Ch.Norrolix.DBLayer.DataBaseFactory.AddInputParameter(lCmd, pHandler, "pBerufNr", System.Data.SqlDbType.Int, -1, pBerufNr, false );
				// Timestamp values arrive as byte arrays, exactly as they were read from the rowid
				// column.
				Ch.Norrolix.DBLayer.DataBaseFactory.AddInputParameter(lCmd, pHandler, "pRowid", System.Data.SqlDbType.Timestamp, -1, pRowid, false );
				Ch.Norrolix.DBLayer.DataBaseFactory.TranslateCommand(pHandler, lCmd);
				// The result is the affected row count, so 0 signals a stale rowid or a row that
				// is already gone.
				int retVal = lCmd.ExecuteNonQuery();
				return retVal;
			}
		}

		///<summary>
		/// Get all records of the table. SQL-Datatypes:
		///</summary>
		///<remarks>
		/// Remove this string: select ...   from BERUF   order by MANDANT, BERUF_NR
		///</remarks>
		public static System.Data.DataSet ALe0001GetAll(Ch.Norrolix.DBLayer.DataBaseHandler pHandler, System.Data.DataTable pDataTable, params string[] pSelectColumns)
		{
			Ch.Norrolix.DBLayer.DBHandlerHolder dbHandlerHolder = new Ch.Norrolix.DBLayer.DBHandlerHolder(pHandler, new Ch.Norrolix.OpenEyeAL.DbObjects.ALDataBaseHandler());
			// Pass DBHandler to the current scope
			pHandler = dbHandlerHolder.PHandler;
			string lQuery = 
				"select " + GetColumnList(pDataTable, Ch.Norrolix.OpenEyeAL.DbObjects.ALBerufBase.GetTableInfo(), pSelectColumns) + " from BERUF   " +
				"order by MANDANT, BERUF_NR";
			using (dbHandlerHolder)
			{
				IDbCommand lCmd = Ch.Norrolix.DBLayer.DataBaseFactory.CreateTextCommand(pHandler, lQuery);
				Ch.Norrolix.DBLayer.DataBaseFactory.TranslateCommand(pHandler, lCmd);
				// Rows are loaded into the caller's table, which is also the object the result
				// refers to. Nothing new is allocated for the result.
				Ch.Norrolix.DBLayer.DataBaseFactory.FillDataTable(pHandler, lCmd, pDataTable);
				// DataTable.DataSet is null when the table has not been added to a DataSet.
				// Callers that need the return value must therefore pass a table that belongs to
				// one.
				return pDataTable.DataSet;
			}
		}

		///<summary>
		/// Get all records of the table. SQL-Datatypes:
		/// @pMandant Int in
		/// @pBerufNr Int in
		///</summary>
		///<remarks>
		/// Remove this string: select ...   from BERUF   where MANDANT=@pMandant and BERUF_NR=@pBerufNr   order by MANDANT , BERUF_NR
		///</remarks>
		public static System.Data.DataSet ALe0001GetById(Ch.Norrolix.DBLayer.DataBaseHandler pHandler, System.Data.DataTable pDataTable, int pMandant, int pBerufNr, params string[] pSelectColumns)
		{
			Ch.Norrolix.DBLayer.DBHandlerHolder dbHandlerHolder = new Ch.Norrolix.DBLayer.DBHandlerHolder(pHandler, new Ch.Norrolix.OpenEyeAL.DbObjects.ALDataBaseHandler());
			// Pass DBHandler to the current scope
			pHandler = dbHandlerHolder.PHandler;
			string lQuery = 
				"select " + GetColumnList(pDataTable, Ch.Norrolix.OpenEyeAL.DbObjects.ALBerufBase.GetTableInfo(), pSelectColumns) + " from BERUF   " +
				"where MANDANT=@pMandant and BERUF_NR=@pBerufNr   " +
				"order by MANDANT , BERUF_NR";
			using (dbHandlerHolder)
			{
				IDbCommand lCmd = Ch.Norrolix.DBLayer.DataBaseFactory.CreateTextCommand(pHandler, lQuery);
				Ch.Norrolix.DBLayer.DataBaseFactory.AddInputParameter(lCmd, pHandler, "pMandant", System.Data.SqlDbType.Int, -1, pMandant, false );
				Ch.Norrolix.DBLayer.DataBaseFactory.AddInputParameter(lCmd, pHandler, "pBerufNr", System.Data.SqlDbType.Int, -1, pBerufNr, false );
				Ch.Norrolix.DBLayer.DataBaseFactory.TranslateCommand(pHandler, lCmd);
				Ch.Norrolix.DBLayer.DataBaseFactory.FillDataTable(pHandler, lCmd, pDataTable);
				return pDataTable.DataSet;
			}
		}

		///<summary>
		/// Query berufe of a mandant. SQL-Datatypes:
		/// @pMandant Int in
		///</summary>
		///<remarks>
		/// Remove this string: select ...   from BERUF   where MANDANT=@pMandant   order by BERUF_NR
		///</remarks>
		public static System.Data.DataSet ALe0001QueryMandant(Ch.Norrolix.DBLayer.DataBaseHandler pHandler, System.Data.DataTable pDataTable, int pMandant, params string[] pSelectColumns)
		{
			Ch.Norrolix.DBLayer.DBHandlerHolder dbHandlerHolder = new Ch.Norrolix.DBLayer.DBHandlerHolder(pHandler, new Ch.Norrolix.OpenEyeAL.DbObjects.ALDataBaseHandler());
			// Pass DBHandler to the current scope
			pHandler = dbHandlerHolder.PHandler;
			string lQuery = 
				"select " + GetColumnList(pDataTable, Ch.Norrolix.OpenEyeAL.DbObjects.ALBerufBase.GetTableInfo(), pSelectColumns) + " from BERUF   " +
				"where MANDANT=@pMandant   " +
				"order by BERUF_NR";
			using (dbHandlerHolder)
			{
				IDbCommand lCmd = Ch.Norrolix.DBLayer.DataBaseFactory.CreateTextCommand(pHandler, lQuery);
				Ch.Norrolix.DBLayer.DataBaseFactory.AddInputParameter(lCmd, pHandler, "pMandant", System.Data.SqlDbType.Int, -1, pMandant, false );
				Ch.Norrolix.DBLayer.DataBaseFactory.TranslateCommand(pHandler, lCmd);
				Ch.Norrolix.DBLayer.DataBaseFactory.FillDataTable(pHandler, lCmd, pDataTable);
				return pDataTable.DataSet;
			}
		}

		///<summary>
		/// Get compare timestamps. SQL-Datatypes:
		/// @pMandant Int in
		/// @pBerufNr Int in
		///</summary>
		///<remarks>
		/// Remove this string: select MUTDATETIME, MUT_USER, ERF_DATUM, ERF_USER, rowid from BERUF   where MANDANT=@pMandant and BERUF_NR=@pBerufNr
		///</remarks>
		public static System.Data.DataSet ALe0001RefTime(Ch.Norrolix.DBLayer.DataBaseHandler pHandler, System.Data.DataTable pDataTable, int pMandant, int pBerufNr)
		{
			Ch.Norrolix.DBLayer.DBHandlerHolder dbHandlerHolder = new Ch.Norrolix.DBLayer.DBHandlerHolder(pHandler, new Ch.Norrolix.OpenEyeAL.DbObjects.ALDataBaseHandler());
			// Pass DBHandler to the current scope
			pHandler = dbHandlerHolder.PHandler;
			// Only the audit columns and rowid are read here, so a caller can refresh the row
			// version and the change stamps cheaply before an update or a delete.
			string lQuery = 
				"select MUTDATETIME, MUT_USER, ERF_DATUM, ERF_USER, rowid from BERUF   " +
				"where MANDANT=@pMandant and BERUF_NR=@pBerufNr";
			using (dbHandlerHolder)
			{
				IDbCommand lCmd = Ch.Norrolix.DBLayer.DataBaseFactory.CreateTextCommand(pHandler, lQuery);
				Ch.Norrolix.DBLayer.DataBaseFactory.AddInputParameter(lCmd, pHandler, "pMandant", System.Data.SqlDbType.Int, -1, pMandant, false );
				Ch.Norrolix.DBLayer.DataBaseFactory.AddInputParameter(lCmd, pHandler, "pBerufNr", System.Data.SqlDbType.Int, -1, pBerufNr, false );
				Ch.Norrolix.DBLayer.DataBaseFactory.TranslateCommand(pHandler, lCmd);
				// If no row exists for the key, the table is left without new rows, and the caller
				// gets no rowid to compare.
				Ch.Norrolix.DBLayer.DataBaseFactory.FillDataTable(pHandler, lCmd, pDataTable);
				return pDataTable.DataSet;
			}
		}

		///<summary>
		/// Update a record. SQL-Datatypes:
		/// @pMandant Int in
		/// @pBerufNr Int in
		/// @pBerufTextNr Int in
		/// @pMutUser Int 
		/// @pMandHerk Int 
		/// @pBfsCode VarChar 8 
		/// @pRowid Timestamp in
		///</summary>
		///<remarks>
		/// Remove this string: update BERUF set BERUF_TEXT_NR=@pBerufTextNr,   MUTDATETIME=getDate(),   MUT_USER=@pMutUser,   MAND_HERK=@pMandHerk,   BFS_CODE=@pBfsCode      where MANDANT=@pMandant and BERUF_NR=@pBerufNr and rowid=@pRowid
		///</remarks>
		public static int ALe0001Update(Ch.Norrolix.DBLayer.DataBaseHandler pHandler, int pMandant, int pBerufNr, int pBerufTextNr, Object pMutUser, Object pMandHerk, Object pBfsCode, byte[] pRowid)
		{
			Ch.Norrolix.DBLayer.DBHandlerHolder dbHandlerHolder = new Ch.Norrolix.DBLayer.DBHandlerHolder(pHandler, new Ch.Norrolix.OpenEyeAL.DbObjects.ALDataBaseHandler());
			// Pass DBHandler to the current scope
			pHandler = dbHandlerHolder.PHandler;
			// MUTDATETIME is reset to the server time on every successful update. ERF_DATUM and
			// ERF_USER are left untouched, so the creation stamp survives edits.
			string lQuery = 
				"update BERUF set BERUF_TEXT_NR=@pBerufTextNr,   MUTDATETIME=getDate(),   MUT_USER=@pMutUser,   MAND_HERK=@pMandHerk,   BFS_CODE=@pBfsCode   " +
				"   where MANDANT=@pMandant and BERUF_NR=@pBerufNr and rowid=@pRowid";
			using (dbHandlerHolder)
			{
				IDbCommand lCmd = Ch.Norrolix.DBLayer.DataBaseFactory.CreateTextCommand(pHandler, lQuery);
				Ch.Norrolix.DBLayer.DataBaseFactory.AddInputParameter(lCmd, pHandler, "pMandant", System.Data.SqlDbType.Int, -1, pMandant, false );
				Ch.Norrolix.DBLayer.DataBaseFactory.AddInputParameter(lCmd, pHandler, "pBerufNr", System.Data.SqlDbType.Int, -1, pBerufNr, false );
				Ch.Norrolix.DBLayer.DataBaseFactory.AddInputParameter(lCmd, pHandler, "pBerufTextNr", System.Data.SqlDbType.Int, -1, pBerufTextNr, false );
				Ch.Norrolix.DBLayer.DataBaseFactory.AddInputParameter(lCmd, pHandler, "pMutUser", System.Data.SqlDbType.Int, -1, pMutUser, true );
				Ch.Norrolix.DBLayer.DataBaseFactory.AddInputParameter(lCmd, pHandler, "pMandHerk", System.Data.SqlDbType.Int, -1, pMandHerk, true );
				Ch.Norrolix.DBLayer.DataBaseFactory.AddInputParameter(lCmd, pHandler, "pBfsCode", System.Data.SqlDbType.VarChar, 8, pBfsCode, true );
				// The rowid passed here must be the value last read for this row, for example
				// through ALe0001RefTime. A rowid taken from an older read makes the update hit
				// nothing.
				Ch.Norrolix.DBLayer.DataBaseFactory.AddInputParameter(lCmd, pHandler, "pRowid", System.Data.SqlDbType.Timestamp, -1, pRowid, false );
				Ch.Norrolix.DBLayer.DataBaseFactory.TranslateCommand(pHandler, lCmd);
				// The return value is the number of rows affected. A result of 0 means the key
				// plus rowid no longer matches, and the caller has to treat that as a concurrent
				// change.
				int retVal = lCmd.ExecuteNonQuery();
				return retVal;
			}
		}
		#endregion

		#region E0002 TextVerz

		///<summary>
		/// . SQL-Datatypes:
		/// @pMandant Int in
		/// @pModul Int in
		/// @pTextNr Int in
		///</summary>
		///<remarks>
		/// Remove this string: select ...   from TEXTVERZ   where MANDANT=@pMandant and MODUL=@pModul and TEXT_NR=@pTextNr   order by TEXT_NR , SPRACHE
		///</remarks>
		public static System.Data.DataSet ALe0002AllForTextNr(Ch.Norrolix.DBLayer.DataBaseHandler pHandler, System.Data.DataTable pDataTable, int pMandant, int pModul, int pTextNr, params string[] pSelectColumns)
		{
			Ch.Norrolix.DBLayer.DBHandlerHolder dbHandlerHolder = new Ch.Norrolix.DBLayer.DBHandlerHolder(pHandler, new Ch.Norrolix.OpenEyeAL.DbObjects.ALDataBaseHandler());
			// Pass DBHandler to the current scope
			pHandler = dbHandlerHolder.PHandler;
			string lQuery = 
				"select " + GetColumnList(pDataTable, Ch.Norrolix.OpenEyeAL.DbObjects.ALTextverzBase.GetTableInfo(), pSelectColumns) + " from TEXTVERZ   " +
				"where MANDANT=@pMandant and MODUL=@pModul and TEXT_NR=@pTextNr   " +
				"order by TEXT_NR , SPRACHE";
			using (dbHandlerHolder)
			{
				IDbCommand lCmd = Ch.Norrolix.DBLayer.DataBaseFactory.CreateTextCommand(pHandler, lQuery);
				Ch.Norrolix.DBLayer.DataBaseFactory.AddInputParameter(lCmd, pHandler, "pMandant", System.Data.SqlDbType.Int, -1, pMandant, false );
				Ch.Norrolix.DBLayer.DataBaseFactory.AddInputParameter(lCmd, pHandler, "pModul", System.Data.SqlDbType.Int, -1, pModul, false );
				Ch.Norrolix.DBLayer.DataBaseFactory.AddInputParameter(lCmd, pHandler, "pTextNr", System.Data.SqlDbType.Int, -1, pTextNr, false );
				Ch.Norrolix.DBLayer.DataBaseFactory.TranslateCommand(pHandler, lCmd);
				Ch.Norrolix.DBLayer.DataBaseFactory.FillDataTable(pHandler, lCmd, pDataTable);
				return pDataTable.DataSet;
			}
		}

		///<summary>
		/// . SQL-Datatypes:
		/// @pTextNr Int in
		/// @pMandant Int in
		/// @pModul Int in
		/// @pSprache Int in
		///</summary>
		///<remarks>
		/// Remove this string: select ...   from TEXTVERZ   where TEXT_NR=@pTextNr and MANDANT=@pMandant and MODUL=@pModul and SPRACHE=@pSprache
		///</remarks>
		public static System.Data.DataSet ALe0002ByTextNrMaMoSpr(Ch.Norrolix.DBLayer.DataBaseHandler pHandler, System.Data.DataTable pDataTable, int pTextNr, int pMandant, int pModul, int pSprache, params string[] pSelectColumns)
		{
			Ch.Norrolix.DBLayer.DBHandlerHolder dbHandlerHolder = new Ch.Norrolix.DBLayer.DBHandlerHolder(pHandler, new Ch.Norrolix.OpenEyeAL.DbObjects.ALDataBaseHandler());
			// Pass DBHandler to the current scope
			pHandler = dbHandlerHolder.PHandler;
			string lQuery = 
				"select " + GetColumnList(pDataTable, Ch.Norrolix.OpenEyeAL.DbObjects.ALTextverzBase.GetTableInfo(), pSelectColumns) + " from TEXTVERZ   " +
				"where TEXT_NR=@pTextNr and MANDANT=@pMandant and MODUL=@pModul and SPRACHE=@pSprache";
			using (dbHandlerHolder)
			{
				IDbCommand lCmd = Ch.Norrolix.DBLayer.DataBaseFactory.CreateTextCommand(pHandler, lQuery);
				Ch.Norrolix.DBLayer.DataBaseFactory.AddInputParameter(lCmd, pHandler, "pTextNr", System.Data.SqlDbType.Int, -1, pTextNr, false );
				Ch.Norrolix.DBLayer.DataBaseFactory.AddInputParameter(lCmd, pHandler, "pMandant", System.Data.SqlDbType.Int, -1, pMandant, false );
				Ch.Norrolix.DBLayer.DataBaseFactory.AddInputParameter(lCmd, pHandler, "pModul", System.Data.SqlDbType.Int, -1, pModul, false );
				Ch.Norrolix.DBLayer.DataBaseFactory.AddInputParameter(lCmd, pHandler, "pSprache", System.Data.SqlDbType.Int, -1, pSprache, false );
				Ch.Norrolix.DBLayer.DataBaseFactory.TranslateCommand(pHandler, lCmd);
				Ch.Norrolix.DBLayer.DataBaseFactory.FillDataTable(pHandler, lCmd, pDataTable);
				return pDataTable.DataSet;
			}
		}

		///<summary>
		/// Create a record. SQL-Datatypes:
		/// @pMandant Int in
		/// @pTextNr Int in
		/// @pSprache Int in
		/// @pTextInh VarChar 254 
		/// @pMutUser Int 
		/// @pMandHerk Int 
		/// @pModul Int in
		/// @pErfUser Int 
		///</summary>
		///<remarks>
		/// Remove this string: insert into TEXTVERZ (MANDANT, TEXT_NR, SPRACHE, TEXT_INH, MUTDATETIME, MUT_USER, MAND_HERK, MODUL, ERF_DATUM, ERF_USER) values (@pMandant, @pTextNr, @pSprache, @pTextInh, getDate(), @pMutUser, @pMandHerk, @pModul, getDate(), @pErfUser)
		///</remarks>
		public static int ALe0002Create(Ch.Norrolix.DBLayer.DataBaseHandler pHandler, int pMandant, int pTextNr, int pSprache, Object pTextInh, Object pMutUser, Object pMandHerk, int pModul, Object pErfUser)
		{
			Ch.Norrolix.DBLayer.DBHandlerHolder dbHandlerHolder = new Ch.Norrolix.DBLayer.DBHandlerHolder(pHandler, new Ch.Norrolix.OpenEyeAL.DbObjects.ALDataBaseHandler());
			// Pass DBHandler to the current scope
			pHandler = dbHandlerHolder.PHandler;
			string lQuery = 
				"insert into TEXTVERZ (MANDANT, TEXT_NR, SPRACHE, TEXT_INH, MUTDATETIME, " +
				"MUT_USER, MAND_HERK, MODUL, ERF_DATUM, ERF_USER) " +
				"values (@pMandant, @pTextNr, @pSprache, @pTextInh, getDate(), " +
				"@pMutUser, @pMandHerk, @pModul, getDate(), @pErfUser)";
			using (dbHandlerHolder)
			{
				IDbCommand lCmd = Ch.Norrolix.DBLayer.DataBaseFactory.CreateTextCommand(pHandler, lQuery);
				Ch.Norrolix.DBLayer.DataBaseFactory.AddInputParameter(lCmd, pHandler, "pMandant", System.Data.SqlDbType.Int, -1, pMandant, false );
				Ch.Norrolix.DBLayer.DataBaseFactory.AddInputParameter(lCmd, pHandler, "pTextNr", System.Data.SqlDbType.Int, -1, pTextNr, false );
				Ch.Norrolix.DBLayer.DataBaseFactory.AddInputParameter(lCmd, pHandler, "pSprache", System.Data.SqlDbType.Int, -1, pSprache, false );
				// TEXT_INH is sent with at most 254 characters, the column size stated in the
				// summary.
				Ch.Norrolix.DBLayer.DataBaseFactory.AddInputParameter(lCmd, pHandler, "pTextInh", System.Data.SqlDbType.VarChar, 254, pTextInh, true );
				Ch.Norrolix.DBLayer.DataBaseFactory.AddInputParameter(lCmd, pHandler, "pMutUser", System.Data.SqlDbType.Int, -1, pMutUser, true );
				Ch.Norrolix.DBLayer.DataBaseFactory.AddInputParameter(lCmd, pHandler, "pMandHerk", System.Data.SqlDbType.Int, -1, pMandHerk, true );
				// MODUL is part of the key and is therefore typed int, not Object; it cannot be
				// left null here.
				Ch.Norrolix.DBLayer.DataBaseFactory.AddInputParameter(lCmd, pHandler, "pModul", System.Data.SqlDbType.Int, -1, pModul, false );
				Ch.Norrolix.DBLayer.DataBaseFactory.AddInputParameter(lCmd, pHandler, "pErfUser", System.Data.SqlDbType.Int, -1, pErfUser, true );
				Ch.Norrolix.DBLayer.DataBaseFactory.TranslateCommand(pHandler, lCmd);
				int retVal = lCmd.ExecuteNonQuery();
				return retVal;
			}
		}

		///<summary>
		/// Remove a record. SQL-Datatypes:
		/// @pMandant Int in
		/// @pTextNr Int in
		/// @pSprache Int in
		/// @pModul Int in
		/// @pRowid Timestamp in
		///</summary>
		///<remarks>
		/// Remove this string: delete TEXTVERZ   where MANDANT=@pMandant and TEXT_NR=@pTextNr and SPRACHE=@pSprache and MODUL=@pModul and rowid=@pRowid
		///</remarks>
		public static int ALe0002Delete(Ch.Norrolix.DBLayer.DataBaseHandler pHandler, int pMandant, int pTextNr, int pSprache, int pModul, byte[] pRowid)
		{
			Ch.Norrolix.DBLayer.DBHandlerHolder dbHandlerHolder = new Ch.Norrolix.DBLayer.DBHandlerHolder(pHandler, new Ch.Norrolix.OpenEyeAL.DbObjects.ALDataBaseHandler());
			// Pass DBHandler to the current scope
			pHandler = dbHandlerHolder.PHandler;
			string lQuery = 
				"delete TEXTVERZ   where MANDANT=@pMandant and TEXT_NR=@pTextNr and SPRACHE=@pSprache " +
				"and MODUL=@pModul and rowid=@pRowid";
			using (dbHandlerHolder)
			{
				IDbCommand lCmd = Ch.Norrolix.DBLayer.DataBaseFactory.CreateTextCommand(pHandler, lQuery);
				Ch.Norrolix.DBLayer.DataBaseFactory.AddInputParameter(lCmd, pHandler, "pMandant", System.Data.SqlDbType.Int, -1, pMandant, false );
				Ch.Norrolix.DBLayer.DataBaseFactory.AddInputParameter(lCmd, pHandler, "pTextNr", System.Data.SqlDbType.Int, -1, pTextNr, false );
				Ch.Norrolix.DBLayer.DataBaseFactory.AddInputParameter(lCmd, pHandler, "pSprache", System.Data.SqlDbType.Int, -1, pSprache, false );
				Ch.Norrolix.DBLayer.DataBaseFactory.AddInputParameter(lCmd, pHandler, "pModul", System.Data.SqlDbType.Int, -1, pModul, false );
				// Timestamp values arrive as byte arrays, exactly as they were read from the rowid
				// column.
				Ch.Norrolix.DBLayer.DataBaseFactory.AddInputParameter(lCmd, pHandler, "pRowid", System.Data.SqlDbType.Timestamp, -1, pRowid, false );
				Ch.Norrolix.DBLayer.DataBaseFactory.TranslateCommand(pHandler, lCmd);
				// A result of 0 means the language row was changed or removed by someone else
				// since it was read.
				int retVal = lCmd.ExecuteNonQuery();
				return retVal;
			}
		}

		///<summary>
		/// Get all records of the table. SQL-Datatypes:
		///</summary>
		///<remarks>
		/// Remove this string: select ...   from TEXTVERZ   order by MANDANT, TEXT_NR, SPRACHE, MODUL
		///</remarks>
		public static System.Data.DataSet ALe0002GetAll(Ch.Norrolix.DBLayer.DataBaseHandler pHandler, System.Data.DataTable pDataTable, params string[] pSelectColumns)
		{
			Ch.Norrolix.DBLayer.DBHandlerHolder dbHandlerHolder = new Ch.Norrolix.DBLayer.DBHandlerHolder(pHandler, new Ch.Norrolix.OpenEyeAL.DbObjects.ALDataBaseHandler());
			// Pass DBHandler to the current scope
			pHandler = dbHandlerHolder.PHandler;
			string lQuery = 
				"select " + GetColumnList(pDataTable, Ch.Norrolix.OpenEyeAL.DbObjects.ALTextverzBase.GetTableInfo(), pSelectColumns) + " from TEXTVERZ   " +
				"order by MANDANT, TEXT_NR, SPRACHE, MODUL";
			using (dbHandlerHolder)
			{
				IDbCommand lCmd = Ch.Norrolix.DBLayer.DataBaseFactory.CreateTextCommand(pHandler, lQuery);
				Ch.Norrolix.DBLayer.DataBaseFactory.TranslateCommand(pHandler, lCmd);
				Ch.Norrolix.DBLayer.DataBaseFactory.FillDataTable(pHandler, lCmd, pDataTable);
				return pDataTable.DataSet;
			}
		}

		///<summary>
		/// Get all records of the table. SQL-Datatypes:
		/// @pMandant Int in
		/// @pTextNr Int in
		/// @pSprache Int in
		/// @pModul Int in
		///</summary>
		///<remarks>
		/// Remove this string: select ...   from TEXTVERZ   where MANDANT=@pMandant and TEXT_NR=@pTextNr and SPRACHE=@pSprache and MODUL=@pModul   order by MANDANT , TEXT_NR , SPRACHE , MODUL
		///</remarks>
		public static System.Data.DataSet ALe0002GetById(Ch.Norrolix.DBLayer.DataBaseHandler pHandler, System.Data.DataTable pDataTable, int pMandant, int pTextNr, int pSprache, int pModul, params string[] pSelectColumns)
		{
			Ch.Norrolix.DBLayer.DBHandlerHolder dbHandlerHolder = new Ch.Norrolix.DBLayer.DBHandlerHolder(pHandler, new Ch.Norrolix.OpenEyeAL.DbObjects.ALDataBaseHandler());
			// Pass DBHandler to the current scope
			pHandler = dbHandlerHolder.PHandler;
			string lQuery = 
				"select " + GetColumnList(pDataTable, Ch.Norrolix.OpenEyeAL.DbObjects.ALTextverzBase.GetTableInfo(), pSelectColumns) + " from TEXTVERZ   " +
				"where MANDANT=@pMandant and TEXT_NR=@pTextNr and SPRACHE=@pSprache and MODUL=@pModul   " +
				"order by MANDANT , TEXT_NR , SPRACHE , MODUL";
			using (dbHandlerHolder)
			{
				IDbCommand lCmd = Ch.Norrolix.DBLayer.DataBaseFactory.CreateTextCommand(pHandler, lQuery);
				Ch.Norrolix.DBLayer.DataBaseFactory.AddInputParameter(lCmd, pHandler, "pMandant", System.Data.SqlDbType.Int, -1, pMandant, false );
				Ch.Norrolix.DBLayer.DataBaseFactory.AddInputParameter(lCmd, pHandler, "pTextNr", System.Data.SqlDbType.Int, -1, pTextNr, false );
				Ch.Norrolix.DBLayer.DataBaseFactory.AddInputParameter(lCmd, pHandler, "pSprache", System.Data.SqlDbType.Int, -1, pSprache, false );
				Ch.Norrolix.DBLayer.DataBaseFactory.AddInputParameter(lCmd, pHandler, "pModul", System.Data.SqlDbType.Int, -1, pModul, false );
				Ch.Norrolix.DBLayer.DataBaseFactory.TranslateCommand(pHandler, lCmd);
				Ch.Norrolix.DBLayer.DataBaseFactory.FillDataTable(pHandler, lCmd, pDataTable);
				return pDataTable.DataSet;
			}
		}

		///<summary>
		/// . SQL-Datatypes:
		/// @pMandant Int in
		/// @pModul Int in
		/// @pSprache Int in
		/// @pTextInh VarChar 254 in
		///</summary>
		///<remarks>
		/// Remove this string: select ...   from TEXTVERZ   where MANDANT=@pMandant and MODUL=@pModul and SPRACHE=@pSprache and (TEXT_INH=@pTextInh or   (.NVO(@pTextInh).=2 and (TEXT_INH is null or len(TEXT_INH)<=0)))   order by TEXT_INH
		///</remarks>
		public static System.Data.DataSet ALe0002GetByTextSprMaMo(Ch.Norrolix.DBLayer.DataBaseHandler pHandler, System.Data.DataTable pDataTable, int pMandant, int pModul, int pSprache, String pTextInh, params string[] pSelectColumns)
		{
			Ch.Norrolix.DBLayer.DBHandlerHolder dbHandlerHolder = new Ch.Norrolix.DBLayer.DBHandlerHolder(pHandler, new Ch.Norrolix.OpenEyeAL.DbObjects.ALDataBaseHandler());
			// Pass DBHandler to the current scope
			pHandler = dbHandlerHolder.PHandler;
			// Unlike every other query here, part of this WHERE clause is built from the argument
			// itself rather than from a parameter, so the SQL text changes with pTextInh.
			string lQuery = 
				"select " + GetColumnList(pDataTable, Ch.Norrolix.OpenEyeAL.DbObjects.ALTextverzBase.GetTableInfo(), pSelectColumns) + " from TEXTVERZ   " +
				"where MANDANT=@pMandant and MODUL=@pModul and SPRACHE=@pSprache and (TEXT_INH=@pTextInh or   (" + NV(pTextInh) + "=2 and (TEXT_INH is null or len(TEXT_INH)<=0)))   " +
				"order by TEXT_INH";
			using (dbHandlerHolder)
			{
				IDbCommand lCmd = Ch.Norrolix.DBLayer.DataBaseFactory.CreateTextCommand(pHandler, lQuery);
				Ch.Norrolix.DBLayer.DataBaseFactory.AddInputParameter(lCmd, pHandler, "pMandant", System.Data.SqlDbType.Int, -1, pMandant, false );
				Ch.Norrolix.DBLayer.DataBaseFactory.AddInputParameter(lCmd, pHandler, "pModul", System.Data.SqlDbType.Int, -1, pModul, false );
				Ch.Norrolix.DBLayer.DataBaseFactory.AddInputParameter(lCmd, pHandler, "pSprache", System.Data.SqlDbType.Int, -1, pSprache, false );
				// The size 254 matches the TEXT_INH length given in the summary, and the same
				// value is also used to build the query text above.
				Ch.Norrolix.DBLayer.DataBaseFactory.AddInputParameter(lCmd, pHandler, "pTextInh", System.Data.SqlDbType.VarChar, 254, pTextInh, false );
				Ch.Norrolix.DBLayer.DataBaseFactory.TranslateCommand(pHandler, lCmd);
				Ch.Norrolix.DBLayer.DataBaseFactory.FillDataTable(pHandler, lCmd, pDataTable);
				return pDataTable.DataSet;
			}
		}

		///<summary>
		/// . SQL-Datatypes:
		/// @pTextNr Int 
		/// @pMandant Int 
		///</summary>
		///<remarks>
		/// Remove this string: select ...   from TEXTVERZ   where TEXT_NR=@pTextNr and MANDANT=@pMandant order by MANDANT, TEXT_NR, SPRACHE, MODUL
		///</remarks>
		public static System.Data.DataSet ALe0002gf0001_1(Ch.Norrolix.DBLayer.DataBaseHandler pHandler, System.Data.DataTable pDataTable, int pTextNr, int pMandant, params string[] pSelectColumns)
		{
			Ch.Norrolix.DBLayer.DBHandlerHolder dbHandlerHolder = new Ch.Norrolix.DBLayer.DBHandlerHolder(pHandler, new Ch.Norrolix.OpenEyeAL.DbObjects.ALDataBaseHandler());
			// Pass DBHandler to the current scope
			pHandler = dbHandlerHolder.PHandler;
			string lQuery = 
				"select " + GetColumnList(pDataTable, Ch.Norrolix.OpenEyeAL.DbObjects.ALTextverzBase.GetTableInfo(), pSelectColumns) + " from TEXTVERZ   " +
				"where TEXT_NR=@pTextNr and MANDANT=@pMandant " +
				"order by MANDANT, TEXT_NR, SPRACHE, MODUL";
			using (dbHandlerHolder)
			{
				IDbCommand lCmd = Ch.Norrolix.DBLayer.DataBaseFactory.CreateTextCommand(pHandler, lQuery);
				Ch.Norrolix.DBLayer.DataBaseFactory.AddInputParameter(lCmd, pHandler, "pTextNr", System.Data.SqlDbType.Int, -1, pTextNr, false );
				Ch.Norrolix.DBLayer.DataBaseFactory.AddInputParameter(lCmd, pHandler, "pMandant", System.Data.SqlDbType.Int, -1, pMandant, false );
				Ch.Norrolix.DBLayer.DataBaseFactory.TranslateCommand(pHandler, lCmd);
				Ch.Norrolix.DBLayer.DataBaseFactory.FillDataTable(pHandler, lCmd, pDataTable);
				return pDataTable.DataSet;
			}
		}

		///<summary>
		/// . SQL-Datatypes:
		/// @pTextNr Int 
		/// @pMandant Int 
		///</summary>
		///<remarks>
		/// Remove this string: select ...   from TEXTVERZ   where TEXT_NR=@pTextNr and MANDANT=@pMandant order by MANDANT, TEXT_NR, SPRACHE, MODUL
		///</remarks>
		public static System.Data.DataSet ALe0002gf0004_1(Ch.Norrolix.DBLayer.DataBaseHandler pHandler, System.Data.DataTable pDataTable, int pTextNr, int pMandant, params string[] pSelectColumns)
		{
			Ch.Norrolix.DBLayer.DBHandlerHolder dbHandlerHolder = new Ch.Norrolix.DBLayer.DBHandlerHolder(pHandler, new Ch.Norrolix.OpenEyeAL.DbObjects.ALDataBaseHandler());
			// Pass DBHandler to the current scope
			pHandler = dbHandlerHolder.PHandler;
			string lQuery = 
				"select " + GetColumnList(pDataTable, Ch.Norrolix.OpenEyeAL.DbObjects.ALTextverzBase.GetTableInfo(), pSelectColumns) + " from TEXTVERZ   " +
				"where TEXT_NR=@pTextNr and MANDANT=@pMandant " +
				"order by MANDANT, TEXT_NR, SPRACHE, MODUL";
			using (dbHandlerHolder)
			{
				IDbCommand lCmd = Ch.Norrolix.DBLayer.DataBaseFactory.CreateTextCommand(pHandler, lQuery);
				Ch.Norrolix.DBLayer.DataBaseFactory.AddInputParameter(lCmd, pHandler, "pTextNr", System.Data.SqlDbType.Int, -1, pTextNr, false );
				Ch.Norrolix.DBLayer.DataBaseFactory.AddInputParameter(lCmd, pHandler, "pMandant", System.Data.SqlDbType.Int, -1, pMandant, false );
				Ch.Norrolix.DBLayer.DataBaseFactory.TranslateCommand(pHandler, lCmd);
				Ch.Norrolix.DBLayer.DataBaseFactory.FillDataTable(pHandler, lCmd, pDataTable);
				return pDataTable.DataSet;
			}
		}

		///<summary>
		/// . SQL-Datatypes:
		/// @pTextNr Int 
		/// @pMandant Int 
		///</summary>
		///<remarks>
		/// Remove this string: select ...   from TEXTVERZ   where TEXT_NR=@pTextNr and MANDANT=@pMandant order by MANDANT, TEXT_NR, SPRACHE, MODUL
		///</remarks>
		public static System.Data.DataSet ALe0002gf0014_1(Ch.Norrolix.DBLayer.DataBaseHandler pHandler, System.Data.DataTable pDataTable, int pTextNr, int pMandant, params string[] pSelectColumns)
		{
			Ch.Norrolix.DBLayer.DBHandlerHolder dbHandlerHolder = new Ch.Norrolix.DBLayer.DBHandlerHolder(pHandler, new Ch.Norrolix.OpenEyeAL.DbObjects.ALDataBaseHandler());
			// Pass DBHandler to the current scope
			pHandler = dbHandlerHolder.PHandler;
			string lQuery = 
				"select " + GetColumnList(pDataTable, Ch.Norrolix.OpenEyeAL.DbObjects.ALTextverzBase.GetTableInfo(), pSelectColumns) + " from TEXTVERZ   " +
				"where TEXT_NR=@pTextNr and MANDANT=@pMandant " +
				"order by MANDANT, TEXT_NR, SPRACHE, MODUL";
			using (dbHandlerHolder)
			{
				IDbCommand lCmd = Ch.Norrolix.DBLayer.DataBaseFactory.CreateTextCommand(pHandler, lQuery);
				Ch.Norrolix.DBLayer.DataBaseFactory.AddInputParameter(lCmd, pHandler, "pTextNr", System.Data.SqlDbType.Int, -1, pTextNr, false );
				Ch.Norrolix.DBLayer.DataBaseFactory.AddInputParameter(lCmd, pHandler, "pMandant", System.Data.SqlDbType.Int, -1, pMandant, false );
				Ch.Norrolix.DBLayer.DataBaseFactory.TranslateCommand(pHandler, lCmd);
				Ch.Norrolix.DBLayer.DataBaseFactory.FillDataTable(pHandler, lCmd, pDataTable);
				return pDataTable.DataSet;
			}
		}

		///<summary>
		/// . SQL-Datatypes:
		/// @pTextNr Int 
		/// @pMandant Int 
		///</summary>
		///<remarks>
		/// Remove this string: select ...   from TEXTVERZ   where TEXT_NR=@pTextNr and MANDANT=@pMandant order by MANDANT, TEXT_NR, SPRACHE, MODUL
		///</remarks>
		public static System.Data.DataSet ALe0002gf0023_1(Ch.Norrolix.DBLayer.DataBaseHandler pHandler, System.Data.DataTable pDataTable, int pTextNr, int pMandant, params string[] pSelectColumns)
		{
			Ch.Norrolix.DBLayer.DBHandlerHolder dbHandlerHolder = new Ch.Norrolix.DBLayer.DBHandlerHolder(pHandler, new Ch.Norrolix.OpenEyeAL.DbObjects.ALDataBaseHandler());
			// Pass DBHandler to the current scope
			pHandler = dbHandlerHolder.PHandler;
			string lQuery = 
				"select " + GetColumnList(pDataTable, Ch.Norrolix.OpenEyeAL.DbObjects.ALTextverzBase.GetTableInfo(), pSelectColumns) + " from TEXTVERZ   " +
				"where TEXT_NR=@pTextNr and MANDANT=@pMandant " +
				"order by MANDANT, TEXT_NR, SPRACHE, MODUL";
			using (dbHandlerHolder)
			{
				IDbCommand lCmd = Ch.Norrolix.DBLayer.DataBaseFactory.CreateTextCommand(pHandler, lQuery);
				Ch.Norrolix.DBLayer.DataBaseFactory.AddInputParameter(lCmd, pHandler, "pTextNr", System.Data.SqlDbType.Int, -1, pTextNr, false );
				Ch.Norrolix.DBLayer.DataBaseFactory.AddInputParameter(lCmd, pHandler, "pMandant", System.Data.SqlDbType.Int, -1, pMandant, false );
				Ch.Norrolix.DBLayer.DataBaseFactory.TranslateCommand(pHandler, lCmd);
				Ch.Norrolix.DBLayer.DataBaseFactory.FillDataTable(pHandler, lCmd, pDataTable);
				return pDataTable.DataSet;
			}
		}
		#endregion
	}
}
