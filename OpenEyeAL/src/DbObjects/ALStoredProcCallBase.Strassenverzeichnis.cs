/*
 * Static data-access methods for the BA_ZUORD_ALIM and Strassenverzeichnis tables, each building
 * one SQL text command, binding typed parameters and running it on the handler taken from a
 * DBHandlerHolder. Every method keeps the same order: wrap the handler, build the SQL string,
 * create the command, add parameters, translate, execute, and dispose the holder at the end of the
 * using block. Read methods fill the caller's DataTable and return its owning DataSet, while write
 * methods return the affected row count from ExecuteNonQuery. Update and Delete match on the key
 * plus a rowid value, which the RefTime queries read together with the audit columns. Modification
 * and creation times are set on the server with getDate() and never come from a parameter.
 */
using System;
using System.Data;
using Ch.Norrolix.DBLayer;

namespace Ch.Norrolix.OpenEyeAL.DbObjects
{
	public partial class ALStoredProcCallBase : StoredProcCallBase
	{
		/// <summary>
		/// Deletes the BA_ZUORD_ALIM rows matching all three key columns and pRowid, returning
		/// ExecuteNonQuery's affected count; 0 means no row had that key with that rowid value, for
		/// example when the stored rowid no longer equals the one the caller read through
		/// ALe0068RefTime.
		/// </summary>
		public static Int32 ALe0068Delete(DataBaseHandler pHandler, Byte[] pRowid, Int32 pBaZuordNrInt, Int32 pModul, Int32 pMandant)
		{
			// The holder is built from the caller's handler and a new ALDataBaseHandler, and its
			// PHandler replaces pHandler for the rest of the method; the using block below
			// disposes the holder whether the method returns or throws.
			DBHandlerHolder lDBHandlerHolder = new DBHandlerHolder(pHandler, new ALDataBaseHandler());
			pHandler = lDBHandlerHolder.PHandler;
			string args = "delete BA_ZUORD_ALIM " +
				"  where BA_ZUORD_NR_INT=@pBaZuordNrInt and MODUL=@pModul and MANDANT=@pMandant and rowid=@pRowid";
			using (lDBHandlerHolder)
			{
				IDbCommand lCmd = DataBaseFactory.CreateTextCommand(pHandler, args);
				// pRowid is bound as Timestamp, so it is compared as a binary row value and must
				// be the value read from that same row, not a date.
				DataBaseFactory.AddInputParameter(lCmd, pHandler, "pRowid", SqlDbType.Timestamp, -1, pRowid, false);
				DataBaseFactory.AddInputParameter(lCmd, pHandler, "pBaZuordNrInt", SqlDbType.Int, -1, pBaZuordNrInt, false);
				DataBaseFactory.AddInputParameter(lCmd, pHandler, "pModul", SqlDbType.Int, -1, pModul, false);
				DataBaseFactory.AddInputParameter(lCmd, pHandler, "pMandant", SqlDbType.Int, -1, pMandant, false);
				// Called after every parameter is added and before execution, the order all
				// methods here follow.
				DataBaseFactory.TranslateCommand(pHandler, lCmd);
				Int32 lRetValue = (Int32) lCmd.ExecuteNonQuery();
				return lRetValue;
			}

		}

		/// <summary>
		/// Reads every BA_ZUORD_ALIM row into pDataTable, ordered by the three key columns;
		/// GetColumnList builds the select list from the target table, the table info of
		/// ALBaZuordAlimBase and pSelectColumns, and the list is pasted into the SQL text rather
		/// than bound.
		/// </summary>
		public static DataSet ALe0068GetAll(DataBaseHandler pHandler, DataTable pDataTable, params String[] pSelectColumns)
		{
			DBHandlerHolder lDBHandlerHolder = new DBHandlerHolder(pHandler, new ALDataBaseHandler());
			pHandler = lDBHandlerHolder.PHandler;
            string args = "select " + GetColumnList(pDataTable, ALBaZuordAlimBase.GetTableInfo(), pSelectColumns) + " from BA_ZUORD_ALIM " +
				"  order by BA_ZUORD_NR_INT, MODUL, MANDANT";
			using (lDBHandlerHolder)
			{
				IDbCommand lCmd = DataBaseFactory.CreateTextCommand(pHandler, args);
				DataBaseFactory.TranslateCommand(pHandler, lCmd);
				// The rows land in the caller's table, so that table is the real result; the
				// return value only hands back the DataSet that owns it, which by .NET rules is
				// null for a table added to none.
				DataBaseFactory.FillDataTable(pHandler, lCmd, pDataTable);
				return pDataTable.DataSet;
			}
		}

