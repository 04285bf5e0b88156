#pragma warning disable 1591


using System;
using System.Data;
using Ch.Norrolix.DBLayer;

namespace Ch.Norrolix.OpenEyeAL.DbObjects
{
    #region StoredProcCallBase class Name

    ///<summary>
    ///This class is used to execute stored procedures that are defined in the custom stored procedures file.
    ///It basically encapsulates all stored procedure calls to the database.
    ///</summary>
    ///
    ///<remarks> 
    ///  List of stored procedure calls.
    ///      ALE0033_REF_TIME 
    ///      ALE0033_UPDATE 
    ///      ALE0034_ALL_FOR_USER 
    ///      ALE0034_CREATE 
    ///      ALE0034_DELETE 
    ///      ALE0034_FOR_USER_MAND_MOD 
    ///      ALE0034_GET_ALL 
    ///      ALE0034_GET_BY_ID 
    ///      ALE0034_GET_DEFAULT_FOR_USER 
    ///      ALE0034_GET_FOR_USER_MAND 
    ///      ALE0034_GET_IN 
    ///      ALE0034_GF_0033_1 
    ///      ALE0034_REF_TIME 
    ///      ALE0034_UPDATE 
    ///      ALE0035_BU_FA_ROLE_BY_BU_FA_ID_ROLE 
    ///      
    ///</remarks>

    /// <summary>
    /// This class is used to execute stored procedures that are defined in the custom stored procedures file.
    /// It basically encapsulates all stored procedure calls to the database.
    /// </summary>
    public partial class ALStoredProcCallBase : StoredProcCallBase
    {
        #region Static methods that define each stored procedures call

        ///<summary>
        /// Stored procedure in the database: ALE0033_REF_TIME.
        /// Database parameters:
        ///    @pMaGrpNr  Int Input NOT NULL NOT NULL
        ///    @pMandant  Int Input NOT NULL NOT NULL
        ///    @pModul  Int Input NOT NULL NOT NULL
        ///</summary>
        ///
        ///<param name="pDataTable">
        ///   A data set in the form of a DataTable object that will contain the result of the querry.
        ///</param>
        public static DataSet ALe0033RefTime(DataBaseHandler pHandler, DataTable pDataTable, int pMaGrpNr, int pMandant, int pModul)
        {
            DBHandlerHolder lHolder = new DBHandlerHolder(pHandler, new ALDataBaseHandler());
            pHandler = lHolder.PHandler;

            String sCommand = @"select rowid, MUTDATETIME, MUT_USR, ERF_DATUM, ERF_USER 
 from MA_GRUPPE 
 where MA_GRP_NR=@pMaGrpNr and MANDANT=@pMandant and MODUL=@pModul";
            using (lHolder)
            {
                IDbCommand command = DataBaseFactory.CreateTextCommand(pHandler, sCommand);
                DataBaseFactory.AddInputParameter(command, pHandler, "pMaGrpNr", SqlDbType.Int, -1, pMaGrpNr, false);
                DataBaseFactory.AddInputParameter(command, pHandler, "pMandant", SqlDbType.Int, -1, pMandant, false);
                DataBaseFactory.AddInputParameter(command, pHandler, "pModul", SqlDbType.Int, -1, pModul, false);
                DataBaseFactory.TranslateCommand(pHandler, command);
                DataBaseFactory.FillDataTable(pHandler, command, pDataTable);
                return pDataTable.DataSet;
            }
        }


