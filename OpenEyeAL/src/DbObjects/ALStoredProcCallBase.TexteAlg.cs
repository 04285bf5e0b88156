/*
 * Runs data access for the TexteAlg table, plus a set of lookups whose SQL text comes from
 * ALStoredProcCall, each as a static method on this partial class. Every method follows one path:
 * get the SQL text, wrap the given handler in a DBHandlerHolder and continue with its PHandler,
 * create a text command, bind named input parameters, call TranslateCommand, then run either
 * ExecuteNonQuery or FillDataTable. Write methods return the affected row count. Read methods fill
 * the caller's DataTable and return the DataSet that table belongs to. Update and delete match on
 * the RowID timestamp as well as the key, so a row changed since it was read is left untouched.
 */
using System;
using System.Data;
using System.Data.Common;
using System.Data.SqlClient;
using Ch.Norrolix.DBLayer;


namespace Ch.Norrolix.OpenEyeAL.DbObjects {
	public partial class ALStoredProcCallBase : StoredProcCallBase {

		// ALe0117Create
		public static int	ALe0117Create(
			DataBaseHandler	pHandler,
			int	pTextID,
			int	pSpracheID,
			string	pText,
			object	pBezugZuTabelle,
			int	pCUser,
			int	pMUser) {

			// 'insert into' statement
			string	strSql = @"insert into TexteAlg (TextID, SpracheID, Text, BezugZuTabelle, CUser, CDate, MUser, MDate) values (@pTextID, @pSpracheID, @pText, @pBezugZuTabelle, @pCUser, getDate(), @pMUser, getDate())";

			// get handler
			DBHandlerHolder	holder = new DBHandlerHolder(pHandler, new ALDataBaseHandler());
			// pHandler is overwritten with the holder's handler, so every later step in this
			// method uses that one; the holder is disposed when the using block ends, also when
			// the insert throws.
			pHandler = holder.PHandler;

			//
			using(holder) {
				// create command
				IDbCommand	command = DataBaseFactory.CreateTextCommand(pHandler, strSql);

				// add parameters
				DataBaseFactory.AddInputParameter(command, pHandler, "pTextID", SqlDbType.Int, -1, pTextID, false);
				// Each name here matches an @-placeholder in strSql; CDate and MDate have no
				// parameter because the statement fills both from getDate() on the server.
				DataBaseFactory.AddInputParameter(command, pHandler, "pSpracheID", SqlDbType.Int, -1, pSpracheID, false);
				// Text and BezugZuTabelle are the only parameters with an explicit size, 250 and
				// 150; the Int parameters pass -1 in that slot.
				DataBaseFactory.AddInputParameter(command, pHandler, "pText", SqlDbType.VarChar, 250, pText, false);
				// pBezugZuTabelle is typed object and is the only parameter here passed with true
				// as the last argument; all the others pass false.
				DataBaseFactory.AddInputParameter(command, pHandler, "pBezugZuTabelle", SqlDbType.VarChar, 150, pBezugZuTabelle, true);
				// CUser is written only by this insert; ALe0117Update never touches it, so the
				// creating user stays as set here.
				DataBaseFactory.AddInputParameter(command, pHandler, "pCUser", SqlDbType.Int, -1, pCUser, false);
				// All parameters are added before TranslateCommand runs, so the translation sees
				// the complete command; ExecuteNonQuery then returns the number of inserted rows.
				DataBaseFactory.AddInputParameter(command, pHandler, "pMUser", SqlDbType.Int, -1, pMUser, false);

				// translate command
				DataBaseFactory.TranslateCommand(pHandler, command);

				// execute
				int	iResult = command.ExecuteNonQuery();

				// return - result
				return iResult;
			}
		} // ALe0117Create

