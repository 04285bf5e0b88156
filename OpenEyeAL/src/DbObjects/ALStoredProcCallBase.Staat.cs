using System.Data;
using Ch.Norrolix.DBLayer;

namespace Ch.Norrolix.OpenEyeAL.DbObjects
{ 
    /// <summary>
    /// Static data-access calls for STAAT, STAAT_CD and TAB_EINTRAG. Every method follows the same
    /// steps: wrap the handler, build the SQL text, add typed parameters, translate the command,
    /// then execute or fill.
    /// </summary>
    public partial class ALStoredProcCallBase : StoredProcCallBase 
    {
        /// <summary>
        ///  Reference time for the table STAAT
        /// </summary>
        /// <param name="pHandler"> Database handler for passing additional information. </param>
        /// <param name="pDataTable"> DataTable that is filled with the selected or updated result. </param>
        /// <param name="pStaatcd">  Primary key of the table. </param>
        /// <param name="pSprache">  Primary key of the table. </param>
        /// <returns> The filled DataSet. </returns>
        public static DataSet ALe0007RefTime(DataBaseHandler pHandler, System.Data.DataTable pDataTable, int pStaatcd, int pSprache)
        {
            // The holder may swap in a handler of its own. The next line reassigns pHandler, so
            // everything after it must use the handler the holder returns, not the one the caller
            // passed.
            DBHandlerHolder dBHandlerHolder = new DBHandlerHolder(pHandler, new ALDataBaseHandler());
            pHandler = dBHandlerHolder.PHandler;
            string SelectCommand =
                "select ERF_DATUM, ERF_USER, rowid from STAAT " + 
                "  where STAATCD=@pStaatcd and SPRACHE=@pSprache";

            // The holder is disposed when this block exits, including when FillDataTable throws.
            // Its handler must not be used after the block.
            using (dBHandlerHolder)
            {
                IDbCommand cmd = DataBaseFactory.CreateTextCommand(pHandler, SelectCommand);
                // The last argument is false for the value-typed keys here. In ALe0007Update and
                // ALe0008Create it is true only for the object-typed arguments.
                DataBaseFactory.AddInputParameter(cmd, pHandler, "pStaatcd", SqlDbType.Int, -1, pStaatcd, false);
                DataBaseFactory.AddInputParameter(cmd, pHandler, "pSprache", SqlDbType.Int, -1, pSprache, false);
                // In every method TranslateCommand runs only after all parameters are added and
                // before execution. Keep that order when adding parameters, so the translated
                // command sees all of them.
                DataBaseFactory.TranslateCommand(pHandler, cmd);

                // The result holds ERF_DATUM, ERF_USER and rowid for one key. The rowid read here
                // is the value ALe0007Update expects back as pRowid.
                DataBaseFactory.FillDataTable(pHandler, cmd, pDataTable);

                // DataTable.DataSet is null when pDataTable was never added to a DataSet. In that
                // case the caller gets null although the table itself was filled.
                return pDataTable.DataSet;
            }
        }

        /// <summary>
        ///  Overload for STAAT with parameter pStaatbez.
        /// </summary>
        /// <param name="pHandler"> Database handler for passing additional information. </param>
        /// <param name="pDataTable"> DataTable that is filled with the selected or updated result. </param>
        /// <param name="pStaatbez">  Used to specify the records. </param>
        /// <param name="pSelectColumns">  specified columns. </param>
        /// <returns> The filled DataSet. </returns>
        public static DataSet ALe0007StaatBez(DataBaseHandler pHandler, System.Data.DataTable pDataTable, string pStaatbez, params string[] pSelectColumns)
        {
            DBHandlerHolder dBHandlerHolder = new DBHandlerHolder(pHandler, new ALDataBaseHandler());
            pHandler = dBHandlerHolder.PHandler;
            // Only the column list is concatenated into the text, and it comes from GetColumnList.
            // The filter value itself is always sent as the @pStaatbez parameter.
            string SelectCommand =
                "select " + GetColumnList(pDataTable, ALStaatBase.GetTableInfo(), pSelectColumns) +
                "  from STAAT " +
                "  where (STAATBEZ=@pStaatbez or " +
                "  (" + StoredProcCallBase.NV(pStaatbez) + "=2 and (STAATBEZ is null or len(STAATBEZ)<=0))) " +
                "  order by STAATCD , SPRACHE";

            using (dBHandlerHolder)
            {
                IDbCommand cmd = DataBaseFactory.CreateTextCommand(pHandler, SelectCommand);
                // The parameter is declared VarChar of length 45, the same length ALe0007Update
                // uses for STAATBEZ.
                DataBaseFactory.AddInputParameter(cmd, pHandler, "pStaatbez", SqlDbType.VarChar, 45, pStaatbez, false);
                DataBaseFactory.TranslateCommand(pHandler, cmd);

                DataBaseFactory.FillDataTable(pHandler, cmd, pDataTable);

                return pDataTable.DataSet;
            }
        }

