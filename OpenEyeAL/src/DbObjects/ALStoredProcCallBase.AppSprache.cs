/*
 * Provides static data-access calls for three tables: OBJ_VERZ (update only), and APP_SPRACHE and
 * PRAESENZ_ART (create, delete, update and several selects). Every method follows one path: it
 * wraps the caller's handler in a DBHandlerHolder with a fresh ALDataBaseHandler, switches to the
 * holder's PHandler, builds a SQL text command, attaches typed input parameters, passes the
 * command through DataBaseFactory.TranslateCommand, and then either returns ExecuteNonQuery's
 * affected-row count or fills the caller's DataTable and returns its DataSet. Updates and deletes
 * match the key columns plus a timestamp-typed rowid, so a row changed since it was read is left
 * untouched. Select lists come from GetColumnList and the table's GetTableInfo, while filter
 * values always travel as parameters.
 */
using System;
using System.Data.SqlClient;
using System.Data;
using Ch.Norrolix.DBLayer;


namespace Ch.Norrolix.OpenEyeAL.DbObjects
{
	public partial class ALStoredProcCallBase : StoredProcCallBase
	{
		/// <summary>
		/// Overwrites the descriptive columns of one OBJ_VERZ row, found by object name, module and
		/// rowid, and returns how many rows changed. Object-typed arguments may carry whatever
		/// value the caller wants written, while the three key arguments are always bound with the
		/// flag set to false.
		/// </summary>
		public static int ALe0051Update(DataBaseHandler pHandler, byte[] pRowid, string pObjName, object pPrio, object pModulBerecht, object pMaEigene, int pModul, object pStatus, object pTextNr, object pMaGruppe, object pHilfeDatei, object pBerechtigenJn, object pLoeschenJn, object pGruppeNr, object pNorrolixDatei, object pIsRolleId)
		{
			// The holder receives both the caller's handler and a new ALDataBaseHandler, and from
			// here on only its PHandler is used. So the command may run on a handler other than
			// the one passed in.
			DBHandlerHolder holder = new DBHandlerHolder(pHandler, new ALDataBaseHandler());
			// Reassigning the parameter means every later DataBaseFactory call in this method gets
			// the holder's handler rather than the argument.
			pHandler = holder.PHandler;
			// OBJ_NAME and MODUL appear only in the WHERE clause, so this statement cannot rename
			// or move a row. Unlike the APP_SPRACHE update, it writes no MUTDATETIME or MUT_USER
			// audit columns.
			string sql = "update OBJ_VERZ set PRIO=@pPrio,   MODUL_BERECHT=@pModulBerecht,   MA_EIGENE=@pMaEigene,   STATUS=@pStatus,   TEXT_NR=@pTextNr,   MA_GRUPPE=@pMaGruppe,   HILFE_DATEI=@pHilfeDatei,   BERECHTIGEN_JN=@pBerechtigenJn,   LOESCHEN_JN=@pLoeschenJn,   GRUPPE_NR=@pGruppeNr,   NORROLIX_DATEI=@pNorrolixDatei,   IsRolleId=@pIsRolleId      where OBJ_NAME=@pObjName and MODUL=@pModul and rowid=@pRowid";
			// The using block disposes the holder when the method leaves, whether it returns
			// normally or ExecuteNonQuery throws.
			using (holder)
			{
				IDbCommand command = DataBaseFactory.CreateTextCommand(pHandler, sql);
				// The rowid is bound as SQL Server timestamp (rowversion), and the server changes
				// that value on every update of the row. A caller holding a stale value therefore
				// matches nothing. The size of -1 is passed for every fixed-width type in this
				// file.
				DataBaseFactory.AddInputParameter(command, pHandler, "pRowid", SqlDbType.Timestamp, -1, pRowid, false);
				// VarChar values carry an explicit length: 100 for the object name and 254 for the
				// two file-name columns below.
				DataBaseFactory.AddInputParameter(command, pHandler, "pObjName", SqlDbType.VarChar, 100, pObjName, false);
				// The last flag is true for exactly the object-typed arguments and false for the
				// key and rowid arguments, in this method and throughout the file.
				DataBaseFactory.AddInputParameter(command, pHandler, "pPrio", SqlDbType.Int, -1, pPrio, true);
				DataBaseFactory.AddInputParameter(command, pHandler, "pModulBerecht", SqlDbType.SmallInt, -1, pModulBerecht, true);
				DataBaseFactory.AddInputParameter(command, pHandler, "pMaEigene", SqlDbType.SmallInt, -1, pMaEigene, true);
				DataBaseFactory.AddInputParameter(command, pHandler, "pModul", SqlDbType.Int, -1, pModul, false);
				DataBaseFactory.AddInputParameter(command, pHandler, "pStatus", SqlDbType.SmallInt, -1, pStatus, true);
				DataBaseFactory.AddInputParameter(command, pHandler, "pTextNr", SqlDbType.Int, -1, pTextNr, true);
				// MA_GRUPPE is bound as Decimal with no precision or scale passed here.
				DataBaseFactory.AddInputParameter(command, pHandler, "pMaGruppe", SqlDbType.Decimal, -1, pMaGruppe, true);
				DataBaseFactory.AddInputParameter(command, pHandler, "pHilfeDatei", SqlDbType.VarChar, 254, pHilfeDatei, true);
				DataBaseFactory.AddInputParameter(command, pHandler, "pBerechtigenJn", SqlDbType.Int, -1, pBerechtigenJn, true);
				DataBaseFactory.AddInputParameter(command, pHandler, "pLoeschenJn", SqlDbType.Int, -1, pLoeschenJn, true);
				DataBaseFactory.AddInputParameter(command, pHandler, "pGruppeNr", SqlDbType.Int, -1, pGruppeNr, true);
				DataBaseFactory.AddInputParameter(command, pHandler, "pNorrolixDatei", SqlDbType.VarChar, 254, pNorrolixDatei, true);
				DataBaseFactory.AddInputParameter(command, pHandler, "pIsRolleId", SqlDbType.Int, -1, pIsRolleId, true);
				// TranslateCommand runs only after all parameters are attached and before
				// execution. Every method in this file keeps that order: create, add parameters,
				// translate, execute.
				DataBaseFactory.TranslateCommand(pHandler, command);
				// Returns 1 when key and rowid match one row. It returns 0 when the key is absent
				// or the rowid is out of date, for example after another caller updated the row
				// between this caller's read and this call.
				return command.ExecuteNonQuery();
			}
		}

