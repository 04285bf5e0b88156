/*
 * Static helpers that read and write rows of the BFS_OBJPARA, MANDANT and GEMEINDEN tables through
 * the DBLayer factory. Every method takes the same steps in the same order: wrap the caller's
 * handler in a DBHandlerHolder, build the SQL text, create a text command, bind each named
 * parameter, call TranslateCommand, then either fill the caller's DataTable and return its DataSet
 * or run ExecuteNonQuery and return the affected row count. Most selects take optional column
 * names that GetColumnList turns into the select list; the RefTime methods read a fixed list
 * instead. The update and delete statements match on the key columns plus a rowid value the caller
 * must read first and pass back unchanged.
 */
namespace Ch.Norrolix.OpenEyeAL.DbObjects
{
	using System.Data;
	using Ch.Norrolix.DBLayer;
	public partial class ALStoredProcCallBase : Ch.Norrolix.DBLayer.StoredProcCallBase
	{
		/// <summary>
		/// Loads the BFS_OBJPARA rows whose OBPA_NR_INT, MANDANT and MODUL all equal the arguments
		/// into pDataTable.
		/// </summary>
		public static DataSet ALe0044GetById( DataBaseHandler pHandler, DataTable pDataTable,
			int pObpaNrInt, int pMandant, int pModul,
			params string[] pSelectColumns )
		{
			// The holder gets the caller's handler and a new ALDataBaseHandler; it is disposed
			// when the block ends, including when a query throws, and nothing here catches
			// database errors.
			using( DBHandlerHolder tmpHolder = new DBHandlerHolder( pHandler, new ALDataBaseHandler() ) )
			{
				// From here on only the handler the holder exposes is used, so all later factory
				// calls share one handler.
				pHandler = tmpHolder.PHandler;
				// The text GetColumnList returns is spliced between select and from; the column
				// list from ALBfsObjparaBase.GetTableInfo() and the caller's pSelectColumns both
				// go into it.
				string tmpSql = "select "
					+ GetColumnList( pDataTable, ALBfsObjparaBase.GetTableInfo(), pSelectColumns )
					+ " from BFS_OBJPARA  "
					+ " where OBPA_NR_INT=@pObpaNrInt and MANDANT=@pMandant and MODUL=@pModul  "
					+ " order by OBPA_NR_INT, MANDANT, MODUL";
				// The where clause uses named placeholders, so the three AddInputParameter calls
				// below must use exactly these names without the @.
				IDbCommand tmpCmd = DataBaseFactory.CreateTextCommand( pHandler, tmpSql );
				DataBaseFactory.AddInputParameter( tmpCmd, pHandler, "pObpaNrInt", SqlDbType.Int, -1, pObpaNrInt, false );
				DataBaseFactory.AddInputParameter( tmpCmd, pHandler, "pMandant", SqlDbType.Int, -1, pMandant, false );
				DataBaseFactory.AddInputParameter( tmpCmd, pHandler, "pModul", SqlDbType.Int, -1, pModul, false );
				// TranslateCommand runs only after every parameter is bound, in this and every
				// other method.
				DataBaseFactory.TranslateCommand( pHandler, tmpCmd );
				// Rows are loaded into the caller's table, not into a new one.
				DataBaseFactory.FillDataTable( pHandler, tmpCmd, pDataTable );
				// DataTable.DataSet is null when the table does not belong to a DataSet, so a
				// caller that passes a standalone table gets null back even though its rows were
				// filled.
				return pDataTable.DataSet;
			}
		}
		/// <summary>
		/// Same query shape as ALe0044GetById, but it filters on OBJ_FELD_NR instead of
		/// OBPA_NR_INT, so several rows can match; they come back ordered by OBPA_NR_INT.
		/// </summary>
		public static DataSet ALe0044gf0043_1( DataBaseHandler pHandler, DataTable pDataTable,
			int pObjFeldNr, int pMandant, int pModul,
			params string[] pSelectColumns )
		{
			using( DBHandlerHolder tmpHolder = new DBHandlerHolder( pHandler, new ALDataBaseHandler() ) )
			{
				pHandler = tmpHolder.PHandler;
				// MANDANT and MODUL are fixed by the filter, so only OBPA_NR_INT decides the
				// order.
				string tmpSql = "select "
					+ GetColumnList( pDataTable, ALBfsObjparaBase.GetTableInfo(), pSelectColumns )
					+ " from BFS_OBJPARA  "
					+ " where OBJ_FELD_NR=@pObjFeldNr and MANDANT=@pMandant and MODUL=@pModul"
					+ " order by OBPA_NR_INT, MANDANT, MODUL";
				IDbCommand tmpCmd = DataBaseFactory.CreateTextCommand( pHandler, tmpSql );
				DataBaseFactory.AddInputParameter( tmpCmd, pHandler, "pObjFeldNr", SqlDbType.Int, -1, pObjFeldNr, false );
				DataBaseFactory.AddInputParameter( tmpCmd, pHandler, "pMandant", SqlDbType.Int, -1, pMandant, false );
				DataBaseFactory.AddInputParameter( tmpCmd, pHandler, "pModul", SqlDbType.Int, -1, pModul, false );
				DataBaseFactory.TranslateCommand( pHandler, tmpCmd );
				DataBaseFactory.FillDataTable( pHandler, tmpCmd, pDataTable );
				return pDataTable.DataSet;
			}
		}
		/// <summary>
		/// Returns every BFS_OBJPARA row of one MANDANT/MODUL pair, without any PARA_ART filter.
		/// </summary>
		public static DataSet ALe0044MandMod( DataBaseHandler pHandler, DataTable pDataTable,
			int pMandant, int pModul,
			params string[] pSelectColumns )
		{
			using( DBHandlerHolder tmpHolder = new DBHandlerHolder( pHandler, new ALDataBaseHandler() ) )
			{
				pHandler = tmpHolder.PHandler;
				// Rows are sorted by SKOS_2005 first and OBPA_NR_INT second, so rows with equal
				// SKOS_2005 come back in OBPA_NR_INT order.
				string tmpSql = "select "
					+ GetColumnList( pDataTable, ALBfsObjparaBase.GetTableInfo(), pSelectColumns )
					+ " from BFS_OBJPARA  "
					+ " where MANDANT=@pMandant and MODUL=@pModul  "
					+ " order by SKOS_2005, OBPA_NR_INT";
				IDbCommand tmpCmd = DataBaseFactory.CreateTextCommand( pHandler, tmpSql );
				DataBaseFactory.AddInputParameter( tmpCmd, pHandler, "pMandant", SqlDbType.Int, -1, pMandant, false );
				DataBaseFactory.AddInputParameter( tmpCmd, pHandler, "pModul", SqlDbType.Int, -1, pModul, false );
				DataBaseFactory.TranslateCommand( pHandler, tmpCmd );
				DataBaseFactory.FillDataTable( pHandler, tmpCmd, pDataTable );
				return pDataTable.DataSet;
			}
		}
		/// <summary>
		/// Returns distinct PARA_ART = 1 rows of one MANDANT/MODUL pair whose ROLLE_TUT and
		/// ROLLE_SP match the two role arguments.
		/// </summary>
		public static DataSet ALe0044PaPaRolle( DataBaseHandler pHandler, DataTable pDataTable,
			int pRolleTut, int pRolleSp, int pMandant, int pModul,
			params string[] pSelectColumns )
		{
			using( DBHandlerHolder tmpHolder = new DBHandlerHolder( pHandler, new ALDataBaseHandler() ) )
			{
				pHandler = tmpHolder.PHandler;
				// Unlike the other conditions, the NV results are spliced into the SQL text as
				// literals. For each role column a row matches when the column equals the
				// argument, or when the NV text for that argument equals 2 and the column is null
				// or empty. Example: with pRolleTut = 5 only ROLLE_TUT = 5 matches unless NV(5)
				// yields 2. Distinct drops duplicates only when every selected column is equal.
				string tmpSql = "select distinct "
					+ GetColumnList( pDataTable, ALBfsObjparaBase.GetTableInfo(), pSelectColumns )
					+ " from BFS_OBJPARA  "
					+ " where (ROLLE_TUT=@pRolleTut or   ("+NV(pRolleTut)+"=2 and (ROLLE_TUT is null or len(ROLLE_TUT)<=0)))" +
					" and (ROLLE_SP=@pRolleSp or   ("+NV(pRolleSp)+"=2 and (ROLLE_SP is null or len(ROLLE_SP)<=0))) and MANDANT=@pMandant and MODUL=@pModul " +
					" AND PARA_ART = 1  "
					+ " order by OBPA_NR_INT";
				IDbCommand tmpCmd = DataBaseFactory.CreateTextCommand( pHandler, tmpSql );
				// The role arguments are still bound as parameters because the equality branch of
				// each condition uses them.
				DataBaseFactory.AddInputParameter( tmpCmd, pHandler, "pRolleTut", SqlDbType.Int, -1, pRolleTut, false );
				DataBaseFactory.AddInputParameter( tmpCmd, pHandler, "pRolleSp", SqlDbType.Int, -1, pRolleSp, false );
				DataBaseFactory.AddInputParameter( tmpCmd, pHandler, "pMandant", SqlDbType.Int, -1, pMandant, false );
				DataBaseFactory.AddInputParameter( tmpCmd, pHandler, "pModul", SqlDbType.Int, -1, pModul, false );
				DataBaseFactory.TranslateCommand( pHandler, tmpCmd );
				DataBaseFactory.FillDataTable( pHandler, tmpCmd, pDataTable );
				return pDataTable.DataSet;
			}
		}
		/// <summary>
		/// Reads MUTDATETIME, MUT_USR, ERF_DATUM, ERF_USER and rowid for one BFS_OBJPARA key; it
		/// takes no column list, so the columns do not depend on pSelectColumns.
		/// </summary>
		public static DataSet ALe0044RefTime( DataBaseHandler pHandler, DataTable pDataTable,
			int pObpaNrInt, int pMandant, int pModul )
		{
			using( DBHandlerHolder tmpHolder = new DBHandlerHolder( pHandler, new ALDataBaseHandler() ) )
			{
				pHandler = tmpHolder.PHandler;
				// The rowid read here is the value ALe0044Update needs in its pRowid argument.
				string tmpSql = "select "
					+ "MUTDATETIME, MUT_USR, ERF_DATUM, ERF_USER, rowid"
					+ " from BFS_OBJPARA  "
					+ " where OBPA_NR_INT=@pObpaNrInt and MANDANT=@pMandant and MODUL=@pModul";
				IDbCommand tmpCmd = DataBaseFactory.CreateTextCommand( pHandler, tmpSql );
				DataBaseFactory.AddInputParameter( tmpCmd, pHandler, "pObpaNrInt", SqlDbType.Int, -1, pObpaNrInt, false );
				DataBaseFactory.AddInputParameter( tmpCmd, pHandler, "pMandant", SqlDbType.Int, -1, pMandant, false );
				DataBaseFactory.AddInputParameter( tmpCmd, pHandler, "pModul", SqlDbType.Int, -1, pModul, false );
				DataBaseFactory.TranslateCommand( pHandler, tmpCmd );
				DataBaseFactory.FillDataTable( pHandler, tmpCmd, pDataTable );
				return pDataTable.DataSet;
			}
		}
		/// <summary>
		/// Returns the PARA_ART = 2 rows of one MANDANT/MODUL pair, ordered by OBJ_FELD_NR.
		/// </summary>
		public static DataSet ALe0044TabVerzBfsTabVerzByMaMo( DataBaseHandler pHandler, DataTable pDataTable,
			int pMandant, int pModul,
			params string[] pSelectColumns )
		{
			using( DBHandlerHolder tmpHolder = new DBHandlerHolder( pHandler, new ALDataBaseHandler() ) )
			{
				pHandler = tmpHolder.PHandler;
				// PARA_ART is a literal here, so this method and ALe0044PaPaRolle, which uses
				// PARA_ART = 1, return disjoint row sets.
				string tmpSql = "select "
					+ GetColumnList( pDataTable, ALBfsObjparaBase.GetTableInfo(), pSelectColumns )
					+ " from BFS_OBJPARA  "
					+ " where MANDANT=@pMandant and MODUL=@pModul  "
					+ " AND PARA_ART = 2  "
					+ " order by OBJ_FELD_NR";
				IDbCommand tmpCmd = DataBaseFactory.CreateTextCommand( pHandler, tmpSql );
				DataBaseFactory.AddInputParameter( tmpCmd, pHandler, "pMandant", SqlDbType.Int, -1, pMandant, false );
				DataBaseFactory.AddInputParameter( tmpCmd, pHandler, "pModul", SqlDbType.Int, -1, pModul, false );
				DataBaseFactory.TranslateCommand( pHandler, tmpCmd );
				DataBaseFactory.FillDataTable( pHandler, tmpCmd, pDataTable );
				return pDataTable.DataSet;
			}
		}
		/// <summary>
		/// Returns BFS_OBJPARA rows of one MANDANT/MODUL pair whose OBJ_ZUSATZ is positive and
		/// appears as ARTIKEL_NR in BUDGET_ARTIKEL.
		/// </summary>
		public static DataSet ALe0044TutBHbyMaMo( DataBaseHandler pHandler, DataTable pDataTable,
			int pMandant, int pModul,
			params string[] pSelectColumns )
		{
			using( DBHandlerHolder tmpHolder = new DBHandlerHolder( pHandler, new ALDataBaseHandler() ) )
			{
				pHandler = tmpHolder.PHandler;
				// A row with OBJ_ZUSATZ null or 0 is excluded by the first test before the
				// subquery is checked. Results are ordered by BFS_FELD_NR.
				string tmpSql = "select "
					+ GetColumnList( pDataTable, ALBfsObjparaBase.GetTableInfo(), pSelectColumns )
					+ " from BFS_OBJPARA  "
					+ " where MANDANT=@pMandant and MODUL=@pModul  "
					+ " AND OBJ_ZUSATZ > 0 AND OBJ_ZUSATZ in (Select ARTIKEL_NR FROM BUDGET_ARTIKEL)  "
					+ " order by BFS_FELD_NR";
				IDbCommand tmpCmd = DataBaseFactory.CreateTextCommand( pHandler, tmpSql );
				DataBaseFactory.AddInputParameter( tmpCmd, pHandler, "pMandant", SqlDbType.Int, -1, pMandant, false );
				DataBaseFactory.AddInputParameter( tmpCmd, pHandler, "pModul", SqlDbType.Int, -1, pModul, false );
				DataBaseFactory.TranslateCommand( pHandler, tmpCmd );
				DataBaseFactory.FillDataTable( pHandler, tmpCmd, pDataTable );
				return pDataTable.DataSet;
			}
		}
		/// <summary>
		/// Overwrites the non-key columns of one BFS_OBJPARA row and returns the affected row count
		/// from ExecuteNonQuery.
		/// </summary>
		public static int ALe0044Update( DataBaseHandler pHandler,
			int pObpaNrInt, object pBfsFeldNr, object pObjFeldNr,
			object pObjZusatz, object pArtikelArt, object pParaArt,
			object pRolleTut, object pRolleBfs, object pSkos2005,
			int pMandant, int pModul, object pMutUsr,
			object pMandHerk, object pRolleSp, byte[] pRowid )
		{
			using( DBHandlerHolder tmpHolder = new DBHandlerHolder( pHandler, new ALDataBaseHandler() ) )
			{
				pHandler = tmpHolder.PHandler;
				// The where clause also requires rowid to equal pRowid, so when another write has
				// changed that value since the caller read it, no row matches and 0 is returned
				// instead of an exception. MUTDATETIME comes from the server clock via getDate().
				// ERF_DATUM and ERF_USER are left as they are.
				string tmpSql = "update BFS_OBJPARA set BFS_FELD_NR=@pBfsFeldNr, " +
					"  OBJ_FELD_NR=@pObjFeldNr, " +
					"  OBJ_ZUSATZ=@pObjZusatz, " +
					"  ARTIKEL_ART=@pArtikelArt, " +
					"  PARA_ART=@pParaArt, " +
					"  ROLLE_TUT=@pRolleTut, " +
					"  ROLLE_BFS=@pRolleBfs, " +
					"  SKOS_2005=@pSkos2005, " +
					"  MUTDATETIME=getDate(), " +
					"  MUT_USR=@pMutUsr, " +
					"  MAND_HERK=@pMandHerk, " +
					"  ROLLE_SP=@pRolleSp    " +
					"  where OBPA_NR_INT=@pObpaNrInt and MANDANT=@pMandant and MODUL=@pModul and rowid=@pRowid";
				IDbCommand tmpCmd = DataBaseFactory.CreateTextCommand( pHandler, tmpSql );
				DataBaseFactory.AddInputParameter( tmpCmd, pHandler, "pObpaNrInt", SqlDbType.Int, -1, pObpaNrInt, false );
				// The object-typed values are bound with the last flag true, while the int key
				// columns pass false.
				DataBaseFactory.AddInputParameter( tmpCmd, pHandler, "pBfsFeldNr", SqlDbType.Int, -1, pBfsFeldNr, true );
				DataBaseFactory.AddInputParameter( tmpCmd, pHandler, "pObjFeldNr", SqlDbType.Int, -1, pObjFeldNr, true );
				DataBaseFactory.AddInputParameter( tmpCmd, pHandler, "pObjZusatz", SqlDbType.Int, -1, pObjZusatz, true );
				DataBaseFactory.AddInputParameter( tmpCmd, pHandler, "pArtikelArt", SqlDbType.Int, -1, pArtikelArt, true );
				DataBaseFactory.AddInputParameter( tmpCmd, pHandler, "pParaArt", SqlDbType.Int, -1, pParaArt, true );
				DataBaseFactory.AddInputParameter( tmpCmd, pHandler, "pRolleTut", SqlDbType.Int, -1, pRolleTut, true );
				DataBaseFactory.AddInputParameter( tmpCmd, pHandler, "pRolleBfs", SqlDbType.Int, -1, pRolleBfs, true );
				DataBaseFactory.AddInputParameter( tmpCmd, pHandler, "pSkos2005", SqlDbType.Int, -1, pSkos2005, true );
				DataBaseFactory.AddInputParameter( tmpCmd, pHandler, "pMandant", SqlDbType.Int, -1, pMandant, false );
				DataBaseFactory.AddInputParameter( tmpCmd, pHandler, "pModul", SqlDbType.Int, -1, pModul, false );
				DataBaseFactory.AddInputParameter( tmpCmd, pHandler, "pMutUsr", SqlDbType.Int, -1, pMutUsr, true );
				DataBaseFactory.AddInputParameter( tmpCmd, pHandler, "pMandHerk", SqlDbType.Int, -1, pMandHerk, true );
				DataBaseFactory.AddInputParameter( tmpCmd, pHandler, "pRolleSp", SqlDbType.Int, -1, pRolleSp, true );
				// pRowid is bound as Timestamp, so it must hold the exact bytes read through
				// ALe0044RefTime or a select that includes rowid.
				DataBaseFactory.AddInputParameter( tmpCmd, pHandler, "pRowid", SqlDbType.Timestamp, -1, pRowid, false );
				DataBaseFactory.TranslateCommand( pHandler, tmpCmd );
				// The count is the only signal of success: 1 means the row was written, 0 means
				// the key or rowid did not match.
				return tmpCmd.ExecuteNonQuery();
			}
		}
		/// <summary>
		/// Inserts one MANDANT row and returns the affected row count, which is 1 when the insert
		/// succeeds.
		/// </summary>
		public static int ALe0045Create( DataBaseHandler pHandler,
			int pMandant, object pMandantBez, object pMandantJournal,
			object pMutUser, object pMandHerk, object pErfUser )
		{
			using( DBHandlerHolder tmpHolder = new DBHandlerHolder( pHandler, new ALDataBaseHandler() ) )
			{
				pHandler = tmpHolder.PHandler;
				// MUTDATETIME and ERF_DATUM both come from getDate(), so callers cannot supply
				// them. No rowid is given, so the statement leaves that column to the database.
				string tmpSql = "insert into MANDANT " +
					"(MANDANT, MANDANT_BEZ, MANDANT_JOURNAL, MUTDATETIME, MUT_USER, MAND_HERK, ERF_DATUM, " +
					"ERF_USER) values (@pMandant, @pMandantBez, @pMandantJournal, " +
					"getDate(), @pMutUser, @pMandHerk, getDate(), @pErfUser)";
				IDbCommand tmpCmd = DataBaseFactory.CreateTextCommand( pHandler, tmpSql );
				DataBaseFactory.AddInputParameter( tmpCmd, pHandler, "pMandant", SqlDbType.Int, -1, pMandant, false );
				// MANDANT_JOURNAL is bound as SmallInt and the other optional values as Int, each
				// with the flag set to true.
				DataBaseFactory.AddInputParameter( tmpCmd, pHandler, "pMandantBez", SqlDbType.Int, -1, pMandantBez, true );
				DataBaseFactory.AddInputParameter( tmpCmd, pHandler, "pMandantJournal", SqlDbType.SmallInt, -1, pMandantJournal, true );
				DataBaseFactory.AddInputParameter( tmpCmd, pHandler, "pMutUser", SqlDbType.Int, -1, pMutUser, true );
				DataBaseFactory.AddInputParameter( tmpCmd, pHandler, "pMandHerk", SqlDbType.Int, -1, pMandHerk, true );
				DataBaseFactory.AddInputParameter( tmpCmd, pHandler, "pErfUser", SqlDbType.Int, -1, pErfUser, true );
				DataBaseFactory.TranslateCommand( pHandler, tmpCmd );
				// A failing insert is not caught here; the exception leaves the method after the
				// holder is disposed.
				return tmpCmd.ExecuteNonQuery();
			}
		}
		/// <summary>
		/// Deletes the MANDANT row with the given key only when its rowid still equals pRowid.
		/// Returns the number of rows removed, 0 when nothing matched.
		/// </summary>
		public static int ALe0045Delete( DataBaseHandler pHandler,
			byte[] pRowid, int pMandant )
		{
			using( DBHandlerHolder tmpHolder = new DBHandlerHolder( pHandler, new ALDataBaseHandler() ) )
			{
				pHandler = tmpHolder.PHandler;
				// T-SQL accepts delete without from, so this removes rows from MANDANT itself.
				string tmpSql = "delete MANDANT  "
					+ " where MANDANT=@pMandant and rowid=@pRowid";
				IDbCommand tmpCmd = DataBaseFactory.CreateTextCommand( pHandler, tmpSql );
				DataBaseFactory.AddInputParameter( tmpCmd, pHandler, "pRowid", SqlDbType.Timestamp, -1, pRowid, false );
				DataBaseFactory.AddInputParameter( tmpCmd, pHandler, "pMandant", SqlDbType.Int, -1, pMandant, false );
				DataBaseFactory.TranslateCommand( pHandler, tmpCmd );
				return tmpCmd.ExecuteNonQuery();
			}
		}
		/// <summary>
		/// Loads every MANDANT row, ordered by MANDANT, into pDataTable; the statement has no
		/// parameters, so none are bound.
		/// </summary>
		public static DataSet ALe0045GetAll( DataBaseHandler pHandler, DataTable pDataTable,
			params string[] pSelectColumns )
		{
			using( DBHandlerHolder tmpHolder = new DBHandlerHolder( pHandler, new ALDataBaseHandler() ) )
			{
				pHandler = tmpHolder.PHandler;
				// The columns come from ALMandantBase.GetTableInfo(), not from the BFS_OBJPARA
				// table info used above.
				string tmpSql = "select "
					+ GetColumnList( pDataTable, ALMandantBase.GetTableInfo(), pSelectColumns )
					+ " from MANDANT  "
					+ " order by MANDANT";
				IDbCommand tmpCmd = DataBaseFactory.CreateTextCommand( pHandler, tmpSql );
				DataBaseFactory.TranslateCommand( pHandler, tmpCmd );
				DataBaseFactory.FillDataTable( pHandler, tmpCmd, pDataTable );
				return pDataTable.DataSet;
			}
		}
		/// <summary>
		/// Loads the MANDANT row with the given key. Ordering by the single filtered column only
		/// keeps the text in line with ALe0045GetAll.
		/// </summary>
		public static DataSet ALe0045GetById( DataBaseHandler pHandler, DataTable pDataTable,
			int pMandant, params string[] pSelectColumns )
		{
			using( DBHandlerHolder tmpHolder = new DBHandlerHolder( pHandler, new ALDataBaseHandler() ) )
			{
				pHandler = tmpHolder.PHandler;
				string tmpSql = "select "
					+ GetColumnList( pDataTable, ALMandantBase.GetTableInfo(), pSelectColumns )
					+ " from MANDANT  "
					+ " where MANDANT=@pMandant  "
					+ " order by MANDANT";
				IDbCommand tmpCmd = DataBaseFactory.CreateTextCommand( pHandler, tmpSql );
				DataBaseFactory.AddInputParameter( tmpCmd, pHandler, "pMandant", SqlDbType.Int, -1, pMandant, false );
				DataBaseFactory.TranslateCommand( pHandler, tmpCmd );
				DataBaseFactory.FillDataTable( pHandler, tmpCmd, pDataTable );
				return pDataTable.DataSet;
			}
		}
		/// <summary>
		/// Reads rowid, MUTDATETIME, MUT_USER, ERF_DATUM and ERF_USER for one MANDANT key. The
		/// rowid it returns is what ALe0045Update and ALe0045Delete need.
		/// </summary>
		public static DataSet ALe0045RefTime( DataBaseHandler pHandler, DataTable pDataTable,
			int pMandant )
		{
			using( DBHandlerHolder tmpHolder = new DBHandlerHolder( pHandler, new ALDataBaseHandler() ) )
			{
				pHandler = tmpHolder.PHandler;
				// This fixed list names MUT_USER, while the BFS_OBJPARA version reads MUT_USR,
				// matching the column names each statement writes.
				string tmpSql = "select "
					+ "rowid, MUTDATETIME, MUT_USER, ERF_DATUM, ERF_USER"
					+ " from MANDANT  "
					+ " where MANDANT=@pMandant";
				IDbCommand tmpCmd = DataBaseFactory.CreateTextCommand( pHandler, tmpSql );
				DataBaseFactory.AddInputParameter( tmpCmd, pHandler, "pMandant", SqlDbType.Int, -1, pMandant, false );
				DataBaseFactory.TranslateCommand( pHandler, tmpCmd );
				DataBaseFactory.FillDataTable( pHandler, tmpCmd, pDataTable );
				return pDataTable.DataSet;
			}
		}
		/// <summary>
		/// Updates the name, journal, user and origin columns of one MANDANT row, guarded by rowid
		/// as in ALe0044Update; returns 0 when the rowid or key does not match.
		/// </summary>
		public static int ALe0045Update( DataBaseHandler pHandler,
			byte[] pRowid, int pMandant, object pMandantBez,
			object pMandantJournal, object pMutUser, object pMandHerk )
		{
			using( DBHandlerHolder tmpHolder = new DBHandlerHolder( pHandler, new ALDataBaseHandler() ) )
			{
				pHandler = tmpHolder.PHandler;
				// MUTDATETIME is set on the server, while the ERF columns written by ALe0045Create
				// are not changed.
				string tmpSql = "update MANDANT set MANDANT_BEZ=@pMandantBez, " +
					"  MANDANT_JOURNAL=@pMandantJournal, " +
					"  MUTDATETIME=getDate(), " +
					"  MUT_USER=@pMutUser, " +
					"  MAND_HERK=@pMandHerk    " +
					"  where MANDANT=@pMandant and rowid=@pRowid";
				IDbCommand tmpCmd = DataBaseFactory.CreateTextCommand( pHandler, tmpSql );
				// Parameters are bound by name, so their order here does not have to follow the
				// order of the placeholders in the SQL text.
				DataBaseFactory.AddInputParameter( tmpCmd, pHandler, "pRowid", SqlDbType.Timestamp, -1, pRowid, false );
				DataBaseFactory.AddInputParameter( tmpCmd, pHandler, "pMandant", SqlDbType.Int, -1, pMandant, false );
				DataBaseFactory.AddInputParameter( tmpCmd, pHandler, "pMandantBez", SqlDbType.Int, -1, pMandantBez, true );
				DataBaseFactory.AddInputParameter( tmpCmd, pHandler, "pMandantJournal", SqlDbType.SmallInt, -1, pMandantJournal, true );
				DataBaseFactory.AddInputParameter( tmpCmd, pHandler, "pMutUser", SqlDbType.Int, -1, pMutUser, true );
				DataBaseFactory.AddInputParameter( tmpCmd, pHandler, "pMandHerk", SqlDbType.Int, -1, pMandHerk, true );
				DataBaseFactory.TranslateCommand( pHandler, tmpCmd );
				return tmpCmd.ExecuteNonQuery();
			}
		}
		/// <summary>
		/// Loads the GEMEINDEN rows with the given GEM_ID, ordered by NAME_GEM descending.
		/// </summary>
		public static DataSet ALe0048ByGemID( DataBaseHandler pHandler, DataTable pDataTable,
			int pGemId, params string[] pSelectColumns )
		{
			using( DBHandlerHolder tmpHolder = new DBHandlerHolder( pHandler, new ALDataBaseHandler() ) )
			{
				pHandler = tmpHolder.PHandler;
				// Columns come from ALGemeindenBase.GetTableInfo() combined with the caller's
				// pSelectColumns.
				string tmpSql = "select "
					+ GetColumnList( pDataTable, ALGemeindenBase.GetTableInfo(), pSelectColumns )
					+ " from GEMEINDEN  "
					+ " where GEM_ID=@pGemId  "
					+ " order by NAME_GEM Desc";
				IDbCommand tmpCmd = DataBaseFactory.CreateTextCommand( pHandler, tmpSql );
				DataBaseFactory.AddInputParameter( tmpCmd, pHandler, "pGemId", SqlDbType.Int, -1, pGemId, false );
				DataBaseFactory.TranslateCommand( pHandler, tmpCmd );
				DataBaseFactory.FillDataTable( pHandler, tmpCmd, pDataTable );
				return pDataTable.DataSet;
			}
		}
		/// <summary>
		/// Loads the GEMEINDEN rows for one PLZ and ZUSATZZIFFER_POS, ordered by ORT.
		/// </summary>
		public static DataSet ALe0048ByPlzPlzZus( DataBaseHandler pHandler, DataTable pDataTable,
			string pPlz, int pZusatzzifferPos, params string[] pSelectColumns )
		{
			using( DBHandlerHolder tmpHolder = new DBHandlerHolder( pHandler, new ALDataBaseHandler() ) )
			{
				pHandler = tmpHolder.PHandler;
				// Uses the same pattern as ALe0044PaPaRolle: a row matches when PLZ equals pPlz,
				// or when the NV text for pPlz equals 2 and PLZ is null or empty. ZUSATZZIFFER_POS
				// must always match exactly.
				string tmpSql = "select "
					+ GetColumnList( pDataTable, ALGemeindenBase.GetTableInfo(), pSelectColumns )
					+ " from GEMEINDEN  "
					+ " where (PLZ=@pPlz or   ("+NV(pPlz)+"=2 and (PLZ is null or len(PLZ)<=0))) and ZUSATZZIFFER_POS=@pZusatzzifferPos  "
					+ " order by ORT";
				IDbCommand tmpCmd = DataBaseFactory.CreateTextCommand( pHandler, tmpSql );
				// pPlz is bound as VarChar with size 4, the only sized parameter in these methods;
				// the int parameters pass -1.
				DataBaseFactory.AddInputParameter( tmpCmd, pHandler, "pPlz", SqlDbType.VarChar, 4, pPlz, false );
				DataBaseFactory.AddInputParameter( tmpCmd, pHandler, "pZusatzzifferPos", SqlDbType.Int, -1, pZusatzzifferPos, false );
				DataBaseFactory.TranslateCommand( pHandler, tmpCmd );
				DataBaseFactory.FillDataTable( pHandler, tmpCmd, pDataTable );
				return pDataTable.DataSet;
			}
		}
		/// <summary>
		/// Narrows ALe0048ByPlzPlzZus with an extra GEM_ID filter; the PLZ matching and the ORT
		/// ordering are the same.
		/// </summary>
		public static DataSet ALe0048ByPlzPlzZusGemId( DataBaseHandler pHandler, DataTable pDataTable,
			string pPlz, int pZusatzzifferPos, int pGemId, params string[] pSelectColumns )
		{
			using( DBHandlerHolder tmpHolder = new DBHandlerHolder( pHandler, new ALDataBaseHandler() ) )
			{
				pHandler = tmpHolder.PHandler;
				// All three conditions are joined with and, so a row must match PLZ,
				// ZUSATZZIFFER_POS and GEM_ID to be returned.
				string tmpSql = "select "
					+ GetColumnList( pDataTable, ALGemeindenBase.GetTableInfo(), pSelectColumns )
					+ " from GEMEINDEN  "
					+ " where (PLZ=@pPlz or   ("+NV(pPlz)+"=2 and (PLZ is null or len(PLZ)<=0))) and ZUSATZZIFFER_POS=@pZusatzzifferPos and GEM_ID=@pGemId  "
					+ " order by ORT";
				IDbCommand tmpCmd = DataBaseFactory.CreateTextCommand( pHandler, tmpSql );
				DataBaseFactory.AddInputParameter( tmpCmd, pHandler, "pPlz", SqlDbType.VarChar, 4, pPlz, false );
				DataBaseFactory.AddInputParameter( tmpCmd, pHandler, "pZusatzzifferPos", SqlDbType.Int, -1, pZusatzzifferPos, false );
				DataBaseFactory.AddInputParameter( tmpCmd, pHandler, "pGemId", SqlDbType.Int, -1, pGemId, false );
				DataBaseFactory.TranslateCommand( pHandler, tmpCmd );
				DataBaseFactory.FillDataTable( pHandler, tmpCmd, pDataTable );
				return pDataTable.DataSet;
			}
		}
	}
}
