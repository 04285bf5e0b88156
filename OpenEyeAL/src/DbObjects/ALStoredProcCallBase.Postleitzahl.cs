/*
 * Static data-access methods for the POSTLEITZAHL and STAAT tables. Each method builds one SQL
 * text command, runs it, and returns either the affected-row count or the DataSet of the DataTable
 * the caller passed in and had filled. Every method follows the same path: wrap the incoming
 * handler in a DBHandlerHolder with a new ALDataBaseHandler, continue with holder.PHandler, create
 * the command, add parameters, call TranslateCommand, then execute or fill. Read methods splice
 * the output of GetColumnList into the select text. Update and delete methods match a row by its
 * key columns plus the rowid value that an earlier read returned.
 */
using System;
using System.Data;
using Ch.Norrolix.DBLayer;

namespace Ch.Norrolix.OpenEyeAL.DbObjects
{
    /// <summary>
    ///  *****   Base-Implementation    ***** 
    /// </summary>
    public partial class ALStoredProcCallBase : StoredProcCallBase
    {
        #region POSTLEITZAHL operations


          /// <summary>
          /// Inserts one POSTLEITZAHL row and returns ExecuteNonQuery's affected-row count,
          /// normally 1. ERF_DATUM is not a parameter; getDate() in the statement stamps it on the
          /// database server when the command runs. Here and in all other methods of this file,
          /// each argument typed object is added with the last AddInputParameter flag set to true,
          /// and each String, int or byte[] argument with false.
          /// </summary>
          public static int ALe0006Create(DataBaseHandler pHandler, String pPlz, String pPlzzus, String pPlzOrt, object pPlzKanton, int pAuslAdrJn, int pBfsnr, object pOnrpErsatz, object pOnrp, object pPostleitzahlKey, object pErfUser, object pKeinHeimatOrt)
          {

              // The holder takes the caller's handler and a fresh ALDataBaseHandler, and after
              // this line only holder.PHandler is used. The using block disposes the holder on
              // every exit, including when the command throws.
              using(DBHandlerHolder holder = new DBHandlerHolder (pHandler, new ALDataBaseHandler()))
              {
                  // Reassigning pHandler changes only this method's copy of the reference; the
                  // caller's own variable still points at what it passed in.
                  pHandler = holder.PHandler;            
            
                  string sql= "insert into POSTLEITZAHL (PLZ, PLZZUS, PLZ_ORT, PLZ_KANTON, AUSL_ADR_JN, BFSNR, ONRP_ERSATZ, ONRP, POSTLEITZAHL_KEY, ERF_DATUM, ERF_USER, KeinHeimatOrt) values (@pPlz, @pPlzzus, @pPlzOrt, @pPlzKanton, @pAuslAdrJn, @pBfsnr, @pOnrpErsatz, @pOnrp, @pPostleitzahlKey, getDate(), @pErfUser, @pKeinHeimatOrt)";

                  IDbCommand cmd = DataBaseFactory.CreateTextCommand(pHandler, sql);
                  DataBaseFactory.AddInputParameter(cmd, pHandler, "pPlz", SqlDbType.VarChar, 10, pPlz, false);
                  DataBaseFactory.AddInputParameter(cmd, pHandler, "pPlzzus", SqlDbType.VarChar, 2, pPlzzus, false);
                  DataBaseFactory.AddInputParameter(cmd, pHandler, "pPlzOrt", SqlDbType.VarChar, 30, pPlzOrt, false);
                  DataBaseFactory.AddInputParameter(cmd, pHandler, "pPlzKanton", SqlDbType.VarChar, 2, pPlzKanton, true);
                  // pAuslAdrJn and pBfsnr are plain ints, so this method cannot write null into
                  // AUSL_ADR_JN or BFSNR, although ALe0006Inland also accepts rows where
                  // AUSL_ADR_JN is null.
                  DataBaseFactory.AddInputParameter(cmd, pHandler, "pAuslAdrJn", SqlDbType.Int, -1, pAuslAdrJn, false);
                  DataBaseFactory.AddInputParameter(cmd, pHandler, "pBfsnr", SqlDbType.Int, -1, pBfsnr, false);
                  DataBaseFactory.AddInputParameter(cmd, pHandler, "pOnrpErsatz", SqlDbType.VarChar, 10, pOnrpErsatz, true);
                  DataBaseFactory.AddInputParameter(cmd, pHandler, "pOnrp", SqlDbType.VarChar, 10, pOnrp, true);
                  DataBaseFactory.AddInputParameter(cmd, pHandler, "pPostleitzahlKey", SqlDbType.VarChar, 13, pPostleitzahlKey, true);
                  DataBaseFactory.AddInputParameter(cmd, pHandler, "pErfUser", SqlDbType.Int, -1, pErfUser, true);
                  DataBaseFactory.AddInputParameter(cmd, pHandler, "pKeinHeimatOrt", SqlDbType.Int, -1, pKeinHeimatOrt, true);
                  // In every method here, TranslateCommand runs after all parameters are attached
                  // and just before execution; new statements should keep that order.
                  DataBaseFactory.TranslateCommand(pHandler, cmd);
                  int retValue = cmd.ExecuteNonQuery();

                  return retValue;                  
              }            
          }

