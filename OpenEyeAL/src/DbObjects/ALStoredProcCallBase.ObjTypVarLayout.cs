#region Using Directives

using System.Data;
using Ch.Norrolix.DBLayer;

#endregion

namespace Ch.Norrolix.OpenEyeAL.DbObjects
{
    #region ALStoredProcCallBase Class

    /// <summary>
    /// Method implementations for all Stored Procedure Calls in OpenEye AL
    /// </summary>
    public partial class ALStoredProcCallBase : StoredProcCallBase
    {
        #region ALe0038Update
        /// <summary>
        /// Update ObjTypVariabel
        /// </summary>
        /// <param name="pHandler">
        /// DataBase handler. If NULL is passed, a default handler is created internally
        /// using the default connection information. It is recommended to instantiate a own
        /// DB Handler per Thread, and Keep the connection open during the lifetime of the thread.
        /// </param> 
        /// 
        /// <param name="pNrInt">NrInt Parameter of Type number(10,0). Mapped to int.</param>
        /// <param name="pMandantNr">MandantNr Parameter of Type number(10,0). Mapped to int.</param>
        /// <param name="pModul">Modul Parameter of Type number(10,0). Mapped to int.</param>
        /// <param name="pObjTypID">ObjTypID Parameter of Type number(10,0). Mapped to int.</param>
        /// <param name="pSubObjTypID">SubObjTypID Parameter of Type number(10,0). Mapped to int.</param>
        /// <param name="pTabVerzNr1">TabVerzNr1 Parameter of Type number(10,0). Mapped to int.</param>
        /// <param name="pTabVerzNr2">TabVerzNr2 Parameter of Type number(10,0). Mapped to int.</param>
        /// <param name="pTabVerzNr3">TabVerzNr3 Parameter of Type number(10,0). Mapped to int.</param>
        /// <param name="pTabVerzNr4">TabVerzNr4 Parameter of Type number(10,0). Mapped to int.</param>
        /// <param name="pTabVerzNr5">TabVerzNr5 Parameter of Type number(10,0). Mapped to int.</param>
        /// <param name="pTabVerzNr6">TabVerzNr6 Parameter of Type number(10,0). Mapped to int.</param>
        /// <param name="pTabVerzNr7">TabVerzNr7 Parameter of Type number(10,0). Mapped to int.</param>
        /// <param name="pTabVerzNr8">TabVerzNr8 Parameter of Type number(10,0). Mapped to int.</param>
        /// <param name="pTabVerzNr9">TabVerzNr9 Parameter of Type number(10,0). Mapped to int.</param>
        /// <param name="pTabVerzNr10">TabVerzNr10 Parameter of Type number(10,0). Mapped to int.</param>
        /// <param name="pCheckBox1JN">CheckBox1JN Parameter of Type number(5,0). Mapped to short.</param>
        /// <param name="pCheckBox1BezNr">CheckBox1BezNr Parameter of Type number(10,0). Mapped to int.</param>
        /// <param name="pCheckBox2JN">CheckBox2JN Parameter of Type number(5,0). Mapped to short.</param>
        /// <param name="pCheckBox2BezNr">CheckBox2BezNr Parameter of Type number(10,0). Mapped to int.</param>
        /// <param name="pCheckBox3JN">CheckBox3JN Parameter of Type number(5,0). Mapped to short.</param>
        /// <param name="pCheckBox3BezNr">CheckBox3BezNr Parameter of Type number(10,0). Mapped to int.</param>
        /// <param name="pCheckBox4JN">CheckBox4JN Parameter of Type number(5,0). Mapped to short.</param>
        /// <param name="pCheckBox4BezNr">CheckBox4BezNr Parameter of Type number(10,0). Mapped to int.</param>
        /// <param name="pCheckBox5JN">CheckBox5JN Parameter of Type number(5,0). Mapped to short.</param>
        /// <param name="pCheckBox5BezNr">CheckBox5BezNr Parameter of Type number(10,0). Mapped to int.</param>
        /// <param name="pCheckBox6JN">CheckBox6JN Parameter of Type number(5,0). Mapped to short.</param>
        /// <param name="pCheckBox6BezNr">CheckBox6BezNr Parameter of Type number(10,0). Mapped to int.</param>
        /// <param name="pCheckBox7JN">CheckBox7JN Parameter of Type number(5,0). Mapped to short.</param>
        /// <param name="pCheckBox7BezNr">CheckBox7BezNr Parameter of Type number(10,0). Mapped to int.</param>
        /// <param name="pCheckBox8JN">CheckBox8JN Parameter of Type number(5,0). Mapped to short.</param>
        /// <param name="pCheckBox8BezNr">CheckBox8BezNr Parameter of Type number(10,0). Mapped to int.</param>
        /// <param name="pCheckBox9JN">CheckBox9JN Parameter of Type number(5,0). Mapped to short.</param>
        /// <param name="pCheckBox9BezNr">CheckBox9BezNr Parameter of Type number(10,0). Mapped to int.</param>
        /// <param name="pCheckBox10JN">CheckBox10JN Parameter of Type number(5,0). Mapped to short.</param>
        /// <param name="pCheckBox10BezNr">CheckBox10BezNr Parameter of Type number(10,0). Mapped to int.</param>
        /// <param name="pTextBox1JN">TextBox1JN Parameter of Type number(5,0). Mapped to short.</param>
        /// <param name="pTextBox1BezNr">TextBox1BezNr Parameter of Type number(10,0). Mapped to int.</param>
        /// <param name="pTextBox2JN">TextBox2JN Parameter of Type number(5,0). Mapped to short.</param>
        /// <param name="pTextBox2BezNr">TextBox2BezNr Parameter of Type number(10,0). Mapped to int.</param>
        /// <param name="pTextBox3JN">TextBox3JN Parameter of Type number(5,0). Mapped to short.</param>
        /// <param name="pTextBox3BezNr">TextBox3BezNr Parameter of Type number(10,0). Mapped to int.</param>
        /// <param name="pTextBox4JN">TextBox4JN Parameter of Type number(5,0). Mapped to short.</param>
        /// <param name="pTextBox4BezNr">TextBox4BezNr Parameter of Type number(10,0). Mapped to int.</param>
        /// <param name="pTextBox5JN">TextBox5JN Parameter of Type number(5,0). Mapped to short.</param>
        /// <param name="pTextBox5BezNr">TextBox5BezNr Parameter of Type number(10,0). Mapped to int.</param>
        /// <param name="pTextBox6JN">TextBox6JN Parameter of Type number(5,0). Mapped to short.</param>
        /// <param name="pTextBox6BezNr">TextBox6BezNr Parameter of Type number(10,0). Mapped to int.</param>
        /// <param name="pTextBox7JN">TextBox7JN Parameter of Type number(5,0). Mapped to short.</param>
        /// <param name="pTextBox7BezNr">TextBox7BezNr Parameter of Type number(10,0). Mapped to int.</param>
        /// <param name="pTextBox8JN">TextBox8JN Parameter of Type number(5,0). Mapped to short.</param>
        /// <param name="pTextBox8BezNr">TextBox8BezNr Parameter of Type number(10,0). Mapped to int.</param>
        /// <param name="pTextBox9JN">TextBox9JN Parameter of Type number(5,0). Mapped to short.</param>
        /// <param name="pTextBox9BezNr">TextBox9BezNr Parameter of Type number(10,0). Mapped to int.</param>
        /// <param name="pTextBox10JN">TextBox10JN Parameter of Type number(5,0). Mapped to short.</param>
        /// <param name="pTextBox10BezNr">TextBox10BezNr Parameter of Type number(10,0). Mapped to int.</param>
        /// <param name="pDatum1JN">Datum1JN Parameter of Type number(5,0). Mapped to short.</param>
        /// <param name="pDatum1BezNr">Datum1BezNr Parameter of Type number(10,0). Mapped to int.</param>
        /// <param name="pDatum2JN">Datum2JN Parameter of Type number(5,0). Mapped to short.</param>
        /// <param name="pDatum2BezNr">Datum2BezNr Parameter of Type number(10,0). Mapped to int.</param>
        /// <param name="pDatum3JN">Datum3JN Parameter of Type number(5,0). Mapped to short.</param>
        /// <param name="pDatum3BezNr">Datum3BezNr Parameter of Type number(10,0). Mapped to int.</param>
        /// <param name="pDatum4JN">Datum4JN Parameter of Type number(5,0). Mapped to short.</param>
        /// <param name="pDatum4BezNr">Datum4BezNr Parameter of Type number(10,0). Mapped to int.</param>
        /// <param name="pDatum5JN">Datum5JN Parameter of Type number(5,0). Mapped to short.</param>
        /// <param name="pDatum5BezNr">Datum5BezNr Parameter of Type number(10,0). Mapped to int.</param>
        /// <param name="pDatum6JN">Datum6JN Parameter of Type number(5,0). Mapped to short.</param>
        /// <param name="pDatum6BezNr">Datum6BezNr Parameter of Type number(10,0). Mapped to int.</param>
        /// <param name="pDatum7JN">Datum7JN Parameter of Type number(5,0). Mapped to short.</param>
        /// <param name="pDatum7BezNr">Datum7BezNr Parameter of Type number(10,0). Mapped to int.</param>
        /// <param name="pDatum8JN">Datum8JN Parameter of Type number(5,0). Mapped to short.</param>
        /// <param name="pDatum8BezNr">Datum8BezNr Parameter of Type number(10,0). Mapped to int.</param>
        /// <param name="pDatum9JN">Datum9JN Parameter of Type number(5,0). Mapped to short.</param>
        /// <param name="pDatum9BezNr">Datum9BezNr Parameter of Type number(10,0). Mapped to int.</param>
        /// <param name="pDatum10JN">Datum10JN Parameter of Type number(5,0). Mapped to short.</param>
        /// <param name="pDatum10BezNr">Datum10BezNr Parameter of Type number(10,0). Mapped to int.</param>
        /// <param name="pMUser">MUser Parameter of Type number(10,0). Mapped to int.</param>
        /// <param name="pRowid">Rowid Parameter of Type timestamp(10). Mapped to byte[].</param>
        /// <returns>
        /// Number of records of type numeric(10,0). Mapped to int.
        ///</returns>
        ///
        public static int ALe0038Update(DataBaseHandler pHandler, int pNrInt, int pMandantNr, int pModul, int pObjTypID, int pSubObjTypID, int pTabVerzNr1, int pTabVerzNr2, int pTabVerzNr3, int pTabVerzNr4, int pTabVerzNr5, int pTabVerzNr6, int pTabVerzNr7, int pTabVerzNr8, int pTabVerzNr9, int pTabVerzNr10, short pCheckBox1JN, int pCheckBox1BezNr, short pCheckBox2JN, int pCheckBox2BezNr, short pCheckBox3JN, int pCheckBox3BezNr, short pCheckBox4JN, int pCheckBox4BezNr, short pCheckBox5JN, int pCheckBox5BezNr, short pCheckBox6JN, int pCheckBox6BezNr, short pCheckBox7JN, int pCheckBox7BezNr, short pCheckBox8JN, int pCheckBox8BezNr, short pCheckBox9JN, int pCheckBox9BezNr, short pCheckBox10JN, int pCheckBox10BezNr, short pTextBox1JN, int pTextBox1BezNr, short pTextBox2JN, int pTextBox2BezNr, short pTextBox3JN, int pTextBox3BezNr, short pTextBox4JN, int pTextBox4BezNr, short pTextBox5JN, int pTextBox5BezNr, short pTextBox6JN, int pTextBox6BezNr, short pTextBox7JN, int pTextBox7BezNr, short pTextBox8JN, int pTextBox8BezNr, short pTextBox9JN, int pTextBox9BezNr, short pTextBox10JN, int pTextBox10BezNr, short pDatum1JN, int pDatum1BezNr, short pDatum2JN, int pDatum2BezNr, short pDatum3JN, int pDatum3BezNr, short pDatum4JN, int pDatum4BezNr, short pDatum5JN, int pDatum5BezNr, short pDatum6JN, int pDatum6BezNr, short pDatum7JN, int pDatum7BezNr, short pDatum8JN, int pDatum8BezNr, short pDatum9JN, int pDatum9BezNr, short pDatum10JN, int pDatum10BezNr, int pMUser, byte[] pRowid)
        {
            // Uses the handler passed in, or a new ALDataBaseHandler when the caller passed null.
            // pHandler is reassigned so every later call uses the handler the holder settled on.
            DBHandlerHolder dbHolder = new DBHandlerHolder(pHandler, new ALDataBaseHandler());
            pHandler = dbHolder.PHandler;

            string lSQL;

        // The rowid comparison is an optimistic concurrency check. Pass the timestamp read with
        // the row. If the row changed since that read, nothing matches and the method returns 0
        // instead of overwriting the newer data. NrInt only selects the row and is never written.
        // MDate comes from the database clock, not from the client.
        lSQL = "update ObjTypVariabel set MandantNr=@pMandantNr,   Modul=@pModul,   ObjTypID=@pObjTypID,   SubObjTypID=@pSubObjTypID,   TabVerzNr1=@pTabVerzNr1,   TabVerzNr2=@pTabVerzNr2,   TabVerzNr3=@pTabVerzNr3,   TabVerzNr4=@pTabVerzNr4,   TabVerzNr5=@pTabVerzNr5,   TabVerzNr6=@pTabVerzNr6,   TabVerzNr7=@pTabVerzNr7,   TabVerzNr8=@pTabVerzNr8,   TabVerzNr9=@pTabVerzNr9,   TabVerzNr10=@pTabVerzNr10,   CheckBox1JN=@pCheckBox1JN,   CheckBox1BezNr=@pCheckBox1BezNr,   CheckBox2JN=@pCheckBox2JN,   CheckBox2BezNr=@pCheckBox2BezNr,   CheckBox3JN=@pCheckBox3JN,   CheckBox3BezNr=@pCheckBox3BezNr,   CheckBox4JN=@pCheckBox4JN,   CheckBox4BezNr=@pCheckBox4BezNr,   CheckBox5JN=@pCheckBox5JN,   CheckBox5BezNr=@pCheckBox5BezNr,   CheckBox6JN=@pCheckBox6JN,   CheckBox6BezNr=@pCheckBox6BezNr,   CheckBox7JN=@pCheckBox7JN,   CheckBox7BezNr=@pCheckBox7BezNr,   CheckBox8JN=@pCheckBox8JN,   CheckBox8BezNr=@pCheckBox8BezNr,   CheckBox9JN=@pCheckBox9JN,   CheckBox9BezNr=@pCheckBox9BezNr,   CheckBox10JN=@pCheckBox10JN,   CheckBox10BezNr=@pCheckBox10BezNr,   TextBox1JN=@pTextBox1JN,   TextBox1BezNr=@pTextBox1BezNr,   TextBox2JN=@pTextBox2JN,   TextBox2BezNr=@pTextBox2BezNr,   TextBox3JN=@pTextBox3JN,   TextBox3BezNr=@pTextBox3BezNr,   TextBox4JN=@pTextBox4JN,   TextBox4BezNr=@pTextBox4BezNr,   TextBox5JN=@pTextBox5JN,   TextBox5BezNr=@pTextBox5BezNr,   TextBox6JN=@pTextBox6JN,   TextBox6BezNr=@pTextBox6BezNr,   TextBox7JN=@pTextBox7JN,   TextBox7BezNr=@pTextBox7BezNr,   TextBox8JN=@pTextBox8JN,   TextBox8BezNr=@pTextBox8BezNr,   TextBox9JN=@pTextBox9JN,   TextBox9BezNr=@pTextBox9BezNr,   TextBox10JN=@pTextBox10JN,   TextBox10BezNr=@pTextBox10BezNr,   Datum1JN=@pDatum1JN,   Datum1BezNr=@pDatum1BezNr,   Datum2JN=@pDatum2JN,   Datum2BezNr=@pDatum2BezNr,   Datum3JN=@pDatum3JN,   Datum3BezNr=@pDatum3BezNr,   Datum4JN=@pDatum4JN,   Datum4BezNr=@pDatum4BezNr,   Datum5JN=@pDatum5JN,   Datum5BezNr=@pDatum5BezNr,   Datum6JN=@pDatum6JN,   Datum6BezNr=@pDatum6BezNr,   Datum7JN=@pDatum7JN,   Datum7BezNr=@pDatum7BezNr,   Datum8JN=@pDatum8JN,   Datum8BezNr=@pDatum8BezNr,   Datum9JN=@pDatum9JN,   Datum9BezNr=@pDatum9BezNr,   Datum10JN=@pDatum10JN,   Datum10BezNr=@pDatum10BezNr,   MUser=@pMUser,   MDate=getDate() " +
            "     where NrInt=@pNrInt and rowid=@pRowid";

            // Disposing the holder ends the handler's use for this call, so the command runs
            // inside this block.
            using (dbHolder)
            {
                IDbCommand lDbCommand = DataBaseFactory.CreateTextCommand(pHandler, lSQL);
                // Each parameter name must match an @ placeholder in lSQL exactly. Adding,
                // renaming or removing a column means changing the SQL text and the parameters
                // together.
                DataBaseFactory.AddInputParameter(lDbCommand, pHandler, "pNrInt", SqlDbType.Int, -1, pNrInt,false);
                DataBaseFactory.AddInputParameter(lDbCommand, pHandler, "pMandantNr", SqlDbType.Int, -1, pMandantNr,false);
                DataBaseFactory.AddInputParameter(lDbCommand, pHandler, "pModul", SqlDbType.Int, -1, pModul,false);
                DataBaseFactory.AddInputParameter(lDbCommand, pHandler, "pObjTypID", SqlDbType.Int, -1, pObjTypID,false);
                DataBaseFactory.AddInputParameter(lDbCommand, pHandler, "pSubObjTypID", SqlDbType.Int, -1, pSubObjTypID,false);
                DataBaseFactory.AddInputParameter(lDbCommand, pHandler, "pTabVerzNr1", SqlDbType.Int, -1, pTabVerzNr1,false);
                DataBaseFactory.AddInputParameter(lDbCommand, pHandler, "pTabVerzNr2", SqlDbType.Int, -1, pTabVerzNr2,false);
                DataBaseFactory.AddInputParameter(lDbCommand, pHandler, "pTabVerzNr3", SqlDbType.Int, -1, pTabVerzNr3,false);
                DataBaseFactory.AddInputParameter(lDbCommand, pHandler, "pTabVerzNr4", SqlDbType.Int, -1, pTabVerzNr4,false);
                DataBaseFactory.AddInputParameter(lDbCommand, pHandler, "pTabVerzNr5", SqlDbType.Int, -1, pTabVerzNr5,false);
                DataBaseFactory.AddInputParameter(lDbCommand, pHandler, "pTabVerzNr6", SqlDbType.Int, -1, pTabVerzNr6,false);
                DataBaseFactory.AddInputParameter(lDbCommand, pHandler, "pTabVerzNr7", SqlDbType.Int, -1, pTabVerzNr7,false);
                DataBaseFactory.AddInputParameter(lDbCommand, pHandler, "pTabVerzNr8", SqlDbType.Int, -1, pTabVerzNr8,false);
                DataBaseFactory.AddInputParameter(lDbCommand, pHandler, "pTabVerzNr9", SqlDbType.Int, -1, pTabVerzNr9,false);
                DataBaseFactory.AddInputParameter(lDbCommand, pHandler, "pTabVerzNr10", SqlDbType.Int, -1, pTabVerzNr10,false);
                // The JN flags are passed as SmallInt to match their short mapping. Each BezNr is
                // passed next to the flag of the same field.
                DataBaseFactory.AddInputParameter(lDbCommand, pHandler, "pCheckBox1JN", SqlDbType.SmallInt, -1, pCheckBox1JN,false);
                DataBaseFactory.AddInputParameter(lDbCommand, pHandler, "pCheckBox1BezNr", SqlDbType.Int, -1, pCheckBox1BezNr,false);
                DataBaseFactory.AddInputParameter(lDbCommand, pHandler, "pCheckBox2JN", SqlDbType.SmallInt, -1, pCheckBox2JN,false);
                DataBaseFactory.AddInputParameter(lDbCommand, pHandler, "pCheckBox2BezNr", SqlDbType.Int, -1, pCheckBox2BezNr,false);
                DataBaseFactory.AddInputParameter(lDbCommand, pHandler, "pCheckBox3JN", SqlDbType.SmallInt, -1, pCheckBox3JN,false);
                DataBaseFactory.AddInputParameter(lDbCommand, pHandler, "pCheckBox3BezNr", SqlDbType.Int, -1, pCheckBox3BezNr,false);
                DataBaseFactory.AddInputParameter(lDbCommand, pHandler, "pCheckBox4JN", SqlDbType.SmallInt, -1, pCheckBox4JN,false);
                DataBaseFactory.AddInputParameter(lDbCommand, pHandler, "pCheckBox4BezNr", SqlDbType.Int, -1, pCheckBox4BezNr,false);
                DataBaseFactory.AddInputParameter(lDbCommand, pHandler, "pCheckBox5JN", SqlDbType.SmallInt, -1, pCheckBox5JN,false);
                DataBaseFactory.AddInputParameter(lDbCommand, pHandler, "pCheckBox5BezNr", SqlDbType.Int, -1, pCheckBox5BezNr,false);
                DataBaseFactory.AddInputParameter(lDbCommand, pHandler, "pCheckBox6JN", SqlDbType.SmallInt, -1, pCheckBox6JN,false);
                DataBaseFactory.AddInputParameter(lDbCommand, pHandler, "pCheckBox6BezNr", SqlDbType.Int, -1, pCheckBox6BezNr,false);
                DataBaseFactory.AddInputParameter(lDbCommand, pHandler, "pCheckBox7JN", SqlDbType.SmallInt, -1, pCheckBox7JN,false);
                DataBaseFactory.AddInputParameter(lDbCommand, pHandler, "pCheckBox7BezNr", SqlDbType.Int, -1, pCheckBox7BezNr,false);
                DataBaseFactory.AddInputParameter(lDbCommand, pHandler, "pCheckBox8JN", SqlDbType.SmallInt, -1, pCheckBox8JN,false);
                DataBaseFactory.AddInputParameter(lDbCommand, pHandler, "pCheckBox8BezNr", SqlDbType.Int, -1, pCheckBox8BezNr,false);
                DataBaseFactory.AddInputParameter(lDbCommand, pHandler, "pCheckBox9JN", SqlDbType.SmallInt, -1, pCheckBox9JN,false);
                DataBaseFactory.AddInputParameter(lDbCommand, pHandler, "pCheckBox9BezNr", SqlDbType.Int, -1, pCheckBox9BezNr,false);
                DataBaseFactory.AddInputParameter(lDbCommand, pHandler, "pCheckBox10JN", SqlDbType.SmallInt, -1, pCheckBox10JN,false);
                DataBaseFactory.AddInputParameter(lDbCommand, pHandler, "pCheckBox10BezNr", SqlDbType.Int, -1, pCheckBox10BezNr,false);
                DataBaseFactory.AddInputParameter(lDbCommand, pHandler, "pTextBox1JN", SqlDbType.SmallInt, -1, pTextBox1JN,false);
                DataBaseFactory.AddInputParameter(lDbCommand, pHandler, "pTextBox1BezNr", SqlDbType.Int, -1, pTextBox1BezNr,false);
                DataBaseFactory.AddInputParameter(lDbCommand, pHandler, "pTextBox2JN", SqlDbType.SmallInt, -1, pTextBox2JN,false);
                DataBaseFactory.AddInputParameter(lDbCommand, pHandler, "pTextBox2BezNr", SqlDbType.Int, -1, pTextBox2BezNr,false);
                DataBaseFactory.AddInputParameter(lDbCommand, pHandler, "pTextBox3JN", SqlDbType.SmallInt, -1, pTextBox3JN,false);
                DataBaseFactory.AddInputParameter(lDbCommand, pHandler, "pTextBox3BezNr", SqlDbType.Int, -1, pTextBox3BezNr,false);
                DataBaseFactory.AddInputParameter(lDbCommand, pHandler, "pTextBox4JN", SqlDbType.SmallInt, -1, pTextBox4JN,false);
                DataBaseFactory.AddInputParameter(lDbCommand, pHandler, "pTextBox4BezNr", SqlDbType.Int, -1, pTextBox4BezNr,false);
                DataBaseFactory.AddInputParameter(lDbCommand, pHandler, "pTextBox5JN", SqlDbType.SmallInt, -1, pTextBox5JN,false);
                DataBaseFactory.AddInputParameter(lDbCommand, pHandler, "pTextBox5BezNr", SqlDbType.Int, -1, pTextBox5BezNr,false);
                DataBaseFactory.AddInputParameter(lDbCommand, pHandler, "pTextBox6JN", SqlDbType.SmallInt, -1, pTextBox6JN,false);
                DataBaseFactory.AddInputParameter(lDbCommand, pHandler, "pTextBox6BezNr", SqlDbType.Int, -1, pTextBox6BezNr,false);
                DataBaseFactory.AddInputParameter(lDbCommand, pHandler, "pTextBox7JN", SqlDbType.SmallInt, -1, pTextBox7JN,false);
                DataBaseFactory.AddInputParameter(lDbCommand, pHandler, "pTextBox7BezNr", SqlDbType.Int, -1, pTextBox7BezNr,false);
                DataBaseFactory.AddInputParameter(lDbCommand, pHandler, "pTextBox8JN", SqlDbType.SmallInt, -1, pTextBox8JN,false);
                DataBaseFactory.AddInputParameter(lDbCommand, pHandler, "pTextBox8BezNr", SqlDbType.Int, -1, pTextBox8BezNr,false);
                DataBaseFactory.AddInputParameter(lDbCommand, pHandler, "pTextBox9JN", SqlDbType.SmallInt, -1, pTextBox9JN,false);
                DataBaseFactory.AddInputParameter(lDbCommand, pHandler, "pTextBox9BezNr", SqlDbType.Int, -1, pTextBox9BezNr,false);
                DataBaseFactory.AddInputParameter(lDbCommand, pHandler, "pTextBox10JN", SqlDbType.SmallInt, -1, pTextBox10JN,false);
                DataBaseFactory.AddInputParameter(lDbCommand, pHandler, "pTextBox10BezNr", SqlDbType.Int, -1, pTextBox10BezNr,false);
                DataBaseFactory.AddInputParameter(lDbCommand, pHandler, "pDatum1JN", SqlDbType.SmallInt, -1, pDatum1JN,false);
                DataBaseFactory.AddInputParameter(lDbCommand, pHandler, "pDatum1BezNr", SqlDbType.Int, -1, pDatum1BezNr,false);
                DataBaseFactory.AddInputParameter(lDbCommand, pHandler, "pDatum2JN", SqlDbType.SmallInt, -1, pDatum2JN,false);
                DataBaseFactory.AddInputParameter(lDbCommand, pHandler, "pDatum2BezNr", SqlDbType.Int, -1, pDatum2BezNr,false);
                DataBaseFactory.AddInputParameter(lDbCommand, pHandler, "pDatum3JN", SqlDbType.SmallInt, -1, pDatum3JN,false);
                DataBaseFactory.AddInputParameter(lDbCommand, pHandler, "pDatum3BezNr", SqlDbType.Int, -1, pDatum3BezNr,false);
                DataBaseFactory.AddInputParameter(lDbCommand, pHandler, "pDatum4JN", SqlDbType.SmallInt, -1, pDatum4JN,false);
                DataBaseFactory.AddInputParameter(lDbCommand, pHandler, "pDatum4BezNr", SqlDbType.Int, -1, pDatum4BezNr,false);
                DataBaseFactory.AddInputParameter(lDbCommand, pHandler, "pDatum5JN", SqlDbType.SmallInt, -1, pDatum5JN,false);
                DataBaseFactory.AddInputParameter(lDbCommand, pHandler, "pDatum5BezNr", SqlDbType.Int, -1, pDatum5BezNr,false);
                DataBaseFactory.AddInputParameter(lDbCommand, pHandler, "pDatum6JN", SqlDbType.SmallInt, -1, pDatum6JN,false);
                DataBaseFactory.AddInputParameter(lDbCommand, pHandler, "pDatum6BezNr", SqlDbType.Int, -1, pDatum6BezNr,false);
                DataBaseFactory.AddInputParameter(lDbCommand, pHandler, "pDatum7JN", SqlDbType.SmallInt, -1, pDatum7JN,false);
                DataBaseFactory.AddInputParameter(lDbCommand, pHandler, "pDatum7BezNr", SqlDbType.Int, -1, pDatum7BezNr,false);
                DataBaseFactory.AddInputParameter(lDbCommand, pHandler, "pDatum8JN", SqlDbType.SmallInt, -1, pDatum8JN,false);
                DataBaseFactory.AddInputParameter(lDbCommand, pHandler, "pDatum8BezNr", SqlDbType.Int, -1, pDatum8BezNr,false);
                DataBaseFactory.AddInputParameter(lDbCommand, pHandler, "pDatum9JN", SqlDbType.SmallInt, -1, pDatum9JN,false);
                DataBaseFactory.AddInputParameter(lDbCommand, pHandler, "pDatum9BezNr", SqlDbType.Int, -1, pDatum9BezNr,false);
                DataBaseFactory.AddInputParameter(lDbCommand, pHandler, "pDatum10JN", SqlDbType.SmallInt, -1, pDatum10JN,false);
                DataBaseFactory.AddInputParameter(lDbCommand, pHandler, "pDatum10BezNr", SqlDbType.Int, -1, pDatum10BezNr,false);
                DataBaseFactory.AddInputParameter(lDbCommand, pHandler, "pMUser", SqlDbType.Int, -1, pMUser,false);
                // Timestamp must match the type of the rowid column, or the concurrency comparison
                // at the where clause cannot succeed.
                DataBaseFactory.AddInputParameter(lDbCommand, pHandler, "pRowid", SqlDbType.Timestamp, -1, pRowid,false);
                // This runs after every parameter has been added and before execution, so the
                // complete command is adapted to the handler's database in one step.
                DataBaseFactory.TranslateCommand(pHandler, lDbCommand);

                // The result is the number of rows updated. 0 means the NrInt does not exist or
                // the rowid is stale. 1 is the normal result.
                int lResult = lDbCommand.ExecuteNonQuery();
                return lResult;
            }
        }

