using System;
using System.Data;
using Ch.Norrolix.DBLayer;

namespace Ch.Norrolix.OpenEyeAL.DbObjects
{
    /// <summary>
    /// <c>ALStoredProcCallBase</c> providing static methods to execute database
    /// stored procedures<br/>
    /// </summary>
    public partial class ALStoredProcCallBase : StoredProcCallBase
    {
        /// <summary>
        /// executes stored procedure e0038_insert 
        /// </summary>
        /// <remarks>
        /// Purpose: Create new ObjTypeVariabel
        /// </remarks>
        /// <param name="pHandler">Database connection</param>
        /// <param name="pMandantNr">Parameter pMandantNr</param>
        /// <param name="pModul">Parameter pModul</param>
        /// <param name="pObjTypID">Parameter pObjTypID</param>
        /// <param name="pSubObjTypID">Parameter pSubObjTypID</param>
        /// <param name="pTabVerzNr1">Parameter pTabVerzNr1</param>
        /// <param name="pTabVerzNr2">Parameter pTabVerzNr2</param>
        /// <param name="pTabVerzNr3">Parameter pTabVerzNr3</param>
        /// <param name="pTabVerzNr4">Parameter pTabVerzNr4</param>
        /// <param name="pTabVerzNr5">Parameter pTabVerzNr5</param>
        /// <param name="pTabVerzNr6">Parameter pTabVerzNr6</param>
        /// <param name="pTabVerzNr7">Parameter pTabVerzNr7</param>
        /// <param name="pTabVerzNr8">Parameter pTabVerzNr8</param>
        /// <param name="pTabVerzNr9">Parameter pTabVerzNr9</param>
        /// <param name="pTabVerzNr10">Parameter pTabVerzNr10</param>
        /// <param name="pCheckBox1JN">Parameter pCheckBox1JN</param>
        /// <param name="pCheckBox1BezNr">Parameter pCheckBox1BezNr</param>
        /// <param name="pCheckBox2JN">Parameter pCheckBox2JN</param>
        /// <param name="pCheckBox2BezNr">Parameter pCheckBox2BezNr</param>
        /// <param name="pCheckBox3JN">Parameter pCheckBox3JN</param>
        /// <param name="pCheckBox3BezNr">Parameter pCheckBox3BezNr</param>
        /// <param name="pCheckBox4JN">Parameter pCheckBox4JN</param>
        /// <param name="pCheckBox4BezNr">Parameter pCheckBox4BezNr</param>
        /// <param name="pCheckBox5JN">Parameter pCheckBox5JN</param>
        /// <param name="pCheckBox5BezNr">Parameter pCheckBox5BezNr</param>
        /// <param name="pCheckBox6JN">Parameter pCheckBox6JN</param>
        /// <param name="pCheckBox6BezNr">Parameter pCheckBox6BezNr</param>
        /// <param name="pCheckBox7JN">Parameter pCheckBox7JN</param>
        /// <param name="pCheckBox7BezNr">Parameter pCheckBox7BezNr</param>
        /// <param name="pCheckBox8JN">Parameter pCheckBox8JN</param>
        /// <param name="pCheckBox8BezNr">Parameter pCheckBox8BezNr</param>
        /// <param name="pCheckBox9JN">Parameter pCheckBox9JN</param>
        /// <param name="pCheckBox9BezNr">Parameter pCheckBox9BezNr</param>
        /// <param name="pCheckBox10JN">Parameter pCheckBox10JN</param>
        /// <param name="pCheckBox10BezNr">Parameter pCheckBox10BezNr</param>
        /// <param name="pTextBox1JN">Parameter pTextBox1JN</param>
        /// <param name="pTextBox1BezNr">Parameter pTextBox1BezNr</param>
        /// <param name="pTextBox2JN">Parameter pTextBox2JN</param>
        /// <param name="pTextBox2BezNr">Parameter pTextBox2BezNr</param>
        /// <param name="pTextBox3JN">Parameter pTextBox3JN</param>
        /// <param name="pTextBox3BezNr">Parameter pTextBox3BezNr</param>
        /// <param name="pTextBox4JN">Parameter pTextBox4JN</param>
        /// <param name="pTextBox4BezNr">Parameter pTextBox4BezNr</param>
        /// <param name="pTextBox5JN">Parameter pTextBox5JN</param>
        /// <param name="pTextBox5BezNr">Parameter pTextBox5BezNr</param>
        /// <param name="pTextBox6JN">Parameter pTextBox6JN</param>
        /// <param name="pTextBox6BezNr">Parameter pTextBox6BezNr</param>
        /// <param name="pTextBox7JN">Parameter pTextBox7JN</param>
        /// <param name="pTextBox7BezNr">Parameter pTextBox7BezNr</param>
        /// <param name="pTextBox8JN">Parameter pTextBox8JN</param>
        /// <param name="pTextBox8BezNr">Parameter pTextBox8BezNr</param>
        /// <param name="pTextBox9JN">Parameter pTextBox9JN</param>
        /// <param name="pTextBox9BezNr">Parameter pTextBox9BezNr</param>
        /// <param name="pTextBox10JN">Parameter pTextBox10JN</param>
        /// <param name="pTextBox10BezNr">Parameter pTextBox10BezNr</param>
        /// <param name="pDatum1JN">Parameter pDatum1JN</param>
        /// <param name="pDatum1BezNr">Parameter pDatum1BezNr</param>
        /// <param name="pDatum2JN">Parameter pDatum2JN</param>
        /// <param name="pDatum2BezNr">Parameter pDatum2BezNr</param>
        /// <param name="pDatum3JN">Parameter pDatum3JN</param>
        /// <param name="pDatum3BezNr">Parameter pDatum3BezNr</param>
        /// <param name="pDatum4JN">Parameter pDatum4JN</param>
        /// <param name="pDatum4BezNr">Parameter pDatum4BezNr</param>
        /// <param name="pDatum5JN">Parameter pDatum5JN</param>
        /// <param name="pDatum5BezNr">Parameter pDatum5BezNr</param>
        /// <param name="pDatum6JN">Parameter pDatum6JN</param>
        /// <param name="pDatum6BezNr">Parameter pDatum6BezNr</param>
        /// <param name="pDatum7JN">Parameter pDatum7JN</param>
        /// <param name="pDatum7BezNr">Parameter pDatum7BezNr</param>
        /// <param name="pDatum8JN">Parameter pDatum8JN</param>
        /// <param name="pDatum8BezNr">Parameter pDatum8BezNr</param>
        /// <param name="pDatum9JN">Parameter pDatum9JN</param>
        /// <param name="pDatum9BezNr">Parameter pDatum9BezNr</param>
        /// <param name="pDatum10JN">Parameter pDatum10JN</param>
        /// <param name="pDatum10BezNr">Parameter pDatum10BezNr</param>
        /// <param name="pCUser">Parameter pCUser</param>
        /// <param name="pMUser">Parameter pMUser</param>
        /// <returns>Value of output parameter: pIdentity</returns>
        public static int ALe0038Create(DataBaseHandler pHandler, System.Int32 pMandantNr, System.Int32 pModul, System.Int32 pObjTypID, System.Int32 pSubObjTypID, System.Int32 pTabVerzNr1, System.Int32 pTabVerzNr2, System.Int32 pTabVerzNr3, System.Int32 pTabVerzNr4, System.Int32 pTabVerzNr5, System.Int32 pTabVerzNr6, System.Int32 pTabVerzNr7, System.Int32 pTabVerzNr8, System.Int32 pTabVerzNr9, System.Int32 pTabVerzNr10, System.Int16 pCheckBox1JN, System.Int32 pCheckBox1BezNr, System.Int16 pCheckBox2JN, System.Int32 pCheckBox2BezNr, System.Int16 pCheckBox3JN, System.Int32 pCheckBox3BezNr, System.Int16 pCheckBox4JN, System.Int32 pCheckBox4BezNr, System.Int16 pCheckBox5JN, System.Int32 pCheckBox5BezNr, System.Int16 pCheckBox6JN, System.Int32 pCheckBox6BezNr, System.Int16 pCheckBox7JN, System.Int32 pCheckBox7BezNr, System.Int16 pCheckBox8JN, System.Int32 pCheckBox8BezNr, System.Int16 pCheckBox9JN, System.Int32 pCheckBox9BezNr, System.Int16 pCheckBox10JN, System.Int32 pCheckBox10BezNr, System.Int16 pTextBox1JN, System.Int32 pTextBox1BezNr, System.Int16 pTextBox2JN, System.Int32 pTextBox2BezNr, System.Int16 pTextBox3JN, System.Int32 pTextBox3BezNr, System.Int16 pTextBox4JN, System.Int32 pTextBox4BezNr, System.Int16 pTextBox5JN, System.Int32 pTextBox5BezNr, System.Int16 pTextBox6JN, System.Int32 pTextBox6BezNr, System.Int16 pTextBox7JN, System.Int32 pTextBox7BezNr, System.Int16 pTextBox8JN, System.Int32 pTextBox8BezNr, System.Int16 pTextBox9JN, System.Int32 pTextBox9BezNr, System.Int16 pTextBox10JN, System.Int32 pTextBox10BezNr, System.Int16 pDatum1JN, System.Int32 pDatum1BezNr, System.Int16 pDatum2JN, System.Int32 pDatum2BezNr, System.Int16 pDatum3JN, System.Int32 pDatum3BezNr, System.Int16 pDatum4JN, System.Int32 pDatum4BezNr, System.Int16 pDatum5JN, System.Int32 pDatum5BezNr, System.Int16 pDatum6JN, System.Int32 pDatum6BezNr, System.Int16 pDatum7JN, System.Int32 pDatum7BezNr, System.Int16 pDatum8JN, System.Int32 pDatum8BezNr, System.Int16 pDatum9JN, System.Int32 pDatum9BezNr, System.Int16 pDatum10JN, System.Int32 pDatum10BezNr, System.Int32 pCUser, System.Int32 pMUser)
        {
            // The holder chooses the connection to use, either the one passed in or a new
            // ALDataBaseHandler. From here on only its PHandler is used, and the using block below
            // disposes the holder when the call ends.
            DBHandlerHolder handlerHolder = new DBHandlerHolder(pHandler, new ALDataBaseHandler());
            pHandler = handlerHolder.PHandler;
            // The insert fills all 79 columns except NrInt and rowid, so NrInt must be generated
            // by the database. CDate and MDate both come from the database clock through getDate()
            // rather than from the client, so creation and modification time are equal on a new
            // row.
            string sql = "insert into ObjTypVariabel (MandantNr, Modul, ObjTypID, SubObjTypID, TabVerzNr1, TabVerzNr2, TabVerzNr3, TabVerzNr4, TabVerzNr5, TabVerzNr6, TabVerzNr7, TabVerzNr8, TabVerzNr9, TabVerzNr10, CheckBox1JN, CheckBox1BezNr, CheckBox2JN, CheckBox2BezNr, CheckBox3JN, CheckBox3BezNr, CheckBox4JN, CheckBox4BezNr, CheckBox5JN, CheckBox5BezNr, CheckBox6JN, CheckBox6BezNr, CheckBox7JN, CheckBox7BezNr, CheckBox8JN, CheckBox8BezNr, CheckBox9JN, CheckBox9BezNr, CheckBox10JN, CheckBox10BezNr, TextBox1JN, TextBox1BezNr, TextBox2JN, TextBox2BezNr, TextBox3JN, TextBox3BezNr, TextBox4JN, TextBox4BezNr, TextBox5JN, TextBox5BezNr, TextBox6JN, TextBox6BezNr, TextBox7JN, TextBox7BezNr, TextBox8JN, TextBox8BezNr, TextBox9JN, TextBox9BezNr, TextBox10JN, TextBox10BezNr, Datum1JN, Datum1BezNr, Datum2JN, Datum2BezNr, Datum3JN, Datum3BezNr, Datum4JN, Datum4BezNr, Datum5JN, Datum5BezNr, Datum6JN, Datum6BezNr, Datum7JN, Datum7BezNr, Datum8JN, Datum8BezNr, Datum9JN, Datum9BezNr, Datum10JN, Datum10BezNr, CUser, CDate, MUser, MDate) values (@pMandantNr, @pModul, @pObjTypID, @pSubObjTypID, @pTabVerzNr1, @pTabVerzNr2, @pTabVerzNr3, @pTabVerzNr4, @pTabVerzNr5, @pTabVerzNr6, @pTabVerzNr7, @pTabVerzNr8, @pTabVerzNr9, @pTabVerzNr10, @pCheckBox1JN, @pCheckBox1BezNr, @pCheckBox2JN, @pCheckBox2BezNr, @pCheckBox3JN, @pCheckBox3BezNr, @pCheckBox4JN, @pCheckBox4BezNr, @pCheckBox5JN, @pCheckBox5BezNr, @pCheckBox6JN, @pCheckBox6BezNr, @pCheckBox7JN, @pCheckBox7BezNr, @pCheckBox8JN, @pCheckBox8BezNr, @pCheckBox9JN, @pCheckBox9BezNr, @pCheckBox10JN, @pCheckBox10BezNr, @pTextBox1JN, @pTextBox1BezNr, @pTextBox2JN, @pTextBox2BezNr, @pTextBox3JN, @pTextBox3BezNr, @pTextBox4JN, @pTextBox4BezNr, @pTextBox5JN, @pTextBox5BezNr, @pTextBox6JN, @pTextBox6BezNr, @pTextBox7JN, @pTextBox7BezNr, @pTextBox8JN, @pTextBox8BezNr, @pTextBox9JN, @pTextBox9BezNr, @pTextBox10JN, @pTextBox10BezNr, @pDatum1JN, @pDatum1BezNr, @pDatum2JN, @pDatum2BezNr, @pDatum3JN, @pDatum3BezNr, @pDatum4JN, @pDatum4BezNr, @pDatum5JN, @pDatum5BezNr, @pDatum6JN, @pDatum6BezNr, @pDatum7JN, @pDatum7BezNr, @pDatum8JN, @pDatum8BezNr, @pDatum9JN, @pDatum9BezNr, @pDatum10JN, @pDatum10BezNr, @pCUser, getDate(), @pMUser, getDate())";
            // Exactly one of these two suffixes should apply. If both flags were true, both
            // clauses would be appended and the statement would not parse on either database.
            if (pHandler.PIsMSSql)
            {
                // On SQL Server the new key is copied into the output parameter after the insert.
                // @@IDENTITY returns the last identity produced in the session, including one made
                // by a trigger on another table, so a trigger that inserts elsewhere would make
                // this return the wrong id.
                sql = sql + " Set @pIdentity = @@IDENTITY";
            }
            if (pHandler.PIsOracle)
            {
                // On Oracle the generated NRINT is returned through the RETURNING clause instead.
                // If the handler is neither SQL Server nor Oracle, nothing fills pIdentity and the
                // cast at the end of the method fails.
                sql = sql + " RETURNING NRINT INTO @pIDENTITY";
            }
            // Everything that uses the connection stays inside this block so the holder is
            // disposed even if the command throws.
            using (handlerHolder)
            {
                System.Data.IDbCommand PC = DataBaseFactory.CreateTextCommand(pHandler, sql);
                DataBaseFactory.AddInputParameter(PC, pHandler, "pMandantNr", System.Data.SqlDbType.Int, -1, pMandantNr, false);
                DataBaseFactory.AddInputParameter(PC, pHandler, "pModul", System.Data.SqlDbType.Int, -1, pModul, false);
                DataBaseFactory.AddInputParameter(PC, pHandler, "pObjTypID", System.Data.SqlDbType.Int, -1, pObjTypID, false);
                DataBaseFactory.AddInputParameter(PC, pHandler, "pSubObjTypID", System.Data.SqlDbType.Int, -1, pSubObjTypID, false);
                DataBaseFactory.AddInputParameter(PC, pHandler, "pTabVerzNr1", System.Data.SqlDbType.Int, -1, pTabVerzNr1, false);
                DataBaseFactory.AddInputParameter(PC, pHandler, "pTabVerzNr2", System.Data.SqlDbType.Int, -1, pTabVerzNr2, false);
                DataBaseFactory.AddInputParameter(PC, pHandler, "pTabVerzNr3", System.Data.SqlDbType.Int, -1, pTabVerzNr3, false);
                DataBaseFactory.AddInputParameter(PC, pHandler, "pTabVerzNr4", System.Data.SqlDbType.Int, -1, pTabVerzNr4, false);
                DataBaseFactory.AddInputParameter(PC, pHandler, "pTabVerzNr5", System.Data.SqlDbType.Int, -1, pTabVerzNr5, false);
                DataBaseFactory.AddInputParameter(PC, pHandler, "pTabVerzNr6", System.Data.SqlDbType.Int, -1, pTabVerzNr6, false);
                DataBaseFactory.AddInputParameter(PC, pHandler, "pTabVerzNr7", System.Data.SqlDbType.Int, -1, pTabVerzNr7, false);
                DataBaseFactory.AddInputParameter(PC, pHandler, "pTabVerzNr8", System.Data.SqlDbType.Int, -1, pTabVerzNr8, false);
                DataBaseFactory.AddInputParameter(PC, pHandler, "pTabVerzNr9", System.Data.SqlDbType.Int, -1, pTabVerzNr9, false);
                DataBaseFactory.AddInputParameter(PC, pHandler, "pTabVerzNr10", System.Data.SqlDbType.Int, -1, pTabVerzNr10, false);
                // The JN flags are sent as SmallInt to match their Int16 parameters, while the
                // BezNr label numbers are Int. Changing one side without the other changes the
                // parameter type sent to the database.
                DataBaseFactory.AddInputParameter(PC, pHandler, "pCheckBox1JN", System.Data.SqlDbType.SmallInt, -1, pCheckBox1JN, false);
                DataBaseFactory.AddInputParameter(PC, pHandler, "pCheckBox1BezNr", System.Data.SqlDbType.Int, -1, pCheckBox1BezNr, false);
                DataBaseFactory.AddInputParameter(PC, pHandler, "pCheckBox2JN", System.Data.SqlDbType.SmallInt, -1, pCheckBox2JN, false);
                DataBaseFactory.AddInputParameter(PC, pHandler, "pCheckBox2BezNr", System.Data.SqlDbType.Int, -1, pCheckBox2BezNr, false);
                DataBaseFactory.AddInputParameter(PC, pHandler, "pCheckBox3JN", System.Data.SqlDbType.SmallInt, -1, pCheckBox3JN, false);
                DataBaseFactory.AddInputParameter(PC, pHandler, "pCheckBox3BezNr", System.Data.SqlDbType.Int, -1, pCheckBox3BezNr, false);
                DataBaseFactory.AddInputParameter(PC, pHandler, "pCheckBox4JN", System.Data.SqlDbType.SmallInt, -1, pCheckBox4JN, false);
                DataBaseFactory.AddInputParameter(PC, pHandler, "pCheckBox4BezNr", System.Data.SqlDbType.Int, -1, pCheckBox4BezNr, false);
                DataBaseFactory.AddInputParameter(PC, pHandler, "pCheckBox5JN", System.Data.SqlDbType.SmallInt, -1, pCheckBox5JN, false);
                DataBaseFactory.AddInputParameter(PC, pHandler, "pCheckBox5BezNr", System.Data.SqlDbType.Int, -1, pCheckBox5BezNr, false);
                DataBaseFactory.AddInputParameter(PC, pHandler, "pCheckBox6JN", System.Data.SqlDbType.SmallInt, -1, pCheckBox6JN, false);
                DataBaseFactory.AddInputParameter(PC, pHandler, "pCheckBox6BezNr", System.Data.SqlDbType.Int, -1, pCheckBox6BezNr, false);
                DataBaseFactory.AddInputParameter(PC, pHandler, "pCheckBox7JN", System.Data.SqlDbType.SmallInt, -1, pCheckBox7JN, false);
                DataBaseFactory.AddInputParameter(PC, pHandler, "pCheckBox7BezNr", System.Data.SqlDbType.Int, -1, pCheckBox7BezNr, false);
                DataBaseFactory.AddInputParameter(PC, pHandler, "pCheckBox8JN", System.Data.SqlDbType.SmallInt, -1, pCheckBox8JN, false);
                DataBaseFactory.AddInputParameter(PC, pHandler, "pCheckBox8BezNr", System.Data.SqlDbType.Int, -1, pCheckBox8BezNr, false);
                DataBaseFactory.AddInputParameter(PC, pHandler, "pCheckBox9JN", System.Data.SqlDbType.SmallInt, -1, pCheckBox9JN, false);
                DataBaseFactory.AddInputParameter(PC, pHandler, "pCheckBox9BezNr", System.Data.SqlDbType.Int, -1, pCheckBox9BezNr, false);
                DataBaseFactory.AddInputParameter(PC, pHandler, "pCheckBox10JN", System.Data.SqlDbType.SmallInt, -1, pCheckBox10JN, false);
                DataBaseFactory.AddInputParameter(PC, pHandler, "pCheckBox10BezNr", System.Data.SqlDbType.Int, -1, pCheckBox10BezNr, false);
                DataBaseFactory.AddInputParameter(PC, pHandler, "pTextBox1JN", System.Data.SqlDbType.SmallInt, -1, pTextBox1JN, false);
                DataBaseFactory.AddInputParameter(PC, pHandler, "pTextBox1BezNr", System.Data.SqlDbType.Int, -1, pTextBox1BezNr, false);
                DataBaseFactory.AddInputParameter(PC, pHandler, "pTextBox2JN", System.Data.SqlDbType.SmallInt, -1, pTextBox2JN, false);
                DataBaseFactory.AddInputParameter(PC, pHandler, "pTextBox2BezNr", System.Data.SqlDbType.Int, -1, pTextBox2BezNr, false);
                DataBaseFactory.AddInputParameter(PC, pHandler, "pTextBox3JN", System.Data.SqlDbType.SmallInt, -1, pTextBox3JN, false);
                DataBaseFactory.AddInputParameter(PC, pHandler, "pTextBox3BezNr", System.Data.SqlDbType.Int, -1, pTextBox3BezNr, false);
                DataBaseFactory.AddInputParameter(PC, pHandler, "pTextBox4JN", System.Data.SqlDbType.SmallInt, -1, pTextBox4JN, false);
                DataBaseFactory.AddInputParameter(PC, pHandler, "pTextBox4BezNr", System.Data.SqlDbType.Int, -1, pTextBox4BezNr, false);
                DataBaseFactory.AddInputParameter(PC, pHandler, "pTextBox5JN", System.Data.SqlDbType.SmallInt, -1, pTextBox5JN, false);
                DataBaseFactory.AddInputParameter(PC, pHandler, "pTextBox5BezNr", System.Data.SqlDbType.Int, -1, pTextBox5BezNr, false);
                DataBaseFactory.AddInputParameter(PC, pHandler, "pTextBox6JN", System.Data.SqlDbType.SmallInt, -1, pTextBox6JN, false);
                DataBaseFactory.AddInputParameter(PC, pHandler, "pTextBox6BezNr", System.Data.SqlDbType.Int, -1, pTextBox6BezNr, false);
                DataBaseFactory.AddInputParameter(PC, pHandler, "pTextBox7JN", System.Data.SqlDbType.SmallInt, -1, pTextBox7JN, false);
                DataBaseFactory.AddInputParameter(PC, pHandler, "pTextBox7BezNr", System.Data.SqlDbType.Int, -1, pTextBox7BezNr, false);
                DataBaseFactory.AddInputParameter(PC, pHandler, "pTextBox8JN", System.Data.SqlDbType.SmallInt, -1, pTextBox8JN, false);
                DataBaseFactory.AddInputParameter(PC, pHandler, "pTextBox8BezNr", System.Data.SqlDbType.Int, -1, pTextBox8BezNr, false);
                DataBaseFactory.AddInputParameter(PC, pHandler, "pTextBox9JN", System.Data.SqlDbType.SmallInt, -1, pTextBox9JN, false);
                DataBaseFactory.AddInputParameter(PC, pHandler, "pTextBox9BezNr", System.Data.SqlDbType.Int, -1, pTextBox9BezNr, false);
                DataBaseFactory.AddInputParameter(PC, pHandler, "pTextBox10JN", System.Data.SqlDbType.SmallInt, -1, pTextBox10JN, false);
                DataBaseFactory.AddInputParameter(PC, pHandler, "pTextBox10BezNr", System.Data.SqlDbType.Int, -1, pTextBox10BezNr, false);
                DataBaseFactory.AddInputParameter(PC, pHandler, "pDatum1JN", System.Data.SqlDbType.SmallInt, -1, pDatum1JN, false);
                DataBaseFactory.AddInputParameter(PC, pHandler, "pDatum1BezNr", System.Data.SqlDbType.Int, -1, pDatum1BezNr, false);
                DataBaseFactory.AddInputParameter(PC, pHandler, "pDatum2JN", System.Data.SqlDbType.SmallInt, -1, pDatum2JN, false);
                DataBaseFactory.AddInputParameter(PC, pHandler, "pDatum2BezNr", System.Data.SqlDbType.Int, -1, pDatum2BezNr, false);
                DataBaseFactory.AddInputParameter(PC, pHandler, "pDatum3JN", System.Data.SqlDbType.SmallInt, -1, pDatum3JN, false);
                DataBaseFactory.AddInputParameter(PC, pHandler, "pDatum3BezNr", System.Data.SqlDbType.Int, -1, pDatum3BezNr, false);
                DataBaseFactory.AddInputParameter(PC, pHandler, "pDatum4JN", System.Data.SqlDbType.SmallInt, -1, pDatum4JN, false);
                DataBaseFactory.AddInputParameter(PC, pHandler, "pDatum4BezNr", System.Data.SqlDbType.Int, -1, pDatum4BezNr, false);
                DataBaseFactory.AddInputParameter(PC, pHandler, "pDatum5JN", System.Data.SqlDbType.SmallInt, -1, pDatum5JN, false);
                DataBaseFactory.AddInputParameter(PC, pHandler, "pDatum5BezNr", System.Data.SqlDbType.Int, -1, pDatum5BezNr, false);
                DataBaseFactory.AddInputParameter(PC, pHandler, "pDatum6JN", System.Data.SqlDbType.SmallInt, -1, pDatum6JN, false);
                DataBaseFactory.AddInputParameter(PC, pHandler, "pDatum6BezNr", System.Data.SqlDbType.Int, -1, pDatum6BezNr, false);
                DataBaseFactory.AddInputParameter(PC, pHandler, "pDatum7JN", System.Data.SqlDbType.SmallInt, -1, pDatum7JN, false);
                DataBaseFactory.AddInputParameter(PC, pHandler, "pDatum7BezNr", System.Data.SqlDbType.Int, -1, pDatum7BezNr, false);
                DataBaseFactory.AddInputParameter(PC, pHandler, "pDatum8JN", System.Data.SqlDbType.SmallInt, -1, pDatum8JN, false);
                DataBaseFactory.AddInputParameter(PC, pHandler, "pDatum8BezNr", System.Data.SqlDbType.Int, -1, pDatum8BezNr, false);
                DataBaseFactory.AddInputParameter(PC, pHandler, "pDatum9JN", System.Data.SqlDbType.SmallInt, -1, pDatum9JN, false);
                DataBaseFactory.AddInputParameter(PC, pHandler, "pDatum9BezNr", System.Data.SqlDbType.Int, -1, pDatum9BezNr, false);
                DataBaseFactory.AddInputParameter(PC, pHandler, "pDatum10JN", System.Data.SqlDbType.SmallInt, -1, pDatum10JN, false);
                DataBaseFactory.AddInputParameter(PC, pHandler, "pDatum10BezNr", System.Data.SqlDbType.Int, -1, pDatum10BezNr, false);
                DataBaseFactory.AddInputParameter(PC, pHandler, "pCUser", System.Data.SqlDbType.Int, -1, pCUser, false);
                DataBaseFactory.AddInputParameter(PC, pHandler, "pMUser", System.Data.SqlDbType.Int, -1, pMUser, false);
                // The output parameter is added after all inputs. It receives the key produced by
                // whichever suffix was appended above.
                IDataParameter PpIdentity = DataBaseFactory.AddOutputParameter(PC, pHandler, "pIdentity", System.Data.SqlDbType.Int, -1, null, false);
                // The translation runs after all parameters are added, so it sees the complete
                // command for the active database.
                DataBaseFactory.TranslateCommand(pHandler, PC);
                PC.ExecuteNonQuery();
                // The value is cast directly to int with no check for null or DBNull. If no
                // identity was written back, this throws an exception instead of returning a
                // default.
                return (int)(PpIdentity.Value);
            }
        }
        /// <summary>
        /// executes stored procedure e0038_delete 
        /// </summary>
        /// <remarks>
        /// Purpose: Delete existing ObjTypVariabel
        /// </remarks>
        /// <param name="pHandler">Database connection</param>
        /// <param name="pNrInt">Parameter pNrInt</param>
        /// <param name="pRowid">Parameter pRowid</param>
        /// <returns>Count of affected rows</returns>
        public static int ALe0038Delete(DataBaseHandler pHandler, System.Int32 pNrInt, System.Byte[] pRowid)
        {
            DBHandlerHolder handlerHolder = new DBHandlerHolder(pHandler, new ALDataBaseHandler());
            pHandler = handlerHolder.PHandler;
            // The delete matches on both NrInt and rowid, which gives a concurrency check. If
            // another user changed the row after it was read, its rowid no longer matches and
            // nothing is deleted.
            string sql = "delete ObjTypVariabel   where NrInt=@pNrInt and rowid=@pRowid";
            using (handlerHolder)
            {
                System.Data.IDbCommand PC = DataBaseFactory.CreateTextCommand(pHandler, sql);
                DataBaseFactory.AddInputParameter(PC, pHandler, "pNrInt", System.Data.SqlDbType.Int, -1, pNrInt, false);
                // The row version is passed as Timestamp. It must be the exact bytes read earlier,
                // for example by ALe0038RefTime.
                DataBaseFactory.AddInputParameter(PC, pHandler, "pRowid", System.Data.SqlDbType.Timestamp, -1, pRowid, false);
                DataBaseFactory.TranslateCommand(pHandler, PC);
                // The row count is the result of the concurrency check: 1 means the row was
                // deleted, and 0 means it was missing or had been changed since it was read. The
                // caller must test for 0, because no exception is thrown in that case.
                int result = PC.ExecuteNonQuery();
                return result;
            }
        }
        /// <summary>
        /// executes stored procedure e0038_get_All 
        /// </summary>
        /// <remarks>
        /// Purpose: Get all ObjTypVariabels
        /// </remarks>
        /// <param name="pHandler">Database connection</param>
        /// <param name="pDataTable">datatable to be filled with columns selected in pSelectColumns</param>
        /// <param name="pSelectColumns">list of columns to be selected. <br/>select * if this parameter is not specified
        ///<para>Possible columns are:</para>
        ///<para>[0] NrInt</para>
        ///<para>[1] MandantNr</para>
        ///<para>[2] Modul</para>
        ///<para>[3] ObjTypID</para>
        ///<para>[4] SubObjTypID</para>
        ///<para>[5] TabVerzNr1</para>
        ///<para>[6] TabVerzNr2</para>
        ///<para>[7] TabVerzNr3</para>
        ///<para>[8] TabVerzNr4</para>
        ///<para>[9] TabVerzNr5</para>
        ///<para>[10] TabVerzNr6</para>
        ///<para>[11] TabVerzNr7</para>
        ///<para>[12] TabVerzNr8</para>
        ///<para>[13] TabVerzNr9</para>
        ///<para>[14] TabVerzNr10</para>
        ///<para>[15] CheckBox1JN</para>
        ///<para>[16] CheckBox1BezNr</para>
        ///<para>[17] CheckBox2JN</para>
        ///<para>[18] CheckBox2BezNr</para>
        ///<para>[19] CheckBox3JN</para>
        ///<para>[20] CheckBox3BezNr</para>
        ///<para>[21] CheckBox4JN</para>
        ///<para>[22] CheckBox4BezNr</para>
        ///<para>[23] CheckBox5JN</para>
        ///<para>[24] CheckBox5BezNr</para>
        ///<para>[25] CheckBox6JN</para>
        ///<para>[26] CheckBox6BezNr</para>
        ///<para>[27] CheckBox7JN</para>
        ///<para>[28] CheckBox7BezNr</para>
        ///<para>[29] CheckBox8JN</para>
        ///<para>[30] CheckBox8BezNr</para>
        ///<para>[31] CheckBox9JN</para>
        ///<para>[32] CheckBox9BezNr</para>
        ///<para>[33] CheckBox10JN</para>
        ///<para>[34] CheckBox10BezNr</para>
        ///<para>[35] TextBox1JN</para>
        ///<para>[36] TextBox1BezNr</para>
        ///<para>[37] TextBox2JN</para>
        ///<para>[38] TextBox2BezNr</para>
        ///<para>[39] TextBox3JN</para>
        ///<para>[40] TextBox3BezNr</para>
        ///<para>[41] TextBox4JN</para>
        ///<para>[42] TextBox4BezNr</para>
        ///<para>[43] TextBox5JN</para>
        ///<para>[44] TextBox5BezNr</para>
        ///<para>[45] TextBox6JN</para>
        ///<para>[46] TextBox6BezNr</para>
        ///<para>[47] TextBox7JN</para>
        ///<para>[48] TextBox7BezNr</para>
        ///<para>[49] TextBox8JN</para>
        ///<para>[50] TextBox8BezNr</para>
        ///<para>[51] TextBox9JN</para>
        ///<para>[52] TextBox9BezNr</para>
        ///<para>[53] TextBox10JN</para>
        ///<para>[54] TextBox10BezNr</para>
        ///<para>[55] Datum1JN</para>
        ///<para>[56] Datum1BezNr</para>
        ///<para>[57] Datum2JN</para>
        ///<para>[58] Datum2BezNr</para>
        ///<para>[59] Datum3JN</para>
        ///<para>[60] Datum3BezNr</para>
        ///<para>[61] Datum4JN</para>
        ///<para>[62] Datum4BezNr</para>
        ///<para>[63] Datum5JN</para>
        ///<para>[64] Datum5BezNr</para>
        ///<para>[65] Datum6JN</para>
        ///<para>[66] Datum6BezNr</para>
        ///<para>[67] Datum7JN</para>
        ///<para>[68] Datum7BezNr</para>
        ///<para>[69] Datum8JN</para>
        ///<para>[70] Datum8BezNr</para>
        ///<para>[71] Datum9JN</para>
        ///<para>[72] Datum9BezNr</para>
        ///<para>[73] Datum10JN</para>
        ///<para>[74] Datum10BezNr</para>
        ///<para>[75] CUser</para>
        ///<para>[76] CDate</para>
        ///<para>[77] MUser</para>
        ///<para>[78] MDate</para></param>
        /// <returns>Dataset containing tables with selected columns</returns>
        public static System.Data.DataSet ALe0038GetAll(DataBaseHandler pHandler, System.Data.DataTable pDataTable, params string[] pSelectColumns)
        {
            DBHandlerHolder handlerHolder = new DBHandlerHolder(pHandler, new ALDataBaseHandler());
            pHandler = handlerHolder.PHandler;
            // Only the column list comes from GetColumnList, based on pSelectColumns and the table
            // info. Passing no names selects every column, as described above. Rows are returned
            // sorted by NrInt, and an empty table yields an empty DataTable.
            string sql = "select " + GetColumnList(pDataTable, ALObjTypVariabelBase.GetTableInfo(), pSelectColumns) + " from ObjTypVariabel   order by NrInt";
            using (handlerHolder)
            {
                System.Data.IDbCommand PC = DataBaseFactory.CreateTextCommand(pHandler, sql);
                DataBaseFactory.TranslateCommand(pHandler, PC);
                // The rows are loaded into the table the caller supplied.
                DataBaseFactory.FillDataTable(pHandler, PC, pDataTable);
                // The result is the DataSet that owns pDataTable, so the caller must pass a table
                // already added to a DataSet or the return value is null.
                return pDataTable.DataSet;
            }
        }
        /// <summary>
        /// executes stored procedure e0038_get_id 
        /// </summary>
        /// <remarks>
        /// Purpose: Get one ObjTypVariabel given an id
        /// </remarks>
        /// <param name="pHandler">Database connection</param>
        /// <param name="pDataTable">datatable to be filled with columns selected in pSelectColumns</param>
        /// <param name="pNrInt">Parameter pNrInt</param>
        /// <param name="pSelectColumns">list of columns to be selected. <br/>select * if this parameter is not specified
        ///<para>Possible columns are:</para>
        ///<para>[0] NrInt</para>
        ///<para>[1] MandantNr</para>
        ///<para>[2] Modul</para>
        ///<para>[3] ObjTypID</para>
        ///<para>[4] SubObjTypID</para>
        ///<para>[5] TabVerzNr1</para>
        ///<para>[6] TabVerzNr2</para>
        ///<para>[7] TabVerzNr3</para>
        ///<para>[8] TabVerzNr4</para>
        ///<para>[9] TabVerzNr5</para>
        ///<para>[10] TabVerzNr6</para>
        ///<para>[11] TabVerzNr7</para>
        ///<para>[12] TabVerzNr8</para>
        ///<para>[13] TabVerzNr9</para>
        ///<para>[14] TabVerzNr10</para>
        ///<para>[15] CheckBox1JN</para>
        ///<para>[16] CheckBox1BezNr</para>
        ///<para>[17] CheckBox2JN</para>
        ///<para>[18] CheckBox2BezNr</para>
        ///<para>[19] CheckBox3JN</para>
        ///<para>[20] CheckBox3BezNr</para>
        ///<para>[21] CheckBox4JN</para>
        ///<para>[22] CheckBox4BezNr</para>
        ///<para>[23] CheckBox5JN</para>
        ///<para>[24] CheckBox5BezNr</para>
        ///<para>[25] CheckBox6JN</para>
        ///<para>[26] CheckBox6BezNr</para>
        ///<para>[27] CheckBox7JN</para>
        ///<para>[28] CheckBox7BezNr</para>
        ///<para>[29] CheckBox8JN</para>
        ///<para>[30] CheckBox8BezNr</para>
        ///<para>[31] CheckBox9JN</para>
        ///<para>[32] CheckBox9BezNr</para>
        ///<para>[33] CheckBox10JN</para>
        ///<para>[34] CheckBox10BezNr</para>
        ///<para>[35] TextBox1JN</para>
        ///<para>[36] TextBox1BezNr</para>
        ///<para>[37] TextBox2JN</para>
        ///<para>[38] TextBox2BezNr</para>
        ///<para>[39] TextBox3JN</para>
        ///<para>[40] TextBox3BezNr</para>
        ///<para>[41] TextBox4JN</para>
        ///<para>[42] TextBox4BezNr</para>
        ///<para>[43] TextBox5JN</para>
        ///<para>[44] TextBox5BezNr</para>
        ///<para>[45] TextBox6JN</para>
        ///<para>[46] TextBox6BezNr</para>
        ///<para>[47] TextBox7JN</para>
        ///<para>[48] TextBox7BezNr</para>
        ///<para>[49] TextBox8JN</para>
        ///<para>[50] TextBox8BezNr</para>
        ///<para>[51] TextBox9JN</para>
        ///<para>[52] TextBox9BezNr</para>
        ///<para>[53] TextBox10JN</para>
        ///<para>[54] TextBox10BezNr</para>
        ///<para>[55] Datum1JN</para>
        ///<para>[56] Datum1BezNr</para>
        ///<para>[57] Datum2JN</para>
        ///<para>[58] Datum2BezNr</para>
        ///<para>[59] Datum3JN</para>
        ///<para>[60] Datum3BezNr</para>
        ///<para>[61] Datum4JN</para>
        ///<para>[62] Datum4BezNr</para>
        ///<para>[63] Datum5JN</para>
        ///<para>[64] Datum5BezNr</para>
        ///<para>[65] Datum6JN</para>
        ///<para>[66] Datum6BezNr</para>
        ///<para>[67] Datum7JN</para>
        ///<para>[68] Datum7BezNr</para>
        ///<para>[69] Datum8JN</para>
        ///<para>[70] Datum8BezNr</para>
        ///<para>[71] Datum9JN</para>
        ///<para>[72] Datum9BezNr</para>
        ///<para>[73] Datum10JN</para>
        ///<para>[74] Datum10BezNr</para>
        ///<para>[75] CUser</para>
        ///<para>[76] CDate</para>
        ///<para>[77] MUser</para>
        ///<para>[78] MDate</para></param>
        /// <returns>Dataset containing tables with selected columns</returns>
        public static System.Data.DataSet ALe0038GetById(DataBaseHandler pHandler, System.Data.DataTable pDataTable, System.Int32 pNrInt, params string[] pSelectColumns)
        {
            DBHandlerHolder handlerHolder = new DBHandlerHolder(pHandler, new ALDataBaseHandler());
            pHandler = handlerHolder.PHandler;
            // NrInt identifies one row, so the result holds zero or one row even with the order
            // by. An unknown id gives an empty table, not an error.
            string sql = "select " + GetColumnList(pDataTable, ALObjTypVariabelBase.GetTableInfo(), pSelectColumns) + " from ObjTypVariabel   where NrInt=@pNrInt   order by NrInt";
            using (handlerHolder)
            {
                System.Data.IDbCommand PC = DataBaseFactory.CreateTextCommand(pHandler, sql);
                // Only the key is sent as a parameter. The column list is joined into the SQL
                // text.
                DataBaseFactory.AddInputParameter(PC, pHandler, "pNrInt", System.Data.SqlDbType.Int, -1, pNrInt, false);
                DataBaseFactory.TranslateCommand(pHandler, PC);
                DataBaseFactory.FillDataTable(pHandler, PC, pDataTable);
                // As in ALe0038GetAll, this returns null when pDataTable belongs to no DataSet.
                return pDataTable.DataSet;
            }
        }
        /// <summary>
        /// executes stored procedure e0038_refTime 
        /// </summary>
        /// <remarks>
        /// Purpose: Get reftime of ObjTypVariabel
        /// </remarks>
        /// <param name="pHandler">Database connection</param>
        /// <param name="pDataTable">datatable to be filled with reftime columns</param>
        /// <param name="pNrInt">Parameter pNrInt</param>
        /// <returns>Dataset containing tables with reftime columns</returns>
        public static System.Data.DataSet ALe0038RefTime(DataBaseHandler pHandler, System.Data.DataTable pDataTable, System.Int32 pNrInt)
        {
            DBHandlerHolder handlerHolder = new DBHandlerHolder(pHandler, new ALDataBaseHandler());
            pHandler = handlerHolder.PHandler;
            // This reads only the audit columns plus rowid. The rowid returned here is the value
            // ALe0038Delete expects for its concurrency check.
            string sql = "select CUser, CDate, MUser, MDate, rowid from ObjTypVariabel   where NrInt=@pNrInt";
            using (handlerHolder)
            {
                System.Data.IDbCommand PC = DataBaseFactory.CreateTextCommand(pHandler, sql);
                DataBaseFactory.AddInputParameter(PC, pHandler, "pNrInt", System.Data.SqlDbType.Int, -1, pNrInt, false);
                DataBaseFactory.TranslateCommand(pHandler, PC);
                // If no row has this NrInt, the table stays empty and there is no rowid to pass to
                // the delete.
                DataBaseFactory.FillDataTable(pHandler, PC, pDataTable);
                return pDataTable.DataSet;
            }
        }
    }
}
