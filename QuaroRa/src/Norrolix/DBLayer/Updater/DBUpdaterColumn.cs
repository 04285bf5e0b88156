/*
 * Models one table column for a schema updater that compares a wanted column definition with the
 * column read from a live MSSQL or Oracle database and then changes the database to match. Columns
 * are either built in code from a name, SqlDbType, length, scale and nullability, or read from a
 * catalog DataRow whose field names differ per database. CheckSchema looks up the same-named
 * column on the table's target table and picks Create, AlterColumn or ReCreate. Those steps call
 * DropFKs, DropIndexes and DropDepends before running statements built by GetColumnDefinition, and
 * most of them call PTable.ResetCachedInfos afterwards so later lookups see the changed schema.
 * Drop, ReCreate, AlterColumn and Rename skip their DDL when PNeverDoSchemaUpdate is set.
 */
using System;
using System.Collections.Generic;
using System.Text;
using Ch.QuaroRa;
using Ch.Norrolix.Windows.Common;
using System.Windows.Forms;
using System.Data;


namespace Ch.Norrolix.DBLayer.Updater
{
    /// <summary>
    /// Sorting a list of columns with the default comparer orders them by PPos alone, because
    /// CompareTo compares only that value; SortIndexPos orders them by PPKIndexPos instead.
    /// </summary>
    class DBUpdaterColumn : DBUpdaterObject, IComparable<DBUpdaterColumn>
    {
        ~DBUpdaterColumn()
        {
        }

        /// <summary>
        /// Builds a placeholder for a column of a known table: VarChar, no length, nullable,
        /// pkIndexPos -1 and no identity. The table is set only after the chained constructor has
        /// run.
        /// </summary>
        internal DBUpdaterColumn(DataBaseHandler pHandler, DBUpdaterTable pTable, string pName) : this(-1, pName, SqlDbType.VarChar, 0, 0, true, false)
        {
            PTable = pTable;
        }

        /// <summary>
        /// Uses the same defaults as the table-object overload, but finds the table by name through
        /// DBUpdaterBase.FindTable with the given handler.
        /// </summary>
        internal DBUpdaterColumn(DataBaseHandler pHandler, string pTableName, string pName) : this(-1, pName, SqlDbType.VarChar, 0, 0, true, false)
        {
            PTable = DBUpdaterBase.FindTable(pHandler, pTableName);
        }

        internal DBUpdaterColumn(string pName, SqlDbType pSqlType, bool pAllowNull) : this(-1, pName, pSqlType, 0, 0, pAllowNull, false)
        {
        }

        internal DBUpdaterColumn(string pName, SqlDbType pSqlType, int pLength, bool pAllowNull) : this(-1, pName, pSqlType, pLength, 0, pAllowNull, false)
        {
        }

        /// <summary>
        /// Overloads that take pPKIndexPos pass allowNull as false. Nothing else in this class sets
        /// allowNull to true, so GetColumnDefinition renders these key columns as NOT NULL.
        /// </summary>
        internal DBUpdaterColumn(int pPKIndexPos, string pName, SqlDbType pSqlType, int pLength) : this(pPKIndexPos, pName, pSqlType, pLength, 0, false, false)
        {
        }

        internal DBUpdaterColumn(int pPKIndexPos, string pName, SqlDbType pSqlType) : this(pPKIndexPos, pName, pSqlType, 0, 0, false, false)
        {
        }

        /// <summary>
        /// pIncrement marks an identity column. GetColumnDefinition adds IDENTITY(1,1) for MSSQL
        /// from this flag, and the flag keeps the column NOT NULL in Create, AlterColumn and
        /// SetNullable.
        /// </summary>
        internal DBUpdaterColumn(int pPKIndexPos, string pName, SqlDbType pSqlType, bool pIncrement) : this(pPKIndexPos, pName, pSqlType, 0, 0, false, pIncrement)
        {
        }

        /// <summary>
        /// This is the only code-side overload that carries a scale, which matters only for Decimal
        /// (PHasScale). Clone and ReCreate build their copies through it, so the copies get
        /// pkIndexPos -1 and increment false.
        /// </summary>
        internal DBUpdaterColumn(string pName, SqlDbType pSqlType, int pLength, int pScale, bool pAllowNull) : this(-1, pName, pSqlType, pLength, pScale, pAllowNull, false)
        {
        }

        /// <summary>
        /// Every code-built column ends up here. The constructor only stores the settings and sends
        /// no statement to the database; pos stays 0 because a code-built column has no catalog
        /// position.
        /// </summary>
        private DBUpdaterColumn(int pPKIndexPos, string pName, SqlDbType pSqlType, int pLength, int pScale, bool pAllowNull, bool pIncrement) :
            base(null, "", pName)
        {
            pkIndexPos = pPKIndexPos;
            sqlType = pSqlType;
            length = pLength;
            scale = pScale;
            allowNull = pAllowNull;
            increment = pIncrement;
        }

        /// <summary>
        /// Copies name, type, length, scale and nullability only. Length and scale are read through
        /// PLength and PScale, so types without them are copied as 0; key position, identity flag,
        /// collation and table are not carried over.
        /// </summary>
        internal DBUpdaterColumn Clone()
        {
            return new DBUpdaterColumn(PName, PSqlType, PLength, PScale, PAllowNull);
        }

        /// <summary>
        /// Builds the live column from one catalog row. The MSSQL branch reads name, xtype,
        /// colorder, prec, scale, isnullable, status and collation fields; the Oracle branch reads
        /// column_name, data_type, column_id, the char/precision/length fields, data_default,
        /// nullable and character_set_name.
        /// </summary>
        internal DBUpdaterColumn(DataBaseHandler pHandler, DataRow pRow) : base(pHandler, "", "")
        {

            DataRowReader lRow = new DataRowReader(pRow, false);
            if (pHandler.PIsMSSql)
            {
                SetName(lRow.GetString("name", ""));
                xtype = lRow.GetInt32("xtype", -1);
                // The SqlDbType is derived from the numeric xtype through
                // DBUpdaterFunctions.GetSqlType, and the raw code is kept in xtype as well.
                sqlType = DBUpdaterFunctions.GetSqlType(pHandler, xtype);
                pos = lRow.GetInt32("colorder", 0);
                // length takes prec, or -1 when the field is missing. PLengthString later renders
                // any negative length as max.
                length = lRow.GetInt32("prec", -1);
                scale = lRow.GetInt32("scale", -1);
                allowNull = lRow.GetBoolean("isnullable", false);
                // Identity detection depends on the status byte alone; see SetIncrement.
                SetIncrement(lRow.GetByte("status"));
                // A collation is recorded only when the project has a database collation and the
                // column's collation differs from it, ignoring case. Otherwise collation stays
                // empty and collationid stays 0, so no COLLATE clause is generated and
                // SchemaHasChanged skips its collation branch.
                string lDbcollation = DBUpdaterBase.GetProject(PHandler).PDatabaseCollation.ToLower();
                if (StringHandler.IsFilled(lDbcollation))
                {
                    string lcollation = lRow.GetString("collation", "");
                    if (StringHandler.IsFilled(lcollation))
                    {
                        if (lcollation.ToLower() != lDbcollation)
                        {
                            collationid = lRow.GetInt32("collationid", 0);
                            collation = lcollation;
                        }
                    }
                }
            }
            if (pHandler.PIsOracle)
            {
                SetName(lRow.GetString("column_name", ""));
                xtype = lRow.GetInt32("xtype", -1);
                // The Oracle branch keeps the native type name in oracleType and does not set
                // sqlType. sqlType keeps its field default until SetSqlDbType accepts a compatible
                // type.
                oracleType = lRow.GetString("data_type", null);
                pos = lRow.GetInt32("column_id", 0);
                // A filled char_used marks a column whose size comes from char_length. Otherwise
                // numeric precision and scale are used, and data_length is the fallback when
                // precision is 0 or less; for example, a missing data_precision reads as -1 and
                // data_length is taken instead.
                string lChar_used = lRow.GetString("char_used", "");
                if (lChar_used.Length > 0)
                {
                    length = lRow.GetInt32("char_length", -1);
                }
                else
                {
                    length = lRow.GetInt32("data_precision", -1);
                    scale = lRow.GetInt32("data_scale", -1);
                    if (!(length > 0))
                    {
                        length = lRow.GetInt32("data_length", -1);
                    }
                }
                // data_default is kept in defaultValue. SetDefaultValue may later overwrite it
                // with the default of a dependent default object.
                defaultValue = lRow.GetString("data_default", "");
                allowNull = lRow.GetBoolean("nullable", false);
                // On Oracle the character set name serves as the collation. It is recorded only
                // when it is filled and its lower-case form does not contain "cs";
                // SchemaHasChanged applies the same test.
                string collation_name = lRow.GetString("character_set_name", "");
                if (StringHandler.IsFilled(collation_name) && !collation_name.ToLower().Contains("cs"))
                {
                    collationid = lRow.GetInt32("collationid", 0);
                    collation = lRow.GetString("character_set_name", "");
                }
            }
        }

