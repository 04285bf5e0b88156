/*
 * Reads and writes rows of the XmlDiverse and OBJ_VERZ tables through static methods that all
 * follow the same sequence. First the caller's handler and a new ALDataBaseHandler go into a
 * DBHandlerHolder, whose PHandler is used for the rest of the call. Next the SQL text is built and
 * a text command is created from it. Parameters are then bound, and TranslateCommand runs after
 * the parameters and before execution. Read methods fill the caller's DataTable and return its
 * owning DataSet, and write methods return the count from ExecuteNonQuery.
 */
#pragma warning disable 1591

namespace Ch.Norrolix.OpenEyeAL.DbObjects
{
	using System;
	using System.Data;
	using Ch.Norrolix;
	using Ch.Norrolix.DBLayer;
	
	/// <summary>Diese Klasse implementiert alle Datenbankzugriffe.</summary>
	public partial class ALStoredProcCallBase : Ch.Norrolix.DBLayer.StoredProcCallBase
	{
		/// <summary>e0050</summary>
		public static DataSet ALe0050forJahrFK1IntZusatz(DataBaseHandler pHandler, DataTable pDataTable, int pXmlObjektTyp, int pMandant, int pModul, int pXmlJahr, int pXmlFK1Int, string pXmlZusatzkey, params string[] pSelectColumns)
		{
			// Order by: XmlFK1Int , XmlZusatzkey
			// where XmlObjektTyp=@pXmlObjektTyp and Mandant=@pMandant and Modul=@pModul and XmlJahr=@pXmlJahr and XmlFK1Int=@pXmlFK1Int and (XmlZusatzkey=@pXmlZusatzkey or   
			//    (NV(@pXmlZusatzkey)=2 and (XmlZusatzkey is null or len(XmlZusatzkey)<=0)))
			DBHandlerHolder done = new DBHandlerHolder(pHandler, new ALDataBaseHandler());
			// From here on every factory call uses the holder's handler rather than the one passed
			// in, so the command and the fill both run on the same handler.
			pHandler = done.PHandler;

			// The select list comes from GetColumnList, which is given the target table, the
			// XmlDiverse table info and any requested column names, so callers can narrow the
			// columns returned.
			string columnList = GetColumnList(pDataTable, ALXmlDiverseBase.GetTableInfo(), pSelectColumns);
			// The result of NV(pXmlZusatzkey) is pasted into the SQL text as a literal instead of
			// being bound, so the key-match branch is fixed when the text is built. When it
			// renders as 2, rows whose XmlZusatzkey is null or has length zero match as well as
			// rows equal to @pXmlZusatzkey. For any other value only the equality test can match.
			string commandString = "select " + columnList + " from XmlDiverse   where XmlObjektTyp=@pXmlObjektTyp and " +
			                       "Mandant=@pMandant and Modul=@pModul and XmlJahr=@pXmlJahr and XmlFK1Int=@pXmlFK1Int and " +
			                       "(XmlZusatzkey=@pXmlZusatzkey or   (" + NV(pXmlZusatzkey) +
			                       "=2 and (XmlZusatzkey is null or len(XmlZusatzkey)<=0)))   " +
			                       "order by XmlFK1Int , XmlZusatzkey";
			// The holder is disposed when the block ends, whether the fill returns normally or
			// throws.
			using (done)
			{
				IDbCommand cmd = DataBaseFactory.CreateTextCommand(pHandler, commandString);
				DataBaseFactory.AddInputParameter(cmd, pHandler, "pXmlObjektTyp", SqlDbType.Int, -1, pXmlObjektTyp);
				DataBaseFactory.AddInputParameter(cmd, pHandler, "pMandant", SqlDbType.Int, -1, pMandant);
				DataBaseFactory.AddInputParameter(cmd, pHandler, "pModul", SqlDbType.Int, -1, pModul);
				DataBaseFactory.AddInputParameter(cmd, pHandler, "pXmlJahr", SqlDbType.Int, -1, pXmlJahr);
				DataBaseFactory.AddInputParameter(cmd, pHandler, "pXmlFK1Int", SqlDbType.Int, -1, pXmlFK1Int);
				// Bound as VarChar with size 200; the integer filters pass -1 as the size because
				// a fixed-width type needs none.
				DataBaseFactory.AddInputParameter(cmd, pHandler, "pXmlZusatzkey", SqlDbType.VarChar, 200, pXmlZusatzkey);
				// Translation runs after every parameter is added, so it sees the complete command
				// before FillDataTable executes it.
				DataBaseFactory.TranslateCommand(pHandler, cmd);
				DataBaseFactory.FillDataTable(pHandler, cmd, pDataTable);
				// Returns the DataSet that owns pDataTable; a table that belongs to no DataSet
				// yields null here even though its rows were filled.
				return pDataTable.DataSet;
			}
		}

