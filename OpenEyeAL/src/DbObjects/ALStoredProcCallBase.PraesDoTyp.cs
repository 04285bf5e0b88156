/*
 * Runs hand-built SQL text against three tables: PRAESENZ_ART (update only), PRAES_DO_TYP (insert,
 * update, delete and several reads) and VERZ_QA (insert, delete and reads). Every method follows
 * the same sequence: wrap the caller's handler together with a new ALDataBaseHandler in a
 * DBHandlerHolder, switch to the holder's handler, build the SQL, create a text command, bind
 * named parameters, call TranslateCommand, then either run ExecuteNonQuery and return its row
 * count or call FillDataTable and return the DataSet of the caller's table. Writes identify a row
 * by its number column plus MODUL and MANDANT, and updates and deletes also require rowid to
 * match, so a stale rowid changes nothing and yields 0. Audit times MUTDATETIME and ERF_DATUM are
 * set by the server's getDate(), not by parameters, while the RefTime readers return rowid and the
 * audit columns for one row.
 */
using System;
using System.Data;
using Ch.Norrolix.DBLayer;
namespace Ch.Norrolix.OpenEyeAL.DbObjects
{
    public partial class ALStoredProcCallBase : StoredProcCallBase
    {
        /// <summary>
        /// Overwrites every data column of one PRAESENZ_ART row chosen by PRAES_ART_NR, MODUL,
        /// MANDANT and rowid, and returns the count ExecuteNonQuery reports. Because rowid is part
        /// of the match, the caller must pass the value it last read; if the stored rowid differs,
        /// nothing is updated and 0 comes back instead of an exception, so callers have to check
        /// for 0 themselves. The Int32 arguments only locate the row, while each object argument
        /// becomes a new column value.
        /// </summary>
        public static int ALe0053Update(
            DataBaseHandler pHandler,

            byte[] pRowid,
            Int32 pPraesArtNr,
            object pArtNr,
            object pAbTag,
            object pBisTag,
            object pGruppeCd,
            object pBesUbfCd,

            Int32 pModul,
            Int32 pMandant,
            object pMutUser,
            object pMandHerk,
            object pEinmaligJn,
            object pDossierDatJn,
            object pAktivJn,
            object pLetzterTagJn,
            object pPauschaleProPers)
        {
            // The caller's handler and a freshly created ALDataBaseHandler both go to the holder,
            // and everything below works with whichever handler the holder exposes; the holder is
            // disposed when the using block below ends.
            DBHandlerHolder lHolder = new DBHandlerHolder(pHandler, (DataBaseHandler) new ALDataBaseHandler());
            // Reassigning the parameter makes command creation, parameter binding and translation
            // all use the holder's handler rather than the caller's original reference.
            pHandler = lHolder.PHandler;

            string lSql;
            // MUTDATETIME takes the database server's getDate() instead of a parameter, so the
            // mutation time follows the server clock. Every other listed column is assigned from a
            // parameter, so all of them are overwritten, whatever each object argument holds.
            lSql = "update PRAESENZ_ART set ART_NR=@pArtNr, " + 
                                        "  AB_TAG=@pAbTag, " + 
                                        "  BIS_TAG=@pBisTag, " + 
                                        "  GRUPPE_CD=@pGruppeCd, " + 
                                        "  BES_UBF_CD=@pBesUbfCd, " + 
                                        "  MUTDATETIME=getDate(), " + 
                                        "  MUT_USER=@pMutUser, " + 
                                        "  MAND_HERK=@pMandHerk, " + 
                                        "  EINMALIG_JN=@pEinmaligJn, " + 
                                        "  DOSSIER_DAT_JN=@pDossierDatJn, " + 
                                        "  AKTIV_JN=@pAktivJn, " + 
                                        "  LETZTER_TAG_JN=@pLetzterTagJn, " +
                                        "  PAUSCHALE_PRO_PERS=@pPauschaleProPers     " +

                           "where PRAES_ART_NR=@pPraesArtNr and " +
                                        "MODUL=@pModul and " +
                                        "MANDANT=@pMandant and " +
                                        "rowid=@pRowid";