        /// <summary>
        /// increment becomes true only when the status byte equals 0x80 exactly. Any other value,
        /// including one with 0x80 plus further bits set, clears it.
        /// </summary>
        internal void SetIncrement(byte pStatus)
        {
            increment = false;
            if (pStatus == 0x80)
            {
                increment = true;
            }
        }

        /// <summary>
        /// Acts only on Oracle columns: the wanted type is adopted when DataBaseFactory reports it
        /// compatible with the stored Oracle type name. The type comparison in SchemaHasChanged
        /// then sees matching types instead of the field default. On MSSQL the call changes
        /// nothing.
        /// </summary>
        internal void SetSqlDbType(SqlDbType pSqlDbType)
        {
            if (PHandler.PIsOracle)
            {
                if (DataBaseFactory.IsCompatible(pSqlDbType, oracleType))
                {
                    sqlType = pSqlDbType;
                }
            }
        }

        /// <summary>
        /// Drops the foreign keys that reference this column, so that a later DROP COLUMN is not
        /// blocked by them. MSSQL finds them through sysforeignkeys; Oracle finds them by following
        /// r_constraint_name from the column's own constraints.
        /// </summary>
        private void DropFKs()
        {
            string lSql = "";

            if (PHandler.PIsMSSql)
            {
                // The column number comes from the live target table and not from this object,
                // because a code-built column has pos 0. The query keeps constraints whose
                // referenced table is this table and whose referenced column number (rkey) equals
                // that position.
                DBUpdaterColumn lTargetCol = PTable.PTargetTable.FindColumn(PName);
                lSql = string.Format("select name,parent_obj from sysobjects where id in (select constid from "
                    + "sysforeignkeys where rkeyid in (select id from sysobjects where xtype='U' and name='{0}') and rkey={1})",
                    PTableName, lTargetCol.PPos);
                List<DataRowReader> lResults = DataBaseFactory.GetResults(PHandler, lSql);
                foreach (var lResult in lResults)
                {
                    // parent_obj is the id of the table that owns the foreign key. DBUpdaterFK
                    // needs that table by name, so each row costs one extra lookup.
                    lSql = string.Format("select name from sysobjects where id = {0}",
                        lResult.GetString(1, null));
                    DataRowReader lReferencedTable = DataBaseFactory.GetResult(PHandler, lSql, true);
                    DBUpdaterFK lFK = new DBUpdaterFK(PHandler,
                        lReferencedTable.GetString(0, null), lResult.GetString(0, null));
                    lFK.Drop();
                }
            }
            if (PHandler.PIsOracle)
            {
                // Owner, table and column names are compared in upper case, and the owner is the
                // connecting database user. Constraints owned by other schemas are therefore not
                // found.
                lSql = string.Format("select constraint_name from all_cons_columns where "
                    + "upper(owner)='{0}' and upper(table_name)='{1}' and upper(column_name)='{2}'",
                    PHandler.PDataBaseUser.ToUpper(), PTableName.ToUpper(), PName.ToUpper());
                List<DataRowReader> lResults = DataBaseFactory.GetResults(PHandler, lSql);
                foreach (var lResult in lResults)
                {
                    // A constraint whose r_constraint_name equals one of this column's constraints
                    // refers to it. These rows are therefore the foreign keys of any table of the
                    // owner that point at this column, and each is dropped by its own table and
                    // name.
                    lSql = string.Format("select table_name,constraint_name from all_constraints where " +
                    "upper(owner)='{0}' and upper(r_constraint_name)='{1}'",
                    PHandler.PDataBaseUser.ToUpper(), lResult.GetString(0, null).ToUpper());
                    List<DataRowReader> lResults2 = DataBaseFactory.GetResults(PHandler, lSql);
                    foreach (DataRowReader lResult2 in lResults2)
                    {
                        DBUpdaterFK lFK = new DBUpdaterFK(PHandler,
                            lResult2.GetString(0, null), lResult2.GetString(1, null));
                        lFK.Drop();
                    }
                }
            }
        }

