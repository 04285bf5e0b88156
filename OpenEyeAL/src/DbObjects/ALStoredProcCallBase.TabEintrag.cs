using System;
using System.Data;
using Ch.Norrolix.DBLayer;
using System.Data.SqlClient;

namespace Ch.Norrolix.OpenEyeAL.DbObjects
{
	#region class StoredProcCallBase
	/// <summary>
	/// Klasse mit Basisfunktionen für <see cref="DataBaseHandler"/>.
	/// Da alle Funktionen statisch sind, sollten diese anstelle der <see cref="StoredProcCallBase"/> verwendet werden.
	/// </summary>
	public partial class ALStoredProcCallBase : StoredProcCallBase
	{
        #region functions

        #region ALe0009ByText
        /// <summary>
		/// Wrapper für ALe0009ByText.
		/// </summary>
		/// <returns>Ein <see cref="DataSet"/>.</returns>
		/// <param name="pHandler"><see cref="DataBaseHandler"/> der zu verwendenden Verbindung zur Datenbank</param>
		/// <param name="pDataTable"><see cref="DataTable"/>, welche gefüllt wird</param>
		/// <param name="pTabVerzNr"></param>
		/// <param name="pTabEintrSprCd"></param>
		/// <param name="pMandant"></param>
		/// <param name="pModul"></param>
		/// <param name="pTabEintrBez"></param>
		/// <param name="pSelectColumns">
		///		Mit diesem <see cref="String">[ ]</see> wird bestimmt, welche Spalten selektiert werden.
		///		<para>
		///			Wird ein <see cref="String"/> <c>string.Empty</c> übergeben,
		///			so wird dies wie nicht übergeben behandelt.
		///		</para>
		///		<para>
		///			Falls kein <see cref="String">[ ]</see> übergeben wird (oder null),
		///			wird "<c>*</c>" an das <see cref="StoredProcCallBase.AppendSelect(DataSetName)"/> übergeben.
		///		</para>
		///	</param>
		public static DataSet ALe0009ByText(DataBaseHandler pHandler, DataTable pDataTable, int pTabVerzNr, int pTabEintrSprCd, int pMandant, int pModul, String pTabEintrBez, params String[] pSelectColumns)
		{
			// The holder wraps the caller's handler and is disposed when the block ends. Every
			// command below must use the handler it hands out, which is why pHandler is reassigned
			// on the next line.
			using (DBHandlerHolder handlerHolder = new DBHandlerHolder(pHandler, new ALDataBaseHandler()))
			{
				// From here on pHandler is the holder's handler, not necessarily the one passed
				// in.
				pHandler = handlerHolder.PHandler;
				// Column names come from GetColumnList and are joined into the SQL text. All
				// filter values are bound as parameters instead.
				String ls_Sql =
					"select " + GetColumnList(pDataTable, ALTabEintragBase.GetTableInfo(), pSelectColumns) +
					" from TAB_EINTRAG" +
					"   " +
					"where TAB_VERZ_NR=@pTabVerzNr and TAB_EINTR_SPR_CD=@pTabEintrSprCd and MANDANT=@pMandant and MODUL=@pModul and (TAB_EINTR_BEZ=@pTabEintrBez or " +
					"  (" + NV(pTabEintrBez) + "=2 and (TAB_EINTR_BEZ is null or len(TAB_EINTR_BEZ)<=0)))" +
					"   " +
					"order by TAB_EINTR_BEZ" +
					"";
				// The command is only created here. Parameters are added next, and then the
				// command is translated.
				IDbCommand cmd = DataBaseFactory.CreateTextCommand(pHandler, ls_Sql);
				DataBaseFactory.AddInputParameter(cmd, pHandler, "pTabVerzNr", SqlDbType.Int, -1, pTabVerzNr);
				DataBaseFactory.AddInputParameter(cmd, pHandler, "pTabEintrSprCd", SqlDbType.Int, -1, pTabEintrSprCd);
				DataBaseFactory.AddInputParameter(cmd, pHandler, "pMandant", SqlDbType.Int, -1, pMandant);
				DataBaseFactory.AddInputParameter(cmd, pHandler, "pModul", SqlDbType.Int, -1, pModul);
				// The description is bound as VarChar with size 254, the same size used for it in
				// Create and Update.
				DataBaseFactory.AddInputParameter(cmd, pHandler, "pTabEintrBez", SqlDbType.VarChar, 254, pTabEintrBez);
				// Translation runs after all parameters are in place, so it sees the complete
				// command.
				DataBaseFactory.TranslateCommand(pHandler, cmd);
				// The result rows are loaded into the caller's table. Rows selected are limited to
				// directory, language, client and module, and are ordered by description.
				DataBaseFactory.FillDataTable(pHandler, cmd, pDataTable);
				// DataTable.DataSet is null when the table is not part of a DataSet. In that case
				// the caller gets null even though the table was filled.
				return pDataTable.DataSet;
			}
		}
		#endregion ALe0009ByText