        /// <summary>
        ///  Overload for STAAT with parameters pStaatbez.
        /// </summary>
        /// <param name="pHandler"> Database handler for passing additional information. </param>
        /// <param name="pDataTable"> DataTable that is filled with the selected or updated result. </param>
        /// <param name="pStaatbez">  Used to specify the records. </param>
        /// <param name="pSprache">  Primary key of the table. </param>
        /// <param name="pSelectColumns">  specified columns. </param>
        /// <returns> The filled DataSet. </returns>
        public static DataSet ALe0007StaatBezSprache(DataBaseHandler pHandler, System.Data.DataTable pDataTable, string pStaatbez, int pSprache, params string[] pSelectColumns)
        {
            DBHandlerHolder dBHandlerHolder = new DBHandlerHolder(pHandler, new ALDataBaseHandler());
            pHandler = dBHandlerHolder.PHandler;
            string SelectCommand =
                "select " + GetColumnList(pDataTable, ALStaatBase.GetTableInfo(), pSelectColumns) +
                "  from STAAT " +
                "  where (STAATBEZ=@pStaatbez or " +
                "  (" + StoredProcCallBase.NV(pStaatbez) + "=2 and (STAATBEZ is null or len(STAATBEZ)<=0))) and SPRACHE=@pSprache " +
                "  order by STAATCD";

            using (dBHandlerHolder)
            {
                IDbCommand cmd = DataBaseFactory.CreateTextCommand(pHandler, SelectCommand);
                DataBaseFactory.AddInputParameter(cmd, pHandler, "pStaatbez", SqlDbType.VarChar, 45, pStaatbez, false);
                DataBaseFactory.AddInputParameter(cmd, pHandler, "pSprache", SqlDbType.Int, -1, pSprache, false);
                DataBaseFactory.TranslateCommand(pHandler, cmd);

                DataBaseFactory.FillDataTable(pHandler, cmd, pDataTable);

                return pDataTable.DataSet;
            }
        }

        /// <summary>
        ///  Overload for STAAT with parameters pStaatcd and pSprache.
        /// </summary>
        /// <param name="pHandler"> Database handler for passing additional information. </param>
        /// <param name="pDataTable"> DataTable that is filled with the selected or updated result. </param>
        /// <param name="pStaatcd">  Used to specify the records. </param>
        /// <param name="pSprache">  Used to specify the records. </param>
        /// <param name="pSelectColumns">  specified columns. </param>
        /// <returns> The filled DataSet. </returns>
        public static DataSet ALe0007StaatCdSprache(DataBaseHandler pHandler, System.Data.DataTable pDataTable, int pStaatcd, int pSprache, params string[] pSelectColumns)
        {
            DBHandlerHolder dBHandlerHolder = new DBHandlerHolder(pHandler, new ALDataBaseHandler());
            pHandler = dBHandlerHolder.PHandler;
            string SelectCommand =
                "select " + GetColumnList(pDataTable, ALStaatBase.GetTableInfo(), pSelectColumns) +
                "  from STAAT " +
                "  where STAATCD=@pStaatcd and SPRACHE=@pSprache " +
                "  order by STAATCD";

            using (dBHandlerHolder)
            {
                IDbCommand cmd = DataBaseFactory.CreateTextCommand(pHandler, SelectCommand);
                DataBaseFactory.AddInputParameter(cmd, pHandler, "pStaatcd", SqlDbType.Int, -1, pStaatcd, false);
                DataBaseFactory.AddInputParameter(cmd, pHandler, "pSprache", SqlDbType.Int, -1, pSprache, false);
                DataBaseFactory.TranslateCommand(pHandler, cmd);

                DataBaseFactory.FillDataTable(pHandler, cmd, pDataTable);

                return pDataTable.DataSet;
            }
        }