            // Disposing lHolder here covers both a normal return and an exception thrown by
            // command creation or execution.
            using (lHolder)
            {
                IDbCommand lCommand = DataBaseFactory.CreateTextCommand(pHandler, lSql);
            
                // pRowid is bound as SqlDbType.Timestamp, SQL Server's binary row version type,
                // matching the rowid comparison in the where clause.
                DataBaseFactory.AddInputParameter(lCommand, pHandler, "pRowid", SqlDbType.Timestamp, -1, pRowid, false);
                DataBaseFactory.AddInputParameter(lCommand, pHandler, "pPraesArtNr", SqlDbType.Int, -1, pPraesArtNr, false);
                // The object-typed new values are added with the final argument true, while the
                // Int32 key values above and below use false; every method in this class keeps
                // that split.
                DataBaseFactory.AddInputParameter(lCommand, pHandler, "pArtNr", SqlDbType.Int, -1, pArtNr, true);
                DataBaseFactory.AddInputParameter(lCommand, pHandler, "pAbTag", SqlDbType.Int, -1, pAbTag, true);
                DataBaseFactory.AddInputParameter(lCommand, pHandler, "pBisTag", SqlDbType.Int, -1, pBisTag, true);
                DataBaseFactory.AddInputParameter(lCommand, pHandler, "pGruppeCd", SqlDbType.Int, -1, pGruppeCd, true);
                DataBaseFactory.AddInputParameter(lCommand, pHandler, "pBesUbfCd", SqlDbType.Int, -1, pBesUbfCd, true);
                DataBaseFactory.AddInputParameter(lCommand, pHandler, "pModul", SqlDbType.Int, -1, pModul, false);
                DataBaseFactory.AddInputParameter(lCommand, pHandler, "pMandant", SqlDbType.Int, -1, pMandant, false);
                DataBaseFactory.AddInputParameter(lCommand, pHandler, "pMutUser", SqlDbType.Int, -1, pMutUser, true);
                DataBaseFactory.AddInputParameter(lCommand, pHandler, "pMandHerk", SqlDbType.Int, -1, pMandHerk, true);
                DataBaseFactory.AddInputParameter(lCommand, pHandler, "pEinmaligJn", SqlDbType.SmallInt, -1, pEinmaligJn, true);
                DataBaseFactory.AddInputParameter(lCommand, pHandler, "pDossierDatJn", SqlDbType.SmallInt, -1, pDossierDatJn, true);
                DataBaseFactory.AddInputParameter(lCommand, pHandler, "pAktivJn", SqlDbType.SmallInt, -1, pAktivJn, true);
                DataBaseFactory.AddInputParameter(lCommand, pHandler, "pLetzterTagJn", SqlDbType.Int, -1, pLetzterTagJn, true);
                DataBaseFactory.AddInputParameter(lCommand, pHandler, "pPauschaleProPers", SqlDbType.Decimal, -1, pPauschaleProPers, true);
                // Translation happens only after all parameters are on the command and immediately
                // before execution, the order every method here keeps.
                DataBaseFactory.TranslateCommand(pHandler, lCommand);
                // ExecuteNonQuery returns the number of rows the statement touched; 0 means no row
                // matched the number, module, mandant and rowid together.
                Int32 result = (Int32) lCommand.ExecuteNonQuery();
                return result;
            }
        }

        /// <summary>
        /// Loads PRAES_DO_TYP rows of one mandant and module whose OBJ_TYP_NR equals pObjTypNr,
        /// and, depending on the comparison described below, also rows that have no object type.
        /// The result is ordered by PRAES_ART_NR rather than by the key columns the other readers
        /// use.
        /// </summary>
        public static DataSet ALe0054ByDoTypNr(
            DataBaseHandler pHandler,
            DataTable       pDataTable,

            Int32      pObjTypNr,

            Int32      pMandant,
            Int32      pModul,
            params string[] pSelectColumns)
        {
            DBHandlerHolder lHolder = new DBHandlerHolder(pHandler, (DataBaseHandler) new ALDataBaseHandler());
            pHandler = lHolder.PHandler;

            string lSql;
            // The select list comes from StoredProcCallBase.GetColumnList, given the caller's
            // table, the ALPraesDoTypBase table info and any requested column names. In the where
            // clause, the second alternative compares the text NV(pObjTypNr) places into the SQL
            // with 2. When that comparison holds, rows whose OBJ_TYP_NR is null or has len <= 0
            // are returned alongside exact matches. When it does not hold, only
            // OBJ_TYP_NR=@pObjTypNr selects rows. MANDANT and MODUL restrict both alternatives
            // because of the outer parentheses.
            lSql = "select " + StoredProcCallBase.GetColumnList(
                                          pDataTable,
                                          ALPraesDoTypBase.GetTableInfo(),
                                          pSelectColumns) + 
                   " from PRAES_DO_TYP " + 
                   "  where (OBJ_TYP_NR=@pObjTypNr " + 
                   "  or " + 
                   "  (" + NV(pObjTypNr) + 
                   "=2 and (OBJ_TYP_NR is null or len(OBJ_TYP_NR)<=0))) and " + 
                   "MANDANT=@pMandant and " + 
                   "MODUL=@pModul " + 
                           "  order by PRAES_ART_NR"
                   ;

            using (lHolder)
            {
                IDbCommand lCommand = DataBaseFactory.CreateTextCommand(pHandler, lSql);
            
                // Only three parameters are bound. pObjTypNr is used twice: once as the bound
                // @pObjTypNr and once through the text built into the SQL above.
                DataBaseFactory.AddInputParameter(lCommand, pHandler, "pObjTypNr", SqlDbType.Int, -1, pObjTypNr, false);
                DataBaseFactory.AddInputParameter(lCommand, pHandler, "pMandant", SqlDbType.Int, -1, pMandant, false);
                DataBaseFactory.AddInputParameter(lCommand, pHandler, "pModul", SqlDbType.Int, -1, pModul, false);
                DataBaseFactory.TranslateCommand(pHandler, lCommand);
                // The same pDataTable that shaped the column list is handed to FillDataTable, so
                // the selected columns and the target table come from one object.
                DataBaseFactory.FillDataTable(pHandler, lCommand, pDataTable);

                // DataTable.DataSet is null when the table belongs to no DataSet, so a caller
                // passing a standalone table gets null back and has to read pDataTable itself.
                return pDataTable.DataSet;
            }
        }