		#region ALe0009ByVerzNrSprCd
		/// <summary>
		/// Wrapper für ALe0009ByVerzNrSprCd.
		/// </summary>
		/// <returns>Ein <see cref="DataSet"/>.</returns>
		/// <param name="pHandler"><see cref="DataBaseHandler"/> der zu verwendenden Verbindung zur Datenbank</param>
		/// <param name="pDataTable"><see cref="DataTable"/>, welche gefüllt wird</param>
		/// <param name="pTabVerzNr"></param>
		/// <param name="pTabEintrSprCd"></param>
		/// <param name="pSelectColumns">
		///		Mit diesem <see cref="String">[ ]</see> wird bestimmt, welche Spalten selektiert werden.
		///		<para>
		///			Wird ein <see cref="String"/> <c>string.Empty</c> übergeben,
		///			so wird dies wie nicht übergeben behandelt.
		///		</para>
		///		<para>
		///			Falls kein <see cref="String">[ ]</see> übergeben wird (oder null),
		///			wird "<c>*</c>" an das <see cref="StoredProcCallBase.AppendSelect(DataSetName)"/> übergeben.
		///		</para>
		///	</param>
		public static DataSet ALe0009ByVerzNrSprCd(DataBaseHandler pHandler, DataTable pDataTable, int pTabVerzNr, int pTabEintrSprCd, params String[] pSelectColumns)
		{
			// The holder is disposed at the end of the block, and the handler it provides replaces
			// pHandler.
			using (DBHandlerHolder handlerHolder = new DBHandlerHolder(pHandler, new ALDataBaseHandler()))
			{
				pHandler = handlerHolder.PHandler;
				// This selects every entry of one directory in one language, across all clients
				// and modules, ordered by entry number.
				String ls_Sql =
					"select " + GetColumnList(pDataTable, ALTabEintragBase.GetTableInfo(), pSelectColumns) +
					" from TAB_EINTRAG" +
					"   " +
					"where TAB_VERZ_NR=@pTabVerzNr and TAB_EINTR_SPR_CD=@pTabEintrSprCd" +
					"   " +
					"order by TAB_EINTR_NR" +
					"";
				IDbCommand cmd = DataBaseFactory.CreateTextCommand(pHandler, ls_Sql);
				DataBaseFactory.AddInputParameter(cmd, pHandler, "pTabVerzNr", SqlDbType.Int, -1, pTabVerzNr);
				DataBaseFactory.AddInputParameter(cmd, pHandler, "pTabEintrSprCd", SqlDbType.Int, -1, pTabEintrSprCd);
				// Translation happens after both parameters are added.
				DataBaseFactory.TranslateCommand(pHandler, cmd);
				// The caller's table receives the rows. Only the column list set up by
				// GetColumnList is selected.
				DataBaseFactory.FillDataTable(pHandler, cmd, pDataTable);
				// This is null if pDataTable does not belong to a DataSet.
				return pDataTable.DataSet;
			}
		}
		#endregion ALe0009ByVerzNrSprCd

		#region ALe0009ByVerzNrSprMandMod
		/// <summary>
		/// Wrapper für ALe0009ByVerzNrSprMandMod.
		/// </summary>
		/// <returns>Ein <see cref="DataSet"/>.</returns>
		/// <param name="pHandler"><see cref="DataBaseHandler"/> der zu verwendenden Verbindung zur Datenbank</param>
		/// <param name="pDataTable"><see cref="DataTable"/>, welche gefüllt wird</param>
		/// <param name="pTabVerzNr"></param>
		/// <param name="pTabEintrSprCd"></param>
		/// <param name="pMandant"></param>
		/// <param name="pModul"></param>
		/// <param name="pSelectColumns">
		///		Mit diesem <see cref="String">[ ]</see> wird bestimmt, welche Spalten selektiert werden.
		///		<para>
		///			Wird ein <see cref="String"/> <c>string.Empty</c> übergeben,
		///			so wird dies wie nicht übergeben behandelt.
		///		</para>
		///		<para>
		///			Falls kein <see cref="String">[ ]</see> übergeben wird (oder null),
		///			wird "<c>*</c>" an das <see cref="StoredProcCallBase.AppendSelect(DataSetName)"/> übergeben.
		///		</para>
		///	</param>
		public static DataSet ALe0009ByVerzNrSprMandMod(DataBaseHandler pHandler, DataTable pDataTable, int pTabVerzNr, int pTabEintrSprCd, int pMandant, int pModul, params String[] pSelectColumns)
		{
			// The holder supplies the handler used for the rest of the block.
			using (DBHandlerHolder handlerHolder = new DBHandlerHolder(pHandler, new ALDataBaseHandler()))
			{
				pHandler = handlerHolder.PHandler;
				// This narrows the lookup to directory, language, client and module. Results are
				// ordered by the entry code rather than the entry number.
				String ls_Sql =
					"select " + GetColumnList(pDataTable, ALTabEintragBase.GetTableInfo(), pSelectColumns) +
					" from TAB_EINTRAG" +
					"   " +
					"where TAB_VERZ_NR=@pTabVerzNr and TAB_EINTR_SPR_CD=@pTabEintrSprCd and MANDANT=@pMandant and MODUL=@pModul" +
					"   " +
					"order by TAB_EINTR_CD" +
					"";
				IDbCommand cmd = DataBaseFactory.CreateTextCommand(pHandler, ls_Sql);
				DataBaseFactory.AddInputParameter(cmd, pHandler, "pTabVerzNr", SqlDbType.Int, -1, pTabVerzNr);
				DataBaseFactory.AddInputParameter(cmd, pHandler, "pTabEintrSprCd", SqlDbType.Int, -1, pTabEintrSprCd);
				DataBaseFactory.AddInputParameter(cmd, pHandler, "pMandant", SqlDbType.Int, -1, pMandant);
				DataBaseFactory.AddInputParameter(cmd, pHandler, "pModul", SqlDbType.Int, -1, pModul);
				// Translation runs after the four filter parameters are added.
				DataBaseFactory.TranslateCommand(pHandler, cmd);
				DataBaseFactory.FillDataTable(pHandler, cmd, pDataTable);
				// This returns the DataSet that owns pDataTable, or null if there is none.
				return pDataTable.DataSet;
			}
		}
		#endregion ALe0009ByVerzNrSprMandMod

