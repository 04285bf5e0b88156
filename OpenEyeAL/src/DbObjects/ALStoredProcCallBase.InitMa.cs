/*
 * Runs fixed, parameterised SQL text against the VERZ_QA, INIT_MA and SCHRITT_BESCHR tables as
 * static methods on the shared stored-procedure base class. Every method takes the same path: it
 * wraps the caller's handler in a DBHandlerHolder together with a new ALDataBaseHandler, switches
 * to the handler the holder exposes, builds an IDbCommand, adds typed input parameters, and passes
 * the command to TranslateCommand. It then either executes the command for a row count or fills
 * the caller's DataTable. Updates and deletes match on the key columns plus rowid, and the RefTime
 * selects return that rowid. Change and creation times are set by the server's getDate(), never by
 * a parameter.
 */
using System;
using System.Data;

using Ch.Norrolix.DBLayer;

namespace Ch.Norrolix.OpenEyeAL.DbObjects
{
	public partial class ALStoredProcCallBase : StoredProcCallBase
	{
		/// <summary>
		/// Updaten Datensatz in der Tabelle VERZ_QA
		/// Typ : Update
		/// </summary>
		//<FKT WISS="ALe/0055/53/0" TYP="U" ALIAS="SAL0055U">
		public static int ALe0055Update(Ch.Norrolix.DBLayer.DataBaseHandler pHandler, System.Byte[] pRowid, System.Int32 pVerzQaNr, System.Object pTabVerzNr, System.Int32 pModul, System.Int32 pMandant, System.Object pMutUser, System.Object pMandHerk)
		{
		    // The holder receives both the incoming handler and a fresh ALDataBaseHandler, and the
		    // method works from here on with hHolder.PHandler only, so the holder decides which
		    // handler actually runs the SQL.
		    DBHandlerHolder hHolder = new DBHandlerHolder(pHandler,new ALDataBaseHandler());
			pHandler = hHolder.PHandler;
			// rowid is part of the where clause, so a pRowid that no longer equals the stored
			// value matches no row and the method returns 0 instead of overwriting. MUTDATETIME
			// comes from getDate(), so the caller passes no time value.
			string mainSql = @"update VERZ_QA set TAB_VERZ_NR=@pTabVerzNr,   MUTDATETIME=getDate(),   MUT_USER=@pMutUser,   MAND_HERK=@pMandHerk      where VERZ_QA_NR=@pVerzQaNr and MODUL=@pModul and MANDANT=@pMandant and rowid=@pRowid";
			// The holder is disposed when this block ends, both on a normal return and when
			// ExecuteNonQuery throws.
			using (hHolder)
			{
				IDbCommand command = DataBaseFactory.CreateTextCommand(pHandler,mainSql);
				// Size -1 is passed for the fixed-size types (Int, Timestamp, Text), while the
				// VarChar parameters elsewhere in this class carry their column length, 100 or
				// 254.
				DataBaseFactory.AddInputParameter(command,pHandler,"pRowid",SqlDbType.Timestamp,-1,pRowid,false);
				DataBaseFactory.AddInputParameter(command,pHandler,"pVerzQaNr",SqlDbType.Int,-1,pVerzQaNr,false);
				// The last argument is true exactly for the values passed as object here
				// (pTabVerzNr, pMutUser, pMandHerk) and false for the int and byte[] ones. The
				// same split holds in every method of this class.
				DataBaseFactory.AddInputParameter(command,pHandler,"pTabVerzNr",SqlDbType.Int,-1,pTabVerzNr,true);
				DataBaseFactory.AddInputParameter(command,pHandler,"pModul",SqlDbType.Int,-1,pModul,false);
				DataBaseFactory.AddInputParameter(command,pHandler,"pMandant",SqlDbType.Int,-1,pMandant,false);
				DataBaseFactory.AddInputParameter(command,pHandler,"pMutUser",SqlDbType.Int,-1,pMutUser,true);
				DataBaseFactory.AddInputParameter(command,pHandler,"pMandHerk",SqlDbType.Int,-1,pMandHerk,true);
				// TranslateCommand is called only after the SQL text and all parameters are in
				// place, and before execution, so it always sees the complete command.
				DataBaseFactory.TranslateCommand(pHandler,command);
		
				// The count comes from the server. It is 0 when the key columns or rowid match
				// nothing.
				int affectedRows = command.ExecuteNonQuery();
				return affectedRows;
			}
		}
		//</FKT>

