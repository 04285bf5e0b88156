/*
 * Reads and writes rows of the BILDOBJEKT and XmlDiverse tables through static helpers that all
 * follow one pattern. Each method wraps the incoming handler in a DBHandlerHolder and switches to
 * the handler it supplies. It then builds the SQL text and, inside a using block on the holder,
 * creates a text command, adds typed named parameters, calls TranslateCommand, and either fills
 * the caller's DataTable or runs ExecuteNonQuery. Selects return the DataSet that owns the filled
 * table, update and delete return the affected row count, and the insert returns the new key from
 * an output parameter. Update and delete also match on a ROWID value the caller read earlier, so
 * they touch a row only while that value still matches.
 */
using System;
using System.Data;
using Ch.Norrolix.DBLayer;
using Ch.Norrolix.OpenEyeAL.DbObjects;

namespace Ch.Norrolix.OpenEyeAL.DbObjects
{
	/// <summary>
	/// StoredProcedureCall base class for the module "Open Eye"
	/// </summary>
	public partial class ALStoredProcCallBase : StoredProcCallBase
	{
		/// <summary>
		/// Fills pDataTable with the BILDOBJEKT rows for the three-part key BildObjektNr, MANDANT
		/// and MODUL. The column list comes from GetColumnList, given the target table, the
		/// BILDOBJEKT table info and pSelectColumns, so callers choose columns without changing the
		/// SQL.
		/// </summary>
		public static DataSet ALe0049GetById(DataBaseHandler pHandler, DataTable pDataTable, int pBildObjektNr, int pMandant, int pModul, params string[] pSelectColumns)
		{
			// PHANDLER
			DBHandlerHolder lHandlerHolder = new DBHandlerHolder(pHandler, new ALDataBaseHandler());
			// From here on pHandler refers to the handler the holder supplies. Command creation,
			// parameters, translation and execution below all go through this same variable.
			pHandler = lHandlerHolder.PHandler;
			
			// SQLCOMMAND
			string lCommand = "select " +
				GetColumnList(pDataTable, ALBildobjektBase.GetTableInfo(), pSelectColumns) + " from BILDOBJEKT " +
				"  where BildObjektNr=@pBildObjektNr and MANDANT=@pMandant and MODUL=@pModul " +
				"  order by BildObjektNr , MANDANT , MODUL";

			// The holder is disposed when this block exits, after the command has run and the
			// result has been taken, and also when an exception leaves the block.
			using(lHandlerHolder)
			{
				// SQL Command + Parameters
				IDbCommand lSqlCommand = DataBaseFactory.CreateTextCommand(pHandler, lCommand);
				// Fixed-width types pass -1 as size. In this class only the VarChar parameters
				// give an explicit length.
				DataBaseFactory.AddInputParameter(lSqlCommand, pHandler, "pBildObjektNr", System.Data.SqlDbType.Int, -1, pBildObjektNr);
				DataBaseFactory.AddInputParameter(lSqlCommand, pHandler, "pMandant", System.Data.SqlDbType.Int, -1, pMandant);
				DataBaseFactory.AddInputParameter(lSqlCommand, pHandler, "pModul", System.Data.SqlDbType.Int, -1, pModul);
				// TranslateCommand runs after every parameter is added and before execution, so it
				// sees the finished SQL text and parameter set for the active handler.
				DataBaseFactory.TranslateCommand(pHandler, lSqlCommand);

				// Select-Statement
				DataBaseFactory.FillDataTable(pHandler, lSqlCommand, pDataTable);
				// DataTable.DataSet is null when pDataTable belongs to no DataSet, so a caller
				// that needs a non-null result must pass a table already added to one.
				return pDataTable.DataSet;
			}
		}