        /// <summary>
        /// Inserts one PRAES_DO_TYP row under the caller-supplied number pPraesDoTypNr, which is
        /// written as given because nothing here generates or checks it. MODUL and MANDANT are
        /// required Int32 values, while the other columns take the object arguments.
        /// </summary>
        public static Int32 ALe0054Create(
            DataBaseHandler pHandler,

            Int32   pPraesDoTypNr,
                    
            object  pPraesArtNr,
            object  pObjTypNr,

            Int32   pModul,
            Int32   pMandant,    

            object  pMutUser,
            object  pMandHerk,
            object  pErfUser)
        {
            DBHandlerHolder lHolder = new DBHandlerHolder(pHandler, (DataBaseHandler) new ALDataBaseHandler());
            pHandler = lHolder.PHandler;

            string lSql;
            // MUTDATETIME and ERF_DATUM both receive getDate(), so a new row starts with identical
            // creation and mutation times from the server clock. rowid is not in the column list,
            // so this statement does not set it.
            lSql = "insert into PRAES_DO_TYP (" + 
                        "PRAES_DO_TYP_NR, " + 
                        "PRAES_ART_NR, " + 
                        "OBJ_TYP_NR, " + 
                        "MODUL, " + 
                        "MANDANT, " + 
                        "MUTDATETIME, " + 
                        "MUT_USER, " + 
                        "MAND_HERK, " + 
                        "ERF_DATUM, " + 
                        "ERF_USER" + 
                        ") values (" +
                        "@pPraesDoTypNr, " + 
                        "@pPraesArtNr, " + 
                        "@pObjTypNr, " + 
                        "@pModul, " + 
                        "@pMandant, " + 
                        "getDate(), @pMutUser, " + 
                        "@pMandHerk, " + 
                        "getDate(), " + 
                        "@pErfUser)"; 

            using (lHolder)
            {
                IDbCommand lCommand = DataBaseFactory.CreateTextCommand(pHandler, lSql);
            
                DataBaseFactory.AddInputParameter(lCommand, pHandler, "pPraesDoTypNr", SqlDbType.Int, -1, pPraesDoTypNr, false);
                DataBaseFactory.AddInputParameter(lCommand, pHandler, "pPraesArtNr", SqlDbType.Int, -1, pPraesArtNr, true);
                DataBaseFactory.AddInputParameter(lCommand, pHandler, "pObjTypNr", SqlDbType.Int, -1, pObjTypNr, true);
                DataBaseFactory.AddInputParameter(lCommand, pHandler, "pModul", SqlDbType.Int, -1, pModul, false);
                DataBaseFactory.AddInputParameter(lCommand, pHandler, "pMandant", SqlDbType.Int, -1, pMandant, false);
                DataBaseFactory.AddInputParameter(lCommand, pHandler, "pMutUser", SqlDbType.Int, -1, pMutUser, true);
                DataBaseFactory.AddInputParameter(lCommand, pHandler, "pMandHerk", SqlDbType.Int, -1, pMandHerk, true);
                DataBaseFactory.AddInputParameter(lCommand, pHandler, "pErfUser", SqlDbType.Int, -1, pErfUser, true);
                DataBaseFactory.TranslateCommand(pHandler, lCommand);
                // Returns the count ExecuteNonQuery reports for this single-row insert.
                Int32 result = (Int32) lCommand.ExecuteNonQuery();
                return result;
            }
        }

