/*
 * Builds and runs SQL text commands against two tables, TAB_ABHAENGIG and TEXT_KONSERVE, covering
 * filtered reads, inserts, updates and deletes. Each method follows the same path. It wraps the
 * caller's handler in a DBHandlerHolder together with a fresh ALDataBaseHandler, switches to the
 * handler the holder exposes, and builds the SQL string. Then, inside a using block, it creates
 * the command, adds typed input parameters where the SQL has placeholders, translates it, and
 * either fills the caller's DataTable or executes it and returns the affected row count. Reads
 * take their column list from GetColumnList, using the table info of the matching base class, so
 * callers choose which columns come back. Update and delete match on rowid as well as the key, and
 * ALe0086RefTime reads that rowid together with the change and creation stamps.
 */
using System.Data;
using Ch.Norrolix.DBLayer;

namespace Ch.Norrolix.OpenEyeAL.DbObjects
{
    public partial class ALStoredProcCallBase : StoredProcCallBase
    {
        /// <summary>
        /// Reads the TAB_ABHAENGIG rows whose TAB_ETR_WENN equals pTabEtrWenn into pDataTable,
        /// sorted by TAB_ABHA_NR. It returns the DataSet that owns that table rather than the table
        /// itself; by the DataTable.DataSet property this is null when the table belongs to no
        /// DataSet, so callers should pass a table that has already been added to one.
        /// </summary>
        public static DataSet ALe0086ByTabEintrNr(DataBaseHandler pHandler, DataTable pDataTable, int pTabEtrWenn, params string[] pSelectColumns)
        {
            // The holder gets both the caller's handler and a new ALDataBaseHandler. pHandler is
            // then reassigned to the holder's PHandler, so every later factory call uses whichever
            // handler the holder exposes. The using block below disposes the holder even when a
            // call throws.
            DBHandlerHolder lHandlerHolder = new DBHandlerHolder(pHandler, new ALDataBaseHandler());
            pHandler = lHandlerHolder.PHandler;
            // The column list from GetColumnList and the result of NV(pTabEtrWenn) are
            // concatenated into the SQL text, not bound as parameters. The NV result is compared
            // with 2 inside the query. When that comparison holds, rows whose TAB_ETR_WENN is null
            // or has length zero match as well; otherwise only the equality with @pTabEtrWenn
            // applies.
            string sql = "select " +
                GetColumnList(pDataTable, ALTabAbhaengigBase.GetTableInfo(), pSelectColumns) +
                " from TAB_ABHAENGIG " +
                "  where (TAB_ETR_WENN=@pTabEtrWenn or " +
                "  (" + NV(pTabEtrWenn) + "=2 and (TAB_ETR_WENN is null or len(TAB_ETR_WENN)<=0))) " +
                "  order by TAB_ABHA_NR";

            using(lHandlerHolder)
            {
                IDbCommand lCommand = DataBaseFactory.CreateTextCommand(pHandler, sql);
                DataBaseFactory.AddInputParameter(lCommand, pHandler, "pTabEtrWenn", SqlDbType.Int, -1, pTabEtrWenn, false);
                DataBaseFactory.TranslateCommand(pHandler, lCommand);
                // The rows land in the caller's own pDataTable, which serves as the result
                // container; this method creates no table of its own.
                DataBaseFactory.FillDataTable(pHandler, lCommand, pDataTable);
                return pDataTable.DataSet;
            }
        }

