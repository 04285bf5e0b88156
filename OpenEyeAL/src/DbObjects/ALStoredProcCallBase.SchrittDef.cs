/*
 * Builds and runs parameterized SQL text commands against three tables. SCHRITT_DEF and
 * SCHRITT_STATUS each get six methods: insert, delete, select-all, select-by-key, audit read and
 * update. AKT_ZEITRAUM gets only an insert. Every method follows the same steps. It wraps the
 * caller's handler in a DBHandlerHolder and switches to the holder's handler. It then creates a
 * text command, adds typed input parameters and passes the finished command through
 * TranslateCommand. Finally it either executes the command for an affected-row count or fills the
 * caller's DataTable. The rowid returned by the RefTime queries is the value that the Update and
 * Delete methods expect back, since both touch a row only if its rowid equals the one passed in.
 */
using System.Data;
using Ch.Norrolix.DBLayer;
using Ch.Norrolix.OpenEyeAL.DbObjects;
namespace Ch.Norrolix.OpenEyeAL.DbObjects
{
	#region class ALStoredProcCallBase
	public partial class ALStoredProcCallBase : StoredProcCallBase
	{

        /// <summary>
        /// Inserts one SCHRITT_DEF row and returns the affected-row count from ExecuteNonQuery, so
        /// 1 means the row was written. Only SCHR_DEF_NR, MANDANT and MODUL arrive as int and are
        /// added with the trailing flag false. Every other column arrives as object and is added
        /// with the flag true, so callers pass those values boxed.
        /// </summary>
        public static int ALe0059Create(DataBaseHandler pHandler, int pSchrDefNr, object pObjTypNr, object pTextNr, object pPrio, object pArtNr, object pAllocateNr, object pErfUser, int pMandant, int pModul, object pMutUser, object pMandHerk, object pNrExt, object pTextNrFeld1, object pTextNrFeld2, object pTextNrFeld3, object pTextNrFeld4, object pPrioSa)
		{
			// The holder combines the caller's handler with a fresh ALDataBaseHandler. pHandler is
			// then replaced by holder.PHandler, so every later factory call in this method uses
			// the holder's handler. The using block below disposes the holder once the command has
			// run or thrown.
			DBHandlerHolder holder = new DBHandlerHolder(pHandler, new ALDataBaseHandler());
			pHandler = holder.PHandler;
			// ERF_DATUM and MUTDATETIME are filled by getDate() on the database server rather than
			// from parameters. A new row therefore starts with both timestamps set to the insert
			// time, and no client clock is involved.
			string sql = 
			@"insert into SCHRITT_DEF (SCHR_DEF_NR, OBJ_TYP_NR, TEXT_NR, PRIO, ART_NR, ALLOCATE_NR, ERF_DATUM, ERF_USER, MANDANT, MODUL, MUTDATETIME, MUT_USER, MAND_HERK, NR_EXT, TEXT_NR_FELD1, TEXT_NR_FELD2, TEXT_NR_FELD3, TEXT_NR_FELD4, PRIO_SA) values (@pSchrDefNr, @pObjTypNr, @pTextNr, @pPrio, @pArtNr, @pAllocateNr, getDate(), @pErfUser, @pMandant, @pModul, getDate(), @pMutUser, @pMandHerk, @pNrExt, @pTextNrFeld1, @pTextNrFeld2, @pTextNrFeld3, @pTextNrFeld4, @pPrioSa)";
			using (holder)
			{
                IDbCommand cmd = DataBaseFactory.CreateTextCommand(pHandler, sql);
                // Each @name in the SQL text has a matching parameter added here under the same
                // name without the @. Adding a column to the statement therefore needs a matching
                // AddInputParameter call as well. All values here are SqlDbType.Int with size -1.
                DataBaseFactory.AddInputParameter(cmd, pHandler, "pSchrDefNr", SqlDbType.Int, -1, pSchrDefNr, false);
                DataBaseFactory.AddInputParameter(cmd, pHandler, "pObjTypNr", SqlDbType.Int, -1, pObjTypNr, true);
                DataBaseFactory.AddInputParameter(cmd, pHandler, "pTextNr", SqlDbType.Int, -1, pTextNr, true);
                DataBaseFactory.AddInputParameter(cmd, pHandler, "pPrio", SqlDbType.Int, -1, pPrio, true);
                DataBaseFactory.AddInputParameter(cmd, pHandler, "pArtNr", SqlDbType.Int, -1, pArtNr, true);
                DataBaseFactory.AddInputParameter(cmd, pHandler, "pAllocateNr", SqlDbType.Int, -1, pAllocateNr, true);
                DataBaseFactory.AddInputParameter(cmd, pHandler, "pErfUser", SqlDbType.Int, -1, pErfUser, true);
                DataBaseFactory.AddInputParameter(cmd, pHandler, "pMandant", SqlDbType.Int, -1, pMandant, false);
                DataBaseFactory.AddInputParameter(cmd, pHandler, "pModul", SqlDbType.Int, -1, pModul, false);
                DataBaseFactory.AddInputParameter(cmd, pHandler, "pMutUser", SqlDbType.Int, -1, pMutUser, true);
                DataBaseFactory.AddInputParameter(cmd, pHandler, "pMandHerk", SqlDbType.Int, -1, pMandHerk, true);
                DataBaseFactory.AddInputParameter(cmd, pHandler, "pNrExt", SqlDbType.Int, -1, pNrExt, true);
                DataBaseFactory.AddInputParameter(cmd, pHandler, "pTextNrFeld1", SqlDbType.Int, -1, pTextNrFeld1, true);
                DataBaseFactory.AddInputParameter(cmd, pHandler, "pTextNrFeld2", SqlDbType.Int, -1, pTextNrFeld2, true);
                DataBaseFactory.AddInputParameter(cmd, pHandler, "pTextNrFeld3", SqlDbType.Int, -1, pTextNrFeld3, true);
                DataBaseFactory.AddInputParameter(cmd, pHandler, "pTextNrFeld4", SqlDbType.Int, -1, pTextNrFeld4, true);
                DataBaseFactory.AddInputParameter(cmd, pHandler, "pPrioSa", SqlDbType.Int, -1, pPrioSa, true);

				// TranslateCommand runs only after every parameter is attached, so it sees the
				// complete command. Every method in this class keeps this order: build text, add
				// parameters, translate, then execute or fill.
				DataBaseFactory.TranslateCommand(pHandler, cmd);
				// Any database exception propagates out through the using block, which still
				// disposes the holder before the caller sees the error.
				int ret = cmd.ExecuteNonQuery();
				return ret;
			}
		}