        /// <summary>
        ///  Updates the contents of a database row in the STAAT table by primary key.
        /// </summary>
        /// <param name="pHandler"> Database handler for passing additional information. </param>
        /// <param name="pStaatcd"> Primary key column Content </param>
        /// <param name="pStaatbez"> Content of the column </param>
        /// <param name="pKurzbez"> Content of the column </param>
        /// <param name="pSprache"> Primary key column Content </param>
        /// <param name="pBfsCode"> Content of the column </param>
        /// <param name="pRowid"> Contains a value that was compared with a time stamp column </param>
        /// <param name="pAktiv"> Content of the column </param>
        /// <param name="pStaatnrbfs"> Content of the column </param>
        /// <returns> Number of affected rows in database. </returns>
        public static int ALe0007Update(DataBaseHandler pHandler, int pStaatcd, object pStaatbez, object pKurzbez, int pSprache, object pBfsCode, byte[] pRowid, int pAktiv, int pStaatnrbfs)
        {
            DBHandlerHolder dBHandlerHolder = new DBHandlerHolder(pHandler, new ALDataBaseHandler());
            pHandler = dBHandlerHolder.PHandler;
            // Optimistic concurrency: the row is changed only if its rowid still equals the value
            // read earlier. A return value of 0 means either that the key no longer exists or that
            // another writer changed the row since it was read. Callers must treat 0 as a
            // conflict, not as success. STAATCD and SPRACHE are not in the SET list, so this call
            // cannot change a key.
            string UpdateCommand =
                "update STAAT set STAATBEZ=@pStaatbez, " +
                "  KURZBEZ=@pKurzbez, " +
                "  BFS_CODE=@pBfsCode, " +
                "  AKTIV=@pAktiv, " +
                "  STAATNRBFS=@pStaatnrbfs " +
                "  where STAATCD=@pStaatcd and SPRACHE=@pSprache and rowid=@pRowid";

            using (dBHandlerHolder)
            {
                IDbCommand cmd = DataBaseFactory.CreateTextCommand(pHandler, UpdateCommand);

                DataBaseFactory.AddInputParameter(cmd, pHandler, "pStaatcd", SqlDbType.Int, -1, pStaatcd, false);
                // STAATBEZ, KURZBEZ and BFS_CODE take object arguments, and their flag is true.
                // These are the only nullable-flagged columns in this update. AKTIV and STAATNRBFS
                // are plain ints.
                DataBaseFactory.AddInputParameter(cmd, pHandler, "pStaatbez", SqlDbType.VarChar, 45, pStaatbez, true);
                DataBaseFactory.AddInputParameter(cmd, pHandler, "pKurzbez", SqlDbType.VarChar, 3, pKurzbez, true);
                DataBaseFactory.AddInputParameter(cmd, pHandler, "pSprache", SqlDbType.Int, -1, pSprache, false);
                DataBaseFactory.AddInputParameter(cmd, pHandler, "pBfsCode", SqlDbType.VarChar, 4, pBfsCode, true);
                // pRowid is sent as a Timestamp parameter. It must be the byte array read from the
                // rowid column of this very row, for example from ALe0007RefTime.
                DataBaseFactory.AddInputParameter(cmd, pHandler, "pRowid", SqlDbType.Timestamp, -1, pRowid, false);
                DataBaseFactory.AddInputParameter(cmd, pHandler, "pAktiv", SqlDbType.Int, -1, pAktiv, false);
                DataBaseFactory.AddInputParameter(cmd, pHandler, "pStaatnrbfs", SqlDbType.Int, -1, pStaatnrbfs, false);

                DataBaseFactory.TranslateCommand(pHandler, cmd);
                // Returns the raw affected-row count without checking it. Handling the value 0 is
                // left to the caller.
                int affected = cmd.ExecuteNonQuery();
                return affected;
            }
        }

        /// <summary>
        ///  Creates a new row in the STAAT_CD table.
        /// </summary>
        /// <param name="pHandler"> Database handler for passing additional information. </param>
        /// <param name="pStaatcd"> Primary key column Content </param>
        /// <param name="pErfUser"> Content of the column  </param>
        /// <returns> Number of affected rows in database. </returns>
        public static int ALe0008Create(DataBaseHandler pHandler, int pStaatcd, object pErfUser)
        {
            DBHandlerHolder dBHandlerHolder = new DBHandlerHolder(pHandler, new ALDataBaseHandler());
            pHandler = dBHandlerHolder.PHandler;
            // ERF_DATUM is set by the database with getDate(), so it carries the server clock, not
            // the client clock. STAATCD is supplied by the caller. Inserting an STAATCD that
            // already exists fails in the database rather than being skipped here.
            string InsertCommand =
                "insert into STAAT_CD (STAATCD, ERF_DATUM, ERF_USER) " +
                "  values (@pStaatcd, getDate(), @pErfUser)";

            using (dBHandlerHolder)
            {
                IDbCommand cmd = DataBaseFactory.CreateTextCommand(pHandler, InsertCommand);

                DataBaseFactory.AddInputParameter(cmd, pHandler, "pStaatcd", SqlDbType.Int, -1, pStaatcd, false);
                // ERF_USER is sent as an Int, even though the argument is typed object.
                DataBaseFactory.AddInputParameter(cmd, pHandler, "pErfUser", SqlDbType.Int, -1, pErfUser, true);
                DataBaseFactory.TranslateCommand(pHandler, cmd);
                int affected = cmd.ExecuteNonQuery();
                return affected;
            }
        }