		/// <summary>
		/// Erstellen Datensatz in der Tabelle INIT_MA
		/// Typ : Insert
		/// </summary>
		//<FKT WISS="ALe/0057/57/0" TYP="C" ALIAS="SAL0057C">
		public static int ALe0057Create(Ch.Norrolix.DBLayer.DataBaseHandler pHandler, System.Int32 pPaNummer, System.String pSchluessel, System.Object pWert, System.Object pWertlong, System.Object pBemerkung, System.Int32 pMandant, System.Int32 pModul, System.Object pMutUser, System.Object pErfUser)
		{
		    DBHandlerHolder hHolder = new DBHandlerHolder(pHandler,new ALDataBaseHandler());
			pHandler = hHolder.PHandler;
			// Both ERF_DATUM and MUTDATETIME are filled by getDate() at insert time. rowid is not
			// in the column list, so the caller never supplies it.
			string mainSql = @"insert into INIT_MA (PA_NUMMER, SCHLUESSEL, WERT, WERTLONG, BEMERKUNG, MANDANT, MODUL, MUTDATETIME, MUT_USER, ERF_DATUM, ERF_USER) values (@pPaNummer, @pSchluessel, @pWert, @pWertlong, @pBemerkung, @pMandant, @pModul, getDate(), @pMutUser, getDate(), @pErfUser)";
			using (hHolder)
			{
				IDbCommand command = DataBaseFactory.CreateTextCommand(pHandler,mainSql);
				DataBaseFactory.AddInputParameter(command,pHandler,"pPaNummer",SqlDbType.Int,-1,pPaNummer,false);
				// pSchluessel is bound as VarChar 100 and pWert as VarChar 254. pWertlong and
				// pBemerkung use Text with size -1, which is where values longer than those limits
				// have to go.
				DataBaseFactory.AddInputParameter(command,pHandler,"pSchluessel",SqlDbType.VarChar,100,pSchluessel,false);
				DataBaseFactory.AddInputParameter(command,pHandler,"pWert",SqlDbType.VarChar,254,pWert,true);
				DataBaseFactory.AddInputParameter(command,pHandler,"pWertlong",SqlDbType.Text,-1,pWertlong,true);
				DataBaseFactory.AddInputParameter(command,pHandler,"pBemerkung",SqlDbType.Text,-1,pBemerkung,true);
				DataBaseFactory.AddInputParameter(command,pHandler,"pMandant",SqlDbType.Int,-1,pMandant,false);
				DataBaseFactory.AddInputParameter(command,pHandler,"pModul",SqlDbType.Int,-1,pModul,false);
				DataBaseFactory.AddInputParameter(command,pHandler,"pMutUser",SqlDbType.Int,-1,pMutUser,true);
				DataBaseFactory.AddInputParameter(command,pHandler,"pErfUser",SqlDbType.Int,-1,pErfUser,true);
				DataBaseFactory.TranslateCommand(pHandler,command);
		
				// Returns the row count the server reports for the insert.
				int affectedRows = command.ExecuteNonQuery();
				return affectedRows;
			}
		}
		//</FKT>