		/// <summary>e0050</summary>
		public static DataSet ALe0050ForJahrZusatz(DataBaseHandler pHandler, DataTable pDataTable, int pXmlObjektTyp, int pMandant, int pModul, int pXmlJahr, string pXmlZusatzkey, params string[] pSelectColumns)
		{
			// Order by: XmlJahr , XmlZusatzkey
			// where XmlObjektTyp=@pXmlObjektTyp and Mandant=@pMandant and Modul=@pModul and XmlJahr=@pXmlJahr and (XmlZusatzkey=@pXmlZusatzkey or   
			//    (NV(@pXmlZusatzkey)=2 and (XmlZusatzkey is null or len(XmlZusatzkey)<=0)))
			DBHandlerHolder done = new DBHandlerHolder(pHandler, new ALDataBaseHandler());
			pHandler = done.PHandler;

			string columnList = GetColumnList(pDataTable, ALXmlDiverseBase.GetTableInfo(), pSelectColumns);
			// Same filter as the XmlFK1Int variant minus that column. XmlJahr is fixed by the
			// where clause, so in practice rows come back ordered by XmlZusatzkey.
			string commandString = "select " + columnList + " from XmlDiverse   where XmlObjektTyp=@pXmlObjektTyp and " +
			                       "Mandant=@pMandant and Modul=@pModul and XmlJahr=@pXmlJahr and (XmlZusatzkey=@pXmlZusatzkey or   (" +
			                       NV(pXmlZusatzkey) +
			                       "=2 and (XmlZusatzkey is null or len(XmlZusatzkey)<=0)))   order by XmlJahr , XmlZusatzkey";
			using (done)
			{
				IDbCommand cmd = DataBaseFactory.CreateTextCommand(pHandler, commandString);
				DataBaseFactory.AddInputParameter(cmd, pHandler, "pXmlObjektTyp", SqlDbType.Int, -1, pXmlObjektTyp);
				DataBaseFactory.AddInputParameter(cmd, pHandler, "pMandant", SqlDbType.Int, -1, pMandant);
				DataBaseFactory.AddInputParameter(cmd, pHandler, "pModul", SqlDbType.Int, -1, pModul);
				DataBaseFactory.AddInputParameter(cmd, pHandler, "pXmlJahr", SqlDbType.Int, -1, pXmlJahr);
				// The same size of 200 as in the other key lookup; the NV literal above is again
				// built from this value before binding.
				DataBaseFactory.AddInputParameter(cmd, pHandler, "pXmlZusatzkey", SqlDbType.VarChar, 200, pXmlZusatzkey);
				DataBaseFactory.TranslateCommand(pHandler, cmd);
				DataBaseFactory.FillDataTable(pHandler, cmd, pDataTable);
				return pDataTable.DataSet;
			}
		}