		// ALe0117Delete
		public static int	ALe0117Delete(
			DataBaseHandler	pHandler,
			byte[]	pRowID,
			int	pTextID,
			int	pSpracheID) {

			// 'delete' statement
			string	strSql = @"delete TexteAlg   where TextID=@pTextID and SpracheID=@pSpracheID and RowID=@pRowID";

			// get handler
			DBHandlerHolder	holder = new DBHandlerHolder(pHandler, new ALDataBaseHandler());
			// Same handler swap as in ALe0117Create; the command below is built from the swapped
			// pHandler, not the caller's argument.
			pHandler = holder.PHandler;

			//
			using(holder) {
				// create command
				IDbCommand	command = DataBaseFactory.CreateTextCommand(pHandler, strSql);

				// add parameters
				DataBaseFactory.AddInputParameter(command, pHandler, "pRowID", SqlDbType.Timestamp, -1, pRowID, false);
				// The RowID bound above is a SqlDbType.Timestamp (rowversion), which SQL Server
				// changes on every update of the row, so a RowID read before a later update no
				// longer matches and the delete affects 0 rows.
				DataBaseFactory.AddInputParameter(command, pHandler, "pTextID", SqlDbType.Int, -1, pTextID, false);
				// The result is the affected row count; when the key or RowID does not match, it
				// is 0 rather than an exception, so callers must check it.
				DataBaseFactory.AddInputParameter(command, pHandler, "pSpracheID", SqlDbType.Int, -1, pSpracheID, false);

				// translate command
				DataBaseFactory.TranslateCommand(pHandler, command);

				// execute
				int	iResult = command.ExecuteNonQuery();

				// return - result
				return iResult;
			}
		} // ALe0117Delete

		// ALe0117GetAll
		public static DataSet	ALe0117GetAll(
			DataBaseHandler	pHandler,
			DataTable	pDataTable,
			params string[]	pSelectColumns) {

			// 'select' statement
			string	strSql = @"select " + GetColumnList(pDataTable, ALTexteAlgBase.GetTableInfo(), pSelectColumns)+ @" from TexteAlg   order by TextID, SpracheID";

			// get handler
			DBHandlerHolder	holder = new DBHandlerHolder(pHandler, new ALDataBaseHandler());
			// No parameters are bound here: the statement selects every TexteAlg row ordered by
			// TextID then SpracheID, with the column list built by GetColumnList from pDataTable,
			// the table info and pSelectColumns. The return value is pDataTable.DataSet, which is
			// null if the table is not part of a DataSet.
			pHandler = holder.PHandler;

			//
			using(holder) {
				// create command
				IDbCommand	command = DataBaseFactory.CreateTextCommand(pHandler, strSql);

				// translate command
				DataBaseFactory.TranslateCommand(pHandler, command);

				// fill
				DataBaseFactory.FillDataTable(pHandler, command, pDataTable);

				// return - result
				return pDataTable.DataSet;
			}
		} // ALe0117GetAll

		// ALe0117GetById
		public static DataSet	ALe0117GetById(
			DataBaseHandler	pHandler,
			DataTable	pDataTable,
			int	pTextID,
			int	pSpracheID,
			params string[]	pSelectColumns) {

			// 'select' statement
			string	strSql = @"select " + GetColumnList(pDataTable, ALTexteAlgBase.GetTableInfo(), pSelectColumns)+ @" from TexteAlg   where TextID=@pTextID and SpracheID=@pSpracheID   order by TextID , SpracheID";

			// get handler
			DBHandlerHolder	holder = new DBHandlerHolder(pHandler, new ALDataBaseHandler());
			// From here pHandler is the holder's handler; FillDataTable below receives the same
			// one, so the command and the fill run on one handler.
			pHandler = holder.PHandler;

			//
			using(holder) {
				// create command
				IDbCommand	command = DataBaseFactory.CreateTextCommand(pHandler, strSql);

				// add parameters
				DataBaseFactory.AddInputParameter(command, pHandler, "pTextID", SqlDbType.Int, -1, pTextID, false);
				// Both TextID and SpracheID are bound, so only rows matching that pair come back;
				// the order by matters only if more than one row matches.
				DataBaseFactory.AddInputParameter(command, pHandler, "pSpracheID", SqlDbType.Int, -1, pSpracheID, false);

				// translate command
				DataBaseFactory.TranslateCommand(pHandler, command);

				// fill
				DataBaseFactory.FillDataTable(pHandler, command, pDataTable);

				// return - result
				return pDataTable.DataSet;
			}
		} // ALe0117GetById

