/*
 * Runs the SQL reads and writes on the GEMEINDEN and BILDOBJEKT tables as static methods of the
 * partial ALStoredProcCallBase. Every method follows one path: wrap the caller's handler in a
 * DBHandlerHolder together with a new ALDataBaseHandler, continue with the holder's PHandler,
 * build the SQL text, bind named input parameters, pass the command through TranslateCommand, then
 * either fill the caller's DataTable or run ExecuteNonQuery and return the affected row count.
 * Select column lists come from GetColumnList, driven by the table info of ALGemeindenBase or
 * ALBildobjektBase and the optional column names. Update and delete match on the key plus a rowid
 * value, which ALe0048RefTime reads back for a GEMEINDEN row, so a rowid that no longer matches
 * makes them affect zero rows. Creation and mutation times come from the database's getDate(), not
 * from the caller.
 */
using System;
using System.Data;
using Ch.Norrolix.DBLayer;

namespace Ch.Norrolix.OpenEyeAL.DbObjects
{
    #region ALStoredProcCallBase
    public partial class ALStoredProcCallBase : StoredProcCallBase
    {
        #region ALe0048ByStatus(DE) 
        /// <summary> ALe0048ByStatus(DE) </summary>
        /// <param name="pDataTable">Result DataTable</param>
        /// <param name="pStatus"></param>
        /// <param name="pSelectColumns">Optional list of database columns</param>
        public static DataSet ALe0048ByStatus(DataBaseHandler pHandler, DataTable pDataTable,
                                   int pStatus,
                                   params string[] pSelectColumns)
        {
            // The caller's handler and a fresh ALDataBaseHandler both go into the holder, and from
            // the next line on only the holder's PHandler is used, so the command runs on whatever
            // handler the holder exposes rather than necessarily on the one passed in.
            DBHandlerHolder dbol = new DBHandlerHolder(pHandler, new ALDataBaseHandler());
            pHandler = dbol.PHandler;
            // The column list is built from three inputs: the result table, the GEMEINDEN table
            // info and the optional names in pSelectColumns. The filter is STATUS equal to
            // pStatus; for example pStatus 1 returns only rows with STATUS 1, sorted by NAME_GEM,
            // then PLZ, then ZUSATZZIFFER_POS.
            string sql = "select " + GetColumnList(pDataTable,
                                                            ALGemeindenBase.GetTableInfo(),
                                                            pSelectColumns) + @" 
  from GEMEINDEN " +
  @"
  where STATUS=@pStatus
 
  order by NAME_GEM , PLZ , ZUSATZZIFFER_POS
";
            // The holder is disposed when the method leaves the block, whether by return or by
            // exception; the filled table or row count is produced inside it, before disposal.
            using (dbol)
            {
                // The command is created on the handler taken from the holder, not on the original
                // pHandler argument.
                IDbCommand command = DataBaseFactory.CreateTextCommand(pHandler, sql);
                // The name given here must match @pStatus in the SQL text without the @ sign;
                // every method in this file pairs each @p name in its SQL with exactly one such
                // call.
                DataBaseFactory.AddInputParameter(command, pHandler, "pStatus", SqlDbType.Int, -1, pStatus, false);
                // TranslateCommand is called after all parameters are bound and before execution,
                // the same order in every method here, so any parameter added later belongs above
                // this call.
                DataBaseFactory.TranslateCommand(pHandler, command);

                // Rows are read into the caller's table rather than into a new one, so the table
                // passed in is also the one whose layout went to GetColumnList.
                DataBaseFactory.FillDataTable(pHandler, command, pDataTable);

                // The owning DataSet of pDataTable is returned, not the table; per
                // DataTable.DataSet this is null when the table belongs to no DataSet, while the
                // rows stay in pDataTable either way.
                return pDataTable.DataSet;
            }
        }
        #endregion