		/// <summary>e0050</summary>
		public static DataSet ALe0050ForObjTyp(DataBaseHandler pHandler, DataTable pDataTable, int pXmlObjektTyp, int pMandant, int pModul, params string[] pSelectColumns)
		{
			// Order by: XmlProject , XmlObjektTyp , XmlKey
			// where XmlObjektTyp=@pXmlObjektTyp and Mandant=@pMandant and Modul=@pModul
			DBHandlerHolder done = new DBHandlerHolder(pHandler, new ALDataBaseHandler());
			pHandler = done.PHandler;

			string columnList = GetColumnList(pDataTable, ALXmlDiverseBase.GetTableInfo(), pSelectColumns);
			// Filters only on object type, Mandant and Modul. XmlObjektTyp is constant in the
			// result, so rows are ordered by XmlProject and then by XmlKey.
			string commandString = "select " + columnList + " from XmlDiverse   where XmlObjektTyp=@pXmlObjektTyp and " +
			                       "Mandant=@pMandant and Modul=@pModul   order by XmlProject , XmlObjektTyp , XmlKey";
			using (done)
			{
				IDbCommand cmd = DataBaseFactory.CreateTextCommand(pHandler, commandString);
				DataBaseFactory.AddInputParameter(cmd, pHandler, "pXmlObjektTyp", SqlDbType.Int, -1, pXmlObjektTyp);
				DataBaseFactory.AddInputParameter(cmd, pHandler, "pMandant", SqlDbType.Int, -1, pMandant);
				DataBaseFactory.AddInputParameter(cmd, pHandler, "pModul", SqlDbType.Int, -1, pModul);
				DataBaseFactory.TranslateCommand(pHandler, cmd);
				DataBaseFactory.FillDataTable(pHandler, cmd, pDataTable);
				return pDataTable.DataSet;
			}
		}

		/// <summary>e0050</summary>
		public static DataSet ALe0050ForQuartalJahr(DataBaseHandler pHandler, DataTable pDataTable, int pXmlObjektTyp, int pMandant, int pModul, int pXmlJahr, int pXmlQuartal, params string[] pSelectColumns)
		{
			// Order by: XmlJahr , XmlQuartal
			// where XmlObjektTyp=@pXmlObjektTyp and Mandant=@pMandant and Modul=@pModul and XmlJahr=@pXmlJahr and XmlQuartal=@pXmlQuartal
			DBHandlerHolder done = new DBHandlerHolder(pHandler, new ALDataBaseHandler());
			pHandler = done.PHandler;

			string columnList = GetColumnList(pDataTable, ALXmlDiverseBase.GetTableInfo(), pSelectColumns);
			// Both ordering columns are pinned by equality in the where clause, so the order by
			// does not decide the order of the returned rows.
			string commandString = "select " + columnList + " from XmlDiverse   where XmlObjektTyp=@pXmlObjektTyp and Mandant=@pMandant and " +
			                       "Modul=@pModul and XmlJahr=@pXmlJahr and XmlQuartal=@pXmlQuartal   order by XmlJahr , XmlQuartal";
			using (done)
			{
				IDbCommand cmd = DataBaseFactory.CreateTextCommand(pHandler, commandString);
				DataBaseFactory.AddInputParameter(cmd, pHandler, "pXmlObjektTyp", SqlDbType.Int, -1, pXmlObjektTyp);
				DataBaseFactory.AddInputParameter(cmd, pHandler, "pMandant", SqlDbType.Int, -1, pMandant);
				DataBaseFactory.AddInputParameter(cmd, pHandler, "pModul", SqlDbType.Int, -1, pModul);
				DataBaseFactory.AddInputParameter(cmd, pHandler, "pXmlJahr", SqlDbType.Int, -1, pXmlJahr);
				// The quarter is bound as a plain Int with no range check here; a value with no
				// matching rows simply yields an empty table.
				DataBaseFactory.AddInputParameter(cmd, pHandler, "pXmlQuartal", SqlDbType.Int, -1, pXmlQuartal);
				DataBaseFactory.TranslateCommand(pHandler, cmd);
				DataBaseFactory.FillDataTable(pHandler, cmd, pDataTable);
				return pDataTable.DataSet;
			}
		}