		// ALe0117gf0116_1
		public static DataSet	ALe0117gf0116_1(
			DataBaseHandler	pHandler,
			DataTable	pDataTable,
			int	pTextID,
			params string[]	pSelectColumns) {

			// 'select' statement
			string	strSql = @"select " + GetColumnList(pDataTable, ALTexteAlgBase.GetTableInfo(), pSelectColumns)+ @" from TexteAlg   where TextID=@pTextID order by TextID, SpracheID";

			// get handler
			DBHandlerHolder	holder = new DBHandlerHolder(pHandler, new ALDataBaseHandler());
			// Only TextID filters here, so every SpracheID row of that text is returned, sorted by
			// SpracheID; for example, a TextID with three SpracheID rows fills pDataTable with
			// three rows.
			pHandler = holder.PHandler;

			//
			using(holder) {
				// create command
				IDbCommand	command = DataBaseFactory.CreateTextCommand(pHandler, strSql);

				// add parameters
				DataBaseFactory.AddInputParameter(command, pHandler, "pTextID", SqlDbType.Int, -1, pTextID, false);

				// translate command
				DataBaseFactory.TranslateCommand(pHandler, command);

				// fill
				DataBaseFactory.FillDataTable(pHandler, command, pDataTable);

				// return - result
				return pDataTable.DataSet;
			}
		} // ALe0117gf0116_1

		// ALe0117RefTime
		public static DataSet	ALe0117RefTime(
			DataBaseHandler	pHandler,
			DataTable	pDataTable,
			int	pTextID,
			int	pSpracheID) {

			// 'select' statement
			string	strSql = @"select RowID, CUser, CDate, MUser, MDate from TexteAlg   where TextID=@pTextID and SpracheID=@pSpracheID";

			// get handler
			DBHandlerHolder	holder = new DBHandlerHolder(pHandler, new ALDataBaseHandler());
			// The column list is fixed here, not built from pSelectColumns: RowID plus the create
			// and modify user and date columns, which gives a caller the current RowID to pass to
			// ALe0117Update or ALe0117Delete.
			pHandler = holder.PHandler;

			//
			using(holder) {
				// create command
				IDbCommand	command = DataBaseFactory.CreateTextCommand(pHandler, strSql);

				// add parameters
				DataBaseFactory.AddInputParameter(command, pHandler, "pTextID", SqlDbType.Int, -1, pTextID, false);
				// Unlike ALe0117GetById there is no order by; the filter is the same TextID and
				// SpracheID pair.
				DataBaseFactory.AddInputParameter(command, pHandler, "pSpracheID", SqlDbType.Int, -1, pSpracheID, false);

				// translate command
				DataBaseFactory.TranslateCommand(pHandler, command);

				// fill
				DataBaseFactory.FillDataTable(pHandler, command, pDataTable);

				// return - result
				return pDataTable.DataSet;
			}
		} // ALe0117RefTime

		// ALe0117Update
		public static int	ALe0117Update(
			DataBaseHandler	pHandler,
			byte[]	pRowID,
			int	pTextID,
			int	pSpracheID,
			string	pText,
			object	pBezugZuTabelle,
			int	pMUser) {

			// 'update' statement
			string	strSql = @"update TexteAlg set Text=@pText,   BezugZuTabelle=@pBezugZuTabelle,   MUser=@pMUser,   MDate=getDate()      where TextID=@pTextID and SpracheID=@pSpracheID and RowID=@pRowID";

			// get handler
			DBHandlerHolder	holder = new DBHandlerHolder(pHandler, new ALDataBaseHandler());
			// The update continues with the swapped handler; the holder is released when the using
			// block exits, whether by return or by exception.
			pHandler = holder.PHandler;

			//
			using(holder) {
				// create command
				IDbCommand	command = DataBaseFactory.CreateTextCommand(pHandler, strSql);

				// add parameters
				DataBaseFactory.AddInputParameter(command, pHandler, "pRowID", SqlDbType.Timestamp, -1, pRowID, false);
				// The RowID bound above is part of the where clause, so a stale RowID makes the
				// update change 0 rows and leaves Text, BezugZuTabelle, MUser and MDate as they
				// were.
				DataBaseFactory.AddInputParameter(command, pHandler, "pTextID", SqlDbType.Int, -1, pTextID, false);
				// TextID and SpracheID only select the row; they are not in the set list, so this
				// method cannot change the key itself.
				DataBaseFactory.AddInputParameter(command, pHandler, "pSpracheID", SqlDbType.Int, -1, pSpracheID, false);
				// Uses the same VarChar size 250 as ALe0117Create for the Text column.
				DataBaseFactory.AddInputParameter(command, pHandler, "pText", SqlDbType.VarChar, 250, pText, false);
				// BezugZuTabelle is always in the set list, so whatever value is passed replaces
				// the stored one rather than keeping it.
				DataBaseFactory.AddInputParameter(command, pHandler, "pBezugZuTabelle", SqlDbType.VarChar, 150, pBezugZuTabelle, true);
				// Only MUser is bound as the user; CUser and CDate keep the values written by
				// ALe0117Create, and MDate is taken from getDate().
				DataBaseFactory.AddInputParameter(command, pHandler, "pMUser", SqlDbType.Int, -1, pMUser, false);

				// translate command
				DataBaseFactory.TranslateCommand(pHandler, command);

				// execute
				int	iResult = command.ExecuteNonQuery();

				// return - result
				return iResult;
			}
		} // ALe0117Update