        #region ALe0048Create(DE) 
        /// <summary> 
        /// ALe0048Create(DE)
        /// delete and insert rows are NOT TRANSACTION PROTECTED
        /// </summary>
        public static int ALe0048Create(DataBaseHandler pHandler, int pGemNrInt,
                                   object pPlzId,
                                   int pGemId,
                                   object pGmfStatusId,
                                   object pPlz,
                                   int pZusatzzifferPos,
                                   object pOrt,
                                   object pNameGem,
                                   object pKanton,
                                   int pAktiv,
                                   int pStatus,
                                   object pDatVon,
                                   object pDatBis,
                                   object pPlzGueltigAbDatum,
                                   int pMutUser,
                                   int pErfUser,
                                   int pOrdnungsnummerPost,
                                   object pGueltigAbVersion,
                                   object pNamePolitnameKanton,
                                   object pInstitutSh,
                                   object pInstitutAl,
                                   object pInstitutKkbb,
                                   object pInstitutKb,
                                   object pInstitutZh,
                                   int pBezirk,
                                   object pBezirkName)
        {
            DBHandlerHolder dbol = new DBHandlerHolder(pHandler, new ALDataBaseHandler());
            pHandler = dbol.PHandler;
            // One row is inserted with both MUTDATETIME and ERF_DATUM set by getDate(), so a new
            // row starts with equal creation and mutation times from the server clock. No rowid
            // value is supplied; the column list leaves it to the database.
            string sql = @" 
insert into GEMEINDEN 
  (GEM_NR_INT, PLZ_ID, GEM_ID, GMF_STATUS_ID, PLZ, ZUSATZZIFFER_POS, ORT, NAME_GEM, KANTON, AKTIV, STATUS, DAT_VON, DAT_BIS, PLZ_GUELTIG_AB_DATUM, MUTDATETIME, MUT_USER, ERF_DATUM, ERF_USER, ORDNUNGSNUMMER_POST, GUELTIG_AB_VERSION, NAME_POLITNAME_KANTON, INSTITUT_SH, INSTITUT_AL, INSTITUT_KKBB, INSTITUT_KB, INSTITUT_ZH, Bezirk, BezirkName)  values
  (@pGemNrInt, @pPlzId, @pGemId, @pGmfStatusId, @pPlz, @pZusatzzifferPos, @pOrt, @pNameGem, @pKanton, @pAktiv, @pStatus, @pDatVon, @pDatBis, @pPlzGueltigAbDatum, getDate(), @pMutUser, getDate(), @pErfUser, @pOrdnungsnummerPost, @pGueltigAbVersion, @pNamePolitnameKanton, @pInstitutSh, @pInstitutAl, @pInstitutKkbb, @pInstitutKb, @pInstitutZh, @pBezirk, @pBezirkName) ";
 
            using (dbol)
            {
                IDbCommand command = DataBaseFactory.CreateTextCommand(pHandler, sql);
                // Each of the 26 @p names in the insert has one call here. VarChar values carry a
                // size (8 for PlzId, 1 for GmfStatusId, 4 for Plz, 2 for Kanton, 250 for
                // NamePolitnameKanton), while Int and DateTime ones pass -1.
                DataBaseFactory.AddInputParameter(command, pHandler, "pGemNrInt", SqlDbType.Int, -1, pGemNrInt, false);
                // Object-typed values pass true as the last argument and int values pass false, a
                // pattern that holds for every object-typed argument in this file.
                DataBaseFactory.AddInputParameter(command, pHandler, "pPlzId", SqlDbType.VarChar, 8, pPlzId, true);
                DataBaseFactory.AddInputParameter(command, pHandler, "pGemId", SqlDbType.Int, -1, pGemId, false);
                DataBaseFactory.AddInputParameter(command, pHandler, "pGmfStatusId", SqlDbType.VarChar, 1, pGmfStatusId, true);
                DataBaseFactory.AddInputParameter(command, pHandler, "pPlz", SqlDbType.VarChar, 4, pPlz, true);
                DataBaseFactory.AddInputParameter(command, pHandler, "pZusatzzifferPos", SqlDbType.Int, -1, pZusatzzifferPos, false);
                DataBaseFactory.AddInputParameter(command, pHandler, "pOrt", SqlDbType.VarChar, 100, pOrt, true);
                DataBaseFactory.AddInputParameter(command, pHandler, "pNameGem", SqlDbType.VarChar, 100, pNameGem, true);
                DataBaseFactory.AddInputParameter(command, pHandler, "pKanton", SqlDbType.VarChar, 2, pKanton, true);
                DataBaseFactory.AddInputParameter(command, pHandler, "pAktiv", SqlDbType.Int, -1, pAktiv, false);
                DataBaseFactory.AddInputParameter(command, pHandler, "pStatus", SqlDbType.Int, -1, pStatus, false);
                DataBaseFactory.AddInputParameter(command, pHandler, "pDatVon", SqlDbType.DateTime, -1, pDatVon, true);
                DataBaseFactory.AddInputParameter(command, pHandler, "pDatBis", SqlDbType.DateTime, -1, pDatBis, true);
                DataBaseFactory.AddInputParameter(command, pHandler, "pPlzGueltigAbDatum", SqlDbType.DateTime, -1, pPlzGueltigAbDatum, true);
                DataBaseFactory.AddInputParameter(command, pHandler, "pMutUser", SqlDbType.Int, -1, pMutUser, false);
                DataBaseFactory.AddInputParameter(command, pHandler, "pErfUser", SqlDbType.Int, -1, pErfUser, false);
                DataBaseFactory.AddInputParameter(command, pHandler, "pOrdnungsnummerPost", SqlDbType.Int, -1, pOrdnungsnummerPost, false);
                DataBaseFactory.AddInputParameter(command, pHandler, "pGueltigAbVersion", SqlDbType.VarChar, 50, pGueltigAbVersion, true);
                DataBaseFactory.AddInputParameter(command, pHandler, "pNamePolitnameKanton", SqlDbType.VarChar, 250, pNamePolitnameKanton, true);
                DataBaseFactory.AddInputParameter(command, pHandler, "pInstitutSh", SqlDbType.VarChar, 10, pInstitutSh, true);
                DataBaseFactory.AddInputParameter(command, pHandler, "pInstitutAl", SqlDbType.VarChar, 10, pInstitutAl, true);
                DataBaseFactory.AddInputParameter(command, pHandler, "pInstitutKkbb", SqlDbType.VarChar, 10, pInstitutKkbb, true);
                DataBaseFactory.AddInputParameter(command, pHandler, "pInstitutKb", SqlDbType.VarChar, 10, pInstitutKb, true);
                DataBaseFactory.AddInputParameter(command, pHandler, "pInstitutZh", SqlDbType.VarChar, 10, pInstitutZh, true);
                DataBaseFactory.AddInputParameter(command, pHandler, "pBezirk", SqlDbType.Int, -1, pBezirk, false);
                DataBaseFactory.AddInputParameter(command, pHandler, "pBezirkName", SqlDbType.VarChar, 100, pBezirkName, true);
                // Runs only after all 26 parameters are bound, so the translated command sees the
                // complete set.
                DataBaseFactory.TranslateCommand(pHandler, command);

                // ExecuteNonQuery reports the affected rows, so a successful single-row insert
                // yields 1. Database errors such as a key clash surface as exceptions from this
                // call, not as a zero count.
                int rowsAffected = command.ExecuteNonQuery();

                return rowsAffected;
            }
        }
        #endregion