		/// <summary>e0050</summary>
		public static DataSet ALe0050GetAll(DataBaseHandler pHandler, DataTable pDataTable, params string[] pSelectColumns)
		{
			// Order by: XmlKey
			DBHandlerHolder done = new DBHandlerHolder(pHandler, new ALDataBaseHandler());
			pHandler = done.PHandler;

			string columnList = GetColumnList(pDataTable, ALXmlDiverseBase.GetTableInfo(), pSelectColumns);
			// No where clause and no parameters: every XmlDiverse row is read, ordered by XmlKey,
			// and the only narrowing is the column list.
			string commandString = "select " + columnList + " from XmlDiverse   order by XmlKey";
			using (done)
			{
				IDbCommand cmd = DataBaseFactory.CreateTextCommand(pHandler, commandString);
				DataBaseFactory.TranslateCommand(pHandler, cmd);
				DataBaseFactory.FillDataTable(pHandler, cmd, pDataTable);
				return pDataTable.DataSet;
			}
		}

		/// <summary>e0050</summary>
		public static DataSet ALe0050GetById(DataBaseHandler pHandler, DataTable pDataTable, int pXmlKey, params string[] pSelectColumns)
		{
			// Order by: XmlKey
			// where XmlKey=@pXmlKey
			DBHandlerHolder done = new DBHandlerHolder(pHandler, new ALDataBaseHandler());
			pHandler = done.PHandler;

			string columnList = GetColumnList(pDataTable, ALXmlDiverseBase.GetTableInfo(), pSelectColumns);
			// Filters on the integer XmlKey alone; a key with no row leaves the table with no new
			// rows, and the DataSet is still returned.
			string commandString = "select " + columnList + " from XmlDiverse   where XmlKey=@pXmlKey   order by XmlKey";
			using (done)
			{
				IDbCommand cmd = DataBaseFactory.CreateTextCommand(pHandler, commandString);
				DataBaseFactory.AddInputParameter(cmd, pHandler, "pXmlKey", SqlDbType.Int, -1, pXmlKey);
				DataBaseFactory.TranslateCommand(pHandler, cmd);
				DataBaseFactory.FillDataTable(pHandler, cmd, pDataTable);
				return pDataTable.DataSet;
			}
		}

		/// <summary>e0050</summary>
		public static DataSet ALe0050RefTime(DataBaseHandler pHandler, DataTable pDataTable, int pXmlKey)
		{
			// where XmlKey=@pXmlKey
			DBHandlerHolder done = new DBHandlerHolder(pHandler, new ALDataBaseHandler());
			pHandler = done.PHandler;

			// Uses a fixed list of RowID plus the create and modify columns, with no GetColumnList
			// and no order by. This gives a caller the current RowID needed by ALe0050Update
			// together with the audit values.
			string commandString = "select RowID, CDate, CUser, MDate, MUser from XmlDiverse   where XmlKey=@pXmlKey";
			using (done)
			{
				IDbCommand cmd = DataBaseFactory.CreateTextCommand(pHandler, commandString);
				DataBaseFactory.AddInputParameter(cmd, pHandler, "pXmlKey", SqlDbType.Int, -1, pXmlKey);
				DataBaseFactory.TranslateCommand(pHandler, cmd);
				DataBaseFactory.FillDataTable(pHandler, cmd, pDataTable);
				return pDataTable.DataSet;
			}
		}

