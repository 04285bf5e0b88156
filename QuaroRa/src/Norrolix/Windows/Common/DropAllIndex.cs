/*
 * Builds and runs T-SQL scripts for a SQL Server database. They drop, then recreate, its indexes
 * and key constraints, and they move its character columns to the database's default collation.
 * DropAllIndex reads the catalog for plain indexes and for primary-key and unique constraints that
 * touch a char or text column, and for the foreign keys, and turns each into a drop statement.
 * CreateAllIndex reads the same catalog views to script those keys, all foreign keys and the other
 * indexes back, with their options, file group and disabled state. ChangeCollation scripts an
 * ALTER COLUMN for each char and text column of each user table. Each class gathers its statements
 * into a public list with a Fill method, and a Run method executes them in list order; each script
 * describes the catalog as it was when the list was filled.
 */
using System;
using System.Data;
using System.Text;
using System.Collections.Generic;
using Ch.Norrolix.DBLayer;
using Ch.QuaroRa;

namespace Ch.Norrolix.Windows.Common
{
	#region DropAllIndex
	/// <summary>
	/// Collects drop statements in DropAllIndexCommands; the name and statement fields are scratch
	/// values overwritten for each catalog row.
	/// </summary>
	internal class DropAllIndex{
		/// <summary>
		/// All three catalog queries run before any statement is built, and statements are appended
		/// as plain indexes, then foreign keys, then primary-key and unique constraints. Foreign
		/// keys come before the keys because SQL Server refuses to drop a primary-key or unique
		/// constraint that a foreign key still references.
		/// </summary>
		internal void FillListDeleteCommands(DataBaseHandler pdbh) {
			// Define variable 
			DataTable	TableIndex	= new DataTable();
			DataTable	TableFK		= new DataTable();
			DataTable	TableUQ		= new DataTable();
			
			// Columns are read by position below, so each select list fixes what Row[0], Row[1]
			// and Row[2] mean.
			IDbCommand	pCommandIndex	= DataBaseFactory.CreateTextCommand(pdbh,SqlCursorIndexes);
			DataBaseFactory.FillDataTable(pdbh, pCommandIndex, TableIndex);
			IDbCommand	pCommandFK	= DataBaseFactory.CreateTextCommand(pdbh,SqlCursorFK);
			DataBaseFactory.FillDataTable(pdbh, pCommandFK, TableFK);
			IDbCommand	pCommandUQ	= DataBaseFactory.CreateTextCommand(pdbh, SqlCursorUQ);
			DataBaseFactory.FillDataTable(pdbh, pCommandUQ, TableUQ);

			// The index query joins down to columns, giving one row per char or text column of an
			// index; DISTINCT folds those back to one row per index, so an index with two varchar
			// columns is dropped once.
			foreach (DataRow Row in TableIndex.Rows)
			{
				SchemaName      = Row[0].ToString();
				TableName       = Row[1].ToString();
				IndexName       = Row[2].ToString();
				
				// This form names the index and its schema-qualified table.
				TSQLDropIndex    = "DROP INDEX "+CreateAllIndex.AddQuotenname(IndexName)+" ON "+CreateAllIndex.AddQuotenname(SchemaName)+"."+CreateAllIndex.AddQuotenname(TableName);
				DropAllIndexCommands.Add(TSQLDropIndex);
			}
		
			// Foreign keys are not filtered by column type, so every foreign key on a user table
			// gets a drop.
			foreach (DataRow Row in TableFK.Rows)
			{
				ForeignKeyName 	= Row[0].ToString();
				ParentTableSchema	= Row[1].ToString();
				ParentTableName = Row[2].ToString();

				TSQLDropFK = "ALTER TABLE "+CreateAllIndex.AddQuotenname(ParentTableSchema)+"."+
										CreateAllIndex.AddQuotenname(ParentTableName)+
										" DROP CONSTRAINT"+CreateAllIndex.AddQuotenname(ForeignKeyName);
				DropAllIndexCommands.Add(TSQLDropFK);
			}
		
			// Primary-key and unique constraints are dropped with ALTER TABLE ... DROP CONSTRAINT,
			// since DROP INDEX does not accept an index that backs a constraint.
			foreach (DataRow Row in TableUQ.Rows)
			{
				SchemaName      = Row[0].ToString();
				TableName       = Row[1].ToString();
				IndexName       = Row[2].ToString();
				
				TSQLDropIndex    = "ALTER TABLE "+CreateAllIndex.AddQuotenname(SchemaName)+"."+CreateAllIndex.AddQuotenname(TableName)+" DROP CONSTRAINT "+CreateAllIndex.AddQuotenname(IndexName);
				DropAllIndexCommands.Add(TSQLDropIndex);
			}
		}
		