		// ALu0005MaxFileNrGT1208
		public static DataSet	ALu0005MaxFileNrGT1208(
			DataBaseHandler	pHandler,
			DataTable	pDataTable) {

			// get calling procedure
			string	strSql = ALStoredProcCall.ALu0005MaxFileNrGT1208();

			// get handler
			DBHandlerHolder	holder = new DBHandlerHolder(pHandler, new ALDataBaseHandler());
			// The SQL text comes whole from ALStoredProcCall.ALu0005MaxFileNrGT1208, with no
			// parameters and no column selection, so pDataTable receives whatever columns that
			// statement returns.
			pHandler = holder.PHandler;

			//
			using(holder) {
				// create command
				IDbCommand	command = DataBaseFactory.CreateTextCommand(pHandler, strSql);

				// translate command
				DataBaseFactory.TranslateCommand(pHandler, command);

				// fill
				DataBaseFactory.FillDataTable(pHandler, command, pDataTable);

				// return - result
				return pDataTable.DataSet;
			}
		} // ALu0005MaxFileNrGT1208

		// ALu0006Ort
		public static DataSet	ALu0006Ort(
			DataBaseHandler	pHandler,
			DataTable	pDataTable,
			string	pPlzOrt,
			params string[]	pSelectColumns) {

			// get calling procedure
			string	strSql = ALStoredProcCall.ALu0006Ort(ref pPlzOrt);

			// set return columns
			strSql = GetPartialSql(strSql, pDataTable, ALPostleitzahlBase.GetTableInfo(), pSelectColumns);

			// get handler
			DBHandlerHolder	holder = new DBHandlerHolder(pHandler, new ALDataBaseHandler());
			// pPlzOrt went by ref into ALStoredProcCall.ALu0006Ort, so the value bound below is
			// whatever that call left in it. That may differ from the caller's argument.
			// GetPartialSql then set the returned columns from ALPostleitzahlBase table info and
			// pSelectColumns.
			pHandler = holder.PHandler;

			//
			using(holder) {
				// create command
				IDbCommand	command = DataBaseFactory.CreateTextCommand(pHandler, strSql);

				// add parameters
				DataBaseFactory.AddInputParameter(command, pHandler, "pPlzOrt", SqlDbType.VarChar, -1, pPlzOrt, false);

				// translate command
				DataBaseFactory.TranslateCommand(pHandler, command);

				// fill
				DataBaseFactory.FillDataTable(pHandler, command, pDataTable);

				// return - result
				return pDataTable.DataSet;
			}
		} // ALu0006Ort

		// ALu0006PlzOrt
		public static DataSet	ALu0006PlzOrt(
			DataBaseHandler	pHandler,
			DataTable	pDataTable,
			string	pPlz,
			string	pPlzOrt,
			params string[]	pSelectColumns) {

			// get calling procedure
			string	strSql = ALStoredProcCall.ALu0006PlzOrt(ref pPlz, ref pPlzOrt);

			// set return columns
			strSql = GetPartialSql(strSql, pDataTable, ALPostleitzahlBase.GetTableInfo(), pSelectColumns);

			// get handler
			DBHandlerHolder	holder = new DBHandlerHolder(pHandler, new ALDataBaseHandler());
			// Same order as ALu0006Ort: SQL text from ALStoredProcCall with ref arguments, then
			// GetPartialSql, then the handler swap; parameters are added only once the command
			// exists.
			pHandler = holder.PHandler;

			//
			using(holder) {
				// create command
				IDbCommand	command = DataBaseFactory.CreateTextCommand(pHandler, strSql);

				// add parameters
				DataBaseFactory.AddInputParameter(command, pHandler, "pPlz", SqlDbType.VarChar, -1, pPlz, false);
				// Both strings pass -1 as size, unlike the fixed sizes 250 and 150 used by the
				// TexteAlg statements.
				DataBaseFactory.AddInputParameter(command, pHandler, "pPlzOrt", SqlDbType.VarChar, -1, pPlzOrt, false);

				// translate command
				DataBaseFactory.TranslateCommand(pHandler, command);

				// fill
				DataBaseFactory.FillDataTable(pHandler, command, pDataTable);

				// return - result
				return pDataTable.DataSet;
			}
		} // ALu0006PlzOrt