		/// <summary>
		/// Same select as ALe0068GetAll, limited to rows whose BA_ZUORD_NR_INT, MODUL and MANDANT
		/// all equal the arguments.
		/// </summary>
		public static DataSet ALe0068GetById(DataBaseHandler pHandler, DataTable pDataTable, Int32 pBaZuordNrInt, Int32 pModul, Int32 pMandant, params String[] pSelectColumns)
		{
			DBHandlerHolder lDBHandlerHolder = new DBHandlerHolder(pHandler, new ALDataBaseHandler());
			pHandler = lDBHandlerHolder.PHandler;
            string args = "select " + GetColumnList(pDataTable, ALBaZuordAlimBase.GetTableInfo(), pSelectColumns) + " from BA_ZUORD_ALIM " +
				"  where BA_ZUORD_NR_INT=@pBaZuordNrInt and MODUL=@pModul and MANDANT=@pMandant " +
				"  order by BA_ZUORD_NR_INT , MODUL , MANDANT";
			using (lDBHandlerHolder)
			{
				IDbCommand lCmd = DataBaseFactory.CreateTextCommand(pHandler, args);
				DataBaseFactory.AddInputParameter(lCmd, pHandler, "pBaZuordNrInt", SqlDbType.Int, -1, pBaZuordNrInt, false);
				DataBaseFactory.AddInputParameter(lCmd, pHandler, "pModul", SqlDbType.Int, -1, pModul, false);
				DataBaseFactory.AddInputParameter(lCmd, pHandler, "pMandant", SqlDbType.Int, -1, pMandant, false);
				DataBaseFactory.TranslateCommand(pHandler, lCmd);
				DataBaseFactory.FillDataTable(pHandler, lCmd, pDataTable);
				return pDataTable.DataSet;
			}
		}

		/// <summary>
		/// Reads the rows of one MANDANT and MODUL pair with BA_ZUORD_NR_INT left open, so every
		/// number of that pair comes back, ordered by BA_ZUORD_NR_INT alone.
		/// </summary>
		public static DataSet ALe0068MandantModul(DataBaseHandler pHandler, DataTable pDataTable, Int32 pMandant, Int32 pModul, params String[] pSelectColumns)
		{
			DBHandlerHolder lDBHandlerHolder = new DBHandlerHolder(pHandler, new ALDataBaseHandler());
			pHandler = lDBHandlerHolder.PHandler;
            string args = "select " + GetColumnList(pDataTable, ALBaZuordAlimBase.GetTableInfo(), pSelectColumns) + " from BA_ZUORD_ALIM " +
 				"  where MANDANT=@pMandant and MODUL=@pModul " +
				"  order by BA_ZUORD_NR_INT";
			using (lDBHandlerHolder)
			{
				IDbCommand lCmd = DataBaseFactory.CreateTextCommand(pHandler, args);
				DataBaseFactory.AddInputParameter(lCmd, pHandler, "pMandant", SqlDbType.Int, -1, pMandant, false);
				DataBaseFactory.AddInputParameter(lCmd, pHandler, "pModul", SqlDbType.Int, -1, pModul, false);
				DataBaseFactory.TranslateCommand(pHandler, lCmd);
				DataBaseFactory.FillDataTable(pHandler, lCmd, pDataTable);
				return pDataTable.DataSet;
			}
		}