        ///<summary>
        /// Stored procedure in the database: ALE0033_UPDATE.
        /// Database parameters:
        ///    @pRowid  Timestamp Input NOT NULL NOT NULL
        ///    @pMaGrpNr  Int Input NOT NULL NOT NULL
        ///    @pPrio  Int Input NOT NULL NOT NULL
        ///    @pMaGrpBez  Int Input NOT NULL NOT NULL
        ///    @pMandant  Int Input NOT NULL NOT NULL
        ///    @pModul  Int Input NOT NULL NOT NULL
        ///    @pMutUsr  Int Input NOT NULL NOT NULL
        ///    @pMandHerk  Int  Input  NULL NULL
        ///    @pGrpLeiter  Int  Input  NULL NULL
        ///</summary>
        public static int ALe0033Update(DataBaseHandler pHandler, byte[] pRowid, int pMaGrpNr, int pPrio, int pMaGrpBez, int pMandant, int pModul, int pMutUsr, Object pMandHerk, Object pGrpLeiter)
        {
            DBHandlerHolder lHolder = new DBHandlerHolder(pHandler, new ALDataBaseHandler());
            pHandler = lHolder.PHandler;

            String sCommand = @"update MA_GRUPPE set PRIO=@pPrio, 
 MA_GRP_BEZ=@pMaGrpBez, 
 MUTDATETIME=getDate(), 
 MUT_USR=@pMutUsr, 
 MAND_HERK=@pMandHerk, 
 GRP_LEITER=@pGrpLeiter 
   where MA_GRP_NR=@pMaGrpNr and MANDANT=@pMandant and MODUL=@pModul and rowid=@pRowid";
            using (lHolder)
            {
                IDbCommand command = DataBaseFactory.CreateTextCommand(pHandler, sCommand);
                DataBaseFactory.AddInputParameter(command, pHandler, "pRowid", SqlDbType.Timestamp, -1, pRowid, false);
                DataBaseFactory.AddInputParameter(command, pHandler, "pMaGrpNr", SqlDbType.Int, -1, pMaGrpNr, false);
                DataBaseFactory.AddInputParameter(command, pHandler, "pPrio", SqlDbType.Int, -1, pPrio, false);
                DataBaseFactory.AddInputParameter(command, pHandler, "pMaGrpBez", SqlDbType.Int, -1, pMaGrpBez, false);
                DataBaseFactory.AddInputParameter(command, pHandler, "pMandant", SqlDbType.Int, -1, pMandant, false);
                DataBaseFactory.AddInputParameter(command, pHandler, "pModul", SqlDbType.Int, -1, pModul, false);
                DataBaseFactory.AddInputParameter(command, pHandler, "pMutUsr", SqlDbType.Int, -1, pMutUsr, false);
                DataBaseFactory.AddInputParameter(command, pHandler, "pMandHerk", SqlDbType.Int, -1, pMandHerk, true);
                DataBaseFactory.AddInputParameter(command, pHandler, "pGrpLeiter", SqlDbType.Int, -1, pGrpLeiter, true);
                DataBaseFactory.TranslateCommand(pHandler, command);
                int result = command.ExecuteNonQuery();
                return result;
            }
        }


        ///<summary>
        /// Stored procedure in the database: ALE0034_ALL_FOR_USER.
        /// Database parameters:
        ///    @pPaNummer  Int Input NOT NULL NOT NULL
        ///</summary>
        ///
        ///<param name="pDataTable">
        ///   A data set in the form of a DataTable object that will contain the result of the querry.
        ///</param>
        public static DataSet ALe0034AllForUser(DataBaseHandler pHandler, DataTable pDataTable, int pPaNummer, params string[] pSelectColumns)
        {
            DBHandlerHolder lHolder = new DBHandlerHolder(pHandler, new ALDataBaseHandler());
            pHandler = lHolder.PHandler;

            String sCommand = @"select " + StoredProcCallBase.GetColumnList(pDataTable, ALMaGrpBezBase.GetTableInfo(), pSelectColumns) + @" from MA_GRP_BEZ 
 where PA_NUMMER=@pPaNummer 
 order by MANDANT , MODUL , MA_GRP_NR , MA_GRP_BEZ_NR"
;
            using (lHolder)
            {
                IDbCommand command = DataBaseFactory.CreateTextCommand(pHandler, sCommand);
                DataBaseFactory.AddInputParameter(command, pHandler, "pPaNummer", SqlDbType.Int, -1, pPaNummer, false);
                DataBaseFactory.TranslateCommand(pHandler, command);
                DataBaseFactory.FillDataTable(pHandler, command, pDataTable);
                return pDataTable.DataSet;
            }
        }