		// ALu0009ByDiffTabVerz
		public static DataSet	ALu0009ByDiffTabVerz(
			DataBaseHandler	pHandler,
			DataTable	pDataTable,
			int	pTabEintrNr,
			int	pTabVerzNr,
			params string[]	pSelectColumns) {

			// get calling procedure
			string	strSql = ALStoredProcCall.ALu0009ByDiffTabVerz(ref pTabEintrNr, ref pTabVerzNr);

			// set return columns
			strSql = GetPartialSql(strSql, pDataTable, ALTabEintragBase.GetTableInfo(), pSelectColumns);

			// get handler
			DBHandlerHolder	holder = new DBHandlerHolder(pHandler, new ALDataBaseHandler());
			// pSelectColumns here is resolved against ALTabEintragBase table info, not against
			// TexteAlg's.
			pHandler = holder.PHandler;

			//
			using(holder) {
				// create command
				IDbCommand	command = DataBaseFactory.CreateTextCommand(pHandler, strSql);

				// add parameters
				DataBaseFactory.AddInputParameter(command, pHandler, "pTabEintrNr", SqlDbType.Int, -1, pTabEintrNr, false);
				// Both ints are bound after the ref call, so any change ALStoredProcCall made to
				// pTabEintrNr or pTabVerzNr is what reaches the query.
				DataBaseFactory.AddInputParameter(command, pHandler, "pTabVerzNr", SqlDbType.Int, -1, pTabVerzNr, false);

				// translate command
				DataBaseFactory.TranslateCommand(pHandler, command);

				// fill
				DataBaseFactory.FillDataTable(pHandler, command, pDataTable);

				// return - result
				return pDataTable.DataSet;
			}
		} // ALu0009ByDiffTabVerz

		// ALu0009ByTabVerzNrBfsKatalog
		public static DataSet	ALu0009ByTabVerzNrBfsKatalog(
			DataBaseHandler	pHandler,
			DataTable	pDataTable,
			int	pTabVerzNr,
			int	pTabEintrSprCd,
			int	pBfsKatalogNr,
			int	pMandant,
			int	pModul,
			params string[]	pSelectColumns) {

			// get calling procedure
			string	strSql = ALStoredProcCall.ALu0009ByTabVerzNrBfsKatalog(ref pTabVerzNr, ref pTabEintrSprCd, ref pBfsKatalogNr, ref pMandant, ref pModul);

			// set return columns
			strSql = GetPartialSql(strSql, pDataTable, ALTabEintragBase.GetTableInfo(), pSelectColumns);

			// get handler
			DBHandlerHolder	holder = new DBHandlerHolder(pHandler, new ALDataBaseHandler());
			// Five values went by ref into ALStoredProcCall; the SQL text it returns and the five
			// parameters bound below share these names, and an @-placeholder left without a bound
			// parameter makes the query fail.
			pHandler = holder.PHandler;

			//
			using(holder) {
				// create command
				IDbCommand	command = DataBaseFactory.CreateTextCommand(pHandler, strSql);

				// add parameters
				DataBaseFactory.AddInputParameter(command, pHandler, "pTabVerzNr", SqlDbType.Int, -1, pTabVerzNr, false);
				DataBaseFactory.AddInputParameter(command, pHandler, "pTabEintrSprCd", SqlDbType.Int, -1, pTabEintrSprCd, false);
				DataBaseFactory.AddInputParameter(command, pHandler, "pBfsKatalogNr", SqlDbType.Int, -1, pBfsKatalogNr, false);
				DataBaseFactory.AddInputParameter(command, pHandler, "pMandant", SqlDbType.Int, -1, pMandant, false);
				// Parameters are bound in the same order as the ref arguments; TranslateCommand
				// runs only after all five are added.
				DataBaseFactory.AddInputParameter(command, pHandler, "pModul", SqlDbType.Int, -1, pModul, false);

				// translate command
				DataBaseFactory.TranslateCommand(pHandler, command);

				// fill
				DataBaseFactory.FillDataTable(pHandler, command, pDataTable);

				// return - result
				return pDataTable.DataSet;
			}
		} // ALu0009ByTabVerzNrBfsKatalog