		/// <summary>
		/// Reads only rowid and the mutation and creation audit columns, not the GetColumnList
		/// selection, so pSelectColumns is not taken; the rowid read here is the value
		/// ALe0068Update and ALe0068Delete need in their where clause.
		/// </summary>
		public static DataSet ALe0068RefTime(DataBaseHandler pHandler, DataTable pDataTable, Int32 pBaZuordNrInt, Int32 pModul, Int32 pMandant)
		{
			DBHandlerHolder lDBHandlerHolder = new DBHandlerHolder(pHandler, new ALDataBaseHandler());
			pHandler = lDBHandlerHolder.PHandler;
			string args = "select rowid, MUTDATETIME, MUT_USER, ERF_DATUM, ERF_USER from BA_ZUORD_ALIM " +
				"  where BA_ZUORD_NR_INT=@pBaZuordNrInt and MODUL=@pModul and MANDANT=@pMandant";
			using (lDBHandlerHolder)
			{
				IDbCommand lCmd = DataBaseFactory.CreateTextCommand(pHandler, args);
				DataBaseFactory.AddInputParameter(lCmd, pHandler, "pBaZuordNrInt", SqlDbType.Int, -1, pBaZuordNrInt, false);
				DataBaseFactory.AddInputParameter(lCmd, pHandler, "pModul", SqlDbType.Int, -1, pModul, false);
				DataBaseFactory.AddInputParameter(lCmd, pHandler, "pMandant", SqlDbType.Int, -1, pMandant, false);
				DataBaseFactory.TranslateCommand(pHandler, lCmd);
				DataBaseFactory.FillDataTable(pHandler, lCmd, pDataTable);
				return pDataTable.DataSet;
			}
		}