		/// <summary>
		/// Inserts one APP_SPRACHE row for a client number and language number, and returns the
		/// affected-row count. The count is 1 on success.
		/// </summary>
		public static int ALe0052Create(DataBaseHandler pHandler, int pMandant, int pSprache, object pSpracheTextNr, object pMutUser, object pMandHerk, object pErfUser)
		{
			DBHandlerHolder holder = new DBHandlerHolder(pHandler, new ALDataBaseHandler());
			pHandler = holder.PHandler;
			// Both MUTDATETIME and ERF_DATUM are set from the server clock through getDate(), so
			// the creation and mutation times come from the database and not from the caller. The
			// rowid column is not in the insert list.
			string sql = "insert into APP_SPRACHE (MANDANT, SPRACHE, SPRACHE_TEXT_NR, MUTDATETIME, MUT_USER, MAND_HERK, ERF_DATUM, ERF_USER) values (@pMandant, @pSprache, @pSpracheTextNr, getDate(), @pMutUser, @pMandHerk, getDate(), @pErfUser)";
			using (holder)
			{
				IDbCommand command = DataBaseFactory.CreateTextCommand(pHandler, sql);
				DataBaseFactory.AddInputParameter(command, pHandler, "pMandant", SqlDbType.Int, -1, pMandant, false);
				DataBaseFactory.AddInputParameter(command, pHandler, "pSprache", SqlDbType.Int, -1, pSprache, false);
				DataBaseFactory.AddInputParameter(command, pHandler, "pSpracheTextNr", SqlDbType.Int, -1, pSpracheTextNr, true);
				DataBaseFactory.AddInputParameter(command, pHandler, "pMutUser", SqlDbType.Int, -1, pMutUser, true);
				DataBaseFactory.AddInputParameter(command, pHandler, "pMandHerk", SqlDbType.Int, -1, pMandHerk, true);
				DataBaseFactory.AddInputParameter(command, pHandler, "pErfUser", SqlDbType.Int, -1, pErfUser, true);
				DataBaseFactory.TranslateCommand(pHandler, command);
				return command.ExecuteNonQuery();
			}
		}