        /// <summary>
        /// Deletes the SCHRITT_DEF row matching the three key columns and the given rowid. If the
        /// stored rowid differs from pRowid, no row matches. The method then returns 0 instead of
        /// throwing, so callers must check the count to tell whether anything was removed.
        /// </summary>
        public static int ALe0059Delete(DataBaseHandler pHandler, int pSchrDefNr, int pMandant, int pModul, byte[] pRowid)
		{
			DBHandlerHolder holder = new DBHandlerHolder(pHandler, new ALDataBaseHandler());
			pHandler = holder.PHandler;
			string sql = 
			@"delete SCHRITT_DEF   where SCHR_DEF_NR=@pSchrDefNr and MANDANT=@pMandant and MODUL=@pModul and rowid=@pRowid";
			using (holder)
			{
                IDbCommand cmd = DataBaseFactory.CreateTextCommand(pHandler, sql);
                DataBaseFactory.AddInputParameter(cmd, pHandler, "pSchrDefNr", SqlDbType.Int, -1, pSchrDefNr, false);
                DataBaseFactory.AddInputParameter(cmd, pHandler, "pMandant", SqlDbType.Int, -1, pMandant, false);
                DataBaseFactory.AddInputParameter(cmd, pHandler, "pModul", SqlDbType.Int, -1, pModul, false);
                // rowid is bound as SqlDbType.Timestamp, a binary type, so the WHERE clause
                // compares pRowid byte for byte. One source for it in this class is the rowid
                // column read by ALe0059RefTime.
                DataBaseFactory.AddInputParameter(cmd, pHandler, "pRowid", SqlDbType.Timestamp, -1, pRowid, false);

				DataBaseFactory.TranslateCommand(pHandler, cmd);
				int ret = cmd.ExecuteNonQuery();
				return ret;
			}
		}
        /// <summary>
        /// Selects every SCHRITT_DEF row, ordered by SCHR_DEF_NR, MANDANT and MODUL. The SELECT
        /// list comes from GetColumnList, which receives the target table, ALSchrittDefBase's table
        /// info and pSelectColumns. The selected columns can therefore vary per call while FROM and
        /// ORDER BY stay fixed.
        /// </summary>
        public static DataSet ALe0059GetAll(DataBaseHandler pHandler, DataTable pDataTable, params string[] pSelectColumns)
		{
			DBHandlerHolder holder = new DBHandlerHolder(pHandler, new ALDataBaseHandler());
			pHandler = holder.PHandler;
			string sql = 
			@"select " + 
				GetColumnList(pDataTable, ALSchrittDefBase.GetTableInfo(), pSelectColumns) + //BaseTable
			@" from SCHRITT_DEF   order by SCHR_DEF_NR, MANDANT, MODUL";
			using (holder)
			{
                IDbCommand cmd = DataBaseFactory.CreateTextCommand(pHandler, sql);

				DataBaseFactory.TranslateCommand(pHandler, cmd);

                // The rows land in the caller's pDataTable. The method returns that table's
                // DataSet, which is null if pDataTable does not belong to a DataSet. The loaded
                // rows are in the table either way.
                DataBaseFactory.FillDataTable(pHandler, cmd, pDataTable);

				return pDataTable.DataSet;
			}
		}
		