        #region ALe0048Delete(DE) 
        /// <summary> 
        /// ALe0048Delete(DE)
        /// delete and insert rows are NOT TRANSACTION PROTECTED
        /// </summary>
        public static int ALe0048Delete(DataBaseHandler pHandler, int pGemNrInt,
                                   byte[] pRowid)
        {
            DBHandlerHolder dbol = new DBHandlerHolder(pHandler, new ALDataBaseHandler());
            pHandler = dbol.PHandler;
            // A row is removed only when both GEM_NR_INT and rowid match. If the stored rowid
            // differs from pRowid, nothing is deleted and the method returns 0, so callers must
            // check the count instead of assuming success.
            string sql = @" 
delete GEMEINDEN " +
@"
  where GEM_NR_INT=@pGemNrInt and rowid=@pRowid 
";
 
            using (dbol)
            {
                IDbCommand command = DataBaseFactory.CreateTextCommand(pHandler, sql);
                DataBaseFactory.AddInputParameter(command, pHandler, "pGemNrInt", SqlDbType.Int, -1, pGemNrInt, false);
                // The rowid bytes are bound as a Timestamp-typed parameter and compared against
                // the stored rowid. The value is expected to come from ALe0048RefTime for the same
                // pGemNrInt.
                DataBaseFactory.AddInputParameter(command, pHandler, "pRowid", SqlDbType.Timestamp, -1, pRowid, false);
                DataBaseFactory.TranslateCommand(pHandler, command);

                // The count is 0 when no row has this number and rowid pair; it exceeds 1 only if
                // several rows share both values.
                int rowsAffected = command.ExecuteNonQuery();

                return rowsAffected;
            }
        }
        #endregion

        #region ALe0048GetAll(DE) 
        /// <summary> ALe0048GetAll(DE) </summary>
        /// <param name="pDataTable">Result DataTable</param>
        /// <param name="pSelectColumns">Optional list of database columns</param>
        public static DataSet ALe0048GetAll(DataBaseHandler pHandler, DataTable pDataTable,
                                   params string[] pSelectColumns)
        {
            DBHandlerHolder dbol = new DBHandlerHolder(pHandler, new ALDataBaseHandler());
            pHandler = dbol.PHandler;
            // No WHERE clause, so every GEMEINDEN row is read, sorted by GEM_NR_INT. An empty
            // table simply leaves pDataTable with no new rows.
            string sql = "select " + GetColumnList(pDataTable,
                                                            ALGemeindenBase.GetTableInfo(),
                                                            pSelectColumns) + @" 
  from GEMEINDEN " +
  @"
  order by GEM_NR_INT
";
            using (dbol)
            {
                IDbCommand command = DataBaseFactory.CreateTextCommand(pHandler, sql);
                // No parameters are bound here, but the command still passes through
                // TranslateCommand like every other command in this file.
                DataBaseFactory.TranslateCommand(pHandler, command);

                DataBaseFactory.FillDataTable(pHandler, command, pDataTable);

                return pDataTable.DataSet;
            }
        }
        #endregion