		/// <summary>
		/// Loeschen Datensatz aus der Tabelle INIT_MA
		/// Typ : Delete
		/// </summary>
		//<FKT WISS="ALe/0057/57/1" TYP="D" ALIAS="SAL0057D">
		public static int ALe0057Delete(Ch.Norrolix.DBLayer.DataBaseHandler pHandler, System.Int32 pPaNummer, System.String pSchluessel, System.Int32 pMandant, System.Int32 pModul, System.Byte[] pRowid)
		{
		    DBHandlerHolder hHolder = new DBHandlerHolder(pHandler,new ALDataBaseHandler());
			pHandler = hHolder.PHandler;
			// The key text is compared with UPPER on both sides, so a pSchluessel of "abc" removes
			// a row stored as "ABC". The rowid must still match exactly; otherwise nothing is
			// deleted and 0 is returned.
			string mainSql = @"delete INIT_MA   where PA_NUMMER=@pPaNummer and UPPER(SCHLUESSEL)=UPPER(@pSchluessel) and MANDANT=@pMandant and MODUL=@pModul and rowid=@pRowid";
			using (hHolder)
			{
				IDbCommand command = DataBaseFactory.CreateTextCommand(pHandler,mainSql);
				DataBaseFactory.AddInputParameter(command,pHandler,"pPaNummer",SqlDbType.Int,-1,pPaNummer,false);
				DataBaseFactory.AddInputParameter(command,pHandler,"pSchluessel",SqlDbType.VarChar,100,pSchluessel,false);
				DataBaseFactory.AddInputParameter(command,pHandler,"pMandant",SqlDbType.Int,-1,pMandant,false);
				DataBaseFactory.AddInputParameter(command,pHandler,"pModul",SqlDbType.Int,-1,pModul,false);
				DataBaseFactory.AddInputParameter(command,pHandler,"pRowid",SqlDbType.Timestamp,-1,pRowid,false);
				DataBaseFactory.TranslateCommand(pHandler,command);
		
				int affectedRows = command.ExecuteNonQuery();
				return affectedRows;
			}
		}
		//</FKT>

		/// <summary>
		/// Selektionieren Datensaetze in der Tabelle INIT_MA
		/// Typ : Select
		/// </summary>
		//<FKT WISS="ALe/0057/56/2" TYP="S" ALIAS="SAL0057AS">
		public static System.Data.DataSet ALe0057GetAll(Ch.Norrolix.DBLayer.DataBaseHandler pHandler, System.Data.DataTable pDataTable, params string[] pSelectColumns)
		{
		    DBHandlerHolder hHolder = new DBHandlerHolder(pHandler,new ALDataBaseHandler());
			pHandler = hHolder.PHandler;
			// Only the select list is built at run time. It comes from GetColumnList, given the
			// target table, the INIT_MA table info and pSelectColumns, and the rest of the
			// statement is fixed text. With no where clause every INIT_MA row is read, sorted by
			// the four key columns.
			string mainSql = @"select " + GetColumnList(pDataTable,ALInitMaBase.GetTableInfo(),pSelectColumns) + @" from INIT_MA   order by PA_NUMMER, SCHLUESSEL, MANDANT, MODUL";
			using (hHolder)
			{
				// No parameters are added, but the command still goes through TranslateCommand
				// like every other command here.
				IDbCommand command = DataBaseFactory.CreateTextCommand(pHandler,mainSql);
				DataBaseFactory.TranslateCommand(pHandler,command);
		
				// The rows land in the caller's pDataTable. The return value is that table's
				// DataSet, which is null when pDataTable belongs to no DataSet, so callers can
				// also read pDataTable directly.
				DataBaseFactory.FillDataTable(pHandler,command,pDataTable);
				return pDataTable.DataSet;
			}
		}
		//</FKT>

