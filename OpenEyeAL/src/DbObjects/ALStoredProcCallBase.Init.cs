/*
 * Static data-access methods for the INIT, NUMMERATOR_DOK and BERECHTIGUNG tables, each running
 * one SQL text command and returning either a filled DataSet or a row count. Every method follows
 * the same sequence: it wraps the incoming handler in a DBHandlerHolder and switches to the
 * handler the holder exposes. It then builds the SQL string and, inside a using block, creates the
 * command, adds the parameters, calls TranslateCommand and executes. Select methods fill the
 * caller's DataTable through FillDataTable and return that table's DataSet, while insert, update
 * and delete methods return ExecuteNonQuery's affected-row count. Updates and deletes also require
 * the row's current rowid, which the RefTime queries return, so a row whose rowid no longer
 * matches is left untouched and the count is 0.
 */
using System;
using System.Data;
using System.Windows.Forms;
using Ch.Norrolix.DBLayer;

namespace Ch.Norrolix.OpenEyeAL.DbObjects
{
    /// <summary>
    /// Zusammenfassung für ALStoredProcCallBase.
    /// </summary>
    public partial class ALStoredProcCallBase : StoredProcCallBase
    {
		/// <summary>
		/// Reads every INIT row for one MANDANT and MODUL pair, sorted by SCHLUESSEL. The select
		/// list comes from GetColumnList, which receives the target table, the INIT table info and
		/// pSelectColumns. pDataTable is filled and its DataSet is returned; DataTable.DataSet is
		/// null when the table was never added to a DataSet, so the caller should pass a table that
		/// belongs to one.
		/// </summary>
		public static System.Data.DataSet ALe0030AllMandMod(DataBaseHandler pHandler, DataTable pDataTable, int pMandant, int pModul, params string[] pSelectColumns)
        {
            // The holder is built from the caller's handler and a fresh ALDataBaseHandler, and the
            // next line replaces pHandler with the handler the holder exposes, so every later call
            // uses that one rather than necessarily the argument.
            DBHandlerHolder dbhh = new DBHandlerHolder(pHandler, new ALDataBaseHandler());
            pHandler = dbhh.PHandler;
            // Only the column list is spliced into the text; MANDANT and MODUL are bound as
            // parameters below.
            string sqlExec = "select " + GetColumnList(pDataTable, ALInitBase.GetTableInfo(), pSelectColumns) + " from INIT " +
				"where MANDANT=@pMandant " + 
				"and MODUL=@pModul " + 
				"order by SCHLUESSEL";
            // The using block ties the holder's lifetime to the command's execution, so Dispose
            // runs even when adding parameters, translating or filling throws.
            using (dbhh)
            {
                IDbCommand cmd = DataBaseFactory.CreateTextCommand(pHandler, sqlExec);
                DataBaseFactory.AddInputParameter(cmd, pHandler, "pMandant", SqlDbType.Int, -1, pMandant, false);
                DataBaseFactory.AddInputParameter(cmd, pHandler, "pModul", SqlDbType.Int, -1, pModul, false);
                // Called after all parameters are attached, so it works on the finished command
                // right before execution.
                DataBaseFactory.TranslateCommand(pHandler, cmd);
                DataBaseFactory.FillDataTable(pHandler, cmd, pDataTable);
                return pDataTable.DataSet;
            }
        }