        #endregion

        #region ALe0040ByObjTypSubTyp
        /// <summary>
        /// Retrieves all records from ObjTypVarLayout for a defined SubObjTyp
        /// </summary>
        /// <param name="pHandler">
        /// DataBase handler. If NULL is passed, a default handler is created internally
        /// using the default connection information. It is recommended to instantiate a own
        /// DB Handler per Thread, and Keep the connection open during the lifetime of the thread.
        /// </param> 
        /// 
        /// <param name="pDataTable">A DataTable that is used to return the result, if null a new Table will be created</param>
        /// 
        /// <param name="pObjTypID">ObjTypID Parameter of Type number(10,0). Mapped to int.</param>
        /// <param name="pSubObjTypID">SubObjTypID Parameter of Type number(10,0). Mapped to int.</param>
        /// <param name="pMandantNr">MandantNr Parameter of Type number(10,0). Mapped to int.</param>
        /// <param name="pModul">Modul Parameter of Type number(10,0). Mapped to int.</param>
        /// <param name="pSelectColumns">One or n strings to reduce the table columns. If column names are sent, only those coulmns with matching names are returned.</param>
        /// <returns>
        /// Returns a DataSet containing the records with all fields, or a subset (pSelectColumns) of the fields.
        ///</returns>
        ///
        public static DataSet ALe0040ByObjTypSubTyp(DataBaseHandler pHandler, DataTable pDataTable, int pObjTypID, int pSubObjTypID, int pMandantNr, int pModul, params string[] pSelectColumns)
        {
            // Same handler selection as in the other methods: null means a new ALDataBaseHandler
            // is used.
            DBHandlerHolder dbHolder = new DBHandlerHolder(pHandler, new ALDataBaseHandler());
            pHandler = dbHolder.PHandler;

            string lSQL;

            // GetColumnList builds the select list from the table info of ObjTypVarLayout, reduced
            // to pSelectColumns when any are given. The rows are sorted by grid position: row
            // first, then column, with NrInt as the tie-breaker, so entries in the same cell keep
            // a stable order.
            lSQL = "select " + GetColumnList(pDataTable, ALObjTypVarLayoutBase.GetTableInfo(), pSelectColumns) + " from ObjTypVarLayout " +
            "  where ObjTypID=@pObjTypID and SubObjTypID=@pSubObjTypID and MandantNr=@pMandantNr and Modul=@pModul  " +
            " order by RowNumber , ColNumer , NrInt" ; 
         

            using (dbHolder)
            {
                // All four filters must match. A layout belongs to one object type, one sub type,
                // one tenant (MandantNr) and one module together.
                IDbCommand lDbCommand = DataBaseFactory.CreateTextCommand(pHandler, lSQL);
                DataBaseFactory.AddInputParameter(lDbCommand, pHandler, "pObjTypID", SqlDbType.Int, -1, pObjTypID,false);
                DataBaseFactory.AddInputParameter(lDbCommand, pHandler, "pSubObjTypID", SqlDbType.Int, -1, pSubObjTypID,false);
                DataBaseFactory.AddInputParameter(lDbCommand, pHandler, "pMandantNr", SqlDbType.Int, -1, pMandantNr,false);
                DataBaseFactory.AddInputParameter(lDbCommand, pHandler, "pModul", SqlDbType.Int, -1, pModul,false);
                DataBaseFactory.TranslateCommand(pHandler, lDbCommand);

                // The rows are loaded into pDataTable. Its columns must fit the list built at the
                // select.
                if (pDataTable == null)
                    pDataTable = new DataSet().Tables.Add();
                DataBaseFactory.FillDataTable(pHandler, lDbCommand, pDataTable);

                // The caller gets the DataSet that holds the table. A DataTable that belongs to no
                // DataSet returns null here, so callers reading the result should place the table
                // in a set first.
                return pDataTable.DataSet;
            }
        }
        #endregion