		/// <summary>
		/// Runs the same select, filter and ordering as ALe0049GetById; only the spacing of the SQL
		/// text differs.
		/// </summary>
		public static DataSet ALe0049gf0049_1(DataBaseHandler pHandler, DataTable pDataTable, int pBildObjektNr, int pMandant, int pModul, params string[] pSelectColumns)
		{
			// PHANDLER
			DBHandlerHolder lHandlerHolder = new DBHandlerHolder(pHandler, new ALDataBaseHandler());
			pHandler = lHandlerHolder.PHandler;
			
			// SQLCOMMAND
			string lCommand = "select " +
				GetColumnList(pDataTable, ALBildobjektBase.GetTableInfo(), pSelectColumns) + " from BILDOBJEKT " +
				"  where BildObjektNr=@pBildObjektNr and MANDANT=@pMandant and MODUL=@pModul order by BildObjektNr, MANDANT, MODUL";

			using(lHandlerHolder)
			{
				// SQL Command + Parameters
				IDbCommand lSqlCommand = DataBaseFactory.CreateTextCommand(pHandler, lCommand);
				DataBaseFactory.AddInputParameter(lSqlCommand, pHandler, "pBildObjektNr", System.Data.SqlDbType.Int, -1, pBildObjektNr);
				DataBaseFactory.AddInputParameter(lSqlCommand, pHandler, "pMandant", System.Data.SqlDbType.Int, -1, pMandant);
				DataBaseFactory.AddInputParameter(lSqlCommand, pHandler, "pModul", System.Data.SqlDbType.Int, -1, pModul);
				DataBaseFactory.TranslateCommand(pHandler, lSqlCommand);

				// Select-Statement
				DataBaseFactory.FillDataTable(pHandler, lSqlCommand, pDataTable);
				// The filled table is reached through its DataSet, so the caller gets back the
				// same DataSet object it supplied the table from.
				return pDataTable.DataSet;
			}
		}

		/// <summary>
		/// Reads only the audit columns and the ROWID for one BILDOBJEKT key, with a fixed column
		/// list instead of GetColumnList and pSelectColumns. The ROWID read here is the kind of
		/// value ALe0049Update needs in pRowid.
		/// </summary>
		public static DataSet ALe0049RefTime(DataBaseHandler pHandler, DataTable pDataTable, int pBildObjektNr, int pMandant, int pModul)
		{
			// PHANDLER
			DBHandlerHolder lHandlerHolder = new DBHandlerHolder(pHandler, new ALDataBaseHandler());
			pHandler = lHandlerHolder.PHandler;
			
			// SQLCOMMAND
			string lCommand = "select MUTDATETIME, MUT_USER, ERF_DATUM, ERF_USER, ROWID from BILDOBJEKT " +
				"  where BildObjektNr=@pBildObjektNr and MANDANT=@pMandant and MODUL=@pModul";

			using(lHandlerHolder)
			{
				// SQL Command + Parameters
				IDbCommand lSqlCommand = DataBaseFactory.CreateTextCommand(pHandler, lCommand);
				DataBaseFactory.AddInputParameter(lSqlCommand, pHandler, "pBildObjektNr", System.Data.SqlDbType.Int, -1, pBildObjektNr);
				DataBaseFactory.AddInputParameter(lSqlCommand, pHandler, "pMandant", System.Data.SqlDbType.Int, -1, pMandant);
				DataBaseFactory.AddInputParameter(lSqlCommand, pHandler, "pModul", System.Data.SqlDbType.Int, -1, pModul);
				DataBaseFactory.TranslateCommand(pHandler, lSqlCommand);

				// Select-Statement
				DataBaseFactory.FillDataTable(pHandler, lSqlCommand, pDataTable);
				// Like the other selects, the result is the owning DataSet, null if pDataTable is
				// not in one.
				return pDataTable.DataSet;
			}
		}