        /// <summary>
        /// Uses the same column selection as ALe0059GetAll, limited by the three key columns. A key
        /// with no matching row leaves the query result empty rather than raising an error. The
        /// result is then handed to FillDataTable and the method returns pDataTable.DataSet as
        /// before.
        /// </summary>
        public static DataSet ALe0059GetById(DataBaseHandler pHandler, DataTable pDataTable, int pSchrDefNr, int pMandant, int pModul, params string[] pSelectColumns)
		{
			DBHandlerHolder holder = new DBHandlerHolder(pHandler, new ALDataBaseHandler());
			pHandler = holder.PHandler;
			string sql = 
			@"select " + 
				GetColumnList(pDataTable, ALSchrittDefBase.GetTableInfo(), pSelectColumns) + //BaseTable
			@" from SCHRITT_DEF   where SCHR_DEF_NR=@pSchrDefNr and MANDANT=@pMandant and MODUL=@pModul   order by SCHR_DEF_NR , MANDANT , MODUL";
			using (holder)
			{
                IDbCommand cmd = DataBaseFactory.CreateTextCommand(pHandler, sql);
                DataBaseFactory.AddInputParameter(cmd, pHandler, "pSchrDefNr", SqlDbType.Int, -1, pSchrDefNr, false);
                DataBaseFactory.AddInputParameter(cmd, pHandler, "pMandant", SqlDbType.Int, -1, pMandant, false);
                DataBaseFactory.AddInputParameter(cmd, pHandler, "pModul", SqlDbType.Int, -1, pModul, false);

				DataBaseFactory.TranslateCommand(pHandler, cmd);

                DataBaseFactory.FillDataTable(pHandler, cmd, pDataTable);

				return pDataTable.DataSet;
			}
		}
		
        /// <summary>
        /// Reads just the audit columns and rowid of one SCHRITT_DEF key. Unlike GetById, no column
        /// list is built, so the query returns exactly these five columns. The rowid obtained here
        /// is the value that ALe0059Update and ALe0059Delete require in their WHERE clauses.
        /// </summary>
        public static DataSet ALe0059RefTime(DataBaseHandler pHandler, DataTable pDataTable, int pSchrDefNr, int pMandant, int pModul)
		{
			DBHandlerHolder holder = new DBHandlerHolder(pHandler, new ALDataBaseHandler());
			pHandler = holder.PHandler;
			string sql = 
			@"select ERF_DATUM, ERF_USER, MUTDATETIME, MUT_USER, rowid from SCHRITT_DEF   where SCHR_DEF_NR=@pSchrDefNr and MANDANT=@pMandant and MODUL=@pModul";
			using (holder)
			{
                IDbCommand cmd = DataBaseFactory.CreateTextCommand(pHandler, sql);
                DataBaseFactory.AddInputParameter(cmd, pHandler, "pSchrDefNr", SqlDbType.Int, -1, pSchrDefNr, false);
                DataBaseFactory.AddInputParameter(cmd, pHandler, "pMandant", SqlDbType.Int, -1, pMandant, false);
                DataBaseFactory.AddInputParameter(cmd, pHandler, "pModul", SqlDbType.Int, -1, pModul, false);

				DataBaseFactory.TranslateCommand(pHandler, cmd);

                DataBaseFactory.FillDataTable(pHandler, cmd, pDataTable);

				return pDataTable.DataSet;
			}
		}
		