          /// <summary>
          /// Deletes the row whose PLZ and PLZZUS match and whose rowid equals pRowid, and returns
          /// the affected count. The count is 0 when the key or the rowid no longer matches a
          /// stored row.
          /// </summary>
          public static int ALe0006Delete(DataBaseHandler pHandler, String pPlz, String pPlzzus, byte[] pRowid)
          {

              using(DBHandlerHolder holder = new DBHandlerHolder (pHandler, new ALDataBaseHandler()))
              {
                  pHandler = holder.PHandler;            
            
                  // UPPER on both sides makes the key comparison ignore letter case whatever the
                  // column collation, so pPlzzus "ab" deletes a stored "AB". ALe0006Update and
                  // ALe0006RefTime compare with plain = instead.
                  string sql= "delete POSTLEITZAHL   where UPPER(PLZ)=UPPER(@pPlz) and UPPER(PLZZUS)=UPPER(@pPlzzus) and rowid=@pRowid";

                  IDbCommand cmd = DataBaseFactory.CreateTextCommand(pHandler, sql);
                  DataBaseFactory.AddInputParameter(cmd, pHandler, "pPlz", SqlDbType.VarChar, 10, pPlz, false);
                  DataBaseFactory.AddInputParameter(cmd, pHandler, "pPlzzus", SqlDbType.VarChar, 2, pPlzzus, false);
                  // The rowid arrives as a byte[] and is bound as Timestamp; the value to pass is
                  // the rowid column that ALe0006RefTime selects.
                  DataBaseFactory.AddInputParameter(cmd, pHandler, "pRowid", SqlDbType.Timestamp, -1, pRowid, false);
                  DataBaseFactory.TranslateCommand(pHandler, cmd);
                  int retValue = cmd.ExecuteNonQuery();

                  return retValue;                  
              }            
          }

          /// <summary>
          /// Fills pDataTable with every POSTLEITZAHL row, ordered by PLZ then PLZZUS. It returns
          /// pDataTable.DataSet, which is null when the table belongs to no DataSet. The other read
          /// methods return their result the same way.
          /// </summary>
          public static DataSet ALe0006GetAll(DataBaseHandler pHandler, DataTable pDataTable, params string[] pSelectColumns )
          {
              using (DBHandlerHolder holder= new DBHandlerHolder(pHandler, new ALDataBaseHandler()))
              {
                  pHandler = holder.PHandler;

                  // The column list comes from GetColumnList, given the target table,
                  // ALPostleitzahlBase's table info and pSelectColumns. Its output is placed
                  // verbatim between select and from, so it must be valid select-list SQL.
                  string sql = ("select " + GetColumnList(pDataTable,ALPostleitzahlBase.GetTableInfo(), pSelectColumns) + " from POSTLEITZAHL   order by PLZ, PLZZUS");

                  IDbCommand cmd = DataBaseFactory.CreateTextCommand(pHandler, sql);
                  DataBaseFactory.TranslateCommand(pHandler, cmd);
                  DataBaseFactory.FillDataTable(pHandler, cmd, pDataTable);

                  return pDataTable.DataSet;

              }   
          }