		/// <summary>
		/// Overwrites every data column of the BA_ZUORD_ALIM rows matching the key and pRowid,
		/// leaving ERF_DATUM and ERF_USER unchanged, and returns the affected count; 0 means the
		/// key or the rowid did not match and nothing was written.
		/// </summary>
		public static Int32 ALe0068Update(DataBaseHandler pHandler, Byte[] pRowid, Int32 pBaZuordNrInt, Object pBaAuswNr, Object pBaBevFoNr, Object pBaVpNr, Object pBaBevVpNr, Int32 pModul, Int32 pMandant, Object pMutUser, Object pMandHerk, Object pArtikelVerrSh, Object pBaVerrShNbev, Object pBaGebuehr, Object pGebuehrProz, Object pGebuehrBetr)
		{
			DBHandlerHolder lDBHandlerHolder = new DBHandlerHolder(pHandler, new ALDataBaseHandler());
			pHandler = lDBHandlerHolder.PHandler;
			// MUTDATETIME takes the server clock through getDate(), so the caller cannot supply a
			// modification time; the three key columns appear only in the where clause, so an
			// update never moves a row to another key.
			string args = "update BA_ZUORD_ALIM set BA_AUSW_NR=@pBaAuswNr, " +
				"  BA_BEV_FO_NR=@pBaBevFoNr, " +
				"  BA_VP_NR=@pBaVpNr, " +
				"  BA_BEV_VP_NR=@pBaBevVpNr, " +
				"  MUTDATETIME=getDate(), " +
				"  MUT_USER=@pMutUser, " +
				"  MAND_HERK=@pMandHerk, " +
				"  ARTIKEL_VERR_SH=@pArtikelVerrSh, " +
				"  BA_VERR_SH_NBEV=@pBaVerrShNbev, " +
				"  BA_GEBUEHR=@pBaGebuehr, " +
				"  GEBUEHR_PROZ=@pGebuehrProz, " +
				"  GEBUEHR_BETR=@pGebuehrBetr " +
  				"  where BA_ZUORD_NR_INT=@pBaZuordNrInt and MODUL=@pModul and MANDANT=@pMandant and rowid=@pRowid";
			using (lDBHandlerHolder)
			{
				IDbCommand lCmd = DataBaseFactory.CreateTextCommand(pHandler, args);
				// Parameters are added by name in an order different from the SQL text, with rowid
				// first.
				DataBaseFactory.AddInputParameter(lCmd, pHandler, "pRowid", SqlDbType.Timestamp, -1, pRowid, false);
				DataBaseFactory.AddInputParameter(lCmd, pHandler, "pBaZuordNrInt", SqlDbType.Int, -1, pBaZuordNrInt, false);
				// Parameters typed Object carry true as the last argument and the value-typed or
				// String ones carry false, a split kept in every method of this class.
				DataBaseFactory.AddInputParameter(lCmd, pHandler, "pBaAuswNr", SqlDbType.Int, -1, pBaAuswNr, true);
				DataBaseFactory.AddInputParameter(lCmd, pHandler, "pBaBevFoNr", SqlDbType.Int, -1, pBaBevFoNr, true);
				DataBaseFactory.AddInputParameter(lCmd, pHandler, "pBaVpNr", SqlDbType.Int, -1, pBaVpNr, true);
				DataBaseFactory.AddInputParameter(lCmd, pHandler, "pBaBevVpNr", SqlDbType.Int, -1, pBaBevVpNr, true);
				DataBaseFactory.AddInputParameter(lCmd, pHandler, "pModul", SqlDbType.Int, -1, pModul, false);
				DataBaseFactory.AddInputParameter(lCmd, pHandler, "pMandant", SqlDbType.Int, -1, pMandant, false);
				DataBaseFactory.AddInputParameter(lCmd, pHandler, "pMutUser", SqlDbType.Int, -1, pMutUser, true);
				DataBaseFactory.AddInputParameter(lCmd, pHandler, "pMandHerk", SqlDbType.Int, -1, pMandHerk, true);
				DataBaseFactory.AddInputParameter(lCmd, pHandler, "pArtikelVerrSh", SqlDbType.Int, -1, pArtikelVerrSh, true);
				DataBaseFactory.AddInputParameter(lCmd, pHandler, "pBaVerrShNbev", SqlDbType.Int, -1, pBaVerrShNbev, true);
				DataBaseFactory.AddInputParameter(lCmd, pHandler, "pBaGebuehr", SqlDbType.Int, -1, pBaGebuehr, true);
				// The two fee values are bound as Decimal, while all other data columns here are
				// bound as Int.
				DataBaseFactory.AddInputParameter(lCmd, pHandler, "pGebuehrProz", SqlDbType.Decimal, -1, pGebuehrProz, true);
				DataBaseFactory.AddInputParameter(lCmd, pHandler, "pGebuehrBetr", SqlDbType.Decimal, -1, pGebuehrBetr, true);
				DataBaseFactory.TranslateCommand(pHandler, lCmd);
				Int32 lRetValue = (Int32) lCmd.ExecuteNonQuery();
				return lRetValue;
			}

		}
		/// <summary>
		/// Inserts one Strassenverzeichnis row whose StrassenID the caller supplies, returning the
		/// affected count; CDate and MDate are both set by getDate() in the statement, and MUser is
		/// filled from pMUser at creation as well as CUser from pCUser.
		/// </summary>
		public static Int32 ALe0069Create(DataBaseHandler pHandler, Int32 pStrassenID, Object pStrassenZusatz, Object pRegion, Int32 pBFSNummer, String pPlz, String pPLZZusatz, Object pStrassenname1, Object pStrassenname2, Object pStrassenname1old, Object pStrassenname2old, Int16 pPTTFileImport, Int32 pCUser, Int32 pMUser)
		{
			DBHandlerHolder lDBHandlerHolder = new DBHandlerHolder(pHandler, new ALDataBaseHandler());
			pHandler = lDBHandlerHolder.PHandler;
			string args = "insert into Strassenverzeichnis (StrassenID, StrassenZusatz, Region, BFSNummer, PLZ, PLZZusatz, Strassenname1, Strassenname2, Strassenname1old, Strassenname2old, PTTFileImport, CUser, CDate, MUser, MDate) values (@pStrassenID, @pStrassenZusatz, @pRegion, @pBFSNummer, @pPlz, @pPLZZusatz, @pStrassenname1, @pStrassenname2, @pStrassenname1old, @pStrassenname2old, @pPTTFileImport, @pCUser, getDate(), @pMUser, getDate())";
			using (lDBHandlerHolder)
			{
				IDbCommand lCmd = DataBaseFactory.CreateTextCommand(pHandler, args);
				DataBaseFactory.AddInputParameter(lCmd, pHandler, "pStrassenID", SqlDbType.Int, -1, pStrassenID, false);
				// The sizes 10 and 100 are the declared VarChar parameter lengths, while
				// fixed-size types such as Int and SmallInt pass -1.
				DataBaseFactory.AddInputParameter(lCmd, pHandler, "pStrassenZusatz", SqlDbType.VarChar, 10, pStrassenZusatz, true);
				DataBaseFactory.AddInputParameter(lCmd, pHandler, "pRegion", SqlDbType.VarChar, 10, pRegion, true);
				DataBaseFactory.AddInputParameter(lCmd, pHandler, "pBFSNummer", SqlDbType.Int, -1, pBFSNummer, false);
				// pPlz and pPLZZusatz are typed String rather than Object and carry false, unlike
				// the other text columns.
				DataBaseFactory.AddInputParameter(lCmd, pHandler, "pPlz", SqlDbType.VarChar, 10, pPlz, false);
				DataBaseFactory.AddInputParameter(lCmd, pHandler, "pPLZZusatz", SqlDbType.VarChar, 10, pPLZZusatz, false);
				DataBaseFactory.AddInputParameter(lCmd, pHandler, "pStrassenname1", SqlDbType.VarChar, 100, pStrassenname1, true);
				DataBaseFactory.AddInputParameter(lCmd, pHandler, "pStrassenname2", SqlDbType.VarChar, 100, pStrassenname2, true);
				DataBaseFactory.AddInputParameter(lCmd, pHandler, "pStrassenname1old", SqlDbType.VarChar, 100, pStrassenname1old, true);
				DataBaseFactory.AddInputParameter(lCmd, pHandler, "pStrassenname2old", SqlDbType.VarChar, 100, pStrassenname2old, true);
				// pPTTFileImport is an Int16 and is bound as SmallInt to match.
				DataBaseFactory.AddInputParameter(lCmd, pHandler, "pPTTFileImport", SqlDbType.SmallInt, -1, pPTTFileImport, false);
				DataBaseFactory.AddInputParameter(lCmd, pHandler, "pCUser", SqlDbType.Int, -1, pCUser, false);
				DataBaseFactory.AddInputParameter(lCmd, pHandler, "pMUser", SqlDbType.Int, -1, pMUser, false);
				DataBaseFactory.TranslateCommand(pHandler, lCmd);
				Int32 lRetValue = (Int32) lCmd.ExecuteNonQuery();
				return lRetValue;
			}

		}
		/// <summary>
		/// Deletes the Strassenverzeichnis rows with the given StrassenID and RowID, returning the
		/// affected count; 0 means the RowID no longer equals the stored value or no row has that
		/// ID. This table spells the column RowID, BA_ZUORD_ALIM spells it rowid.
		/// </summary>
		public static Int32 ALe0069Delete(DataBaseHandler pHandler, Byte[] pRowID, Int32 pStrassenID)
		{
			DBHandlerHolder lDBHandlerHolder = new DBHandlerHolder(pHandler, new ALDataBaseHandler());
			pHandler = lDBHandlerHolder.PHandler;
			string args = "delete Strassenverzeichnis " +
				"  where StrassenID=@pStrassenID and RowID=@pRowID";
			using (lDBHandlerHolder)
			{
				IDbCommand lCmd = DataBaseFactory.CreateTextCommand(pHandler, args);
				DataBaseFactory.AddInputParameter(lCmd, pHandler, "pRowID", SqlDbType.Timestamp, -1, pRowID, false);
				DataBaseFactory.AddInputParameter(lCmd, pHandler, "pStrassenID", SqlDbType.Int, -1, pStrassenID, false);
				DataBaseFactory.TranslateCommand(pHandler, lCmd);
				Int32 lRetValue = (Int32) lCmd.ExecuteNonQuery();
				return lRetValue;
			}

		}