        /// <summary>
        ///  Deletes a row in the table STAAT_CD.
        /// </summary>
        /// <param name="pHandler"> Database handler that is used to build the command object. </param>
        /// <param name="pStaatcd"> Primary key column Content </param>
        /// <param name="pRowid"> Contains a value that was compared with a time stamp column </param>
        /// <returns> Number of affected rows in the database. </returns>
        public static int ALe0008Delete(DataBaseHandler pHandler, int pStaatcd, byte[] pRowid)
        {
            DBHandlerHolder dBHandlerHolder = new DBHandlerHolder(pHandler, new ALDataBaseHandler());
            pHandler = dBHandlerHolder.PHandler;
            // The delete matches on both key and rowid. If the row was changed after it was read,
            // the rowid differs, nothing is deleted and the method returns 0.
            string DeleteCommand =
                "delete STAAT_CD " +
                "  where STAATCD=@pStaatcd and rowid=@pRowid";

            using (dBHandlerHolder)
            {
                IDbCommand cmd = DataBaseFactory.CreateTextCommand(pHandler, DeleteCommand);

                DataBaseFactory.AddInputParameter(cmd, pHandler, "pStaatcd", SqlDbType.Int, -1, pStaatcd, false);
                DataBaseFactory.AddInputParameter(cmd, pHandler, "pRowid", SqlDbType.Timestamp, -1, pRowid, false);

                DataBaseFactory.TranslateCommand(pHandler, cmd);
                int affected = cmd.ExecuteNonQuery();
                return affected;
            }
        }

        /// <summary>
        ///  Selects all rows from the STAAT_CD table.
        /// </summary>
        /// <param name="pHandler"> Database handler that is used to build the command object. </param>
        /// <param name="pDataTable"> The table that is filled with the result. </param>
        /// <param name="pSelectColumns"> A list of column names that should be returned. </param>
        /// <returns> The filled dataset. </returns>
        public static DataSet ALe0008GetAll(DataBaseHandler pHandler, System.Data.DataTable pDataTable, params string[] pSelectColumns)
        {
            DBHandlerHolder dBHandlerHolder = new DBHandlerHolder(pHandler, new ALDataBaseHandler());
            pHandler = dBHandlerHolder.PHandler;
            // This has no WHERE clause, so every STAAT_CD row is loaded into pDataTable in STAATCD
            // order.
            string SelectCommand =
                "select " + GetColumnList(pDataTable, ALStaatCdBase.GetTableInfo(), pSelectColumns) +
                "  from STAAT_CD " +
                "  order by STAATCD";

            using (dBHandlerHolder)
            {
                IDbCommand cmd = DataBaseFactory.CreateTextCommand(pHandler, SelectCommand);
                DataBaseFactory.TranslateCommand(pHandler, cmd);
                DataBaseFactory.FillDataTable(pHandler, cmd, pDataTable);

                return pDataTable.DataSet;
            }
        }

        /// <summary>
        ///  Selects specified row(s) from the STAAT_CD table by primary key.
        /// </summary>
        /// <param name="pHandler"> Database handler that is used to build the command object. </param>
        /// <param name="pDataTable"> The table that is filled with the result. </param>
        /// <param name="pStaatcd"> Primary key column Content </param>
        /// <param name="pSelectColumns"> A list of column names that should be returned. </param>
        /// <returns> The filled dataset. </returns>
        public static DataSet ALe0008GetById(DataBaseHandler pHandler, System.Data.DataTable pDataTable, int pStaatcd, params string[] pSelectColumns)
        {
            DBHandlerHolder dBHandlerHolder = new DBHandlerHolder(pHandler, new ALDataBaseHandler());
            pHandler = dBHandlerHolder.PHandler;
            // Filtering on the key returns at most one row, so the ORDER BY has no effect.
            string SelectCommand =
                "select " + GetColumnList(pDataTable, ALStaatCdBase.GetTableInfo(), pSelectColumns) +
                "  from STAAT_CD " +
                "  where STAATCD=@pStaatcd " +
                "  order by STAATCD";

            using (dBHandlerHolder)
            {
                IDbCommand cmd = DataBaseFactory.CreateTextCommand(pHandler, SelectCommand);
                DataBaseFactory.AddInputParameter(cmd, pHandler, "pStaatcd", SqlDbType.Int, -1, pStaatcd, false);

                DataBaseFactory.TranslateCommand(pHandler, cmd);
                DataBaseFactory.FillDataTable(pHandler, cmd, pDataTable);

                return pDataTable.DataSet;
            }
        }

