/*
 * Static data access methods for three tables: AKT_ZEITRAUM, ALTERS_GRP and ATTR_MODUL. They
 * insert, update and delete rows, select all rows, select by key, and read the audit columns and
 * rowid. Every method runs the same steps: wrap the given handler in a DBHandlerHolder with a
 * fresh ALDataBaseHandler, build SQL text with named @ parameters, bind each value through
 * DataBaseFactory, call TranslateCommand, then either run ExecuteNonQuery or fill the caller's
 * DataTable. Update and delete also match on a rowid bound as a Timestamp, so a caller needs a
 * current rowid first, for example from the matching RefTime method. Writes report the
 * affected-row count rather than throwing when nothing matched.
 */
using System.Linq;
using System.Data;
using System.Data.SqlClient;
using Ch.Norrolix.DBLayer;
using System.Xml.Serialization;
using System.Data.Common;

namespace Ch.Norrolix.OpenEyeAL.DbObjects
{
    public partial class ALStoredProcCallBase : StoredProcCallBase
    {
        /// <summary>
        /// Deletes one AKT_ZEITRAUM row identified by MANDANT, MODUL and AKT_ZEITRAUM_NR, but only
        /// if its rowid still equals pRowid. It returns the number of rows removed, so 0 means the
        /// key was not found or the row's rowid no longer matches.
        /// </summary>
        public static int ALe0061Delete(DataBaseHandler pHandler, byte[] pRowid, int pMandant, int pModul, int pAktZeitraumNr)
        {
            // From here on, the methods use the handler exposed by the holder rather than the
            // argument itself. The using block disposes the holder whether the method returns or
            // throws.
            using (DBHandlerHolder dbHandlerHolder = new DBHandlerHolder(pHandler, new ALDataBaseHandler())) 
            {
                // Reassigning the parameter means every later DataBaseFactory call in this method
                // receives the holder's handler.
                pHandler = dbHandlerHolder.PHandler;

                // The rowid condition gives optimistic concurrency: if another session changed the
                // row after the caller read pRowid, no row matches and nothing is deleted.
                string cmdText = "delete AKT_ZEITRAUM " + " where MANDANT=@pMandant and MODUL=@pModul and AKT_ZEITRAUM_NR=@pAktZeitraumNr and rowid=@pRowid";

                IDbCommand dbCmd = DataBaseFactory.CreateTextCommand(pHandler, cmdText);
                // Parameter names are given without the @ prefix while the SQL text uses @pRowid.
                // Each AddInputParameter call receives the command, handler, name, SqlDbType, a
                // size of -1 where no length is given, the value and a final flag.
                DataBaseFactory.AddInputParameter(dbCmd, pHandler, "pRowid", SqlDbType.Timestamp, -1, pRowid, false);
                DataBaseFactory.AddInputParameter(dbCmd, pHandler, "pMandant", SqlDbType.Int, -1, pMandant, false);
                DataBaseFactory.AddInputParameter(dbCmd, pHandler, "pModul", SqlDbType.Int, -1, pModul, false);
                DataBaseFactory.AddInputParameter(dbCmd, pHandler, "pAktZeitraumNr", SqlDbType.Int, -1, pAktZeitraumNr, false);

                // TranslateCommand runs after all parameters are bound and before execution. Every
                // method in this class keeps that order.
                DataBaseFactory.TranslateCommand(pHandler, dbCmd);

                // Returns the count reported by ExecuteNonQuery. With the full key plus rowid in
                // the WHERE clause, the expected values are 0 or 1.
                int nRows = dbCmd.ExecuteNonQuery();

                return nRows;
            }
        }

        /// <summary>
        /// Loads every AKT_ZEITRAUM row into pDataTable, restricted to the columns GetColumnList
        /// yields for pSelectColumns, and hands back the table's DataSet. There is no filter, so
        /// the whole table is read.
        /// </summary>
        public static DataSet ALe0061GetAll(DataBaseHandler pHandler, DataTable pDataTable, params string[] pSelectColumns)
        {
            using (DBHandlerHolder dbHandlerHolder = new DBHandlerHolder(pHandler, new ALDataBaseHandler()))
            {
                pHandler = dbHandlerHolder.PHandler;

                // The column list is produced by GetColumnList from the target table, the
                // AKT_ZEITRAUM table info and the requested names. Rows come back sorted by the
                // three key columns.
                string cmdText = "select " + GetColumnList(pDataTable, ALAktZeitraumBase.GetTableInfo(), pSelectColumns) + " from AKT_ZEITRAUM " + " " +
                    " order by MANDANT, MODUL, AKT_ZEITRAUM_NR";

                IDbCommand dbCmd = DataBaseFactory.CreateTextCommand(pHandler, cmdText);
                DataBaseFactory.TranslateCommand(pHandler, dbCmd);


                // FillDataTable writes the result rows into the caller's table, so the caller owns
                // the table and its existing contents.
                DataBaseFactory.FillDataTable(pHandler, dbCmd, pDataTable);

                // The return value is the DataSet that pDataTable belongs to. If the table was not
                // added to a DataSet, DataTable.DataSet is null and so is the result.
                return pDataTable.DataSet;
            }
        }