        /// <summary>
        /// Removes indexes and key constraints that cover this column, so that DROP COLUMN can run.
        /// On MSSQL it returns early when no user table of this name is found in sysobjects.
        /// </summary>
        private void DropIndexes()
        {
            string lSql = "";

            if (PHandler.PIsMSSql)
            {
                lSql = string.Format("select id from sysobjects where xtype='U' and name='{0}'", PTableName);
                DataRowReader lArow = DataBaseFactory.GetResult(PHandler, lSql);
                if (!lArow.PHasRow)
                {
                    return;
                }
                DBUpdaterColumn lTargetCol = PTable.PTargetTable.FindColumn(PName);
                // {0} is used twice: once to limit sysindexkeys to this table, and once to keep
                // only sysindexes rows of the same table, because index numbers repeat from table
                // to table.
                lSql = string.Format("select name,id from sysindexes where indid in(select indid from sysindexkeys where id={0} and colid={1}) and id={0}",
                    lArow.GetInt64(0, -1), lTargetCol.PPos);
                List<DataRowReader> lResults = DataBaseFactory.GetResults(PHandler, lSql);
                foreach (var lResult in lResults)
                {
                    lSql = string.Format("select xtype from sysobjects where id={0}",
                        lResult.GetInt64(1, -1));
                    DataRowReader lBrow = DataBaseFactory.GetResult(PHandler, lSql);
                    // sysobjects.xtype is a padded char field, so it is trimmed before the
                    // comparison. Rows whose owner is not a user table are skipped.
                    if (!lBrow.GetString(0, "").Trim().Equals("U"))
                    {
                        continue;
                    }
                    lSql = string.Format("select id,xtype from sysobjects where name='{0}'", lResult.GetString(0, null));
                    lBrow = DataBaseFactory.GetResult(PHandler, lSql);
                    // If an object with the index name exists in sysobjects, the index belongs to
                    // a constraint, and only a PK is dropped here; constraint types found by name
                    // other than PK are left alone. If no such object exists, the entry is a plain
                    // index and is dropped through DBUpdaterIndex.
                    if (lBrow.PHasRow)
                    {
                        if (lBrow.GetString(1, "").Equals("PK"))
                        {
                            DBUpdaterPK lPk = new DBUpdaterPK(PHandler,
                                PTableName, lResult.GetString(0, null));
                            lPk.Drop();
                        }
                    }
                    else
                    {
                        DBUpdaterIndex lIdx = new DBUpdaterIndex(PHandler,
                            PTableName, lResult.GetString(0, null));
                        lIdx.Drop();
                    }

                }
            }
            if (PHandler.PIsOracle)
            {
                // Oracle first drops every constraint on this column through DBUpdaterPK, using
                // the table name that all_constraints reports for it.
                lSql = string.Format("select constraint_name from all_cons_columns where "
                    + "upper(owner)='{0}' and upper(table_name)='{1}' and upper(column_name)='{2}'",
                    PHandler.PDataBaseUser.ToUpper(), PTableName.ToUpper(), PName.ToUpper());
                List<DataRowReader> lResults = DataBaseFactory.GetResults(PHandler, lSql);
                foreach (var lResult in lResults)
                {
                    lSql = string.Format("select table_name,constraint_name from all_constraints where " +
                        "upper(owner)='{0}' and upper(constraint_name)='{1}'",
                        PHandler.PDataBaseUser.ToUpper(), lResult.GetString(0, null).ToUpper());
                    List<DataRowReader> lResults2 = DataBaseFactory.GetResults(PHandler, lSql);
                    foreach (DataRowReader lResult2 in lResults2)
                    {
                        DBUpdaterPK lPk = new DBUpdaterPK(PHandler,
                            lResult2.GetString(0, null), lResult2.GetString(1, null));
                        lPk.Drop();
                    }
                }
                // The column's constraints are queried again after the first pass, so only those
                // still present are dropped, this time through DBUpdaterConstraint.
                lSql = string.Format("select constraint_name from all_cons_columns where "
                    + "upper(owner)='{0}' and upper(table_name)='{1}' and upper(column_name)='{2}'",
                    PHandler.PDataBaseUser.ToUpper(), PTableName.ToUpper(), PName.ToUpper());
                List<DataRowReader> lResults3 = DataBaseFactory.GetResults(PHandler, lSql);
                foreach (var lResult3 in lResults3)
                {
                    DBUpdaterConstraint lConst = new DBUpdaterConstraint(PHandler,
                        PTableName, lResult3.GetString(0, null));
                    lConst.Drop();
                }
            }
        }

        /// <summary>
        /// Filters the table's dependency list down to key-based objects that name this column
        /// among their key columns. Names are compared case-sensitively with string.Equals, so a
        /// key that spells the column in a different case is not matched.
        /// </summary>
        internal override List<DBUpdaterObject> PDependList
        {
            get
            {
                List<DBUpdaterObject> retlist = new List<DBUpdaterObject>();
                foreach (DBUpdaterObject lObj in PTable.PDependList)
                {
                    if (lObj is DBUpdaterKeyObjectBase)
                    {
                        DBUpdaterKeyObjectBase lKeyObj = (DBUpdaterKeyObjectBase)lObj;
                        foreach (DBUpdaterKeyCol lCol in lKeyObj.PKeys)
                        {
                            if (lCol.PColName.Equals(PName))
                            {
                                retlist.Add(lObj);
                            }
                        }
                    }
                }
                return retlist;
            }
        }

        /// <summary>
        /// Same filter as PDependList, but over the table's dependencies as read from the database.
        /// DropDepends uses this list because it must drop what actually exists.
        /// </summary>
        private List<DBUpdaterObject> PDependListFromDB
        {
            get
            {
                List<DBUpdaterObject> retlist = new List<DBUpdaterObject>();
                foreach (DBUpdaterObject lObj in PTable.PDependListFromDB)
                {
                    if (lObj is DBUpdaterKeyObjectBase)
                    {
                        DBUpdaterKeyObjectBase lKeyObj = (DBUpdaterKeyObjectBase)lObj;
                        foreach (DBUpdaterKeyCol lCol in lKeyObj.PKeys)
                        {
                            if (lCol.PColName.Equals(PName))
                            {
                                retlist.Add(lObj);
                            }
                        }
                    }
                }
                return retlist;
            }
        }

        internal bool PIgnoreSchemaChanged
        {
            get { return ignoreSchemaChanged; }
            set { ignoreSchemaChanged = value; }
        }

        /// <summary>
        /// When set, Drop keeps this object in PTable.PColumns after removing the database column.
        /// </summary>
        internal bool PIsOnReferenzDB
        {
            get { return isOnReferenzDB; }
            set { isOnReferenzDB = value; }
        }

        internal bool PMissingOnSource
        {
            get { return missingOnSource; }
            set { missingOnSource = value; }
        }

        /// <summary>
        /// When set, SetTypeDefaultValue returns without filling NULLs.
        /// </summary>
        internal bool PIgnoreTypeDefault
        {
            get { return ignoreTypeDefault; }
            set { ignoreTypeDefault = value; }
        }

        /// <summary>
        /// Holds the catalog ordinal (colorder or column_id) for columns read from the database.
        /// CompareTo sorts by it, and DropFKs and DropIndexes read it from the target column.
        /// </summary>
        internal int PPos
        {
            get { return pos; }
            set { pos = value; }
        }

        internal string PNameOld
        {
            get { return nameOld; }
        }

        /// <summary>
        /// Returns the pending old name while a rename is pending, otherwise the current name.
        /// </summary>
        internal string PNameOrNameOld
        {
            get
            {
                if (!StringHandler.IsFilled(nameOld))
                {
                    return PName;
                }
                return nameOld;
            }
        }

        internal SqlDbType PSqlType
        {
            get { return sqlType; }
        }

        /// <summary>
        /// Holds the native Oracle type name of a column read from Oracle; it is empty for
        /// code-built columns.
        /// </summary>
        internal string PTargetOracleType
        {
            get { return oracleType; }
        }

        private string POracleTypeUnused
        {
            get
            {
                switch (PSqlType)
                {
                    case SqlDbType.Int:
                        return "NUMBER";
                    case SqlDbType.BigInt:
                        return "NUMBER";
                    case SqlDbType.VarChar:
                        return "VARCHAR2";
                    case SqlDbType.Text:
                        return "text";
                    case SqlDbType.Decimal:
                        return "NUMBER";
                    case SqlDbType.DateTime:
                        return "DATE";
                    case SqlDbType.SmallInt:
                        return "NUMBER";
                    case SqlDbType.Timestamp:
                        return "VARCHAR2";
                    case SqlDbType.Float:
                        break;
                    case SqlDbType.Image:
                        break;
                    case SqlDbType.SmallMoney:
                        break;
                    case SqlDbType.TinyInt:
                        break;
                    case SqlDbType.VarBinary:
                        break;
                }
                return PSqlType.ToString();
            }
        }

        private int PXType
        {
            get { return xtype; }
        }