		/// <summary>
		/// Inserts one INIT row and returns ExecuteNonQuery's affected-row count. MUTDATETIME and
		/// ERF_DATUM are both set by getDate() inside the SQL, so both timestamps come from the
		/// database server's clock and the caller supplies no date.
		/// </summary>
		public static int ALe0030Create(DataBaseHandler pHandler, string pSchluessel, object pWert, object pWertlong, int pMandant, int pModul, object pMutUser, object pBemerkung, object pErfUser, object pBeschreibung, object pAbtutversion)
        {
            DBHandlerHolder dbhh = new DBHandlerHolder(pHandler, new ALDataBaseHandler());
            pHandler = dbhh.PHandler;
            string sqlExec = "insert into INIT (SCHLUESSEL, WERT, WERTLONG, MANDANT, MODUL, MUT_USER, MUTDATETIME, BEMERKUNG, ERF_DATUM, ERF_USER, BESCHREIBUNG, ABTUTVERSION) " +
				"values (@pSchluessel, @pWert, @pWertlong, @pMandant, @pModul, @pMutUser, getDate(), @pBemerkung, getDate(), @pErfUser, @pBeschreibung, @pAbtutversion)";
            using (dbhh)
            {
                IDbCommand cmd = DataBaseFactory.CreateTextCommand(pHandler, sqlExec);
                // The key columns SCHLUESSEL, MANDANT and MODUL are added with a trailing false,
                // while the object-typed values such as pWert, pMutUser and pBemerkung use the
                // call without it.
                DataBaseFactory.AddInputParameter(cmd, pHandler, "pSchluessel", SqlDbType.VarChar, 100, pSchluessel, false);
                DataBaseFactory.AddInputParameter(cmd, pHandler, "pWert", SqlDbType.VarChar, 4000, pWert);
                // WERT goes out as VarChar of size 4000, while WERTLONG, BEMERKUNG and
                // BESCHREIBUNG go out as Text, so the short and long value columns are typed
                // differently.
                DataBaseFactory.AddInputParameter(cmd, pHandler, "pWertlong", SqlDbType.Text, -1, pWertlong);
                DataBaseFactory.AddInputParameter(cmd, pHandler, "pMandant", SqlDbType.Int, -1, pMandant, false);
                DataBaseFactory.AddInputParameter(cmd, pHandler, "pModul", SqlDbType.Int, -1, pModul, false);
                DataBaseFactory.AddInputParameter(cmd, pHandler, "pMutUser", SqlDbType.Int, -1, pMutUser);
                DataBaseFactory.AddInputParameter(cmd, pHandler, "pBemerkung", SqlDbType.Text, -1, pBemerkung);
                DataBaseFactory.AddInputParameter(cmd, pHandler, "pErfUser", SqlDbType.Int, -1, pErfUser);
                DataBaseFactory.AddInputParameter(cmd, pHandler, "pBeschreibung", SqlDbType.Text, -1, pBeschreibung);
                DataBaseFactory.AddInputParameter(cmd, pHandler, "pAbtutversion", SqlDbType.VarChar, 50, pAbtutversion);
                DataBaseFactory.TranslateCommand(pHandler, cmd);
                int rowaffected = cmd.ExecuteNonQuery();
                return rowaffected;
            }
        }

		/// <summary>
		/// Deletes the INIT row that matches key, MANDANT, MODUL and rowid. Both sides of the key
		/// comparison pass through UPPER, so a pSchluessel of "abc" matches a stored "ABC". If
		/// pRowid differs from the row's current rowid, nothing is deleted; the current value can
		/// be read with ALe0030RefTime.
		/// </summary>
		public static int ALe0030Delete(DataBaseHandler pHandler, byte[] pRowid, string pSchluessel, int pMandant, int pModul)
        {
            DBHandlerHolder dbhh = new DBHandlerHolder(pHandler, new ALDataBaseHandler());
            pHandler = dbhh.PHandler;
            string sqlExec = "delete INIT " +
				"where UPPER(SCHLUESSEL)=UPPER(@pSchluessel) " + 
				"and MANDANT=@pMandant " + 
				"and MODUL=@pModul " + 
				"and rowid=@pRowid";
            using (dbhh)
            {
                IDbCommand cmd = DataBaseFactory.CreateTextCommand(pHandler, sqlExec);
				// pRowid is sent as SqlDbType.Timestamp to be compared with the rowid column.
				DataBaseFactory.AddInputParameter(cmd, pHandler, "pRowid", SqlDbType.Timestamp, -1, pRowid, false);
                DataBaseFactory.AddInputParameter(cmd, pHandler, "pSchluessel", SqlDbType.VarChar, 100, pSchluessel, false);
                DataBaseFactory.AddInputParameter(cmd, pHandler, "pMandant", SqlDbType.Int, -1, pMandant, false);
                DataBaseFactory.AddInputParameter(cmd, pHandler, "pModul", SqlDbType.Int, -1, pModul, false);
                DataBaseFactory.TranslateCommand(pHandler, cmd);
                // A result of 0 means no row met all four conditions, for example because the
                // rowid changed after the caller read it.
                int rowaffected = cmd.ExecuteNonQuery();
                return rowaffected;
            }
        }