        /// <summary>
        /// Same as ALe0061GetAll but filtered on the full key MANDANT, MODUL, AKT_ZEITRAUM_NR. A
        /// missing key leaves pDataTable without new rows rather than raising an error.
        /// </summary>
        public static DataSet ALe0061GetById(DataBaseHandler pHandler, DataTable pDataTable, int pMandant, int pModul, int pAktZeitraumNr, params string[] pSelectColumns)
        {
            using (DBHandlerHolder dbHandlerHolder = new DBHandlerHolder(pHandler, new ALDataBaseHandler()))
            {
                pHandler = dbHandlerHolder.PHandler;

                // The ORDER BY repeats the key that the WHERE clause already fixes, so it only
                // matters if the key is not unique in the table.
                string cmdText = "select " + GetColumnList(pDataTable, ALAktZeitraumBase.GetTableInfo(), pSelectColumns) + " from AKT_ZEITRAUM " + " where MANDANT=@pMandant and MODUL=@pModul and AKT_ZEITRAUM_NR=@pAktZeitraumNr " +
                    " order by MANDANT , MODUL , AKT_ZEITRAUM_NR";

                IDbCommand dbCmd = DataBaseFactory.CreateTextCommand(pHandler, cmdText);//Get therecord
                DataBaseFactory.AddInputParameter(dbCmd, pHandler, "pMandant", SqlDbType.Int, -1, pMandant, false);
                DataBaseFactory.AddInputParameter(dbCmd, pHandler, "pModul", SqlDbType.Int, -1, pModul, false);
                DataBaseFactory.AddInputParameter(dbCmd, pHandler, "pAktZeitraumNr", SqlDbType.Int, -1, pAktZeitraumNr, false);

                DataBaseFactory.TranslateCommand(pHandler, dbCmd);


                DataBaseFactory.FillDataTable(pHandler, dbCmd, pDataTable);

                return pDataTable.DataSet;
            }
        }
        /// <summary>
        /// Reads only rowid and the audit columns (MUTDATETIME, MUT_USER, ERF_DATUM, ERF_USER) for
        /// one AKT_ZEITRAUM key. This supplies the current rowid that ALe0061Update and
        /// ALe0061Delete require.
        /// </summary>
        public static DataSet ALe0061RefTime(DataBaseHandler pHandler, DataTable pDataTable, int pMandant, int pModul, int pAktZeitraumNr)
        {
            using (DBHandlerHolder dbHandlerHolder = new DBHandlerHolder(pHandler, new ALDataBaseHandler()))
            {
                pHandler = dbHandlerHolder.PHandler;

                // The column list is fixed here and does not go through GetColumnList, so
                // pDataTable receives exactly these five columns.
                string cmdText = "select rowid, MUTDATETIME, MUT_USER, ERF_DATUM, ERF_USER " + " from AKT_ZEITRAUM " + 
                    " where MANDANT=@pMandant and MODUL=@pModul and AKT_ZEITRAUM_NR=@pAktZeitraumNr";

                IDbCommand dbCmd = DataBaseFactory.CreateTextCommand(pHandler, cmdText);//Get therecord
                DataBaseFactory.AddInputParameter(dbCmd, pHandler, "pMandant", SqlDbType.Int, -1, pMandant, false);
                DataBaseFactory.AddInputParameter(dbCmd, pHandler, "pModul", SqlDbType.Int, -1, pModul, false);
                DataBaseFactory.AddInputParameter(dbCmd, pHandler, "pAktZeitraumNr", SqlDbType.Int, -1, pAktZeitraumNr, false);

                DataBaseFactory.TranslateCommand(pHandler, dbCmd);


                DataBaseFactory.FillDataTable(pHandler, dbCmd, pDataTable);

                return pDataTable.DataSet;
            }
        }