        /// <summary>
        /// Rewrites every non-key column of one SCHRITT_DEF row and sets MUTDATETIME to getDate().
        /// ERF_DATUM and ERF_USER are left untouched, and no pErfUser parameter exists.
        /// SCHR_DEF_NR, MANDANT and MODUL appear only in the WHERE clause, so this method cannot
        /// change a row's key. A caller changing one field must still pass current values for all
        /// the others, because every listed column is overwritten.
        /// </summary>
        public static int ALe0059Update(DataBaseHandler pHandler, int pSchrDefNr, object pObjTypNr, object pTextNr, object pPrio, object pArtNr, object pAllocateNr, int pMandant, int pModul, object pMutUser, object pMandHerk, object pNrExt, object pTextNrFeld1, object pTextNrFeld2, object pTextNrFeld3, object pTextNrFeld4, object pPrioSa, byte[] pRowid)
		{
			DBHandlerHolder holder = new DBHandlerHolder(pHandler, new ALDataBaseHandler());
			pHandler = holder.PHandler;
			// The statement is concatenated from fragments, each ending in a comma except the last
			// SET item, PRIO_SA. Inserting or removing a column must keep that shape, and the
			// WHERE fragment has to stay last.
			string sql = 
			@"update SCHRITT_DEF set OBJ_TYP_NR=@pObjTypNr, " + 
			
			@"  TEXT_NR=@pTextNr, " + 
			
			@"  PRIO=@pPrio, " + 
			
			@"  ART_NR=@pArtNr, " + 
			
			@"  ALLOCATE_NR=@pAllocateNr, " + 
			
			@"  MUTDATETIME=getDate(), " + 
			
			@"  MUT_USER=@pMutUser, " + 
			
			@"  MAND_HERK=@pMandHerk, " + 
			
			@"  NR_EXT=@pNrExt, " + 
			
			@"  TEXT_NR_FELD1=@pTextNrFeld1, " + 
			
			@"  TEXT_NR_FELD2=@pTextNrFeld2, " + 
			
			@"  TEXT_NR_FELD3=@pTextNrFeld3, " + 
			
			@"  TEXT_NR_FELD4=@pTextNrFeld4, " + 
			
			@"  PRIO_SA=@pPrioSa " +  
			@"  where SCHR_DEF_NR=@pSchrDefNr and MANDANT=@pMandant and MODUL=@pModul and rowid=@pRowid";
			using (holder)
			{
                IDbCommand cmd = DataBaseFactory.CreateTextCommand(pHandler, sql);
                DataBaseFactory.AddInputParameter(cmd, pHandler, "pSchrDefNr", SqlDbType.Int, -1, pSchrDefNr, false);
                DataBaseFactory.AddInputParameter(cmd, pHandler, "pObjTypNr", SqlDbType.Int, -1, pObjTypNr, true);
                DataBaseFactory.AddInputParameter(cmd, pHandler, "pTextNr", SqlDbType.Int, -1, pTextNr, true);
                DataBaseFactory.AddInputParameter(cmd, pHandler, "pPrio", SqlDbType.Int, -1, pPrio, true);
                DataBaseFactory.AddInputParameter(cmd, pHandler, "pArtNr", SqlDbType.Int, -1, pArtNr, true);
                DataBaseFactory.AddInputParameter(cmd, pHandler, "pAllocateNr", SqlDbType.Int, -1, pAllocateNr, true);
                DataBaseFactory.AddInputParameter(cmd, pHandler, "pMandant", SqlDbType.Int, -1, pMandant, false);
                DataBaseFactory.AddInputParameter(cmd, pHandler, "pModul", SqlDbType.Int, -1, pModul, false);
                DataBaseFactory.AddInputParameter(cmd, pHandler, "pMutUser", SqlDbType.Int, -1, pMutUser, true);
                DataBaseFactory.AddInputParameter(cmd, pHandler, "pMandHerk", SqlDbType.Int, -1, pMandHerk, true);
                DataBaseFactory.AddInputParameter(cmd, pHandler, "pNrExt", SqlDbType.Int, -1, pNrExt, true);
                DataBaseFactory.AddInputParameter(cmd, pHandler, "pTextNrFeld1", SqlDbType.Int, -1, pTextNrFeld1, true);
                DataBaseFactory.AddInputParameter(cmd, pHandler, "pTextNrFeld2", SqlDbType.Int, -1, pTextNrFeld2, true);
                DataBaseFactory.AddInputParameter(cmd, pHandler, "pTextNrFeld3", SqlDbType.Int, -1, pTextNrFeld3, true);
                DataBaseFactory.AddInputParameter(cmd, pHandler, "pTextNrFeld4", SqlDbType.Int, -1, pTextNrFeld4, true);
                DataBaseFactory.AddInputParameter(cmd, pHandler, "pPrioSa", SqlDbType.Int, -1, pPrioSa, true);
                DataBaseFactory.AddInputParameter(cmd, pHandler, "pRowid", SqlDbType.Timestamp, -1, pRowid, false);

				DataBaseFactory.TranslateCommand(pHandler, cmd);
				// Returns 0 when no row has this key and rowid, for example after the row's rowid
				// differs from the one the caller read, so a zero result means nothing was
				// updated.
				int ret = cmd.ExecuteNonQuery();
				return ret;
			}
		}
        /// <summary>
        /// Inserts one SCHRITT_STATUS row; ERF_DATUM and MUTDATETIME again come from getDate().
        /// Here only SCHR_STAT_NR, MANDANT and MODUL are int. SCHR_DEF_NR is passed as object with
        /// the flag true, like the other non-key values, unlike in SCHRITT_DEF where it is the int
        /// key.
        /// </summary>
        public static int ALe0060Create(DataBaseHandler pHandler, int pSchrStatNr, object pSchrDefNr, object pPrio, object pStatusTextNr, object pErfUser, int pMandant, int pModul, object pMutUser, object pMandHerk)
		{
			DBHandlerHolder holder = new DBHandlerHolder(pHandler, new ALDataBaseHandler());
			pHandler = holder.PHandler;
			string sql = 
			@"insert into SCHRITT_STATUS (SCHR_STAT_NR, SCHR_DEF_NR, PRIO, STATUS_TEXT_NR, ERF_DATUM, ERF_USER, MANDANT, MODUL, MUTDATETIME, MUT_USER, MAND_HERK) values (@pSchrStatNr, @pSchrDefNr, @pPrio, @pStatusTextNr, getDate(), @pErfUser, @pMandant, @pModul, getDate(), @pMutUser, @pMandHerk)";
			using (holder)
			{
                IDbCommand cmd = DataBaseFactory.CreateTextCommand(pHandler, sql);
                DataBaseFactory.AddInputParameter(cmd, pHandler, "pSchrStatNr", SqlDbType.Int, -1, pSchrStatNr, false);
                DataBaseFactory.AddInputParameter(cmd, pHandler, "pSchrDefNr", SqlDbType.Int, -1, pSchrDefNr, true);
                DataBaseFactory.AddInputParameter(cmd, pHandler, "pPrio", SqlDbType.Int, -1, pPrio, true);
                DataBaseFactory.AddInputParameter(cmd, pHandler, "pStatusTextNr", SqlDbType.Int, -1, pStatusTextNr, true);
                DataBaseFactory.AddInputParameter(cmd, pHandler, "pErfUser", SqlDbType.Int, -1, pErfUser, true);
                DataBaseFactory.AddInputParameter(cmd, pHandler, "pMandant", SqlDbType.Int, -1, pMandant, false);
                DataBaseFactory.AddInputParameter(cmd, pHandler, "pModul", SqlDbType.Int, -1, pModul, false);
                DataBaseFactory.AddInputParameter(cmd, pHandler, "pMutUser", SqlDbType.Int, -1, pMutUser, true);
                DataBaseFactory.AddInputParameter(cmd, pHandler, "pMandHerk", SqlDbType.Int, -1, pMandHerk, true);

				DataBaseFactory.TranslateCommand(pHandler, cmd);
				int ret = cmd.ExecuteNonQuery();
				return ret;
			}
		}