        #region ALe0040Create
        /// <summary>
        /// Create a ObjTypVarLayout record
        /// </summary>
        /// <param name="pHandler">
        /// DataBase handler. If NULL is passed, a default handler is created internally
        /// using the default connection information. It is recommended to instantiate a own
        /// DB Handler per Thread, and Keep the connection open during the lifetime of the thread.
        /// </param> 
        /// 
        /// <param name="pObjTypID">ObjTypID Parameter of Type number(10,0). Mapped to int.</param>
        /// <param name="pSubObjTypID">SubObjTypID Parameter of Type number(10,0). Mapped to int.</param>
        /// <param name="pRowNumber">RowNumber Parameter of Type number(10,0). Mapped to int.</param>
        /// <param name="pColNumer">ColNumer Parameter of Type number(10,0). Mapped to int.</param>
        /// <param name="pControlName">ControlName Parameter of Type varchar2(254 byte). Mapped to string.</param>
        /// <param name="pTabOrder">TabOrder Parameter of Type number(10,0). Mapped to int.</param>
        /// <param name="pMandantNr">MandantNr Parameter of Type number(10,0). Mapped to int.</param>
        /// <param name="pModul">Modul Parameter of Type number(10,0). Mapped to int.</param>
        /// <param name="pCUser">CUser Parameter of Type number(10,0). Mapped to int.</param>
        /// <param name="pMUser">MUser Parameter of Type number(10,0). Mapped to int.</param>
        /// <returns>
        /// A parameter of type numeric(10,0). Mapped to int.
        ///</returns>
        ///
        public static int ALe0040Create(DataBaseHandler pHandler, int pObjTypID, int pSubObjTypID, int pRowNumber, int pColNumer, string pControlName, int pTabOrder, int pMandantNr, int pModul, int pCUser, int pMUser)
        {
            // Same handler selection: null means a new ALDataBaseHandler is used.
            DBHandlerHolder dbHolder = new DBHandlerHolder(pHandler, new ALDataBaseHandler());
            pHandler = dbHolder.PHandler;

            string lSQL;

        // Both CDate and MDate are set to the database time, so a new row starts with equal
        // creation and change dates. After this insert, a clause is appended that writes the
        // generated NrInt into the pIdentity output parameter. SQL Server uses @@IDENTITY in the
        // same batch, and Oracle uses RETURNING ... INTO.
        lSQL = "insert into ObjTypVarLayout (ObjTypID, SubObjTypID, RowNumber, ColNumer, ControlName, TabOrder, MandantNr, Modul, CUser, CDate, MUser, MDate) values (@pObjTypID, @pSubObjTypID, @pRowNumber, @pColNumer, @pControlName, @pTabOrder, @pMandantNr, @pModul, @pCUser, getDate(), @pMUser, getDate())";        if (pHandler.PIsMSSql)
            {
                // This must stay in the same command text as the insert, so that @@IDENTITY refers
                // to the row just created.
                lSQL += " Set @pIdentity = @@IDENTITY";
            }
            if (pHandler.PIsOracle)
            {
                // The placeholder is written in upper case here and in mixed case in the parameter
                // name below. The two must still resolve to the same parameter after translation.
                lSQL += " RETURNING NRINT INTO @pIDENTITY";
            }

            using (dbHolder)
            {
                // Parameter names must match the @ placeholders in lSQL, including pIdentity,
                // which is added below.
                IDbCommand lDbCommand = DataBaseFactory.CreateTextCommand(pHandler, lSQL);
                DataBaseFactory.AddInputParameter(lDbCommand, pHandler, "pObjTypID", SqlDbType.Int, -1, pObjTypID,false);
                DataBaseFactory.AddInputParameter(lDbCommand, pHandler, "pSubObjTypID", SqlDbType.Int, -1, pSubObjTypID,false);
                DataBaseFactory.AddInputParameter(lDbCommand, pHandler, "pRowNumber", SqlDbType.Int, -1, pRowNumber,false);
                DataBaseFactory.AddInputParameter(lDbCommand, pHandler, "pColNumer", SqlDbType.Int, -1, pColNumer,false);
                // The size 254 matches the varchar2(254 byte) column. For the byte limit, count
                // bytes, not characters, when the text holds multi-byte characters.
                DataBaseFactory.AddInputParameter(lDbCommand, pHandler, "pControlName", SqlDbType.VarChar, 254, pControlName,false);
                DataBaseFactory.AddInputParameter(lDbCommand, pHandler, "pTabOrder", SqlDbType.Int, -1, pTabOrder,false);
                DataBaseFactory.AddInputParameter(lDbCommand, pHandler, "pMandantNr", SqlDbType.Int, -1, pMandantNr,false);
                DataBaseFactory.AddInputParameter(lDbCommand, pHandler, "pModul", SqlDbType.Int, -1, pModul,false);
                DataBaseFactory.AddInputParameter(lDbCommand, pHandler, "pCUser", SqlDbType.Int, -1, pCUser,false);
                DataBaseFactory.AddInputParameter(lDbCommand, pHandler, "pMUser", SqlDbType.Int, -1, pMUser,false);

                // The output parameter starts with no value. Only the appended identity clause
                // fills it.
                IDbDataParameter lNrIntParameter = DataBaseFactory.AddOutputParameter(lDbCommand, pHandler, "pIdentity", SqlDbType.Int, -1, null,false);
                DataBaseFactory.TranslateCommand(pHandler, lDbCommand);

                // The row count is not used. The result of the insert is the new key.
                lDbCommand.ExecuteNonQuery();

                // Returns the NrInt of the new ObjTypVarLayout row. Callers use this value for
                // later deletes by NrInt.
                return (int)lNrIntParameter.Value;
            }
        }

