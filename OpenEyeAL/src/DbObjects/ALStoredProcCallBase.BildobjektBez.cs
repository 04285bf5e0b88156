using System.Data;
using System.Data.SqlTypes;
using Ch.Norrolix;
using Ch.Norrolix.DBLayer;
using Ch.Norrolix.OpenEyeAL.DbObjects;

namespace Ch.Norrolix.OpenEyeAL.DbObjects
{	// ==========================================================================

	/// <summary>
	/// Class that implements all original Tomcat mapped OpeneyeAL stored procedure calls.
	/// </summary>
	public partial class ALStoredProcCallBase : StoredProcCallBase
	{
		// ----------------------------------------------------------------------

		#region Mapped stored procedure
		/// <summary>Inserts a data object into the database.
        /// ScanMonDB
		/// 
		/// *@param pHandler Database handler
		/// *@param pObjektNr <c>IN,INTEGER,10</c> Objekt NR
		/// *@param pObjektTyp <c>IN,INTEGER,10</c> Objekt typ.
		/// *@param pBildObjektNr <c>IN,INTEGER,10</c> Bild objekt NR
		/// *@param pMandant <c>IN,INTEGER,10</c> Mandant
		/// *@param pModul <c>IN,INTEGER,10</c> Modul
		/// *@param pBezeichnung <c>IN,VARCHAR,255</c> Bezeichchnung
		/// *@param pExtern <c>IN,SMALLINT,5</c> External FAG
		/// *@param pErfUser <c>IN,INTEGER,10</c> Nicht unterstützt in Tomcat!!
		/// *@param pMutUser <c>IN,INTEGER,10</c> Nicht unterstützt in Tomcat!!
		/// *@return  Identity of the inserted row
		/// 
		/// *@created  11 December 2012
		/// </summary>
		public static int ALe0105Create(DataBaseHandler pHandler,
						object pObjektNr,
						object pObjektTyp,
						object pBildObjektNr,
						int	pMandant,
						int	pModul,
						object pBezeichnung,
						object pExtern,
						object pErfUser,
						object pMutUser)
		{
			// get handler to use
			DBHandlerHolder __holder = new DBHandlerHolder(pHandler, new ALDataBaseHandler());
			pHandler = __holder.PHandler;

			// check if a returning clause in the insert command is needed
			string __insertText = "insert into BILDOBJEKT_BEZ (OBJEKT_NR, OBJEKT_TYP, BildObjektNr, MANDANT, MODUL, Bezeichnung, Extern, ERF_DATUM, ERF_USER, MUTDATETIME, MUT_USER) values (@pObjektNr, @pObjektTyp, @pBildObjektNr, @pMandant, @pModul, @pBezeichnung, @pExtern, getDate(), @pErfUser, getDate(), @pMutUser)";
			// From here on, every call must use the handler returned by the holder, not the one
			// passed in, because the later steps depend on it.
			if (pHandler.PIsMSSql)
                __insertText += " Set @pIdentity = @@IDENTITY";
			// Only one of these two suffixes is expected to apply. Each one writes the new
			// BILDOBJ_BEZ_NR into the output parameter pIdentity added below. If neither dialect
			// flag is set, no suffix is appended and nothing in the command assigns the output
			// parameter.
			if (pHandler.PIsOracle)
                __insertText += " RETURNING BILDOBJ_BEZ_NR INTO @pIDENTITY";