		/// <summary>R_e0050U</summary>
		/// <returns>Number of rows affected.</returns>
		public static int ALe0050Update(DataBaseHandler pHandler, byte[] pRowID, int pXmlKey, int pMandant, int pModul, string pXmlProject, int pXmlObjektTyp, int pXmlQuartal, int pXmlJahr, object pXmlBeginn, object pXmlEnde, int pXmlFK1Int, object pXmlZusatzkey, string pXmlArt, string pXmlString, int pMUser)
		{
			DBHandlerHolder done = new DBHandlerHolder(pHandler, new ALDataBaseHandler());
			pHandler = done.PHandler;

			// Every column except XmlKey and RowID is overwritten. MDate comes from the server's
			// getDate(), not from the caller. The row must match both XmlKey and RowID, so an
			// update built from an outdated RowID changes nothing.
			string commandString = "update XmlDiverse set Mandant=@pMandant,   Modul=@pModul,   XmlProject=@pXmlProject,   XmlObjektTyp=@pXmlObjektTyp,   XmlQuartal=@pXmlQuartal,   " +
			                       "XmlJahr=@pXmlJahr,   XmlBeginn=@pXmlBeginn,   XmlEnde=@pXmlEnde,   XmlFK1Int=@pXmlFK1Int,   XmlZusatzkey=@pXmlZusatzkey,   XmlArt=@pXmlArt,   XmlString=@pXmlString,   " +
			                       "MDate=getDate(),   MUser=@pMUser      where XmlKey=@pXmlKey and RowID=@pRowID";
			using (done)
			{
				IDbCommand cmd = DataBaseFactory.CreateTextCommand(pHandler, commandString);
				// RowID is bound as a Timestamp from the byte array the caller got earlier, for
				// example from ALe0050RefTime.
				DataBaseFactory.AddInputParameter(cmd, pHandler, "pRowID", SqlDbType.Timestamp, -1, pRowID);
				DataBaseFactory.AddInputParameter(cmd, pHandler, "pXmlKey", SqlDbType.Int, -1, pXmlKey);
				DataBaseFactory.AddInputParameter(cmd, pHandler, "pMandant", SqlDbType.Int, -1, pMandant);
				DataBaseFactory.AddInputParameter(cmd, pHandler, "pModul", SqlDbType.Int, -1, pModul);
				DataBaseFactory.AddInputParameter(cmd, pHandler, "pXmlProject", SqlDbType.VarChar, 50, pXmlProject);
				DataBaseFactory.AddInputParameter(cmd, pHandler, "pXmlObjektTyp", SqlDbType.Int, -1, pXmlObjektTyp);
				DataBaseFactory.AddInputParameter(cmd, pHandler, "pXmlQuartal", SqlDbType.Int, -1, pXmlQuartal);
				DataBaseFactory.AddInputParameter(cmd, pHandler, "pXmlJahr", SqlDbType.Int, -1, pXmlJahr);
				// XmlBeginn, XmlEnde and XmlZusatzkey arrive as object rather than a typed value.
				// They are the parameters passed with the extra true argument, while the int and
				// string values are bound without it.
				DataBaseFactory.AddInputParameter(cmd, pHandler, "pXmlBeginn", SqlDbType.DateTime, -1, pXmlBeginn, true);
				DataBaseFactory.AddInputParameter(cmd, pHandler, "pXmlEnde", SqlDbType.DateTime, -1, pXmlEnde, true);
				DataBaseFactory.AddInputParameter(cmd, pHandler, "pXmlFK1Int", SqlDbType.Int, -1, pXmlFK1Int);
				DataBaseFactory.AddInputParameter(cmd, pHandler, "pXmlZusatzkey", SqlDbType.VarChar, 200, pXmlZusatzkey, true);
				DataBaseFactory.AddInputParameter(cmd, pHandler, "pXmlArt", SqlDbType.VarChar, 10, pXmlArt);
				// XmlString is bound as Text with no size, unlike the sized VarChar columns
				// XmlProject (50), XmlArt (10) and XmlZusatzkey (200).
				DataBaseFactory.AddInputParameter(cmd, pHandler, "pXmlString", SqlDbType.Text, -1, pXmlString);
				DataBaseFactory.AddInputParameter(cmd, pHandler, "pMUser", SqlDbType.Int, -1, pMUser);
				DataBaseFactory.TranslateCommand(pHandler, cmd);
				// The affected-row count is returned unchanged: 1 when key and RowID matched a
				// row, 0 when the key is absent or the RowID no longer matches.
				return cmd.ExecuteNonQuery();
			}
		}