        ///<summary>
        /// Stored procedure in the database: ALE0034_CREATE.
        /// Database parameters:
        ///    @pMaGrpBezNr  Int Input NOT NULL NOT NULL
        ///    @pPaNummer  Int Input NOT NULL NOT NULL
        ///    @pMaGrpNr  Int Input NOT NULL NOT NULL
        ///    @pMandant  Int Input NOT NULL NOT NULL
        ///    @pModul  Int Input NOT NULL NOT NULL
        ///    @pMutUsr  Int Input NOT NULL NOT NULL
        ///    @pMandHerk  Int  Input  NULL NULL
        ///    @pErfUser  Int  Input  NULL NULL
        ///    @pDefDoGrp  Int  Input  NULL NULL
        ///</summary>
        public static int ALe0034Create(DataBaseHandler pHandler, int pMaGrpBezNr, int pPaNummer, int pMaGrpNr, int pMandant, int pModul, int pMutUsr, Object pMandHerk, Object pErfUser, Object pDefDoGrp)
        {
            DBHandlerHolder lHolder = new DBHandlerHolder(pHandler, new ALDataBaseHandler());
            pHandler = lHolder.PHandler;

            String sCommand = @"insert into MA_GRP_BEZ (MA_GRP_BEZ_NR, PA_NUMMER, MA_GRP_NR, MANDANT, MODUL, MUTDATETIME, MUT_USR, MAND_HERK, ERF_DATUM, ERF_USER, DEF_DO_GRP) 
values (@pMaGrpBezNr, @pPaNummer, @pMaGrpNr, @pMandant, @pModul, getDate(), @pMutUsr, @pMandHerk, getDate(), @pErfUser, @pDefDoGrp)";
            using (lHolder)
            {
                IDbCommand command = DataBaseFactory.CreateTextCommand(pHandler, sCommand);
                DataBaseFactory.AddInputParameter(command, pHandler, "pMaGrpBezNr", SqlDbType.Int, -1, pMaGrpBezNr, false);
                DataBaseFactory.AddInputParameter(command, pHandler, "pPaNummer", SqlDbType.Int, -1, pPaNummer, false);
                DataBaseFactory.AddInputParameter(command, pHandler, "pMaGrpNr", SqlDbType.Int, -1, pMaGrpNr, false);
                DataBaseFactory.AddInputParameter(command, pHandler, "pMandant", SqlDbType.Int, -1, pMandant, false);
                DataBaseFactory.AddInputParameter(command, pHandler, "pModul", SqlDbType.Int, -1, pModul, false);
                DataBaseFactory.AddInputParameter(command, pHandler, "pMutUsr", SqlDbType.Int, -1, pMutUsr, false);
                DataBaseFactory.AddInputParameter(command, pHandler, "pMandHerk", SqlDbType.Int, -1, pMandHerk, true);
                DataBaseFactory.AddInputParameter(command, pHandler, "pErfUser", SqlDbType.Int, -1, pErfUser, true);
                DataBaseFactory.AddInputParameter(command, pHandler, "pDefDoGrp", SqlDbType.Int, -1, pDefDoGrp, true);
                DataBaseFactory.TranslateCommand(pHandler, command);
                int result = command.ExecuteNonQuery();
                return result;
            }
        }


        ///<summary>
        /// Stored procedure in the database: ALE0034_DELETE.
        /// Database parameters:
        ///    @pRowid  Timestamp Input NOT NULL NOT NULL
        ///    @pMaGrpBezNr  Int Input NOT NULL NOT NULL
        ///    @pMandant  Int Input NOT NULL NOT NULL
        ///    @pModul  Int Input NOT NULL NOT NULL
        ///</summary>
        public static int ALe0034Delete(DataBaseHandler pHandler, byte[] pRowid, int pMaGrpBezNr, int pMandant, int pModul)
        {
            DBHandlerHolder lHolder = new DBHandlerHolder(pHandler, new ALDataBaseHandler());
            pHandler = lHolder.PHandler;

            String sCommand = @"delete MA_GRP_BEZ 
 where MA_GRP_BEZ_NR=@pMaGrpBezNr and MANDANT=@pMandant and MODUL=@pModul and rowid=@pRowid";
            using (lHolder)
            {
                IDbCommand command = DataBaseFactory.CreateTextCommand(pHandler, sCommand);
                DataBaseFactory.AddInputParameter(command, pHandler, "pRowid", SqlDbType.Timestamp, -1, pRowid, false);
                DataBaseFactory.AddInputParameter(command, pHandler, "pMaGrpBezNr", SqlDbType.Int, -1, pMaGrpBezNr, false);
                DataBaseFactory.AddInputParameter(command, pHandler, "pMandant", SqlDbType.Int, -1, pMandant, false);
                DataBaseFactory.AddInputParameter(command, pHandler, "pModul", SqlDbType.Int, -1, pModul, false);
                DataBaseFactory.TranslateCommand(pHandler, command);
                int result = command.ExecuteNonQuery();
                return result;
            }
        }