		/// <summary>
		/// Executes the statements in list order, one command each; if FillListDeleteCommands has
		/// not run, the list is empty and nothing is executed. Whether a failing statement stops
		/// the loop depends on how ExecuteCommand reports errors.
		/// </summary>
		internal void RunDeleteCommands(DataBaseHandler dbh) {
			foreach (string cmd in DropAllIndexCommands)
			{
				int ret = DataBaseFactory.ExecuteCommand(dbh, cmd);
			}
		}

		/// <summary>
		/// Output of FillListDeleteCommands and input of RunDeleteCommands; it is never cleared, so
		/// a second fill appends a second copy of every statement.
		/// </summary>
		public List<string>DropAllIndexCommands=new List<string>();
		string SchemaName=string.Empty;
		string TableName=string.Empty;
		string IndexName=string.Empty;
		string TSQLDropIndex=string.Empty;
		string ForeignKeyName=string.Empty;
		string ParentTableName=string.Empty;
		string ParentTableSchema=string.Empty;
		string TSQLDropFK=string.Empty;



		string SqlCursorFK = @"select fk.name ForeignKeyName, schema_name(t.schema_id) ParentTableSchema, t.name ParentTableName
				from sys.foreign_keys fk  inner join sys.tables t on fk.parent_object_id=t.object_id";


		/// <summary>
		/// i.type&gt;0 leaves out heaps, and the LIKE tests keep only indexes with at least one
		/// column whose type name contains char or text, such as varchar, nchar or ntext.
		/// </summary>
		string SqlCursorIndexes=@" SELECT distinct schema_name(t.schema_id), t.name,  i.name 
			 FROM sys.indexes i
				INNER JOIN sys.tables t ON t.object_id= i.object_id
				inner join sys.index_columns ixc on i.object_id=ixc.object_id and i.index_id= ixc.index_id
				inner join sys.columns col on ixc.object_id =col.object_id  and ixc.column_id=col.column_id
				inner join sys.types ty ON col.system_type_id = ty.system_type_id 
			 WHERE i.type>0 and t.is_ms_shipped=0 and t.name<>'sysdiagrams'
			 and (is_primary_key=0 and is_unique_constraint=0)
				and (ty.Name like '%char%' or ty.name like '%text%')
				order by t.name";

		
		/// <summary>
		/// Same query with the key test inverted, so an index that passes the other filters falls
		/// into exactly one of the two lists.
		/// </summary>
		string SqlCursorUQ=@"SELECT distinct schema_name(t.schema_id), t.name,  i.name 
				FROM sys.indexes i
					INNER JOIN sys.tables t ON t.object_id= i.object_id
					inner join sys.index_columns ixc on i.object_id=ixc.object_id and i.index_id= ixc.index_id
					inner join sys.columns col on ixc.object_id =col.object_id  and ixc.column_id=col.column_id
					inner join sys.types ty ON col.system_type_id = ty.system_type_id 
				 WHERE i.type>0 and t.is_ms_shipped=0 and t.name<>'sysdiagrams'
					and (is_primary_key=1 or is_unique_constraint=1)
					and (ty.Name like '%char%' or ty.name like '%text%')
					order by t.name";
	
	}
	#endregion DropAllIndex