		public static int ALe0049Update(DataBaseHandler pHandler, int pBildObjektNr, object pBildObjekt, int pMandant, int pModul, object pMutUser, byte[] pRowid, object pDateiname, object pExtension, object pFileTyp)
		{
			// PHANDLER
			DBHandlerHolder lHandlerHolder = new DBHandlerHolder(pHandler, new ALDataBaseHandler());
			pHandler = lHandlerHolder.PHandler;
			
			// SQLCOMMAND
			string lCommand = "update BILDOBJEKT set " +
				"BildObjekt=@pBildObjekt, " +
				"  MUTDATETIME=getDate(), " +
				"  MUT_USER=@pMutUser, " +
				"  Dateiname=@pDateiname, " +
				"  Extension=@pExtension, " +
				"  FileTyp=@pFileTyp " +
				"     where BildObjektNr=@pBildObjektNr and MANDANT=@pMandant and MODUL=@pModul and ROWID=@pRowid";

			using(lHandlerHolder)
			{
				// SQL Command + Parameters
				IDbCommand lSqlCommand = DataBaseFactory.CreateTextCommand(pHandler, lCommand);
				DataBaseFactory.AddInputParameter(lSqlCommand, pHandler, "pBildObjektNr", System.Data.SqlDbType.Int, -1, pBildObjektNr);
				// The image content is bound as SqlDbType.Image, a binary type, taken from the
				// object-typed pBildObjekt.
				DataBaseFactory.AddInputParameter(lSqlCommand, pHandler, "pBildObjekt", System.Data.SqlDbType.Image, -1, pBildObjekt, true);
				DataBaseFactory.AddInputParameter(lSqlCommand, pHandler, "pMandant", System.Data.SqlDbType.Int, -1, pMandant);
				DataBaseFactory.AddInputParameter(lSqlCommand, pHandler, "pModul", System.Data.SqlDbType.Int, -1, pModul);
				DataBaseFactory.AddInputParameter(lSqlCommand, pHandler, "pMutUser", System.Data.SqlDbType.Int, -1, pMutUser, true);
				// pRowid is bound as Timestamp and compared with the stored ROWID, so it must be
				// the value previously read for this exact row, such as from ALe0049RefTime.
				DataBaseFactory.AddInputParameter(lSqlCommand, pHandler, "pRowid", System.Data.SqlDbType.Timestamp, -1, pRowid);
				// The declared lengths are 255 for the file name and 10 for the extension.
				DataBaseFactory.AddInputParameter(lSqlCommand, pHandler, "pDateiname", System.Data.SqlDbType.VarChar, 255, pDateiname, true);
				DataBaseFactory.AddInputParameter(lSqlCommand, pHandler, "pExtension", System.Data.SqlDbType.VarChar, 10, pExtension, true);
				DataBaseFactory.AddInputParameter(lSqlCommand, pHandler, "pFileTyp", System.Data.SqlDbType.Int, -1, pFileTyp, true);
				DataBaseFactory.TranslateCommand(pHandler, lSqlCommand);

				// Executes SQL-Command
				int lRowsAffected = lSqlCommand.ExecuteNonQuery();
				// ExecuteNonQuery's count is passed straight through, so callers tell success from
				// a ROWID or key mismatch by checking for 0.
				return lRowsAffected;
			}
		}

		/// <summary>
		/// Loads XmlDiverse rows for one XmlProject string together with an object type, Mandant
		/// and Modul.
		/// </summary>
		public static DataSet ALe0050ByXmlKeyObjTypMaMo(DataBaseHandler pHandler, DataTable pDataTable, string pXmlProject, int pXmlObjektTyp, int pMandant, int pModul, params string[] pSelectColumns)
		{
			// PHANDLER
			DBHandlerHolder lHandlerHolder = new DBHandlerHolder(pHandler, new ALDataBaseHandler());
			pHandler = lHandlerHolder.PHandler;
			
			// SQLCOMMAND
			string lCommand = "select " +
				GetColumnList(pDataTable, ALXmlDiverseBase.GetTableInfo(), pSelectColumns) + " from XmlDiverse " +
				"  where XmlProject=@pXmlProject and XmlObjektTyp=@pXmlObjektTyp and Mandant=@pMandant and Modul=@pModul " +
				"  order by Mandant , Modul";

			using(lHandlerHolder)
			{
				// SQL Command + Parameters
				IDbCommand lSqlCommand = DataBaseFactory.CreateTextCommand(pHandler, lCommand);
				// XmlProject is bound as VarChar with length 50, the same size ALe0050Create uses
				// for it.
				DataBaseFactory.AddInputParameter(lSqlCommand, pHandler, "pXmlProject", System.Data.SqlDbType.VarChar, 50, pXmlProject);
				DataBaseFactory.AddInputParameter(lSqlCommand, pHandler, "pXmlObjektTyp", System.Data.SqlDbType.Int, -1, pXmlObjektTyp);
				DataBaseFactory.AddInputParameter(lSqlCommand, pHandler, "pMandant", System.Data.SqlDbType.Int, -1, pMandant);
				DataBaseFactory.AddInputParameter(lSqlCommand, pHandler, "pModul", System.Data.SqlDbType.Int, -1, pModul);
				DataBaseFactory.TranslateCommand(pHandler, lSqlCommand);

				// Select-Statement
				DataBaseFactory.FillDataTable(pHandler, lSqlCommand, pDataTable);
				return pDataTable.DataSet;
			}
		}