		#region ALe0009Create
		/// <summary>
		/// Wrapper für ALe0009Create.
		/// </summary>
		/// <returns>Anzahl aktualisierter Zeilen.</returns>
		/// <param name="pHandler"><see cref="DataBaseHandler"/> der zu verwendenden Verbindung zur Datenbank</param>
		/// <param name="pTabEintrAf"></param>
		/// <param name="pTabEintrBez"></param>
		/// <param name="pTabEintrCd"></param>
		/// <param name="pTabEintrLen"></param>
		/// <param name="pTabEintrNr"></param>
		/// <param name="pTabEintrSprCd"></param>
		/// <param name="pTabEintrStatus"></param>
		/// <param name="pTabVerzNr"></param>
		/// <param name="pMandant"></param>
		/// <param name="pMutUser"></param>
		/// <param name="pMandHerk"></param>
		/// <param name="pModul"></param>
		/// <param name="pBfsCode"></param>
		/// <param name="pErfUser"></param>
		/// <param name="pBlinkCode"></param>
		public static int ALe0009Create(DataBaseHandler pHandler, object pTabEintrAf, object pTabEintrBez, object pTabEintrCd, object pTabEintrLen, int pTabEintrNr, int pTabEintrSprCd, object pTabEintrStatus, int pTabVerzNr, int pMandant, object pMutUser, object pMandHerk, int pModul, object pBfsCode, object pErfUser, object pBlinkCode)
		{
			// The holder supplies the handler on which the insert is run.
			using (DBHandlerHolder handlerHolder = new DBHandlerHolder(pHandler, new ALDataBaseHandler()))
			{
				pHandler = handlerHolder.PHandler;
				// Both MUTDATETIME and ERF_DATUM are set by the server through getDate(), so the
				// client clock is never used for them. A new row therefore starts with equal
				// creation and change times, within one statement.
				String sql =
					"insert into TAB_EINTRAG (TAB_EINTR_AF, TAB_EINTR_BEZ, TAB_EINTR_CD, TAB_EINTR_LEN, TAB_EINTR_NR, TAB_EINTR_SPR_CD, TAB_EINTR_STATUS, TAB_VERZ_NR, MANDANT, MUTDATETIME, MUT_USER, MAND_HERK, MODUL, BFS_CODE, ERF_DATUM, ERF_USER, BLINK_CODE) values " +
					"(@pTabEintrAf, @pTabEintrBez, @pTabEintrCd, @pTabEintrLen, @pTabEintrNr, @pTabEintrSprCd, @pTabEintrStatus, @pTabVerzNr, @pMandant, getDate(), @pMutUser, @pMandHerk, @pModul, @pBfsCode, getDate(), @pErfUser, @pBlinkCode)";
				IDbCommand cmd = DataBaseFactory.CreateTextCommand(pHandler, sql);
				// Object-typed values are added with the extra true argument. Integer key values
				// such as pTabEintrNr are added without it.
				DataBaseFactory.AddInputParameter(cmd, pHandler, "pTabEintrAf", SqlDbType.SmallInt, -1, pTabEintrAf, true);
				DataBaseFactory.AddInputParameter(cmd, pHandler, "pTabEintrBez", SqlDbType.VarChar, 254, pTabEintrBez, true);
				// The entry code is bound with size 3 and the status with size 1, as passed to
				// AddInputParameter.
				DataBaseFactory.AddInputParameter(cmd, pHandler, "pTabEintrCd", SqlDbType.VarChar, 3, pTabEintrCd, true);
				DataBaseFactory.AddInputParameter(cmd, pHandler, "pTabEintrLen", SqlDbType.SmallInt, -1, pTabEintrLen, true);
				DataBaseFactory.AddInputParameter(cmd, pHandler, "pTabEintrNr", SqlDbType.Int, -1, pTabEintrNr);
				DataBaseFactory.AddInputParameter(cmd, pHandler, "pTabEintrSprCd", SqlDbType.Int, -1, pTabEintrSprCd);
				DataBaseFactory.AddInputParameter(cmd, pHandler, "pTabEintrStatus", SqlDbType.VarChar, 1, pTabEintrStatus, true);
				DataBaseFactory.AddInputParameter(cmd, pHandler, "pTabVerzNr", SqlDbType.Int, -1, pTabVerzNr);
				DataBaseFactory.AddInputParameter(cmd, pHandler, "pMandant", SqlDbType.Int, -1, pMandant);
				DataBaseFactory.AddInputParameter(cmd, pHandler, "pMutUser", SqlDbType.Int, -1, pMutUser, true);
				DataBaseFactory.AddInputParameter(cmd, pHandler, "pMandHerk", SqlDbType.Int, -1, pMandHerk, true);
				DataBaseFactory.AddInputParameter(cmd, pHandler, "pModul", SqlDbType.Int, -1, pModul);
				DataBaseFactory.AddInputParameter(cmd, pHandler, "pBfsCode", SqlDbType.Int, -1, pBfsCode, true);
				DataBaseFactory.AddInputParameter(cmd, pHandler, "pErfUser", SqlDbType.Int, -1, pErfUser, true);
				DataBaseFactory.AddInputParameter(cmd, pHandler, "pBlinkCode", SqlDbType.VarChar, 10, pBlinkCode, true);
				// Translation must follow the last parameter, which here is pBlinkCode.
				DataBaseFactory.TranslateCommand(pHandler, cmd);
				// The insert is executed directly. This returns the row count reported by the
				// provider, which for a single-row insert is 1 on success.
				int rowsAffected = cmd.ExecuteNonQuery();
				return rowsAffected;
			}
		}
		#endregion ALe0009Create