        /// <summary>
        /// Same rowid-guarded delete as ALe0059Delete, keyed by SCHR_STAT_NR, MANDANT and MODUL. A
        /// result of 0 means no row with that key had the given rowid.
        /// </summary>
        public static int ALe0060Delete(DataBaseHandler pHandler, int pSchrStatNr, int pMandant, int pModul, byte[] pRowid)
		{
			DBHandlerHolder holder = new DBHandlerHolder(pHandler, new ALDataBaseHandler());
			pHandler = holder.PHandler;
			string sql = 
			@"delete SCHRITT_STATUS   where SCHR_STAT_NR=@pSchrStatNr and MANDANT=@pMandant and MODUL=@pModul and rowid=@pRowid";
			using (holder)
			{
                IDbCommand cmd = DataBaseFactory.CreateTextCommand(pHandler, sql);
                DataBaseFactory.AddInputParameter(cmd, pHandler, "pSchrStatNr", SqlDbType.Int, -1, pSchrStatNr, false);
                DataBaseFactory.AddInputParameter(cmd, pHandler, "pMandant", SqlDbType.Int, -1, pMandant, false);
                DataBaseFactory.AddInputParameter(cmd, pHandler, "pModul", SqlDbType.Int, -1, pModul, false);
                DataBaseFactory.AddInputParameter(cmd, pHandler, "pRowid", SqlDbType.Timestamp, -1, pRowid, false);

				DataBaseFactory.TranslateCommand(pHandler, cmd);
				int ret = cmd.ExecuteNonQuery();
				return ret;
			}
		}
        /// <summary>
        /// Loads all SCHRITT_STATUS rows ordered by SCHR_STAT_NR, MANDANT and MODUL. The column
        /// list is built from ALSchrittStatuBase's table info and pSelectColumns.
        /// </summary>
        public static DataSet ALe0060GetAll(DataBaseHandler pHandler, DataTable pDataTable, params string[] pSelectColumns)
		{
			DBHandlerHolder holder = new DBHandlerHolder(pHandler, new ALDataBaseHandler());
			pHandler = holder.PHandler;
			string sql = 
			@"select " + 
				GetColumnList(pDataTable, ALSchrittStatuBase.GetTableInfo(), pSelectColumns) + //BaseTable
			@" from SCHRITT_STATUS   order by SCHR_STAT_NR, MANDANT, MODUL";
			using (holder)
			{
                IDbCommand cmd = DataBaseFactory.CreateTextCommand(pHandler, sql);

				DataBaseFactory.TranslateCommand(pHandler, cmd);

                DataBaseFactory.FillDataTable(pHandler, cmd, pDataTable);

				return pDataTable.DataSet;
			}
		}
		