		/// <summary>
		/// Loads the XmlDiverse rows of one Mandant and object type across every Modul, since Modul
		/// is not filtered, with the highest XmlFK1Int first. For example, XmlFK1Int values 7, 3
		/// and 12 come back as 12, 7, 3.
		/// </summary>
		public static DataSet ALe0050ByXmlObjTypMandant(DataBaseHandler pHandler, DataTable pDataTable, int pMandant, int pXmlObjektTyp, params string[] pSelectColumns)
		{
			// PHANDLER
			DBHandlerHolder lHandlerHolder = new DBHandlerHolder(pHandler, new ALDataBaseHandler());
			pHandler = lHandlerHolder.PHandler;
			
			// SQLCOMMAND
			string lCommand = "select " +
				GetColumnList(pDataTable, ALXmlDiverseBase.GetTableInfo(), pSelectColumns) + " from XmlDiverse " +
				"  where Mandant=@pMandant and XmlObjektTyp=@pXmlObjektTyp " +
				"  order by XmlFK1Int Desc";

			using(lHandlerHolder)
			{
				// SQL Command + Parameters
				IDbCommand lSqlCommand = DataBaseFactory.CreateTextCommand(pHandler, lCommand);
				DataBaseFactory.AddInputParameter(lSqlCommand, pHandler, "pMandant", System.Data.SqlDbType.Int, -1, pMandant);
				DataBaseFactory.AddInputParameter(lSqlCommand, pHandler, "pXmlObjektTyp", System.Data.SqlDbType.Int, -1, pXmlObjektTyp);
				DataBaseFactory.TranslateCommand(pHandler, lSqlCommand);

				// Select-Statement
				DataBaseFactory.FillDataTable(pHandler, lSqlCommand, pDataTable);
				// The filled table's owning DataSet is returned.
				return pDataTable.DataSet;
			}
		}