        ///<summary>
        /// Stored procedure in the database: ALE0034_FOR_USER_MAND_MOD.
        /// Database parameters:
        ///    @pPaNummer  Int Input NOT NULL NOT NULL
        ///    @pMandant  Int Input NOT NULL NOT NULL
        ///    @pModul  Int Input NOT NULL NOT NULL
        ///</summary>
        ///
        ///<param name="pDataTable">
        ///   A data set in the form of a DataTable object that will contain the result of the querry.
        ///</param>
        public static DataSet ALe0034ForUserMandMod(DataBaseHandler pHandler, DataTable pDataTable, int pPaNummer, int pMandant, int pModul, params string[] pSelectColumns)
        {
            DBHandlerHolder lHolder = new DBHandlerHolder(pHandler, new ALDataBaseHandler());
            pHandler = lHolder.PHandler;

            String sCommand = @"select " + StoredProcCallBase.GetColumnList(pDataTable, ALMaGrpBezBase.GetTableInfo(), pSelectColumns) + @" from MA_GRP_BEZ 
 where PA_NUMMER=@pPaNummer and MANDANT=@pMandant and MODUL=@pModul 
 order by MANDANT , MODUL , MA_GRP_NR , MA_GRP_BEZ_NR"
;
            using (lHolder)
            {
                IDbCommand command = DataBaseFactory.CreateTextCommand(pHandler, sCommand);
                DataBaseFactory.AddInputParameter(command, pHandler, "pPaNummer", SqlDbType.Int, -1, pPaNummer, false);
                DataBaseFactory.AddInputParameter(command, pHandler, "pMandant", SqlDbType.Int, -1, pMandant, false);
                DataBaseFactory.AddInputParameter(command, pHandler, "pModul", SqlDbType.Int, -1, pModul, false);
                DataBaseFactory.TranslateCommand(pHandler, command);
                DataBaseFactory.FillDataTable(pHandler, command, pDataTable);
                return pDataTable.DataSet;
            }
        }


        ///<summary>
        /// Stored procedure in the database: ALE0034_GET_ALL.
        ///</summary>
        ///
        ///<param name="pDataTable">
        ///   A data set in the form of a DataTable object that will contain the result of the querry.
        ///</param>
        public static DataSet ALe0034GetAll(DataBaseHandler pHandler, DataTable pDataTable, params string[] pSelectColumns)
        {
            DBHandlerHolder lHolder = new DBHandlerHolder(pHandler, new ALDataBaseHandler());
            pHandler = lHolder.PHandler;

            String sCommand = @"select " + StoredProcCallBase.GetColumnList(pDataTable, ALMaGrpBezBase.GetTableInfo(), pSelectColumns) + @" from MA_GRP_BEZ 
 order by MA_GRP_BEZ_NR, MANDANT, MODUL";
            using (lHolder)
            {
                IDbCommand command = DataBaseFactory.CreateTextCommand(pHandler, sCommand);
                DataBaseFactory.TranslateCommand(pHandler, command);
                DataBaseFactory.FillDataTable(pHandler, command, pDataTable);
                return pDataTable.DataSet;
            }
        }