	#region CreateAllIndex
	/// <summary>
	/// Holds the recreate script in AllAlterTableCommands; the name, option and column fields are
	/// scratch values shared by the builder methods, which run one after another and reset them for
	/// each row.
	/// </summary>
	internal class CreateAllIndex{
		/// <summary>
		/// Scripts each primary-key and unique constraint that has a char or text column as ALTER
		/// TABLE ... ADD CONSTRAINT. A main query finds the constraints, then a detail query per
		/// constraint lists all its columns in key order, so non-character columns of a mixed key
		/// are kept too.
		/// </summary>
		private void CreateCommandsAlterTable(DataBaseHandler pdbh) {
			// Define variable 
			DataTable TableAll = new DataTable();
			IndexColumns = "";
			IncludedColumns = "";

			#region "Main Select SQL"
			// The unnamed CASE results are read below by position as Row[3], Row[4] and Row[6];
			// the option CASEs concatenate into one WITH list such as PAD_INDEX = OFF,
			// ALLOW_PAGE_LOCKS = ON, ..., IGNORE_DUP_KEY = OFF.
			string SqlCursorMain=@"select distinct schema_name(t.schema_id) [schema_name], t.name, ix.name,
				 case when ix.is_unique_constraint = 1 then ' UNIQUE ' else '' END 
				,case when ix.is_primary_key = 1 then ' PRIMARY KEY ' else '' END 
				,ix.type_desc,
					case when ix.is_padded=1 then 'PAD_INDEX = ON, ' else 'PAD_INDEX = OFF, ' end
				 + case when ix.allow_page_locks=1 then 'ALLOW_PAGE_LOCKS = ON, ' else 'ALLOW_PAGE_LOCKS = OFF, ' end
				 + case when ix.allow_row_locks=1 then  'ALLOW_ROW_LOCKS = ON, ' else 'ALLOW_ROW_LOCKS = OFF, ' end
				 + case when INDEXPROPERTY(t.object_id, ix.name, 'IsStatistics') = 1 then 'STATISTICS_NORECOMPUTE = ON, ' else 'STATISTICS_NORECOMPUTE = OFF, ' end
				 + case when ix.ignore_dup_key=1 then 'IGNORE_DUP_KEY = ON ' else 'IGNORE_DUP_KEY = OFF ' end
				 , FILEGROUP_NAME(ix.data_space_id) FileGroupName
				 from sys.tables t 
				 inner join sys.indexes ix on t.object_id=ix.object_id
					inner join sys.index_columns ixc on ix.object_id=ixc.object_id and ix.index_id= ixc.index_id
					inner join sys.columns col on ixc.object_id =col.object_id  and ixc.column_id=col.column_id
					inner join sys.types ty ON col.system_type_id = ty.system_type_id
				 where ix.type>0 and  (ix.is_primary_key=1 or ix.is_unique_constraint=1) --and schema_name(tb.schema_id)= @SchemaName and tb.name=@TableName
				 and t.is_ms_shipped=0 and t.name<>'sysdiagrams'
				 and (ty.Name like '%char%' or ty.name like '%text%')
				 order by schema_name(t.schema_id), t.name, ix.name";
			#endregion "Main Select SQL"

			#region "Detail Select SQL"
			// The text ends mid-predicate at schema_name(tb.schema_id); the loop appends ='schema'
			// and the table and index filters for each constraint.
			string SqlCursorDetail=@"select col.name, ixc.is_descending_key, ixc.is_included_column
				 from sys.tables tb 
				 inner join sys.indexes ix on tb.object_id=ix.object_id
				 inner join sys.index_columns ixc on ix.object_id=ixc.object_id and ix.index_id= ixc.index_id
				 inner join sys.columns col on ixc.object_id =col.object_id  and ixc.column_id=col.column_id
				 where ix.type>0 and (ix.is_primary_key=1 or ix.is_unique_constraint=1)
				 and schema_name(tb.schema_id)";
			#endregion "Detail Select SQL"

			IDbCommand	pCommand	= DataBaseFactory.CreateTextCommand(pdbh,SqlCursorMain);
			DataBaseFactory.FillDataTable(pdbh, pCommand, TableAll);

			foreach (DataRow Row in TableAll.Rows)
			{
			  DataTable TableDetails=new DataTable();
			   // A new builder per row starts from the unfinished detail text, so filters from the
			   // previous constraint do not carry over.
			   StringBuilder SQLDetail = new StringBuilder(SqlCursorDetail);

			  SchemaName = Row["schema_name"].ToString();
				TableName = Row["name"].ToString();
				// The index name is read as name1 because the select list repeats the column name
				// name.
				IndexName = Row["name1"].ToString();
				// These hold text, not flags: ' UNIQUE ' or an empty string and ' PRIMARY KEY ' or
				// an empty string, spliced straight into the statement.
				is_unique_constraint = Row[3].ToString();
				is_primary_key = Row[4].ToString();
				IndexTypeDesc = Row["type_desc"].ToString();
				IndexOptions = Row[6].ToString();
				FileGroupName = Row["FileGroupName"].ToString();
				IndexColumns="";
				IncludedColumns="";

				// Names are quote-escaped before going into literals, so a table named O'B is
				// matched as 'O''B'.
				SQLDetail.AppendFormat ("='{0}' and tb.name='{1}' and ix.name='{2}' order by ixc.index_column_id", EscapeLiteral(SchemaName), EscapeLiteral(TableName),  EscapeLiteral(IndexName));

				 IDbCommand	pCommand_1	= DataBaseFactory.CreateTextCommand(pdbh,SQLDetail.ToString());
				 DataBaseFactory.FillDataTable(pdbh, pCommand_1, TableDetails);

				foreach (DataRow Row1 in TableDetails.Rows)        
				{
					ColumnName = Row1["name"].ToString();
					IsDescendingKey = (Boolean)Row1["is_descending_key"];
					IsIncludedColumn = (Boolean)Row1["is_included_column"];

					// Key columns carry their sort direction and included columns do not; both
					// lists end with a trailing comma and space, trimmed after the loop.
					if (IsIncludedColumn==false)
					{
						IndexColumns = IndexColumns +AddQuotenname(ColumnName)+ (IsDescendingKey?" DESC, ":" ASC, ");
					}
					else
					{
						IncludedColumns = IncludedColumns + AddQuotenname(ColumnName) +", ";
					}
				 }

				// Drops the trailing comma and space: [Id] ASC, [Code] DESC, becomes [Id] ASC,
				// [Code] DESC. This needs at least one key column; with none the length is 0 and
				// Remove(-2) throws ArgumentOutOfRangeException.
				IndexColumns = IndexColumns.Remove(IndexColumns.Length - 2);
				if(IncludedColumns.Length>0)
				IncludedColumns = IncludedColumns.Remove(IncludedColumns.Length - 2);
				else
				IncludedColumns="";

				#region "Create indexes and constraints and disable indexes"
				TSQLScripDisableIndex = "";
				TSQLScripCreationIndex = "";
				// For a clustered primary key on dbo.T this yields ALTER TABLE [dbo].[T] ADD
				// CONSTRAINT [PK_T] PRIMARY KEY CLUSTERED([Id] ASC), followed by the WITH options
				// and the file group.
				TSQLScripCreationIndex = "ALTER TABLE "+AddQuotenname(SchemaName)+"."+AddQuotenname(TableName)+" ADD CONSTRAINT "
										+AddQuotenname(IndexName)+ is_unique_constraint + is_primary_key +  IndexTypeDesc
										+ "(" + IndexColumns+ ")";
				if (IncludedColumns.Length > 0)
				{
					TSQLScripCreationIndex = TSQLScripCreationIndex + " INCLUDE ('" + IncludedColumns+")";
				}
				// The file group name is bracketed like an identifier, so PRIMARY becomes ON
				// [PRIMARY].
				TSQLScripCreationIndex = TSQLScripCreationIndex + " WITH (" + IndexOptions+") ON "+AddQuotenname(FileGroupName);
				#endregion "Create indexes and constraints and disable indexes"
				AllAlterTableCommands.Add(TSQLScripCreationIndex);
			 }
		 }