		    using (__holder)
		    {
		        // insert data
		        IDbCommand __command = DataBaseFactory.CreateTextCommand(pHandler, __insertText);
		        // The object-typed values are passed with the last flag set to true, and the plain
		        // int keys (Mandant, Modul) with false. Follow the same pairing when adding
		        // columns.
		        DataBaseFactory.AddInputParameter(__command, pHandler, "pObjektNr", SqlDbType.Int, -1, pObjektNr, true);
		        DataBaseFactory.AddInputParameter(__command, pHandler, "pObjektTyp", SqlDbType.Int, -1, pObjektTyp, true);
		        DataBaseFactory.AddInputParameter(__command, pHandler, "pBildObjektNr", SqlDbType.Int, -1, pBildObjektNr, true);
		        DataBaseFactory.AddInputParameter(__command, pHandler, "pMandant", SqlDbType.Int, -1, pMandant, false);
		        DataBaseFactory.AddInputParameter(__command, pHandler, "pModul", SqlDbType.Int, -1, pModul, false);
		        // The size of 255 matches the VARCHAR(255) Bezeichnung column. The size argument
		        // is -1 for the fixed-size numeric types.
		        DataBaseFactory.AddInputParameter(__command, pHandler, "pBezeichnung", SqlDbType.VarChar, 255, pBezeichnung, true);
		        DataBaseFactory.AddInputParameter(__command, pHandler, "pExtern", SqlDbType.SmallInt, -1, pExtern, true);
		        DataBaseFactory.AddInputParameter(__command, pHandler, "pErfUser", SqlDbType.Int, -1, pErfUser, true);
		        DataBaseFactory.AddInputParameter(__command, pHandler, "pMutUser", SqlDbType.Int, -1, pMutUser, true);
		        // The name must match the @pIdentity or @pIDENTITY placeholder that was appended
		        // to the insert text for the active dialect.
		        IDbDataParameter __key = DataBaseFactory.AddOutputParameter(__command, pHandler, "pIdentity", SqlDbType.Int, -1, null, false);
		        // Translation runs after all parameters are added, as it does in every method
		        // here. Keep new parameters above this call.
		        DataBaseFactory.TranslateCommand(pHandler, __command);

		        // execute insert command
		        __command.ExecuteNonQuery();
		        // The out value is cast straight to int. If the command never assigned pIdentity,
		        // for example on a dialect that gets no suffix above, the cast fails instead of
		        // returning 0.
		        return (int) __key.Value;
		    }
		}	// ALe0105Create


		/// <summary>Deletes a data object from the database.
		/// 
		/// *@param pHandler Database handler
		/// *@param pBildobjBezNr <c>IN,INTEGER,10</c> Bildobjekt bezeichnung nr
		/// *@param pMandant <c>IN,INTEGER,10</c> Mandant
		/// *@param pModul <c>IN,INTEGER,10</c> Modul
		/// *@return  Number of affected rows
		/// 
		/// *@created  11 December 2012
		/// </summary>
		public static int ALe0105Delete(DataBaseHandler pHandler,
						int	pBildobjBezNr,
						int	pMandant,
						int	pModul,
						byte[] pRowid)
		{
			// get handler to use
			DBHandlerHolder __holder = new DBHandlerHolder(pHandler, new ALDataBaseHandler());
			// From here on, the handler provided by the holder replaces the caller's argument.
			pHandler = __holder.PHandler;
			// The ROWID in the where clause makes this delete optimistic. If the row was changed
			// or removed since the caller read its ROWID, no row matches and 0 is returned instead
			// of an error.
			string __deleteText = "delete BILDOBJEKT_BEZ " +
					"  where BILDOBJ_BEZ_NR=@pBildobjBezNr and MANDANT=@pMandant and MODUL=@pModul and ROWID=@pRowid";
		    
			using (__holder)
		    {
                // delete data object
                IDbCommand __command = DataBaseFactory.CreateTextCommand(pHandler, __deleteText);
                DataBaseFactory.AddInputParameter(__command, pHandler, "pBildobjBezNr", SqlDbType.Int, -1, pBildobjBezNr, false);
                DataBaseFactory.AddInputParameter(__command, pHandler, "pMandant", SqlDbType.Int, -1, pMandant, false);
                DataBaseFactory.AddInputParameter(__command, pHandler, "pModul", SqlDbType.Int, -1, pModul, false);
                // The row version is bound as a Timestamp, the same type used for the update, so
                // the caller must pass back the bytes it read from the ROWID column unchanged.
                DataBaseFactory.AddInputParameter(__command, pHandler, "pRowid", SqlDbType.Timestamp, -1, pRowid, false);
                DataBaseFactory.TranslateCommand(pHandler, __command);

                // execute delete data command
                int __affected = __command.ExecuteNonQuery();
                // 0 means no row matched the key and the version together, which happens when a
                // concurrent edit or delete came first. 1 means the row was removed.
                return __affected;
		    }
		}	// ALe0105Delete