        #region ALe0048GetById(DE) 
        /// <summary> ALe0048GetById(DE) </summary>
        /// <param name="pDataTable">Result DataTable</param>
        /// <param name="pGemNrInt"></param>
        /// <param name="pSelectColumns">Optional list of database columns</param>
        public static DataSet ALe0048GetById(DataBaseHandler pHandler, DataTable pDataTable,
                                   int pGemNrInt,
                                   params string[] pSelectColumns)
        {
            DBHandlerHolder dbol = new DBHandlerHolder(pHandler, new ALDataBaseHandler());
            pHandler = dbol.PHandler;
            // Filters on one GEM_NR_INT value. For example pGemNrInt 261 returns the rows with
            // that number, or none if it is unused.
            string sql = "select " + GetColumnList(pDataTable,
                                                            ALGemeindenBase.GetTableInfo(),
                                                            pSelectColumns) + @" 
  from GEMEINDEN " +
  @"
  where GEM_NR_INT=@pGemNrInt
 
  order by GEM_NR_INT
";
            using (dbol)
            {
                IDbCommand command = DataBaseFactory.CreateTextCommand(pHandler, sql);
                // The int is bound with false as the last argument, like every int parameter in
                // this file.
                DataBaseFactory.AddInputParameter(command, pHandler, "pGemNrInt", SqlDbType.Int, -1, pGemNrInt, false);
                DataBaseFactory.TranslateCommand(pHandler, command);

                DataBaseFactory.FillDataTable(pHandler, command, pDataTable);

                return pDataTable.DataSet;
            }
        }
        #endregion

        #region ALe0048Plz(DE) 
        /// <summary> ALe0048Plz(DE) </summary>
        /// <param name="pDataTable">Result DataTable</param>
        /// <param name="pPlz">may be null String value or "2"</param>
        /// <param name="pSelectColumns">Optional list of database columns</param>
        /// <remarks>
        /// NOTE: Parameter condition treats empty string as: Criteria == & value == ' ','',
        /// </remarks>
        public static DataSet ALe0048Plz(DataBaseHandler pHandler, DataTable pDataTable,
                                   string pPlz,
                                   params string[] pSelectColumns)
        {
            DBHandlerHolder dbol = new DBHandlerHolder(pHandler, new ALDataBaseHandler());
            pHandler = dbol.PHandler;
            // A row matches when PLZ equals pPlz, or when the text produced by NV(pPlz) equals 2
            // and PLZ is null or empty. For example pPlz "8000" returns rows with PLZ '8000'.
            // Because T-SQL len ignores trailing blanks, an all-space PLZ also counts as empty in
            // the second branch. Results are sorted by PLZ_ID.
            string sql = "select " + GetColumnList(pDataTable,
                                                            ALGemeindenBase.GetTableInfo(),
                                                            pSelectColumns) + @" 
  from GEMEINDEN " +
  @"
  where (PLZ=@pPlz or 
  ("+NV(pPlz)+@"=2 and (PLZ is null or len(PLZ)<=0)))
 
  order by PLZ_ID
";
            using (dbol)
            {
                IDbCommand command = DataBaseFactory.CreateTextCommand(pHandler, sql);
                // pPlz reaches the statement twice: once as this bound VarChar(4) parameter and
                // once through NV spliced into the SQL text above, so the filter depends on both.
                DataBaseFactory.AddInputParameter(command, pHandler, "pPlz", SqlDbType.VarChar, 4, pPlz, false);
                DataBaseFactory.TranslateCommand(pHandler, command);

                DataBaseFactory.FillDataTable(pHandler, command, pDataTable);

                return pDataTable.DataSet;
            }
        }
        #endregion

