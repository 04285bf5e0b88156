// Stand-in for Oracle.DataAccess.Client (ODP.NET): the Oracle column types the code maps SqlDbType to and from.
// Hands on to nothing: no Oracle server or client runs here.
namespace Oracle.DataAccess.Client
{
    public enum OracleDbType
    {
        BFile = 101, Blob, Byte, Char, Clob, Date, Decimal, Double, Long, LongRaw, Int16, Int32, Int64,
        IntervalDS, IntervalYM, NClob, NChar, NVarchar2, Raw, RefCursor, Single, TimeStamp, TimeStampLTZ,
        TimeStampTZ, Varchar2, XmlType, BinaryDouble, BinaryFloat
    }
}