		#region ALe0009Delete
		/// <summary>
		/// Wrapper für ALe0009Delete.
		/// </summary>
		/// <returns>Anzahl aktualisierter Zeilen.</returns>
		/// <param name="pHandler"><see cref="DataBaseHandler"/> der zu verwendenden Verbindung zur Datenbank</param>
		/// <param name="pTabEintrNr"></param>
		/// <param name="pTabEintrSprCd"></param>
		/// <param name="pMandant"></param>
		/// <param name="pModul"></param>
		/// <param name="pRowid"></param>
		public static int ALe0009Delete(DataBaseHandler pHandler, int pTabEintrNr, int pTabEintrSprCd, int pMandant, int pModul, byte[] pRowid)
		{
			// The holder supplies the handler for the delete.
			using (DBHandlerHolder handlerHolder = new DBHandlerHolder(pHandler, new ALDataBaseHandler()))
			{
				pHandler = handlerHolder.PHandler;
				// Besides the four key columns, the row version must match. A row changed by
				// someone else since it was read is therefore left in place.
				String sql =
					"delete TAB_EINTRAG " +
					"  " +
					"where TAB_EINTR_NR=@pTabEintrNr and TAB_EINTR_SPR_CD=@pTabEintrSprCd and MANDANT=@pMandant and MODUL=@pModul and rowid=@pRowid";
				// The row version is compared as the last condition in the where clause.
				IDbCommand cmd = DataBaseFactory.CreateTextCommand(pHandler, sql);
				DataBaseFactory.AddInputParameter(cmd, pHandler, "pTabEintrNr", SqlDbType.Int, -1, pTabEintrNr);
				DataBaseFactory.AddInputParameter(cmd, pHandler, "pTabEintrSprCd", SqlDbType.Int, -1, pTabEintrSprCd);
				DataBaseFactory.AddInputParameter(cmd, pHandler, "pMandant", SqlDbType.Int, -1, pMandant);
				DataBaseFactory.AddInputParameter(cmd, pHandler, "pModul", SqlDbType.Int, -1, pModul);
				// pRowid is bound as Timestamp. Its bytes must be the row version read earlier,
				// for example by ALe0009RefTime or a select that includes rowid.
				DataBaseFactory.AddInputParameter(cmd, pHandler, "pRowid", SqlDbType.Timestamp, -1, pRowid);
				DataBaseFactory.TranslateCommand(pHandler, cmd);
				// A result of 0 means no row had this key and row version. Either the row was
				// deleted, or it was changed after pRowid was read. Callers should treat 0 as a
				// concurrency conflict, not as success.
				int rowsAffected = cmd.ExecuteNonQuery();
				return rowsAffected;
			}
		}
		#endregion ALe0009Delete

		#region ALe0009GetAll
		/// <summary>
		/// Wrapper für ALe0009GetAll.
		/// </summary>
		/// <returns>Ein <see cref="DataSet"/>.</returns>
		/// <param name="pHandler"><see cref="DataBaseHandler"/> der zu verwendenden Verbindung zur Datenbank</param>
		/// <param name="pDataTable"><see cref="DataTable"/>, welche gefüllt wird</param>
		/// <param name="pSelectColumns">
		///		Mit diesem <see cref="String">[ ]</see> wird bestimmt, welche Spalten selektiert werden.
		///		<para>
		///			Wird ein <see cref="String"/> <c>string.Empty</c> übergeben,
		///			so wird dies wie nicht übergeben behandelt.
		///		</para>
		///		<para>
		///			Falls kein <see cref="String">[ ]</see> übergeben wird (oder null),
		///			wird "<c>*</c>" an das <see cref="StoredProcCallBase.AppendSelect(DataSetName)"/> übergeben.
		///		</para>
		///	</param>
		public static DataSet ALe0009GetAll(DataBaseHandler pHandler, DataTable pDataTable, params String[] pSelectColumns)
		{
			// The holder supplies the handler for the full-table read.
			using (DBHandlerHolder handlerHolder = new DBHandlerHolder(pHandler, new ALDataBaseHandler()))
			{
				pHandler = handlerHolder.PHandler;
				// There is no where clause, so every entry of TAB_EINTRAG is loaded into
				// pDataTable. The order follows the four key columns.
				String ls_Sql =
					"select " + GetColumnList(pDataTable, ALTabEintragBase.GetTableInfo(), pSelectColumns) +
					" from TAB_EINTRAG" +
					"   " +
					"order by TAB_EINTR_NR, TAB_EINTR_SPR_CD, MANDANT, MODUL" +
					"";
				IDbCommand cmd = DataBaseFactory.CreateTextCommand(pHandler, ls_Sql);
				// No parameters are added here, so translation runs directly on the plain command.
				DataBaseFactory.TranslateCommand(pHandler, cmd);
				DataBaseFactory.FillDataTable(pHandler, cmd, pDataTable);
				// This is null if pDataTable has no DataSet.
				return pDataTable.DataSet;
			}
		}
		#endregion ALe0009GetAll