        /// <summary>
        /// Updates the non-key columns of one AKT_ZEITRAUM row, guarded by rowid. For example, if
        /// the caller read rowid R, and another session then updates the row so the server assigns
        /// a new timestamp, this call matches nothing and returns 0. The caller must then reread
        /// the row before trying again.
        /// </summary>
        public static int ALe0061Update(DataBaseHandler pHandler, byte[] pRowid, int pMandant, int pModul, int pAktZeitraumNr, int pBezTextNr, object pVon, object pPrio, object pMutUser, object pMandHerk, object pBis)
        {
            using (DBHandlerHolder dbHandlerHolder = new DBHandlerHolder(pHandler, new ALDataBaseHandler())) 
            {
                pHandler = dbHandlerHolder.PHandler;

                // MUTDATETIME is set by the server's getDate(), not by a client value, so the
                // modification time comes from the database clock.
                string cmdText = "update AKT_ZEITRAUM set " + " BEZ_TEXT_NR=@pBezTextNr, " +
                    "  VON=@pVon, " +
                    "  PRIO=@pPrio, " +
                    "  MUTDATETIME=getDate(), " +
                    "  MUT_USER=@pMutUser, " +
                    "  MAND_HERK=@pMandHerk, " +
                    "  BIS=@pBis " +
                    "   where MANDANT=@pMandant and MODUL=@pModul and AKT_ZEITRAUM_NR=@pAktZeitraumNr and rowid=@pRowid";

                IDbCommand dbCmd = DataBaseFactory.CreateTextCommand(pHandler, cmdText);
                // The key and rowid are bound first and the SET values after; binding is by name,
                // so this order does not have to match the SQL text.
                DataBaseFactory.AddInputParameter(dbCmd, pHandler, "pRowid", SqlDbType.Timestamp, -1, pRowid, false);
                DataBaseFactory.AddInputParameter(dbCmd, pHandler, "pMandant", SqlDbType.Int, -1, pMandant, false);
                DataBaseFactory.AddInputParameter(dbCmd, pHandler, "pModul", SqlDbType.Int, -1, pModul, false);
                DataBaseFactory.AddInputParameter(dbCmd, pHandler, "pAktZeitraumNr", SqlDbType.Int, -1, pAktZeitraumNr, false);
                // pBezTextNr is a plain int, unlike the object-typed values below. Its flag is
                // false like the key columns, so a value must always be supplied.
                DataBaseFactory.AddInputParameter(dbCmd, pHandler, "pBezTextNr", SqlDbType.Int, -1, pBezTextNr, false);
                // VON and BIS are bound as VarChar with a length of 60 and passed as object, and
                // their final flag is true. The same holds for each object-typed parameter in this
                // class.
                DataBaseFactory.AddInputParameter(dbCmd, pHandler, "pVon", SqlDbType.VarChar, 60, pVon, true);
                // PRIO is bound as SmallInt, so the object passed must hold a value that fits that
                // type.
                DataBaseFactory.AddInputParameter(dbCmd, pHandler, "pPrio", SqlDbType.SmallInt, -1, pPrio, true);
                DataBaseFactory.AddInputParameter(dbCmd, pHandler, "pMutUser", SqlDbType.Int, -1, pMutUser, true);
                DataBaseFactory.AddInputParameter(dbCmd, pHandler, "pMandHerk", SqlDbType.Int, -1, pMandHerk, true);
                DataBaseFactory.AddInputParameter(dbCmd, pHandler, "pBis", SqlDbType.VarChar, 60, pBis, true);

                DataBaseFactory.TranslateCommand(pHandler, dbCmd);

                // Returns 0 when the key or rowid did not match, and otherwise the number of rows
                // updated.
                int nRows = dbCmd.ExecuteNonQuery();

                return nRows;
            }
        }