		/// <summary>
		/// Unfiltered read of the whole INIT table, ordered by SCHLUESSEL, then MANDANT, then
		/// MODUL, so all entries for one key sit together. No parameters are bound, so
		/// TranslateCommand is the only step between creating and filling the command.
		/// </summary>
		public static System.Data.DataSet ALe0030GetAll(DataBaseHandler pHandler, DataTable pDataTable, params string[] pSelectColumns)
        {
            DBHandlerHolder dbhh = new DBHandlerHolder(pHandler, new ALDataBaseHandler());
            pHandler = dbhh.PHandler;
            string sqlExec = "select " + GetColumnList(pDataTable, ALInitBase.GetTableInfo(), pSelectColumns) + " from INIT " +
				"order by SCHLUESSEL, MANDANT, MODUL";
            using (dbhh)
            {
                IDbCommand cmd = DataBaseFactory.CreateTextCommand(pHandler, sqlExec);
                DataBaseFactory.TranslateCommand(pHandler, cmd);
                DataBaseFactory.FillDataTable(pHandler, cmd, pDataTable);
                return pDataTable.DataSet;
            }
        }

		/// <summary>
		/// Reads the INIT rows for one key, MANDANT and MODUL, using the same case-insensitive
		/// UPPER comparison on SCHLUESSEL as ALe0030Delete. If "abc" and "ABC" were both stored for
		/// the same pair, both would be returned, in the order given by the ORDER BY.
		/// </summary>
		public static System.Data.DataSet ALe0030GetById(DataBaseHandler pHandler, DataTable pDataTable, string pSchluessel, int pMandant, int pModul, params string[] pSelectColumns)
        {
            DBHandlerHolder dbhh = new DBHandlerHolder(pHandler, new ALDataBaseHandler());
            pHandler = dbhh.PHandler;
            string sqlExec = "select " + GetColumnList(pDataTable, ALInitBase.GetTableInfo(), pSelectColumns) + " from INIT " +
				"where UPPER(SCHLUESSEL)=UPPER(@pSchluessel) " + 
				"and MANDANT=@pMandant " + 
				"and MODUL=@pModul " + 
				"order by SCHLUESSEL " + 
				", MANDANT " + 
				", MODUL";
            using (dbhh)
            {
                IDbCommand cmd = DataBaseFactory.CreateTextCommand(pHandler, sqlExec);
                DataBaseFactory.AddInputParameter(cmd, pHandler, "pSchluessel", SqlDbType.VarChar, 100, pSchluessel, false);
                DataBaseFactory.AddInputParameter(cmd, pHandler, "pMandant", SqlDbType.Int, -1, pMandant, false);
                DataBaseFactory.AddInputParameter(cmd, pHandler, "pModul", SqlDbType.Int, -1, pModul, false);
                DataBaseFactory.TranslateCommand(pHandler, cmd);
                DataBaseFactory.FillDataTable(pHandler, cmd, pDataTable);
                return pDataTable.DataSet;
            }
        }

		/// <summary>
		/// Fetches only rowid and the change and creation audit columns for one INIT row. The rowid
		/// it returns is the value ALe0030Update and ALe0030Delete require. SCHLUESSEL is compared
		/// with plain equality here, unlike GetById, so whether a case difference matches depends
		/// on the database collation. The column list is fixed, so no pSelectColumns is taken.
		/// </summary>
		public static System.Data.DataSet ALe0030RefTime(DataBaseHandler pHandler, DataTable pDataTable, string pSchluessel, int pMandant, int pModul)
        {
            DBHandlerHolder dbhh = new DBHandlerHolder(pHandler, new ALDataBaseHandler());
            pHandler = dbhh.PHandler;
            string sqlExec = "select rowid, MUT_USER, MUTDATETIME, ERF_DATUM, ERF_USER " +
				"from INIT " + 
				"where SCHLUESSEL=@pSchluessel " + 
				"and MANDANT=@pMandant " + 
				"and MODUL=@pModul";
            using (dbhh)
            {
                IDbCommand cmd = DataBaseFactory.CreateTextCommand(pHandler, sqlExec);
                DataBaseFactory.AddInputParameter(cmd, pHandler, "pSchluessel", SqlDbType.VarChar, 100, pSchluessel, false);
                DataBaseFactory.AddInputParameter(cmd, pHandler, "pMandant", SqlDbType.Int, -1, pMandant, false);
                DataBaseFactory.AddInputParameter(cmd, pHandler, "pModul", SqlDbType.Int, -1, pModul, false);
                DataBaseFactory.TranslateCommand(pHandler, cmd);
                DataBaseFactory.FillDataTable(pHandler, cmd, pDataTable);
                return pDataTable.DataSet;
            }
        }