        /// <summary>
        /// Types without a length report 0, so stored precision does not cause false changes. For
        /// example, an Int read with prec 10 and a code-built Int with length 0 both give 0 in
        /// SchemaHasChanged.
        /// </summary>
        private int PLength
        {
            get
            {
                if (!PHasLength)
                {
                    return 0;
                }
                return length;
            }
        }

        /// <summary>
        /// Used for size clauses in DDL. A negative length gives "max", so VarChar with length -1
        /// becomes varchar (max) on MSSQL and CLOB on Oracle; types without a length give "0",
        /// which GetColumnDefinition does not use for them.
        /// </summary>
        private string PLengthString
        {
            get
            {
                if (!PHasLength)
                {
                    return "0";
                }
                if (length < 0)
                {
                    return "max";
                }
                return length.ToString();
            }
        }

        /// <summary>
        /// Only Decimal reports a scale; every other type reports 0, so scale differences on other
        /// types are ignored.
        /// </summary>
        private int PScale
        {
            get
            {
                if (!PHasScale)
                {
                    return 0;
                }
                return scale;
            }
        }

        internal bool PAllowNull
        {
            get { return allowNull; }
        }

        /// <summary>
        /// Reads nullability from the same-named column of the live target table, not from this
        /// definition.
        /// </summary>
        internal bool PIsNullableOnDB
        {
            get
            {
                DBUpdaterColumn lCol = PTable.PTargetTable.FindColumn(PName);
                return lCol.PAllowNull;
            }
        }

        internal int PPKIndexPos
        {
            get { return pkIndexPos; }
        }

        /// <summary>
        /// A column counts as a key either through an explicit pkIndexPos of 0 or more, or because
        /// a DBUpdaterPK among its dependents names it. The second test is what finds keys on
        /// columns read from the database, whose pkIndexPos stays -1.
        /// </summary>
        internal bool PIsKey
        {
            get
            {
                if (pkIndexPos >= 0)
                {
                    return true;
                }
                foreach (DBUpdaterObject lObj in PDependList)
                {
                    if (lObj is DBUpdaterPK)
                    {
                        return true;
                    }
                }
                return false;
            }
        }

        internal bool PIncrement
        {
            get { return increment; }
        }

        internal int PCollationID
        {
            get { return collationid; }
        }

        /// <summary>
        /// SchemaHasChanged compares the value returned here, so MSSQL Text columns never take its
        /// collation branch.
        /// </summary>
        public string PCollation
        {
            get
            {
                //MSSQL: ntext kann kein extra collate haben, Verwendung von database_default nicht erlaubt 
                if (PHandler.PIsMSSql && PSqlType == SqlDbType.Text)
                {
                    return "";
                }
                return collation;
            }
        }

        /// <summary>
        /// Only Decimal has a scale. Wherever both checks matter, PHasScale is tested before
        /// PHasLength, because Decimal also passes PHasLength.
        /// </summary>
        internal bool PHasScale
        {
            get
            {
                if (PSqlType == SqlDbType.Decimal)
                {
                    return true;
                }
                return false;
            }
        }

        /// <summary>
        /// Types listed here get a size clause in MSSQL DDL and report their stored length through
        /// PLength; all other types report 0.
        /// </summary>
        internal bool PHasLength
        {
            get
            {
                if (PSqlType == SqlDbType.VarChar ||
                    PSqlType == SqlDbType.NVarChar ||
                    PSqlType == SqlDbType.Char ||
                    PSqlType == SqlDbType.NVarChar ||
                    PSqlType == SqlDbType.NChar ||
                    PSqlType == SqlDbType.Binary ||
                    PSqlType == SqlDbType.VarBinary ||
                    PSqlType == SqlDbType.Decimal)
                {
                    return true;
                }
                return false;
            }
        }

        /// <summary>
        /// A non-empty old name makes Create and CheckSchema treat the column as a rename that
        /// copies data. Passing "" clears the pending rename.
        /// </summary>
        internal void SetRename(string pOldName)
        {
            nameOld = pOldName;
        }

        /// <summary>
        /// Gives the value used to fill NULLs before a column becomes NOT NULL: "0" for numeric and
        /// bit types, a fixed value per database for date types, and "" for all other types, such
        /// as VarChar.
        /// </summary>
        private string GetTypeDefault()
        {
            if (PSqlType == SqlDbType.BigInt ||
                PSqlType == SqlDbType.Bit ||
                PSqlType == SqlDbType.Decimal ||
                PSqlType == SqlDbType.Float ||
                PSqlType == SqlDbType.Int ||
                PSqlType == SqlDbType.SmallInt ||
                PSqlType == SqlDbType.TinyInt)
            {
                return "0";
            }
            else if (PSqlType == SqlDbType.Date ||
                PSqlType == SqlDbType.DateTime ||
                PSqlType == SqlDbType.DateTime2 ||
                PSqlType == SqlDbType.DateTimeOffset)
            {
                if (PHandler.PIsMSSql)
                {
                    return "17531231";
                }
                else
                {
                    return "31121753";
                }
            }
            return "";
        }

        /// <summary>
        /// Looks up the name without regard to case, so "varchar" and "VarChar" both give
        /// SqlDbType.VarChar. An unknown name makes Enum.Parse throw an ArgumentException.
        /// </summary>
        public static SqlDbType ParseSqlType(string pType)
        {
            return (SqlDbType)Enum.Parse(typeof(SqlDbType), pType, true);
        }

        /// <summary>
        /// Drops the live objects that depend on this column, in the order SortDropPrio gives. A
        /// trigger of type Diverse_Trg that DBUpdaterBase does not yet know as valid is registered
        /// there before it is dropped. Afterwards the table is marked PDependsDropped and its cache
        /// is reset without the full flag.
        /// </summary>
        protected override void DropDepends()
        {
            List<DBUpdaterObject> lDepObjs = PDependListFromDB;
            lDepObjs.Sort(new SortDropPrio());
            foreach (DBUpdaterObject lDependObj in lDepObjs)
            {
                if (lDependObj is DBUpdaterTrigger)
                {
                    DBUpdaterTrigger lTrg = (DBUpdaterTrigger)lDependObj;
                    if (lTrg.PTyp == DBUpdaterTrigger.TriggerTyp.Diverse_Trg)
                    {
                        if (!DBUpdaterBase.FindTrigger(PHandler, lTrg.PName).PIsValid)
                        {
                            DBUpdaterBase.AddObject(PHandler, lTrg);
                        }
                    }
                }
                lDependObj.Drop();
            }
            PTable.PDependsDropped = true;
            PTable.ResetCachedInfos(false);
        }

        /// <summary>
        /// Returns true only when the table exists and its target table has a valid column of this
        /// name. A column without a table counts as missing.
        /// </summary>
        internal bool Exists()
        {
            if (PTable == null || !PTable.Exists())
            {
                return false;
            }
            if (PTable.PTargetTable.FindColumn(PName).PIsValid)
            {
                return true;
            }
            return false;
        }

        /// <summary>
        /// Checks against the same-named live column. The status returned by the overload is
        /// discarded and a fresh one is returned.
        /// </summary>
        internal override DBUpdaterStatus CheckSchema()
        {
            DBUpdaterColumn lCol = PTable.PTargetTable.FindColumn(PName);
            CheckSchema(lCol);

            return new DBUpdaterStatus();
        }