        /// <summary>
        /// Inserts one ALTERS_GRP row. The caller supplies the ALTERS_GRP_NR_INT key; nothing here
        /// generates it. Both MUTDATETIME and ERF_DATUM take the server's getDate().
        /// </summary>
        public static int ALe0062Create(DataBaseHandler pHandler, int pAltersGrpNrInt, object pAlterVon, object pAlterBis, object pBezeichnung, int pMandant, int pModul, object pMutUser, object pMandHerk, object pErfUser)
        {
            using (DBHandlerHolder dbHandlerHolder = new DBHandlerHolder(pHandler, new ALDataBaseHandler())) 
            {
                pHandler = dbHandlerHolder.PHandler;

                // The insert lists no rowid column, so that value is left to the database. A
                // caller wanting to update or delete the new row afterwards must read it with
                // ALe0062RefTime.
                string cmdText = "insert into ALTERS_GRP (ALTERS_GRP_NR_INT, ALTER_VON, ALTER_BIS, BEZEICHNUNG, MANDANT, MODUL, MUTDATETIME, MUT_USER, MAND_HERK, ERF_DATUM, ERF_USER) " +
                    "values (@pAltersGrpNrInt, @pAlterVon, @pAlterBis, @pBezeichnung, @pMandant, @pModul, getDate(), @pMutUser, @pMandHerk, getDate(), @pErfUser)";

                IDbCommand dbCmd = DataBaseFactory.CreateTextCommand(pHandler, cmdText);
                // Key columns ALTERS_GRP_NR_INT, MANDANT and MODUL are plain ints with the flag
                // false. ALTER_VON, ALTER_BIS, BEZEICHNUNG and the user fields are object-typed
                // with the flag true.
                DataBaseFactory.AddInputParameter(dbCmd, pHandler, "pAltersGrpNrInt", SqlDbType.Int, -1, pAltersGrpNrInt, false);
                DataBaseFactory.AddInputParameter(dbCmd, pHandler, "pAlterVon", SqlDbType.Int, -1, pAlterVon, true);
                DataBaseFactory.AddInputParameter(dbCmd, pHandler, "pAlterBis", SqlDbType.Int, -1, pAlterBis, true);
                // BEZEICHNUNG is bound as VarChar with a length of 254.
                DataBaseFactory.AddInputParameter(dbCmd, pHandler, "pBezeichnung", SqlDbType.VarChar, 254, pBezeichnung, true);
                DataBaseFactory.AddInputParameter(dbCmd, pHandler, "pMandant", SqlDbType.Int, -1, pMandant, false);
                DataBaseFactory.AddInputParameter(dbCmd, pHandler, "pModul", SqlDbType.Int, -1, pModul, false);
                DataBaseFactory.AddInputParameter(dbCmd, pHandler, "pMutUser", SqlDbType.Int, -1, pMutUser, true);
                DataBaseFactory.AddInputParameter(dbCmd, pHandler, "pMandHerk", SqlDbType.Int, -1, pMandHerk, true);
                DataBaseFactory.AddInputParameter(dbCmd, pHandler, "pErfUser", SqlDbType.Int, -1, pErfUser, true);

                DataBaseFactory.TranslateCommand(pHandler, dbCmd);

                // On success ExecuteNonQuery reports the single inserted row. A database error
                // propagates out of the using block after the holder is disposed.
                int nRows = dbCmd.ExecuteNonQuery();

                return nRows;
            }
        }
        /// <summary>
        /// Deletes one ALTERS_GRP row matched by ALTERS_GRP_NR_INT, MANDANT, MODUL and rowid. Note
        /// that this parameter order differs from ALe0061Delete, which takes pRowid first.
        /// </summary>
        public static int ALe0062Delete(DataBaseHandler pHandler, int pAltersGrpNrInt, int pMandant, int pModul, byte[] pRowid)
        {
            using (DBHandlerHolder dbHandlerHolder = new DBHandlerHolder(pHandler, new ALDataBaseHandler()))
            {
                pHandler = dbHandlerHolder.PHandler;

                // As with the other deletes, a stale rowid makes the WHERE clause match nothing,
                // so 0 is returned instead of removing a row that has changed.
                string cmdText = "delete ALTERS_GRP " + " where ALTERS_GRP_NR_INT=@pAltersGrpNrInt and MANDANT=@pMandant and MODUL=@pModul and rowid=@pRowid";

                IDbCommand dbCmd = DataBaseFactory.CreateTextCommand(pHandler, cmdText);
                DataBaseFactory.AddInputParameter(dbCmd, pHandler, "pAltersGrpNrInt", SqlDbType.Int, -1, pAltersGrpNrInt, false);
                DataBaseFactory.AddInputParameter(dbCmd, pHandler, "pMandant", SqlDbType.Int, -1, pMandant, false);
                DataBaseFactory.AddInputParameter(dbCmd, pHandler, "pModul", SqlDbType.Int, -1, pModul, false);
                DataBaseFactory.AddInputParameter(dbCmd, pHandler, "pRowid", SqlDbType.Timestamp, -1, pRowid, false);

                DataBaseFactory.TranslateCommand(pHandler, dbCmd);

                int nRows = dbCmd.ExecuteNonQuery();

                return nRows;
            }
        }