		// ALu0024DistinctFiPaNr
		public static DataSet	ALu0024DistinctFiPaNr(
			DataBaseHandler	pHandler,
			DataTable	pDataTable,
			int	pMandant,
			int	pModul) {

			// get calling procedure
			string	strSql = ALStoredProcCall.ALu0024DistinctFiPaNr(ref pMandant, ref pModul);

			// get handler
			DBHandlerHolder	holder = new DBHandlerHolder(pHandler, new ALDataBaseHandler());
			// This method has no GetPartialSql step and no pSelectColumns, so the column list is
			// whatever ALStoredProcCall.ALu0024DistinctFiPaNr returns.
			pHandler = holder.PHandler;

			//
			using(holder) {
				// create command
				IDbCommand	command = DataBaseFactory.CreateTextCommand(pHandler, strSql);

				// add parameters
				DataBaseFactory.AddInputParameter(command, pHandler, "pMandant", SqlDbType.Int, -1, pMandant, false);
				DataBaseFactory.AddInputParameter(command, pHandler, "pModul", SqlDbType.Int, -1, pModul, false);

				// translate command
				DataBaseFactory.TranslateCommand(pHandler, command);

				// fill
				DataBaseFactory.FillDataTable(pHandler, command, pDataTable);

				// return - result
				return pDataTable.DataSet;
			}
		} // ALu0024DistinctFiPaNr

		// ALu0024ForFunkNrMandMod
		public static DataSet	ALu0024ForFunkNrMandMod(
			DataBaseHandler	pHandler,
			DataTable	pDataTable,
			int	pFiFunkNr,
			int	pMandant,
			int	pModul,
			params string[]	pSelectColumns) {

			// get calling procedure
			string	strSql = ALStoredProcCall.ALu0024ForFunkNrMandMod(ref pFiFunkNr, ref pMandant, ref pModul);

			// set return columns
			strSql = GetPartialSql(strSql, pDataTable, ALFunktionsinhaberBase.GetTableInfo(), pSelectColumns);

			// get handler
			DBHandlerHolder	holder = new DBHandlerHolder(pHandler, new ALDataBaseHandler());
			// Column selection here goes through ALFunktionsinhaberBase table info; the handler
			// swap and using block are the same as in the other lookups.
			pHandler = holder.PHandler;

			//
			using(holder) {
				// create command
				IDbCommand	command = DataBaseFactory.CreateTextCommand(pHandler, strSql);

				// add parameters
				DataBaseFactory.AddInputParameter(command, pHandler, "pFiFunkNr", SqlDbType.Int, -1, pFiFunkNr, false);
				DataBaseFactory.AddInputParameter(command, pHandler, "pMandant", SqlDbType.Int, -1, pMandant, false);
				// pMandant and pModul are bound after the ref call, so they carry any value
				// ALStoredProcCall left in them.
				DataBaseFactory.AddInputParameter(command, pHandler, "pModul", SqlDbType.Int, -1, pModul, false);

				// translate command
				DataBaseFactory.TranslateCommand(pHandler, command);

				// fill
				DataBaseFactory.FillDataTable(pHandler, command, pDataTable);

				// return - result
				return pDataTable.DataSet;
			}
		} // ALu0024ForFunkNrMandMod

