// Stand-in for Oracle.DataAccess.Client (ODP.NET): the forward-only reader with the ODP.NET fetch settings.
// Hands on to a System.Data.DataTableReader over the rows it is given (no Oracle server delivers rows here).
using System;
using System.Collections;
using System.Data;
using System.Data.Common;

namespace Oracle.DataAccess.Client
{
    public sealed class OracleDataReader : DbDataReader
    {
        private readonly DataTableReader inner;
        private readonly DataTable table;

        internal OracleDataReader(DataTable pTable)
        {
            table = pTable;
            inner = pTable.CreateDataReader();
            // FetchSize only stores a number here, and Read steps the in-memory DataTableReader.
            // In ODP.NET it sets the bytes fetched from the server per round trip.
            FetchSize = 131072;
        }

        public long FetchSize { get; set; }

        /// <summary>Bytes one row takes in the fetch buffer: the sum of the columns' maximum lengths.</summary>
        public long RowSize
        {
            get
            {
                long size = 0;
                foreach (DataColumn column in table.Columns)
                {
                    // RowSize is summed from each DataColumn.MaxLength, taking 22 where MaxLength
                    // is not positive (a DataColumn's default is -1). Columns of MaxLength 10 and
                    // -1 give 32.
                    size += column.MaxLength > 0 ? column.MaxLength : 22;
                }
                return size;
            }
        }

        public override object this[int pOrdinal] { get { return inner[pOrdinal]; } }
        public override object this[string pName] { get { return inner[pName]; } }
        public override int Depth { get { return inner.Depth; } }
        public override int FieldCount { get { return inner.FieldCount; } }
        public override bool HasRows { get { return inner.HasRows; } }
        public override bool IsClosed { get { return inner.IsClosed; } }
        public override int RecordsAffected { get { return inner.RecordsAffected; } }

        public override bool GetBoolean(int pOrdinal) { return inner.GetBoolean(pOrdinal); }
        public override byte GetByte(int pOrdinal) { return inner.GetByte(pOrdinal); }
        public override long GetBytes(int pOrdinal, long pOffset, byte[] pBuffer, int pBufferOffset, int pLength) { return inner.GetBytes(pOrdinal, pOffset, pBuffer, pBufferOffset, pLength); }
        public override char GetChar(int pOrdinal) { return inner.GetChar(pOrdinal); }
        public override long GetChars(int pOrdinal, long pOffset, char[] pBuffer, int pBufferOffset, int pLength) { return inner.GetChars(pOrdinal, pOffset, pBuffer, pBufferOffset, pLength); }
        public override string GetDataTypeName(int pOrdinal) { return inner.GetDataTypeName(pOrdinal); }
        public override DateTime GetDateTime(int pOrdinal) { return inner.GetDateTime(pOrdinal); }
        public override decimal GetDecimal(int pOrdinal) { return inner.GetDecimal(pOrdinal); }
        public override double GetDouble(int pOrdinal) { return inner.GetDouble(pOrdinal); }
        public override IEnumerator GetEnumerator() { return inner.GetEnumerator(); }
        public override Type GetFieldType(int pOrdinal) { return inner.GetFieldType(pOrdinal); }
        public override float GetFloat(int pOrdinal) { return inner.GetFloat(pOrdinal); }
        public override Guid GetGuid(int pOrdinal) { return inner.GetGuid(pOrdinal); }
        public override short GetInt16(int pOrdinal) { return inner.GetInt16(pOrdinal); }
        public override int GetInt32(int pOrdinal) { return inner.GetInt32(pOrdinal); }
        public override long GetInt64(int pOrdinal) { return inner.GetInt64(pOrdinal); }
        public override string GetName(int pOrdinal) { return inner.GetName(pOrdinal); }
        public override int GetOrdinal(string pName) { return inner.GetOrdinal(pName); }
        public override DataTable GetSchemaTable() { return inner.GetSchemaTable(); }
        public override string GetString(int pOrdinal) { return inner.GetString(pOrdinal); }
        public override object GetValue(int pOrdinal) { return inner.GetValue(pOrdinal); }
        public override int GetValues(object[] pValues) { return inner.GetValues(pValues); }
        public override bool IsDBNull(int pOrdinal) { return inner.IsDBNull(pOrdinal); }
        public override bool NextResult() { return inner.NextResult(); }
        public override bool Read() { return inner.Read(); }
        public override void Close() { inner.Close(); }
    }
}