        /// <summary>
        /// Loads all ALTERS_GRP rows into pDataTable using the column list from GetColumnList and
        /// the ALTERS_GRP table info.
        /// </summary>
        public static DataSet ALe0062GetAll(DataBaseHandler pHandler, DataTable pDataTable, params string[] pSelectColumns)
        {
            using (DBHandlerHolder dbHandlerHolder = new DBHandlerHolder(pHandler, new ALDataBaseHandler()))
            {
                pHandler = dbHandlerHolder.PHandler;

                // Sorting starts with ALTERS_GRP_NR_INT and then MANDANT and MODUL. This is the
                // reverse of AKT_ZEITRAUM, whose sort begins with MANDANT.
                string cmdText = "select " + GetColumnList(pDataTable, ALAltersGrpBase.GetTableInfo(), pSelectColumns) + " from ALTERS_GRP " + " " +
                    " order by ALTERS_GRP_NR_INT, MANDANT, MODUL";

                IDbCommand dbCmd = DataBaseFactory.CreateTextCommand(pHandler, cmdText);
                DataBaseFactory.TranslateCommand(pHandler, dbCmd);


                DataBaseFactory.FillDataTable(pHandler, dbCmd, pDataTable);

                return pDataTable.DataSet;
            }
        }

        /// <summary>
        /// Fetches one ALTERS_GRP row by its three key columns, using the caller's column
        /// selection. No match leaves pDataTable without new rows.
        /// </summary>
        public static DataSet ALe0062GetById(DataBaseHandler pHandler, DataTable pDataTable, int pAltersGrpNrInt, int pMandant, int pModul, params string[] pSelectColumns)
        {
            using (DBHandlerHolder dbHandlerHolder = new DBHandlerHolder(pHandler, new ALDataBaseHandler()))
            {
                pHandler = dbHandlerHolder.PHandler;

                string cmdText = "select " + GetColumnList(pDataTable, ALAltersGrpBase.GetTableInfo(), pSelectColumns) + " from ALTERS_GRP " + " where ALTERS_GRP_NR_INT=@pAltersGrpNrInt and MANDANT=@pMandant and MODUL=@pModul " +
                    " order by ALTERS_GRP_NR_INT , MANDANT , MODUL";

                IDbCommand dbCmd = DataBaseFactory.CreateTextCommand(pHandler, cmdText);//Get therecord
                DataBaseFactory.AddInputParameter(dbCmd, pHandler, "pAltersGrpNrInt", SqlDbType.Int, -1, pAltersGrpNrInt, false);
                DataBaseFactory.AddInputParameter(dbCmd, pHandler, "pMandant", SqlDbType.Int, -1, pMandant, false);
                DataBaseFactory.AddInputParameter(dbCmd, pHandler, "pModul", SqlDbType.Int, -1, pModul, false);

                DataBaseFactory.TranslateCommand(pHandler, dbCmd);


                DataBaseFactory.FillDataTable(pHandler, dbCmd, pDataTable);

                return pDataTable.DataSet;
            }
        }
        /// <summary>
        /// Reads MUTDATETIME, MUT_USER, ERF_DATUM, ERF_USER and rowid for one ALTERS_GRP key. The
        /// rowid here is the value ALe0062Update and ALe0062Delete expect.
        /// </summary>
        public static DataSet ALe0062RefTime(DataBaseHandler pHandler, DataTable pDataTable, int pAltersGrpNrInt, int pMandant, int pModul)
        {
            using (DBHandlerHolder dbHandlerHolder = new DBHandlerHolder(pHandler, new ALDataBaseHandler()))
            {
                pHandler = dbHandlerHolder.PHandler;

                // The rowid column comes last here, unlike ALe0061RefTime where it comes first.
                // Code reading these columns by position must allow for that.
                string cmdText = "select MUTDATETIME, MUT_USER, ERF_DATUM, ERF_USER, rowid " + " from ALTERS_GRP " +
                    " where ALTERS_GRP_NR_INT=@pAltersGrpNrInt and MANDANT=@pMandant and MODUL=@pModul";

                IDbCommand dbCmd = DataBaseFactory.CreateTextCommand(pHandler, cmdText);//Get therecord
                DataBaseFactory.AddInputParameter(dbCmd, pHandler, "pAltersGrpNrInt", SqlDbType.Int, -1, pAltersGrpNrInt, false);
                DataBaseFactory.AddInputParameter(dbCmd, pHandler, "pMandant", SqlDbType.Int, -1, pMandant, false);
                DataBaseFactory.AddInputParameter(dbCmd, pHandler, "pModul", SqlDbType.Int, -1, pModul, false);

                DataBaseFactory.TranslateCommand(pHandler, dbCmd);


                DataBaseFactory.FillDataTable(pHandler, dbCmd, pDataTable);

                return pDataTable.DataSet;
            }
        }