		/// <summary>
		/// Scripts every foreign key in sys.foreign_keys, then calls CreateCursorIndexCreate, so
		/// the list holds the keys from CreateCommandsAlterTable, then foreign keys, then ordinary
		/// indexes. Foreign keys follow the keys because SQL Server needs the referenced
		/// primary-key or unique constraint to exist before a foreign key can be added.
		/// </summary>
		private void CreateCommandsConstraints(DataBaseHandler pdbh) {
			// Define variable 
			DataTable TableAll = new DataTable();
			DataTable TableFKs = new DataTable();
			
			#region "Main Select SQL"
			string SqlCursorMain=@"select object_id from sys.foreign_keys";
			#endregion "Main Select SQL"

			#region "Detail Select SQL"
			string SqlCursorDetail=@"select  fk.name ForeignKeyName, schema_name(t1.schema_id) ParentTableSchema,
				object_name(fkc.parent_object_id) ParentTable, c1.name ParentColumn,schema_name(t2.schema_id) ReferencedTableSchema,
				object_name(fkc.referenced_object_id) ReferencedTable,c2.name ReferencedColumn
				from --sys.tables t inner join 
				sys.foreign_keys fk 
				inner join sys.foreign_key_columns fkc on fk.object_id=fkc.constraint_object_id
				inner join sys.columns c1 on c1.object_id=fkc.parent_object_id and c1.column_id=fkc.parent_column_id 
				inner join sys.columns c2 on c2.object_id=fkc.referenced_object_id and c2.column_id=fkc.referenced_column_id 
				inner join sys.tables t1 on t1.object_id=fkc.parent_object_id 
				inner join sys.tables t2 on t2.object_id=fkc.referenced_object_id 
				where fk.object_id=";
			#endregion "Detail Select SQL"

			IDbCommand pCommand = DataBaseFactory.CreateTextCommand(pdbh,SqlCursorMain);
			DataBaseFactory.FillDataTable(pdbh, pCommand, TableAll);

			IDbCommand	pCommand_1;
			string ParentTable = "";
			string ReferencedTable = "";
			string ParentColumn = "";
			string ReferencedColumn = "";
			string ColumnList = "";
			string ReferencedColumnList="";
			string ForeignKeyName = "";
			string ParentTableSchema = "";
			string ReferencedTableSchema = "";
			string AlterCommand = "";

			foreach(DataRow Row in TableAll.Rows)
			{
				StringBuilder SQLDetail = new StringBuilder(SqlCursorDetail);
				// The object id is a number from the catalog and is appended directly after where
				// fk.object_id=.
				SQLDetail.AppendFormat("{0}", Row[0]);
				pCommand_1	= DataBaseFactory.CreateTextCommand(pdbh,SQLDetail.ToString());
				// Clear empties the rows but keeps the columns, so the shared table is reused for
				// each foreign key without mixing rows.
				TableFKs.Clear();
				DataBaseFactory.FillDataTable(pdbh, pCommand_1, TableFKs);
				ColumnList="";
				ReferencedColumnList="";

				// Each detail row carries both the parent and the referenced column, so the two
				// lists stay paired position by position; the key and table names repeat on every
				// row and the last row's values are used.
				foreach (DataRow RowDetail in TableFKs.Rows)
				{
				  ForeignKeyName = RowDetail["ForeignKeyName"].ToString();
				  ParentTableSchema=RowDetail["ParentTableSchema"].ToString();
				  ParentTable = RowDetail["ParentTable"].ToString();
				  ParentColumn = RowDetail["ParentColumn"].ToString();
				  ReferencedTableSchema=RowDetail["ReferencedTableSchema"].ToString();
				  ReferencedTable = RowDetail["ReferencedTable"].ToString();
				  ReferencedColumn = RowDetail["ReferencedColumn"].ToString();
				  // Each column is prefixed with a comma and space, and Remove(0,2) below strips
				  // the first one, so [A] and [B] give [A], [B]. A foreign key with no detail rows
				  // leaves the list empty, and that Remove throws.
				  ColumnList = ColumnList+ ", " + AddQuotenname(ParentColumn);
				  ReferencedColumnList = ReferencedColumnList+ ", " + AddQuotenname(ReferencedColumn);
				}
				// WITH CHECK makes SQL Server validate existing rows against the recreated key, so
				// the statement fails if rows without a match exist at that point.
				AlterCommand = "ALTER TABLE "+AddQuotenname(ParentTableSchema)+"."+AddQuotenname(ParentTable)+" WITH CHECK ADD CONSTRAINT "
										+AddQuotenname(ForeignKeyName)+" FOREIGN KEY("+ColumnList.Remove(0,2) + ") REFERENCES "+AddQuotenname(ReferencedTableSchema)+"."+AddQuotenname(ReferencedTable)
												+" (" +ReferencedColumnList.Remove(0,2) +")";
				AllAlterTableCommands.Add(AlterCommand);
			}
			CreateCursorIndexCreate(pdbh);
		 }