          /// <summary>
          /// Returns the same rows as ALe0006GetAll but ordered by PLZ_ORT alone. Rows that share a
          /// PLZ_ORT come back in no fixed order, because SQL sets no order for ties.
          /// </summary>
          public static DataSet ALe0006GetAllSorted(DataBaseHandler pHandler, DataTable pDataTable, params string[] pSelectColumns )
          {
              using (DBHandlerHolder holder= new DBHandlerHolder(pHandler, new ALDataBaseHandler()))
              {
                  pHandler = holder.PHandler;

                  string sql = ("select " + GetColumnList(pDataTable,ALPostleitzahlBase.GetTableInfo(), pSelectColumns) + " from POSTLEITZAHL     order by PLZ_ORT");

                  IDbCommand cmd = DataBaseFactory.CreateTextCommand(pHandler, sql);
                  DataBaseFactory.TranslateCommand(pHandler, cmd);
                  DataBaseFactory.FillDataTable(pHandler, cmd, pDataTable);

                  return pDataTable.DataSet;

              }   
          }

          /// <summary>
          /// Looks up one (PLZ, PLZZUS) key with the same case-insensitive UPPER comparison as
          /// ALe0006Delete. The order by only has an effect when several rows differ in letter case
          /// alone, for example PLZZUS "ab" and "AB".
          /// </summary>
          public static DataSet ALe0006GetById(DataBaseHandler pHandler, DataTable pDataTable, String pPlz, String pPlzzus, params string[] pSelectColumns )
          {
              using (DBHandlerHolder holder= new DBHandlerHolder(pHandler, new ALDataBaseHandler()))
              {
                  pHandler = holder.PHandler;

                  string sql = ("select " + GetColumnList(pDataTable,ALPostleitzahlBase.GetTableInfo(), pSelectColumns) + " from POSTLEITZAHL   where UPPER(PLZ)=UPPER(@pPlz) and UPPER(PLZZUS)=UPPER(@pPlzzus)   order by PLZ , PLZZUS");

                  IDbCommand cmd = DataBaseFactory.CreateTextCommand(pHandler, sql);
                  DataBaseFactory.AddInputParameter(cmd, pHandler, "pPlz", SqlDbType.VarChar, 10, pPlz, false);
                  DataBaseFactory.AddInputParameter(cmd, pHandler, "pPlzzus", SqlDbType.VarChar, 2, pPlzzus, false);
                  DataBaseFactory.TranslateCommand(pHandler, cmd);
                  DataBaseFactory.FillDataTable(pHandler, cmd, pDataTable);

                  return pDataTable.DataSet;

              }   
          }

          /// <summary>
          /// Returns rows whose PLZ_ORT equals pPlzOrt and whose KeinHeimatort is null, ordered by
          /// PLZ. Any non-null value excludes a row, including 0, so only rows whose column holds
          /// null are returned.
          /// </summary>
          public static DataSet ALe0006Heimatort(DataBaseHandler pHandler, DataTable pDataTable, String pPlzOrt, params string[] pSelectColumns )
          {
              using (DBHandlerHolder holder= new DBHandlerHolder(pHandler, new ALDataBaseHandler()))
              {
                  pHandler = holder.PHandler;

                  string sql = ("select " + GetColumnList(pDataTable,ALPostleitzahlBase.GetTableInfo(), pSelectColumns) + " from POSTLEITZAHL   where PLZ_ORT=@pPlzOrt   and KeinHeimatort is null   order by PLZ");

                  IDbCommand cmd = DataBaseFactory.CreateTextCommand(pHandler, sql);
                  DataBaseFactory.AddInputParameter(cmd, pHandler, "pPlzOrt", SqlDbType.VarChar, 30, pPlzOrt, false);
                  DataBaseFactory.TranslateCommand(pHandler, cmd);
                  DataBaseFactory.FillDataTable(pHandler, cmd, pDataTable);

                  return pDataTable.DataSet;

              }   
          }