		/// <summary>
		/// Selektionieren Datensatz in der Tabelle INIT_MA
		/// Typ : Select
		/// </summary>
		//<FKT WISS="ALe/0057/0/0" TYP="S" ALIAS="SAL0057S">
		public static System.Data.DataSet ALe0057GetById(Ch.Norrolix.DBLayer.DataBaseHandler pHandler, System.Data.DataTable pDataTable, System.Int32 pPaNummer, System.String pSchluessel, System.Int32 pMandant, System.Int32 pModul, params string[] pSelectColumns)
		{
		    DBHandlerHolder hHolder = new DBHandlerHolder(pHandler,new ALDataBaseHandler());
			pHandler = hHolder.PHandler;
			// All four key columns are fixed, with SCHLUESSEL compared through UPPER as in
			// ALe0057Delete. The order by only decides the order when several stored keys differ
			// just in letter case.
			string mainSql = @"select " + GetColumnList(pDataTable,ALInitMaBase.GetTableInfo(),pSelectColumns) + @" from INIT_MA   where PA_NUMMER=@pPaNummer and UPPER(SCHLUESSEL)=UPPER(@pSchluessel) and MANDANT=@pMandant and MODUL=@pModul   order by PA_NUMMER , SCHLUESSEL , MANDANT , MODUL";
			using (hHolder)
			{
				IDbCommand command = DataBaseFactory.CreateTextCommand(pHandler,mainSql);
				// These four parameters mirror the where clause one-to-one. No select-column
				// parameter is bound; the list was already spliced into mainSql.
				DataBaseFactory.AddInputParameter(command,pHandler,"pPaNummer",SqlDbType.Int,-1,pPaNummer,false);
				DataBaseFactory.AddInputParameter(command,pHandler,"pSchluessel",SqlDbType.VarChar,100,pSchluessel,false);
				DataBaseFactory.AddInputParameter(command,pHandler,"pMandant",SqlDbType.Int,-1,pMandant,false);
				DataBaseFactory.AddInputParameter(command,pHandler,"pModul",SqlDbType.Int,-1,pModul,false);
				DataBaseFactory.TranslateCommand(pHandler,command);
		
				DataBaseFactory.FillDataTable(pHandler,command,pDataTable);
				return pDataTable.DataSet;
			}
		}
		//</FKT>

		/// <summary>
		/// Selektionieren Referenzfelddatensaetze in der Tabelle INIT_MA
		/// Typ : Select
		/// </summary>
		//<FKT WISS="ALe/0057/1/0" TYP="S" ALIAS="SAL0057RS">
		public static System.Data.DataSet ALe0057RefTime(Ch.Norrolix.DBLayer.DataBaseHandler pHandler, System.Data.DataTable pDataTable, System.Int32 pPaNummer, System.String pSchluessel, System.Int32 pMandant, System.Int32 pModul)
		{
		    DBHandlerHolder hHolder = new DBHandlerHolder(pHandler,new ALDataBaseHandler());
			pHandler = hHolder.PHandler;
			// Only the change and creation columns plus rowid are read for one key. Here
			// SCHLUESSEL is compared without UPPER, unlike GetById and Delete, so whether "abc"
			// finds "ABC" depends on the column's collation. The rowid read here is the value
			// ALe0057Update and ALe0057Delete expect in pRowid.
			string mainSql = @"select MUTDATETIME, MUT_USER, ERF_DATUM, ERF_USER, rowid from INIT_MA   where PA_NUMMER=@pPaNummer and SCHLUESSEL=@pSchluessel and MANDANT=@pMandant and MODUL=@pModul";
			using (hHolder)
			{
				IDbCommand command = DataBaseFactory.CreateTextCommand(pHandler,mainSql);
				DataBaseFactory.AddInputParameter(command,pHandler,"pPaNummer",SqlDbType.Int,-1,pPaNummer,false);
				DataBaseFactory.AddInputParameter(command,pHandler,"pSchluessel",SqlDbType.VarChar,100,pSchluessel,false);
				DataBaseFactory.AddInputParameter(command,pHandler,"pMandant",SqlDbType.Int,-1,pMandant,false);
				DataBaseFactory.AddInputParameter(command,pHandler,"pModul",SqlDbType.Int,-1,pModul,false);
				DataBaseFactory.TranslateCommand(pHandler,command);
		
				// pDataTable receives these five columns whatever the INIT_MA table info lists,
				// because GetColumnList is not used in this method.
				DataBaseFactory.FillDataTable(pHandler,command,pDataTable);
				return pDataTable.DataSet;
			}
		}
		//</FKT>