        /// <summary>
        ///  Reference time for the table STAAT_CD
        /// </summary>
        /// <param name="pHandler"> Database handler for passing additional information. </param>
        /// <param name="pDataTable"> DataTable that is filled with the selected or updated result. </param>
        /// <param name="pStaatcd">  Primary key of the table. </param>
        /// <returns> The filled DataSet. </returns>
        public static DataSet ALe0008RefTime(DataBaseHandler pHandler, System.Data.DataTable pDataTable, int pStaatcd)
        {
            DBHandlerHolder dBHandlerHolder = new DBHandlerHolder(pHandler, new ALDataBaseHandler());
            pHandler = dBHandlerHolder.PHandler;
            // This returns the creation data and the rowid for one STAAT_CD row. That rowid is the
            // value ALe0008Delete needs.
            string SelectCommand =
                "select ERF_DATUM, ERF_USER, rowid from STAAT_CD " + 
                "  where STAATCD=@pStaatcd";

            using (dBHandlerHolder)
            {
                IDbCommand cmd = DataBaseFactory.CreateTextCommand(pHandler, SelectCommand);
                DataBaseFactory.AddInputParameter(cmd, pHandler, "pStaatcd", SqlDbType.Int, -1, pStaatcd, false);
                DataBaseFactory.TranslateCommand(pHandler, cmd);

                DataBaseFactory.FillDataTable(pHandler, cmd, pDataTable);

                return pDataTable.DataSet;
            }
        }
        /// <summary>
        ///  Overload for TAB_EINTRAG with parameter pMandantModulTabEintrSpr.
        /// </summary>
        /// <param name="pHandler"> Database handler for passing additional information. </param>
        /// <param name="pDataTable"> DataTable that is filled with the selected or updated result. </param>
        /// <param name="pMandant">  Used to specify the records. </param>
        /// <param name="pModul">  Used to specify the records. </param>
        /// <param name="pTabEintrSprCd">  Used to specify the records. </param>
        /// <param name="pSelectColumns">  specified columns. </param>
        /// <returns> The filled DataSet. </returns>
        public static DataSet ALe0009ByMaMoSpr(DataBaseHandler pHandler, System.Data.DataTable pDataTable, int pMandant, int pModul, int pTabEintrSprCd, params string[] pSelectColumns)
        {
            DBHandlerHolder dBHandlerHolder = new DBHandlerHolder(pHandler, new ALDataBaseHandler());
            pHandler = dBHandlerHolder.PHandler;
            // This returns every entry of all table directories for one client, module and
            // language. Rows are grouped by TAB_VERZ_NR and then sorted by TAB_EINTR_CD.
            string SelectCommand =
                "select " + GetColumnList(pDataTable, ALTabEintragBase.GetTableInfo(), pSelectColumns) +
                "  from TAB_EINTRAG " +
                "  where MANDANT=@pMandant and MODUL=@pModul and TAB_EINTR_SPR_CD=@pTabEintrSprCd " +
                "  order by TAB_VERZ_NR , TAB_EINTR_CD";

            using (dBHandlerHolder)
            {
                IDbCommand cmd = DataBaseFactory.CreateTextCommand(pHandler, SelectCommand);
                DataBaseFactory.AddInputParameter(cmd, pHandler, "pMandant", SqlDbType.Int, -1, pMandant, false);
                DataBaseFactory.AddInputParameter(cmd, pHandler, "pModul", SqlDbType.Int, -1, pModul, false);
                DataBaseFactory.AddInputParameter(cmd, pHandler, "pTabEintrSprCd", SqlDbType.Int, -1, pTabEintrSprCd, false);
                DataBaseFactory.TranslateCommand(pHandler, cmd);

                DataBaseFactory.FillDataTable(pHandler, cmd, pDataTable);

                return pDataTable.DataSet;
            }
        }

        /// <summary>
        ///  Overload for TAB_EINTRAG with parameter pTabVerzNrTabEintrAfTabEintrSprMaMo.
        /// </summary>
        /// <param name="pHandler"> Database handler for passing additional information. </param>
        /// <param name="pDataTable"> DataTable that is filled with the selected or updated result. </param>
        /// <param name="pTabVerzNr">  Used to specify the records. </param>
        /// <param name="pTabEintrAf">  Used to specify the records. </param>
        /// <param name="pTabEintrSprCd">  Used to specify the records. </param>
        /// <param name="pMandant">  Used to specify the records. </param>
        /// <param name="pModul">  Used to specify the records. </param>
        /// <param name="pSelectColumns">  specified columns. </param>
        /// <returns> The filled DataSet. </returns>
        public static DataSet ALe0009ByTabEintrAf(DataBaseHandler pHandler, System.Data.DataTable pDataTable, int pTabVerzNr, short pTabEintrAf, int pTabEintrSprCd, int pMandant, int pModul, params string[] pSelectColumns)
        {
            DBHandlerHolder dBHandlerHolder = new DBHandlerHolder(pHandler, new ALDataBaseHandler());
            pHandler = dBHandlerHolder.PHandler;
            string SelectCommand =
                "select " + GetColumnList(pDataTable, ALTabEintragBase.GetTableInfo(), pSelectColumns) +
                "  from TAB_EINTRAG " +
                "  where TAB_VERZ_NR=@pTabVerzNr and (TAB_EINTR_AF=@pTabEintrAf or " +
                "  (" + StoredProcCallBase.NV(pTabEintrAf) + "=2 and (TAB_EINTR_AF is null or len(TAB_EINTR_AF)<=0))) and TAB_EINTR_SPR_CD=@pTabEintrSprCd and MANDANT=@pMandant and MODUL=@pModul " +
                "  order by TAB_EINTR_NR";

            using (dBHandlerHolder)
            {
                IDbCommand cmd = DataBaseFactory.CreateTextCommand(pHandler, SelectCommand);
                DataBaseFactory.AddInputParameter(cmd, pHandler, "pTabVerzNr", SqlDbType.Int, -1, pTabVerzNr, false);
                // pTabEintrAf is a short and is sent as SmallInt. The other filters are Int.
                DataBaseFactory.AddInputParameter(cmd, pHandler, "pTabEintrAf", SqlDbType.SmallInt, -1, pTabEintrAf, false);
                DataBaseFactory.AddInputParameter(cmd, pHandler, "pTabEintrSprCd", SqlDbType.Int, -1, pTabEintrSprCd, false);
                DataBaseFactory.AddInputParameter(cmd, pHandler, "pMandant", SqlDbType.Int, -1, pMandant, false);
                DataBaseFactory.AddInputParameter(cmd, pHandler, "pModul", SqlDbType.Int, -1, pModul, false);
                DataBaseFactory.TranslateCommand(pHandler, cmd);

                DataBaseFactory.FillDataTable(pHandler, cmd, pDataTable);

                return pDataTable.DataSet;
            }
        }