		/// <summary>e0051</summary>
		/// <returns>Number of rows affected.</returns>
		public static int ALe0051Create(DataBaseHandler pHandler, string pObjName, object pPrio, object pModulBerecht, object pMaEigene, int pModul, object pStatus, object pTextNr, object pMaGruppe, object pHilfeDatei, object pErfUser, object pBerechtigenJn, object pLoeschenJn, object pGruppeNr, object pNorrolixDatei, object pIsRolleId)
		{
			DBHandlerHolder done = new DBHandlerHolder(pHandler, new ALDataBaseHandler());
			pHandler = done.PHandler;

			// ERF_DATUM is filled by the server's getDate(), so the caller supplies no creation
			// date. MODUL and OBJ_NAME are the only typed values, and every other column is
			// object-typed and bound with the extra true argument.
			string commandString =
				"insert into OBJ_VERZ (OBJ_NAME, PRIO, MODUL_BERECHT, MA_EIGENE, MODUL, STATUS, TEXT_NR, MA_GRUPPE, HILFE_DATEI, ERF_DATUM, ERF_USER, " +
				"BERECHTIGEN_JN, LOESCHEN_JN, GRUPPE_NR, NORROLIX_DATEI, IsRolleId) values (" +
				"@pObjName, @pPrio, @pModulBerecht, @pMaEigene, @pModul, @pStatus, @pTextNr, @pMaGruppe, @pHilfeDatei, getDate(), @pErfUser, " +
				"@pBerechtigenJn, @pLoeschenJn, @pGruppeNr, @pNorrolixDatei, @pIsRolleId)";
			using (done)
			{
				IDbCommand cmd = DataBaseFactory.CreateTextCommand(pHandler, commandString);
				DataBaseFactory.AddInputParameter(cmd, pHandler, "pObjName", SqlDbType.VarChar, 100, pObjName);
				DataBaseFactory.AddInputParameter(cmd, pHandler, "pPrio", SqlDbType.Int, -1, pPrio, true);
				DataBaseFactory.AddInputParameter(cmd, pHandler, "pModulBerecht", SqlDbType.SmallInt, -1, pModulBerecht, true);
				DataBaseFactory.AddInputParameter(cmd, pHandler, "pMaEigene", SqlDbType.SmallInt, -1, pMaEigene, true);
				DataBaseFactory.AddInputParameter(cmd, pHandler, "pModul", SqlDbType.Int, -1, pModul);
				DataBaseFactory.AddInputParameter(cmd, pHandler, "pStatus", SqlDbType.SmallInt, -1, pStatus, true);
				DataBaseFactory.AddInputParameter(cmd, pHandler, "pTextNr", SqlDbType.Int, -1, pTextNr, true);
				// MA_GRUPPE is the only Decimal parameter; the surrounding flags are SmallInt or
				// Int, and the two file columns are VarChar 254.
				DataBaseFactory.AddInputParameter(cmd, pHandler, "pMaGruppe", SqlDbType.Decimal, -1, pMaGruppe, true);
				DataBaseFactory.AddInputParameter(cmd, pHandler, "pHilfeDatei", SqlDbType.VarChar, 254, pHilfeDatei, true);
				DataBaseFactory.AddInputParameter(cmd, pHandler, "pErfUser", SqlDbType.Int, -1, pErfUser, true);
				DataBaseFactory.AddInputParameter(cmd, pHandler, "pBerechtigenJn", SqlDbType.Int, -1, pBerechtigenJn, true);
				DataBaseFactory.AddInputParameter(cmd, pHandler, "pLoeschenJn", SqlDbType.Int, -1, pLoeschenJn, true);
				DataBaseFactory.AddInputParameter(cmd, pHandler, "pGruppeNr", SqlDbType.Int, -1, pGruppeNr, true);
				DataBaseFactory.AddInputParameter(cmd, pHandler, "pNorrolixDatei", SqlDbType.VarChar, 254, pNorrolixDatei, true);
				DataBaseFactory.AddInputParameter(cmd, pHandler, "pIsRolleId", SqlDbType.Int, -1, pIsRolleId, true);
				DataBaseFactory.TranslateCommand(pHandler, cmd);
				// Returns the insert's row count, which is 1 for a single-row values insert that
				// succeeds.
				return cmd.ExecuteNonQuery();
			}
		}