		/// <summary>
		/// Removes one APP_SPRACHE row only if MANDANT, SPRACHE and the current rowid all match,
		/// and returns 0 otherwise.
		/// </summary>
		public static int ALe0052Delete(DataBaseHandler pHandler, byte[] pRowid, int pMandant, int pSprache)
		{
			DBHandlerHolder holder = new DBHandlerHolder(pHandler, new ALDataBaseHandler());
			pHandler = holder.PHandler;
			// T-SQL accepts DELETE without FROM, and the WHERE clause carries the complete key
			// plus rowid.
			string sql = "delete APP_SPRACHE   where MANDANT=@pMandant and SPRACHE=@pSprache and rowid=@pRowid";
			using (holder)
			{
				IDbCommand command = DataBaseFactory.CreateTextCommand(pHandler, sql);
				DataBaseFactory.AddInputParameter(command, pHandler, "pRowid", SqlDbType.Timestamp, -1, pRowid, false);
				DataBaseFactory.AddInputParameter(command, pHandler, "pMandant", SqlDbType.Int, -1, pMandant, false);
				DataBaseFactory.AddInputParameter(command, pHandler, "pSprache", SqlDbType.Int, -1, pSprache, false);
				DataBaseFactory.TranslateCommand(pHandler, command);
				return command.ExecuteNonQuery();
			}
		}

		/// <summary>
		/// Loads every APP_SPRACHE row into the caller's table. The rows are sorted by client, then
		/// by language.
		/// </summary>
		public static DataSet ALe0052GetAll(DataBaseHandler pHandler, DataTable pDataTable, params string[] pSelectColumns)
		{
			DBHandlerHolder holder = new DBHandlerHolder(pHandler, new ALDataBaseHandler());
			pHandler = holder.PHandler;
			// Only the select list is built by string concatenation, from the target table, the
			// APP_SPRACHE table info and the requested column names. The table name and ORDER BY
			// are fixed text.
			string sql = "select " + StoredProcCallBase.GetColumnList(pDataTable, ALAppSpracheBase.GetTableInfo(), pSelectColumns) + " from APP_SPRACHE   order by MANDANT, SPRACHE";
			using (holder)
			{
				IDbCommand command = DataBaseFactory.CreateTextCommand(pHandler, sql);
				DataBaseFactory.TranslateCommand(pHandler, command);
				// The caller's DataTable is filled in place, and no new table is created here.
				DataBaseFactory.FillDataTable(pHandler, command, pDataTable);
				// DataTable.DataSet is null when the caller's table does not belong to a DataSet,
				// so callers that need the return value must pass a table that sits inside one.
				return pDataTable.DataSet;
			}
		}

		/// <summary>
		/// Selects the single APP_SPRACHE row for one client and language. The ORDER BY has no
		/// effect on a result of at most one row with that key.
		/// </summary>
		public static DataSet ALe0052GetById(DataBaseHandler pHandler, DataTable pDataTable, int pMandant, int pSprache, params string[] pSelectColumns)
		{
			DBHandlerHolder holder = new DBHandlerHolder(pHandler, new ALDataBaseHandler());
			pHandler = holder.PHandler;
			string sql = "select " + StoredProcCallBase.GetColumnList(pDataTable, ALAppSpracheBase.GetTableInfo(), pSelectColumns) + " from APP_SPRACHE   where MANDANT=@pMandant and SPRACHE=@pSprache   order by MANDANT , SPRACHE";
			using (holder)
			{
				IDbCommand command = DataBaseFactory.CreateTextCommand(pHandler, sql);
				DataBaseFactory.AddInputParameter(command, pHandler, "pMandant", SqlDbType.Int, -1, pMandant, false);
				DataBaseFactory.AddInputParameter(command, pHandler, "pSprache", SqlDbType.Int, -1, pSprache, false);
				DataBaseFactory.TranslateCommand(pHandler, command);
				DataBaseFactory.FillDataTable(pHandler, command, pDataTable);
				return pDataTable.DataSet;
			}
		}

