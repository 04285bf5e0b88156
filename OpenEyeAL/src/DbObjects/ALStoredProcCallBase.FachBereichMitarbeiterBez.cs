/*
 * Runs parameterized SQL text commands against three tables: FachBereich (update only),
 * FachBereichMitarbeiterBez (insert, delete, update and several selects) and PostLaenderCodes
 * (insert, delete, update and selects). Each method is a static member of the partial class
 * ALStoredProcCallBase. Every method follows the same sequence: wrap the caller's handler in a
 * DBHandlerHolder together with a new ALDataBaseHandler, build the SQL string, create a text
 * command, bind each value as a named input parameter, pass the command to
 * DataBaseFactory.TranslateCommand, and execute it inside a using block that disposes the holder.
 * Write methods return the row count from ExecuteNonQuery, and read methods fill the caller's
 * DataTable and return its DataSet. Updates and deletes also put the row's RowId timestamp in the
 * WHERE clause, so a row changed or removed since it was read matches nothing and the count comes
 * back 0.
 */
using System;
using System.Data;
using Ch.Norrolix.DBLayer;

namespace Ch.Norrolix.OpenEyeAL.DbObjects
{
    public partial class ALStoredProcCallBase : StoredProcCallBase
    {        
       
        /// <summary>
        /// Updates BezeichnungNr and Betrag of the FachBereich row matched by FachBereichNr,
        /// Mandant, Modul and RowId, and stamps MUser and the server time into MDate. Returns the
        /// number of rows the statement changed; 0 means no row met all four conditions, for
        /// example because pRowId no longer equals the stored timestamp.
        /// </summary>
        public static int ALe0114Update(   DataBaseHandler pHandler 
       
            
		                                 , int pFachBereichNr 
		                                
            
		                                 , int pBezeichnungNr 
		                                
            
		                                 , decimal pBetrag 
		                                
            
		                                 , int pMandant 
		                                
            
		                                 , int pModul 
		                                
            
		                                 , int pMUser 
		                                
            
		                                 , byte[] pRowId 
		                                
            
		                                 )
        { 
            // The holder receives the caller's handler and a freshly created ALDataBaseHandler.
            // pHandler is then reassigned to the holder's PHandler, so every following
            // DataBaseFactory call uses the handler the holder exposes rather than the argument as
            // passed.
            DBHandlerHolder lDBHandlerHolder = new DBHandlerHolder(pHandler, new ALDataBaseHandler());
            pHandler = lDBHandlerHolder.PHandler;

            // MDate is set by getDate() on the database server, not from a client clock. Only
            // BezeichnungNr, Betrag, MUser and MDate change; the key columns and RowId appear
            // solely in the WHERE clause.
            string lSQL = "update FachBereich " + 

"set BezeichnungNr=@pBezeichnungNr, " + 

"Betrag=@pBetrag, " + 

"MUser=@pMUser, " + 

"MDate=getDate()  " + 
    

"where FachBereichNr=@pFachBereichNr and Mandant=@pMandant and Modul=@pModul and RowId=@pRowId";

	
            // The using block disposes the holder when the method returns and also when any call
            // inside throws, for example a failing ExecuteNonQuery.
            using (lDBHandlerHolder)
            {

                // The @p names inside lSQL must match the parameter names added below, which are
                // passed without the @ sign; a name present in one place but not the other leaves
                // a placeholder unbound.
                IDbCommand lCmd = DataBaseFactory.CreateTextCommand(pHandler, lSQL);

                // Add Input Parameter
DataBaseFactory.AddInputParameter(lCmd, pHandler, "pFachBereichNr", System.Data.SqlDbType.Int, -1, pFachBereichNr, false);
DataBaseFactory.AddInputParameter(lCmd, pHandler, "pBezeichnungNr", System.Data.SqlDbType.Int, -1, pBezeichnungNr, false);
DataBaseFactory.AddInputParameter(lCmd, pHandler, "pBetrag", System.Data.SqlDbType.Decimal, -1, pBetrag, false);
DataBaseFactory.AddInputParameter(lCmd, pHandler, "pMandant", System.Data.SqlDbType.Int, -1, pMandant, false);
DataBaseFactory.AddInputParameter(lCmd, pHandler, "pModul", System.Data.SqlDbType.Int, -1, pModul, false);
DataBaseFactory.AddInputParameter(lCmd, pHandler, "pMUser", System.Data.SqlDbType.Int, -1, pMUser, false);
// The RowId is bound as a SQL Server timestamp (rowversion). Because the stored value changes on
// each write, an update carrying a stale pRowId finds no row and leaves the table as it was. Size
// -1 is passed for every fixed-width type in this file, while the VarChar parameters further down
// pass an explicit length.
DataBaseFactory.AddInputParameter(lCmd, pHandler, "pRowId", System.Data.SqlDbType.Timestamp, -1, pRowId, false);


                 // TranslateCommand receives the finished command, after the last parameter and
                 // just before execution, in every method of this file; keep new parameters above
                 // this call so the command it gets is complete.
                 DataBaseFactory.TranslateCommand(pHandler, lCmd);


                int lResult;

                // ExecuteNonQuery returns the rows affected. The count is 0 whenever no row
                // matches the key and pRowId together.
                lResult = lCmd.ExecuteNonQuery();

             

                return lResult;
            }
        }

       
        /// <summary>
        /// Inserts one FachBereichMitarbeiterBez row whose FachBereichMitarbeiterBezNr is supplied
        /// by the caller. CDate and MDate both get the server time, and CUser and MUser come from
        /// the arguments. Returns the insert count from ExecuteNonQuery.
        /// </summary>
        public static int ALe0115Create(   DataBaseHandler pHandler 
       
            
		                                 , int pFachBereichMitarbeiterBezNr 
		                                
            
		                                 , int pMandant 
		                                
            
		                                 , int pModul 
		                                
            
		                                 , int pFachBereichNr 
		                                
            
		                                 , int pPaNummer 
		                                
            
		                                 , int pMUser 
		                                
            
		                                 , int pCUser 
		                                
            
		                                 )
        { 
            DBHandlerHolder lDBHandlerHolder = new DBHandlerHolder(pHandler, new ALDataBaseHandler());
            pHandler = lDBHandlerHolder.PHandler;

            // The column list and the values list are positional, so the nth column receives the
            // nth value; adding a column means adding a matching @p placeholder here and a
            // parameter below. RowId is not written by this insert.
            string lSQL = "insert into FachBereichMitarbeiterBez (FachBereichMitarbeiterBezNr, Mandant, Modul, " + 

"FachBereichNr, PaNummer, MUser, " + 

"MDate, CUser, CDate) " + 
     

"values (@pFachBereichMitarbeiterBezNr, @pMandant, @pModul, @pFachBereichNr, @pPaNummer, @pMUser, getDate(), @pCUser, getDate())";

	
            using (lDBHandlerHolder)
            {

                IDbCommand lCmd = DataBaseFactory.CreateTextCommand(pHandler, lSQL);

                // Add Input Parameter
DataBaseFactory.AddInputParameter(lCmd, pHandler, "pFachBereichMitarbeiterBezNr", System.Data.SqlDbType.Int, -1, pFachBereichMitarbeiterBezNr, false);
DataBaseFactory.AddInputParameter(lCmd, pHandler, "pMandant", System.Data.SqlDbType.Int, -1, pMandant, false);
DataBaseFactory.AddInputParameter(lCmd, pHandler, "pModul", System.Data.SqlDbType.Int, -1, pModul, false);
DataBaseFactory.AddInputParameter(lCmd, pHandler, "pFachBereichNr", System.Data.SqlDbType.Int, -1, pFachBereichNr, false);
DataBaseFactory.AddInputParameter(lCmd, pHandler, "pPaNummer", System.Data.SqlDbType.Int, -1, pPaNummer, false);
DataBaseFactory.AddInputParameter(lCmd, pHandler, "pMUser", System.Data.SqlDbType.Int, -1, pMUser, false);
DataBaseFactory.AddInputParameter(lCmd, pHandler, "pCUser", System.Data.SqlDbType.Int, -1, pCUser, false);


                 DataBaseFactory.TranslateCommand(pHandler, lCmd);


                int lResult;

                // If the insert fails, for example on a duplicate key, ExecuteNonQuery throws
                // instead of returning, and the using block still disposes the holder.
                lResult = lCmd.ExecuteNonQuery();

				

                return lResult;
            }
        }

       
        /// <summary>
        /// Deletes the FachBereichMitarbeiterBez row matched by FachBereichMitarbeiterBezNr,
        /// Mandant, Modul and its RowId timestamp. Returns the number of rows removed, which is 0
        /// if the row was changed since pRowId was read or is already gone.
        /// </summary>
        public static int ALe0115Delete(   DataBaseHandler pHandler 
       
            
		                                 , int pFachBereichMitarbeiterBezNr 
		                                
            
		                                 , int pMandant 
		                                
            
		                                 , int pModul 
		                                
            
		                                 , byte[] pRowId 
		                                
            
		                                 )
        { 
            DBHandlerHolder lDBHandlerHolder = new DBHandlerHolder(pHandler, new ALDataBaseHandler());
            pHandler = lDBHandlerHolder.PHandler;

            // T-SQL accepts "delete TableName" without FROM. All four conditions must hold, so a
            // correct key with an outdated RowId deletes nothing.
            string lSQL = "delete FachBereichMitarbeiterBez " + 
     

"where FachBereichMitarbeiterBezNr=@pFachBereichMitarbeiterBezNr and Mandant=@pMandant and Modul=@pModul and RowId=@pRowId";

	
            using (lDBHandlerHolder)
            {

                IDbCommand lCmd = DataBaseFactory.CreateTextCommand(pHandler, lSQL);

                // Add Input Parameter
DataBaseFactory.AddInputParameter(lCmd, pHandler, "pFachBereichMitarbeiterBezNr", System.Data.SqlDbType.Int, -1, pFachBereichMitarbeiterBezNr, false);
DataBaseFactory.AddInputParameter(lCmd, pHandler, "pMandant", System.Data.SqlDbType.Int, -1, pMandant, false);
DataBaseFactory.AddInputParameter(lCmd, pHandler, "pModul", System.Data.SqlDbType.Int, -1, pModul, false);
// pRowId must be the value as last read, for example the RowId column returned by ALe0115RefTime
// for the same key.
DataBaseFactory.AddInputParameter(lCmd, pHandler, "pRowId", System.Data.SqlDbType.Timestamp, -1, pRowId, false);


                 DataBaseFactory.TranslateCommand(pHandler, lCmd);


                int lResult;

                // A result of 0 is not an error here; the method returns it to the caller, who has
                // to tell a stale RowId from a missing row.
                lResult = lCmd.ExecuteNonQuery();

				

                return lResult;
            }
        }

       
        /// <summary>
        /// Loads all FachBereichMitarbeiterBez rows of one FachBereichNr within a Mandant and Modul
        /// into pDataTable, ordered by FachBereichMitarbeiterBezNr. The SELECT list comes from
        /// GetColumnList, which is given pDataTable, the table info of
        /// ALFachBereichMitarbeiterBezBase and pSelectColumns.
        /// </summary>
        public static DataSet ALe0115FaNrMandatModul(   DataBaseHandler pHandler 
                                                        ,DataTable pDataTable        
            
		                                 , int pFachBereichNr 
		                                
            
		                                 , int pMandant 
		                                
            
		                                 , int pModul 
		                                
            
                                         , params string[] pSelectColumns )
        { 
            DBHandlerHolder lDBHandlerHolder = new DBHandlerHolder(pHandler, new ALDataBaseHandler());
            pHandler = lDBHandlerHolder.PHandler;

            // Only the column list is concatenated into the SQL text; every filter value goes
            // through a parameter. pSelectColumns is a params array, so a caller who names no
            // columns passes an empty array, not null.
            string lSQL = "select " + GetColumnList(pDataTable, ALFachBereichMitarbeiterBezBase.GetTableInfo(), pSelectColumns) + " " + 

"from FachBereichMitarbeiterBez " + 
     

"where FachBereichNr=@pFachBereichNr and Mandant=@pMandant and Modul=@pModul " + 
   

"order by FachBereichMitarbeiterBezNr";
	
            using (lDBHandlerHolder)
            {

                IDbCommand lCmd = DataBaseFactory.CreateTextCommand(pHandler, lSQL);

                // Add Input Parameter
DataBaseFactory.AddInputParameter(lCmd, pHandler, "pFachBereichNr", System.Data.SqlDbType.Int, -1, pFachBereichNr, false);
DataBaseFactory.AddInputParameter(lCmd, pHandler, "pMandant", System.Data.SqlDbType.Int, -1, pMandant, false);
DataBaseFactory.AddInputParameter(lCmd, pHandler, "pModul", System.Data.SqlDbType.Int, -1, pModul, false);


                 DataBaseFactory.TranslateCommand(pHandler, lCmd);

                
                // FillDataTable writes the result rows into the caller's pDataTable; this method
                // creates no table of its own.
                DataBaseFactory.FillDataTable(pHandler, lCmd, pDataTable);
               
                // DataTable.DataSet is the set the table belongs to, so the return value is null
                // when pDataTable was never added to a DataSet. The rows are in pDataTable either
                // way.
                return pDataTable.DataSet;
            }
        }

       
        /// <summary>
        /// Reads the FachBereichMitarbeiterBez rows with one FachBereichMitarbeiterBezNr, Mandant
        /// and Modul into pDataTable. All three ORDER BY columns are fixed by the WHERE clause, so
        /// any matching rows tie and the sort does not decide their order.
        /// </summary>
        public static DataSet ALe0115GetById(   DataBaseHandler pHandler 
                                                ,DataTable pDataTable        
            
		                                 , int pFachBereichMitarbeiterBezNr 
		                                
            
		                                 , int pMandant 
		                                
            
		                                 , int pModul 
		                                
            
                                        , params string[] pSelectColumns )
        { 
            DBHandlerHolder lDBHandlerHolder = new DBHandlerHolder(pHandler, new ALDataBaseHandler());
            pHandler = lDBHandlerHolder.PHandler;

            string lSQL = "select " + GetColumnList(pDataTable, ALFachBereichMitarbeiterBezBase.GetTableInfo(), pSelectColumns) + " " + 

"from FachBereichMitarbeiterBez " + 
     

"where FachBereichMitarbeiterBezNr=@pFachBereichMitarbeiterBezNr and Mandant=@pMandant and Modul=@pModul " + 
   

"order by FachBereichMitarbeiterBezNr , Mandant , Modul";
	
            using (lDBHandlerHolder)
            {

                IDbCommand lCmd = DataBaseFactory.CreateTextCommand(pHandler, lSQL);

                // Add Input Parameter
DataBaseFactory.AddInputParameter(lCmd, pHandler, "pFachBereichMitarbeiterBezNr", System.Data.SqlDbType.Int, -1, pFachBereichMitarbeiterBezNr, false);
DataBaseFactory.AddInputParameter(lCmd, pHandler, "pMandant", System.Data.SqlDbType.Int, -1, pMandant, false);
DataBaseFactory.AddInputParameter(lCmd, pHandler, "pModul", System.Data.SqlDbType.Int, -1, pModul, false);


                 DataBaseFactory.TranslateCommand(pHandler, lCmd);

                
                DataBaseFactory.FillDataTable(pHandler, lCmd, pDataTable);
               
                return pDataTable.DataSet;
            }
        }

       
        /// <summary>
        /// Uses the same filter as ALe0115FaNrMandatModul (FachBereichNr, Mandant and Modul) but
        /// sorts by FachBereichMitarbeiterBezNr, Mandant, Modul. Mandant and Modul are constant
        /// within the result, so both methods return rows in the same order.
        /// </summary>
        public static DataSet ALe0115gf0114_1(   DataBaseHandler pHandler 
                                                ,DataTable pDataTable        
            
		                                 , int pFachBereichNr 
		                                
            
		                                 , int pMandant 
		                                
            
		                                 , int pModul 
		                                
            
                                        , params string[] pSelectColumns )
        { 
            DBHandlerHolder lDBHandlerHolder = new DBHandlerHolder(pHandler, new ALDataBaseHandler());
            pHandler = lDBHandlerHolder.PHandler;

            // The separate " " literal supplies the space between the WHERE condition and "order
            // by". Without it, the text would read "@pModulorder by" and the server would see one
            // unknown parameter name.
            string lSQL = "select " + GetColumnList(pDataTable, ALFachBereichMitarbeiterBezBase.GetTableInfo(), pSelectColumns) + " " + 

"from FachBereichMitarbeiterBez " + 
     

"where FachBereichNr=@pFachBereichNr and Mandant=@pMandant and Modul=@pModul" + 

" " + 
    

"order by FachBereichMitarbeiterBezNr, Mandant, Modul";
	
            using (lDBHandlerHolder)
            {

                IDbCommand lCmd = DataBaseFactory.CreateTextCommand(pHandler, lSQL);

                // Add Input Parameter
DataBaseFactory.AddInputParameter(lCmd, pHandler, "pFachBereichNr", System.Data.SqlDbType.Int, -1, pFachBereichNr, false);
DataBaseFactory.AddInputParameter(lCmd, pHandler, "pMandant", System.Data.SqlDbType.Int, -1, pMandant, false);
DataBaseFactory.AddInputParameter(lCmd, pHandler, "pModul", System.Data.SqlDbType.Int, -1, pModul, false);


                 DataBaseFactory.TranslateCommand(pHandler, lCmd);

                
                DataBaseFactory.FillDataTable(pHandler, lCmd, pDataTable);
               
                return pDataTable.DataSet;
            }
        }

       
        /// <summary>
        /// Loads every FachBereichMitarbeiterBez row of a Mandant and Modul, across all
        /// FachBereichNr values, ordered by FachBereichMitarbeiterBezNr.
        /// </summary>
        public static DataSet ALe0115MandantModul(   DataBaseHandler pHandler 
                                                     ,DataTable pDataTable        
            
		                                 , int pMandant 
		                                
            
		                                 , int pModul 
		                                
            
                                        , params string[] pSelectColumns )
        { 
            DBHandlerHolder lDBHandlerHolder = new DBHandlerHolder(pHandler, new ALDataBaseHandler());
            pHandler = lDBHandlerHolder.PHandler;

            // Here the trailing space inside "@pModul " is what keeps the condition apart from
            // "order by".
            string lSQL = "select " + GetColumnList(pDataTable, ALFachBereichMitarbeiterBezBase.GetTableInfo(), pSelectColumns) + " " + 

"from FachBereichMitarbeiterBez " + 
     

"where Mandant=@pMandant and Modul=@pModul " + 
   

"order by FachBereichMitarbeiterBezNr";
	
            using (lDBHandlerHolder)
            {

                IDbCommand lCmd = DataBaseFactory.CreateTextCommand(pHandler, lSQL);

                // Add Input Parameter
DataBaseFactory.AddInputParameter(lCmd, pHandler, "pMandant", System.Data.SqlDbType.Int, -1, pMandant, false);
DataBaseFactory.AddInputParameter(lCmd, pHandler, "pModul", System.Data.SqlDbType.Int, -1, pModul, false);


                 DataBaseFactory.TranslateCommand(pHandler, lCmd);

                
                DataBaseFactory.FillDataTable(pHandler, lCmd, pDataTable);
               
                return pDataTable.DataSet;
            }
        }

       
        /// <summary>
        /// Reads only the audit columns MUser, MDate, CUser, CDate and the RowId timestamp of one
        /// FachBereichMitarbeiterBez row. The column list is fixed, so there is no pSelectColumns
        /// argument and GetColumnList is not used. The RowId read here can be passed as pRowId to
        /// ALe0115Update or ALe0115Delete.
        /// </summary>
        public static DataSet ALe0115RefTime(   DataBaseHandler pHandler 
                                                ,DataTable pDataTable        
            
		                                 , int pFachBereichMitarbeiterBezNr 
		                                
            
		                                 , int pMandant 
		                                
            
		                                 , int pModul 
		                                
            
                                         )
        { 
            DBHandlerHolder lDBHandlerHolder = new DBHandlerHolder(pHandler, new ALDataBaseHandler());
            pHandler = lDBHandlerHolder.PHandler;

            // The columns are spelled out in this literal, so adding an audit column means editing
            // this text, not the table info used by the other selects.
            string lSQL = "select " + 

"MUser, MDate, CUser, " + 

"CDate, RowId " + 
      

"from FachBereichMitarbeiterBez " + 
     

"where FachBereichMitarbeiterBezNr=@pFachBereichMitarbeiterBezNr and Mandant=@pMandant and Modul=@pModul";

	
            using (lDBHandlerHolder)
            {

                IDbCommand lCmd = DataBaseFactory.CreateTextCommand(pHandler, lSQL);

                // Add Input Parameter
DataBaseFactory.AddInputParameter(lCmd, pHandler, "pFachBereichMitarbeiterBezNr", System.Data.SqlDbType.Int, -1, pFachBereichMitarbeiterBezNr, false);
DataBaseFactory.AddInputParameter(lCmd, pHandler, "pMandant", System.Data.SqlDbType.Int, -1, pMandant, false);
DataBaseFactory.AddInputParameter(lCmd, pHandler, "pModul", System.Data.SqlDbType.Int, -1, pModul, false);


                 DataBaseFactory.TranslateCommand(pHandler, lCmd);

                
                DataBaseFactory.FillDataTable(pHandler, lCmd, pDataTable);
               
                return pDataTable.DataSet;
            }
        }

       
        /// <summary>
        /// Changes FachBereichNr and PaNummer of one FachBereichMitarbeiterBez row and stamps MUser
        /// and the server-time MDate, but only if the row still has the RowId the caller read.
        /// Returns 0 when it does not or when the key matches nothing. The
        /// FachBereichMitarbeiterBezNr, Mandant and Modul columns are never changed by this
        /// statement.
        /// </summary>
        public static int ALe0115Update(   DataBaseHandler pHandler 
       
            
		                                 , int pFachBereichMitarbeiterBezNr 
		                                
            
		                                 , int pMandant 
		                                
            
		                                 , int pModul 
		                                
            
		                                 , int pFachBereichNr 
		                                
            
		                                 , int pPaNummer 
		                                
            
		                                 , int pMUser 
		                                
            
		                                 , byte[] pRowId 
		                                
            
		                                 )
        { 
            DBHandlerHolder lDBHandlerHolder = new DBHandlerHolder(pHandler, new ALDataBaseHandler());
            pHandler = lDBHandlerHolder.PHandler;

            // CUser and CDate are not in the SET list, so the creation data written by
            // ALe0115Create stays as it was.
            string lSQL = "update FachBereichMitarbeiterBez " + 

"set FachBereichNr=@pFachBereichNr, " + 

"PaNummer=@pPaNummer, " + 

"MUser=@pMUser, " + 

"MDate=getDate()  " + 
    

"where FachBereichMitarbeiterBezNr=@pFachBereichMitarbeiterBezNr and Mandant=@pMandant and Modul=@pModul and RowId=@pRowId";

	
            using (lDBHandlerHolder)
            {

                IDbCommand lCmd = DataBaseFactory.CreateTextCommand(pHandler, lSQL);

                // Add Input Parameter
DataBaseFactory.AddInputParameter(lCmd, pHandler, "pFachBereichMitarbeiterBezNr", System.Data.SqlDbType.Int, -1, pFachBereichMitarbeiterBezNr, false);
DataBaseFactory.AddInputParameter(lCmd, pHandler, "pMandant", System.Data.SqlDbType.Int, -1, pMandant, false);
DataBaseFactory.AddInputParameter(lCmd, pHandler, "pModul", System.Data.SqlDbType.Int, -1, pModul, false);
DataBaseFactory.AddInputParameter(lCmd, pHandler, "pFachBereichNr", System.Data.SqlDbType.Int, -1, pFachBereichNr, false);
DataBaseFactory.AddInputParameter(lCmd, pHandler, "pPaNummer", System.Data.SqlDbType.Int, -1, pPaNummer, false);
DataBaseFactory.AddInputParameter(lCmd, pHandler, "pMUser", System.Data.SqlDbType.Int, -1, pMUser, false);
DataBaseFactory.AddInputParameter(lCmd, pHandler, "pRowId", System.Data.SqlDbType.Timestamp, -1, pRowId, false);


                 DataBaseFactory.TranslateCommand(pHandler, lCmd);


                int lResult;

                // A timestamp column changes with every write, so after a successful update the
                // pRowId just used no longer matches. A second update or a delete of the same row
                // needs a fresh read first.
                lResult = lCmd.ExecuteNonQuery();

				

                return lResult;
            }
        }

       
        /// <summary>
        /// Inserts one PostLaenderCodes row. pPLZCheck and pPLZFormatCheck are bytes bound as SQL
        /// Bit, pPLZFormat is typed object, and CDate and MDate both take the server time.
        /// </summary>
        public static int ALe0116Create(   DataBaseHandler pHandler 
       
            
		                                 , int pLandCodeID 
		                                
            
		                                 , string pLandCode 
		                                
            
		                                 , int pLandTextID 
		                                
            
		                                 , byte pPLZCheck 
		                                
            
		                                 , byte pPLZFormatCheck 
		                                
            
		                                 , object pPLZFormat 
		                                
            
		                                 , int pCUser 
		                                
            
		                                 , int pMUser 
		                                
            
		                                 )
        { 
            DBHandlerHolder lDBHandlerHolder = new DBHandlerHolder(pHandler, new ALDataBaseHandler());
            pHandler = lDBHandlerHolder.PHandler;

            // Ten columns are paired with ten values in the same order. CDate and MDate use
            // getDate() instead of parameters, so eight parameters are bound below.
            string lSQL = "insert into PostLaenderCodes (LandCodeID, LandCode, LandTextID, " + 

"PLZCheck, PLZFormatCheck, PLZFormat, " + 

"CUser, CDate, MUser, " + 

"MDate) " + 
     

"values (@pLandCodeID, @pLandCode, @pLandTextID, @pPLZCheck, @pPLZFormatCheck, @pPLZFormat, @pCUser, getDate(), @pMUser, getDate())";

	
            using (lDBHandlerHolder)
            {

                IDbCommand lCmd = DataBaseFactory.CreateTextCommand(pHandler, lSQL);

                // Add Input Parameter
DataBaseFactory.AddInputParameter(lCmd, pHandler, "pLandCodeID", System.Data.SqlDbType.Int, -1, pLandCodeID, false);
// LandCode is bound as VarChar with length 10, the same size used for it in every method of this
// file.
DataBaseFactory.AddInputParameter(lCmd, pHandler, "pLandCode", System.Data.SqlDbType.VarChar, 10, pLandCode, false);
DataBaseFactory.AddInputParameter(lCmd, pHandler, "pLandTextID", System.Data.SqlDbType.Int, -1, pLandTextID, false);
// The byte arguments map to Bit columns, which store only 0 or 1.
DataBaseFactory.AddInputParameter(lCmd, pHandler, "pPLZCheck", System.Data.SqlDbType.Bit, -1, pPLZCheck, false);
DataBaseFactory.AddInputParameter(lCmd, pHandler, "pPLZFormatCheck", System.Data.SqlDbType.Bit, -1, pPLZFormatCheck, false);
// pPLZFormat, here and in ALe0116Update, is the only value passed with true as the final argument
// and the only one typed object. It is bound as VarChar of length 50.
DataBaseFactory.AddInputParameter(lCmd, pHandler, "pPLZFormat", System.Data.SqlDbType.VarChar, 50, pPLZFormat, true);
DataBaseFactory.AddInputParameter(lCmd, pHandler, "pCUser", System.Data.SqlDbType.Int, -1, pCUser, false);
DataBaseFactory.AddInputParameter(lCmd, pHandler, "pMUser", System.Data.SqlDbType.Int, -1, pMUser, false);


                 DataBaseFactory.TranslateCommand(pHandler, lCmd);


                int lResult;

                lResult = lCmd.ExecuteNonQuery();

				

                return lResult;
            }
        }

       
        /// <summary>
        /// Deletes the PostLaenderCodes row whose LandCode matches pLandCode regardless of letter
        /// case and whose RowID equals the given timestamp. Returns the number of rows removed: 0
        /// if the RowID is stale or no code matches.
        /// </summary>
        public static int ALe0116Delete(   DataBaseHandler pHandler 
       
            
		                                 , byte[] pRowID 
		                                
            
		                                 , string pLandCode 
		                                
            
		                                 )
        { 
            DBHandlerHolder lDBHandlerHolder = new DBHandlerHolder(pHandler, new ALDataBaseHandler());
            pHandler = lDBHandlerHolder.PHandler;

            // Wrapping both sides in UPPER makes the match ignore letter case. A pLandCode of "ch"
            // removes a row stored as "CH", provided the RowID matches as well.
            string lSQL = "delete PostLaenderCodes " + 
     

"where UPPER(LandCode)=UPPER(@pLandCode) and RowID=@pRowID";

	
            using (lDBHandlerHolder)
            {

                IDbCommand lCmd = DataBaseFactory.CreateTextCommand(pHandler, lSQL);

                // Add Input Parameter
DataBaseFactory.AddInputParameter(lCmd, pHandler, "pRowID", System.Data.SqlDbType.Timestamp, -1, pRowID, false);
DataBaseFactory.AddInputParameter(lCmd, pHandler, "pLandCode", System.Data.SqlDbType.VarChar, 10, pLandCode, false);


                 DataBaseFactory.TranslateCommand(pHandler, lCmd);


                int lResult;

                lResult = lCmd.ExecuteNonQuery();

				

                return lResult;
            }
        }

       
        /// <summary>
        /// Loads every PostLaenderCodes row into pDataTable, sorted by LandCode. It binds no
        /// parameters, so TranslateCommand receives a command that carries only its SQL text.
        /// </summary>
        public static DataSet ALe0116GetAll(   DataBaseHandler pHandler 
                                               ,DataTable pDataTable        
            
                                        , params string[] pSelectColumns )
        { 
            DBHandlerHolder lDBHandlerHolder = new DBHandlerHolder(pHandler, new ALDataBaseHandler());
            pHandler = lDBHandlerHolder.PHandler;

            // The column choice comes from GetColumnList with ALPostLaenderCodeBase's table info,
            // the same source used by the other PostLaenderCodes selects that take pSelectColumns.
            string lSQL = "select " + GetColumnList(pDataTable, ALPostLaenderCodeBase.GetTableInfo(), pSelectColumns) + " " + 

"from PostLaenderCodes " + 
    

"order by LandCode";
	
            using (lDBHandlerHolder)
            {

                IDbCommand lCmd = DataBaseFactory.CreateTextCommand(pHandler, lSQL);


                 DataBaseFactory.TranslateCommand(pHandler, lCmd);

                
                DataBaseFactory.FillDataTable(pHandler, lCmd, pDataTable);
               
                return pDataTable.DataSet;
            }
        }

       
        /// <summary>
        /// Reads the PostLaenderCodes rows whose LandCode equals pLandCode ignoring case, using the
        /// same UPPER comparison as ALe0116Delete.
        /// </summary>
        public static DataSet ALe0116GetById(   DataBaseHandler pHandler 
                                                ,DataTable pDataTable        
            
		                                 , string pLandCode 
		                                
            
                                        , params string[] pSelectColumns )
        { 
            DBHandlerHolder lDBHandlerHolder = new DBHandlerHolder(pHandler, new ALDataBaseHandler());
            pHandler = lDBHandlerHolder.PHandler;

            string lSQL = "select " + GetColumnList(pDataTable, ALPostLaenderCodeBase.GetTableInfo(), pSelectColumns) + " " + 

"from PostLaenderCodes " + 
     

"where UPPER(LandCode)=UPPER(@pLandCode) " + 
   

"order by LandCode";
	
            using (lDBHandlerHolder)
            {

                IDbCommand lCmd = DataBaseFactory.CreateTextCommand(pHandler, lSQL);

                // Add Input Parameter
DataBaseFactory.AddInputParameter(lCmd, pHandler, "pLandCode", System.Data.SqlDbType.VarChar, 10, pLandCode, false);


                 DataBaseFactory.TranslateCommand(pHandler, lCmd);

                
                DataBaseFactory.FillDataTable(pHandler, lCmd, pDataTable);
               
                return pDataTable.DataSet;
            }
        }

       
        /// <summary>
        /// Loads every PostLaenderCodes row whose LandTextID equals the given int, sorted by
        /// LandCode.
        /// </summary>
        public static DataSet ALe0116gf0117_1(   DataBaseHandler pHandler 
                                                ,DataTable pDataTable        
            
		                                 , int pLandTextID 
		                                
            
                                        , params string[] pSelectColumns )
        { 
            DBHandlerHolder lDBHandlerHolder = new DBHandlerHolder(pHandler, new ALDataBaseHandler());
            pHandler = lDBHandlerHolder.PHandler;

            // This select filters on an int column, so no UPPER folding is involved; only the
            // column list is built dynamically.
            string lSQL = "select " + GetColumnList(pDataTable, ALPostLaenderCodeBase.GetTableInfo(), pSelectColumns) + " " + 

"from PostLaenderCodes " + 
     

"where LandTextID=@pLandTextID " + 
   

"order by LandCode";
	
            using (lDBHandlerHolder)
            {

                IDbCommand lCmd = DataBaseFactory.CreateTextCommand(pHandler, lSQL);

                // Add Input Parameter
DataBaseFactory.AddInputParameter(lCmd, pHandler, "pLandTextID", System.Data.SqlDbType.Int, -1, pLandTextID, false);


                 DataBaseFactory.TranslateCommand(pHandler, lCmd);

                
                DataBaseFactory.FillDataTable(pHandler, lCmd, pDataTable);
               
                return pDataTable.DataSet;
            }
        }

       
        /// <summary>
        /// Reads RowID and the creation and modification columns of the PostLaenderCodes row for
        /// pLandCode. The RowID returned can be passed as pRowID to ALe0116Update or ALe0116Delete.
        /// </summary>
        public static DataSet ALe0116RefTime(   DataBaseHandler pHandler 
                                                ,DataTable pDataTable        
            
		                                 , string pLandCode 
		                                
            
                                         )
        { 
            DBHandlerHolder lDBHandlerHolder = new DBHandlerHolder(pHandler, new ALDataBaseHandler());
            pHandler = lDBHandlerHolder.PHandler;

            // Unlike ALe0116GetById, the WHERE clause compares LandCode with plain equality, so
            // matching follows the column's collation instead of an explicit UPPER fold.
            string lSQL = "select " + 

"RowID, CUser, CDate, " + 

"MUser, MDate " + 
      

"from PostLaenderCodes " + 
     

"where LandCode=@pLandCode";

	
            using (lDBHandlerHolder)
            {

                IDbCommand lCmd = DataBaseFactory.CreateTextCommand(pHandler, lSQL);

                // Add Input Parameter
DataBaseFactory.AddInputParameter(lCmd, pHandler, "pLandCode", System.Data.SqlDbType.VarChar, 10, pLandCode, false);


                 DataBaseFactory.TranslateCommand(pHandler, lCmd);

                
                DataBaseFactory.FillDataTable(pHandler, lCmd, pDataTable);
               
                return pDataTable.DataSet;
            }
        }

       
        /// <summary>
        /// Updates LandCodeID, LandTextID, the two PLZ check flags, PLZFormat and the modification
        /// stamp of the PostLaenderCodes row with the given LandCode and RowID. LandCode itself
        /// serves only as a filter, and CUser and CDate are left untouched. Returns 0 when the
        /// RowID is stale or the code matches no row.
        /// </summary>
        public static int ALe0116Update(   DataBaseHandler pHandler 
       
            
		                                 , byte[] pRowID 
		                                
            
		                                 , int pLandCodeID 
		                                
            
		                                 , string pLandCode 
		                                
            
		                                 , int pLandTextID 
		                                
            
		                                 , byte pPLZCheck 
		                                
            
		                                 , byte pPLZFormatCheck 
		                                
            
		                                 , object pPLZFormat 
		                                
            
		                                 , int pMUser 
		                                
            
		                                 )
        { 
            DBHandlerHolder lDBHandlerHolder = new DBHandlerHolder(pHandler, new ALDataBaseHandler());
            pHandler = lDBHandlerHolder.PHandler;

            // LandCode=@pLandCode is a plain comparison here, as in ALe0116RefTime, and not the
            // UPPER form used by ALe0116Delete and ALe0116GetById.
            string lSQL = "update PostLaenderCodes " + 

"set LandCodeID=@pLandCodeID, " + 

"LandTextID=@pLandTextID, " + 

"PLZCheck=@pPLZCheck, " + 

"PLZFormatCheck=@pPLZFormatCheck, " + 

"PLZFormat=@pPLZFormat, " + 

"MUser=@pMUser, " + 

"MDate=getDate()  " + 
    

"where LandCode=@pLandCode and RowID=@pRowID";

	
            using (lDBHandlerHolder)
            {

                IDbCommand lCmd = DataBaseFactory.CreateTextCommand(pHandler, lSQL);

                // Add Input Parameter
DataBaseFactory.AddInputParameter(lCmd, pHandler, "pRowID", System.Data.SqlDbType.Timestamp, -1, pRowID, false);
DataBaseFactory.AddInputParameter(lCmd, pHandler, "pLandCodeID", System.Data.SqlDbType.Int, -1, pLandCodeID, false);
DataBaseFactory.AddInputParameter(lCmd, pHandler, "pLandCode", System.Data.SqlDbType.VarChar, 10, pLandCode, false);
DataBaseFactory.AddInputParameter(lCmd, pHandler, "pLandTextID", System.Data.SqlDbType.Int, -1, pLandTextID, false);
DataBaseFactory.AddInputParameter(lCmd, pHandler, "pPLZCheck", System.Data.SqlDbType.Bit, -1, pPLZCheck, false);
DataBaseFactory.AddInputParameter(lCmd, pHandler, "pPLZFormatCheck", System.Data.SqlDbType.Bit, -1, pPLZFormatCheck, false);
// pPLZFormat is bound exactly as in ALe0116Create: VarChar of length 50 with the final flag set to
// true.
DataBaseFactory.AddInputParameter(lCmd, pHandler, "pPLZFormat", System.Data.SqlDbType.VarChar, 50, pPLZFormat, true);
DataBaseFactory.AddInputParameter(lCmd, pHandler, "pMUser", System.Data.SqlDbType.Int, -1, pMUser, false);


                 DataBaseFactory.TranslateCommand(pHandler, lCmd);


                int lResult;

                // The count is the only result. Because the timestamp changes on a successful
                // write, the pRowID passed in is stale afterwards, and a later change to the same
                // row first needs a read such as ALe0116RefTime.
                lResult = lCmd.ExecuteNonQuery();

				

                return lResult;
            }
        }

       
    }

}