		#region ALe0009GetById
		/// <summary>
		/// Wrapper für ALe0009GetById.
		/// </summary>
		/// <returns>Ein <see cref="DataSet"/>.</returns>
		/// <param name="pHandler"><see cref="DataBaseHandler"/> der zu verwendenden Verbindung zur Datenbank</param>
		/// <param name="pDataTable"><see cref="DataTable"/>, welche gefüllt wird</param>
		/// <param name="pTabEintrNr"></param>
		/// <param name="pTabEintrSprCd"></param>
		/// <param name="pMandant"></param>
		/// <param name="pModul"></param>
		/// <param name="pSelectColumns">
		///		Mit diesem <see cref="String">[ ]</see> wird bestimmt, welche Spalten selektiert werden.
		///		<para>
		///			Wird ein <see cref="String"/> <c>string.Empty</c> übergeben,
		///			so wird dies wie nicht übergeben behandelt.
		///		</para>
		///		<para>
		///			Falls kein <see cref="String">[ ]</see> übergeben wird (oder null),
		///			wird "<c>*</c>" an das <see cref="StoredProcCallBase.AppendSelect(DataSetName)"/> übergeben.
		///		</para>
		///	</param>
		public static DataSet ALe0009GetById(DataBaseHandler pHandler, DataTable pDataTable, int pTabEintrNr, int pTabEintrSprCd, int pMandant, int pModul, params String[] pSelectColumns)
		{
			// The holder supplies the handler for the lookup by key.
			using (DBHandlerHolder handlerHolder = new DBHandlerHolder(pHandler, new ALDataBaseHandler()))
			{
				pHandler = handlerHolder.PHandler;
				// All four key columns are fixed, so the order by has no visible effect when the
				// key is unique.
				String ls_Sql =
					"select " + GetColumnList(pDataTable, ALTabEintragBase.GetTableInfo(), pSelectColumns) +
					" from TAB_EINTRAG" +
					"   " +
					"where TAB_EINTR_NR=@pTabEintrNr and TAB_EINTR_SPR_CD=@pTabEintrSprCd and MANDANT=@pMandant and MODUL=@pModul" +
					"   " +
					"order by TAB_EINTR_NR , TAB_EINTR_SPR_CD , MANDANT , MODUL" +
					"";
				IDbCommand cmd = DataBaseFactory.CreateTextCommand(pHandler, ls_Sql);
				DataBaseFactory.AddInputParameter(cmd, pHandler, "pTabEintrNr", SqlDbType.Int, -1, pTabEintrNr);
				DataBaseFactory.AddInputParameter(cmd, pHandler, "pTabEintrSprCd", SqlDbType.Int, -1, pTabEintrSprCd);
				DataBaseFactory.AddInputParameter(cmd, pHandler, "pMandant", SqlDbType.Int, -1, pMandant);
				DataBaseFactory.AddInputParameter(cmd, pHandler, "pModul", SqlDbType.Int, -1, pModul);
				// Translation follows the four key parameters.
				DataBaseFactory.TranslateCommand(pHandler, cmd);
				DataBaseFactory.FillDataTable(pHandler, cmd, pDataTable);
				// An empty pDataTable means no entry has this key. This returns the owning
				// DataSet, or null.
				return pDataTable.DataSet;
			}
		}
		#endregion ALe0009GetById

		#region ALe0009gf0010_1
		/// <summary>
		/// Wrapper für ALe0009gf0010_1.
		/// </summary>
		/// <returns>Ein <see cref="DataSet"/>.</returns>
		/// <param name="pHandler"><see cref="DataBaseHandler"/> der zu verwendenden Verbindung zur Datenbank</param>
		/// <param name="pDataTable"><see cref="DataTable"/>, welche gefüllt wird</param>
		/// <param name="pTabVerzNr"></param>
		/// <param name="pTabEintrSprCd"></param>
		/// <param name="pModul"></param>
		/// <param name="pMandant"></param>
		/// <param name="pSelectColumns">
		///		Mit diesem <see cref="String">[ ]</see> wird bestimmt, welche Spalten selektiert werden.
		///		<para>
		///			Wird ein <see cref="String"/> <c>string.Empty</c> übergeben,
		///			so wird dies wie nicht übergeben behandelt.
		///		</para>
		///		<para>
		///			Falls kein <see cref="String">[ ]</see> übergeben wird (oder null),
		///			wird "<c>*</c>" an das <see cref="StoredProcCallBase.AppendSelect(DataSetName)"/> übergeben.
		///		</para>
		///	</param>
		public static DataSet ALe0009gf0010_1(DataBaseHandler pHandler, DataTable pDataTable, int pTabVerzNr, int pTabEintrSprCd, int pModul, int pMandant, params String[] pSelectColumns)
		{
			// The holder supplies the handler for this lookup.
			using (DBHandlerHolder handlerHolder = new DBHandlerHolder(pHandler, new ALDataBaseHandler()))
			{
				pHandler = handlerHolder.PHandler;
				// The filter matches ALe0009ByVerzNrSprMandMod, but the sort differs: results are
				// ordered by the key columns instead of the entry code. The " order by" fragment
				// carries its own leading space.
				String ls_Sql =
					"select " + GetColumnList(pDataTable, ALTabEintragBase.GetTableInfo(), pSelectColumns) +
					" from TAB_EINTRAG" +
					"   " +
					"where TAB_VERZ_NR=@pTabVerzNr and TAB_EINTR_SPR_CD=@pTabEintrSprCd and MODUL=@pModul and MANDANT=@pMandant" +
					" order by TAB_EINTR_NR, TAB_EINTR_SPR_CD, MANDANT, MODUL" +
					"";
				IDbCommand cmd = DataBaseFactory.CreateTextCommand(pHandler, ls_Sql);
				// Parameters are added in the order directory, language, module, client. This
				// mirrors the method signature, where module comes before client.
				DataBaseFactory.AddInputParameter(cmd, pHandler, "pTabVerzNr", SqlDbType.Int, -1, pTabVerzNr);
				DataBaseFactory.AddInputParameter(cmd, pHandler, "pTabEintrSprCd", SqlDbType.Int, -1, pTabEintrSprCd);
				DataBaseFactory.AddInputParameter(cmd, pHandler, "pModul", SqlDbType.Int, -1, pModul);
				DataBaseFactory.AddInputParameter(cmd, pHandler, "pMandant", SqlDbType.Int, -1, pMandant);
				// Translation follows the four filter parameters.
				DataBaseFactory.TranslateCommand(pHandler, cmd);
				DataBaseFactory.FillDataTable(pHandler, cmd, pDataTable);
				// This is null if pDataTable is not in a DataSet.
				return pDataTable.DataSet;
			}
		}
		#endregion ALe0009gf0010_1