        #region ALe0048RefTime(DE) 
        /// <summary> ALe0048RefTime(DE) </summary>
        /// <param name="pDataTable">Result DataTable</param>
        /// <param name="pGemNrInt"></param>
        public static DataSet ALe0048RefTime(DataBaseHandler pHandler, DataTable pDataTable,
                                   int pGemNrInt)
        {
            DBHandlerHolder dbol = new DBHandlerHolder(pHandler, new ALDataBaseHandler());
            pHandler = dbol.PHandler;
            // A fixed list of the two audit pairs plus rowid is selected instead of a
            // GetColumnList result, so pSelectColumns does not apply here and pDataTable receives
            // these five columns for the given GEM_NR_INT. The rowid read here is the value
            // ALe0048Update and ALe0048Delete require.
            string sql = @" 
select MUTDATETIME, MUT_USER, ERF_DATUM, ERF_USER, rowid 
  from GEMEINDEN " +
  @"
  where GEM_NR_INT=@pGemNrInt
";
 
            using (dbol)
            {
                IDbCommand command = DataBaseFactory.CreateTextCommand(pHandler, sql);
                // The only filter is GEM_NR_INT; no sort order is given, because the caller is
                // looking for the rowid and audit values of one number.
                DataBaseFactory.AddInputParameter(command, pHandler, "pGemNrInt", SqlDbType.Int, -1, pGemNrInt, false);
                DataBaseFactory.TranslateCommand(pHandler, command);

                DataBaseFactory.FillDataTable(pHandler, command, pDataTable);

                return pDataTable.DataSet;
            }
        }
        #endregion

        #region ALe0048Update(DE) 
        /// <summary> ALe0048Update(DE) </summary>
        /// <remarks>
        /// This operation may fail if a crucial key/index is used for this update call.
        /// </remarks>
        public static int ALe0048Update(DataBaseHandler pHandler, int pGemNrInt,
                                   object pPlzId,
                                   int pGemId,
                                   object pGmfStatusId,
                                   object pPlz,
                                   int pZusatzzifferPos,
                                   object pOrt,
                                   object pNameGem,
                                   object pKanton,
                                   int pAktiv,
                                   int pStatus,
                                   object pDatVon,
                                   object pDatBis,
                                   object pPlzGueltigAbDatum,
                                   int pMutUser,
                                   byte[] pRowid,
                                   int pOrdnungsnummerPost, 
                                   object pGueltigAbVersion,
                                   object pNamePolitnameKanton,
                                   object pInstitutSh,
                                   object pInstitutAl,
                                   object pInstitutKkbb,
                                   object pInstitutKb,
                                   object pInstitutZh,
                                   int pBezirk,
                                   object pBezirkName)
        {
            DBHandlerHolder dbol = new DBHandlerHolder(pHandler, new ALDataBaseHandler());
            pHandler = dbol.PHandler;
            // Every column except GEM_NR_INT, ERF_DATUM and ERF_USER is overwritten, so the
            // creation time and creating user stay as inserted while MUTDATETIME is refreshed from
            // getDate(). The WHERE clause needs both the number and the current rowid; a rowid
            // that no longer matches updates nothing.
            string sql = @" 
update GEMEINDEN 
  set PLZ_ID=@pPlzId,
  GEM_ID=@pGemId,
  GMF_STATUS_ID=@pGmfStatusId,
  PLZ=@pPlz,
  ZUSATZZIFFER_POS=@pZusatzzifferPos,
  ORT=@pOrt,
  NAME_GEM=@pNameGem,
  KANTON=@pKanton,
  AKTIV=@pAktiv,
  STATUS=@pStatus,
  DAT_VON=@pDatVon,
  DAT_BIS=@pDatBis,
  PLZ_GUELTIG_AB_DATUM=@pPlzGueltigAbDatum,
  MUTDATETIME=getDate(),
  MUT_USER=@pMutUser,
  ORDNUNGSNUMMER_POST=@pOrdnungsnummerPost,
  GUELTIG_AB_VERSION=@pGueltigAbVersion,
  NAME_POLITNAME_KANTON=@pNamePolitnameKanton,
  INSTITUT_SH=@pInstitutSh,
  INSTITUT_AL=@pInstitutAl,
  INSTITUT_KKBB=@pInstitutKkbb,
  INSTITUT_KB=@pInstitutKb,
  INSTITUT_ZH=@pInstitutZh,
  Bezirk=@pBezirk,
  BezirkName=@pBezirkName " +
  @"
  where GEM_NR_INT=@pGemNrInt and rowid=@pRowid 
";
 