		/// <summary>
		/// Scripts the ordinary indexes with a char or text column as CREATE INDEX statements,
		/// using the same main and detail query pattern as CreateCommandsAlterTable, and appends a
		/// DISABLE for indexes that were disabled.
		/// </summary>
		void CreateCursorIndexCreate(DataBaseHandler pdbh) {
			string column1 = string.Empty;
			IndexColumns = string.Empty;
			IncludedColumns = string.Empty;

			DataTable TableAllUnique = new DataTable();
			
			#region "Main Select SQL - Unique"
			// The unnamed results are read below as Column1 (UNIQUE or empty) and Column2 (the
			// WITH option list, which here also sets SORT_IN_TEMPDB = OFF).
			string SqlCursorMainUnique=@"select distinct schema_name(t.schema_id) [schema_name], t.name, ix.name,
					 case when ix.is_unique = 1 then 'UNIQUE ' else '' END 
					 , ix.type_desc,
					 case when ix.is_padded=1 then 'PAD_INDEX = ON, ' else 'PAD_INDEX = OFF, ' end
					 + case when ix.allow_page_locks=1 then 'ALLOW_PAGE_LOCKS = ON, ' else 'ALLOW_PAGE_LOCKS = OFF, ' end
					 + case when ix.allow_row_locks=1 then  'ALLOW_ROW_LOCKS = ON, ' else 'ALLOW_ROW_LOCKS = OFF, ' end
					 + case when INDEXPROPERTY(t.object_id, ix.name, 'IsStatistics') = 1 then 'STATISTICS_NORECOMPUTE = ON, ' else 'STATISTICS_NORECOMPUTE = OFF, ' end
					 + case when ix.ignore_dup_key=1 then 'IGNORE_DUP_KEY = ON, ' else 'IGNORE_DUP_KEY = OFF, ' end
					 + 'SORT_IN_TEMPDB = OFF '
					 , ix.is_disabled , FILEGROUP_NAME(ix.data_space_id) FileGroupName
					 from sys.tables t 
					inner join sys.indexes ix on t.object_id=ix.object_id
					inner join sys.index_columns ixc on ix.object_id=ixc.object_id and ix.index_id= ixc.index_id
					inner join sys.columns col on ixc.object_id =col.object_id  and ixc.column_id=col.column_id
					inner join sys.types ty ON col.system_type_id = ty.system_type_id
				 where ix.type>0 and ix.is_primary_key=0 and ix.is_unique_constraint=0 --and schema_name(tb.schema_id)= @SchemaName and tb.name=@TableName
				 and t.is_ms_shipped=0 and t.name<>'sysdiagrams'
				 and (ty.Name like '%char%' or ty.name like '%text%')
				 order by schema_name(t.schema_id), t.name, ix.name";
			#endregion "Main Select SQL- Unique"

			#region "Detail Select SQL - Unique"
			// This text ends with an equals sign, so the loop appends the quoted schema and the
			// table and index filters.
			string SqlCursorDetailUnique=@"select col.name, ixc.is_descending_key, ixc.is_included_column
						from sys.tables tb 
						inner join sys.indexes ix on tb.object_id=ix.object_id
						inner join sys.index_columns ixc on ix.object_id=ixc.object_id and ix.index_id= ixc.index_id
						inner join sys.columns col on ixc.object_id =col.object_id  and ixc.column_id=col.column_id
						where ix.type>0 and (ix.is_primary_key=0 or ix.is_unique_constraint=0)
						and schema_name(tb.schema_id)=";
			#endregion "Detail Select SQL - Unique"
			
			IDbCommand	pCommand_3	= DataBaseFactory.CreateTextCommand(pdbh,SqlCursorMainUnique);
			DataBaseFactory.FillDataTable(pdbh, pCommand_3, TableAllUnique);
			foreach (DataRow Row in TableAllUnique.Rows)
			{
				StringBuilder SQLDetailUnique = new StringBuilder(SqlCursorDetailUnique);
				DataTable TableDetailsUnique=new DataTable();
				SchemaName = Row["schema_name"].ToString();
				TableName = Row["name"].ToString();
				IndexName= Row["name1"].ToString();
				column1	 = Row["Column1"].ToString();
				
				IndexTypeDesc = Row["type_desc"].ToString();
				IndexOptions = Row["Column2"].ToString();
				// is_disabled is read so the index can be created and then disabled again, leaving
				// it in the state it had.
				IsDisabled = (Boolean)Row["is_disabled"];
				FileGroupName = Row["FileGroupName"].ToString();
				IndexColumns="";
				IncludedColumns="";

				SQLDetailUnique.AppendFormat ("'{0}' and tb.name='{1}' and ix.name='{2}' order by ixc.index_column_id", EscapeLiteral(SchemaName), EscapeLiteral(TableName),  EscapeLiteral(IndexName));
				 
				IDbCommand	pCommand_4	= DataBaseFactory.CreateTextCommand(pdbh,SQLDetailUnique.ToString());
				DataBaseFactory.FillDataTable(pdbh, pCommand_4, TableDetailsUnique);

				foreach (DataRow Row1 in TableDetailsUnique.Rows)        
				{
					ColumnName = Row1["name"].ToString();
					IsIncludedColumn = (Boolean)Row1["is_included_column"];
					IsDescendingKey = (Boolean)Row1["is_descending_key"];

					if (IsIncludedColumn==false)
					{
						IndexColumns = IndexColumns + AddQuotenname(ColumnName) + (IsDescendingKey?" DESC, ":" ASC, ");
					}
					else
					{
						IncludedColumns = IncludedColumns+ AddQuotenname(ColumnName) +", ";
					}
				}

				// Same trim as in CreateCommandsAlterTable, with the same need for at least one
				// key column.
				IndexColumns = IndexColumns.Remove(IndexColumns.Length - 2);
				if(IncludedColumns.Length>0)
				IncludedColumns = IncludedColumns.Remove(IncludedColumns.Length - 2);
				else
				IncludedColumns="";

			
				#region "Create indexes and disable indexes"
				TSQLScripDisableIndex = "";
				TSQLScripCreationIndex = "";
				// For example, column1 UNIQUE and type NONCLUSTERED give CREATE UNIQUE
				// NONCLUSTERED INDEX [IX_T_Code] ON [dbo].[T] ([Code] ASC), then INCLUDE, the WITH
				// options and the file group.
				TSQLScripCreationIndex = "CREATE "+column1+IndexTypeDesc+" INDEX "+AddQuotenname(IndexName)+" ON "+AddQuotenname(SchemaName)+
											"."+AddQuotenname(TableName)+" ("+IndexColumns + ")";
				if (IncludedColumns.Length > 0)
				{
					TSQLScripCreationIndex = TSQLScripCreationIndex + " INCLUDE (" + IncludedColumns+")";
				}
				TSQLScripCreationIndex = TSQLScripCreationIndex + " WITH (" + IndexOptions + ") ON "+AddQuotenname(FileGroupName);
				
				// A disabled index is still created in full; the DISABLE is then appended to the
				// same command, so both run together as one batch.
				if (IsDisabled)
				{
					TSQLScripDisableIndex = " ALTER INDEX " + AddQuotenname(IndexName)+" ON "+AddQuotenname(SchemaName)+"."+AddQuotenname(TableName)+" DISABLE ";
				}
				#endregion "Create indexes and disable indexes"
				AllAlterTableCommands.Add(TSQLScripCreationIndex + TSQLScripDisableIndex);
			}
		}