		/// <summary>
		/// Reads every INIT row with the given key across all MANDANT and MODUL values, ordered by
		/// MANDANT, then MODUL. It uses plain equality on SCHLUESSEL, as RefTime does.
		/// </summary>
		public static System.Data.DataSet ALe0030Schluessel(DataBaseHandler pHandler, DataTable pDataTable, string pSchluessel, params string[] pSelectColumns)
        {
            DBHandlerHolder dbhh = new DBHandlerHolder(pHandler, new ALDataBaseHandler());
            pHandler = dbhh.PHandler;
            string sqlExec = "select " + GetColumnList(pDataTable, ALInitBase.GetTableInfo(), pSelectColumns) + " from INIT " +
				"where SCHLUESSEL=@pSchluessel " + 
				"order by MANDANT " + 
				", MODUL";
            using (dbhh)
            {
                IDbCommand cmd = DataBaseFactory.CreateTextCommand(pHandler, sqlExec);
                DataBaseFactory.AddInputParameter(cmd, pHandler, "pSchluessel", SqlDbType.VarChar, 100, pSchluessel, false);
                DataBaseFactory.TranslateCommand(pHandler, cmd);
                DataBaseFactory.FillDataTable(pHandler, cmd, pDataTable);
                return pDataTable.DataSet;
            }
        }

		/// <summary>
		/// Works like ALe0030Schluessel but also filters on WERT. A row qualifies when WERT equals
		/// pWert, or when WERT is null or has zero length and the expression produced by NV(pWert)
		/// equals 2.
		/// </summary>
		public static System.Data.DataSet ALe0030SchluesselWert(DataBaseHandler pHandler, DataTable pDataTable, string pSchluessel, string pWert, params string[] pSelectColumns)
        {
            DBHandlerHolder dbhh = new DBHandlerHolder(pHandler, new ALDataBaseHandler());
            pHandler = dbhh.PHandler;
            // NV(pWert) is concatenated into the statement text rather than bound, so its result
            // becomes part of the SQL itself, and @pWert serves only the direct equality. A null
            // WERT never satisfies WERT=@pWert, which is why null and empty values are reached
            // only through the second branch.
            string sqlExec = "select " + GetColumnList(pDataTable, ALInitBase.GetTableInfo(), pSelectColumns) + " from INIT " +
				"where SCHLUESSEL=@pSchluessel " + 
				"and (WERT=@pWert or " + 
				"(" + NV(pWert) + "=2 and (WERT is null or len(WERT)<=0))) " + 
				"order by MANDANT " + 
				", MODUL";
            using (dbhh)
            {
                IDbCommand cmd = DataBaseFactory.CreateTextCommand(pHandler, sqlExec);
                DataBaseFactory.AddInputParameter(cmd, pHandler, "pSchluessel", SqlDbType.VarChar, 100, pSchluessel, false);
                DataBaseFactory.AddInputParameter(cmd, pHandler, "pWert", SqlDbType.VarChar, 4000, pWert, false);
                DataBaseFactory.TranslateCommand(pHandler, cmd);
                DataBaseFactory.FillDataTable(pHandler, cmd, pDataTable);
                return pDataTable.DataSet;
            }
        }