        /// <summary>
        /// PEnsureUpdate is set on the table before any other check, even for an invalid column. A
        /// missing live column is created, and Create handles a pending rename itself. An existing
        /// column is first rebuilt through ReCreate if a rename is pending, and only then compared.
        /// </summary>
        internal DBUpdaterStatus CheckSchema(DBUpdaterColumn pCheck)
        {
            if (PTable != null)
            {
                PTable.PEnsureUpdate = true;
            }
            if (!PIsValid)
            {
                return new DBUpdaterStatus();
            }
            if (!pCheck.PIsValid)
            {
                Create();
            }
            else
            {
                if (StringHandler.IsFilled(PNameOld))
                {
                    ReCreate();
                }
                // The rename is cleared whether or not ReCreate ran, so a pending rename is
                // applied at most once.
                SetRename("");
                if (SchemaHasChanged(pCheck))
                {
                    // ALTER COLUMN is used only for non-key columns that keep their SqlDbType; NOT
                    // NULL is relaxed for them. Key columns and type changes go through ReCreate,
                    // which rebuilds the whole table when the column is a key.
                    if (!PIsKey &&
                        PSqlType == pCheck.PSqlType)
                    {
                        AlterColumn(true);
                    }
                    else
                    {
                        //implicit tmp
                        ReCreate();
                    }
                }
            }
            // On Oracle a UniqueIdentifier column gets a default object whenever none is valid
            // yet, whether or not the schema changed.
            if (PHandler.PIsOracle && PSqlType == SqlDbType.UniqueIdentifier )
            {
                DBUpdaterDefault lDefault = new DBUpdaterDefault(PHandler, PTableName, PName, PName, true);
                if (!lDefault.PIsValid)
                {
                    lDefault.Create();
                }
            }

            return new DBUpdaterStatus();
        }

        /// <summary>
        /// The checks run in a fixed order and the first one that applies decides. A column marked
        /// PNeverDoSchemaUpdate never reports a change.
        /// </summary>
        private bool SchemaHasChanged(DBUpdaterColumn pCheck)
        {
            if (PNeverDoSchemaUpdate)
            {
                return false;
            }
            if (PIsKey)
            {
                if (NorrolixDevCheck.PIsNorrolixDeveloper)
                {
                    if (PHandler.PIsOracle) { pCheck.SetSqlDbType(PSqlType); }
                }
            }
            // On Oracle the live column gets its SqlDbType only here, taken from this definition
            // when the types are compatible. Without this step the type comparison below would see
            // the live column's field default.
            if (PHandler.PIsOracle) { pCheck.SetSqlDbType(PSqlType); }
            // On MSSQL any collation on the live column counts as a change, since one is recorded
            // only when it differs from the database default. Its values are copied into this
            // definition, so collationid > 0 makes GetColumnDefinition emit COLLATE
            // database_default.
            if (PHandler.PIsMSSql && StringHandler.IsFilled(pCheck.PCollation))
            {
                collation = pCheck.PCollation;
                collationid = pCheck.PCollationID;
                LoggerIG.Info(this, "Table/Column: {0}/{1} Collate: '{2}' to Database-Default", PTableName, PName, pCheck.PCollation);
                return true;
            }
            else if (PHandler.PIsOracle && StringHandler.IsFilled(pCheck.PCollation) && !pCheck.PCollation.ToLower().Contains("cs"))
            {
                LoggerIG.Info(this, "Table/Column: {0}/{1} Collate: '{2}' to Database-Default", PTableName, PName, pCheck.PCollation);
                return true;
            }
            else if (
                PSqlType != pCheck.PSqlType ||
                PLength != pCheck.PLength ||
                PScale != pCheck.PScale)
            {
                LogOut(pCheck);
                // When both sides are numeric-like, table tab_eintrag is updated at any size.
                // Other tables are skipped above 500000000 rows; for example, Int to BigInt on a
                // table with 600000000 rows returns false.
                if (MatchIgnore(this) && MatchIgnore(pCheck))
                {
                    if (PTableName.ToLower().Equals("tab_eintrag"))
                    {
                        return true;
                    }
                    int _ignoreIfHigherThen = 500000000;
                    int _rowCount = PTable.PRowCount;
                    if (_rowCount > _ignoreIfHigherThen)
                    {
                        LoggerIG.Info(this, "{0}/{1} Schema-Update ignored because number to number and {2} records(Limit: {3}) on table", PTableName, PName, _rowCount, _ignoreIfHigherThen);
                        return false;
                    }
                    LoggerIG.Info(this, "{0}/{1} - {2} records on table", PTableName, PName, _rowCount);
                    return true;
                }
                else if (PHasScale && PLength < pCheck.PLength)
                {
                    //can only break data 
                    return false;
                }
                return true;
            }
            else if (PAllowNull && !pCheck.PAllowNull)
            {
                return true;
            }
            return false;
        }

        /// <summary>
        /// True for the listed numeric-like types and for one-character VarChar. SchemaHasChanged
        /// needs both sides to match before it applies its row-count limit. For example, Int
        /// against BigInt matches, VarChar(1) against Char matches, and VarChar(2) does not.
        /// </summary>
        private bool MatchIgnore(DBUpdaterColumn pCol)
        {
            if (pCol.PSqlType == SqlDbType.Int ||
                pCol.PSqlType == SqlDbType.SmallInt ||
                pCol.PSqlType == SqlDbType.Char ||
                pCol.PSqlType == SqlDbType.BigInt ||
                pCol.PSqlType == SqlDbType.Float ||
                pCol.PSqlType == SqlDbType.Decimal ||
                (pCol.PSqlType == SqlDbType.VarChar &&
                pCol.PLength == 1))
            {
                return true;
            }
            return false;
        }

        /// <summary>
        /// Column mand_herk gets one combined line with both sides. Other columns log the wanted
        /// definition as "New" and the live one as "Old", using the native type name on Oracle.
        /// Logging errors are swallowed so that they do not stop the comparison.
        /// </summary>
        private void LogOut(DBUpdaterColumn pCheck)
        {
            if (PName.ToLower().Equals("mand_herk"))
            {
                LoggerIG.Info(this, "{0}/{1} DBType/Length/Scale: {2}/{3}/{4}->{5}/{6}/{7}", PTableName, PName,
                                    PSqlType.ToString(), PLength, PScale,
                                    pCheck.PSqlType.ToString(), pCheck.PLength, pCheck.PScale);
            }
            else
            {
                try
                {
                    LoggerIG.Info(this, "Table/Column-New: {0}/{1} DBType: {2}, Length: {3} Scale: {4}", PTableName, PName,
                                        PSqlType.ToString(), PLength, PScale);
                    string _pCheckDBType = pCheck.PSqlType.ToString();
                    if (PHandler.PIsOracle)
                    {
                        _pCheckDBType = pCheck.oracleType;
                    }
                    LoggerIG.Info(this, "Table/Column-Old: {0}/{1} DBType: {2}, Length: {3} Scale: {4}", PTableName, PName,
                        _pCheckDBType, pCheck.PLength, pCheck.PScale);
                }
                catch
                {
                }
            }
        }