          /// <summary>
          /// Returns rows whose AUSL_ADR_JN is 0 or null, ordered by PLZ_ORT; with stored values 0,
          /// null and 1, the first two rows are returned. The filter takes no parameter, so every
          /// call applies the same condition.
          /// </summary>
          public static DataSet ALe0006Inland(DataBaseHandler pHandler, DataTable pDataTable, params string[] pSelectColumns )
          {
              using (DBHandlerHolder holder= new DBHandlerHolder(pHandler, new ALDataBaseHandler()))
              {
                  pHandler = holder.PHandler;

                  string sql = ("select " + GetColumnList(pDataTable,ALPostleitzahlBase.GetTableInfo(), pSelectColumns) + " from POSTLEITZAHL   where    AUSL_ADR_JN = 0 OR AUSL_ADR_JN IS NULL   order by PLZ_ORT");

                  IDbCommand cmd = DataBaseFactory.CreateTextCommand(pHandler, sql);
                  DataBaseFactory.TranslateCommand(pHandler, cmd);
                  DataBaseFactory.FillDataTable(pHandler, cmd, pDataTable);

                  return pDataTable.DataSet;

              }   
          }

          /// <summary>
          /// Lists every PLZZUS variant of one PLZ, ordered by PLZZUS. The comparison is plain =,
          /// unlike the UPPER comparison in ALe0006GetById.
          /// </summary>
          public static DataSet ALe0006Plz(DataBaseHandler pHandler, DataTable pDataTable, String pPlz, params string[] pSelectColumns )
          {
              using (DBHandlerHolder holder= new DBHandlerHolder(pHandler, new ALDataBaseHandler()))
              {
                  pHandler = holder.PHandler;

                  string sql = ("select " + GetColumnList(pDataTable,ALPostleitzahlBase.GetTableInfo(), pSelectColumns) + " from POSTLEITZAHL   where PLZ=@pPlz   order by PLZZUS");

                  IDbCommand cmd = DataBaseFactory.CreateTextCommand(pHandler, sql);
                  DataBaseFactory.AddInputParameter(cmd, pHandler, "pPlz", SqlDbType.VarChar, 10, pPlz, false);
                  DataBaseFactory.TranslateCommand(pHandler, cmd);
                  DataBaseFactory.FillDataTable(pHandler, cmd, pDataTable);

                  return pDataTable.DataSet;

              }   
          }

          /// <summary>
          /// Reads ERF_DATUM, ERF_USER and rowid of one row by PLZ and PLZZUS. The select list is
          /// fixed, so GetColumnList plays no part and there is no pSelectColumns parameter. The
          /// rowid read here is what ALe0006Update and ALe0006Delete need to address the row.
          /// </summary>
          public static DataSet ALe0006RefTime(DataBaseHandler pHandler, DataTable pDataTable, String pPlz, String pPlzzus)
          {

              using(DBHandlerHolder holder = new DBHandlerHolder (pHandler, new ALDataBaseHandler()))
              {
                   pHandler = holder.PHandler;            
            
                   string sql= "select ERF_DATUM, ERF_USER, rowid from POSTLEITZAHL   where PLZ=@pPlz and PLZZUS=@pPlzzus";

                   IDbCommand cmd = DataBaseFactory.CreateTextCommand(pHandler, sql);
                   DataBaseFactory.AddInputParameter(cmd, pHandler, "pPlz", SqlDbType.VarChar, 10, pPlz, false);
                   DataBaseFactory.AddInputParameter(cmd, pHandler, "pPlzzus", SqlDbType.VarChar, 2, pPlzzus, false);
                   DataBaseFactory.TranslateCommand(pHandler, cmd);
                   DataBaseFactory.FillDataTable(pHandler, cmd, pDataTable);

                   return pDataTable.DataSet;
              }            
          }

