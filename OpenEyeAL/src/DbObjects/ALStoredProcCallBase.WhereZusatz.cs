/*
 * Reads and writes three tables through static helpers on the shared base class: ObjTypVarLayout,
 * WHERE_ZUSATZ and BFS_BERUFE. Every method follows the same sequence. It wraps the given handler
 * in a DBHandlerHolder and from then on uses the holder's PHandler. It builds the SQL text and
 * creates a text command. It adds typed input parameters, calls TranslateCommand, and then either
 * fills the caller's DataTable or runs ExecuteNonQuery. Select methods return the filled table's
 * DataSet, while insert, update and delete methods return the affected-row count. Updates and
 * deletes on WHERE_ZUSATZ and BFS_BERUFE also match on a rowid value that the caller read earlier,
 * typically through the matching RefTime method.
 */
using System.Data;
using Ch.Norrolix.DBLayer;
namespace Ch.Norrolix.OpenEyeAL.DbObjects
{
public partial class ALStoredProcCallBase : StoredProcCallBase
{
/// <summary>
/// Loads the ObjTypVarLayout rows matching the three-part key NrInt, MandantNr and Modul into
/// pDataTable and returns that table's DataSet, which is null if the table belongs to no DataSet.
/// </summary>
public static DataSet ALe0040GetById(DataBaseHandler pHandler, DataTable pDataTable, int pNrInt, int pMandantNr, int pModul, params string[] pSelectColumns)
	{
		// The holder receives both the incoming handler and a fresh ALDataBaseHandler, and its
		// PHandler replaces the parameter, so every later call in this method works on the handler
		// the holder exposes.
		DBHandlerHolder ownHolder = new DBHandlerHolder(pHandler, new ALDataBaseHandler());
		pHandler = ownHolder.PHandler;
		// GetColumnList turns pSelectColumns into the select list, checked against the
		// ObjTypVarLayout table info and pDataTable; only the key values are sent as parameters.
		string sql = "select " + GetColumnList(pDataTable, ALObjTypVarLayoutBase.GetTableInfo(), pSelectColumns) + " from ObjTypVarLayout " + 
			"  where NrInt=@pNrInt and MandantNr=@pMandantNr and Modul=@pModul " + 
			"  order by NrInt , MandantNr , Modul";
		// Disposing the holder at the end of this block also happens when the fill throws.
		using (ownHolder)
		{
			IDbCommand command = DataBaseFactory.CreateTextCommand(pHandler, sql);
			DataBaseFactory.AddInputParameter(command, pHandler, "pNrInt", SqlDbType.Int, -1, pNrInt, false);
			DataBaseFactory.AddInputParameter(command, pHandler, "pMandantNr", SqlDbType.Int, -1, pMandantNr, false);
			DataBaseFactory.AddInputParameter(command, pHandler, "pModul", SqlDbType.Int, -1, pModul, false);
			// TranslateCommand runs after all parameters are added and before execution; every
			// method here keeps that order.
			DataBaseFactory.TranslateCommand(pHandler, command);
			// Rows are written into the caller's table instead of a new one, so the caller decides
			// which DataSet receives them.
			DataBaseFactory.FillDataTable(pHandler, command, pDataTable);
			return pDataTable.DataSet;
		}
	}
/// <summary>
/// Overwrites the layout fields of the ObjTypVarLayout row with the given key and returns the
/// number of rows changed, which is 0 when no row matches. There is no rowid condition here, so the
/// key alone selects the row.
/// </summary>
public static int ALe0040Update(DataBaseHandler pHandler, int pNrInt, int pObjTypID, int pSubObjTypID, int pRowNumber, int pColNumer, string pControlName, int pTabOrder, int pMandantNr, int pModul, int pMUser)
	{
		DBHandlerHolder ownHolder = new DBHandlerHolder(pHandler, new ALDataBaseHandler());
		pHandler = ownHolder.PHandler;
		// MDate is set from the server's getDate(), not from a client clock, and MUser records the
		// caller-supplied user number.
		string sql = "update ObjTypVarLayout set ObjTypID=@pObjTypID, " + 
			"  SubObjTypID=@pSubObjTypID, " + 
			"  RowNumber=@pRowNumber, " + 
			"  ColNumer=@pColNumer, " + 
			"  ControlName=@pControlName, " + 
			"  TabOrder=@pTabOrder, " + 
			"  MUser=@pMUser, " + 
			"  MDate=getDate()    " + 
			"  where NrInt=@pNrInt and MandantNr=@pMandantNr and Modul=@pModul";
		using (ownHolder)
		{
			IDbCommand command = DataBaseFactory.CreateTextCommand(pHandler, sql);
			DataBaseFactory.AddInputParameter(command, pHandler, "pNrInt", SqlDbType.Int, -1, pNrInt, false);
			DataBaseFactory.AddInputParameter(command, pHandler, "pObjTypID", SqlDbType.Int, -1, pObjTypID, false);
			DataBaseFactory.AddInputParameter(command, pHandler, "pSubObjTypID", SqlDbType.Int, -1, pSubObjTypID, false);
			DataBaseFactory.AddInputParameter(command, pHandler, "pRowNumber", SqlDbType.Int, -1, pRowNumber, false);
			DataBaseFactory.AddInputParameter(command, pHandler, "pColNumer", SqlDbType.Int, -1, pColNumer, false);
			// ControlName is the only string value here, declared as VarChar with size 254; every
			// Int parameter uses size -1.
			DataBaseFactory.AddInputParameter(command, pHandler, "pControlName", SqlDbType.VarChar, 254, pControlName, false);
			DataBaseFactory.AddInputParameter(command, pHandler, "pTabOrder", SqlDbType.Int, -1, pTabOrder, false);
			DataBaseFactory.AddInputParameter(command, pHandler, "pMandantNr", SqlDbType.Int, -1, pMandantNr, false);
			DataBaseFactory.AddInputParameter(command, pHandler, "pModul", SqlDbType.Int, -1, pModul, false);
			DataBaseFactory.AddInputParameter(command, pHandler, "pMUser", SqlDbType.Int, -1, pMUser, false);
			DataBaseFactory.TranslateCommand(pHandler, command);
			int retVal = command.ExecuteNonQuery();
			return retVal;
		}
	}
/// <summary>
/// Inserts one WHERE_ZUSATZ row and returns ExecuteNonQuery's count, 1 for a successful single-row
/// insert. The object-typed values may be passed without a fixed CLR type, while NrInt, Mandant and
/// Modul are plain ints.
/// </summary>
public static int ALe0041Create(DataBaseHandler pHandler, int pNrInt, object pFormName, object pBezNr, object pSfrom, object pSwhere, object pSorder, int pMandant, int pModul, object pMandHerk, object pMutUser, object pColTitleBezNr, object pSselect, object pErfUser)
	{
		DBHandlerHolder ownHolder = new DBHandlerHolder(pHandler, new ALDataBaseHandler());
		pHandler = ownHolder.PHandler;
		// Both MUTDATETIME and ERF_DATUM take the server time from getDate(), so a new row starts
		// with equal creation and change times. The rowid column is not in the insert list.
		string sql = "insert into WHERE_ZUSATZ (NR_INT, FORM_NAME, BEZ_NR, SFROM, SWHERE, SORDER, MANDANT, MODUL, MUTDATETIME, MAND_HERK, MUT_USER, COL_TITLE_BEZ_NR, SSELECT, ERF_DATUM, ERF_USER) values (@pNrInt, @pFormName, @pBezNr, @pSfrom, @pSwhere, @pSorder, @pMandant, @pModul, getDate(), @pMandHerk, @pMutUser, @pColTitleBezNr, @pSselect, getDate(), @pErfUser)";
		using (ownHolder)
		{
			IDbCommand command = DataBaseFactory.CreateTextCommand(pHandler, sql);
			DataBaseFactory.AddInputParameter(command, pHandler, "pNrInt", SqlDbType.Int, -1, pNrInt, false);
			// The final flag is true for every object-typed value and false for every int-typed
			// one, in this method and throughout.
			DataBaseFactory.AddInputParameter(command, pHandler, "pFormName", SqlDbType.VarChar, 254, pFormName, true);
			DataBaseFactory.AddInputParameter(command, pHandler, "pBezNr", SqlDbType.Int, -1, pBezNr, true);
			DataBaseFactory.AddInputParameter(command, pHandler, "pSfrom", SqlDbType.VarChar, 2000, pSfrom, true);
			// SWHERE is the only Text parameter; SFROM, SORDER and SSELECT are VarChar with size
			// 2000.
			DataBaseFactory.AddInputParameter(command, pHandler, "pSwhere", SqlDbType.Text, -1, pSwhere, true);
			DataBaseFactory.AddInputParameter(command, pHandler, "pSorder", SqlDbType.VarChar, 2000, pSorder, true);
			DataBaseFactory.AddInputParameter(command, pHandler, "pMandant", SqlDbType.Int, -1, pMandant, false);
			DataBaseFactory.AddInputParameter(command, pHandler, "pModul", SqlDbType.Int, -1, pModul, false);
			DataBaseFactory.AddInputParameter(command, pHandler, "pMandHerk", SqlDbType.Int, -1, pMandHerk, true);
			DataBaseFactory.AddInputParameter(command, pHandler, "pMutUser", SqlDbType.Int, -1, pMutUser, true);
			DataBaseFactory.AddInputParameter(command, pHandler, "pColTitleBezNr", SqlDbType.Int, -1, pColTitleBezNr, true);
			DataBaseFactory.AddInputParameter(command, pHandler, "pSselect", SqlDbType.VarChar, 2000, pSselect, true);
			DataBaseFactory.AddInputParameter(command, pHandler, "pErfUser", SqlDbType.Int, -1, pErfUser, true);
			DataBaseFactory.TranslateCommand(pHandler, command);
			int retVal = command.ExecuteNonQuery();
			return retVal;
		}
	}
/// <summary>
/// Deletes a WHERE_ZUSATZ row only when its key and its rowid both match. A rowid that differs from
/// the stored one leaves the row in place and returns 0.
/// </summary>
public static int ALe0041Delete(DataBaseHandler pHandler, int pNrInt, int pMandant, int pModul, byte[] pRowid)
	{
		DBHandlerHolder ownHolder = new DBHandlerHolder(pHandler, new ALDataBaseHandler());
		pHandler = ownHolder.PHandler;
		string sql = "delete WHERE_ZUSATZ " + 
			"  where NR_INT=@pNrInt and MANDANT=@pMandant and MODUL=@pModul and rowid=@pRowid";
		using (ownHolder)
		{
			IDbCommand command = DataBaseFactory.CreateTextCommand(pHandler, sql);
			DataBaseFactory.AddInputParameter(command, pHandler, "pNrInt", SqlDbType.Int, -1, pNrInt, false);
			DataBaseFactory.AddInputParameter(command, pHandler, "pMandant", SqlDbType.Int, -1, pMandant, false);
			DataBaseFactory.AddInputParameter(command, pHandler, "pModul", SqlDbType.Int, -1, pModul, false);
			// The rowid bytes are sent with SqlDbType.Timestamp, and the same type is used for
			// rowid in every update and delete in this file.
			DataBaseFactory.AddInputParameter(command, pHandler, "pRowid", SqlDbType.Timestamp, -1, pRowid, false);
			DataBaseFactory.TranslateCommand(pHandler, command);
			int retVal = command.ExecuteNonQuery();
			return retVal;
		}
	}
/// <summary>
/// Loads the WHERE_ZUSATZ rows for one mandant and module whose FORM_NAME equals pFormName, sorted
/// by NR_INT only.
/// </summary>
public static DataSet ALe0041FormName(DataBaseHandler pHandler, DataTable pDataTable, string pFormName, int pMandant, int pModul, params string[] pSelectColumns)
	{
		DBHandlerHolder ownHolder = new DBHandlerHolder(pHandler, new ALDataBaseHandler());
		pHandler = ownHolder.PHandler;
		// The value NV returns for pFormName is written into the SQL text itself, not sent as a
		// parameter. When that text compares equal to 2, rows whose FORM_NAME is null or empty
		// also match, in addition to the exact name matches.
		string sql = "select " + GetColumnList(pDataTable, ALWhereZusatzBase.GetTableInfo(), pSelectColumns) + " from WHERE_ZUSATZ " + 
			"  where (FORM_NAME=@pFormName or " + 
			"  (" + NV(pFormName) + "=2 and (FORM_NAME is null or len(FORM_NAME)<=0))) and MANDANT=@pMandant and MODUL=@pModul " + 
			"  order by NR_INT";
		using (ownHolder)
		{
			IDbCommand command = DataBaseFactory.CreateTextCommand(pHandler, sql);
			// pFormName is also bound as @pFormName for the equality test, with the flag false
			// even though the value is a string.
			DataBaseFactory.AddInputParameter(command, pHandler, "pFormName", SqlDbType.VarChar, 254, pFormName, false);
			DataBaseFactory.AddInputParameter(command, pHandler, "pMandant", SqlDbType.Int, -1, pMandant, false);
			DataBaseFactory.AddInputParameter(command, pHandler, "pModul", SqlDbType.Int, -1, pModul, false);
			DataBaseFactory.TranslateCommand(pHandler, command);
			DataBaseFactory.FillDataTable(pHandler, command, pDataTable);
			return pDataTable.DataSet;
		}
	}
/// <summary>
/// Loads every WHERE_ZUSATZ row without a filter, sorted by NR_INT, then MANDANT, then MODUL, so
/// the full table is read into pDataTable.
/// </summary>
public static DataSet ALe0041GetAll(DataBaseHandler pHandler, DataTable pDataTable, params string[] pSelectColumns)
	{
		DBHandlerHolder ownHolder = new DBHandlerHolder(pHandler, new ALDataBaseHandler());
		pHandler = ownHolder.PHandler;
		string sql = "select " + GetColumnList(pDataTable, ALWhereZusatzBase.GetTableInfo(), pSelectColumns) + " from WHERE_ZUSATZ " + 
			"  order by NR_INT, MANDANT, MODUL";
		using (ownHolder)
		{
			IDbCommand command = DataBaseFactory.CreateTextCommand(pHandler, sql);
			// No parameters are added, but TranslateCommand is still called before the fill, which
			// keeps the same sequence as the other methods.
			DataBaseFactory.TranslateCommand(pHandler, command);
			DataBaseFactory.FillDataTable(pHandler, command, pDataTable);
			return pDataTable.DataSet;
		}
	}
/// <summary>
/// Loads the WHERE_ZUSATZ rows matching the three-part key. The order by clause repeats the
/// filtered key, so it changes the order only if the key is not unique.
/// </summary>
public static DataSet ALe0041GetById(DataBaseHandler pHandler, DataTable pDataTable, int pNrInt, int pMandant, int pModul, params string[] pSelectColumns)
	{
		DBHandlerHolder ownHolder = new DBHandlerHolder(pHandler, new ALDataBaseHandler());
		pHandler = ownHolder.PHandler;
		string sql = "select " + GetColumnList(pDataTable, ALWhereZusatzBase.GetTableInfo(), pSelectColumns) + " from WHERE_ZUSATZ " + 
			"  where NR_INT=@pNrInt and MANDANT=@pMandant and MODUL=@pModul " + 
			"  order by NR_INT , MANDANT , MODUL";
		using (ownHolder)
		{
			IDbCommand command = DataBaseFactory.CreateTextCommand(pHandler, sql);
			DataBaseFactory.AddInputParameter(command, pHandler, "pNrInt", SqlDbType.Int, -1, pNrInt, false);
			DataBaseFactory.AddInputParameter(command, pHandler, "pMandant", SqlDbType.Int, -1, pMandant, false);
			DataBaseFactory.AddInputParameter(command, pHandler, "pModul", SqlDbType.Int, -1, pModul, false);
			DataBaseFactory.TranslateCommand(pHandler, command);
			DataBaseFactory.FillDataTable(pHandler, command, pDataTable);
			return pDataTable.DataSet;
		}
	}
/// <summary>
/// Reads only the change and creation stamps plus rowid for one WHERE_ZUSATZ key, with a fixed
/// column list instead of GetColumnList. The rowid read here is the value that ALe0041Update and
/// ALe0041Delete expect as pRowid.
/// </summary>
public static DataSet ALe0041RefTime(DataBaseHandler pHandler, DataTable pDataTable, int pNrInt, int pMandant, int pModul)
	{
		DBHandlerHolder ownHolder = new DBHandlerHolder(pHandler, new ALDataBaseHandler());
		pHandler = ownHolder.PHandler;
		string sql = "select MUTDATETIME, MUT_USER, ERF_DATUM, ERF_USER, rowid from WHERE_ZUSATZ " + 
			"  where NR_INT=@pNrInt and MANDANT=@pMandant and MODUL=@pModul";
		using (ownHolder)
		{
			IDbCommand command = DataBaseFactory.CreateTextCommand(pHandler, sql);
			DataBaseFactory.AddInputParameter(command, pHandler, "pNrInt", SqlDbType.Int, -1, pNrInt, false);
			DataBaseFactory.AddInputParameter(command, pHandler, "pMandant", SqlDbType.Int, -1, pMandant, false);
			DataBaseFactory.AddInputParameter(command, pHandler, "pModul", SqlDbType.Int, -1, pModul, false);
			DataBaseFactory.TranslateCommand(pHandler, command);
			DataBaseFactory.FillDataTable(pHandler, command, pDataTable);
			return pDataTable.DataSet;
		}
	}
/// <summary>
/// Updates a WHERE_ZUSATZ row identified by key and rowid and returns the affected-row count, where
/// 0 means no row had that key and rowid.
/// </summary>
public static int ALe0041Update(DataBaseHandler pHandler, int pNrInt, object pFormName, object pBezNr, object pSfrom, object pSwhere, object pSorder, int pMandant, int pModul, object pMandHerk, object pMutUser, object pColTitleBezNr, object pSselect, byte[] pRowid)
	{
		DBHandlerHolder ownHolder = new DBHandlerHolder(pHandler, new ALDataBaseHandler());
		pHandler = ownHolder.PHandler;
		// MUTDATETIME is reset from getDate(), while ERF_DATUM and ERF_USER are left out of the
		// set list, so the creation stamp written by ALe0041Create is kept.
		string sql = "update WHERE_ZUSATZ set FORM_NAME=@pFormName, " + 
			"  BEZ_NR=@pBezNr, " + 
			"  SFROM=@pSfrom, " + 
			"  SWHERE=@pSwhere, " + 
			"  SORDER=@pSorder, " + 
			"  MUTDATETIME=getDate(), " + 
			"  MAND_HERK=@pMandHerk, " + 
			"  MUT_USER=@pMutUser, " + 
			"  COL_TITLE_BEZ_NR=@pColTitleBezNr, " + 
			"  SSELECT=@pSselect    " + 
			"  where NR_INT=@pNrInt and MANDANT=@pMandant and MODUL=@pModul and rowid=@pRowid";
		using (ownHolder)
		{
			IDbCommand command = DataBaseFactory.CreateTextCommand(pHandler, sql);
			DataBaseFactory.AddInputParameter(command, pHandler, "pNrInt", SqlDbType.Int, -1, pNrInt, false);
			DataBaseFactory.AddInputParameter(command, pHandler, "pFormName", SqlDbType.VarChar, 254, pFormName, true);
			DataBaseFactory.AddInputParameter(command, pHandler, "pBezNr", SqlDbType.Int, -1, pBezNr, true);
			DataBaseFactory.AddInputParameter(command, pHandler, "pSfrom", SqlDbType.VarChar, 2000, pSfrom, true);
			DataBaseFactory.AddInputParameter(command, pHandler, "pSwhere", SqlDbType.Text, -1, pSwhere, true);
			DataBaseFactory.AddInputParameter(command, pHandler, "pSorder", SqlDbType.VarChar, 2000, pSorder, true);
			DataBaseFactory.AddInputParameter(command, pHandler, "pMandant", SqlDbType.Int, -1, pMandant, false);
			DataBaseFactory.AddInputParameter(command, pHandler, "pModul", SqlDbType.Int, -1, pModul, false);
			DataBaseFactory.AddInputParameter(command, pHandler, "pMandHerk", SqlDbType.Int, -1, pMandHerk, true);
			DataBaseFactory.AddInputParameter(command, pHandler, "pMutUser", SqlDbType.Int, -1, pMutUser, true);
			DataBaseFactory.AddInputParameter(command, pHandler, "pColTitleBezNr", SqlDbType.Int, -1, pColTitleBezNr, true);
			DataBaseFactory.AddInputParameter(command, pHandler, "pSselect", SqlDbType.VarChar, 2000, pSselect, true);
			// pRowid is sent in its original form from the earlier read; it is not passed through
			// the nullable flag.
			DataBaseFactory.AddInputParameter(command, pHandler, "pRowid", SqlDbType.Timestamp, -1, pRowid, false);
			DataBaseFactory.TranslateCommand(pHandler, command);
			int retVal = command.ExecuteNonQuery();
			return retVal;
		}
	}
/// <summary>
/// Loads all BFS_BERUFE rows of one mandant, sorted by BERUF_NR.
/// </summary>
public static DataSet ALe0042ByMandantNr(DataBaseHandler pHandler, DataTable pDataTable, int pMandant, params string[] pSelectColumns)
	{
		DBHandlerHolder ownHolder = new DBHandlerHolder(pHandler, new ALDataBaseHandler());
		pHandler = ownHolder.PHandler;
		// The select list is checked against the BFS_BERUFE table info, so column names in
		// pSelectColumns must belong to that table.
		string sql = "select " + GetColumnList(pDataTable, ALBfsBerufeBase.GetTableInfo(), pSelectColumns) + " from BFS_BERUFE " + 
			"  where MANDANT=@pMandant " + 
			"  order by BERUF_NR";
		using (ownHolder)
		{
			IDbCommand command = DataBaseFactory.CreateTextCommand(pHandler, sql);
			DataBaseFactory.AddInputParameter(command, pHandler, "pMandant", SqlDbType.Int, -1, pMandant, false);
			DataBaseFactory.TranslateCommand(pHandler, command);
			DataBaseFactory.FillDataTable(pHandler, command, pDataTable);
			return pDataTable.DataSet;
		}
	}
/// <summary>
/// Inserts one BFS_BERUFE row and returns the affected-row count. This table's change-user column
/// is MUT_USR, not MUT_USER as in WHERE_ZUSATZ.
/// </summary>
public static int ALe0042Create(DataBaseHandler pHandler, int pBerufNr, object pBezM, object pBezW, int pMandant, object pMutUsr, object pMandHerk, object pErfUser, object pBezMFranz)
	{
		DBHandlerHolder ownHolder = new DBHandlerHolder(pHandler, new ALDataBaseHandler());
		pHandler = ownHolder.PHandler;
		// MUTDATETIME and ERF_DATUM both come from the server's getDate() at insert time.
		string sql = "insert into BFS_BERUFE (BERUF_NR, BEZ_M, BEZ_W, MANDANT, MUTDATETIME, MUT_USR, MAND_HERK, ERF_DATUM, ERF_USER, BEZ_M_FRANZ) values (@pBerufNr, @pBezM, @pBezW, @pMandant, getDate(), @pMutUsr, @pMandHerk, getDate(), @pErfUser, @pBezMFranz)";
		using (ownHolder)
		{
			IDbCommand command = DataBaseFactory.CreateTextCommand(pHandler, sql);
			DataBaseFactory.AddInputParameter(command, pHandler, "pBerufNr", SqlDbType.Int, -1, pBerufNr, false);
			// The three descriptive texts BEZ_M, BEZ_W and BEZ_M_FRANZ are VarChar with size 254,
			// and each is flagged true like every other object-typed value.
			DataBaseFactory.AddInputParameter(command, pHandler, "pBezM", SqlDbType.VarChar, 254, pBezM, true);
			DataBaseFactory.AddInputParameter(command, pHandler, "pBezW", SqlDbType.VarChar, 254, pBezW, true);
			DataBaseFactory.AddInputParameter(command, pHandler, "pMandant", SqlDbType.Int, -1, pMandant, false);
			DataBaseFactory.AddInputParameter(command, pHandler, "pMutUsr", SqlDbType.Int, -1, pMutUsr, true);
			DataBaseFactory.AddInputParameter(command, pHandler, "pMandHerk", SqlDbType.Int, -1, pMandHerk, true);
			DataBaseFactory.AddInputParameter(command, pHandler, "pErfUser", SqlDbType.Int, -1, pErfUser, true);
			DataBaseFactory.AddInputParameter(command, pHandler, "pBezMFranz", SqlDbType.VarChar, 254, pBezMFranz, true);
			DataBaseFactory.TranslateCommand(pHandler, command);
			int retVal = command.ExecuteNonQuery();
			return retVal;
		}
	}
/// <summary>
/// Deletes a BFS_BERUFE row by its two-part key BERUF_NR and MANDANT together with the rowid. A
/// mismatch on any of the three leaves the table unchanged and returns 0.
/// </summary>
public static int ALe0042Delete(DataBaseHandler pHandler, int pBerufNr, int pMandant, byte[] pRowid)
	{
		DBHandlerHolder ownHolder = new DBHandlerHolder(pHandler, new ALDataBaseHandler());
		pHandler = ownHolder.PHandler;
		string sql = "delete BFS_BERUFE " + 
			"  where BERUF_NR=@pBerufNr and MANDANT=@pMandant and rowid=@pRowid";
		using (ownHolder)
		{
			IDbCommand command = DataBaseFactory.CreateTextCommand(pHandler, sql);
			DataBaseFactory.AddInputParameter(command, pHandler, "pBerufNr", SqlDbType.Int, -1, pBerufNr, false);
			DataBaseFactory.AddInputParameter(command, pHandler, "pMandant", SqlDbType.Int, -1, pMandant, false);
			DataBaseFactory.AddInputParameter(command, pHandler, "pRowid", SqlDbType.Timestamp, -1, pRowid, false);
			DataBaseFactory.TranslateCommand(pHandler, command);
			int retVal = command.ExecuteNonQuery();
			return retVal;
		}
	}
/// <summary>
/// Loads every BFS_BERUFE row without a filter, sorted by BERUF_NR and then MANDANT.
/// </summary>
public static DataSet ALe0042GetAll(DataBaseHandler pHandler, DataTable pDataTable, params string[] pSelectColumns)
	{
		DBHandlerHolder ownHolder = new DBHandlerHolder(pHandler, new ALDataBaseHandler());
		pHandler = ownHolder.PHandler;
		string sql = "select " + GetColumnList(pDataTable, ALBfsBerufeBase.GetTableInfo(), pSelectColumns) + " from BFS_BERUFE " + 
			"  order by BERUF_NR, MANDANT";
		using (ownHolder)
		{
			IDbCommand command = DataBaseFactory.CreateTextCommand(pHandler, sql);
			DataBaseFactory.TranslateCommand(pHandler, command);
			DataBaseFactory.FillDataTable(pHandler, command, pDataTable);
			return pDataTable.DataSet;
		}
	}
/// <summary>
/// Loads the BFS_BERUFE rows matching BERUF_NR and MANDANT into pDataTable with the requested
/// columns.
/// </summary>
public static DataSet ALe0042GetById(DataBaseHandler pHandler, DataTable pDataTable, int pBerufNr, int pMandant, params string[] pSelectColumns)
	{
		DBHandlerHolder ownHolder = new DBHandlerHolder(pHandler, new ALDataBaseHandler());
		pHandler = ownHolder.PHandler;
		string sql = "select " + GetColumnList(pDataTable, ALBfsBerufeBase.GetTableInfo(), pSelectColumns) + " from BFS_BERUFE " + 
			"  where BERUF_NR=@pBerufNr and MANDANT=@pMandant " + 
			"  order by BERUF_NR , MANDANT";
		using (ownHolder)
		{
			IDbCommand command = DataBaseFactory.CreateTextCommand(pHandler, sql);
			DataBaseFactory.AddInputParameter(command, pHandler, "pBerufNr", SqlDbType.Int, -1, pBerufNr, false);
			DataBaseFactory.AddInputParameter(command, pHandler, "pMandant", SqlDbType.Int, -1, pMandant, false);
			DataBaseFactory.TranslateCommand(pHandler, command);
			DataBaseFactory.FillDataTable(pHandler, command, pDataTable);
			return pDataTable.DataSet;
		}
	}
/// <summary>
/// Returns the stamp columns and rowid for one BFS_BERUFE key. The rowid read here is what
/// ALe0042Delete needs as pRowid.
/// </summary>
public static DataSet ALe0042RefTime(DataBaseHandler pHandler, DataTable pDataTable, int pBerufNr, int pMandant)
	{
		DBHandlerHolder ownHolder = new DBHandlerHolder(pHandler, new ALDataBaseHandler());
		pHandler = ownHolder.PHandler;
		// The fixed column list names MUT_USR to match this table's schema, unlike ALe0041RefTime,
		// which reads MUT_USER.
		string sql = "select MUTDATETIME, MUT_USR, ERF_DATUM, ERF_USER, rowid from BFS_BERUFE " + 
			"  where BERUF_NR=@pBerufNr and MANDANT=@pMandant";
		using (ownHolder)
		{
			IDbCommand command = DataBaseFactory.CreateTextCommand(pHandler, sql);
			DataBaseFactory.AddInputParameter(command, pHandler, "pBerufNr", SqlDbType.Int, -1, pBerufNr, false);
			DataBaseFactory.AddInputParameter(command, pHandler, "pMandant", SqlDbType.Int, -1, pMandant, false);
			// The fill and the DataSet return follow the same steps as every other select method
			// here.
			DataBaseFactory.TranslateCommand(pHandler, command);
			DataBaseFactory.FillDataTable(pHandler, command, pDataTable);
			return pDataTable.DataSet;
		}
	}
}
}
