// Stand-in for Oracle.DataAccess.Client (ODP.NET): a parameter that carries an OracleDbType beside its DbType.
// Hands on to System.Data.Common.DbParameter.
using System;
using System.Data;
using System.Data.Common;

namespace Oracle.DataAccess.Client
{
    public sealed class OracleParameter : DbParameter
    {
        private object value;

        public OracleParameter() { ParameterName = string.Empty; SourceColumn = string.Empty; OracleDbType = OracleDbType.Varchar2; }
        public OracleParameter(string pName, object pValue) : this() { ParameterName = pName; Value = pValue; OracleDbType = InferType(pValue); }
        public OracleParameter(string pName, OracleDbType pType) : this() { ParameterName = pName; OracleDbType = pType; }

        public OracleDbType OracleDbType { get; set; }

        public override DbType DbType
        {
            get { return ToDbType(OracleDbType); }
            set { OracleDbType = FromDbType(value); }
        }
        public override ParameterDirection Direction { get; set; } = ParameterDirection.Input;
        public override bool IsNullable { get; set; }
        public override string ParameterName { get; set; }
        public override int Size { get; set; }
        public override string SourceColumn { get; set; }
        public override bool SourceColumnNullMapping { get; set; }
        public override DataRowVersion SourceVersion { get; set; } = DataRowVersion.Current;
        public override object Value
        {
            get { return value; }
            // This setter only stores the value, so the type is inferred only by the value
            // constructor and ResetDbType. ODP.NET infers OracleDbType from a value assigned while
            // no type has been set.
            set { this.value = value; }
        }
        public override void ResetDbType() { OracleDbType = InferType(value); }

        private static OracleDbType InferType(object pValue)
        {
            if (pValue == null || pValue is DBNull) return OracleDbType.Varchar2;
            switch (Type.GetTypeCode(pValue.GetType()))
            {
                case TypeCode.Byte: return OracleDbType.Byte;
                case TypeCode.Int16: return OracleDbType.Int16;
                case TypeCode.Int32: return OracleDbType.Int32;
                case TypeCode.Int64: return OracleDbType.Int64;
                case TypeCode.Single: return OracleDbType.Single;
                case TypeCode.Double: return OracleDbType.Double;
                case TypeCode.Decimal: return OracleDbType.Decimal;
                case TypeCode.DateTime: return OracleDbType.Date;
                case TypeCode.Char: return OracleDbType.Char;
            }
            return pValue is byte[] ? OracleDbType.Blob : OracleDbType.Varchar2;
        }

        private static DbType ToDbType(OracleDbType pType)
        {
            switch (pType)
            {
                case OracleDbType.Byte: return DbType.Byte;
                case OracleDbType.Int16: return DbType.Int16;
                case OracleDbType.Int32: return DbType.Int32;
                case OracleDbType.Int64: return DbType.Int64;
                case OracleDbType.Single: case OracleDbType.BinaryFloat: return DbType.Single;
                case OracleDbType.Double: case OracleDbType.BinaryDouble: return DbType.Double;
                case OracleDbType.Decimal: return DbType.Decimal;
                case OracleDbType.Date: case OracleDbType.TimeStamp: case OracleDbType.TimeStampLTZ: case OracleDbType.TimeStampTZ: return DbType.DateTime;
                case OracleDbType.Blob: case OracleDbType.Raw: case OracleDbType.LongRaw: case OracleDbType.BFile: return DbType.Binary;
                case OracleDbType.Char: return DbType.AnsiStringFixedLength;
                case OracleDbType.NChar: return DbType.StringFixedLength;
                case OracleDbType.Varchar2: case OracleDbType.Long: case OracleDbType.Clob: return DbType.AnsiString;
                default: return DbType.String;
            }
        }

        private static OracleDbType FromDbType(DbType pType)
        {
            switch (pType)
            {
                case DbType.Byte: case DbType.Boolean: return OracleDbType.Byte;
                case DbType.Int16: return OracleDbType.Int16;
                case DbType.Int32: return OracleDbType.Int32;
                case DbType.Int64: return OracleDbType.Int64;
                case DbType.Single: return OracleDbType.Single;
                case DbType.Double: return OracleDbType.Double;
                case DbType.Decimal: case DbType.Currency: return OracleDbType.Decimal;
                case DbType.Date: case DbType.DateTime: return OracleDbType.Date;
                case DbType.DateTime2: case DbType.DateTimeOffset: return OracleDbType.TimeStamp;
                case DbType.Binary: case DbType.Guid: return OracleDbType.Raw;
                case DbType.AnsiStringFixedLength: return OracleDbType.Char;
                case DbType.StringFixedLength: return OracleDbType.NChar;
                case DbType.String: return OracleDbType.NVarchar2;
                default: return OracleDbType.Varchar2;
            }
        }
    }
}