        ///<summary>
        /// Stored procedure in the database: ALE0034_GET_BY_ID.
        /// Database parameters:
        ///    @pMaGrpBezNr  Int Input NOT NULL NOT NULL
        ///    @pMandant  Int Input NOT NULL NOT NULL
        ///    @pModul  Int Input NOT NULL NOT NULL
        ///</summary>
        ///
        ///<param name="pDataTable">
        ///   A data set in the form of a DataTable object that will contain the result of the querry.
        ///</param>
        public static DataSet ALe0034GetById(DataBaseHandler pHandler, DataTable pDataTable, int pMaGrpBezNr, int pMandant, int pModul, params string[] pSelectColumns)
        {
            DBHandlerHolder lHolder = new DBHandlerHolder(pHandler, new ALDataBaseHandler());
            pHandler = lHolder.PHandler;

            String sCommand = @"select " + StoredProcCallBase.GetColumnList(pDataTable, ALMaGrpBezBase.GetTableInfo(), pSelectColumns) + @" from MA_GRP_BEZ 
 where MA_GRP_BEZ_NR=@pMaGrpBezNr and MANDANT=@pMandant and MODUL=@pModul 
 order by MA_GRP_BEZ_NR , MANDANT , MODUL"
;
            using (lHolder)
            {
                IDbCommand command = DataBaseFactory.CreateTextCommand(pHandler, sCommand);
                DataBaseFactory.AddInputParameter(command, pHandler, "pMaGrpBezNr", SqlDbType.Int, -1, pMaGrpBezNr, false);
                DataBaseFactory.AddInputParameter(command, pHandler, "pMandant", SqlDbType.Int, -1, pMandant, false);
                DataBaseFactory.AddInputParameter(command, pHandler, "pModul", SqlDbType.Int, -1, pModul, false);
                DataBaseFactory.TranslateCommand(pHandler, command);
                DataBaseFactory.FillDataTable(pHandler, command, pDataTable);
                return pDataTable.DataSet;
            }
        }


        ///<summary>
        /// Stored procedure in the database: ALE0034_GET_DEFAULT_FOR_USER.
        /// Database parameters:
        ///    @pPaNummer  Int Input  NULL NULL
        ///    @pMandant  Int Input  NULL NULL
        ///    @pModul  Int Input  NULL NULL
        ///</summary>
        ///
        ///<param name="pDataTable">
        ///   A data set in the form of a DataTable object that will contain the result of the querry.
        ///</param>
        public static DataSet ALe0034GetDefaultForUser(DataBaseHandler pHandler, DataTable pDataTable, int pPaNummer, int pMandant, int pModul, params string[] pSelectColumns)
        {
            DBHandlerHolder lHolder = new DBHandlerHolder(pHandler, new ALDataBaseHandler());
            pHandler = lHolder.PHandler;

            String sCommand = @"select " + StoredProcCallBase.GetColumnList(pDataTable, ALMaGrpBezBase.GetTableInfo(), pSelectColumns) + @" from MA_GRP_BEZ 
 where PA_NUMMER=@pPaNummer and MANDANT=@pMandant and MODUL=@pModul 
 AND DEF_DO_GRP = 1 
 order by MA_GRP_BEZ_NR"
;
            using (lHolder)
            {
                IDbCommand command = DataBaseFactory.CreateTextCommand(pHandler, sCommand);
                DataBaseFactory.AddInputParameter(command, pHandler, "pPaNummer", SqlDbType.Int, -1, pPaNummer, false);
                DataBaseFactory.AddInputParameter(command, pHandler, "pMandant", SqlDbType.Int, -1, pMandant, false);
                DataBaseFactory.AddInputParameter(command, pHandler, "pModul", SqlDbType.Int, -1, pModul, false);
                DataBaseFactory.TranslateCommand(pHandler, command);
                DataBaseFactory.FillDataTable(pHandler, command, pDataTable);
                return pDataTable.DataSet;
            }
        }