        /// <summary>
        /// Same query shape as ALe0086ByTabEintrNr, but it filters and binds on TAB_VERZ_NR instead
        /// of TAB_ETR_WENN, with the same TAB_ABHA_NR ordering and the same DataSet return.
        /// </summary>
        public static DataSet ALe0086ByTabVerzNr(DataBaseHandler pHandler, DataTable pDataTable, int pTabVerzNr, params string[] pSelectColumns)
        {
            DBHandlerHolder lHandlerHolder = new DBHandlerHolder(pHandler, new ALDataBaseHandler());
            pHandler = lHandlerHolder.PHandler;
            // As in the sibling read, NV(pTabVerzNr) is spliced into the text and compared with 2.
            // When that holds, rows with a null or zero-length TAB_VERZ_NR are also included
            // alongside exact matches.
            string sql = "select " +
                GetColumnList(pDataTable, ALTabAbhaengigBase.GetTableInfo(), pSelectColumns) +
                " from TAB_ABHAENGIG " +
                "  where (TAB_VERZ_NR=@pTabVerzNr or " +
                "  (" + NV(pTabVerzNr) + "=2 and (TAB_VERZ_NR is null or len(TAB_VERZ_NR)<=0))) " +
                "  order by TAB_ABHA_NR";

            using(lHandlerHolder)
            {
                IDbCommand lCommand = DataBaseFactory.CreateTextCommand(pHandler, sql);
                DataBaseFactory.AddInputParameter(lCommand, pHandler, "pTabVerzNr", SqlDbType.Int, -1, pTabVerzNr, false);
                DataBaseFactory.TranslateCommand(pHandler, lCommand);
                DataBaseFactory.FillDataTable(pHandler, lCommand, pDataTable);
                return pDataTable.DataSet;
            }
        }

        /// <summary>
        /// Inserts one TAB_ABHAENGIG row and returns the count from ExecuteNonQuery, which is 1
        /// when the single row is written. The caller supplies the full key TAB_ABHA_NR, MANDANT
        /// and MODUL; nothing here generates it. Provider errors such as a duplicate key surface as
        /// exceptions from ExecuteNonQuery, not as a 0 result.
        /// </summary>
        public static int ALe0086Create(DataBaseHandler pHandler, int pTabAbhaNr, object pTabVerzNr, object pTabEtrAusw, object pTabEtrWenn, int pMandant, int pModul, object pMutUser, object pMandHerk, object pErfUser)
        {
            DBHandlerHolder lHandlerHolder = new DBHandlerHolder(pHandler, new ALDataBaseHandler());
            pHandler = lHandlerHolder.PHandler;
            // MUTDATETIME and ERF_DATUM both come from getDate() on the database server, so a new
            // row's modification and creation stamps follow the server clock, not the client's.
            string sql = "insert into TAB_ABHAENGIG (" +
                "TAB_ABHA_NR, " +
                "TAB_VERZ_NR, " +
                "TAB_ETR_AUSW, " +
                "TAB_ETR_WENN, " +
                "MANDANT, " +
                "MUTDATETIME, " +
                "MODUL, " +
                "MUT_USER, " +
                "MAND_HERK, " +
                "ERF_DATUM, " +
                "ERF_USER" +
                ") values (" +
                "@pTabAbhaNr, " +
                "@pTabVerzNr, " +
                "@pTabEtrAusw, " +
                "@pTabEtrWenn, " +
                "@pMandant, " +
                "getDate(), " +
                "@pModul, " +
                "@pMutUser, " +
                "@pMandHerk, " +
                "getDate(), " +
                "@pErfUser" +
                ")";

            using(lHandlerHolder)
            {
                IDbCommand lCommand = DataBaseFactory.CreateTextCommand(pHandler, sql);
                // Parameter names are given without the @ that the SQL text uses. Each must
                // correspond to one placeholder in the insert above.
                DataBaseFactory.AddInputParameter(lCommand, pHandler, "pTabAbhaNr", SqlDbType.Int, -1, pTabAbhaNr, false);
                DataBaseFactory.AddInputParameter(lCommand, pHandler, "pTabVerzNr", SqlDbType.Int, -1, pTabVerzNr, true);
                DataBaseFactory.AddInputParameter(lCommand, pHandler, "pTabEtrAusw", SqlDbType.Int, -1, pTabEtrAusw, true);
                DataBaseFactory.AddInputParameter(lCommand, pHandler, "pTabEtrWenn", SqlDbType.Int, -1, pTabEtrWenn, true);
                DataBaseFactory.AddInputParameter(lCommand, pHandler, "pMandant", SqlDbType.Int, -1, pMandant, false);
                DataBaseFactory.AddInputParameter(lCommand, pHandler, "pModul", SqlDbType.Int, -1, pModul, false);
                DataBaseFactory.AddInputParameter(lCommand, pHandler, "pMutUser", SqlDbType.Int, -1, pMutUser, true);
                DataBaseFactory.AddInputParameter(lCommand, pHandler, "pMandHerk", SqlDbType.Int, -1, pMandHerk, true);
                DataBaseFactory.AddInputParameter(lCommand, pHandler, "pErfUser", SqlDbType.Int, -1, pErfUser, true);
                DataBaseFactory.TranslateCommand(pHandler, lCommand);
                int lRowsAffected = lCommand.ExecuteNonQuery();
                return lRowsAffected;
            }
        }