        /// <summary>
        /// Deletes one PRAES_DO_TYP row matched by number, module, mandant and rowid. As with the
        /// updates, a rowid that no longer matches leaves the row in place, and the method returns
        /// 0.
        /// </summary>
        public static Int32 ALe0054Delete(
            DataBaseHandler pHandler,

            byte[] pRowid,

            Int32 pPraesDoTypNr,

            Int32 pModul,
            Int32 pMandant)
        {
            DBHandlerHolder lHolder = new DBHandlerHolder(pHandler, (DataBaseHandler) new ALDataBaseHandler());
            pHandler = lHolder.PHandler;

            string lSql;
            // T-SQL accepts delete followed directly by the table name without FROM.
            lSql = "delete PRAES_DO_TYP " + 
                   "  where PRAES_DO_TYP_NR=@pPraesDoTypNr and " + 
                                         "MODUL=@pModul and " + 
                                         "MANDANT=@pMandant and " + 
                                         "rowid=@pRowid";

            using (lHolder)
            {
                IDbCommand lCommand = DataBaseFactory.CreateTextCommand(pHandler, lSql);
            
                // The rowid parameter uses the same Timestamp binding as in the update methods, so
                // a value read through ALe0054RefTime or a select that includes rowid can be
                // passed back unchanged.
                DataBaseFactory.AddInputParameter(lCommand, pHandler, "pRowid", SqlDbType.Timestamp, -1, pRowid, false);
                DataBaseFactory.AddInputParameter(lCommand, pHandler, "pPraesDoTypNr", SqlDbType.Int, -1, pPraesDoTypNr, false);
                DataBaseFactory.AddInputParameter(lCommand, pHandler, "pModul", SqlDbType.Int, -1, pModul, false);
                DataBaseFactory.AddInputParameter(lCommand, pHandler, "pMandant", SqlDbType.Int, -1, pMandant, false);
                DataBaseFactory.TranslateCommand(pHandler, lCommand);
                Int32 result = (Int32) lCommand.ExecuteNonQuery();
                return result;
            }
        }

        /// <summary>
        /// Loads every PRAES_DO_TYP row, across all mandants and modules, ordered by
        /// PRAES_DO_TYP_NR, then MODUL, then MANDANT.
        /// </summary>
        public static DataSet ALe0054GetAll(
            DataBaseHandler pHandler,
            DataTable       pDataTable,

            params string[] pSelectColumns)
        {
            DBHandlerHolder lHolder = new DBHandlerHolder(pHandler, (DataBaseHandler) new ALDataBaseHandler());
            pHandler = lHolder.PHandler;

            string lSql;
            // There is no where clause, so the rows are not limited to one MANDANT or MODUL,
            // unlike the other readers in this class.
            lSql = "select " + StoredProcCallBase.GetColumnList(
                                          pDataTable,
                                          ALPraesDoTypBase.GetTableInfo(),
                                          pSelectColumns) + 
                   " from PRAES_DO_TYP " + 
                           " order by PRAES_DO_TYP_NR, MODUL, MANDANT"
                   ;

            using (lHolder)
            {
                IDbCommand lCommand = DataBaseFactory.CreateTextCommand(pHandler, lSql);
            
                // No parameters are bound, but the command still passes through TranslateCommand
                // like every other command here.
                DataBaseFactory.TranslateCommand(pHandler, lCommand);
                DataBaseFactory.FillDataTable(pHandler, lCommand, pDataTable);

                return pDataTable.DataSet;
            }
        }

        /// <summary>
        /// Loads the PRAES_DO_TYP rows that match a given number, module and mandant, with columns
        /// chosen through GetColumnList as in the other readers.
        /// </summary>
        public static DataSet ALe0054GetById(
            DataBaseHandler pHandler,
            DataTable       pDataTable,

            Int32 pPraesDoTypNr,

            Int32 pModul,
            Int32 pMandant,

            params string[] pSelectColumns)
        {
            DBHandlerHolder lHolder = new DBHandlerHolder(pHandler, (DataBaseHandler) new ALDataBaseHandler());
            pHandler = lHolder.PHandler;

            string lSql;
            // The order by covers the same three columns that the where clause fixes.
            lSql = "select " + StoredProcCallBase.GetColumnList(
                                          pDataTable,
                                          ALPraesDoTypBase.GetTableInfo(),
                                          pSelectColumns) + 
                   " from PRAES_DO_TYP " + 
                           "  where PRAES_DO_TYP_NR=@pPraesDoTypNr and " + 
                                         "MODUL=@pModul and " + 
                                         "MANDANT=@pMandant" + 
                           "  order by PRAES_DO_TYP_NR " + 
                                   ", " + 
                                   "MODUL " + 
                                   ", " + 
                                   "MANDANT";

            using (lHolder)
            {
                IDbCommand lCommand = DataBaseFactory.CreateTextCommand(pHandler, lSql);
            
                DataBaseFactory.AddInputParameter(lCommand, pHandler, "pPraesDoTypNr", SqlDbType.Int, -1, pPraesDoTypNr, false);
                DataBaseFactory.AddInputParameter(lCommand, pHandler, "pModul", SqlDbType.Int, -1, pModul, false);
                DataBaseFactory.AddInputParameter(lCommand, pHandler, "pMandant", SqlDbType.Int, -1, pMandant, false);
                DataBaseFactory.TranslateCommand(pHandler, lCommand);
                DataBaseFactory.FillDataTable(pHandler, lCommand, pDataTable);

                return pDataTable.DataSet;
            }
        }