		/// <summary>Reads a data object from the database.
		/// 
		/// *@param pHandler Database handler
		/// *@param pDataTable The data table holding data after call. The columns of the data
		///	 * table determite the column to call; if a named column does not exists in
		///	 * database it will be ignored. The column names are build of the column name in
		///	 * database converted to lover caps version.
		///	 *
		///	 * The data table is also used to determine the column class after a call. In case of null an</CLASS></TT>
		///	 * information is used. If this is null to, the type will be a string an the object
		///	 * and empty string. This is an important point to know, because, empty string and
		///	 * null dates will result in none cast object -> null.
		///	 *
		///	 * If the provide data table is null, a new one is created and populated.

		/// *@param pBildobjBezNr <c>IN,INTEGER,10</c> Bildobjekt bezeichnung nr
		/// *@param pMandant <c>IN,INTEGER,10</c> Mandant
		/// *@param pModul <c>IN,INTEGER,10</c> Modul
		/// *@param pSelectColumns Select columns
		/// *@return  Data set of the filled data table
		/// 
		/// *@created  11 December 2012
		/// </summary>
		public static DataSet ALe0105GetById(DataBaseHandler pHandler,
						DataTable pDataTable,
						int	pBildobjBezNr,
						int	pMandant,
						int	pModul,
						params string[] pSelectColumns)
		{
			// get handler to use
			DBHandlerHolder __holder = new DBHandlerHolder(pHandler, new ALDataBaseHandler());
			pHandler = __holder.PHandler;

			// build select command
			string __selectText =
					"select " +
					GetColumnList(pDataTable, ALBildobjektBezBase.GetTableInfo(), pSelectColumns) +
					" from BILDOBJEKT_BEZ " +
					"  where BILDOBJ_BEZ_NR=@pBildobjBezNr and MANDANT=@pMandant and MODUL=@pModul" +
					"  order by BILDOBJ_BEZ_NR , MANDANT , MODUL";
			using (__holder)
		    {
               // select data
                IDbCommand __command = DataBaseFactory.CreateTextCommand(pHandler, __selectText);
                DataBaseFactory.AddInputParameter(__command, pHandler, "pBildobjBezNr", SqlDbType.Int, -1, pBildobjBezNr, false);
                DataBaseFactory.AddInputParameter(__command, pHandler, "pMandant", SqlDbType.Int, -1, pMandant, false);
                DataBaseFactory.AddInputParameter(__command, pHandler, "pModul", SqlDbType.Int, -1, pModul, false);
                DataBaseFactory.TranslateCommand(pHandler, __command);

		        // fill data table
                if (pDataTable == null)
                    pDataTable = new DataSet().Tables.Add();
                DataBaseFactory.FillDataTable(pHandler, __command, pDataTable);

                // The result is the DataSet that owns the filled table, not a new set, so callers
                // see the rows both through the table and through this return value.
                return pDataTable.DataSet;
		    }
		}	// ALe0105GetById


		/// <summary>Reads a data object from the database.
		/// 
		/// *@param pHandler Database handler
		/// *@param pDataTable The data table holding data after call. The columns of the data
		///	 * table determite the column to call; if a named column does not exists in
		///	 * database it will be ignored. The column names are build of the column name in
		///	 * database converted to lover caps version.
		///	 *
		///	 * The data table is also used to determine the column class after a call. In case of null an</CLASS></TT>
		///	 * information is used. If this is null to, the type will be a string an the object
		///	 * and empty string. This is an important point to know, because, empty string and
		///	 * null dates will result in none cast object -> null.
		///	 *
		///	 * If the provide data table is null, a new one is created and populated.