        /// <summary>
        /// Rewrites ALTER_VON, ALTER_BIS, BEZEICHNUNG, MUT_USER and MAND_HERK of one ALTERS_GRP row
        /// and stamps MUTDATETIME with getDate(). The change happens only when the rowid still
        /// matches.
        /// </summary>
        public static int ALe0062Update(DataBaseHandler pHandler, int pAltersGrpNrInt, object pAlterVon, object pAlterBis, object pBezeichnung, int pMandant, int pModul, object pMutUser, object pMandHerk, byte[] pRowid)
        {
            using (DBHandlerHolder dbHandlerHolder = new DBHandlerHolder(pHandler, new ALDataBaseHandler()))
            {
                pHandler = dbHandlerHolder.PHandler;

                // The key columns appear only in the WHERE clause, so this method cannot change a
                // row's key.
                string cmdText = "update ALTERS_GRP set " + " ALTER_VON=@pAlterVon, " +
                    "  ALTER_BIS=@pAlterBis, " +
                    "  BEZEICHNUNG=@pBezeichnung, " +
                    "  MUTDATETIME=getDate(), " +
                    "  MUT_USER=@pMutUser, " +
                    "  MAND_HERK=@pMandHerk " +
                    "  where ALTERS_GRP_NR_INT=@pAltersGrpNrInt and MANDANT=@pMandant and MODUL=@pModul and rowid=@pRowid";

                IDbCommand dbCmd = DataBaseFactory.CreateTextCommand(pHandler, cmdText);
                DataBaseFactory.AddInputParameter(dbCmd, pHandler, "pAltersGrpNrInt", SqlDbType.Int, -1, pAltersGrpNrInt, false);
                // ALTER_VON and ALTER_BIS are bound as Int from object values, so the objects must
                // convert to an integer.
                DataBaseFactory.AddInputParameter(dbCmd, pHandler, "pAlterVon", SqlDbType.Int, -1, pAlterVon, true);
                DataBaseFactory.AddInputParameter(dbCmd, pHandler, "pAlterBis", SqlDbType.Int, -1, pAlterBis, true);
                DataBaseFactory.AddInputParameter(dbCmd, pHandler, "pBezeichnung", SqlDbType.VarChar, 254, pBezeichnung, true);
                DataBaseFactory.AddInputParameter(dbCmd, pHandler, "pMandant", SqlDbType.Int, -1, pMandant, false);
                DataBaseFactory.AddInputParameter(dbCmd, pHandler, "pModul", SqlDbType.Int, -1, pModul, false);
                DataBaseFactory.AddInputParameter(dbCmd, pHandler, "pMutUser", SqlDbType.Int, -1, pMutUser, true);
                DataBaseFactory.AddInputParameter(dbCmd, pHandler, "pMandHerk", SqlDbType.Int, -1, pMandHerk, true);
                // pRowid is bound as Timestamp with the flag false, the same as the rowid in every
                // update and delete in this class.
                DataBaseFactory.AddInputParameter(dbCmd, pHandler, "pRowid", SqlDbType.Timestamp, -1, pRowid, false);

                DataBaseFactory.TranslateCommand(pHandler, dbCmd);

                int nRows = dbCmd.ExecuteNonQuery();

                return nRows;
            }
        }