          /// <summary>
          /// Sets PLZ_ORT through KeinHeimatOrt for the row that matches PLZ, PLZZUS and pRowid,
          /// and returns the affected count, which is 0 when no row matches all three. ERF_DATUM
          /// and ERF_USER keep their insert values. PLZ and PLZZUS appear only in the where clause,
          /// so changing a key takes ALe0006Delete followed by ALe0006Create.
          /// </summary>
          public static int ALe0006Update(DataBaseHandler pHandler, String pPlz, String pPlzzus, String pPlzOrt, object pPlzKanton, int pAuslAdrJn, int pBfsnr, object pOnrpErsatz, object pOnrp, object pPostleitzahlKey, byte[] pRowid, object pKeinHeimatOrt)
          {

              using(DBHandlerHolder holder = new DBHandlerHolder (pHandler, new ALDataBaseHandler()))
              {
                  pHandler = holder.PHandler;            
            
                  string sql= "update POSTLEITZAHL set PLZ_ORT=@pPlzOrt,   PLZ_KANTON=@pPlzKanton,   AUSL_ADR_JN=@pAuslAdrJn,   BFSNR=@pBfsnr,   ONRP_ERSATZ=@pOnrpErsatz,   ONRP=@pOnrp,   POSTLEITZAHL_KEY=@pPostleitzahlKey,   KeinHeimatOrt=@pKeinHeimatOrt      where PLZ=@pPlz and PLZZUS=@pPlzzus and rowid=@pRowid";

                  IDbCommand cmd = DataBaseFactory.CreateTextCommand(pHandler, sql);
                  DataBaseFactory.AddInputParameter(cmd, pHandler, "pPlz", SqlDbType.VarChar, 10, pPlz, false);
                  DataBaseFactory.AddInputParameter(cmd, pHandler, "pPlzzus", SqlDbType.VarChar, 2, pPlzzus, false);
                  DataBaseFactory.AddInputParameter(cmd, pHandler, "pPlzOrt", SqlDbType.VarChar, 30, pPlzOrt, false);
                  DataBaseFactory.AddInputParameter(cmd, pHandler, "pPlzKanton", SqlDbType.VarChar, 2, pPlzKanton, true);
                  DataBaseFactory.AddInputParameter(cmd, pHandler, "pAuslAdrJn", SqlDbType.Int, -1, pAuslAdrJn, false);
                  DataBaseFactory.AddInputParameter(cmd, pHandler, "pBfsnr", SqlDbType.Int, -1, pBfsnr, false);
                  DataBaseFactory.AddInputParameter(cmd, pHandler, "pOnrpErsatz", SqlDbType.VarChar, 10, pOnrpErsatz, true);
                  DataBaseFactory.AddInputParameter(cmd, pHandler, "pOnrp", SqlDbType.VarChar, 10, pOnrp, true);
                  DataBaseFactory.AddInputParameter(cmd, pHandler, "pPostleitzahlKey", SqlDbType.VarChar, 13, pPostleitzahlKey, true);
                  // pRowid is bound as in ALe0006Delete. A rowid that no longer equals the stored
                  // one makes the where clause match nothing, so the method returns 0 instead of
                  // throwing.
                  DataBaseFactory.AddInputParameter(cmd, pHandler, "pRowid", SqlDbType.Timestamp, -1, pRowid, false);
                  DataBaseFactory.AddInputParameter(cmd, pHandler, "pKeinHeimatOrt", SqlDbType.Int, -1, pKeinHeimatOrt, true);
                  DataBaseFactory.TranslateCommand(pHandler, cmd);
                  int retValue = cmd.ExecuteNonQuery();

                  return retValue;                  
              }            
          }