		#region ALe0009gf0053_1
		/// <summary>
		/// Wrapper für ALe0009gf0053_1.
		/// </summary>
		/// <returns>Ein <see cref="DataSet"/>.</returns>
		/// <param name="pHandler"><see cref="DataBaseHandler"/> der zu verwendenden Verbindung zur Datenbank</param>
		/// <param name="pDataTable"><see cref="DataTable"/>, welche gefüllt wird</param>
		/// <param name="pTabEintrNr"></param>
		/// <param name="pMandant"></param>
		/// <param name="pSelectColumns">
		///		Mit diesem <see cref="String">[ ]</see> wird bestimmt, welche Spalten selektiert werden.
		///		<para>
		///			Wird ein <see cref="String"/> <c>string.Empty</c> übergeben,
		///			so wird dies wie nicht übergeben behandelt.
		///		</para>
		///		<para>
		///			Falls kein <see cref="String">[ ]</see> übergeben wird (oder null),
		///			wird "<c>*</c>" an das <see cref="StoredProcCallBase.AppendSelect(DataSetName)"/> übergeben.
		///		</para>
		///	</param>
		public static DataSet ALe0009gf0053_1(DataBaseHandler pHandler, DataTable pDataTable, int pTabEintrNr, int pMandant, params String[] pSelectColumns)
		{
			// The holder supplies the handler for this lookup.
			using (DBHandlerHolder handlerHolder = new DBHandlerHolder(pHandler, new ALDataBaseHandler()))
			{
				pHandler = handlerHolder.PHandler;
				// Only entry number and client are fixed. One call can therefore return the entry
				// in every language and module of that client.
				String ls_Sql =
					"select " + GetColumnList(pDataTable, ALTabEintragBase.GetTableInfo(), pSelectColumns) +
					" from TAB_EINTRAG" +
					"   " +
					"where TAB_EINTR_NR=@pTabEintrNr and MANDANT=@pMandant" +
					" order by TAB_EINTR_NR, TAB_EINTR_SPR_CD, MANDANT, MODUL" +
					"";
				IDbCommand cmd = DataBaseFactory.CreateTextCommand(pHandler, ls_Sql);
				DataBaseFactory.AddInputParameter(cmd, pHandler, "pTabEintrNr", SqlDbType.Int, -1, pTabEintrNr);
				DataBaseFactory.AddInputParameter(cmd, pHandler, "pMandant", SqlDbType.Int, -1, pMandant);
				// Translation follows the two parameters.
				DataBaseFactory.TranslateCommand(pHandler, cmd);
				DataBaseFactory.FillDataTable(pHandler, cmd, pDataTable);
				// This is null if pDataTable is not in a DataSet.
				return pDataTable.DataSet;
			}
		}
		#endregion ALe0009gf0053_1

		#region ALe0009RefTime
		/// <summary>
		/// Wrapper für ALe0009RefTime.
		/// </summary>
		/// <returns>Ein <see cref="DataSet"/>.</returns>
		/// <param name="pHandler"><see cref="DataBaseHandler"/> der zu verwendenden Verbindung zur Datenbank</param>
		/// <param name="pDataTable"><see cref="DataTable"/>, welche gefüllt wird</param>
		/// <param name="pTabEintrNr"></param>
		/// <param name="pTabEintrSprCd"></param>
		/// <param name="pMandant"></param>
		/// <param name="pModul"></param>
		public static DataSet ALe0009RefTime(DataBaseHandler pHandler, DataTable pDataTable, int pTabEintrNr, int pTabEintrSprCd, int pMandant, int pModul)
		{
			// The holder supplies the handler for reading the change data.
			using (DBHandlerHolder handlerHolder = new DBHandlerHolder(pHandler, new ALDataBaseHandler()))
			{
				pHandler = handlerHolder.PHandler;
                // The column list is fixed, so pDataTable gets exactly these five columns
                // regardless of its own schema. The rowid read here is the value ALe0009Update and
                // ALe0009Delete require as pRowid.
                String ls_Sql =
                    "select MUTDATETIME, MUT_USER, ERF_DATUM, ERF_USER, rowid" +
                    " from TAB_EINTRAG" +
                    "   " +
                    "where TAB_EINTR_NR=@pTabEintrNr and TAB_EINTR_SPR_CD=@pTabEintrSprCd and MANDANT=@pMandant and MODUL=@pModul" +
                    "";
				IDbCommand cmd = DataBaseFactory.CreateTextCommand(pHandler, ls_Sql);
				DataBaseFactory.AddInputParameter(cmd, pHandler, "pTabEintrNr", SqlDbType.Int, -1, pTabEintrNr);
				DataBaseFactory.AddInputParameter(cmd, pHandler, "pTabEintrSprCd", SqlDbType.Int, -1, pTabEintrSprCd);
				DataBaseFactory.AddInputParameter(cmd, pHandler, "pMandant", SqlDbType.Int, -1, pMandant);
				DataBaseFactory.AddInputParameter(cmd, pHandler, "pModul", SqlDbType.Int, -1, pModul);
				// Translation follows the four key parameters.
				DataBaseFactory.TranslateCommand(pHandler, cmd);
				// An empty result means the entry no longer exists under this key.
				DataBaseFactory.FillDataTable(pHandler, cmd, pDataTable);
				// This is null if pDataTable is not in a DataSet.
				return pDataTable.DataSet;
			}
		}
		#endregion ALe0009RefTime