		/// <summary>
		/// Brackets a name as a T-SQL identifier and doubles any ] inside it: a]b becomes [a]]b],
		/// and null gives [].
		/// </summary>
		internal static string AddQuotenname(string pName) {
			return "["+(pName ?? string.Empty).Replace("]", "]]")+"]";
		}

		/// <summary>
		/// Doubles single quotes for use inside a T-SQL string literal: O'B becomes O''B, and null
		/// gives an empty string. It adds no surrounding quotes; callers supply them.
		/// </summary>
		internal static string EscapeLiteral(string pValue) {
			return (pValue ?? string.Empty).Replace("'", "''");
		}
		
		/// <summary>
		/// Both builders append to AllAlterTableCommands, and CreateCommandsConstraints also calls
		/// CreateCursorIndexCreate, so this one call fills the whole recreate script in dependency
		/// order.
		/// </summary>
		internal void FillCommandList(DataBaseHandler pdbh) {
			CreateCommandsAlterTable(pdbh);
			CreateCommandsConstraints(pdbh);
		}
		
		/// <summary>
		/// Runs the script in list order. The list describes the catalog as it was when filled, so
		/// filling it after DropAllIndex's statements have run would find nothing to recreate.
		/// </summary>
		internal void RunCommands(DataBaseHandler dbh) {
			foreach (string cmd in AllAlterTableCommands)
			{
				int ret = DataBaseFactory.ExecuteCommand(dbh, cmd);
			}
		}

