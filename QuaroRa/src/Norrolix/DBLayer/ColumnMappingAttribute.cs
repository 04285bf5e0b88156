/*
 * Attribute that can be placed once on a property and records how it maps to a table column. The
 * constructor stores every argument as given, with no checks. The trailing flags come in as a
 * params bool array, so a usage may pass any number of them; with none, PFlags is an empty array
 * rather than null. No flag is named here, so code that reads PFlags depends only on each flag's
 * position.
 */
using System;
using System.Data;

namespace Ch.Norrolix.DBLayer
{
    /// <summary>
    /// Beschreibt die Abbildung einer Property auf ihre Spalte: Tabelle, Spalte, Property, Typen,
    /// Längen, Key-Flag, Caption- und Property-Konstanten und die weiteren Spalten-Flags in der
    /// Reihenfolge des Generators.
    /// </summary>
    [AttributeUsage(AttributeTargets.Property, AllowMultiple = false)]
    public class ColumnMappingAttribute : Attribute
    {
        /// <summary>
        /// Unlike ColumnInfoBaseAttribute, this takes the database type as a System.Data.DbType and
        /// the default as a string rather than as a Type and an object.
        /// </summary>
        public ColumnMappingAttribute(string pTableName, string pColumnName, string pPropertyName, string pColumnConst,
            Type pType, DbType pDbType, int pMaxLength, int pScale, string pDefault, int pDisplayLength, bool pIsKey,
            string pCaptionConst, string pPropertyConst, params bool[] pFlags)
        {
            PTableName = pTableName;
            PColumnName = pColumnName;
            PPropertyName = pPropertyName;
            PColumnConst = pColumnConst;
            PType = pType;
            PDbType = pDbType;
            PMaxLength = pMaxLength;
            PScale = pScale;
            PDefault = pDefault;
            PDisplayLength = pDisplayLength;
            PIsKey = pIsKey;
            PCaptionConst = pCaptionConst;
            PPropertyConst = pPropertyConst;
            PFlags = pFlags;
        }

        public string PTableName { get; private set; }
        public string PColumnName { get; private set; }
        public string PPropertyName { get; private set; }
        public string PColumnConst { get; private set; }
        public Type PType { get; private set; }
        public DbType PDbType { get; private set; }
        public int PMaxLength { get; private set; }
        public int PScale { get; private set; }
        public string PDefault { get; private set; }
        public int PDisplayLength { get; private set; }
        public bool PIsKey { get; private set; }
        public string PCaptionConst { get; private set; }
        public string PPropertyConst { get; private set; }
        public bool[] PFlags { get; private set; }
    }
}