        /// <summary>
        /// Loads PRAES_DO_TYP rows of one mandant and module whose PRAES_ART_NR equals pPraesArtNr,
        /// the same column ALe0053Update uses to find a PRAESENZ_ART row. The rows are ordered by
        /// number, module and mandant.
        /// </summary>
        public static DataSet ALe0054gf0053_1(
            DataBaseHandler pHandler,
            DataTable       pDataTable,

            Int32      pPraesArtNr,

            Int32      pMandant,
            Int32      pModul,
            params string[] pSelectColumns)
        {
            DBHandlerHolder lHolder = new DBHandlerHolder(pHandler, (DataBaseHandler) new ALDataBaseHandler());
            pHandler = lHolder.PHandler;

            string lSql;
            lSql = "select " + StoredProcCallBase.GetColumnList(
                                          pDataTable,
                                          ALPraesDoTypBase.GetTableInfo(),
                                          pSelectColumns) + 
                   " from PRAES_DO_TYP " + 
                   "  where PRAES_ART_NR=@pPraesArtNr and MANDANT=@pMandant and MODUL=@pModul " + 
                           "order by PRAES_DO_TYP_NR, MODUL, MANDANT"
                   ;

            using (lHolder)
            {
                IDbCommand lCommand = DataBaseFactory.CreateTextCommand(pHandler, lSql);
            
                // Parameters are added in the order mandant, then module, which differs from their
                // order in the SQL. Each is named to match its @ placeholder.
                DataBaseFactory.AddInputParameter(lCommand, pHandler, "pPraesArtNr", SqlDbType.Int, -1, pPraesArtNr, false);
                DataBaseFactory.AddInputParameter(lCommand, pHandler, "pMandant", SqlDbType.Int, -1, pMandant, false);
                DataBaseFactory.AddInputParameter(lCommand, pHandler, "pModul", SqlDbType.Int, -1, pModul, false);
                DataBaseFactory.TranslateCommand(pHandler, lCommand);
                DataBaseFactory.FillDataTable(pHandler, lCommand, pDataTable);

                return pDataTable.DataSet;
            }
        }

        /// <summary>
        /// Reads only rowid and the audit columns of one PRAES_DO_TYP row. This rowid is the value
        /// ALe0054Update and ALe0054Delete compare against, so reading it again after a write
        /// supplies what the next write needs.
        /// </summary>
        public static DataSet ALe0054RefTime(
            DataBaseHandler pHandler,
            DataTable       pDataTable,
                            
            Int32 pPraesDoTypNr,
                    
            Int32 pModul,
            Int32 pMandant)
        {
            DBHandlerHolder lHolder = new DBHandlerHolder(pHandler, (DataBaseHandler) new ALDataBaseHandler());
            pHandler = lHolder.PHandler;

            string lSql;
            // The column list is fixed here instead of coming from GetColumnList, and this method
            // has no pSelectColumns parameter.
            lSql = "select rowid, " + 
                        "MUTDATETIME, " + 
                        "MUT_USER, " + 
                        "ERF_DATUM, " + 
                        "ERF_USER " + 
                        "from PRAES_DO_TYP " + 
                             "  where PRAES_DO_TYP_NR=@pPraesDoTypNr and " + 
                                           "MODUL=@pModul and " + 
                                           "MANDANT=@pMandant";

            using (lHolder)
            {
                IDbCommand lCommand = DataBaseFactory.CreateTextCommand(pHandler, lSql);
            
                DataBaseFactory.AddInputParameter(lCommand, pHandler, "pPraesDoTypNr", SqlDbType.Int, -1, pPraesDoTypNr, false);
                DataBaseFactory.AddInputParameter(lCommand, pHandler, "pModul", SqlDbType.Int, -1, pModul, false);
                DataBaseFactory.AddInputParameter(lCommand, pHandler, "pMandant", SqlDbType.Int, -1, pMandant, false);
                DataBaseFactory.TranslateCommand(pHandler, lCommand);
                DataBaseFactory.FillDataTable(pHandler, lCommand, pDataTable);

                return pDataTable.DataSet;
            }
        }