		/// <summary>
		/// Reads every street row ordered by StrassenID, with the select list from GetColumnList
		/// and the table info of ALStrassenverzeichnisBase.
		/// </summary>
		public static DataSet ALe0069GetAll(DataBaseHandler pHandler, DataTable pDataTable, params String[] pSelectColumns)
		{
			DBHandlerHolder lDBHandlerHolder = new DBHandlerHolder(pHandler, new ALDataBaseHandler());
			pHandler = lDBHandlerHolder.PHandler;
            string args = "select " + GetColumnList(pDataTable, ALStrassenverzeichnisBase.GetTableInfo(), pSelectColumns) + " from Strassenverzeichnis " +
				"  order by StrassenID";
			using (lDBHandlerHolder)
			{
				IDbCommand lCmd = DataBaseFactory.CreateTextCommand(pHandler, args);
				DataBaseFactory.TranslateCommand(pHandler, lCmd);
				DataBaseFactory.FillDataTable(pHandler, lCmd, pDataTable);
				return pDataTable.DataSet;
			}
		}

		/// <summary>
		/// Reads the rows whose StrassenID equals pStrassenID, with the same column selection as
		/// ALe0069GetAll.
		/// </summary>
		public static DataSet ALe0069GetById(DataBaseHandler pHandler, DataTable pDataTable, Int32 pStrassenID, params String[] pSelectColumns)
		{
			DBHandlerHolder lDBHandlerHolder = new DBHandlerHolder(pHandler, new ALDataBaseHandler());
			pHandler = lDBHandlerHolder.PHandler;
            string args = "select " + GetColumnList(pDataTable, ALStrassenverzeichnisBase.GetTableInfo(), pSelectColumns) + " from Strassenverzeichnis " +
				"  where StrassenID=@pStrassenID " +
				"  order by StrassenID";
			using (lDBHandlerHolder)
			{
				IDbCommand lCmd = DataBaseFactory.CreateTextCommand(pHandler, args);
				DataBaseFactory.AddInputParameter(lCmd, pHandler, "pStrassenID", SqlDbType.Int, -1, pStrassenID, false);
				DataBaseFactory.TranslateCommand(pHandler, lCmd);
				DataBaseFactory.FillDataTable(pHandler, lCmd, pDataTable);
				return pDataTable.DataSet;
			}
		}