        /// <summary>
        /// Deletes the TAB_ABHAENGIG row that has the given key and the given rowid, and returns
        /// the affected count. A 0 result means no row had both that key and exactly that rowid.
        /// ALe0086RefTime is the read in this class that returns the current rowid for a key.
        /// </summary>
        public static int ALe0086Delete(DataBaseHandler pHandler, int pTabAbhaNr, int pMandant, int pModul, byte[] pRowid)
        {
            DBHandlerHolder lHandlerHolder = new DBHandlerHolder(pHandler, new ALDataBaseHandler());
            pHandler = lHandlerHolder.PHandler;
            string sql = "delete TAB_ABHAENGIG " +
                "  where TAB_ABHA_NR=@pTabAbhaNr and MANDANT=@pMandant and MODUL=@pModul and rowid=@pRowid";

            using(lHandlerHolder)
            {
                IDbCommand lCommand = DataBaseFactory.CreateTextCommand(pHandler, sql);
                DataBaseFactory.AddInputParameter(lCommand, pHandler, "pTabAbhaNr", SqlDbType.Int, -1, pTabAbhaNr, false);
                DataBaseFactory.AddInputParameter(lCommand, pHandler, "pMandant", SqlDbType.Int, -1, pMandant, false);
                DataBaseFactory.AddInputParameter(lCommand, pHandler, "pModul", SqlDbType.Int, -1, pModul, false);
                // The byte array is bound as SqlDbType.Timestamp. The where clause matches only
                // when these bytes equal the stored rowid, so a stale value removes nothing.
                DataBaseFactory.AddInputParameter(lCommand, pHandler, "pRowid", SqlDbType.Timestamp, -1, pRowid, false);
                DataBaseFactory.TranslateCommand(pHandler, lCommand);
                int lRowsAffected = lCommand.ExecuteNonQuery();
                return lRowsAffected;
            }
        }

        /// <summary>
        /// Reads every row without a filter, ordered by the three key columns TAB_ABHA_NR, MANDANT
        /// and MODUL. No parameters are added, so the command goes straight from creation to
        /// translation.
        /// </summary>
        public static DataSet ALe0086GetAll(DataBaseHandler pHandler, DataTable pDataTable, params string[] pSelectColumns)
        {
            DBHandlerHolder lHandlerHolder = new DBHandlerHolder(pHandler, new ALDataBaseHandler());
            pHandler = lHandlerHolder.PHandler;
            string sql = "select " +
                GetColumnList(pDataTable, ALTabAbhaengigBase.GetTableInfo(), pSelectColumns) +
                " from TAB_ABHAENGIG " +
                "  order by TAB_ABHA_NR, MANDANT, MODUL";

            using(lHandlerHolder)
            {
                IDbCommand lCommand = DataBaseFactory.CreateTextCommand(pHandler, sql);
                DataBaseFactory.TranslateCommand(pHandler, lCommand);
                DataBaseFactory.FillDataTable(pHandler, lCommand, pDataTable);
                return pDataTable.DataSet;
            }
        }

        /// <summary>
        /// Reads the rows matching the full key TAB_ABHA_NR, MANDANT and MODUL into pDataTable. An
        /// absent key simply adds no rows to the table rather than raising an error.
        /// </summary>
        public static DataSet ALe0086GetById(DataBaseHandler pHandler, DataTable pDataTable, int pTabAbhaNr, int pMandant, int pModul, params string[] pSelectColumns)
        {
            DBHandlerHolder lHandlerHolder = new DBHandlerHolder(pHandler, new ALDataBaseHandler());
            pHandler = lHandlerHolder.PHandler;
            string sql = "select " +
                GetColumnList(pDataTable, ALTabAbhaengigBase.GetTableInfo(), pSelectColumns) +
                " from TAB_ABHAENGIG " +
                "  where TAB_ABHA_NR=@pTabAbhaNr and MANDANT=@pMandant and MODUL=@pModul " +
                "  order by TAB_ABHA_NR , MANDANT , MODUL";

            using(lHandlerHolder)
            {
                IDbCommand lCommand = DataBaseFactory.CreateTextCommand(pHandler, sql);
                DataBaseFactory.AddInputParameter(lCommand, pHandler, "pTabAbhaNr", SqlDbType.Int, -1, pTabAbhaNr, false);
                DataBaseFactory.AddInputParameter(lCommand, pHandler, "pMandant", SqlDbType.Int, -1, pMandant, false);
                DataBaseFactory.AddInputParameter(lCommand, pHandler, "pModul", SqlDbType.Int, -1, pModul, false);
                DataBaseFactory.TranslateCommand(pHandler, lCommand);
                DataBaseFactory.FillDataTable(pHandler, lCommand, pDataTable);
                return pDataTable.DataSet;
            }
        }