		/// <summary>
		/// Updaten Datensatz in der Tabelle INIT_MA
		/// Typ : Update
		/// </summary>
		//<FKT WISS="ALe/0057/0/1" TYP="U" ALIAS="SAL0057U">
		public static int ALe0057Update(Ch.Norrolix.DBLayer.DataBaseHandler pHandler, System.Int32 pPaNummer, System.String pSchluessel, System.Object pWert, System.Object pWertlong, System.Object pBemerkung, System.Int32 pMandant, System.Int32 pModul, System.Object pMutUser, System.Byte[] pRowid)
		{
		    DBHandlerHolder hHolder = new DBHandlerHolder(pHandler,new ALDataBaseHandler());
			pHandler = hHolder.PHandler;
			// WERT, WERTLONG and BEMERKUNG are always overwritten together, so a caller who wants
			// to keep one must pass its current value. SCHLUESSEL is matched exactly here, and
			// rowid must equal pRowid, so a stale rowid updates nothing and yields 0.
			string mainSql = @"update INIT_MA set WERT=@pWert,   WERTLONG=@pWertlong,   BEMERKUNG=@pBemerkung,   MUTDATETIME=getDate(),   MUT_USER=@pMutUser      where PA_NUMMER=@pPaNummer and SCHLUESSEL=@pSchluessel and MANDANT=@pMandant and MODUL=@pModul and rowid=@pRowid";
			using (hHolder)
			{
				IDbCommand command = DataBaseFactory.CreateTextCommand(pHandler,mainSql);
				DataBaseFactory.AddInputParameter(command,pHandler,"pPaNummer",SqlDbType.Int,-1,pPaNummer,false);
				DataBaseFactory.AddInputParameter(command,pHandler,"pSchluessel",SqlDbType.VarChar,100,pSchluessel,false);
				// pWert, pWertlong, pBemerkung and pMutUser are object-typed and flagged true,
				// with the same types and sizes as in ALe0057Create.
				DataBaseFactory.AddInputParameter(command,pHandler,"pWert",SqlDbType.VarChar,254,pWert,true);
				DataBaseFactory.AddInputParameter(command,pHandler,"pWertlong",SqlDbType.Text,-1,pWertlong,true);
				DataBaseFactory.AddInputParameter(command,pHandler,"pBemerkung",SqlDbType.Text,-1,pBemerkung,true);
				DataBaseFactory.AddInputParameter(command,pHandler,"pMandant",SqlDbType.Int,-1,pMandant,false);
				DataBaseFactory.AddInputParameter(command,pHandler,"pModul",SqlDbType.Int,-1,pModul,false);
				DataBaseFactory.AddInputParameter(command,pHandler,"pMutUser",SqlDbType.Int,-1,pMutUser,true);
				// pRowid is bound as Timestamp, the same type used wherever rowid is compared in
				// this class.
				DataBaseFactory.AddInputParameter(command,pHandler,"pRowid",SqlDbType.Timestamp,-1,pRowid,false);
				DataBaseFactory.TranslateCommand(pHandler,command);
		
				// A result of 0 means no row carries this key together with this rowid.
				int affectedRows = command.ExecuteNonQuery();
				return affectedRows;
			}
		}
		//</FKT>