            using (dbol)
            {
                IDbCommand command = DataBaseFactory.CreateTextCommand(pHandler, sql);
                // The parameters cover all 26 @p names in the statement: the 24 set columns plus
                // pGemNrInt and pRowid, which appear only in the WHERE clause.
                DataBaseFactory.AddInputParameter(command, pHandler, "pGemNrInt", SqlDbType.Int, -1, pGemNrInt, false);
                DataBaseFactory.AddInputParameter(command, pHandler, "pPlzId", SqlDbType.VarChar, 8, pPlzId, true);
                DataBaseFactory.AddInputParameter(command, pHandler, "pGemId", SqlDbType.Int, -1, pGemId, false);
                DataBaseFactory.AddInputParameter(command, pHandler, "pGmfStatusId", SqlDbType.VarChar, 1, pGmfStatusId, true);
                DataBaseFactory.AddInputParameter(command, pHandler, "pPlz", SqlDbType.VarChar, 4, pPlz, true);
                DataBaseFactory.AddInputParameter(command, pHandler, "pZusatzzifferPos", SqlDbType.Int, -1, pZusatzzifferPos, false);
                DataBaseFactory.AddInputParameter(command, pHandler, "pOrt", SqlDbType.VarChar, 100, pOrt, true);
                DataBaseFactory.AddInputParameter(command, pHandler, "pNameGem", SqlDbType.VarChar, 100, pNameGem, true);
                DataBaseFactory.AddInputParameter(command, pHandler, "pKanton", SqlDbType.VarChar, 2, pKanton, true);
                DataBaseFactory.AddInputParameter(command, pHandler, "pAktiv", SqlDbType.Int, -1, pAktiv, false);
                DataBaseFactory.AddInputParameter(command, pHandler, "pStatus", SqlDbType.Int, -1, pStatus, false);
                DataBaseFactory.AddInputParameter(command, pHandler, "pDatVon", SqlDbType.DateTime, -1, pDatVon, true);
                DataBaseFactory.AddInputParameter(command, pHandler, "pDatBis", SqlDbType.DateTime, -1, pDatBis, true);
                DataBaseFactory.AddInputParameter(command, pHandler, "pPlzGueltigAbDatum", SqlDbType.DateTime, -1, pPlzGueltigAbDatum, true);
                DataBaseFactory.AddInputParameter(command, pHandler, "pMutUser", SqlDbType.Int, -1, pMutUser, false);
                // pRowid must be the value ALe0048RefTime returned for the same pGemNrInt; any
                // other bytes make the statement match no row.
                DataBaseFactory.AddInputParameter(command, pHandler, "pRowid", SqlDbType.Timestamp, -1, pRowid, false);
                DataBaseFactory.AddInputParameter(command, pHandler, "pOrdnungsnummerPost", SqlDbType.Int, -1, pOrdnungsnummerPost, false);
                DataBaseFactory.AddInputParameter(command, pHandler, "pGueltigAbVersion", SqlDbType.VarChar, 50, pGueltigAbVersion, true);
                DataBaseFactory.AddInputParameter(command, pHandler, "pNamePolitnameKanton", SqlDbType.VarChar, 250, pNamePolitnameKanton, true);
                DataBaseFactory.AddInputParameter(command, pHandler, "pInstitutSh", SqlDbType.VarChar, 10, pInstitutSh, true);
                DataBaseFactory.AddInputParameter(command, pHandler, "pInstitutAl", SqlDbType.VarChar, 10, pInstitutAl, true);
                DataBaseFactory.AddInputParameter(command, pHandler, "pInstitutKkbb", SqlDbType.VarChar, 10, pInstitutKkbb, true);
                DataBaseFactory.AddInputParameter(command, pHandler, "pInstitutKb", SqlDbType.VarChar, 10, pInstitutKb, true);
                DataBaseFactory.AddInputParameter(command, pHandler, "pInstitutZh", SqlDbType.VarChar, 10, pInstitutZh, true);
                DataBaseFactory.AddInputParameter(command, pHandler, "pBezirk", SqlDbType.Int, -1, pBezirk, false);
                DataBaseFactory.AddInputParameter(command, pHandler, "pBezirkName", SqlDbType.VarChar, 100, pBezirkName, true);
                DataBaseFactory.TranslateCommand(pHandler, command);

                // A return of 0 means the number was not found or the rowid no longer matched. In
                // that case no column changed, including MUTDATETIME.
                int rowsAffected = command.ExecuteNonQuery();

                return rowsAffected;
            }
        }
        #endregion