        ///<summary>
        /// Stored procedure in the database: ALE0034_GET_FOR_USER_MAND.
        /// Database parameters:
        ///    @pPaNummer  Int Input  NULL NULL
        ///    @pMandant  Int Input  NULL NULL
        ///</summary>
        ///
        ///<param name="pDataTable">
        ///   A data set in the form of a DataTable object that will contain the result of the querry.
        ///</param>
        public static DataSet ALe0034GetForUserMand(DataBaseHandler pHandler, DataTable pDataTable, int pPaNummer, int pMandant, params string[] pSelectColumns)
        {
            DBHandlerHolder lHolder = new DBHandlerHolder(pHandler, new ALDataBaseHandler());
            pHandler = lHolder.PHandler;

            String sCommand = @"select " + StoredProcCallBase.GetColumnList(pDataTable, ALMaGrpBezBase.GetTableInfo(), pSelectColumns) + @" from MA_GRP_BEZ 
 where PA_NUMMER=@pPaNummer and MANDANT=@pMandant 
 order by MANDANT , MODUL , MA_GRP_BEZ_NR"
;
            using (lHolder)
            {
                IDbCommand command = DataBaseFactory.CreateTextCommand(pHandler, sCommand);
                DataBaseFactory.AddInputParameter(command, pHandler, "pPaNummer", SqlDbType.Int, -1, pPaNummer, false);
                DataBaseFactory.AddInputParameter(command, pHandler, "pMandant", SqlDbType.Int, -1, pMandant, false);
                DataBaseFactory.TranslateCommand(pHandler, command);
                DataBaseFactory.FillDataTable(pHandler, command, pDataTable);
                return pDataTable.DataSet;
            }
        }


        ///<summary>
        /// Stored procedure in the database: ALE0034_GET_IN.
        ///
        /// @param pColumnName  String Fragment of SQL String not containing parameter place holders.
        /// @param pInString  values separated by , (each bound as a parameter), or ALStoredProcCallBase.CGetInTempTable.
        ///</summary>
        ///
        ///<param name="pDataTable">
        ///   A data set in the form of a DataTable object that will contain the result of the querry.
        ///</param>
        public static DataSet ALe0034GetIn(DataBaseHandler pHandler, DataTable pDataTable, string pColumnName, string pInString, int pMandant, int pModul, params string[] pSelectColumns)
        {
            DBHandlerHolder lHolder = new DBHandlerHolder(pHandler, new ALDataBaseHandler());
            pHandler = lHolder.PHandler;

            using (lHolder)
            {
                IDbCommand command = DataBaseFactory.CreateTextCommand(pHandler, "");
                command.CommandText = @"select " + StoredProcCallBase.GetColumnList(pDataTable, ALMaGrpBezBase.GetTableInfo(), pSelectColumns) + @" from MA_GRP_BEZ 
 where " + pColumnName + @" in (" + AddInParameters(command, pHandler, pInString) + @") 
 and MANDANT = @pMandant 
 and MODUL = @pModul 
 order by MA_GRP_BEZ_NR, MANDANT, MODUL"
;
                DataBaseFactory.AddInputParameter(command, pHandler, "pMandant", SqlDbType.Int, -1, pMandant, false);
                DataBaseFactory.AddInputParameter(command, pHandler, "pModul", SqlDbType.Int, -1, pModul, false);
                DataBaseFactory.TranslateCommand(pHandler, command);
                DataBaseFactory.FillDataTable(pHandler, command, pDataTable);
                return pDataTable.DataSet;
            }
        }


        ///<summary>
        /// Stored procedure in the database: ALE0034_GF_0033_1.
        /// Database parameters:
        ///    @pMaGrpNr  Int Input NOT NULL NOT NULL
        ///    @pMandant  Int Input NOT NULL NOT NULL
        ///    @pModul  Int Input NOT NULL NOT NULL
        ///</summary>
        ///
        ///<param name="pDataTable">
        ///   A data set in the form of a DataTable object that will contain the result of the querry.
        ///</param>
        public static DataSet ALe0034gf0033_1(DataBaseHandler pHandler, DataTable pDataTable, int pMaGrpNr, int pMandant, int pModul, params string[] pSelectColumns)
        {
            DBHandlerHolder lHolder = new DBHandlerHolder(pHandler, new ALDataBaseHandler());
            pHandler = lHolder.PHandler;

            String sCommand = @"select " + StoredProcCallBase.GetColumnList(pDataTable, ALMaGrpBezBase.GetTableInfo(), pSelectColumns) + @" from MA_GRP_BEZ 
 where MA_GRP_NR=@pMaGrpNr and MANDANT=@pMandant and MODUL=@pModul
order by MA_GRP_BEZ_NR, MANDANT, MODUL"
;
            using (lHolder)
            {
                IDbCommand command = DataBaseFactory.CreateTextCommand(pHandler, sCommand);
                DataBaseFactory.AddInputParameter(command, pHandler, "pMaGrpNr", SqlDbType.Int, -1, pMaGrpNr, false);
                DataBaseFactory.AddInputParameter(command, pHandler, "pMandant", SqlDbType.Int, -1, pMandant, false);
                DataBaseFactory.AddInputParameter(command, pHandler, "pModul", SqlDbType.Int, -1, pModul, false);
                DataBaseFactory.TranslateCommand(pHandler, command);
                DataBaseFactory.FillDataTable(pHandler, command, pDataTable);
                return pDataTable.DataSet;
            }
        }