		/// *@param pBildObjektNr <c>IN,INTEGER,10</c> Bild objekt NR
		/// *@param pMandant <c>IN,INTEGER,10</c> Mandant
		/// *@param pModul <c>IN,INTEGER,10</c> Modul
		/// *@param pSelectColumns Select columns
		/// *@return  Data set of the filled data table
		/// 
		/// *@created  11 December 2012
		/// </summary>
		public static DataSet ALe0105gf0049_1(DataBaseHandler pHandler,
						DataTable pDataTable,
						int	pBildObjektNr,
						int	pMandant,
						int	pModul,
						params string[] pSelectColumns)
		{
			// get handler to use
			DBHandlerHolder __holder = new DBHandlerHolder(pHandler, new ALDataBaseHandler());
			pHandler = __holder.PHandler;

			// build select command
			string __selectText =
					"select " +
					GetColumnList(pDataTable, ALBildobjektBezBase.GetTableInfo(), pSelectColumns) +
					" from BILDOBJEKT_BEZ " +
					"  where BildObjektNr=@pBildObjektNr and MANDANT=@pMandant and MODUL=@pModul" +
					" order by BILDOBJ_BEZ_NR, MANDANT, MODUL";
			using (__holder)
		    {
               // select data
                IDbCommand __command = DataBaseFactory.CreateTextCommand(pHandler, __selectText);
                DataBaseFactory.AddInputParameter(__command, pHandler, "pBildObjektNr", SqlDbType.Int, -1, pBildObjektNr, false);
                DataBaseFactory.AddInputParameter(__command, pHandler, "pMandant", SqlDbType.Int, -1, pMandant, false);
                DataBaseFactory.AddInputParameter(__command, pHandler, "pModul", SqlDbType.Int, -1, pModul, false);
                DataBaseFactory.TranslateCommand(pHandler, __command);

		        // fill data table
                if (pDataTable == null)
                    pDataTable = new DataSet().Tables.Add();
                DataBaseFactory.FillDataTable(pHandler, __command, pDataTable);

                return pDataTable.DataSet;
		    }
		}	// ALe0105gf0049_1


		/// <summary>Reads a data object from the database.
		/// 
		/// *@param pHandler Database handler
		/// *@param pDataTable The data table holding data after call. The columns of the data
		///	 * table determite the column to call; if a named column does not exists in
		///	 * database it will be ignored. The column names are build of the column name in
		///	 * database converted to lover caps version.
		///	 *
		///	 * The data table is also used to determine the column class after a call. In case of null an</CLASS></TT>
		///	 * information is used. If this is null to, the type will be a string an the object
		///	 * and empty string. This is an important point to know, because, empty string and
		///	 * null dates will result in none cast object -> null.
		///	 *
		///	 * If the provide data table is null, a new one is created and populated.

		/// *@param pBildobjBezNr <c>IN,INTEGER,10</c> Bildobjekt bezeichnung nr
		/// *@param pMandant <c>IN,INTEGER,10</c> Mandant
		/// *@param pModul <c>IN,INTEGER,10</c> Modul
		/// *@return  Data set of the filled data table
		/// 
		/// *@created  11 December 2012
		/// </summary>
		public static DataSet ALe0105RefTime(DataBaseHandler pHandler,
						DataTable pDataTable,
						int	pBildobjBezNr,
						int	pMandant,
						int	pModul)
		{
			// get handler to use
			DBHandlerHolder __holder = new DBHandlerHolder(pHandler, new ALDataBaseHandler());
			pHandler = __holder.PHandler;

			// build select command
			string __selectText =
					"select ERF_DATUM, ERF_USER, MUTDATETIME, MUT_USER, ROWID" +
					" from BILDOBJEKT_BEZ " +
					"  where BILDOBJ_BEZ_NR=@pBildobjBezNr and MANDANT=@pMandant and MODUL=@pModul";
			using (__holder)
		    {
                // select data
                IDbCommand __command = DataBaseFactory.CreateTextCommand(pHandler, __selectText);
                DataBaseFactory.AddInputParameter(__command, pHandler, "pBildobjBezNr", SqlDbType.Int, -1, pBildobjBezNr, false);
                DataBaseFactory.AddInputParameter(__command, pHandler, "pMandant", SqlDbType.Int, -1, pMandant, false);
                DataBaseFactory.AddInputParameter(__command, pHandler, "pModul", SqlDbType.Int, -1, pModul, false);
                DataBaseFactory.TranslateCommand(pHandler, __command);

		        // fill data table
                if (pDataTable == null)
                    pDataTable = new DataSet().Tables.Add();
                DataBaseFactory.FillDataTable(pHandler, __command, pDataTable);

                return pDataTable.DataSet;
		    }
		}	// ALe0105RefTime