		#region ALe0009TabVerzTabEintrNrSpMaMo
		/// <summary>
		/// Wrapper für ALe0009TabVerzTabEintrNrSpMaMo.
		/// </summary>
		/// <returns>Ein <see cref="DataSet"/>.</returns>
		/// <param name="pHandler"><see cref="DataBaseHandler"/> der zu verwendenden Verbindung zur Datenbank</param>
		/// <param name="pDataTable"><see cref="DataTable"/>, welche gefüllt wird</param>
		/// <param name="pTabVerzNr"></param>
		/// <param name="pTabEintrNr"></param>
		/// <param name="pTabEintrSprCd"></param>
		/// <param name="pMandant"></param>
		/// <param name="pModul"></param>
		/// <param name="pSelectColumns">
		///		Mit diesem <see cref="String">[ ]</see> wird bestimmt, welche Spalten selektiert werden.
		///		<para>
		///			Wird ein <see cref="String"/> <c>string.Empty</c> übergeben,
		///			so wird dies wie nicht übergeben behandelt.
		///		</para>
		///		<para>
		///			Falls kein <see cref="String">[ ]</see> übergeben wird (oder null),
		///			wird "<c>*</c>" an das <see cref="StoredProcCallBase.AppendSelect(DataSetName)"/> übergeben.
		///		</para>
		///	</param>
		public static DataSet ALe0009TabVerzTabEintrNrSpMaMo(DataBaseHandler pHandler, DataTable pDataTable, int pTabVerzNr, int pTabEintrNr, int pTabEintrSprCd, int pMandant, int pModul, params String[] pSelectColumns)
		{
			// The holder supplies the handler for this lookup.
			using (DBHandlerHolder handlerHolder = new DBHandlerHolder(pHandler, new ALDataBaseHandler()))
			{
				pHandler = handlerHolder.PHandler;
				// This is the full key plus the directory number. An entry whose key matches but
				// which belongs to another directory is not returned. There is no order by, so row
				// order is up to the database.
				String ls_Sql =
					"select " + GetColumnList(pDataTable, ALTabEintragBase.GetTableInfo(), pSelectColumns) +
					" from TAB_EINTRAG" +
					"   " +
					"where TAB_VERZ_NR=@pTabVerzNr and TAB_EINTR_NR=@pTabEintrNr and TAB_EINTR_SPR_CD=@pTabEintrSprCd and MANDANT=@pMandant and MODUL=@pModul" +
					"";
				IDbCommand cmd = DataBaseFactory.CreateTextCommand(pHandler, ls_Sql);
				DataBaseFactory.AddInputParameter(cmd, pHandler, "pTabVerzNr", SqlDbType.Int, -1, pTabVerzNr);
				DataBaseFactory.AddInputParameter(cmd, pHandler, "pTabEintrNr", SqlDbType.Int, -1, pTabEintrNr);
				DataBaseFactory.AddInputParameter(cmd, pHandler, "pTabEintrSprCd", SqlDbType.Int, -1, pTabEintrSprCd);
				DataBaseFactory.AddInputParameter(cmd, pHandler, "pMandant", SqlDbType.Int, -1, pMandant);
				DataBaseFactory.AddInputParameter(cmd, pHandler, "pModul", SqlDbType.Int, -1, pModul);
				// Translation follows the five filter parameters.
				DataBaseFactory.TranslateCommand(pHandler, cmd);
				DataBaseFactory.FillDataTable(pHandler, cmd, pDataTable);
				// This is null if pDataTable is not in a DataSet.
				return pDataTable.DataSet;
			}
		}
		#endregion ALe0009TabVerzTabEintrNrSpMaMo

		#region ALe0009Update
		/// <summary>
		/// Wrapper für ALe0009Update.
		/// </summary>
		/// <returns>Anzahl aktualisierter Zeilen.</returns>
		/// <param name="pHandler"><see cref="DataBaseHandler"/> der zu verwendenden Verbindung zur Datenbank</param>
		/// <param name="pTabEintrAf"></param>
		/// <param name="pTabEintrBez"></param>
		/// <param name="pTabEintrCd"></param>
		/// <param name="pTabEintrLen"></param>
		/// <param name="pTabEintrNr"></param>
		/// <param name="pTabEintrSprCd"></param>
		/// <param name="pTabEintrStatus"></param>
		/// <param name="pTabVerzNr"></param>
		/// <param name="pMandant"></param>
		/// <param name="pMutUser"></param>
		/// <param name="pMandHerk"></param>
		/// <param name="pModul"></param>
		/// <param name="pBfsCode"></param>
		/// <param name="pBlinkCode"></param>
		/// <param name="pRowid"></param>
		public static int ALe0009Update(DataBaseHandler pHandler, object pTabEintrAf, object pTabEintrBez, object pTabEintrCd, object pTabEintrLen, int pTabEintrNr, int pTabEintrSprCd, object pTabEintrStatus, int pTabVerzNr, int pMandant, object pMutUser, object pMandHerk, int pModul, object pBfsCode, object pBlinkCode, byte[] pRowid)
		{
			// The holder supplies the handler for the update.
			using (DBHandlerHolder handlerHolder = new DBHandlerHolder(pHandler, new ALDataBaseHandler()))
			{
				pHandler = handlerHolder.PHandler;
				// The key columns entry number, language, client and module appear only in the
				// where clause, so an update never changes them. TAB_VERZ_NR is in the set list,
				// so an entry can be moved to another directory.
				String sql =
					"update TAB_EINTRAG set " +
					"TAB_EINTR_AF=@pTabEintrAf, " +
					"  TAB_EINTR_BEZ=@pTabEintrBez, " +
					"  TAB_EINTR_CD=@pTabEintrCd, " +
					"  TAB_EINTR_LEN=@pTabEintrLen, " +
					"  TAB_EINTR_STATUS=@pTabEintrStatus, " +
					"  TAB_VERZ_NR=@pTabVerzNr, " +
					"  MUTDATETIME=getDate(), " +
					"  MUT_USER=@pMutUser, " +
					"  MAND_HERK=@pMandHerk, " +
					"  BFS_CODE=@pBfsCode, " +
					"  BLINK_CODE=@pBlinkCode " +
					"     " +
					"where TAB_EINTR_NR=@pTabEintrNr and TAB_EINTR_SPR_CD=@pTabEintrSprCd and MANDANT=@pMandant and MODUL=@pModul and rowid=@pRowid";
				IDbCommand cmd = DataBaseFactory.CreateTextCommand(pHandler, sql);
				// Every set column is bound, even when its value is unchanged. Passing an object
				// such as DBNull or null clears the column, subject to AddInputParameter's
				// handling with the true flag.
				DataBaseFactory.AddInputParameter(cmd, pHandler, "pTabEintrAf", SqlDbType.SmallInt, -1, pTabEintrAf, true);
				DataBaseFactory.AddInputParameter(cmd, pHandler, "pTabEintrBez", SqlDbType.VarChar, 254, pTabEintrBez, true);
				DataBaseFactory.AddInputParameter(cmd, pHandler, "pTabEintrCd", SqlDbType.VarChar, 3, pTabEintrCd, true);
				DataBaseFactory.AddInputParameter(cmd, pHandler, "pTabEintrLen", SqlDbType.SmallInt, -1, pTabEintrLen, true);
				DataBaseFactory.AddInputParameter(cmd, pHandler, "pTabEintrNr", SqlDbType.Int, -1, pTabEintrNr);
				DataBaseFactory.AddInputParameter(cmd, pHandler, "pTabEintrSprCd", SqlDbType.Int, -1, pTabEintrSprCd);
				DataBaseFactory.AddInputParameter(cmd, pHandler, "pTabEintrStatus", SqlDbType.VarChar, 1, pTabEintrStatus, true);
				DataBaseFactory.AddInputParameter(cmd, pHandler, "pTabVerzNr", SqlDbType.Int, -1, pTabVerzNr);
				DataBaseFactory.AddInputParameter(cmd, pHandler, "pMandant", SqlDbType.Int, -1, pMandant);
				DataBaseFactory.AddInputParameter(cmd, pHandler, "pMutUser", SqlDbType.Int, -1, pMutUser, true);
				DataBaseFactory.AddInputParameter(cmd, pHandler, "pMandHerk", SqlDbType.Int, -1, pMandHerk, true);
				DataBaseFactory.AddInputParameter(cmd, pHandler, "pModul", SqlDbType.Int, -1, pModul);
				DataBaseFactory.AddInputParameter(cmd, pHandler, "pBfsCode", SqlDbType.Int, -1, pBfsCode, true);
				DataBaseFactory.AddInputParameter(cmd, pHandler, "pBlinkCode", SqlDbType.VarChar, 10, pBlinkCode, true);
				// pRowid must be the current row version. Once this update succeeds, the database
				// issues a new version, and the old bytes will no longer match.
				DataBaseFactory.AddInputParameter(cmd, pHandler, "pRowid", SqlDbType.Timestamp, -1, pRowid);
				// Translation must come after pRowid, the last parameter.
				DataBaseFactory.TranslateCommand(pHandler, cmd);
				// A result of 0 means the key was not found or the row version no longer matches.
				// In both cases nothing was written, and the row should be reread before retrying.
				int rowsAffected = cmd.ExecuteNonQuery();
				return rowsAffected;
			}
		}
		#endregion ALe0009Update