		/// <summary>e0051</summary>
		/// <returns>Number of rows affected.</returns>
		public static int ALe0051Delete(DataBaseHandler pHandler, byte[] pRowid, string pObjName, int pModul)
		{
			// where UPPER(OBJ_NAME)=UPPER(@pObjName) and MODUL=@pModul and rowid=@pRowid
			DBHandlerHolder done = new DBHandlerHolder(pHandler, new ALDataBaseHandler());
			pHandler = done.PHandler;

			// OBJ_NAME is compared after UPPER on both sides, so the name matches regardless of
			// case. The rowid must also match, so a row changed after its rowid was read is left
			// in place and 0 is returned.
			string commandString = "delete OBJ_VERZ   where UPPER(OBJ_NAME)=UPPER(@pObjName) and MODUL=@pModul and rowid=@pRowid";
			using (done)
			{
				IDbCommand cmd = DataBaseFactory.CreateTextCommand(pHandler, commandString);
				// The rowid is bound as a Timestamp, the same way as RowID in ALe0050Update, and
				// ALe0051RefTime reads it.
				DataBaseFactory.AddInputParameter(cmd, pHandler, "pRowid", SqlDbType.Timestamp, -1, pRowid);
				DataBaseFactory.AddInputParameter(cmd, pHandler, "pObjName", SqlDbType.VarChar, 100, pObjName);
				DataBaseFactory.AddInputParameter(cmd, pHandler, "pModul", SqlDbType.Int, -1, pModul);
				DataBaseFactory.TranslateCommand(pHandler, cmd);
				return cmd.ExecuteNonQuery();
			}
		}

		/// <summary>e0051</summary>
		public static DataSet ALe0051GetAll(DataBaseHandler pHandler, DataTable pDataTable, params string[] pSelectColumns)
		{
			// Order by: OBJ_NAME, MODUL
			DBHandlerHolder done = new DBHandlerHolder(pHandler, new ALDataBaseHandler());
			pHandler = done.PHandler;

			string columnList = GetColumnList(pDataTable, ALObjVerzBase.GetTableInfo(), pSelectColumns);
			// Reads every OBJ_VERZ row with the column list built from the OBJ_VERZ table info,
			// ordered by name and then module.
			string commandString = "select " + columnList + " from OBJ_VERZ   order by OBJ_NAME, MODUL";
			using (done)
			{
				IDbCommand cmd = DataBaseFactory.CreateTextCommand(pHandler, commandString);
				DataBaseFactory.TranslateCommand(pHandler, cmd);
				DataBaseFactory.FillDataTable(pHandler, cmd, pDataTable);
				return pDataTable.DataSet;
			}
		}

		/// <summary>e0051</summary>
		public static DataSet ALe0051GetById(DataBaseHandler pHandler, DataTable pDataTable, string pObjName, int pModul, params string[] pSelectColumns)
		{
			// Order by: OBJ_NAME , MODUL
			// where UPPER(OBJ_NAME)=UPPER(@pObjName) and MODUL=@pModul
			DBHandlerHolder done = new DBHandlerHolder(pHandler, new ALDataBaseHandler());
			pHandler = done.PHandler;

			string columnList = GetColumnList(pDataTable, ALObjVerzBase.GetTableInfo(), pSelectColumns);
			// Uses the same case-insensitive name comparison as ALe0051Delete. The order by only
			// ranks rows whose names differ in case, since MODUL is fixed.
			string commandString = "select " + columnList + " from OBJ_VERZ   where UPPER(OBJ_NAME)=UPPER(@pObjName) and " +
			                       "MODUL=@pModul   order by OBJ_NAME , MODUL";
			using (done)
			{
				IDbCommand cmd = DataBaseFactory.CreateTextCommand(pHandler, commandString);
				DataBaseFactory.AddInputParameter(cmd, pHandler, "pObjName", SqlDbType.VarChar, 100, pObjName);
				DataBaseFactory.AddInputParameter(cmd, pHandler, "pModul", SqlDbType.Int, -1, pModul);
				DataBaseFactory.TranslateCommand(pHandler, cmd);
				DataBaseFactory.FillDataTable(pHandler, cmd, pDataTable);
				return pDataTable.DataSet;
			}
		}