        /// <summary>
        /// Reads only the fixed columns MUTDATETIME, MUT_USER, ERF_DATUM, ERF_USER and rowid for
        /// one key, which is why it takes no pSelectColumns and never calls GetColumnList. The
        /// rowid it returns is the value ALe0086Update and ALe0086Delete expect as pRowid.
        /// </summary>
        public static DataSet ALe0086RefTime(DataBaseHandler pHandler, DataTable pDataTable, int pTabAbhaNr, int pMandant, int pModul)
        {
            DBHandlerHolder lHandlerHolder = new DBHandlerHolder(pHandler, new ALDataBaseHandler());
            pHandler = lHandlerHolder.PHandler;
            string sql = "select MUTDATETIME, MUT_USER, ERF_DATUM, ERF_USER, rowid" +
                " from TAB_ABHAENGIG " +
                "  where TAB_ABHA_NR=@pTabAbhaNr and MANDANT=@pMandant and MODUL=@pModul";

            using(lHandlerHolder)
            {
                IDbCommand lCommand = DataBaseFactory.CreateTextCommand(pHandler, sql);
                DataBaseFactory.AddInputParameter(lCommand, pHandler, "pTabAbhaNr", SqlDbType.Int, -1, pTabAbhaNr, false);
                DataBaseFactory.AddInputParameter(lCommand, pHandler, "pMandant", SqlDbType.Int, -1, pMandant, false);
                DataBaseFactory.AddInputParameter(lCommand, pHandler, "pModul", SqlDbType.Int, -1, pModul, false);
                DataBaseFactory.TranslateCommand(pHandler, lCommand);
                DataBaseFactory.FillDataTable(pHandler, lCommand, pDataTable);
                return pDataTable.DataSet;
            }
        }

        /// <summary>
        /// Overwrites the non-key columns of one row, matched by key and rowid, and returns the
        /// affected count; 0 means no row matched. TAB_ABHA_NR, MANDANT and MODUL only locate the
        /// row and are never changed. ERF_DATUM and ERF_USER keep the values written at insert.
        /// </summary>
        public static int ALe0086Update(DataBaseHandler pHandler, int pTabAbhaNr, object pTabVerzNr, object pTabEtrAusw, object pTabEtrWenn, int pMandant, int pModul, object pMutUser, object pMandHerk, byte[] pRowid)
        {
            DBHandlerHolder lHandlerHolder = new DBHandlerHolder(pHandler, new ALDataBaseHandler());
            pHandler = lHandlerHolder.PHandler;
            // MUTDATETIME is reset from the server's getDate() on every update, while the caller
            // supplies MUT_USER.
            string sql = "update TAB_ABHAENGIG set " +
                "TAB_VERZ_NR=@pTabVerzNr, " +
                "  TAB_ETR_AUSW=@pTabEtrAusw, " +
                "  TAB_ETR_WENN=@pTabEtrWenn, " +
                "  MUTDATETIME=getDate(), " +
                "  MUT_USER=@pMutUser, " +
                "  MAND_HERK=@pMandHerk    " +
                "  where TAB_ABHA_NR=@pTabAbhaNr and MANDANT=@pMandant and MODUL=@pModul and rowid=@pRowid";

            using(lHandlerHolder)
            {
                IDbCommand lCommand = DataBaseFactory.CreateTextCommand(pHandler, sql);
                DataBaseFactory.AddInputParameter(lCommand, pHandler, "pTabAbhaNr", SqlDbType.Int, -1, pTabAbhaNr, false);
                DataBaseFactory.AddInputParameter(lCommand, pHandler, "pTabVerzNr", SqlDbType.Int, -1, pTabVerzNr, true);
                DataBaseFactory.AddInputParameter(lCommand, pHandler, "pTabEtrAusw", SqlDbType.Int, -1, pTabEtrAusw, true);
                DataBaseFactory.AddInputParameter(lCommand, pHandler, "pTabEtrWenn", SqlDbType.Int, -1, pTabEtrWenn, true);
                DataBaseFactory.AddInputParameter(lCommand, pHandler, "pMandant", SqlDbType.Int, -1, pMandant, false);
                DataBaseFactory.AddInputParameter(lCommand, pHandler, "pModul", SqlDbType.Int, -1, pModul, false);
                DataBaseFactory.AddInputParameter(lCommand, pHandler, "pMutUser", SqlDbType.Int, -1, pMutUser, true);
                DataBaseFactory.AddInputParameter(lCommand, pHandler, "pMandHerk", SqlDbType.Int, -1, pMandHerk, true);
                // As in ALe0086Delete, rowid is bound as Timestamp and must equal the stored value
                // for the update to touch the row.
                DataBaseFactory.AddInputParameter(lCommand, pHandler, "pRowid", SqlDbType.Timestamp, -1, pRowid, false);
                DataBaseFactory.TranslateCommand(pHandler, lCommand);
                int lRowsAffected = lCommand.ExecuteNonQuery();
                return lRowsAffected;
            }
        }