		/// <summary>
		/// Overwrites WERT, WERTLONG, BEMERKUNG, BESCHREIBUNG and ABTUTVERSION of one INIT row and
		/// stamps MUT_USER and MUTDATETIME. ERF_DATUM and ERF_USER are not in the SET list, so the
		/// creation data written by ALe0030Create stays as it is. The row must match key, MANDANT,
		/// MODUL and rowid, so a stale pRowid yields 0 affected rows and nothing changes.
		/// </summary>
		public static int ALe0030Update(DataBaseHandler pHandler, byte[] pRowid, string pSchluessel, object pWert, object pWertlong, int pMandant, int pModul, object pMutUser, object pBemerkung, object pBeschreibung, object pAbtutversion)
        {
            DBHandlerHolder dbhh = new DBHandlerHolder(pHandler, new ALDataBaseHandler());
            pHandler = dbhh.PHandler;
            // The key is compared with plain equality, unlike the UPPER comparison in
            // ALe0030Delete, so case handling follows the database collation.
            string sqlExec = "update INIT " +
				"set WERT=@pWert, " +
				"WERTLONG=@pWertlong, " + 
				"MUT_USER=@pMutUser, " + 
				"MUTDATETIME=getDate(), " + 
				"BEMERKUNG=@pBemerkung, " + 
				"BESCHREIBUNG=@pBeschreibung, " + 
				"ABTUTVERSION=@pAbtutversion " +
				"where SCHLUESSEL=@pSchluessel " + 
				"and MANDANT=@pMandant " + 
				"and MODUL=@pModul " + 
				"and rowid=@pRowid";
            using (dbhh)
            {
                IDbCommand cmd = DataBaseFactory.CreateTextCommand(pHandler, sqlExec);
				DataBaseFactory.AddInputParameter(cmd, pHandler, "pRowid", SqlDbType.Timestamp, -1, pRowid, false);
                DataBaseFactory.AddInputParameter(cmd, pHandler, "pSchluessel", SqlDbType.VarChar, 100, pSchluessel, false);
                DataBaseFactory.AddInputParameter(cmd, pHandler, "pWert", SqlDbType.VarChar, 4000, pWert);
                DataBaseFactory.AddInputParameter(cmd, pHandler, "pWertlong", SqlDbType.Text, -1, pWertlong);
                DataBaseFactory.AddInputParameter(cmd, pHandler, "pMandant", SqlDbType.Int, -1, pMandant, false);
                DataBaseFactory.AddInputParameter(cmd, pHandler, "pModul", SqlDbType.Int, -1, pModul, false);
                DataBaseFactory.AddInputParameter(cmd, pHandler, "pMutUser", SqlDbType.Int, -1, pMutUser);
                DataBaseFactory.AddInputParameter(cmd, pHandler, "pBemerkung", SqlDbType.Text, -1, pBemerkung);
                DataBaseFactory.AddInputParameter(cmd, pHandler, "pBeschreibung", SqlDbType.Text, -1, pBeschreibung);
                DataBaseFactory.AddInputParameter(cmd, pHandler, "pAbtutversion", SqlDbType.VarChar, 50, pAbtutversion);
                DataBaseFactory.TranslateCommand(pHandler, cmd);
                int rowaffected = cmd.ExecuteNonQuery();
                return rowaffected;
            }
        }

		/// <summary>
		/// Inserts one NUMMERATOR_DOK row that holds the next number for a prefix. ERF_DATUM comes
		/// from getDate() on the server, and pPrefix is declared as VarChar of size 3.
		/// </summary>
		public static int ALe0031Create(DataBaseHandler pHandler, int pNextNr, string pPrefix, object pErfUser)
        {
            DBHandlerHolder dbhh = new DBHandlerHolder(pHandler, new ALDataBaseHandler());
            pHandler = dbhh.PHandler;
            string sqlExec = "insert into NUMMERATOR_DOK (NEXT_NR, PREFIX, ERF_DATUM, ERF_USER) " +
				"values (@pNextNr, @pPrefix, getDate(), @pErfUser)";
            using (dbhh)
            {
                IDbCommand cmd = DataBaseFactory.CreateTextCommand(pHandler, sqlExec);
                DataBaseFactory.AddInputParameter(cmd, pHandler, "pNextNr", SqlDbType.Int, -1, pNextNr, false);
                DataBaseFactory.AddInputParameter(cmd, pHandler, "pPrefix", SqlDbType.VarChar, 3, pPrefix, false);
                DataBaseFactory.AddInputParameter(cmd, pHandler, "pErfUser", SqlDbType.Int, -1, pErfUser);
                DataBaseFactory.TranslateCommand(pHandler, cmd);
                int rowaffected = cmd.ExecuteNonQuery();
                return rowaffected;
            }
        }