        /// <summary>
        /// pSql is a format string whose {0} receives the upper-case column name, and the result is
        /// prefixed with "Update TABLE ". For example, "SET {0} = 1" on column abc of table t gives
        /// "Update T SET ABC = 1". A missing column triggers one table schema check; if the column
        /// is still missing, nothing runs.
        /// </summary>
        internal void UpdateFormat(string pSql)
        {
            if (!PIsValid || !Exists())
            {
                PTable.CheckSchema();
            }
            if (!Exists())
            {
                return;
            }
            string lSql = string.Format(pSql, PName.ToUpper());
            lSql = string.Format("Update {0} ", PTableName.ToUpper()) + lSql;
            Log(lSql);
            int lCount = ExecuteCommand(lSql);
            Log(string.Format("{0} Rows affected", lCount));
        }

        /// <summary>
        /// Before DROP COLUMN it removes referencing FKs, then indexes and keys, then the remaining
        /// dependents, in that order. Even when updates are disabled or the column is absent, this
        /// object still leaves PColumns (unless PIsOnReferenzDB is set) and PTable.Create still
        /// runs.
        /// </summary>
        internal override DBUpdaterStatus Drop()
        {
            if (!PNeverDoSchemaUpdate)
            {
                if (Exists())
                {
                    DropFKs();
                    DropIndexes();
                    DropDepends();
                    string _dbo = GetDBO();
                    string lSql = string.Format("ALTER TABLE {0} DROP COLUMN {1}", PTableName, PName);
                    LoggerIG.Info(this, "Drop: {0}/{1}", PTableName, PName);
                    ExecuteCommand(lSql);
                    PTable.ResetCachedInfos(true);
                }
            }
            if (!PIsOnReferenzDB)
            {
                PTable.PColumns.Remove(this);
            }
            PTable.ResetCachedInfos(true);
            PTable.Create();
            return new DBUpdaterStatus();
        }

        internal override DBUpdaterStatus Create()
        {
            // Unless schema updates are disabled, the table is made to exist first. The method
            // then returns early if the column already exists or is invalid.
            if (!PNeverDoSchemaUpdate && !PTable.Exists())
            {
                PTable.Create();
            }
            if (Exists() || !PIsValid)
            {
                return new DBUpdaterStatus();
            }
            // If a pending rename's old column is still live, the column goes through ReCreate so
            // the data is copied. The rename is cleared only after ReCreate has used it.
            if (StringHandler.IsFilled(PNameOld) &&
                PTable.PTargetTable.FindColumn(PNameOld).PIsValid)
            {
                ReCreate();
                SetRename("");
            }
            else
            {
                string lSql = "";
                if (PHandler.PIsMSSql)
                {
                    lSql = string.Format("ALTER TABLE {0}{1} ADD {2}",
                                        GetDBO(),
                                        PTableName,
                                        GetColumnDefinition());
                    // For non-identity columns NOT NULL is turned into NULL, so the ADD also
                    // succeeds on tables that already hold rows. SetNullable(false) can tighten it
                    // later, after filling the NULLs.
                    if (!PIncrement)
                    {
                        lSql = lSql.Replace(" NOT NULL", " NULL");
                    }
                }
                if (PHandler.PIsOracle)
                {
                    lSql = string.Format("ALTER TABLE {0} ADD {1}",
                                        PTableName.ToUpper(),
                                        GetColumnDefinition());
                    if (!PIncrement)
                    {
                        lSql = lSql.Replace(" NOT NULL", " NULL");
                    }
                }
                LoggerIG.Info(this, "Create: {0}/{1}: {2}", PTableName, PName, lSql);
                ExecuteCommand(lSql);
                // These flags gate SetDefaultValue(true): only a column added here has its
                // constraint default written into existing rows, and only once.
                columnCreated = true;
                defaultValueDone = false;
            }
            PTable.ResetCachedInfos(false);
            return new DBUpdaterStatus();
        }

        /// <summary>
        /// For a NOT NULL definition, fills existing NULLs with GetTypeDefault through the table's
        /// SetParam and UpdateParam. Errors from the update are ignored. Timestamp columns, columns
        /// with PIgnoreTypeDefault and missing columns are skipped.
        /// </summary>
        internal DBUpdaterStatus SetTypeDefaultValue()
        {
            if (PSqlType == SqlDbType.Timestamp)
            {
                return new DBUpdaterStatus();
            }
            if (PIgnoreTypeDefault || !Exists())
            {
                return new DBUpdaterStatus();
            }
            if (!PAllowNull)
            {
                string lSql = "";
                string lVal = this.GetTypeDefault();
                LoggerIG.Info(this, "Set Default: {0}/{1}: {2}", PTableName, PName, lSql);
                PTable.SetParam(this, lVal);
                try
                {
                    PTable.UpdateParam(string.Format("WHERE {0} is null", PName));
                }
                catch
                {
                }
                PTable.ResetCachedInfos(false);
            }
            return new DBUpdaterStatus();
        }

        /// <summary>
        /// Timestamp columns are skipped. defaultValue is first taken from the first
        /// DBUpdaterDefault among the dependents, replacing any value read from Oracle.
        /// </summary>
        internal DBUpdaterStatus SetDefaultValue(bool pSetOnlyConstraintDefault)
        {
            if (PSqlType == SqlDbType.Timestamp)
            {
                return new DBUpdaterStatus();
            }

            //Only on Constraints
            foreach (DBUpdaterObject lDef in PDependList)
            {
                if (lDef is DBUpdaterDefault)
                {
                    defaultValue = ((DBUpdaterDefault)lDef).PDefault;
                    break;
                }
            }
            // In constraint-only mode the method runs only for a column added by Create that has a
            // default not yet applied. Missing columns and empty tables are skipped below.
            if (pSetOnlyConstraintDefault &&
                (!StringHandler.IsFilled(defaultValue) ||
                !columnCreated ||
                 defaultValueDone))
            {
                return new DBUpdaterStatus();
            }

            if (!Exists())
            {
                return new DBUpdaterStatus();
            }

            int lCount = PTable.PRowCount;
            if (lCount <= 0)
            {
                return new DBUpdaterStatus();
            }

            string lSql = "";
            string lVal = "";
            if (!pSetOnlyConstraintDefault)
            {
                lVal = this.GetTypeDefault();
            }
            // A default value replaces the type default. Outer parentheses are stripped while "()"
            // is kept: "((0))" becomes "0", and "(getdate())" goes through "getdate##" to become
            // "getdate()".
            if (StringHandler.IsFilled(defaultValue))
            {
                lVal = defaultValue.Replace("()", "##");
                lVal = lVal.Replace("(", "").Replace(")", "");
                lVal = lVal.Replace("##", "()");
            }

            lSql = string.Format("WHERE {0} is null", PName);
            LoggerIG.Info(this, "Set Default: {0}/{1}: {4} rows set -{2}- {3}", PTableName, PName, lVal, lSql, lCount);
            PTable.SetParam(this, lVal);
            try
            {
                PTable.UpdateParam(lSql);
                defaultValueDone = true;
            }
            catch(Exception e) 
            {
                // A failed update is logged as fatal but not rethrown. defaultValueDone stays
                // false, so a later call tries again.
                LoggerIG.FatalEx(this, e);
            }
            PTable.ResetCachedInfos(false);
            return new DBUpdaterStatus();
        }