        /// <summary>
        /// Reads TEXT_KONSERVE rows for one TEXT_KONSERVE_TYP, one SYS_BENUTZER, one MANDANT and
        /// one MODUL, ordered by STICHWORT. Column selection uses ALTextKonserveBase table info,
        /// not the TAB_ABHAENGIG metadata used above.
        /// </summary>
        public static DataSet ALe0089ByBenutzer(
            DataBaseHandler pHandler, DataTable pDataTable,
            int pTextKonserveTyp, int pSysBenutzer, int pMandant, int pModul,
            params string[] pSelectColumns)
        {
            DBHandlerHolder lHandlerHolder = new DBHandlerHolder(pHandler, new ALDataBaseHandler());
            pHandler = lHandlerHolder.PHandler;
            string sql = "select " +
                GetColumnList(pDataTable, ALTextKonserveBase.GetTableInfo(), pSelectColumns) +
                " from TEXT_KONSERVE " +
                "  where TEXT_KONSERVE_TYP=@pTextKonserveTyp and SYS_BENUTZER=@pSysBenutzer and MANDANT=@pMandant and MODUL=@pModul " +
                "  order by STICHWORT";

            using(lHandlerHolder)
            {
                IDbCommand lCommand = DataBaseFactory.CreateTextCommand(pHandler, sql);
                DataBaseFactory.AddInputParameter(lCommand, pHandler, "pTextKonserveTyp", SqlDbType.Int, -1, pTextKonserveTyp, false);
                DataBaseFactory.AddInputParameter(lCommand, pHandler, "pSysBenutzer", SqlDbType.Int, -1, pSysBenutzer, false);
                DataBaseFactory.AddInputParameter(lCommand, pHandler, "pMandant", SqlDbType.Int, -1, pMandant, false);
                DataBaseFactory.AddInputParameter(lCommand, pHandler, "pModul", SqlDbType.Int, -1, pModul, false);
                DataBaseFactory.TranslateCommand(pHandler, lCommand);
                DataBaseFactory.FillDataTable(pHandler, lCommand, pDataTable);
                return pDataTable.DataSet;
            }
        }