        /// <summary>
        /// Key-filtered counterpart of ALe0060GetAll. All three key parts are required ints, so
        /// partial-key lookups need a different query.
        /// </summary>
        public static DataSet ALe0060GetById(DataBaseHandler pHandler, DataTable pDataTable, int pSchrStatNr, int pMandant, int pModul, params string[] pSelectColumns)
		{
			DBHandlerHolder holder = new DBHandlerHolder(pHandler, new ALDataBaseHandler());
			pHandler = holder.PHandler;
			string sql = 
			@"select " + 
				GetColumnList(pDataTable, ALSchrittStatuBase.GetTableInfo(), pSelectColumns) + //BaseTable
			@" from SCHRITT_STATUS   where SCHR_STAT_NR=@pSchrStatNr and MANDANT=@pMandant and MODUL=@pModul   order by SCHR_STAT_NR , MANDANT , MODUL";
			using (holder)
			{
                IDbCommand cmd = DataBaseFactory.CreateTextCommand(pHandler, sql);
                DataBaseFactory.AddInputParameter(cmd, pHandler, "pSchrStatNr", SqlDbType.Int, -1, pSchrStatNr, false);
                DataBaseFactory.AddInputParameter(cmd, pHandler, "pMandant", SqlDbType.Int, -1, pMandant, false);
                DataBaseFactory.AddInputParameter(cmd, pHandler, "pModul", SqlDbType.Int, -1, pModul, false);

				DataBaseFactory.TranslateCommand(pHandler, cmd);

                DataBaseFactory.FillDataTable(pHandler, cmd, pDataTable);

				return pDataTable.DataSet;
			}
		}
		