		/// <summary>
		/// Lists every language row of one client, ordered by SPRACHE. An unknown client leaves the
		/// table with no added rows.
		/// </summary>
		public static DataSet ALe0052Mand(DataBaseHandler pHandler, DataTable pDataTable, int pMandant, params string[] pSelectColumns)
		{
			DBHandlerHolder holder = new DBHandlerHolder(pHandler, new ALDataBaseHandler());
			pHandler = holder.PHandler;
			string sql = "select " + StoredProcCallBase.GetColumnList(pDataTable, ALAppSpracheBase.GetTableInfo(), pSelectColumns) + " from APP_SPRACHE   where MANDANT=@pMandant   order by SPRACHE";
			using (holder)
			{
				IDbCommand command = DataBaseFactory.CreateTextCommand(pHandler, sql);
				DataBaseFactory.AddInputParameter(command, pHandler, "pMandant", SqlDbType.Int, -1, pMandant, false);
				DataBaseFactory.TranslateCommand(pHandler, command);
				DataBaseFactory.FillDataTable(pHandler, command, pDataTable);
				return pDataTable.DataSet;
			}
		}

		/// <summary>
		/// Uses the same filter as ALe0052GetById but has no ORDER BY clause.
		/// </summary>
		public static DataSet ALe0052MandSprache(DataBaseHandler pHandler, DataTable pDataTable, int pMandant, int pSprache, params string[] pSelectColumns)
		{
			DBHandlerHolder holder = new DBHandlerHolder(pHandler, new ALDataBaseHandler());
			pHandler = holder.PHandler;
			string sql = "select " + StoredProcCallBase.GetColumnList(pDataTable, ALAppSpracheBase.GetTableInfo(), pSelectColumns) + " from APP_SPRACHE   where MANDANT=@pMandant and SPRACHE=@pSprache";
			using (holder)
			{
				IDbCommand command = DataBaseFactory.CreateTextCommand(pHandler, sql);
				DataBaseFactory.AddInputParameter(command, pHandler, "pMandant", SqlDbType.Int, -1, pMandant, false);
				DataBaseFactory.AddInputParameter(command, pHandler, "pSprache", SqlDbType.Int, -1, pSprache, false);
				DataBaseFactory.TranslateCommand(pHandler, command);
				DataBaseFactory.FillDataTable(pHandler, command, pDataTable);
				return pDataTable.DataSet;
			}
		}

		/// <summary>
		/// Reads only the rowid and the four audit columns of one APP_SPRACHE row, and takes no
		/// column selection. The rowid returned here is the kind of value the Update and Delete
		/// methods in this file expect.
		/// </summary>
		public static DataSet ALe0052RefTime(DataBaseHandler pHandler, DataTable pDataTable, int pMandant, int pSprache)
		{
			DBHandlerHolder holder = new DBHandlerHolder(pHandler, new ALDataBaseHandler());
			pHandler = holder.PHandler;
			string sql = "select rowid, MUTDATETIME, MUT_USER, ERF_DATUM, ERF_USER from APP_SPRACHE   where MANDANT=@pMandant and SPRACHE=@pSprache";
			using (holder)
			{
				IDbCommand command = DataBaseFactory.CreateTextCommand(pHandler, sql);
				DataBaseFactory.AddInputParameter(command, pHandler, "pMandant", SqlDbType.Int, -1, pMandant, false);
				DataBaseFactory.AddInputParameter(command, pHandler, "pSprache", SqlDbType.Int, -1, pSprache, false);
				DataBaseFactory.TranslateCommand(pHandler, command);
				DataBaseFactory.FillDataTable(pHandler, command, pDataTable);
				return pDataTable.DataSet;
			}
		}