		/// <summary>
		/// Inserts one XmlDiverse row and returns the key the database generated for it. CDate and
		/// MDate are both set from the server's getDate() at insert time, while CUser and MUser
		/// come from the arguments.
		/// </summary>
		public static int ALe0050Create(DataBaseHandler pHandler, int pMandant, int pModul, string pXmlProject, int pXmlObjektTyp, int pXmlQuartal, int pXmlJahr, object pXmlBeginn, object pXmlEnde, int pXmlFK1Int, object pXmlZusatzkey, string pXmlArt, string pXmlString, int pCUser, int pMUser)
		{
			// PHANDLER
			DBHandlerHolder lHandlerHolder = new DBHandlerHolder(pHandler, new ALDataBaseHandler());
			pHandler = lHandlerHolder.PHandler;
			
			// SQLCOMMAND
			string lCommand = "insert into XmlDiverse (Mandant, Modul, XmlProject, XmlObjektTyp, XmlQuartal, " +
				"XmlJahr, XmlBeginn, XmlEnde, XmlFK1Int, XmlZusatzkey, XmlArt, XmlString, CDate, " +
				"CUser, MDate, MUser) " +
				"values (@pMandant, @pModul, @pXmlProject, @pXmlObjektTyp, @pXmlQuartal, @pXmlJahr, " +
				"@pXmlBeginn, @pXmlEnde, @pXmlFK1Int, @pXmlZusatzkey, @pXmlArt, @pXmlString, " +
				"getDate(), @pCUser, getDate(), @pMUser)";
			// On MSSql, an assignment of @@IDENTITY to @pIdentity is appended, so the same batch
			// reports the identity produced by the insert.
			if (pHandler.PIsMSSql) 
				lCommand = lCommand + " Set @pIdentity = @@IDENTITY";
			// On Oracle, the insert itself hands XMLKEY back through a RETURNING clause. These two
			// branches are the only places the SQL writes the output parameter.
			if (pHandler.PIsOracle)
				lCommand = lCommand + " RETURNING XMLKEY INTO @pIDENTITY";

			using(lHandlerHolder)
			{
				// SQL Command + Parameters
				IDbCommand lSqlCommand = DataBaseFactory.CreateTextCommand(pHandler, lCommand);
				DataBaseFactory.AddInputParameter(lSqlCommand, pHandler, "pMandant", System.Data.SqlDbType.Int, -1, pMandant);
				DataBaseFactory.AddInputParameter(lSqlCommand, pHandler, "pModul", System.Data.SqlDbType.Int, -1, pModul);
				DataBaseFactory.AddInputParameter(lSqlCommand, pHandler, "pXmlProject", System.Data.SqlDbType.VarChar, 50, pXmlProject);
				DataBaseFactory.AddInputParameter(lSqlCommand, pHandler, "pXmlObjektTyp", System.Data.SqlDbType.Int, -1, pXmlObjektTyp);
				DataBaseFactory.AddInputParameter(lSqlCommand, pHandler, "pXmlQuartal", System.Data.SqlDbType.Int, -1, pXmlQuartal);
				DataBaseFactory.AddInputParameter(lSqlCommand, pHandler, "pXmlJahr", System.Data.SqlDbType.Int, -1, pXmlJahr);
				// XmlBeginn, XmlEnde and XmlZusatzkey are object-typed arguments and are added
				// with the extra true argument, unlike the int and string fields.
				DataBaseFactory.AddInputParameter(lSqlCommand, pHandler, "pXmlBeginn", System.Data.SqlDbType.DateTime, -1, pXmlBeginn, true);
				DataBaseFactory.AddInputParameter(lSqlCommand, pHandler, "pXmlEnde", System.Data.SqlDbType.DateTime, -1, pXmlEnde, true);
				DataBaseFactory.AddInputParameter(lSqlCommand, pHandler, "pXmlFK1Int", System.Data.SqlDbType.Int, -1, pXmlFK1Int);
				DataBaseFactory.AddInputParameter(lSqlCommand, pHandler, "pXmlZusatzkey", System.Data.SqlDbType.VarChar, 200, pXmlZusatzkey, true);
				DataBaseFactory.AddInputParameter(lSqlCommand, pHandler, "pXmlArt", System.Data.SqlDbType.VarChar, 10, pXmlArt);
				// XmlString is the only Text parameter in this class and carries size -1. XmlArt
				// just above is limited to VarChar 10.
				DataBaseFactory.AddInputParameter(lSqlCommand, pHandler, "pXmlString", System.Data.SqlDbType.Text, -1, pXmlString);
				DataBaseFactory.AddInputParameter(lSqlCommand, pHandler, "pCUser", System.Data.SqlDbType.Int, -1, pCUser);
				DataBaseFactory.AddInputParameter(lSqlCommand, pHandler, "pMUser", System.Data.SqlDbType.Int, -1, pMUser);
				// The output parameter is declared before TranslateCommand, so translation sees it
				// together with the inputs. It starts with a null value and is filled only by the
				// MSSql or Oracle suffix.
				IDbDataParameter pParamIDENTITY = DataBaseFactory.AddOutputParameter(lSqlCommand, pHandler, "pIdentity", System.Data.SqlDbType.Int, -1, null);
				DataBaseFactory.TranslateCommand(pHandler, lSqlCommand);

				// Executes SQL-Command
				lSqlCommand.ExecuteNonQuery();
				// The key is read from the output parameter after execution and cast directly to
				// int.
				return (int)(pParamIDENTITY).Value;
			}
		}

		/// <summary>
		/// Deletes the XmlDiverse row with pXmlKey only while its RowID still equals pRowID. It
		/// returns 0 when the key is absent or the RowID no longer matches, so 0 means nothing was
		/// deleted.
		/// </summary>
		public static int ALe0050Delete(DataBaseHandler pHandler, byte[] pRowID, int pXmlKey)
        {
			// PHANDLER
			DBHandlerHolder lHandlerHolder = new DBHandlerHolder(pHandler, new ALDataBaseHandler());
			pHandler = lHandlerHolder.PHandler;

			// SQLCOMMAND
			string lCommand = "delete XmlDiverse " +
                "  where XmlKey=@pXmlKey and RowID=@pRowID";

			using(lHandlerHolder)
			{
				// SQL Command + Parameters
				IDbCommand lSqlCommand = DataBaseFactory.CreateTextCommand(pHandler, lCommand);
				DataBaseFactory.AddInputParameter(lSqlCommand, pHandler, "pRowID", System.Data.SqlDbType.Timestamp, -1, pRowID);
				DataBaseFactory.AddInputParameter(lSqlCommand, pHandler, "pXmlKey", System.Data.SqlDbType.Int, -1, pXmlKey);
				DataBaseFactory.TranslateCommand(pHandler, lSqlCommand);

				// Executes SQL-Command
				int lRowsAffected = lSqlCommand.ExecuteNonQuery();
				// The row count is returned unchanged for the caller to check.
				return lRowsAffected;
			}
		}