        /// <summary>
        /// Returns ERF_DATUM, ERF_USER, MUTDATETIME, MUT_USER and rowid for one SCHRITT_STATUS key.
        /// The rowid read here is what ALe0060Update and ALe0060Delete match on.
        /// </summary>
        public static DataSet ALe0060RefTime(DataBaseHandler pHandler, DataTable pDataTable, int pSchrStatNr, int pMandant, int pModul)
		{
			DBHandlerHolder holder = new DBHandlerHolder(pHandler, new ALDataBaseHandler());
			pHandler = holder.PHandler;
			string sql = 
			@"select ERF_DATUM, ERF_USER, MUTDATETIME, MUT_USER, rowid from SCHRITT_STATUS   where SCHR_STAT_NR=@pSchrStatNr and MANDANT=@pMandant and MODUL=@pModul";
			using (holder)
			{
                IDbCommand cmd = DataBaseFactory.CreateTextCommand(pHandler, sql);
                DataBaseFactory.AddInputParameter(cmd, pHandler, "pSchrStatNr", SqlDbType.Int, -1, pSchrStatNr, false);
                DataBaseFactory.AddInputParameter(cmd, pHandler, "pMandant", SqlDbType.Int, -1, pMandant, false);
                DataBaseFactory.AddInputParameter(cmd, pHandler, "pModul", SqlDbType.Int, -1, pModul, false);

				DataBaseFactory.TranslateCommand(pHandler, cmd);

                DataBaseFactory.FillDataTable(pHandler, cmd, pDataTable);

				return pDataTable.DataSet;
			}
		}
		
        /// <summary>
        /// Overwrites SCHR_DEF_NR, PRIO, STATUS_TEXT_NR, MUT_USER and MAND_HERK, and stamps
        /// MUTDATETIME with getDate(). SCHR_DEF_NR is a SET column here, so an update can point the
        /// status row at a different value. The key columns and the ERF_ columns stay unchanged.
        /// </summary>
        public static int ALe0060Update(DataBaseHandler pHandler, int pSchrStatNr, object pSchrDefNr, object pPrio, object pStatusTextNr, int pMandant, int pModul, object pMutUser, object pMandHerk, byte[] pRowid)
		{
			DBHandlerHolder holder = new DBHandlerHolder(pHandler, new ALDataBaseHandler());
			pHandler = holder.PHandler;
			string sql = 
			@"update SCHRITT_STATUS set SCHR_DEF_NR=@pSchrDefNr, " + 
			
			@"  PRIO=@pPrio, " + 
			
			@"  STATUS_TEXT_NR=@pStatusTextNr, " + 
			
			@"  MUTDATETIME=getDate(), " + 
			
			@"  MUT_USER=@pMutUser, " + 
			
			@"  MAND_HERK=@pMandHerk " +  
			@"  where SCHR_STAT_NR=@pSchrStatNr and MANDANT=@pMandant and MODUL=@pModul and rowid=@pRowid";
			using (holder)
			{
                IDbCommand cmd = DataBaseFactory.CreateTextCommand(pHandler, sql);
                DataBaseFactory.AddInputParameter(cmd, pHandler, "pSchrStatNr", SqlDbType.Int, -1, pSchrStatNr, false);
                DataBaseFactory.AddInputParameter(cmd, pHandler, "pSchrDefNr", SqlDbType.Int, -1, pSchrDefNr, true);
                DataBaseFactory.AddInputParameter(cmd, pHandler, "pPrio", SqlDbType.Int, -1, pPrio, true);
                DataBaseFactory.AddInputParameter(cmd, pHandler, "pStatusTextNr", SqlDbType.Int, -1, pStatusTextNr, true);
                DataBaseFactory.AddInputParameter(cmd, pHandler, "pMandant", SqlDbType.Int, -1, pMandant, false);
                DataBaseFactory.AddInputParameter(cmd, pHandler, "pModul", SqlDbType.Int, -1, pModul, false);
                DataBaseFactory.AddInputParameter(cmd, pHandler, "pMutUser", SqlDbType.Int, -1, pMutUser, true);
                DataBaseFactory.AddInputParameter(cmd, pHandler, "pMandHerk", SqlDbType.Int, -1, pMandHerk, true);
                DataBaseFactory.AddInputParameter(cmd, pHandler, "pRowid", SqlDbType.Timestamp, -1, pRowid, false);

				DataBaseFactory.TranslateCommand(pHandler, cmd);
				int ret = cmd.ExecuteNonQuery();
				// The affected-row count is 0 when the key or rowid does not match. Callers that
				// expect exactly one changed row must check for 1.
				return ret;
			}
		}