        #endregion


        #region STAAT operations

        /// <summary>
        /// Returns STAAT rows of one SPRACHE whose KURZBEZ matches pKurzbez, ordered by STAATBEZ.
        /// pKurzbez is bound as VarChar with length 3.
        /// </summary>
        public static DataSet ALe0007ByKurzBez(DataBaseHandler pHandler, DataTable pDataTable, String pKurzbez, int pSprache, params string[] pSelectColumns)
        {
            using (DBHandlerHolder holder = new DBHandlerHolder(pHandler, new ALDataBaseHandler()))
            {
                pHandler = holder.PHandler;

                // The empty-short-name branch compares @pKurzbez with the string '2', so it only
                // matches when the passed string is '2'; any other input matches only rows
                // whose KURZBEZ equals it exactly, and a row with a null or empty KURZBEZ is then
                // never returned.
                string sql = ("select " + GetColumnList(pDataTable, ALStaatBase.GetTableInfo(), pSelectColumns) + " from STAAT   where (KURZBEZ=@pKurzbez or   (@pKurzbez='2' and (KURZBEZ is null or len(KURZBEZ)<=0))) and SPRACHE=@pSprache   order by STAATBEZ");

                IDbCommand cmd = DataBaseFactory.CreateTextCommand(pHandler, sql);
                DataBaseFactory.AddInputParameter(cmd, pHandler, "pKurzbez", SqlDbType.VarChar, 3, pKurzbez, false);
                DataBaseFactory.AddInputParameter(cmd, pHandler, "pSprache", SqlDbType.Int, -1, pSprache, false);
                DataBaseFactory.TranslateCommand(pHandler, cmd);
                DataBaseFactory.FillDataTable(pHandler, cmd, pDataTable);

                return pDataTable.DataSet;

            }
        }

        /// <summary>
        /// Inserts one STAAT row with a STAATCD chosen by the caller and returns the affected-row
        /// count; ERF_DATUM comes from getDate() as in ALe0006Create. ALe0007GetById and
        /// ALe0007Delete address rows by STAATCD plus SPRACHE, so each language version of a
        /// STAATCD is a separate row.
        /// </summary>
        public static int ALe0007Create(DataBaseHandler pHandler, int pStaatcd, object pStaatbez, object pKurzbez, int pSprache, object pErfUser, object pBfsCode, int pAktiv, int pStaatnrbfs)
        {

            using (DBHandlerHolder holder = new DBHandlerHolder(pHandler, new ALDataBaseHandler()))
            {
                pHandler = holder.PHandler;

                string sql = "insert into STAAT (STAATCD, STAATBEZ, KURZBEZ, SPRACHE, ERF_DATUM, ERF_USER, BFS_CODE, AKTIV, STAATNRBFS) values (@pStaatcd, @pStaatbez, @pKurzbez, @pSprache, getDate(), @pErfUser, @pBfsCode, @pAktiv, @pStaatnrbfs)";

                IDbCommand cmd = DataBaseFactory.CreateTextCommand(pHandler, sql);
                DataBaseFactory.AddInputParameter(cmd, pHandler, "pStaatcd", SqlDbType.Int, -1, pStaatcd, false);
                DataBaseFactory.AddInputParameter(cmd, pHandler, "pStaatbez", SqlDbType.VarChar, 45, pStaatbez, true);
                DataBaseFactory.AddInputParameter(cmd, pHandler, "pKurzbez", SqlDbType.VarChar, 3, pKurzbez, true);
                DataBaseFactory.AddInputParameter(cmd, pHandler, "pSprache", SqlDbType.Int, -1, pSprache, false);
                DataBaseFactory.AddInputParameter(cmd, pHandler, "pErfUser", SqlDbType.Int, -1, pErfUser, true);
                DataBaseFactory.AddInputParameter(cmd, pHandler, "pBfsCode", SqlDbType.VarChar, 4, pBfsCode, true);
                // pAktiv and pStaatnrbfs are plain ints and are never written as null.
                // ALe0007GetAktiveOrderCd later keeps only rows whose AKTIV is 1.
                DataBaseFactory.AddInputParameter(cmd, pHandler, "pAktiv", SqlDbType.Int, -1, pAktiv, false);
                DataBaseFactory.AddInputParameter(cmd, pHandler, "pStaatnrbfs", SqlDbType.Int, -1, pStaatnrbfs, false);
                DataBaseFactory.TranslateCommand(pHandler, cmd);
                int retValue = cmd.ExecuteNonQuery();

                return retValue;
            }
        }