        /// <summary>
        /// Deletes the NUMMERATOR_DOK row whose PREFIX matches case-insensitively through UPPER and
        /// whose rowid still equals pRowid; otherwise 0 is returned.
        /// </summary>
        public static int ALe0031Delete(DataBaseHandler pHandler, byte[] pRowid, string pPrefix)
        {
            DBHandlerHolder dbhh = new DBHandlerHolder(pHandler, new ALDataBaseHandler());
            pHandler = dbhh.PHandler;
            string sqlExec = "delete NUMMERATOR_DOK " +
				"where UPPER(PREFIX)=UPPER(@pPrefix) " +
				"and rowid=@pRowid";
            using (dbhh)
            {
                IDbCommand cmd = DataBaseFactory.CreateTextCommand(pHandler, sqlExec);
				DataBaseFactory.AddInputParameter(cmd, pHandler, "pRowid", SqlDbType.Timestamp, -1, pRowid, false);
                DataBaseFactory.AddInputParameter(cmd, pHandler, "pPrefix", SqlDbType.VarChar, 3, pPrefix, false);
                DataBaseFactory.TranslateCommand(pHandler, cmd);
                int rowaffected = cmd.ExecuteNonQuery();
                return rowaffected;
            }
        }

		/// <summary>
		/// Reads the NUMMERATOR_DOK rows for a prefix, compared case-insensitively through UPPER,
		/// and builds the column list from ALNummeratorDokBase's table info.
		/// </summary>
		public static System.Data.DataSet ALe0031GetById(DataBaseHandler pHandler, DataTable pDataTable, string pPrefix, params string[] pSelectColumns)
        {
            DBHandlerHolder dbhh = new DBHandlerHolder(pHandler, new ALDataBaseHandler());
            pHandler = dbhh.PHandler;
            string sqlExec = "select " + GetColumnList(pDataTable, ALNummeratorDokBase.GetTableInfo(), pSelectColumns) + " from NUMMERATOR_DOK " +
				"where UPPER(PREFIX)=UPPER(@pPrefix) " +
				"order by PREFIX";
            using (dbhh)
            {
                IDbCommand cmd = DataBaseFactory.CreateTextCommand(pHandler, sqlExec);
                DataBaseFactory.AddInputParameter(cmd, pHandler, "pPrefix", SqlDbType.VarChar, 3, pPrefix, false);
                DataBaseFactory.TranslateCommand(pHandler, cmd);
                DataBaseFactory.FillDataTable(pHandler, cmd, pDataTable);
                return pDataTable.DataSet;
            }
        }

		/// <summary>
		/// Returns rowid, ERF_DATUM and ERF_USER for a prefix, supplying the rowid that
		/// ALe0031Update and ALe0031Delete need. PREFIX is compared with plain equality, not UPPER.
		/// </summary>
		public static System.Data.DataSet ALe0031RefTime(DataBaseHandler pHandler, DataTable pDataTable, string pPrefix)
        {
            DBHandlerHolder dbhh = new DBHandlerHolder(pHandler, new ALDataBaseHandler());
            pHandler = dbhh.PHandler;
            string sqlExec = "select rowid, ERF_DATUM, ERF_USER " +
				"from NUMMERATOR_DOK " + 
				"where PREFIX=@pPrefix";
            using (dbhh)
            {
                IDbCommand cmd = DataBaseFactory.CreateTextCommand(pHandler, sqlExec);
                DataBaseFactory.AddInputParameter(cmd, pHandler, "pPrefix", SqlDbType.VarChar, 3, pPrefix, false);
                DataBaseFactory.TranslateCommand(pHandler, cmd);
                DataBaseFactory.FillDataTable(pHandler, cmd, pDataTable);
                return pDataTable.DataSet;
            }
        }