		/// <summary>
		/// Changes the text number, mutation user and origin client of one APP_SPRACHE row under
		/// the same key-plus-rowid match as the delete. It returns 0 if the row has changed since
		/// it was read.
		/// </summary>
		public static int ALe0052Update(DataBaseHandler pHandler, byte[] pRowid, int pMandant, int pSprache, object pSpracheTextNr, object pMutUser, object pMandHerk)
		{
			DBHandlerHolder holder = new DBHandlerHolder(pHandler, new ALDataBaseHandler());
			pHandler = holder.PHandler;
			// MUTDATETIME is refreshed from the server clock on each successful update. ERF_DATUM
			// and ERF_USER are left as the create call wrote them.
			string sql = "update APP_SPRACHE set SPRACHE_TEXT_NR=@pSpracheTextNr,   MUTDATETIME=getDate(),   MUT_USER=@pMutUser,   MAND_HERK=@pMandHerk      where MANDANT=@pMandant and SPRACHE=@pSprache and rowid=@pRowid";
			using (holder)
			{
				IDbCommand command = DataBaseFactory.CreateTextCommand(pHandler, sql);
				DataBaseFactory.AddInputParameter(command, pHandler, "pRowid", SqlDbType.Timestamp, -1, pRowid, false);
				DataBaseFactory.AddInputParameter(command, pHandler, "pMandant", SqlDbType.Int, -1, pMandant, false);
				DataBaseFactory.AddInputParameter(command, pHandler, "pSprache", SqlDbType.Int, -1, pSprache, false);
				DataBaseFactory.AddInputParameter(command, pHandler, "pSpracheTextNr", SqlDbType.Int, -1, pSpracheTextNr, true);
				DataBaseFactory.AddInputParameter(command, pHandler, "pMutUser", SqlDbType.Int, -1, pMutUser, true);
				DataBaseFactory.AddInputParameter(command, pHandler, "pMandHerk", SqlDbType.Int, -1, pMandHerk, true);
				DataBaseFactory.TranslateCommand(pHandler, command);
				return command.ExecuteNonQuery();
			}
		}

		/// <summary>
		/// Inserts one PRAESENZ_ART row. PRAES_ART_NR, MODUL and MANDANT are required ints, and
		/// each other value is passed as an object. Like the language insert, it stamps both
		/// timestamps with getDate().
		/// </summary>
		public static int ALe0053Create(DataBaseHandler pHandler, int pPraesArtNr, object pArtNr, object pAbTag, object pBisTag, object pGruppeCd, object pBesUbfCd, int pModul, int pMandant, object pMutUser, object pMandHerk, object pEinmaligJn, object pDossierDatJn, object pAktivJn, object pLetzterTagJn, object pErfUser, object pPauschaleProPers)
		{
			DBHandlerHolder holder = new DBHandlerHolder(pHandler, new ALDataBaseHandler());
			pHandler = holder.PHandler;
			// The column list and the values list are written in the same order, so a column added
			// to one must be added at the same position in the other.
			string sql = "insert into PRAESENZ_ART (PRAES_ART_NR, ART_NR, AB_TAG, BIS_TAG, GRUPPE_CD, BES_UBF_CD, MODUL, MANDANT, MUTDATETIME, MUT_USER, MAND_HERK, EINMALIG_JN, DOSSIER_DAT_JN, AKTIV_JN, LETZTER_TAG_JN, ERF_DATUM, ERF_USER, PAUSCHALE_PRO_PERS) values (@pPraesArtNr, @pArtNr, @pAbTag, @pBisTag, @pGruppeCd, @pBesUbfCd, @pModul, @pMandant, getDate(), @pMutUser, @pMandHerk, @pEinmaligJn, @pDossierDatJn, @pAktivJn, @pLetzterTagJn, getDate(), @pErfUser, @pPauschaleProPers)";
			using (holder)
			{
				IDbCommand command = DataBaseFactory.CreateTextCommand(pHandler, sql);
				DataBaseFactory.AddInputParameter(command, pHandler, "pPraesArtNr", SqlDbType.Int, -1, pPraesArtNr, false);
				DataBaseFactory.AddInputParameter(command, pHandler, "pArtNr", SqlDbType.Int, -1, pArtNr, true);
				DataBaseFactory.AddInputParameter(command, pHandler, "pAbTag", SqlDbType.Int, -1, pAbTag, true);
				DataBaseFactory.AddInputParameter(command, pHandler, "pBisTag", SqlDbType.Int, -1, pBisTag, true);
				DataBaseFactory.AddInputParameter(command, pHandler, "pGruppeCd", SqlDbType.Int, -1, pGruppeCd, true);
				DataBaseFactory.AddInputParameter(command, pHandler, "pBesUbfCd", SqlDbType.Int, -1, pBesUbfCd, true);
				DataBaseFactory.AddInputParameter(command, pHandler, "pModul", SqlDbType.Int, -1, pModul, false);
				DataBaseFactory.AddInputParameter(command, pHandler, "pMandant", SqlDbType.Int, -1, pMandant, false);
				DataBaseFactory.AddInputParameter(command, pHandler, "pMutUser", SqlDbType.Int, -1, pMutUser, true);
				DataBaseFactory.AddInputParameter(command, pHandler, "pMandHerk", SqlDbType.Int, -1, pMandHerk, true);
				DataBaseFactory.AddInputParameter(command, pHandler, "pEinmaligJn", SqlDbType.SmallInt, -1, pEinmaligJn, true);
				DataBaseFactory.AddInputParameter(command, pHandler, "pDossierDatJn", SqlDbType.SmallInt, -1, pDossierDatJn, true);
				DataBaseFactory.AddInputParameter(command, pHandler, "pAktivJn", SqlDbType.SmallInt, -1, pAktivJn, true);
				DataBaseFactory.AddInputParameter(command, pHandler, "pLetzterTagJn", SqlDbType.Int, -1, pLetzterTagJn, true);
				DataBaseFactory.AddInputParameter(command, pHandler, "pErfUser", SqlDbType.Int, -1, pErfUser, true);
				// PAUSCHALE_PRO_PERS is the only Decimal in this insert, and, like MA_GRUPPE
				// above, it gets no explicit precision or scale.
				DataBaseFactory.AddInputParameter(command, pHandler, "pPauschaleProPers", SqlDbType.Decimal, -1, pPauschaleProPers, true);
				DataBaseFactory.TranslateCommand(pHandler, command);
				return command.ExecuteNonQuery();
			}
		}