		/// <summary>e0051</summary>
		public static DataSet ALe0051IsRolleId(DataBaseHandler pHandler, DataTable pDataTable, int pIsRolleId, int pModul, params string[] pSelectColumns)
		{
			// Order by: OBJ_NAME
			// where (IsRolleId=@pIsRolleId or   (NV(@pIsRolleId)=2 and (IsRolleId is null or len(IsRolleId)<=0))) and MODUL=@pModul
			DBHandlerHolder done = new DBHandlerHolder(pHandler, new ALDataBaseHandler());
			pHandler = done.PHandler;

			string columnList = GetColumnList(pDataTable, ALObjVerzBase.GetTableInfo(), pSelectColumns);
			// NV(pIsRolleId) is inlined as a literal like the key lookups on XmlDiverse. When it
			// renders as 2, rows with a null or zero-length IsRolleId also match; otherwise only
			// IsRolleId equal to the bound value does. MODUL is always required to match.
			string commandString = "select " + columnList + " from OBJ_VERZ   where (IsRolleId=@pIsRolleId or   (" + 
			                       NV(pIsRolleId) + "=2 and (IsRolleId is null or len(IsRolleId)<=0))) and " +
			                       "MODUL=@pModul   order by OBJ_NAME";
			using (done)
			{
				IDbCommand cmd = DataBaseFactory.CreateTextCommand(pHandler, commandString);
				// The role id is bound as a plain Int, so the NV literal above is the only route
				// by which rows with a missing role id can be selected.
				DataBaseFactory.AddInputParameter(cmd, pHandler, "pIsRolleId", SqlDbType.Int, -1, pIsRolleId);
				DataBaseFactory.AddInputParameter(cmd, pHandler, "pModul", SqlDbType.Int, -1, pModul);
				DataBaseFactory.TranslateCommand(pHandler, cmd);
				DataBaseFactory.FillDataTable(pHandler, cmd, pDataTable);
				return pDataTable.DataSet;
			}
		}

		/// <summary>e0051</summary>
		public static DataSet ALe0051RefTime(DataBaseHandler pHandler, DataTable pDataTable, string pObjName, int pModul)
		{
			// where OBJ_NAME=@pObjName and MODUL=@pModul
			DBHandlerHolder done = new DBHandlerHolder(pHandler, new ALDataBaseHandler());
			pHandler = done.PHandler;

			// Unlike the lookup and delete methods, this compares OBJ_NAME directly without UPPER,
			// so its case handling depends on the column's collation. It returns only rowid and
			// the creation audit columns, with no order by.
			string commandString = "select rowid, ERF_DATUM, ERF_USER from OBJ_VERZ   where OBJ_NAME=@pObjName and MODUL=@pModul";
			using (done)
			{
				IDbCommand cmd = DataBaseFactory.CreateTextCommand(pHandler, commandString);
				DataBaseFactory.AddInputParameter(cmd, pHandler, "pObjName", SqlDbType.VarChar, 100, pObjName);
				DataBaseFactory.AddInputParameter(cmd, pHandler, "pModul", SqlDbType.Int, -1, pModul);
				DataBaseFactory.TranslateCommand(pHandler, cmd);
				DataBaseFactory.FillDataTable(pHandler, cmd, pDataTable);
				return pDataTable.DataSet;
			}
		}
	}
}
#pragma warning restore 1591