        ///<summary>
        /// Stored procedure in the database: ALE0034_REF_TIME.
        /// Database parameters:
        ///    @pMaGrpBezNr  Int Input NOT NULL NOT NULL
        ///    @pMandant  Int Input NOT NULL NOT NULL
        ///    @pModul  Int Input NOT NULL NOT NULL
        ///</summary>
        ///
        ///<param name="pDataTable">
        ///   A data set in the form of a DataTable object that will contain the result of the querry.
        ///</param>
        public static DataSet ALe0034RefTime(DataBaseHandler pHandler, DataTable pDataTable, int pMaGrpBezNr, int pMandant, int pModul)
        {
            DBHandlerHolder lHolder = new DBHandlerHolder(pHandler, new ALDataBaseHandler());
            pHandler = lHolder.PHandler;

            String sCommand = @"select rowid, MUTDATETIME, MUT_USR, ERF_DATUM, ERF_USER 
 from MA_GRP_BEZ 
 where MA_GRP_BEZ_NR=@pMaGrpBezNr and MANDANT=@pMandant and MODUL=@pModul";
            using (lHolder)
            {
                IDbCommand command = DataBaseFactory.CreateTextCommand(pHandler, sCommand);
                DataBaseFactory.AddInputParameter(command, pHandler, "pMaGrpBezNr", SqlDbType.Int, -1, pMaGrpBezNr, false);
                DataBaseFactory.AddInputParameter(command, pHandler, "pMandant", SqlDbType.Int, -1, pMandant, false);
                DataBaseFactory.AddInputParameter(command, pHandler, "pModul", SqlDbType.Int, -1, pModul, false);
                DataBaseFactory.TranslateCommand(pHandler, command);
                DataBaseFactory.FillDataTable(pHandler, command, pDataTable);
                return pDataTable.DataSet;
            }
        }