        /// <summary>
        ///  Overload for TAB_EINTRAG with parameter pTabVerzNrTabEintrCdTabEintrSprMaMo.
        /// </summary>
        /// <param name="pHandler"> Database handler for passing additional information. </param>
        /// <param name="pDataTable"> DataTable that is filled with the selected or updated result. </param>
        /// <param name="pTabVerzNr">  Used to specify the records. </param>
        /// <param name="pTabEintrCd">  Used to specify the records. </param>
        /// <param name="pTabEintrSprCd">  Used to specify the records. </param>
        /// <param name="pMandant">  Used to specify the records. </param>
        /// <param name="pModul">  Used to specify the records. </param>
        /// <param name="pSelectColumns">  specified columns. </param>
        /// <returns> The filled DataSet. </returns>
        public static DataSet ALe0009ByTabEintrCd(DataBaseHandler pHandler, System.Data.DataTable pDataTable, int pTabVerzNr, string pTabEintrCd, int pTabEintrSprCd, int pMandant, int pModul, params string[] pSelectColumns)
        {
            DBHandlerHolder dBHandlerHolder = new DBHandlerHolder(pHandler, new ALDataBaseHandler());
            pHandler = dBHandlerHolder.PHandler;
            string SelectCommand =
                "select " + GetColumnList(pDataTable, ALTabEintragBase.GetTableInfo(), pSelectColumns) +
                "  from TAB_EINTRAG " +
                "  where TAB_VERZ_NR=@pTabVerzNr and (TAB_EINTR_CD=@pTabEintrCd or " +
                "  (" + StoredProcCallBase.NV(pTabEintrCd) + "=2 and (TAB_EINTR_CD is null or len(TAB_EINTR_CD)<=0))) and TAB_EINTR_SPR_CD=@pTabEintrSprCd and MANDANT=@pMandant and MODUL=@pModul " +
                "  order by TAB_EINTR_NR";

            using (dBHandlerHolder)
            {
                IDbCommand cmd = DataBaseFactory.CreateTextCommand(pHandler, SelectCommand);
                DataBaseFactory.AddInputParameter(cmd, pHandler, "pTabVerzNr", SqlDbType.Int, -1, pTabVerzNr, false);
                // TAB_EINTR_CD is declared as VarChar of length 3, the same length as KURZBEZ in
                // ALe0007Update.
                DataBaseFactory.AddInputParameter(cmd, pHandler, "pTabEintrCd", SqlDbType.VarChar, 3, pTabEintrCd, false);
                DataBaseFactory.AddInputParameter(cmd, pHandler, "pTabEintrSprCd", SqlDbType.Int, -1, pTabEintrSprCd, false);
                DataBaseFactory.AddInputParameter(cmd, pHandler, "pMandant", SqlDbType.Int, -1, pMandant, false);
                DataBaseFactory.AddInputParameter(cmd, pHandler, "pModul", SqlDbType.Int, -1, pModul, false);
                DataBaseFactory.TranslateCommand(pHandler, cmd);

                DataBaseFactory.FillDataTable(pHandler, cmd, pDataTable);

                return pDataTable.DataSet;
            }
        }