		/// <summary>
		/// Reads rows whose Strassenname1 equals pStrassenname1, plus under one condition the rows
		/// with no name, ordered by Strassenname1, PLZ and StrassenID.
		/// </summary>
		public static DataSet ALe0069Name1(DataBaseHandler pHandler, DataTable pDataTable, String pStrassenname1, params String[] pSelectColumns)
		{
			DBHandlerHolder lDBHandlerHolder = new DBHandlerHolder(pHandler, new ALDataBaseHandler());
			pHandler = lDBHandlerHolder.PHandler;
			// NV's result is converted to text and spliced into the SQL rather than bound; if it
			// yields 2 the branch reads (2=2 and (Strassenname1 is null or
			// len(Strassenname1)<=0)), so rows with a null or zero-length name also match, while a
			// numeric result other than 2 makes the branch false and only exact matches return.
			string args = "select " + GetColumnList(pDataTable, ALStrassenverzeichnisBase.GetTableInfo(), pSelectColumns) + " from Strassenverzeichnis " +
				"  where (Strassenname1=@pStrassenname1 or " +
				"  (" + Convert.ToString(NV(pStrassenname1))+ "=2 and (Strassenname1 is null or len(Strassenname1)<=0))) " +
				"  order by Strassenname1 , PLZ , StrassenID";
			using (lDBHandlerHolder)
			{
				IDbCommand lCmd = DataBaseFactory.CreateTextCommand(pHandler, args);
				// The equality branch uses this bound value, declared with length 100 like the
				// column parameters in Create and Update.
				DataBaseFactory.AddInputParameter(lCmd, pHandler, "pStrassenname1", SqlDbType.VarChar, 100, pStrassenname1, false);
				DataBaseFactory.TranslateCommand(pHandler, lCmd);
				DataBaseFactory.FillDataTable(pHandler, lCmd, pDataTable);
				return pDataTable.DataSet;
			}
		}