		/// <summary>
		/// Output of FillCommandList and input of RunCommands; it is never cleared, so filling
		/// twice appends duplicates.
		/// </summary>
		public List<string>AllAlterTableCommands=new List<string>();
		string SchemaName=string.Empty;
		string TableName=string.Empty;
		string IndexName=string.Empty;
		private int IndexColumnId;
		string ColumnName=string.Empty;
		private Boolean IsDisabled;
		private Boolean IsDescendingKey;
		private Boolean IsIncludedColumn;
		string is_unique_constraint=string.Empty;
		string IndexTypeDesc=string.Empty;
		string FileGroupName=string.Empty;
		string IndexOptions=string.Empty;
		string TSQLScripCreationIndex=string.Empty;
		string TSQLScripDisableIndex=string.Empty;
		string is_primary_key=string.Empty;
		string IndexColumns=string.Empty;
		string IncludedColumns=string.Empty;
	}
	#endregion CreateAllIndex

	#region ChangeCollation
	/// <summary>
	/// Scripts an ALTER COLUMN for every char and text column of every user table, setting it to
	/// the database's default collation while keeping its type, length and nullability.
	/// </summary>
	internal class ChangeCollation{
		/// <summary>
		/// Reads the database collation and the list of user tables. It then queries each table's
		/// columns by the schema-qualified name and builds one statement per character column.
		/// </summary>
		internal void FillListChangeCollationsCommands(DataBaseHandler pdbh) {
			string SQLStatment = @"SELECT collation_name FROM sys.databases WHERE database_id = DB_ID()";
			
			// Returns table name and schema, read below by position as Row[0] and Row[1].
			string getTableNames = @"SELECT [name], OBJECT_SCHEMA_NAME(id) FROM sysobjects WHERE OBJECTPROPERTY(id, N'IsUserTable') = 1";
		
			// The text ends inside OBJECT_ID(, so the loop appends the quoted table name, the
			// closing bracket and the ORDER BY.
			string findColumnsSql = @"SELECT ROW_NUMBER() OVER (ORDER BY c.column_id) AS row_id
        , c.name column_name
        , t.Name data_type
        , c.max_length
        , c.column_id
        , c.is_nullable
				FROM sys.columns c
				JOIN sys.types t ON c.system_type_id = t.system_type_id
				LEFT OUTER JOIN sys.index_columns ic ON ic.object_id = c.object_id AND ic.column_id = c.column_id
				LEFT OUTER JOIN sys.indexes i ON ic.object_id = i.object_id AND ic.index_id = i.index_id
				WHERE c.object_id = OBJECT_ID(";

			DataTable	TableTableNames = new DataTable();
			IDbCommand	pCommandTableNames	= DataBaseFactory.CreateTextCommand(pdbh,SQLStatment);
			IDbCommand	pCommand	= DataBaseFactory.CreateTextCommand(pdbh,getTableNames);
			DataBaseFactory.FillDataTable(pdbh, pCommand, TableTableNames);
			
			// GetResult runs the collation query as a single-row reader; its first column is the
			// default collation, for example Latin1_General_CI_AS, which is spliced unquoted after
			// COLLATE.
			DataRowReader drr = DataBaseFactory.GetResult(pdbh, SQLStatment);
			collate = drr.PRow[0].ToString();
			
			foreach (DataRow Row in TableTableNames.Rows)
			{
				DataTable	DataColumns = new DataTable();
				StringBuilder TableColumns = new StringBuilder(findColumnsSql);
				table = Row[0].ToString();
				string schema = Row[1].ToString();
				// The schema and table names are bracketed first and then quote-escaped, because OBJECT_ID
				// parses the name from inside a literal. For example dbo and O'B become '[dbo].[O''B]'.
				TableColumns.AppendFormat ("'{0}') ORDER BY c.column_id",CreateAllIndex.EscapeLiteral(CreateAllIndex.AddQuotenname(schema)+"."+CreateAllIndex.AddQuotenname(table)));
				 IDbCommand	pCommandAll	= DataBaseFactory.CreateTextCommand(pdbh,TableColumns.ToString());
				 DataBaseFactory.FillDataTable(pdbh, pCommandAll, DataColumns);

				foreach (DataRow RowColumns in DataColumns.Rows)
				{
					// TryParse leaves the target at 0 when the text does not parse; max_length is
					// the byte count from sys.columns, and -1 marks a (max) column.
					Int32.TryParse(RowColumns[0].ToString(), out row_id);
					column_name=RowColumns[1].ToString();
					data_type=RowColumns[2].ToString();
					Int32.TryParse(RowColumns[3].ToString(), out max_length);
					Int32.TryParse(RowColumns[4].ToString(), out column_id);
					is_Nullable=(Boolean)RowColumns[5];

					bool isMax = (max_length == -1);
						
					// Nullability is restated because ALTER COLUMN otherwise applies the session's
					// default nullability to the column.
					if(is_Nullable)
						s_null=" NULL";
					else
						s_null =" NOT NULL";
					
					// max_length is in bytes, and nvarchar and nchar use two bytes per character, so 100
					// becomes nvarchar(50).
					if ((data_type == "nvarchar" || data_type == "nchar") && !isMax)
						max_length /=2;

					lengthSql = data_type;

					// Types containing text, such as text or ntext, take no length and keep just
					// the type name. Types containing char get (n) or (max); for example varchar
					// with max_length 50 becomes varchar(50).
					if (data_type.Contains("char") || data_type.Contains("text"))
					{ 
						// In the statement below, TrimEnd(null) strips trailing white space from
						// the column name before it is bracketed.
						if (data_type.Contains("char"))
							lengthSql += "("+(isMax ? "max" : max_length.ToString())+")";

						// The table name is qualified with its schema.
						sql = "ALTER TABLE "+ CreateAllIndex.AddQuotenname(schema) +"."+ CreateAllIndex.AddQuotenname(table) +" ALTER COLUMN " + CreateAllIndex.AddQuotenname(column_name.TrimEnd(null)) +" "+ lengthSql + " COLLATE " + collate + s_null;
						ChangeCollationCommands.Add(sql);
				  }
				}
			}
		}

		/// <summary>
		/// Each statement is wrapped in BEGIN TRY ... END TRY with an empty CATCH. A column that
		/// SQL Server refuses to alter, for example one still used by an index, then raises no
		/// error, and the loop goes on to the next statement.
		/// </summary>
		internal void RunChangeCollationCommands(DataBaseHandler dbh) {
			foreach (string cmd in ChangeCollationCommands)
			{
				int ret = DataBaseFactory.ExecuteCommand(dbh, "BEGIN TRY " + cmd +" END TRY BEGIN CATCH  END CATCH");
			}
		}
		
		/// <summary>
		/// Output of FillListChangeCollationsCommands and input of RunChangeCollationCommands; it
		/// is never cleared, so filling twice appends duplicates.
		/// </summary>
		public List<string> ChangeCollationCommands=new List<string>();
		/// <summary>
		/// collate holds the default collation read once per fill; the fields after it are scratch
		/// values for each column.
		/// </summary>
		string collate=string.Empty;
		string table=string.Empty;
		int column_id;
		int max_length;
		int row_id;
		string column_name=string.Empty;
		Boolean is_Nullable;
		string data_type=string.Empty;
		string sql=string.Empty;
		string sql_column=string.Empty;
		string s_null=string.Empty;
		string lengthSql=string.Empty;
		
	}
	#endregion ChangeCollation

}