        /// <summary>
        /// Deletes the STAAT row with this STAATCD, SPRACHE and rowid, using plain = comparisons.
        /// It returns 0 when nothing matches, for example when the rowid differs from the stored
        /// one.
        /// </summary>
        public static int ALe0007Delete(DataBaseHandler pHandler, int pStaatcd, int pSprache, byte[] pRowid)
        {

            using (DBHandlerHolder holder = new DBHandlerHolder(pHandler, new ALDataBaseHandler()))
            {
                pHandler = holder.PHandler;

                string sql = "delete STAAT   where STAATCD=@pStaatcd and SPRACHE=@pSprache and rowid=@pRowid";

                IDbCommand cmd = DataBaseFactory.CreateTextCommand(pHandler, sql);
                DataBaseFactory.AddInputParameter(cmd, pHandler, "pStaatcd", SqlDbType.Int, -1, pStaatcd, false);
                DataBaseFactory.AddInputParameter(cmd, pHandler, "pSprache", SqlDbType.Int, -1, pSprache, false);
                DataBaseFactory.AddInputParameter(cmd, pHandler, "pRowid", SqlDbType.Timestamp, -1, pRowid, false);
                DataBaseFactory.TranslateCommand(pHandler, cmd);
                int retValue = cmd.ExecuteNonQuery();

                return retValue;
            }
        }

        /// <summary>
        /// Works like ALe0007GetAllOrderCd but keeps only rows with AKTIV = 1; a row with AKTIV 0,
        /// 2 or null is left out.
        /// </summary>
        public static DataSet ALe0007GetAktiveOrderCd(DataBaseHandler pHandler, DataTable pDataTable, int pSprache, params string[] pSelectColumns)
        {
            using (DBHandlerHolder holder = new DBHandlerHolder(pHandler, new ALDataBaseHandler()))
            {
                pHandler = holder.PHandler;

                string sql = ("select " + GetColumnList(pDataTable, ALStaatBase.GetTableInfo(), pSelectColumns) + " from STAAT   where SPRACHE=@pSprache   AND AKTIV = 1   order by STAATCD");

                IDbCommand cmd = DataBaseFactory.CreateTextCommand(pHandler, sql);
                DataBaseFactory.AddInputParameter(cmd, pHandler, "pSprache", SqlDbType.Int, -1, pSprache, false);
                DataBaseFactory.TranslateCommand(pHandler, cmd);
                DataBaseFactory.FillDataTable(pHandler, cmd, pDataTable);

                return pDataTable.DataSet;

            }
        }

        /// <summary>
        /// Returns every STAAT row in every language, ordered by STAATCD then SPRACHE, so all
        /// language rows of one STAATCD come out next to each other.
        /// </summary>
        public static DataSet ALe0007GetAll(DataBaseHandler pHandler, DataTable pDataTable, params string[] pSelectColumns)
        {
            using (DBHandlerHolder holder = new DBHandlerHolder(pHandler, new ALDataBaseHandler()))
            {
                pHandler = holder.PHandler;

                string sql = ("select " + GetColumnList(pDataTable, ALStaatBase.GetTableInfo(), pSelectColumns) + " from STAAT   order by STAATCD, SPRACHE");

                IDbCommand cmd = DataBaseFactory.CreateTextCommand(pHandler, sql);
                DataBaseFactory.TranslateCommand(pHandler, cmd);
                DataBaseFactory.FillDataTable(pHandler, cmd, pDataTable);

                return pDataTable.DataSet;

            }
        }