		/// <summary>
		/// Same as ALe0069Name1 but for Strassenname2, with the same NV rule deciding whether rows
		/// with a null or zero-length Strassenname2 are added, ordered by Strassenname2, PLZ and
		/// StrassenID.
		/// </summary>
		public static DataSet ALe0069Name2(DataBaseHandler pHandler, DataTable pDataTable, String pStrassenname2, params String[] pSelectColumns)
		{
			DBHandlerHolder lDBHandlerHolder = new DBHandlerHolder(pHandler, new ALDataBaseHandler());
			pHandler = lDBHandlerHolder.PHandler;
			// As in ALe0069Name1, only NV's result 2 turns on the branch that matches null or
			// empty names.
			string args = "select " + GetColumnList(pDataTable, ALStrassenverzeichnisBase.GetTableInfo(), pSelectColumns) + " from Strassenverzeichnis " +
				"  where (Strassenname2=@pStrassenname2 or " +
				"  (" + Convert.ToString(NV(pStrassenname2))+ "=2 and (Strassenname2 is null or len(Strassenname2)<=0))) " +
				"  order by Strassenname2 , PLZ , StrassenID";
			using (lDBHandlerHolder)
			{
				IDbCommand lCmd = DataBaseFactory.CreateTextCommand(pHandler, args);
				DataBaseFactory.AddInputParameter(lCmd, pHandler, "pStrassenname2", SqlDbType.VarChar, 100, pStrassenname2, false);
				DataBaseFactory.TranslateCommand(pHandler, lCmd);
				DataBaseFactory.FillDataTable(pHandler, lCmd, pDataTable);
				return pDataTable.DataSet;
			}
		}

		/// <summary>
		/// Reads the rows whose PLZ equals pPlz as VarChar text of length 10, ordered by
		/// Strassenname1, then Strassenname2, then StrassenID.
		/// </summary>
		public static DataSet ALe0069PLZ(DataBaseHandler pHandler, DataTable pDataTable, String pPlz, params String[] pSelectColumns)
		{
			DBHandlerHolder lDBHandlerHolder = new DBHandlerHolder(pHandler, new ALDataBaseHandler());
			pHandler = lDBHandlerHolder.PHandler;
            string args = "select " + GetColumnList(pDataTable, ALStrassenverzeichnisBase.GetTableInfo(), pSelectColumns) + " from Strassenverzeichnis " +
				"  where PLZ=@pPlz " +
				"  order by Strassenname1 , Strassenname2 , StrassenID";
			using (lDBHandlerHolder)
			{
				IDbCommand lCmd = DataBaseFactory.CreateTextCommand(pHandler, args);
				DataBaseFactory.AddInputParameter(lCmd, pHandler, "pPlz", SqlDbType.VarChar, 10, pPlz, false);
				DataBaseFactory.TranslateCommand(pHandler, lCmd);
				DataBaseFactory.FillDataTable(pHandler, lCmd, pDataTable);
				return pDataTable.DataSet;
			}
		}

		/// <summary>
		/// Reads only RowID and the audit columns CUser, CDate, MUser and MDate for one StrassenID;
		/// that RowID is the value ALe0069Update and ALe0069Delete compare in their where clause.
		/// </summary>
		public static DataSet ALe0069RefTime(DataBaseHandler pHandler, DataTable pDataTable, Int32 pStrassenID)
		{
			DBHandlerHolder lDBHandlerHolder = new DBHandlerHolder(pHandler, new ALDataBaseHandler());
			pHandler = lDBHandlerHolder.PHandler;
			string args = "select RowID, CUser, CDate, MUser, MDate from Strassenverzeichnis " +
				"  where StrassenID=@pStrassenID";
			using (lDBHandlerHolder)
			{
				IDbCommand lCmd = DataBaseFactory.CreateTextCommand(pHandler, args);
				DataBaseFactory.AddInputParameter(lCmd, pHandler, "pStrassenID", SqlDbType.Int, -1, pStrassenID, false);
				DataBaseFactory.TranslateCommand(pHandler, lCmd);
				DataBaseFactory.FillDataTable(pHandler, lCmd, pDataTable);
				return pDataTable.DataSet;
			}
		}