        #region ALe0049ByDateiname(DE) 
        /// <summary> ALe0049ByDateiname(DE) </summary>
        /// <param name="pDataTable">Result DataTable</param>
        /// <param name="pDateiname">may be null String value or "2"</param>
        /// <param name="pMandant"></param>
        /// <param name="pModul"></param>
        /// <param name="pSelectColumns">Optional list of database columns</param>
        /// <remarks>
        /// NOTE: Parameter condition treats empty string as: Criteria == & value == ' ','',
        /// </remarks>
        public static DataSet ALe0049ByDateiname(DataBaseHandler pHandler, DataTable pDataTable,
                                   string pDateiname,
                                   int pMandant,
                                   int pModul,
                                   params string[] pSelectColumns)
        {
            DBHandlerHolder dbol = new DBHandlerHolder(pHandler, new ALDataBaseHandler());
            pHandler = dbol.PHandler;
            // Reads from BILDOBJEKT with columns taken from ALBildobjektBase table info. MANDANT
            // and MODUL must always match exactly; only the Dateiname part has the null-or-empty
            // alternative tied to NV(pDateiname) equal to 2. For example pDateiname "a.png",
            // pMandant 1 and pModul 3 return rows with that name in mandant 1 and module 3, sorted
            // by BildObjektNr.
            string sql = "select " + GetColumnList(pDataTable,
                                                            ALBildobjektBase.GetTableInfo(),
                                                            pSelectColumns) + @" 
  from BILDOBJEKT " +
  @"
  where (Dateiname=@pDateiname or 
  ("+NV(pDateiname)+@"=2 and (Dateiname is null or len(Dateiname)<=0))) and MANDANT=@pMandant and MODUL=@pModul
 
  order by BildObjektNr
";
            using (dbol)
            {
                IDbCommand command = DataBaseFactory.CreateTextCommand(pHandler, sql);
                // The size 255 matches the Dateiname size used by ALe0049Create, so a name longer
                // than that is not stored by the insert either.
                DataBaseFactory.AddInputParameter(command, pHandler, "pDateiname", SqlDbType.VarChar, 255, pDateiname, false);
                DataBaseFactory.AddInputParameter(command, pHandler, "pMandant", SqlDbType.Int, -1, pMandant, false);
                DataBaseFactory.AddInputParameter(command, pHandler, "pModul", SqlDbType.Int, -1, pModul, false);
                DataBaseFactory.TranslateCommand(pHandler, command);

                DataBaseFactory.FillDataTable(pHandler, command, pDataTable);

                return pDataTable.DataSet;
            }
        }
        #endregion

        #region ALe0049ByFileTyp(DE) 
        /// <summary> ALe0049ByFileTyp(DE) </summary>
        /// <param name="pDataTable">Result DataTable</param>
        /// <param name="pFileTyp"></param>
        /// <param name="pMandant"></param>
        /// <param name="pModul"></param>
        /// <param name="pSelectColumns">Optional list of database columns</param>
        public static DataSet ALe0049ByFileTyp(DataBaseHandler pHandler, DataTable pDataTable,
                                   int pFileTyp,
                                   int pMandant,
                                   int pModul,
                                   params string[] pSelectColumns)
        {
            DBHandlerHolder dbol = new DBHandlerHolder(pHandler, new ALDataBaseHandler());
            pHandler = dbol.PHandler;
            // Same filter shape as ALe0049ByDateiname, but on the int FileTyp column with pFileTyp
            // passed through NV. MANDANT and MODUL are again required exact matches, and results
            // are sorted by BildObjektNr.
            string sql = "select " + GetColumnList(pDataTable,
                                                            ALBildobjektBase.GetTableInfo(),
                                                            pSelectColumns) + @" 
  from BILDOBJEKT " +
  @"
  where (FileTyp=@pFileTyp or 
  ("+NV(pFileTyp)+@"=2 and (FileTyp is null or len(FileTyp)<=0))) and MANDANT=@pMandant and MODUL=@pModul
 
  order by BildObjektNr
";
            using (dbol)
            {
                IDbCommand command = DataBaseFactory.CreateTextCommand(pHandler, sql);
                // pFileTyp reaches the statement both as this bound Int parameter and through NV
                // in the SQL text.
                DataBaseFactory.AddInputParameter(command, pHandler, "pFileTyp", SqlDbType.Int, -1, pFileTyp, false);
                DataBaseFactory.AddInputParameter(command, pHandler, "pMandant", SqlDbType.Int, -1, pMandant, false);
                DataBaseFactory.AddInputParameter(command, pHandler, "pModul", SqlDbType.Int, -1, pModul, false);
                DataBaseFactory.TranslateCommand(pHandler, command);

                DataBaseFactory.FillDataTable(pHandler, command, pDataTable);

                return pDataTable.DataSet;
            }
        }
        #endregion