		// ALu0042ByBezeichnung
		public static DataSet	ALu0042ByBezeichnung(
			DataBaseHandler	pHandler,
			DataTable	pDataTable,
			string	pBezM,
			string	pBerufNr,
			int	pMandant,
			params string[]	pSelectColumns) {

			// get calling procedure
			string	strSql = ALStoredProcCall.ALu0042ByBezeichnung(ref pBezM, ref pBerufNr, ref pMandant);

			// set return columns
			strSql = GetPartialSql(strSql, pDataTable, ALBfsBerufeBase.GetTableInfo(), pSelectColumns);

			// get handler
			DBHandlerHolder	holder = new DBHandlerHolder(pHandler, new ALDataBaseHandler());
			// ALBfsBerufeBase table info drives the column list; pBerufNr is a string here and is
			// bound as VarChar below, while pMandant stays Int.
			pHandler = holder.PHandler;

			//
			using(holder) {
				// create command
				IDbCommand	command = DataBaseFactory.CreateTextCommand(pHandler, strSql);

				// add parameters
				DataBaseFactory.AddInputParameter(command, pHandler, "pBezM", SqlDbType.VarChar, -1, pBezM, false);
				DataBaseFactory.AddInputParameter(command, pHandler, "pBerufNr", SqlDbType.VarChar, -1, pBerufNr, false);
				DataBaseFactory.AddInputParameter(command, pHandler, "pMandant", SqlDbType.Int, -1, pMandant, false);

				// translate command
				DataBaseFactory.TranslateCommand(pHandler, command);

				// fill
				DataBaseFactory.FillDataTable(pHandler, command, pDataTable);

				// return - result
				return pDataTable.DataSet;
			}
		} // ALu0042ByBezeichnung

		// ALu0106DatenExportDatumVonBis
		public static DataSet	ALu0106DatenExportDatumVonBis(
			DataBaseHandler	pHandler,
			DataTable	pDataTable,
			object	pVon,
			object	pBis,
			int	pMandant,
			params string[]	pSelectColumns) {

			// get calling procedure
			string	strSql = ALStoredProcCall.ALu0106DatenExportDatumVonBis(ref pVon, ref pBis, ref pMandant);

			// set return columns
			strSql = GetPartialSql(strSql, pDataTable, ALDatenTransferBase.GetTableInfo(), pSelectColumns);

			// get handler
			DBHandlerHolder	holder = new DBHandlerHolder(pHandler, new ALDataBaseHandler());
			// Column selection uses ALDatenTransferBase table info.
			pHandler = holder.PHandler;

			//
			using(holder) {
				// create command
				IDbCommand	command = DataBaseFactory.CreateTextCommand(pHandler, strSql);

				// add parameters
				DataBaseFactory.AddInputParameter(command, pHandler, "pVon", SqlDbType.DateTime, -1, pVon, false);
				// pVon and pBis are typed object and bound as DateTime with false as the last
				// argument; the SQL text from ALStoredProcCall.ALu0106DatenExportDatumVonBis
				// decides how the two values are used.
				DataBaseFactory.AddInputParameter(command, pHandler, "pBis", SqlDbType.DateTime, -1, pBis, false);
				DataBaseFactory.AddInputParameter(command, pHandler, "pMandant", SqlDbType.Int, -1, pMandant, false);

				// translate command
				DataBaseFactory.TranslateCommand(pHandler, command);

				// fill
				DataBaseFactory.FillDataTable(pHandler, command, pDataTable);

				// return - result
				return pDataTable.DataSet;
			}
		} // ALu0106DatenExportDatumVonBis

		// ALuBerufTextVerz
		public static DataSet	ALuBerufTextVerz(
			DataBaseHandler	pHandler,
			DataTable	pDataTable,
			int	pMandant,
			int	pModul,
			int	pSprache) {

			// get calling procedure
			string	strSql = ALStoredProcCall.ALuBerufTextVerz(ref pMandant, ref pModul, ref pSprache);

			// get handler
			DBHandlerHolder	holder = new DBHandlerHolder(pHandler, new ALDataBaseHandler());
			// No column selection here: pDataTable gets the columns of the statement returned by
			// ALStoredProcCall.ALuBerufTextVerz.
			pHandler = holder.PHandler;

			//
			using(holder) {
				// create command
				IDbCommand	command = DataBaseFactory.CreateTextCommand(pHandler, strSql);

				// add parameters
				DataBaseFactory.AddInputParameter(command, pHandler, "pMandant", SqlDbType.Int, -1, pMandant, false);
				DataBaseFactory.AddInputParameter(command, pHandler, "pModul", SqlDbType.Int, -1, pModul, false);
				// Three Int filters are bound; ALuBerufTextVerzByID binds the same three plus
				// pBerufNr.
				DataBaseFactory.AddInputParameter(command, pHandler, "pSprache", SqlDbType.Int, -1, pSprache, false);

				// translate command
				DataBaseFactory.TranslateCommand(pHandler, command);

				// fill
				DataBaseFactory.FillDataTable(pHandler, command, pDataTable);

				// return - result
				return pDataTable.DataSet;
			}
		} // ALuBerufTextVerz