		/// <summary>
		/// Sets NEXT_NR for a prefix only while the row still has rowid pRowid. Suppose two callers
		/// read the same rowid and NEXT_NR 41 and both write 42. If the first write changes the
		/// row's rowid, the second finds no matching row and gets 0. Only NEXT_NR is written; no
		/// change-user or change-time column is touched.
		/// </summary>
		public static int ALe0031Update(DataBaseHandler pHandler, byte[] pRowid, int pNextNr, string pPrefix)
        {
            DBHandlerHolder dbhh = new DBHandlerHolder(pHandler, new ALDataBaseHandler());
            pHandler = dbhh.PHandler;
            string sqlExec = "update NUMMERATOR_DOK " +
				"set NEXT_NR=@pNextNr " +
				"where PREFIX=@pPrefix " +
				"and rowid=@pRowid";
            using (dbhh)
            {
                IDbCommand cmd = DataBaseFactory.CreateTextCommand(pHandler, sqlExec);
				DataBaseFactory.AddInputParameter(cmd, pHandler, "pRowid", SqlDbType.Timestamp, -1, pRowid, false);
                DataBaseFactory.AddInputParameter(cmd, pHandler, "pNextNr", SqlDbType.Int, -1, pNextNr, false);
                DataBaseFactory.AddInputParameter(cmd, pHandler, "pPrefix", SqlDbType.VarChar, 3, pPrefix, false);
                DataBaseFactory.TranslateCommand(pHandler, cmd);
                int rowaffected = cmd.ExecuteNonQuery();
                return rowaffected;
            }
        }

		/// <summary>
		/// Inserts one BERECHTIGUNG row of sixteen columns from fourteen parameters. MUTDATETIME
		/// and ERF_DATUM come from getDate(), and MUT_USER, MAND_HERK, OBJ_TYP_NR and ERF_USER are
		/// the object-typed values.
		/// </summary>
		public static int ALe0032Create(DataBaseHandler pHandler, int pBerNr, string pObjName, int pFunkNr, short pStatus, int pMandant, short pMaEigene, object pMutUser, object pMandHerk, int pModul, decimal pMaGruppe, decimal pNurAnzeigen, object pObjTypNr, int pLoeschenJn, object pErfUser)
        {
            DBHandlerHolder dbhh = new DBHandlerHolder(pHandler, new ALDataBaseHandler());
            pHandler = dbhh.PHandler;
            string sqlExec = "insert into BERECHTIGUNG (BER_NR, OBJ_NAME, FUNK_NR, STATUS, MANDANT, MA_EIGENE, MUTDATETIME, MUT_USER, MAND_HERK, MODUL, MA_GRUPPE, NUR_ANZEIGEN, OBJ_TYP_NR, LOESCHEN_JN, ERF_DATUM, ERF_USER) " +
				"values (@pBerNr, @pObjName, @pFunkNr, @pStatus, @pMandant, @pMaEigene, getDate(), @pMutUser, @pMandHerk, @pModul, @pMaGruppe, @pNurAnzeigen, @pObjTypNr, @pLoeschenJn, getDate(), @pErfUser)";
            using (dbhh)
            {
                IDbCommand cmd = DataBaseFactory.CreateTextCommand(pHandler, sqlExec);
                DataBaseFactory.AddInputParameter(cmd, pHandler, "pBerNr", SqlDbType.Int, -1, pBerNr, false);
                DataBaseFactory.AddInputParameter(cmd, pHandler, "pObjName", SqlDbType.VarChar, 100, pObjName, false);
                DataBaseFactory.AddInputParameter(cmd, pHandler, "pFunkNr", SqlDbType.Int, -1, pFunkNr, false);
                // STATUS and MA_EIGENE are bound as SmallInt to match their short arguments, while
                // most other numeric columns are Int.
                DataBaseFactory.AddInputParameter(cmd, pHandler, "pStatus", SqlDbType.SmallInt, -1, pStatus, false);
                DataBaseFactory.AddInputParameter(cmd, pHandler, "pMandant", SqlDbType.Int, -1, pMandant, false);
                DataBaseFactory.AddInputParameter(cmd, pHandler, "pMaEigene", SqlDbType.SmallInt, -1, pMaEigene, false);
                DataBaseFactory.AddInputParameter(cmd, pHandler, "pMutUser", SqlDbType.Int, -1, pMutUser);
                DataBaseFactory.AddInputParameter(cmd, pHandler, "pMandHerk", SqlDbType.Int, -1, pMandHerk);
                DataBaseFactory.AddInputParameter(cmd, pHandler, "pModul", SqlDbType.Int, -1, pModul, false);
                // MA_GRUPPE and NUR_ANZEIGEN are bound as Decimal, whereas LOESCHEN_JN further
                // down is an Int.
                DataBaseFactory.AddInputParameter(cmd, pHandler, "pMaGruppe", SqlDbType.Decimal, -1, pMaGruppe, false);
                DataBaseFactory.AddInputParameter(cmd, pHandler, "pNurAnzeigen", SqlDbType.Decimal, -1, pNurAnzeigen, false);
                DataBaseFactory.AddInputParameter(cmd, pHandler, "pObjTypNr", SqlDbType.VarChar, 30, pObjTypNr);
                DataBaseFactory.AddInputParameter(cmd, pHandler, "pLoeschenJn", SqlDbType.Int, -1, pLoeschenJn, false);
                DataBaseFactory.AddInputParameter(cmd, pHandler, "pErfUser", SqlDbType.Int, -1, pErfUser);
                DataBaseFactory.TranslateCommand(pHandler, cmd);
                int rowaffected = cmd.ExecuteNonQuery();
                return rowaffected;
            }
        }