        /// <summary>
        /// Selects ATTR_MODUL rows filtered on PA_TYP_NR, ATTR_NR, MANDANT and MODUL, but not on
        /// ATTR_MODUL_NR. It can therefore return several rows, ordered by ATTR_MODUL_NR.
        /// </summary>
        public static DataSet ALe0063ByPaTypAttrNameMandMod(DataBaseHandler pHandler, DataTable pDataTable, int pPaTypNr, int pAttrNr, int pMandant, int pModul, params string[] pSelectColumns
        
        )
        {
            using (DBHandlerHolder dbHandlerHolder = new DBHandlerHolder(pHandler, new ALDataBaseHandler()))
            {
                pHandler = dbHandlerHolder.PHandler;

                // The column list goes through GetColumnList with the ATTR_MODUL table info, so
                // pSelectColumns narrows which columns are filled.
                string cmdText = "select " + GetColumnList(pDataTable, ALAttrModulBase.GetTableInfo(), pSelectColumns) + " from ATTR_MODUL " + " where PA_TYP_NR=@pPaTypNr and ATTR_NR=@pAttrNr and MANDANT=@pMandant and MODUL=@pModul " +
                    
                    " order by ATTR_MODUL_NR";

                IDbCommand dbCmd = DataBaseFactory.CreateTextCommand(pHandler, cmdText);//Get therecord
                DataBaseFactory.AddInputParameter(dbCmd, pHandler, "pPaTypNr", SqlDbType.Int, -1, pPaTypNr, false);
                DataBaseFactory.AddInputParameter(dbCmd, pHandler, "pAttrNr", SqlDbType.Int, -1, pAttrNr, false);
                DataBaseFactory.AddInputParameter(dbCmd, pHandler, "pMandant", SqlDbType.Int, -1, pMandant, false);
                DataBaseFactory.AddInputParameter(dbCmd, pHandler, "pModul", SqlDbType.Int, -1, pModul, false);

                DataBaseFactory.TranslateCommand(pHandler, dbCmd);


                DataBaseFactory.FillDataTable(pHandler, dbCmd, pDataTable);

                return pDataTable.DataSet;
            }
        }

        /// <summary>
        /// Inserts one ATTR_MODUL row with a caller-supplied ATTR_MODUL_NR. Both timestamps come
        /// from getDate(). ATTR_BEZ_TEXT_NR and PRIO are required plain values here, unlike PRIO in
        /// ALe0061Update.
        /// </summary>
        public static int ALe0063Create(DataBaseHandler pHandler, int pAttrModulNr, int pMandant, int pModul, int pPaTypNr, int pAttrNr, int pAttrBezTextNr, short pPrio, object pLeerzeile, object pMutUser, object pMandHerk, object pErfUser)
        {
            using (DBHandlerHolder dbHandlerHolder = new DBHandlerHolder(pHandler, new ALDataBaseHandler()))
            {
                pHandler = dbHandlerHolder.PHandler;

                // Values are listed in the same order as the column list. Binding is by the @
                // names, so only the name pairing matters.
                string cmdText = "insert into ATTR_MODUL (ATTR_MODUL_NR, MANDANT, MODUL, PA_TYP_NR, ATTR_NR, ATTR_BEZ_TEXT_NR, PRIO, LEERZEILE, MUTDATETIME, MUT_USER, MAND_HERK, ERF_DATUM, ERF_USER) " +
                    "values (@pAttrModulNr, @pMandant, @pModul, @pPaTypNr, @pAttrNr, @pAttrBezTextNr, @pPrio, @pLeerzeile, getDate(), @pMutUser, @pMandHerk, getDate(), @pErfUser)";

                IDbCommand dbCmd = DataBaseFactory.CreateTextCommand(pHandler, cmdText);
                DataBaseFactory.AddInputParameter(dbCmd, pHandler, "pAttrModulNr", SqlDbType.Int, -1, pAttrModulNr, false);
                DataBaseFactory.AddInputParameter(dbCmd, pHandler, "pMandant", SqlDbType.Int, -1, pMandant, false);
                DataBaseFactory.AddInputParameter(dbCmd, pHandler, "pModul", SqlDbType.Int, -1, pModul, false);
                DataBaseFactory.AddInputParameter(dbCmd, pHandler, "pPaTypNr", SqlDbType.Int, -1, pPaTypNr, false);
                DataBaseFactory.AddInputParameter(dbCmd, pHandler, "pAttrNr", SqlDbType.Int, -1, pAttrNr, false);
                DataBaseFactory.AddInputParameter(dbCmd, pHandler, "pAttrBezTextNr", SqlDbType.Int, -1, pAttrBezTextNr, false);
                // pPrio is a C# short bound as SmallInt with the flag false, so a value is always
                // sent.
                DataBaseFactory.AddInputParameter(dbCmd, pHandler, "pPrio", SqlDbType.SmallInt, -1, pPrio, false);
                // LEERZEILE is also SmallInt but passed as object with the flag true.
                DataBaseFactory.AddInputParameter(dbCmd, pHandler, "pLeerzeile", SqlDbType.SmallInt, -1, pLeerzeile, true);
                DataBaseFactory.AddInputParameter(dbCmd, pHandler, "pMutUser", SqlDbType.Int, -1, pMutUser, true);
                DataBaseFactory.AddInputParameter(dbCmd, pHandler, "pMandHerk", SqlDbType.Int, -1, pMandHerk, true);
                DataBaseFactory.AddInputParameter(dbCmd, pHandler, "pErfUser", SqlDbType.Int, -1, pErfUser, true);

                DataBaseFactory.TranslateCommand(pHandler, dbCmd);

                int nRows = dbCmd.ExecuteNonQuery();

                return nRows;
            }
        }