		#region ALe0010BySprMaMo
		/// <summary>
		/// Wrapper für ALe0010BySprMaMo.
		/// </summary>
		/// <returns>Ein <see cref="DataSet"/>.</returns>
		/// <param name="pHandler"><see cref="DataBaseHandler"/> der zu verwendenden Verbindung zur Datenbank</param>
		/// <param name="pDataTable"><see cref="DataTable"/>, welche gefüllt wird</param>
		/// <param name="pTabVerzSprCd"></param>
		/// <param name="pMandant"></param>
		/// <param name="pModul"></param>
		/// <param name="pSelectColumns">
		///		Mit diesem <see cref="String">[ ]</see> wird bestimmt, welche Spalten selektiert werden.
		///		<para>
		///			Wird ein <see cref="String"/> <c>string.Empty</c> übergeben,
		///			so wird dies wie nicht übergeben behandelt.
		///		</para>
		///		<para>
		///			Falls kein <see cref="String">[ ]</see> übergeben wird (oder null),
		///			wird "<c>*</c>" an das <see cref="StoredProcCallBase.AppendSelect(DataSetName)"/> übergeben.
		///		</para>
		///	</param>
		public static DataSet ALe0010BySprMaMo(DataBaseHandler pHandler, DataTable pDataTable, int pTabVerzSprCd, int pMandant, int pModul, params String[] pSelectColumns)
		{
			// The holder supplies the handler for listing directories.
			using (DBHandlerHolder handlerHolder = new DBHandlerHolder(pHandler, new ALDataBaseHandler()))
			{
				pHandler = handlerHolder.PHandler;
				// This reads TAB_VERZEICHNIS, not TAB_EINTRAG, so the column list comes from
				// ALTabVerzeichnisBase. It lists the directories of one language, client and
				// module, ordered by directory description.
				String ls_Sql =
					"select " + GetColumnList(pDataTable, ALTabVerzeichnisBase.GetTableInfo(), pSelectColumns) +
					" from TAB_VERZEICHNIS" +
					"   " +
					"where TAB_VERZ_SPR_CD=@pTabVerzSprCd and MANDANT=@pMandant and MODUL=@pModul" +
					"   " +
					"order by TAB_VERZ_BEZ" +
					"";
				IDbCommand cmd = DataBaseFactory.CreateTextCommand(pHandler, ls_Sql);
				DataBaseFactory.AddInputParameter(cmd, pHandler, "pTabVerzSprCd", SqlDbType.Int, -1, pTabVerzSprCd);
				DataBaseFactory.AddInputParameter(cmd, pHandler, "pMandant", SqlDbType.Int, -1, pMandant);
				DataBaseFactory.AddInputParameter(cmd, pHandler, "pModul", SqlDbType.Int, -1, pModul);
				// Translation follows the three filter parameters.
				DataBaseFactory.TranslateCommand(pHandler, cmd);
				DataBaseFactory.FillDataTable(pHandler, cmd, pDataTable);
				// This is null if pDataTable is not in a DataSet.
				return pDataTable.DataSet;
			}
		}
        #endregion ALe0010BySprMaMo
        #endregion functions
    }
	#endregion class StoredProcCallBase
}