		/// <summary>Updates a data object and store it to the database.
		/// 
		/// *@param pHandler Database handler
		/// *@param pBildobjBezNr <c>IN,INTEGER,10</c> Bildobjekt bezeichnung nr
		/// *@param pObjektNr <c>IN,INTEGER,10</c> Objekt NR
		/// *@param pObjektTyp <c>IN,INTEGER,10</c> Objekt typ.
		/// *@param pBildObjektNr <c>IN,INTEGER,10</c> Bild objekt NR
		/// *@param pMandant <c>IN,INTEGER,10</c> Mandant
		/// *@param pModul <c>IN,INTEGER,10</c> Modul
		/// *@param pBezeichnung <c>IN,VARCHAR,255</c> Bezeichchnung
		/// *@param pExtern <c>IN,SMALLINT,5</c> External FAG
		/// *@param pMutUser <c>IN,INTEGER,10</c> Nicht unterstützt in Tomcat!!
		/// *@return  Number of affected rows
		/// 
		/// *@created  11 December 2012
		/// </summary>
		public static int ALe0105Update(DataBaseHandler pHandler,
						int	pBildobjBezNr,
						object pObjektNr,
						object pObjektTyp,
						object pBildObjektNr,
						int	pMandant,
						int	pModul,
						object pBezeichnung,
						object pExtern,
						object pMutUser,
						byte[] pRowid)
		{
			// get handler to use
			DBHandlerHolder __holder = new DBHandlerHolder(pHandler, new ALDataBaseHandler());
			pHandler = __holder.PHandler;

			// update data
			string __updateText =
					"update BILDOBJEKT_BEZ" +
					" set OBJEKT_NR=@pObjektNr, " +
					"  OBJEKT_TYP=@pObjektTyp, " +
					"  BildObjektNr=@pBildObjektNr, " +
					"  Bezeichnung=@pBezeichnung, " +
					"  Extern=@pExtern, " +
					"  MUTDATETIME=getDate(), " +
					"  MUT_USER=@pMutUser" +
					"  where BILDOBJ_BEZ_NR=@pBildobjBezNr and MANDANT=@pMandant and MODUL=@pModul and ROWID=@pRowid";
			using (__holder)
		    {
                // MANDANT and MODUL are only used to find the row and are never changed. Moving a
                // row to another Mandant or Modul is not possible through this call.
                IDbCommand __command = DataBaseFactory.CreateTextCommand(pHandler, __updateText);

                // update data object
                DataBaseFactory.AddInputParameter(__command, pHandler, "pBildobjBezNr", SqlDbType.Int, -1, pBildobjBezNr, false);
                DataBaseFactory.AddInputParameter(__command, pHandler, "pObjektNr", SqlDbType.Int, -1, pObjektNr, true);
                DataBaseFactory.AddInputParameter(__command, pHandler, "pObjektTyp", SqlDbType.Int, -1, pObjektTyp, true);
                DataBaseFactory.AddInputParameter(__command, pHandler, "pBildObjektNr", SqlDbType.Int, -1, pBildObjektNr, true);
                DataBaseFactory.AddInputParameter(__command, pHandler, "pMandant", SqlDbType.Int, -1, pMandant, false);
                DataBaseFactory.AddInputParameter(__command, pHandler, "pModul", SqlDbType.Int, -1, pModul, false);
                DataBaseFactory.AddInputParameter(__command, pHandler, "pBezeichnung", SqlDbType.VarChar, 255, pBezeichnung, true);
                DataBaseFactory.AddInputParameter(__command, pHandler, "pExtern", SqlDbType.SmallInt, -1, pExtern, true);
                DataBaseFactory.AddInputParameter(__command, pHandler, "pMutUser", SqlDbType.Int, -1, pMutUser, true);
                // This must be the ROWID as last read, for example through ALe0105RefTime. After a
                // successful update the stored version no longer equals it.
                DataBaseFactory.AddInputParameter(__command, pHandler, "pRowid", SqlDbType.Timestamp, -1, pRowid, false);
                DataBaseFactory.TranslateCommand(pHandler, __command);

                // execute update data object command
                int __affected = __command.ExecuteNonQuery();
                // The caller has to check for 0 to detect a concurrent change, because no
                // exception is raised for it.
                return __affected;
		    }
		}	// ALe0105Update