        /// <summary>
        ///  Overload for TAB_EINTRAG with parameters pTabEintrNr, pTabEintrSprCd, pMandant, pModul.
        /// </summary>
        /// <param name="pHandler"> Database handler for passing additional information. </param>
        /// <param name="pDataTable"> DataTable that is filled with the selected or updated result. </param>
        /// <param name="pTabEintrNr">  Used to specify the records. </param>
        /// <param name="pTabEintrSprCd">  Used to specify the records. </param>
        /// <param name="pMandant">  Used to specify the records. </param>
        /// <param name="pModul">  Used to specify the records. </param>
        /// <param name="pSelectColumns">  specified columns. </param>
        /// <returns> The filled DataSet. </returns>
        public static DataSet ALe0009ByTabEintrSprMaMod(DataBaseHandler pHandler, System.Data.DataTable pDataTable, int pTabEintrNr, int pTabEintrSprCd, int pMandant, int pModul, params string[] pSelectColumns)
        {
            DBHandlerHolder dBHandlerHolder = new DBHandlerHolder(pHandler, new ALDataBaseHandler());
            pHandler = dBHandlerHolder.PHandler;
            // There is no ORDER BY, so when several rows match, their order is whatever the
            // database returns.
            string SelectCommand =
                "select " + GetColumnList(pDataTable, ALTabEintragBase.GetTableInfo(), pSelectColumns) +
                "  from TAB_EINTRAG " +
                "  where TAB_EINTR_NR=@pTabEintrNr and TAB_EINTR_SPR_CD=@pTabEintrSprCd and MANDANT=@pMandant and MODUL=@pModul";

            using (dBHandlerHolder)
            {
                IDbCommand cmd = DataBaseFactory.CreateTextCommand(pHandler, SelectCommand);
                DataBaseFactory.AddInputParameter(cmd, pHandler, "pTabEintrNr", SqlDbType.Int, -1, pTabEintrNr, false);
                DataBaseFactory.AddInputParameter(cmd, pHandler, "pTabEintrSprCd", SqlDbType.Int, -1, pTabEintrSprCd, false);
                DataBaseFactory.AddInputParameter(cmd, pHandler, "pMandant", SqlDbType.Int, -1, pMandant, false);
                DataBaseFactory.AddInputParameter(cmd, pHandler, "pModul", SqlDbType.Int, -1, pModul, false);
                DataBaseFactory.TranslateCommand(pHandler, cmd);

                DataBaseFactory.FillDataTable(pHandler, cmd, pDataTable);

                return pDataTable.DataSet;
            }
        }

        /// <summary>
        ///  Overload for TAB_EINTRAG with parameter pTabVerzNrTabEintrSprMaMo.
        /// </summary>
        /// <param name="pHandler"> Database handler for passing additional information. </param>
        /// <param name="pDataTable"> DataTable that is filled with the selected or updated result. </param>
        /// <param name="pTabVerzNr">  Used to specify the records. </param>
        /// <param name="pTabEintrSprCd">  Used to specify the records. </param>
        /// <param name="pMandant">  Used to specify the records. </param>
        /// <param name="pModul">  Used to specify the records. </param>
        /// <param name="pSelectColumns">  specified columns. </param>
        /// <returns> The filled DataSet. </returns>
        public static DataSet ALe0009ByTabVerzNr(DataBaseHandler pHandler, System.Data.DataTable pDataTable, int pTabVerzNr, int pTabEintrSprCd, int pMandant, int pModul, params string[] pSelectColumns)
        {
            DBHandlerHolder dBHandlerHolder = new DBHandlerHolder(pHandler, new ALDataBaseHandler());
            pHandler = dBHandlerHolder.PHandler;
            string SelectCommand =
                "select " + GetColumnList(pDataTable, ALTabEintragBase.GetTableInfo(), pSelectColumns) +
                "  from TAB_EINTRAG " +
                "  where TAB_VERZ_NR=@pTabVerzNr and TAB_EINTR_SPR_CD=@pTabEintrSprCd and MANDANT=@pMandant and MODUL=@pModul " +
                "  order by TAB_EINTR_AF , TAB_EINTR_CD , TAB_EINTR_BEZ";

            using (dBHandlerHolder)
            {
                IDbCommand cmd = DataBaseFactory.CreateTextCommand(pHandler, SelectCommand);
                DataBaseFactory.AddInputParameter(cmd, pHandler, "pTabVerzNr", SqlDbType.Int, -1, pTabVerzNr, false);
                DataBaseFactory.AddInputParameter(cmd, pHandler, "pTabEintrSprCd", SqlDbType.Int, -1, pTabEintrSprCd, false);
                DataBaseFactory.AddInputParameter(cmd, pHandler, "pMandant", SqlDbType.Int, -1, pMandant, false);
                DataBaseFactory.AddInputParameter(cmd, pHandler, "pModul", SqlDbType.Int, -1, pModul, false);
                DataBaseFactory.TranslateCommand(pHandler, cmd);

                DataBaseFactory.FillDataTable(pHandler, cmd, pDataTable);

                return pDataTable.DataSet;
            }
        }