        #endregion

        #region ALe0040Delete
        /// <summary>
        /// Delete a ObjTypVarLayout record
        /// </summary>
        /// <param name="pHandler">
        /// DataBase handler. If NULL is passed, a default handler is created internally
        /// using the default connection information. It is recommended to instantiate a own
        /// DB Handler per Thread, and Keep the connection open during the lifetime of the thread.
        /// </param> 
        /// 
        /// <param name="pNrInt">NrInt Parameter of Type number(10,0). Mapped to int.</param>
        /// <param name="pMandantNr">MandantNr Parameter of Type number(10,0). Mapped to int.</param>
        /// <param name="pModul">Modul Parameter of Type number(10,0). Mapped to int.</param>
        /// <returns>
        /// Number of records of type numeric(10,0). Mapped to int.
        ///</returns>
        ///
        public static int ALe0040Delete(DataBaseHandler pHandler, int pNrInt, int pMandantNr, int pModul)
        {
            // Same handler selection: null means a new ALDataBaseHandler is used.
            DBHandlerHolder dbHolder = new DBHandlerHolder(pHandler, new ALDataBaseHandler());
            pHandler = dbHolder.PHandler;

            string lSQL;

            // The delete is scoped to the tenant and module as well as NrInt. An NrInt passed with
            // a different MandantNr or Modul deletes nothing.
            lSQL = "delete ObjTypVarLayout " +
            "  where NrInt=@pNrInt and MandantNr=@pMandantNr and Modul=@pModul";

            using (dbHolder)
            {
                IDbCommand lDbCommand = DataBaseFactory.CreateTextCommand(pHandler, lSQL);
                DataBaseFactory.AddInputParameter(lDbCommand, pHandler, "pNrInt", SqlDbType.Int, -1, pNrInt,false);
                DataBaseFactory.AddInputParameter(lDbCommand, pHandler, "pMandantNr", SqlDbType.Int, -1, pMandantNr,false);
                DataBaseFactory.AddInputParameter(lDbCommand, pHandler, "pModul", SqlDbType.Int, -1, pModul,false);
                DataBaseFactory.TranslateCommand(pHandler, lDbCommand);

                // The result is 0 when no row matched and 1 when the entry was deleted.
                int lResult = lDbCommand.ExecuteNonQuery();
                return lResult;
            }
        }