        /// <summary>
        /// Changes PRAES_ART_NR, OBJ_TYP_NR, MUT_USER and MAND_HERK of one PRAES_DO_TYP row matched
        /// by number, module, mandant and rowid. It returns the affected row count, which is 0 when
        /// the rowid is stale.
        /// </summary>
        public static int ALe0054Update(
            DataBaseHandler pHandler,

            byte[] pRowid,

            Int32 pPraesDoTypNr,
                    
            object  pPraesArtNr,
            object  pObjTypNr,

            Int32 pModul,
            Int32 pMandant,

            object pMutUser,
            object pMandHerk)
        {
            DBHandlerHolder lHolder = new DBHandlerHolder(pHandler, (DataBaseHandler) new ALDataBaseHandler());
            pHandler = lHolder.PHandler;

            string lSql;
            // ERF_DATUM and ERF_USER are not in the set list, so the creation data written by
            // ALe0054Create stays as it was. MUTDATETIME is refreshed from getDate().
            lSql = "update PRAES_DO_TYP set PRAES_ART_NR=@pPraesArtNr, " + 
                                  "  OBJ_TYP_NR=@pObjTypNr, " + 
                                  "  MUTDATETIME=getDate(), " + 
                                  "  MUT_USER=@pMutUser, " + 
                                  "  MAND_HERK=@pMandHerk     " + 
                           "where PRAES_DO_TYP_NR=@pPraesDoTypNr and " + 
                                         "MODUL=@pModul and " + 
                                         "MANDANT=@pMandant and " + 
                                         "rowid=@pRowid"
                   ;

            using (lHolder)
            {
                IDbCommand lCommand = DataBaseFactory.CreateTextCommand(pHandler, lSql);
            
                DataBaseFactory.AddInputParameter(lCommand, pHandler, "pRowid", SqlDbType.Timestamp, -1, pRowid, false);
                DataBaseFactory.AddInputParameter(lCommand, pHandler, "pPraesDoTypNr", SqlDbType.Int, -1, pPraesDoTypNr, false);
                // PRAES_ART_NR and OBJ_TYP_NR come from object arguments and, like the other new
                // values, use true as the final flag, while the Int32 key values use false.
                DataBaseFactory.AddInputParameter(lCommand, pHandler, "pPraesArtNr", SqlDbType.Int, -1, pPraesArtNr, true);
                DataBaseFactory.AddInputParameter(lCommand, pHandler, "pObjTypNr", SqlDbType.Int, -1, pObjTypNr, true);
                DataBaseFactory.AddInputParameter(lCommand, pHandler, "pModul", SqlDbType.Int, -1, pModul, false);
                DataBaseFactory.AddInputParameter(lCommand, pHandler, "pMandant", SqlDbType.Int, -1, pMandant, false);
                DataBaseFactory.AddInputParameter(lCommand, pHandler, "pMutUser", SqlDbType.Int, -1, pMutUser, true);
                DataBaseFactory.AddInputParameter(lCommand, pHandler, "pMandHerk", SqlDbType.Int, -1, pMandHerk, true);
                DataBaseFactory.TranslateCommand(pHandler, lCommand);
                Int32 result = (Int32) lCommand.ExecuteNonQuery();
                return result;
            }
        }

        /// <summary>
        /// Inserts one VERZ_QA row under the caller-supplied number pVerzQaNr, following the same
        /// pattern as ALe0054Create. TAB_VERZ_NR is the only data column, and the remaining columns
        /// are audit fields.
        /// </summary>
        public static Int32 ALe0055Create(
            DataBaseHandler pHandler,

            Int32   pVerzQaNr,
                    
            object  pTabVerzNr,

            Int32   pModul,
            Int32   pMandant,    

            object  pMutUser,
            object  pMandHerk,
            object  pErfUser)
        {
            DBHandlerHolder lHolder = new DBHandlerHolder(pHandler, (DataBaseHandler) new ALDataBaseHandler());
            pHandler = lHolder.PHandler;