        /// <summary>
        /// Returns all rows of one SPRACHE, whatever their AKTIV value, ordered by STAATCD.
        /// </summary>
        public static DataSet ALe0007GetAllOrderCd(DataBaseHandler pHandler, DataTable pDataTable, int pSprache, params string[] pSelectColumns)
        {
            using (DBHandlerHolder holder = new DBHandlerHolder(pHandler, new ALDataBaseHandler()))
            {
                pHandler = holder.PHandler;

                string sql = ("select " + GetColumnList(pDataTable, ALStaatBase.GetTableInfo(), pSelectColumns) + " from STAAT   where SPRACHE=@pSprache   order by STAATCD");

                IDbCommand cmd = DataBaseFactory.CreateTextCommand(pHandler, sql);
                DataBaseFactory.AddInputParameter(cmd, pHandler, "pSprache", SqlDbType.Int, -1, pSprache, false);
                DataBaseFactory.TranslateCommand(pHandler, cmd);
                DataBaseFactory.FillDataTable(pHandler, cmd, pDataTable);

                return pDataTable.DataSet;

            }
        }

        /// <summary>
        /// Looks up one (STAATCD, SPRACHE) pair. Both values are int parameters, so no letter-case
        /// handling applies, unlike the POSTLEITZAHL lookups.
        /// </summary>
        public static DataSet ALe0007GetById(DataBaseHandler pHandler, DataTable pDataTable, int pStaatcd, int pSprache, params string[] pSelectColumns)
        {
            using (DBHandlerHolder holder = new DBHandlerHolder(pHandler, new ALDataBaseHandler()))
            {
                pHandler = holder.PHandler;

                string sql = ("select " + GetColumnList(pDataTable, ALStaatBase.GetTableInfo(), pSelectColumns) + " from STAAT   where STAATCD=@pStaatcd and SPRACHE=@pSprache   order by STAATCD , SPRACHE");

                IDbCommand cmd = DataBaseFactory.CreateTextCommand(pHandler, sql);
                DataBaseFactory.AddInputParameter(cmd, pHandler, "pStaatcd", SqlDbType.Int, -1, pStaatcd, false);
                DataBaseFactory.AddInputParameter(cmd, pHandler, "pSprache", SqlDbType.Int, -1, pSprache, false);
                DataBaseFactory.TranslateCommand(pHandler, cmd);
                DataBaseFactory.FillDataTable(pHandler, cmd, pDataTable);

                return pDataTable.DataSet;

            }
        }

        /// <summary>
        /// Returns the rows of one STAATCD across all SPRACHE values, ordered by SPRACHE. Unlike
        /// ALe0007GetById, there is no language filter.
        /// </summary>
        public static DataSet ALe0007gf0008_1(DataBaseHandler pHandler, DataTable pDataTable, int pStaatcd, params string[] pSelectColumns)
        {
            using (DBHandlerHolder holder = new DBHandlerHolder(pHandler, new ALDataBaseHandler()))
            {
                pHandler = holder.PHandler;

                string sql = ("select " + GetColumnList(pDataTable, ALStaatBase.GetTableInfo(), pSelectColumns) + " from STAAT   where STAATCD=@pStaatcd order by STAATCD, SPRACHE");

                IDbCommand cmd = DataBaseFactory.CreateTextCommand(pHandler, sql);
                DataBaseFactory.AddInputParameter(cmd, pHandler, "pStaatcd", SqlDbType.Int, -1, pStaatcd, false);
                DataBaseFactory.TranslateCommand(pHandler, cmd);
                DataBaseFactory.FillDataTable(pHandler, cmd, pDataTable);

                return pDataTable.DataSet;

            }
        }


        #endregion

    }
}