        /// <summary>
        /// Does nothing when the new name already exists. MSSQL renames by recreating the column
        /// and copying data. Oracle uses RENAME COLUMN, which runs only when an old name is given.
        /// </summary>
        internal DBUpdaterStatus Rename(string pOldName)
        {
            // The table is made to exist first, so that Exists() checks against a table that is
            // present.
            PTable.Create();
            if (PNeverDoSchemaUpdate || Exists())
            {
                return new DBUpdaterStatus();
            }
            string lSql = "";
            // Storing the old name sends ReCreate down its rename path, which adds this column,
            // copies the data from the old column and then drops the old column.
            nameOld = pOldName;
            if (PHandler.PIsMSSql)
            {
                ReCreate();
            }
            if (PHandler.PIsOracle && (StringHandler.IsFilled(PNameOld)))
            {
                lSql = string.Format("ALTER TABLE {0} RENAME COLUMN {1} TO {2}",
                                            PTableName, PNameOld, PName);
                LoggerIG.Info(this, "Alter: {0}/{1} TO {2}: {3}", PTableName, PNameOld, PName, lSql);
                ExecuteCommand(lSql);
            }
            PTable.ResetCachedInfos(false);
            return new DBUpdaterStatus();
        }

        /// <summary>
        /// Rebuilds the column with its current definition while keeping its data. A key column
        /// rebuilds the whole table instead. Both paths here use a temporary column that the
        /// finally block drops, unless the variable holding it has been set to null.
        /// </summary>
        internal DBUpdaterStatus ReCreate()
        {
            if (PNeverDoSchemaUpdate)
            {
                return new DBUpdaterStatus();
            }
            if (PIsKey)
            {
                PTable.ReCreate();
            }
            else
            {
                DBUpdaterColumn lTempCol = null;
                try
                {
                    if (StringHandler.IsFilled(PNameOld))
                    {
                        try
                        {
                            Log(string.Format("Table: {0}: rename Column {1} to {2}", PTableName, PNameOld, PName));
                            // In the rename path the old column itself serves as the temporary
                            // column, so finally drops it once the values have been copied.
                            lTempCol = new DBUpdaterColumn(PNameOld, PSqlType, PLength, PScale, PAllowNull);
                            PTable.AddColumn(lTempCol);

                            string lOldName = PNameOld;
                            // The rename is cleared before Create; otherwise Create would see the
                            // old column and call back into ReCreate.
                            SetRename("");
                            Create();
                            // Processes pending Windows Forms messages between long statements.
                            Application.DoEvents();
                            // An empty table needs no copying. The return still runs finally,
                            // which drops the old column.
                            if (!(PTable.PRowCount > 0))
                            {
                                return new DBUpdaterStatus();
                            }
                            if (lTempCol.Exists())
                            {
                                string lSql = string.Format("update {0} set {1}={2}", PTableName, PName, lOldName);
                                ExecuteCommand(lSql);
                            }
                            PTable.ResetCachedInfos(false);
                        }
                        catch (Exception e)
                        {
                            // Nulling the temporary column keeps finally from dropping the old
                            // column, so its data survives a failed copy before the exception is
                            // rethrown.
                            lTempCol = null;
                            LoggerIG.FatalEx(this, e);
                            throw;
                        }
                    }
                    else
                    {
                        try
                        {
                            Log(string.Format("Table: {0}: recreate Column {1}", PTableName, PName));
                            // The scratch column takes this column's definition under the name
                            // "renamerename".
                            string lTempColName = "renamerename";
                            lTempCol = new DBUpdaterColumn(lTempColName, PSqlType, PLength, PScale, PAllowNull);
                            // The instance that AddColumn returns is the one kept. Drop then
                            // removes any existing column of that name before Create adds it
                            // fresh.
                            lTempCol = PTable.AddColumn(lTempCol);
                            lTempCol.Drop();
                            lTempCol.Create();
                            Application.DoEvents();
                            string lSql = "";
                            // Timestamp columns are not copied: this column is dropped and added
                            // again, and the scratch column is dropped and nulled so finally skips
                            // it.
                            if (PSqlType == SqlDbType.Timestamp)
                            {
                                Drop();
                                if (lTempCol != null)
                                {
                                    lTempCol.Drop();
                                    lTempCol = null;
                                }
                                Create();
                            }
                            else
                            {
                                // Values are copied into the scratch column, this column is
                                // dropped and added again with the new definition, and the values
                                // are copied back. An empty table returns before the copy back,
                                // and finally still drops the scratch column.
                                lSql = string.Format("update {0} set {1}={2}", PTableName, lTempColName, PName);
                                ExecuteCommand(lSql);
                                PTable.ResetCachedInfos(false);
                                Drop();
                                Create();
                                Application.DoEvents();
                                if (!(PTable.PRowCount > 0))
                                {
                                    return new DBUpdaterStatus();
                                }
                                lSql = string.Format("update {0} set {1}={2}", PTableName, PName, lTempColName);
                                ExecuteCommand(lSql);
                                PTable.ResetCachedInfos(false);
                            }
                        }
                        catch (Exception e)
                        {
                            LoggerIG.FatalEx(this, e);
                            throw;
                        }
                    }
                }
                finally
                {
                    // Runs on success, early return and rethrown failure alike, so a remaining
                    // temporary column is removed and the cache is reset.
                    if (lTempCol != null)
                    {
                        lTempCol.Drop();
                    }
                    PTable.ResetCachedInfos(false);
                }
            }
            return new DBUpdaterStatus();
        }

        /// <summary>
        /// Dependents from the live database are dropped first so that they do not block the ALTER.
        /// Oracle takes the ReCreate path instead of ALTER COLUMN. pIgnoreNotNull relaxes NOT NULL
        /// for non-identity columns.
        /// </summary>
        internal DBUpdaterStatus AlterColumn(bool pIgnoreNotNull)
        {
            PTable.Create();
            if (PNeverDoSchemaUpdate || !Exists())
            {
                return new DBUpdaterStatus();
            }
            DropDepends();
            string lSql = "";
            if (PHandler.PIsMSSql)
            {
                lSql = string.Format("ALTER TABLE {0}{1} ALTER COLUMN {2}",
                                            GetDBO(),
                                            PTableName,
                                            GetColumnDefinition());
                if (pIgnoreNotNull && !PIncrement)
                {
                    lSql = lSql.Replace(" NOT NULL", " NULL");
                }
                LoggerIG.Info(this, "Alter: {0}/{1}: {2}", PTableName, PName, lSql);
                ExecuteCommand(lSql);
                PTable.ResetCachedInfos(false);
            }
            if (PHandler.PIsOracle)
            {
                ReCreate();
            }
            PTable.ResetCachedInfos(false);
            return new DBUpdaterStatus();
        }

        /// <summary>
        /// Making a column NOT NULL first fills its NULL rows through SetDefaultValue(false). MSSQL
        /// drops the dependents and alters the full definition; Oracle uses MODIFY with only NULL
        /// or NOT NULL, and identity columns stay NOT NULL.
        /// </summary>
        internal void SetNullable(bool pNullable)
        {
            string lSql = "";
            if (!pNullable)
            {
                SetDefaultValue(false);
            }
            if (PHandler.PIsMSSql)
            {
                DropDepends();
                lSql = string.Format("ALTER TABLE {0}{1} ALTER COLUMN {2}",
                                            GetDBO(),
                                            PTableName,
                                            GetColumnDefinition());
                if (pNullable && !PIncrement)
                {
                    lSql = lSql.Replace(" NOT NULL", " NULL");
                }
            }
            if (PHandler.PIsOracle)
            {
                string lNullStr = "NOT NULL";
                if (pNullable && !PIncrement)
                {
                    lNullStr = "NULL";
                }
                lSql = string.Format("ALTER TABLE {0}{1} MODIFY ({2} {3})",
                    GetDBO(),
                    PTableName,
                    PName,
                    lNullStr);
            }
            LoggerIG.Info(this, "Alter: {0}/{1}: {2}", PTableName, PName, lSql);
            // Failures are logged at debug level and not rethrown. The cache is reset in either
            // case.
            try
            {
                ExecuteCommand(lSql);
            }
            catch (Exception e)
            {
                LoggerIG.DebugEx(this, e, LoggerIG.Priority.DEBUG);
            }
            PTable.ResetCachedInfos(false);
        }