		/// <summary>
		/// Selects rows of one object type, Mandant and Modul whose period lies inside the given
		/// range, sorted by XmlJahr. XmlBeginn must be on or after pXmlBeginn, and XmlEnde must be
		/// on or before pXmlEnde or be null, so open-ended rows count as inside. For a range of day
		/// 10 to day 20, rows 12–18 and 12–open match, while 8–15 and 12–25 do not. A row with a
		/// null XmlBeginn never matches, because &gt;= against null is not true in SQL.
		/// </summary>
		public static DataSet ALe0050ForBeginnEnde(DataBaseHandler pHandler, DataTable pDataTable, int pXmlObjektTyp, int pMandant, int pModul, object pXmlBeginn, object pXmlEnde, params string[] pSelectColumns)
		{
			// PHANDLER
			DBHandlerHolder lHandlerHolder = new DBHandlerHolder(pHandler, new ALDataBaseHandler());
			pHandler = lHandlerHolder.PHandler;
			
			// SQLCOMMAND
			string lCommand = "select " +
				GetColumnList(pDataTable, ALXmlDiverseBase.GetTableInfo(), pSelectColumns) + " from XmlDiverse " +
				"  where XmlObjektTyp=@pXmlObjektTyp and Mandant=@pMandant and Modul=@pModul " +
				"  and XmlBeginn>=@pXmlBeginn and( XmlEnde<=@pXmlEnde or XmlEnde is null) " +
				"  order by XmlJahr";

			using(lHandlerHolder)
			{
				// SQL Command + Parameters
				IDbCommand lSqlCommand = DataBaseFactory.CreateTextCommand(pHandler, lCommand);
				DataBaseFactory.AddInputParameter(lSqlCommand, pHandler, "pXmlObjektTyp", System.Data.SqlDbType.Int, -1, pXmlObjektTyp);
				DataBaseFactory.AddInputParameter(lSqlCommand, pHandler, "pMandant", System.Data.SqlDbType.Int, -1, pMandant);
				DataBaseFactory.AddInputParameter(lSqlCommand, pHandler, "pModul", System.Data.SqlDbType.Int, -1, pModul);
				DataBaseFactory.AddInputParameter(lSqlCommand, pHandler, "pXmlBeginn", System.Data.SqlDbType.DateTime, -1, pXmlBeginn);
				DataBaseFactory.AddInputParameter(lSqlCommand, pHandler, "pXmlEnde", System.Data.SqlDbType.DateTime, -1, pXmlEnde);
				DataBaseFactory.TranslateCommand(pHandler, lSqlCommand);

				// Select-Statement
				DataBaseFactory.FillDataTable(pHandler, lSqlCommand, pDataTable);
				// The filled table's owning DataSet is returned.
				return pDataTable.DataSet;
			}
		}

