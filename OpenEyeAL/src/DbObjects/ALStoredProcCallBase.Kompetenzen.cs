/*
 * Static data-access helpers that run fixed SQL against CURSOR_DEF, ABFRAGE, Kompetenzen and
 * PAUSCH_DEF through the DataBaseFactory helpers. Every method follows one sequence: wrap the
 * caller's handler in a DBHandlerHolder together with a new ALDataBaseHandler, and switch to the
 * holder's handler. It then builds the SQL text, creates a text command, binds input parameters
 * and translates the command. Finally it either fills the caller's DataTable and returns its
 * DataSet, or runs a non-query and returns the affected-row count. The Kompetenzen update and
 * delete also match on a rowID, which ALe0110RefTime reads back, so when the stored rowID no
 * longer equals the one passed in, no row matches and the count is 0.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using Ch.Norrolix.DBLayer;

namespace Ch.Norrolix.OpenEyeAL.DbObjects
{
	/// <summary>
	///	 Summary description for ALStoredProcCallBase.
	/// </summary>
    public partial class ALStoredProcCallBase : StoredProcCallBase {

        /// <summary>
		/// 
        /// select {0}
		/// from   CURSOR_DEF
		/// where  (WINDOW_NAME=pWindowName or <!--AnyValue--> (pWindowName=2 and (WINDOW_NAME is null or len(WINDOW_NAME)&lt;=0)))
		/// and    (FELD_BEZ=pFeldBez or <!--AnyValue--> (pFeldBez=2 and (FELD_BEZ is null or len(FELD_BEZ)&lt;=0)))
		/// and    (MANDANT=pMandant or <!--AnyValue--> (pMandant=2 and (MANDANT is null or len(MANDANT)&lt;=0)))
		/// and    (MODUL=pModul or <!--AnyValue--> (pModul=2 and (MODUL is null or len(MODUL)&lt;=0)))
		/// order by CURSOR_DEF_NR
		/// </summary>
		/// <remarks>throws DatabaseException in case of an error</remarks>
		public static DataSet ALe0108WindowNameFeldBez( DataBaseHandler pHandler, DataTable pDataTable, string pWindowName, string pFeldBez, int pMandant, int pModul, params string[] pSelectColumns ) {
            // The holder receives the caller's handler and a freshly built ALDataBaseHandler; from
            // here on only lholder.PHandler is used, so every factory call below runs on whatever
            // handler the holder exposes rather than on the argument as passed.
            DBHandlerHolder lholder = new DBHandlerHolder(pHandler, new ALDataBaseHandler());
            pHandler = lholder.PHandler;
            // The output of NV for each filter argument is written into the SQL text itself, not
            // bound as a parameter, and compared with 2; when that comparison is true, rows whose
            // column is null or has length zero or less also qualify. Example: if NV(pMandant)
            // yields 2, a row with MANDANT null passes its condition even though MANDANT=@pMandant
            // fails. GetColumnList is given ALCursorDefBase table info, matching the CURSOR_DEF
            // table queried here.
            string lSql = "select " + GetColumnList(pDataTable, ALCursorDefBase.GetTableInfo(), pSelectColumns) + " from CURSOR_DEF " + 
				" where (WINDOW_NAME=@pWindowName or " + 
				" (" + NV(pWindowName) + "=2 and (WINDOW_NAME is null or len(WINDOW_NAME)<=0))) and (FELD_BEZ=@pFeldBez or " + 
				" (" + NV(pFeldBez) + "=2 and (FELD_BEZ is null or len(FELD_BEZ)<=0))) and (MANDANT=@pMandant or " + 
				" (" + NV(pMandant) + "=2 and (MANDANT is null or len(MANDANT)<=0))) and (MODUL=@pModul or " + 
				" (" + NV(pModul) + "=2 and (MODUL is null or len(MODUL)<=0))) " + 
				" order by CURSOR_DEF_NR";
			// Dispose on the holder runs when this block ends, also when a call inside throws; the
			// holder was built earlier, and only the code from here on is covered.
			using (lholder) {
                IDbCommand command = DataBaseFactory.CreateTextCommand(pHandler, lSql);
				// Both string filters are bound as VarChar with size 254, while the integer
				// filters pass -1 as size, as every fixed-width parameter in this file does. The
				// trailing false is passed for value-typed arguments; object-typed arguments
				// elsewhere in this file pass true.
				DataBaseFactory.AddInputParameter(command, pHandler, "pWindowName", SqlDbType.VarChar, 254, pWindowName, false);
				DataBaseFactory.AddInputParameter(command, pHandler, "pFeldBez", SqlDbType.VarChar, 254, pFeldBez, false);
				DataBaseFactory.AddInputParameter(command, pHandler, "pMandant", SqlDbType.Int, -1, pMandant, false);
				DataBaseFactory.AddInputParameter(command, pHandler, "pModul", SqlDbType.Int, -1, pModul, false);
			    // TranslateCommand runs after every parameter is attached and before the command
			    // executes, the order every method in this file keeps.
			    DataBaseFactory.TranslateCommand(pHandler, command);
				// Rows land in the caller's pDataTable; the returned value is that table's
				// DataSet, which is null when the table belongs to no DataSet.
				DataBaseFactory.FillDataTable(pHandler, command, pDataTable);
                return pDataTable.DataSet;
			}
		}

        /// <summary>
		/// 
        /// select {0}
		/// from   Abfrage
		/// </summary>
		/// <remarks>throws DatabaseException in case of an error</remarks>
		public static DataSet ALe0109GetAll( DataBaseHandler pHandler, DataTable pDataTable, params string[] pSelectColumns ) {
            DBHandlerHolder lholder = new DBHandlerHolder(pHandler, new ALDataBaseHandler());
            pHandler = lholder.PHandler;
            // No order by clause is given, so ABFRAGE rows come back in no guaranteed order;
            // column selection uses ALAbfrageBase table info.
            string lSql = "select " + GetColumnList(pDataTable, ALAbfrageBase.GetTableInfo(), pSelectColumns) + " from ABFRAGE";
			using (lholder) {
                // With no filter, the command goes straight from creation to translation without
                // parameters.
                IDbCommand command = DataBaseFactory.CreateTextCommand(pHandler, lSql);
			    DataBaseFactory.TranslateCommand(pHandler, command);
				DataBaseFactory.FillDataTable(pHandler, command, pDataTable);
                return pDataTable.DataSet;
			}
		}

        /// <summary>
		/// 
        /// select {0}
		/// from   Kompetenzen
		/// where  PartnerNrStv=pPartnerNrStv and Mandant=pMandant and Modul=pModul
		/// order by Von
		/// </summary>
		/// <remarks>throws DatabaseException in case of an error</remarks>
		public static DataSet ALe0110ByPaNrStellvertreterIn( DataBaseHandler pHandler, DataTable pDataTable, int pPartnerNrStv, int pMandant, int pModul, params string[] pSelectColumns ) {
            // In this signature Mandant precedes Modul, the same order as ALe0110GetById;
            // ALe0110ByPartnerNr takes them the other way round.
            DBHandlerHolder lholder = new DBHandlerHolder(pHandler, new ALDataBaseHandler());
            pHandler = lholder.PHandler;
            // Rows are sorted by Von, and both Mandant and Modul must match exactly; the filter is
            // on the deputy column PartnerNrStv.
            string lSql = "select " + GetColumnList(pDataTable, ALKompetenzenBase.GetTableInfo(), pSelectColumns) + " from Kompetenzen " + 
				" where PartnerNrStv=@pPartnerNrStv and Mandant=@pMandant and Modul=@pModul " + 
				" order by Von";
			using (lholder) {
                IDbCommand command = DataBaseFactory.CreateTextCommand(pHandler, lSql);
				DataBaseFactory.AddInputParameter(command, pHandler, "pPartnerNrStv", SqlDbType.Int, -1, pPartnerNrStv, false);
				DataBaseFactory.AddInputParameter(command, pHandler, "pMandant", SqlDbType.Int, -1, pMandant, false);
				DataBaseFactory.AddInputParameter(command, pHandler, "pModul", SqlDbType.Int, -1, pModul, false);
			    DataBaseFactory.TranslateCommand(pHandler, command);
				DataBaseFactory.FillDataTable(pHandler, command, pDataTable);
                return pDataTable.DataSet;
			}
		}

        /// <summary>
		/// 
        /// select {0}
		/// from   Kompetenzen
		/// where  PartnerNr=pPartnerNr and Modul=pModul and Mandant=pMandant
		/// order by StellenBez
		/// </summary>
		/// <remarks>throws DatabaseException in case of an error</remarks>
		public static DataSet ALe0110ByPartnerNr( DataBaseHandler pHandler, DataTable pDataTable, int pPartnerNr, int pModul, int pMandant, params string[] pSelectColumns ) {
            // This signature takes pModul before pMandant; both are int, so arguments swapped by a
            // caller still compile but filter each column by the other's value.
            DBHandlerHolder lholder = new DBHandlerHolder(pHandler, new ALDataBaseHandler());
            pHandler = lholder.PHandler;
            // The filter is on PartnerNr, not PartnerNrStv, and results are ordered by StellenBez.
            string lSql = "select " + GetColumnList(pDataTable, ALKompetenzenBase.GetTableInfo(), pSelectColumns) + " from Kompetenzen " + 
				" where PartnerNr=@pPartnerNr and Modul=@pModul and Mandant=@pMandant " + 
				" order by StellenBez";
			using (lholder) {
                IDbCommand command = DataBaseFactory.CreateTextCommand(pHandler, lSql);
				DataBaseFactory.AddInputParameter(command, pHandler, "pPartnerNr", SqlDbType.Int, -1, pPartnerNr, false);
				DataBaseFactory.AddInputParameter(command, pHandler, "pModul", SqlDbType.Int, -1, pModul, false);
				DataBaseFactory.AddInputParameter(command, pHandler, "pMandant", SqlDbType.Int, -1, pMandant, false);
			    DataBaseFactory.TranslateCommand(pHandler, command);
				DataBaseFactory.FillDataTable(pHandler, command, pDataTable);
                return pDataTable.DataSet;
			}
		}

        /// <summary>
		/// 
        /// insert into Kompetenzen (KompetenzID, OrgaStrukturNr, PartnerNr, StellenBez, Vervollstaendigen, SachlichesVisum, FinanzellesVisum, VonCHF, BisCHF, IsUnbeschraenkt, IsAktiv, PartnerNrStv, Von, Bis, Mandant, Modul, CDate, CUser, MDate, MUser)
		/// values (pKompetenzID, pOrgaStrukturNr, pPartnerNr, pStellenBez, pVervollstaendigen, pSachlichesVisum, pFinanzellesVisum, pVonCHF, pBisCHF, pIsUnbeschraenkt, pIsAktiv, pPartnerNrStv, pVon, pBis, pMandant, pModul, getDate(), pCUser, getDate(), pMUser)
		/// </summary>
		/// <remarks>throws DatabaseException in case of an error</remarks>
		public static int ALe0110Create( DataBaseHandler pHandler, int pKompetenzID, int pOrgaStrukturNr, int pPartnerNr, object pStellenBez, int pVervollstaendigen, int pSachlichesVisum, int pFinanzellesVisum, decimal pVonCHF, decimal pBisCHF, int pIsUnbeschraenkt, int pIsAktiv, int pPartnerNrStv, object pVon, object pBis, int pMandant, int pModul, int pCUser, int pMUser ) {
            // KompetenzID is supplied by the caller and inserted as given; nothing in this method
            // generates it.
            DBHandlerHolder lholder = new DBHandlerHolder(pHandler, new ALDataBaseHandler());
            pHandler = lholder.PHandler;
            // CDate and MDate both take getDate() on the server, so a new row starts with
            // identical creation and modification times from the database clock, not the client's.
            string lSql =	" insert into Kompetenzen (KompetenzID, OrgaStrukturNr, PartnerNr, StellenBez, Vervollstaendigen, SachlichesVisum, FinanzellesVisum, " +
				" VonCHF, BisCHF, IsUnbeschraenkt, IsAktiv, PartnerNrStv, Von, Bis, Mandant, Modul, CDate, CUser, MDate, MUser) " + 
				" values (@pKompetenzID, @pOrgaStrukturNr, @pPartnerNr, @pStellenBez, @pVervollstaendigen, @pSachlichesVisum, @pFinanzellesVisum, " +
				" @pVonCHF, @pBisCHF, @pIsUnbeschraenkt, @pIsAktiv, @pPartnerNrStv, @pVon, @pBis, @pMandant, @pModul, getDate(), @pCUser, getDate(), @pMUser) ";
			using (lholder) {
                IDbCommand command = DataBaseFactory.CreateTextCommand(pHandler, lSql);
				DataBaseFactory.AddInputParameter(command, pHandler, "pKompetenzID", SqlDbType.Int, -1, pKompetenzID, false);
				DataBaseFactory.AddInputParameter(command, pHandler, "pOrgaStrukturNr", SqlDbType.Int, -1, pOrgaStrukturNr, false);
				DataBaseFactory.AddInputParameter(command, pHandler, "pPartnerNr", SqlDbType.Int, -1, pPartnerNr, false);
				// StellenBez, Von and Bis are object-typed and are the only parameters of this
				// insert passed with true as the last argument; the other arguments are value
				// types and pass false. StellenBez is bound as VarChar with size 100.
				DataBaseFactory.AddInputParameter(command, pHandler, "pStellenBez", SqlDbType.VarChar, 100, pStellenBez, true);
				DataBaseFactory.AddInputParameter(command, pHandler, "pVervollstaendigen", SqlDbType.Int, -1, pVervollstaendigen, false);
				DataBaseFactory.AddInputParameter(command, pHandler, "pSachlichesVisum", SqlDbType.Int, -1, pSachlichesVisum, false);
				DataBaseFactory.AddInputParameter(command, pHandler, "pFinanzellesVisum", SqlDbType.Int, -1, pFinanzellesVisum, false);
				DataBaseFactory.AddInputParameter(command, pHandler, "pVonCHF", SqlDbType.Decimal, -1, pVonCHF, false);
				DataBaseFactory.AddInputParameter(command, pHandler, "pBisCHF", SqlDbType.Decimal, -1, pBisCHF, false);
				DataBaseFactory.AddInputParameter(command, pHandler, "pIsUnbeschraenkt", SqlDbType.Int, -1, pIsUnbeschraenkt, false);
				DataBaseFactory.AddInputParameter(command, pHandler, "pIsAktiv", SqlDbType.Int, -1, pIsAktiv, false);
				DataBaseFactory.AddInputParameter(command, pHandler, "pPartnerNrStv", SqlDbType.Int, -1, pPartnerNrStv, false);
				DataBaseFactory.AddInputParameter(command, pHandler, "pVon", SqlDbType.DateTime, -1, pVon, true);
				DataBaseFactory.AddInputParameter(command, pHandler, "pBis", SqlDbType.DateTime, -1, pBis, true);
				DataBaseFactory.AddInputParameter(command, pHandler, "pMandant", SqlDbType.Int, -1, pMandant, false);
				DataBaseFactory.AddInputParameter(command, pHandler, "pModul", SqlDbType.Int, -1, pModul, false);
				DataBaseFactory.AddInputParameter(command, pHandler, "pCUser", SqlDbType.Int, -1, pCUser, false);
				DataBaseFactory.AddInputParameter(command, pHandler, "pMUser", SqlDbType.Int, -1, pMUser, false);
			    DataBaseFactory.TranslateCommand(pHandler, command);
				// ExecuteNonQuery returns the number of affected rows, 1 after this single-row
				// insert; a failure surfaces as an exception rather than as a return value.
				int num = command.ExecuteNonQuery();
                return num;
			}
		}

        /// <summary>
		/// 
        /// delete Kompetenzen
		/// where  KompetenzID=pKompetenzID and Mandant=pMandant and Modul=pModul and rowID=pRowID
		/// </summary>
		/// <remarks>throws DatabaseException in case of an error</remarks>
		public static int ALe0110Delete( DataBaseHandler pHandler, int pKompetenzID, int pMandant, int pModul, byte[] pRowID ) {
            // A row is deleted only when KompetenzID, Mandant, Modul and rowID all match at once.
            DBHandlerHolder lholder = new DBHandlerHolder(pHandler, new ALDataBaseHandler());
            pHandler = lholder.PHandler;
            string lSql = " delete Kompetenzen " + 
				" where KompetenzID=@pKompetenzID and Mandant=@pMandant and Modul=@pModul and rowID=@pRowID";
			using (lholder) {
                IDbCommand command = DataBaseFactory.CreateTextCommand(pHandler, lSql);
				DataBaseFactory.AddInputParameter(command, pHandler, "pKompetenzID", SqlDbType.Int, -1, pKompetenzID, false);
				DataBaseFactory.AddInputParameter(command, pHandler, "pMandant", SqlDbType.Int, -1, pMandant, false);
				DataBaseFactory.AddInputParameter(command, pHandler, "pModul", SqlDbType.Int, -1, pModul, false);
				// pRowID is bound as Timestamp; it is the byte array a caller gets from
				// ALe0110RefTime or from a select that included rowID.
				DataBaseFactory.AddInputParameter(command, pHandler, "pRowID", SqlDbType.Timestamp, -1, pRowID, false);
			    DataBaseFactory.TranslateCommand(pHandler, command);
				// 0 means no row matched the keys together with that rowID, whether the row is
				// gone or now carries a different rowID; 1 means the row was removed.
				int num = command.ExecuteNonQuery();
                return num;
			}
		}

        /// <summary>
		/// 
        /// select {0}
		/// from   Kompetenzen
		/// order by KompetenzID, Mandant, Modul
		/// </summary>
		/// <remarks>throws DatabaseException in case of an error</remarks>
		public static DataSet ALe0110GetAll( DataBaseHandler pHandler, DataTable pDataTable, params string[] pSelectColumns ) {
            DBHandlerHolder lholder = new DBHandlerHolder(pHandler, new ALDataBaseHandler());
            pHandler = lholder.PHandler;
            // Without a filter, rows of every Mandant and Modul are returned, sorted by
            // KompetenzID first.
            string lSql = "select " + GetColumnList(pDataTable, ALKompetenzenBase.GetTableInfo(), pSelectColumns) + " from Kompetenzen " + 
				" order by KompetenzID, Mandant, Modul";
			using (lholder) {
                IDbCommand command = DataBaseFactory.CreateTextCommand(pHandler, lSql);
			    DataBaseFactory.TranslateCommand(pHandler, command);
				DataBaseFactory.FillDataTable(pHandler, command, pDataTable);
                return pDataTable.DataSet;
			}
		}

        /// <summary>
		/// 
        /// select {0}
		/// from   Kompetenzen
		/// where  KompetenzID=pKompetenzID and Mandant=pMandant and Modul=pModul
		/// order by KompetenzID , Mandant , Modul
		/// </summary>
		/// <remarks>throws DatabaseException in case of an error</remarks>
		public static DataSet ALe0110GetById( DataBaseHandler pHandler, DataTable pDataTable, int pKompetenzID, int pMandant, int pModul, params string[] pSelectColumns ) {
            DBHandlerHolder lholder = new DBHandlerHolder(pHandler, new ALDataBaseHandler());
            pHandler = lholder.PHandler;
            // The filter fixes every order by column, so all returned rows tie on the sort key and
            // their relative order is not defined.
            string lSql = "select " + GetColumnList(pDataTable, ALKompetenzenBase.GetTableInfo(), pSelectColumns) + " from Kompetenzen " + 
				" where KompetenzID=@pKompetenzID and Mandant=@pMandant and Modul=@pModul " + 
				" order by KompetenzID , Mandant , Modul";
			using (lholder) {
                IDbCommand command = DataBaseFactory.CreateTextCommand(pHandler, lSql);
				DataBaseFactory.AddInputParameter(command, pHandler, "pKompetenzID", SqlDbType.Int, -1, pKompetenzID, false);
				DataBaseFactory.AddInputParameter(command, pHandler, "pMandant", SqlDbType.Int, -1, pMandant, false);
				DataBaseFactory.AddInputParameter(command, pHandler, "pModul", SqlDbType.Int, -1, pModul, false);
			    DataBaseFactory.TranslateCommand(pHandler, command);
				DataBaseFactory.FillDataTable(pHandler, command, pDataTable);
                return pDataTable.DataSet;
			}
		}

        /// <summary>
		/// 
        /// select {0}
		/// from   Kompetenzen
		/// where  OrgaStrukturNr=pOrgaStrukturNr and Mandant=pMandant
		/// order by KompetenzID, Mandant, Modul
		/// </summary>
		/// <remarks>throws DatabaseException in case of an error</remarks>
		public static DataSet ALe0110gf0037_1( DataBaseHandler pHandler, DataTable pDataTable, int pOrgaStrukturNr, int pMandant, params string[] pSelectColumns ) {
            DBHandlerHolder lholder = new DBHandlerHolder(pHandler, new ALDataBaseHandler());
            pHandler = lholder.PHandler;
            // Only OrgaStrukturNr and Mandant are filtered, so entries of every Modul for that
            // structure come back, ordered by KompetenzID and then Modul.
            string lSql = "select " + GetColumnList(pDataTable, ALKompetenzenBase.GetTableInfo(), pSelectColumns) + " from Kompetenzen " + 
				" where OrgaStrukturNr=@pOrgaStrukturNr and Mandant=@pMandant" + 
				" order by KompetenzID, Mandant, Modul";
			using (lholder) {
                IDbCommand command = DataBaseFactory.CreateTextCommand(pHandler, lSql);
				DataBaseFactory.AddInputParameter(command, pHandler, "pOrgaStrukturNr", SqlDbType.Int, -1, pOrgaStrukturNr, false);
				DataBaseFactory.AddInputParameter(command, pHandler, "pMandant", SqlDbType.Int, -1, pMandant, false);
			    DataBaseFactory.TranslateCommand(pHandler, command);
				DataBaseFactory.FillDataTable(pHandler, command, pDataTable);
                return pDataTable.DataSet;
			}
		}

        /// <summary>
		/// 
        /// select CDate, CUser, MDate, MUser, rowID
		/// from   Kompetenzen
		/// where  KompetenzID=pKompetenzID and Mandant=pMandant and Modul=pModul
		/// </summary>
		/// <remarks>throws DatabaseException in case of an error</remarks>
		public static DataSet ALe0110RefTime( DataBaseHandler pHandler, DataTable pDataTable, int pKompetenzID, int pMandant, int pModul ) {
            DBHandlerHolder lholder = new DBHandlerHolder(pHandler, new ALDataBaseHandler());
            pHandler = lholder.PHandler;
            // The column list is fixed here rather than built by GetColumnList, so no
            // pSelectColumns is taken; the rowID read here is the value ALe0110Update and
            // ALe0110Delete expect back as pRowID.
            string lSql = "select CDate, CUser, MDate, MUser, rowID " + 
				" from Kompetenzen " + 
				" where KompetenzID=@pKompetenzID and Mandant=@pMandant and Modul=@pModul";
			using (lholder) {
                IDbCommand command = DataBaseFactory.CreateTextCommand(pHandler, lSql);
				DataBaseFactory.AddInputParameter(command, pHandler, "pKompetenzID", SqlDbType.Int, -1, pKompetenzID, false);
				DataBaseFactory.AddInputParameter(command, pHandler, "pMandant", SqlDbType.Int, -1, pMandant, false);
				DataBaseFactory.AddInputParameter(command, pHandler, "pModul", SqlDbType.Int, -1, pModul, false);
			    DataBaseFactory.TranslateCommand(pHandler, command);
				DataBaseFactory.FillDataTable(pHandler, command, pDataTable);
                return pDataTable.DataSet;
			}
		}

        /// <summary>
		/// 
        /// update Kompetenzen set
		/// OrgaStrukturNr=pOrgaStrukturNr,
		/// PartnerNr=pPartnerNr,
		/// StellenBez=pStellenBez,
		/// Vervollstaendigen=pVervollstaendigen,
		/// SachlichesVisum=pSachlichesVisum,
		/// FinanzellesVisum=pFinanzellesVisum,
		/// VonCHF=pVonCHF,
		/// BisCHF=pBisCHF,
		/// IsUnbeschraenkt=pIsUnbeschraenkt,
		/// IsAktiv=pIsAktiv,
		/// PartnerNrStv=pPartnerNrStv,
		/// Von=pVon,
		/// Bis=pBis,
		/// MDate=getDate(),
		/// MUser=pMUser	
		/// where KompetenzID=pKompetenzID and Mandant=pMandant and Modul=pModul and rowID=pRowID
		/// </summary>
		/// <remarks>throws DatabaseException in case of an error</remarks>
		public static int ALe0110Update( DataBaseHandler pHandler, int pKompetenzID, int pOrgaStrukturNr, int pPartnerNr, object pStellenBez, int pVervollstaendigen, int pSachlichesVisum, int pFinanzellesVisum, decimal pVonCHF, decimal pBisCHF, int pIsUnbeschraenkt, int pIsAktiv, int pPartnerNrStv, object pVon, object pBis, int pMandant, int pModul, int pMUser, byte[] pRowID ) {
            // KompetenzID, Mandant and Modul only identify the row and cannot be changed through
            // this method. CDate and CUser are left as they are, while MDate is reset to server
            // time and MUser to pMUser.
            DBHandlerHolder lholder = new DBHandlerHolder(pHandler, new ALDataBaseHandler());
            pHandler = lholder.PHandler;
            string lSql = "update Kompetenzen set " + 
				" OrgaStrukturNr=@pOrgaStrukturNr, " + 
				" PartnerNr=@pPartnerNr, " + 
				" StellenBez=@pStellenBez, " + 
				" Vervollstaendigen=@pVervollstaendigen, " + 
				" SachlichesVisum=@pSachlichesVisum, " + 
				" FinanzellesVisum=@pFinanzellesVisum, " + 
				" VonCHF=@pVonCHF, " + 
				" BisCHF=@pBisCHF, " + 
				" IsUnbeschraenkt=@pIsUnbeschraenkt, " + 
				" IsAktiv=@pIsAktiv, " + 
				" PartnerNrStv=@pPartnerNrStv, " + 
				" Von=@pVon, " + 
				" Bis=@pBis, " + 
				" MDate=getDate(), " + 
				" MUser=@pMUser	 " +
				" where KompetenzID=@pKompetenzID and Mandant=@pMandant and Modul=@pModul and rowID=@pRowID";
			using (lholder) {
                IDbCommand command = DataBaseFactory.CreateTextCommand(pHandler, lSql);
				DataBaseFactory.AddInputParameter(command, pHandler, "pKompetenzID", SqlDbType.Int, -1, pKompetenzID, false);
				DataBaseFactory.AddInputParameter(command, pHandler, "pOrgaStrukturNr", SqlDbType.Int, -1, pOrgaStrukturNr, false);
				DataBaseFactory.AddInputParameter(command, pHandler, "pPartnerNr", SqlDbType.Int, -1, pPartnerNr, false);
				// As in ALe0110Create, StellenBez, Von and Bis are the object-typed values and
				// pass true, and StellenBez keeps its VarChar size of 100.
				DataBaseFactory.AddInputParameter(command, pHandler, "pStellenBez", SqlDbType.VarChar, 100, pStellenBez, true);
				DataBaseFactory.AddInputParameter(command, pHandler, "pVervollstaendigen", SqlDbType.Int, -1, pVervollstaendigen, false);
				DataBaseFactory.AddInputParameter(command, pHandler, "pSachlichesVisum", SqlDbType.Int, -1, pSachlichesVisum, false);
				DataBaseFactory.AddInputParameter(command, pHandler, "pFinanzellesVisum", SqlDbType.Int, -1, pFinanzellesVisum, false);
				DataBaseFactory.AddInputParameter(command, pHandler, "pVonCHF", SqlDbType.Decimal, -1, pVonCHF, false);
				DataBaseFactory.AddInputParameter(command, pHandler, "pBisCHF", SqlDbType.Decimal, -1, pBisCHF, false);
				DataBaseFactory.AddInputParameter(command, pHandler, "pIsUnbeschraenkt", SqlDbType.Int, -1, pIsUnbeschraenkt, false);
				DataBaseFactory.AddInputParameter(command, pHandler, "pIsAktiv", SqlDbType.Int, -1, pIsAktiv, false);
				DataBaseFactory.AddInputParameter(command, pHandler, "pPartnerNrStv", SqlDbType.Int, -1, pPartnerNrStv, false);
				DataBaseFactory.AddInputParameter(command, pHandler, "pVon", SqlDbType.DateTime, -1, pVon, true);
				DataBaseFactory.AddInputParameter(command, pHandler, "pBis", SqlDbType.DateTime, -1, pBis, true);
				DataBaseFactory.AddInputParameter(command, pHandler, "pMandant", SqlDbType.Int, -1, pMandant, false);
				DataBaseFactory.AddInputParameter(command, pHandler, "pModul", SqlDbType.Int, -1, pModul, false);
				DataBaseFactory.AddInputParameter(command, pHandler, "pMUser", SqlDbType.Int, -1, pMUser, false);
				// The rowID in the where clause makes the update conditional: if the stored rowID
				// no longer equals pRowID, for example after another update of the same row, no
				// row matches.
				DataBaseFactory.AddInputParameter(command, pHandler, "pRowID", SqlDbType.Timestamp, -1, pRowID, false);
			    DataBaseFactory.TranslateCommand(pHandler, command);
				// A result of 0 means either the keys or the rowID did not match; callers can read
				// the current rowID again through ALe0110RefTime before retrying.
				int num = command.ExecuteNonQuery();
                return num;
			}
		}


        /// <summary>
		/// 
        /// insert into PAUSCH_DEF (PAUSCH_DEF_NR_INT, USTUETZ_UBRING, BES_UBRING, KK_FRANCH_ERW, KK_FRANCH_MIND, ALTER_MINDERJ, GUELTIG_VON, GUELTIG_BIS, MANDANT, MUTDATETIME, MODUL, MUT_USER, MAND_HERK, PAUSCHALE_ASYL, PAUSCHALE_NOTH)
		/// values (pPauschDefNrInt, pUstuetzUbring, pBesUbring, pKkFranchErw, pKkFranchMind, pAlterMinderj, pGueltigVon, pGueltigBis, pMandant, getDate(), pModul, pMutUser, pMandHerk, pPauschaleAsyl, pPauschaleNoth)
		/// </summary>
		/// <remarks>throws DatabaseException in case of an error</remarks>
		public static int ALe0112Create( DataBaseHandler pHandler, int pPauschDefNrInt, object pUstuetzUbring, object pBesUbring, object pKkFranchErw, object pKkFranchMind, object pAlterMinderj, object pGueltigVon, object pGueltigBis, int pMandant, int pModul, object pMutUser, object pMandHerk, object pPauschaleAsyl, object pPauschaleNoth ) {
            // Unlike the Kompetenzen insert, most arguments here are object-typed and passed with
            // true as the last flag; only PAUSCH_DEF_NR_INT, MANDANT and MODUL come from int
            // arguments bound with false.
            DBHandlerHolder lholder = new DBHandlerHolder(pHandler, new ALDataBaseHandler());
            pHandler = lholder.PHandler;
            // MUTDATETIME is filled by getDate() on the server and is the only timestamp written;
            // this insert has no separate creation date column.
            string lSql = "insert into PAUSCH_DEF (PAUSCH_DEF_NR_INT, USTUETZ_UBRING, BES_UBRING, KK_FRANCH_ERW, KK_FRANCH_MIND, ALTER_MINDERJ, GUELTIG_VON, GUELTIG_BIS, MANDANT, MUTDATETIME, MODUL, MUT_USER, MAND_HERK, PAUSCHALE_ASYL, PAUSCHALE_NOTH) " + 
				" values (@pPauschDefNrInt, @pUstuetzUbring, @pBesUbring, @pKkFranchErw, @pKkFranchMind, @pAlterMinderj, @pGueltigVon, @pGueltigBis, @pMandant, getDate(), @pModul, @pMutUser, @pMandHerk, @pPauschaleAsyl, @pPauschaleNoth)";
			using (lholder) {
                IDbCommand command = DataBaseFactory.CreateTextCommand(pHandler, lSql);
				DataBaseFactory.AddInputParameter(command, pHandler, "pPauschDefNrInt", SqlDbType.Int, -1, pPauschDefNrInt, false);
				// The amount columns are bound as Decimal with size -1, the same as the other
				// fixed-width parameters in this file.
				DataBaseFactory.AddInputParameter(command, pHandler, "pUstuetzUbring", SqlDbType.Decimal, -1, pUstuetzUbring, true);
				DataBaseFactory.AddInputParameter(command, pHandler, "pBesUbring", SqlDbType.Decimal, -1, pBesUbring, true);
				DataBaseFactory.AddInputParameter(command, pHandler, "pKkFranchErw", SqlDbType.Decimal, -1, pKkFranchErw, true);
				DataBaseFactory.AddInputParameter(command, pHandler, "pKkFranchMind", SqlDbType.Decimal, -1, pKkFranchMind, true);
				DataBaseFactory.AddInputParameter(command, pHandler, "pAlterMinderj", SqlDbType.Int, -1, pAlterMinderj, true);
				// GUELTIG_VON and GUELTIG_BIS are bound as DateTime from object arguments, like
				// Von and Bis in the Kompetenzen methods.
				DataBaseFactory.AddInputParameter(command, pHandler, "pGueltigVon", SqlDbType.DateTime, -1, pGueltigVon, true);
				DataBaseFactory.AddInputParameter(command, pHandler, "pGueltigBis", SqlDbType.DateTime, -1, pGueltigBis, true);
				DataBaseFactory.AddInputParameter(command, pHandler, "pMandant", SqlDbType.Int, -1, pMandant, false);
				DataBaseFactory.AddInputParameter(command, pHandler, "pModul", SqlDbType.Int, -1, pModul, false);
				DataBaseFactory.AddInputParameter(command, pHandler, "pMutUser", SqlDbType.Int, -1, pMutUser, true);
				DataBaseFactory.AddInputParameter(command, pHandler, "pMandHerk", SqlDbType.Int, -1, pMandHerk, true);
				DataBaseFactory.AddInputParameter(command, pHandler, "pPauschaleAsyl", SqlDbType.Decimal, -1, pPauschaleAsyl, true);
				DataBaseFactory.AddInputParameter(command, pHandler, "pPauschaleNoth", SqlDbType.Decimal, -1, pPauschaleNoth, true);
			    DataBaseFactory.TranslateCommand(pHandler, command);
				// Returns the affected-row count, 1 for the single inserted row.
				int num = command.ExecuteNonQuery();
                return num;
			}
		}
	}
}