        ///<summary>
        /// Stored procedure in the database: ALE0034_UPDATE.
        /// Database parameters:
        ///    @pRowid  Timestamp Input NOT NULL NOT NULL
        ///    @pMaGrpBezNr  Int Input NOT NULL NOT NULL
        ///    @pPaNummer  Int Input NOT NULL NOT NULL
        ///    @pMaGrpNr  Int Input NOT NULL NOT NULL
        ///    @pMandant  Int Input NOT NULL NOT NULL
        ///    @pModul  Int Input NOT NULL NOT NULL
        ///    @pMutUsr  Int Input NOT NULL NOT NULL
        ///    @pMandHerk  Int  Input  NULL NULL
        ///    @pDefDoGrp  Int  Input  NULL NULL
        ///</summary>
        public static int ALe0034Update(DataBaseHandler pHandler, byte[] pRowid, int pMaGrpBezNr, int pPaNummer, int pMaGrpNr, int pMandant, int pModul, int pMutUsr, Object pMandHerk, Object pDefDoGrp)
        {
            DBHandlerHolder lHolder = new DBHandlerHolder(pHandler, new ALDataBaseHandler());
            pHandler = lHolder.PHandler;

            String sCommand = @"update MA_GRP_BEZ set PA_NUMMER=@pPaNummer, 
 MA_GRP_NR=@pMaGrpNr, 
 MUTDATETIME=getDate(), 
 MUT_USR=@pMutUsr, 
 MAND_HERK=@pMandHerk, 
 DEF_DO_GRP=@pDefDoGrp 
   where MA_GRP_BEZ_NR=@pMaGrpBezNr and MANDANT=@pMandant and MODUL=@pModul and rowid=@pRowid";
            using (lHolder)
            {
                IDbCommand command = DataBaseFactory.CreateTextCommand(pHandler, sCommand);
                DataBaseFactory.AddInputParameter(command, pHandler, "pRowid", SqlDbType.Timestamp, -1, pRowid, false);
                DataBaseFactory.AddInputParameter(command, pHandler, "pMaGrpBezNr", SqlDbType.Int, -1, pMaGrpBezNr, false);
                DataBaseFactory.AddInputParameter(command, pHandler, "pPaNummer", SqlDbType.Int, -1, pPaNummer, false);
                DataBaseFactory.AddInputParameter(command, pHandler, "pMaGrpNr", SqlDbType.Int, -1, pMaGrpNr, false);
                DataBaseFactory.AddInputParameter(command, pHandler, "pMandant", SqlDbType.Int, -1, pMandant, false);
                DataBaseFactory.AddInputParameter(command, pHandler, "pModul", SqlDbType.Int, -1, pModul, false);
                DataBaseFactory.AddInputParameter(command, pHandler, "pMutUsr", SqlDbType.Int, -1, pMutUsr, false);
                DataBaseFactory.AddInputParameter(command, pHandler, "pMandHerk", SqlDbType.Int, -1, pMandHerk, true);
                DataBaseFactory.AddInputParameter(command, pHandler, "pDefDoGrp", SqlDbType.Int, -1, pDefDoGrp, true);
                DataBaseFactory.TranslateCommand(pHandler, command);
                int result = command.ExecuteNonQuery();
                return result;
            }
        }


        ///<summary>
        /// Stored procedure in the database: ALE0035_BU_FA_ROLE_BY_BU_FA_ID_ROLE.
        /// Database parameters:
        ///    @pBuFaID  Int Input NOT NULL NOT NULL
        ///    @pBuFaRole  Int Input NOT NULL NOT NULL
        ///</summary>
        ///
        ///<param name="pDataTable">
        ///   A data set in the form of a DataTable object that will contain the result of the querry.
        ///</param>
        public static DataSet ALe0035BuFaRoleByBuFaIDRole(DataBaseHandler pHandler, DataTable pDataTable, int pBuFaID, int pBuFaRole, params string[] pSelectColumns)
        {
            DBHandlerHolder lHolder = new DBHandlerHolder(pHandler, new ALDataBaseHandler());
            pHandler = lHolder.PHandler;

            String sCommand = @"select " + StoredProcCallBase.GetColumnList(pDataTable, ALBuFaRoleBase.GetTableInfo(), pSelectColumns) + @" from BuFaRole 
 where (BuFaID=@pBuFaID or 
 (" + StoredProcCallBase.NV(pBuFaID) + @"=2 and (BuFaID is null or len(BuFaID)<=0))) and (BuFaRole=@pBuFaRole or 
 (" + StoredProcCallBase.NV(pBuFaRole) + @"=2 and (BuFaRole is null or len(BuFaRole)<=0))) 
 order by BuFaDefault Desc , BuFaRole Desc"
;
            using (lHolder)
            {
                IDbCommand command = DataBaseFactory.CreateTextCommand(pHandler, sCommand);
                DataBaseFactory.AddInputParameter(command, pHandler, "pBuFaID", SqlDbType.Int, -1, pBuFaID, false);
                DataBaseFactory.AddInputParameter(command, pHandler, "pBuFaRole", SqlDbType.Int, -1, pBuFaRole, false);
                DataBaseFactory.TranslateCommand(pHandler, command);
                DataBaseFactory.FillDataTable(pHandler, command, pDataTable);
                return pDataTable.DataSet;
            }
        }

        #endregion Static methods that define each stored procedures call





    }

    #endregion StoredProcCallBase class Name

}

#pragma warning restore 1591