		/// <summary>
		/// Matches rows whose XmlBeginn and XmlEnde equal the given values exactly, and offers each
		/// column an alternative. When the value NV yields for that argument, written into the SQL
		/// text, equals 2, rows whose column is null or has length 0 also match. That choice is
		/// fixed when the string is built, while the dates themselves still go in as parameters.
		/// Results are ordered by XmlBeginn, then XmlKey.
		/// </summary>
		public static DataSet ALe0050ForBeginnEndeAsKeys(DataBaseHandler pHandler, DataTable pDataTable, int pXmlObjektTyp, int pMandant, int pModul, object pXmlBeginn, object pXmlEnde, params string[] pSelectColumns)
		{
			// PHANDLER
			DBHandlerHolder lHandlerHolder = new DBHandlerHolder(pHandler, new ALDataBaseHandler());
			pHandler = lHandlerHolder.PHandler;
			
			// SQLCOMMAND
			string lCommand = "select " +
				GetColumnList(pDataTable, ALXmlDiverseBase.GetTableInfo(), pSelectColumns) + " from XmlDiverse " +
				"  where XmlObjektTyp=@pXmlObjektTyp and Mandant=@pMandant and Modul=@pModul and " +
				"(XmlBeginn=@pXmlBeginn or " +
				"  (" +
				NV(pXmlBeginn) + "=2" +
				" and " +
				"(XmlBeginn is null or len(XmlBeginn)<=0" +
				"))) and " +
				"(XmlEnde=@pXmlEnde or " +
				"  (" +
				NV(pXmlEnde) + "=2" +
				" and " +
				"(XmlEnde is null or len(XmlEnde)<=0" +
				"))) " +
				"  order by XmlBeginn , XmlKey";

			using(lHandlerHolder)
			{
				// SQL Command + Parameters
				IDbCommand lSqlCommand = DataBaseFactory.CreateTextCommand(pHandler, lCommand);
				DataBaseFactory.AddInputParameter(lSqlCommand, pHandler, "pXmlObjektTyp", System.Data.SqlDbType.Int, -1, pXmlObjektTyp);
				DataBaseFactory.AddInputParameter(lSqlCommand, pHandler, "pMandant", System.Data.SqlDbType.Int, -1, pMandant);
				DataBaseFactory.AddInputParameter(lSqlCommand, pHandler, "pModul", System.Data.SqlDbType.Int, -1, pModul);
				// The same pXmlBeginn and pXmlEnde values feed both the bound equality test and
				// the NV text above, so the two must describe the same argument.
				DataBaseFactory.AddInputParameter(lSqlCommand, pHandler, "pXmlBeginn", System.Data.SqlDbType.DateTime, -1, pXmlBeginn);
				DataBaseFactory.AddInputParameter(lSqlCommand, pHandler, "pXmlEnde", System.Data.SqlDbType.DateTime, -1, pXmlEnde);
				DataBaseFactory.TranslateCommand(pHandler, lSqlCommand);

				// Select-Statement
				DataBaseFactory.FillDataTable(pHandler, lSqlCommand, pDataTable);
				// The filled table's owning DataSet is returned.
				return pDataTable.DataSet;
			}
		}

		/// <summary>
		/// Selects the rows for one XmlFK1Int within an object type, Mandant and Modul. Since
		/// XmlFK1Int is fixed by the filter, the order by adds no ordering between the returned
		/// rows.
		/// </summary>
		public static DataSet ALe0050ForFk1Int(DataBaseHandler pHandler, DataTable pDataTable, int pXmlObjektTyp, int pMandant, int pModul, int pXmlFK1Int, params string[] pSelectColumns)
		{
			// PHANDLER
			DBHandlerHolder lHandlerHolder = new DBHandlerHolder(pHandler, new ALDataBaseHandler());
			pHandler = lHandlerHolder.PHandler;
			
			// SQLCOMMAND
			string lCommand = "select " +
				GetColumnList(pDataTable, ALXmlDiverseBase.GetTableInfo(), pSelectColumns) + " from XmlDiverse " +
				"  where XmlObjektTyp=@pXmlObjektTyp and Mandant=@pMandant and Modul=@pModul and XmlFK1Int=@pXmlFK1Int " +
				"  order by XmlFK1Int";

			using(lHandlerHolder)
			{
				// SQL Command + Parameters
				IDbCommand lSqlCommand = DataBaseFactory.CreateTextCommand(pHandler, lCommand);
				DataBaseFactory.AddInputParameter(lSqlCommand, pHandler, "pXmlObjektTyp", System.Data.SqlDbType.Int, -1, pXmlObjektTyp);
				DataBaseFactory.AddInputParameter(lSqlCommand, pHandler, "pMandant", System.Data.SqlDbType.Int, -1, pMandant);
				DataBaseFactory.AddInputParameter(lSqlCommand, pHandler, "pModul", System.Data.SqlDbType.Int, -1, pModul);
				DataBaseFactory.AddInputParameter(lSqlCommand, pHandler, "pXmlFK1Int", System.Data.SqlDbType.Int, -1, pXmlFK1Int);
				DataBaseFactory.TranslateCommand(pHandler, lSqlCommand);

				// Select-Statement
				DataBaseFactory.FillDataTable(pHandler, lSqlCommand, pDataTable);
				// The filled table's owning DataSet is returned.
				return pDataTable.DataSet;
			}
		}