        /// <summary>
        /// Same filter as ALe0089ByBenutzer plus a STICHWORT condition, still ordered by STICHWORT.
        /// </summary>
        public static DataSet ALe0089ByBenutzerStichwort(DataBaseHandler pHandler, DataTable pDataTable,
            int pTextKonserveTyp, int pSysBenutzer, string pStichwort, int pMandant, int pModul,
            params string[] pSelectColumns)
        {
            DBHandlerHolder lHandlerHolder = new DBHandlerHolder(pHandler, new ALDataBaseHandler());
            pHandler = lHandlerHolder.PHandler;
            // NV(pStichwort) is written into the SQL text and compared with 2. When that holds,
            // rows with a null or zero-length STICHWORT match besides those equal to @pStichwort.
            string sql = "select " +
                GetColumnList(pDataTable, ALTextKonserveBase.GetTableInfo(), pSelectColumns) +
                " from TEXT_KONSERVE " +
                "  where TEXT_KONSERVE_TYP=@pTextKonserveTyp and SYS_BENUTZER=@pSysBenutzer and (STICHWORT=@pStichwort or " +
                "  (" + NV(pStichwort) + "=2 and (STICHWORT is null or len(STICHWORT)<=0))) and MANDANT=@pMandant and MODUL=@pModul " +
                "  order by STICHWORT";

            using(lHandlerHolder)
            {
                IDbCommand lCommand = DataBaseFactory.CreateTextCommand(pHandler, sql);
                DataBaseFactory.AddInputParameter(lCommand, pHandler, "pTextKonserveTyp", SqlDbType.Int, -1, pTextKonserveTyp, false);
                DataBaseFactory.AddInputParameter(lCommand, pHandler, "pSysBenutzer", SqlDbType.Int, -1, pSysBenutzer, false);
                // STICHWORT is bound as VarChar with size 50, the same size ALe0089Create uses
                // when writing it.
                DataBaseFactory.AddInputParameter(lCommand, pHandler, "pStichwort", SqlDbType.VarChar, 50, pStichwort, false);
                DataBaseFactory.AddInputParameter(lCommand, pHandler, "pMandant", SqlDbType.Int, -1, pMandant, false);
                DataBaseFactory.AddInputParameter(lCommand, pHandler, "pModul", SqlDbType.Int, -1, pModul, false);
                DataBaseFactory.TranslateCommand(pHandler, lCommand);
                DataBaseFactory.FillDataTable(pHandler, lCommand, pDataTable);
                return pDataTable.DataSet;
            }
        }

        /// <summary>
        /// Like ALe0089ByBenutzerStichwort, but with no SYS_BENUTZER condition, so it returns
        /// matching rows for every user of the given type, MANDANT and MODUL.
        /// </summary>
        public static DataSet ALe0089ByStichwort(DataBaseHandler pHandler, DataTable pDataTable,
            int pTextKonserveTyp, string pStichwort, int pMandant, int pModul,
            params string[] pSelectColumns)
        {
            DBHandlerHolder lHandlerHolder = new DBHandlerHolder(pHandler, new ALDataBaseHandler());
            pHandler = lHandlerHolder.PHandler;
            // Uses the same NV(pStichwort) comparison with 2 as the user-specific variant, which
            // widens the match to rows with a null or empty STICHWORT.
            string sql = "select " +
                GetColumnList(pDataTable, ALTextKonserveBase.GetTableInfo(), pSelectColumns) +
                " from TEXT_KONSERVE " +
                "  where TEXT_KONSERVE_TYP=@pTextKonserveTyp and (STICHWORT=@pStichwort or " +
                "  (" + NV(pStichwort) + "=2 and (STICHWORT is null or len(STICHWORT)<=0))) and MANDANT=@pMandant and MODUL=@pModul " +
                "  order by STICHWORT";

            using(lHandlerHolder)
            {
                IDbCommand lCommand = DataBaseFactory.CreateTextCommand(pHandler, sql);
                DataBaseFactory.AddInputParameter(lCommand, pHandler, "pTextKonserveTyp", SqlDbType.Int, -1, pTextKonserveTyp, false);
                DataBaseFactory.AddInputParameter(lCommand, pHandler, "pStichwort", SqlDbType.VarChar, 50, pStichwort, false);
                DataBaseFactory.AddInputParameter(lCommand, pHandler, "pMandant", SqlDbType.Int, -1, pMandant, false);
                DataBaseFactory.AddInputParameter(lCommand, pHandler, "pModul", SqlDbType.Int, -1, pModul, false);
                DataBaseFactory.TranslateCommand(pHandler, lCommand);
                DataBaseFactory.FillDataTable(pHandler, lCommand, pDataTable);
                return pDataTable.DataSet;
            }
        }