		/// <summary>
		/// Deletes the BERECHTIGUNG row with the given BER_NR, MANDANT, MODUL and rowid. All
		/// conditions are integer or rowid comparisons, so no case handling applies, and a changed
		/// rowid yields 0.
		/// </summary>
		public static int ALe0032Delete(DataBaseHandler pHandler, byte[] pRowid, int pBerNr, int pMandant, int pModul)
        {
            DBHandlerHolder dbhh = new DBHandlerHolder(pHandler, new ALDataBaseHandler());
            pHandler = dbhh.PHandler;
            string sqlExec = "delete BERECHTIGUNG " +
				"where BER_NR=@pBerNr " +
				"and MANDANT=@pMandant " + 
				"and MODUL=@pModul " + 
				"and rowid=@pRowid";
            using (dbhh)
            {
                IDbCommand cmd = DataBaseFactory.CreateTextCommand(pHandler, sqlExec);
				DataBaseFactory.AddInputParameter(cmd, pHandler, "pRowid", SqlDbType.Timestamp, -1, pRowid, false);
                DataBaseFactory.AddInputParameter(cmd, pHandler, "pBerNr", SqlDbType.Int, -1, pBerNr, false);
                DataBaseFactory.AddInputParameter(cmd, pHandler, "pMandant", SqlDbType.Int, -1, pMandant, false);
                DataBaseFactory.AddInputParameter(cmd, pHandler, "pModul", SqlDbType.Int, -1, pModul, false);
                DataBaseFactory.TranslateCommand(pHandler, cmd);
                int rowaffected = cmd.ExecuteNonQuery();
                return rowaffected;
            }
        }

		/// <summary>
		/// Reads BERECHTIGUNG rows for one FUNK_NR, MANDANT and MODUL, ordered by BER_NR, with the
		/// column list built from ALBerechtigungBase's table info.
		/// </summary>
		public static System.Data.DataSet ALe0032FunkMandantModul(DataBaseHandler pHandler, DataTable pDataTable, int pFunkNr, int pMandant, int pModul, params string[] pSelectColumns)
        {
            DBHandlerHolder dbhh = new DBHandlerHolder(pHandler, new ALDataBaseHandler());
            pHandler = dbhh.PHandler;
            string sqlExec = "select " + GetColumnList(pDataTable, ALBerechtigungBase.GetTableInfo(), pSelectColumns) + " from BERECHTIGUNG " +
				"where FUNK_NR=@pFunkNr " + 
				"and MANDANT=@pMandant " + 
				"and MODUL=@pModul " + 
				"order by BER_NR";
            using (dbhh)
            {
                IDbCommand cmd = DataBaseFactory.CreateTextCommand(pHandler, sqlExec);
                DataBaseFactory.AddInputParameter(cmd, pHandler, "pFunkNr", SqlDbType.Int, -1, pFunkNr, false);
                DataBaseFactory.AddInputParameter(cmd, pHandler, "pMandant", SqlDbType.Int, -1, pMandant, false);
                DataBaseFactory.AddInputParameter(cmd, pHandler, "pModul", SqlDbType.Int, -1, pModul, false);
                DataBaseFactory.TranslateCommand(pHandler, cmd);
                DataBaseFactory.FillDataTable(pHandler, cmd, pDataTable);
                return pDataTable.DataSet;
            }
        }

    }
}