        /// <summary>
        /// Deletes one ATTR_MODUL row matched on all five identifying columns plus rowid. If any of
        /// them differ from the stored row, 0 is returned.
        /// </summary>
        public static int ALe0063Delete(DataBaseHandler pHandler, int pAttrModulNr, int pMandant, int pModul, int pPaTypNr, int pAttrNr, byte[] pRowid)
        {
            using (DBHandlerHolder dbHandlerHolder = new DBHandlerHolder(pHandler, new ALDataBaseHandler()))
            {
                pHandler = dbHandlerHolder.PHandler;

                // This WHERE clause uses more columns than the other deletes: ATTR_MODUL_NR
                // together with PA_TYP_NR and ATTR_NR, as well as MANDANT, MODUL and rowid.
                string cmdText = "delete ATTR_MODUL " + " where ATTR_MODUL_NR=@pAttrModulNr and MANDANT=@pMandant and MODUL=@pModul and PA_TYP_NR=@pPaTypNr and ATTR_NR=@pAttrNr and rowid=@pRowid";

                IDbCommand dbCmd = DataBaseFactory.CreateTextCommand(pHandler, cmdText);
                DataBaseFactory.AddInputParameter(dbCmd, pHandler, "pAttrModulNr", SqlDbType.Int, -1, pAttrModulNr, false);
                DataBaseFactory.AddInputParameter(dbCmd, pHandler, "pMandant", SqlDbType.Int, -1, pMandant, false);
                DataBaseFactory.AddInputParameter(dbCmd, pHandler, "pModul", SqlDbType.Int, -1, pModul, false);
                DataBaseFactory.AddInputParameter(dbCmd, pHandler, "pPaTypNr", SqlDbType.Int, -1, pPaTypNr, false);
                DataBaseFactory.AddInputParameter(dbCmd, pHandler, "pAttrNr", SqlDbType.Int, -1, pAttrNr, false);
                DataBaseFactory.AddInputParameter(dbCmd, pHandler, "pRowid", SqlDbType.Timestamp, -1, pRowid, false);

                DataBaseFactory.TranslateCommand(pHandler, dbCmd);

                int nRows = dbCmd.ExecuteNonQuery();

                return nRows;
            }
        }

        /// <summary>
        /// Loads every ATTR_MODUL row into pDataTable with the caller's column selection. There is
        /// no filter.
        /// </summary>
        public static DataSet ALe0063GetAll(DataBaseHandler pHandler, DataTable pDataTable, params string[] pSelectColumns)
        {
            using (DBHandlerHolder dbHandlerHolder = new DBHandlerHolder(pHandler, new ALDataBaseHandler()))
            {
                pHandler = dbHandlerHolder.PHandler;

                // Rows are ordered by ATTR_MODUL_NR, MANDANT, MODUL, PA_TYP_NR and ATTR_NR, the
                // same columns the delete matches on.
                string cmdText = "select " + GetColumnList(pDataTable, ALAttrModulBase.GetTableInfo(), pSelectColumns) + " from ATTR_MODUL " + " " +
                    " order by ATTR_MODUL_NR, MANDANT, MODUL, PA_TYP_NR, ATTR_NR";

                IDbCommand dbCmd = DataBaseFactory.CreateTextCommand(pHandler, cmdText);
                DataBaseFactory.TranslateCommand(pHandler, dbCmd);


                DataBaseFactory.FillDataTable(pHandler, dbCmd, pDataTable);

                // As with the other reads, this is null when pDataTable is not part of a DataSet.
                return pDataTable.DataSet;
            }
        }
    }
}