        /// <summary>
        /// Reads all rows of one TEXT_KONSERVE_TYP for a MANDANT and MODUL, regardless of user or
        /// keyword, ordered by STICHWORT.
        /// </summary>
        public static DataSet ALe0089ByTyp(DataBaseHandler pHandler, DataTable pDataTable,
            int pTextKonserveTyp, int pMandant, int pModul,
            params string[] pSelectColumns)
        {
            DBHandlerHolder lHandlerHolder = new DBHandlerHolder(pHandler, new ALDataBaseHandler());
            pHandler = lHandlerHolder.PHandler;
            string sql = "select " +
                GetColumnList(pDataTable, ALTextKonserveBase.GetTableInfo(), pSelectColumns) +
                " from TEXT_KONSERVE " +
                "  where TEXT_KONSERVE_TYP=@pTextKonserveTyp and MANDANT=@pMandant and MODUL=@pModul " +
                "  order by STICHWORT";

            using(lHandlerHolder)
            {
                IDbCommand lCommand = DataBaseFactory.CreateTextCommand(pHandler, sql);
                DataBaseFactory.AddInputParameter(lCommand, pHandler, "pTextKonserveTyp", SqlDbType.Int, -1, pTextKonserveTyp, false);
                DataBaseFactory.AddInputParameter(lCommand, pHandler, "pMandant", SqlDbType.Int, -1, pMandant, false);
                DataBaseFactory.AddInputParameter(lCommand, pHandler, "pModul", SqlDbType.Int, -1, pModul, false);
                DataBaseFactory.TranslateCommand(pHandler, lCommand);
                DataBaseFactory.FillDataTable(pHandler, lCommand, pDataTable);
                return pDataTable.DataSet;
            }
        }

        /// <summary>
        /// Inserts one TEXT_KONSERVE row and returns the affected count. Unlike ALe0086Create,
        /// MUT_USER, MAND_HERK and ERF_USER are int parameters here, so they always carry a value;
        /// only KONSERVE and STICHWORT are object-typed.
        /// </summary>
        public static int ALe0089Create(DataBaseHandler pHandler, int pTextKonserveNr, int pTextKonserveTyp,
            object pKonserve, object pStichwort, int pSysBenutzer, int pModul, int pMandant,
            int pMutUser, int pMandHerk, int pErfUser)
        {
            DBHandlerHolder lHandlerHolder = new DBHandlerHolder(pHandler, new ALDataBaseHandler());
            pHandler = lHandlerHolder.PHandler;
            // MUTDATETIME and ERF_DATUM are both filled from server getDate(), matching the
            // TAB_ABHAENGIG insert.
            string sql = "insert into TEXT_KONSERVE (" +
                "TEXT_KONSERVE_NR, " +
                "TEXT_KONSERVE_TYP, " +
                "KONSERVE, " +
                "STICHWORT, " +
                "SYS_BENUTZER, " +
                "MODUL, " +
                "MANDANT, " +
                "MUTDATETIME, " +
                "MUT_USER, " +
                "MAND_HERK, " +
                "ERF_DATUM, " +
                "ERF_USER" +
                ") values (" +
                "@pTextKonserveNr, " +
                "@pTextKonserveTyp, " +
                "@pKonserve, " +
                "@pStichwort, " +
                "@pSysBenutzer, " +
                "@pModul, " +
                "@pMandant, " +
                "getDate(), " +
                "@pMutUser, " +
                "@pMandHerk, " +
                "getDate(), " +
                "@pErfUser" +
                ")";

            using(lHandlerHolder)
            {
                IDbCommand lCommand = DataBaseFactory.CreateTextCommand(pHandler, sql);
                DataBaseFactory.AddInputParameter(lCommand, pHandler, "pTextKonserveNr", SqlDbType.Int, -1, pTextKonserveNr, false);
                DataBaseFactory.AddInputParameter(lCommand, pHandler, "pTextKonserveTyp", SqlDbType.Int, -1, pTextKonserveTyp, false);
                // KONSERVE is bound as SqlDbType.Text with size -1, while STICHWORT uses VarChar
                // 50, as in the read methods.
                DataBaseFactory.AddInputParameter(lCommand, pHandler, "pKonserve", SqlDbType.Text, -1, pKonserve, true);
                DataBaseFactory.AddInputParameter(lCommand, pHandler, "pStichwort", SqlDbType.VarChar, 50, pStichwort, true);
                DataBaseFactory.AddInputParameter(lCommand, pHandler, "pSysBenutzer", SqlDbType.Int, -1, pSysBenutzer, false);
                DataBaseFactory.AddInputParameter(lCommand, pHandler, "pModul", SqlDbType.Int, -1, pModul, false);
                DataBaseFactory.AddInputParameter(lCommand, pHandler, "pMandant", SqlDbType.Int, -1, pMandant, false);
                DataBaseFactory.AddInputParameter(lCommand, pHandler, "pMutUser", SqlDbType.Int, -1, pMutUser, false);
                DataBaseFactory.AddInputParameter(lCommand, pHandler, "pMandHerk", SqlDbType.Int, -1, pMandHerk, false);
                DataBaseFactory.AddInputParameter(lCommand, pHandler, "pErfUser", SqlDbType.Int, -1, pErfUser, false);
                DataBaseFactory.TranslateCommand(pHandler, lCommand);
                int lRowsAffected = lCommand.ExecuteNonQuery();
                return lRowsAffected;
            }
        }