            string lSql;
            // As in the PRAES_DO_TYP insert, both MUTDATETIME and ERF_DATUM take getDate(), and
            // rowid is not among the inserted columns.
            lSql = "insert into VERZ_QA (" + 
                        "VERZ_QA_NR, " + 
                        "TAB_VERZ_NR, " + 
                        "MODUL, " + 
                        "MANDANT, " + 
                        "MUTDATETIME, " + 
                        "MUT_USER, " + 
                        "MAND_HERK, " + 
                        "ERF_DATUM, " + 
                        "ERF_USER" + 
                        ") values (" +
                        "@pVerzQaNr, " + 
                        "@pTabVerzNr, " + 
                        "@pModul, " + 
                        "@pMandant, " + 
                        "getDate(), @pMutUser, " + 
                        "@pMandHerk, " + 
                        "getDate(), " + 
                        "@pErfUser)"; 

            using (lHolder)
            {
                IDbCommand lCommand = DataBaseFactory.CreateTextCommand(pHandler, lSql);
            
                DataBaseFactory.AddInputParameter(lCommand, pHandler, "pVerzQaNr", SqlDbType.Int, -1, pVerzQaNr, false);
                DataBaseFactory.AddInputParameter(lCommand, pHandler, "pTabVerzNr", SqlDbType.Int, -1, pTabVerzNr, true);
                DataBaseFactory.AddInputParameter(lCommand, pHandler, "pModul", SqlDbType.Int, -1, pModul, false);
                DataBaseFactory.AddInputParameter(lCommand, pHandler, "pMandant", SqlDbType.Int, -1, pMandant, false);
                DataBaseFactory.AddInputParameter(lCommand, pHandler, "pMutUser", SqlDbType.Int, -1, pMutUser, true);
                DataBaseFactory.AddInputParameter(lCommand, pHandler, "pMandHerk", SqlDbType.Int, -1, pMandHerk, true);
                DataBaseFactory.AddInputParameter(lCommand, pHandler, "pErfUser", SqlDbType.Int, -1, pErfUser, true);
                DataBaseFactory.TranslateCommand(pHandler, lCommand);
                Int32 result = (Int32) lCommand.ExecuteNonQuery();
                return result;
            }
        }

        /// <summary>
        /// Deletes one VERZ_QA row matched by VERZ_QA_NR, MODUL, MANDANT and rowid. It returns 0
        /// when the rowid or any key value does not match.
        /// </summary>
        public static Int32 ALe0055Delete(
            DataBaseHandler pHandler,

            byte[] pRowid,

            Int32 pVerzQaNr,

            Int32 pModul,

            Int32 pMandant)
        {
            DBHandlerHolder lHolder = new DBHandlerHolder(pHandler, (DataBaseHandler) new ALDataBaseHandler());
            pHandler = lHolder.PHandler;

            string lSql;
            lSql = "delete VERZ_QA " + 
                   "  where VERZ_QA_NR=@pVerzQaNr and " + 
                                         "MODUL=@pModul and " + 
                                         "MANDANT=@pMandant and " + 
                                         "rowid=@pRowid";

            using (lHolder)
            {
                IDbCommand lCommand = DataBaseFactory.CreateTextCommand(pHandler, lSql);
            
                // Bound as Timestamp so it compares against the rowid value that ALe0055RefTime
                // returns.
                DataBaseFactory.AddInputParameter(lCommand, pHandler, "pRowid", SqlDbType.Timestamp, -1, pRowid, false);
                DataBaseFactory.AddInputParameter(lCommand, pHandler, "pVerzQaNr", SqlDbType.Int, -1, pVerzQaNr, false);
                DataBaseFactory.AddInputParameter(lCommand, pHandler, "pModul", SqlDbType.Int, -1, pModul, false);
                DataBaseFactory.AddInputParameter(lCommand, pHandler, "pMandant", SqlDbType.Int, -1, pMandant, false);
                DataBaseFactory.TranslateCommand(pHandler, lCommand);
                Int32 result = (Int32) lCommand.ExecuteNonQuery();
                return result;
            }
        }

        /// <summary>
        /// Loads every VERZ_QA row without any mandant or module filter, ordered by VERZ_QA_NR,
        /// MODUL and MANDANT.
        /// </summary>
        public static DataSet ALe0055GetAll(
            DataBaseHandler pHandler,
            DataTable       pDataTable,

            params string[] pSelectColumns)
        {
            DBHandlerHolder lHolder = new DBHandlerHolder(pHandler, (DataBaseHandler) new ALDataBaseHandler());
            pHandler = lHolder.PHandler;

            string lSql;
            // The column list is built from ALVerzQaBase table info, not the PRAES_DO_TYP info the
            // readers above use, so pDataTable here has to be shaped for VERZ_QA.
            lSql = "select " + StoredProcCallBase.GetColumnList(
                                          pDataTable,
                                          ALVerzQaBase.GetTableInfo(),
                                          pSelectColumns) + 
                   " from VERZ_QA " + 
                           " order by VERZ_QA_NR, MODUL, MANDANT"
                   ;

            using (lHolder)
            {
                IDbCommand lCommand = DataBaseFactory.CreateTextCommand(pHandler, lSql);
            
                DataBaseFactory.TranslateCommand(pHandler, lCommand);
                DataBaseFactory.FillDataTable(pHandler, lCommand, pDataTable);

                return pDataTable.DataSet;
            }
        }