		// ALuBerufTextVerzByID
		public static DataSet	ALuBerufTextVerzByID(
			DataBaseHandler	pHandler,
			DataTable	pDataTable,
			int	pMandant,
			int	pModul,
			int	pSprache,
			int	pBerufNr) {

			// get calling procedure
			string	strSql = ALStoredProcCall.ALuBerufTextVerzByID(ref pMandant, ref pModul, ref pSprache, ref pBerufNr);

			// get handler
			DBHandlerHolder	holder = new DBHandlerHolder(pHandler, new ALDataBaseHandler());
			// Same flow as ALuBerufTextVerz, with one more ref argument, pBerufNr.
			pHandler = holder.PHandler;

			//
			using(holder) {
				// create command
				IDbCommand	command = DataBaseFactory.CreateTextCommand(pHandler, strSql);

				// add parameters
				DataBaseFactory.AddInputParameter(command, pHandler, "pMandant", SqlDbType.Int, -1, pMandant, false);
				DataBaseFactory.AddInputParameter(command, pHandler, "pModul", SqlDbType.Int, -1, pModul, false);
				DataBaseFactory.AddInputParameter(command, pHandler, "pSprache", SqlDbType.Int, -1, pSprache, false);
				// pBerufNr is bound as Int here, whereas ALu0042ByBezeichnung binds its pBerufNr
				// as VarChar; each type matches its own statement.
				DataBaseFactory.AddInputParameter(command, pHandler, "pBerufNr", SqlDbType.Int, -1, pBerufNr, false);

				// translate command
				DataBaseFactory.TranslateCommand(pHandler, command);

				// fill
				DataBaseFactory.FillDataTable(pHandler, command, pDataTable);

				// return - result
				return pDataTable.DataSet;
			}
		} // ALuBerufTextVerzByID

		// ALuBuFaObjektTypUebersicht
		public static DataSet	ALuBuFaObjektTypUebersicht(
			DataBaseHandler	pHandler,
			DataTable	pDataTable) {

			// get calling procedure
			string	strSql = ALStoredProcCall.ALuBuFaObjektTypUebersicht();

			// get handler
			DBHandlerHolder	holder = new DBHandlerHolder(pHandler, new ALDataBaseHandler());
			// No filter values: the SQL from ALStoredProcCall.ALuBuFaObjektTypUebersicht runs with
			// no parameters bound.
			pHandler = holder.PHandler;

			//
			using(holder) {
				// create command
				IDbCommand	command = DataBaseFactory.CreateTextCommand(pHandler, strSql);

				// translate command
				DataBaseFactory.TranslateCommand(pHandler, command);

				// fill
				DataBaseFactory.FillDataTable(pHandler, command, pDataTable);

				// return - result
				return pDataTable.DataSet;
			}
		} // ALuBuFaObjektTypUebersicht

		// ALuBuFassadeByBuFaObjTyp
		public static DataSet	ALuBuFassadeByBuFaObjTyp(
			DataBaseHandler	pHandler,
			DataTable	pDataTable,
			int	pObjTyp) {

			// get calling procedure
			string	strSql = ALStoredProcCall.ALuBuFassadeByBuFaObjTyp(ref pObjTyp);

			// get handler
			DBHandlerHolder	holder = new DBHandlerHolder(pHandler, new ALDataBaseHandler());
			// pObjTyp was passed by ref, so the bound value is the one
			// ALStoredProcCall.ALuBuFassadeByBuFaObjTyp left; as in the other readers, the result
			// is pDataTable.DataSet, which is null for a table outside a DataSet.
			pHandler = holder.PHandler;

			//
			using(holder) {
				// create command
				IDbCommand	command = DataBaseFactory.CreateTextCommand(pHandler, strSql);

				// add parameters
				DataBaseFactory.AddInputParameter(command, pHandler, "pObjTyp", SqlDbType.Int, -1, pObjTyp, false);

				// translate command
				DataBaseFactory.TranslateCommand(pHandler, command);

				// fill
				DataBaseFactory.FillDataTable(pHandler, command, pDataTable);

				// return - result
				return pDataTable.DataSet;
			}
		} // ALuBuFassadeByBuFaObjTyp

	}
}