        /// <summary>
        /// MSSQL gives "[name] type", with (length,scale) for Decimal, (length) or (max) for sized
        /// types, IDENTITY(1,1) and COLLATE database_default where they apply. For example, Decimal
        /// 18/2 nullable named price gives "[price] decimal (18,2)  NULL". Oracle gives an
        /// unbracketed name and a mapped type.
        /// </summary>
        internal string GetColumnDefinition()
        {
            const string FORMAT = "[{0}] ";
            string lBase = string.Format(FORMAT, PName);
            if (PTable.PHandler.PIsMSSql)
            {
                SqlDbType lType = PSqlType;
                if (PHasScale)
                {
                    lBase += string.Format("{0} ({1},{2}) ",
                                       PSqlType.ToString().Trim().ToLower(),
                                       PLength.ToString().Trim(),
                                       PScale.ToString().Trim());
                }
                else if (PHasLength)
                {
                    lBase += string.Format("{0} ({1}) ",
                                       PSqlType.ToString().Trim().ToLower(),
                                       PLengthString.Trim());
                }
                else
                {
                    lBase += string.Format("{0} ",
                                       PSqlType.ToString().ToLower().Trim());
                }
                if (increment)
                {
                    lBase += " IDENTITY(1,1) ";
                    // The identity flag also clears allowNull on this object, so PAllowNull
                    // reports false from then on.
                    allowNull = false;
                }
                if (PCollationID > 0)
                {
                    lBase += " COLLATE database_default ";
                }
            }
            else if (PTable.PHandler.PIsOracle)
            {
                // Oracle names are not bracketed, so the prefix is rebuilt without brackets.
                lBase = PName + " ";
                switch (PSqlType)
                {
                    case SqlDbType.Int:
                        lBase += "NUMBER ";
                        break;
                    case SqlDbType.BigInt:
                        lBase += "NUMBER ";
                        break;
                    case SqlDbType.TinyInt:
                        lBase += "NUMBER ";
                        break;
                    case SqlDbType.Bit:
                        lBase += "NUMBER(1,0)";
                        break;
                    case SqlDbType.Char:
                        lBase += string.Format("VARCHAR2 ({0}) ",
                                   PLength.ToString().Trim());
                        break;
                    case SqlDbType.VarChar:
                        lBase += string.Format("VARCHAR2 ({0}) ",
                                    PLength.ToString().Trim());
                        break;
                    case SqlDbType.VarBinary:
                        lBase += "BLOB ";
                        break;
                    case SqlDbType.Text:
                        lBase += "CLOB ";
                        break;
                    case SqlDbType.NText:
                        lBase += "CLOB ";
                        break;
                    case SqlDbType.Decimal:
                        lBase += string.Format("NUMBER ({0},{1}) ",
                                   PLength.ToString().Trim(),
                                   PScale.ToString().Trim());
                        break;
                    case SqlDbType.Float:
                        lBase += "NUMBER ";
                        break;
                    case SqlDbType.UniqueIdentifier:
                        lBase += "RAW(16) ";
                        break;
                    case SqlDbType.DateTime:
                        lBase += "DATE ";
                        break;
                    case SqlDbType.SmallInt:
                        lBase += "NUMBER ";
                        break;
                    case SqlDbType.Image:
                        lBase += "BLOB ";
                        break;
                    case SqlDbType.Timestamp:
                        // A column named rowid is emitted as ROWID1, because ROWID is an Oracle
                        // pseudocolumn name.
                        if (PName.ToLower().Trim() == "rowid")
                        {
                            lBase = "ROWID1 VARCHAR2(30) ";
                        }
                        else
                        {
                            lBase += "VARCHAR2(30) ";
                        }
                        break;
                    default:
                        if (PHasScale)
                        {
                            lBase += string.Format("{0} ({1},{2}) ",
                                               PSqlType.ToString().Trim(),
                                               PLength.ToString().Trim(),
                                               PScale.ToString().Trim());
                        }
                        else if (PHasLength)
                        {
                            lBase += string.Format("{0} ({1}) ",
                                               PSqlType.ToString().Trim(),
                                               PLength.ToString().Trim());
                        }
                        else
                        {
                            lBase += string.Format("{0} ",
                                               PSqlType.ToString().Trim());
                        }
                        break;
                }
                // A negative length, which PLengthString reports as max, turns the whole
                // definition into CLOB. For example, VarChar with length -1 first gives "VARCHAR2
                // (-1)" and is then replaced.
                if (PLengthString.ToLower().Contains("max"))
                {
                    lBase = PName + " CLOB ";
                }
            }
            // Identity columns get NOT NULL whatever allowNull says. Callers that relax the rule
            // replace " NOT NULL" in the finished string.
            if (allowNull && !PIncrement)
            {
                lBase += " NULL";
            }
            else
            {
                lBase += " NOT NULL";
            }
            return lBase;
        }

        /// <summary>
        /// Orders by catalog position; other must not be null.
        /// </summary>
        public int CompareTo(DBUpdaterColumn other)
        {
            return PPos.CompareTo(other.PPos);
        }

        /// <summary>
        /// Orders by key position, so non-key columns (-1) sort before key columns 0, 1, 2 and so
        /// on.
        /// </summary>
        public class SortIndexPos : IComparer<DBUpdaterColumn>
        {
            public int Compare(DBUpdaterColumn obj1, DBUpdaterColumn obj2)
            {
                return (obj1.PPKIndexPos.CompareTo(obj2.PPKIndexPos));
            }
        }

        private string nameOld = "";
        /// <summary>
        /// Xml is the placeholder until a constructor or SetSqlDbType sets a real type. Oracle
        /// columns read from the database keep it until then.
        /// </summary>
        private SqlDbType sqlType = SqlDbType.Xml;
        private string oracleType = "";
        private int xtype = -1;
        /// <summary>
        /// Holds the size or precision; PLengthString renders a negative value as max.
        /// </summary>
        private int length = 0;
        private int scale = 0;
        private bool allowNull = true;
        private int pos = 0;
        /// <summary>
        /// Non-zero only when a differing collation was read or copied in SchemaHasChanged; it
        /// turns on COLLATE database_default in MSSQL DDL.
        /// </summary>
        private int collationid = 0;
        private string collation = "";
        /// <summary>
        /// -1 means the column is not a key by position; PIsKey then checks the dependent PK
        /// objects.
        /// </summary>
        private int pkIndexPos = -1;
        private bool increment = false;
        private bool columnCreated = false;
        private bool defaultValueDone = false;
        /// <summary>
        /// Null until read from an Oracle row or taken from a dependent default in SetDefaultValue.
        /// </summary>
        private string defaultValue = null;
        private bool ignoreTypeDefault = false;
        private bool ignoreSchemaChanged = false;
        private bool isOnReferenzDB = false;
        private bool missingOnSource = false;
    }
}