        /// <summary>
        /// Loads VERZ_QA rows that match a given number, module and mandant. The requested columns
        /// are resolved through GetColumnList against ALVerzQaBase.
        /// </summary>
        public static DataSet ALe0055GetById(
            DataBaseHandler pHandler,
            DataTable       pDataTable,

            Int32 pVerzQaNr,

            Int32 pModul,
            Int32 pMandant,

            params string[] pSelectColumns)
        {
            DBHandlerHolder lHolder = new DBHandlerHolder(pHandler, (DataBaseHandler) new ALDataBaseHandler());
            pHandler = lHolder.PHandler;

            string lSql;
            // As in ALe0054GetById, the sort columns are exactly the ones the where clause fixes.
            lSql = "select " + StoredProcCallBase.GetColumnList(
                                          pDataTable,
                                          ALVerzQaBase.GetTableInfo(),
                                          pSelectColumns) + 
                   " from VERZ_QA " + 
                           "  where VERZ_QA_NR=@pVerzQaNr and " + 
                                         "MODUL=@pModul and " + 
                                         "MANDANT=@pMandant" + 
                           "  order by VERZ_QA_NR " + 
                                   ", " + 
                                   "MODUL " + 
                                   ", " + 
                                   "MANDANT";

            using (lHolder)
            {
                IDbCommand lCommand = DataBaseFactory.CreateTextCommand(pHandler, lSql);
            
                DataBaseFactory.AddInputParameter(lCommand, pHandler, "pVerzQaNr", SqlDbType.Int, -1, pVerzQaNr, false);
                DataBaseFactory.AddInputParameter(lCommand, pHandler, "pModul", SqlDbType.Int, -1, pModul, false);
                DataBaseFactory.AddInputParameter(lCommand, pHandler, "pMandant", SqlDbType.Int, -1, pMandant, false);
                DataBaseFactory.TranslateCommand(pHandler, lCommand);
                DataBaseFactory.FillDataTable(pHandler, lCommand, pDataTable);

                return pDataTable.DataSet;
            }
        }

        /// <summary>
        /// Reads rowid and the audit columns of one VERZ_QA row. The rowid returned is the value
        /// ALe0055Delete requires in order to remove that row.
        /// </summary>
        public static DataSet ALe0055RefTime(
            DataBaseHandler pHandler,
            DataTable       pDataTable,
                            
            Int32 pVerzQaNr,
                    
            Int32 pModul,
            Int32 pMandant)
        {
            DBHandlerHolder lHolder = new DBHandlerHolder(pHandler, (DataBaseHandler) new ALDataBaseHandler());
            pHandler = lHolder.PHandler;

            string lSql;
            // This is a fixed five-column select, independent of pDataTable's own columns.
            lSql = "select rowid, " + 
                        "MUTDATETIME, " + 
                        "MUT_USER, " + 
                        "ERF_DATUM, " + 
                        "ERF_USER " + 
                        "from VERZ_QA " + 
                             "  where VERZ_QA_NR=@pVerzQaNr and " + 
                                           "MODUL=@pModul and " + 
                                           "MANDANT=@pMandant";

            using (lHolder)
            {
                IDbCommand lCommand = DataBaseFactory.CreateTextCommand(pHandler, lSql);
            
                DataBaseFactory.AddInputParameter(lCommand, pHandler, "pVerzQaNr", SqlDbType.Int, -1, pVerzQaNr, false);
                DataBaseFactory.AddInputParameter(lCommand, pHandler, "pModul", SqlDbType.Int, -1, pModul, false);
                DataBaseFactory.AddInputParameter(lCommand, pHandler, "pMandant", SqlDbType.Int, -1, pMandant, false);
                DataBaseFactory.TranslateCommand(pHandler, lCommand);
                DataBaseFactory.FillDataTable(pHandler, lCommand, pDataTable);

                // Returns the table's DataSet, which is null if pDataTable was not added to one.
                return pDataTable.DataSet;
            }
        }
    }
}