        /// <summary>
        /// Deletes by TEXT_KONSERVE_NR, MODUL, MANDANT and ROWID; TEXT_KONSERVE_TYP and
        /// SYS_BENUTZER play no part in the match. The signature puts pRowid directly after the
        /// handler, unlike ALe0086Delete, so callers must watch the argument order. It returns 0
        /// when no row matches all four values.
        /// </summary>
        public static int ALe0089Delete(DataBaseHandler pHandler, byte[] pRowid, int pTextKonserveNr, int pModul, int pMandant)
        {
            DBHandlerHolder lHandlerHolder = new DBHandlerHolder(pHandler, new ALDataBaseHandler());
            pHandler = lHandlerHolder.PHandler;
            string sql = "delete TEXT_KONSERVE " +
                "  where TEXT_KONSERVE_NR=@pTextKonserveNr and MODUL=@pModul and MANDANT=@pMandant and ROWID=@pRowid";

            using(lHandlerHolder)
            {
                IDbCommand lCommand = DataBaseFactory.CreateTextCommand(pHandler, sql);
                // The rowid is bound as Timestamp from the caller's bytes; a rowid that differs
                // from the stored one leaves the row in place.
                DataBaseFactory.AddInputParameter(lCommand, pHandler, "pRowid", SqlDbType.Timestamp, -1, pRowid, false);
                DataBaseFactory.AddInputParameter(lCommand, pHandler, "pTextKonserveNr", SqlDbType.Int, -1, pTextKonserveNr, false);
                DataBaseFactory.AddInputParameter(lCommand, pHandler, "pModul", SqlDbType.Int, -1, pModul, false);
                DataBaseFactory.AddInputParameter(lCommand, pHandler, "pMandant", SqlDbType.Int, -1, pMandant, false);
                DataBaseFactory.TranslateCommand(pHandler, lCommand);
                int lRowsAffected = lCommand.ExecuteNonQuery();
                return lRowsAffected;
            }
        }

        /// <summary>
        /// Reads every TEXT_KONSERVE row, with no type, user or MANDANT filter, ordered by
        /// TEXT_KONSERVE_NR, MODUL and MANDANT, the same columns ALe0089Delete uses to identify a
        /// row.
        /// </summary>
        public static DataSet ALe0089GetAll(DataBaseHandler pHandler, DataTable pDataTable, params string[] pSelectColumns)
        {
            DBHandlerHolder lHandlerHolder = new DBHandlerHolder(pHandler, new ALDataBaseHandler());
            pHandler = lHandlerHolder.PHandler;
            string sql = "select " +
                GetColumnList(pDataTable, ALTextKonserveBase.GetTableInfo(), pSelectColumns) +
                " from TEXT_KONSERVE " +
                "  order by TEXT_KONSERVE_NR, MODUL, MANDANT";

            using(lHandlerHolder)
            {
                IDbCommand lCommand = DataBaseFactory.CreateTextCommand(pHandler, sql);
                DataBaseFactory.TranslateCommand(pHandler, lCommand);
                DataBaseFactory.FillDataTable(pHandler, lCommand, pDataTable);
                return pDataTable.DataSet;
            }
        }

    }
}