		/// <summary>
		/// Deletes one PRAESENZ_ART row by its three-part key plus rowid. It returns 1 on a match
		/// and 0 on a stale rowid or a missing row.
		/// </summary>
		public static int ALe0053Delete(DataBaseHandler pHandler, byte[] pRowid, int pPraesArtNr, int pModul, int pMandant)
		{
			DBHandlerHolder holder = new DBHandlerHolder(pHandler, new ALDataBaseHandler());
			pHandler = holder.PHandler;
			string sql = "delete PRAESENZ_ART   where PRAES_ART_NR=@pPraesArtNr and MODUL=@pModul and MANDANT=@pMandant and rowid=@pRowid";
			using (holder)
			{
				IDbCommand command = DataBaseFactory.CreateTextCommand(pHandler, sql);
				DataBaseFactory.AddInputParameter(command, pHandler, "pRowid", SqlDbType.Timestamp, -1, pRowid, false);
				DataBaseFactory.AddInputParameter(command, pHandler, "pPraesArtNr", SqlDbType.Int, -1, pPraesArtNr, false);
				DataBaseFactory.AddInputParameter(command, pHandler, "pModul", SqlDbType.Int, -1, pModul, false);
				DataBaseFactory.AddInputParameter(command, pHandler, "pMandant", SqlDbType.Int, -1, pMandant, false);
				DataBaseFactory.TranslateCommand(pHandler, command);
				return command.ExecuteNonQuery();
			}
		}

		/// <summary>
		/// Loads all PRAESENZ_ART rows, sorted by PRAES_ART_NR, then MODUL, then MANDANT. The
		/// select list is built from ALPraesenzArtBase's table info.
		/// </summary>
		public static DataSet ALe0053GetAll(DataBaseHandler pHandler, DataTable pDataTable, params string[] pSelectColumns)
		{
			DBHandlerHolder holder = new DBHandlerHolder(pHandler, new ALDataBaseHandler());
			pHandler = holder.PHandler;
			string sql = "select " + StoredProcCallBase.GetColumnList(pDataTable, ALPraesenzArtBase.GetTableInfo(), pSelectColumns) + " from PRAESENZ_ART   order by PRAES_ART_NR, MODUL, MANDANT";
			using (holder)
			{
				IDbCommand command = DataBaseFactory.CreateTextCommand(pHandler, sql);
				DataBaseFactory.TranslateCommand(pHandler, command);
				DataBaseFactory.FillDataTable(pHandler, command, pDataTable);
				return pDataTable.DataSet;
			}
		}