		/// <summary>
		/// Erstellen Datensatz in der Tabelle SCHRITT_BESCHR
		/// Typ : Insert
		/// </summary>
		//<FKT WISS="ALe/0058/58/0" TYP="C" ALIAS="SAL0058C">
		public static int ALe0058Create(Ch.Norrolix.DBLayer.DataBaseHandler pHandler, System.Int32 pSchrBeschrNr, System.Object pSchrDefNr, System.Object pPrio, System.Object pBeschrNr, System.Object pErfUser, System.Int32 pMandant, System.Int32 pModul, System.Object pMutUser, System.Object pMandHerk)
		{
		    DBHandlerHolder hHolder = new DBHandlerHolder(pHandler,new ALDataBaseHandler());
			pHandler = hHolder.PHandler;
			// SCHR_BESCHR_NR is supplied by the caller, not generated here. rowid is left to the
			// table, and ERF_DATUM and MUTDATETIME come from getDate().
			string mainSql = @"insert into SCHRITT_BESCHR (SCHR_BESCHR_NR, SCHR_DEF_NR, PRIO, BESCHR_NR, ERF_DATUM, ERF_USER, MANDANT, MODUL, MUTDATETIME, MUT_USER, MAND_HERK) values (@pSchrBeschrNr, @pSchrDefNr, @pPrio, @pBeschrNr, getDate(), @pErfUser, @pMandant, @pModul, getDate(), @pMutUser, @pMandHerk)";
			using (hHolder)
			{
				IDbCommand command = DataBaseFactory.CreateTextCommand(pHandler,mainSql);
				// Only pSchrBeschrNr, pMandant and pModul arrive as int with flag false.
				// SCHR_DEF_NR, PRIO, BESCHR_NR and the user and origin columns come as object with
				// flag true.
				DataBaseFactory.AddInputParameter(command,pHandler,"pSchrBeschrNr",SqlDbType.Int,-1,pSchrBeschrNr,false);
				DataBaseFactory.AddInputParameter(command,pHandler,"pSchrDefNr",SqlDbType.Int,-1,pSchrDefNr,true);
				DataBaseFactory.AddInputParameter(command,pHandler,"pPrio",SqlDbType.Int,-1,pPrio,true);
				DataBaseFactory.AddInputParameter(command,pHandler,"pBeschrNr",SqlDbType.Int,-1,pBeschrNr,true);
				DataBaseFactory.AddInputParameter(command,pHandler,"pErfUser",SqlDbType.Int,-1,pErfUser,true);
				DataBaseFactory.AddInputParameter(command,pHandler,"pMandant",SqlDbType.Int,-1,pMandant,false);
				DataBaseFactory.AddInputParameter(command,pHandler,"pModul",SqlDbType.Int,-1,pModul,false);
				DataBaseFactory.AddInputParameter(command,pHandler,"pMutUser",SqlDbType.Int,-1,pMutUser,true);
				DataBaseFactory.AddInputParameter(command,pHandler,"pMandHerk",SqlDbType.Int,-1,pMandHerk,true);
				DataBaseFactory.TranslateCommand(pHandler,command);
		
				int affectedRows = command.ExecuteNonQuery();
				return affectedRows;
			}
		}
		//</FKT>

		/// <summary>
		/// Loeschen Datensatz aus der Tabelle SCHRITT_BESCHR
		/// Typ : Delete
		/// </summary>
		//<FKT WISS="ALe/0058/58/1" TYP="D" ALIAS="SAL0058D">
		public static int ALe0058Delete(Ch.Norrolix.DBLayer.DataBaseHandler pHandler, System.Int32 pSchrBeschrNr, System.Int32 pMandant, System.Int32 pModul, System.Byte[] pRowid)
		{
		    DBHandlerHolder hHolder = new DBHandlerHolder(pHandler,new ALDataBaseHandler());
			pHandler = hHolder.PHandler;
			// Deletes by the three key columns plus rowid. If rowid no longer matches, nothing is
			// deleted and 0 is returned.
			string mainSql = @"delete SCHRITT_BESCHR   where SCHR_BESCHR_NR=@pSchrBeschrNr and MANDANT=@pMandant and MODUL=@pModul and rowid=@pRowid";
			using (hHolder)
			{
				IDbCommand command = DataBaseFactory.CreateTextCommand(pHandler,mainSql);
				DataBaseFactory.AddInputParameter(command,pHandler,"pSchrBeschrNr",SqlDbType.Int,-1,pSchrBeschrNr,false);
				DataBaseFactory.AddInputParameter(command,pHandler,"pMandant",SqlDbType.Int,-1,pMandant,false);
				DataBaseFactory.AddInputParameter(command,pHandler,"pModul",SqlDbType.Int,-1,pModul,false);
				DataBaseFactory.AddInputParameter(command,pHandler,"pRowid",SqlDbType.Timestamp,-1,pRowid,false);
				DataBaseFactory.TranslateCommand(pHandler,command);
		
				int affectedRows = command.ExecuteNonQuery();
				return affectedRows;
			}
		}
		//</FKT>