        #region ALe0049Create(DE) 
        /// <summary> 
        /// ALe0049Create(DE)
        /// delete and insert rows are NOT TRANSACTION PROTECTED
        /// </summary>
        public static int ALe0049Create(DataBaseHandler pHandler, int pBildObjektNr,
                                   object pBildObjekt,
                                   int pMandant,
                                   int pModul,
                                   object pMutUser,
                                   object pErfUser,
                                   object pDateiname,
                                   object pExtension,
                                   object pFileTyp)
        {
            DBHandlerHolder dbol = new DBHandlerHolder(pHandler, new ALDataBaseHandler());
            pHandler = dbol.PHandler;
            // Inserts one BILDOBJEKT row; as in the GEMEINDEN insert, MUTDATETIME and ERF_DATUM
            // come from getDate() and no ROWID is supplied.
            string sql = @" 
insert into BILDOBJEKT 
  (BildObjektNr, BildObjekt, MANDANT, MODUL, MUTDATETIME, MUT_USER, ERF_DATUM, ERF_USER, Dateiname, Extension, FileTyp)  values
  (@pBildObjektNr, @pBildObjekt, @pMandant, @pModul, getDate(), @pMutUser, getDate(), @pErfUser, @pDateiname, @pExtension, @pFileTyp) ";
 
            using (dbol)
            {
                IDbCommand command = DataBaseFactory.CreateTextCommand(pHandler, sql);
                DataBaseFactory.AddInputParameter(command, pHandler, "pBildObjektNr", SqlDbType.Int, -1, pBildObjektNr, false);
                // The image payload is bound as SqlDbType.Image with size -1, so no length is
                // fixed for it here.
                DataBaseFactory.AddInputParameter(command, pHandler, "pBildObjekt", SqlDbType.Image, -1, pBildObjekt, true);
                DataBaseFactory.AddInputParameter(command, pHandler, "pMandant", SqlDbType.Int, -1, pMandant, false);
                DataBaseFactory.AddInputParameter(command, pHandler, "pModul", SqlDbType.Int, -1, pModul, false);
                // Unlike ALe0048Create, both user numbers arrive as object and take true as the
                // last argument, the same way every object-typed value in this file is bound.
                DataBaseFactory.AddInputParameter(command, pHandler, "pMutUser", SqlDbType.Int, -1, pMutUser, true);
                DataBaseFactory.AddInputParameter(command, pHandler, "pErfUser", SqlDbType.Int, -1, pErfUser, true);
                DataBaseFactory.AddInputParameter(command, pHandler, "pDateiname", SqlDbType.VarChar, 255, pDateiname, true);
                DataBaseFactory.AddInputParameter(command, pHandler, "pExtension", SqlDbType.VarChar, 10, pExtension, true);
                DataBaseFactory.AddInputParameter(command, pHandler, "pFileTyp", SqlDbType.Int, -1, pFileTyp, true);
                DataBaseFactory.TranslateCommand(pHandler, command);

                int rowsAffected = command.ExecuteNonQuery();

                return rowsAffected;
            }
        }
        #endregion

        #region ALe0049Delete(DE) 
        /// <summary> 
        /// ALe0049Delete(DE)
        /// delete and insert rows are NOT TRANSACTION PROTECTED
        /// </summary>
        public static int ALe0049Delete(DataBaseHandler pHandler, int pBildObjektNr,
                                   int pMandant,
                                   int pModul,
                                   byte[] pRowid)
        {
            DBHandlerHolder dbol = new DBHandlerHolder(pHandler, new ALDataBaseHandler());
            pHandler = dbol.PHandler;
            // All four values must match: BildObjektNr, MANDANT, MODUL and ROWID. A matching
            // number under another mandant or module, or a changed ROWID, deletes nothing.
            string sql = @" 
delete BILDOBJEKT " +
@"
  where BildObjektNr=@pBildObjektNr and MANDANT=@pMandant and MODUL=@pModul and ROWID=@pRowid 
";
 
            using (dbol)
            {
                IDbCommand command = DataBaseFactory.CreateTextCommand(pHandler, sql);
                DataBaseFactory.AddInputParameter(command, pHandler, "pBildObjektNr", SqlDbType.Int, -1, pBildObjektNr, false);
                DataBaseFactory.AddInputParameter(command, pHandler, "pMandant", SqlDbType.Int, -1, pMandant, false);
                DataBaseFactory.AddInputParameter(command, pHandler, "pModul", SqlDbType.Int, -1, pModul, false);
                // The row version bytes are bound as a Timestamp parameter, the same way as in
                // ALe0048Delete and ALe0048Update.
                DataBaseFactory.AddInputParameter(command, pHandler, "pRowid", SqlDbType.Timestamp, -1, pRowid, false);
                DataBaseFactory.TranslateCommand(pHandler, command);

                // Returns 0 when no row matched all four conditions. The caller must read that as
                // "not deleted", because no exception is raised for it.
                int rowsAffected = command.ExecuteNonQuery();

                return rowsAffected;
            }
        }
        #endregion

    }
	#endregion
} //end of root namespace