        /// <summary>
        ///  Overload for TAB_EINTRAG with parameter pTabVerzNrTabBfsCodeTabEintrSprMaMo.
        /// </summary>
        /// <param name="pHandler"> Database handler for passing additional information. </param>
        /// <param name="pDataTable"> DataTable that is filled with the selected or updated result. </param>
        /// <param name="pTabVerzNr">  Used to specify the records. </param>
        /// <param name="pBfsCode">  Used to specify the records. </param>
        /// <param name="pTabEintrSprCd">  Used to specify the records. </param>
        /// <param name="pMandant">  Used to specify the records. </param>
        /// <param name="pModul">  Used to specify the records. </param>
        /// <param name="pSelectColumns">  specified columns. </param>
        /// <returns> The filled DataSet. </returns>
        public static DataSet ALe0009ByTabVerzNrBfsCode(DataBaseHandler pHandler, System.Data.DataTable pDataTable, int pTabVerzNr, int pBfsCode, int pTabEintrSprCd, int pMandant, int pModul, params string[] pSelectColumns)
        {
            DBHandlerHolder dBHandlerHolder = new DBHandlerHolder(pHandler, new ALDataBaseHandler());
            pHandler = dBHandlerHolder.PHandler;
            string SelectCommand =
                "select " + GetColumnList(pDataTable, ALTabEintragBase.GetTableInfo(), pSelectColumns) +
                "  from TAB_EINTRAG " +
                "  where TAB_VERZ_NR=@pTabVerzNr and (BFS_CODE=@pBfsCode or " +
                "  (" + StoredProcCallBase.NV(pBfsCode) + "=2 and (BFS_CODE is null or len(BFS_CODE)<=0))) and TAB_EINTR_SPR_CD=@pTabEintrSprCd and MANDANT=@pMandant and MODUL=@pModul " +
                "  order by TAB_EINTR_NR";

            using (dBHandlerHolder)
            {
                IDbCommand cmd = DataBaseFactory.CreateTextCommand(pHandler, SelectCommand);
                DataBaseFactory.AddInputParameter(cmd, pHandler, "pTabVerzNr", SqlDbType.Int, -1, pTabVerzNr, false);
                // pBfsCode is an int here. In ALe0007Update, BFS_CODE is sent as VarChar of length
                // 4.
                DataBaseFactory.AddInputParameter(cmd, pHandler, "pBfsCode", SqlDbType.Int, -1, pBfsCode, false);
                DataBaseFactory.AddInputParameter(cmd, pHandler, "pTabEintrSprCd", SqlDbType.Int, -1, pTabEintrSprCd, false);
                DataBaseFactory.AddInputParameter(cmd, pHandler, "pMandant", SqlDbType.Int, -1, pMandant, false);
                DataBaseFactory.AddInputParameter(cmd, pHandler, "pModul", SqlDbType.Int, -1, pModul, false);
                DataBaseFactory.TranslateCommand(pHandler, cmd);

                DataBaseFactory.FillDataTable(pHandler, cmd, pDataTable);

                return pDataTable.DataSet;
            }
        }

        /// <summary>
        ///  Overload for TAB_EINTRAG with parameter pTabVerzNrMandantModul.
        /// </summary>
        /// <param name="pHandler"> Database handler for passing additional information. </param>
        /// <param name="pDataTable"> DataTable that is filled with the selected or updated result. </param>
        /// <param name="pTabVerzNr">  Used to specify the records. </param>
        /// <param name="pMandant">  Used to specify the records. </param>
        /// <param name="pModul">  Used to specify the records. </param>
        /// <param name="pSelectColumns">  specified columns. </param>
        /// <returns> The filled DataSet. </returns>
        public static DataSet ALe0009ByTabVerzNrMandantModul(DataBaseHandler pHandler, System.Data.DataTable pDataTable, int pTabVerzNr, int pMandant, int pModul, params string[] pSelectColumns)
        {
            DBHandlerHolder dBHandlerHolder = new DBHandlerHolder(pHandler, new ALDataBaseHandler());
            pHandler = dBHandlerHolder.PHandler;
            // There is no TAB_EINTR_SPR_CD filter, so the rows for every language are returned
            // together.
            string SelectCommand =
                "select " + GetColumnList(pDataTable, ALTabEintragBase.GetTableInfo(), pSelectColumns) +
                "  from TAB_EINTRAG " +
                "  where TAB_VERZ_NR=@pTabVerzNr and MANDANT=@pMandant and MODUL=@pModul " +
                "  order by TAB_VERZ_NR";

            using (dBHandlerHolder)
            {
                IDbCommand cmd = DataBaseFactory.CreateTextCommand(pHandler, SelectCommand);
                DataBaseFactory.AddInputParameter(cmd, pHandler, "pTabVerzNr", SqlDbType.Int, -1, pTabVerzNr, false);
                DataBaseFactory.AddInputParameter(cmd, pHandler, "pMandant", SqlDbType.Int, -1, pMandant, false);
                DataBaseFactory.AddInputParameter(cmd, pHandler, "pModul", SqlDbType.Int, -1, pModul, false);
                DataBaseFactory.TranslateCommand(pHandler, cmd);

                DataBaseFactory.FillDataTable(pHandler, cmd, pDataTable);

                return pDataTable.DataSet;
            }
        }

    }
}