		/// <summary>
		/// Selektionieren Datensaetze in der Tabelle SCHRITT_BESCHR
		/// Typ : Select
		/// </summary>
		//<FKT WISS="ALe/0058/58/2" TYP="S" ALIAS="SAL0058AS">
		public static System.Data.DataSet ALe0058GetAll(Ch.Norrolix.DBLayer.DataBaseHandler pHandler, System.Data.DataTable pDataTable, params string[] pSelectColumns)
		{
		    DBHandlerHolder hHolder = new DBHandlerHolder(pHandler,new ALDataBaseHandler());
			pHandler = hHolder.PHandler;
			// Same steps as ALe0057GetAll, but the column list is built against the SCHRITT_BESCHR
			// table info and the rows are sorted by its three key columns.
			string mainSql = @"select " + GetColumnList(pDataTable,ALSchrittBeschrBase.GetTableInfo(),pSelectColumns) + @" from SCHRITT_BESCHR   order by SCHR_BESCHR_NR, MANDANT, MODUL";
			using (hHolder)
			{
				IDbCommand command = DataBaseFactory.CreateTextCommand(pHandler,mainSql);
				DataBaseFactory.TranslateCommand(pHandler,command);
		
				// Fills the caller's table. The returned DataSet is null if pDataTable has no
				// DataSet.
				DataBaseFactory.FillDataTable(pHandler,command,pDataTable);
				return pDataTable.DataSet;
			}
		}
		//</FKT>

		/// <summary>
		/// Selektionieren Datensatz in der Tabelle SCHRITT_BESCHR
		/// Typ : Select
		/// </summary>
		//<FKT WISS="ALe/0058/0/0" TYP="S" ALIAS="SAL0058S">
		public static System.Data.DataSet ALe0058GetById(Ch.Norrolix.DBLayer.DataBaseHandler pHandler, System.Data.DataTable pDataTable, System.Int32 pSchrBeschrNr, System.Int32 pMandant, System.Int32 pModul, params string[] pSelectColumns)
		{
		    DBHandlerHolder hHolder = new DBHandlerHolder(pHandler,new ALDataBaseHandler());
			pHandler = hHolder.PHandler;
			// All three key columns are integers compared with plain equality, so no UPPER is
			// involved, unlike the INIT_MA lookups.
			string mainSql = @"select " + GetColumnList(pDataTable,ALSchrittBeschrBase.GetTableInfo(),pSelectColumns) + @" from SCHRITT_BESCHR   where SCHR_BESCHR_NR=@pSchrBeschrNr and MANDANT=@pMandant and MODUL=@pModul   order by SCHR_BESCHR_NR , MANDANT , MODUL";
			using (hHolder)
			{
				IDbCommand command = DataBaseFactory.CreateTextCommand(pHandler,mainSql);
				DataBaseFactory.AddInputParameter(command,pHandler,"pSchrBeschrNr",SqlDbType.Int,-1,pSchrBeschrNr,false);
				DataBaseFactory.AddInputParameter(command,pHandler,"pMandant",SqlDbType.Int,-1,pMandant,false);
				DataBaseFactory.AddInputParameter(command,pHandler,"pModul",SqlDbType.Int,-1,pModul,false);
				DataBaseFactory.TranslateCommand(pHandler,command);
		
				// At most the rows matching the three keys are loaded into pDataTable.
				DataBaseFactory.FillDataTable(pHandler,command,pDataTable);
				return pDataTable.DataSet;
			}
		}
		//</FKT>

		/// <summary>
		/// Selektionieren Referenzfelddatensaetze in der Tabelle SCHRITT_BESCHR
		/// Typ : Select
		/// </summary>
		//<FKT WISS="ALe/0058/1/0" TYP="S" ALIAS="SAL0058RS">
		public static System.Data.DataSet ALe0058RefTime(Ch.Norrolix.DBLayer.DataBaseHandler pHandler, System.Data.DataTable pDataTable, System.Int32 pSchrBeschrNr, System.Int32 pMandant, System.Int32 pModul)
		{
		    DBHandlerHolder hHolder = new DBHandlerHolder(pHandler,new ALDataBaseHandler());
			pHandler = hHolder.PHandler;
			// Returns the creation and change columns plus rowid for one key. This rowid is what
			// ALe0058Update and ALe0058Delete compare against.
			string mainSql = @"select ERF_DATUM, ERF_USER, MUTDATETIME, MUT_USER, rowid from SCHRITT_BESCHR   where SCHR_BESCHR_NR=@pSchrBeschrNr and MANDANT=@pMandant and MODUL=@pModul";
			using (hHolder)
			{
				IDbCommand command = DataBaseFactory.CreateTextCommand(pHandler,mainSql);
				DataBaseFactory.AddInputParameter(command,pHandler,"pSchrBeschrNr",SqlDbType.Int,-1,pSchrBeschrNr,false);
				DataBaseFactory.AddInputParameter(command,pHandler,"pMandant",SqlDbType.Int,-1,pMandant,false);
				DataBaseFactory.AddInputParameter(command,pHandler,"pModul",SqlDbType.Int,-1,pModul,false);
				DataBaseFactory.TranslateCommand(pHandler,command);
		
				// pDataTable receives these five columns regardless of the SCHRITT_BESCHR table
				// info.
				DataBaseFactory.FillDataTable(pHandler,command,pDataTable);
				return pDataTable.DataSet;
			}
		}
		//</FKT>