        #endregion

        #region ALe0040GetAll
        /// <summary>
        /// Retrieves all records from ObjTypVarLayout
        /// </summary>
        /// <param name="pHandler">
        /// DataBase handler. If NULL is passed, a default handler is created internally
        /// using the default connection information. It is recommended to instantiate a own
        /// DB Handler per Thread, and Keep the connection open during the lifetime of the thread.
        /// </param> 
        /// 
        /// <param name="pDataTable">A DataTable that is used to return the result, if null a new Table will be created</param>
        /// 
        /// <param name="pSelectColumns">One or n strings to reduce the table columns. If column names are sent, only those coulmns with matching names are returned.</param>
        /// <returns>
        /// Returns a DataSet containing the records with all fields, or a subset (pSelectColumns) of the fields.
        ///</returns>
        ///
        public static DataSet ALe0040GetAll(DataBaseHandler pHandler, DataTable pDataTable, params string[] pSelectColumns)
        {
            // Same handler selection: null means a new ALDataBaseHandler is used.
            DBHandlerHolder dbHolder = new DBHandlerHolder(pHandler, new ALDataBaseHandler());
            pHandler = dbHolder.PHandler;

            string lSQL;

            // No where clause is used, so rows of every tenant and module are returned. They are
            // sorted by NrInt first, then MandantNr and Modul.
            lSQL = "select " + GetColumnList(pDataTable, ALObjTypVarLayoutBase.GetTableInfo(), pSelectColumns) + " from ObjTypVarLayout " +
            "  order by NrInt, MandantNr, Modul" ; 
         

            using (dbHolder)
            {
                IDbCommand lDbCommand = DataBaseFactory.CreateTextCommand(pHandler, lSQL);
                DataBaseFactory.TranslateCommand(pHandler, lDbCommand);

                // The rows are loaded into pDataTable. As with the filtered query, the result is
                // reached through pDataTable.DataSet.
                if (pDataTable == null)
                    pDataTable = new DataSet().Tables.Add();
                DataBaseFactory.FillDataTable(pHandler, lDbCommand, pDataTable);

                return pDataTable.DataSet;
            }
        }

        #endregion

    }
    #endregion
}