		/// <summary>Reads an OpenEyeAL data transfer object from the database using the pa nummer.
		/// 
		/// *@param pHandler Database handler
		/// *@param pDataTable The data table holding data after call. The columns of the data table determite the column to call; if a named
		///	 * column does not exists in database it will be ignored. The column names are build of the column name in database converted to lover caps
		///	 * version.

		/// *The data table is also used to determine the column class after a call. In case of null an</CLASS></TT> information is used. If this is null
		///	 * to, the type will be a string an the object and empty string. This is an important point to know, because, empty string and null dates
		///	 * will result in none cast object -> null.

		/// *If the provide data table is null, a new one is created and populated.

		/// *@param pPaNumer <c>IN,INTEGER,10</c> Pa-Nummer
		/// *@param pSelectColumns Select columns
		/// *@return  Data set of the filled data table
		/// 
		/// *@created  11 December 2012
		/// </summary>
		public static DataSet ALe0106ByPaNummer(DataBaseHandler pHandler,
						DataTable pDataTable,
						int	pPaNumer,
						params string[] pSelectColumns)
		{
			// get handler to use
			DBHandlerHolder __holder = new DBHandlerHolder(pHandler, new ALDataBaseHandler());
			pHandler = __holder.PHandler;

			// build select command
			string __selectText =
					"select " +
					GetColumnList(pDataTable, ALDatenTransferBase.GetTableInfo(), pSelectColumns) +
					" from DATEN_TRANSFER " +
					"  where (PA_NUMER=@pPaNumer or " +
					"  (" + NV(pPaNumer) + "=2 and (PA_NUMER is null or len(PA_NUMER)<=0)))" +
					"  order by EXPORT_NR Desc";
			using (__holder)
		    {
                // select data
                IDbCommand __command = DataBaseFactory.CreateTextCommand(pHandler, __selectText);
                // This binds only the equality test. The NV part of the filter was already fixed
                // into the command text when the string was built.
                DataBaseFactory.AddInputParameter(__command, pHandler, "pPaNumer", SqlDbType.Int, -1, pPaNumer, false);
                DataBaseFactory.TranslateCommand(pHandler, __command);

		        // fill data table
                if (pDataTable == null)
                    pDataTable = new DataSet().Tables.Add();
                DataBaseFactory.FillDataTable(pHandler, __command, pDataTable);

                return pDataTable.DataSet;
		    }
		}	// ALe0106ByPaNummer


		/// <summary>Reads an OpenEyeAL data transfer object from the database using the svnr.
		/// 
		/// *@param pHandler Database handler
		/// *@param pDataTable The data table holding data after call. The columns of the data table determite the column to call; if a named
		///	 * column does not exists in database it will be ignored. The column names are build of the column name in database converted to lover caps
		///	 * version.

		/// *The data table is also used to determine the column class after a call. In case of null an</CLASS></TT> information is used. If this is null
		///	 * to, the type will be a string an the object and empty string. This is an important point to know, because, empty string and null dates
		///	 * will result in none cast object -> null.

		/// *If the provide data table is null, a new one is created and populated.