		/// <summary>
		/// Updaten Datensatz in der Tabelle SCHRITT_BESCHR
		/// Typ : Update
		/// </summary>
		//<FKT WISS="ALe/0058/2/0" TYP="U" ALIAS="SAL0058U">
		public static int ALe0058Update(Ch.Norrolix.DBLayer.DataBaseHandler pHandler, System.Int32 pSchrBeschrNr, System.Object pSchrDefNr, System.Object pPrio, System.Object pBeschrNr, System.Int32 pMandant, System.Int32 pModul, System.Object pMutUser, System.Object pMandHerk, System.Byte[] pRowid)
		{
		    DBHandlerHolder hHolder = new DBHandlerHolder(pHandler,new ALDataBaseHandler());
			pHandler = hHolder.PHandler;
            // Every set column, MAND_HERK included, is overwritten, so callers must pass current
            // values for any they want to keep. A pRowid that differs from the stored rowid leaves
            // the row unchanged and returns 0.
            string mainSql = @"update SCHRITT_BESCHR set SCHR_DEF_NR=@pSchrDefNr,   PRIO=@pPrio,   BESCHR_NR=@pBeschrNr,   MUTDATETIME=getDate(),   MUT_USER=@pMutUser,   MAND_HERK=@pMandHerk      where SCHR_BESCHR_NR=@pSchrBeschrNr and MANDANT=@pMandant and MODUL=@pModul and rowid=@pRowid";
			using (hHolder)
			{
				IDbCommand command = DataBaseFactory.CreateTextCommand(pHandler,mainSql);
				DataBaseFactory.AddInputParameter(command,pHandler,"pSchrBeschrNr",SqlDbType.Int,-1,pSchrBeschrNr,false);
				// The three object-typed column values are bound as Int, so they must hold values
				// the Int parameter accepts.
				DataBaseFactory.AddInputParameter(command,pHandler,"pSchrDefNr",SqlDbType.Int,-1,pSchrDefNr,true);
				DataBaseFactory.AddInputParameter(command,pHandler,"pPrio",SqlDbType.Int,-1,pPrio,true);
				DataBaseFactory.AddInputParameter(command,pHandler,"pBeschrNr",SqlDbType.Int,-1,pBeschrNr,true);
				DataBaseFactory.AddInputParameter(command,pHandler,"pMandant",SqlDbType.Int,-1,pMandant,false);
				DataBaseFactory.AddInputParameter(command,pHandler,"pModul",SqlDbType.Int,-1,pModul,false);
				DataBaseFactory.AddInputParameter(command,pHandler,"pMutUser",SqlDbType.Int,-1,pMutUser,true);
				DataBaseFactory.AddInputParameter(command,pHandler,"pMandHerk",SqlDbType.Int,-1,pMandHerk,true);
				DataBaseFactory.AddInputParameter(command,pHandler,"pRowid",SqlDbType.Timestamp,-1,pRowid,false);
				DataBaseFactory.TranslateCommand(pHandler,command);
		
				// The affected-row count tells the caller whether the key and rowid still matched:
				// 0 when they did not.
				int affectedRows = command.ExecuteNonQuery();
				return affectedRows;
			}
		}
		//</FKT>

	}
}