		/// <summary>
		/// Selects the PRAESENZ_ART row matching all three key parts. The result is empty or one
		/// row.
		/// </summary>
		public static DataSet ALe0053GetById(DataBaseHandler pHandler, DataTable pDataTable, int pPraesArtNr, int pModul, int pMandant, params string[] pSelectColumns)
		{
			DBHandlerHolder holder = new DBHandlerHolder(pHandler, new ALDataBaseHandler());
			pHandler = holder.PHandler;
			string sql = "select " + StoredProcCallBase.GetColumnList(pDataTable, ALPraesenzArtBase.GetTableInfo(), pSelectColumns) + " from PRAESENZ_ART   where PRAES_ART_NR=@pPraesArtNr and MODUL=@pModul and MANDANT=@pMandant   order by PRAES_ART_NR , MODUL , MANDANT";
			using (holder)
			{
				IDbCommand command = DataBaseFactory.CreateTextCommand(pHandler, sql);
				DataBaseFactory.AddInputParameter(command, pHandler, "pPraesArtNr", SqlDbType.Int, -1, pPraesArtNr, false);
				DataBaseFactory.AddInputParameter(command, pHandler, "pModul", SqlDbType.Int, -1, pModul, false);
				DataBaseFactory.AddInputParameter(command, pHandler, "pMandant", SqlDbType.Int, -1, pMandant, false);
				DataBaseFactory.TranslateCommand(pHandler, command);
				DataBaseFactory.FillDataTable(pHandler, command, pDataTable);
				return pDataTable.DataSet;
			}
		}

		/// <summary>
		/// Filters on ART_NR and MANDANT, which are not the full key, so it can return several
		/// rows. For example, one article under two modules gives two rows, ordered by PRAES_ART_NR
		/// and then MODUL.
		/// </summary>
		public static DataSet ALe0053gf0009_1(DataBaseHandler pHandler, DataTable pDataTable, int pArtNr, int pMandant, params string[] pSelectColumns)
		{
			DBHandlerHolder holder = new DBHandlerHolder(pHandler, new ALDataBaseHandler());
			pHandler = holder.PHandler;
			string sql = "select " + StoredProcCallBase.GetColumnList(pDataTable, ALPraesenzArtBase.GetTableInfo(), pSelectColumns) + " from PRAESENZ_ART   where ART_NR=@pArtNr and MANDANT=@pMandant order by PRAES_ART_NR, MODUL, MANDANT";
			using (holder)
			{
				IDbCommand command = DataBaseFactory.CreateTextCommand(pHandler, sql);
				DataBaseFactory.AddInputParameter(command, pHandler, "pArtNr", SqlDbType.Int, -1, pArtNr, false);
				DataBaseFactory.AddInputParameter(command, pHandler, "pMandant", SqlDbType.Int, -1, pMandant, false);
				DataBaseFactory.TranslateCommand(pHandler, command);
				DataBaseFactory.FillDataTable(pHandler, command, pDataTable);
				return pDataTable.DataSet;
			}
		}

		/// <summary>
		/// Reads the rowid and audit columns of one PRAESENZ_ART row, found by its three-part key,
		/// for use with ALe0053Delete.
		/// </summary>
		public static DataSet ALe0053RefTime(DataBaseHandler pHandler, DataTable pDataTable, int pPraesArtNr, int pModul, int pMandant)
		{
			DBHandlerHolder holder = new DBHandlerHolder(pHandler, new ALDataBaseHandler());
			pHandler = holder.PHandler;
			string sql = "select rowid, MUTDATETIME, MUT_USER, ERF_DATUM, ERF_USER from PRAESENZ_ART   where PRAES_ART_NR=@pPraesArtNr and MODUL=@pModul and MANDANT=@pMandant";
			using (holder)
			{
				IDbCommand command = DataBaseFactory.CreateTextCommand(pHandler, sql);
				DataBaseFactory.AddInputParameter(command, pHandler, "pPraesArtNr", SqlDbType.Int, -1, pPraesArtNr, false);
				DataBaseFactory.AddInputParameter(command, pHandler, "pModul", SqlDbType.Int, -1, pModul, false);
				DataBaseFactory.AddInputParameter(command, pHandler, "pMandant", SqlDbType.Int, -1, pMandant, false);
				DataBaseFactory.TranslateCommand(pHandler, command);
				DataBaseFactory.FillDataTable(pHandler, command, pDataTable);
				return pDataTable.DataSet;
			}
		}
	}
}