		/// <summary>
		/// Overwrites every column except StrassenID, CUser and CDate on the rows matching
		/// pStrassenID and pRowID, returning the affected count, where 0 means no row matched and
		/// nothing changed.
		/// </summary>
		public static Int32 ALe0069Update(DataBaseHandler pHandler, Byte[] pRowID, Int32 pStrassenID, Object pStrassenZusatz, Object pRegion, Int32 pBFSNummer, String pPlz, String pPLZZusatz, Object pStrassenname1, Object pStrassenname2, Object pStrassenname1old, Object pStrassenname2old, Int16 pPTTFileImport, Int32 pMUser)
		{
			DBHandlerHolder lDBHandlerHolder = new DBHandlerHolder(pHandler, new ALDataBaseHandler());
			pHandler = lDBHandlerHolder.PHandler;
			// MDate comes from getDate() on the server, and StrassenID stays in the where clause
			// only, so the ID of a row is never changed here.
			string args = "update Strassenverzeichnis set StrassenZusatz=@pStrassenZusatz, " +
				"  Region=@pRegion, " +
				"  BFSNummer=@pBFSNummer, " +
				"  PLZ=@pPlz, " +
				"  PLZZusatz=@pPLZZusatz, " +
				"  Strassenname1=@pStrassenname1, " +
				"  Strassenname2=@pStrassenname2, " +
				"  Strassenname1old=@pStrassenname1old, " +
				"  Strassenname2old=@pStrassenname2old, " +
				"  PTTFileImport=@pPTTFileImport, " +
				"  MUser=@pMUser, " +
				"  MDate=getDate() " +
  				"  where StrassenID=@pStrassenID and RowID=@pRowID";
			using (lDBHandlerHolder)
			{
				IDbCommand lCmd = DataBaseFactory.CreateTextCommand(pHandler, args);
				// Bound as Timestamp like the rowid in the other writes, so the caller must pass
				// the binary value read through ALe0069RefTime.
				DataBaseFactory.AddInputParameter(lCmd, pHandler, "pRowID", SqlDbType.Timestamp, -1, pRowID, false);
				DataBaseFactory.AddInputParameter(lCmd, pHandler, "pStrassenID", SqlDbType.Int, -1, pStrassenID, false);
				DataBaseFactory.AddInputParameter(lCmd, pHandler, "pStrassenZusatz", SqlDbType.VarChar, 10, pStrassenZusatz, true);
				DataBaseFactory.AddInputParameter(lCmd, pHandler, "pRegion", SqlDbType.VarChar, 10, pRegion, true);
				DataBaseFactory.AddInputParameter(lCmd, pHandler, "pBFSNummer", SqlDbType.Int, -1, pBFSNummer, false);
				DataBaseFactory.AddInputParameter(lCmd, pHandler, "pPlz", SqlDbType.VarChar, 10, pPlz, false);
				DataBaseFactory.AddInputParameter(lCmd, pHandler, "pPLZZusatz", SqlDbType.VarChar, 10, pPLZZusatz, false);
				DataBaseFactory.AddInputParameter(lCmd, pHandler, "pStrassenname1", SqlDbType.VarChar, 100, pStrassenname1, true);
				DataBaseFactory.AddInputParameter(lCmd, pHandler, "pStrassenname2", SqlDbType.VarChar, 100, pStrassenname2, true);
				DataBaseFactory.AddInputParameter(lCmd, pHandler, "pStrassenname1old", SqlDbType.VarChar, 100, pStrassenname1old, true);
				DataBaseFactory.AddInputParameter(lCmd, pHandler, "pStrassenname2old", SqlDbType.VarChar, 100, pStrassenname2old, true);
				DataBaseFactory.AddInputParameter(lCmd, pHandler, "pPTTFileImport", SqlDbType.SmallInt, -1, pPTTFileImport, false);
				DataBaseFactory.AddInputParameter(lCmd, pHandler, "pMUser", SqlDbType.Int, -1, pMUser, false);
				DataBaseFactory.TranslateCommand(pHandler, lCmd);
				// ExecuteNonQuery's count is returned unchanged, so callers tell a missed match
				// from a success by checking it against 0.
				Int32 lRetValue = (Int32) lCmd.ExecuteNonQuery();
				return lRetValue;
			}

		}
	}
}