		/// <summary>
		/// Selects the rows for one XmlJahr within an object type, Mandant and Modul. It mirrors
		/// ALe0050ForFk1Int with the year as the extra filter.
		/// </summary>
		public static DataSet ALe0050ForJahr(DataBaseHandler pHandler, DataTable pDataTable, int pXmlObjektTyp, int pMandant, int pModul, int pXmlJahr, params string[] pSelectColumns)
		{
			// PHANDLER
			DBHandlerHolder lHandlerHolder = new DBHandlerHolder(pHandler, new ALDataBaseHandler());
			pHandler = lHandlerHolder.PHandler;
			
			// SQLCOMMAND
			string lCommand = "select " +
				GetColumnList(pDataTable, ALXmlDiverseBase.GetTableInfo(), pSelectColumns) + " from XmlDiverse " +
				"  where XmlObjektTyp=@pXmlObjektTyp and Mandant=@pMandant and Modul=@pModul and XmlJahr=@pXmlJahr " +
				"  order by XmlJahr";

			using(lHandlerHolder)
			{
				// SQL Command + Parameters
				IDbCommand lSqlCommand = DataBaseFactory.CreateTextCommand(pHandler, lCommand);
				DataBaseFactory.AddInputParameter(lSqlCommand, pHandler, "pXmlObjektTyp", System.Data.SqlDbType.Int, -1, pXmlObjektTyp);
				DataBaseFactory.AddInputParameter(lSqlCommand, pHandler, "pMandant", System.Data.SqlDbType.Int, -1, pMandant);
				DataBaseFactory.AddInputParameter(lSqlCommand, pHandler, "pModul", System.Data.SqlDbType.Int, -1, pModul);
				DataBaseFactory.AddInputParameter(lSqlCommand, pHandler, "pXmlJahr", System.Data.SqlDbType.Int, -1, pXmlJahr);
				DataBaseFactory.TranslateCommand(pHandler, lSqlCommand);

				// Select-Statement
				DataBaseFactory.FillDataTable(pHandler, lSqlCommand, pDataTable);
				// The filled table's owning DataSet is returned.
				return pDataTable.DataSet;
			}
		}

		/// <summary>
		/// Narrows by both XmlJahr and XmlFK1Int. With XmlFK1Int fixed, rows effectively come back
		/// in XmlZusatzkey order, so keys B and A return as A, B.
		/// </summary>
		public static DataSet ALe0050forJahrFK1Int(DataBaseHandler pHandler, DataTable pDataTable, int pXmlObjektTyp, int pMandant, int pModul, int pXmlJahr, int pXmlFK1Int, params string[] pSelectColumns)
		{
			// PHANDLER
			DBHandlerHolder lHandlerHolder = new DBHandlerHolder(pHandler, new ALDataBaseHandler());
			pHandler = lHandlerHolder.PHandler;
			
			// SQLCOMMAND
			string lCommand = "select " +
				GetColumnList(pDataTable, ALXmlDiverseBase.GetTableInfo(), pSelectColumns) + " from XmlDiverse " +
				"  where XmlObjektTyp=@pXmlObjektTyp and Mandant=@pMandant and Modul=@pModul and XmlJahr=@pXmlJahr and XmlFK1Int=@pXmlFK1Int " +
				"  order by XmlFK1Int , XmlZusatzkey";

			using(lHandlerHolder)
			{
				// SQL Command + Parameters
				IDbCommand lSqlCommand = DataBaseFactory.CreateTextCommand(pHandler, lCommand);
				DataBaseFactory.AddInputParameter(lSqlCommand, pHandler, "pXmlObjektTyp", System.Data.SqlDbType.Int, -1, pXmlObjektTyp);
				DataBaseFactory.AddInputParameter(lSqlCommand, pHandler, "pMandant", System.Data.SqlDbType.Int, -1, pMandant);
				DataBaseFactory.AddInputParameter(lSqlCommand, pHandler, "pModul", System.Data.SqlDbType.Int, -1, pModul);
				DataBaseFactory.AddInputParameter(lSqlCommand, pHandler, "pXmlJahr", System.Data.SqlDbType.Int, -1, pXmlJahr);
				DataBaseFactory.AddInputParameter(lSqlCommand, pHandler, "pXmlFK1Int", System.Data.SqlDbType.Int, -1, pXmlFK1Int);
				DataBaseFactory.TranslateCommand(pHandler, lSqlCommand);

				// Select-Statement
				DataBaseFactory.FillDataTable(pHandler, lSqlCommand, pDataTable);
				// The filled table's owning DataSet is returned, null if pDataTable belongs to no
				// DataSet.
				return pDataTable.DataSet;
			}
		}
		
	}
}