		/// *@param pSvnr <c>IN,VARCHAR,50</c> Versicherungsnummer
		/// *@param pSelectColumns Select columns
		/// *@return  Data set of the filled data table
		/// 
		/// *@created  11 December 2012
		/// </summary>
		public static DataSet ALe0106BySVNr(DataBaseHandler pHandler,
						DataTable pDataTable,
						string pSvnr,
						params string[] pSelectColumns)
		{
			// get handler to use
			DBHandlerHolder __holder = new DBHandlerHolder(pHandler, new ALDataBaseHandler());
			pHandler = __holder.PHandler;

			// build select command
			string __selectText =
					"select " +
					GetColumnList(pDataTable, ALDatenTransferBase.GetTableInfo(), pSelectColumns) +
					" from DATEN_TRANSFER " +
					"  where (SVNR=@pSvnr or " +
					"  (" + NV(pSvnr) + "=2 and (SVNR is null or len(SVNR)<=0)))" +
					"  order by EXPORT_NR";
			using (__holder)
		    {
                // select data
                IDbCommand __command = DataBaseFactory.CreateTextCommand(pHandler, __selectText);
                // The size of 50 matches the VARCHAR(50) SVNR column. Passing false here means the
                // same null handling as for the int keys, even though a string may be null.
                DataBaseFactory.AddInputParameter(__command, pHandler, "pSvnr", SqlDbType.VarChar, 50, pSvnr, false);
                DataBaseFactory.TranslateCommand(pHandler, __command);

		        // fill data table
                if (pDataTable == null)
                    pDataTable = new DataSet().Tables.Add();
                DataBaseFactory.FillDataTable(pHandler, __command, pDataTable);

                return pDataTable.DataSet;
		    }
		}	// ALe0106BySVNr


		/// <summary>Reads an OpenEyeAL data transfer object from the database using the transfer status.
		/// 
		/// *@param pHandler Database handler
		/// *@param pDataTable The data table holding data after call. The columns of the data table determite the column to call; if a named
		///	 * column does not exists in database it will be ignored. The column names are build of the column name in database converted to lover caps
		///	 * version.

		/// *The data table is also used to determine the column class after a call. In case of null an</CLASS></TT> information is used. If this is null
		///	 * to, the type will be a string an the object and empty string. This is an important point to know, because, empty string and null dates
		///	 * will result in none cast object -> null.

		/// *If the provide data table is null, a new one is created and populated.

		/// *@param pTransferStatus <c>IN,INTEGER,10</c> TransferStatus
		/// *@param pSelectColumns Select columns
		/// *@return  Data set of the filled data table
		/// 
		/// *@created  11 December 2012
		/// </summary>
		public static DataSet ALe0106ByTransferStatus(DataBaseHandler pHandler,
						DataTable pDataTable,
						int	pTransferStatus,
						params string[] pSelectColumns)
		{
			// get handler to use
			DBHandlerHolder __holder = new DBHandlerHolder(pHandler, new ALDataBaseHandler());
			pHandler = __holder.PHandler;

			// build select command
			string __selectText =
					"select " +
					GetColumnList(pDataTable, ALDatenTransferBase.GetTableInfo(), pSelectColumns) +
					" from DATEN_TRANSFER " +
					"  where (TRANSFER_STATUS=@pTransferStatus or " +
					"  (" + NV(pTransferStatus) + "=2 and (TRANSFER_STATUS is null or len(TRANSFER_STATUS)<=0)))" +
					"  order by EXPORT_NR Desc";
			using (__holder)
		    {
                // select data
                IDbCommand __command = DataBaseFactory.CreateTextCommand(pHandler, __selectText);
                // The status is bound for the equality test. The NV term above was fixed into the
                // text before this point.
                DataBaseFactory.AddInputParameter(__command, pHandler, "pTransferStatus", SqlDbType.Int, -1, pTransferStatus, false);
                DataBaseFactory.TranslateCommand(pHandler, __command);

		        // fill data table
                if (pDataTable == null)
                    pDataTable = new DataSet().Tables.Add();
                DataBaseFactory.FillDataTable(pHandler, __command, pDataTable);

                // The rows come back as part of the DataSet that owns the table, with the newest
                // export first.
                return pDataTable.DataSet;
		    }
		}	// ALe0106ByTransferStatus


		#endregion

	}	// ALStoredProcCallBase
}