        /// <summary>
        /// Inserts one AKT_ZEITRAUM row, listing MANDANT and MODUL first in both the column list
        /// and the parameters. Besides those two, AKT_ZEITRAUM_NR and BEZ_TEXT_NR are required
        /// ints. The remaining values are boxed objects. MUTDATETIME and ERF_DATUM again come from
        /// getDate().
        /// </summary>
        public static int ALe0061Create(DataBaseHandler pHandler, int pMandant, int pModul, int pAktZeitraumNr, int pBezTextNr, object pVon, object pPrio, object pMutUser, object pMandHerk, object pBis, object pErfUser)
		{
			DBHandlerHolder holder = new DBHandlerHolder(pHandler, new ALDataBaseHandler());
			pHandler = holder.PHandler;
			string sql = 
			@"insert into AKT_ZEITRAUM (MANDANT, MODUL, AKT_ZEITRAUM_NR, BEZ_TEXT_NR, VON, PRIO, MUTDATETIME, MUT_USER, MAND_HERK, BIS, ERF_DATUM, ERF_USER) values (@pMandant, @pModul, @pAktZeitraumNr, @pBezTextNr, @pVon, @pPrio, getDate(), @pMutUser, @pMandHerk, @pBis, getDate(), @pErfUser)";
			using (holder)
			{
                IDbCommand cmd = DataBaseFactory.CreateTextCommand(pHandler, sql);
                DataBaseFactory.AddInputParameter(cmd, pHandler, "pMandant", SqlDbType.Int, -1, pMandant, false);
                DataBaseFactory.AddInputParameter(cmd, pHandler, "pModul", SqlDbType.Int, -1, pModul, false);
                DataBaseFactory.AddInputParameter(cmd, pHandler, "pAktZeitraumNr", SqlDbType.Int, -1, pAktZeitraumNr, false);
                DataBaseFactory.AddInputParameter(cmd, pHandler, "pBezTextNr", SqlDbType.Int, -1, pBezTextNr, false);
                // VON and BIS are bound as VarChar with size 60, so the command carries them as
                // text, not as a date type. PRIO is SmallInt, ranging from -32768 to 32767,
                // narrower than the Int used for PRIO in the other two tables.
                DataBaseFactory.AddInputParameter(cmd, pHandler, "pVon", SqlDbType.VarChar, 60, pVon, true);
                DataBaseFactory.AddInputParameter(cmd, pHandler, "pPrio", SqlDbType.SmallInt, -1, pPrio, true);
                DataBaseFactory.AddInputParameter(cmd, pHandler, "pMutUser", SqlDbType.Int, -1, pMutUser, true);
                DataBaseFactory.AddInputParameter(cmd, pHandler, "pMandHerk", SqlDbType.Int, -1, pMandHerk, true);
                DataBaseFactory.AddInputParameter(cmd, pHandler, "pBis", SqlDbType.VarChar, 60, pBis, true);
                DataBaseFactory.AddInputParameter(cmd, pHandler, "pErfUser", SqlDbType.Int, -1, pErfUser, true);

				DataBaseFactory.TranslateCommand(pHandler, cmd);
				// Returns the affected-row count from ExecuteNonQuery; 1 means the row was
				// inserted.
				int ret = cmd.ExecuteNonQuery();
				return ret;
			}
		}
	}
	#endregion
}
